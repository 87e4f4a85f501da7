namespace ResiPlusWS_ProgressNotesService {
    using System.Runtime.Serialization;
    

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="FoodIntakeDTO", Namespace="http://schemas.datacontract.org/2004/07/LorreDex.ResiPlus.Services.Se" +
        "rvicesDTOs.Observations")]
    public class FoodIntakeDTO : ObservationBaseDTO {
        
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
        private ResidentDTO ResidentField;
        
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
        public ResidentDTO Resident {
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
}
