/*
 * Turns an imported task into a Resiplus progress note through several WCF web services.
 * RegistrarNotaSeguimiento reads the task's user from the users service, then asks
 * ComprobarUsuarioCategoria whether that user may add under the nursing security element, and
 * falls back to the auxiliary one. It then posts one progress note carrying the matching
 * professional type. The copy helpers rebuild a users-service UserDTO and its access attributes as
 * the separate DTO types each generated proxy needs. Both service methods need _Autenticated and
 * the shared session fields (_Language, _DatabaseToConnect, _ModuleId, _UserId, _SessionGuid) to
 * be set. The remaining helpers map IDs through migration data, fill observation columns and
 * record tasks that were not migrated.
 */
using BD;
using PAComun.Clases.NewSistemaCodificaciones.MotivosCodificacion;
using PGNucleo;
using ResiPlusWS_CareTasksService;
using ResiPlusWS_ObservationsService;
using ResiPlusWS_ProgressNotesService;
using ResiPlusWS_UsersService;
using global::Servicio_Migracion.Properties;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq;
using System.Globalization;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Web;
using System.Windows.Forms;
using DateTime = System.DateTime;

namespace Servicio_Migracion
{
    public partial class MigradorResiPlusWS : MigradorResiPlusBase
    {
        #region Metodos

        #region Tareas

        public partial class MigradorTareasResiPlusWS : MigradorResiPlusBase.MigradorTareasResiPlus
        {
            /// <summary>
            /// Security element checked first by RegistrarNotaSeguimiento; a user whose permissions
            /// allow adding under it gets a nursing-type note.
            /// </summary>
            public static string SecurityElementUsusarioEnfermeria = "RES-ENF-SEG";
            /// <summary>
            /// Security element checked only when the nursing check returned false; a match gives
            /// an auxiliary-type note.
            /// </summary>
            public static string SecurityElementUsusarioAuxiliar = "RES-EQU-AUX";

