using System;
using System.Data;
using System.Reflection;
using jalrano;

namespace ShopReporting
{
    /// <summary>
    /// Settings the report forms pass to a report as parameters. Written from its one caller
    /// (EstInvNarrowCombined): the class is missing from the first commit.
    /// </summary>
    class GeneralMethods
    {
        private string ConnectionString { get; set; }

        public GeneralMethods(int reportNameEnum, string connectionString)
        {
            ConnectionString = connectionString;
        }

        /// <summary>
        /// The report's Tax2Hidden parameter: "false" when the business taxes at two levels
        /// (SettingsTaxation.TwoLevelsTaxation), otherwise "true", so the second tax line is hidden.
        /// </summary>
        public string GetTax2Hidden()
        {
            string tax2Hidden = "true";
            string strSQL = "SELECT TwoLevelsTaxation from SettingsTaxation";
            try
            {
                GetData gd = new GetData();
                DataSet ds = gd.ReadData(strSQL, ConnectionString);
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    if (!dr.IsNull("TwoLevelsTaxation") && Convert.ToBoolean(dr["TwoLevelsTaxation"]))
                    {
                        tax2Hidden = "false";
                    }
                }
            }
            catch (Exception ex)
            {
                PublicVars.PublicErrorLog.LogError(MethodBase.GetCurrentMethod().DeclaringType.Name.ToString(), MethodBase.GetCurrentMethod().Name.ToString(), ex.Message.ToString());
            }
            return tax2Hidden;
        }
    }
}
