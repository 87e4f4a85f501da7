/*
 * Lists the statuses a stay history entry can carry in the residents service contract; the
 * serializer writes member names, and since no member is 0, a field left at its default cannot be
 * serialized.
 */
using System.Runtime.Serialization;

namespace ResiPlusWS_LogInService
{
    [DataContract(Name = "StayHistoryStatusDTO", Namespace = "http://schemas.datacontract.org/2004/07/LorreDex.ResiPlus.Services.ServicesDTOs.Residents")]
    public enum StayHistoryStatusDTO : int
    {
        [EnumMember]
        VoluntaryDischarge = 1,
        [EnumMember]
        Discharged = 2,
        [EnumMember]
        Deceased = 3,
        [EnumMember]
        Hospital = 4,
        [EnumMember]
        CareHome = 5,
        [EnumMember]
        Absent = 6,
        [EnumMember]
        Undefined = 99,
    }
}
