// Sustituto de los servicios web de ResiPlus: contratos del lado servidor.
// Solo las operaciones a las que llama el plug-in (y las lecturas de lo que guarda), con el mismo nombre de contrato,
// espacio de nombres (http://tempuri.org/), Action/ReplyAction y nombres de parámetro que sus contratos de cliente;
// los DTO son las mismas clases de los proxies del plug-in (ResiPlusWS_ObservationsService, ResiPlusWS_UsersService, ResiPlusWS_CareTasksService, ResiPlusWS_StaffService, ResiPlusWS_ResidentsService, ResiPlusWS_*).
using System;
using System.ServiceModel;

namespace ResiPlusWS
{
    /// <summary>Inicio de sesión (LogInService.svc)</summary>
    [ServiceContract(Name = "ILogInService", Namespace = "http://tempuri.org/")]
    public interface ILogInService
    {
        [OperationContract(Action = "http://tempuri.org/ILogInService/AreUserAndPasswordCorrect", ReplyAction = "http://tempuri.org/ILogInService/AreUserAndPasswordCorrectResponse")]
        ResiPlusWS_LogInService.LogInInfoDTO AreUserAndPasswordCorrect(string userName, string password, int extension);

        [OperationContract(Action = "http://tempuri.org/ILogInService/LogOut", ReplyAction = "http://tempuri.org/ILogInService/LogOutResponse")]
        void LogOut(Guid sessionGuid);
    }

    /// <summary>Personal (StaffService.svc)</summary>
    [ServiceContract(Name = "IStaffService", Namespace = "http://tempuri.org/")]
    public interface IStaffService
    {
        [OperationContract(Action = "http://tempuri.org/IStaffService/GetStaffMembers", ReplyAction = "http://tempuri.org/IStaffService/GetStaffMembersResponse")]
        ResiPlusWS_StaffService.StaffMemberDTO[] GetStaffMembers(ResiPlusWS_StaffService.GetStaffMembersFilterDTO filter);
    }

    /// <summary>Residentes, estancias, contactos y habitaciones (ResidentsService.svc)</summary>
    [ServiceContract(Name = "IResidentsService", Namespace = "http://tempuri.org/")]
    public interface IResidentsService
    {
        [OperationContract(Action = "http://tempuri.org/IResidentsService/GetResidents", ReplyAction = "http://tempuri.org/IResidentsService/GetResidentsResponse")]
        ResiPlusWS_ResidentsService.ResidentDTO[] GetResidents();

        [OperationContract(Action = "http://tempuri.org/IResidentsService/GetStayHistory", ReplyAction = "http://tempuri.org/IResidentsService/GetStayHistoryResponse")]
        ResiPlusWS_ResidentsService.StayHistoryDTO[] GetStayHistory(ResiPlusWS_ResidentsService.GetStayHistoryArgsDTO args);

        [OperationContract(Action = "http://tempuri.org/IResidentsService/GetStayHistoryComments", ReplyAction = "http://tempuri.org/IResidentsService/GetStayHistoryCommentsResponse")]
        ResiPlusWS_ResidentsService.StayHistoryCommentDTO[] GetStayHistoryComments(ResiPlusWS_ResidentsService.GetStayHistoryArgsDTO args);

        [OperationContract(Action = "http://tempuri.org/IResidentsService/GetContacts", ReplyAction = "http://tempuri.org/IResidentsService/GetContactsResponse")]
        ResiPlusWS_ResidentsService.ResidentContactDTO[] GetContacts(int residentId);

        [OperationContract(Action = "http://tempuri.org/IResidentsService/GetAllRooms", ReplyAction = "http://tempuri.org/IResidentsService/GetAllRoomsResponse")]
        ResiPlusWS_ResidentsService.RoomDTO[] GetAllRooms(bool onlyActive, bool withFreeBeds);
    }

    /// <summary>Direcciones (AddressesService.svc)</summary>
    [ServiceContract(Name = "IAddressesService", Namespace = "http://tempuri.org/")]
    public interface IAddressesService
    {
        [OperationContract(Action = "http://tempuri.org/IAddressesService/GetResidentAddresses", ReplyAction = "http://tempuri.org/IAddressesService/GetResidentAddressesResponse")]
        ResiPlusWS_AddressesService.AddressDTO[] GetResidentAddresses(int residentId);

