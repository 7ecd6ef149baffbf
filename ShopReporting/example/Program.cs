// The caller's part for the report forms of ShopReporting, which nothing in the scheduling program
// opens. Run in an empty folder: it makes the database there with the setup program (SelleNor.exe),
// stages one customer estimate (parts, labour, a fee) and one partial payment with parameterized SQL,
// prints the order's totals (OrderTotals), which the printed estimate and receipt then carry, opens each
// report form in turn and prints what its report viewer shows. With --auto each form closes by itself once shown.
using System;
using System.Data.Common;
using System.Data.SqlServerCe;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using ShopReporting;
using ShopReporting.Estinv.NarrowCombined;
using ShopReporting.Estinv.Wide1;

namespace ShopReportingExample
{
    static class Program
    {
        /// <summary>
        /// A fixed absolute path: the existence check, the message after setup and the connection
        /// string all use it, so the setup program must create the database at exactly this place.
        /// </summary>
        const string DatabaseFile = @"C:\SYSAFENApps\db\SYSAFENAppsFO.sdf";
        const string ConnectionString = "Data Source=" + DatabaseFile + ";Persist Security Info=False;";
        const string AppInitials = "fb";
        const int Estimate = 15; // PublicVars.EnumReport.Estimate

        [STAThread]
        static int Main(string[] args)
        {
            // Only the exact argument "--auto" counts; any other argument is ignored.
            bool auto = args.Contains("--auto");
            // The example refuses to run over an existing database, so the rows it stages are the
            // only ones the reports read.
            if (File.Exists(DatabaseFile))
            {
                Console.WriteLine("Run the example in an empty folder: " + DatabaseFile + " exists here.");
                return 1;
            }
            string setup = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SelleNor.exe");
            // The setup program is run under mono, and WaitForExit makes staging wait until the
            // database file exists; its exit code is not checked.
            using (Process process = Process.Start(new ProcessStartInfo("mono", "\"" + setup + "\"") { UseShellExecute = false }))
                process.WaitForExit();
            Console.WriteLine("Database made by the setup program: " + Path.GetFullPath(DatabaseFile));

            // StageOrder returns the identity of the new order, which OrderTotals, the printed
            // header and the payment all use.
            int orderID = StageOrder();
            // The totals are read back from the rows just committed, after StageOrder's connection
            // is closed.
            OrderTotals totals = new OrderTotals(orderID, ConnectionString);
            Console.WriteLine("OrderTotals of order {0}: parts {1:0.00}, labour {2:0.00}, fees {3:0.00}, subtotal {4:0.00}, tax1 {5:0.00}, tax2 {6:0.00}, grand total {7:0.00}, cost {8:0.00}",
                orderID, totals.TotalParts, totals.TotalLabor, totals.TotalFees, totals.SubTotal, totals.TotalTax1, totals.TotalTax2, totals.GrandTotal, totals.TotalCost);
            // The printed tables are staged after the totals are known, because the header and the
            // receipt copy OrderTotals' values rather than computing their own.
            StagePrinted(orderID, totals);

            // Each Open blocks in ShowDialog, so the four forms appear one after another in this
            // order.
            Open(new CustomersList(ConnectionString, AppInitials), auto);
            Open(new PartialPaymentReceipt(ConnectionString, AppInitials), auto);
            Open(new EstInvWide1(Estimate, ConnectionString, AppInitials), auto);
            Open(new EstInvNarrowCombined(Estimate, ConnectionString, AppInitials), auto);
            return 0;
        }

