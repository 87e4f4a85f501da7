/*
 * Observation kinds for care-task registries, bound to a models contract namespace rather than the
 * services DTO one; each member is serialized by name, and its numeric values match
 * CareTasksRegistryTypeObservationTypeDTO member for member, so casting through short maps one
 * enum onto the other.
 */
using System.Runtime.Serialization;

namespace ResiPlusWS_ObservationsService
{
    [System.Runtime.Serialization.DataContractAttribute(Name = "CareTasksRegistryTypeObservationType", Namespace = "http://schemas.datacontract.org/2004/07/LorreDex.ResiPlus.Models.Residence01.CareTasks")]
    public enum CareTasksRegistryTypeObservationType : short
    {
        /// <summary>
        /// -999 marks no observation type and stays clear of the 0 to 27 range used by the real
        /// kinds.
        /// </summary>
        [EnumMember]
        None = -999,
        [EnumMember]
        CustomObservation = 0,
        [EnumMember]
        Acetone = 1,
        [EnumMember]
        Falls = 2,
        [EnumMember]
        PosturalChanges = 3,
        [EnumMember]
        WoundsAndInjuries = 4,
        [EnumMember]
        BowelMovements = 5,
        [EnumMember]
        FluidOutput = 6,
        [EnumMember]
        BloodSugar = 7,
        [EnumMember]
        FluidIntake = 8,
        [EnumMember]
        FoodIntake = 9,
        [EnumMember]
        Injections = 10,
        [EnumMember]
        Mobility = 11,
        [EnumMember]
        Weight = 12,
        [EnumMember]
        PulseRate = 13,
        [EnumMember]
        StomaCollection = 14,
        [EnumMember]
        OxygenSaturation = 15,
        [EnumMember]
        Warfarin = 16,
        [EnumMember]
        NasogastricTubes = 17,
        [EnumMember]
        UrinaryCatheters = 18,
        [EnumMember]
        Height = 19,
        [EnumMember]
        Temperature = 20,
        [EnumMember]
        BloodPressure = 21,
        [EnumMember]
        SkinObservations = 22,
        /// <summary>
        /// Numbering skips 23, so a short value of 23 cast to this enum has no member and cannot be
        /// serialized.
        /// </summary>
        [EnumMember]
        Vaccinations = 24,
        [EnumMember]
        GastronomyTubes = 25,
        [EnumMember]
        DisruptiveBehaviour = 26,
        [EnumMember]
        OxygenAdministration = 27,
    }
}
