/*
 * Runs the startup screen of the application. On load it creates working folders, computes two
 * expiry dates, and confirms the database opens. On a first run it seeds the settings tables. It
 * then shows the licensee and version and arranges the OK, Close and Activate buttons from the
 * stored registration settings. GetButtonLocations must run before CheckRegistration and
 * LockItDown, which place buttons at those coordinates, and SetupExpirationDate must run before
 * first-run seeding, which receives its dates. OK opens the main form and hides this one.
 */
using System;
using System.Data;
using System.Data.SqlServerCe;
using System.Drawing;
using System.Globalization;
using System.Reflection;
using System.Windows.Forms;

namespace jalrano
{
    public partial class frmSplash : Form
    {
        internal Label lblMessage;
        internal Label lblVersion;
        internal Button btnClose;
        internal Button btnOK;
        internal PictureBox PictureBox3;
        internal Label lblWebAddress;
        internal Label lblLicensedTo;
        internal PictureBox PictureBox1;
        internal PictureBox PictureBox2;
        /// <summary>
        /// Two button slots, left and right, filled by GetButtonLocations. CheckRegistration and
        /// LockItDown move btnOK, btnClose and btnActivate between them.
        /// </summary>
        private int LeftButtonLocationX { get; set; }
        private int LeftButtonLocationY { get; set; }
        private int RightButtonLocationX { get; set; }
        private int RightButtonLocationY { get; set; }
        /// <summary>
        /// Set true only by CheckRegistration, for a trial whose stored date has passed.
        /// btnOK_Click reads it.
        /// </summary>
        private bool Expired { get; set; }
        private bool booShowRunButton { get; set; }
        /// <summary>
        /// Both dates are computed by SetupExpirationDate and are used only when seeding settings
        /// on a first run.
        /// </summary>
        private DateTime dtDateToExpire { get; set; }
        private DateTime dtInitTrialWareDateToExpire { get; set; }
        internal Button btnActivate;
        private PublicVars PublicVars = new PublicVars();

        public frmSplash()
        {
            InitializeComponent();
        }

        private void Splash_Load(object sender, EventArgs e)
        {
            // Sets the outer size from the designed client area of about 458 by 248, plus room for
            // the border and title bar.
            Width = 458 + 16;
            Height = 248 + 40;
            PublicVars.booPublicFromToolsSplash = false;
            CreateNewFolder(@"c:\bbtapps\externaldata");
            CreateNewFolder(@"c:\bbtapps\updates");
            CreateNewFolder(@"c:\bbtapps\db\backups");

            PublicVars.FirstRun = false;
            GetButtonLocations();
            // The dates must exist before the first-run branch below passes them to
            // InitialKeyAndSettingsCreation.
            SetupExpirationDate();

            // PassDBCheck has already shown the error message, so the form exits before any
            // settings are read.
            if (!PassDBCheck())
            {
                Application.Exit();
                return;
            }
            var gC = new DBGetSetCommon();
            var gSM = new DBGetSetSettingsMain();
            // An empty SettingsMain table marks a first run. The tables are created and then
            // seeded with the expiry dates computed above.
            if (gC.GetRecordCount("select ID from SettingsMain") < 1)
            {
                PublicVars.FirstRun = true;
                var init = new InitializationMethods();
                init.InitializeSettingsTables();
                init.InitialKeyAndSettingsCreation(dtDateToExpire, dtInitTrialWareDateToExpire);
            }
            CheckInitialDBConnection();
            // Reset here because CheckRegistration may set it to true.
            Expired = false;
            btnClose.Visible = true;
            SetupLicensedTo();

            // Cleared before CheckRegistration so that only its trial or lock message remains.
            lblMessage.Text = string.Empty;
            CheckRegistration();
            Text = "Focus Bookings";
            Version version = Assembly.GetExecutingAssembly().GetName().Version;
            lblVersion.Text = "Version: " + version.Major + "." + version.Minor;
            SetFormProperties();
        }

        private void SetFormProperties()
        {
            try
            {
                // The icon file is looked up relative to the working directory. If it is missing,
                // the exception is swallowed and the default icon stays.
                Icon = new Icon("fb.ico");
            }
            catch (Exception)
            {
            }
        }

        private void SetupLicensedTo()
        {
            try
            {
                // Any failure reading the settings blanks the label rather than showing "Licensed
                // To:" with no name.
                var gSetM = DBGetSetSettingsMain.GetInfo();
                lblLicensedTo.Text = "Licensed To: " + gSetM.BusinessName;
            }
            catch (Exception)
            {
                lblLicensedTo.Text = string.Empty;
            }
        }

