/*
 * Exports one alarm to the Resiplus web service as a custom observation record, and reads the
 * Resiplus worker groups as migratable objects. Both paths need MigradorResiPlusWS._Autenticated
 * to be true, build a BasicHttpBinding with maximal size quotas, and attach Language, Database,
 * ModuleId, UserId and SessionGuid headers inside an OperationContextScope for each client.
 * ExportarAlarma first calls the users service with the Database header switched to
 * "DatosUsuarios" to load the alarm's user. It then asks the observations service for the columns
 * of the alarm observation type, fills them from the alarm, and saves the record. The group reader
 * also refills the shared MigradorResiPlusWS._ListaGruposDeTrabajo from the care-home workgroups.
 */
using BD;
using PAComun;
using ResiPlusWS_ObservationsService;
using ResiPlusWS_UsersService;
using static Servicio_Migracion.Clases.ServicioMigracion;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Dispatcher;
using System.ServiceModel.Web;
using System.Net.FtpClient;

namespace Servicio_Migracion
{
    public partial class MigradorResiPlusWS : MigradorResiPlusBase
    {
        public partial class MigradorAlarmasResiPlusWS : global::Servicio_Migracion.MigradorResiPlusBase.MigradorAlarmasResiPlus
        {

            /// <summary>
            /// Sends one alarm as a custom observation record. IdCliente, IdUsuario and
            /// IDControlPropioAlarmas must have values: a null one makes .Value throw inside the
            /// try, and the outer catch then wraps that error like any web service failure.
            /// </summary>
            public static void ExportarAlarma(ObjetoMigrableAlarma alarmaQualeTo)
            {
                // When not authenticated, no service is called; the exception at the else branch
                // is thrown outside the try, so it is not wrapped with the alarm's text and date.
                if (MigradorResiPlusWS._Autenticated)
                {
                    try
                    {
                        // Columns stays null until the observation type's columns are fetched and
                        // filled further down, and Id is left at 0.
                        CustomObservationRecordDTO customObservationRecordDTO = new CustomObservationRecordDTO();

                        customObservationRecordDTO.ValidationErrors = null;
                        customObservationRecordDTO.Columns = null;
                        // The record is always sent as completed, matching the "Realizado" column
                        // that is forced to true below.
                        customObservationRecordDTO.Completed = true;
                        customObservationRecordDTO.DateTime = alarmaQualeTo.FechaDisparo; 
                        customObservationRecordDTO.Id = 0;
                        customObservationRecordDTO.ResidentId = alarmaQualeTo.IdCliente.Value;
                        // Only the Id is known here; the full user returned by GetUserById
                        // replaces this object before the record is saved.
                        customObservationRecordDTO.User = new ResiPlusWS_ObservationsService.UserDTO() { Id = alarmaQualeTo.IdUsuario.Value }; //Id de usuario obligatorio tanto en el constructor como para obtener los datos más adelante con GetUserById
                        // The same IDControlPropioAlarmas value later selects which columns are
                        // requested, so the record type and its columns always agree.
                        customObservationRecordDTO.TypeId = IDControlPropioAlarmas.Value;

                        EndpointAddress endpointAddress = new EndpointAddress(MigradorObjetosMigrables.CadenaConexionWS + "UsersService.svc");
                        // One binding serves both the users and observations clients.
                        // Int32.MaxValue equals 2147483647, so the buffer and received-message
                        // limits are the same. Transport security mode needs an HTTPS address in
                        // CadenaConexionWS.
                        BasicHttpBinding basicHttpBinding = new BasicHttpBinding()
                        {
                            //Se refiere al max tamaño de la solicitud
                            MaxBufferSize = Int32.MaxValue,
                            //Se refiere al max tamaño de la respuesta
                            MaxReceivedMessageSize = 2147483647,
                            ReaderQuotas =
                            {
                                //Tamaño maximo del array devuelto
                                MaxArrayLength = Int32.MaxValue,
                                //Max tamaño del campo string dentro del objeto de la respuesta
                                MaxStringContentLength = Int32.MaxValue
                            },

                            Security = { Mode = BasicHttpSecurityMode.Transport }

                            
                        };

                        

                        // The using block disposes the users client even when a call throws.
                        using (UsersServiceClient usersServiceClient = new UsersServiceClient(basicHttpBinding, endpointAddress))
                        {
                            usersServiceClient.Endpoint.Behaviors.Add(new ReaderQuotaExtension());
                            // Headers added while this scope is open go with the calls made on
                            // this client's channel.
                            using (new OperationContextScope(usersServiceClient.InnerChannel))
                            {


                                // The five headers carry the session state kept on
                                // MigradorResiPlusWS; the observations client below must add them
                                // again in its own scope.
                                WebOperationContext.Current.OutgoingRequest.Headers.Add("Language", _Language);
                                WebOperationContext.Current.OutgoingRequest.Headers.Add("Database", MigradorResiPlusWS._DatabaseToConnect);
                                WebOperationContext.Current.OutgoingRequest.Headers.Add("ModuleId", _ModuleId.ToString(CultureInfo.CurrentCulture));
                                WebOperationContext.Current.OutgoingRequest.Headers.Add("UserId", MigradorResiPlusWS._UserId.ToString(CultureInfo.CurrentCulture));
                                WebOperationContext.Current.OutgoingRequest.Headers.Add("SessionGuid", MigradorResiPlusWS._SessionGuid.ToString());
                                // Set replaces the Database value added two lines above, so
                                // GetUserById runs against "DatosUsuarios" rather than
                                // _DatabaseToConnect.
                                WebOperationContext.Current.OutgoingRequest.Headers.Set("Database", "DatosUsuarios"); 
                                // The call is logged with its argument before it is made, and the
                                // same dictionary is logged again if it fails.
                                MigradorResiPlusWS.LogLlamadaWS("GetUserById", new System.Collections.Generic.Dictionary<string, object>() { { "idUser", customObservationRecordDTO.User.Id } });
                                ResiPlusWS_UsersService.UserDTO userDTO;
                                try
                                {
                                    // A failure is logged and rethrown unchanged. The outer catch
                                    // then wraps it with the alarm's text and date.
                                    userDTO = usersServiceClient.GetUserById(alarmaQualeTo.IdUsuario.Value);
                                }
                                catch (Exception exWS)
                                {
                                    MigradorResiPlusWS.LogErrorLlamadaWS("GetUserById", exWS, new System.Collections.Generic.Dictionary<string, object>() { { "idUser", customObservationRecordDTO.User.Id } });
                                    throw;
                                }
                                //Establecemos los datos del UserDTO al ObservationUserDTO
                                customObservationRecordDTO.User = MigradorTareasResiPlusWS.CopiarUserDTOEnObservationUserDTO(userDTO);

                                // Puts the Database header in the users-service scope back to
                                // _DatabaseToConnect after the call to "DatosUsuarios".
                                WebOperationContext.Current.OutgoingRequest.Headers.Set("Database", MigradorResiPlusWS._DatabaseToConnect);

                                EndpointAddress endpointAddressObservations = new EndpointAddress(MigradorObjetosMigrables.CadenaConexionWS + "ObservationsService.svc");
                                // A second client reuses the same binding, pointed at
                                // ObservationsService.svc under the same base address.
                                using (ObservationsServiceClient observationsServiceClient = new ObservationsServiceClient(basicHttpBinding, endpointAddressObservations))
                                {
                                    observationsServiceClient.Endpoint.Behaviors.Add(new ReaderQuotaExtension());
                                    // This nested scope starts with its own outgoing headers,
                                    // which is why all five are added again below.
                                    using (new OperationContextScope(observationsServiceClient.InnerChannel))
                                    {
                                        WebOperationContext.Current.OutgoingRequest.Headers.Add("Language", _Language);
                                        WebOperationContext.Current.OutgoingRequest.Headers.Add("Database", MigradorResiPlusWS._DatabaseToConnect);
                                        WebOperationContext.Current.OutgoingRequest.Headers.Add("ModuleId", _ModuleId.ToString(CultureInfo.CurrentCulture));
                                        WebOperationContext.Current.OutgoingRequest.Headers.Add("UserId", MigradorResiPlusWS._UserId.ToString(CultureInfo.CurrentCulture));
                                        WebOperationContext.Current.OutgoingRequest.Headers.Add("SessionGuid", MigradorResiPlusWS._SessionGuid.ToString());


                                        // This placeholder is replaced by the value returned from
                                        // SaveCustomObservationRecord.
                                        ResiPlusWS_ObservationsService.ValidationResultDTO result = new ResiPlusWS_ObservationsService.ValidationResultDTO();

                                        // UserId is overwritten with the alarm's user rather than
                                        // the session user. For example, with _UserId 1 and an
                                        // alarm user 57, the header sent is "57".
                                        WebOperationContext.Current.OutgoingRequest.Headers.Set("UserId", customObservationRecordDTO.User.Id.ToString());
                                        MigradorResiPlusWS.LogLlamadaWS("GetCustomObservationRecordColumnsByCustomObservationType", new System.Collections.Generic.Dictionary<string, object>() { { "customObservationTypeId", IDControlPropioAlarmas } });
                                        CustomObservationRecordColumnDTO[] columns;
                                        try
                                        {
                                            // Columns come from the service for the alarm
                                            // observation type. If the result is null, the foreach
                                            // below throws and the outer catch wraps the error.
                                            columns = observationsServiceClient.GetCustomObservationRecordColumnsByCustomObservationType(IDControlPropioAlarmas.Value);
                                        }
                                        catch (Exception exWS)
                                        {
                                            MigradorResiPlusWS.LogErrorLlamadaWS("GetCustomObservationRecordColumnsByCustomObservationType", exWS, new System.Collections.Generic.Dictionary<string, object>() { { "customObservationTypeId", IDControlPropioAlarmas } });
                                            throw;
                                        }
                                        // Values are written onto the returned column objects, and
                                        // the same array is attached to the record.
                                        foreach (CustomObservationRecordColumnDTO columnDTO in columns)
                                        {
                                            // Names are matched exactly and case-sensitively. A
                                            // column whose name matches no case keeps whatever
                                            // value the service returned.
                                            switch (columnDTO.Name)
                                            {
                                                case "Realizado":
                                                    // "Realizado" is set to true whatever the alarm
                                                    // holds.
                                                    columnDTO.BooleanValue = true;
                                                    break;
                                                case "Observaciones":
                                                    columnDTO.StringValue = alarmaQualeTo.Observaciones;
                                                    break;
                                                case "TextoAlarma":
                                                    columnDTO.StringValue = alarmaQualeTo.TextoAlarma;
                                                    break;
                                                case "Disparo":
                                                    // Disparo gets the string form FechaDisparoCad,
                                                    // while the record's DateTime above uses
                                                    // FechaDisparo.
                                                    columnDTO.StringValue = alarmaQualeTo.FechaDisparoCad;
                                                    break;
                                                case "Aceptacion":
                                                    columnDTO.StringValue = alarmaQualeTo.FechaAceptacion;
                                                    break;
                                                case "Atencion":
                                                    columnDTO.StringValue = alarmaQualeTo.FechaAtencion;
                                                    break;
                                                case "Codificacion":
                                                    columnDTO.StringValue = alarmaQualeTo.FechaCodificacion;
                                                    break;
                                                case "TiempoEnHabitacion":
                                                    columnDTO.StringValue = alarmaQualeTo.TiempoEnHabitacion;
                                                    break;
                                                case "Personal":
                                                    columnDTO.StringValue = alarmaQualeTo.TrabajadorAtencion;
                                                    break;
                                                case "Accion":
                                                    columnDTO.StringValue = alarmaQualeTo.MotivoAccion;
                                                    break;
                                            }
                                        }

                                        // The record is sent with every column the service listed,
                                        // filled or not.
                                        customObservationRecordDTO.Columns = columns;
                                        // The whole record object is logged, along with the module
                                        // id that is passed as the second argument.
                                        MigradorResiPlusWS.LogLlamadaWS("SaveCustomObservationRecord", new System.Collections.Generic.Dictionary<string, object>() { { "customObservationRecordDTO", customObservationRecordDTO }, { "extensionToLog", _ModuleId } });
                                        try
                                        {
                                            // _ModuleId goes in as the second argument, which the
                                            // log entries name extensionToLog.
                                            result = observationsServiceClient.SaveCustomObservationRecord(customObservationRecordDTO,_ModuleId);
                                        }
                                        catch (Exception exWS)
                                        {
                                            MigradorResiPlusWS.LogErrorLlamadaWS("SaveCustomObservationRecord", exWS, new System.Collections.Generic.Dictionary<string, object>() { { "customObservationRecordDTO", customObservationRecordDTO }, { "extensionToLog", _ModuleId } });
                                            throw;
                                        }
                                        // A null or empty Errors array counts as success.
                                        if (result.Errors != null && result.Errors.Length > 0)
                                        {
                                            // The first error's message is thrown at once, so with
                                            // three errors only the first message reaches the
                                            // caller, wrapped by the outer catch.
                                            foreach (ResiPlusWS_ObservationsService.ValidationErrorDTO validationErrorDTO in result.Errors)
                                            {
                                                throw new Exception(validationErrorDTO.Message);
                                            }
                                        }
                                    }
                                }
                            }
                        }

                    }
                    catch (Exception ex)
                    {
                        // The original exception is kept as the inner exception, and TextoAlarma
                        // and FechaDisparoCad identify which alarm failed.
                        throw new Exception("Error exportando la alarma '" + alarmaQualeTo.TextoAlarma + "' con fecha " + alarmaQualeTo.FechaDisparoCad, ex);
                    }
                }
                else
                {
                    throw new Exception("No se ha establecido conexión con el Web Service de Resiplus");
                }

            }




        }

