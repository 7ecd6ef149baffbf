/*
 * Calls the program's data classes directly against a new database and checks what they read back.
 * The checks cover customers, services and categories, employees and their schedules,
 * appointments, notes, first-run settings, error logging, recurring series, usage stats and
 * embedded resources. Data-class failures are caught and written to ErrorLogging rather than
 * thrown, so most tests end by asserting that table is empty. Several tests create triggers with
 * FormSteps.Execute to make writes fail. They then check that the failure is reported to the
 * caller and that logging a failure cannot recurse.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Linq;
using jalrano;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The program's data classes (jalrano and Sulu in one assembly) on a database made by the
    /// setup program. The data classes catch their own exceptions and log them into ErrorLogging,
    /// so each case also checks that nothing was logged.
    /// </summary>
    public class DataLayerTests
    {
        /// <summary>
        /// xUnit runs this constructor before every test, so each test starts with its own new
        /// database.
        /// </summary>
        public DataLayerTests()
        {
            TestDatabase.Create();
        }

        static void AssertNothingLogged()
        {
            // Each entry is shown as class, method and message, so a failure prints what was
            // logged instead of just a count.
            Assert.Empty(new DBGetSetErrorLogging().GetFullList().Select(e => e.ClassName + "." + e.Method + ": " + e.Message));
        }

        static int AddCustomer(string firstName, string lastName)
        {
            DateTime day = new DateTime(1990, 5, 17);
            // An ID of 0 asks for a new row. The three dates are all the same day, and the last of
            // the three numbers is the skin type read back at 347.
            return new DBGetSetCustomersMain().WriteDataMainAndGetID(0, firstName, lastName, "1 Main St", "Springfield", "IL", "62701",
                "ann@example.com", "555-0100", "555-0101", day, day, day, 5, 10, 15);
        }

        static int AddService(int categoryID, string name, int minutes)
        {
            var items = new DBGetSetItemsMain();
            // Item type 10 and the uppercased name as item code are what the service tests expect.
            // The name is passed as both the item code's source and the item name.
            items.WriteServiceItem(0, 10, name.ToUpper(), categoryID, name, minutes, true, false, 30m, 10m, "");
            // The ID is looked up by name, so each service in a test needs a distinct name.
            return items.GetIDFromItemName(name);
        }

        [Fact]
        public void CustomerIsWrittenReadBackUpdatedAndDeleted()
        {
            var customers = new DBGetSetCustomersMain();
            int id = AddCustomer("Ann", "Lee");
            Assert.True(id > 0);

            CustomersMain customer = DBGetSetCustomersMain.GetInfoByID(id);
            Assert.Equal("Ann Lee", customer.FullName);
            Assert.Equal("Springfield", customer.City);
            Assert.Equal(new DateTime(1990, 5, 17), customer.Birthday);
            Assert.Equal(15, customer.SkinTypeEnum);
            Assert.True(customers.IsAValidCustomer("Ann Lee"));
            Assert.Equal("Springfield, IL 62701", customers.GetCityStatePostalCode(id));

            DateTime day = new DateTime(1990, 5, 17);
            // Writing with an existing ID updates that row and returns the same ID rather than a
            // new one.
            Assert.Equal(id, customers.WriteDataMainAndGetID(id, "Ann", "Moss", "1 Main St", "Springfield", "IL", "62701",
                "ann@example.com", "555-0100", "", day, day, day, 5, 10, 15));
            Assert.Equal("Ann Moss", customers.GetCustomerName(id));
            Assert.Single(customers.GetFullList("Moss"));
            // After the rename, the old full name no longer counts as a customer.
            Assert.False(customers.IsAValidCustomer("Ann Lee"));

            customers.DeleteItem(id);
            Assert.Null(DBGetSetCustomersMain.GetInfoByID(id));
            AssertNothingLogged();
        }

        [Fact]
        public void ServiceKeepsItsMinutesAndCategory()
        {
            var categories = new DBGetSetCategoriesMain();
            int categoryID = categories.WriteDataMainAndGetID(0, 5, "Hair", Color.Teal.ToArgb());
            Assert.True(categoryID > 0);
            Assert.Equal(Color.Teal.ToArgb(), categories.GetColor(categoryID));
            Assert.True(categories.ServiceCategoryExists("Hair"));

            var items = new DBGetSetItemsMain();
            int itemID = AddService(categoryID, "Haircut", 45);
            Assert.True(itemID > 0);
            // The minutes come back as a decimal, so 45 is compared as 45m.
            Assert.Equal(45m, items.GetServiceMinutesByItemName("Haircut"));
            Assert.Equal(categoryID, items.GetCategoryID(itemID));
            Assert.Equal("Hair", items.GetCategoryName(itemID));
            Assert.True(items.ItemCodeExists("HAIRCUT"));
            Assert.Equal("Haircut", Assert.Single(items.GetListByItemType(10)).ItemName);
            Assert.Single(items.GetFullList("cut", 10));

            // Writing again with itemID updates the service: 60 minutes, price 35 and the second
            // tax flag now set.
            items.WriteServiceItem(itemID, 10, "HAIRCUT", categoryID, "Haircut", 60, true, true, 35m, 10m, "longer");
            Sulu.ItemsMain item = DBGetSetItemsMain.GetInfoByID(itemID);
            Assert.Equal(60m, item.ServiceMinutes);
            Assert.Equal(35m, item.Price);
            Assert.Equal(true, item.Tax2);
            AssertNothingLogged();
        }

        [Fact]
        public void EmployeeGetsADefaultWeek()
        {
            var resources = new DBGetSetResourcesMain();
            // A new database has no employees, so the count check flips only after the write
            // below.
            Assert.False(resources.IsMoreThan0Employees());
            int id = resources.WriteDataAndGetID(0, "Bea", "Cole", "Bea C", 5, "2 Oak St", "Springfield", "IL", "62702",
                "555-0200", "555-0201", "bea@example.com", false, "");
            Assert.True(id > 0);
            Assert.True(resources.IsMoreThan0Employees());
            Assert.Equal(id, resources.GetResourceIDByName("Bea C"));
            Assert.Equal("555-0201", DBGetSetResourcesMain.GetInfoByID(id).MobilePhone);

            var schedules = new DBGetSetResourcesSchedules();
            // The default week in type 5 leaves Sunday and Monday off. Tuesday through Saturday
            // take the given start and end times, as the asserts show.
            schedules.CreateDefaultSchedule(id, 5, "9:00 AM", "5:00 PM");
            Assert.True(schedules.ScheduleExists(id, 5));
            ResourcesSchedules week = DBGetSetResourcesSchedules.GetInfoByResourceIDAndResourceType(id, 5);
            Assert.Equal(false, week.SundayWork);
            Assert.Equal(false, week.MondayWork);
            Assert.Equal(true, week.TuesdayWork);
            Assert.Equal("9:00 AM", week.TuesdayStartTime);
            Assert.Equal(true, week.SaturdayWork);
            Assert.Equal("5:00 PM", week.SaturdayEndTime);
            AssertNothingLogged();
        }

        [Fact]
        public void AppointmentWithTwoServicesHasTheirTotalLength()
        {
            int customerID = AddCustomer("Ann", "Lee");
            int employeeID = new DBGetSetResourcesMain().WriteDataAndGetID(0, "Bea", "Cole", "Bea C", 5, "", "", "", "", "", "", "", false, "");
            int categoryID = new DBGetSetCategoriesMain().WriteDataMainAndGetID(0, 5, "Hair", -1);
            int cut = AddService(categoryID, "Haircut", 30);
            int colour = AddService(categoryID, "Colour", 45);

            var appointments = new DBGetSetAppointmentsMain();
            DateTime day = new DateTime(2030, 3, 4);
            // The appointment is written with length 0. Its real length is computed from its
            // services and stored afterwards.
            int appointmentID = appointments.WriteDataAndGetID(0, day, "10:00 AM", customerID, "Ann Lee", employeeID, -1, 0, 0, 5,
                false, categoryID, "first visit", "", false, 0);
            Assert.True(appointmentID > 0);

            var services = new DBGetSetAppointmentsServices();
            services.WriteData(0, appointmentID, cut);
            services.WriteData(0, appointmentID, colour);
            Assert.Equal(2, services.GetListByAppointmentID(appointmentID).Count);

            var methods = new AppointmentMethods();
            int length = methods.GetTotalDuration(appointmentID);
            // Haircut 30 + Colour 45 = 75 minutes.
            Assert.Equal(75, length);
            appointments.WriteLength(appointmentID, length);

            // The appointment is found through its date and the employee's display name, and it
            // carries its customer.
            AppointmentsMain appointment = Assert.Single(appointments.GetListByStartDateAndResourceName(day, "Bea C"));
            Assert.Equal(appointmentID, appointment.ID);
            Assert.Equal(75, appointment.Length);
            Assert.Equal("Ann Lee", appointment.CustomersMain.FullName);
            Assert.Equal(0, appointments.GetStatus(appointmentID));

            methods.MarkAsInService(appointmentID);
            Assert.Equal(true, DBGetSetAppointmentsMain.GetInfoByID(appointmentID).CustomerInService);

            // Removing the colour service leaves only the haircut, so the total drops from 75 to
            // 30.
            services.DeleteItemByID(services.GetListByAppointmentID(appointmentID).Single(s => s.ServiceID == colour).ID);
            Assert.Equal(30, methods.GetTotalDuration(appointmentID));
            AssertNothingLogged();
        }

        [Fact]
        public void NoteIsWrittenUpdatedAndDeleted()
        {
            int customerID = AddCustomer("Ann", "Lee");
            var notes = new DBGetSetNotesMain();
            notes.WriteData(0, "Formula", "6N with 20 vol", 5, customerID);
            NotesMain note = Assert.Single(notes.GetListByNoteTypeAndRefID(5, customerID));
            Assert.Equal("6N with 20 vol", note.Details);
            // Notes are kept apart by type: the customer's type 5 note does not appear under type
            // 10.
            Assert.Empty(notes.GetListByNoteTypeAndRefID(10, customerID));

            notes.WriteData(note.ID, "Formula", "7N with 20 vol", 5, customerID);
            Assert.Equal("7N with 20 vol", Assert.Single(notes.GetListByNoteTypeAndRefID(5, customerID)).Details);

            notes.DeleteItem(note.ID);
            Assert.Empty(notes.GetListByNoteTypeAndRefID(5, customerID));
            AssertNothingLogged();
        }

        [Fact]
        public void FirstRunSeedsATrialThatSuluReadsAsDemo()
        {
            DateTime trialEnd = DateTime.Now.AddDays(30);
            var initialization = new InitializationMethods();
            initialization.InitializeSettingsTables();
            initialization.InitialKeyAndSettingsCreation(DateTime.Now.AddMonths(1), trialEnd);

            Sulu.Settings2 keys = Sulu.DBGetSetSettings2.GetInfo();
            Assert.Equal("trial", keys.LD2);
            Assert.Equal("empty", keys.XT4);
            Assert.InRange(DateTime.Parse(keys.GD1) - DateTime.Now, TimeSpan.FromDays(29.9), TimeSpan.FromDays(30));

            // Seeding creates one service category (type 5) and one product category (type 10).
            Assert.Equal(new[] { "Service Category 1" }, new DBGetSetCategoriesMain().GetListByCategoryType(5, "").Select(c => c.CategoryName));
            Assert.Equal(new[] { "Product Category 1" }, new DBGetSetCategoriesMain().GetListByCategoryType(10, "").Select(c => c.CategoryName));
            Assert.Equal(1, new DBGetSetCommon().GetRecordCount("select ID from SettingsMain"));
            Assert.Equal(true, DBGetSetSettingsMain.GetInfo().CheckForUpdates);
            Assert.NotNull(DBGetSetSettingsTaxation.GetInfo());

            // With these seeded keys, the activation check reports the demo type.
            Assert.Equal((int)Sulu.EnumsActivations.ApplicationType.Demo, new Sulu.ActivationMethods(PublicVars.ApplicationNameEnum).GetSoftwareType());
            AssertNothingLogged();
        }

        [Fact]
        public void ErrorsOfBothNamespacesLandInErrorLogging()
        {
            PublicVars.PublicErrorLog.LogError("frmTest", "Save", "disk full");
            // Errors from both jalrano and Sulu are logged into the same ErrorLogging table.
            new Sulu.DBGetSetSettings2(PublicVars.ApplicationNameEnum);
            Sulu.PublicVars.ErrorLog.LogError("ActivationMethods", "Check", "no network");

            new Sulu.RunSql().RunQuery("UPDATE NoSuchTable SET Sent = 1", "frmTest:Send");

            var logged = new DBGetSetErrorLogging().GetFullList();
            // Entries come back in the order they were logged. The first is unsent and stamped
            // with the current time.
            Assert.Equal(new[] { "disk full", "no network" }, logged.Take(2).Select(e => e.Message));
            Assert.Equal("frmTest", logged[0].ClassName);
            Assert.Equal(false, logged[0].Sent);
            Assert.True(DateTime.Now - logged[0].DateTimeStamp.Value < TimeSpan.FromMinutes(1));
            // a statement that fails is logged with its caller and the error
            Assert.Matches("(?s)^frmTest:Send: .*NoSuchTable.*: UPDATE NoSuchTable SET Sent = 1$", logged[2].Message);
        }

        [Fact]
        public void ASeriesThatCannotBeWrittenIsNotReportedAsWritten()
        {
            var methods = new AppointmentMethods();
            int recurringID = methods.WriteRecurringRecordAndGetID(0, DateTime.Now, 1, 5);
            Assert.True(recurringID > 0);

            // The database refuses to change or add a series, as a full disk would.
            FormSteps.Execute("CREATE TRIGGER NoUpdate BEFORE UPDATE ON AppointmentsRecurring BEGIN SELECT RAISE(ABORT, 'disk full'); END");
            FormSteps.Execute("CREATE TRIGGER NoInsert BEFORE INSERT ON AppointmentsRecurring BEGIN SELECT RAISE(ABORT, 'disk full'); END");
            // A failed update or insert must throw rather than return an ID as if it were written.
            Assert.ThrowsAny<Exception>(() => methods.WriteRecurringRecordAndGetID(recurringID, DateTime.Now, 1, 10));
            Assert.ThrowsAny<Exception>(() => methods.WriteRecurringRecordAndGetID(0, DateTime.Now, 1, 5));
            // The refused update left the stored series at its first RecurType, 5.
            Assert.Equal(5, DBGetSetAppointmentsRecurring.GetInfoByID(recurringID).RecurType);
        }

        [Fact]
        public void UsageStatsAreFoundByTheirCategoryName()
        {
            FormSteps.Execute("INSERT INTO UsageStats (UniqueID, CategoryName) VALUES ('a', 'Scheduling')");
            FormSteps.Execute("INSERT INTO UsageStats (UniqueID, CategoryName) VALUES ('b', 'Reports')");
            Assert.Equal(2, new DBGetSetUsageStats().GetFullList("").Count);
            // An empty filter returns every row. "Rep" matches only the Reports row by its
            // category name.
            Assert.Equal("b", Assert.Single(new DBGetSetUsageStats().GetFullList("Rep")).UniqueID);
        }

        [Fact]
        public void AnErrorLogThatCannotBeWrittenIsNotLoggedAgainWithoutEnd()
        {
            // The database refuses every new ErrorLogging row, as a read-only file would.
            FormSteps.Execute("CREATE TRIGGER ReadOnlyLog BEFORE INSERT ON ErrorLogging BEGIN SELECT RAISE(ABORT, 'read-only'); END");

            PublicVars.PublicErrorLog.LogError("frmTest", "Save", "disk full");
            new Sulu.DBGetSetSettings2(PublicVars.ApplicationNameEnum);
            Sulu.PublicVars.ErrorLog.LogError("ActivationMethods", "Check", "no network");

            // Each call must return even though its entry cannot be stored, and nothing reaches
            // the table.
            Assert.Empty(new DBGetSetErrorLogging().GetFullList());
        }

        [Fact]
        public void ResourceImagesAreEmbedded()
        {
            // The images are read from the embedded resources of both namespaces; the exit icon
            // must keep its 16×16 size.
            Assert.IsType<Bitmap>(jalrano.Properties.Resources.ok);
            Assert.Equal(new Size(16, 16), jalrano.Properties.Resources._1005_exit.Size);
            Assert.IsType<Bitmap>(Sulu.Properties.Resources.help);
        }
    }
}