        private bool PassDBCheck()
        {
            // Stays true unless opening the connection throws.
            bool result = true;
            try
            {
                // GetRecordCount logs its own failures and returns 0, so the check opens the
                // database itself.
                new GetData().GetSQLiteConnection().Close();
            }
            catch (Exception)
            {
                result = false;
                MessageBox.Show("There has been a problem accessing your database." + Environment.NewLine + "Please contact support if this condition persists.", "Focus Bookings");

            }

            return result;

        }



        private void CheckRegistration()
        {
            // The default layout puts Close in the right slot. The trial branch or LockItDown may
            // then rearrange the buttons.
            btnClose.Location = new Point(RightButtonLocationX, RightButtonLocationY);
            btnClose.Visible = true;

            NcryptDcrypt nSec = new NcryptDcrypt();

            var gSet = new Sulu.DBGetSetSettings2(PublicVars.ApplicationNameEnum);
            var settings = Sulu.DBGetSetSettings2.GetInfo();

            string s = string.Empty;
            string currentkey = string.Empty;
            string softwaretype = settings.LD2;
            string kV = settings.XT3;
            currentkey = settings.UC;


            s = string.Empty;
            kV = settings.XT3;

            var utils = new Utils();

            ////check to see if remote call for lockitdown
            if (ShouldCheckLockitDownAndUpdateRunCount())
            {
                // The remote check happens only on the runs chosen by
                // ShouldCheckLockitDownAndUpdateRunCount. Without a stored pay email, neither the
                // service nor the stored "lockitdown" value is consulted.
                string clientPayEmail = gSet.GetPayEmailAddress();
                if (!string.IsNullOrEmpty(clientPayEmail))
                {
                    var activationMethodsService = new Sulu.ActivationMethodsService.ActivationMethodsServiceClient();
                    // Either the service's answer or the stored value triggers LockItDown. The
                    // early return skips the trial logic, so the lock layout is kept.
                    if (activationMethodsService.ShouldLockItDown(clientPayEmail) || kV == "lockitdown")
                    {
                        LockItDown();
                        return; //exit the method here
                    }
                }
            }


            // Only "trial" changes the layout. Any other value keeps the default Close placement,
            // with OK as set in the designer.
            switch (softwaretype)

            {
                case "trial":

                    PublicVars.SoftwareType = 20;
                    s = settings.GD1;
                    // Convert.ToDateTime parses GD1 with the current culture. Nothing here catches
                    // a parse failure, so an unparseable value throws out of Splash_Load.
                    if (Convert.ToDateTime(s) < DateTime.Now)
                    {
                        // Expired layout: OK hidden, Close in the left slot, Activate in the
                        // right, so the user can only activate or quit.
                        btnOK.Visible = false;
                        btnActivate.Location = new Point(RightButtonLocationX, RightButtonLocationY);
                        btnActivate.Visible = true;

                        btnClose.Location = new Point(LeftButtonLocationX, LeftButtonLocationY);
                        btnClose.Visible = true;


                        Expired = true;
                        lblMessage.Text = string.Format("This Unregistered Version has expired. Go to http://www.product-site.example for Purchasing information.");
                    }
                    else
                    {
                        // Active trial: OK in the left slot, Activate in the right, Close hidden,
                        // so the user can continue or activate.
                        string ExpireDate = Convert.ToDateTime(s).ToShortDateString();
                        btnActivate.Location = new Point(RightButtonLocationX, RightButtonLocationY);
                        btnActivate.Visible = true;

                        btnOK.Location = new Point(LeftButtonLocationX, LeftButtonLocationY);
                        btnOK.Visible = true;
                        btnClose.Visible = false;


                        lblMessage.Text = string.Format("This Unregistered Version will expire on " + ExpireDate);
                        PublicVars.SoftwareType = 20;

                    }

                    break;
                default:

                    string strDecrypt = string.Empty;
                    strDecrypt = settings.UC;

                    break;
            }
        }

        private void CheckInitialDBConnection()
        {
            string strp = string.Empty;

            strp = @"Select ID from SettingsMain";


            try
            {
                var oG = new GetData();
                DataSet Ds = new DataSet();
                Ds = oG.ReadData(strp);

                foreach (DataRow dRow in Ds.Tables[0].Rows)
                {
                }
            }
            catch (Exception ex)
            {
                // Logs the class and method name with the exception message, then shows a notice.
                // Splash_Load continues afterwards.
                PublicVars.PublicErrorLog.LogError(MethodBase.GetCurrentMethod().DeclaringType.Name.ToString(),
                                                    MethodBase.GetCurrentMethod().Name.ToString(),
                                                    ex.Message.ToString());
                MessageBox.Show(string.Format("There is a problem accessing your database. If this problem persists, contact {0} Application shutting down.",
                   "http://helpdesk.example"));
            }
        }

