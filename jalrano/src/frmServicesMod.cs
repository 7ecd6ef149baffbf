/*
 * Edits one service item, or creates one when the item ID is 0. Load sets labels and tax boxes,
 * fills the duration and category lists, and only then reads the stored item, because ReadData
 * selects entries by matching their text against those lists. The category selection handler keeps
 * CategoryID in step with the combo. Save runs PassValidations and calls WriteData only when it
 * returns true, then closes the form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Sulu;

namespace jalrano {
    public partial class frmServicesMod : Form {
        /// <summary>
        /// Set only by cmbCategory_SelectedIndexChanged. It becomes 0 when no item is selected, and
        /// its current value is what WriteData saves.
        /// </summary>
        private int CategoryID;
        private ErrorLogging ErrorLogging = new ErrorLogging();
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Never assigned in this class, so it stays false. PassValidations therefore blanks the
        /// category combo's text once every check has passed.
        /// </summary>
        private bool UseCategories {
            get;
            set;
        }

        /// <summary>
        /// A value of 0 means a new item. A value above 0 makes Load call ReadData and makes
        /// PassValidations skip the duplicate-code check.
        /// </summary>
        private int ItemID {
            get;
            set;
        }

        public frmServicesMod(int itemID) {
            InitializeComponent();
            ItemID = itemID;
        }

        public frmServicesMod() {
            InitializeComponent();
        }

        /// <summary>
        /// PopulateCombos must run before ReadData so the duration and category entries exist to be
        /// matched. GetTaxLabels also runs first, so ReadData's checkbox values are applied on top
        /// of its defaults.
        /// </summary>
        private void frmServicesMod_Load(object sender, EventArgs e) {
            CancelButton = btnClose;
            SetupForm();
            GetTaxLabels();
            EnableDisableCategoryCombos();
            PopulateCombos();
            if (ItemID > 0) {
                ReadData();
            }
            // ExpressDisables runs after ReadData, so the stored category is still shown even
            // though the combo is disabled.
            if (PublicVars.SoftwareType == 10) {
                ExpressDisables();
            }
            SetFormProperties();
        }

        /// <summary>
        /// Any exception, such as a missing "fb.ico" in the working directory, is swallowed.
        /// Properties assigned before the failing line keep their new values.
        /// </summary>
        private void SetFormProperties() {
            try {
                StartPosition = FormStartPosition.CenterScreen;
                MaximizeBox = false;
                MinimizeBox = false;
                BackColor = Color.White;
                FormBorderStyle = FormBorderStyle.FixedSingle;
                Icon = new Icon("fb.ico");
            } catch (Exception) {
            }
        }

        private void EnableDisableCategoryCombos() {
            cmbCategory.Enabled = true;
        }

        /// <summary>
        /// TaxationType 1 shows Tax 1, and shows Tax 2 only when GetTwoLevelsTaxation is true. Any
        /// other type hides and unchecks Tax 1, and shows and pre-checks Tax 2 only if
        /// ServicesTaxed is set. ReadData can only turn these boxes on, so a box pre-checked here
        /// stays checked.
        /// </summary>
        private void GetTaxLabels() {
            TaxMethods taxMethods = new TaxMethods();
            chkTax1.Text = TaxMethods.Tax1Name;
            chkTax2.Text = TaxMethods.Tax2Name;
            if (TaxMethods.TaxationType == 1) {
                chkTax1.Visible = true;
                chkTax2.Visible = taxMethods.GetTwoLevelsTaxation();
            } else {
                chkTax1.Visible = false;
                chkTax1.Checked = false;
                if (TaxMethods.ServicesTaxed) {
                    chkTax2.Visible = true;
                    chkTax2.Checked = true;
                } else {
                    chkTax2.Visible = false;
                    chkTax2.Checked = false;
                }
            }
        }

        /// <summary>
        /// Any null nullable field makes its .Value throw. The exception is logged, and the fields
        /// filled before that point keep their values. If the duration text from
        /// GetDurationDisplayFromMinutes matches no entry in the list, FindStringExact returns -1
        /// and no duration is selected.
        /// </summary>
        private void ReadData() {
            try {
                DBGetSetCategoriesMain categories = new DBGetSetCategoriesMain();
                ItemsMain item = DBGetSetItemsMain.GetInfoByID(ItemID);
                Utils utils = new Utils();
                txtItemCode.Text = item.ItemCode;
                cmbCategory.Text = categories.GetCategoryNameFromID(item.CategoryID.GetValueOrDefault());
                txtCost.Text = item.Cost.Value.ToString("0.00");
                txtItemName.Text = item.ItemName;
                string duration = utils.GetDurationDisplayFromMinutes((int)item.ServiceMinutes.Value);
                cmbServiceMinutes.SelectedIndex = cmbServiceMinutes.FindStringExact(duration);
                if (item.Tax1.Value) {
                    chkTax1.Checked = true;
                }
                if (item.Tax2.Value) {
                    chkTax2.Checked = true;
                }
                txtPrice.Text = item.Price.Value.ToString("0.00");
                txtNotes.Text = item.Notes;
            } catch (Exception ex) {
                MethodBase method = MethodBase.GetCurrentMethod();
                PublicVars.PublicErrorLog.LogError(method.DeclaringType.Name, method.Name, ex.Message);
            }
        }

        /// <summary>
        /// Returns a boxed bool. The first failing check shows its message and returns false, so at
        /// most one message appears per click.
        /// </summary>
        private object PassValidations() {
            bool valid = true;
            if (cmbCategory.Text.Trim() == string.Empty) {
                MessageBox.Show("Invalid Caetgory.");
                return false;
            }
            if (cmbServiceMinutes.Text.Trim() == string.Empty) {
                MessageBox.Show("Invalid Service Duration.");
                return false;
            }
            if (txtItemCode.Text.Trim() == string.Empty) {
                MessageBox.Show("Invalid Item Code.");
                return false;
            }
            if (txtItemName.Text.Trim() == string.Empty) {
                MessageBox.Show("Invalid Item Name.");
                return false;
            }
            // Runs only for new items, so an edited item can keep its own existing code.
            if (ItemID == 0) {
                DBGetSetItemsMain items = new DBGetSetItemsMain();
                if (items.ItemCodeExists(txtItemCode.Text)) {
                    MessageBox.Show("Duplicate Item Code.");
                    return false;
                }
            }
            if (!UseCategories) {
                cmbCategory.Text = string.Empty;
            }
            return valid;
        }

        private void WriteData() {
            DBGetSetItemsMain items = new DBGetSetItemsMain();
            // Validation already rejected an empty duration text, and the list is
            // DropDownList-only, so an item is selected at this point.
            int serviceMinutes = Convert.ToInt32(((VDPair)cmbServiceMinutes.SelectedItem).Value);
            // Conversion.Val reads the leading numeric part of the text. For example, "12.5abc"
            // gives 12.5 and "abc" gives 0.
            decimal price = Convert.ToDecimal(Conversion.Val(txtPrice.Text));
            decimal cost = Convert.ToDecimal(Conversion.Val(txtCost.Text));
            items.WriteServiceItem(ItemID, 10, txtItemCode.Text, CategoryID, txtItemName.Text, serviceMinutes, chkTax1.Checked, chkTax2.Checked, price, cost, txtNotes.Text);
        }

        private void btnClose_Click_1(object sender, EventArgs e) {
            Close();
        }

        private void btnSaveAndClose_Click(object sender, EventArgs e) {
            // The boxed bool is compared through dynamic dispatch.
            if ((dynamic)PassValidations() == true) {
                WriteData();
                Close();
            }
        }

        private void txtPrice_LostFocus(object sender, EventArgs e) {
            // Normalises the text to two decimals. For example, "3.5" becomes "3.50" and "x"
            // becomes "0.00".
            txtPrice.Text = Conversion.Val(txtPrice.Text).ToString("0.00");
        }

        private void SetupForm() {
            lblItemName.Text = "Service Name";
            lblEstimatedLaborHours.Visible = true;
            cmbServiceMinutes.Visible = true;
        }

        private void PopulateCombos() {
            PopulateServiceMinutes();
            PopulateCategory();
        }

        private void PopulateCategory() {
            cmbCategory.Items.Clear();
            DBGetSetCategoriesMain categories = new DBGetSetCategoriesMain();
            List<CategoriesMain> list = categories.GetListByCategoryType(5, string.Empty);
            foreach (CategoriesMain category in list) {
                cmbCategory.Items.Add(new VDPair(category.ID, category.CategoryName));
            }
        }

        private void PopulateServiceMinutes() {
            Utils utils = new Utils();
            cmbServiceMinutes.Items.Clear();
            int minutesValue = 15;
            // Steps of 0.25 are exact in binary, so the loop yields 96 entries, from 0.25 up to
            // 24.0 hours. Their values run from 15 to 1440 minutes. For example, hours 1.5 gives
            // the whole-hour part "1" and the stored value "90".
            for (double hours = 0.25; hours < 24.25; hours += 0.25) {
                string wholeHours = ((int)hours).ToString();
                string minutes = utils.GetMinutesFromDecimal(Convert.ToDecimal(hours)).ToString();
                string display = string.Format("{0} hours {1} minutes", wholeHours, minutes);
                cmbServiceMinutes.Items.Add(new VDPair(minutesValue.ToString(), display));
                minutesValue += 15;
            }
        }

        private void txtCost_LostFocus(object sender, EventArgs e) {
            txtCost.Text = Conversion.Val(txtCost.Text).ToString("0.00");
        }

        private void txtCost_TextChanged(object sender, EventArgs e) {
        }

        private void txtPrice_TextChanged(object sender, EventArgs e) {
        }

        private void cmbCategory_LostFocus(object sender, EventArgs e) {
        }

        private void cmbCategory_SelectedIndexChanged(object sender, EventArgs e) {
            try {
                // A null SelectedItem throws, which sets CategoryID to 0 and leaves the colour
                // swatch as it was. Color.FromArgb reads the stored int as a packed ARGB value.
                CategoryID = Convert.ToInt32(((VDPair)cmbCategory.SelectedItem).Value);
                DBGetSetCategoriesMain categories = new DBGetSetCategoriesMain();
                PictureBox1.BackColor = Color.FromArgb(categories.GetColor(CategoryID));
            } catch (Exception) {
                CategoryID = 0;
            }
        }

        private void ExpressDisables() {
            cmbCategory.Enabled = false;
        }

        private void cmbEstimatedLaborHours_SelectedIndexChanged(object sender, EventArgs e) {
        }

        private void txtItemName_Leave(object sender, EventArgs e) {
            FormattingMethods formatting = new FormattingMethods();
            // Replaces the text with RemoveNonAlpha's result when the box loses focus. The code
            // and notes handlers below do the same.
            txtItemName.Text = formatting.RemoveNonAlpha(txtItemName.Text);
        }

        private void txtItemName_TextChanged(object sender, EventArgs e) {
        }

        private void txtItemCode_Leave(object sender, EventArgs e) {
            FormattingMethods formatting = new FormattingMethods();
            txtItemCode.Text = formatting.RemoveNonAlpha(txtItemCode.Text);
        }

        private void txtItemCode_TextChanged(object sender, EventArgs e) {
        }

        private void txtNotes_Leave(object sender, EventArgs e) {
            FormattingMethods formatting = new FormattingMethods();
            txtNotes.Text = formatting.RemoveNonAlpha(txtNotes.Text);
        }

        private void txtNotes_TextChanged(object sender, EventArgs e) {
        }

        private void btnCategories_Click(object sender, EventArgs e) {
            // ShowDialog blocks until the categories form closes. The list is then rebuilt so
            // added or renamed categories appear, and Items.Clear drops the current selection.
            frmCategoriesMain categoriesForm = new frmCategoriesMain();
            categoriesForm.ShowDialog();
            PopulateCategory();
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
