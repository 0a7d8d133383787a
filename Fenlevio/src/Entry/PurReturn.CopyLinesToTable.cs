/*
 * Copies the purchase-return entry grid, DGV_Purchase, into the in-memory table dtPurReturn, one
 * table row per grid line, each tagged MBI or MBIU in its M column. CheckInvTran reads every cell
 * of a line and gives empty or hidden rate columns a default value. It then works out the gross
 * amount and looks up a row by tag, sys and line number, appending a new row when the lookup
 * fails. A line whose ColumnSysno cell has a value is tagged MBIU, and one without is tagged MBI.
 * The many fields declared here are state shared with the rest of the partial class. This part
 * reads only dtPurReturn, DGV_Purchase and flag, plus txtBillNo for a value it does not store.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using MySql.Data.MySqlClient;
using Fenlevio.Entry;
using Fenlevio.Datasets;
using Fenlevio.Properties;
using System;
using System.Data;
using System.Windows.Forms;

namespace Fenlevio.Entry
{
    public partial class PurReturn : Form
    {
        private string mobile;
        /// <summary>
        /// Holds the MBI and MBIU line rows that CheckInvTran writes, next to any rows with other M
        /// values. It has no initializer here, so it must be assigned before CheckInvTran runs, or
        /// the first Select call throws NullReferenceException.
        /// </summary>
        private DataTable dtPurReturn;
        private QblDatasets QblDs = new QblDatasets();
        private int SaleTypeV = 0;
        private int sysprd1 = 0;
        private int SelRowIndex = 0;
        private int Fn_sysid = 0;
        private int index = 0;
        private int FlgParty = 0;
        private int CIndex = 0;
        private int RIndex = 0;
        private int sysnoGlobal = 0;
        private int sysprdGlobal = 0;
        private int FlgDis = 0;
        private int flgPrd = 0;
        private int flg = 0;
        private int TxBfDisG = 0;
        private int ltInclG = 0;
        private int stypeG = 0;
        private int taxIdG = 0;
        private int saltypeG = 0;
        private int rowindexPartyGrd = 0;
        private int VcType = 10;
        private int index1 = 0;
        private int flgTax = 0;
        private int FlgNote = 0;
        private int GDrNoteId = 0;
        private int GCrNoteId = 0;
        private int rowindexNoteGrd = 0;
        private int FlgEdit = 0;
        /// <summary>
        /// Both arrays have 9999 slots that start as null; an index of 9999 or above throws
        /// IndexOutOfRangeException.
        /// </summary>
        private string[] str = new string[9999];
        private string[] str1 = new string[9999];
        private string locIdeGlobal = "";
        private string GlobalStypeString = "Purchase Return";
        private string GlobStr = "";
        private string gbstr = "";
        private string prevPrd = "";
        private string batchidGlobal = "0";
        private string SysprdL = "";
        private string mfgidG = "0";
        private decimal qntyG = new decimal(0);
        private decimal freeG = new decimal(0);
        private decimal totQntyG = new decimal(0);
        private decimal SRateG = new decimal(0);
        private decimal MRPG = new decimal(0);
        private decimal PRateG = new decimal(0);
        private decimal StkRtG = new decimal(0);
        private decimal TrnRtG = new decimal(0);
        private decimal Rate1G = new decimal(0);
        private decimal Rate2G = new decimal(0);
        private decimal DiscAmtG = new decimal(0);
        private decimal PdiscG = new decimal(0);
        private decimal SdiscG = new decimal(0);
        private decimal BdiscG = new decimal(0);
        private decimal TotAmtSum = new decimal(0);
        private bool SetEnter = true;
        private bool AllowModify = true;
        private bool Dragging = false;
        /// <summary>
        /// The DataTables and DataViews below are created empty, with no columns, when the form is
        /// constructed.
        /// </summary>
        private System.Data.DataTable configDtGlobal = new System.Data.DataTable();
        private System.Data.DataTable dtFilterPrd = new System.Data.DataTable();
        private System.Data.DataTable dtPurchase = new System.Data.DataTable();
        private System.Data.DataTable dtInv = new System.Data.DataTable();
        private System.Data.DataTable dtInvFill = new System.Data.DataTable();
        private DataView dvPrdInfo = new DataView();
        private Progress prg1 = new Progress();
        private bool BatchFilter = false;
        private System.Data.DataTable BatchInfoDt = new System.Data.DataTable();
        private DataView dvfilter = new DataView();
        private int flgBat = 0;
        private int xBatchflg = 0;
        private int BarSearch = 0;
        private int flgCom = 0;
        /// <summary>
        /// Supplier ids of the return grid, gathered by GetParty; the scan stops at the first null
        /// slot, as with str and str1.
        /// </summary>
        private string[] Fn_sysids = new string[9999];
        private System.Data.DataTable DtProductPurchase = new System.Data.DataTable();
        /// <summary>
        /// The purchase party master that the login loads into GlobalDataTable.
        /// </summary>
        private DataTable FMasterPurchase
        {
            // Read through on every access, so callers get whatever table GlobalDataTable holds at
            // that moment; the form keeps no reference of its own.
            get { return GlobalDataTable.FMasterPurchase; }
        }

        /// <summary>
        /// Copies every grid line into dtPurReturn, one table row per grid line, keyed by line
        /// position. The line rows of an earlier call are removed first, so a line deleted or moved
        /// in the grid leaves no row behind. Rows that already exist are overwritten in place and
        /// missing ones are appended. Values are stored as trimmed strings in general-purpose
        /// columns, so the column names in the table do not describe what each one holds.
        /// </summary>
        private void CheckInvTran()
        {
            // Any exception thrown outside the inner blocks, such as a failed number conversion,
            // ends the whole pass and is passed on to the caller. Lines handled before the failing one stay written, and
            // the failing line and all later lines are left untouched.
            try
            {
                // When flag is 1 the whole method is skipped, and dtPurReturn keeps its rows,
                // including the line rows of an earlier pass, unchanged.
                if (flag != 1)
                {
                    // Select returns an array that is separate from the Rows collection, so
                    // removing rows inside this loop does not disturb the iteration. Rows with any
                    // other M value are left in the table.
                    foreach (DataRow oldLine in this.dtPurReturn.Select("M = 'MBI' or M = 'MBIU'"))
                    {
                        this.dtPurReturn.Rows.Remove(oldLine);
                    }
                    // lineNo is 1-based and counts grid lines in index order. It becomes the dramt
                    // key of each row, so the first grid line is stored with dramt 1, the second
                    // with dramt 2, and so on.
                    int lineNo = 0;
                    // With an empty grid nothing is written, and the table ends with no MBI or
                    // MBIU rows at all.
                    if (DGV_Purchase.Rows.Count > 0)
                    {
                        int rowCounter = 0;
                        for (int i = 0; i < DGV_Purchase.Rows.Count; i++)
                        {
                            // A text cell becomes an empty string when it is null. The check does
                            // not cover DBNull, but its ToString() is also an empty string, so
                            // both cases end up as empty text.
                            string size = "";
                            if (DGV_Purchase.Rows[i].Cells["ColumnSize"].Value != null)
                            {
                                // Size, product name, pack, code, tax type, mark and the five
                                // tax-flag cells pass through GlobalClass.ReplaceText. Type, batch
                                // id and sys are stored straight from ToString().
                                size = GlobalClass.ReplaceText(DGV_Purchase.Rows[i].Cells["ColumnSize"].Value.ToString());
                            }
                            string prdName = "";
                            if (DGV_Purchase.Rows[i].Cells["ColumnPrdName"].Value != null)
                            {
                                prdName = GlobalClass.ReplaceText(DGV_Purchase.Rows[i].Cells["ColumnPrdName"].Value.ToString());
                            }
                            string prdPack = "";
                            if (DGV_Purchase.Rows[i].Cells["ColPrdPack"].Value != null)
                            {
                                prdPack = GlobalClass.ReplaceText(DGV_Purchase.Rows[i].Cells["ColPrdPack"].Value.ToString());
                            }
                            string prdCode = "";
                            if (DGV_Purchase.Rows[i].Cells["ColumnPrdCode"].Value != null)
                            {
                                prdCode = GlobalClass.ReplaceText(DGV_Purchase.Rows[i].Cells["ColumnPrdCode"].Value.ToString());
                            }
                            string taxType = "";
                            if (DGV_Purchase.Rows[i].Cells["ColumnTaxType"].Value != null)
                            {
                                taxType = GlobalClass.ReplaceText(DGV_Purchase.Rows[i].Cells["ColumnTaxType"].Value.ToString());
                            }
                            int nb = 0;
                            if (DGV_Purchase.Rows[i].Cells["ColumnNB"].Value != null)
                            {
                                // ColumnNB is parsed from its text, so an empty or non-numeric
                                // cell throws FormatException. The outer catch passes that on,
                                // ending the pass at this line.
                                nb = Convert.ToInt32(DGV_Purchase.Rows[i].Cells["ColumnNB"].Value.ToString());
                            }
                            string mark = "";
                            if (DGV_Purchase.Rows[i].Cells["ColumnMark"].Value != null)
                            {
                                mark = GlobalClass.ReplaceText(DGV_Purchase.Rows[i].Cells["ColumnMark"].Value.ToString());
                            }
                            string billNo = "";
                            if (this.txtBillNo.Text != "")
                            {
                                billNo = this.txtBillNo.Text;
                            }
                            string type = "";
                            if (DGV_Purchase.Rows[i].Cells["ColumnType"].Value != null)
                            {
                                type = DGV_Purchase.Rows[i].Cells["ColumnType"].Value.ToString();
                            }
                            decimal pRate = new decimal(0);
                            if (DGV_Purchase.Rows[i].Cells["ColumnPRate"].Visible || Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnPRate"].Value) != 0)
                            {
                                if (Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnPRate"].Value) != 0)
                                {
                                    pRate = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnPRate"].Value);
                                }
                            }
                            else
                            {
                                pRate = new decimal(0);
                            }
                            // MRP and the re-rate stay 0 when their cell is zero, empty or hidden.
                            // The stock, transfer, Rate1 and Rate2 values below instead fall back
                            // to pRate.
                            decimal mrp = new decimal(0);
                            if (DGV_Purchase.Rows[i].Cells["ColumnMRP"].Visible || Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnMRP"].Value) != 0)
                            {
                                if (Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnMRP"].Value) != 0)
                                {
                                    mrp = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnMRP"].Value);
                                }
                            }
                            else
                            {
                                mrp = new decimal(0);
                            }
                            decimal reRate = new decimal(0);
                            if (DGV_Purchase.Rows[i].Cells["ColumnReRate"].Visible || Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnReRate"].Value) != 0)
                            {
                                if (Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnReRate"].Value) != 0)
                                {
                                    reRate = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnReRate"].Value);
                                }
                            }
                            else
                            {
                                reRate = new decimal(0);
                            }
                            decimal stkRateValue = new decimal(0);
                            decimal stkRate = new decimal(0);
                            // When the stock-rate cell is zero, empty or hidden, the purchase rate
                            // is stored in its place. With pRate 12.50 and a blank ColumnStkRate,
                            // the addr1 column receives 12.50.
                            if (DGV_Purchase.Rows[i].Cells["ColumnStkRate"].Visible || Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnStkRate"].Value) != 0)
                            {
                                if (Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnStkRate"].Value) != 0)
                                {
                                    stkRate = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnStkRate"].Value);
                                    stkRateValue = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnStkRate"].Value);
                                }
                                else
                                {
                                    stkRate = pRate;
                                    stkRateValue = new decimal(0);
                                }
                            }
                            else
                            {
                                stkRate = pRate;
                                stkRateValue = new decimal(0);
                            }
                            decimal trRate = new decimal(0);
                            // The transfer rate uses the same fallback to pRate as the stock rate,
                            // so a blank ColumnTrRate with pRate 12.50 stores 12.50 in addr2.
                            if (DGV_Purchase.Rows[i].Cells["ColumnTrRate"].Visible || Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnTrRate"].Value) != 0)
                            {
                                if (Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnTrRate"].Value) != 0)
                                {
                                    trRate = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnTrRate"].Value);
                                }
                                else
                                {
                                    trRate = pRate;
                                }
                            }
                            else
                            {
                                trRate = pRate;
                            }
                            decimal rate1 = new decimal(0);
                            // Rate1 and Rate2 likewise fall back to pRate when zero, empty or
                            // hidden. They end up in invdt and pydis.
                            if (DGV_Purchase.Rows[i].Cells["ColumnRate1"].Visible || Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnRate1"].Value) != 0)
                            {
                                if (Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnRate1"].Value) != 0)
                                {
                                    rate1 = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnRate1"].Value);
                                }
                                else
                                {
                                    rate1 = pRate;
                                }
                            }
                            else
                            {
                                rate1 = pRate;
                            }
                            decimal rate2 = new decimal(0);
                            if (DGV_Purchase.Rows[i].Cells["ColumnRate2"].Visible || Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnRate2"].Value) != 0)
                            {
                                if (Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnRate2"].Value) != 0)
                                {
                                    rate2 = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnRate2"].Value);
                                }
                                else
                                {
                                    rate2 = pRate;
                                }
                            }
                            else
                            {
                                rate2 = pRate;
                            }
                            // The numeric cells below are skipped only when null. Convert.ToInt32
                            // and Convert.ToDecimal throw on DBNull or non-numeric text, and that
                            // exception ends the pass for this line and every later one.
                            int sType = 0;
                            if (DGV_Purchase.Rows[i].Cells["ColSType"].Value != null)
                            {
                                sType = Convert.ToInt32(DGV_Purchase.Rows[i].Cells["ColSType"].Value);
                            }
                            decimal discp = new decimal(0);
                            if (DGV_Purchase.Rows[i].Cells["ColumnDiscp"].Value != null)
                            {
                                discp = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnDiscp"].Value);
                            }
                            decimal discAmt = new decimal(0);
                            if (DGV_Purchase.Rows[i].Cells["ColumnDiscAmt"].Value != null)
                            {
                                discAmt = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnDiscAmt"].Value);
                            }
                            decimal qnty = new decimal(0);
                            if (DGV_Purchase.Rows[i].Cells["ColumnQnty"].Value != null)
                            {
                                qnty = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnQnty"].Value);
                            }
                            decimal free = new decimal(0);
                            if (DGV_Purchase.Rows[i].Cells["ColumnFree"].Value != null)
                            {
                                free = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnFree"].Value);
                            }
                            decimal total = new decimal(0);
                            if (DGV_Purchase.Rows[i].Cells["ColumnTotal"].Value != null)
                            {
                                // The total is taken from the grid as it stands and is not
                                // recomputed from rate, quantity, discount or tax here.
                                total = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnTotal"].Value);
                            }
                            decimal grossAmt = new decimal(0);
                            // Gross is the purchase rate times the billed quantity only, without
                            // the free quantity. With pRate 12.50, qnty 4 and free 1, grossAmt is
                            // 50.00, and it is stored in the tin column.
                            grossAmt = pRate * qnty;
                            int taxId = 0;
                            if (DGV_Purchase.Rows[i].Cells["ColumnTaxid"].Value != null)
                            {
                                taxId = Convert.ToInt32(DGV_Purchase.Rows[i].Cells["ColumnTaxid"].Value);
                            }
                            decimal taxAmt = new decimal(0);
                            if (DGV_Purchase.Rows[i].Cells["ColumnTaxAmt"].Value != null)
                            {
                                taxAmt = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnTaxAmt"].Value);
                            }
                            string batchId = "";
                            if (DGV_Purchase.Rows[i].Cells["ColumnBatchId"].Value != null)
                            {
                                // The batch id keeps the cell's text exactly as ToString() gives
                                // it, with only the Trim applied when it is stored.
                                batchId = DGV_Purchase.Rows[i].Cells["ColumnBatchId"].Value.ToString();
                            }
                            int sysPrd = 0;
                            if (DGV_Purchase.Rows[i].Cells["ColumnSysprd"].Value != null)
                            {
                                sysPrd = Convert.ToInt32(DGV_Purchase.Rows[i].Cells["ColumnSysprd"].Value);
                            }
                            int id = 0;
                            if (DGV_Purchase.Rows[i].Cells["ColumnId"].Value != null)
                            {
                                id = Convert.ToInt32(DGV_Purchase.Rows[i].Cells["ColumnId"].Value);
                            }
                            int pSys = 0;
                            if (DGV_Purchase.Rows[i].Cells["ColPSys"].Value != null)
                            {
                                pSys = Convert.ToInt32(DGV_Purchase.Rows[i].Cells["ColPSys"].Value);
                            }
                            string sysNo = "";
                            if (DGV_Purchase.Rows[i].Cells["ColumnSysno"].Value != null)
                            {
                                // sysNo decides the tag. A non-empty value sends the line to an
                                // MBIU row keyed by sys and line number. An empty value sends it
                                // to an MBI row keyed by line number alone.
                                sysNo = DGV_Purchase.Rows[i].Cells["ColumnSysno"].Value.ToString();
                            }
                            int slNo = 0;
                            if (DGV_Purchase.Rows[i].Cells["ColumnSlNo"].Value != null)
                            {
                                slNo = Convert.ToInt32(DGV_Purchase.Rows[i].Cells["ColumnSlNo"].Value);
                            }
                            decimal sDisc = new decimal(0);
                            if (DGV_Purchase.Rows[i].Cells["ColumnSDisc"].Value != null)
                            {
                                sDisc = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnSDisc"].Value);
                            }
                            string txOnQty = "";
                            if (DGV_Purchase.Rows[i].Cells["ColTxOnQty"].Value != null)
                            {
                                txOnQty = GlobalClass.ReplaceText(DGV_Purchase.Rows[i].Cells["ColTxOnQty"].Value.ToString());
                            }
                            string txOnRt = "";
                            if (DGV_Purchase.Rows[i].Cells["ColTxOnRt"].Value != null)
                            {
                                txOnRt = GlobalClass.ReplaceText(DGV_Purchase.Rows[i].Cells["ColTxOnRt"].Value.ToString());
                            }
                            string txAftDis = "";
                            if (DGV_Purchase.Rows[i].Cells["ColTxAftDis"].Value != null)
                            {
                                txAftDis = GlobalClass.ReplaceText(DGV_Purchase.Rows[i].Cells["ColTxAftDis"].Value.ToString());
                            }
                            string txBfDis = "";
                            if (DGV_Purchase.Rows[i].Cells["ColTxBfDis"].Value != null)
                            {
                                txBfDis = GlobalClass.ReplaceText(DGV_Purchase.Rows[i].Cells["ColTxBfDis"].Value.ToString());
                            }
                            string txRt = "";
                            if (DGV_Purchase.Rows[i].Cells["ColTxRt"].Value != null)
                            {
                                txRt = GlobalClass.ReplaceText(DGV_Purchase.Rows[i].Cells["ColTxRt"].Value.ToString());
                            }
                            // Incremented before the lookup, so lineNo is at least 1 from here on
                            // and both lineNo > 0 tests hold. The branch is chosen by sysNo alone.
                            lineNo = lineNo + 1;
                            DataRow dataRow;
                            // The lookup must match both sys and the line number. The rows of an
                            // earlier pass, kept by position, were removed above.
                            if (sysNo != "" && lineNo > 0)
                            {
                                try
                                {
                                    // DataTable.Select parses this filter expression. Doubling
                                    // each single quote keeps a quote inside sys from ending the
                                    // string literal. The line number is compared as text with
                                    // dramt. When no row matches, rows[0] throws
                                    // IndexOutOfRangeException, and the catch below appends a new
                                    // row.
                                    DataRow[] rows = this.dtPurReturn.Select(string.Concat(new object[] { "M = 'MBIU' and sys='", sysNo.Replace("'", "''"), "' and dramt='", lineNo, "' " }));
                                    // Values go into columns whose names do not match their
                                    // contents: ColumnBatchId into vctype, ColumnType into invno,
                                    // ColumnQnty into invform, ColumnFree into cacr, ColumnReRate
                                    // into fn_sysid, ColumnPRate into name, the stock rate into
                                    // addr1, the transfer rate into addr2, ColumnMRP into town,
                                    // ColumnDiscp into mobile, the gross into tin, ColumnDiscAmt
                                    // into licno and ColumnTotal into invamt.
                                    rows[0]["vctype"] = batchId.Trim();
                                    rows[0]["invno"] = type.Trim();
                                    rows[0]["invform"] = qnty.ToString().Trim();
                                    rows[0]["cacr"] = free.ToString().Trim();
                                    rows[0]["fn_sysid"] = reRate.ToString().Trim();
                                    rows[0]["name"] = pRate.ToString().Trim();
                                    rows[0]["addr1"] = stkRate.ToString().Trim();
                                    rows[0]["addr2"] = trRate.ToString().Trim();
                                    rows[0]["town"] = mrp.ToString().Trim();
                                    rows[0]["mobile"] = discp.ToString().Trim();
                                    rows[0]["tin"] = grossAmt.ToString().Trim();
                                    rows[0]["licno"] = discAmt.ToString().Trim();
                                    rows[0]["invamt"] = total.ToString().Trim();
                                    // The mapping continues with ColSType into crid, ColumnTaxid
                                    // into crnote, ColPSys into cramt and ColumnTaxAmt into drid.
                                    // Then come ColumnSysprd into Usrid, product name into brnid,
                                    // size into acyear and mark into discper. Last are ColumnNB
                                    // into rcvdt, Rate1 into invdt, Rate2 into pydis, product code
                                    // into unqbarcd, tax type into taxdesc, pack into prdpack and
                                    // ColumnId into sysrec.
                                    rows[0]["crid"] = sType.ToString().Trim();
                                    rows[0]["crnote"] = taxId.ToString().Trim();
                                    rows[0]["cramt"] = pSys.ToString().Trim();
                                    rows[0]["drid"] = taxAmt.ToString().Trim();
                                    rows[0]["Usrid"] = sysPrd.ToString().Trim();
                                    rows[0]["brnid"] = prdName.Trim();
                                    // dramt is rewritten with the same value it was matched on.
                                    rows[0]["dramt"] = lineNo.ToString().Trim();
                                    rows[0]["acyear"] = size.Trim();
                                    rows[0]["discper"] = mark.Trim();
                                    rows[0]["rcvdt"] = nb.ToString().Trim();
                                    rows[0]["invdt"] = rate1.ToString().Trim();
                                    rows[0]["pydis"] = rate2.ToString().Trim();
                                    rows[0]["unqbarcd"] = prdCode.Trim();
                                    rows[0]["taxdesc"] = taxType.Trim();
                                    rows[0]["prdpack"] = prdPack.Trim();
                                    rows[0]["sysrec"] = id.ToString().Trim();
                                    // The five tax-flag cells are copied as text under columns
                                    // named after them. A reader of the table must use the mapping
                                    // above to find every other value.
                                    rows[0]["taxrt"] = txRt.Trim();
                                    rows[0]["TxBfDis"] = txBfDis.Trim();
                                    rows[0]["TxAftDis"] = txAftDis.Trim();
                                    rows[0]["TxOnRt"] = txOnRt.Trim();
                                    rows[0]["TxOnQty"] = txOnQty.Trim();
                                }
                                catch
                                {
                                    // Reached when the lookup found no row, and also on any other
                                    // exception inside the try block. A fresh MBIU row is built
                                    // with sys and the same values as the update path.
                                    dataRow = this.dtPurReturn.NewRow();
                                    // M and sys are written only on new rows; the update path
                                    // leaves both as they were matched.
                                    dataRow["M"] = "MBIU";
                                    dataRow["sys"] = sysNo;
                                    dataRow["vctype"] = batchId.Trim();
                                    dataRow["invno"] = type.Trim();
                                    dataRow["invform"] = qnty.ToString().Trim();
                                    dataRow["cacr"] = free.ToString().Trim();
                                    dataRow["fn_sysid"] = reRate.ToString().Trim();
                                    dataRow["name"] = pRate.ToString().Trim();
                                    dataRow["addr1"] = stkRate.ToString().Trim();
                                    dataRow["addr2"] = trRate.ToString().Trim();
                                    dataRow["town"] = mrp.ToString().Trim();
                                    dataRow["mobile"] = discp.ToString().Trim();
                                    dataRow["tin"] = grossAmt.ToString().Trim();
                                    dataRow["licno"] = discAmt.ToString().Trim();
                                    dataRow["invamt"] = total.ToString().Trim();
                                    dataRow["crid"] = sType.ToString().Trim();
                                    dataRow["crnote"] = taxId.ToString().Trim();
                                    dataRow["cramt"] = pSys.ToString().Trim();
                                    dataRow["drid"] = taxAmt.ToString().Trim();
                                    dataRow["Usrid"] = sysPrd.ToString().Trim();
                                    dataRow["brnid"] = prdName.Trim();
                                    // dramt holds the line number as text, the key that both
                                    // lookups filter on.
                                    dataRow["dramt"] = lineNo.ToString().Trim();
                                    dataRow["acyear"] = size.Trim();
                                    dataRow["discper"] = mark.Trim();
                                    dataRow["rcvdt"] = nb.ToString().Trim();
                                    dataRow["invdt"] = rate1.ToString().Trim();
                                    dataRow["pydis"] = rate2.ToString().Trim();
                                    dataRow["unqbarcd"] = prdCode.Trim();
                                    dataRow["taxdesc"] = taxType.Trim();
                                    dataRow["prdpack"] = prdPack.Trim();
                                    dataRow["sysrec"] = id.ToString().Trim();
                                    dataRow["taxrt"] = txRt.Trim();
                                    dataRow["TxBfDis"] = txBfDis.Trim();
                                    dataRow["TxAftDis"] = txAftDis.Trim();
                                    dataRow["TxOnRt"] = txOnRt.Trim();
                                    dataRow["TxOnQty"] = txOnQty.Trim();
                                    // Added only after every column is set, so the row enters the
                                    // table complete.
                                    this.dtPurReturn.Rows.Add(dataRow);
                                }
                            }
                            else if (sysNo == "" && lineNo > 0)
                            {
                                try
                                {
                                    // The MBI lookup filters on tag and line number only, since
                                    // these rows carry no sys. A miss throws on rows[0] and falls
                                    // to the catch, which appends a row.
                                    DataRow[] rows = this.dtPurReturn.Select(string.Concat(new object[] { "M = 'MBI' and dramt='", lineNo, "'" }));
                                    // The same column mapping as the MBIU update is used, so both
                                    // kinds of row are read back the same way.
                                    rows[0]["vctype"] = batchId.Trim();
                                    rows[0]["invno"] = type.Trim();
                                    rows[0]["invform"] = qnty.ToString().Trim();
                                    rows[0]["cacr"] = free.ToString().Trim();
                                    rows[0]["fn_sysid"] = reRate.ToString().Trim();
                                    rows[0]["name"] = pRate.ToString().Trim();
                                    rows[0]["addr1"] = stkRate.ToString().Trim();
                                    rows[0]["addr2"] = trRate.ToString().Trim();
                                    rows[0]["town"] = mrp.ToString().Trim();
                                    rows[0]["mobile"] = discp.ToString().Trim();
                                    rows[0]["tin"] = grossAmt.ToString().Trim();
                                    rows[0]["licno"] = discAmt.ToString().Trim();
                                    rows[0]["invamt"] = total.ToString().Trim();
                                    rows[0]["crid"] = sType.ToString().Trim();
                                    rows[0]["crnote"] = taxId.ToString().Trim();
                                    rows[0]["cramt"] = pSys.ToString().Trim();
                                    rows[0]["drid"] = taxAmt.ToString().Trim();
                                    rows[0]["Usrid"] = sysPrd.ToString().Trim();
                                    rows[0]["brnid"] = prdName.Trim();
                                    rows[0]["dramt"] = lineNo.ToString().Trim();
                                    rows[0]["acyear"] = size.Trim();
                                    rows[0]["discper"] = mark.Trim();
                                    rows[0]["rcvdt"] = nb.ToString().Trim();
                                    rows[0]["invdt"] = rate1.ToString().Trim();
                                    rows[0]["pydis"] = rate2.ToString().Trim();
                                    rows[0]["unqbarcd"] = prdCode.Trim();
                                    rows[0]["taxdesc"] = taxType.Trim();
                                    rows[0]["prdpack"] = prdPack.Trim();
                                    rows[0]["sysrec"] = id.ToString().Trim();
                                    rows[0]["taxrt"] = txRt.Trim();
                                    rows[0]["TxBfDis"] = txBfDis.Trim();
                                    rows[0]["TxAftDis"] = txAftDis.Trim();
                                    rows[0]["TxOnRt"] = txOnRt.Trim();
                                    rows[0]["TxOnQty"] = txOnQty.Trim();
                                }
                                catch
                                {
                                    // A new MBI row stores an empty sys.
                                    dataRow = this.dtPurReturn.NewRow();
                                    dataRow["M"] = "MBI";
                                    dataRow["sys"] = sysNo;
                                    dataRow["vctype"] = batchId.Trim();
                                    dataRow["invno"] = type.Trim();
                                    dataRow["invform"] = qnty.ToString().Trim();
                                    dataRow["cacr"] = free.ToString().Trim();
                                    dataRow["fn_sysid"] = reRate.ToString().Trim();
                                    dataRow["name"] = pRate.ToString().Trim();
                                    dataRow["addr1"] = stkRate.ToString().Trim();
                                    dataRow["addr2"] = trRate.ToString().Trim();
                                    dataRow["town"] = mrp.ToString().Trim();
                                    dataRow["mobile"] = discp.ToString().Trim();
                                    dataRow["tin"] = grossAmt.ToString().Trim();
                                    dataRow["licno"] = discAmt.ToString().Trim();
                                    dataRow["invamt"] = total.ToString().Trim();
                                    dataRow["crid"] = sType.ToString().Trim();
                                    dataRow["crnote"] = taxId.ToString().Trim();
                                    dataRow["cramt"] = pSys.ToString().Trim();
                                    dataRow["drid"] = taxAmt.ToString().Trim();
                                    dataRow["Usrid"] = sysPrd.ToString().Trim();
                                    dataRow["brnid"] = prdName.Trim();
                                    // The new MBI row gets the same dramt key that the lookup
                                    // above filtered on.
                                    dataRow["dramt"] = lineNo.ToString().Trim();
                                    dataRow["acyear"] = size.Trim();
                                    dataRow["discper"] = mark.Trim();
                                    dataRow["rcvdt"] = nb.ToString().Trim();
                                    dataRow["invdt"] = rate1.ToString().Trim();
                                    dataRow["pydis"] = rate2.ToString().Trim();
                                    dataRow["unqbarcd"] = prdCode.Trim();
                                    dataRow["taxdesc"] = taxType.Trim();
                                    dataRow["prdpack"] = prdPack.Trim();
                                    dataRow["sysrec"] = id.ToString().Trim();
                                    dataRow["taxrt"] = txRt.Trim();
                                    dataRow["TxBfDis"] = txBfDis.Trim();
                                    dataRow["TxAftDis"] = txAftDis.Trim();
                                    dataRow["TxOnRt"] = txOnRt.Trim();
                                    dataRow["TxOnQty"] = txOnQty.Trim();
                                    // The line rows of an earlier pass were removed at the
                                    // start, so none stays past the current end of the grid.
                                    this.dtPurReturn.Rows.Add(dataRow);
                                }
                            }
                            rowCounter++;
                        }
                    }
                }
            }
            catch { throw; }
        }
    }
}
