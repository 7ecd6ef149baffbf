/*
 * Loads the footer text and font size settings for each kind of report from the SettingsFooters
 * table into static properties, and turns them into a font size string for a given report. The
 * constructor only records the connection string. GetInfo reads every row and overwrites the
 * statics. GetFooterFontSize calls GetInfo itself before picking a value, so callers need no
 * set-up order. Because the backing fields are static, all instances share one set of values, and
 * the latest read from any instance wins.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using System.Data.SqlServerCe;
using System.Reflection;
using jalrano;

namespace ShopReporting
{
    /// <summary>
    /// Keeps the footer settings in static state but the connection string per instance, so two
    /// instances with different connection strings still write into the same static properties.
    /// </summary>
    class DBGetSetSettingsFooters
    {
        //setup properties
        private static String estimate1Text;
        /// <summary>
        /// Each Text and FontSize property here is a plain wrapper over a static field. Texts start
        /// as null and sizes as 0 until GetInfo assigns them, and anything a caller sets by hand
        /// lasts only until the next GetInfo.
        /// </summary>
        public static String Estimate1Text
        {
            get { return estimate1Text; }
            set { estimate1Text = value; }
        }

        private static int estimate1FontSize;
        public static int Estimate1FontSize
        {
            get { return estimate1FontSize; }
            set { estimate1FontSize = value; }
        }

        private static String estimate2Text;
        public static String Estimate2Text
        {
            get { return estimate2Text; }
            set { estimate2Text = value; }
        }

        private static int estimate2FontSize;
        public static int Estimate2FontSize
        {
            get { return estimate2FontSize; }
            set { estimate2FontSize = value; }
        }

        private static String workOrder1Text;
        public static String WorkOrder1Text
        {
            get { return workOrder1Text; }
            set { workOrder1Text = value; }
        }

        private static int workOrder1FontSize;
        public static int WorkOrder1FontSize
        {
            get { return workOrder1FontSize; }
            set { workOrder1FontSize = value; }
        }

        private static String workOrder2Text;
        public static String WorkOrder2Text
        {
            get { return workOrder2Text; }
            set { workOrder2Text = value; }
        }

        private static int workOrder2FontSize;
        public static int WorkOrder2FontSize
        {
            get { return workOrder2FontSize; }
            set { workOrder2FontSize = value; }
        }

        private static String invoice1Text;
        public static String Invoice1Text
        {
            get { return invoice1Text; }
            set { invoice1Text = value; }
        }

        private static int invoice1FontSize;
        public static int Invoice1FontSize
        {
            get { return invoice1FontSize; }
            set { invoice1FontSize = value; }
        }

        private static String invoice2Text;
        public static String Invoice2Text
        {
            get { return invoice2Text; }
            set { invoice2Text = value; }
        }

        private static int invoice2FontSize;
        public static int Invoice2FontSize
        {
            get { return invoice2FontSize; }
            set { invoice2FontSize = value; }
        }

        private static String partialPayment1Text;
        public static String PartialPayment1Text
        {
            get { return partialPayment1Text; }
            set { partialPayment1Text = value; }
        }

        private static int partialPayment1FontSize;
        public static int PartialPayment1FontSize
        {
            get { return partialPayment1FontSize; }
            set { partialPayment1FontSize = value; }
        }

        private static String return1Text;
        public static String Return1Text
        {
            get { return return1Text; }
            set { return1Text = value; }
        }

        private static int return1FontSize;
        public static int Return1FontSize
        {
            get { return return1FontSize; }
            set { return1FontSize = value; }
        }

        private static String customerStatement1Text;
        public static String CustomerStatement1Text
        {
            get { return customerStatement1Text; }
            set { customerStatement1Text = value; }
        }

        private static int customerStatement1FontSize;
        public static int CustomerStatement1FontSize
        {
            get { return customerStatement1FontSize; }
            set { customerStatement1FontSize = value; }
        }

        private static string counterSale1Text;
        public static string CounterSale1Text
        {
            get { return counterSale1Text; }
            set { counterSale1Text = value; }
        }

        private static int counterSale1FontSize;
        public static int CounterSale1FontSize
        {
            get { return counterSale1FontSize; }
            set { counterSale1FontSize = value; }
        }

        /// <summary>
        /// Unlike the settings this is per instance, and besides the query it is the only input
        /// GetInfo passes to GetData.ReadData.
        /// </summary>
        string connectionString;
        private string ConnectionString
          {
                get { return connectionString; }
                set { connectionString = value; }
          }

        public DBGetSetSettingsFooters(string connectionString)
        {
            ConnectionString = connectionString;
        }

        /// <summary>
        /// Reads the whole SettingsFooters table through GetData.ReadData and copies each row's
        /// columns into the static properties. Nothing is returned, so results are seen only
        /// through the properties.
        /// </summary>
        public void GetInfo()
        {
            String message = String.Empty;
            String strSQL = "select * from SettingsFooters";

            try
            {
                GetData getdata = new GetData();
                DataSet ds = new DataSet();
                ds = getdata.ReadData(strSQL, ConnectionString);

                // Every row overwrites the same properties, so with several rows the last one
                // wins. With no rows the properties keep whatever they held before, which is 0 and
                // null on first use.
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    Estimate1Text = row["Estimate1Text"].ToString();
                    // Convert.ToInt32 throws on a DBNull or non-numeric value, and the exception
                    // skips every later assignment. Properties before the failing column then hold
                    // new values, while those after it keep their old ones.
                    Estimate1FontSize = Convert.ToInt32(row["Estimate1FontSize"]);

                    Estimate2Text = row["Estimate2Text"].ToString();
                    Estimate2FontSize = Convert.ToInt32(row["Estimate2FontSize"]);

                    WorkOrder1Text = row["WorkOrder1Text"].ToString();
                    WorkOrder1FontSize = Convert.ToInt32(row["WorkOrder1FontSize"]);

                    WorkOrder2Text = row["WorkOrder2Text"].ToString();
                    WorkOrder2FontSize = Convert.ToInt32(row["WorkOrder2FontSize"]);

                    Invoice1Text = row["Invoice1Text"].ToString();
                    Invoice1FontSize = Convert.ToInt32(row["Invoice1FontSize"]);

                    Invoice2Text = row["Invoice2Text"].ToString();
                    Invoice2FontSize = Convert.ToInt32(row["Invoice2FontSize"]);

                    PartialPayment1Text = row["PartialPayment1Text"].ToString();
                    PartialPayment1FontSize = Convert.ToInt32(row["PartialPayment1FontSize"]);

                    Return1Text = row["Return1Text"].ToString();
                    Return1FontSize = Convert.ToInt32(row["Return1FontSize"]);

                    CustomerStatement1Text = row["CustomerStatement1Text"].ToString();
                    CustomerStatement1FontSize = Convert.ToInt32(row["CustomerStatement1FontSize"]);

                    CounterSale1Text = row["CounterSale1Text"].ToString();
                    CounterSale1FontSize = Convert.ToInt32(row["CounterSale1FontSize"]);
                }
            }
            catch (Exception ex)
            {
                // Failures are only logged, with class name, method name and message, and are not
                // rethrown. Callers such as GetFooterFontSize carry on with whatever the
                // properties hold.
                PublicVars.PublicErrorLog.LogError(MethodBase.GetCurrentMethod().DeclaringType.Name.ToString(), MethodBase.GetCurrentMethod().Name.ToString(), ex.Message.ToString());
            }
        }

        /// <summary>
        /// Maps a report enum value, passed as an int, to that report's footer font size as a
        /// string ready to use as a report parameter. Only the FontSize properties are read; the
        /// Text values go unused here.
        /// </summary>
        public string GetFooterFontSize(int footerTypeEnum)
        {
            //default need to be set to 8
            string outfontsize = "8";
            int fontSizeInt = 0;
            // Re-reads the table on every call, so the size reflects the current settings row
            // rather than an earlier read.
            GetInfo();

            switch (footerTypeEnum)
            {
                case (int)PublicVars.EnumReport.CounterSale: //5:
                    fontSizeInt = CounterSale1FontSize;
                    break;
                case (int)PublicVars.EnumReport.Return: //10:
                    fontSizeInt = Return1FontSize;
                    break;
                case (int)PublicVars.EnumReport.Estimate: //15:
                    fontSizeInt = Estimate1FontSize;
                    break;
                case (int)PublicVars.EnumReport.Estimate2: //16:
                    fontSizeInt = Estimate2FontSize;
                    break;
                case (int)PublicVars.EnumReport.WorkOrder: //20:
                    fontSizeInt = WorkOrder1FontSize;
                    break;
                case (int)PublicVars.EnumReport.WorkOrder2: //25:
                    fontSizeInt = WorkOrder2FontSize;
                    break;
                case (int)PublicVars.EnumReport.Invoice1: //30:
                    fontSizeInt = Invoice1FontSize;
                    break;
                case (int)PublicVars.EnumReport.Invoice2: //31:
                    fontSizeInt = Invoice2FontSize;
                    break;
                case (int)PublicVars.EnumReport.CustomerStatement: //35:
                    fontSizeInt = CustomerStatement1FontSize;
                    break;
                case (int)PublicVars.EnumReport.PartialPayment: //40:
                    fontSizeInt = PartialPayment1FontSize;
                    break;
                // An enum value with no case here leaves fontSizeInt at 0, which the check below
                // turns into 8.
                default:
                    break;
            }

            // Zero or negative sizes fall back to 8, whether they come from a missing case, an
            // empty table or a stored 0. For example, Invoice1FontSize 0 gives "8" and 10 gives
            // "10". No upper bound is applied.
            if (fontSizeInt < 1)
            {
                fontSizeInt = 8;
            }

            outfontsize = fontSizeInt.ToString();

            return outfontsize;          
        }//end getfooter


    }//end of class
}
