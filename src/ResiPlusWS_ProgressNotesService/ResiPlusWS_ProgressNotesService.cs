namespace ResiPlusWS_ObservationsService {
    using ResiPlusWS_ProgressNotesService;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="MobilityDTO", Namespace="http://schemas.datacontract.org/2004/07/LorreDex.ResiPlus.Services.ServicesDTOs" +
        ".Observations")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class MobilityDTO : ObservationBaseDTO {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MobilityTypesDTO MobilityTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ResidentDTO ResidentField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UnifiedCodeField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public MobilityTypesDTO MobilityType {
            get {
                return this.MobilityTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.MobilityTypeField, value) != true)) {
                    this.MobilityTypeField = value;
                    this.RaisePropertyChanged("MobilityType");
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
        public string UnifiedCode {
            get {
                return this.UnifiedCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.UnifiedCodeField, value) != true)) {
                    this.UnifiedCodeField = value;
                    this.RaisePropertyChanged("UnifiedCode");
                }
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="OxygenSaturationDTO", Namespace="http://schemas.datacontract.org/2004/07/LorreDex.ResiPlus.Services.ServicesDTOs" +
        ".Observations")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class OxygenSaturationDTO : ObservationBaseDTO {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ResidentDTO ResidentField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private short Sato2Field;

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
        public short Sato2 {
            get {
                return this.Sato2Field;
            }
            set {
                if ((this.Sato2Field.Equals(value) != true)) {
                    this.Sato2Field = value;
                    this.RaisePropertyChanged("Sato2");
                }
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PosturalChangesDTO", Namespace="http://schemas.datacontract.org/2004/07/LorreDex.ResiPlus.Services.ServicesDTOs" +
        ".Observations")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class PosturalChangesDTO : ObservationBaseDTO {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private PosturalChangesTypeDTO PosturalChangesTypesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ResidentDTO ResidentField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public PosturalChangesTypeDTO PosturalChangesTypes {
            get {
                return this.PosturalChangesTypesField;
            }
            set {
                if ((object.ReferenceEquals(this.PosturalChangesTypesField, value) != true)) {
                    this.PosturalChangesTypesField = value;
                    this.RaisePropertyChanged("PosturalChangesTypes");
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PulseRateDTO", Namespace="http://schemas.datacontract.org/2004/07/LorreDex.ResiPlus.Services.ServicesDTOs.O" +
        "bservations")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class PulseRateDTO : ObservationBaseDTO {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ResidentDTO ResidentField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private short ValueField;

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
        public short Value {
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="VaccinationsDTO", Namespace="http://schemas.datacontract.org/2004/07/LorreDex.ResiPlus.Services.ServicesDTOs" +
        ".Observations")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class VaccinationsDTO : ObservationBaseDTO {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ResidentDTO ResidentField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private VaccinationTypesDTO VaccinationTypeField;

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
        public VaccinationTypesDTO VaccinationType {
            get {
                return this.VaccinationTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.VaccinationTypeField, value) != true)) {
                    this.VaccinationTypeField = value;
                    this.RaisePropertyChanged("VaccinationType");
                }
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TemperatureDTO", Namespace="http://schemas.datacontract.org/2004/07/LorreDex.ResiPlus.Services.ServicesDTOs.O" +
        "bservations")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class TemperatureDTO : ObservationBaseDTO {
        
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="UrinaryCathetersDTO", Namespace="http://schemas.datacontract.org/2004/07/LorreDex.ResiPlus.Services.ServicesDT" +
        "Os.Observations")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class UrinaryCathetersDTO : ObservationBaseDTO {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool AntibioticField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DateTimeRevisionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ResidentDTO ResidentField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TubeNumberField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Antibiotic {
            get {
                return this.AntibioticField;
            }
            set {
                if ((this.AntibioticField.Equals(value) != true)) {
                    this.AntibioticField = value;
                    this.RaisePropertyChanged("Antibiotic");
                }
            }
        }
        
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="WeightDTO", Namespace="http://schemas.datacontract.org/2004/07/LorreDex.ResiPlus.Services.ServicesDTOs." +
        "Observations")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class WeightDTO : ObservationBaseDTO {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private float BodyMassIndexField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ResidentDTO ResidentField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private float ValueField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<float> VariationField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public float BodyMassIndex {
            get {
                return this.BodyMassIndexField;
            }
            set {
                if ((this.BodyMassIndexField.Equals(value) != true)) {
                    this.BodyMassIndexField = value;
                    this.RaisePropertyChanged("BodyMassIndex");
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
        public System.Nullable<float> Variation {
            get {
                return this.VariationField;
            }
            set {
                if ((this.VariationField.Equals(value) != true)) {
                    this.VariationField = value;
                    this.RaisePropertyChanged("Variation");
                }
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="WarfarinDTO", Namespace="http://schemas.datacontract.org/2004/07/LorreDex.ResiPlus.Services.ServicesDTOs" +
        ".Observations")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class WarfarinDTO : ObservationBaseDTO {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private float DoseField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private float INRField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ResidentDTO ResidentField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public float Dose {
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
        public float INR {
            get {
                return this.INRField;
            }
            set {
                if ((this.INRField.Equals(value) != true)) {
                    this.INRField = value;
                    this.RaisePropertyChanged("INR");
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="WoundsInjuresDTO", Namespace="http://schemas.datacontract.org/2004/07/LorreDex.ResiPlus.Services.ServicesDTO" +
        "s.Observations")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class WoundsInjuresDTO : ObservationBaseDTO {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ResidentDTO ResidentField;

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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ValidationErrorDTO", Namespace="http://schemas.datacontract.org/2004/07/LorreDex.Resi" +
        "Plus.Services.ServicesDTOs.Validations")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ValidationErrorDTO : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int CodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MessageField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ValidationErrorTypeDTO TypeField;
        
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
        public int Code {
            get {
                return this.CodeField;
            }
            set {
                if ((this.CodeField.Equals(value) != true)) {
                    this.CodeField = value;
                    this.RaisePropertyChanged("Code");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Message {
            get {
                return this.MessageField;
            }
            set {
                if ((object.ReferenceEquals(this.MessageField, value) != true)) {
                    this.MessageField = value;
                    this.RaisePropertyChanged("Message");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ValidationErrorTypeDTO Type {
            get {
                return this.TypeField;
            }
            set {
                if ((this.TypeField.Equals(value) != true)) {
                    this.TypeField = value;
                    this.RaisePropertyChanged("Type");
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SkinObservationsWoundsAndInjuriesDTO", Namespace="http://schemas.datacontract.org/2004/07/LorreDex.Res" +
        "iPlus.Services.ServicesDTOs.Observations")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SkinObservationsWoundsAndInjuriesDTO : ObservationBaseDTO {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int CavitationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ConditionOfSurroundingSkinDTO[] ConditionOfSurroundingSkinDTOField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool CultureField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> DepthField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ExudateLevelsDTO ExudateLevelField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> LengthField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MicrobiologiesDTO MicrobiologyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int OdourField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> PainAtAssessmentField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool PhotoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Photo1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Photo2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int SignsInfectionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<float> SizeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SizeStringField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SkinObservationsDTO SkinObservationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private StageWoundsAndInjuriesTypesDTO StageWoundsAndInjuriesTypesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TissueTypeDTO[] TissueTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TreatmentField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> WidthField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Cavitation {
            get {
                return this.CavitationField;
            }
            set {
                if ((this.CavitationField.Equals(value) != true)) {
                    this.CavitationField = value;
                    this.RaisePropertyChanged("Cavitation");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ConditionOfSurroundingSkinDTO[] ConditionOfSurroundingSkinDTO {
            get {
                return this.ConditionOfSurroundingSkinDTOField;
            }
            set {
                if ((object.ReferenceEquals(this.ConditionOfSurroundingSkinDTOField, value) != true)) {
                    this.ConditionOfSurroundingSkinDTOField = value;
                    this.RaisePropertyChanged("ConditionOfSurroundingSkinDTO");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Culture {
            get {
                return this.CultureField;
            }
            set {
                if ((this.CultureField.Equals(value) != true)) {
                    this.CultureField = value;
                    this.RaisePropertyChanged("Culture");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Depth {
            get {
                return this.DepthField;
            }
            set {
                if ((this.DepthField.Equals(value) != true)) {
                    this.DepthField = value;
                    this.RaisePropertyChanged("Depth");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ExudateLevelsDTO ExudateLevel {
            get {
                return this.ExudateLevelField;
            }
            set {
                if ((object.ReferenceEquals(this.ExudateLevelField, value) != true)) {
                    this.ExudateLevelField = value;
                    this.RaisePropertyChanged("ExudateLevel");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Length {
            get {
                return this.LengthField;
            }
            set {
                if ((this.LengthField.Equals(value) != true)) {
                    this.LengthField = value;
                    this.RaisePropertyChanged("Length");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MicrobiologiesDTO Microbiology {
            get {
                return this.MicrobiologyField;
            }
            set {
                if ((object.ReferenceEquals(this.MicrobiologyField, value) != true)) {
                    this.MicrobiologyField = value;
                    this.RaisePropertyChanged("Microbiology");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Odour {
            get {
                return this.OdourField;
            }
            set {
                if ((this.OdourField.Equals(value) != true)) {
                    this.OdourField = value;
                    this.RaisePropertyChanged("Odour");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> PainAtAssessment {
            get {
                return this.PainAtAssessmentField;
            }
            set {
                if ((this.PainAtAssessmentField.Equals(value) != true)) {
                    this.PainAtAssessmentField = value;
                    this.RaisePropertyChanged("PainAtAssessment");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Photo {
            get {
                return this.PhotoField;
            }
            set {
                if ((this.PhotoField.Equals(value) != true)) {
                    this.PhotoField = value;
                    this.RaisePropertyChanged("Photo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Photo1 {
            get {
                return this.Photo1Field;
            }
            set {
                if ((object.ReferenceEquals(this.Photo1Field, value) != true)) {
                    this.Photo1Field = value;
                    this.RaisePropertyChanged("Photo1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Photo2 {
            get {
                return this.Photo2Field;
            }
            set {
                if ((object.ReferenceEquals(this.Photo2Field, value) != true)) {
                    this.Photo2Field = value;
                    this.RaisePropertyChanged("Photo2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int SignsInfection {
            get {
                return this.SignsInfectionField;
            }
            set {
                if ((this.SignsInfectionField.Equals(value) != true)) {
                    this.SignsInfectionField = value;
                    this.RaisePropertyChanged("SignsInfection");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<float> Size {
            get {
                return this.SizeField;
            }
            set {
                if ((this.SizeField.Equals(value) != true)) {
                    this.SizeField = value;
                    this.RaisePropertyChanged("Size");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SizeString {
            get {
                return this.SizeStringField;
            }
            set {
                if ((object.ReferenceEquals(this.SizeStringField, value) != true)) {
                    this.SizeStringField = value;
                    this.RaisePropertyChanged("SizeString");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SkinObservationsDTO SkinObservation {
            get {
                return this.SkinObservationField;
            }
            set {
                if ((object.ReferenceEquals(this.SkinObservationField, value) != true)) {
                    this.SkinObservationField = value;
                    this.RaisePropertyChanged("SkinObservation");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public StageWoundsAndInjuriesTypesDTO StageWoundsAndInjuriesTypes {
            get {
                return this.StageWoundsAndInjuriesTypesField;
            }
            set {
                if ((object.ReferenceEquals(this.StageWoundsAndInjuriesTypesField, value) != true)) {
                    this.StageWoundsAndInjuriesTypesField = value;
                    this.RaisePropertyChanged("StageWoundsAndInjuriesTypes");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TissueTypeDTO[] TissueType {
            get {
                return this.TissueTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.TissueTypeField, value) != true)) {
                    this.TissueTypeField = value;
                    this.RaisePropertyChanged("TissueType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Treatment {
            get {
                return this.TreatmentField;
            }
            set {
                if ((object.ReferenceEquals(this.TreatmentField, value) != true)) {
                    this.TreatmentField = value;
                    this.RaisePropertyChanged("Treatment");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Width {
            get {
                return this.WidthField;
            }
            set {
                if ((this.WidthField.Equals(value) != true)) {
                    this.WidthField = value;
                    this.RaisePropertyChanged("Width");
                }
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SkinObservationsDTO", Namespace="http://schemas.datacontract.org/2004/07/LorreDex.ResiPlus." +
        "Services.ServicesDTOs.Observations")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SkinObservationsDTO : ObservationBaseDTO {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DateAppearedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DurationDateTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool EnablonIntegratedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool HealedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ResidentDTO ResidentField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private LocationWoundsAndInjuriesTypesDTO SkinLocationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SkinObservationsWoundsAndInjuriesDTO[] SkinObservationWoundsAndInjuriesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SkinOriginsDTO SkinOriginField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SkinTypesDTO SkinTypeField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DateAppeared {
            get {
                return this.DateAppearedField;
            }
            set {
                if ((this.DateAppearedField.Equals(value) != true)) {
                    this.DateAppearedField = value;
                    this.RaisePropertyChanged("DateAppeared");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DurationDateTime {
            get {
                return this.DurationDateTimeField;
            }
            set {
                if ((this.DurationDateTimeField.Equals(value) != true)) {
                    this.DurationDateTimeField = value;
                    this.RaisePropertyChanged("DurationDateTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool EnablonIntegrated {
            get {
                return this.EnablonIntegratedField;
            }
            set {
                if ((this.EnablonIntegratedField.Equals(value) != true)) {
                    this.EnablonIntegratedField = value;
                    this.RaisePropertyChanged("EnablonIntegrated");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Healed {
            get {
                return this.HealedField;
            }
            set {
                if ((this.HealedField.Equals(value) != true)) {
                    this.HealedField = value;
                    this.RaisePropertyChanged("Healed");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Number {
            get {
                return this.NumberField;
            }
            set {
                if ((object.ReferenceEquals(this.NumberField, value) != true)) {
                    this.NumberField = value;
                    this.RaisePropertyChanged("Number");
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
        public LocationWoundsAndInjuriesTypesDTO SkinLocation {
            get {
                return this.SkinLocationField;
            }
            set {
                if ((object.ReferenceEquals(this.SkinLocationField, value) != true)) {
                    this.SkinLocationField = value;
                    this.RaisePropertyChanged("SkinLocation");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SkinObservationsWoundsAndInjuriesDTO[] SkinObservationWoundsAndInjuries {
            get {
                return this.SkinObservationWoundsAndInjuriesField;
            }
            set {
                if ((object.ReferenceEquals(this.SkinObservationWoundsAndInjuriesField, value) != true)) {
                    this.SkinObservationWoundsAndInjuriesField = value;
                    this.RaisePropertyChanged("SkinObservationWoundsAndInjuries");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SkinOriginsDTO SkinOrigin {
            get {
                return this.SkinOriginField;
            }
            set {
                if ((object.ReferenceEquals(this.SkinOriginField, value) != true)) {
                    this.SkinOriginField = value;
                    this.RaisePropertyChanged("SkinOrigin");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SkinTypesDTO SkinType {
            get {
                return this.SkinTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.SkinTypeField, value) != true)) {
                    this.SkinTypeField = value;
                    this.RaisePropertyChanged("SkinType");
                }
            }
        }
    }
}
