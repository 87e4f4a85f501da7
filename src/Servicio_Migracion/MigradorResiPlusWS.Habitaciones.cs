/*
 * Pulls rooms and beds, client status reasons and client status history from the ResiPlus
 * ResidentsService web service and turns them into ObjetoMigrable lists for the migration. Each
 * ListaObjetosAMigrar getter checks _Autenticated, builds an HTTPS BasicHttpBinding client against
 * CadenaConexionWS, adds the session headers inside an OperationContextScope, calls the service
 * and maps each DTO onto a BD entity. The status-reason and status-history getters both send
 * _ListaIdClientesMigrados as the resident filter, so they depend on that list being filled before
 * they are read. Failures are logged per call and then rewrapped at each level, so the final
 * exception message nests the item being read inside the overall section. The
 * contact-relation-type getter makes no calls and returns an empty list once authenticated.
 */
using BD;
using PAComun;
using PGNucleo;
using ResiPlusWS_ResidentsService;
using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Data.Linq;
using System.Globalization;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Web;
using System.Windows.Forms;

namespace Servicio_Migracion
{
    public partial class MigradorResiPlusWS : MigradorResiPlusBase
    {
        #region Migrador Habitaciones ResiPlus

        /// <summary>
        /// Produces room zones and their bed zones from the GetAllRooms result, giving every room
        /// exactly NumberOfBeds beds by inventing the ones the service does not list.
        /// </summary>
        public class MigradorHabitacionesResiPlusWS : MigradorHabitacionesResiPlus
        {
            #region Properties

