/*
 * Helpers for the web-service migrator: reading the staff-to-user relation into static lists,
 * logging each remote call and, on failure, its headers and parameters, and copying a service
 * address into a PAC_Persona. They also check NIF/NIE check letters and raise serializer limits on
 * service endpoints. The header logging reads the current outgoing request, so it is meant to run
 * inside the OperationContextScope of the call being reported. ReaderQuotaExtension attaches
 * ModifyDataContractSerializerBehavior to a client endpoint. The province and document-type
 * lookups read the local data context Migrador._DC.
 */
using System;
using System.Text;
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
using System.ServiceModel.Description;
using System.ServiceModel.Web;
using System.Net.FtpClient;
using System.ServiceModel.Dispatcher;

namespace Servicio_Migracion
{
    public partial class MigradorResiPlusWS : MigradorResiPlusBase
    {
        /// <summary>
        /// These lists are static, so they are shared by every instance and survive between reads.
        /// _ListaTrabajadores ends up holding active then inactive staff, while
        /// _ListaTrabajadoresActivos holds only the active ones.
        /// </summary>
        private static List<TrabajadorUsuarioResiplus> _ListaTrabajadores = new List<TrabajadorUsuarioResiplus>();
        private static List<TrabajadorUsuarioResiplus> _ListaTrabajadoresActivos = new List<TrabajadorUsuarioResiplus>();
        private static List<ResiPlusWS_CareTasksService.CareTasksTaskDTO> _ListaTareasPlanificadasResiPlus = new List<ResiPlusWS_CareTasksService.CareTasksTaskDTO>();
        private static List<ResiPlusWS_CareTasksService.CareTasksTaskDTO> _ListaTareasManualesResiPlus = new List<ResiPlusWS_CareTasksService.CareTasksTaskDTO>();
        private static Dictionary<int, int> _ListaGruposDeTrabajo = new Dictionary<int, int>();

