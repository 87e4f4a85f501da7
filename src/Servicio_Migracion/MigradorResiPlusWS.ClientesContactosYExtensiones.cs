/*
 * Reads data from the ResiPlus web services and turns it into migratable objects. A private helper
 * in the client migrator builds a resident's bed assignment, the contacts migrator reads contacts
 * and their relation types for already migrated residents, and the extensions migrator turns rooms
 * into terminal resources. Each ListaObjetosAMigrar getter needs _Autenticated and opens a client
 * with a large-quota binding using transport security. It adds the session headers inside an
 * OperationContextScope before any call. Contacts are read only for the ids in
 * _ListaIdClientesMigrados, so that list must be filled before the contacts getter runs. Errors
 * are logged and then rethrown, wrapped in Spanish context messages.
 */
using BD;
using PAComun.Clases.Recursos;
using ResiPlusWS_AddressesService;
using ResiPlusWS_LogInService;
using ResiPlusWS_ResidentsService;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using BasicHttpBinding = System.ServiceModel.BasicHttpBinding;
using BasicHttpSecurityMode = System.ServiceModel.BasicHttpSecurityMode;
using ChannelFactory = System.ServiceModel.ChannelFactory;
using EndpointAddress = System.ServiceModel.EndpointAddress;
using EndpointNotFoundException = System.ServiceModel.EndpointNotFoundException;
using OperationContextScope = System.ServiceModel.OperationContextScope;
using WebOperationContext = System.ServiceModel.Web.WebOperationContext;

namespace Servicio_Migracion
{
    public partial class MigradorResiPlusWS : MigradorResiPlusBase
    {
        #region Clase MigradorClientesResiPlusWS public

        public partial class MigradorClientesResiPlusWS : MigradorResiPlusBase.MigradorClientesResiPlus
        {
            /// <summary>
            /// Builds a bed assignment for a resident from the room and bed ids passed in; the stay
            /// history is used only to find the observation text. Returns null when the history is
            /// null or empty, when the room id is null or -999, or when any exception escapes, so
            /// callers must treat null as no assignment.
            /// </summary>
            private static PLA_AsignacionPlaza AsignacionActual(int idResidente, int? IDHabitacion, int? IDCama, ResidentsServiceClient residentsService)
            {
                PLA_AsignacionPlaza asignacion = null;

                try
                {
                    // The same argument object is reused for the comments request below, so both
                    // calls cover only this resident and share the same end date.
                    GetStayHistoryArgsDTO parametros = new GetStayHistoryArgsDTO();
                    parametros.ResidentIds = new[] { idResidente };
                    // Only stays up to ten minutes before the current time are requested.
                    parametros.DateTo = DateTime.Now.AddMinutes(-10);
                    StayHistoryDTO[] lStay = residentsService.GetStayHistory(parametros);

                    if (lStay == null)
                    {
                        return null;
                    }

                    // The most recent stay is chosen: stays are ordered by FromDate descending, so
                    // of two stays the one that starts later is kept.
                    StayHistoryDTO stay = lStay.ToList().OrderByDescending(x => x.FromDate).FirstOrDefault();

                    if (stay == null)
                    {
                        return null;
                    }

                    StayHistoryCommentDTO comment = null;
                    // Comments are optional: any failure here is swallowed and the comment stays
                    // null, which gives an empty observation instead of losing the assignment.
                    try
                    {
                        StayHistoryCommentDTO[] lComments = residentsService.GetStayHistoryComments(parametros);
                        if (lComments != null)
                        {
                            // A comment belongs to the stay when its Id equals the stay's Id; when
                            // none matches, the observations become an empty string.
                            comment = lComments.FirstOrDefault(x => x.Id == stay.Id);
                        }
                    }
                    catch
                    {
                    }

                    // -999 is handled like null, so without a room no assignment is built and the
                    // method returns null.
                    if (IDHabitacion != -999 && IDHabitacion != null)
                    {
                        // The assignment starts at the current time and covers all seven weekdays.
                        asignacion = new PLA_AsignacionPlaza();
                        asignacion.IDCliente = idResidente;
                        asignacion.FechaInicio = DateTime.Now;
                        asignacion.Lunes = true;
                        asignacion.Martes = true;
                        asignacion.Miercoles = true;
                        asignacion.Jueves = true;
                        asignacion.Viernes = true;
                        asignacion.Sabado = true;
                        asignacion.Domingo = true;
                        try
                        {
                            asignacion.Observaciones = comment != null ? comment.Comment : "";
                        }
                        catch (Exception e)
                        {
                            // This wrapped error is caught by the outer handler below, so the
                            // method still returns null rather than throwing.
                            throw new Exception(string.Format("Error leyendo las observaciones para la plaza asignada en el Web Service de Resiplus. {0}", e.Message), e);
                        }

                        // Without a usable bed the place id is derived from the room: room 12 with
                        // no bed, or bed -999, gives 100012, while room 12 with bed 7 gives place
                        // id 7.
                        if (IDCama == -999 || IDCama == null)
                        {
                            asignacion.IDPlaza = 100000 + (IDHabitacion ?? 0);
                        }
                        else
                        {
                            asignacion.IDPlaza = (IDCama ?? 0);
                        }
                    }
                }
                catch (Exception)
                {
                    // Any failure, including the web service calls, turns into a null result
                    // instead of an exception.
                    asignacion = null;
                }

                return asignacion;
            }
        }