        // Shows the form modally, as a caller would; prints what its report viewer shows once it has loaded.
        static void Open(Form form, bool auto)
        {
            // Shown fires after the form's Load, so by then the viewer's labels and grids hold
            // what the form filled in.
            form.Shown += delegate
            {
                // Single throws unless the form has exactly one ReportViewer directly in its
                // Controls.
                ReportViewer viewer = form.Controls.OfType<ReportViewer>().Single();
                Console.WriteLine(form.GetType().Name + ": " + string.Join(" | ", viewer.Controls.OfType<Label>().Select(l => l.Text)));
                // Grids without a DataSource are skipped, so only bound grids are printed, one
                // console line per row.
                foreach (DataGridView grid in viewer.Controls.OfType<DataGridView>().Where(g => g.DataSource != null))
                    foreach (DataGridViewRow row in grid.Rows)
                        Console.WriteLine("    " + string.Join(", ", row.Cells.Cast<DataGridViewCell>()
                            .Where(c => c.Value != null && c.Value != DBNull.Value && c.OwningColumn.Name != "ID")
                            .Select(c => c.OwningColumn.Name + "=" + c.FormattedValue)));
                // BeginInvoke queues Close to run after this handler returns, so the handler
                // finishes before ShowDialog returns.
                if (auto) form.BeginInvoke(new Action(form.Close));
            };
            // Without --auto this waits for the user to close the form.
            form.ShowDialog();
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here.
            form.Dispose();
        }

        // The customers, the tax settings, and the estimate: one part, one labour line and one fee.
        static int StageOrder()
        {
            DateTime today = DateTime.Today;
            using (SqlCeConnection connection = new SqlCeConnection(ConnectionString))
            {
                // Every Run below uses this one open connection, which the using block closes when
                // staging ends.
                connection.Open();
                Run(connection, "INSERT INTO CustomersMain (FirstName, LastName, FullName, Street, City, State, PostalCode, Phone1) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7)",
                    "Ann", "Lee", "Ann Lee", "12 Elm Street", "Springfield", "IL", "62701", "555-0101");
                Run(connection, "INSERT INTO CustomersMain (FirstName, LastName, FullName, Street, City, State, PostalCode, Phone1) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7)",
                    "Bob", "Ray", "Bob Ray", "4 Oak Avenue", "Springfield", "IL", "62702", "555-0102");
                // Two tax levels are enabled (5 and 7, named GST and PST), with the second tax not
                // applied on the first.
                Run(connection, "INSERT INTO SettingsTaxation (TaxationType, TwoLevelsTaxation, SecondTaxApplyOnFirstTax, Tax1Name, Tax1Rate, Tax2Name, Tax2Rate) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6)",
                    0, true, false, "GST", 5m, "PST", 7m);

                // Order number 1001 is the number the printed header and the receipt carry later.
                Run(connection, "INSERT INTO OrdersMain (CreationDateTime, CustomerID, OrderNumber, Closed) VALUES (@p0, @p1, @p2, @p3)",
                    today, 1, 1001, false);
                // @@IDENTITY gives the identity last inserted on this connection, so this must
                // come straight after the OrdersMain insert and before the item inserts.
                int orderID = Convert.ToInt32(new SqlCeCommand("SELECT CONVERT(Int,@@IDENTITY) AS [value]", connection).ExecuteScalar());
                // ItemType 5 is the part line; unit price 80, quantity 1, cost 45, with item taxes
                // 4 and 5.5.
                Run(connection, "INSERT INTO OrdersItems (OrderID, CreatedDateTime, ItemCode, ItemName, ItemType, SinglePrice, Tax1, Tax2, Qty, SingleCost) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9)",
                    orderID, today, "BP-100", "Brake pads", 5, 80m, 4m, 5.5m, 1, 45m);
                // ItemType 10 is the labour line, priced 50 with no cost.
                Run(connection, "INSERT INTO OrdersItems (OrderID, CreatedDateTime, ItemCode, ItemName, ItemType, SinglePrice, Tax1, Tax2, Qty, SingleCost) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9)",
                    orderID, today, "LB-1", "Replace front brake pads", 10, 50m, 2.5m, 3.5m, 1, 0m);
                Run(connection, "INSERT INTO OrdersFees (OrderID, FeeName, Amount, Tax1, Tax2) VALUES (@p0, @p1, @p2, @p3, @p4)",
                    orderID, "Disposal fee", 10m, 0.5m, 0.75m);
                return orderID;
            }
        }

