// Cliente y tipo de datos de la referencia de servicio AddressesService que faltaban en el código generado.
// Solo las operaciones y los miembros que usa el plug-in; el contrato IAddressesService está en Reference.cs.
namespace ResiPlusWS_AddressesService {
    using System.Runtime.Serialization;
    using ResiPlusWS_ObservationsService;

    [DataContract(Name = "AddressDTO", Namespace = EspaciosDC.General)]
    public partial class AddressDTO : DTO {
        [DataMember] public string City { get; set; }
        [DataMember] public string County { get; set; }
        [DataMember] public string Email { get; set; }
        [DataMember] public string HomeAddress { get; set; }
        [DataMember] public int Id { get; set; }
        [DataMember] public string Mobile { get; set; }
        [DataMember] public string PostCode { get; set; }
        [DataMember] public string Telephone { get; set; }
        [DataMember] public string Telephone2 { get; set; }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class AddressesServiceClient : System.ServiceModel.ClientBase<IAddressesService> {

        public AddressesServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) :
                base(binding, remoteAddress) {
        }

        public AddressDTO[] GetResidentAddresses(int residentId) {
            return base.Channel.GetResidentAddresses(residentId);
        }

        public AddressDTO[] GetResidentContactAddresses(int residentContactId) {
            return base.Channel.GetResidentContactAddresses(residentContactId);
        }
    }
}
