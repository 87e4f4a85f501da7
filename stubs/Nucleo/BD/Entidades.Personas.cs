// Stand-in de la base de datos del anfitrión (BD): entidades de personas, clientes, contactos, trabajadores,
// usuarios y accesos.
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Xml.Linq;

namespace BD
{
    [Table]
    public partial class PAC_Persona : EntidadBD
    {
        /// <summary>
        /// Like the other entities here, this class raises no PropertyChanging or PropertyChanged
        /// events, unlike designer-generated LINQ to SQL classes. The DataContext detects its
        /// changes by comparing it with a stored copy of its original values.
        /// </summary>
        int? _IDDireccion, _IDImagen; string _NombreCompleto;
        EntityRef<PAC_Direccion> _PAC_Direccion; EntityRef<PAC_Imagen> _PAC_Imagen;
        EntityRef<CLI_Cliente> _CLI_Cliente; EntityRef<CLI_Contacto> _CLI_Contacto; EntityRef<TRA_Trabajador> _TRA_Trabajador; EntityRef<ACC_Persona> _ACC_Persona;
        readonly EntitySet<CLI_Cliente_Contacto> _CLI_Cliente_Contactos;
        public PAC_Persona() { _CLI_Cliente_Contactos = new EntitySet<CLI_Cliente_Contacto>(c => c.PAC_Persona = this, c => c.PAC_Persona = null); }

        [Column(IsPrimaryKey = true, IsDbGenerated = true)] public int ID { get; set; }
        [Column(UpdateCheck = N)] public string Nombre { get; set; }
        [Column(UpdateCheck = N)] public string Apellido1 { get; set; }
        [Column(UpdateCheck = N)] public string Apellido2 { get; set; }
        // Columna calculada en la base de datos ("Nombre Apellido1 Apellido2"): el valor leído de la BD, que no cambia
        // hasta el siguiente SubmitChanges (así no se toma por un cambio); sin leer, se calcula igual.
        [Column(Storage = "_NombreCompleto", IsDbGenerated = true, AutoSync = AutoSync.Always, UpdateCheck = N)]
        public string NombreCompleto => _NombreCompleto ?? string.Join(" ", new[] { Nombre, Apellido1, Apellido2 }.Select(x => (x ?? "").Trim()).Where(x => x.Length > 0));
        [Column(UpdateCheck = N)] public int? IDTipoDocumento { get; set; }
        [Column(UpdateCheck = N)] public string Documento { get; set; }
        [Column(UpdateCheck = N)] public string Observaciones { get; set; }
        [Column(UpdateCheck = N)] public string NSS { get; set; }
        [Column(UpdateCheck = N)] public string PIN { get; set; }
        [Column(UpdateCheck = N)] public string Email { get; set; }
        [Column(UpdateCheck = N)] public string TelefonoFijo { get; set; }
        [Column(UpdateCheck = N)] public string TelefonoMovil { get; set; }
        [Column(UpdateCheck = N)] public string TelefonoTrabajo { get; set; }
        [Column(UpdateCheck = N)] public string TelefonoAdicional { get; set; }
        [Column(UpdateCheck = N)] public DateTime? FechaNacimiento { get; set; }
        [Column(UpdateCheck = N)] public bool Activo { get; set; } = true;
        [Column(Storage = "_IDDireccion", UpdateCheck = N)] public int? IDDireccion { get => _IDDireccion; set => Clave(ref _IDDireccion, value, _PAC_Direccion.HasLoadedOrAssignedValue); }
        [Column(Storage = "_IDImagen", UpdateCheck = N)] public int? IDImagen { get => _IDImagen; set => Clave(ref _IDImagen, value, _PAC_Imagen.HasLoadedOrAssignedValue); }

        [Association(Name = "PAC_Direccion_PAC_Persona", Storage = "_PAC_Direccion", ThisKey = "IDDireccion", OtherKey = "ID", IsForeignKey = true)]
        public PAC_Direccion PAC_Direccion { get => _PAC_Direccion.Entity; set { if (Poner(ref _PAC_Direccion, value, null, null)) _IDDireccion = value?.ID; } }
        [Association(Name = "PAC_Imagen_PAC_Persona", Storage = "_PAC_Imagen", ThisKey = "IDImagen", OtherKey = "ID", IsForeignKey = true)]
        public PAC_Imagen PAC_Imagen { get => _PAC_Imagen.Entity; set { if (Poner(ref _PAC_Imagen, value, null, null)) _IDImagen = value?.ID; } }
        [Association(Name = "PAC_Persona_CLI_Cliente", Storage = "_CLI_Cliente", ThisKey = "ID", OtherKey = "IDPersona", IsUnique = true, IsForeignKey = false)]
        public CLI_Cliente CLI_Cliente { get => _CLI_Cliente.Entity; set => Poner(ref _CLI_Cliente, value, x => x.PAC_Persona = null, x => x.PAC_Persona = this); }
        [Association(Name = "PAC_Persona_CLI_Contacto", Storage = "_CLI_Contacto", ThisKey = "ID", OtherKey = "IDPersona", IsUnique = true, IsForeignKey = false)]
        public CLI_Contacto CLI_Contacto { get => _CLI_Contacto.Entity; set => Poner(ref _CLI_Contacto, value, x => x.PAC_Persona = null, x => x.PAC_Persona = this); }
        [Association(Name = "PAC_Persona_TRA_Trabajador", Storage = "_TRA_Trabajador", ThisKey = "ID", OtherKey = "IDPersona", IsUnique = true, IsForeignKey = false)]
        public TRA_Trabajador TRA_Trabajador { get => _TRA_Trabajador.Entity; set => Poner(ref _TRA_Trabajador, value, x => x.PAC_Persona = null, x => x.PAC_Persona = this); }
        [Association(Name = "PAC_Persona_ACC_Persona", Storage = "_ACC_Persona", ThisKey = "ID", OtherKey = "IDPersona", IsUnique = true, IsForeignKey = false)]
        public ACC_Persona ACC_Persona { get => _ACC_Persona.Entity; set => Poner(ref _ACC_Persona, value, x => x.PAC_Persona = null, x => x.PAC_Persona = this); }
        [Association(Name = "PAC_Persona_CLI_Cliente_Contacto", Storage = "_CLI_Cliente_Contactos", ThisKey = "ID", OtherKey = "IDPersona")]
        public EntitySet<CLI_Cliente_Contacto> CLI_Cliente_Contactos { get => _CLI_Cliente_Contactos; set => _CLI_Cliente_Contactos.Assign(value); }

