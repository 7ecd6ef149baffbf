/*
 * Shows a small dialog for entering one service item and saving it straight to the items table. On
 * load it fills the category list from the database and the duration list with fixed 15-minute
 * steps. Save runs PassValidations first and writes the item only if every check passes, then
 * closes. The Close button and the Esc key close the form without writing anything.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace jalrano
{
    /// <summary>
    /// Adds a service (an ItemsMain row of type 10 with its minutes) from the appointment editor,
    /// which reloads its services and their durations after it closes.
    /// </summary>
    public class frmServicesQuickAdd : Form
    {
        #region Controls
        internal System.Windows.Forms.GroupBox GroupBox1;
        internal System.Windows.Forms.Label Label1;
        internal System.Windows.Forms.ComboBox cmbCategory;
        internal System.Windows.Forms.Label Label2;
        internal System.Windows.Forms.TextBox txtItemCode;
        internal System.Windows.Forms.Label Label3;
        internal System.Windows.Forms.TextBox txtItemName;
        internal System.Windows.Forms.Label Label4;
        internal System.Windows.Forms.ComboBox cmbServiceMinutes;
        internal System.Windows.Forms.Label Label5;
        internal System.Windows.Forms.TextBox txtPrice;
        internal System.Windows.Forms.Button btnSaveAndClose;
        internal System.Windows.Forms.Button btnClose;
        private System.ComponentModel.IContainer components = null;
        #endregion

        /// <summary>
        /// InitializeComponent never assigns components, so it stays null and only the base form's
        /// own disposal runs here.
        /// </summary>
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

        public frmServicesQuickAdd()
        {
            InitializeComponent();
        }

        private void frmServicesQuickAdd_Load(object sender, EventArgs e)
        {
            // Esc now triggers btnClose, whose click handler closes the form, so Esc never saves.
            CancelButton = btnClose;
            PopulateCombos();
            SetFormProperties();
        }

        private void SetFormProperties()
        {
            // Any exception is swallowed, and Icon is set last. A missing or unreadable fb.ico,
            // which is looked up relative to the working directory, therefore loses only the icon
            // and keeps the settings above it.
            try
            {
                StartPosition = FormStartPosition.CenterScreen;
                MaximizeBox = false;
                MinimizeBox = false;
                BackColor = Color.White;
                FormBorderStyle = FormBorderStyle.FixedSingle;
                Icon = new Icon("fb.ico");
            }
            catch (Exception)
            {
            }
        }

        private void PopulateCombos()
        {
            // Clearing first keeps the list free of duplicates if this method is ever run again.
            cmbCategory.Items.Clear();
            DBGetSetCategoriesMain categories = new DBGetSetCategoriesMain();
            List<CategoriesMain> list = categories.GetListByCategoryType(5, string.Empty);
            foreach (CategoriesMain category in list)
            {
                // Each category is wrapped in a VDPair so that the save handler can read the ID
                // back from SelectedItem.
                cmbCategory.Items.Add(new VDPair(category.ID, category.CategoryName));
            }

            cmbServiceMinutes.Items.Clear();
            // Adds 15, 30 and so on up to 480 inclusive, which makes 32 entries. The entries are
            // boxed ints, which is why the save handler casts SelectedItem straight to int.
            for (int minutes = 15; minutes <= 480; minutes += 15)
            {
                cmbServiceMinutes.Items.Add(minutes);
            }
        }

        /// <summary>
        /// The checks of the services form: category, duration, code, name, duplicate code.
        /// </summary>
        private bool PassValidations()
        {
            // Both combos use DropDownList, so the user cannot type into them. A null SelectedItem
            // can only mean nothing was picked.
            if (cmbCategory.SelectedItem == null)
            {
                MessageBox.Show("Invalid Category.");
                return false;
            }
            if (cmbServiceMinutes.SelectedItem == null)
            {
                MessageBox.Show("Invalid Service Duration.");
                return false;
            }
            if (txtItemCode.Text.Trim() == string.Empty)
            {
                MessageBox.Show("Invalid Item Code.");
                return false;
            }
            if (txtItemName.Text.Trim() == string.Empty)
            {
                MessageBox.Show("Invalid Item Name.");
                return false;
            }
            // The database lookup runs last, only after all the field checks have passed.
            DBGetSetItemsMain items = new DBGetSetItemsMain();
            if (items.ItemCodeExists(txtItemCode.Text))
            {
                MessageBox.Show("Duplicate Item Code.");
                return false;
            }
            return true;
        }

        private void btnSaveAndClose_Click(object sender, EventArgs e)
        {
            // The failing check has already shown its message. Returning leaves the form open with
            // the entered values intact.
            if (!PassValidations())
            {
                return;
            }
            DBGetSetItemsMain items = new DBGetSetItemsMain();
            // The price goes through Val, so "12.50" gives 12.5 and empty or non-numeric text
            // gives 0. Close is reached only if the write returns without throwing.
            items.WriteServiceItem(0, 10, txtItemCode.Text, (int)((VDPair)cmbCategory.SelectedItem).Value, txtItemName.Text, (int)cmbServiceMinutes.SelectedItem, false, false, Convert.ToDecimal(Conversion.Val(txtPrice.Text)), 0, string.Empty);
            Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Adds the label to GroupBox1, so GroupBox1 must already exist when this is called. Each
        /// label sits 16 pixels above its field: Category is at 15 and cmbCategory at 31. Rows are
        /// 43 pixels apart.
        /// </summary>
        private System.Windows.Forms.Label NewLabel(string name, string text, int top)
        {
            System.Windows.Forms.Label label = new System.Windows.Forms.Label();
            label.AutoSize = true;
            label.Location = new System.Drawing.Point(6, top);
            label.Name = name;
            label.Text = text;
            GroupBox1.Controls.Add(label);
            return label;
        }

        private void InitializeComponent()
        {
            GroupBox1 = new System.Windows.Forms.GroupBox();
            cmbCategory = new System.Windows.Forms.ComboBox();
            txtItemCode = new System.Windows.Forms.TextBox();
            txtItemName = new System.Windows.Forms.TextBox();
            cmbServiceMinutes = new System.Windows.Forms.ComboBox();
            txtPrice = new System.Windows.Forms.TextBox();
            btnSaveAndClose = new System.Windows.Forms.Button();
            btnClose = new System.Windows.Forms.Button();
            GroupBox1.SuspendLayout();
            SuspendLayout();
            // 
            // GroupBox1
            // 
            GroupBox1.Location = new System.Drawing.Point(10, 10);
            GroupBox1.Name = "GroupBox1";
            GroupBox1.Size = new System.Drawing.Size(309, 230);
            GroupBox1.TabIndex = 0;
            GroupBox1.TabStop = false;
            Label1 = NewLabel("Label1", "Category", 15);
            Label2 = NewLabel("Label2", "Item Code", 58);
            Label3 = NewLabel("Label3", "Service Name", 101);
            Label4 = NewLabel("Label4", "Duration (minutes)", 144);
            Label5 = NewLabel("Label5", "Price", 187);
            // 
            // cmbCategory
            // 
            cmbCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbCategory.Location = new System.Drawing.Point(6, 31);
            cmbCategory.Name = "cmbCategory";
            cmbCategory.Size = new System.Drawing.Size(290, 21);
            cmbCategory.TabIndex = 1;
            // 
            // txtItemCode
            // 
            txtItemCode.Location = new System.Drawing.Point(6, 74);
            txtItemCode.Name = "txtItemCode";
            txtItemCode.Size = new System.Drawing.Size(137, 20);
            txtItemCode.TabIndex = 2;
            // 
            // txtItemName
            // 
            txtItemName.Location = new System.Drawing.Point(6, 117);
            txtItemName.Name = "txtItemName";
            txtItemName.Size = new System.Drawing.Size(290, 20);
            txtItemName.TabIndex = 3;
            // 
            // cmbServiceMinutes
            // 
            cmbServiceMinutes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbServiceMinutes.Location = new System.Drawing.Point(6, 160);
            cmbServiceMinutes.Name = "cmbServiceMinutes";
            cmbServiceMinutes.Size = new System.Drawing.Size(137, 21);
            cmbServiceMinutes.TabIndex = 4;
            // 
            // txtPrice
            // 
            txtPrice.Location = new System.Drawing.Point(6, 203);
            txtPrice.Name = "txtPrice";
            txtPrice.Size = new System.Drawing.Size(137, 20);
            txtPrice.TabIndex = 5;
            GroupBox1.Controls.Add(cmbCategory);
            GroupBox1.Controls.Add(txtItemCode);
            GroupBox1.Controls.Add(txtItemName);
            GroupBox1.Controls.Add(cmbServiceMinutes);
            GroupBox1.Controls.Add(txtPrice);
            // 
            // btnSaveAndClose
            // 
            btnSaveAndClose.Image = global::jalrano.Properties.Resources.ok;
            btnSaveAndClose.Location = new System.Drawing.Point(89, 246);
            btnSaveAndClose.Name = "btnSaveAndClose";
            btnSaveAndClose.Size = new System.Drawing.Size(112, 41);
            btnSaveAndClose.TabIndex = 6;
            btnSaveAndClose.Text = "Save And Close";
            btnSaveAndClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            btnSaveAndClose.UseVisualStyleBackColor = true;
            btnSaveAndClose.Click += new System.EventHandler(btnSaveAndClose_Click);
            // 
            // btnClose
            // 
            btnClose.Image = global::jalrano.Properties.Resources._1001_cancel;
            btnClose.Location = new System.Drawing.Point(207, 246);
            btnClose.Name = "btnClose";
            btnClose.Size = new System.Drawing.Size(112, 41);
            btnClose.TabIndex = 7;
            btnClose.Text = "Close";
            btnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            btnClose.UseVisualStyleBackColor = true;
            btnClose.Click += new System.EventHandler(btnClose_Click);
            // 
            // frmServicesQuickAdd
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(329, 297);
            Controls.Add(GroupBox1);
            Controls.Add(btnSaveAndClose);
            Controls.Add(btnClose);
            Name = "frmServicesQuickAdd";
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Add Service";
            Load += new System.EventHandler(frmServicesQuickAdd_Load);
            GroupBox1.ResumeLayout(false);
            GroupBox1.PerformLayout();
            ResumeLayout(false);
        }
    }
}
