namespace ShopReporting
{
    partial class PartialPaymentReceipt
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource();
            this.rptPartialPaymentReceiptBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.DataSet1 = new ShopReporting.DataSet1();
            this.btnClose = new System.Windows.Forms.Button();
            this.reportViewer1 = new Microsoft.Reporting.WinForms.ReportViewer();
            this.rptPartialPaymentReceiptTableAdapter = new ShopReporting.DataSet1TableAdapters.rptPartialPaymentReceiptTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.rptPartialPaymentReceiptBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataSet1)).BeginInit();
            this.SuspendLayout();
            // 
            // rptPartialPaymentReceiptBindingSource
            // 
            this.rptPartialPaymentReceiptBindingSource.DataMember = "rptPartialPaymentReceipt";
            this.rptPartialPaymentReceiptBindingSource.DataSource = this.DataSet1;
            // 
            // DataSet1
            // 
            this.DataSet1.DataSetName = "DataSet1";
            this.DataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // btnClose
            // 
            this.btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnClose.Image = global::ShopReporting.Properties.Resources._1001_cancel;
            this.btnClose.Location = new System.Drawing.Point(12, 12);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(112, 41);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "Close";
            this.btnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // reportViewer1
            // 
            this.reportViewer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            reportDataSource1.Name = "DataSet1";
            reportDataSource1.Value = this.rptPartialPaymentReceiptBindingSource;
            this.reportViewer1.LocalReport.DataSources.Add(reportDataSource1);
            this.reportViewer1.LocalReport.ReportEmbeddedResource = "ShopReporting.PartialPaymentReceipt.rdlc";
            this.reportViewer1.Location = new System.Drawing.Point(-1, 59);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.Size = new System.Drawing.Size(633, 372);
            this.reportViewer1.TabIndex = 3;
            // 
            // rptPartialPaymentReceiptTableAdapter
            // 
            this.rptPartialPaymentReceiptTableAdapter.ClearBeforeFill = true;
            // 
            // PartialPaymentReceipt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(631, 429);
            this.Controls.Add(this.reportViewer1);
            this.Controls.Add(this.btnClose);
            this.MaximizeBox = false;
            this.Name = "PartialPaymentReceipt";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.PartialPaymentReceipt_Load);
            ((System.ComponentModel.ISupportInitialize)(this.rptPartialPaymentReceiptBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataSet1)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button btnClose;
        private Microsoft.Reporting.WinForms.ReportViewer reportViewer1;
        private System.Windows.Forms.BindingSource rptPartialPaymentReceiptBindingSource;
        private DataSet1 DataSet1;
        private ShopReporting.DataSet1TableAdapters.rptPartialPaymentReceiptTableAdapter rptPartialPaymentReceiptTableAdapter;
    }
}
