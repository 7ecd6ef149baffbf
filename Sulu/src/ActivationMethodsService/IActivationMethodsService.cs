namespace Sulu.ActivationMethodsService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ActivationMethodsService.IActivationMethodsService")]
    public interface IActivationMethodsService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IActivationMethodsService/IsValidPayEmail", ReplyAction="http://tempuri.org/IActivationMethodsService/IsValidPayEmailResponse")]
        bool IsValidPayEmail(string payEmailAddress);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IActivationMethodsService/IsValidPayEmail", ReplyAction="http://tempuri.org/IActivationMethodsService/IsValidPayEmailResponse")]
        System.Threading.Tasks.Task<bool> IsValidPayEmailAsync(string payEmailAddress);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IActivationMethodsService/ActivateApplicationReturnedEnum", ReplyAction="http://tempuri.org/IActivationMethodsService/ActivateApplicationReturnedEnumRespons" +
            "e")]
        int ActivateApplicationReturnedEnum(string payEmailAddress);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IActivationMethodsService/ActivateApplicationReturnedEnum", ReplyAction="http://tempuri.org/IActivationMethodsService/ActivateApplicationReturnedEnumRespons" +
            "e")]
        System.Threading.Tasks.Task<int> ActivateApplicationReturnedEnumAsync(string payEmailAddress);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IActivationMethodsService/GetActivationCode", ReplyAction="http://tempuri.org/IActivationMethodsService/GetActivationCodeResponse")]
        int GetActivationCode(string payEmailAddress, int applicationNameEnum);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IActivationMethodsService/GetActivationCode", ReplyAction="http://tempuri.org/IActivationMethodsService/GetActivationCodeResponse")]
        System.Threading.Tasks.Task<int> GetActivationCodeAsync(string payEmailAddress, int applicationNameEnum);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IActivationMethodsService/GetIsProVersion", ReplyAction="http://tempuri.org/IActivationMethodsService/GetIsProVersionResponse")]
        int GetIsProVersion(string payEmailAddress, int applicationNameEnum);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IActivationMethodsService/GetIsProVersion", ReplyAction="http://tempuri.org/IActivationMethodsService/GetIsProVersionResponse")]
        System.Threading.Tasks.Task<int> GetIsProVersionAsync(string payEmailAddress, int applicationNameEnum);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IActivationMethodsService/GetApplicationTypeEnum", ReplyAction="http://tempuri.org/IActivationMethodsService/GetApplicationTypeEnumResponse")]
        int GetApplicationTypeEnum(string payEmailAddress, int applicationNameEnum);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IActivationMethodsService/GetApplicationTypeEnum", ReplyAction="http://tempuri.org/IActivationMethodsService/GetApplicationTypeEnumResponse")]
        System.Threading.Tasks.Task<int> GetApplicationTypeEnumAsync(string payEmailAddress, int applicationNameEnum);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IActivationMethodsService/ShouldLockItDown", ReplyAction="http://tempuri.org/IActivationMethodsService/ShouldLockItDownResponse")]
        bool ShouldLockItDown(string payEmailAddress);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IActivationMethodsService/ShouldLockItDown", ReplyAction="http://tempuri.org/IActivationMethodsService/ShouldLockItDownResponse")]
        System.Threading.Tasks.Task<bool> ShouldLockItDownAsync(string payEmailAddress);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IActivationMethodsService/WriteActivationAttempt", ReplyAction="http://tempuri.org/IActivationMethodsService/WriteActivationAttemptResponse")]
        void WriteActivationAttempt(bool successful, string emailAddress);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IActivationMethodsService/WriteActivationAttempt", ReplyAction="http://tempuri.org/IActivationMethodsService/WriteActivationAttemptResponse")]
        System.Threading.Tasks.Task WriteActivationAttemptAsync(bool successful, string emailAddress);
    }
}
