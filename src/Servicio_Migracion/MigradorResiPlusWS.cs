using BD;
using PAComun;
using PAComun.Clases.ServicioMigracion;
using PAComun.SistemaAvisos;
using PGNucleo;
using ResiPlusWS_LogInService;
using ResiPlusWS_ObservationsService;
using global::Servicio_Migracion.Properties;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.ServiceModel.Web;

namespace Servicio_Migracion
{
    /// <summary>
    /// Implementa el código necesario para comunicarse con ResiPlus a través de webservices para importar y exportar datos
    /// </summary>
    public partial class MigradorResiPlusWS : MigradorResiPlusBase
    {
        private const string _Language = "es-ES";
        private const int _Extension = 0;
        private const int _ModuleId = 12;
        private static Guid _SessionGuid;
        private static int _UserId;
        internal static DatabaseDTO[] _Databases;
        private static string _DatabaseToConnect;
        private static int _DatabaseIdToConnect;

        /// <summary>
        /// Obtiene el listado de IDs de residentes de hephaestus ya exportados
        /// </summary>
        private static List<int> _ListaIdClientesMigrados
        {
            get
            {
                // int.Parse throws if any stored migrated-client Objeto is not a whole number,
                // failing the whole list.
                return Migrador._DC.MIG_Migracions.Where(m => m.Tabla == Migrador.ObjetoMigrableCliente.NombreTablaMigracion && m.Migrado == true).Select(m => int.Parse(m.Objeto)).ToList();
            }
        }

        /// <summary>
        /// Obtiene el listado de ids de residentes de hephaestus
        /// </summary>
        private static List<int> _ListaIdClientes
        {
            get
            {
                // Unlike the property above, this includes clients whose Migrado flag is false.
                return Migrador._DC.MIG_Migracions.Where(m => m.Tabla == Migrador.ObjetoMigrableCliente.NombreTablaMigracion).Select(m => int.Parse(m.Objeto)).ToList();
            }
        }

        /// <summary>
        /// Indica si la conexión se ha realizado correctamente
        /// </summary>
        protected override bool ConexionEstablecida
        {
            get
            {
                return _Autenticated;
            }
        }

        /// <summary>
        /// Indica si está autenticado con el SW de ResiPlus
        /// </summary>
        internal static bool _Autenticated = false;

        /// <summary>
        /// Inidica el tipo de migrador que es la clase
        /// </summary>
        public override TipoMigracion GetTipoMigrador
        {
            get
            {
                return TipoMigracion.ResiPlusWS;
            }
        }

