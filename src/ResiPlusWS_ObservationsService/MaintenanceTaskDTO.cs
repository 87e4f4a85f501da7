namespace ResiPlusWS_ObservationsService
{
    using ResiPlusWS_ProgressNotesService;
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// Defines a maintenance task
    /// </summary>
    [Serializable]
    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name = "MaintenanceTaskDTO", Namespace = "http://schemas.datacontract.org/2004/07/LorreDex.ResiPlus.Services.ServicesDTOs.Maintenance")]
    public class MaintenanceTaskDTO : DTO
    {
        [OptionalField]
        private StaffMemberDTO ActionedByStaffMemberField;

        [OptionalField]
        private SupplierDTO ActionedBySupplierField;

        [OptionalField]
        private UserDTO AddedByField;

        [OptionalField]
        private StaffMemberDTO CheckedByField;

        [OptionalField]
        private string CodeField;

        [OptionalField]
        private MaintenanceComponentDTO ComponentField;

        [OptionalField]
        private MaintenanceTaskDTO[] CorrectiveTasksField;

        [OptionalField]
        private DateTime? DateTimeClosedField;

        [OptionalField]
        private DateTime DateTimeEnteredField;

        [OptionalField]
        private DateTime? DateTimeGeneratedByScheduleField;

        [OptionalField]
        private string DescriptionField;

        [OptionalField]
        private string DescriptionOfResolutionField;

        [OptionalField]
        private MaintenanceDeviceDTO DeviceField;

        [OptionalField]
        private int? GeneratedByScheduleIdField;

        [OptionalField]
        private int IdField;

        [OptionalField]
        private MaintenanceInstallationDTO InstallationField;

        [OptionalField]
        private bool IsVirtualField;

        [OptionalField]
        private LocationDTO LocationField;

        [OptionalField]
        private MaintenancePlaceDTO PlaceField;

        [OptionalField]
        private MaintenanceTaskDTO PreventiveTaskField;

        [OptionalField]
        private MaintenancePriorityDTO PriorityField;

        [OptionalField]
        private string ProgressNotesField;

        [OptionalField]
        private MaintenanceRegistryDTO[] RegistriesField;

        [OptionalField]
        private RegistryTypeDTO RegistryTypeField;

        [OptionalField]
        private UserDTO RequestedByField;

        [OptionalField]
        private MaintenanceTaskStatusDTO StatusField;

        [OptionalField]
        private MaintenanceTaskTypeDTO TaskTypeField;

        [OptionalField]
        private MaintenanceTypeDTO TypeField;

        /// <summary>
        /// The staff actioning the task
        /// </summary>
        [DataMember]
        public StaffMemberDTO ActionedByStaffMember
        {
            get { return this.ActionedByStaffMemberField; }
            set
            {
                if (!object.ReferenceEquals(this.ActionedByStaffMemberField, value))
                {
                    this.ActionedByStaffMemberField = value;
                    this.RaisePropertyChanged("ActionedByStaffMember");
                }
            }
        }

        /// <summary>
        /// The supplier actioning the task
        /// </summary>
        [DataMember]
        public SupplierDTO ActionedBySupplier
        {
            get { return this.ActionedBySupplierField; }
            set
            {
                if (!object.ReferenceEquals(this.ActionedBySupplierField, value))
                {
                    this.ActionedBySupplierField = value;
                    this.RaisePropertyChanged("ActionedBySupplier");
                }
            }
        }

        /// <summary>
        /// The user that added the task
        /// </summary>
        [DataMember]
        public UserDTO AddedBy
        {
            get { return this.AddedByField; }
            set
            {
                if (!object.ReferenceEquals(this.AddedByField, value))
                {
                    this.AddedByField = value;
                    this.RaisePropertyChanged("AddedBy");
                }
            }
        }

        /// <summary>
        /// The staff that checked the task
        /// </summary>
        [DataMember]
        public StaffMemberDTO CheckedBy
        {
            get { return this.CheckedByField; }
            set
            {
                if (!object.ReferenceEquals(this.CheckedByField, value))
                {
                    this.CheckedByField = value;
                    this.RaisePropertyChanged("CheckedBy");
                }
            }
        }

        /// <summary>
        /// The code of the task
        /// </summary>
        [DataMember]
        public string Code
        {
            get { return this.CodeField; }
            set
            {
                if (!object.ReferenceEquals(this.CodeField, value))
                {
                    this.CodeField = value;
                    this.RaisePropertyChanged("Code");
                }
            }
        }

        /// <summary>
        /// The component associated to the task
        /// </summary>
        [DataMember]
        public MaintenanceComponentDTO Component
        {
            get { return this.ComponentField; }
            set
            {
                if (!object.ReferenceEquals(this.ComponentField, value))
                {
                    this.ComponentField = value;
                    this.RaisePropertyChanged("Component");
                }
            }
        }

        /// <summary>
        /// The corrective tasks of the task
        /// </summary>
        [DataMember]
        public MaintenanceTaskDTO[] CorrectiveTasks
        {
            get { return this.CorrectiveTasksField; }
            set
            {
                if (!object.ReferenceEquals(this.CorrectiveTasksField, value))
                {
                    this.CorrectiveTasksField = value;
                    this.RaisePropertyChanged("CorrectiveTasks");
                }
            }
        }

        /// <summary>
        /// The date/time the task was closed
        /// </summary>
        [DataMember]
        public DateTime? DateTimeClosed
        {
            get { return this.DateTimeClosedField; }
            set
            {
                if (!this.DateTimeClosedField.Equals(value))
                {
                    this.DateTimeClosedField = value;
                    this.RaisePropertyChanged("DateTimeClosed");
                }
            }
        }

        /// <summary>
        /// The date/time the task was added
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public DateTime DateTimeEntered
        {
            get { return this.DateTimeEnteredField; }
            set
            {
                if (!this.DateTimeEnteredField.Equals(value))
                {
                    this.DateTimeEnteredField = value;
                    this.RaisePropertyChanged("DateTimeEntered");
                }
            }
        }

        /// <summary>
        /// If the task is generated automatically, when the schedule started
        /// </summary>
        [DataMember]
        public DateTime? DateTimeGeneratedBySchedule
        {
            get { return this.DateTimeGeneratedByScheduleField; }
            set
            {
                if (!this.DateTimeGeneratedByScheduleField.Equals(value))
                {
                    this.DateTimeGeneratedByScheduleField = value;
                    this.RaisePropertyChanged("DateTimeGeneratedBySchedule");
                }
            }
        }

        /// <summary>
        /// The description of the task
        /// </summary>
        [DataMember]
        public string Description
        {
            get { return this.DescriptionField; }
            set
            {
                if (!object.ReferenceEquals(this.DescriptionField, value))
                {
                    this.DescriptionField = value;
                    this.RaisePropertyChanged("Description");
                }
            }
        }

        [DataMember]
        public string DescriptionOfResolution
        {
            get { return this.DescriptionOfResolutionField; }
            set
            {
                if (!object.ReferenceEquals(this.DescriptionOfResolutionField, value))
                {
                    this.DescriptionOfResolutionField = value;
                    this.RaisePropertyChanged("DescriptionOfResolution");
                }
            }
        }

        /// <summary>
        /// The device associated to the task
        /// </summary>
        [DataMember]
        public MaintenanceDeviceDTO Device
        {
            get { return this.DeviceField; }
            set
            {
                if (!object.ReferenceEquals(this.DeviceField, value))
                {
                    this.DeviceField = value;
                    this.RaisePropertyChanged("Device");
                }
            }
        }

        /// <summary>
        /// The Id of the schedule that has generated the task (if task is generated automatically)
        /// </summary>
        [DataMember]
        public int? GeneratedByScheduleId
        {
            get { return this.GeneratedByScheduleIdField; }
            set
            {
                if (!this.GeneratedByScheduleIdField.Equals(value))
                {
                    this.GeneratedByScheduleIdField = value;
                    this.RaisePropertyChanged("GeneratedByScheduleId");
                }
            }
        }

        /// <summary>
        /// The id of the maintenance task
        /// </summary>
        [DataMember]
        public int Id
        {
            get { return this.IdField; }
            set
            {
                if (!this.IdField.Equals(value))
                {
                    this.IdField = value;
                    this.RaisePropertyChanged("Id");
                }
            }
        }

        /// <summary>
        /// The maintenance installation for the task 
        /// </summary>
        [DataMember]
        public MaintenanceInstallationDTO Installation
        {
            get { return this.InstallationField; }
            set
            {
                if (!object.ReferenceEquals(this.InstallationField, value))
                {
                    this.InstallationField = value;
                    this.RaisePropertyChanged("Installation");
                }
            }
        }

        /// <summary>
        /// If the task is virtual or not
        /// </summary>
        [DataMember]
        public bool IsVirtual
        {
            get { return this.IsVirtualField; }
            set
            {
                if (!this.IsVirtualField.Equals(value))
                {
                    this.IsVirtualField = value;
                    this.RaisePropertyChanged("IsVirtual");
                }
            }
        }

        /// <summary>
        /// The maintenance location for the task 
        /// </summary>
        [DataMember]
        public LocationDTO Location
        {
            get { return this.LocationField; }
            set
            {
                if (!object.ReferenceEquals(this.LocationField, value))
                {
                    this.LocationField = value;
                    this.RaisePropertyChanged("Location");
                }
            }
        }

        /// <summary>
        /// The maintenance place for the task 
        /// </summary>
        [DataMember]
        public MaintenancePlaceDTO Place
        {
            get { return this.PlaceField; }
            set
            {
                if (!object.ReferenceEquals(this.PlaceField, value))
                {
                    this.PlaceField = value;
                    this.RaisePropertyChanged("Place");
                }
            }
        }

        /// <summary>
        /// If this task is a corrective task, it is associated with the preventive task that has generated it
        /// </summary>
        [DataMember]
        public MaintenanceTaskDTO PreventiveTask
        {
            get { return this.PreventiveTaskField; }
            set
            {
                if (!object.ReferenceEquals(this.PreventiveTaskField, value))
                {
                    this.PreventiveTaskField = value;
                    this.RaisePropertyChanged("PreventiveTask");
                }
            }
        }

        /// <summary>
        /// The priority of the task
        /// </summary>
        [DataMember]
        public MaintenancePriorityDTO Priority
        {
            get { return this.PriorityField; }
            set
            {
                if (!this.PriorityField.Equals(value))
                {
                    this.PriorityField = value;
                    this.RaisePropertyChanged("Priority");
                }
            }
        }

        /// <summary>
        /// Notes from progress tasks
        /// </summary>
        [DataMember]
        public string ProgressNotes
        {
            get { return this.ProgressNotesField; }
            set
            {
                if (!object.ReferenceEquals(this.ProgressNotesField, value))
                {
                    this.ProgressNotesField = value;
                    this.RaisePropertyChanged("ProgressNotes");
                }
            }
        }

        /// <summary>
        /// A task can have different registries
        /// </summary>
        [DataMember]
        public MaintenanceRegistryDTO[] Registries
        {
            get { return this.RegistriesField; }
            set
            {
                if (!object.ReferenceEquals(this.RegistriesField, value))
                {
                    this.RegistriesField = value;
                    this.RaisePropertyChanged("Registries");
                }
            }
        }

        /// <summary>
        /// The registry type of the task
        /// </summary>
        [DataMember]
        public RegistryTypeDTO RegistryType
        {
            get { return this.RegistryTypeField; }
            set
            {
                if (!object.ReferenceEquals(this.RegistryTypeField, value))
                {
                    this.RegistryTypeField = value;
                    this.RaisePropertyChanged("RegistryType");
                }
            }
        }

        /// <summary>
        /// The user that requested the task
        /// </summary>
        [DataMember]
        public UserDTO RequestedBy
        {
            get { return this.RequestedByField; }
            set
            {
                if (!object.ReferenceEquals(this.RequestedByField, value))
                {
                    this.RequestedByField = value;
                    this.RaisePropertyChanged("RequestedBy");
                }
            }
        }

        /// <summary>
        /// The maintenance status associated to the task
        /// </summary>
        [DataMember]
        public MaintenanceTaskStatusDTO Status
        {
            get { return this.StatusField; }
            set
            {
                if (!this.StatusField.Equals(value))
                {
                    this.StatusField = value;
                    this.RaisePropertyChanged("Status");
                }
            }
        }

        /// <summary>
        /// The task type associated to the task
        /// </summary>
        [DataMember]
        public MaintenanceTaskTypeDTO TaskType
        {
            get { return this.TaskTypeField; }
            set
            {
                if (!this.TaskTypeField.Equals(value))
                {
                    this.TaskTypeField = value;
                    this.RaisePropertyChanged("TaskType");
                }
            }
        }

        /// <summary>
        /// The maintenance type associated to the task
        /// </summary>
        [DataMember]
        public MaintenanceTypeDTO Type
        {
            get { return this.TypeField; }
            set
            {
                if (!this.TypeField.Equals(value))
                {
                    this.TypeField = value;
                    this.RaisePropertyChanged("Type");
                }
            }
        }
    }
}
