// Tipos de datos de la referencia de servicio CareTasksService (ResiPlusWS_CareTasksService) que faltaban en el código generado.
// Mismos nombres y espacios de nombres de contrato de datos que los tipos generados de al lado; solo los
// miembros que usa el plug-in. Los que solo nombra el contrato quedan vacíos. Usuario, grupo de trabajo,
// residente, errores de validación y los demás tipos compartidos son la única copia de ResiPlusWS_ObservationsService y de
// ResiPlusWS_PermissionsService.
namespace ResiPlusWS_CareTasksService {
    using System.Runtime.Serialization;
    using ResiPlusWS_ObservationsService;
    using WorkGroupDTO = ResiPlusWS_PermissionsService.WorkGroupDTO;

    [DataContract(Name = "CareTasksTaskDTO", Namespace = EspaciosDC.CareTasks)]
    public partial class CareTasksTaskDTO : DTO {
        /// <summary>
        /// With no Name on [DataMember], DataContractSerializer uses each property name as the
        /// element name. With no Order, it writes the members alphabetically. So renaming a
        /// property here changes what is sent and read, while reordering these lines does not.
        /// UserDTO resolves through the using of ResiPlusWS_ObservationsService.
        /// </summary>
        [DataMember] public UserDTO AddedOrModifiedBy { get; set; }
        [DataMember] public string Code { get; set; }
        [DataMember] public string Comments { get; set; }
        /// <summary>
        /// DateTimeEntered is a plain DateTime, so a reply without it leaves DateTime.MinValue. The
        /// schedule and realization times next to it are nullable and stay null when absent.
        /// </summary>
        [DataMember] public System.DateTime DateTimeEntered { get; set; }
        [DataMember] public System.Nullable<System.DateTime> DateTimeGeneratedBySchedule { get; set; }
        [DataMember] public System.Nullable<System.DateTime> DateTimeOfRealization { get; set; }
        [DataMember] public string Description { get; set; }
        [DataMember] public string DescriptionOfRealization { get; set; }
        [DataMember] public System.Nullable<int> GeneratedByScheduleId { get; set; }
        [DataMember] public int Id { get; set; }
        [DataMember] public bool IsVirtual { get; set; }
        [DataMember] public System.Nullable<int> PlanId { get; set; }
        /// <summary>
        /// Records nests down to Fields and then to List items. This is the path a task's recorded
        /// values take through GetTaskRecord, SaveTaskRecord and the other record operations of
        /// CareTasksServiceClient.
        /// </summary>
        [DataMember] public CareTasksTaskRecordDTO[] Records { get; set; }
        [DataMember] public int ResidentId { get; set; }
        [DataMember] public System.Nullable<int> ScheduleId { get; set; }
        /// <summary>
        /// CareTasksTaskStatusDTO is a value type, since GetTasks takes it as Nullable. Status
        /// therefore holds a value even when the reply omits it.
        /// </summary>
        [DataMember] public CareTasksTaskStatusDTO Status { get; set; }
        [DataMember] public System.Nullable<StayHistoryStatusDTO> StayHistoryStatus { get; set; }
        /// <summary>
        /// TaskType and Type are separate members with different contract types; neither is an
        /// alias of the other.
        /// </summary>
        [DataMember] public CareTasksTypeOfTaskDTO TaskType { get; set; }
        [DataMember] public CareTasksTaskTypeDTO Type { get; set; }
        [DataMember] public UserDTO UserWhoShouldPerformTask { get; set; }
        /// <summary>
        /// The WorkGroupDTO alias binds this array to the type in ResiPlusWS_PermissionsService.
        /// Its contract name and namespace are that type's, not EspaciosDC.CareTasks.
        /// </summary>
        [DataMember] public WorkGroupDTO[] WorkGroupsWhoShouldPerformTask { get; set; }
    }

    [DataContract(Name = "CareTasksTaskRecordDTO", Namespace = EspaciosDC.CareTasks)]
    public partial class CareTasksTaskRecordDTO : DTO {
        [DataMember] public CareTasksTaskRecordFieldDTO[] Fields { get; set; }
    }

