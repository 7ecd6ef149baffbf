/*
 * Drives the resource forms through the UI helper and then checks what was saved through the data
 * classes. Each test first queues handlers for the forms it expects with UI.Expect and then opens
 * the first form with UI.Run. A handler types and clicks, queues further handlers before the click
 * that opens a nested dialog, and closes its form to end ShowDialog. The constructor creates the
 * test database and seeds the settings tables, and the schedule form's time lists are built from
 * those settings.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using jalrano;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Employees, rooms and beds through frmSchedulingResourcesMain as the main window's toolbar opens
    /// it, with their working week (frmResourcesSchedulingSchedule) and an employee's excluded services.
    /// </summary>
    public class ResourcesFormsTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test starts from a newly created
        /// database with initialized settings tables.
        /// </summary>
        public ResourcesFormsTests()
        {
            TestDatabase.Create();
            new InitializationMethods().InitializeSettingsTables();
        }

        /// <summary>
        /// The name must contain a space: the first word goes to the first-name box and the second
        /// to the last-name box, so "Blue One" gives "Blue" and "One"; a name without a space makes
        /// Split return one element and the [1] index throws.
        /// </summary>
        static void EnterName(Form f, string name)
        {
            UI.Type(f, "txtResourceName", name);
            UI.Type(f, "txtFirstName", name.Split(' ')[0]);
            UI.Type(f, "txtLastName", name.Split(' ')[1]);
        }

        static void ClickRow(Form f, string name)
        {
            var grid = UI.Get<DataGridView>(f, "DataGridView1");
            int row = grid.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells["colResourceName"].Value == name).Index;
            // OnCellClick is protected, so it is invoked by reflection to raise CellClick on
            // column 1 of the matching row, as a mouse click would; First throws if no row shows
            // that name.
            typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { new DataGridViewCellEventArgs(1, row) });
        }

        static void Pick(Form f, string combo, int index)
        {
            UI.Get<ComboBox>(f, combo).SelectedIndex = index;
        }

        [Theory]
        [InlineData(DBGetSetSchedulingResourcesMain.ResourceTypeEnum.Employee)]
        [InlineData(DBGetSetSchedulingResourcesMain.ResourceTypeEnum.Room)]
        [InlineData(DBGetSetSchedulingResourcesMain.ResourceTypeEnum.Bed)]
        public void ResourcesAreAddedAndGetTheirWorkingWeek(DBGetSetSchedulingResourcesMain.ResourceTypeEnum type)
        {
            UI.Expect<frmSchedulingResourcesMain>(f =>
            {
                foreach (string button in new[] { "btnSave", "btnClose" })
                {
                    Button b = UI.Get<Button>(f, button);
                    // Each button's screen rectangle is mapped back into the form's client
                    // coordinates and must lie wholly inside the client area.
                    Assert.True(f.ClientRectangle.Contains(f.RectangleToClient(b.RectangleToScreen(b.ClientRectangle))), button + " lies outside the window");
                }
                // The answer is queued before the click that raises the message; saving with an
                // empty name is refused.
                UI.Answer("OK", "Invalid Name.");
                UI.Click(f, "btnSave");
                foreach (string name in new[] { "Blue One", "Green Two" })
                {
                    UI.Click(f, "btnAdd");
                    EnterName(f, name);
                    UI.Click(f, "btnSave");
                }
                // A third resource reusing an existing name is refused, so only two are stored.
                UI.Click(f, "btnAdd");
                EnterName(f, "Blue One");
                UI.Answer("OK", "Name already exists.");
                UI.Click(f, "btnSave");

                ClickRow(f, "Blue One");
                UI.Expect<frmResourcesSchedulingSchedule>(s =>
                {
                    // a new resource has the default week, Tuesday to Saturday over the whole workday
                    Assert.True(UI.Get<CheckBox>(s, "chkTuesWork").Checked);
                    Assert.Equal(0, UI.Get<ComboBox>(s, "cmbTuesStartTime").SelectedIndex);
                    UI.Get<CheckBox>(s, "chkTuesWork").Checked = false;
                    UI.Get<CheckBox>(s, "chkMonWork").Checked = true;
                    Assert.True(UI.Get<ComboBox>(s, "cmbMonStartTime").Enabled);
                    Assert.False(UI.Get<ComboBox>(s, "cmbTuesStartTime").Enabled);
                    // the lists run over the seeded workday, 8:00 AM for 9 hours
                    Assert.Equal(19, UI.Get<ComboBox>(s, "cmbMonEndTime").Items.Count);
                    // The 19 entries run from 8:00 to 17:00 in half-hour steps, so index 2 is 9:00
                    // and index 18 is 17:00; for Saturday, index 4 is 10:00 and index 2 is 9:00,
                    // an end before the start that the save refuses.
                    Pick(s, "cmbMonStartTime", 2);
                    Pick(s, "cmbMonEndTime", 18);
                    Pick(s, "cmbSatStartTime", 4);
                    Pick(s, "cmbSatEndTime", 2);
                    UI.Answer("OK", "Saturday Start Time should not be later than End Time");
                    UI.Click(s, "btnSaveAndClose");
                    // Index 12 is 8:00 plus six hours, 14:00, which the SaturdayEndTime check
                    // below expects.
                    Pick(s, "cmbSatEndTime", 12);
                    UI.Type(s, "txtNotes", "Half days in May");
                    UI.Click(s, "btnSaveAndClose");
                });
                // The schedule handler was queued before this click opens the form for the row
                // clicked above.
                UI.Click(f, "btnSchedule");
                f.Close();
            });
            UI.Run(() => { using (var f = new frmSchedulingResourcesMain(type)) f.ShowDialog(); });

            var resources = new DBGetSetResourcesMain().GetListByResourceType((int)type);
            Assert.Equal(new[] { "Blue One", "Green Two" }, resources.Select(r => r.ResourceName).OrderBy(n => n));
            ResourcesSchedules week = DBGetSetResourcesSchedules.GetInfoByResourceIDAndResourceType(resources.First(r => r.ResourceName == "Blue One").ID, (int)type);
            // Monday was switched on and Tuesday off; Wednesday and Saturday keep the default
            // week, and Sunday is outside it.
            Assert.True(week.MondayWork.Value && week.WednesdayWork.Value && week.SaturdayWork.Value);
            Assert.False(week.TuesdayWork.Value || week.SundayWork.Value);
            Assert.Equal(new TimeSpan(9, 0, 0), DateTime.Parse(week.MondayStartTime).TimeOfDay);
            Assert.Equal(new TimeSpan(17, 0, 0), DateTime.Parse(week.MondayEndTime).TimeOfDay);
            Assert.Equal(new TimeSpan(14, 0, 0), DateTime.Parse(week.SaturdayEndTime).TimeOfDay);
            Assert.Equal("Half days in May", week.Notes);
        }

        [Fact]
        public void EmployeesKeepTheServicesTheyDoNotDoAndAreEditedAndDeleted()
        {
            var items = new DBGetSetItemsMain();
            // Three services are written directly through the data class so the exclusion combo
            // has items to pick from.
            foreach (string service in new[] { "Facial", "Haircut", "Massage" })
                items.WriteServiceItem(0, 10, service.ToUpper(), 1, service, 30, true, false, 20m, 5m, "");

            UI.Expect<frmEmployeesMain>(f =>
            {
                EnterName(f, "Ann Lee");
                var services = UI.Get<ComboBox>(f, "cmbServices");
                // Facial is added twice, yet the stored list later holds only Facial and Massage,
                // so a repeated exclusion is not added again.
                foreach (string service in new[] { "Facial", "Massage", "Facial" })
                {
                    services.SelectedItem = services.Items.Cast<Sulu.ItemsMain>().First(i => i.ItemName == service);
                    UI.Click(f, "btnAddExclusion");
                }
                UI.Click(f, "btnSave");
                // Adding the next employee must clear the exclusion list carried over from Ann.
                UI.Click(f, "btnAdd");
                Assert.Empty(UI.Get<ListBox>(f, "lstServiceExclusions").Items);
                EnterName(f, "Bob Ray");
                UI.Click(f, "btnSave");
                f.Close();
            });
            UI.Run(() => { using (var f = new frmEmployeesMain()) f.ShowDialog(); });

            UI.Expect<frmSchedulingResourcesMain>(f =>
            {
                ClickRow(f, "Ann Lee");
                var excluded = UI.Get<ListBox>(f, "lstServiceExclusions");
                // The exclusions saved in the employee form are listed again when her row is
                // opened in the resources form.
                Assert.Equal(new[] { "Facial", "Massage" }, excluded.Items.Cast<TmpEmployeeServiceExclusions>().Select(x => x.ServiceName));
                // Removing the first entry drops Facial, which leaves Massage as the only stored
                // exclusion.
                excluded.SelectedIndex = 0;
                UI.Click(f, "btnRemoveExclusion");
                UI.Type(f, "txtMobilePhone", "555-0101");
                UI.Click(f, "btnSave");

                ClickRow(f, "Bob Ray");
                // Deleting asks for confirmation; the Yes answer removes Bob, so GetInfoByName
                // returns null for him below.
                UI.Answer("Yes", "Delete?");
                UI.Click(f, "btnDelete");
                f.Close();
            });
            UI.Run(() => { using (var f = new frmSchedulingResourcesMain(DBGetSetSchedulingResourcesMain.ResourceTypeEnum.Employee)) f.ShowDialog(); });

            ResourcesMain ann = DBGetSetResourcesMain.GetInfoByName("Ann Lee");
            Assert.Equal("555-0101", ann.MobilePhone);
            Assert.Equal("Lee", ann.LastName);
            Assert.Null(DBGetSetResourcesMain.GetInfoByName("Bob Ray"));
            Assert.Equal(new[] { "Massage" }, new DBGetSetEmployeesServiceExclusions().GetListByEmployeeID(ann.ID).Select(x => items.GetItemNameFromID(x.ServiceID.Value)));

            // a new booking with Ann offers the services she does
            UI.Expect<frmSchedulingEdit>(e =>
            {
                // The editor opened for Ann at 9:00 AM lists the services she does: Massage, still
                // excluded, is left out, while Facial, removed from her exclusions, is offered.
                var offered = UI.Get<ComboBox>(e, "cmbService").Items.Cast<object>().Select(i => i.ToString()).ToList();
                Assert.Contains("Facial", offered);
                Assert.DoesNotContain("Massage", offered);
                UI.Click(e, "btnClose");
            });
            UI.Run(() => { using (var e = new frmSchedulingEdit(0, DateTime.Today, "9:00 AM", "Ann Lee")) e.ShowDialog(); });
        }
    }
}
