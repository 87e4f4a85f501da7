namespace ResiPlusWS_ObservationsService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ResiPlusWS_ObservationsService.IObservationsService")]
    public interface IObservationsService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObservationsService/GetFoodIntakeObservations", ReplyAction="http://tempuri.org/IObservationsService/GetFoodIntakeObservationsResponse")]
        FoodIntakeDTO[] GetFoodIntakeObservations(int residentId, System.DateTime datetimeFrom, System.DateTime datetimeTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObservationsService/GetFoodIntakeObservations", ReplyAction="http://tempuri.org/IObservationsService/GetFoodIntakeObservationsResponse")]
        System.Threading.Tasks.Task<FoodIntakeDTO[]> GetFoodIntakeObservationsAsync(int residentId, System.DateTime datetimeFrom, System.DateTime datetimeTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObservationsService/CreateFoodIntakeObservation", ReplyAction="http://tempuri.org/IObservationsService/CreateFoodIntakeObservationResponse")]
        ValidationResultDTO CreateFoodIntakeObservation(FoodIntakeDTO newFoodIntakeDTO, int extensionToLog);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObservationsService/CreateFoodIntakeObservation", ReplyAction="http://tempuri.org/IObservationsService/CreateFoodIntakeObservationResponse")]
        System.Threading.Tasks.Task<ValidationResultDTO> CreateFoodIntakeObservationAsync(FoodIntakeDTO newFoodIntakeDTO, int extensionToLog);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObservationsService/GetLastWeights", ReplyAction="http://tempuri.org/IObservationsService/GetLastWeightsResponse")]
        WeightDTO[] GetLastWeights(int residentId, int numberOfRecords);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObservationsService/GetLastWeights", ReplyAction="http://tempuri.org/IObservationsService/GetLastWeightsResponse")]
        System.Threading.Tasks.Task<WeightDTO[]> GetLastWeightsAsync(int residentId, int numberOfRecords);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObservationsService/GetLastBloodSugars", ReplyAction="http://tempuri.org/IObservationsService/GetLastBloodSugarsResponse")]
        BloodSugarDTO[] GetLastBloodSugars(int residentId, int numberOfRecords);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObservationsService/GetLastBloodSugars", ReplyAction="http://tempuri.org/IObservationsService/GetLastBloodSugarsResponse")]
        System.Threading.Tasks.Task<BloodSugarDTO[]> GetLastBloodSugarsAsync(int residentId, int numberOfRecords);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObservationsService/GetLastBloodPressures", ReplyAction="http://tempuri.org/IObservationsService/GetLastBloodPressuresResponse")]
        BloodPressureDTO[] GetLastBloodPressures(int residentId, int numberOfRecords);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObservationsService/GetLastBloodPressures", ReplyAction="http://tempuri.org/IObservationsService/GetLastBloodPressuresResponse")]
        System.Threading.Tasks.Task<BloodPressureDTO[]> GetLastBloodPressuresAsync(int residentId, int numberOfRecords);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObservationsService/GetLastPulseRates", ReplyAction="http://tempuri.org/IObservationsService/GetLastPulseRatesResponse")]
        PulseRateDTO[] GetLastPulseRates(int residentId, int numberOfRecords);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObservationsService/GetLastPulseRates", ReplyAction="http://tempuri.org/IObservationsService/GetLastPulseRatesResponse")]
        System.Threading.Tasks.Task<PulseRateDTO[]> GetLastPulseRatesAsync(int residentId, int numberOfRecords);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObservationsService/GetLastOxygenSaturations", ReplyAction="http://tempuri.org/IObservationsService/GetLastOxygenSaturationsResponse")]
        OxygenSaturationDTO[] GetLastOxygenSaturations(int residentId, int numberOfRecords);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObservationsService/GetLastOxygenSaturations", ReplyAction="http://tempuri.org/IObservationsService/GetLastOxygenSaturationsResponse")]
        System.Threading.Tasks.Task<OxygenSaturationDTO[]> GetLastOxygenSaturationsAsync(int residentId, int numberOfRecords);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObservationsService/GetLastTemperatures", ReplyAction="http://tempuri.org/IObservationsService/GetLastTemperaturesResponse")]
        TemperatureDTO[] GetLastTemperatures(int residentId, int numberOfRecords);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObservationsService/GetLastTemperatures", ReplyAction="http://tempuri.org/IObservationsService/GetLastTemperaturesResponse")]
        System.Threading.Tasks.Task<TemperatureDTO[]> GetLastTemperaturesAsync(int residentId, int numberOfRecords);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObservationsService/GetBloodPressureObservations", ReplyAction="http://tempuri.org/IObservationsService/GetBloodPressureObservationsResponse")]
        BloodPressureDTO[] GetBloodPressureObservations(int residentId, System.DateTime datetimeFrom, System.DateTime datetimeTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObservationsService/GetBloodPressureObservations", ReplyAction="http://tempuri.org/IObservationsService/GetBloodPressureObservationsResponse")]
        System.Threading.Tasks.Task<BloodPressureDTO[]> GetBloodPressureObservationsAsync(int residentId, System.DateTime datetimeFrom, System.DateTime datetimeTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObservationsService/GetWeightObservations", ReplyAction="http://tempuri.org/IObservationsService/GetWeightObservationsResponse")]
        WeightDTO[] GetWeightObservations(int residentId, System.DateTime datetimeFrom, System.DateTime datetimeTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObservationsService/GetWeightObservations", ReplyAction="http://tempuri.org/IObservationsService/GetWeightObservationsResponse")]
        System.Threading.Tasks.Task<WeightDTO[]> GetWeightObservationsAsync(int residentId, System.DateTime datetimeFrom, System.DateTime datetimeTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObservationsService/GetPulseRateObservations", ReplyAction="http://tempuri.org/IObservationsService/GetPulseRateObservationsResponse")]
        PulseRateDTO[] GetPulseRateObservations(int residentId, System.DateTime datetimeFrom, System.DateTime datetimeTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObservationsService/GetPulseRateObservations", ReplyAction="http://tempuri.org/IObservationsService/GetPulseRateObservationsResponse")]
        System.Threading.Tasks.Task<PulseRateDTO[]> GetPulseRateObservationsAsync(int residentId, System.DateTime datetimeFrom, System.DateTime datetimeTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObservationsService/GetDateOfPreviousWeightObservation", ReplyAction="http://tempuri.org/IObservationsService/GetDateOfPreviousWeightObservationResponse" +
            "")]
        System.Nullable<System.DateTime> GetDateOfPreviousWeightObservation(int residentId, System.DateTime datetime);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObservationsService/GetDateOfPreviousWeightObservation", ReplyAction="http://tempuri.org/IObservationsService/GetDateOfPreviousWeightObservationResponse" +
            "")]
        System.Threading.Tasks.Task<System.Nullable<System.DateTime>> GetDateOfPreviousWeightObservationAsync(int residentId, System.DateTime datetime);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObservationsService/GetCustomObservationTypeByUnifiedCode", ReplyAction="http://tempuri.org/IObservationsService/GetCustomObservationTypeByUnifiedCodeResponse" +
            "")]
        CustomObservationTypeDTO GetCustomObservationTypeByUnifiedCode(string unifiedCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObservationsService/GetCustomObservationTypeByUnifiedCode", ReplyAction="http://tempuri.org/IObservationsService/GetCustomObservationTypeByUnifiedCodeResponse" +
            "")]
        System.Threading.Tasks.Task<CustomObservationTypeDTO> GetCustomObservationTypeByUnifiedCodeAsync(string unifiedCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObservationsService/GetCustomObservationTypes", ReplyAction="http://tempuri.org/IObservationsService/GetCustomObservationTypesResponse")]
        CustomObservationTypeDTO[] GetCustomObservationTypes();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObservationsService/GetCustomObservationTypes", ReplyAction="http://tempuri.org/IObservationsService/GetCustomObservationTypesResponse")]
        System.Threading.Tasks.Task<CustomObservationTypeDTO[]> GetCustomObservationTypesAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObservationsService/GetCustomObservationRecordColumnsByCustomObservatio" +
            "nType", ReplyAction="http://tempuri.org/IObservationsService/GetCustomObservationRecordColumnsByCustomObservatio" +
            "nTypeResponse")]
        CustomObservationRecordColumnDTO[] GetCustomObservationRecordColumnsByCustomObservationType(int customObservationTypeId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObservationsService/GetCustomObservationRecordColumnsByCustomObservatio" +
            "nType", ReplyAction="http://tempuri.org/IObservationsService/GetCustomObservationRecordColumnsByCustomObservatio" +
            "nTypeResponse")]
        System.Threading.Tasks.Task<CustomObservationRecordColumnDTO[]> GetCustomObservationRecordColumnsByCustomObservationTypeAsync(int customObservationTypeId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObservationsService/GetRecordsCustomObservation", ReplyAction="http://tempuri.org/IObservationsService/GetRecordsCustomObservationResponse")]
        CustomObservationRecordDTO[] GetRecordsCustomObservation(int observationTypeId, int residentId, System.DateTime datetimeFrom, System.DateTime datetimeTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObservationsService/GetRecordsCustomObservation", ReplyAction="http://tempuri.org/IObservationsService/GetRecordsCustomObservationResponse")]
        System.Threading.Tasks.Task<CustomObservationRecordDTO[]> GetRecordsCustomObservationAsync(int observationTypeId, int residentId, System.DateTime datetimeFrom, System.DateTime datetimeTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObservationsService/GetRecordsCustomObservationsByTypeAndResident", ReplyAction="http://tempuri.org/IObservationsService/GetRecordsCustomObservationsByTypeAndResidentResponse")]
        CustomObservationRecordDTO[] GetRecordsCustomObservationsByTypeAndResident(int observationTypeId, int residentId, int extensionToLog, bool createLogAccessRegistry);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObservationsService/GetRecordsCustomObservationsByTypeAndResident", ReplyAction="http://tempuri.org/IObservationsService/GetRecordsCustomObservationsByTypeAndResidentResponse")]
        System.Threading.Tasks.Task<CustomObservationRecordDTO[]> GetRecordsCustomObservationsByTypeAndResidentAsync(int observationTypeId, int residentId, int extensionToLog, bool createLogAccessRegistry);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObservationsService/SaveCustomObservationRecord", ReplyAction="http://tempuri.org/IObservationsService/SaveCustomObservationRecordResponse")]
        ValidationResultDTO SaveCustomObservationRecord(CustomObservationRecordDTO customObservationRecordDTO, int extensionToLog);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObservationsService/SaveCustomObservationRecord", ReplyAction="http://tempuri.org/IObservationsService/SaveCustomObservationRecordResponse")]
        System.Threading.Tasks.Task<ValidationResultDTO> SaveCustomObservationRecordAsync(CustomObservationRecordDTO customObservationRecordDTO, int extensionToLog);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObservationsService/SaveFluidOutput", ReplyAction="http://tempuri.org/IObservationsService/SaveFluidOutputResponse")]
        ValidationResultDTO SaveFluidOutput(FluidOutputDTO fluidOutputDTO, int extensionToLog);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObservationsService/SaveFluidOutput", ReplyAction="http://tempuri.org/IObservationsService/SaveFluidOutputResponse")]
        System.Threading.Tasks.Task<ValidationResultDTO> SaveFluidOutputAsync(FluidOutputDTO fluidOutputDTO, int extensionToLog);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObservationsService/DeleteFluidOutput", ReplyAction="http://tempuri.org/IObservationsService/DeleteFluidOutputResponse")]
        ValidationResultDTO DeleteFluidOutput(int fluidOutputId, int extensionToLog);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObservationsService/DeleteFluidOutput", ReplyAction="http://tempuri.org/IObservationsService/DeleteFluidOutputResponse")]
        System.Threading.Tasks.Task<ValidationResultDTO> DeleteFluidOutputAsync(int fluidOutputId, int extensionToLog);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObservationsService/DeletePulseRate", ReplyAction="http://tempuri.org/IObservationsService/DeletePulseRateResponse")]
        ValidationResultDTO DeletePulseRate(int pulseRateId, int extensionToLog);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObservationsService/DeletePulseRate", ReplyAction="http://tempuri.org/IObservationsService/DeletePulseRateResponse")]
        System.Threading.Tasks.Task<ValidationResultDTO> DeletePulseRateAsync(int pulseRateId, int extensionToLog);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObservationsService/GetFluidOutputObservations", ReplyAction="http://tempuri.org/IObservationsService/GetFluidOutputObservationsResponse")]
        FluidOutputDTO[] GetFluidOutputObservations(int residentId, System.DateTime datetimeFrom, System.DateTime datetimeTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObservationsService/GetFluidOutputObservations", ReplyAction="http://tempuri.org/IObservationsService/GetFluidOutputObservationsResponse")]
        System.Threading.Tasks.Task<FluidOutputDTO[]> GetFluidOutputObservationsAsync(int residentId, System.DateTime datetimeFrom, System.DateTime datetimeTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObservationsService/SaveBowelMovements", ReplyAction="http://tempuri.org/IObservationsService/SaveBowelMovementsResponse")]
        ValidationResultDTO SaveBowelMovements(BowelMovementsDTO bowelMovementsDTO, int extensionToLog);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObservationsService/SaveBowelMovements", ReplyAction="http://tempuri.org/IObservationsService/SaveBowelMovementsResponse")]
        System.Threading.Tasks.Task<ValidationResultDTO> SaveBowelMovementsAsync(BowelMovementsDTO bowelMovementsDTO, int extensionToLog);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObservationsService/DeleteBowelMovements", ReplyAction="http://tempuri.org/IObservationsService/DeleteBowelMovementsResponse")]
        ValidationResultDTO DeleteBowelMovements(int bowelMovementsId, int extensionToLog);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObservationsService/DeleteBowelMovements", ReplyAction="http://tempuri.org/IObservationsService/DeleteBowelMovementsResponse")]
        System.Threading.Tasks.Task<ValidationResultDTO> DeleteBowelMovementsAsync(int bowelMovementsId, int extensionToLog);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObservationsService/GetBowelMovementsObservations", ReplyAction="http://tempuri.org/IObservationsService/GetBowelMovementsObservationsResponse")]
        BowelMovementsDTO[] GetBowelMovementsObservations(int residentId, System.DateTime datetimeFrom, System.DateTime datetimeTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObservationsService/GetBowelMovementsObservations", ReplyAction="http://tempuri.org/IObservationsService/GetBowelMovementsObservationsResponse")]
        System.Threading.Tasks.Task<BowelMovementsDTO[]> GetBowelMovementsObservationsAsync(int residentId, System.DateTime datetimeFrom, System.DateTime datetimeTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObservationsService/GetBowelMovementsObservationsByResidentPaged", ReplyAction="http://tempuri.org/IObservationsService/GetBowelMovementsObservationsByResidentPagedResponse" +
            "")]
        BowelMovementsDTO[] GetBowelMovementsObservationsByResidentPaged(int residentId, int page, int pageSize, int skip, int take);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObservationsService/GetBowelMovementsObservationsByResidentPaged", ReplyAction="http://tempuri.org/IObservationsService/GetBowelMovementsObservationsByResidentPagedResponse" +
            "")]
        System.Threading.Tasks.Task<BowelMovementsDTO[]> GetBowelMovementsObservationsByResidentPagedAsync(int residentId, int page, int pageSize, int skip, int take);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObservationsService/CountBowelMovementsObservationsByResidentPaged", ReplyAction="http://tempuri.org/IObservationsService/CountBowelMovementsObservationsByResidentPagedRespo" +
            "nse")]
        int CountBowelMovementsObservationsByResidentPaged(int residentId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObservationsService/CountBowelMovementsObservationsByResidentPaged", ReplyAction="http://tempuri.org/IObservationsService/CountBowelMovementsObservationsByResidentPagedRespo" +
            "nse")]
        System.Threading.Tasks.Task<int> CountBowelMovementsObservationsByResidentPagedAsync(int residentId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObservationsService/GetBowelMovementsAspect", ReplyAction="http://tempuri.org/IObservationsService/GetBowelMovementsAspectResponse")]
        BowelMovementsAspectDTO[] GetBowelMovementsAspect();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObservationsService/GetBowelMovementsAspect", ReplyAction="http://tempuri.org/IObservationsService/GetBowelMovementsAspectResponse")]
        System.Threading.Tasks.Task<BowelMovementsAspectDTO[]> GetBowelMovementsAspectAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObservationsService/SaveOxygenAdministration", ReplyAction="http://tempuri.org/IObservationsService/SaveOxygenAdministrationResponse")]
        ValidationResultDTO SaveOxygenAdministration(OxygenAdministrationDTO oxygenAdministrationDTO, int extensionToLog);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObservationsService/SaveOxygenAdministration", ReplyAction="http://tempuri.org/IObservationsService/SaveOxygenAdministrationResponse")]
        System.Threading.Tasks.Task<ValidationResultDTO> SaveOxygenAdministrationAsync(OxygenAdministrationDTO oxygenAdministrationDTO, int extensionToLog);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObservationsService/GetOxygenAdministrationObservations", ReplyAction="http://tempuri.org/IObservationsService/GetOxygenAdministrationObservationsResponse")]
        OxygenAdministrationDTO[] GetOxygenAdministrationObservations(int residentId, System.DateTime datetimeFrom, System.DateTime datetimeTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObservationsService/GetOxygenAdministrationObservations", ReplyAction="http://tempuri.org/IObservationsService/GetOxygenAdministrationObservationsResponse")]
        System.Threading.Tasks.Task<OxygenAdministrationDTO[]> GetOxygenAdministrationObservationsAsync(int residentId, System.DateTime datetimeFrom, System.DateTime datetimeTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObservationsService/DeleteOxygenAdministration", ReplyAction="http://tempuri.org/IObservationsService/DeleteOxygenAdministrationResponse")]
        ValidationResultDTO DeleteOxygenAdministration(int oxygenAdministrationId, int extensionToLog);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObservationsService/DeleteOxygenAdministration", ReplyAction="http://tempuri.org/IObservationsService/DeleteOxygenAdministrationResponse")]
        System.Threading.Tasks.Task<ValidationResultDTO> DeleteOxygenAdministrationAsync(int oxygenAdministrationId, int extensionToLog);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObservationsService/SavePosturalChanges", ReplyAction="http://tempuri.org/IObservationsService/SavePosturalChangesResponse")]
        ValidationResultDTO SavePosturalChanges(PosturalChangesDTO posturalChangesDTO, int extensionToLog);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObservationsService/SavePosturalChanges", ReplyAction="http://tempuri.org/IObservationsService/SavePosturalChangesResponse")]
        System.Threading.Tasks.Task<ValidationResultDTO> SavePosturalChangesAsync(PosturalChangesDTO posturalChangesDTO, int extensionToLog);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObservationsService/SavePosturalChangesType", ReplyAction="http://tempuri.org/IObservationsService/SavePosturalChangesTypeResponse")]
        ValidationResultDTO SavePosturalChangesType(PosturalChangesTypeDTO posturalChangesTypeDTO, int extensionToLog);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObservationsService/SavePosturalChangesType", ReplyAction="http://tempuri.org/IObservationsService/SavePosturalChangesTypeResponse")]
        System.Threading.Tasks.Task<ValidationResultDTO> SavePosturalChangesTypeAsync(PosturalChangesTypeDTO posturalChangesTypeDTO, int extensionToLog);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObservationsService/DeletePosturalChangesType", ReplyAction="http://tempuri.org/IObservationsService/DeletePosturalChangesTypeResponse")]
        ValidationResultDTO DeletePosturalChangesType(int posturalChangesTypeId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObservationsService/DeletePosturalChangesType", ReplyAction="http://tempuri.org/IObservationsService/DeletePosturalChangesTypeResponse")]
        System.Threading.Tasks.Task<ValidationResultDTO> DeletePosturalChangesTypeAsync(int posturalChangesTypeId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObservationsService/GetPosturalChangesObservations", ReplyAction="http://tempuri.org/IObservationsService/GetPosturalChangesObservationsResponse")]
        PosturalChangesDTO[] GetPosturalChangesObservations(int residentId, System.DateTime datetimeFrom, System.DateTime datetimeTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObservationsService/GetPosturalChangesObservations", ReplyAction="http://tempuri.org/IObservationsService/GetPosturalChangesObservationsResponse")]
        System.Threading.Tasks.Task<PosturalChangesDTO[]> GetPosturalChangesObservationsAsync(int residentId, System.DateTime datetimeFrom, System.DateTime datetimeTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObservationsService/DeletePosturalChanges", ReplyAction="http://tempuri.org/IObservationsService/DeletePosturalChangesResponse")]
        ValidationResultDTO DeletePosturalChanges(int posturalChangesId, int extensionToLog);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObservationsService/DeletePosturalChanges", ReplyAction="http://tempuri.org/IObservationsService/DeletePosturalChangesResponse")]
        System.Threading.Tasks.Task<ValidationResultDTO> DeletePosturalChangesAsync(int posturalChangesId, int extensionToLog);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObservationsService/SaveFoodIntake", ReplyAction="http://tempuri.org/IObservationsService/SaveFoodIntakeResponse")]
        ValidationResultDTO SaveFoodIntake(FoodIntakeDTO foodIntakeDTO, int extensionToLog);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObservationsService/SaveFoodIntake", ReplyAction="http://tempuri.org/IObservationsService/SaveFoodIntakeResponse")]
        System.Threading.Tasks.Task<ValidationResultDTO> SaveFoodIntakeAsync(FoodIntakeDTO foodIntakeDTO, int extensionToLog);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObservationsService/DeleteFoodIntake", ReplyAction="http://tempuri.org/IObservationsService/DeleteFoodIntakeResponse")]
        ValidationResultDTO DeleteFoodIntake(int foodIntakeId, int extensionToLog);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObservationsService/DeleteFoodIntake", ReplyAction="http://tempuri.org/IObservationsService/DeleteFoodIntakeResponse")]
        System.Threading.Tasks.Task<ValidationResultDTO> DeleteFoodIntakeAsync(int foodIntakeId, int extensionToLog);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObservationsService/SaveMobilityType", ReplyAction="http://tempuri.org/IObservationsService/SaveMobilityTypeResponse")]
        ValidationResultDTO SaveMobilityType(MobilityTypesDTO mobilityTypeDTO, int extensionToLog);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObservationsService/SaveMobilityType", ReplyAction="http://tempuri.org/IObservationsService/SaveMobilityTypeResponse")]
        System.Threading.Tasks.Task<ValidationResultDTO> SaveMobilityTypeAsync(MobilityTypesDTO mobilityTypeDTO, int extensionToLog);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObservationsService/DeleteMobilityType", ReplyAction="http://tempuri.org/IObservationsService/DeleteMobilityTypeResponse")]
        ValidationResultDTO DeleteMobilityType(int mobilityTypeId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObservationsService/DeleteMobilityType", ReplyAction="http://tempuri.org/IObservationsService/DeleteMobilityTypeResponse")]
        System.Threading.Tasks.Task<ValidationResultDTO> DeleteMobilityTypeAsync(int mobilityTypeId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObservationsService/SaveMobility", ReplyAction="http://tempuri.org/IObservationsService/SaveMobilityResponse")]
        ValidationResultDTO SaveMobility(MobilityDTO mobilityDTO, int extensionToLog);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObservationsService/SaveMobility", ReplyAction="http://tempuri.org/IObservationsService/SaveMobilityResponse")]
        System.Threading.Tasks.Task<ValidationResultDTO> SaveMobilityAsync(MobilityDTO mobilityDTO, int extensionToLog);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObservationsService/GetMobilityObservations", ReplyAction="http://tempuri.org/IObservationsService/GetMobilityObservationsResponse")]
        MobilityDTO[] GetMobilityObservations(int residentId, System.DateTime datetimeFrom, System.DateTime datetimeTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObservationsService/GetMobilityObservations", ReplyAction="http://tempuri.org/IObservationsService/GetMobilityObservationsResponse")]
        System.Threading.Tasks.Task<MobilityDTO[]> GetMobilityObservationsAsync(int residentId, System.DateTime datetimeFrom, System.DateTime datetimeTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObservationsService/DeleteMobility", ReplyAction="http://tempuri.org/IObservationsService/DeleteMobilityResponse")]
        ValidationResultDTO DeleteMobility(int mobilityId, int extensionToLog);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObservationsService/DeleteMobility", ReplyAction="http://tempuri.org/IObservationsService/DeleteMobilityResponse")]
        System.Threading.Tasks.Task<ValidationResultDTO> DeleteMobilityAsync(int mobilityId, int extensionToLog);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObservationsService/DeleteCustomObservationRecord", ReplyAction="http://tempuri.org/IObservationsService/DeleteCustomObservationRecordResponse")]
        ValidationResultDTO DeleteCustomObservationRecord(int customObservationRecordId, int extensionToLog);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObservationsService/DeleteCustomObservationRecord", ReplyAction="http://tempuri.org/IObservationsService/DeleteCustomObservationRecordResponse")]
        System.Threading.Tasks.Task<ValidationResultDTO> DeleteCustomObservationRecordAsync(int customObservationRecordId, int extensionToLog);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObservationsService/CustomObservationHaveProgressNotes", ReplyAction="http://tempuri.org/IObservationsService/CustomObservationHaveProgressNotesResponse")]
        bool CustomObservationHaveProgressNotes(int controlId, string databaseToConnect);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObservationsService/CustomObservationHaveProgressNotes", ReplyAction="http://tempuri.org/IObservationsService/CustomObservationHaveProgressNotesResponse")]
        System.Threading.Tasks.Task<bool> CustomObservationHaveProgressNotesAsync(int controlId, string databaseToConnect);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObservationsService/PredefinedObservationHaveProgressNotes", ReplyAction="http://tempuri.org/IObservationsService/PredefinedObservationHaveProgressNotesResponse" +
            "")]
        bool PredefinedObservationHaveProgressNotes(int controlId, CareTasksRegistryTypeObservationType careTasksRegistryTypeObservationType, string databaseToConnect);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObservationsService/PredefinedObservationHaveProgressNotes", ReplyAction="http://tempuri.org/IObservationsService/PredefinedObservationHaveProgressNotesResponse" +
            "")]
        System.Threading.Tasks.Task<bool> PredefinedObservationHaveProgressNotesAsync(int controlId, CareTasksRegistryTypeObservationType careTasksRegistryTypeObservationType, string databaseToConnect);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObservationsService/GetCustomObservationTypeColumnValueByCustomObs" +
            "ervationRecordColumn", ReplyAction="http://tempuri.org/IObservationsService/GetCustomObservationTypeColumnValueByCustomObs" +
            "ervationRecordColumnResponse")]
        CustomObservationTypeColumnValueDTO[] GetCustomObservationTypeColumnValueByCustomObservationRecordColumn(int customObservationTypeColumnValueId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObservationsService/GetCustomObservationTypeColumnValueByCustomObs" +
            "ervationRecordColumn", ReplyAction="http://tempuri.org/IObservationsService/GetCustomObservationTypeColumnValueByCustomObs" +
            "ervationRecordColumnResponse")]
        System.Threading.Tasks.Task<CustomObservationTypeColumnValueDTO[]> GetCustomObservationTypeColumnValueByCustomObservationRecordColumnAsync(int customObservationTypeColumnValueId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObservationsService/SaveWeight", ReplyAction="http://tempuri.org/IObservationsService/SaveWeightResponse")]
        ValidationResultDTO SaveWeight(WeightDTO weightDTO, int extensionToLog);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObservationsService/SaveWeight", ReplyAction="http://tempuri.org/IObservationsService/SaveWeightResponse")]
        System.Threading.Tasks.Task<ValidationResultDTO> SaveWeightAsync(WeightDTO weightDTO, int extensionToLog);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObservationsService/SaveBloodSugar", ReplyAction="http://tempuri.org/IObservationsService/SaveBloodSugarResponse")]
        ValidationResultDTO SaveBloodSugar(BloodSugarDTO bloodSugarDTO, int extensionToLog);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObservationsService/SaveBloodSugar", ReplyAction="http://tempuri.org/IObservationsService/SaveBloodSugarResponse")]
        System.Threading.Tasks.Task<ValidationResultDTO> SaveBloodSugarAsync(BloodSugarDTO bloodSugarDTO, int extensionToLog);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObservationsService/SaveBloodPressure", ReplyAction="http://tempuri.org/IObservationsService/SaveBloodPressureResponse")]
        ValidationResultDTO SaveBloodPressure(BloodPressureDTO bloodPressureDTO, int extensionToLog);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObservationsService/SaveBloodPressure", ReplyAction="http://tempuri.org/IObservationsService/SaveBloodPressureResponse")]
        System.Threading.Tasks.Task<ValidationResultDTO> SaveBloodPressureAsync(BloodPressureDTO bloodPressureDTO, int extensionToLog);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObservationsService/SaveOxygenSaturation", ReplyAction="http://tempuri.org/IObservationsService/SaveOxygenSaturationResponse")]
        ValidationResultDTO SaveOxygenSaturation(OxygenSaturationDTO oxygenSaturationDTO, int extensionToLog);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObservationsService/SaveOxygenSaturation", ReplyAction="http://tempuri.org/IObservationsService/SaveOxygenSaturationResponse")]
        System.Threading.Tasks.Task<ValidationResultDTO> SaveOxygenSaturationAsync(OxygenSaturationDTO oxygenSaturationDTO, int extensionToLog);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObservationsService/SaveTemperature", ReplyAction="http://tempuri.org/IObservationsService/SaveTemperatureResponse")]
        ValidationResultDTO SaveTemperature(TemperatureDTO temperatureDTO, int extensionToLog);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObservationsService/SaveTemperature", ReplyAction="http://tempuri.org/IObservationsService/SaveTemperatureResponse")]
        System.Threading.Tasks.Task<ValidationResultDTO> SaveTemperatureAsync(TemperatureDTO temperatureDTO, int extensionToLog);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObservationsService/SavePulseRate", ReplyAction="http://tempuri.org/IObservationsService/SavePulseRateResponse")]
        ValidationResultDTO SavePulseRate(PulseRateDTO pulseRateDTO, int extensionToLog);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObservationsService/SavePulseRate", ReplyAction="http://tempuri.org/IObservationsService/SavePulseRateResponse")]
        System.Threading.Tasks.Task<ValidationResultDTO> SavePulseRateAsync(PulseRateDTO pulseRateDTO, int extensionToLog);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObservationsService/GetSkinObservationsWoundsAndInjuriesObservati" +
            "ons", ReplyAction="http://tempuri.org/IObservationsService/GetSkinObservationsWoundsAndInjuriesObservati" +
            "onsResponse")]
        SkinObservationsWoundsAndInjuriesDTO[] GetSkinObservationsWoundsAndInjuriesObservations(int residentId, System.DateTime datetimeFrom, System.DateTime datetimeTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObservationsService/GetSkinObservationsWoundsAndInjuriesObservati" +
            "ons", ReplyAction="http://tempuri.org/IObservationsService/GetSkinObservationsWoundsAndInjuriesObservati" +
            "onsResponse")]
        System.Threading.Tasks.Task<SkinObservationsWoundsAndInjuriesDTO[]> GetSkinObservationsWoundsAndInjuriesObservationsAsync(int residentId, System.DateTime datetimeFrom, System.DateTime datetimeTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObservationsService/SaveSkinObservationsWoundsAndInjuries", ReplyAction="http://tempuri.org/IObservationsService/SaveSkinObservationsWoundsAndInjuriesResponse")]
        ValidationResultDTO SaveSkinObservationsWoundsAndInjuries(SkinObservationsWoundsAndInjuriesDTO skinObservationsWoundsAndInjuriesDTO, int extensionToLog);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObservationsService/SaveSkinObservationsWoundsAndInjuries", ReplyAction="http://tempuri.org/IObservationsService/SaveSkinObservationsWoundsAndInjuriesResponse")]
        System.Threading.Tasks.Task<ValidationResultDTO> SaveSkinObservationsWoundsAndInjuriesAsync(SkinObservationsWoundsAndInjuriesDTO skinObservationsWoundsAndInjuriesDTO, int extensionToLog);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObservationsService/GetLastSkinObservationsWoundsAndInjuries", ReplyAction="http://tempuri.org/IObservationsService/GetLastSkinObservationsWoundsAndInjuriesRespo" +
            "nse")]
        SkinObservationsWoundsAndInjuriesDTO[] GetLastSkinObservationsWoundsAndInjuries(int residentId, int numberOfRecords);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObservationsService/GetLastSkinObservationsWoundsAndInjuries", ReplyAction="http://tempuri.org/IObservationsService/GetLastSkinObservationsWoundsAndInjuriesRespo" +
            "nse")]
        System.Threading.Tasks.Task<SkinObservationsWoundsAndInjuriesDTO[]> GetLastSkinObservationsWoundsAndInjuriesAsync(int residentId, int numberOfRecords);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObservationsService/DeleteSkinObservationsWoundsAndInjuries", ReplyAction="http://tempuri.org/IObservationsService/DeleteSkinObservationsWoundsAndInjuriesResponse" +
            "")]
        ValidationResultDTO DeleteSkinObservationsWoundsAndInjuries(int skinObservationsWoundsAndInjuriesId, int extensionToLog);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObservationsService/DeleteSkinObservationsWoundsAndInjuries", ReplyAction="http://tempuri.org/IObservationsService/DeleteSkinObservationsWoundsAndInjuriesResponse" +
            "")]
        System.Threading.Tasks.Task<ValidationResultDTO> DeleteSkinObservationsWoundsAndInjuriesAsync(int skinObservationsWoundsAndInjuriesId, int extensionToLog);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObservationsService/GetHeightObservations", ReplyAction="http://tempuri.org/IObservationsService/GetHeightObservationsResponse")]
        HeightDTO[] GetHeightObservations(int residentId, System.DateTime datetimeFrom, System.DateTime datetimeTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObservationsService/GetHeightObservations", ReplyAction="http://tempuri.org/IObservationsService/GetHeightObservationsResponse")]
        System.Threading.Tasks.Task<HeightDTO[]> GetHeightObservationsAsync(int residentId, System.DateTime datetimeFrom, System.DateTime datetimeTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObservationsService/SaveHeight", ReplyAction="http://tempuri.org/IObservationsService/SaveHeightResponse")]
        ValidationResultDTO SaveHeight(HeightDTO heightDTO, int extensionToLog);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObservationsService/SaveHeight", ReplyAction="http://tempuri.org/IObservationsService/SaveHeightResponse")]
        System.Threading.Tasks.Task<ValidationResultDTO> SaveHeightAsync(HeightDTO heightDTO, int extensionToLog);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObservationsService/GetLastHeights", ReplyAction="http://tempuri.org/IObservationsService/GetLastHeightsResponse")]
        HeightDTO[] GetLastHeights(int residentId, int numberOfRecords);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObservationsService/GetLastHeights", ReplyAction="http://tempuri.org/IObservationsService/GetLastHeightsResponse")]
        System.Threading.Tasks.Task<HeightDTO[]> GetLastHeightsAsync(int residentId, int numberOfRecords);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObservationsService/DeleteHeight", ReplyAction="http://tempuri.org/IObservationsService/DeleteHeightResponse")]
        ValidationResultDTO DeleteHeight(int heightId, int extensionToLog);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObservationsService/DeleteHeight", ReplyAction="http://tempuri.org/IObservationsService/DeleteHeightResponse")]
        System.Threading.Tasks.Task<ValidationResultDTO> DeleteHeightAsync(int heightId, int extensionToLog);
    }
}
