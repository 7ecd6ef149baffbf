/*
 * Holds the connection string and engine flag that every database helper reads when it is built or
 * called.
 */
using System;

namespace SelleNor
{
    class PublicVars
    {
        //Public Connection String
        public static string PublicConnectionString = "Data Source=C:\\SYSAFENApps\\db\\SYSAFENAppsFO.sdf;Persist Security Info=False;Password=YOUR_DB_PASSWORD";
        public static bool SQLCeDB = true;
    }
}
