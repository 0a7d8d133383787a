using System.Data;

namespace Fenlevio.Datasets
{
    /// <summary>
    /// The data set of the invoice and check-list reports.
    /// </summary>
    public class InvDs : DataSet
    {
        public InvDs()
        {
            DataSetName = "InvDs";
            TypedTables.Add(this, "DailySales");
            TypedTables.Add(this, "GSTCheckList");
            TypedTables.Add(this, "portable");
        }
    }
}
