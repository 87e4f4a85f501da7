namespace ResiPlusWS_ObservationsService
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// Defines a maintenance place
    /// </summary>
    [Serializable]
    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name = "MaintenancePlaceDTO", Namespace = "http://schemas.datacontract.org/2004/07/LorreDex.ResiPlus.Services.ServicesDTOs.Maintenance")]
    public class MaintenancePlaceDTO : DTO
    {
        [OptionalField]
        private MaintenanceDeviceDTO[] DevicesField;

        [OptionalField]
        private int IdField;

        [OptionalField]
        private MaintenanceInstallationDTO[] InstallationsField;

        [OptionalField]
        private LocationDTO LocationField;

        [OptionalField]
        private MaintenanceTaskDTO[] MaintenanceTasksField;

        [OptionalField]
        private string NameField;

        /// <summary>
        /// The devices of the maintenance place
        /// </summary>
        [DataMember]
        public MaintenanceDeviceDTO[] Devices
        {
            get { return this.DevicesField; }
            set
            {
                if (!object.ReferenceEquals(this.DevicesField, value))
                {
                    this.DevicesField = value;
                    this.RaisePropertyChanged("Devices");
                }
            }
        }

        /// <summary>
        /// The id of the maintenance place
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
        /// The installations for a maintenance place
        /// </summary>
        [DataMember]
        public MaintenanceInstallationDTO[] Installations
        {
            get { return this.InstallationsField; }
            set
            {
                if (!object.ReferenceEquals(this.InstallationsField, value))
                {
                    this.InstallationsField = value;
                    this.RaisePropertyChanged("Installations");
                }
            }
        }

        /// <summary>
        /// The location of a maintenance place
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
        /// The maintenance tasks for a maintenance place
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
        /// The name of a maintenance place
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
