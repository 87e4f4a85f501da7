/*
 * Short-backed stay kinds for the residents service contract, written by member name; None is 0,
 * so an uninitialized field serializes as None.
 */
using System.Runtime.Serialization;

namespace ResiPlusWS_LogInService
{
    [DataContract(Name = "StayTypeDTO", Namespace = "http://schemas.datacontract.org/2004/07/LorreDex.ResiPlus.Services.ServicesDTOs.Residents")]
    public enum StayTypeDTO : short
    {
        [EnumMember]
        None = 0,
        [EnumMember]
        FullTime = 1,
        [EnumMember]
        PartTime = 2,
    }
}
