using System;
using System.Windows.Forms;

namespace Fenlevio.Reports
{
    /// <summary>
    /// The preview window every report and bill is shown in: callers load a ReportDocument, hand it
    /// to crystalReportViewer1.ReportSource, refresh the viewer and show this form.
    /// </summary>
    public partial class ReportForm : Form
    {
        public ReportForm()
        {
            InitializeComponent();
        }
    }
}