        [OperationContract(Action = "http://tempuri.org/IAddressesService/GetResidentContactAddresses", ReplyAction = "http://tempuri.org/IAddressesService/GetResidentContactAddressesResponse")]
        ResiPlusWS_AddressesService.AddressDTO[] GetResidentContactAddresses(int residentContactId);
    }

    /// <summary>Tareas y planes de cuidados (CareTasksService.svc)</summary>
    [ServiceContract(Name = "ICareTasksService", Namespace = "http://tempuri.org/")]
    public interface ICareTasksService
    {
        [OperationContract(Action = "http://tempuri.org/ICareTasksService/GetTasks", ReplyAction = "http://tempuri.org/ICareTasksService/GetTasksResponse")]
        ResiPlusWS_CareTasksService.CareTasksTaskDTO[] GetTasks(int userId, DateTime dateTimeStart, DateTime dateTimeEnd, ResiPlusWS_CareTasksService.CareTasksTypeOfRegistryTypeDTO? typeOfRegistryType, ResiPlusWS_CareTasksService.CareTasksTaskStatusDTO? status);

        [OperationContract(Action = "http://tempuri.org/ICareTasksService/GetLastPlanOfCareDTOForResident", ReplyAction = "http://tempuri.org/ICareTasksService/GetLastPlanOfCareDTOForResidentResponse")]
        ResiPlusWS_CareTasksService.CareTasksPlanDTO GetLastPlanOfCareDTOForResident(int residentId, ResiPlusWS_CareTasksService.ProfessionalTypeDTO1[] activityProfessionalsDTO, ResiPlusWS_CareTasksService.ProfessionalTypeDTO1[] observationProfessionalsDTO);

        [OperationContract(Action = "http://tempuri.org/ICareTasksService/GetVirtualTaskRecords2", ReplyAction = "http://tempuri.org/ICareTasksService/GetVirtualTaskRecords2Response")]
        ResiPlusWS_CareTasksService.CareTasksTaskDTO[][] GetVirtualTaskRecords2(ResiPlusWS_CareTasksService.CareTasksTaskDTO[] careTasksTaskDTOs, int userId, bool isUser);

        [OperationContract(Action = "http://tempuri.org/ICareTasksService/GetTaskTypes", ReplyAction = "http://tempuri.org/ICareTasksService/GetTaskTypesResponse")]
        ResiPlusWS_CareTasksService.CareTasksTypeOfTaskDTO[] GetTaskTypes();

        [OperationContract(Action = "http://tempuri.org/ICareTasksService/SaveTaskRecord", ReplyAction = "http://tempuri.org/ICareTasksService/SaveTaskRecordResponse")]
        ResiPlusWS_CareTasksService.ValidationResultAndObjectDTOOfCareTasksTaskDTOr_SbfUlEi SaveTaskRecord(ResiPlusWS_CareTasksService.CareTasksTaskDTO careTasksTaskDTO, int extensionToLog);

        [OperationContract(Action = "http://tempuri.org/ICareTasksService/GetSubCareTypeValueListByObservationType", ReplyAction = "http://tempuri.org/ICareTasksService/GetSubCareTypeValueListByObservationTypeResponse")]
        ResiPlusWS_CareTasksService.CareTasksTaskRecordItemListDTO[] GetSubCareTypeValueListByObservationType(ResiPlusWS_CareTasksService.CareTasksRegistryTypeObservationTypeDTO observationType, int? subCareTypeId);
    }

    /// <summary>Usuarios y grupos (UsersService.svc)</summary>
    [ServiceContract(Name = "IUsersService", Namespace = "http://tempuri.org/")]
    public interface IUsersService
    {
        [OperationContract(Action = "http://tempuri.org/IUsersService/GetUserById", ReplyAction = "http://tempuri.org/IUsersService/GetUserByIdResponse")]
        ResiPlusWS_UsersService.UserDTO GetUserById(int idUser);

        [OperationContract(Action = "http://tempuri.org/IUsersService/GetGroups", ReplyAction = "http://tempuri.org/IUsersService/GetGroupsResponse")]
        ResiPlusWS_UsersService.GroupDTO[] GetGroups();

