namespace ResiPlusWS_ObservationsService {
    using System.Runtime.Serialization;
    

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="BloodPressureDTO", Namespace="http://schemas.datacontract.org/2004/07/LorreDex.ResiPlus.Services.Se" +
        "rvicesDTOs.Observations")]
    public class BloodPressureDTO : ObservationBaseDTO {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private float DiastolicField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private float MeanArterialPressureField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ResidentDTO ResidentField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private float SystolicField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public float Diastolic {
            get {
                return this.DiastolicField;
            }
            set {
                if ((this.DiastolicField.Equals(value) != true)) {
                    this.DiastolicField = value;
                    this.RaisePropertyChanged("Diastolic");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public float MeanArterialPressure {
            get {
                return this.MeanArterialPressureField;
            }
            set {
                if ((this.MeanArterialPressureField.Equals(value) != true)) {
                    this.MeanArterialPressureField = value;
                    this.RaisePropertyChanged("MeanArterialPressure");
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
        public float Systolic {
            get {
                return this.SystolicField;
            }
            set {
                if ((this.SystolicField.Equals(value) != true)) {
                    this.SystolicField = value;
                    this.RaisePropertyChanged("Systolic");
                }
            }
        }
    }
}
