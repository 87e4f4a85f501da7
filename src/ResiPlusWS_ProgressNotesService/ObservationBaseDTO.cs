namespace ResiPlusWS_ObservationsService {
    using System.Runtime.Serialization;
    

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ObservationBaseDTO", Namespace="http://schemas.datacontract.org/2004/07/LorreDex.ResiPlus.Services.Se" +
        "rvicesDTOs.Observations")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SkinObservationsWoundsAndInjuriesDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SkinObservationsDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BowelMovementsDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FallsDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(NasogastricTubeDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(OxygenAdministrationDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(InjectionDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AcetoneDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BloodPressureDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BloodSugarDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FluidIntakeDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FluidOutputDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FoodIntakeDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GastronomyTubesDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(HeightDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(StomaCollectionDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobilityDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(OxygenSaturationDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PosturalChangesDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PulseRateDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(VaccinationsDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TemperatureDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(UrinaryCathetersDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WeightDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WarfarinDTO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WoundsInjuresDTO))]
    public class ObservationBaseDTO : DTO {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CommentsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DateTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool LinkedWithCarePlanField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ProgressNoteDTO[] ProgressNotesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private UserDTO UserField;
        
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Comments {
            get {
                return this.CommentsField;
            }
            set {
                if ((object.ReferenceEquals(this.CommentsField, value) != true)) {
                    this.CommentsField = value;
                    this.RaisePropertyChanged("Comments");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DateTime {
            get {
                return this.DateTimeField;
            }
            set {
                if ((this.DateTimeField.Equals(value) != true)) {
                    this.DateTimeField = value;
                    this.RaisePropertyChanged("DateTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Id {
            get {
                return this.IdField;
            }
            set {
                if ((this.IdField.Equals(value) != true)) {
                    this.IdField = value;
                    this.RaisePropertyChanged("Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool LinkedWithCarePlan {
            get {
                return this.LinkedWithCarePlanField;
            }
            set {
                if ((this.LinkedWithCarePlanField.Equals(value) != true)) {
                    this.LinkedWithCarePlanField = value;
                    this.RaisePropertyChanged("LinkedWithCarePlan");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ProgressNoteDTO[] ProgressNotes {
            get {
                return this.ProgressNotesField;
            }
            set {
                if ((object.ReferenceEquals(this.ProgressNotesField, value) != true)) {
                    this.ProgressNotesField = value;
                    this.RaisePropertyChanged("ProgressNotes");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public UserDTO User {
            get {
                return this.UserField;
            }
            set {
                if ((object.ReferenceEquals(this.UserField, value) != true)) {
                    this.UserField = value;
                    this.RaisePropertyChanged("User");
                }
            }
        }
    }
}
