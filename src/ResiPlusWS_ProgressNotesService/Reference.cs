namespace ResiPlusWS_ObservationsService {
    
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="LocationWoundsAndInjuriesTypesDTO", Namespace="http://schemas.datacontract.org/2004/07/LorreDex.ResiPlus.Services.ServicesDTOs" +
        ".Observations")]
    public class LocationWoundsAndInjuriesTypesDTO : DTO {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsInactiveField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LocationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UnifiedCodeField;
        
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
        public bool IsInactive {
            get {
                return this.IsInactiveField;
            }
            set {
                if ((this.IsInactiveField.Equals(value) != true)) {
                    this.IsInactiveField = value;
                    this.RaisePropertyChanged("IsInactive");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Location {
            get {
                return this.LocationField;
            }
            set {
                if ((object.ReferenceEquals(this.LocationField, value) != true)) {
                    this.LocationField = value;
                    this.RaisePropertyChanged("Location");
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
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ConditionOfSurroundingSkinDTO", Namespace="http://schemas.datacontract.org/2004/07/LorreDex.ResiPlus.Services.ServicesDTOs" +
        ".Observations")]
    public class ConditionOfSurroundingSkinDTO : DTO {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ConditionOfTheSurroundingSkinField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SkinObservationsWoundsAndInjuriesDTO[] SkinObservationsWoundsAndInjuriesDTOField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UnifiedCodeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ConditionOfTheSurroundingSkin {
            get {
                return this.ConditionOfTheSurroundingSkinField;
            }
            set {
                if ((object.ReferenceEquals(this.ConditionOfTheSurroundingSkinField, value) != true)) {
                    this.ConditionOfTheSurroundingSkinField = value;
                    this.RaisePropertyChanged("ConditionOfTheSurroundingSkin");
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
        public SkinObservationsWoundsAndInjuriesDTO[] SkinObservationsWoundsAndInjuriesDTO {
            get {
                return this.SkinObservationsWoundsAndInjuriesDTOField;
            }
            set {
                if ((object.ReferenceEquals(this.SkinObservationsWoundsAndInjuriesDTOField, value) != true)) {
                    this.SkinObservationsWoundsAndInjuriesDTOField = value;
                    this.RaisePropertyChanged("SkinObservationsWoundsAndInjuriesDTO");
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
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ExudateLevelsDTO", Namespace="http://schemas.datacontract.org/2004/07/LorreDex.ResiPlus.Services.ServicesDTOs.O" +
        "bservations")]
    public class ExudateLevelsDTO : DTO {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ExudateLevelField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsInactiveField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SkinObservationsWoundsAndInjuriesDTO[] SkinObservationsWoundsAndInjuriesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UnifiedCodeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ExudateLevel {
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
        public bool IsInactive {
            get {
                return this.IsInactiveField;
            }
            set {
                if ((this.IsInactiveField.Equals(value) != true)) {
                    this.IsInactiveField = value;
                    this.RaisePropertyChanged("IsInactive");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SkinObservationsWoundsAndInjuriesDTO[] SkinObservationsWoundsAndInjuries {
            get {
                return this.SkinObservationsWoundsAndInjuriesField;
            }
            set {
                if ((object.ReferenceEquals(this.SkinObservationsWoundsAndInjuriesField, value) != true)) {
                    this.SkinObservationsWoundsAndInjuriesField = value;
                    this.RaisePropertyChanged("SkinObservationsWoundsAndInjuries");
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
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MicrobiologiesDTO", Namespace="http://schemas.datacontract.org/2004/07/LorreDex.ResiPlus.Services.ServicesDTOs" +
        ".Observations")]
    public class MicrobiologiesDTO : DTO {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsInactiveField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MicrobiologyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SkinObservationsWoundsAndInjuriesDTO[] SkinObservationsWoundsAndInjuriesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UnifiedCodeField;
        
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
        public bool IsInactive {
            get {
                return this.IsInactiveField;
            }
            set {
                if ((this.IsInactiveField.Equals(value) != true)) {
                    this.IsInactiveField = value;
                    this.RaisePropertyChanged("IsInactive");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Microbiology {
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
        public SkinObservationsWoundsAndInjuriesDTO[] SkinObservationsWoundsAndInjuries {
            get {
                return this.SkinObservationsWoundsAndInjuriesField;
            }
            set {
                if ((object.ReferenceEquals(this.SkinObservationsWoundsAndInjuriesField, value) != true)) {
                    this.SkinObservationsWoundsAndInjuriesField = value;
                    this.RaisePropertyChanged("SkinObservationsWoundsAndInjuries");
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
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SkinOriginsDTO", Namespace="http://schemas.datacontract.org/2004/07/LorreDex.ResiPlus.Services.ServicesDTOs" +
        ".Observations")]
    public class SkinOriginsDTO : DTO {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsInactiveField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OriginField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UnifiedCodeField;
        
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
        public bool IsInactive {
            get {
                return this.IsInactiveField;
            }
            set {
                if ((this.IsInactiveField.Equals(value) != true)) {
                    this.IsInactiveField = value;
                    this.RaisePropertyChanged("IsInactive");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Origin {
            get {
                return this.OriginField;
            }
            set {
                if ((object.ReferenceEquals(this.OriginField, value) != true)) {
                    this.OriginField = value;
                    this.RaisePropertyChanged("Origin");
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
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SkinTypesDTO", Namespace="http://schemas.datacontract.org/2004/07/LorreDex.ResiPlus.Services.ServicesDTOs" +
        ".Observations")]
    public class SkinTypesDTO : DTO {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsInactiveField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SkinObservationsDTO[] SkinObservationsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SkinTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UnifiedCodeField;
        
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
        public bool IsInactive {
            get {
                return this.IsInactiveField;
            }
            set {
                if ((this.IsInactiveField.Equals(value) != true)) {
                    this.IsInactiveField = value;
                    this.RaisePropertyChanged("IsInactive");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SkinObservationsDTO[] SkinObservations {
            get {
                return this.SkinObservationsField;
            }
            set {
                if ((object.ReferenceEquals(this.SkinObservationsField, value) != true)) {
                    this.SkinObservationsField = value;
                    this.RaisePropertyChanged("SkinObservations");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SkinType {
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
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="StageWoundsAndInjuriesTypesDTO", Namespace="http://schemas.datacontract.org/2004/07/LorreDex.ResiPlus.Services.ServicesDTOs" +
        ".Observations")]
    public class StageWoundsAndInjuriesTypesDTO : DTO {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsInactiveField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string StageField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UnifiedCodeField;
        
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
        public bool IsInactive {
            get {
                return this.IsInactiveField;
            }
            set {
                if ((this.IsInactiveField.Equals(value) != true)) {
                    this.IsInactiveField = value;
                    this.RaisePropertyChanged("IsInactive");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Stage {
            get {
                return this.StageField;
            }
            set {
                if ((object.ReferenceEquals(this.StageField, value) != true)) {
                    this.StageField = value;
                    this.RaisePropertyChanged("Stage");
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
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TissueTypeDTO", Namespace="http://schemas.datacontract.org/2004/07/LorreDex.ResiPlus.Services.ServicesDTOs.O" +
        "bservations")]
    public class TissueTypeDTO : DTO {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IdField;
        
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
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="BowelMovementsAspectDTO", Namespace="http://schemas.datacontract.org/2004/07/LorreDex.ResiPlus.Services.ServicesD" +
        "TOs.Observations")]
    public class BowelMovementsAspectDTO : DTO {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private BowelMovementsDTO[] BowelMovementsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BowelMovementsAspectField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsInactiveField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UnifiedCodeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public BowelMovementsDTO[] BowelMovements {
            get {
                return this.BowelMovementsField;
            }
            set {
                if ((object.ReferenceEquals(this.BowelMovementsField, value) != true)) {
                    this.BowelMovementsField = value;
                    this.RaisePropertyChanged("BowelMovements");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BowelMovementsAspect {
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
        public bool IsInactive {
            get {
                return this.IsInactiveField;
            }
            set {
                if ((this.IsInactiveField.Equals(value) != true)) {
                    this.IsInactiveField = value;
                    this.RaisePropertyChanged("IsInactive");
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
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="FallsPlaceDTO", Namespace="http://schemas.datacontract.org/2004/07/LorreDex.ResiPlus.Services.ServicesDTOs" +
        ".Observations")]
    public class FallsPlaceDTO : DTO {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private FallsDTO[] FallsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FallsPlaceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UnifiedCodeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FallsDTO[] Falls {
            get {
                return this.FallsField;
            }
            set {
                if ((object.ReferenceEquals(this.FallsField, value) != true)) {
                    this.FallsField = value;
                    this.RaisePropertyChanged("Falls");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FallsPlace {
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
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RiskFactorsDTO", Namespace="http://schemas.datacontract.org/2004/07/LorreDex.ResiPlus.Services.ServicesDT" +
        "Os.Observations")]
    public class RiskFactorsDTO : DTO {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RiskFactorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UnifiedCodeField;
        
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
        public string RiskFactor {
            get {
                return this.RiskFactorField;
            }
            set {
                if ((object.ReferenceEquals(this.RiskFactorField, value) != true)) {
                    this.RiskFactorField = value;
                    this.RaisePropertyChanged("RiskFactor");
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
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="FluidTypesDTO", Namespace="http://schemas.datacontract.org/2004/07/LorreDex.ResiPlus.Services.ServicesDTO" +
        "s.Observations")]
    public class FluidTypesDTO : DTO {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FluidTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UnifiedCodeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FluidType {
            get {
                return this.FluidTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.FluidTypeField, value) != true)) {
                    this.FluidTypeField = value;
                    this.RaisePropertyChanged("FluidType");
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
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MobilityTypesDTO", Namespace="http://schemas.datacontract.org/2004/07/LorreDex.ResiPlus.Services.Se" +
        "rvicesDTOs.Observations")]
    public class MobilityTypesDTO : DTO {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsInactiveField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MobilityTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ResidentDTO ResidentField;
        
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
        public bool IsInactive {
            get {
                return this.IsInactiveField;
            }
            set {
                if ((this.IsInactiveField.Equals(value) != true)) {
                    this.IsInactiveField = value;
                    this.RaisePropertyChanged("IsInactive");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MobilityType {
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
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PosturalChangesTypeDTO", Namespace="http://schemas.datacontract.org/2004/07/LorreDex.ResiPlus.Services.Se" +
        "rvicesDTOs.Observations")]
    public class PosturalChangesTypeDTO : DTO {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsInactiveField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PosturalChangeTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UnifiedCodeField;
        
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
        public bool IsInactive {
            get {
                return this.IsInactiveField;
            }
            set {
                if ((this.IsInactiveField.Equals(value) != true)) {
                    this.IsInactiveField = value;
                    this.RaisePropertyChanged("IsInactive");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PosturalChangeType {
            get {
                return this.PosturalChangeTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.PosturalChangeTypeField, value) != true)) {
                    this.PosturalChangeTypeField = value;
                    this.RaisePropertyChanged("PosturalChangeType");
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
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="VaccinationTypesDTO", Namespace="http://schemas.datacontract.org/2004/07/LorreDex.ResiPlus.Services.S" +
        "ervicesDTOs.Observations")]
    public class VaccinationTypesDTO : DTO {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UnifiedCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VaccineTypeField;
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string VaccineType {
            get {
                return this.VaccineTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.VaccineTypeField, value) != true)) {
                    this.VaccineTypeField = value;
                    this.RaisePropertyChanged("VaccineType");
                }
            }
        }
    }
}
