/*
 * Exports one task record to the ResiPlus web service as a custom observation, using static
 * session state shared with the rest of the migrator (authentication flag, language, database,
 * module, user and session GUID). First it calls the users service to fetch the task's user by id
 * and replaces the record's User with the converted result. Then it calls the observations service
 * to fetch the column definitions for the record's type, fills the columns from the comments and
 * the coding reason, and saves the record. A returned validation error is raised as an exception,
 * and every failure inside the try is rewrapped with the worker's name and the comments.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;

#endregion

namespace Servicio_Migracion
{
    public partial class MigradorResiPlusWS : MigradorResiPlusBase
    {
        public partial class MigradorTareasResiPlusWS : MigradorTareasResiPlus
        {
            /// <summary>
            /// Expects tareaHelpNex to already carry User.Id, TypeId and Comments. Its User and
            /// Columns are overwritten during the export.
            /// </summary>
            public static void ExportarTarea(ResiPlusWS_ObservationsService.CustomObservationRecordDTO tareaHelpNex, PAComun.Clases.NewSistemaCodificaciones.MotivosCodificacion.SAMotivoCodificacion motivoCodificacion)
            {
                // The check against the unauthenticated case sits outside the try, so its
                // exception at the else branch reaches the caller without the task details added
                // in the catch.
                if (_Autenticated)
                {
                    try
                    {
                        #region Carga del Usuario

                        EndpointAddress addressObservations1;

                        // One binding serves both the users client and the observations client.
                        // Every size limit is raised to Int32.MaxValue (2147483647), so large
                        // messages and strings are not rejected by default quotas.
                        BasicHttpBinding binding1 = new BasicHttpBinding();
                        binding1.MaxBufferSize = System.Int32.MaxValue;
                        binding1.MaxReceivedMessageSize = 2147483647;
                        binding1.ReaderQuotas.MaxArrayLength = System.Int32.MaxValue;
                        binding1.ReaderQuotas.MaxStringContentLength = System.Int32.MaxValue;
                        // Transport security means the base address from CadenaConexionWS must be
                        // an HTTPS address for these calls to work.
                        binding1.Security.Mode = BasicHttpSecurityMode.Transport;

                        // The base address is joined by plain concatenation, so CadenaConexionWS
                        // needs a trailing slash for the service name to form a valid path.
                        addressObservations1 = new EndpointAddress(Migrador.MigradorObjetosMigrables.CadenaConexionWS + @"UsersService.svc");

                        using (ResiPlusWS_UsersService.UsersServiceClient service1 = new ResiPlusWS_UsersService.UsersServiceClient(binding1, addressObservations1))
                        {
                            service1.Endpoint.Behaviors.Add(new ReaderQuotaExtension());

                            // While this scope is open, WebOperationContext.Current points at this
                            // channel's outgoing request. The headers added below therefore travel
                            // with the calls made inside it.
                            using (OperationContextScope newScope1 = new OperationContextScope(service1.InnerChannel))
                            {
                                WebOperationContext.Current.OutgoingRequest.Headers.Add("Language", _Language);
                                WebOperationContext.Current.OutgoingRequest.Headers.Add("Database", MigradorResiPlusWS._DatabaseToConnect);
                                // Module and user ids are formatted with the current culture, as
                                // the observations call does below.
                                WebOperationContext.Current.OutgoingRequest.Headers.Add("ModuleId", _ModuleId.ToString(System.Globalization.CultureInfo.CurrentCulture));
                                WebOperationContext.Current.OutgoingRequest.Headers.Add("UserId", _UserId.ToString(System.Globalization.CultureInfo.CurrentCulture));
                                WebOperationContext.Current.OutgoingRequest.Headers.Add("SessionGuid", _SessionGuid.ToString());

                                WebOperationContext.Current.OutgoingRequest.Headers.Set("Database", "DatosUsuarios");
                                LogLlamadaWS(
                                    "GetUserById",
                                    new Dictionary<string, object>
                                    {
                                        { "idUser", tareaHelpNex.User.Id }
                                    });
                                ResiPlusWS_UsersService.UserDTO usuario = null;
                                // Each service call follows the same pattern: log the call and its
                                // arguments, then on failure log the error and rethrow. The
                                // original exception then reaches the outer catch, which wraps it.
                                try
                                {
                                usuario = service1.GetUserById(tareaHelpNex.User.Id);
                                }
                                catch (System.Exception ex)
                                {
                                    LogErrorLlamadaWS(
                                        "GetUserById", 
                                        ex,
                                        new Dictionary<string, object>
                                        {
                                            { "idUser", tareaHelpNex.User.Id }
                                        });
                                    throw;
                                }
                                tareaHelpNex.User = CopiarUserDTOEnObservationUserDTO(usuario);
                                WebOperationContext.Current.OutgoingRequest.Headers.Set("Database", _DatabaseToConnect);

                                #endregion

                                EndpointAddress addressObservations;
                                addressObservations = new EndpointAddress(Migrador.MigradorObjetosMigrables.CadenaConexionWS + @"ObservationsService.svc");

                                using (ResiPlusWS_ObservationsService.ObservationsServiceClient service = new ResiPlusWS_ObservationsService.ObservationsServiceClient(binding1, addressObservations))
                                {
                                    service.Endpoint.Behaviors.Add(new ReaderQuotaExtension());

                                    using (OperationContextScope newScope = new OperationContextScope(service.InnerChannel))
                                    {
                                        WebOperationContext.Current.OutgoingRequest.Headers.Add("Language", _Language);
                                        WebOperationContext.Current.OutgoingRequest.Headers.Add("Database", MigradorResiPlusWS._DatabaseToConnect);
                                        WebOperationContext.Current.OutgoingRequest.Headers.Add("ModuleId", _ModuleId.ToString(System.Globalization.CultureInfo.CurrentCulture));
                                        WebOperationContext.Current.OutgoingRequest.Headers.Add("UserId", _UserId.ToString(System.Globalization.CultureInfo.CurrentCulture));
                                        WebOperationContext.Current.OutgoingRequest.Headers.Add("SessionGuid", _SessionGuid.ToString());

                                        // This instance is only a placeholder until
                                        // SaveCustomObservationRecord returns its result.
                                        ResiPlusWS_ObservationsService.ValidationResultDTO validation = new ResiPlusWS_ObservationsService.ValidationResultDTO();

                                        WebOperationContext.Current.OutgoingRequest.Headers.Set("UserId", tareaHelpNex.User.Id.ToString());

                                        LogLlamadaWS(
                                            "GetCustomObservationRecordColumnsByCustomObservationType",
                                            new Dictionary<string, object>
                                            {
                                                { "customObservationTypeId", tareaHelpNex.TypeId },
                                            });
                                        ResiPlusWS_ObservationsService.CustomObservationRecordColumnDTO[] columnasRecord = null;
                                        try
                                        {
                                        columnasRecord = service.GetCustomObservationRecordColumnsByCustomObservationType(tareaHelpNex.TypeId);
                                        }
                                        catch (System.Exception ex)
                                        {
                                            LogErrorLlamadaWS(
                                                "GetCustomObservationRecordColumnsByCustomObservationType",
                                                ex,
                                                new Dictionary<string, object>
                                                {
                                                    { "customObservationTypeId", tareaHelpNex.TypeId },
                                                });
                                            throw;
                                        }
                                        // The column definitions for the record's type are passed
                                        // to CompletarDatosColumnas with the comments and the
                                        // coding reason, and its result replaces the record's
                                        // Columns before saving.
                                        tareaHelpNex.Columns = CompletarDatosColumnas(columnasRecord, tareaHelpNex.Comments, motivoCodificacion);
                                        
                                        // The whole DTO is logged under the key
                                        // customObservationRecordDTO, and the module id is logged
                                        // under extensionToLog, matching the second argument of
                                        // the save call.
                                        LogLlamadaWS(
                                            "SaveCustomObservationRecord",
                                            new Dictionary<string, object>
                                            {
                                                { "customObservationRecordDTO", tareaHelpNex },
                                                { "extensionToLog", _ModuleId },
                                            });
                                        try
                                        {
                                        validation = service.SaveCustomObservationRecord(tareaHelpNex, _ModuleId);
                                        }
                                        catch (System.Exception ex)
                                        {
                                            LogErrorLlamadaWS(
                                                "SaveCustomObservationRecord",
                                                ex,
                                                new Dictionary<string, object>
                                                {
                                                    { "customObservationRecordDTO", tareaHelpNex },
                                                    { "extensionToLog", _ModuleId },
                                                });
                                            throw;
                                        }
                                        WebOperationContext.Current.OutgoingRequest.Headers.Set("UserId", _UserId.ToString(System.Globalization.CultureInfo.CurrentCulture));

                                        // A null or empty Errors array counts as success.
                                        if (validation.Errors != null && validation.Errors.Length > 0)
                                        {
                                            // The throw leaves the loop on its first pass, so only
                                            // the first error is reported. For example, with two
                                            // errors only Errors[0].Message is raised, and the
                                            // outer catch then wraps it.
                                            foreach (ResiPlusWS_ObservationsService.ValidationErrorDTO item in validation.Errors)
                                            {
                                                throw new System.Exception(item.Message);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    catch (System.Exception ex)
                    {
                        throw new System.Exception(string.Format("Error exportando la tarea 'Trabajador: {0}' 'Comentarios: {1}' en el Web Service de Resiplus. {2}", tareaHelpNex.User.NameAndSurnames, tareaHelpNex.Comments, ex.Message), ex);
                    }
                }
                else
                {
                    // Raised when no authenticated session exists; the web service is not
                    // contacted.
                    throw new System.Exception("No se ha establecido conexión con el Web Service de Resiplus");
                }
            }
        }
    }
}
