using ResiPlusWS_ObservationsService;
namespace ResiPlusWS_CareTasksService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MaintenancePriorityDTO", Namespace="http://schemas.datacontract.org/2004/07/LorreDex.ResiPlus.Services.Servi" +
        "cesDTOs.Maintenance")]
    public enum MaintenancePriorityDTO : short {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Normal = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Important = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Urgent = 2,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MaintenanceTaskStatusDTO", Namespace="http://schemas.datacontract.org/2004/07/LorreDex.ResiPlus.Services.Servi" +
        "cesDTOs.Maintenance")]
    public enum MaintenanceTaskStatusDTO : short {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Pending = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InProcess = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Solved = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Dismissed = 4,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MaintenanceTaskTypeDTO", Namespace="http://schemas.datacontract.org/2004/07/LorreDex.ResiPlus.Services.Servi" +
        "cesDTOs.Maintenance")]
    public enum MaintenanceTaskTypeDTO : short {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Corrective = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Preventive = 2,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MaintenanceTypeDTO", Namespace="http://schemas.datacontract.org/2004/07/LorreDex.ResiPlus.Services.Servi" +
        "cesDTOs.Maintenance")]
    public enum MaintenanceTypeDTO : short {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Undefined = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Internal = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        External = 2,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MaritalStatusDTO", Namespace="http://schemas.datacontract.org/2004/07/LorreDex.ResiPlus.Services.Servi" +
        "cesDTOs.Residents")]
    public enum MaritalStatusDTO : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Married = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Divorced = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Separated = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Single = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Widowed = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NotGiven = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UnMarriedPartner = 7,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ProfessionalActivityTypeDTO", Namespace="http://schemas.datacontract.org/2004/07/LorreDex.ResiPlus.Services.Servi" +
        "cesDTOs.Activities")]
    public enum ProfessionalActivityTypeDTO : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Educator = 16,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Monitor = 15,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SocialWorker = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Physiotherapist = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SpeechTherapist = 17,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Chiropractor = 18,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Neuropsychologist = 19,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Teacher = 13,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Psychologist = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Psychiatrist = 20,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RecreationWorker = 10,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OccupationalTherapist = 9,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LaborCounselor = 25,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ProfessionalTypeDTO", Namespace="http://schemas.datacontract.org/2004/07/LorreDex.ResiPlus.Services.Servi" +
        "cesDTOs.ProgressNotes")]
    public enum ProfessionalTypeDTO : short {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Doctor = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Infirmary = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Supervisor = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Auxiliary = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Physiotherapist = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Dietitian = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Psychologist = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SocialWorker = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OccupationalTherapist = 9,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SocioculturalCoordinator = 10,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Director = 11,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SpiritualAttention = 12,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Teacher = 13,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Chiropodist = 14,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Pharmacist = 15,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Monitor = 16,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Educator = 17,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SpeechTherapist = 18,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RehabilitationDoctor = 19,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NeuroPsychologist = 20,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Psychiatrist = 21,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Administration = 22,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Reception = 23,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Relative = 24,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        LaborCounselor = 25,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ProfessionalTypeDTO", Namespace="http://schemas.datacontract.org/2004/07/LorreDex.ResiPlus.Services.Servi" +
        "cesDTOs.General")]
    public enum ProfessionalTypeDTO1 : short {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Doctor = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Nurse = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Supervisor = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NursingAssistant = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Physiotherapist = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Dietitian = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Psychologist = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SocialWorker = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OccupationalTherapist = 9,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RecreationWorker = 10,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Manager = 11,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SpiritualAttention = 12,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Teacher = 13,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Chiropodist = 14,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Monitor = 15,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Educator = 16,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SpeechTherapist = 17,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Chiropractor = 18,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Neuropsychologist = 19,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Psychiatrist = 20,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Pharmacist = 21,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Administration = 22,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Receptionist = 23,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        LaborCounselor = 25,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Flags()]
    [System.Runtime.Serialization.DataContractAttribute(Name="RecurrenceDaysDTO", Namespace="http://schemas.datacontract.org/2004/07/LorreDex.ResiPlus.Services.Servi" +
        "cesDTOs.Tasks")]
    public enum RecurrenceDaysDTO : short {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Sunday = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Monday = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Tuesday = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Wednesday = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Thursday = 16,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Friday = 32,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        WeekDays = 62,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Saturday = 64,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        WeekendDays = 65,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EveryDay = 127,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RecurrenceFrequencyDTO", Namespace="http://schemas.datacontract.org/2004/07/LorreDex.ResiPlus.Services.Servi" +
        "cesDTOs.Tasks")]
    public enum RecurrenceFrequencyDTO : short {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Daily = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Weekly = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Monthly = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Yearly = 4,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RegistryTypeFieldTypeDTO", Namespace="http://schemas.datacontract.org/2004/07/LorreDex.ResiPlus.Services.Servi" +
        "cesDTOs.Records")]
    public enum RegistryTypeFieldTypeDTO : short {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Undefined = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DateTime = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Boolean = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TextWith4000Characters = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Decimal = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Integer = 5,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ServiceTypeDTO", Namespace="http://schemas.datacontract.org/2004/07/LorreDex.ResiPlus.Services.Servi" +
        "cesDTOs.General")]
    public enum ServiceTypeDTO : short {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Undefined = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Maintenance = 1,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="StayHistoryStatusDTO", Namespace="http://schemas.datacontract.org/2004/07/LorreDex.ResiPlus.Services.Servi" +
        "cesDTOs.Residents")]
    public enum StayHistoryStatusDTO : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        VoluntaryDischarge = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Discharged = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Deceased = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Hospital = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CareHome = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Absent = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Undefined = 99,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="StayTypeDTO", Namespace="http://schemas.datacontract.org/2004/07/LorreDex.ResiPlus.Services.Servi" +
        "cesDTOs.Residents")]
    public enum StayTypeDTO : short {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FullTime = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PartTime = 2,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TrackingStatusDTO", Namespace="http://schemas.datacontract.org/2004/07/LorreDex.ResiPlus.Services.Servi" +
        "cesDTOs")]
    public enum TrackingStatusDTO : short {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Unchanged = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Added = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Modified = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Deleted = 4,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ValidationErrorTypeDTO", Namespace="http://schemas.datacontract.org/2004/07/LorreDex.ResiPlus.Services.Servi" +
        "cesDTOs.Validations")]
    public enum ValidationErrorTypeDTO : short {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Undefined = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Warning = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Error = 2,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ValidationResultTypeDTO", Namespace="http://schemas.datacontract.org/2004/07/LorreDex.ResiPlus.Services.Servi" +
        "cesDTOs.Validations")]
    public enum ValidationResultTypeDTO : short {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Undefined = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OK = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OKWithWarnings = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Errors = 3,
    }
}

