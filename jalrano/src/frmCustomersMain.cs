using System;
using System.Windows.Forms;

namespace jalrano
{
    /// <summary>
    /// The customer list, filtered by the text in txtFind (first or last name). Add and edit open
    /// frmCustomersMod (0 for a new customer), delete asks first; each rebinds the grid afterwards
    /// so it shows the stored state.
    /// </summary>
    public class frmCustomersMain : Form
    {
        #region Controls
        internal System.Windows.Forms.Button btnClose;
        internal System.Windows.Forms.DataGridView DataGridView1;
        internal System.Windows.Forms.Label Label1;
        internal System.Windows.Forms.Button btnFind;
        internal System.Windows.Forms.Button btnDelete;
        internal System.Windows.Forms.Button btnEdit;
        internal System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.TextBox txtFind;
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Variables
        private int CustomerID { get; set; }
        private bool GridClicked { get; set; }
        #endregion

        #region Load sequence
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        public frmCustomersMain()
        {
            InitializeComponent();
        }

        private void frmCustomersMain_Load(object sender, EventArgs e)
        {
            CancelButton = btnClose;
            SetFormProperties();
            GridClicked = false;
            // Edit stays off until a row click yields an ID.
            btnEdit.Enabled = false;
            BindGridView();
        }

        private void SetFormProperties()
        {
            try
            {
                StartPosition = FormStartPosition.CenterScreen;
                BackColor = System.Drawing.Color.White;
                FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
                // The icon is read from the working folder; without it the form keeps its default
                // icon.
                Icon = new System.Drawing.Icon("fb.ico");
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region DataGridView Functions
        private void DataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Set before the read so Delete is allowed. The catch below turns it back off if no ID
            // could be taken from the row.
            GridClicked = true;
            try
            {
                // Column 0 holds the customer's ID.
                CustomerID = Convert.ToInt32(DataGridView1[0, DataGridView1.CurrentRow.Index].Value);
                btnEdit.Enabled = true;
            }
            catch (Exception)
            {
                // Reached when there is no current row, as on an empty grid, or when column 0 does
                // not convert to an int. Edit and Delete then both stay blocked.
                CustomerID = 0;
                GridClicked = false;
                btnEdit.Enabled = false;
            }
        }

        private void DataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // CellClick runs before this and supplies the ID; below 1 means that click found no
            // usable row.
            if (CustomerID < 1)
                return;
            LoadMod(CustomerID);
        }

        private void BindGridView()
        {
            try
            {
                DBGetSetCustomersMain db = new DBGetSetCustomersMain();
                System.ComponentModel.BindingList<CustomersMain> list = new System.ComponentModel.BindingList<CustomersMain>(db.GetFullList(txtFind.Text));
                DataGridView1.DataSource = new BindingSource(list, null);
            }
            catch (Exception ex)
            {
                PublicVars.PublicErrorLog.LogError(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name.ToString(), ex.Message.ToString());
            }
            // Runs outside the try, so after a failed load the grid still gets its layout applied
            // to whatever columns it already has.
            SetupGrid();
        }