            /// <summary>
            /// Every read of this getter calls the web service again and rebuilds the list from
            /// scratch, so callers that need the result more than once should keep it.
            /// </summary>
            public override List<ObjetoMigrable> ListaObjetosAMigrar
            {
                get
                {
                    List<ObjetoMigrable> lObj = new List<ObjetoMigrable>();
                    List<ObjetoMigrable> lObjTmp = new List<ObjetoMigrable>();

                    // A zone type "supports plazas" when its record in the local data context has
                    // an IDTipoPlaza. That decides whether each room, and separately each bed,
                    // also gets a PLA_Plaza attached.
                    int? idTipoPlazaZonaHabitacion = Migrador._DC.PLA_TipoZonas.FirstOrDefault(z => z.ID == IDZonaHabitacion).IDTipoPlaza;
                    bool zonaHabitacionSoportaPlazas = idTipoPlazaZonaHabitacion.HasValue;

                    int? idTipoPlazaZonaCama = Migrador._DC.PLA_TipoZonas.FirstOrDefault(z => z.ID == IDZonaCama).IDTipoPlaza;
                    bool zonaCamaSoportaPlazas = idTipoPlazaZonaCama.HasValue;

                    // Without a prior successful authentication the getter throws instead of
                    // returning an empty list, so an unauthenticated migration stops here.
                    if (_Autenticated)
                    {
                        #region WS

                        try
                        {
                            // The service file name is appended directly, so CadenaConexionWS must
                            // already end with the path separator.
                            EndpointAddress epAddress = new EndpointAddress(Migrador.MigradorObjetosMigrables.CadenaConexionWS + "ResidentsService.svc");

                            BasicHttpBinding binding = new BasicHttpBinding();
                            // All size quotas are raised to Int32.MaxValue so that a large
                            // GetAllRooms response is not rejected by the binding's much smaller
                            // default limits.
                            binding.MaxBufferSize = Int32.MaxValue;
                            binding.MaxReceivedMessageSize = Int32.MaxValue;
                            binding.ReaderQuotas.MaxArrayLength = Int32.MaxValue;
                            binding.ReaderQuotas.MaxStringContentLength = Int32.MaxValue;
                            // Transport security means the endpoint address must use https; WCF
                            // refuses an http address with this mode.
                            binding.Security.Mode = BasicHttpSecurityMode.Transport;

                            using (ResidentsServiceClient client = new ResidentsServiceClient(binding, epAddress))
                            {
                                // The behavior is added before InnerChannel is touched on the next
                                // line, because endpoint behaviors are applied when the channel is
                                // created.
                                client.Endpoint.Behaviors.Add(new ReaderQuotaExtension());

                                // Headers added to the outgoing request only travel with calls
                                // made inside this scope, which is why every service call below
                                // sits within it.
                                using (new OperationContextScope(client.InnerChannel))
                                {
                                    // These five headers carry the authenticated session
                                    // (language, target database, module, user and session GUID)
                                    // that the service uses for every call in the scope.
                                    WebOperationContext.Current.OutgoingRequest.Headers.Add("Language", _Language);
                                    WebOperationContext.Current.OutgoingRequest.Headers.Add("Database", _DatabaseToConnect);
                                    WebOperationContext.Current.OutgoingRequest.Headers.Add("ModuleId", _ModuleId.ToString(CultureInfo.CurrentCulture));
                                    WebOperationContext.Current.OutgoingRequest.Headers.Add("UserId", _UserId.ToString(CultureInfo.CurrentCulture));
                                    WebOperationContext.Current.OutgoingRequest.Headers.Add("SessionGuid", _SessionGuid.ToString());

                                    LogLlamadaWS("GetAllRooms", null);
                                    RoomDTO[] plazas;
                                    try
                                    {
                                        // A failed call is logged with its name and then rethrown
                                        // with a bare throw, keeping the original stack trace for
                                        // the wrapping handlers further out.
                                        plazas = client.GetAllRooms(true, false);
                                    }
                                    catch (Exception e)
                                    {
                                        LogErrorLlamadaWS("GetAllRooms", e, null);
                                        throw;
                                    }
                                    // Holds the code of the room being processed so the error
                                    // message can name it; it stays empty if the failure happens
                                    // before the first room.
                                    string userName = "";
                                    try
                                    {
                                        foreach (RoomDTO roomGot in plazas)
                                        {
                                            userName = roomGot.Code;

                                            // The room entity reuses the service's room Id and
                                            // takes its code as the zone name; that name is also
                                            // the prefix for every generated bed name.
                                            BD.PLA_Zona habitacionResiPlus = new BD.PLA_Zona()
                                            {
                                                ID = roomGot.Id,
                                                Nombre = roomGot.Code
                                            };

                                            #region Soporta plazas

                                            // When the room zone type supports plazas, the room
                                            // gets its own PLA_Plaza named after it with an empty
                                            // description and the zone's plaza type.
                                            if (zonaHabitacionSoportaPlazas)
                                            {
                                                habitacionResiPlus.PLA_Plaza = new PLA_Plaza();
                                                habitacionResiPlus.PLA_Plaza.Nombre = habitacionResiPlus.Nombre;
                                                habitacionResiPlus.PLA_Plaza.Descripcion = string.Empty;
                                                try
                                                {
                                                    // The lookup repeats the one made before the loop;
                                                    // the ?? 0 fallback only matters if the zone has no
                                                    // plaza type, which the enclosing check already
                                                    // excludes.
                                                    habitacionResiPlus.PLA_Plaza.IDTipoPlaza = Migrador._DC.PLA_TipoZonas.FirstOrDefault(z => z.ID == IDZonaHabitacion).IDTipoPlaza ?? 0;
                                                }
                                                catch (Exception e)
                                                {
                                                    throw new Exception(string.Format("Error buscando el tipo de plaza (de una zona 'Habitación') en la base de datos de Qualeto. {0}", e.Message), e);
                                                }
                                            }

                                            #endregion Soporta plazas

                                            // Rooms get a fixed IDPadre of 1, while each bed below
                                            // uses the room's IDObjetoAMigrar as its parent.
                                            // NCamas records how many beds the room should end up
                                            // with.
                                            ObjetoMigrableHabitacion objMigrable = new ObjetoMigrableHabitacion()
                                            {
                                                IDTipoZona = IDZonaHabitacion,
                                                IDPadre = 1,
                                                NCamas = roomGot.NumberOfBeds,
                                                ObjetoAMigrar = habitacionResiPlus
                                            };
                                            // Rooms go straight into lObj while beds collect in
                                            // lObjTmp and are appended only after the loop, so
                                            // every room precedes every bed in the returned list.
                                            lObj.Add(objMigrable);

                                            #region Camas

                                            // Counts every entry of Beds, null ones included, so
                                            // the padding loop below knows how many beds are still
                                            // missing.
                                            int numeroCamasLeidasDeResiPlus = 0;
                                            foreach (BedDTO camaGot in roomGot.Beds)
                                            {
                                                BD.PLA_Zona camaResiPlus = new BD.PLA_Zona();
                                                // A null entry still takes a bed slot; it gets an ID
                                                // from its position in Beds and a generic name, for
                                                // example room 25 with a null bed at position 2
                                                // gives ID 120025 and name "<room code> - Cama 3".
                                                if (camaGot == null)
                                                {
                                                    camaResiPlus.ID = 100000 + (numeroCamasLeidasDeResiPlus * 10000) + (int)objMigrable.IDObjetoAMigrar;
                                                    camaResiPlus.Nombre =
                                                        ((BD.PLA_Zona)objMigrable.ObjetoAMigrar).Nombre +
                                                        " - Cama " + (numeroCamasLeidasDeResiPlus + 1).ToString();
                                                }
                                                else
                                                {
                                                    camaResiPlus.ID = camaGot.Id;
                                                    // A listed bed keeps the service's Id and is named
                                                    // "<room code> - <bed name>".
                                                    camaResiPlus.Nombre = roomGot.Code + " - " + camaGot.Name;
                                                }


                                                #region Soporta plazas

                                                // The bed gets its own PLA_Plaza only when the bed
                                                // zone type supports plazas, independently of
                                                // whether the room zone type does.
                                                if (zonaCamaSoportaPlazas)
                                                {
                                                    camaResiPlus.PLA_Plaza = new PLA_Plaza();
                                                    camaResiPlus.PLA_Plaza.Nombre = camaResiPlus.Nombre;
                                                    camaResiPlus.PLA_Plaza.Descripcion = string.Empty;
                                                    try
                                                    {
                                                        camaResiPlus.PLA_Plaza.IDTipoPlaza = Migrador._DC.PLA_TipoZonas.FirstOrDefault(z => z.ID == IDZonaCama).IDTipoPlaza ?? 0;
                                                    }
                                                    catch (Exception e)
                                                    {
                                                        throw new Exception(string.Format("Error buscando el tipo de plaza (de una zona 'Cama') en la base de datos de Qualeto. {0}", e.Message), e);
                                                    }
                                                }

                                                #endregion Soporta plazas

                                                // Each bed points to its room through IDPadre, so
                                                // the room's IDObjetoAMigrar must be set and fit in
                                                // an int when the bed is built.
                                                ObjetoMigrableCama objMigrableCamaResiplus = new ObjetoMigrableCama()
                                                {
                                                    IDTipoZona = IDZonaCama,
                                                    IDPadre = (int)objMigrable.IDObjetoAMigrar,
                                                    ObjetoAMigrar = camaResiPlus
                                                };
                                                // Beds are kept apart from rooms until the whole
                                                // room list has been read.
                                                lObjTmp.Add(objMigrableCamaResiplus);
                                                numeroCamasLeidasDeResiPlus++;
                                            }

                                            #endregion Camas

                                            #region Genero el resto de camas, si es que las hubiera

                                            // Pads the room up to NumberOfBeds. With NumberOfBeds
                                            // 4 and two entries in Beds, i runs 0 and 1 and two
                                            // beds named "Cama 1" and "Cama 2" are added. If Beds
                                            // already has NumberOfBeds or more entries, nothing is
                                            // added.
                                            for (int i = 0; i < objMigrable.NCamas - numeroCamasLeidasDeResiPlus; i++)
                                            {

                                                BD.PLA_Zona camaResiPlus = new BD.PLA_Zona();
                                                try
                                                {
                                                    // A generated bed ID is 100000 + i * 10000 + the
                                                    // room ID. Room 25 with i = 1 gives 110025. An ID
                                                    // already taken by a null bed of this room moves on
                                                    // to the next free slot.
                                                    camaResiPlus.ID = 100000 + (i * 10000) +
                                                                      (int)objMigrable.IDObjetoAMigrar;
                                                    // The search runs over lObjTmp, which holds the beds
                                                    // of every room read so far and not just this one,
                                                    // and each clash moves the ID up by 10000.
                                                    while (lObjTmp.Any(x => ((PLA_Zona)x.ObjetoAMigrar).ID == camaResiPlus.ID))
                                                        camaResiPlus.ID += 10000;
                                                }
                                                catch (Exception e)
                                                {
                                                    throw new
                                                        Exception(
                                                            string.Format(
                                                                "Error generando el ID para las camas leídas de Resiplus (con ID = 100000 + (número de cama x 10000)). {0}",
                                                                e.Message), e);
                                                }
                                                try
                                                {
                                                    // Generated beds are numbered from 1 within the
                                                    // padding loop, so their numbers start again from 1
                                                    // rather than continuing after the beds the service
                                                    // listed.
                                                    camaResiPlus.Nombre = ((BD.PLA_Zona)objMigrable.ObjetoAMigrar).Nombre +
                                                                          " - Cama " + (i + 1).ToString();
                                                }
                                                catch (Exception e)
                                                {
                                                    throw new
                                                        Exception(
                                                            string.Format(
                                                                "Error generando el nombre para las camas leídas de Resiplus (con nombre compuesto por la habitación y el número de cama). {0}",
                                                                e.Message), e);
                                                }
                                                // Makes the name unique among all beds gathered so
                                                // far by appending a counter. If "Hab1 - Cama 1"
                                                // already exists (for example from a null bed), this
                                                // one becomes "Hab1 - Cama 1(1)", then "(2)" on the
                                                // next clash. Each suffix is built from the original
                                                // name, not stacked.
                                                string nombreZonaCama = camaResiPlus.Nombre;
                                                int contador = 1;
                                                while (lObjTmp.Select(x => ((PLA_Zona)x.ObjetoAMigrar).Nombre).Contains(nombreZonaCama))
                                                {
                                                    nombreZonaCama = camaResiPlus.Nombre + "(" + contador.ToString() + ")";
                                                    contador++;
                                                }
                                                camaResiPlus.Nombre = nombreZonaCama;


                                                #region Soporta plazas

                                                // The bed gets its plaza after the name is made
                                                // unique, so the plaza's name matches the final bed
                                                // name.
                                                if (zonaCamaSoportaPlazas)
                                                {
                                                    camaResiPlus.PLA_Plaza = new PLA_Plaza();
                                                    camaResiPlus.PLA_Plaza.Nombre = camaResiPlus.Nombre;
                                                    camaResiPlus.PLA_Plaza.Descripcion = string.Empty;
                                                    try
                                                    {
                                                        camaResiPlus.PLA_Plaza.IDTipoPlaza = Migrador._DC.PLA_TipoZonas.FirstOrDefault(z => z.ID == IDZonaCama).IDTipoPlaza ?? 0;
                                                    }
                                                    catch (Exception e)
                                                    {
                                                        throw new Exception(string.Format("Error buscando el tipo de plaza (de una zona 'Cama') en la base de datos de Qualeto. {0}", e.Message), e);
                                                    }
                                                }

                                                #endregion Soporta plazas

                                                // Generated beds are built the same way as listed
                                                // beds: bed zone type and the room as parent.
                                                ObjetoMigrableCama objMigrableCamaResiplus = new ObjetoMigrableCama()
                                                    {
                                                        IDTipoZona = IDZonaCama,
                                                        IDPadre = (int)objMigrable.IDObjetoAMigrar,
                                                        ObjetoAMigrar = camaResiPlus
                                                    };
                                                // Added to lObjTmp right away so the next generated
                                                // bed's ID and name checks can see it.
                                                lObjTmp.Add(objMigrableCamaResiplus);
                                            }

                                            #endregion Genero el resto de camas, si es que las hubiera
                                        }
                                    }
                                    catch (Exception e)
                                    {
                                        // Logs and rethrows with the code of the room that failed,
                                        // so a single bad room aborts the whole read rather than
                                        // being skipped.
                                        string mensaje = $"Error leyendo los datos de la habitacion '{userName}' en el Web Service de Resiplus. {e.Message}";
                                        EnviarMensajeLog(mensaje);
                                        throw new Exception(mensaje, e);
                                    }

                                    // Appends all beds after all rooms. Rooms come first, then
                                    // beds in the order they were read.
                                    lObj.AddRange(lObjTmp);
                                }
                            }
                        }
                        catch (Exception e)
                        {
                            // Wraps every failure above, including the per-room one, so the final
                            // message reads as the section error followed by the inner message.
                            throw new Exception(string.Format("Error leyendo los datos de 'Habitaciones' en el Web Service de Resiplus. {0}", e.Message), e);
                        }

                        #endregion WS
                    }
                    else
                    {
                        // Thrown when no authentication has succeeded; no web call is attempted.
                        throw new Exception("No se ha establecido conexión con el Web Service de Resiplus");
                    }

                    // The list contains rooms first, then beds; it is empty only when the service
                    // returned no rooms.
                    return lObj;
                }
            }

