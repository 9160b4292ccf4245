// Stand-in for the CrystalDecisions.Windows.Forms assembly of SAP Crystal
// Reports for .NET. The .rpt layouts are missing, so the viewer shows the
// report's data instead: one read-only grid per DataTable (main report, then
// subreports), each on a tab named after its table.
using System.Data;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace CrystalDecisions.Windows.Forms
{
    public class CrystalReportViewer : UserControl
    {
        private readonly TabControl tabs;
        private object reportSource;

        public CrystalReportViewer()
        {
            tabs = new TabControl();
            tabs.Dock = DockStyle.Fill;
            Controls.Add(tabs);
            ActiveViewIndex = -1;
            DisplayGroupTree = true;
            ShowGroupTreeButton = true;
            SelectionFormula = string.Empty;
            ViewTimeSelectionFormula = string.Empty;
        }

        // The report to show: a ReportDocument. Anything else shows nothing.
        public object ReportSource
        {
            get { return reportSource; }
            set
            {
                reportSource = value;
                ShowTables();
            }
        }

        public int ActiveViewIndex { get; set; }

        public bool DisplayGroupTree { get; set; }

        public bool ShowGroupTreeButton { get; set; }

        public string SelectionFormula { get; set; }

        public string ViewTimeSelectionFormula { get; set; }

        private void ShowTables()
        {
            while (tabs.TabPages.Count > 0)
            {
                TabPage old = tabs.TabPages[0];
                tabs.TabPages.RemoveAt(0);
                old.Dispose();
            }
            ReportDocument report = reportSource as ReportDocument;
            if (report == null)
            {
                return;
            }
            foreach (DataTable table in report.GetTables())
            {
                DataGridView grid = new DataGridView();
                grid.Dock = DockStyle.Fill;
                grid.ReadOnly = true;
                grid.AllowUserToAddRows = false;
                grid.AllowUserToDeleteRows = false;
                grid.DataSource = table;
                TabPage page = new TabPage(table.TableName);
                page.Controls.Add(grid);
                tabs.TabPages.Add(page);
            }
        }
    }
}
