using System.Data;

namespace Fenlevio.Datasets
{
    /// <summary>
    /// The shared data set of the billing screens: bills, finds, ledgers and barcode labels. Most
    /// tables take their columns from the query that fills them; the columns declared here are
    /// the ones the screens write themselves.
    /// </summary>
    public class QblDatasets : DataSet
    {
        public QblDatasets()
        {
            DataSetName = "QblDatasets";
            TypedTables.Add(this, "BankEntry");
            TypedTables.Add(this, "BarcodePrint", "slno", "barcode", "mfgname", "mrp", "prdname", "sysprd", "mfgid", "retrate", "batchno", "sys", "discount", "size", "company", "prdpack", "qty", "batchid", "unqbarcd", "prate", "sysno", "sysrec", "bfn_sysid", "NB", "mark", "stype", "clstk", "reqty");
            TypedTables.Add(this, "BillToBill", "AsOnDate:DateTime");
            TypedTables.Add(this, "CashBookDt");
            TypedTables.Add(this, "CbookDt", "CompName", "CompTown", "FromDate:DateTime", "ToDate:DateTime");
            TypedTables.Add(this, "GenLedg");
            // The order finds fill OrdId from the online order tables (a number) and from this machine's ('' as OrdId) into one table.
            TypedTables.Add(this, "OrderFind", "OrdId");
            TypedTables.Add(this, "PharmaOrd");
            TypedTables.Add(this, "POS1");
            TypedTables.Add(this, "PosBillFind", "Addr2");
            TypedTables.Add(this, "portable", "CompName", "CompTown", "FromDate", "ToDate");
            TypedTables.Add(this, "PrdBatch");
            TypedTables.Add(this, "PrdBatchDtl");
            TypedTables.Add(this, "PtyAbstDt", "CompName", "CompTown", "FromDate:DateTime", "ToDate:DateTime", "grpid:int", "areaid:int", "actype:int", "dr:decimal", "cr:decimal");
            TypedTables.Add(this, "PtyLeger", "CompName", "CompTown", "FromDate:DateTime", "ToDate:DateTime", "Town");
            TypedTables.Add(this, "PtyLegerDtls", "CompName", "CompTown", "FromDate:DateTime", "ToDate:DateTime");
            TypedTables.Add(this, "ReceiptFind");
            TypedTables.Add(this, "sale", "cacr:int", "frmdt", "todt");
            TypedTables.Add(this, "SaleBill", "invno", "date", "invform", "invtype", "cacr", "name", "addr1", "addr2", "town", "tin", "licno", "tranname", "slno", "prdname", "prdpack", "batchno", "expmnth", "hsncode", "qty", "free", "mrp", "retrate", "discper", "disamnt", "spldisamt", "saltax", "taxrate", "taxhdr", "taxsuf", "unitid", "invamt", "rndof", "PrevBal");
            TypedTables.Add(this, "SalesBook");
            // The finds' list, which GlobalClass.showDgvSale reads: its orderno and transamt are not in every find's query.
            // Brnid, which the finds' filter reads (Brnid '0' or this branch), comes from the online query alone: a local row carries '0'.
            TypedTables.Add(this, "SalesFind", "LocIde", "orderno", "transamt:decimal", "Brnid").Columns["Brnid"].DefaultValue = "0";
            TypedTables.Add(this, "Stockinfo", "active:int", "HSNCode", "sysprd:long", "Product", "Packing", "PrdCode", "Pur Rate:decimal", "Sale Rate:decimal", "M R P:decimal", "Stock Rate:decimal", "Transfer Rate:decimal", "ptaxid:int", "taxdesc", "psysid", "Sale Discount:decimal", "SlRtOn:int", "StkRtOn:int", "TrnRtOn:int", "Rt1RtOn:int", "Rt2RtOn:int", "SlRt:decimal", "StkRt:decimal", "TrnRt:decimal", "Rt1Rt:decimal", "Rt2Rt:decimal", "Rate1:decimal", "Rate2:decimal", "PurDis:decimal", "brnid:int", "mfgname", "Rack", "clfrstk:decimal", "unitid:int", "opstk:decimal", "clstk:decimal", "h1:int", "form6:int");
            TypedTables.Add(this, "StkGrpSumry");
            TypedTables.Add(this, "TablePendOrds");
            TypedTables.Add(this, "TableVatDtl");
            // A batch's movements (Barcode Adjustment, Salesman Stock): the screens show the query's bill, date, receipt, issue and
            // remarks under these names and write the running Opening and Closing themselves.
            DataTable vprd = TypedTables.Add(this, "VPrdDtl", "invno", "BillDt", "oqty:decimal", "rqty:decimal", "iqty:decimal", "cqty:decimal", "stkrem");
            vprd.Columns.Add("Bill No", typeof(string), "invno");
            vprd.Columns.Add("Bill Date", typeof(string), "BillDt");
            vprd.Columns.Add("Opening");
            vprd.Columns.Add("Receipt", typeof(decimal), "rqty");
            vprd.Columns.Add("Issue", typeof(decimal), "iqty");
            vprd.Columns.Add("Closing");
            vprd.Columns.Add("Remarks", typeof(string), "stkrem");
        }
    }
}
