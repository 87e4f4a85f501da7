namespace ResiPlusWS_ObservationsService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="BowelMovementsDTO", Namespace="http://schemas.datacontract.org/2004/07/LorreDex.ResiPlus.Services.Servic" +
        "esDTOs.Observations")]
    [System.SerializableAttribute()]
    public partial class BowelMovementsDTO : ResiPlusWS_ObservationsService.ObservationBaseDTO {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ResiPlusWS_ObservationsService.BowelMovementsAspectDTO BowelMovementsAspectField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private short NumberOfBowelMovementsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ResiPlusWS_ObservationsService.ResidentDTO ResidentField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ResiPlusWS_ObservationsService.BowelMovementsAspectDTO BowelMovementsAspect {
            get {
                return this.BowelMovementsAspectField;
            }
            set {
                if ((object.ReferenceEquals(this.BowelMovementsAspectField, value) != true)) {
                    this.BowelMovementsAspectField = value;
                    this.RaisePropertyChanged("BowelMovementsAspect");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public short NumberOfBowelMovements {
            get {
                return this.NumberOfBowelMovementsField;
            }
            set {
                if ((this.NumberOfBowelMovementsField.Equals(value) != true)) {
                    this.NumberOfBowelMovementsField = value;
                    this.RaisePropertyChanged("NumberOfBowelMovements");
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
}
