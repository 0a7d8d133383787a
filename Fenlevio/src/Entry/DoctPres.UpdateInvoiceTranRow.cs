/*
 * Saves the grid row at CurRowIndex to the invtran table. UpdateInvtranSingleRow reads each cell
 * of that row into locals, using 0 or an empty string when a cell is null, and negates amounts,
 * discounts, tax and RQ when CopyToSaleReturn is set. A row whose ColSysrec is above zero is
 * updated in place, after its batch closing stock is read from batchinfo. A row with an empty
 * ColSysrec is inserted instead: SaveOrderMastOrdTran runs first while OrdIdGlobal is still "0",
 * and the new identity is written back into ColSysrec so the next save of that row updates it.
 * AddRowTextParams binds the text values and Inv formats decimals for the SQL text.
 */
using System;
using System.Linq;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using System.Data.SqlClient;
using System.Drawing.Printing;
using PrinterSettings = System.Drawing.Printing.PrinterSettings;
using Font = System.Drawing.Font;
using System.Data.SqlTypes;
using System.Globalization;
namespace Fenlevio.Entry
{
    public partial class DoctPres : System.Windows.Forms.Form
    {

        private static void AddRowTextParams(SqlCommand cmd, string rmks, string batchNo, string hsn, string exdt)
        {
            cmd.Parameters.AddWithValue("@remarks", rmks);
            cmd.Parameters.AddWithValue("@batchno", batchNo);
            cmd.Parameters.AddWithValue("@hsncode", hsn);
            cmd.Parameters.AddWithValue("@expmnth", exdt);
        }

