// Stand-in for the vendor's activation service (the licence server) that the scheduling program's
// ActivationMethodsServiceClient calls. It hosts the same contract with BasicHttpBinding on 127.0.0.1
// and refuses everything: no pay email is valid, no code, no edition, DoNotActivate, no lock-down.
//
// Usage: mono LicenceServer.exe [address] [--seconds N]
//   address   default from App.config (http://127.0.0.1:8733/ActivationMethodsService)
//   --seconds stop after N seconds; without it, runs until killed.
using System;
using System.Configuration;
using System.ServiceModel;
using System.Threading;
using System.Threading.Tasks;
using Sulu.ActivationMethodsService;

namespace LicenceServer
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class RefusingActivationService : IActivationMethodsService
    {
        const int DoNotActivate = 374; // EnumsActivations.ActivateApplicationTypes.DoNotActivate

        public bool IsValidPayEmail(string payEmailAddress) { return false; }
        public int ActivateApplicationReturnedEnum(string payEmailAddress) { return DoNotActivate; }
        public int GetActivationCode(string payEmailAddress, int applicationNameEnum) { return 0; }
        public int GetIsProVersion(string payEmailAddress, int applicationNameEnum) { return 0; }
        public int GetApplicationTypeEnum(string payEmailAddress, int applicationNameEnum) { return 0; }
        public bool ShouldLockItDown(string payEmailAddress) { return false; }
        public void WriteActivationAttempt(bool successful, string emailAddress) { }

        public Task<bool> IsValidPayEmailAsync(string payEmailAddress) { return Task.FromResult(IsValidPayEmail(payEmailAddress)); }
        public Task<int> ActivateApplicationReturnedEnumAsync(string payEmailAddress) { return Task.FromResult(ActivateApplicationReturnedEnum(payEmailAddress)); }
        public Task<int> GetActivationCodeAsync(string payEmailAddress, int applicationNameEnum) { return Task.FromResult(GetActivationCode(payEmailAddress, applicationNameEnum)); }
        public Task<int> GetIsProVersionAsync(string payEmailAddress, int applicationNameEnum) { return Task.FromResult(GetIsProVersion(payEmailAddress, applicationNameEnum)); }
        public Task<int> GetApplicationTypeEnumAsync(string payEmailAddress, int applicationNameEnum) { return Task.FromResult(GetApplicationTypeEnum(payEmailAddress, applicationNameEnum)); }
        public Task<bool> ShouldLockItDownAsync(string payEmailAddress) { return Task.FromResult(ShouldLockItDown(payEmailAddress)); }
        public Task WriteActivationAttemptAsync(bool successful, string emailAddress) { return Task.FromResult(0); }
    }

    class Program
    {
        static int Main(string[] args)
        {
            string address = ConfigurationManager.AppSettings["Address"] ?? "http://127.0.0.1:8733/ActivationMethodsService";
            int seconds = 0;
            for (int i = 0; i < args.Length; i++)
            {
                if (args[i] == "--seconds" && i + 1 < args.Length)
                    seconds = int.Parse(args[++i]);
                else
                    address = args[i];
            }

            var host = new ServiceHost(typeof(RefusingActivationService), new Uri(address));
            // Exact: listen on the address's own host (127.0.0.1), not on every interface.
            var binding = new BasicHttpBinding { HostNameComparisonMode = HostNameComparisonMode.Exact };
            host.AddServiceEndpoint(typeof(IActivationMethodsService), binding, "");
            host.Open();
            Console.WriteLine("LicenceServer listening on " + address);

            Thread.Sleep(seconds > 0 ? seconds * 1000 : Timeout.Infinite);

            host.Close();
            return 0;
        }
    }
}
