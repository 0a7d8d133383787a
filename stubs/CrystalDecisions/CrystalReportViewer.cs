// Stand-in for CrystalDecisions.Windows.Forms (the report viewer control of a commercial report
// renderer that no registry serves): a control that shows the report's header lines above its
// data in a read-only grid.
using System;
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

        /// <summary>
        /// The program's first window when this viewer is made on a thread of its own (a screen's worker thread that shows
        /// its preview there); else null. Under Mono two threads that run windows share one X connection: text drawn on both
        /// at once through libgdiplus and Pango corrupts their font caches, and a window that scrolls waits on the connection
        /// for an event the other thread's loop may take. Such a viewer shows its report on that window's thread, the
        /// program's form thread, in a window of the same kind, while its own waits; then its own window closes unshown.
        /// </summary>
        private readonly Control formThread;

        public CrystalReportViewer()
        {
            Form first = Application.OpenForms.Count > 0 ? Application.OpenForms[0] : null;
            formThread = first != null && first.IsHandleCreated && first.InvokeRequired ? first : null;
            if (formThread == null)
            {
                Controls.Add(grid);
                Controls.Add(header);
            }
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            Form form = FindForm();
            if (formThread == null || form == null || !form.Modal) return;
            formThread.Invoke(new MethodInvoker(() =>
            {
                using (var shown = (Form)Activator.CreateInstance(form.GetType()))
                {
                    shown.Text = form.Text;
                    shown.Controls.Find(Name, true).OfType<CrystalReportViewer>().First().ReportSource = ReportSource;
                    shown.ShowDialog();
                }
            }));
            form.DialogResult = DialogResult.Cancel;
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
            if (formThread != null) return;
            var source = reportSource as IReportSource;
            header.Text = source == null ? "" : string.Join("\n", source.GetHeaderLines().ToArray());
            grid.DataSource = source == null ? null : source.GetData();
        }
    }
}