        // Nombre completo para mostrar; cadena vacía si la persona no tiene nombre.
        public string DarNombreCompleto() => NombreCompleto;

        // Documento sin espacios, puntos ni guiones y en mayúsculas; un DNI corto se completa con ceros a la izquierda.
        public static string NormalizarDocumento(string documento)
        {
            if (documento == null) return null;
            var sb = new StringBuilder();
            foreach (char c in documento.Trim().ToUpperInvariant()) if (char.IsLetterOrDigit(c)) sb.Append(c);
            string d = sb.ToString();
            if (d.Length > 1 && d.Length < 9 && char.IsLetter(d[d.Length - 1]) && d.Take(d.Length - 1).All(char.IsDigit))
                d = d.PadLeft(9, '0');
            return d;
        }

        // Marca para borrar la persona con todo lo que cuelga de ella. Quien llama hace SubmitChanges.
        public void EliminarDeBD(BDDataContext dc)
        {
            int id = ID;
            foreach (var rel in dc.CLI_Cliente_Contactos.Where(x => x.IDPersona == id || x.IDCliente == id).ToList()) rel.EliminarDeBD(dc);
            dc.PAC_TelefonosContactosClientes.DeleteAllOnSubmit(dc.PAC_TelefonosContactosClientes.Where(x => x.IDContacto == id || x.IDCliente == id));
            if (CLI_Cliente != null)
            {
                dc.PLA_AsignacionPlazas.DeleteAllOnSubmit(CLI_Cliente.PLA_AsignacionPlazas);
                dc.CLI_SituacionClientes.DeleteAllOnSubmit(CLI_Cliente.CLI_SituacionClientes);
                dc.CLI_Clientes.DeleteOnSubmit(CLI_Cliente);
            }
            if (CLI_Contacto != null) dc.CLI_Contactos.DeleteOnSubmit(CLI_Contacto);
            TRA_Trabajador?.EliminarDeBD(dc);
            if (ACC_Persona != null) dc.ACC_Personas.DeleteOnSubmit(ACC_Persona);
            dc.VIR_Personas.DeleteAllOnSubmit(dc.VIR_Personas.Where(x => x.IDPersona == id));
            dc.KIM_Personas.DeleteAllOnSubmit(dc.KIM_Personas.Where(x => x.IDPersona == id));
            dc.REC_AsignacionRecursos.DeleteAllOnSubmit(dc.REC_AsignacionRecursos.Where(x => x.IDPersona == id));
            if (PAC_Direccion != null) dc.PAC_Direccions.DeleteOnSubmit(PAC_Direccion);
            if (PAC_Imagen != null) dc.PAC_Imagens.DeleteOnSubmit(PAC_Imagen);
            dc.PAC_Personas.DeleteOnSubmit(this);
        }

        // Pone al día los teléfonos de esta persona en la agenda de cada cliente del que es contacto
        // (fijo -1, móvil -2, trabajo -3, adicional -4). Quien llama hace SubmitChanges.
        public void ActualizarAgendaDeTodosLosContactos(BDDataContext dc)
        {
            int id = ID;
            var tipos = new[] { Tuple.Create(-1, TelefonoFijo, "Fijo"), Tuple.Create(-2, TelefonoMovil, "Móvil"), Tuple.Create(-3, TelefonoTrabajo, "Trabajo"), Tuple.Create(-4, TelefonoAdicional, "Adicional") };
            foreach (int idCliente in dc.CLI_Cliente_Contactos.Where(x => x.IDPersona == id).Select(x => x.IDCliente).ToList())
            {
                var agenda = dc.PAC_TelefonosContactosClientes.Where(x => x.IDCliente == idCliente && x.IDContacto == id).ToList();
                foreach (var t in tipos)
                {
                    var fila = agenda.FirstOrDefault(x => x.TipoTelefono == t.Item1);
                    if (string.IsNullOrEmpty(t.Item2)) { if (fila != null) dc.PAC_TelefonosContactosClientes.DeleteOnSubmit(fila); continue; }
                    if (fila == null)
                    {
                        fila = new PAC_TelefonosContactosCliente { IDCliente = idCliente, IDContacto = id, TipoTelefono = t.Item1, Visible = true, Favorito = false };
                        dc.PAC_TelefonosContactosClientes.InsertOnSubmit(fila);
                    }
                    fila.Nombre = NombreCompleto + " (" + t.Item3 + ")";
                    fila.Telefono = t.Item2;
                }
            }
        }
    }

