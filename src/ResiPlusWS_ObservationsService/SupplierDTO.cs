namespace ResiPlusWS_ObservationsService
{   
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// Defines a supplier
    /// </summary>
    [Serializable]
    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name = "SupplierDTO", Namespace = "http://schemas.datacontract.org/2004/07/LorreDex.ResiPlus.Services.ServicesDTOs.General")]
    public class SupplierDTO : DTO
    {
        [OptionalField]
        private string CodeField;

        [OptionalField]
        private MaintenanceDeviceDTO[] DevicesField;

        [OptionalField]
        private int IdField;

        [OptionalField]
        private MaintenanceInstallationDTO[] InstallationsField;

        [OptionalField]
        private bool IsInactiveField;

        [OptionalField]
        private MaintenanceTaskDTO[] MaintenanceTasksActionedField;

        [OptionalField]
        private ServiceDTO[] ServicesField;

        [OptionalField]
        private string TradeNameField;

        [OptionalField]
        private string VATNoField;

        /// <summary>
        /// The code of the supplier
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
        /// The devices that the supplier responsable of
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
        /// The id of the supplier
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
        /// The installations that the supplier is responsable of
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
        /// True if inactive
        /// </summary>
        [DataMember]
        public bool IsInactive
        {
            get { return this.IsInactiveField; }
            set
            {
                if (!this.IsInactiveField.Equals(value))
                {
                    this.IsInactiveField = value;
                    this.RaisePropertyChanged("IsInactive");
                }
            }
        }

        [DataMember]
        public MaintenanceTaskDTO[] MaintenanceTasksActioned
        {
            get { return this.MaintenanceTasksActionedField; }
            set
            {
                if (!object.ReferenceEquals(this.MaintenanceTasksActionedField, value))
                {
                    this.MaintenanceTasksActionedField = value;
                    this.RaisePropertyChanged("MaintenanceTasksActioned");
                }
            }
        }

        [DataMember]
        public ServiceDTO[] Services
        {
            get { return this.ServicesField; }
            set
            {
                if (!object.ReferenceEquals(this.ServicesField, value))
                {
                    this.ServicesField = value;
                    this.RaisePropertyChanged("Services");
                }
            }
        }

        /// <summary>
        /// The trade name of the supplier
        /// </summary>
        [DataMember]
        public string TradeName
        {
            get { return this.TradeNameField; }
            set
            {
                if (!object.ReferenceEquals(this.TradeNameField, value))
                {
                    this.TradeNameField = value;
                    this.RaisePropertyChanged("TradeName");
                }
            }
        }

        /// <summary>
        /// The VAT No of the supplier
        /// </summary>
        [DataMember]
        public string VATNo
        {
            get { return this.VATNoField; }
            set
            {
                if (!object.ReferenceEquals(this.VATNoField, value))
                {
                    this.VATNoField = value;
                    this.RaisePropertyChanged("VATNo");
                }
            }
        }
    }
}
