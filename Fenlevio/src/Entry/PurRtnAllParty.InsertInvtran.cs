/*
 * Saves the rows of the purchase grid to the invtran table, either at once or as encoded strings
 * for a later step. InsertInvtranData walks DGV_Purchase, reads each cell into a typed local with
 * a default when the cell is null, and skips rows whose quantity plus free quantity is not above
 * zero. When InStantSave is set, it looks up a matching batch through a stored procedure and
 * inserts a batchinfo row if none is found. It then inserts the invtran row on the shared
 * GlobalClassSqlSev.Sqlcon, writes the new id back to the grid and calls GetTax. When InStantSave
 * is not set, it packs the row into the str field by position instead.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using DevComponents.Editors.DateTimeAdv;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;
using CrystalDecisions.Shared;
using System.Drawing.Design;

namespace Fenlevio.Entry
{
    public partial class PurRtnAllParty : Form
    {
        private void InsertInvtranData(int Brnid, string currDt, string invdt)
        {
            // An empty grid does nothing and leaves str untouched.
            if (DGV_Purchase.Rows.Count > 0)
            {
                // tabindx advances once per saved row, so skipped rows leave no gap: rows with
                // quantities 5, 0 and 3 fill str[0] and str[1].
                int tabindx = 0;
                // unsmoved counts saved rows from 1 and is written to the invtran slno column; the
                // grid's own ColumnNB value goes to sqper instead.
                int unsmoved = 0;
                for (int prow = 0; prow < DGV_Purchase.Rows.Count; prow++)
                {
                    // BatchNo takes ColumnSize only when ColumnExDt is null, so a row with an
                    // expiry date has an empty BatchNo. That value reaches batchinfo.size, the
                    // duplicate check, and the expmnth slot when expiry is off.
                    string BatchExpDate = "";
                    string BatchNo = "";
                    if (DGV_Purchase.Rows[prow].Cells["ColumnExDt"].Value == null && DGV_Purchase.Rows[prow].Cells["ColumnSize"].Value != null)
                    {
                        BatchNo = GlobalClass.ReplaceText(DGV_Purchase.Rows[prow].Cells["ColumnSize"].Value.ToString());
                    }
                    // Numeric cells must be null or hold text that Convert can parse; an empty
                    // string throws FormatException and stops the loop part way, after earlier
                    // rows may already have been inserted in instant-save mode.
                    int slno = 0;
                    if (DGV_Purchase.Rows[prow].Cells["ColumnNB"].Value != null)
                    {
                        slno = Convert.ToInt32(DGV_Purchase.Rows[prow].Cells["ColumnNB"].Value.ToString());
                    }
                    string remarks = "";
                    if (DGV_Purchase.Rows[prow].Cells["ColumnMark"].Value != null)
                    {
                        remarks = GlobalClass.ReplaceText(DGV_Purchase.Rows[prow].Cells["ColumnMark"].Value.ToString());
                    }
                    // BatchExpDate is taken only from a non-empty cell; an empty string keeps it
                    // "".
                    if (DGV_Purchase.Rows[prow].Cells["ColumnExDt"].Value != null && DGV_Purchase.Rows[prow].Cells["ColumnExDt"].Value.ToString() != "")
                    {
                        BatchExpDate = GlobalClass.ReplaceText(DGV_Purchase.Rows[prow].Cells["ColumnExDt"].Value.ToString());
                    }
                    string billno = "";
                    if (txtBillNo.Text != "")
                    {
                        billno = txtBillNo.Text;
                    }
                    // othertax holds a column name, not a value: "saltax" when ColIsSaleTax reads
                    // "1", else "othtax". It is spliced into the column lists so that TaxAmt lands
                    // in one of the two tax columns.
                    string othertax = "othtax";
                    if (DGV_Purchase.Rows[prow].Cells["ColIsSaleTax"].Value != null)
                    {
                        if (DGV_Purchase.Rows[prow].Cells["ColIsSaleTax"].Value.ToString() == 1.ToString())
                        { othertax = "saltax"; }
                    }
                    else
                    {
                        // A null flag is written back into the grid as "0", so the row now reads
                        // as not sales tax.
                        DGV_Purchase.Rows[prow].Cells["ColIsSaleTax"].Value = 0.ToString();
                    }
                    // stocktype from ColumnType is stored as the batchno of both invtran and
                    // batchinfo, and is the first text argument of both duplicate batch checks.
                    string stocktype = "";
                    if (DGV_Purchase.Rows[prow].Cells["ColumnType"].Value != null)
                    {
                        stocktype = GlobalClass.ReplaceText(DGV_Purchase.Rows[prow].Cells["ColumnType"].Value.ToString());
                    }
                    // remark0 from ColBillNo goes to invtran.chlno; remark1 is the bill date
                    // converted by GlobalClass.DMY_To_YMD and sent as the @chldt parameter rather
                    // than inline.
                    string remark0 = "";
                    if (DGV_Purchase.Rows[prow].Cells["ColBillNo"].Value != null)
                    {
                        remark0 = GlobalClass.ReplaceText(DGV_Purchase.Rows[prow].Cells["ColBillNo"].Value.ToString());
                    }
                    string remark1 = "";
                    if (DGV_Purchase.Rows[prow].Cells["ColBillDate"].Value != null)
                    {
                        remark1 = GlobalClass.DMY_To_YMD(DGV_Purchase.Rows[prow].Cells["ColBillDate"].Value.ToString());
                    }
                    string prdbarcd = "";
                    if (DGV_Purchase.Rows[prow].Cells["ColumnPrdCode"].Value != null)
                    {
                        prdbarcd = GlobalClass.ReplaceText(DGV_Purchase.Rows[prow].Cells["ColumnPrdCode"].Value.ToString());
                    }
                    // unitID and PColumnStkgrpid default to the text "0" rather than empty.
                    string unitID = "0";
                    if (DGV_Purchase.Rows[prow].Cells["ColUnit"].Value != null)
                    {
                        unitID = GlobalClass.ReplaceText(DGV_Purchase.Rows[prow].Cells["ColUnit"].Value.ToString());
                    }
                    int Psrstype = 0;

                    if (DGV_Purchase.Rows[prow].Cells["ColSType"].Value != null)
                    {
                        Psrstype = Convert.ToInt32(DGV_Purchase.Rows[prow].Cells["ColSType"].Value);
                    }
                    decimal PurchaseRate = 0;

                    if (DGV_Purchase.Rows[prow].Cells["ColumnPRate"].Value != null)
                    {
                        PurchaseRate = Convert.ToDecimal(DGV_Purchase.Rows[prow].Cells["ColumnPRate"].Value);
                    }
                    decimal MRP = 0;

                    if (DGV_Purchase.Rows[prow].Cells["ColumnMRP"].Value != null)
                    {
                        MRP = Convert.ToDecimal(DGV_Purchase.Rows[prow].Cells["ColumnMRP"].Value);
                    }
                    decimal Spldisamo = 0;
                    if (DGV_Purchase.Rows[prow].Cells["ColSpldisamt"].Value != null)
                    {
                        Spldisamo = Convert.ToDecimal(DGV_Purchase.Rows[prow].Cells["ColSpldisamt"].Value);
                    }
                    decimal retailPrice = 0;
                    if (DGV_Purchase.Rows[prow].Cells["ColumnRetRate"].Value != null)
                    {
                        retailPrice = Convert.ToDecimal(DGV_Purchase.Rows[prow].Cells["ColumnRetRate"].Value);
                    }
                    decimal transRate = 0;
                    // transRate copies ColumnStkRate only when that cell is set and stays 0
                    // otherwise, while stockrate falls back to PurchaseRate. With no stock rate
                    // and a purchase rate of 40, stockrate is 40 but the deferred record carries
                    // transRate 0.
                    decimal stockrate = 0;
                    if (DGV_Purchase.Rows[prow].Cells["ColumnStkRate"].Value != null)
                    {
                        stockrate = Convert.ToDecimal(DGV_Purchase.Rows[prow].Cells["ColumnStkRate"].Value);
                        transRate = stockrate;
                    }
                    else
                    {
                        stockrate = PurchaseRate;
                    }
                    // trnRate falls back to PurchaseRate when ColumnTrRate is null; it is stored
                    // in invtran.trnrate and batchinfo.transrate.
                    decimal trnRate = 0;
                    if (DGV_Purchase.Rows[prow].Cells["ColumnTrRate"].Value != null)
                    {
                        trnRate = Convert.ToDecimal(DGV_Purchase.Rows[prow].Cells["ColumnTrRate"].Value);
                    }
                    else
                    {
                        trnRate = PurchaseRate;
                    }
                    decimal Rate1 = 0;
                    if (DGV_Purchase.Rows[prow].Cells["ColumnRate1"].Visible == false && Convert.ToDouble(DGV_Purchase.Rows[prow].Cells["ColumnRate1"].Value) == 0)
                    {
                        Rate1 = retailPrice;
                    }
                    else
                    {
                        if (Convert.ToDouble(DGV_Purchase.Rows[prow].Cells["ColumnRate1"].Value) != 0)
                        {
                            Rate1 = Convert.ToDecimal(DGV_Purchase.Rows[prow].Cells["ColumnRate1"].Value);
                        }
                        else
                        {
                            Rate1 = retailPrice;
                        }
                    }
                    // Rate2 follows the same rule as Rate1.
                    decimal Rate2 = 0;
                    if (DGV_Purchase.Rows[prow].Cells["ColumnRate2"].Visible == false && Convert.ToDouble(DGV_Purchase.Rows[prow].Cells["ColumnRate2"].Value) == 0)
                    {
                        Rate2 = retailPrice;
                    }
                    else
                    {
                        if (Convert.ToDouble(DGV_Purchase.Rows[prow].Cells["ColumnRate2"].Value) != 0)
                        {
                            Rate2 = Convert.ToDecimal(DGV_Purchase.Rows[prow].Cells["ColumnRate2"].Value);
                        }
                        else
                        {
                            Rate2 = retailPrice;
                        }
                    }
                    // Rate3 has no retail fallback and stays 0 when the cell is null.
                    decimal Rate3 = 0;
                    if (DGV_Purchase.Rows[prow].Cells["ColumnRate3"].Value != null)
                    {
                        Rate3 = Convert.ToDecimal(DGV_Purchase.Rows[prow].Cells["ColumnRate3"].Value);
                    }
                    decimal Discper = 0;

                    if (DGV_Purchase.Rows[prow].Cells["ColumnDiscp"].Value != null)
                    {
                        Discper = Convert.ToDecimal(DGV_Purchase.Rows[prow].Cells["ColumnDiscp"].Value);
                    }
                    decimal Discount = 0;
                    if (DGV_Purchase.Rows[prow].Cells["ColumnDiscAmt"].Value != null)
                    {
                        Discount = Convert.ToDecimal(DGV_Purchase.Rows[prow].Cells["ColumnDiscAmt"].Value);
                    }
                    decimal Qntity = 0;
                    if (DGV_Purchase.Rows[prow].Cells["ColumnQnty"].Value != null)
                    {
                        Qntity = Convert.ToDecimal(DGV_Purchase.Rows[prow].Cells["ColumnQnty"].Value);
                    }
                    decimal Freeqty = 0;
                    if (DGV_Purchase.Rows[prow].Cells["ColumnFree"].Value != null)
                    {
                        Freeqty =   Convert.ToDecimal(DGV_Purchase.Rows[prow].Cells["ColumnFree"].Value);
                    }
                    decimal Amount = 0;
                    if (DGV_Purchase.Rows[prow].Cells["ColumnTotal"].Value != null)
                    {
                        Amount = Convert.ToDecimal(DGV_Purchase.Rows[prow].Cells["ColumnTotal"].Value);
                    }
                    // amount is recomputed as purchase rate times paid quantity, leaving out free
                    // quantity and discount, and is stored in rq; the grid total in Amount goes to
                    // amt. With rate 12.5 and quantity 4, rq is 50 whatever ColumnTotal shows.
                    decimal amount = 0;
                    amount = PurchaseRate * Qntity;
                    int taxid = 0;
                    if (DGV_Purchase.Rows[prow].Cells["ColumnTaxid"].Value != null)
                    {
                        taxid = Convert.ToInt32(DGV_Purchase.Rows[prow].Cells["ColumnTaxid"].Value);
                    }
                    decimal TaxAmt = 0;
                    if (DGV_Purchase.Rows[prow].Cells["ColumnTaxAmt"].Value != null)
                    {
                        TaxAmt = Convert.ToDecimal(DGV_Purchase.Rows[prow].Cells["ColumnTaxAmt"].Value);
                    }
                    // Powdr from Colfn_sysid becomes the per-row invtran.fn_sysid, whereas
                    // batchinfo.bfn_sysid takes the class field Fn_sysid.
                    int Powdr = 0;
                    if (DGV_Purchase.Rows[prow].Cells["Colfn_sysid"].Value != null)
                    {
                        Powdr = Convert.ToInt32(DGV_Purchase.Rows[prow].Cells["Colfn_sysid"].Value);
                    }
                    string BatchID = "";
                    if (DGV_Purchase.Rows[prow].Cells["ColumnBatchId"].Value != null)
                    {
                        BatchID = DGV_Purchase.Rows[prow].Cells["ColumnBatchId"].Value.ToString();
                    }
                    int Psysprd = 0;
                    if (DGV_Purchase.Rows[prow].Cells["ColumnSysprd"].Value != null)
                    {
                        Psysprd = Convert.ToInt32(DGV_Purchase.Rows[prow].Cells["ColumnSysprd"].Value);
                    }
                    // PColumnStkgrpid reaches SQL only as the @stkgrpid parameter of the MRP-based
                    // duplicate check.
                    string PColumnStkgrpid = "0";
                    if (DGV_Purchase.Rows[prow].Cells["ColumnStkgrpid"].Value != null)
                    {
                        PColumnStkgrpid = DGV_Purchase.Rows[prow].Cells["ColumnStkgrpid"].Value.ToString();
                    }
                    decimal Psadis = 0;
                    if (DGV_Purchase.Rows[prow].Cells["ColumnSDisc"].Value != null)
                    {
                        Psadis = Convert.ToDecimal(DGV_Purchase.Rows[prow].Cells["ColumnSDisc"].Value);
                    }
                    // Update Invtran
                    if (Qntity + Freeqty > 0)
                    {
                        // Rows whose paid plus free quantity is zero or below are skipped and
                        // advance neither unsmoved nor tabindx.
                        unsmoved++;
                        if (Qntity + Freeqty > 0)
                        {
                            if (unsmoved > 0)
                            {
                                // invtranValues lists 28 column names ending with PrdBarCode, but
                                // invtranVal supplies 27 values without it. The instant inserts
                                // write their own column lists, so invtranValues is carried only
                                // in the deferred record.
                                string invtranValues = "batchno,qty,free,retrate,prate,stkrate,trnrate,mrp,disper,rq,disamnt,amt,stype,taxid,fn_sysid," + othertax + ",Usrid,brnid,slno,expmnth,remarks,sqper,rate1,rate2,rate3,unitId,Spldisamt,PrdBarCode";
                                string invtranVal = "";
                                // When the AllowExpiry setting is active in
                                // GlobalDataTable.PrjSetDt, expmnth receives BatchExpDate;
                                // otherwise it receives BatchNo, the ColumnSize text. The two
                                // value strings differ only in that slot.
                                if (new DataView(GlobalDataTable.PrjSetDt) { RowFilter = "sname ='AllowExpiry' and active='1'" }.Count > 0)
                                {
                                    // Every value, numbers included, is wrapped in single quotes
                                    // and joined with commas in column order; the TaxAmt slot
                                    // matches whichever tax column othertax named.
                                    invtranVal = "'" + stocktype + "','" + Qntity + "','" + Freeqty + "','" + retailPrice + "','" + PurchaseRate + "','" + stockrate + "','" + trnRate + "','" + MRP + "','" + Discper + "','" + amount + "','" + Discount + "','" + Amount + "','" + Psrstype + "','" + taxid + "','" + Powdr + "','" + TaxAmt + "','" + GlobalClass.GlobalUserID + "','" + GlobalClass.GlobalBrID + "','" + unsmoved + "','" + BatchExpDate + "','" + remarks + "','" + slno + "','" + Rate1 + "','" + Rate2 + "','" + Rate3 + "','" + unitID + "','" + Spldisamo + "'";
                                }
                                else
                                {
                                    invtranVal = "'" + stocktype + "','" + Qntity + "','" + Freeqty + "','" + retailPrice + "','" + PurchaseRate + "','" + stockrate + "','" + trnRate + "','" + MRP + "','" + Discper + "','" + amount + "','" + Discount + "','" + Amount + "','" + Psrstype + "','" + taxid + "','" + Powdr + "','" + TaxAmt + "','" + GlobalClass.GlobalUserID + "','" + GlobalClass.GlobalBrID + "','" + unsmoved + "','" + BatchNo + "','" + remarks + "','" + slno + "','" + Rate1 + "','" + Rate2 + "','" + Rate3 + "','" + unitID + "','" + Spldisamo + "'";
                                }
                                if (InStantSave)
                                {
                                    int _querCount1 = 0;
                                    str = new string[9999];
                                    SqlCommand cmd = new SqlCommand();
                                    // ExecuteScalar needs GlobalClassSqlSev.Sqlcon to be open
                                    // already, because, unlike SqlDataAdapter.Fill, it does not
                                    // open a closed connection. @chldt is added once and serves
                                    // whichever invtran insert runs.
                                    cmd.Connection = GlobalClassSqlSev.Sqlcon;
                                    cmd.Parameters.AddWithValue("@chldt", remark1);
                                    DataTable dt = new DataTable();
                                    // Batch matching depends on GlobalClass.AlowFarma. When it is
                                    // false, ChkDuplBatchNo receives stocktype, the rates, MRP,
                                    // Psysprd, BatchNo, expiry, year and barcode. When it is true,
                                    // ChkDuplBatchNoMrp receives only stocktype, expiry, MRP,
                                    // Psysprd, year and the stock group.
                                    if (GlobalClass.AlowFarma == false)
                                    {
                                        SqlDataAdapter ssd = new SqlDataAdapter("exec ChkDuplBatchNo " + GlobalClass.GlobalBrID + ",'" + stocktype + "','" + PurchaseRate + "','" + retailPrice + "','" + MRP + "','" + stockrate + "','" + Psysprd + "','" + BatchNo + "','" + BatchExpDate + "','" + GlobalClass.GlobalAcYear + "','" + prdbarcd + "'", GlobalClassSqlSev.Sqlcon);
                                        ssd.Fill(dt);
                                    }
                                    else
                                    {
                                        SqlDataAdapter ssd = new SqlDataAdapter("exec ChkDuplBatchNoMrp " + GlobalClass.GlobalBrID + ",'" + stocktype + "','" + BatchExpDate + "','" + MRP + "','" + Psysprd + "','" + GlobalClass.GlobalAcYear + "',@stkgrpid", GlobalClassSqlSev.Sqlcon);
                                        ssd.SelectCommand.Parameters.AddWithValue("@stkgrpid", PColumnStkgrpid);
                                        ssd.Fill(dt);
                                    }

                                    object functionReturnValue = null;
                                    // A non-empty result means a matching batch exists; its id is
                                    // the first column of the first row, and the row is posted
                                    // against it without touching batchinfo.
                                    if (dt.Rows.Count > 0)
                                    {
                                        int batchid = Convert.ToInt32(dt.Rows[0].ItemArray[0].ToString());

                                        // The scope_identity() appended after the insert returns
                                        // the new invtran id, which ExecuteScalar hands back. The
                                        // trailing constants fill stkdis, shq, shf, rtntx and
                                        // rtntype with '0' and hsncode with empty text, and usrdt
                                        // takes the server time.
                                        cmd.CommandText = "insert into invtran(sysno,Batchid,batchno,qty,free,retrate,prate,stkrate,trnrate,mrp,disper,rq,disamnt,amt,stype,taxid,fn_sysid," + othertax + ",Usrid,brnid,slno,expmnth,remarks,sqper,rate1,rate2,rate3,unitId,Spldisamt,chlno,chldt,usrdt,stkdis,shq,shf,rtntx,rtntype,hsncode) values(" + sysnoGlobal + "," + batchid + "," + invtranVal + ",'" + remark0 + "',@chldt,getdate(),'0','0','0','0','0','')" + ";select scope_identity()";
                                        functionReturnValue = cmd.ExecuteScalar();
                                        DGV_Purchase.Rows[prow].Cells["ColumnId"].Value = functionReturnValue.ToString();
                                        str[_querCount1] = functionReturnValue.ToString() + "~" + batchid;
                                        _querCount1 += 1;
                                    }
                                    else
                                    {
                                        // With no match, a new batch is created first: ColumnSize
                                        // text goes to size and Psadis to saldis. The id returned
                                        // by scope_identity becomes the Batchid of the invtran row
                                        // inserted next.
                                        cmd.CommandText = "insert into batchinfo(sysprd,brnid,acyear,prdbarcd,batchno,prate,stkrate,transrate,mrp,retrate,size,saldis,rate1,rate2,rate3,usrdt,bsysno,binvdt,binvno,bfn_sysid,expmnth) values(" + Psysprd + "," + GlobalClass.GlobalBrID + "," + GlobalClass.GlobalAcYear + ",'" + prdbarcd + "','" + stocktype + "','" + PurchaseRate + "','" + stockrate + "','" + trnRate + "','" + MRP + "','" + retailPrice + "','" + BatchNo + "','" + Psadis + "','" + Rate1 + "','" + Rate2 + "','" + Rate3 + "', getdate(),'" + sysnoGlobal + "',@binvdt,@binvno,'" + Fn_sysid + "','" + BatchExpDate + "');select scope_identity()";
                                        // A null invdt is stored as empty text; both parameters
                                        // stay on cmd for the following invtran insert, whose SQL
                                        // does not reference them.
                                        cmd.Parameters.AddWithValue("@binvdt", invdt ?? "");
                                        cmd.Parameters.AddWithValue("@binvno", billno);
                                        functionReturnValue = cmd.ExecuteScalar();
                                        object invtranId = null;

                                        // ExecuteScalar returns scope_identity() as a numeric
                                        // object, so its text form is converted to int before
                                        // being placed in the SQL.
                                        cmd.CommandText = "insert into invtran(sysno,Batchid,batchno,qty,free,retrate,prate,stkrate,trnrate,mrp,disper,rq,disamnt,amt,stype,taxid,fn_sysid,saltax,Usrid,brnid,slno,expmnth,remarks,sqper,rate1,rate2,rate3,unitId,Spldisamt,chlno,chldt,usrdt,stkdis,shq,shf,rtntx,rtntype,hsncode) values(" + sysnoGlobal + "," + Convert.ToInt32(functionReturnValue.ToString()) + "," + invtranVal + ",'" + remark0 + "',@chldt,getdate(),'0','0','0','0','0','')" + ";select scope_identity()";
                                        invtranId = cmd.ExecuteScalar();
                                        // The new invtran id is written into the row's ColumnId
                                        // cell in both branches.
                                        DGV_Purchase.Rows[prow].Cells["ColumnId"].Value = invtranId.ToString();
                                        str[_querCount1] = invtranId.ToString() + "~" + functionReturnValue.ToString();
                                        _querCount1 += 1;
                                    }

                                    // GetTax receives the grid row index only after that row's
                                    // invtran insert has returned, and only in instant-save mode.
                                    GetTax(prow);
                                }
                                else
                                {
                                    // The deferred record is separated by "~": column list, value
                                    // list, Psysprd, stocktype, MRP, purchase rate, retail rate
                                    // and transRate. These are followed by a comma-joined group
                                    // (trnRate, BatchNo, slno, Psadis, Rate1, Rate2, unitID,
                                    // BatchExpDate, Rate3) and then paid plus free quantity, so
                                    // quantity 5 with 1 free ends in "~6". str is not created on
                                    // this path and must already hold a slot for every saved row.
                                    str[tabindx] = invtranValues + "~" + invtranVal + "~" + Psysprd + "~" + stocktype + "~" + MRP + "~" + PurchaseRate + "~" + retailPrice + "~" + transRate + "~" + trnRate + "," + BatchNo + "," + slno + "," + Psadis + "," + Rate1 + "," + Rate2 + "," + unitID + "," + BatchExpDate + "," + Rate3 + "~" + (Qntity + Freeqty);
                                }
                                // tabindx advances on both paths but indexes str only on the
                                // deferred one.
                                tabindx++;
                            }
                        }
                    }
                }
            }
        }
    }
}
