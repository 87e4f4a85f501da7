using System;
using System.Collections.Generic;
using System.Linq;
using BD;
using PAComun;
using PAComun.Clases.NewSistemaCodificaciones.MotivosCodificacion;
using PGNucleo;
using static Servicio_Migracion.Clases.ServicioMigracion;

namespace Servicio_Migracion
{
    public partial class MigradorResiPlusWS : MigradorResiPlusBase
    {
        public partial class MigradorTareasResiPlusWS : MigradorTareasResiPlus
        {
            /// <summary>
            /// Builds one export record per completed task that can be sent; tasks that cannot be
            /// exported are logged, recorded and marked as migrated here, so reading this property
            /// writes to the migration tables as a side effect.
            /// </summary>
            public override List<ObjetoMigrable> ListaObjetosAMigrar
            {
                get
                {
                    // Filled only with tasks that pass every check; an empty list is returned when
                    // nothing qualifies, and an exception is thrown only if the initial reads
                    // fail.
                    List<ObjetoMigrable> result = new List<ObjetoMigrable>();
                    try
                    {
                        PGLog.LogInfo("MigradorTareasResiplus: inicio de lectura de elementos para MigradorTareasResiPlusWS");
                        List<SBA_AccionRealizada> list = new List<SBA_AccionRealizada>();
                        ObjetoMigrableCliente objMigCliente = new ObjetoMigrableCliente();
                        ObjetoMigrableTipoMotivosAccion objMigTipoMotivoAccion = new ObjetoMigrableTipoMotivosAccion();
                        ObjetoMigrableTrabajador objMigTrabajador = new ObjetoMigrableTrabajador();
                        ObjetoMigrableTarea objMigTarea = new ObjetoMigrableTarea();
                        ObjetoMigrableTareaQualeto objMigTareaHelpnex = new ObjetoMigrableTareaQualeto();
                        ObjetoMigrablePlan objMigPlan = new ObjetoMigrablePlan();
                        PGLog.LogInfo("Iniciando lectura de info para el MigradorTareasResiplus");
                        // Kept as full rows, not just IDs, because the Objeto column is later
                        // parsed as the resident's ID in the web service.
                        List<MIG_Migracion> residentesMigrados = (from m in Migrador._DC.MIG_Migracions
                                                                  where m.Tabla == objMigCliente.TablaMigracion
                                                                  select m).ToList<MIG_Migracion>();
                        PGLog.LogInfo("MigradorTareasResiplus: residentesMigrados leidos");
                        HashSet<int> IDResidentesMigrados = new HashSet<int>(residentesMigrados.Select(m => m.IDQualeto));
                        PGLog.LogInfo("MigradorTareasResiplus: IDResidentesMigrados leidos");
                        Descansa();
                        // Same table filter as motivosMigrados below; this set is built but the
                        // loop looks reasons up through motivosMigrados.
                        HashSet<int> tiposMotivosAccionMigrados = new HashSet<int>(from m in Migrador._DC.MIG_Migracions
                                                                                   where m.Tabla == objMigTipoMotivoAccion.TablaMigracion
                                                                                   select m.IDQualeto);
                        PGLog.LogInfo("MigradorTareasResiplus: tiposMotivosAccionMigrados leidos");
                        Descansa();
                        // Full rows are kept so that the worker's Objeto can later be turned into
                        // a user ID through ObtenerIDUsuarioResiplus.
                        List<MIG_Migracion> trabjajadoresMigrados = (from m in Migrador._DC.MIG_Migracions
                                                                     where m.Tabla == objMigTrabajador.TablaMigracion
                                                                     select m).ToList<MIG_Migracion>();
                        PGLog.LogInfo("MigradorTareasResiplus: trabjajadoresMigrados leidos");
                        // Stored as strings, so lookups must use IDRealizador.ToString(); a null
                        // IDRealizador gives an empty string and is never found.
                        HashSet<string> idTrabajadoresMigrados = new HashSet<string>(trabjajadoresMigrados.Select(m => m.IDQualeto.ToString()));
                        PGLog.LogInfo("MigradorTareasResiplus: idTrabajadoresMigrados leidos");
                        Descansa();
                        List<MIG_Migracion> motivosMigrados = (from mig in Migrador._DC.MIG_Migracions
                                                               where mig.Tabla == objMigTipoMotivoAccion.TablaMigracion
                                                               select mig).ToList<MIG_Migracion>();
                        PGLog.LogInfo("MigradorTareasResiplus: motivosMigrados leidos");
                        Descansa();
                        // These IDs are compared with the alert ID (SBA_Aviso.ID), not with the
                        // task ID, so a synchronised or planned alert excludes every task raised
                        // from it.
                        List<MIG_Migracion> tareasSincronizadasExcluidas = (from m in Migrador._DC.MIG_Migracions
                                                                            where m.Tabla == objMigTareaHelpnex.TablaMigracion || m.Tabla == objMigPlan.TablaMigracion
                                                                            select m).ToList<MIG_Migracion>();
                        PGLog.LogInfo("MigradorTareasResiplus: tareasSincronizadasExcluidas leidos");
                        Descansa();
                        // Compared with the task ID as a string; this includes tasks already
                        // exported and the invalid ones marked below, so each task is handled
                        // once.
                        HashSet<string> tareasExportadasExcluidas = new HashSet<string>(from m in Migrador._DC.MIG_Migracions
                                                                                        where m.Tabla == objMigTarea.TablaMigracion
                                                                                        select m.IDQualeto.ToString());
                        PGLog.LogInfo("MigradorTareasResiplus: tareasExportadasExcluidas leidos");
                        Descansa();
                        // Only ID and name are loaded, to give worker names and resident names for
                        // the log messages without querying inside the loop.
                        var personasBD = (from x in Migrador._DC.PAC_Personas select new { x.ID, x.NombreCompleto }).ToList();
                        PGLog.LogInfo("MigradorTareasResiplus: personasBD leidos");
                        Descansa();
                        var motivosBD = (from x in Migrador._DC.SBA_TipoMotivoAccions select new { x.ID, x.Nombre }).ToList();
                        PGLog.LogInfo("MigradorTareasResiplus: motivosBD leidos");
                        Descansa();
                        // Window counts back from midnight today: with DiasExportarTareas = 3 and
                        // today the 10th, alerts fired from the 7th at 00:00 are included. Zero
                        // keeps only today's alerts.
                        DateTime fechaMinima = DateTime.Today.AddDays(-1 * Configuracion.DiasExportarTareas);
                        List<SBA_AccionRealizada> tareas = (from t in Migrador._DC.SBA_AccionRealizadas
                                                            where t.SBA_DisparoAviso.SBA_Aviso.IDTipoAviso == (int)PAComun.SistemaAvisos.SATipoAviso.Tarea && t.SBA_DisparoAviso.Fecha >= fechaMinima
                                                            select t).ToList<SBA_AccionRealizada>();
                        PGLog.LogInfo("MigradorTareasResiplus: tareas leidas");
                        HashSet<int> idTareasSincronizadasExcluidas = new HashSet<int>(tareasSincronizadasExcluidas.Select(x => x.IDQualeto));
                        // Dereferences SBA_DisparoAviso for every task, so a task without a
                        // trigger throws here and fails the whole read; the null-trigger branch
                        // further down is reached only if this line does not touch it.
                        list.AddRange(tareas.Where(ar => !idTareasSincronizadasExcluidas.Contains(ar.SBA_DisparoAviso.SBA_Aviso.ID) && !tareasExportadasExcluidas.Contains(ar.ID.ToString())));
                        PGLog.LogInfo("MigradorTareasResiplus: listaAccionesRealizadasParExportar leidos");
                        List<SBA_AccionRealizada> listaTareasManualesFiltradas = new List<SBA_AccionRealizada>(list);
                        // Obtener la lista de identificadores de clientes según las zonas seleccionadas en la configuración.
                        // Si se han seleccionado residentes por zona, se exportarán solo sus tareas.
                        List<int> ListaIdentificadoresClientes = ObtenerResidentesZonasSeleccionadas();
                        PGLog.LogInfo("MigradorTareasResiplus: listaIdentificadoresClientes leidos");
                        // A null list means no zone filter, and every task in the window is kept.
                        if (ListaIdentificadoresClientes != null)
                        {
                            // Filters on the task's own IDReferencia, not the alert's, so tasks
                            // with a null IDReferencia are dropped whenever zones are selected.
                            listaTareasManualesFiltradas = listaTareasManualesFiltradas.Where(tc => tc.IDReferencia != null && ListaIdentificadoresClientes.Contains((int)tc.IDReferencia)).ToList<SBA_AccionRealizada>();
                        }
                        PGLog.LogInfo("MigradorTareasResiplus: listaTareasManualesFiltradas leidos");
                        Descansa();

                        foreach (SBA_AccionRealizada accionRealizada in listaTareasManualesFiltradas)
                        {
                            try
                            {
                                // 1.- Motivo de acción
                                int idMotivoAccionResiplus = 0;
                                bool esTipoMotivoResiplus = false;
                                string nombreMotivoAccion = null;
                                // tmp is set only when the reason is both recorded in the
                                // migration table and present in SBA_TipoMotivoAccion; in that
                                // case its ID equals IDMotivoAccion, and it later also serves as
                                // the "reason came from R+" flag.
                                var tmp = (accionRealizada.IDMotivoAccion != null && motivosMigrados.Any((MIG_Migracion mig) => mig.IDQualeto == accionRealizada.IDMotivoAccion)) ? motivosBD.FirstOrDefault((tma) => tma.ID == accionRealizada.IDMotivoAccion.Value) : null;
                                if (tmp != null)
                                {
                                    idMotivoAccionResiplus = tmp.ID;
                                    esTipoMotivoResiplus = true;
                                }
                                Descansa();
                                // 2.- Referencia y Realizador
                                if (accionRealizada.SBA_DisparoAviso != null && accionRealizada.IDTipoRealizador != (int)Migrador.enumTipoRealizador.CuidadoresTODOS)
                                {
                                    int? idReferencia = 0;
                                    int? idRealizador = 0;
                                    string observacion = accionRealizada.Observaciones ?? "";
                                    // Only alerts that refer to a resident go on; any other reference type
                                    // is treated as "not done on a resident" in the else branch.
                                    if (accionRealizada.SBA_DisparoAviso.SBA_Aviso.IDTipoReferencia != null && accionRealizada.SBA_DisparoAviso.SBA_Aviso.IDTipoReferencia == (int)PAComun.SistemaAvisos.SATipoActor.Cliente)
                                    {
                                        // Si la tarea referencia a un residente/cliente se obtiene el IDReferencia
                                        // desde SBA_Aviso (que es el que guarda la referencia al residente/cliente).
                                        // Sin residente (o asociado a un residente no migrado), no podemos exportar esta tarea.
                                        if (accionRealizada.SBA_DisparoAviso.SBA_Aviso.IDReferencia != null && IDResidentesMigrados.Contains((int)accionRealizada.SBA_DisparoAviso.SBA_Aviso.IDReferencia))
                                        {
                                            idReferencia = accionRealizada.SBA_DisparoAviso.SBA_Aviso.IDReferencia;
                                        }
                                        else if (accionRealizada.IDReferencia != null && IDResidentesMigrados.Contains((int)accionRealizada.IDReferencia))
                                        {
                                            idReferencia = accionRealizada.IDReferencia;
                                        }
                                        else if (accionRealizada.IDReferencia != null)
                                        {
                                            // A null idReferencia skips the export step below, so
                                            // the only effect for this task is the log line and
                                            // the migration marks.
                                            idReferencia = null;
                                            // 2.a.- Atendemos el error de trazabilidad
                                            string nombrePersona = (accionRealizada.IDReferencia != null && personasBD.Any((p) => p.ID == (int)accionRealizada.IDReferencia)) ? personasBD.First((p) => p.ID == (int)accionRealizada.IDReferencia).NombreCompleto : "(Residente desconocido)";
                                            RegistrarTareaNoMigrada(string.Format("Tarea ignorada. La tarea con ID {0} ha sido realizada sobre un residente no registrado en R+ ({1}). {2}", accionRealizada.IDDisparoAviso, nombrePersona, observacion));
                                            // 2.b.- Guardamos el registro en la tabla de auditorías de migraciones para que no aparezca otra vez
                                            NuevoRegistroMigracion(accionRealizada.ID, "", ObjetoMigrableTarea.NombreTablaMigracion);
                                            // 2.c.- Marcamos como exportado, pues es un caso inválido
                                            MarcarComoMigrado(accionRealizada.ID, ObjetoMigrableTarea.NombreTablaMigracion);
                                        }
                                        else
                                        {
                                            idReferencia = null;
                                            // 2.a.- La tarea no tiene residente asignado
                                            RegistrarTareaNoMigrada(string.Format("Tarea ignorada. La tarea con ID {0} no tiene residente asignado.", accionRealizada.IDDisparoAviso));
                                            // 2.b.- Guardamos el registro en la tabla de auditorías de migraciones para que no aparezca otra vez
                                            NuevoRegistroMigracion(accionRealizada.ID, "", ObjetoMigrableTarea.NombreTablaMigracion);
                                            // 2.c.- Marcamos como exportado, pues es un caso inválido
                                            MarcarComoMigrado(accionRealizada.ID, ObjetoMigrableTarea.NombreTablaMigracion);
                                        }
                                        // Si la tarea referencia a un residente/cliente se obtiene el IDRealizador desde SBA_AccionRealizada.
                                        if (idReferencia != null)
                                        {
                                            // A performer who was not migrated is kept as a
                                            // negative ID instead of being dropped, so the task is
                                            // still exported; the sign is checked later. If
                                            // IDRealizador is null, idRealizador stays null and
                                            // the task is silently skipped.
                                            if (idTrabajadoresMigrados.Contains(accionRealizada.IDRealizador.ToString()))
                                            {
                                                // 2.1.- Trabajador que es realizador de una tarea ha sido importado correctamente de R+
                                                idRealizador = accionRealizada.IDRealizador;
                                            }
                                            else
                                            {
                                                // 2.1.- Trabajador que es realizador de una tarea NO ha sido importado -> Usar un Id negativo
                                                idRealizador = accionRealizada.IDRealizador * -1;
                                            }
                                            Descansa();
                                        }
                                    }
                                    else
                                    {
                                        idReferencia = null;
                                        // 2.1.- La tarea no está realizada sobre un residente, pues no la permitimos -> Solo permitimos las tareas sobre residente
                                        RegistrarTareaNoMigrada(string.Format("Tarea ignorada. La tarea con ID {0} no está realizada sobre un residente", accionRealizada.IDDisparoAviso));
                                        // 2.2.- Guardamos el registro en la tabla de auditorías de migraciones para que no aparezca otra vez
                                        NuevoRegistroMigracion(accionRealizada.ID, "", ObjetoMigrableTarea.NombreTablaMigracion);
                                        // 2.3.- Marcamos como exportado, pues es un caso inválido
                                        MarcarComoMigrado(accionRealizada.ID, ObjetoMigrableTarea.NombreTablaMigracion);
                                    }
                                    // Only reached for valid tasks; the rejected branches above
                                    // left idReferencia null.
                                    if (idReferencia != null && idRealizador != null)
                                    {
                                        // 3.- Creación del Temporal a migrar ------------------------------------------------------
                                        SAMotivoCodificacion salvaje = null;
                                        ResiPlusWS_ObservationsService.CustomObservationRecordDTO observacionRDTO = new ResiPlusWS_ObservationsService.CustomObservationRecordDTO();
                                        observacionRDTO.ValidationErrors = null;
                                        observacionRDTO.Columns = null;
                                        observacionRDTO.Completed = true;
                                        observacionRDTO.DateTime = accionRealizada.Fecha;
                                        observacionRDTO.Id = accionRealizada.ID;
                                        // - 3.1.- Asigno el residente
                                        try
                                        {
                                            // Objeto holds the resident's ID in the remote service
                                            // as text; a missing row or a non-numeric value
                                            // throws, and the outer per-task catch logs it.
                                            observacionRDTO.ResidentId = Int32.Parse((residentesMigrados.First((MIG_Migracion mig) => mig.IDQualeto == idReferencia)).Objeto);
                                        }
                                        catch (Exception e)
                                        {
                                            throw new Exception(string.Format("El 'Residente/Cliente' no ha sido importado desde Resiplus. Error asignando el 'Residente/Cliente' en la tarea a exportar. {0}", e.Message), e);
                                        }
                                        // - 3.2.- Asigno la Migración del Tipo de Motivo
                                        try
                                        {
                                            if (tmp != null)
                                            {
                                                // 3.2.1.a.- Si el tipo de motivo ha sido importado de Resiplus, recuperamos su Id y lo asignamos
                                                string objetoMigracionMotivo = motivosMigrados.FirstOrDefault((MIG_Migracion mig) => mig.IDQualeto == idMotivoAccionResiplus)?.Objeto;
                                                // Loads the coding reason with the usage context of
                                                // this trigger; it is passed on as
                                                // MotivoCodificacion with the export record.
                                                salvaje = SAMotivoCodificacion.DeBD(idMotivoAccionResiplus, Migrador._DC, new UsoDelTipoMotivoAccion(accionRealizada.SBA_DisparoAviso), true);
                                                observacionRDTO.TypeId = int.Parse(objetoMigracionMotivo);
                                            }
                                            else
                                            {
                                                // 3.2.1.b.- Si el tipo de motivo no ha sido importado de Resiplus, usamos el nombre ya configurado y lo utilizaremos a modo de "texto libre"
                                                nombreMotivoAccion = accionRealizada.IDMotivoAccion != null ? motivosBD.FirstOrDefault((tma) => tma.ID == accionRealizada.IDMotivoAccion.Value)?.Nombre : null;
                                            }
                                        }
                                        catch (Exception e)
                                        {
                                            throw new Exception(string.Format("El 'Motivo de Acción Migrado' no ha sido importado desde R+. Error asignando el 'Motivo de Acción Migrado' en la tarea a exportar. {0}", e.Message), e);
                                        }
                                        // - 3.3.- Asigno el trabajador que ha ejectuado la tarea
                                        try
                                        {
                                            // A negative ID marks a worker who was not migrated;
                                            // -999 is the fixed user ID sent for that case.
                                            if (idRealizador < 0)
                                            {
                                                // 3.3.1.a.- El realizador es un ID negativo -> NO EXISTE EN R+ -> Por lo tanto le ponemos -999 como Id de usuario
                                                observacionRDTO.User = new ResiPlusWS_ObservationsService.UserDTO { Id = -999 };
                                            }
                                            else
                                            {
                                                // 3.3.1.b.- EL realizador está migrado desde R+ -> Obtengo el 'Objeto de Migración' (almacenado por la Aplicación) que es el Id de Usuario en R+ y se lo asigno también en la tarea a migrar
                                                observacionRDTO.User = new ResiPlusWS_ObservationsService.UserDTO { Id = (int)ObtenerIDUsuarioResiplus(Int32.Parse((trabjajadoresMigrados.First((MIG_Migracion mig) => mig.IDQualeto == idRealizador)).Objeto)) };
                                            }
                                        }
                                        catch (Exception e)
                                        {
                                            throw new Exception(string.Format("El 'Trabajador' no ha sido importado desde R+ o no tiene un 'Usuario' asignado en R+. Error asignando el 'Usuario' en la tarea a exportar. {0}", e.Message), e);
                                        }
                                        observacionRDTO.Comments = observacion;
                                        Descansa();
                                        Migrador.ObjetoMigrableTarea objMigracion = new Migrador.ObjetoMigrableTarea();
                                        try
                                        {
                                            // For a worker who was not migrated the name may be
                                            // null (FirstOrDefault); for a migrated one First
                                            // throws if the person row is missing.
                                            objMigracion.NombreTrabajadorQualeto = (idRealizador < 0) ? personasBD.FirstOrDefault((t) => t.ID == (idRealizador * -1))?.NombreCompleto : personasBD.First((t) => t.ID == idRealizador).NombreCompleto;
                                            // Si el trabajador que ha hecho la tarea no se ha migrado desde R+, se envía su nombre en los comentarios
                                            if (idRealizador < 0)
                                            {
                                                // The name goes into the comment because the remote
                                                // user is only the -999 placeholder.
                                                observacionRDTO.Comments += String.Format(" [Tarea atendida por un trabajador que no existe en R+ ({0})]", objMigracion.NombreTrabajadorQualeto);
                                            }
                                        }
                                        catch (Exception e)
                                        {
                                            throw new Exception(string.Format("Error leyendo el nombre del 'Trabajador' en la tarea a exportar. {0}", e.Message), e);
                                        }

                                        try
                                        {
                                            objMigracion.NombreMotivoAccion = nombreMotivoAccion;
                                        }
                                        catch (Exception e)
                                        {
                                            throw new Exception(string.Format("Error leyendo el nombre del 'Motivo de Acción' en la tarea a exportar. {0}", e.Message), e);
                                        }

                                        objMigracion.MotivoCodificacion = salvaje;
                                        objMigracion.EsTipoMotivoResiplus = esTipoMotivoResiplus;
                                        objMigracion.ObjetoAMigrar = observacionRDTO;
                                        // ----------------------------------------------------------------------------------------

                                        // 4.- Añadir resultados a la lista a mostrar
                                        result.Add(objMigracion);
                                        Descansa();
                                    }
                                }
                                else if (accionRealizada.SBA_DisparoAviso == null)
                                {
                                    // 2.1.- La tarea no tiene disparo -> Posiblemente esta tarea se excluirá de la sincronización
                                    RegistrarTareaNoMigrada(string.Format("Tarea ignorada. La tarea con ID {0} no tiene disparo.", accionRealizada.IDDisparoAviso));
                                    // 2.2.- Guardamos el registro en la tabla de auditorías de migraciones para que no aparezca otra vez
                                    NuevoRegistroMigracion(accionRealizada.ID, "", ObjetoMigrableTarea.NombreTablaMigracion);
                                    // 2.3.- Marcamos como exportado, pues es un caso inválido
                                    MarcarComoMigrado(accionRealizada.ID, ObjetoMigrableTarea.NombreTablaMigracion);
                                }
                                else if (accionRealizada.IDTipoRealizador == (int)Migrador.enumTipoRealizador.CuidadoresTODOS)
                                {
                                    // 2.1.- La tarea ha sido realizada por un programa No exportar, es irrelevante
                                    RegistrarTareaNoMigrada(string.Format("Tarea ignorada. La tarea con ID {0} ha sido codificada por Sistema.", accionRealizada.IDDisparoAviso));
                                    // 2.2.- Guardamos el registro en la tabla de auditorías de migraciones para que no aparezca otra vez
                                    NuevoRegistroMigracion(accionRealizada.ID, "", ObjetoMigrableTarea.NombreTablaMigracion);
                                    // 2.3.- Marcamos como exportado, pues es un caso inválido
                                    MarcarComoMigrado(accionRealizada.ID, ObjetoMigrableTarea.NombreTablaMigracion);
                                }
                                Descansa();
                            }
                            catch (Exception error)
                            {
                                // This handler dereferences the trigger and alert again, so an
                                // error caused by a null trigger would throw again here and escape
                                // to the outer catch.
                                EnviarMensajeLog(String.Format("Error leyendo datos para exportar la tarea 'Texto: {0}' 'Fecha: {1}' 'Comentarios: {2}' en el Web Service de Resiplus. {3}", accionRealizada.SBA_DisparoAviso.SBA_Aviso.Texto, accionRealizada.SBA_DisparoAviso.Fecha, accionRealizada.Observaciones, error.Message));
                            }
                        }
                    }
                    catch (Exception error)
                    {
                        // Any failure outside a single task, including one escaping the per-task
                        // handler, aborts the whole read and discards the partial result.
                        throw new Exception(string.Format("Error leyendo los datos de 'Tareas' en la BBDD de HelpNex. {0}", error.Message), error);
                    }
                    PGLog.LogInfo("MigradorTareasResiplus: Fin de lectura de elementos para MigradorTareasResiPlusWS");
                    return result;
                }
            }

