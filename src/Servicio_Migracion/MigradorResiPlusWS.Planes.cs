/*
 * Reads care plans from a remote care-tasks web service and turns each current, non-activity
 * schedule into a migratable planned notice. The list property calls the service over HTTPS with
 * session headers. It narrows the configured resident ids to the selected zones through
 * ObtenerResidentesZonasSeleccionadas, then fetches each resident's last plan. For every schedule
 * it builds a notice with CrearTarea and a periodic programming with CrearProgramacion, which maps
 * the frequency through GetPeriocidad. A failed plan fetch aborts the whole read, while a failed
 * schedule conversion is only logged and skipped.
 */
using PAComun.Clases.Areas.SistemaAvisos.Clases.SAProgramacionAviso;
using PGNucleo;
using ResiPlusWS_CareTasksService;
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Globalization;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.ServiceModel.Web;
using static Servicio_Migracion.MigradorResiPlusWS;
using static Servicio_Migracion.MigradorResiPlusWS.MigradorPlanesResiPlusWS;

namespace Servicio_Migracion
{
    public partial class MigradorResiPlusWS
    {
        public partial class MigradorPlanesResiPlusWS
        {
            /// <summary>
            /// The list is rebuilt and the service queried again on every read of this property.
            /// Reading it without _Autenticated set throws instead of returning an empty list.
            /// </summary>
            public override List<ObjetoMigrable> ListaObjetosAMigrar
            {
                get
                {
                    List<ObjetoMigrable> _listaObjetosAMigrar = new List<ObjetoMigrable>();

                    if (_Autenticated)
                    {
                        try
                        {
                            EndpointAddress enPoint = new EndpointAddress(CadenaConexionWS + "CareTasksService.svc");
                            // Size and reader quotas are raised to Int32.MaxValue (2147483647 is
                            // that same value) so large plans are not rejected for size. Transport
                            // security means the address in CadenaConexionWS must use HTTPS.
                            BasicHttpBinding binding = new BasicHttpBinding() { MaxBufferSize = Int32.MaxValue, MaxReceivedMessageSize = 2147483647, ReaderQuotas = { MaxArrayLength = Int32.MaxValue, MaxStringContentLength = Int32.MaxValue } };
                            binding.Security.Mode = BasicHttpSecurityMode.Transport;

                            using (CareTasksServiceClient ctsc = new CareTasksServiceClient(binding, enPoint))
                            {
                                ctsc.Endpoint.Behaviors.Add(new ReaderQuotaExtension());

                                // The headers added below apply only to calls made inside this
                                // scope, so every plan request must stay within it.
                                using (new OperationContextScope(ctsc.InnerChannel))
                                {
                                    WebOperationContext.Current.OutgoingRequest.Headers.Add("Language", _Language);
                                    WebOperationContext.Current.OutgoingRequest.Headers.Add("Database", _DatabaseToConnect);
                                    WebOperationContext.Current.OutgoingRequest.Headers.Add("ModuleId", _ModuleId.ToString(System.Globalization.CultureInfo.CurrentCulture));
                                    WebOperationContext.Current.OutgoingRequest.Headers.Add("UserId", _UserId.ToString(System.Globalization.CultureInfo.CurrentCulture));
                                    WebOperationContext.Current.OutgoingRequest.Headers.Add("SessionGuid", _SessionGuid.ToString());

                                    // Working on a copy keeps the zone filter from changing
                                    // _ListaIdClientes itself.
                                    List<int> listaIdentificadoresClientes = new List<int>(_ListaIdClientes);
                                    List<int> listaIdentificadoresPorZonaResidentes = ObtenerResidentesZonasSeleccionadas();
                                    // A null zone result means no filtering, and every configured
                                    // resident is read. An empty result means zones are selected
                                    // while none of their clients has a migration record, so no
                                    // resident is read.
                                    if (listaIdentificadoresPorZonaResidentes != null)
                                    {
                                        // This keeps the configured order and drops ids outside
                                        // the zones. For example, configured [4, 7, 9] with zone
                                        // residents [9, 4] gives [4, 9].
                                        listaIdentificadoresClientes = listaIdentificadoresClientes.Where(idc => listaIdentificadoresPorZonaResidentes.Contains(idc)).ToList();
                                    }

                                    foreach (int idCliente in listaIdentificadoresClientes)
                                    {
                                        // Each call is logged before it runs, and again with the
                                        // exception if it fails.
                                        LogLlamadaWS("GetLastPlanOfCareDTOForResident", new Dictionary<string, object> { { "residentId", idCliente }, { "activityProfessionalsDTO", null }, { "observationProfessionalsDTO", null } });

                                        CareTasksPlanDTO careTaskPlan;
                                        try
                                        {
                                            careTaskPlan = ctsc.GetLastPlanOfCareDTOForResident(idCliente, null, null);
                                        }
                                        catch (Exception consultaPlanes)
                                        {
                                            LogErrorLlamadaWS("GetLastPlanOfCareDTOForResident", consultaPlanes, new Dictionary<string, object> { { "residentId", idCliente }, { "activityProfessionalsDTO", null }, { "observationProfessionalsDTO", null } });
                                            // Rethrowing reaches the outer catch, so one failing
                                            // resident ends the whole read and any plans already
                                            // collected are discarded.
                                            throw;
                                        }
                                        if (careTaskPlan != null)
                                        {
                                            foreach (var calendario in careTaskPlan.Schedules)
                                            {
                                                try
                                                {
                                                    // Schedules that ended before now are skipped, as
                                                    // are task types with any registry type of kind
                                                    // Activity.
                                                    if ((calendario.EndDateTime.HasValue && calendario.EndDateTime.Value < DateTime.Now) || (calendario.TaskType?.RegistryTypes != null && calendario.TaskType.RegistryTypes.ToList().Any(rt => rt.Type == CareTasksTypeOfRegistryTypeDTO.Activity))) { continue; }

                                                    // The notice takes the schedule id, its start date,
                                                    // the plan's resident id, and the task type's name
                                                    // and comments.
                                                    BD.SBA_Aviso aviso = CrearTarea(calendario.Id, false, calendario.StartDateTime, 1, null, null, 1, careTaskPlan.ResidentId, null, null, null, calendario.TaskType.Name, calendario.Comments, null, null, -1);

                                                    // Work groups are turned into local groups by
                                                    // looking up each group id in _ListaGruposDeTrabajo.
                                                    ObjetoMigrablePlan omTareaPlanificadaAQualeto = new ObjetoMigrablePlan()
                                                    {
                                                        IDUsuario = calendario.UserWhoShouldPerform?.Id,
                                                        GruposTrabajadoresRealizadores = calendario.WorkGroupsWhoShouldPerform?.Select(x => _ListaGruposDeTrabajo[x.Id]).ToList(),
                                                        IDUsuarioOrigen = calendario.AddedOrModifiedBy?.Id,
                                                        IDPlan = calendario.Id,
                                                    };

                                                    // Both sub-care fields are set only when the
                                                    // schedule has a task type and a sub-care value.
                                                    // ParamTypeId can still end up null when the task
                                                    // type has no SubCareType.
                                                    if (calendario.TaskType != null && calendario.SubCareTypeValue != null)
                                                    {
                                                        omTareaPlanificadaAQualeto.ParamTypeId = calendario.TaskType.SubCareType?.Id;
                                                        omTareaPlanificadaAQualeto.ValueId = calendario.SubCareTypeValue.Id;
                                                    }

                                                    try
                                                    {
                                                        if (calendario.EndDateTime == null || calendario.EndDateTime.Value.Date >= DateTime.Today)
                                                        {
                                                            omTareaPlanificadaAQualeto.ProgramacionPeriodica = CrearProgramacion(calendario);
                                                        }
                                                    }
                                                    catch (Exception ex)
                                                    {
                                                        // This wrapped exception is caught by the
                                                        // per-schedule catch below, so only this schedule is
                                                        // skipped and logged.
                                                        throw new Exception($"Error generando la programación asociada a una tarea periódica para la plataforma Qualeto. {ex.Message}", ex);
                                                    }

                                                    var registroTipoTarea = calendario.TaskType.RegistryTypes;
                                                    // Only the first registry type of the task decides
                                                    // the reason id.
                                                    if (registroTipoTarea != null && registroTipoTarea.Count() > 0)
                                                    {
                                                        // A custom observation keeps its registry type id.
                                                        // Any other observation type is stored as its enum
                                                        // value negated, so a type with numeric value 3
                                                        // gives -3.
                                                        if (registroTipoTarea.First().ObservationType == CareTasksRegistryTypeObservationTypeDTO.CustomObservation)
                                                        {
                                                            omTareaPlanificadaAQualeto.IDMotivoAccionResiplus = registroTipoTarea.First().Id;
                                                        }
                                                        else
                                                        {
                                                            omTareaPlanificadaAQualeto.IDMotivoAccionResiplus = -((short)registroTipoTarea.First().ObservationType);
                                                            if (omTareaPlanificadaAQualeto.ValueId != null)
                                                            {
                                                                // For reasons -3 and -5 the value id is rebuilt by
                                                                // appending the type times 1000 as text and negating
                                                                // the result. For example, ValueId 12 with type 3
                                                                // gives "12" and "3000", so "123000" becomes
                                                                // -123000. A value id long enough to push the text
                                                                // past the Int32 range makes Convert.ToInt32 throw,
                                                                // and the schedule is then logged and skipped.
                                                                if (omTareaPlanificadaAQualeto.IDMotivoAccionResiplus.Equals(-3) || omTareaPlanificadaAQualeto.IDMotivoAccionResiplus.Equals(-5))
                                                                {
                                                                    omTareaPlanificadaAQualeto.ParamTypeId = -((short)registroTipoTarea.First().ObservationType);
                                                                    omTareaPlanificadaAQualeto.ValueId = Convert.ToInt32(String.Format("{0}{1}", omTareaPlanificadaAQualeto.ValueId, ((short)registroTipoTarea.First().ObservationType) * 1000)) * -1;
                                                                }
                                                            }
                                                        }
                                                    }

                                                    omTareaPlanificadaAQualeto.ObjetoAMigrar = aviso;
                                                    // Duplicates are found by schedule id with a linear
                                                    // scan, and the first occurrence wins. The cast
                                                    // holds because only ObjetoMigrablePlan items are
                                                    // ever added to this list.
                                                    if (!_listaObjetosAMigrar.Any(om => ((ObjetoMigrablePlan)om).IDPlan == omTareaPlanificadaAQualeto.IDPlan))
                                                    {
                                                        _listaObjetosAMigrar.Add(omTareaPlanificadaAQualeto);
                                                    }

                                                }
                                                catch (Exception convertErrorTareasPeriodicas)
                                                {
                                                    // After logging, the loop goes on with the next
                                                    // schedule of the same plan.
                                                    EnviarMensajeLog(String.Format("Error leyendo los datos del plan de cuidados 'Nombre: {0}' 'Fecha: {1}' 'ID Residente: {2}' 'Comentarios: {3}' en el Web Service de Resiplus. {4}", calendario.TaskType?.Name, calendario.StartDateTime, idCliente, calendario.Comments, convertErrorTareasPeriodicas.Message));
                                                }
                                            }
                                        }
                                    }
                                }
                            }

                        }
                        catch (Exception ex)
                        {
                            // The original exception is kept as the inner exception, and its
                            // message is repeated in the new one.
                            throw new Exception(String.Format("Error leyendo los datos de 'Planes' en el Web Service de Resiplus. {0}", ex.Message), ex);
                        }
                    }
                    else
                    {
                        throw new Exception("No se ha establecido conexión con el Web Service de Resiplus");
                    }
                    return _listaObjetosAMigrar;
                }
            }

