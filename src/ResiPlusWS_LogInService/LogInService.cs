// Cliente y tipos de datos de la referencia de servicio LogInService que faltaban en el código generado.
// Solo las operaciones y los miembros que usa el plug-in; el contrato ILogInService está en
// ResiPlusWS_CareTasksService/Reference.EnumeradosYLogIn.cs (segundo bloque de espacio de nombres).
namespace ResiPlusWS_LogInService {
    using System.Runtime.Serialization;
    using ResiPlusWS_ObservationsService;

    [DataContract(Name = "LogInInfoDTO", Namespace = EspaciosDC.LogIn)]
    public partial class LogInInfoDTO : object, IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public bool Authenticated { get; set; }
        [DataMember] public DatabaseDTO[] DatabasesToConnect { get; set; }
        [DataMember] public System.Nullable<System.Guid> SessionGuid { get; set; }
        [DataMember] public int UserId { get; set; }
    }

    [DataContract(Name = "DatabaseDTO", Namespace = EspaciosDC.LogIn)]
    public partial class DatabaseDTO : object, IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public string DatabaseToConnect { get; set; }
        [DataMember] public int Id { get; set; }
        [DataMember] public string Name { get; set; }
    }

    // Tipo que solo nombra el contrato: sin miembros.
    [DataContract(Namespace = EspaciosDC.LogIn)] public partial class NationalSecurityRequirementDataDTO : DTO { }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class LogInServiceClient : System.ServiceModel.ClientBase<ILogInService> {

        public LogInServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) :
                base(binding, remoteAddress) {
        }

        public LogInInfoDTO AreUserAndPasswordCorrect(string userName, string password, int extension) {
            return base.Channel.AreUserAndPasswordCorrect(userName, password, extension);
        }

        public void LogOut(System.Guid sessionGuid) {
            base.Channel.LogOut(sessionGuid);
        }
    }
}
