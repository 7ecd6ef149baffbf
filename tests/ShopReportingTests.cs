/*
 * Fills a fresh report database with rows through parameterized SQL, opens each report form the
 * way a caller does, and reads back what its ReportViewer shows: the label holding the report name
 * and its parameters, the main-row grid docked to fill, and the subreport grid docked at the
 * bottom. Each test begins with TestDatabase.Create, so no rows carry over from one test to the
 * next. The last test builds an order with three items and a fee and checks the sums OrderTotals
 * gives for them.
 */
using System;
using System.Data.Common;
using System.Data.SqlServerCe;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using ShopReporting;
using ShopReporting.Estinv.NarrowCombined;
using ShopReporting.Estinv.Wide1;
using Xunit;

namespace Tests
{
    /// <summary>The report forms of 004_ShopReporting, opened as a caller does, and OrderTotals.</summary>
    public class ShopReportingTests
    {
        const int Estimate = 15; // PublicVars.EnumReport.Estimate

        static void Exec(string sql, params object[] values)
        {
            using (var connection = new SqlCeConnection(TestDatabase.ConnectionString))
            using (var command = new SqlCeCommand(sql, connection))
            {
                connection.Open();
                for (int i = 0; i < values.Length; i++)
                {
                    DbParameter parameter = command.CreateParameter();
                    parameter.ParameterName = "@p" + i;
                    parameter.Value = values[i];
                    command.Parameters.Add(parameter);
                }
                command.ExecuteNonQuery();
            }
        }

        static void AddEstimateHeader()
        {
            // The CustomerName and EstInvHeader1 values asserted in the estimate tests come from
            // this one header row.
            Exec("INSERT INTO rptInvoiceAllMain (CustomerName, EstInvHeader1, OrderNumber, TTLTTL) VALUES (@p0, @p1, @p2, @p3)", "Ann Lee", "Estimate", 1001, 156.75m);
        }

        static void AddItem(string table, int itemType, string code, decimal price)
        {
            // The table name is joined into the SQL text, so only the fixed names used here are
            // passed. Qty is 1, the name repeats the code, and the extended price equals the
            // single price, for example 80 for BP-100.
            Exec("INSERT INTO " + table + " (ItemType, Qty, ItemCode, ItemName, SinglePrice, ExtendedPrice) VALUES (@p0, @p1, @p2, @p3, @p4, @p5)", itemType, 1m, code, code, price, price);
        }

        // What the form's report viewer shows: the report and its parameters, the main rows, the subreport rows.
        static string Header(Form form) { return UI.Get<ReportViewer>(form, "reportViewer1").Controls.OfType<Label>().Single().Text; }

        static DataGridView Grid(Form form, DockStyle dock)
        {
            // Single throws unless exactly one grid of the viewer has that dock.
            return UI.Get<ReportViewer>(form, "reportViewer1").Controls.OfType<DataGridView>().Single(g => g.Dock == dock);
        }

        static object[] Column(DataGridView grid, string column)
        {
            // One value per row in grid order, so each expected array also checks the order of the
            // rows.
            return grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[column].Value).ToArray();
        }

        [Fact]
        public void CustomersListShowsTheCustomers()
        {
            TestDatabase.Create();
            Exec("INSERT INTO CustomersMain (FirstName, LastName, FullName) VALUES (@p0, @p1, @p2)", "Ann", "Lee", "Ann Lee");
            Exec("INSERT INTO CustomersMain (FirstName, LastName, FullName) VALUES (@p0, @p1, @p2)", "Bob", "Ray", "Bob Ray");

            using (var form = UI.Show(new CustomersList(TestDatabase.ConnectionString, "fb")))
            {
                Assert.StartsWith("ShopReporting.CustomersList.rdlc", Header(form));
                Assert.Equal(new object[] { "Ann Lee", "Bob Ray" }, Column(Grid(form, DockStyle.Fill), "FullName"));
            }
        }

        [Fact]
        public void PartialPaymentReceiptShowsThePayment()
        {
            TestDatabase.Create();
            Exec("INSERT INTO rptPartialPaymentReceipt (CustomerName, InvoiceNumber, TTLInvoiceAmount, TTLPaymentAmount, TTLAmountRemaining) VALUES (@p0, @p1, @p2, @p3, @p4)",
                "Ann Lee", 1001, 156.75m, 50m, 106.75m);

            using (var form = UI.Show(new PartialPaymentReceipt(TestDatabase.ConnectionString, "fb")))
            {
                DataGridView rows = Grid(form, DockStyle.Fill);
                Assert.Equal(new object[] { 50m }, Column(rows, "TTLPaymentAmount"));
                Assert.Equal(new object[] { 106.75m }, Column(rows, "TTLAmountRemaining"));
            }
        }

