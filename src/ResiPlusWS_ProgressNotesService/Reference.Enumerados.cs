namespace ResiPlusWS_ProgressNotesService {
    using System.Runtime.Serialization;
    using System;
    
    
    /// <summary>
    /// Indicates the status of the tracked object.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TrackingStatusDTO", Namespace="http://schemas.datacontract.org/2004/07/LorreDex.ResiPlus.Services.Service" +
        "sDTOs")]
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
    
    /// <summary>
    /// Enumerates the types of validation errors that might ocurr.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ValidationErrorTypeDTO", Namespace="http://schemas.datacontract.org/2004/07/LorreDex.ResiPlus.Services.Service" +
        "sDTOs.Validations")]
    public enum ValidationErrorTypeDTO : short {
        
        /// <summary>
        /// Undefined.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Undefined = 0,
        
        /// <summary>
        /// Warning.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Warning = 1,
        
        /// <summary>
        /// Error.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Error = 2,
    }
    
    /// <summary>
    /// Enumerates the result of the executed validations.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ValidationResultTypeDTO", Namespace="http://schemas.datacontract.org/2004/07/LorreDex.ResiPlus.Services.Service" +
        "sDTOs.Validations")]
    public enum ValidationResultTypeDTO : short {
        
        /// <summary>
        /// Undefined.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Undefined = 0,
        
        /// <summary>
        /// OK.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OK = 1,
        
        /// <summary>
        /// OK with warnings.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OKWithWarnings = 2,
        
        /// <summary>
        /// ERrors.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Errors = 3,
    }
    
    /// <summary>
    /// The field type used in an entry for a Resipedia Registry.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RegistryTypeFieldTypeDTO", Namespace="http://schemas.datacontract.org/2004/07/LorreDex.ResiPlus.Services.Service" +
        "sDTOs.Records")]
    public enum RegistryTypeFieldTypeDTO : short {
        
        /// <summary>
        /// Undefined.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Undefined = 0,
        
        /// <summary>
        /// DateTime.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DateTime = 1,
        
        /// <summary>
        /// Boolean.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Boolean = 2,
        
        /// <summary>
        /// TextWith4000Characters.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TextWith4000Characters = 3,
        
        /// <summary>
        /// Decimal.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Decimal = 4,
        
        /// <summary>
        /// Integer.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Integer = 5,
    }
    
    /// <summary>
    /// Enumerates the possible statuses of a stay history.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="StayHistoryStatusDTO", Namespace="http://schemas.datacontract.org/2004/07/LorreDex.ResiPlus.Services.Service" +
        "sDTOs.Residents")]
    public enum StayHistoryStatusDTO : int {
        
        /// <summary>
        /// VoluntaryDischarge.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        VoluntaryDischarge = 1,
        
        /// <summary>
        /// Discharged.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Discharged = 2,
        
        /// <summary>
        /// Deceased.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Deceased = 3,
        
        /// <summary>
        /// Hospital.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Hospital = 4,
        
        /// <summary>
        /// CareHome.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CareHome = 5,
        
        /// <summary>
        /// Absent.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Absent = 6,
        
        /// <summary>
        /// Undefined.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Undefined = 99,
    }
    
    /// <summary>
    /// Enumerates the possible statuses regarding facility stays.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="StayTypeDTO", Namespace="http://schemas.datacontract.org/2004/07/LorreDex.ResiPlus.Services.Service" +
        "sDTOs.Residents")]
    public enum StayTypeDTO : short {
        
        /// <summary>
        /// None.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        /// <summary>
        /// FullTime.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FullTime = 1,
        
        /// <summary>
        /// PartTime.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PartTime = 2,
    }
}
namespace ResiPlusWS_ResidentsService {
    using System.Runtime.Serialization;
    using System;
    
    
    /// <summary>
    /// Enumerates the possible document types
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DocumentIdTypeDTO", Namespace="http://schemas.datacontract.org/2004/07/LorreDex.ResiPlus.Services.Service" +
        "sDTOs.Residents")]
    public enum DocumentIdTypeDTO : short {
        
        /// <summary>
        /// NationalInsuranceNumber.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NationalInsuranceNumber = 0,
        
        /// <summary>
        /// ToBeDefined.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ToBeDefined = 1,
        
        /// <summary>
        /// TaxNumber.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TaxNumber = 2,
        
        /// <summary>
        /// ForeignNationalID.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ForeignNationalID = 3,
        
        /// <summary>
        /// Passport.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Passport = 4,
    }
    
    /// <summary>
    /// Enumerates the gender types.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GenderTypeDTO", Namespace="http://schemas.datacontract.org/2004/07/LorreDex.ResiPlus.Services.Service" +
        "sDTOs.Residents")]
    public enum GenderTypeDTO : int {
        
        /// <summary>
        /// Undefined.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Undefined = -999,
        
        /// <summary>
        /// Unknown.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Unknown = 0,
        
        /// <summary>
        /// Male.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Male = 1,
        
        /// <summary>
        /// Female.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Female = 2,
    }
    
    /// <summary>
    /// Enumerates the types of observation in a CareTasksRegistry
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CareTasksRegistryTypeObservationTypeDTO", Namespace="http://schemas.datacontract.org/2004/07/LorreDex.ResiPlus.Services.Service" +
        "sDTOs.CareTasks")]
    public enum CareTasksRegistryTypeObservationTypeDTO : short {
        
        /// <summary>
        /// Custom Observation.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CustomObservation = 0,
        
        /// <summary>
        /// Acetone.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Acetone = 1,
        
        /// <summary>
        /// Falls.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Falls = 2,
        
        /// <summary>
        /// Postural Changes.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PosturalChanges = 3,
        
        /// <summary>
        /// Wounds and Injuries.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        WoundsAndInjuries = 4,
        
        /// <summary>
        /// Bowel Movements.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BowelMovements = 5,
        
        /// <summary>
        /// Fluid Output.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FluidOutput = 6,
        
        /// <summary>
        /// Blood Sugar.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BloodSugar = 7,
        
        /// <summary>
        /// Fluid Intake.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FluidIntake = 8,
        
        /// <summary>
        /// Food Intake.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FoodIntake = 9,
        
        /// <summary>
        /// Injections.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Injections = 10,
        
        /// <summary>
        /// Mobility.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Mobility = 11,
        
        /// <summary>
        /// Weight.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Weight = 12,
        
        /// <summary>
        /// Pulse Rate.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PulseRate = 13,
        
        /// <summary>
        /// Stoma Collection.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        StomaCollection = 14,
        
        /// <summary>
        /// Oxygen Saturation.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OxygenSaturation = 15,
        
        /// <summary>
        /// Warfarin.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Warfarin = 16,
        
        /// <summary>
        /// Nasogastric Tubes.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NasogastricTubes = 17,
        
        /// <summary>
        /// Urinary Catheters.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UrinaryCatheters = 18,
        
        /// <summary>
        /// Height.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Height = 19,
        
        /// <summary>
        /// Temperature.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Temperature = 20,
        
        /// <summary>
        /// Blood Pressure.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BloodPressure = 21,
        
        /// <summary>
        /// Skin Observations.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SkinObservations = 22,
        
        /// <summary>
        /// Vaccinations.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Vaccinations = 24,
        
        /// <summary>
        /// Gastronomy Tubes.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GastronomyTubes = 25,
        
        /// <summary>
        /// Disruptive Behaviour.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DisruptiveBehaviour = 26,
        
        /// <summary>
        /// Oxygen Administration.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OxygenAdministration = 27,
        
        /// <summary>
        /// None.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = -999,
    }
}
