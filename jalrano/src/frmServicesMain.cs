/*
 * Shows items of one type in a grid, filtered by the Find box, and lets the user add, edit or
 * delete them. Changes go through the modal frmServicesMod dialog or a DBGetSetItemsMain call.
 * Each action then calls BindGridView, which refetches the list with GetFullList and reapplies the
 * column layout in SetupGrid. A cell click stores the clicked row's first-column value in ItemID
 * and sets GridClicked; Delete needs GridClicked, and double-click opens the dialog only when
 * ItemID is 1 or more. Add, Find and Delete clear GridClicked and disable Edit so that a row
 * chosen earlier is not reused by mistake.
 */
using System;
using System.Windows.Forms;
using Sulu;

namespace jalrano
{
    public class frmServicesMain : Form
    {
        #region Controls
        internal System.Windows.Forms.Button btnServiceCategories;
        internal System.Windows.Forms.Label Label2;
        internal System.Windows.Forms.Button btnClose;
        internal System.Windows.Forms.DataGridView DataGridView1;
        internal System.Windows.Forms.Button btnPurchaseOrders;
        internal System.Windows.Forms.Label Label1;
        internal System.Windows.Forms.Button btnFind;
        internal System.Windows.Forms.Button btnDelete;
        internal System.Windows.Forms.Button btnEdit;
        internal System.Windows.Forms.Button btnAdd;
        /// <summary>
        /// Its current text is passed to GetFullList on every BindGridView call, not only from
        /// Find, so text left in the box also filters the rebinds after Add, Edit or Delete.
        /// </summary>
        private System.Windows.Forms.TextBox txtFind;
        /// <summary>
        /// Designer container, disposed in Dispose only when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion
        #region Variables
        private ErrorLogging ErrorLogging= new ErrorLogging();
        /// <summary>
        /// Key of the row last clicked, read from the grid's first column; it is 0 when that read
        /// failed.
        /// </summary>
        private int ItemID
        {
            get { return itemID; }
            set { itemID = value; }
        }
        /// <summary>
        /// True once a cell has been clicked since the last Add, Find or Delete; Delete returns at
        /// once while it is false.
        /// </summary>
        private bool GridClicked
        {
            get { return gridClicked; }
            set { gridClicked = value; }
        }
        /// <summary>
        /// Passed to GetFullList as its second argument on every bind.
        /// </summary>
        private int ItemType
        {
            get { return itemType; }
            set { itemType = value; }
        }
        #endregion
        #region Load sequence
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        public frmServicesMain()
        {
            InitializeComponent();
        }
        private void frmServicesMain_Load(object sender, EventArgs e)
        {
            // Makes the Escape key act as a click on btnClose, which closes the form.
            CancelButton = btnClose;
            SetFormProperties();
            GridClicked = false;
            // Edit stays disabled until a cell click supplies an ItemID.
            btnEdit.Enabled = false;
            ApplicationIdentity appID = new ApplicationIdentity();
            // Must be set before BindGridView below, because it is the type argument of the query.
            ItemType = 10;
            Utils at = new Utils();
            at.PauseTime(0.5);
            // When SoftwareType is 10, the Purchase Orders button is disabled.
            if (PublicVars.SoftwareType == 10)
            {
                ExpressDisables();
            }
            BindGridView();
        }
        private void SetFormProperties()
        {
            // An exception here, such as fb.ico missing from the working directory, skips only the
            // remaining settings; the icon is set last, so the earlier settings still apply.
            try
            {
                StartPosition = FormStartPosition.CenterScreen;
                BackColor = System.Drawing.Color.White;
                FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
                Icon = new System.Drawing.Icon("fb.ico");
            }
            catch (Exception ex)
            {
            }
        }
        #endregion
        #region DataGridView Functions
        private void DataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Set before the try, so it stays true even when reading the key fails.
            GridClicked = true;
            try
            {
                int SelectedRow;
                // With no current row, CurrentRow is null and the exception goes to the catch,
                // which resets ItemID to 0 and disables Edit.
                SelectedRow = DataGridView1.CurrentRow.Index;
                // Reads column 0 by position, not by name, so the bound type's first property must
                // hold the key.
                ItemID = Convert.ToInt32(DataGridView1[0, SelectedRow].Value);
                btnEdit.Enabled = true;
            }
            catch (Exception ex)
            {
                ItemID = 0;
                btnEdit.Enabled = false;
            }
        }
        private void DataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Nothing opens when no valid key is stored, as after a failed click or when no row
            // was ever clicked.
            if (ItemID < 1)
                return;
            LoadMod(true);
            // Runs after the modal dialog closes, so changes made in it show in the grid.
            BindGridView();
        }
        private void DataGridView1_DataBindingComplete(System.Object sender, System.Windows.Forms.DataGridViewBindingCompleteEventArgs e)
        {
            DataGridView1.ClearSelection();
        }
        /// <summary>
        /// Wraps the fetched list in a BindingList and a BindingSource and binds it; SetupGrid runs
        /// afterward even when the fetch fails.
        /// </summary>
        private void BindGridView()
        {
            try
            {
                DBGetSetItemsMain db = new DBGetSetItemsMain();
                System.ComponentModel.BindingList<ItemsMain> list = new System.ComponentModel.BindingList<ItemsMain>(db.GetFullList(txtFind.Text, ItemType));
                BindingSource source = new BindingSource(list, null);
                DataGridView1.DataSource = source;
            }
            catch (Exception ex)
            {
                // Logs the class name, method name and exception message; the grid keeps its
                // previous source.
                PublicVars.PublicErrorLog.LogError(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name.ToString(),System.Reflection.MethodBase.GetCurrentMethod().Name.ToString(),ex.Message.ToString());
            }
            SetupGrid();
        }
        private void SetupGrid()
        {
            // Set before the try, so these settings apply even when the column lookups below fail.
            DataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            DataGridView1.MultiSelect = false;
            DataGridView1.ReadOnly = true;
            try
            {
                // A column name that is not found gives null, so the first missing column throws
                // and the catch skips every setting after it.
                DataGridView1.Columns["ItemName"].Width = 250;
                DataGridView1.Columns["ItemCode"].Width = 250;
                DataGridView1.Columns["ID"].Visible = false;
                DataGridView1.Columns["ItemCode2"].Visible = false;
                DataGridView1.Columns["Price"].Visible = false;
                DataGridView1.Columns["ItemType"].Visible = false;
                DataGridView1.Columns["Tax1"].Visible = false;

                DataGridView1.Columns["Tax2"].Visible = false;

                DataGridView1.Columns["Cost"].Visible = false;

                DataGridView1.Columns["Notes"].Visible = false;
                DataGridView1.Columns["ServiceMinutes"].Visible = false;
                DataGridView1.Columns["CategoryID"].Visible = false;
            }
            catch (Exception ex)
            {
            }
        }
        #endregion
        #region DoubleClicks - Listbox
        private void ListBox1_DoubleClick(System.Object sender, System.EventArgs e)
        {
            if (ItemID < 1)
                return;
            LoadMod(true);
            BindGridView();
        }
        #endregion
        #region btnAdd

        private void btnAdd_Click(System.Object sender, System.EventArgs e)
        {
            // Cleared before the dialog so that no row stays chosen for Edit or Delete once the
            // grid is rebound.
            GridClicked = false;
            btnEdit.Enabled = false;
            LoadMod(false);
            BindGridView();
        }
        #endregion
        #region btnEdit

        private void btnEdit_Click(System.Object sender, System.EventArgs e)
        {
            LoadMod(true);
            BindGridView();
        }
        #endregion
        #region btnDelete

        private void btnDelete_Click(System.Object sender, System.EventArgs e)
        {
            if (!GridClicked)
                return;
            DialogResult choice = DialogResult.None;
            string askText = "";
            askText = "Delete?";
            choice = MessageBox.Show(askText, "", MessageBoxButtons.YesNo);
            // Only a Yes answer deletes; after a No the state is still reset and the grid rebound.
            if (choice.Equals(System.Windows.Forms.DialogResult.Yes))
                DeleteItem();
            GridClicked = false;
            btnEdit.Enabled = false;
            BindGridView();
        }

        private void DeleteItem()
        {
            DBGetSetItemsMain db = new DBGetSetItemsMain();
            db.DeleteItem(ItemID);
        }
        #endregion
        #region Find
        private void btnFind_Click(System.Object sender, System.EventArgs e)
        {
            // The new filter may leave out the clicked row, so Delete is blocked until a new
            // click.
            GridClicked = false;
            BindGridView();
            btnEdit.Enabled = false;
        }
        #endregion
        #region Form Buttons
        private void btnClose_Click(System.Object sender, System.EventArgs e)
        {
            this.Close();
        }
        private void btnSuppliers_Click(object sender, EventArgs e)
        {
        }
        private void btnPurchaseOrders_Click(object sender, EventArgs e)
        {
        }
        private void ExpressDisables()
        {
            btnPurchaseOrders.Enabled = false;
        }
        #endregion
        #region btnClose

        private void btnClose_Click_1(System.Object sender, System.EventArgs e)
        {
            Close();
        }
        #endregion
        #region GetCaption

        private void GetCaption(string appInitials)
        {
        }
        #endregion
        /// <summary>
        /// Blocks until the dialog is closed; every caller rebinds the grid after it returns.
        /// </summary>
        private void LoadMod(bool editRecord)
        {
            ApplicationIdentity appID = new ApplicationIdentity();
            // The dialog takes ItemID only when editing; Add passes 0 so a new record is created.
            frmServicesMod a = new frmServicesMod(editRecord ? ItemID : 0);
            a.ShowDialog();
        }

        private void btnServiceCategories_Click(object sender, EventArgs e)
        {
            // Modal; the grid is not rebound afterwards.
            frmCategoriesMain c = new frmCategoriesMain();
            c.ShowDialog();
            
        }

        #region Layout

        /// <summary>
        /// Creates the controls, sets their layout and wires the Click, CellClick, CellDoubleClick
        /// and Load handlers; BeginInit/EndInit and SuspendLayout/ResumeLayout bracket the setup so
        /// that layout is done once at the end.
        /// </summary>
        private void InitializeComponent()
        {
            btnServiceCategories = new System.Windows.Forms.Button();
            Label2 = new System.Windows.Forms.Label();
            btnClose = new System.Windows.Forms.Button();
            DataGridView1 = new System.Windows.Forms.DataGridView();
            btnPurchaseOrders = new System.Windows.Forms.Button();
            Label1 = new System.Windows.Forms.Label();
            btnFind = new System.Windows.Forms.Button();
            btnDelete = new System.Windows.Forms.Button();
            btnEdit = new System.Windows.Forms.Button();
            btnAdd = new System.Windows.Forms.Button();
            txtFind = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(DataGridView1)).BeginInit();
            SuspendLayout();
            // 
            // btnServiceCategories
            // 
            btnServiceCategories.Location = new System.Drawing.Point(14, 150);
            btnServiceCategories.Name = "btnServiceCategories";
            btnServiceCategories.Size = new System.Drawing.Size(112, 41);
            btnServiceCategories.TabIndex = 182;
            btnServiceCategories.Text = "Categories";
            btnServiceCategories.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            btnServiceCategories.UseVisualStyleBackColor = true;
            btnServiceCategories.Click += new System.EventHandler(btnServiceCategories_Click);
            // 
            // Label2
            // 
            Label2.AutoSize = true;
            Label2.BackColor = System.Drawing.Color.Transparent;
            Label2.Location = new System.Drawing.Point(14, 241);
            Label2.Name = "Label2";
            Label2.Size = new System.Drawing.Size(27, 13);
            Label2.TabIndex = 181;
            Label2.Text = "Find";
            // 
            // btnClose
            // 
            btnClose.Image = global::jalrano.Properties.Resources._1001_cancel;
            btnClose.Location = new System.Drawing.Point(14, 422);
            btnClose.Name = "btnClose";
            btnClose.Size = new System.Drawing.Size(112, 41);
            btnClose.TabIndex = 180;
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
            DataGridView1.TabIndex = 179;
            DataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(DataGridView1_CellClick);
            DataGridView1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(DataGridView1_CellDoubleClick);
            // 
            // btnPurchaseOrders
            // 
            btnPurchaseOrders.Location = new System.Drawing.Point(14, 378);
            btnPurchaseOrders.Name = "btnPurchaseOrders";
            btnPurchaseOrders.Size = new System.Drawing.Size(112, 41);
            btnPurchaseOrders.TabIndex = 178;
            btnPurchaseOrders.Text = "Purchase Orders";
            btnPurchaseOrders.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            btnPurchaseOrders.UseVisualStyleBackColor = true;
            btnPurchaseOrders.Visible = false;
            // 
            // Label1
            // 
            Label1.AutoSize = true;
            Label1.BackColor = System.Drawing.Color.Transparent;
            Label1.ForeColor = System.Drawing.Color.White;
            Label1.Location = new System.Drawing.Point(11, 241);
            Label1.Name = "Label1";
            Label1.Size = new System.Drawing.Size(27, 13);
            Label1.TabIndex = 177;
            Label1.Text = "Find";
            // 
            // btnFind
            // 
            btnFind.Image = global::jalrano.Properties.Resources.find;
            btnFind.Location = new System.Drawing.Point(14, 284);
            btnFind.Name = "btnFind";
            btnFind.Size = new System.Drawing.Size(112, 41);
            btnFind.TabIndex = 176;
            btnFind.Text = "Find";
            btnFind.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            btnFind.UseVisualStyleBackColor = true;
            btnFind.Click += new System.EventHandler(btnFind_Click);
            // 
            // btnDelete
            // 
            btnDelete.Image = global::jalrano.Properties.Resources.delete;
            btnDelete.Location = new System.Drawing.Point(14, 103);
            btnDelete.Name = "btnDelete";
            btnDelete.Size = new System.Drawing.Size(112, 41);
            btnDelete.TabIndex = 174;
            btnDelete.Text = "Delete";
            btnDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            btnDelete.UseVisualStyleBackColor = true;
            btnDelete.Click += new System.EventHandler(btnDelete_Click);
            // 
            // btnEdit
            // 
            btnEdit.Image = global::jalrano.Properties.Resources.document2;
            btnEdit.Location = new System.Drawing.Point(14, 56);
            btnEdit.Name = "btnEdit";
            btnEdit.Size = new System.Drawing.Size(112, 41);
            btnEdit.TabIndex = 173;
            btnEdit.Text = "Edit";
            btnEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            btnEdit.UseVisualStyleBackColor = true;
            btnEdit.Click += new System.EventHandler(btnEdit_Click);
            // 
            // btnAdd
            // 
            btnAdd.Image = global::jalrano.Properties.Resources.add;
            btnAdd.Location = new System.Drawing.Point(14, 9);
            btnAdd.Name = "btnAdd";
            btnAdd.Size = new System.Drawing.Size(112, 41);
            btnAdd.TabIndex = 172;
            btnAdd.Text = "Add";
            btnAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            btnAdd.UseVisualStyleBackColor = true;
            btnAdd.Click += new System.EventHandler(btnAdd_Click);
            // 
            // txtFind
            // 
            txtFind.Location = new System.Drawing.Point(14, 258);
            txtFind.Name = "txtFind";
            txtFind.Size = new System.Drawing.Size(112, 20);
            txtFind.TabIndex = 183;
            // 
            // frmServicesMain
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(718, 474);
            Controls.Add(txtFind);
            Controls.Add(btnServiceCategories);
            Controls.Add(Label2);
            Controls.Add(btnClose);
            Controls.Add(DataGridView1);
            Controls.Add(btnPurchaseOrders);
            Controls.Add(Label1);
            Controls.Add(btnFind);
            Controls.Add(btnDelete);
            Controls.Add(btnEdit);
            Controls.Add(btnAdd);
            Name = "frmServicesMain";
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Services";
            Load += new System.EventHandler(frmServicesMain_Load);
            ((System.ComponentModel.ISupportInitialize)(DataGridView1)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion

        #region Viarables

        /// <summary>
        /// Backing fields for the properties above; they start at 0 and false when the form is
        /// built.
        /// </summary>
        private int itemID;
        private bool gridClicked;
        private int itemType;
        #endregion

    }
}
