/*
 * Builds the list of completed task records to be sent to the ResiPlus care tasks web service,
 * reading the Helpnex data through _DC. The single overridden property first loads the migration
 * records that map Helpnex IDs of workers, residents, tasks, plans and action motives to their
 * ResiPlus counterparts. It then reads the actions performed on fired alerts of migrated tasks and
 * converts each one into ResiPlus IDs in memory. Next it opens a CareTasksService client with
 * session headers and splits the converted actions into manual and planned ones by migration
 * table. Each action is paired with an entry in _ListaTareasManualesResiPlus or
 * _ListaTareasPlanificadasResiPlus, and only paired actions become ObjetoMigrableTareaGuardada
 * items.
 */
using PAComun.Clases.NewSistemaCodificaciones.MotivosCodificacion;
using ResiPlusWS_CareTasksService;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Web;

namespace Servicio_Migracion
{
    public partial class MigradorResiPlusWS : MigradorResiPlusBase
    {




        #region Tareas

        public partial class MigradorTareasGuardadasResiPlusWS : MigradorResiPlusBase.MigradorTareasGuardadasResiPlus
        {
            #region Overrides

            /// <summary>
            /// Nothing is cached: every read of this property reruns all the queries below and
            /// builds a new list.
            /// </summary>
            public override List<ObjetoMigrable> ListaObjetosAMigrar
            {
                get
                {
                    // Only the two pairing loops add to this list, so it stays empty when no
                    // action finds a ResiPlus match.
                    var objetosAMigrar = new List<ObjetoMigrable>();
                    // _Autenticated is read through the type name, so it is a static flag on
                    // MigradorResiPlusWS that must be set before this getter runs.
                    if (MigradorResiPlusWS._Autenticated)
                    {
                        try
                        {
                            PGNucleo.PGLog.LogInfo("MigradorTareasGuardadasResiPlusWS: Leyendo objetos a migrar 1");

                            // These instances are created only to read their TablaMigracion names,
                            // which pick the matching rows of MIG_Migracions.
                            var trabajadorTemporal = new ObjetoMigrableTrabajador();
                            var residenteTemporal = new ObjetoMigrableCliente();
                            var tareaHelpnexTemporal = new ObjetoMigrableTareaQualeto();
                            var planTemporal = new ObjetoMigrablePlan();
                            var tipoMotivoAccionTemporal = new ObjetoMigrableTipoMotivosAccion();

                            // Each list holds migration records whose IDQualeto is the Helpnex ID
                            // and whose Objeto is the ResiPlus ID as text. They are loaded whole
                            // so that the projection below can search them in memory, with
                            // Migrador.Descansa called between loads.
                            var trabajadoresMigrados = (from m in _DC.MIG_Migracions where m.Tabla == trabajadorTemporal.TablaMigracion select m).ToList();
                            Migrador.Descansa();
                            var usuariosMigrados = (from m in _DC.MIG_Migracions where m.Tabla == trabajadorTemporal.TablaMigracionUsuario select m).ToList();
                            Migrador.Descansa();
                            var clientesMigrados = (from m in _DC.MIG_Migracions where m.Tabla == residenteTemporal.TablaMigracion select m).ToList();
                            Migrador.Descansa();
                            // Manual tasks and plans share one list, and the Tabla of each record
                            // later decides which loop handles the action. idTareasMigradas keeps
                            // their Helpnex IDs to filter the actions query.
                            var tareasMigradas = (from m in _DC.MIG_Migracions where m.Tabla == tareaHelpnexTemporal.TablaMigracion || m.Tabla == planTemporal.TablaMigracion select m).ToList();
                            var idTareasMigradas = (from x in tareasMigradas select x.IDQualeto).ToList();
                            Migrador.Descansa();
                            var motivosMigrados = (from mig in _DC.MIG_Migracions where mig.Tabla == tipoMotivoAccionTemporal.TablaMigracion select mig).ToList();
                            Migrador.Descansa();

                            // Persons that have a worker record supply the performer's full name,
                            // looked up by ID.
                            var realizadores = (from t in _DC.PAC_Personas where t.TRA_Trabajador != null select t).ToList();
                            var realizadoresResiplus = _DC.TRA_Trabajadors.ToList();
                            Migrador.Descansa();

                            // All motive types are loaded so that motive names can be looked up in
                            // memory.
                            var motivos = _DC.SBA_TipoMotivoAccions.ToList();
                            Migrador.Descansa();
                            // Keeps only actions whose fired alert belongs to an alert with
                            // IDTipoAviso 2 and an ID among the migrated task or plan IDs, so
                            // every loaded action has at least one record in tareasMigradas.
                            var accionesRealizadas = (from t in _DC.SBA_AccionRealizadas where t.SBA_DisparoAviso.SBA_Aviso.IDTipoAviso == 2 && idTareasMigradas.Contains(t.SBA_DisparoAviso.SBA_Aviso.ID) select t).ToList();
                            Migrador.Descansa();

                            PGNucleo.PGLog.LogInfo("MigradorTareasGuardadasResiPlusWS: Leyendo objetos a migrar 2");
                            // Converts each action using only the in-memory lists. Objeto and
                            // Tabla come from the first migration record with the alert's ID, so
                            // the earlier record wins when a manual task and a plan share it. A
                            // resident reference found in clientesMigrados becomes its parsed
                            // Objeto and sets the matching Es flag. For example, IDReferencia 15
                            // with Objeto "302" gives 302 and true, while an unmapped 15 stays 15
                            // with false. Any exception here, such as int.Parse on a non-numeric
                            // Objeto, aborts the whole read.
                            var tareasGuardadas = accionesRealizadas.Select(ar => new
                            {
                                Objeto = (from tm in tareasMigradas where tm.IDQualeto == ar.SBA_DisparoAviso.SBA_Aviso.ID select tm).First().Objeto,
                                IDResidenteAviso = ar.SBA_DisparoAviso.SBA_Aviso.IDReferencia != null && clientesMigrados.Any(um => um.IDQualeto == (ar.SBA_DisparoAviso.SBA_Aviso.IDReferencia.Value)) ? int.Parse((from um in clientesMigrados where um.IDQualeto == (ar.SBA_DisparoAviso.SBA_Aviso.IDReferencia.Value) select um).First().Objeto) : ar.SBA_DisparoAviso.SBA_Aviso.IDReferencia,
                                EsResidenteResiPlusAviso = ar.SBA_DisparoAviso.SBA_Aviso.IDReferencia != null && clientesMigrados.Any(um => um.IDQualeto == (ar.SBA_DisparoAviso.SBA_Aviso.IDReferencia.Value)),
                                IDResidenteAccionRealizada = ar.IDReferencia != null && clientesMigrados.Any(um => um.IDQualeto == (ar.IDReferencia.Value)) ? int.Parse((from um in clientesMigrados where um.IDQualeto == (ar.IDReferencia.Value) select um).First().Objeto) : ar.IDReferencia,
                                EsResidenteResiPlusAccionRealizada = ar.IDReferencia != null && clientesMigrados.Any(um => um.IDQualeto == (ar.IDReferencia.Value)),
                                IDResidenteHelpnexAviso = ar.SBA_DisparoAviso.SBA_Aviso.IDReferencia,
                                IDResidenteResiplusAviso = ar.SBA_DisparoAviso.SBA_Aviso.IDReferencia != null ? (from um in clientesMigrados where um.IDQualeto == (ar.SBA_DisparoAviso.SBA_Aviso.IDReferencia.Value) select um).FirstOrDefault()?.Objeto : null,
                                IDResidenteHelpnexAccionRealizada = ar.IDReferencia,
                                IDResidenteResiplusAccionRealizada = ar.IDReferencia != null ? (from um in clientesMigrados where um.IDQualeto == (ar.IDReferencia.Value) select um).FirstOrDefault()?.Objeto : null,
                                Tabla = (from tm in tareasMigradas where tm.IDQualeto == ar.SBA_DisparoAviso.SBA_Aviso.ID select tm).First().Tabla,
                                IDDisparoAviso = ar.SBA_DisparoAviso.ID,
                                Observaciones = ar.Observaciones,
                                IDTipoRealizador = ar.IDTipoRealizador,
                                SBA_DisparoAviso = ar.SBA_DisparoAviso,
                                IDRealizadorPorDefecto = -999,
                                IDRealizadorQualeto = ar.IDRealizador,
                                IDRealizador = trabajadoresMigrados.Any(x => x.IDQualeto == ar.IDRealizador) ? ObtenerIDUsuarioResiplus(int.Parse(trabajadoresMigrados.First(x => x.IDQualeto == ar.IDRealizador).Objeto)) : (int?)null,
                                EsUsuarioResiPlus = trabajadoresMigrados.Any(x => x.IDQualeto == ar.IDRealizador) ? ObtenerIDUsuarioResiplus(int.Parse(trabajadoresMigrados.First(x => x.IDQualeto == ar.IDRealizador).Objeto)).HasValue : false,
                                NombreRealizador = realizadores.Any(x => x.ID == ar.IDRealizador) ? realizadores.First(p => p.ID == ar.IDRealizador).NombreCompleto : "",
                                FechaDisparoAviso = ar.SBA_DisparoAviso.Fecha,
                                FechaRealizacion = ar.Fecha,
                                IDMotivoAccion = ar.IDMotivoAccion == null || !motivosMigrados.Any(m => m.IDQualeto == ar.IDMotivoAccion) ? ar.IDMotivoAccion.ToString() : (from m in motivosMigrados where m.IDQualeto == ar.IDMotivoAccion select m).First().Objeto,
                                NombreMotivoAccionCodificado = ar.IDMotivoAccion != null && motivos.Any(tma => tma.ID == ar.IDMotivoAccion) ? motivos.First(tma => tma.ID == ar.IDMotivoAccion).Nombre : "",
                            }).ToList();

                            // The client is built after the projection, so a failure while
                            // creating it or adding headers also ends in the outer catch.
                            PGNucleo.PGLog.LogInfo("MigradorTareasGuardadasResiPlusWS: Leyendo objetos a migrar 3");
                            // The address is a plain concatenation, so CadenaConexionWS must
                            // already end with the path separator that comes before the service
                            // file name.
                            EndpointAddress enderecoDestino = new EndpointAddress(MigradorResiPlusWS.MigradorObjetosMigrables.CadenaConexionWS + "CareTasksService.svc");
                            // Create the Binding.
                            BasicHttpBinding casoUsoBinding = new BasicHttpBinding();
                            // All size limits are raised to Int32.MaxValue so that the default
                            // binding quotas do not reject large messages.
                            casoUsoBinding.MaxBufferSize = Int32.MaxValue;
                            casoUsoBinding.MaxReceivedMessageSize = Int32.MaxValue;
                            casoUsoBinding.ReaderQuotas.MaxArrayLength = Int32.MaxValue;
                            casoUsoBinding.ReaderQuotas.MaxStringContentLength = Int32.MaxValue;
                            // Transport security requires the endpoint address to use https.
                            casoUsoBinding.Security.Mode = BasicHttpSecurityMode.Transport;
                            // The using block disposes the client when it ends, including when an
                            // exception leaves it.
                            using (var clienteWS = new CareTasksServiceClient(casoUsoBinding, enderecoDestino))
                            {

                                clienteWS.Endpoint.Behaviors.Add(new ReaderQuotaExtension());

                                // OperationContextScope makes this client's channel the current
                                // operation context, which WebOperationContext.Current refers to
                                // for the headers added below. The headers apply only to calls on
                                // this channel made while the scope is open.
                                using (new OperationContextScope(clienteWS.InnerChannel))
                                {

                                    //Headers necesarias para la conexión de Resiplus
                                    WebOperationContext.Current.OutgoingRequest.Headers.Add("Language", _Language);
                                    WebOperationContext.Current.OutgoingRequest.Headers.Add("Database", MigradorResiPlusWS._DatabaseToConnect);
                                    // Numeric IDs are formatted with the current culture before
                                    // they are sent as header text.
                                    WebOperationContext.Current.OutgoingRequest.Headers.Add("ModuleId", _ModuleId.ToString(CultureInfo.CurrentCulture));
                                    WebOperationContext.Current.OutgoingRequest.Headers.Add("UserId", MigradorResiPlusWS._UserId.ToString(CultureInfo.CurrentCulture));
                                    WebOperationContext.Current.OutgoingRequest.Headers.Add("SessionGuid", MigradorResiPlusWS._SessionGuid.ToString());

                                    PGNucleo.PGLog.LogInfoDebug("MigradorTareasGuardadasResiPlusWS: tareasGuardadas.Count() = " + tareasGuardadas.Count());

                                    // tareasMigradas holds only these two tables, so each
                                    // converted action lands in one of the two lists.
                                    var tareasGuardadasMigradas = (from tg in tareasGuardadas where tg.Tabla == tareaHelpnexTemporal.TablaMigracion select tg).ToList();
                                    PGNucleo.PGLog.LogInfoDebug("MigradorTareasGuardadasResiPlusWS: tareasGuardadasMigradas.Count() = " + tareasGuardadasMigradas.Count());
                                    var tareasGuardadasPlan = (from tg in tareasGuardadas where tg.Tabla == planTemporal.TablaMigracion select tg).ToList();
                                    PGNucleo.PGLog.LogInfoDebug("MigradorTareasGuardadasResiPlusWS: tareasGuardadasPlan.Count() = " + tareasGuardadasPlan.Count());

                                    // Each manual action has its own try block, so a failing item
                                    // is logged and skipped without stopping the others.
                                    foreach (var tareaGuardada in tareasGuardadasMigradas)
                                    {
                                        try
                                        {
                                            // A manual task is only emitted when the care system
                                            // still lists the manual task the notice came from
                                            // (Objeto of its migration record). Actions without
                                            // such a match are skipped silently, with nothing logged.
                                            var tgResiplus = _ListaTareasManualesResiPlus.FirstOrDefault(x => x.Id.ToString() == tareaGuardada.Objeto);
                                            if (tgResiplus != null)
                                            {
                                                // The performer is the result of
                                                // ObtenerIDUsuarioResiplus for the migrated worker.
                                                // When the worker has no migration record or no user
                                                // comes back, -999 is used instead.
                                                // EsUsuarioResiPlus is true only when that lookup
                                                // produced a value: in the default case IDRealizador
                                                // in the projection is null, so the flag is false
                                                // even though -999 is assigned. The resident comes
                                                // from the alert when the alert has a reference, and
                                                // otherwise from the action.
                                                objetosAMigrar.Add(new ObjetoMigrableTareaGuardada
                                                {
                                                    IDResidente = tareaGuardada.IDResidenteAviso != null ? tareaGuardada.IDResidenteAviso : tareaGuardada.IDResidenteAccionRealizada,
                                                    EsResidenteResiPlus = tareaGuardada.IDResidenteAviso != null ? tareaGuardada.EsResidenteResiPlusAviso : tareaGuardada.EsResidenteResiPlusAccionRealizada,
                                                    IDDisparoAviso = tareaGuardada.IDDisparoAviso,
                                                    Observaciones = tareaGuardada.Observaciones,
                                                    IDTipoRealizador = tareaGuardada.IDTipoRealizador,
                                                    IDRealizador = tareaGuardada.IDRealizador ?? tareaGuardada.IDRealizadorPorDefecto,
                                                    IDRealizadorQualeto = tareaGuardada.IDRealizadorQualeto,
                                                    NombreRealizador = tareaGuardada.NombreRealizador,
                                                    EsUsuarioResiPlus = tareaGuardada.IDRealizador != null && (tareaGuardada.IDRealizador == -999 || tareaGuardada.EsUsuarioResiPlus),
                                                    FechaRealizacion = tareaGuardada.FechaRealizacion,
                                                    MotivoAccion = tareaGuardada.IDMotivoAccion,
                                                    NombreMotivoAccion = tareaGuardada.NombreMotivoAccionCodificado,
                                                    ObjetoAMigrar = tgResiplus,
                                                    IDResidenteHlepnex = tareaGuardada.IDResidenteAviso != null ? tareaGuardada.IDResidenteHelpnexAviso : tareaGuardada.IDResidenteHelpnexAccionRealizada,
                                                    IDResidenteResiplus = tareaGuardada.IDResidenteAviso != null ? tareaGuardada.IDResidenteResiplusAviso : tareaGuardada.IDResidenteResiplusAccionRealizada,
                                                    MotivoCodificacion = SAMotivoCodificacion.DeBD(tareaGuardada.SBA_DisparoAviso.SBA_Aviso.IDTipoMotivoAccion.HasValue ? tareaGuardada.SBA_DisparoAviso.SBA_Aviso.IDTipoMotivoAccion.GetValueOrDefault() : 0, _DC, new UsoDelTipoMotivoAccion(tareaGuardada.SBA_DisparoAviso), true)
                                                });
                                            }
                                            // Reached after each manual action that did not throw,
                                            // whether it was paired or not.
                                            Migrador.Descansa();
                                        }
                                        catch (Exception ex)
                                        {
                                            // This message includes the alert firing ID as
                                            // argument 4, which the planned task message below
                                            // does not.
                                            EnviarMensajeLog(string.Format("Error leyendo los datos de la tarea manual {4} para guardarla en Resiplus 'Trabajador: {0}' 'Fecha: {1}' 'Observaciones: {2}'. {3}", tareaGuardada.NombreRealizador, tareaGuardada.FechaDisparoAviso, tareaGuardada.Observaciones, ex.Message, tareaGuardada.IDDisparoAviso));
                                        }
                                    }
                                    PGNucleo.PGLog.LogInfo("MigradorTareasGuardadasResiPlusWS: Inicio lectura de tareasGuardadasPlan");
                                    // Planned actions use the same per-item try and catch, but
                                    // they are paired by schedule ID and firing time.
                                    foreach (var tareaGuardada in tareasGuardadasPlan)
                                    {
                                        try
                                        {
                                            // Planned tasks are matched against the care system's
                                            // planned task list instead of the manual one: the task
                                            // generated by the plan's schedule (Objeto of its
                                            // migration record) for the fired alert's date and time.
                                            // Unlike the manual loop, this one does not pause
                                            // between items.
                                            var tgResiplus = _ListaTareasPlanificadasResiPlus.FirstOrDefault(x => x.GeneratedByScheduleId.ToString() == tareaGuardada.Objeto && x.DateTimeGeneratedBySchedule == tareaGuardada.FechaDisparoAviso);
                                            if (tgResiplus != null)
                                            {
                                                // The fields match the manual case except
                                                // EsUsuarioResiPlus, which drops the -999 test and
                                                // is true only when a ResiPlus user was found.
                                                // MotivoAccion is the motive's ResiPlus ID from
                                                // motivosMigrados. It is the Helpnex ID as text when
                                                // no migration record exists, and an empty string
                                                // when the action has no motive. MotivoCodificacion
                                                // is read for the alert's IDTipoMotivoAccion, with 0
                                                // passed when that is null.
                                                objetosAMigrar.Add(new ObjetoMigrableTareaGuardada
                                                {
                                                    IDResidente = tareaGuardada.IDResidenteAviso != null ? tareaGuardada.IDResidenteAviso : tareaGuardada.IDResidenteAccionRealizada,
                                                    EsResidenteResiPlus = tareaGuardada.IDResidenteAviso != null ? tareaGuardada.EsResidenteResiPlusAviso : tareaGuardada.EsResidenteResiPlusAccionRealizada,
                                                    IDDisparoAviso = tareaGuardada.IDDisparoAviso,
                                                    Observaciones = tareaGuardada.Observaciones,
                                                    IDTipoRealizador = tareaGuardada.IDTipoRealizador,
                                                    IDRealizador = tareaGuardada.IDRealizador ?? tareaGuardada.IDRealizadorPorDefecto,
                                                    IDRealizadorQualeto = tareaGuardada.IDRealizadorQualeto,
                                                    NombreRealizador = tareaGuardada.NombreRealizador,
                                                    EsUsuarioResiPlus = tareaGuardada.IDRealizador != null && tareaGuardada.EsUsuarioResiPlus,
                                                    FechaRealizacion = tareaGuardada.FechaRealizacion,
                                                    MotivoAccion = tareaGuardada.IDMotivoAccion,
                                                    NombreMotivoAccion = tareaGuardada.NombreMotivoAccionCodificado,
                                                    ObjetoAMigrar = tgResiplus,
                                                    IDResidenteHlepnex = tareaGuardada.IDResidenteAviso != null ? tareaGuardada.IDResidenteHelpnexAviso : tareaGuardada.IDResidenteHelpnexAccionRealizada,
                                                    IDResidenteResiplus = tareaGuardada.IDResidenteAviso != null ? tareaGuardada.IDResidenteResiplusAviso : tareaGuardada.IDResidenteResiplusAccionRealizada,
                                                    MotivoCodificacion = SAMotivoCodificacion.DeBD(tareaGuardada.SBA_DisparoAviso.SBA_Aviso.IDTipoMotivoAccion.HasValue ? tareaGuardada.SBA_DisparoAviso.SBA_Aviso.IDTipoMotivoAccion.GetValueOrDefault() : 0, _DC, new UsoDelTipoMotivoAccion(tareaGuardada.SBA_DisparoAviso), true)
                                                });

                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            // The error is logged with the performer, firing date
                                            // and notes, the item is dropped, and the loop goes
                                            // on.
                                            EnviarMensajeLog(string.Format("Error leyendo los datos de la tarea planificada para guardarla en Resiplus 'Trabajador: {0}' 'Fecha: {1}' 'Observaciones: {2}'. {3}", tareaGuardada.NombreRealizador, tareaGuardada.FechaDisparoAviso, tareaGuardada.Observaciones, ex.Message));
                                        }
                                    }
                                }

                            }

                        }
                        catch (Exception ex)
                        {
                            // Logs the original exception and then rethrows it wrapped, with the
                            // original kept as InnerException. Any items already collected are
                            // discarded.
                            PGNucleo.PGLog.LogError("Error leyendo la info de las tareas de Helpnex", ex);
                            throw new Exception(string.Format("Error leyendo los datos de 'Tareas' a guardar en Resiplus desde la base de datos de Helpnex. {0}", ex.Message), ex);
                        }
                    }
                    else
                    {
                        // Without a web service session the caller gets an exception rather than
                        // an empty list.
                        throw new Exception("No se ha establecido conexión con el Web Service de Resiplus");
                    }
                    // This count covers paired items only, so it can be lower than
                    // tareasGuardadas.Count logged earlier: unmatched and failed actions are left
                    // out.
                    PGNucleo.PGLog.LogInfo("MigradorTareasGuardadasResiPlusWS: Objetos a migrar leidos " + objetosAMigrar.Count.ToString());
                    return objetosAMigrar;
                }
            }
            #endregion
        }
        #endregion
    }
}
