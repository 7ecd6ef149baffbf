namespace ShopReporting.Estinv.Wide1
{
    partial class EstInvWide1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource2 = new Microsoft.Reporting.WinForms.ReportDataSource();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource3 = new Microsoft.Reporting.WinForms.ReportDataSource();
            this.rptInvoiceAllMainBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataSet1 = new ShopReporting.DataSet1();
            this.reportViewer1 = new Microsoft.Reporting.WinForms.ReportViewer();
            this.rptInvoiceAllMainTableAdapter = new ShopReporting.DataSet1TableAdapters.rptInvoiceAllMainTableAdapter();
            this.btnClose = new System.Windows.Forms.Button();
            this.rptInvoiceAllItemsPartsMiscItemsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.rptInvoiceAllItemsPartsMiscItemsTableAdapter = new ShopReporting.DataSet1TableAdapters.rptInvoiceAllItemsPartsMiscItemsTableAdapter();
            this.rptInvoiceAllItemsLaborSubletsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.rptInvoiceAllItemsLaborSubletsTableAdapter = new ShopReporting.DataSet1TableAdapters.rptInvoiceAllItemsLaborSubletsTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.rptInvoiceAllMainBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rptInvoiceAllItemsPartsMiscItemsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rptInvoiceAllItemsLaborSubletsBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // rptInvoiceAllMainBindingSource
            // 
            this.rptInvoiceAllMainBindingSource.DataMember = "rptInvoiceAllMain";
            this.rptInvoiceAllMainBindingSource.DataSource = this.dataSet1;
            // 
            // dataSet1
            // 
            this.dataSet1.DataSetName = "DataSet1";
            this.dataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // reportViewer1
            // 
            this.reportViewer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            reportDataSource1.Name = "DataSetMain";
            reportDataSource1.Value = this.rptInvoiceAllMainBindingSource;
            reportDataSource2.Name = "DataSetPartsMiscItems";
            reportDataSource2.Value = this.rptInvoiceAllItemsPartsMiscItemsBindingSource;
            reportDataSource3.Name = "DataSetLaborSublets";
            reportDataSource3.Value = this.rptInvoiceAllItemsLaborSubletsBindingSource;
            this.reportViewer1.LocalReport.DataSources.Add(reportDataSource1);
            this.reportViewer1.LocalReport.DataSources.Add(reportDataSource2);
            this.reportViewer1.LocalReport.DataSources.Add(reportDataSource3);
            this.reportViewer1.LocalReport.ReportEmbeddedResource = "ShopReporting.Estinv.Wide1.Wide1Main.rdlc";
            this.reportViewer1.Location = new System.Drawing.Point(0, 76);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.Size = new System.Drawing.Size(286, 188);
            this.reportViewer1.TabIndex = 0;
            // 
            // rptInvoiceAllMainTableAdapter
            // 
            this.rptInvoiceAllMainTableAdapter.ClearBeforeFill = true;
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
            // rptInvoiceAllItemsPartsMiscItemsBindingSource
            // 
            this.rptInvoiceAllItemsPartsMiscItemsBindingSource.DataMember = "rptInvoiceAllItemsPartsMiscItems";
            this.rptInvoiceAllItemsPartsMiscItemsBindingSource.DataSource = this.dataSet1;
            // 
            // rptInvoiceAllItemsPartsMiscItemsTableAdapter
            // 
            this.rptInvoiceAllItemsPartsMiscItemsTableAdapter.ClearBeforeFill = true;
            // 
            // rptInvoiceAllItemsLaborSubletsBindingSource
            // 
            this.rptInvoiceAllItemsLaborSubletsBindingSource.DataMember = "rptInvoiceAllItemsLaborSublets";
            this.rptInvoiceAllItemsLaborSubletsBindingSource.DataSource = this.dataSet1;
            // 
            // rptInvoiceAllItemsLaborSubletsTableAdapter
            // 
            this.rptInvoiceAllItemsLaborSubletsTableAdapter.ClearBeforeFill = true;
            // 
            // EstInvWide1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 262);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.reportViewer1);
            this.Name = "EstInvWide1";
            this.Text = "EstInvWide1";
            this.Load += new System.EventHandler(this.EstInvWide1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.rptInvoiceAllMainBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rptInvoiceAllItemsPartsMiscItemsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rptInvoiceAllItemsLaborSubletsBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Microsoft.Reporting.WinForms.ReportViewer reportViewer1;
        private DataSet1 dataSet1;
        private System.Windows.Forms.BindingSource rptInvoiceAllMainBindingSource;
        private ShopReporting.DataSet1TableAdapters.rptInvoiceAllMainTableAdapter rptInvoiceAllMainTableAdapter;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.BindingSource rptInvoiceAllItemsPartsMiscItemsBindingSource;
        private ShopReporting.DataSet1TableAdapters.rptInvoiceAllItemsPartsMiscItemsTableAdapter rptInvoiceAllItemsPartsMiscItemsTableAdapter;
        private System.Windows.Forms.BindingSource rptInvoiceAllItemsLaborSubletsBindingSource;
        private ShopReporting.DataSet1TableAdapters.rptInvoiceAllItemsLaborSubletsTableAdapter rptInvoiceAllItemsLaborSubletsTableAdapter;
    }
}