            /// <summary>
            /// Builds a periodic programming whose range starts at the schedule's start date when
            /// that date is today or later, and at today otherwise. In both cases the time of day
            /// comes from StartTime. For example, a schedule that began two days ago at 08:30
            /// starts today at 08:30. StartTime must have a value or this throws. The range ends at
            /// EndDateTime, which may be null. Recurrence.Interval becomes the count of periods
            /// between occurrences.
            /// </summary>
            public static SAProgramacionAviso CrearProgramacion(CareTasksScheduleDTO calendario)
            {
                SAProgramacionAviso_Periodico pPeriodico = new SAProgramacionAviso_Periodico();
                DateTime fechaInicio = DateTime.Today;
                if (calendario.StartDateTime.Date >= DateTime.Today)
                {
                    fechaInicio = new DateTime(calendario.StartDateTime.Year, calendario.StartDateTime.Month, calendario.StartDateTime.Day, calendario.StartTime.Value.Hour, calendario.StartTime.Value.Minute, calendario.StartTime.Value.Second, calendario.StartTime.Value.Millisecond);
                }
                else
                {
                    fechaInicio = new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day, calendario.StartTime.Value.Hour, calendario.StartTime.Value.Minute, calendario.StartTime.Value.Second, calendario.StartTime.Value.Millisecond);
                }

