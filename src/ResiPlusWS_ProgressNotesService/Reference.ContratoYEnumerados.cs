using ResiPlusWS_ObservationsService;
namespace ResiPlusWS_ProgressNotesService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CareTasksRegistryTypeObservationTypeDTO", Namespace="http://schemas.datacontract.org/2004/07/LorreDex.ResiPlus.Services.S" +
        "ervicesDTOs.CareTasks")]
    public enum CareTasksRegistryTypeObservationTypeDTO : short {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CustomObservation = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Acetone = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Falls = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PosturalChanges = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        WoundsAndInjuries = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BowelMovements = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FluidOutput = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BloodSugar = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FluidIntake = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FoodIntake = 9,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Injections = 10,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Mobility = 11,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Weight = 12,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PulseRate = 13,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        StomaCollection = 14,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OxygenSaturation = 15,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Warfarin = 16,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NasogastricTubes = 17,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UrinaryCatheters = 18,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Height = 19,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Temperature = 20,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BloodPressure = 21,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SkinObservations = 22,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Vaccinations = 24,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GastronomyTubes = 25,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DisruptiveBehaviour = 26,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OxygenAdministration = 27,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = -999,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CareTasksTypeOfRegistryTypeDTO", Namespace="http://schemas.datacontract.org/2004/07/LorreDex.ResiPlus.Services.S" +
        "ervicesDTOs.CareTasks")]
    public enum CareTasksTypeOfRegistryTypeDTO : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Activity = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Observation = 1,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DoctorTypeDTO", Namespace="http://schemas.datacontract.org/2004/07/LorreDex.ResiPlus.Services.S" +
        "ervicesDTOs.MedicalData")]
    public enum DoctorTypeDTO : short {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GeneralPractitioner = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CareHome = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Staff = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Private = 4,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DocumentIdTypeDTO", Namespace="http://schemas.datacontract.org/2004/07/LorreDex.ResiPlus.Services.S" +
        "ervicesDTOs.Residents")]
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
    [System.Runtime.Serialization.DataContractAttribute(Name="GenderTypeDTO", Namespace="http://schemas.datacontract.org/2004/07/LorreDex.ResiPlus.Services.S" +
        "ervicesDTOs.Residents")]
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
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ResiPlusWS_ProgressNotesService.IProgressNotesService")]
    public interface IProgressNotesService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IProgressNotesService/SendStatementsOrdersAndRequestsToTheProfes" +
            "sionals", ReplyAction="http://tempuri.org/IProgressNotesService/SendStatementsOrdersAndRequestsToTheProfes" +
            "sionalsResponse")]
        void SendStatementsOrdersAndRequestsToTheProfessionals(string databaseToConnect, ProfessionalTypeDTO professionalType, System.DateTime progressNoteDateTime, int residentId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IProgressNotesService/SendStatementsOrdersAndRequestsToTheProfes" +
            "sionals", ReplyAction="http://tempuri.org/IProgressNotesService/SendStatementsOrdersAndRequestsToTheProfes" +
            "sionalsResponse")]
        System.Threading.Tasks.Task SendStatementsOrdersAndRequestsToTheProfessionalsAsync(string databaseToConnect, ProfessionalTypeDTO professionalType, System.DateTime progressNoteDateTime, int residentId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IProgressNotesService/DeleteObservationProgressNotes", ReplyAction="http://tempuri.org/IProgressNotesService/DeleteObservationProgressNotesResponse")]
        ValidationResultDTO DeleteObservationProgressNotes(ObservationBaseDTO observation, UserDTO user, CareTasksRegistryTypeObservationTypeDTO type, int extensionToLog, string database);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IProgressNotesService/DeleteObservationProgressNotes", ReplyAction="http://tempuri.org/IProgressNotesService/DeleteObservationProgressNotesResponse")]
        System.Threading.Tasks.Task<ValidationResultDTO> DeleteObservationProgressNotesAsync(ObservationBaseDTO observation, UserDTO user, CareTasksRegistryTypeObservationTypeDTO type, int extensionToLog, string database);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IProgressNotesService/UpdateObservationProgressNotes", ReplyAction="http://tempuri.org/IProgressNotesService/UpdateObservationProgressNotesResponse")]
        ValidationResultDTO UpdateObservationProgressNotes(ObservationBaseDTO observation, UserDTO user, CareTasksRegistryTypeObservationTypeDTO type, int extensionToLog, ResidentDTO resident, string database);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IProgressNotesService/UpdateObservationProgressNotes", ReplyAction="http://tempuri.org/IProgressNotesService/UpdateObservationProgressNotesResponse")]
        System.Threading.Tasks.Task<ValidationResultDTO> UpdateObservationProgressNotesAsync(ObservationBaseDTO observation, UserDTO user, CareTasksRegistryTypeObservationTypeDTO type, int extensionToLog, ResidentDTO resident, string database);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IProgressNotesService/GetProgressNotes", ReplyAction="http://tempuri.org/IProgressNotesService/GetProgressNotesResponse")]
        ProgressNoteDTO[] GetProgressNotes(GetProgressNotesFilterDTO filter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IProgressNotesService/GetProgressNotes", ReplyAction="http://tempuri.org/IProgressNotesService/GetProgressNotesResponse")]
        System.Threading.Tasks.Task<ProgressNoteDTO[]> GetProgressNotesAsync(GetProgressNotesFilterDTO filter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IProgressNotesService/CreateProgressNote", ReplyAction="http://tempuri.org/IProgressNotesService/CreateProgressNoteResponse")]
        ValidationResultDTO CreateProgressNote(ProgressNoteDTO newProgressNoteDTO, int extensionToLog);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IProgressNotesService/CreateProgressNote", ReplyAction="http://tempuri.org/IProgressNotesService/CreateProgressNoteResponse")]
        System.Threading.Tasks.Task<ValidationResultDTO> CreateProgressNoteAsync(ProgressNoteDTO newProgressNoteDTO, int extensionToLog);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IProgressNotesService/CreateMultipleProgressNotes", ReplyAction="http://tempuri.org/IProgressNotesService/CreateMultipleProgressNotesResponse")]
        ValidationResultDTO CreateMultipleProgressNotes(ProgressNoteDTO[] newProgressNotesDTO, int extensionToLog);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IProgressNotesService/CreateMultipleProgressNotes", ReplyAction="http://tempuri.org/IProgressNotesService/CreateMultipleProgressNotesResponse")]
        System.Threading.Tasks.Task<ValidationResultDTO> CreateMultipleProgressNotesAsync(ProgressNoteDTO[] newProgressNotesDTO, int extensionToLog);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IProgressNotesService/ExistsProgressNoteProfessionalInGama", ReplyAction="http://tempuri.org/IProgressNotesService/ExistsProgressNoteProfessionalInGamaResponse")]
        bool ExistsProgressNoteProfessionalInGama(ProfessionalTypeDTO professional, int databaseId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IProgressNotesService/ExistsProgressNoteProfessionalInGama", ReplyAction="http://tempuri.org/IProgressNotesService/ExistsProgressNoteProfessionalInGamaResponse")]
        System.Threading.Tasks.Task<bool> ExistsProgressNoteProfessionalInGamaAsync(ProfessionalTypeDTO professional, int databaseId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IProgressNotesService/GetProgressNoteTypeByUnifiedCode", ReplyAction="http://tempuri.org/IProgressNotesService/GetProgressNoteTypeByUnifiedCodeResponse")]
        ProgressNoteTypeDTO GetProgressNoteTypeByUnifiedCode(string unifiedCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IProgressNotesService/GetProgressNoteTypeByUnifiedCode", ReplyAction="http://tempuri.org/IProgressNotesService/GetProgressNoteTypeByUnifiedCodeResponse")]
        System.Threading.Tasks.Task<ProgressNoteTypeDTO> GetProgressNoteTypeByUnifiedCodeAsync(string unifiedCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IProgressNotesService/GetAllProgressNoteTypes", ReplyAction="htt" +
            "p://tempuri.org/IProgressNotesService/GetAllProgressNoteTypesResponse")]
        ProgressNoteTypeDTO[] GetAllProgressNoteTypes();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IProgressNotesService/GetAllProgressNoteTypes", ReplyAction="htt" +
            "p://tempuri.org/IProgressNotesService/GetAllProgressNoteTypesResponse")]
        System.Threading.Tasks.Task<ProgressNoteTypeDTO[]> GetAllProgressNoteTypesAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IProgressNotesService/CreateProgressNoteMessage", ReplyAction="h" +
            "ttp://tempuri.org/IProgressNotesService/CreateProgressNoteMessageResponse")]
        ValidationResultDTO CreateProgressNoteMessage(ProgressNoteMessageDTO progressNotesMessage, bool sendMessages, int extensionToLog, string database);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IProgressNotesService/CreateProgressNoteMessage", ReplyAction="h" +
            "ttp://tempuri.org/IProgressNotesService/CreateProgressNoteMessageResponse")]
        System.Threading.Tasks.Task<ValidationResultDTO> CreateProgressNoteMessageAsync(ProgressNoteMessageDTO progressNotesMessage, bool sendMessages, int extensionToLog, string database);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IProgressNotesService/GetUsersIdsToNotify", ReplyAction="http://" +
            "tempuri.org/IProgressNotesService/GetUsersIdsToNotifyResponse")]
        int[] GetUsersIdsToNotify(ProfessionalTypeDTO professionalType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IProgressNotesService/GetUsersIdsToNotify", ReplyAction="http://" +
            "tempuri.org/IProgressNotesService/GetUsersIdsToNotifyResponse")]
        System.Threading.Tasks.Task<int[]> GetUsersIdsToNotifyAsync(ProfessionalTypeDTO professionalType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IProgressNotesService/GetNumberOfUnreadProgressNotes", ReplyAction="http://tempuri.org/IProgressNotesService/GetNumberOfUnreadProgressNotesResponse")]
        NumberOfUnreadProgressNotesDTO[] GetNumberOfUnreadProgressNotes(int userId, int residentId, System.DateTime dateTimeFrom, System.DateTime dateTimeTo, bool fromMobile);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IProgressNotesService/GetNumberOfUnreadProgressNotes", ReplyAction="http://tempuri.org/IProgressNotesService/GetNumberOfUnreadProgressNotesResponse")]
        System.Threading.Tasks.Task<NumberOfUnreadProgressNotesDTO[]> GetNumberOfUnreadProgressNotesAsync(int userId, int residentId, System.DateTime dateTimeFrom, System.DateTime dateTimeTo, bool fromMobile);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IProgressNotesService/UpdateProgressNotesReadDateTime", ReplyAction="http://tempuri.org/IProgressNotesService/UpdateProgressNotesReadDateTimeResponse")]
        ValidationResultDTO UpdateProgressNotesReadDateTime(int residentId, int professional);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IProgressNotesService/UpdateProgressNotesReadDateTime", ReplyAction="http://tempuri.org/IProgressNotesService/UpdateProgressNotesReadDateTimeResponse")]
        System.Threading.Tasks.Task<ValidationResultDTO> UpdateProgressNotesReadDateTimeAsync(int residentId, int professional);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IProgressNotesService/GetReadDateTimeProgressNotes", ReplyAction="http://tempuri.org/IProgressNotesService/GetReadDateTimeProgressNotesResponse")]
        System.Nullable<System.DateTime> GetReadDateTimeProgressNotes(int residentId, int professional);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IProgressNotesService/GetReadDateTimeProgressNotes", ReplyAction="http://tempuri.org/IProgressNotesService/GetReadDateTimeProgressNotesResponse")]
        System.Threading.Tasks.Task<System.Nullable<System.DateTime>> GetReadDateTimeProgressNotesAsync(int residentId, int professional);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MaintenancePriorityDTO", Namespace="http://schemas.datacontract.org/2004/07/LorreDex.ResiPlus.Services.S" +
        "ervicesDTOs.Maintenance")]
    public enum MaintenancePriorityDTO : short {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Normal = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Important = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Urgent = 2,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MaintenanceTaskStatusDTO", Namespace="http://schemas.datacontract.org/2004/07/LorreDex.ResiPlus.Services.S" +
        "ervicesDTOs.Maintenance")]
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
    [System.Runtime.Serialization.DataContractAttribute(Name="MaintenanceTaskTypeDTO", Namespace="http://schemas.datacontract.org/2004/07/LorreDex.ResiPlus.Services.S" +
        "ervicesDTOs.Maintenance")]
    public enum MaintenanceTaskTypeDTO : short {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Corrective = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Preventive = 2,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MaintenanceTypeDTO", Namespace="http://schemas.datacontract.org/2004/07/LorreDex.ResiPlus.Services.S" +
        "ervicesDTOs.Maintenance")]
    public enum MaintenanceTypeDTO : short {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Undefined = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Internal = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        External = 2,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MaritalStatusDTO", Namespace="http://schemas.datacontract.org/2004/07/LorreDex.ResiPlus.Services.S" +
        "ervicesDTOs.Residents")]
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
    [System.Runtime.Serialization.DataContractAttribute(Name="ProfessionalTypeDTO", Namespace="http://schemas.datacontract.org/2004/07/LorreDex.ResiPlus.Services.S" +
        "ervicesDTOs.ProgressNotes")]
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
    [System.Runtime.Serialization.DataContractAttribute(Name="ProfessionalTypeDTO", Namespace="http://schemas.datacontract.org/2004/07/LorreDex.ResiPlus.Services.S" +
        "ervicesDTOs.General")]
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
    [System.Runtime.Serialization.DataContractAttribute(Name="RecurrenceDaysDTO", Namespace="http://schemas.datacontract.org/2004/07/LorreDex.ResiPlus.Services.S" +
        "ervicesDTOs.Tasks")]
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
    [System.Runtime.Serialization.DataContractAttribute(Name="RecurrenceFrequencyDTO", Namespace="http://schemas.datacontract.org/2004/07/LorreDex.ResiPlus.Services.S" +
        "ervicesDTOs.Tasks")]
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
}