    [Table]
    public partial class PAC_Direccion : EntidadBD
    {
        int? _IDProvincia; EntityRef<PAC_Provincia> _PAC_Provincia;

        [Column(IsPrimaryKey = true, IsDbGenerated = true)] public int ID { get; set; }
        [Column(UpdateCheck = N, CanBeNull = false)] public string Calle { get; set; } = string.Empty;
        [Column(UpdateCheck = N)] public string Direccion { get; set; }
        [Column(UpdateCheck = N)] public string Numero { get; set; }
        [Column(UpdateCheck = N)] public string Piso { get; set; }
        [Column(UpdateCheck = N)] public string Letra { get; set; }
        [Column(UpdateCheck = N)] public string CodigoPostal { get; set; }
        [Column(UpdateCheck = N)] public string Ciudad { get; set; }
        [Column(UpdateCheck = N)] public string Observaciones { get; set; }
        [Column(Storage = "_IDProvincia", UpdateCheck = N)] public int? IDProvincia { get => _IDProvincia; set => Clave(ref _IDProvincia, value, _PAC_Provincia.HasLoadedOrAssignedValue); }

        [Association(Name = "PAC_Provincia_PAC_Direccion", Storage = "_PAC_Provincia", ThisKey = "IDProvincia", OtherKey = "ID", IsForeignKey = true)]
        public PAC_Provincia PAC_Provincia { get => _PAC_Provincia.Entity; set { if (Poner(ref _PAC_Provincia, value, null, null)) _IDProvincia = value?.ID; } }

        // Marca para borrar la dirección y la quita de las personas que la usan. Quien llama hace SubmitChanges.
        public void EliminarDeBD(BDDataContext dc)
        {
            int id = ID;
            foreach (var p in dc.PAC_Personas.Where(x => x.IDDireccion == id).ToList()) p.PAC_Direccion = null;
            dc.PAC_Direccions.DeleteOnSubmit(this);
        }
    }

    [Table]
    public partial class PAC_Provincia : EntidadBD
    {
        [Column(IsPrimaryKey = true)] public int ID { get; set; }
        [Column(UpdateCheck = N)] public string Nombre { get; set; }
    }

    [Table]
    public partial class PAC_Imagen : EntidadBD
    {
        [Column(IsPrimaryKey = true, IsDbGenerated = true)] public int ID { get; set; }
        [Column(UpdateCheck = N)] public string Nombre { get; set; }
        [Column(UpdateCheck = N, DbType = "VarBinary(MAX)")] public Binary Imagen { get; set; }

        // Marca para borrar la imagen. Quien llama quita la referencia y hace SubmitChanges.
        public void EliminarDeBD(BDDataContext dc) => dc.PAC_Imagens.DeleteOnSubmit(this);
    }

    [Table]
    public partial class PAC_TipoDocumento : EntidadBD
    {
        [Column(IsPrimaryKey = true, IsDbGenerated = true)] public int ID { get; set; }
        [Column(UpdateCheck = N)] public string Texto { get; set; }
    }

    [Table]
    public partial class PAC_TelefonosContactosCliente : EntidadBD
    {
        [Column(IsPrimaryKey = true, IsDbGenerated = true)] public int ID { get; set; }
        [Column(UpdateCheck = N)] public int IDCliente { get; set; }
        [Column(UpdateCheck = N)] public int? IDContacto { get; set; }
        [Column(UpdateCheck = N)] public string Nombre { get; set; }
        [Column(UpdateCheck = N)] public int TipoTelefono { get; set; }
        [Column(UpdateCheck = N)] public string Telefono { get; set; }
        [Column(UpdateCheck = N)] public bool Visible { get; set; }
        [Column(UpdateCheck = N)] public bool Favorito { get; set; }
    }

    [Table]
    public partial class CLI_Cliente : EntidadBD
    {
        int _IDPersona; EntityRef<PAC_Persona> _PAC_Persona;
        readonly EntitySet<PLA_AsignacionPlaza> _PLA_AsignacionPlazas; readonly EntitySet<CLI_SituacionCliente> _CLI_SituacionClientes;
        public CLI_Cliente()
        {
            _PLA_AsignacionPlazas = new EntitySet<PLA_AsignacionPlaza>(a => a.CLI_Cliente = this, a => a.CLI_Cliente = null);
            _CLI_SituacionClientes = new EntitySet<CLI_SituacionCliente>(s => s.CLI_Cliente = this, s => s.CLI_Cliente = null);
        }

        [Column(Storage = "_IDPersona", IsPrimaryKey = true)] public int IDPersona { get => _IDPersona; set => Clave(ref _IDPersona, value, _PAC_Persona.HasLoadedOrAssignedValue); }

