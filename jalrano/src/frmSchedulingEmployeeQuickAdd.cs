/*
 * Adds an employee from a first and last name. The form checks that both names are non-blank, then
 * writes a resource row and gets back its ID. That ID is used to create a default schedule between
 * the workday start and end times read from settings. Finally it stores 5 as DefaultResourceEnum
 * in the application settings and saves them.
 */
using System;
using System.Data.SqlServerCe;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
namespace jalrano
{
	public class frmSchedulingEmployeeQuickAdd : Form
	{
		
		#region "Windows Form Designer generated code "
		
		public frmSchedulingEmployeeQuickAdd() : base()
		{
			//This call is required by the Windows Form Designer.
			InitializeComponent();
		}
		
		//Form overrides dispose to clean up the component list.
		[DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if ((components != null))
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components = null;
		internal System.Windows.Forms.Button btnSaveAndClose;
		internal System.Windows.Forms.GroupBox GroupBox1;
		internal System.Windows.Forms.TextBox txtLastName;
		internal System.Windows.Forms.Label Label3;
		internal System.Windows.Forms.TextBox txtFirstName;
		internal System.Windows.Forms.Label Label2;
		internal System.Windows.Forms.Button btnClose;
		
		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.
		//Do not modify it using the code editor.
		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.btnSaveAndClose = new System.Windows.Forms.Button();
			this.GroupBox1 = new System.Windows.Forms.GroupBox();
			this.txtLastName = new System.Windows.Forms.TextBox();
			this.Label3 = new System.Windows.Forms.Label();
			this.txtFirstName = new System.Windows.Forms.TextBox();
			this.Label2 = new System.Windows.Forms.Label();
			this.btnClose = new System.Windows.Forms.Button();
			this.GroupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnSaveAndClose
			// 
			this.btnSaveAndClose.Image = Properties.Resources.ok;
			this.btnSaveAndClose.Location = new System.Drawing.Point(89, 83);
			this.btnSaveAndClose.Name = "btnSaveAndClose";
			this.btnSaveAndClose.Size = new System.Drawing.Size(112, 41);
			this.btnSaveAndClose.TabIndex = 165;
			this.btnSaveAndClose.Text = "Save And Close";
			this.btnSaveAndClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnSaveAndClose.UseVisualStyleBackColor = true;
			this.btnSaveAndClose.Click += new System.EventHandler(this.btnSaveAndClose_Click);
			// 
			// GroupBox1
			// 
			this.GroupBox1.Controls.Add(this.txtLastName);
			this.GroupBox1.Controls.Add(this.Label3);
			this.GroupBox1.Controls.Add(this.txtFirstName);
			this.GroupBox1.Controls.Add(this.Label2);
			this.GroupBox1.Location = new System.Drawing.Point(10, 10);
			this.GroupBox1.Name = "GroupBox1";
			this.GroupBox1.Size = new System.Drawing.Size(309, 67);
			this.GroupBox1.TabIndex = 164;
			this.GroupBox1.TabStop = false;
			// 
			// txtLastName
			// 
			this.txtLastName.Location = new System.Drawing.Point(158, 31);
			this.txtLastName.Name = "txtLastName";
			this.txtLastName.Size = new System.Drawing.Size(137, 20);
			this.txtLastName.TabIndex = 39;
			// 
			// Label3
			// 
			this.Label3.AutoSize = true;
			this.Label3.Location = new System.Drawing.Point(155, 15);
			this.Label3.Name = "Label3";
			this.Label3.Size = new System.Drawing.Size(58, 13);
			this.Label3.TabIndex = 41;
			this.Label3.Text = "Last Name";
			// 
			// txtFirstName
			// 
			this.txtFirstName.Location = new System.Drawing.Point(6, 31);
			this.txtFirstName.Name = "txtFirstName";
			this.txtFirstName.Size = new System.Drawing.Size(137, 20);
			this.txtFirstName.TabIndex = 38;
			// 
			// Label2
			// 
			this.Label2.AutoSize = true;
			this.Label2.Location = new System.Drawing.Point(3, 15);
			this.Label2.Name = "Label2";
			this.Label2.Size = new System.Drawing.Size(57, 13);
			this.Label2.TabIndex = 40;
			this.Label2.Text = "First Name";
			// 
			// btnClose
			// 
			this.btnClose.Image = Properties.Resources._1001_cancel;
			this.btnClose.Location = new System.Drawing.Point(207, 83);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(112, 41);
			this.btnClose.TabIndex = 166;
			this.btnClose.Text = "Close";
			this.btnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnClose.UseVisualStyleBackColor = true;
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// frmSchedulingEmployeeQuickAdd
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(329, 135);
			this.Controls.Add(this.btnSaveAndClose);
			this.Controls.Add(this.GroupBox1);
			this.Controls.Add(this.btnClose);
			this.Name = "frmSchedulingEmployeeQuickAdd";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Employee Quick Add";
			this.Load += new System.EventHandler(this.frmSchedulingEmployeeQuickAdd_Load);
			this.GroupBox1.ResumeLayout(false);
			this.GroupBox1.PerformLayout();
			this.ResumeLayout(false);

		}
		
