namespace ResiPlusWS_ResidentsService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class ResidentsServiceClient : System.ServiceModel.ClientBase<ResiPlusWS_ResidentsService.IResidentsService>, ResiPlusWS_ResidentsService.IResidentsService {
        
        public ResidentsServiceClient() {
        }
        
        public ResidentsServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ResidentsServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ResidentsServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ResidentsServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public ResiPlusWS_ResidentsService.ResidentDTO[] GetResidents() {
            return base.Channel.GetResidents();
        }
        
        public System.Threading.Tasks.Task<ResiPlusWS_ResidentsService.ResidentDTO[]> GetResidentsAsync() {
            return base.Channel.GetResidentsAsync();
        }
        
        public ResiPlusWS_ResidentsService.ResidentDTO GetResidentById(int residentId) {
            return base.Channel.GetResidentById(residentId);
        }
        
        public System.Threading.Tasks.Task<ResiPlusWS_ResidentsService.ResidentDTO> GetResidentByIdAsync(int residentId) {
            return base.Channel.GetResidentByIdAsync(residentId);
        }
        
        public ResiPlusWS_ResidentsService.ResidentDTO GetResidentByCode(string residentCode) {
            return base.Channel.GetResidentByCode(residentCode);
        }
        
        public System.Threading.Tasks.Task<ResiPlusWS_ResidentsService.ResidentDTO> GetResidentByCodeAsync(string residentCode) {
            return base.Channel.GetResidentByCodeAsync(residentCode);
        }
        
        public ResiPlusWS_ResidentsService.ResidentDTO GetResidentByIdCancelledInclusive(int residentId) {
            return base.Channel.GetResidentByIdCancelledInclusive(residentId);
        }
        
        public System.Threading.Tasks.Task<ResiPlusWS_ResidentsService.ResidentDTO> GetResidentByIdCancelledInclusiveAsync(int residentId) {
            return base.Channel.GetResidentByIdCancelledInclusiveAsync(residentId);
        }
        
        public ResiPlusWS_ResidentsService.ResidentDTO[] GetResidentsActiveAndInactiveToday(System.DateTime dateToConsult) {
            return base.Channel.GetResidentsActiveAndInactiveToday(dateToConsult);
        }
        
        public System.Threading.Tasks.Task<ResiPlusWS_ResidentsService.ResidentDTO[]> GetResidentsActiveAndInactiveTodayAsync(System.DateTime dateToConsult) {
            return base.Channel.GetResidentsActiveAndInactiveTodayAsync(dateToConsult);
        }
        
        public ResiPlusWS_ResidentsService.PhotoDTO GetPhoto(int residentId) {
            return base.Channel.GetPhoto(residentId);
        }
        
        public System.Threading.Tasks.Task<ResiPlusWS_ResidentsService.PhotoDTO> GetPhotoAsync(int residentId) {
            return base.Channel.GetPhotoAsync(residentId);
        }
        
        public ResiPlusWS_ResidentsService.ResidentDTO[] GetAllResidents() {
            return base.Channel.GetAllResidents();
        }
        
        public System.Threading.Tasks.Task<ResiPlusWS_ResidentsService.ResidentDTO[]> GetAllResidentsAsync() {
            return base.Channel.GetAllResidentsAsync();
        }
        
        public ResiPlusWS_ResidentsService.ResidentDTO[] GetResidentsByIDNumber(string idNumber) {
            return base.Channel.GetResidentsByIDNumber(idNumber);
        }
        
        public System.Threading.Tasks.Task<ResiPlusWS_ResidentsService.ResidentDTO[]> GetResidentsByIDNumberAsync(string idNumber) {
            return base.Channel.GetResidentsByIDNumberAsync(idNumber);
        }
        
        public ResiPlusWS_ResidentsService.ResidentDTO[] GetAllResidentsByIDNumber(string idNumber) {
            return base.Channel.GetAllResidentsByIDNumber(idNumber);
        }
        
        public System.Threading.Tasks.Task<ResiPlusWS_ResidentsService.ResidentDTO[]> GetAllResidentsByIDNumberAsync(string idNumber) {
            return base.Channel.GetAllResidentsByIDNumberAsync(idNumber);
        }
        
