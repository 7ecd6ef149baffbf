// Stand-in for the report viewer control (Microsoft.Reporting.WinForms), which cannot be had on this
// platform. It reads no report definition (.rdlc): it holds the local report's data sources, parameters
// and embedded-resource name, and RefreshReport raises SubreportProcessing for the handlers attached,
// then shows the report name and parameters in a line of text, the rows of the main (first) data source
// in a grid, and the rows a subreport handler supplied in a second grid. Only the members that
// 004_ShopReporting calls are here.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Forms;

namespace Microsoft.Reporting.WinForms
{
    public enum DisplayMode
    {
        Normal,
        PrintLayout
    }

    public class ReportDataSource
    {
        public ReportDataSource() { }
        public ReportDataSource(string name, object value) { Name = name; Value = value; }

        public string Name { get; set; }
        // A BindingSource or a DataTable.
        public object Value { get; set; }
    }

    public sealed class ReportDataSourceCollection : Collection<ReportDataSource> { }

    public class ReportParameter
    {
        public ReportParameter(string name, string value) { Name = name; Value = value; }

        public string Name { get; private set; }
        public string Value { get; private set; }
    }

    public class SubreportProcessingEventArgs : EventArgs
    {
        readonly ReportDataSourceCollection dataSources = new ReportDataSourceCollection();
        public ReportDataSourceCollection DataSources { get { return dataSources; } }
    }

    public delegate void SubreportProcessingEventHandler(object sender, SubreportProcessingEventArgs e);

    public class LocalReport
    {
        readonly ReportDataSourceCollection dataSources = new ReportDataSourceCollection();
        internal readonly Dictionary<string, string> Parameters = new Dictionary<string, string>();

        public ReportDataSourceCollection DataSources { get { return dataSources; } }
        public string ReportEmbeddedResource { get; set; }
        public bool EnableExternalImages { get; set; }

        public event SubreportProcessingEventHandler SubreportProcessing;

        public void SetParameters(IEnumerable<ReportParameter> parameters)
        {
            foreach (ReportParameter parameter in parameters) Parameters[parameter.Name] = parameter.Value;
        }

        public void SetParameters(ReportParameter parameter)
        {
            SetParameters(new[] { parameter });
        }

        // Raises SubreportProcessing once for the handlers attached; returns the data sources they added.
        internal ReportDataSourceCollection ProcessSubreports()
        {
            if (SubreportProcessing == null) return null;
            var e = new SubreportProcessingEventArgs();
            SubreportProcessing(this, e);
            return e.DataSources;
        }
    }

    public class ReportViewer : UserControl
    {
        readonly LocalReport localReport = new LocalReport();
        readonly Label header = new Label { Dock = DockStyle.Top, AutoSize = false, Height = 20 };
        readonly DataGridView mainGrid = NewGrid(DockStyle.Fill);
        readonly DataGridView subreportGrid = NewGrid(DockStyle.Bottom);

        public ReportViewer()
        {
            subreportGrid.Visible = false;
            Controls.Add(mainGrid);
            Controls.Add(subreportGrid);
            Controls.Add(header);
        }

        public LocalReport LocalReport { get { return localReport; } }
        public void SetDisplayMode(DisplayMode mode) { }

        public void RefreshReport()
        {
            ReportDataSourceCollection subreport = localReport.ProcessSubreports();
            header.Text = localReport.ReportEmbeddedResource + "  "
                + string.Join("  ", localReport.Parameters.Select(p => p.Key + "=" + p.Value));
            mainGrid.DataSource = localReport.DataSources.Count > 0 ? localReport.DataSources[0].Value : null;
            subreportGrid.DataSource = subreport != null && subreport.Count > 0 ? subreport[0].Value : null;
            subreportGrid.Visible = subreportGrid.DataSource != null;
        }

        static DataGridView NewGrid(DockStyle dock)
        {
            return new DataGridView { Dock = dock, ReadOnly = true, AllowUserToAddRows = false, AutoGenerateColumns = true };
        }
    }
}