		#endregion 
		
		private void frmSchedulingEmployeeQuickAdd_Load(System.Object sender, System.EventArgs e)
		{
			// Pressing Esc now clicks btnClose, which closes without writing.
			this.CancelButton = this.btnClose;
			
			// Both boxes start empty each time the form loads.
			ClearFields();
			this.Text = "Add Employee";
			DBGetSetCommon DBGetSetCommon = new DBGetSetCommon();
			SetFormProperties();
		}
		
		private void ClearFields()
		{
			
			txtFirstName.Text = string.Empty;
			txtLastName.Text = string.Empty;
			
		}
		
		private void SetFormProperties()
		{
			try
			{
				this.StartPosition = FormStartPosition.CenterScreen;
				this.MaximizeBox = false;
				this.MinimizeBox = false;
				this.BackColor = Color.White;
				this.FormBorderStyle = FormBorderStyle.FixedSingle;
				this.Icon = new Icon("fb.ico");
			}
			catch (Exception)
			{
			}
		}
		
		private void btnClose_Click(System.Object sender, System.EventArgs e)
		{
			this.Close();
		}
		
		private void btnSaveAndClose_Click(System.Object sender, System.EventArgs e)
		{
			// The form closes only after WriteData returns; a failed check leaves it open for
			// correction.
			if (this.PassValidations() == true)
			{
				WriteData();
				this.Close();
			}
		}

		private bool PassValidations()
		{
			bool PassValidations = true;
			// Whitespace-only names fail, so "  " is rejected the same as an empty box.
			if (txtFirstName.Text.Trim() == string.Empty || txtLastName.Text.Trim() == string.Empty)
			{
				PassValidations = false;
				MessageBox.Show("Invalid Name.");
				return PassValidations;
			}
			return PassValidations;
		}
		
		private void WriteData()
		{

			DBGetSetResourcesMain objDBGetSetResources = new DBGetSetResourcesMain();
			// The resource name is built from the same first and last name, and the returned ID is
			// needed by the schedule step below.
			int intResourceID = objDBGetSetResources.WriteDataAndGetID(0, txtFirstName.Text, txtLastName.Text, objDBGetSetResources.GetResourceNameFromFirstLastName(txtFirstName.Text, txtLastName.Text), 5, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, false, string.Empty);
			DBGetSetResourcesSchedules objDBGetSetResourcesSchedules = new DBGetSetResourcesSchedules();
			DBGetSetSettingsMain objDBGetSetSettings = new DBGetSetSettingsMain();
			// Runs after the resource row exists, because it is keyed by the new ID.
			objDBGetSetResourcesSchedules.CreateDefaultSchedule(intResourceID, 5, objDBGetSetSettings.GetWorkdayStartTime(), objDBGetSetSettings.GetWorkdayEndTime());
			Properties.Settings.Default.DefaultResourceEnum = 5;
			// Save persists the changed setting beyond this run of the program.
			Properties.Settings.Default.Save();
		}
	}
	
}
