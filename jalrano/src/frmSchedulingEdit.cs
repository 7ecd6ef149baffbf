/*
 * Adds or edits one appointment, with its customer, length, notes and list of services. The
 * constructor stores the slot, and Load fills the service, length and customer lists before
 * ReadData copies any stored appointment into them. Save and Close and Add Service both go through
 * PassValidations and WriteAppointmentData, and the first write of a new booking replaces
 * AppointmentID with the database ID. Every later write then modifies that row, and service rows
 * are attached to it. The fields act as shared state between the combo handlers and these writers:
 * the selected IDs are set when a selection changes and read later when data is written.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using Sulu;

namespace jalrano
{
	public partial class frmSchedulingEdit : System.Windows.Forms.Form
	{

		#region Variables

		/// <summary>
		/// Worked out again from Service1ID on every write, not kept from the selection.
		/// </summary>
		private int ServiceCategoryID;
		private int RecurringID;
		/// <summary>
		/// Set by a grid cell click and cleared after Add or Delete, so Delete does nothing until a
		/// row has been clicked again.
		/// </summary>
		private bool GridClicked = false;
		/// <summary>
		/// The second grid column of the clicked row, or 0 if reading it threw.
		/// </summary>
		private int ApptServiceID;
		private int intApptDuration;

		/// <summary>
		/// Below 1 means a new appointment; after the first write it holds the new row's ID, so
		/// later writes take the modify path.
		/// </summary>
		private int AppointmentID;
		private DateTime StartDate;
		private string StartTime;
		private int CustomerID;
		/// <summary>
		/// Set only when a service entry that carries an ID is selected; choosing the blank entry
		/// leaves the earlier value.
		/// </summary>
		private int Service1ID;
		private int Service2ID;
		private int Service3ID;
		private int Service4ID;
		private int Service5ID;
		private string Service1Name;
		private string RefIDForRecurringApptInfo;
		private int CategoryReferenceItemType;
		/// <summary>
		/// First looked up from the resource name in the constructor, then replaced by the stored
		/// value when ReadData runs.
		/// </summary>
		private int ResourceID;
		private string ResourceName;

		#endregion

		/// <summary>
		/// An apptID below 1 opens the form for a new booking at startDate and startTime on the
		/// named resource.
		/// </summary>
		public frmSchedulingEdit(int apptID, DateTime startDate, string startTime, string resourceName)
		{
			this.InitializeComponent();

			AppointmentID = apptID;
			StartDate = startDate;
			StartTime = startTime;
			ResourceName = resourceName;
			ResourceID = new DBGetSetResourcesMain().GetResourceIDByName(resourceName);
		}

		/// <summary>
		/// The order matters: the lists must be filled before ReadData selects values in them.
		/// Exclusions are removed using the ResourceID looked up in the constructor, before
		/// ReadData can replace it.
		/// </summary>
		private void frmSchedulingEdit_Load(System.Object sender, System.EventArgs e)
		{
			intApptDuration = 0;
			InitializeServiceIDs();
			this.CancelButton = btnClose;
			PopulateServices();
			ApplicationIdentity PublicApplicationIdentity = new ApplicationIdentity();

			// remove services chosen in Service Exclusions settings
			this.RemoveServiceExclusionsFromCombos();

			PopulateDuration();
			cmbAppointmentLength.SelectedText = "15";

			PopulateCustomerCombo();
			if (AppointmentID < 1)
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

			// The icon is set last, so if the icon file cannot be loaded the settings before it
			// still apply and the exception is swallowed.
			SetFormProperties();

			SetupForm();

			BindGridView();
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
				this.Icon = new System.Drawing.Icon("fb.ico");
			}
			catch (Exception ex)
			{
			}
		}

		/// <summary>
		/// Copies the stored appointment and its service row into the controls and fields. Any
		/// exception is logged and the fields after the failing line keep their earlier values.
		/// </summary>
		private void ReadData()
		{
			DBGetSetAppointmentsMain myGetApptsMain = new DBGetSetAppointmentsMain();
			DBGetSetAppointmentsServices myGetApptsServices = new DBGetSetAppointmentsServices();
			AppointmentsMain AM = DBGetSetAppointmentsMain.GetInfoByID(AppointmentID);
			AppointmentsServices AS = DBGetSetAppointmentsServices.GetInfoByAppointmentID(AppointmentID);


			try
			{
				// A booking with no customer (time off) or no service row leaves that box empty,
				// and a null value reads as 0, so the fields after it are still loaded.
				cmbCustomerName.Text = AM.CustomersMain?.FullName;
				cmbService.Text = AS?.ItemsMain?.ItemName;

				// Works only because PopulateDuration has already filled the list with the allowed
				// lengths.
				cmbAppointmentLength.SelectedItem = AM.Length.GetValueOrDefault();
				txtNotes.Text = AM.Notes;
				CustomerID = AM.CustomerID.GetValueOrDefault();
				ResourceID = AM.ResourceID.GetValueOrDefault();
				ServiceCategoryID = AM.ServiceCategoryID.GetValueOrDefault();
				ResourceName = AM.ResourcesMain.ResourceName;
				RecurringID = AM.RecurringID.GetValueOrDefault();
			}
			catch (Exception ex)
			{
				PublicVars.PublicErrorLog.LogError(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name.ToString(), ex.Message.ToString());
			}

		}


		/// <summary>
		/// Fills 15, 30, ... 480 minutes in 15-minute steps, which gives 32 entries: 480 is added,
		/// and the next value, 495, ends the loop.
		/// </summary>
		private void PopulateDuration()
		{
			cmbAppointmentLength.Items.Clear();
			int I = 0;
			I = 15;
			while (!(I > 480))
			{
				cmbAppointmentLength.Items.Add(I);
				I = I + 15;
			}
		}


		private void btnCategoryReference_Click()
		{
			frmSchedulingCategoryReference oForm = new frmSchedulingCategoryReference();
			oForm.ShowDialog();
		}


		private void btnClose_Click(System.Object sender, System.EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Validation failure stops the save. A failed recurring check only unchecks the box, so
		/// the booking is still written and the recurring editor ID is reset to 0.
		/// </summary>
		private void btnSaveAndClose_Click(System.Object sender, System.EventArgs e)
		{

			if (!PassValidations())
			{
				return;
			}

			if (!PassRecurButtonValidation())
			{
				chkRecurringAppointment.Checked = false;
			}

			WriteAppointmentData();

			if (chkRecurringAppointment.Checked == true)
			{
				// This records AppointmentID after WriteAppointmentData, so a new booking passes
				// the ID it was just given.
				PublicVars.LoadRecurringAppointmentEditorApptID = AppointmentID;
			}
			else
			{
				PublicVars.LoadRecurringAppointmentEditorApptID = 0;
			}

			Close();
		}



		/// <summary>
		/// Drops and recreates tmpApptServices, then removes excluded services from the combo as it
		/// stands, without refilling the combo first.
		/// </summary>
		public void PopulateWithoutServiceExclusions()
		{
			DBGetSetCommon myGetSetCommon = new DBGetSetCommon();
			myGetSetCommon.PublicDropTable("tmpApptServices");
			DBGetSetTmpApptServices myGetSetTmpApptServices = new DBGetSetTmpApptServices();
			myGetSetTmpApptServices.CreateTable();
			this.RemoveServiceExclusionsFromCombos();
		}



		/// <summary>
		/// The blank first entry is a plain string, not a VDPair, which is why the selection
		/// handlers cast inside try blocks. A load failure is logged and leaves only the blank
		/// entry.
		/// </summary>
		public void PopulateServices()
		{
			cmbService.Items.Clear();
			cmbService.Items.Add(System.String.Empty);

			DBGetSetItemsMain myGetSetItemsMain = new DBGetSetItemsMain();

			try
			{
				List<ItemsMain> ItemList = myGetSetItemsMain.GetListByItemType(10);
				foreach (ItemsMain IM in ItemList)
				{
					cmbService.Items.Add(new VDPair(IM.ID, IM.ItemName));
				}

			}
			catch (Exception ex)
			{
				PublicVars.PublicErrorLog.LogError(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name.ToString(), ex.Message.ToString());
			}
		}

		private bool PassRecurButtonValidation()
		{
			bool blnReturn = false;
			blnReturn = true;

			if (cmbService.Text == String.Empty)
			{
				blnReturn = false;
				MessageBox.Show("Please choose a service.");
				return blnReturn;
			}
			return blnReturn;
		}

		/// <summary>
		/// ServiceCategoryID and the cell colour come from the last selected service's category.
		/// The length is Val of the combo text, so empty text becomes 0.
		/// </summary>
		private void WriteAppointmentData()
		{

			DBGetSetAppointmentsMain GetSetAppointmentsMain = new DBGetSetAppointmentsMain();
			DBGetSetCustomersMain GetSetCustomersMain = new DBGetSetCustomersMain();
			DBGetSetCategoriesMain GetSetCategoriesMain = new DBGetSetCategoriesMain();
			DBGetSetItemsMain GetSetItemsMain = new DBGetSetItemsMain();
			ItemsMain IM = DBGetSetItemsMain.GetInfoByID(GetSetItemsMain.GetIDFromItemName(cmbService.Text));
			string Notes = System.String.Empty;
			PublicVars.SchedulingLoadAddForm = false;
			AppointmentMethods myAppointmentMethods = new AppointmentMethods();
			ServiceCategoryID = GetSetItemsMain.GetCategoryID(Service1ID);

			// A new booking gets notes built from the start time, customer text and service text
			// joined by single spaces, and its returned ID is stored. An existing booking gets
			// notes built from the start time and customer text only.
			if (AppointmentID < 1)
			{
				Notes = StartTime + " " + cmbCustomerName.Text + " " + cmbService.Text;
				DBGetSetResourcesMain GetSetResources = new DBGetSetResourcesMain();
				AppointmentID = GetSetAppointmentsMain.WriteDataAndGetID(0, StartDate, StartTime, CustomerID, cmbCustomerName.Text, GetSetResources.GetResourceIDByName(ResourceName), myAppointmentMethods.GetServiceCategoryCellColorByServiceCategoryID(ServiceCategoryID), System.Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(cmbAppointmentLength.Text)), 0, 5, false, ServiceCategoryID, txtNotes.Text, Notes, false, 0);
			}
			else
			{
				Notes = StartTime + " " + cmbCustomerName.Text;
				GetSetAppointmentsMain.ModifyAppointment(AppointmentID, CustomerID, cmbCustomerName.Text, myAppointmentMethods.GetServiceCategoryCellColorByServiceCategoryID(ServiceCategoryID), System.Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(cmbAppointmentLength.Text)), ServiceCategoryID, Notes);
			}
		}



		/// <summary>
		/// Writes the selected service row, then asks AppointmentMethods for the appointment's
		/// total duration, selects that length, and saves it back. The stored length therefore
		/// follows the services rather than the user's earlier choice. The VDPair cast assumes the
		/// caller has already rejected blank service text.
		/// </summary>
		private void WriteServiceData()
		{
			DBGetSetAppointmentsServices GetSetAppointmentsServices = new DBGetSetAppointmentsServices();
			GetSetAppointmentsServices.WriteData(0, AppointmentID, (int)((VDPair)cmbService.SelectedItem).Value);
			UpdateDuration();
			DBGetSetAppointmentsMain GetSetAppointmentsMain = new DBGetSetAppointmentsMain();
			GetSetAppointmentsMain.WriteLength(AppointmentID, Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(cmbAppointmentLength.Text)));
		}



		/// <summary>
		/// Each customer becomes an ID/name pair, so the selection handler can read CustomerID from
		/// the selected item.
		/// </summary>
		public void PopulateCustomerCombo()
		{
			cmbCustomerName.Items.Clear();
			DBGetSetCustomersMain myGetSetCustomersMain = new DBGetSetCustomersMain();
			List<CustomersMain> myList = myGetSetCustomersMain.GetFullList(string.Empty);

			try
			{
				foreach (CustomersMain tmp in myList)
				{
					cmbCustomerName.Items.Add(new VDPair(tmp.ID, tmp.FullName));
				}
			}
			catch (Exception ex)
			{
				PublicVars.PublicErrorLog.LogError(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name.ToString(), ex.Message.ToString());
			}

		}


		/// <summary>
		/// Checks run in order: customer not blank, customer accepted by IsAValidCustomer, service
		/// not blank, then a non-zero length. Only the first failure is reported.
		/// </summary>
		private bool PassValidations()
		{
			bool blnReturn = true;

			if (cmbCustomerName.Text.Trim() == String.Empty)
			{
				blnReturn = false;
				Microsoft.VisualBasic.Interaction.MsgBox("Invalid Customer.", Microsoft.VisualBasic.MsgBoxStyle.Information);
				return blnReturn;
			}
			else
			{
				DBGetSetCustomersMain MyGetSetCustomersMain = new DBGetSetCustomersMain();
				if (!MyGetSetCustomersMain.IsAValidCustomer(cmbCustomerName.Text))
				{
					blnReturn = false;
					Microsoft.VisualBasic.Interaction.MsgBox("Invalid Customer.", Microsoft.VisualBasic.MsgBoxStyle.Information);
					return blnReturn;
				}

				if (Microsoft.VisualBasic.Strings.Trim(System.Convert.ToString(cmbService.Text)) == "")
				{
					blnReturn = false;
					Microsoft.VisualBasic.Interaction.MsgBox("Invalid Service 1.", Microsoft.VisualBasic.MsgBoxStyle.Information);
					return blnReturn;
				}

				if (System.Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(cmbAppointmentLength.Text.Trim())) == 0)
				{
					blnReturn = false;
					Microsoft.VisualBasic.Interaction.MsgBox("Invalid Duration.", Microsoft.VisualBasic.MsgBoxStyle.Information);
					return blnReturn;
				}

				return blnReturn;
			}
		}

		private void cmbCustomerName_LostFocus(object sender, System.EventArgs e)
		{
			try
			{
			}
			catch (Exception ex)
			{
				PublicVars.PublicErrorLog.LogError(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name.ToString(), ex.Message.ToString());
			}
		}

		/// <summary>
		/// The label shows hours as minutes divided by 60: for example, 90 minutes gives
		/// "Length:1.5 hrs".
		/// </summary>
		private void GetTotalDuration()
		{
			cmbAppointmentLength.Text = GetServiceDuration(cmbService.Text).ToString();
			lblTotalDuration.Text = "Length:" + System.Convert.ToString(Microsoft.VisualBasic.Conversion.Val(cmbAppointmentLength.Text) / 60) + " hrs";
		}

		private void cmbService1_LostFocus(object sender, System.EventArgs e)
		{
			CheckAddNewService(System.Convert.ToString(cmbService.Text), 1);
		}


		/// <summary>
		/// Only an unknown, non-blank service name prompts. On Yes, the quick-add form runs, then
		/// the service list is refilled and the length recalculated. On No, nothing changes.
		/// </summary>
		private void CheckAddNewService(string itemNameEntered, int serviceNumberClicked)
		{
			if (itemNameEntered.Trim() == String.Empty)
			{
				return;
			}


			DBGetSetCommon myGetSetCommon = new DBGetSetCommon();

			try
			{
				DBGetSetItemsMain dBGetSetItemsMain = new DBGetSetItemsMain();
				if (!dBGetSetItemsMain.ItemNameExists(itemNameEntered))
				{
					DialogResult result1 = DialogResult.None;
					string Question = System.String.Empty;
					Question = "Item " + itemNameEntered + " not found.  Add?\r\n";
					result1 = MessageBox.Show(Question, System.String.Empty, MessageBoxButtons.YesNo);
					if (result1.Equals(DialogResult.Yes))
					{
						frmServicesQuickAdd myForm = new frmServicesQuickAdd();
						myForm.ShowDialog();
						PopulateServices();
						GetTotalDuration();
						return;
					}
				}
			}
			catch (Exception ex)
			{
				PublicVars.PublicErrorLog.LogError(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name.ToString(), ex.Message.ToString());
			}

		}

		/// <summary>
		/// When the blank entry is chosen, the cast throws, so Service1ID keeps its old value and
		/// the length is not recalculated.
		/// </summary>
		private void cmbService1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			try
			{
				Service1Name = cmbService.Text;
				Service1ID = (int)((VDPair)cmbService.SelectedItem).Value;
				GetTotalDuration();
			}
			catch (Exception ex)
			{
			}
		}

		private void cmbService2_LostFocus(object sender, System.EventArgs e)
		{
		}

		private void cmbService2_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		}

		private void cmbService3_LostFocus(object sender, System.EventArgs e)
		{
		}

		private void cmbService3_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		}

		private void cmbService4_LostFocus(object sender, System.EventArgs e)
		{
		}

		private void cmbService4_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		}

		private void cmbService5_LostFocus(object sender, System.EventArgs e)
		{

		}

		private void cmbService5_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		}

		private decimal GetServiceDuration(string serviceName)
		{
			decimal function_return_value = default(decimal);
			function_return_value = 0;
			DBGetSetItemsMain myGetSetItemsMain = new DBGetSetItemsMain();
			function_return_value = myGetSetItemsMain.GetServiceMinutesByItemName(serviceName);
			return function_return_value;
		}

		/// <summary>
		/// A failed cast leaves the previous CustomerID, and DisplayApptMsg is still called with
		/// it.
		/// </summary>
		private void cmbCustomerName_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			try
			{
				CustomerID = (int)((VDPair)cmbCustomerName.SelectedItem).Value;
			}
			catch (Exception ex)
			{
			}

			AppointmentMethods myAppointmentMethods = new AppointmentMethods();
			myAppointmentMethods.DisplayApptMsg(CustomerID);
		}

		private void btnCategoryReference_Click(object sender, System.EventArgs e)
		{
			frmSchedulingCategoryReference oForm = new frmSchedulingCategoryReference();
			CategoryReferenceItemType = 10;
			oForm.ShowDialog();
		}


		private void btnNewClient_Click(object sender, System.EventArgs e)
		{
			NewCustomerRoutine();
			PopulateCustomerCombo();
		}



		/// <summary>
		/// The typed customer text is split into first and last names in PublicVars before the
		/// quick-add form opens.
		/// </summary>
		private void NewCustomerRoutine()
		{
			ParseName(System.Convert.ToString(cmbCustomerName.Text));

			frmSchedulingCustomerQuickAdd2 oForm = new frmSchedulingCustomerQuickAdd2();
			oForm.ShowDialog();
		}


		/// <summary>
		/// Splits on single spaces and takes the first two parts. A one-word name sets only the
		/// first name, because indexing the missing second part throws and the exception is
		/// swallowed.
		/// </summary>
		private void ParseName(string NameToParse)
		{
			try
			{

				string TmpName = String.Empty;
				TmpName = NameToParse;
				string[] strArray = null;
				strArray = TmpName.Split(" ".ToCharArray());
				PublicVars.FirstNameNew = strArray[0];
				PublicVars.LastNameNew = strArray[1];
			}
			catch (Exception ex)
			{
			}
		}

		private void chkRecurringAppointment_CheckedChanged(object sender, System.EventArgs e)
		{
			// When SoftwareType is 10, recurring bookings are refused: a message is shown and the
			// box is unchecked.
			if (PublicVars.SoftwareType == 10)
			{
				Utils myExpressUtils = new Utils();
				myExpressUtils.DisplayExpressVersionMessage();
				chkRecurringAppointment.Checked = false;
			}
		}

		private void cmbDuration_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			lblTotalDuration.Text = "Length:" + System.Convert.ToString(Microsoft.VisualBasic.Conversion.Val(cmbAppointmentLength.Text) / 60) + " hrs";
		}

		private void GroupBox1_Enter(object sender, System.EventArgs e)
		{
		}

		private void btnNewService_Click(object sender, System.EventArgs e)
		{
			frmServicesQuickAdd oForm = new frmServicesQuickAdd();
			oForm.ShowDialog();
			PopulateServices();
		}

		private void btnEditClient_Click(object sender, System.EventArgs e)
		{
		}

		private void SetupForm()
		{
		}


		private void btnScheduleExistingEstimate_Click(object sender, System.EventArgs e)
		{
		}

		private void btnRefreshServ_Click(object sender, System.EventArgs e)
		{
			PopulateServices();
		}


		/// <summary>
		/// The list is read for the current ResourceID. Because the try wraps the whole loop, a
		/// null ServiceID throws on .Value, is logged, and the remaining exclusions are skipped.
		/// </summary>
		public void RemoveServiceExclusionsFromCombos()
		{
			DBGetSetRemindersMain myGetSetRemindersMain = new DBGetSetRemindersMain();
			DBGetSetItemsMain myGetSetItemsMain = new DBGetSetItemsMain();

			DBGetSetEmployeesServiceExclusions MyGetSetEmployeesServiceExclusions = new DBGetSetEmployeesServiceExclusions();
			string ItemName = String.Empty;
			System.Collections.Generic.List<EmployeesServiceExclusions> myList = MyGetSetEmployeesServiceExclusions.GetListByEmployeeID(ResourceID);

			try
			{
				// Each excluded service ID is turned into its name, and the entry showing that
				// name is removed.
				foreach (EmployeesServiceExclusions tmp in myList)
				{
					ItemName = System.Convert.ToString(myGetSetItemsMain.GetItemNameFromID(tmp.ServiceID.Value));
					cmbService.Items.Remove(cmbService.Items.Cast<object>().FirstOrDefault(item => item.ToString() == ItemName));
				}
			}
			catch (Exception ex)
			{
				PublicVars.PublicErrorLog.LogError(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name.ToString(), ex.Message.ToString());
			}
		}

		/// <summary>
		/// Needs a non-zero length, and Val of empty text is 0. It records time off for this form's
		/// date, time and resource and closes without writing an appointment.
		/// </summary>
		private void btnSetTimeOff_Click(object sender, System.EventArgs e)
		{
			if (Microsoft.VisualBasic.Conversion.Val(cmbAppointmentLength.Text) == 0)
			{
				MessageBox.Show("Invalid Duration.");
				return;
			}

			AppointmentMethods myAppointmentMethods = new AppointmentMethods();
			myAppointmentMethods.SetTimeOff(System.Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(cmbAppointmentLength.Text)), StartDate, StartTime, ResourceID, ResourceName);
			Close();
		}

		private void InitializeServiceIDs()
		{
			Service1ID = 0;
			Service2ID = 0;
			Service3ID = 0;
			Service4ID = 0;
			Service5ID = 0;
		}


		/// <summary>
		/// Records which service row Delete will act on; if no current row exists, the exception
		/// sets the ID to 0.
		/// </summary>
		private void DataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			// get ApptServiceID
			GridClicked = true;
			try
			{
				int RowIndex = 0;
				RowIndex = DataGridView1.CurrentRow.Index;
				ApptServiceID = System.Convert.ToInt32(DataGridView1[1, RowIndex].Value);
			}
			catch (Exception ex)
			{
				ApptServiceID = 0;
			}
		}

		/// <summary>
		/// Runs after binding because the named columns exist only once the grid has a data source;
		/// missing columns are ignored by the empty catch.
		/// </summary>
		private void SetupGrid()
		{
			DataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			DataGridView1.MultiSelect = false;
			DataGridView1.ReadOnly = true;

			try
			{
				DataGridView1.Columns["ServiceName"].Width = 250;
				DataGridView1.Columns["ID"].Visible = false;
				DataGridView1.Columns["AppointmentsServicesID"].Visible = false;
			}
			catch (Exception ex)
			{
			}
		}

		/// <summary>
		/// For a new booking, WriteAppointmentData must succeed first so that AppointmentID is
		/// above 0. If validation fails, no service row is written. The service check still runs
		/// and may show its own message, and the grid is rebound in every case.
		/// </summary>
		private void btnAddService_Click(object sender, System.EventArgs e)
		{
			GridClicked = false;
			if (PassValidations())
			{
				WriteAppointmentData();
			}
			if (PassServiceValidations())
			{
				if (AppointmentID > 0)
				{
					WriteServiceData();
				}
			}
			BindGridView();
		}

		private bool PassServiceValidations()
		{
			bool blnReturn = true;
			if (cmbService.Text.Trim() == String.Empty)
			{
				blnReturn = false;
				MessageBox.Show("Invalid Service.");
			}
			return blnReturn;
		}

		/// <summary>
		/// Deletes the row recorded by the last cell click after a Yes answer, then clears the
		/// click flag whether or not the row was deleted.
		/// </summary>
		private void btnDeleteService_Click(object sender, System.EventArgs e)
		{

			if (!GridClicked)
			{
				return;
			}
			DialogResult result1;
			string Question = "Delete item?";
			result1 = MessageBox.Show(Question, System.String.Empty, MessageBoxButtons.YesNo);
			if (result1.Equals(DialogResult.Yes))
			{
				DBGetSetAppointmentsServices GetSetAppointmentsServices = new DBGetSetAppointmentsServices();
				GetSetAppointmentsServices.DeleteItemByID(ApptServiceID);
				BindGridView();
			}
			GridClicked = false;
		}


		/// <summary>
		/// The temporary table is rebuilt for AppointmentID, read back, and bound through a
		/// BindingSource. For a new booking with ID 0, this shows whatever the temporary table
		/// holds for that ID.
		/// </summary>
		private void BindGridView()
		{
			DBGetSetTmpAppointmentServices myGet = new DBGetSetTmpAppointmentServices();
			myGet.SetupTable(AppointmentID);

			try
			{
				BindingList<TmpAppointmentServices> myBinding = new BindingList<TmpAppointmentServices>(myGet.GetFullList());
				BindingSource mySource = new BindingSource(myBinding, null);
				DataGridView1.DataSource = mySource;
			}
			catch (Exception ex)
			{
				PublicVars.PublicErrorLog.LogError(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name.ToString(), ex.Message.ToString());
			}

			SetupGrid();
		}


		private void UpdateDuration()
		{
			AppointmentMethods myAppointmentMethods = new AppointmentMethods();
			cmbAppointmentLength.SelectedItem = myAppointmentMethods.GetTotalDuration(AppointmentID);
		}


	}
}
