/*
 * Holds the numeric codes used by licensing: results of the service check, application identities
 * and licence tiers. The Activation constants alias ActivateApplicationTypes values, so either
 * name compares equal.
 */
namespace Sulu
{
    public class EnumsActivations
    {
        public EnumsActivations()
        {
            
        }
        
        /// <summary>
        /// CheckSYSAFENServiceAndGetActivateType compares the service's returned integer against
        /// these values, so they must match what the service sends.
        /// </summary>
        public enum ActivateApplicationTypes
        {
            ActivatePro = 128,
            ActivateExpress = 279,
            DoNotActivate = 374,
            LockItDown = 593,
            InvalidCode = 621
        }
        
        /// <summary>
        /// The results of ActivationMethods.CheckSYSAFENServiceAndGetActivateType, under the names
        /// frmToolsActivations reads them by.
        /// </summary>
        public class Activation
        {
            public const int LockMeDown = (int)ActivateApplicationTypes.LockItDown;
            public const int ActivateSuccessfulNowAnnual = (int)ActivateApplicationTypes.ActivateExpress;
            public const int ActivateSuccessfulNowPerpetual = (int)ActivateApplicationTypes.ActivatePro;
            public const int InvalidActivationCode = (int)ActivateApplicationTypes.InvalidCode;
            /// <summary>
            /// A DoNotActivate result appears under this name.
            /// </summary>
            public const int InvalidPayEmail = (int)ActivateApplicationTypes.DoNotActivate;
        }
        
        /// <summary>
        /// GetConnectionString switches on these values to choose a database file.
        /// </summary>
        public enum ApplicationName
        {
            AutoShopDesktop2017 = 5,
            AutoShopInvoicer2017 = 10,
            FocusBookings2017 = 15
        }
        
        /// <summary>
        /// GetSoftwareType has no case for Free, so a stored Free reads back as Demo.
        /// </summary>
        public enum ApplicationType
        {
            Free = 5,
            Express = 10,
            Pro = 15,
            Demo = 20
        }
    }
}
