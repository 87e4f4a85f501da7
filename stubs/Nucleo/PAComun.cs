// Stand-in de las bibliotecas comunes del anfitrión (PAComun): lectura y escritura de configuraciones XML en
// las entidades, textos e imagen de recursos, eventos comunes, recursos (terminales, tarjetas), agenda del
// cliente, enumerados del servicio de migración; y de InterfazBD (cadena de conexión, scripts).
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using System.Xml.Serialization;
using BD;

namespace PAComun
{
    /// <summary>Configuraciones e imágenes guardadas en las entidades de BD (XML con XmlSerializer).</summary>
    public static class ExtensionBD
    {
        public static void EscribirConfiguracion(this PGT_Servicio servicio, object configuracion)
        {
            if (servicio == null) throw new ArgumentNullException(nameof(servicio));
            servicio.Configuracion = AXml(configuracion);
        }

        public static void EscribirConfiguracion(this SBA_TipoMotivoAccionParam parametro, object configuracion)
        {
            if (parametro == null) throw new ArgumentNullException(nameof(parametro));
            parametro.Configuracion = AXml(configuracion);
        }

        /// <summary>Configuración guardada del servicio, del tipo dado; null si no hay o es de otro tipo.</summary>
        public static object LeerConfiguracion(this PGT_Servicio servicio, Type tipo)
        {
            if (servicio?.Configuracion == null || servicio.Configuracion.Name.LocalName != RaizXml(tipo)) return null;
            return DeXml(servicio.Configuracion, tipo);
        }

        /// <summary>Guarda la imagen (PNG) y su nombre en la entidad.</summary>
        public static void EscribirImagen(PAC_Imagen imagen, Image img, string nombre)
        {
            if (imagen == null) throw new ArgumentNullException(nameof(imagen));
            using (var flujo = new MemoryStream())
            {
                img.Save(flujo, ImageFormat.Png);
                imagen.Imagen = new Binary(flujo.ToArray());
            }
            imagen.Nombre = nombre;
        }

        internal static XElement AXml(object objeto, Type tipo = null)
        {
            if (objeto == null) return null;
            var documento = new XDocument();
            using (var escritor = documento.CreateWriter())
                new XmlSerializer(tipo ?? objeto.GetType()).Serialize(escritor, objeto);
            return documento.Root;
        }

        internal static object DeXml(XElement xml, Type tipo)
        {
            if (xml == null) return null;
            using (var lector = xml.CreateReader())
                return new XmlSerializer(tipo).Deserialize(lector);
        }

        private static string RaizXml(Type tipo)
        {
            var raiz = (XmlRootAttribute)Attribute.GetCustomAttribute(tipo, typeof(XmlRootAttribute));
            return string.IsNullOrEmpty(raiz?.ElementName) ? tipo.Name : raiz.ElementName;
        }
    }

    /// <summary>Tipos de recurso (valores de REC_TipoRecurso.ID).</summary>
    public enum TipoRecurso { DispositoTelefonico = -45 }

    public class PAEvento_NotificacionCambio : PGNucleo.PGEvento
    {
        public enum TipoNotificacion { EN_Mapa }
        public TipoNotificacion Tipo { get; set; }
    }
    public class PAEvento_TrabajadoresModificados : PGNucleo.PGEvento { }
}

namespace PAComun.Properties
{
    /// <summary>Textos e imágenes de PAComun que usa el plug-in.</summary>
    public static class Resources
    {
        private static Image _Servicio_Migracion;

