namespace ResiPlusWS_ProgressNotesService {
    using System.Runtime.Serialization;
    using System;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DTO", Namespace="http://schemas.datacontract.org/2004/07/LorreDex.ResiPlus.Services.Se" +
        "rvicesDTOs")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ResiPlusWS_ProgressNotesService.UserDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ResiPlusWS_ProgressNotesService.AttributeAccessDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ResiPlusWS_ProgressNotesService.MaintenanceTaskDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ResiPlusWS_ProgressNotesService.StaffMemberDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ResiPlusWS_ProgressNotesService.RelativeDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ResiPlusWS_ProgressNotesService.StaffMemberContractDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ResiPlusWS_ProgressNotesService.CollectiveAgreementDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ResiPlusWS_ProgressNotesService.ContractTypeDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ResiPlusWS_ProgressNotesService.MaintenanceDeviceDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ResiPlusWS_ProgressNotesService.MaintenanceComponentDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ResiPlusWS_ProgressNotesService.SupplierDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ResiPlusWS_ProgressNotesService.AddressDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ResiPlusWS_ProgressNotesService.MaintenanceInstallationDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ResiPlusWS_ProgressNotesService.MaintenancePlaceDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ResiPlusWS_ProgressNotesService.LocationDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ResiPlusWS_ProgressNotesService.ResidentDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ResiPlusWS_ProgressNotesService.CategoryDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ResiPlusWS_ProgressNotesService.CustomStayTypeDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ResiPlusWS_ProgressNotesService.PhotoDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ResiPlusWS_ProgressNotesService.PlaceTypeDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ResiPlusWS_ProgressNotesService.TipologyPlaceDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ResiPlusWS_ProgressNotesService.ProgressNoteDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ResiPlusWS_ProgressNotesService.ServiceDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ResiPlusWS_ProgressNotesService.ProgressNoteMessageDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ResiPlusWS_ProgressNotesService.ProgressNoteTypeDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ResiPlusWS_ProgressNotesService.TrackingDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ResiPlusWS_ProgressNotesService.DoctorDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ResiPlusWS_ProgressNotesService.StaffMemberContactDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ResiPlusWS_ProgressNotesService.CareTasksScheduleDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ResiPlusWS_ProgressNotesService.TaskTypeDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ResiPlusWS_ProgressNotesService.ScheduleDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ResiPlusWS_ProgressNotesService.RecurrenceDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ResiPlusWS_ProgressNotesService.CareTasksTypeOfTaskDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ResiPlusWS_ProgressNotesService.MaintenanceTypeOfTaskDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ResiPlusWS_ProgressNotesService.MaintenanceScheduleDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ResiPlusWS_ProgressNotesService.RegistryTypeDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ResiPlusWS_ProgressNotesService.RegistryTypeFieldDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ResiPlusWS_ProgressNotesService.CareTasksRegistryTypeDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ResiPlusWS_ProgressNotesService.MaintenanceRegistryDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ResiPlusWS_ProgressNotesService.GetProgressNotesFilterDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ResiPlusWS_ProgressNotesService.TagDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ResiPlusWS_ProgressNotesService.ConditionOfSurroundingSkinDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ResiPlusWS_ProgressNotesService.ExudateLevelsDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ResiPlusWS_ProgressNotesService.MicrobiologiesDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ResiPlusWS_ProgressNotesService.SkinOriginsDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ResiPlusWS_ProgressNotesService.SkinTypesDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ResiPlusWS_ProgressNotesService.StageWoundsAndInjuriesTypesDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ResiPlusWS_ProgressNotesService.TissueTypeDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ResiPlusWS_ProgressNotesService.LocationWoundsAndInjuriesTypesDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ResiPlusWS_ProgressNotesService.BowelMovementsAspectDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ResiPlusWS_ProgressNotesService.FallsPlaceDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ResiPlusWS_ProgressNotesService.RiskFactorsDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ResiPlusWS_ProgressNotesService.PosturalChangesTypeDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ResiPlusWS_ProgressNotesService.FluidTypesDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ResiPlusWS_ProgressNotesService.MobilityTypesDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ResiPlusWS_ProgressNotesService.VaccinationTypesDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ResiPlusWS_ProgressNotesService.ObservationBaseDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ResiPlusWS_ProgressNotesService.NasogastricTubeDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ResiPlusWS_ProgressNotesService.OxygenAdministrationDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ResiPlusWS_ProgressNotesService.InjectionDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ResiPlusWS_ProgressNotesService.AcetoneDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ResiPlusWS_ProgressNotesService.BloodPressureDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ResiPlusWS_ProgressNotesService.BloodSugarDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ResiPlusWS_ProgressNotesService.FluidIntakeDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ResiPlusWS_ProgressNotesService.FluidOutputDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ResiPlusWS_ProgressNotesService.FoodIntakeDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ResiPlusWS_ProgressNotesService.GastronomyTubesDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ResiPlusWS_ProgressNotesService.HeightDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ResiPlusWS_ProgressNotesService.StomaCollectionDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ResiPlusWS_ProgressNotesService.MobilityDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ResiPlusWS_ProgressNotesService.OxygenSaturationDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ResiPlusWS_ProgressNotesService.PosturalChangesDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ResiPlusWS_ProgressNotesService.PulseRateDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ResiPlusWS_ProgressNotesService.VaccinationsDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ResiPlusWS_ProgressNotesService.TemperatureDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ResiPlusWS_ProgressNotesService.UrinaryCathetersDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ResiPlusWS_ProgressNotesService.WeightDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ResiPlusWS_ProgressNotesService.WarfarinDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ResiPlusWS_ProgressNotesService.WoundsInjuresDTO))]
    public partial class DTO : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ResiPlusWS_ProgressNotesService.ValidationErrorDTO[] ValidationErrorsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ResiPlusWS_ProgressNotesService.ValidationErrorDTO[] validationErrors1Field;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ResiPlusWS_ProgressNotesService.ValidationErrorDTO[] ValidationErrors {
            get {
                return this.ValidationErrorsField;
            }
            set {
                if ((object.ReferenceEquals(this.ValidationErrorsField, value) != true)) {
                    this.ValidationErrorsField = value;
                    this.RaisePropertyChanged("ValidationErrors");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="validationErrors")]
        public ResiPlusWS_ProgressNotesService.ValidationErrorDTO[] validationErrors1 {
            get {
                return this.validationErrors1Field;
            }
            set {
                if ((object.ReferenceEquals(this.validationErrors1Field, value) != true)) {
                    this.validationErrors1Field = value;
                    this.RaisePropertyChanged("validationErrors1");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