        [Association(Name = "PAC_Persona_CLI_Cliente", Storage = "_PAC_Persona", ThisKey = "IDPersona", OtherKey = "ID", IsForeignKey = true)]
        public PAC_Persona PAC_Persona { get => _PAC_Persona.Entity; set { if (Poner(ref _PAC_Persona, value, p => p.CLI_Cliente = null, p => p.CLI_Cliente = this)) _IDPersona = value?.ID ?? 0; } }
        [Association(Name = "CLI_Cliente_PLA_AsignacionPlaza", Storage = "_PLA_AsignacionPlazas", ThisKey = "IDPersona", OtherKey = "IDCliente")]
        public EntitySet<PLA_AsignacionPlaza> PLA_AsignacionPlazas { get => _PLA_AsignacionPlazas; set => _PLA_AsignacionPlazas.Assign(value); }
        [Association(Name = "CLI_Cliente_CLI_SituacionCliente", Storage = "_CLI_SituacionClientes", ThisKey = "IDPersona", OtherKey = "IDCliente")]
        public EntitySet<CLI_SituacionCliente> CLI_SituacionClientes { get => _CLI_SituacionClientes; set => _CLI_SituacionClientes.Assign(value); }

        // Última situación del cliente, o null.
        public CLI_SituacionCliente SituacionActualCliente => CLI_SituacionClientes.OrderByDescending(s => s.Fecha).ThenByDescending(s => s.ID).FirstOrDefault();

        // Asignación de plaza más reciente que no ha terminado antes de hoy, o null.
        public PLA_AsignacionPlaza PlazaActual()
        {
            return PLA_AsignacionPlazas.Where(a => a.VigenteEn(DateTime.Today)).OrderByDescending(a => a.FechaInicio).ThenByDescending(a => a.ID).FirstOrDefault();
        }

        // Asignaciones del cliente vigentes en la fecha o posteriores a ella.
        public IEnumerable<PLA_AsignacionPlaza> ListaAsignacionesEnFechas(DateTime fecha) => PLA_AsignacionPlazas.Where(a => a.VigenteEn(fecha)).ToList();
    }

    [Table]
    public partial class CLI_Contacto : EntidadBD
    {
        int _IDPersona; EntityRef<PAC_Persona> _PAC_Persona;
        [Column(Storage = "_IDPersona", IsPrimaryKey = true)] public int IDPersona { get => _IDPersona; set => Clave(ref _IDPersona, value, _PAC_Persona.HasLoadedOrAssignedValue); }
        [Association(Name = "PAC_Persona_CLI_Contacto", Storage = "_PAC_Persona", ThisKey = "IDPersona", OtherKey = "ID", IsForeignKey = true)]
        public PAC_Persona PAC_Persona { get => _PAC_Persona.Entity; set { if (Poner(ref _PAC_Persona, value, p => p.CLI_Contacto = null, p => p.CLI_Contacto = this)) _IDPersona = value?.ID ?? 0; } }
    }

    [Table]
    public partial class CLI_Cliente_Contacto : EntidadBD
    {
        int _IDCliente, _IDPersona, _IDTipoRelacionContacto;
        EntityRef<CLI_Cliente> _CLI_Cliente; EntityRef<PAC_Persona> _PAC_Persona; EntityRef<CLI_TipoRelacionContacto> _CLI_TipoRelacionContacto;

        [Column(Storage = "_IDCliente", IsPrimaryKey = true)] public int IDCliente { get => _IDCliente; set => Clave(ref _IDCliente, value, _CLI_Cliente.HasLoadedOrAssignedValue); }
        [Column(Storage = "_IDPersona", IsPrimaryKey = true)] public int IDPersona { get => _IDPersona; set => Clave(ref _IDPersona, value, _PAC_Persona.HasLoadedOrAssignedValue); }
        [Column(Storage = "_IDTipoRelacionContacto", UpdateCheck = N)] public int IDTipoRelacionContacto { get => _IDTipoRelacionContacto; set => Clave(ref _IDTipoRelacionContacto, value, _CLI_TipoRelacionContacto.HasLoadedOrAssignedValue); }
        [Column(UpdateCheck = N)] public string Observaciones { get; set; }

        [Association(Name = "CLI_Cliente_CLI_Cliente_Contacto", Storage = "_CLI_Cliente", ThisKey = "IDCliente", OtherKey = "IDPersona", IsForeignKey = true)]
        public CLI_Cliente CLI_Cliente { get => _CLI_Cliente.Entity; set { if (Poner(ref _CLI_Cliente, value, null, null)) _IDCliente = value?.IDPersona ?? 0; } }
        [Association(Name = "PAC_Persona_CLI_Cliente_Contacto", Storage = "_PAC_Persona", ThisKey = "IDPersona", OtherKey = "ID", IsForeignKey = true)]
        public PAC_Persona PAC_Persona { get => _PAC_Persona.Entity; set { if (Poner(ref _PAC_Persona, value, p => p.CLI_Cliente_Contactos.Remove(this), p => p.CLI_Cliente_Contactos.Add(this))) _IDPersona = value?.ID ?? 0; } }
        [Association(Name = "CLI_TipoRelacionContacto_CLI_Cliente_Contacto", Storage = "_CLI_TipoRelacionContacto", ThisKey = "IDTipoRelacionContacto", OtherKey = "ID", IsForeignKey = true)]
        public CLI_TipoRelacionContacto CLI_TipoRelacionContacto { get => _CLI_TipoRelacionContacto.Entity; set { if (Poner(ref _CLI_TipoRelacionContacto, value, null, null)) _IDTipoRelacionContacto = value?.ID ?? 0; } }

