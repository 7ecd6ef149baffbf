/*
 * Shows the partial payment receipt report. The constructor stores the connection string and the
 * icon file prefix. On Load the form sets its look, points the table adapter at that connection
 * and fills rptPartialPaymentReceipt, which the designer bound to the viewer, then refreshes the
 * report.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;

namespace ShopReporting
{
    public partial class PartialPaymentReceipt : Form
    {
        private string ConnectionString { get; set; }
        private string AppInitials { get; set; }
        public PartialPaymentReceipt(string connectionString, string appInitials)
        {
            InitializeComponent();
            ConnectionString = connectionString;
            AppInitials = appInitials;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void PartialPaymentReceipt_Load(object sender, EventArgs e)
        {
            // The designer turns off the maximise box and centres the form, but this call still
            // maximises the window when it loads.
            SetFormProperties();
            CancelButton = btnClose;
            // This must be set before Fill, which runs on this connection.
            this.rptPartialPaymentReceiptTableAdapter.Connection.ConnectionString = ConnectionString;
            this.rptPartialPaymentReceiptTableAdapter.Fill(this.DataSet1.rptPartialPaymentReceipt);
            this.reportViewer1.RefreshReport();

        }
        private void SetFormProperties()
        {
            try
            {
                this.WindowState = FormWindowState.Maximized;
                this.BackColor = Color.White;
                // Loads the icon from a path relative to the working directory; if it fails, the
                // catch keeps the default icon, while the size and colour already set stay in
                // place.
                this.Icon = new Icon(AppInitials + ".ico");

            }
            catch (Exception)
            {

            }
        }
    }
}
