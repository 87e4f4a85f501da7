using ResiPlusWS_ObservationsService;
using WorkGroupDTO = ResiPlusWS_PermissionsService.WorkGroupDTO;
namespace ResiPlusWS_UsersService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CareTasksRegistryTypeObservationTypeDTO", Namespace="http://schemas.datacontract.org/2004/07/LorreDex.ObdaRel.S" +
        "ervices.ServicesDTOs.CareTasks")]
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
    [System.Runtime.Serialization.DataContractAttribute(Name="CareTasksTypeOfRegistryTypeDTO", Namespace="http://schemas.datacontract.org/2004/07/LorreDex.ObdaRel.S" +
        "ervices.ServicesDTOs.CareTasks")]
    public enum CareTasksTypeOfRegistryTypeDTO : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Activity = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Observation = 1,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DocumentIdTypeDTO", Namespace="http://schemas.datacontract.org/2004/07/LorreDex.ObdaRel.S" +
        "ervices.ServicesDTOs.Residents")]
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
    [System.Runtime.Serialization.DataContractAttribute(Name="GenderTypeDTO", Namespace="http://schemas.datacontract.org/2004/07/LorreDex.ObdaRel.S" +
        "ervices.ServicesDTOs.Residents")]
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
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ResiPlusWS_UsersService.IUsersService")]
    public interface IUsersService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUsersService/GetUserById", ReplyAction="http://tempuri.org/IUsersService/GetUserByIdResponse")]
        UserDTO GetUserById(int idUser);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUsersService/GetUserById", ReplyAction="http://tempuri.org/IUsersService/GetUserByIdResponse")]
        System.Threading.Tasks.Task<UserDTO> GetUserByIdAsync(int idUser);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUsersService/GetUsersByEmail", ReplyAction="http://tempuri.org/IUsersService/GetUsersByEmailResponse")]
        UserDTO[] GetUsersByEmail(string email);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUsersService/GetUsersByEmail", ReplyAction="http://tempuri.org/IUsersService/GetUsersByEmailResponse")]
        System.Threading.Tasks.Task<UserDTO[]> GetUsersByEmailAsync(string email);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUsersService/GetUsersByFilter", ReplyAction="http://tempuri.org/IUsersService/GetUsersByFilterResponse")]
        UserDTO[] GetUsersByFilter(GetUsersFilterDTO filter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUsersService/GetUsersByFilter", ReplyAction="http://tempuri.org/IUsersService/GetUsersByFilterResponse")]
        System.Threading.Tasks.Task<UserDTO[]> GetUsersByFilterAsync(GetUsersFilterDTO filter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUsersService/GetWorkgroupsAssociatedWithTheCareHome", ReplyAction="http://tempuri.org/IUsersService/GetWorkgroupsAssociatedWithTheCareHomeResponse" +
            "")]
        WorkGroupDTO[] GetWorkgroupsAssociatedWithTheCareHome();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUsersService/GetWorkgroupsAssociatedWithTheCareHome", ReplyAction="http://tempuri.org/IUsersService/GetWorkgroupsAssociatedWithTheCareHomeResponse" +
            "")]
        System.Threading.Tasks.Task<WorkGroupDTO[]> GetWorkgroupsAssociatedWithTheCareHomeAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUsersService/GetGroups", ReplyAction="http://tempuri.org/IUsersService/GetGroupsResponse")]
        GroupDTO[] GetGroups();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUsersService/GetGroups", ReplyAction="http://tempuri.org/IUsersService/GetGroupsResponse")]
        System.Threading.Tasks.Task<GroupDTO[]> GetGroupsAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUsersService/UpdateUser", ReplyAction="http://tempuri.org/IUsersService/UpdateUserResponse")]
        ValidationResultDTO UpdateUser(UserDTO userInfo, int extension);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUsersService/UpdateUser", ReplyAction="http://tempuri.org/IUsersService/UpdateUserResponse")]
        System.Threading.Tasks.Task<ValidationResultDTO> UpdateUserAsync(UserDTO userInfo, int extension);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUsersService/UpdateUserAttributeAccess", ReplyAction="http://tempuri.org/IUsersService/UpdateUserAttributeAccessResponse")]
        UpdateAttributeAccessValidationResultDTO UpdateUserAttributeAccess(int userId, UpdateAttributeAccessDTO[] attributesAccess, int extensionToLog);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUsersService/UpdateUserAttributeAccess", ReplyAction="http://tempuri.org/IUsersService/UpdateUserAttributeAccessResponse")]
        System.Threading.Tasks.Task<UpdateAttributeAccessValidationResultDTO> UpdateUserAttributeAccessAsync(int userId, UpdateAttributeAccessDTO[] attributesAccess, int extensionToLog);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUsersService/GetCurrentWorkgroupsForUser", ReplyAction="http://tempuri.org/IUsersService/GetCurrentWorkgroupsForUserResponse")]
        WorkingGroup[] GetCurrentWorkgroupsForUser();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUsersService/GetCurrentWorkgroupsForUser", ReplyAction="http://tempuri.org/IUsersService/GetCurrentWorkgroupsForUserResponse")]
        System.Threading.Tasks.Task<WorkingGroup[]> GetCurrentWorkgroupsForUserAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUsersService/GetCurrentWorkgroupsForUserOrderByFrequency", ReplyAction="http://tempuri.org/IUsersService/GetCurrentWorkgroupsForUserOrderByFrequencyRespo" +
            "nse")]
        WorkGroupDTO[] GetCurrentWorkgroupsForUserOrderByFrequency(int userId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUsersService/GetCurrentWorkgroupsForUserOrderByFrequency", ReplyAction="http://tempuri.org/IUsersService/GetCurrentWorkgroupsForUserOrderByFrequencyRespo" +
            "nse")]
        System.Threading.Tasks.Task<WorkGroupDTO[]> GetCurrentWorkgroupsForUserOrderByFrequencyAsync(int userId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUsersService/DoesTheUserMustSelectWorkgroups", ReplyAction="http://tempuri.org/IUsersService/DoesTheUserMustSelectWorkgroupsResponse")]
        DoesTheUserMustSelectWorkgroupsResponse DoesTheUserMustSelectWorkgroups(DoesTheUserMustSelectWorkgroupsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUsersService/DoesTheUserMustSelectWorkgroups", ReplyAction="http://tempuri.org/IUsersService/DoesTheUserMustSelectWorkgroupsResponse")]
        System.Threading.Tasks.Task<DoesTheUserMustSelectWorkgroupsResponse> DoesTheUserMustSelectWorkgroupsAsync(DoesTheUserMustSelectWorkgroupsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUsersService/RecordWorkgroupChangesForUser", ReplyAction="http://tempuri.org/IUsersService/RecordWorkgroupChangesForUserResponse")]
        Result RecordWorkgroupChangesForUser(int[] workgroupsIds);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUsersService/RecordWorkgroupChangesForUser", ReplyAction="http://tempuri.org/IUsersService/RecordWorkgroupChangesForUserResponse")]
        System.Threading.Tasks.Task<Result> RecordWorkgroupChangesForUserAsync(int[] workgroupsIds);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUsersService/GetGdprConsents", ReplyAction="http://tempuri.org/IUsersService/GetGdprConsentsResponse")]
        GdprConsentDTO[] GetGdprConsents();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUsersService/GetGdprConsents", ReplyAction="http://tempuri.org/IUsersService/GetGdprConsentsResponse")]
        System.Threading.Tasks.Task<GdprConsentDTO[]> GetGdprConsentsAsync();
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MaintenancePriorityDTO", Namespace="http://schemas.datacontract.org/2004/07/LorreDex.ObdaRel.S" +
        "ervices.ServicesDTOs.Maintenance")]
    public enum MaintenancePriorityDTO : short {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Normal = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Important = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Urgent = 2,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MaintenanceTaskStatusDTO", Namespace="http://schemas.datacontract.org/2004/07/LorreDex.ObdaRel.S" +
        "ervices.ServicesDTOs.Maintenance")]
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
    [System.Runtime.Serialization.DataContractAttribute(Name="MaintenanceTaskTypeDTO", Namespace="http://schemas.datacontract.org/2004/07/LorreDex.ObdaRel.S" +
        "ervices.ServicesDTOs.Maintenance")]
    public enum MaintenanceTaskTypeDTO : short {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Corrective = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Preventive = 2,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MaintenanceTypeDTO", Namespace="http://schemas.datacontract.org/2004/07/LorreDex.ObdaRel.S" +
        "ervices.ServicesDTOs.Maintenance")]
    public enum MaintenanceTypeDTO : short {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Undefined = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Internal = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        External = 2,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MaritalStatusDTO", Namespace="http://schemas.datacontract.org/2004/07/LorreDex.ObdaRel.S" +
        "ervices.ServicesDTOs.Residents")]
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
    [System.Runtime.Serialization.DataContractAttribute(Name="ProfessionalTypeDTO", Namespace="http://schemas.datacontract.org/2004/07/LorreDex.ObdaRel.S" +
        "ervices.ServicesDTOs.General")]
    public enum ProfessionalTypeDTO : short {
        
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
    [System.FlagsAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="RecurrenceDaysDTO", Namespace="http://schemas.datacontract.org/2004/07/LorreDex.ObdaRel.S" +
        "ervices.ServicesDTOs.Tasks")]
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
    [System.Runtime.Serialization.DataContractAttribute(Name="RecurrenceFrequencyDTO", Namespace="http://schemas.datacontract.org/2004/07/LorreDex.ObdaRel.S" +
        "ervices.ServicesDTOs.Tasks")]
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
    [System.Runtime.Serialization.DataContractAttribute(Name="RegistryTypeFieldTypeDTO", Namespace="http://schemas.datacontract.org/2004/07/LorreDex.ObdaRel.S" +
        "ervices.ServicesDTOs.Records")]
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
    [System.Runtime.Serialization.DataContractAttribute(Name="ServiceTypeDTO", Namespace="http://schemas.datacontract.org/2004/07/LorreDex.ObdaRel.S" +
        "ervices.ServicesDTOs.General")]
    public enum ServiceTypeDTO : short {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Undefined = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Maintenance = 1,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="StayHistoryStatusDTO", Namespace="http://schemas.datacontract.org/2004/07/LorreDex.ObdaRel.S" +
        "ervices.ServicesDTOs.Residents")]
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
    [System.Runtime.Serialization.DataContractAttribute(Name="StayTypeDTO", Namespace="http://schemas.datacontract.org/2004/07/LorreDex.ObdaRel.S" +
        "ervices.ServicesDTOs.Residents")]
    public enum StayTypeDTO : short {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FullTime = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PartTime = 2,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TrackingStatusDTO", Namespace="http://schemas.datacontract.org/2004/07/LorreDex.ObdaRel.S" +
        "ervices.ServicesDTOs")]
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
    [System.Runtime.Serialization.DataContractAttribute(Name="ValidationErrorTypeDTO", Namespace="http://schemas.datacontract.org/2004/07/LorreDex.ObdaRel.S" +
        "ervices.ServicesDTOs.Validations")]
    public enum ValidationErrorTypeDTO : short {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Undefined = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Warning = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Error = 2,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ValidationResultTypeDTO", Namespace="http://schemas.datacontract.org/2004/07/LorreDex.ObdaRel.S" +
        "ervices.ServicesDTOs.Validations")]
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