            /// <summary>
            /// Creates at most one progress note for the task, because the auxiliary check only
            /// runs when the nursing check fails. A user with neither right gets no note, and the
            /// method still ends normally. tareaHelpNex.User must be non-null since its Id is read
            /// for the lookup. Any exception inside the try is logged and rethrown, wrapped with
            /// the worker and reason names so the caller can tell which task failed.
            /// </summary>
            public static void RegistrarNotaSeguimiento(ResiPlusWS_ObservationsService.CustomObservationRecordDTO tareaHelpNex,
                                                          string nombreTrabajadorHelpnex, string nombreMotivoAccion)
            {
                // Guard against use before authentication; the else branch throws without calling
                // PGLog, unlike failures inside the try.
                if (_Autenticated)
                {
                    try
                    {
                        PGLog.LogInfo("Inicio de RegistrarNotaSeguimiento()");

                        // Creamos el servicio de usuarios
                        var UsersServeAddress = new EndpointAddress(Migrador.MigradorObjetosMigrables.CadenaConexionWS + "UsersService.svc");
                        // One binding serves both the users client and, further down, the progress
                        // notes client. Size and quota limits are raised to the maximum so large
                        // user or note payloads are not rejected. Transport security makes WCF
                        // require an HTTPS address, so CadenaConexionWS must start with https.
                        BasicHttpBinding usersBaseBinding = new BasicHttpBinding();
                        usersBaseBinding.MaxBufferSize = int.MaxValue;
                        // This literal equals int.MaxValue, matching the other limits.
                        usersBaseBinding.MaxReceivedMessageSize = 2147483647;
                        usersBaseBinding.ReaderQuotas.MaxArrayLength = int.MaxValue;
                        usersBaseBinding.ReaderQuotas.MaxStringContentLength = int.MaxValue;
                        usersBaseBinding.Security.Mode = BasicHttpSecurityMode.Transport;
                        // Disposing the client at the end of this block closes the channel, so
                        // every call that uses it must stay inside.
                        using (UsersServiceClient usersClient = new UsersServiceClient(usersBaseBinding, UsersServeAddress))
                        {
                            // Añadimos la extensión al servicio con el cliente
                            usersClient.Endpoint.Behaviors.Add(new ReaderQuotaExtension());

                            // Realizamos una llamada para generar el operationContextScope
                            using (new OperationContextScope(usersClient.InnerChannel))
                            {
                                // Outgoing HTTP headers only attach to calls made while this
                                // OperationContextScope is active. The service reads them to pick
                                // the language, database, module, user and session for each
                                // request.
                                WebOperationContext.Current.OutgoingRequest.Headers.Add("Language", _Language);
                                WebOperationContext.Current.OutgoingRequest.Headers.Add("Database", _DatabaseToConnect);
                                WebOperationContext.Current.OutgoingRequest.Headers.Add("ModuleId", _ModuleId.ToString(CultureInfo.CurrentCulture));
                                WebOperationContext.Current.OutgoingRequest.Headers.Add("UserId", _UserId.ToString(CultureInfo.CurrentCulture));
                                WebOperationContext.Current.OutgoingRequest.Headers.Add("SessionGuid", _SessionGuid.ToString());

                                // Cambio bd usuario a usuarios
                                WebOperationContext.Current.OutgoingRequest.Headers.Set("Database", "DatosUsuarios");
                                // The same dictionary is logged before the call and again with the
                                // exception if the call fails.
                                Dictionary<string, object> LogParametros = new Dictionary<string, object>()
                                {
                                    {"idUser", tareaHelpNex.User.Id}
                                };
                                // Logged before the call so the request is recorded even when
                                // GetUserById throws.
                                LogLlamadaWS("GetUserById", LogParametros);
                                ResiPlusWS_UsersService.UserDTO usuario;
                                try
                                {
                                    // Runs while the Database header points at DatosUsuarios; the
                                    // header is switched back to _DatabaseToConnect right after.
                                    usuario = usersClient.GetUserById(tareaHelpNex.User.Id);
                                }
                                catch (Exception exception)
                                {
                                    // Logged here with its parameters, then rethrown unchanged so
                                    // the outer catch adds the task context.
                                    LogErrorLlamadaWS("GetUserById", exception, LogParametros);
                                    throw;
                                }

                                // Cambio bd usuario a Resiplus
                                WebOperationContext.Current.OutgoingRequest.Headers.Set("Database", _DatabaseToConnect);

                                /*LOGICA PARA SABER SI EL USUARIO ES DE ENFERMERIA O AUXILIAR*/
                                bool Enfermeria = false;
                                // Both flags start false, so a user that fails both checks leaves
                                // both branches below skipped.
                                bool Auxiliar = false;

                                // ComprobarUsuarioCategoria opens its own permissions client and
                                // nested scope with its own headers. The Database header changes
                                // made on this channel do not reach it.
                                Enfermeria = ComprobarUsuarioCategoria(usuario, SecurityElementUsusarioEnfermeria);
                                // Short-circuit: a user with both rights is treated as nursing
                                // only, and a failing permissions call here throws before the
                                // auxiliary check.
                                if (!Enfermeria)
                                {
                                    Auxiliar = ComprobarUsuarioCategoria(usuario, SecurityElementUsusarioAuxiliar);
                                }

                                // Same base address as the users service, with the progress notes
                                // endpoint name appended.
                                var ProgressNotesServeAddress = new EndpointAddress(Migrador.MigradorObjetosMigrables.CadenaConexionWS + "ProgressNotesService.svc");
                                // Reuses usersBaseBinding, so this client gets the same size
                                // limits and transport security.
                                using (ProgressNotesServiceClient progressNoteClient = new ProgressNotesServiceClient(usersBaseBinding, ProgressNotesServeAddress))
                                {
                                    progressNoteClient.Endpoint.Behaviors.Add(new ReaderQuotaExtension());
                                    // A new scope on this channel starts with no custom headers,
                                    // so all five are added again here. Database is
                                    // _DatabaseToConnect from the start.
                                    using (new OperationContextScope(progressNoteClient.InnerChannel))
                                    {
                                        WebOperationContext.Current.OutgoingRequest.Headers.Add("Language", _Language);
                                        WebOperationContext.Current.OutgoingRequest.Headers.Add("Database", _DatabaseToConnect);
                                        WebOperationContext.Current.OutgoingRequest.Headers.Add("ModuleId", _ModuleId.ToString(CultureInfo.CurrentCulture));
                                        WebOperationContext.Current.OutgoingRequest.Headers.Add("UserId", _UserId.ToString(CultureInfo.CurrentCulture));
                                        WebOperationContext.Current.OutgoingRequest.Headers.Add("SessionGuid", _SessionGuid.ToString());

                                        // Fallback text when no reason name was given, so the
                                        // composed description always has a title part.
                                        string sTitulo = !string.IsNullOrEmpty(nombreMotivoAccion)? nombreMotivoAccion : "Motivo codificado con valor NULO";
                                        // Fallback text when the task has no comments.
                                        string sDescripcion = !string.IsNullOrEmpty(tareaHelpNex.Comments) ? tareaHelpNex.Comments : "Tarea Importada de Helpnex";
                                        // For example, reason "X" with empty comments gives "X -
                                        // Tarea Importada de Helpnex".
                                        string sTextoCompuesto = sTitulo + " - " + sDescripcion;

                                        // Creamos el objeto de la nota de seguimiento
                                        ResiPlusWS_ProgressNotesService.ProgressNoteDTO notaSeguimiento = new ResiPlusWS_ProgressNotesService.ProgressNoteDTO();
                                        // Set to an empty string rather than left null.
                                        notaSeguimiento.ConfidentialInformation = "";
                                        // The note keeps the task's own timestamp, not the import
                                        // time.
                                        notaSeguimiento.DateTime = tareaHelpNex.DateTime;
                                        notaSeguimiento.Description = sTextoCompuesto;
                                        // An empty array, not null, is sent for the messages list.
                                        notaSeguimiento.Messages = new ResiPlusWS_ProgressNotesService.ProgressNoteMessageDTO[] { };
                                        // The note is attached to the same resident as the task.
                                        notaSeguimiento.ResidentId = tareaHelpNex.ResidentId;
                                        notaSeguimiento.RowGUID = null;
                                        notaSeguimiento.SentToFamilyMembers = false;
                                        // The progress notes proxy has its own UserDTO type, so
                                        // the users-service object is copied field by field rather
                                        // than passed directly.
                                        notaSeguimiento.User = CopiarUserDTOEnProgressNoteUserDTO(usuario);
                                        // Marks the note as a new record for the service.
                                        notaSeguimiento.Status = ResiPlusWS_ProgressNotesService.TrackingStatusDTO.Added;

                                        // Nursing branch; the professional type is set just before
                                        // sending so the log parameters show it.
                                        if (Enfermeria)
                                        {
                                            notaSeguimiento.ProfessionalType = ResiPlusWS_ProgressNotesService.ProfessionalTypeDTO.Infirmary;
                                            // The module ID is logged under the key
                                            // extensionToLog, matching the second
                                            // CreateProgressNote argument.
                                            Dictionary<string, object> LogParametros2 = new Dictionary<string, object>()
                                            {
                                                {"notaSeguimiento.ProfessionalType", ResiPlusWS_ProgressNotesService.ProfessionalTypeDTO.Infirmary},
                                                {"newProgressNoteDTO", notaSeguimiento},
                                                {"extensionToLog", _ModuleId}
                                            };
                                            LogLlamadaWS("CreateProgressNote", LogParametros2);
                                            try
                                            {
                                                // _ModuleId is passed as the second argument, the
                                                // same value sent in the ModuleId header.
                                                progressNoteClient.CreateProgressNote(notaSeguimiento, _ModuleId);
                                            }
                                            catch (Exception exception)
                                            {
                                                // The error log repeats the note and module but not
                                                // the professional type. The label passed below says
                                                // which branch failed.
                                                Dictionary<string, object> LogParametrosError2 = new Dictionary<string, object>()
                                                {
                                                    {"newProgressNoteDTO", notaSeguimiento},
                                                    {"extensionToLog", _ModuleId}
                                                };
                                                LogErrorLlamadaWS("CreateProgressNote", exception, LogParametrosError2, "Usuario enfermería");
                                                // Rethrown so the outer catch wraps it with the
                                                // worker and reason names.
                                                throw;
                                            }
                                        }

                                        // Only reachable when Enfermeria is false, so this and the
                                        // nursing branch never both send a note.
                                        if (Auxiliar)
                                        {
                                            //Cambiamos el tipo de profesional a auxiliar
                                            notaSeguimiento.ProfessionalType = ResiPlusWS_ProgressNotesService.ProfessionalTypeDTO.Auxiliary;
                                            // Same logging shape as the nursing branch, with the
                                            // auxiliary professional type.
                                            Dictionary<string, object> LogParametros3 = new Dictionary<string, object>()
                                            {
                                                {"notaSeguimiento.ProfessionalType", ResiPlusWS_ProgressNotesService.ProfessionalTypeDTO.Auxiliary},
                                                {"newProgressNoteDTO", notaSeguimiento},
                                                {"extensionToLog", _ModuleId}
                                            };
                                            // Logged before the call so the attempt is recorded
                                            // even on failure.
                                            LogLlamadaWS("CreateProgressNote", LogParametros3);
                                            try
                                            {
                                                // The same DTO is sent, now with ProfessionalType
                                                // set to Auxiliary.
                                                progressNoteClient.CreateProgressNote(notaSeguimiento, _ModuleId);
                                            }
                                            catch (Exception exception)
                                            {
                                                // Same error parameters as the nursing branch; the
                                                // label passed below identifies the auxiliary case.
                                                Dictionary<string, object> LogParametrosError3 = new Dictionary<string, object>()
                                                {
                                                    {"newProgressNoteDTO", notaSeguimiento},
                                                    {"extensionToLog", _ModuleId}
                                                };
                                                // The label tells the log reader that the failing
                                                // note was for an auxiliary user.
                                                LogErrorLlamadaWS("CreateProgressNote", exception, LogParametrosError3, "Usuario auxiliar");
                                                // Rethrown to the outer catch for wrapping.
                                                throw;
                                            }
                                        }

                                    }
                                }
                            }
                        }
                    }
                    catch (Exception excepcion)
                    {
                        // The message joins the original exception text with the worker and reason
                        // names passed in. Errors already logged by LogErrorLlamadaWS therefore
                        // appear again here with this context.
                        var mensajeError = $"Error escribiendo los datos de 'Notas de Seguimiento' en el Web Service de Resiplus. " +
                                            $"{excepcion.Message}. " +
                                            $"Nombre de trabajador: {nombreTrabajadorHelpnex}. " +
                                            $"Nombre Motivo Acción: {nombreMotivoAccion}";
                        // Logged before wrapping so the details are kept even if the caller
                        // discards the exception.
                        PGLog.LogError(mensajeError, excepcion);
                        // The original exception is kept as InnerException.
                        throw new Exception(mensajeError, excepcion);
                    }
                }
                else
                {
                    // Thrown outside the try, so it is not logged or wrapped by the catch above.
                    throw new Exception($"No se ha establecido conexión con el Web Service de Resiplus");
                }

                // Only reached when no exception escaped, including the case where the user
                // matched neither category.
                PGLog.LogInfo("Fin de RegistrarNotaSeguimiento()");
            }