    [DataContract(Name = "CareTasksTaskRecordFieldDTO", Namespace = EspaciosDC.CareTasks)]
    public partial class CareTasksTaskRecordFieldDTO : DTO {
        /// <summary>
        /// Each typed value member is either nullable or a reference. A field can arrive with none
        /// of them set, so code that reads one must check for null.
        /// </summary>
        [DataMember] public System.Nullable<bool> BooleanValue { get; set; }
        [DataMember] public string Caption { get; set; }
        [DataMember] public System.Nullable<System.DateTime> DateTimeValue { get; set; }
        [DataMember] public System.Nullable<decimal> DecimalValue { get; set; }
        [DataMember] public System.Nullable<int> IntegerValue { get; set; }
        [DataMember] public bool IsReadOnly { get; set; }
        [DataMember] public string Key { get; set; }
        /// <summary>
        /// List holds the Id and Value pairs of CareTasksTaskRecordItemListDTO, and the member name
        /// List is also its element name on the wire.
        /// </summary>
        [DataMember] public CareTasksTaskRecordItemListDTO[] List { get; set; }
        [DataMember] public string StringValue { get; set; }
        [DataMember] public CareTasksTaskRecordFieldTypeDTO Type { get; set; }
    }

    [DataContract(Name = "CareTasksTaskRecordItemListDTO", Namespace = EspaciosDC.CareTasks)]
    public partial class CareTasksTaskRecordItemListDTO : DTO {
        /// <summary>
        /// The same pair type carries a schedule's SubCareTypeValue. It also carries the items
        /// returned by GetSubCareTypeListByObservationType and
        /// GetSubCareTypeValueListByObservationType.
        /// </summary>
        [DataMember] public int Id { get; set; }
        [DataMember] public string Value { get; set; }
    }

    [DataContract(Name = "CareTasksTypeOfTaskDTO", Namespace = EspaciosDC.CareTasks)]
    public partial class CareTasksTypeOfTaskDTO : DTO {
        /// <summary>
        /// This type is shared by CareTasksTaskDTO.TaskType, CareTasksScheduleDTO.TaskType and the
        /// GetTaskTypes and GetAllTaskTypes replies, so a member added here appears in all of them.
        /// </summary>
        [DataMember] public string Name { get; set; }
        [DataMember] public CareTasksRegistryTypeDTO[] RegistryTypes { get; set; }
        [DataMember] public CareTasksSubCareTypeDTO SubCareType { get; set; }
    }

    [DataContract(Name = "CareTasksSubCareTypeDTO", Namespace = EspaciosDC.CareTasks)]
    public partial class CareTasksSubCareTypeDTO : DTO {
        [DataMember] public int Id { get; set; }
    }

    [DataContract(Name = "CareTasksRegistryTypeDTO", Namespace = EspaciosDC.CareTasks)]
    public partial class CareTasksRegistryTypeDTO : DTO {
        [DataMember] public int Id { get; set; }
        [DataMember] public string Name { get; set; }
        /// <summary>
        /// ObservationType is the value that GetSubCareTypeListByObservationType and
        /// GetSubCareTypeValueListByObservationType take to list sub care types.
        /// </summary>
        [DataMember] public CareTasksRegistryTypeObservationTypeDTO ObservationType { get; set; }
        /// <summary>
        /// CareTasksTypeOfRegistryTypeDTO is the same value type that GetTasks and
        /// GetTaskTypesManagement take as a filter.
        /// </summary>
        [DataMember] public CareTasksTypeOfRegistryTypeDTO Type { get; set; }
    }

    [DataContract(Name = "CareTasksPlanDTO", Namespace = EspaciosDC.CareTasks)]
    public partial class CareTasksPlanDTO : DTO {
        /// <summary>
        /// A plan is one resident plus its schedules. GetLastPlanOfCareDTOForResident, GetPlans and
        /// CreatePlan move it to and from the service.
        /// </summary>
        [DataMember] public int ResidentId { get; set; }
        [DataMember] public CareTasksScheduleDTO[] Schedules { get; set; }
    }

