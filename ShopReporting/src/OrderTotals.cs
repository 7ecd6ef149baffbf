/*
 * Works out the money totals for one order from its OrdersItems rows. The constructor runs the
 * steps in a fixed order: SumItems sets the pre-tax total per type and SubTotal, SumTotalTax sets
 * both tax totals, GrandTotal adds them, and GetTotalCost sums SingleCost. Each query helper
 * builds its SQL, reads it through GetData.ReadData and catches any exception. It logs the class
 * and method name and returns the sum reached so far, which is usually 0.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using jalrano;

namespace ShopReporting
{
    internal class OrderTotals
    {
        #region Private Variables

        /// <summary>
        /// Set before SumItems runs, because SumItems passes this property, not its own parameter,
        /// to GetFees.
        /// </summary>
        private int OrderID { get; set; }

        /// <summary>
        /// Taken over every OrdersItems row of the order, whatever its type, and kept apart from
        /// GrandTotal.
        /// </summary>
        public decimal TotalCost { get; set; }
        public decimal TotalParts { get; set; }
        public decimal TotalLabor { get; set; }
        public decimal TotalSublets { get; set; }
        public decimal TotalMiscItems { get; set; }
        public decimal TotalShopMaterials { get; set; }
        public decimal TotalFees { get; set; }
        public decimal TotalTax1 { get; set; }
        public decimal TotalTax2 { get; set; }
        /// <summary>
        /// The pre-tax sum of the five queried item types plus TotalFees.
        /// </summary>
        public decimal SubTotal { get; set; }
        public decimal GrandTotal { get; set; }
        private string ConnectionString { get; set; }
        #endregion Private Variables

        #region Class constructor
        public OrderTotals(int orderID, string connectionString)
        {
            ConnectionString = connectionString;
            OrderID = orderID;
            SumItems(OrderID);
            // SumTotalTax sets both tax totals: each item type's taxes plus the fee taxes.
            SumTotalTax(OrderID);
            // Reads SubTotal and both tax totals, so it must follow the two calls above; for
            // example, SubTotal 100, Tax1 8 and Tax2 2 give 110.
            GrandTotal = SubTotal + TotalTax1 + TotalTax2;

            TotalCost = GetTotalCost(OrderID);

        }
        #endregion Class constructor
        public decimal GetItemTotals(int orderID, int itemType)
        {

            Decimal sum = 0;
            // When the order has no rows of this type, SUM returns one row holding NULL;
            // Convert.ToDecimal on that DBNull throws, the catch logs it, and the method returns
            // 0.
            string strSQL = "SELECT sum(SinglePrice) as TotalAmount from OrdersItems where ItemType=" + itemType + " and OrderID=" + orderID;
            try
            {

                GetData gd = new GetData();
                DataSet ds = new DataSet();
                ds = gd.ReadData(strSQL, ConnectionString);
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    // An aggregate query returns a single row, so this assigns the total once
                    // instead of adding to it.
                    sum = Convert.ToDecimal(dr["TotalAmount"]);
                }
            }
            catch (Exception ex)
            {
                PublicVars.PublicErrorLog.LogError(MethodBase.GetCurrentMethod().DeclaringType.Name.ToString(),
                            MethodBase.GetCurrentMethod().Name.ToString(),
                             ex.Message.ToString()
                                                        );
            }

            return sum;
        }
        /// <summary>
        /// Only the order of the parameters tells this overload from the next one; SumTotalTax
        /// passes (type, bool, id), so it reaches the row-by-row version.
        /// </summary>
        public decimal SumTax(int itemType, int orderID, bool tax1)
        {
            Decimal sum = 0;
            string strSQL = "";
            if (tax1 == true)
            {
                strSQL = "SELECT sum(Tax1) as TotalAmount from OrdersItems where ItemType=" + itemType + " and OrderID=" + orderID;
            }
            else
            {
                strSQL = "SELECT sum(Tax2) as TotalAmount from OrdersItems where ItemType=" + itemType + " and OrderID=" + orderID;
            }
            try
            {
                GetData gd = new GetData();
                DataSet ds = new DataSet();
                ds = gd.ReadData(strSQL, ConnectionString);
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    sum = Convert.ToDecimal(dr["TotalAmount"]);
                }
            }
            catch (Exception ex)
            {
                PublicVars.PublicErrorLog.LogError(MethodBase.GetCurrentMethod().DeclaringType.Name.ToString(),
                            MethodBase.GetCurrentMethod().Name.ToString(),
                             ex.Message.ToString()
                                                        );
            }

            return sum;
        }
        public decimal SumTax(int itemType, bool tax1, int orderID)
        {
            decimal sum = 0;
            // Fetches whole rows and adds them up in C#; with no matching rows the loop never runs
            // and 0 comes back without an error.
            string strSQL = "SELECT * from OrdersItems where ItemType=" + itemType + " and OrderID=" + orderID;
            try
            {
                GetData gd = new GetData();
                DataSet ds = new DataSet();
                ds = gd.ReadData(strSQL, ConnectionString);
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    if (tax1)
                    {
                        // If a row holds NULL here, the conversion throws, the loop stops, and the
                        // rows added before it stay in the returned sum.
                        sum = sum + Convert.ToDecimal(dr["Tax1"]);
                    }
                    else
                    {
                        sum = sum + Convert.ToDecimal(dr["Tax2"]);
                    }
                }
            }
            catch (Exception ex)
            {
                PublicVars.PublicErrorLog.LogError(MethodBase.GetCurrentMethod().DeclaringType.Name.ToString(),
                            MethodBase.GetCurrentMethod().Name.ToString(),
                             ex.Message.ToString()
                                                        );
            }

            return sum;
        }
        public void SumItems(int orderID)
        {
            // Created only for the GetFees call below.
            OrderMethods om = new OrderMethods(ConnectionString);
            TotalParts = GetTotalPreTaxByItemType(orderID, (int)EnumsMain.ItemTypes.Parts);
            TotalLabor = GetTotalPreTaxByItemType(orderID, (int)EnumsMain.ItemTypes.Labor);
            TotalSublets = GetTotalPreTaxByItemType(orderID, (int)EnumsMain.ItemTypes.Sublets);
            TotalMiscItems = GetTotalPreTaxByItemType(orderID, (int)EnumsMain.ItemTypes.MiscItems);
            TotalShopMaterials = GetTotalPreTaxByItemType(orderID, (int)EnumsMain.ItemTypes.ShopMats);
            TotalFees = om.GetFees(OrderID, ConnectionString);
            // For example, parts 50, labour 30, sublets 0, misc 5, shop materials 5 and fees 10
            // give 100.
            SubTotal = TotalParts + TotalLabor + TotalSublets + TotalMiscItems + TotalShopMaterials + TotalFees;
        }
        /// <summary>
        /// Only parts, labour, sublets, misc items and shop materials are queried. Any other code
        /// returns 0.
        /// </summary>
        public decimal GetTotalPreTaxByItemType(int orderID, int itemType)
        {
            decimal sum = 0;
            switch (itemType)
            {
                case (int)EnumsMain.ItemTypes.Labor:
                    sum = GetItemTotals(orderID, itemType);
                    break;

                case (int)EnumsMain.ItemTypes.Parts:
                    sum = GetItemTotals(orderID, itemType);
                    break;

                case (int)EnumsMain.ItemTypes.Sublets:
                    sum = GetItemTotals(orderID, itemType);
                    break;

                case (int)EnumsMain.ItemTypes.MiscItems:
                    sum = GetItemTotals(orderID, itemType);
                    break;

                case (int)EnumsMain.ItemTypes.ShopMats:
                    sum = GetItemTotals(orderID, itemType);
                    break;
            }
            return sum;
        }
        public void SumTotalTax(int orderID)
        {
            OrderMethods om = new OrderMethods(ConnectionString);
            TotalTax1 = 0;
            TotalTax2 = 0;
            // Each call runs its own query, so one pass makes ten item queries and two fee-tax
            // lookups.
            TotalTax1 = SumTax((int)EnumsMain.ItemTypes.Parts, true, orderID);
            TotalTax1 = TotalTax1 + SumTax((int)EnumsMain.ItemTypes.Labor, true, orderID);
            TotalTax1 = TotalTax1 + SumTax((int)EnumsMain.ItemTypes.Sublets, true, orderID);
            TotalTax1 = TotalTax1 + SumTax((int)EnumsMain.ItemTypes.MiscItems, true, orderID);
            TotalTax1 = TotalTax1 + SumTax((int)EnumsMain.ItemTypes.ShopMats, true, orderID);
            TotalTax1 = TotalTax1 + om.GetFeesTotalTax(orderID, false);

            TotalTax2 = SumTax((int)EnumsMain.ItemTypes.Parts, false, orderID);
            TotalTax2 = TotalTax2 + SumTax((int)EnumsMain.ItemTypes.Labor, false, orderID);
            TotalTax2 = TotalTax2 + SumTax((int)EnumsMain.ItemTypes.Sublets, false, orderID);
            TotalTax2 = TotalTax2 + SumTax((int)EnumsMain.ItemTypes.MiscItems, false, orderID);
            TotalTax2 = TotalTax2 + SumTax((int)EnumsMain.ItemTypes.ShopMats, false, orderID);
            TotalTax2 = TotalTax2 + om.GetFeesTotalTax(orderID, true);

        }
        public decimal GetTaxTotals(int orderID, bool tax1)
        {
            decimal sum = 0;
            string Tax = "Tax1";
            if (!tax1)
            {
                Tax = "Tax2";
            }
            // Sums one tax column over all item types in a single query.
            string strSQL = "SELECT SUM(" + Tax + ") as Total from OrdersItems where OrderID=" + orderID;
            try
            {
                GetData gd = new GetData();
                DataSet ds = new DataSet();
                ds = gd.ReadData(strSQL, ConnectionString);
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    // This guard makes an order with no items return 0 without logging an error.
                    if (!dr.IsNull("Total"))
                    {
                        sum = sum + Convert.ToDecimal(dr["Total"]);
                    }
                }
            }
            catch (Exception ex)
            {
                PublicVars.PublicErrorLog.LogError(MethodBase.GetCurrentMethod().DeclaringType.Name.ToString(),
                            MethodBase.GetCurrentMethod().Name.ToString(),
                             ex.Message.ToString()
                                                        );
            }

            return sum;
        }
        public decimal GetTotalCost(int orderID)
        {
            decimal sum = 0;
            // There is no ItemType filter, so the cost covers every row of the order.
            string strSQL = "SELECT SUM(SingleCost) as TotalCost from OrdersItems where OrderID=" + orderID;
            try
            {
                GetData gd = new GetData();
                DataSet ds = new DataSet();
                ds = gd.ReadData(strSQL, ConnectionString);
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    if (!dr.IsNull("TotalCost"))
                    {
                        sum = sum + Convert.ToDecimal(dr["TotalCost"]);
                    }
                }
            }
            catch (Exception ex)
            {
                PublicVars.PublicErrorLog.LogError(MethodBase.GetCurrentMethod().DeclaringType.Name.ToString(),
                            MethodBase.GetCurrentMethod().Name.ToString(),
                             ex.Message.ToString()
                                                        );
            }

            return sum;
        }
    }
}
