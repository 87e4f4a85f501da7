/*
 * Builds the list of action-reason types to migrate by reading custom observation types from the
 * Resiplus observations web service and appending two predefined types read from the care-tasks
 * service. Each service call carries session headers (language, database, module, user, session)
 * inside an OperationContextScope. The custom type whose unified code matches the alarms code is
 * not migrated as a reason; its columns are validated instead, and its Id is published on
 * MigradorAlarmasResiPlusWS.IDControlPropioAlarmas for the alarms migrator. A separate method
 * deactivates or soft-deletes previously mapped records that the current run did not migrate, and
 * private helpers validate the alarm control's required columns.
 */
using PAComun;
using PAComun.Clases.NewSistemaCodificaciones.MotivosCodificacion;
using PGNucleo;
using ResiPlusWS_CareTasksService;
using ResiPlusWS_ObservationsService;
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Web;
using System.Windows.Forms;
using System.Web.Services.Protocols;
using BD;

namespace Servicio_Migracion
{
    public partial class MigradorResiPlusWS : MigradorResiPlusBase
    {
        public partial class MigradorTareasGuardadasResiPlusWS: MigradorResiPlusBase.MigradorTareasGuardadasResiPlus
        {

        }
        /// <summary>
        /// Reads action-reason types from the Resiplus web service and wraps each one, with its
        /// parameters and list values, in ObjetoMigrable objects for the base migrator.
        /// </summary>
        public class MigradorMotivosAccionResiPlusWS : MigradorResiPlusBase.MigradorMotivosAccionResiPlus
        {
            /// <summary>
            /// Unified code that identifies the alarm-management custom observation type; a type
            /// carrying it is validated, not migrated as a reason.
            /// </summary>
            private const string _CodigoUnificadoAlarmas = "ALARM_HN";

            /// <summary>
            /// Cleared at the start of each read of ListaObjetosAMigrar.
            /// </summary>
            private List<string> ListaErroresValidacionControlPropioAlarmas { get; set; } = new List<string>();

