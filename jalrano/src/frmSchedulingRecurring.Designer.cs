using Microsoft.VisualBasic;
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlServerCe;

namespace jalrano
{
    public partial class frmSchedulingRecurring : System.Windows.Forms.Form
    {

        internal System.Windows.Forms.GroupBox grpMonthlyRecurrencePattern;
        internal System.Windows.Forms.Label Label6;
        internal System.Windows.Forms.Label Label4;
        internal System.Windows.Forms.ComboBox cmbMonthlyNumOfMonths2;
        internal System.Windows.Forms.Label Label5;
        internal System.Windows.Forms.ComboBox cmbMonthlyWhichDay;
        internal System.Windows.Forms.ComboBox cmbWhichWeek;
        internal System.Windows.Forms.Label Label1;
        internal System.Windows.Forms.RadioButton radDayEveryMonth;
        internal System.Windows.Forms.RadioButton radDateEveryMonth;
        internal System.Windows.Forms.ComboBox cmbMonthlyNumOfMonths;
        internal System.Windows.Forms.ComboBox cmbWhichDate;
        internal System.Windows.Forms.Label Label3;
        internal System.Windows.Forms.GroupBox grpRecurrenceDurationAndRange;
        internal System.Windows.Forms.DateTimePicker dtEndBy;
        internal System.Windows.Forms.RadioButton radEndBy;
        internal System.Windows.Forms.RadioButton radEndAfter;
        internal System.Windows.Forms.TextBox txtNumOfOccurances;
        internal System.Windows.Forms.Label lblOccurances;
        internal System.Windows.Forms.GroupBox grpRecurrenceType;
        internal System.Windows.Forms.RadioButton radRecurWeekly;
        internal System.Windows.Forms.RadioButton radRecurMonthly;

