// Tipos de datos de la referencia de servicio ResidentsService (ResiPlusWS_ResidentsService) que faltaban en el código generado.
// Mismos nombres y espacios de nombres de contrato de datos que los tipos generados de al lado; solo los
// miembros que usa el plug-in. Los que solo nombra el contrato quedan vacíos.
namespace ResiPlusWS_ResidentsService {
    using System.Runtime.Serialization;
    using ResiPlusWS_ObservationsService;
    using StayHistoryStatusDTO = ResiPlusWS_ProgressNotesService.StayHistoryStatusDTO;

    [DataContract(Name = "ResidentDTO", Namespace = EspaciosDC.Residents)]
    public partial class ResidentDTO : DTO {
        /// <summary>
        /// Nullable, so a resident with no bed comes back as null rather than 0. With no Order set,
        /// DataContractSerializer writes members in alphabetical order, which is how they are
        /// listed here. Each property name is also its element name on the wire, so renaming one
        /// stops it matching what the service sends.
        /// </summary>
        [DataMember] public System.Nullable<int> BedId { get; set; }
        /// <summary>
        /// Nullable: a missing or nil birth date stays null instead of becoming DateTime.MinValue.
        /// </summary>
        [DataMember] public System.Nullable<System.DateTime> BirthDate { get; set; }
        [DataMember] public string Comments { get; set; }
        [DataMember] public string DocumentId { get; set; }
        [DataMember] public DocumentIdTypeDTO DocumentIdType { get; set; }
        [DataMember] public string FullName { get; set; }
        /// <summary>
        /// A plain int. This is the kind of value the client's GetResidentById and GetPhoto take as
        /// residentId.
        /// </summary>
        [DataMember] public int Id { get; set; }
        /// <summary>
        /// A plain bool, so a missing element reads as false.
        /// </summary>
        [DataMember] public bool IsInactive { get; set; }
        [DataMember] public string MiddleName { get; set; }
        [DataMember] public string Name { get; set; }
        [DataMember] public string NhsNumber { get; set; }
        /// <summary>
        /// Nested object of the same PhotoDTO type that GetPhoto returns on its own.
        /// </summary>
        [DataMember] public PhotoDTO Photo { get; set; }
        [DataMember] public System.Nullable<int> RoomId { get; set; }
        [DataMember] public string Surname { get; set; }
    }

    [DataContract(Name = "PhotoDTO", Namespace = EspaciosDC.General)]
    public partial class PhotoDTO : DTO {
        /// <summary>
        /// DataContractSerializer carries a byte array as base64 text.
        /// </summary>
        [DataMember] public byte[] PhotoCode { get; set; }
    }

    [DataContract(Name = "GetStayHistoryArgsDTO", Namespace = EspaciosDC.Residents)]
    public partial class GetStayHistoryArgsDTO : DTO {
        /// <summary>
        /// The client passes this args object to both GetStayHistory and GetStayHistoryComments. A
        /// null date is written as a nil element rather than left out, because EmitDefaultValue
        /// keeps its default of true.
        /// </summary>
        [DataMember] public System.Nullable<System.DateTime> DateTo { get; set; }
        [DataMember] public int[] ResidentIds { get; set; }
    }

    [DataContract(Name = "StayHistoryDTO", Namespace = EspaciosDC.Residents)]
    public partial class StayHistoryDTO : DTO {
        /// <summary>
        /// Not nullable: if the element is missing, FromDate keeps default(DateTime), 0001-01-01
        /// 00:00.
        /// </summary>
        [DataMember] public System.DateTime FromDate { get; set; }
        [DataMember] public int Id { get; set; }
        [DataMember] public int ResidentId { get; set; }
        /// <summary>
        /// StayHistoryStatusDTO here is the alias to the ProgressNotesService type, not the local
        /// StayHistoryStatus enum. They are separate types, and only this alias is used by the
        /// stay-history members.
        /// </summary>
        [DataMember] public StayHistoryStatusDTO StayStatus { get; set; }
    }

