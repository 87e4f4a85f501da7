/*
 * Builds the list of clients to migrate by calling the remote residents service once for the whole
 * list and the addresses service once per resident, turning each resident into a PAC_Persona
 * wrapped in an ObjetoMigrableClienteResiPlus. Both clients share one binding and send the same
 * five session headers, taken from static session members of MigradorResiPlusWS. Helpers in the
 * Auxiliares part check documents, look up the passport type, fill the address and log each call.
 * Any failure is rethrown, wrapped in a message naming the step and the resident being processed.
 */
using System;
using System.Data.SqlClient;

using ResiPlusWS_CareTasksService;
using ResiPlusWS_LogInService;
using ResiPlusWS_ResidentsService;
using ResiPlusWS_StaffService;
using ResiPlusWS_AddressesService;
using System.Collections.Generic;
using System.Linq;
using BD;
using System.ServiceModel;
using PGNucleo;
using System.ServiceModel.Channels;
using System.ServiceModel.Web;

namespace Servicio_Migracion
{
    public partial class MigradorResiPlusWS : MigradorResiPlusBase
    {
        /// <summary>
        /// Lectura de datos desde la base de datos de Resiplus
        /// </summary>
        public partial class MigradorClientesResiPlusWS : MigradorResiPlusBase.MigradorClientesResiPlus
        {
            /// <summary>
            /// Every get does the whole remote read again: one GetResidents call, then one
            /// GetResidentAddresses call per resident, and a new list each time. Callers should
            /// read it once and keep the result.
            /// </summary>
            public override List<Migrador.ObjetoMigrable> ListaObjetosAMigrar
            {
                get
                {
                    List<Migrador.ObjetoMigrable> MiLista = new List<Migrador.ObjetoMigrable>();
                    // Without authentication the getter throws instead of returning an empty list.
                    // That exception is raised outside the outer try, so it reaches the caller
                    // without the 'Clientes Residentes' wrapping.
                    if (_Autenticated)
                    {
                        try
                        {
                            // Se leen los datos de cada cliente, recorriendo los resultados de la consulta a la base de Resiplus
                            EndpointAddress miEndPointAddress = new EndpointAddress(Migrador.MigradorObjetosMigrables.CadenaConexionWS + "ResidentsService.svc");
                            // This binding is reused for the addresses client below, so its limits
                            // and security apply to both services.
                            BasicHttpBinding MiBasicHTTPBinding = new BasicHttpBinding();
                            // Size and reader quotas are raised to int.MaxValue so a full resident
                            // list, photos included, is not rejected for size. 2147483647L is the
                            // same value as int.MaxValue.
                            MiBasicHTTPBinding.MaxBufferSize = int.MaxValue;
                            MiBasicHTTPBinding.MaxReceivedMessageSize = 2147483647L;
                            MiBasicHTTPBinding.ReaderQuotas.MaxArrayLength = int.MaxValue;
                            MiBasicHTTPBinding.ReaderQuotas.MaxStringContentLength = int.MaxValue;
                            // Transport security requires an HTTPS address, so CadenaConexionWS
                            // must hold an https base that already ends with a separator, because
                            // the service file name is appended to it directly.
                            MiBasicHTTPBinding.Security.Mode = BasicHttpSecurityMode.Transport;
                            using (ResidentsServiceClient residentesObj = new ResidentsServiceClient(MiBasicHTTPBinding, miEndPointAddress))
                            {
                                // The behavior must be added before InnerChannel is first used in
                                // the scope below. The channel is built from the endpoint at that
                                // point, and behaviors added later no longer apply.
                                residentesObj.Endpoint.Behaviors.Add(new ReaderQuotaExtension());

                                // While this scope is open, headers added through
                                // WebOperationContext.Current travel with calls made on this
                                // client's channel. The nested using blocks dispose the scopes in
                                // reverse order, which OperationContextScope requires.
                                using (OperationContextScope scope = new OperationContextScope(residentesObj.InnerChannel))
                                {
                                    System.ServiceModel.Web.WebOperationContext.Current.OutgoingRequest.Headers.Add("Language", _Language);
                                    System.ServiceModel.Web.WebOperationContext.Current.OutgoingRequest.Headers.Add("Database", _DatabaseToConnect);
                                    System.ServiceModel.Web.WebOperationContext.Current.OutgoingRequest.Headers.Add("ModuleId", _ModuleId.ToString(System.Globalization.CultureInfo.CurrentCulture));
                                    System.ServiceModel.Web.WebOperationContext.Current.OutgoingRequest.Headers.Add("UserId", _UserId.ToString(System.Globalization.CultureInfo.CurrentCulture));
                                    System.ServiceModel.Web.WebOperationContext.Current.OutgoingRequest.Headers.Add("SessionGuid", _SessionGuid.ToString());
                                    ResiPlusWS_ResidentsService.ResidentDTO[] residentes;

                                    // Each call is logged before it is made. On failure, the error
                                    // log also dumps the request headers, which works only because
                                    // the catch still runs inside this scope.
                                    LogLlamadaWS("GetResidents");
                                    try
                                    {
                                        residentes = residentesObj.GetResidents();
                                    }
                                    catch (Exception ex)
                                    {
                                        LogErrorLlamadaWS("GetResidents", ex, null);
                                        // Rethrowing keeps the original exception, which the
                                        // outermost catch then wraps with the general read error.
                                        throw;
                                    }
                                    // mensajeError is rewritten before each stage. The catch at
                                    // the end of the loop can then wrap any exception with the
                                    // stage and resident that were being processed when it failed.
                                    string mensajeError = "";
                                    try
                                    {
                                        foreach (var residente in residentes)
                                        {
                                            mensajeError = "Error leyendo los datos básicos del cliente " + residente.Name + " del Web Service de Resiplus";

                                            #region Campos básicos del cliente

                                            PAC_Persona cliente = new PAC_Persona();
                                            // The service id is cast to int and becomes the client
                                            // ID, which is passed below as the key for the room
                                            // lookup.
                                            cliente.ID = (int)residente.Id;
                                            cliente.Nombre = residente.Name;
                                            cliente.Apellido1 = residente.MiddleName;
                                            cliente.Apellido2 = residente.Surname;
                                            cliente.Activo = !residente.IsInactive;
                                            cliente.FechaNacimiento = residente.BirthDate;
                                            try
                                            {
                                                mensajeError = "Error normalizando el documento " + residente.DocumentId + " del cliente " + residente.Name + " del Web Service de Resiplus";
                                                // A normalization failure is wrapped here, then
                                                // wrapped again by the loop's catch with the same
                                                // text, since mensajeError does not change in
                                                // between.
                                                cliente.Documento = PAC_Persona.NormalizarDocumento(residente.DocumentId);
                                            }
                                            catch (Exception ex)
                                            {
                                                throw new Exception(mensajeError, ex);
                                            }
                                            // Type 1 is chosen directly only when the service
                                            // marks the document as a tax number and its check
                                            // letter matches. For example, 12345678Z passes, while
                                            // the same digits with another letter fall to the
                                            // passport branch.
                                            if (residente.DocumentIdType == ResiPlusWS_ResidentsService.DocumentIdTypeDTO.TaxNumber && ValidarNumeroNIFNIE(cliente.Documento))
                                            {
                                                cliente.IDTipoDocumento = 1;  // DNI
                                            }
                                            else
                                            {
                                                // This branch queries the local document types once
                                                // for each resident that reaches it. Only whether a
                                                // 'Pasaporte' row exists is used.
                                                if (BuscarTipoDocumentoPasaporte().HasValue)
                                                {
                                                    cliente.IDTipoDocumento = 4;   // Se establece el tipo de documento a Pasaporte, pues el documento no es un DNI/NIE válido
                                                }
                                                else
                                                {
                                                    cliente.IDTipoDocumento = 1;  // Se establece el tipo de documento a DNI, pues no se ha encontrado el tipo de documento Pasaporte
                                                }
                                            }
                                            mensajeError = "Error procesando los datos básicos del cliente " + residente.Name + " del Web Service de Resiplus";

                                            // With MigrarObservacionesClientes off, comments are
                                            // stored as an empty string rather than null.
                                            cliente.Observaciones = Configuracion.MigrarObservacionesClientes ? residente.Comments : "";
                                            cliente.NSS = residente.NhsNumber;
                                            cliente.CLI_Cliente = new CLI_Cliente();

                                            // Si el nombre completo va en un mismo campo, se separa en nombre, apellido 1 y apellido 2
                                            if (string.IsNullOrEmpty(cliente.Nombre) && string.IsNullOrEmpty(cliente.Apellido1) && string.IsNullOrEmpty(cliente.Apellido2))
                                            {
                                                string completeName = residente.FullName;
                                                if (!string.IsNullOrEmpty(completeName))
                                                {
                                                    if (completeName.Length > 50)
                                                    {
                                                        cliente.Nombre = completeName.Substring(0, 50);
                                                        completeName = completeName.Substring(50);
                                                        if (completeName.Length > 50)
                                                        {
                                                            cliente.Apellido1 = completeName.Substring(0, 50);
                                                            completeName = completeName.Substring(50);
                                                            if (completeName.Length > 50)
                                                            {
                                                                cliente.Apellido2 = completeName.Substring(0, 50);
                                                            }
                                                            else
                                                            {
                                                                cliente.Apellido2 = completeName;
                                                            }
                                                        }
                                                        else
                                                        {
                                                            cliente.Apellido1 = completeName;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // A name of 50 characters or fewer goes whole into
                                                        // Nombre and leaves both surnames empty.
                                                        cliente.Nombre = completeName;
                                                    }
                                                }
                                            }
                                            #endregion

                                            #region Plaza

                                            // Room data is read only when zones are migrated and
                                            // the resident has a room. BedId is passed as it
                                            // comes, possibly null.
                                            if (MigrarZonas)
                                            {
                                                if (residente.RoomId != null)
                                                {
                                                    mensajeError = "Error buscando la plaza actual del cliente " + residente.Name + " del Web Service de Resiplus";
                                                    // AsignacionActual receives the residents client
                                                    // that is already open, so any call made on it runs
                                                    // inside this scope with the same headers.
                                                    PLA_AsignacionPlaza plazaDelCliente = AsignacionActual(cliente.ID, residente.RoomId, residente.BedId, residentesObj);
                                                    // A null result leaves the client without an
                                                    // assignment instead of failing the resident.
                                                    if (plazaDelCliente != null)
                                                    {
                                                        cliente.CLI_Cliente.PLA_AsignacionPlazas.Add(plazaDelCliente);
                                                    }
                                                }
                                            }

                                            #endregion

                                            #region Dirección
                                            // A new addresses client and scope are opened for each
                                            // resident, reusing the residents binding. The headers
                                            // must be added again because they belong to the new
                                            // scope.
                                            EndpointAddress miEndPointAddressAdressService = new EndpointAddress(Migrador.MigradorObjetosMigrables.CadenaConexionWS + "AddressesService.svc");
                                            using (ResiPlusWS_AddressesService.AddressesServiceClient addressesObj = new ResiPlusWS_AddressesService.AddressesServiceClient(MiBasicHTTPBinding, miEndPointAddressAdressService))
                                            {
                                                addressesObj.Endpoint.Behaviors.Add(new ReaderQuotaExtension());

                                                // This nested scope is the current context until it
                                                // is disposed; after that, the residents scope and
                                                // its headers are current again.
                                                using (OperationContextScope scopeAddress = new OperationContextScope(addressesObj.InnerChannel))
                                                {
                                                    System.ServiceModel.Web.WebOperationContext.Current.OutgoingRequest.Headers.Add("Language", _Language);
                                                    System.ServiceModel.Web.WebOperationContext.Current.OutgoingRequest.Headers.Add("Database", _DatabaseToConnect);
                                                    System.ServiceModel.Web.WebOperationContext.Current.OutgoingRequest.Headers.Add("ModuleId", _ModuleId.ToString(System.Globalization.CultureInfo.CurrentCulture));
                                                    System.ServiceModel.Web.WebOperationContext.Current.OutgoingRequest.Headers.Add("UserId", _UserId.ToString(System.Globalization.CultureInfo.CurrentCulture));
                                                    System.ServiceModel.Web.WebOperationContext.Current.OutgoingRequest.Headers.Add("SessionGuid", _SessionGuid.ToString());

                                                    LogLlamadaWS("GetResidentAddresses", new Dictionary<string, object>()
                                                    {
                                                        { "residentID", residente.Id },
                                                    });
                                                    ResiPlusWS_AddressesService.AddressDTO[] listaDirecciones;
                                                    try
                                                    {
                                                        listaDirecciones = addressesObj.GetResidentAddresses((int)residente.Id);
                                                    }
                                                    catch (Exception ex)
                                                    {
                                                        LogErrorLlamadaWS("GetResidentAddresses", ex, new Dictionary<string, object>()
                                                        {
                                                            { "residentID", residente.Id },
                                                        });
                                                        throw;
                                                    }
                                                    // Only the first address is used. An empty array
                                                    // gives null, and ProcesarDirecciones then leaves
                                                    // the person's address, phones and email untouched.
                                                    ProcesarDirecciones(listaDirecciones.FirstOrDefault(), cliente);
                                                }
                                            }
                                            #endregion

                                            // Imagen stays null when the resident has no photo.
                                            ObjetoMigrableClienteResiPlus clienteResiPlus = new ObjetoMigrableClienteResiPlus
                                            {
                                                ObjetoAMigrar = cliente,
                                                Imagen = residente.Photo?.PhotoCode
                                            };
                                            MiLista.Add(clienteResiPlus);
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        throw new Exception(mensajeError, ex);
                                    }
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // Every failure inside is wrapped once more, including those already
                            // wrapped per stage. The inner message is copied into the text so it
                            // shows where only the top-level message is logged.
                            throw new Exception(string.Format("Error leyendo los datos de 'Clientes Residentes' en el Web Service de Resiplus. {0}", ex.Message), ex);
                        }
                    }
                    else
                    {
                        throw new Exception("No se ha establecido conexión con el Web Service de Resiplus");
                    }
                    return MiLista;
                }
            }
        }
    }
}
