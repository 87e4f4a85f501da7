// Stand-in de la base de datos del anfitrión (BD): el DataContext de LINQ to SQL sobre un archivo SQLite.
// La ruta del archivo sale de la variable de entorno BD_MIGRACION_RUTA (por defecto BDMigracion.sqlite3 en el
// directorio actual); un archivo nuevo recibe el esquema y las filas de partida (Esquema.sql).
// Los procedimientos y funciones almacenados son métodos en C# sobre las tablas.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.IO;
using System.Linq;
using Mono.Data.Sqlite;

namespace BD
{
    public partial class BDDataContext : DataContext
    {
        public const string VariableRuta = "BD_MIGRACION_RUTA";
        static readonly MappingSource mapeo = new AttributeMappingSource();
        static readonly object bloqueo = new object();
        static string rutaCreada;

        public BDDataContext() : base(AbrirConexion(), mapeo) { }

        // Ruta del archivo de la base de datos.
        public static string Ruta
        {
            get
            {
                string ruta = Environment.GetEnvironmentVariable(VariableRuta);
                return Path.GetFullPath(string.IsNullOrWhiteSpace(ruta) ? "BDMigracion.sqlite3" : ruta);
            }
        }

        static ConexionSqlite AbrirConexion()
        {
            string ruta = Ruta;
            lock (bloqueo)
            {
                if (rutaCreada != ruta && !File.Exists(ruta)) CrearBaseDeDatos(ruta);
                rutaCreada = ruta;
            }
            // Varias lecturas abiertas a la vez, que SQLite admite: así LINQ to SQL no copia la lectura abierta a un
            // DataTable, donde las columnas INTEGER serían Int64 y no se leerían como int.
            return new ConexionSqlite("Data Source=" + ruta + ";Version=3;Journal Mode=WAL;MultipleActiveResultSets=True");
        }

        // Crea el archivo con el esquema y las filas de partida; se escribe aparte y se mueve al final.
        static void CrearBaseDeDatos(string ruta)
        {
            string dir = Path.GetDirectoryName(ruta);
            if (!string.IsNullOrEmpty(dir)) Directory.CreateDirectory(dir);
            string nuevo = ruta + ".nuevo";
            if (File.Exists(nuevo)) File.Delete(nuevo);
            string script;
            using (var s = typeof(BDDataContext).Assembly.GetManifestResourceStream("BD.Esquema.sql"))
            using (var r = new StreamReader(s)) script = r.ReadToEnd();
            using (var c = new SqliteConnection("Data Source=" + nuevo + ";Version=3"))
            {
                c.Open();
                using (var k = c.CreateCommand()) { k.CommandText = script; k.ExecuteNonQuery(); }
            }
            File.Move(nuevo, ruta);
        }