        /// <summary>
        /// Clase que hereda de MigradorGruposTrabajadoresResiPlus.
        /// Contiene los métodos necesarios para extraer los datos de Grupos de Trabajadores
        /// de Resiplus mediante Web Service.
        /// </summary>
        public class MigradorGruposTrabajadoresResiPlusWS : MigradorGruposTrabajadoresResiPlus
        {

            #region Getters y setter

            /// <summary>
            /// Each read calls the web service again and builds a new list. It also clears and
            /// refills MigradorResiPlusWS._ListaGruposDeTrabajo, so reading it has side effects on
            /// shared state.
            /// </summary>
            public override List<ObjetoMigrable> ListaObjetosAMigrar
            {
                get
                {
                    List<ObjetoMigrable> list = new List<ObjetoMigrable>();
                    // When not authenticated, the getter throws instead of returning an empty
                    // list.
                    if (MigradorResiPlusWS._Autenticated)
                    {
                        try
                        {
                            // The same endpoint and binding settings are used as in the alarm
                            // export.
                            EndpointAddress endpointAddress = new EndpointAddress(MigradorObjetosMigrables.CadenaConexionWS + "UsersService.svc");
                            BasicHttpBinding basicHttpBinding = new BasicHttpBinding()
                            {
                                //Se refiere al max tamaño de la solicitud
                                MaxBufferSize = Int32.MaxValue,

                                //Se refiere al max tamaño de la respuesta
                                MaxReceivedMessageSize = 2147483647,
                                ReaderQuotas =
                                {
                                    //Tamaño maximo del array devuelto
                                    MaxArrayLength = Int32.MaxValue,
                                    //Max tamaño del campo string dentro del objeto de la respuesta
                                    MaxStringContentLength = Int32.MaxValue
                                },

                                Security = { Mode = BasicHttpSecurityMode.Transport }

                            };
                            using (UsersServiceClient usersServiceClient = new UsersServiceClient(basicHttpBinding, endpointAddress))
                            {
                                usersServiceClient.Endpoint.Behaviors.Add(new ReaderQuotaExtension());
                                // Headers added in this scope apply to both GetGroups and
                                // GetWorkgroupsAssociatedWithTheCareHome, which run on this
                                // client.
                                using (new OperationContextScope(usersServiceClient.InnerChannel))
                                {

                                    WebOperationContext.Current.OutgoingRequest.Headers.Add("Language", _Language);
                                    WebOperationContext.Current.OutgoingRequest.Headers.Add("Database", MigradorResiPlusWS._DatabaseToConnect);
                                    WebOperationContext.Current.OutgoingRequest.Headers.Add("ModuleId", _ModuleId.ToString(CultureInfo.CurrentCulture));
                                    WebOperationContext.Current.OutgoingRequest.Headers.Add("UserId", MigradorResiPlusWS._UserId.ToString(CultureInfo.CurrentCulture));
                                    WebOperationContext.Current.OutgoingRequest.Headers.Add("SessionGuid", MigradorResiPlusWS._SessionGuid.ToString());

                                    // GetGroups runs against "DatosUsuarios" rather than
                                    // _DatabaseToConnect, the same switch used for GetUserById.
                                    WebOperationContext.Current.OutgoingRequest.Headers.Set("Database", "DatosUsuarios");
                                    // GetGroups takes no arguments, so null is logged as its
                                    // parameters.
                                    MigradorResiPlusWS.LogLlamadaWS("GetGroups", null);
                                    ResiPlusWS_UsersService.GroupDTO[] groupsDTO;
                                    try
                                    {
                                        //Lectura de los Grupos de Trabajadores
                                        groupsDTO = usersServiceClient.GetGroups();
                                    }
                                    catch (Exception exWS)
                                    {
                                        MigradorResiPlusWS.LogErrorLlamadaWS("GetGroups", exWS, null);
                                        throw;
                                    }
                                    // A null result makes this loop throw, which the outer catch
                                    // wraps with the group-reading message.
                                    foreach (ResiPlusWS_UsersService.GroupDTO group in groupsDTO)
                                    {
                                        try
                                        {
                                            // Only Id and Name come from the service. Descripcion
                                            // is left null and IDPerfil is preloaded as 0.
                                            TRA_GrupoTrabajador gruposTrabajadores = new TRA_GrupoTrabajador()
                                            {
                                                //Precarga
                                                ID = group.Id,
                                                Nombre = group.Name,
                                                Descripcion = null,
                                                IDPerfil = 0
                                            };
                                            // IDGrupoTrabajador repeats group.Id, so the lookup
                                            // key and the wrapped entity's ID stay equal.
                                            ObjetoMigrableGrupoTrabajador objetoMigrableGrupoTrabajador = new ObjetoMigrableGrupoTrabajador
                                            {

                                                //Clave de recogida
                                                IDGrupoTrabajador = group.Id,
                                                ObjetoAMigrar = gruposTrabajadores
                                            };
                                            // A group that fails while being built is logged by
                                            // name and skipped, so the returned list can hold
                                            // fewer entries than groupsDTO.
                                            list.Add(objetoMigrableGrupoTrabajador);
                                        }
                                        catch (Exception e)
                                        {
                                            //Añadimos la traza y el siguiente objeto
                                            EnviarMensajeLog(string.Format("Error leyendo los datos del grupo de trabajadores '{0}' en el Web Service de Resiplus. {1}", group.Name, e.Message));
                                            continue;
                                        }
                                    }

                                    // Restores the normal database before asking for the
                                    // workgroups of the care home.
                                    WebOperationContext.Current.OutgoingRequest.Headers.Set("Database", MigradorResiPlusWS._DatabaseToConnect);
                                    // Clearing first means workgroups from an earlier read do not
                                    // survive into this one.
                                    MigradorResiPlusWS._ListaGruposDeTrabajo.Clear();
                                    // This call has no try of its own; a failure goes straight to
                                    // the outer catch, after the group list has already been
                                    // built.
                                    foreach (ResiPlusWS_PermissionsService.WorkGroupDTO groupDTO in usersServiceClient.GetWorkgroupsAssociatedWithTheCareHome())
                                    {
                                        // Each entry is keyed by the workgroup's Id and holds the
                                        // GroupId it points to, linking care-home workgroups to
                                        // the groups read above.
                                        MigradorResiPlusWS._ListaGruposDeTrabajo[groupDTO.Id] = groupDTO.GroupId;
                                    }
                                }
                            }

                        }
                        catch (Exception ex)
                        {
                            // The inner message is copied into the new message, and the exception
                            // is kept as the inner exception.
                            throw new Exception(string.Format("Error leyendo los datos de 'Grupos de Trabajadores' en el Web Service de Resiplus. {0}", ex.Message), ex);
                        }
                    }
                    else
                    {
                        throw new Exception("No se ha establecido conexión con el Web Service de Resiplus");
                    }
                    // The list holds only the groups that were built without error. Its order
                    // follows the service's response.
                    return list;
                }
            }

            #endregion
        }

        #region Properties wrap

        /// <summary>
        /// Clase genérica para funcionalidad auxiliar
        /// </summary>
        public class TrabajadorUsuarioResiplus
        {
            /// <summary>
            /// With the parameterless constructor, both ids start at 0.
            /// </summary>
            public int IDTrabajador { get; set; }
            public int IDUsuario { get; set; }

            /// <summary>
            /// Leaves both ids at 0, so a pair with no data can be told apart by its zero values.
            /// </summary>
            public TrabajadorUsuarioResiplus()
            {
                IDTrabajador = 0;
                IDUsuario = 0;
            }

            /// <summary>
            /// Stores the worker id and user id exactly as given, with no checks.
            /// </summary>
            public TrabajadorUsuarioResiplus(int idTrabajador, int idUsuario)
            {
                IDTrabajador = idTrabajador;
                IDUsuario = idUsuario;
            }


        }

        #endregion
    }

}
