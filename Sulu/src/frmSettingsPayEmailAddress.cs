/*
 * Dialog that stores the email address used for a purchase and tries to activate the application
 * online with it. The constructor populates the connection string and records the application
 * number in PublicVars before Load runs, because ReadData and WriteData build their settings
 * objects from that shared number. On Save, the address is validated and saved locally first.
 * Then, if an internet connection is found, the activation service is asked whether the address is
 * valid; a valid address yields an activation code and application type that ActivationMethods
 * writes locally. Each online check is reported back to the service, the service is also asked
 * whether to lock the application down, and errors go to the shared ErrorLog.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace Sulu
{
    public class frmSettingsPayEmailAddress : Form
    {
        Label lblInfo;
        internal GroupBox grpMultiLine;
        internal TextBox txtPayEmailAddress;
        internal Label lblPleaseWait;
        internal Label lblPayEmailAddress;
        internal Button btnSaveAndClose;
        internal Button btnClose;

        Utils Utils = new Utils();

        private IContainer components = null;

        /// <summary>
        /// Runs before Load. Populating the connection string and setting
        /// PublicVars.ApplicationNameEnum here means ReadData, called from Load, reads the settings
        /// for this application.
        /// </summary>
        public frmSettingsPayEmailAddress(int applicationNameEnum)
        {
            InitializeComponent();
            Sulu.GetConnectionString GetConnectionString = new Sulu.GetConnectionString();
            GetConnectionString.PopulateConnectionString(applicationNameEnum);
            Sulu.PublicVars.ApplicationNameEnum = applicationNameEnum;
        }

        /// <summary>
        /// Binding CancelButton lets Escape trigger btnClose. ReadData runs last, so the stored
        /// address fills the text box after the form is set up.
        /// </summary>
        private void frmSettingsPayEmailAddress_Load(object sender, EventArgs e)
        {
            CancelButton = btnClose;
            SetFormProperties();
            PopulateLabel();
            ReadData();
        }

        private void PopulateLabel()
        {
            lblInfo.Text = "Please enter the email address you used to purchase this application.";
            lblInfo.Text += "This will automatically activate this application.";
        }

        /// <summary>
        /// Any exception is swallowed, such as a missing icon file named from
        /// PublicVars.AppInitials plus ".ico". Properties set before the failing line keep their
        /// values and the form still opens.
        /// </summary>
        private void SetFormProperties()
        {
            try
            {
                StartPosition = FormStartPosition.CenterScreen;
                MaximizeBox = false;
                MinimizeBox = false;
                BackColor = Color.White;
                FormBorderStyle = FormBorderStyle.FixedSingle;
                Icon = new Icon(PublicVars.AppInitials + ".ico");
            }
            catch (Exception exc)
            {
            }
        }

        /// <summary>
        /// A failure to read settings is logged with the class and method names and leaves the text
        /// box as it was, so the user can still type an address.
        /// </summary>
        private void ReadData()
        {
            try
            {
                DBGetSetSettings2 DBGetSetSettings2 = new DBGetSetSettings2(Sulu.PublicVars.ApplicationNameEnum);
                Settings2 Settings2 = DBGetSetSettings2.GetInfo();
                txtPayEmailAddress.Text = Settings2.PayEmailAddress;
            }
            catch (Exception ex)
            {
                Sulu.PublicVars.ErrorLog.LogError(MethodBase.GetCurrentMethod().DeclaringType.Name.ToString(), MethodBase.GetCurrentMethod().Name.ToString(), ex.Message.ToString());
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Nothing happens unless PassValidations succeeds. Any exception from the service calls or
        /// local writes lands in the catch, which logs it and points the user to manual activation.
        /// </summary>
        private void btnSaveAndClose_Click(object sender, EventArgs e)
        {
            int ActivationCode = 0;

            try
            {
                Sulu.ActivationMethodsService.ActivationMethodsServiceClient ActivationMethodsServiceClient = new Sulu.ActivationMethodsService.ActivationMethodsServiceClient();

                ActivationMethods ActivationMethods = new ActivationMethods(PublicVars.ApplicationNameEnum);
                if (PassValidations())
                {
                    // Saving before the connection check keeps the address stored even when the
                    // online activation cannot proceed.
                    WriteData();
                    if (Sulu.Utils.PassInternetConnectionCheck())
                    {
                        // Hiding the label and text box uncovers lblPleaseWait, which sits beneath
                        // the text box at nearly the same position while the service is queried.
                        HideUnhideControls(false);
                        if ((ActivationMethodsServiceClient.IsValidPayEmail(txtPayEmailAddress.Text)))
                        {
                            // GetApplicationType makes a second service call and returns 0 if that
                            // call fails, so activation data can still be written with type 0.
                            ActivationCode = ActivationMethodsServiceClient.GetActivationCode(txtPayEmailAddress.Text, PublicVars.ApplicationNameEnum);
                            ActivationMethods.WriteActivationData(GetApplicationType(), ActivationCode.ToString());
                            ActivationMethodsServiceClient.WriteActivationAttempt(true, txtPayEmailAddress.Text);
                            MessageBox.Show("Hands-Free Activation successful. Please restart this application.");
                        }
                        else
                        {
                            // The controls come back only for an unrecognized address, so the user
                            // can retype it; on success they stay hidden.
                            HideUnhideControls(true);
                            ActivationMethodsServiceClient.WriteActivationAttempt(false, txtPayEmailAddress.Text);
                            MessageBox.Show("The email address is not recognized. Please re-enter or click close for manual activation.");
                        }
                    }
                    else
                    {
                        MessageBox.Show("This computer is not connected to the internet. Please connect to the internet or choose manual activation.");
                    }

                    // This check runs after either branch above, including when no connection was
                    // found. If the service says to lock down, the lockdown is written locally and
                    // its message is shown.
                    if ((ActivationMethodsServiceClient.ShouldLockItDown(txtPayEmailAddress.Text)))
                    {
                        ActivationMethods.WriteLockItDown();
                        MessageBox.Show(ActivationMethods.GetLockItDownMessage());
                    }
                }
            }
            catch (Exception ex)
            {
                Sulu.PublicVars.ErrorLog.LogError(MethodBase.GetCurrentMethod().DeclaringType.Name.ToString(), MethodBase.GetCurrentMethod().Name.ToString(), ex.Message.ToString());
                MessageBox.Show("Communication error.  Use Manual Activation.");
            }
        }

        private void HideUnhideControls(bool visible)
        {
            lblPayEmailAddress.Visible = visible;
            txtPayEmailAddress.Visible = visible;

        }

        private void WriteData()
        {
            DBGetSetSettings2 DBGetSetSettings2 = new DBGetSetSettings2(Sulu.PublicVars.ApplicationNameEnum);
            DBGetSetSettings2.WritePayEmailAddress(txtPayEmailAddress.Text);
        }

        /// <summary>
        /// Returns false, after telling the user, when the box is empty or Utils.IsValidEmailFormat
        /// rejects the text. An address of only spaces counts as empty once the Leave handler has
        /// trimmed it.
        /// </summary>
        private bool PassValidations()
        {
            bool Result = true;

            if (txtPayEmailAddress.Text == string.Empty)
            {
                Result = false;
                MessageBox.Show("Invalid email address.");
                return Result;
            }
            else
            {
                Utils Utils = new Utils();
                if ((Utils.IsValidEmailFormat(txtPayEmailAddress.Text)) == false)
                {
                    Result = false;
                    MessageBox.Show("Invalid email address.");
                    return Result;
                }
                else
                    return Result;

            }
        }

        /// <summary>
        /// Normalizes the address to trimmed lowercase when focus leaves the box, which clicking
        /// Save does. Validation, the local save and the service calls then all see the same form
        /// of the address.
        /// </summary>
        private void txtPayEmailAddress_Leave(object sender, EventArgs e)
        {
            txtPayEmailAddress.Text = txtPayEmailAddress.Text.Trim().ToLower(); txtPayEmailAddress.Text = txtPayEmailAddress.Text.Trim();

        }

        /// <summary>
        /// Asks the service for the application type tied to the address and this application. On
        /// any exception the error is logged and 0 is returned.
        /// </summary>
        private int GetApplicationType()
        {
            int Result = 0;
            try
            {
                Sulu.ActivationMethodsService.ActivationMethodsServiceClient ActivationMethodsServiceClient = new Sulu.ActivationMethodsService.ActivationMethodsServiceClient();
                Result = ActivationMethodsServiceClient.GetApplicationTypeEnum(txtPayEmailAddress.Text, PublicVars.ApplicationNameEnum);

            }
            catch (Exception ex)
            {
                Sulu.PublicVars.ErrorLog.LogError(MethodBase.GetCurrentMethod().DeclaringType.Name.ToString(), MethodBase.GetCurrentMethod().Name.ToString(), ex.Message.ToString());
            }
            return Result;
        }

        /// <summary>
        /// Disposes the designer container, which stays null because InitializeComponent never
        /// creates it, then lets Form release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the fixed layout and wires the Leave, Click and Load handlers. txtPayEmailAddress
        /// is added to grpMultiLine before lblPleaseWait, which puts the text box in front of the
        /// label.
        /// </summary>
        private void InitializeComponent()
        {
            lblInfo = new Label();
            grpMultiLine = new GroupBox();
            txtPayEmailAddress = new TextBox();
            lblPleaseWait = new Label();
            lblPayEmailAddress = new Label();
            btnSaveAndClose = new Button();
            btnClose = new Button();
            grpMultiLine.SuspendLayout();
            SuspendLayout();
            //
            // lblInfo
            //
            lblInfo.Location = new Point(14, 12);
            lblInfo.Name = "lblInfo";
            lblInfo.Size = new Size(219, 40);
            lblInfo.TabIndex = 122;
            //
            // grpMultiLine
            //
            grpMultiLine.BackColor = Color.Transparent;
            grpMultiLine.Controls.Add(txtPayEmailAddress);
            grpMultiLine.Controls.Add(lblPleaseWait);
            grpMultiLine.Controls.Add(lblPayEmailAddress);
            grpMultiLine.ForeColor = Color.Black;
            grpMultiLine.Location = new Point(9, 55);
            grpMultiLine.Name = "grpMultiLine";
            grpMultiLine.Size = new Size(230, 61);
            grpMultiLine.TabIndex = 121;
            grpMultiLine.TabStop = false;
            //
            // txtPayEmailAddress
            //
            txtPayEmailAddress.Location = new Point(6, 33);
            txtPayEmailAddress.MaxLength = 100;
            txtPayEmailAddress.Name = "txtPayEmailAddress";
            txtPayEmailAddress.Size = new Size(218, 20);
            txtPayEmailAddress.TabIndex = 6;
            txtPayEmailAddress.Leave += new EventHandler(txtPayEmailAddress_Leave);
            //
            // lblPleaseWait
            //
            lblPleaseWait.AutoSize = true;
            lblPleaseWait.ForeColor = Color.Blue;
            lblPleaseWait.Location = new Point(6, 36);
            lblPleaseWait.Name = "lblPleaseWait";
            lblPleaseWait.Size = new Size(111, 13);
            lblPleaseWait.TabIndex = 97;
            lblPleaseWait.Text = "Checking your email...";
            //
            // lblPayEmailAddress
            //
            lblPayEmailAddress.AutoSize = true;
            lblPayEmailAddress.ForeColor = Color.Black;
            lblPayEmailAddress.Location = new Point(3, 14);
            lblPayEmailAddress.Name = "lblPayEmailAddress";
            lblPayEmailAddress.Size = new Size(94, 13);
            lblPayEmailAddress.TabIndex = 96;
            lblPayEmailAddress.Text = "Pay Email Address";
            //
            // btnSaveAndClose
            //
            btnSaveAndClose.ForeColor = Color.Black;
            btnSaveAndClose.Image = Sulu.Properties.Resources.ok;
            btnSaveAndClose.Location = new Point(9, 122);
            btnSaveAndClose.Name = "btnSaveAndClose";
            btnSaveAndClose.Size = new Size(112, 41);
            btnSaveAndClose.TabIndex = 119;
            btnSaveAndClose.Text = "Save And Close";
            btnSaveAndClose.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnSaveAndClose.UseVisualStyleBackColor = true;
            btnSaveAndClose.Click += new EventHandler(btnSaveAndClose_Click);
            //
            // btnClose
            //
            btnClose.ForeColor = Color.Black;
            btnClose.Image = Sulu.Properties.Resources._1001_cancel;
            btnClose.Location = new Point(127, 122);
            btnClose.Name = "btnClose";
            btnClose.Size = new Size(112, 41);
            btnClose.TabIndex = 120;
            btnClose.Text = "Close";
            btnClose.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnClose.UseVisualStyleBackColor = true;
            btnClose.Click += new EventHandler(btnClose_Click);
            //
            // frmSettingsPayEmailAddress
            //
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(249, 174);
            Controls.Add(lblInfo);
            Controls.Add(grpMultiLine);
            Controls.Add(btnSaveAndClose);
            Controls.Add(btnClose);
            Name = "frmSettingsPayEmailAddress";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Pay Email Address";
            Load += new EventHandler(frmSettingsPayEmailAddress_Load);
            grpMultiLine.ResumeLayout(false);
            grpMultiLine.PerformLayout();
            ResumeLayout(false);
        }
    }
}
