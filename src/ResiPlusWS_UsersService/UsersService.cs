// Cliente y tipos de datos de la referencia de servicio UsersService (ResiPlusWS_UsersService) que faltaban en el código generado.
// Solo las operaciones y los miembros que usa el plug-in; el contrato IUsersService está en Reference.cs.
// El grupo de trabajo es el WorkGroupDTO generado de ResiPlusWS_PermissionsService; los tipos que solo nombra
// el contrato vienen de ResiPlusWS_ObservationsService (única copia) o quedan vacíos aquí.
namespace ResiPlusWS_UsersService {
    using System.Runtime.Serialization;
    using ResiPlusWS_ObservationsService;
    using WorkGroupDTO = ResiPlusWS_PermissionsService.WorkGroupDTO;

    [DataContract(Name = "UserDTO", Namespace = EspaciosDC.General)]
    public partial class UserDTO : DTO {
        /// <summary>
        /// Every member keeps its property name as its XML element name. With no Order set,
        /// DataContractSerializer writes members alphabetically, and the declarations here follow
        /// that same order.
        /// </summary>
        [DataMember] public string Address { get; set; }
        /// <summary>
        /// Holds the AttributeAccessDTO entries declared below. It is an array, so it is null when
        /// the reply carries no element for it.
        /// </summary>
        [DataMember] public AttributeAccessDTO[] AttributesAccess { get; set; }
        [DataMember] public string City { get; set; }
        [DataMember] public string County { get; set; }
        [DataMember] public string Email { get; set; }
        [DataMember] public string GroupDescription { get; set; }
        [DataMember] public int GroupId { get; set; }
        [DataMember] public int Id { get; set; }
        [DataMember] public string IdentificationNumber { get; set; }
        [DataMember] public bool IsInactive { get; set; }
        [DataMember] public bool IsLink { get; set; }
        [DataMember] public bool IsRelative { get; set; }
        [DataMember] public int LinkType { get; set; }
        [DataMember] public string NameAndSurnames { get; set; }
        [DataMember] public string Phone { get; set; }
        [DataMember] public string PostalCode { get; set; }
        [DataMember] public string SecondPhone { get; set; }
    }

    [DataContract(Name = "AttributeAccessDTO", Namespace = EspaciosDC.General)]
    public partial class AttributeAccessDTO : DTO {
        /// <summary>
        /// These members are also listed alphabetically, matching the order DataContractSerializer
        /// uses for members without Order.
        /// </summary>
        [DataMember] public bool Access { get; set; }
        [DataMember] public string Code { get; set; }
        [DataMember] public string Description { get; set; }
        [DataMember] public int Id { get; set; }
        [DataMember] public bool IsPush { get; set; }
    }

    [DataContract(Name = "GroupDTO", Namespace = EspaciosDC.Rules)]
    public partial class GroupDTO : DTO {
        /// <summary>
        /// GroupDTO uses the EspaciosDC.Rules contract namespace, while the user types use General.
        /// A data contract is matched by name plus namespace, so changing either one stops replies
        /// from filling this type.
        /// </summary>
        [DataMember] public int Id { get; set; }
        [DataMember] public string Name { get; set; }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DoesTheUserMustSelectWorkgroups", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class DoesTheUserMustSelectWorkgroupsRequest { }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DoesTheUserMustSelectWorkgroupsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class DoesTheUserMustSelectWorkgroupsResponse { }

    // Tipos que solo nombra el contrato: sin miembros.
    [DataContract(Namespace = EspaciosDC.General)] public partial class GetUsersFilterDTO : DTO { }
    [DataContract(Namespace = EspaciosDC.General)] public partial class UpdateAttributeAccessDTO : DTO { }
    [DataContract(Namespace = EspaciosDC.Validations)] public partial class UpdateAttributeAccessValidationResultDTO : DTO { }
    [DataContract(Namespace = EspaciosDC.Rules)] public partial class WorkingGroup : DTO { }
    [DataContract(Namespace = EspaciosDC.General)] public partial class GdprConsentDTO : DTO { }
    [DataContract(Namespace = EspaciosDC.Raiz)] public partial class Result : DTO { }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class UsersServiceClient : System.ServiceModel.ClientBase<IUsersService> {

        /// <summary>
        /// This is the only constructor, so the caller must always supply both the binding and the
        /// address. ClientBase builds the channel from them on the first use of Channel.
        /// </summary>
        public UsersServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) :
                base(binding, remoteAddress) {
        }

        /// <summary>
        /// The call goes synchronously through the channel to IUsersService. Service faults and
        /// communication failures reach the caller as exceptions.
        /// </summary>
        public UserDTO GetUserById(int idUser) {
            return base.Channel.GetUserById(idUser);
        }

        /// <summary>
        /// This is a direct pass-through, like GetUserById. The result is whatever GroupDTO array
        /// the service returns.
        /// </summary>
        public GroupDTO[] GetGroups() {
            return base.Channel.GetGroups();
        }

        /// <summary>
        /// WorkGroupDTO is the alias of ResiPlusWS_PermissionsService.WorkGroupDTO, so the reply is
        /// read into that namespace's generated type.
        /// </summary>
        public WorkGroupDTO[] GetWorkgroupsAssociatedWithTheCareHome() {
            return base.Channel.GetWorkgroupsAssociatedWithTheCareHome();
        }
    }
}
