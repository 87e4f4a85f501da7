// Tipos de datos de la referencia de servicio ObservationsService (ResiPlusWS_ObservationsService) que faltaban en el código generado.
// Mismos nombres y espacios de nombres de contrato de datos que los tipos generados de al lado; solo los
// miembros que usa el plug-in. Los tipos que solo nombran los contratos (KnownType, operaciones no llamadas)
// quedan vacíos y son la única copia: las demás referencias de servicio los ven con `using ResiPlusWS_ObservationsService;`.
namespace ResiPlusWS_ObservationsService {
    using System.Runtime.Serialization;

    /// <summary>
    /// Espacios de nombres de los contratos de datos de ResiPlus.
    /// </summary>
    internal static class EspaciosDC {
        /// <summary>
        /// Raiz is the shared prefix of the data contract namespaces, and each constant below adds
        /// one dotted segment to it, so General becomes Raiz + ".General". DataContractSerializer
        /// matches a contract by both name and namespace. Each value must therefore match the
        /// service's schema exactly.
        /// </summary>
        public const string Raiz = "http://schemas.datacontract.org/2004/07/LorreDex.ResiPlus.Services.ServicesDTOs";
        public const string General = Raiz + ".General";
        public const string Residents = Raiz + ".Residents";
        public const string Observations = Raiz + ".Observations";
        public const string CareTasks = Raiz + ".CareTasks";
        public const string Validations = Raiz + ".Validations";
        public const string Maintenance = Raiz + ".Maintenance";
        public const string Tasks = Raiz + ".Tasks";
        public const string Records = Raiz + ".Records";
        public const string ProgressNotes = Raiz + ".ProgressNotes";
        public const string StaffMembers = Raiz + ".StaffMembers";
        public const string Rules = Raiz + ".Rules";
        public const string Permissions = Raiz + ".Permissions";
        /// <summary>
        /// LogIn is not built from Raiz: it ends in ".DTOs" rather than ".ServicesDTOs", so it is a
        /// separate root namespace.
        /// </summary>
        public const string LogIn = "http://schemas.datacontract.org/2004/07/LorreDex.ResiPlus.Services.DTOs";
    }

    [DataContract(Name = "UserDTO", Namespace = EspaciosDC.General)]
    public partial class UserDTO : DTO {
        /// <summary>
        /// DataContractSerializer reads and writes these members in alphabetical order by name,
        /// within the EspaciosDC.General namespace, and the properties here follow that order.
        /// </summary>
        [DataMember] public string Address { get; set; }
        /// <summary>
        /// When the reply has no AttributesAccess element, this array stays null rather than empty,
        /// so check for null before iterating.
        /// </summary>
        [DataMember] public AttributeAccessDTO[] AttributesAccess { get; set; }
        [DataMember] public string City { get; set; }
        [DataMember] public string County { get; set; }
        [DataMember] public string Email { get; set; }
        [DataMember] public string GroupDescription { get; set; }
        /// <summary>
        /// GroupId, Id and LinkType are plain ints, so an absent element leaves 0 instead of null.
        /// </summary>
        [DataMember] public int GroupId { get; set; }
        [DataMember] public int Id { get; set; }
        [DataMember] public string IdentificationNumber { get; set; }
        [DataMember] public bool IsInactive { get; set; }
        [DataMember] public bool IsLink { get; set; }
        [DataMember] public bool IsRelative { get; set; }
        /// <summary>
        /// LinkType is carried as a raw int with no enum mapping in this class.
        /// </summary>
        [DataMember] public int LinkType { get; set; }
        [DataMember] public string NameAndSurnames { get; set; }
        [DataMember] public string Phone { get; set; }
        [DataMember] public string PostalCode { get; set; }
        [DataMember] public string SecondPhone { get; set; }
    }

    [DataContract(Name = "AttributeAccessDTO", Namespace = EspaciosDC.General)]
    public partial class AttributeAccessDTO : DTO {
        /// <summary>
        /// Access, Id and IsPush are value types, so each reads as false or 0 when its element is
        /// missing from the message.
        /// </summary>
        [DataMember] public bool Access { get; set; }
        [DataMember] public string Code { get; set; }
        [DataMember] public string Description { get; set; }
        [DataMember] public int Id { get; set; }
        [DataMember] public bool IsPush { get; set; }
    }