        /// <summary>
        /// Exporta las alarmas recibidas a ResiPlus desde Hephaestus.
        /// </summary>
        /// <param name="aviso">Aviso recibido de tipo alarma</param>
        /// <param name="disparo">Id del disparo del aviso</param>
        /// <returns></returns>
        public override void ExportaAlarmaFinalizada(SAAviso aviso, SADisparoAviso disparo)
        {
            // Configuracion is dereferenced here before the null check on the next line, so that
            // check can never be the branch that lets a null configuration through.
            if (Configuracion.ExportarAlarmas)
            {
                // With no zones selected every alarm is exported; otherwise the alarm's referenced
                // actor must be a client in one of the selected zones.
                if (Configuracion == null || Configuracion.SeleccionZona == null || !Configuracion.SeleccionZona.Any() || CheckZonaSeleccionada(aviso)) // si hay alguna zona seleccionada, el aviso tiene que estar en una de ellas
                {
                    //Obtenemos las acciones realizadas de la alarma
                    SBA_AccionRealizada accionRealizadaAceptacion = Migrador._DC.SBA_AccionRealizadas.FirstOrDefault(accion => accion.IDDisparoAviso == disparo.IDDisparoAviso && accion.IDTipoAccion == 3);
                    SBA_AccionRealizada accionRealizadaAtender = Migrador._DC.SBA_AccionRealizadas.FirstOrDefault(accion => accion.IDDisparoAviso == disparo.IDDisparoAviso && accion.IDTipoAccion == 4);
                    SBA_AccionRealizada accionRealizadaCodificar = Migrador._DC.SBA_AccionRealizadas.FirstOrDefault(accion => accion.IDDisparoAviso == disparo.IDDisparoAviso && accion.IDTipoAccion == 5);
                    ObjetoMigrableAlarma alarmaAMigrar = new ObjetoMigrableAlarma
                    {
                        IdAlarma = disparo.IDDisparoAviso, // propio idavisorecibido
                        FechaDisparo = disparo.Fecha,
                        TextoAlarma = aviso.Texto
                    };
                    string strDatosErroneos = "";
                    if (accionRealizadaAceptacion != null)// si acepta, metemos la fecha de aceptacion
                    {
                        alarmaAMigrar.FechaAceptacion = accionRealizadaAceptacion.Fecha.ToString(ObjetoMigrableAlarma.FORMATO_FECHA);
                        if (accionRealizadaAtender != null) // si atiende metemos la fecha de atencion
                        {
                            if (accionRealizadaCodificar != null)// si codifica metemos la fecha de codificacion
                            {
                                // The attend date is only filled when the coding action also
                                // exists, so an accepted and attended but uncoded alarm is never
                                // exported.
                                alarmaAMigrar.FechaAtencion = accionRealizadaAtender.Fecha.ToString(ObjetoMigrableAlarma.FORMATO_FECHA);
                                // An IDRealizador of 0 means no worker was recorded for that
                                // action, and the alarm is reported rather than exported.
                                if (accionRealizadaAtender.IDRealizador != 0)
                                {
                                    if (accionRealizadaCodificar.IDRealizador != 0)
                                    {
                                        bool usarTrabajadorCodificadorDesconocido = false;
                                        MIG_Migracion migTrabajadorQueAtiende = Migrador._DC.MIG_Migracions.Where(m => m.Tabla == ObjetoMigrableTrabajador.NombreTablaMigracion).FirstOrDefault(mig => mig.IDQualeto == accionRealizadaAtender.IDRealizador);
                                        // When enabled, an unknown attending worker is replaced by
                                        // the coding worker, and the note set here is appended to
                                        // the observations sent with the alarm.
                                        if (migTrabajadorQueAtiende == null && Configuracion.UsarTrabajadorCodificacion)
                                        {
                                            strDatosErroneos = "El trabajador que atendió la alarma es desconocido. Se asignará al que la codificó.";
                                            usarTrabajadorCodificadorDesconocido = true;
                                            migTrabajadorQueAtiende = Migrador._DC.MIG_Migracions.Where(m => m.Tabla == ObjetoMigrableTrabajador.NombreTablaMigracion).FirstOrDefault(mig => mig.IDQualeto == accionRealizadaCodificar.IDRealizador);
                                        }
                                        if (migTrabajadorQueAtiende != null)// si el trabajador que atiende existe en R+
                                        {
                                            alarmaAMigrar.IdUsuario = MigradorTareasGuardadasResiPlusWS.ObtenerIDUsuarioResiplus(int.Parse(migTrabajadorQueAtiende.Objeto));
                                            alarmaAMigrar.TrabajadorAtencion = Migrador._DC.PAC_Personas.FirstOrDefault(x => x.ID == accionRealizadaAtender.IDRealizador)?.NombreCompleto;
                                        }
                                        else
                                        {// si el trabajador que atiende no existe en R+
                                            // -999 is sent as the user when neither worker is
                                            // known on the remote side; the alarm still goes on to
                                            // be exported if a resident and reason are found.
                                            alarmaAMigrar.IdUsuario = -999;
                                            strDatosErroneos = "No se ha podido identificar a ningún trabajador del proceso de atención de la alarma";
                                            if (!usarTrabajadorCodificadorDesconocido)
                                            {
                                                ProcesarError("El trabajador (ID " + accionRealizadaAtender.IDRealizador + ") que ha atendido la alarma con ID " + disparo.IDDisparoAviso + " no está en ResiPlus");
                                            }
                                            else
                                            {
                                                ProcesarError("Ni el trabajador (ID " + accionRealizadaAtender.IDRealizador + ") que ha atendido ni el trabajador (ID " + accionRealizadaCodificar.IDRealizador + ") que codificó la alarma con ID " + disparo.IDDisparoAviso + " están en ResiPlus");
                                            }
                                        }
                                        int? idresidente = null;
                                        // The resident is taken from the coding action when it
                                        // refers to actor type 1 (a resident); otherwise from the
                                        // alert's own reference when that is a resident.
                                        if (accionRealizadaCodificar.IDReferencia != null && accionRealizadaCodificar.IDTipoReferencia == 1)
                                        {
                                            idresidente = accionRealizadaCodificar.IDReferencia.Value;
                                        }
                                        else if (aviso.Referencia != null)
                                        {
                                            if (aviso.Referencia.IDTipoActor == 1)
                                            {
                                                idresidente = aviso.Referencia.ID;
                                            }
                                        }
                                        if (idresidente != null) // si existe id del residente
                                        {
                                            MIG_Migracion migIdCliente = Migrador._DC.MIG_Migracions.Where(m => m.Tabla == ObjetoMigrableCliente.NombreTablaMigracion && m.IDQualeto == idresidente).FirstOrDefault();

                                            if (migIdCliente != null)
                                            {
                                                alarmaAMigrar.IdCliente = int.Parse(migIdCliente.Objeto);
                                                if (accionRealizadaCodificar.IDMotivoAccion != null)// si existe motivo
                                                {
                                                    alarmaAMigrar.MotivoAccion = Migrador._DC.SBA_TipoMotivoAccions.FirstOrDefault(x => x.ID == accionRealizadaCodificar.IDMotivoAccion.Value)?.Nombre ?? "Motivo no válido";
                                                    alarmaAMigrar.FechaCodificacion = accionRealizadaCodificar.Fecha.ToString(ObjetoMigrableAlarma.FORMATO_FECHA);
                                                    // Empty observations become ". " so the appended
                                                    // error note, if any, does not start the text.
                                                    alarmaAMigrar.Observaciones = ((string.IsNullOrWhiteSpace(accionRealizadaCodificar.Observaciones) ? ". " : accionRealizadaCodificar.Observaciones) + strDatosErroneos);
                                                    alarmaAMigrar.TiempoEnHabitacion = Migrador._DC.SBA_TiempoDePersonalEnHabitacion(alarmaAMigrar.IdAlarma);// Calcular tiempo de personal 
                                                    // Each alarm opens and closes its own session;
                                                    // Desconectar runs in finally so an export error
                                                    // does not leave the session open.
                                                    Conectar();
                                                    try
                                                    {
                                                        MigradorResiPlusWS.MigradorAlarmasResiPlusWS.ExportarAlarma(alarmaAMigrar);
                                                        // The migration record is only written after a
                                                        // successful export, so a failed alarm is not marked
                                                        // as migrated.
                                                        Migrador.NuevoRegistroMigracion(alarmaAMigrar.IdAlarma, alarmaAMigrar.IDObjetoAMigrar, alarmaAMigrar.TablaMigracion);// crea registro en migracion de tipo exportacion desde hephaestus
                                                    }
                                                    catch (Exception ex)// excepcion de publicacion
                                                    {
                                                        // Export failures are turned into an incident and
                                                        // not rethrown, so one bad alarm does not stop the
                                                        // caller.
                                                        ProcesarError("Error " + ex.Message + " al exportar la alarma con ID " + disparo.IDDisparoAviso);
                                                    }
                                                    finally
                                                    {
                                                        Desconectar();
                                                    }
                                                }
                                                else//no existe motivo
                                                {
                                                    ProcesarError("La alarma con ID " + disparo.IDDisparoAviso + " no tiene un motivo asignado");
                                                }
                                            }
                                            else// migcliente en null 
                                            {
                                                ProcesarError("La alarma con ID " + disparo.IDDisparoAviso + " está asignada a un paciente (ID " + idresidente + ") que no existe en Resplus");
                                            }
                                        }
                                        else// idresidente es null 
                                        {
                                            ProcesarError("La alarma con ID " + disparo.IDDisparoAviso + " no está asignada a ningún paciente");
                                        }
                                    }
                                    else// accion codificar no tiene asignado usuario porque no se ha codificado la alarma
                                    {
                                        ProcesarError("La alarma con ID " + disparo.IDDisparoAviso + " no ha sido codificada por ningún trabajador");

                                    }
                                }
                                else// accion atender no tiene asignado usuario porque no se ha atendido la alarma
                                {
                                    ProcesarError("La alarma con ID " + disparo.IDDisparoAviso + " no ha sido atendida por ningún trabajador");
                                }
                            }
                            else // accion de codificar no existe
                            {
                                ProcesarError("La alarma con ID " + disparo.IDDisparoAviso + " no tiene registro de codificación");
                            }
                        }
                        else// accion de atender no existe
                        {
                            ProcesarError("La alarma con ID " + disparo.IDDisparoAviso + " no tiene registro de atención en Qualeto");
                        }
                    }
                    else// accion de aceptar no existe
                    {
                        ProcesarError("La alarma con ID " + disparo.IDDisparoAviso + " no tiene registro de aceptación en Qualeto");

                    }
                }
            }
        }

