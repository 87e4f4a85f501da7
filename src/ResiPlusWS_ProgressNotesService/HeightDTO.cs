namespace ResiPlusWS_ObservationsService {
    using System.Runtime.Serialization;
    

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="HeightDTO", Namespace="http://schemas.datacontract.org/2004/07/LorreDex.ResiPlus.Services.Se" +
        "rvicesDTOs.Observations")]
    public class HeightDTO : ObservationBaseDTO {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<float> KneeHeightField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int KneeHeightFeetField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal KneeHeightInchesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ResidentDTO ResidentField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private float ValueField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ValueFeetField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal ValueInchesField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<float> KneeHeight {
            get {
                return this.KneeHeightField;
            }
            set {
                if ((this.KneeHeightField.Equals(value) != true)) {
                    this.KneeHeightField = value;
                    this.RaisePropertyChanged("KneeHeight");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int KneeHeightFeet {
            get {
                return this.KneeHeightFeetField;
            }
            set {
                if ((this.KneeHeightFeetField.Equals(value) != true)) {
                    this.KneeHeightFeetField = value;
                    this.RaisePropertyChanged("KneeHeightFeet");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal KneeHeightInches {
            get {
                return this.KneeHeightInchesField;
            }
            set {
                if ((this.KneeHeightInchesField.Equals(value) != true)) {
                    this.KneeHeightInchesField = value;
                    this.RaisePropertyChanged("KneeHeightInches");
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ValueFeet {
            get {
                return this.ValueFeetField;
            }
            set {
                if ((this.ValueFeetField.Equals(value) != true)) {
                    this.ValueFeetField = value;
                    this.RaisePropertyChanged("ValueFeet");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ValueInches {
            get {
                return this.ValueInchesField;
            }
            set {
                if ((this.ValueInchesField.Equals(value) != true)) {
                    this.ValueInchesField = value;
                    this.RaisePropertyChanged("ValueInches");
                }
            }
        }
    }
}