        public Table<MIG_Migracion> MIG_Migracions => GetTable<MIG_Migracion>();
        public Table<PLA_Zona> PLA_Zonas => GetTable<PLA_Zona>();
        public Table<PLA_Plaza> PLA_Plazas => GetTable<PLA_Plaza>();
        public Table<PLA_TipoZona> PLA_TipoZonas => GetTable<PLA_TipoZona>();
        public Table<PLA_AsignacionPlaza> PLA_AsignacionPlazas => GetTable<PLA_AsignacionPlaza>();
        public Table<PAC_Persona> PAC_Personas => GetTable<PAC_Persona>();
        public Table<PAC_Direccion> PAC_Direccions => GetTable<PAC_Direccion>();
        public Table<PAC_Imagen> PAC_Imagens => GetTable<PAC_Imagen>();
        public Table<PAC_Provincia> PAC_Provincias => GetTable<PAC_Provincia>();
        public Table<PAC_TipoDocumento> PAC_TipoDocumentos => GetTable<PAC_TipoDocumento>();
        public Table<PAC_TelefonosContactosCliente> PAC_TelefonosContactosClientes => GetTable<PAC_TelefonosContactosCliente>();
        public Table<CLI_Cliente> CLI_Clientes => GetTable<CLI_Cliente>();
        public Table<CLI_Contacto> CLI_Contactos => GetTable<CLI_Contacto>();
        public Table<CLI_Cliente_Contacto> CLI_Cliente_Contactos => GetTable<CLI_Cliente_Contacto>();
        public Table<CLI_SituacionCliente> CLI_SituacionClientes => GetTable<CLI_SituacionCliente>();
        public Table<CLI_TipoSituacionCliente> CLI_TipoSituacionClientes => GetTable<CLI_TipoSituacionCliente>();
        public Table<CLI_TipoMotivoSituacionCliente> CLI_TipoMotivoSituacionClientes => GetTable<CLI_TipoMotivoSituacionCliente>();
        public Table<CLI_Motivo_SituacionCliente> CLI_Motivo_SituacionClientes => GetTable<CLI_Motivo_SituacionCliente>();
        public Table<CLI_TipoRelacionContacto> CLI_TipoRelacionContactos => GetTable<CLI_TipoRelacionContacto>();
        public Table<TRA_Trabajador> TRA_Trabajadors => GetTable<TRA_Trabajador>();
        public Table<TRA_GrupoTrabajador> TRA_GrupoTrabajadors => GetTable<TRA_GrupoTrabajador>();
        public Table<PGT_Usuario> PGT_Usuarios => GetTable<PGT_Usuario>();
        public Table<PGT_Perfil> PGT_Perfils => GetTable<PGT_Perfil>();
        public Table<PGT_Usuario_Perfil> PGT_Usuario_Perfils => GetTable<PGT_Usuario_Perfil>();
        public Table<PGT_Servicio> PGT_Servicios => GetTable<PGT_Servicio>();
        public Table<ACC_Perfil> ACC_Perfils => GetTable<ACC_Perfil>();
        public Table<ACC_Persona> ACC_Personas => GetTable<ACC_Persona>();
        public Table<PREA_Perfil> PREA_Perfils => GetTable<PREA_Perfil>();
        public Table<VIR_Persona> VIR_Personas => GetTable<VIR_Persona>();
        public Table<KIM_Persona> KIM_Personas => GetTable<KIM_Persona>();
        public Table<VREC_Persona_Tarjeta> VREC_Persona_Tarjetas => GetTable<VREC_Persona_Tarjeta>();
        public Table<REC_Recurso> REC_Recursos => GetTable<REC_Recurso>();
        public Table<REC_TipoRecurso> REC_TipoRecursos => GetTable<REC_TipoRecurso>();
        public Table<REC_AsignacionRecurso> REC_AsignacionRecursos => GetTable<REC_AsignacionRecurso>();
        public Table<REC_Incidencia> REC_Incidencias => GetTable<REC_Incidencia>();
        public Table<SBA_Aviso> SBA_Avisos => GetTable<SBA_Aviso>();
        public Table<SBA_DisparoAviso> SBA_DisparoAvisos => GetTable<SBA_DisparoAviso>();
        public Table<SBA_AccionRealizada> SBA_AccionRealizadas => GetTable<SBA_AccionRealizada>();
        public Table<SBA_TipoAccion> SBA_TipoAccions => GetTable<SBA_TipoAccion>();
        public Table<SBA_TipoMotivoAccion> SBA_TipoMotivoAccions => GetTable<SBA_TipoMotivoAccion>();
        public Table<SBA_TipoMotivoAccionParam> SBA_TipoMotivoAccionParams => GetTable<SBA_TipoMotivoAccionParam>();
        public Table<SBA_TipoMotivoAccionParam_ListaValore> SBA_TipoMotivoAccionParam_ListaValores => GetTable<SBA_TipoMotivoAccionParam_ListaValore>();
        public Table<SBA_TipoMotivoAccion_TipoTrabajador> SBA_TipoMotivoAccion_TipoTrabajadors => GetTable<SBA_TipoMotivoAccion_TipoTrabajador>();
        public Table<SBA_PersonalEnHabitacion> SBA_PersonalEnHabitacions => GetTable<SBA_PersonalEnHabitacion>();
        public Table<VPLA_ClienteZona> VPLA_ClienteZonas => GetTable<VPLA_ClienteZona>();
        public Table<VSBA_AvisoDisparado> VSBA_AvisoDisparados => GetTable<VSBA_AvisoDisparado>();