            /// <summary>
            /// Builds an ObservationsService UserDTO with the same scalar fields and access
            /// attributes as the source. A null AttributesAccess on the source makes the foreach
            /// throw NullReferenceException.
            /// </summary>
            public static ResiPlusWS_ObservationsService.UserDTO CopiarUserDTOEnObservationUserDTO(ResiPlusWS_UsersService.UserDTO usuarioACopiar)
            {
                ResiPlusWS_ObservationsService.UserDTO usuarioCopiado = new ResiPlusWS_ObservationsService.UserDTO();
                usuarioCopiado.Id = usuarioACopiar.Id;
                usuarioCopiado.NameAndSurnames = usuarioACopiar.NameAndSurnames;
                usuarioCopiado.IdentificationNumber = usuarioACopiar.IdentificationNumber;
                usuarioCopiado.GroupId = usuarioACopiar.GroupId;
                usuarioCopiado.GroupDescription = usuarioACopiar.GroupDescription;
                usuarioCopiado.IsInactive = usuarioACopiar.IsInactive;
                usuarioCopiado.IsLink = usuarioACopiar.IsLink;
                usuarioCopiado.IsRelative = usuarioACopiar.IsRelative;
                usuarioCopiado.LinkType = usuarioACopiar.LinkType;
                usuarioCopiado.Address = usuarioACopiar.Address;
                usuarioCopiado.City = usuarioACopiar.City;
                usuarioCopiado.PostalCode = usuarioACopiar.PostalCode;
                usuarioCopiado.County = usuarioACopiar.County;
                usuarioCopiado.Phone = usuarioACopiar.Phone;
                usuarioCopiado.SecondPhone = usuarioACopiar.SecondPhone;
                usuarioCopiado.Email = usuarioACopiar.Email;

                // Attributes are gathered in a list and then turned into the array the DTO
                // exposes; an empty source gives an empty array.
                List<ResiPlusWS_ObservationsService.AttributeAccessDTO> atributosAccesoCopiados = new List<ResiPlusWS_ObservationsService.AttributeAccessDTO>();
                foreach (ResiPlusWS_UsersService.AttributeAccessDTO atributoAccesoACopiar in usuarioACopiar.AttributesAccess)
                {
                    // Each attribute becomes a new ObservationsService object, since the proxy
                    // types are distinct.
                    atributosAccesoCopiados.Add(CopiarAttributeAccessDTOEnObservationAttributeAccessDTO(atributoAccesoACopiar));
                }
                usuarioCopiado.AttributesAccess = atributosAccesoCopiados.ToArray();

                return usuarioCopiado;
            }