        /// <summary>
        /// Conversión de los identificadores de los trabajadores en identificadores de usuarios, en función de la consulta al Web Service de Resiplus
        /// (StaffService, GetStaffMembers) al menos el campo User (int), correspondiente al Id de
        ///     usuario del trabajador.
        /// </summary>
        public static void LeerRelacionTrabajadoresUsuarios()
        {
            // When not authenticated, the method returns silently and leaves the lists as they
            // were, unlike the clients property, which throws.
            if (_Autenticated)
            {
                try
                {
                    // Same binding setup as the residents read: int.MaxValue limits and transport
                    // security, so the base address must be HTTPS.
                    EndpointAddress miEndPointAddress = new EndpointAddress(Migrador.CadenaConexionWS + "StaffService.svc");
                    BasicHttpBinding MiBasicHTTPBinding = new BasicHttpBinding();
                    MiBasicHTTPBinding.MaxBufferSize = int.MaxValue;
                    MiBasicHTTPBinding.MaxReceivedMessageSize = 2147483647L;
                    MiBasicHTTPBinding.ReaderQuotas.MaxArrayLength = int.MaxValue;
                    MiBasicHTTPBinding.ReaderQuotas.MaxStringContentLength = int.MaxValue;
                    MiBasicHTTPBinding.Security.Mode = BasicHttpSecurityMode.Transport;
                    using (StaffServiceClient staffObj = new StaffServiceClient(MiBasicHTTPBinding, miEndPointAddress))
                    {
                        // Added before InnerChannel is used, so the raised item limit is in place
                        // when the channel is built.
                        staffObj.Endpoint.Behaviors.Add(new ReaderQuotaExtension());

                        using (OperationContextScope scope = new OperationContextScope(staffObj.InnerChannel))
                        {
                            System.ServiceModel.Web.WebOperationContext.Current.OutgoingRequest.Headers.Add("Language", _Language);
                            System.ServiceModel.Web.WebOperationContext.Current.OutgoingRequest.Headers.Add("Database", _DatabaseToConnect);
                            System.ServiceModel.Web.WebOperationContext.Current.OutgoingRequest.Headers.Add("ModuleId", _ModuleId.ToString(System.Globalization.CultureInfo.CurrentCulture));
                            System.ServiceModel.Web.WebOperationContext.Current.OutgoingRequest.Headers.Add("UserId", _UserId.ToString(System.Globalization.CultureInfo.CurrentCulture));
                            System.ServiceModel.Web.WebOperationContext.Current.OutgoingRequest.Headers.Add("SessionGuid", _SessionGuid.ToString());
                            // preparación de la llamada
                            GetStaffMembersFilterDTO filters = new GetStaffMembersFilterDTO();

                            // obtención de los trabajadores (módulo "Personal")
                            //   1) activos
                            filters.IsInactive = false;
                            // One filter object serves both calls and only IsInactive is flipped,
                            // so LoadCategories stays true for the inactive call too.
                            filters.LoadCategories = true;

                            LogLlamadaWS("GetStaffMembers (activos)");
                            try
                            {
                                // The first call replaces both lists instead of appending, so
                                // calling this method again does not duplicate staff.
                                _ListaTrabajadores = staffObj.GetStaffMembers(filters).Select(sm => new TrabajadorUsuarioResiplus(sm.Id, sm.UserId)).ToList();
                                // ToList makes a separate copy, so adding the inactive staff to
                                // _ListaTrabajadores below leaves the active list unchanged.
                                _ListaTrabajadoresActivos = _ListaTrabajadores.ToList();
                            }
                            catch (Exception ex)
                            {
                                LogErrorLlamadaWS("GetStaffMembers", ex, new Dictionary<string, object>
                                {
                                    {nameof(filters), filters},
                                }, "Al obtener los activos");
                                // If this call fails, both lists keep their previous contents. If
                                // the inactive call fails instead, they already hold only the
                                // active staff.
                                throw;
                            }


                            //   2) inactivos
                            filters.IsInactive = true;

                            LogLlamadaWS("GetStaffMembers (inactivos)");
                            try
                            {
                                _ListaTrabajadores.AddRange(staffObj.GetStaffMembers(filters).Select(sm => new TrabajadorUsuarioResiplus(sm.Id, sm.UserId)).ToList());
                            }
                            catch (Exception ex)
                            {
                                LogErrorLlamadaWS("GetStaffMembers", ex, new Dictionary<string, object>
                                {
                                    {nameof(filters), filters},
                                }, "Al obtener los inactivos");
                                throw;
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    throw new Exception(string.Format("Error leyendo las relaciones entre 'Trabajadores' y 'Usuarios' en el Web Service de Resiplus. {0}", ex.Message), ex);
                }
            }
        }

        /// <summary>
        /// Writes one debug line. For example, method "X" with {"id": 5} as an int logs "Llamada a
        /// X.[id]=(System.Int32)5"; with no parameters it logs "Llamada a X.".
        /// </summary>
        private static void LogLlamadaWS(string metodo, Dictionary<string, object> parametros = null)
        {
            StringBuilder textoLog = new StringBuilder("Llamada a ");
            textoLog.Append(metodo);
            textoLog.Append(".");
            textoLog.Append(LogParametrosWSUnaLinea(parametros));
            PGLog.LogInfoDebug(textoLog.ToString());
        }

        /// <summary>
        /// Logs the error with an extra note, then the outgoing headers and the parameters. The
        /// overload below does the same without the note.
        /// </summary>
        private static void LogErrorLlamadaWS(string metodo, Exception exception, Dictionary<string, object> parametros, string mensaje)
        {
            PGLog.LogError(string.Format("Error en la llamada a {0}: {1}", metodo, mensaje), exception);
            LogCabecerasPeticionWS();
            LogParametrosWS(parametros);
        }
        private static void LogErrorLlamadaWS(string metodo, Exception exception, Dictionary<string, object> parametros)
        {
            PGLog.LogError(string.Format("Error en la llamada a {0}", metodo), exception);
            LogCabecerasPeticionWS();
            LogParametrosWS(parametros);
        }
        /// <summary>
        /// Reads WebOperationContext.Current, so it must run while the failed call's
        /// OperationContextScope is still open; outside any scope there is no current context to
        /// read.
        /// </summary>
        private static void LogCabecerasPeticionWS()
        {
            PGLog.LogInfo("Cabeceras de la petición:");
            OutgoingWebRequestContext request = WebOperationContext.Current.OutgoingRequest;
            foreach (var key in request.Headers.Keys)
            {
                var valor = request.Headers[(string)key];
                PGLog.LogInfo(string.Format("{0}={1}", key, valor));
            }
            PGLog.LogInfoDebug("Fin de las cabeceras.");
        }
        /// <summary>
        /// Joins parameters as [key]=value separated by commas, e.g. "[a]=(System.Int32)1,
        /// [b]=null". Null or empty input gives an empty string, so the call log ends right after
        /// the dot.
        /// </summary>
        private static string LogParametrosWSUnaLinea(Dictionary<string, object> parametros)
        {
            StringBuilder textoLog = new StringBuilder("");
            if (parametros != null && parametros.Count > 0)
            {
                foreach (var param in parametros)
                {
                    if (textoLog.Length != 0)
                    {
                        textoLog.Append(", ");
                    }
                    textoLog.Append("[" + param.Key + "]=");
                    textoLog.Append(LogObjetoUnaLinea(param.Value));
                }
            }
            return textoLog.ToString();
        }
        /// <summary>
        /// Serializable reference types other than string are written as XML through
        /// PGObjetoSerializableXML. Everything else, including value types and strings, is written
        /// as its runtime type in parentheses followed by ToString.
        /// </summary>
        private static string LogObjetoUnaLinea(object objeto)
        {
            if (objeto == null)
            {
                return "null";
            }

            StringBuilder resultado = new StringBuilder("");
            Type tipoObjeto = objeto.GetType();
            // With inherit set to false, only a [Serializable] on the exact runtime type counts.
            if (tipoObjeto.IsDefined(typeof(SerializableAttribute), false) &&
                !tipoObjeto.IsPrimitive && !tipoObjeto.IsValueType && tipoObjeto != typeof(string))
            {
                resultado.Append("(Objeto serializable, tipo " + tipoObjeto + ") ");
                string serializado = PGObjetoSerializableXML.Serializar(objeto);
                resultado.Append(serializado);
            }
            else
            {
                resultado.Append(string.Format("({0}){1}", tipoObjeto.ToString(), objeto.ToString()));
            }
            return resultado.ToString();
        }
        /// <summary>
        /// Multi-line counterpart of LogParametrosWSUnaLinea: one info line per parameter name,
        /// then its value through LogObjeto, framed by start and end lines. Null or empty input
        /// logs a single 'no parameters' line.
        /// </summary>
        private static void LogParametrosWS(Dictionary<string, object> parametros, bool SingleLine = false)
        {
            if (parametros != null && parametros.Count > 0)
            {
                PGLog.LogInfo("Parámetros de la llamada:");
                foreach (var param in parametros)
                {
                    PGLog.LogInfo(string.Format("Parámetro '{0}'", param.Key));
                    LogObjeto(param.Value);
                }
                PGLog.LogInfo("Fin de los parámetros");
            }
            else
            {
                PGLog.LogInfo("No hay parámetros");
            }
        }
        /// <summary>
        /// Same type test as LogObjetoUnaLinea, but the XML or value goes on its own info line, and
        /// null gets a dedicated message.
        /// </summary>
        private static void LogObjeto(object objeto)
        {
            if (objeto == null)
            {
                PGLog.LogInfo("El valor es null");
                return;
            }
            Type tipoObjeto = objeto.GetType();
            if (tipoObjeto.IsDefined(typeof(SerializableAttribute), false) &&
                !tipoObjeto.IsPrimitive && !tipoObjeto.IsValueType && tipoObjeto != typeof(string))
            {
                PGLog.LogInfo(string.Format("Objeto serializable, tipo {0}, xml:", tipoObjeto));
                PGLog.LogInfo(PGObjetoSerializableXML.Serializar(objeto));
            }
            else
            {
                PGLog.LogInfo(string.Format("Tipo {0}, valor: {1}", tipoObjeto.ToString(), objeto.ToString()));
            }
        }

        /// <summary>
        /// Does nothing when either argument is null, so the person's address, phones and email
        /// stay as they were.
        /// </summary>
        private static void ProcesarDirecciones(ResiPlusWS_AddressesService.AddressDTO direccion, PAC_Persona persona)
        {
            if (direccion != null && persona != null)
            {
                PAC_Direccion direccionRefugio = new PAC_Direccion();
                direccionRefugio.ID = (int)direccion.Id; // Identificador de la dirección original
                try
                {
                    // Runs two queries: the first checks whether any province name exactly equals
                    // County, the second fetches that row's ID. No match gives a null IDProvincia
                    // rather than an error.
                    direccionRefugio.IDProvincia = Migrador._DC.PAC_Provincias.Select(c => c.Nombre).Contains(direccion.County) ? Migrador._DC.PAC_Provincias.First(c => c.Nombre == direccion.County).ID : (int?)null;
                }
                catch (Exception ex)
                {
                    throw new Exception(string.Format("Error buscando la 'Provincia' en la base de datos de Qualeto. {0}", ex.Message), ex);
                }
                // Calle and Direccion both take HomeAddress.
                direccionRefugio.Calle = direccion.HomeAddress;
                direccionRefugio.Direccion = direccion.HomeAddress;
                direccionRefugio.CodigoPostal = direccion.PostCode;
                direccionRefugio.Ciudad = direccion.City;
                // The three phone fields always overwrite the person's values, even with empty
                // ones, while Email is filled only when the person has none yet.
                persona.TelefonoFijo = direccion.Telephone;
                persona.TelefonoMovil = direccion.Mobile;
                persona.TelefonoAdicional = direccion.Telephone2;
                if (string.IsNullOrEmpty(persona.Email))
                {
                    persona.Email = direccion.Email;
                }
                // The person's IDDireccion and the new address's ID both take the service address
                // id, which links the two records by that value.
                persona.IDDireccion = (int)direccion.Id;
                persona.PAC_Direccion = direccionRefugio;
            }
        }

        /// <summary>
        /// Configura los comportamientos del servicio
        /// </summary>
        private static void ModifyDataContractSerializerBehavior(ServiceEndpoint endpoint)
        {
            foreach (OperationDescription op in endpoint.Contract.Operations)
            {
                DataContractSerializerOperationBehavior dataContractBehavior = op.Behaviors.Find<DataContractSerializerOperationBehavior>() as DataContractSerializerOperationBehavior;
                // Mono no añade este comportamiento a las operaciones (.NET sí): se añade aquí si falta.
                if (dataContractBehavior == null) op.Behaviors.Add(dataContractBehavior = new DataContractSerializerOperationBehavior(op));
                // MaxItemsInObjectGraph bounds how many objects the serializer handles in one
                // message. int.MaxValue lets long results, such as the full resident array,
                // through.
                dataContractBehavior.MaxItemsInObjectGraph = int.MaxValue;
            }
        }

        /// <summary>
        /// Finds the document type whose Texto equals "Pasaporte", ignoring case by lowering both
        /// sides, and returns its ID or null. Database errors are wrapped in a new exception.
        /// </summary>
        private static int? BuscarTipoDocumentoPasaporte()
        {
            try
            {
                string cadenaTextoTipoDocumentoPasaporte = "Pasaporte";
                BD.PAC_TipoDocumento pasaporte = Migrador._DC.PAC_TipoDocumentos.FirstOrDefault(td => td.Texto.ToLower() == cadenaTextoTipoDocumentoPasaporte.ToLower());
                if (pasaporte != null)
                {
                    return pasaporte.ID;
                }
                return null;
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("Error buscando/creando el tipo de documento PASAPORTE en la BBDD de Qualeto. {0}", ex.Message), ex);

            }
        }
        /// <summary>
        /// Returns true only for a 9-character value whose last character is a letter matching the
        /// check letter of the first eight. For example, 'X1234567L' becomes 'x1234567l', x becomes
        /// 0, 1234567 % 23 = 19 and case 19 gives 'l', so it passes. A null document throws at the
        /// Length check.
        /// </summary>
        private static bool ValidarNumeroNIFNIE(string documento)
        {
            if (documento.Length == 9)
            {
                char letraCodigoControlNIFNIE;
                // Working on a lowercase copy lets the prefix and the check letter match the
                // lowercase cases below, whatever case the input used.
                string numeroDNINIE = string.Copy(documento).ToLower();
                string primerCarcaterNIFNIEContemplados = "xyz";
                if (Char.IsLetter(numeroDNINIE.Last()))
                {
                    letraCodigoControlNIFNIE = numeroDNINIE.Last();
                    numeroDNINIE = numeroDNINIE.Remove(numeroDNINIE.Length - 1);
                    if (Char.IsLetter(numeroDNINIE.First()))
                    {
                        // A leading letter other than x, y or z rejects the document.
                        if (primerCarcaterNIFNIEContemplados.Contains(numeroDNINIE.First()))
                        {
                            switch (numeroDNINIE.First())
                            {
                                // The prefix letter is replaced by a digit (x→0, y→1, z→2) so the
                                // eight characters can be parsed as one number.
                                case 'x':
                                    numeroDNINIE = numeroDNINIE.Remove(0, 1);
                                    numeroDNINIE = numeroDNINIE.Insert(0, "0");
                                    break;
                                case 'y':
                                    numeroDNINIE = numeroDNINIE.Remove(0, 1);
                                    numeroDNINIE = numeroDNINIE.Insert(0, "1");
                                    break;
                                case 'z':
                                    numeroDNINIE = numeroDNINIE.Remove(0, 1);
                                    numeroDNINIE = numeroDNINIE.Insert(0, "2");
                                    break;
                                default:
                                    break;
                            }
                            // int.Parse fails on any non-digit left in the body, e.g. '12a45678',
                            // and the catch turns that into false.
                            try
                            {
                                char? letracalculada = CalcularCodigoControlNIFNIE(int.Parse(numeroDNINIE) % 23);
                                if (letracalculada.HasValue && letracalculada.Value == letraCodigoControlNIFNIE)
                                {
                                    return true;
                                }
                                else
                                {
                                    return false;
                                }
                            }
                            catch (Exception)
                            {
                                return false;
                            }
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else if (Char.IsDigit(numeroDNINIE.First()))
                    {
                        try
                        {
                            char? letracalculada = CalcularCodigoControlNIFNIE(int.Parse(numeroDNINIE) % 23);
                            if (letracalculada.HasValue && letracalculada.Value == letraCodigoControlNIFNIE)
                            {
                                return true;
                            }
                            else
                            {
                                return false;
                            }
                        }
                        catch (Exception)
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Maps a remainder from 0 to 22 to a lowercase check letter. Any other value gives null,
        /// which the callers count as a mismatch.
        /// </summary>
        private static char? CalcularCodigoControlNIFNIE(int resto)
        {
            switch (resto)
            {
                case 0:
                    return 't';
                case 1:
                    return 'r';
                case 2:
                    return 'w';
                case 3:
                    return 'a';
                case 4:
                    return 'g';
                case 5:
                    return 'm';
                case 6:
                    return 'y';
                case 7:
                    return 'f';
                case 8:
                    return 'p';
                case 9:
                    return 'd';
                case 10:
                    return 'x';
                case 11:
                    return 'b';
                case 12:
                    return 'n';
                case 13:
                    return 'j';
                case 14:
                    return 'z';
                case 15:
                    return 's';
                case 16:
                    return 'q';
                case 17:
                    return 'v';
                case 18:
                    return 'h';
                case 19:
                    return 'l';
                case 20:
                    return 'c';
                case 21:
                    return 'k';
                case 22:
                    return 'e';
                default:
                    return null;
            }
        }

        /// <summary>
        /// An endpoint behavior whose only work is running ModifyDataContractSerializerBehavior. It
        /// must be in Endpoint.Behaviors before the client channel is created, which is the order
        /// the callers follow.
        /// </summary>
        public class ReaderQuotaExtension : IEndpointBehavior
        {
            /// <summary>
            /// Validation and binding parameters need nothing here, so these two members are left
            /// empty.
            /// </summary>
            public void Validate(ServiceEndpoint endpoint)
            {
            }

            public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters)
            {
            }

            /// <summary>
            /// Applies the same limit when the behavior is attached to a hosted service endpoint.
            /// The migrator attaches it to client endpoints, which use ApplyClientBehavior below.
            /// </summary>
            public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher)
            {
                MigradorResiPlusWS.ModifyDataContractSerializerBehavior(endpoint);
            }

            public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime)
            {
                MigradorResiPlusWS.ModifyDataContractSerializerBehavior(endpoint);
            }
        }
    }
}