        public ResiPlusWS_ResidentsService.ResidentDTO[] GetResidentsByFilter(ResiPlusWS_ResidentsService.GetResidentsFilterDTO filter) {
            return base.Channel.GetResidentsByFilter(filter);
        }
        
        public System.Threading.Tasks.Task<ResiPlusWS_ResidentsService.ResidentDTO[]> GetResidentsByFilterAsync(ResiPlusWS_ResidentsService.GetResidentsFilterDTO filter) {
            return base.Channel.GetResidentsByFilterAsync(filter);
        }
        
        public int GetNumberOfResidentsByFilter(ResiPlusWS_ResidentsService.GetResidentsFilterDTO filter) {
            return base.Channel.GetNumberOfResidentsByFilter(filter);
        }
        
        public System.Threading.Tasks.Task<int> GetNumberOfResidentsByFilterAsync(ResiPlusWS_ResidentsService.GetResidentsFilterDTO filter) {
            return base.Channel.GetNumberOfResidentsByFilterAsync(filter);
        }
        
        public ResiPlusWS_ResidentsService.ResidentDTO[] GetPagedResidentsByFilter(ResiPlusWS_ResidentsService.GetResidentsFilterDTO filter, int page, int pageSize) {
            return base.Channel.GetPagedResidentsByFilter(filter, page, pageSize);
        }
        
        public System.Threading.Tasks.Task<ResiPlusWS_ResidentsService.ResidentDTO[]> GetPagedResidentsByFilterAsync(ResiPlusWS_ResidentsService.GetResidentsFilterDTO filter, int page, int pageSize) {
            return base.Channel.GetPagedResidentsByFilterAsync(filter, page, pageSize);
        }
        
        public ResiPlusWS_ResidentsService.ValidationResultDTO CreateResident(ResiPlusWS_ResidentsService.ResidentDTO newResidentDTO, int extensionToLog) {
            return base.Channel.CreateResident(newResidentDTO, extensionToLog);
        }
        
        public System.Threading.Tasks.Task<ResiPlusWS_ResidentsService.ValidationResultDTO> CreateResidentAsync(ResiPlusWS_ResidentsService.ResidentDTO newResidentDTO, int extensionToLog) {
            return base.Channel.CreateResidentAsync(newResidentDTO, extensionToLog);
        }
        
        public ResiPlusWS_ResidentsService.CreateResidentResultDTO CreateResidentDynamics(ResiPlusWS_ResidentsService.ResidentDynamicsDTO newResidentDynamicsDTO, int extensionToLog) {
            return base.Channel.CreateResidentDynamics(newResidentDynamicsDTO, extensionToLog);
        }
        
        public System.Threading.Tasks.Task<ResiPlusWS_ResidentsService.CreateResidentResultDTO> CreateResidentDynamicsAsync(ResiPlusWS_ResidentsService.ResidentDynamicsDTO newResidentDynamicsDTO, int extensionToLog) {
            return base.Channel.CreateResidentDynamicsAsync(newResidentDynamicsDTO, extensionToLog);
        }
        
        public ResiPlusWS_ResidentsService.ValidationResultDTO ReadmissionResidentDynamics(ResiPlusWS_ResidentsService.ResidentDynamicsDTO residentDynamicsDTO, int extensionToLog) {
            return base.Channel.ReadmissionResidentDynamics(residentDynamicsDTO, extensionToLog);
        }
        
        public System.Threading.Tasks.Task<ResiPlusWS_ResidentsService.ValidationResultDTO> ReadmissionResidentDynamicsAsync(ResiPlusWS_ResidentsService.ResidentDynamicsDTO residentDynamicsDTO, int extensionToLog) {
            return base.Channel.ReadmissionResidentDynamicsAsync(residentDynamicsDTO, extensionToLog);
        }
        
        public ResiPlusWS_ResidentsService.ValidationResultDTO ReadmissionResident(ResiPlusWS_ResidentsService.ResidentDynamicsDTO residentDynamicsDTO, System.Nullable<int> reasonId, int extensionToLog) {
            return base.Channel.ReadmissionResident(residentDynamicsDTO, reasonId, extensionToLog);
        }
        
        public System.Threading.Tasks.Task<ResiPlusWS_ResidentsService.ValidationResultDTO> ReadmissionResidentAsync(ResiPlusWS_ResidentsService.ResidentDynamicsDTO residentDynamicsDTO, System.Nullable<int> reasonId, int extensionToLog) {
            return base.Channel.ReadmissionResidentAsync(residentDynamicsDTO, reasonId, extensionToLog);
        }
        