        // Une la relación al cliente (la fila se inserta después con InsertOnSubmit).
        public void NuevoContacto(CLI_Cliente cliente, BDDataContext dc)
        {
            if (cliente == null) throw new ArgumentNullException(nameof(cliente), "El cliente del contacto no existe");
            CLI_Cliente = cliente;
        }

        // Marca para borrar la relación y la quita de los contactos de la persona. Quien llama hace SubmitChanges.
        public void EliminarDeBD(BDDataContext dc)
        {
            dc.CLI_Cliente_Contactos.DeleteOnSubmit(this);
            PAC_Persona persona = _PAC_Persona.Entity;
            if (persona != null) { int id = _IDPersona; persona.CLI_Cliente_Contactos.Remove(this); _IDPersona = id; }
            int idCliente = _IDCliente, idPersona = _IDPersona;
            dc.PAC_TelefonosContactosClientes.DeleteAllOnSubmit(dc.PAC_TelefonosContactosClientes.Where(x => x.IDCliente == idCliente && x.IDContacto == idPersona));
        }
    }

    [Table]
    public partial class CLI_SituacionCliente : EntidadBD
    {
        int _IDCliente, _IDTipoSituacionCliente; int? _IDTipoMotivoSituacionCliente;
        EntityRef<CLI_Cliente> _CLI_Cliente; EntityRef<CLI_TipoSituacionCliente> _CLI_TipoSituacionCliente; EntityRef<CLI_TipoMotivoSituacionCliente> _CLI_TipoMotivoSituacionCliente;

        [Column(IsPrimaryKey = true, IsDbGenerated = true)] public int ID { get; set; }
        [Column(Storage = "_IDCliente", UpdateCheck = N)] public int IDCliente { get => _IDCliente; set => Clave(ref _IDCliente, value, _CLI_Cliente.HasLoadedOrAssignedValue); }
        [Column(UpdateCheck = N)] public DateTime Fecha { get; set; }
        [Column(UpdateCheck = N)] public string Observaciones { get; set; }
        [Column(Storage = "_IDTipoSituacionCliente", UpdateCheck = N)] public int IDTipoSituacionCliente { get => _IDTipoSituacionCliente; set => Clave(ref _IDTipoSituacionCliente, value, _CLI_TipoSituacionCliente.HasLoadedOrAssignedValue); }
        [Column(Storage = "_IDTipoMotivoSituacionCliente", UpdateCheck = N)] public int? IDTipoMotivoSituacionCliente { get => _IDTipoMotivoSituacionCliente; set => Clave(ref _IDTipoMotivoSituacionCliente, value, _CLI_TipoMotivoSituacionCliente.HasLoadedOrAssignedValue); }

        [Association(Name = "CLI_Cliente_CLI_SituacionCliente", Storage = "_CLI_Cliente", ThisKey = "IDCliente", OtherKey = "IDPersona", IsForeignKey = true)]
        public CLI_Cliente CLI_Cliente { get => _CLI_Cliente.Entity; set { if (Poner(ref _CLI_Cliente, value, c => c.CLI_SituacionClientes.Remove(this), c => c.CLI_SituacionClientes.Add(this))) _IDCliente = value?.IDPersona ?? 0; } }
        [Association(Name = "CLI_TipoSituacionCliente_CLI_SituacionCliente", Storage = "_CLI_TipoSituacionCliente", ThisKey = "IDTipoSituacionCliente", OtherKey = "ID", IsForeignKey = true)]
        public CLI_TipoSituacionCliente CLI_TipoSituacionCliente { get => _CLI_TipoSituacionCliente.Entity; set { if (Poner(ref _CLI_TipoSituacionCliente, value, null, null)) _IDTipoSituacionCliente = value?.ID ?? 0; } }
        [Association(Name = "CLI_TipoMotivoSituacionCliente_CLI_SituacionCliente", Storage = "_CLI_TipoMotivoSituacionCliente", ThisKey = "IDTipoMotivoSituacionCliente", OtherKey = "ID", IsForeignKey = true)]
        public CLI_TipoMotivoSituacionCliente CLI_TipoMotivoSituacionCliente { get => _CLI_TipoMotivoSituacionCliente.Entity; set { if (Poner(ref _CLI_TipoMotivoSituacionCliente, value, null, null)) _IDTipoMotivoSituacionCliente = value?.ID; } }

        // Marca para borrar la situación y la quita de las del cliente. Quien llama hace SubmitChanges.
        public void EliminarDeBD(BDDataContext dc)
        {
            dc.CLI_SituacionClientes.DeleteOnSubmit(this);
            CLI_Cliente cliente = _CLI_Cliente.Entity;
            if (cliente != null) { int id = _IDCliente; cliente.CLI_SituacionClientes.Remove(this); _IDCliente = id; }
        }
    }

