namespace ResiPlusWS_ResidentsService
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ResiPlusWS_ResidentsService.IResidentsService")]
    public interface IResidentsService
    {
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IResidentsService/GetResidents", ReplyAction="http://tempuri.org/IResidentsService/GetResidentsResponse")]
        ResidentDTO[] GetResidents();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IResidentsService/GetResidents", ReplyAction="http://tempuri.org/IResidentsService/GetResidentsResponse")]
        System.Threading.Tasks.Task<ResidentDTO[]> GetResidentsAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IResidentsService/GetResidentById", ReplyAction="http://tempuri.org/IResidentsService/GetResidentByIdResponse")]
        ResidentDTO GetResidentById(int residentId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IResidentsService/GetResidentById", ReplyAction="http://tempuri.org/IResidentsService/GetResidentByIdResponse")]
        System.Threading.Tasks.Task<ResidentDTO> GetResidentByIdAsync(int residentId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IResidentsService/GetResidentByCode", ReplyAction="http://tempuri.org/IResidentsService/GetResidentByCodeResponse")]
        ResidentDTO GetResidentByCode(string residentCode);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IResidentsService/GetResidentByCode", ReplyAction="http://tempuri.org/IResidentsService/GetResidentByCodeResponse")]
        System.Threading.Tasks.Task<ResidentDTO> GetResidentByCodeAsync(string residentCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IResidentsService/GetResidentByIdCancelledInclusive", ReplyAction="http://tempuri.org/IResidentsService/GetResidentByIdCancelledInclusiveResponse")]
        ResidentDTO GetResidentByIdCancelledInclusive(int residentId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IResidentsService/GetResidentByIdCancelledInclusive", ReplyAction="http://tempuri.org/IResidentsService/GetResidentByIdCancelledInclusiveResponse")]
        System.Threading.Tasks.Task<ResidentDTO> GetResidentByIdCancelledInclusiveAsync(int residentId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IResidentsService/GetResidentsActiveAndInactiveToday", ReplyAction="http://tempuri.org/IResidentsService/GetResidentsActiveAndInactiveTodayResponse")]
        ResidentDTO[] GetResidentsActiveAndInactiveToday(System.DateTime dateToConsult);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IResidentsService/GetResidentsActiveAndInactiveToday", ReplyAction="http://tempuri.org/IResidentsService/GetResidentsActiveAndInactiveTodayResponse")]
        System.Threading.Tasks.Task<ResidentDTO[]> GetResidentsActiveAndInactiveTodayAsync(System.DateTime dateToConsult);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IResidentsService/GetPhoto", ReplyAction="http://tempuri.org/IResidentsService/GetPhotoResponse")]
        PhotoDTO GetPhoto(int residentId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IResidentsService/GetPhoto", ReplyAction="http://tempuri.org/IResidentsService/GetPhotoResponse")]
        System.Threading.Tasks.Task<PhotoDTO> GetPhotoAsync(int residentId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IResidentsService/GetAllResidents", ReplyAction="http://tempuri.org/IResidentsService/GetAllResidentsResponse")]
        ResidentDTO[] GetAllResidents();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IResidentsService/GetAllResidents", ReplyAction="http://tempuri.org/IResidentsService/GetAllResidentsResponse")]
        System.Threading.Tasks.Task<ResidentDTO[]> GetAllResidentsAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IResidentsService/GetResidentsByIDNumber", ReplyAction="http://tempuri.org/IResidentsService/GetResidentsByIDNumberResponse")]
        ResidentDTO[] GetResidentsByIDNumber(string idNumber);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IResidentsService/GetResidentsByIDNumber", ReplyAction="http://tempuri.org/IResidentsService/GetResidentsByIDNumberResponse")]
        System.Threading.Tasks.Task<ResidentDTO[]> GetResidentsByIDNumberAsync(string idNumber);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IResidentsService/GetAllResidentsByIDNumber", ReplyAction="http://tempuri.org/IResidentsService/GetAllResidentsByIDNumberResponse")]
        ResidentDTO[] GetAllResidentsByIDNumber(string idNumber);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IResidentsService/GetAllResidentsByIDNumber", ReplyAction="http://tempuri.org/IResidentsService/GetAllResidentsByIDNumberResponse")]
        System.Threading.Tasks.Task<ResidentDTO[]> GetAllResidentsByIDNumberAsync(string idNumber);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IResidentsService/GetResidentsByFilter", ReplyAction="http://tempuri.org/IResidentsService/GetResidentsByFilterResponse")]
        ResidentDTO[] GetResidentsByFilter(GetResidentsFilterDTO filter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IResidentsService/GetResidentsByFilter", ReplyAction="http://tempuri.org/IResidentsService/GetResidentsByFilterResponse")]
        System.Threading.Tasks.Task<ResidentDTO[]> GetResidentsByFilterAsync(GetResidentsFilterDTO filter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IResidentsService/GetNumberOfResidentsByFilter", ReplyAction="http://tempuri.org/IResidentsService/GetNumberOfResidentsByFilterResponse")]
        int GetNumberOfResidentsByFilter(GetResidentsFilterDTO filter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IResidentsService/GetNumberOfResidentsByFilter", ReplyAction="http://tempuri.org/IResidentsService/GetNumberOfResidentsByFilterResponse")]
        System.Threading.Tasks.Task<int> GetNumberOfResidentsByFilterAsync(GetResidentsFilterDTO filter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IResidentsService/GetPagedResidentsByFilter", ReplyAction="http://tempuri.org/IResidentsService/GetPagedResidentsByFilterResponse")]
        ResidentDTO[] GetPagedResidentsByFilter(GetResidentsFilterDTO filter, int page, int pageSize);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IResidentsService/GetPagedResidentsByFilter", ReplyAction="http://tempuri.org/IResidentsService/GetPagedResidentsByFilterResponse")]
        System.Threading.Tasks.Task<ResidentDTO[]> GetPagedResidentsByFilterAsync(GetResidentsFilterDTO filter, int page, int pageSize);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IResidentsService/CreateResident", ReplyAction="http://tempuri.org/IResidentsService/CreateResidentResponse")]
        ValidationResultDTO CreateResident(ResidentDTO newResidentDTO, int extensionToLog);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IResidentsService/CreateResident", ReplyAction="http://tempuri.org/IResidentsService/CreateResidentResponse")]
        System.Threading.Tasks.Task<ValidationResultDTO> CreateResidentAsync(ResidentDTO newResidentDTO, int extensionToLog);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IResidentsService/CreateResidentDynamics", ReplyAction="http://tempuri.org/IResidentsService/CreateResidentDynamicsResponse")]
        CreateResidentResultDTO CreateResidentDynamics(ResidentDynamicsDTO newResidentDynamicsDTO, int extensionToLog);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IResidentsService/CreateResidentDynamics", ReplyAction="http://tempuri.org/IResidentsService/CreateResidentDynamicsResponse")]
        System.Threading.Tasks.Task<CreateResidentResultDTO> CreateResidentDynamicsAsync(ResidentDynamicsDTO newResidentDynamicsDTO, int extensionToLog);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IResidentsService/ReadmissionResidentDynamics", ReplyAction="http://tempuri.org/IResidentsService/ReadmissionResidentDynamicsResponse")]
        ValidationResultDTO ReadmissionResidentDynamics(ResidentDynamicsDTO residentDynamicsDTO, int extensionToLog);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IResidentsService/ReadmissionResidentDynamics", ReplyAction="http://tempuri.org/IResidentsService/ReadmissionResidentDynamicsResponse")]
        System.Threading.Tasks.Task<ValidationResultDTO> ReadmissionResidentDynamicsAsync(ResidentDynamicsDTO residentDynamicsDTO, int extensionToLog);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IResidentsService/ReadmissionResident", ReplyAction="http://tempuri.org/IResidentsService/ReadmissionResidentResponse")]
        ValidationResultDTO ReadmissionResident(ResidentDynamicsDTO residentDynamicsDTO, System.Nullable<int> reasonId, int extensionToLog);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IResidentsService/ReadmissionResident", ReplyAction="http://tempuri.org/IResidentsService/ReadmissionResidentResponse")]
        System.Threading.Tasks.Task<ValidationResultDTO> ReadmissionResidentAsync(ResidentDynamicsDTO residentDynamicsDTO, System.Nullable<int> reasonId, int extensionToLog);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IResidentsService/GetAllPlaceTypes", ReplyAction="http://tempuri.org/IResidentsService/GetAllPlaceTypesResponse")]
        PlaceTypeDTO[] GetAllPlaceTypes();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IResidentsService/GetAllPlaceTypes", ReplyAction="http://tempuri.org/IResidentsService/GetAllPlaceTypesResponse")]
        System.Threading.Tasks.Task<PlaceTypeDTO[]> GetAllPlaceTypesAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IResidentsService/GetPlaceTypes", ReplyAction="http://tempuri.org/IResidentsService/GetPlaceTypesResponse")]
        PlaceTypeDTO[] GetPlaceTypes(bool onlyActives);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IResidentsService/GetPlaceTypes", ReplyAction="http://tempuri.org/IResidentsService/GetPlaceTypesResponse")]
        System.Threading.Tasks.Task<PlaceTypeDTO[]> GetPlaceTypesAsync(bool onlyActives);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IResidentsService/GetInactiveReasonStates", ReplyAction="http://tempuri.org/IResidentsService/GetInactiveReasonStatesResponse")]
        ReasonForChangeStayHistoryDTO[] GetInactiveReasonStates(bool onlyActives);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IResidentsService/GetInactiveReasonStates", ReplyAction="http://tempuri.org/IResidentsService/GetInactiveReasonStatesResponse")]
        System.Threading.Tasks.Task<ReasonForChangeStayHistoryDTO[]> GetInactiveReasonStatesAsync(bool onlyActives);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IResidentsService/GetTypologyPlaces", ReplyAction="http://tempuri.org/IResidentsService/GetTypologyPlacesResponse")]
        TipologyPlaceDTO[] GetTypologyPlaces(bool onlyActives);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IResidentsService/GetTypologyPlaces", ReplyAction="http://tempuri.org/IResidentsService/GetTypologyPlacesResponse")]
        System.Threading.Tasks.Task<TipologyPlaceDTO[]> GetTypologyPlacesAsync(bool onlyActives);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IResidentsService/CreateTypologyPlace", ReplyAction="http://tempuri.org/IResidentsService/CreateTypologyPlaceResponse")]
        ValidationResultDTO CreateTypologyPlace(TipologyPlaceDTO newTypologyPlaceDTO, int extensionToLog);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IResidentsService/CreateTypologyPlace", ReplyAction="http://tempuri.org/IResidentsService/CreateTypologyPlaceResponse")]
        System.Threading.Tasks.Task<ValidationResultDTO> CreateTypologyPlaceAsync(TipologyPlaceDTO newTypologyPlaceDTO, int extensionToLog);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IResidentsService/GetRelative", ReplyAction="http://tempuri.org/IResidentsService/GetRelativeResponse")]
        RelativeDTO GetRelative(string name);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IResidentsService/GetRelative", ReplyAction="http://tempuri.org/IResidentsService/GetRelativeResponse")]
        System.Threading.Tasks.Task<RelativeDTO> GetRelativeAsync(string name);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IResidentsService/GetRelatives", ReplyAction="http://tempuri.org/IResidentsService/GetRelativesResponse")]
        RelativeDTO[] GetRelatives(bool onlyActives);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IResidentsService/GetRelatives", ReplyAction="http://tempuri.org/IResidentsService/GetRelativesResponse")]
        System.Threading.Tasks.Task<RelativeDTO[]> GetRelativesAsync(bool onlyActives);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IResidentsService/CreateRelative", ReplyAction="http://tempuri.org/IResidentsService/CreateRelativeResponse")]
        ValidationResultDTO CreateRelative(RelativeDTO newRelativeDTO, int extensionToLog);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IResidentsService/CreateRelative", ReplyAction="http://tempuri.org/IResidentsService/CreateRelativeResponse")]
        System.Threading.Tasks.Task<ValidationResultDTO> CreateRelativeAsync(RelativeDTO newRelativeDTO, int extensionToLog);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IResidentsService/GetContacts", ReplyAction="http://tempuri.org/IResidentsService/GetContactsResponse")]
        ResidentContactDTO[] GetContacts(int residentId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IResidentsService/GetContacts", ReplyAction="http://tempuri.org/IResidentsService/GetContactsResponse")]
        System.Threading.Tasks.Task<ResidentContactDTO[]> GetContactsAsync(int residentId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IResidentsService/CreateContact", ReplyAction="http://tempuri.org/IResidentsService/CreateContactResponse")]
        ValidationResultDTO CreateContact(ResidentContactDTO newContactDTO, int extensionToLog);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IResidentsService/CreateContact", ReplyAction="http://tempuri.org/IResidentsService/CreateContactResponse")]
        System.Threading.Tasks.Task<ValidationResultDTO> CreateContactAsync(ResidentContactDTO newContactDTO, int extensionToLog);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IResidentsService/DeleteContact", ReplyAction="http://tempuri.org/IResidentsService/DeleteContactResponse")]
        ValidationResultDTO DeleteContact(int residentId, int contactId, int extensionToLog);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IResidentsService/DeleteContact", ReplyAction="http://tempuri.org/IResidentsService/DeleteContactResponse")]
        System.Threading.Tasks.Task<ValidationResultDTO> DeleteContactAsync(int residentId, int contactId, int extensionToLog);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IResidentsService/GetResidentsConfiguration", ReplyAction="http://tempuri.org/IResidentsService/GetResidentsConfigurationResponse")]
        ResidentsConfigurationDTO GetResidentsConfiguration();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IResidentsService/GetResidentsConfiguration", ReplyAction="http://tempuri.org/IResidentsService/GetResidentsConfigurationResponse")]
        System.Threading.Tasks.Task<ResidentsConfigurationDTO> GetResidentsConfigurationAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IResidentsService/CheckResidentIsInTheCenter", ReplyAction="http://tempuri.org/IResidentsService/CheckResidentIsInTheCenterResponse")]
        bool CheckResidentIsInTheCenter(int residentId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IResidentsService/CheckResidentIsInTheCenter", ReplyAction="http://tempuri.org/IResidentsService/CheckResidentIsInTheCenterResponse")]
        System.Threading.Tasks.Task<bool> CheckResidentIsInTheCenterAsync(int residentId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IResidentsService/IsResidentInTheCenterByDateCheckingLeavesAndPartTi" +
            "meTimetable", ReplyAction="http://tempuri.org/IResidentsService/IsResidentInTheCenterByDateCheckingLeavesAndPartTi" +
            "meTimetableResponse")]
        bool IsResidentInTheCenterByDateCheckingLeavesAndPartTimeTimetable(System.DateTime dateToCheck, int residentId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IResidentsService/IsResidentInTheCenterByDateCheckingLeavesAndPartTi" +
            "meTimetable", ReplyAction="http://tempuri.org/IResidentsService/IsResidentInTheCenterByDateCheckingLeavesAndPartTi" +
            "meTimetableResponse")]
        System.Threading.Tasks.Task<bool> IsResidentInTheCenterByDateCheckingLeavesAndPartTimeTimetableAsync(System.DateTime dateToCheck, int residentId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IResidentsService/GetResidentStayHistoryStatus", ReplyAction="http://tempuri.org/IResidentsService/GetResidentStayHistoryStatusResponse")]
        System.Nullable<StayHistoryStatus> GetResidentStayHistoryStatus(int residentId, System.DateTime dateToCheck);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IResidentsService/GetResidentStayHistoryStatus", ReplyAction="http://tempuri.org/IResidentsService/GetResidentStayHistoryStatusResponse")]
        System.Threading.Tasks.Task<System.Nullable<StayHistoryStatus>> GetResidentStayHistoryStatusAsync(int residentId, System.DateTime dateToCheck);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IResidentsService/GetAllRooms", ReplyAction="http://tempuri.org/IResidentsService/GetAllRoomsResponse")]
        RoomDTO[] GetAllRooms(bool onlyActive, bool withFreeBeds);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IResidentsService/GetAllRooms", ReplyAction="http://tempuri.org/IResidentsService/GetAllRoomsResponse")]
        System.Threading.Tasks.Task<RoomDTO[]> GetAllRoomsAsync(bool onlyActive, bool withFreeBeds);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IResidentsService/CreateNewReservation", ReplyAction="http://tempuri.org/IResidentsService/CreateNewReservationResponse")]
        ValidationResultDTO CreateNewReservation(int roomId, int numberOfBeds, ProspectDTO prospectDTO, int extensionToLog);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IResidentsService/CreateNewReservation", ReplyAction="http://tempuri.org/IResidentsService/CreateNewReservationResponse")]
        System.Threading.Tasks.Task<ValidationResultDTO> CreateNewReservationAsync(int roomId, int numberOfBeds, ProspectDTO prospectDTO, int extensionToLog);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IResidentsService/GetRoomTypes", ReplyAction="http://tempuri.org/IResidentsService/GetRoomTypesResponse")]
        RoomTypeDTO[] GetRoomTypes();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IResidentsService/GetRoomTypes", ReplyAction="http://tempuri.org/IResidentsService/GetRoomTypesResponse")]
        System.Threading.Tasks.Task<RoomTypeDTO[]> GetRoomTypesAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IResidentsService/GetStayHistory", ReplyAction="http://tempuri.org/IResidentsService/GetStayHistoryResponse")]
        StayHistoryDTO[] GetStayHistory(GetStayHistoryArgsDTO args);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IResidentsService/GetStayHistory", ReplyAction="http://tempuri.org/IResidentsService/GetStayHistoryResponse")]
        System.Threading.Tasks.Task<StayHistoryDTO[]> GetStayHistoryAsync(GetStayHistoryArgsDTO args);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IResidentsService/GetStayHistoryComments", ReplyAction="http://tempuri.org/IResidentsService/GetStayHistoryCommentsResponse")]
        StayHistoryCommentDTO[] GetStayHistoryComments(GetStayHistoryArgsDTO args);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IResidentsService/GetStayHistoryComments", ReplyAction="http://tempuri.org/IResidentsService/GetStayHistoryCommentsResponse")]
        System.Threading.Tasks.Task<StayHistoryCommentDTO[]> GetStayHistoryCommentsAsync(GetStayHistoryArgsDTO args);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IResidentsService/GetLeaves", ReplyAction="http://tempuri.org/IResidentsService/GetLeavesResponse")]
        LeaveDTO[] GetLeaves(System.DateTime startDate, System.DateTime endDate, GetResidentsFilterDTO residentsFilter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IResidentsService/GetLeaves", ReplyAction="http://tempuri.org/IResidentsService/GetLeavesResponse")]
        System.Threading.Tasks.Task<LeaveDTO[]> GetLeavesAsync(System.DateTime startDate, System.DateTime endDate, GetResidentsFilterDTO residentsFilter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IResidentsService/GetMedicalAppointments", ReplyAction="http://tempuri.org/IResidentsService/GetMedicalAppointmentsResponse")]
        MedicalAppointmentDTO[] GetMedicalAppointments(System.DateTime startDate, System.DateTime endDate, GetResidentsFilterDTO residentsFilter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IResidentsService/GetMedicalAppointments", ReplyAction="http://tempuri.org/IResidentsService/GetMedicalAppointmentsResponse")]
        System.Threading.Tasks.Task<MedicalAppointmentDTO[]> GetMedicalAppointmentsAsync(System.DateTime startDate, System.DateTime endDate, GetResidentsFilterDTO residentsFilter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IResidentsService/GetCustomsStayTypes", ReplyAction="http://tempuri.org/IResidentsService/GetCustomsStayTypesResponse")]
        CustomStayTypeDTO[] GetCustomsStayTypes(bool onlyActives);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IResidentsService/GetCustomsStayTypes", ReplyAction="http://tempuri.org/IResidentsService/GetCustomsStayTypesResponse")]
        System.Threading.Tasks.Task<CustomStayTypeDTO[]> GetCustomsStayTypesAsync(bool onlyActives);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IResidentsService/UpdateValuesResidentConsent", ReplyAction="http://tempuri.org/IResidentsService/UpdateValuesResidentConsentResponse")]
        ValidationResultDTO UpdateValuesResidentConsent(ResidentConsent residentConsent, int extensionToLog);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IResidentsService/UpdateValuesResidentConsent", ReplyAction="http://tempuri.org/IResidentsService/UpdateValuesResidentConsentResponse")]
        System.Threading.Tasks.Task<ValidationResultDTO> UpdateValuesResidentConsentAsync(ResidentConsent residentConsent, int extensionToLog);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IResidentsService/GetFamilyVisitsContacts", ReplyAction="http://tempuri.org/IResidentsService/GetFamilyVisitsContactsResponse")]
        ResidentContactDTO[] GetFamilyVisitsContacts(int residentId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IResidentsService/GetFamilyVisitsContacts", ReplyAction="http://tempuri.org/IResidentsService/GetFamilyVisitsContactsResponse")]
        System.Threading.Tasks.Task<ResidentContactDTO[]> GetFamilyVisitsContactsAsync(int residentId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IResidentsService/GetFamilyVisitPermissions", ReplyAction="http://tempuri.org/IResidentsService/GetFamilyVisitPermissionsResponse")]
        PermissionsDTO GetFamilyVisitPermissions();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IResidentsService/GetFamilyVisitPermissions", ReplyAction="http://tempuri.org/IResidentsService/GetFamilyVisitPermissionsResponse")]
        System.Threading.Tasks.Task<PermissionsDTO> GetFamilyVisitPermissionsAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IResidentsService/GetFamilyVisitsByResident", ReplyAction="http://tempuri.org/IResidentsService/GetFamilyVisitsByResidentResponse")]
        FamilyVisitDTO[] GetFamilyVisitsByResident(int residentId, System.DateTime startDateTime, System.DateTime endDateTime, int extensionToLog);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IResidentsService/GetFamilyVisitsByResident", ReplyAction="http://tempuri.org/IResidentsService/GetFamilyVisitsByResidentResponse")]
        System.Threading.Tasks.Task<FamilyVisitDTO[]> GetFamilyVisitsByResidentAsync(int residentId, System.DateTime startDateTime, System.DateTime endDateTime, int extensionToLog);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IResidentsService/SaveFamilyVisit", ReplyAction="http://tempuri.org/IResidentsService/SaveFamilyVisitResponse")]
        ValidationResultDTO SaveFamilyVisit(FamilyVisitDTO familyVisitDTO, int extensionToLog);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IResidentsService/SaveFamilyVisit", ReplyAction="http://tempuri.org/IResidentsService/SaveFamilyVisitResponse")]
        System.Threading.Tasks.Task<ValidationResultDTO> SaveFamilyVisitAsync(FamilyVisitDTO familyVisitDTO, int extensionToLog);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IResidentsService/DeleteFamilyVisit", ReplyAction="http://tempuri.org/IResidentsService/DeleteFamilyVisitResponse")]
        ValidationResultDTO DeleteFamilyVisit(int familyVisitId, int extensionToLog);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IResidentsService/DeleteFamilyVisit", ReplyAction="http://tempuri.org/IResidentsService/DeleteFamilyVisitResponse")]
        System.Threading.Tasks.Task<ValidationResultDTO> DeleteFamilyVisitAsync(int familyVisitId, int extensionToLog);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IResidentsService/SetFamilyVisitDepartureDateTime", ReplyAction="http://tempuri.org/IResidentsService/SetFamilyVisitDepartureDateTimeResponse")]
        ValidationResultDTO SetFamilyVisitDepartureDateTime(int familyVisitId, int extensionToLog);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IResidentsService/SetFamilyVisitDepartureDateTime", ReplyAction="http://tempuri.org/IResidentsService/SetFamilyVisitDepartureDateTimeResponse")]
        System.Threading.Tasks.Task<ValidationResultDTO> SetFamilyVisitDepartureDateTimeAsync(int familyVisitId, int extensionToLog);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IResidentsService/GetLocations", ReplyAction="http://tempuri.org/IResidentsService/GetLocationsResponse")]
        LocationDTO[] GetLocations();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IResidentsService/GetLocations", ReplyAction="http://tempuri.org/IResidentsService/GetLocationsResponse")]
        System.Threading.Tasks.Task<LocationDTO[]> GetLocationsAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IResidentsService/GetRoomsWithoutLocation", ReplyAction="http://tempuri.org/IResidentsService/GetRoomsWithoutLocationResponse")]
        RoomDTO[] GetRoomsWithoutLocation();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IResidentsService/GetRoomsWithoutLocation", ReplyAction="http://tempuri.org/IResidentsService/GetRoomsWithoutLocationResponse")]
        System.Threading.Tasks.Task<RoomDTO[]> GetRoomsWithoutLocationAsync();
    }
}