                PGRangoFecha rango = new PGRangoFecha(fechaInicio, calendario.EndDateTime);

                pPeriodico.RangoFechas = rango;
                pPeriodico.TipoPeriodicidad = GetPeriocidad(calendario.Recurrence.Frequency);
                pPeriodico.Periodicidad = calendario.Recurrence.Interval;

                return pPeriodico;
            }

            /// <summary>
            /// Maps the four known frequencies one to one. Any other value falls back to daily, the
            /// same as the initial value.
            /// </summary>
            public static SAProgramacionAviso_Periodico.SATipoPeriodicidad GetPeriocidad(RecurrenceFrequencyDTO frecuencia)
            {
                SAProgramacionAviso_Periodico.SATipoPeriodicidad tipoPeriodicidad = SAProgramacionAviso_Periodico.SATipoPeriodicidad.Diario;

                switch (frecuencia)
                {
                    case RecurrenceFrequencyDTO.Daily:
                        tipoPeriodicidad = SAProgramacionAviso_Periodico.SATipoPeriodicidad.Diario;
                        break;
                    case RecurrenceFrequencyDTO.Weekly:
                        tipoPeriodicidad = SAProgramacionAviso_Periodico.SATipoPeriodicidad.Semanal;
                        break;
                    case RecurrenceFrequencyDTO.Monthly:
                        tipoPeriodicidad = SAProgramacionAviso_Periodico.SATipoPeriodicidad.Mensual;
                        break;
                    case RecurrenceFrequencyDTO.Yearly:
                        tipoPeriodicidad = SAProgramacionAviso_Periodico.SATipoPeriodicidad.Anual;
                        break;
                    default:
                        tipoPeriodicidad = SAProgramacionAviso_Periodico.SATipoPeriodicidad.Diario;
                        break;
                }

                return tipoPeriodicidad;
            }


