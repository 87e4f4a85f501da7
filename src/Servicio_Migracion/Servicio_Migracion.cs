/*
 * Runs a scheduled data migration through a Migrador and forwards finished alerts and tasks to it
 * for export. OnIniciar computes the first due time, builds the Migrador from the configured type
 * and routes its log messages to the service window. Each 10-second timer event starts
 * RealizarMigracion once the due time has passed and the static TareasCuidadosMigradas collection
 * is empty. A launch event for this service's id starts it on demand. RealizarMigracion connects,
 * migrates, disconnects and sets the next due time, checking the shutdown flag between steps.
 * Alert events update identifiers or export finished work through the same Migrador.
 */
using PAComun.GestionPlazas;
using PAComun.Clases.ServicioMigracion;
using PAComun.SistemaAvisos;
using PGNucleo;
using PGNucleo.Clases.Patrones;
using static Servicio_Migracion.Clases.ServicioMigracion;
using global::Servicio_Migracion.Properties;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;

namespace Servicio_Migracion
{
    public class Servicio_Migracion : PGServicio
    {
        /// <summary>
        /// Receives every log line from Migrador_EventoLog, including messages raised by the
        /// migrador through its EventoLog event.
        /// </summary>
        private NotificadorInterfaz _Notificador;
        /// <summary>
        /// Set by OnFinalizar and cleared by OnIniciar; it is read only through _DebeFinalizar.
        /// </summary>
        protected bool _Finalizar;
        /// <summary>
        /// Due time compared on every 10-second timer event; only OnIniciar and RealizarMigracion
        /// change it.
        /// </summary>
        protected DateTime _FechaSiguienteMigracion;
        /// <summary>
        /// Optional deadline that lets a requested shutdown wait; null means stop at the next
        /// checkpoint. OnIniciar resets it to null.
        /// </summary>
        public DateTime? FechaEsperaAvisoCreado;
        protected Migrador migrador;

        /// <summary>
        /// Metodo que determina si el servicio debe terminar su ejecución inmediatamente
        /// </summary>
        private bool _DebeFinalizar
        {
            // True only when shutdown was requested and there is no deadline or it has passed.
            // Example: shutdown at 10:00 with a deadline of 10:02 gives false at 10:01, so the run
            // continues, and true at 10:03.
            get
            {
                if (_Finalizar == true)
                {
                    //Si no se ha marcado una espera de finalización en la migración
                    if (FechaEsperaAvisoCreado == null)
                    {
                        //El servicio termina inmediatamente
                        return true;
                    }
                    //Si ya se ha sobrepasado el tiempo de espera
                    else
                    {
                        return DateTime.Now > FechaEsperaAvisoCreado;
                    }
                }
                return false;
            }
        }
        /// <summary>
        /// Checked before starting a migration on the timer and launch events.
        /// </summary>
        public bool EstaEjecutandoMigracion
        {
            get;
            set;
        }
        public Servicio_Migracion()
        {
            _Notificador = new NotificadorInterfaz() { Ventana = (Ventana as FServicioMigracion) };
        }

        public override int IDServicio
        {
            get
            {
                return 13;
            }
        }

        public override string Nombre
        {
            get
            {
                return Properties.Resources.Servicio_Migracion_ServicioDeMigracion;
            }
        }

        public override string Descripcion
        {
            get
            {
                return Properties.Resources.Servicio_Migracion_ServicioQueImportaLaInformacionDelServicioDeGe_Etc;
            }
        }

        public override Image Imagen
        {
            get
            {
                return PAComun.Properties.Resources.Servicio_Migracion;
            }
        }

        public override List<Type> ClasesEventoRecepcion
        {
            get
            {
                return new List<Type>() 
                {
                    typeof(Eventos.PGEvento_Timer10s),
                    typeof(SAEvento_NuevoAvisoCreado),
                    typeof(Eventos.PGEvento_LanzarMigracion),
                    typeof(PAComun.Clases.Areas.SistemaAvisos.Eventos.SAEvento_DisparoAvisoFinalizado)
                };
            }
        }

        public override bool RequiereLicencia
        {
            get
            {
                return true;
            }
        }

        protected override Type ClaseVentana
        {
            get
            {
                return typeof(FServicioMigracion);
            }
        }

        #region Métodos Protegidos

