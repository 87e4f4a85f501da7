namespace ResiPlusWS_ObservationsService
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// Defines a maintenance component
    /// </summary>
    [Serializable]
    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name = "MaintenanceComponentDTO", Namespace = "http://schemas.datacontract.org/2004/07/LorreDex.ResiPlus.Services.ServicesDTOs.Maintenance")]
    public class MaintenanceComponentDTO : DTO
    {
        [OptionalField]
        private string CommentsField;

        [OptionalField]
        private MaintenanceDeviceDTO DeviceField;

        [OptionalField]
        private int IdField;

        [OptionalField]
        private MaintenanceTaskDTO[] MaintenanceTasksField;

        [OptionalField]
        private string NameField;

        /// <summary>
        /// The comments for the maintenance component
        /// </summary>
        [DataMember]
        public string Comments
        {
            get { return this.CommentsField; }
            set
            {
                if (!object.ReferenceEquals(this.CommentsField, value))
                {
                    this.CommentsField = value;
                    this.RaisePropertyChanged("Comments");
                }
            }
        }

        /// <summary>
        /// The device for the maintenance component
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
        /// The id of the maintenance component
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
        /// The maintenance tasks associated to the maintenance component
        /// </summary>
        [DataMember]
        public MaintenanceTaskDTO[] MaintenanceTasks
        {
            get { return this.MaintenanceTasksField; }
            set
            {
                if (!object.ReferenceEquals(this.MaintenanceTasksField, value))
                {
                    this.MaintenanceTasksField = value;
                    this.RaisePropertyChanged("MaintenanceTasks");
                }
            }
        }

        /// <summary>
        /// The name of the maintenance component
        /// </summary>
        [DataMember]
        public string Name
        {
            get { return this.NameField; }
            set
            {
                if (!object.ReferenceEquals(this.NameField, value))
                {
                    this.NameField = value;
                    this.RaisePropertyChanged("Name");
                }
            }
        }
    }
}
