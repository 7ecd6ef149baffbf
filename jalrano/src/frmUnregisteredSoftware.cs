/*
 * Shows the trial notice with three choices. Purchase opens PublicVars.OrderWebAddress through
 * Utils.DisplayURL. Activate opens Sulu.frmToolsActivations modally with the application's
 * initials and name enum. Continue closes the form. Purchase and Activate leave this notice open,
 * so the user can do both and then continue; Esc acts the same as Continue.
 */
using System;
using System.Windows.Forms;

namespace jalrano
{
    /// <summary>
    /// Trial notice shown by frmMain while PublicVars.SoftwareType is 20: purchase, activate, or
    /// continue with the trial.
    /// </summary>
    public class frmUnregisteredSoftware : Form
    {
        internal System.Windows.Forms.Label lblMessage;
        internal System.Windows.Forms.Button btnPurchase;
        internal System.Windows.Forms.Button btnActivate;
        internal System.Windows.Forms.Button btnClose;

        public frmUnregisteredSoftware()
        {
            InitializeComponent();
        }

        private void frmUnregisteredSoftware_Load(object sender, EventArgs e)
        {
            CancelButton = btnClose;
            SetFormProperties();
            lblMessage.Text = "This is an unregistered trial version of " + PublicVars.AppName + "." + Environment.NewLine + Environment.NewLine
                + "Purchase it at " + PublicVars.PublicPurchaseWebAddress + ", then activate it to keep using it after the trial ends.";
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

        private void btnPurchase_Click(object sender, EventArgs e)
        {
            Utils U = new Utils();
            // The order page opens without closing this form, so the user can return and then
            // choose Activate or Continue.
            U.DisplayURL(PublicVars.OrderWebAddress);
        }

        private void btnActivate_Click(object sender, EventArgs e)
        {
            // ShowDialog blocks until the activation form closes; nothing here reads its result,
            // so this notice stays open afterwards whatever the outcome.
            Sulu.frmToolsActivations F = new Sulu.frmToolsActivations(PublicVars.AppInitials, PublicVars.ApplicationNameEnum);
            F.ShowDialog();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            lblMessage = new System.Windows.Forms.Label();
            btnPurchase = new System.Windows.Forms.Button();
            btnActivate = new System.Windows.Forms.Button();
            btnClose = new System.Windows.Forms.Button();
            SuspendLayout();
            // 
            // lblMessage
            // 
            lblMessage.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblMessage.Location = new System.Drawing.Point(12, 9);
            lblMessage.Name = "lblMessage";
            lblMessage.Size = new System.Drawing.Size(354, 100);
            lblMessage.TabIndex = 0;
            // 
            // btnPurchase
            // 
            btnPurchase.Image = global::jalrano.Properties.Resources.add;
            btnPurchase.Location = new System.Drawing.Point(12, 118);
            btnPurchase.Name = "btnPurchase";
            btnPurchase.Size = new System.Drawing.Size(112, 41);
            btnPurchase.TabIndex = 1;
            btnPurchase.Text = "Purchase";
            btnPurchase.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            btnPurchase.UseVisualStyleBackColor = true;
            btnPurchase.Click += new System.EventHandler(btnPurchase_Click);
            // 
            // btnActivate
            // 
            btnActivate.Image = global::jalrano.Properties.Resources.process;
            btnActivate.Location = new System.Drawing.Point(133, 118);
            btnActivate.Name = "btnActivate";
            btnActivate.Size = new System.Drawing.Size(112, 41);
            btnActivate.TabIndex = 2;
            btnActivate.Text = "Activate";
            btnActivate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            btnActivate.UseVisualStyleBackColor = true;
            btnActivate.Click += new System.EventHandler(btnActivate_Click);
            // 
            // btnClose
            // 
            btnClose.Image = global::jalrano.Properties.Resources.ok;
            btnClose.Location = new System.Drawing.Point(254, 118);
            btnClose.Name = "btnClose";
            btnClose.Size = new System.Drawing.Size(112, 41);
            btnClose.TabIndex = 3;
            btnClose.Text = "Continue";
            btnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            btnClose.UseVisualStyleBackColor = true;
            btnClose.Click += new System.EventHandler(btnClose_Click);
            // 
            // frmUnregisteredSoftware
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(378, 170);
            Controls.Add(lblMessage);
            Controls.Add(btnPurchase);
            Controls.Add(btnActivate);
            Controls.Add(btnClose);
            Name = "frmUnregisteredSoftware";
            ShowInTaskbar = false;
            Text = "Unregistered Software";
            Load += new System.EventHandler(frmUnregisteredSoftware_Load);
            ResumeLayout(false);
        }
    }
}
