namespace ResiPlusWS_ObservationsService {
    using System.Runtime.Serialization;
    using System;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="FoodIntakeDTO", Namespace="http://schemas.datacontract.org/2004/07/LorreDex.ResiPlus.Services.Servi" +
        "cesDTOs.Observations")]
    public class FoodIntakeDTO : ResiPlusWS_ObservationsService.ObservationBaseDTO {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool AMSnackField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool BreakfastField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool DinnerField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool LunchField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool PMSnackField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> PercentageAMSnackField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> PercentageBreakfastField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> PercentageDinnerField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> PercentageLunchField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> PercentagePMSnackField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> PercentageTotalIntakeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ResiPlusWS_ObservationsService.ResidentDTO ResidentField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool AMSnack {
            get {
                return this.AMSnackField;
            }
            set {
                if ((this.AMSnackField.Equals(value) != true)) {
                    this.AMSnackField = value;
                    this.RaisePropertyChanged("AMSnack");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Breakfast {
            get {
                return this.BreakfastField;
            }
            set {
                if ((this.BreakfastField.Equals(value) != true)) {
                    this.BreakfastField = value;
                    this.RaisePropertyChanged("Breakfast");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Dinner {
            get {
                return this.DinnerField;
            }
            set {
                if ((this.DinnerField.Equals(value) != true)) {
                    this.DinnerField = value;
                    this.RaisePropertyChanged("Dinner");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Lunch {
            get {
                return this.LunchField;
            }
            set {
                if ((this.LunchField.Equals(value) != true)) {
                    this.LunchField = value;
                    this.RaisePropertyChanged("Lunch");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool PMSnack {
            get {
                return this.PMSnackField;
            }
            set {
                if ((this.PMSnackField.Equals(value) != true)) {
                    this.PMSnackField = value;
                    this.RaisePropertyChanged("PMSnack");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> PercentageAMSnack {
            get {
                return this.PercentageAMSnackField;
            }
            set {
                if ((this.PercentageAMSnackField.Equals(value) != true)) {
                    this.PercentageAMSnackField = value;
                    this.RaisePropertyChanged("PercentageAMSnack");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> PercentageBreakfast {
            get {
                return this.PercentageBreakfastField;
            }
            set {
                if ((this.PercentageBreakfastField.Equals(value) != true)) {
                    this.PercentageBreakfastField = value;
                    this.RaisePropertyChanged("PercentageBreakfast");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> PercentageDinner {
            get {
                return this.PercentageDinnerField;
            }
            set {
                if ((this.PercentageDinnerField.Equals(value) != true)) {
                    this.PercentageDinnerField = value;
                    this.RaisePropertyChanged("PercentageDinner");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> PercentageLunch {
            get {
                return this.PercentageLunchField;
            }
            set {
                if ((this.PercentageLunchField.Equals(value) != true)) {
                    this.PercentageLunchField = value;
                    this.RaisePropertyChanged("PercentageLunch");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> PercentagePMSnack {
            get {
                return this.PercentagePMSnackField;
            }
            set {
                if ((this.PercentagePMSnackField.Equals(value) != true)) {
                    this.PercentagePMSnackField = value;
                    this.RaisePropertyChanged("PercentagePMSnack");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> PercentageTotalIntake {
            get {
                return this.PercentageTotalIntakeField;
            }
            set {
                if ((this.PercentageTotalIntakeField.Equals(value) != true)) {
                    this.PercentageTotalIntakeField = value;
                    this.RaisePropertyChanged("PercentageTotalIntake");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ResiPlusWS_ObservationsService.ResidentDTO Resident {
            get {
                return this.ResidentField;
            }
            set {
                if ((object.ReferenceEquals(this.ResidentField, value) != true)) {
                    this.ResidentField = value;
                    this.RaisePropertyChanged("Resident");
                }
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DTO", Namespace="http://schemas.datacontract.org/2004/07/LorreDex.ResiPlus.Services.Servi" +
        "cesDTOs")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ResiPlusWS_ObservationsService.UserDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ResiPlusWS_ObservationsService.AttributeAccessDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ResiPlusWS_ObservationsService.MaintenanceTaskDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ResiPlusWS_ObservationsService.StaffMemberDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ResiPlusWS_ObservationsService.AddressDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ResiPlusWS_ObservationsService.CategoryDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ResiPlusWS_ObservationsService.StaffMemberContactDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ResiPlusWS_ObservationsService.RelativeDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ResiPlusWS_ObservationsService.StaffMemberContractDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ResiPlusWS_ObservationsService.CollectiveAgreementDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ResiPlusWS_ObservationsService.ContractTypeDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ResiPlusWS_ObservationsService.MaintenanceDeviceDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ResiPlusWS_ObservationsService.MaintenanceComponentDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ResiPlusWS_ObservationsService.SupplierDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ResiPlusWS_ObservationsService.MaintenanceInstallationDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ResiPlusWS_ObservationsService.MaintenancePlaceDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ResiPlusWS_ObservationsService.LocationDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ResiPlusWS_ObservationsService.ResidentDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ResiPlusWS_ObservationsService.CustomStayTypeDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ResiPlusWS_ObservationsService.PhotoDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ResiPlusWS_ObservationsService.PlaceTypeDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ResiPlusWS_ObservationsService.TipologyPlaceDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ResiPlusWS_ObservationsService.ServiceDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ResiPlusWS_ObservationsService.TrackingDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ResiPlusWS_ObservationsService.ProgressNoteDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ResiPlusWS_ObservationsService.DoctorDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ResiPlusWS_ObservationsService.ProgressNoteMessageDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ResiPlusWS_ObservationsService.ProgressNoteTypeDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ResiPlusWS_ObservationsService.ScheduleDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ResiPlusWS_ObservationsService.RecurrenceDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ResiPlusWS_ObservationsService.TagDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ResiPlusWS_ObservationsService.CareTasksScheduleDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ResiPlusWS_ObservationsService.TaskTypeDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ResiPlusWS_ObservationsService.MaintenanceTypeOfTaskDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ResiPlusWS_ObservationsService.RegistryTypeDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ResiPlusWS_ObservationsService.RegistryTypeFieldDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ResiPlusWS_ObservationsService.CareTasksTypeOfTaskDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ResiPlusWS_ObservationsService.CareTasksRegistryTypeDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ResiPlusWS_ObservationsService.MaintenanceScheduleDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ResiPlusWS_ObservationsService.MaintenanceRegistryDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ResiPlusWS_ObservationsService.CustomObservationTypeDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ResiPlusWS_ObservationsService.CustomObservationRecordColumnDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ResiPlusWS_ObservationsService.BowelMovementsAspectDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ResiPlusWS_ObservationsService.PosturalChangesTypeDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ResiPlusWS_ObservationsService.MobilityTypesDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ResiPlusWS_ObservationsService.CustomObservationTypeColumnValueDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ResiPlusWS_ObservationsService.ConditionOfSurroundingSkinDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ResiPlusWS_ObservationsService.ExudateLevelsDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ResiPlusWS_ObservationsService.MicrobiologiesDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ResiPlusWS_ObservationsService.LocationWoundsAndInjuriesTypesDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ResiPlusWS_ObservationsService.SkinOriginsDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ResiPlusWS_ObservationsService.SkinTypesDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ResiPlusWS_ObservationsService.StageWoundsAndInjuriesTypesDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ResiPlusWS_ObservationsService.TissueTypeDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ResiPlusWS_ObservationsService.ObservationBaseDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ResiPlusWS_ObservationsService.WeightDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ResiPlusWS_ObservationsService.BloodSugarDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ResiPlusWS_ObservationsService.BloodPressureDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ResiPlusWS_ObservationsService.PulseRateDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ResiPlusWS_ObservationsService.OxygenSaturationDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ResiPlusWS_ObservationsService.TemperatureDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ResiPlusWS_ObservationsService.CustomObservationRecordDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ResiPlusWS_ObservationsService.FluidOutputDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ResiPlusWS_ObservationsService.OxygenAdministrationDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ResiPlusWS_ObservationsService.PosturalChangesDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ResiPlusWS_ObservationsService.MobilityDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ResiPlusWS_ObservationsService.HeightDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ResiPlusWS_ObservationsService.FoodIntakeDTO))]
    public class DTO : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ResiPlusWS_ObservationsService.ValidationErrorDTO[] ValidationErrorsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ResiPlusWS_ObservationsService.ValidationErrorDTO[] validationErrors1Field;
        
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
        public ResiPlusWS_ObservationsService.ValidationErrorDTO[] ValidationErrors {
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
        public ResiPlusWS_ObservationsService.ValidationErrorDTO[] validationErrors1 {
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
