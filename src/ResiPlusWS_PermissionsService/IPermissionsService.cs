// Contrato de la referencia de servicio PermissionsService, que faltaba: las operaciones del cliente generado
// PermissionsServiceClient (PermissionsServicesReference.cs), con las acciones de la convención de las demás
// referencias (http://tempuri.org/I<Servicio>/<Operación>).
namespace ResiPlusWS_PermissionsService {
    using System.Runtime.Serialization;

    /// <summary>
    /// WCF uses ConfigurationName to find the client endpoint in configuration, so an endpoint's
    /// contract attribute must read exactly ResiPlusWS_PermissionsService.IPermissionsService.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ResiPlusWS_PermissionsService.IPermissionsService")]
    public interface IPermissionsService {

        /// <summary>
        /// GetUserById returns the UserDTO declared at the end of this namespace. That class has no
        /// members, so a reply deserializes into an object with no readable fields.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPermissionsService/GetUserById", ReplyAction="http://tempuri.org/IPermissionsService/GetUserByIdResponse")]
        UserDTO GetUserById(int userId);

        /// <summary>
        /// Each Async method shares the Action and ReplyAction of its synchronous twin, so WCF
        /// treats the pair as one operation on the wire; the Task form only changes how the client
        /// waits for the reply.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPermissionsService/GetUserById", ReplyAction="http://tempuri.org/IPermissionsService/GetUserByIdResponse")]
        System.Threading.Tasks.Task<UserDTO> GetUserByIdAsync(int userId);

        /// <summary>
        /// GetPermissions takes no databaseId, unlike GetPermission below. Parameters travel as
        /// elements named after them, so renaming a parameter changes the message the service
        /// receives.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPermissionsService/GetPermissions", ReplyAction="http://tempuri.org/IPermissionsService/GetPermissionsResponse")]
        PermissionsDTO GetPermissions(int userId, string securityElement, bool checkSuperUser);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPermissionsService/GetPermissions", ReplyAction="http://tempuri.org/IPermissionsService/GetPermissionsResponse")]
        System.Threading.Tasks.Task<PermissionsDTO> GetPermissionsAsync(int userId, string securityElement, bool checkSuperUser);

        /// <summary>
        /// GetPermission and GetPermissions differ by a single letter in both method name and
        /// Action, and calling the wrong one sends a different operation.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPermissionsService/GetPermission", ReplyAction="http://tempuri.org/IPermissionsService/GetPermissionResponse")]
        PermissionsDTO GetPermission(int userId, int databaseId, string securityElement, bool checkSuperUser);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPermissionsService/GetPermission", ReplyAction="http://tempuri.org/IPermissionsService/GetPermissionResponse")]
        System.Threading.Tasks.Task<PermissionsDTO> GetPermissionAsync(int userId, int databaseId, string securityElement, bool checkSuperUser);

        /// <summary>
        /// This operation sends a string array of security elements and expects a PermissionsDTO
        /// array back. A null array and an empty array are serialized differently.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPermissionsService/GetMultiplePermissions", ReplyAction="http://tempuri.org/IPermissionsService/GetMultiplePermissionsResponse")]
        PermissionsDTO[] GetMultiplePermissions(int userId, int databaseId, string[] securityElementList, bool checkSuperUser);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPermissionsService/GetMultiplePermissions", ReplyAction="http://tempuri.org/IPermissionsService/GetMultiplePermissionsResponse")]
        System.Threading.Tasks.Task<PermissionsDTO[]> GetMultiplePermissionsAsync(int userId, int databaseId, string[] securityElementList, bool checkSuperUser);

        /// <summary>
        /// This is the only operation that takes a custom observation type id. It identifies its
        /// subject by userOrGroupId together with the separate isUser flag, rather than by userId.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPermissionsService/GetPermissionsForCustomObservationType", ReplyAction="http://tempuri.org/IPermissionsService/GetPermissionsForCustomObservationTypeResponse")]
        PermissionsDTO GetPermissionsForCustomObservationType(int userOrGroupId, bool isUser, int customObservationTypeId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPermissionsService/GetPermissionsForCustomObservationType", ReplyAction="http://tempuri.org/IPermissionsService/GetPermissionsForCustomObservationTypeResponse")]
        System.Threading.Tasks.Task<PermissionsDTO> GetPermissionsForCustomObservationTypeAsync(int userOrGroupId, bool isUser, int customObservationTypeId);
    }

    // Tipo que solo nombra el contrato (GetUserById no se llama): sin miembros.
    [DataContract(Name = "UserDTO", Namespace = ResiPlusWS_ObservationsService.EspaciosDC.General)]
    public partial class UserDTO : ResiPlusWS_ObservationsService.DTO { }
}
