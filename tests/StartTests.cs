/*
 * Drives the program from its splash through its main window, with the licence and web servers of
 * the StandIns fixture shared by every test of the class. Each test gets a new database folder as
 * the current directory and a version file equal to the program's own version, so no update is
 * offered unless a test writes a newer one. Modal dialogs block the click that opens them, so each
 * dialog's steps are queued through UI.Expect or UI.Answer before that click, in the order the
 * dialogs open. A step that opens a further dialog queues that dialog's steps inside itself.
 * Dispose removes every form the test left open or hidden.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using jalrano;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The program from its start, as Program.Main runs it: the splash, the trial, activation, the
    /// main window and its jobs, updates and exit, with the licence and web stand-ins running. The
    /// trial and activation checks stay in force: every test runs in a trial.
    /// </summary>
    public class StartTests : IClassFixture<StandIns>, IDisposable
    {
        readonly StandIns standIns;
        readonly string folder;

        /// <summary>
        /// The constructor runs before each test, so every test starts from a freshly made
        /// database.
        /// </summary>
        public StartTests(StandIns standIns)
        {
            this.standIns = standIns;
            folder = TestDatabase.Create();
            WriteVersionFile(0);
        }

        /// <summary>
        /// OpenForms is copied to a list first, because disposing a form removes it from the
        /// collection being walked. UI.DisposeForms then also disposes the driven dialogs that were
        /// hidden rather than closed.
        /// </summary>
        public void Dispose()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList()) form.Dispose();
            UI.DisposeForms();
        }

        /// <summary>The web stand-in's version file: the program's own version, or minor versions ahead.</summary>
        void WriteVersionFile(int minorAhead)
        {
            // The version comes from the assembly holding frmMain. For version 3.4 with minorAhead
            // 1, the line written is "3.5".
            Version version = typeof(frmMain).Assembly.GetName().Version;
            File.WriteAllText(Path.Combine(standIns.WebRoot, "downloads.bbtsoft.example", "fb2017updates.txt"), version.Major + "." + (version.Minor + minorAhead) + "\r\n");
        }

        static frmSplash Splash()
        {
            return UI.Show(new frmSplash());
        }

        /// <summary>
        /// OK on the splash: the trial notice, on the first start the wizard, then the main window.
        /// The steps of each dialog are queued by the one before it, in the order the dialogs open.
        /// </summary>
        static frmMain OpenMain(frmSplash splash, bool firstStart, Action moreSteps = null)
        {
            // A null moreSteps becomes a no-op, so callers that add no steps can leave it out.
            Action next = moreSteps ?? (() => { });
            // The trial notice's step queues the wizard, or the caller's steps, before it clicks
            // Close, because closing the notice is what lets the next dialog open.
            UI.Expect<frmUnregisteredSoftware>(f =>
            {
                if (firstStart) Wizard(next); else next();
                UI.Click(f, "btnClose");
            });
            // UI.Run returns only after every queued step has run, so the splash, the notice, the
            // wizard and any added steps have all been handled by then.
            UI.Run(() => UI.Click(splash, "btnOK"));
            // Several starts in one test can leave earlier frmMain instances in OpenForms; Last
            // takes the newest.
            return Application.OpenForms.OfType<frmMain>().Last();
        }

        static void Wizard(Action next)
        {
            // A first save with an empty name is expected to raise the invalid-name message, so
            // its answer is queued before that click.
            UI.Expect<frmStartup1>(f => UI.Click(f, "btnClose"));
            UI.Expect<frmStartupBusinessName>(f =>
            {
                UI.Answer("OK", "Invalid Business Name.");
                UI.Click(f, "btnSaveAndClose");
                UI.Type(f, "txtBusinessName", "Lotus Spa");
                // The employee dialog's steps are queued before the second save opens it. next
                // runs inside them, before that dialog's own save, so whatever opens after the
                // wizard already has its steps waiting.
                UI.Expect<frmStartupEmployee>(e =>
                {
                    UI.Type(e, "txtFirstName", "Ann");
                    UI.Type(e, "txtLastName", "Lee");
                    next();
                    UI.Click(e, "btnSaveAndClose");
                });
                UI.Click(f, "btnSaveAndClose");
            });
        }

        static void Click(frmMain main, string item)
        {
            // Menu items and toolbar buttons are both ToolStripItems, read from the form's field
            // by name.
            UI.Get<ToolStripItem>(main, item).PerformClick();
        }

        /// <summary>Exit ends with Application.Exit; the quit message it posts is taken here.</summary>
        static void Exit(Action exit)
        {
            UI.Run(exit);
            Application.DoEvents();
        }

        static int RunCount()
        {
            // The run count is read back from the program's settings; each start through the
            // splash raises it by one.
            return new Utils().GetRunCount();
        }

        string[] Backups()
        {
            // The backup location of the settings, "c:\calvator\db\backups", is one file-name prefix here.
            return Directory.GetFiles(folder, "*BBTAppsBackupfb*.sdf");
        }

        static void Leave(Control control)
        {
            // OnLeave is protected, so it is called through reflection; this raises the Leave
            // event without focus having to move, which is what runs the field's Leave handler.
            typeof(Control).GetMethod("OnLeave", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
        }

        [Fact]
        public void FirstStartRunsTheWizardInATrialAndTheSecondStartCountsTheRun()
        {
            frmSplash splash = Splash();
            // On a first start no business name is stored yet, and the trial is shown as ending 30
            // days from today.
            Assert.Equal("Licensed To: ", UI.Get<Label>(splash, "lblLicensedTo").Text);
            Assert.Equal("This Unregistered Version will expire on " + DateTime.Now.AddDays(30).ToShortDateString(), UI.Get<Label>(splash, "lblMessage").Text);
            frmMain main = OpenMain(splash, true);
            Assert.EndsWith("**Trial**", main.Text);
            Assert.Equal("Lotus Spa", new DBGetSetSettingsMain().GetBusinessName());
            Assert.Equal("Ann Lee", new DBGetSetResourcesMain().GetListByResourceType(5).Single().ResourceName);
            Assert.Equal(1, RunCount());
            Exit(main.Close);
            // Closing the main window is expected to write a backup into the working folder.
            Assert.NotEmpty(Backups());

            splash = Splash();
            // The second splash shows the business name that the wizard stored.
            Assert.Equal("Licensed To: Lotus Spa", UI.Get<Label>(splash, "lblLicensedTo").Text);
            main = OpenMain(splash, false);
            Assert.StartsWith("Lotus Spa - ", main.Text);
            Assert.EndsWith("**Trial**", main.Text);
            Assert.Equal(2, RunCount());
            Exit(main.Close);
        }

        [Fact]
        public void ADatabaseThatCannotBeReadEndsTheStartAfterItsMessage()
        {
            // Removing the database file that the setup program made leaves the start nothing to
            // read.
            File.Delete(Path.Combine(folder, TestDatabase.FileName));
            // The message appears while the splash is being shown, so its answer is queued before
            // the splash is even created.
            UI.Answer("OK", "There has been a problem accessing your database.");
            frmSplash splash = null;
            UI.Run(() => splash = Splash());
            // After the message, the splash is hidden and no main window is opened.
            Assert.False(splash.Visible);
        }

        [Fact]
        public void ATrialPastItsEndOffersOnlyActivateAndClose()
        {
            // A first splash runs the start checks once; GD1 is then set to a day in the past, and
            // the next splash must treat the trial as expired.
            Splash().Close();
            new Sulu.DBGetSetSettings2(PublicVars.ApplicationNameEnum).WriteItem("GD1", DateTime.Now.AddDays(-1).ToString());
            frmSplash splash = Splash();
            Assert.False(UI.Get<Button>(splash, "btnOK").Visible);
            Assert.True(UI.Get<Button>(splash, "btnActivate").Visible && UI.Get<Button>(splash, "btnClose").Visible);
            Assert.StartsWith("This Unregistered Version has expired.", UI.Get<Label>(splash, "lblMessage").Text);
            splash.Close();
        }

        [Fact]
        public void ActivationIsRefusedAndTheTrialStays()
        {
            // Tools > Software Activation with no pay email: its own form first.
            frmMain main = OpenMain(Splash(), true, () => { });
            UI.Expect<Sulu.frmSettingsPayEmailAddress>(f =>
            {
                // Three saves, three messages: an empty field, text that is no address, and an
                // address the check does not recognize. Each answer is queued just before the
                // click that raises it.
                UI.Answer("OK", "Invalid email address.");
                UI.Click(f, "btnSaveAndClose");
                UI.Answer("OK", "Invalid email address.");
                UI.Type(f, "txtPayEmailAddress", "not an address");
                UI.Click(f, "btnSaveAndClose");
                UI.Answer("OK", "The email address is not recognized.");
                UI.Type(f, "txtPayEmailAddress", "owner@example.com");
                UI.Click(f, "btnSaveAndClose");
                // The activation dialog opened this one from its Load: its own steps follow.
                UI.Expect<Sulu.frmToolsActivations>(a =>
                {
                    UI.Type(a, "txtActivationCode", "123456");
                    // Leaving the field is what runs its check, before Activate is clicked with
                    // the same code.
                    Leave(UI.Get<TextBox>(a, "txtActivationCode"));
                    UI.Answer("OK", "Invalid Activation Code");
                    UI.Click(a, "btnActivate");
                    UI.Click(a, "btnClose");
                });
                UI.Click(f, "btnClose");
            });
            UI.Run(() => Click(main, "SoftwareActivationToolStripMenuItem"));
            Exit(main.Close);
            // The log is locked because the servers' output handlers append to it from other
            // threads. The line shows that the program's request went out through the proxy set in
            // the environment.
            lock (standIns.Log) Assert.Contains("GET http://www.google.com/ HTTP/1.1 -> 200 OK", standIns.Log.ToString());

            // The splash's Activate, with the pay email stored: the activation dialog at once.
            frmSplash splash = Splash();
            // The pay email is now stored, so Activate on the splash opens the activation dialog
            // with no form before it.
            UI.Expect<Sulu.frmToolsActivations>(a => UI.Click(a, "btnClose"));
            UI.Run(() => UI.Click(splash, "btnActivate"));
            splash.Close();

            Sulu.Settings2 settings = Sulu.DBGetSetSettings2.GetInfo();
            Assert.Equal("owner@example.com", settings.PayEmailAddress);
            Assert.Equal("trial", settings.LD2);
            // The refused code leaves LD2 at "trial" and the software type at 20.
            Assert.Equal(20, new Sulu.ActivationMethods(PublicVars.ApplicationNameEnum).GetSoftwareType());

            // Run count 11 with a pay email: the splash asks the licence stand-in, which does not lock.
            new Sulu.DBGetSetSettings2(PublicVars.ApplicationNameEnum).WriteNumericItem("NT1", 11);
            // With NT1 at 11, this splash is the start that asks the licence server, which replies
            // without locking, so OK stays visible.
            splash = Splash();
            Assert.True(UI.Get<Button>(splash, "btnOK").Visible);
            Assert.StartsWith("This Unregistered Version will expire on", UI.Get<Label>(splash, "lblMessage").Text);
            // The splash raised the run count from 11 to 12.
            Assert.Equal(12, RunCount());
            splash.Close();
        }

        [Fact]
        public void EveryToolbarButtonAndMenuItemOfTheMainWindowDoesItsJob()
        {
            frmMain main = OpenMain(Splash(), true);
            // These items open web pages and have no dialog, so no steps are queued for them.
            string[] webPages = { "ToolStripButtonHelpDesk", "AppointmentSchedulingToolStripMenuItem", "ClientsToolStripMenuItem", "EmployeesToolStripMenuItem",
                "ServicesToolStripMenuItem", "categoriesToolStripMenuItem", "roomsBedsToolStripMenuItem" };
            // Each click waits for its form to close, so each form's steps are queued just before it.
            UI.Run(() =>
            {
                UI.Expect<frmCustomersMain>(list =>
                {
                    // The edit dialog's steps are queued before btnAdd opens it. The list then
                    // closes itself, which lets the toolbar click that opened it return.
                    UI.Expect<frmCustomersMod>(c =>
                    {
                        UI.Type(c, "txtFirstName", "Bea");
                        UI.Type(c, "txtLastName", "Client");
                        UI.Click(c, "btnSaveAndClose");
                    });
                    UI.Click(list, "btnAdd");
                    list.Close();
                });
                Click(main, "ToolStripButtonCustomers");
                UI.Expect<frmSchedulingMain>(calendar =>
                {
                    var grid = UI.Get<DataGridView>(calendar, "DataGridView1");
                    // The calendar has one column per employee, headed by the name; the row whose
                    // time cell shows hour 10 gives the slot for the appointment.
                    int column = grid.Columns.Cast<DataGridViewColumn>().First(c => c.HeaderText == "Ann Lee").Index;
                    grid.CurrentCell = grid[column, grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToDateTime(r.Cells[0].Value).Hour == 10).Index];
                    UI.Expect<frmSchedulingEditSimple>(e =>
                    {
                        var customers = UI.Get<ComboBox>(e, "cmbCustomerName");
                        // FindStringExact gives the index of the client added in the first step,
                        // so that client is the one booked.
                        customers.SelectedIndex = customers.FindStringExact("Bea Client");
                        UI.Type(e, "cmbDuration", "30");
                        UI.Click(e, "btnSaveAndClose");
                    });
                    UI.Click(calendar, "btnAddSimple");
                    calendar.Close();
                });
                Click(main, "ToolStripButtonScheduling");
                UI.Expect<frmServicesMain>(list =>
                {
                    UI.Expect<frmServicesMod>(e =>
                    {
                        var categories = UI.Get<ComboBox>(e, "cmbCategory");
                        // The category is found by its displayed text; Single throws if that text
                        // is missing or appears twice.
                        categories.SelectedItem = categories.Items.Cast<object>().Single(c => c.ToString() == "Service Category 1");
                        // Index 1 of the minutes list is the choice checked at the end as 30
                        // minutes.
                        UI.Get<ComboBox>(e, "cmbServiceMinutes").SelectedIndex = 1;
                        UI.Type(e, "txtItemCode", "CUT");
                        UI.Type(e, "txtItemName", "Haircut");
                        UI.Type(e, "txtPrice", "25");
                        UI.Click(e, "btnSaveAndClose");
                    });
                    UI.Click(list, "btnAdd");
                    list.Close();
                });
                Click(main, "ToolStripButtonServices");
                foreach (string resource in new[] { "Employees Bob Ray", "Rooms Room One", "Beds Bed One" })
                {
                    // For example, "Rooms Room One" splits into the button part "Rooms" and the
                    // name "Room One", which is typed as the resource name and as the first and
                    // last name.
                    string[] words = resource.Split(' ');
                    UI.Expect<frmSchedulingResourcesMain>(f =>
                    {
                        UI.Click(f, "btnAdd");
                        UI.Type(f, "txtResourceName", words[1] + " " + words[2]);
                        UI.Type(f, "txtFirstName", words[1]);
                        UI.Type(f, "txtLastName", words[2]);
                        UI.Click(f, "btnSave");
                        f.Close();
                    });
                    // Only the Rooms button's field starts in lower case, so it is named on its
                    // own; the others are "ToolStripButton" plus the first word.
                    Click(main, words[0] == "Rooms" ? "toolStripButtonRooms" : "ToolStripButton" + words[0]);
                }
                UI.Expect<frmCategoriesMain>(f =>
                {
                    UI.Type(f, "txtCategoryName", "Nails");
                    UI.Click(f, "btnAdd");
                    f.Close();
                });
                Click(main, "toolStripButtonCategories");
                UI.Expect<frmSettingsMain>(f =>
                {
                    UI.Type(f, "txtBusinessName", "Lotus Day Spa");
                    UI.Click(f, "btnSaveAndClose");
                });
                Click(main, "SettingsToolStripMenuItem");
                UI.Expect<frmAbout>(f =>
                {
                    Assert.Equal(PublicVars.AppName, UI.Get<Label>(f, "lblAppName").Text);
                    Version version = typeof(frmMain).Assembly.GetName().Version;
                    // The About form shows only the major and minor parts of the assembly version.
                    Assert.Equal("Version: " + version.Major + "." + version.Minor, UI.Get<Label>(f, "lblVersion").Text);
                    UI.Click(f, "btnClose");
                });
                Click(main, "AboutToolStripMenuItem");
                foreach (string item in webPages) Click(main, item);
            });

            // Exactly one appointment exists, and its customer id resolves to the client chosen in
            // the calendar.
            Assert.Equal("Bea Client", DBGetSetCustomersMain.GetInfoByID(DBGetSetAppointmentsMain.GetTable().Single().CustomerID.Value).FullName);
            Assert.Equal(30m, new DBGetSetItemsMain().GetServiceMinutesByItemName("Haircut"));
            var resources = new DBGetSetResourcesMain();
            // The names are sorted before comparing, so the order in which resources are stored
            // does not matter.
            Assert.Equal(new[] { "Ann Lee", "Bob Ray" }, resources.GetListByResourceType(5).Select(r => r.ResourceName).OrderBy(n => n));
            Assert.Equal("Room One", resources.GetListByResourceType(15).Single().ResourceName);
            Assert.Equal("Bed One", resources.GetListByResourceType(10).Single().ResourceName);
            Assert.True(new DBGetSetCategoriesMain().ServiceCategoryExists("Nails"));
            Assert.Equal("Lotus Day Spa", new DBGetSetSettingsMain().GetBusinessName());
            // No browser here: Process.Start of a web page throws, and Utils.DisplayURL logs it.
            Assert.Equal(webPages.Length, new DBGetSetErrorLogging().GetFullList().Count(e => e.Method == "DisplayURL"));

            foreach (string exit in new[] { "ToolStripButtonExit", "ExitToolStripMenuItem" })
            {
                // Old backups are deleted first, so the check after each exit proves that this
                // exit wrote a new one.
                foreach (string backup in Backups()) File.Delete(backup);
                // The toolbar exit closed the first main window, so the menu exit needs a new
                // start, this time without the wizard.
                if (exit == "ExitToolStripMenuItem") main = OpenMain(Splash(), false);
                Exit(() => Click(main, exit));
                Assert.NotEmpty(Backups());
                // Hidden main windows may still be in OpenForms, so only visible ones count
                // against the exit.
                Assert.DoesNotContain(Application.OpenForms.OfType<frmMain>(), f => f.Visible);
            }
        }

        [Fact]
        public void ANewerVersionIsOfferedAndDownloadedAndTheSameVersionIsNot()
        {
            // A first start and exit come first, so the later start skips the wizard and the
            // update dialog follows the trial notice directly.
            frmMain main = OpenMain(Splash(), true);
            Exit(main.Close);

            WriteVersionFile(1);
            // With the version file one minor version ahead, the start opens the update dialog,
            // whose steps follow the trial notice's close.
            main = OpenMain(Splash(), false, () => UI.Expect<frmToolsCheckForUpdate>(f =>
            {
                UI.Answer("OK", "The update has been downloaded");
                UI.Click(f, "btnDownload");
            }));
            Exit(main.Close);
            string setup = Path.Combine(@"c:\bbtapps\updates", PublicVars.DownloadFileName);
            // The downloaded setup file must match, byte for byte, the copy that the web server
            // serves from its WebRoot.
            Assert.Equal(File.ReadAllBytes(Path.Combine(standIns.WebRoot, "downloads.vendor.example", PublicVars.DownloadFileName)), File.ReadAllBytes(setup));
        }
    }
}