    [Table]
    public partial class CLI_TipoSituacionCliente : EntidadBD
    {
        [Column(IsPrimaryKey = true, IsDbGenerated = true)] public int ID { get; set; }
        [Column(UpdateCheck = N)] public string Nombre { get; set; }
    }

    [Table]
    public partial class CLI_TipoMotivoSituacionCliente : EntidadBD
    {
        readonly EntitySet<CLI_Motivo_SituacionCliente> _CLI_Motivo_SituacionClientes;
        public CLI_TipoMotivoSituacionCliente() { _CLI_Motivo_SituacionClientes = new EntitySet<CLI_Motivo_SituacionCliente>(m => m.CLI_TipoMotivoSituacionCliente = this, m => m.CLI_TipoMotivoSituacionCliente = null); }

        [Column(IsPrimaryKey = true, IsDbGenerated = true)] public int ID { get; set; }
        [Column(UpdateCheck = N)] public string Nombre { get; set; }
        [Association(Name = "CLI_TipoMotivoSituacionCliente_CLI_Motivo_SituacionCliente", Storage = "_CLI_Motivo_SituacionClientes", ThisKey = "ID", OtherKey = "IDTipoMotivoSituacionCliente")]
        public EntitySet<CLI_Motivo_SituacionCliente> CLI_Motivo_SituacionClientes { get => _CLI_Motivo_SituacionClientes; set => _CLI_Motivo_SituacionClientes.Assign(value); }
    }

    [Table]
    public partial class CLI_Motivo_SituacionCliente : EntidadBD
    {
        int _IDTipoMotivoSituacionCliente; EntityRef<CLI_TipoMotivoSituacionCliente> _CLI_TipoMotivoSituacionCliente;
        [Column(Storage = "_IDTipoMotivoSituacionCliente", IsPrimaryKey = true)] public int IDTipoMotivoSituacionCliente { get => _IDTipoMotivoSituacionCliente; set => Clave(ref _IDTipoMotivoSituacionCliente, value, _CLI_TipoMotivoSituacionCliente.HasLoadedOrAssignedValue); }
        [Column(IsPrimaryKey = true)] public int IDTipoSituacionCliente { get; set; }
        [Association(Name = "CLI_TipoMotivoSituacionCliente_CLI_Motivo_SituacionCliente", Storage = "_CLI_TipoMotivoSituacionCliente", ThisKey = "IDTipoMotivoSituacionCliente", OtherKey = "ID", IsForeignKey = true)]
        public CLI_TipoMotivoSituacionCliente CLI_TipoMotivoSituacionCliente { get => _CLI_TipoMotivoSituacionCliente.Entity; set { if (Poner(ref _CLI_TipoMotivoSituacionCliente, value, t => t.CLI_Motivo_SituacionClientes.Remove(this), t => t.CLI_Motivo_SituacionClientes.Add(this))) _IDTipoMotivoSituacionCliente = value?.ID ?? 0; } }
    }

    [Table]
    public partial class CLI_TipoRelacionContacto : EntidadBD
    {
        [Column(IsPrimaryKey = true, IsDbGenerated = true)] public int ID { get; set; }
        [Column(UpdateCheck = N)] public string Nombre { get; set; }
    }

    [Table]
    public partial class TRA_Trabajador : EntidadBD
    {
        int _IDPersona, _IDUsuario; int? _IDPerfilPresencia;
        EntityRef<PAC_Persona> _PAC_Persona; EntityRef<PGT_Usuario> _PGT_Usuario; EntityRef<PREA_Perfil> _PerfilPresenciaAsociado;

        [Column(Storage = "_IDPersona", IsPrimaryKey = true)] public int IDPersona { get => _IDPersona; set => Clave(ref _IDPersona, value, _PAC_Persona.HasLoadedOrAssignedValue); }
        [Column(Storage = "_IDUsuario", UpdateCheck = N)] public int IDUsuario { get => _IDUsuario; set => Clave(ref _IDUsuario, value, _PGT_Usuario.HasLoadedOrAssignedValue); }
        [Column(Storage = "_IDPerfilPresencia", UpdateCheck = N)] public int? IDPerfilPresencia { get => _IDPerfilPresencia; set => Clave(ref _IDPerfilPresencia, value, _PerfilPresenciaAsociado.HasLoadedOrAssignedValue); }
        [Column(UpdateCheck = N)] public DateTime? FechaPerfilPresencia { get; set; }

        [Association(Name = "PAC_Persona_TRA_Trabajador", Storage = "_PAC_Persona", ThisKey = "IDPersona", OtherKey = "ID", IsForeignKey = true)]
        public PAC_Persona PAC_Persona { get => _PAC_Persona.Entity; set { if (Poner(ref _PAC_Persona, value, p => p.TRA_Trabajador = null, p => p.TRA_Trabajador = this)) _IDPersona = value?.ID ?? 0; } }
        [Association(Name = "PGT_Usuario_TRA_Trabajador", Storage = "_PGT_Usuario", ThisKey = "IDUsuario", OtherKey = "ID", IsForeignKey = true)]
        public PGT_Usuario PGT_Usuario { get => _PGT_Usuario.Entity; set { if (Poner(ref _PGT_Usuario, value, null, null)) _IDUsuario = value?.ID ?? 0; } }
        [Association(Name = "PREA_Perfil_TRA_Trabajador", Storage = "_PerfilPresenciaAsociado", ThisKey = "IDPerfilPresencia", OtherKey = "ID", IsForeignKey = true)]
        public PREA_Perfil PerfilPresenciaAsociado => _PerfilPresenciaAsociado.Entity;

