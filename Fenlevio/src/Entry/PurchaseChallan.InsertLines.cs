/*
 * Saves the lines of a purchase document from the DGV_Purchase grid into the database, one grid
 * row at a time. For each row it reads every cell into a local, using zero or empty defaults for
 * null cells and falling back to the purchase or retail rate when a secondary rate is zero. Rows
 * whose quantity plus free quantity is not positive are skipped. When InStantSave is set, it looks
 * up a matching batch through a stored procedure, creates a batchinfo row if none is returned, and
 * inserts an invtran line tied to that batch and to sysnoGlobal. The new ids are then written back
 * into the row's ColumnSysno and ColumnId cells, and into ColumnBatchId for a new batch.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;

namespace Fenlevio.Entry
{
    public partial class PurchaseChallan : Form
    {
        private void instD(int Brnid,string currDt, string invdt)
        {
            if (DGV_Purchase.Rows.Count > 0)
            {
                // i counts only rows with a positive Qty + Free and becomes slno, so saved lines
                // are numbered from 1 without gaps. For example, quantities 5, 0 and 3 give slno 1
                // and 2, and the middle row is skipped.
                int i = 0;
                for (int K = 0; K <= DGV_Purchase.Rows.Count - 1; K++)
                {
                    string BatchNo = "";
                    string ExpDate = "";
                    // With UniquePurchaseBatch on, the row's batch cell is overwritten with
                    // sysnoGlobal before it is read. Every line of the document then gets the
                    // document number as its batch text, and the grid shows that change.
                    if (GlobalClass.UniquePurchaseBatch)
                    {
                        DGV_Purchase.Rows[K].Cells["ColumnSize"].Value = sysnoGlobal;
                    }

                    // BatchNo stays empty when the cell is null or blank. It is bound as @batchno
                    // for the duplicate lookup and for every insert.
                    if (DGV_Purchase.Rows[K].Cells["ColumnSize"].Value != null && DGV_Purchase.Rows[K].Cells["ColumnSize"].Value.ToString() != "")
                    {
                        BatchNo = GlobalClass.ReplaceText(DGV_Purchase.Rows[K].Cells["ColumnSize"].Value.ToString());
                    }

                    if (DGV_Purchase.Rows[K].Cells["ColumnExDt"].Value != null && DGV_Purchase.Rows[K].Cells["ColumnExDt"].Value.ToString() != "")
                    {
                        ExpDate = GlobalClass.ReplaceText(DGV_Purchase.Rows[K].Cells["ColumnExDt"].Value.ToString());
                    }

                    int expMnths = 0;
                    if (DGV_Purchase.Rows[K].Cells["ColumnNB"].Value != null)
                    {
                        // A non-null cell must hold integer text, or Convert.ToInt32 throws. The
                        // loop then stops, and rows already inserted earlier in it stay in the
                        // database.
                        expMnths = Convert.ToInt32(DGV_Purchase.Rows[K].Cells["ColumnNB"].Value.ToString());
                    }

                    string remark = "";
                    if (DGV_Purchase.Rows[K].Cells["ColumnMark"].Value != null)
                    {
                        remark = GlobalClass.ReplaceText(DGV_Purchase.Rows[K].Cells["ColumnMark"].Value.ToString());
                    }

                    if (DGV_Purchase.Rows[K].Cells["ColumnExDt"].Value != null && DGV_Purchase.Rows[K].Cells["ColumnExDt"].Value.ToString() != "")
                    {
                        ExpDate = GlobalClass.ReplaceText(DGV_Purchase.Rows[K].Cells["ColumnExDt"].Value.ToString());
                    }

                    string invno1 = "";
                    // The bill number is bound as @binvno and reaches only the batchinfo insert.
                    if (txtBillNo.Text != "")
                    {
                        invno1 = txtBillNo.Text;
                    }

                    // ColIsSaleTaxValue is spliced into the invtran column list as a column name,
                    // and it is "saltax" on every path. A null ColIsSaleTax cell is set to the
                    // text "0", so the grid holds a value afterwards.
                    string ColIsSaleTaxValue = "saltax";
                    if (DGV_Purchase.Rows[K].Cells["ColIsSaleTax"].Value != null)
                    {
                        if (DGV_Purchase.Rows[K].Cells["ColIsSaleTax"].Value.ToString() == 1.ToString())
                        {
                            ColIsSaleTaxValue = "saltax";
                        }
                    }
                    else
                    {
                        DGV_Purchase.Rows[K].Cells["ColIsSaleTax"].Value = 0.ToString();
                    }

                    string hns = "";
                    if (DGV_Purchase.Rows[K].Cells["ColumnHsncode"].Value != null)
                    {
                        hns = GlobalClass.ReplaceText(DGV_Purchase.Rows[K].Cells["ColumnHsncode"].Value.ToString());
                    }

                    string Stype = "";
                    if (DGV_Purchase.Rows[K].Cells["ColumnType"].Value != null)
                    {
                        Stype = GlobalClass.ReplaceText(DGV_Purchase.Rows[K].Cells["ColumnType"].Value.ToString());
                    }

                    string prdbarcd = "";
                    if (DGV_Purchase.Rows[K].Cells["ColumnPrdCode"].Value != null)
                    {
                        prdbarcd = GlobalClass.ReplaceText(DGV_Purchase.Rows[K].Cells["ColumnPrdCode"].Value.ToString());
                    }

                    // unitId defaults to the text "0" rather than an empty string, and is bound as
                    // @unitid.
                    string unitId = "0";
                    if (DGV_Purchase.Rows[K].Cells["ColUnit"].Value != null)
                    {
                        unitId = GlobalClass.ReplaceText(DGV_Purchase.Rows[K].Cells["ColUnit"].Value.ToString());
                    }

                    int sOrT = 0;
                    if (DGV_Purchase.Rows[K].Cells["ColSType"].Value != null)
                    {
                        sOrT = Convert.ToInt32(DGV_Purchase.Rows[K].Cells["ColSType"].Value);
                    }

                    // The stock group id defaults to "0" and is passed through unchanged as
                    // @stkgrpid, without ReplaceText.
                    string stkGrId = "0";
                    if (DGV_Purchase.Rows[K].Cells["Columnstkgrpid"].Value != null)
                    {
                        stkGrId = DGV_Purchase.Rows[K].Cells["Columnstkgrpid"].Value.ToString();
                    }

                    decimal prate = 0;
                    if (DGV_Purchase.Rows[K].Cells["ColumnPRate"].Value != null)
                    {
                        prate = Convert.ToDecimal(DGV_Purchase.Rows[K].Cells["ColumnPRate"].Value.ToString());
                    }

                    decimal MRP = 0;
                    if (DGV_Purchase.Rows[K].Cells["ColumnMRP"].Value != null)
                    {
                        MRP = Convert.ToDecimal(DGV_Purchase.Rows[K].Cells["ColumnMRP"].Value.ToString());
                    }

                    decimal Colsdisamt = 0;
                    if (DGV_Purchase.Rows[K].Cells["ColSpldisamt"].Value != null)
                    {
                        Colsdisamt = Convert.ToDecimal(DGV_Purchase.Rows[K].Cells["ColSpldisamt"].Value.ToString());
                    }

                    // Convert.ToDecimal returns 0 for a null object, so a missing retail rate
                    // reads as zero. Rrate is also the fallback for Rate1 and Rate2 below.
                    decimal Rrate = Convert.ToDecimal(DGV_Purchase.Rows[K].Cells["ColumnReRate"].Value);
                    if (DGV_Purchase.Rows[K].Cells["ColumnReRate"].Value != null)
                    {
                        Rrate = Convert.ToDecimal(DGV_Purchase.Rows[K].Cells["ColumnReRate"].Value.ToString());
                    }

                    decimal SaveStkrate = 0;
                    decimal stockrate = 0;
                    if (DGV_Purchase.Rows[K].Cells["ColumnStkRate"].Visible == false && Convert.ToDouble(DGV_Purchase.Rows[K].Cells["ColumnStkRate"].Value) == 0)
                    {
                        stockrate = prate;
                        SaveStkrate = 0;
                    }
                    else
                    {
                        if (Convert.ToDouble(DGV_Purchase.Rows[K].Cells["ColumnStkRate"].Value) != 0)
                        {
                            stockrate = Convert.ToDecimal(DGV_Purchase.Rows[K].Cells["ColumnStkRate"].Value);
                            SaveStkrate = Convert.ToDecimal(DGV_Purchase.Rows[K].Cells["ColumnStkRate"].Value);
                        }
                        else
                        {
                            stockrate = prate;
                            SaveStkrate = 0;
                        }
                    }

                    decimal transrate = 0;
                    // Uses the same fallback as the stock rate: a zero or null transfer rate
                    // becomes prate, so prate 50 with a cell value of 0 gives transrate 50.
                    if (DGV_Purchase.Rows[K].Cells["ColumnTrRate"].Visible == false
                        && Convert.ToDouble(DGV_Purchase.Rows[K].Cells["ColumnTrRate"].Value) == 0)
                    {
                        transrate = prate;
                    }
                    else
                    {
                        if (Convert.ToDouble(DGV_Purchase.Rows[K].Cells["ColumnTrRate"].Value) != 0)
                        {
                            transrate = Convert.ToDecimal(DGV_Purchase.Rows[K].Cells["ColumnTrRate"].Value);
                        }
                        else
                        {
                            transrate = prate;
                        }
                    }

                    decimal Rrate1 = 0;
                    // Rate1 falls back to the retail rate Rrate rather than prate. For example,
                    // Rrate 80 with ColumnRate1 empty gives Rrate1 80.
                    if (DGV_Purchase.Rows[K].Cells["ColumnRate1"].Visible == false
                        && Convert.ToDouble(DGV_Purchase.Rows[K].Cells["ColumnRate1"].Value) == 0)
                    {
                        Rrate1 = Rrate;
                    }
                    else
                    {
                        if (Convert.ToDouble(DGV_Purchase.Rows[K].Cells["ColumnRate1"].Value) != 0)
                        {
                            Rrate1 = Convert.ToDecimal(DGV_Purchase.Rows[K].Cells["ColumnRate1"].Value);
                        }
                        else
                        {
                            Rrate1 = Rrate;
                        }
                    }

                    decimal Rrate2 = 0;
                    // Rate2 follows the same rule as Rate1 and falls back to Rrate.
                    if (DGV_Purchase.Rows[K].Cells["ColumnRate2"].Visible == false 
                        && Convert.ToDouble(DGV_Purchase.Rows[K].Cells["ColumnRate2"].Value) == 0)
                    {
                        Rrate2 = Rrate;
                    }
                    else
                    {
                        if (Convert.ToDouble(DGV_Purchase.Rows[K].Cells["ColumnRate2"].Value) != 0)
                        {
                            Rrate2 = Convert.ToDecimal(DGV_Purchase.Rows[K].Cells["ColumnRate2"].Value);
                        }
                        else
                        {
                            Rrate2 = Rrate;
                        }
                    }

                    decimal Rrate3 = 0;
                    // Rate3 has no fallback: a null cell leaves it at 0.
                    if (DGV_Purchase.Rows[K].Cells["ColumnRate3"].Value != null)
                    {
                        Rrate3 = Convert.ToDecimal(DGV_Purchase.Rows[K].Cells["ColumnRate3"].Value);
                    }

                    decimal Discper = 0;
                    if (DGV_Purchase.Rows[K].Cells["ColumnDiscp"].Value != null)
                    {
                        Discper = Convert.ToDecimal(DGV_Purchase.Rows[K].Cells["ColumnDiscp"].Value);
                    }

                    decimal TotDisc = 0;
                    if (DGV_Purchase.Rows[K].Cells["ColumnDiscAmt"].Value != null)
                    {
                        TotDisc = Convert.ToDecimal(DGV_Purchase.Rows[K].Cells["ColumnDiscAmt"].Value);
                    }

                    decimal Qty = 0;
                    if (DGV_Purchase.Rows[K].Cells["ColumnQnty"].Value != null)
                    {
                        Qty = Convert.ToDecimal(DGV_Purchase.Rows[K].Cells["ColumnQnty"].Value);
                    }

                    decimal Free = 0;
                    if (DGV_Purchase.Rows[K].Cells["ColumnFree"].Value != null)
                    {
                        Free = Convert.ToDecimal(DGV_Purchase.Rows[K].Cells["ColumnFree"].Value);
                    }

                    // These two integers are written to invtran.shq and invtran.shf.
                    int intSq = 0;
                    if (DGV_Purchase.Rows[K].Cells["colShq"].Value != null)
                    {
                        intSq = Convert.ToInt32(DGV_Purchase.Rows[K].Cells["colShq"].Value);
                    }

                    int sHf = 0;
                    if (DGV_Purchase.Rows[K].Cells["colShF"].Value != null)
                    {
                        sHf = Convert.ToInt32(DGV_Purchase.Rows[K].Cells["colShF"].Value);
                    }

                    decimal ColumnTotal = 0;
                    if (DGV_Purchase.Rows[K].Cells["ColumnTotal"].Value != null)
                    {
                        ColumnTotal = Convert.ToDecimal(DGV_Purchase.Rows[K].Cells["ColumnTotal"].Value);
                    }

                    decimal Amt = 0;
                    // Amt prices only the bought quantity at the purchase rate and ignores free
                    // items. For example, prate 12.50 and Qty 4 give 50.00 whatever Free is. Amt
                    // is written into the rq column, while ColumnTotal goes into amt.
                    Amt = prate * Qty;

                    int taxid1 = 0;
                    if (DGV_Purchase.Rows[K].Cells["ColumnTaxid"].Value != null)
                    {
                        taxid1 = Convert.ToInt32(DGV_Purchase.Rows[K].Cells["ColumnTaxid"].Value);
                    }

                    // taxamt is written into the column named by ColIsSaleTaxValue.
                    decimal taxamt = 0;
                    if (DGV_Purchase.Rows[K].Cells["ColumnTaxAmt"].Value != null)
                    {
                        taxamt = Convert.ToDecimal(DGV_Purchase.Rows[K].Cells["ColumnTaxAmt"].Value);
                    }

                    // SysPrd, read from ColPSys, is written to invtran.fn_sysid.
                    int SysPrd = 0;
                    if (DGV_Purchase.Rows[K].Cells["ColPSys"].Value != null)
                    {
                        SysPrd = Convert.ToInt32(DGV_Purchase.Rows[K].Cells["ColPSys"].Value);
                    }

                    string Batchno = "";
                    if (DGV_Purchase.Rows[K].Cells["ColumnBatchId"].Value != null)
                    {
                        Batchno = DGV_Purchase.Rows[K].Cells["ColumnBatchId"].Value.ToString();
                    }

                    // Sysprd, read from ColumnSysprd, is separate from SysPrd above. It feeds both
                    // batch lookups and batchinfo.sysprd.
                    int Sysprd = 0;
                    if (DGV_Purchase.Rows[K].Cells["ColumnSysprd"].Value != null)
                    {
                        Sysprd = Convert.ToInt32(DGV_Purchase.Rows[K].Cells["ColumnSysprd"].Value);
                    }

                    // sdisp reaches only batchinfo.saldis when a new batch is created.
                    decimal sdisp = 0;
                    if (DGV_Purchase.Rows[K].Cells["ColumnSDisc"].Value != null)
                    {
                        sdisp = Convert.ToDecimal(DGV_Purchase.Rows[K].Cells["ColumnSDisc"].Value);
                    }

                    // A row whose Qty + Free is zero or negative gets no slno and no database
                    // write. This includes a row whose cells are all null.
                    if (Qty + Free > 0)
                    {
                        i = i + 1;
                    }
                    decimal NewTotalQty = 0;
                    if (Qty + Free > 0)
                    {
                        // tqty stores the combined quantity; for example, Qty 10 and Free 2 give
                        // 12.
                        NewTotalQty = Qty + Free;
                        if (i > 0)
                        {
                            var cols = "PrdBarCode,batchno,qty,free,retrate,prate,stkrate,trnrate,mrp,disper,rq,disamnt,amt,stype,taxid,fn_sysid,"
                                           + ColIsSaleTaxValue + ",Usrid,brnid,slno,expmnth,remarks,sqper,rate1,rate2,rate3,unitId,Spldisamt";

                            var rowVals = "";

                            DataView PrjSetdv =
                                new DataView(GlobalDataTable.PrjSetDt);
                            PrjSetdv.RowFilter = "sname ='AllowExpiry' and active='1'";

                            rowVals = "'" + prdbarcd + "', '" + Stype + "','" + Qty + "','" + Free + "','" 
                                        + Rrate + "','" + prate + "','" + stockrate + "','" + transrate + "','" 
                                        + MRP + "','" + Discper + "','" + Amt + "','" + TotDisc + "','" + ColumnTotal + "','" 
                                        + sOrT + "','" + taxid1 + "','" + SysPrd + "','" + taxamt + "','" 
                                        + GlobalClass.GlobalUserID + "','" + GlobalClass.GlobalBrID + "','" + i + "','" + ExpDate + "','" 
                                        + remark + "','" + expMnths + "','" + Rrate1 + "','" + Rrate2 + "','" + Rrate3 + "','" + unitId + "','" + Colsdisamt + "'";

                            // Database writes happen only when InStantSave is true. Otherwise the
                            // loop only changes grid cells (the batch text and ColIsSaleTax) and
                            // counts rows.
                            if (InStantSave)
                            {
                                // One command on the shared GlobalClassSqlSev.Sqlcon connection is
                                // reused for the lookup and for every insert of this row, so the
                                // parameters added here apply to all of them. ExecuteScalar below
                                // needs the connection to be open already, whereas Fill opens a
                                // closed connection itself.
                                SqlCommand cmd = new SqlCommand();
                                cmd.Connection = GlobalClassSqlSev.Sqlcon;
                                cmd.Parameters.AddWithValue("@invdt", invdt ?? "");
                                cmd.Parameters.AddWithValue("@binvno", invno1);
                                cmd.Parameters.AddWithValue("@stkgrpid", stkGrId);
                                cmd.Parameters.AddWithValue("@prdbarcd", prdbarcd);
                                cmd.Parameters.AddWithValue("@hsncode", hns);
                                cmd.Parameters.AddWithValue("@stype", Stype);
                                cmd.Parameters.AddWithValue("@batchno", BatchNo);
                                cmd.Parameters.AddWithValue("@expdate", ExpDate);
                                cmd.Parameters.AddWithValue("@unitid", unitId);
                                DataTable dt1 = new DataTable();
                                // Exactly one lookup runs. ChkDuplBatchNo runs when
                                // UniquePurchaseBatch is on or AlowFarma is off, and receives the
                                // branch, stype, rates, MRP, product system id, batch text,
                                // expiry, account year, barcode and Fn_sysid. Otherwise
                                // ChkDuplBatchNoMrp runs with the branch, stype, expiry, MRP,
                                // product system id, account year and stock group.
                                if (GlobalClass.UniquePurchaseBatch)
                                {
                                    cmd.CommandText = "exec ChkDuplBatchNo " + GlobalClass.GlobalBrID + ",@stype,'" + prate + "','" + Rrate + "','" + MRP + "','" + stockrate + "','" + Sysprd + "',@batchno,"
                                        + "@expdate,'" + GlobalClass.GlobalAcYear + "',@prdbarcd,'" + Fn_sysid + "'";
                                    SqlDataAdapter tmprd123 = new SqlDataAdapter(cmd);

                                    tmprd123.Fill(dt1);
                                }
                                if (GlobalClass.UniquePurchaseBatch == false)
                                {
                                    if (GlobalClass.AlowFarma == false)
                                    {
                                        cmd.CommandText = "exec ChkDuplBatchNo " + GlobalClass.GlobalBrID + ",@stype,'" + prate + "','" + Rrate + "','" + MRP + "','" + stockrate + "','" + Sysprd + "',@batchno,"
                                        + "@expdate,'" + GlobalClass.GlobalAcYear + "',@prdbarcd,'" + Fn_sysid + "'";
                                        SqlDataAdapter tmprd123 = new SqlDataAdapter(cmd);

                                        tmprd123.Fill(dt1);
                                    }
                                    else
                                    {
                                        cmd.CommandText = "exec ChkDuplBatchNoMrp " + GlobalClass.GlobalBrID + ",@stype,"
                                                          + "@expdate,'" + MRP + "','" + Sysprd + "','" + GlobalClass.GlobalAcYear + "',@stkgrpid";
                                        SqlDataAdapter tmprd123 = new SqlDataAdapter(cmd);

                                        tmprd123.Fill(dt1);
                                    }
                                }

                                // A returned row means the batch already exists. The batchid of
                                // the first row is reused, and no batchinfo row is created.
                                if (dt1.Rows.Count > 0)
                                {
                                    int Batchid2 = Convert.ToInt32(dt1.Rows[0]["batchid"].ToString());
                                    
                                    object sysnovalue=null;
                                    
                                    // Values are matched to columns by position, not by name:
                                    // Stype goes into batchno, the BatchNo text into size, TotDisc
                                    // into disamnt, sOrT into stype and SysPrd into fn_sysid.
                                    // expmnth gets the expiry date text, remarks gets an empty
                                    // string and sqper gets '0'. sysnoGlobal fills both sysno and
                                    // chladjsysid, and GodwnIdG fills godwnid.
                                    cmd.CommandText = "insert into invtran(stkgrpid,sysno,chladjsysid,Batchid,prdbarcd,hsncode,batchno,size,qty,free,tqty," +
                                                       "shq,shf,retrate,prate,stkrate,trnrate,mrp,disper,rq,disamnt,amt,stype,taxid,fn_sysid," + ColIsSaleTaxValue +
                                                       ",Usrid,brnid,slno,expmnth,remarks,sqper,rate1,rate2,rate3,unitId,Spldisamt,godwnid,chldt,usrdt) " +
                                                       "values(@stkgrpid," + sysnoGlobal + ",'" + sysnoGlobal + "'," + Batchid2 + ",@prdbarcd,@hsncode," +
                                                       "@stype,@batchno,'" + Qty + "','" + Free + "','" + NewTotalQty + "','" + intSq + "','" 
                                                       + sHf + "','" + Rrate + "','" + prate + "','" + stockrate + "','" + transrate + "','" 
                                                       + MRP + "','" + Discper + "','" +
                                                       Amt + "','" + TotDisc + "','" + ColumnTotal + "','" + sOrT + "','" + taxid1 + "','" + SysPrd + "','" + taxamt + "','" +
                                                       GlobalClass.GlobalUserID + "','" + GlobalClass.GlobalBrID + "','" + i + "'," +
                                                       "@expdate,'','0','" + Rrate1 + "','" + Rrate2 + "','" + Rrate3 + "',@unitid,'" + Colsdisamt + "','" + GodwnIdG + "',@invdt,getdate());select scope_identity()";
                                    // The trailing select scope_identity() makes ExecuteScalar
                                    // return the new invtran id, which is stored in ColumnId.
                                    // ColumnBatchId keeps its existing value on this path.
                                    sysnovalue = cmd.ExecuteScalar();
                                    DGV_Purchase.Rows[K].Cells["ColumnSysno"].Value = sysnoGlobal.ToString();
                                    DGV_Purchase.Rows[K].Cells["ColumnId"].Value = Convert.ToInt32(sysnovalue).ToString();
                                }
                                else
                                {
                                    object sysnovalue2=null;
                                    
                                    // With no existing batch, a batchinfo row is created first,
                                    // because the invtran insert needs its identity as Batchid. It
                                    // uses the same positional mapping (Stype into batchno,
                                    // BatchNo into size). It also records sysnoGlobal, the invoice
                                    // date, the bill number and Fn_sysid as the batch's source.
                                    cmd.CommandText = "insert into batchinfo(stkgrpid,sysprd,brnid,acyear,prdbarcd,hsncode,batchno,prate,stkrate,transrate,mrp,retrate,size,saldis,rate1,rate2,rate3,usrdt,bsysno,binvdt,binvno,bfn_sysid,expmnth) "
                                                       + "values(@stkgrpid," + Sysprd + "," + GlobalClass.GlobalBrID + "," + GlobalClass.GlobalAcYear + ",@prdbarcd,@hsncode," +
                                                       "@stype,'" + prate + "','" + stockrate + "','" + transrate + "','" + MRP + "','"
                                                       + Rrate + "',@batchno,'" + sdisp + "','" + Rrate1 + "','" + Rrate2 + "','" + Rrate3 + "', getdate(),'" + sysnoGlobal + "',@invdt,@binvno,'" + Fn_sysid + "',@expdate);select scope_identity()";
                                
                                    object Batchno2 = cmd.ExecuteScalar();

                                    // This is the same line insert as the existing-batch path, but
                                    // it is tied to the new batch id and writes no godwnid value.
                                    cmd.CommandText = "insert into invtran(stkgrpid,prdbarcd,sysno,chladjsysid,Batchid,hsncode,batchno,size,qty,free,tqty,"
                                                    + "shq,shf,retrate,prate,stkrate,trnrate,mrp,disper,rq,disamnt,amt,stype,taxid,fn_sysid," + ColIsSaleTaxValue + ",Usrid,brnid,slno,expmnth,remarks,sqper,rate1,rate2,rate3,unitId,Spldisamt,chldt,usrdt) "
                                                    + "values(@stkgrpid,@prdbarcd," + sysnoGlobal + ",'" + sysnoGlobal + "'," + Convert.ToInt32(Batchno2).ToString() + ",@hsncode," +
                                                       "@stype,@batchno,'" + Qty + "','" + Free + "','" + NewTotalQty + "','" + intSq + "','"
                                                     + sHf + "','" + Rrate + "','" + prate + "','" + stockrate + "','" + transrate + "','" + MRP + "','" + Discper + "','" +
                                                       Amt + "','" + TotDisc + "','" + ColumnTotal + "','" + sOrT + "','" + taxid1 + "','" + SysPrd + "','" + taxamt + "','" +
                                                       GlobalClass.GlobalUserID + "','" + GlobalClass.GlobalBrID + "','" + i + "'," +
                                                       "@expdate,'','0','" + Rrate1 + "','" + Rrate2 + "','" + Rrate3 + "',@unitid,'" + Colsdisamt + "',"
                                                     + "@invdt,getdate());select scope_identity()";
                                    sysnovalue2 = cmd.ExecuteScalar();
                                    // Writing the new batch id back makes the grid row refer to
                                    // the batch just created, next to the new line id in ColumnId.
                                    DGV_Purchase.Rows[K].Cells["ColumnBatchId"].Value = Convert.ToInt32(Batchno2).ToString();
                                    DGV_Purchase.Rows[K].Cells["ColumnSysno"].Value = sysnoGlobal.ToString();
                                    DGV_Purchase.Rows[K].Cells["ColumnId"].Value = Convert.ToInt32(sysnovalue2).ToString();
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
