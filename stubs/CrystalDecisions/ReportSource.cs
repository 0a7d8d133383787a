// Stand-in for CrystalDecisions.ReportSource (a commercial report renderer that no registry
// serves): what a report gives the viewer to show.
using System.Collections.Generic;
using System.Data;

namespace CrystalDecisions.ReportSource
{
    public interface IReportSource
    {
        DataTable GetData();
        IEnumerable<string> GetHeaderLines();
    }
}
