namespace ResiPlusWS_ObservationsService
{
    using ResiPlusWS_ResidentsService;
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// Defines a location
    /// </summary>
    [Serializable]
    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name = "LocationDTO", Namespace = "http://schemas.datacontract.org/2004/07/LorreDex.ResiPlus.Services.ServicesDTOs.General")]
    public class LocationDTO : DTO
    {
        [OptionalField]
        private int IdField;

        [OptionalField]
        private MaintenanceTaskDTO[] MaintenanceTasksField;

        [OptionalField]
        private string NameField;

        [OptionalField]
        private MaintenancePlaceDTO[] PlacesField;

        [OptionalField]
        private RoomDTO[] RoomsField;

        /// <summary>
        /// The Id of the location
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
        /// The maintenance tasks of the location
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
        /// The name of the location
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

        /// <summary>
        /// The places of the location
        /// </summary>
        [DataMember]
        public MaintenancePlaceDTO[] Places
        {
            get { return this.PlacesField; }
            set
            {
                if (!object.ReferenceEquals(this.PlacesField, value))
                {
                    this.PlacesField = value;
                    this.RaisePropertyChanged("Places");
                }
            }
        }

        /// <summary>
        /// The rooms of the location
        /// </summary>
        [DataMember]
        public RoomDTO[] Rooms
        {
            get { return this.RoomsField; }
            set
            {
                if (!object.ReferenceEquals(this.RoomsField, value))
                {
                    this.RoomsField = value;
                    this.RaisePropertyChanged("Rooms");
                }
            }
        }
    }
}
