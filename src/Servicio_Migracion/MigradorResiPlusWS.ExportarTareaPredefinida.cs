/*
 * Sends one predefined task (an observation record plus its coding reason) to the Resiplus web
 * service as a typed observation such as weight, blood pressure or food intake.
 * ExportarTareaPredefinida first checks the shared _Autenticated flag. It then opens a Users
 * service client to swap the record's user for the one returned by GetUserById, and after that
 * opens an Observations service client that builds one DTO, chosen by TypeId, from the coding
 * reason's parameters and saves it. Both clients share one binding and send session headers taken
 * from static fields. Failures during the calls, including the first validation error returned,
 * surface wrapped in an exception naming the worker and the comments.
 */
#region Usigns
using BD;
using PAComun.Clases.NewSistemaCodificaciones.MotivosCodificacion;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.Linq;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using System.Resources;
using System.Runtime.CompilerServices;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.ServiceModel.Web;
using ResiPlusWS_ObservationsService;
using ResiPlusWS_UsersService;
using ObservationsService = ResiPlusWS_ObservationsService;
using UsersService = ResiPlusWS_UsersService;
#endregion

namespace Servicio_Migracion
{
	public partial class MigradorResiPlusWS : MigradorResiPlusBase
	{
		public partial class MigradorTareasResiPlusWS : MigradorResiPlusBase.MigradorTareasResiPlus
		{
			#region Métodos