        /// <summary>Icono del servicio: imagen en blanco de 32x32.</summary>
        public static Image Servicio_Migracion
        {
            get
            {
                if (_Servicio_Migracion == null)
                {
                    var imagen = new Bitmap(32, 32);
                    using (var g = Graphics.FromImage(imagen)) g.Clear(Color.White);
                    _Servicio_Migracion = imagen;
                }
                return _Servicio_Migracion;
            }
        }
        /// <summary>
        /// These texts are fixed Spanish strings returned whatever the UI culture is, whereas a
        /// Visual Studio-generated Resources class reads each one through its ResourceManager for
        /// the current culture.
        /// </summary>
        public static string ServicioMigracion_ComprobarConexionConBD => "Comprobar conexión con BD";
        public static string ServicioMigracion_ComprobarConexionConElWebService => "Comprobar conexión con el web service";
        public static string ServicioMigracion_ElNombreDeLaBaseDeDatosNoPuedeEstarVacio => "El nombre de la base de datos no puede estar vacío";
        public static string ServicioMigracion_ElNombreDeUsuarioDeLaBaseDeDatosNoPuedeEstarVa_Etc => "El nombre de usuario de la base de datos no puede estar vacío";
        public static string ServicioMigracion_ElNombreDelServidorDeBaseDeDatosNoPuedeEstarVa_Etc => "El nombre del servidor de base de datos no puede estar vacío";
        public static string ServicioMigracion_ElTiempoMinimoEntreDosMigracionesConsecutivasE_Etc => "El tiempo mínimo entre dos migraciones consecutivas es de 5 minutos";
        public static string ServicioMigracion_ErrorConectandoALaBaseDeDatosReviseLosParametr_Etc => "Error conectando a la base de datos. Revise los parámetros de conexión";
        public static string ServicioMigracion_ErrorCreandoLaCadenaDeConexionALaBaseDeDatosDe_Etc => "Error creando la cadena de conexión a la base de datos de origen";
        public static string ServicioMigracion_HayQueSeleccionarUnaZonaCama => "Hay que seleccionar una zona cama";
        public static string ServicioMigracion_HayQueSeleccionarUnaZonaHabitacion => "Hay que seleccionar una zona habitación";
        public static string ServicioMigracion_LaBaseDeDatosSeleccionadaNoContieneInformacion_Etc => "La base de datos seleccionada no contiene información de ResiPlus";
        public static string ServicioMigracion_LaConexionConLaBaseDeDatosEsCorrecta => "La conexión con la base de datos es correcta";
        public static string ServicioMigracion_LaHoraDeMigracionDebeEstarComprendidaEntreLas0_Etc => "La hora de migración debe estar comprendida entre las 0 y las 23 horas";
        public static string ServicioMigracion_OrigenDeDatosParaResiPlusWS => "Origen de datos para ResiPlusWS";
        public static string ServicioMigracion_PulseAquiParaValidarLaConexion => "Pulse aquí para validar la conexión";
        public static string ServicioMigracion_PulseEnElBotonParaComprobarSiLaDireccionDelWeb_Etc => "Pulse en el botón para comprobar si la dirección del web service es correcta";
        public static string ServicioMigracion_PulseEnElBotonParaComprobarSiLaInformacionDeCo_Etc => "Pulse en el botón para comprobar si la información de conexión a la base de datos es correcta";
        public static string ServicioMigracion_SeleccioneElOrigenDeDatosParaResiPlusWS_Etc => "Seleccione el origen de datos para ResiPlusWS";
    }
}

namespace PAComun.GestionPlazas { public class PGEvento_CambioPlaza : PGNucleo.PGEvento { } }

namespace PAComun.Clases.ServicioMigracion
{
    public enum TipoMigracion { ResiPlusBD, Gesterapia, ResiPlusWS }
    public enum TipoUnidadTiempoMigracion { Minutos, Horas, DiasALasHoras }
}

namespace PAComun.Clases.Recursos
{
    using PAComun.ConfiguracionRecursosXML;

    /// <summary>Crea recursos nuevos, sin guardar (el llamante fija ID/IDZona y los inserta).</summary>
    public static class CreacionRecursos
    {
        public const int TipoTerminal = -5, TipoTerminalIP = -44, TipoTerminalConPantalla = -500;

        public static REC_Recurso CrearRecursoTerminal(string nombre, Terminal.TipoModeloTerminal modelo, bool activo)
        {
            Terminal configuracion = modelo == Terminal.TipoModeloTerminal.DispositivoTelefonico
                ? new Dispositivo_Telefonico { Telefono = nombre } : new Terminal();
            configuracion.Modelo = modelo;
            configuracion.Activo = activo;
            int tipo = modelo == Terminal.TipoModeloTerminal.DispositivoTelefonico ? (int)TipoRecurso.DispositoTelefonico : TipoTerminal;
            return Crear(nombre, tipo, configuracion);
        }