        /// <summary>
        /// Exporta las tareas realizadas no programadas a ResiPlus desde Hephaestus.
        /// </summary>
        /// <param name="aviso">Aviso recibido de tipo tarea no programada</param>
        /// <param name="disparo">Id del disparo del aviso</param>
        /// <returns></returns>
        public override void ExportarTareaNoProgramadaFinalizada(SAAviso aviso, SADisparoAviso disparo)
        {
            ExportarTarea(aviso, disparo);
        }

        /// <summary>
        /// Exporta las tareas realizadas programadas a ResiPlus desde Hephaestus.
        /// </summary>
        /// <param name="aviso">Aviso recibido de tipo tarea programada</param>
        /// <param name="disparo">Id del disparo del aviso</param>
        /// <returns></returns>
        public override void ExportarTareaProgramadaFinalizada(SAAviso aviso, SADisparoAviso disparo)
        {           
            ExportarTarea(aviso, disparo);           
        }

        /// <summary>
        /// Exporta las tareas realizadas a resiplus desde hephaestus
        /// </summary>
        /// <param name="aviso">aviso recibido</param>
        /// <param name="disparo">disparo aceptacion aviso</param>
        /// <returns></returns>
        private void ExportarTarea(SAAviso aviso, SADisparoAviso disparo)
        {
            // Same zone and configuration rules as for alarms; Configuracion is dereferenced
            // before its null check here as well.
            if (Configuracion.ExportarTareas)
            {
                if (Configuracion == null || Configuracion.SeleccionZona == null || !Configuracion.SeleccionZona.Any() || CheckZonaSeleccionada(aviso)) // si hay alguna zona seleccionada, el aviso tiene que estar en una de ellas
                {
                    // True when the task's reason has a remote type mapping; then the task is sent
                    // as a typed record, otherwise as a follow-up note.
                    bool genera_nuevo_tipo = false; // true cuando el tipo de tarea ya está migrado a resiplus, false cuando se registra una nota de seguimiento en resiplus
                    List<MIG_Migracion> lstTiposMigrados = Migrador._DC.MIG_Migracions.Where(mig => mig.Tabla == ObjetoMigrableTipoMotivosAccion.NombreTablaMigracion).ToList();
                    if (aviso.Motivo != null && lstTiposMigrados.Any(mig => mig.IDQualeto == aviso.Motivo.ID))
                    {
                        genera_nuevo_tipo = true;// si el tipo de la tarea ya se ha migrado el flag a true
                    }
                    //comprueban que el aviso esta referenciado a un residente
                    //el campo aviso.referencia puede ser cualquier actor, gerente, trabajador o residente
                    if (aviso.Referencia != null && aviso.Referencia.IDTipoActor == 1)// si es un residente
                    {
                        MIG_Migracion migCliente = Migrador._DC.MIG_Migracions.FirstOrDefault(m => m.Tabla == ObjetoMigrableCliente.NombreTablaMigracion && m.IDQualeto == aviso.Referencia.ID);
                        //comprobamos que el paciente exista                                                              
                        if (migCliente != null)// si el cliente existe en r+
                        {                                
                            // Takes the first action recorded for this trigger; a task with no
                            // action is reported and skipped.
                            SBA_AccionRealizada accionRealizada = Migrador._DC.SBA_AccionRealizadas.FirstOrDefault(accion => accion.IDDisparoAviso == disparo.IDDisparoAviso);
                            if (accionRealizada != null)
                            {
                                CustomObservationRecordDTO rec = new CustomObservationRecordDTO
                                {
                                    ValidationErrors = null,

                                    Columns = null,


                                    Completed = true,

                                    DateTime = accionRealizada.Fecha,

                                    Id = 0 //  idrecord, siempre 0
                                };

                                try
                                {// obtiene migracion cliente
                                    // Unlike the alarm path, mapping failures in this block and
                                    // the next ones are rethrown to the caller instead of being
                                    // recorded as incidents.
                                    rec.ResidentId = int.Parse(migCliente.Objeto);
                                }
                                catch (Exception ex)
                                {
                                    throw new Exception("El 'Residente/Cliente' no ha sido importado desde Resiplus. Error asignando el 'Residente/Cliente' en la tarea a exportar. " + ex.Message, ex);
                                }

                                try
                                {// obtiene migracion tipo R+ ID
                                    if (genera_nuevo_tipo)
                                    {
                                        string idQualeto = lstTiposMigrados.FirstOrDefault(mig => mig.IDQualeto == aviso.Motivo.ID)?.Objeto;
                                        // A mapping whose Objeto is null or not numeric makes
                                        // int.Parse throw, which is wrapped with a message about
                                        // the reason type.
                                        rec.TypeId = int.Parse(idQualeto);
                                    }
                                }
                                catch (Exception ex)
                                {
                                    throw new Exception("El 'Motivo de Acción Migrado' no ha sido importado desde R+. Error asignando el 'Motivo de Acción Migrado' en la tarea a exportar. " + ex.Message, ex);
                                }
                                // obtiene migracion id user r+
                                MIG_Migracion trabajador = Migrador._DC.MIG_Migracions.FirstOrDefault(m => m.Tabla == ObjetoMigrableTrabajador.NombreTablaMigracion && m.IDQualeto == accionRealizada.IDRealizador);

                                try
                                {
                                    if (trabajador != null)
                                    {
                                        // Value throws when the worker has no remote user, which
                                        // is reported by the catch below as a missing user.
                                        rec.User = new UserDTO { Id = MigradorTareasResiPlusWS.ObtenerIDUsuarioResiplus(int.Parse(trabajador.Objeto)).Value };
                                    }
                                    else
                                    {
                                        // -999 marks a worker with no remote mapping; the worker's
                                        // local name is added to the comments further down.
                                        rec.User = new UserDTO { Id = -999 };
                                    }
                                }
                                catch(Exception ex)
                                {
                                    throw new Exception("El 'Trabajador' no ha sido importado desde R+ o no tiene un 'Usuario' asignado en R+. Error asignando el 'Usuario' en la tarea a exportar. " + ex.Message, ex);
                                }

                                rec.Comments = accionRealizada.Observaciones ?? "";
                                string nombreTrabajadorAccionRealizada = "";
                                try
                                {
                                    if (trabajador == null)// el que haya realizado la tarea no existe en r+
                                    {
                                        nombreTrabajadorAccionRealizada = Migrador._DC.PAC_Personas.FirstOrDefault(t => t.ID == accionRealizada.IDRealizador)?.NombreCompleto; // añadimos esto a observaciones como referencia "no identificado"
                                        rec.Comments += " [Tarea atendida por un trabajador que no existe en R+ (" + nombreTrabajadorAccionRealizada + ")]";
                                    }
                                    else
                                    {
                                        nombreTrabajadorAccionRealizada = Migrador._DC.PAC_Personas.FirstOrDefault(t => t.ID == trabajador.IDQualeto)?.NombreCompleto;
                                    }
                                }
                                catch (Exception ex)
                                {
                                    throw new Exception("Error leyendo el nombre del 'Trabajador' en la tarea a exportar. " + ex.Message, ex);
                                }

                                Conectar();
                                try
                                {
                                    if (genera_nuevo_tipo) // si el tipo de la tarea se ha migrado
                                    {
                                        // A negative remote type id marks a task predefined on the
                                        // remote side, which is exported through a separate call.
                                        if (rec.TypeId < 0) // la tarea es predefinida en resiplus
                                        {
                                            MigradorTareasResiPlusWS.ExportarTareaPredefinida(rec, aviso.Motivo);
                                        }
                                        else
                                        {
                                            MigradorTareasResiPlusWS.ExportarTarea(rec, aviso.Motivo);
                                        }
                                    }
                                    else// si el tipo de la tarea no se ha migrado
                                    {
                                        MigradorTareasResiPlusWS.RegistrarNotaSeguimiento(rec, nombreTrabajadorAccionRealizada, aviso.Motivo?.Nombre);// registra una nota de seguimiento
                                    }

                                    //Se registra una nueva migración de este resident
                                    Migrador.NuevoRegistroMigracion(accionRealizada.ID, accionRealizada.ID, ObjetoMigrableTarea.NombreTablaMigracion);

                                    string strResidente = Migrador._DC.PAC_Personas.FirstOrDefault(p => p.ID == aviso.Referencia.ID)?.NombreCompleto ?? "(Residente desconocido)";
                                    string mensaje = "Tarea con motivo: " + aviso.Motivo?.Nombre + " para usuario: " + strResidente + " exportada a R+";
                                    PGLog.LogInfo(mensaje);
                                    ((Servicio_Migracion)Migrador.ServicioMigracion).Migrador_EventoLog(mensaje);// mensaje dentro del log, server manager
                                }
                                catch
                                {
                                    string texto = "Error al guardar la tarea " + disparo.IDDisparoAviso + " en R+";
                                    ProcesarError(texto);// se registra incidencia
                                }
                                finally
                                {
                                    Desconectar();
                                }
                            }
                            else
                            {
                                string texto = "Tarea ignorada. La tarea con ID " + disparo.IDDisparoAviso + " no tiene ninguna accion realizada";
                                ProcesarError(texto);
                            }
                        }
                        else
                        {
                            string strResidente = Migrador._DC.PAC_Personas.FirstOrDefault(p => p.ID == aviso.Referencia.ID)?.NombreCompleto ?? "(Residente desconocido)";
                            string texto = "Tarea ignorada. La tarea con ID " + disparo.IDDisparoAviso + " ha sido realizada sobre un residente no registrado en R+ (" + strResidente + ")";
                            ProcesarError(texto);
                        }            
                    }
                    else
                    {
                        string texto = "Tarea ignorada. La tarea con ID " + disparo.IDDisparoAviso + " no está realizada sobre un residente";
                        ProcesarError(texto);
                    }
                    
                }
            }
        }


