namespace jalrano
{
    using System;
    using System.ComponentModel;
    using System.Data.SqlServerCe;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class frmSplash
    {
        private IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            lblMessage = new Label();
            lblVersion = new Label();
            lblWebAddress = new Label();
            lblLicensedTo = new Label();
            btnActivate = new Button();
            btnClose = new Button();
            btnOK = new Button();
            PictureBox3 = new PictureBox();
            PictureBox1 = new PictureBox();
            PictureBox2 = new PictureBox();
            ((System.ComponentModel.ISupportInitialize)(PictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(PictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(PictureBox2)).BeginInit();
            base.SuspendLayout();
            lblMessage.BackColor = Color.Transparent;
            lblMessage.ForeColor = Color.Black;
            lblMessage.Location = new Point(3, 0xd1);
            lblMessage.Name = "lblMessage";
            lblMessage.Size = new Size(0x10e, 0x27);
            lblMessage.TabIndex = 0x86;
            lblMessage.TextAlign = ContentAlignment.MiddleLeft;
            lblVersion.BackColor = Color.White;
            lblVersion.Font = new Font("Microsoft Sans Serif", 8f, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblVersion.ForeColor = Color.FromArgb(0x40, 0x40, 0x40);
            lblVersion.Location = new Point(0x128, 0xb5);
            lblVersion.Name = "lblVersion";
            lblVersion.Size = new Size(0x90, 0x11);
            lblVersion.TabIndex = 0x87;
            lblVersion.Text = "Version";
            lblVersion.TextAlign = ContentAlignment.MiddleRight;
            lblWebAddress.AutoSize = true;
            lblWebAddress.BackColor = Color.White;
            lblWebAddress.Font = new Font("Microsoft Sans Serif", 8f, FontStyle.Underline, GraphicsUnit.Point, 0);
            lblWebAddress.ForeColor = Color.Black;
            lblWebAddress.Location = new Point(320, 13);
            lblWebAddress.Name = "lblWebAddress";
            lblWebAddress.Size = new Size(0x7d, 13);
            lblWebAddress.TabIndex = 0x89;
            lblWebAddress.Text = "www.product-site.example";
            lblWebAddress.Click += new EventHandler(frmWebAddress_Click);
            lblLicensedTo.AutoSize = true;
            lblLicensedTo.BackColor = Color.White;
            lblLicensedTo.Font = new Font("Microsoft Sans Serif", 8f, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblLicensedTo.ForeColor = Color.FromArgb(0x40, 0x40, 0x40);
            lblLicensedTo.Location = new Point(3, 0xb5);
            lblLicensedTo.Name = "lblLicensedTo";
            lblLicensedTo.Size = new Size(0x51, 13);
            lblLicensedTo.TabIndex = 0x88;
            lblLicensedTo.Text = "Licensed To:";
            btnActivate.Image = global::jalrano.Properties.Resources.process;
            btnActivate.Location = new Point(227, 0x145);
            btnActivate.Name = "btnActivate";
            btnActivate.Size = new Size(0x58, 0x26);
            btnActivate.TabIndex = 0x8c;
            btnActivate.Text = "Activate";
            btnActivate.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnActivate.UseVisualStyleBackColor = true;
            btnActivate.Visible = false;
            btnActivate.Click += new EventHandler(btnActivate_Click);
            btnClose.Image = global::jalrano.Properties.Resources._1001_cancel;
            btnClose.Location = new Point(0x16f, 0xd1);
            btnClose.Name = "btnClose";
            btnClose.Size = new Size(0x58, 0x26);
            btnClose.TabIndex = 0x85;
            btnClose.Text = "Close";
            btnClose.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnClose.UseVisualStyleBackColor = true;
            btnClose.Click += new EventHandler(btnClose_Click);
            btnOK.Image = global::jalrano.Properties.Resources.ok;
            btnOK.Location = new Point(0x117, 0xd1);
            btnOK.Name = "btnOK";
            btnOK.Size = new Size(0x58, 0x26);
            btnOK.TabIndex = 0x84;
            btnOK.Text = "OK";
            btnOK.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnOK.UseVisualStyleBackColor = true;
            btnOK.Click += new EventHandler(btnOK_Click);
            PictureBox3.BackColor = Color.White;
            PictureBox3.BackgroundImageLayout = ImageLayout.Center;
            PictureBox3.Image = global::jalrano.Properties.Resources.fo_front_logo;
            PictureBox3.Location = new Point(0x5d, 0x41);
            PictureBox3.Name = "PictureBox3";
            PictureBox3.Size = new Size(290, 0x71);
            PictureBox3.TabIndex = 0x8b;
            PictureBox3.TabStop = false;
            PictureBox1.BackColor = Color.Transparent;
            PictureBox1.BackgroundImage = global::jalrano.Properties.Resources.foLogo;
            PictureBox1.BackgroundImageLayout = ImageLayout.Stretch;
            PictureBox1.BorderStyle = BorderStyle.FixedSingle;
            PictureBox1.Location = new Point(6, 13);
            PictureBox1.Name = "PictureBox1";
            PictureBox1.Size = new Size(0x2c, 0x2a);
            PictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            PictureBox1.TabIndex = 0x83;
            PictureBox1.TabStop = false;
            PictureBox2.BackColor = Color.White;
            PictureBox2.Location = new Point(-4, -1);
            PictureBox2.Name = "PictureBox2";
            PictureBox2.Size = new Size(0x1d3, 0xcf);
            PictureBox2.TabIndex = 0x8a;
            PictureBox2.TabStop = false;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x1ca, 0xf9);
            base.ControlBox = false;
            base.Controls.Add(btnActivate);
            base.Controls.Add(lblMessage);
            base.Controls.Add(lblVersion);
            base.Controls.Add(btnClose);
            base.Controls.Add(btnOK);
            base.Controls.Add(PictureBox3);
            base.Controls.Add(lblWebAddress);
            base.Controls.Add(lblLicensedTo);
            base.Controls.Add(PictureBox1);
            base.Controls.Add(PictureBox2);
            base.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            base.Name = "frmSplash";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Splash";
            base.Load += new EventHandler(this.Splash_Load);
            ((System.ComponentModel.ISupportInitialize)(PictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(PictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(PictureBox2)).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
