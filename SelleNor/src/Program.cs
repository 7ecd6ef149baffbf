/*
 * Makes sure the SQL Server Compact database file exists and can be opened, then runs a fixed list
 * of schema steps on one CreateMainTables instance, in the order written. Every step uses the
 * connection string held in PublicVars, so the steps alter the same file that was created or
 * opened here. If the existing database cannot be opened, the exception leaves Main and no step
 * runs.
 */
using System;
using System.Data.SqlServerCe;

namespace SelleNor
{
    class Program
    {
        static void Main(string[] args)
        {
            // One instance serves every call below; it is built before the database check but used
            // only after that check.
            CreateMainTables ObjUpdater = new CreateMainTables();
            
            //First, check if the DB Exists, if not, Create it.
            try
            {
                // CreateDatabase builds an empty database at the Data Source named in this
                // connection string, using the password the string carries.
                SqlCeEngine engine = new SqlCeEngine(PublicVars.PublicConnectionString);
                // Throws when the file already exists; the catch checks that the existing database
                // opens before the run continues to the schema steps, so it is kept.
                engine.CreateDatabase();
            }
            catch (Exception)
            {
                // Any exception from CreateDatabase lands here, not only one for an existing file;
                // if Open then throws as well, nothing catches it.
                using (SqlCeConnection conn = new SqlCeConnection(PublicVars.PublicConnectionString))
                {
                    conn.Open();
                }
            }

            // The calls run one after another in this order, so an earlier step cannot rely on
            // anything a later step makes.
            ObjUpdater.SettingsMain();
            ObjUpdater.CustomersMain();
            ObjUpdater.Settings2();
            ObjUpdater.ErrorLogging();
            ObjUpdater.ImagesMain();
            ObjUpdater.tmpEmployeeServiceExclusions();
            ObjUpdater.EmployeesServiceExclusions();
            ObjUpdater.ItemsMain();
            ObjUpdater.NotesMain();
            ObjUpdater.SettingsTaxation();
            ObjUpdater.ResourcesMain();
            ObjUpdater.ResourcesSchedules();
            ObjUpdater.CategoriesMain();
            ObjUpdater.AppointmentsMain();
            ObjUpdater.tmpApptServices();
            ObjUpdater.AppointmentsRecurring();
            ObjUpdater.tmpAppointmentResources();
            ObjUpdater.WaitingListMain();
            ObjUpdater.WaitingListServices();
            ObjUpdater.TmpInService();
            ObjUpdater.tmpAppointmentServices();
            ObjUpdater.AppointmentServices();
            ObjUpdater.PurchaseOrdersMain();
            ObjUpdater.PurchaseOrdersItems();
            ObjUpdater.OrdersMain();
            ObjUpdater.OrdersItems();
            ObjUpdater.SettingsFormNumbers();
            ObjUpdater.ReceivablesMain();
            ObjUpdater.TransactionsMain();
            ObjUpdater.TmpOutstandingInvoices();
            ObjUpdater.OrdersPayments();
            ObjUpdater.ExpensesMain();
            ObjUpdater.SuppliersMain();
            ObjUpdater.RemindersMain();
            ObjUpdater.InvoicesMain();
            ObjUpdater.InvoicesItems();
            ObjUpdater.ReturnsMain();
            ObjUpdater.ReturnsItems();
            ObjUpdater.ReturnInvoicesMain();
            ObjUpdater.ReturnInvoicesItems();
            ObjUpdater.ClassTrack();
            ObjUpdater.PopupMessages();
            ObjUpdater.UsageStats();
            ObjUpdater.SettingsFooters();
            ObjUpdater.rptPartialPaymentReceipt();
            ObjUpdater.rptInvoiceAllMain();
            ObjUpdater.rptInvoiceAllItemsLaborSublets();
            ObjUpdater.rptInvoiceAllItemsPartsMiscItems();
            ObjUpdater.RptInvoiceAllItems();
            ObjUpdater.OrdersFees();
            // SetupConstraints is the last call and runs after every other step.
            ObjUpdater.SetupConstraints();
        }
    }
}
