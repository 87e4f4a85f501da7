/*
 * Severity of a validation message in the validations contract, written by member name; Undefined
 * takes 0, so a default value still serializes.
 */
using System.Runtime.Serialization;

namespace ResiPlusWS_LogInService
{
    [DataContract(Name = "ValidationErrorTypeDTO", Namespace = "http://schemas.datacontract.org/2004/07/LorreDex.ResiPlus.Services.ServicesDTOs.Validations")]
    public enum ValidationErrorTypeDTO : short
    {
        [EnumMember]
        Undefined = 0,
        [EnumMember]
        Warning = 1,
        [EnumMember]
        Error = 2,
    }
}
