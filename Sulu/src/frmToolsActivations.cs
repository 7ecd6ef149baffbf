/*
 * Activation window that takes a numeric activation code and checks it through ActivationMethods.
 * The constructor stores the app initials and application number in PublicVars and populates the
 * connection string, so Load and the activation calls work against this application's settings. On
 * Load, if no pay email address is stored, the pay-email dialog opens modally before this window
 * appears. Text typed into the code box is parsed into ActivationCode when the box loses focus,
 * and the Activate button runs the manual check with that value.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using Microsoft.VisualBasic;
using System.Windows.Forms;

namespace Sulu
{
    public class frmToolsActivations : Form
    {
        internal Button btnClose;
        internal Button btnHelpdesk;
        internal Label lblInstructions;
        internal GroupBox GroupBox1;
        internal Button btnActivate;
        internal TextBox txtActivationCode;
        internal Label lblActivationCode;

        /// <summary>
        /// Holds 0 until txtActivationCode_Leave has parsed the box; this is the value
        /// RunManualActivation checks.
        /// </summary>
        private int ActivationCode { get; set; }

        private IContainer components = null;

        /// <summary>
        /// Sets the shared PublicVars values before anything else reads them.
        /// frmSettingsPayEmailAddress, opened from Load, sets ApplicationNameEnum again to the same
        /// number.
        /// </summary>
        public frmToolsActivations(string appInitials, int applicationNameEnum)
        {
            InitializeComponent();
            Sulu.PublicVars.ApplicationNameEnum = applicationNameEnum;
            Sulu.PublicVars.AppInitials = appInitials;
            Sulu.GetConnectionString GetConnectionString = new Sulu.GetConnectionString();
            GetConnectionString.PopulateConnectionString(applicationNameEnum);
        }

        private void frmToolsActivations_Load(object sender, EventArgs e)
        {
            CancelButton = btnClose;

            txtActivationCode.Text = string.Empty;
            PopulateInstructions();

            SetFormProperties();
            DBGetSetSettings2 DBGetSetSettings2 = new DBGetSetSettings2(Sulu.PublicVars.ApplicationNameEnum);
            // A null or empty stored address opens frmSettingsPayEmailAddress with ShowDialog,
            // which blocks Load until that dialog closes.
            if (string.IsNullOrEmpty(DBGetSetSettings2.GetPayEmailAddress()))
            {
                ShowSavePayEmailAddressForm();
            }

        }

        /// <summary>
        /// Any exception, such as a missing icon file, is swallowed, and properties set before it
        /// keep their values.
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
        /// Trims the activation code text, removes every space and lowercases it.
        /// </summary>
        private void txtUnlockCode_LostFocus()
        {
            txtActivationCode.Text = txtActivationCode.Text.Trim();
            txtActivationCode.Text = txtActivationCode.Text.Replace(" ", "");
            txtActivationCode.Text = txtActivationCode.Text.ToLower();
        }

        /// <summary>
        /// Builds the multi-line instructions that replace the designer's placeholder text in
        /// lblInstructions.
        /// </summary>
        private void PopulateInstructions()
        {
            string str = "Once you have purchased your software, you are required to Register/Activate it.\r\n";

            str += "Hands-Free (Instant) Activation is quick and easy:\r\n\r\n";
            str += "Simply click the Activate button below.\r\n";

            str += "Manual Activation:\r\n";
            str += "Log a support ticket at http://helpdesk.example \r\n";
            str += "A technician will respond with an application code within 1 business day.\r\n";

            lblInstructions.Text = str;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The Activate button runs the manual code check, not the online path in
        /// RunOnlineActivation.
        /// </summary>
        private void btnActivate_Click(object sender, EventArgs e)
        {
            RunManualActivation();
        }

        /// <summary>
        /// Does nothing when Utils.PassInternetConnectionCheck fails. LockMeDown and
        /// InvalidPayEmail both write the lockdown locally, the two success results show the same
        /// restart message, and any other result does nothing.
        /// </summary>
        private void RunOnlineActivation()
        {
            Utils Utils = new Utils();
            if (Sulu.Utils.PassInternetConnectionCheck())
            {
                ActivationMethods ActivationMethods = new ActivationMethods(Sulu.PublicVars.ApplicationNameEnum);
                EnumsActivations EnumsActivations = new EnumsActivations();

                switch (ActivationMethods.CheckSYSAFENServiceAndGetActivateType(PublicVars.ApplicationNameEnum))
                {
                    //LockMeDown
                    case EnumsActivations.Activation.LockMeDown:
                        LockItDown();
                        break;
                    case EnumsActivations.Activation.ActivateSuccessfulNowAnnual:
                        MessageBox.Show("Activation Successful. Please restart this application.");
                        break;
                    case EnumsActivations.Activation.ActivateSuccessfulNowPerpetual:
                        MessageBox.Show("Activation Successful. Please restart this application.");
                        break;
                    case EnumsActivations.Activation.InvalidActivationCode:
                        MessageBox.Show("Invalid Activation Code, please re-enter.");
                        break;
                    case Sulu.EnumsActivations.Activation.InvalidPayEmail:
                        LockItDown();
                        break;
                }
            }
        }
        private void LockItDown()
        {
            Sulu.ActivationMethods ActivationMethods = new Sulu.ActivationMethods(Sulu.PublicVars.ApplicationNameEnum);
            ActivationMethods.WriteLockItDown();
        }

        private void RunManualActivation()
        {
            ActivationMethods ActivationMethods = new ActivationMethods(Sulu.PublicVars.ApplicationNameEnum);

            // PassActivationCheckAndGetApplicationType runs first on the same ActivationMethods
            // instance whose ApplicationType is passed on the next line. Swapping the two calls
            // would pass ApplicationType before this call has run.
            ActivationMethods.PassActivationCheckAndGetApplicationType(ActivationCode, Sulu.PublicVars.ApplicationNameEnum);
            if (ActivationMethods.RanActivationRoutinesSuccessfully(ActivationCode, Sulu.PublicVars.ApplicationNameEnum, ActivationMethods.ApplicationType))
            {
                MessageBox.Show("Activation Successful. Please restart this application.");
                Utils Utils = new Utils();
                // Application.Exit closes every window, so the restart message is the last thing
                // the user sees.
                Application.Exit();
            }
            else
            {
                MessageBox.Show("Invalid Activation Code, please re-enter.");
            }

        }

        private void txtActivationCode_LostFocus(object sender, EventArgs e)
        {
            // Trims surrounding whitespace from the activation code text.
            txtActivationCode.Text = txtActivationCode.Text.Trim();
        }

        private void btnHelpdesk_Click(object sender, EventArgs e)
        {
            Utils Utils = new Utils();
            // Opens the helpdesk address through Utils.DisplayURL.
            Utils.DisplayURL("http://helpdesk.example");
        }

        private void txtActivationCode_Leave(object sender, EventArgs e)
        {
            // Conversion.Val reads the leading number and ignores what follows: "123abc" becomes
            // 123 and "abc" becomes 0. The box is rewritten with that number and stored in
            // ActivationCode. A fraction such as "12.5" produces text that Convert.ToInt32 cannot
            // parse, and a value outside the Int32 range makes it throw.
            txtActivationCode.Text = Conversion.Val(txtActivationCode.Text).ToString();
            ActivationCode = Convert.ToInt32(txtActivationCode.Text);
        }

        private void ShowSavePayEmailAddressForm()
        {
            Sulu.frmSettingsPayEmailAddress frmSettingsPayEmailAddress = new Sulu.frmSettingsPayEmailAddress(Sulu.PublicVars.ApplicationNameEnum);
            // ShowDialog keeps this window waiting until the pay-email dialog is closed.
            frmSettingsPayEmailAddress.ShowDialog();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // components is never created in InitializeComponent, so only the base Form disposal
            // releases the controls.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the fixed layout and wires the Click, Leave and Load handlers; the "Work Phone"
        /// text is replaced by PopulateInstructions during Load.
        /// </summary>
        private void InitializeComponent()
        {
            btnClose = new Button();
            btnHelpdesk = new Button();
            lblInstructions = new Label();
            GroupBox1 = new GroupBox();
            btnActivate = new Button();
            txtActivationCode = new TextBox();
            lblActivationCode = new Label();
            GroupBox1.SuspendLayout();
            SuspendLayout();
            //
            // btnClose
            //
            btnClose.Image = Sulu.Properties.Resources._1001_cancel;
            btnClose.Location = new Point(281, 261);
            btnClose.Margin = new Padding(4, 4, 4, 4);
            btnClose.Name = "btnClose";
            btnClose.Size = new Size(189, 50);
            btnClose.TabIndex = 138;
            btnClose.Text = "Close";
            btnClose.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnClose.UseVisualStyleBackColor = true;
            btnClose.Click += new EventHandler(btnClose_Click);
            //
            // btnHelpdesk
            //
            btnHelpdesk.Image = Sulu.Properties.Resources.help;
            btnHelpdesk.Location = new Point(15, 261);
            btnHelpdesk.Margin = new Padding(4, 4, 4, 4);
            btnHelpdesk.Name = "btnHelpdesk";
            btnHelpdesk.Size = new Size(149, 50);
            btnHelpdesk.TabIndex = 137;
            btnHelpdesk.Text = "HelpDesk";
            btnHelpdesk.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnHelpdesk.UseVisualStyleBackColor = true;
            btnHelpdesk.Click += new EventHandler(btnHelpdesk_Click);
            //
            // lblInstructions
            //
            lblInstructions.BorderStyle = BorderStyle.Fixed3D;
            lblInstructions.Location = new Point(15, 11);
            lblInstructions.Margin = new Padding(4, 0, 4, 0);
            lblInstructions.Name = "lblInstructions";
            lblInstructions.Size = new Size(456, 159);
            lblInstructions.TabIndex = 136;
            lblInstructions.Text = "Work Phone";
            //
            // GroupBox1
            //
            GroupBox1.Controls.Add(btnActivate);
            GroupBox1.Controls.Add(txtActivationCode);
            GroupBox1.Controls.Add(lblActivationCode);
            GroupBox1.Location = new Point(15, 174);
            GroupBox1.Margin = new Padding(4, 4, 4, 4);
            GroupBox1.Name = "GroupBox1";
            GroupBox1.Padding = new Padding(4, 4, 4, 4);
            GroupBox1.Size = new Size(456, 80);
            GroupBox1.TabIndex = 135;
            GroupBox1.TabStop = false;
            //
            // btnActivate
            //
            btnActivate.Image = Sulu.Properties.Resources.process;
            btnActivate.Location = new Point(267, 23);
            btnActivate.Margin = new Padding(4, 4, 4, 4);
            btnActivate.Name = "btnActivate";
            btnActivate.Size = new Size(181, 50);
            btnActivate.TabIndex = 2;
            btnActivate.Text = "Activate";
            btnActivate.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnActivate.UseVisualStyleBackColor = true;
            btnActivate.Click += new EventHandler(btnActivate_Click);
            //
            // txtActivationCode
            //
            txtActivationCode.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            txtActivationCode.Location = new Point(8, 31);
            txtActivationCode.Margin = new Padding(4, 4, 4, 4);
            txtActivationCode.Name = "txtActivationCode";
            txtActivationCode.Size = new Size(241, 30);
            txtActivationCode.TabIndex = 1;
            txtActivationCode.Leave += new EventHandler(txtActivationCode_Leave);
            //
            // lblActivationCode
            //
            lblActivationCode.AutoSize = true;
            lblActivationCode.Location = new Point(4, 11);
            lblActivationCode.Margin = new Padding(4, 0, 4, 0);
            lblActivationCode.Name = "lblActivationCode";
            lblActivationCode.Size = new Size(106, 17);
            lblActivationCode.TabIndex = 96;
            lblActivationCode.Text = "Activation Code";
            //
            // frmToolsActivations
            //
            AutoScaleDimensions = new SizeF(8F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(485, 322);
            Controls.Add(btnClose);
            Controls.Add(btnHelpdesk);
            Controls.Add(lblInstructions);
            Controls.Add(GroupBox1);
            Margin = new Padding(4, 4, 4, 4);
            Name = "frmToolsActivations";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Activations";
            Load += new EventHandler(frmToolsActivations_Load);
            GroupBox1.ResumeLayout(false);
            GroupBox1.PerformLayout();
            ResumeLayout(false);
        }
    }
}