    [DataContract(Name = "StayHistoryCommentDTO", Namespace = EspaciosDC.Residents)]
    public partial class StayHistoryCommentDTO : DTO {
        [DataMember] public string Comment { get; set; }
        [DataMember] public System.DateTime Date { get; set; }
        [DataMember] public int Id { get; set; }
        /// <summary>
        /// Same type that GetInactiveReasonStates returns as an array.
        /// </summary>
        [DataMember] public ReasonForChangeStayHistoryDTO Reason { get; set; }
        [DataMember] public int ResidentId { get; set; }
        [DataMember] public StayHistoryStatusDTO StayStatus { get; set; }
    }

    [DataContract(Name = "ReasonForChangeStayHistoryDTO", Namespace = EspaciosDC.Residents)]
    public partial class ReasonForChangeStayHistoryDTO : DTO {
        [DataMember] public int Id { get; set; }
        [DataMember] public string Reason { get; set; }
        /// <summary>
        /// Uses the same aliased status type as StayHistoryDTO.StayStatus.
        /// </summary>
        [DataMember] public StayHistoryStatusDTO Status { get; set; }
    }

    [DataContract(Name = "RelativeDTO", Namespace = EspaciosDC.Residents)]
    public partial class RelativeDTO : DTO {
        /// <summary>
        /// RelativeDTO is the type exchanged by GetRelative, GetRelatives and CreateRelative.
        /// </summary>
        [DataMember] public int Id { get; set; }
        [DataMember] public string Name { get; set; }
    }

    [DataContract(Name = "BedDTO", Namespace = EspaciosDC.Residents)]
    public partial class BedDTO : object, IExtensibleDataObject {
        /// <summary>
        /// Not a DataMember. Through IExtensibleDataObject the serializer puts unrecognized
        /// elements here, so a BedDTO that is read and then sent back keeps them. This type
        /// declares the property itself instead of deriving from DTO.
        /// </summary>
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public int Id { get; set; }
        [DataMember] public string Name { get; set; }
    }

    [DataContract(Name = "TelephoneExtensionDTO", Namespace = EspaciosDC.Residents)]
    public partial class TelephoneExtensionDTO : object, IExtensibleDataObject {
        /// <summary>
        /// Declares its own extension data in the same way as BedDTO.
        /// </summary>
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public int Id { get; set; }
        [DataMember] public string Name { get; set; }
    }

    /// <summary>
    /// Declares no values. The client's GetResidentStayHistoryStatus returns it as a nullable.
    /// </summary>
    [DataContract(Name = "StayHistoryStatus", Namespace = EspaciosDC.Residents)]
    public enum StayHistoryStatus { }

    // Tipos que solo nombra el contrato: sin miembros.
    [DataContract(Namespace = EspaciosDC.Validations)] public partial class ValidationResultDTO : DTO { }
    [DataContract(Namespace = EspaciosDC.General)] public partial class AddressDTO : DTO { }
    [DataContract(Namespace = EspaciosDC.General)] public partial class LocationDTO : DTO { }
    [DataContract(Namespace = EspaciosDC.Permissions)] public partial class PermissionsDTO : DTO { }
    [DataContract(Namespace = EspaciosDC.Residents)] public partial class ReservationDTO : DTO { }
    [DataContract(Namespace = EspaciosDC.Residents)] public partial class CreateResidentResultDTO : DTO { }
    [DataContract(Namespace = EspaciosDC.Residents)] public partial class CustomStayTypeDTO : DTO { }
    [DataContract(Namespace = EspaciosDC.Residents)] public partial class FamilyVisitDTO : DTO { }
    [DataContract(Namespace = EspaciosDC.Residents)] public partial class GetResidentsFilterDTO : DTO { }
    [DataContract(Namespace = EspaciosDC.Residents)] public partial class LeaveDTO : DTO { }
    [DataContract(Namespace = EspaciosDC.Residents)] public partial class MedicalAppointmentDTO : DTO { }
    [DataContract(Namespace = EspaciosDC.Residents)] public partial class PlaceTypeDTO : DTO { }
    [DataContract(Namespace = EspaciosDC.Residents)] public partial class ProspectDTO : DTO { }
    [DataContract(Namespace = EspaciosDC.Residents)] public partial class ResidentConsent : DTO { }
    [DataContract(Namespace = EspaciosDC.Residents)] public partial class ResidentDynamicsDTO : DTO { }
    [DataContract(Namespace = EspaciosDC.Residents)] public partial class TipologyPlaceDTO : DTO { }
}
