/*
 * Loads the business, backup and update settings plus the tax settings into one form, and saves
 * them back on Save And Close. The tax values come from TaxMethods' static properties, which its
 * constructor fills. On save, WriteMainData runs first and TaxMethods.WriteData second, and the
 * stored taxation type passes through unchanged. The Scheduling button opens a separate modal
 * dialog. What that dialog does is not affected by this form's save or close.
 */
using System;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace jalrano
{
    /// <summary>
    /// Tools > Settings: the business details, taxation, backup location and update check of the
    /// settings rows; the scheduling settings are edited in frmSettingsScheduling2.
    /// </summary>
    public class frmSettingsMain : Form
    {
        #region Controls
        internal System.Windows.Forms.GroupBox grpBusiness;
        private System.Windows.Forms.TextBox txtBusinessName;
        private System.Windows.Forms.TextBox txtStreet;
        private System.Windows.Forms.TextBox txtCity;
        private System.Windows.Forms.TextBox txtState;
        private System.Windows.Forms.TextBox txtPostalCode;
        private System.Windows.Forms.TextBox txtPhone;
        private System.Windows.Forms.TextBox txtEmailAddress;
        internal System.Windows.Forms.GroupBox grpTaxation;
        private System.Windows.Forms.TextBox txtTax1Name;
        private System.Windows.Forms.TextBox txtTax1Rate;
        private System.Windows.Forms.TextBox txtTax2Name;
        private System.Windows.Forms.TextBox txtTax2Rate;
        internal System.Windows.Forms.CheckBox chkTwoLevelsTaxation;
        internal System.Windows.Forms.CheckBox chkSecondTaxApplyOnFirstTax;
        internal System.Windows.Forms.GroupBox grpGeneral;
        private System.Windows.Forms.TextBox txtAutoBackupLocation;
        internal System.Windows.Forms.CheckBox chkCheckForUpdates;
        internal System.Windows.Forms.Button btnScheduling;
        internal System.Windows.Forms.Button btnSaveAndClose;
        internal System.Windows.Forms.Button btnClose;
        private System.ComponentModel.IContainer components = null;
        #endregion

        /// <summary>
        /// The stored taxation type; this form does not change it and writes it back as read.
        /// </summary>
        private int TaxationType { get; set; }

        public frmSettingsMain()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void frmSettingsMain_Load(object sender, EventArgs e)
        {
            CancelButton = btnClose;
            // ReadData runs before SetFormProperties. A failure while reading data is logged, and
            // the form still opens.
            ReadData();
            SetFormProperties();
        }

        private void SetFormProperties()
        {
            try
            {
                StartPosition = FormStartPosition.CenterScreen;
                BackColor = System.Drawing.Color.White;
                FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
                MaximizeBox = false;
                MinimizeBox = false;
                Icon = new System.Drawing.Icon("fb.ico");
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// On any exception the error is logged under this class and method name. Fields filled
        /// before the failure keep their values, the remaining fields stay empty, and the form
        /// still opens.
        /// </summary>
        private void ReadData()
        {
            try
            {
                SettingsMain settings = DBGetSetSettingsMain.GetInfo();
                txtBusinessName.Text = settings.BusinessName;
                txtStreet.Text = settings.Street;
                txtCity.Text = settings.City;
                txtState.Text = settings.State;
                txtPostalCode.Text = settings.PostalCode;
                txtPhone.Text = settings.Phone;
                txtEmailAddress.Text = settings.EmailAddress;
                txtAutoBackupLocation.Text = settings.AutoBackupLocation;
                // A null CheckForUpdates shows as unchecked. Saving then writes false.
                chkCheckForUpdates.Checked = settings.CheckForUpdates ?? false;

                // The constructor reads the taxation row into TaxMethods' properties.
                new TaxMethods();
                txtTax1Name.Text = TaxMethods.Tax1Name;
                txtTax1Rate.Text = TaxMethods.Tax1Rate.ToString();
                txtTax2Name.Text = TaxMethods.Tax2Name;
                txtTax2Rate.Text = TaxMethods.Tax2Rate.ToString();
                chkTwoLevelsTaxation.Checked = TaxMethods.TwoLevelsTaxation;
                chkSecondTaxApplyOnFirstTax.Checked = TaxMethods.SecondTaxApplyOnFirstTax;
                // The value is kept only so that WriteData can write the same type back.
                TaxationType = TaxMethods.TaxationType;
            }
            catch (Exception ex)
            {
                PublicVars.PublicErrorLog.LogError(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name.ToString(), ex.Message.ToString());
            }
        }

        /// <summary>
        /// There is no try block here. An exception from either write goes up to
        /// btnSaveAndClose_Click, Close is skipped, and the form stays open. The main settings may
        /// already be saved by then even though the tax write failed.
        /// </summary>
        private void WriteData()
        {
            DBGetSetSettingsMain settings = new DBGetSetSettingsMain();
            settings.WriteMainData(txtBusinessName.Text, txtStreet.Text, txtCity.Text, txtState.Text, txtPostalCode.Text, txtPhone.Text,
                txtEmailAddress.Text, chkCheckForUpdates.Checked, txtAutoBackupLocation.Text);

            // Rates are fractions of the price (0.05 is 5%); Val reads text that is not a number as 0.
            TaxMethods tax = new TaxMethods();
            // Val reads the leading number, so "0.075" gives 0.075 and a blank rate is saved as 0.
            tax.WriteData(TaxationType, chkTwoLevelsTaxation.Checked, chkSecondTaxApplyOnFirstTax.Checked, txtTax1Name.Text, txtTax2Name.Text,
                Convert.ToDecimal(Conversion.Val(txtTax1Rate.Text)), Convert.ToDecimal(Conversion.Val(txtTax2Rate.Text)));
            tax.GetTaxInfo();
        }

        private void btnSaveAndClose_Click(object sender, EventArgs e)
        {
            WriteData();
            Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnScheduling_Click(object sender, EventArgs e)
        {
            // ShowDialog blocks this form until the scheduling dialog closes. The using block then
            // disposes that dialog. Unsaved edits on this form are left as they were.
            using (frmSettingsScheduling2 F = new frmSettingsScheduling2())
            {
                F.ShowDialog();
            }
        }

        #region Layout
        /// <summary>
        /// Places the label at (x, y) and the text box 16 pixels below it. For example, City at y
        /// 100 puts its box at y 116, 150 pixels wide. Only the box is returned, and the label is
        /// not kept in any field.
        /// </summary>
        private static TextBox AddTextBox(Control parent, string label, int x, int y, int width)
        {
            Label lbl = new Label();
            lbl.AutoSize = true;
            lbl.Location = new System.Drawing.Point(x, y);
            lbl.Text = label;
            TextBox textBox = new TextBox();
            textBox.Location = new System.Drawing.Point(x, y + 16);
            textBox.Size = new System.Drawing.Size(width, 20);
            parent.Controls.Add(lbl);
            parent.Controls.Add(textBox);
            return textBox;
        }

        private static CheckBox AddCheckBox(Control parent, string text, int x, int y)
        {
            CheckBox checkBox = new CheckBox();
            checkBox.AutoSize = true;
            checkBox.Location = new System.Drawing.Point(x, y);
            checkBox.Text = text;
            parent.Controls.Add(checkBox);
            return checkBox;
        }

        /// <summary>
        /// Every button is 112 by 41 with the image before the text. The click handler is attached
        /// here, so callers pass it in rather than wiring it afterwards.
        /// </summary>
        private static Button NewButton(string text, System.Drawing.Image image, int x, int y, EventHandler click)
        {
            Button button = new Button();
            button.Image = image;
            button.Location = new System.Drawing.Point(x, y);
            button.Size = new System.Drawing.Size(112, 41);
            button.Text = text;
            button.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            button.UseVisualStyleBackColor = true;
            button.Click += click;
            return button;
        }

        /// <summary>
        /// The Business group ends at 11 + 300 = 311, and the buttons start at 321, leaving a
        /// 10-pixel gap. Taxation ends at 11 + 180 = 191, and General starts at 201. All fields are
        /// created inside their groups before the groups are added to the form.
        /// </summary>
        private void InitializeComponent()
        {
            SuspendLayout();
            grpBusiness = new System.Windows.Forms.GroupBox();
            grpBusiness.Location = new System.Drawing.Point(11, 11);
            grpBusiness.Size = new System.Drawing.Size(300, 300);
            grpBusiness.Text = "Business";
            txtBusinessName = AddTextBox(grpBusiness, "Business Name", 10, 20, 278);
            txtStreet = AddTextBox(grpBusiness, "Street", 10, 60, 278);
            txtCity = AddTextBox(grpBusiness, "City", 10, 100, 150);
            txtState = AddTextBox(grpBusiness, "State", 168, 100, 50);
            txtPostalCode = AddTextBox(grpBusiness, "Postal Code", 10, 140, 150);
            txtPhone = AddTextBox(grpBusiness, "Phone", 10, 180, 150);
            txtEmailAddress = AddTextBox(grpBusiness, "Email Address", 10, 220, 278);

            grpTaxation = new System.Windows.Forms.GroupBox();
            grpTaxation.Location = new System.Drawing.Point(321, 11);
            grpTaxation.Size = new System.Drawing.Size(300, 180);
            grpTaxation.Text = "Taxation";
            txtTax1Name = AddTextBox(grpTaxation, "Tax 1 Name", 10, 20, 150);
            txtTax1Rate = AddTextBox(grpTaxation, "Tax 1 Rate (0.05 = 5%)", 168, 20, 120);
            txtTax2Name = AddTextBox(grpTaxation, "Tax 2 Name", 10, 60, 150);
            txtTax2Rate = AddTextBox(grpTaxation, "Tax 2 Rate (0.05 = 5%)", 168, 60, 120);
            chkTwoLevelsTaxation = AddCheckBox(grpTaxation, "Two levels of taxation", 10, 110);
            chkSecondTaxApplyOnFirstTax = AddCheckBox(grpTaxation, "Second tax applies on the first tax", 10, 135);

            grpGeneral = new System.Windows.Forms.GroupBox();
            grpGeneral.Location = new System.Drawing.Point(321, 201);
            grpGeneral.Size = new System.Drawing.Size(300, 110);
            grpGeneral.Text = "General";
            txtAutoBackupLocation = AddTextBox(grpGeneral, "Backup Location", 10, 20, 278);
            chkCheckForUpdates = AddCheckBox(grpGeneral, "Check for updates", 10, 70);

            btnScheduling = NewButton("Scheduling", global::jalrano.Properties.Resources._0177_calendar__2_, 11, 321, btnScheduling_Click);
            btnSaveAndClose = NewButton("Save And Close", global::jalrano.Properties.Resources.ok, 391, 321, btnSaveAndClose_Click);
            btnClose = NewButton("Close", global::jalrano.Properties.Resources._1001_cancel, 509, 321, btnClose_Click);

            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(632, 373);
            Controls.AddRange(new Control[] { grpBusiness, grpTaxation, grpGeneral, btnScheduling, btnSaveAndClose, btnClose });
            Name = "frmSettingsMain";
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Settings";
            Load += new System.EventHandler(frmSettingsMain_Load);
            ResumeLayout(false);
        }
        #endregion
    }
}
