using ResiPlusWS_ObservationsService;
namespace ResiPlusWS_AddressesService {
    /// <summary>
    /// NOTA: requiere al menos la versión 4.0 del marco para este código generado automáticamente
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ValidationErrorTypeDTO", Namespace="http://schemas.datacontract.org/2004/07/LorreDex.ResiPlus.Services.ServicesDTOs" +
        ".Validations")]
    public enum ValidationErrorTypeDTO : short {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Undefined = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Warning = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Error = 2,
    }
    
    /// <summary>
    /// NOTA: requiere al menos la versión 4.0 del marco para este código generado automáticamente
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ValidationResultTypeDTO", Namespace="http://schemas.datacontract.org/2004/07/LorreDex.ResiPlus.Services.ServicesDTOs" +
        ".Validations")]
    public enum ValidationResultTypeDTO : short {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Undefined = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OK = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OKWithWarnings = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Errors = 3,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ResiPlusWS_AddressesService.IAddressesService")]
    public interface IAddressesService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAddressesService/GetResidentAddresses", ReplyAction="http://tempuri.org/IAddressesService/GetResidentAddressesResponse")]
        AddressDTO[] GetResidentAddresses(int residentId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAddressesService/GetResidentAddresses", ReplyAction="http://tempuri.org/IAddressesService/GetResidentAddressesResponse")]
        System.Threading.Tasks.Task<AddressDTO[]> GetResidentAddressesAsync(int residentId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAddressesService/GetResidentContactAddresses", ReplyAction="http://tempuri.org/IAddressesService/GetResidentContactAddressesResponse")]
        AddressDTO[] GetResidentContactAddresses(int residentContactId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAddressesService/GetResidentContactAddresses", ReplyAction="http://tempuri.org/IAddressesService/GetResidentContactAddressesResponse")]
        System.Threading.Tasks.Task<AddressDTO[]> GetResidentContactAddressesAsync(int residentContactId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAddressesService/CreateAddress", ReplyAction="http://tempuri.org/IAddressesService/CreateAddressResponse")]
        ValidationResultDTO CreateAddress(AddressDTO newAddressDTO, int extensionToLog);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAddressesService/CreateAddress", ReplyAction="http://tempuri.org/IAddressesService/CreateAddressResponse")]
        System.Threading.Tasks.Task<ValidationResultDTO> CreateAddressAsync(AddressDTO newAddressDTO, int extensionToLog);
    }
}
