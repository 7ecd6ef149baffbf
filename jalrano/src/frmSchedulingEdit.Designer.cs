using System.Windows.Forms;

namespace jalrano
{
	partial class frmSchedulingEdit
	{
		//Form overrides dispose to clean up the component list.
		[System.Diagnostics.DebuggerNonUserCode]
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components = null;
		internal System.Windows.Forms.Button btnCategoryReference;
		internal System.Windows.Forms.Button btnSaveAndClose;
		internal System.Windows.Forms.Button btnClose;
		internal System.Windows.Forms.GroupBox GroupBox1;
		internal System.Windows.Forms.Label Label8;
		internal System.Windows.Forms.Label Label1;
		internal System.Windows.Forms.TextBox txtNotes;
		internal System.Windows.Forms.Label Label7;
		internal System.Windows.Forms.Button btnNewService;
		internal System.Windows.Forms.Button btnNewClient;
		internal System.Windows.Forms.ComboBox cmbCustomerName;
		internal System.Windows.Forms.ComboBox cmbAppointmentLength;
		internal System.Windows.Forms.Label lblTotalDuration;
		internal System.Windows.Forms.Button btnSetTimeOff;
		internal System.Windows.Forms.CheckBox chkRecurringAppointment;
		internal System.Windows.Forms.Label Label2;
		internal System.Windows.Forms.ComboBox cmbService;
		internal System.Windows.Forms.DataGridView DataGridView1;
		internal System.Windows.Forms.Button btnAddService;
		internal System.Windows.Forms.Button btnDeleteService;

		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSchedulingEdit));
			this.btnCategoryReference = new System.Windows.Forms.Button();
			this.btnSaveAndClose = new System.Windows.Forms.Button();
			this.btnClose = new System.Windows.Forms.Button();
			this.GroupBox1 = new System.Windows.Forms.GroupBox();
			this.btnDeleteService = new System.Windows.Forms.Button();
			this.btnAddService = new System.Windows.Forms.Button();
			this.DataGridView1 = new System.Windows.Forms.DataGridView();
			this.Label8 = new System.Windows.Forms.Label();
			this.Label1 = new System.Windows.Forms.Label();
			this.txtNotes = new System.Windows.Forms.TextBox();
			this.Label7 = new System.Windows.Forms.Label();
			this.btnNewService = new System.Windows.Forms.Button();
			this.btnNewClient = new System.Windows.Forms.Button();
			this.cmbCustomerName = new System.Windows.Forms.ComboBox();
			this.cmbAppointmentLength = new System.Windows.Forms.ComboBox();
			this.lblTotalDuration = new System.Windows.Forms.Label();
			this.btnSetTimeOff = new System.Windows.Forms.Button();
			this.chkRecurringAppointment = new System.Windows.Forms.CheckBox();
			this.Label2 = new System.Windows.Forms.Label();
			this.cmbService = new System.Windows.Forms.ComboBox();
			this.GroupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.DataGridView1)).BeginInit();
			this.SuspendLayout();
			//
			//btnCategoryReference
			//
			this.btnCategoryReference.Location = new System.Drawing.Point(294, 354);
			this.btnCategoryReference.Name = "btnCategoryReference";
			this.btnCategoryReference.Size = new System.Drawing.Size(106, 41);
			this.btnCategoryReference.TabIndex = 165;
			this.btnCategoryReference.Text = "Category Reference";
			this.btnCategoryReference.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnCategoryReference.UseVisualStyleBackColor = true;
			this.btnCategoryReference.Visible = false;
			this.btnCategoryReference.Click += new System.EventHandler(this.btnCategoryReference_Click);
			//
			//btnSaveAndClose
			//
			this.btnSaveAndClose.Image = Properties.Resources.ok;
			this.btnSaveAndClose.Location = new System.Drawing.Point(406, 354);
			this.btnSaveAndClose.Name = "btnSaveAndClose";
			this.btnSaveAndClose.Size = new System.Drawing.Size(97, 41);
			this.btnSaveAndClose.TabIndex = 166;
			this.btnSaveAndClose.Text = "Save and Close";
			this.btnSaveAndClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnSaveAndClose.UseVisualStyleBackColor = true;
			this.btnSaveAndClose.Click += new System.EventHandler(this.btnSaveAndClose_Click);
			//
			//btnClose
			//
			this.btnClose.Image = (System.Drawing.Image)resources.GetObject("btnClose.Image");
			this.btnClose.Location = new System.Drawing.Point(509, 354);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(97, 41);
			this.btnClose.TabIndex = 167;
			this.btnClose.Text = "Close";
			this.btnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnClose.UseVisualStyleBackColor = true;
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			//
			//GroupBox1
			//
			this.GroupBox1.BackColor = System.Drawing.Color.Transparent;
			this.GroupBox1.Controls.Add(this.btnDeleteService);
			this.GroupBox1.Controls.Add(this.btnAddService);
			this.GroupBox1.Controls.Add(this.DataGridView1);
			this.GroupBox1.Controls.Add(this.Label8);
			this.GroupBox1.Controls.Add(this.Label1);
			this.GroupBox1.Controls.Add(this.txtNotes);
			this.GroupBox1.Controls.Add(this.Label7);
			this.GroupBox1.Controls.Add(this.btnNewService);
			this.GroupBox1.Controls.Add(this.btnNewClient);
			this.GroupBox1.Controls.Add(this.cmbCustomerName);
			this.GroupBox1.Controls.Add(this.cmbAppointmentLength);
			this.GroupBox1.Controls.Add(this.lblTotalDuration);
			this.GroupBox1.Controls.Add(this.btnSetTimeOff);
			this.GroupBox1.Controls.Add(this.chkRecurringAppointment);
			this.GroupBox1.Controls.Add(this.Label2);
			this.GroupBox1.Controls.Add(this.cmbService);
			this.GroupBox1.Location = new System.Drawing.Point(10, 11);
			this.GroupBox1.Name = "GroupBox1";
			this.GroupBox1.Size = new System.Drawing.Size(596, 337);
			this.GroupBox1.TabIndex = 168;
			this.GroupBox1.TabStop = false;
			//
			//btnDeleteService
			//
			this.btnDeleteService.Image = Properties.Resources.delete;
			this.btnDeleteService.Location = new System.Drawing.Point(128, 120);
			this.btnDeleteService.Name = "btnDeleteService";
			this.btnDeleteService.Size = new System.Drawing.Size(112, 41);
			this.btnDeleteService.TabIndex = 208;
			this.btnDeleteService.Text = "Delete Service";
			this.btnDeleteService.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnDeleteService.UseVisualStyleBackColor = true;
			this.btnDeleteService.Click += new System.EventHandler(this.btnDeleteService_Click);
			//
			//btnAddService
			//
			this.btnAddService.Image = Properties.Resources.add1;
			this.btnAddService.Location = new System.Drawing.Point(9, 120);
			this.btnAddService.Name = "btnAddService";
			this.btnAddService.Size = new System.Drawing.Size(112, 41);
			this.btnAddService.TabIndex = 207;
			this.btnAddService.Text = "Add Service to Appt";
			this.btnAddService.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnAddService.UseVisualStyleBackColor = true;
			this.btnAddService.Click += new System.EventHandler(this.btnAddService_Click);
			//
			//DataGridView1
			//
			this.DataGridView1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.DataGridView1.BackgroundColor = System.Drawing.Color.White;
			this.DataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.DataGridView1.Location = new System.Drawing.Point(9, 175);
			this.DataGridView1.Name = "DataGridView1";
			this.DataGridView1.Size = new System.Drawing.Size(298, 152);
			this.DataGridView1.TabIndex = 206;
			this.DataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridView1_CellClick);
			//
			//Label8
			//
			this.Label8.AutoSize = true;
			this.Label8.BackColor = System.Drawing.Color.Transparent;
			this.Label8.Location = new System.Drawing.Point(319, 101);
			this.Label8.Name = "Label8";
			this.Label8.Size = new System.Drawing.Size(60, 13);
			this.Label8.TabIndex = 205;
			this.Label8.Text = "(in minutes)";
			//
			//Label1
			//
			this.Label1.AutoSize = true;
			this.Label1.Location = new System.Drawing.Point(9, 13);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(51, 13);
			this.Label1.TabIndex = 165;
			this.Label1.Text = "Customer";
			//
			//txtNotes
			//
			this.txtNotes.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtNotes.Location = new System.Drawing.Point(313, 175);
			this.txtNotes.Multiline = true;
			this.txtNotes.Name = "txtNotes";
			this.txtNotes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtNotes.Size = new System.Drawing.Size(276, 152);
			this.txtNotes.TabIndex = 15;
			//
			//Label7
			//
			this.Label7.AutoSize = true;
			this.Label7.BackColor = System.Drawing.Color.Transparent;
			this.Label7.Location = new System.Drawing.Point(310, 159);
			this.Label7.Name = "Label7";
			this.Label7.Size = new System.Drawing.Size(35, 13);
			this.Label7.TabIndex = 197;
			this.Label7.Text = "Notes";
			//
			//btnNewService
			//
			this.btnNewService.Image = (System.Drawing.Image)resources.GetObject("btnNewService.Image");
			this.btnNewService.Location = new System.Drawing.Point(429, 15);
			this.btnNewService.Name = "btnNewService";
			this.btnNewService.Size = new System.Drawing.Size(160, 42);
			this.btnNewService.TabIndex = 2;
			this.btnNewService.Text = "New Service";
			this.btnNewService.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnNewService.UseVisualStyleBackColor = true;
			this.btnNewService.Click += new System.EventHandler(this.btnNewService_Click);
			//
			//btnNewClient
			//
			this.btnNewClient.Image = Properties.Resources.add;
			this.btnNewClient.Location = new System.Drawing.Point(246, 15);
			this.btnNewClient.Name = "btnNewClient";
			this.btnNewClient.Size = new System.Drawing.Size(177, 42);
			this.btnNewClient.TabIndex = 1;
			this.btnNewClient.Text = "New Customer";
			this.btnNewClient.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnNewClient.UseVisualStyleBackColor = true;
			this.btnNewClient.Click += new System.EventHandler(this.btnNewClient_Click);
			//
			//cmbCustomerName
			//
			this.cmbCustomerName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.cmbCustomerName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbCustomerName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbCustomerName.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmbCustomerName.FormattingEnabled = true;
			this.cmbCustomerName.Location = new System.Drawing.Point(9, 29);
			this.cmbCustomerName.Name = "cmbCustomerName";
			this.cmbCustomerName.Size = new System.Drawing.Size(231, 28);
			this.cmbCustomerName.TabIndex = 0;
			this.cmbCustomerName.SelectedIndexChanged += new System.EventHandler(this.cmbCustomerName_SelectedIndexChanged);
			this.cmbCustomerName.Leave += new System.EventHandler(this.cmbCustomerName_LostFocus);
			//
			//cmbAppointmentLength
			//
			this.cmbAppointmentLength.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbAppointmentLength.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmbAppointmentLength.FormattingEnabled = true;
			this.cmbAppointmentLength.Location = new System.Drawing.Point(246, 86);
			this.cmbAppointmentLength.Name = "cmbAppointmentLength";
			this.cmbAppointmentLength.Size = new System.Drawing.Size(67, 28);
			this.cmbAppointmentLength.TabIndex = 13;
			this.cmbAppointmentLength.SelectedIndexChanged += new System.EventHandler(this.cmbDuration_SelectedIndexChanged);
			//
			//lblTotalDuration
			//
			this.lblTotalDuration.AutoSize = true;
			this.lblTotalDuration.Location = new System.Drawing.Point(243, 70);
			this.lblTotalDuration.Name = "lblTotalDuration";
			this.lblTotalDuration.Size = new System.Drawing.Size(102, 13);
			this.lblTotalDuration.TabIndex = 193;
			this.lblTotalDuration.Text = "Appointment Length";
			//
			//btnSetTimeOff
			//
			this.btnSetTimeOff.Location = new System.Drawing.Point(429, 72);
			this.btnSetTimeOff.Name = "btnSetTimeOff";
			this.btnSetTimeOff.Size = new System.Drawing.Size(160, 42);
			this.btnSetTimeOff.TabIndex = 10;
			this.btnSetTimeOff.Text = "Set Time Off";
			this.btnSetTimeOff.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnSetTimeOff.UseVisualStyleBackColor = true;
			this.btnSetTimeOff.Visible = false;
			this.btnSetTimeOff.Click += new System.EventHandler(this.btnSetTimeOff_Click);
			//
			//chkRecurringAppointment
			//
			this.chkRecurringAppointment.AutoSize = true;
			this.chkRecurringAppointment.Location = new System.Drawing.Point(429, 133);
			this.chkRecurringAppointment.Name = "chkRecurringAppointment";
			this.chkRecurringAppointment.Size = new System.Drawing.Size(97, 17);
			this.chkRecurringAppointment.TabIndex = 14;
			this.chkRecurringAppointment.Text = "Recurring Appt";
			this.chkRecurringAppointment.UseVisualStyleBackColor = true;
			//
			//Label2
			//
			this.Label2.AutoSize = true;
			this.Label2.Location = new System.Drawing.Point(6, 70);
			this.Label2.Name = "Label2";
			this.Label2.Size = new System.Drawing.Size(43, 13);
			this.Label2.TabIndex = 4;
			this.Label2.Text = "Service";
			//
			//cmbService
			//
			this.cmbService.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.cmbService.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbService.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbService.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmbService.FormattingEnabled = true;
			this.cmbService.Location = new System.Drawing.Point(9, 86);
			this.cmbService.Name = "cmbService";
			this.cmbService.Size = new System.Drawing.Size(231, 28);
			this.cmbService.TabIndex = 6;
			this.cmbService.SelectedIndexChanged += new System.EventHandler(this.cmbService1_SelectedIndexChanged);
			//
			//frmSchedulingEdit
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(617, 400);
			this.Controls.Add(this.btnCategoryReference);
			this.Controls.Add(this.btnSaveAndClose);
			this.Controls.Add(this.btnClose);
			this.Controls.Add(this.GroupBox1);
			this.Name = "frmSchedulingEdit";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Scheduling";
			this.Load += new System.EventHandler(this.frmSchedulingEdit_Load);
			this.GroupBox1.ResumeLayout(false);
			this.GroupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.DataGridView1)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