    [DataContract(Name = "ResidentDTO", Namespace = EspaciosDC.Residents)]
    public partial class ResidentDTO : DTO {
        /// <summary>
        /// Only Id is read into a property here; any other resident fields in a message have no
        /// matching member on this class.
        /// </summary>
        [DataMember] public int Id { get; set; }
    }

    [DataContract(Name = "ValidationResultDTO", Namespace = EspaciosDC.Validations)]
    public partial class ValidationResultDTO : object, IExtensibleDataObject {
        /// <summary>
        /// This class implements IExtensibleDataObject directly instead of deriving from DTO.
        /// ExtensionData keeps any elements the serializer finds without a matching member, so they
        /// survive a read-then-write round trip. It has no DataMember attribute because the
        /// interface keeps it off the contract.
        /// </summary>
        public ExtensionDataObject ExtensionData { get; set; }
        /// <summary>
        /// Errors is null when the reply has no Errors element, so test for null as well as for
        /// Length == 0.
        /// </summary>
        [DataMember] public ValidationErrorDTO[] Errors { get; set; }
    }

    [DataContract(Name = "CustomObservationTypeDTO", Namespace = EspaciosDC.Observations)]
    public partial class CustomObservationTypeDTO : DTO {
        [DataMember] public int Id { get; set; }
        /// <summary>
        /// Image is a byte array, which DataContractSerializer carries as base64 text in the XML.
        /// </summary>
        [DataMember] public byte[] Image { get; set; }
        [DataMember] public bool IsInactive { get; set; }
        [DataMember] public string Name { get; set; }
        [DataMember] public string UnifiedCode { get; set; }
    }

    [DataContract(Name = "CustomObservationRecordColumnDTO", Namespace = EspaciosDC.Observations)]
    public partial class CustomObservationRecordColumnDTO : DTO {
        /// <summary>
        /// BooleanValue, ListIndexValue and NumericValue are nullable, so an absent or nil element
        /// reads as null rather than false or 0.
        /// </summary>
        [DataMember] public System.Nullable<bool> BooleanValue { get; set; }
        [DataMember] public int Id { get; set; }
        [DataMember] public string Key { get; set; }
        [DataMember] public System.Nullable<int> ListIndexValue { get; set; }
        [DataMember] public string Name { get; set; }
        /// <summary>
        /// NumericValue is decimal, so a value such as 36.6 round-trips exactly, which double would
        /// not guarantee.
        /// </summary>
        [DataMember] public System.Nullable<decimal> NumericValue { get; set; }
        /// <summary>
        /// Order and Id are non-nullable ints and default to 0 when their elements are absent.
        /// </summary>
        [DataMember] public int Order { get; set; }
        [DataMember] public string StringValue { get; set; }
        [DataMember] public CustomObservationColumnTypeDTO Type { get; set; }
    }

    [DataContract(Name = "CustomObservationTypeColumnValueDTO", Namespace = EspaciosDC.Observations)]
    public partial class CustomObservationTypeColumnValueDTO : DTO {
        /// <summary>
        /// This type pairs an int Id with a free-text string Value; Value stays null when its
        /// element is missing.
        /// </summary>
        [DataMember] public int Id { get; set; }
        [DataMember] public string Value { get; set; }
    }

    [DataContract(Name = "CustomObservationRecordDTO", Namespace = EspaciosDC.Observations)]
    public partial class CustomObservationRecordDTO : DTO {
        /// <summary>
        /// Columns is null, not an empty array, when the record arrives without a Columns element.
        /// </summary>
        [DataMember] public CustomObservationRecordColumnDTO[] Columns { get; set; }
        [DataMember] public string Comments { get; set; }
        [DataMember] public bool Completed { get; set; }
        /// <summary>
        /// DateTime is not nullable, so a missing element leaves DateTime.MinValue rather than
        /// null.
        /// </summary>
        [DataMember] public System.DateTime DateTime { get; set; }
        [DataMember] public int Id { get; set; }
        /// <summary>
        /// ResidentId and TypeId are plain int ids, unlike User below, which is a full nested
        /// UserDTO.
        /// </summary>
        [DataMember] public int ResidentId { get; set; }
        [DataMember] public int TypeId { get; set; }
        /// <summary>
        /// The nested UserDTO is serialized under its own contract namespace, EspaciosDC.General,
        /// while this record sits in EspaciosDC.Observations. Each type keeps its own namespace on
        /// the wire.
        /// </summary>
        [DataMember] public UserDTO User { get; set; }
    }

