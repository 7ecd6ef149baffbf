/*
 * Holds process-wide static values shared by the forms: their constructors set AppInitials and
 * ApplicationNameEnum, later calls read them, and ErrorLog is one shared logger.
 */
using Microsoft.VisualBasic.Devices;

namespace Sulu
{
    class PublicVars
    {
        public const string SupportWebAddress = "http://helpdesk.example";
        public static string ConnectionString { get; set; }
        public static string AppInitials { get; set; }
        public static int ApplicationNameEnum { get; set; }

        private GetConnectionString GetConnectionString = new GetConnectionString();

        public static ErrorLog ErrorLog = new ErrorLog();
    }
}
