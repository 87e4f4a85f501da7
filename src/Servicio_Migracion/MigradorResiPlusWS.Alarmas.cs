/*
 * Builds the list of finished alarm firings to export to ResiPlus by overriding the alarm
 * migrator's item list. The getter first loads earlier migration records for residents, workers
 * and alarms, plus person names and action reasons, into memory. It then reads alarms fired since
 * the configured start date, drops those already migrated, and fetches their recorded actions.
 * Each alarm is filled from those actions: acceptance, attention and coding dates, the worker
 * mapped to a ResiPlus user, and the resident mapped to a ResiPlus client. Alarms with no usable
 * resident are logged and given a migration record through RegistrarAlarmaNoMigrada.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BD;
using PGNucleo;
using static Servicio_Migracion.Clases.ServicioMigracion;
using System.Security.Cryptography;
using System.Collections.Concurrent;

namespace Servicio_Migracion
{
    public partial class MigradorResiPlusWS : MigradorResiPlusBase
    {
        public partial class MigradorTareasResiPlusWS : MigradorResiPlusBase.MigradorTareasResiPlus
        {
        }


        public partial class MigradorAlarmasResiPlusWS : MigradorAlarmasResiPlus
        {
            public static int? IDControlPropioAlarmas { get; set; }

            #region Sobreescritura migrador de alarmas
            /// <summary>
            /// There is no cache. Every read of this property runs all the queries below again and
            /// returns a new list.
            /// </summary>
            public override List<ObjetoMigrable> ListaObjetosAMigrar
            {
                get
                {
                    List<ObjetoMigrable> listaAlarmasAMigrar = new List<ObjetoMigrable>();
                    try
                    {
                        PGLog.LogInfoDebug("MigradorAlarmasResiplus: inicio de lectura de elementos para MigradorAlarmasResiPlusWS");

                        List<SBA_AccionRealizada> acciones = new List<SBA_AccionRealizada>();

                        // These instances are created only to read their TablaMigracion values,
                        // which select the matching MIG_Migracion rows below.
                        ObjetoMigrableCliente clienteTemporal = new ObjetoMigrableCliente();
                        ObjetoMigrableTrabajador trabajadorTemporal = new ObjetoMigrableTrabajador();
                        ObjetoMigrableAlarma alarmaTemporal = new ObjetoMigrableAlarma();

                        PGLog.LogInfo("Iniciando lectura de info de alarmas a migrar");
                        // In each migration row, IDQualeto holds the local id and Objeto holds the
                        // ResiPlus id as text. That text is parsed with int.Parse later when a
                        // resident or worker is mapped.
                        List<MIG_Migracion> residentesMigrados = Migrador._DC.MIG_Migracions.Where(m => m.Tabla == clienteTemporal.TablaMigracion).ToList();
                        PGLog.LogInfoDebug("MigradorAlarmasResiplus: residentesMigrados leidos");
                        Migrador.Descansa();

                        var trabajadoresMigrados = Migrador._DC.MIG_Migracions.Where(m => m.Tabla == trabajadorTemporal.TablaMigracion).ToList();
                        PGLog.LogInfoDebug("MigradorAlarmasResiplus: trabjajadoresMigrados leidos");
                        Migrador.Descansa();

                        //Leemos las alarmas ya migradas para no volver a tenerlas en cuenta
                        HashSet<int> idAlarmasMigradas = new HashSet<int>(Migrador._DC.MIG_Migracions.Where(m => m.Tabla == alarmaTemporal.TablaMigracion).Select(m => m.IDQualeto));
                        PGLog.LogInfoDebug("MigradorAlarmasResiplus: alarmas migradas leidas");
                        Migrador.Descansa();

                        // Names are loaded once into memory, so the per-alarm name lookups below
                        // do not need their own queries.
                        var personasBD = Migrador._DC.PAC_Personas.Select(x => new { ID = x.ID, NombreCompleto = x.NombreCompleto }).ToList();
                        PGLog.LogInfoDebug("MigradorAlarmasResiplus: personasBD leidos");
                        Migrador.Descansa();

                        var motivosBD = Migrador._DC.SBA_TipoMotivoAccions.Select(x => new { ID = x.ID, Nombre = x.Nombre }).ToList();
                        PGLog.LogInfoDebug("MigradorAlarmasResiplus: motivosBD leidos");
                        Migrador.Descansa();

                        // Taking .Date drops the time of day. A start of 10:30 on some day
                        // therefore still includes alarms fired earlier that same day.
                        DateTime fechaMinima = Configuracion.FechaInicioExportarAlarmas.Date;

                        //No filtramos por motivos pq le alarma puede haber sido codificada y sin motivo
                        List<VSBA_AvisoDisparado> alarmas = Migrador._DC.VSBA_AvisoDisparados.Where(a => a.FechaDisparo >= fechaMinima && a.IDTipoAviso == (int)PAComun.SistemaAvisos.SATipoAviso.Alarma && !a.DisparoVivo).ToList();
                        PGLog.LogInfo("MigradorAlarmasResiplus: alarmas leidas");

                        // Already-migrated alarms are filtered in memory after the query, using
                        // the hash set. For example, fired ids 10, 11 and 12 with 11 already
                        // recorded leave 10 and 12.
                        alarmas.RemoveAll(x => idAlarmasMigradas.Contains(x.IDDisparoAviso));
                        Migrador.Descansa();

                        // Actions are fetched only for the remaining alarm ids. A null
                        // IDDisparoAviso becomes 0 here, so such an action matches only an alarm
                        // whose id is 0.
                        acciones = Migrador._DC.SBA_AccionRealizadas.Where(x => alarmas.Select(a => a.IDDisparoAviso).Contains(x.IDDisparoAviso.GetValueOrDefault())).ToList();
                        Migrador.Descansa();

                        var personalEnHab = Migrador._DC.SBA_PersonalEnHabitacions.Where(x => alarmas.Select(a => a.IDDisparoAviso).Contains(x.IDDisparoAviso)).ToList();
                        Migrador.Descansa();

                        // The zone list holds each configured zone followed by all its child
                        // zones. If reading the children throws, the zone's own id is already
                        // added and stays in the list, and only its children are left out.
                        var idz = new List<int>();
                        foreach (var z in Configuracion.SeleccionZona)
                        {
                            try
                            {
                                idz.Add(z.IDZona);
                                idz.AddRange(Migrador._DC.PLA_LeerZonasHijas(z.IDZona).Select(x=>x.IDZona.Value));
                            }
                            catch
                            { }
                        }

                        foreach (VSBA_AvisoDisparado alarma in alarmas)
                        {
                            try
                            {
                                // The zone filter applies only when at least one zone id was
                                // collected. An alarm with a null zone always passes. For example,
                                // with ids {4, 7}, an alarm in zone 9 is skipped and one with no
                                // zone is kept.
                                if (idz.Count > 0 && alarma.IDZona != null && !idz.Contains((int)alarma.IDZona))
                                    continue;

                                string infoAdicionalDepuracion = "";
                                ObjetoMigrableAlarma alarmaAMigrar = new ObjetoMigrableAlarma();

                                alarmaAMigrar.IdAlarma = alarma.IDDisparoAviso;
                                alarmaAMigrar.FechaDisparo = alarma.FechaDisparo;
                                alarmaAMigrar.TextoAlarma = alarma.TextoAviso;

                                // Each action type is looked up with FirstOrDefault. When several
                                // actions of the same type exist, the first one in list order
                                // wins; here type 3 supplies the acceptance date.
                                SBA_AccionRealizada accion = acciones.FirstOrDefault(x => x.IDDisparoAviso == alarma.IDDisparoAviso && x.IDTipoAccion == 3);
                                if (accion != null)
                                {
                                    alarmaAMigrar.FechaAceptacion = accion.Fecha.ToString(ObjetoMigrableAlarma.FORMATO_FECHA);
                                }

                                //Rellenamos quién ha atendido la alarma 
                                accion = acciones.FirstOrDefault(x => x.IDDisparoAviso == alarma.IDDisparoAviso && x.IDTipoAccion == 4);
                                if (accion != null)
                                {
                                    alarmaAMigrar.FechaAtencion = accion.Fecha.ToString(ObjetoMigrableAlarma.FORMATO_FECHA);

                                    // An IDRealizador of 0 only raises an event log. Otherwise the
                                    // worker's migration row gives the ResiPlus worker id, which
                                    // ObtenerIDUsuarioResiplus turns into the user id. The display
                                    // name stays null if the person is missing from personasBD.
                                    if (accion.IDRealizador != 0)
                                    {
                                        MIG_Migracion datosMigracionTrabajador = trabajadoresMigrados.FirstOrDefault(mig => mig.IDQualeto == accion.IDRealizador);
                                        if (datosMigracionTrabajador != null)
                                        {
                                            alarmaAMigrar.IdUsuario = MigradorTareasGuardadasResiPlusWS.ObtenerIDUsuarioResiplus(int.Parse(datosMigracionTrabajador.Objeto));
                                            alarmaAMigrar.TrabajadorAtencion = personasBD.FirstOrDefault(x => x.ID == accion.IDRealizador)?.NombreCompleto;
                                        }
                                        else
                                        {
                                            PGLog.LogInfo(string.Format("El trabajador (ID {0}) que ha atendido la alarma con ID {1} no está en ResiPlus", accion.IDRealizador, alarmaAMigrar.IdAlarma));
                                        }
                                    }
                                    else
                                    {
                                        ((Servicio_Migracion)Migrador.ServicioMigracion).Migrador_EventoLog(string.Format("La alarma con ID {0} no ha sido atendida por ningún trabajador", alarmaAMigrar.IdAlarma));
                                    }
                                }
                                else
                                {
                                    PGLog.LogInfo(string.Format("La alarma con ID {0} no tiene registro de atención en Qualeto", alarmaAMigrar.IdAlarma));
                                }

                                //Codificación
                                int idResidente = 0;

                                // The type 5 action drives coding. If an alarm has no such action,
                                // this block is skipped and the alarm is still exported, with
                                // IdCliente, reason and coding date left unset.
                                accion = acciones.FirstOrDefault(x => x.IDDisparoAviso == alarma.IDDisparoAviso && x.IDTipoAccion == 5);
                                if (accion != null)
                                {
                                    // The resident comes from the coding action's reference when
                                    // that reference is a client. Otherwise it falls back to the
                                    // alarm's own reference.
                                    if (accion.IDReferencia != null && accion.IDTipoReferencia == (int)PAComun.SistemaAvisos.SATipoActor.Cliente)//Alarmas del tipo residentes
                                    {
                                        idResidente = (int)accion.IDReferencia;
                                    }
                                    else if (alarma.IDReferencia != null && alarma.IDTipoReferencia == (int)PAComun.SistemaAvisos.SATipoActor.Cliente)
                                    {
                                        idResidente = (int)alarma.IDReferencia;
                                    }
                                    else
                                    {
                                        // The continue skips the alarm. Before that,
                                        // RegistrarAlarmaNoMigrada writes a migration record for
                                        // its id.
                                        RegistrarAlarmaNoMigrada(alarmaAMigrar.IdAlarma, string.Format("La alarma con ID {0} no está asignada a ningún paciente", alarmaAMigrar.IdAlarma));
                                        continue;
                                    }

                                    // The resident must have a migration row. Without one, no
                                    // ResiPlus client id can be taken from Objeto, so the alarm is
                                    // recorded as not migrated and skipped.
                                    if (!residentesMigrados.Any(x => x.IDQualeto == idResidente))
                                    {
                                        RegistrarAlarmaNoMigrada(alarmaAMigrar.IdAlarma, string.Format("La alarma con ID {0} está asignada a un paciente (ID {1}) que no existe en Resplus", alarmaAMigrar.IdAlarma, idResidente));
                                        continue;
                                    }

                                    // First cannot fail here because Any was checked just above.
                                    // If Objeto is not numeric, int.Parse throws; the per-alarm
                                    // catch then logs the alarm, and it is neither added nor
                                    // recorded.
                                    alarmaAMigrar.IdCliente = int.Parse(residentesMigrados.First(mig => mig.IDQualeto == idResidente).Objeto); ;

                                    if (accion.IDMotivoAccion != null)
                                    {
                                        alarmaAMigrar.MotivoAccion = motivosBD.FirstOrDefault(x => x.ID == accion.IDMotivoAccion)?.Nombre;
                                    }

                                    alarmaAMigrar.FechaCodificacion = accion.Fecha.ToString(ObjetoMigrableAlarma.FORMATO_FECHA);
                                    // Null observations become an empty string, so the text
                                    // joining further down always starts from a string.
                                    alarmaAMigrar.Observaciones = accion.Observaciones ?? "";

                                    // The coder is used as the responsible worker only when the
                                    // attention step produced no user and the configuration allows
                                    // it. In that case a note about the substitution is added to
                                    // the observations.
                                    if (alarmaAMigrar.IdUsuario == null && Configuracion.UsarTrabajadorCodificacion)
                                    {
                                        if (accion.IDRealizador != 0)
                                        {
                                            MIG_Migracion datosMigracionTrabajador = trabajadoresMigrados.FirstOrDefault(mig => mig.IDQualeto == accion.IDRealizador);
                                            if (datosMigracionTrabajador != null)
                                            {
                                                alarmaAMigrar.IdUsuario = MigradorTareasGuardadasResiPlusWS.ObtenerIDUsuarioResiplus(int.Parse(datosMigracionTrabajador.Objeto));
                                                alarmaAMigrar.TrabajadorAtencion = personasBD.FirstOrDefault(x => x.ID == accion.IDRealizador)?.NombreCompleto;
                                                infoAdicionalDepuracion = "El trabajador que atendió la alarma es desconocido. Se asignará al que la codificó";
                                            }
                                            else
                                            {
                                                PGLog.LogInfo(string.Format("El trabajador (ID {0}) que ha codificado la alarma con ID {1} no está en ResiPlus", accion.IDRealizador, alarmaAMigrar.IdAlarma));
                                            }
                                        }
                                        else
                                        {
                                            ((Servicio_Migracion)Migrador.ServicioMigracion).Migrador_EventoLog(string.Format("La alarma con ID {0} no ha sido atendida ni codificada por ningún trabajador", alarmaAMigrar.IdAlarma));
                                        }
                                    }
                                }

                                // The user is still null here when neither the attention nor the
                                // coding step gave a mapped worker. This also covers alarms with
                                // no action of type 4 or 5 at all.
                                if (alarmaAMigrar.IdUsuario == null)
                                {
                                    alarmaAMigrar.IdUsuario = -999;//Ponemos este id magico para que cuando se importe se busque al usuario responsable
                                    infoAdicionalDepuracion = "No se ha podido identificar a ningún trabajador del proceso de atención de la alarma";
                                }

                                // This is one database call per exported alarm, made after all the
                                // in-memory mapping.
                                alarmaAMigrar.TiempoEnHabitacion = Migrador._DC.SBA_TiempoDePersonalEnHabitacion(alarmaAMigrar.IdAlarma);

                                // Observations and the extra note are joined with ". ". For
                                // example, "Caída" plus a note gives "Caída. note". With an empty
                                // note, "Caída" becomes "Caída. ". When both are empty, the result
                                // stays "".
                                if (!string.IsNullOrEmpty(alarmaAMigrar.Observaciones))
                                    alarmaAMigrar.Observaciones += ". ";

                                alarmaAMigrar.Observaciones += infoAdicionalDepuracion;

                                listaAlarmasAMigrar.Add(alarmaAMigrar);

                                Migrador.Descansa();
                            }
                            catch (Exception ex)
                            {
                                // A failure while building one alarm only logs its text and date.
                                // Other alarms continue, and this one is not added or recorded, so
                                // a later read picks it up again.
                                EnviarMensajeLog("Error leyendo datos para exportar la alarma " +
                                    "'Texto: " + alarma.TextoAviso + "' " +
                                    "'Fecha: " + alarma.FechaDisparo.ToString(ObjetoMigrableAlarma.FORMATO_FECHA) + "'");
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any failure in the shared reads above is rethrown with the original
                        // message appended. Alarms already collected are not returned.
                        throw new Exception("Error leyendo los datos de 'Tareas' en la BBDD de QualeTo. " + ex.Message);
                    }


                    PGLog.LogInfo("MigradorTareasResiplus: Fin de lectura de elementos para MigradorTareasResiPlusWS");

                    return listaAlarmasAMigrar;
                }
            }

            

            /// <summary>
            /// Logs the message both to PGLog and to the service event log. It then creates a
            /// migration row for the alarm id with an empty object value under
            /// ObjetoMigrableAlarma.NombreTablaMigracion and marks that id as migrated. The
            /// getter's exclusion set is built from migration rows of the alarm table.
            /// </summary>
            public static void RegistrarAlarmaNoMigrada(int idAlarma, string mensajeAlarmaNoMigrada)
            {
                PGLog.LogInfo(mensajeAlarmaNoMigrada);
                ((Servicio_Migracion)Migrador.ServicioMigracion).Migrador_EventoLog(mensajeAlarmaNoMigrada);

                Migrador.NuevoRegistroMigracion(idAlarma, "", ObjetoMigrableAlarma.NombreTablaMigracion);
                Migrador.MarcarComoMigrado(idAlarma, ObjetoMigrableAlarma.NombreTablaMigracion);
            }

            #endregion sobreescritura migrador de alarmas
        }
    }
}
