/*
 * Holds application-wide constants and process-wide static state: connection strings, web and
 * download addresses, session flags, customer and scheduling IDs, and shared ErrorLog and
 * FormattingMethods instances. Other classes read these members directly. RunSql takes
 * PublicConnectionString, and Utils uses PublicErrorLog and ApplicationNameEnum. Any code in the
 * process can set the static properties, so a value seen by one caller is whatever was last
 * assigned. These properties start as false, 0 or null until something sets them.
 */
using System.Data.Linq;

using Sulu;

namespace jalrano
{
    class PublicVars
    {
        public const string AppInitials = "fb";

        /// <summary>
        /// The path names a SQL Server Compact .sdf file, which RunSql opens through
        /// SqlCeConnection.
        /// </summary>
        public const string PublicConnectionString = "Data Source=C:\\SYSAFENApps\\db\\SYSAFENAppsFO.sdf;Persist Security Info=False;Password=<DB_PASSWORD>";
        /// <summary>
        /// Static rather than const, so it can be assigned at run time. It starts as an empty
        /// string.
        /// </summary>
        public static string ConnectionStringOnlineParts = "";
        // The one database, under the other names the data classes use for it.
        public const string DBConnectionString = PublicConnectionString;
        public const string DBCon = PublicConnectionString;
        public const string ConnStringFO = PublicConnectionString;
        public const string mainConnectionString = PublicConnectionString;
        /// <summary>
        /// These two are empty constants. Any connection made from them has no data source to open.
        /// </summary>
        public const string ErrorLogConnectionString = "";
        public const string ConnectionStringVehicleInfoDemo = "";
        public const string SupportWebAddress = "http://helpdesk.vendor.example";
        public const string AppName = "Focus Bookings";

        ///Public Purchase Page
        public const string OrderWebAddress = "http://www.bookingapp.example/Purchase.aspx";

        ///Public Support Page\Website Page
        public const string PublicSupportWebAddress = "http://www.bookingapp.example";

        public const string PublicPurchaseWebAddress = "http://www.bookingapp.example";

        public const string TimeOffText = "Time Off";
        /// <summary>
        /// Has two format placeholders, {0} and {1}, which string.Format must fill before the
        /// address can be used.
        /// </summary>
        public const string DocumentationURL = "http://docs.vendor.example/{0}/{1}.aspx";


        public const string DownloadURI = "http://downloads.vendor.example/";
        public const string DownloadFileName = "fb2017setup.exe";
        public const string CheckForUpdatesFileName = "fb2017updates.txt";

        public static bool booPublicFromToolsSplash { get; set; }
        public static bool PublicFirstRun { get; set; }
        /// <summary>
        /// This is the only instance property here. It can be reached only through a PublicVars
        /// object, and each object holds its own value.
        /// </summary>
        public int PublicMultiUser { get; set; }
        public static bool FoundCustomer { get; set; }
        public static string BusinessName { get; set; }
        public static string EmailAddress { get; set; }
        public static bool UseCategories { get; set; }
        public static bool FromToolsSplash { get; set; }
        public static bool FirstRun { get; set; }
        public static int SoftwareType { get; set; }
        public static int OrderType { get; set; }
        public static int CustomerID { get; set; }
        public static bool AllowLaborTimeEstimating { get; set; }
        public static int OrdersEquipmentID { get; set; }
        public static string LoginID { get; set; }
        public static bool booPublicValidateLogin { get; set; }
        public static string FirstNameNew { get; set; }
        public static string LastNameNew { get; set; }
        public static int LoadRecurringAppointmentEditorApptID { get; set; }
        public static bool SchedulingLoadAddForm { get; set; }
        public static int SchedulingRecurringID { get; set; }
        public static int WaitingListCustomerID { get; set; }
        public static string WorkdayStartTime { get; set; }
        public static string WorkdayEndTime { get; set; }
        /// <summary>
        /// Created once, when the class is first used, and shared by every caller that logs through
        /// PublicVars.
        /// </summary>
        public static ErrorLog PublicErrorLog = new ErrorLog();
        public static FormattingMethods FormattingMethods = new FormattingMethods();
        /// <summary>
        /// Stores the enum member as an int. Utils.GetRunCount passes it to DBGetSetSettings2 to
        /// choose which application's run count to read.
        /// </summary>
        public static int ApplicationNameEnum = (int)EnumsActivations.ApplicationName.FocusBookings2017;

        /// <summary>
        /// The report types of the report library (004_ShopReporting); the values are those of its
        /// EnumsMain.FooterTypes. PartialWOInvoice has no footer of its own (EstInvWide1 gives it the
        /// Estimate footer) and takes the next free value.
        /// </summary>
        public enum EnumReport
        {
            /// <summary>
            /// The numbers are not contiguous, so they must be converted by value, never used as
            /// positions in a list.
            /// </summary>
            CounterSale = 5,
            Return = 10,
            Estimate = 15,
            Estimate2 = 16,
            WorkOrder = 20,
            WorkOrder2 = 25,
            Invoice1 = 30,
            Invoice2 = 31,
            CustomerStatement = 35,
            PartialPayment = 40,
            PartialWOInvoice = 45
        }
    }
}
