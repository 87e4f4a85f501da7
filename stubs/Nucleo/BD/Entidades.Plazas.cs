// Stand-in de la base de datos del anfitrión (BD): entidades de migración, zonas, plazas y recursos.
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace BD
{
    [Table]
    public partial class MIG_Migracion : EntidadBD
    {
        [Column(IsPrimaryKey = true, IsDbGenerated = true)] public int ID { get; set; }
        [Column(UpdateCheck = N, CanBeNull = false)] public string Objeto { get; set; }
        [Column(UpdateCheck = N, CanBeNull = false)] public string Tabla { get; set; }
        [Column(UpdateCheck = N)] public bool Migrado { get; set; }
        [Column(UpdateCheck = N)] public int IDQualeto { get; set; }
    }

    [Table]
    public partial class PLA_Zona : EntidadBD
    {
        int? _IDPadre, _IDPlaza; int _IDTipoZona;
        EntityRef<PLA_Plaza> _PLA_Plaza; EntityRef<PLA_TipoZona> _PLA_TipoZona; EntityRef<PLA_Zona> _IDPadrePLA_Zona;
        readonly EntitySet<PLA_Zona> _PLA_Zona_PLA_Zonas;
        public PLA_Zona() { _PLA_Zona_PLA_Zonas = new EntitySet<PLA_Zona>(z => z.IDPadrePLA_Zona = this, z => z.IDPadrePLA_Zona = null); }

        [Column(IsPrimaryKey = true, IsDbGenerated = true)] public int ID { get; set; }
        [Column(UpdateCheck = N)] public string Nombre { get; set; }
        [Column(UpdateCheck = N)] public string Descripcion { get; set; }
        [Column(Storage = "_IDTipoZona", UpdateCheck = N)] public int IDTipoZona { get => _IDTipoZona; set => Clave(ref _IDTipoZona, value, _PLA_TipoZona.HasLoadedOrAssignedValue); }
        [Column(Storage = "_IDPadre", UpdateCheck = N)] public int? IDPadre { get => _IDPadre; set => Clave(ref _IDPadre, value, _IDPadrePLA_Zona.HasLoadedOrAssignedValue); }
        [Column(Storage = "_IDPlaza", UpdateCheck = N)] public int? IDPlaza { get => _IDPlaza; set => Clave(ref _IDPlaza, value, _PLA_Plaza.HasLoadedOrAssignedValue); }
        [Column(UpdateCheck = N)] public int Posicion { get; set; }

        [Association(Name = "PLA_Plaza_PLA_Zona", Storage = "_PLA_Plaza", ThisKey = "IDPlaza", OtherKey = "ID", IsForeignKey = true)]
        public PLA_Plaza PLA_Plaza { get => _PLA_Plaza.Entity; set { if (Poner(ref _PLA_Plaza, value, null, null)) _IDPlaza = value?.ID; } }
        [Association(Name = "PLA_TipoZona_PLA_Zona", Storage = "_PLA_TipoZona", ThisKey = "IDTipoZona", OtherKey = "ID", IsForeignKey = true)]
        public PLA_TipoZona PLA_TipoZona { get => _PLA_TipoZona.Entity; set { if (Poner(ref _PLA_TipoZona, value, null, null)) _IDTipoZona = value?.ID ?? 0; } }
        [Association(Name = "PLA_Zona_PLA_Zona", Storage = "_IDPadrePLA_Zona", ThisKey = "IDPadre", OtherKey = "ID", IsForeignKey = true)]
        public PLA_Zona IDPadrePLA_Zona { get => _IDPadrePLA_Zona.Entity; set { if (Poner(ref _IDPadrePLA_Zona, value, p => p.PLA_Zona_PLA_Zonas.Remove(this), p => p.PLA_Zona_PLA_Zonas.Add(this))) _IDPadre = value?.ID; } }
        [Association(Name = "PLA_Zona_PLA_Zona", Storage = "_PLA_Zona_PLA_Zonas", ThisKey = "ID", OtherKey = "IDPadre")]
        public EntitySet<PLA_Zona> PLA_Zona_PLA_Zonas { get => _PLA_Zona_PLA_Zonas; set => _PLA_Zona_PLA_Zonas.Assign(value); }

        // Crea la plaza de la zona, del tipo de plaza que corresponde a su tipo de zona.
        public void CrearPlaza()
        {
            PLA_Plaza = new PLA_Plaza { Nombre = Nombre, Descripcion = string.Empty, IDTipoPlaza = PLA_TipoZona?.IDTipoPlaza ?? 0 };
        }

        // Marca para borrar la zona, sus subzonas, sus plazas y asignaciones; devuelve los recursos instalados en ellas
        // (se borran también si eliminarRecursos). Quien llama hace SubmitChanges.
        public void EliminarDeBD(BDDataContext dc, bool eliminarRecursos, out List<REC_Recurso> recursos)
        {
            recursos = dc.REC_Recursos.Where(r => r.IDZona == ID).ToList();
            if (eliminarRecursos) foreach (var r in recursos) r.EliminarDeBD(dc);
            int id = ID;
            foreach (var hija in dc.PLA_Zonas.Where(z => z.IDPadre == id).ToList())
            {
                hija.EliminarDeBD(dc, eliminarRecursos, out List<REC_Recurso> rh);
                recursos.AddRange(rh);
            }
            if (IDPlaza != null)
            {
                int idPlaza = IDPlaza.Value;
                dc.PLA_AsignacionPlazas.DeleteAllOnSubmit(dc.PLA_AsignacionPlazas.Where(a => a.IDPlaza == idPlaza));
                dc.PLA_Plazas.DeleteAllOnSubmit(dc.PLA_Plazas.Where(p => p.ID == idPlaza));
            }
            dc.PLA_Zonas.DeleteOnSubmit(this);
        }
    }

    [Table]
    public partial class PLA_Plaza : EntidadBD
    {
        [Column(IsPrimaryKey = true, IsDbGenerated = true)] public int ID { get; set; }
        [Column(UpdateCheck = N)] public string Nombre { get; set; }
        [Column(UpdateCheck = N)] public string Descripcion { get; set; }
        [Column(UpdateCheck = N)] public int IDTipoPlaza { get; set; }

        // Asignaciones de la plaza vigentes en la fecha o posteriores a ella.
        public IEnumerable<PLA_AsignacionPlaza> ListaAsignacionesEnFechas(BDDataContext dc, DateTime fecha)
        {
            return dc.PLA_AsignacionPlazas.Where(a => a.IDPlaza == ID && (a.FechaFin == null || a.FechaFin >= fecha)).ToList();
        }

        // Asignación de un cliente a la plaza vigente hoy, o null.
        public PLA_AsignacionPlaza AsignacionActual(BDDataContext dc)
        {
            DateTime ahora = DateTime.Now, hoy = DateTime.Today;
            return dc.PLA_AsignacionPlazas.Where(a => a.IDPlaza == ID && a.IDCliente != null && a.FechaInicio <= ahora && (a.FechaFin == null || a.FechaFin >= hoy))
                .OrderByDescending(a => a.FechaInicio).FirstOrDefault();
        }
    }

    [Table]
    public partial class PLA_TipoZona : EntidadBD
    {
        [Column(IsPrimaryKey = true)] public int ID { get; set; }
        [Column(UpdateCheck = N)] public string Nombre { get; set; }
        [Column(UpdateCheck = N)] public int? IDTipoPlaza { get; set; }
    }

    [Table]
    public partial class PLA_AsignacionPlaza : EntidadBD
    {
        int? _IDCliente; int _IDPlaza;
        EntityRef<CLI_Cliente> _CLI_Cliente; EntityRef<PLA_Plaza> _PLA_Plaza;

        [Column(IsPrimaryKey = true, IsDbGenerated = true)] public int ID { get; set; }
        [Column(Storage = "_IDPlaza", UpdateCheck = N)] public int IDPlaza { get => _IDPlaza; set => Clave(ref _IDPlaza, value, _PLA_Plaza.HasLoadedOrAssignedValue); }
        [Column(Storage = "_IDCliente", UpdateCheck = N)] public int? IDCliente { get => _IDCliente; set => Clave(ref _IDCliente, value, _CLI_Cliente.HasLoadedOrAssignedValue); }
        [Column(UpdateCheck = N)] public int IDTipoEstadoPlaza { get; set; }
        [Column(UpdateCheck = N)] public DateTime FechaInicio { get; set; }
        [Column(UpdateCheck = N)] public DateTime? FechaFin { get; set; }
        [Column(UpdateCheck = N)] public int MinutoInicio { get; set; }
        [Column(UpdateCheck = N)] public int MinutoFin { get; set; }
        [Column(UpdateCheck = N)] public bool Lunes { get; set; }
        [Column(UpdateCheck = N)] public bool Martes { get; set; }
        [Column(UpdateCheck = N)] public bool Miercoles { get; set; }
        [Column(UpdateCheck = N)] public bool Jueves { get; set; }
        [Column(UpdateCheck = N)] public bool Viernes { get; set; }
        [Column(UpdateCheck = N)] public bool Sabado { get; set; }
        [Column(UpdateCheck = N)] public bool Domingo { get; set; }
        [Column(UpdateCheck = N)] public string Observaciones { get; set; }

        [Association(Name = "CLI_Cliente_PLA_AsignacionPlaza", Storage = "_CLI_Cliente", ThisKey = "IDCliente", OtherKey = "IDPersona", IsForeignKey = true)]
        public CLI_Cliente CLI_Cliente { get => _CLI_Cliente.Entity; set { if (Poner(ref _CLI_Cliente, value, c => c.PLA_AsignacionPlazas.Remove(this), c => c.PLA_AsignacionPlazas.Add(this))) _IDCliente = value?.IDPersona; } }
        [Association(Name = "PLA_Plaza_PLA_AsignacionPlaza", Storage = "_PLA_Plaza", ThisKey = "IDPlaza", OtherKey = "ID", IsForeignKey = true)]
        public PLA_Plaza PLA_Plaza { get => _PLA_Plaza.Entity; set { if (Poner(ref _PLA_Plaza, value, null, null)) _IDPlaza = value?.ID ?? 0; } }

        internal bool VigenteEn(DateTime fecha) => FechaFin == null || FechaFin >= fecha;
    }

    [Table]
    public partial class REC_Recurso : EntidadBD
    {
        int _IDTipoRecurso; EntityRef<REC_TipoRecurso> _REC_TipoRecurso;

        [Column(IsPrimaryKey = true, IsDbGenerated = true)] public int ID { get; set; }
        [Column(UpdateCheck = N)] public string NSerie { get; set; }
        [Column(UpdateCheck = N)] public string Nombre { get; set; }
        [Column(UpdateCheck = N)] public string Descripcion { get; set; }
        [Column(UpdateCheck = N, DbType = "Xml")] public XElement Configuracion { get; set; }
        [Column(UpdateCheck = N)] public int IDTipoEstadoRecurso { get; set; }
        [Column(Storage = "_IDTipoRecurso", UpdateCheck = N)] public int IDTipoRecurso { get => _IDTipoRecurso; set => Clave(ref _IDTipoRecurso, value, _REC_TipoRecurso.HasLoadedOrAssignedValue); }
        [Column(UpdateCheck = N)] public int? IDZona { get; set; }

        [Association(Name = "REC_TipoRecurso_REC_Recurso", Storage = "_REC_TipoRecurso", ThisKey = "IDTipoRecurso", OtherKey = "ID", IsForeignKey = true)]
        public REC_TipoRecurso REC_TipoRecurso { get => _REC_TipoRecurso.Entity; set { if (Poner(ref _REC_TipoRecurso, value, null, null)) _IDTipoRecurso = value?.ID ?? 0; } }

        // La configuración XML del recurso como objeto de PAComun.ConfiguracionRecursosXML (la raíz da la clase).
        public object LeerConfiguracion()
        {
            if (Configuracion == null) return null;
            Type tipo = typeof(EntidadBD).Assembly.GetType("PAComun.ConfiguracionRecursosXML." + Configuracion.Name.LocalName, true);
            using (var lector = Configuracion.CreateReader()) return new XmlSerializer(tipo).Deserialize(lector);
        }

        public void EscribirConfiguracion(object conf)
        {
            if (conf == null) { Configuracion = null; return; }
            var doc = new XDocument();
            using (var escritor = doc.CreateWriter()) new XmlSerializer(conf.GetType()).Serialize(escritor, conf);
            doc.Root.Attributes().Where(a => a.IsNamespaceDeclaration).Remove();
            Configuracion = doc.Root;
        }

        // Marca para borrar el recurso y sus asignaciones a personas. Quien llama hace SubmitChanges.
        public void EliminarDeBD(BDDataContext dc)
        {
            dc.REC_AsignacionRecursos.DeleteAllOnSubmit(dc.REC_AsignacionRecursos.Where(a => a.IDRecurso == ID));
            dc.REC_Recursos.DeleteOnSubmit(this);
        }
    }

    [Table]
    public partial class REC_TipoRecurso : EntidadBD
    {
        [Column(IsPrimaryKey = true)] public int ID { get; set; }
        [Column(UpdateCheck = N)] public string Nombre { get; set; }
        public enum EnumTipoSistema { TarjetaRFID = -2 }
    }

    [Table]
    public partial class REC_AsignacionRecurso : EntidadBD
    {
        [Column(IsPrimaryKey = true, IsDbGenerated = true)] public int ID { get; set; }
        [Column(UpdateCheck = N)] public int IDRecurso { get; set; }
        [Column(UpdateCheck = N)] public int IDPersona { get; set; }
        [Column(UpdateCheck = N)] public DateTime? FechaInicio { get; set; }
        [Column(UpdateCheck = N)] public DateTime? FechaFin { get; set; }
    }

    [Table]
    public partial class REC_Incidencia : EntidadBD
    {
        [Column(IsPrimaryKey = true, IsDbGenerated = true)] public int ID { get; set; }
        [Column(UpdateCheck = N)] public DateTime Fecha { get; set; }
        [Column(UpdateCheck = N)] public int? IDRecurso { get; set; }
        [Column(UpdateCheck = N)] public int IDTipoIncidencia { get; set; }
        [Column(UpdateCheck = N)] public string Texto { get; set; }
    }

    [Table]
    public partial class VREC_Persona_Tarjeta
    {
        [Column] public int IDPersona { get; set; }
        [Column] public int IDTipoRecurso { get; set; }
        [Column] public int IDRecurso { get; set; }
        [Column] public string NSerie { get; set; }
    }
}