        #endregion

        /// <summary>
        /// Produces the contacts of migrated residents together with the contact relation types
        /// they refer to.
        /// </summary>
        public class MigradorContactosResiPlusWS : MigradorResiPlusBase.MigradorContactosResiPlus
        {
            #region ListaObjetosAMigrar

            /// <summary>
            /// All of the work runs on each access to the getter, so every read calls the web
            /// services again and builds a new list.
            /// </summary>
            public override List<ObjetoMigrable> ListaObjetosAMigrar
            {
                get
                {
                    // The result keeps relation-type objects at the front and contact objects
                    // after them, because relation types are always inserted at index 0.
                    List<ObjetoMigrable> lista = new List<ObjetoMigrable>();

                    // numeroError records the last step reached and is included in the contact
                    // error message, so a failure can be placed within the steps of the loop.
                    int numeroError = 0;

                    // Without a prior login the getter throws instead of returning an empty list.
                    if (_Autenticated)
                    {
                        try
                        {
                            #region region de conexión

                            EndpointAddress address = new EndpointAddress(MigradorObjetosMigrables.CadenaConexionWS + "ResidentsService.svc");

                            BasicHttpBinding httpBinding = new BasicHttpBinding();
                            // Buffer, message and reader quotas are raised to Int32.MaxValue
                            // (2147483647) so that large contact and address responses are not
                            // rejected by the default WCF limits.
                            httpBinding.MaxBufferSize = Int32.MaxValue;
                            httpBinding.MaxReceivedMessageSize = 2147483647;
                            httpBinding.ReaderQuotas.MaxArrayLength = Int32.MaxValue;
                            httpBinding.ReaderQuotas.MaxStringContentLength = Int32.MaxValue;
                            // With Transport mode the endpoint built from CadenaConexionWS must
                            // use an https address.
                            httpBinding.Security.Mode = BasicHttpSecurityMode.Transport;

                            using (ResidentsServiceClient residentsService = new ResidentsServiceClient(httpBinding, address))
                            {
                                residentsService.Endpoint.Behaviors.Add(new ReaderQuotaExtension());

                                // Headers added to WebOperationContext.Current apply to the calls
                                // made on this channel while the scope is open, so every request
                                // below carries the language, database, module, user and session
                                // values.
                                using (new OperationContextScope(residentsService.InnerChannel))
                                {
                                    WebOperationContext.Current.OutgoingRequest.Headers.Add("Language", _Language);
                                    WebOperationContext.Current.OutgoingRequest.Headers.Add("Database", _DatabaseToConnect);
                                    WebOperationContext.Current.OutgoingRequest.Headers.Add("ModuleId", _ModuleId.ToString(CultureInfo.CurrentCulture));
                                    WebOperationContext.Current.OutgoingRequest.Headers.Add("UserId", _UserId.ToString(CultureInfo.CurrentCulture));
                                    WebOperationContext.Current.OutgoingRequest.Headers.Add("SessionGuid", _SessionGuid.ToString());

                                    #endregion

                                    numeroError = 1;

                                    EnviarMensajeLog(string.Format("Se van a leer los contactos de {0} clientes", _ListaIdClientesMigrados.Count));
                                    int cuenta = 0;
                                    // Gates the detailed per-contact trace messages below;
                                    // progress is also reported separately every 200 contacts.
                                    bool mensajeLog = false;

                                    // Holds the relation ids already emitted, so each relation
                                    // type is added once even when many contacts share it.
                                    List<int> lstIdsRelaciones = new List<int>();
                                    foreach (int idResidente in _ListaIdClientesMigrados)
                                    {
                                        if (mensajeLog)
                                            EnviarMensajeLog(string.Format("Leyendo contactos del cliente {0}", idResidente));

                                        numeroError = 2;
                                        LogLlamadaWS("GetContacts", new Dictionary<string, object> { { "residentID", idResidente } });
                                        ResidentContactDTO[] lista2;
                                        try
                                        {
                                            // A failed GetContacts is logged and only this
                                            // resident is skipped; the loop goes on with the next
                                            // id.
                                            lista2 = residentsService.GetContacts(idResidente);
                                        }
                                        catch (Exception e)
                                        {
                                            LogErrorLlamadaWS("GetContacts", e, new Dictionary<string, object> { { "residentID", idResidente } });
                                            continue;
                                        }

                                        if (mensajeLog)
                                            EnviarMensajeLog(string.Format("Se han leido {0} contactos ", lista2 == null ? 0 : lista2.Length));

                                        // A null result from GetContacts means the resident has
                                        // no contacts and is skipped.
                                        if (lista2 != null && lista2.Any())
                                        {
                                            numeroError = 3;
                                            foreach (ResidentContactDTO cliRes in lista2)
                                            {
                                                // Null entries in the returned array are skipped
                                                // without a message.
                                                if (cliRes != null)
                                                {
                                                    if (mensajeLog)
                                                        EnviarMensajeLog(string.Format("Procesando el contacto {0}", cliRes.Name));

                                                    numeroError = 4;

                                                    // Any error while building this contact is logged
                                                    // with the contact name and numeroError, then
                                                    // rethrown, which ends the whole read through the
                                                    // outer handler.
                                                    try
                                                    {
                                                        numeroError = 5;
                                                        PAC_Persona pcons = new PAC_Persona();
                                                        // The contact keeps the web service contact id as
                                                        // its own ID.
                                                        pcons.ID = cliRes.Id;
                                                        numeroError = 6;

                                                        if (mensajeLog)
                                                            EnviarMensajeLog(string.Format("El documento es {0}", cliRes.DocumentId));

                                                        try
                                                        {
                                                            // A normalization failure is rethrown with a message
                                                            // saying the identity document could not be
                                                            // normalized, keeping the inner exception.
                                                            pcons.Documento = PAC_Persona.NormalizarDocumento(cliRes.DocumentId);
                                                        }
                                                        catch (Exception e)
                                                        {
                                                            throw new Exception(string.Format("Error normalizando el documento de identidad. {0}", e.Message), e);
                                                        }

                                                        // Document type: a TaxNumber that passes
                                                        // ValidarNumeroNIFNIE gets type 1; otherwise type 4
                                                        // when BuscarTipoDocumentoPasaporte finds a passport
                                                        // type, and type 1 when it does not. A TaxNumber
                                                        // that fails validation while a passport type exists
                                                        // becomes type 4.
                                                        if (cliRes.DocumentIdType == ResiPlusWS_ResidentsService.DocumentIdTypeDTO.TaxNumber && ValidarNumeroNIFNIE(pcons.Documento))
                                                            pcons.IDTipoDocumento = 1;
                                                        else if (BuscarTipoDocumentoPasaporte() != null)
                                                            pcons.IDTipoDocumento = 4;
                                                        else
                                                            pcons.IDTipoDocumento = 1;

                                                        pcons.Observaciones = cliRes.Comments;
                                                        pcons.Activo = true;

                                                        if (mensajeLog)
                                                            EnviarMensajeLog(string.Format("creada la estructura de persona"));

                                                        numeroError = 7;

                                                        string nombre;
                                                        string apellido1;
                                                        string apellido2;
                                                        // When DaNombre cannot split the name, the whole
                                                        // name goes into Nombre and both surnames stay
                                                        // unset.
                                                        if (!DaNombre(cliRes.Name, out nombre, out apellido1, out apellido2))
                                                            pcons.Nombre = cliRes.Name;
                                                        else
                                                        {
                                                            pcons.Nombre = nombre;
                                                            pcons.Apellido1 = apellido1;
                                                            pcons.Apellido2 = apellido2;
                                                        }

                                                        if (mensajeLog)
                                                            EnviarMensajeLog(string.Format("Nombre generado"));

                                                        numeroError = 8;

                                                        int id1 = idResidente;
                                                        numeroError = 9;
                                                        // A contact without Relative is linked to relation
                                                        // id -999, which matches the "Desconocida" relation
                                                        // type added after the loop.
                                                        int id3 = cliRes.Relative == null ? -999 : cliRes.Relative.Id;
                                                        numeroError = 10;

                                                        if (mensajeLog)
                                                            EnviarMensajeLog(string.Format("Buscando las direcciones del contacto"));

                                                        // A new addresses client is opened for each contact,
                                                        // reusing the binding of the residents client.
                                                        EndpointAddress address2 = new EndpointAddress(MigradorObjetosMigrables.CadenaConexionWS + "AddressesService.svc");
                                                        using (AddressesServiceClient contactsService = new AddressesServiceClient(httpBinding, address2))
                                                        {
                                                            contactsService.Endpoint.Behaviors.Add(new ReaderQuotaExtension());

                                                            // This inner scope becomes current in place of the
                                                            // outer one until it is disposed, so the headers
                                                            // must be added again for the addresses channel;
                                                            // after disposal the residents channel scope is
                                                            // current again for the next GetContacts.
                                                            using (OperationContextScope scope2 = new OperationContextScope(contactsService.InnerChannel))
                                                            {
                                                                WebOperationContext.Current.OutgoingRequest.Headers.Add("Language", _Language);
                                                                WebOperationContext.Current.OutgoingRequest.Headers.Add("Database", _DatabaseToConnect);
                                                                WebOperationContext.Current.OutgoingRequest.Headers.Add("ModuleId", _ModuleId.ToString(CultureInfo.CurrentCulture));
                                                                WebOperationContext.Current.OutgoingRequest.Headers.Add("UserId", _UserId.ToString(CultureInfo.CurrentCulture));
                                                                WebOperationContext.Current.OutgoingRequest.Headers.Add("SessionGuid", _SessionGuid.ToString());

                                                                numeroError = 11;

                                                                if (mensajeLog)
                                                                    EnviarMensajeLog(string.Format("Leyendo las direcciones del WebService"));

                                                                LogLlamadaWS("GetResidentContactAddresses", new Dictionary<string, object> { { "ContactID", cliRes.Id } });
                                                                ResiPlusWS_AddressesService.AddressDTO[] contactAddresses;
                                                                try
                                                                {
                                                                    // Unlike GetContacts, a failure here is logged and
                                                                    // rethrown, so an address error on one contact ends
                                                                    // the read for every resident.
                                                                    contactAddresses = contactsService.GetResidentContactAddresses(cliRes.Id);
                                                                }
                                                                catch (Exception e)
                                                                {
                                                                    LogErrorLlamadaWS("GetResidentContactAddresses", e, new Dictionary<string, object> { { "residentContactId", cliRes.Id } });
                                                                    throw;
                                                                }

                                                                numeroError = 12;

                                                                if (mensajeLog)
                                                                    EnviarMensajeLog(string.Format("Procesando la dirección del contacto"));

                                                                // Only the first returned address is used; an empty
                                                                // array makes FirstOrDefault pass the default value
                                                                // to ProcesarDirecciones.
                                                                ProcesarDirecciones(contactAddresses.FirstOrDefault(), pcons);

                                                                if (mensajeLog)
                                                                    EnviarMensajeLog(string.Format("Dirección procesada"));
                                                            }
                                                        }
                                                        numeroError = 13;

                                                        // The wrapper ties the person to its resident (id1)
                                                        // and its relation type (id3), so that later steps
                                                        // can link the contact to both.
                                                        ObjetoMigrableContactoResiPlus omContacto = new ObjetoMigrableContactoResiPlus()
                                                        {
                                                            ObjetoAMigrar = pcons,
                                                            IdRelacion = id3,
                                                            IdResidente = id1
                                                        };
                                                        numeroError = 14;
                                                        lista.Add(omContacto);

                                                        // Only contacts added successfully are counted; a
                                                        // progress line is sent at 200, 400 and every
                                                        // further multiple of 200.
                                                        cuenta++;
                                                        if (cuenta % 200 == 0)
                                                            EnviarMensajeLog(string.Format("Se han leído {0} contactos", cuenta));

                                                        if (mensajeLog)
                                                            EnviarMensajeLog(string.Format("contacto leido correctamente"));

                                                        numeroError = 15;
                                                    }
                                                    catch (Exception ex)
                                                    {
                                                        EnviarMensajeLog(string.Format("Error leyendo los datos del contacto '{0}' en el Web Service de Resiplus. {1}. Número Error: {2}", cliRes.Name, ex.Message, numeroError));
                                                        throw ex;
                                                    }

                                                    try
                                                    {
                                                        // The relation type is taken from a contact only the
                                                        // first time its id is seen; later contacts with the
                                                        // same relative add nothing.
                                                        if (cliRes.Relative != null && !lstIdsRelaciones.Contains(cliRes.Relative.Id))
                                                        {
                                                            lstIdsRelaciones.Add(cliRes.Relative.Id);
                                                            CLI_TipoRelacionContacto pcons = new CLI_TipoRelacionContacto
                                                            {
                                                                ID = cliRes.Relative.Id,
                                                                Nombre = cliRes.Relative.Name
                                                            };
                                                            ObjetoMigrableTipoRelacionContacto omContacto = new ObjetoMigrableTipoRelacionContacto
                                                            {
                                                                ObjetoAMigrar = pcons
                                                            };
                                                            // Inserting at index 0 places relation types before
                                                            // the contacts that refer to them in the returned
                                                            // list.
                                                            lista.Insert(0, omContacto);
                                                        }
                                                    }
                                                    catch (Exception ex)
                                                    {
                                                        EnviarMensajeLog(string.Format("Error leyendo los datos de la relación de un contacto '{0}' en el Web Service de Resiplus. {1}", cliRes.Relative.Name, ex.Message));
                                                        throw ex;
                                                    }
                                                }
                                            }
                                        }
                                    }

                                    // After all residents are read, the relation type with ID -999
                                    // named "Desconocida" is put at the front unless the check
                                    // finds one already in the list, giving contacts without a
                                    // relative a relation to point to.
                                    if (!lista.Any(x => x.GetType() == typeof(CLI_TipoRelacionContacto) && ((CLI_TipoRelacionContacto)x.ObjetoAMigrar).ID == -999))
                                    {
                                        CLI_TipoRelacionContacto pconsRelacion = new CLI_TipoRelacionContacto
                                        {
                                            ID = -999,
                                            Nombre = "Desconocida"
                                        };
                                        ObjetoMigrableTipoRelacionContacto omContacto = new ObjetoMigrableTipoRelacionContacto
                                        {
                                            ObjetoAMigrar = pconsRelacion
                                        };
                                        lista.Insert(0, omContacto);
                                    }
                                }
                            }
                        }
                        catch (Exception e)
                        {
                            // Every failure inside the block is wrapped once more with a message
                            // naming contacts and contact relations, and the inner exception is
                            // kept.
                            throw new Exception(string.Format("Error leyendo los datos de 'Contactos' y de 'Relaciones de Contacto' en el Web Service de Resiplus. {0}", e.Message), e);
                        }
                    }
                    else
                    {
                        // Reached when no login has been made; no web service call is attempted.
                        throw new Exception("No se ha establecido conexión con el Web Service de Resiplus");
                    }

                    return lista;
                }
            }

