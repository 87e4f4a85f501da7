namespace ResiPlusWS_ObservationsService {
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ObservationsServiceClient : System.ServiceModel.ClientBase<ResiPlusWS_ObservationsService.IObservationsService>, ResiPlusWS_ObservationsService.IObservationsService {
        
        public ObservationsServiceClient() {
        }
        
        public ObservationsServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ObservationsServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ObservationsServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ObservationsServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public FoodIntakeDTO[] GetFoodIntakeObservations(int residentId, System.DateTime datetimeFrom, System.DateTime datetimeTo) {
            return base.Channel.GetFoodIntakeObservations(residentId, datetimeFrom, datetimeTo);
        }
        public System.Threading.Tasks.Task<FoodIntakeDTO[]> GetFoodIntakeObservationsAsync(int residentId, System.DateTime datetimeFrom, System.DateTime datetimeTo) {
            return base.Channel.GetFoodIntakeObservationsAsync(residentId, datetimeFrom, datetimeTo);
        }
        
        public ValidationResultDTO CreateFoodIntakeObservation(FoodIntakeDTO newFoodIntakeDTO, int extensionToLog) {
            return base.Channel.CreateFoodIntakeObservation(newFoodIntakeDTO, extensionToLog);
        }
        public System.Threading.Tasks.Task<ValidationResultDTO> CreateFoodIntakeObservationAsync(FoodIntakeDTO newFoodIntakeDTO, int extensionToLog) {
            return base.Channel.CreateFoodIntakeObservationAsync(newFoodIntakeDTO, extensionToLog);
        }
        public WeightDTO[] GetLastWeights(int residentId, int numberOfRecords) {
            return base.Channel.GetLastWeights(residentId, numberOfRecords);
        }
        public System.Threading.Tasks.Task<WeightDTO[]> GetLastWeightsAsync(int residentId, int numberOfRecords) {
            return base.Channel.GetLastWeightsAsync(residentId, numberOfRecords);
        }
        public BloodSugarDTO[] GetLastBloodSugars(int residentId, int numberOfRecords) {
            return base.Channel.GetLastBloodSugars(residentId, numberOfRecords);
        }
        public System.Threading.Tasks.Task<BloodSugarDTO[]> GetLastBloodSugarsAsync(int residentId, int numberOfRecords) {
            return base.Channel.GetLastBloodSugarsAsync(residentId, numberOfRecords);
        }
        public BloodPressureDTO[] GetLastBloodPressures(int residentId, int numberOfRecords) {
            return base.Channel.GetLastBloodPressures(residentId, numberOfRecords);
        }
        public System.Threading.Tasks.Task<BloodPressureDTO[]> GetLastBloodPressuresAsync(int residentId, int numberOfRecords) {
            return base.Channel.GetLastBloodPressuresAsync(residentId, numberOfRecords);
        }
        public PulseRateDTO[] GetLastPulseRates(int residentId, int numberOfRecords) {
            return base.Channel.GetLastPulseRates(residentId, numberOfRecords);
        }
        public System.Threading.Tasks.Task<PulseRateDTO[]> GetLastPulseRatesAsync(int residentId, int numberOfRecords) {
            return base.Channel.GetLastPulseRatesAsync(residentId, numberOfRecords);
        }
        public OxygenSaturationDTO[] GetLastOxygenSaturations(int residentId, int numberOfRecords) {
            return base.Channel.GetLastOxygenSaturations(residentId, numberOfRecords);
        }
        public System.Threading.Tasks.Task<OxygenSaturationDTO[]> GetLastOxygenSaturationsAsync(int residentId, int numberOfRecords) {
            return base.Channel.GetLastOxygenSaturationsAsync(residentId, numberOfRecords);
        }
        public TemperatureDTO[] GetLastTemperatures(int residentId, int numberOfRecords) {
            return base.Channel.GetLastTemperatures(residentId, numberOfRecords);
        }
        public System.Threading.Tasks.Task<TemperatureDTO[]> GetLastTemperaturesAsync(int residentId, int numberOfRecords) {
            return base.Channel.GetLastTemperaturesAsync(residentId, numberOfRecords);
        }
        public BloodPressureDTO[] GetBloodPressureObservations(int residentId, System.DateTime datetimeFrom, System.DateTime datetimeTo) {
            return base.Channel.GetBloodPressureObservations(residentId, datetimeFrom, datetimeTo);
        }
        public System.Threading.Tasks.Task<BloodPressureDTO[]> GetBloodPressureObservationsAsync(int residentId, System.DateTime datetimeFrom, System.DateTime datetimeTo) {
            return base.Channel.GetBloodPressureObservationsAsync(residentId, datetimeFrom, datetimeTo);
        }
        public WeightDTO[] GetWeightObservations(int residentId, System.DateTime datetimeFrom, System.DateTime datetimeTo) {
            return base.Channel.GetWeightObservations(residentId, datetimeFrom, datetimeTo);
        }
        public System.Threading.Tasks.Task<WeightDTO[]> GetWeightObservationsAsync(int residentId, System.DateTime datetimeFrom, System.DateTime datetimeTo) {
            return base.Channel.GetWeightObservationsAsync(residentId, datetimeFrom, datetimeTo);
        }
        public PulseRateDTO[] GetPulseRateObservations(int residentId, System.DateTime datetimeFrom, System.DateTime datetimeTo) {
            return base.Channel.GetPulseRateObservations(residentId, datetimeFrom, datetimeTo);
        }
        public System.Threading.Tasks.Task<PulseRateDTO[]> GetPulseRateObservationsAsync(int residentId, System.DateTime datetimeFrom, System.DateTime datetimeTo) {
            return base.Channel.GetPulseRateObservationsAsync(residentId, datetimeFrom, datetimeTo);
        }
        public System.Nullable<System.DateTime> GetDateOfPreviousWeightObservation(int residentId, System.DateTime datetime) {
            return base.Channel.GetDateOfPreviousWeightObservation(residentId, datetime);
        }
        public System.Threading.Tasks.Task<System.Nullable<System.DateTime>> GetDateOfPreviousWeightObservationAsync(int residentId, System.DateTime datetime) {
            return base.Channel.GetDateOfPreviousWeightObservationAsync(residentId, datetime);
        }
        public CustomObservationTypeDTO GetCustomObservationTypeByUnifiedCode(string unifiedCode) {
            return base.Channel.GetCustomObservationTypeByUnifiedCode(unifiedCode);
        }
        public System.Threading.Tasks.Task<CustomObservationTypeDTO> GetCustomObservationTypeByUnifiedCodeAsync(string unifiedCode) {
            return base.Channel.GetCustomObservationTypeByUnifiedCodeAsync(unifiedCode);
        }
        public CustomObservationTypeDTO[] GetCustomObservationTypes() {
            return base.Channel.GetCustomObservationTypes();
        }
        public System.Threading.Tasks.Task<CustomObservationTypeDTO[]> GetCustomObservationTypesAsync() {
            return base.Channel.GetCustomObservationTypesAsync();
        }
        public CustomObservationRecordColumnDTO[] GetCustomObservationRecordColumnsByCustomObservationType(int customObservationTypeId) {
            return base.Channel.GetCustomObservationRecordColumnsByCustomObservationType(customObservationTypeId);
        }
        public System.Threading.Tasks.Task<CustomObservationRecordColumnDTO[]> GetCustomObservationRecordColumnsByCustomObservationTypeAsync(int customObservationTypeId) {
            return base.Channel.GetCustomObservationRecordColumnsByCustomObservationTypeAsync(customObservationTypeId);
        }
        public CustomObservationRecordDTO[] GetRecordsCustomObservation(int observationTypeId, int residentId, System.DateTime datetimeFrom, System.DateTime datetimeTo) {
            return base.Channel.GetRecordsCustomObservation(observationTypeId, residentId, datetimeFrom, datetimeTo);
        }
        public System.Threading.Tasks.Task<CustomObservationRecordDTO[]> GetRecordsCustomObservationAsync(int observationTypeId, int residentId, System.DateTime datetimeFrom, System.DateTime datetimeTo) {
            return base.Channel.GetRecordsCustomObservationAsync(observationTypeId, residentId, datetimeFrom, datetimeTo);
        }
        public CustomObservationRecordDTO[] GetRecordsCustomObservationsByTypeAndResident(int observationTypeId, int residentId, int extensionToLog, bool createLogAccessRegistry) {
            return base.Channel.GetRecordsCustomObservationsByTypeAndResident(observationTypeId, residentId, extensionToLog, createLogAccessRegistry);
        }
        public System.Threading.Tasks.Task<CustomObservationRecordDTO[]> GetRecordsCustomObservationsByTypeAndResidentAsync(int observationTypeId, int residentId, int extensionToLog, bool createLogAccessRegistry) {
            return base.Channel.GetRecordsCustomObservationsByTypeAndResidentAsync(observationTypeId, residentId, extensionToLog, createLogAccessRegistry);
        }
        public ValidationResultDTO SaveCustomObservationRecord(CustomObservationRecordDTO customObservationRecordDTO, int extensionToLog) {
            return base.Channel.SaveCustomObservationRecord(customObservationRecordDTO, extensionToLog);
        }
        public System.Threading.Tasks.Task<ValidationResultDTO> SaveCustomObservationRecordAsync(CustomObservationRecordDTO customObservationRecordDTO, int extensionToLog) {
            return base.Channel.SaveCustomObservationRecordAsync(customObservationRecordDTO, extensionToLog);
        }
        public ValidationResultDTO SaveFluidOutput(FluidOutputDTO fluidOutputDTO, int extensionToLog) {
            return base.Channel.SaveFluidOutput(fluidOutputDTO, extensionToLog);
        }
        public System.Threading.Tasks.Task<ValidationResultDTO> SaveFluidOutputAsync(FluidOutputDTO fluidOutputDTO, int extensionToLog) {
            return base.Channel.SaveFluidOutputAsync(fluidOutputDTO, extensionToLog);
        }
        public ValidationResultDTO DeleteFluidOutput(int fluidOutputId, int extensionToLog) {
            return base.Channel.DeleteFluidOutput(fluidOutputId, extensionToLog);
        }
        public System.Threading.Tasks.Task<ValidationResultDTO> DeleteFluidOutputAsync(int fluidOutputId, int extensionToLog) {
            return base.Channel.DeleteFluidOutputAsync(fluidOutputId, extensionToLog);
        }
        public ValidationResultDTO DeletePulseRate(int pulseRateId, int extensionToLog) {
            return base.Channel.DeletePulseRate(pulseRateId, extensionToLog);
        }
        public System.Threading.Tasks.Task<ValidationResultDTO> DeletePulseRateAsync(int pulseRateId, int extensionToLog) {
            return base.Channel.DeletePulseRateAsync(pulseRateId, extensionToLog);
        }
        public FluidOutputDTO[] GetFluidOutputObservations(int residentId, System.DateTime datetimeFrom, System.DateTime datetimeTo) {
            return base.Channel.GetFluidOutputObservations(residentId, datetimeFrom, datetimeTo);
        }
        public System.Threading.Tasks.Task<FluidOutputDTO[]> GetFluidOutputObservationsAsync(int residentId, System.DateTime datetimeFrom, System.DateTime datetimeTo) {
            return base.Channel.GetFluidOutputObservationsAsync(residentId, datetimeFrom, datetimeTo);
        }
        public ValidationResultDTO SaveBowelMovements(BowelMovementsDTO bowelMovementsDTO, int extensionToLog) {
            return base.Channel.SaveBowelMovements(bowelMovementsDTO, extensionToLog);
        }
        public System.Threading.Tasks.Task<ValidationResultDTO> SaveBowelMovementsAsync(BowelMovementsDTO bowelMovementsDTO, int extensionToLog) {
            return base.Channel.SaveBowelMovementsAsync(bowelMovementsDTO, extensionToLog);
        }
        public ValidationResultDTO DeleteBowelMovements(int bowelMovementsId, int extensionToLog) {
            return base.Channel.DeleteBowelMovements(bowelMovementsId, extensionToLog);
        }
        public System.Threading.Tasks.Task<ValidationResultDTO> DeleteBowelMovementsAsync(int bowelMovementsId, int extensionToLog) {
            return base.Channel.DeleteBowelMovementsAsync(bowelMovementsId, extensionToLog);
        }
        public BowelMovementsDTO[] GetBowelMovementsObservations(int residentId, System.DateTime datetimeFrom, System.DateTime datetimeTo) {
            return base.Channel.GetBowelMovementsObservations(residentId, datetimeFrom, datetimeTo);
        }
        public System.Threading.Tasks.Task<BowelMovementsDTO[]> GetBowelMovementsObservationsAsync(int residentId, System.DateTime datetimeFrom, System.DateTime datetimeTo) {
            return base.Channel.GetBowelMovementsObservationsAsync(residentId, datetimeFrom, datetimeTo);
        }
        public BowelMovementsDTO[] GetBowelMovementsObservationsByResidentPaged(int residentId, int page, int pageSize, int skip, int take) {
            return base.Channel.GetBowelMovementsObservationsByResidentPaged(residentId, page, pageSize, skip, take);
        }
        public System.Threading.Tasks.Task<BowelMovementsDTO[]> GetBowelMovementsObservationsByResidentPagedAsync(int residentId, int page, int pageSize, int skip, int take) {
            return base.Channel.GetBowelMovementsObservationsByResidentPagedAsync(residentId, page, pageSize, skip, take);
        }
        public int CountBowelMovementsObservationsByResidentPaged(int residentId) {
            return base.Channel.CountBowelMovementsObservationsByResidentPaged(residentId);
        }
        public System.Threading.Tasks.Task<int> CountBowelMovementsObservationsByResidentPagedAsync(int residentId) {
            return base.Channel.CountBowelMovementsObservationsByResidentPagedAsync(residentId);
        }
        public BowelMovementsAspectDTO[] GetBowelMovementsAspect() {
            return base.Channel.GetBowelMovementsAspect();
        }
        public System.Threading.Tasks.Task<BowelMovementsAspectDTO[]> GetBowelMovementsAspectAsync() {
            return base.Channel.GetBowelMovementsAspectAsync();
        }
        public ValidationResultDTO SaveOxygenAdministration(OxygenAdministrationDTO oxygenAdministrationDTO, int extensionToLog) {
            return base.Channel.SaveOxygenAdministration(oxygenAdministrationDTO, extensionToLog);
        }
        public System.Threading.Tasks.Task<ValidationResultDTO> SaveOxygenAdministrationAsync(OxygenAdministrationDTO oxygenAdministrationDTO, int extensionToLog) {
            return base.Channel.SaveOxygenAdministrationAsync(oxygenAdministrationDTO, extensionToLog);
        }
        public OxygenAdministrationDTO[] GetOxygenAdministrationObservations(int residentId, System.DateTime datetimeFrom, System.DateTime datetimeTo) {
            return base.Channel.GetOxygenAdministrationObservations(residentId, datetimeFrom, datetimeTo);
        }
        public System.Threading.Tasks.Task<OxygenAdministrationDTO[]> GetOxygenAdministrationObservationsAsync(int residentId, System.DateTime datetimeFrom, System.DateTime datetimeTo) {
            return base.Channel.GetOxygenAdministrationObservationsAsync(residentId, datetimeFrom, datetimeTo);
        }
        public ValidationResultDTO DeleteOxygenAdministration(int oxygenAdministrationId, int extensionToLog) {
            return base.Channel.DeleteOxygenAdministration(oxygenAdministrationId, extensionToLog);
        }
        public System.Threading.Tasks.Task<ValidationResultDTO> DeleteOxygenAdministrationAsync(int oxygenAdministrationId, int extensionToLog) {
            return base.Channel.DeleteOxygenAdministrationAsync(oxygenAdministrationId, extensionToLog);
        }
        public ValidationResultDTO SavePosturalChanges(PosturalChangesDTO posturalChangesDTO, int extensionToLog) {
            return base.Channel.SavePosturalChanges(posturalChangesDTO, extensionToLog);
        }
        public System.Threading.Tasks.Task<ValidationResultDTO> SavePosturalChangesAsync(PosturalChangesDTO posturalChangesDTO, int extensionToLog) {
            return base.Channel.SavePosturalChangesAsync(posturalChangesDTO, extensionToLog);
        }
        public ValidationResultDTO SavePosturalChangesType(PosturalChangesTypeDTO posturalChangesTypeDTO, int extensionToLog) {
            return base.Channel.SavePosturalChangesType(posturalChangesTypeDTO, extensionToLog);
        }
        public System.Threading.Tasks.Task<ValidationResultDTO> SavePosturalChangesTypeAsync(PosturalChangesTypeDTO posturalChangesTypeDTO, int extensionToLog) {
            return base.Channel.SavePosturalChangesTypeAsync(posturalChangesTypeDTO, extensionToLog);
        }
        public ValidationResultDTO DeletePosturalChangesType(int posturalChangesTypeId) {
            return base.Channel.DeletePosturalChangesType(posturalChangesTypeId);
        }
        public System.Threading.Tasks.Task<ValidationResultDTO> DeletePosturalChangesTypeAsync(int posturalChangesTypeId) {
            return base.Channel.DeletePosturalChangesTypeAsync(posturalChangesTypeId);
        }
        public PosturalChangesDTO[] GetPosturalChangesObservations(int residentId, System.DateTime datetimeFrom, System.DateTime datetimeTo) {
            return base.Channel.GetPosturalChangesObservations(residentId, datetimeFrom, datetimeTo);
        }
        public System.Threading.Tasks.Task<PosturalChangesDTO[]> GetPosturalChangesObservationsAsync(int residentId, System.DateTime datetimeFrom, System.DateTime datetimeTo) {
            return base.Channel.GetPosturalChangesObservationsAsync(residentId, datetimeFrom, datetimeTo);
        }
        public ValidationResultDTO DeletePosturalChanges(int posturalChangesId, int extensionToLog) {
            return base.Channel.DeletePosturalChanges(posturalChangesId, extensionToLog);
        }
        public System.Threading.Tasks.Task<ValidationResultDTO> DeletePosturalChangesAsync(int posturalChangesId, int extensionToLog) {
            return base.Channel.DeletePosturalChangesAsync(posturalChangesId, extensionToLog);
        }
        public ValidationResultDTO SaveFoodIntake(FoodIntakeDTO foodIntakeDTO, int extensionToLog) {
            return base.Channel.SaveFoodIntake(foodIntakeDTO, extensionToLog);
        }
        public System.Threading.Tasks.Task<ValidationResultDTO> SaveFoodIntakeAsync(FoodIntakeDTO foodIntakeDTO, int extensionToLog) {
            return base.Channel.SaveFoodIntakeAsync(foodIntakeDTO, extensionToLog);
        }
        public ValidationResultDTO DeleteFoodIntake(int foodIntakeId, int extensionToLog) {
            return base.Channel.DeleteFoodIntake(foodIntakeId, extensionToLog);
        }
        public System.Threading.Tasks.Task<ValidationResultDTO> DeleteFoodIntakeAsync(int foodIntakeId, int extensionToLog) {
            return base.Channel.DeleteFoodIntakeAsync(foodIntakeId, extensionToLog);
        }
        public ValidationResultDTO SaveMobilityType(MobilityTypesDTO mobilityTypeDTO, int extensionToLog) {
            return base.Channel.SaveMobilityType(mobilityTypeDTO, extensionToLog);
        }
        public System.Threading.Tasks.Task<ValidationResultDTO> SaveMobilityTypeAsync(MobilityTypesDTO mobilityTypeDTO, int extensionToLog) {
            return base.Channel.SaveMobilityTypeAsync(mobilityTypeDTO, extensionToLog);
        }
        public ValidationResultDTO DeleteMobilityType(int mobilityTypeId) {
            return base.Channel.DeleteMobilityType(mobilityTypeId);
        }
        public System.Threading.Tasks.Task<ValidationResultDTO> DeleteMobilityTypeAsync(int mobilityTypeId) {
            return base.Channel.DeleteMobilityTypeAsync(mobilityTypeId);
        }
        public ValidationResultDTO SaveMobility(MobilityDTO mobilityDTO, int extensionToLog) {
            return base.Channel.SaveMobility(mobilityDTO, extensionToLog);
        }
        public System.Threading.Tasks.Task<ValidationResultDTO> SaveMobilityAsync(MobilityDTO mobilityDTO, int extensionToLog) {
            return base.Channel.SaveMobilityAsync(mobilityDTO, extensionToLog);
        }
        public MobilityDTO[] GetMobilityObservations(int residentId, System.DateTime datetimeFrom, System.DateTime datetimeTo) {
            return base.Channel.GetMobilityObservations(residentId, datetimeFrom, datetimeTo);
        }
        public System.Threading.Tasks.Task<MobilityDTO[]> GetMobilityObservationsAsync(int residentId, System.DateTime datetimeFrom, System.DateTime datetimeTo) {
            return base.Channel.GetMobilityObservationsAsync(residentId, datetimeFrom, datetimeTo);
        }
        public ValidationResultDTO DeleteMobility(int mobilityId, int extensionToLog) {
            return base.Channel.DeleteMobility(mobilityId, extensionToLog);
        }
        public System.Threading.Tasks.Task<ValidationResultDTO> DeleteMobilityAsync(int mobilityId, int extensionToLog) {
            return base.Channel.DeleteMobilityAsync(mobilityId, extensionToLog);
        }
        public ValidationResultDTO DeleteCustomObservationRecord(int customObservationRecordId, int extensionToLog) {
            return base.Channel.DeleteCustomObservationRecord(customObservationRecordId, extensionToLog);
        }
        public System.Threading.Tasks.Task<ValidationResultDTO> DeleteCustomObservationRecordAsync(int customObservationRecordId, int extensionToLog) {
            return base.Channel.DeleteCustomObservationRecordAsync(customObservationRecordId, extensionToLog);
        }
        public bool CustomObservationHaveProgressNotes(int controlId, string databaseToConnect) {
            return base.Channel.CustomObservationHaveProgressNotes(controlId, databaseToConnect);
        }
        public System.Threading.Tasks.Task<bool> CustomObservationHaveProgressNotesAsync(int controlId, string databaseToConnect) {
            return base.Channel.CustomObservationHaveProgressNotesAsync(controlId, databaseToConnect);
        }
        public bool PredefinedObservationHaveProgressNotes(int controlId, CareTasksRegistryTypeObservationType careTasksRegistryTypeObservationType, string databaseToConnect) {
            return base.Channel.PredefinedObservationHaveProgressNotes(controlId, careTasksRegistryTypeObservationType, databaseToConnect);
        }
        public System.Threading.Tasks.Task<bool> PredefinedObservationHaveProgressNotesAsync(int controlId, CareTasksRegistryTypeObservationType careTasksRegistryTypeObservationType, string databaseToConnect) {
            return base.Channel.PredefinedObservationHaveProgressNotesAsync(controlId, careTasksRegistryTypeObservationType, databaseToConnect);
        }
        public CustomObservationTypeColumnValueDTO[] GetCustomObservationTypeColumnValueByCustomObservationRecordColumn(int customObservationTypeColumnValueId) {
            return base.Channel.GetCustomObservationTypeColumnValueByCustomObservationRecordColumn(customObservationTypeColumnValueId);
        }
        public System.Threading.Tasks.Task<CustomObservationTypeColumnValueDTO[]> GetCustomObservationTypeColumnValueByCustomObservationRecordColumnAsync(int customObservationTypeColumnValueId) {
            return base.Channel.GetCustomObservationTypeColumnValueByCustomObservationRecordColumnAsync(customObservationTypeColumnValueId);
        }
        public ValidationResultDTO SaveWeight(WeightDTO weightDTO, int extensionToLog) {
            return base.Channel.SaveWeight(weightDTO, extensionToLog);
        }
        public System.Threading.Tasks.Task<ValidationResultDTO> SaveWeightAsync(WeightDTO weightDTO, int extensionToLog) {
            return base.Channel.SaveWeightAsync(weightDTO, extensionToLog);
        }
        public ValidationResultDTO SaveBloodSugar(BloodSugarDTO bloodSugarDTO, int extensionToLog) {
            return base.Channel.SaveBloodSugar(bloodSugarDTO, extensionToLog);
        }
        public System.Threading.Tasks.Task<ValidationResultDTO> SaveBloodSugarAsync(BloodSugarDTO bloodSugarDTO, int extensionToLog) {
            return base.Channel.SaveBloodSugarAsync(bloodSugarDTO, extensionToLog);
        }
        public ValidationResultDTO SaveBloodPressure(BloodPressureDTO bloodPressureDTO, int extensionToLog) {
            return base.Channel.SaveBloodPressure(bloodPressureDTO, extensionToLog);
        }
        public System.Threading.Tasks.Task<ValidationResultDTO> SaveBloodPressureAsync(BloodPressureDTO bloodPressureDTO, int extensionToLog) {
            return base.Channel.SaveBloodPressureAsync(bloodPressureDTO, extensionToLog);
        }
        public ValidationResultDTO SaveOxygenSaturation(OxygenSaturationDTO oxygenSaturationDTO, int extensionToLog) {
            return base.Channel.SaveOxygenSaturation(oxygenSaturationDTO, extensionToLog);
        }
        public System.Threading.Tasks.Task<ValidationResultDTO> SaveOxygenSaturationAsync(OxygenSaturationDTO oxygenSaturationDTO, int extensionToLog) {
            return base.Channel.SaveOxygenSaturationAsync(oxygenSaturationDTO, extensionToLog);
        }
        public ValidationResultDTO SaveTemperature(TemperatureDTO temperatureDTO, int extensionToLog) {
            return base.Channel.SaveTemperature(temperatureDTO, extensionToLog);
        }
        public System.Threading.Tasks.Task<ValidationResultDTO> SaveTemperatureAsync(TemperatureDTO temperatureDTO, int extensionToLog) {
            return base.Channel.SaveTemperatureAsync(temperatureDTO, extensionToLog);
        }
        public ValidationResultDTO SavePulseRate(PulseRateDTO pulseRateDTO, int extensionToLog) {
            return base.Channel.SavePulseRate(pulseRateDTO, extensionToLog);
        }
        public System.Threading.Tasks.Task<ValidationResultDTO> SavePulseRateAsync(PulseRateDTO pulseRateDTO, int extensionToLog) {
            return base.Channel.SavePulseRateAsync(pulseRateDTO, extensionToLog);
        }
        public SkinObservationsWoundsAndInjuriesDTO[] GetSkinObservationsWoundsAndInjuriesObservations(int residentId, System.DateTime datetimeFrom, System.DateTime datetimeTo) {
            return base.Channel.GetSkinObservationsWoundsAndInjuriesObservations(residentId, datetimeFrom, datetimeTo);
        }
        public System.Threading.Tasks.Task<SkinObservationsWoundsAndInjuriesDTO[]> GetSkinObservationsWoundsAndInjuriesObservationsAsync(int residentId, System.DateTime datetimeFrom, System.DateTime datetimeTo) {
            return base.Channel.GetSkinObservationsWoundsAndInjuriesObservationsAsync(residentId, datetimeFrom, datetimeTo);
        }
        public ValidationResultDTO SaveSkinObservationsWoundsAndInjuries(SkinObservationsWoundsAndInjuriesDTO skinObservationsWoundsAndInjuriesDTO, int extensionToLog) {
            return base.Channel.SaveSkinObservationsWoundsAndInjuries(skinObservationsWoundsAndInjuriesDTO, extensionToLog);
        }
        public System.Threading.Tasks.Task<ValidationResultDTO> SaveSkinObservationsWoundsAndInjuriesAsync(SkinObservationsWoundsAndInjuriesDTO skinObservationsWoundsAndInjuriesDTO, int extensionToLog) {
            return base.Channel.SaveSkinObservationsWoundsAndInjuriesAsync(skinObservationsWoundsAndInjuriesDTO, extensionToLog);
        }
        public SkinObservationsWoundsAndInjuriesDTO[] GetLastSkinObservationsWoundsAndInjuries(int residentId, int numberOfRecords) {
            return base.Channel.GetLastSkinObservationsWoundsAndInjuries(residentId, numberOfRecords);
        }
        public System.Threading.Tasks.Task<SkinObservationsWoundsAndInjuriesDTO[]> GetLastSkinObservationsWoundsAndInjuriesAsync(int residentId, int numberOfRecords) {
            return base.Channel.GetLastSkinObservationsWoundsAndInjuriesAsync(residentId, numberOfRecords);
        }
        public ValidationResultDTO DeleteSkinObservationsWoundsAndInjuries(int skinObservationsWoundsAndInjuriesId, int extensionToLog) {
            return base.Channel.DeleteSkinObservationsWoundsAndInjuries(skinObservationsWoundsAndInjuriesId, extensionToLog);
        }
        public System.Threading.Tasks.Task<ValidationResultDTO> DeleteSkinObservationsWoundsAndInjuriesAsync(int skinObservationsWoundsAndInjuriesId, int extensionToLog) {
            return base.Channel.DeleteSkinObservationsWoundsAndInjuriesAsync(skinObservationsWoundsAndInjuriesId, extensionToLog);
        }
        public HeightDTO[] GetHeightObservations(int residentId, System.DateTime datetimeFrom, System.DateTime datetimeTo) {
            return base.Channel.GetHeightObservations(residentId, datetimeFrom, datetimeTo);
        }
        public System.Threading.Tasks.Task<HeightDTO[]> GetHeightObservationsAsync(int residentId, System.DateTime datetimeFrom, System.DateTime datetimeTo) {
            return base.Channel.GetHeightObservationsAsync(residentId, datetimeFrom, datetimeTo);
        }
        public ValidationResultDTO SaveHeight(HeightDTO heightDTO, int extensionToLog) {
            return base.Channel.SaveHeight(heightDTO, extensionToLog);
        }
        public System.Threading.Tasks.Task<ValidationResultDTO> SaveHeightAsync(HeightDTO heightDTO, int extensionToLog) {
            return base.Channel.SaveHeightAsync(heightDTO, extensionToLog);
        }
        public HeightDTO[] GetLastHeights(int residentId, int numberOfRecords) {
            return base.Channel.GetLastHeights(residentId, numberOfRecords);
        }
        public System.Threading.Tasks.Task<HeightDTO[]> GetLastHeightsAsync(int residentId, int numberOfRecords) {
            return base.Channel.GetLastHeightsAsync(residentId, numberOfRecords);
        }
        public ValidationResultDTO DeleteHeight(int heightId, int extensionToLog) {
            return base.Channel.DeleteHeight(heightId, extensionToLog);
        }
        public System.Threading.Tasks.Task<ValidationResultDTO> DeleteHeightAsync(int heightId, int extensionToLog) {
            return base.Channel.DeleteHeightAsync(heightId, extensionToLog);
        }
    }
}
