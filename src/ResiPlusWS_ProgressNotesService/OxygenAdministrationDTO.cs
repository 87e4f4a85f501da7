namespace ResiPlusWS_ObservationsService {
    using System.Runtime.Serialization;
    

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="OxygenAdministrationDTO", Namespace="http://schemas.datacontract.org/2004/07/LorreDex.ResiPlus.Services.Se" +
        "rvicesDTOs.Observations")]
    public class OxygenAdministrationDTO : ObservationBaseDTO {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DateTimeEnteredRemovedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DateTimeRemovedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal DoseField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ResidentDTO ResidentField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private UserDTO UserWhoRemovedField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DateTimeEnteredRemoved {
            get {
                return this.DateTimeEnteredRemovedField;
            }
            set {
                if ((this.DateTimeEnteredRemovedField.Equals(value) != true)) {
                    this.DateTimeEnteredRemovedField = value;
                    this.RaisePropertyChanged("DateTimeEnteredRemoved");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DateTimeRemoved {
            get {
                return this.DateTimeRemovedField;
            }
            set {
                if ((this.DateTimeRemovedField.Equals(value) != true)) {
                    this.DateTimeRemovedField = value;
                    this.RaisePropertyChanged("DateTimeRemoved");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Dose {
            get {
                return this.DoseField;
            }
            set {
                if ((this.DoseField.Equals(value) != true)) {
                    this.DoseField = value;
                    this.RaisePropertyChanged("Dose");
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public UserDTO UserWhoRemoved {
            get {
                return this.UserWhoRemovedField;
            }
            set {
                if ((object.ReferenceEquals(this.UserWhoRemovedField, value) != true)) {
                    this.UserWhoRemovedField = value;
                    this.RaisePropertyChanged("UserWhoRemoved");
                }
            }
        }
    }
}