        private void SetupGrid()
        {
            DataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            DataGridView1.MultiSelect = false;
            DataGridView1.ReadOnly = true;
            // Only the name, phones, email and city are shown; ID stays first (hidden) for
            // CellClick.
            foreach (DataGridViewColumn column in DataGridView1.Columns)
            {
                // Generated column names come from the CustomersMain property names, so renaming
                // one of these properties hides its column here.
                column.Visible = column.Name == "FullName" || column.Name == "Phone1" || column.Name == "Phone2" || column.Name == "Email" || column.Name == "City";
            }
            // Columns[name] yields null when a column is absent, and the resulting exception is
            // swallowed so the grid keeps its default widths.
            try
            {
                DataGridView1.Columns["FullName"].Width = 200;
                DataGridView1.Columns["Email"].Width = 150;
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region Buttons
        private void btnAdd_Click(object sender, EventArgs e)
        {
            LoadMod(0);
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (CustomerID < 1)
                return;
            LoadMod(CustomerID);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Only a row picked since the last clear or rebind can be deleted.
            if (!GridClicked)
                return;
            if (MessageBox.Show("Delete?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                DBGetSetCustomersMain db = new DBGetSetCustomersMain();
                db.DeleteItem(CustomerID);
            }
            // Runs whether or not the user confirmed, so answering No also drops the selection and
            // refreshes the grid.
            ClearSelection();
            BindGridView();
        }

        private void btnFind_Click(object sender, EventArgs e)
        {
            ClearSelection();
            BindGridView();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Opens the customer editor (0 adds a customer) and rebinds the grid after it closes.
        /// </summary>
        private void LoadMod(int customerID)
        {
            frmCustomersMod customerForm = new frmCustomersMod(customerID);
            customerForm.ShowDialog();
            // The rebind replaces every row, so the stored ID is dropped instead of left pointing
            // at a row that may be gone or filtered out.
            ClearSelection();
            BindGridView();
        }

        private void ClearSelection()
        {
            GridClicked = false;
            CustomerID = 0;
            btnEdit.Enabled = false;
        }
        #endregion

        #region Layout
        private void InitializeComponent()
        {
            btnClose = new System.Windows.Forms.Button();
            DataGridView1 = new System.Windows.Forms.DataGridView();
            Label1 = new System.Windows.Forms.Label();
            btnFind = new System.Windows.Forms.Button();
            btnDelete = new System.Windows.Forms.Button();
            btnEdit = new System.Windows.Forms.Button();
            btnAdd = new System.Windows.Forms.Button();
            txtFind = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(DataGridView1)).BeginInit();
            SuspendLayout();
            // 
            // btnAdd
            // 
            btnAdd.Image = global::jalrano.Properties.Resources.add;
            btnAdd.Location = new System.Drawing.Point(14, 9);
            btnAdd.Name = "btnAdd";
            btnAdd.Size = new System.Drawing.Size(112, 41);
            btnAdd.TabIndex = 1;
            btnAdd.Text = "Add";
            btnAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            btnAdd.UseVisualStyleBackColor = true;
            btnAdd.Click += new System.EventHandler(btnAdd_Click);
            // 
            // btnEdit
            // 
            btnEdit.Image = global::jalrano.Properties.Resources.document2;
            btnEdit.Location = new System.Drawing.Point(14, 56);
            btnEdit.Name = "btnEdit";
            btnEdit.Size = new System.Drawing.Size(112, 41);
            btnEdit.TabIndex = 2;
            btnEdit.Text = "Edit";
            btnEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            btnEdit.UseVisualStyleBackColor = true;
            btnEdit.Click += new System.EventHandler(btnEdit_Click);
            // 
            // btnDelete
            // 
            btnDelete.Image = global::jalrano.Properties.Resources.delete;
            btnDelete.Location = new System.Drawing.Point(14, 103);
            btnDelete.Name = "btnDelete";
            btnDelete.Size = new System.Drawing.Size(112, 41);
            btnDelete.TabIndex = 3;
            btnDelete.Text = "Delete";
            btnDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            btnDelete.UseVisualStyleBackColor = true;
            btnDelete.Click += new System.EventHandler(btnDelete_Click);
            // 
            // Label1
            // 
            Label1.AutoSize = true;
            Label1.BackColor = System.Drawing.Color.Transparent;
            Label1.Location = new System.Drawing.Point(14, 241);
            Label1.Name = "Label1";
            Label1.Size = new System.Drawing.Size(27, 13);
            Label1.TabIndex = 4;
            Label1.Text = "Find";
            // 
            // txtFind
            // 
            txtFind.Location = new System.Drawing.Point(14, 258);
            txtFind.Name = "txtFind";
            txtFind.Size = new System.Drawing.Size(112, 20);
            txtFind.TabIndex = 5;
            // 
            // btnFind
            // 
            btnFind.Image = global::jalrano.Properties.Resources.find;
            btnFind.Location = new System.Drawing.Point(14, 284);
            btnFind.Name = "btnFind";
            btnFind.Size = new System.Drawing.Size(112, 41);
            btnFind.TabIndex = 6;
            btnFind.Text = "Find";
            btnFind.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            btnFind.UseVisualStyleBackColor = true;
            btnFind.Click += new System.EventHandler(btnFind_Click);
            // 
            // btnClose
            // 
            btnClose.Image = global::jalrano.Properties.Resources._1001_cancel;
            btnClose.Location = new System.Drawing.Point(14, 422);
            btnClose.Name = "btnClose";
            btnClose.Size = new System.Drawing.Size(112, 41);
            btnClose.TabIndex = 7;
            btnClose.Text = "Close";
            btnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            btnClose.UseVisualStyleBackColor = true;
            btnClose.Click += new System.EventHandler(btnClose_Click);
            // 
            // DataGridView1
            // 
            DataGridView1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            DataGridView1.BackgroundColor = System.Drawing.Color.White;
            DataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            DataGridView1.Location = new System.Drawing.Point(132, 9);
            DataGridView1.Name = "DataGridView1";
            DataGridView1.Size = new System.Drawing.Size(576, 456);
            DataGridView1.TabIndex = 0;
            DataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(DataGridView1_CellClick);
            DataGridView1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(DataGridView1_CellDoubleClick);
            // 
            // frmCustomersMain
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(718, 474);
            Controls.Add(txtFind);
            Controls.Add(btnClose);
            Controls.Add(DataGridView1);
            Controls.Add(Label1);
            Controls.Add(btnFind);
            Controls.Add(btnDelete);
            Controls.Add(btnEdit);
            Controls.Add(btnAdd);
            Name = "frmCustomersMain";
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Customers";
            Load += new System.EventHandler(frmCustomersMain_Load);
            ((System.ComponentModel.ISupportInitialize)(DataGridView1)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion
    }
}
