using System;
using System.Data.Common;
using System.Data.SqlServerCe;
using System.Reflection;
using jalrano;

namespace ShopReporting
{
    /// <summary>
    /// An order's fees (OrdersFees), as OrderTotals asks for them. Written from that caller: the class
    /// is missing from the first commit.
    /// </summary>
    class OrderMethods
    {
        private string ConnectionString { get; set; }

        public OrderMethods(string connectionString)
        {
            ConnectionString = connectionString;
        }

        /// <summary>
        /// The sum of the order's fee amounts; 0 when it has none.
        /// </summary>
        public decimal GetFees(int orderID, string connectionString)
        {
            return SumFees("Amount", orderID, connectionString);
        }

        /// <summary>
        /// The sum of the tax on the order's fees: Tax2 when tax2 is true, else Tax1 (OrderTotals asks
        /// with false for its Tax1 and true for its Tax2).
        /// </summary>
        public decimal GetFeesTotalTax(int orderID, bool tax2)
        {
            return SumFees(tax2 ? "Tax2" : "Tax1", orderID, ConnectionString);
        }

        private decimal SumFees(string column, int orderID, string connectionString)
        {
            decimal sum = 0;
            try
            {
                using (SqlCeConnection con = new SqlCeConnection(connectionString))
                using (SqlCeCommand cmd = new SqlCeCommand("SELECT SUM(" + column + ") as Total from OrdersFees where OrderID = @OrderID", con))
                {
                    DbParameter parameter = cmd.CreateParameter();
                    parameter.ParameterName = "@OrderID";
                    parameter.Value = orderID;
                    cmd.Parameters.Add(parameter);
                    con.Open();
                    object total = cmd.ExecuteScalar();
                    if (total != null && total != DBNull.Value)
                    {
                        sum = Convert.ToDecimal(total);
                    }
                }
            }
            catch (Exception ex)
            {
                PublicVars.PublicErrorLog.LogError(MethodBase.GetCurrentMethod().DeclaringType.Name.ToString(), MethodBase.GetCurrentMethod().Name.ToString(), ex.Message.ToString());
            }
            return sum;
        }
    }
}