        public ResiPlusWS_ResidentsService.PlaceTypeDTO[] GetAllPlaceTypes() {
            return base.Channel.GetAllPlaceTypes();
        }
        
        public System.Threading.Tasks.Task<ResiPlusWS_ResidentsService.PlaceTypeDTO[]> GetAllPlaceTypesAsync() {
            return base.Channel.GetAllPlaceTypesAsync();
        }
        
        public ResiPlusWS_ResidentsService.PlaceTypeDTO[] GetPlaceTypes(bool onlyActives) {
            return base.Channel.GetPlaceTypes(onlyActives);
        }
        
        public System.Threading.Tasks.Task<ResiPlusWS_ResidentsService.PlaceTypeDTO[]> GetPlaceTypesAsync(bool onlyActives) {
            return base.Channel.GetPlaceTypesAsync(onlyActives);
        }
        
        public ResiPlusWS_ResidentsService.ReasonForChangeStayHistoryDTO[] GetInactiveReasonStates(bool onlyActives) {
            return base.Channel.GetInactiveReasonStates(onlyActives);
        }
        
        public System.Threading.Tasks.Task<ResiPlusWS_ResidentsService.ReasonForChangeStayHistoryDTO[]> GetInactiveReasonStatesAsync(bool onlyActives) {
            return base.Channel.GetInactiveReasonStatesAsync(onlyActives);
        }
        
        public ResiPlusWS_ResidentsService.TipologyPlaceDTO[] GetTypologyPlaces(bool onlyActives) {
            return base.Channel.GetTypologyPlaces(onlyActives);
        }
        
        public System.Threading.Tasks.Task<ResiPlusWS_ResidentsService.TipologyPlaceDTO[]> GetTypologyPlacesAsync(bool onlyActives) {
            return base.Channel.GetTypologyPlacesAsync(onlyActives);
        }
        
        public ResiPlusWS_ResidentsService.ValidationResultDTO CreateTypologyPlace(ResiPlusWS_ResidentsService.TipologyPlaceDTO newTypologyPlaceDTO, int extensionToLog) {
            return base.Channel.CreateTypologyPlace(newTypologyPlaceDTO, extensionToLog);
        }
        
        public System.Threading.Tasks.Task<ResiPlusWS_ResidentsService.ValidationResultDTO> CreateTypologyPlaceAsync(ResiPlusWS_ResidentsService.TipologyPlaceDTO newTypologyPlaceDTO, int extensionToLog) {
            return base.Channel.CreateTypologyPlaceAsync(newTypologyPlaceDTO, extensionToLog);
        }
        
        public ResiPlusWS_ResidentsService.RelativeDTO GetRelative(string name) {
            return base.Channel.GetRelative(name);
        }
        
        public System.Threading.Tasks.Task<ResiPlusWS_ResidentsService.RelativeDTO> GetRelativeAsync(string name) {
            return base.Channel.GetRelativeAsync(name);
        }
        
        public ResiPlusWS_ResidentsService.RelativeDTO[] GetRelatives(bool onlyActives) {
            return base.Channel.GetRelatives(onlyActives);
        }
        
        public System.Threading.Tasks.Task<ResiPlusWS_ResidentsService.RelativeDTO[]> GetRelativesAsync(bool onlyActives) {
            return base.Channel.GetRelativesAsync(onlyActives);
        }
        
        public ResiPlusWS_ResidentsService.ValidationResultDTO CreateRelative(ResiPlusWS_ResidentsService.RelativeDTO newRelativeDTO, int extensionToLog) {
            return base.Channel.CreateRelative(newRelativeDTO, extensionToLog);
        }
        
        public System.Threading.Tasks.Task<ResiPlusWS_ResidentsService.ValidationResultDTO> CreateRelativeAsync(ResiPlusWS_ResidentsService.RelativeDTO newRelativeDTO, int extensionToLog) {
            return base.Channel.CreateRelativeAsync(newRelativeDTO, extensionToLog);
        }
        
        public ResiPlusWS_ResidentsService.ResidentContactDTO[] GetContacts(int residentId) {
            return base.Channel.GetContacts(residentId);
        }
        
