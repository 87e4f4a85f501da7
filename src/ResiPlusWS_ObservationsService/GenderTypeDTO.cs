/*
 * Gender values in the residents contract, sent by member name.
 */
using System.Runtime.Serialization;

namespace ResiPlusWS_ObservationsService
{
    [DataContract(Name = "GenderTypeDTO", Namespace = "http://schemas.datacontract.org/2004/07/LorreDex.ResiPlus.Services.ServicesDTOs.Residents")]
    public enum GenderTypeDTO : int
    {
        /// <summary>
        /// Undefined at -999 and Unknown at 0 are distinct members; a default-initialized field is
        /// Unknown, not Undefined.
        /// </summary>
        [EnumMember]
        Undefined = -999,
        [EnumMember]
        Unknown = 0,
        [EnumMember]
        Male = 1,
        [EnumMember]
        Female = 2,
    }
}