        public string NombreCompleto => PAC_Persona?.NombreCompleto;

        // Asigna el perfil de presencia desde la fecha dada. Quien llama hace SubmitChanges.
        public void AsignarPerfilPresencia(BDDataContext dc, PREA_Perfil perfil, DateTime desde)
        {
            if (Poner(ref _PerfilPresenciaAsociado, perfil, null, null)) _IDPerfilPresencia = perfil?.ID;
            FechaPerfilPresencia = desde;
        }

        // Login de como mucho 15 letras: inicial del nombre y primer apellido, sin acentos ni espacios, en minúsculas;
        // si ya existe se le añade un número. null si no hay nombre y apellido con que formarlo.
        public static string GeneraLogin(BDDataContext dc, string nombre, string apellido1)
        {
            string n = Letras(nombre), a = Letras(apellido1);
            if (n.Length == 0 || a.Length == 0) return null;
            string raiz = (n.Substring(0, 1) + a);
            raiz = raiz.Substring(0, Math.Min(15, raiz.Length));
            for (int i = 1; i < 1000; i++)
            {
                string sufijo = i == 1 ? "" : i.ToString(CultureInfo.InvariantCulture);
                string login = raiz.Substring(0, Math.Min(raiz.Length, 15 - sufijo.Length)) + sufijo;
                if (!dc.PGT_Usuarios.Any(u => u.Login == login)) return login;
            }
            return null;
        }

        static string Letras(string s)
        {
            var sb = new StringBuilder();
            foreach (char c in (s ?? "").Normalize(NormalizationForm.FormD).ToLowerInvariant())
                if (c < 128 && char.IsLetter(c)) sb.Append(c); else if (c == 'ñ') sb.Append('n');
            return sb.ToString();
        }

        // Marca para borrar el trabajador con su usuario. Quien llama hace SubmitChanges.
        public void EliminarDeBD(BDDataContext dc)
        {
            int idUsuario = IDUsuario;
            dc.PGT_Usuario_Perfils.DeleteAllOnSubmit(dc.PGT_Usuario_Perfils.Where(x => x.IDUsuario == idUsuario));
            dc.PGT_Usuarios.DeleteAllOnSubmit(dc.PGT_Usuarios.Where(x => x.ID == idUsuario));
            dc.TRA_Trabajadors.DeleteOnSubmit(this);
        }
    }

    [Table]
    public partial class TRA_GrupoTrabajador : EntidadBD
    {
        int _IDPerfil; EntityRef<PGT_Perfil> _PGT_Perfil;
        [Column(IsPrimaryKey = true, IsDbGenerated = true)] public int ID { get; set; }
        [Column(UpdateCheck = N)] public string Nombre { get; set; }
        [Column(UpdateCheck = N)] public string Descripcion { get; set; }
        [Column(Storage = "_IDPerfil", UpdateCheck = N)] public int IDPerfil { get => _IDPerfil; set => Clave(ref _IDPerfil, value, _PGT_Perfil.HasLoadedOrAssignedValue); }
        [Association(Name = "PGT_Perfil_TRA_GrupoTrabajador", Storage = "_PGT_Perfil", ThisKey = "IDPerfil", OtherKey = "ID", IsForeignKey = true)]
        public PGT_Perfil PGT_Perfil { get => _PGT_Perfil.Entity; set { if (Poner(ref _PGT_Perfil, value, null, null)) _IDPerfil = value?.ID ?? 0; } }
    }

    [Table]
    public partial class PGT_Usuario : EntidadBD
    {
        readonly EntitySet<PGT_Usuario_Perfil> _PGT_Usuario_Perfils;
        public PGT_Usuario() { _PGT_Usuario_Perfils = new EntitySet<PGT_Usuario_Perfil>(p => p.PGT_Usuario = this, p => p.PGT_Usuario = null); }
        [Column(IsPrimaryKey = true, IsDbGenerated = true)] public int ID { get; set; }
        [Column(UpdateCheck = N)] public string Nombre { get; set; }
        [Column(UpdateCheck = N)] public string Login { get; set; }
        [Column(UpdateCheck = N)] public string Password { get; set; }
        [Association(Name = "PGT_Usuario_PGT_Usuario_Perfil", Storage = "_PGT_Usuario_Perfils", ThisKey = "ID", OtherKey = "IDUsuario")]
        public EntitySet<PGT_Usuario_Perfil> PGT_Usuario_Perfils { get => _PGT_Usuario_Perfils; set => _PGT_Usuario_Perfils.Assign(value); }
    }

    [Table]
    public partial class PGT_Perfil : EntidadBD
    {
        [Column(IsPrimaryKey = true, IsDbGenerated = true)] public int ID { get; set; }
        [Column(UpdateCheck = N)] public string Nombre { get; set; }
    }

