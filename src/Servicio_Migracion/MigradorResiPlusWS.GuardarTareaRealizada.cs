/*
 * Marks a care task and its generated child records as performed on a remote care-tasks web
 * service. GuardarTareaRealizada checks the reason argument, opens an HTTPS SOAP client carrying
 * session headers, and then chooses whose identity the service call uses. That identity is the
 * caller when it is a system user, the task's assigned user, or, for work-group tasks, a user
 * found by mapping idRealizadorHN through the migration table and the cached worker list. Each
 * resolved path fetches the task's virtual child records with GetVirtualTaskRecords2 and passes
 * the jagged result to GuardarArrays. GuardarArrays saves two slices of that result through
 * GuardarArrayDeTareas.
 */
using System;
using System.Xml.XPath;
using System.Linq;
using System.Linq.Expressions;
using System.Collections.Generic;
using System.ServiceModel;
using System.Globalization;

namespace Servicio_Migracion
{
    /// <summary>
    /// Spec specifico del Migrador de R+
    /// </summary>
    public partial class MigradorResiPlusWS : MigradorResiPlusBase
    {
        #region Clases internas para Guardar Tareas realizadas desde R+

        public partial class MigradorTareasGuardadasResiPlusWS : MigradorTareasGuardadasResiPlus
        {
            #region Métodos generales: Guardar Tareas Realizadas (en BD o WS)
            /// <summary>
            /// Guardamos una tarea y sus subtareas como realizadas en R+
            /// </summary>
            /// <param name="tareaResiPlus">Espediente(con incidencia asociada a la que hace referencia el IdObjetoMigrado del objeto recibido) con sus tareas(dto que contiene los campos del objeto a mapear en el objeto recibido del tipo pasado)</param>
            /// <param name="Observaciones">Observaciones a añadir</param>            
            /// <param name="IDTipoRealizador">Tipo de realizador de la tarea</param>
            /// <param name="idRealizador">IdSupplier de la tarea realizada</param>
            /// <param name="NombreRealizador">Nombre de la entidad que va a realizar la tarea</param>
            /// <param name="esUsuarioResiPlus">Determina si el Realizador es un usuario sistema</param>
            /// <param name="FechaRealizacion">Fecha de cambio de estado de la tarea</param>
            /// <param name="motivoCodificacion">Motivo del cambio de estado a realizada</param>                        
            public static void GuardarTareaRealizada(
                ResiPlusWS_CareTasksService.CareTasksTaskDTO tareaResiPlus, string Observaciones, int IDTipoRealizador, int? idRealizadorHN,
                int idRealizador, string NombreRealizador, bool esUsuarioResiPlus, DateTime FechaRealizacion, TipoMotivo tipoMotivoAccion, string nombreMotivoAccion,
                PAComun.Clases.NewSistemaCodificaciones.MotivosCodificacion.SAMotivoCodificacion motivoCodificacion)
            {
                #region Comprobaciones previas
                //Comprobamos que llega la información del motivo de la acción realizada 
                if (motivoCodificacion == null)
                {
                    // A missing reason is recorded as a not-migrated task rather than thrown, so
                    // the caller carries on with its next task.
                    RegistrarTareaNoMigrada("No se puede migrar la tarea a R+ porque no se ha indicado la acción realizada");
                    // This return comes before the authentication check and before the closing
                    // info log, so neither runs for this case.
                    return;
                }
                #endregion

                // The shared static session must already be authenticated; otherwise the else
                // branch throws instead of registering the task as not migrated.
                if (_Autenticated)
                {
                    // Any failure inside, including the rethrow from the first branch, is logged
                    // and wrapped by the catch at the end with an "Error guardando Tarea" prefix.
                    try
                    {
                        PGNucleo.PGLog.LogInfo("MigradorTareasGuardadasResiPlusWS: Inicio de GuardarTareaRealizada");

                        // The service address is the shared web-service base string with the
                        // service file name appended directly, so the base must end with its own
                        // separator.
                        EndpointAddress endpoint = new EndpointAddress(Migrador.MigradorObjetosMigrables.CadenaConexionWS + "CareTasksService.svc");

                        // Message, buffer and reader-quota limits are raised to the Int32 maximum
                        // so large task arrays can be received; 2147483647 is that same value.
                        BasicHttpBinding binding = new BasicHttpBinding();
                        binding.MaxBufferSize = Int32.MaxValue;
                        binding.MaxReceivedMessageSize = 2147483647;
                        binding.ReaderQuotas.MaxArrayLength = Int32.MaxValue;
                        binding.ReaderQuotas.MaxStringContentLength = Int32.MaxValue;
                        // Transport mode means the client only works over HTTPS, so the base
                        // address must use that scheme.
                        binding.Security.Mode = BasicHttpSecurityMode.Transport;

                        // Disposing the client at the end of this block closes the channel after
                        // every GetVirtualTaskRecords2 and save call made on it.
                        using (ResiPlusWS_CareTasksService.CareTasksServiceClient careTasksClient =
                            new ResiPlusWS_CareTasksService.CareTasksServiceClient(binding, endpoint))
                        {
                            // The extra endpoint behaviour is added before the first call, while
                            // the client can still accept behaviour changes.
                            careTasksClient.Endpoint.Behaviors.Add(new ReaderQuotaExtension());
                            // The headers below are attached to the outgoing request of this
                            // operation context, so every service call that needs them must be
                            // made inside this scope.
                            using (new OperationContextScope(careTasksClient.InnerChannel))
                            {
                                System.ServiceModel.Web.WebOperationContext.Current.OutgoingRequest.Headers.Add("Language", _Language);
                                System.ServiceModel.Web.WebOperationContext.Current.OutgoingRequest.Headers.Add("Database", _DatabaseToConnect);
                                System.ServiceModel.Web.WebOperationContext.Current.OutgoingRequest.Headers.Add("ModuleId", _ModuleId.ToString(CultureInfo.CurrentCulture));
                                // UserId starts as the caller's id; the assigned-user and
                                // mapped-worker branches later replace it with Headers.Set so the
                                // call runs under that user instead.
                                System.ServiceModel.Web.WebOperationContext.Current.OutgoingRequest.Headers.Add("UserId", idRealizador.ToString(CultureInfo.CurrentCulture));
                                System.ServiceModel.Web.WebOperationContext.Current.OutgoingRequest.Headers.Add("SessionGuid", _SessionGuid.ToString());

                                // GetVirtualTaskRecords2 fills this array on every branch that
                                // calls GuardarArrays; the two unresolved branches at the end
                                // leave it unused.
                                ResiPlusWS_CareTasksService.CareTasksTaskDTO[][] virtualChildTasks;
                                // A caller that is itself a system user acts under its own id, and
                                // no lookup of an assigned user or work group is needed.
                                if (esUsuarioResiPlus)
                                {
                                    var condition1 = new ResiPlusWS_CareTasksService.CareTasksTaskDTO[] { tareaResiPlus };
                                    // The same parameter dictionary is passed to the call log and
                                    // to the error log, so both entries show identical inputs.
                                    LogLlamadaWS(nameof(careTasksClient.GetVirtualTaskRecords2), new Dictionary<string, object>() 
                                        {
                                            {"careTasksTaskDTOs", condition1 },
                                            {"userId", idRealizador },
                                            {"isUser", esUsuarioResiPlus }
                                        });
                                    try
                                    {
                                        virtualChildTasks = careTasksClient.GetVirtualTaskRecords2(condition1, idRealizador, esUsuarioResiPlus);
                                    }
                                    catch(Exception ex)
                                    {
                                        LogErrorLlamadaWS(nameof(careTasksClient.GetVirtualTaskRecords2), ex, new Dictionary<string, object>()
                                        {
                                            {"careTasksTaskDTOs", condition1 },
                                            {"userId", idRealizador },
                                            {"isUser", esUsuarioResiPlus }
                                        });
                                        // The rethrow keeps the original stack trace; the outer
                                        // catch then wraps it once more.
                                        throw;
                                    }
                                    //guardarTareas
                                    GuardarArrays(careTasksClient, virtualChildTasks, Observaciones, IDTipoRealizador, idRealizador, NombreRealizador, esUsuarioResiPlus, FechaRealizacion, tipoMotivoAccion, nombreMotivoAccion, motivoCodificacion);
                                }
                                else if (tareaResiPlus.UserWhoShouldPerformTask != null)
                                {
                                    // When the caller is not a system user, the task's assigned
                                    // user performs it instead, so its id becomes both the UserId
                                    // header and the userId argument.
                                    int idUsuario = tareaResiPlus.UserWhoShouldPerformTask.Id;
                                    System.ServiceModel.Web.WebOperationContext.Current.OutgoingRequest.Headers.Set("UserId", idUsuario.ToString(CultureInfo.CurrentCulture));
                                    // The third argument is true because this id belongs to a
                                    // system user, although esUsuarioResiPlus passed on to
                                    // GuardarArrays stays false.
                                    virtualChildTasks = careTasksClient.GetVirtualTaskRecords2(new ResiPlusWS_CareTasksService.CareTasksTaskDTO[] { tareaResiPlus }, idUsuario, true);

                                    //guardarTareas
                                    GuardarArrays(careTasksClient, virtualChildTasks, Observaciones, IDTipoRealizador, idRealizador, NombreRealizador, esUsuarioResiPlus, FechaRealizacion, tipoMotivoAccion, nombreMotivoAccion, motivoCodificacion);
                                }
                                else if (tareaResiPlus.WorkGroupsWhoShouldPerformTask.Count() > 0)
                                {
                                    //Mapeamos el idHelpnex a id de usuario de R+ para la llamada al WS
                                    if (idRealizadorHN != null)
                                    {
                                        // A new worker object is created only to read its
                                        // TablaMigracion, so the lookup matches migration rows of
                                        // the worker table.
                                        ObjetoMigrableTrabajador trabajadorTemporal = new ObjetoMigrableTrabajador();
                                        // The row maps the other system's worker id (IDQualeto) to
                                        // a local one stored as text in Objeto; FirstOrDefault
                                        // gives null when no row matches.
                                        BD.MIG_Migracion trabajadorRP = _DC.MIG_Migracions.FirstOrDefault(x => x.IDQualeto == idRealizadorHN.Value && x.Tabla == trabajadorTemporal.TablaMigracion);

                                        #region Si el trabajador no existe en R+
                                        if (trabajadorRP == null)
                                        {
                                            // The value 7 only selects which of the two info
                                            // messages is written; both cases then save the task
                                            // the same way.
                                            if (IDTipoRealizador == 7)
                                            {
                                                string textoLog = string.Format("La tarea de R+('{0}') que estaba asignada a un grupo de trabajo ({1}) ha caducado sin que nadie la realice.", tareaResiPlus.Description, tareaResiPlus.WorkGroupsWhoShouldPerformTask.First().Name);
                                                PGNucleo.PGLog.LogInfo(textoLog);
                                                ((Servicio_Migracion)Migrador.ServicioMigracion).Migrador_EventoLog(textoLog);
                                            }
                                            else
                                            {
                                                string textoLog = string.Format("La tarea de R+('{0}') que estaba asignada a un grupo de trabajo ({3}) fue atendida por un trabajador que no existe en R+: IDHelpnex:{1} ({2}).", tareaResiPlus.Description, idRealizadorHN, NombreRealizador, tareaResiPlus.WorkGroupsWhoShouldPerformTask.First().Name);
                                                PGNucleo.PGLog.LogInfo(textoLog);
                                                ((Servicio_Migracion)Migrador.ServicioMigracion).Migrador_EventoLog(textoLog);
                                            }
                                            // An unmapped worker still saves the task, with userId
                                            // -999 and isUser false and no change to the UserId
                                            // header, so the header keeps the caller's id.
                                            virtualChildTasks = careTasksClient.GetVirtualTaskRecords2(new ResiPlusWS_CareTasksService.CareTasksTaskDTO[] { tareaResiPlus }, -999, false);
                                            // esUsuarioResiPlus is forced to false here, whatever
                                            // the caller passed in.
                                            GuardarArrays(careTasksClient, virtualChildTasks, Observaciones, IDTipoRealizador, idRealizador, NombreRealizador, false, FechaRealizacion, tipoMotivoAccion, nombreMotivoAccion, motivoCodificacion);
                                        }
                                        #endregion

                                        #region Si el trabajador existe
                                        else
                                        {
                                            // Objeto is parsed as an integer to match IDTrabajador
                                            // in the cached worker list; a non-numeric Objeto
                                            // throws a FormatException and reaches the outer
                                            // catch.
                                            TrabajadorUsuarioResiplus trabajador = _ListaTrabajadores.FirstOrDefault(x => x.IDTrabajador == Int32.Parse(trabajadorRP.Objeto));
                                            // A worker that is mapped but has no entry in the
                                            // cached list is handled like an unmapped worker: it
                                            // is logged and saved with -999 and false.
                                            if (trabajador == null)
                                            {
                                                string textoLog = string.Format("La tarea de R+('{0}') que estaba asignada a un grupo de trabajo ({3}) fue atendida por un trabajador que no tiene usuario en R+: IDHelpnex:{1} ({2}).", tareaResiPlus.Description, idRealizadorHN, NombreRealizador, tareaResiPlus.WorkGroupsWhoShouldPerformTask.First().Name);
                                                PGNucleo.PGLog.LogInfo(textoLog);
                                                ((Servicio_Migracion)Migrador.ServicioMigracion).Migrador_EventoLog(textoLog);
                                                virtualChildTasks = careTasksClient.GetVirtualTaskRecords2(new ResiPlusWS_CareTasksService.CareTasksTaskDTO[] { tareaResiPlus }, -999, false);
                                                GuardarArrays(careTasksClient, virtualChildTasks, Observaciones, IDTipoRealizador, idRealizador, NombreRealizador, false, FechaRealizacion, tipoMotivoAccion, nombreMotivoAccion, motivoCodificacion);
                                            }
                                            else
                                            {
                                                // With a matched worker, its IDUsuario replaces
                                                // idRealizador in the header, in the lookup call and
                                                // in GuardarArrays, and isUser becomes true.
                                                int idUsuario = trabajador.IDUsuario;
                                                System.ServiceModel.Web.WebOperationContext.Current.OutgoingRequest.Headers.Set("UserId", idUsuario.ToString(CultureInfo.CurrentCulture));
                                                virtualChildTasks = careTasksClient.GetVirtualTaskRecords2(new ResiPlusWS_CareTasksService.CareTasksTaskDTO[] { tareaResiPlus }, idUsuario, true);

                                                //guardarTareas
                                                GuardarArrays(careTasksClient, virtualChildTasks, Observaciones, IDTipoRealizador, idUsuario, NombreRealizador, true, FechaRealizacion, tipoMotivoAccion, nombreMotivoAccion, motivoCodificacion);
                                            }
                                        }
                                        #endregion
                                    }
                                    //Si no tenemos el idHelpnex en el log de migración de R+ no guardamos la tarea
                                    else
                                    {
                                        // Without the other system's worker id, no service call is
                                        // made and the task is only recorded as not migrated.
                                        RegistrarTareaNoMigrada(string.Format("La tarea de R+('{0}') que estaba asignada a un grupo de trabajo ({1}) fue atendida por un trabajador desconocido en Helpnex", tareaResiPlus.Description, tareaResiPlus.WorkGroupsWhoShouldPerformTask.First().Name));
                                    }
                                }
                                else
                                {
                                    // A task with no assigned user and no work group, finished by
                                    // a non-system caller, is recorded as not migrated without any
                                    // service call.
                                    RegistrarTareaNoMigrada(string.Format("La tarea de R+('{0}') que no estaba asignada a ningún trabajador fue atendida por uno que no existe en R+: IDHelpnex:{1} ({2}).", tareaResiPlus.Description, idRealizadorHN, NombreRealizador));
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // The exception is logged here before being wrapped, so the full inner
                        // exception stays in this log even if callers only show the outer message.
                        PGNucleo.PGLog.LogError("Error guardando Tarea: ", ex);                                                                        
                        throw new Exception(string.Format("Error guardando Tarea: " + ex.Message), ex);
                    }
                }
                else
                    throw (new Exception("No se ha establecido conexión con el Web Service de Resiplus"));

                // This is reached after every branch that does not throw, including the ones that
                // only record a not-migrated task.
                PGNucleo.PGLog.LogInfo("MigradorTareasGuardadasResiPlusWS: Fin de GuardarTareaRealizada");
            }

            /// <summary>
            /// Only elements 1 and 2 of the jagged array are saved, detail tasks before transition
            /// tasks; element 0 is never passed on. The array therefore needs at least three
            /// elements, otherwise the indexing throws IndexOutOfRangeException. Every other
            /// argument is forwarded unchanged, so the identity and flag picked by the caller apply
            /// to both sets of tasks.
            /// </summary>
            public static void GuardarArrays(ResiPlusWS_CareTasksService.CareTasksServiceClient careTasksClient, ResiPlusWS_CareTasksService.CareTasksTaskDTO[][] tasks, string Observaciones, int IDTipoRealizador, int idRealizador, string NombreRealizador, bool esUsuarioResiPlus, DateTime FechaRealizacion, TipoMotivo tipoMotivoAccion, string nombreMotivoAccion, PAComun.Clases.NewSistemaCodificaciones.MotivosCodificacion.SAMotivoCodificacion motivoCodificacion)
            {
                //Tareas con tipo detalle
                GuardarArrayDeTareas(careTasksClient, tasks[1], Observaciones, IDTipoRealizador, idRealizador, NombreRealizador, esUsuarioResiPlus, FechaRealizacion, tipoMotivoAccion, nombreMotivoAccion, motivoCodificacion);

                //Tareas con tipo transición
                GuardarArrayDeTareas(careTasksClient, tasks[2], Observaciones, IDTipoRealizador, idRealizador, NombreRealizador, esUsuarioResiPlus, FechaRealizacion, tipoMotivoAccion, nombreMotivoAccion, motivoCodificacion);
            }

            #endregion
        }
        #endregion
    }
}