            #endregion Properties
        }

        #endregion Migrador Habitaciones ResiPlus

        #region Migrador Motivos Situacion ResiPlus

        /// <summary>
        /// Produces client status-reason types from the comments attached to the stay history of
        /// the already migrated residents.
        /// </summary>
        public class MigradorMotivosSituacionClientesResiPlusWS : MigradorMotivosSituacionClientesResiPlus
        {
            #region Properties

            /// <summary>
            /// Each read calls the service again with the current contents of
            /// _ListaIdClientesMigrados.
            /// </summary>
            public override List<ObjetoMigrable> ListaObjetosAMigrar
            {
                get
                {
                    List<ObjetoMigrable> lObj = new List<ObjetoMigrable>();

                    if (_Autenticated)
                    {
                        #region WS

                        try
                        {
                            EndpointAddress epAddress = new EndpointAddress(Migrador.MigradorObjetosMigrables.CadenaConexionWS + "ResidentsService.svc");

                            BasicHttpBinding binding = new BasicHttpBinding();
                            binding.MaxBufferSize = Int32.MaxValue;
                            binding.MaxReceivedMessageSize = Int32.MaxValue;
                            binding.ReaderQuotas.MaxArrayLength = Int32.MaxValue;
                            binding.ReaderQuotas.MaxStringContentLength = Int32.MaxValue;
                            binding.Security.Mode = BasicHttpSecurityMode.Transport;

                            using (ResidentsServiceClient client = new ResidentsServiceClient(binding, epAddress))
                            {
                                client.Endpoint.Behaviors.Add(new ReaderQuotaExtension());

                                using (new OperationContextScope(client.InnerChannel))
                                {
                                    WebOperationContext.Current.OutgoingRequest.Headers.Add("Language", _Language);
                                    WebOperationContext.Current.OutgoingRequest.Headers.Add("Database", _DatabaseToConnect);
                                    WebOperationContext.Current.OutgoingRequest.Headers.Add("ModuleId", _ModuleId.ToString(CultureInfo.CurrentCulture));
                                    WebOperationContext.Current.OutgoingRequest.Headers.Add("UserId", _UserId.ToString(CultureInfo.CurrentCulture));
                                    WebOperationContext.Current.OutgoingRequest.Headers.Add("SessionGuid", _SessionGuid.ToString());

                                    // The request covers every migrated resident at once, up to
                                    // the present moment; an empty resident list is sent as an
                                    // empty array.
                                    GetStayHistoryArgsDTO args = new GetStayHistoryArgsDTO();
                                    args.ResidentIds = _ListaIdClientesMigrados.ToArray();
                                    args.DateTo = DateTime.Now;

                                    // Only DateTo is written to the call log, not the resident
                                    // IDs.
                                    LogLlamadaWS(
                                        "GetStayHistoryComments",
                                        new Dictionary<string, object>
                                            {
                                                {"DateTo", args.DateTo}
                                            });

                                    StayHistoryCommentDTO[] motivosSituacion;
                                    try
                                    {
                                        // A failed call is logged with the full request arguments
                                        // and rethrown unchanged.
                                        motivosSituacion = client.GetStayHistoryComments(args);
                                    }
                                    catch (Exception e)
                                    {
                                        LogErrorLlamadaWS("GetStayHistoryComments", e, new Dictionary<string, object>() { { "args", args }});
                                        throw;
                                    }

                                    // Holds the reason text of the comment being processed so the
                                    // error message can name it.
                                    string motivoSituacionReason = "";
                                    try
                                    {
                                        foreach (StayHistoryCommentDTO motivoSituacionGot in motivosSituacion)
                                        {
                                            // Null comments and comments without a reason are
                                            // skipped, so only comments with a reason produce
                                            // entries.
                                            if (motivoSituacionGot == null)
                                                continue;
                                            // Read before the Reason null check so the text is
                                            // available for the error message; a null reason
                                            // interpolates as an empty string there.
                                            motivoSituacionReason = motivoSituacionGot?.Reason?.Reason;
                                            if (motivoSituacionGot.Reason == null)
                                                continue;

                                            // Each comment yields one entry, so a reason shared by
                                            // several comments appears once per comment with the
                                            // same ID.
                                            BD.CLI_TipoMotivoSituacionCliente tipoMotivoResiPlus = new BD.CLI_TipoMotivoSituacionCliente
                                                                                                     {
                                                                                                         ID = motivoSituacionGot.Reason.Id,
                                                                                                         Nombre = motivoSituacionGot.Reason.Reason
                                                                                                     };

                                            // The reason's Status enum value, cast to int, becomes
                                            // the status type the reason belongs to.
                                            ObjetoMigrableTipoMotivoSituacionClienteResiPlus objMigrable = new ObjetoMigrableTipoMotivoSituacionClienteResiPlus
                                                                                                         {
                                                                                                             IdTipoSituacionCliente = (int)motivoSituacionGot.Reason.Status,
                                                                                                             ObjetoAMigrar = tipoMotivoResiPlus
                                                                                                         };

                                            lObj.Add(objMigrable);
                                        }
                                    }
                                    catch (Exception e)
                                    {
                                        // Errors are written to PGLog and to the migration log,
                                        // then rethrown with the reason text; the outer handler
                                        // logs the wrapped error to PGLog again.
                                        string mensaje = $"Error leyendo los datos del motivo de situación '{motivoSituacionReason}' en el Web Service de Resiplus. {e.Message}.";
                                        PGLog.LogError(mensaje, e);
                                        EnviarMensajeLog(mensaje);
                                        throw new Exception(mensaje, e);
                                    }
                                }
                            }
                        }
                        catch (Exception e)
                        {
                            // Adds the section name to whatever failed inside, including errors
                            // from the client setup and the call.
                            string error = $"Error leyendo los datos de 'Motivos de Situación de Clientes' en el Web Service de Resiplus. {e.Message}.";
                            PGLog.LogError(error, e);
                            throw new Exception(error, e);
                        }

                        #endregion WS
                    }
                    else
                    {
                        // Thrown when no authentication has succeeded; no web call is attempted.
                        throw new Exception("No se ha establecido conexión con el Web Service de Resiplus");
                    }

                    return lObj;
                }
            }

