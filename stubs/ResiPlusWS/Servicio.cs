// Sustituto de los servicios web de ResiPlus: implementación de los nueve servicios sobre los datos en memoria.
// Una sola instancia atiende las llamadas de una en una. No lee cabeceras HTTP (Language, Database, UserId,
// SessionGuid...): el cliente SOAP de Mono no envía las que añade el plug-in con WebOperationContext.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel;
using ResiPlusWS_CareTasksService;

namespace ResiPlusWS
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Single, IncludeExceptionDetailInFaults = true)]
    public class ServidorResiPlus : ILogInService, IStaffService, IResidentsService, IAddressesService, ICareTasksService,
        IUsersService, IObservationsService, IProgressNotesService, IPermissionsService
    {
        private readonly Datos _Datos;

        public ServidorResiPlus(Datos datos)
        {
            _Datos = datos;
        }

        private static void Registrar(string formato, params object[] args)
        {
            Console.WriteLine(DateTime.Now.ToString("HH:mm:ss") + " " + string.Format(formato, args));
        }

        private static T Clonar<T>(T dto)
        {
            DataContractSerializer serializador = new DataContractSerializer(typeof(T));
            using (MemoryStream memoria = new MemoryStream())
            {
                serializador.WriteObject(memoria, dto);
                memoria.Position = 0;
                return (T)serializador.ReadObject(memoria);
            }
        }

        private bool ExisteResidente(object id)
        {
            return id != null && _Datos.Residentes.Any(r => r.Id == Convert.ToInt32(id));
        }

        #region LogInService
        public ResiPlusWS_LogInService.LogInInfoDTO AreUserAndPasswordCorrect(string userName, string password, int extension)
        {
            Acceso acceso = _Datos.Accesos.FirstOrDefault(a => a.Usuario == userName && a.Clave == password);
            Registrar("AreUserAndPasswordCorrect({0}): {1}", userName, acceso != null ? "correcto" : "usuario o contraseña incorrectos");
            if (acceso == null)
                return new ResiPlusWS_LogInService.LogInInfoDTO { Authenticated = false, DatabasesToConnect = new ResiPlusWS_LogInService.DatabaseDTO[0] };
            Guid sesion = Guid.NewGuid();
            _Datos.Sesiones.Add(sesion);
            return new ResiPlusWS_LogInService.LogInInfoDTO { Authenticated = true, SessionGuid = sesion, UserId = acceso.UserId, DatabasesToConnect = _Datos.BasesDatos.ToArray() };
        }

        public void LogOut(Guid sessionGuid)
        {
            Registrar("LogOut({0}): {1}", sessionGuid, _Datos.Sesiones.Remove(sessionGuid) ? "sesión terminada" : "la sesión no existe");
        }
        #endregion

        #region StaffService
        public ResiPlusWS_StaffService.StaffMemberDTO[] GetStaffMembers(ResiPlusWS_StaffService.GetStaffMembersFilterDTO filter)
        {
            Registrar("GetStaffMembers(IsInactive={0})", filter?.IsInactive);
            return _Datos.Trabajadores.Where(t => filter == null || t.IsInactive == filter.IsInactive).ToArray();
        }
        #endregion

        #region ResidentsService
        public ResiPlusWS_ResidentsService.ResidentDTO[] GetResidents()
        {
            Registrar("GetResidents()");
            return _Datos.Residentes.ToArray();
        }

        public ResiPlusWS_ResidentsService.StayHistoryDTO[] GetStayHistory(ResiPlusWS_ResidentsService.GetStayHistoryArgsDTO args)
        {
            DateTime? hasta = (DateTime?)args?.DateTo;
            Registrar("GetStayHistory(residentes={0}, hasta={1})", args?.ResidentIds == null ? "todos" : string.Join(",", args.ResidentIds), hasta);
            return _Datos.Estancias.Where(s => (args?.ResidentIds == null || args.ResidentIds.Contains(s.ResidentId)) && (hasta == null || s.FromDate <= hasta)).ToArray();
        }

        public ResiPlusWS_ResidentsService.StayHistoryCommentDTO[] GetStayHistoryComments(ResiPlusWS_ResidentsService.GetStayHistoryArgsDTO args)
        {
            DateTime? hasta = (DateTime?)args?.DateTo;
            Registrar("GetStayHistoryComments(residentes={0}, hasta={1})", args?.ResidentIds == null ? "todos" : string.Join(",", args.ResidentIds), hasta);
            return _Datos.ComentariosEstancia.Where(c => (args?.ResidentIds == null || args.ResidentIds.Contains(c.ResidentId)) && (hasta == null || c.Date <= hasta)).ToArray();
        }

        public ResiPlusWS_ResidentsService.ResidentContactDTO[] GetContacts(int residentId)
        {
            Registrar("GetContacts({0})", residentId);
            ResiPlusWS_ResidentsService.ResidentContactDTO[] contactos = _Datos.Contactos.Where(c => c.ResidentId == residentId).ToArray();
            foreach (ResiPlusWS_ResidentsService.ResidentContactDTO contacto in contactos)
                Lector.Asignar(contacto, "PostalAddresses", _Datos.Direcciones.Where(d => d.IDContacto == contacto.Id).Select(d => d.Datos).ToArray());
            return contactos;
        }

        public ResiPlusWS_ResidentsService.RoomDTO[] GetAllRooms(bool onlyActive, bool withFreeBeds)
        {
            Registrar("GetAllRooms(onlyActive={0}, withFreeBeds={1})", onlyActive, withFreeBeds);
            List<int> camasOcupadas = _Datos.Residentes.Where(r => !r.IsInactive && r.BedId != null).Select(r => (int)r.BedId).ToList();
            foreach (ResiPlusWS_ResidentsService.RoomDTO habitacion in _Datos.Habitaciones)
            {
                if (habitacion.Beds == null) habitacion.Beds = new ResiPlusWS_ResidentsService.BedDTO[0];
                if (habitacion.Extensions == null) habitacion.Extensions = new ResiPlusWS_ResidentsService.TelephoneExtensionDTO[0];
            }
            return _Datos.Habitaciones.Where(h => (!onlyActive || !h.Discharge) && (!withFreeBeds || h.Beds.Any(c => c != null && !camasOcupadas.Contains(c.Id)))).ToArray();
        }
        #endregion

        #region AddressesService
        public ResiPlusWS_AddressesService.AddressDTO[] GetResidentAddresses(int residentId)
        {
            Registrar("GetResidentAddresses({0})", residentId);
            return _Datos.Direcciones.Where(d => d.IDResidente == residentId).Select(d => d.Datos).ToArray();
        }

        public ResiPlusWS_AddressesService.AddressDTO[] GetResidentContactAddresses(int residentContactId)
        {
            Registrar("GetResidentContactAddresses({0})", residentContactId);
            return _Datos.Direcciones.Where(d => d.IDContacto == residentContactId).Select(d => d.Datos).ToArray();
        }
        #endregion

        #region CareTasksService
        /// <summary>Tareas del usuario: asignadas a él, a un grupo de trabajo de su grupo, o a nadie.</summary>
        public CareTasksTaskDTO[] GetTasks(int userId, DateTime dateTimeStart, DateTime dateTimeEnd, CareTasksTypeOfRegistryTypeDTO? typeOfRegistryType, CareTasksTaskStatusDTO? status)
        {
            Registrar("GetTasks(usuario={0}, {1:g} - {2:g}, {3}, {4})", userId, dateTimeStart, dateTimeEnd, typeOfRegistryType, status);
            ResiPlusWS_UsersService.UserDTO usuario = _Datos.Usuarios.FirstOrDefault(u => u.Id == userId);
            if (usuario == null) return new CareTasksTaskDTO[0];
            return _Datos.Tareas.Where(t =>
                (t.UserWhoShouldPerformTask != null ? t.UserWhoShouldPerformTask.Id == userId
                    : !t.WorkGroupsWhoShouldPerformTask.Any() || t.WorkGroupsWhoShouldPerformTask.Any(g => _Datos.GruposTrabajo.Any(w => w.Id == g.Id && w.GroupId == usuario.GroupId)))
                && t.DateTimeEntered >= dateTimeStart && t.DateTimeEntered <= dateTimeEnd
                && (typeOfRegistryType == null || t.TaskType.RegistryTypes.Any(r => r.Type == typeOfRegistryType))
                && (status == null || t.Status == status)).ToArray();
        }

        public CareTasksPlanDTO GetLastPlanOfCareDTOForResident(int residentId, ProfessionalTypeDTO1[] activityProfessionalsDTO, ProfessionalTypeDTO1[] observationProfessionalsDTO)
        {
            Registrar("GetLastPlanOfCareDTOForResident({0})", residentId);
            return _Datos.Planes.LastOrDefault(p => p.ResidentId == residentId);
        }

        /// <summary>[0] las tareas pedidas, [1] una tarea virtual por cada una pendiente con un registro cuyos campos
        /// salen de sus tipos de registro (para rellenar y guardar con SaveTaskRecord), [2] tareas de transición (ninguna).</summary>
        public CareTasksTaskDTO[][] GetVirtualTaskRecords2(CareTasksTaskDTO[] careTasksTaskDTOs, int userId, bool isUser)
        {
            Registrar("GetVirtualTaskRecords2({0}, usuario={1}, isUser={2})", string.Join(",", (careTasksTaskDTOs ?? new CareTasksTaskDTO[0]).Select(t => t.Id)), userId, isUser);
            ResiPlusWS_UsersService.UserDTO usuario = isUser ? _Datos.Usuarios.FirstOrDefault(u => u.Id == userId) : null;
            List<CareTasksTaskDTO> tareas = new List<CareTasksTaskDTO>(), detalle = new List<CareTasksTaskDTO>();
            foreach (CareTasksTaskDTO pedida in careTasksTaskDTOs ?? new CareTasksTaskDTO[0])
            {
                CareTasksTaskDTO tarea = _Datos.Tareas.FirstOrDefault(t => t.Id == pedida.Id) ?? pedida;
                tareas.Add(tarea);
                if (tarea.Status == CareTasksTaskStatusDTO.Done || tarea.Status == CareTasksTaskStatusDTO.NotDone)
                    continue;
                CareTasksTaskDTO tareaVirtual = Clonar(tarea);
                tareaVirtual.IsVirtual = true;
                CareTasksTaskRecordDTO registro = new CareTasksTaskRecordDTO();
                registro.Fields = (tarea.TaskType?.RegistryTypes ?? new CareTasksRegistryTypeDTO[0]).SelectMany(Campos).ToArray();
                tareaVirtual.Records = new[] { registro };
                if (usuario != null)
                    Lector.Asignar(tareaVirtual, "AddedOrModifiedBy", usuario);
                detalle.Add(tareaVirtual);
            }
            return new[] { tareas.ToArray(), detalle.ToArray(), new CareTasksTaskDTO[0] };
        }

        /// <summary>Clave del campo de lista de las observaciones predefinidas que la tienen.</summary>
        private static readonly Dictionary<CareTasksRegistryTypeObservationTypeDTO, string> ClavesLista = new Dictionary<CareTasksRegistryTypeObservationTypeDTO, string>
        {
            { CareTasksRegistryTypeObservationTypeDTO.PosturalChanges, "TipoCambioPostural" },
            { CareTasksRegistryTypeObservationTypeDTO.BowelMovements, "Aspecto" },
        };

        /// <summary>Campos del registro de un tipo de registro: las columnas del tipo de observación propio,
        /// o una lista con los valores de subcuidado de una observación predefinida.</summary>
        private IEnumerable<CareTasksTaskRecordFieldDTO> Campos(CareTasksRegistryTypeDTO tipoRegistro)
        {
            if (tipoRegistro.ObservationType == CareTasksRegistryTypeObservationTypeDTO.CustomObservation)
                return _Datos.Columnas.Where(c => c.IDTipo == tipoRegistro.Id).Select(c => Campo(c.Datos.Key, c.Datos.Name,
                    c.Datos.Type == ResiPlusWS_ObservationsService.CustomObservationColumnTypeDTO.Boolean ? CareTasksTaskRecordFieldTypeDTO.Boolean
                    : c.Datos.Type == ResiPlusWS_ObservationsService.CustomObservationColumnTypeDTO.Numeric ? CareTasksTaskRecordFieldTypeDTO.Decimal
                    : c.Datos.Type == ResiPlusWS_ObservationsService.CustomObservationColumnTypeDTO.List ? CareTasksTaskRecordFieldTypeDTO.List : CareTasksTaskRecordFieldTypeDTO.String,
                    c.Valores.Select(v => new CareTasksTaskRecordItemListDTO { Id = v.Id, Value = v.Value })));
            List<CareTasksTaskRecordItemListDTO> valores = _Datos.ValoresSubCuidado.Where(v => v.TipoObservacion == tipoRegistro.ObservationType).Select(v => v.Datos).ToList();
            if (!valores.Any())
                return new CareTasksTaskRecordFieldDTO[0];
            return new[] { Campo(ClavesLista[tipoRegistro.ObservationType], tipoRegistro.Name, CareTasksTaskRecordFieldTypeDTO.List, valores) };
        }

        private static CareTasksTaskRecordFieldDTO Campo(string clave, string titulo, CareTasksTaskRecordFieldTypeDTO tipo, IEnumerable<CareTasksTaskRecordItemListDTO> lista)
        {
            CareTasksTaskRecordFieldDTO campo = new CareTasksTaskRecordFieldDTO { Key = clave, Caption = titulo, Type = tipo, IsReadOnly = false };
            if (tipo == CareTasksTaskRecordFieldTypeDTO.List)
                Lector.Asignar(campo, "List", lista.ToArray());
            return campo;
        }

        public CareTasksTypeOfTaskDTO[] GetTaskTypes()
        {
            Registrar("GetTaskTypes()");
            return _Datos.TiposTarea.ToArray();
        }

        /// <summary>Guarda el registro de una tarea: queda realizada (o no realizada si el campo Realizado es falso)
        /// con sus campos, y GetTasks la devuelve así.</summary>
        public ValidationResultAndObjectDTOOfCareTasksTaskDTOr_SbfUlEi SaveTaskRecord(CareTasksTaskDTO careTasksTaskDTO, int extensionToLog)
        {
            CareTasksTaskDTO tarea = _Datos.Tareas.FirstOrDefault(t => t.Id == careTasksTaskDTO.Id);
            List<ResiPlusWS_ObservationsService.ValidationErrorDTO> errores = new List<ResiPlusWS_ObservationsService.ValidationErrorDTO>();
            if (tarea == null)
                errores.Add(new ResiPlusWS_ObservationsService.ValidationErrorDTO { Message = string.Format("La tarea {0} no existe", careTasksTaskDTO.Id) });
            else if (tarea.Status == CareTasksTaskStatusDTO.Done || tarea.Status == CareTasksTaskStatusDTO.NotDone)
                errores.Add(new ResiPlusWS_ObservationsService.ValidationErrorDTO { Message = string.Format("La tarea {0} ya está registrada", careTasksTaskDTO.Id) });
            else
            {
                CareTasksTaskRecordFieldDTO[] campos = careTasksTaskDTO.Records?.FirstOrDefault()?.Fields ?? new CareTasksTaskRecordFieldDTO[0];
                CareTasksTaskRecordFieldDTO realizado = campos.FirstOrDefault(c => c.Key == "Realizado"), fecha = campos.FirstOrDefault(c => c.Key == "Date");
                tarea.Status = realizado == null || realizado.BooleanValue == true ? CareTasksTaskStatusDTO.Done : CareTasksTaskStatusDTO.NotDone;
                tarea.DateTimeOfRealization = (DateTime?)fecha?.DateTimeValue ?? DateTime.Now;
                tarea.Records = careTasksTaskDTO.Records;
                tarea.DescriptionOfRealization = careTasksTaskDTO.DescriptionOfRealization;
                tarea.Code = careTasksTaskDTO.Code;
                tarea.AddedOrModifiedBy = careTasksTaskDTO.AddedOrModifiedBy;
            }
            Registrar("SaveTaskRecord({0}, extensión {1}): {2}", careTasksTaskDTO.Id, extensionToLog, errores.Any() ? errores[0].Message : "guardada como " + tarea.Status);
            return new ValidationResultAndObjectDTOOfCareTasksTaskDTOr_SbfUlEi { Object = tarea ?? careTasksTaskDTO, Errors = errores.ToArray() };
        }

        public CareTasksTaskRecordItemListDTO[] GetSubCareTypeValueListByObservationType(CareTasksRegistryTypeObservationTypeDTO observationType, int? subCareTypeId)
        {
            Registrar("GetSubCareTypeValueListByObservationType({0}, {1})", observationType, subCareTypeId);
            return _Datos.ValoresSubCuidado.Where(v => v.TipoObservacion == observationType && (subCareTypeId == null || v.IDSubCuidado == subCareTypeId)).Select(v => v.Datos).ToArray();
        }
        #endregion

        #region UsersService
        public ResiPlusWS_UsersService.UserDTO GetUserById(int idUser)
        {
            Registrar("GetUserById({0})", idUser);
            return _Datos.Usuarios.FirstOrDefault(u => u.Id == idUser);
        }

        public ResiPlusWS_UsersService.GroupDTO[] GetGroups()
        {
            Registrar("GetGroups()");
            return _Datos.Grupos.ToArray();
        }

        public ResiPlusWS_PermissionsService.WorkGroupDTO[] GetWorkgroupsAssociatedWithTheCareHome()
        {
            Registrar("GetWorkgroupsAssociatedWithTheCareHome()");
            return _Datos.GruposTrabajo.Where(g => !g.IsInactive).ToArray();
        }
        #endregion

        #region ObservationsService
        public ResiPlusWS_ObservationsService.CustomObservationTypeDTO[] GetCustomObservationTypes()
        {
            Registrar("GetCustomObservationTypes()");
            return _Datos.TiposObservacion.ToArray();
        }

        public ResiPlusWS_ObservationsService.CustomObservationRecordColumnDTO[] GetCustomObservationRecordColumnsByCustomObservationType(int customObservationTypeId)
        {
            Registrar("GetCustomObservationRecordColumnsByCustomObservationType({0})", customObservationTypeId);
            return _Datos.Columnas.Where(c => c.IDTipo == customObservationTypeId).Select(c => c.Datos).ToArray();
        }

        public ResiPlusWS_ObservationsService.CustomObservationTypeColumnValueDTO[] GetCustomObservationTypeColumnValueByCustomObservationRecordColumn(int customObservationTypeColumnValueId)
        {
            Registrar("GetCustomObservationTypeColumnValueByCustomObservationRecordColumn({0})", customObservationTypeColumnValueId);
            return _Datos.Columnas.Where(c => c.Datos.Id == customObservationTypeColumnValueId).SelectMany(c => c.Valores).ToArray();
        }

        private static ResiPlusWS_ObservationsService.ValidationResultDTO Resultado(string operacion, string error)
        {
            Registrar("{0}: {1}", operacion, error ?? "guardado");
            return new ResiPlusWS_ObservationsService.ValidationResultDTO { Errors = error == null ? new ResiPlusWS_ObservationsService.ValidationErrorDTO[0] : new[] { new ResiPlusWS_ObservationsService.ValidationErrorDTO { Message = error } } };
        }

        /// <summary>Guarda un registro de observación propia: tipo, residente y columnas deben existir.</summary>
        public ResiPlusWS_ObservationsService.ValidationResultDTO SaveCustomObservationRecord(ResiPlusWS_ObservationsService.CustomObservationRecordDTO customObservationRecordDTO, int extensionToLog)
        {
            ResiPlusWS_ObservationsService.CustomObservationRecordDTO registro = customObservationRecordDTO;
            string operacion = string.Format("SaveCustomObservationRecord(tipo {0}, residente {1}, extensión {2})", registro.TypeId, registro.ResidentId, extensionToLog);
            if (!_Datos.TiposObservacion.Any(t => t.Id == registro.TypeId))
                return Resultado(operacion, string.Format("El tipo de observación {0} no existe", registro.TypeId));
            if (!ExisteResidente(registro.ResidentId))
                return Resultado(operacion, string.Format("El residente {0} no existe", registro.ResidentId));
            ResiPlusWS_ObservationsService.CustomObservationRecordColumnDTO desconocida = (registro.Columns ?? new ResiPlusWS_ObservationsService.CustomObservationRecordColumnDTO[0])
                .FirstOrDefault(c => !_Datos.Columnas.Any(d => d.IDTipo == registro.TypeId && d.Datos.Key == c.Key));
            if (desconocida != null)
                return Resultado(operacion, string.Format("La columna '{0}' no es del tipo de observación {1}", desconocida.Key, registro.TypeId));
            registro.Id = _Datos.NuevoId();
            _Datos.RegistrosObservacion.Add(registro);
            return Resultado(operacion + " Id " + registro.Id, null);
        }

        public ResiPlusWS_ObservationsService.CustomObservationRecordDTO[] GetRecordsCustomObservation(int observationTypeId, int residentId, DateTime datetimeFrom, DateTime datetimeTo)
        {
            Registrar("GetRecordsCustomObservation({0}, {1}, {2:g} - {3:g})", observationTypeId, residentId, datetimeFrom, datetimeTo);
            return _Datos.RegistrosObservacion.Where(r => r.TypeId == observationTypeId && r.ResidentId == residentId && r.DateTime >= datetimeFrom && r.DateTime <= datetimeTo).ToArray();
        }

        /// <summary>Guarda una observación predefinida (cambios posturales, peso...) de un residente existente.</summary>
        private ResiPlusWS_ObservationsService.ValidationResultDTO GuardarObservacion(ResiPlusWS_ObservationsService.ObservationBaseDTO observacion, int extensionToLog)
        {
            object idResidente = Lector.Valor(Lector.Valor(observacion, "Resident"), "Id");
            string operacion = string.Format("Save{0}(residente {1}, {2:g}, extensión {3})", observacion.GetType().Name.Replace("DTO", ""), idResidente, observacion.DateTime, extensionToLog);
            if (!ExisteResidente(idResidente))
                return Resultado(operacion, string.Format("El residente {0} no existe", idResidente));
            observacion.Id = _Datos.NuevoId();
            _Datos.ObservacionesPredefinidas.Add(observacion);
            return Resultado(operacion + " Id " + observacion.Id, null);
        }

        private T[] LeerObservaciones<T>(int residentId, DateTime desde, DateTime hasta, int ultimas = int.MaxValue) where T : ResiPlusWS_ObservationsService.ObservationBaseDTO
        {
            Registrar("Get {0}(residente {1}, {2:g} - {3:g})", typeof(T).Name, residentId, desde, hasta);
            return _Datos.ObservacionesPredefinidas.OfType<T>().Where(o => Convert.ToInt32(Lector.Valor(Lector.Valor(o, "Resident"), "Id")) == residentId && o.DateTime >= desde && o.DateTime <= hasta)
                .OrderByDescending(o => o.DateTime).Take(ultimas).ToArray();
        }

        public ResiPlusWS_ObservationsService.ValidationResultDTO SavePosturalChanges(ResiPlusWS_ObservationsService.PosturalChangesDTO posturalChangesDTO, int extensionToLog) { return GuardarObservacion(posturalChangesDTO, extensionToLog); }
        public ResiPlusWS_ObservationsService.ValidationResultDTO SaveBowelMovements(ResiPlusWS_ObservationsService.BowelMovementsDTO bowelMovementsDTO, int extensionToLog) { return GuardarObservacion(bowelMovementsDTO, extensionToLog); }
        public ResiPlusWS_ObservationsService.ValidationResultDTO SaveFluidOutput(ResiPlusWS_ObservationsService.FluidOutputDTO fluidOutputDTO, int extensionToLog) { return GuardarObservacion(fluidOutputDTO, extensionToLog); }
        public ResiPlusWS_ObservationsService.ValidationResultDTO SaveBloodSugar(ResiPlusWS_ObservationsService.BloodSugarDTO bloodSugarDTO, int extensionToLog) { return GuardarObservacion(bloodSugarDTO, extensionToLog); }
        public ResiPlusWS_ObservationsService.ValidationResultDTO SaveFoodIntake(ResiPlusWS_ObservationsService.FoodIntakeDTO foodIntakeDTO, int extensionToLog) { return GuardarObservacion(foodIntakeDTO, extensionToLog); }
        public ResiPlusWS_ObservationsService.ValidationResultDTO SaveWeight(ResiPlusWS_ObservationsService.WeightDTO weightDTO, int extensionToLog) { return GuardarObservacion(weightDTO, extensionToLog); }
        public ResiPlusWS_ObservationsService.ValidationResultDTO SavePulseRate(ResiPlusWS_ObservationsService.PulseRateDTO pulseRateDTO, int extensionToLog) { return GuardarObservacion(pulseRateDTO, extensionToLog); }
        public ResiPlusWS_ObservationsService.ValidationResultDTO SaveHeight(ResiPlusWS_ObservationsService.HeightDTO heightDTO, int extensionToLog) { return GuardarObservacion(heightDTO, extensionToLog); }
        public ResiPlusWS_ObservationsService.ValidationResultDTO SaveTemperature(ResiPlusWS_ObservationsService.TemperatureDTO temperatureDTO, int extensionToLog) { return GuardarObservacion(temperatureDTO, extensionToLog); }
        public ResiPlusWS_ObservationsService.ValidationResultDTO SaveBloodPressure(ResiPlusWS_ObservationsService.BloodPressureDTO bloodPressureDTO, int extensionToLog) { return GuardarObservacion(bloodPressureDTO, extensionToLog); }
        public ResiPlusWS_ObservationsService.ValidationResultDTO SaveOxygenAdministration(ResiPlusWS_ObservationsService.OxygenAdministrationDTO oxygenAdministrationDTO, int extensionToLog) { return GuardarObservacion(oxygenAdministrationDTO, extensionToLog); }

        public ResiPlusWS_ObservationsService.PosturalChangesDTO[] GetPosturalChangesObservations(int residentId, DateTime datetimeFrom, DateTime datetimeTo) { return LeerObservaciones<ResiPlusWS_ObservationsService.PosturalChangesDTO>(residentId, datetimeFrom, datetimeTo); }
        public ResiPlusWS_ObservationsService.BowelMovementsDTO[] GetBowelMovementsObservations(int residentId, DateTime datetimeFrom, DateTime datetimeTo) { return LeerObservaciones<ResiPlusWS_ObservationsService.BowelMovementsDTO>(residentId, datetimeFrom, datetimeTo); }
        public ResiPlusWS_ObservationsService.FluidOutputDTO[] GetFluidOutputObservations(int residentId, DateTime datetimeFrom, DateTime datetimeTo) { return LeerObservaciones<ResiPlusWS_ObservationsService.FluidOutputDTO>(residentId, datetimeFrom, datetimeTo); }
        public ResiPlusWS_ObservationsService.FoodIntakeDTO[] GetFoodIntakeObservations(int residentId, DateTime datetimeFrom, DateTime datetimeTo) { return LeerObservaciones<ResiPlusWS_ObservationsService.FoodIntakeDTO>(residentId, datetimeFrom, datetimeTo); }
        public ResiPlusWS_ObservationsService.WeightDTO[] GetWeightObservations(int residentId, DateTime datetimeFrom, DateTime datetimeTo) { return LeerObservaciones<ResiPlusWS_ObservationsService.WeightDTO>(residentId, datetimeFrom, datetimeTo); }
        public ResiPlusWS_ObservationsService.PulseRateDTO[] GetPulseRateObservations(int residentId, DateTime datetimeFrom, DateTime datetimeTo) { return LeerObservaciones<ResiPlusWS_ObservationsService.PulseRateDTO>(residentId, datetimeFrom, datetimeTo); }
        public ResiPlusWS_ObservationsService.HeightDTO[] GetHeightObservations(int residentId, DateTime datetimeFrom, DateTime datetimeTo) { return LeerObservaciones<ResiPlusWS_ObservationsService.HeightDTO>(residentId, datetimeFrom, datetimeTo); }
        public ResiPlusWS_ObservationsService.BloodPressureDTO[] GetBloodPressureObservations(int residentId, DateTime datetimeFrom, DateTime datetimeTo) { return LeerObservaciones<ResiPlusWS_ObservationsService.BloodPressureDTO>(residentId, datetimeFrom, datetimeTo); }
        public ResiPlusWS_ObservationsService.OxygenAdministrationDTO[] GetOxygenAdministrationObservations(int residentId, DateTime datetimeFrom, DateTime datetimeTo) { return LeerObservaciones<ResiPlusWS_ObservationsService.OxygenAdministrationDTO>(residentId, datetimeFrom, datetimeTo); }
        public ResiPlusWS_ObservationsService.BloodSugarDTO[] GetLastBloodSugars(int residentId, int numberOfRecords) { return LeerObservaciones<ResiPlusWS_ObservationsService.BloodSugarDTO>(residentId, DateTime.MinValue, DateTime.MaxValue, numberOfRecords); }
        public ResiPlusWS_ObservationsService.TemperatureDTO[] GetLastTemperatures(int residentId, int numberOfRecords) { return LeerObservaciones<ResiPlusWS_ObservationsService.TemperatureDTO>(residentId, DateTime.MinValue, DateTime.MaxValue, numberOfRecords); }
        #endregion

        #region ProgressNotesService
        public ResiPlusWS_ObservationsService.ValidationResultDTO CreateProgressNote(ResiPlusWS_ProgressNotesService.ProgressNoteDTO newProgressNoteDTO, int extensionToLog)
        {
            ResiPlusWS_ProgressNotesService.ProgressNoteDTO nota = newProgressNoteDTO;
            string error = !ExisteResidente(nota.ResidentId) ? string.Format("El residente {0} no existe", nota.ResidentId)
                : string.IsNullOrWhiteSpace(nota.Description) ? "La nota de seguimiento no tiene descripción" : null;
            if (error == null)
                _Datos.NotasSeguimiento.Add(nota);
            Registrar("CreateProgressNote(residente {0}, {1}, usuario {2}, extensión {3}): {4}", nota.ResidentId, nota.ProfessionalType, nota.User?.Id, extensionToLog, error ?? "guardada: " + nota.Description);
            return new ResiPlusWS_ObservationsService.ValidationResultDTO { Errors = error == null ? new ResiPlusWS_ObservationsService.ValidationErrorDTO[0] : new[] { new ResiPlusWS_ObservationsService.ValidationErrorDTO { Message = error } } };
        }

        /// <summary>Todas las notas guardadas (el filtro del proxy no tiene miembros).</summary>
        public ResiPlusWS_ProgressNotesService.ProgressNoteDTO[] GetProgressNotes(ResiPlusWS_ProgressNotesService.GetProgressNotesFilterDTO filter)
        {
            Registrar("GetProgressNotes()");
            return _Datos.NotasSeguimiento.ToArray();
        }
        #endregion

        #region PermissionsService
        public ResiPlusWS_PermissionsService.PermissionsDTO GetPermissions(int userId, string securityElement, bool checkSuperUser)
        {
            Registrar("GetPermissions({0}, {1}, checkSuperUser={2})", userId, securityElement, checkSuperUser);
            if (checkSuperUser && _Datos.SuperUsuarios.Contains(userId))
                return new ResiPlusWS_PermissionsService.PermissionsDTO { SegurityElement = securityElement, CanAdd = true, CanPrint = true, CanRemove = true, CanUpdate = true, CanView = true };
            return _Datos.Permisos.FirstOrDefault(p => p.IDUsuario == userId && p.Datos.SegurityElement == securityElement)?.Datos
                ?? new ResiPlusWS_PermissionsService.PermissionsDTO { SegurityElement = securityElement };
        }
        #endregion
    }
}
