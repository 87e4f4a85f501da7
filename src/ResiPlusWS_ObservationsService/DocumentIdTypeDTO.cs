/*
 * Identity document kinds for residents, written by member name; NationalInsuranceNumber is 0, so
 * a field never set reads and serializes as that kind.
 */
using System.Runtime.Serialization;

namespace ResiPlusWS_ObservationsService
{
    [DataContract(Name = "DocumentIdTypeDTO", Namespace = "http://schemas.datacontract.org/2004/07/LorreDex.ResiPlus.Services.ServicesDTOs.Residents")]
    public enum DocumentIdTypeDTO : short
    {
        [EnumMember]
        NationalInsuranceNumber = 0,
        [EnumMember]
        ToBeDefined = 1,
        [EnumMember]
        TaxNumber = 2,
        [EnumMember]
        ForeignNationalID = 3,
        [EnumMember]
        Passport = 4,
    }
}
