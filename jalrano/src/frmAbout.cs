/*
 * Shows the About box, filling its labels on Load with the program name from PublicVars and the
 * running assembly's major and minor version, with a Close button that also answers the Escape
 * key.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace jalrano
{
    /// <summary>
    /// Help > About: the program's name and version.
    /// </summary>
    public class frmAbout : Form
    {
        internal System.Windows.Forms.Label lblAppName;
        internal System.Windows.Forms.Label lblVersion;
        internal System.Windows.Forms.Button btnClose;

        public frmAbout()
        {
            InitializeComponent();
        }

        private void frmAbout_Load(object sender, EventArgs e)
        {
            // Makes Escape act as a click on Close.
            CancelButton = btnClose;
            SetFormProperties();
            Version version = Assembly.GetExecutingAssembly().GetName().Version;
            lblAppName.Text = PublicVars.AppName;
            lblVersion.Text = "Version: " + version.Major + "." + version.Minor;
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
                // Relative path, resolved against the working directory; set last, so the settings
                // above still apply if the icon fails to load.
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
            lblAppName = new System.Windows.Forms.Label();
            lblVersion = new System.Windows.Forms.Label();
            btnClose = new System.Windows.Forms.Button();
            SuspendLayout();
            // 
            // lblAppName
            // 
            lblAppName.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            lblAppName.Location = new System.Drawing.Point(12, 12);
            lblAppName.Name = "lblAppName";
            lblAppName.Size = new System.Drawing.Size(305, 24);
            lblAppName.TabIndex = 0;
            // 
            // lblVersion
            // 
            lblVersion.Location = new System.Drawing.Point(12, 44);
            lblVersion.Name = "lblVersion";
            lblVersion.Size = new System.Drawing.Size(305, 20);
            lblVersion.TabIndex = 1;
            // 
            // btnClose
            // 
            btnClose.Image = global::jalrano.Properties.Resources._1001_cancel;
            btnClose.Location = new System.Drawing.Point(205, 72);
            btnClose.Name = "btnClose";
            btnClose.Size = new System.Drawing.Size(112, 41);
            btnClose.TabIndex = 2;
            btnClose.Text = "Close";
            btnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            btnClose.UseVisualStyleBackColor = true;
            btnClose.Click += new System.EventHandler(btnClose_Click);
            // 
            // frmAbout
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(329, 125);
            Controls.Add(lblAppName);
            Controls.Add(lblVersion);
            Controls.Add(btnClose);
            Name = "frmAbout";
            ShowInTaskbar = false;
            Text = "About";
            Load += new System.EventHandler(frmAbout_Load);
            ResumeLayout(false);
        }
    }
}