        /// <summary>
        /// Descripción:
        /// Inicialización del Servicio
        /// </summary>
        protected override void OnIniciar()
        {
            //Definimos la próxima migración en el futuro
            if (MiConfiguracion.UnidadesMigracion == TipoUnidadTiempoMigracion.DiasALasHoras)
            {
                // DiasALasHoras picks the next occurrence of HoraMigracion. With hour 3, starting
                // at 01:00 gives today 03:00. Starting at 03:30 or 14:20 gives tomorrow 03:00,
                // because an equal hour is not less. A HoraMigracion outside 0–23 makes the
                // DateTime constructor throw.
                if (DateTime.Now.Hour < MiConfiguracion.HoraMigracion)
                {
                    _FechaSiguienteMigracion = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day,
                        MiConfiguracion.HoraMigracion, 0, 0);
                }
                else
                {
                    _FechaSiguienteMigracion = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day,
                        MiConfiguracion.HoraMigracion, 0, 0).AddDays(1);
                }
            }
            else
            {
                // Other units run shortly after start, on the first or second timer event.
                _FechaSiguienteMigracion = DateTime.Now.AddSeconds(10);
            }

            _Finalizar = false;
            FechaEsperaAvisoCreado = null;
            var Factoria = new PGNucleo.Clases.Patrones.CreadorFactory();
            Factoria.Initialize();
            // The configured Tipo chooses the concrete class. The cast throws if the factory
            // returns something that is not a Migrador.
            migrador = (Migrador)Factoria.CrearObjetoFactory(MiConfiguracion.Tipo);
            migrador.Configuracion = MiConfiguracion;
            // This is a static back-reference, so it is shared by all Migrador code. The last
            // service started replaces it.
            Migrador.ServicioMigracion = this;
            migrador.EventoLog += new Migrador.Delegate_EventoLog(Migrador_EventoLog);
        }

        /// <summary>
        /// Descripción:
        /// Finalización del Servicio
        /// </summary>
        protected override void OnFinalizar()
        {
            // This only raises the flag. A running RealizarMigracion stops at its next
            // _DebeFinalizar checkpoint, not immediately.
            _Finalizar = true;
        }

        /// <summary>
        /// Descripción:
        /// Evento que recibe notificación de eventos de otros servicios
        /// </summary>
        /// <param name="evento"></param>
        protected override void OnProcesarEvento(PGEvento evento)
        {
            switch (evento)
            {
                case Eventos.PGEvento_Timer10s:
                    if (DateTime.Now >= _FechaSiguienteMigracion &&
                        EstaEjecutandoMigracion == false)
                    {
                        //Se procesan todas las tareas pendientes de migrar
                        var lineas = false;
                        int colalineas = 0;
                        // The count is read under a lock on the collection, and RealizarMigracion
                        // is called after the lock is released. It therefore never runs while
                        // holding the lock.
                        lock(Migrador.TareasCuidadosMigradas)
                        {
                            if(Migrador.TareasCuidadosMigradas.Count == 0)
                            {
                                lineas = true;
                            }
                            else
                            {
                                colalineas = Migrador.TareasCuidadosMigradas.Count;
                            }
                        }
                        if (lineas)
                        {
                            RealizarMigracion();
                        }
                        else
                        {
                            // The due time is left unchanged, so the next timer event checks
                            // again. Example: with 5 tasks still queued, this logs "restantes: 5"
                            // and retries about 10 seconds later.
                            Migrador_EventoLog(
                                string.Format(@"Terminando de crear todas las tareas importadas, restantes: {0}", colalineas));
                        }
                    }
					break;
                case SAEvento_NuevoAvisoCreado e:
                    // Identifier updates only apply to the ResiPlusWS type; when no configuration
                    // is loaded the event is still processed.
                    if ((MiConfiguracion != null) &&
                        (MiConfiguracion.Tipo != TipoMigracion.ResiPlusWS))
                    {
                        break;
                    }
                    //Se tienen que actualizar los identificadores Qualeto
                    if (e.Aviso == null)
                    {
                        PGLog.LogInfo("*************ERROR********************");
                        PGLog.LogInfo("Se ha recibido un evento de NuevoAvisoCreado sin SAAviso");
                        break;
                    }
                    // Only alert type 2 is handled. Immediate programming updates the task object
                    // and periodic programming updates the plan object. Both receive the whole
                    // event. Other programming types and alert types are ignored.
                    switch(e.Aviso.IDTipoAviso)
                    {
                        case 2:
                            if (e.Aviso.Programacion is PAComun.Clases.Areas.SistemaAvisos.Clases.SAProgramacionAviso.SAProgramacionAviso_Inmediato)
                            {
                                Migrador.ObjetoMigrableTareaQualeto.ActualizarIdentificadorTareaQualeto(evento);
                            }
                            else if (e.Aviso.Programacion is PAComun.Clases.Areas.SistemaAvisos.Clases.SAProgramacionAviso.SAProgramacionAviso_Periodico)
                            {
                                Migrador.ObjetoMigrablePlan.ActualizarIdentificadorTareaQualeto(evento);
                            }
                            break;

                    }
                    break;
                case Eventos.PGEvento_LanzarMigracion eventoMigrar:
                    //Si el evento de lanzar migración tiene el identificador idServicio de este servicio
                    //se procede a realizar la migración
                    if ((IDServicio == eventoMigrar.IDServicioMigracion) &&
                       (EstaEjecutandoMigracion == false))
                    {
                        RealizarMigracion();
                    }
                    break;
                case PAComun.Clases.Areas.SistemaAvisos.Eventos.SAEvento_DisparoAvisoFinalizado evento2:
                    switch (evento2.Aviso.IDTipoAviso)
                    {
                        // A type 2 alert whose IDAviso is found in the plan's migration table is
                        // exported as a programmed task. Any other type 2 alert is exported as a
                        // non-programmed task. Type 3 is exported as an alarm, and other types are
                        // ignored.
                        case 2:
                            if (Migrador.ExisteIDQualeto(evento2.Aviso?.IDAviso ?? 0,
                                Migrador.ObjetoMigrablePlan.NombreTablaMigracion))
                            {
                                ExportarTareaProgramadaFinalizada(evento2.Aviso, evento2.DisparoAviso);
                            }
                            else
                            {
                                ExportarTareaNoProgramadaFinalizada(evento2.Aviso, evento2.DisparoAviso);
                            }
                            break;
                        case 3:
                            ExportarAlarmaFinalizada(evento2.Aviso, evento2.DisparoAviso);
                            break;
                    }
                    break;
            }
        }

        protected override Type ClaseConfiguracion
        {
            get
            {
                return typeof(ConfiguracionServicioMigracion);
            }
        }

        /// <summary>
        /// Null if the loaded configuration is another type. OnIniciar and RealizarMigracion
        /// dereference it without a check, but the new-alert case tolerates null.
        /// </summary>
        private ConfiguracionServicioMigracion MiConfiguracion
        {
            get
            {
                return Configuracion as ConfiguracionServicioMigracion;
            }
        }
        #endregion

        /// <summary>
        /// These three export methods delegate to the instance built in OnIniciar, so they need
        /// OnIniciar to have run first.
        /// </summary>
        public virtual void ExportarAlarmaFinalizada(PAComun.SistemaAvisos.SAAviso aviso, PAComun.SistemaAvisos.SADisparoAviso disparo)
        {
            migrador.ExportaAlarmaFinalizada(aviso, disparo);
        }

        public virtual void ExportarTareaNoProgramadaFinalizada(PAComun.SistemaAvisos.SAAviso aviso, PAComun.SistemaAvisos.SADisparoAviso disparo)
        {
            migrador.ExportarTareaNoProgramadaFinalizada(aviso, disparo);
        }

        public virtual void ExportarTareaProgramadaFinalizada(PAComun.SistemaAvisos.SAAviso aviso, PAComun.SistemaAvisos.SADisparoAviso disparo)
        {
            migrador.ExportarTareaProgramadaFinalizada(aviso, disparo);
        }

        public virtual void Migrador_EventoLog(string mensaje)
        {
            this._Notificador.InsertarMensajeLog(mensaje);
        }

        #region Metodos auxiliares

        /// <summary>
        /// Descripción:
        /// Realizar el proceso de migración
        /// </summary>
        protected virtual void RealizarMigracion()
        {
            //Nos aseguramos que exista una base de datos de configuración            
            Migrador.CrearDC();
            // The configuration database is created before this first shutdown check, so it is
            // ensured even when the run is abandoned.
            if (_DebeFinalizar == true) return;
            try
            {
                //Nos conectamos con el servidor remoto                
                Migrador_EventoLog("*** " + Resources.Servicio_Migracion_INICIODELPROCESODEMIGRACION + " ***");
                migrador.Conectar();
                PGLog.LogInfo("Iniciando el proceso de migración");
                Migrador_EventoLog(Resources.Servicio_Migracion_ConexionEstablecidaConElOrigenDeLaMigracion);
            }
            catch (Exception ex)
            {
                Migrador_EventoLog(Resources.Servicio_Migracion_ErrorRealizandoLaConexionReviseLaConfiguracion_Etc);
                PGLog.LogInfo(Resources.Servicio_Migracion_NoSeHaPodidoEstablecerConexionConElServidorRem_Etc);
                // A failed connection retries in 10 minutes whatever interval is configured. No
                // disconnect is attempted because nothing was connected.
                _FechaSiguienteMigracion = DateTime.Now.AddMinutes(10);
                return;
            }

            // A shutdown requested during the connection closes the link and returns without
            // setting a new due time.
            if (_DebeFinalizar == true)
            {
                try
                {
                    //Nos desconectamos del servidor remoto
                    migrador.Desconectar();
                }
                catch (Exception ex)
                {
                    Migrador_EventoLog(Resources.Servicio_Migracion_ErrorRealizandoLaDesconexion_Etc);
                    PGLog.LogInfo(Resources.Servicio_Migracion_NoSeHaPodidoEstablecerDesconexionConElServidorRem_Etc);
                }
                return;
            }
            try
            {
                migrador.ProcesoMigracion();
                Migrador_EventoLog("*** " + Resources.Servicio_Migracion_PROCESODEMIGRACIONFINALIZADOCORRECTAMENTE + " ***");
                PGLog.LogInfo("Fin el proceso de migración");
                // Other services are notified of a change only after a successful migration.
                Servidor.EnviarEvento(this, new PGEvento_CambioPlaza());
            }
            catch (Exception ex)
            {
                // A failed migration is logged but not rethrown. The code still disconnects and
                // schedules the next run like a successful one.
                Migrador_EventoLog(ex.Message);
                Migrador_EventoLog("!!! " + Resources.Servicio_Migracion_ERRORENELPROCESODEMIGRACION);
                PGLog.LogInfo("***Error**** en el proceso de migración");
            }
            try
            {
                //Nos desconectamos del servidor remoto
                migrador.Desconectar();
            }
            catch (Exception ex)
            {
                Migrador_EventoLog(Resources.Servicio_Migracion_ErrorRealizandoLaDesconexion_Etc);
                PGLog.LogInfo(Resources.Servicio_Migracion_NoSeHaPodidoEstablecerDesconexionConElServidorRem_Etc);
            }
            // When shutting down, the due time is not recalculated.
            if(_DebeFinalizar == true)
            {
                return;
            }
            //Se define la próxima migración
            int minutosBase;
            switch (MiConfiguracion.UnidadesMigracion)
            {
                // Minutes and hours are counted from the end of this run. Example: 30 Minutos with
                // the run ending at 10:12 gives 10:42. 2 Horas gives 120 minutes later.
                case TipoUnidadTiempoMigracion.Minutos:
                    minutosBase = 1;
                    _FechaSiguienteMigracion = DateTime.Now.AddMinutes(MiConfiguracion.TiempoMigracion * minutosBase);
                    break;
                case TipoUnidadTiempoMigracion.Horas:
                    minutosBase = 60;
                    _FechaSiguienteMigracion = DateTime.Now.AddMinutes(MiConfiguracion.TiempoMigracion * minutosBase);
                    break;
                // Any other unit takes today at HoraMigracion plus TiempoMigracion days. Example:
                // hour 3 and 1 day, with the run ending at 03:05, gives tomorrow 03:00.
                default:
                    minutosBase = 1440;
                    _FechaSiguienteMigracion = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day,
                           MiConfiguracion.HoraMigracion, 0, 0).AddDays(MiConfiguracion.TiempoMigracion);
                    break;
            }
            Migrador_EventoLog(Resources.Servicio_Migracion_FechaDeLaSiguienteMigracion + ": " +
                _FechaSiguienteMigracion.ToString());
        }
        #endregion Metodos auxiliares
    }
}