            #endregion Properties
        }

        #endregion Migrador Motivos Situacion ResiPlus

        #region Migrador Situacion Clientes ResiPlus

        /// <summary>
        /// Produces client status records from the stay history of the migrated residents,
        /// attaching the comment and reason that match each stay.
        /// </summary>
        public class MigradorSituacionClientesResiPlusWS : MigradorSituacionClientesResiPlus
        {

            #region Properties

            /// <summary>
            /// Each read makes one GetStayHistory call plus one GetStayHistoryComments call per
            /// stay kept, so the cost grows with the number of stays.
            /// </summary>
            public override List<ObjetoMigrable> ListaObjetosAMigrar
            {
                get
                {
                    List<ObjetoMigrable> lObj = new List<ObjetoMigrable>();

                    if (_Autenticated)
                    {
                        #region WS

                        try
                        {
                            EndpointAddress epAddress = new EndpointAddress(Migrador.MigradorObjetosMigrables.CadenaConexionWS + "ResidentsService.svc");

                            BasicHttpBinding binding = new BasicHttpBinding();
                            binding.MaxBufferSize = Int32.MaxValue;
                            binding.MaxReceivedMessageSize = Int32.MaxValue;
                            binding.ReaderQuotas.MaxArrayLength = Int32.MaxValue;
                            binding.ReaderQuotas.MaxStringContentLength = Int32.MaxValue;
                            binding.Security.Mode = BasicHttpSecurityMode.Transport;

                            using (ResidentsServiceClient client = new ResidentsServiceClient(binding, epAddress))
                            {
                                client.Endpoint.Behaviors.Add(new ReaderQuotaExtension());

                                using (new OperationContextScope(client.InnerChannel))
                                {
                                    WebOperationContext.Current.OutgoingRequest.Headers.Add("Language", _Language);
                                    WebOperationContext.Current.OutgoingRequest.Headers.Add("Database", _DatabaseToConnect);
                                    WebOperationContext.Current.OutgoingRequest.Headers.Add("ModuleId", _ModuleId.ToString(CultureInfo.CurrentCulture));
                                    WebOperationContext.Current.OutgoingRequest.Headers.Add("UserId", _UserId.ToString(CultureInfo.CurrentCulture));
                                    WebOperationContext.Current.OutgoingRequest.Headers.Add("SessionGuid", _SessionGuid.ToString());

                                    // Same all-residents request as the status-reason migrator,
                                    // with DateTo taken at the time of the call.
                                    GetStayHistoryArgsDTO args = new GetStayHistoryArgsDTO();
                                    args.ResidentIds = _ListaIdClientesMigrados.ToArray();
                                    args.DateTo = DateTime.Now;

                                    LogLlamadaWS("GetStayHistory",
                                                 new Dictionary<string, object>
                                                     {
                                                         {"DateTo", args.DateTo}
                                                     });

                                    StayHistoryDTO[] situaciones;
                                    try
                                    {
                                        situaciones = client.GetStayHistory(args);
                                    }
                                    catch (Exception e)
                                    {
                                        LogErrorLlamadaWS("GetStayHistory", e, new Dictionary<string, object>() { { "args", args } });
                                        throw;
                                    }

                                    IEnumerable<StayHistoryDTO> orderedStaies;
                                    // With SoloSituacionActualCliente, stays are sorted newest
                                    // first and grouped by resident, and First takes the newest of
                                    // each. For a resident whose stays start at d1 < d2 < d3, only
                                    // the d3 stay is kept. Otherwise every stay is kept, oldest
                                    // first across all residents.
                                    if (Configuracion.SoloSituacionActualCliente)
                                        orderedStaies = (from x in situaciones orderby x.FromDate descending group x by x.ResidentId into st select st.First());
                                    else
                                        orderedStaies = (from x in situaciones orderby x.FromDate select x);

                                    // Holds the status of the stay being processed so the error
                                    // message can name it.
                                    string situacionStatusStaySituation = "";
                                    try
                                    {
                                        foreach (StayHistoryDTO stay in orderedStaies)
                                        {
                                            // The query above is deferred; sorting and grouping
                                            // actually run when this foreach starts.
                                            situacionStatusStaySituation = stay.StayStatus.ToString();

                                            // The shared args variable is replaced with a
                                            // single-resident request, so the error logging below
                                            // records this per-stay request.
                                            args = new GetStayHistoryArgsDTO();
                                            args.ResidentIds = new int[]{ stay.ResidentId};
                                            args.DateTo = DateTime.Now;
                                            LogLlamadaWS(
                                                "GetStayHistoryComments",
                                                new Dictionary<string, object>
                                                    {
                                                        {"residentID", stay.ResidentId},
                                                        {"DateTo", args.DateTo}
                                                    });

                                            StayHistoryCommentDTO[] stayHistoryComments;
                                            try
                                            {
                                                // A failed comment call for one stay is logged and
                                                // rethrown, which aborts the whole history read.
                                                stayHistoryComments = client.GetStayHistoryComments(args);
                                            }
                                            catch (Exception eHistory)
                                            {
                                                LogErrorLlamadaWS("GetStayHistoryComments", eHistory, new Dictionary<string, object>() { { "args", args } });
                                                throw;
                                            }

                                            // A comment belongs to a stay when its date equals the
                                            // stay's FromDate exactly and the resident and status
                                            // also match. Only the first match is used, and if
                                            // none match the stay is still migrated without notes
                                            // or reason.
                                            StayHistoryCommentDTO scComment = 
                                                stayHistoryComments.FirstOrDefault(
                                                    x => x.Date == stay.FromDate && x.ResidentId == stay.ResidentId && x.StayStatus == stay.StayStatus);

                                            // The status record reuses the stay Id and takes the
                                            // resident, start date and StayStatus cast to int as
                                            // its status type.
                                            BD.CLI_SituacionCliente situacionCliente = new CLI_SituacionCliente();
                                            situacionCliente.ID = stay.Id;
                                            situacionCliente.IDCliente = stay.ResidentId;
                                            situacionCliente.Fecha = stay.FromDate;
                                            situacionCliente.IDTipoSituacionCliente = (int)stay.StayStatus;

                                            // Notes and reason are set only when a matching
                                            // comment exists; a comment with no reason leaves the
                                            // reason ID null.
                                            if (scComment != null)
                                            {
                                                situacionCliente.Observaciones = scComment.Comment;
                                                situacionCliente.IDTipoMotivoSituacionCliente = scComment.Reason == null ? (int?)null : scComment.Reason.Id;
                                            }

                                            // The stay becomes a migrable object wrapping the
                                            // status record, and it is added to the result list
                                            // below.
                                            ObjetoMigrableSituacionClienteResiPlus objMigrable = new ObjetoMigrableSituacionClienteResiPlus
                                            {
                                                ObjetoAMigrar = situacionCliente
                                            };

                                            lObj.Add(objMigrable);
                                        }
                                    }
                                    catch (Exception e)
                                    {
                                        // Logs and rethrows with the stay's status name, so one
                                        // failing stay aborts the whole read.
                                        string mensaje = $"Error leyendo los datos de la situación '{situacionStatusStaySituation}' en el Web Service de Resiplus. {e.Message}";
                                        EnviarMensajeLog(mensaje);
                                        throw new Exception(mensaje, e);
                                    }
                                }
                            }
                        }
                        catch (Exception e)
                        {
                            // Adds the section name to whatever failed inside, including the
                            // client setup and the GetStayHistory call.
                            throw new Exception(string.Format("Error leyendo los datos de 'Situaciones de Clientes' en el Web Service de Resiplus. {0}", e.Message), e);
                        }

                        #endregion WS
                    }
                    else
                    {
                        // Thrown when no authentication has succeeded; no web call is attempted.
                        throw new Exception("No se ha establecido conexión con el Web Service de Resiplus");
                    }

                    return lObj;
                }
            }

            #endregion Properties
        }

        #endregion Migrador Situacion Clientes ResiPlus

        #region Migrador Tipo Relacion Contactos ResiPlus

        /// <summary>
        /// Contact relation types make no web calls; the getter only checks authentication.
        /// </summary>
        public class MigradorTipoRelacionContactosResiPlusWS : MigradorTipoRelacionContactosResiPlus
        {

            #region Properties

            /// <summary>
            /// Returns a new empty list on each read once authenticated.
            /// </summary>
            public override List<ObjetoMigrable> ListaObjetosAMigrar
            {
                get
                {
                    List<ObjetoMigrable> lObj = new List<ObjetoMigrable>();

                    // Thrown when no authentication has succeeded, matching the other migrators'
                    // behavior.
                    if (!_Autenticated)
                    {
                        throw new Exception("No se ha establecido conexión con el Web Service de Resiplus");
                    }

                    // Always empty when reached, so this migrator contributes no contact relation
                    // types.
                    return lObj;
                }
            }

            #endregion Properties
        }

        #endregion Migrador Tipo Relacion Contactos ResiPlus
    }
}
