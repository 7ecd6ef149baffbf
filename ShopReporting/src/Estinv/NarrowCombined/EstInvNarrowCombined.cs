/*
 * Shows the combined narrow estimate/invoice report in a maximized form. On load it sets report
 * parameters, fills the main rptInvoiceAllMain table through the designer table adapter, hooks
 * subreport processing and then refreshes the viewer. Each subreport's rows are read from
 * RptInvoiceAllItems on demand by SubReportProcessingEventHandler.
 */
using System;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using System.Data.SqlServerCe;
using System.Reflection;
using jalrano;

namespace ShopReporting.Estinv.NarrowCombined
{
    public partial class EstInvNarrowCombined : Form
    {
        private int ReportNameEnum { get; set; }
        private string ConnectionString { get; set; }
        private string AppInitials { get; set; }

        #region --------------------------- Start Class Constructor ------------------------------
        public EstInvNarrowCombined(int reportNameEnum, string connectionString, string appInitials)
        {
            InitializeComponent();
            ReportNameEnum = reportNameEnum;
            ConnectionString = connectionString;
            AppInitials = appInitials;
        }
        #endregion

        #region ----------------------- Start Form Events and Other --------------------

        /// <summary>
        /// Parameters are set before RefreshReport so the first render already uses them. The
        /// adapter's connection string is replaced before Fill so the passed connection is used
        /// instead of the designer one.
        /// </summary>
        private void EstInvNarrowCombined_Load(object sender, EventArgs e)
        {
            SetFormProperties();
            this.CancelButton = this.btnClose;

            reportViewer1.LocalReport.EnableExternalImages = true;

            GeneralMethods getPhoneNumber = new GeneralMethods(ReportNameEnum, ConnectionString);
            DBGetSetSettingsFooters getSettingsFooters = new DBGetSetSettingsFooters(ConnectionString);
            ReportParameter Footer1FontSizeRP = new ReportParameter("Footer1FontSize", "false");

            ReportParameter[] paramArray = new ReportParameter[] { Footer1FontSizeRP };

            reportViewer1.LocalReport.SetParameters(paramArray);

            //Tax2 hidden parameter
            reportViewer1.LocalReport.SetParameters(new ReportParameter("Tax2Hidden", getPhoneNumber.GetTax2Hidden()));

            //Load main report
            this.rptInvoiceAllMainTableAdapter.Connection.ConnectionString = ConnectionString;
            this.rptInvoiceAllMainTableAdapter.Fill(dataSet1.rptInvoiceAllMain);

            // Subscribed before RefreshReport, because the viewer raises this event while
            // rendering and a subreport would otherwise get no data.
            reportViewer1.LocalReport.SubreportProcessing += new SubreportProcessingEventHandler(SubReportProcessingEventHandler);

            this.reportViewer1.RefreshReport();
        }

        private void SetFormProperties()
        {
            try
            {
                this.WindowState = FormWindowState.Maximized;
                this.BackColor = Color.White;
                // The icon file is looked up by name relative to the current directory. A missing
                // or unreadable file is caught, leaving the default icon and the window state and
                // back color already applied.
                this.Icon = new System.Drawing.Icon(AppInitials + ".ico");
            }
            catch (Exception ex)
            {
                //just bypass and let it use defaults
            }
        }

        /// <summary>
        /// Hands every subreport the full RptInvoiceAllItems table under the name "DataSet1",
        /// without filtering by e.Parameters or by which subreport is asking. On failure the error
        /// is logged and the subreport is left with no data source.
        /// </summary>
        public void SubReportProcessingEventHandler(object sender, SubreportProcessingEventArgs e)
        {
            try
            {
                // Clearing first keeps a repeated processing call from adding a second "DataSet1"
                // source.
                e.DataSources.Clear();

                string strSQL = "SELECT * from RptInvoiceAllItems";

                SqlCeDataAdapter adapter = new SqlCeDataAdapter(strSQL, ConnectionString);
                DataSet ds = new DataSet();
                adapter.Fill(ds, "RptInvoiceAllItems");

                e.DataSources.Add(new ReportDataSource("DataSet1", ds.Tables[0]));
            }
            catch (Exception ex)
            {
                PublicVars.PublicErrorLog.LogError(MethodBase.GetCurrentMethod().DeclaringType.Name.ToString(), MethodBase.GetCurrentMethod().Name.ToString(), ex.Message.ToString());
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

    }//end of fom
}
