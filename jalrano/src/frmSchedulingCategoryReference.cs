/*
 * Lists every category returned for category type 5 in a read-only one-column grid and paints each
 * name cell in that category's stored colour. Load makes Escape close the form, applies the fixed
 * window settings, then fills the grid once; nothing reloads it while the form is open.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace jalrano
{
    /// <summary>
    /// Read-only list of the service categories in their colours, the colours appointments take
    /// in the calendar.
    /// </summary>
    public class frmSchedulingCategoryReference : Form
    {
        #region Controls
        internal System.Windows.Forms.DataGridView DataGridView1;
        internal System.Windows.Forms.Button btnClose;
        private System.ComponentModel.IContainer components = null;
        #endregion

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

        public frmSchedulingCategoryReference()
        {
            InitializeComponent();
        }

        private void frmSchedulingCategoryReference_Load(object sender, EventArgs e)
        {
            // Escape now presses btnClose, whose handler closes the form.
            CancelButton = btnClose;
            SetFormProperties();
            BindGridView();
        }

        private void SetFormProperties()
        {
            try
            {
                StartPosition = FormStartPosition.CenterScreen;
                MaximizeBox = false;
                MinimizeBox = false;
                BackColor = Color.White;
                FormBorderStyle = FormBorderStyle.FixedSingle;
                // The icon is read from fb.ico in the working directory; if that fails, the empty
                // catch keeps the default icon, and the settings above are already in place.
                Icon = new Icon("fb.ico");
            }
            catch (Exception)
            {
            }
        }

        private void BindGridView()
        {
            // Clearing first keeps a repeated call from adding the rows twice.
            DataGridView1.Rows.Clear();
            try
            {
                DBGetSetCategoriesMain categories = new DBGetSetCategoriesMain();
                foreach (CategoriesMain category in categories.GetListByCategoryType(5, string.Empty))
                {
                    int row = DataGridView1.Rows.Add(category.CategoryName);
                    // A null colour becomes 0. Otherwise the int is read as ARGB, with its top
                    // byte as alpha, so a stored value whose top byte is 0xFF paints an opaque
                    // cell.
                    Color categoryColor = Color.FromArgb(category.Color.GetValueOrDefault());
                    // An alpha of 0, as with a null colour or a value whose top byte is empty,
                    // leaves the cell in the grid's default colour.
                    if (categoryColor.A != 0)
                    {
                        DataGridView1[0, row].Style.BackColor = categoryColor;
                    }
                }
            }
            catch (Exception ex)
            {
                // Rows added before the failure stay in the grid; the message is logged under this
                // class and method name.
                PublicVars.PublicErrorLog.LogError(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name.ToString(), ex.Message.ToString());
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            DataGridView1 = new System.Windows.Forms.DataGridView();
            btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(DataGridView1)).BeginInit();
            SuspendLayout();
            // 
            // DataGridView1
            // 
            DataGridView1.AllowUserToAddRows = false;
            DataGridView1.AllowUserToDeleteRows = false;
            DataGridView1.BackgroundColor = System.Drawing.Color.White;
            DataGridView1.Columns.Add("CategoryName", "Service Category");
            DataGridView1.Columns[0].Width = 250;
            DataGridView1.Location = new System.Drawing.Point(10, 10);
            DataGridView1.Name = "DataGridView1";
            DataGridView1.ReadOnly = true;
            DataGridView1.RowHeadersVisible = false;
            DataGridView1.Size = new System.Drawing.Size(290, 300);
            DataGridView1.TabIndex = 0;
            // 
            // btnClose
            // 
            btnClose.Image = global::jalrano.Properties.Resources._1001_cancel;
            btnClose.Location = new System.Drawing.Point(188, 316);
            btnClose.Name = "btnClose";
            btnClose.Size = new System.Drawing.Size(112, 41);
            btnClose.TabIndex = 1;
            btnClose.Text = "Close";
            btnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            btnClose.UseVisualStyleBackColor = true;
            btnClose.Click += new System.EventHandler(btnClose_Click);
            // 
            // frmSchedulingCategoryReference
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(310, 367);
            Controls.Add(DataGridView1);
            Controls.Add(btnClose);
            Name = "frmSchedulingCategoryReference";
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Category Reference";
            Load += new System.EventHandler(frmSchedulingCategoryReference_Load);
            ((System.ComponentModel.ISupportInitialize)(DataGridView1)).EndInit();
            ResumeLayout(false);
        }
    }
}
