using System.Data;

namespace Fenlevio.Datasets
{
    /// <summary>
    /// The shared data set of the billing screens: bills, finds, ledgers and barcode labels.
    /// </summary>
    public class QblDatasets : DataSet
    {
        public QblDatasets()
        {
            DataSetName = "QblDatasets";
            TypedTables.Add(this, "BankEntry");
            TypedTables.Add(this, "BarcodePrint");
            TypedTables.Add(this, "BillToBill");
            TypedTables.Add(this, "CashBookDt");
            TypedTables.Add(this, "CbookDt");
            TypedTables.Add(this, "GenLedg");
            TypedTables.Add(this, "OrderFind");
            TypedTables.Add(this, "PharmaOrd");
            TypedTables.Add(this, "POS1");
            TypedTables.Add(this, "PosBillFind");
            TypedTables.Add(this, "portable");
            TypedTables.Add(this, "PrdBatch");
            TypedTables.Add(this, "PrdBatchDtl");
            TypedTables.Add(this, "PtyAbstDt");
            TypedTables.Add(this, "PtyLeger");
            TypedTables.Add(this, "PtyLegerDtls");
            TypedTables.Add(this, "ReceiptFind");
            TypedTables.Add(this, "sale");
            TypedTables.Add(this, "SaleBill");
            TypedTables.Add(this, "SalesBook");
            TypedTables.Add(this, "SalesFind");
            TypedTables.Add(this, "Stockinfo");
            TypedTables.Add(this, "StkGrpSumry");
            TypedTables.Add(this, "TablePendOrds");
            TypedTables.Add(this, "TableVatDtl");
            TypedTables.Add(this, "VPrdDtl");
        }
    }
}