        public System.Threading.Tasks.Task<ResiPlusWS_ResidentsService.ResidentContactDTO[]> GetContactsAsync(int residentId) {
            return base.Channel.GetContactsAsync(residentId);
        }
        
        public ResiPlusWS_ResidentsService.ValidationResultDTO CreateContact(ResiPlusWS_ResidentsService.ResidentContactDTO newContactDTO, int extensionToLog) {
            return base.Channel.CreateContact(newContactDTO, extensionToLog);
        }
        
        public System.Threading.Tasks.Task<ResiPlusWS_ResidentsService.ValidationResultDTO> CreateContactAsync(ResiPlusWS_ResidentsService.ResidentContactDTO newContactDTO, int extensionToLog) {
            return base.Channel.CreateContactAsync(newContactDTO, extensionToLog);
        }
        
        public ResiPlusWS_ResidentsService.ValidationResultDTO DeleteContact(int residentId, int contactId, int extensionToLog) {
            return base.Channel.DeleteContact(residentId, contactId, extensionToLog);
        }
        
        public System.Threading.Tasks.Task<ResiPlusWS_ResidentsService.ValidationResultDTO> DeleteContactAsync(int residentId, int contactId, int extensionToLog) {
            return base.Channel.DeleteContactAsync(residentId, contactId, extensionToLog);
        }
        
        public ResiPlusWS_ResidentsService.ResidentsConfigurationDTO GetResidentsConfiguration() {
            return base.Channel.GetResidentsConfiguration();
        }
        
        public System.Threading.Tasks.Task<ResiPlusWS_ResidentsService.ResidentsConfigurationDTO> GetResidentsConfigurationAsync() {
            return base.Channel.GetResidentsConfigurationAsync();
        }
        
        public bool CheckResidentIsInTheCenter(int residentId) {
            return base.Channel.CheckResidentIsInTheCenter(residentId);
        }
        
        public System.Threading.Tasks.Task<bool> CheckResidentIsInTheCenterAsync(int residentId) {
            return base.Channel.CheckResidentIsInTheCenterAsync(residentId);
        }
        
        public bool IsResidentInTheCenterByDateCheckingLeavesAndPartTimeTimetable(System.DateTime dateToCheck, int residentId) {
            return base.Channel.IsResidentInTheCenterByDateCheckingLeavesAndPartTimeTimetable(dateToCheck, residentId);
        }
        
        public System.Threading.Tasks.Task<bool> IsResidentInTheCenterByDateCheckingLeavesAndPartTimeTimetableAsync(System.DateTime dateToCheck, int residentId) {
            return base.Channel.IsResidentInTheCenterByDateCheckingLeavesAndPartTimeTimetableAsync(dateToCheck, residentId);
        }
        
        public ResiPlusWS_ResidentsService.StayHistoryStatus? GetResidentStayHistoryStatus(int residentId, System.DateTime dateToCheck) {
            return base.Channel.GetResidentStayHistoryStatus(residentId, dateToCheck);
        }
        
        public System.Threading.Tasks.Task<ResiPlusWS_ResidentsService.StayHistoryStatus?> GetResidentStayHistoryStatusAsync(int residentId, System.DateTime dateToCheck) {
            return base.Channel.GetResidentStayHistoryStatusAsync(residentId, dateToCheck);
        }
        
        public ResiPlusWS_ResidentsService.RoomDTO[] GetAllRooms(bool onlyActive, bool withFreeBeds) {
            return base.Channel.GetAllRooms(onlyActive, withFreeBeds);
        }
        
        public System.Threading.Tasks.Task<ResiPlusWS_ResidentsService.RoomDTO[]> GetAllRoomsAsync(bool onlyActive, bool withFreeBeds) {
            return base.Channel.GetAllRoomsAsync(onlyActive, withFreeBeds);
        }
        
        public ResiPlusWS_ResidentsService.ValidationResultDTO CreateNewReservation(int roomId, int numberOfBeds, ResiPlusWS_ResidentsService.ProspectDTO prospectDTO, int extensionToLog) {
            return base.Channel.CreateNewReservation(roomId, numberOfBeds, prospectDTO, extensionToLog);
        }
        