            /// <summary>
            /// Copies the five attribute fields into a new ObservationsService AttributeAccessDTO;
            /// the source object is not modified.
            /// </summary>
            public static ResiPlusWS_ObservationsService.AttributeAccessDTO CopiarAttributeAccessDTOEnObservationAttributeAccessDTO(ResiPlusWS_UsersService.AttributeAccessDTO attributeAccessACopiar)
            {
                ResiPlusWS_ObservationsService.AttributeAccessDTO atributoAccesoCopiado = new ResiPlusWS_ObservationsService.AttributeAccessDTO()
                {
                    Id = attributeAccessACopiar.Id,
                    Description = attributeAccessACopiar.Description,
                    Code = attributeAccessACopiar.Code,
                    Access = attributeAccessACopiar.Access,
                    IsPush = attributeAccessACopiar.IsPush
                };

                return atributoAccesoCopiado;
            }

            /// <summary>
            /// Builds the ProgressNotesService UserDTO that RegistrarNotaSeguimiento attaches to
            /// the note. It is the same field-by-field copy as the observation version, and it also
            /// throws if AttributesAccess is null.
            /// </summary>
            public static ResiPlusWS_ProgressNotesService.UserDTO CopiarUserDTOEnProgressNoteUserDTO(ResiPlusWS_UsersService.UserDTO usuarioACopiar)
            {
                ResiPlusWS_ProgressNotesService.UserDTO usuarioCopiado = new ResiPlusWS_ProgressNotesService.UserDTO();
                usuarioCopiado.Id = usuarioACopiar.Id;
                usuarioCopiado.NameAndSurnames = usuarioACopiar.NameAndSurnames;
                usuarioCopiado.IdentificationNumber = usuarioACopiar.IdentificationNumber;
                usuarioCopiado.GroupId = usuarioACopiar.GroupId;
                usuarioCopiado.GroupDescription = usuarioACopiar.GroupDescription;
                usuarioCopiado.IsInactive = usuarioACopiar.IsInactive;
                usuarioCopiado.IsLink = usuarioACopiar.IsLink;
                usuarioCopiado.IsRelative = usuarioACopiar.IsRelative;
                usuarioCopiado.LinkType = usuarioACopiar.LinkType;
                usuarioCopiado.Address = usuarioACopiar.Address;
                usuarioCopiado.City = usuarioACopiar.City;
                usuarioCopiado.PostalCode = usuarioACopiar.PostalCode;
                usuarioCopiado.County = usuarioACopiar.County;
                usuarioCopiado.Phone = usuarioACopiar.Phone;
                usuarioCopiado.SecondPhone = usuarioACopiar.SecondPhone;
                usuarioCopiado.Email = usuarioACopiar.Email;

                // Collected in a list and converted to an array to match the DTO's array property.
                List<ResiPlusWS_ProgressNotesService.AttributeAccessDTO> atributosAccesoCopiados = new List<ResiPlusWS_ProgressNotesService.AttributeAccessDTO>();
                foreach (ResiPlusWS_UsersService.AttributeAccessDTO atributoAccesoACopiar in usuarioACopiar.AttributesAccess)
                {
                    // Uses the progress-notes attribute helper so the element type matches this
                    // proxy.
                    atributosAccesoCopiados.Add(CopiarAttributeAccessDTOEnProgressNoteAttributeAccessDTO(atributoAccesoACopiar));
                }
                usuarioCopiado.AttributesAccess = atributosAccesoCopiados.ToArray();

                return usuarioCopiado;
            }