            /// <summary>
            /// Returns null when no zones are configured (meaning "do not filter") and a list,
            /// possibly empty, when they are; callers treat both null and empty as no filter.
            /// </summary>
            public List<int> ObtenerResidentesZonasSeleccionadas()
            {
                ObjetoMigrableCliente objMigCliente = new ObjetoMigrableCliente();
                List<int> ListaIdentificadoresClientes = new List<int>();
                // Si la lista de zonas seleccionadas está relleno, cargamos solo los clientes de esas zonas.
                if (Configuracion != null && Configuracion.SeleccionZona != null && Configuracion.SeleccionZona.Any<ConfiguracionServicioMigracion.Zonas>())
                {
                    // Zones are de-duplicated, but a client that belongs to two zones is still
                    // added twice; Contains is unaffected.
                    foreach (int idZona in (from pc in Configuracion.SeleccionZona
                                            select pc.IDZona).Distinct<int>())
                    {
                        foreach (int? num in from lcez in Migrador._DC.PLA_LeerClientesEnZona(new int?(idZona))
                                             select lcez.IDCliente)
                        {
                            // Throws if the stored procedure returns a null IDCliente.
                            int idCliente = num.Value;
                            ListaIdentificadoresClientes.Add(idCliente);
                        }
                    }
                }
                else
                {
                    // Si no hay ninguna zona seleccionada, se devuelve null y no se filtra por cliente.
                    ListaIdentificadoresClientes = null;
                }
                return ListaIdentificadoresClientes;
            }
        }
    }
}
