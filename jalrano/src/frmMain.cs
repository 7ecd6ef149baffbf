/*
 * Runs the main window's startup sequence and routes its toolbar and menu clicks. Load checks the
 * trial state, copies settings into PublicVars, sets the caption, runs the first-run dialogs when
 * the run count is 1, then sets the icon and checks for updates. Most buttons open a modal form;
 * the Manual items open help pages through Utils.DisplayURL. Both Exit and closing the window lead
 * to EndProgram, which calls BackupMethods.AutoBackup and then Application.Exit.
 */
using Sulu;
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;


namespace jalrano
{
    public partial class frmMain : Form
    {
        // Events -------------------------------------------------------------------------------------------------------

        #region " Control Events "

        private void frmMain_Load(System.Object sender, EventArgs e)
        {
            PublicVars Vars = new PublicVars();
            Utils U = new Utils();

            PublicVars.LoginID = "qerFwoL";

            // Any dialog shown here is modal, so the rest of Load waits until it is closed.
            CheckIfTrial();
            // Must come before SetupCaption, because the caption reads PublicVars.BusinessName.
            LoadPublicVars();
            SetupCaption();

            // Setup runs only when the count is exactly 1; any other value, 0 included, skips it.
            if (U.GetRunCount() == 1)
            {
                FirstRunSetup();
                // Cleared after the dialogs return, even when ExitFirstRun ended the chain early.
                PublicVars.PublicFirstRun = false;  // For obvious reasons
            }

            ExitFirstRun = false;

            SetFormProperties();
            AutoCheckForUpdates();
        }

        /// <summary>
        /// Reads the settings record. When PublicVars.SoftwareType is 20, the same value that makes
        /// SetupCaption add the trial suffix, it shows frmUnregisteredSoftware modally.
        /// </summary>
        public void CheckIfTrial()
        {
            DBGetSetCommon L = new DBGetSetCommon();
            DBGetSetSettings2 S = new DBGetSetSettings2(PublicVars.ApplicationNameEnum);
            Settings2 Settings = DBGetSetSettings2.GetInfo();
            string k;

            k = Settings.LD2;

            if ((PublicVars.SoftwareType == 20))
            {
                frmUnregisteredSoftware T = new frmUnregisteredSoftware();
                T.ShowDialog();
            }
        }

        private void SetCaption()
        {
            this.Text = "Focus Bookings";
        }

        /// <summary>
        /// Copies the workday start and end times and the business name (read by the caption) into
        /// PublicVars so other forms can read them without going back to the database.
        /// </summary>
        private void LoadPublicVars()
        {
            DBGetSetSettingsMain D = new DBGetSetSettingsMain();

            PublicVars.WorkdayStartTime = D.GetWorkdayStartTime();
            PublicVars.WorkdayEndTime = D.GetWorkdayEndTime();
            PublicVars.BusinessName = D.GetBusinessName();
        }
        
        #endregion


        // Methods ------------------------------------------------------------------------------------------------------

        #region " Methods "

        public void FirstRunSetup()
        {
            // The three dialogs run in a fixed order: startup, business name, then employee. The
            // flag is checked before the first and after each one, so if it is set during any
            // dialog, the later ones are skipped.
            if (this.ExitFirstRun) { return; }

            frmStartup1 f1 = new frmStartup1();
            f1.ShowDialog();
            if (this.ExitFirstRun) { return; }

            // Business name
            frmStartupBusinessName fB = new frmStartupBusinessName();
            fB.ShowDialog();
            if (this.ExitFirstRun) { return; }
            
            // Employee
            frmStartupEmployee EmpMain = new frmStartupEmployee();
            EmpMain.ShowDialog();
            if (this.ExitFirstRun) { return; }
        }

        private void SetFormProperties()
        {
            try
            {
                // The relative file name resolves against the current working directory. If the
                // file is missing or unreadable, the exception is swallowed and the default icon
                // stays.
                this.Icon = new Icon("fb.ico");
            }
            catch (Exception)
            {
            }
        }

        private void ExpressDisables()
        {
        }
        
        private void EndProgram()
        {
            BackupMethods B = new BackupMethods();

            // Called before Application.Exit, which closes every open form.
            B.AutoBackup();

            Application.Exit();
        }

        private void ToolStripButtonScheduling_Click(System.Object sender, System.EventArgs e)
        {
            DBGetSetResourcesMain DB = new DBGetSetResourcesMain();

            // Scheduling needs at least one employee. Otherwise the user is told so and
            // frmEmployeesMain opens instead, and the scheduling form is not opened in this click
            // even if an employee is added there.
            if ((DB.IsMoreThan0Employees()))
            {
                frmSchedulingMain F = new frmSchedulingMain();
                F.ShowDialog();
            }
            else
            {
                MessageBox.Show("At least 1 employee is required for scheduling.");
                frmEmployeesMain F = new frmEmployeesMain();
                F.ShowDialog();
            }
        }
        
        private void ToolStripButtonExit_Click(System.Object sender, System.EventArgs e)
        {
            EndProgram();
        }
        
        private void ToolStripButtonCustomers_Click(System.Object sender, System.EventArgs e)
        {
            frmCustomersMain F = new frmCustomersMain();
            F.ShowDialog();
        }