            /// <summary>
            /// Copies the five attribute fields into a ProgressNotesService AttributeAccessDTO for
            /// CopiarUserDTOEnProgressNoteUserDTO.
            /// </summary>
            public static ResiPlusWS_ProgressNotesService.AttributeAccessDTO CopiarAttributeAccessDTOEnProgressNoteAttributeAccessDTO(ResiPlusWS_UsersService.AttributeAccessDTO attributeAccessACopiar)
            {
                ResiPlusWS_ProgressNotesService.AttributeAccessDTO atributoAccesoCopiado = new ResiPlusWS_ProgressNotesService.AttributeAccessDTO()
                {
                    Id = attributeAccessACopiar.Id,
                    Description = attributeAccessACopiar.Description,
                    Code = attributeAccessACopiar.Code,
                    Access = attributeAccessACopiar.Access,
                    IsPush = attributeAccessACopiar.IsPush
                };

                return atributoAccesoCopiado;
            }

            /// <summary>
            /// Produces the same ObservationsService UserDTO shape as
            /// CopiarUserDTOEnObservationUserDTO, with attributes copied by
            /// CopiarAttributeAccessDTOEnCareTasksAttributeAccessDTO.
            /// </summary>
            public static ResiPlusWS_ObservationsService.UserDTO CopiarUserDTOEnCareTasksUserDTO(ResiPlusWS_UsersService.UserDTO usuarioACopiar)
            {
                ResiPlusWS_ObservationsService.UserDTO usuarioCopiado = new ResiPlusWS_ObservationsService.UserDTO();
                usuarioCopiado.Id = usuarioACopiar.Id;
                usuarioCopiado.NameAndSurnames = usuarioACopiar.NameAndSurnames;
                usuarioCopiado.IdentificationNumber = usuarioACopiar.IdentificationNumber;
                usuarioCopiado.GroupId = usuarioACopiar.GroupId;
                usuarioCopiado.GroupDescription = usuarioACopiar.GroupDescription;
                usuarioCopiado.IsInactive = usuarioACopiar.IsInactive;
                usuarioCopiado.IsLink = usuarioACopiar.IsLink;
                usuarioCopiado.IsRelative = usuarioACopiar.IsRelative;
                usuarioCopiado.LinkType = usuarioACopiar.LinkType;
                usuarioCopiado.Address = usuarioACopiar.Address;
                usuarioCopiado.City = usuarioACopiar.City;
                usuarioCopiado.PostalCode = usuarioACopiar.PostalCode;
                usuarioCopiado.County = usuarioACopiar.County;
                usuarioCopiado.Phone = usuarioACopiar.Phone;
                usuarioCopiado.SecondPhone = usuarioACopiar.SecondPhone;
                usuarioCopiado.Email = usuarioACopiar.Email;

                // Filled from the source attributes; a null source collection throws in the
                // foreach.
                List<ResiPlusWS_ObservationsService.AttributeAccessDTO> atributosAccesoCopiados = new List<ResiPlusWS_ObservationsService.AttributeAccessDTO>();
                foreach (ResiPlusWS_UsersService.AttributeAccessDTO atributoAccesoACopiar in usuarioACopiar.AttributesAccess)
                {
                    // Each source attribute is copied into a new ObservationsService
                    // AttributeAccessDTO.
                    atributosAccesoCopiados.Add(CopiarAttributeAccessDTOEnCareTasksAttributeAccessDTO(atributoAccesoACopiar));
                }
                usuarioCopiado.AttributesAccess = atributosAccesoCopiados.ToArray();

                return usuarioCopiado;
            }

