/*
 * Offers to download a newer setup file. Download builds the target path from UpdatesFolder and
 * PublicVars.DownloadFileName, makes sure the folder exists through Utils.CreateNewFolder, then
 * fetches PublicVars.DownloadURI joined with the same file name into that path. On success the
 * user is told where the file is and the form closes. On any exception the error is logged under
 * this class and method name, and the form stays open so Download can be tried again. Close and
 * Esc dismiss it without downloading.
 */
using System;
using System.IO;
using System.Net;
using System.Reflection;
using System.Windows.Forms;

namespace jalrano
{
    /// <summary>
    /// Opened by frmMain when ApplicationVersioning finds a newer version: downloads the setup
    /// file (PublicVars.DownloadURI + DownloadFileName) into c:\bbtapps\updates, which the splash
    /// creates.
    /// </summary>
    public class frmToolsCheckForUpdate : Form
    {
        internal System.Windows.Forms.Label lblMessage;
        internal System.Windows.Forms.Button btnDownload;
        internal System.Windows.Forms.Button btnClose;

        private const string UpdatesFolder = @"c:\bbtapps\updates";

        public frmToolsCheckForUpdate()
        {
            InitializeComponent();
        }

        private void frmToolsCheckForUpdate_Load(object sender, EventArgs e)
        {
            CancelButton = btnClose;
            SetFormProperties();
            lblMessage.Text = "A newer version of " + PublicVars.AppName + " is available." + Environment.NewLine
                + "Download it now?";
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

        private void btnDownload_Click(object sender, EventArgs e)
        {
            // The saved file keeps the same name as the remote one, which is built by plain
            // concatenation, so DownloadURI must already end with its path separator.
            string strFile = Path.Combine(UpdatesFolder, PublicVars.DownloadFileName);
            try
            {
                Utils U = new Utils();
                U.CreateNewFolder(UpdatesFolder);
                using (WebClient wc = new WebClient())
                {
                    // DownloadFile blocks the UI thread until the transfer ends, and the using
                    // block disposes the client even when the call throws.
                    wc.DownloadFile(PublicVars.DownloadURI + PublicVars.DownloadFileName, strFile);
                }
                MessageBox.Show("The update has been downloaded to " + strFile + ". Close this application and run it to install the update.");
                Close();
            }
            catch (Exception ex)
            {
                PublicVars.PublicErrorLog.LogError(MethodBase.GetCurrentMethod().DeclaringType.Name.ToString(), MethodBase.GetCurrentMethod().Name.ToString(), ex.Message.ToString());
                MessageBox.Show("The update could not be downloaded. Please try again later.");
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            lblMessage = new System.Windows.Forms.Label();
            btnDownload = new System.Windows.Forms.Button();
            btnClose = new System.Windows.Forms.Button();
            SuspendLayout();
            // 
            // lblMessage
            // 
            lblMessage.Location = new System.Drawing.Point(12, 9);
            lblMessage.Name = "lblMessage";
            lblMessage.Size = new System.Drawing.Size(305, 50);
            lblMessage.TabIndex = 0;
            // 
            // btnDownload
            // 
            btnDownload.Image = global::jalrano.Properties.Resources.ok;
            btnDownload.Location = new System.Drawing.Point(87, 64);
            btnDownload.Name = "btnDownload";
            btnDownload.Size = new System.Drawing.Size(112, 41);
            btnDownload.TabIndex = 1;
            btnDownload.Text = "Download";
            btnDownload.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            btnDownload.UseVisualStyleBackColor = true;
            btnDownload.Click += new System.EventHandler(btnDownload_Click);
            // 
            // btnClose
            // 
            btnClose.Image = global::jalrano.Properties.Resources._1001_cancel;
            btnClose.Location = new System.Drawing.Point(205, 64);
            btnClose.Name = "btnClose";
            btnClose.Size = new System.Drawing.Size(112, 41);
            btnClose.TabIndex = 2;
            btnClose.Text = "Close";
            btnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            btnClose.UseVisualStyleBackColor = true;
            btnClose.Click += new System.EventHandler(btnClose_Click);
            // 
            // frmToolsCheckForUpdate
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(329, 117);
            Controls.Add(lblMessage);
            Controls.Add(btnDownload);
            Controls.Add(btnClose);
            Name = "frmToolsCheckForUpdate";
            ShowInTaskbar = false;
            Text = "Check For Update";
            Load += new System.EventHandler(frmToolsCheckForUpdate_Load);
            ResumeLayout(false);
        }
    }
}
