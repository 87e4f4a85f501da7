/*
 * Runs a staged, one-way migration from a ResiPlus source, read either from a database or from a
 * web service, into the destination tables. Migrar picks a BD-flavoured or WS-flavoured set of
 * per-entity migrators and hands each the shared configuration and log sink. It then runs zones,
 * clients, worker groups and workers, WS-only tasks, plans and alarms, and finally a deletion
 * pass. The nested ObjetoMigrable*ResiPlus classes adapt per-record validation and mapping.
 * MIG_Migracions rows link source IDs to destination IDs, and their Migrado flag is set while
 * migrating and read when deleting, so the deletion pass depends on the migration pass having run
 * first in the same call.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq.SqlClient;
using System.Linq;
using System.Text;
using BD;
using PAComun;
using PGNucleo;
using Servicio_Migracion.Clases.DefaultTypesResiPlus;

namespace Servicio_Migracion
{
    /// <summary>
    /// Base class shared by the BD and WS ResiPlus migrators. The variant is told apart by
    /// GetTipoMigrador and by the `this is MigradorResiPlusBD` test in the preparation step.
    /// </summary>
    public abstract class MigradorResiPlusBase : Migrador
    {
        /// <summary>
        /// Checked once at the start of Migrar to abort the whole run, and again before most steps
        /// so that Conectar is called whenever the link has dropped.
        /// </summary>
        protected abstract bool ConexionEstablecida { get; }

        /// <summary>
        /// Hook for the bed-table repair in the preparation step. Migrar calls it only when this
        /// instance is a MigradorResiPlusBD. A false result, or an exception, leaves
        /// MigracionResiplusBDCorregida unset, and that unset flag blocks the zone and client
        /// steps.
        /// </summary>
        public virtual bool ActualizarIDCamas(BDDataContext dc) => true;

        /// <summary>
        /// Runs each step inside its own try/catch, so a failing step is logged through
        /// EnviarEventoLog and the next step still runs. The order matters because later steps look
        /// up migration rows written by earlier ones. Situations need clients, and contacts need
        /// relation types. The deletion pass relies on the Migrado marks left by the migration
        /// pass.
        /// </summary>
        public override void Migrar()
        {
            // Without a connection the method returns before building any migrator, so nothing is
            // migrated or deleted and the closing change events are not sent.
            if (!ConexionEstablecida)
            {
                EnviarEventoLog(Properties.Resources.MigradorResiPlus_NoSePuedeRealizarLaMigracionPorqueLaConexionCo_Etc);
                return;
            }

            bool realizado = true;

            // The migrators left null here are built only on the WS path. The later checks on
            // migradorGruposTrabajadores and migradorMotivosAccion use that null to skip the
            // WS-only steps.
            MigradorHabitacionesResiPlus migradorHabitaciones;
            MigradorExtensionesResiPlus migradorExtensiones;
            MigradorClientesResiPlus migradorClientes;
            MigradorMotivosSituacionClientesResiPlus migradorMotivosSituacionClientes;
            MigradorSituacionClientesResiPlus migradorSituacionClientes;
            MigradorTipoRelacionContactosResiPlus migradorTipoRelacionContactos;
            MigradorContactosResiPlus migradorContactos;
            MigradorGruposTrabajadoresResiPlus migradorGruposTrabajadores = null;
            MigradorTrabajadoresResiPlus migradorTrabajadores;
            MigradorMotivosAccionResiPlus migradorMotivosAccion = null;
            MigradorTareasResiPlus migradorTareas = null;
            MigradorTareasAHelpnexResiPlus migradorTareasAHelpnex = null;
            MigradorPlanesResiPlus migradorPlanes = null;
            MigradorTareasGuardadasResiPlus migradorTareasGuardadas = null;
            MigradorAlarmasResiPlus migradorAlarmas = null;

            // The BD branch builds eight migrators. The WS branch builds fifteen, adding worker
            // groups, action motives, tasks, tasks into the destination, plans, saved tasks and
            // alarms.
            if (GetTipoMigrador == PAComun.Clases.ServicioMigracion.TipoMigracion.ResiPlusBD)
            {
                migradorHabitaciones = new MigradorResiPlusBD.MigradorHabitacionesResiPlusBD();
                migradorExtensiones = new MigradorResiPlusBD.MigradorExtensionesResiPlusBD();
                migradorClientes = new MigradorResiPlusBD.MigradorClientesResiPlusBD();
                migradorMotivosSituacionClientes = new MigradorResiPlusBD.MigradorMotivosSituacionClientesResiPlusBD();
                migradorSituacionClientes = new MigradorResiPlusBD.MigradorSituacionClientesResiPlusBD();
                migradorTipoRelacionContactos = new MigradorResiPlusBD.MigradorTipoRelacionContactosResiPlusBD();
                migradorContactos = new MigradorResiPlusBD.MigradorContactosResiPlusBD();
                migradorTrabajadores = new MigradorResiPlusBD.MigradorTrabajadoresResiPlusBD();
            }
            else
            {
                // The worker–user relation is read before any WS migrator is built. If reading it
                // fails, only the message is logged and the migration goes on.
                try
                {
                    MigradorResiPlusWS.LeerRelacionTrabajadoresUsuarios();
                }
                catch (Exception ex)
                {
                    EnviarEventoLog($@"{ex.Message}");
                }

                migradorHabitaciones = new MigradorResiPlusWS.MigradorHabitacionesResiPlusWS();
                migradorExtensiones = new MigradorResiPlusWS.MigradorExtensionesResiPlusWS();
                migradorClientes = new MigradorResiPlusWS.MigradorClientesResiPlusWS();
                migradorMotivosSituacionClientes = new MigradorResiPlusWS.MigradorMotivosSituacionClientesResiPlusWS();
                migradorSituacionClientes = new MigradorResiPlusWS.MigradorSituacionClientesResiPlusWS();
                migradorTipoRelacionContactos = new MigradorResiPlusWS.MigradorTipoRelacionContactosResiPlusWS();
                migradorContactos = new MigradorResiPlusWS.MigradorContactosResiPlusWS();
                migradorGruposTrabajadores = new MigradorResiPlusWS.MigradorGruposTrabajadoresResiPlusWS();
                migradorTrabajadores = new MigradorResiPlusWS.MigradorTrabajadoresResiPlusWS();
                migradorMotivosAccion = new MigradorResiPlusWS.MigradorMotivosAccionResiPlusWS();
                migradorTareas = new MigradorResiPlusWS.MigradorTareasResiPlusWS();
                migradorTareasAHelpnex = new MigradorResiPlusWS.MigradorTareasAHelpnexResiPlusWS();
                migradorPlanes = new MigradorResiPlusWS.MigradorPlanesResiPlusWS();
                migradorTareasGuardadas = new MigradorResiPlusWS.MigradorTareasGuardadasResiPlusWS();
                migradorAlarmas = new MigradorResiPlusWS.MigradorAlarmasResiPlusWS();
            }

            // Every migrator shares the same Configuracion instance and forwards its MensajeLog
            // messages into this migrator's EnviarEventoLog, so all steps report through one
            // channel.
            migradorHabitaciones.Configuracion = Configuracion;
            // The casts throw if zones are migrated and the configuration has no zone IDs.
            if (Configuracion.MigrarZonas)
            {
                migradorHabitaciones.IDZonaHabitacion = (int)Configuracion.IDZonaHabitacion;
                migradorHabitaciones.IDZonaCama = (int)Configuracion.IDZonaCama;
            }
            migradorHabitaciones.MensajeLog += EnviarEventoLog;

            migradorExtensiones.Configuracion = Configuracion;
            migradorExtensiones.MensajeLog += EnviarEventoLog;

            migradorClientes.Configuracion = Configuracion;
            migradorClientes.MensajeLog += EnviarEventoLog;

            migradorMotivosSituacionClientes.Configuracion = Configuracion;
            migradorMotivosSituacionClientes.MensajeLog += EnviarEventoLog;

            migradorSituacionClientes.Configuracion = Configuracion;
            migradorSituacionClientes.MensajeLog += EnviarEventoLog;

            migradorTipoRelacionContactos.Configuracion = Configuracion;
            migradorTipoRelacionContactos.MensajeLog += EnviarEventoLog;

            migradorContactos.Configuracion = Configuracion;
            migradorContactos.MensajeLog += EnviarEventoLog;

            // Non-null only on the WS path.
            if (migradorGruposTrabajadores != null)
            {
                migradorGruposTrabajadores.Configuracion = Configuracion;
                migradorGruposTrabajadores.MensajeLog += EnviarEventoLog;
            }

            migradorTrabajadores.Configuracion = Configuracion;
            migradorTrabajadores.MensajeLog += EnviarEventoLog;

            // A non-null migradorMotivosAccion is used as the marker for the whole WS task group.
            // The six task, plan and alarm migrators are created together in the WS branch, so one
            // check covers all of them.
            if (migradorMotivosAccion != null)
            {
                migradorMotivosAccion.Configuracion = Configuracion;
                migradorMotivosAccion.MensajeLog += EnviarEventoLog;

                migradorTareas.Configuracion = Configuracion;
                migradorTareas.MensajeLog += EnviarEventoLog;

                migradorTareasAHelpnex.Configuracion = Configuracion;
                migradorTareasAHelpnex.MensajeLog += EnviarEventoLog;

                migradorPlanes.Configuracion = Configuracion;
                migradorPlanes.MensajeLog += EnviarEventoLog;

                migradorTareasGuardadas.Configuracion = Configuracion;
                migradorTareasGuardadas.MensajeLog += EnviarEventoLog;

                migradorAlarmas.Configuracion = Configuracion;
                migradorAlarmas.MensajeLog += EnviarEventoLog;
            }

            #region MIGRACION

            #region PREPARACIÓN

            // PASO 0: Preparación para la migración del módulo de Zonas y Trabajadores

            if (Configuracion.MigrarZonas)
            {
                // The bed-table check runs only until MigracionResiplusBDCorregida becomes true.
                // The flag is then written back into the configuration of the PGT_Servicios row
                // with ID 13, so later runs skip this block.
                if (!Configuracion.MigracionResiplusBDCorregida)
                {
                    // Corregimos los errores (si esl caso) de la tabla de camas
                    using (var dc = new BDDataContext())
                    {
                        // Only the BD variant repairs the bed table. Any other variant is marked
                        // as corrected straight away. When the repair returns false or throws, the
                        // flag stays false: the zone step, the client step and the room and client
                        // deletions are then skipped.
                        if (this is MigradorResiPlusBD)
                        {
                            try
                            {
                                if (ActualizarIDCamas(dc))
                                {
                                    Configuracion.MigracionResiplusBDCorregida = true;
                                    // EscribirConfiguracion stores the updated configuration on
                                    // the service entity. The following SubmitChanges is what
                                    // persists it.
                                    ExtensionBD.EscribirConfiguracion(dc.PGT_Servicios.FirstOrDefault(x => x.ID == 13), Configuracion);
                                    dc.SubmitChanges();
                                }
                                else
                                {
                                    PGLog.LogInfo("Error corrigiendo errores en la tabla de camas");
                                    EnviarEventoLog("Se ha producido un error comprobando la tabla de camas migradas");
                                }
                            }
                            catch (Exception ex)
                            {
                                PGLog.LogError("Error corrigiendo errores en la tabla de camas", ex);
                                EnviarEventoLog("Se ha producido un error comprobando la tabla de camas migradas");
                            }
                        }
                        else
                        {
                            Configuracion.MigracionResiplusBDCorregida = true;
                            ExtensionBD.EscribirConfiguracion(dc.PGT_Servicios.FirstOrDefault(x => x.ID == 13), Configuracion);
                            dc.SubmitChanges();
                        }
                    }
                }
            }

            #endregion PREPARACIÓN

            #region PASO 1: Migración del módulo de Zonas (Habitaciones)

            // Zones need both MigrarZonas and the corrected bed table. When MigrarZonas is off,
            // extensions are skipped as well, because their migration sits inside this branch.
            if (Configuracion.MigrarZonas)
            {
                if (Configuracion.MigracionResiplusBDCorregida)
                {
                    try
                    {
                        EnviarEventoLog(Properties.Resources.MigradorResiPlus_MigrandoLasHabitaciones);
                        // Reconnect before each step, since an earlier step may have lost the
                        // connection.
                        if (!ConexionEstablecida)
                            Conectar();
                        PGLog.LogInfo("Migrando habitaciones");
                        realizado &= migradorHabitaciones.MigrarObjetos();
                    }
                    catch (Exception ex)
                    {
                        EnviarEventoLog(ex.Message);
                    }
                    // IDTipoTerminal of -1 turns extensions off. The deletion pass checks the same
                    // value, so existing extensions are then neither updated nor removed.
                    if (Configuracion.IDTipoTerminal == -1)
                        EnviarEventoLog("El sistema no migrará extensiones");
                    else
                    {
                        try
                        {
                            EnviarEventoLog(Properties.Resources.MigradorResiPlus_MigrandoLasExtensiones);
                            if (!ConexionEstablecida)
                                Conectar();
                            PGLog.LogInfo("Migrando extensiones");
                            realizado &= migradorExtensiones.MigrarObjetos();
                        }
                        catch (Exception ex)
                        {
                            EnviarEventoLog(ex.Message);
                            PGLog.LogError("Error migrando extensiones", ex);
                        }
                    }
                }
            }
            else
            {
                EnviarEventoLog(Properties.Resources.MigradorGesterapia_ElSistemaEstaConfiguradoParaNoMigrarLasZonas);
                realizado = false;
            }

            #endregion PASO 1: Migración del módulo de Zonas (Habitaciones)

            #region PASO 2: Migración del módulo del Cliente

            // Clients, then situation motives, situations, relation types and contacts.
            // ObjetoMigrableSituacionClienteResiPlus.Validar throws when the client has no
            // migration row yet. ObjetoMigrableContactoResiPlus casts the relation-type lookup, so
            // relation types must already be mapped when contacts run.
            if (Configuracion.MigrarClientes)
            {
                // The client step also depends on the corrected bed table, because client
                // validation maps each bed assignment to a migrated bed.
                if (Configuracion.MigracionResiplusBDCorregida)
                {
                    try
                    {
                        EnviarEventoLog(Properties.Resources.MigradorResiPlus_MigrandoLosClientes);

                        if (!ConexionEstablecida)
                            Conectar();

                        PGLog.LogInfo("Migrando clientes");
                        realizado &= migradorClientes.MigrarObjetos();
                    }
                    catch (Exception ex)
                    {
                        EnviarEventoLog(ex.Message);
                    }
                    try
                    {
                        EnviarEventoLog(Properties.Resources.MigradorResiPlus_MigrandoLosMotivosDeCambioDeSituacionDeLosClie_Etc);

                        if (!ConexionEstablecida)
                            Conectar();

                        PGLog.LogInfo("Migrando motivos de situación");
                        realizado &= migradorMotivosSituacionClientes.MigrarObjetos();
                    }
                    catch (Exception ex)
                    {
                        EnviarEventoLog(ex.Message);
                    }
                    try
                    {
                        EnviarEventoLog(Properties.Resources.MigradorResiPlus_MigrandoLosCambiosDeSituacionDeLosClientes);
                        if (!ConexionEstablecida)
                            Conectar();
                        PGLog.LogInfo("Migrando situaciones de clientes");
                        migradorSituacionClientes.MigrarObjetos();
                    }
                    catch (Exception ex)
                    {
                        EnviarEventoLog(ex.Message);
                    }
                    try
                    {
                        EnviarEventoLog(Properties.Resources.MigradorResiPlus_MigrandoLosTiposDeRelacionDeLosContactos);
                        if (!ConexionEstablecida)
                            Conectar();
                        PGLog.LogInfo("Migrando relaciones de contactos");
                        realizado &= migradorTipoRelacionContactos.MigrarObjetos();
                    }
                    catch (Exception ex)
                    {
                        EnviarEventoLog(ex.Message);
                    }
                    try
                    {
                        EnviarEventoLog(Properties.Resources.MigradorResiPlus_MigrandoContactos);
                        if (!ConexionEstablecida)
                            Conectar();
                        PGLog.LogInfo("Migrando contactos de clientes");
                        realizado &= migradorContactos.MigrarObjetos();
                    }
                    catch (Exception ex)
                    {
                        EnviarEventoLog(ex.Message);
                    }
                }
                else
                {
                    EnviarEventoLog("No se migrarán clientes porque no se ha podido validar la integridad de las zonas");
                    PGLog.LogInfo("No se migrarán clientes porque no se ha podido validar la integridad de las zonas");
                    realizado = false;
                }
            }
            else
            {
                EnviarEventoLog("El sistema está configurado para no migrar los clientes");
                realizado = false;
            }

            #endregion PASO 2: Migración del módulo del Cliente

            #region PASO 3: Migración del módulo del Trabajador

            // Worker groups exist only on the WS path. They are migrated when any one of the four
            // flags is set, because tasks and alarms also use them.
            if (migradorGruposTrabajadores != null)
            {
                if (Configuracion.MigrarGruposTrabajadores || Configuracion.ExportarTareas || Configuracion.ImportarTareas || Configuracion.ExportarAlarmas)
                {
                    try
                    {
                        EnviarEventoLog(Properties.Resources.Migrador_MigrandoGruposTrabajadores);
                        if (!ConexionEstablecida)
                            Conectar();
                        PGLog.LogInfo("Migrando grupos de trabajadores");
                        realizado &= migradorGruposTrabajadores.MigrarObjetos();
                    }
                    catch (Exception ex)
                    {
                        EnviarEventoLog(ex.Message);
                    }
                }
                else
                {
                    EnviarEventoLog("El sistema está configurado para no migrar los grupos de trabajadores");
                    realizado = false;
                }
            }

            // The workers-modified event is raised only after MigrarObjetos returns. When it
            // throws, the event is skipped and only the message is logged.
            if (Configuracion.MigrarTrabajadores)
            {
                try
                {
                    EnviarEventoLog(Properties.Resources.Migrador_MigrandoTrabajadores);
                    if (!ConexionEstablecida)
                        Conectar();
                    PGLog.LogInfo("Migrando trabajadores");
                    realizado &= migradorTrabajadores.MigrarObjetos();
                    PGFContenedorServidor.IContenedorServidor.EnviarEvento(ServicioMigracion, new PAEvento_TrabajadoresModificados());
                }
                catch (Exception ex)
                {
                    EnviarEventoLog(ex.Message);
                }
            }
            else
            {
                EnviarEventoLog("El sistema está configurado para no migrar los trabajadores");
                realizado = false;
            }

            #endregion PASO 3: Migración del módulo del Trabajador

            #region PASO 4: Migración de las tareas y planes del módulo del Trabajador de ResiPlus a Helpnex

            //Si el tipo de migracion es la tercera, exportamos las tareas
            if (Configuracion.Tipo == PAComun.Clases.ServicioMigracion.TipoMigracion.ResiPlusWS)
            {
                // Predefined types are migrated before action motives, inside the same try, so a
                // failure in MigrarTipos also skips the motives.
                if (Configuracion.ExportarTareas || Configuracion.ImportarTareas || Configuracion.ExportarAlarmas)
                {
                    try
                    {
                        if (!ConexionEstablecida)
                            Conectar();
                        EnviarEventoLog(Properties.Resources.Migrador_MigrandoMotivosAccion);
                        PGLog.LogInfo("Migrando motivos de acción");
                        MigradorTiposPredefinidosResiPlus migradorTiposPredefinidosResiPlus = new MigradorTiposPredefinidosResiPlus();
                        migradorTiposPredefinidosResiPlus.MigrarTipos();

                        realizado &= migradorMotivosAccion.MigrarObjetos();
                    }
                    catch (Exception ex)
                    {
                        EnviarEventoLog(ex.Message);
                    }
                }

                // Task export runs only on the initial migration, and only with ExportarTareas
                // set.
                if (Configuracion.ExportarTareas && MigracionInicial)
                {
                    try
                    {
                        if (!ConexionEstablecida)
                            Conectar();
                        EnviarEventoLog(Properties.Resources.Migrador_MigrandoTareas);
                        PGLog.LogInfo("Migrando tareas");
                        realizado &= migradorTareas.MigrarObjetos();
                    }
                    catch (Exception ex)
                    {
                        EnviarEventoLog(ex.Message);
                    }
                }
                else
                {
                    EnviarEventoLog("El sistema está configurado para no exportar las actividades");
                    realizado = false;
                }

                // Migration rows for tasks and plans whose destination ID is -1 are cleared first.
                // Tasks, plans and saved tasks then run in one try, so an exception in any of them
                // stops the ones after it.
                if (Configuracion.ImportarTareas)
                {
                    try
                    {
                        #region Eliminación de los registros de migración erróneos.

                        if (!ConexionEstablecida) Conectar();
                        PGLog.LogInfo("Eliminando motivos de migración erróneos");
                        EliminarRegistroMigracionErroneos();

                        #endregion Eliminación de los registros de migración erróneos.

                        EnviarEventoLog(Properties.Resources.Migrador_MigrandoTareasAQualeto);
                        PGLog.LogInfo("Migrando tareas a Helpnex");
                        realizado &= migradorTareasAHelpnex.MigrarObjetos();

                        EnviarEventoLog(Properties.Resources.Migrador_MigrandoPlanes);
                        PGLog.LogInfo("Migrando planes de tareas");
                        realizado &= migradorPlanes.MigrarObjetos();

                        EnviarEventoLog(Properties.Resources.Migrador_GuardandoTareas);
                        PGLog.LogInfo("Migrando tareas a Helpnex");
                        realizado &= migradorTareasGuardadas.MigrarObjetos();
                    }
                    catch (Exception ex)
                    {
                        EnviarEventoLog(ex.Message);
                    }
                }
                else
                {
                    EnviarEventoLog("El sistema está configurado para no sincronizar las Tareas planificadas");
                    realizado = false;
                }

                if (Configuracion.ExportarAlarmas && MigracionInicial)
                {
                    // Alarms are exported only when
                    // MigradorAlarmasResiPlusWS.IDControlPropioAlarmas has a value. Otherwise the
                    // step is only logged.
                    if (!MigradorResiPlusWS.MigradorAlarmasResiPlusWS.IDControlPropioAlarmas.HasValue)
                    {
                        EnviarEventoLog("No se exportarán las alarmas porque el control propio de ResiPlus no está correctamente configurado");
                        PGLog.LogInfo("No se exportarán las alarmas porque el control propio de ResiPlus no está correctamente configurado");
                    }
                    else
                    {
                        try
                        {
                            if (!ConexionEstablecida)
                                Conectar();
                            EnviarEventoLog("Migrando alarmas a RESIPLUS");
                            PGLog.LogInfo("Migrando alarmas a RESIPLUS");
                            migradorAlarmas.MigrarObjetos();
                        }
                        catch (Exception ex)
                        {
                            EnviarEventoLog(ex.Message);
                        }
                    }
                }
            }

            #endregion PASO 4: Migración de las tareas y planes del módulo del Trabajador de ResiPlus a Helpnex

            #region PASO 5: Eliminación de objetos

            #region Clientes que ya no existen

            // Client-side deletions require the same three conditions that let the client step run
            // with deletion on. Contacts, situations and clients each have their own try, so one
            // failure does not stop the rest.
            if (Configuracion.MigrarClientes && Configuracion.MigracionResiplusBDCorregida && Configuracion.EliminarCliente)
            {
                try
                {
                    EnviarEventoLog(Properties.Resources.MigradorResiPlus_EliminandoContactosQueYaNoExisten);
                    migradorContactos.EliminarObjetosDeHelpex();
                }
                catch (Exception ex)
                {
                    EnviarEventoLog(ex.Message);
                }
                try
                {
                    EnviarEventoLog(Properties.Resources.MigradorResiPlus_EliminandoLosCambiosDeSituacionDeLosClientes);
                    migradorSituacionClientes.EliminarObjetosDeHelpex();
                }
                catch (Exception ex)
                {
                    EnviarEventoLog(ex.Message);
                }
                try
                {
                    EnviarEventoLog(Properties.Resources.MigradorResiPlus_EliminandoClientesQueYaNoExisten);
                    migradorClientes.EliminarObjetosDeHelpex();
                }
                catch (Exception ex)
                {
                    EnviarEventoLog(ex.Message);
                }
            }

            #endregion Clientes que ya no existen

            #region Trabajadores que ya no existen

            // Workers that were not marked Migrado during this run are handled by
            // MigradorTrabajadoresResiPlus.EliminarObjeto.
            if (Configuracion.MigrarTrabajadores)
            {
                try
                {
                    EnviarEventoLog(Properties.Resources.Migrador_EliminandoTrabajadoresQueYaNoExisten);
                    migradorTrabajadores.EliminarObjetosDeHelpex();
                }
                catch (Exception ex)
                {
                    EnviarEventoLog(ex.Message);
                }
            }

            #endregion

            #region Habitaciones y terminales

            // Extensions are removed before rooms and beds. Each removal is gated by the same
            // setting that gated its migration: IDTipoTerminal for extensions and the
            // corrected-bed flag for rooms.
            if (Configuracion.MigrarZonas)
            {
                if (Configuracion.IDTipoTerminal != -1)
                {
                    try
                    {
                        EnviarEventoLog(Properties.Resources.MigradorResiPlus_EliminandoExtensionesQueYaNoExisten);
                        migradorExtensiones.EliminarObjetosDeHelpex();
                    }
                    catch (Exception ex)
                    {
                        EnviarEventoLog(ex.Message);
                    }
                }

                if (Configuracion.MigracionResiplusBDCorregida)
                {
                    try
                    {
                        EnviarEventoLog(Properties.Resources.MigradorResiPlus_EliminandoHabitacionesQueYaNoExisten);
                        migradorHabitaciones.EliminarObjetosDeHelpex();
                    }
                    catch (Exception ex)
                    {
                        EnviarEventoLog(ex.Message);
                    }
                }
            }

            #endregion Habitaciones y terminales

            #region Tareas, planes y motivos que ya no existen

            // WS only. Plans are finished when tasks are imported. Action motives and tasks go
            // through deletion when tasks are exported.
            if (migradorMotivosAccion != null)
            {
                if (Configuracion.ImportarTareas)
                {
                    try
                    {
                        EnviarEventoLog(Properties.Resources.Migrador_FinalizandoTareasPeriodicasQueYaNoExisten);
                        migradorPlanes.EliminarObjetosDeHelpex();
                    }
                    catch (Exception ex)
                    {
                        EnviarEventoLog(ex.Message);
                    }
                }

                if (Configuracion.ExportarTareas)
                {
                    try
                    {
                        EnviarEventoLog(Properties.Resources.Migrador_EliminandoMotivosAccionQueYaNoExisten);
                        migradorMotivosAccion.EliminarObjetosDeHelpex();

                        EnviarEventoLog(Properties.Resources.Migrador_EliminandoTareasQueYaNoExisten);
                        migradorTareas.EliminarObjetosDeHelpex();
                    }
                    catch (Exception ex)
                    {
                        EnviarEventoLog(ex.Message);
                    }
                }
            }

            #endregion Tareas, planes y motivos que ya no existen

            #endregion PASO 5: Eliminación de objetos

            #endregion MIGRACIÓN

            // After the steps, a map-change notification and a place-change event are sent through
            // the migration service's server.
            PAEvento_NotificacionCambio ev = new PAEvento_NotificacionCambio();
            ev.Tipo = PAEvento_NotificacionCambio.TipoNotificacion.EN_Mapa;
            ServicioMigracion.Servidor.EnviarEvento(ServicioMigracion, ev);
            ServicioMigracion.Servidor.EnviarEvento(ServicioMigracion, new PAComun.GestionPlazas.PGEvento_CambioPlaza());
        }

        /// <summary>
        /// Deletes the migration rows of both the task table and the plan table whose IDQualeto is
        /// -1. The deletions are queued with DeleteAllOnSubmit and written in a single
        /// SubmitChanges.
        /// </summary>
        public void EliminarRegistroMigracionErroneos()
        {
            _DC.MIG_Migracions.DeleteAllOnSubmit(_DC.MIG_Migracions.Where(m => (m.Tabla == ObjetoMigrableTareaQualeto.NombreTablaMigracion || m.Tabla == ObjetoMigrablePlan.NombreTablaMigracion) && m.IDQualeto == -1));
            _DC.SubmitChanges();
        }

        /// <summary>
        /// Client record adapter. It maps document types, and it maps bed assignments from source
        /// bed IDs to destination zones and plazas. When a source bed has no direct mapping, it
        /// falls back to choosing a bed within the same room.
        /// </summary>
        public class ObjetoMigrableClienteResiPlus : ObjetoMigrableCliente
        {
            /// <summary>
            /// Table name under which source document-type IDs are linked to PAC_TipoDocumentos
            /// rows in MIG_Migracions.
            /// </summary>
            public static string TablaMigracionTipoDocumento => "TipoDocumento";

            /// <summary>
            /// Source types 0 and 1 get a migration row pointing at -1 and return -1, so no
            /// document type is set. Types 2, 3 and 4 map to fixed resource texts, and any other ID
            /// maps to the "Otros" text; for example, 7 becomes Otros. The text is matched against
            /// existing types, and a new type is inserted only when none matches.
            /// </summary>
            private static int InsertarTipoDocumentoEnBD(int idResiPlus)
            {
                try
                {
                    string tipoDoc;
                    if (idResiPlus == 0 || idResiPlus == 1)
                    {
                        NuevoRegistroMigracion(-1, idResiPlus, TablaMigracionTipoDocumento);
                        return -1;
                    }

                    switch (idResiPlus)
                    {
                        case 2:
                            tipoDoc = Properties.Resources.MigradorResiPlus_CIF;
                            break;

                        case 3:
                            tipoDoc = Properties.Resources.MigradorResiPlus_IdExtranjero;
                            break;

                        case 4:
                            tipoDoc = Properties.Resources.MigradorResiPlus_Pasaporte;
                            break;

                        default:
                            tipoDoc = Properties.Resources.MigradorResiPlus_Otros;
                            break;
                    }

                    // The comparison upper-cases both sides, so matching ignores case. The
                    // immediate SubmitChanges after an insert assigns obj.ID before it is recorded
                    // in the migration row.
                    var obj = _DC.PAC_TipoDocumentos.FirstOrDefault(x => tipoDoc.ToUpper() == x.Texto.ToUpper());
                    if (obj == null)
                    {
                        obj = new PAC_TipoDocumento { Texto = tipoDoc };
                        _DC.PAC_TipoDocumentos.InsertOnSubmit(obj);
                        _DC.SubmitChanges();
                    }

                    NuevoRegistroMigracion(obj.ID, idResiPlus, TablaMigracionTipoDocumento);
                    return obj.ID;
                }
                catch (Exception ex)
                {
                    PGLog.LogInfo($"ERROR - InsertarTipoDocumentoEnBD...");
                    // The exception is re-thrown wrapped, keeping the original as the inner
                    // exception, after an info-level log line.
                    throw new Exception(ex.Message, ex);
                }
            }

            /// <summary>
            /// Looks up the source ID stored in the bed's migration row, using the destination zone
            /// ID, and treats values above 100000 as indefinite beds. For example, "100012" gives
            /// true and "57" gives false. A missing row makes int.Parse(null) throw, and the catch
            /// returns false; a non-numeric value does the same.
            /// </summary>
            private static bool EsCamaIndefinida(int idCama)
            {
                var oc = new ObjetoMigrableCama();
                int? resiPlusId;
                try
                {
                    resiPlusId = int.Parse(_DC.MIG_Migracions.FirstOrDefault(x => x.IDQualeto == idCama && x.Tabla == oc.TablaMigracion)?.Objeto);
                    return resiPlusId > 100000 ? true : false;
                }
                catch (Exception ex)
                {
                    PGLog.LogInfo($"ERROR - EsCamaIndefinida. Con cama con ID {idCama}.");
                    return false;
                }
            }

            /// <summary>
            /// Takes a source bed ID. Values below 100000 come back unchanged. Otherwise the first
            /// two digits are dropped to get the source room; for example, 1200345 gives "00345",
            /// which is 345. The room's type-2 child zones are then scanned. A free indefinite bed,
            /// or one already held by idPersona, is returned at once. Otherwise the last free bed
            /// seen is returned, or idCama when none was free.
            /// </summary>
            private static int BuscarCamaIndefinida(int idCama, int idPersona)
            {
                try
                {
                    if (idCama < 100000) return idCama;

                    ObjetoMigrableHabitacion omHabitacion = new ObjetoMigrableHabitacion();

                    int idResiplusCama = int.Parse(idCama.ToString().Substring(2));
                    int? idPadre = BuscarIDQualetoDesdeIDOrigen(idResiplusCama, omHabitacion.TablaMigracion);

                    // When the room has not been migrated, returning idCama unchanged tells
                    // Validar that no bed was found.
                    if (!idPadre.HasValue)
                        return idCama;

                    List<PLA_Zona> zonas = new List<PLA_Zona>();
                    zonas.AddRange(_DC.PLA_Zonas.Where(x => x.IDTipoZona == 2 && x.IDPadre == idPadre));

                    int? zonaLibre = null;

                    foreach (PLA_Zona zona in zonas)
                    {
                        try
                        {
                            var asignacion = zona.PLA_Plaza.AsignacionActual(_DC);
                            if (asignacion == null)
                            {
                                if (EsCamaIndefinida(zona.ID))
                                    return zona.ID;
                                // A free bed that is not indefinite is only remembered, so a free
                                // indefinite bed later in the list still wins over it.
                                zonaLibre = zona.ID;
                            }
                            else if (asignacion.IDCliente == idPersona)
                                return zona.ID;
                        }
                        catch (Exception ex)
                        {
                            PGLog.LogInfo($"ERROR - BuscarCamaIndefinida. Bucle foreach en cama {zona.Nombre}. Cama con ID {idCama} y persona con ID {idPersona}.");
                            throw new Exception(ex.Message, ex);
                        }
                    }
                    return zonaLibre.HasValue ? (int)zonaLibre : idCama;
                }
                catch (Exception ex)
                {
                    PGLog.LogInfo($"ERROR - BuscarCamaIndefinida. Para cama con ID {idCama} y persona ID {idPersona}.");
                    throw new Exception(ex.Message, ex);
                }
            }

            /// <summary>
            /// Same search as BuscarCamaIndefinida, but it starts from a destination zone ID. A bed
            /// that is not indefinite, or a zone that cannot be found, is returned unchanged.
            /// Otherwise the siblings under the same parent are scanned, and the zone itself is
            /// among them when it is of type 2.
            /// </summary>
            private static int BuscarCama(int idCama, int idPersona)
            {
                try
                {
                    if (!EsCamaIndefinida(idCama))
                        return idCama;

                    List<PLA_Zona> zonas = new List<PLA_Zona>();
                    int? zonaLibre = null;
                    PLA_Zona zona = _DC.PLA_Zonas.FirstOrDefault(x => x.ID == idCama);

                    if (zona == null)
                        return idCama;
                    else
                    {
                        // The cast throws when the zone has no parent. The outer catch logs and
                        // re-throws it.
                        int idPadre = (int)zona.IDPadre;
                        zonas.AddRange(_DC.PLA_Zonas.Where(x => x.IDTipoZona == 2 && x.IDPadre == idPadre));
                    }

                    foreach (PLA_Zona z in zonas)
                    {
                        try
                        {
                            var asignacion = z.PLA_Plaza.AsignacionActual(_DC);
                            if (asignacion == null)
                            {
                                if (EsCamaIndefinida(z.ID))
                                    return z.ID;
                                zonaLibre = z.ID;
                            }
                            else if (asignacion.IDCliente == idPersona)
                                return z.ID;
                        }
                        catch (Exception ex)
                        {
                            PGLog.LogInfo($"ERROR - BuscarCama. Bucle foreach en cama {z.Nombre}. Cama con ID {idCama} y persona con ID {idPersona}.");
                            throw new Exception(ex.Message, ex);
                        }
                    }
                    return zonaLibre.HasValue ? (int)zonaLibre : idCama;
                }
                catch (Exception ex)
                {
                    PGLog.LogInfo($"ERROR - BuscarCama. Para cama con ID {idCama} y persona ID {idPersona}.");
                    throw new Exception(ex.Message, ex);
                }
            }

            /// <summary>
            /// True when both zones share a parent, and also when the two IDs are equal. This query
            /// has no zone-type filter, unlike the bed searches. An unknown origin zone gives
            /// false.
            /// </summary>
            private static bool CamasEnLaMismaHabitacion(int idCamaOrigen, int idCamaDestino)
            {
                try
                {
                    PLA_Zona z = _DC.PLA_Zonas.FirstOrDefault(x => x.ID == idCamaOrigen);
                    if (z == null) return false;

                    int idPadre = (int)z.IDPadre;
                    return _DC.PLA_Zonas.Where(x => x.IDPadre == idPadre).Select(x => x.ID).Contains(idCamaDestino);
                }
                catch (Exception ex)
                {
                    PGLog.LogInfo($"ERROR - CamasEnLaMismaHabitacion. Para cama origen ID {idCamaOrigen} y cama destino ID {idCamaDestino}.");
                    throw new Exception(ex.Message, ex);
                }
            }

            /// <summary>
            /// Null stays null. A mapped type is marked Migrado and its destination ID returned. An
            /// unmapped one is created, or mapped to -1, by InsertarTipoDocumentoEnBD.
            /// </summary>
            public override int? BuscarTipoDocumento(int? idTipoDoc)
            {
                if (!idTipoDoc.HasValue)
                    return null;

                int? id = BuscarIDQualetoDesdeIDOrigen(idTipoDoc.Value, TablaMigracionTipoDocumento);
                if (!id.HasValue)
                    id = InsertarTipoDocumentoEnBD(idTipoDoc.Value);
                else
                    MarcarComoMigrado(id.Value, TablaMigracionTipoDocumento);

                return id;
            }

            /// <summary>
            /// destino is the existing destination person and origen the incoming record. Only the
            /// incoming record's first assignment is used, and its IDPlaza holds a destination zone
            /// ID, as set by Validar, until it is replaced by that zone's plaza ID. With no
            /// incoming assignment, the current one is closed today. A move between two indefinite
            /// beds of the same room is ignored.
            /// </summary>
            public override void ActualizarPlazaCliente(PAC_Persona destino, PAC_Persona origen)
            {
                try
                {
                    // Without zone migration the bed assignments are left untouched.
                    if (!MigrarZonas) return;

                    if (destino.CLI_Cliente != null)
                    {
                        var asig_destino = destino.CLI_Cliente.PlazaActual();

                        var asig_Origen = origen.CLI_Cliente.PLA_AsignacionPlazas.FirstOrDefault();

                        if (asig_Origen == null)
                        {
                            if (asig_destino == null) return;
                            // Only the date part of Now is stored, so the assignment ends today.
                            asig_destino.FechaFin = DateTime.Now.Date;
                        }
                        else
                        {
                            // The person's own destination ID is passed so that a bed the client
                            // already holds is chosen over a free one.
                            var idZonaOrigen = BuscarCama(asig_Origen.IDPlaza, destino.ID);
                            var zona = _DC.PLA_Zonas.FirstOrDefault(x => x.ID == idZonaOrigen);

                            // Por si la plaza a la que va el trabajador no estuviera migrada
                            if (zona == null || zona.PLA_Plaza == null) return;

                            asig_Origen.IDPlaza = (int)zona.IDPlaza;

                            if (asig_destino == null)
                                ObjetoMigrablePersona.AsignarPlaza(destino.CLI_Cliente, asig_Origen.IDPlaza, asig_Origen.Observaciones, asig_Origen.FechaInicio);
                            else
                            {
                                // The current zone is found through the plaza of the current
                                // assignment.
                                var zonaActual = _DC.PLA_Zonas.FirstOrDefault(x => x.IDPlaza == asig_destino.IDPlaza);
                                // Por si la plaza a la que va el trabajador no estuviera migrada
                                if (zonaActual == null || zonaActual.PLA_Plaza == null) return;

                                // A room change always moves the client. Within one room the move
                                // is made unless both the target bed and the current bed are
                                // indefinite.
                                if (!CamasEnLaMismaHabitacion(zona.ID, zonaActual.ID))
                                    CambiarPlazaCliente(asig_Origen, asig_destino);
                                else if (!EsCamaIndefinida(zona.ID) || !EsCamaIndefinida(zonaActual.ID))
                                    CambiarPlazaCliente(asig_Origen, asig_destino);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    PGLog.LogInfo($"ERROR - ActualizarPlazaCliente. Para persona origen {origen.NombreCompleto} y persona destino {destino.NombreCompleto}.");
                    throw new Exception(ex.Message, ex);
                }
            }

            /// <summary>
            /// Rewrites the incoming client's first assignment in place. A bed with a migration row
            /// gets its destination zone ID. Otherwise BuscarCamaIndefinida picks a bed in the
            /// room, using the client's destination ID, or 0 when the client is new. An unchanged
            /// result means no bed was found, and all assignments are cleared so the client
            /// migrates without one.
            /// </summary>
            protected override void Validar()
            {
                try
                {
                    if (((PAC_Persona)ObjetoAMigrar).CLI_Cliente != null)
                    {
                        var asig_CLI = ((PAC_Persona)ObjetoAMigrar).CLI_Cliente.PLA_AsignacionPlazas.FirstOrDefault();

                        if (asig_CLI != null)
                        {
                            ObjetoMigrableCama oc = new ObjetoMigrableCama();

                            int? idMigrado = BuscarIDQualetoDesdeIDOrigen(asig_CLI.IDPlaza, oc.TablaMigracion);
                            if (idMigrado.HasValue)
                                asig_CLI.IDPlaza = idMigrado.Value;
                            else
                            {
                                int? id = BuscarIDQualetoDesdeIDOrigen(IDObjetoAMigrar, TablaMigracion);
                                if (!id.HasValue)
                                    id = 0;
                                idMigrado = BuscarCamaIndefinida(asig_CLI.IDPlaza, (int)id);
                                if (idMigrado != asig_CLI.IDPlaza)
                                    asig_CLI.IDPlaza = (int)idMigrado;
                                else
                                    ((PAC_Persona)ObjetoAMigrar).CLI_Cliente.PLA_AsignacionPlazas.Clear();
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    PGLog.LogInfo($"ERROR - Validar. Para cliente con IDPersona {((PAC_Persona)ObjetoAMigrar).CLI_Cliente.IDPersona}.");
                    throw new Exception(ex.Message, ex);
                }
            }

            /// <summary>
            /// asig_RP is the incoming assignment and asig_HN the current destination one. On a
            /// different plaza, destination assignments starting on or after the incoming start are
            /// deleted, and the remaining one is closed the day before. For example, with an
            /// incoming start on day 10, one started day 12 is removed and one started day 1 ends
            /// day 9. A new assignment is then created. On the same plaza only the end date is
            /// copied.
            /// </summary>
            private void CambiarPlazaCliente(PLA_AsignacionPlaza asig_RP, PLA_AsignacionPlaza asig_HN)
            {
                try
                {
                    if (asig_RP.IDPlaza != asig_HN.IDPlaza)
                    {
                        CLI_Cliente cliente = asig_HN.CLI_Cliente;
                        // Each pass removes the current assignment from the client's collection
                        // and queues its deletion, then asks PlazaActual for the next one. `>
                        // start - 1 day` on dates means the same day or later.
                        while (asig_HN != null && asig_HN.FechaInicio.Date > asig_RP.FechaInicio.Date.AddDays(-1))
                        {
                            asig_HN.CLI_Cliente.PLA_AsignacionPlazas.Remove(asig_HN);
                            _DC.PLA_AsignacionPlazas.DeleteOnSubmit(asig_HN);
                            asig_HN = cliente.PlazaActual();
                        }
                        // Deletions are submitted before the surviving assignment's end date is
                        // changed and before the new one is added.
                        _DC.SubmitChanges();
                        if (asig_HN != null)
                        {
                            asig_HN.FechaFin = asig_RP.FechaInicio.Date.AddDays(-1);
                            _DC.SubmitChanges();
                        }
                        ObjetoMigrablePersona.AsignarPlaza(cliente, asig_RP.IDPlaza, asig_RP.Observaciones, asig_RP.FechaInicio);
                    }
                    else
                    {
                        // The incoming end date is copied with its time dropped; a null end date
                        // stays null.
                        asig_HN.FechaFin = asig_RP.FechaFin;
                        if (asig_HN.FechaFin.HasValue)
                            asig_HN.FechaFin = asig_HN.FechaFin.Value.Date;
                    }
                }
                catch (Exception ex)
                {
                    PGLog.LogInfo($"ERROR - CambiarPlazaCliente. Plaza recibida de ResiPlus {asig_RP.ID} - (IDCliente {(asig_RP.IDCliente.HasValue ? asig_RP.IDCliente.ToString() : "IDCLiente NULO")}). " +
                                  $"Plaza actual de Helpnex {asig_HN.ID} - (IDCliente {(asig_HN.IDCliente.HasValue ? asig_HN.IDCliente.ToString() : "IDCLiente NULO")})");
                    throw new Exception(ex.Message, ex);
                }
            }
        }

        /// <summary>
        /// Contact adapter. It splits names that lack surnames, and it keeps the contact linked to
        /// its resident with the mapped relation type.
        /// </summary>
        public class ObjetoMigrableContactoResiPlus : ObjetoMigrableContacto
        {
            /// <summary>
            /// Returns null when the person with this ID no longer exists. Otherwise it applies the
            /// base update and then creates or refreshes the resident–contact link. IdRelacion is
            /// used here as a destination ID, because GuardarComoObjetoDestino converts it from the
            /// source ID.
            /// </summary>
            public override int? ActualizarObjetoEnDestino(int id)
            {
                PAC_Persona pXML = (PAC_Persona)ObjetoAMigrar;
                PAC_Persona pDB = _DC.PAC_Personas.FirstOrDefault(x => x.ID == id);
                if (pDB != null)
                {
                    base.ActualizarObjetoEnDestino(id);

                    CLI_Cliente_Contacto cliente_contacto = _DC.CLI_Cliente_Contactos.FirstOrDefault(x => x.IDPersona == id && x.IDCliente == IdResidente);
                    if (cliente_contacto == null)
                        CrearRelacionClienteContacto(pXML.ID, id, IdRelacion, pXML.Observaciones);
                    else
                    {
                        cliente_contacto.Observaciones = pXML.Observaciones;
                        cliente_contacto.CLI_TipoRelacionContacto = _DC.CLI_TipoRelacionContactos.FirstOrDefault(x => x.ID == IdRelacion);
                    }

                    CrearAgendaClienteContacto(IdResidente, pDB);
                    _DC.SubmitChanges();

                    return id;
                }
                return null;
            }

            /// <summary>
            /// When Apellido1 is empty, Nombre is split on single spaces. One word keeps the whole
            /// name and sets Apellido1 to a single space. Otherwise the first word is the name, the
            /// second is Apellido1 and any remaining words, joined by spaces, form Apellido2; for
            /// example, "A B C D" gives "A", "B" and "C D".
            /// </summary>
            protected override void GuardarComoObjetoDestino()
            {
                ObjetoDestino = new PAC_Persona();
                PAC_Persona pDestino = (PAC_Persona)ObjetoDestino;
                PAC_Persona pOrigen = (PAC_Persona)ObjetoAMigrar;

                pDestino.ID = pOrigen.ID;
                pDestino.Observaciones = pOrigen.Observaciones;
                pDestino.TelefonoFijo = pOrigen.TelefonoFijo;
                pDestino.TelefonoAdicional = pOrigen.TelefonoAdicional;
                pDestino.TelefonoMovil = pOrigen.TelefonoMovil;
                pDestino.Email = pOrigen.Email;
                if (String.IsNullOrEmpty(pOrigen.Apellido1))
                {
                    List<string> nombre = pOrigen.Nombre.Split(' ').ToList();

                    if (nombre.Count == 1)
                    {
                        pDestino.Nombre = pOrigen.Nombre;
                        pDestino.Apellido1 = " ";
                    }
                    else
                    {
                        pDestino.Nombre = nombre[0];
                        pDestino.Apellido1 = nombre[1];

                        if (nombre.Count > 2)
                        {
                            StringBuilder stb = new StringBuilder("");
                            for (int i = 2; i < nombre.Count; i++)
                            { stb.Append(nombre[i] + " "); }
                            pDestino.Apellido2 = stb.ToString().Trim();
                        }
                    }
                }
                else
                {
                    pDestino.Nombre = pOrigen.Nombre;
                    pDestino.Apellido1 = pOrigen.Apellido1;
                    pDestino.Apellido2 = pOrigen.Apellido2;
                }

                // The document type is set to -1 and the document text is copied only when it is
                // non-empty.
                pDestino.IDTipoDocumento = -1;
                if (!String.IsNullOrEmpty(pOrigen.Documento))
                {
                    pDestino.Documento = pOrigen.Documento;
                }

                if (pOrigen.PAC_Direccion != null)
                    pDestino.PAC_Direccion = pOrigen.PAC_Direccion;

                ObjetoMigrableTipoRelacionContacto objTipoRelacionContacto = new ObjetoMigrableTipoRelacionContacto();
                // The cast throws when the relation type has no migration row, which is why
                // relation types are migrated before contacts.
                IdRelacion = (int)BuscarIDQualetoDesdeIDOrigen(IdRelacion, objTipoRelacionContacto.TablaMigracion);
            }

            /// <summary>
            /// An unmapped contact returns null without any name search. A mapped contact whose
            /// person was deleted loses its stale migration row and is then matched by full name,
            /// ignoring case, against the incoming Nombre. A match is marked Migrado under this
            /// table.
            /// </summary>
            public override int? ExisteEnDestino
            {
                get
                {
                    var id = BuscarIDQualetoDesdeIDOrigen(IDObjetoAMigrar, TablaMigracion);
                    if (!id.HasValue)
                        return null;

                    if (_DC.PAC_Personas.FirstOrDefault(x => x.ID == id) != null)
                    {
                        // Marking as migrated keeps this contact out of IDQualetoAEliminar in the
                        // deletion pass.
                        MarcarComoMigrado(id.Value, TablaMigracion);
                        return id;
                    }

                    EliminarRegistroMigracion(IDObjetoAMigrar, TablaMigracion);
                    PAC_Persona p = _DC.PAC_Personas.FirstOrDefault(x => x.NombreCompleto.ToUpper() == ((PAC_Persona)ObjetoAMigrar).Nombre.ToUpper());
                    if (p != null)
                    {
                        MarcarComoMigrado(p.ID, TablaMigracion);
                        return p.ID;
                    }
                    return null;
                }
            }
        }

        /// <summary>
        /// Situation-motive adapter. Two tables are in play: TablaMigracion maps source
        /// situation-type IDs to CLI_TipoSituacionCliente rows, and TablaMigracionTipoMotivo maps
        /// source motive IDs to CLI_TipoMotivoSituacionCliente rows.
        /// </summary>
        public class ObjetoMigrableTipoMotivoSituacionClienteResiPlus : ObjetoMigrableTipoMotivoSituacionCliente
        {
            /// <summary>
            /// The migration key is the incoming motive's own ID.
            /// </summary>
            public override object IDObjetoAMigrar => ((CLI_TipoMotivoSituacionCliente)ObjetoAMigrar).ID;

            /// <summary>
            /// Always inserts a new situation type, named from fixed resource texts for source IDs
            /// 1 to 6 and "Desconocido" for any other. The insert is submitted at once so that
            /// nuevo.ID exists when the migration row is written. It is also called by
            /// ObjetoMigrableSituacionClienteResiPlus.Validar for unmapped types.
            /// </summary>
            public int CrearTipoSituacionCliente(int idResiPlus)
            {
                CLI_TipoSituacionCliente nuevo = new CLI_TipoSituacionCliente();
                switch (idResiPlus)
                {
                    case 1:
                        nuevo.Nombre = Properties.Resources.MigradorResiPlus_BajaVoluntaria;
                        break;

                    case 2:
                        nuevo.Nombre = Properties.Resources.MigradorResiPlus_Expulsado;
                        break;

                    case 3:
                        nuevo.Nombre = Properties.Resources.MigradorResiPlus_Fallecimiento;
                        break;

                    case 4:
                        nuevo.Nombre = Properties.Resources.MigradorResiPlus_Hospital;
                        break;

                    case 5:
                        nuevo.Nombre = Properties.Resources.MigradorResiPlus_Residencia;
                        break;

                    case 6:
                        nuevo.Nombre = Properties.Resources.MigradorResiPlus_Ausente;
                        break;

                    default:
                        nuevo.Nombre = Properties.Resources.MigradorResiPlus_Desconocido;
                        break;
                }
                _DC.CLI_TipoSituacionClientes.InsertOnSubmit(nuevo);
                _DC.SubmitChanges();
                NuevoRegistroMigracion(nuevo.ID, idResiPlus, TablaMigracion);
                return nuevo.ID;
            }

            /// <summary>
            /// Makes sure the source situation type has a destination row: it creates one when
            /// unmapped, or marks the existing mapping as Migrado.
            /// </summary>
            protected override void Validar()
            {
                var id = BuscarIDQualetoDesdeIDOrigen(IdTipoSituacionCliente, TablaMigracion);
                if (!id.HasValue)
                    id = CrearTipoSituacionCliente(IdTipoSituacionCliente);
                else
                    MarcarComoMigrado(id.Value, TablaMigracion);
            }

            /// <summary>
            /// The destination copy keeps the source ID and name. IdTipoSituacionCliente is then
            /// swapped for its destination ID. The cast needs the mapping that Validar creates.
            /// </summary>
            protected override void GuardarComoObjetoDestino()
            {
                ObjetoDestino = new CLI_TipoMotivoSituacionCliente();
                ((CLI_TipoMotivoSituacionCliente)ObjetoDestino).ID = (int)IDObjetoAMigrar;
                ((CLI_TipoMotivoSituacionCliente)ObjetoDestino).Nombre = ((CLI_TipoMotivoSituacionCliente)ObjetoAMigrar).Nombre;
                IdTipoSituacionCliente = (int)BuscarIDQualetoDesdeIDOrigen(IdTipoSituacionCliente, TablaMigracion);
            }

            /// <summary>
            /// Reads ObjetoDestino, so GuardarComoObjetoDestino must have built it first. A mapped
            /// motive is marked Migrado by its source ID. Otherwise a motive with exactly the same
            /// name is reused, and a new mapping row is written for it.
            /// </summary>
            public override int? ExisteEnDestino
            {
                get
                {
                    var idHN = BuscarIDQualetoDesdeIDOrigen(((CLI_TipoMotivoSituacionCliente)ObjetoDestino).ID, ObjetoMigrableTipoMotivoSituacionCliente
                        .TablaMigracionTipoMotivo);
                    if (idHN.HasValue)
                    {
                        MarcarComoMigradoIDOrigen(((CLI_TipoMotivoSituacionCliente)ObjetoDestino).ID, ObjetoMigrableTipoMotivoSituacionCliente
                            .TablaMigracionTipoMotivo);
                        return idHN;
                    }

                    CLI_TipoMotivoSituacionCliente p = _DC.CLI_TipoMotivoSituacionClientes.FirstOrDefault(x => x.Nombre == ((CLI_TipoMotivoSituacionCliente)ObjetoDestino).Nombre);
                    if (p != null)
                    {
                        NuevoRegistroMigracion(p.ID, ((CLI_TipoMotivoSituacionCliente)ObjetoDestino).ID, ObjetoMigrableTipoMotivoSituacionCliente
                            .TablaMigracionTipoMotivo);
                        return p.ID;
                    }

                    return null;
                }
            }

            /// <summary>
            /// Records the new destination motive under the motive table, not under TablaMigracion.
            /// </summary>
            public override int InsertarObjetoEnDestino()
            {
                int id = NuevoObjetoEnDestino();
                NuevoRegistroMigracion(id, IDObjetoAMigrar, ObjetoMigrableTipoMotivoSituacionCliente.TablaMigracionTipoMotivo);
                return id;
            }

            /// <summary>
            /// If the destination motive still has the incoming name, it is updated and its link to
            /// this situation type is ensured. If the name differs, this source's mapping and link
            /// are removed, and the motive is deleted when it had only this one mapping. For
            /// example, with two mappings it is kept. A motive carrying the new name is then
            /// reused, or a new one inserted.
            /// </summary>
            public override int? ActualizarObjetoEnDestino(int id)
            {
                CLI_TipoMotivoSituacionCliente tipoMotivoOrigen = (CLI_TipoMotivoSituacionCliente)ObjetoAMigrar;
                if (_DC.CLI_TipoMotivoSituacionClientes.FirstOrDefault(x => x.ID == id).Nombre == tipoMotivoOrigen.Nombre)
                {
                    ModificarObjetoEnDestino(id);
                    if (_DC.CLI_Motivo_SituacionClientes.FirstOrDefault(x => x.IDTipoMotivoSituacionCliente == id && x.IDTipoSituacionCliente == IdTipoSituacionCliente) == null)
                        CrearMotivoSituacionCliente(_DC.CLI_TipoMotivoSituacionClientes.FirstOrDefault(x => x.ID == id));
                    _DC.SubmitChanges();
                    return id;
                }
                else
                {
                    int iCount = _DC.MIG_Migracions.Count(x => x.IDQualeto == id && x.Tabla == ObjetoMigrableTipoMotivoSituacionCliente.TablaMigracionTipoMotivo);
                    if (iCount > 0)
                    {
                        CLI_Motivo_SituacionCliente msc = _DC.CLI_Motivo_SituacionClientes.FirstOrDefault(x => x.IDTipoMotivoSituacionCliente == id && x.IDTipoSituacionCliente == IdTipoSituacionCliente);
                        if (msc != null)
                        {
                            _DC.CLI_Motivo_SituacionClientes.DeleteOnSubmit(msc);
                        }

                        EliminarRegistroMigracion(tipoMotivoOrigen.ID, ObjetoMigrableTipoMotivoSituacionCliente.TablaMigracionTipoMotivo);

                        if (iCount == 1)
                        {
                            CLI_TipoMotivoSituacionCliente tipoMotivoSituacionClienteEliminar =
                                _DC.CLI_TipoMotivoSituacionClientes.FirstOrDefault(x => x.ID == id);
                            _DC.CLI_TipoMotivoSituacionClientes.DeleteOnSubmit(tipoMotivoSituacionClienteEliminar);
                        }

                        _DC.SubmitChanges();
                    }

                    CLI_TipoMotivoSituacionCliente motivoAsignado = _DC.CLI_TipoMotivoSituacionClientes.FirstOrDefault(x => x.Nombre == tipoMotivoOrigen.Nombre);

                    if (motivoAsignado != null)
                    {
                        CrearMotivoSituacionCliente(motivoAsignado);
                        _DC.SubmitChanges();
                        return motivoAsignado.ID;
                    }
                    return InsertarObjetoEnDestino();
                }
            }
        }

        /// <summary>
        /// Situation-change adapter. It replaces the source IDs on the incoming record with
        /// destination IDs before saving.
        /// </summary>
        public class ObjetoMigrableSituacionClienteResiPlus : ObjetoMigrableSituacionCliente
        {
            /// <summary>
            /// The client must already be migrated or this throws. A missing situation type is
            /// created on the fly. The motive is looked up only when present and not -999, and
            /// stays null when it has no mapping. All three IDs are written back onto the source
            /// object.
            /// </summary>
            protected override void Validar()
            {
                var objOrigen = (CLI_SituacionCliente)ObjetoAMigrar;

                ObjetoMigrableCliente omCliente = new ObjetoMigrableCliente();
                ObjetoMigrableTipoMotivoSituacionClienteResiPlus ommsc = new ObjetoMigrableTipoMotivoSituacionClienteResiPlus();
                int? idCliente = BuscarIDQualetoDesdeIDOrigen(objOrigen.IDCliente, omCliente.TablaMigracion);
                if (!idCliente.HasValue)
                    throw new Exception(Properties.Resources.MigradorResiPlus_NoSePuedeMigrarLaSituacionDelClientePorqueElCl_Etc);

                int? idTipoSituacionCliente = BuscarIDQualetoDesdeIDOrigen(objOrigen.IDTipoSituacionCliente, ommsc.TablaMigracion);
                if (!idTipoSituacionCliente.HasValue)
                {
                    idTipoSituacionCliente = ommsc.CrearTipoSituacionCliente(objOrigen.IDTipoSituacionCliente);
                }

                int? idTipoMotivoSituacionCliente = null;
                if (objOrigen.IDTipoMotivoSituacionCliente.HasValue && objOrigen.IDTipoMotivoSituacionCliente != -999)
                    idTipoMotivoSituacionCliente = BuscarIDQualetoDesdeIDOrigen(objOrigen.IDTipoMotivoSituacionCliente.Value, ObjetoMigrableTipoMotivoSituacionCliente.TablaMigracionTipoMotivo);

                objOrigen.IDCliente = idCliente.Value;
                objOrigen.IDTipoSituacionCliente = idTipoSituacionCliente.Value;
                objOrigen.IDTipoMotivoSituacionCliente = idTipoMotivoSituacionCliente;
            }
        }

        /// <summary>
        /// Room and bed migrator base. Migrar sets IDZonaCama and IDZonaHabitacion from the
        /// configuration only when zones are migrated.
        /// </summary>
        public abstract class MigradorHabitacionesResiPlus : MigradorObjetosMigrables
        {
            public int IDZonaCama { get; set; }

            public int IDZonaHabitacion { get; set; }

            /// <summary>
            /// These flags are read by MigradorObjetosMigrables to tell the kind of entity apart.
            /// </summary>
            protected override bool EsMigradorClientes => false;

            protected override bool EsMigradorTrabajadores => false;

            protected override bool EsMigradorPlanes => false;

            /// <summary>
            /// These are migration-table row IDs, not Helpnex IDs. EliminarObjeto turns each one
            /// into a zone through BuscarIDQualetoPorIDMigracion.
            /// </summary>
            protected override List<int> IDQualetoAEliminar
            {
                get
                {
                    List<int> lstIDHelpnex = new List<int>();

                    ObjetoMigrableHabitacion omHabitacion = new ObjetoMigrableHabitacion();
                    // Rooms and beds not marked Migrado in this run go into one list, rooms first.
                    lstIDHelpnex.AddRange(_DC.MIG_Migracions.Where(x => !x.Migrado && x.Tabla == omHabitacion.TablaMigracion).Select(x => x.ID));

                    ObjetoMigrableCama omCama = new ObjetoMigrableCama();
                    lstIDHelpnex.AddRange(_DC.MIG_Migracions.Where(x => !x.Migrado && x.Tabla == omCama.TablaMigracion).Select(x => x.ID));

                    return lstIDHelpnex;
                }
            }

            /// <summary>
            /// Resolves the migration row to a zone and removes it through EliminarDeBD, discarding
            /// the resource list it returns. Each zone is submitted on its own, so a failure leaves
            /// earlier removals in place.
            /// </summary>
            protected override void EliminarObjeto(int id)
            {
                int? idZona = BuscarIDQualetoPorIDMigracion(id);
                if (idZona.HasValue)
                {
                    PLA_Zona zona = _DC.PLA_Zonas.FirstOrDefault(x => x.ID == idZona.Value);
                    if (zona != null)
                    {
                        zona.EliminarDeBD(_DC, false, out List<REC_Recurso> _);
                        _DC.SubmitChanges();
                    }
                }
            }
        }

        /// <summary>
        /// Extension migrator base. Its deletion targets terminal migration rows left unmarked.
        /// </summary>
        public abstract class MigradorExtensionesResiPlus : MigradorObjetosMigrables
        {
            protected override bool EsMigradorClientes => false;

            protected override bool EsMigradorTrabajadores => false;

            protected override bool EsMigradorPlanes => false;

            protected override List<int> IDQualetoAEliminar
            {
                get
                {
                    List<int> lstIDHelpnex = new List<int>();

                    ObjetoMigrableTerminal omTerminal = new ObjetoMigrableTerminal();
                    lstIDHelpnex.AddRange(_DC.MIG_Migracions.Where(x => !x.Migrado && x.Tabla == omTerminal.TablaMigracion).Select(x => x.ID));

                    return lstIDHelpnex;
                }
            }

            /// <summary>
            /// Resolves the row to a REC_Recurso and removes it with EliminarDeBD, submitting per
            /// resource.
            /// </summary>
            protected override void EliminarObjeto(int id)
            {
                int? idTerminal = BuscarIDQualetoPorIDMigracion(id);
                if (idTerminal.HasValue)
                {
                    REC_Recurso rec = _DC.REC_Recursos.FirstOrDefault(x => x.ID == idTerminal.Value);
                    if (rec != null)
                    {
                        rec.EliminarDeBD(_DC);
                        _DC.SubmitChanges();
                    }
                }
            }
        }

        /// <summary>
        /// Client migrator base. Deleting here means deactivating: EliminarObjeto sets Activo to
        /// false and keeps the person row.
        /// </summary>
        public abstract class MigradorClientesResiPlus : MigradorObjetosMigrables
        {
            protected override bool EsMigradorClientes => true;

            protected override bool EsMigradorTrabajadores => false;

            protected override bool EsMigradorPlanes => false;

            protected override bool EliminarClientes => true;

            protected override List<int> IDQualetoAEliminar
            {
                get
                {
                    List<int> lstIDHelpnex = new List<int>();

                    ObjetoMigrableCliente omCliente = new ObjetoMigrableCliente();
                    lstIDHelpnex.AddRange(_DC.MIG_Migracions.Where(x => !x.Migrado && x.Tabla == omCliente.TablaMigracion).Select(x => x.ID));

                    return lstIDHelpnex;
                }
            }

            protected override void EliminarObjeto(int id)
            {
                int? idP = BuscarIDQualetoPorIDMigracion(id);
                if (idP.HasValue)
                {
                    PAC_Persona p = _DC.PAC_Personas.FirstOrDefault(x => x.ID == idP);
                    if (p != null)
                    {
                        p.Activo = false;
                        _DC.SubmitChanges();
                    }
                }
            }
        }

        /// <summary>
        /// Situation motives are never removed by this base: the list is empty and EliminarObjeto
        /// does nothing.
        /// </summary>
        public abstract class MigradorMotivosSituacionClientesResiPlus : MigradorObjetosMigrables
        {
            protected override bool EsMigradorClientes => false;

            protected override bool EsMigradorTrabajadores => false;

            protected override bool EsMigradorPlanes => false;

            protected override void EliminarObjeto(int id)
            {
            }

            protected override List<int> IDQualetoAEliminar
            {
                get
                {
                    return new List<int>();
                }
            }
        }

        /// <summary>
        /// Situation-change migrator base. Unmarked situation rows are removed from the
        /// destination.
        /// </summary>
        public abstract class MigradorSituacionClientesResiPlus : MigradorObjetosMigrables
        {
            protected override bool EsMigradorClientes => true;

            protected override bool EsMigradorTrabajadores => false;

            protected override bool EsMigradorPlanes => false;

            protected override List<int> IDQualetoAEliminar
            {
                get
                {
                    List<int> lstIDHelpnex = new List<int>();

                    // Uses the TablaMigracion of the ResiPlus situation adapter, so the table
                    // matches the one written during migration.
                    ObjetoMigrableSituacionClienteResiPlus omSituacionCliente = new ObjetoMigrableSituacionClienteResiPlus();
                    lstIDHelpnex.AddRange(_DC.MIG_Migracions.Where(x => !x.Migrado && x.Tabla == omSituacionCliente.TablaMigracion).Select(x => x.ID));

                    return lstIDHelpnex;
                }
            }

            /// <summary>
            /// Resolves the migration row and removes the situation with EliminarDeBD when it
            /// exists.
            /// </summary>
            protected override void EliminarObjeto(int id)
            {
                int? idH = BuscarIDQualetoPorIDMigracion(id);
                CLI_SituacionCliente sitC = _DC.CLI_SituacionClientes.FirstOrDefault(x => x.ID == idH);
                if (sitC != null)
                {
                    sitC.EliminarDeBD(_DC);
                    _DC.SubmitChanges();
                }
            }
        }

        /// <summary>
        /// Worker migrator base. Workers missing from the source are deactivated, not deleted.
        /// </summary>
        public abstract class MigradorTrabajadoresResiPlus : MigradorObjetosMigrables
        {
            protected override bool EsMigradorClientes => false;

            protected override bool EsMigradorTrabajadores => true;

            protected override bool EsMigradorPlanes => false;

            protected override bool EliminarTrabajadores => true;

            protected override void EliminarObjeto(int id)
            {
                int? idP = BuscarIDQualetoPorIDMigracion(id);
                if (idP.HasValue)
                {
                    PAC_Persona p = _DC.PAC_Personas.FirstOrDefault(x => x.ID == idP);
                    if (p != null)
                    {
                        p.Activo = false;
                        _DC.SubmitChanges();
                    }
                }
            }

            protected override List<int> IDQualetoAEliminar
            {
                get
                {
                    List<int> lstIDHelpnex = new List<int>();

                    ObjetoMigrableTrabajador omTrabajador = new ObjetoMigrableTrabajador();
                    lstIDHelpnex.AddRange(_DC.MIG_Migracions.Where(x => !x.Migrado && x.Tabla == omTrabajador.TablaMigracion).Select(x => x.ID));

                    return lstIDHelpnex;
                }
            }
        }

        /// <summary>
        /// Relation types have nothing to delete: the list is empty and EliminarObjeto does
        /// nothing.
        /// </summary>
        public abstract class MigradorTipoRelacionContactosResiPlus : MigradorObjetosMigrables
        {
            protected override bool EsMigradorClientes => false;

            protected override bool EsMigradorTrabajadores => false;

            protected override bool EsMigradorPlanes => false;

            protected override void EliminarObjeto(int id)
            {
            }

            protected override List<int> IDQualetoAEliminar
            {
                get
                {
                    return new List<int>();
                }
            }
        }

        /// <summary>
        /// Contact migrator base. Contacts missing from the source are deactivated through Activo.
        /// </summary>
        public abstract class MigradorContactosResiPlus : MigradorObjetosMigrables
        {
            protected override bool EsMigradorClientes => true;

            protected override bool EsMigradorTrabajadores => false;

            protected override bool EsMigradorPlanes => false;

            protected override void EliminarObjeto(int id)
            {
                int? idH = BuscarIDQualetoPorIDMigracion(id);
                PAC_Persona p = _DC.PAC_Personas.FirstOrDefault(x => x.ID == idH);
                if (p != null)
                {
                    p.Activo = false;
                    _DC.SubmitChanges();
                }
            }

            protected override List<int> IDQualetoAEliminar
            {
                get
                {
                    List<int> lstIDHelpnex = new List<int>();

                    ObjetoMigrableContacto omContacto = new ObjetoMigrableContacto();
                    lstIDHelpnex.AddRange(_DC.MIG_Migracions.Where(x => !x.Migrado && x.Tabla == omContacto.TablaMigracion).Select(x => x.ID));

                    return lstIDHelpnex;
                }
            }
        }

        /// <summary>
        /// Action-motive base. No rows are listed for deletion and EliminarObjeto does nothing.
        /// </summary>
        public abstract class MigradorMotivosAccionResiPlus : MigradorObjetosMigrables
        {
            protected override bool EsMigradorClientes => false;

            protected override bool EsMigradorTrabajadores => false;

            protected override bool EsMigradorPlanes => false;

            protected override void EliminarObjeto(int id)
            {
            }

            protected override List<int> IDQualetoAEliminar
            {
                get
                {
                    return new List<int>();
                }
            }
        }

        /// <summary>
        /// Task-export base. No rows are listed for deletion and EliminarObjeto does nothing.
        /// </summary>
        public abstract class MigradorTareasResiPlus : MigradorObjetosMigrables
        {
            protected override bool EsMigradorClientes => false;

            protected override bool EsMigradorTrabajadores => false;
            protected override bool EsMigradorPlanes => false;

            protected override void EliminarObjeto(int id)
            {
            }

            protected override List<int> IDQualetoAEliminar
            {
                get
                {
                    return new List<int>();
                }
            }
        }

        /// <summary>
        /// Task-import base. No rows are listed for deletion and EliminarObjeto does nothing.
        /// </summary>
        public abstract class MigradorTareasAHelpnexResiPlus : MigradorObjetosMigrables
        {
            protected override bool EsMigradorClientes => false;

            protected override bool EsMigradorTrabajadores => false;

            protected override bool EsMigradorPlanes => false;

            protected override void EliminarObjeto(int id)
            {
            }

            protected override List<int> IDQualetoAEliminar
            {
                get
                {
                    return new List<int>();
                }
            }
        }

        /// <summary>
        /// Plan migrator base. Plans missing from the source are not deleted. Each resolved ID is
        /// sent as a SAEvento_FinalizarAviso through the migration service's server.
        /// </summary>
        public abstract class MigradorPlanesResiPlus : MigradorObjetosMigrables
        {
            protected override bool EsMigradorClientes => false;

            protected override bool EsMigradorTrabajadores => false;

            protected override bool EsMigradorPlanes => true;

            protected override void EliminarObjeto(int id)
            {
                int? idAviso = BuscarIDQualetoPorIDMigracion(id);
                if (idAviso.HasValue)
                {
                    PAComun.SistemaAvisos.SAEvento_FinalizarAviso ev = new PAComun.SistemaAvisos.SAEvento_FinalizarAviso();
                    ev.IDAviso = (int)idAviso;
                    ServicioMigracion.Servidor.EnviarEvento(ServicioMigracion, ev);
                }
            }

            protected override List<int> IDQualetoAEliminar
            {
                get
                {
                    List<int> lstIDHelpnex = new List<int>();

                    ObjetoMigrablePlan omPlan = new ObjetoMigrablePlan();
                    lstIDHelpnex.AddRange(_DC.MIG_Migracions.Where(x => !x.Migrado && x.Tabla == omPlan.TablaMigracion).Select(x => x.ID));

                    return lstIDHelpnex;
                }
            }
        }

        /// <summary>
        /// Saved-task base. No rows are listed for deletion and EliminarObjeto does nothing.
        /// </summary>
        public abstract class MigradorTareasGuardadasResiPlus : MigradorObjetosMigrables
        {
            protected override bool EsMigradorClientes => false;

            protected override bool EsMigradorTrabajadores => false;

            protected override bool EsMigradorPlanes => false;

            protected override void EliminarObjeto(int id)
            {
            }

            protected override List<int> IDQualetoAEliminar
            {
                get
                {
                    return new List<int>();
                }
            }
        }

        /// <summary>
        /// Worker-group base. No rows are listed for deletion and EliminarObjeto does nothing.
        /// </summary>
        public abstract class MigradorGruposTrabajadoresResiPlus : MigradorObjetosMigrables
        {
            protected override bool EsMigradorClientes => false;

            protected override bool EsMigradorTrabajadores => false;
            protected override bool EsMigradorPlanes => false;

            protected override void EliminarObjeto(int id)
            {
            }

            protected override List<int> IDQualetoAEliminar
            {
                get
                {
                    return new List<int>();
                }
            }
        }

        /// <summary>
        /// Alarm base. No rows are listed for deletion and EliminarObjeto does nothing.
        /// </summary>
        public abstract class MigradorAlarmasResiPlus : MigradorObjetosMigrables
        {
            protected override bool EsMigradorClientes => false;

            protected override bool EsMigradorTrabajadores => false;
            protected override bool EsMigradorPlanes => false;

            protected override void EliminarObjeto(int id)
            {
            }

            protected override List<int> IDQualetoAEliminar
            {
                get
                {
                    return new List<int>();
                }
            }
        }
    }
}
