/*
 * Builds the empty report data set: it names the set, then adds seventeen tables by name through
 * TypedTables.Add. Only BarCdAnlys, StkHldMfgDt and SuplPrdDtls get columns here, the same four;
 * every other table starts with none.
 */
using System.Data;

namespace Fenlevio.Datasets
{
    /// <summary>
    /// The data set of the report screens: sales, stock and margin reports.
    /// </summary>
    public class DataSetReport : DataSet
    {
        public DataSetReport()
        {
            DataSetName = "DataSetReport";
            // Without a type suffix each of these four columns is created as a string column, so
            // FromDate and ToDate hold text, not dates.
            TypedTables.Add(this, "BarCdAnlys", "CompName", "CompTown", "FromDate", "ToDate");
            TypedTables.Add(this, "BatchAnalysis");
            TypedTables.Add(this, "CompWiseStock");
            TypedTables.Add(this, "DateWiseStocks");
            TypedTables.Add(this, "NegStksDt");
            TypedTables.Add(this, "NegStockBatch");
            TypedTables.Add(this, "PrdClStk");
            TypedTables.Add(this, "PurBillMargin");
            TypedTables.Add(this, "SaleDetails");
            TypedTables.Add(this, "SalesManSales");
            TypedTables.Add(this, "SManSalesDs");
            TypedTables.Add(this, "StkGrpSales");
            TypedTables.Add(this, "StkGrpSalesDtls");
            TypedTables.Add(this, "StkHldDt");
            TypedTables.Add(this, "StkHldMfgDt", "CompName", "CompTown", "FromDate", "ToDate");
            TypedTables.Add(this, "SuplPrdDtls", "CompName", "CompTown", "FromDate", "ToDate");
            TypedTables.Add(this, "VatChkList");
        }
    }
}
