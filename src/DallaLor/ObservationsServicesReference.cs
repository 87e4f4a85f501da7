namespace DallaLor {
    using System.Runtime.Serialization;
    using System;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="FoodIntakeDTO", Namespace="http://schemas.datacontract.org/2004/07/LorreDex.ResiPlus.Services.Servi" +
        "cesDTOs.Observations")]
    public class FoodIntakeDTO : DallaLor.ObservationBaseDTO {
        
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
        private DallaLor.ResidentDTO ResidentField;
        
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
        public DallaLor.ResidentDTO Resident {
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
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DallaLor.UserDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DallaLor.AttributeAccessDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DallaLor.MaintenanceTaskDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DallaLor.StaffMemberDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DallaLor.AddressDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DallaLor.CategoryDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DallaLor.StaffMemberContactDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DallaLor.RelativeDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DallaLor.StaffMemberContractDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DallaLor.CollectiveAgreementDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DallaLor.ContractTypeDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DallaLor.MaintenanceDeviceDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DallaLor.MaintenanceComponentDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DallaLor.SupplierDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DallaLor.MaintenanceInstallationDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DallaLor.MaintenancePlaceDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DallaLor.LocationDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DallaLor.ResidentDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DallaLor.CustomStayTypeDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DallaLor.PhotoDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DallaLor.PlaceTypeDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DallaLor.TipologyPlaceDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DallaLor.ServiceDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DallaLor.TrackingDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DallaLor.ProgressNoteDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DallaLor.DoctorDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DallaLor.ProgressNoteMessageDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DallaLor.ProgressNoteTypeDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DallaLor.ScheduleDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DallaLor.RecurrenceDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DallaLor.TagDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DallaLor.CareTasksScheduleDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DallaLor.TaskTypeDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DallaLor.MaintenanceTypeOfTaskDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DallaLor.RegistryTypeDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DallaLor.RegistryTypeFieldDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DallaLor.CareTasksTypeOfTaskDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DallaLor.CareTasksRegistryTypeDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DallaLor.MaintenanceScheduleDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DallaLor.MaintenanceRegistryDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DallaLor.CustomObservationTypeDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DallaLor.CustomObservationRecordColumnDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DallaLor.BowelMovementsAspectDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DallaLor.PosturalChangesTypeDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DallaLor.MobilityTypesDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DallaLor.CustomObservationTypeColumnValueDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DallaLor.ConditionOfSurroundingSkinDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DallaLor.ExudateLevelsDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DallaLor.MicrobiologiesDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DallaLor.LocationWoundsAndInjuriesTypesDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DallaLor.SkinOriginsDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DallaLor.SkinTypesDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DallaLor.StageWoundsAndInjuriesTypesDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DallaLor.TissueTypeDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DallaLor.ObservationBaseDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DallaLor.WeightDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DallaLor.BloodSugarDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DallaLor.BloodPressureDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DallaLor.PulseRateDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DallaLor.OxygenSaturationDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DallaLor.TemperatureDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DallaLor.CustomObservationRecordDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DallaLor.FluidOutputDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DallaLor.OxygenAdministrationDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DallaLor.PosturalChangesDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DallaLor.MobilityDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DallaLor.HeightDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DallaLor.FoodIntakeDTO))]
    public class DTO : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DallaLor.ValidationErrorDTO[] ValidationErrorsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DallaLor.ValidationErrorDTO[] validationErrors1Field;
        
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
        public DallaLor.ValidationErrorDTO[] ValidationErrors {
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
        public DallaLor.ValidationErrorDTO[] validationErrors1 {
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
