// Stand-in for Microsoft.Reporting.WinForms (the report viewer and its local report). The report
// renderer is not rebuilt: the viewer shows the report's name, its parameters and the rows of its
// data sources plainly, in a text box; no .rdlc is read.
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace Microsoft.Reporting.WinForms
{
    public class ReportParameter
    {
        public string Name;
        public string Value;

        public ReportParameter(string name, string value)
        {
            Name = name;
            Value = value;
        }
    }

    public class ReportDataSource
    {
        public string Name;
        public object Value;

        public ReportDataSource(string name, object value)
        {
            Name = name;
            Value = value;
        }
    }

    public class LocalReport
    {
        public string ReportEmbeddedResource { get; set; }
        public IList<ReportDataSource> DataSources { get; private set; }
        internal readonly List<ReportParameter> Parameters = new List<ReportParameter>();

        public LocalReport()
        {
            DataSources = new List<ReportDataSource>();
        }

        public void SetParameters(IEnumerable<ReportParameter> parameters)
        {
            Parameters.AddRange(parameters);
        }
    }

    public class ReportViewer : UserControl
    {
        private readonly TextBox txtReport = new TextBox();

        public LocalReport LocalReport { get; private set; }

        public ReportViewer()
        {
            LocalReport = new LocalReport();
            txtReport.Multiline = true;
            txtReport.ReadOnly = true;
            txtReport.ScrollBars = ScrollBars.Both;
            txtReport.WordWrap = false;
            txtReport.Dock = DockStyle.Fill;
            Controls.Add(txtReport);
        }

        /// <summary>
        /// Shows the report as text: its name, each parameter, then each data source's rows.
        /// </summary>
        public void RefreshReport()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(LocalReport.ReportEmbeddedResource);
            foreach (ReportParameter p in LocalReport.Parameters)
            {
                sb.AppendLine(p.Name + ": " + p.Value);
            }
            foreach (ReportDataSource ds in LocalReport.DataSources)
            {
                sb.AppendLine();
                sb.AppendLine(ds.Name);
                DataTable dt = ds.Value as DataTable;
                if (dt == null)
                {
                    continue;
                }
                List<string> cells = new List<string>();
                foreach (DataColumn dc in dt.Columns)
                {
                    cells.Add(dc.ColumnName);
                }
                sb.AppendLine(string.Join("\t", cells.ToArray()));
                foreach (DataRow dr in dt.Rows)
                {
                    cells.Clear();
                    foreach (object o in dr.ItemArray)
                    {
                        cells.Add(o.ToString());
                    }
                    sb.AppendLine(string.Join("\t", cells.ToArray()));
                }
            }
            txtReport.Text = sb.ToString();
        }

        /// <summary>
        /// The printer dialog; printing itself is not rebuilt, so nothing is sent to a printer.
        /// </summary>
        public DialogResult PrintDialog()
        {
            using (PrintDialog dlg = new PrintDialog())
            {
                dlg.Document = new System.Drawing.Printing.PrintDocument();
                return dlg.ShowDialog();
            }
        }
    }
}
