/*
 * Constructed for one resource type, the form uses that type on Load to set its title. It shows
 * either the single name box (rooms, beds) or the employee fields and exclusions group, then
 * clears the edit panel and fills the grid. ResourceID is the state every handler shares: a row
 * click loads that ID into the panel, and Save, Delete, Schedule and the exclusion writes all act
 * on it, with 0 meaning an unsaved new resource. The exclusion scratch table is refilled whenever
 * the panel is cleared or loaded. It is copied to the stored table only on Save, so unsaved
 * exclusion edits are lost when another row, Add or Find is clicked.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Sulu;

namespace jalrano
{
    /// <summary>
    /// List of the resources of one type (employees, rooms or beds) with find, add, delete and an
    /// edit panel beside the grid; Schedule opens the resource's working week. For an employee the
    /// services he does not do are kept in the scratch table tmpEmployeeServiceExclusions while he
    /// is edited and written to EmployeesServiceExclusions when he is saved.
    /// </summary>
    public class frmSchedulingResourcesMain : Form
    {
        #region Controls
        internal System.Windows.Forms.Button btnAdd;
        internal System.Windows.Forms.Button btnDelete;
        internal System.Windows.Forms.Button btnSchedule;
        internal System.Windows.Forms.Label lblFind;
        internal System.Windows.Forms.TextBox txtFind;
        internal System.Windows.Forms.Button btnFind;
        internal System.Windows.Forms.Button btnClose;
        internal System.Windows.Forms.DataGridView DataGridView1;
        internal System.Windows.Forms.GroupBox grpDetails;
        internal System.Windows.Forms.Label lblResourceName;
        internal System.Windows.Forms.TextBox txtResourceName;
        internal System.Windows.Forms.Label lblFirstName;
        internal System.Windows.Forms.TextBox txtFirstName;
        internal System.Windows.Forms.Label lblLastName;
        internal System.Windows.Forms.TextBox txtLastName;
        internal System.Windows.Forms.Label lblStreet;
        internal System.Windows.Forms.TextBox txtStreet;
        internal System.Windows.Forms.Label lblCity;
        internal System.Windows.Forms.TextBox txtCity;
        internal System.Windows.Forms.Label lblState;
        internal System.Windows.Forms.TextBox txtState;
        internal System.Windows.Forms.Label lblPostalCode;
        internal System.Windows.Forms.TextBox txtPostalCode;
        internal System.Windows.Forms.Label lblHomePhone;
        internal System.Windows.Forms.TextBox txtHomePhone;
        internal System.Windows.Forms.Label lblMobilePhone;
        internal System.Windows.Forms.TextBox txtMobilePhone;
        internal System.Windows.Forms.Label lblEmail;
        internal System.Windows.Forms.TextBox txtEmail;
        internal System.Windows.Forms.CheckBox chkDoNotIncludeInScheduler;
        internal System.Windows.Forms.Label lblNotes;
        internal System.Windows.Forms.TextBox txtNotes;
        internal System.Windows.Forms.Button btnSave;
        internal System.Windows.Forms.GroupBox grpServiceExclusions;
        internal System.Windows.Forms.ListBox lstServiceExclusions;
        internal System.Windows.Forms.ComboBox cmbServices;
        internal System.Windows.Forms.Button btnAddExclusion;
        internal System.Windows.Forms.Button btnRemoveExclusion;
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Variables
        /// <summary>
        /// ResourcesMain.ResourceType of the rows listed: 5 employees, 10 beds, 15 rooms.
        /// </summary>
        private int ResourceType { get; set; }

        /// <summary>
        /// The resource in the edit panel; 0 while a new one is being entered.
        /// </summary>
        private int ResourceID { get; set; }

        /// <summary>
        /// Decides which fields are shown, how the stored name is built and whether exclusions are
        /// read and written; only the Employee type gives true.
        /// </summary>
        private bool IsEmployee
        {
            get { return ResourceType == (int)DBGetSetSchedulingResourcesMain.ResourceTypeEnum.Employee; }
        }
        #endregion

        #region Load sequence
        public frmSchedulingResourcesMain(DBGetSetSchedulingResourcesMain.ResourceTypeEnum resourceType)
        {
            InitializeComponent();
            // Set after InitializeComponent. Nothing reads it until Load, which runs when the form
            // is first shown.
            ResourceType = (int)resourceType;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void frmSchedulingResourcesMain_Load(object sender, EventArgs e)
        {
            CancelButton = btnClose;
            SetFormProperties();

            // Any type other than Room or Bed, Employee included, is titled Employees.
            if (ResourceType == (int)DBGetSetSchedulingResourcesMain.ResourceTypeEnum.Room)
                Text = "Rooms";
            else if (ResourceType == (int)DBGetSetSchedulingResourcesMain.ResourceTypeEnum.Bed)
                Text = "Beds";
            else
                Text = "Employees";

            // Employees are named by first and last name and have an address and the services
            // they do not do; rooms and beds have only a name.
            lblResourceName.Visible = !IsEmployee;
            txtResourceName.Visible = !IsEmployee;
            // The exclusions group is in this list, so rooms and beds hide it along with the
            // address fields, and Load then trims the form width to its left edge.
            foreach (Control c in new Control[] { lblFirstName, txtFirstName, lblLastName, txtLastName, lblStreet, txtStreet, lblCity, txtCity, lblState, txtState, lblPostalCode, txtPostalCode, lblHomePhone, txtHomePhone, lblMobilePhone, txtMobilePhone, lblEmail, txtEmail, grpServiceExclusions })
            {
                c.Visible = IsEmployee;
            }

            if (IsEmployee)
            {
                // The service combo is filled only for employees, the only type that shows it.
                PopulateServices();
            }
            else
            {
                // The form is scaled to its font by now: it ends where the hidden exclusions group begins.
                ClientSize = new System.Drawing.Size(grpServiceExclusions.Left, ClientSize.Height);
            }
            // NewResource runs before the grid binds, so ResourceID starts at 0. For an employee,
            // it also empties the scratch table and refills it for ID 0.
            NewResource();
            BindGridView();
        }

        private void SetFormProperties()
        {
            try
            {
                StartPosition = FormStartPosition.CenterScreen;
                BackColor = System.Drawing.Color.White;
                FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
                Icon = new System.Drawing.Icon("fb.ico");
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region Grid
        private void BindGridView()
        {
            try
            {
                DBGetSetResourcesMain db = new DBGetSetResourcesMain();
                // A find text matches the exact name across all types, so the rows are kept to
                // this form's type.
                List<ResourcesMain> list = db.GetFindList(txtFind.Text, ResourceType).Where(r => r.ResourceType == ResourceType).OrderBy(r => r.ResourceName).ToList();
                // AutoGenerateColumns is off, so only colID, colResourceName and colNotes appear,
                // each filled by its DataPropertyName from the ResourcesMain objects. On an
                // exception the grid keeps its previous rows and the error is logged.
                DataGridView1.DataSource = new BindingSource(new System.ComponentModel.BindingList<ResourcesMain>(list), null);
            }
            catch (Exception ex)
            {
                PublicVars.PublicErrorLog.LogError(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name.ToString(), ex.Message.ToString());
            }
        }

        private void DataGridView1_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // The panel is filled only by a cell click, so no row is left highlighted after a
            // rebind that the panel might not hold.
            DataGridView1.ClearSelection();
        }

        private void DataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A header click gives RowIndex -1 and loads nothing.
            if (e.RowIndex < 0)
                return;
            // The ID comes from the hidden colID column, not from the visible name.
            ResourceID = Convert.ToInt32(DataGridView1["colID", e.RowIndex].Value);
            ReadData();
        }
        #endregion

        #region Edit panel
        /// <summary>
        /// Clears the edit panel for a new resource.
        /// </summary>
        private void NewResource()
        {
            ResourceID = 0;
            foreach (TextBox t in new TextBox[] { txtResourceName, txtFirstName, txtLastName, txtStreet, txtCity, txtState, txtPostalCode, txtHomePhone, txtMobilePhone, txtEmail, txtNotes })
            {
                t.Text = string.Empty;
            }
            chkDoNotIncludeInScheduler.Checked = false;
            if (IsEmployee)
            {
                SetupServiceExclusions();
            }
        }

        private void ReadData()
        {
            ResourcesMain resource = DBGetSetResourcesMain.GetInfoByID(ResourceID);
            // If no record comes back for the ID, the panel is treated as a new resource.
            if (resource == null)
            {
                NewResource();
                return;
            }
            txtResourceName.Text = resource.ResourceName;
            txtFirstName.Text = resource.FirstName;
            txtLastName.Text = resource.LastName;
            txtStreet.Text = resource.Street;
            txtCity.Text = resource.City;
            txtState.Text = resource.State;
            txtPostalCode.Text = resource.PostalCode;
            txtHomePhone.Text = resource.HomePhone;
            txtMobilePhone.Text = resource.MobilePhone;
            txtEmail.Text = resource.Email;
            // A null flag shows as unchecked.
            chkDoNotIncludeInScheduler.Checked = resource.DoNotIncludeInScheduler ?? false;
            txtNotes.Text = resource.Notes;
            if (IsEmployee)
            {
                SetupServiceExclusions();
            }
        }

        private string GetResourceName()
        {
            if (IsEmployee)
            {
                DBGetSetResourcesMain db = new DBGetSetResourcesMain();
                // The data layer builds an employee's stored name from the first and last names.
                // The duplicate check and the write both call this method, so they test and store
                // the same name.
                return db.GetResourceNameFromFirstLastName(txtFirstName.Text, txtLastName.Text);
            }
            return txtResourceName.Text;
        }

        private bool PassValidations()
        {
            DBGetSetResourcesMain db = new DBGetSetResourcesMain();
            // Employees need both a first and a last name; rooms and beds need only the single
            // name box.
            bool emptyName = IsEmployee ? (txtFirstName.Text.Trim() == string.Empty || txtLastName.Text.Trim() == string.Empty) : txtResourceName.Text.Trim() == string.Empty;
            if (emptyName)
            {
                MessageBox.Show("Invalid Name.");
                return false;
            }
            // The scheduler finds resources by name, so a new one may not take a name in use.
            if (ResourceID == 0 && db.ResourceNameExists(GetResourceName()))
            {
                MessageBox.Show("Name already exists.");
                return false;
            }
            return true;
        }

        private void WriteData()
        {
            DBGetSetResourcesMain db = new DBGetSetResourcesMain();
            // Captured before the write replaces ResourceID with the stored row's ID.
            bool newResource = ResourceID == 0;
            // Rooms and beds also pass the hidden first and last name boxes, which hold whatever
            // NewResource or ReadData last put in them. The returned ID becomes the panel's
            // resource for later Delete, Schedule and exclusion writes.
            ResourceID = db.WriteDataAndGetID(ResourceID, txtFirstName.Text, txtLastName.Text, GetResourceName(), ResourceType, txtStreet.Text, txtCity.Text, txtState.Text, txtPostalCode.Text, txtHomePhone.Text, txtMobilePhone.Text, txtEmail.Text, chkDoNotIncludeInScheduler.Checked, txtNotes.Text);
            // A new resource gets the default working week, as frmSchedulingEmployeeQuickAdd gives one.
            if (newResource && ResourceID > 0)
            {
                DBGetSetSettingsMain settings = new DBGetSetSettingsMain();
                // The week uses the workday start and end times from the settings.
                new DBGetSetResourcesSchedules().CreateDefaultSchedule(ResourceID, ResourceType, settings.GetWorkdayStartTime(), settings.GetWorkdayEndTime());
            }
            if (IsEmployee && ResourceID > 0)
            {
                // Runs after the row is written, so a new employee's exclusions are stored under
                // the ID just returned.
                WriteServiceExclusions();
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (PassValidations())
            {
                WriteData();
                BindGridView();
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            NewResource();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // With ResourceID 0, the panel holds an unsaved resource and there is nothing to
            // delete.
            if (ResourceID < 1)
                return;
            // Only a Yes deletes the resource and clears the panel; the grid is rebound either
            // way.
            if (MessageBox.Show("Delete?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                DBGetSetResourcesMain db = new DBGetSetResourcesMain();
                db.DeleteItemByResourceTypeAndDBID(ResourceType, ResourceID);
                NewResource();
            }
            BindGridView();
        }

        private void btnSchedule_Click(object sender, EventArgs e)
        {
            if (ResourceID < 1)
                return;
            // The dialog gets the ID, the name as currently stored and the type, and it is
            // disposed when it closes.
            using (frmResourcesSchedulingSchedule F = new frmResourcesSchedulingSchedule(ResourceID, DBGetSetResourcesMain.GetInfoByID(ResourceID).ResourceName, ResourceType))
            {
                F.ShowDialog();
            }
        }

        private void btnFind_Click(object sender, EventArgs e)
        {
            // Clears the panel first, so ResourceID no longer names a row the new results may
            // leave out, then rebinds using the txtFind text.
            NewResource();
            BindGridView();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        #region Service exclusions
        private void PopulateServices()
        {
            DBGetSetItemsMain db = new DBGetSetItemsMain();
            cmbServices.DisplayMember = "ItemName";
            // Lists items of type 10 by name; DisplayMember is set before DataSource so the names
            // show at once.
            cmbServices.DataSource = db.GetListByItemType(10).OrderBy(i => i.ItemName).ToList();
        }

        /// <summary>
        /// Fills the scratch table with the stored exclusions of the employee in the panel (none for
        /// a new one).
        /// </summary>
        private void SetupServiceExclusions()
        {
            DBGetSetCommon com = new DBGetSetCommon();
            // The scratch table is emptied before it is refilled, so it only ever holds the
            // exclusions of the employee in the panel.
            com.TruncateTable("tmpEmployeeServiceExclusions");
            DBGetSetTmpEmployeeServiceExclusions tmp = new DBGetSetTmpEmployeeServiceExclusions();
            DBGetSetItemsMain items = new DBGetSetItemsMain();
            foreach (EmployeesServiceExclusions exclusion in new DBGetSetEmployeesServiceExclusions().GetListByEmployeeID(ResourceID))
            {
                // The service name is copied in with the ID, so the list box can show names by
                // reading the scratch table alone.
                tmp.WriteDat(0, exclusion.ServiceID.Value, items.GetItemNameFromID(exclusion.ServiceID.Value));
            }
            BindServiceExclusions();
        }

        private void BindServiceExclusions()
        {
            DBGetSetTmpEmployeeServiceExclusions tmp = new DBGetSetTmpEmployeeServiceExclusions();
            lstServiceExclusions.DisplayMember = "ServiceName";
            // Shows each row's ServiceName. Rebinding after every change keeps the list in step
            // with the table.
            lstServiceExclusions.DataSource = tmp.GetFullList();
        }

        /// <summary>
        /// Replaces the employee's stored exclusions with the ones in the scratch table.
        /// </summary>
        private void WriteServiceExclusions()
        {
            DBGetSetEmployeesServiceExclusions db = new DBGetSetEmployeesServiceExclusions();
            // All stored exclusions are deleted before the scratch rows are inserted, so a service
            // removed from the list is also removed from storage.
            foreach (EmployeesServiceExclusions exclusion in db.GetListByEmployeeID(ResourceID))
            {
                db.DeleteItem(ResourceID, exclusion.ServiceID.Value);
            }
            foreach (TmpEmployeeServiceExclusions tmp in new DBGetSetTmpEmployeeServiceExclusions().GetFullList())
            {
                db.WriteDataMainAndGetID(0, ResourceID, tmp.ServiceID.Value);
            }
        }

        private void btnAddExclusion_Click(object sender, EventArgs e)
        {
            ItemsMain service = cmbServices.SelectedItem as ItemsMain;
            DBGetSetTmpEmployeeServiceExclusions tmp = new DBGetSetTmpEmployeeServiceExclusions();
            // Does nothing when no service is selected or the service is already listed, so adding
            // the same service twice leaves one row.
            if (service == null || tmp.GetFullList().Any(x => x.ServiceID == service.ID))
                return;
            tmp.WriteDat(0, service.ID, service.ItemName);
            BindServiceExclusions();
        }

        private void btnRemoveExclusion_Click(object sender, EventArgs e)
        {
            // The scratch row is removed by its own ID, not by its service ID.
            TmpEmployeeServiceExclusions exclusion = lstServiceExclusions.SelectedItem as TmpEmployeeServiceExclusions;
            if (exclusion == null)
                return;
            DBGetSetTmpEmployeeServiceExclusions tmp = new DBGetSetTmpEmployeeServiceExclusions();
            tmp.DeleteItem(exclusion.ID);
            BindServiceExclusions();
        }
        #endregion

        #region Layout
        /// <summary>
        /// The helpers below build the controls in InitializeComponent; each button is 112 by 41
        /// with its Click handler attached.
        /// </summary>
        private static Label NewLabel(string text, int x, int y)
        {
            Label label = new Label();
            label.AutoSize = true;
            label.Location = new System.Drawing.Point(x, y);
            label.Text = text;
            return label;
        }

        private static TextBox NewTextBox(int x, int y, int width)
        {
            TextBox textBox = new TextBox();
            textBox.Location = new System.Drawing.Point(x, y);
            textBox.Size = new System.Drawing.Size(width, 20);
            return textBox;
        }

        private static Button NewButton(string text, System.Drawing.Image image, int x, int y, EventHandler click)
        {
            Button button = new Button();
            button.Image = image;
            button.Location = new System.Drawing.Point(x, y);
            button.Size = new System.Drawing.Size(112, 41);
            button.Text = text;
            button.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            button.UseVisualStyleBackColor = true;
            button.Click += click;
            return button;
        }

        /// <summary>
        /// The name box and the first and last name boxes share the spots at (10, 20) and (10, 36)
        /// in the Details group, since Load shows only one set. The 1058 width covers the
        /// exclusions group at 798 plus its 250. For rooms and beds, Load cuts the form back to
        /// that group's left edge.
        /// </summary>
        private void InitializeComponent()
        {
            btnAdd = NewButton("Add", global::jalrano.Properties.Resources.add, 14, 9, btnAdd_Click);
            btnDelete = NewButton("Delete", global::jalrano.Properties.Resources.delete, 14, 56, btnDelete_Click);
            btnSchedule = NewButton("Schedule", global::jalrano.Properties.Resources._0177_calendar__2_, 14, 103, btnSchedule_Click);
            lblFind = NewLabel("Find", 14, 241);
            txtFind = NewTextBox(14, 258, 112);
            btnFind = NewButton("Find", global::jalrano.Properties.Resources.find, 14, 284, btnFind_Click);
            btnClose = NewButton("Close", global::jalrano.Properties.Resources._1001_cancel, 14, 422, btnClose_Click);

            DataGridView1 = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(DataGridView1)).BeginInit();
            DataGridView1.AutoGenerateColumns = false;
            DataGridView1.Columns.Add(new DataGridViewTextBoxColumn { Name = "colID", DataPropertyName = "ID", Visible = false });
            DataGridView1.Columns.Add(new DataGridViewTextBoxColumn { Name = "colResourceName", DataPropertyName = "ResourceName", HeaderText = "Name", Width = 200 });
            DataGridView1.Columns.Add(new DataGridViewTextBoxColumn { Name = "colNotes", DataPropertyName = "Notes", HeaderText = "Notes", Width = 150 });
            DataGridView1.AllowUserToAddRows = false;
            DataGridView1.BackgroundColor = System.Drawing.Color.White;
            DataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            DataGridView1.Location = new System.Drawing.Point(132, 9);
            DataGridView1.MultiSelect = false;
            DataGridView1.Name = "DataGridView1";
            DataGridView1.ReadOnly = true;
            DataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            DataGridView1.Size = new System.Drawing.Size(400, 456);
            DataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(DataGridView1_CellClick);
            DataGridView1.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(DataGridView1_DataBindingComplete);

            grpDetails = new System.Windows.Forms.GroupBox();
            grpDetails.SuspendLayout();
            grpDetails.Location = new System.Drawing.Point(540, 3);
            grpDetails.Size = new System.Drawing.Size(250, 462);
            grpDetails.Text = "Details";
            lblResourceName = NewLabel("Name", 10, 20);
            txtResourceName = NewTextBox(10, 36, 228);
            lblFirstName = NewLabel("First Name", 10, 20);
            txtFirstName = NewTextBox(10, 36, 110);
            lblLastName = NewLabel("Last Name", 128, 20);
            txtLastName = NewTextBox(128, 36, 110);
            lblStreet = NewLabel("Street", 10, 60);
            txtStreet = NewTextBox(10, 76, 228);
            lblCity = NewLabel("City", 10, 100);
            txtCity = NewTextBox(10, 116, 110);
            lblState = NewLabel("State", 128, 100);
            txtState = NewTextBox(128, 116, 50);
            lblPostalCode = NewLabel("Postal Code", 10, 140);
            txtPostalCode = NewTextBox(10, 156, 110);
            lblHomePhone = NewLabel("Home Phone", 10, 180);
            txtHomePhone = NewTextBox(10, 196, 110);
            lblMobilePhone = NewLabel("Mobile Phone", 128, 180);
            txtMobilePhone = NewTextBox(128, 196, 110);
            lblEmail = NewLabel("Email", 10, 220);
            txtEmail = NewTextBox(10, 236, 228);
            chkDoNotIncludeInScheduler = new System.Windows.Forms.CheckBox();
            chkDoNotIncludeInScheduler.AutoSize = true;
            chkDoNotIncludeInScheduler.Location = new System.Drawing.Point(10, 264);
            chkDoNotIncludeInScheduler.Text = "Do not include in scheduler";
            lblNotes = NewLabel("Notes", 10, 290);
            txtNotes = NewTextBox(10, 306, 228);
            txtNotes.Multiline = true;
            txtNotes.ScrollBars = ScrollBars.Vertical;
            txtNotes.Size = new System.Drawing.Size(228, 100);
            btnSave = NewButton("Save", global::jalrano.Properties.Resources.ok, 126, 412, btnSave_Click);
            grpDetails.Controls.AddRange(new Control[] { lblResourceName, txtResourceName, lblFirstName, txtFirstName, lblLastName, txtLastName, lblStreet, txtStreet, lblCity, txtCity, lblState, txtState, lblPostalCode, txtPostalCode, lblHomePhone, txtHomePhone, lblMobilePhone, txtMobilePhone, lblEmail, txtEmail, chkDoNotIncludeInScheduler, lblNotes, txtNotes, btnSave });

            grpServiceExclusions = new System.Windows.Forms.GroupBox();
            grpServiceExclusions.SuspendLayout();
            grpServiceExclusions.Location = new System.Drawing.Point(798, 3);
            grpServiceExclusions.Size = new System.Drawing.Size(250, 462);
            grpServiceExclusions.Text = "Services Not Done";
            lstServiceExclusions = new System.Windows.Forms.ListBox();
            lstServiceExclusions.Location = new System.Drawing.Point(10, 20);
            lstServiceExclusions.Size = new System.Drawing.Size(228, 290);
            cmbServices = new System.Windows.Forms.ComboBox();
            cmbServices.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbServices.Location = new System.Drawing.Point(10, 318);
            cmbServices.Size = new System.Drawing.Size(228, 21);
            btnAddExclusion = NewButton("Add", global::jalrano.Properties.Resources.add, 10, 350, btnAddExclusion_Click);
            btnRemoveExclusion = NewButton("Remove", global::jalrano.Properties.Resources.delete, 126, 350, btnRemoveExclusion_Click);
            grpServiceExclusions.Controls.AddRange(new Control[] { lstServiceExclusions, cmbServices, btnAddExclusion, btnRemoveExclusion });

            SuspendLayout();
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1058, 474);
            Controls.AddRange(new Control[] { btnAdd, btnDelete, btnSchedule, lblFind, txtFind, btnFind, btnClose, DataGridView1, grpDetails, grpServiceExclusions });
            Name = "frmSchedulingResourcesMain";
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Resources";
            Load += new System.EventHandler(frmSchedulingResourcesMain_Load);
            ((System.ComponentModel.ISupportInitialize)(DataGridView1)).EndInit();
            grpDetails.ResumeLayout(false);
            grpDetails.PerformLayout();
            grpServiceExclusions.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion
    }
}
