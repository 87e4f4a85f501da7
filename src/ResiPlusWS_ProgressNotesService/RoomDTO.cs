namespace ResiPlusWS_ResidentsService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RoomDTO", Namespace="http://schemas.datacontract.org/2004/07/LorreDex.ResiPlus.Services.Servic" +
        "esDTOs.Residents")]
    [System.SerializableAttribute()]
    public partial class RoomDTO : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ResiPlusWS_ResidentsService.BedDTO[] BedsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool DischargeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ResiPlusWS_ResidentsService.TelephoneExtensionDTO[] ExtensionsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ResiPlusWS_ResidentsService.LocationDTO LocationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private short NumberOfBedsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ResiPlusWS_ResidentsService.ReservationDTO[] ReservationsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ResiPlusWS_ResidentsService.ResidentDTO[] ResidentsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ResiPlusWS_ResidentsService.RoomTypeDTO RoomTypeField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ResiPlusWS_ResidentsService.BedDTO[] Beds {
            get {
                return this.BedsField;
            }
            set {
                if ((object.ReferenceEquals(this.BedsField, value) != true)) {
                    this.BedsField = value;
                    this.RaisePropertyChanged("Beds");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Code {
            get {
                return this.CodeField;
            }
            set {
                if ((object.ReferenceEquals(this.CodeField, value) != true)) {
                    this.CodeField = value;
                    this.RaisePropertyChanged("Code");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Discharge {
            get {
                return this.DischargeField;
            }
            set {
                if ((this.DischargeField.Equals(value) != true)) {
                    this.DischargeField = value;
                    this.RaisePropertyChanged("Discharge");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ResiPlusWS_ResidentsService.TelephoneExtensionDTO[] Extensions {
            get {
                return this.ExtensionsField;
            }
            set {
                if ((object.ReferenceEquals(this.ExtensionsField, value) != true)) {
                    this.ExtensionsField = value;
                    this.RaisePropertyChanged("Extensions");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Id {
            get {
                return this.IdField;
            }
            set {
                if ((this.IdField.Equals(value) != true)) {
                    this.IdField = value;
                    this.RaisePropertyChanged("Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ResiPlusWS_ResidentsService.LocationDTO Location {
            get {
                return this.LocationField;
            }
            set {
                if ((object.ReferenceEquals(this.LocationField, value) != true)) {
                    this.LocationField = value;
                    this.RaisePropertyChanged("Location");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public short NumberOfBeds {
            get {
                return this.NumberOfBedsField;
            }
            set {
                if ((this.NumberOfBedsField.Equals(value) != true)) {
                    this.NumberOfBedsField = value;
                    this.RaisePropertyChanged("NumberOfBeds");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ResiPlusWS_ResidentsService.ReservationDTO[] Reservations {
            get {
                return this.ReservationsField;
            }
            set {
                if ((object.ReferenceEquals(this.ReservationsField, value) != true)) {
                    this.ReservationsField = value;
                    this.RaisePropertyChanged("Reservations");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ResiPlusWS_ResidentsService.ResidentDTO[] Residents {
            get {
                return this.ResidentsField;
            }
            set {
                if ((object.ReferenceEquals(this.ResidentsField, value) != true)) {
                    this.ResidentsField = value;
                    this.RaisePropertyChanged("Residents");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ResiPlusWS_ResidentsService.RoomTypeDTO RoomType {
            get {
                return this.RoomTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.RoomTypeField, value) != true)) {
                    this.RoomTypeField = value;
                    this.RaisePropertyChanged("RoomType");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
