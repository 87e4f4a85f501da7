using BD;
using PAComun;
using PAComun.Clases.NewSistemaCodificaciones.MotivosCodificacion;
using ResiPlusWS_CareTasksService;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.ServiceModel;
using System.Windows.Forms;

namespace Servicio_Migracion
{
    public partial class MigradorResiPlusWS : MigradorResiPlusBase
	{

        //------------------------------------------------------------------------------------------------------------------------------
        #region Clases para guardar la codificación de las tareas
        //------------------------------------------------------------------------------------------------------------------------------
        /// <summary>
        /// Clase para guardar las tareas codificadas en Resiplus desde Helpnex
        /// </summary>
        public partial class MigradorTareasGuardadasResiPlusWS : MigradorResiPlusBase.MigradorTareasGuardadasResiPlus
		{

            //------------------------------------------------------------------------------------------------------------------------------
            #region Guardar tareas (SACIAD, de de voluntariado, fuera de servicio o recomendaciones)
            //------------------------------------------------------------------------------------------------------------------------------
            /// <summary>
            /// Codificar tareas en Resiplus a partir de la codificación de unidades en Helpnex
            /// </summary>
            public static void GuardarArrayDeTareas(
                ResiPlusWS_CareTasksService.CareTasksServiceClient careTasksClient,
                ICollection<ResiPlusWS_CareTasksService.CareTasksTaskDTO> arrayDeTareas,
                string Observaciones,
                int IDTipoRealizador,
                int idRealizador,
                string NombreRealizador,
                bool esUsuarioResiPlus,
				DateTime FechaRealizacion,
                Migrador.TipoMotivo tipoMotivoAccion,
                string nombreMotivoAccion,
                SAMotivoCodificacion motivoCodificacion
            )
            {
                //- UNIDAD DIA: Le ponemos al campo "Realizado" TRUE si el usuario realizador es el usuario asociado a la unidad correspondiente en Resiplus. 
                //              El realizador de una tarea se determina al codificar el aviso. Como las tareas son creadas por resiplus, 
                //              se asme que son codificadas cuando el aviso se recibe en Helpnex
                //- CUIDADORES (unidad a TODOS): Le ponemos al campo "Realizado" TRUE, ya que en Resiplus registran la realización de la tarea 
                //                              cuando han avisado a helpnex.
                foreach (CareTasksTaskDTO tarea in arrayDeTareas)
                {
                    if (tarea.Records.Any())
                    {
                        var campoRealizado = tarea.Records.First().Fields.FirstOrDefault(f => f.Key == "Realizado");
                        if (campoRealizado != null)
                        {
                            // Tasks coded for all caregivers are stored as not done. Any other
                            // performer type marks them as done.
                            campoRealizado.BooleanValue = IDTipoRealizador != (int)Migrador.enumTipoRealizador.CuidadoresTODOS;
                        }
                        else
                        {
                            ///el campo no existe en el fomulario asociado a la tarea => añadirlo
                            CareTasksTaskRecordFieldDTO nuevoCampo = new CareTasksTaskRecordFieldDTO();
                            nuevoCampo.Caption = "Realizado";
                            nuevoCampo.Key = "Realizado";
                            nuevoCampo.Type = CareTasksTaskRecordFieldTypeDTO.Boolean;
                            nuevoCampo.BooleanValue = IDTipoRealizador != (int)Migrador.enumTipoRealizador.CuidadoresTODOS;
                            nuevoCampo.IsReadOnly = false;
                            nuevoCampo.List = null;

                            // Fields is an array, so appending means rebuilding it. The later
                            // lookups for "Date" and "Observaciones" then see the added field.
                            var lstCampos = tarea.Records.First().Fields.ToList();
                            lstCampos.Add(nuevoCampo);
                            tarea.Records.First().Fields = lstCampos.ToArray();
                        }

                        // The same find-or-append pattern is used for the date and remarks fields.
                        // After these three blocks, a task with records always has "Realizado",
                        // "Date" and "Observaciones".
                        var campoFecha = tarea.Records.First().Fields.FirstOrDefault(f => f.Key == "Date");
                        if (campoFecha != null)
                        {
                            campoFecha.DateTimeValue = FechaRealizacion;
                        }
                        else
                        {
                            ///el campo no existe en el fomulario asociado a la tarea => añadirlo
                            CareTasksTaskRecordFieldDTO nuevoCampo = new CareTasksTaskRecordFieldDTO();
                            nuevoCampo.Caption = "Fecha";
                            nuevoCampo.Key = "Date";
                            nuevoCampo.Type = CareTasksTaskRecordFieldTypeDTO.DateTime;
                            nuevoCampo.DateTimeValue = FechaRealizacion;
                            nuevoCampo.IsReadOnly = false;
                            nuevoCampo.List = null;

                            var lstCampos = tarea.Records.First().Fields.ToList();
                            lstCampos.Add(nuevoCampo);
                            tarea.Records.First().Fields = lstCampos.ToArray();
                        }

                        var campoObservaciones = tarea.Records.First().Fields.FirstOrDefault(f => f.Key == "Observaciones");
                        if (campoObservaciones != null)
                        {
                            campoObservaciones.StringValue = Observaciones;
                        }
                        else
                        {
                            ///el campo no existe en el fomulario asociado a la tarea => añadirlo
                            CareTasksTaskRecordFieldDTO nuevoCampo = new CareTasksTaskRecordFieldDTO();
                            nuevoCampo.Caption = "Observaciones";
                            nuevoCampo.Key = "Observaciones";
                            nuevoCampo.Type = CareTasksTaskRecordFieldTypeDTO.String;
                            nuevoCampo.StringValue = Observaciones;
                            nuevoCampo.IsReadOnly = false;
                            nuevoCampo.List = null;

                            var lstCampos = tarea.Records.First().Fields.ToList();
                            lstCampos.Add(nuevoCampo);
                            tarea.Records.First().Fields = lstCampos.ToArray();
                        }

                        //Datos de codificación prvocedentes de helpnex que se asignan a los campos correspondientes de resiplus
                        if (motivoCodificacion?.ListaParametros != null)
                        {

                            foreach (var parametro in motivoCodificacion.ListaParametros)
                            {

                                // Parameters whose key matches no field leave campo null. The
                                // switch on campo?.Type then falls to default, so they are skipped
                                // silently.
                                var campo = tarea.Records.First().Fields.FirstOrDefault(x => x.Key == parametro.KeyResiplus.Trim());
                                switch (campo?.Type)
                                {
                                    case CareTasksTaskRecordFieldTypeDTO.Boolean:
                                        campo.BooleanValue = Convert.ToBoolean(parametro.Valor);
                                        break;
                                    case CareTasksTaskRecordFieldTypeDTO.String:
                                        campo.StringValue = parametro.Valor == null ? string.Empty : parametro.Valor.ToString();
                                        break;
                                    case CareTasksTaskRecordFieldTypeDTO.List:
										if (parametro.Valor == null || ((IList<int>)parametro.Valor).Count == 0)
										{
											// With no value chosen, the first entry of the field's
											// own list is used as the default. This assumes the
											// list has at least one item, since FirstOrDefault on
											// an empty list yields null and reading Id then
											// throws.
											parametro.Valor = new List<int> { campo.List.FirstOrDefault().Id };
										}
										// Only the first ID of a multi-value list is carried over;
										// the rest are ignored.
										int idParametro = ((IList<int>)parametro.Valor)[0];

										//let's check if it is a list and if it is it has the new IDHelpnex
										string migracion = Migrador._DC.MIG_Migracions.Where(m=>m.Tabla == "TipoMotivoAccionParamListaValor" && m.IDQualeto == idParametro).Select(m=>m.Objeto).FirstOrDefault();
										// A value below -10000 is read as an encoded ID:
										// Substring(1, Length - 5) drops the first character and
										// the last four, so "-23000" becomes "2". Any other
										// value is used as it is.
										if (Convert.ToInt32(migracion) < -10000)
										{
											//we need to remove the leading minus sign and the trailing base ID
											migracion = migracion.Substring(1, migracion.Length - 5);
										}
										// The same value is written into the string, decimal and
										// integer slots, so the list field reads the same
										// whichever type the service takes from it.
										// Convert.ToInt32 and Convert.ToDecimal throw if the
										// lookup returned a non-numeric string.
										campo.StringValue = migracion;
										campo.DecimalValue = Convert.ToDecimal(migracion);
										campo.IntegerValue = Convert.ToInt32(migracion);
										break;
                                    case CareTasksTaskRecordFieldTypeDTO.Integer:
                                        campo.IntegerValue = Convert.ToInt32(parametro.Valor);
                                        break;
                                    case CareTasksTaskRecordFieldTypeDTO.Decimal:
                                    case CareTasksTaskRecordFieldTypeDTO.Float:
                                        campo.DecimalValue = Convert.ToDecimal(parametro.Valor);
                                        break;
                                    default:
                                        break;
                                }
                            }
                        }
					}

                    // When there is no reason or no registry type, no check is made and the
                    // remarks are never marked as unexpected.
                    bool correctIDTagAttachedToTask = false;
					if (tipoMotivoAccion != null && tarea.TaskType.RegistryTypes.Any())
					{
						// Only the first registry type of the task type is compared; any others
						// are not checked.
						if (tarea.TaskType.RegistryTypes.First().ObservationType == CareTasksRegistryTypeObservationTypeDTO.CustomObservation)
						{
							if (tarea.TaskType.RegistryTypes.First().Id != tipoMotivoAccion.MotivoAccionID)
							{
								correctIDTagAttachedToTask = false;
							}
                            else
                            {
                                correctIDTagAttachedToTask = true;
                            }
						}
						else
						{
							// For observation types other than CustomObservation, the expected
							// reason is matched by sign: a reason ID of -N matches observation
							// type N.
							if ((short)tarea.TaskType.RegistryTypes.First().ObservationType != (-1 * tipoMotivoAccion.MotivoAccionID))
							{
                                correctIDTagAttachedToTask = false;
                            }
                            else
                            {
                                correctIDTagAttachedToTask = true;
                            }
                        }

						if (!correctIDTagAttachedToTask && tarea.Records.Any())
						{
							//si el motivo de acción es diferente del esperado => cambiar las observaciones de la tarea para indicarlo
							var campoObservaciones = tarea.Records.First().Fields.FirstOrDefault(f => f.Key == "Observaciones");
							if (campoObservaciones != null)
							{
								campoObservaciones.StringValue = Observaciones + string.Format(". El motivo de acción con el que se codificó la tarea no es el esperado ({0}).", nombreMotivoAccion);

								// The message is first written with the reason name given by the
								// caller. It is then replaced by the registry type's own name from
								// the service, if one with that ID exists. This costs an extra web
								// service call for each mismatching task.
								var careTasksTasks = careTasksClient.GetTaskTypes();
								foreach(var tag in careTasksTasks)
								{
									var registrytype = tag.RegistryTypes.FirstOrDefault(rt => rt.Id == tipoMotivoAccion.MotivoAccionID);
									if(registrytype != null)
									{
										campoObservaciones.StringValue = Observaciones + string.Format(". El motivo de acción con el que se codificó la tarea no es el esperado ({0}).", registrytype.Name);
										break;
									}
								}
							}
						}
					}

					// The plain remarks go into DescriptionOfRealization even when the remarks
					// field was changed above. The two can therefore differ.
					tarea.DescriptionOfRealization = Observaciones;
					List<ResiPlusWS_ObservationsService.ValidationErrorDTO> listaErroresGuardarTarea = new List<ResiPlusWS_ObservationsService.ValidationErrorDTO>();

					if (IDTipoRealizador == (int)Migrador.enumTipoRealizador.CuidadoresTODOS)
					{
						///42BIS Si han pasado demasiadas horas, no se puede indicar que el trabajador ha realizado la tarea
						///=> no puede vincularse la codificación con el trabajador. 
						///   En este caso, guardamos la tarea y la ponemos como "No realizada" (marcando observaciones)
						if (tarea.Records.Any())
						{
							// The "Observaciones" field is sure to exist here because it was added
							// above for any task with records. This overwrites everything written
							// into it earlier, including the unexpected-reason note.
							tarea.Records.First().Fields.First(f => f.Key == "Observaciones").StringValue = "Tiempo de espera superado";
						}
						else
						{
							tarea.DescriptionOfRealization = "Tiempo de espera superado";
						}
					}
					else if (tarea.Records.Any())
					{
						// The performer checks only run for tasks that have records. Tasks without
						// records keep just DescriptionOfRealization.
						if (!esUsuarioResiPlus)
						{
							///45BIS Si no estaba registrado, no se puede asociar a un usuario => hay que guardar la codificación igualmente
							// y no vincularla con el trabajador
							//Resiplus exige que los campos sean no nulos aunque el tipo de campo sea Nullable 
							//=> en caso de ser nulos se aplicará un valor por defecto acorde con el tipo del campo.
							tarea.Records.First().Fields.First(f => f.Key == "Observaciones").StringValue = string.Format("La tarea ha sido realizada por un trabajador que no está registrado en ResiPlus ({0}). {1}", NombreRealizador, tarea.Records.First().Fields.First(f => f.Key == "Observaciones").StringValue);
						}
						else if(tarea.UserWhoShouldPerformTask != null && tarea.UserWhoShouldPerformTask.Id != idRealizador ||
							tarea.UserWhoShouldPerformTask == null && tarea.WorkGroupsWhoShouldPerformTask.Count() == 0
							)
						{
							// The performer note is placed before the remarks already built, so it
							// comes first in the text.
							tarea.Records.First().Fields.First(f => f.Key == "Observaciones").StringValue = string.Format("La tarea ha sido realizada por otro trabajador distinto al esperado ({0}). {1}", NombreRealizador, tarea.Records.First().Fields.First(f => f.Key == "Observaciones").StringValue);
						}
					}

					// The code is changed after all field edits and before the save; the service
					// receives this value.
					tarea.Code = CodigoGuardarTareasResiPlus;		//Cambiamos el code para indicar en Resiplus que la tarea ha sido creada desde Helpnex
					// Tasks with no expected user or work group that were coded for all caregivers
					// are not sent to the service. Only a log entry and an incident with type -100
					// record them.
					if(tarea.UserWhoShouldPerformTask == null && tarea.WorkGroupsWhoShouldPerformTask.Count() == 0 && IDTipoRealizador == (int)Migrador.enumTipoRealizador.CuidadoresTODOS)
					{
						//si no existe usuario que deba realizar la tarea (usuario esperado) y la tarea ha sido codificada por el sistema
						//=> no podemos guardarla (Reciplus nos devolvería un error que nos impediría seguir migrando)
						//La marcamos como migrada, guardamos log y creamos una incidencia para hacer un seguimiento
						String MotivoMarcadoTareaComoMigrada = String.Format("Error guardando los datos de Tarea en el Web Service de Resiplus: En Resiplus no se ha definido un usuario qué deba realizarla y en Helpnex ha sido codificada por el sistema (La tarea '{0}' se marcará como migrada). ", tarea.Comments);
						PGNucleo.PGLog.LogInfo(MotivoMarcadoTareaComoMigrada);

						//Creamos una incidencia y la guardamos en la tabla REC_Incidencias de Helpnex
						Migrador._DC.REC_CrearNuevaIncidencia(DateTime.Now, null, -100, MotivoMarcadoTareaComoMigrada);
						Migrador._DC.SubmitChanges();
					}
					else
					{
						//codificamos la tarea en Resiplus
						LogLlamadaWS("SaveTaskRecord", new Dictionary<string, object> { { "careTasksTaskDTO", tarea }, { "extensionToLog", CodigoIdentificadorAplicacionesExternas }});
						ValidationResultAndObjectDTOOfCareTasksTaskDTOr_SbfUlEi guardarTarea;
						try
						{
							guardarTarea = careTasksClient.SaveTaskRecord(tarea, CodigoIdentificadorAplicacionesExternas);
						}
						catch (Exception ex)
						{
							LogErrorLlamadaWS("SaveTaskRecord", ex, new Dictionary<string, object> { { "careTasksTaskDTO", tarea }, { "extensionToLog", CodigoIdentificadorAplicacionesExternas } });
							// The call is logged with the same payload and the exception is
							// rethrown, so processing stops at the first task that fails.
							throw;
						}
						listaErroresGuardarTarea.AddRange(guardarTarea.Errors);
					}

					// The first validation error returned by the service is thrown as an
					// exception. Any later errors and later tasks in the collection are not
					// processed.
					if (listaErroresGuardarTarea != null && listaErroresGuardarTarea.Count > 0)
					{
						foreach (var error in listaErroresGuardarTarea)
						{
							throw new Exception(error.Message);
						}
					}
                }
            }

