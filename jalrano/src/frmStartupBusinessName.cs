/*
 * Collects the business name. On load, the text box is filled with whatever DBGetSetSettingsMain
 * currently returns. Save And Close trims the entry and refuses it if blank; otherwise it writes
 * the name through a second DBGetSetSettingsMain and closes. Because AcceptButton is
 * btnSaveAndClose, pressing Enter runs the same check and save.
 */
using System;
using System.Windows.Forms;

namespace jalrano
{
    /// <summary>
    /// First-run wizard page: saves the business name that the splash shows as "Licensed To".
    /// </summary>
    public class frmStartupBusinessName : Form
    {
        internal System.Windows.Forms.GroupBox GroupBox1;
        internal System.Windows.Forms.Label Label1;
        internal System.Windows.Forms.TextBox txtBusinessName;
        internal System.Windows.Forms.Button btnSaveAndClose;

        public frmStartupBusinessName()
        {
            InitializeComponent();
        }

        private void frmStartupBusinessName_Load(object sender, EventArgs e)
        {
            SetFormProperties();
            DBGetSetSettingsMain DB = new DBGetSetSettingsMain();
            // Pre-filling lets a name that is already stored be kept by pressing Save And Close
            // without typing.
            txtBusinessName.Text = DB.GetBusinessName();
        }

        private void SetFormProperties()
        {
            try
            {
                StartPosition = FormStartPosition.CenterScreen;
                MaximizeBox = false;
                MinimizeBox = false;
                BackColor = System.Drawing.Color.White;
                FormBorderStyle = FormBorderStyle.FixedSingle;
                Icon = new System.Drawing.Icon("fb.ico");
            }
            catch (Exception)
            {
            }
        }

        private void btnSaveAndClose_Click(object sender, EventArgs e)
        {
            // Like the employee page, an empty name is refused and the form stays open.
            if (txtBusinessName.Text.Trim() == string.Empty)
            {
                MessageBox.Show("Invalid Business Name.");
                return;
            }
            DBGetSetSettingsMain DB = new DBGetSetSettingsMain();
            // The trimmed text is what gets stored, so "  Shop " is saved as "Shop"; the text
            // box's MaxLength of 100 limits the length before trimming.
            DB.WriteBusinessName(txtBusinessName.Text.Trim());
            Close();
        }

        private void InitializeComponent()
        {
            GroupBox1 = new System.Windows.Forms.GroupBox();
            Label1 = new System.Windows.Forms.Label();
            txtBusinessName = new System.Windows.Forms.TextBox();
            btnSaveAndClose = new System.Windows.Forms.Button();
            GroupBox1.SuspendLayout();
            SuspendLayout();
            // 
            // GroupBox1
            // 
            GroupBox1.Controls.Add(Label1);
            GroupBox1.Controls.Add(txtBusinessName);
            GroupBox1.Location = new System.Drawing.Point(10, 10);
            GroupBox1.Name = "GroupBox1";
            GroupBox1.Size = new System.Drawing.Size(309, 67);
            GroupBox1.TabIndex = 0;
            GroupBox1.TabStop = false;
            // 
            // Label1
            // 
            Label1.AutoSize = true;
            Label1.Location = new System.Drawing.Point(3, 15);
            Label1.Name = "Label1";
            Label1.Size = new System.Drawing.Size(80, 13);
            Label1.TabIndex = 1;
            Label1.Text = "Business Name";
            // 
            // txtBusinessName
            // 
            txtBusinessName.Location = new System.Drawing.Point(6, 31);
            txtBusinessName.MaxLength = 100;
            txtBusinessName.Name = "txtBusinessName";
            txtBusinessName.Size = new System.Drawing.Size(289, 20);
            txtBusinessName.TabIndex = 0;
            // 
            // btnSaveAndClose
            // 
            btnSaveAndClose.Image = global::jalrano.Properties.Resources.ok;
            btnSaveAndClose.Location = new System.Drawing.Point(207, 83);
            btnSaveAndClose.Name = "btnSaveAndClose";
            btnSaveAndClose.Size = new System.Drawing.Size(112, 41);
            btnSaveAndClose.TabIndex = 1;
            btnSaveAndClose.Text = "Save And Close";
            btnSaveAndClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            btnSaveAndClose.UseVisualStyleBackColor = true;
            btnSaveAndClose.Click += new System.EventHandler(btnSaveAndClose_Click);
            // 
            // frmStartupBusinessName
            // 
            AcceptButton = btnSaveAndClose;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(329, 135);
            Controls.Add(GroupBox1);
            Controls.Add(btnSaveAndClose);
            Name = "frmStartupBusinessName";
            ShowInTaskbar = false;
            Text = "Business Name";
            Load += new System.EventHandler(frmStartupBusinessName_Load);
            GroupBox1.ResumeLayout(false);
            GroupBox1.PerformLayout();
            ResumeLayout(false);
        }
    }
}
