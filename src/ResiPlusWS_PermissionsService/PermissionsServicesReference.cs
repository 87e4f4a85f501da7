namespace ResiPlusWS_PermissionsService {
    using System.Runtime.Serialization;
    using System;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="WorkGroupDTO", Namespace="http://schemas.datacontract.org/2004/07/LorreDex.ResiPlus.Services.Servi" +
        "cesDTOs.Rules")]
    public class WorkGroupDTO : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ResiPlusWS_PermissionsService.CareHomeDTO[] CareHomesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int GroupIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsInactiveField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NameField;
        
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
        public ResiPlusWS_PermissionsService.CareHomeDTO[] CareHomes {
            get {
                return this.CareHomesField;
            }
            set {
                if ((object.ReferenceEquals(this.CareHomesField, value) != true)) {
                    this.CareHomesField = value;
                    this.RaisePropertyChanged("CareHomes");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int GroupId {
            get {
                return this.GroupIdField;
            }
            set {
                if ((this.GroupIdField.Equals(value) != true)) {
                    this.GroupIdField = value;
                    this.RaisePropertyChanged("GroupId");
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
        public bool IsInactive {
            get {
                return this.IsInactiveField;
            }
            set {
                if ((this.IsInactiveField.Equals(value) != true)) {
                    this.IsInactiveField = value;
                    this.RaisePropertyChanged("IsInactive");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                if ((object.ReferenceEquals(this.NameField, value) != true)) {
                    this.NameField = value;
                    this.RaisePropertyChanged("Name");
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CareHomeDTO", Namespace="http://schemas.datacontract.org/2004/07/LorreDex.ResiPlus.Services.Servi" +
        "cesDTOs.CareHome")]
    public class CareHomeDTO : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NameField;
        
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
        public string Name {
            get {
                return this.NameField;
            }
            set {
                if ((object.ReferenceEquals(this.NameField, value) != true)) {
                    this.NameField = value;
                    this.RaisePropertyChanged("Name");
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PermissionsDTO", Namespace="http://schemas.datacontract.org/2004/07/LorreDex.ResiPlus.Services.Servi" +
        "cesDTOs.Permissions")]
    public class PermissionsDTO : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool CanAddField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool CanPrintField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool CanRemoveField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool CanUpdateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool CanViewField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SegurityElementField;
        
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
        public bool CanAdd {
            get {
                return this.CanAddField;
            }
            set {
                if ((this.CanAddField.Equals(value) != true)) {
                    this.CanAddField = value;
                    this.RaisePropertyChanged("CanAdd");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool CanPrint {
            get {
                return this.CanPrintField;
            }
            set {
                if ((this.CanPrintField.Equals(value) != true)) {
                    this.CanPrintField = value;
                    this.RaisePropertyChanged("CanPrint");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool CanRemove {
            get {
                return this.CanRemoveField;
            }
            set {
                if ((this.CanRemoveField.Equals(value) != true)) {
                    this.CanRemoveField = value;
                    this.RaisePropertyChanged("CanRemove");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool CanUpdate {
            get {
                return this.CanUpdateField;
            }
            set {
                if ((this.CanUpdateField.Equals(value) != true)) {
                    this.CanUpdateField = value;
                    this.RaisePropertyChanged("CanUpdate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool CanView {
            get {
                return this.CanViewField;
            }
            set {
                if ((this.CanViewField.Equals(value) != true)) {
                    this.CanViewField = value;
                    this.RaisePropertyChanged("CanView");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SegurityElement {
            get {
                return this.SegurityElementField;
            }
            set {
                if ((object.ReferenceEquals(this.SegurityElementField, value) != true)) {
                    this.SegurityElementField = value;
                    this.RaisePropertyChanged("SegurityElement");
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
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class PermissionsServiceClient : System.ServiceModel.ClientBase<ResiPlusWS_PermissionsService.IPermissionsService>, ResiPlusWS_PermissionsService.IPermissionsService {
        
        public PermissionsServiceClient() {
        }
        
        public PermissionsServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public PermissionsServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public PermissionsServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public PermissionsServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public ResiPlusWS_PermissionsService.UserDTO GetUserById(int userId) {
            return base.Channel.GetUserById(userId);
        }
        
        public System.Threading.Tasks.Task<ResiPlusWS_PermissionsService.UserDTO> GetUserByIdAsync(int userId) {
            return base.Channel.GetUserByIdAsync(userId);
        }
        
        public ResiPlusWS_PermissionsService.PermissionsDTO GetPermissions(int userId, string securityElement, bool checkSuperUser) {
            return base.Channel.GetPermissions(userId, securityElement, checkSuperUser);
        }
        
        public System.Threading.Tasks.Task<ResiPlusWS_PermissionsService.PermissionsDTO> GetPermissionsAsync(int userId, string securityElement, bool checkSuperUser) {
            return base.Channel.GetPermissionsAsync(userId, securityElement, checkSuperUser);
        }
        
        public ResiPlusWS_PermissionsService.PermissionsDTO GetPermission(int userId, int databaseId, string securityElement, bool checkSuperUser) {
            return base.Channel.GetPermission(userId, databaseId, securityElement, checkSuperUser);
        }
        
        public System.Threading.Tasks.Task<ResiPlusWS_PermissionsService.PermissionsDTO> GetPermissionAsync(int userId, int databaseId, string securityElement, bool checkSuperUser) {
            return base.Channel.GetPermissionAsync(userId, databaseId, securityElement, checkSuperUser);
        }
        
        public ResiPlusWS_PermissionsService.PermissionsDTO[] GetMultiplePermissions(int userId, int databaseId, string[] securityElementList, bool checkSuperUser) {
            return base.Channel.GetMultiplePermissions(userId, databaseId, securityElementList, checkSuperUser);
        }
        
        public System.Threading.Tasks.Task<ResiPlusWS_PermissionsService.PermissionsDTO[]> GetMultiplePermissionsAsync(int userId, int databaseId, string[] securityElementList, bool checkSuperUser) {
            return base.Channel.GetMultiplePermissionsAsync(userId, databaseId, securityElementList, checkSuperUser);
        }
        
        public ResiPlusWS_PermissionsService.PermissionsDTO GetPermissionsForCustomObservationType(int userOrGroupId, bool isUser, int customObservationTypeId) {
            return base.Channel.GetPermissionsForCustomObservationType(userOrGroupId, isUser, customObservationTypeId);
        }
        
        public System.Threading.Tasks.Task<ResiPlusWS_PermissionsService.PermissionsDTO> GetPermissionsForCustomObservationTypeAsync(int userOrGroupId, bool isUser, int customObservationTypeId) {
            return base.Channel.GetPermissionsForCustomObservationTypeAsync(userOrGroupId, isUser, customObservationTypeId);
        }
    }
}