    [Table]
    public partial class PGT_Usuario_Perfil : EntidadBD
    {
        int _IDUsuario, _IDPerfil; EntityRef<PGT_Usuario> _PGT_Usuario; EntityRef<PGT_Perfil> _PGT_Perfil;
        [Column(Storage = "_IDUsuario", IsPrimaryKey = true)] public int IDUsuario { get => _IDUsuario; set => Clave(ref _IDUsuario, value, _PGT_Usuario.HasLoadedOrAssignedValue); }
        [Column(Storage = "_IDPerfil", IsPrimaryKey = true)] public int IDPerfil { get => _IDPerfil; set => Clave(ref _IDPerfil, value, _PGT_Perfil.HasLoadedOrAssignedValue); }
        [Association(Name = "PGT_Usuario_PGT_Usuario_Perfil", Storage = "_PGT_Usuario", ThisKey = "IDUsuario", OtherKey = "ID", IsForeignKey = true)]
        public PGT_Usuario PGT_Usuario { get => _PGT_Usuario.Entity; set { if (Poner(ref _PGT_Usuario, value, u => u.PGT_Usuario_Perfils.Remove(this), u => u.PGT_Usuario_Perfils.Add(this))) _IDUsuario = value?.ID ?? 0; } }
        [Association(Name = "PGT_Perfil_PGT_Usuario_Perfil", Storage = "_PGT_Perfil", ThisKey = "IDPerfil", OtherKey = "ID", IsForeignKey = true)]
        public PGT_Perfil PGT_Perfil { get => _PGT_Perfil.Entity; set { if (Poner(ref _PGT_Perfil, value, null, null)) _IDPerfil = value?.ID ?? 0; } }
    }

    [Table]
    public partial class PGT_Servicio : EntidadBD
    {
        [Column(IsPrimaryKey = true)] public int ID { get; set; }
        [Column(UpdateCheck = N)] public string Nombre { get; set; }
        [Column(UpdateCheck = N, DbType = "Xml")] public XElement Configuracion { get; set; }
    }

    [Table]
    public partial class ACC_Perfil : EntidadBD
    {
        [Column(IsPrimaryKey = true, IsDbGenerated = true)] public int ID { get; set; }
        [Column(UpdateCheck = N)] public string Nombre { get; set; }
        [Column(UpdateCheck = N)] public string CodigoMigracion { get; set; }
    }

    [Table]
    public partial class ACC_Persona : EntidadBD
    {
        int _IDPersona; EntityRef<PAC_Persona> _PAC_Persona;
        [Column(Storage = "_IDPersona", IsPrimaryKey = true)] public int IDPersona { get => _IDPersona; set => Clave(ref _IDPersona, value, _PAC_Persona.HasLoadedOrAssignedValue); }
        [Column(UpdateCheck = N)] public int? IDPerfil { get; set; }
        [Column(UpdateCheck = N)] public DateTime FechaInicio { get; set; }
        [Column(UpdateCheck = N)] public DateTime? FechaFin { get; set; }
        // Lo pone la base de datos al dar de alta el permiso (vigente).
        [Column(IsDbGenerated = true, AutoSync = AutoSync.OnInsert, UpdateCheck = N)] public int Vigente { get; set; }
        [Association(Name = "PAC_Persona_ACC_Persona", Storage = "_PAC_Persona", ThisKey = "IDPersona", OtherKey = "ID", IsForeignKey = true)]
        public PAC_Persona PAC_Persona { get => _PAC_Persona.Entity; set { if (Poner(ref _PAC_Persona, value, p => p.ACC_Persona = null, p => p.ACC_Persona = this)) _IDPersona = value?.ID ?? 0; } }
        public enum EnumVigente { NoVigente = 0, Vigente = 1 }
    }

    [Table]
    public partial class PREA_Perfil : EntidadBD
    {
        [Column(IsPrimaryKey = true)] public int ID { get; set; }
        [Column(UpdateCheck = N)] public string Nombre { get; set; }
    }

    [Table]
    public partial class VIR_Persona : EntidadBD
    {
        [Column(IsPrimaryKey = true)] public int IDPersona { get; set; }
        [Column(UpdateCheck = N)] public bool EsAdministradorVirdi { get; set; }
        [Column(UpdateCheck = N)] public bool AltaDiferida { get; set; }
        [Column(UpdateCheck = N)] public bool FichajeConHuella { get; set; }
        [Column(UpdateCheck = N)] public bool FichajeConTarjeta { get; set; }
        [Column(UpdateCheck = N)] public bool FichajeConPIN { get; set; }
        [Column(UpdateCheck = N)] public bool UsarTodosMecanismos { get; set; }
    }

    [Table]
    public partial class KIM_Persona : EntidadBD
    {
        [Column(IsPrimaryKey = true)] public int IDPersona { get; set; }
        [Column(UpdateCheck = N)] public int FichaConHuella { get; set; }
        [Column(UpdateCheck = N)] public string CodigoAlta { get; set; }
        [Column(UpdateCheck = N, DbType = "VarBinary(MAX)")] public Binary DatosHuella { get; set; }
    }
}
