/*
 * Reads a source SQL Server database through one shared connection and turns its rows into
 * migrable objects: clients with their current place, contacts, relation types, rooms with their
 * beds, extension terminals, client situations and their reasons, and workers. The outer class
 * owns the static connection, and Conectar must succeed before the reading getters run, because
 * they throw when it is null. The reading getters each open a reader and map rows by column
 * position into entities wrapped in ObjetoMigrable subclasses. They close that reader before
 * issuing another command on the same connection. ActualizarIDCamas afterwards rewrites bed
 * migration records in the target data context so they hold source room IDs. The migrators for
 * tasks, plans, action reasons and worker groups only log a notice and return an empty list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;

using InterfazBD;
using PAComun.Clases.ServicioMigracion;
using BD;
using PAComun.Clases.Recursos;
using PAComun.SistemaAvisos;
using static PAComun.ConfiguracionRecursosXML.Terminal;


namespace Servicio_Migracion
{
    /// <summary>
    /// Migrator that reads the source through direct SQL queries; its nested classes override the
    /// base readers and all of them share the static Conexion declared here.
    /// </summary>
    public class MigradorResiPlusBD : MigradorResiPlusBase
    {
        #region Propiedades
        public override TipoMigracion GetTipoMigrador
        {
            get
            {
                return TipoMigracion.ResiPlusBD;
            }
        }
        #endregion

        #region Propiedades privadas
        /// <summary>
        /// Static so that the nested migrator classes reach the same connection without holding an
        /// instance of the outer class; Conectar replaces it, and it is left null whenever opening
        /// fails.
        /// </summary>
        protected static SqlConnection Conexion { get; set; }
        #endregion

        #region Propiedades protegidas
        /// <summary>
        /// True only when a connection object exists and its state is Open; after a failed Conectar
        /// the reference is null, so this reads as false.
        /// </summary>
        protected override Boolean ConexionEstablecida
        {
            get
            {
                if (Conexion == null)
                    return false;
                else
                    return Conexion.State == System.Data.ConnectionState.Open;
            }
        }
        #endregion

        #region Metodos
        /// <summary>
        /// Builds a fresh connection from Configuracion and opens it. Server, database and user
        /// must be non-empty or an exception is raised, but the catch below handles it; the
        /// password may be empty. No error leaves this method: on any failure Conexion ends up
        /// null, and callers find out only through ConexionEstablecida or the null checks in the
        /// getters.
        /// </summary>
        public override void Conectar()
        {
            // A previous connection that is not Open is closed before being replaced; an Open one
            // is not closed here, and its reference is simply overwritten by the assignment below.
            if ((Conexion != null) && (Conexion.State != System.Data.ConnectionState.Open))
                Conexion.Close();

            try
            {
                if (String.IsNullOrEmpty(Configuracion.ServidorBD) ||
                    String.IsNullOrEmpty(Configuracion.BaseDatos) ||
                    String.IsNullOrEmpty(Configuracion.UsuarioBD))
                    throw new Exception(global::Servicio_Migracion.Properties.Resources.LosParámetrosDeConexiónALaBDDeResiPlusNoSonCorrectos);

                Conexion = new SqlConnection(GestionBD.CrearCadenaConexion(Configuracion.ServidorBD,
                    Configuracion.BaseDatos,
                    Configuracion.UsuarioBD,
                    Configuracion.PasswordBD));
                Conexion.Open();
            }
            catch (Exception)
            {
                // Closes a half-built connection and clears the reference, so later null checks
                // and ConexionEstablecida treat the source as unavailable.
                if ((Conexion != null) && (Conexion.State != System.Data.ConnectionState.Open))
                    Conexion.Close();
                Conexion = null;
            }
        }

        /// <summary>
        /// Closes the shared connection but keeps the reference, so ConexionEstablecida turns false
        /// while Conexion itself stays non-null.
        /// </summary>
        public override void Desconectar()
        {
            if (Conexion != null)
                Conexion.Close();
        }

        /// <summary>
        /// Rewrites the Objeto of each bed migration record in dc so that it holds a source room ID
        /// instead of a room-bed ID. Returns true when there are no bed records or the pass
        /// completes, and false when reading HabitacionesCamas fails. Throws when bed records exist
        /// but the connection is not open. It only edits entities tracked by dc and does not submit
        /// them.
        /// </summary>
        public override Boolean ActualizarIDCamas(BDDataContext dc)
        {
            //Como en ResiPLus podemos tener personas asignadas a las CAMAS con valor -999 ahora necesitamos reasignarles a que estén asignados a las habitaciones
            //opción 1: 
            //los camas que tienen el idCama de ResiPlus a -999 puede ser que estén repetidos por eso al ser únicos los identificadores  Qualeto en la tabla de migración se añade un -ini del la habitación 
            //con lo que si se hace una búsquiedas del id que tiene la cama queremos updatear no se encontrará lógicamente esa búsqueda porque es único y tenemos otros valores repetidos
            //Opción escogida 2: 
            //- 1º HACER UNA CONSULTA A RESI PLUS y guardarlo (query resultados = "select idCama, idhabitacion from HabitacionCamas"
            //- 2º para cada item en la lista de migración Que tenga id sea un numero no iní -->  buscar en los resultados = resultados.FirstOrDefault(x=>x.IDCamaR+ == mig.Target);
            //- 3º update  el item en la tabla de migración con miOlista.Target = -- ID HABITACIÓN ASOCIADA
            ObjetoMigrableCama omc = new ObjetoMigrableCama();
            // These instances are used only for their TablaMigracion names, which select the bed
            // records and the room records in MIG_Migracions.
            ObjetoMigrableHabitacion omh = new ObjetoMigrableHabitacion();
            // In-memory copy of HabitacionesCamas; an entry is removed once it is matched, so no
            // entry is handed to two migration records.
            List<ActualizacionIdCama> listaActualizacionIdCama = new List<ActualizacionIdCama>();

            List<MIG_Migracion> listaMigracionCamas = (from x in dc.MIG_Migracions where x.Tabla == omc.TablaMigracion select x).ToList();

            // With no bed records there is nothing to rewrite, and in that case the connection is
            // not even checked.
            if (listaMigracionCamas.Count == 0)
                return true;

            if (!ConexionEstablecida)
                throw new Exception("La conexión es null");

            // Each row links a room-bed ID to its room and its bed. The whole table is loaded
            // before the matching loop, so no source query runs while dc is being edited.
            using (SqlCommand command = new SqlCommand("SELECT IDHabitacionCama, IDHabitacion, IDCama FROM HabitacionesCamas order by IDHabitacion, IDCama", Conexion))
            using (SqlDataReader reader = command.ExecuteReader())
            {

                try
                {

                    // A row whose columns cannot be cast to Int32, such as one with a NULL, makes
                    // the method return false at once; the using block then disposes the reader.
                    if (reader.HasRows)
                        while (reader.Read())
                            try
                            {
                                ActualizacionIdCama registroLeido = new ActualizacionIdCama();
                                registroLeido.IdHabitacionCama = (int)reader[0];
                                registroLeido.IdHabitacion = (int)reader[1];
                                registroLeido.IdCama = (int)reader[2];
                                listaActualizacionIdCama.Add(registroLeido);
                            }
                            catch
                            {
                                return false;
                            }

                    reader.Close();
                }
                catch
                {
                    reader.Close();
                    return false;
                }
                // Direct path, for example: a record with Objeto "7" and a row (IdHabitacionCama
                // 7, IdHabitacion 3, IdCama 12) becomes Objeto "3", and that row leaves the list.
                // The match compares Objeto with the decimal text of IdHabitacionCama.
                foreach (MIG_Migracion itemMigrado in listaMigracionCamas)
                {
                    ActualizacionIdCama elemento = listaActualizacionIdCama.FirstOrDefault(x => itemMigrado.Objeto == x.IdHabitacionCama.ToString());

                    if (elemento != null)
                    {
                        itemMigrado.Objeto = elemento.IdHabitacion.ToString();
                        listaActualizacionIdCama.Remove(elemento);
                    }
                    else
                    {
                        // Fallback for records with no direct match. The bed's target zone is
                        // found by IDQualeto, and its parent zone is taken as the room. That
                        // room's own migration record then supplies the source room ID through its
                        // Objeto.
                        MIG_Migracion habMig = null;
                        // The null-conditional gives null when the zone is missing or has no
                        // parent, and in that case the fallback is skipped.
                        PLA_Zona habHN = dc.PLA_Zonas.FirstOrDefault(x => x.ID == itemMigrado.IDQualeto)?.IDPadrePLA_Zona;
                        if (habHN != null)
                            habMig = dc.MIG_Migracions.FirstOrDefault(x => x.Tabla == omh.TablaMigracion && x.IDQualeto == habHN.ID);

                        // The room is matched by comparing IdHabitacion as text with
                        // habMig.Objeto, and only entries still left in the list can be taken.
                        if (habMig != null)
                        {
                            //buscar el id de la cama que es -999
                            elemento = listaActualizacionIdCama.FirstOrDefault(x => x.IdHabitacion.ToString() == habMig.Objeto && x.IdCama == -999);

                            if (elemento != null)
                            {
                                // The Objeto takes the IdHabitacion of the matched entry. The
                                // entry is removed, so only one bed row per room can take it.
                                itemMigrado.Objeto = elemento.IdHabitacion.ToString();
                                listaActualizacionIdCama.Remove(elemento);
                            }
                        }
                    }
                }
            }

            // Reached after every bed record has been tried; a record matched by neither path
            // keeps its old Objeto.
            return true;
        }

        /// <summary>
        /// Does nothing in this migrator; no finished scheduled task is written back to the source
        /// database.
        /// </summary>
        public override void ExportarTareaProgramadaFinalizada(SAAviso aviso, SADisparoAviso disparo)
        {
        }

        /// <summary>
        /// Does nothing in this migrator; no finished unscheduled task is written back to the
        /// source database.
        /// </summary>
        public override void ExportarTareaNoProgramadaFinalizada(SAAviso aviso, SADisparoAviso disparo)
        {
        }

        /// <summary>
        /// Does nothing in this migrator; no finished alarm is written back to the source database.
        /// </summary>
        public override void ExportaAlarmaFinalizada(SAAviso aviso, SADisparoAviso disparo)
        {
        }
        #endregion

        #region Clases

        /// <summary>
        /// One HabitacionesCamas row as read by ActualizarIDCamas; the three IDs come straight from
        /// the query's columns, in order.
        /// </summary>
        public class ActualizacionIdCama
        {
            public Int32 IdHabitacionCama { get; set; }
            public Int32 IdHabitacion { get; set; }
            public Int32 IdCama { get; set; }
        }

        /// <summary>
        /// Migra los clientes de residplus
        /// </summary>
        public new class MigradorClientesResiPlusBD
            : MigradorResiPlusBase.MigradorClientesResiPlus
        {
            #region Propiedades publicas
            /// <summary>
            /// Reads every row of Residentes, including those marked Baja, which are kept with
            /// Activo false. When MigrarZonas is set, each client then gets its current place from
            /// AsignacionActual. A mapping failure is rethrown wrapped in mensaje, which names the
            /// client whose row was being read.
            /// </summary>
            public override List<ObjetoMigrable> ListaObjetosAMigrar
            {
                get
                {
                    if (Conexion == null) throw new Exception("Lectura de clientes: La conexión es null");


                    List<ObjetoMigrable> retorno = new List<ObjetoMigrable>();
                    // Columns are read by position, so this SELECT list must match the indexes
                    // below: 0 ID, 1-3 short name and surnames, 4 document type, 5 document, 6
                    // notes, 7 social security number, 8 full name, 9 Baja.
                    using (SqlCommand command = new SqlCommand("SELECT r.IDResidente, r.NombreCorto, r.Apellido1, r.Apellido2, r.IdTipoDocumento, r.DNI, r.Observaciones, r.NumeroSeguridadSocial, r.Nombre, r.Baja FROM Residentes r", Conexion))
                    using (SqlDataReader reader = command.ExecuteReader())
                    {
                        if (reader == null)
                            throw new Exception("Lectura de clientes: El reader es null");

                        String mensaje = "";
                        try
                        {
                            // idActual and nombreActual feed only mensaje, so that an error names
                            // the client being mapped.
                            Int32 idActual = -1;
                            String nombreActual = "";
                            if (reader.HasRows)
                                while (reader.Read())
                                {
                                    idActual = (Int32)reader[0];
                                    nombreActual = reader[1].ToString() + " " + reader[2].ToString() + " " + reader[3].ToString();
                                    mensaje = String.Format("Error leyendo info del cliente {0}: {1}", idActual, nombreActual);
                                    // Nombre comes from NombreCorto, and Observaciones is filled
                                    // only when MigrarObservacionesClientes is set. An empty
                                    // CLI_Cliente is attached so that a place assignment can be
                                    // added to it later.
                                    PAC_Persona elemento = new PAC_Persona()
                                    {
                                        ID = (Int32)reader[0],
                                        Nombre = reader[1].ToString(),
                                        Apellido1 = reader[2].ToString(),
                                        Apellido2 = reader[3].ToString(),
                                        Documento = PAC_Persona.NormalizarDocumento(reader[5].ToString()),
                                        Observaciones = Configuracion.MigrarObservacionesClientes ? reader[6].ToString() : "",
                                        NSS = reader[7].ToString(),
                                        Activo = !(Boolean)reader[9],
                                        CLI_Cliente = new CLI_Cliente()
                                    };

                                    // When the short name and both surnames are empty, the full
                                    // Nombre column is spread over the three fields in
                                    // 50-character slices. For example, 120 characters give Nombre
                                    // characters 0-49, Apellido1 characters 50-99 and Apellido2
                                    // the last 20. Anything past 150 characters is dropped, and a
                                    // 30-character name goes wholly into Nombre.
                                    if ((String.IsNullOrEmpty(elemento.Nombre)) &&
                                        (String.IsNullOrEmpty(elemento.Apellido1)) &&
                                        (String.IsNullOrEmpty(elemento.Apellido2)))
                                    {
                                        String nombreCompleto = reader[8].ToString();
                                        if (!String.IsNullOrEmpty(nombreCompleto))
                                        {
                                            if (nombreCompleto.Length > 50)
                                            {
                                                elemento.Nombre = nombreCompleto.Substring(0, 50);
                                                nombreCompleto = nombreCompleto.Substring(50);
                                                if (nombreCompleto.Length > 50)
                                                {
                                                    elemento.Apellido1 = nombreCompleto.Substring(0, 50);
                                                    nombreCompleto = nombreCompleto.Substring(50);
                                                    if (nombreCompleto.Length > 50)
                                                        elemento.Apellido2 = nombreCompleto.Substring(0, 50);
                                                    else
                                                        elemento.Apellido2 = nombreCompleto;
                                                }
                                                else
                                                    elemento.Apellido1 = nombreCompleto;
                                            }
                                            else
                                                elemento.Nombre = nombreCompleto;
                                        }
                                    }

                                    // A missing or zero document type defaults to 1; otherwise the
                                    // value is read as Int16, so the column has to be a SMALLINT
                                    // for the cast to work.
                                    if ((reader[4] == null) || (reader[4] == DBNull.Value) || ((Int16)reader[4]) == 0)
                                        elemento.IDTipoDocumento = 1;
                                    else
                                        elemento.IDTipoDocumento = (Int16)reader[4];

                                    ObjetoMigrableClienteResiPlus objetoMigrable = new ObjetoMigrableClienteResiPlus() { ObjetoAMigrar = elemento };

                                    retorno.Add(objetoMigrable);
                                }
                            // The reader is closed before AsignacionActual runs, because that
                            // method executes another command on the same connection while this
                            // reader is still inside its using block.
                            reader.Close();

                            // MigrarZonas comes from the base migrator; when it is off no
                            // assignment is read and each CLI_Cliente stays without places.
                            if (MigrarZonas)
                                foreach (ObjetoMigrable om in retorno)
                                {
                                    if (om is ObjetoMigrableClienteResiPlus)
                                    {
                                        PAC_Persona cliente = (PAC_Persona)om.ObjetoAMigrar;

                                        mensaje = String.Format("Error leyendo asignación actual del cliente con IDR+ {0}", cliente.ID);
                                        // Runs one query per client; a null result means there is
                                        // no usable current assignment and leaves the client
                                        // without a place.
                                        PLA_AsignacionPlaza asignacionCliente = AsignacionActual(cliente.ID);

                                        if (asignacionCliente != null)
                                            cliente.CLI_Cliente.PLA_AsignacionPlazas.Add(asignacionCliente);
                                    }
                                }

                            return retorno;
                        }
                        catch (Exception e)
                        {
                            // The new exception carries the last mensaje as its text and the
                            // original error as InnerException.
                            reader.Close();
                            throw new Exception(mensaje, e);
                        }
                    }
                }
            }
            #endregion

            #region Metodos privados
            /// <summary>
            /// Returns the client's current place, or null in these cases: there is no connection,
            /// there is no qualifying history row, the room is -999, or a read or a cast fails. The
            /// query keeps history rows dated before now whose room equals the resident's present
            /// room and whose resident is not Baja, newest first.
            /// </summary>
            private static PLA_AsignacionPlaza AsignacionActual(Int32 idResidente)
            {
                if (Conexion == null)
                    return null;

                PLA_AsignacionPlaza retorno = null;
                using (SqlCommand command = new SqlCommand(@"SELECT HH.IDHistoriaHabitacion, HH.Fecha, HH.IDCama, HH.Observaciones, HH.IDHabitacion, hc.IDHabitacionCama FROM HistoriaHabitaciones HH LEFT JOIN HabitacionesCamas hc ON hh.idcama = hc.IDCama and hh.IDHabitacion =hc.IDHabitacion INNER JOIN Residentes R ON HH.IDResidente=R.IDResidente AND HH.IDHabitacion=R.IDHabitacion WHERE  HH.IDResidente = @idResidente AND R.Baja=0 and fecha < GETDATE() ORDER BY fecha DESC ", Conexion))
                {
                    command.Parameters.AddWithValue("@idResidente", idResidente);
                    using (SqlDataReader reader = command.ExecuteReader())
                    {
                        try
                        {
                            // Only the newest qualifying row is read; when it is skipped, older
                            // history is not looked at.
                            if (reader.HasRows)
                                if (reader.Read())
                                    if ((Int32)reader[4] != -999)
                                    {
                                        // The assignment starts at the history date and covers
                                        // every weekday; IDCliente is the source resident ID.
                                        retorno = new PLA_AsignacionPlaza()
                                        {
                                            IDCliente = (Int32?)idResidente,
                                            FechaInicio = (DateTime)reader[1],
                                            Lunes = true,
                                            Martes = true,
                                            Miercoles = true,
                                            Jueves = true,
                                            Viernes = true,
                                            Sabado = true,
                                            Domingo = true,
                                            Observaciones = reader[3].ToString()
                                        };
                                        // For a room with no bed, the place ID is 100000 plus the
                                        // room ID, for example 100042 for room 42, which equals
                                        // the ID that MigradorHabitacionesResiPlusBD gives the
                                        // first extra bed it creates for that room. Otherwise the
                                        // place is IDHabitacionCama from the left join; a missing
                                        // join row is DBNull, its cast throws, and the result ends
                                        // as null.
                                        if ((Int32)reader[2] == -999)   //habitación sin cama
                                            retorno.IDPlaza = 100000 + (Int32)reader[4];
                                        else
                                            retorno.IDPlaza = (Int32)reader[5];
                                    }
                            reader.Close();
                            return retorno;
                        }
                        catch (Exception)
                        {
                            // Any failure, including a failed cast, is swallowed and yields no
                            // assignment instead of stopping the client read.
                            reader.Close();
                            return null;
                        }
                    }
                }
            }
            #endregion
        }

        /// <summary>
        /// Migra los contactos de residplus
        /// </summary>
        public new class MigradorContactosResiPlusBD
            : MigradorResiPlusBase.MigradorContactosResiPlus
        {
            #region Propiedades publicas
            /// <summary>
            /// Reads every Familiares row into a PAC_Persona that keeps the whole name in Nombre.
            /// The resident ID and relation ID are stored beside it in the migrable object so the
            /// link can be built from them. A mapping error is rethrown wrapped in mensaje, which
            /// names the contact and resident being read.
            /// </summary>
            public override List<ObjetoMigrable> ListaObjetosAMigrar
            {
                get
                {
                    if (Conexion == null)
                        throw new Exception("Lectura de contactos: La conexión es null");

                    List<ObjetoMigrable> retorno = new List<ObjetoMigrable>();
                    // Columns by position: 0 contact ID, 1 resident ID, 2 relation ID, 3 name, 4
                    // NIF, 5 notes.
                    using (SqlCommand command = new SqlCommand("SELECT IDFamiliar, IDResidente, IDParentesco, Nombre, NIF, Observaciones " +
                        "FROM Familiares "
                        , Conexion))
                    using (SqlDataReader reader = command.ExecuteReader())
                    {
                        if (reader == null)
                            throw new Exception("Lectura de contactos: El reader es null");

                        String mensaje = "";
                        try
                        {
                            if (reader.HasRows)
                                while (reader.Read())
                                {
                                    mensaje = String.Format("Error leyendo el contacto ({0}) {1} asociado al residente con IDR+ {2}", (Int32)reader[0], reader[3].ToString(), (Int32)reader[1]);
                                    PAC_Persona elemento = new PAC_Persona()
                                    {
                                        ID = (Int32)reader[0],
                                        Nombre = reader[3].ToString(),
                                        Documento = PAC_Persona.NormalizarDocumento(reader[4].ToString()),
                                        Observaciones = reader[5].ToString()
                                    };

                                    // A NULL IDResidente or IDParentesco fails the Int32 cast and
                                    // aborts the whole read.
                                    Int32 idCliente = (Int32)reader[1];
                                    Int32 idRelacion = (Int32)reader[2];

                                    ObjetoMigrableContactoResiPlus objetoMigrable = new ObjetoMigrableContactoResiPlus() { ObjetoAMigrar = elemento, IdRelacion = idRelacion, IdResidente = idCliente };

                                    retorno.Add(objetoMigrable);
                                }
                            reader.Close();

                            return retorno;
                        }
                        catch (Exception e)
                        {
                            reader.Close();
                            throw new Exception(mensaje, e);
                        }
                    }
                }
            }
            #endregion
        }

        /// <summary>
        /// Migra las extensiones de residplus
        /// </summary>
        public new class MigradorExtensionesResiPlusBD
            : MigradorResiPlusBase.MigradorExtensionesResiPlus
        {
            #region Propiedades públicas
            /// <summary>
            /// Builds one terminal resource per room from the extensions linked to it. Rows arrive
            /// ordered by room, and only the first row of each room is used; later rows of that
            /// room are skipped. Reader errors are rethrown unchanged.
            /// </summary>
            public override List<ObjetoMigrable> ListaObjetosAMigrar
            {
                get
                {
                    if (Conexion == null)
                        throw new Exception("Lectura de extensiones: La conexión es null");

                    List<ObjetoMigrable> retorno = new List<ObjetoMigrable>();
                    // The joins are inner joins, so rooms with no extension and extensions with no
                    // room are not returned; the ORDER BY on IDHabitacion is what makes the
                    // per-room grouping below work.
                    using (SqlCommand command = new SqlCommand("SELECT e.IDExtension, e.Extension, h.IDHabitacion, h.Codigo FROM Extensiones e, HabitacionesExtensiones he, Habitaciones h WHERE he.IDExtension = e.IDExtension AND h.IDHabitacion = he.IDHabitacion ORDER BY h.IDHabitacion ", Conexion))
                    using (SqlDataReader reader = command.ExecuteReader())
                    {
                        if (reader == null)
                            throw new Exception("Lectura de extensiones: El reader es null");

                        // Room of the last processed row, starting at -1.
                        int habActual = -1;
                        try
                        {
                            if (reader.HasRows)
                            {
                                // Terminal names already created; it is used only for terminal
                                // type 0, to avoid two resources with the same name.
                                List<string> habCreadas = new List<string>();

                                while (reader.Read())
                                {
                                    if ((Int32)reader[2] != habActual)
                                    {
                                        habActual = (Int32)reader[2];
                                        String mensaje = String.Format("Error leyendo las extensiones de la habitación {0}", habActual);
                                        REC_Recurso elemento = new REC_Recurso();

                                        String extensionOCodigo;
                                        // A numeric Extension is used as the terminal name, and
                                        // otherwise the room Codigo is used. For example, "205"
                                        // stays "205", while a non-numeric extension falls back to
                                        // the code of its room.
                                        if (Int32.TryParse(reader[1].ToString(), out Int32 ext))
                                            extensionOCodigo = reader[1].ToString();
                                        else
                                            extensionOCodigo = reader[3].ToString();

                                        // Type 0 creates a SensorPIR terminal and skips a name
                                        // already created. A skipped row has already updated
                                        // habActual, so the remaining rows of that room are
                                        // skipped as well.
                                        if (Configuracion.IDTipoTerminal == 0)//si terminal Castel
                                        {
                                            if (habCreadas.Contains(extensionOCodigo)) continue;

                                            habCreadas.Add(extensionOCodigo);
                                            elemento = CreacionRecursos.CrearRecursoTerminal(extensionOCodigo, TipoModeloTerminal.SensorPIR, false);
                                            // ID and IDZona hold source IDs: the extension's ID
                                            // and the ID of its room.
                                            elemento.ID = (Int32)reader[0];
                                            elemento.IDZona = (Int32)reader[2];
                                        }
                                        else if (Configuracion.IDTipoTerminal == 1)//si terminal qualeto
                                        {
                                            // Types 1 and 2 pass the name with the first four
                                            // arguments empty, through CrearRecursoTerminalIP and
                                            // CrearRecursoTerminalConPantalla respectively;
                                            // neither path checks for repeated names.
                                            elemento = CreacionRecursos.CrearRecursoTerminalIP("", "", "", "", extensionOCodigo, true);
                                            elemento.ID = (Int32)reader[0];
                                            elemento.IDZona = (Int32)reader[2];
                                        }
                                        else if (Configuracion.IDTipoTerminal == 2)//si terminal qualeto Pantalla
                                        {
                                            elemento = CreacionRecursos.CrearRecursoTerminalConPantalla("", "", "", "", extensionOCodigo, true);
                                            elemento.ID = (Int32)reader[0];
                                            elemento.IDZona = (Int32)reader[2];
                                        }


                                        // For any other IDTipoTerminal, the blank REC_Recurso
                                        // created above is wrapped and added without an ID or a
                                        // zone.
                                        ObjetoMigrableTerminal objetoMigrable = new ObjetoMigrableTerminal() { ObjetoAMigrar = elemento };

                                        retorno.Add(objetoMigrable);
                                    }
                                }
                            }
                            reader.Close();

                            return retorno;
                        }
                        catch
                        {
                            reader.Close();
                            throw;
                        }
                    }
                }
            }
            #endregion
        }

        /// <summary>
        /// Migra las habitaciones de residplus
        /// </summary>
        public new class MigradorHabitacionesResiPlusBD
            : MigradorResiPlusBase.MigradorHabitacionesResiPlus
        {
            #region Propiedades publicas
            /// <summary>
            /// Returns all rooms first and then the beds of every room. Each room gets parent 1 and
            /// its bed count from NumeroPlazas. Beds come from HabitacionesCamas, and when a room
            /// has fewer bed rows than places, made-up beds fill the gap. The room reader is
            /// disposed before the per-room bed queries run on the same connection.
            /// </summary>
            public override List<ObjetoMigrable> ListaObjetosAMigrar
            {
                get
                {
                    if (Conexion == null)
                        throw new Exception("Lectura de habitaciones: La conexión es null");

                    List<ObjetoMigrable> retorno = new List<ObjetoMigrable>();
                    // NumeroPlazas is read as Int16, so it has to be a SMALLINT column; a NULL
                    // there fails the cast and aborts the read.
                    using (SqlCommand command = new SqlCommand("SELECT IDHabitacion, Codigo, NumeroPlazas FROM Habitaciones", Conexion))
                    using (SqlDataReader reader = command.ExecuteReader())
                    {
                        if (reader == null)
                            throw new Exception("Lectura de habitacionex: El reader es null");

                        String mensaje = "";
                        try
                        {
                            if (reader.HasRows)
                                while (reader.Read())
                                {
                                    PLA_Zona elemento = new PLA_Zona()
                                    {
                                        ID = (Int32)reader[0],
                                        Nombre = reader[1].ToString()
                                    };
                                    mensaje = String.Format("Error leyendo habitación {0} con IDR+= {1}", elemento.Nombre, elemento.ID);

                                    // IDZonaHabitacion comes from the base migrator. IDPadre 1
                                    // puts every room under the same parent zone, and NCamas sets
                                    // how many extra beds the loop below may create.
                                    ObjetoMigrableHabitacion objetoMigrable = new ObjetoMigrableHabitacion()
                                    {
                                        IDTipoZona = IDZonaHabitacion,
                                        IDPadre = 1,
                                        NCamas = (Int16)reader[2],
                                        ObjetoAMigrar = elemento
                                    };

                                    retorno.Add(objetoMigrable);
                                }
                            reader.Close();

                        }
                        catch (Exception e)
                        {
                            reader.Close();
                            throw new Exception(mensaje, e);
                        }
                    }

                    #region MigrarCamas
                    //leemos primero las camas

                    List<ObjetoMigrable> camasGuardadas = new List<ObjetoMigrable>();
                    foreach (ObjetoMigrable om in retorno)
                    {
                        //camas
                        Int32 c = 0; //contador de camas por cada habitación
                        // c counts the real bed rows found for this room. At this point every
                        // entry in retorno is a room, so this cast holds.
                        ObjetoMigrableHabitacion oh = (ObjetoMigrableHabitacion)om;
                        String mensaje = "";

                        // Runs one query per room. The left join keeps bed rows with no Camas
                        // entry, whose NombreCama then reads as empty, and ordering by IDCama
                        // makes the generated numbers follow bed order.
                        using (SqlCommand command = new SqlCommand(@"SELECT hc.idHabitacionCama, hc.idHabitacion, hc.IDCama, h.Codigo, c.NombreCama FROM habitaciones h, HabitacionesCamas hc LEFT JOIN camas c ON c.idCama = hc.IDCama WHERE h.IDHabitacion = hc.IDHabitacion AND hc.idhabitacion = @idHabitacion ORDER BY IDCama ", Conexion))
                        {
                            command.Parameters.AddWithValue("@idHabitacion", (Int32)oh.IDObjetoAMigrar);
                            using (SqlDataReader reader = command.ExecuteReader())
                            {
                                mensaje = "";
                                try
                                {
                                    if (reader.HasRows)
                                    {
                                        while (reader.Read())
                                        {
                                            // A bed with no name is called after the room code and
                                            // its position, for example "101 - CAMA 2" for the
                                            // second row of room 101; a bed named "Ventana"
                                            // becomes "101 - Ventana". Its ID is IDHabitacionCama.
                                            var zonaCama = new PLA_Zona
                                            {
                                                ID = (Int32)reader[0],
                                                Nombre = String.IsNullOrEmpty(reader[4].ToString()) ? reader[3].ToString() + " - CAMA " + (c + 1).ToString() : reader[3].ToString() + " - " + reader[4].ToString()
                                            };

                                            mensaje = String.Format("Error leyendo las cama {0} con IDR+={1} asociada la habitación {2}", zonaCama.Nombre, zonaCama.ID, (Int32)oh.IDObjetoAMigrar);
                                            // Each bed is parented to its room's source ID and
                                            // given the type IDZonaCama.
                                            ObjetoMigrableCama objetoMigrableCamaExistente = new ObjetoMigrableCama()
                                            {
                                                IDTipoZona = IDZonaCama,
                                                IDPadre = (Int32)oh.IDObjetoAMigrar,
                                                ObjetoAMigrar = zonaCama
                                            };

                                            camasGuardadas.Add(objetoMigrableCamaExistente);
                                            c++;
                                        }
                                    }
                                    reader.Close();
                                }
                                catch (Exception e)
                                {
                                    reader.Close();
                                    throw new Exception(mensaje, e);
                                }
                            }
                        }

                        // Extra beds are created only when NCamas exceeds the number of bed rows;
                        // when c is equal to or above NCamas, the loop does not run.
                        try
                        {
                            mensaje = String.Format("Error creando camas extra en la habitación {0}", (Int32)oh.IDObjetoAMigrar);

                            for (Int32 i = 0; i < (oh.NCamas - c); i++)
                            {
                                // IDs follow 100000 + i*10000 + room ID. For example, room 42 with
                                // 3 places and 1 bed row gets i = 0 and 1, giving IDs 100042 and
                                // 110042, named after the room with " - Cama 1" and " - Cama 2".
                                var zonaCama = new PLA_Zona
                                {
                                    ID = 100000 + (i * 10000) + (Int32)oh.IDObjetoAMigrar,
                                    Nombre = ((PLA_Zona)oh.ObjetoAMigrar).Nombre + " - Cama " + (i + 1).ToString()
                                };
                                // Names are made unique against every bed collected so far, across
                                // all rooms, by appending (1), (2) and so on. The comparison is
                                // case-sensitive: a real bed "101 - Cama 1" turns the first extra
                                // bed into "101 - Cama 1(1)", while "101 - CAMA 1" causes no
                                // clash.
                                String nuevoNombre = zonaCama.Nombre;
                                Int32 j = 1;
                                while (camasGuardadas.Select(x => ((PLA_Zona)x.ObjetoAMigrar).Nombre).Contains(nuevoNombre))
                                {
                                    nuevoNombre = zonaCama.Nombre + "(" + j.ToString() + ")";
                                    j++;
                                }
                                zonaCama.Nombre = nuevoNombre;

                                //creamos una cama de una habitación obviamente NO existente
                                ObjetoMigrableCama objetoMigrableCamaNueva = new ObjetoMigrableCama()
                                {
                                    IDTipoZona = IDZonaCama,
                                    IDPadre = (Int32)oh.IDObjetoAMigrar,
                                    ObjetoAMigrar = zonaCama
                                };

                                camasGuardadas.Add(objetoMigrableCamaNueva);
                            }

                        }
                        catch (Exception e)
                        {
                            // Wraps the failure with the ID of the room whose extra beds were
                            // being created.
                            throw new Exception(mensaje, e);
                        }
                    }

                    // Beds are appended only after all rooms, so every bed comes later in the list
                    // than its parent room.
                    retorno.AddRange(camasGuardadas);
                    #endregion

                    return retorno;
                }
            }
            #endregion
        }

        /// <summary>
        /// Migra los motivos de situación de clientes de residplus
        /// </summary>
        public new class MigradorMotivosSituacionClientesResiPlusBD
            : MigradorResiPlusBase.MigradorMotivosSituacionClientesResiPlus
        {
            #region Propiedades publicas
            /// <summary>
            /// Reads the situation change reasons, leaving out rows whose Estado is 99, and keeps
            /// Estado as the situation type each reason belongs to. Errors are rethrown unchanged.
            /// </summary>
            public override List<ObjetoMigrable> ListaObjetosAMigrar
            {
                get
                {
                    if (Conexion == null)
                        throw new Exception("Lectura de motivos de situación de cliente: La conexión es null");


                    List<ObjetoMigrable> retorno = new List<ObjetoMigrable>();
                    using (SqlCommand command = new SqlCommand("select IDMotivoCambioEvolucion, Estado, Motivo from MotivosCambioEvolucion WHERE estado != 99", Conexion))
                    using (SqlDataReader reader = command.ExecuteReader())
                    {
                        if (reader == null)
                            throw new Exception("Lectura de motivos de situación  de cliente: El reader es null");

                        String mensaje = "";
                        try
                        {
                            if (reader.HasRows)
                                while (reader.Read())
                                {

                                    mensaje = String.Format("Error leyendo el motivo de situación de cliente {0} con id {1}", reader[2]?.ToString() ?? "ERROR DETECTADO!!", (Int32)reader[0]);
                                    CLI_TipoMotivoSituacionCliente elemento = new CLI_TipoMotivoSituacionCliente()
                                    {
                                        ID = (Int32)reader[0],
                                        Nombre = reader[2].ToString()
                                    };

                                    // Estado is read as Int16, so it has to be a SMALLINT column
                                    // for this cast to work.
                                    ObjetoMigrableTipoMotivoSituacionClienteResiPlus objetoMigrable = new ObjetoMigrableTipoMotivoSituacionClienteResiPlus() { ObjetoAMigrar = elemento, IdTipoSituacionCliente = (Int16)reader[1] };

                                    retorno.Add(objetoMigrable);
                                }
                            reader.Close();

                            return retorno;
                        }
                        catch
                        {
                            reader.Close();
                            throw;
                        }
                    }
                }
            }
            #endregion
        }

        /// <summary>
        /// Migra las situaciones de clientes de residplus
        /// </summary>
        public new class MigradorSituacionClientesResiPlusBD
            : MigradorResiPlusBase.MigradorSituacionClientesResiPlus
        {
            #region Propiedades publicas
            /// <summary>
            /// Reads client situation records: only the latest record per resident when
            /// SoloSituacionActualCliente is set, or the full history otherwise. Both queries
            /// return the same first six columns in the same order, so one mapping serves both.
            /// Errors are rethrown unchanged.
            /// </summary>
            public override List<ObjetoMigrable> ListaObjetosAMigrar
            {
                get
                {
                    if (Conexion == null)
                        throw new Exception("La conexión es null");

                    String query;

                    // ROW_NUMBER numbers each resident's rows starting from the newest Fecha, and
                    // RN = 1 keeps one row per resident. A resident with rows on three different
                    // days yields only the newest; two rows sharing the newest date yield one of
                    // them, not both. The extra RN column is ignored because the reader uses
                    // indexes 0-5.
                    if (Configuracion.SoloSituacionActualCliente)
                        query = @"WITH SituacionesOrdenadas AS (
                                                           SELECT ERO.IDEvolucionResidenciaObservaci,
                                                                  ERO.IDResidente,
                                                                  ERO.Fecha,
                                                                  ERO.Observaciones,
                                                                  ERO.Estado,
                                                                  ERO.IDMotivoCambioEvolucion,
                                                                  ROW_NUMBER() OVER(PARTITION BY ERO.IDResidente 
                                                                                        ORDER BY ERO.Fecha DESC) AS RN
                                                                  FROM EvolucionResidenciaObservacion AS ERO)
                                                           SELECT SO.*
                                                           FROM SituacionesOrdenadas AS SO
                                                           WHERE SO.RN = 1";
                    else
                        query = "SELECT IDEvolucionResidenciaObservaci, IDResidente, Fecha, Observaciones, Estado, IDMotivoCambioEvolucion FROM EvolucionResidenciaObservacion ORDER BY IDResidente, Fecha";


                    List<ObjetoMigrable> retorno = new List<ObjetoMigrable>();
                    using (SqlCommand command = new SqlCommand(query, Conexion))
                    using (SqlDataReader reader = command.ExecuteReader())
                    {
                        try
                        {
                            if (reader.HasRows)
                                while (reader.Read())
                                {
                                    // Estado is a SMALLINT widened to Int32, and a NULL
                                    // IDMotivoCambioEvolucion becomes a null reason. NULLs in the
                                    // other typed columns fail their casts and abort the read.
                                    CLI_SituacionCliente elemento = new CLI_SituacionCliente()
                                    {
                                        ID = (Int32)reader[0],
                                        IDCliente = (Int32)reader[1],
                                        Fecha = (DateTime)reader[2],
                                        Observaciones = reader[3].ToString(),
                                        IDTipoSituacionCliente = (Int32)(Int16)reader[4],
                                        IDTipoMotivoSituacionCliente = reader[5] == DBNull.Value ? (Int32?)null : (Int32)reader[5]
                                    };

                                    ObjetoMigrableSituacionClienteResiPlus objetoMigrable = new ObjetoMigrableSituacionClienteResiPlus() { ObjetoAMigrar = elemento };

                                    retorno.Add(objetoMigrable);
                                }
                            reader.Close();

                            return retorno;
                        }
                        catch
                        {
                            reader.Close();
                            throw;
                        }
                    }
                }
            }
            #endregion
        }

        /// <summary>
        /// Migra los tipos de relacion de los contactos de residplus
        /// </summary>
        public new class MigradorTipoRelacionContactosResiPlusBD
            : MigradorResiPlusBase.MigradorTipoRelacionContactosResiPlus
        {
            #region Propiedades privadas
            /// <summary>
            /// Reads all of Parentescos and adds a fixed row with ID -999 named Desconocido, so
            /// that ID is among the relation types even when the table lacks it; UNION also drops
            /// duplicate rows.
            /// </summary>
            public override List<ObjetoMigrable> ListaObjetosAMigrar
            {
                get
                {
                    if (Conexion == null)
                        throw new Exception("La conexión es null");

                    List<ObjetoMigrable> retorno = new List<ObjetoMigrable>();
                    using (SqlCommand command = new SqlCommand("SELECT IDParentesco, Parentesco FROM Parentescos UNION SELECT -999, 'Desconocido' ", Conexion))
                    using (SqlDataReader reader = command.ExecuteReader())
                    {
                        try
                        {
                            if (reader.HasRows)
                                while (reader.Read())
                                {
                                    CLI_TipoRelacionContacto elemento = new CLI_TipoRelacionContacto()
                                    {
                                        ID = (Int32)reader[0],
                                        Nombre = reader[1].ToString()
                                    };

                                    ObjetoMigrableTipoRelacionContacto objetoMigrable = new ObjetoMigrableTipoRelacionContacto() { ObjetoAMigrar = elemento };

                                    retorno.Add(objetoMigrable);
                                }
                            reader.Close();

                            return retorno;
                        }
                        catch
                        {
                            reader.Close();
                            throw;
                        }
                    }
                }
            }
            #endregion
        }

        /// <summary>
        /// Migra los trabajadores de residplus
        /// </summary>
        public new class MigradorTrabajadoresResiPlusBD
            : MigradorResiPlusBase.MigradorTrabajadoresResiPlus
        {
            #region Propiedades publicas
            /// <summary>
            /// Reads all personnel; when the short name and both surnames are empty, they are
            /// filled by splitting the full Nombre with Migrador.DaNombre. Unless
            /// MigrarTrabajadoresBaja is set, the result is narrowed to workers with an
            /// EvolucionPersonal period that covers today.
            /// </summary>
            public override List<ObjetoMigrable> ListaObjetosAMigrar
            {
                get
                {
                    if (Conexion == null)
                        throw new Exception("La conexión es null");

                    List<ObjetoMigrable> retorno = new List<ObjetoMigrable>();
                    //obtenemos todos los trabajadores
                    using (SqlCommand command = new SqlCommand("SELECT p.IDPersonal, p.NombreCorto, p.Apellido1, p.Apellido2, p.DNI, p.Observaciones, p.NumeroSeguridadSocial, p.Nombre, p.Baja FROM personal p ", Conexion))
                    using (SqlDataReader reader = command.ExecuteReader())
                    {
                        try
                        {
                            if (reader.HasRows)
                                while (reader.Read())
                                {
                                    // Columns by position: 0 ID, 1-3 short name and surnames, 4
                                    // document, 5 notes, 6 social security number, 7 full name, 8
                                    // Baja; Activo is the inverse of Baja.
                                    PAC_Persona elemento = new PAC_Persona()
                                    {
                                        ID = (Int32)reader[0],
                                        Nombre = reader[1].ToString(),
                                        Apellido1 = reader[2].ToString(),
                                        Apellido2 = reader[3].ToString(),
                                        Documento = PAC_Persona.NormalizarDocumento(reader[4].ToString()),
                                        Observaciones = reader[5].ToString(),
                                        Activo = !(Boolean)reader[8],
                                        NSS = reader[6].ToString()
                                    };

                                    if ((String.IsNullOrEmpty(elemento.Nombre)) &&
                                        (String.IsNullOrEmpty(elemento.Apellido1)) &&
                                        (String.IsNullOrEmpty(elemento.Apellido2)))
                                    {
                                        //puede ocurrir que el campo nombre tenga de verdad el nombre y apellidos
                                        String nombreCompleto = reader[7].ToString();
                                        if (!String.IsNullOrEmpty(nombreCompleto))
                                        {
                                            // When DaNombre reports failure, only a log line is
                                            // written, and the out values it produced are still
                                            // assigned.
                                            if (!Migrador.DaNombre(nombreCompleto, out string nombre, out string apellido1, out string apellido2))
                                                EnviarMensajeLog("Error desmontando el nombre del trabajador: " + nombreCompleto);

                                            elemento.Nombre = nombre;
                                            elemento.Apellido1 = apellido1;
                                            elemento.Apellido2 = apellido2;
                                        }
                                    }

                                    ObjetoMigrableTrabajador objetoMigrable = new ObjetoMigrableTrabajador() { ObjetoAMigrar = elemento };

                                    retorno.Add(objetoMigrable);
                                }

                            // Closed here so the EvolucionPersonal query below can run on the same
                            // connection.
                            reader.Close();

                            // Matching workers are moved from retorno into bajas, so a worker with
                            // several current periods is added only once. Workers with no current
                            // period are dropped when retorno is cleared, and bajas becomes the
                            // result.
                            if (!Configuracion.MigrarTrabajadoresBaja)
                            //si no se migran los trabajadores de baja nos quedamos solo con los que están de alta
                            {
                                List<ObjetoMigrable> bajas = new List<ObjetoMigrable>();
                                // Uses SELECT * and reads the person ID at index 1, so it depends
                                // on the column order of EvolucionPersonal. A period counts when
                                // Alta is today or earlier and Baja is empty or today or later;
                                // Alta a month ago with no Baja qualifies, while Baja yesterday
                                // does not.
                                using (SqlCommand command2 = new SqlCommand("SELECT * from EvolucionPersonal where Alta <= cast(getdate() as date) and (Baja is null or baja >= cast(getdate() as date))", Conexion))
                                using (SqlDataReader reader2 = command2.ExecuteReader())
                                {
                                    if (reader2.HasRows)
                                        while (reader2.Read())
                                        {
                                            Int32 IDPersona = (Int32)reader2[1];

                                            ObjetoMigrableTrabajador elemento = (ObjetoMigrableTrabajador)retorno.FirstOrDefault(x => ((PAC_Persona)x.ObjetoAMigrar).ID == IDPersona);
                                            if (elemento != null)
                                            {
                                                bajas.Add(elemento);
                                                retorno.Remove(elemento);
                                            }
                                        }

                                    reader2.Close();

                                    retorno.Clear();
                                    return bajas;
                                }
                            }
                            else
                                return retorno;
                        }
                        catch
                        {
                            reader.Close();
                            throw;
                        }
                    }
                }
            }
            #endregion
        }

        /// <summary>
        /// Migra las tareas programadas automáticas de residplus
        /// </summary>
        public new class MigradorTareasAQualetoResiPlusBD
            : MigradorResiPlusBase.MigradorTareasAHelpnexResiPlus
        {
            #region Propiedades públicas
            /// <summary>
            /// Reads nothing: it logs a notice that these tasks need a migration based on a web
            /// service and returns an empty list.
            /// </summary>
            public override List<ObjetoMigrable> ListaObjetosAMigrar
            {
                get
                {
                    List<ObjetoMigrable> retorno = new List<ObjetoMigrable>();
                    EnviarMensajeLog("*** AVISO: no se puede leer tareas programadas manuales de ResiPlus si la migración no está basada en Web Service ***");
                    return retorno;
                }
            }
            #endregion
        }

        /// <summary>
        /// Migra los planes de tareas de residplus
        /// </summary>

        public new class MigradorPlanesResiPlusBD
            : MigradorResiPlusBase.MigradorPlanesResiPlus
        {
            #region Propiedades públicas
            /// <summary>
            /// Reads nothing: it logs a notice that task plans need a migration based on a web
            /// service and returns an empty list.
            /// </summary>
            public override List<ObjetoMigrable> ListaObjetosAMigrar
            {
                get
                {
                    List<ObjetoMigrable> retorno = new List<ObjetoMigrable>();
                    EnviarMensajeLog("*** AVISO: no se puede leer planes de tareas de ResiPlus si la migración no está basada en Web Service ***");
                    return retorno;
                }
            }
            #endregion
        }

        public new class MigradorTareasGuardadasResiPlusBD
            : MigradorResiPlusBase.MigradorTareasGuardadasResiPlus
        {
            #region Propiedades publicas
            /// <summary>
            /// Reads nothing: it logs a notice that completed tasks cannot be written without a
            /// migration based on a web service and returns an empty list.
            /// </summary>
            public override List<ObjetoMigrable> ListaObjetosAMigrar
            {
                get
                {
                    List<ObjetoMigrable> retorno = new List<ObjetoMigrable>();
                    EnviarMensajeLog("*** AVISO: no se puede escribir tareas realizadas en ResiPlus si la migración no está basada en Web Service ***");
                    return retorno;
                }
            }
            #endregion
        }

        public new class MigradorMotivosAccionResiPlusBD
            : MigradorResiPlusBase.MigradorMotivosAccionResiPlus
        {
            #region Propiedades públicas
            /// <summary>
            /// Reads nothing: it logs a notice that activity reasons need a migration based on a
            /// web service and returns an empty list.
            /// </summary>
            public override List<ObjetoMigrable> ListaObjetosAMigrar
            {
                get
                {
                    List<ObjetoMigrable> retorno = new List<ObjetoMigrable>();
                    EnviarMensajeLog("*** AVISO: no se puede leer motivos de actividades de ResiPlus si la migración no está basada en Web Service ***");
                    return retorno;
                }
            }
            #endregion
        }


        public new class MigradorTareasResiPlusBD
            : MigradorResiPlusBase.MigradorTareasResiPlus
        {
            #region Propiedades publicas
            /// <summary>
            /// Reads nothing: it logs a notice that completed activities cannot be written without
            /// a migration based on a web service and returns an empty list.
            /// </summary>
            public override List<ObjetoMigrable> ListaObjetosAMigrar
            {
                get
                {
                    List<ObjetoMigrable> retorno = new List<ObjetoMigrable>();
                    EnviarMensajeLog("*** AVISO: no se puede escribir actividades realizadas de Qualeto en ResiPlus si la migración no está basada en Web Service ***");
                    return retorno;
                }
            }
            #endregion
        }

        /// <summary>
        /// Migra los grupos trabajadores de residplus
        /// </summary>
        public new class MigradorGruposTrabajadoresResiPlusBD
            : MigradorResiPlusBase.MigradorGruposTrabajadoresResiPlus
        {
            #region Propiedades publicas
            /// <summary>
            /// Reads nothing: it logs a notice that worker groups need a migration based on a web
            /// service and returns an empty list.
            /// </summary>
            public override List<ObjetoMigrable> ListaObjetosAMigrar
            {
                get
                {
                    List<ObjetoMigrable> retorno = new List<ObjetoMigrable>();
                    EnviarMensajeLog("*** AVISO: no se puede migrar grupos de trabajadores si la migración no está basada en Web Service ***");
                    return retorno;
                }
            }
            #endregion
        }
        #endregion
    }
}
