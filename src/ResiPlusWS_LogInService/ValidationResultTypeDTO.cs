/*
 * Overall outcome of a validation, exchanged by member name in the validations contract; Undefined
 * holds 0 so an unset result still serializes, and OKWithWarnings sits between OK and Errors.
 */
using System.Runtime.Serialization;

namespace ResiPlusWS_LogInService
{
    [DataContract(Name = "ValidationResultTypeDTO", Namespace = "http://schemas.datacontract.org/2004/07/LorreDex.ResiPlus.Services.ServicesDTOs.Validations")]
    public enum ValidationResultTypeDTO : short
    {
        [EnumMember]
        Undefined = 0,
        [EnumMember]
        OK = 1,
        [EnumMember]
        OKWithWarnings = 2,
        [EnumMember]
        Errors = 3,
    }
}
