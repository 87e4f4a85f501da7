namespace ResiPlusWS_PermissionsService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RegistryTypeFieldTypeDTO", Namespace="http://schemas.datacontract.org/2004/07/LorreDex.ResiPlus.Services.S" +
        "ervicesDTOs.Records")]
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
    [System.Runtime.Serialization.DataContractAttribute(Name="ServiceTypeDTO", Namespace="http://schemas.datacontract.org/2004/07/LorreDex.ResiPlus.Services.S" +
        "ervicesDTOs.General")]
    public enum ServiceTypeDTO : short {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Undefined = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Maintenance = 1,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="StayHistoryStatusDTO", Namespace="http://schemas.datacontract.org/2004/07/LorreDex.ResiPlus.Services.S" +
        "ervicesDTOs.Residents")]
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
    [System.Runtime.Serialization.DataContractAttribute(Name="StayTypeDTO", Namespace="http://schemas.datacontract.org/2004/07/LorreDex.ResiPlus.Services.S" +
        "ervicesDTOs.Residents")]
    public enum StayTypeDTO : short {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FullTime = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PartTime = 2,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TrackingStatusDTO", Namespace="http://schemas.datacontract.org/2004/07/LorreDex.ResiPlus.Services.S" +
        "ervicesDTOs")]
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
    [System.Runtime.Serialization.DataContractAttribute(Name="ValidationErrorTypeDTO", Namespace="http://schemas.datacontract.org/2004/07/LorreDex.ResiPlus.Services.S" +
        "ervicesDTOs.Validations")]
    public enum ValidationErrorTypeDTO : short {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Undefined = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Warning = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Error = 2,
    }
}