            /// <summary>
            /// Returns null when no zone is configured, meaning no filtering. Otherwise it returns
            /// the source ids of residents in the selected zones, possibly with repeats when a
            /// client sits in more than one zone.
            /// </summary>
            public List<int> ObtenerResidentesZonasSeleccionadas()
            {
                // The instance is only needed for its TablaMigracion, which identifies client rows
                // in the migration table.
                ObjetoMigrableCliente clienteTemporal = new ObjetoMigrableCliente();
                List<int> listaIdentificadoresPorZonaResidentes = new List<int>();
                if (Configuracion != null && Configuracion.SeleccionZona != null && Configuracion.SeleccionZona.Any())
                {
                    // Distinct keeps a zone that appears twice in the selection from being read
                    // twice.
                    var identificadoresZonas = Configuracion?.SeleccionZona?.Select(pc => pc.IDZona).Distinct().ToList();

                    foreach (int idZona in identificadoresZonas)
                    {
                        // Each client id in a zone goes through its own migration-table query.
                        foreach (int idCliente in _DC.PLA_LeerClientesEnZona(idZona).Select(lcez => lcez.IDCliente))
                        {
                            // The migration row maps a client's IDQualeto back to its source id
                            // stored in Objeto. Clients without a row are left out, which is how
                            // the result can be empty.
                            var clienteMigrado = _DC.MIG_Migracions.FirstOrDefault(m => m.Tabla == clienteTemporal.TablaMigracion && m.IDQualeto == idCliente);
                            if (clienteMigrado != null)
                            {
                                // Objeto must hold an integer text, otherwise int.Parse throws and
                                // the caller wraps the error as a failed plans read.
                                listaIdentificadoresPorZonaResidentes.Add(int.Parse(clienteMigrado.Objeto));
                            }
                        }
                    }
                }
                else
                {
                    listaIdentificadoresPorZonaResidentes = null;
                }
                return listaIdentificadoresPorZonaResidentes;
            }
        }
    }
}