        [Fact]
        public void EstInvWide1ShowsTheEstimateWithTheInvoiceFooterFontSize()
        {
            TestDatabase.Create();
            AddEstimateHeader();
            AddItem("rptInvoiceAllItemsPartsMiscItems", 5, "BP-100", 80m);

            using (var form = UI.Show(new EstInvWide1(Estimate, TestDatabase.ConnectionString, "fb")))
            {
                Assert.Equal(new object[] { "Ann Lee" }, Column(Grid(form, DockStyle.Fill), "CustomerName"));
                // With no SettingsFooters row in the database, the footer size comes out as 8.
                Assert.Contains("Footer1FontSize=8", Header(form));
            }

            // An estimate prints with the Invoice1 footer size; only a PartialWOInvoice takes the Estimate one.
            Exec("INSERT INTO SettingsFooters (Estimate1FontSize, Estimate2FontSize, WorkOrder1FontSize, WorkOrder2FontSize, Invoice1FontSize, Invoice2FontSize, "
                + "PartialPayment1FontSize, Return1FontSize, CustomerStatement1FontSize, CounterSale1FontSize) VALUES (@p0, @p1, @p1, @p1, @p2, @p1, @p1, @p1, @p1, @p1)", 12, 9, 10);
            // In the insert above, @p1 fills every size but three: Estimate1FontSize gets 12,
            // Invoice1FontSize 10 and the rest 9. The expected 10 can therefore only come from the
            // invoice column.
            using (var form = UI.Show(new EstInvWide1(Estimate, TestDatabase.ConnectionString, "fb")))
                Assert.Contains("Footer1FontSize=10", Header(form));
        }

        [Fact]
        public void EstInvNarrowCombinedFillsItsItemsSubreport()
        {
            TestDatabase.Create();
            AddEstimateHeader();
            // This form's items go to RptInvoiceAllItems, not to the table the wide form reads;
            // both rows show in the bottom grid in insert order.
            AddItem("RptInvoiceAllItems", 5, "BP-100", 80m);
            AddItem("RptInvoiceAllItems", 10, "LB-1", 50m);

            using (var form = UI.Show(new EstInvNarrowCombined(Estimate, TestDatabase.ConnectionString, "fb")))
            {
                Assert.Equal(new object[] { "Estimate" }, Column(Grid(form, DockStyle.Fill), "EstInvHeader1"));
                Assert.Equal(new object[] { "BP-100", "LB-1" }, Column(Grid(form, DockStyle.Bottom), "ItemCode"));
                // No two-level taxation is set, so the second tax line is hidden.
                Assert.Contains("Footer1FontSize=false  Tax2Hidden=true", Header(form));
            }
        }

        [Fact]
        public void OrderTotalsSumsPricesPerTypeAndTaxesOfEveryItemAndFee()
        {
            TestDatabase.Create();
            // The items and the fee below refer to OrderID 1, the id this first order takes in the
            // fresh database.
            Exec("INSERT INTO OrdersMain (CustomerID, OrderNumber) VALUES (@p0, @p1)", 1, 1001);
            const string item = "INSERT INTO OrdersItems (OrderID, ItemType, Qty, SinglePrice, Tax1, Tax2, SingleCost) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6)";
            Exec(item, 1, 5, 2, 80m, 4m, 5.5m, 45m);      // parts: two at 80
            Exec(item, 1, 10, 1, 50m, 2.5m, 3.5m, 0m);    // labour
            Exec(item, 1, 35, 1, 8m, 0.5m, 0.75m, 3m);    // shop materials
            Exec("INSERT INTO OrdersFees (OrderID, FeeName, Amount, Tax1, Tax2) VALUES (@p0, @p1, @p2, @p3, @p4)", 1, "Disposal fee", 10m, 1m, 2m);

            var totals = new OrderTotals(1, TestDatabase.ConnectionString);

            Assert.Equal(80m, totals.TotalParts);         // SinglePrice summed, Qty not applied
            Assert.Equal(50m, totals.TotalLabor);
            Assert.Equal(8m, totals.TotalShopMaterials);
            Assert.Equal(10m, totals.TotalFees);
            Assert.Equal(148m, totals.SubTotal);          // parts, labour, sublets, misc items, shop materials, fees
            Assert.Equal(8m, totals.TotalTax1);           // every item's tax and the fee's
            // Tax2 is 5.5 + 3.5 + 0.75 + 2 = 11.75, just as Tax1 is 4 + 2.5 + 0.5 + 1 = 8; each
            // item's tax is counted once, whatever its Qty.
            Assert.Equal(11.75m, totals.TotalTax2);
            // SubTotal 80 + 50 + 8 + 10 = 148, plus the taxes 8 and 11.75, gives 167.75.
            Assert.Equal(167.75m, totals.GrandTotal);
            // SingleCost is summed once per item, as the prices are: 45 + 0 + 3 = 48; the fee adds
            // no cost.
            Assert.Equal(48m, totals.TotalCost);
        }
    }
}
