/*
 * Shows the customer list report. The constructor stores the connection string and the icon file
 * prefix. On Load the form sets its look, points the table adapter at that connection and fills
 * the CustomersMain table that the designer bound to the viewer. It then refreshes the report.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ShopReporting
{
    public partial class CustomersList : Form
    {
        private string ConnectionString { get; set; }
        private string AppInitials { get; set; }
        public CustomersList(string connectionString, string appInitials)
        {
            InitializeComponent();
            ConnectionString = connectionString;
            AppInitials = appInitials;
        }

        private void CustomersList_Load(object sender, EventArgs e)
        {
            CancelButton = btnClose;
            SetFormProperties();
            // This must come before Fill, because Fill uses the adapter's connection;
            // ClearBeforeFill replaces rows that are already loaded.
            this.CustomersMainTableAdapter.Connection.ConnectionString = ConnectionString;
            this.CustomersMainTableAdapter.Fill(this.DataSet1.CustomersMain);

            this.reportViewer1.RefreshReport();

        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void SetFormProperties()
        {
            try
            {
                this.WindowState = FormWindowState.Maximized;
                this.BackColor = Color.White;
                // The icon is set last, so if loading it fails, the window is still maximised and
                // white.
                this.Icon = new Icon(AppInitials + ".ico");
            }
            catch (Exception)
            {

            }
        }
    }
}
