/*
 * Exercises the calendar form and its booking dialogs from opening to saved rows. Setup builds
 * each test's data: a new database with default settings and the workday loaded into PublicVars as
 * the main window does. It then adds one category and one customer by SQL, and two employees and
 * two services through the quick-add forms. Each test queues form handlers with UI.Expect, opens
 * the calendar with UI.Run, checks grid cells inside the handler and checks the stored rows
 * afterwards with Scalar. Cell and Pick find slots by column header and row time, so tests address
 * bookings by employee name and clock time.
 */
using System;
using System.Data.SqlServerCe;
using System.Linq;
using System.Windows.Forms;
using jalrano;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The calendar (frmSchedulingMain, opened as the main window opens it) and its dialogs, with
    /// two employees and two services made through the program's quick-add forms.
    /// </summary>
    public class SchedulingFormsTests
    {
        /// <summary>
        /// Each call opens and closes its own connection, so it can run alongside the forms' own
        /// database work; Setup also uses it for inserts and ignores the result.
        /// </summary>
        static object Scalar(string sql)
        {
            using (var connection = new SqlCeConnection(TestDatabase.ConnectionString))
            {
                connection.Open();
                return new SqlCeCommand(sql, connection).ExecuteScalar();
            }
        }

        static void Setup()
        {
            TestDatabase.Create();
            // Settings are initialized before the workday is read, since the start and end times
            // are taken from them.
            new DBGetSetSettingsMain().Initialize();
            // as the main window loads them: the workday is 8:00 AM for 9 hours
            PublicVars.WorkdayStartTime = new DBGetSetSettingsMain().GetWorkdayStartTime();
            PublicVars.WorkdayEndTime = new DBGetSetSettingsMain().GetWorkdayEndTime();
            // The Color stored here is the value the first test later expects as a booked cell's
            // BackColor.
            Scalar("INSERT INTO CategoriesMain (CategoryName, CategoryType, Color) VALUES ('Hair', 5, -16776961)");
            Scalar("INSERT INTO CustomersMain (FirstName, LastName, FullName) VALUES ('Bea', 'Client', 'Bea Client')");
            foreach (var name in new[] { "Ann Stylist", "Bob Barber" })
                UI.Expect<frmSchedulingEmployeeQuickAdd>(f =>
                {
                    UI.Type(f, "txtFirstName", name.Split(' ')[0]);
                    UI.Type(f, "txtLastName", name.Split(' ')[1]);
                    UI.Click(f, "btnSaveAndClose");
                });
            // Both quick-add handlers are queued first and are then used in order by the two
            // dialogs, which open one after the other inside a single UI.Run.
            UI.Run(() => { new frmSchedulingEmployeeQuickAdd().ShowDialog(); new frmSchedulingEmployeeQuickAdd().ShowDialog(); });
            foreach (var service in new[] { "CUT Cut 30", "COL Colour 45" })
                UI.Expect<frmServicesQuickAdd>(f =>
                {
                    // Each entry splits into item code, name and minutes: "COL Colour 45" gives
                    // code COL, name Colour and 45 minutes.
                    string[] parts = service.Split(' ');
                    Select(f, "cmbCategory", "Hair");
                    UI.Type(f, "txtItemCode", parts[0]);
                    UI.Type(f, "txtItemName", parts[1]);
                    Select(f, "cmbServiceMinutes", parts[2]);
                    UI.Click(f, "btnSaveAndClose");
                });
            UI.Run(() => { new frmServicesQuickAdd().ShowDialog(); new frmServicesQuickAdd().ShowDialog(); });
            // The two services add up to 30 + 45 = 75 minutes, which confirms that both were saved
            // with their lengths.
            Assert.Equal(75, Convert.ToInt32(Scalar("SELECT SUM(ServiceMinutes) FROM ItemsMain WHERE ItemType = 10")));
        }

        /// <summary>Opens the calendar as the main window's Scheduling button does.</summary>
        static void ShowCalendar()
        {
            using (var calendar = new frmSchedulingMain()) calendar.ShowDialog();
        }

        static void Select(Form form, string combo, string text)
        {
            var box = UI.Get<ComboBox>(form, combo);
            // FindStringExact returns -1 when the text is absent; the assert then fails with a
            // clear message instead of leaving a silently empty selection.
            box.SelectedIndex = box.FindStringExact(text);
            Assert.True(box.SelectedIndex >= 0, text + " is not in " + combo);
        }

        static DataGridViewCell Cell(Form calendar, string resource, string time)
        {
            var grid = UI.Get<DataGridView>(calendar, "DataGridView1");
            // The column is found by its header, the resource name, and the row by the time in its
            // first cell, so "10:00" matches the row whose time of day is 10:00:00; First throws
            // when no slot matches.
            int col = grid.Columns.Cast<DataGridViewColumn>().First(c => c.HeaderText == resource).Index;
            int row = grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToDateTime(r.Cells[0].Value).TimeOfDay == TimeSpan.Parse(time)).Index;
            return grid[col, row];
        }

        static void Pick(Form calendar, string resource, string time)
        {
            // Setting CurrentCell selects the slot that the next calendar button click acts on.
            UI.Get<DataGridView>(calendar, "DataGridView1").CurrentCell = Cell(calendar, resource, time);
        }

        /// <summary>Queues the full editor's steps: customer, services added one by one, save.</summary>
        static void ExpectEditor(string customer, bool recurring, params string[] services)
        {
            UI.Expect<frmSchedulingEdit>(f =>
            {
                Select(f, "cmbCustomerName", customer);
                foreach (var service in services)
                {
                    Select(f, "cmbService", service);
                    UI.Click(f, "btnAddService");
                }
                // When the box is checked, saving goes on to the series dialog, so callers that
                // pass true must also queue a frmSchedulingRecurring handler.
                UI.Get<CheckBox>(f, "chkRecurringAppointment").Checked = recurring;
                UI.Click(f, "btnSaveAndClose");
            });
        }

        [Fact]
        public void BooksAnAppointmentWithTwoServicesForACustomerAddedOnTheSpot()
        {
            Setup();
            UI.Expect<frmSchedulingMain>(f =>
            {
                // Nine hours from 8:00 in 15-minute slots give 36 rows, the last one starting at
                // 16:45.
                Assert.Equal(36, UI.Get<DataGridView>(f, "DataGridView1").Rows.Count);
                Pick(f, "Ann Stylist", "10:00");
                UI.Expect<frmSchedulingEdit>(e =>
                {
                    // The quick-add handler is queued inside the editor handler, before the New
                    // Client click opens that dialog.
                    UI.Expect<frmSchedulingCustomerQuickAdd2>(q =>
                    {
                        UI.Type(q, "txtFirstName", "Cara");
                        UI.Type(q, "txtLastName", "New");
                        UI.Click(q, "btnSaveAndClose");
                    });
                    UI.Click(e, "btnNewClient");
                    // The new customer must already be in the combo list for Select to find it.
                    Select(e, "cmbCustomerName", "Cara New");
                    Select(e, "cmbService", "Cut");
                    UI.Click(e, "btnAddService");
                    Select(e, "cmbService", "Colour");
                    UI.Click(e, "btnAddService");
                    UI.Click(e, "btnSaveAndClose");
                });
                // The editor handler queued above runs when this click opens the editor for the
                // picked slot.
                UI.Click(f, "btnAdd");
                // 75 minutes: the slots from 10:00 to 11:00 hold it, 11:15 is free.
                Assert.Equal("Cara New", Cell(f, "Ann Stylist", "10:00").Value);
                // The slots of one booking share a Tag, so the 10:00 and 11:00 cells carry equal
                // tags.
                Assert.Equal(Cell(f, "Ann Stylist", "10:00").Tag, Cell(f, "Ann Stylist", "11:00").Tag);
                Assert.Null(Cell(f, "Ann Stylist", "11:15").Tag);
                // Booked cells take the Color stored for the category of the booked services.
                Assert.Equal(-16776961, Cell(f, "Ann Stylist", "10:30").Style.BackColor.ToArgb());

                // opened again, it shows what was booked and saves unchanged
                UI.Expect<frmSchedulingEdit>(e =>
                {
                    Assert.Equal("Cara New", UI.Get<ComboBox>(e, "cmbCustomerName").Text);
                    // The length shown is the sum of the two services, 30 + 45 = 75.
                    Assert.Equal("75", UI.Get<ComboBox>(e, "cmbAppointmentLength").Text);
                    UI.Click(e, "btnSaveAndClose");
                });
                UI.Click(f, "btnEdit");
                Assert.Equal("Cara New", Cell(f, "Ann Stylist", "10:00").Value);
                f.Close();
            });
            UI.Run(ShowCalendar);

            // One appointment row is stored with the combined length and with the new customer's
            // and the picked employee's IDs, plus one AppointmentsServices row for each added
            // service.
            Assert.Equal(75, Scalar("SELECT Length FROM AppointmentsMain"));
            Assert.Equal(Scalar("SELECT ID FROM CustomersMain WHERE FullName = 'Cara New'"), Scalar("SELECT CustomerID FROM AppointmentsMain"));
            Assert.Equal(Scalar("SELECT ID FROM ResourcesMain WHERE ResourceName = 'Ann Stylist'"), Scalar("SELECT ResourceID FROM AppointmentsMain"));
            Assert.Equal(2, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM AppointmentsServices")));

            // deleted, it takes both its services with it
            UI.Expect<frmSchedulingMain>(f =>
            {
                Pick(f, "Ann Stylist", "10:00");
                // The Yes answer is queued before the delete click raises its confirmation.
                UI.Answer("Yes", "Delete appointment?");
                UI.Click(f, "btnDelete");
                f.Close();
            });
            UI.Run(ShowCalendar);
            Assert.Equal(0, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM AppointmentsServices")));
        }

        [Fact]
        public void SimpleAppointmentIsMovedResizedMarkedAndDeletedAndTimeOffIsSet()
        {
            Setup();
            UI.Expect<frmSchedulingMain>(f =>
            {
                Pick(f, "Ann Stylist", "09:00");
                UI.Expect<frmSchedulingEditSimple>(s =>
                {
                    Select(s, "cmbCustomerName", "Bea Client");
                    UI.Type(s, "cmbDuration", "30");
                    UI.Type(s, "txtNotes", "first visit");
                    UI.Click(s, "btnSaveAndClose");
                });
                UI.Click(f, "btnAddSimple");
                // A 30-minute booking at 9:00 fills the 9:00 and 9:15 slots only, so 9:30 stays
                // empty.
                Assert.Equal("Bea Client", Cell(f, "Ann Stylist", "09:00").Value);
                Assert.Null(Cell(f, "Ann Stylist", "09:30").Tag);

                // opened, it shows what was booked; a new length is saved on the same row
                UI.Expect<frmSchedulingEditSimple>(s =>
                {
                    Assert.Equal("Edit an appointment", s.Text);
                    Assert.Equal("Bea Client", UI.Get<ComboBox>(s, "cmbCustomerName").Text);
                    Assert.Equal("30", UI.Get<ComboBox>(s, "cmbDuration").Text);
                    Assert.Equal("first visit", UI.Get<TextBox>(s, "txtNotes").Text);
                    // Raising the length to 45 extends the booking into 9:30 while 9:45 stays
                    // free; the count below shows that the row was updated, not duplicated.
                    UI.Type(s, "cmbDuration", "45");
                    UI.Click(s, "btnSaveAndClose");
                });
                UI.Click(f, "btnEdit");
                Assert.Equal("Bea Client", Cell(f, "Ann Stylist", "09:00").Value);
                Assert.NotNull(Cell(f, "Ann Stylist", "09:30").Tag);
                Assert.Null(Cell(f, "Ann Stylist", "09:45").Tag);
                Assert.Equal(1, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM AppointmentsMain")));

                // a customer added from the dialog is the one booked
                Pick(f, "Ann Stylist", "11:00");
                UI.Expect<frmSchedulingEditSimple>(s =>
                {
                    // The name is typed rather than selected, and the quick-add dialog is saved
                    // with nothing typed into it, so the typed name has to reach the new customer,
                    // whose FullName is checked below.
                    UI.Type(s, "cmbCustomerName", "Pat Quinn");
                    UI.Expect<frmSchedulingCustomerQuickAdd>(q => UI.Click(q, "btnSaveAndClose"));
                    UI.Click(s, "btnNewClient");
                    UI.Click(s, "btnSaveAndClose");
                });
                UI.Click(f, "btnAddSimple");
                Assert.Equal("Pat Quinn", Cell(f, "Ann Stylist", "11:00").Value);
                // MAX(CustomerID) finds Pat Quinn's booking here because Pat was added after Bea
                // and so has the higher identity.
                Assert.Equal(Scalar("SELECT ID FROM CustomersMain WHERE FullName = 'Pat Quinn'"), Scalar("SELECT MAX(CustomerID) FROM AppointmentsMain"));

                // opened and given another customer, it is booked for that customer
                Pick(f, "Ann Stylist", "11:00");
                UI.Expect<frmSchedulingEditSimple>(s =>
                {
                    Select(s, "cmbCustomerName", "Bea Client");
                    UI.Click(s, "btnSaveAndClose");
                });
                UI.Click(f, "btnEdit");
                // Both appointments now belong to Bea Client, so the largest CustomerID is hers,
                // which shows that the change was saved.
                Assert.Equal(Scalar("SELECT ID FROM CustomersMain WHERE FullName = 'Bea Client'"), Scalar("SELECT MAX(CustomerID) FROM AppointmentsMain"));
                Pick(f, "Ann Stylist", "11:00");
                UI.Answer("Yes", "Delete appointment?");
                UI.Click(f, "btnDelete");
                // The 9:00 booking is selected for the move that follows.
                Pick(f, "Ann Stylist", "09:00");

                // move to the other employee and another hour
                UI.Click(f, "btnMove");
                Pick(f, "Bob Barber", "14:00");
                // The first Move click takes the selected booking, and the second places it in the
                // slot picked in between.
                UI.Click(f, "btnMove");
                Assert.Null(Cell(f, "Ann Stylist", "09:00").Tag);
                Assert.Equal("Bea Client", Cell(f, "Bob Barber", "14:00").Value);

                // change its length to an hour
                UI.Type(f, "cmbLength", "60");
                UI.Click(f, "btnLength");
                Assert.NotNull(Cell(f, "Bob Barber", "14:45").Tag);
                Assert.Null(Cell(f, "Bob Barber", "15:00").Tag);

                // The answer is queued for the message the Arrived click raises; the cell text
                // then gets the status added in parentheses.
                UI.Answer("OK", "Arrived");
                UI.Click(f, "btnArrived");
                Assert.Equal("Bea Client (Arrived)", Cell(f, "Bob Barber", "14:00").Value);
                Assert.Equal(true, Scalar("SELECT CustomerArrived FROM AppointmentsMain"));
                // InService replaces Arrived in the cell text and sets its own flag in the stored
                // row.
                UI.Click(f, "btnInService");
                Assert.Equal("Bea Client (InService)", Cell(f, "Bob Barber", "14:00").Value);
                Assert.Equal(true, Scalar("SELECT CustomerInService FROM AppointmentsMain"));

                // two hours off for Ann from noon
                Pick(f, "Ann Stylist", "12:00");
                // Time off uses the same length box: 120 minutes from 12:00 covers eight slots,
                // through 13:45.
                UI.Type(f, "cmbLength", "120");
                UI.Click(f, "btnTimeOff");
                Assert.Equal("Time Off", Cell(f, "Ann Stylist", "12:00").Value);
                Assert.NotNull(Cell(f, "Ann Stylist", "13:45").Tag);

                // Picking 14:30, inside the booking rather than on its first slot, still selects
                // it for deletion.
                Pick(f, "Bob Barber", "14:30");
                UI.Answer("Yes", "Delete appointment?");
                UI.Click(f, "btnDelete");
                Assert.Null(Cell(f, "Bob Barber", "14:00").Tag);
                f.Close();
            });
            UI.Run(ShowCalendar);

            // Only the time-off row remains: customer 0, length 120, in Ann's column.
            Assert.Equal(1, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM AppointmentsMain")));
            Assert.Equal(120, Scalar("SELECT Length FROM AppointmentsMain WHERE CustomerID = 0 AND ServiceDescription = 'Time Off'"));
            Assert.Equal(Scalar("SELECT ID FROM ResourcesMain WHERE ResourceName = 'Ann Stylist'"), Scalar("SELECT ResourceID FROM AppointmentsMain"));
        }

        [Fact]
        public void WeeklySeriesOfFourIsBookedAndDeletedAsAWhole()
        {
            Setup();
            UI.Expect<frmSchedulingMain>(f =>
            {
                Pick(f, "Bob Barber", "13:00");
                // The editor handler is queued before the recurring one, in the order the dialogs
                // open after btnAdd.
                ExpectEditor("Bea Client", true, "Cut");
                UI.Expect<frmSchedulingRecurring>(r =>
                {
                    UI.Type(r, "txtNumOfOccurances", "3");
                    UI.Answer("OK", "Recurring Appointment created.");
                    UI.Click(r, "btnSaveAndClose");
                });
                UI.Click(f, "btnAdd");
                // Three more occurrences plus the booking itself make four rows that share one
                // RecurringID, each with its own service row.
                Assert.Equal(4, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM AppointmentsMain WHERE RecurringID > 0")));
                Assert.Equal(1, Convert.ToInt32(Scalar("SELECT COUNT(DISTINCT RecurringID) FROM AppointmentsMain")));
                Assert.Equal(4, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM AppointmentsServices")));

                var dtp = UI.Get<DateTimePicker>(f, "dtpDate");
                // Twenty-one days ahead is three weeks on, where the last occurrence falls; the
                // date is then set back so the next pick lands on the first booking.
                dtp.Value = dtp.Value.AddDays(21);
                Assert.Equal("Bea Client", Cell(f, "Bob Barber", "13:00").Value);
                dtp.Value = dtp.Value.AddDays(-21);

                Pick(f, "Bob Barber", "13:00");
                // The confirmation that mentions the series is answered Yes, and the whole series
                // leaves the grid.
                UI.Answer("Yes", "series");
                UI.Click(f, "btnDelete");
                Assert.Null(Cell(f, "Bob Barber", "13:00").Tag);

                // saved with its service picked but not added, a new booking still opens the series
                // editor for itself
                UI.Expect<frmSchedulingEdit>(e =>
                {
                    Select(e, "cmbCustomerName", "Bea Client");
                    Select(e, "cmbService", "Cut");
                    Select(e, "cmbAppointmentLength", "45");
                    UI.Type(e, "txtNotes", "Bring photos");
                    // Checking the box with no service added still leads to the series dialog,
                    // whose title names the selected customer.
                    UI.Get<CheckBox>(e, "chkRecurringAppointment").Checked = true;
                    UI.Click(e, "btnSaveAndClose");
                });
                UI.Expect<frmSchedulingRecurring>(r =>
                {
                    Assert.Equal("Recurring Appointment for Bea Client", r.Text);
                    // Closing the series dialog without saving leaves one appointment, which is
                    // found again at 13:00 below.
                    UI.Click(r, "btnClose");
                });
                Pick(f, "Bob Barber", "13:00");
                UI.Click(f, "btnAdd");
                // opened again without a service row, it still shows its length and notes
                UI.Expect<frmSchedulingEdit>(e =>
                {
                    // The length and notes come from the appointment row itself, since no service
                    // row was added.
                    Assert.Equal("45", UI.Get<ComboBox>(e, "cmbAppointmentLength").Text);
                    Assert.Equal("Bring photos", UI.Get<TextBox>(e, "txtNotes").Text);
                    UI.Click(e, "btnClose");
                });
                Pick(f, "Bob Barber", "13:00");
                // The editor handler queued above runs when this click opens the booking.
                UI.Click(f, "btnEdit");
                Pick(f, "Bob Barber", "13:00");
                UI.Answer("Yes", "Delete appointment?");
                UI.Click(f, "btnDelete");
                f.Close();
            });
            UI.Run(ShowCalendar);

            // After the deletions no appointment and no recurrence row remain.
            Assert.Equal(0, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM AppointmentsMain")));
            Assert.Equal(0, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM AppointmentsRecurring")));
        }

        [Fact]
        public void MonthlySeriesFallsOnTheChosenDateThroughADecember()
        {
            Setup();
            UI.Expect<frmSchedulingMain>(f =>
            {
                // Setting the picker moves the calendar to the booking day before the slot is
                // picked.
                UI.Get<DateTimePicker>(f, "dtpDate").Value = new DateTime(2027, 10, 20);
                Pick(f, "Ann Stylist", "13:00");
                ExpectEditor("Bea Client", true, "Cut");
                UI.Expect<frmSchedulingRecurring>(r =>
                {
                    Assert.Equal("Recurring Appointment for Bea Client", r.Text);
                    UI.Get<RadioButton>(r, "radRecurMonthly").Checked = true;
                    // Monthly on the 15th up to the end-by date gives three occurrences after the
                    // booking, one of them in the month after a December.
                    Select(r, "cmbWhichDate", "15th");
                    UI.Get<RadioButton>(r, "radEndBy").Checked = true;
                    UI.Get<DateTimePicker>(r, "dtEndBy").Value = new DateTime(2028, 1, 31);
                    UI.Answer("OK", "Recurring Appointment created.");
                    UI.Click(r, "btnSaveAndClose");
                });
                UI.Click(f, "btnAdd");
                f.Close();
            });
            UI.Run(ShowCalendar);

            // the booking's date, then those of its series
            Assert.Equal("2027-10-20 2027-11-15 2027-12-15 2028-01-15",
                Scalar("SELECT GROUP_CONCAT(d, ' ') FROM (SELECT substr(StartDate, 1, 10) AS d FROM AppointmentsMain ORDER BY StartDate)"));
        }

        [Fact]
        public void AnAppointmentWithoutACustomerIsRefused()
        {
            Setup();
            UI.Expect<frmSchedulingMain>(f =>
            {
                Pick(f, "Ann Stylist", "10:00");
                UI.Expect<frmSchedulingEdit>(e =>
                {
                    // A service is picked but no customer, so the save is refused with a message
                    // and the editor stays open, as the Visible check shows.
                    Select(e, "cmbService", "Cut");
                    UI.Answer("OK", "Invalid Customer.");
                    UI.Click(e, "btnSaveAndClose");
                    Assert.True(e.Visible);
                    // The editor is then closed without saving, which leaves AppointmentsMain
                    // empty.
                    UI.Click(e, "btnClose");
                });
                UI.Click(f, "btnAdd");
                f.Close();
            });
            UI.Run(ShowCalendar);
            Assert.Equal(0, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM AppointmentsMain")));
        }
    }
}
