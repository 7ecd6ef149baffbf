using System;


using System.ComponentModel;


using System.Drawing;


using System.Windows.Forms;

namespace jalrano
{
    public partial class frmSettingsScheduling2 : System.Windows.Forms.Form
    {

        //Form overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //Required by the Windows Form Designer

        private System.ComponentModel.IContainer components = null;
        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.btnSaveAndClose = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.grpScheduling = new System.Windows.Forms.GroupBox();
            this.btnDayOffColor = new System.Windows.Forms.Button();
            this.picDayOffColor = new System.Windows.Forms.PictureBox();
            this.cmbDefaultApptInterval = new System.Windows.Forms.ComboBox();
            this.chkUseEmployeeSchedule = new System.Windows.Forms.CheckBox();
            this.Label1 = new System.Windows.Forms.Label();
            this.chkAutoSizeColumns = new System.Windows.Forms.CheckBox();
            this.chkColorDayOff = new System.Windows.Forms.CheckBox();
            this.btnTimeOffColor = new System.Windows.Forms.Button();
            this.chkColorTimeOff = new System.Windows.Forms.CheckBox();
            this.picTimeOffColor = new System.Windows.Forms.PictureBox();
            this.cmbWorkdayLength = new System.Windows.Forms.ComboBox();
            this.cmbWorkdayStartTime = new System.Windows.Forms.ComboBox();
            this.lblWorkdayStartTime = new System.Windows.Forms.Label();
            this.lblWorkdayLength = new System.Windows.Forms.Label();
            this.ColorDialog1 = new System.Windows.Forms.ColorDialog();
            this.cmbTheme = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.grpScheduling.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.picDayOffColor).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.picTimeOffColor).BeginInit();
            this.SuspendLayout();
            // 
            // btnSaveAndClose
            // 
            this.btnSaveAndClose.Image = global::jalrano.Properties.Resources.ok;
            this.btnSaveAndClose.Location = new System.Drawing.Point(91, 244);
            this.btnSaveAndClose.Name = "btnSaveAndClose";
            this.btnSaveAndClose.Size = new System.Drawing.Size(112, 41);
            this.btnSaveAndClose.TabIndex = 191;
            this.btnSaveAndClose.Text = "Save And Close";
            this.btnSaveAndClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSaveAndClose.UseVisualStyleBackColor = true;
            this.btnSaveAndClose.Click += new System.EventHandler(this.btnSaveAndClose_Click);
            // 
            // btnClose
            // 
            this.btnClose.Image = global::jalrano.Properties.Resources._1001_cancel;
            this.btnClose.Location = new System.Drawing.Point(209, 244);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(112, 41);
            this.btnClose.TabIndex = 192;
            this.btnClose.Text = "Close";
            this.btnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // grpScheduling
            // 
            this.grpScheduling.Controls.Add(this.cmbTheme);
            this.grpScheduling.Controls.Add(this.label2);
            this.grpScheduling.Controls.Add(this.cmbDefaultApptInterval);
            this.grpScheduling.Controls.Add(this.chkUseEmployeeSchedule);
            this.grpScheduling.Controls.Add(this.Label1);
            this.grpScheduling.Controls.Add(this.chkColorDayOff);
            this.grpScheduling.Controls.Add(this.btnTimeOffColor);
            this.grpScheduling.Controls.Add(this.chkColorTimeOff);
            this.grpScheduling.Controls.Add(this.picTimeOffColor);
            this.grpScheduling.Controls.Add(this.cmbWorkdayLength);
            this.grpScheduling.Controls.Add(this.cmbWorkdayStartTime);
            this.grpScheduling.Controls.Add(this.lblWorkdayStartTime);
            this.grpScheduling.Controls.Add(this.lblWorkdayLength);
            this.grpScheduling.Location = new System.Drawing.Point(6, 12);
            this.grpScheduling.Name = "grpScheduling";
            this.grpScheduling.Size = new System.Drawing.Size(315, 226);
            this.grpScheduling.TabIndex = 190;
            this.grpScheduling.TabStop = false;
            this.grpScheduling.Text = "Scheduling";
            // 
            // btnDayOffColor
            // 
            this.btnDayOffColor.Enabled = false;
            this.btnDayOffColor.Location = new System.Drawing.Point(6, 269);
            this.btnDayOffColor.Name = "btnDayOffColor";
            this.btnDayOffColor.Size = new System.Drawing.Size(136, 48);
            this.btnDayOffColor.TabIndex = 173;
            this.btnDayOffColor.Text = "Day Off Color";
            this.btnDayOffColor.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnDayOffColor.UseVisualStyleBackColor = true;
            this.btnDayOffColor.Visible = false;
            this.btnDayOffColor.Click += new System.EventHandler(this.btnDayOffColor_Click);
            // 
            // picDayOffColor
            // 
            this.picDayOffColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picDayOffColor.Enabled = false;
            this.picDayOffColor.Location = new System.Drawing.Point(148, 269);
            this.picDayOffColor.Name = "picDayOffColor";
            this.picDayOffColor.Size = new System.Drawing.Size(134, 48);
            this.picDayOffColor.TabIndex = 174;
            this.picDayOffColor.TabStop = false;
            this.picDayOffColor.Visible = false;
            // 
            // cmbDefaultApptInterval
            // 
            this.cmbDefaultApptInterval.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDefaultApptInterval.FormattingEnabled = true;
            this.cmbDefaultApptInterval.Location = new System.Drawing.Point(14, 192);
            this.cmbDefaultApptInterval.Name = "cmbDefaultApptInterval";
            this.cmbDefaultApptInterval.Size = new System.Drawing.Size(136, 21);
            this.cmbDefaultApptInterval.TabIndex = 172;
            this.cmbDefaultApptInterval.SelectedIndexChanged += new System.EventHandler(this.cmbDefaultApptInterval_SelectedIndexChanged);
            // 
            // chkUseEmployeeSchedule
            // 
            this.chkUseEmployeeSchedule.AutoSize = true;
            this.chkUseEmployeeSchedule.Location = new System.Drawing.Point(156, 194);
            this.chkUseEmployeeSchedule.Name = "chkUseEmployeeSchedule";
            this.chkUseEmployeeSchedule.Size = new System.Drawing.Size(150, 17);
            this.chkUseEmployeeSchedule.TabIndex = 171;
            this.chkUseEmployeeSchedule.Text = "Use Employee Scheduling";
            this.chkUseEmployeeSchedule.UseVisualStyleBackColor = true;
            this.chkUseEmployeeSchedule.Visible = false;
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.Location = new System.Drawing.Point(11, 176);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(104, 13);
            this.Label1.TabIndex = 171;
            this.Label1.Text = "Default Appt Interval";
            // 
            // chkAutoSizeColumns
            // 
            this.chkAutoSizeColumns.AutoSize = true;
            this.chkAutoSizeColumns.Location = new System.Drawing.Point(262, 286);
            this.chkAutoSizeColumns.Name = "chkAutoSizeColumns";
            this.chkAutoSizeColumns.Size = new System.Drawing.Size(114, 17);
            this.chkAutoSizeColumns.TabIndex = 108;
            this.chkAutoSizeColumns.Text = "Auto Size Columns";
            this.chkAutoSizeColumns.UseVisualStyleBackColor = true;
            this.chkAutoSizeColumns.Visible = false;
            // 
            // chkColorDayOff
            // 
            this.chkColorDayOff.AutoSize = true;
            this.chkColorDayOff.Location = new System.Drawing.Point(270, 40);
            this.chkColorDayOff.Name = "chkColorDayOff";
            this.chkColorDayOff.Size = new System.Drawing.Size(89, 17);
            this.chkColorDayOff.TabIndex = 106;
            this.chkColorDayOff.Text = "Color Day Off";
            this.chkColorDayOff.UseVisualStyleBackColor = true;
            this.chkColorDayOff.Visible = false;
            // 
            // btnTimeOffColor
            // 
            this.btnTimeOffColor.Location = new System.Drawing.Point(14, 19);
            this.btnTimeOffColor.Name = "btnTimeOffColor";
            this.btnTimeOffColor.Size = new System.Drawing.Size(136, 48);
            this.btnTimeOffColor.TabIndex = 165;
            this.btnTimeOffColor.Text = "Time Off Color";
            this.btnTimeOffColor.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnTimeOffColor.UseVisualStyleBackColor = true;
            this.btnTimeOffColor.Click += new System.EventHandler(this.btnTimeOffColor_Click);
            // 
            // chkColorTimeOff
            // 
            this.chkColorTimeOff.AutoSize = true;
            this.chkColorTimeOff.Location = new System.Drawing.Point(270, 63);
            this.chkColorTimeOff.Name = "chkColorTimeOff";
            this.chkColorTimeOff.Size = new System.Drawing.Size(93, 17);
            this.chkColorTimeOff.TabIndex = 107;
            this.chkColorTimeOff.Text = "Color Time Off";
            this.chkColorTimeOff.UseVisualStyleBackColor = true;
            this.chkColorTimeOff.Visible = false;
            // 
            // picTimeOffColor
            // 
            this.picTimeOffColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picTimeOffColor.Enabled = false;
            this.picTimeOffColor.Location = new System.Drawing.Point(156, 19);
            this.picTimeOffColor.Name = "picTimeOffColor";
            this.picTimeOffColor.Size = new System.Drawing.Size(134, 48);
            this.picTimeOffColor.TabIndex = 166;
            this.picTimeOffColor.TabStop = false;
            // 
            // cmbWorkdayLength
            // 
            this.cmbWorkdayLength.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmbWorkdayLength.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbWorkdayLength.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbWorkdayLength.FormattingEnabled = true;
            this.cmbWorkdayLength.Location = new System.Drawing.Point(156, 140);
            this.cmbWorkdayLength.Name = "cmbWorkdayLength";
            this.cmbWorkdayLength.Size = new System.Drawing.Size(61, 21);
            this.cmbWorkdayLength.TabIndex = 170;
            this.cmbWorkdayLength.Visible = false;
            this.cmbWorkdayLength.Leave += new System.EventHandler(this.cmbWorkdayLength_Leave);
            // 
            // cmbWorkdayStartTime
            // 
            this.cmbWorkdayStartTime.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmbWorkdayStartTime.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbWorkdayStartTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbWorkdayStartTime.FormattingEnabled = true;
            this.cmbWorkdayStartTime.Location = new System.Drawing.Point(14, 140);
            this.cmbWorkdayStartTime.Name = "cmbWorkdayStartTime";
            this.cmbWorkdayStartTime.Size = new System.Drawing.Size(136, 21);
            this.cmbWorkdayStartTime.TabIndex = 169;
            this.cmbWorkdayStartTime.Visible = false;
            // 
            // lblWorkdayStartTime
            // 
            this.lblWorkdayStartTime.AutoSize = true;
            this.lblWorkdayStartTime.Location = new System.Drawing.Point(11, 124);
            this.lblWorkdayStartTime.Name = "lblWorkdayStartTime";
            this.lblWorkdayStartTime.Size = new System.Drawing.Size(101, 13);
            this.lblWorkdayStartTime.TabIndex = 167;
            this.lblWorkdayStartTime.Text = "Workday Start Time";
            this.lblWorkdayStartTime.Visible = false;
            // 
            // lblWorkdayLength
            // 
            this.lblWorkdayLength.AutoSize = true;
            this.lblWorkdayLength.Location = new System.Drawing.Point(153, 124);
            this.lblWorkdayLength.Name = "lblWorkdayLength";
            this.lblWorkdayLength.Size = new System.Drawing.Size(111, 13);
            this.lblWorkdayLength.TabIndex = 168;
            this.lblWorkdayLength.Text = "Workday Length (Hrs)";
            this.lblWorkdayLength.Visible = false;
            // 
            // cmbTheme
            // 
            this.cmbTheme.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmbTheme.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbTheme.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTheme.FormattingEnabled = true;
            this.cmbTheme.Location = new System.Drawing.Point(14, 91);
            this.cmbTheme.Name = "cmbTheme";
            this.cmbTheme.Size = new System.Drawing.Size(136, 21);
            this.cmbTheme.TabIndex = 174;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(11, 75);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(40, 13);
            this.label2.TabIndex = 173;
            this.label2.Text = "Theme";
            // 
            // frmSettingsScheduling2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(326, 294);
            this.Controls.Add(this.btnDayOffColor);
            this.Controls.Add(this.picDayOffColor);
            this.Controls.Add(this.btnSaveAndClose);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.grpScheduling);
            this.Controls.Add(this.chkAutoSizeColumns);
            this.Name = "frmSettingsScheduling2";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Scheduling Settings";
            this.Load += new System.EventHandler(this.frmSettingsScheduling2_Load);
            this.grpScheduling.ResumeLayout(false);
            this.grpScheduling.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.picDayOffColor).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.picTimeOffColor).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        internal Button btnSaveAndClose;
        internal Button btnClose;
        internal GroupBox grpScheduling;
        internal Button btnDayOffColor;
        internal PictureBox picDayOffColor;
        internal ComboBox cmbDefaultApptInterval;
        internal CheckBox chkUseEmployeeSchedule;
        internal Label Label1;
        internal CheckBox chkAutoSizeColumns;
        internal CheckBox chkColorDayOff;
        internal Button btnTimeOffColor;
        internal CheckBox chkColorTimeOff;
        internal PictureBox picTimeOffColor;
        internal ComboBox cmbWorkdayLength;
        internal ComboBox cmbWorkdayStartTime;
        internal Label lblWorkdayStartTime;
        internal Label lblWorkdayLength;
        private ColorDialog ColorDialog1;
        internal ComboBox cmbTheme;
        internal Label label2;
    }
}
