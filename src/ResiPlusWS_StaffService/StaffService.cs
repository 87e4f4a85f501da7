// Cliente, contrato y tipos de datos de la referencia de servicio StaffService (ResiPlusWS_StaffService), que no estaban en el
// código generado. Solo la operación y los miembros que usa el plug-in, con la acción de la convención de las
// demás referencias (http://tempuri.org/I<Servicio>/<Operación>). La foto es el PhotoDTO de ResiPlusWS_ResidentsService.
namespace ResiPlusWS_StaffService {
    using System.Runtime.Serialization;
    using ResiPlusWS_ObservationsService;

    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ResiPlusWS_StaffService.IStaffService")]
    public interface IStaffService {

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStaffService/GetStaffMembers", ReplyAction="http://tempuri.org/IStaffService/GetStaffMembersResponse")]
        StaffMemberDTO[] GetStaffMembers(GetStaffMembersFilterDTO filter);
    }

    [DataContract(Name = "GetStaffMembersFilterDTO", Namespace = EspaciosDC.StaffMembers)]
    public partial class GetStaffMembersFilterDTO : DTO {
        [DataMember] public bool IsInactive { get; set; }
        [DataMember] public bool LoadCategories { get; set; }
    }

    [DataContract(Name = "StaffMemberDTO", Namespace = EspaciosDC.StaffMembers)]
    public partial class StaffMemberDTO : DTO {
        [DataMember] public string Comments { get; set; }
        [DataMember] public string DocumentId { get; set; }
        [DataMember] public int Id { get; set; }
        [DataMember] public bool IsInactive { get; set; }
        [DataMember] public string MiddleName { get; set; }
        [DataMember] public string NHSNumber { get; set; }
        [DataMember] public ResiPlusWS_ResidentsService.PhotoDTO Photo { get; set; }
        [DataMember] public string ShortName { get; set; }
        [DataMember] public string Surname { get; set; }
        [DataMember] public int UserId { get; set; }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class StaffServiceClient : System.ServiceModel.ClientBase<IStaffService> {

        public StaffServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) :
                base(binding, remoteAddress) {
        }

        public StaffMemberDTO[] GetStaffMembers(GetStaffMembersFilterDTO filter) {
            return base.Channel.GetStaffMembers(filter);
        }
    }
}