        // PLA_LeerClientesEnZona: clientes con plaza vigente en la zona o en cualquiera de sus subzonas.
        public ISingleResult<PLA_LeerClientesEnZonaResult> PLA_LeerClientesEnZona(int? idZona)
        {
            return new ResultadoUnico<PLA_LeerClientesEnZonaResult>(ExecuteQuery<PLA_LeerClientesEnZonaResult>(
                "WITH RECURSIVE h(ID) AS (SELECT {0} UNION SELECT z.ID FROM PLA_Zona z JOIN h ON z.IDPadre = h.ID) " +
                "SELECT DISTINCT v.IDCliente AS IDCliente FROM VPLA_ClienteZona v JOIN h ON h.ID = v.IDZona", idZona).ToList());
        }

        // PLA_LeerZonasHijas: todas las zonas que cuelgan de la zona (hijas, nietas...).
        public ISingleResult<PLA_LeerZonasHijasResult> PLA_LeerZonasHijas(int? idZona)
        {
            return new ResultadoUnico<PLA_LeerZonasHijasResult>(ExecuteQuery<PLA_LeerZonasHijasResult>(
                "WITH RECURSIVE h(ID) AS (SELECT ID FROM PLA_Zona WHERE IDPadre = {0} UNION SELECT z.ID FROM PLA_Zona z JOIN h ON z.IDPadre = h.ID) " +
                "SELECT ID AS IDZona FROM h", idZona).ToList());
        }

        // SBA_TiempoDePersonalEnHabitacion: tiempo total (hh:mm:ss) que el personal estuvo en la habitación
        // por ese disparo de aviso; una estancia sin salida cuenta hasta ahora.
        public string SBA_TiempoDePersonalEnHabitacion(int? idDisparoAviso)
        {
            DateTime ahora = DateTime.Now;
            var total = TimeSpan.FromTicks(SBA_PersonalEnHabitacions.Where(x => x.IDDisparoAviso == idDisparoAviso)
                .Select(x => new { x.FechaEntrada, x.FechaSalida }).ToList()
                .Sum(x => ((x.FechaSalida ?? ahora) - x.FechaEntrada).Ticks));
            return string.Format("{0:00}:{1:00}:{2:00}", (int)total.TotalHours, total.Minutes, total.Seconds);
        }

        // REC_CrearNuevaIncidencia: deja pendiente una incidencia nueva; quien llama hace SubmitChanges.
        public void REC_CrearNuevaIncidencia(DateTime? fecha, int? idRecurso, int? idTipoIncidencia, string texto)
        {
            REC_Incidencias.InsertOnSubmit(new REC_Incidencia { Fecha = fecha ?? DateTime.Now, IDRecurso = idRecurso, IDTipoIncidencia = idTipoIncidencia ?? 0, Texto = texto });
        }

        // Descarta los cambios pendientes que no se pudieron guardar (inserciones, borrados y modificaciones)
        // y deja los objetos con los valores de la base de datos, para que el siguiente SubmitChanges no los repita.
        public void SolucionarConflictosBD()
        {
            ChangeConflicts.ResolveAll(RefreshMode.OverwriteCurrentValues);
            ChangeSet cambios = GetChangeSet();
            foreach (object o in cambios.Inserts) GetTable(o.GetType()).DeleteOnSubmit(o);
            foreach (object o in cambios.Deletes) GetTable(o.GetType()).InsertOnSubmit(o);
            if (cambios.Updates.Count > 0) Refresh(RefreshMode.OverwriteCurrentValues, cambios.Updates);
        }

        sealed class ResultadoUnico<T> : ISingleResult<T>
        {
            readonly List<T> filas;
            public ResultadoUnico(List<T> filas) { this.filas = filas; }
            public object ReturnValue => 0;
            public IEnumerator<T> GetEnumerator() => filas.GetEnumerator();
            IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
            public void Dispose() { }
        }
    }

    public partial class PLA_LeerClientesEnZonaResult { public int? IDCliente { get; set; } }
    public partial class PLA_LeerZonasHijasResult { public int? IDZona { get; set; } }
}

namespace BD.Enumerados.ModelosHelpnex.PAC
{
    // Valores = filas de PAC_TipoDocumento.
    public partial class PAC_TipoDocumento { public enum TipoDocumentoTabla { NIF = 1, Pasaporte = 4 } }
}