            #endregion
            //------------------------------------------------------------------------------------------------------------------------------

            #region LogTareasNoMigradas
            public class TareaGuardada
            {
                public string IDTarea { get; set; }

                public int? IDResidenteAviso { get; set; }

                public bool EsResidenteResiPlusAviso { get; set; }

                public int? IDResidenteAccionRealizada { get; set; }

                public bool EsResidenteResiPlusAccionRealizada { get; set; }

                public int? IDResidenteHelpnexAviso { get; set; }

                public string IDResidenteResiplusAviso { get; set; }

                public int? IDResidenteHelpnexAccionRealizada { get; set; }

                public string IDResidenteResiplusAccionRealizada { get; set; }

                public string Tabla { get; set; }

                public int IDDisparoAviso { get; set; }

                public string Observaciones { get; set; }

                public int IDTipoRealizador { get; set; }

                public int IDRealizadorPorDefecto { get; set; }

                public int? IDRealizador { get; set; }

                public bool EsUsuarioResiPlus { get; set; }

                public string NombreRealizador { get; set; }

                public DateTime FechaDisparoAviso { get; set; }

                public DateTime FechaRealizacion { get; set; }

                public String IDMotivoAccion { get; set; }

                public String NombreMotivoAccionCodificado { get; set; }
            }
			#endregion

