/*
 * Shows a fixed-size welcome page whose text is built at load time from PublicVars.AppName; its
 * only button, labelled Next, just closes the form, so whatever the caller does next runs once
 * this dialog returns.
 */
using System;
using System.Windows.Forms;

namespace jalrano
{
    /// <summary>
    /// First page of the first-run wizard (frmMain.FirstRunSetup): a welcome, then the business
    /// name and the first employee.
    /// </summary>
    public class frmStartup1 : Form
    {
        internal System.Windows.Forms.Label lblWelcome;
        internal System.Windows.Forms.Button btnClose;

        public frmStartup1()
        {
            InitializeComponent();
        }

        private void frmStartup1_Load(object sender, EventArgs e)
        {
            // Assigning btnClose as CancelButton lets Esc close the page the same way as Next.
            CancelButton = btnClose;
            SetFormProperties();
            lblWelcome.Text = "Welcome to " + PublicVars.AppName + "." + Environment.NewLine + Environment.NewLine
                + "The next two steps save your business name and your first employee.";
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
                // The icon is loaded last, so if fb.ico is missing from the working directory, the
                // catch keeps the settings already applied above it.
                Icon = new System.Drawing.Icon("fb.ico");
            }
            catch (Exception)
            {
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            lblWelcome = new System.Windows.Forms.Label();
            btnClose = new System.Windows.Forms.Button();
            SuspendLayout();
            // 
            // lblWelcome
            // 
            lblWelcome.Location = new System.Drawing.Point(12, 9);
            lblWelcome.Name = "lblWelcome";
            lblWelcome.Size = new System.Drawing.Size(305, 80);
            lblWelcome.TabIndex = 0;
            // 
            // btnClose
            // 
            btnClose.Image = global::jalrano.Properties.Resources.ok;
            btnClose.Location = new System.Drawing.Point(205, 92);
            btnClose.Name = "btnClose";
            btnClose.Size = new System.Drawing.Size(112, 41);
            btnClose.TabIndex = 1;
            btnClose.Text = "Next";
            btnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            btnClose.UseVisualStyleBackColor = true;
            btnClose.Click += new System.EventHandler(btnClose_Click);
            // 
            // frmStartup1
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(329, 145);
            Controls.Add(lblWelcome);
            Controls.Add(btnClose);
            Name = "frmStartup1";
            ShowInTaskbar = false;
            Text = "Welcome";
            Load += new System.EventHandler(frmStartup1_Load);
            ResumeLayout(false);
        }
    }
}
