namespace ResiPlusWS_ObservationsService {
    using System.Runtime.Serialization;
    

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AcetoneDTO", Namespace="http://schemas.datacontract.org/2004/07/LorreDex.ResiPlus.Services.Se" +
        "rvicesDTOs.Observations")]
    public class AcetoneDTO : ObservationBaseDTO {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ResidentDTO ResidentField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private float ValueField;
        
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
        public float Value {
            get {
                return this.ValueField;
            }
            set {
                if ((this.ValueField.Equals(value) != true)) {
                    this.ValueField = value;
                    this.RaisePropertyChanged("Value");
                }
            }
        }
    }
}
