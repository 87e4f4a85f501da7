/*
 * Data types a custom observation column can hold, exchanged by member name in the observations
 * contract; Boolean is 0 and so is the default.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ResiPlusWS_ObservationsService
{
    [DataContract(Name = "CustomObservationColumnTypeDTO", Namespace = "http://schemas.datacontract.org/2004/07/LorreDex.ResiPlus.Services.ServicesDTOs.Observations")]
    public enum CustomObservationColumnTypeDTO : int
    {
        [EnumMember]
        Boolean = 0,
        [EnumMember]
        Text = 1,
        [EnumMember]
        Numeric= 2,
        [EnumMember]
        List = 3,
    }
}