        internal System.Windows.Forms.Button btnSaveAndClose;
        internal System.Windows.Forms.Button btnClose;
        internal System.Windows.Forms.Label lblMonthsOnThe;
        internal System.Windows.Forms.ComboBox cmbEveryNumOfMonths;
        internal System.Windows.Forms.ComboBox cmbDayEveryWeek;
        internal System.Windows.Forms.Label Label2;
        internal System.Windows.Forms.GroupBox grpWeeklyRecurrencePattern;


        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSchedulingRecurring));
            this.grpMonthlyRecurrencePattern = new System.Windows.Forms.GroupBox();
            this.Label6 = new System.Windows.Forms.Label();
            this.Label4 = new System.Windows.Forms.Label();
            this.cmbMonthlyNumOfMonths2 = new System.Windows.Forms.ComboBox();
            this.Label5 = new System.Windows.Forms.Label();
            this.cmbMonthlyWhichDay = new System.Windows.Forms.ComboBox();
            this.cmbWhichWeek = new System.Windows.Forms.ComboBox();
            this.Label1 = new System.Windows.Forms.Label();
            this.radDayEveryMonth = new System.Windows.Forms.RadioButton();
            this.radDateEveryMonth = new System.Windows.Forms.RadioButton();
            this.cmbMonthlyNumOfMonths = new System.Windows.Forms.ComboBox();
            this.cmbWhichDate = new System.Windows.Forms.ComboBox();
            this.Label3 = new System.Windows.Forms.Label();
            this.grpRecurrenceDurationAndRange = new System.Windows.Forms.GroupBox();
            this.dtEndBy = new System.Windows.Forms.DateTimePicker();
            this.radEndBy = new System.Windows.Forms.RadioButton();
            this.radEndAfter = new System.Windows.Forms.RadioButton();
            this.txtNumOfOccurances = new System.Windows.Forms.TextBox();
            this.lblOccurances = new System.Windows.Forms.Label();
            this.grpRecurrenceType = new System.Windows.Forms.GroupBox();
            this.radRecurWeekly = new System.Windows.Forms.RadioButton();
            this.radRecurMonthly = new System.Windows.Forms.RadioButton();
            this.btnSaveAndClose = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.lblMonthsOnThe = new System.Windows.Forms.Label();
            this.cmbEveryNumOfMonths = new System.Windows.Forms.ComboBox();
            this.cmbDayEveryWeek = new System.Windows.Forms.ComboBox();
            this.Label2 = new System.Windows.Forms.Label();
            this.grpWeeklyRecurrencePattern = new System.Windows.Forms.GroupBox();
            this.grpMonthlyRecurrencePattern.SuspendLayout();
            this.grpRecurrenceDurationAndRange.SuspendLayout();
            this.grpRecurrenceType.SuspendLayout();
            this.grpWeeklyRecurrencePattern.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpMonthlyRecurrencePattern
            // 
            
            this.grpMonthlyRecurrencePattern.Controls.Add(this.Label6);
            this.grpMonthlyRecurrencePattern.Controls.Add(this.Label4);
            this.grpMonthlyRecurrencePattern.Controls.Add(this.cmbMonthlyNumOfMonths2);
            this.grpMonthlyRecurrencePattern.Controls.Add(this.Label5);
            this.grpMonthlyRecurrencePattern.Controls.Add(this.cmbMonthlyWhichDay);
            this.grpMonthlyRecurrencePattern.Controls.Add(this.cmbWhichWeek);
            this.grpMonthlyRecurrencePattern.Controls.Add(this.Label1);
            this.grpMonthlyRecurrencePattern.Controls.Add(this.radDayEveryMonth);
            this.grpMonthlyRecurrencePattern.Controls.Add(this.radDateEveryMonth);
            this.grpMonthlyRecurrencePattern.Controls.Add(this.cmbMonthlyNumOfMonths);
            this.grpMonthlyRecurrencePattern.Controls.Add(this.cmbWhichDate);
            this.grpMonthlyRecurrencePattern.Controls.Add(this.Label3);
            this.grpMonthlyRecurrencePattern.Location = new System.Drawing.Point(5, 67);
            this.grpMonthlyRecurrencePattern.Name = "grpMonthlyRecurrencePattern";
            this.grpMonthlyRecurrencePattern.Size = new System.Drawing.Size(323, 84);
            this.grpMonthlyRecurrencePattern.TabIndex = 216;
            this.grpMonthlyRecurrencePattern.TabStop = false;
            this.grpMonthlyRecurrencePattern.Text = "Monthly Pattern";
            // 
            // Label6
            // 
            this.Label6.AutoSize = true;
            this.Label6.Location = new System.Drawing.Point(22, 27);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(26, 13);
            this.Label6.TabIndex = 192;
            this.Label6.Text = "The";
            // 
            // Label4
            // 
            this.Label4.AutoSize = true;
            this.Label4.Location = new System.Drawing.Point(405, 58);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(36, 13);
            this.Label4.TabIndex = 191;
            this.Label4.Text = "month";
            this.Label4.Visible = false;
            // 
            // cmbMonthlyNumOfMonths2
            // 
            this.cmbMonthlyNumOfMonths2.FormattingEnabled = true;
            this.cmbMonthlyNumOfMonths2.Location = new System.Drawing.Point(340, 52);
            this.cmbMonthlyNumOfMonths2.Name = "cmbMonthlyNumOfMonths2";
            this.cmbMonthlyNumOfMonths2.Size = new System.Drawing.Size(45, 21);
            this.cmbMonthlyNumOfMonths2.TabIndex = 189;
            this.cmbMonthlyNumOfMonths2.Visible = false;
            // 
            // Label5
            // 
            this.Label5.AutoSize = true;
            this.Label5.Location = new System.Drawing.Point(249, 60);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(77, 13);
            this.Label5.TabIndex = 190;
            this.Label5.Text = "of every month";
            this.Label5.Visible = false;
            // 
            // cmbMonthlyWhichDay
            // 
            this.cmbMonthlyWhichDay.FormattingEnabled = true;
            this.cmbMonthlyWhichDay.Location = new System.Drawing.Point(124, 52);
            this.cmbMonthlyWhichDay.Name = "cmbMonthlyWhichDay";
            this.cmbMonthlyWhichDay.Size = new System.Drawing.Size(118, 21);
            this.cmbMonthlyWhichDay.TabIndex = 188;
            this.cmbMonthlyWhichDay.Visible = false;
            // 
            // cmbWhichWeek
            // 
            this.cmbWhichWeek.FormattingEnabled = true;
            this.cmbWhichWeek.Location = new System.Drawing.Point(69, 52);
            this.cmbWhichWeek.Name = "cmbWhichWeek";
            this.cmbWhichWeek.Size = new System.Drawing.Size(49, 21);
            this.cmbWhichWeek.TabIndex = 187;
            this.cmbWhichWeek.Visible = false;
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.Location = new System.Drawing.Point(337, 27);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(36, 13);
            this.Label1.TabIndex = 186;
            this.Label1.Text = "month";
            this.Label1.Visible = false;
            // 
            // radDayEveryMonth
            // 
            this.radDayEveryMonth.AutoSize = true;
            this.radDayEveryMonth.Location = new System.Drawing.Point(4, 56);
            this.radDayEveryMonth.Name = "radDayEveryMonth";
            this.radDayEveryMonth.Size = new System.Drawing.Size(44, 17);
            this.radDayEveryMonth.TabIndex = 185;
            this.radDayEveryMonth.Text = "The";
            this.radDayEveryMonth.UseVisualStyleBackColor = true;
            this.radDayEveryMonth.Visible = false;
            // 
            // radDateEveryMonth
            // 
            this.radDateEveryMonth.AutoSize = true;
            this.radDateEveryMonth.Checked = true;
            this.radDateEveryMonth.Location = new System.Drawing.Point(4, 23);
            this.radDateEveryMonth.Name = "radDateEveryMonth";
            this.radDateEveryMonth.Size = new System.Drawing.Size(48, 17);
            this.radDateEveryMonth.TabIndex = 184;
            this.radDateEveryMonth.TabStop = true;
            this.radDateEveryMonth.Text = "Date";
            this.radDateEveryMonth.UseVisualStyleBackColor = true;
            this.radDateEveryMonth.Visible = false;
            // 
            // cmbMonthlyNumOfMonths
            // 
            this.cmbMonthlyNumOfMonths.FormattingEnabled = true;
            this.cmbMonthlyNumOfMonths.Location = new System.Drawing.Point(278, 19);
            this.cmbMonthlyNumOfMonths.Name = "cmbMonthlyNumOfMonths";
            this.cmbMonthlyNumOfMonths.Size = new System.Drawing.Size(45, 21);
            this.cmbMonthlyNumOfMonths.TabIndex = 173;
            this.cmbMonthlyNumOfMonths.Visible = false;
            // 
            // cmbWhichDate
            // 
            this.cmbWhichDate.FormattingEnabled = true;
            this.cmbWhichDate.Location = new System.Drawing.Point(69, 19);
            this.cmbWhichDate.Name = "cmbWhichDate";
            this.cmbWhichDate.Size = new System.Drawing.Size(66, 21);
            this.cmbWhichDate.TabIndex = 179;
            // 
            // Label3
            // 
            this.Label3.AutoSize = true;
            this.Label3.Location = new System.Drawing.Point(146, 27);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(77, 13);
            this.Label3.TabIndex = 183;
            this.Label3.Text = "of every month";
            // 
            // grpRecurrenceDurationAndRange
            // 
            
            this.grpRecurrenceDurationAndRange.Controls.Add(this.dtEndBy);
            this.grpRecurrenceDurationAndRange.Controls.Add(this.radEndBy);
            this.grpRecurrenceDurationAndRange.Controls.Add(this.radEndAfter);
            this.grpRecurrenceDurationAndRange.Controls.Add(this.txtNumOfOccurances);
            this.grpRecurrenceDurationAndRange.Controls.Add(this.lblOccurances);
            this.grpRecurrenceDurationAndRange.Location = new System.Drawing.Point(5, 157);
            this.grpRecurrenceDurationAndRange.Name = "grpRecurrenceDurationAndRange";
            this.grpRecurrenceDurationAndRange.Size = new System.Drawing.Size(323, 77);
            this.grpRecurrenceDurationAndRange.TabIndex = 215;
            this.grpRecurrenceDurationAndRange.TabStop = false;
            this.grpRecurrenceDurationAndRange.Text = "Recurrence Range";
            // 
            // dtEndBy
            // 
            this.dtEndBy.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtEndBy.Location = new System.Drawing.Point(88, 47);
            this.dtEndBy.Name = "dtEndBy";
            this.dtEndBy.Size = new System.Drawing.Size(95, 20);
            this.dtEndBy.TabIndex = 200;
            // 
            // radEndBy
            // 
            this.radEndBy.AutoSize = true;
            this.radEndBy.Location = new System.Drawing.Point(13, 48);
            this.radEndBy.Name = "radEndBy";
            this.radEndBy.Size = new System.Drawing.Size(59, 17);
            this.radEndBy.TabIndex = 199;
            this.radEndBy.Text = "End By";
            this.radEndBy.UseVisualStyleBackColor = true;
            // 
            // radEndAfter
            // 
            this.radEndAfter.AutoSize = true;
            this.radEndAfter.Checked = true;
            this.radEndAfter.Location = new System.Drawing.Point(13, 19);
            this.radEndAfter.Name = "radEndAfter";
            this.radEndAfter.Size = new System.Drawing.Size(69, 17);
            this.radEndAfter.TabIndex = 198;
            this.radEndAfter.TabStop = true;
            this.radEndAfter.Text = "End After";
            this.radEndAfter.UseVisualStyleBackColor = true;
            // 
            // txtNumOfOccurances
            // 
            this.txtNumOfOccurances.Location = new System.Drawing.Point(88, 18);
            this.txtNumOfOccurances.Name = "txtNumOfOccurances";
            this.txtNumOfOccurances.Size = new System.Drawing.Size(43, 20);
            this.txtNumOfOccurances.TabIndex = 197;
            this.txtNumOfOccurances.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNumOfOccurances.Leave += txtNumOfOccurances_Leave;
            // 
            // lblOccurances
            // 
            this.lblOccurances.AutoSize = true;
            this.lblOccurances.Location = new System.Drawing.Point(137, 26);
            this.lblOccurances.Name = "lblOccurances";
            this.lblOccurances.Size = new System.Drawing.Size(65, 13);
            this.lblOccurances.TabIndex = 193;
            this.lblOccurances.Text = "Occurences";
            // 
            // grpRecurrenceType
            // 
            
            this.grpRecurrenceType.Controls.Add(this.radRecurWeekly);
            this.grpRecurrenceType.Controls.Add(this.radRecurMonthly);
            this.grpRecurrenceType.Location = new System.Drawing.Point(5, 5);
            this.grpRecurrenceType.Name = "grpRecurrenceType";
            this.grpRecurrenceType.Size = new System.Drawing.Size(323, 46);
            this.grpRecurrenceType.TabIndex = 214;
            this.grpRecurrenceType.TabStop = false;
            this.grpRecurrenceType.Text = "Recurrence Type";
            // 
            // radRecurWeekly
            // 
            this.radRecurWeekly.AutoSize = true;
            this.radRecurWeekly.Checked = true;
            this.radRecurWeekly.Location = new System.Drawing.Point(7, 19);
            this.radRecurWeekly.Name = "radRecurWeekly";
            this.radRecurWeekly.Size = new System.Drawing.Size(61, 17);
            this.radRecurWeekly.TabIndex = 154;
            this.radRecurWeekly.TabStop = true;
            this.radRecurWeekly.Text = "Weekly";
            this.radRecurWeekly.UseVisualStyleBackColor = true;
            this.radRecurWeekly.CheckedChanged += new System.EventHandler(this.radRecurWeekly_CheckedChanged);
            // 
            // radRecurMonthly
            // 
            this.radRecurMonthly.AutoSize = true;
            this.radRecurMonthly.Location = new System.Drawing.Point(83, 18);
            this.radRecurMonthly.Name = "radRecurMonthly";
            this.radRecurMonthly.Size = new System.Drawing.Size(62, 17);
            this.radRecurMonthly.TabIndex = 153;
            this.radRecurMonthly.Text = "Monthly";
            this.radRecurMonthly.UseVisualStyleBackColor = true;
            this.radRecurMonthly.CheckedChanged += new System.EventHandler(this.radRecurMonthly_CheckedChanged);
            // 
            // btnSaveAndClose
            // 
            this.btnSaveAndClose.Image = jalrano.Properties.Resources.ok;
            this.btnSaveAndClose.Location = new System.Drawing.Point(103, 308);
            this.btnSaveAndClose.Name = "btnSaveAndClose";
            this.btnSaveAndClose.Size = new System.Drawing.Size(122, 41);
            this.btnSaveAndClose.TabIndex = 213;
            this.btnSaveAndClose.Text = "Save and Close";
            this.btnSaveAndClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSaveAndClose.UseVisualStyleBackColor = true;
            this.btnSaveAndClose.Click += new System.EventHandler(this.btnSaveAndClose_Click);
            // 
            // btnClose
            // 
            this.btnClose.Image = (System.Drawing.Image)resources.GetObject("btnClose.Image");
            this.btnClose.Location = new System.Drawing.Point(231, 308);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(97, 41);
            this.btnClose.TabIndex = 212;
            this.btnClose.Text = "Close";
            this.btnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lblMonthsOnThe
            // 
            this.lblMonthsOnThe.AutoSize = true;
            this.lblMonthsOnThe.Location = new System.Drawing.Point(176, 26);
            this.lblMonthsOnThe.Name = "lblMonthsOnThe";
            this.lblMonthsOnThe.Size = new System.Drawing.Size(44, 13);
            this.lblMonthsOnThe.TabIndex = 183;
            this.lblMonthsOnThe.Text = "week(s)";
            this.lblMonthsOnThe.Visible = false;
            // 
            // cmbEveryNumOfMonths
            // 
            this.cmbEveryNumOfMonths.FormattingEnabled = true;
            this.cmbEveryNumOfMonths.Location = new System.Drawing.Point(97, 18);
            this.cmbEveryNumOfMonths.Name = "cmbEveryNumOfMonths";
            this.cmbEveryNumOfMonths.Size = new System.Drawing.Size(66, 21);
            this.cmbEveryNumOfMonths.TabIndex = 179;
            // 
            // cmbDayEveryWeek
            // 
            this.cmbDayEveryWeek.Enabled = false;
            this.cmbDayEveryWeek.FormattingEnabled = true;
            this.cmbDayEveryWeek.Location = new System.Drawing.Point(241, 19);
            this.cmbDayEveryWeek.Name = "cmbDayEveryWeek";
            this.cmbDayEveryWeek.Size = new System.Drawing.Size(101, 21);
            this.cmbDayEveryWeek.TabIndex = 173;
            this.cmbDayEveryWeek.Visible = false;
            // 
            // Label2
            // 
            this.Label2.AutoSize = true;
            this.Label2.Location = new System.Drawing.Point(7, 23);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(75, 13);
            this.Label2.TabIndex = 172;
            this.Label2.Text = "Scheule every";
            // 
            // grpWeeklyRecurrencePattern
            // 
            
            this.grpWeeklyRecurrencePattern.Controls.Add(this.Label2);
            this.grpWeeklyRecurrencePattern.Controls.Add(this.cmbDayEveryWeek);
            this.grpWeeklyRecurrencePattern.Controls.Add(this.cmbEveryNumOfMonths);
            this.grpWeeklyRecurrencePattern.Controls.Add(this.lblMonthsOnThe);
            this.grpWeeklyRecurrencePattern.Location = new System.Drawing.Point(5, 240);
            this.grpWeeklyRecurrencePattern.Name = "grpWeeklyRecurrencePattern";
            this.grpWeeklyRecurrencePattern.Size = new System.Drawing.Size(323, 62);
            this.grpWeeklyRecurrencePattern.TabIndex = 217;
            this.grpWeeklyRecurrencePattern.TabStop = false;
            this.grpWeeklyRecurrencePattern.Text = "Weekly Recurrence Pattern";
            // 
            // frmSchedulingRecurring
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(333, 353);
            this.Controls.Add(this.grpWeeklyRecurrencePattern);
            this.Controls.Add(this.grpMonthlyRecurrencePattern);
            this.Controls.Add(this.grpRecurrenceDurationAndRange);
            this.Controls.Add(this.grpRecurrenceType);
            this.Controls.Add(this.btnSaveAndClose);
            this.Controls.Add(this.btnClose);
            this.Name = "frmSchedulingRecurring";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Scheduling Recurring";
            this.Load += new System.EventHandler(this.frmSchedulingRecurring_Load);
            this.grpMonthlyRecurrencePattern.ResumeLayout(false);
            this.grpMonthlyRecurrencePattern.PerformLayout();
            this.grpRecurrenceDurationAndRange.ResumeLayout(false);
            this.grpRecurrenceDurationAndRange.PerformLayout();
            this.grpRecurrenceType.ResumeLayout(false);
            this.grpRecurrenceType.PerformLayout();
            this.grpWeeklyRecurrencePattern.ResumeLayout(false);
            this.grpWeeklyRecurrencePattern.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