        private void SetupExpirationDate()
        {
            int mym = 0;
            int nextMonth = 0;
            int nextYear = 0;
            int thisYear = 0;


            // In month 12 the string becomes "1/1/" plus next year. In month 5 it becomes "6/1/"
            // plus this year. Invariant parsing reads it as month/day/year, so the result is
            // always the first day of next month.
            mym = DateTime.Now.Month;
            thisYear = DateTime.Now.Year;

            if (mym == 12)
            {
                nextMonth = 1;
                nextYear = thisYear + 1;
            }
            else
            {
                nextMonth = mym + 1;
                nextYear = thisYear;
            }



            string strNewDateTime = nextMonth + "/" + 1 + "/" + nextYear;
            dtDateToExpire = DateTime.Parse(strNewDateTime, CultureInfo.InvariantCulture);
            // Thirty days from now, keeping the current time of day.
            dtInitTrialWareDateToExpire = DateTime.Now.AddDays(30);

        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (Expired)
            {
                Application.Exit();
            }

            // Rereads the software type from the activation data, replacing the value
            // CheckRegistration set.
            Sulu.ActivationMethods actMethods = new Sulu.ActivationMethods(PublicVars.ApplicationNameEnum);
            PublicVars.SoftwareType = actMethods.GetSoftwareType();

            frmMain form = new frmMain();
            // The splash is hidden, not closed, because it is the form passed to Application.Run,
            // and closing it would end the message loop and the application.
            Visible = false;

            form.Show();


            Visible = false;
        }

        private void frmWebAddress_Click(object sender, EventArgs e)
        {
            var u = new Utils();
            u.DisplayURL("http://www.product-site.example");
        }

        public void CreateNewFolder(string Path)
        {
            // Skipping existing folders keeps startup idempotent. CreateDirectory also builds any
            // missing parent folders.
            if (!System.IO.Directory.Exists(Path))
            {
                System.IO.Directory.CreateDirectory(Path);
            }
        }

        private void btnActivate_Click(object sender, EventArgs e)
        {
            // Shown modally, so the flag reset below runs only after the activation window closes.
            var f = new Sulu.frmToolsActivations("fb", PublicVars.ApplicationNameEnum);
            f.ShowDialog();

            PublicVars.FromToolsSplash = false;
            if (booShowRunButton)
            {
                btnOK.Visible = false;
            }


        }

        private void LockItDown()
        {
            Sulu.ActivationMethods actMethods = new Sulu.ActivationMethods(PublicVars.ApplicationNameEnum);
            btnOK.Visible = false;
            btnClose.Visible = true;

            btnActivate.Visible = false;
            btnClose.Location = new Point(RightButtonLocationX, RightButtonLocationY);
            // Writes the lock state first, then shows the lock message supplied by the same
            // activation object.
            actMethods.WriteLockItDown();
            lblMessage.Text = actMethods.GetLockItDownMessage();
            btnOK.Visible = false;

            // Lets the Enter key trigger Close, the only action left.
            AcceptButton = btnClose;


        }

        private void GetButtonLocations()
        {
            // Left matches btnOK's designed position (0x117, 0xd1 = 279, 209), and right matches
            // btnClose's (0x16f = 367).
            LeftButtonLocationX = 279;
            LeftButtonLocationY = 209;
            RightButtonLocationX = 367;
            RightButtonLocationY = 209;



        }

        private bool ShouldCheckLockitDownAndUpdateRunCount()
        {
            bool result = false;

            var u = new Utils();
            int runCount = u.GetRunCount();
            // True only when the count exceeds 10 and divides by 11, so runs 11, 22, 33 trigger
            // the check and runs 1 to 10 never do.
            if (runCount > 10)
            {
                if (runCount % 11 == 0)
                {
                    result = true;
                }
            }

            var dbgsettings = new Sulu.DBGetSetSettings2(PublicVars.ApplicationNameEnum);
            // The stored count NT1 is set to one more than the value read, on every call, whether
            // or not a check was chosen.
            dbgsettings.WriteNumericItem("NT1", runCount + 1);

            return result;
        }

    }
}
