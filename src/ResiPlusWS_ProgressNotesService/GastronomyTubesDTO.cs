namespace ResiPlusWS_ObservationsService {
    using System.Runtime.Serialization;
    

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GastronomyTubesDTO", Namespace="http://schemas.datacontract.org/2004/07/LorreDex.ResiPlus.Services." +
        "ServicesDTOs.Observations")]
    public class GastronomyTubesDTO : ObservationBaseDTO {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DateTimeRevisionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ResidentDTO ResidentField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TubeNumberField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DateTimeRevision {
            get {
                return this.DateTimeRevisionField;
            }
            set {
                if ((this.DateTimeRevisionField.Equals(value) != true)) {
                    this.DateTimeRevisionField = value;
                    this.RaisePropertyChanged("DateTimeRevision");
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
        public string TubeNumber {
            get {
                return this.TubeNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.TubeNumberField, value) != true)) {
                    this.TubeNumberField = value;
                    this.RaisePropertyChanged("TubeNumber");
                }
            }
        }
    }
}
