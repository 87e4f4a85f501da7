/*
 * Reads staff members and care tasks from the ResiPlus web services over WCF and turns them into
 * migratable objects for Helpnex. The worker reader calls the staff service for active staff, and
 * for inactive staff too when configured, then maps each one to a PAC_Persona and calls the users
 * service once per worker to get its group. The task reader walks the distinct non-zero user ids
 * in the shared _ListaTrabajadoresActivos, fetches done and pending observation tasks in a date
 * window, refills the shared planned and manual task lists, filters the manual tasks by the
 * selected zones and builds SBA_Aviso tasks from them. Both readers depend on static session state
 * (_Autenticated, _DatabaseToConnect, _UserId, _SessionGuid), so authentication must happen before
 * either list is read. If the active-worker list is empty, no tasks are read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.ServiceModel.Description;
using System.Xml;

using BD;
using System.Globalization;
using PGNucleo;

// ----------------------------------
// Clase MigradorResiPlusWS
// ----------------------------------
namespace Servicio_Migracion
{
    public partial class MigradorResiPlusWS : MigradorResiPlusBase
    {
        // ----------------------------------
        // Clase MigradorTrabajadoresResiPlusWS
        // ----------------------------------
        public class MigradorTrabajadoresResiPlusWS : MigradorTrabajadoresResiPlus
        {
            /// <summary>
            /// Builds a new list on every get, so each read of this property makes fresh web
            /// service calls. Nothing is cached between reads.
            /// </summary>
            public override List<ObjetoMigrable> ListaObjetosAMigrar
            {
                get
                {
                    List<ObjetoMigrable> omTrabajadores = new List<ObjetoMigrable>();

                    // When the session is not authenticated, the getter throws the message at the
                    // else branch instead of returning an empty list.
                    if (MigradorResiPlusWS._Autenticated)
                    {
                        try
                        {
                            // ----------------------------------
                            // Llamadas Worker Service Staff
                            // ---------------------------------- 
                            EndpointAddress baseAddress = new EndpointAddress(MigradorObjetosMigrables.CadenaConexionWS + "StaffService.svc");
                            // This single binding is used for the staff client and again for every
                            // per-worker users client created further down.
                            BasicHttpBinding binding = new System.ServiceModel.BasicHttpBinding();
                            // The message, buffer and reader quota limits are raised to
                            // Int32.MaxValue so large staff responses are not rejected by the
                            // default WCF quotas.
                            binding.MaxBufferSize = Int32.MaxValue;
                            binding.MaxReceivedMessageSize = 2147483647;
                            binding.ReaderQuotas = new XmlDictionaryReaderQuotas()
                            {
                                MaxArrayLength = Int32.MaxValue,
                                MaxStringContentLength = Int32.MaxValue
                            };
                            // With Transport security the binding sends over HTTPS, so
                            // CadenaConexionWS must give an https address.
                            binding.Security.Mode = BasicHttpSecurityMode.Transport;
                            using (ResiPlusWS_StaffService.StaffServiceClient wsClient = new ResiPlusWS_StaffService.StaffServiceClient(binding, baseAddress))
                            {

                                wsClient.Endpoint.Behaviors.Add(new ReaderQuotaExtension());
                                // Inside this scope, WebOperationContext.Current belongs to this
                                // channel. The headers added below are therefore sent with each
                                // GetStaffMembers call made within the scope.
                                using (new OperationContextScope(wsClient.InnerChannel))
                                {
                                    // These headers carry the session identity that the service
                                    // expects on every call. ModuleId and UserId are formatted
                                    // with the current culture.
                                    WebOperationContext.Current.OutgoingRequest.Headers.Add("Language", _Language);
                                    WebOperationContext.Current.OutgoingRequest.Headers.Add("Database", MigradorResiPlusWS._DatabaseToConnect);
                                    WebOperationContext.Current.OutgoingRequest.Headers.Add("ModuleId", _ModuleId.ToString(CultureInfo.CurrentCulture));
                                    WebOperationContext.Current.OutgoingRequest.Headers.Add("UserId", MigradorResiPlusWS._UserId.ToString(CultureInfo.CurrentCulture));
                                    WebOperationContext.Current.OutgoingRequest.Headers.Add("SessionGuid", MigradorResiPlusWS._SessionGuid.ToString());
                                    //Leer los Trabajadores ACTIVOS
                                    ResiPlusWS_StaffService.GetStaffMembersFilterDTO filtroTrabajadores = new ResiPlusWS_StaffService.GetStaffMembersFilterDTO();
                                    // The first call asks for active staff only. The same filter
                                    // object is changed to inactive further down and sent again.
                                    filtroTrabajadores.IsInactive = false;
                                    filtroTrabajadores.LoadCategories = true;
                                    List<ResiPlusWS_StaffService.StaffMemberDTO> trabajadoresResiplus = new List<ResiPlusWS_StaffService.StaffMemberDTO>();
                                    // The call is logged before it runs. On failure it is logged
                                    // again with the same parameters and rethrown, which reaches
                                    // the outer catch and gets wrapped with the 'Trabajadores'
                                    // message.
                                    LogLlamadaWS("GetStaffMembers",
                                       parametros: new Dictionary<string, object>
                                       {
                                            { "filter", filtroTrabajadores}
                                       });
                                    try
                                    {
                                        trabajadoresResiplus = wsClient.GetStaffMembers(filtroTrabajadores).ToList();
                                    }
                                    catch (Exception excepcionLlamadaWsActivos)
                                    {
                                        LogErrorLlamadaWS("GetStaffMembers",
                                            exception: excepcionLlamadaWsActivos,
                                            parametros: new Dictionary<string, object>
                                            {
                                                { "filter", filtroTrabajadores}
                                            });
                                        throw;
                                    }
                                    // Inactive staff are read only when MigrarTrabajadoresBaja is
                                    // on. They are appended after the active ones, so the result
                                    // lists active workers first.
                                    if (Configuracion.MigrarTrabajadoresBaja)
                                    {
                                        //Leer los Trabajadores INACTIVOS, los recuperamos como INACTIVOS en HELPNEX
                                        filtroTrabajadores.IsInactive = true;
                                        List<ResiPlusWS_StaffService.StaffMemberDTO> trabajadoresInactivosResiplus =
                                            wsClient.GetStaffMembers(filtroTrabajadores).ToList();
                                        // IsInactive is forced to true on each returned DTO, so
                                        // the mapped persona gets Activo false whatever value the
                                        // service returned.
                                        trabajadoresInactivosResiplus.ForEach(x => x.IsInactive = true);
                                        trabajadoresResiplus.AddRange(trabajadoresInactivosResiplus);
                                    }
                                    // Declared outside the loop so the catch below can name the
                                    // worker being processed when a failure occurs.
                                    string nombreTrabajador = "";
                                    try
                                    {
                                        foreach (ResiPlusWS_StaffService.StaffMemberDTO trabajador in trabajadoresResiplus)
                                        {
                                            // Used only for the error message; a null part
                                            // concatenates as empty. Example: ShortName "Ana",
                                            // MiddleName null, Surname "Ruiz" gives "Ana  Ruiz"
                                            // with two spaces.
                                            nombreTrabajador = trabajador.ShortName + " " + trabajador.MiddleName + " " + trabajador.Surname;
                                            // Null name parts are replaced by a single space, so
                                            // the persona's three name fields are never null.
                                            BD.PAC_Persona personaTrabajadora = new BD.PAC_Persona()
                                            {
                                                ID = trabajador.Id,
                                                Nombre = trabajador.ShortName ?? " ",
                                                Apellido1 = trabajador.MiddleName ?? " ",
                                                Apellido2 = trabajador.Surname ?? " ",
                                                Activo = !trabajador.IsInactive,
                                            };
                                            try
                                            {
                                                // A normalization failure is wrapped with its own
                                                // message and then reaches the per-worker catch,
                                                // which aborts the whole read.
                                                personaTrabajadora.Documento = BD.PAC_Persona.NormalizarDocumento(trabajador.DocumentId);
                                            }
                                            catch (Exception ex)
                                            {
                                                throw new Exception(string.Format("Error normalizando el documento de identidad. {0}", ex.Message), ex);
                                            }
                                            // The document type is chosen as follows: a valid
                                            // NIF/NIE gives NIF. Otherwise the type is Pasaporte
                                            // when BuscarTipoDocumentoPasaporte returns a value,
                                            // and NIF when it returns none. That lookup runs again
                                            // for each worker whose document does not validate.
                                            if(ValidarNumeroNIFNIE(personaTrabajadora.Documento))
                                            {
                                                personaTrabajadora.IDTipoDocumento = (int)BD.Enumerados.ModelosHelpnex.PAC.PAC_TipoDocumento.TipoDocumentoTabla.NIF;
                                            }
                                            else if(BuscarTipoDocumentoPasaporte().HasValue)
                                            {
                                                personaTrabajadora.IDTipoDocumento = (int)BD.Enumerados.ModelosHelpnex.PAC.PAC_TipoDocumento.TipoDocumentoTabla.Pasaporte;
                                            }
                                            else
                                            {
                                                personaTrabajadora.IDTipoDocumento = (int)BD.Enumerados.ModelosHelpnex.PAC.PAC_TipoDocumento.TipoDocumentoTabla.NIF;
                                            }
                                            personaTrabajadora.Observaciones = trabajador.Comments;
                                            personaTrabajadora.NSS = trabajador.NHSNumber;
                                            // A worker with an empty full name is only reported in
                                            // the log. It is still migrated.
                                            if(string.IsNullOrEmpty(personaTrabajadora.DarNombreCompleto()))
												EnviarMensajeLog("Se ha leido un trabajador sin nombre. Su documento es: " + personaTrabajadora.Documento);
                                            ResiPlusWS_UsersService.UserDTO userTrabajador = null;
                                            // ----------------------------------
                                            // Llamadas Worker Service Usuarios
                                            // ---------------------------------- 
                                            EndpointAddress baseAddressUsuarios = new EndpointAddress(MigradorObjetosMigrables.CadenaConexionWS + "UsersService.svc");
                                            // A new users client is created for each worker,
                                            // reusing the staff binding, so there is one
                                            // GetUserById round trip per worker.
                                            using (ResiPlusWS_UsersService.UsersServiceClient wsClientUsuarios = new ResiPlusWS_UsersService.UsersServiceClient(binding, baseAddressUsuarios))
                                            {
                                                wsClientUsuarios.Endpoint.Behaviors.Add(new ReaderQuotaExtension());
                                                using (new OperationContextScope(wsClientUsuarios.InnerChannel))
                                                {
                                                    WebOperationContext.Current.OutgoingRequest.Headers.Add("Language", _Language);
                                                    WebOperationContext.Current.OutgoingRequest.Headers.Add("Database", MigradorResiPlusWS._DatabaseToConnect);
                                                    WebOperationContext.Current.OutgoingRequest.Headers.Add("ModuleId", _ModuleId.ToString(CultureInfo.CurrentCulture));
                                                    WebOperationContext.Current.OutgoingRequest.Headers.Add("UserId", MigradorResiPlusWS._UserId.ToString(CultureInfo.CurrentCulture));
                                                    WebOperationContext.Current.OutgoingRequest.Headers.Add("SessionGuid", MigradorResiPlusWS._SessionGuid.ToString());
                                                    // Headers.Set replaces the Database header added
                                                    // just above. GetUserById is therefore sent with
                                                    // Database "DatosUsuarios" instead of
                                                    // _DatabaseToConnect.
                                                    WebOperationContext.Current.OutgoingRequest.Headers.Set("Database", "DatosUsuarios");
                                                    LogLlamadaWS("GetUserById",
                                                       parametros: new Dictionary<string, object>
                                                       {
                                                            { "idUser", trabajador.UserId}
                                                       });
                                                    try
                                                    {
                                                        userTrabajador = wsClientUsuarios.GetUserById(trabajador.UserId);
                                                    }
                                                    catch (Exception exUserById)
                                                    {
                                                        LogErrorLlamadaWS("GetUserById",
                                                            exception: exUserById,
                                                            parametros: new Dictionary<string, object>
                                                            {
                                                                    { "idUser", trabajador.UserId}
                                                            });
                                                        throw;
                                                    }
                                                    // Restores the session database header. This line
                                                    // runs only when GetUserById succeeds, because a
                                                    // failure rethrows before reaching it.
                                                    WebOperationContext.Current.OutgoingRequest.Headers.Set("Database", MigradorResiPlusWS._DatabaseToConnect);
                                                }

                                            }
                                            // The group comes from the user record fetched above.
                                            // Imagen stays null when the worker has no photo.
                                            ObjetoMigrableTrabajador omTrabajador = new ObjetoMigrableTrabajador()
                                            {
                                                IDUsuario = trabajador.UserId,
                                                IDGrupo = userTrabajador.GroupId,
                                                ObjetoAMigrar = personaTrabajadora,
                                                Imagen = trabajador.Photo != null ? trabajador.Photo.PhotoCode : null
                                            };
                                            omTrabajadores.Add(omTrabajador);
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        // Any failure for one worker aborts the whole list. The
                                        // message is logged here and rethrown, and the outer catch
                                        // wraps it a second time, so the final message contains
                                        // both texts.
                                        string cadenaLog = string.Format("Error leyendo los datos del trabajador '{0}' en el Web Service de Resiplus. {1}", nombreTrabajador, ex.Message);
                                        EnviarMensajeLog(cadenaLog);
                                        throw new Exception(cadenaLog, ex);
                                    }
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // Wraps every failure in this getter, including client creation and
                            // the inactive-staff call, under one 'Trabajadores' message.
                            throw new Exception(string.Format("Error leyendo los datos de 'Trabajadores' en el Web Service de Resiplus. {0}",
                                ex.Message), ex);
                        }
                    }
                    else
                    {
                        throw new Exception("No se ha establecido conexión con el Web Service de Resiplus");
                    }
                    // Active workers come first and inactive ones follow, each group in the order
                    // the service returned it.
                    return omTrabajadores;
                }
            }
        }

        // ----------------------------------
        // Clase MigradorTareasAHelpnexResiPlus
        // ----------------------------------
        public class MigradorTareasAHelpnexResiPlusWS : MigradorTareasAHelpnexResiPlus
        {
            /// <summary>
            /// Builds the task list on every get. Besides the returned list, it refills the shared
            /// _ListaTareasPlanificadasResiPlus and _ListaTareasManualesResiPlus as a side effect.
            /// </summary>
            public override List<ObjetoMigrable> ListaObjetosAMigrar
            {
                get
                {
                    List<ObjetoMigrable> omTareasResiPlus = new List<ObjetoMigrable>();

                    if (MigradorResiPlusWS._Autenticated)
                    {
                        // Kept outside the loop so the per-user catch can report which user
                        // failed. It stays -1 until the first user is processed.
                        int idUsuario = -1;
                        try
                        {
                            // ----------------------------------
                            // Llamadas Worker Service CareTasks
                            // ----------------------------------
                            EndpointAddress baseAddress = new EndpointAddress(MigradorObjetosMigrables.CadenaConexionWS + "CareTasksService.svc");
                            // This binding also raises MaxBufferPoolSize, MaxBytesPerRead,
                            // MaxDepth and MaxNameTableCharCount to the maximum, on top of the
                            // limits used for staff.
                            using (ResiPlusWS_CareTasksService.CareTasksServiceClient wsClient = new ResiPlusWS_CareTasksService.CareTasksServiceClient(
                                new System.ServiceModel.BasicHttpBinding()
                                {
                                    MaxBufferSize = Int32.MaxValue,
                                    MaxReceivedMessageSize = 2147483647,
                                    MaxBufferPoolSize = 2147483647,
                                    ReaderQuotas = new XmlDictionaryReaderQuotas()
                                    {
                                        MaxArrayLength = Int32.MaxValue,
                                        MaxStringContentLength = Int32.MaxValue,
                                        MaxBytesPerRead = Int32.MaxValue,
                                        MaxDepth = Int32.MaxValue,
                                        MaxNameTableCharCount = Int32.MaxValue
                                    },
                                    Security = new System.ServiceModel.BasicHttpSecurity()
                                    {
                                        Mode = BasicHttpSecurityMode.Transport
                                    }
                                }, baseAddress))
                            {
                                wsClient.Endpoint.Behaviors.Add(new ReaderQuotaExtension());
                                using (new OperationContextScope(wsClient.InnerChannel))
                                {                                    
                                    WebOperationContext.Current.OutgoingRequest.Headers.Add("Language", _Language);
                                    WebOperationContext.Current.OutgoingRequest.Headers.Add("Database", MigradorResiPlusWS._DatabaseToConnect);
                                    WebOperationContext.Current.OutgoingRequest.Headers.Add("ModuleId", _ModuleId.ToString(CultureInfo.CurrentCulture));
                                    WebOperationContext.Current.OutgoingRequest.Headers.Add("UserId", MigradorResiPlusWS._UserId.ToString(CultureInfo.CurrentCulture));
                                    WebOperationContext.Current.OutgoingRequest.Headers.Add("SessionGuid", MigradorResiPlusWS._SessionGuid.ToString());
                                    // Unlike the staff and users calls, the task calls also send a
                                    // DatabaseId header.
                                    WebOperationContext.Current.OutgoingRequest.Headers.Add("DatabaseId", MigradorResiPlusWS._DatabaseIdToConnect.ToString(CultureInfo.CurrentCulture));

                                    // The shared lists are cleared on each read, so after this
                                    // getter they hold only the tasks fetched in this run, summed
                                    // over all users.
                                    MigradorResiPlusWS._ListaTareasPlanificadasResiPlus.Clear();
                                    MigradorResiPlusWS._ListaTareasManualesResiPlus.Clear();
                                    // Distinct makes a user id shared by several workers get
                                    // fetched only once. Id 0 is skipped by the check below.
                                    foreach (int idUsuarioIteracion in MigradorResiPlusWS._ListaTrabajadoresActivos.Select(x => x.IDUsuario).Distinct())
                                    {
                                        if(idUsuarioIteracion != 0)
                                        {
                                            try
                                            {
                                                idUsuario = idUsuarioIteracion;
                                                // The window starts DiasImportarTareas days before
                                                // today and ends one tick before the day after
                                                // tomorrow. Example: DiasImportarTareas 3 with today
                                                // the 10th gives from the 7th at 00:00 up to the end
                                                // of the 11th.
                                                DateTime fechaDesde = DateTime.Today.AddDays(-1 * Configuracion.DiasImportarTareas);
                                                DateTime fechaHasta = DateTime.Today.AddDays(+2).AddTicks(-1);
                                                // Only tasks of the Observation registry type are
                                                // requested.
                                                ResiPlusWS_CareTasksService.CareTasksTypeOfRegistryTypeDTO? tipoOIdentificadorRegistro = ResiPlusWS_CareTasksService.CareTasksTypeOfRegistryTypeDTO.Observation;
                                                LogLlamadaWS("GetTasks",
                                                    parametros: new Dictionary<string, object>
                                                    {
                                                        { "userId", idUsuario},
                                                        { "dateTimeStart", fechaDesde},
                                                        { "dateTimeEnd", fechaHasta},
                                                        { "typeOfRegistryType", tipoOIdentificadorRegistro}
                                                    });
                                                List<ResiPlusWS_CareTasksService.CareTasksTaskDTO> tareasCuidadosResiPlus = new List<ResiPlusWS_CareTasksService.CareTasksTaskDTO>();
                                                try
                                                {
                                                    // Done and Pending tasks are requested separately
                                                    // and joined. If either call fails, the error is
                                                    // logged and the loop moves to the next user,
                                                    // dropping everything fetched for this one.
                                                    tareasCuidadosResiPlus = wsClient.GetTasks(idUsuario, fechaDesde, fechaHasta, tipoOIdentificadorRegistro, ResiPlusWS_CareTasksService.CareTasksTaskStatusDTO.Done).ToList();
                                                    tareasCuidadosResiPlus.AddRange(wsClient.GetTasks(idUsuario, fechaDesde, fechaHasta, tipoOIdentificadorRegistro, ResiPlusWS_CareTasksService.CareTasksTaskStatusDTO.Pending).ToList());
                                                }
                                                catch (Exception exceptionLlamadaWs)
                                                {
                                                    LogErrorLlamadaWS("GetTasks", exceptionLlamadaWs,
                                                        parametros: new Dictionary<string, object>
                                                        {
                                                            { "userId", idUsuario},
                                                            { "dateTimeStart", fechaDesde},
                                                            { "dateTimeEnd", fechaHasta},
                                                            { "typeOfRegistryType", tipoOIdentificadorRegistro}
                                                        });
                                                    continue;
                                                }
                                                // With no tasks, continue skips the Descansa call at
                                                // the end of the iteration.
                                                if (tareasCuidadosResiPlus.Any())
                                                {
                                                    // Tasks are split by Type into planned and manual.
                                                    // Tasks of any other Type go into neither shared
                                                    // list.
                                                    MigradorResiPlusWS._ListaTareasPlanificadasResiPlus.AddRange(
                                                        tareasCuidadosResiPlus.Where(ct => ct.Type == ResiPlusWS_CareTasksService.CareTasksTaskTypeDTO.Planned).ToList());
                                                    MigradorResiPlusWS._ListaTareasManualesResiPlus.AddRange(
                                                        tareasCuidadosResiPlus.Where(ct => ct.Type == ResiPlusWS_CareTasksService.CareTasksTaskTypeDTO.Manual).ToList());
                                                    // Copies the whole accumulated manual list, not just
                                                    // this user's tasks. Tasks of earlier users are
                                                    // therefore processed again, and the ID check
                                                    // further down keeps them from being added twice.
                                                    List<ResiPlusWS_CareTasksService.CareTasksTaskDTO> listaTareasManualesFiltradasPorZonaResiplus = new List<ResiPlusWS_CareTasksService.CareTasksTaskDTO>(MigradorResiPlusWS._ListaTareasManualesResiPlus);
                                                    // The zone lookup queries the database again for
                                                    // each user that has tasks.
                                                    List<int> ListaIdentificadoresClientes = ObtenerResidentesZonasSeleccionadas();
                                                    // A null list means no zone filter, and every
                                                    // manual task is kept. Otherwise only tasks whose
                                                    // ResidentId is in the list are kept.
                                                    if (ListaIdentificadoresClientes != null)
                                                    {
                                                        listaTareasManualesFiltradasPorZonaResiplus = listaTareasManualesFiltradasPorZonaResiplus.Where(tc => ListaIdentificadoresClientes.Contains(tc.ResidentId)).ToList();
                                                    }
                                                    foreach (ResiPlusWS_CareTasksService.CareTasksTaskDTO tareaCuidadosManual in listaTareasManualesFiltradasPorZonaResiplus)
                                                    {
                                                        try
                                                        {
                                                            // Only the task's Id, DateTimeEntered, ResidentId,
                                                            // Description and Comments come from ResiPlus. The
                                                            // other arguments are fixed for every manual task.
                                                            BD.SBA_Aviso tareaCuidadosHelpnex = Migrador.CrearTarea(tareaCuidadosManual.Id, false, tareaCuidadosManual.DateTimeEntered, 1, null, null, 1, tareaCuidadosManual.ResidentId, null, null, null,
                                                                tareaCuidadosManual.Description, tareaCuidadosManual.Comments, null, null, -1);
                                                            ObjetoMigrableTareaQualeto omTareaAHelpnex = new ObjetoMigrableTareaQualeto();
                                                            //Trabajador principal de la tarea
                                                            omTareaAHelpnex.IDUsuario = tareaCuidadosManual.UserWhoShouldPerformTask?.Id;
                                                            //Trabajadores realizadores de la tarea
                                                            omTareaAHelpnex.GruposTrabajadoresRealizadores = tareaCuidadosManual.WorkGroupsWhoShouldPerformTask?.Select(x => _ListaGruposDeTrabajo[x.Id]).ToList();
                                                            //Usuario origen de la tarea
                                                            omTareaAHelpnex.IDUsuarioOrigen = tareaCuidadosManual.AddedOrModifiedBy?.Id;
                                                            //Observaciones por defecto
                                                            if (tareaCuidadosManual.TaskType.RegistryTypes.First().ObservationType == ResiPlusWS_CareTasksService.CareTasksRegistryTypeObservationTypeDTO.CustomObservation)
                                                            {
                                                                omTareaAHelpnex.IDMotivoAccionResiplus = tareaCuidadosManual.TaskType.RegistryTypes.First().Id;
                                                            }
                                                            else
                                                            {
                                                                //Con Id negativos son los de ResiPlus (EnAmble)
                                                                //Observaciones por defecto
                                                                omTareaAHelpnex.IDMotivoAccionResiplus = -(short)tareaCuidadosManual.TaskType.RegistryTypes.First().ObservationType;
                                                            }
                                                            omTareaAHelpnex.ObjetoAMigrar = tareaCuidadosHelpnex;
                                                            // Deduplicates by SBA_Aviso.ID with a linear scan of
                                                            // the result, which absorbs the repeated passes over
                                                            // the accumulated manual list.
                                                            if(!omTareasResiPlus.Any(om => ((BD.SBA_Aviso)om.ObjetoAMigrar).ID == ((BD.SBA_Aviso)omTareaAHelpnex.ObjetoAMigrar).ID))
                                                            {
                                                                omTareasResiPlus.Add(omTareaAHelpnex);
                                                            }
                                                        }
                                                        catch (Exception ex)
                                                        {
                                                            // A failure on one task is written to PGLog and to
                                                            // the user-visible log, and the loop goes on with
                                                            // the next task.
                                                            string mensajeLog = string.Format("Error leyendo los datos de tarea manual 'Descripción: {0}' 'Fecha: {1}' 'ID Residente: {2}' 'Comentarios: {3}' en el Web Service de Resiplus. {4}",
                                                                tareaCuidadosManual.Description, tareaCuidadosManual.DateTimeEntered, tareaCuidadosManual.ResidentId, tareaCuidadosManual.Comments, ex.Message);
                                                            PGLog.LogError(mensajeLog, ex);
                                                            EnviarMensajeLog(mensajeLog);
                                                        }
                                                        // Called after each manual task, whether or not it
                                                        // succeeded.
                                                        Descansa();
                                                    }
                                                }
                                                else
                                                {
                                                    continue;
                                                }
                                            }
                                            catch (Exception ex)
                                            {
                                                // Failures for one user, such as a zone lookup
                                                // error, are only written to PGLog, and reading
                                                // continues with the next user.
                                                PGLog.LogError(string.Format("Error leyendo los datos de 'Tareas de Cuidados' del usuario con ID {0} en el Web Service de Resiplus. {1}.",
                                                        idUsuario, ex.Message), ex);
                                                continue;
                                            }
                                            Descansa();
                                        }
                                    }
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // Failures outside the per-user loop, such as client creation or
                            // header setup, are logged and rethrown, so the whole read fails.
                            string mensajeLog = string.Format("Error leyendo los datos de 'Tareas de Cuidados' en el Web Service de Resiplus. {0}.", ex.Message);
                            PGLog.LogError(mensajeLog, ex);
                            throw new Exception(mensajeLog, ex);
                        }
                    }
                    else
                    {
                        throw new Exception("No se ha establecido conexión con el Web Service de Resiplus");
                    }
                    // Holds one entry per distinct SBA_Aviso ID among the manual tasks that pass
                    // the zone filter.
                    return omTareasResiPlus;
                }
            }

            /// <summary>
            /// Returns null when no zone is selected, which means no filtering. Otherwise it goes
            /// through each distinct selected zone, reads the Helpnex clients in it, finds each
            /// client's MIG_Migracion row by the client migration table and IDQualeto, and collects
            /// the stored Objeto parsed as an int. Clients without a migration row are skipped. If
            /// zones are selected but none of their clients map, the result is an empty list, which
            /// filters out every manual task.
            /// </summary>
            public List<int> ObtenerResidentesZonasSeleccionadas()
            {

                // Created only to read its TablaMigracion, which identifies client rows in
                // MIG_Migracions.
                ObjetoMigrableCliente clienteTemporal = new ObjetoMigrableCliente();
                List<int> listaClientesZonas = new List<int>();
                if (Configuracion != null && Configuracion.SeleccionZona != null && Configuracion.SeleccionZona.Any())
                {
                    foreach (int idZona in Configuracion.SeleccionZona.Select(pc => pc.IDZona).Distinct())
                    {
                        foreach (int idCliente in Migrador._DC.PLA_LeerClientesEnZona(idZona).Select(lcez => lcez.IDCliente))
                        {
                            BD.MIG_Migracion tipoMigracionVisita = Migrador._DC.MIG_Migracions
                            .FirstOrDefault(m => m.Tabla == clienteTemporal.TablaMigracion &&
                                                m.IDQualeto == idCliente);
                            if (tipoMigracionVisita != null)
                            {
                                // A client found in two zones is added twice, which does not
                                // change the Contains filter. Int32.Parse throws on a non-numeric
                                // Objeto, and the caller's per-user catch then skips that user.
                                listaClientesZonas.Add(Int32.Parse(tipoMigracionVisita.Objeto));
                            }
                        }
                    }
                }
                else
                {
                    listaClientesZonas = null;
                }
                return listaClientesZonas;
            }

        }

        // ----------------------------------
        // Clase MigradorPlanesResiPlusWS
        // ----------------------------------
        public partial class MigradorPlanesResiPlusWS : MigradorPlanesResiPlus
        {
            /// <summary>
            /// The new modifier hides the base constant, so code that reads NumeroDiasSemana
            /// through this type gets 7, while code written against the base type keeps the base
            /// value.
            /// </summary>
            public new const int NumeroDiasSemana = 7;
        }
    }
}
