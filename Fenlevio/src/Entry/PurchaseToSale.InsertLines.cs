/*
 * Saves the rows of the purchase grid DGV_Purchase to the database. instD walks each grid row,
 * reads and defaults its cell values, and handles only rows whose quantity plus free is positive.
 * For each such row it either reuses a batch found by a stored-procedure lookup or first inserts a
 * new batchinfo row, then inserts an invtran line. AddSqlParams turns each list of values into
 * numbered SQL parameters and returns their names, which are placed in the VALUES lists in the
 * same order as the column lists. The new ids are written back into the row's cells, and the code
 * relies on form state such as sysnoGlobal, InStantSave, GodwnIdG and Fn_sysid.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.IO.Ports;
using System.Drawing.Printing;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using Excel = Microsoft.Office.Interop.Excel;

namespace Fenlevio.Entry
{
    public partial class PurchaseToSale : Form
    {

        /// <summary>
        /// Nothing is written to the database unless InStantSave is set, but ColumnSize and
        /// ColIsSaleTax cells can still be changed in the grid for every row. invdt is stored in
        /// batchinfo.binvdt and in invtran.chldt. The branch that is stored comes from
        /// GlobalClass.GlobalBrID.
        /// </summary>
        private void instD(int Brnid, string currDt, string invdt)
        {
            if (DGV_Purchase.Rows.Count > 0)
            {
                // exno is the serial number stored in invtran.slno. It advances only for rows with
                // a positive quantity plus free, so rows with quantities 2, 0 and 3 (no free) get
                // serials 1, none and 2.
                int exno = 0;
                 decimal Margin = 0;
                 for (int i = 0; i < DGV_Purchase.Rows.Count; i++)
                 {
                     string BatchNo = "", Expmonth = "", Expdt = "";
                     // Margin is reset for each row so a row with a null ColumnMargin cell does
                     // not carry over the previous row's margin, which ends up in
                     // batchinfo.educes.
                     Margin = 0;
                     // With unique purchase batches on and a non-zero system number, the batch
                     // cell is overwritten with sysnoGlobal, so each line of this purchase gets
                     // that number as its batch number and the grid shows it.
                     if (GlobalClass.UniquePurchaseBatch && sysnoGlobal.ToString() != "0")
                     {
                         DGV_Purchase.Rows[i].Cells["ColumnSize"].Value = sysnoGlobal;
                     }
                     // Cell text passes through GlobalClass.ReplaceText before use. A null or
                     // empty cell leaves BatchNo as "".
                     if (DGV_Purchase.Rows[i].Cells["ColumnSize"].Value != null && DGV_Purchase.Rows[i].Cells["ColumnSize"].Value.ToString() != "")//Batch No
                     {
                         BatchNo = GlobalClass.ReplaceText(DGV_Purchase.Rows[i].Cells["ColumnSize"].Value.ToString());
                     }
                     if (DGV_Purchase.Rows[i].Cells["ColumnExDt"].Value != null && DGV_Purchase.Rows[i].Cells["ColumnExDt"].Value.ToString() != "")//Expiry Date
                     {
                         Expmonth = GlobalClass.ReplaceText(DGV_Purchase.Rows[i].Cells["ColumnExDt"].Value.ToString());
                     }
                     // Expdt is derived from the month text by GlobalClass.ExpMonthToExpDate, even
                     // when the month is empty. It is stored only in batchinfo.expdt, when a new
                     // batch is created.
                     Expdt = GlobalClass.ExpMonthToExpDate(Expmonth);
                     int NB = 0;
                     if (DGV_Purchase.Rows[i].Cells["ColumnNB"].Value != null)
                     {
                         // Only a null cell is guarded here. Convert.ToInt32 on text that is not a
                         // whole number, such as an empty string, throws a FormatException.
                         NB = Convert.ToInt32(DGV_Purchase.Rows[i].Cells["ColumnNB"].Value.ToString());
                     }
                     string Marks = "";
                     if (DGV_Purchase.Rows[i].Cells["ColumnMark"].Value != null)
                     {
                         Marks = GlobalClass.ReplaceText(DGV_Purchase.Rows[i].Cells["ColumnMark"].Value.ToString());
                     }
                     if (DGV_Purchase.Rows[i].Cells["ColumnExDt"].Value != null && DGV_Purchase.Rows[i].Cells["ColumnExDt"].Value.ToString() != "")//Expiry Date
                     {
                         Expmonth = GlobalClass.ReplaceText(DGV_Purchase.Rows[i].Cells["ColumnExDt"].Value.ToString());
                     }
                     // The supplier bill number is stored only as batchinfo.binvno, so it reaches
                     // the database only when a new batch is created.
                     string supbno = "";
                     if (txtBillNo.Text != "")//Supplier BillNo
                     {
                         supbno = txtBillNo.Text;
                     }
                     // ist is the column name that receives LnTaxAmt in the reuse-batch invtran
                     // insert. On every path here it is "saltax", matching the fixed column of the
                     // other insert. A null ColIsSaleTax cell is set to "0" in the grid.
                     string ist = "saltax";
                     if (DGV_Purchase.Rows[i].Cells["ColIsSaleTax"].Value != null)
                     {
                         if (DGV_Purchase.Rows[i].Cells["ColIsSaleTax"].Value.ToString() == "1")
                         {
                             ist = "saltax";
                         }
                     }
                     else
                         DGV_Purchase.Rows[i].Cells["ColIsSaleTax"].Value = "0";

                     string CodeType = "";
                     if (DGV_Purchase.Rows[i].Cells["ColumnType"].Value != null)
                     {
                         CodeType = GlobalClass.ReplaceText(DGV_Purchase.Rows[i].Cells["ColumnType"].Value.ToString());
                     }
                     string ProdCode = "";
                     if (DGV_Purchase.Rows[i].Cells["ColumnPrdCode"].Value != null)
                     {
                         ProdCode = GlobalClass.ReplaceText(DGV_Purchase.Rows[i].Cells["ColumnPrdCode"].Value.ToString());
                     }
                     string unit = "0";
                     if (DGV_Purchase.Rows[i].Cells["ColUnit"].Value != null)
                     {
                         unit = GlobalClass.ReplaceText(DGV_Purchase.Rows[i].Cells["ColUnit"].Value.ToString());
                     }
                     // sty is stored in invtran.stype.
                     int sty = 0;
                     if (DGV_Purchase.Rows[i].Cells["ColSType"].Value != null)
                     {
                         sty = Convert.ToInt32(DGV_Purchase.Rows[i].Cells["ColSType"].Value);
                     }
                     decimal Prate = 0;
                     if (DGV_Purchase.Rows[i].Cells["ColumnPRate"].Value != null)
                     {
                         Prate = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnPRate"].Value.ToString());
                     }
                     decimal MRP = 0;
                     if (DGV_Purchase.Rows[i].Cells["ColumnMRP"].Value != null)
                     {
                         MRP = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnMRP"].Value.ToString());
                     }
                     decimal spldiscamt = 0;
                     if (DGV_Purchase.Rows[i].Cells["ColSpldisamt"].Value != null)
                     {
                         spldiscamt = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColSpldisamt"].Value.ToString());
                     }
                     // Convert.ToDecimal on a null object returns 0, so a blank retail-rate cell
                     // gives RRate 0. The check below parses the text form when the cell has a
                     // value.
                     decimal RRate = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnReRate"].Value);
                     if (DGV_Purchase.Rows[i].Cells["ColumnReRate"].Value != null)
                     {
                         RRate = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnReRate"].Value.ToString());
                     }
                     if (DGV_Purchase.Rows[i].Cells["ColumnMargin"].Value != null)
                     {
                         Margin = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnMargin"].Value.ToString());
                     }
                     decimal StkRate = 0;
                     decimal ExpenAmt = 0;
                     if (!DGV_Purchase.Rows[i].Cells["ColumnStkRate"].Visible && Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnStkRate"].Value) == 0)
                     {
                         StkRate = Prate;
                         ExpenAmt = 0;
                     }
                     else
                         if (Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnStkRate"].Value) != 0)
                         {
                             StkRate = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnStkRate"].Value);
                             ExpenAmt = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnStkRate"].Value);
                         }
                         else
                         {
                             StkRate = Prate;
                             ExpenAmt = 0;
                         }

                     // This uses the same fallback as the stock rate: a nonzero ColumnTrRate, else
                     // Prate. The value is stored as invtran.trnrate and batchinfo.transrate.
                     decimal TallyRate = 0;
                     if (!DGV_Purchase.Rows[i].Cells["ColumnTrRate"].Visible && Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnTrRate"].Value) == 0)
                     {
                         TallyRate = Prate;
                     }
                     else
                         if (Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnTrRate"].Value) != 0)
                         {
                             TallyRate = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnTrRate"].Value);
                         }
                         else
                         {
                             TallyRate = Prate;
                         }

                     // Rate1 and Rate2 fall back to the retail rate RRate, not Prate, when their
                     // cells are zero or blank. For example, RRate 80 with a blank ColumnRate1
                     // gives Rate1 80.
                     decimal Rate1 = 0;
                     if (!DGV_Purchase.Rows[i].Cells["ColumnRate1"].Visible && Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnRate1"].Value) == 0)
                     {
                         Rate1 = RRate;
                     }
                     else
                         if (Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnRate1"].Value) != 0)
                         {
                             Rate1 = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnRate1"].Value);
                         }
                         else
                         {
                             Rate1 = RRate;
                         }

                     decimal Rate2 = 0;
                     if (!DGV_Purchase.Rows[i].Cells["ColumnRate2"].Visible && Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnRate2"].Value) == 0)
                     {
                         Rate2 = RRate;
                     }
                     else
                         if (Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnRate2"].Value) != 0)
                         {
                             Rate2 = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnRate2"].Value);
                         }
                         else
                         {
                             Rate2 = RRate;
                         }
                     // Rate3 has no fallback, so a null cell leaves it at 0.
                     decimal Rate3 = 0;
                     if (DGV_Purchase.Rows[i].Cells["ColumnRate3"].Value != null)
                     {
                         Rate3 = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnRate3"].Value);
                     }
                     decimal Dispc = 0;
                     if (DGV_Purchase.Rows[i].Cells["ColumnDiscp"].Value != null)
                     {
                         Dispc = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnDiscp"].Value);
                     }
                     decimal DispAmt = 0;
                     if (DGV_Purchase.Rows[i].Cells["ColumnDiscAmt"].Value != null)
                     {
                         DispAmt = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnDiscAmt"].Value);
                     }
                     decimal Qnty = 0;
                     if (DGV_Purchase.Rows[i].Cells["ColumnQnty"].Value != null)
                     {
                         Qnty = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnQnty"].Value);
                     }
                     decimal Free = 0;
                     if (DGV_Purchase.Rows[i].Cells["ColumnFree"].Value != null)
                     {
                         Free = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnFree"].Value);
                     }
                     int SHQ = 0;
                     if (DGV_Purchase.Rows[i].Cells["colShq"].Value != null)
                     {
                         SHQ = Convert.ToInt32(DGV_Purchase.Rows[i].Cells["colShq"].Value);
                     }
                     int SHF = 0;
                     if (DGV_Purchase.Rows[i].Cells["colShF"].Value != null)
                     {
                         SHF = Convert.ToInt32(DGV_Purchase.Rows[i].Cells["colShF"].Value);
                     }
                     decimal LineAmt = 0;
                     if (DGV_Purchase.Rows[i].Cells["ColumnTotal"].Value != null)
                     {
                         LineAmt = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnTotal"].Value);
                     }
                     decimal Amount = 0;
                     // Amount is the purchase rate times quantity, leaving out free units, and is
                     // stored in invtran.rq. Prate 50, Qnty 4 and Free 1 give 200. The grid total
                     // LineAmt goes to invtran.amt.
                     Amount = Prate * Qnty;
                     int taxid = 0;
                     if (DGV_Purchase.Rows[i].Cells["ColumnTaxid"].Value != null)
                     {
                         taxid = Convert.ToInt32(DGV_Purchase.Rows[i].Cells["ColumnTaxid"].Value);
                     }
                     // Unlike most text fields, stkgrpid and hsnCode default to the text "0"
                     // rather than "" when their cells are null.
                     string stkgrpid = "0";
                     if (DGV_Purchase.Rows[i].Cells["Columnstkgrpid"].Value != null)
                     {
                         stkgrpid = DGV_Purchase.Rows[i].Cells["Columnstkgrpid"].Value.ToString();
                     }
                     string hsnCode = "0";
                     if (DGV_Purchase.Rows[i].Cells["Columnhsncode"].Value != null)
                     {
                         hsnCode = DGV_Purchase.Rows[i].Cells["Columnhsncode"].Value.ToString();
                     }
                     decimal LnTaxAmt = 0;
                     if (DGV_Purchase.Rows[i].Cells["ColumnTaxAmt"].Value != null)
                     {
                         LnTaxAmt = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnTaxAmt"].Value);
                     }
                     int SysProd = 0;
                     if (DGV_Purchase.Rows[i].Cells["ColPSys"].Value != null)
                     {
                         SysProd = Convert.ToInt32(DGV_Purchase.Rows[i].Cells["ColPSys"].Value);
                     }
                     string batchid = "";
                     if (DGV_Purchase.Rows[i].Cells["ColumnBatchId"].Value != null)
                     {
                         batchid = DGV_Purchase.Rows[i].Cells["ColumnBatchId"].Value.ToString();
                     }
                     int fsid = 0;
                     // fsid (from ColumnSysprd) feeds the batch lookups and batchinfo.sysprd.
                     // SysProd (from ColPSys) is what invtran.fn_sysid receives.
                     if (DGV_Purchase.Rows[i].Cells["ColumnSysprd"].Value != null)
                     {
                         fsid = Convert.ToInt32(DGV_Purchase.Rows[i].Cells["ColumnSysprd"].Value);
                     }
                     decimal Splper = 0;
                     if (DGV_Purchase.Rows[i].Cells["ColumnSDisc"].Value != null)
                     {
                         Splper = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnSDisc"].Value);
                     }
                     // Rows whose quantity plus free is zero or less get no serial number and no
                     // insert.
                     if ((Qnty + Free) > 0)
                     {
                         exno = exno + 1;
                     }
                     if ((Qnty + Free) > 0)
                     {
                         if (exno > 0)
                         {
                             var slno = "PrdBarCode,batchno,qty,free,retrate,prate,stkrate,trnrate,mrp,disper,rq,disamnt,amt,stype,taxid,fn_sysid," + ist + ",Usrid,brnid,slno,expmnth,remarks,sqper,rate1,rate2,rate3,unitId,Spldisamt";
                             var slvalue = "";                             
                             DataView dview = new DataView(GlobalDataTable.PrjSetDt);
                             dview.RowFilter = "sname ='AllowExpiry' and active='1'";
                             slvalue = "'" + ProdCode + "', '" + CodeType + "','" + Qnty + "','" + Free + "','" + RRate + "','" + Prate + "','" + StkRate + "','" + TallyRate + "','" + MRP + "','" + Dispc + "','" + Amount + "','" + DispAmt + "','" + LineAmt + "','" + sty + "','" + taxid + "','" + SysProd + "','" + LnTaxAmt + "','" + GlobalClass.GlobalUserID + "','" + GlobalClass.GlobalBrID + "','" + exno + "','" + Expmonth + "','" + Marks + "','" + NB + "','" + Rate1 + "','" + Rate2 + "','" + Rate3 + "','" + unit + "','" + spldiscamt + "'";
                             // All statements run on the shared GlobalClassSqlSev.Sqlcon, which
                             // ExecuteScalar needs already open.
                             if (InStantSave)
                                 {
                                     SqlCommand cmd = new SqlCommand();
                                     cmd.Connection = GlobalClassSqlSev.Sqlcon;
                                     DataTable dtb = new DataTable();
                                     // The lookup decides whether an existing batch is reused. In
                                     // unique-batch mode, or when AlowFarma is off, ChkDuplBatchNo
                                     // is given branch, codes, the four rates, fsid, batch number,
                                     // expiry month, year and product code. In AlowFarma mode
                                     // ChkDuplBatchNoMrp is given branch, code, expiry month, MRP,
                                     // fsid, year and stock group.
                                     if (GlobalClass.UniquePurchaseBatch)
                                     {
                                         SqlCommand chkcmd = new SqlCommand("", GlobalClassSqlSev.Sqlcon);
                                         // The text becomes "exec ChkDuplBatchNo @p0,@p1,..." with
                                         // values bound positionally. Their order must follow the
                                         // procedure's parameter order.
                                         chkcmd.CommandText = "exec ChkDuplBatchNo " + AddSqlParams(chkcmd, GlobalClass.GlobalBrID, CodeType,
                                                    Prate, RRate, MRP, StkRate, fsid, BatchNo, Expmonth, GlobalClass.GlobalAcYear, ProdCode);
                                         SqlDataAdapter sqlada = new SqlDataAdapter(chkcmd);
                                         sqlada.Fill(dtb);
                                     }
                                     else if (!GlobalClass.AlowFarma)
                                     {
                                         SqlCommand chkcmd = new SqlCommand("", GlobalClassSqlSev.Sqlcon);
                                         chkcmd.CommandText = "exec ChkDuplBatchNo " + AddSqlParams(chkcmd, GlobalClass.GlobalBrID, CodeType,
                                                    Prate, RRate, MRP, StkRate, fsid, BatchNo, Expmonth, GlobalClass.GlobalAcYear, ProdCode);
                                         SqlDataAdapter sqlada = new SqlDataAdapter(chkcmd);
                                         sqlada.Fill(dtb);
                                     }
                                     else if (GlobalClass.AlowFarma)
                                     {
                                         SqlCommand chkcmd = new SqlCommand("", GlobalClassSqlSev.Sqlcon);
                                         chkcmd.CommandText = "exec ChkDuplBatchNoMrp " + AddSqlParams(chkcmd, GlobalClass.GlobalBrID, CodeType,
                                                    Expmonth, MRP, fsid, GlobalClass.GlobalAcYear, stkgrpid);
                                         SqlDataAdapter sqlada = new SqlDataAdapter(chkcmd);
                                         sqlada.Fill(dtb);
                                     }
                                     // Any returned row counts as an existing batch. The first
                                     // row's batchid is reused and no batchinfo row is added.
                                     if (dtb.Rows.Count > 0)
                                     {
                                         int batchid1 = Convert.ToInt32(dtb.Rows[0]["batchid"].ToString());
                                         object idty = null;
                                         // Clearing restarts AddSqlParams numbering at @p0 for
                                         // this statement.
                                         cmd.Parameters.Clear();
                                         // The first AddSqlParams call's 37 values map by position
                                         // onto hsncode through chldt, so column list and argument
                                         // order must change together. CodeType goes to batchno,
                                         // BatchNo to size, LnTaxAmt to the ist column, "" to
                                         // remarks, "0" to sqper, GodwnIdG to godwnid and invdt to
                                         // chldt. The two getdate() calls fill usrdt and moddt.
                                         cmd.CommandText = "insert into invtran(hsncode,stkgrpid,sysno,Batchid,prdbarcd,batchno,size,qty,free,shq,shf,retrate,prate,stkrate,trnrate,mrp,disper,rq,disamnt,amt,stype,taxid,fn_sysid," + ist + ",Usrid,brnid,slno,expmnth,remarks,sqper,rate1,rate2,rate3,unitId,Spldisamt,godwnid,chldt,usrdt,moddt,macaddr) values("
                                             + AddSqlParams(cmd, hsnCode, stkgrpid, sysnoGlobal, batchid1, ProdCode, CodeType,
                                               BatchNo, Qnty, Free, SHQ, SHF, RRate, Prate, StkRate, TallyRate,
                                               MRP, Dispc, Amount, DispAmt, LineAmt, sty, taxid,
                                               SysProd, LnTaxAmt, GlobalClass.GlobalUserID, GlobalClass.GlobalBrID, exno,
                                               Expmonth, "", "0", Rate1, Rate2, Rate3, unit, spldiscamt, GodwnIdG, invdt)
                                             + ",getdate(),getdate()," + AddSqlParams(cmd, GlobalClass.MacAddrLocal) + ");select scope_identity()";
                                         // Only the SQL text with parameter names is kept in
                                         // GlobalClass.GlobalQry, not the values.
                                         GlobalClass.GlobalQry = cmd.CommandText;
                                         // The trailing select scope_identity() makes
                                         // ExecuteScalar return the new invtran id.
                                         idty = cmd.ExecuteScalar();
                                         // The grid row now carries the saved sysno and invtran
                                         // id.
                                         DGV_Purchase.Rows[i].Cells["ColumnSysno"].Value = sysnoGlobal.ToString();
                                         DGV_Purchase.Rows[i].Cells["ColumnId"].Value = Convert.ToInt32(idty).ToString();
                                     }
                                     else
                                     {
                                         object batIdt = null;
                                         cmd.Parameters.Clear();
                                         // Sixteen values map by position onto stkgrpid through
                                         // rate3, with CodeType in batchno and BatchNo in size.
                                         // getdate() fills usrdt, then seven values fill bsysno
                                         // through educes: sysnoGlobal, invdt, supbno, Fn_sysid,
                                         // Expmonth, Expdt and Margin.
                                         cmd.CommandText = "insert into batchinfo(stkgrpid,sysprd,brnid,acyear,prdbarcd,batchno,prate,stkrate,transrate,mrp,retrate,size,saldis,rate1,rate2,rate3,usrdt,bsysno,binvdt,binvno,bfn_sysid,expmnth,expdt,educes) values("
                                             + AddSqlParams(cmd, stkgrpid, fsid, GlobalClass.GlobalBrID, GlobalClass.GlobalAcYear,
                                             ProdCode, CodeType, Prate, StkRate, TallyRate, MRP, RRate,
                                             BatchNo, Splper,
                                             Rate1, Rate2, Rate3) + ", getdate()," + AddSqlParams(cmd, sysnoGlobal, invdt, supbno, Fn_sysid, Expmonth, Expdt, Margin) + ");select scope_identity()";
                                         // The new batchinfo id becomes the Batchid of the invtran
                                         // line below. If this insert throws, no invtran line is
                                         // written for the row.
                                         batIdt = cmd.ExecuteScalar();
                                         object idty = null;
                                         cmd.Parameters.Clear();
                                         // This differs from the reuse-batch insert: prdbarcd
                                         // comes before sysno, the tax column is fixed as saltax,
                                         // and there is no godwnid. Its 36 positional values end
                                         // with invdt for chldt.
                                         cmd.CommandText = "insert into invtran(hsncode,stkgrpid,prdbarcd,sysno,Batchid,batchno,size,qty,free,shq,shf,retrate,prate,stkrate,trnrate,mrp,disper,rq,disamnt,amt,stype,taxid,fn_sysid,saltax,Usrid,brnid,slno,expmnth,remarks,sqper,rate1,rate2,rate3,unitId,Spldisamt,chldt,usrdt,moddt,macaddr) values("
                                             + AddSqlParams(cmd, hsnCode, stkgrpid, ProdCode, sysnoGlobal, Convert.ToInt32(batIdt.ToString()), CodeType,
                                              BatchNo, Qnty, Free, SHQ, SHF, RRate, Prate, StkRate, TallyRate,
                                              MRP, Dispc, Amount, DispAmt, LineAmt, sty, taxid,
                                              SysProd, LnTaxAmt, GlobalClass.GlobalUserID, GlobalClass.GlobalBrID, exno,
                                              Expmonth, "", "0", Rate1, Rate2, Rate3, unit, spldiscamt, invdt)
                                             + ",getdate(),getdate()," + AddSqlParams(cmd, GlobalClass.MacAddrLocal) + ");select scope_identity()";
                                         GlobalClass.GlobalQry = cmd.CommandText;
                                         idty = cmd.ExecuteScalar();
                                         // Storing the new batch id in the grid lets later reads
                                         // of ColumnBatchId see the batch just created.
                                         DGV_Purchase.Rows[i].Cells["ColumnBatchId"].Value = Convert.ToInt32(batIdt).ToString();
                                         DGV_Purchase.Rows[i].Cells["ColumnSysno"].Value = sysnoGlobal.ToString();
                                         DGV_Purchase.Rows[i].Cells["ColumnId"].Value = Convert.ToInt32(idty).ToString();
                                     }
                                 }                          
                         }
                     }
                }
            }
        }

        private static string AddSqlParams(SqlCommand cmd, params object[] values)
        {
            StringBuilder names = new StringBuilder();
            for (int k = 0; k < values.Length; k++)
            {
                string name = "@p" + cmd.Parameters.Count;
                // AddWithValue infers the SQL type from each value's runtime type. A null value is
                // sent as an empty string rather than as NULL.
                cmd.Parameters.AddWithValue(name, values[k] ?? "");
                if (k > 0)
                {
                    names.Append(",");
                }
                names.Append(name);
            }
            return names.ToString();
        }
      }
    }
