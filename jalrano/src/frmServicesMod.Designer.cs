namespace jalrano {
    public partial class frmServicesMod {
        internal System.Windows.Forms.Button btnSaveAndClose;
        internal System.Windows.Forms.Button btnClose;
        internal System.Windows.Forms.GroupBox GroupBox1;
        internal System.Windows.Forms.ComboBox cmbCategory;
        internal System.Windows.Forms.Label lblCategory;
        internal System.Windows.Forms.PictureBox PictureBox1;
        internal System.Windows.Forms.Label lblEstimatedLaborHours;
        internal System.Windows.Forms.ComboBox cmbServiceMinutes;
        internal System.Windows.Forms.CheckBox chkTax2;
        internal System.Windows.Forms.CheckBox chkTax1;
        internal System.Windows.Forms.TextBox txtNotes;
        internal System.Windows.Forms.Label lblNotes;
        internal System.Windows.Forms.TextBox txtPrice;
        internal System.Windows.Forms.Label lblPrice;
        internal System.Windows.Forms.TextBox txtCost;
        internal System.Windows.Forms.Label lblCost;
        internal System.Windows.Forms.TextBox txtItemName;
        internal System.Windows.Forms.Label lblItemName;
        internal System.Windows.Forms.TextBox txtItemCode;
        internal System.Windows.Forms.Label lblItemCode;
        internal System.Windows.Forms.Button btnCategories;

        private void InitializeComponent() {
            this.btnSaveAndClose = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.GroupBox1 = new System.Windows.Forms.GroupBox();
            this.btnCategories = new System.Windows.Forms.Button();
            this.cmbCategory = new System.Windows.Forms.ComboBox();
            this.lblCategory = new System.Windows.Forms.Label();
            this.PictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblEstimatedLaborHours = new System.Windows.Forms.Label();
            this.cmbServiceMinutes = new System.Windows.Forms.ComboBox();
            this.chkTax2 = new System.Windows.Forms.CheckBox();
            this.chkTax1 = new System.Windows.Forms.CheckBox();
            this.txtNotes = new System.Windows.Forms.TextBox();
            this.lblNotes = new System.Windows.Forms.Label();
            this.txtPrice = new System.Windows.Forms.TextBox();
            this.lblPrice = new System.Windows.Forms.Label();
            this.txtCost = new System.Windows.Forms.TextBox();
            this.lblCost = new System.Windows.Forms.Label();
            this.txtItemName = new System.Windows.Forms.TextBox();
            this.lblItemName = new System.Windows.Forms.Label();
            this.txtItemCode = new System.Windows.Forms.TextBox();
            this.lblItemCode = new System.Windows.Forms.Label();
            this.GroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSaveAndClose
            // 
            this.btnSaveAndClose.Image = global::jalrano.Properties.Resources.ok1;
            this.btnSaveAndClose.Location = new System.Drawing.Point(177, 309);
            this.btnSaveAndClose.Name = "btnSaveAndClose";
            this.btnSaveAndClose.Size = new System.Drawing.Size(112, 41);
            this.btnSaveAndClose.TabIndex = 102;
            this.btnSaveAndClose.Text = "Save And Close";
            this.btnSaveAndClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSaveAndClose.UseVisualStyleBackColor = true;
            this.btnSaveAndClose.Click += new System.EventHandler(this.btnSaveAndClose_Click);
            // 
            // btnClose
            // 
            this.btnClose.Image = global::jalrano.Properties.Resources._1001_cancel;
            this.btnClose.Location = new System.Drawing.Point(295, 309);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(112, 41);
            this.btnClose.TabIndex = 103;
            this.btnClose.Text = "Close";
            this.btnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click_1);
            // 
            // GroupBox1
            // 
            this.GroupBox1.Controls.Add(this.btnCategories);
            this.GroupBox1.Controls.Add(this.cmbCategory);
            this.GroupBox1.Controls.Add(this.lblCategory);
            this.GroupBox1.Controls.Add(this.PictureBox1);
            this.GroupBox1.Controls.Add(this.lblEstimatedLaborHours);
            this.GroupBox1.Controls.Add(this.cmbServiceMinutes);
            this.GroupBox1.Controls.Add(this.chkTax2);
            this.GroupBox1.Controls.Add(this.chkTax1);
            this.GroupBox1.Controls.Add(this.txtNotes);
            this.GroupBox1.Controls.Add(this.lblNotes);
            this.GroupBox1.Controls.Add(this.txtPrice);
            this.GroupBox1.Controls.Add(this.lblPrice);
            this.GroupBox1.Controls.Add(this.txtCost);
            this.GroupBox1.Controls.Add(this.lblCost);
            this.GroupBox1.Controls.Add(this.txtItemName);
            this.GroupBox1.Controls.Add(this.lblItemName);
            this.GroupBox1.Controls.Add(this.txtItemCode);
            this.GroupBox1.Controls.Add(this.lblItemCode);
            this.GroupBox1.Location = new System.Drawing.Point(9, 10);
            this.GroupBox1.Name = "GroupBox1";
            this.GroupBox1.Size = new System.Drawing.Size(398, 293);
            this.GroupBox1.TabIndex = 104;
            this.GroupBox1.TabStop = false;
            // 
            // btnCategories
            // 
            this.btnCategories.Location = new System.Drawing.Point(272, 16);
            this.btnCategories.Name = "btnCategories";
            this.btnCategories.Size = new System.Drawing.Size(112, 41);
            this.btnCategories.TabIndex = 104;
            this.btnCategories.Text = "Categories";
            this.btnCategories.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCategories.UseVisualStyleBackColor = true;
            this.btnCategories.Click += new System.EventHandler(this.btnCategories_Click);
            // 
            // cmbCategory
            // 
            this.cmbCategory.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbCategory.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCategory.FormattingEnabled = true;
            this.cmbCategory.Location = new System.Drawing.Point(156, 32);
            this.cmbCategory.Name = "cmbCategory";
            this.cmbCategory.Size = new System.Drawing.Size(113, 21);
            this.cmbCategory.TabIndex = 1;
            this.cmbCategory.SelectedIndexChanged += new System.EventHandler(this.cmbCategory_SelectedIndexChanged);
            this.cmbCategory.Leave += new System.EventHandler(this.cmbCategory_LostFocus);
            // 
            // lblCategory
            // 
            this.lblCategory.AutoSize = true;
            this.lblCategory.Location = new System.Drawing.Point(154, 16);
            this.lblCategory.Name = "lblCategory";
            this.lblCategory.Size = new System.Drawing.Size(49, 13);
            this.lblCategory.TabIndex = 103;
            this.lblCategory.Text = "Category";
            // 
            // PictureBox1
            // 
            this.PictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PictureBox1.Location = new System.Drawing.Point(156, 56);
            this.PictureBox1.Name = "PictureBox1";
            this.PictureBox1.Size = new System.Drawing.Size(113, 16);
            this.PictureBox1.TabIndex = 101;
            this.PictureBox1.TabStop = false;
            // 
            // lblEstimatedLaborHours
            // 
            this.lblEstimatedLaborHours.AutoSize = true;
            this.lblEstimatedLaborHours.Location = new System.Drawing.Point(269, 62);
            this.lblEstimatedLaborHours.Name = "lblEstimatedLaborHours";
            this.lblEstimatedLaborHours.Size = new System.Drawing.Size(47, 13);
            this.lblEstimatedLaborHours.TabIndex = 97;
            this.lblEstimatedLaborHours.Text = "Duration";
            // 
            // cmbServiceMinutes
            // 
            this.cmbServiceMinutes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbServiceMinutes.FormattingEnabled = true;
            this.cmbServiceMinutes.Location = new System.Drawing.Point(275, 78);
            this.cmbServiceMinutes.Name = "cmbServiceMinutes";
            this.cmbServiceMinutes.Size = new System.Drawing.Size(113, 21);
            this.cmbServiceMinutes.TabIndex = 4;
            this.cmbServiceMinutes.SelectedIndexChanged += new System.EventHandler(this.cmbEstimatedLaborHours_SelectedIndexChanged);
            // 
            // chkTax2
            // 
            this.chkTax2.AutoSize = true;
            this.chkTax2.Location = new System.Drawing.Point(294, 138);
            this.chkTax2.Name = "chkTax2";
            this.chkTax2.Size = new System.Drawing.Size(53, 17);
            this.chkTax2.TabIndex = 8;
            this.chkTax2.Text = "Tax 2";
            this.chkTax2.UseVisualStyleBackColor = true;
            // 
            // chkTax1
            // 
            this.chkTax1.AutoSize = true;
            this.chkTax1.Location = new System.Drawing.Point(187, 138);
            this.chkTax1.Name = "chkTax1";
            this.chkTax1.Size = new System.Drawing.Size(53, 17);
            this.chkTax1.TabIndex = 7;
            this.chkTax1.Text = "Tax 1";
            this.chkTax1.UseVisualStyleBackColor = true;
            // 
            // txtNotes
            // 
            this.txtNotes.Location = new System.Drawing.Point(9, 183);
            this.txtNotes.Multiline = true;
            this.txtNotes.Name = "txtNotes";
            this.txtNotes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtNotes.Size = new System.Drawing.Size(379, 97);
            this.txtNotes.TabIndex = 9;
            // 
            // lblNotes
            // 
            this.lblNotes.AutoSize = true;
            this.lblNotes.Location = new System.Drawing.Point(6, 167);
            this.lblNotes.Name = "lblNotes";
            this.lblNotes.Size = new System.Drawing.Size(35, 13);
            this.lblNotes.TabIndex = 43;
            this.lblNotes.Text = "Notes";
            // 
            // txtPrice
            // 
            this.txtPrice.Location = new System.Drawing.Point(93, 135);
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.Size = new System.Drawing.Size(67, 20);
            this.txtPrice.TabIndex = 6;
            this.txtPrice.Text = "0.00";
            this.txtPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPrice.Leave += new System.EventHandler(this.txtPrice_LostFocus);
            // 
            // lblPrice
            // 
            this.lblPrice.AutoSize = true;
            this.lblPrice.Location = new System.Drawing.Point(90, 119);
            this.lblPrice.Name = "lblPrice";
            this.lblPrice.Size = new System.Drawing.Size(31, 13);
            this.lblPrice.TabIndex = 41;
            this.lblPrice.Text = "Price";
            // 
            // txtCost
            // 
            this.txtCost.Location = new System.Drawing.Point(9, 135);
            this.txtCost.Name = "txtCost";
            this.txtCost.Size = new System.Drawing.Size(67, 20);
            this.txtCost.TabIndex = 5;
            this.txtCost.Text = "0.00";
            this.txtCost.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCost.Leave += new System.EventHandler(this.txtCost_LostFocus);
            // 
            // lblCost
            // 
            this.lblCost.AutoSize = true;
            this.lblCost.Location = new System.Drawing.Point(6, 119);
            this.lblCost.Name = "lblCost";
            this.lblCost.Size = new System.Drawing.Size(28, 13);
            this.lblCost.TabIndex = 39;
            this.lblCost.Text = "Cost";
            // 
            // txtItemName
            // 
            this.txtItemName.Location = new System.Drawing.Point(9, 78);
            this.txtItemName.MaxLength = 300;
            this.txtItemName.Name = "txtItemName";
            this.txtItemName.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtItemName.Size = new System.Drawing.Size(260, 20);
            this.txtItemName.TabIndex = 3;
            // 
            // lblItemName
            // 
            this.lblItemName.AutoSize = true;
            this.lblItemName.Location = new System.Drawing.Point(6, 63);
            this.lblItemName.Name = "lblItemName";
            this.lblItemName.Size = new System.Drawing.Size(116, 13);
            this.lblItemName.TabIndex = 37;
            this.lblItemName.Text = "Item Name/Description";
            // 
            // txtItemCode
            // 
            this.txtItemCode.Location = new System.Drawing.Point(9, 33);
            this.txtItemCode.MaxLength = 50;
            this.txtItemCode.Name = "txtItemCode";
            this.txtItemCode.Size = new System.Drawing.Size(137, 20);
            this.txtItemCode.TabIndex = 0;
            // 
            // lblItemCode
            // 
            this.lblItemCode.AutoSize = true;
            this.lblItemCode.Location = new System.Drawing.Point(6, 17);
            this.lblItemCode.Name = "lblItemCode";
            this.lblItemCode.Size = new System.Drawing.Size(55, 13);
            this.lblItemCode.TabIndex = 35;
            this.lblItemCode.Text = "Item Code";
            // 
            // frmServicesMod
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(416, 361);
            this.Controls.Add(this.btnSaveAndClose);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.GroupBox1);
            this.Name = "frmServicesMod";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Services";
            this.Load += new System.EventHandler(this.frmServicesMod_Load);
            this.GroupBox1.ResumeLayout(false);
            this.GroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