        private void ToolStripButtonEmployees_Click(System.Object sender, System.EventArgs e)
        {
            // Employees, Rooms and Beds all open frmSchedulingResourcesMain and differ only in the
            // ResourceTypeEnum passed.
            frmSchedulingResourcesMain F = new frmSchedulingResourcesMain(DBGetSetSchedulingResourcesMain.ResourceTypeEnum.Employee);
            F.ShowDialog();
        }

        private void toolStripButtonResources_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Set on the first FormClosing and never cleared, so later closing events go through
        /// without calling EndProgram again.
        /// </summary>
        private bool exiting;

        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // EndProgram's Application.Exit raises FormClosing again, and Mono's has no guard against
            // that (.NET's has), so EndProgram runs once from here.
            if (exiting) { return; }
            exiting = true;
            EndProgram();
        }

        private void SettingsToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
        {
            frmSettingsMain F = new frmSettingsMain();
            F.ShowDialog();
        }

        private void ToolStripButtonServices_Click(object sender, EventArgs e)
        {
            frmServicesMain F = new frmServicesMain();

            F.ShowDialog();    
        }
        
        private void ToolStripButtonHelpDesk_Click(System.Object sender, System.EventArgs e)
        {
            Utils X = new Utils();
            X.DisplayURL("http://support.example");
        }

        private void toolStripButtonRooms_Click(object sender, EventArgs e)
        {
            frmSchedulingResourcesMain F = new frmSchedulingResourcesMain(DBGetSetSchedulingResourcesMain.ResourceTypeEnum.Room);
            F.ShowDialog();
        }

        private void ToolStripButtonBeds_Click(object sender, EventArgs e)
        {
            frmSchedulingResourcesMain F = new frmSchedulingResourcesMain(DBGetSetSchedulingResourcesMain.ResourceTypeEnum.Bed);
            F.ShowDialog();
        }

        private void toolStripButtonCategories_Click(object sender, EventArgs e)
        {
            frmCategoriesMain F = new frmCategoriesMain();
            F.ShowDialog();
        }

        private void SoftwareActivationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Sulu.frmToolsActivations F = new Sulu.frmToolsActivations("fb", PublicVars.ApplicationNameEnum);
            F.ShowDialog();
        }

        private void AppointmentSchedulingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Utils V = new Utils();
            // Each Manual item builds its address from the same format string, with "fb" as the
            // first segment and a topic as the second, for example "roomsbeds" for Rooms/Beds.
            V.DisplayURL(string.Format("http://docs.example/{0}/{1}.aspx", "fb", "scheduling"));
        }

        private void ClientsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Utils V = new Utils();
            V.DisplayURL(string.Format("http://docs.example/{0}/{1}.aspx", "fb", "customers"));
        }

        private void EmployeesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Utils V = new Utils();
            V.DisplayURL(string.Format("http://docs.example/{0}/{1}.aspx", "fb", "employees"));
        }

        private void ServicesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Utils V = new Utils();
            V.DisplayURL(string.Format("http://docs.example/{0}/{1}.aspx", "fb", "services"));
        }

        private void categoriesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Utils V = new Utils();
            V.DisplayURL(string.Format("http://docs.example/{0}/{1}.aspx", "fb", "categories"));
        }

        private void roomsBedsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Utils V = new Utils();
            V.DisplayURL(string.Format("http://docs.example/{0}/{1}.aspx", "fb", "roomsbeds"));
        }


        #endregion

        #region " Other Methods "
        
        private void AboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmAbout F = new frmAbout();
            F.ShowDialog();
        }

        private void SetupCaption()
        {
            string type = string.Empty;
            DBGetSetSettingsMain D = new DBGetSetSettingsMain();

            var V = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
            type = V.Major.ToString() + "." + V.Minor.ToString();

            // BusinessName comes from LoadPublicVars; when it is null or empty, the caption starts
            // with " - ".
            if (PublicVars.SoftwareType == 20)
            {
                this.Text = PublicVars.BusinessName + " - " + "Focus Bookings" + " Version: " + type + " **Trial**";
            }
            else
            {
                this.Text = PublicVars.BusinessName + " - Focus Bookings";
            }
        }

        private void AutoCheckForUpdates()
        {
            DBGetSetSettingsMain DB = new DBGetSetSettingsMain();
            ApplicationVersioning AV = new ApplicationVersioning();

            // Any exception from reading the settings, from the version check or from the dialog
            // is logged and swallowed, so a failed check does not stop Load.
            try
            {
                SettingsMain Settings = DBGetSetSettingsMain.GetInfo();

                if ((Settings.CheckForUpdates.Value))
                {
                    if ((AV.IsExistsMoreRecentVersion()))
                    {
                        frmToolsCheckForUpdate F = new frmToolsCheckForUpdate();
                        F.ShowDialog();
                    }
                }
            }
            catch (Exception e)
            {
                // Logs the class name (frmMain), the method name (AutoCheckForUpdates) and the
                // exception message only.
                PublicVars.PublicErrorLog.LogError(MethodBase.GetCurrentMethod().DeclaringType.Name.ToString(), MethodBase.GetCurrentMethod().Name.ToString(), e.Message.ToString());
            }
        }

        #endregion

    }
}
