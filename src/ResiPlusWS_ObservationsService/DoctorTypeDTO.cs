/*
 * Kinds of doctor in the medical data contract, sent by member name; values start at 1, so a
 * default 0 has no member and cannot be serialized.
 */
using System.Runtime.Serialization;

namespace ResiPlusWS_ObservationsService
{
    [DataContract(Name = "DoctorTypeDTO", Namespace = "http://schemas.datacontract.org/2004/07/LorreDex.ResiPlus.Services.ServicesDTOs.MedicalData")]
    public enum DoctorTypeDTO : short
    {
        [EnumMember]
        GeneralPractitioner = 1,
        [EnumMember]
        CareHome = 2,
        [EnumMember]
        Staff = 3,
        [EnumMember]
        Private = 4,
    }
}