namespace ResiPlusWS_LogInService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DocumentIdTypeDTO", Namespace="http://schemas.datacontract.org/2004/07/LorreDex.ResiPlus.Services.Servi" +
        "cesDTOs.Residents")]
    public enum DocumentIdTypeDTO : short {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NationalInsuranceNumber = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ToBeDefined = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TaxNumber = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ForeignNationalID = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Passport = 4,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GenderTypeDTO", Namespace="http://schemas.datacontract.org/2004/07/LorreDex.ResiPlus.Services.Servi" +
        "cesDTOs.Residents")]
    public enum GenderTypeDTO : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Undefined = -999,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Unknown = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Male = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Female = 2,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ResiPlusWS_LogInService.ILogInService")]
    public interface ILogInService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILogInService/AreUserAndPasswordCorrectWithCloseSessions", ReplyAction="http://tempuri.org/ILogInService/AreUserAndPasswordCorrectWithCloseSessionsRespo" +
            "nse")]
        LogInInfoDTO AreUserAndPasswordCorrectWithCloseSessions(string userName, string password, bool closeExistingSessions, int extension);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILogInService/AreUserAndPasswordCorrectWithCloseSessions", ReplyAction="http://tempuri.org/ILogInService/AreUserAndPasswordCorrectWithCloseSessionsRespo" +
            "nse")]
        System.Threading.Tasks.Task<LogInInfoDTO> AreUserAndPasswordCorrectWithCloseSessionsAsync(string userName, string password, bool closeExistingSessions, int extension);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILogInService/AreUserAndPasswordCorrect", ReplyAction="http://tempuri.org/ILogInService/AreUserAndPasswordCorrectResponse")]
        LogInInfoDTO AreUserAndPasswordCorrect(string userName, string password, int extension);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILogInService/AreUserAndPasswordCorrect", ReplyAction="http://tempuri.org/ILogInService/AreUserAndPasswordCorrectResponse")]
        System.Threading.Tasks.Task<LogInInfoDTO> AreUserAndPasswordCorrectAsync(string userName, string password, int extension);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILogInService/AreTemporaryTokenCorrect", ReplyAction="http://tempuri.org/ILogInService/AreTemporaryTokenCorrectResponse")]
        LogInInfoDTO AreTemporaryTokenCorrect(string temporaryToken, int extension);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILogInService/AreTemporaryTokenCorrect", ReplyAction="http://tempuri.org/ILogInService/AreTemporaryTokenCorrectResponse")]
        System.Threading.Tasks.Task<LogInInfoDTO> AreTemporaryTokenCorrectAsync(string temporaryToken, int extension);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILogInService/SetUserAsDischarged", ReplyAction="http://tempuri.org/ILogInService/SetUserAsDischargedResponse")]
        void SetUserAsDischarged(int userId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILogInService/SetUserAsDischarged", ReplyAction="http://tempuri.org/ILogInService/SetUserAsDischargedResponse")]
        System.Threading.Tasks.Task SetUserAsDischargedAsync(int userId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILogInService/UpdateSelectedDatabaseSession", ReplyAction="http://tempuri.org/ILogInService/UpdateSelectedDatabaseSessionResponse")]
        void UpdateSelectedDatabaseSession(System.Guid sessionGuid, string databaseName, string databaseToConnect);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILogInService/UpdateSelectedDatabaseSession", ReplyAction="http://tempuri.org/ILogInService/UpdateSelectedDatabaseSessionResponse")]
        System.Threading.Tasks.Task UpdateSelectedDatabaseSessionAsync(System.Guid sessionGuid, string databaseName, string databaseToConnect);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILogInService/LogOut", ReplyAction="http://tempuri.org/ILogInService/LogOutResponse")]
        void LogOut(System.Guid sessionGuid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILogInService/LogOut", ReplyAction="http://tempuri.org/ILogInService/LogOutResponse")]
        System.Threading.Tasks.Task LogOutAsync(System.Guid sessionGuid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILogInService/CheckWhetherFamilyMemberHasChangedPassword", ReplyAction="http://tempuri.org/ILogInService/CheckWhetherFamilyMemberHasChangedPasswordRespons" +
            "e")]
        System.Nullable<bool> CheckWhetherFamilyMemberHasChangedPassword();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILogInService/CheckWhetherFamilyMemberHasChangedPassword", ReplyAction="http://tempuri.org/ILogInService/CheckWhetherFamilyMemberHasChangedPasswordRespons" +
            "e")]
        System.Threading.Tasks.Task<System.Nullable<bool>> CheckWhetherFamilyMemberHasChangedPasswordAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILogInService/ChangeFamilyMemberPassword", ReplyAction="http://tempuri.org/ILogInService/ChangeFamilyMemberPasswordResponse")]
        PasswordResult ChangeFamilyMemberPassword(string oldPassword, string newPassword, bool changedByFamilyMember);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILogInService/ChangeFamilyMemberPassword", ReplyAction="http://tempuri.org/ILogInService/ChangeFamilyMemberPasswordResponse")]
        System.Threading.Tasks.Task<PasswordResult> ChangeFamilyMemberPasswordAsync(string oldPassword, string newPassword, bool changedByFamilyMember);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILogInService/RecoverFamilyMemberPassword", ReplyAction="http://tempuri.org/ILogInService/RecoverFamilyMemberPasswordResponse")]
        PasswordRecoveryResult RecoverFamilyMemberPassword(string username, string recipientAddress);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILogInService/RecoverFamilyMemberPassword", ReplyAction="http://tempuri.org/ILogInService/RecoverFamilyMemberPasswordResponse")]
        System.Threading.Tasks.Task<PasswordRecoveryResult> RecoverFamilyMemberPasswordAsync(string username, string recipientAddress);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILogInService/ChangeLanguage", ReplyAction="http://tempuri.org/ILogInService/ChangeLanguageResponse")]
        void ChangeLanguage(int languageId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILogInService/ChangeLanguage", ReplyAction="http://tempuri.org/ILogInService/ChangeLanguageResponse")]
        System.Threading.Tasks.Task ChangeLanguageAsync(int languageId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILogInService/GetResiPlusVersion", ReplyAction="http://tempuri.org/ILogInService/GetResiPlusVersionResponse")]
        string GetResiPlusVersion();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILogInService/GetResiPlusVersion", ReplyAction="http://tempuri.org/ILogInService/GetResiPlusVersionResponse")]
        System.Threading.Tasks.Task<string> GetResiPlusVersionAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILogInService/GetResidentPhoto", ReplyAction="http://tempuri.org/ILogInService/GetResidentPhotoResponse")]
        string GetResidentPhoto(int residentId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILogInService/GetResidentPhoto", ReplyAction="http://tempuri.org/ILogInService/GetResidentPhotoResponse")]
        System.Threading.Tasks.Task<string> GetResidentPhotoAsync(int residentId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILogInService/GetNationalSecurityRequirementData", ReplyAction="http://tempuri.org/ILogInService/GetNationalSecurityRequirementDataResponse")]
        NationalSecurityRequirementDataDTO GetNationalSecurityRequirementData();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILogInService/GetNationalSecurityRequirementData", ReplyAction="http://tempuri.org/ILogInService/GetNationalSecurityRequirementDataResponse")]
        System.Threading.Tasks.Task<NationalSecurityRequirementDataDTO> GetNationalSecurityRequirementDataAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILogInService/MarkFirstMessageAsRead", ReplyAction="http://tempuri.org/ILogInService/MarkFirstMessageAsReadResponse")]
        ValidationResultDTO MarkFirstMessageAsRead();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILogInService/MarkFirstMessageAsRead", ReplyAction="http://tempuri.org/ILogInService/MarkFirstMessageAsReadResponse")]
        System.Threading.Tasks.Task<ValidationResultDTO> MarkFirstMessageAsReadAsync();
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="LogInResultDTO", Namespace="http://schemas.datacontract.org/2004/07/LorreDex.ResiPlus.Services.DTOs" +
        "")]
    public enum LogInResultDTO : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UserDoesNotExist = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UserDoesNotHavePermission = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UserDischarged = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CredentialsDoesNotMatch = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CorrectCredentials = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PasswordExpired = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CorrectCredentialsSessionExists = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LimitDateHasBeenReached = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MaxNumberConnectedUsersReached = 9,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UserDoesNotHaveLicenses = 10,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CannotLogin = 11,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        UserMustChangePassword = 12,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MaritalStatusDTO", Namespace="http://schemas.datacontract.org/2004/07/LorreDex.ResiPlus.Services.Servi" +
        "cesDTOs.Residents")]
    public enum MaritalStatusDTO : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Married = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Divorced = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Separated = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Single = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Widowed = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NotGiven = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UnMarriedPartner = 7,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PasswordRecoveryResult", Namespace="http://schemas.datacontract.org/2004/07/LorreDex.ResiPlus.Ser" +
        "vices.LogIn")]
    public enum PasswordRecoveryResult : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OK = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UserOrEmailIsInvalid = -1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EmailWasNotSent = -2,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PasswordResult", Namespace="http://schemas.datacontract.org/2004/07/LorreDex.ResiPlus.Services." +
        "LogIn")]
    public enum PasswordResult : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OK = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UserDoesNotExist = -1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UserIsNotFamilyMember = -2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NewPasswordIsEqualToOldPassword = -3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NewPasswordIsInvalid = -4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OldPasswordIsIncorrect = -5,
    }
}
