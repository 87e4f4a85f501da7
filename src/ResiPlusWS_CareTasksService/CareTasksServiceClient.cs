using ResiPlusWS_ObservationsService;
namespace ResiPlusWS_CareTasksService {
    using System.Diagnostics;
    using System.Threading.Tasks;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class CareTasksServiceClient : System.ServiceModel.ClientBase<ICareTasksService>, ICareTasksService {
        
        public CareTasksServiceClient() {
        }
        
        public CareTasksServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public CareTasksServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public CareTasksServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public CareTasksServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public CareTasksPlanningGroupDTO GetPlanningGroupById(int planningGroupId) {
            return base.Channel.GetPlanningGroupById(planningGroupId);
        }

        public System.Threading.Tasks.Task<CareTasksPlanningGroupDTO> GetPlanningGroupByIdAsync(int planningGroupId) {
            return base.Channel.GetPlanningGroupByIdAsync(planningGroupId);
        }

        public CareTasksActivityPlanningGroupDTO[] GetActivityPlanningGroups(CareTasksPlanningGroupFilterDTO filter, int page, int pageSize) {
            return base.Channel.GetActivityPlanningGroups(filter, page, pageSize);
        }

        public System.Threading.Tasks.Task<CareTasksActivityPlanningGroupDTO[]> GetActivityPlanningGroupsAsync(CareTasksPlanningGroupFilterDTO filter, int page, int pageSize) {
            return base.Channel.GetActivityPlanningGroupsAsync(filter, page, pageSize);
        }

        public CareTasksPlanningGroupDTO[] GetPlanningGroups(CareTasksPlanningGroupFilterDTO filter, int page, int pageSize) {
            return base.Channel.GetPlanningGroups(filter, page, pageSize);
        }

        public System.Threading.Tasks.Task<CareTasksPlanningGroupDTO[]> GetPlanningGroupsAsync(CareTasksPlanningGroupFilterDTO filter, int page, int pageSize) {
            return base.Channel.GetPlanningGroupsAsync(filter, page, pageSize);
        }

        public CareTasksPlanningGroupDTO[] GetPlanningGroups2(CareTasksPlanningGroupFilterDTO filter) {
            return base.Channel.GetPlanningGroups2(filter);
        }

        public System.Threading.Tasks.Task<CareTasksPlanningGroupDTO[]> GetPlanningGroups2Async(CareTasksPlanningGroupFilterDTO filter) {
            return base.Channel.GetPlanningGroups2Async(filter);
        }

        public CareTasksPlanningGroupDTO[] GetPlanningGroupsWithDynamicResidentsFromRules(CareTasksPlanningGroupFilterDTO filter, System.Nullable<int> page, System.Nullable<int> pageSize) {
            return base.Channel.GetPlanningGroupsWithDynamicResidentsFromRules(filter, page, pageSize);
        }

        public System.Threading.Tasks.Task<CareTasksPlanningGroupDTO[]> GetPlanningGroupsWithDynamicResidentsFromRulesAsync(CareTasksPlanningGroupFilterDTO filter, System.Nullable<int> page, System.Nullable<int> pageSize) {
            return base.Channel.GetPlanningGroupsWithDynamicResidentsFromRulesAsync(filter, page, pageSize);
        }

        public CareTasksPlanningGroupDTO GetPlanningGroupWithResidentsFromRules(int planningGroupID) {
            return base.Channel.GetPlanningGroupWithResidentsFromRules(planningGroupID);
        }

        public System.Threading.Tasks.Task<CareTasksPlanningGroupDTO> GetPlanningGroupWithResidentsFromRulesAsync(int planningGroupID) {
            return base.Channel.GetPlanningGroupWithResidentsFromRulesAsync(planningGroupID);
        }

        public ResidentGroupDTO[] GetActiveResidentGroupDTOs(System.Nullable<int> page, System.Nullable<int> pageSize) {
            return base.Channel.GetActiveResidentGroupDTOs(page, pageSize);
        }

        public System.Threading.Tasks.Task<ResidentGroupDTO[]> GetActiveResidentGroupDTOsAsync(System.Nullable<int> page, System.Nullable<int> pageSize) {
            return base.Channel.GetActiveResidentGroupDTOsAsync(page, pageSize);
        }

        public int GetNumberOfActivityPlanningGroups(CareTasksPlanningGroupFilterDTO filter) {
            return base.Channel.GetNumberOfActivityPlanningGroups(filter);
        }

        public System.Threading.Tasks.Task<int> GetNumberOfActivityPlanningGroupsAsync(CareTasksPlanningGroupFilterDTO filter) {
            return base.Channel.GetNumberOfActivityPlanningGroupsAsync(filter);
        }

        public int GetNumberOfPlanningGroups(CareTasksPlanningGroupFilterDTO filter) {
            return base.Channel.GetNumberOfPlanningGroups(filter);
        }

        public System.Threading.Tasks.Task<int> GetNumberOfPlanningGroupsAsync(CareTasksPlanningGroupFilterDTO filter) {
            return base.Channel.GetNumberOfPlanningGroupsAsync(filter);
        }

        public ValidationResultDTO CreatePlanningGroup(CareTasksPlanningGroupDTO planningGroupDTO, int extensionToLog) {
            return base.Channel.CreatePlanningGroup(planningGroupDTO, extensionToLog);
        }

        public System.Threading.Tasks.Task<ValidationResultDTO> CreatePlanningGroupAsync(CareTasksPlanningGroupDTO planningGroupDTO, int extensionToLog) {
            return base.Channel.CreatePlanningGroupAsync(planningGroupDTO, extensionToLog);
        }

        public ValidationResultDTO CreateMultipleActivityPlanningGroups(CareTasksActivityPlanningGroupDTO[] planningGroupDTOs, int extensionToLog) {
            return base.Channel.CreateMultipleActivityPlanningGroups(planningGroupDTOs, extensionToLog);
        }

        public System.Threading.Tasks.Task<ValidationResultDTO> CreateMultipleActivityPlanningGroupsAsync(CareTasksActivityPlanningGroupDTO[] planningGroupDTOs, int extensionToLog) {
            return base.Channel.CreateMultipleActivityPlanningGroupsAsync(planningGroupDTOs, extensionToLog);
        }

        public ValidationResultDTO UpdatePlanningGroup(CareTasksPlanningGroupDTO planningGroupDTO, int extensionToLog, bool disassociate) {
            return base.Channel.UpdatePlanningGroup(planningGroupDTO, extensionToLog, disassociate);
        }

        public System.Threading.Tasks.Task<ValidationResultDTO> UpdatePlanningGroupAsync(CareTasksPlanningGroupDTO planningGroupDTO, int extensionToLog, bool disassociate) {
            return base.Channel.UpdatePlanningGroupAsync(planningGroupDTO, extensionToLog, disassociate);
        }

        public ValidationResultDTO DeletePlanningGroup(int planningGroupId, int extensionToLog) {
            return base.Channel.DeletePlanningGroup(planningGroupId, extensionToLog);
        }

        public System.Threading.Tasks.Task<ValidationResultDTO> DeletePlanningGroupAsync(int planningGroupId, int extensionToLog) {
            return base.Channel.DeletePlanningGroupAsync(planningGroupId, extensionToLog);
        }

        public CareTasksActivityPlanningGroupProgressDTO[] GetActivityPlanningGroupProgress(int activityPlanningGroupProgressId, int page, int pageSize) {
            return base.Channel.GetActivityPlanningGroupProgress(activityPlanningGroupProgressId, page, pageSize);
        }

        public System.Threading.Tasks.Task<CareTasksActivityPlanningGroupProgressDTO[]> GetActivityPlanningGroupProgressAsync(int activityPlanningGroupProgressId, int page, int pageSize) {
            return base.Channel.GetActivityPlanningGroupProgressAsync(activityPlanningGroupProgressId, page, pageSize);
        }

        public int GetNumberOfActivityPlanningGroupProgress(int activityPlanningGroupProgressId) {
            return base.Channel.GetNumberOfActivityPlanningGroupProgress(activityPlanningGroupProgressId);
        }

        public System.Threading.Tasks.Task<int> GetNumberOfActivityPlanningGroupProgressAsync(int activityPlanningGroupProgressId) {
            return base.Channel.GetNumberOfActivityPlanningGroupProgressAsync(activityPlanningGroupProgressId);
        }

        public ValidationResultDTO CreateActivityPlanningGroupProgress(CareTasksActivityPlanningGroupProgressDTO progressDTO, int extensionToLog) {
            return base.Channel.CreateActivityPlanningGroupProgress(progressDTO, extensionToLog);
        }

        public System.Threading.Tasks.Task<ValidationResultDTO> CreateActivityPlanningGroupProgressAsync(CareTasksActivityPlanningGroupProgressDTO progressDTO, int extensionToLog) {
            return base.Channel.CreateActivityPlanningGroupProgressAsync(progressDTO, extensionToLog);
        }

        public ValidationResultDTO UpdateActivityPlanningGroupProgress(CareTasksActivityPlanningGroupProgressDTO progressDTO, int extensionToLog) {
            return base.Channel.UpdateActivityPlanningGroupProgress(progressDTO, extensionToLog);
        }

        public System.Threading.Tasks.Task<ValidationResultDTO> UpdateActivityPlanningGroupProgressAsync(CareTasksActivityPlanningGroupProgressDTO progressDTO, int extensionToLog) {
            return base.Channel.UpdateActivityPlanningGroupProgressAsync(progressDTO, extensionToLog);
        }

        public ValidationResultDTO DeleteActivityPlanningGroupProgress(int progressId, int extensionToLog) {
            return base.Channel.DeleteActivityPlanningGroupProgress(progressId, extensionToLog);
        }

        public System.Threading.Tasks.Task<ValidationResultDTO> DeleteActivityPlanningGroupProgressAsync(int progressId, int extensionToLog) {
            return base.Channel.DeleteActivityPlanningGroupProgressAsync(progressId, extensionToLog);
        }

        public CareTasksActivityPlanningGroupDTO[] ImportActivityPlanningGroups(CareTasksRegistryTypeDTO[] registryTypes) {
            return base.Channel.ImportActivityPlanningGroups(registryTypes);
        }

        public System.Threading.Tasks.Task<CareTasksActivityPlanningGroupDTO[]> ImportActivityPlanningGroupsAsync(CareTasksRegistryTypeDTO[] registryTypes) {
            return base.Channel.ImportActivityPlanningGroupsAsync(registryTypes);
        }

        public CareTasksPlanDTO GetLastPlanOfCareDTOForResident(int residentId, ProfessionalTypeDTO1[] activityProfessionalsDTO, ProfessionalTypeDTO1[] observationProfessionalsDTO) {
            return base.Channel.GetLastPlanOfCareDTOForResident(residentId, activityProfessionalsDTO, observationProfessionalsDTO);
        }

        public System.Threading.Tasks.Task<CareTasksPlanDTO> GetLastPlanOfCareDTOForResidentAsync(int residentId, ProfessionalTypeDTO1[] activityProfessionalsDTO, ProfessionalTypeDTO1[] observationProfessionalsDTO) {
            return base.Channel.GetLastPlanOfCareDTOForResidentAsync(residentId, activityProfessionalsDTO, observationProfessionalsDTO);
        }

        public CareTasksPlanDTO GetAutomaticPlan2(int residentId, int userId, ProfessionalTypeDTO1[] activityProfessionalsDTO, ProfessionalTypeDTO1[] observationProfessionalsDTO, CareTasksPlanningGroupDTO[] planningGroupsDTO) {
            return base.Channel.GetAutomaticPlan2(residentId, userId, activityProfessionalsDTO, observationProfessionalsDTO, planningGroupsDTO);
        }

        public System.Threading.Tasks.Task<CareTasksPlanDTO> GetAutomaticPlan2Async(int residentId, int userId, ProfessionalTypeDTO1[] activityProfessionalsDTO, ProfessionalTypeDTO1[] observationProfessionalsDTO, CareTasksPlanningGroupDTO[] planningGroupsDTO) {
            return base.Channel.GetAutomaticPlan2Async(residentId, userId, activityProfessionalsDTO, observationProfessionalsDTO, planningGroupsDTO);
        }

        public CareTasksPlanDTO GetSuggestedPlan2(CareTasksPlanDTO careTaskPlanDTO, ProfessionalTypeDTO1[] activityProfessionalsDTO, ProfessionalTypeDTO1[] observationProfessionalsDTO, int userId) {
            return base.Channel.GetSuggestedPlan2(careTaskPlanDTO, activityProfessionalsDTO, observationProfessionalsDTO, userId);
        }

        public System.Threading.Tasks.Task<CareTasksPlanDTO> GetSuggestedPlan2Async(CareTasksPlanDTO careTaskPlanDTO, ProfessionalTypeDTO1[] activityProfessionalsDTO, ProfessionalTypeDTO1[] observationProfessionalsDTO, int userId) {
            return base.Channel.GetSuggestedPlan2Async(careTaskPlanDTO, activityProfessionalsDTO, observationProfessionalsDTO, userId);
        }

        public CareTasksPlanDTO GetNewSuggestedPlan3(int resident, CareTasksPlanningGroupDTO[] planningGroupsDTO, UserDTO user) {
            return base.Channel.GetNewSuggestedPlan3(resident, planningGroupsDTO, user);
        }

        public System.Threading.Tasks.Task<CareTasksPlanDTO> GetNewSuggestedPlan3Async(int resident, CareTasksPlanningGroupDTO[] planningGroupsDTO, UserDTO user) {
            return base.Channel.GetNewSuggestedPlan3Async(resident, planningGroupsDTO, user);
        }

        public bool HasTheResidentAnActivePlan(int residentId) {
            return base.Channel.HasTheResidentAnActivePlan(residentId);
        }

        public System.Threading.Tasks.Task<bool> HasTheResidentAnActivePlanAsync(int residentId) {
            return base.Channel.HasTheResidentAnActivePlanAsync(residentId);
        }

        public bool HasTheResidentAnActivePlanForAFutureDate(int residentId, System.DateTime isInactiveResidentDateTime) {
            return base.Channel.HasTheResidentAnActivePlanForAFutureDate(residentId, isInactiveResidentDateTime);
        }

        public System.Threading.Tasks.Task<bool> HasTheResidentAnActivePlanForAFutureDateAsync(int residentId, System.DateTime isInactiveResidentDateTime) {
            return base.Channel.HasTheResidentAnActivePlanForAFutureDateAsync(residentId, isInactiveResidentDateTime);
        }

        public CareTasksPlanValidationResultDTO SetInactiveTheCurrentPlan(int residentId, int extensionToLog) {
            return base.Channel.SetInactiveTheCurrentPlan(residentId, extensionToLog);
        }

        public System.Threading.Tasks.Task<CareTasksPlanValidationResultDTO> SetInactiveTheCurrentPlanAsync(int residentId, int extensionToLog) {
            return base.Channel.SetInactiveTheCurrentPlanAsync(residentId, extensionToLog);
        }

        public CareTasksPlanValidationResultDTO SetInactiveTheCurrentPlanInAFuture(int residentId, System.DateTime datetime, int extensionToLog) {
            return base.Channel.SetInactiveTheCurrentPlanInAFuture(residentId, datetime, extensionToLog);
        }

        public System.Threading.Tasks.Task<CareTasksPlanValidationResultDTO> SetInactiveTheCurrentPlanInAFutureAsync(int residentId, System.DateTime datetime, int extensionToLog) {
            return base.Channel.SetInactiveTheCurrentPlanInAFutureAsync(residentId, datetime, extensionToLog);
        }

        public void DeletePlanningGroupsPermanentParticipations(int residentId) {
            base.Channel.DeletePlanningGroupsPermanentParticipations(residentId);
        }

        public System.Threading.Tasks.Task DeletePlanningGroupsPermanentParticipationsAsync(int residentId) {
            return base.Channel.DeletePlanningGroupsPermanentParticipationsAsync(residentId);
        }

        public int[] GetResidentObservationRecordIds(int customObservationTypeId, System.Nullable<System.DateTime> dateFrom, System.Nullable<System.DateTime> dateTo, System.Nullable<int> residentId) {
            return base.Channel.GetResidentObservationRecordIds(customObservationTypeId, dateFrom, dateTo, residentId);
        }

        public System.Threading.Tasks.Task<int[]> GetResidentObservationRecordIdsAsync(int customObservationTypeId, System.Nullable<System.DateTime> dateFrom, System.Nullable<System.DateTime> dateTo, System.Nullable<int> residentId) {
            return base.Channel.GetResidentObservationRecordIdsAsync(customObservationTypeId, dateFrom, dateTo, residentId);
        }

        public bool HasCareTasksRegistryTypes(int customObservationType) {
            return base.Channel.HasCareTasksRegistryTypes(customObservationType);
        }

        public System.Threading.Tasks.Task<bool> HasCareTasksRegistryTypesAsync(int customObservationType) {
            return base.Channel.HasCareTasksRegistryTypesAsync(customObservationType);
        }

        public System.Nullable<ProfessionalTypeDTO1> GetCustomObservationTypeProfessional(int customObservationType) {
            return base.Channel.GetCustomObservationTypeProfessional(customObservationType);
        }

        public System.Threading.Tasks.Task<System.Nullable<ProfessionalTypeDTO1>> GetCustomObservationTypeProfessionalAsync(int customObservationType) {
            return base.Channel.GetCustomObservationTypeProfessionalAsync(customObservationType);
        }

        public int[] GetResidentActivityRecordIds(ProfessionalActivityTypeDTO professional, System.Nullable<System.DateTime> dateFrom, System.Nullable<int> residentId) {
            return base.Channel.GetResidentActivityRecordIds(professional, dateFrom, residentId);
        }

        public System.Threading.Tasks.Task<int[]> GetResidentActivityRecordIdsAsync(ProfessionalActivityTypeDTO professional, System.Nullable<System.DateTime> dateFrom, System.Nullable<int> residentId) {
            return base.Channel.GetResidentActivityRecordIdsAsync(professional, dateFrom, residentId);
        }

        public bool HasTheSkinObservationsAnActivePlan(int skinObservationsId) {
            return base.Channel.HasTheSkinObservationsAnActivePlan(skinObservationsId);
        }

        public System.Threading.Tasks.Task<bool> HasTheSkinObservationsAnActivePlanAsync(int skinObservationsId) {
            return base.Channel.HasTheSkinObservationsAnActivePlanAsync(skinObservationsId);
        }

        public bool HasTheSkinObservationsAnActivePlanForAFutureDate(int skinObservationsId, System.DateTime datetime) {
            return base.Channel.HasTheSkinObservationsAnActivePlanForAFutureDate(skinObservationsId, datetime);
        }

        public System.Threading.Tasks.Task<bool> HasTheSkinObservationsAnActivePlanForAFutureDateAsync(int skinObservationsId, System.DateTime datetime) {
            return base.Channel.HasTheSkinObservationsAnActivePlanForAFutureDateAsync(skinObservationsId, datetime);
        }

        public CareTasksPlanValidationResultDTO SetInactiveTheSkinObservationsCurrentPlan(int skinObservationsId, int extensionToLog) {
            return base.Channel.SetInactiveTheSkinObservationsCurrentPlan(skinObservationsId, extensionToLog);
        }

        public System.Threading.Tasks.Task<CareTasksPlanValidationResultDTO> SetInactiveTheSkinObservationsCurrentPlanAsync(int skinObservationsId, int extensionToLog) {
            return base.Channel.SetInactiveTheSkinObservationsCurrentPlanAsync(skinObservationsId, extensionToLog);
        }

        public CareTasksPlanValidationResultDTO SetInactiveTheSkinObservationsCurrentPlanInAFuture(int skinObservationsId, System.DateTime datetime, int extensionToLog) {
            return base.Channel.SetInactiveTheSkinObservationsCurrentPlanInAFuture(skinObservationsId, datetime, extensionToLog);
        }

        public System.Threading.Tasks.Task<CareTasksPlanValidationResultDTO> SetInactiveTheSkinObservationsCurrentPlanInAFutureAsync(int skinObservationsId, System.DateTime datetime, int extensionToLog) {
            return base.Channel.SetInactiveTheSkinObservationsCurrentPlanInAFutureAsync(skinObservationsId, datetime, extensionToLog);
        }

        public ValidationResultDTO SetCompletedStatusForActiveSkinObservationsTasks(int skinObservationsId, System.DateTime datetime) {
            return base.Channel.SetCompletedStatusForActiveSkinObservationsTasks(skinObservationsId, datetime);
        }

        public System.Threading.Tasks.Task<ValidationResultDTO> SetCompletedStatusForActiveSkinObservationsTasksAsync(int skinObservationsId, System.DateTime datetime) {
            return base.Channel.SetCompletedStatusForActiveSkinObservationsTasksAsync(skinObservationsId, datetime);
        }

        public bool AreObservationsActivated() {
            return base.Channel.AreObservationsActivated();
        }

        public System.Threading.Tasks.Task<bool> AreObservationsActivatedAsync() {
            return base.Channel.AreObservationsActivatedAsync();
        }

        public bool HadTheResidenceEverActivatedCarePlans() {
            return base.Channel.HadTheResidenceEverActivatedCarePlans();
        }

        public System.Threading.Tasks.Task<bool> HadTheResidenceEverActivatedCarePlansAsync() {
            return base.Channel.HadTheResidenceEverActivatedCarePlansAsync();
        }

        public int SaveDailyReport(ReportInstanceLisPCUDailyDTO dailyReportInstanceDTO) {
            return base.Channel.SaveDailyReport(dailyReportInstanceDTO);
        }

        public System.Threading.Tasks.Task<int> SaveDailyReportAsync(ReportInstanceLisPCUDailyDTO dailyReportInstanceDTO) {
            return base.Channel.SaveDailyReportAsync(dailyReportInstanceDTO);
        }

        public int SaveWeeklyReport(ReportInstanceLisPCUWeeklyDTO weeklyReportInstanceDTO) {
            return base.Channel.SaveWeeklyReport(weeklyReportInstanceDTO);
        }

        public System.Threading.Tasks.Task<int> SaveWeeklyReportAsync(ReportInstanceLisPCUWeeklyDTO weeklyReportInstanceDTO) {
            return base.Channel.SaveWeeklyReportAsync(weeklyReportInstanceDTO);
        }

        public ValidationResultDTO DeleteDailyReport(int idReport) {
            return base.Channel.DeleteDailyReport(idReport);
        }

        public System.Threading.Tasks.Task<ValidationResultDTO> DeleteDailyReportAsync(int idReport) {
            return base.Channel.DeleteDailyReportAsync(idReport);
        }

        public ValidationResultDTO DeleteWeeklyReport(int idReport) {
            return base.Channel.DeleteWeeklyReport(idReport);
        }

        public System.Threading.Tasks.Task<ValidationResultDTO> DeleteWeeklyReportAsync(int idReport) {
            return base.Channel.DeleteWeeklyReportAsync(idReport);
        }

        public System.Tuple<CareTasksPlanningGroupDTO[], bool, CareTasksTypeOfTaskDTO[]> WhoUseThisRegistryTypeInCareTasks(int idRegistryType) {
            return base.Channel.WhoUseThisRegistryTypeInCareTasks(idRegistryType);
        }

        public System.Threading.Tasks.Task<System.Tuple<CareTasksPlanningGroupDTO[], bool, CareTasksTypeOfTaskDTO[]>> WhoUseThisRegistryTypeInCareTasksAsync(int idRegistryType) {
            return base.Channel.WhoUseThisRegistryTypeInCareTasksAsync(idRegistryType);
        }

        public ValidationResultDTO SetInactiveRegistryType(int idRegistryType) {
            return base.Channel.SetInactiveRegistryType(idRegistryType);
        }

        public System.Threading.Tasks.Task<ValidationResultDTO> SetInactiveRegistryTypeAsync(int idRegistryType) {
            return base.Channel.SetInactiveRegistryTypeAsync(idRegistryType);
        }

        public ValidationResultDTO ValidateCareTaskRequiredFields(CareTasksTaskDTO careTasksTaskDTO) {
            return base.Channel.ValidateCareTaskRequiredFields(careTasksTaskDTO);
        }

        public System.Threading.Tasks.Task<ValidationResultDTO> ValidateCareTaskRequiredFieldsAsync(CareTasksTaskDTO careTasksTaskDTO) {
            return base.Channel.ValidateCareTaskRequiredFieldsAsync(careTasksTaskDTO);
        }

        public short GetCareTaskBloodSugarUnit() {
            return base.Channel.GetCareTaskBloodSugarUnit();
        }

        public System.Threading.Tasks.Task<short> GetCareTaskBloodSugarUnitAsync() {
            return base.Channel.GetCareTaskBloodSugarUnitAsync();
        }

        public double GetWeightVariation(System.DateTime dateTime, int residentId, double weight) {
            return base.Channel.GetWeightVariation(dateTime, residentId, weight);
        }

        public System.Threading.Tasks.Task<double> GetWeightVariationAsync(System.DateTime dateTime, int residentId, double weight) {
            return base.Channel.GetWeightVariationAsync(dateTime, residentId, weight);
        }

        public double GetBodyMassIndex(int residentId, double weight) {
            return base.Channel.GetBodyMassIndex(residentId, weight);
        }

        public System.Threading.Tasks.Task<double> GetBodyMassIndexAsync(int residentId, double weight) {
            return base.Channel.GetBodyMassIndexAsync(residentId, weight);
        }

        public int GetNumberOfDecimalsBMI() {
            return base.Channel.GetNumberOfDecimalsBMI();
        }

        public System.Threading.Tasks.Task<int> GetNumberOfDecimalsBMIAsync() {
            return base.Channel.GetNumberOfDecimalsBMIAsync();
        }

        public SkinObservationsWoundsAndInjuriesFieldsConfigurationDTO GetConfigurationSkinObservations() {
            return base.Channel.GetConfigurationSkinObservations();
        }

        public System.Threading.Tasks.Task<SkinObservationsWoundsAndInjuriesFieldsConfigurationDTO> GetConfigurationSkinObservationsAsync() {
            return base.Channel.GetConfigurationSkinObservationsAsync();
        }

        public SkinObservationsDTO[] GetSkinObservationsForResident(int residentId) {
            return base.Channel.GetSkinObservationsForResident(residentId);
        }

        public System.Threading.Tasks.Task<SkinObservationsDTO[]> GetSkinObservationsForResidentAsync(int residentId) {
            return base.Channel.GetSkinObservationsForResidentAsync(residentId);
        }

        public SkinObservationsDTO GetSkinObservations(int skinObservationsId) {
            return base.Channel.GetSkinObservations(skinObservationsId);
        }

        public System.Threading.Tasks.Task<SkinObservationsDTO> GetSkinObservationsAsync(int skinObservationsId) {
            return base.Channel.GetSkinObservationsAsync(skinObservationsId);
        }

        public short GetCareTaskHeightUnit() {
            return base.Channel.GetCareTaskHeightUnit();
        }

        public System.Threading.Tasks.Task<short> GetCareTaskHeightUnitAsync() {
            return base.Channel.GetCareTaskHeightUnitAsync();
        }

        public ResidentDTO[] GetResidents(CareTasksFilterResidentsDTO filterDTO) {
            return base.Channel.GetResidents(filterDTO);
        }

        public System.Threading.Tasks.Task<ResidentDTO[]> GetResidentsAsync(CareTasksFilterResidentsDTO filterDTO) {
            return base.Channel.GetResidentsAsync(filterDTO);
        }

        public bool HasResidentCareTasksData(int residentId) {
            return base.Channel.HasResidentCareTasksData(residentId);
        }

        public System.Threading.Tasks.Task<bool> HasResidentCareTasksDataAsync(int residentId) {
            return base.Channel.HasResidentCareTasksDataAsync(residentId);
        }

        public TagDTO[] GetTags() {
            return base.Channel.GetTags();
        }

        public System.Threading.Tasks.Task<TagDTO[]> GetTagsAsync() {
            return base.Channel.GetTagsAsync();
        }

        public void RegistryAccessToPlans(int residentId, int extensionToLog) {
            base.Channel.RegistryAccessToPlans(residentId, extensionToLog);
        }

        public System.Threading.Tasks.Task RegistryAccessToPlansAsync(int residentId, int extensionToLog) {
            return base.Channel.RegistryAccessToPlansAsync(residentId, extensionToLog);
        }

        public CareTasksPlanDTO[] GetPlans(int residentId, ProfessionalTypeDTO1[] professionalsDTO, int page, int pageSize) {
            return base.Channel.GetPlans(residentId, professionalsDTO, page, pageSize);
        }

        public System.Threading.Tasks.Task<CareTasksPlanDTO[]> GetPlansAsync(int residentId, ProfessionalTypeDTO1[] professionalsDTO, int page, int pageSize) {
            return base.Channel.GetPlansAsync(residentId, professionalsDTO, page, pageSize);
        }

        public CareTasksPlanDTO[] GetPlans2(int residentId, ProfessionalTypeDTO1[] activityProfessionalsDTO, ProfessionalTypeDTO1[] observationProfessionalsDTO, int page, int pageSize) {
            return base.Channel.GetPlans2(residentId, activityProfessionalsDTO, observationProfessionalsDTO, page, pageSize);
        }

        public System.Threading.Tasks.Task<CareTasksPlanDTO[]> GetPlans2Async(int residentId, ProfessionalTypeDTO1[] activityProfessionalsDTO, ProfessionalTypeDTO1[] observationProfessionalsDTO, int page, int pageSize) {
            return base.Channel.GetPlans2Async(residentId, activityProfessionalsDTO, observationProfessionalsDTO, page, pageSize);
        }

        public int GetNumberOfPlans(int residentId, ProfessionalTypeDTO1[] professionals) {
            return base.Channel.GetNumberOfPlans(residentId, professionals);
        }

        public System.Threading.Tasks.Task<int> GetNumberOfPlansAsync(int residentId, ProfessionalTypeDTO1[] professionals) {
            return base.Channel.GetNumberOfPlansAsync(residentId, professionals);
        }

        public System.Nullable<int> GetLastPlanOfCareIdForResident(int residentId) {
            return base.Channel.GetLastPlanOfCareIdForResident(residentId);
        }

        public System.Threading.Tasks.Task<System.Nullable<int>> GetLastPlanOfCareIdForResidentAsync(int residentId) {
            return base.Channel.GetLastPlanOfCareIdForResidentAsync(residentId);
        }

        public int GetNumberOfPlans2(int residentId, ProfessionalTypeDTO1[] activityProfessionalsDTO, ProfessionalTypeDTO1[] observationProfessionalsDTO) {
            return base.Channel.GetNumberOfPlans2(residentId, activityProfessionalsDTO, observationProfessionalsDTO);
        }

        public System.Threading.Tasks.Task<int> GetNumberOfPlans2Async(int residentId, ProfessionalTypeDTO1[] activityProfessionalsDTO, ProfessionalTypeDTO1[] observationProfessionalsDTO) {
            return base.Channel.GetNumberOfPlans2Async(residentId, activityProfessionalsDTO, observationProfessionalsDTO);
        }

        public CareTasksPlanValidationResultDTO CreatePlan(System.Nullable<int> currentUserActivePlanId, CareTasksPlanDTO careTaskPlanDTO, ProfessionalTypeDTO1[] filtredProfessionalsDTO, int extensionToLog) {
            return base.Channel.CreatePlan(currentUserActivePlanId, careTaskPlanDTO, filtredProfessionalsDTO, extensionToLog);
        }

        public System.Threading.Tasks.Task<CareTasksPlanValidationResultDTO> CreatePlanAsync(System.Nullable<int> currentUserActivePlanId, CareTasksPlanDTO careTaskPlanDTO, ProfessionalTypeDTO1[] filtredProfessionalsDTO, int extensionToLog) {
            return base.Channel.CreatePlanAsync(currentUserActivePlanId, careTaskPlanDTO, filtredProfessionalsDTO, extensionToLog);
        }

        public string[] CreateAutomaticPlans(CareTasksPlanDTO[] careTaskSuggestedPlanDTOs, ProfessionalTypeDTO1[] activityProfessionalsDTO, ProfessionalTypeDTO1[] observationProfessionalsDTO, int extensionToLog) {
            return base.Channel.CreateAutomaticPlans(careTaskSuggestedPlanDTOs, activityProfessionalsDTO, observationProfessionalsDTO, extensionToLog);
        }

        public System.Threading.Tasks.Task<string[]> CreateAutomaticPlansAsync(CareTasksPlanDTO[] careTaskSuggestedPlanDTOs, ProfessionalTypeDTO1[] activityProfessionalsDTO, ProfessionalTypeDTO1[] observationProfessionalsDTO, int extensionToLog) {
            return base.Channel.CreateAutomaticPlansAsync(careTaskSuggestedPlanDTOs, activityProfessionalsDTO, observationProfessionalsDTO, extensionToLog);
        }

        public CareTasksPlanValidationResultDTO CreatePlan2(System.Nullable<int> currentUserActivePlanId, CareTasksPlanDTO careTaskPlanDTO, ProfessionalTypeDTO1[] filtredActivityProfessionalsDTO, ProfessionalTypeDTO1[] filtredObservationProfessionalsDTO, int extensionToLog) {
            return base.Channel.CreatePlan2(currentUserActivePlanId, careTaskPlanDTO, filtredActivityProfessionalsDTO, filtredObservationProfessionalsDTO, extensionToLog);
        }

        public System.Threading.Tasks.Task<CareTasksPlanValidationResultDTO> CreatePlan2Async(System.Nullable<int> currentUserActivePlanId, CareTasksPlanDTO careTaskPlanDTO, ProfessionalTypeDTO1[] filtredActivityProfessionalsDTO, ProfessionalTypeDTO1[] filtredObservationProfessionalsDTO, int extensionToLog) {
            return base.Channel.CreatePlan2Async(currentUserActivePlanId, careTaskPlanDTO, filtredActivityProfessionalsDTO, filtredObservationProfessionalsDTO, extensionToLog);
        }

        public ValidationResultDTO DeleteActivePlan(int currentUserActivePlanId, int residentId, int extensionToLog) {
            return base.Channel.DeleteActivePlan(currentUserActivePlanId, residentId, extensionToLog);
        }

        public System.Threading.Tasks.Task<ValidationResultDTO> DeleteActivePlanAsync(int currentUserActivePlanId, int residentId, int extensionToLog) {
            return base.Channel.DeleteActivePlanAsync(currentUserActivePlanId, residentId, extensionToLog);
        }

        public ValidationResultDTO CheckIfRecurrencePatternIsCorrect(RecurrenceDTO recurrence, System.Nullable<System.DateTime> startDateTime, System.Nullable<System.DateTime> endDateTime, System.Nullable<System.DateTime> startTime) {
            return base.Channel.CheckIfRecurrencePatternIsCorrect(recurrence, startDateTime, endDateTime, startTime);
        }

        public System.Threading.Tasks.Task<ValidationResultDTO> CheckIfRecurrencePatternIsCorrectAsync(RecurrenceDTO recurrence, System.Nullable<System.DateTime> startDateTime, System.Nullable<System.DateTime> endDateTime, System.Nullable<System.DateTime> startTime) {
            return base.Channel.CheckIfRecurrencePatternIsCorrectAsync(recurrence, startDateTime, endDateTime, startTime);
        }

        public bool IsPlanTheCurrentOne(int residentId, System.Nullable<int> planId, ProfessionalTypeDTO1[] professionalsDTO) {
            return base.Channel.IsPlanTheCurrentOne(residentId, planId, professionalsDTO);
        }

        public System.Threading.Tasks.Task<bool> IsPlanTheCurrentOneAsync(int residentId, System.Nullable<int> planId, ProfessionalTypeDTO1[] professionalsDTO) {
            return base.Channel.IsPlanTheCurrentOneAsync(residentId, planId, professionalsDTO);
        }

        public bool IsPlanTheCurrentOne2(int residentId, System.Nullable<int> planId, ProfessionalTypeDTO1[] activityProfessionalsDTO, ProfessionalTypeDTO1[] observationProfessionalsDTO) {
            return base.Channel.IsPlanTheCurrentOne2(residentId, planId, activityProfessionalsDTO, observationProfessionalsDTO);
        }

        public System.Threading.Tasks.Task<bool> IsPlanTheCurrentOne2Async(int residentId, System.Nullable<int> planId, ProfessionalTypeDTO1[] activityProfessionalsDTO, ProfessionalTypeDTO1[] observationProfessionalsDTO) {
            return base.Channel.IsPlanTheCurrentOne2Async(residentId, planId, activityProfessionalsDTO, observationProfessionalsDTO);
        }

        public bool HasThePlanChangesFromTheCurrentOne(int parentPlanId, CareTasksPlanDTO careTaskPlanDTO, ProfessionalTypeDTO1[] professionalsDTO) {
            return base.Channel.HasThePlanChangesFromTheCurrentOne(parentPlanId, careTaskPlanDTO, professionalsDTO);
        }

        public System.Threading.Tasks.Task<bool> HasThePlanChangesFromTheCurrentOneAsync(int parentPlanId, CareTasksPlanDTO careTaskPlanDTO, ProfessionalTypeDTO1[] professionalsDTO) {
            return base.Channel.HasThePlanChangesFromTheCurrentOneAsync(parentPlanId, careTaskPlanDTO, professionalsDTO);
        }

        public bool HasThePlanChangesFromTheCurrentOne2(int parentPlanId, CareTasksPlanDTO careTaskPlanDTO, ProfessionalTypeDTO1[] activityProfessionalsDTO, ProfessionalTypeDTO1[] observationProfessionalsDTO) {
            return base.Channel.HasThePlanChangesFromTheCurrentOne2(parentPlanId, careTaskPlanDTO, activityProfessionalsDTO, observationProfessionalsDTO);
        }

        public System.Threading.Tasks.Task<bool> HasThePlanChangesFromTheCurrentOne2Async(int parentPlanId, CareTasksPlanDTO careTaskPlanDTO, ProfessionalTypeDTO1[] activityProfessionalsDTO, ProfessionalTypeDTO1[] observationProfessionalsDTO) {
            return base.Channel.HasThePlanChangesFromTheCurrentOne2Async(parentPlanId, careTaskPlanDTO, activityProfessionalsDTO, observationProfessionalsDTO);
        }

        public CareTasksMergeSchedulesResultDTO MergeSchedulesWithTheCurrentPlan(int parentPlanId, CareTasksPlanDTO careTaskPlanDTO, ProfessionalTypeDTO1[] professionalsDTO) {
            return base.Channel.MergeSchedulesWithTheCurrentPlan(parentPlanId, careTaskPlanDTO, professionalsDTO);
        }

        public System.Threading.Tasks.Task<CareTasksMergeSchedulesResultDTO> MergeSchedulesWithTheCurrentPlanAsync(int parentPlanId, CareTasksPlanDTO careTaskPlanDTO, ProfessionalTypeDTO1[] professionalsDTO) {
            return base.Channel.MergeSchedulesWithTheCurrentPlanAsync(parentPlanId, careTaskPlanDTO, professionalsDTO);
        }

        public CareTasksMergeSchedulesResultDTO MergeSchedulesWithTheCurrentPlan2(int parentPlanId, CareTasksPlanDTO careTaskPlanDTO, ProfessionalTypeDTO1[] activityProfessionalsDTO, ProfessionalTypeDTO1[] observationProfessionalsDTO) {
            return base.Channel.MergeSchedulesWithTheCurrentPlan2(parentPlanId, careTaskPlanDTO, activityProfessionalsDTO, observationProfessionalsDTO);
        }

        public System.Threading.Tasks.Task<CareTasksMergeSchedulesResultDTO> MergeSchedulesWithTheCurrentPlan2Async(int parentPlanId, CareTasksPlanDTO careTaskPlanDTO, ProfessionalTypeDTO1[] activityProfessionalsDTO, ProfessionalTypeDTO1[] observationProfessionalsDTO) {
            return base.Channel.MergeSchedulesWithTheCurrentPlan2Async(parentPlanId, careTaskPlanDTO, activityProfessionalsDTO, observationProfessionalsDTO);
        }

        public CareTasksRegistryTypeDTO[] GetRegistryTypes(ProfessionalActivityTypeDTO[] activityProfessionals) {
            return base.Channel.GetRegistryTypes(activityProfessionals);
        }

        public System.Threading.Tasks.Task<CareTasksRegistryTypeDTO[]> GetRegistryTypesAsync(ProfessionalActivityTypeDTO[] activityProfessionals) {
            return base.Channel.GetRegistryTypesAsync(activityProfessionals);
        }

        public CareTasksRegistryTypeDTO[] GetAllRegistryTypes(ProfessionalActivityTypeDTO[] activityProfessionals, bool includeObservations) {
            return base.Channel.GetAllRegistryTypes(activityProfessionals, includeObservations);
        }

        public System.Threading.Tasks.Task<CareTasksRegistryTypeDTO[]> GetAllRegistryTypesAsync(ProfessionalActivityTypeDTO[] activityProfessionals, bool includeObservations) {
            return base.Channel.GetAllRegistryTypesAsync(activityProfessionals, includeObservations);
        }

        public CareTasksRegistryTypeDTO[] GetAllActiveAndInactiveRegistryTypes(ProfessionalActivityTypeDTO[] activityProfessionals, bool includeObservations) {
            return base.Channel.GetAllActiveAndInactiveRegistryTypes(activityProfessionals, includeObservations);
        }

        public System.Threading.Tasks.Task<CareTasksRegistryTypeDTO[]> GetAllActiveAndInactiveRegistryTypesAsync(ProfessionalActivityTypeDTO[] activityProfessionals, bool includeObservations) {
            return base.Channel.GetAllActiveAndInactiveRegistryTypesAsync(activityProfessionals, includeObservations);
        }

        public void RegistryAccessToTaskTypes(int extensionToLog) {
            base.Channel.RegistryAccessToTaskTypes(extensionToLog);
        }

        public System.Threading.Tasks.Task RegistryAccessToTaskTypesAsync(int extensionToLog) {
            return base.Channel.RegistryAccessToTaskTypesAsync(extensionToLog);
        }

        public CareTasksTypeOfTaskDTO[] GetTaskTypes() {
            return base.Channel.GetTaskTypes();
        }

        public System.Threading.Tasks.Task<CareTasksTypeOfTaskDTO[]> GetTaskTypesAsync() {
            return base.Channel.GetTaskTypesAsync();
        }

        public CareTasksTypeOfTaskDTO[] GetAllTaskTypes(ProfessionalActivityTypeDTO[] activityProfessionals, ProfessionalTypeDTO1[] observationProfesionals) {
            return base.Channel.GetAllTaskTypes(activityProfessionals, observationProfesionals);
        }

        public System.Threading.Tasks.Task<CareTasksTypeOfTaskDTO[]> GetAllTaskTypesAsync(ProfessionalActivityTypeDTO[] activityProfessionals, ProfessionalTypeDTO1[] observationProfesionals) {
            return base.Channel.GetAllTaskTypesAsync(activityProfessionals, observationProfesionals);
        }

        public ValidationResultDTO CreateTaskType(CareTasksTypeOfTaskDTO taskTypeDTO, int extensionToLog) {
            return base.Channel.CreateTaskType(taskTypeDTO, extensionToLog);
        }

        public System.Threading.Tasks.Task<ValidationResultDTO> CreateTaskTypeAsync(CareTasksTypeOfTaskDTO taskTypeDTO, int extensionToLog) {
            return base.Channel.CreateTaskTypeAsync(taskTypeDTO, extensionToLog);
        }

        public bool IsTaskTypeInUse(int taskTypeId) {
            return base.Channel.IsTaskTypeInUse(taskTypeId);
        }

        public System.Threading.Tasks.Task<bool> IsTaskTypeInUseAsync(int taskTypeId) {
            return base.Channel.IsTaskTypeInUseAsync(taskTypeId);
        }

        public ValidationResultDTO UpdateTaskType(CareTasksTypeOfTaskDTO taskTypeDTO, int extensionToLog, bool saveChanges) {
            return base.Channel.UpdateTaskType(taskTypeDTO, extensionToLog, saveChanges);
        }

        public System.Threading.Tasks.Task<ValidationResultDTO> UpdateTaskTypeAsync(CareTasksTypeOfTaskDTO taskTypeDTO, int extensionToLog, bool saveChanges) {
            return base.Channel.UpdateTaskTypeAsync(taskTypeDTO, extensionToLog, saveChanges);
        }

        public ValidationResultDTO ValidateDeleteTaskType(int taskTypeId) {
            return base.Channel.ValidateDeleteTaskType(taskTypeId);
        }

        public System.Threading.Tasks.Task<ValidationResultDTO> ValidateDeleteTaskTypeAsync(int taskTypeId) {
            return base.Channel.ValidateDeleteTaskTypeAsync(taskTypeId);
        }

        public ValidationResultDTO DeleteTaskType(int taskTypeId, int extensionToLog) {
            return base.Channel.DeleteTaskType(taskTypeId, extensionToLog);
        }

        public System.Threading.Tasks.Task<ValidationResultDTO> DeleteTaskTypeAsync(int taskTypeId, int extensionToLog) {
            return base.Channel.DeleteTaskTypeAsync(taskTypeId, extensionToLog);
        }

        public StaffMemberDTO GetStaffInChargeOfActivity(int activityId, ProfessionalActivityTypeDTO professional) {
            return base.Channel.GetStaffInChargeOfActivity(activityId, professional);
        }

        public System.Threading.Tasks.Task<StaffMemberDTO> GetStaffInChargeOfActivityAsync(int activityId, ProfessionalActivityTypeDTO professional) {
            return base.Channel.GetStaffInChargeOfActivityAsync(activityId, professional);
        }

        public string GetNextTaskTypeCodeCounter() {
            return base.Channel.GetNextTaskTypeCodeCounter();
        }

        public System.Threading.Tasks.Task<string> GetNextTaskTypeCodeCounterAsync() {
            return base.Channel.GetNextTaskTypeCodeCounterAsync();
        }

        public CareTasksTaskRecordItemListDTO[] GetSubCareTypeListByObservationType(CareTasksRegistryTypeObservationTypeDTO observationType, System.Nullable<int> customObservationTypeId) {
            return base.Channel.GetSubCareTypeListByObservationType(observationType, customObservationTypeId);
        }

        public System.Threading.Tasks.Task<CareTasksTaskRecordItemListDTO[]> GetSubCareTypeListByObservationTypeAsync(CareTasksRegistryTypeObservationTypeDTO observationType, System.Nullable<int> customObservationTypeId) {
            return base.Channel.GetSubCareTypeListByObservationTypeAsync(observationType, customObservationTypeId);
        }

        public CareTasksTaskRecordItemListDTO[] GetSubCareTypeValueListByObservationType(CareTasksRegistryTypeObservationTypeDTO observationType, System.Nullable<int> subCareTypeId) {
            return base.Channel.GetSubCareTypeValueListByObservationType(observationType, subCareTypeId);
        }

        public System.Threading.Tasks.Task<CareTasksTaskRecordItemListDTO[]> GetSubCareTypeValueListByObservationTypeAsync(CareTasksRegistryTypeObservationTypeDTO observationType, System.Nullable<int> subCareTypeId) {
            return base.Channel.GetSubCareTypeValueListByObservationTypeAsync(observationType, subCareTypeId);
        }

        public void RegistryAccessToTaskTypesManagement(ProfessionalTypeDTO1 professionalType, int extensionToLog) {
            base.Channel.RegistryAccessToTaskTypesManagement(professionalType, extensionToLog);
        }

        public System.Threading.Tasks.Task RegistryAccessToTaskTypesManagementAsync(ProfessionalTypeDTO1 professionalType, int extensionToLog) {
            return base.Channel.RegistryAccessToTaskTypesManagementAsync(professionalType, extensionToLog);
        }

        public ValidationResultAndObjectDTOOfCareTasksTaskTypeManagementDTOr_SbfUlEi CreateTaskTypeManagementWithDefaultValues(ProfessionalTypeDTO1 professionalType, int extensionToLog) {
            return base.Channel.CreateTaskTypeManagementWithDefaultValues(professionalType, extensionToLog);
        }

        public System.Threading.Tasks.Task<ValidationResultAndObjectDTOOfCareTasksTaskTypeManagementDTOr_SbfUlEi> CreateTaskTypeManagementWithDefaultValuesAsync(ProfessionalTypeDTO1 professionalType, int extensionToLog) {
            return base.Channel.CreateTaskTypeManagementWithDefaultValuesAsync(professionalType, extensionToLog);
        }

        public CareTasksTaskTypeManagementDTO[] GetTaskTypesManagement(CareTasksTypeOfRegistryTypeDTO type, System.Nullable<ProfessionalTypeDTO1> professional, bool isInactive) {
            return base.Channel.GetTaskTypesManagement(type, professional, isInactive);
        }

        public System.Threading.Tasks.Task<CareTasksTaskTypeManagementDTO[]> GetTaskTypesManagementAsync(CareTasksTypeOfRegistryTypeDTO type, System.Nullable<ProfessionalTypeDTO1> professional, bool isInactive) {
            return base.Channel.GetTaskTypesManagementAsync(type, professional, isInactive);
        }

        public ValidationResultDTO CreateTaskTypeManagement(CareTasksTaskTypeManagementDTO typeManagementDTO, int extensionToLog) {
            return base.Channel.CreateTaskTypeManagement(typeManagementDTO, extensionToLog);
        }

        public System.Threading.Tasks.Task<ValidationResultDTO> CreateTaskTypeManagementAsync(CareTasksTaskTypeManagementDTO typeManagementDTO, int extensionToLog) {
            return base.Channel.CreateTaskTypeManagementAsync(typeManagementDTO, extensionToLog);
        }

        public ValidationResultDTO UpdateTaskTypeManagement(CareTasksTaskTypeManagementDTO taskTypeManagementDTO, int extensionToLog) {
            return base.Channel.UpdateTaskTypeManagement(taskTypeManagementDTO, extensionToLog);
        }

        public System.Threading.Tasks.Task<ValidationResultDTO> UpdateTaskTypeManagementAsync(CareTasksTaskTypeManagementDTO taskTypeManagementDTO, int extensionToLog) {
            return base.Channel.UpdateTaskTypeManagementAsync(taskTypeManagementDTO, extensionToLog);
        }

        public ValidationResultDTO DeleteTaskTypeManagement(CareTasksTaskTypeManagementDTO taskTypeManagementDTO, int extensionToLog) {
            return base.Channel.DeleteTaskTypeManagement(taskTypeManagementDTO, extensionToLog);
        }

        public System.Threading.Tasks.Task<ValidationResultDTO> DeleteTaskTypeManagementAsync(CareTasksTaskTypeManagementDTO taskTypeManagementDTO, int extensionToLog) {
            return base.Channel.DeleteTaskTypeManagementAsync(taskTypeManagementDTO, extensionToLog);
        }

        public CareTasksViewDTO GetDefaultTaskView(int userId) {
            return base.Channel.GetDefaultTaskView(userId);
        }

        public System.Threading.Tasks.Task<CareTasksViewDTO> GetDefaultTaskViewAsync(int userId) {
            return base.Channel.GetDefaultTaskViewAsync(userId);
        }

        public ValidationResultDTO SetDefaultTaskView(int userId, int careTaskTaskViewId) {
            return base.Channel.SetDefaultTaskView(userId, careTaskTaskViewId);
        }

        public System.Threading.Tasks.Task<ValidationResultDTO> SetDefaultTaskViewAsync(int userId, int careTaskTaskViewId) {
            return base.Channel.SetDefaultTaskViewAsync(userId, careTaskTaskViewId);
        }

        public ValidationResultDTO SetDefaultUserTaskView(int userId, int careTasksTaskViewId) {
            return base.Channel.SetDefaultUserTaskView(userId, careTasksTaskViewId);
        }

        public System.Threading.Tasks.Task<ValidationResultDTO> SetDefaultUserTaskViewAsync(int userId, int careTasksTaskViewId) {
            return base.Channel.SetDefaultUserTaskViewAsync(userId, careTasksTaskViewId);
        }

        public ValidationResultDTO RemoveDefaultUserTaskView(int userId, int careTasksTaskViewId) {
            return base.Channel.RemoveDefaultUserTaskView(userId, careTasksTaskViewId);
        }

        public System.Threading.Tasks.Task<ValidationResultDTO> RemoveDefaultUserTaskViewAsync(int userId, int careTasksTaskViewId) {
            return base.Channel.RemoveDefaultUserTaskViewAsync(userId, careTasksTaskViewId);
        }

        public CareTasksViewDTO[] GetTaskViews(int userId) {
            return base.Channel.GetTaskViews(userId);
        }

        public System.Threading.Tasks.Task<CareTasksViewDTO[]> GetTaskViewsAsync(int userId) {
            return base.Channel.GetTaskViewsAsync(userId);
        }

        public CareTasksViewDTO GetTasksView(int careTasksTaskViewId, int userId) {
            return base.Channel.GetTasksView(careTasksTaskViewId, userId);
        }

        public System.Threading.Tasks.Task<CareTasksViewDTO> GetTasksViewAsync(int careTasksTaskViewId, int userId) {
            return base.Channel.GetTasksViewAsync(careTasksTaskViewId, userId);
        }

        public ValidationResultDTO CreateTaskView(CareTasksViewDTO newCareTasksTaskViewDTO, int extensionToLog) {
            return base.Channel.CreateTaskView(newCareTasksTaskViewDTO, extensionToLog);
        }

        public System.Threading.Tasks.Task<ValidationResultDTO> CreateTaskViewAsync(CareTasksViewDTO newCareTasksTaskViewDTO, int extensionToLog) {
            return base.Channel.CreateTaskViewAsync(newCareTasksTaskViewDTO, extensionToLog);
        }

        public ValidationResultDTO UpdateTaskView(CareTasksViewDTO careTasksTaskViewDTO, int extensionToLog) {
            return base.Channel.UpdateTaskView(careTasksTaskViewDTO, extensionToLog);
        }

        public System.Threading.Tasks.Task<ValidationResultDTO> UpdateTaskViewAsync(CareTasksViewDTO careTasksTaskViewDTO, int extensionToLog) {
            return base.Channel.UpdateTaskViewAsync(careTasksTaskViewDTO, extensionToLog);
        }

        public ValidationResultDTO DeleteTaskView(int careTasksTaskViewId, int extensionToLog) {
            return base.Channel.DeleteTaskView(careTasksTaskViewId, extensionToLog);
        }

        public System.Threading.Tasks.Task<ValidationResultDTO> DeleteTaskViewAsync(int careTasksTaskViewId, int extensionToLog) {
            return base.Channel.DeleteTaskViewAsync(careTasksTaskViewId, extensionToLog);
        }

        public CareTasksViewDTO GetDefaultPlanView(int userId) {
            return base.Channel.GetDefaultPlanView(userId);
        }

        public System.Threading.Tasks.Task<CareTasksViewDTO> GetDefaultPlanViewAsync(int userId) {
            return base.Channel.GetDefaultPlanViewAsync(userId);
        }

        public ValidationResultDTO SetDefaultPlanView(int userId, int careTaskPlanViewId) {
            return base.Channel.SetDefaultPlanView(userId, careTaskPlanViewId);
        }

        public System.Threading.Tasks.Task<ValidationResultDTO> SetDefaultPlanViewAsync(int userId, int careTaskPlanViewId) {
            return base.Channel.SetDefaultPlanViewAsync(userId, careTaskPlanViewId);
        }

        public CareTasksViewDTO[] GetPlanViews(int userId) {
            return base.Channel.GetPlanViews(userId);
        }

        public System.Threading.Tasks.Task<CareTasksViewDTO[]> GetPlanViewsAsync(int userId) {
            return base.Channel.GetPlanViewsAsync(userId);
        }

        public ValidationResultDTO CreatePlanView(CareTasksViewDTO newCareTasksPlanViewDTO, int extensionToLog) {
            return base.Channel.CreatePlanView(newCareTasksPlanViewDTO, extensionToLog);
        }

        public System.Threading.Tasks.Task<ValidationResultDTO> CreatePlanViewAsync(CareTasksViewDTO newCareTasksPlanViewDTO, int extensionToLog) {
            return base.Channel.CreatePlanViewAsync(newCareTasksPlanViewDTO, extensionToLog);
        }

        public ValidationResultDTO UpdatePlanView(CareTasksViewDTO careTasksPlanViewDTO, int extensionToLog) {
            return base.Channel.UpdatePlanView(careTasksPlanViewDTO, extensionToLog);
        }

        public System.Threading.Tasks.Task<ValidationResultDTO> UpdatePlanViewAsync(CareTasksViewDTO careTasksPlanViewDTO, int extensionToLog) {
            return base.Channel.UpdatePlanViewAsync(careTasksPlanViewDTO, extensionToLog);
        }

        public ValidationResultDTO DeletePlanView(int careTasksPlanViewId, int extensionToLog) {
            return base.Channel.DeletePlanView(careTasksPlanViewId, extensionToLog);
        }

        public System.Threading.Tasks.Task<ValidationResultDTO> DeletePlanViewAsync(int careTasksPlanViewId, int extensionToLog) {
            return base.Channel.DeletePlanViewAsync(careTasksPlanViewId, extensionToLog);
        }

        public CareTasksTaskDTO[] GetTasks(int userId, System.DateTime dateTimeStart, System.DateTime dateTimeEnd, System.Nullable<CareTasksTypeOfRegistryTypeDTO> typeOfRegistryType, System.Nullable<CareTasksTaskStatusDTO> status) {
            return base.Channel.GetTasks(userId, dateTimeStart, dateTimeEnd, typeOfRegistryType, status);
        }

        public System.Threading.Tasks.Task<CareTasksTaskDTO[]> GetTasksAsync(int userId, System.DateTime dateTimeStart, System.DateTime dateTimeEnd, System.Nullable<CareTasksTypeOfRegistryTypeDTO> typeOfRegistryType, System.Nullable<CareTasksTaskStatusDTO> status) {
            return base.Channel.GetTasksAsync(userId, dateTimeStart, dateTimeEnd, typeOfRegistryType, status);
        }

        public CareTasksTaskDTO[] GetTasksToReport(int userId, System.DateTime dateTimeStart, System.DateTime dateTimeEnd, int[] residents, int[] careTasks, int[] whoShouldPerforms) {
            return base.Channel.GetTasksToReport(userId, dateTimeStart, dateTimeEnd, residents, careTasks, whoShouldPerforms);
        }

        public System.Threading.Tasks.Task<CareTasksTaskDTO[]> GetTasksToReportAsync(int userId, System.DateTime dateTimeStart, System.DateTime dateTimeEnd, int[] residents, int[] careTasks, int[] whoShouldPerforms) {
            return base.Channel.GetTasksToReportAsync(userId, dateTimeStart, dateTimeEnd, residents, careTasks, whoShouldPerforms);
        }

        public CareTasksTaskDTO[] GetTasksWithStayHistory(int userId, System.DateTime dateTimeStart, System.DateTime dateTimeEnd, System.Nullable<CareTasksTypeOfRegistryTypeDTO> typeOfRegistryType, System.Nullable<CareTasksTaskStatusDTO> status) {
            return base.Channel.GetTasksWithStayHistory(userId, dateTimeStart, dateTimeEnd, typeOfRegistryType, status);
        }

        public System.Threading.Tasks.Task<CareTasksTaskDTO[]> GetTasksWithStayHistoryAsync(int userId, System.DateTime dateTimeStart, System.DateTime dateTimeEnd, System.Nullable<CareTasksTypeOfRegistryTypeDTO> typeOfRegistryType, System.Nullable<CareTasksTaskStatusDTO> status) {
            return base.Channel.GetTasksWithStayHistoryAsync(userId, dateTimeStart, dateTimeEnd, typeOfRegistryType, status);
        }

        public CareTasksTaskDTO[] GetTasksByPendingWork(int userId, int[] includeTaskIds) {
            return base.Channel.GetTasksByPendingWork(userId, includeTaskIds);
        }

        public System.Threading.Tasks.Task<CareTasksTaskDTO[]> GetTasksByPendingWorkAsync(int userId, int[] includeTaskIds) {
            return base.Channel.GetTasksByPendingWorkAsync(userId, includeTaskIds);
        }

        public CareTasksTaskDTO[] GetTasksById(int[] tasksIds, bool includeStayHistory) {
            return base.Channel.GetTasksById(tasksIds, includeStayHistory);
        }

        public System.Threading.Tasks.Task<CareTasksTaskDTO[]> GetTasksByIdAsync(int[] tasksIds, bool includeStayHistory) {
            return base.Channel.GetTasksByIdAsync(tasksIds, includeStayHistory);
        }

        public string GetNextTaskCodeCounter() {
            return base.Channel.GetNextTaskCodeCounter();
        }

        public System.Threading.Tasks.Task<string> GetNextTaskCodeCounterAsync() {
            return base.Channel.GetNextTaskCodeCounterAsync();
        }

        public void RegistryAccessToTasksByPendingWork(int extensionToLog) {
            base.Channel.RegistryAccessToTasksByPendingWork(extensionToLog);
        }

        public System.Threading.Tasks.Task RegistryAccessToTasksByPendingWorkAsync(int extensionToLog) {
            return base.Channel.RegistryAccessToTasksByPendingWorkAsync(extensionToLog);
        }

        public void RegistryAccessToTasksByDate(System.DateTime dateTimeStart, System.DateTime dateTimeEnd, int extensionToLog) {
            base.Channel.RegistryAccessToTasksByDate(dateTimeStart, dateTimeEnd, extensionToLog);
        }

        public System.Threading.Tasks.Task RegistryAccessToTasksByDateAsync(System.DateTime dateTimeStart, System.DateTime dateTimeEnd, int extensionToLog) {
            return base.Channel.RegistryAccessToTasksByDateAsync(dateTimeStart, dateTimeEnd, extensionToLog);
        }

        public ValidationResultDTO CreateTask(CareTasksTaskDTO newCareTasksTask, int extensionToLog) {
            return base.Channel.CreateTask(newCareTasksTask, extensionToLog);
        }

        public System.Threading.Tasks.Task<ValidationResultDTO> CreateTaskAsync(CareTasksTaskDTO newCareTasksTask, int extensionToLog) {
            return base.Channel.CreateTaskAsync(newCareTasksTask, extensionToLog);
        }

        public ValidationResultDTO UpdateTask(CareTasksTaskDTO careTasksTaskDTO, int extensionToLog, bool cancel) {
            return base.Channel.UpdateTask(careTasksTaskDTO, extensionToLog, cancel);
        }

        public System.Threading.Tasks.Task<ValidationResultDTO> UpdateTaskAsync(CareTasksTaskDTO careTasksTaskDTO, int extensionToLog, bool cancel) {
            return base.Channel.UpdateTaskAsync(careTasksTaskDTO, extensionToLog, cancel);
        }

        public ValidationResultDTO UpdateCareTasks(CareTasksTaskDTO[] careTasksTaskDTOs, int extensionToLog, bool cancel) {
            return base.Channel.UpdateCareTasks(careTasksTaskDTOs, extensionToLog, cancel);
        }

        public System.Threading.Tasks.Task<ValidationResultDTO> UpdateCareTasksAsync(CareTasksTaskDTO[] careTasksTaskDTOs, int extensionToLog, bool cancel) {
            return base.Channel.UpdateCareTasksAsync(careTasksTaskDTOs, extensionToLog, cancel);
        }

        public CareTasksTaskDTO[] SetPendingStatus(CareTasksTaskDTO[] careTasksTaskDTOs, int extensionToLog) {
            return base.Channel.SetPendingStatus(careTasksTaskDTOs, extensionToLog);
        }

        public System.Threading.Tasks.Task<CareTasksTaskDTO[]> SetPendingStatusAsync(CareTasksTaskDTO[] careTasksTaskDTOs, int extensionToLog) {
            return base.Channel.SetPendingStatusAsync(careTasksTaskDTOs, extensionToLog);
        }

        public ValidationResultDTO DeleteTask(CareTasksTaskDTO careTasksTaskDTO, int extensionToLog) {
            return base.Channel.DeleteTask(careTasksTaskDTO, extensionToLog);
        }

        public System.Threading.Tasks.Task<ValidationResultDTO> DeleteTaskAsync(CareTasksTaskDTO careTasksTaskDTO, int extensionToLog) {
            return base.Channel.DeleteTaskAsync(careTasksTaskDTO, extensionToLog);
        }

        public CareTasksTaskRecordDTO[] GetMultipleTaskRecord(CareTasksTaskDTO careTasksTaskDTO, bool includeProgressNotes) {
            return base.Channel.GetMultipleTaskRecord(careTasksTaskDTO, includeProgressNotes);
        }

        public System.Threading.Tasks.Task<CareTasksTaskRecordDTO[]> GetMultipleTaskRecordAsync(CareTasksTaskDTO careTasksTaskDTO, bool includeProgressNotes) {
            return base.Channel.GetMultipleTaskRecordAsync(careTasksTaskDTO, includeProgressNotes);
        }

        public CareTasksTaskRecordDTO GetTaskRecord(CareTasksTaskDTO careTasksTaskDTO, bool includeProgressNotes) {
            return base.Channel.GetTaskRecord(careTasksTaskDTO, includeProgressNotes);
        }

        public System.Threading.Tasks.Task<CareTasksTaskRecordDTO> GetTaskRecordAsync(CareTasksTaskDTO careTasksTaskDTO, bool includeProgressNotes) {
            return base.Channel.GetTaskRecordAsync(careTasksTaskDTO, includeProgressNotes);
        }

        public CareTasksTaskRecordDTO[] GetTaskRecordsFromCareTasks(CareTasksTaskDTO[] careTasksTaskDTOs) {
            return base.Channel.GetTaskRecordsFromCareTasks(careTasksTaskDTOs);
        }

        public System.Threading.Tasks.Task<CareTasksTaskRecordDTO[]> GetTaskRecordsFromCareTasksAsync(CareTasksTaskDTO[] careTasksTaskDTOs) {
            return base.Channel.GetTaskRecordsFromCareTasksAsync(careTasksTaskDTOs);
        }

        public string UpdateTasksRecordsUpdatingTaskStatus(CareTasksTaskDTO[] careTasksTaskDTOs, int extensionToLog) {
            return base.Channel.UpdateTasksRecordsUpdatingTaskStatus(careTasksTaskDTOs, extensionToLog);
        }

        public System.Threading.Tasks.Task<string> UpdateTasksRecordsUpdatingTaskStatusAsync(CareTasksTaskDTO[] careTasksTaskDTOs, int extensionToLog) {
            return base.Channel.UpdateTasksRecordsUpdatingTaskStatusAsync(careTasksTaskDTOs, extensionToLog);
        }

        public ValidationResultAndObjectDTOOfCareTasksTaskDTOr_SbfUlEi SaveTaskRecord(CareTasksTaskDTO careTasksTaskDTO, int extensionToLog) {
            return base.Channel.SaveTaskRecord(careTasksTaskDTO, extensionToLog);
        }

        public System.Threading.Tasks.Task<ValidationResultAndObjectDTOOfCareTasksTaskDTOr_SbfUlEi> SaveTaskRecordAsync(CareTasksTaskDTO careTasksTaskDTO, int extensionToLog) {
            return base.Channel.SaveTaskRecordAsync(careTasksTaskDTO, extensionToLog);
        }

        public ValidationResultDTO SaveObserationTaskWithoutDoneFieldForAbsentResidents(CareTasksTaskDTO[] careTasksTaskDTOs, int extensionToLog) {
            return base.Channel.SaveObserationTaskWithoutDoneFieldForAbsentResidents(careTasksTaskDTOs, extensionToLog);
        }

        public System.Threading.Tasks.Task<ValidationResultDTO> SaveObserationTaskWithoutDoneFieldForAbsentResidentsAsync(CareTasksTaskDTO[] careTasksTaskDTOs, int extensionToLog) {
            return base.Channel.SaveObserationTaskWithoutDoneFieldForAbsentResidentsAsync(careTasksTaskDTOs, extensionToLog);
        }

        public ValidationResultDTO DeleteTaskRecord(int taskRecordId, int extensionToLog) {
            return base.Channel.DeleteTaskRecord(taskRecordId, extensionToLog);
        }

        public System.Threading.Tasks.Task<ValidationResultDTO> DeleteTaskRecordAsync(int taskRecordId, int extensionToLog) {
            return base.Channel.DeleteTaskRecordAsync(taskRecordId, extensionToLog);
        }

        public ValidationResultDTO DeleteTaskRecords(int[] taskRecordIds, int extensionToLog) {
            return base.Channel.DeleteTaskRecords(taskRecordIds, extensionToLog);
        }

        public System.Threading.Tasks.Task<ValidationResultDTO> DeleteTaskRecordsAsync(int[] taskRecordIds, int extensionToLog) {
            return base.Channel.DeleteTaskRecordsAsync(taskRecordIds, extensionToLog);
        }

        public bool AreCareTaskObservationListFieldRequired() {
            return base.Channel.AreCareTaskObservationListFieldRequired();
        }

        public System.Threading.Tasks.Task<bool> AreCareTaskObservationListFieldRequiredAsync() {
            return base.Channel.AreCareTaskObservationListFieldRequiredAsync();
        }

        public CareTasksTaskDTO[] GetVirtualTaskRecords(CareTasksTaskDTO[] careTasksTaskDTOs) {
            return base.Channel.GetVirtualTaskRecords(careTasksTaskDTOs);
        }

        public System.Threading.Tasks.Task<CareTasksTaskDTO[]> GetVirtualTaskRecordsAsync(CareTasksTaskDTO[] careTasksTaskDTOs) {
            return base.Channel.GetVirtualTaskRecordsAsync(careTasksTaskDTOs);
        }

        public CareTasksTaskDTO[][] GetVirtualTaskRecords2(CareTasksTaskDTO[] careTasksTaskDTOs, int userId, bool isUser) {
            return base.Channel.GetVirtualTaskRecords2(careTasksTaskDTOs, userId, isUser);
        }

        public System.Threading.Tasks.Task<CareTasksTaskDTO[][]> GetVirtualTaskRecords2Async(CareTasksTaskDTO[] careTasksTaskDTOs, int userId, bool isUser) {
            return base.Channel.GetVirtualTaskRecords2Async(careTasksTaskDTOs, userId, isUser);
        }

        public FoodIntakeDTO CalculateNewTotalPercentage(FoodIntakeDTO foodIntakeDTO) {
            return base.Channel.CalculateNewTotalPercentage(foodIntakeDTO);
        }

        public System.Threading.Tasks.Task<FoodIntakeDTO> CalculateNewTotalPercentageAsync(FoodIntakeDTO foodIntakeDTO) {
            return base.Channel.CalculateNewTotalPercentageAsync(foodIntakeDTO);
        }

        public void RegistryAccessToPlanningGroups(int extensionToLog) {
            base.Channel.RegistryAccessToPlanningGroups(extensionToLog);
        }

        public System.Threading.Tasks.Task RegistryAccessToPlanningGroupsAsync(int extensionToLog) {
            return base.Channel.RegistryAccessToPlanningGroupsAsync(extensionToLog);
        }

        public void RegistryAccessToActivityPlanningGroup(CareTasksActivityPlanningGroupDTO planningGroup, int extensionToLog) {
            base.Channel.RegistryAccessToActivityPlanningGroup(planningGroup, extensionToLog);
        }

        public System.Threading.Tasks.Task RegistryAccessToActivityPlanningGroupAsync(CareTasksActivityPlanningGroupDTO planningGroup, int extensionToLog) {
            return base.Channel.RegistryAccessToActivityPlanningGroupAsync(planningGroup, extensionToLog);
        }

        public void RegistryAccessToPlanningGroup(CareTasksPlanningGroupDTO planningGroup, int extensionToLog) {
            base.Channel.RegistryAccessToPlanningGroup(planningGroup, extensionToLog);
        }

        public System.Threading.Tasks.Task RegistryAccessToPlanningGroupAsync(CareTasksPlanningGroupDTO planningGroup, int extensionToLog) {
            return base.Channel.RegistryAccessToPlanningGroupAsync(planningGroup, extensionToLog);
        }

        public void RegistryAccessToAutomaticPlan(int extensionToLog) {
            base.Channel.RegistryAccessToAutomaticPlan(extensionToLog);
        }

        public System.Threading.Tasks.Task RegistryAccessToAutomaticPlanAsync(int extensionToLog) {
            return base.Channel.RegistryAccessToAutomaticPlanAsync(extensionToLog);
        }
    }
}
