namespace Sulu.ActivationMethodsService {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ServiceModel;
    using System.Threading.Tasks;
    using System.CodeDom.Compiler;
    
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), 
     DebuggerStepThroughAttribute()]
    public class ActivationMethodsServiceClient : System.ServiceModel.ClientBase<IActivationMethodsService>, IActivationMethodsService {
        
        public ActivationMethodsServiceClient() {
        }
        
        public ActivationMethodsServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ActivationMethodsServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ActivationMethodsServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ActivationMethodsServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public bool IsValidPayEmail(string payEmailAddress) {
            return base.Channel.IsValidPayEmail(payEmailAddress);
        }
        
        public System.Threading.Tasks.Task<bool> IsValidPayEmailAsync(string payEmailAddress) {
            return base.Channel.IsValidPayEmailAsync(payEmailAddress);
        }
        
        public int ActivateApplicationReturnedEnum(string payEmailAddress) {
            return base.Channel.ActivateApplicationReturnedEnum(payEmailAddress);
        }
        
        public System.Threading.Tasks.Task<int> ActivateApplicationReturnedEnumAsync(string payEmailAddress) {
            return base.Channel.ActivateApplicationReturnedEnumAsync(payEmailAddress);
        }
        
        public int GetActivationCode(string payEmailAddress, int applicationNameEnum) {
            return base.Channel.GetActivationCode(payEmailAddress, applicationNameEnum);
        }
        
        public System.Threading.Tasks.Task<int> GetActivationCodeAsync(string payEmailAddress, int applicationNameEnum) {
            return base.Channel.GetActivationCodeAsync(payEmailAddress, applicationNameEnum);
        }
        
        public int GetIsProVersion(string payEmailAddress, int applicationNameEnum) {
            return base.Channel.GetIsProVersion(payEmailAddress, applicationNameEnum);
        }
        
        public System.Threading.Tasks.Task<int> GetIsProVersionAsync(string payEmailAddress, int applicationNameEnum) {
            return base.Channel.GetIsProVersionAsync(payEmailAddress, applicationNameEnum);
        }
        
        public int GetApplicationTypeEnum(string payEmailAddress, int applicationNameEnum) {
            return base.Channel.GetApplicationTypeEnum(payEmailAddress, applicationNameEnum);
        }
        
        public System.Threading.Tasks.Task<int> GetApplicationTypeEnumAsync(string payEmailAddress, int applicationNameEnum) {
            return base.Channel.GetApplicationTypeEnumAsync(payEmailAddress, applicationNameEnum);
        }
        
        public bool ShouldLockItDown(string payEmailAddress) {
            return base.Channel.ShouldLockItDown(payEmailAddress);
        }
        
        public System.Threading.Tasks.Task<bool> ShouldLockItDownAsync(string payEmailAddress) {
            return base.Channel.ShouldLockItDownAsync(payEmailAddress);
        }
        
        public void WriteActivationAttempt(bool successful, string emailAddress) {
            base.Channel.WriteActivationAttempt(successful, emailAddress);
        }
        
        public System.Threading.Tasks.Task WriteActivationAttemptAsync(bool successful, string emailAddress) {
            return base.Channel.WriteActivationAttemptAsync(successful, emailAddress);
        }
    }
}