        [OperationContract(Action = "http://tempuri.org/IUsersService/GetWorkgroupsAssociatedWithTheCareHome", ReplyAction = "http://tempuri.org/IUsersService/GetWorkgroupsAssociatedWithTheCareHomeResponse")]
        ResiPlusWS_PermissionsService.WorkGroupDTO[] GetWorkgroupsAssociatedWithTheCareHome();
    }

    /// <summary>Observaciones (ObservationsService.svc); las lecturas Get*Observations/GetLast*/GetRecordsCustomObservation devuelven lo guardado</summary>
    [ServiceContract(Name = "IObservationsService", Namespace = "http://tempuri.org/")]
    public interface IObservationsService
    {
        [OperationContract(Action = "http://tempuri.org/IObservationsService/GetCustomObservationTypes", ReplyAction = "http://tempuri.org/IObservationsService/GetCustomObservationTypesResponse")]
        ResiPlusWS_ObservationsService.CustomObservationTypeDTO[] GetCustomObservationTypes();

        [OperationContract(Action = "http://tempuri.org/IObservationsService/GetCustomObservationRecordColumnsByCustomObservationType", ReplyAction = "http://tempuri.org/IObservationsService/GetCustomObservationRecordColumnsByCustomObservationTypeResponse")]
        ResiPlusWS_ObservationsService.CustomObservationRecordColumnDTO[] GetCustomObservationRecordColumnsByCustomObservationType(int customObservationTypeId);

        [OperationContract(Action = "http://tempuri.org/IObservationsService/GetCustomObservationTypeColumnValueByCustomObservationRecordColumn", ReplyAction = "http://tempuri.org/IObservationsService/GetCustomObservationTypeColumnValueByCustomObservationRecordColumnResponse")]
        ResiPlusWS_ObservationsService.CustomObservationTypeColumnValueDTO[] GetCustomObservationTypeColumnValueByCustomObservationRecordColumn(int customObservationTypeColumnValueId);

        [OperationContract(Action = "http://tempuri.org/IObservationsService/SaveCustomObservationRecord", ReplyAction = "http://tempuri.org/IObservationsService/SaveCustomObservationRecordResponse")]
        ResiPlusWS_ObservationsService.ValidationResultDTO SaveCustomObservationRecord(ResiPlusWS_ObservationsService.CustomObservationRecordDTO customObservationRecordDTO, int extensionToLog);

        [OperationContract(Action = "http://tempuri.org/IObservationsService/GetRecordsCustomObservation", ReplyAction = "http://tempuri.org/IObservationsService/GetRecordsCustomObservationResponse")]
        ResiPlusWS_ObservationsService.CustomObservationRecordDTO[] GetRecordsCustomObservation(int observationTypeId, int residentId, DateTime datetimeFrom, DateTime datetimeTo);

        [OperationContract(Action = "http://tempuri.org/IObservationsService/SavePosturalChanges", ReplyAction = "http://tempuri.org/IObservationsService/SavePosturalChangesResponse")]
        ResiPlusWS_ObservationsService.ValidationResultDTO SavePosturalChanges(ResiPlusWS_ObservationsService.PosturalChangesDTO posturalChangesDTO, int extensionToLog);

        [OperationContract(Action = "http://tempuri.org/IObservationsService/SaveBowelMovements", ReplyAction = "http://tempuri.org/IObservationsService/SaveBowelMovementsResponse")]
        ResiPlusWS_ObservationsService.ValidationResultDTO SaveBowelMovements(ResiPlusWS_ObservationsService.BowelMovementsDTO bowelMovementsDTO, int extensionToLog);

        [OperationContract(Action = "http://tempuri.org/IObservationsService/SaveFluidOutput", ReplyAction = "http://tempuri.org/IObservationsService/SaveFluidOutputResponse")]
        ResiPlusWS_ObservationsService.ValidationResultDTO SaveFluidOutput(ResiPlusWS_ObservationsService.FluidOutputDTO fluidOutputDTO, int extensionToLog);

        [OperationContract(Action = "http://tempuri.org/IObservationsService/SaveBloodSugar", ReplyAction = "http://tempuri.org/IObservationsService/SaveBloodSugarResponse")]
        ResiPlusWS_ObservationsService.ValidationResultDTO SaveBloodSugar(ResiPlusWS_ObservationsService.BloodSugarDTO bloodSugarDTO, int extensionToLog);