            /// <summary>
            /// Same five-field copy as CopiarAttributeAccessDTOEnObservationAttributeAccessDTO,
            /// returning an ObservationsService type.
            /// </summary>
            public static ResiPlusWS_ObservationsService.AttributeAccessDTO CopiarAttributeAccessDTOEnCareTasksAttributeAccessDTO(ResiPlusWS_UsersService.AttributeAccessDTO attributeAccessACopiar)
            {
                ResiPlusWS_ObservationsService.AttributeAccessDTO atributoAccesoCopiado = new ResiPlusWS_ObservationsService.AttributeAccessDTO()
                {
                    Id = attributeAccessACopiar.Id,
                    Description = attributeAccessACopiar.Description,
                    Code = attributeAccessACopiar.Code,
                    Access = attributeAccessACopiar.Access,
                    IsPush = attributeAccessACopiar.IsPush,
                };

                return atributoAccesoCopiado;
            }

            /// <summary>
            /// Returns true only when GetPermissions returns a non-null result whose CanAdd is
            /// true, and false otherwise. usuario must be non-null because its Id is read. Call
            /// failures are rethrown wrapped with a permissions message, and an unauthenticated
            /// state throws.
            /// </summary>
            public static bool ComprobarUsuarioCategoria(ResiPlusWS_UsersService.UserDTO usuario, string cadenaSeguridadCategoria)
            {
                if (_Autenticated)
                {
                    try
                    {
                        // The permissions endpoint uses the same base address as the other
                        // services.
                        var PermissionsServeAddress = new EndpointAddress(Migrador.MigradorObjetosMigrables.CadenaConexionWS + "PermissionsService.svc");
                        // This binding repeats the raised limits and transport security of the
                        // binding in RegistrarNotaSeguimiento.
                        BasicHttpBinding permissionsBaseBinding = new BasicHttpBinding();
                        permissionsBaseBinding.MaxBufferSize = int.MaxValue;
                        permissionsBaseBinding.MaxReceivedMessageSize = 2147483647;
                        permissionsBaseBinding.ReaderQuotas.MaxArrayLength = int.MaxValue;
                        permissionsBaseBinding.ReaderQuotas.MaxStringContentLength = int.MaxValue;
                        permissionsBaseBinding.Security.Mode = BasicHttpSecurityMode.Transport;
                        // The client is disposed when this block ends, including on the early
                        // return true.
                        using (ResiPlusWS_PermissionsService.PermissionsServiceClient permissionsClient = new ResiPlusWS_PermissionsService.PermissionsServiceClient(permissionsBaseBinding, PermissionsServeAddress))
                        {
                            permissionsClient.Endpoint.Behaviors.Add(new ReaderQuotaExtension());
                            // Headers added below apply only to calls made on this channel while
                            // the scope is open.
                            using (new OperationContextScope(permissionsClient.InnerChannel))
                            {
                                // Same five session headers as the other calls; Database stays
                                // _DatabaseToConnect for the permissions lookup.
                                WebOperationContext.Current.OutgoingRequest.Headers.Add("Language", _Language);
                                WebOperationContext.Current.OutgoingRequest.Headers.Add("Database", _DatabaseToConnect);
                                WebOperationContext.Current.OutgoingRequest.Headers.Add("ModuleId", _ModuleId.ToString(CultureInfo.CurrentCulture));
                                WebOperationContext.Current.OutgoingRequest.Headers.Add("UserId", _UserId.ToString(CultureInfo.CurrentCulture));
                                WebOperationContext.Current.OutgoingRequest.Headers.Add("SessionGuid", _SessionGuid.ToString());

                                // The logged checkSuperUser value mirrors the literal true passed
                                // as the third argument.
                                Dictionary<string, object> LogParametros = new Dictionary<string, object>()
                                {
                                    {"userId", usuario.Id},
                                    {"securityElement", cadenaSeguridadCategoria},
                                    {"checkSuperUser", true}
                                };
                                // Logged before the call so failed attempts also appear in the
                                // log.
                                LogLlamadaWS("GetPermissions", LogParametros);
                                ResiPlusWS_PermissionsService.PermissionsDTO permisosUsuario;
                                try
                                {
                                    // The security element string selects which category's
                                    // permissions are returned.
                                    permisosUsuario = permissionsClient.GetPermissions(usuario.Id, cadenaSeguridadCategoria, true);
                                }
                                catch (Exception exception)
                                {
                                    // Logged with its parameters, then rethrown so the outer catch
                                    // wraps it.
                                    LogErrorLlamadaWS("GetPermissions", exception, LogParametros);
                                    throw;
                                }

                                // A null result is treated as no permission and falls through to
                                // return false.
                                if (permisosUsuario != null)
                                {
                                    // Only the add right decides the category; other permission
                                    // flags are not read.
                                    if (permisosUsuario.CanAdd)
                                    {
                                        return true;
                                    }
                                }

                                // Cambio bd usuario a usuarios
                                WebOperationContext.Current.OutgoingRequest.Headers.Set("Database", "DatosUsuarios");

                                // Cambio bd usuario a Resiplus
                                WebOperationContext.Current.OutgoingRequest.Headers.Set("Database", _DatabaseToConnect);
                            }
                        }
                    }
                    catch (Exception excepcion)
                    {
                        // Wraps any failure, including the rethrown GetPermissions error, keeping
                        // the original as InnerException.
                        throw new Exception($"Error leyendo los datos de 'Permisos' en el Web Service de Resiplus. {excepcion.Message}", excepcion);
                    }
                }
                else
                {
                    // Thrown outside the try, so it is not wrapped by the permissions message.
                    throw new Exception($"No se ha establecido conexión con el Web Service de Resiplus");
                }
                // Reached when permissions were null or did not allow adding.
                return false;
            }

