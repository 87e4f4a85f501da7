namespace ZenriZa {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class ResidentsServiceClient : System.ServiceModel.ClientBase<ZenriZa.IResidentsService>, ZenriZa.IResidentsService {
        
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
        
        public ZenriZa.ResidentDTO[] GetResidents() {
            return base.Channel.GetResidents();
        }
        
        public System.Threading.Tasks.Task<ZenriZa.ResidentDTO[]> GetResidentsAsync() {
            return base.Channel.GetResidentsAsync();
        }
        
        public ZenriZa.ResidentDTO GetResidentById(int residentId) {
            return base.Channel.GetResidentById(residentId);
        }
        
        public System.Threading.Tasks.Task<ZenriZa.ResidentDTO> GetResidentByIdAsync(int residentId) {
            return base.Channel.GetResidentByIdAsync(residentId);
        }
        
        public ZenriZa.ResidentDTO GetResidentByCode(string residentCode) {
            return base.Channel.GetResidentByCode(residentCode);
        }
        
        public System.Threading.Tasks.Task<ZenriZa.ResidentDTO> GetResidentByCodeAsync(string residentCode) {
            return base.Channel.GetResidentByCodeAsync(residentCode);
        }
        
        public ZenriZa.ResidentDTO GetResidentByIdCancelledInclusive(int residentId) {
            return base.Channel.GetResidentByIdCancelledInclusive(residentId);
        }
        
        public System.Threading.Tasks.Task<ZenriZa.ResidentDTO> GetResidentByIdCancelledInclusiveAsync(int residentId) {
            return base.Channel.GetResidentByIdCancelledInclusiveAsync(residentId);
        }
        
        public ZenriZa.ResidentDTO[] GetResidentsActiveAndInactiveToday(System.DateTime dateToConsult) {
            return base.Channel.GetResidentsActiveAndInactiveToday(dateToConsult);
        }
        
        public System.Threading.Tasks.Task<ZenriZa.ResidentDTO[]> GetResidentsActiveAndInactiveTodayAsync(System.DateTime dateToConsult) {
            return base.Channel.GetResidentsActiveAndInactiveTodayAsync(dateToConsult);
        }
        
        public ZenriZa.PhotoDTO GetPhoto(int residentId) {
            return base.Channel.GetPhoto(residentId);
        }
        
        public System.Threading.Tasks.Task<ZenriZa.PhotoDTO> GetPhotoAsync(int residentId) {
            return base.Channel.GetPhotoAsync(residentId);
        }
        
        public ZenriZa.ResidentDTO[] GetAllResidents() {
            return base.Channel.GetAllResidents();
        }
        
        public System.Threading.Tasks.Task<ZenriZa.ResidentDTO[]> GetAllResidentsAsync() {
            return base.Channel.GetAllResidentsAsync();
        }
        
        public ZenriZa.ResidentDTO[] GetResidentsByIDNumber(string idNumber) {
            return base.Channel.GetResidentsByIDNumber(idNumber);
        }
        
        public System.Threading.Tasks.Task<ZenriZa.ResidentDTO[]> GetResidentsByIDNumberAsync(string idNumber) {
            return base.Channel.GetResidentsByIDNumberAsync(idNumber);
        }
        
        public ZenriZa.ResidentDTO[] GetAllResidentsByIDNumber(string idNumber) {
            return base.Channel.GetAllResidentsByIDNumber(idNumber);
        }
        
        public System.Threading.Tasks.Task<ZenriZa.ResidentDTO[]> GetAllResidentsByIDNumberAsync(string idNumber) {
            return base.Channel.GetAllResidentsByIDNumberAsync(idNumber);
        }
        
        public ZenriZa.ResidentDTO[] GetResidentsByFilter(ZenriZa.GetResidentsFilterDTO filter) {
            return base.Channel.GetResidentsByFilter(filter);
        }
        
        public System.Threading.Tasks.Task<ZenriZa.ResidentDTO[]> GetResidentsByFilterAsync(ZenriZa.GetResidentsFilterDTO filter) {
            return base.Channel.GetResidentsByFilterAsync(filter);
        }
        
        public int GetNumberOfResidentsByFilter(ZenriZa.GetResidentsFilterDTO filter) {
            return base.Channel.GetNumberOfResidentsByFilter(filter);
        }
        
        public System.Threading.Tasks.Task<int> GetNumberOfResidentsByFilterAsync(ZenriZa.GetResidentsFilterDTO filter) {
            return base.Channel.GetNumberOfResidentsByFilterAsync(filter);
        }
        
        public ZenriZa.ResidentDTO[] GetPagedResidentsByFilter(ZenriZa.GetResidentsFilterDTO filter, int page, int pageSize) {
            return base.Channel.GetPagedResidentsByFilter(filter, page, pageSize);
        }
        
        public System.Threading.Tasks.Task<ZenriZa.ResidentDTO[]> GetPagedResidentsByFilterAsync(ZenriZa.GetResidentsFilterDTO filter, int page, int pageSize) {
            return base.Channel.GetPagedResidentsByFilterAsync(filter, page, pageSize);
        }
        
        public ZenriZa.ValidationResultDTO CreateResident(ZenriZa.ResidentDTO newResidentDTO, int extensionToLog) {
            return base.Channel.CreateResident(newResidentDTO, extensionToLog);
        }
        
        public System.Threading.Tasks.Task<ZenriZa.ValidationResultDTO> CreateResidentAsync(ZenriZa.ResidentDTO newResidentDTO, int extensionToLog) {
            return base.Channel.CreateResidentAsync(newResidentDTO, extensionToLog);
        }
        
        public ZenriZa.CreateResidentResultDTO CreateResidentDynamics(ZenriZa.ResidentDynamicsDTO newResidentDynamicsDTO, int extensionToLog) {
            return base.Channel.CreateResidentDynamics(newResidentDynamicsDTO, extensionToLog);
        }
        
        public System.Threading.Tasks.Task<ZenriZa.CreateResidentResultDTO> CreateResidentDynamicsAsync(ZenriZa.ResidentDynamicsDTO newResidentDynamicsDTO, int extensionToLog) {
            return base.Channel.CreateResidentDynamicsAsync(newResidentDynamicsDTO, extensionToLog);
        }
        
        public ZenriZa.ValidationResultDTO ReadmissionResidentDynamics(ZenriZa.ResidentDynamicsDTO residentDynamicsDTO, int extensionToLog) {
            return base.Channel.ReadmissionResidentDynamics(residentDynamicsDTO, extensionToLog);
        }
        
        public System.Threading.Tasks.Task<ZenriZa.ValidationResultDTO> ReadmissionResidentDynamicsAsync(ZenriZa.ResidentDynamicsDTO residentDynamicsDTO, int extensionToLog) {
            return base.Channel.ReadmissionResidentDynamicsAsync(residentDynamicsDTO, extensionToLog);
        }
        
        public ZenriZa.ValidationResultDTO ReadmissionResident(ZenriZa.ResidentDynamicsDTO residentDynamicsDTO, System.Nullable<int> reasonId, int extensionToLog) {
            return base.Channel.ReadmissionResident(residentDynamicsDTO, reasonId, extensionToLog);
        }
        
        public System.Threading.Tasks.Task<ZenriZa.ValidationResultDTO> ReadmissionResidentAsync(ZenriZa.ResidentDynamicsDTO residentDynamicsDTO, System.Nullable<int> reasonId, int extensionToLog) {
            return base.Channel.ReadmissionResidentAsync(residentDynamicsDTO, reasonId, extensionToLog);
        }
        
        public ZenriZa.PlaceTypeDTO[] GetAllPlaceTypes() {
            return base.Channel.GetAllPlaceTypes();
        }
        
        public System.Threading.Tasks.Task<ZenriZa.PlaceTypeDTO[]> GetAllPlaceTypesAsync() {
            return base.Channel.GetAllPlaceTypesAsync();
        }
        
        public ZenriZa.PlaceTypeDTO[] GetPlaceTypes(bool onlyActives) {
            return base.Channel.GetPlaceTypes(onlyActives);
        }
        
        public System.Threading.Tasks.Task<ZenriZa.PlaceTypeDTO[]> GetPlaceTypesAsync(bool onlyActives) {
            return base.Channel.GetPlaceTypesAsync(onlyActives);
        }
        
        public ZenriZa.ReasonForChangeStayHistoryDTO[] GetInactiveReasonStates(bool onlyActives) {
            return base.Channel.GetInactiveReasonStates(onlyActives);
        }
        
        public System.Threading.Tasks.Task<ZenriZa.ReasonForChangeStayHistoryDTO[]> GetInactiveReasonStatesAsync(bool onlyActives) {
            return base.Channel.GetInactiveReasonStatesAsync(onlyActives);
        }
        
        public ZenriZa.TipologyPlaceDTO[] GetTypologyPlaces(bool onlyActives) {
            return base.Channel.GetTypologyPlaces(onlyActives);
        }
        
        public System.Threading.Tasks.Task<ZenriZa.TipologyPlaceDTO[]> GetTypologyPlacesAsync(bool onlyActives) {
            return base.Channel.GetTypologyPlacesAsync(onlyActives);
        }
        
        public ZenriZa.ValidationResultDTO CreateTypologyPlace(ZenriZa.TipologyPlaceDTO newTypologyPlaceDTO, int extensionToLog) {
            return base.Channel.CreateTypologyPlace(newTypologyPlaceDTO, extensionToLog);
        }
        
        public System.Threading.Tasks.Task<ZenriZa.ValidationResultDTO> CreateTypologyPlaceAsync(ZenriZa.TipologyPlaceDTO newTypologyPlaceDTO, int extensionToLog) {
            return base.Channel.CreateTypologyPlaceAsync(newTypologyPlaceDTO, extensionToLog);
        }
        
        public ZenriZa.RelativeDTO GetRelative(string name) {
            return base.Channel.GetRelative(name);
        }
        
        public System.Threading.Tasks.Task<ZenriZa.RelativeDTO> GetRelativeAsync(string name) {
            return base.Channel.GetRelativeAsync(name);
        }
        
        public ZenriZa.RelativeDTO[] GetRelatives(bool onlyActives) {
            return base.Channel.GetRelatives(onlyActives);
        }
        
        public System.Threading.Tasks.Task<ZenriZa.RelativeDTO[]> GetRelativesAsync(bool onlyActives) {
            return base.Channel.GetRelativesAsync(onlyActives);
        }
        
        public ZenriZa.ValidationResultDTO CreateRelative(ZenriZa.RelativeDTO newRelativeDTO, int extensionToLog) {
            return base.Channel.CreateRelative(newRelativeDTO, extensionToLog);
        }
        
        public System.Threading.Tasks.Task<ZenriZa.ValidationResultDTO> CreateRelativeAsync(ZenriZa.RelativeDTO newRelativeDTO, int extensionToLog) {
            return base.Channel.CreateRelativeAsync(newRelativeDTO, extensionToLog);
        }
        
        public ZenriZa.ResidentContactDTO[] GetContacts(int residentId) {
            return base.Channel.GetContacts(residentId);
        }
        
        public System.Threading.Tasks.Task<ZenriZa.ResidentContactDTO[]> GetContactsAsync(int residentId) {
            return base.Channel.GetContactsAsync(residentId);
        }
        
        public ZenriZa.ValidationResultDTO CreateContact(ZenriZa.ResidentContactDTO newContactDTO, int extensionToLog) {
            return base.Channel.CreateContact(newContactDTO, extensionToLog);
        }
        
        public System.Threading.Tasks.Task<ZenriZa.ValidationResultDTO> CreateContactAsync(ZenriZa.ResidentContactDTO newContactDTO, int extensionToLog) {
            return base.Channel.CreateContactAsync(newContactDTO, extensionToLog);
        }
        
        public ZenriZa.ValidationResultDTO DeleteContact(int residentId, int contactId, int extensionToLog) {
            return base.Channel.DeleteContact(residentId, contactId, extensionToLog);
        }
        
        public System.Threading.Tasks.Task<ZenriZa.ValidationResultDTO> DeleteContactAsync(int residentId, int contactId, int extensionToLog) {
            return base.Channel.DeleteContactAsync(residentId, contactId, extensionToLog);
        }
        
        public ZenriZa.ResidentsConfigurationDTO GetResidentsConfiguration() {
            return base.Channel.GetResidentsConfiguration();
        }
        
        public System.Threading.Tasks.Task<ZenriZa.ResidentsConfigurationDTO> GetResidentsConfigurationAsync() {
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
        
        public ZenriZa.StayHistoryStatus? GetResidentStayHistoryStatus(int residentId, System.DateTime dateToCheck) {
            return base.Channel.GetResidentStayHistoryStatus(residentId, dateToCheck);
        }
        
        public System.Threading.Tasks.Task<ZenriZa.StayHistoryStatus?> GetResidentStayHistoryStatusAsync(int residentId, System.DateTime dateToCheck) {
            return base.Channel.GetResidentStayHistoryStatusAsync(residentId, dateToCheck);
        }
        
        public ZenriZa.RoomDTO[] GetAllRooms(bool onlyActive, bool withFreeBeds) {
            return base.Channel.GetAllRooms(onlyActive, withFreeBeds);
        }
        
        public System.Threading.Tasks.Task<ZenriZa.RoomDTO[]> GetAllRoomsAsync(bool onlyActive, bool withFreeBeds) {
            return base.Channel.GetAllRoomsAsync(onlyActive, withFreeBeds);
        }
        
        public ZenriZa.ValidationResultDTO CreateNewReservation(int roomId, int numberOfBeds, ZenriZa.ProspectDTO prospectDTO, int extensionToLog) {
            return base.Channel.CreateNewReservation(roomId, numberOfBeds, prospectDTO, extensionToLog);
        }
        
        public System.Threading.Tasks.Task<ZenriZa.ValidationResultDTO> CreateNewReservationAsync(int roomId, int numberOfBeds, ZenriZa.ProspectDTO prospectDTO, int extensionToLog) {
            return base.Channel.CreateNewReservationAsync(roomId, numberOfBeds, prospectDTO, extensionToLog);
        }
        
        public ZenriZa.RoomTypeDTO[] GetRoomTypes() {
            return base.Channel.GetRoomTypes();
        }
        
        public System.Threading.Tasks.Task<ZenriZa.RoomTypeDTO[]> GetRoomTypesAsync() {
            return base.Channel.GetRoomTypesAsync();
        }
        
        public ZenriZa.StayHistoryDTO[] GetStayHistory(ZenriZa.GetStayHistoryArgsDTO args) {
            return base.Channel.GetStayHistory(args);
        }
        
        public System.Threading.Tasks.Task<ZenriZa.StayHistoryDTO[]> GetStayHistoryAsync(ZenriZa.GetStayHistoryArgsDTO args) {
            return base.Channel.GetStayHistoryAsync(args);
        }
        
        public ZenriZa.StayHistoryCommentDTO[] GetStayHistoryComments(ZenriZa.GetStayHistoryArgsDTO args) {
            return base.Channel.GetStayHistoryComments(args);
        }
        
        public System.Threading.Tasks.Task<ZenriZa.StayHistoryCommentDTO[]> GetStayHistoryCommentsAsync(ZenriZa.GetStayHistoryArgsDTO args) {
            return base.Channel.GetStayHistoryCommentsAsync(args);
        }
        
        public ZenriZa.LeaveDTO[] GetLeaves(System.DateTime startDate, System.DateTime endDate, ZenriZa.GetResidentsFilterDTO residentsFilter) {
            return base.Channel.GetLeaves(startDate, endDate, residentsFilter);
        }
        
        public System.Threading.Tasks.Task<ZenriZa.LeaveDTO[]> GetLeavesAsync(System.DateTime startDate, System.DateTime endDate, ZenriZa.GetResidentsFilterDTO residentsFilter) {
            return base.Channel.GetLeavesAsync(startDate, endDate, residentsFilter);
        }
        
        public ZenriZa.MedicalAppointmentDTO[] GetMedicalAppointments(System.DateTime startDate, System.DateTime endDate, ZenriZa.GetResidentsFilterDTO residentsFilter) {
            return base.Channel.GetMedicalAppointments(startDate, endDate, residentsFilter);
        }
        
        public System.Threading.Tasks.Task<ZenriZa.MedicalAppointmentDTO[]> GetMedicalAppointmentsAsync(System.DateTime startDate, System.DateTime endDate, ZenriZa.GetResidentsFilterDTO residentsFilter) {
            return base.Channel.GetMedicalAppointmentsAsync(startDate, endDate, residentsFilter);
        }
        
        public ZenriZa.CustomStayTypeDTO[] GetCustomsStayTypes(bool onlyActives) {
            return base.Channel.GetCustomsStayTypes(onlyActives);
        }
        
        public System.Threading.Tasks.Task<ZenriZa.CustomStayTypeDTO[]> GetCustomsStayTypesAsync(bool onlyActives) {
            return base.Channel.GetCustomsStayTypesAsync(onlyActives);
        }
        
        public ZenriZa.ValidationResultDTO UpdateValuesResidentConsent(ZenriZa.ResidentConsent residentConsent, int extensionToLog) {
            return base.Channel.UpdateValuesResidentConsent(residentConsent, extensionToLog);
        }
        
        public System.Threading.Tasks.Task<ZenriZa.ValidationResultDTO> UpdateValuesResidentConsentAsync(ZenriZa.ResidentConsent residentConsent, int extensionToLog) {
            return base.Channel.UpdateValuesResidentConsentAsync(residentConsent, extensionToLog);
        }
        
        public ZenriZa.ResidentContactDTO[] GetFamilyVisitsContacts(int residentId) {
            return base.Channel.GetFamilyVisitsContacts(residentId);
        }
        
        public System.Threading.Tasks.Task<ZenriZa.ResidentContactDTO[]> GetFamilyVisitsContactsAsync(int residentId) {
            return base.Channel.GetFamilyVisitsContactsAsync(residentId);
        }
        
        public ZenriZa.PermissionsDTO GetFamilyVisitPermissions() {
            return base.Channel.GetFamilyVisitPermissions();
        }
        
        public System.Threading.Tasks.Task<ZenriZa.PermissionsDTO> GetFamilyVisitPermissionsAsync() {
            return base.Channel.GetFamilyVisitPermissionsAsync();
        }
        
        public ZenriZa.FamilyVisitDTO[] GetFamilyVisitsByResident(int residentId, System.DateTime startDateTime, System.DateTime endDateTime, int extensionToLog) {
            return base.Channel.GetFamilyVisitsByResident(residentId, startDateTime, endDateTime, extensionToLog);
        }
        
        public System.Threading.Tasks.Task<ZenriZa.FamilyVisitDTO[]> GetFamilyVisitsByResidentAsync(int residentId, System.DateTime startDateTime, System.DateTime endDateTime, int extensionToLog) {
            return base.Channel.GetFamilyVisitsByResidentAsync(residentId, startDateTime, endDateTime, extensionToLog);
        }
        
        public ZenriZa.ValidationResultDTO SaveFamilyVisit(ZenriZa.FamilyVisitDTO familyVisitDTO, int extensionToLog) {
            return base.Channel.SaveFamilyVisit(familyVisitDTO, extensionToLog);
        }
        
        public System.Threading.Tasks.Task<ZenriZa.ValidationResultDTO> SaveFamilyVisitAsync(ZenriZa.FamilyVisitDTO familyVisitDTO, int extensionToLog) {
            return base.Channel.SaveFamilyVisitAsync(familyVisitDTO, extensionToLog);
        }
        
        public ZenriZa.ValidationResultDTO DeleteFamilyVisit(int familyVisitId, int extensionToLog) {
            return base.Channel.DeleteFamilyVisit(familyVisitId, extensionToLog);
        }
        
        public System.Threading.Tasks.Task<ZenriZa.ValidationResultDTO> DeleteFamilyVisitAsync(int familyVisitId, int extensionToLog) {
            return base.Channel.DeleteFamilyVisitAsync(familyVisitId, extensionToLog);
        }
        
        public ZenriZa.ValidationResultDTO SetFamilyVisitDepartureDateTime(int familyVisitId, int extensionToLog) {
            return base.Channel.SetFamilyVisitDepartureDateTime(familyVisitId, extensionToLog);
        }
        
        public System.Threading.Tasks.Task<ZenriZa.ValidationResultDTO> SetFamilyVisitDepartureDateTimeAsync(int familyVisitId, int extensionToLog) {
            return base.Channel.SetFamilyVisitDepartureDateTimeAsync(familyVisitId, extensionToLog);
        }
        
        public ZenriZa.LocationDTO[] GetLocations() {
            return base.Channel.GetLocations();
        }
        
        public System.Threading.Tasks.Task<ZenriZa.LocationDTO[]> GetLocationsAsync() {
            return base.Channel.GetLocationsAsync();
        }
        
        public ZenriZa.RoomDTO[] GetRoomsWithoutLocation() {
            return base.Channel.GetRoomsWithoutLocation();
        }
        
        public System.Threading.Tasks.Task<ZenriZa.RoomDTO[]> GetRoomsWithoutLocationAsync() {
            return base.Channel.GetRoomsWithoutLocationAsync();
        }
    }
}
