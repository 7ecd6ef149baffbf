/*
 * Chooses a SQL Server Compact database file for an application-name value and stores its
 * connection string in the static PublicVars.ConnectionString, which every data context in the
 * shown code reads. A value with no case leaves the previous string in place, so later calls keep
 * using whichever database was last selected.
 */
using Sulu;

namespace Sulu
{
    class GetConnectionString
    {
        public void PopulateConnectionString(int applicationNameEnum)
        {
            switch (applicationNameEnum)
            {
                //AutoShopDesktop2017
                case (int)EnumsActivations.ApplicationName.AutoShopDesktop2017:
                    PublicVars.ConnectionString = "Data Source=C:\\bbtapps\\db\\SYSAFENAppsAD.sdf;Persist Security Info=False;";
                    break;

                //AutoShopInvoicer2017
                case (int)EnumsActivations.ApplicationName.AutoShopInvoicer2017:
                    PublicVars.ConnectionString = "Data Source=C:\\bbtapps\\db\\SYSAFENAppsAI.sdf;Persist Security Info=False;";
                    break;

                //FocusBookings2017
                case (int)EnumsActivations.ApplicationName.FocusBookings2017:
                    PublicVars.ConnectionString = "Data Source=C:\\SYSAFENApps\\db\\SYSAFENAppsFO.sdf;Persist Security Info=False;Password=YOUR_DB_PASSWORD";
                    break;
            }
        }

    }
}