            /// <summary>
            /// Looks up the first entry in the shared _ListaTrabajadores whose IDTrabajador matches
            /// and returns its IDUsuario. It returns null when there is no match, and the first
            /// entry wins when there are duplicates.
            /// </summary>
            public static int? ObtenerIDUsuarioResiplus(int IDTrabajadorResiPlus)
            {
                var idHelpnex = MigradorResiPlusWS._ListaTrabajadores.FirstOrDefault(t => t.IDTrabajador == IDTrabajadorResiPlus);
                if (idHelpnex != null)
                {
                    return idHelpnex.IDUsuario;
                }
                else
                {
                    return null;
                }
            }
            /// <summary>
            /// Fills the given columns in place and returns the same array. Two fixed keys are set
            /// first, then each coded-reason parameter is applied, so a parameter mapped to one of
            /// those columns overwrites it. Each parameter ID is mapped through a MIG_Migracions
            /// row to a column Id, and parameters with no matching column are skipped.
            /// </summary>
            private static CustomObservationRecordColumnDTO[] CompletarDatosColumnas(CustomObservationRecordColumnDTO[] Columns, string Observaciones, PAComun.Clases.NewSistemaCodificaciones.MotivosCodificacion.SAMotivoCodificacion motivoCodificacion)
            {
                // First pass by key: any column keyed "Realizado" is marked true and any keyed
                // "Observaciones" gets the given text.
                foreach (CustomObservationRecordColumnDTO columna in Columns)
                {
                    switch (columna.Key)
                    {
                        case "Realizado":
                            columna.BooleanValue = true;
                            break;
                        case "Observaciones":
                            columna.StringValue = Observaciones;
                            break;
                        default:
                            break;
                    }
                }

                // Every parameter costs one query against MIG_Migracions, and list parameters cost
                // a second one.
                foreach (var parametro in motivoCodificacion.ListaParametros)
                {
                    // Objeto holds the Resiplus column Id as text. When no row matches,
                    // FirstOrDefault yields null.
                    var idResiplus = Migrador._DC.MIG_Migracions.Where(m => m.Tabla == "TipoMotivoAccionParam" &&
                                                                             m.IDQualeto == parametro.ID).Select(m => m.Objeto).FirstOrDefault();

                    // int.Parse throws on a null or non-numeric Objeto, so every parameter needs a
                    // valid mapping row. For example, Objeto "12" selects the column whose Id is
                    // 12.
                    var columna = Columns.FirstOrDefault(x => x.Id == int.Parse(idResiplus));

                    // The null-conditional sends a missing column to default, leaving it
                    // untouched.
                    switch (columna?.Type)
                    {
                        case CustomObservationColumnTypeDTO.Boolean:
                            // Convert.ToBoolean turns a null Valor into false.
                            columna.BooleanValue = Convert.ToBoolean(parametro.Valor);
                            break;
                        case CustomObservationColumnTypeDTO.Text:
                            // A null Valor becomes an empty string rather than null.
                            columna.StringValue = parametro.Valor == null ? string.Empty : parametro.Valor.ToString();
                            break;
                        case CustomObservationColumnTypeDTO.Numeric:
                            // Convert.ToDecimal turns a null Valor into 0.
                            columna.NumericValue = Convert.ToDecimal(parametro.Valor);
                            break;
                        case CustomObservationColumnTypeDTO.List:
                            // Valor must be an IList<int>, or the cast throws, and only its first
                            // element is mapped. An empty list maps ID 0. For example, [7] finds
                            // the row whose IDQualeto is 7.
                            var valorHn = Migrador._DC.MIG_Migracions.Where(m => m.Tabla == "TipoMotivoAccionParamListaValor"
                                                                             && m.IDQualeto == ((IList<int>)parametro.Valor).FirstOrDefault()).Select(m => m.Objeto).FirstOrDefault();
                            // Convert.ToInt32 turns a missing mapping (null) into 0; an Objeto of
                            // "3" gives ListIndexValue 3.
                            columna.ListIndexValue = Convert.ToInt32(valorHn);
                            break;
                        default:
                            break;
                    }
                }


                // Returns the same array instance that was passed in, now modified.
                return Columns;
            }

            /// <summary>
            /// Records a task that could not be migrated in three places: the PGLog info log, the
            /// service's event log and a new incident row. The incident stores the fixed resource
            /// text, not mensajeTareaNoMigrada.
            /// </summary>
            public static void RegistrarTareaNoMigrada(string mensajeTareaNoMigrada)
            {
                // The caller's message goes only to this log and the event log below.
                PGLog.LogInfo(mensajeTareaNoMigrada);
                ((Servicio_Migracion)Migrador.ServicioMigracion).Migrador_EventoLog(mensajeTareaNoMigrada);
                // The incident is stamped with the current local time.
                Migrador._DC.REC_CrearNuevaIncidencia(DateTime.Now, null, -100, Resources.RecibiendoAvisosDeUnaTareaQueNoEstaMigrada);
                // Commits the pending incident and any other pending changes on the shared
                // context.
                Migrador._DC.SubmitChanges();
            }
            #endregion

            #region Avisos
            #endregion
        }

        #endregion
    }
}
