namespace ResiPlusWS_ObservationsService {
    using System.Runtime.Serialization;
    

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="FluidIntakeDTO", Namespace="http://schemas.datacontract.org/2004/07/LorreDex.ResiPlus.Services.Se" +
        "rvicesDTOs.Observations")]
    public class FluidIntakeDTO : ObservationBaseDTO {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal AmountOfferedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal AmountTakenField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private FluidTypesDTO FluidTypesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string QuantityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ResidentDTO ResidentField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal RunningTotalField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal AmountOffered {
            get {
                return this.AmountOfferedField;
            }
            set {
                if ((this.AmountOfferedField.Equals(value) != true)) {
                    this.AmountOfferedField = value;
                    this.RaisePropertyChanged("AmountOffered");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal AmountTaken {
            get {
                return this.AmountTakenField;
            }
            set {
                if ((this.AmountTakenField.Equals(value) != true)) {
                    this.AmountTakenField = value;
                    this.RaisePropertyChanged("AmountTaken");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FluidTypesDTO FluidTypes {
            get {
                return this.FluidTypesField;
            }
            set {
                if ((object.ReferenceEquals(this.FluidTypesField, value) != true)) {
                    this.FluidTypesField = value;
                    this.RaisePropertyChanged("FluidTypes");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Quantity {
            get {
                return this.QuantityField;
            }
            set {
                if ((object.ReferenceEquals(this.QuantityField, value) != true)) {
                    this.QuantityField = value;
                    this.RaisePropertyChanged("Quantity");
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
        public decimal RunningTotal {
            get {
                return this.RunningTotalField;
            }
            set {
                if ((this.RunningTotalField.Equals(value) != true)) {
                    this.RunningTotalField = value;
                    this.RaisePropertyChanged("RunningTotal");
                }
            }
        }
    }
}
