namespace ResiPlusWS_ResidentsService {
    using ResiPlusWS_ObservationsService;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ResidentContactDTO", Namespace="http://schemas.datacontract.org/2004/07/LorreDex.ObdaRel.Services.ServicesDT" +
        "Os.Residents")]
    public class ResidentContactDTO : DTO {

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CommentsField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DocumentIdField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ResiPlusWS_ResidentsService.DocumentIdTypeDTO DocumentIdTypeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IdField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NameField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ResiPlusWS_ResidentsService.AddressDTO[] PostalAddressesField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RelationshipUCField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ResiPlusWS_ResidentsService.RelativeDTO RelativeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ResidentIdField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool RestrictedAccessField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> SortIndexField;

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
        public string DocumentId {
            get {
                return this.DocumentIdField;
            }
            set {
                if ((object.ReferenceEquals(this.DocumentIdField, value) != true)) {
                    this.DocumentIdField = value;
                    this.RaisePropertyChanged("DocumentId");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public ResiPlusWS_ResidentsService.DocumentIdTypeDTO DocumentIdType {
            get {
                return this.DocumentIdTypeField;
            }
            set {
                if ((this.DocumentIdTypeField.Equals(value) != true)) {
                    this.DocumentIdTypeField = value;
                    this.RaisePropertyChanged("DocumentIdType");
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
        public string Name {
            get {
                return this.NameField;
            }
            set {
                if ((object.ReferenceEquals(this.NameField, value) != true)) {
                    this.NameField = value;
                    this.RaisePropertyChanged("Name");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public ResiPlusWS_ResidentsService.AddressDTO[] PostalAddresses {
            get {
                return this.PostalAddressesField;
            }
            set {
                if ((object.ReferenceEquals(this.PostalAddressesField, value) != true)) {
                    this.PostalAddressesField = value;
                    this.RaisePropertyChanged("PostalAddresses");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RelationshipUC {
            get {
                return this.RelationshipUCField;
            }
            set {
                if ((object.ReferenceEquals(this.RelationshipUCField, value) != true)) {
                    this.RelationshipUCField = value;
                    this.RaisePropertyChanged("RelationshipUC");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public ResiPlusWS_ResidentsService.RelativeDTO Relative {
            get {
                return this.RelativeField;
            }
            set {
                if ((object.ReferenceEquals(this.RelativeField, value) != true)) {
                    this.RelativeField = value;
                    this.RaisePropertyChanged("Relative");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ResidentId {
            get {
                return this.ResidentIdField;
            }
            set {
                if ((this.ResidentIdField.Equals(value) != true)) {
                    this.ResidentIdField = value;
                    this.RaisePropertyChanged("ResidentId");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool RestrictedAccess {
            get {
                return this.RestrictedAccessField;
            }
            set {
                if ((this.RestrictedAccessField.Equals(value) != true)) {
                    this.RestrictedAccessField = value;
                    this.RaisePropertyChanged("RestrictedAccess");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> SortIndex {
            get {
                return this.SortIndexField;
            }
            set {
                if ((this.SortIndexField.Equals(value) != true)) {
                    this.SortIndexField = value;
                    this.RaisePropertyChanged("SortIndex");
                }
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ResidentsConfigurationDTO", Namespace="http://schemas.datacontract.org/2004/07/LorreDex.ObdaRel.Services.ServicesDT" +
        "Os.Residents")]
    public class ResidentsConfigurationDTO : DTO {

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool AllowToModifyAdministrationProgressNotesOfPreviousDaysField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool AllowToModifyChiropodistProgressNotesOfPreviousDaysField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool AllowToModifyChiropractorProgressNotesOfPreviousDaysField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool AllowToModifyControlsOnlyWhetherUserIsOwnerField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool AllowToModifyDietitianProgressNotesOfPreviousDaysField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool AllowToModifyEducatorProgressNotesOfPreviousDaysField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool AllowToModifyInfirmaryProgressNotesOfPreviousDaysField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool AllowToModifyManagerProgressNotesOfPreviousDaysField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool AllowToModifyMedicalProgressNotesOfPreviousDaysField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool AllowToModifyMonitorProgressNotesOfPreviousDaysField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool AllowToModifyNeurologistProgressNotesOfPreviousDaysField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool AllowToModifyNursingAssistantProgressNotesOfPreviousDaysField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool AllowToModifyOccupationalTherapistProgressNotesOfPreviousDaysField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool AllowToModifyPharmacistProgressNotesOfPreviousDaysField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool AllowToModifyPhysiotherapistProgressNotesOfPreviousDaysField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool AllowToModifyPsychiatristProgressNotesOfPreviousDaysField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool AllowToModifyPsychologistProgressNotesOfPreviousDaysField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool AllowToModifyReceptionistProgressNotesOfPreviousDaysField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool AllowToModifySocialWorkerProgressNotesOfPreviousDaysField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool AllowToModifySocioculturalCoordinatorProgressNotesOfPreviousDaysField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool AllowToModifySpeechTherapistProgressNotesOfPreviousDaysField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool AllowToModifySpiritualAttentionProgressNotesOfPreviousDaysField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool AllowToModifySupervisorProgressNotesOfPreviousDaysField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool AllowToModifyTeacherProgressNotesOfPreviousDaysField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool AllowWithSavedPersonalField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool BlockCreationDateTimeNursingControlsField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool BlockCreationResidentWithResidentsWithNoCurrentPlaceTypeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool BlockCreationResidentWithResidentsWithNoPlaceTypeLinkedToStayTypeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool BlockCreationResidentWithResidentsWithNoPlaceTypeOnAdmissionField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool BlockCreationResidentWithResidentsWithoutAssignedResidentGroupField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool BlockCreationResidentWithResidentsWithoutRoomField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool EnableActivitiesDaysAndTimesField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IdField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool PreventIntroductionOfControlOfAbsentResidentField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool PreventIntroductionOfFutureControlsField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool PreventModifyControlsOfPreviousDaysField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool AllowToModifyAdministrationProgressNotesOfPreviousDays {
            get {
                return this.AllowToModifyAdministrationProgressNotesOfPreviousDaysField;
            }
            set {
                if ((this.AllowToModifyAdministrationProgressNotesOfPreviousDaysField.Equals(value) != true)) {
                    this.AllowToModifyAdministrationProgressNotesOfPreviousDaysField = value;
                    this.RaisePropertyChanged("AllowToModifyAdministrationProgressNotesOfPreviousDays");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool AllowToModifyChiropodistProgressNotesOfPreviousDays {
            get {
                return this.AllowToModifyChiropodistProgressNotesOfPreviousDaysField;
            }
            set {
                if ((this.AllowToModifyChiropodistProgressNotesOfPreviousDaysField.Equals(value) != true)) {
                    this.AllowToModifyChiropodistProgressNotesOfPreviousDaysField = value;
                    this.RaisePropertyChanged("AllowToModifyChiropodistProgressNotesOfPreviousDays");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool AllowToModifyChiropractorProgressNotesOfPreviousDays {
            get {
                return this.AllowToModifyChiropractorProgressNotesOfPreviousDaysField;
            }
            set {
                if ((this.AllowToModifyChiropractorProgressNotesOfPreviousDaysField.Equals(value) != true)) {
                    this.AllowToModifyChiropractorProgressNotesOfPreviousDaysField = value;
                    this.RaisePropertyChanged("AllowToModifyChiropractorProgressNotesOfPreviousDays");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool AllowToModifyControlsOnlyWhetherUserIsOwner {
            get {
                return this.AllowToModifyControlsOnlyWhetherUserIsOwnerField;
            }
            set {
                if ((this.AllowToModifyControlsOnlyWhetherUserIsOwnerField.Equals(value) != true)) {
                    this.AllowToModifyControlsOnlyWhetherUserIsOwnerField = value;
                    this.RaisePropertyChanged("AllowToModifyControlsOnlyWhetherUserIsOwner");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool AllowToModifyDietitianProgressNotesOfPreviousDays {
            get {
                return this.AllowToModifyDietitianProgressNotesOfPreviousDaysField;
            }
            set {
                if ((this.AllowToModifyDietitianProgressNotesOfPreviousDaysField.Equals(value) != true)) {
                    this.AllowToModifyDietitianProgressNotesOfPreviousDaysField = value;
                    this.RaisePropertyChanged("AllowToModifyDietitianProgressNotesOfPreviousDays");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool AllowToModifyEducatorProgressNotesOfPreviousDays {
            get {
                return this.AllowToModifyEducatorProgressNotesOfPreviousDaysField;
            }
            set {
                if ((this.AllowToModifyEducatorProgressNotesOfPreviousDaysField.Equals(value) != true)) {
                    this.AllowToModifyEducatorProgressNotesOfPreviousDaysField = value;
                    this.RaisePropertyChanged("AllowToModifyEducatorProgressNotesOfPreviousDays");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool AllowToModifyInfirmaryProgressNotesOfPreviousDays {
            get {
                return this.AllowToModifyInfirmaryProgressNotesOfPreviousDaysField;
            }
            set {
                if ((this.AllowToModifyInfirmaryProgressNotesOfPreviousDaysField.Equals(value) != true)) {
                    this.AllowToModifyInfirmaryProgressNotesOfPreviousDaysField = value;
                    this.RaisePropertyChanged("AllowToModifyInfirmaryProgressNotesOfPreviousDays");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool AllowToModifyManagerProgressNotesOfPreviousDays {
            get {
                return this.AllowToModifyManagerProgressNotesOfPreviousDaysField;
            }
            set {
                if ((this.AllowToModifyManagerProgressNotesOfPreviousDaysField.Equals(value) != true)) {
                    this.AllowToModifyManagerProgressNotesOfPreviousDaysField = value;
                    this.RaisePropertyChanged("AllowToModifyManagerProgressNotesOfPreviousDays");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool AllowToModifyMedicalProgressNotesOfPreviousDays {
            get {
                return this.AllowToModifyMedicalProgressNotesOfPreviousDaysField;
            }
            set {
                if ((this.AllowToModifyMedicalProgressNotesOfPreviousDaysField.Equals(value) != true)) {
                    this.AllowToModifyMedicalProgressNotesOfPreviousDaysField = value;
                    this.RaisePropertyChanged("AllowToModifyMedicalProgressNotesOfPreviousDays");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool AllowToModifyMonitorProgressNotesOfPreviousDays {
            get {
                return this.AllowToModifyMonitorProgressNotesOfPreviousDaysField;
            }
            set {
                if ((this.AllowToModifyMonitorProgressNotesOfPreviousDaysField.Equals(value) != true)) {
                    this.AllowToModifyMonitorProgressNotesOfPreviousDaysField = value;
                    this.RaisePropertyChanged("AllowToModifyMonitorProgressNotesOfPreviousDays");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool AllowToModifyNeurologistProgressNotesOfPreviousDays {
            get {
                return this.AllowToModifyNeurologistProgressNotesOfPreviousDaysField;
            }
            set {
                if ((this.AllowToModifyNeurologistProgressNotesOfPreviousDaysField.Equals(value) != true)) {
                    this.AllowToModifyNeurologistProgressNotesOfPreviousDaysField = value;
                    this.RaisePropertyChanged("AllowToModifyNeurologistProgressNotesOfPreviousDays");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool AllowToModifyNursingAssistantProgressNotesOfPreviousDays {
            get {
                return this.AllowToModifyNursingAssistantProgressNotesOfPreviousDaysField;
            }
            set {
                if ((this.AllowToModifyNursingAssistantProgressNotesOfPreviousDaysField.Equals(value) != true)) {
                    this.AllowToModifyNursingAssistantProgressNotesOfPreviousDaysField = value;
                    this.RaisePropertyChanged("AllowToModifyNursingAssistantProgressNotesOfPreviousDays");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool AllowToModifyOccupationalTherapistProgressNotesOfPreviousDays {
            get {
                return this.AllowToModifyOccupationalTherapistProgressNotesOfPreviousDaysField;
            }
            set {
                if ((this.AllowToModifyOccupationalTherapistProgressNotesOfPreviousDaysField.Equals(value) != true)) {
                    this.AllowToModifyOccupationalTherapistProgressNotesOfPreviousDaysField = value;
                    this.RaisePropertyChanged("AllowToModifyOccupationalTherapistProgressNotesOfPreviousDays");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool AllowToModifyPharmacistProgressNotesOfPreviousDays {
            get {
                return this.AllowToModifyPharmacistProgressNotesOfPreviousDaysField;
            }
            set {
                if ((this.AllowToModifyPharmacistProgressNotesOfPreviousDaysField.Equals(value) != true)) {
                    this.AllowToModifyPharmacistProgressNotesOfPreviousDaysField = value;
                    this.RaisePropertyChanged("AllowToModifyPharmacistProgressNotesOfPreviousDays");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool AllowToModifyPhysiotherapistProgressNotesOfPreviousDays {
            get {
                return this.AllowToModifyPhysiotherapistProgressNotesOfPreviousDaysField;
            }
            set {
                if ((this.AllowToModifyPhysiotherapistProgressNotesOfPreviousDaysField.Equals(value) != true)) {
                    this.AllowToModifyPhysiotherapistProgressNotesOfPreviousDaysField = value;
                    this.RaisePropertyChanged("AllowToModifyPhysiotherapistProgressNotesOfPreviousDays");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool AllowToModifyPsychiatristProgressNotesOfPreviousDays {
            get {
                return this.AllowToModifyPsychiatristProgressNotesOfPreviousDaysField;
            }
            set {
                if ((this.AllowToModifyPsychiatristProgressNotesOfPreviousDaysField.Equals(value) != true)) {
                    this.AllowToModifyPsychiatristProgressNotesOfPreviousDaysField = value;
                    this.RaisePropertyChanged("AllowToModifyPsychiatristProgressNotesOfPreviousDays");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool AllowToModifyPsychologistProgressNotesOfPreviousDays {
            get {
                return this.AllowToModifyPsychologistProgressNotesOfPreviousDaysField;
            }
            set {
                if ((this.AllowToModifyPsychologistProgressNotesOfPreviousDaysField.Equals(value) != true)) {
                    this.AllowToModifyPsychologistProgressNotesOfPreviousDaysField = value;
                    this.RaisePropertyChanged("AllowToModifyPsychologistProgressNotesOfPreviousDays");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool AllowToModifyReceptionistProgressNotesOfPreviousDays {
            get {
                return this.AllowToModifyReceptionistProgressNotesOfPreviousDaysField;
            }
            set {
                if ((this.AllowToModifyReceptionistProgressNotesOfPreviousDaysField.Equals(value) != true)) {
                    this.AllowToModifyReceptionistProgressNotesOfPreviousDaysField = value;
                    this.RaisePropertyChanged("AllowToModifyReceptionistProgressNotesOfPreviousDays");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool AllowToModifySocialWorkerProgressNotesOfPreviousDays {
            get {
                return this.AllowToModifySocialWorkerProgressNotesOfPreviousDaysField;
            }
            set {
                if ((this.AllowToModifySocialWorkerProgressNotesOfPreviousDaysField.Equals(value) != true)) {
                    this.AllowToModifySocialWorkerProgressNotesOfPreviousDaysField = value;
                    this.RaisePropertyChanged("AllowToModifySocialWorkerProgressNotesOfPreviousDays");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool AllowToModifySocioculturalCoordinatorProgressNotesOfPreviousDays {
            get {
                return this.AllowToModifySocioculturalCoordinatorProgressNotesOfPreviousDaysField;
            }
            set {
                if ((this.AllowToModifySocioculturalCoordinatorProgressNotesOfPreviousDaysField.Equals(value) != true)) {
                    this.AllowToModifySocioculturalCoordinatorProgressNotesOfPreviousDaysField = value;
                    this.RaisePropertyChanged("AllowToModifySocioculturalCoordinatorProgressNotesOfPreviousDays");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool AllowToModifySpeechTherapistProgressNotesOfPreviousDays {
            get {
                return this.AllowToModifySpeechTherapistProgressNotesOfPreviousDaysField;
            }
            set {
                if ((this.AllowToModifySpeechTherapistProgressNotesOfPreviousDaysField.Equals(value) != true)) {
                    this.AllowToModifySpeechTherapistProgressNotesOfPreviousDaysField = value;
                    this.RaisePropertyChanged("AllowToModifySpeechTherapistProgressNotesOfPreviousDays");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool AllowToModifySpiritualAttentionProgressNotesOfPreviousDays {
            get {
                return this.AllowToModifySpiritualAttentionProgressNotesOfPreviousDaysField;
            }
            set {
                if ((this.AllowToModifySpiritualAttentionProgressNotesOfPreviousDaysField.Equals(value) != true)) {
                    this.AllowToModifySpiritualAttentionProgressNotesOfPreviousDaysField = value;
                    this.RaisePropertyChanged("AllowToModifySpiritualAttentionProgressNotesOfPreviousDays");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool AllowToModifySupervisorProgressNotesOfPreviousDays {
            get {
                return this.AllowToModifySupervisorProgressNotesOfPreviousDaysField;
            }
            set {
                if ((this.AllowToModifySupervisorProgressNotesOfPreviousDaysField.Equals(value) != true)) {
                    this.AllowToModifySupervisorProgressNotesOfPreviousDaysField = value;
                    this.RaisePropertyChanged("AllowToModifySupervisorProgressNotesOfPreviousDays");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool AllowToModifyTeacherProgressNotesOfPreviousDays {
            get {
                return this.AllowToModifyTeacherProgressNotesOfPreviousDaysField;
            }
            set {
                if ((this.AllowToModifyTeacherProgressNotesOfPreviousDaysField.Equals(value) != true)) {
                    this.AllowToModifyTeacherProgressNotesOfPreviousDaysField = value;
                    this.RaisePropertyChanged("AllowToModifyTeacherProgressNotesOfPreviousDays");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool AllowWithSavedPersonal {
            get {
                return this.AllowWithSavedPersonalField;
            }
            set {
                if ((this.AllowWithSavedPersonalField.Equals(value) != true)) {
                    this.AllowWithSavedPersonalField = value;
                    this.RaisePropertyChanged("AllowWithSavedPersonal");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool BlockCreationDateTimeNursingControls {
            get {
                return this.BlockCreationDateTimeNursingControlsField;
            }
            set {
                if ((this.BlockCreationDateTimeNursingControlsField.Equals(value) != true)) {
                    this.BlockCreationDateTimeNursingControlsField = value;
                    this.RaisePropertyChanged("BlockCreationDateTimeNursingControls");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool BlockCreationResidentWithResidentsWithNoCurrentPlaceType {
            get {
                return this.BlockCreationResidentWithResidentsWithNoCurrentPlaceTypeField;
            }
            set {
                if ((this.BlockCreationResidentWithResidentsWithNoCurrentPlaceTypeField.Equals(value) != true)) {
                    this.BlockCreationResidentWithResidentsWithNoCurrentPlaceTypeField = value;
                    this.RaisePropertyChanged("BlockCreationResidentWithResidentsWithNoCurrentPlaceType");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool BlockCreationResidentWithResidentsWithNoPlaceTypeLinkedToStayType {
            get {
                return this.BlockCreationResidentWithResidentsWithNoPlaceTypeLinkedToStayTypeField;
            }
            set {
                if ((this.BlockCreationResidentWithResidentsWithNoPlaceTypeLinkedToStayTypeField.Equals(value) != true)) {
                    this.BlockCreationResidentWithResidentsWithNoPlaceTypeLinkedToStayTypeField = value;
                    this.RaisePropertyChanged("BlockCreationResidentWithResidentsWithNoPlaceTypeLinkedToStayType");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool BlockCreationResidentWithResidentsWithNoPlaceTypeOnAdmission {
            get {
                return this.BlockCreationResidentWithResidentsWithNoPlaceTypeOnAdmissionField;
            }
            set {
                if ((this.BlockCreationResidentWithResidentsWithNoPlaceTypeOnAdmissionField.Equals(value) != true)) {
                    this.BlockCreationResidentWithResidentsWithNoPlaceTypeOnAdmissionField = value;
                    this.RaisePropertyChanged("BlockCreationResidentWithResidentsWithNoPlaceTypeOnAdmission");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool BlockCreationResidentWithResidentsWithoutAssignedResidentGroup {
            get {
                return this.BlockCreationResidentWithResidentsWithoutAssignedResidentGroupField;
            }
            set {
                if ((this.BlockCreationResidentWithResidentsWithoutAssignedResidentGroupField.Equals(value) != true)) {
                    this.BlockCreationResidentWithResidentsWithoutAssignedResidentGroupField = value;
                    this.RaisePropertyChanged("BlockCreationResidentWithResidentsWithoutAssignedResidentGroup");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool BlockCreationResidentWithResidentsWithoutRoom {
            get {
                return this.BlockCreationResidentWithResidentsWithoutRoomField;
            }
            set {
                if ((this.BlockCreationResidentWithResidentsWithoutRoomField.Equals(value) != true)) {
                    this.BlockCreationResidentWithResidentsWithoutRoomField = value;
                    this.RaisePropertyChanged("BlockCreationResidentWithResidentsWithoutRoom");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool EnableActivitiesDaysAndTimes {
            get {
                return this.EnableActivitiesDaysAndTimesField;
            }
            set {
                if ((this.EnableActivitiesDaysAndTimesField.Equals(value) != true)) {
                    this.EnableActivitiesDaysAndTimesField = value;
                    this.RaisePropertyChanged("EnableActivitiesDaysAndTimes");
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
        public bool PreventIntroductionOfControlOfAbsentResident {
            get {
                return this.PreventIntroductionOfControlOfAbsentResidentField;
            }
            set {
                if ((this.PreventIntroductionOfControlOfAbsentResidentField.Equals(value) != true)) {
                    this.PreventIntroductionOfControlOfAbsentResidentField = value;
                    this.RaisePropertyChanged("PreventIntroductionOfControlOfAbsentResident");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool PreventIntroductionOfFutureControls {
            get {
                return this.PreventIntroductionOfFutureControlsField;
            }
            set {
                if ((this.PreventIntroductionOfFutureControlsField.Equals(value) != true)) {
                    this.PreventIntroductionOfFutureControlsField = value;
                    this.RaisePropertyChanged("PreventIntroductionOfFutureControls");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool PreventModifyControlsOfPreviousDays {
            get {
                return this.PreventModifyControlsOfPreviousDaysField;
            }
            set {
                if ((this.PreventModifyControlsOfPreviousDaysField.Equals(value) != true)) {
                    this.PreventModifyControlsOfPreviousDaysField = value;
                    this.RaisePropertyChanged("PreventModifyControlsOfPreviousDays");
                }
            }
        }
    }
}