    // Tipos que solo nombran los contratos y los KnownType: sin miembros.
    [DataContract(Namespace = EspaciosDC.StaffMembers)] public partial class StaffMemberDTO : DTO { }
    [DataContract(Namespace = EspaciosDC.StaffMembers)] public partial class StaffMemberContactDTO : DTO { }
    [DataContract(Namespace = EspaciosDC.StaffMembers)] public partial class StaffMemberContractDTO : DTO { }
    [DataContract(Namespace = EspaciosDC.StaffMembers)] public partial class CategoryDTO : DTO { }
    [DataContract(Namespace = EspaciosDC.StaffMembers)] public partial class CollectiveAgreementDTO : DTO { }
    [DataContract(Namespace = EspaciosDC.StaffMembers)] public partial class ContractTypeDTO : DTO { }
    [DataContract(Namespace = EspaciosDC.General)] public partial class AddressDTO : DTO { }
    [DataContract(Namespace = EspaciosDC.General)] public partial class PhotoDTO : DTO { }
    [DataContract(Namespace = EspaciosDC.General)] public partial class ServiceDTO : DTO { }
    [DataContract(Namespace = EspaciosDC.General)] public partial class TagDTO : DTO { }
    [DataContract(Namespace = EspaciosDC.General)] public partial class DoctorDTO : DTO { }
    [DataContract(Namespace = EspaciosDC.Residents)] public partial class RelativeDTO : DTO { }
    [DataContract(Namespace = EspaciosDC.Residents)] public partial class CustomStayTypeDTO : DTO { }
    [DataContract(Namespace = EspaciosDC.Residents)] public partial class PlaceTypeDTO : DTO { }
    [DataContract(Namespace = EspaciosDC.Residents)] public partial class TipologyPlaceDTO : DTO { }
    [DataContract(Namespace = EspaciosDC.Residents)] public partial class ResidentGroupDTO : DTO { }
    [DataContract(Namespace = EspaciosDC.ProgressNotes)] public partial class ProgressNoteDTO : DTO { }
    [DataContract(Namespace = EspaciosDC.ProgressNotes)] public partial class ProgressNoteMessageDTO : DTO { }
    [DataContract(Namespace = EspaciosDC.ProgressNotes)] public partial class ProgressNoteTypeDTO : DTO { }
    [DataContract(Namespace = EspaciosDC.Maintenance)] public partial class MaintenanceDeviceDTO : DTO { }
    [DataContract(Namespace = EspaciosDC.Maintenance)] public partial class MaintenanceTypeOfTaskDTO : DTO { }
    [DataContract(Namespace = EspaciosDC.Maintenance)] public partial class MaintenanceScheduleDTO : DTO { }
    [DataContract(Namespace = EspaciosDC.Maintenance)] public partial class MaintenanceRegistryDTO : DTO { }
    [DataContract(Namespace = EspaciosDC.Tasks)] public partial class TrackingDTO : DTO { }
    [DataContract(Namespace = EspaciosDC.Tasks)] public partial class ScheduleDTO : DTO { }
    [DataContract(Namespace = EspaciosDC.Tasks)] public partial class RecurrenceDTO : DTO { }
    [DataContract(Namespace = EspaciosDC.Tasks)] public partial class TaskTypeDTO : DTO { }
    [DataContract(Namespace = EspaciosDC.Records)] public partial class RegistryTypeDTO : DTO { }
    [DataContract(Namespace = EspaciosDC.Records)] public partial class RegistryTypeFieldDTO : DTO { }
    [DataContract(Namespace = EspaciosDC.CareTasks)] public partial class CareTasksScheduleDTO : DTO { }
    [DataContract(Namespace = EspaciosDC.CareTasks)] public partial class CareTasksTypeOfTaskDTO : DTO { }
    [DataContract(Namespace = EspaciosDC.CareTasks)] public partial class CareTasksRegistryTypeDTO : DTO { }
}
