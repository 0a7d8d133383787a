// Stand-in for CrystalDecisions.Windows.Forms (the report viewer control of a commercial report
// renderer that no registry serves): a control that shows the report's header lines above its
// data in a read-only grid.
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.ReportSource;

namespace CrystalDecisions.Windows.Forms
{
    public enum ToolPanelViewType
    {
        None,
        GroupTree,
        ParameterPanel
    }

    public class CrystalReportViewer : UserControl
    {
        private readonly Label header = new Label { Dock = DockStyle.Top, AutoSize = true };
        private readonly DataGridView grid = new DataGridView
        {
            Dock = DockStyle.Fill,
            ReadOnly = true,
            AllowUserToAddRows = false,
            AllowUserToDeleteRows = false,
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells
        };
        private object reportSource;

        public CrystalReportViewer()
        {
            Controls.Add(grid);
            Controls.Add(header);
        }

        /// <summary>The report to show; setting it shows its data at once.</summary>
        public object ReportSource
        {
            get { return reportSource; }
            set { reportSource = value; RefreshReport(); }
        }

        public int ActiveViewIndex { get; set; }
        public string SelectionFormula { get; set; } = "";
        public string ViewTimeSelectionFormula { get; set; } = "";
        public ToolPanelViewType ToolPanelView { get; set; }
        public int ToolPanelWidth { get; set; }
        public bool DisplayStatusBar { get; set; } = true;
        public bool DisplayToolbar { get; set; } = true;

        /// <summary>Reads the report again, then repaints.</summary>
        public override void Refresh()
        {
            RefreshReport();
            base.Refresh();
        }

        public void RefreshReport()
        {
            var source = reportSource as IReportSource;
            header.Text = source == null ? "" : string.Join("\n", source.GetHeaderLines().ToArray());
            grid.DataSource = source == null ? null : source.GetData();
        }
    }
}