        [OperationContract(Action = "http://tempuri.org/IObservationsService/SaveFoodIntake", ReplyAction = "http://tempuri.org/IObservationsService/SaveFoodIntakeResponse")]
        ResiPlusWS_ObservationsService.ValidationResultDTO SaveFoodIntake(ResiPlusWS_ObservationsService.FoodIntakeDTO foodIntakeDTO, int extensionToLog);

        [OperationContract(Action = "http://tempuri.org/IObservationsService/SaveWeight", ReplyAction = "http://tempuri.org/IObservationsService/SaveWeightResponse")]
        ResiPlusWS_ObservationsService.ValidationResultDTO SaveWeight(ResiPlusWS_ObservationsService.WeightDTO weightDTO, int extensionToLog);

        [OperationContract(Action = "http://tempuri.org/IObservationsService/SavePulseRate", ReplyAction = "http://tempuri.org/IObservationsService/SavePulseRateResponse")]
        ResiPlusWS_ObservationsService.ValidationResultDTO SavePulseRate(ResiPlusWS_ObservationsService.PulseRateDTO pulseRateDTO, int extensionToLog);

        [OperationContract(Action = "http://tempuri.org/IObservationsService/SaveHeight", ReplyAction = "http://tempuri.org/IObservationsService/SaveHeightResponse")]
        ResiPlusWS_ObservationsService.ValidationResultDTO SaveHeight(ResiPlusWS_ObservationsService.HeightDTO heightDTO, int extensionToLog);

        [OperationContract(Action = "http://tempuri.org/IObservationsService/SaveTemperature", ReplyAction = "http://tempuri.org/IObservationsService/SaveTemperatureResponse")]
        ResiPlusWS_ObservationsService.ValidationResultDTO SaveTemperature(ResiPlusWS_ObservationsService.TemperatureDTO temperatureDTO, int extensionToLog);

        [OperationContract(Action = "http://tempuri.org/IObservationsService/SaveBloodPressure", ReplyAction = "http://tempuri.org/IObservationsService/SaveBloodPressureResponse")]
        ResiPlusWS_ObservationsService.ValidationResultDTO SaveBloodPressure(ResiPlusWS_ObservationsService.BloodPressureDTO bloodPressureDTO, int extensionToLog);

        [OperationContract(Action = "http://tempuri.org/IObservationsService/SaveOxygenAdministration", ReplyAction = "http://tempuri.org/IObservationsService/SaveOxygenAdministrationResponse")]
        ResiPlusWS_ObservationsService.ValidationResultDTO SaveOxygenAdministration(ResiPlusWS_ObservationsService.OxygenAdministrationDTO oxygenAdministrationDTO, int extensionToLog);

        [OperationContract(Action = "http://tempuri.org/IObservationsService/GetPosturalChangesObservations", ReplyAction = "http://tempuri.org/IObservationsService/GetPosturalChangesObservationsResponse")]
        ResiPlusWS_ObservationsService.PosturalChangesDTO[] GetPosturalChangesObservations(int residentId, DateTime datetimeFrom, DateTime datetimeTo);

        [OperationContract(Action = "http://tempuri.org/IObservationsService/GetBowelMovementsObservations", ReplyAction = "http://tempuri.org/IObservationsService/GetBowelMovementsObservationsResponse")]
        ResiPlusWS_ObservationsService.BowelMovementsDTO[] GetBowelMovementsObservations(int residentId, DateTime datetimeFrom, DateTime datetimeTo);

        [OperationContract(Action = "http://tempuri.org/IObservationsService/GetFluidOutputObservations", ReplyAction = "http://tempuri.org/IObservationsService/GetFluidOutputObservationsResponse")]
        ResiPlusWS_ObservationsService.FluidOutputDTO[] GetFluidOutputObservations(int residentId, DateTime datetimeFrom, DateTime datetimeTo);

        [OperationContract(Action = "http://tempuri.org/IObservationsService/GetFoodIntakeObservations", ReplyAction = "http://tempuri.org/IObservationsService/GetFoodIntakeObservationsResponse")]
        ResiPlusWS_ObservationsService.FoodIntakeDTO[] GetFoodIntakeObservations(int residentId, DateTime datetimeFrom, DateTime datetimeTo);

