using System.Runtime.Serialization;

namespace ResiPlusWS_ObservationsService
{
    /// <summary>
    /// Int-backed split of care-task registry entries into activities (0, also the default) and
    /// observations, sent by member name.
    /// </summary>
    [DataContract(Name = "CareTasksTypeOfRegistryTypeDTO", Namespace = "http://schemas.datacontract.org/2004/07/LorreDex.ResiPlus.Services.ServicesDTOs.CareTasks")]
    public enum CareTasksTypeOfRegistryTypeDTO : int
    {
        [EnumMember]
        Activity = 0,
        [EnumMember]
        Observation = 1,
    }
}
