namespace ResiPlusWS_CareTasksService {
    /// <summary>
    /// NOTA: requiere al menos la versión 4.0 del marco para este código generado automáticamente
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DocumentIdTypeDTO", Namespace="http://schemas.datacontract.org/2004/07/LorreDex.ResiPlus.Services.ServicesDTOs" +
        ".Residents")]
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
    
    /// <summary>
    /// NOTA: requiere al menos la versión 4.0 del marco para este código generado automáticamente
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GenderTypeDTO", Namespace="http://schemas.datacontract.org/2004/07/LorreDex.ResiPlus.Services.ServicesDTOs" +
        ".Residents")]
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
    
    /// <summary>
    /// NOTA: requiere al menos la versión 4.0 del marco para este código generado automáticamente
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CareTasksTypeOfRegistryTypeDTO", Namespace="http://schemas.datacontract.org/2004/07/LorreDex.ResiPlus.Services.ServicesDTOs" +
        ".CareTasks")]
    public enum CareTasksTypeOfRegistryTypeDTO : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Activity = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Observation = 1,
    }
    
    /// <summary>
    /// NOTA: requiere al menos la versión 4.0 del marco para este código generado automáticamente
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CareTasksTaskStatusDTO", Namespace="http://schemas.datacontract.org/2004/07/LorreDex.ResiPlus.Services.ServicesDTOs" +
        ".CareTasks")]
    public enum CareTasksTaskStatusDTO : short {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Pending = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InProcess = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Done = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NotDone = 4,
    }
    
    /// <summary>
    /// NOTA: requiere al menos la versión 4.0 del marco para este código generado automáticamente
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CareTasksRegistryTypeObservationTypeDTO", Namespace="http://schemas.datacontract.org/2004/07/LorreDex.ResiPlus.Services.ServicesDTOs" +
        ".CareTasks")]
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
    
    /// <summary>
    /// NOTA: requiere al menos la versión 4.0 del marco para este código generado automáticamente
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CareTasksTaskRecordFieldTypeDTO", Namespace="http://schemas.datacontract.org/2004/07/LorreDex.ResiPlus.Services.ServicesDTOs" +
        ".CareTasks")]
    public enum CareTasksTaskRecordFieldTypeDTO : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        String = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Integer = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        List = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Boolean = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Date = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DateTime = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Decimal = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Float = 7,
    }
    
    /// <summary>
    /// NOTA: requiere al menos la versión 4.0 del marco para este código generado automáticamente
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CareTasksViewTypeDTO", Namespace="http://schemas.datacontract.org/2004/07/LorreDex.ResiPlus.Services.ServicesDTOs" +
        ".CareTasks")]
    public enum CareTasksViewTypeDTO : short {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        System = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Public = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Private = 3,
    }
    
    /// <summary>
    /// NOTA: requiere al menos la versión 4.0 del marco para este código generado automáticamente
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CareTasksTaskTypeDTO", Namespace="http://schemas.datacontract.org/2004/07/LorreDex.ResiPlus.Services.ServicesDTOs" +
        ".CareTasks")]
    public enum CareTasksTaskTypeDTO : short {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Manual = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Planned = 1,
    }
    
    /// <summary>
    /// NOTA: requiere al menos la versión 4.0 del marco para este código generado automáticamente
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DoctorTypeDTO", Namespace="http://schemas.datacontract.org/2004/07/LorreDex.ResiPlus.Services.ServicesDTOs" +
        ".MedicalData")]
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
}