        public System.Threading.Tasks.Task<ResiPlusWS_ResidentsService.ValidationResultDTO> CreateNewReservationAsync(int roomId, int numberOfBeds, ResiPlusWS_ResidentsService.ProspectDTO prospectDTO, int extensionToLog) {
            return base.Channel.CreateNewReservationAsync(roomId, numberOfBeds, prospectDTO, extensionToLog);
        }
        
        public ResiPlusWS_ResidentsService.RoomTypeDTO[] GetRoomTypes() {
            return base.Channel.GetRoomTypes();
        }
        
        public System.Threading.Tasks.Task<ResiPlusWS_ResidentsService.RoomTypeDTO[]> GetRoomTypesAsync() {
            return base.Channel.GetRoomTypesAsync();
        }
        
        public ResiPlusWS_ResidentsService.StayHistoryDTO[] GetStayHistory(ResiPlusWS_ResidentsService.GetStayHistoryArgsDTO args) {
            return base.Channel.GetStayHistory(args);
        }
        
        public System.Threading.Tasks.Task<ResiPlusWS_ResidentsService.StayHistoryDTO[]> GetStayHistoryAsync(ResiPlusWS_ResidentsService.GetStayHistoryArgsDTO args) {
            return base.Channel.GetStayHistoryAsync(args);
        }
        
        public ResiPlusWS_ResidentsService.StayHistoryCommentDTO[] GetStayHistoryComments(ResiPlusWS_ResidentsService.GetStayHistoryArgsDTO args) {
            return base.Channel.GetStayHistoryComments(args);
        }
        
        public System.Threading.Tasks.Task<ResiPlusWS_ResidentsService.StayHistoryCommentDTO[]> GetStayHistoryCommentsAsync(ResiPlusWS_ResidentsService.GetStayHistoryArgsDTO args) {
            return base.Channel.GetStayHistoryCommentsAsync(args);
        }
        
        public ResiPlusWS_ResidentsService.LeaveDTO[] GetLeaves(System.DateTime startDate, System.DateTime endDate, ResiPlusWS_ResidentsService.GetResidentsFilterDTO residentsFilter) {
            return base.Channel.GetLeaves(startDate, endDate, residentsFilter);
        }
        
        public System.Threading.Tasks.Task<ResiPlusWS_ResidentsService.LeaveDTO[]> GetLeavesAsync(System.DateTime startDate, System.DateTime endDate, ResiPlusWS_ResidentsService.GetResidentsFilterDTO residentsFilter) {
            return base.Channel.GetLeavesAsync(startDate, endDate, residentsFilter);
        }
        
        public ResiPlusWS_ResidentsService.MedicalAppointmentDTO[] GetMedicalAppointments(System.DateTime startDate, System.DateTime endDate, ResiPlusWS_ResidentsService.GetResidentsFilterDTO residentsFilter) {
            return base.Channel.GetMedicalAppointments(startDate, endDate, residentsFilter);
        }
        
        public System.Threading.Tasks.Task<ResiPlusWS_ResidentsService.MedicalAppointmentDTO[]> GetMedicalAppointmentsAsync(System.DateTime startDate, System.DateTime endDate, ResiPlusWS_ResidentsService.GetResidentsFilterDTO residentsFilter) {
            return base.Channel.GetMedicalAppointmentsAsync(startDate, endDate, residentsFilter);
        }
        
        public ResiPlusWS_ResidentsService.CustomStayTypeDTO[] GetCustomsStayTypes(bool onlyActives) {
            return base.Channel.GetCustomsStayTypes(onlyActives);
        }
        
        public System.Threading.Tasks.Task<ResiPlusWS_ResidentsService.CustomStayTypeDTO[]> GetCustomsStayTypesAsync(bool onlyActives) {
            return base.Channel.GetCustomsStayTypesAsync(onlyActives);
        }
        
        public ResiPlusWS_ResidentsService.ValidationResultDTO UpdateValuesResidentConsent(ResiPlusWS_ResidentsService.ResidentConsent residentConsent, int extensionToLog) {
            return base.Channel.UpdateValuesResidentConsent(residentConsent, extensionToLog);
        }
        
        public System.Threading.Tasks.Task<ResiPlusWS_ResidentsService.ValidationResultDTO> UpdateValuesResidentConsentAsync(ResiPlusWS_ResidentsService.ResidentConsent residentConsent, int extensionToLog) {
            return base.Channel.UpdateValuesResidentConsentAsync(residentConsent, extensionToLog);
        }
        