			/// <summary>
			/// Exportar tarea a través del WS de Resiplus.
			/// </summary>
			/// <param name="tareaHelpNex">TareaHelpNex a exportar.</param>
			/// <param name="motivoCodificacion">Motivo de la codificación.</param>
			public static void ExportarTareaPredefinida(ObservationsService.CustomObservationRecordDTO tareaHelpNex, PAComun.Clases.NewSistemaCodificaciones.MotivosCodificacion.SAMotivoCodificacion motivoCodificacion)
			{
				// The method is static and depends on class-level state set elsewhere: this flag
				// plus _Language, _DatabaseToConnect, _ModuleId, _UserId and _SessionGuid, which
				// are all sent as headers below.
				if (_Autenticated)
				{
					// Everything inside this try is caught by the outer handler and rethrown as a
					// wrapped exception. That includes binding setup, both service calls and
					// validation errors.
					try
					{
						// The service file name is appended directly to CadenaConexionWS, so that
						// base address must already end with the path separator.
						var endpointAddress = new EndpointAddress(Migrador.MigradorObjetosMigrables.CadenaConexionWS + "UsersService.svc");
						// One binding instance is built here and reused for the Observations
						// client further down. Buffer and message size limits are raised to
						// int.MaxValue so large replies are not rejected.
						var wsHttpBinding = new BasicHttpBinding();
						wsHttpBinding.MaxBufferSize = int.MaxValue;
						wsHttpBinding.MaxReceivedMessageSize = int.MaxValue;

						wsHttpBinding.ReaderQuotas.MaxArrayLength = int.MaxValue;
						wsHttpBinding.ReaderQuotas.MaxStringContentLength = int.MaxValue;
						// Transport security mode makes WCF require an https address for both
						// endpoints.
						wsHttpBinding.Security.Mode = BasicHttpSecurityMode.Transport;

						using (var clientWSDiccionariosLocalizacion = new UsersService.UsersServiceClient(wsHttpBinding, endpointAddress))
						{
							// ReaderQuotaExtension is added to the endpoint before the first call
							// opens the channel. The same is done for the Observations client.
							clientWSDiccionariosLocalizacion.Endpoint.Behaviors.Add(new ReaderQuotaExtension());
							// The scope makes this channel's operation context current, so HTTP
							// headers added through WebOperationContext.Current travel with calls
							// made on this client until the scope is disposed.
							using (new OperationContextScope(clientWSDiccionariosLocalizacion.InnerChannel))
							{
								WebOperationContext.Current.OutgoingRequest.Headers.Add("Language", _Language);
								WebOperationContext.Current.OutgoingRequest.Headers.Add("Database", _DatabaseToConnect);
								WebOperationContext.Current.OutgoingRequest.Headers.Add("ModuleId", _ModuleId.ToString(CultureInfo.CurrentCulture));
								WebOperationContext.Current.OutgoingRequest.Headers.Add("UserId", _UserId.ToString(CultureInfo.CurrentCulture));
								WebOperationContext.Current.OutgoingRequest.Headers.Add("SessionGuid", _SessionGuid.ToString());

								// Set replaces the Database value added a few lines above, so
								// GetUserById runs against "DatosUsuarios" rather than
								// _DatabaseToConnect.
								WebOperationContext.Current.OutgoingRequest.Headers.Set("Database", "DatosUsuarios");//necesario para que propague el cambio a los componentes subyacentes
							
								UsersService.UserDTO userDTO;
								// This dictionary is written to the log before the call and passed
								// again to the error log if the call throws, so both entries show
								// the same input.
								Dictionary<string, object> envioDatos = new Dictionary<string, object>();
								//logs del envio de datos del WS
								envioDatos["idUser"] = tareaHelpNex.User.Id;
								LogLlamadaWS("GetUserById", envioDatos);
								try
								{
									// A failure here is logged and rethrown. The outer handler
									// then wraps it, so the export stops before any observation is
									// saved.
									userDTO = clientWSDiccionariosLocalizacion.GetUserById(tareaHelpNex.User.Id);
								}
								catch (Exception e)
								{
									LogErrorLlamadaWS("GetUserById", e, envioDatos);
									throw; // Re-lanza la excepción
								}
								// The Users service DTO is converted to the observation record's
								// user type and replaces tareaHelpNex.User. Every DTO built below
								// takes its User from this copied value.
								tareaHelpNex.User = CopiarUserDTOEnObservationUserDTO(userDTO);
								WebOperationContext.Current.OutgoingRequest.Headers.Set("Database", _DatabaseToConnect);//necesario para que ponga como defecto la BD del WS

								// The endpoint variable and the binding are reused, so the
								// Observations client gets the same quotas and transport security
								// as the Users client.
								endpointAddress = new EndpointAddress(Migrador.MigradorObjetosMigrables.CadenaConexionWS + "ObservationsService.svc");
								using (var clientWSObservations = new ObservationsService.ObservationsServiceClient(wsHttpBinding, endpointAddress))
								{
									clientWSObservations.Endpoint.Behaviors.Add(new ReaderQuotaExtension());
									// A new scope creates a fresh operation context, so the
									// session headers must be added again for this client.
									using (new OperationContextScope(clientWSObservations.InnerChannel))
									{
										WebOperationContext.Current.OutgoingRequest.Headers.Add("Language", _Language);
										WebOperationContext.Current.OutgoingRequest.Headers.Add("Database", _DatabaseToConnect);
										WebOperationContext.Current.OutgoingRequest.Headers.Add("ModuleId", _ModuleId.ToString(CultureInfo.CurrentCulture));
										WebOperationContext.Current.OutgoingRequest.Headers.Add("UserId", _UserId.ToString(CultureInfo.CurrentCulture));
										WebOperationContext.Current.OutgoingRequest.Headers.Add("SessionGuid", _SessionGuid.ToString());
										// Initialised up front so the error check after the try
										// still has an object when TypeId matches none of the
										// branches. In that case nothing is saved.
										ObservationsService.ValidationResultDTO validationResult = new ObservationsService.ValidationResultDTO();

										WebOperationContext.Current.OutgoingRequest.Headers.Set("Database", _DatabaseToConnect);//necesario para que ponga como defecto la BD de Resiplus dentro del WS

										try
										{
											// Only the Id is filled in. The same resident object
											// is shared by whichever branch runs.
											ObservationsService.ResidentDTO residentDTO = new ObservationsService.ResidentDTO();
											residentDTO.Id = tareaHelpNex.ResidentId;

											// Each branch copies User, DateTime, the resident and
											// Comments from the record. It reads values from
											// motivoCodificacion.ListaParametros by trimmed
											// KeyResiplus and calls the matching Save method with
											// _ModuleId.
											if (tareaHelpNex.TypeId == -3)//POSTURAL CHANGES
											{
												ObservationsService.PosturalChangesTypeDTO posturalChangesType = new ObservationsService.PosturalChangesTypeDTO();
												// The first parameter must exist and its Valor must
												// be an IList<int>. An empty list gives 0 as
												// valorLista.
												int valorLista = ((IList<int>)(motivoCodificacion.ListaParametros.FirstOrDefault()).Valor).FirstOrDefault();
												// Looks up the migration row for table
												// "TipoMotivoAccionParamListaValor" whose IDQualeto
												// equals valorLista and converts its Objeto. When no
												// row matches, FirstOrDefault gives null and
												// Convert.ToInt32 turns it into 0.
												posturalChangesType.Id = Convert.ToInt32(Migrador._DC.MIG_Migracions
													.Where(m => m.Tabla == "TipoMotivoAccionParamListaValor" && m.IDQualeto == valorLista).Select(m => m.Objeto).FirstOrDefault());

												// For a negative id, the sign and the last four
												// digits are dropped. For example, -123456 becomes
												// "-123456" (length 7), Substring(1, 2) gives "12",
												// and the id becomes 12. The value needs at least
												// five digits for the substring to produce a number.
												if (posturalChangesType.Id < 0)
												{
													string aux = posturalChangesType.Id.ToString();
													aux = aux.Substring(1, aux.Length - 5);
													posturalChangesType.Id = Convert.ToInt32(aux);
												}

												ObservationsService.PosturalChangesDTO posturalChanges = new ObservationsService.PosturalChangesDTO
												{
													User = tareaHelpNex.User,
													DateTime = tareaHelpNex.DateTime,
													Resident = residentDTO,
													PosturalChangesTypes = posturalChangesType,
													Comments = tareaHelpNex.Comments,
												};

												validationResult = clientWSObservations.SavePosturalChanges(posturalChanges, _ModuleId);
											}
											else if (tareaHelpNex.TypeId == -5)//BOWEL MOVEMENTS
											{	
												ObservationsService.BowelMovementsAspectDTO bowelMovementsAspect = new ObservationsService.BowelMovementsAspectDTO();
												// Unlike the postural changes branch, the
												// null-conditional here leaves valorLista null when
												// Valor is null. The lookup then compares IDQualeto
												// against null.
												int? valorLista = ((IList<int>)(motivoCodificacion.ListaParametros.FirstOrDefault()).Valor)?.FirstOrDefault();
												bowelMovementsAspect.Id = Convert.ToInt32(Migrador._DC.MIG_Migracions
													.Where(m => m.Tabla == "TipoMotivoAccionParamListaValor" && m.IDQualeto == valorLista).Select(m => m.Objeto).FirstOrDefault());

												if (bowelMovementsAspect.Id < 0)
												{
													string aux = bowelMovementsAspect.Id.ToString();
													aux = aux.Substring(1, aux.Length - 5);
													bowelMovementsAspect.Id = Convert.ToInt32(aux);
												}

												// A parameter with key "NumeroDeposiciones" must be
												// present, or reading Valor throws. A null Valor
												// becomes 0. The same rule applies to every key
												// lookup below that uses plain .Valor.
												ObservationsService.BowelMovementsDTO bowelMovements = new ObservationsService.BowelMovementsDTO
												{
													User = tareaHelpNex.User,
													DateTime = tareaHelpNex.DateTime,
													Resident = residentDTO,
													NumberOfBowelMovements = Convert.ToInt16((motivoCodificacion.ListaParametros.FirstOrDefault(x => x.KeyResiplus.Trim() == "NumeroDeposiciones")).Valor?? 0),
													BowelMovementsAspect = bowelMovementsAspect,
													Comments = tareaHelpNex.Comments,
												};

												validationResult = clientWSObservations.SaveBowelMovements(bowelMovements, _ModuleId);
											}
											else if (tareaHelpNex.TypeId == -6)//FLUID OUTPUT
											{
												// Quantity is converted to float and the pad count
												// to Int16. Each one defaults to 0 when its Valor is
												// null.
												ObservationsService.FluidOutputDTO fluidOutput = new ObservationsService.FluidOutputDTO()
												{
													User = tareaHelpNex.User,
													DateTime = tareaHelpNex.DateTime,
													Resident = residentDTO,
													Quantity = Convert.ToSingle((motivoCodificacion.ListaParametros.FirstOrDefault(x => x.KeyResiplus.Trim() == "Cantidad")).Valor ?? 0),
													NumberIncontinencePads = Convert.ToInt16((motivoCodificacion.ListaParametros.FirstOrDefault(x => x.KeyResiplus.Trim() == "NumeroPanales")).Valor?? 0),
													Comments = tareaHelpNex.Comments,
												};

												validationResult = clientWSObservations.SaveFluidOutput(fluidOutput, _ModuleId);
											}
											else if (tareaHelpNex.TypeId == -7)//BLOOD SUGAR
											{
												ObservationsService.BloodSugarDTO bloodSugar = new ObservationsService.BloodSugarDTO
												{
													User = tareaHelpNex.User,
													DateTime = tareaHelpNex.DateTime,
													Resident = residentDTO,
													Value =  Convert.ToSingle((motivoCodificacion.ListaParametros.FirstOrDefault(x => x.KeyResiplus.Trim() == "Glucemia")).Valor ?? 0),
													Comments = tareaHelpNex.Comments,
												};

												validationResult = clientWSObservations.SaveBloodSugar(bloodSugar, _ModuleId);
											}
											else if (tareaHelpNex.TypeId == -9)//FOOD INTAKE
											{
												// Each meal flag comes from its own key.
												// Convert.ToBoolean turns a null Valor (defaulted to
												// 0) into false.
												ObservationsService.FoodIntakeDTO foodIntake = new ObservationsService.FoodIntakeDTO
												{
													User = tareaHelpNex.User,
													DateTime = tareaHelpNex.DateTime,
													Resident = residentDTO,
													Breakfast = Convert.ToBoolean((motivoCodificacion.ListaParametros.FirstOrDefault(x => x.KeyResiplus.Trim() == "Desayuno")).Valor ?? 0),
													Lunch = Convert.ToBoolean((motivoCodificacion.ListaParametros.FirstOrDefault(x => x.KeyResiplus.Trim() == "Comida")).Valor ?? 0),
													PMSnack = Convert.ToBoolean((motivoCodificacion.ListaParametros.FirstOrDefault(x => x.KeyResiplus.Trim() == "Merienda")).Valor ?? 0),
													Dinner = Convert.ToBoolean((motivoCodificacion.ListaParametros.FirstOrDefault(x => x.KeyResiplus.Trim() == "Cena")).Valor ?? 0),
													AMSnack = Convert.ToBoolean((motivoCodificacion.ListaParametros.FirstOrDefault(x => x.KeyResiplus.Trim() == "Resopon")).Valor ?? 0),
													Comments = tareaHelpNex.Comments,
												};

												// A percentage is sent only for meals whose flag is
												// true. A meal not taken gets null rather than 0, so
												// 0 means the meal was eaten with a zero or missing
												// percentage.
												foodIntake.PercentageBreakfast = foodIntake.Breakfast == false ? (int?)null : Convert.ToInt32((motivoCodificacion.ListaParametros.FirstOrDefault(x => x.KeyResiplus.Trim() == "PorDesayuno")).Valor ?? 0);
												foodIntake.PercentageLunch = foodIntake.Lunch == false ? (int?)null : Convert.ToInt32((motivoCodificacion.ListaParametros.FirstOrDefault(x => x.KeyResiplus.Trim() == "PorComida")).Valor?? 0);
												foodIntake.PercentagePMSnack = foodIntake.PMSnack == false ? (int?)null : Convert.ToInt32((motivoCodificacion.ListaParametros.FirstOrDefault(x => x.KeyResiplus.Trim() == "PorMerienda")).Valor ?? 0);
												foodIntake.PercentageDinner = foodIntake.Dinner == false ? (int?)null : Convert.ToInt32((motivoCodificacion.ListaParametros.FirstOrDefault(x => x.KeyResiplus.Trim() == "PorCena")).Valor ?? 0);
												foodIntake.PercentageAMSnack = foodIntake.AMSnack == false ? (int?)null : Convert.ToInt32((motivoCodificacion.ListaParametros.FirstOrDefault(x => x.KeyResiplus.Trim() == "PorResopon")).Valor?? 0);

												validationResult = clientWSObservations.SaveFoodIntake(foodIntake, _ModuleId);
											}
											else if (tareaHelpNex.TypeId == -12)//WEIGHT
											{
												// BodyMassIndex goes through Convert.ToInt16. When
												// Valor is a fractional numeric type it is rounded,
												// so 23.6 is sent as 24.
												ObservationsService.WeightDTO weight = new ObservationsService.WeightDTO
												{
													User = tareaHelpNex.User,
													DateTime = tareaHelpNex.DateTime,
													Resident = residentDTO,
													Value = Convert.ToSingle((motivoCodificacion.ListaParametros.FirstOrDefault(x => x.KeyResiplus.Trim() == "Peso")).Valor ?? 0),
													BodyMassIndex = Convert.ToInt16((motivoCodificacion.ListaParametros.FirstOrDefault(x => x.KeyResiplus.Trim() == "IndiceMasaCorporal")).Valor ?? 0),
													Comments = tareaHelpNex.Comments,
												};

												validationResult = clientWSObservations.SaveWeight(weight, _ModuleId);
											}
											else if (tareaHelpNex.TypeId == -13)//PULSE RATE
											{
												// The pulse value is converted to Int16 and defaults
												// to 0 when Valor is null.
												ObservationsService.PulseRateDTO pulseRate = new ObservationsService.PulseRateDTO
												{
													User = tareaHelpNex.User,
													DateTime = tareaHelpNex.DateTime,
													Resident = residentDTO,
													Value = Convert.ToInt16((motivoCodificacion.ListaParametros.FirstOrDefault(x => x.KeyResiplus.Trim() == "Pulso")).Valor ?? 0),
													Comments = tareaHelpNex.Comments,
												};

												validationResult = clientWSObservations.SavePulseRate(pulseRate, _ModuleId);
											}
											else if (tareaHelpNex.TypeId == -19)//HEIGHT
											{
												// Height and knee height each read their own key and
												// default to 0 when Valor is null.
												ObservationsService.HeightDTO height = new ObservationsService.HeightDTO
												{
													User = tareaHelpNex.User,
													DateTime = tareaHelpNex.DateTime,
													Resident = residentDTO,
													Value = Convert.ToSingle((motivoCodificacion.ListaParametros.FirstOrDefault(x => x.KeyResiplus.Trim() == "Talla")).Valor ?? 0),
													KneeHeight = Convert.ToSingle((motivoCodificacion.ListaParametros.FirstOrDefault(x => x.KeyResiplus.Trim() == "AlturaRodilla")).Valor ?? 0),
													Comments = tareaHelpNex.Comments,
												};

												validationResult = clientWSObservations.SaveHeight(height, _ModuleId);
											}
											else if (tareaHelpNex.TypeId == -20)//TEMPERATURE
											{
												ObservationsService.TemperatureDTO temperature = new ObservationsService.TemperatureDTO
												{
													User = tareaHelpNex.User,
													DateTime = tareaHelpNex.DateTime,
													Resident = residentDTO,
													Value = Convert.ToSingle((motivoCodificacion.ListaParametros.FirstOrDefault(x => x.KeyResiplus.Trim() == "Temperatura")).Valor ?? 0),
													Comments = tareaHelpNex.Comments,
												};

												validationResult = clientWSObservations.SaveTemperature(temperature, _ModuleId);
											}
											else if (tareaHelpNex.TypeId == -21)//BLOOD PRESSURE
											{
												// This branch alone uses ?.Valor. A missing
												// Sistolica, Diastolica or PAM parameter therefore
												// yields 0 instead of throwing.
												ObservationsService.BloodPressureDTO bloodPressure = new ObservationsService.BloodPressureDTO
												{
													User = tareaHelpNex.User,
													DateTime = tareaHelpNex.DateTime,
													Resident = residentDTO,
													Systolic = Convert.ToSingle((motivoCodificacion.ListaParametros.FirstOrDefault(x => x.KeyResiplus.Trim() == "Sistolica"))?.Valor ?? 0),
													Diastolic = Convert.ToSingle((motivoCodificacion.ListaParametros.FirstOrDefault(x => x.KeyResiplus.Trim() == "Diastolica"))?.Valor ?? 0),
													MeanArterialPressure= Convert.ToSingle((motivoCodificacion.ListaParametros.FirstOrDefault(x => x.KeyResiplus.Trim() == "PAM"))?.Valor ?? 0),
													Comments = tareaHelpNex.Comments,
												};

												validationResult = clientWSObservations.SaveBloodPressure(bloodPressure, _ModuleId);
											}
											else if (tareaHelpNex.TypeId == -27)//OXYGEN ADMINISTRATION
											{
												// The dose is sent as a decimal read from the
												// "Pauta" key.
												ObservationsService.OxygenAdministrationDTO oxygenAdministration = new ObservationsService.OxygenAdministrationDTO
												{
													User = tareaHelpNex.User,
													DateTime = tareaHelpNex.DateTime,
													Resident = residentDTO,
													Dose = Convert.ToDecimal((motivoCodificacion.ListaParametros.FirstOrDefault(x => x.KeyResiplus.Trim() == "Pauta")).Valor ?? 0),
													Comments = tareaHelpNex.Comments,
												};

												validationResult = clientWSObservations.SaveOxygenAdministration(oxygenAdministration, _ModuleId);
											}
										}
										catch (Exception e)
										{
											// The log entry carries the whole task record and the
											// module id. The rethrow lets the outer handler add
											// the worker and comments to the message.
											LogErrorLlamadaWS("ExportarTareaPredefinida", e, new Dictionary<string, object> { { "exportarTareaPredefinida", tareaHelpNex }, { "extensionToLog", _ModuleId } });
											throw; // Re-lanza la excepción
										}

										WebOperationContext.Current.OutgoingRequest.Headers.Set("UserId", _UserId.ToString(CultureInfo.CurrentCulture));//recoje el usuario del helpnex actual

										// Only the first validation error is raised, because the
										// throw leaves the loop on its first pass. The outer
										// handler then wraps that message.
										if (validationResult.Errors != null)
										{
											if (validationResult.Errors.Length > 0)
											{
												foreach (ObservationsService.ValidationErrorDTO item in validationResult.Errors)
												{
													throw new Exception(item.Message);
												}
											}
										}
									}
								}
							}
						}
					}
					catch (Exception ex)
					{
						// The worker name comes from the user copied from GetUserById if that call
						// succeeded. Otherwise it comes from the record as it was passed in. The
						// original exception is kept as InnerException.
						throw new Exception(String.Format("Error exportando la tarea 'Trabajador: {0}' 'Comentarios: {1}' en el Web Service de Resiplus. {2}", tareaHelpNex.User.NameAndSurnames, tareaHelpNex.Comments, ex.Message), ex);
					}
				}
				else
				{
					// Without authentication no client is created and no request is sent.
					throw new Exception("No se ha establecido conexión con el Web Service de Resiplus");
				}
			}

			#endregion
		}
	}
}