        /// <summary>
        /// Registra el error en el log y crea una incidencia
        /// </summary>
        /// <param name="cadenaALogear"></param>
        private void ProcesarError(string cadenaALogear)
        {
            // Every error is written to the log, shown in the service event log and stored as an
            // incident with the fixed value -100 and the same resource text, whatever the cause.
            PGLog.LogInfo(cadenaALogear);
            ((Servicio_Migracion)Migrador.ServicioMigracion).Migrador_EventoLog(cadenaALogear);
            Migrador._DC.REC_CrearNuevaIncidencia(DateTime.Now, null, -100, Resources.RecibiendoAvisosDeUnaTareaQueNoEstaMigrada);
            Migrador._DC.SubmitChanges();            
        }

        /// <summary>
        /// Check zona seleccionada
        /// </summary>
        /// <param name="aviso"></param>
        /// <returns></returns>
        private bool CheckZonaSeleccionada(SAAviso aviso)
        {
            bool zonaEnSeleccion = false;

            // Distinct avoids querying the same zone twice when it is selected more than once.
            List<int> zonasSeleccionadas = Configuracion.SeleccionZona.Select(pc => pc.IDZona).Distinct().ToList();
            int i = 0;
            // Stops at the first zone that contains the referenced actor; a notice with no
            // referenced actor is in no zone.
            while (i < zonasSeleccionadas.Count && !zonaEnSeleccion)
            {
                int idZona = zonasSeleccionadas[i];
                zonaEnSeleccion = aviso.Referencia != null && Migrador._DC.PLA_LeerClientesEnZona(idZona).Any(cliente => aviso.Referencia.ID == cliente.IDCliente);
                i++;
            }

            return zonaEnSeleccion;
        }

