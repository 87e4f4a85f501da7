namespace ResiPlusWS_ObservationsService
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// Defines a maintenance installation
    /// </summary>
    [Serializable]
    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name = "MaintenanceInstallationDTO", Namespace = "http://schemas.datacontract.org/2004/07/LorreDex.ResiPlus.Services.ServicesDTOs.Maintenance")]
    public class MaintenanceInstallationDTO : DTO
    {
        [OptionalField]
        private string CodeField;

        [OptionalField]
        private string CommentsField;

        [OptionalField]
        private SupplierDTO DefaultExternalCompanyResponsibleField;

        [OptionalField]
        private StaffMemberDTO DefaultInternalPersonResponsibleField;

        [OptionalField]
        private MaintenanceDeviceDTO[] DevicesField;

        [OptionalField]
        private int IdField;

        [OptionalField]
        private MaintenanceTaskDTO[] MaintenanceTasksField;

        [OptionalField]
        private string NameField;

        [OptionalField]
        private MaintenancePlaceDTO[] PlacesField;

        /// <summary>
        /// The code of the maintenance installation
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

        [DataMember]
        public SupplierDTO DefaultExternalCompanyResponsible
        {
            get { return this.DefaultExternalCompanyResponsibleField; }
            set
            {
                if (!object.ReferenceEquals(this.DefaultExternalCompanyResponsibleField, value))
                {
                    this.DefaultExternalCompanyResponsibleField = value;
                    this.RaisePropertyChanged("DefaultExternalCompanyResponsible");
                }
            }
        }

        [DataMember]
        public StaffMemberDTO DefaultInternalPersonResponsible
        {
            get { return this.DefaultInternalPersonResponsibleField; }
            set
            {
                if (!object.ReferenceEquals(this.DefaultInternalPersonResponsibleField, value))
                {
                    this.DefaultInternalPersonResponsibleField = value;
                    this.RaisePropertyChanged("DefaultInternalPersonResponsible");
                }
            }
        }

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
        /// The id of the maintenance installation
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
        /// The maintenance tasks for a maintenance installation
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
        /// The name of the maintenance installation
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
        /// The places for a maintenance installation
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
    }
}
