/*
 * Takes a first and last name, prefilled from PublicVars on Load. On save it writes a new customer
 * and leaves the returned ID in the static frmSchedulingMain.CustomerIDAdd for the opener to read.
 * DialogResult.OK signals success; closing the form any other way writes nothing and leaves
 * CustomerIDAdd as it was.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace jalrano
{
    /// <summary>
    /// Adds a customer by first and last name from the appointment editors, filled in from
    /// PublicVars.FirstNameNew and LastNameNew (the name typed in the editor); the editor reloads
    /// its customer list after it closes.
    /// </summary>
    public class frmSchedulingCustomerQuickAdd : Form
    {
        #region Controls
        internal System.Windows.Forms.Button btnSaveAndClose;
        internal System.Windows.Forms.GroupBox GroupBox1;
        internal System.Windows.Forms.TextBox txtLastName;
        internal System.Windows.Forms.Label Label3;
        internal System.Windows.Forms.TextBox txtFirstName;
        internal System.Windows.Forms.Label Label2;
        internal System.Windows.Forms.Button btnClose;
        private System.ComponentModel.IContainer components = null;
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        public frmSchedulingCustomerQuickAdd()
        {
            InitializeComponent();
        }

        private void frmSchedulingCustomerQuickAdd_Load(object sender, EventArgs e)
        {
            // Escape presses btnClose, which closes the form without saving.
            CancelButton = btnClose;
            txtFirstName.Text = PublicVars.FirstNameNew;
            txtLastName.Text = PublicVars.LastNameNew;
            SetFormProperties();
        }

        private void SetFormProperties()
        {
            try
            {
                StartPosition = FormStartPosition.CenterScreen;
                MaximizeBox = false;
                MinimizeBox = false;
                BackColor = Color.White;
                FormBorderStyle = FormBorderStyle.FixedSingle;
                // A missing fb.ico is swallowed, and the form keeps its default icon.
                Icon = new Icon("fb.ico");
            }
            catch (Exception)
            {
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnSaveAndClose_Click(object sender, EventArgs e)
        {
            // Both names must hold more than whitespace. The text is saved untrimmed below, so "
            // Ann " is stored with its spaces.
            if (txtFirstName.Text.Trim() == string.Empty || txtLastName.Text.Trim() == string.Empty)
            {
                MessageBox.Show("Invalid Name.");
                return;
            }
            DBGetSetCustomersMain objCustomers = new DBGetSetCustomersMain();
            // The first argument is 0; the other fields are empty strings, today's date three
            // times and three zeros. The ID the call returns is what the opener gets through the
            // static field.
            frmSchedulingMain.CustomerIDAdd = objCustomers.WriteDataMainAndGetID(0, txtFirstName.Text, txtLastName.Text, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, DateTime.Today, DateTime.Today, DateTime.Today, 0, 0, 0);
            // On a form shown with ShowDialog, setting DialogResult hides it, so no Close call is
            // needed.
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            btnSaveAndClose = new System.Windows.Forms.Button();
            GroupBox1 = new System.Windows.Forms.GroupBox();
            txtLastName = new System.Windows.Forms.TextBox();
            Label3 = new System.Windows.Forms.Label();
            txtFirstName = new System.Windows.Forms.TextBox();
            Label2 = new System.Windows.Forms.Label();
            btnClose = new System.Windows.Forms.Button();
            GroupBox1.SuspendLayout();
            SuspendLayout();
            // 
            // btnSaveAndClose
            // 
            btnSaveAndClose.Image = global::jalrano.Properties.Resources.ok;
            btnSaveAndClose.Location = new System.Drawing.Point(89, 83);
            btnSaveAndClose.Name = "btnSaveAndClose";
            btnSaveAndClose.Size = new System.Drawing.Size(112, 41);
            btnSaveAndClose.TabIndex = 165;
            btnSaveAndClose.Text = "Save And Close";
            btnSaveAndClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            btnSaveAndClose.UseVisualStyleBackColor = true;
            btnSaveAndClose.Click += new System.EventHandler(btnSaveAndClose_Click);
            // 
            // GroupBox1
            // 
            GroupBox1.Controls.Add(txtLastName);
            GroupBox1.Controls.Add(Label3);
            GroupBox1.Controls.Add(txtFirstName);
            GroupBox1.Controls.Add(Label2);
            GroupBox1.Location = new System.Drawing.Point(10, 10);
            GroupBox1.Name = "GroupBox1";
            GroupBox1.Size = new System.Drawing.Size(309, 67);
            GroupBox1.TabIndex = 164;
            GroupBox1.TabStop = false;
            // 
            // txtLastName
            // 
            txtLastName.Location = new System.Drawing.Point(158, 31);
            txtLastName.Name = "txtLastName";
            txtLastName.Size = new System.Drawing.Size(137, 20);
            txtLastName.TabIndex = 39;
            // 
            // Label3
            // 
            Label3.AutoSize = true;
            Label3.Location = new System.Drawing.Point(155, 15);
            Label3.Name = "Label3";
            Label3.Size = new System.Drawing.Size(58, 13);
            Label3.TabIndex = 41;
            Label3.Text = "Last Name";
            // 
            // txtFirstName
            // 
            txtFirstName.Location = new System.Drawing.Point(6, 31);
            txtFirstName.Name = "txtFirstName";
            txtFirstName.Size = new System.Drawing.Size(137, 20);
            txtFirstName.TabIndex = 38;
            // 
            // Label2
            // 
            Label2.AutoSize = true;
            Label2.Location = new System.Drawing.Point(3, 15);
            Label2.Name = "Label2";
            Label2.Size = new System.Drawing.Size(57, 13);
            Label2.TabIndex = 40;
            Label2.Text = "First Name";
            // 
            // btnClose
            // 
            btnClose.Image = global::jalrano.Properties.Resources._1001_cancel;
            btnClose.Location = new System.Drawing.Point(207, 83);
            btnClose.Name = "btnClose";
            btnClose.Size = new System.Drawing.Size(112, 41);
            btnClose.TabIndex = 166;
            btnClose.Text = "Close";
            btnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            btnClose.UseVisualStyleBackColor = true;
            btnClose.Click += new System.EventHandler(btnClose_Click);
            // 
            // frmSchedulingCustomerQuickAdd
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(329, 135);
            Controls.Add(btnSaveAndClose);
            Controls.Add(GroupBox1);
            Controls.Add(btnClose);
            Name = "frmSchedulingCustomerQuickAdd";
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Add Customer";
            Load += new System.EventHandler(frmSchedulingCustomerQuickAdd_Load);
            GroupBox1.ResumeLayout(false);
            GroupBox1.PerformLayout();
            ResumeLayout(false);
        }
    }
}
