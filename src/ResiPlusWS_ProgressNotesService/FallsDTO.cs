namespace ResiPlusWS_ObservationsService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="FallsDTO", Namespace="http://schemas.datacontract.org/2004/07/LorreDex.ResiPlus.Services.Servic" +
        "esDTOs.Observations")]
    [System.SerializableAttribute()]
    public partial class FallsDTO : ResiPlusWS_ObservationsService.ObservationBaseDTO {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int AboveBelowHeadField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int AssessmentLinkedTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int AssessmentOwnedLinkedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CausesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CircumstancesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ClinicalMeasuresField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ConsequencesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DateTimeVMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DetailAboveBelowHeadField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DetailSurroundingsChangedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DetailSymptonEmergencyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DetailUnexpectedObjectField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DetailsNormalActivityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool EnablonIntegratedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EnvironmentalMeansTakenField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FallCauseField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int FallWitnessedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ResiPlusWS_ObservationsService.FallsPlaceDTO FallsPlaceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool FamilyNotifiedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FootwearField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int GroupOfPeopleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int HoursEatingLastMealField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int HoursTakingLastMedicationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDAssessmentLinkedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int MeetingRequiredField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int MinutesEatingLastMealField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int MinutesTakingLastMedicationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int NormalActivityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PreventionMethodsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ReflectiveFloorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ResiPlusWS_ObservationsService.ResidentDTO ResidentField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ResiPlusWS_ObservationsService.RiskFactorsDTO RiskFactorsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RiskFactorsStingField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int SlipperyFloorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int StoodUpField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int SufficientLightField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int SurroundingsChangedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int SymptonEmergencyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool TypeOfFallAccidentalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool TypeOfFallEnvironmentalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool TypeOfFallExpectedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool TypeOfFallOrganisationalFactorsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool TypeOfFallUnexpectedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int UnexpectedObjectField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int WalkingField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int AboveBelowHead {
            get {
                return this.AboveBelowHeadField;
            }
            set {
                if ((this.AboveBelowHeadField.Equals(value) != true)) {
                    this.AboveBelowHeadField = value;
                    this.RaisePropertyChanged("AboveBelowHead");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int AssessmentLinkedType {
            get {
                return this.AssessmentLinkedTypeField;
            }
            set {
                if ((this.AssessmentLinkedTypeField.Equals(value) != true)) {
                    this.AssessmentLinkedTypeField = value;
                    this.RaisePropertyChanged("AssessmentLinkedType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int AssessmentOwnedLinked {
            get {
                return this.AssessmentOwnedLinkedField;
            }
            set {
                if ((this.AssessmentOwnedLinkedField.Equals(value) != true)) {
                    this.AssessmentOwnedLinkedField = value;
                    this.RaisePropertyChanged("AssessmentOwnedLinked");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Causes {
            get {
                return this.CausesField;
            }
            set {
                if ((object.ReferenceEquals(this.CausesField, value) != true)) {
                    this.CausesField = value;
                    this.RaisePropertyChanged("Causes");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Circumstances {
            get {
                return this.CircumstancesField;
            }
            set {
                if ((object.ReferenceEquals(this.CircumstancesField, value) != true)) {
                    this.CircumstancesField = value;
                    this.RaisePropertyChanged("Circumstances");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ClinicalMeasures {
            get {
                return this.ClinicalMeasuresField;
            }
            set {
                if ((object.ReferenceEquals(this.ClinicalMeasuresField, value) != true)) {
                    this.ClinicalMeasuresField = value;
                    this.RaisePropertyChanged("ClinicalMeasures");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Consequences {
            get {
                return this.ConsequencesField;
            }
            set {
                if ((object.ReferenceEquals(this.ConsequencesField, value) != true)) {
                    this.ConsequencesField = value;
                    this.RaisePropertyChanged("Consequences");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DateTimeVM {
            get {
                return this.DateTimeVMField;
            }
            set {
                if ((this.DateTimeVMField.Equals(value) != true)) {
                    this.DateTimeVMField = value;
                    this.RaisePropertyChanged("DateTimeVM");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DetailAboveBelowHead {
            get {
                return this.DetailAboveBelowHeadField;
            }
            set {
                if ((object.ReferenceEquals(this.DetailAboveBelowHeadField, value) != true)) {
                    this.DetailAboveBelowHeadField = value;
                    this.RaisePropertyChanged("DetailAboveBelowHead");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DetailSurroundingsChanged {
            get {
                return this.DetailSurroundingsChangedField;
            }
            set {
                if ((object.ReferenceEquals(this.DetailSurroundingsChangedField, value) != true)) {
                    this.DetailSurroundingsChangedField = value;
                    this.RaisePropertyChanged("DetailSurroundingsChanged");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DetailSymptonEmergency {
            get {
                return this.DetailSymptonEmergencyField;
            }
            set {
                if ((object.ReferenceEquals(this.DetailSymptonEmergencyField, value) != true)) {
                    this.DetailSymptonEmergencyField = value;
                    this.RaisePropertyChanged("DetailSymptonEmergency");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DetailUnexpectedObject {
            get {
                return this.DetailUnexpectedObjectField;
            }
            set {
                if ((object.ReferenceEquals(this.DetailUnexpectedObjectField, value) != true)) {
                    this.DetailUnexpectedObjectField = value;
                    this.RaisePropertyChanged("DetailUnexpectedObject");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DetailsNormalActivity {
            get {
                return this.DetailsNormalActivityField;
            }
            set {
                if ((object.ReferenceEquals(this.DetailsNormalActivityField, value) != true)) {
                    this.DetailsNormalActivityField = value;
                    this.RaisePropertyChanged("DetailsNormalActivity");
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
        public string EnvironmentalMeansTaken {
            get {
                return this.EnvironmentalMeansTakenField;
            }
            set {
                if ((object.ReferenceEquals(this.EnvironmentalMeansTakenField, value) != true)) {
                    this.EnvironmentalMeansTakenField = value;
                    this.RaisePropertyChanged("EnvironmentalMeansTaken");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FallCause {
            get {
                return this.FallCauseField;
            }
            set {
                if ((object.ReferenceEquals(this.FallCauseField, value) != true)) {
                    this.FallCauseField = value;
                    this.RaisePropertyChanged("FallCause");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int FallWitnessed {
            get {
                return this.FallWitnessedField;
            }
            set {
                if ((this.FallWitnessedField.Equals(value) != true)) {
                    this.FallWitnessedField = value;
                    this.RaisePropertyChanged("FallWitnessed");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ResiPlusWS_ObservationsService.FallsPlaceDTO FallsPlace {
            get {
                return this.FallsPlaceField;
            }
            set {
                if ((object.ReferenceEquals(this.FallsPlaceField, value) != true)) {
                    this.FallsPlaceField = value;
                    this.RaisePropertyChanged("FallsPlace");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool FamilyNotified {
            get {
                return this.FamilyNotifiedField;
            }
            set {
                if ((this.FamilyNotifiedField.Equals(value) != true)) {
                    this.FamilyNotifiedField = value;
                    this.RaisePropertyChanged("FamilyNotified");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Footwear {
            get {
                return this.FootwearField;
            }
            set {
                if ((object.ReferenceEquals(this.FootwearField, value) != true)) {
                    this.FootwearField = value;
                    this.RaisePropertyChanged("Footwear");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int GroupOfPeople {
            get {
                return this.GroupOfPeopleField;
            }
            set {
                if ((this.GroupOfPeopleField.Equals(value) != true)) {
                    this.GroupOfPeopleField = value;
                    this.RaisePropertyChanged("GroupOfPeople");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int HoursEatingLastMeal {
            get {
                return this.HoursEatingLastMealField;
            }
            set {
                if ((this.HoursEatingLastMealField.Equals(value) != true)) {
                    this.HoursEatingLastMealField = value;
                    this.RaisePropertyChanged("HoursEatingLastMeal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int HoursTakingLastMedication {
            get {
                return this.HoursTakingLastMedicationField;
            }
            set {
                if ((this.HoursTakingLastMedicationField.Equals(value) != true)) {
                    this.HoursTakingLastMedicationField = value;
                    this.RaisePropertyChanged("HoursTakingLastMedication");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IDAssessmentLinked {
            get {
                return this.IDAssessmentLinkedField;
            }
            set {
                if ((this.IDAssessmentLinkedField.Equals(value) != true)) {
                    this.IDAssessmentLinkedField = value;
                    this.RaisePropertyChanged("IDAssessmentLinked");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int MeetingRequired {
            get {
                return this.MeetingRequiredField;
            }
            set {
                if ((this.MeetingRequiredField.Equals(value) != true)) {
                    this.MeetingRequiredField = value;
                    this.RaisePropertyChanged("MeetingRequired");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int MinutesEatingLastMeal {
            get {
                return this.MinutesEatingLastMealField;
            }
            set {
                if ((this.MinutesEatingLastMealField.Equals(value) != true)) {
                    this.MinutesEatingLastMealField = value;
                    this.RaisePropertyChanged("MinutesEatingLastMeal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int MinutesTakingLastMedication {
            get {
                return this.MinutesTakingLastMedicationField;
            }
            set {
                if ((this.MinutesTakingLastMedicationField.Equals(value) != true)) {
                    this.MinutesTakingLastMedicationField = value;
                    this.RaisePropertyChanged("MinutesTakingLastMedication");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int NormalActivity {
            get {
                return this.NormalActivityField;
            }
            set {
                if ((this.NormalActivityField.Equals(value) != true)) {
                    this.NormalActivityField = value;
                    this.RaisePropertyChanged("NormalActivity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PreventionMethods {
            get {
                return this.PreventionMethodsField;
            }
            set {
                if ((object.ReferenceEquals(this.PreventionMethodsField, value) != true)) {
                    this.PreventionMethodsField = value;
                    this.RaisePropertyChanged("PreventionMethods");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ReflectiveFloor {
            get {
                return this.ReflectiveFloorField;
            }
            set {
                if ((this.ReflectiveFloorField.Equals(value) != true)) {
                    this.ReflectiveFloorField = value;
                    this.RaisePropertyChanged("ReflectiveFloor");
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ResiPlusWS_ObservationsService.RiskFactorsDTO RiskFactors {
            get {
                return this.RiskFactorsField;
            }
            set {
                if ((object.ReferenceEquals(this.RiskFactorsField, value) != true)) {
                    this.RiskFactorsField = value;
                    this.RaisePropertyChanged("RiskFactors");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RiskFactorsSting {
            get {
                return this.RiskFactorsStingField;
            }
            set {
                if ((object.ReferenceEquals(this.RiskFactorsStingField, value) != true)) {
                    this.RiskFactorsStingField = value;
                    this.RaisePropertyChanged("RiskFactorsSting");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int SlipperyFloor {
            get {
                return this.SlipperyFloorField;
            }
            set {
                if ((this.SlipperyFloorField.Equals(value) != true)) {
                    this.SlipperyFloorField = value;
                    this.RaisePropertyChanged("SlipperyFloor");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int StoodUp {
            get {
                return this.StoodUpField;
            }
            set {
                if ((this.StoodUpField.Equals(value) != true)) {
                    this.StoodUpField = value;
                    this.RaisePropertyChanged("StoodUp");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int SufficientLight {
            get {
                return this.SufficientLightField;
            }
            set {
                if ((this.SufficientLightField.Equals(value) != true)) {
                    this.SufficientLightField = value;
                    this.RaisePropertyChanged("SufficientLight");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int SurroundingsChanged {
            get {
                return this.SurroundingsChangedField;
            }
            set {
                if ((this.SurroundingsChangedField.Equals(value) != true)) {
                    this.SurroundingsChangedField = value;
                    this.RaisePropertyChanged("SurroundingsChanged");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int SymptonEmergency {
            get {
                return this.SymptonEmergencyField;
            }
            set {
                if ((this.SymptonEmergencyField.Equals(value) != true)) {
                    this.SymptonEmergencyField = value;
                    this.RaisePropertyChanged("SymptonEmergency");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool TypeOfFallAccidental {
            get {
                return this.TypeOfFallAccidentalField;
            }
            set {
                if ((this.TypeOfFallAccidentalField.Equals(value) != true)) {
                    this.TypeOfFallAccidentalField = value;
                    this.RaisePropertyChanged("TypeOfFallAccidental");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool TypeOfFallEnvironmental {
            get {
                return this.TypeOfFallEnvironmentalField;
            }
            set {
                if ((this.TypeOfFallEnvironmentalField.Equals(value) != true)) {
                    this.TypeOfFallEnvironmentalField = value;
                    this.RaisePropertyChanged("TypeOfFallEnvironmental");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool TypeOfFallExpected {
            get {
                return this.TypeOfFallExpectedField;
            }
            set {
                if ((this.TypeOfFallExpectedField.Equals(value) != true)) {
                    this.TypeOfFallExpectedField = value;
                    this.RaisePropertyChanged("TypeOfFallExpected");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool TypeOfFallOrganisationalFactors {
            get {
                return this.TypeOfFallOrganisationalFactorsField;
            }
            set {
                if ((this.TypeOfFallOrganisationalFactorsField.Equals(value) != true)) {
                    this.TypeOfFallOrganisationalFactorsField = value;
                    this.RaisePropertyChanged("TypeOfFallOrganisationalFactors");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool TypeOfFallUnexpected {
            get {
                return this.TypeOfFallUnexpectedField;
            }
            set {
                if ((this.TypeOfFallUnexpectedField.Equals(value) != true)) {
                    this.TypeOfFallUnexpectedField = value;
                    this.RaisePropertyChanged("TypeOfFallUnexpected");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int UnexpectedObject {
            get {
                return this.UnexpectedObjectField;
            }
            set {
                if ((this.UnexpectedObjectField.Equals(value) != true)) {
                    this.UnexpectedObjectField = value;
                    this.RaisePropertyChanged("UnexpectedObject");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Walking {
            get {
                return this.WalkingField;
            }
            set {
                if ((this.WalkingField.Equals(value) != true)) {
                    this.WalkingField = value;
                    this.RaisePropertyChanged("Walking");
                }
            }
        }
    }
}