        public static REC_Recurso CrearRecursoTerminalIP(string ip, string mascara, string puertaEnlace, string mac, string nombre, bool activo)
        {
            return Crear(nombre, TipoTerminalIP, new Terminal_IP { IP = ip, Mascara = mascara, PuertaEnlace = puertaEnlace, MAC = mac, Activo = activo });
        }

        public static REC_Recurso CrearRecursoTerminalConPantalla(string ip, string mascara, string puertaEnlace, string mac, string nombre, bool activo)
        {
            return Crear(nombre, TipoTerminalConPantalla, new Terminal_IP { IP = ip, Mascara = mascara, PuertaEnlace = puertaEnlace, MAC = mac, Activo = activo, ConPantalla = true });
        }

        private static REC_Recurso Crear(string nombre, int tipo, Terminal configuracion)
        {
            var recurso = new REC_Recurso { NSerie = nombre, Nombre = nombre, IDTipoRecurso = tipo };
            recurso.EscribirConfiguracion(configuracion);
            return recurso;
        }
    }

    public static class AsignacionRecurso
    {
        /// <summary>
        /// Asigna a la persona la tarjeta RFID del código dado; la crea si no existe (crear) y la quita antes a
        /// cualquier otra persona (reasignar). Con guardar, envía los cambios a la base de datos.
        /// </summary>
        public static void AsignarTarjetaOCrear(BDDataContext dc, string codigoTarjeta, PAC_Persona persona, bool crear, bool reasignar, bool guardar)
        {
            int tipoTarjeta = (int)REC_TipoRecurso.EnumTipoSistema.TarjetaRFID;
            REC_Recurso tarjeta = dc.REC_Recursos.FirstOrDefault(r => r.IDTipoRecurso == tipoTarjeta && r.NSerie == codigoTarjeta);
            if (tarjeta == null)
            {
                if (!crear) return;
                tarjeta = new REC_Recurso { NSerie = codigoTarjeta, Nombre = codigoTarjeta, IDTipoRecurso = tipoTarjeta };
                dc.REC_Recursos.InsertOnSubmit(tarjeta);
            }
            dc.SubmitChanges();
            string ahora = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff");
            if (reasignar)
                dc.ExecuteCommand("UPDATE REC_AsignacionRecurso SET FechaFin = {0} WHERE IDRecurso = {1} AND IDPersona <> {2} AND FechaFin IS NULL",
                    ahora, tarjeta.ID, persona.ID);
            if (dc.ExecuteQuery<int>("SELECT COUNT(*) FROM REC_AsignacionRecurso WHERE IDRecurso = {0} AND IDPersona = {1} AND FechaFin IS NULL",
                    tarjeta.ID, persona.ID).First() == 0)
                dc.ExecuteCommand("INSERT INTO REC_AsignacionRecurso (IDRecurso, IDPersona, FechaInicio) VALUES ({0}, {1}, {2})",
                    tarjeta.ID, persona.ID, ahora);
            if (guardar) dc.SubmitChanges();
        }
    }

    public static class InstalacionRecursos
    {
        /// <summary>
        /// Instala el terminal en la zona (sin zona: lo desinstala). Si ya está instalado en otra zona sólo se
        /// mueve con forzar. No envía los cambios: lo hace el llamante.
        /// </summary>
        public static void InstalarTerminal(BDDataContext dc, REC_Recurso terminal, PLA_Zona zona, bool forzar)
        {
            if (terminal.IDZona != null && zona != null && terminal.IDZona != zona.ID && !forzar)
                throw new InvalidOperationException("El terminal " + terminal.NSerie + " ya está instalado en otra zona");
            terminal.IDZona = zona?.ID;
            terminal.IDTipoEstadoRecurso = zona == null ? 0 : 1;
        }
    }
}

