/*
 * Turns the rows of DGV_Purchase into text records in the form's str array. UpdatePurchase later
 * writes each of these records as one line of the upload file. Each cell is read into a local,
 * with a default when the cell is null. Several rates fall back to the purchase or retail rate
 * when they are zero. A row whose ColumnSysno is empty or "0" yields one MBI record with a column
 * list and a matching value list. A row with a real ColumnSysno yields one MBIU record for each
 * dtLog entry of this machine that lists its serial number.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System;
using System.Data;
using System.Windows.Forms;

namespace Fenlevio.Entry
{
  public partial class PurchaseAdvSqlite : Form
    {

        /// <summary>
        /// Sysno is written only into the "Sysno,rowId" field of MBIU records, ahead of the grid
        /// row's ColumnId value.
        /// </summary>
        private void UpdtD(int Sysno, string currDt, string invdt)
        {
            // lineNo is the serial written into each record's slno. It counts only rows whose qty
            // plus free is above zero, so a row with neither keeps the previous number. For
            // example, quantities 5, 0 and 3 give slno 1, 1 and 2, and a leading zero row gets 0.
            int lineNo = 0;
            if (this.DGV_Purchase.Rows.Count > 0)
            {
                // strIndex is shared by all rows, so records are packed into str from index 0 in
                // grid order. It restarts at 0 on every call, so earlier entries are overwritten.
                int strIndex = 0;
                for (int rowIdx = 0; rowIdx < this.DGV_Purchase.Rows.Count; ++rowIdx)
                {
                    string hsnCode = "";
                    if (this.DGV_Purchase.Rows[rowIdx].Cells["ColumnHsncode"].Value != null)
                        hsnCode = GlobalClass.ReplaceText(this.DGV_Purchase.Rows[rowIdx].Cells["ColumnHsncode"].Value.ToString());
                    string stkGrpId = "0";
                    if (this.DGV_Purchase.Rows[rowIdx].Cells["ColumnStkgrpid"].Value != null && this.DGV_Purchase.Rows[rowIdx].Cells["ColumnStkgrpid"].Value != (object)"")
                        stkGrpId = GlobalClass.ReplaceText(this.DGV_Purchase.Rows[rowIdx].Cells["ColumnStkgrpid"].Value.ToString());
                    string expMnth = "";
                    if (this.DGV_Purchase.Rows[rowIdx].Cells["ColumnSize"].Value != null)
                        expMnth = GlobalClass.ReplaceText(this.DGV_Purchase.Rows[rowIdx].Cells["ColumnSize"].Value.ToString());
                    string prdCode = "";
                    if (this.DGV_Purchase.Rows[rowIdx].Cells["ColumnPrdCode"].Value != null)
                        prdCode = GlobalClass.ReplaceText(this.DGV_Purchase.Rows[rowIdx].Cells["ColumnPrdCode"].Value.ToString());
                    int sqPer = 0;
                    if (this.DGV_Purchase.Rows[rowIdx].Cells["ColumnNB"].Value != null)
                        sqPer = Convert.ToInt32(this.DGV_Purchase.Rows[rowIdx].Cells["ColumnNB"].Value.ToString());
                    string remarks = "";
                    if (this.DGV_Purchase.Rows[rowIdx].Cells["ColumnMark"].Value != null)
                        remarks = GlobalClass.ReplaceText(this.DGV_Purchase.Rows[rowIdx].Cells["ColumnMark"].Value.ToString());
                    // taxField names the column that receives taxAmount: "saltax" when
                    // ColIsSaleTax reads "1", otherwise "othtax". A null ColIsSaleTax cell is set
                    // to "0" in the grid, so that row stays on othtax on later passes too.
                    string taxField = "othtax";
                    if (this.DGV_Purchase.Rows[rowIdx].Cells["ColIsSaleTax"].Value != null)
                    {
                        if (this.DGV_Purchase.Rows[rowIdx].Cells["ColIsSaleTax"].Value.ToString() == 1.ToString())
                            taxField = "saltax";
                    }
                    else
                        this.DGV_Purchase.Rows[rowIdx].Cells["ColIsSaleTax"].Value = (object)0.ToString();
                    string eomdt = "";
                    if (this.DGV_Purchase.Rows[rowIdx].Cells["ColumnExDt"].Value != null)
                        eomdt = GlobalClass.ReplaceText(this.DGV_Purchase.Rows[rowIdx].Cells["ColumnExDt"].Value.ToString());
                    string trnModeId = "";
                    if (this.txtBillNo.Text != "")
                        trnModeId = this.txtBillNo.Text;
                    string batchNo = "";
                    if (this.DGV_Purchase.Rows[rowIdx].Cells["ColumnType"].Value != null)
                        batchNo = GlobalClass.ReplaceText(this.DGV_Purchase.Rows[rowIdx].Cells["ColumnType"].Value.ToString());
                    string sSP = "0";
                    if (this.DGV_Purchase.Rows[rowIdx].Cells["ColUnit"].Value != null)
                        sSP = GlobalClass.ReplaceText(this.DGV_Purchase.Rows[rowIdx].Cells["ColUnit"].Value.ToString());
                    Decimal purchaseRate = new Decimal();
                    if (this.DGV_Purchase.Rows[rowIdx].Cells["ColumnPRate"].Value != null)
                        purchaseRate = Convert.ToDecimal(this.DGV_Purchase.Rows[rowIdx].Cells["ColumnPRate"].Value.ToString());
                    Decimal mrp = new Decimal();
                    if (this.DGV_Purchase.Rows[rowIdx].Cells["ColumnMRP"].Value != null)
                        mrp = Convert.ToDecimal(this.DGV_Purchase.Rows[rowIdx].Cells["ColumnMRP"].Value.ToString());
                    Decimal splDisAmt = new Decimal();
                    if (this.DGV_Purchase.Rows[rowIdx].Cells["ColSpldisamt"].Value != null)
                        splDisAmt = Convert.ToDecimal(this.DGV_Purchase.Rows[rowIdx].Cells["ColSpldisamt"].Value.ToString());
                    // Convert.ToDecimal(object) returns 0 for null, so a null ColumnReRate cell
                    // gives a retail rate of 0. The text parse below runs only for a non-null
                    // value.
                    Decimal retailRate = Convert.ToDecimal(this.DGV_Purchase.Rows[rowIdx].Cells["ColumnReRate"].Value);
                    if (this.DGV_Purchase.Rows[rowIdx].Cells["ColumnReRate"].Value != null)
                        retailRate = Convert.ToDecimal(this.DGV_Purchase.Rows[rowIdx].Cells["ColumnReRate"].Value.ToString());
                    Decimal enteredStockRate = new Decimal();
                    Decimal stockRate;
                    if (!this.DGV_Purchase.Rows[rowIdx].Cells["ColumnStkRate"].Visible && Convert.ToDouble(this.DGV_Purchase.Rows[rowIdx].Cells["ColumnStkRate"].Value) == 0.0)
                    {
                        stockRate = purchaseRate;
                        enteredStockRate = new Decimal();
                    }
                    else if (Convert.ToDouble(this.DGV_Purchase.Rows[rowIdx].Cells["ColumnStkRate"].Value) != 0.0)
                    {
                        stockRate = Convert.ToDecimal(this.DGV_Purchase.Rows[rowIdx].Cells["ColumnStkRate"].Value);
                        enteredStockRate = Convert.ToDecimal(this.DGV_Purchase.Rows[rowIdx].Cells["ColumnStkRate"].Value);
                    }
                    else
                    {
                        stockRate = purchaseRate;
                        enteredStockRate = new Decimal();
                    }
                    Decimal transferRate;
                    // Same rule as the stock rate: a zero or null transfer rate becomes the
                    // purchase rate.
                    if (!this.DGV_Purchase.Rows[rowIdx].Cells["ColumnTrRate"].Visible && Convert.ToDouble(this.DGV_Purchase.Rows[rowIdx].Cells["ColumnTrRate"].Value) == 0.0)
                        transferRate = purchaseRate;
                    else if (Convert.ToDouble(this.DGV_Purchase.Rows[rowIdx].Cells["ColumnTrRate"].Value) != 0.0)
                        transferRate = Convert.ToDecimal(this.DGV_Purchase.Rows[rowIdx].Cells["ColumnTrRate"].Value);
                    else
                        transferRate = purchaseRate;
                    Decimal rate1;
                    // Rate1 and Rate2 fall back to the retail rate instead. For example, prate 50,
                    // retrate 70 and rate1 0 give rate1 70.
                    if (!this.DGV_Purchase.Rows[rowIdx].Cells["ColumnRate1"].Visible && Convert.ToDouble(this.DGV_Purchase.Rows[rowIdx].Cells["ColumnRate1"].Value) == 0.0)
                        rate1 = retailRate;
                    else if (Convert.ToDouble(this.DGV_Purchase.Rows[rowIdx].Cells["ColumnRate1"].Value) != 0.0)
                        rate1 = Convert.ToDecimal(this.DGV_Purchase.Rows[rowIdx].Cells["ColumnRate1"].Value);
                    else
                        rate1 = retailRate;
                    Decimal rate2;
                    if (!this.DGV_Purchase.Rows[rowIdx].Cells["ColumnRate2"].Visible && Convert.ToDouble(this.DGV_Purchase.Rows[rowIdx].Cells["ColumnRate2"].Value) == 0.0)
                        rate2 = retailRate;
                    else if (Convert.ToDouble(this.DGV_Purchase.Rows[rowIdx].Cells["ColumnRate2"].Value) != 0.0)
                        rate2 = Convert.ToDecimal(this.DGV_Purchase.Rows[rowIdx].Cells["ColumnRate2"].Value);
                    else
                        rate2 = retailRate;
                    // Rate3 has no fallback: a null cell gives 0, and a zero stays zero.
                    Decimal rate3 = new Decimal();
                    if (this.DGV_Purchase.Rows[rowIdx].Cells["ColumnRate3"].Value != null)
                        rate3 = Convert.ToDecimal(this.DGV_Purchase.Rows[rowIdx].Cells["ColumnRate3"].Value);
                    int saleType = 0;
                    if (this.DGV_Purchase.Rows[rowIdx].Cells["ColSType"].Value != null)
                        saleType = Convert.ToInt32(this.DGV_Purchase.Rows[rowIdx].Cells["ColSType"].Value);
                    Decimal discPercent = new Decimal();
                    if (this.DGV_Purchase.Rows[rowIdx].Cells["ColumnDiscp"].Value != null)
                        discPercent = Convert.ToDecimal(this.DGV_Purchase.Rows[rowIdx].Cells["ColumnDiscp"].Value);
                    Decimal discAmount = new Decimal();
                    if (this.DGV_Purchase.Rows[rowIdx].Cells["ColumnDiscAmt"].Value != null)
                        discAmount = Convert.ToDecimal(this.DGV_Purchase.Rows[rowIdx].Cells["ColumnDiscAmt"].Value);
                    Decimal qty = new Decimal();
                    if (this.DGV_Purchase.Rows[rowIdx].Cells["ColumnQnty"].Value != null)
                        qty = Convert.ToDecimal(this.DGV_Purchase.Rows[rowIdx].Cells["ColumnQnty"].Value);
                    Decimal free = new Decimal();
                    if (this.DGV_Purchase.Rows[rowIdx].Cells["ColumnFree"].Value != null)
                        free = Convert.ToDecimal(this.DGV_Purchase.Rows[rowIdx].Cells["ColumnFree"].Value);
                    Decimal total = new Decimal();
                    if (this.DGV_Purchase.Rows[rowIdx].Cells["ColumnTotal"].Value != null)
                        total = Convert.ToDecimal(this.DGV_Purchase.Rows[rowIdx].Cells["ColumnTotal"].Value);
                    // rq is the purchase rate times the paid quantity only, with free units left
                    // out. For example, prate 12.50, qty 4 and free 1 give 50.00.
                    Decimal rateQty = purchaseRate * qty;
                    int taxId = 0;
                    if (this.DGV_Purchase.Rows[rowIdx].Cells["ColumnTaxid"].Value != null)
                        taxId = Convert.ToInt32(this.DGV_Purchase.Rows[rowIdx].Cells["ColumnTaxid"].Value);
                    Decimal taxAmount = new Decimal();
                    if (this.DGV_Purchase.Rows[rowIdx].Cells["ColumnTaxAmt"].Value != null)
                        taxAmount = Convert.ToDecimal(this.DGV_Purchase.Rows[rowIdx].Cells["ColumnTaxAmt"].Value);
                    string batchId = "";
                    if (this.DGV_Purchase.Rows[rowIdx].Cells["ColumnBatchId"].Value != null)
                        batchId = this.DGV_Purchase.Rows[rowIdx].Cells["ColumnBatchId"].Value.ToString();
                    string GodwnId = "0";
                    if (this.DGV_Purchase.Rows[rowIdx].Cells["ColGodwnId"].Value != null)
                        GodwnId = GlobalClass.ReplaceText(this.DGV_Purchase.Rows[rowIdx].Cells["ColGodwnId"].Value.ToString());
                    string sysNo = "0";
                    if (this.DGV_Purchase.Rows[rowIdx].Cells["ColumnSysno"].Value != null)
                        sysNo = this.DGV_Purchase.Rows[rowIdx].Cells["ColumnSysno"].Value.ToString();
                    int sysPrd = 0;
                    if (this.DGV_Purchase.Rows[rowIdx].Cells["ColumnSysprd"].Value != null)
                        sysPrd = Convert.ToInt32(this.DGV_Purchase.Rows[rowIdx].Cells["ColumnSysprd"].Value);
                    int rowId = 0;
                    if (this.DGV_Purchase.Rows[rowIdx].Cells["ColumnId"].Value != null)
                        rowId = Convert.ToInt32(this.DGV_Purchase.Rows[rowIdx].Cells["ColumnId"].Value);
                    int fnSysId = 0;
                    if (this.DGV_Purchase.Rows[rowIdx].Cells["ColPSys"].Value != null)
                        fnSysId = Convert.ToInt32(this.DGV_Purchase.Rows[rowIdx].Cells["ColPSys"].Value);
                    int slNo = 0;
                    if (this.DGV_Purchase.Rows[rowIdx].Cells["ColumnSlNo"].Value != null)
                        slNo = Convert.ToInt32(this.DGV_Purchase.Rows[rowIdx].Cells["ColumnSlNo"].Value);
                    Decimal sDisc = new Decimal();
                    if (this.DGV_Purchase.Rows[rowIdx].Cells["ColumnSDisc"].Value != null)
                        sDisc = Convert.ToDecimal(this.DGV_Purchase.Rows[rowIdx].Cells["ColumnSDisc"].Value);
                    if (qty + free > new Decimal())
                        ++lineNo;
                    // When PrjSetDt has an active AllowExpiry row, expmnth in both record kinds
                    // takes the ColumnExDt value (eomdt). Otherwise it takes the ColumnSize value
                    // (expMnth). The trailing comma list always carries both.
                    DataView dataView = new DataView(GlobalDataTable.PrjSetDt);
                    dataView.RowFilter = "sname ='AllowExpiry' and active='1'";
                    string values = "";
                    // Only log rows whose machid equals this machine's MAC address are considered,
                    // so entries logged from other machines produce no MBIU records here.
                    DataRow[] logRows = this.dtLog.Select("machid = '" + GlobalClass.GetMACAddress() + "'");
                    int logIdx = 0;
                    while (logIdx < logRows.Length)
                    {
                        DataRow dataRow = logRows[logIdx];
                        // The serial is searched with its quotes, so slNo 1 matches a Slnos value
                        // of "'1','4'" but not "'12'". Each matching log row adds its own MBIU
                        // record, so a serial listed in two log rows is sent twice.
                        if (dataRow["Slnos"].ToString().IndexOf("'" + (object)slNo + "'") != -1 && sysNo != "" && sysNo != "0")
                        {
                            if (dataView.Count > 0)
                                values = "hsncode='" + hsnCode + "',stkgrpid='" + stkGrpId + "',stype='" + saleType.ToString() + "',slno='" + lineNo.ToString() + "',qty='" + qty.ToString() + "',free='" + free.ToString() + "',retrate='" + retailRate.ToString() + "',prate='" + purchaseRate.ToString() + "',stkrate='" + stockRate.ToString() + "',trnrate='" + transferRate.ToString() + "',mrp='" + mrp.ToString() + "',disper='" + discPercent.ToString() + "',rq='" + rateQty.ToString() + "',disamnt='" + discAmount.ToString() + "',amt='" + total.ToString() + "',taxid='" + taxId.ToString() + "',fn_sysid='" + fnSysId.ToString() + "'," + taxField + "='" + taxAmount.ToString() + "',expmnth='" + eomdt + "',remarks='" + remarks + "',sqper='" + sqPer.ToString() + "',rate1='" + rate1.ToString() + "',rate2='" + rate2.ToString() + "',rate3='" + rate3.ToString() + "',UnitId='" + sSP + "',GodwnId='" + GodwnId + "',Spldisamt='" + splDisAmt.ToString() + "'";
                            else
                                values = "hsncode='" + hsnCode + "',stkgrpid='" + stkGrpId + "',stype='" + saleType.ToString() + "',slno='" + lineNo.ToString() + "',qty='" + qty.ToString() + "',free='" + free.ToString() + "',retrate='" + retailRate.ToString() + "',prate='" + purchaseRate.ToString() + "',stkrate='" + stockRate.ToString() + "',trnrate='" + transferRate.ToString() + "',mrp='" + mrp.ToString() + "',disper='" + discPercent.ToString() + "',rq='" + rateQty.ToString() + "',disamnt='" + discAmount.ToString() + "',amt='" + total.ToString() + "',taxid='" + taxId.ToString() + "',fn_sysid='" + fnSysId.ToString() + "'," + taxField + "='" + taxAmount.ToString() + "',expmnth='" + expMnth + "',remarks='" + remarks + "',sqper='" + sqPer.ToString() + "',rate1='" + rate1.ToString() + "',rate2='" + rate2.ToString() + "',rate3='" + rate3.ToString() + "',UnitId='" + sSP + "',GodwnId='" + GodwnId + "',Spldisamt='" + splDisAmt.ToString() + "'";
                            // The MBIU layout is: sysPrd; the name='value' list joined by "|" to
                            // qty and batchId; "Sysno,rowId"; the batch number; MRP; the purchase,
                            // retail, entered stock and transfer rates; a comma list of extra
                            // fields; and finally qty plus free.
                            this.str[strIndex] = "MBIU~" + (object)sysPrd + "~" + values + "|" + qty.ToString() + "|" + batchId + "~" + (object)Sysno + "," + (object)rowId + "~" + batchNo + "~" + mrp.ToString() + "~" + purchaseRate.ToString() + "~" + retailRate.ToString() + "~" + enteredStockRate.ToString() + "~" + transferRate.ToString() + "," + expMnth + "," + (object)sqPer + "," + (object)sDisc + "," + rate1.ToString() + "," + rate2.ToString() + "," + sSP + "," + eomdt + "," + (object)rate3 + "~" + (qty + free).ToString();
                            ++strIndex;
                        }
                        ++logIdx;
                    }
                    // Rows with a ColumnSysno never reach this branch, and rows without one never
                    // produce MBIU records. So each grid row yields either one MBI record or zero
                    // or more MBIU records.
                    if (sysNo == "" || sysNo == "0")
                    {
                        // The columns and values lists are positional, with 30 entries each, and
                        // taxField and taxAmount both sit in slot 18. A field added to one list
                        // must go into the other at the same place. Usrid and brnid come from
                        // GlobalClass, not from the grid.
                        string columns = "hsncode,stkgrpid,batchno,qty,free,retrate,prate,stkrate,trnrate,mrp,disper,rq,disamnt,amt,stype,taxid,fn_sysid," + taxField + ",Usrid,brnid,slno,expmnth,remarks,sqper,rate1,rate2,rate3,UnitId,GodwnId,Spldisamt";
                        if (dataView.Count > 0)
                            values = "'" + hsnCode + "','" + stkGrpId + "','" + batchNo + "','" + qty.ToString() + "','" + free.ToString() + "','" + retailRate.ToString() + "','" + purchaseRate.ToString() + "','" + stockRate.ToString() + "','" + transferRate.ToString() + "','" + mrp.ToString() + "','" + discPercent.ToString() + "','" + rateQty.ToString() + "','" + discAmount.ToString() + "','" + total.ToString() + "','" + saleType.ToString() + "','" + taxId.ToString() + "','" + fnSysId.ToString() + "','" + taxAmount.ToString() + "','" + GlobalClass.GlobalUserID + "','" + GlobalClass.GlobalBrID + "','" + lineNo.ToString() + "','" + eomdt + "','" + remarks + "','" + sqPer.ToString() + "','" + rate1.ToString() + "','" + rate2.ToString() + "','" + rate3.ToString() + "','" + sSP + "','" + GodwnId + "','" + splDisAmt.ToString() + "'";
                        else
                            values = "'" + hsnCode + "','" + stkGrpId + "','" + batchNo + "','" + qty.ToString() + "','" + free.ToString() + "','" + retailRate.ToString() + "','" + purchaseRate.ToString() + "','" + stockRate.ToString() + "','" + transferRate.ToString() + "','" + mrp.ToString() + "','" + discPercent.ToString() + "','" + rateQty.ToString() + "','" + discAmount.ToString() + "','" + total.ToString() + "','" + saleType.ToString() + "','" + taxId.ToString() + "','" + fnSysId.ToString() + "','" + taxAmount.ToString() + "','" + GlobalClass.GlobalUserID + "','" + GlobalClass.GlobalBrID + "','" + lineNo.ToString() + "','" + expMnth + "','" + remarks + "','" + sqPer.ToString() + "','" + rate1.ToString() + "','" + rate2.ToString() + "','" + rate3.ToString() + "','" + sSP + "','" + GodwnId + "','" + splDisAmt.ToString() + "'";
                        // The MBI layout is the column list, the value list and sysPrd, followed
                        // by the same trailing fields as MBIU from the batch number on.
                        this.str[strIndex] = "MBI~" + columns + "~" + values + "~" + (object)sysPrd + "~" + batchNo + "~" + mrp.ToString() + "~" + purchaseRate.ToString() + "~" + retailRate.ToString() + "~" + enteredStockRate.ToString() + "~" + transferRate.ToString() + "," + expMnth + "," + (object)sqPer + "," + (object)sDisc + "," + rate1.ToString() + "," + rate2.ToString() + "," + sSP + "," + eomdt + "," + (object)rate3 + "~" + (qty + free).ToString();
                        ++strIndex;
                    }
                }
            }
        }
    }
}
