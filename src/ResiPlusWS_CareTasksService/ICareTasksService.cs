using ResiPlusWS_ObservationsService;
namespace ResiPlusWS_CareTasksService
{
    using System;
    using System.CodeDom.Compiler;
    using System.ServiceModel;
    using System.Threading.Tasks;


    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [ServiceContractAttribute(ConfigurationName="ResiPlusWS_CareTasksService.ICareTasksService")]
    public interface ICareTasksService
    {
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/GetPlanningGroupById", ReplyAction="http://tempuri.org/ICareTasksService/GetPlanningGroupByIdResponse")]
        CareTasksPlanningGroupDTO GetPlanningGroupById(int planningGroupId);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/GetPlanningGroupById", ReplyAction="http://tempuri.org/ICareTasksService/GetPlanningGroupByIdResponse")]
        Task<CareTasksPlanningGroupDTO> GetPlanningGroupByIdAsync(int planningGroupId);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/GetActivityPlanningGroups", ReplyAction="http://tempuri.org/ICareTasksService/GetActivityPlanningGroupsResponse")]
        CareTasksActivityPlanningGroupDTO[] GetActivityPlanningGroups(CareTasksPlanningGroupFilterDTO filter, int page, int pageSize);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/GetActivityPlanningGroups", ReplyAction="http://tempuri.org/ICareTasksService/GetActivityPlanningGroupsResponse")]
        Task<CareTasksActivityPlanningGroupDTO[]> GetActivityPlanningGroupsAsync(CareTasksPlanningGroupFilterDTO filter, int page, int pageSize);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/GetPlanningGroups", ReplyAction="http://tempuri.org/ICareTasksService/GetPlanningGroupsResponse")]
        CareTasksPlanningGroupDTO[] GetPlanningGroups(CareTasksPlanningGroupFilterDTO filter, int page, int pageSize);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/GetPlanningGroups", ReplyAction="http://tempuri.org/ICareTasksService/GetPlanningGroupsResponse")]
        Task<CareTasksPlanningGroupDTO[]> GetPlanningGroupsAsync(CareTasksPlanningGroupFilterDTO filter, int page, int pageSize);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/GetPlanningGroups2", ReplyAction="http://tempuri.org/ICareTasksService/GetPlanningGroups2Response")]
        CareTasksPlanningGroupDTO[] GetPlanningGroups2(CareTasksPlanningGroupFilterDTO filter);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/GetPlanningGroups2", ReplyAction="http://tempuri.org/ICareTasksService/GetPlanningGroups2Response")]
        Task<CareTasksPlanningGroupDTO[]> GetPlanningGroups2Async(CareTasksPlanningGroupFilterDTO filter);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/GetPlanningGroupsWithDynamicResidentsFromRules", ReplyAction="http://tempuri.org/ICareTasksService/GetPlanningGroupsWithDynamicResidentsFromRulesRe" +
            "sponse")]
        CareTasksPlanningGroupDTO[] GetPlanningGroupsWithDynamicResidentsFromRules(CareTasksPlanningGroupFilterDTO filter, Nullable<int> page, Nullable<int> pageSize);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/GetPlanningGroupsWithDynamicResidentsFromRules", ReplyAction="http://tempuri.org/ICareTasksService/GetPlanningGroupsWithDynamicResidentsFromRulesRe" +
            "sponse")]
        Task<CareTasksPlanningGroupDTO[]> GetPlanningGroupsWithDynamicResidentsFromRulesAsync(CareTasksPlanningGroupFilterDTO filter, Nullable<int> page, Nullable<int> pageSize);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/GetPlanningGroupWithResidentsFromRules", ReplyAction="http://tempuri.org/ICareTasksService/GetPlanningGroupWithResidentsFromRulesRespo" +
            "nse")]
        CareTasksPlanningGroupDTO GetPlanningGroupWithResidentsFromRules(int planningGroupID);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/GetPlanningGroupWithResidentsFromRules", ReplyAction="http://tempuri.org/ICareTasksService/GetPlanningGroupWithResidentsFromRulesRespo" +
            "nse")]
        Task<CareTasksPlanningGroupDTO> GetPlanningGroupWithResidentsFromRulesAsync(int planningGroupID);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/GetActiveResidentGroupDTOs", ReplyAction="http://tempuri.org/ICareTasksService/GetActiveResidentGroupDTOsResponse")]
        ResidentGroupDTO[] GetActiveResidentGroupDTOs(Nullable<int> page, Nullable<int> pageSize);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/GetActiveResidentGroupDTOs", ReplyAction="http://tempuri.org/ICareTasksService/GetActiveResidentGroupDTOsResponse")]
        Task<ResidentGroupDTO[]> GetActiveResidentGroupDTOsAsync(Nullable<int> page, Nullable<int> pageSize);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/GetNumberOfActivityPlanningGroups", ReplyAction="http://tempuri.org/ICareTasksService/GetNumberOfActivityPlanningGroupsResponse")]
        int GetNumberOfActivityPlanningGroups(CareTasksPlanningGroupFilterDTO filter);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/GetNumberOfActivityPlanningGroups", ReplyAction="http://tempuri.org/ICareTasksService/GetNumberOfActivityPlanningGroupsResponse")]
        Task<int> GetNumberOfActivityPlanningGroupsAsync(CareTasksPlanningGroupFilterDTO filter);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/GetNumberOfPlanningGroups", ReplyAction="http://tempuri.org/ICareTasksService/GetNumberOfPlanningGroupsResponse")]
        int GetNumberOfPlanningGroups(CareTasksPlanningGroupFilterDTO filter);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/GetNumberOfPlanningGroups", ReplyAction="http://tempuri.org/ICareTasksService/GetNumberOfPlanningGroupsResponse")]
        Task<int> GetNumberOfPlanningGroupsAsync(CareTasksPlanningGroupFilterDTO filter);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/CreatePlanningGroup", ReplyAction="http://tempuri.org/ICareTasksService/CreatePlanningGroupResponse")]
        ValidationResultDTO CreatePlanningGroup(CareTasksPlanningGroupDTO planningGroupDTO, int extensionToLog);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/CreatePlanningGroup", ReplyAction="http://tempuri.org/ICareTasksService/CreatePlanningGroupResponse")]
        Task<ValidationResultDTO> CreatePlanningGroupAsync(CareTasksPlanningGroupDTO planningGroupDTO, int extensionToLog);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/CreateMultipleActivityPlanningGroups", ReplyAction="http://tempuri.org/ICareTasksService/CreateMultipleActivityPlanningGroupsRespons" +
            "e")]
        ValidationResultDTO CreateMultipleActivityPlanningGroups(CareTasksActivityPlanningGroupDTO[] planningGroupDTOs, int extensionToLog);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/CreateMultipleActivityPlanningGroups", ReplyAction="http://tempuri.org/ICareTasksService/CreateMultipleActivityPlanningGroupsRespons" +
            "e")]
        Task<ValidationResultDTO> CreateMultipleActivityPlanningGroupsAsync(CareTasksActivityPlanningGroupDTO[] planningGroupDTOs, int extensionToLog);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/UpdatePlanningGroup", ReplyAction="http://tempuri.org/ICareTasksService/UpdatePlanningGroupResponse")]
        ValidationResultDTO UpdatePlanningGroup(CareTasksPlanningGroupDTO planningGroupDTO, int extensionToLog, bool disassociate);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/UpdatePlanningGroup", ReplyAction="http://tempuri.org/ICareTasksService/UpdatePlanningGroupResponse")]
        Task<ValidationResultDTO> UpdatePlanningGroupAsync(CareTasksPlanningGroupDTO planningGroupDTO, int extensionToLog, bool disassociate);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/DeletePlanningGroup", ReplyAction="http://tempuri.org/ICareTasksService/DeletePlanningGroupResponse")]
        ValidationResultDTO DeletePlanningGroup(int planningGroupId, int extensionToLog);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/DeletePlanningGroup", ReplyAction="http://tempuri.org/ICareTasksService/DeletePlanningGroupResponse")]
        Task<ValidationResultDTO> DeletePlanningGroupAsync(int planningGroupId, int extensionToLog);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/GetActivityPlanningGroupProgress", ReplyAction="http://tempuri.org/ICareTasksService/GetActivityPlanningGroupProgressResponse")]
        CareTasksActivityPlanningGroupProgressDTO[] GetActivityPlanningGroupProgress(int activityPlanningGroupProgressId, int page, int pageSize);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/GetActivityPlanningGroupProgress", ReplyAction="http://tempuri.org/ICareTasksService/GetActivityPlanningGroupProgressResponse")]
        Task<CareTasksActivityPlanningGroupProgressDTO[]> GetActivityPlanningGroupProgressAsync(int activityPlanningGroupProgressId, int page, int pageSize);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/GetNumberOfActivityPlanningGroupProgress", ReplyAction="http://tempuri.org/ICareTasksService/GetNumberOfActivityPlanningGroupProgres" +
            "sResponse")]
        int GetNumberOfActivityPlanningGroupProgress(int activityPlanningGroupProgressId);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/GetNumberOfActivityPlanningGroupProgress", ReplyAction="http://tempuri.org/ICareTasksService/GetNumberOfActivityPlanningGroupProgres" +
            "sResponse")]
        Task<int> GetNumberOfActivityPlanningGroupProgressAsync(int activityPlanningGroupProgressId);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/CreateActivityPlanningGroupProgress", ReplyAction="http://tempuri.org/ICareTasksService/CreateActivityPlanningGroupProgressResponse")]
        ValidationResultDTO CreateActivityPlanningGroupProgress(CareTasksActivityPlanningGroupProgressDTO progressDTO, int extensionToLog);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/CreateActivityPlanningGroupProgress", ReplyAction="http://tempuri.org/ICareTasksService/CreateActivityPlanningGroupProgressResponse")]
        Task<ValidationResultDTO> CreateActivityPlanningGroupProgressAsync(CareTasksActivityPlanningGroupProgressDTO progressDTO, int extensionToLog);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/UpdateActivityPlanningGroupProgress", ReplyAction="http://tempuri.org/ICareTasksService/UpdateActivityPlanningGroupProgressResponse")]
        ValidationResultDTO UpdateActivityPlanningGroupProgress(CareTasksActivityPlanningGroupProgressDTO progressDTO, int extensionToLog);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/UpdateActivityPlanningGroupProgress", ReplyAction="http://tempuri.org/ICareTasksService/UpdateActivityPlanningGroupProgressResponse")]
        Task<ValidationResultDTO> UpdateActivityPlanningGroupProgressAsync(CareTasksActivityPlanningGroupProgressDTO progressDTO, int extensionToLog);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/DeleteActivityPlanningGroupProgress", ReplyAction="http://tempuri.org/ICareTasksService/DeleteActivityPlanningGroupProgressResponse")]
        ValidationResultDTO DeleteActivityPlanningGroupProgress(int progressId, int extensionToLog);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/DeleteActivityPlanningGroupProgress", ReplyAction="http://tempuri.org/ICareTasksService/DeleteActivityPlanningGroupProgressResponse")]
        Task<ValidationResultDTO> DeleteActivityPlanningGroupProgressAsync(int progressId, int extensionToLog);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/ImportActivityPlanningGroups", ReplyAction="http://tempuri.org/ICareTasksService/ImportActivityPlanningGroupsResponse")]
        CareTasksActivityPlanningGroupDTO[] ImportActivityPlanningGroups(CareTasksRegistryTypeDTO[] registryTypes);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/ImportActivityPlanningGroups", ReplyAction="http://tempuri.org/ICareTasksService/ImportActivityPlanningGroupsResponse")]
        Task<CareTasksActivityPlanningGroupDTO[]> ImportActivityPlanningGroupsAsync(CareTasksRegistryTypeDTO[] registryTypes);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/GetLastPlanOfCareDTOForResident", ReplyAction="http://tempuri.org/ICareTasksService/GetLastPlanOfCareDTOForResidentResponse")]
        CareTasksPlanDTO GetLastPlanOfCareDTOForResident(int residentId, ProfessionalTypeDTO1[] activityProfessionalsDTO, ProfessionalTypeDTO1[] observationProfessionalsDTO);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/GetLastPlanOfCareDTOForResident", ReplyAction="http://tempuri.org/ICareTasksService/GetLastPlanOfCareDTOForResidentResponse")]
        Task<CareTasksPlanDTO> GetLastPlanOfCareDTOForResidentAsync(int residentId, ProfessionalTypeDTO1[] activityProfessionalsDTO, ProfessionalTypeDTO1[] observationProfessionalsDTO);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/GetAutomaticPlan2", ReplyAction="http://tempuri.org/ICareTasksService/GetAutomaticPlan2Response")]
        CareTasksPlanDTO GetAutomaticPlan2(int residentId, int userId, ProfessionalTypeDTO1[] activityProfessionalsDTO, ProfessionalTypeDTO1[] observationProfessionalsDTO, CareTasksPlanningGroupDTO[] planningGroupsDTO);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/GetAutomaticPlan2", ReplyAction="http://tempuri.org/ICareTasksService/GetAutomaticPlan2Response")]
        Task<CareTasksPlanDTO> GetAutomaticPlan2Async(int residentId, int userId, ProfessionalTypeDTO1[] activityProfessionalsDTO, ProfessionalTypeDTO1[] observationProfessionalsDTO, CareTasksPlanningGroupDTO[] planningGroupsDTO);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/GetSuggestedPlan2", ReplyAction="http://tempuri.org/ICareTasksService/GetSuggestedPlan2Response")]
        CareTasksPlanDTO GetSuggestedPlan2(CareTasksPlanDTO careTaskPlanDTO, ProfessionalTypeDTO1[] activityProfessionalsDTO, ProfessionalTypeDTO1[] observationProfessionalsDTO, int userId);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/GetSuggestedPlan2", ReplyAction="http://tempuri.org/ICareTasksService/GetSuggestedPlan2Response")]
        Task<CareTasksPlanDTO> GetSuggestedPlan2Async(CareTasksPlanDTO careTaskPlanDTO, ProfessionalTypeDTO1[] activityProfessionalsDTO, ProfessionalTypeDTO1[] observationProfessionalsDTO, int userId);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/GetNewSuggestedPlan3", ReplyAction="http://tempuri.org/ICareTasksService/GetNewSuggestedPlan3Response")]
        CareTasksPlanDTO GetNewSuggestedPlan3(int resident, CareTasksPlanningGroupDTO[] planningGroupsDTO, UserDTO user);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/GetNewSuggestedPlan3", ReplyAction="http://tempuri.org/ICareTasksService/GetNewSuggestedPlan3Response")]
        Task<CareTasksPlanDTO> GetNewSuggestedPlan3Async(int resident, CareTasksPlanningGroupDTO[] planningGroupsDTO, UserDTO user);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/HasTheResidentAnActivePlan", ReplyAction="http://tempuri.org/ICareTasksService/HasTheResidentAnActivePlanResponse")]
        bool HasTheResidentAnActivePlan(int residentId);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/HasTheResidentAnActivePlan", ReplyAction="http://tempuri.org/ICareTasksService/HasTheResidentAnActivePlanResponse")]
        Task<bool> HasTheResidentAnActivePlanAsync(int residentId);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/HasTheResidentAnActivePlanForAFutureDate", ReplyAction="http://tempuri.org/ICareTasksService/HasTheResidentAnActivePlanForAFutureDateRespon" +
            "se")]
        bool HasTheResidentAnActivePlanForAFutureDate(int residentId, System.DateTime isInactiveResidentDateTime);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/HasTheResidentAnActivePlanForAFutureDate", ReplyAction="http://tempuri.org/ICareTasksService/HasTheResidentAnActivePlanForAFutureDateRespon" +
            "se")]
        Task<bool> HasTheResidentAnActivePlanForAFutureDateAsync(int residentId, System.DateTime isInactiveResidentDateTime);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/SetInactiveTheCurrentPlan", ReplyAction="http://tempuri.org/ICareTasksService/SetInactiveTheCurrentPlanResponse")]
        CareTasksPlanValidationResultDTO SetInactiveTheCurrentPlan(int residentId, int extensionToLog);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/SetInactiveTheCurrentPlan", ReplyAction="http://tempuri.org/ICareTasksService/SetInactiveTheCurrentPlanResponse")]
        Task<CareTasksPlanValidationResultDTO> SetInactiveTheCurrentPlanAsync(int residentId, int extensionToLog);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/SetInactiveTheCurrentPlanInAFuture", ReplyAction="http://tempuri.org/ICareTasksService/SetInactiveTheCurrentPlanInAFutureResponse")]
        CareTasksPlanValidationResultDTO SetInactiveTheCurrentPlanInAFuture(int residentId, System.DateTime datetime, int extensionToLog);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/SetInactiveTheCurrentPlanInAFuture", ReplyAction="http://tempuri.org/ICareTasksService/SetInactiveTheCurrentPlanInAFutureResponse")]
        Task<CareTasksPlanValidationResultDTO> SetInactiveTheCurrentPlanInAFutureAsync(int residentId, System.DateTime datetime, int extensionToLog);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/DeletePlanningGroupsPermanentParticipations", ReplyAction="http://tempuri.org/ICareTasksService/DeletePlanningGroupsPermanentParticip" +
            "ationsResponse")]
        void DeletePlanningGroupsPermanentParticipations(int residentId);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/DeletePlanningGroupsPermanentParticipations", ReplyAction="http://tempuri.org/ICareTasksService/DeletePlanningGroupsPermanentParticip" +
            "ationsResponse")]
        Task DeletePlanningGroupsPermanentParticipationsAsync(int residentId);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/GetResidentObservationRecordIds", ReplyAction="http://tempuri.org/ICareTasksService/GetResidentObservationRecordIdsResponse")]
        int[] GetResidentObservationRecordIds(int customObservationTypeId, Nullable<System.DateTime> dateFrom, Nullable<System.DateTime> dateTo, Nullable<int> residentId);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/GetResidentObservationRecordIds", ReplyAction="http://tempuri.org/ICareTasksService/GetResidentObservationRecordIdsResponse")]
        Task<int[]> GetResidentObservationRecordIdsAsync(int customObservationTypeId, Nullable<System.DateTime> dateFrom, Nullable<System.DateTime> dateTo, Nullable<int> residentId);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/HasCareTasksRegistryTypes", ReplyAction="http://tempuri.org/ICareTasksService/HasCareTasksRegistryTypesResponse")]
        bool HasCareTasksRegistryTypes(int customObservationType);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/HasCareTasksRegistryTypes", ReplyAction="http://tempuri.org/ICareTasksService/HasCareTasksRegistryTypesResponse")]
        Task<bool> HasCareTasksRegistryTypesAsync(int customObservationType);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/GetCustomObservationTypeProfessional", ReplyAction="http://tempuri.org/ICareTasksService/GetCustomObservationTypeProfessionalRespo" +
            "nse")]
        Nullable<ProfessionalTypeDTO1> GetCustomObservationTypeProfessional(int customObservationType);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/GetCustomObservationTypeProfessional", ReplyAction="http://tempuri.org/ICareTasksService/GetCustomObservationTypeProfessionalRespo" +
            "nse")]
        Task<Nullable<ProfessionalTypeDTO1>> GetCustomObservationTypeProfessionalAsync(int customObservationType);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/GetResidentActivityRecordIds", ReplyAction="http://tempuri.org/ICareTasksService/GetResidentActivityRecordIdsResponse")]
        int[] GetResidentActivityRecordIds(ProfessionalActivityTypeDTO professional, Nullable<System.DateTime> dateFrom, Nullable<int> residentId);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/GetResidentActivityRecordIds", ReplyAction="http://tempuri.org/ICareTasksService/GetResidentActivityRecordIdsResponse")]
        Task<int[]> GetResidentActivityRecordIdsAsync(ProfessionalActivityTypeDTO professional, Nullable<System.DateTime> dateFrom, Nullable<int> residentId);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/HasTheSkinObservationsAnActivePlan", ReplyAction="http://tempuri.org/ICareTasksService/HasTheSkinObservationsAnActivePlanResponse" +
            "")]
        bool HasTheSkinObservationsAnActivePlan(int skinObservationsId);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/HasTheSkinObservationsAnActivePlan", ReplyAction="http://tempuri.org/ICareTasksService/HasTheSkinObservationsAnActivePlanResponse" +
            "")]
        Task<bool> HasTheSkinObservationsAnActivePlanAsync(int skinObservationsId);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/HasTheSkinObservationsAnActivePlanForAFutureDate", ReplyAction="http://tempuri.org/ICareTasksService/HasTheSkinObservationsAnActivePlanForAFut" +
            "ureDateResponse")]
        bool HasTheSkinObservationsAnActivePlanForAFutureDate(int skinObservationsId, System.DateTime datetime);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/HasTheSkinObservationsAnActivePlanForAFutureDate", ReplyAction="http://tempuri.org/ICareTasksService/HasTheSkinObservationsAnActivePlanForAFut" +
            "ureDateResponse")]
        Task<bool> HasTheSkinObservationsAnActivePlanForAFutureDateAsync(int skinObservationsId, System.DateTime datetime);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/SetInactiveTheSkinObservationsCurrentPlan", ReplyAction="http://tempuri.org/ICareTasksService/SetInactiveTheSkinObservationsCurren" +
            "tPlanResponse")]
        CareTasksPlanValidationResultDTO SetInactiveTheSkinObservationsCurrentPlan(int skinObservationsId, int extensionToLog);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/SetInactiveTheSkinObservationsCurrentPlan", ReplyAction="http://tempuri.org/ICareTasksService/SetInactiveTheSkinObservationsCurren" +
            "tPlanResponse")]
        Task<CareTasksPlanValidationResultDTO> SetInactiveTheSkinObservationsCurrentPlanAsync(int skinObservationsId, int extensionToLog);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/SetInactiveTheSkinObservationsCurrentPlanInAFuture", ReplyAction="http://tempuri.org/ICareTasksService/SetInactiveTheSkinObservationsCurr" +
            "entPlanInAFutureResponse")]
        CareTasksPlanValidationResultDTO SetInactiveTheSkinObservationsCurrentPlanInAFuture(int skinObservationsId, System.DateTime datetime, int extensionToLog);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/SetInactiveTheSkinObservationsCurrentPlanInAFuture", ReplyAction="http://tempuri.org/ICareTasksService/SetInactiveTheSkinObservationsCurr" +
            "entPlanInAFutureResponse")]
        Task<CareTasksPlanValidationResultDTO> SetInactiveTheSkinObservationsCurrentPlanInAFutureAsync(int skinObservationsId, System.DateTime datetime, int extensionToLog);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/SetCompletedStatusForActiveSkinObservationsTasks", ReplyAction="http://tempuri.org/ICareTasksService/SetCompletedStatusForActiveSkinO" +
            "bservationsTasksResponse")]
        ValidationResultDTO SetCompletedStatusForActiveSkinObservationsTasks(int skinObservationsId, System.DateTime datetime);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/SetCompletedStatusForActiveSkinObservationsTasks", ReplyAction="http://tempuri.org/ICareTasksService/SetCompletedStatusForActiveSkinO" +
            "bservationsTasksResponse")]
        Task<ValidationResultDTO> SetCompletedStatusForActiveSkinObservationsTasksAsync(int skinObservationsId, System.DateTime datetime);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/AreObservationsActivated", ReplyAction="http://tempuri.org/ICareTasksService/AreObservationsActivatedResponse")]
        bool AreObservationsActivated();
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/AreObservationsActivated", ReplyAction="http://tempuri.org/ICareTasksService/AreObservationsActivatedResponse")]
        Task<bool> AreObservationsActivatedAsync();
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/HadTheResidenceEverActivatedCarePlans", ReplyAction="http://tempuri.org/ICareTasksService/HadTheResidenceEverActivatedCarePlansRespo" +
            "nse")]
        bool HadTheResidenceEverActivatedCarePlans();
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/HadTheResidenceEverActivatedCarePlans", ReplyAction="http://tempuri.org/ICareTasksService/HadTheResidenceEverActivatedCarePlansRespo" +
            "nse")]
        Task<bool> HadTheResidenceEverActivatedCarePlansAsync();
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/SaveDailyReport", ReplyAction="http://tempuri.org/ICareTasksService/SaveDailyReportResponse")]
        int SaveDailyReport(ReportInstanceLisPCUDailyDTO dailyReportInstanceDTO);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/SaveDailyReport", ReplyAction="http://tempuri.org/ICareTasksService/SaveDailyReportResponse")]
        Task<int> SaveDailyReportAsync(ReportInstanceLisPCUDailyDTO dailyReportInstanceDTO);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/SaveWeeklyReport", ReplyAction="http://tempuri.org/ICareTasksService/SaveWeeklyReportResponse")]
        int SaveWeeklyReport(ReportInstanceLisPCUWeeklyDTO weeklyReportInstanceDTO);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/SaveWeeklyReport", ReplyAction="http://tempuri.org/ICareTasksService/SaveWeeklyReportResponse")]
        Task<int> SaveWeeklyReportAsync(ReportInstanceLisPCUWeeklyDTO weeklyReportInstanceDTO);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/DeleteDailyReport", ReplyAction="http://tempuri.org/ICareTasksService/DeleteDailyReportResponse")]
        ValidationResultDTO DeleteDailyReport(int idReport);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/DeleteDailyReport", ReplyAction="http://tempuri.org/ICareTasksService/DeleteDailyReportResponse")]
        Task<ValidationResultDTO> DeleteDailyReportAsync(int idReport);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/DeleteWeeklyReport", ReplyAction="http://tempuri.org/ICareTasksService/DeleteWeeklyReportResponse")]
        ValidationResultDTO DeleteWeeklyReport(int idReport);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/DeleteWeeklyReport", ReplyAction="http://tempuri.org/ICareTasksService/DeleteWeeklyReportResponse")]
        Task<ValidationResultDTO> DeleteWeeklyReportAsync(int idReport);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/WhoUseThisRegistryTypeInCareTasks", ReplyAction="http://tempuri.org/ICareTasksService/WhoUseThisRegistryTypeInCareTasksResponse" +
            "")]
        System.Tuple<CareTasksPlanningGroupDTO[], bool, CareTasksTypeOfTaskDTO[]> WhoUseThisRegistryTypeInCareTasks(int idRegistryType);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/WhoUseThisRegistryTypeInCareTasks", ReplyAction="http://tempuri.org/ICareTasksService/WhoUseThisRegistryTypeInCareTasksResponse" +
            "")]
        Task<System.Tuple<CareTasksPlanningGroupDTO[], bool, CareTasksTypeOfTaskDTO[]>> WhoUseThisRegistryTypeInCareTasksAsync(int idRegistryType);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/SetInactiveRegistryType", ReplyAction="http://tempuri.org/ICareTasksService/SetInactiveRegistryTypeResponse")]
        ValidationResultDTO SetInactiveRegistryType(int idRegistryType);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/SetInactiveRegistryType", ReplyAction="http://tempuri.org/ICareTasksService/SetInactiveRegistryTypeResponse")]
        Task<ValidationResultDTO> SetInactiveRegistryTypeAsync(int idRegistryType);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/ValidateCareTaskRequiredFields", ReplyAction="http://tempuri.org/ICareTasksService/ValidateCareTaskRequiredFieldsResponse")]
        ValidationResultDTO ValidateCareTaskRequiredFields(CareTasksTaskDTO careTasksTaskDTO);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/ValidateCareTaskRequiredFields", ReplyAction="http://tempuri.org/ICareTasksService/ValidateCareTaskRequiredFieldsResponse")]
        Task<ValidationResultDTO> ValidateCareTaskRequiredFieldsAsync(CareTasksTaskDTO careTasksTaskDTO);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/GetCareTaskBloodSugarUnit", ReplyAction="http://tempuri.org/ICareTasksService/GetCareTaskBloodSugarUnitResponse")]
        short GetCareTaskBloodSugarUnit();
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/GetCareTaskBloodSugarUnit", ReplyAction="http://tempuri.org/ICareTasksService/GetCareTaskBloodSugarUnitResponse")]
        Task<short> GetCareTaskBloodSugarUnitAsync();
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/GetWeightVariation", ReplyAction="http://tempuri.org/ICareTasksService/GetWeightVariationResponse")]
        double GetWeightVariation(System.DateTime dateTime, int residentId, double weight);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/GetWeightVariation", ReplyAction="http://tempuri.org/ICareTasksService/GetWeightVariationResponse")]
        Task<double> GetWeightVariationAsync(System.DateTime dateTime, int residentId, double weight);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/GetBodyMassIndex", ReplyAction="http://tempuri.org/ICareTasksService/GetBodyMassIndexResponse")]
        double GetBodyMassIndex(int residentId, double weight);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/GetBodyMassIndex", ReplyAction="http://tempuri.org/ICareTasksService/GetBodyMassIndexResponse")]
        Task<double> GetBodyMassIndexAsync(int residentId, double weight);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/GetNumberOfDecimalsBMI", ReplyAction="http://tempuri.org/ICareTasksService/GetNumberOfDecimalsBMIResponse")]
        int GetNumberOfDecimalsBMI();
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/GetNumberOfDecimalsBMI", ReplyAction="http://tempuri.org/ICareTasksService/GetNumberOfDecimalsBMIResponse")]
        Task<int> GetNumberOfDecimalsBMIAsync();
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/GetConfigurationSkinObservations", ReplyAction="http://tempuri.org/ICareTasksService/GetConfigurationSkinObservationsResponse" +
            "")]
        SkinObservationsWoundsAndInjuriesFieldsConfigurationDTO GetConfigurationSkinObservations();
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/GetConfigurationSkinObservations", ReplyAction="http://tempuri.org/ICareTasksService/GetConfigurationSkinObservationsResponse" +
            "")]
        Task<SkinObservationsWoundsAndInjuriesFieldsConfigurationDTO> GetConfigurationSkinObservationsAsync();
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/GetSkinObservationsForResident", ReplyAction="http://tempuri.org/ICareTasksService/GetSkinObservationsForResidentRespon" +
            "se")]
        SkinObservationsDTO[] GetSkinObservationsForResident(int residentId);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/GetSkinObservationsForResident", ReplyAction="http://tempuri.org/ICareTasksService/GetSkinObservationsForResidentRespon" +
            "se")]
        Task<SkinObservationsDTO[]> GetSkinObservationsForResidentAsync(int residentId);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/GetSkinObservations", ReplyAction="http://tempuri.org/ICareTasksService/GetSkinObservationsResponse")]
        SkinObservationsDTO GetSkinObservations(int skinObservationsId);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/GetSkinObservations", ReplyAction="http://tempuri.org/ICareTasksService/GetSkinObservationsResponse")]
        Task<SkinObservationsDTO> GetSkinObservationsAsync(int skinObservationsId);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/GetCareTaskHeightUnit", ReplyAction="http://tempuri.org/ICareTasksService/GetCareTaskHeightUnitResponse")]
        short GetCareTaskHeightUnit();
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/GetCareTaskHeightUnit", ReplyAction="http://tempuri.org/ICareTasksService/GetCareTaskHeightUnitResponse")]
        Task<short> GetCareTaskHeightUnitAsync();
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/GetResidents", ReplyAction="http://tempuri.org/ICareTasksService/GetResidentsResponse")]
        ResidentDTO[] GetResidents(CareTasksFilterResidentsDTO filterDTO);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/GetResidents", ReplyAction="http://tempuri.org/ICareTasksService/GetResidentsResponse")]
        Task<ResidentDTO[]> GetResidentsAsync(CareTasksFilterResidentsDTO filterDTO);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/HasResidentCareTasksData", ReplyAction="http://tempuri.org/ICareTasksService/HasResidentCareTasksDataResponse")]
        bool HasResidentCareTasksData(int residentId);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/HasResidentCareTasksData", ReplyAction="http://tempuri.org/ICareTasksService/HasResidentCareTasksDataResponse")]
        Task<bool> HasResidentCareTasksDataAsync(int residentId);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/GetTags", ReplyAction="http://tempuri.org/ICareTasksService/GetTagsResponse")]
        TagDTO[] GetTags();
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/GetTags", ReplyAction="http://tempuri.org/ICareTasksService/GetTagsResponse")]
        Task<TagDTO[]> GetTagsAsync();
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/RegistryAccessToPlans", ReplyAction="http://tempuri.org/ICareTasksService/RegistryAccessToPlansResponse")]
        void RegistryAccessToPlans(int residentId, int extensionToLog);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/RegistryAccessToPlans", ReplyAction="http://tempuri.org/ICareTasksService/RegistryAccessToPlansResponse")]
        Task RegistryAccessToPlansAsync(int residentId, int extensionToLog);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/GetPlans", ReplyAction="http://tempuri.org/ICareTasksService/GetPlansResponse")]
        CareTasksPlanDTO[] GetPlans(int residentId, ProfessionalTypeDTO1[] professionalsDTO, int page, int pageSize);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/GetPlans", ReplyAction="http://tempuri.org/ICareTasksService/GetPlansResponse")]
        Task<CareTasksPlanDTO[]> GetPlansAsync(int residentId, ProfessionalTypeDTO1[] professionalsDTO, int page, int pageSize);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/GetPlans2", ReplyAction="http://tempuri.org/ICareTasksService/GetPlans2Response")]
        CareTasksPlanDTO[] GetPlans2(int residentId, ProfessionalTypeDTO1[] activityProfessionalsDTO, ProfessionalTypeDTO1[] observationProfessionalsDTO, int page, int pageSize);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/GetPlans2", ReplyAction="http://tempuri.org/ICareTasksService/GetPlans2Response")]
        Task<CareTasksPlanDTO[]> GetPlans2Async(int residentId, ProfessionalTypeDTO1[] activityProfessionalsDTO, ProfessionalTypeDTO1[] observationProfessionalsDTO, int page, int pageSize);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/GetNumberOfPlans", ReplyAction="http://tempuri.org/ICareTasksService/GetNumberOfPlansResponse")]
        int GetNumberOfPlans(int residentId, ProfessionalTypeDTO1[] professionals);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/GetNumberOfPlans", ReplyAction="http://tempuri.org/ICareTasksService/GetNumberOfPlansResponse")]
        Task<int> GetNumberOfPlansAsync(int residentId, ProfessionalTypeDTO1[] professionals);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/GetLastPlanOfCareIdForResident", ReplyAction="http://tempuri.org/ICareTasksService/GetLastPlanOfCareIdForResidentResponse")]
        Nullable<int> GetLastPlanOfCareIdForResident(int residentId);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/GetLastPlanOfCareIdForResident", ReplyAction="http://tempuri.org/ICareTasksService/GetLastPlanOfCareIdForResidentResponse")]
        Task<Nullable<int>> GetLastPlanOfCareIdForResidentAsync(int residentId);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/GetNumberOfPlans2", ReplyAction="http://tempuri.org/ICareTasksService/GetNumberOfPlans2Response")]
        int GetNumberOfPlans2(int residentId, ProfessionalTypeDTO1[] activityProfessionalsDTO, ProfessionalTypeDTO1[] observationProfessionalsDTO);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/GetNumberOfPlans2", ReplyAction="http://tempuri.org/ICareTasksService/GetNumberOfPlans2Response")]
        Task<int> GetNumberOfPlans2Async(int residentId, ProfessionalTypeDTO1[] activityProfessionalsDTO, ProfessionalTypeDTO1[] observationProfessionalsDTO);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/CreatePlan", ReplyAction="http://tempuri.org/ICareTasksService/CreatePlanResponse")]
        CareTasksPlanValidationResultDTO CreatePlan(Nullable<int> currentUserActivePlanId, CareTasksPlanDTO careTaskPlanDTO, ProfessionalTypeDTO1[] filtredProfessionalsDTO, int extensionToLog);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/CreatePlan", ReplyAction="http://tempuri.org/ICareTasksService/CreatePlanResponse")]
        Task<CareTasksPlanValidationResultDTO> CreatePlanAsync(Nullable<int> currentUserActivePlanId, CareTasksPlanDTO careTaskPlanDTO, ProfessionalTypeDTO1[] filtredProfessionalsDTO, int extensionToLog);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/CreateAutomaticPlans", ReplyAction="http://tempuri.org/ICareTasksService/CreateAutomaticPlansResponse")]
        string[] CreateAutomaticPlans(CareTasksPlanDTO[] careTaskSuggestedPlanDTOs, ProfessionalTypeDTO1[] activityProfessionalsDTO, ProfessionalTypeDTO1[] observationProfessionalsDTO, int extensionToLog);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/CreateAutomaticPlans", ReplyAction="http://tempuri.org/ICareTasksService/CreateAutomaticPlansResponse")]
        Task<string[]> CreateAutomaticPlansAsync(CareTasksPlanDTO[] careTaskSuggestedPlanDTOs, ProfessionalTypeDTO1[] activityProfessionalsDTO, ProfessionalTypeDTO1[] observationProfessionalsDTO, int extensionToLog);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/CreatePlan2", ReplyAction="http://tempuri.org/ICareTasksService/CreatePlan2Response")]
        CareTasksPlanValidationResultDTO CreatePlan2(Nullable<int> currentUserActivePlanId, CareTasksPlanDTO careTaskPlanDTO, ProfessionalTypeDTO1[] filtredActivityProfessionalsDTO, ProfessionalTypeDTO1[] filtredObservationProfessionalsDTO, int extensionToLog);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/CreatePlan2", ReplyAction="http://tempuri.org/ICareTasksService/CreatePlan2Response")]
        Task<CareTasksPlanValidationResultDTO> CreatePlan2Async(Nullable<int> currentUserActivePlanId, CareTasksPlanDTO careTaskPlanDTO, ProfessionalTypeDTO1[] filtredActivityProfessionalsDTO, ProfessionalTypeDTO1[] filtredObservationProfessionalsDTO, int extensionToLog);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/DeleteActivePlan", ReplyAction="http://tempuri.org/ICareTasksService/DeleteActivePlanResponse")]
        ValidationResultDTO DeleteActivePlan(int currentUserActivePlanId, int residentId, int extensionToLog);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/DeleteActivePlan", ReplyAction="http://tempuri.org/ICareTasksService/DeleteActivePlanResponse")]
        Task<ValidationResultDTO> DeleteActivePlanAsync(int currentUserActivePlanId, int residentId, int extensionToLog);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/CheckIfRecurrencePatternIsCorrect", ReplyAction="http://tempuri.org/ICareTasksService/CheckIfRecurrencePatternIsCorrectResponse")]
        ValidationResultDTO CheckIfRecurrencePatternIsCorrect(RecurrenceDTO recurrence, Nullable<System.DateTime> startDateTime, Nullable<System.DateTime> endDateTime, Nullable<System.DateTime> startTime);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/CheckIfRecurrencePatternIsCorrect", ReplyAction="http://tempuri.org/ICareTasksService/CheckIfRecurrencePatternIsCorrectResponse")]
        Task<ValidationResultDTO> CheckIfRecurrencePatternIsCorrectAsync(RecurrenceDTO recurrence, Nullable<System.DateTime> startDateTime, Nullable<System.DateTime> endDateTime, Nullable<System.DateTime> startTime);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/IsPlanTheCurrentOne", ReplyAction="http://tempuri.org/ICareTasksService/IsPlanTheCurrentOneResponse")]
        bool IsPlanTheCurrentOne(int residentId, Nullable<int> planId, ProfessionalTypeDTO1[] professionalsDTO);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/IsPlanTheCurrentOne", ReplyAction="http://tempuri.org/ICareTasksService/IsPlanTheCurrentOneResponse")]
        Task<bool> IsPlanTheCurrentOneAsync(int residentId, Nullable<int> planId, ProfessionalTypeDTO1[] professionalsDTO);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/IsPlanTheCurrentOne2", ReplyAction="http://tempuri.org/ICareTasksService/IsPlanTheCurrentOne2Response")]
        bool IsPlanTheCurrentOne2(int residentId, Nullable<int> planId, ProfessionalTypeDTO1[] activityProfessionalsDTO, ProfessionalTypeDTO1[] observationProfessionalsDTO);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/IsPlanTheCurrentOne2", ReplyAction="http://tempuri.org/ICareTasksService/IsPlanTheCurrentOne2Response")]
        Task<bool> IsPlanTheCurrentOne2Async(int residentId, Nullable<int> planId, ProfessionalTypeDTO1[] activityProfessionalsDTO, ProfessionalTypeDTO1[] observationProfessionalsDTO);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/HasThePlanChangesFromTheCurrentOne", ReplyAction="http://tempuri.org/ICareTasksService/HasThePlanChangesFromTheCurrentOneResponse")]
        bool HasThePlanChangesFromTheCurrentOne(int parentPlanId, CareTasksPlanDTO careTaskPlanDTO, ProfessionalTypeDTO1[] professionalsDTO);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/HasThePlanChangesFromTheCurrentOne", ReplyAction="http://tempuri.org/ICareTasksService/HasThePlanChangesFromTheCurrentOneResponse")]
        Task<bool> HasThePlanChangesFromTheCurrentOneAsync(int parentPlanId, CareTasksPlanDTO careTaskPlanDTO, ProfessionalTypeDTO1[] professionalsDTO);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/HasThePlanChangesFromTheCurrentOne2", ReplyAction="http://tempuri.org/ICareTasksService/HasThePlanChangesFromTheCurrentOne2Respon" +
            "se")]
        bool HasThePlanChangesFromTheCurrentOne2(int parentPlanId, CareTasksPlanDTO careTaskPlanDTO, ProfessionalTypeDTO1[] activityProfessionalsDTO, ProfessionalTypeDTO1[] observationProfessionalsDTO);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/HasThePlanChangesFromTheCurrentOne2", ReplyAction="http://tempuri.org/ICareTasksService/HasThePlanChangesFromTheCurrentOne2Respon" +
            "se")]
        Task<bool> HasThePlanChangesFromTheCurrentOne2Async(int parentPlanId, CareTasksPlanDTO careTaskPlanDTO, ProfessionalTypeDTO1[] activityProfessionalsDTO, ProfessionalTypeDTO1[] observationProfessionalsDTO);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/MergeSchedulesWithTheCurrentPlan", ReplyAction="http://tempuri.org/ICareTasksService/MergeSchedulesWithTheCurrentPlanResponse")]
        CareTasksMergeSchedulesResultDTO MergeSchedulesWithTheCurrentPlan(int parentPlanId, CareTasksPlanDTO careTaskPlanDTO, ProfessionalTypeDTO1[] professionalsDTO);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/MergeSchedulesWithTheCurrentPlan", ReplyAction="http://tempuri.org/ICareTasksService/MergeSchedulesWithTheCurrentPlanResponse")]
        Task<CareTasksMergeSchedulesResultDTO> MergeSchedulesWithTheCurrentPlanAsync(int parentPlanId, CareTasksPlanDTO careTaskPlanDTO, ProfessionalTypeDTO1[] professionalsDTO);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/MergeSchedulesWithTheCurrentPlan2", ReplyAction="http://tempuri.org/ICareTasksService/MergeSchedulesWithTheCurrentPlan2Respons" +
            "e")]
        CareTasksMergeSchedulesResultDTO MergeSchedulesWithTheCurrentPlan2(int parentPlanId, CareTasksPlanDTO careTaskPlanDTO, ProfessionalTypeDTO1[] activityProfessionalsDTO, ProfessionalTypeDTO1[] observationProfessionalsDTO);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/MergeSchedulesWithTheCurrentPlan2", ReplyAction="http://tempuri.org/ICareTasksService/MergeSchedulesWithTheCurrentPlan2Respons" +
            "e")]
        Task<CareTasksMergeSchedulesResultDTO> MergeSchedulesWithTheCurrentPlan2Async(int parentPlanId, CareTasksPlanDTO careTaskPlanDTO, ProfessionalTypeDTO1[] activityProfessionalsDTO, ProfessionalTypeDTO1[] observationProfessionalsDTO);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/GetRegistryTypes", ReplyAction="http://tempuri.org/ICareTasksService/GetRegistryTypesResponse")]
        CareTasksRegistryTypeDTO[] GetRegistryTypes(ProfessionalActivityTypeDTO[] activityProfessionals);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/GetRegistryTypes", ReplyAction="http://tempuri.org/ICareTasksService/GetRegistryTypesResponse")]
        Task<CareTasksRegistryTypeDTO[]> GetRegistryTypesAsync(ProfessionalActivityTypeDTO[] activityProfessionals);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/GetAllRegistryTypes", ReplyAction="http://tempuri.org/ICareTasksService/GetAllRegistryTypesResponse")]
        CareTasksRegistryTypeDTO[] GetAllRegistryTypes(ProfessionalActivityTypeDTO[] activityProfessionals, bool includeObservations);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/GetAllRegistryTypes", ReplyAction="http://tempuri.org/ICareTasksService/GetAllRegistryTypesResponse")]
        Task<CareTasksRegistryTypeDTO[]> GetAllRegistryTypesAsync(ProfessionalActivityTypeDTO[] activityProfessionals, bool includeObservations);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/GetAllActiveAndInactiveRegistryTypes", ReplyAction="http://tempuri.org/ICareTasksService/GetAllActiveAndInactiveRegistryTypesRespon" +
            "se")]
        CareTasksRegistryTypeDTO[] GetAllActiveAndInactiveRegistryTypes(ProfessionalActivityTypeDTO[] activityProfessionals, bool includeObservations);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/GetAllActiveAndInactiveRegistryTypes", ReplyAction="http://tempuri.org/ICareTasksService/GetAllActiveAndInactiveRegistryTypesRespon" +
            "se")]
        Task<CareTasksRegistryTypeDTO[]> GetAllActiveAndInactiveRegistryTypesAsync(ProfessionalActivityTypeDTO[] activityProfessionals, bool includeObservations);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/RegistryAccessToTaskTypes", ReplyAction="http://tempuri.org/ICareTasksService/RegistryAccessToTaskTypesResponse")]
        void RegistryAccessToTaskTypes(int extensionToLog);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/RegistryAccessToTaskTypes", ReplyAction="http://tempuri.org/ICareTasksService/RegistryAccessToTaskTypesResponse")]
        Task RegistryAccessToTaskTypesAsync(int extensionToLog);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/GetTaskTypes", ReplyAction="http://tempuri.org/ICareTasksService/GetTaskTypesResponse")]
        CareTasksTypeOfTaskDTO[] GetTaskTypes();
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/GetTaskTypes", ReplyAction="http://tempuri.org/ICareTasksService/GetTaskTypesResponse")]
        Task<CareTasksTypeOfTaskDTO[]> GetTaskTypesAsync();
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/GetAllTaskTypes", ReplyAction="http://tempuri.org/ICareTasksService/GetAllTaskTypesResponse")]
        CareTasksTypeOfTaskDTO[] GetAllTaskTypes(ProfessionalActivityTypeDTO[] activityProfessionals, ProfessionalTypeDTO1[] observationProfesionals);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/GetAllTaskTypes", ReplyAction="http://tempuri.org/ICareTasksService/GetAllTaskTypesResponse")]
        Task<CareTasksTypeOfTaskDTO[]> GetAllTaskTypesAsync(ProfessionalActivityTypeDTO[] activityProfessionals, ProfessionalTypeDTO1[] observationProfesionals);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/CreateTaskType", ReplyAction="http://tempuri.org/ICareTasksService/CreateTaskTypeResponse")]
        ValidationResultDTO CreateTaskType(CareTasksTypeOfTaskDTO taskTypeDTO, int extensionToLog);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/CreateTaskType", ReplyAction="http://tempuri.org/ICareTasksService/CreateTaskTypeResponse")]
        Task<ValidationResultDTO> CreateTaskTypeAsync(CareTasksTypeOfTaskDTO taskTypeDTO, int extensionToLog);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/IsTaskTypeInUse", ReplyAction="http://tempuri.org/ICareTasksService/IsTaskTypeInUseResponse")]
        bool IsTaskTypeInUse(int taskTypeId);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/IsTaskTypeInUse", ReplyAction="http://tempuri.org/ICareTasksService/IsTaskTypeInUseResponse")]
        Task<bool> IsTaskTypeInUseAsync(int taskTypeId);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/UpdateTaskType", ReplyAction="http://tempuri.org/ICareTasksService/UpdateTaskTypeResponse")]
        ValidationResultDTO UpdateTaskType(CareTasksTypeOfTaskDTO taskTypeDTO, int extensionToLog, bool saveChanges);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/UpdateTaskType", ReplyAction="http://tempuri.org/ICareTasksService/UpdateTaskTypeResponse")]
        Task<ValidationResultDTO> UpdateTaskTypeAsync(CareTasksTypeOfTaskDTO taskTypeDTO, int extensionToLog, bool saveChanges);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/ValidateDeleteTaskType", ReplyAction="http://tempuri.org/ICareTasksService/ValidateDeleteTaskTypeResponse")]
        ValidationResultDTO ValidateDeleteTaskType(int taskTypeId);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/ValidateDeleteTaskType", ReplyAction="http://tempuri.org/ICareTasksService/ValidateDeleteTaskTypeResponse")]
        Task<ValidationResultDTO> ValidateDeleteTaskTypeAsync(int taskTypeId);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/DeleteTaskType", ReplyAction="http://tempuri.org/ICareTasksService/DeleteTaskTypeResponse")]
        ValidationResultDTO DeleteTaskType(int taskTypeId, int extensionToLog);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/DeleteTaskType", ReplyAction="http://tempuri.org/ICareTasksService/DeleteTaskTypeResponse")]
        Task<ValidationResultDTO> DeleteTaskTypeAsync(int taskTypeId, int extensionToLog);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/GetStaffInChargeOfActivity", ReplyAction="http://tempuri.org/ICareTasksService/GetStaffInChargeOfActivityResponse")]
        StaffMemberDTO GetStaffInChargeOfActivity(int activityId, ProfessionalActivityTypeDTO professional);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/GetStaffInChargeOfActivity", ReplyAction="http://tempuri.org/ICareTasksService/GetStaffInChargeOfActivityResponse")]
        Task<StaffMemberDTO> GetStaffInChargeOfActivityAsync(int activityId, ProfessionalActivityTypeDTO professional);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/GetNextTaskTypeCodeCounter", ReplyAction="http://tempuri.org/ICareTasksService/GetNextTaskTypeCodeCounterResponse")]
        string GetNextTaskTypeCodeCounter();
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/GetNextTaskTypeCodeCounter", ReplyAction="http://tempuri.org/ICareTasksService/GetNextTaskTypeCodeCounterResponse")]
        Task<string> GetNextTaskTypeCodeCounterAsync();
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/GetSubCareTypeListByObservationType", ReplyAction="http://tempuri.org/ICareTasksService/GetSubCareTypeListByObservationTypeResponse" +
            "")]
        CareTasksTaskRecordItemListDTO[] GetSubCareTypeListByObservationType(CareTasksRegistryTypeObservationTypeDTO observationType, Nullable<int> customObservationTypeId);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/GetSubCareTypeListByObservationType", ReplyAction="http://tempuri.org/ICareTasksService/GetSubCareTypeListByObservationTypeResponse" +
            "")]
        Task<CareTasksTaskRecordItemListDTO[]> GetSubCareTypeListByObservationTypeAsync(CareTasksRegistryTypeObservationTypeDTO observationType, Nullable<int> customObservationTypeId);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/GetSubCareTypeValueListByObservationType", ReplyAction="http://tempuri.org/ICareTasksService/GetSubCareTypeValueListByObservationTyp" +
            "eResponse")]
        CareTasksTaskRecordItemListDTO[] GetSubCareTypeValueListByObservationType(CareTasksRegistryTypeObservationTypeDTO observationType, Nullable<int> subCareTypeId);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/GetSubCareTypeValueListByObservationType", ReplyAction="http://tempuri.org/ICareTasksService/GetSubCareTypeValueListByObservationTyp" +
            "eResponse")]
        Task<CareTasksTaskRecordItemListDTO[]> GetSubCareTypeValueListByObservationTypeAsync(CareTasksRegistryTypeObservationTypeDTO observationType, Nullable<int> subCareTypeId);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/RegistryAccessToTaskTypesManagement", ReplyAction="http://tempuri.org/ICareTasksService/RegistryAccessToTaskTypesManagementRespo" +
            "nse")]
        void RegistryAccessToTaskTypesManagement(ProfessionalTypeDTO1 professionalType, int extensionToLog);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/RegistryAccessToTaskTypesManagement", ReplyAction="http://tempuri.org/ICareTasksService/RegistryAccessToTaskTypesManagementRespo" +
            "nse")]
        Task RegistryAccessToTaskTypesManagementAsync(ProfessionalTypeDTO1 professionalType, int extensionToLog);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/CreateTaskTypeManagementWithDefaultValues", ReplyAction="http://tempuri.org/ICareTasksService/CreateTaskTypeManagementWithDefaultValu" +
            "esResponse")]
        ValidationResultAndObjectDTOOfCareTasksTaskTypeManagementDTOr_SbfUlEi CreateTaskTypeManagementWithDefaultValues(ProfessionalTypeDTO1 professionalType, int extensionToLog);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/CreateTaskTypeManagementWithDefaultValues", ReplyAction="http://tempuri.org/ICareTasksService/CreateTaskTypeManagementWithDefaultValu" +
            "esResponse")]
        Task<ValidationResultAndObjectDTOOfCareTasksTaskTypeManagementDTOr_SbfUlEi> CreateTaskTypeManagementWithDefaultValuesAsync(ProfessionalTypeDTO1 professionalType, int extensionToLog);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/GetTaskTypesManagement", ReplyAction="http://tempuri.org/ICareTasksService/GetTaskTypesManagementResponse")]
        CareTasksTaskTypeManagementDTO[] GetTaskTypesManagement(CareTasksTypeOfRegistryTypeDTO type, Nullable<ProfessionalTypeDTO1> professional, bool isInactive);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/GetTaskTypesManagement", ReplyAction="http://tempuri.org/ICareTasksService/GetTaskTypesManagementResponse")]
        Task<CareTasksTaskTypeManagementDTO[]> GetTaskTypesManagementAsync(CareTasksTypeOfRegistryTypeDTO type, Nullable<ProfessionalTypeDTO1> professional, bool isInactive);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/CreateTaskTypeManagement", ReplyAction="http://tempuri.org/ICareTasksService/CreateTaskTypeManagementResponse")]
        ValidationResultDTO CreateTaskTypeManagement(CareTasksTaskTypeManagementDTO typeManagementDTO, int extensionToLog);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/CreateTaskTypeManagement", ReplyAction="http://tempuri.org/ICareTasksService/CreateTaskTypeManagementResponse")]
        Task<ValidationResultDTO> CreateTaskTypeManagementAsync(CareTasksTaskTypeManagementDTO typeManagementDTO, int extensionToLog);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/UpdateTaskTypeManagement", ReplyAction="http://tempuri.org/ICareTasksService/UpdateTaskTypeManagementResponse")]
        ValidationResultDTO UpdateTaskTypeManagement(CareTasksTaskTypeManagementDTO taskTypeManagementDTO, int extensionToLog);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/UpdateTaskTypeManagement", ReplyAction="http://tempuri.org/ICareTasksService/UpdateTaskTypeManagementResponse")]
        Task<ValidationResultDTO> UpdateTaskTypeManagementAsync(CareTasksTaskTypeManagementDTO taskTypeManagementDTO, int extensionToLog);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/DeleteTaskTypeManagement", ReplyAction="http://tempuri.org/ICareTasksService/DeleteTaskTypeManagementResponse")]
        ValidationResultDTO DeleteTaskTypeManagement(CareTasksTaskTypeManagementDTO taskTypeManagementDTO, int extensionToLog);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/DeleteTaskTypeManagement", ReplyAction="http://tempuri.org/ICareTasksService/DeleteTaskTypeManagementResponse")]
        Task<ValidationResultDTO> DeleteTaskTypeManagementAsync(CareTasksTaskTypeManagementDTO taskTypeManagementDTO, int extensionToLog);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/GetDefaultTaskView", ReplyAction="http://tempuri.org/ICareTasksService/GetDefaultTaskViewResponse")]
        CareTasksViewDTO GetDefaultTaskView(int userId);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/GetDefaultTaskView", ReplyAction="http://tempuri.org/ICareTasksService/GetDefaultTaskViewResponse")]
        Task<CareTasksViewDTO> GetDefaultTaskViewAsync(int userId);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/SetDefaultTaskView", ReplyAction="http://tempuri.org/ICareTasksService/SetDefaultTaskViewResponse")]
        ValidationResultDTO SetDefaultTaskView(int userId, int careTaskTaskViewId);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/SetDefaultTaskView", ReplyAction="http://tempuri.org/ICareTasksService/SetDefaultTaskViewResponse")]
        Task<ValidationResultDTO> SetDefaultTaskViewAsync(int userId, int careTaskTaskViewId);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/SetDefaultUserTaskView", ReplyAction="http://tempuri.org/ICareTasksService/SetDefaultUserTaskViewResponse")]
        ValidationResultDTO SetDefaultUserTaskView(int userId, int careTasksTaskViewId);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/SetDefaultUserTaskView", ReplyAction="http://tempuri.org/ICareTasksService/SetDefaultUserTaskViewResponse")]
        Task<ValidationResultDTO> SetDefaultUserTaskViewAsync(int userId, int careTasksTaskViewId);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/RemoveDefaultUserTaskView", ReplyAction="http://tempuri.org/ICareTasksService/RemoveDefaultUserTaskViewResponse")]
        ValidationResultDTO RemoveDefaultUserTaskView(int userId, int careTasksTaskViewId);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/RemoveDefaultUserTaskView", ReplyAction="http://tempuri.org/ICareTasksService/RemoveDefaultUserTaskViewResponse")]
        Task<ValidationResultDTO> RemoveDefaultUserTaskViewAsync(int userId, int careTasksTaskViewId);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/GetTaskViews", ReplyAction="http://tempuri.org/ICareTasksService/GetTaskViewsResponse")]
        CareTasksViewDTO[] GetTaskViews(int userId);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/GetTaskViews", ReplyAction="http://tempuri.org/ICareTasksService/GetTaskViewsResponse")]
        Task<CareTasksViewDTO[]> GetTaskViewsAsync(int userId);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/GetTasksView", ReplyAction="http://tempuri.org/ICareTasksService/GetTasksViewResponse")]
        CareTasksViewDTO GetTasksView(int careTasksTaskViewId, int userId);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/GetTasksView", ReplyAction="http://tempuri.org/ICareTasksService/GetTasksViewResponse")]
        Task<CareTasksViewDTO> GetTasksViewAsync(int careTasksTaskViewId, int userId);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/CreateTaskView", ReplyAction="http://tempuri.org/ICareTasksService/CreateTaskViewResponse")]
        ValidationResultDTO CreateTaskView(CareTasksViewDTO newCareTasksTaskViewDTO, int extensionToLog);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/CreateTaskView", ReplyAction="http://tempuri.org/ICareTasksService/CreateTaskViewResponse")]
        Task<ValidationResultDTO> CreateTaskViewAsync(CareTasksViewDTO newCareTasksTaskViewDTO, int extensionToLog);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/UpdateTaskView", ReplyAction="http://tempuri.org/ICareTasksService/UpdateTaskViewResponse")]
        ValidationResultDTO UpdateTaskView(CareTasksViewDTO careTasksTaskViewDTO, int extensionToLog);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/UpdateTaskView", ReplyAction="http://tempuri.org/ICareTasksService/UpdateTaskViewResponse")]
        Task<ValidationResultDTO> UpdateTaskViewAsync(CareTasksViewDTO careTasksTaskViewDTO, int extensionToLog);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/DeleteTaskView", ReplyAction="http://tempuri.org/ICareTasksService/DeleteTaskViewResponse")]
        ValidationResultDTO DeleteTaskView(int careTasksTaskViewId, int extensionToLog);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/DeleteTaskView", ReplyAction="http://tempuri.org/ICareTasksService/DeleteTaskViewResponse")]
        Task<ValidationResultDTO> DeleteTaskViewAsync(int careTasksTaskViewId, int extensionToLog);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/GetDefaultPlanView", ReplyAction="http://tempuri.org/ICareTasksService/GetDefaultPlanViewResponse")]
        CareTasksViewDTO GetDefaultPlanView(int userId);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/GetDefaultPlanView", ReplyAction="http://tempuri.org/ICareTasksService/GetDefaultPlanViewResponse")]
        Task<CareTasksViewDTO> GetDefaultPlanViewAsync(int userId);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/SetDefaultPlanView", ReplyAction="http://tempuri.org/ICareTasksService/SetDefaultPlanViewResponse")]
        ValidationResultDTO SetDefaultPlanView(int userId, int careTaskPlanViewId);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/SetDefaultPlanView", ReplyAction="http://tempuri.org/ICareTasksService/SetDefaultPlanViewResponse")]
        Task<ValidationResultDTO> SetDefaultPlanViewAsync(int userId, int careTaskPlanViewId);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/GetPlanViews", ReplyAction="http://tempuri.org/ICareTasksService/GetPlanViewsResponse")]
        CareTasksViewDTO[] GetPlanViews(int userId);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/GetPlanViews", ReplyAction="http://tempuri.org/ICareTasksService/GetPlanViewsResponse")]
        Task<CareTasksViewDTO[]> GetPlanViewsAsync(int userId);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/CreatePlanView", ReplyAction="http://tempuri.org/ICareTasksService/CreatePlanViewResponse")]
        ValidationResultDTO CreatePlanView(CareTasksViewDTO newCareTasksPlanViewDTO, int extensionToLog);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/CreatePlanView", ReplyAction="http://tempuri.org/ICareTasksService/CreatePlanViewResponse")]
        Task<ValidationResultDTO> CreatePlanViewAsync(CareTasksViewDTO newCareTasksPlanViewDTO, int extensionToLog);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/UpdatePlanView", ReplyAction="http://tempuri.org/ICareTasksService/UpdatePlanViewResponse")]
        ValidationResultDTO UpdatePlanView(CareTasksViewDTO careTasksPlanViewDTO, int extensionToLog);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/UpdatePlanView", ReplyAction="http://tempuri.org/ICareTasksService/UpdatePlanViewResponse")]
        Task<ValidationResultDTO> UpdatePlanViewAsync(CareTasksViewDTO careTasksPlanViewDTO, int extensionToLog);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/DeletePlanView", ReplyAction="http://tempuri.org/ICareTasksService/DeletePlanViewResponse")]
        ValidationResultDTO DeletePlanView(int careTasksPlanViewId, int extensionToLog);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/DeletePlanView", ReplyAction="http://tempuri.org/ICareTasksService/DeletePlanViewResponse")]
        Task<ValidationResultDTO> DeletePlanViewAsync(int careTasksPlanViewId, int extensionToLog);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/GetTasks", ReplyAction="http://tempuri.org/ICareTasksService/GetTasksResponse")]
        CareTasksTaskDTO[] GetTasks(int userId, System.DateTime dateTimeStart, System.DateTime dateTimeEnd, Nullable<CareTasksTypeOfRegistryTypeDTO> typeOfRegistryType, Nullable<CareTasksTaskStatusDTO> status);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/GetTasks", ReplyAction="http://tempuri.org/ICareTasksService/GetTasksResponse")]
        Task<CareTasksTaskDTO[]> GetTasksAsync(int userId, System.DateTime dateTimeStart, System.DateTime dateTimeEnd, Nullable<CareTasksTypeOfRegistryTypeDTO> typeOfRegistryType, Nullable<CareTasksTaskStatusDTO> status);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/GetTasksToReport", ReplyAction="http://tempuri.org/ICareTasksService/GetTasksToReportResponse")]
        CareTasksTaskDTO[] GetTasksToReport(int userId, System.DateTime dateTimeStart, System.DateTime dateTimeEnd, int[] residents, int[] careTasks, int[] whoShouldPerforms);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/GetTasksToReport", ReplyAction="http://tempuri.org/ICareTasksService/GetTasksToReportResponse")]
        Task<CareTasksTaskDTO[]> GetTasksToReportAsync(int userId, System.DateTime dateTimeStart, System.DateTime dateTimeEnd, int[] residents, int[] careTasks, int[] whoShouldPerforms);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/GetTasksWithStayHistory", ReplyAction="http://tempuri.org/ICareTasksService/GetTasksWithStayHistoryResponse")]
        CareTasksTaskDTO[] GetTasksWithStayHistory(int userId, System.DateTime dateTimeStart, System.DateTime dateTimeEnd, Nullable<CareTasksTypeOfRegistryTypeDTO> typeOfRegistryType, Nullable<CareTasksTaskStatusDTO> status);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/GetTasksWithStayHistory", ReplyAction="http://tempuri.org/ICareTasksService/GetTasksWithStayHistoryResponse")]
        Task<CareTasksTaskDTO[]> GetTasksWithStayHistoryAsync(int userId, System.DateTime dateTimeStart, System.DateTime dateTimeEnd, Nullable<CareTasksTypeOfRegistryTypeDTO> typeOfRegistryType, Nullable<CareTasksTaskStatusDTO> status);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/GetTasksByPendingWork", ReplyAction="http://tempuri.org/ICareTasksService/GetTasksByPendingWorkResponse")]
        CareTasksTaskDTO[] GetTasksByPendingWork(int userId, int[] includeTaskIds);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/GetTasksByPendingWork", ReplyAction="http://tempuri.org/ICareTasksService/GetTasksByPendingWorkResponse")]
        Task<CareTasksTaskDTO[]> GetTasksByPendingWorkAsync(int userId, int[] includeTaskIds);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/GetTasksById", ReplyAction="http://tempuri.org/ICareTasksService/GetTasksByIdResponse")]
        CareTasksTaskDTO[] GetTasksById(int[] tasksIds, bool includeStayHistory);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/GetTasksById", ReplyAction="http://tempuri.org/ICareTasksService/GetTasksByIdResponse")]
        Task<CareTasksTaskDTO[]> GetTasksByIdAsync(int[] tasksIds, bool includeStayHistory);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/GetNextTaskCodeCounter", ReplyAction="http://tempuri.org/ICareTasksService/GetNextTaskCodeCounterResponse")]
        string GetNextTaskCodeCounter();
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/GetNextTaskCodeCounter", ReplyAction="http://tempuri.org/ICareTasksService/GetNextTaskCodeCounterResponse")]
        Task<string> GetNextTaskCodeCounterAsync();
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/RegistryAccessToTasksByPendingWork", ReplyAction="http://tempuri.org/ICareTasksService/RegistryAccessToTasksByPendingWorkResponse")]
        void RegistryAccessToTasksByPendingWork(int extensionToLog);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/RegistryAccessToTasksByPendingWork", ReplyAction="http://tempuri.org/ICareTasksService/RegistryAccessToTasksByPendingWorkResponse")]
        Task RegistryAccessToTasksByPendingWorkAsync(int extensionToLog);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/RegistryAccessToTasksByDate", ReplyAction="http://tempuri.org/ICareTasksService/RegistryAccessToTasksByDateResponse")]
        void RegistryAccessToTasksByDate(System.DateTime dateTimeStart, System.DateTime dateTimeEnd, int extensionToLog);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/RegistryAccessToTasksByDate", ReplyAction="http://tempuri.org/ICareTasksService/RegistryAccessToTasksByDateResponse")]
        Task RegistryAccessToTasksByDateAsync(System.DateTime dateTimeStart, System.DateTime dateTimeEnd, int extensionToLog);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/CreateTask", ReplyAction="http://tempuri.org/ICareTasksService/CreateTaskResponse")]
        ValidationResultDTO CreateTask(CareTasksTaskDTO newCareTasksTask, int extensionToLog);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/CreateTask", ReplyAction="http://tempuri.org/ICareTasksService/CreateTaskResponse")]
        Task<ValidationResultDTO> CreateTaskAsync(CareTasksTaskDTO newCareTasksTask, int extensionToLog);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/UpdateTask", ReplyAction="http://tempuri.org/ICareTasksService/UpdateTaskResponse")]
        ValidationResultDTO UpdateTask(CareTasksTaskDTO careTasksTaskDTO, int extensionToLog, bool cancel);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/UpdateTask", ReplyAction="http://tempuri.org/ICareTasksService/UpdateTaskResponse")]
        Task<ValidationResultDTO> UpdateTaskAsync(CareTasksTaskDTO careTasksTaskDTO, int extensionToLog, bool cancel);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/UpdateCareTasks", ReplyAction="http://tempuri.org/ICareTasksService/UpdateCareTasksResponse")]
        ValidationResultDTO UpdateCareTasks(CareTasksTaskDTO[] careTasksTaskDTOs, int extensionToLog, bool cancel);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/UpdateCareTasks", ReplyAction="http://tempuri.org/ICareTasksService/UpdateCareTasksResponse")]
        Task<ValidationResultDTO> UpdateCareTasksAsync(CareTasksTaskDTO[] careTasksTaskDTOs, int extensionToLog, bool cancel);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/SetPendingStatus", ReplyAction="http://tempuri.org/ICareTasksService/SetPendingStatusResponse")]
        CareTasksTaskDTO[] SetPendingStatus(CareTasksTaskDTO[] careTasksTaskDTOs, int extensionToLog);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/SetPendingStatus", ReplyAction="http://tempuri.org/ICareTasksService/SetPendingStatusResponse")]
        Task<CareTasksTaskDTO[]> SetPendingStatusAsync(CareTasksTaskDTO[] careTasksTaskDTOs, int extensionToLog);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/DeleteTask", ReplyAction="http://tempuri.org/ICareTasksService/DeleteTaskResponse")]
        ValidationResultDTO DeleteTask(CareTasksTaskDTO careTasksTaskDTO, int extensionToLog);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/DeleteTask", ReplyAction="http://tempuri.org/ICareTasksService/DeleteTaskResponse")]
        Task<ValidationResultDTO> DeleteTaskAsync(CareTasksTaskDTO careTasksTaskDTO, int extensionToLog);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/GetMultipleTaskRecord", ReplyAction="http://tempuri.org/ICareTasksService/GetMultipleTaskRecordResponse")]
        CareTasksTaskRecordDTO[] GetMultipleTaskRecord(CareTasksTaskDTO careTasksTaskDTO, bool includeProgressNotes);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/GetMultipleTaskRecord", ReplyAction="http://tempuri.org/ICareTasksService/GetMultipleTaskRecordResponse")]
        Task<CareTasksTaskRecordDTO[]> GetMultipleTaskRecordAsync(CareTasksTaskDTO careTasksTaskDTO, bool includeProgressNotes);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/GetTaskRecord", ReplyAction="http://tempuri.org/ICareTasksService/GetTaskRecordResponse")]
        CareTasksTaskRecordDTO GetTaskRecord(CareTasksTaskDTO careTasksTaskDTO, bool includeProgressNotes);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/GetTaskRecord", ReplyAction="http://tempuri.org/ICareTasksService/GetTaskRecordResponse")]
        Task<CareTasksTaskRecordDTO> GetTaskRecordAsync(CareTasksTaskDTO careTasksTaskDTO, bool includeProgressNotes);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/GetTaskRecordsFromCareTasks", ReplyAction="http://tempuri.org/ICareTasksService/GetTaskRecordsFromCareTasksResponse")]
        CareTasksTaskRecordDTO[] GetTaskRecordsFromCareTasks(CareTasksTaskDTO[] careTasksTaskDTOs);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/GetTaskRecordsFromCareTasks", ReplyAction="http://tempuri.org/ICareTasksService/GetTaskRecordsFromCareTasksResponse")]
        Task<CareTasksTaskRecordDTO[]> GetTaskRecordsFromCareTasksAsync(CareTasksTaskDTO[] careTasksTaskDTOs);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/UpdateTasksRecordsUpdatingTaskStatus", ReplyAction="http://tempuri.org/ICareTasksService/UpdateTasksRecordsUpdatingTaskStatusResp" +
            "onse")]
        string UpdateTasksRecordsUpdatingTaskStatus(CareTasksTaskDTO[] careTasksTaskDTOs, int extensionToLog);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/UpdateTasksRecordsUpdatingTaskStatus", ReplyAction="http://tempuri.org/ICareTasksService/UpdateTasksRecordsUpdatingTaskStatusResp" +
            "onse")]
        Task<string> UpdateTasksRecordsUpdatingTaskStatusAsync(CareTasksTaskDTO[] careTasksTaskDTOs, int extensionToLog);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/SaveTaskRecord", ReplyAction="http://tempuri.org/ICareTasksService/SaveTaskRecordResponse")]
        ValidationResultAndObjectDTOOfCareTasksTaskDTOr_SbfUlEi SaveTaskRecord(CareTasksTaskDTO careTasksTaskDTO, int extensionToLog);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/SaveTaskRecord", ReplyAction="http://tempuri.org/ICareTasksService/SaveTaskRecordResponse")]
        Task<ValidationResultAndObjectDTOOfCareTasksTaskDTOr_SbfUlEi> SaveTaskRecordAsync(CareTasksTaskDTO careTasksTaskDTO, int extensionToLog);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/SaveObserationTaskWithoutDoneFieldForAbsentResidents", ReplyAction="http://tempuri.org/ICareTasksService/SaveObserationTaskWithoutDoneFieldFo" +
            "rAbsentResidentsResponse")]
        ValidationResultDTO SaveObserationTaskWithoutDoneFieldForAbsentResidents(CareTasksTaskDTO[] careTasksTaskDTOs, int extensionToLog);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/SaveObserationTaskWithoutDoneFieldForAbsentResidents", ReplyAction="http://tempuri.org/ICareTasksService/SaveObserationTaskWithoutDoneFieldFo" +
            "rAbsentResidentsResponse")]
        Task<ValidationResultDTO> SaveObserationTaskWithoutDoneFieldForAbsentResidentsAsync(CareTasksTaskDTO[] careTasksTaskDTOs, int extensionToLog);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/DeleteTaskRecord", ReplyAction="http://tempuri.org/ICareTasksService/DeleteTaskRecordResponse")]
        ValidationResultDTO DeleteTaskRecord(int taskRecordId, int extensionToLog);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/DeleteTaskRecord", ReplyAction="http://tempuri.org/ICareTasksService/DeleteTaskRecordResponse")]
        Task<ValidationResultDTO> DeleteTaskRecordAsync(int taskRecordId, int extensionToLog);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/DeleteTaskRecords", ReplyAction="http://tempuri.org/ICareTasksService/DeleteTaskRecordsResponse")]
        ValidationResultDTO DeleteTaskRecords(int[] taskRecordIds, int extensionToLog);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/DeleteTaskRecords", ReplyAction="http://tempuri.org/ICareTasksService/DeleteTaskRecordsResponse")]
        Task<ValidationResultDTO> DeleteTaskRecordsAsync(int[] taskRecordIds, int extensionToLog);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/AreCareTaskObservationListFieldRequired", ReplyAction="http://tempuri.org/ICareTasksService/AreCareTaskObservationListFieldRequiredRe" +
            "sponse")]
        bool AreCareTaskObservationListFieldRequired();
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/AreCareTaskObservationListFieldRequired", ReplyAction="http://tempuri.org/ICareTasksService/AreCareTaskObservationListFieldRequiredRe" +
            "sponse")]
        Task<bool> AreCareTaskObservationListFieldRequiredAsync();
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/GetVirtualTaskRecords", ReplyAction="http://tempuri.org/ICareTasksService/GetVirtualTaskRecordsResponse")]
        CareTasksTaskDTO[] GetVirtualTaskRecords(CareTasksTaskDTO[] careTasksTaskDTOs);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/GetVirtualTaskRecords", ReplyAction="http://tempuri.org/ICareTasksService/GetVirtualTaskRecordsResponse")]
        Task<CareTasksTaskDTO[]> GetVirtualTaskRecordsAsync(CareTasksTaskDTO[] careTasksTaskDTOs);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/GetVirtualTaskRecords2", ReplyAction="http://tempuri.org/ICareTasksService/GetVirtualTaskRecords2Response")]
        CareTasksTaskDTO[][] GetVirtualTaskRecords2(CareTasksTaskDTO[] careTasksTaskDTOs, int userId, bool isUser);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/GetVirtualTaskRecords2", ReplyAction="http://tempuri.org/ICareTasksService/GetVirtualTaskRecords2Response")]
        Task<CareTasksTaskDTO[][]> GetVirtualTaskRecords2Async(CareTasksTaskDTO[] careTasksTaskDTOs, int userId, bool isUser);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/CalculateNewTotalPercentage", ReplyAction="http://tempuri.org/ICareTasksService/CalculateNewTotalPercentageResponse")]
        FoodIntakeDTO CalculateNewTotalPercentage(FoodIntakeDTO foodIntakeDTO);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/CalculateNewTotalPercentage", ReplyAction="http://tempuri.org/ICareTasksService/CalculateNewTotalPercentageResponse")]
        Task<FoodIntakeDTO> CalculateNewTotalPercentageAsync(FoodIntakeDTO foodIntakeDTO);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/RegistryAccessToPlanningGroups", ReplyAction="http://tempuri.org/ICareTasksService/RegistryAccessToPlanningGroupsResponse")]
        void RegistryAccessToPlanningGroups(int extensionToLog);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/RegistryAccessToPlanningGroups", ReplyAction="http://tempuri.org/ICareTasksService/RegistryAccessToPlanningGroupsResponse")]
        Task RegistryAccessToPlanningGroupsAsync(int extensionToLog);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/RegistryAccessToActivityPlanningGroup", ReplyAction="http://tempuri.org/ICareTasksService/RegistryAccessToActivityPlanningGroupResp" +
            "onse")]
        void RegistryAccessToActivityPlanningGroup(CareTasksActivityPlanningGroupDTO planningGroup, int extensionToLog);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/RegistryAccessToActivityPlanningGroup", ReplyAction="http://tempuri.org/ICareTasksService/RegistryAccessToActivityPlanningGroupResp" +
            "onse")]
        Task RegistryAccessToActivityPlanningGroupAsync(CareTasksActivityPlanningGroupDTO planningGroup, int extensionToLog);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/RegistryAccessToPlanningGroup", ReplyAction="http://tempuri.org/ICareTasksService/RegistryAccessToPlanningGroupResponse")]
        void RegistryAccessToPlanningGroup(CareTasksPlanningGroupDTO planningGroup, int extensionToLog);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/RegistryAccessToPlanningGroup", ReplyAction="http://tempuri.org/ICareTasksService/RegistryAccessToPlanningGroupResponse")]
        Task RegistryAccessToPlanningGroupAsync(CareTasksPlanningGroupDTO planningGroup, int extensionToLog);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/RegistryAccessToAutomaticPlan", ReplyAction="http://tempuri.org/ICareTasksService/RegistryAccessToAutomaticPlanResponse")]
        void RegistryAccessToAutomaticPlan(int extensionToLog);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICareTasksService/RegistryAccessToAutomaticPlan", ReplyAction="http://tempuri.org/ICareTasksService/RegistryAccessToAutomaticPlanResponse")]
        Task RegistryAccessToAutomaticPlanAsync(int extensionToLog);
    }
}