			/// <summary>
			/// Every saved task is sent with this code.
			/// </summary>
			public static string CodigoGuardarTareasResiPlus = "000";//Se informará un '000' para que se pueda operar con el WS de Reciplus
            /// <summary>
            /// This value is passed as the extension argument of SaveTaskRecord and is also
            /// recorded in the call log.
            /// </summary>
            public static int CodigoIdentificadorAplicacionesExternas = 12;//CodigoIdentificadorAplicacionesExternas -> Prefijo que permite 'pasar' de números internos en Helpnex a externos de reciplus
			
            /// <summary>
            /// Looks up the user ID linked to a worker ID and returns null when no worker in
            /// _ListaTrabajadores matches.
            /// </summary>
            public static int? ObtenerIDUsuarioResiplus(int IDTrabajadorResiPlus)
            {
                var Trab = _ListaTrabajadores.FirstOrDefault(t=>t.IDTrabajador == IDTrabajadorResiPlus);
                if(Trab != null)
                {
                    return Trab.IDUsuario;
                }
                else
                {
                    return null;
                }
            }

            //------------------------------------------------------------------------------------------------------------------------------
            #region TAREAS NO MIGRADAS
            /// <summary>
            /// Registramos la tarea como no migrada
            /// </summary>
            public static void RegistrarTareaNoMigrada(String mensajeTareaNoMigrada )
            {
                // The message goes to the log and to the service event log. The incident text
                // comes from a fixed resource string, not from the message.
                PGNucleo.PGLog.LogInfo(mensajeTareaNoMigrada);

                ((Servicio_Migracion)Migrador.ServicioMigracion).Migrador_EventoLog(mensajeTareaNoMigrada);

                //Creamos una incidencia y la guardamos en la tabla REC_incidencias de Helpnex
                Migrador._DC.REC_CrearNuevaIncidencia(DateTime.Now, null, -100, Properties.Resources.RecibiendoAvisosDeUnaTareaQueNoEstaMigrada);
                Migrador._DC.SubmitChanges();
            }
			#endregion
			//------------------------------------------------------------------------------------------------------------------------------

            //------------------------------------------------------------------------------------------------------------------------------
            #region Tipos profesionales
			public static ProfessionalActivityTypeDTO[] GetTiposProfesionales()
			{
				var tiposProfesionales = new ProfessionalActivityTypeDTO[]
					{
						ProfessionalActivityTypeDTO.Chiropractor,
						ProfessionalActivityTypeDTO.Educator,
						ProfessionalActivityTypeDTO.Monitor,
						ProfessionalActivityTypeDTO.Neuropsychologist,
						ProfessionalActivityTypeDTO.OccupationalTherapist,
						ProfessionalActivityTypeDTO.Physiotherapist,
						ProfessionalActivityTypeDTO.Psychiatrist,
						ProfessionalActivityTypeDTO.Psychologist,
						ProfessionalActivityTypeDTO.RecreationWorker,
						ProfessionalActivityTypeDTO.SocialWorker,
						ProfessionalActivityTypeDTO.SpeechTherapist,
						ProfessionalActivityTypeDTO.Teacher
					};
				return tiposProfesionales;
			}
			#endregion
			//------------------------------------------------------------------------------------------------------------------------------
		}
        #endregion
    }
}
