/*
 * Shows a form that adds or edits one appointment with a customer, a length in minutes and notes.
 * The constructor stores the appointment ID, start date, start time and resource name, and looks
 * up the resource ID. Load fills the duration and customer lists. For a nonzero ID, ReadData then
 * overwrites the stored values from the saved appointment. Choosing or adding a customer sets
 * CustomerID, which PassValidations requires before WriteAppt creates or modifies the appointment
 * through AppointmentMethods. The private properties carry state between these steps.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.VisualBasic;
namespace jalrano
{
	public class frmSchedulingEditSimple : Form
	{

		
		#region "Windows Form Designer generated code "
		
		public frmSchedulingEditSimple(int apptID, DateTime startDate, string startTime, string resourceName) : base()
		{
			
			//This call is required by the Windows Form Designer.
			InitializeComponent();
			// ApptID 0 selects the add path both in Load and in WriteAppt; any other value is
			// loaded and later modified.
			ApptID = apptID;
			
			StartDate = startDate;
			StartTime = startTime;
			ResourceName = resourceName;
			// Resolved once from the name passed in; when editing, ReadData replaces it with the
			// ResourceID stored on the appointment.
			ResourceID = new DBGetSetResourcesMain().GetResourceIDByName(resourceName);
			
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
		internal System.Windows.Forms.Button btnClose;
		internal System.Windows.Forms.GroupBox GroupBox1;
		internal System.Windows.Forms.Label Label8;
		internal System.Windows.Forms.Label Label1;
		internal System.Windows.Forms.TextBox txtNotes;
		internal System.Windows.Forms.Label Label7;
		internal System.Windows.Forms.Button btnNewClient;
		internal System.Windows.Forms.ComboBox cmbCustomerName;
		internal System.Windows.Forms.ComboBox cmbDuration;
		internal System.Windows.Forms.Label lblTotalDuration;
		
		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.
		//Do not modify it using the code editor.
		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSchedulingEditSimple));
			this.btnSaveAndClose = new System.Windows.Forms.Button();
			this.btnClose = new System.Windows.Forms.Button();
			this.GroupBox1 = new System.Windows.Forms.GroupBox();
			this.Label8 = new System.Windows.Forms.Label();
			this.Label1 = new System.Windows.Forms.Label();
			this.txtNotes = new System.Windows.Forms.TextBox();
			this.Label7 = new System.Windows.Forms.Label();
			this.btnNewClient = new System.Windows.Forms.Button();
			this.cmbCustomerName = new System.Windows.Forms.ComboBox();
			this.cmbDuration = new System.Windows.Forms.ComboBox();
			this.lblTotalDuration = new System.Windows.Forms.Label();
			this.GroupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnSaveAndClose
			// 
			this.btnSaveAndClose.Image = Properties.Resources.ok;
			this.btnSaveAndClose.Location = new System.Drawing.Point(406, 257);
			this.btnSaveAndClose.Name = "btnSaveAndClose";
			this.btnSaveAndClose.Size = new System.Drawing.Size(97, 41);
			this.btnSaveAndClose.TabIndex = 172;
			this.btnSaveAndClose.Text = "Save and Close";
			this.btnSaveAndClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnSaveAndClose.UseVisualStyleBackColor = true;
			this.btnSaveAndClose.Click += new System.EventHandler(this.btnSaveAndClose_Click);
			// 
			// btnClose
			// 
			this.btnClose.Image = (Image)(resources.GetObject("btnClose.Image"));
			this.btnClose.Location = new System.Drawing.Point(509, 257);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(97, 41);
			this.btnClose.TabIndex = 171;
			this.btnClose.Text = "Close";
			this.btnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnClose.UseVisualStyleBackColor = true;
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// GroupBox1
			// 
			this.GroupBox1.BackColor = System.Drawing.Color.Transparent;
			this.GroupBox1.Controls.Add(this.Label8);
			this.GroupBox1.Controls.Add(this.Label1);
			this.GroupBox1.Controls.Add(this.txtNotes);
			this.GroupBox1.Controls.Add(this.Label7);
			this.GroupBox1.Controls.Add(this.btnNewClient);
			this.GroupBox1.Controls.Add(this.cmbCustomerName);
			this.GroupBox1.Controls.Add(this.cmbDuration);
			this.GroupBox1.Controls.Add(this.lblTotalDuration);
			this.GroupBox1.Location = new System.Drawing.Point(10, 11);
			this.GroupBox1.Name = "GroupBox1";
			this.GroupBox1.Size = new System.Drawing.Size(596, 240);
			this.GroupBox1.TabIndex = 170;
			this.GroupBox1.TabStop = false;
			// 
			// Label8
			// 
			this.Label8.AutoSize = true;
			this.Label8.BackColor = System.Drawing.Color.Transparent;
			this.Label8.Location = new System.Drawing.Point(514, 44);
			this.Label8.Name = "Label8";
			this.Label8.Size = new System.Drawing.Size(60, 13);
			this.Label8.TabIndex = 205;
			this.Label8.Text = "(in minutes)";
			// 
			// Label1
			// 
			this.Label1.AutoSize = true;
			this.Label1.Location = new System.Drawing.Point(9, 13);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(51, 13);
			this.Label1.TabIndex = 165;
			this.Label1.Text = "Customer";
			// 
			// txtNotes
			// 
			this.txtNotes.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtNotes.Location = new System.Drawing.Point(6, 89);
			this.txtNotes.Multiline = true;
			this.txtNotes.Name = "txtNotes";
			this.txtNotes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtNotes.Size = new System.Drawing.Size(580, 136);
			this.txtNotes.TabIndex = 12;
			// 
			// Label7
			// 
			this.Label7.AutoSize = true;
			this.Label7.BackColor = System.Drawing.Color.Transparent;
			this.Label7.Location = new System.Drawing.Point(3, 75);
			this.Label7.Name = "Label7";
			this.Label7.Size = new System.Drawing.Size(35, 13);
			this.Label7.TabIndex = 197;
			this.Label7.Text = "Notes";
			// 
			// btnNewClient
			// 
			this.btnNewClient.Image = Properties.Resources.add;
			this.btnNewClient.Location = new System.Drawing.Point(254, 15);
			this.btnNewClient.Name = "btnNewClient";
			this.btnNewClient.Size = new System.Drawing.Size(169, 42);
			this.btnNewClient.TabIndex = 159;
			this.btnNewClient.Text = "New Customer";
			this.btnNewClient.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnNewClient.UseVisualStyleBackColor = true;
			this.btnNewClient.Click += new System.EventHandler(this.btnNewClient_Click);
			// 
			// cmbCustomerName
			// 
			this.cmbCustomerName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.cmbCustomerName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbCustomerName.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmbCustomerName.FormattingEnabled = true;
			this.cmbCustomerName.Location = new System.Drawing.Point(9, 29);
			this.cmbCustomerName.Name = "cmbCustomerName";
			this.cmbCustomerName.Size = new System.Drawing.Size(231, 28);
			this.cmbCustomerName.TabIndex = 158;
			this.cmbCustomerName.SelectedIndexChanged += new System.EventHandler(this.cmbCustomerName_SelectedIndexChanged);
			this.cmbCustomerName.Leave += new System.EventHandler(this.cmbCustomerName_LostFocus);
			// 
			// cmbDuration
			// 
			this.cmbDuration.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmbDuration.FormattingEnabled = true;
			this.cmbDuration.Location = new System.Drawing.Point(441, 29);
			this.cmbDuration.Name = "cmbDuration";
			this.cmbDuration.Size = new System.Drawing.Size(67, 28);
			this.cmbDuration.TabIndex = 6;
			this.cmbDuration.SelectedIndexChanged += new System.EventHandler(this.cmbDuration_SelectedIndexChanged);
			// 
			// lblTotalDuration
			// 
			this.lblTotalDuration.AutoSize = true;
			this.lblTotalDuration.Location = new System.Drawing.Point(438, 13);
			this.lblTotalDuration.Name = "lblTotalDuration";
			this.lblTotalDuration.Size = new System.Drawing.Size(47, 13);
			this.lblTotalDuration.TabIndex = 193;
			this.lblTotalDuration.Text = "Duration";
			// 
			// frmSchedulingEditSimple
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(617, 308);
			this.Controls.Add(this.btnSaveAndClose);
			this.Controls.Add(this.btnClose);
			this.Controls.Add(this.GroupBox1);
			this.Name = "frmSchedulingEditSimple";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Scheduling Simple";
			this.Load += new System.EventHandler(this.frmSchedulingEditSimple_Load);
			this.GroupBox1.ResumeLayout(false);
			this.GroupBox1.PerformLayout();
			this.ResumeLayout(false);

		}
		
		#endregion 
		private int Status
		{
			get
			{
				return ip;
			}
			set
			{
				ip = value;
			}
		}
		private int ip;
		private int intApptDuration
		{
			get
			{
				return iq;
			}
			set
			{
				iq = value;
			}
		}
		private int iq;
		private int ApptID
		{
			get
			{
				return ir;
			}
			set
			{
				ir = value;
			}
		}
		private int ir;
		
		
		private int ServiceCategory1ID
		{
			get
			{
				return it;
			}
			set
			{
				it = value;
			}
		}
		private int it;
		
		private int CustomerID
		{
			get
			{
				return iu;
			}
			set
			{
				iu = value;
			}
		}
		private int iu;
		
		private DateTime StartDate
		{
			get
			{
				return iv;
			}
			set
			{
				iv = value;
			}
		}
		private DateTime iv;
		
		private string StartTime
		{
			get
			{
				return iw;
			}
			set
			{
				iw = value;
			}
		}
		private string iw;
		
		private int ResourceID
		{
			get
			{
				return ix;
			}
			set
			{
				ix = value;
			}
		}
		private int ix;
		
		private string ResourceName
		{
			get
			{
				return iy;
			}
			set
			{
				iy = value;
			}
		}
		private string iy;
		
		private string CustmerName
		{
			get
			{
				return iz;
			}
			set
			{
				iz = value;
			}
		}
		private string iz;
		
		private string ContactPhone
		{
			get
			{
				return ja;
			}
			set
			{
				ja = value;
			}
		}
		private string ja;
		
		private int Service1ID
		{
			get
			{
				return jb;
			}
			set
			{
				jb = value;
			}
		}
		private int jb;
		
		private int Service2ID
		{
			get
			{
				return jc;
			}
			set
			{
				jc = value;
			}
		}
		private int jc;
		
		private int Service3ID
		{
			get
			{
				return jd;
			}
			set
			{
				jd = value;
			}
		}
		private int jd;
		
		private int Service4ID
		{
			get
			{
				return je;
			}
			set
			{
				je = value;
			}
		}
		private int je;
		
		private int Service5ID
		{
			get
			{
				return jf;
			}
			set
			{
				jf = value;
			}
		}
		private int jf;
		
		private string Service1Name
		{
			get
			{
				return jg;
			}
			set
			{
				jg = value;
			}
		}
		private string jg;
		
		private string Service2Name
		{
			get
			{
				return jh;
			}
			set
			{
				jh = value;
			}
		}
		private string jh;
		
		private string Service3Name
		{
			get
			{
				return ji;
			}
			set
			{
				ji = value;
			}
		}
		private string ji;
		
		private string Service4Name
		{
			get
			{
				return jj;
			}
			set
			{
				jj = value;
			}
		}
		private string jj;
		
		private string Service5Name
		{
			get
			{
				return jk;
			}
			set
			{
				jk = value;
			}
		}
		private string jk;

		
		private void frmSchedulingEditSimple_Load(System.Object sender, System.EventArgs e)
		{
			
			intApptDuration = 0;
			
			// Pressing Esc now clicks btnClose, which closes the form without saving.
			this.CancelButton = this.btnClose;
			
			ApplicationIdentity appIdentity = new ApplicationIdentity();
			
			// The list is filled before the default is set; when editing, ReadData replaces "15"
			// with the stored length.
			PopulateDuration();
			cmbDuration.Text = "15";
			
			// Customers are loaded before ReadData so the stored customer's name is set into a
			// filled combo.
			PopulateCustomerCombo();
			
			// ApptID 0 is a new appointment; any other is read from the database.
			if (this.ApptID == 0)
			{
				this.Text = "Add an appointment";
			}
			else
			{
				this.Text = "Edit an appointment";
				btnNewClient.Visible = true;
				cmbCustomerName.Visible = true;
				ReadData();
			}
			
			// Runs last, after the title and the data are in place.
			this.SetFormProperties();
			
		}
		
		private void ReadData()
		{
			try
			{
				DBGetSetAppointmentsMain DBGetSetAppointmentsMain = new DBGetSetAppointmentsMain();
				DBGetSetAppointmentsServices DBGetSetAppointmentsServices = new DBGetSetAppointmentsServices();
				AppointmentsMain objAppointmentsMain = DBGetSetAppointmentsMain.GetInfoByID(this.ApptID);
				AppointmentsServices objAppointmentsServices = DBGetSetAppointmentsServices.GetInfoByAppointmentID(this.ApptID);
				// A throw on any of these lines skips every assignment after it, so values set
				// before the throw stay and the rest keep their defaults.
				cmbCustomerName.Text = objAppointmentsMain.CustomersMain.FullName;
				CustomerID = objAppointmentsMain.CustomerID.Value;
				cmbDuration.Text = objAppointmentsMain.Length.Value.ToString();
				txtNotes.Text = objAppointmentsMain.Notes;
				StartDate = objAppointmentsMain.StartDate.Value;
				StartTime = objAppointmentsMain.StartTime;
				ResourceID = objAppointmentsMain.ResourceID.Value;
				Status = objAppointmentsMain.Status.Value;
				// A simple appointment has no service row, so these throw and are logged last.
				Service1ID = objAppointmentsServices.ItemsMain.ID;
				Service1Name = objAppointmentsServices.ItemsMain.ItemName;
				ServiceCategory1ID = objAppointmentsServices.ItemsMain.CategoryID.Value;
			}
			catch (Exception ex)
			{
				// Logs the class name, method name and message, and lets the form open with
				// whatever was read.
				jalrano.PublicVars.PublicErrorLog.LogError(MethodBase.GetCurrentMethod().DeclaringType.Name.ToString(), MethodBase.GetCurrentMethod().Name.ToString(), ex.Message.ToString());
			}
		}
		
		private void PopulateDuration()
		{
			// Clearing first keeps a repeated call from listing each length twice.
			cmbDuration.Items.Clear();
			int x = 0;
			x = 15;
			// Adds 15, 30, 45 … 480. After 480 is added, x becomes 495 and the loop ends, so there
			// are 32 choices.
			while (! (x > 480))
			{
				cmbDuration.Items.Add(x);
				x += 15;
			}
		}
		
		public void PopulateCustomerCombo()
		{
			// NewCustomerRoutine calls this again after a customer is added, so the list is
			// rebuilt rather than appended to.
			cmbCustomerName.Items.Clear();
			DBGetSetCustomersMain objDBGetSetCustomers = new DBGetSetCustomersMain();
			List<CustomersMain> objCustomersMainCol = objDBGetSetCustomers.GetFullList(string.Empty);
			try
			{
				foreach (CustomersMain objCustomersMain in objCustomersMainCol)
				{
					// Each item pairs the customer ID with the full name;
					// cmbCustomerName_SelectedIndexChanged reads that ID back from Value.
					cmbCustomerName.Items.Add(new VDPair(objCustomersMain.ID, objCustomersMain.FullName));
				}
			}
			catch (Exception ex)
			{
				// Items added before a failure stay in the list.
				jalrano.PublicVars.PublicErrorLog.LogError(MethodBase.GetCurrentMethod().DeclaringType.Name.ToString(), MethodBase.GetCurrentMethod().Name.ToString(), ex.Message.ToString());
			}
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
				// The icon file is opened from a relative path and is set last, so a missing file
				// only skips the icon. The catch then hides the error after the other settings are
				// applied.
				this.Icon = new Icon("fb.ico");
			}
			catch (Exception)
			{
			}
		}
		
		private void btnNewClient_Click(System.Object sender, System.EventArgs e)
		{
			// ParseName needs text to split, so an empty box shows a prompt instead of opening the
			// quick-add dialog.
			if (this.cmbCustomerName.Text != string.Empty)
			{
				this.NewCustomerRoutine();
			}
			else
			{
				MessageBox.Show("Please enter customer first and last name.");
			}
		}
		
		private void NewCustomerRoutine()
		{
			// Leaves the first and last name in PublicVars before the quick-add dialog opens.
			this.ParseName(System.Convert.ToString(cmbCustomerName.Text));
			frmSchedulingCustomerQuickAdd objfrmSchedulingCustomerAdd = new frmSchedulingCustomerQuickAdd();
			// A saved quick-add answers OK and leaves the new customer's ID in CustomerIDAdd.
			if (objfrmSchedulingCustomerAdd.ShowDialog() == DialogResult.OK)
			{
				// Rebuilds the list so the new customer can be picked.
				PopulateCustomerCombo();
				CustomerID = frmSchedulingMain.CustomerIDAdd;
			}
		}
		
		private void ParseName(string NameToParse)
		{
			try
			{
				string strToParse = string.Empty;
				strToParse = NameToParse;
				// "Ann Lee" gives FirstNameNew "Ann" and LastNameNew "Lee". Words after the second
				// are ignored. "Ann" alone sets FirstNameNew, then throws at index 1, and the
				// catch leaves LastNameNew unchanged.
				var strNames = strToParse.Split(" ".ToCharArray());
				PublicVars.FirstNameNew = strNames[0];
				PublicVars.LastNameNew = strNames[1];
			}
			catch (Exception)
			{
			}
		}
		
		
		private void cmbCustomerName_LostFocus(System.Object sender, System.EventArgs e)
		{
			
			// An empty box is left alone, with no prompt.
			if (cmbCustomerName.Text.Trim() == string.Empty)
			{
				return;
			}
			
			//Check len in middle of name
			int lngLen = cmbCustomerName.Text.ToString().IndexOf(" ") + 1;
			
			// IndexOf returns -1 when there is no space, so "Ann" gives 0 and is cleared, while
			// "Ann Lee" gives 4 and continues.
			if (lngLen == 0)
			{
				cmbCustomerName.Text = string.Empty;
				return;
			}
			
			// CustomerID is 0 unless a list item was picked, the appointment was read or a
			// customer was added, so typed text that matches no item offers to add a customer.
			if (this.CustomerID == 0)
			{
				DialogResult DialogResult = DialogResult.None;
				string strDlg = "";
				strDlg = "Customer " + cmbCustomerName.Text + " not found.  Add?\r\n";
				DialogResult = MessageBox.Show(strDlg, "", MessageBoxButtons.YesNo);
				if (DialogResult.Equals(DialogResult.Yes))
				{
					this.NewCustomerRoutine();
				}
				else
				{
					cmbCustomerName.Text = string.Empty;
					return;
				}
			}
			// Reached with the chosen customer's ID, or with 0 when the quick-add dialog did not
			// return OK.
			AppointmentMethods objAppointmentMethods = new AppointmentMethods();
			objAppointmentMethods.DisplayApptMsg(CustomerID);
		}
		
		private void cmbCustomerName_SelectedIndexChanged(System.Object sender, System.EventArgs e)
		{
			// Reset first so a null selection or a failed cast leaves 0, which LostFocus and
			// PassValidations treat as no customer chosen.
			CustomerID = 0;
			try
			{
				CustomerID = Convert.ToInt32(((VDPair) cmbCustomerName.SelectedItem).Value);
				AppointmentMethods objAppointmentMethods = new AppointmentMethods();
				objAppointmentMethods.DisplayApptMsg(this.CustomerID);
			}
			catch (Exception)
			{
			}
		}
		
		private void cmbDuration_SelectedIndexChanged(System.Object sender, System.EventArgs e)
		{
			// Val reads the text as a double, so "90" shows "Length:1.5 hrs" and "45" shows
			// "Length:0.75 hrs".
			lblTotalDuration.Text = "Length:" + System.Convert.ToString(Conversion.Val(cmbDuration.Text) / 60) + " hrs";
		}
		
		private void btnClose_Click(System.Object sender, System.EventArgs e)
		{
			this.Close();
		}
		
		private void btnSaveAndClose_Click(System.Object sender, System.EventArgs e)
		{
			// Nothing is written unless every check passes, and the form stays open so the entry
			// can be corrected.
			if (this.PassValidations() == false)
				return;
			// An exception from WriteAppt propagates before Close, so the form stays open.
			WriteAppt();
			this.Close();
		}
		
		private bool PassValidations()
		{
			bool PassValidations = false;
			PassValidations = true;
			// Checks run in order and stop at the first failure: a blank name, then a name
			// IsAValidCustomer rejects or no customer picked or added, then a duration that Val
			// reads as 0.
			if (cmbCustomerName.Text.Trim() == string.Empty)
			{
				PassValidations = false;
				MessageBox.Show("Invalid Customer.");
				return PassValidations;
			}
			else
			{
				DBGetSetCustomersMain objDBGetSetCustomers = new DBGetSetCustomersMain();
				// The typed name must pass IsAValidCustomer and an ID must have been set. After
				// that the duration is checked: "abc" reads as 0 and fails, while "20" passes even
				// though it is not in the list.
				if (objDBGetSetCustomers.IsAValidCustomer(cmbCustomerName.Text) == false || this.CustomerID == 0)
				{
					PassValidations = false;
					MessageBox.Show("Invalid Customer.");
					return PassValidations;
				}
				else if (Conversion.Val(cmbDuration.Text.Trim()) == 0)
				{
					PassValidations = false;
					MessageBox.Show("Invalid Duration.");
					return PassValidations;
				}
				// Reached only when all checks passed, so this returns true.
				return PassValidations;
			}
			
		}
		
		private void WriteAppt()
		{
			
			DBGetSetCustomersMain DBGetSetCustomers = new DBGetSetCustomersMain();
			DBGetSetAppointmentsMain DBGetSetAppointments = new DBGetSetAppointmentsMain();
			DBGetSetCategoriesMain DBGetSetCategories = new DBGetSetCategoriesMain();
			DBGetSetCategoriesMain.GetInfoByID(ServiceCategory1ID);
			string strNoteText = string.Empty;
			// Cleared before either write path.
			PublicVars.SchedulingLoadAddForm = false;
			AppointmentMethods objAppointmentMethods = new AppointmentMethods();
			if (ApptID == 0)
			{
				strNoteText = StartTime + " " + cmbCustomerName.Text + " " + txtNotes.Text;
				// The start date, start time, resource ID and resource name come from the
				// constructor. ServiceCategory1ID and Status are 0 unless set elsewhere. The
				// length is Val of the text rounded by Convert.ToInt32, so "45" gives 45.
				objAppointmentMethods.CreateNewAppointment(StartDate, StartTime, CustomerID, DBGetSetCustomers.GetCustomerName(CustomerID), this.ResourceID, ResourceName, objAppointmentMethods.GetServiceCategoryCellColorByServiceCategoryID(ServiceCategory1ID), Convert.ToInt32(Conversion.Val(cmbDuration.Text)), Status, 5, false, this.ServiceCategory1ID, 0, string.Empty, 0, string.Empty, 0, string.Empty, 0, string.Empty, 0, string.Empty, txtNotes.Text, string.Empty, true, 0);
				Utils objUtils = new Utils();
				objUtils.PauseTime(0.5);
			}
			else
			{
				// The edit path takes its start time from frmSchedulingMain, not from this form's
				// StartTime.
				strNoteText = frmSchedulingMain.StartTime.ToString("t") + " " + cmbCustomerName.Text + " " + txtNotes.Text;
				// Passes the combo text as the name and the phone looked up by CustomerID. The
				// notes are the composed line, for example "9:30 AM Ann Lee follow-up", with the
				// time format depending on the culture. Service 2–5 IDs and names are never
				// assigned in this form, so they go as 0 and null.
				objAppointmentMethods.ModifyAppointment(ApptID, CustomerID, cmbCustomerName.Text, DBGetSetCustomers.GetCustomerPhone(CustomerID), objAppointmentMethods.GetServiceCategoryCellColorByServiceCategoryID(ServiceCategory1ID), Convert.ToInt32(Conversion.Val(cmbDuration.Text)), this.ServiceCategory1ID, Service1ID, Service1Name, this.Service2ID, Service2Name, this.Service3ID, Service3Name, this.Service4ID, Service4Name, Service5ID, Service5Name, strNoteText);
				Utils objUtils = new Utils();
				objUtils.PauseTime(0.5);
			}
		}
	}
	
}