        [OperationContract(Action = "http://tempuri.org/IObservationsService/GetWeightObservations", ReplyAction = "http://tempuri.org/IObservationsService/GetWeightObservationsResponse")]
        ResiPlusWS_ObservationsService.WeightDTO[] GetWeightObservations(int residentId, DateTime datetimeFrom, DateTime datetimeTo);

        [OperationContract(Action = "http://tempuri.org/IObservationsService/GetPulseRateObservations", ReplyAction = "http://tempuri.org/IObservationsService/GetPulseRateObservationsResponse")]
        ResiPlusWS_ObservationsService.PulseRateDTO[] GetPulseRateObservations(int residentId, DateTime datetimeFrom, DateTime datetimeTo);

        [OperationContract(Action = "http://tempuri.org/IObservationsService/GetHeightObservations", ReplyAction = "http://tempuri.org/IObservationsService/GetHeightObservationsResponse")]
        ResiPlusWS_ObservationsService.HeightDTO[] GetHeightObservations(int residentId, DateTime datetimeFrom, DateTime datetimeTo);

        [OperationContract(Action = "http://tempuri.org/IObservationsService/GetBloodPressureObservations", ReplyAction = "http://tempuri.org/IObservationsService/GetBloodPressureObservationsResponse")]
        ResiPlusWS_ObservationsService.BloodPressureDTO[] GetBloodPressureObservations(int residentId, DateTime datetimeFrom, DateTime datetimeTo);

        [OperationContract(Action = "http://tempuri.org/IObservationsService/GetOxygenAdministrationObservations", ReplyAction = "http://tempuri.org/IObservationsService/GetOxygenAdministrationObservationsResponse")]
        ResiPlusWS_ObservationsService.OxygenAdministrationDTO[] GetOxygenAdministrationObservations(int residentId, DateTime datetimeFrom, DateTime datetimeTo);

        [OperationContract(Action = "http://tempuri.org/IObservationsService/GetLastBloodSugars", ReplyAction = "http://tempuri.org/IObservationsService/GetLastBloodSugarsResponse")]
        ResiPlusWS_ObservationsService.BloodSugarDTO[] GetLastBloodSugars(int residentId, int numberOfRecords);

        [OperationContract(Action = "http://tempuri.org/IObservationsService/GetLastTemperatures", ReplyAction = "http://tempuri.org/IObservationsService/GetLastTemperaturesResponse")]
        ResiPlusWS_ObservationsService.TemperatureDTO[] GetLastTemperatures(int residentId, int numberOfRecords);
    }

    /// <summary>Notas de seguimiento (ProgressNotesService.svc); GetProgressNotes devuelve las guardadas</summary>
    [ServiceContract(Name = "IProgressNotesService", Namespace = "http://tempuri.org/")]
    public interface IProgressNotesService
    {
        [OperationContract(Action = "http://tempuri.org/IProgressNotesService/CreateProgressNote", ReplyAction = "http://tempuri.org/IProgressNotesService/CreateProgressNoteResponse")]
        ResiPlusWS_ObservationsService.ValidationResultDTO CreateProgressNote(ResiPlusWS_ProgressNotesService.ProgressNoteDTO newProgressNoteDTO, int extensionToLog);

        [OperationContract(Action = "http://tempuri.org/IProgressNotesService/GetProgressNotes", ReplyAction = "http://tempuri.org/IProgressNotesService/GetProgressNotesResponse")]
        ResiPlusWS_ProgressNotesService.ProgressNoteDTO[] GetProgressNotes(ResiPlusWS_ProgressNotesService.GetProgressNotesFilterDTO filter);
    }

    /// <summary>Permisos (PermissionsService.svc)</summary>
    [ServiceContract(Name = "IPermissionsService", Namespace = "http://tempuri.org/")]
    public interface IPermissionsService
    {
        [OperationContract(Action = "http://tempuri.org/IPermissionsService/GetPermissions", ReplyAction = "http://tempuri.org/IPermissionsService/GetPermissionsResponse")]
        ResiPlusWS_PermissionsService.PermissionsDTO GetPermissions(int userId, string securityElement, bool checkSuperUser);
    }
}