        // The estimate as printed (header with the order's totals, item lines: all, parts, labour), one
        // partial payment on it and its receipt as printed.
        static void StagePrinted(int orderID, OrderTotals totals)
        {
            DateTime today = DateTime.Today;
            // The same 50 goes into the payment row and the receipt, so the receipt's remainder
            // matches the payment.
            decimal paid = 50m;
            using (SqlCeConnection connection = new SqlCeConnection(ConnectionString))
            {
                connection.Open();
                // The 21 values bind in order to @p0 through @p20, so they must follow the column
                // list one for one.
                Run(connection, "INSERT INTO rptInvoiceAllMain (DatePrinted, BusinessName, BusinessStreet, BusinessCityStatePostalCode, BusinessPhoneFax, CustomerName, CustomerStreet, CustomerCityStatePostalCode, CustomerPhone, TTLLabor, TTLParts, TTLFees, TTLTax1, TTLTax2, TTLTTL, Tax1Name, Tax2Name, OrderNumber, EstInvHeader1, OrderID, OrderType) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, @p13, @p14, @p15, @p16, @p17, @p18, @p19, @p20)",
                    today.ToShortDateString(), "Main Street Garage", "1 Main Street", "Springfield, IL 62701", "555-0100", "Ann Lee", "12 Elm Street", "Springfield, IL 62701", "555-0101",
                    totals.TotalLabor, totals.TotalParts, totals.TotalFees, totals.TotalTax1, totals.TotalTax2, totals.GrandTotal, "GST", "PST", 1001, "Estimate", orderID, "Estimate");
                // The part line goes into both the all-items table and the parts table; the table
                // name comes only from this fixed array.
                foreach (string table in new[] { "RptInvoiceAllItems", "rptInvoiceAllItemsPartsMiscItems" })
                    Run(connection, "INSERT INTO " + table + " (ItemType, Qty, ItemCode, ItemName, SinglePrice, ExtendedPrice) VALUES (@p0, @p1, @p2, @p3, @p4, @p5)", 5, 1m, "BP-100", "Brake pads", 80m, 80m);
                // The labour line likewise goes into the all-items table and the labour table.
                foreach (string table in new[] { "RptInvoiceAllItems", "rptInvoiceAllItemsLaborSublets" })
                    Run(connection, "INSERT INTO " + table + " (ItemType, Qty, ItemCode, ItemName, SinglePrice, ExtendedPrice) VALUES (@p0, @p1, @p2, @p3, @p4, @p5)", 10, 1m, "LB-1", "Replace front brake pads", 50m, 50m);
                Run(connection, "INSERT INTO OrdersPayments (OrderID, PaymentDate, PaymentMethod, AmountPaid) VALUES (@p0, @p1, @p2, @p3)", orderID, today, 1, paid);
                // The remaining amount is the grand total minus the 50 paid; for a grand total of
                // 150 it would be 100.
                Run(connection, "INSERT INTO rptPartialPaymentReceipt (CompanyName, CompanyStreet, CompanyCityStatePostal, CustomerName, CustomerStreet, CustomerCityStatePostal, InvoiceNumber, SaleDate, PaymentDate, TTLInvoiceAmount, TTLPaymentAmount, TTLAmountRemaining, ReportNumber) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12)",
                    "Main Street Garage", "1 Main Street", "Springfield, IL 62701", "Ann Lee", "12 Elm Street", "Springfield, IL 62701", 1001, today, today, totals.GrandTotal, paid, totals.GrandTotal - paid, 1);
            }
        }

        static void Run(SqlCeConnection connection, string sql, params object[] values)
        {
            using (SqlCeCommand command = new SqlCeCommand(sql, connection))
            {
                for (int i = 0; i < values.Length; i++)
                {
                    // Each parameter's type is inferred by the provider from the CLR type of the
                    // value, such as decimal, DateTime, bool or string.
                    DbParameter parameter = command.CreateParameter();
                    parameter.ParameterName = "@p" + i;
                    parameter.Value = values[i];
                    command.Parameters.Add(parameter);
                }
                // The command is disposed after running, while the caller's connection stays open
                // for the next statement.
                command.ExecuteNonQuery();
            }
        }
    }
}