            #endregion
        }

        /// <summary>
        /// Reads every room from the residents service and turns each one into a terminal resource
        /// whose kind depends on Configuracion.IDTipoTerminal.
        /// </summary>
        public class MigradorExtensionesResiPlusWS : MigradorResiPlusBase.MigradorExtensionesResiPlus
        {
            #region ListaObjetosAMigrar

            /// <summary>
            /// Like the contacts getter, it rebuilds the list and calls the service on every
            /// access.
            /// </summary>
            public override List<ObjetoMigrable> ListaObjetosAMigrar
            {
                get
                {
                    List<ObjetoMigrable> lista = new List<ObjetoMigrable>();

                    if (_Autenticated)
                    {
                        try
                        {
                            #region region de conexión

                            EndpointAddress address = new EndpointAddress(MigradorObjetosMigrables.CadenaConexionWS + "ResidentsService.svc");

                            BasicHttpBinding httpBinding = new BasicHttpBinding();
                            httpBinding.MaxBufferSize = Int32.MaxValue;
                            httpBinding.MaxReceivedMessageSize = 2147483647;
                            httpBinding.ReaderQuotas.MaxArrayLength = Int32.MaxValue;
                            httpBinding.ReaderQuotas.MaxStringContentLength = Int32.MaxValue;
                            httpBinding.Security.Mode = BasicHttpSecurityMode.Transport;

                            using (ResidentsServiceClient residentsService = new ResidentsServiceClient(httpBinding, address))
                            {
                                residentsService.Endpoint.Behaviors.Add(new ReaderQuotaExtension());

                                using (new OperationContextScope(residentsService.InnerChannel))
                                {
                                    WebOperationContext.Current.OutgoingRequest.Headers.Add("Language", _Language);
                                    WebOperationContext.Current.OutgoingRequest.Headers.Add("Database", _DatabaseToConnect);
                                    WebOperationContext.Current.OutgoingRequest.Headers.Add("ModuleId", _ModuleId.ToString(CultureInfo.CurrentCulture));
                                    WebOperationContext.Current.OutgoingRequest.Headers.Add("UserId", _UserId.ToString(CultureInfo.CurrentCulture));
                                    WebOperationContext.Current.OutgoingRequest.Headers.Add("SessionGuid", _SessionGuid.ToString());

                                    #endregion

                                    // Holds the extension names already used: with terminal type
                                    // 0, a room whose first extension has a name already seen is
                                    // skipped.
                                    List<string> lstIdsRelaciones = new List<string>();

                                    LogLlamadaWS("GetAllRooms", null);
                                    RoomDTO[] lstExtensiones;
                                    try
                                    {
                                        // A failure is logged and rethrown, then wrapped by the
                                        // outer handler with the 'Extensiones' message.
                                        lstExtensiones = residentsService.GetAllRooms(true, false);
                                    }
                                    catch (Exception e)
                                    {
                                        LogErrorLlamadaWS("GetAllRooms", e, null);
                                        throw;
                                    }
                                    // MensajeError is replaced for each room before any work, so a
                                    // failure reports the code of the room being processed when it
                                    // occurred.
                                    string MensajeError = "";
                                    try
                                    {
                                        foreach (RoomDTO rom in lstExtensiones)
                                        {
                                            MensajeError = string.Format("Error leyendo los datos del terminal en la habitación {0} desde el Web Service de Resiplus.", rom.Code);
                                            REC_Recurso recurso = new REC_Recurso();
                                            // Type 0 builds a Quadit100 terminal from the room's
                                            // first telephone extension; rooms with no extension
                                            // are skipped.
                                            if (Configuracion.IDTipoTerminal == 0)
                                            {
                                                TelephoneExtensionDTO extension = rom.Extensions.FirstOrDefault();
                                                if (extension == null) continue;
                                                string nombre = extension.Name;

                                                if (lstIdsRelaciones.Contains(nombre))
                                                    continue;

                                                lstIdsRelaciones.Add(nombre);
                                                recurso = CreacionRecursos.CrearRecursoTerminal(nombre, PAComun.ConfiguracionRecursosXML.Terminal.TipoModeloTerminal.Quadit100, true);
                                                // For this type the resource id comes from the
                                                // extension and the zone id from the room.
                                                recurso.ID = extension.Id;
                                                recurso.IDZona = rom.Id;
                                            }
                                            else if (Configuracion.IDTipoTerminal == 1)
                                            {
                                                // Type 1 builds an IP terminal named by the room
                                                // code, with resource id and zone id both set to the
                                                // room id.
                                                recurso = CreacionRecursos.CrearRecursoTerminalIP("", "", "", "", rom.Code, true);
                                                recurso.ID = rom.Id;
                                                recurso.IDZona = rom.Id;
                                            }
                                            else
                                            {
                                                // Any other terminal type builds a terminal with
                                                // screen, again named by the room code and using the
                                                // room id for both resource and zone.
                                                recurso = CreacionRecursos.CrearRecursoTerminalConPantalla("", "", "", "", rom.Code, true);
                                                recurso.ID = rom.Id;
                                                recurso.IDZona = rom.Id;
                                            }

                                            // The wrapper records the configured terminal type
                                            // next to the resource, so the same type applies to
                                            // every room in the list.
                                            ObjetoMigrableTerminal omMigrable = new ObjetoMigrableTerminal
                                            {
                                                IDTipoTerminal = Configuracion.IDTipoTerminal,
                                                ObjetoAMigrar = recurso
                                            };
                                            lista.Add(omMigrable);
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        // The error is logged and thrown with the same text,
                                        // stopping at the first failing room; the outer handler
                                        // wraps it again.
                                        EnviarMensajeLog(MensajeError + ": " + ex.Message);
                                        throw new Exception(MensajeError + ": " + ex.Message, ex);
                                    }
                                }
                            }
                        }
                        catch (Exception e)
                        {
                            // All failures, including the GetAllRooms call, end with this message
                            // and keep the inner exception.
                            throw new Exception(string.Format("Error leyendo los datos de 'Extensiones' en el Web Service de Resiplus. {0}", e.Message), e);
                        }
                    }
                    else
                    {
                        throw new Exception("No se ha establecido conexión con el Web Service de Resiplus");
                    }

                    return lista;
                }
            }

            #endregion
        }
    }
}
