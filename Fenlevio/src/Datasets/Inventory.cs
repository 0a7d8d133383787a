using System.Data;

namespace Fenlevio.Datasets
{
    /// <summary>
    /// The data set of the stock screens: analysis, statements, expiry and purchase orders.
    /// </summary>
    public class Inventory : DataSet
    {
        public Inventory()
        {
            DataSetName = "Inventory";
            TypedTables.Add(this, "doctsale");
            TypedTables.Add(this, "PartyWiseStk");
            TypedTables.Add(this, "PrdAnalysis");
            TypedTables.Add(this, "PurOrdPrint");
            TypedTables.Add(this, "ShortExpry");
            TypedTables.Add(this, "StockStm");
        }
    }
}