    [DataContract(Name = "CareTasksScheduleDTO", Namespace = EspaciosDC.CareTasks)]
    public partial class CareTasksScheduleDTO : DTO {
        [DataMember] public UserDTO AddedOrModifiedBy { get; set; }
        [DataMember] public string Comments { get; set; }
        /// <summary>
        /// StartDateTime is non-nullable, while EndDateTime and StartTime are nullable. These are
        /// the same shapes CheckIfRecurrencePatternIsCorrect takes along with Recurrence.
        /// </summary>
        [DataMember] public System.Nullable<System.DateTime> EndDateTime { get; set; }
        [DataMember] public int Id { get; set; }
        [DataMember] public RecurrenceDTO Recurrence { get; set; }
        [DataMember] public System.DateTime StartDateTime { get; set; }
        [DataMember] public System.Nullable<System.DateTime> StartTime { get; set; }
        [DataMember] public CareTasksTaskRecordItemListDTO SubCareTypeValue { get; set; }
        [DataMember] public CareTasksTypeOfTaskDTO TaskType { get; set; }
        [DataMember] public UserDTO UserWhoShouldPerform { get; set; }
        [DataMember] public WorkGroupDTO[] WorkGroupsWhoShouldPerform { get; set; }
    }

    [DataContract(Name = "RecurrenceDTO", Namespace = EspaciosDC.Tasks)]
    public partial class RecurrenceDTO : DTO {
        /// <summary>
        /// RecurrenceDTO is declared in EspaciosDC.Tasks, not in EspaciosDC.CareTasks like its
        /// neighbours. That contract namespace is part of the element name this type is read from
        /// and written to.
        /// </summary>
        [DataMember] public RecurrenceFrequencyDTO Frequency { get; set; }
        [DataMember] public int Interval { get; set; }
    }

    [DataContract(Name = "ValidationResultAndObjectDTOOfCareTasksTaskDTOr_SbfUlEi", Namespace = EspaciosDC.Validations)]
    public partial class ValidationResultAndObjectDTOOfCareTasksTaskDTOr_SbfUlEi : object, IExtensibleDataObject {
        /// <summary>
        /// The class derives from object and implements IExtensibleDataObject itself.
        /// DataContractSerializer puts any received member it does not know into ExtensionData and
        /// writes it back when the object is sent again, so unlisted fields survive a round trip
        /// without needing [DataMember].
        /// </summary>
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public ValidationErrorDTO[] Errors { get; set; }
        /// <summary>
        /// SaveTaskRecord returns this wrapper: Errors holds the validation errors and Object holds
        /// the task as the service returns it.
        /// </summary>
        [DataMember] public CareTasksTaskDTO Object { get; set; }
    }

    // Tipos que solo nombra el contrato: sin miembros.
    [DataContract(Namespace = EspaciosDC.Validations)] public partial class ValidationResultAndObjectDTOOfCareTasksTaskTypeManagementDTOr_SbfUlEi : DTO { }
    [DataContract(Namespace = EspaciosDC.CareTasks)] public partial class CareTasksActivityPlanningGroupDTO : DTO { }
    [DataContract(Namespace = EspaciosDC.CareTasks)] public partial class CareTasksActivityPlanningGroupProgressDTO : DTO { }
    [DataContract(Namespace = EspaciosDC.CareTasks)] public partial class CareTasksFilterResidentsDTO : DTO { }
    [DataContract(Namespace = EspaciosDC.CareTasks)] public partial class CareTasksMergeSchedulesResultDTO : DTO { }
    [DataContract(Namespace = EspaciosDC.CareTasks)] public partial class CareTasksPlanValidationResultDTO : DTO { }
    [DataContract(Namespace = EspaciosDC.CareTasks)] public partial class CareTasksPlanningGroupDTO : DTO { }
    [DataContract(Namespace = EspaciosDC.CareTasks)] public partial class CareTasksPlanningGroupFilterDTO : DTO { }
    [DataContract(Namespace = EspaciosDC.CareTasks)] public partial class CareTasksTaskTypeManagementDTO : DTO { }
    [DataContract(Namespace = EspaciosDC.CareTasks)] public partial class CareTasksViewDTO : DTO { }
    [DataContract(Namespace = EspaciosDC.CareTasks)] public partial class ReportInstanceLisPCUDailyDTO : DTO { }
    [DataContract(Namespace = EspaciosDC.CareTasks)] public partial class ReportInstanceLisPCUWeeklyDTO : DTO { }
    [DataContract(Namespace = EspaciosDC.CareTasks)] public partial class SkinObservationsWoundsAndInjuriesFieldsConfigurationDTO : DTO { }
}
