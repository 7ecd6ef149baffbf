/*
 * Shows the wide estimate/invoice report in a print-layout viewer. On load it sets the footer font
 * size parameter and fills the main, labor-and-sublet and parts-and-misc-items tables of dataSet1
 * using the passed connection string. It then refreshes the viewer, which reads the three tables
 * through the data sources bound in the designer.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using System.Data.SqlServerCe;
using jalrano;

namespace ShopReporting.Estinv.Wide1
{
    public partial class EstInvWide1 : Form
    {

        private int ReportNameEnum { get; set; }
        private string ConnectionString { get; set; }
        private string AppInitials { get; set; }

        #region --------------------------- Start Class Constructor ------------------------------
        public EstInvWide1(int reportNameEnum, string connectionString, string appInitials)
        {
            InitializeComponent();
            ReportNameEnum = reportNameEnum;
            ConnectionString = connectionString;
            AppInitials = appInitials;
        }
        #endregion

        #region ----------------------- Start Form Events and Other --------------------

        private void EstInvWide1_Load(object sender, EventArgs e)
        {
            SetFormProperties();
            this.CancelButton = this.btnClose;

            reportViewer1.LocalReport.EnableExternalImages = true;

            DBGetSetSettingsFooters getSettingsFooters = new DBGetSetSettingsFooters(ConnectionString);
            // The value comes from GetFooterFontSize below, which reads the settings table afresh,
            // so it reflects the footer settings as they stand when the form loads.
            ReportParameter footer1FontSizeRP = new ReportParameter("Footer1FontSize", GetFooterFontSize(ReportNameEnum));
            ReportParameter[] paramArray = new ReportParameter[] { footer1FontSizeRP };

            reportViewer1.LocalReport.SetParameters(paramArray);
            // PrintLayout shows the report as paged output from the first render instead of the
            // normal interactive view.
            reportViewer1.SetDisplayMode(DisplayMode.PrintLayout);

            //Load main report
            this.rptInvoiceAllMainTableAdapter.Connection.ConnectionString = ConnectionString;
            // All three fills happen before RefreshReport because the report's three data sources
            // are bound to these tables. Each adapter clears its table before filling.
            this.rptInvoiceAllMainTableAdapter.Fill(dataSet1.rptInvoiceAllMain);

            //Load the labor and sublet info into an sql table adapter
            this.rptInvoiceAllItemsLaborSubletsTableAdapter.Connection.ConnectionString = ConnectionString;
            this.rptInvoiceAllItemsLaborSubletsTableAdapter.Fill(dataSet1.rptInvoiceAllItemsLaborSublets);

            //Load the parts and misc items info into an sql table adapter
            this.rptInvoiceAllItemsPartsMiscItemsTableAdapter.Connection.ConnectionString = ConnectionString;
            this.rptInvoiceAllItemsPartsMiscItemsTableAdapter.Fill(dataSet1.rptInvoiceAllItemsPartsMiscItems);

            this.reportViewer1.RefreshReport();
        }
        private void SetFormProperties()
        {
            try
            {
                this.WindowState = FormWindowState.Maximized;
                this.BackColor = Color.White;
                // The icon name is built from AppInitials plus ".ico". A failure to load it is
                // swallowed, leaving the window state and back color already applied.
                this.Icon = new System.Drawing.Icon(AppInitials + ".ico");
            }
            catch (Exception ex)
            {
                //just bypass and let it use defaults
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Chooses which stored size applies: PartialWOInvoice uses the Estimate size and every
        /// other value uses the Invoice1 size, each falling back to "8" when zero or less. For
        /// example, an Invoice1FontSize of 9 yields "9" for any report other than PartialWOInvoice.
        /// </summary>
        private string GetFooterFontSize(int reportNameEnum)
        {
            string outfontsize = "8";
            DBGetSetSettingsFooters getSettingsFooters = new DBGetSetSettingsFooters(ConnectionString);
            if (reportNameEnum == (int)PublicVars.EnumReport.PartialWOInvoice)
            {
                outfontsize = getSettingsFooters.GetFooterFontSize((int)PublicVars.EnumReport.Estimate);
            }
            else
            {
                outfontsize = getSettingsFooters.GetFooterFontSize((int)PublicVars.EnumReport.Invoice1);
            }
            return outfontsize;
        }

        #endregion

    }//end of fom
}
