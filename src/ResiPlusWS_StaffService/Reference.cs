namespace ResiPlusWS_StaffService {
    
    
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
}