        public ResiPlusWS_ResidentsService.ResidentContactDTO[] GetFamilyVisitsContacts(int residentId) {
            return base.Channel.GetFamilyVisitsContacts(residentId);
        }
        
        public System.Threading.Tasks.Task<ResiPlusWS_ResidentsService.ResidentContactDTO[]> GetFamilyVisitsContactsAsync(int residentId) {
            return base.Channel.GetFamilyVisitsContactsAsync(residentId);
        }
        
        public ResiPlusWS_ResidentsService.PermissionsDTO GetFamilyVisitPermissions() {
            return base.Channel.GetFamilyVisitPermissions();
        }
        
        public System.Threading.Tasks.Task<ResiPlusWS_ResidentsService.PermissionsDTO> GetFamilyVisitPermissionsAsync() {
            return base.Channel.GetFamilyVisitPermissionsAsync();
        }
        
        public ResiPlusWS_ResidentsService.FamilyVisitDTO[] GetFamilyVisitsByResident(int residentId, System.DateTime startDateTime, System.DateTime endDateTime, int extensionToLog) {
            return base.Channel.GetFamilyVisitsByResident(residentId, startDateTime, endDateTime, extensionToLog);
        }
        
        public System.Threading.Tasks.Task<ResiPlusWS_ResidentsService.FamilyVisitDTO[]> GetFamilyVisitsByResidentAsync(int residentId, System.DateTime startDateTime, System.DateTime endDateTime, int extensionToLog) {
            return base.Channel.GetFamilyVisitsByResidentAsync(residentId, startDateTime, endDateTime, extensionToLog);
        }
        
        public ResiPlusWS_ResidentsService.ValidationResultDTO SaveFamilyVisit(ResiPlusWS_ResidentsService.FamilyVisitDTO familyVisitDTO, int extensionToLog) {
            return base.Channel.SaveFamilyVisit(familyVisitDTO, extensionToLog);
        }
        
        public System.Threading.Tasks.Task<ResiPlusWS_ResidentsService.ValidationResultDTO> SaveFamilyVisitAsync(ResiPlusWS_ResidentsService.FamilyVisitDTO familyVisitDTO, int extensionToLog) {
            return base.Channel.SaveFamilyVisitAsync(familyVisitDTO, extensionToLog);
        }
        
        public ResiPlusWS_ResidentsService.ValidationResultDTO DeleteFamilyVisit(int familyVisitId, int extensionToLog) {
            return base.Channel.DeleteFamilyVisit(familyVisitId, extensionToLog);
        }
        
        public System.Threading.Tasks.Task<ResiPlusWS_ResidentsService.ValidationResultDTO> DeleteFamilyVisitAsync(int familyVisitId, int extensionToLog) {
            return base.Channel.DeleteFamilyVisitAsync(familyVisitId, extensionToLog);
        }
        
        public ResiPlusWS_ResidentsService.ValidationResultDTO SetFamilyVisitDepartureDateTime(int familyVisitId, int extensionToLog) {
            return base.Channel.SetFamilyVisitDepartureDateTime(familyVisitId, extensionToLog);
        }
        
        public System.Threading.Tasks.Task<ResiPlusWS_ResidentsService.ValidationResultDTO> SetFamilyVisitDepartureDateTimeAsync(int familyVisitId, int extensionToLog) {
            return base.Channel.SetFamilyVisitDepartureDateTimeAsync(familyVisitId, extensionToLog);
        }
        
        public ResiPlusWS_ResidentsService.LocationDTO[] GetLocations() {
            return base.Channel.GetLocations();
        }
        
        public System.Threading.Tasks.Task<ResiPlusWS_ResidentsService.LocationDTO[]> GetLocationsAsync() {
            return base.Channel.GetLocationsAsync();
        }
        
        public ResiPlusWS_ResidentsService.RoomDTO[] GetRoomsWithoutLocation() {
            return base.Channel.GetRoomsWithoutLocation();
        }
        
        public System.Threading.Tasks.Task<ResiPlusWS_ResidentsService.RoomDTO[]> GetRoomsWithoutLocationAsync() {
            return base.Channel.GetRoomsWithoutLocationAsync();
        }
    }
}