            /// <summary>
            /// Every read makes fresh web service calls and rebuilds the list, so reading the
            /// property twice repeats the whole download and resets the shared alarm control Id.
            /// </summary>
            public override List<ObjetoMigrable> ListaObjetosAMigrar
            {
                get
                {
                    // Custom types go in first; the predefined types are appended at the end.
                    List<ObjetoMigrable> RET = new List<ObjetoMigrable>();
                    ListaErroresValidacionControlPropioAlarmas.Clear();
                    // Reset so that a stale Id from an earlier read never survives; it stays null
                    // unless a matching alarm type passes validation in this read.
                    MigradorAlarmasResiPlusWS.IDControlPropioAlarmas = null;

                    #region Cargamos Registros Observación
                    // Without authentication nothing is read and an exception is thrown, so
                    // callers must authenticate before reading this property.
                    if (_Autenticated)
                    {
                        try
                        {

                            // The service file name is appended straight onto CadenaConexionWS
                            // with no separator, so the base address must already end where the
                            // file name can follow.
                            EndpointAddress endpointAddress = new EndpointAddress(MigradorObjetosMigrables.CadenaConexionWS + "ObservationsService.svc");
                            // Buffer, message and reader quotas are raised to int.MaxValue
                            // (2147483647) so large type and column lists are not rejected for
                            // size.
                            var basicHttpBinding = new System.ServiceModel.BasicHttpBinding();
                            basicHttpBinding.MaxBufferSize = int.MaxValue;
                            basicHttpBinding.MaxReceivedMessageSize = 2147483647;
                            basicHttpBinding.ReaderQuotas.MaxArrayLength = int.MaxValue;
                            basicHttpBinding.ReaderQuotas.MaxStringContentLength = int.MaxValue;
                            // Transport security means the endpoint is reached over HTTPS; an http
                            // address fails when the channel opens.
                            basicHttpBinding.Security.Mode = BasicHttpSecurityMode.Transport;

                            // The client is disposed at the end of the using block, after every
                            // call below has run inside it.
                            using (ObservationsServiceClient observationsService = new ObservationsServiceClient(basicHttpBinding, endpointAddress))
                            {
                                observationsService.Endpoint.Behaviors.Add(new ReaderQuotaExtension());

                                // Añadimos la clase OperationContextScope:
                                using (new OperationContextScope(observationsService.InnerChannel))
                                {
                                    // Headers added through WebOperationContext apply to the calls
                                    // made while this OperationContextScope is active, which is
                                    // why every service call sits inside the scope.
                                    WebOperationContext.Current.OutgoingRequest.Headers.Add("Language", _Language);
                                    WebOperationContext.Current.OutgoingRequest.Headers.Add("Database", _DatabaseToConnect);
                                    WebOperationContext.Current.OutgoingRequest.Headers.Add("ModuleId", _ModuleId.ToString(CultureInfo.CurrentCulture));
                                    WebOperationContext.Current.OutgoingRequest.Headers.Add("UserId", _UserId.ToString(CultureInfo.CurrentCulture));
                                    WebOperationContext.Current.OutgoingRequest.Headers.Add("SessionGuid", _SessionGuid.ToString());

                                    // Failures of this first call are logged and rethrown, so they
                                    // reach the outer catch and abort the whole read.
                                    CustomObservationTypeDTO[] customObservationTypes;
                                    LogLlamadaWS("GetCustomObservationTypes", null);
                                    try
                                    {
                                        customObservationTypes = observationsService.GetCustomObservationTypes();
                                    }
                                    catch (Exception exc)
                                    {
                                        LogErrorLlamadaWS("GetCustomObservationTypes", exc, null);
                                        throw;
                                    }
                                    // An empty array yields no custom types, and only the
                                    // predefined types end up in the result.
                                    foreach (CustomObservationTypeDTO customObservationType in customObservationTypes)
                                    {
                                        // If several types carry the alarms code, each is
                                        // validated in turn and the last one to pass sets the
                                        // shared Id.
                                        if (customObservationType.UnifiedCode == _CodigoUnificadoAlarmas)
                                        {
                                            List<string> errores = new List<string>();
                                            // This call sits outside the per-type try, so a
                                            // service failure while reading the alarm columns
                                            // propagates to the outer catch and stops the whole
                                            // read instead of skipping one type.
                                            if (ValidarColumnasControlPropioAlarmas(observationsService, customObservationType.Id, ref errores))
                                            {
                                                // Only a structurally valid alarm control is
                                                // published; the alarms migrator reads it from this
                                                // static member.
                                                MigradorAlarmasResiPlusWS.IDControlPropioAlarmas = customObservationType.Id;
                                            }
                                            else
                                            {
                                                // A failed validation is logged and every collected
                                                // column error is sent, but the read goes on with
                                                // the other types.
                                                PGLog.LogInfo("El control propio de Gestión de Alarmas no tiene la estructura esperada");
                                                EnviarMensajeLog("El control propio de Gestión de Alarmas no tiene la estructura esperada");
                                                foreach (var error in errores)
                                                {
                                                    EnviarMensajeLog(error);
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // Errors for one type, including rethrown service
                                            // errors from its column or value calls, are caught
                                            // below, logged with the type name, and only that type
                                            // is left out.
                                            try
                                            {
                                                // The destination type takes the service Id
                                                // directly, and its active flag is the inverse of
                                                // the service's inactive flag.
                                                SBA_TipoMotivoAccion miTipoMotivoAccion = new SBA_TipoMotivoAccion()
                                                {
                                                    ID = customObservationType.Id,
                                                    Nombre = customObservationType.Name,
                                                    Descripcion = null,
                                                    IDTipoAccion = 2,
                                                    RealizarEnHabitacion = true,
                                                    Activo = !customObservationType.IsInactive,
                                                };
                                                // IDTipoAccion matches the value set on the wrapped
                                                // type, and Imagen carries the service image through
                                                // unchanged.
                                                ObjetoMigrableTipoMotivosAccion objetoMigrableTipoMotivosAccion = new ObjetoMigrableTipoMotivosAccion()
                                                {
                                                    IDTipoAccion = 2,
                                                    ObjetoAMigrar = miTipoMotivoAccion,
                                                    ListaParametros = new List<ObjetoMigrable>(),
                                                    Imagen = customObservationType.Image,
                                                };

                                                CustomObservationRecordColumnDTO[] customObservationRecordColumns;
                                                try
                                                {
                                                    // The rethrow after logging lands in the per-type
                                                    // catch, so this type is skipped while the rest
                                                    // continue.
                                                    customObservationRecordColumns = observationsService.GetCustomObservationRecordColumnsByCustomObservationType(customObservationType.Id);
                                                }
                                                catch (Exception ex)
                                                {
                                                    LogErrorLlamadaWS("GetCustomObservationRecordColumnsByCustomObservationType", ex, new Dictionary<string, object>() { { "customObservationTypeId", customObservationType.Id } });
                                                    throw;
                                                }
                                                // Columns with these exact names are skipped; the
                                                // check is case-sensitive, unlike the alarm column
                                                // lookup.
                                                string[] camposNoPermitidosEnColumnas = new string[] { "[No Definido]", "No Definido", "Realizado", "Resultado", "Observaciones" };
                                                foreach (CustomObservationRecordColumnDTO recordColumn in customObservationRecordColumns)
                                                {
                                                    if (!camposNoPermitidosEnColumnas.Contains(recordColumn.Name))
                                                    {
                                                        SAConfigParametroCodificacion miConfiguracion = null;
                                                        List<ObjetoMigrable> misValoresObjetoMigrableConfiguracion = new List<ObjetoMigrable>();
                                                        // Priority is the service order shifted by one, so a
                                                        // column with Order 0 gets Prioridad 1 and Order 4
                                                        // gets Prioridad 5.
                                                        SBA_TipoMotivoAccionParam miParametro = new SBA_TipoMotivoAccionParam()
                                                        {
                                                            ID = recordColumn.Id,
                                                            Nombre = recordColumn.Name,
                                                            Prioridad = recordColumn.Order + 1,
                                                            KeyResiplus = recordColumn.Key,
                                                            Activo = true
                                                        };

                                                        // The column type picks both the parameter data type
                                                        // and the matching configuration class; text, check
                                                        // and numeric columns store their service value,
                                                        // converted to a string, as the default.
                                                        switch (recordColumn.Type)
                                                        {
                                                            case CustomObservationColumnTypeDTO.Text:
                                                                miParametro.IDTipoParametro = (int)ETipoDatoConfiguracion.Texto;
                                                                miParametro.ValorPorDefecto = Convert.ToString(recordColumn.StringValue);
                                                                miConfiguracion = new SAConfigParametroCodificacionTexto();
                                                                break;
                                                            case CustomObservationColumnTypeDTO.Boolean:
                                                                miParametro.IDTipoParametro = (int)ETipoDatoConfiguracion.Check;
                                                                miParametro.ValorPorDefecto = Convert.ToString(recordColumn.BooleanValue);
                                                                miConfiguracion = new SAConfigParametroCodificacionCheck();
                                                                break;
                                                            case CustomObservationColumnTypeDTO.Numeric:
                                                                miParametro.IDTipoParametro = (int)ETipoDatoConfiguracion.Numerico;
                                                                miParametro.ValorPorDefecto = Convert.ToString(recordColumn.NumericValue);
                                                                miConfiguracion = new SAConfigParametroCodificacionNumerico();
                                                                break;
                                                            // List columns get no default; instead their allowed
                                                            // values are downloaded and attached as child
                                                            // objects.
                                                            case CustomObservationColumnTypeDTO.List:
                                                                miParametro.IDTipoParametro = (int)ETipoDatoConfiguracion.Lista;
                                                                miConfiguracion = new SAConfigParametroCodificacionLista();
                                                                // This call is not wrapped with call logging; a
                                                                // failure here falls to the per-type catch and skips
                                                                // the whole type.
                                                                CustomObservationTypeColumnValueDTO[] columnValues = observationsService.GetCustomObservationTypeColumnValueByCustomObservationRecordColumn(recordColumn.Id);
                                                                // Values get consecutive priorities in the order the
                                                                // service returns them, so three values become 1, 2
                                                                // and 3.
                                                                int prioridad = 1;
                                                                foreach (CustomObservationTypeColumnValueDTO columnValue in columnValues)
                                                                {
                                                                    SBA_TipoMotivoAccionParam_ListaValore misListaValores = new SBA_TipoMotivoAccionParam_ListaValore()
                                                                    {
                                                                        ID = columnValue.Id,
                                                                        Texto = columnValue.Value,
                                                                        Prioridad = prioridad,
                                                                        Eliminado = false
                                                                    };
                                                                    ObjetoMigrableValorLista miObjetoMigrableValorLista = new ObjetoMigrableValorLista()
                                                                    {
                                                                        ObjetoAMigrar = misListaValores
                                                                    };
                                                                    misValoresObjetoMigrableConfiguracion.Add(miObjetoMigrableValorLista);
                                                                    prioridad++;
                                                                }
                                                                // Only list parameters are marked mandatory here;
                                                                // the other types leave Obligatorio as the object's
                                                                // default.
                                                                miParametro.Obligatorio = true;
                                                                break;
                                                            // continue applies to the enclosing foreach, so a
                                                            // column of any other type is dropped and never
                                                            // added as a parameter.
                                                            default:
                                                                continue;
                                                        }
                                                        // Hands the parameter and the configuration object
                                                        // chosen by its type to
                                                        // ExtensionBD.EscribirConfiguracion before the
                                                        // parameter is wrapped.
                                                        ExtensionBD.EscribirConfiguracion(miParametro, miConfiguracion);
                                                        ObjetoMigrableTipoMotivosAccionParametro objetoMigrableTipoMotivosAccionParametro = new ObjetoMigrableTipoMotivosAccionParametro()
                                                        {
                                                            ListaValores = misValoresObjetoMigrableConfiguracion,
                                                            ObjetoAMigrar = miParametro,
                                                        };
                                                        // For non-list columns ListaValores stays an empty
                                                        // list, not null.
                                                        objetoMigrableTipoMotivosAccion.ListaParametros.Add(objetoMigrableTipoMotivosAccionParametro);
                                                    }
                                                }
                                                // A type is added even when all its columns were
                                                // skipped, leaving it with no parameters.
                                                RET.Add(objetoMigrableTipoMotivosAccion);
                                            }
                                            catch (Exception ex)
                                            {
                                                // Only the message text is logged; the exception is
                                                // swallowed so one bad type never stops the others.
                                                EnviarMensajeLog(string.Format("Error leyendo los datos del motivo de acción '{0}' en el Web Service de Resiplus. {1}", customObservationType.Name, ex.Message));
                                            }
                                        }
                                    }
                                }
                            }

                        }
                        catch (Exception ex)
                        {
                            // Wraps any failure that escaped the inner handlers, keeping the
                            // original as the inner exception.
                            throw new Exception(string.Format("Error leyendo los datos de 'Motivos de Acción' en el Web Service de Resiplus. {0}", ex.Message), ex);
                        }
                    }
                    else
                    {
                        throw new Exception("No se ha establecido conexión con el Web Service de Resiplus");
                    }
                    #endregion

                    // The predefined types open their own care-tasks connection after the
                    // observations client above has been disposed.
                    RET.AddRange(this.MigrarTiposPredefinidos());

                    return RET;
                }
            }

            /// <summary>
            /// Deactivates destination records that are mapped in MIG_Migracions but not marked
            /// migrated: types and parameters get Activo false, list values get Eliminado true, so
            /// nothing is physically removed.
            /// </summary>
            public void EliminarObjetosNoImportados()
            {

                // It relies on the Migrado flags as they stand when called, so it only makes sense
                // after the migration has set them for this run.
                foreach (int idQualeto in Migrador._DC.MIG_Migracions
                            .Where(x => !x.Migrado && x.Tabla == "TipoMotivoAccion")
                            .Select(x => x.IDQualeto))
                {
                    // Each lookup matches the destination row by the mapped IDQualeto.
                    SBA_TipoMotivoAccion miTipoMotivoAccion = Migrador._DC.SBA_TipoMotivoAccions
                                                                        .FirstOrDefault(x => x.ID == idQualeto);

                    miTipoMotivoAccion.Activo = false;
                }
                foreach (int idQualeto in Migrador._DC.MIG_Migracions
                        .Where(x => !x.Migrado && x.Tabla == "TipoMotivoAccionParam")
                        .Select(x => x.IDQualeto))
                {
                    SBA_TipoMotivoAccionParam miTipoMotivoAccionParam = Migrador._DC.SBA_TipoMotivoAccionParams
                                                                        .FirstOrDefault(x => x.ID == idQualeto);

                    miTipoMotivoAccionParam.Activo = false;
                }
                foreach (int idQualeto in Migrador._DC.MIG_Migracions
                        .Where(x => !x.Migrado && x.Tabla == "TipoMotivoAccionParamListaValor")
                        .Select(x => x.IDQualeto))
                {
                    SBA_TipoMotivoAccionParam_ListaValore miTipoMotivoAccionParamListValor = Migrador._DC.SBA_TipoMotivoAccionParam_ListaValores
                                                                        .FirstOrDefault(x => x.ID == idQualeto);

                    // List values use a deleted flag instead of the active flag used for types and
                    // parameters.
                    miTipoMotivoAccionParamListValor.Eliminado = true;
                }
                // All three passes are saved in a single SubmitChanges on the shared data context.
                Migrador._DC.SubmitChanges();
            }


            /// <summary>
            /// Builds the two predefined reasons (origin IDs -3 and -5), each with one mandatory
            /// list parameter whose values come from the care-tasks service, then flags stale list
            /// values of those parameters as deleted.
            /// </summary>
            private List<ObjetoMigrable> MigrarTiposPredefinidos()
            {
                List<ObjetoMigrable> RET = new List<ObjetoMigrable>();

                // The same authentication rule as the main property applies: without it an
                // exception is thrown and nothing is read.
                if (_Autenticated)
                {
                    try
                    {
                        EndpointAddress endpointAddress = new EndpointAddress(MigradorObjetosMigrables.CadenaConexionWS + "CareTasksService.svc");
                        // Unlike the observations client, this binding also raises the buffer pool
                        // size and every reader quota, including depth and name table size.
                        var careTasksService = new CareTasksServiceClient(new System.ServiceModel.BasicHttpBinding()
                        {
                            MaxBufferSize = int.MaxValue,
                            MaxReceivedMessageSize = 2147483647,
                            MaxBufferPoolSize = 2147483647,
                            ReaderQuotas = {
                                      MaxArrayLength = int.MaxValue,
                                      MaxStringContentLength = int.MaxValue,
                                      MaxBytesPerRead = int.MaxValue,
                                      MaxDepth = int.MaxValue,
                                      MaxNameTableCharCount = int.MaxValue
                                   },
                            Security = { Mode = BasicHttpSecurityMode.Transport }

                        }
                        , endpointAddress);
                        // The finally disposes the client on both success and failure, since it is
                        // not declared in a using statement.
                        try
                        {

                            careTasksService.Endpoint.Behaviors.Add(new ReaderQuotaExtension());
                            using (new OperationContextScope(careTasksService.InnerChannel))
                            {
                                WebOperationContext.Current.OutgoingRequest.Headers.Add("Language", _Language);
                                WebOperationContext.Current.OutgoingRequest.Headers.Add("Database", _DatabaseToConnect);
                                WebOperationContext.Current.OutgoingRequest.Headers.Add("ModuleId", _ModuleId.ToString(CultureInfo.CurrentCulture));
                                WebOperationContext.Current.OutgoingRequest.Headers.Add("UserId", _UserId.ToString(CultureInfo.CurrentCulture));
                                WebOperationContext.Current.OutgoingRequest.Headers.Add("SessionGuid", _SessionGuid.ToString());
                                // This service also receives the DatabaseId header, which the
                                // observations call does not send.
                                WebOperationContext.Current.OutgoingRequest.Headers.Add("DatabaseId", _DatabaseIdToConnect.ToString(CultureInfo.CurrentCulture));


                                #region Migramos el motivo de accion Cambios posturales predefinido {-3}
                                // Collects, for each predefined list parameter built, the value of
                                // its ExisteEnDestino; the cleanup loop at the end only touches
                                // list values whose parameter is in this list.
                                List<int?> m_ListIdParametroToDelete = new List<int?>();
                                // The predefined type is built only when a mapping for origin ID
                                // "-3" already exists; when the lookup returns null nothing is
                                // added for it.
                                int? registroObservacionIdCambioPostural = Migrador.BuscarIDQualetoDesdeIDOrigen("-3", "TipoMotivoAccion");
                                if (registroObservacionIdCambioPostural != null)
                                {
                                    SBA_TipoMotivoAccion miTipoMotivoAccionCambioPostural = new SBA_TipoMotivoAccion()
                                    {
                                        ID = -3,
                                        Nombre = "Cambios Posturales",
                                        Descripcion = null,
                                        IDTipoAccion = 2,
                                        RealizarEnHabitacion = true,
                                        Activo = true,
                                    };
                                    ObjetoMigrableTipoMotivosAccion objetoMigrableTipoMotivosAccionCambioPostural = new ObjetoMigrableTipoMotivosAccion()
                                    {
                                        IDTipoAccion = 2,
                                        ObjetoAMigrar = miTipoMotivoAccionCambioPostural,
                                        ListaParametros = new List<ObjetoMigrable>(),
                                        Imagen = null,
                                    };
                                    try
                                    {

                                        // The parameter shares the type's ID -3 and is a mandatory
                                        // list parameter keyed in Resiplus by KeyResiplus.
                                        SBA_TipoMotivoAccionParam miParametroParamTipoCambioPostural = new SBA_TipoMotivoAccionParam()
                                        {
                                            ID = -3,
                                            Nombre = "Tipo Cambio Postural",
                                            Prioridad = 1,
                                            KeyResiplus = "TipoCambioPostural",
                                            IDTipoParametro = (int)ETipoDatoConfiguracion.Lista,
                                            Obligatorio = true
                                        };
                                        List<ObjetoMigrable> misValoresObjetoMigrableConfiguracionCambioPostural = new List<ObjetoMigrable>();
                                        SAConfigParametroCodificacion miConfiguracionCambioPostural = new SAConfigParametroCodificacionLista();

                                        int prioridad = 1;
                                        // Each list value ID is the service Id with this base
                                        // appended as text, then negated: Id 7 becomes "73000", so
                                        // the value ID is -73000.
                                        int BaseIDFictisio = 3000;

                                        // Values are read for the postural-changes observation
                                        // type, and their priorities follow the service order
                                        // starting at 1.
                                        foreach (CareTasksTaskRecordItemListDTO obsCustomType in careTasksService.GetSubCareTypeValueListByObservationType(CareTasksRegistryTypeObservationTypeDTO.PosturalChanges, null))
                                        {

                                            // Convert.ToInt32 throws OverflowException when the
                                            // joined string passes int.MaxValue, for example Id
                                            // 1000000 giving "10000003000", and that error reaches
                                            // the outer catch.
                                            int id = -Convert.ToInt32(string.Format("{0}{1}", obsCustomType.Id, BaseIDFictisio));

                                            SBA_TipoMotivoAccionParam_ListaValore misListaValoresParamCambioPostural = new SBA_TipoMotivoAccionParam_ListaValore()
                                            {
                                                ID = id,
                                                IDParametro = id,
                                                Texto = obsCustomType.Value,
                                                Prioridad = prioridad,
                                                Eliminado = false
                                            };
                                            ObjetoMigrableValorLista miObjetoMigrableValorListaCambioPostural = new ObjetoMigrableValorLista()
                                            {
                                                ObjetoAMigrar = misListaValoresParamCambioPostural
                                            };
                                            misValoresObjetoMigrableConfiguracionCambioPostural.Add(miObjetoMigrableValorListaCambioPostural);
                                            prioridad++;
                                        }
                                        // Hands the parameter and its list configuration to
                                        // ExtensionBD.EscribirConfiguracion, as done for the
                                        // custom list columns.
                                        ExtensionBD.EscribirConfiguracion(miParametroParamTipoCambioPostural, miConfiguracionCambioPostural);
                                        ObjetoMigrableTipoMotivosAccionParametro objetoMigrableTipoMotivosAccionParametroCambioPostural =
                                        new ObjetoMigrableTipoMotivosAccionParametro()
                                        {
                                            ListaValores = misValoresObjetoMigrableConfiguracionCambioPostural,
                                            ObjetoAMigrar = miParametroParamTipoCambioPostural

                                        };
                                        objetoMigrableTipoMotivosAccionCambioPostural.ListaParametros.Add(objetoMigrableTipoMotivosAccionParametroCambioPostural);
                                        // Reads ExisteEnDestino only after the parameter object
                                        // has been fully set up and added to its type.
                                        m_ListIdParametroToDelete.Add(objetoMigrableTipoMotivosAccionParametroCambioPostural.ExisteEnDestino);

                                    }
                                    catch (Exception)
                                    {

                                        // The rethrow sends any error to the outer catch, where it
                                        // is wrapped and aborts the whole read.
                                        throw;
                                    }

                                    // Only reached when the parameter block above completed
                                    // without an exception.
                                    RET.Add(objetoMigrableTipoMotivosAccionCambioPostural);
                                }

                                #endregion


                                #region Migramos el motivo de accion Deposiciones predefinido {-5}
                                // Same pattern as the -3 block: the type is built only when a
                                // mapping for origin ID "-5" already exists.
                                int? registroObservacionIdDeposiciones = Migrador.BuscarIDQualetoDesdeIDOrigen("-5", "TipoMotivoAccion");
                                if (registroObservacionIdDeposiciones != null)
                                {
                                    SBA_TipoMotivoAccion miTipoMotivoAccionDeposiciones = new SBA_TipoMotivoAccion()
                                    {
                                        ID = -5,
                                        Nombre = "Deposiciones",
                                        Descripcion = null,
                                        IDTipoAccion = 2,
                                        RealizarEnHabitacion = true,
                                        Activo = true,
                                    };
                                    ObjetoMigrableTipoMotivosAccion objetoMigrableTipoMotivosAccionDeposiciones = new ObjetoMigrableTipoMotivosAccion()
                                    {
                                        IDTipoAccion = 2,
                                        ObjetoAMigrar = miTipoMotivoAccionDeposiciones,
                                        ListaParametros = new List<ObjetoMigrable>(),
                                        Imagen = null,
                                    };
                                    try
                                    {

                                        // The parameter reuses the type's ID -5 and is keyed in
                                        // Resiplus as "Aspecto".
                                        SBA_TipoMotivoAccionParam miParametroParamAspecto = new SBA_TipoMotivoAccionParam()
                                        {
                                            ID = -5,
                                            Nombre = "Aspecto Deposiciones",
                                            Prioridad = 1,
                                            KeyResiplus = "Aspecto",
                                            IDTipoParametro = (int)ETipoDatoConfiguracion.Lista,
                                            Obligatorio = true
                                        };
                                        List<ObjetoMigrable> misValoresObjetoMigrableConfiguracion = new List<ObjetoMigrable>();
                                        SAConfigParametroCodificacion miConfiguracion = new SAConfigParametroCodificacionLista();

                                        int prioridad = 1;
                                        // With this base, service Id 2 becomes "25000", giving
                                        // value ID -25000, and Id 12 becomes -125000.
                                        int BaseIDFictisio = 5000;

                                        foreach (CareTasksTaskRecordItemListDTO obsCustomType in careTasksService.GetSubCareTypeValueListByObservationType(CareTasksRegistryTypeObservationTypeDTO.BowelMovements, null))
                                        {

                                            int id = -Convert.ToInt32(string.Format("{0}{1}", obsCustomType.Id, BaseIDFictisio));

                                            SBA_TipoMotivoAccionParam_ListaValore misListaValoresParamAspecto = new SBA_TipoMotivoAccionParam_ListaValore()
                                            {
                                                ID = id,
                                                IDParametro = id,
                                                Texto = obsCustomType.Value,
                                                Prioridad = prioridad,
                                                Eliminado = false
                                            };
                                            ObjetoMigrableValorLista miObjetoMigrableValorLista = new ObjetoMigrableValorLista()
                                            {
                                                ObjetoAMigrar = misListaValoresParamAspecto
                                            };
                                            misValoresObjetoMigrableConfiguracion.Add(miObjetoMigrableValorLista);
                                            prioridad++;
                                        }
                                        ExtensionBD.EscribirConfiguracion(miParametroParamAspecto, miConfiguracion);
                                        ObjetoMigrableTipoMotivosAccionParametro objetoMigrableTipoMotivosAccionParametro = new ObjetoMigrableTipoMotivosAccionParametro()
                                        {
                                            ListaValores = misValoresObjetoMigrableConfiguracion,
                                            ObjetoAMigrar = miParametroParamAspecto
                                        };
                                        objetoMigrableTipoMotivosAccionDeposiciones.ListaParametros.Add(objetoMigrableTipoMotivosAccionParametro);
                                        // Adds this parameter's ExisteEnDestino to the same list,
                                        // so the cleanup below covers both predefined parameters.
                                        m_ListIdParametroToDelete.Add(objetoMigrableTipoMotivosAccionParametro.ExisteEnDestino);
                                    }
                                    catch (Exception)
                                    {

                                        throw;
                                    }

                                    RET.Add(objetoMigrableTipoMotivosAccionDeposiciones);
                                }
                                #endregion

                                // Borramos los valores del Valor lista elegidos como parametros del Parametro Lista
                                foreach (MIG_Migracion Registro in Migrador._DC.MIG_Migracions.Where(x => x.Tabla.Equals("TipoMotivoAccionParamListaValor")
                                && x.Migrado.Equals(false) && !x.Objeto.Contains("-")).ToList())
                                {
                                    // Looks for an undeleted list value matching each unmigrated
                                    // mapping whose Objeto text has no hyphen; an already deleted
                                    // or missing value gives null and is skipped.
                                    SBA_TipoMotivoAccionParam_ListaValore ParamListaValor = Migrador._DC.SBA_TipoMotivoAccionParam_ListaValores.Where(x => x.ID.Equals(Registro.IDQualeto) && !x.Eliminado).FirstOrDefault();
                                    // Only values whose IDParametro is in the collected list are
                                    // flagged, and the change is tracked on Migrador._DC; this
                                    // method does not call SubmitChanges itself.
                                    if (ParamListaValor != null && m_ListIdParametroToDelete.Contains(ParamListaValor.IDParametro))
                                    {
                                        ParamListaValor.Eliminado = true;
                                    }
                                }

                            }
                        }
                        finally
                        {
                            // The cast calls the explicit IDisposable implementation of the
                            // generated client.
                            if (careTasksService != null)
                                ((System.IDisposable)careTasksService).Dispose();
                        }

                    }
                    catch (Exception ex)
                    {
                        // Wraps the failure with the same message used by the main property,
                        // keeping the original as the inner exception.
                        throw new Exception(string.Format("Error leyendo los datos de 'Motivos de Acción' en el Web Service de Resiplus. {0}", ex.Message), ex);

                    }
                }
                else
                {
                    throw new Exception("No se ha establecido conexión con el Web Service de Resiplus");
                }
                return RET;
            }

            /// <summary>
            /// Downloads the columns of the alarm type and checks eight required columns, all of
            /// them Text; it returns true only when every check passes.
            /// </summary>
            private bool ValidarColumnasControlPropioAlarmas(ObservationsServiceClient observationsService, int id, ref List<string> errores)
            {
                bool validacion = true;
                CustomObservationRecordColumnDTO[] columnas;
                try
                {
                    // A service failure is logged with the type Id and rethrown to the caller, not
                    // reported as a validation error.
                    columnas = observationsService.GetCustomObservationRecordColumnsByCustomObservationType(id);
                }
                catch (Exception ex)
                {
                    LogErrorLlamadaWS("GetCustomObservationRecordColumnsByCustomObservationType", ex, new Dictionary<string, object>() { { "customObservationTypeId", id } });
                    throw;
                }
                // The non-short-circuit &= runs every check even after one fails, so errors
                // collects a message for each missing or mistyped column.
                validacion &= ValidarColumnaControlPropioAlarmas(columnas, "Observaciones", CustomObservationColumnTypeDTO.Text, ref errores);
                validacion &= ValidarColumnaControlPropioAlarmas(columnas, "TextoAlarma", CustomObservationColumnTypeDTO.Text, ref errores);
                validacion &= ValidarColumnaControlPropioAlarmas(columnas, "Disparo", CustomObservationColumnTypeDTO.Text, ref errores);
                validacion &= ValidarColumnaControlPropioAlarmas(columnas, "Aceptacion", CustomObservationColumnTypeDTO.Text, ref errores);
                validacion &= ValidarColumnaControlPropioAlarmas(columnas, "Atencion", CustomObservationColumnTypeDTO.Text, ref errores);
                validacion &= ValidarColumnaControlPropioAlarmas(columnas, "Codificacion", CustomObservationColumnTypeDTO.Text, ref errores);
                validacion &= ValidarColumnaControlPropioAlarmas(columnas, "TiempoEnHabitacion", CustomObservationColumnTypeDTO.Text, ref errores);
                validacion &= ValidarColumnaControlPropioAlarmas(columnas, "Accion", CustomObservationColumnTypeDTO.Text, ref errores);
                return validacion;
            }

            /// <summary>
            /// Checks one required column by name and type, adding one error message when it is
            /// missing or of the wrong type.
            /// </summary>
            private bool ValidarColumnaControlPropioAlarmas(CustomObservationRecordColumnDTO[] columnas, string nombre, CustomObservationColumnTypeDTO tipo, ref List<string> errores)
            {
                bool validacion = false;
                // The name match is case-insensitive through ToLower and takes the first match, so
                // "textoalarma" satisfies "TextoAlarma".
                CustomObservationRecordColumnDTO columna = columnas.FirstOrDefault(x => x.Name.ToLower() == nombre.ToLower());
                if (columna == null)
                {
                    errores.Add("El control propio Gestión de Alarmas no contiene la columna '" + nombre + "'");
                }
                else if (columna.Type != tipo)
                {
                    errores.Add(string.Format("La columna '{0}' del control propio Gestión de Alarmas no es de tipo {1}", nombre, tipo));
                }
                else
                {
                    validacion = true;
                }
                // Returns true only when the column exists with the expected type; each failure
                // adds exactly one message.
                return validacion;
            }

        }

    }
}