namespace PAComun.ConfiguracionRecursosXML
{
    /// <summary>Configuración XML de un terminal (REC_Recurso.Configuracion).</summary>
    public class Terminal
    {
        public enum TipoModeloTerminal { SensorPIR, Quadit100, DispositivoTelefonico }
        public TipoModeloTerminal Modelo { get; set; }
        public bool Activo { get; set; }
    }
    public class Dispositivo_Telefonico : Terminal { public string Telefono { get; set; } }
    public class Terminal_IP : Terminal
    {
        public string IP { get; set; }
        public string Mascara { get; set; }
        public string PuertaEnlace { get; set; }
        public string MAC { get; set; }
        public bool ConPantalla { get; set; }
    }
}

namespace PAComun.Clases.Areas.NewSistemaCodificaciones.AgendaTelefonica.PAAgenda
{
    public static class PAAgendaCliente
    {
        /// <summary>
        /// Pone en la agenda del cliente los teléfonos del centro (dispositivos telefónicos de otros servicios):
        /// añade los que faltan y quita los que ya no existen. Los cambios los envía el llamante.
        /// </summary>
        public static void CargarTelefonosCentroEnAgendaCliente(BDDataContext dc, CLI_Cliente cliente)
        {
            int idCliente = cliente.IDPersona != 0 ? cliente.IDPersona : (cliente.PAC_Persona?.ID ?? 0);
            if (idCliente == 0) return;
            int tipo = (int)TipoRecurso.DispositoTelefonico;
            var centro = dc.REC_Recursos.Where(r => r.IDTipoRecurso == tipo).ToList()
                .Select(r => new { r.Nombre, Telefono = (r.LeerConfiguracion() as ConfiguracionRecursosXML.Dispositivo_Telefonico)?.Telefono })
                .Where(t => !string.IsNullOrEmpty(t.Telefono)).ToList();
            var agenda = dc.PAC_TelefonosContactosClientes.Where(t => t.IDCliente == idCliente && t.IDContacto == null).ToList();
            dc.PAC_TelefonosContactosClientes.DeleteAllOnSubmit(agenda.Where(a => !centro.Any(c => c.Telefono == a.Telefono)));
            dc.PAC_TelefonosContactosClientes.InsertAllOnSubmit(centro.Where(c => !agenda.Any(a => a.Telefono == c.Telefono))
                .Select(c => new PAC_TelefonosContactosCliente { IDCliente = idCliente, IDContacto = null, Nombre = c.Nombre, TipoTelefono = -1, Telefono = c.Telefono, Visible = true, Favorito = false }));
        }
    }
}

namespace InterfazBD
{
    public static class GestionBD
    {
        /// <summary>Cadena de conexión de SQL Server; sin usuario, seguridad integrada.</summary>
        public static string CrearCadenaConexion(string servidor, string baseDatos, string usuario, string password)
        {
            if (string.IsNullOrEmpty(servidor)) throw new ArgumentException("Falta el servidor", nameof(servidor));
            var cadena = new SqlConnectionStringBuilder { DataSource = servidor, InitialCatalog = baseDatos ?? "" };
            if (string.IsNullOrEmpty(usuario))
                cadena.IntegratedSecurity = true;
            else
            {
                cadena.UserID = usuario;
                cadena.Password = password ?? "";
            }
            return cadena.ConnectionString;
        }

        /// <summary>Ejecuta el script (lotes separados por GO) en la base de datos del anfitrión, en una transacción.</summary>
        public static void EjecutarScript(BDDataContext dc, string script)
        {
            if (script == null) throw new ArgumentNullException(nameof(script));
            bool abierta = dc.Connection.State == System.Data.ConnectionState.Open;
            if (!abierta) dc.Connection.Open();
            try
            {
                using (var transaccion = dc.Connection.BeginTransaction())
                {
                    foreach (string lote in Regex.Split(script, @"^\s*GO\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
                    {
                        if (string.IsNullOrWhiteSpace(lote)) continue;
                        using (var comando = dc.Connection.CreateCommand())
                        {
                            comando.Transaction = transaccion;
                            comando.CommandText = lote;
                            comando.ExecuteNonQuery();
                        }
                    }
                    transaccion.Commit();
                }
            }
            finally
            {
                if (!abierta) dc.Connection.Close();
            }
        }
    }
}