        /// <summary>
        /// Realiza la conexión con el webservice de ResiPlus
        /// </summary>
        public override void Conectar()
        {
            // Si la conexión ya está establecida, no hacemos nada
            if (!_Autenticated)
            {
                try
                {
                    EndpointAddress apiWebServerLogIn = new EndpointAddress(Migrador.CadenaConexionWS + @"LogInService.svc");
                    BasicHttpBinding myBinding = new BasicHttpBinding
                    {
                        //Aumentamos los tamaños de los buffers por si hay peticiones muy grandes
                        MaxBufferSize = int.MaxValue,
                        MaxReceivedMessageSize = 2147483647,
                        ReaderQuotas =
                        {
                            MaxArrayLength = int.MaxValue,
                            MaxStringContentLength = int.MaxValue
                        },
                        Security = { Mode = BasicHttpSecurityMode.Transport }
                    };
                    // Reset before the login call so that a failed or unauthenticated reply leaves
                    // the class disconnected; only an Authenticated reply sets it to true again.
                    _Autenticated = false;
                    // This replaces the process-wide HTTPS validation callback for every outgoing
                    // connection, not only this client, and it accepts a certificate only when
                    // there are no policy errors.
                    ServicePointManager.ServerCertificateValidationCallback = delegate (object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors)
                    {
                        return sslPolicyErrors == SslPolicyErrors.None;
                    };

                    //Autenticación del login
                    using (LogInServiceClient clienteServicioLogIn = new LogInServiceClient(myBinding, apiWebServerLogIn))
                    {
                        clienteServicioLogIn.Endpoint.Behaviors.Add(new ReaderQuotaExtension());

                        // The headers below are only sent inside this scope and apply to calls
                        // made on this channel; they must be added before the login request is
                        // made in the same scope.
                        using (new OperationContextScope(clienteServicioLogIn.InnerChannel))
                        {
                            //Añadimos las cabeceras para la petición asíncrona.
                            WebOperationContext.Current.OutgoingRequest.Headers.Add("Language", _Language);
                            // ModuleId is formatted with the current culture, so a plain integer
                            // like 12 gives the same text under any culture.
                            WebOperationContext.Current.OutgoingRequest.Headers.Add("ModuleId", (_ModuleId).ToString(System.Globalization.CultureInfo.CurrentCulture));

                            //Enviamos la petición
                            LogInInfoDTO loginInfoResult = clienteServicioLogIn.AreUserAndPasswordCorrect(Configuracion.UsuarioResiPlusWebService, Configuracion.PasswordResiPlusWebService, _Extension);

                            if (loginInfoResult.Authenticated)
                            {
                                _Autenticated = true;
                                // Casting the nullable SessionGuid throws when an authenticated
                                // reply carries no session; the catch below then resets
                                // _Autenticated to false and rethrows, so a half-set session state
                                // never survives.
                                _SessionGuid = (Guid)loginInfoResult.SessionGuid;
                                _UserId = loginInfoResult.UserId;
                                _Databases = loginInfoResult.DatabasesToConnect;
                                // First throws if none of the databases returned by the login
                                // matches Configuracion.IDOrigenDatos, which leaves _Autenticated
                                // true from the line above before the catch sets it back to false.
                                _DatabaseToConnect = _Databases.First(db => db.Id == Configuracion.IDOrigenDatos).DatabaseToConnect; //Guardamos el DatabaseToConnect seleccionado en el configForm
                                _DatabaseIdToConnect = Configuracion.IDOrigenDatos; //Guardamos la base de datos seleccionada en el configform
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    _Autenticated = false;
                    throw new Exception("Error conectando con el WebService de Resiplus. " + ex.Message, ex);
                }
            }
        }

        /// <summary>
        /// Realiza la desconexión con el webservice de ResiPlus
        /// </summary>
        public override void Desconectar()
        {
            // Does nothing when not authenticated, so it is harmless in finally blocks even when
            // Conectar failed.
            if (_Autenticated)
            {
                try
                {
                    EndpointAddress apiWebServerLogIn = new EndpointAddress(Migrador.CadenaConexionWS + @"LogInService.svc");
                    BasicHttpBinding myBinding = new BasicHttpBinding
                    {
                        //Aumentamos los tamaños de los buffers por si hay peticiones muy grandes
                        MaxBufferSize = int.MaxValue,
                        MaxReceivedMessageSize = 2147483647,
                        ReaderQuotas =
                        {
                            MaxArrayLength = int.MaxValue,
                            MaxStringContentLength = int.MaxValue
                        },
                        Security = { Mode = BasicHttpSecurityMode.Transport }
                    };

                    using (LogInServiceClient clienteServicioLogIn = new LogInServiceClient(myBinding, apiWebServerLogIn))
                    {
                        clienteServicioLogIn.Endpoint.Behaviors.Add(new ReaderQuotaExtension());

                        using (new OperationContextScope(clienteServicioLogIn.InnerChannel))
                        {
                            //Añadimos las cabeceras para la petición asíncrona.
                            WebOperationContext.Current.OutgoingRequest.Headers.Add("Language", _Language);
                            WebOperationContext.Current.OutgoingRequest.Headers.Add("ModuleId", (_ModuleId).ToString(System.Globalization.CultureInfo.CurrentCulture));
                            // Logout also sends the UserId kept from the last successful login, so
                            // Desconectar relies on the static fields set by Conectar.
                            WebOperationContext.Current.OutgoingRequest.Headers.Add("UserId", (_UserId).ToString(System.Globalization.CultureInfo.CurrentCulture));

                            //Enviamos la petición
                            clienteServicioLogIn.LogOut(_SessionGuid);
                            // Only cleared after LogOut returns; if LogOut throws, the catch below
                            // still marks the class disconnected so the next Conectar logs in
                            // again.
                            _Autenticated = false;
                        }
                    }
                }
                catch (Exception ex)
                {
                    _Autenticated = false;
                    throw new Exception("Error cerrando la conexión con el WebService de Resiplus. El Servicio de Migración se ha marcado como desconectado. " + ex.Message, ex);
                }
            }
            
        }
    }
}
