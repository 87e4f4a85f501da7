// Cliente y tipos de datos de la referencia de servicio ProgressNotesService que faltaban en el código generado.
// Solo la operación y los miembros que usa el plug-in; el contrato IProgressNotesService está en Reference.ContratoYEnumerados.cs.
// Los tipos que solo nombra el contrato vienen de ResiPlusWS_ObservationsService (única copia).
namespace ResiPlusWS_ProgressNotesService {
    using System.Runtime.Serialization;
    using ResiPlusWS_ObservationsService;

    [DataContract(Name = "ProgressNoteDTO", Namespace = EspaciosDC.ProgressNotes)]
    public partial class ProgressNoteDTO : DTO {
        /// <summary>
        /// With no Name or Order on DataMember, each element is named after its property and the
        /// serializer sorts members alphabetically, so the alphabetical listing here matches the
        /// wire order; renaming a property changes the element the service sees.
        /// </summary>
        [DataMember] public string ConfidentialInformation { get; set; }
        [DataMember] public System.DateTime DateTime { get; set; }
        [DataMember] public string Description { get; set; }
        /// <summary>
        /// ProgressNoteMessageDTO declares no data members of its own, so each message carries only
        /// what the DTO base contract defines.
        /// </summary>
        [DataMember] public ProgressNoteMessageDTO[] Messages { get; set; }
        [DataMember] public ProfessionalTypeDTO ProfessionalType { get; set; }
        [DataMember] public int ResidentId { get; set; }
        /// <summary>
        /// Nullable, so a note with no GUID serializes as nil rather than as an empty Guid value.
        /// </summary>
        [DataMember] public System.Nullable<System.Guid> RowGUID { get; set; }
        [DataMember] public bool SentToFamilyMembers { get; set; }
        [DataMember] public TrackingStatusDTO Status { get; set; }
        [DataMember] public UserDTO User { get; set; }
    }

    [DataContract(Name = "ProgressNoteMessageDTO", Namespace = EspaciosDC.ProgressNotes)]
    public partial class ProgressNoteMessageDTO : DTO { }

    [DataContract(Name = "UserDTO", Namespace = EspaciosDC.General)]
    public partial class UserDTO : DTO {
        /// <summary>
        /// UserDTO is declared under EspaciosDC.General rather than EspaciosDC.ProgressNotes; the
        /// namespace has to match the one the service uses for this type, or the serializer will
        /// not bind its elements.
        /// </summary>
        [DataMember] public string Address { get; set; }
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
        /// Access and IsPush are plain booleans, so they stay false when the element is absent from
        /// a received message.
        /// </summary>
        [DataMember] public bool Access { get; set; }
        [DataMember] public string Code { get; set; }
        [DataMember] public string Description { get; set; }
        [DataMember] public int Id { get; set; }
        [DataMember] public bool IsPush { get; set; }
    }

    // Tipos que solo nombra el contrato: sin miembros.
    [DataContract(Namespace = EspaciosDC.ProgressNotes)] public partial class GetProgressNotesFilterDTO : DTO { }
    [DataContract(Namespace = EspaciosDC.ProgressNotes)] public partial class NumberOfUnreadProgressNotesDTO : DTO { }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class ProgressNotesServiceClient : System.ServiceModel.ClientBase<IProgressNotesService> {

        /// <summary>
        /// The caller supplies both the binding and the endpoint address; ClientBase builds the
        /// channel from them.
        /// </summary>
        public ProgressNotesServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) :
                base(binding, remoteAddress) {
        }

        /// <summary>
        /// Passes the note and extensionToLog unchanged over the ClientBase channel and blocks
        /// until the service replies; the ValidationResultDTO comes from the service, and transport
        /// or fault errors surface as exceptions from this call rather than in the result.
        /// </summary>
        public ValidationResultDTO CreateProgressNote(ProgressNoteDTO newProgressNoteDTO, int extensionToLog) {
            return base.Channel.CreateProgressNote(newProgressNoteDTO, extensionToLog);
        }
    }
}