        /// <summary>
        /// Uses the invariant culture so a dot is always the decimal separator in the SQL text. For
        /// example, 12.5 becomes "12.5" even where the current culture would write "12,5".
        /// </summary>
        private static string Inv(decimal d)
        {
            return d.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Reads CurRowIndex, CopyToSaleReturn, slmidGlobal, OrdIdGlobal and the GlobalClass
        /// switches from shared state, so these must be set before the call. The SQL commands run
        /// on GlobalClassSqlSev.Sqlcon, which must already be open.
        /// </summary>
        private void UpdateInvtranSingleRow()
        {
            int slno = 0; decimal Unitid = 0;

            if (DGVSaleInv.Rows[CurRowIndex].Cells["ColUnit"].Value != null)
                Unitid = Convert.ToDecimal(DGVSaleInv.Rows[CurRowIndex].Cells["ColUnit"].Value);

            // A null or zero unit becomes 1, so the dbo.q2l and dbo.l2q calls below never receive
            // unit 0.
            if (Unitid == 0) Unitid = 1;

            int BatchID = 0;

            // A null batch cell leaves BatchID at 0 and the save continues. Only a cell that
            // parses to 0 stops it, and the message gives the row number counting from one, so
            // CurRowIndex 4 shows "Row 5". An empty-string cell makes Convert.ToInt32 throw a
            // FormatException.
            if (DGVSaleInv.Rows[CurRowIndex].Cells["ColBatchid"].Value != null)
            {
                BatchID = Convert.ToInt32(DGVSaleInv.Rows[CurRowIndex].Cells["ColBatchid"].Value.ToString());
                if (BatchID == 0)
                {
                    MessageBox.Show("Blank Batch Should Not Allowed.Check Row " + (CurRowIndex + 1));
                    return;
                }
            }

            string hsn = "";

            if (DGVSaleInv.Rows[CurRowIndex].Cells["ColHsn"].Value != null)
                hsn = (DGVSaleInv.Rows[CurRowIndex].Cells["ColHsn"].Value.ToString());

            // The value bound as @batchno comes from the ColType cell.
            string ColBatchNo = "";
            if (DGVSaleInv.Rows[CurRowIndex].Cells["ColType"].Value != null)
                ColBatchNo = (DGVSaleInv.Rows[CurRowIndex].Cells["ColType"].Value.ToString());

            string Exdt = "";
            if (DGVSaleInv.Rows[CurRowIndex].Cells["ColExDt"].Value != null)
                Exdt = (DGVSaleInv.Rows[CurRowIndex].Cells["ColExDt"].Value.ToString());

            decimal Rate = 0;

            if (DGVSaleInv.Rows[CurRowIndex].Cells["ColRate"].Value != null)
                Rate = Convert.ToDecimal(DGVSaleInv.Rows[CurRowIndex].Cells["ColRate"].Value);

            decimal Quantity = 0;

            if (DGVSaleInv.Rows[CurRowIndex].Cells["ColQnty"].Value != null)
                Quantity = Convert.ToDecimal(DGVSaleInv.Rows[CurRowIndex].Cells["ColQnty"].Value);

            int stype = 0;

            // When CopyToSaleReturn is set, the grid's sale type is ignored and 8 is used. If the
            // ColStype cell is null, stype stays 0 in both cases, which matches neither the 1 nor
            // the 8 insert branch further down.
            if (DGVSaleInv.Rows[CurRowIndex].Cells["ColStype"].Value != null)
            {
                if (!CopyToSaleReturn)
                    stype = Convert.ToInt32(DGVSaleInv.Rows[CurRowIndex].Cells["ColStype"].Value);
                else if (CopyToSaleReturn)
                    stype = 8;
            }

            decimal MRP = 0;

            if (DGVSaleInv.Rows[CurRowIndex].Cells["ColMRP"].Value != null)
                MRP = Convert.ToDecimal(DGVSaleInv.Rows[CurRowIndex].Cells["ColMRP"].Value);

            decimal NetVal = 0;

            if (DGVSaleInv.Rows[CurRowIndex].Cells["ColAmount"].Value != null)
            {
                // For a normal save, TaxCalculation runs on the row first, so ColAmount is
                // recomputed before it is read. On a copy to sale return it does not run, and the
                // stored amount is negated; for example, 250 becomes -250.
                if (!CopyToSaleReturn)
                {
                    TaxCalculation(CurRowIndex);
                    NetVal = Convert.ToDecimal(DGVSaleInv.Rows[CurRowIndex].Cells["ColAmount"].Value);
                }
                else if (CopyToSaleReturn)
                    NetVal = (0 - Convert.ToDecimal(DGVSaleInv.Rows[CurRowIndex].Cells["ColAmount"].Value));
            }

            decimal otax = 0;

            // The other-tax amount follows the same sign rule: it is copied as is for a sale and
            // negated for a sale return.
            if (DGVSaleInv.Rows[CurRowIndex].Cells["ColTaxamt"].Value != null)
            {
                if (!CopyToSaleReturn)
                    otax = Convert.ToDecimal(DGVSaleInv.Rows[CurRowIndex].Cells["ColTaxamt"].Value);
                else if (CopyToSaleReturn)
                    otax = (0 - Convert.ToDecimal(DGVSaleInv.Rows[CurRowIndex].Cells["ColTaxamt"].Value));
            }

            decimal DisPer = 0;

            // The discount percent treats both null and an empty string as 0. The discount cells
            // after it check only for null, so an empty string in any of them makes
            // Convert.ToDecimal throw.
            if (DGVSaleInv.Rows[CurRowIndex].Cells["ColDisc"].Value == null || DGVSaleInv.Rows[CurRowIndex].Cells["ColDisc"].Value.ToString() == "")
                DisPer = 0;
            else
            {
                if (!CopyToSaleReturn)
                    DisPer = Convert.ToDecimal(DGVSaleInv.Rows[CurRowIndex].Cells["ColDisc"].Value);
                else if (CopyToSaleReturn)
                    DisPer = (0 - Convert.ToDecimal(DGVSaleInv.Rows[CurRowIndex].Cells["ColDisc"].Value));
            }

            decimal DisVal = 0;

            if (DGVSaleInv.Rows[CurRowIndex].Cells["ColDiscAmt"].Value == null)
                DisVal = 0;
            else
            {
                if (!CopyToSaleReturn)
                    DisVal = Convert.ToDecimal(DGVSaleInv.Rows[CurRowIndex].Cells["ColDiscAmt"].Value);
                else if (CopyToSaleReturn)
                    DisVal = (0 - Convert.ToDecimal(DGVSaleInv.Rows[CurRowIndex].Cells["ColDiscAmt"].Value));
            }

            // The special discount amount, the trade discount amount and the special discount
            // percent below all follow the same sign rule as the discount fields above.
            decimal SqVal = 0;

            if (DGVSaleInv.Rows[CurRowIndex].Cells["ColSdamt"].Value == null)
                SqVal = 0;
            else
            {
                if (!CopyToSaleReturn)
                    SqVal = Convert.ToDecimal(DGVSaleInv.Rows[CurRowIndex].Cells["ColSdamt"].Value);
                else if (CopyToSaleReturn)
                    SqVal = (0 - Convert.ToDecimal(DGVSaleInv.Rows[CurRowIndex].Cells["ColSdamt"].Value));
            }

            decimal TdVal = 0;
            if (DGVSaleInv.Rows[CurRowIndex].Cells["ColTdAmt"].Value == null)
                TdVal = 0;
            else
            {
                if (!CopyToSaleReturn)
                    TdVal = Convert.ToDecimal(DGVSaleInv.Rows[CurRowIndex].Cells["ColTdAmt"].Value);
                else if (CopyToSaleReturn)
                    TdVal = (0 - Convert.ToDecimal(DGVSaleInv.Rows[CurRowIndex].Cells["ColTdAmt"].Value));
            }

            decimal sqper = 0;

            if (DGVSaleInv.Rows[CurRowIndex].Cells["ColSDisc"].Value == null)
                sqper = 0;
            else
            {
                if (!CopyToSaleReturn)
                    sqper = Convert.ToDecimal(DGVSaleInv.Rows[CurRowIndex].Cells["ColSDisc"].Value);
                else if (CopyToSaleReturn)
                    sqper = (0 - Convert.ToDecimal(DGVSaleInv.Rows[CurRowIndex].Cells["ColSDisc"].Value));
            }


            // Free and Quantity keep their sign even on a sale return. Only the amount, tax,
            // discount and RQ values are negated.
            decimal Free = 0;

            if (DGVSaleInv.Rows[CurRowIndex].Cells["ColFree"].Value != null)
                Free = Convert.ToDecimal(DGVSaleInv.Rows[CurRowIndex].Cells["ColFree"].Value);

            int fn_sysid = 0;

            if (DGVSaleInv.Rows[CurRowIndex].Cells["ColSlno"].Value != null)
                fn_sysid = Convert.ToInt32(DGVSaleInv.Rows[CurRowIndex].Cells["ColSlno"].Value);

            string rmks = "";
            // Remarks are saved only when AllowSaleAddNote is on. Otherwise an empty string is
            // bound to @remarks.
            if (GlobalClass.AllowSaleAddNote)
            {
                if (DGVSaleInv.Rows[CurRowIndex].Cells["ColRemarks"].Value != null)
                    rmks = DGVSaleInv.Rows[CurRowIndex].Cells["ColRemarks"].Value.ToString();
            }

            int fn_trid = 0;

            // This colSsysid value is what every statement writes into the fn_sysid column.
            if (DGVSaleInv.Rows[CurRowIndex].Cells["colSsysid"].Value != null)
                fn_trid = Convert.ToInt32(DGVSaleInv.Rows[CurRowIndex].Cells["colSsysid"].Value);

            decimal actrate = 0;
            int ratevar=0;
            if (DGVSaleInv.Rows[CurRowIndex].Cells["ColActualRt"].Value != null)
                actrate = Convert.ToDecimal(DGVSaleInv.Rows[CurRowIndex].Cells["ColActualRt"].Value);
            if (DGVSaleInv.Rows[CurRowIndex].Cells["ColRateVar"].Value != null)
                ratevar = Convert.ToInt32(DGVSaleInv.Rows[CurRowIndex].Cells["ColRateVar"].Value);

            // Coltaxid has no null check. Convert.ToInt32 turns a null cell into 0, while an empty
            // string throws.
            int TaxType = Convert.ToInt32(DGVSaleInv.Rows[CurRowIndex].Cells["Coltaxid"].Value);
            decimal RQ = 0;
            // The RQ value is negated on a copy to sale return, like the amounts.
            if (DGVSaleInv.Rows[CurRowIndex].Cells["ColRQ"].Value != null)
            {
                if (!CopyToSaleReturn)
                    RQ = Convert.ToDecimal(DGVSaleInv.Rows[CurRowIndex].Cells["ColRQ"].Value);
                else if (CopyToSaleReturn)
                    RQ = (0 - Convert.ToDecimal(DGVSaleInv.Rows[CurRowIndex].Cells["ColRQ"].Value));
            }
            // A ColSysrec above zero means the row already exists in invtran and takes the update
            // path. This test reads the grid's current row, while the values come from the row at
            // CurRowIndex. A ColSysrec of 0 or less is neither null nor empty, so nothing is
            // written for it.
            if (DGVSaleInv.Rows[DGVSaleInv.CurrentRow.Index].Cells["ColSysrec"].Value != null && Convert.ToInt32(DGVSaleInv.Rows[DGVSaleInv.CurrentRow.Index].Cells["ColSysrec"].Value) > 0)
            {
                // Fetches the batch's closing stock through dbo.q2l with the row's unit. If the
                // batch is missing from batchinfo, the table stays empty and no update runs.
                SqlDataAdapter oda = new SqlDataAdapter("select dbo.q2l(clstk," + Unitid + ",3)  clstk from batchinfo where batchid = '" + BatchID + "'", GlobalClassSqlSev.Sqlcon);
                DataTable b = new DataTable();
                oda.Fill(b);
                if (b.Rows.Count > 0)
                {
                    // A positive total of quantity plus free updates the row. A total of exactly 0
                    // sets sysno to 0 instead, and a negative total writes nothing.
                    if ((Quantity + Free) > 0)
                    {
                        // The stock value is parsed as an int, so a result with a fraction, such
                        // as "3.5", makes Convert.ToInt32 throw a FormatException.
                        int bqty = Convert.ToInt32(b.Rows[0]["clstk"].ToString());
                        // This compares stock with Quantity alone. With stock 10, quantity 8 and
                        // free 5, the full update below runs.
                        if (bqty > Quantity)
                        {
                            // Writes every column, with qty and free converted through dbo.l2q and
                            // the row's unit.
                            SqlCommand strsql = new SqlCommand("Update invtran set unitid='" + Inv(Unitid) + "',remarks=@remarks,rq='" + Inv(RQ) + "',stype='" + stype + "', batchno=@batchno,hsncode=@hsncode,qty= dbo.l2q(" + Inv(Quantity) + "," + Inv(Unitid) + ",3),free= dbo.l2q(" + Inv(Free) + "," + Inv(Unitid) + ",3),retrate=" + Inv(Rate) + ",mrp=" + Inv(MRP) + ",disamnt =" + Inv(DisVal) + ",disper=" + Inv(DisPer) + ",amt=" + Inv(NetVal) + " ,batchid=" + BatchID + ",taxid='" + TaxType + "',fn_sysid='" + fn_trid + "',usrdt=getdate(),sqper='" + Inv(sqper) + "',sqamt='" + Inv(SqVal) + "',spldisamt='" + Inv(TdVal) + "',othtax='" + Inv(otax) + "',RateVar='" + ratevar + "',ActualRt='" + Inv(actrate) + "',slmid='" + slmidGlobal + "',expmnth=@expmnth where sysrec=@sysrec", GlobalClassSqlSev.Sqlcon);
                            AddRowTextParams(strsql, rmks, ColBatchNo, hsn, Exdt);
                            // The key is bound as text from ColSysrec, and the where clause
                            // matches that one invtran row.
                            strsql.Parameters.AddWithValue("@sysrec", Convert.ToString(DGVSaleInv.Rows[CurRowIndex].Cells["ColSysrec"].Value));
                            strsql.ExecuteNonQuery();
                        }
                        else
                        {
                            // When negative stock is not allowed, what gets written depends on
                            // which cell the user is editing.
                            if (!GlobalClass.AllowNegStk)
                            {
                                // Editing quantity or free caps qty at the stock on hand. For
                                // example, stock 5 with quantity 7 saves qty as dbo.l2q(5, unit,
                                // 3). The free column is left out of this statement and keeps its
                                // stored value.
                                if (DGVSaleInv.CurrentCell == DGVSaleInv.Rows[DGVSaleInv.CurrentRow.Index].Cells["ColQnty"] || DGVSaleInv.CurrentCell == DGVSaleInv.Rows[DGVSaleInv.CurrentRow.Index].Cells["ColFree"])
                                {
                                    SqlCommand strsql = new SqlCommand("Update invtran set unitid='" + Unitid + "',remarks=@remarks,rq='" + RQ + "',stype='" + stype + "', batchno=@batchno,hsncode=@hsncode,qty= dbo.l2q(" + bqty + "," + Unitid + ",3),retrate=" + Rate + ",mrp=" + MRP + ",disamnt =" + DisVal + ",disper=" + DisPer + ",amt=" + NetVal + " ,batchid=" + BatchID + ",taxid='" + TaxType + "',fn_sysid='" + fn_trid + "',usrdt=getdate(),sqper='" + sqper + "',sqamt='" + SqVal + "',spldisamt='" + TdVal + "',othtax='" + otax + "',RateVar='" + ratevar + "',ActualRt='" + actrate + "',slmid='" + slmidGlobal + "',expmnth=@expmnth where sysrec=@sysrec", GlobalClassSqlSev.Sqlcon);
                                    AddRowTextParams(strsql, rmks, ColBatchNo, hsn, Exdt);
                                    strsql.Parameters.AddWithValue("@sysrec", Convert.ToString(DGVSaleInv.Rows[CurRowIndex].Cells["ColSysrec"].Value));
                                    strsql.ExecuteNonQuery();
                                }
                                else
                                {
                                    // Editing any other cell updates every column except qty and
                                    // free, so the stored quantities stay unchanged.
                                    SqlCommand strsql = new SqlCommand("Update invtran set unitid='" + Unitid + "',remarks=@remarks,rq='" + RQ + "',stype='" + stype + "', batchno=@batchno,hsncode=@hsncode,retrate=" + Rate + ",mrp=" + MRP + ",disamnt =" + DisVal + ",disper=" + DisPer + ",amt=" + NetVal + " ,batchid=" + BatchID + ",taxid='" + TaxType + "',fn_sysid='" + fn_trid + "',usrdt=getdate(),sqper='" + sqper + "',sqamt='" + SqVal + "',spldisamt='" + TdVal + "',othtax='" + otax + "',RateVar='" + ratevar + "',ActualRt='" + actrate + "',slmid='" + slmidGlobal + "',expmnth=@expmnth where sysrec=@sysrec", GlobalClassSqlSev.Sqlcon);
                                    AddRowTextParams(strsql, rmks, ColBatchNo, hsn, Exdt);
                                    strsql.Parameters.AddWithValue("@sysrec", Convert.ToString(DGVSaleInv.Rows[CurRowIndex].Cells["ColSysrec"].Value));
                                    strsql.ExecuteNonQuery();
                                }
                            }
                            else
                            {
                                // With negative stock allowed, the entered quantity and free are
                                // written even when they exceed stock.
                                SqlCommand strsql = new SqlCommand("Update invtran set unitid='" + Unitid + "',remarks=@remarks,rq='" + RQ + "',stype='" + stype + "', batchno=@batchno,hsncode=@hsncode,qty= dbo.l2q(" + Quantity + "," + Unitid + ",3),free= dbo.l2q(" + Free + "," + Unitid + ",3),retrate=" + Rate + ",mrp=" + MRP + ",disamnt =" + DisVal + ",disper=" + DisPer + ",amt=" + NetVal + " ,batchid=" + BatchID + ",taxid='" + TaxType + "',fn_sysid='" + fn_trid + "',usrdt=getdate(),sqper='" + sqper + "',sqamt='" + SqVal + "',spldisamt='" + TdVal + "',othtax='" + otax + "',RateVar='" + ratevar + "',ActualRt='" + actrate + "',slmid='" + slmidGlobal + "',expmnth=@expmnth where sysrec=@sysrec", GlobalClassSqlSev.Sqlcon);
                                AddRowTextParams(strsql, rmks, ColBatchNo, hsn, Exdt);
                                strsql.Parameters.AddWithValue("@sysrec", Convert.ToString(DGVSaleInv.Rows[CurRowIndex].Cells["ColSysrec"].Value));
                                strsql.ExecuteNonQuery();
                            }
                        }
                    }
                    else if ((Quantity + Free) == 0)
                    {
                        // A zero total does not delete the row. It only sets sysno to 0 on the
                        // stored invtran row.
                        SqlCommand strsql2 = new SqlCommand("update  invtran set sysno=0 where sysrec=@sysrec", GlobalClassSqlSev.Sqlcon);
                        strsql2.Parameters.AddWithValue("@sysrec", Convert.ToString(DGVSaleInv.Rows[CurRowIndex].Cells["ColSysrec"].Value));
                        strsql2.ExecuteNonQuery();
                    }
                }
            }
            else if (DGVSaleInv.Rows[DGVSaleInv.CurrentRow.Index].Cells["ColSysrec"].Value == null || DGVSaleInv.Rows[DGVSaleInv.CurrentRow.Index].Cells["ColSysrec"].Value.ToString() == "")
            {
                // chldt is date text built by GlobalClass.MM_DD_YYYY from txtInvDt. It is written
                // into the chldt column of each insert.
                string chldt = GlobalClass.MM_DD_YYYY(this.txtInvDt);
                // New rows are inserted only for stype 1 or 8. Any other value, including the 0
                // that a null ColStype gives, inserts nothing.
                if (stype == 1)
                {
                    // For stype 1, the batch stock is read first; if batchinfo has no row for the
                    // batch, nothing is inserted.
                    SqlDataAdapter oda = new SqlDataAdapter("select dbo.q2l(clstk," + Unitid + ",3)  clstk from batchinfo where batchid = '" + BatchID + "'", GlobalClassSqlSev.Sqlcon);
                    DataTable b = new DataTable();
                    oda.Fill(b);
                    if (b.Rows.Count > 0)
                    {
                        if ((Quantity + Free) > 0)
                        {
                            // slno is the row's position counting from one, so the third grid row
                            // gets slno 3.
                            slno = CurRowIndex + 1;
                            int bqty = Convert.ToInt32(b.Rows[0]["clstk"].ToString());
                            // While OrdIdGlobal is still "0", SaveOrderMastOrdTran runs before the
                            // insert. The insert then writes whatever OrdIdGlobal holds into
                            // sysno.
                            if (OrdIdGlobal == "0")
                            {
                                SaveOrderMastOrdTran();
                            }
                            if (bqty > Quantity)
                            {
                                // Free is written as the raw entered number here, while qty goes
                                // through dbo.l2q with the row's unit.
                                SqlCommand cmditmstk = new SqlCommand("insert into invtran (batchno,hsncode,qty,retrate,Usrid,mrp,disamnt,amt,sysno,stype,taxid,slno,batchid,disper,free,rq,fn_sysid,brnid,sqper,sqamt,spldisamt,usrdt,othtax,remarks,RateVar,ActualRt,slmid,unitid,expmnth,chldt) values (@batchno,@hsncode,dbo.l2q(" + Quantity + "," + Unitid + ",3),'" + Rate + "'," + GlobalClass.GlobalUserID + "," + MRP + "," + DisVal + "," + NetVal + ",'" + OrdIdGlobal + "','" + stype + "'," + TaxType + "," + slno + "," + BatchID + "," + DisPer + "," + Free + ",'" + RQ + "','" + fn_trid + "'," + GlobalClass.GlobalBrID + ",'" + sqper + "','" + SqVal + "','" + TdVal + "',getdate(),'" + otax + "',@remarks,'" + ratevar + "','" + actrate + "','" + slmidGlobal + "','" + Unitid + "',@expmnth,'" + chldt + "');select SCOPE_IDENTITY() as astId", GlobalClassSqlSev.Sqlcon);
                                AddRowTextParams(cmditmstk, rmks, ColBatchNo, hsn, Exdt);
                                SqlCommand cmdsrl = cmditmstk;
                                // The statement ends with select SCOPE_IDENTITY(), so
                                // ExecuteScalar returns the new row's identity. Storing it in
                                // ColSysrec sends the next save of this row down the update path.
                                DGVSaleInv.Rows[CurRowIndex].Cells["ColSysrec"].Value = cmdsrl.ExecuteScalar().ToString();
                            }
                            else
                            {
                                if (!GlobalClass.AllowNegStk)
                                {
                                    // Without negative stock, a total at or above stock inserts
                                    // qty capped at the stock on hand. For example, stock 4,
                                    // quantity 6 and free 0 saves qty as dbo.l2q(4, unit, 3),
                                    // while free is still written as entered.
                                    if ((Quantity + Free) >= bqty)
                                    {
                                        SqlCommand cmditmstk = new SqlCommand("insert into invtran (batchno,hsncode,qty,retrate,Usrid,mrp,disamnt,amt,sysno,stype,taxid,slno,batchid,disper,free,rq,fn_sysid,brnid,sqper,sqamt,spldisamt,usrdt,othtax,remarks,RateVar,ActualRt,slmid,unitid,expmnth,chldt) values (@batchno,@hsncode,dbo.l2q(" + bqty + "," + Unitid + ",3),'" + Rate + "'," + GlobalClass.GlobalUserID + "," + MRP + "," + DisVal + "," + NetVal + ",'" + OrdIdGlobal + "','" + stype + "'," + TaxType + "," + slno + "," + BatchID + "," + DisPer + "," + Free + ",'" + RQ + "','" + fn_trid + "'," + GlobalClass.GlobalBrID + ",'" + sqper + "','" + SqVal + "','" + TdVal + "',getdate(),'" + otax + "',@remarks,'" + ratevar + "','" + actrate + "','" + slmidGlobal + "','" + Unitid + "',@expmnth,'" + chldt + "');select SCOPE_IDENTITY() as astId", GlobalClassSqlSev.Sqlcon);
                                        AddRowTextParams(cmditmstk, rmks, ColBatchNo, hsn, Exdt);
                                        SqlCommand cmdsrl = cmditmstk;
                                        DGVSaleInv.Rows[CurRowIndex].Cells["ColSysrec"].Value = cmdsrl.ExecuteScalar().ToString();
                                    }
                                    else
                                    {
                                        SqlCommand cmditmstk = new SqlCommand("insert into invtran (batchno,hsncode,qty,retrate,Usrid,mrp,disamnt,amt,sysno,stype,taxid,slno,batchid,disper,free,rq,fn_sysid,brnid,sqper,sqamt,spldisamt,usrdt,othtax,remarks,RateVar,ActualRt,slmid,unitid,expmnth,chldt) values (@batchno,@hsncode,dbo.l2q(" + Quantity + "," + Unitid + ",3),'" + Rate + "'," + GlobalClass.GlobalUserID + "," + MRP + "," + DisVal + "," + NetVal + ",'" + OrdIdGlobal + "','" + stype + "'," + TaxType + "," + slno + "," + BatchID + "," + DisPer + "," + Free + ",'" + RQ + "','" + fn_trid + "'," + GlobalClass.GlobalBrID + ",'" + sqper + "','" + SqVal + "','" + TdVal + "',getdate(),'" + otax + "',@remarks,'" + ratevar + "','" + actrate + "','" + slmidGlobal + "','" + Unitid + "',@expmnth,'" + chldt + "');select SCOPE_IDENTITY() as astId", GlobalClassSqlSev.Sqlcon);
                                        AddRowTextParams(cmditmstk, rmks, ColBatchNo, hsn, Exdt);
                                        SqlCommand cmdsrl = cmditmstk;
                                        DGVSaleInv.Rows[CurRowIndex].Cells["ColSysrec"].Value = cmdsrl.ExecuteScalar().ToString();
                                    }
                                }
                                else
                                {
                                    // With negative stock allowed, the entered quantity is
                                    // inserted whatever the stock.
                                    SqlCommand cmditmstk = new SqlCommand("insert into invtran (batchno,hsncode,qty,retrate,Usrid,mrp,disamnt,amt,sysno,stype,taxid,slno,batchid,disper,free,rq,fn_sysid,brnid,sqper,sqamt,spldisamt,usrdt,othtax,remarks,RateVar,ActualRt,slmid,unitid,expmnth,chldt) values (@batchno,@hsncode,dbo.l2q(" + Quantity + "," + Unitid + ",3),'" + Rate + "'," + GlobalClass.GlobalUserID + "," + MRP + "," + DisVal + "," + NetVal + ",'" + OrdIdGlobal + "','" + stype + "'," + TaxType + "," + slno + "," + BatchID + "," + DisPer + "," + Free + ",'" + RQ + "','" + fn_trid + "'," + GlobalClass.GlobalBrID + ",'" + sqper + "','" + SqVal + "','" + TdVal + "',getdate(),'" + otax + "',@remarks,'" + ratevar + "','" + actrate + "','" + slmidGlobal + "','" + Unitid + "',@expmnth,'" + chldt + "');select SCOPE_IDENTITY() as astId", GlobalClassSqlSev.Sqlcon);
                                    AddRowTextParams(cmditmstk, rmks, ColBatchNo, hsn, Exdt);
                                    SqlCommand cmdsrl = cmditmstk;
                                    DGVSaleInv.Rows[CurRowIndex].Cells["ColSysrec"].Value = cmdsrl.ExecuteScalar().ToString();
                                }
                            }
                        }
                    }
                }
                else if (stype == 8)
                {
                    // Sale return rows, with stype 8, skip the batch stock lookup and the quantity
                    // check entirely. They are inserted even when quantity plus free is zero.
                    slno = CurRowIndex + 1;
                    if (OrdIdGlobal == "0")
                    {
                        SaveOrderMastOrdTran();
                    }
                    SqlCommand cmditmstk = new SqlCommand("insert into invtran (batchno,hsncode,qty,retrate,Usrid,mrp,disamnt,amt,sysno,stype,taxid,slno,batchid,disper,free,rq,fn_sysid,brnid,sqper,sqamt,spldisamt,usrdt,othtax,remarks,RateVar,ActualRt,slmid,unitid,expmnth,chldt) values (@batchno,@hsncode,dbo.l2q(" + Quantity + "," + Unitid + ",3),'" + Rate + "'," + GlobalClass.GlobalUserID + "," + MRP + "," + DisVal + "," + NetVal + ",'" + OrdIdGlobal + "','" + stype + "'," + TaxType + "," + slno + "," + BatchID + "," + DisPer + "," + Free + ",'" + RQ + "','" + fn_trid + "'," + GlobalClass.GlobalBrID + ",'" + sqper + "','" + SqVal + "','" + TdVal + "',getdate(),'" + otax + "',@remarks,'" + ratevar + "','" + actrate + "','" + slmidGlobal + "','" + Unitid + "',@expmnth,'" + chldt + "');select SCOPE_IDENTITY() as astId", GlobalClassSqlSev.Sqlcon);
                    AddRowTextParams(cmditmstk, rmks, ColBatchNo, hsn, Exdt);
                    SqlCommand cmdsrl = cmditmstk;
                    // As in the stype 1 inserts, the new identity goes into ColSysrec, so later
                    // saves of this row update it instead of inserting again.
                    DGVSaleInv.Rows[CurRowIndex].Cells["ColSysrec"].Value = cmdsrl.ExecuteScalar().ToString();
                }
            }
        }
    }
}
