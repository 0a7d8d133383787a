/*
 * Saves one row of the DGVSaleInv grid, the row at index rowindx, into the invtran table and then
 * passes that row to GetTax. UpdateInvtranSingleRow first reads the cells it needs into locals,
 * turning money cells into negative amounts when the row's stype text is "8". It then picks a path
 * from the ColSysrec cell: a positive value updates that invtran record, while a null or empty
 * cell inserts a new record and writes the returned identity back into ColSysrec. Both paths can
 * compare the wanted quantity with the batch's clstk in batchinfo and, depending on
 * GlobalClass.AllowNegStk, can lower ColQnty or ColFree in the grid to that stock before writing.
 * The method shares rowindx, StypeG, sysnoGlobal and slmidGlobal with the rest of the form, and
 * its SqlCommand calls need GlobalClassSqlSev.Sqlcon to be open already.
 */
namespace Fenlevio.Entry
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Windows.Forms;

    public partial class UtilityBills : Form
    {
        /// <summary>
        /// Reads and writes only the grid row at rowindx, so the caller must set rowindx to an
        /// existing row first. The cells are read into locals up front, and several branches below
        /// read them again from the grid after changing ColQnty or ColFree, so what gets saved is
        /// the grid as it stands at that moment. GetTax(rowindx) runs at the end of every path
        /// except the blank-batch return.
        /// </summary>
        private void UpdateInvtranSingleRow()
        {
            // SLNOG stays 0 except on the stype 8 or 11 insert path, where it becomes the
            // one-based grid position (rowindx + 1) and is saved as slno instead of the ColSlno
            // value.
            int SLNOG = 0;

            // Unitm is the row's unit id. It feeds the invtran unitid column and also the dbo.q2l
            // and dbo.l2q stock conversions.
            decimal Unitm = 0;
            if (DGVSaleInv.Rows[rowindx].Cells["ColUnit"].Value != null && DGVSaleInv.Rows[rowindx].Cells["ColUnit"].Value.ToString() != "") Unitm = Convert.ToDecimal(DGVSaleInv.Rows[rowindx].Cells["ColUnit"].Value);

            // An empty cell and an explicit 0 both become unit 1, so the stock functions and the
            // saved record never receive unit 0.
            if (Unitm == 0) Unitm = 1;
            // Batchid stays 0 when ColBatchid is null, and the method carries on. Only a cell that
            // is present and parses to 0 stops it.
            int Batchid = 0;
            if (DGVSaleInv.Rows[rowindx].Cells["ColBatchid"].Value != null)
            {
                Batchid = Convert.ToInt32(DGVSaleInv.Rows[rowindx].Cells["ColBatchid"].Value.ToString().Trim());
                if (Batchid == 0)
                {
                    // The message shows the one-based row number, so rowindx 2 reports row 3.
                    // Returning here skips every database write and the GetTax call, and the grid
                    // keeps what it already showed.
                    MessageBox.Show("Blank Batch Should Not Allowed.Check Row " + (rowindx + 1));
                    return;
                }
            }
            // Batchno comes from the ColType cell, not from a batch column, and is stored in
            // invtran.batchno.
            string Batchno = "";
            if (DGVSaleInv.Rows[rowindx].Cells["ColType"].Value != null) Batchno = DGVSaleInv.Rows[rowindx].Cells["ColType"].Value.ToString().Trim();
            string Hsncode = "";
            if (DGVSaleInv.Rows[rowindx].Cells["Colhsncode"].Value != null) Hsncode = DGVSaleInv.Rows[rowindx].Cells["Colhsncode"].Value.ToString().Trim();
            string Prdcode = "";
            if (DGVSaleInv.Rows[rowindx].Cells["ColPrdCode"].Value != null) Prdcode = DGVSaleInv.Rows[rowindx].Cells["ColPrdCode"].Value.ToString().Trim();
            string StkGrpid = "";
            if (DGVSaleInv.Rows[rowindx].Cells["ColStkgrpid"].Value != null) StkGrpid = DGVSaleInv.Rows[rowindx].Cells["ColStkgrpid"].Value.ToString().Trim();
            string BillNo = "";
            if (DGVSaleInv.Rows[rowindx].Cells["ColBillNo"].Value != null) BillNo = DGVSaleInv.Rows[rowindx].Cells["ColBillNo"].Value.ToString();
            // When ColBillDate is null, the 01/01/1900 default is written as is. A filled cell
            // goes through GlobalClass.DDMMYYYY2YYYYMMDD first. BillNo and BillDate reach the
            // table only as chlno and chldt, which the update statements and the stype 8 or 11
            // insert set; the stype 1 insert has no such columns.
            string BillDate = "01/01/1900";
            if (DGVSaleInv.Rows[rowindx].Cells["ColBillDate"].Value != null) BillDate = GlobalClass.DDMMYYYY2YYYYMMDD(DGVSaleInv.Rows[rowindx].Cells["ColBillDate"].Value.ToString());
            // Expdate is stored as text in expmnth, with no parsing or conversion here.
            string Expdate = "";
            if (DGVSaleInv.Rows[rowindx].Cells["ColExDt"].Value != null) Expdate = DGVSaleInv.Rows[rowindx].Cells["ColExDt"].Value.ToString().Trim();
            // Rate and Qnty treat a null cell and an empty string the same, as 0. When the cell
            // holds text, Convert.ToDecimal parses it with the current culture.
            decimal Rate = 0;
            if (DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value != null && DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value.ToString() != "") Rate = Convert.ToDecimal(DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value);
            decimal Qnty = 0;
            if (DGVSaleInv.Rows[rowindx].Cells["ColQnty"].Value != null && DGVSaleInv.Rows[rowindx].Cells["ColQnty"].Value.ToString() != "") Qnty = Convert.ToDecimal(DGVSaleInv.Rows[rowindx].Cells["ColQnty"].Value);


            // StypeG is a form field, not a local. It is overwritten only when ColStype has text,
            // so an empty cell leaves the value from an earlier call or from elsewhere on the
            // form. The insert branch below chooses its path from StypeG, while the sign of the
            // amounts is decided by the ColStype cell text.
            if (DGVSaleInv.Rows[rowindx].Cells["ColStype"].Value != null && DGVSaleInv.Rows[rowindx].Cells["ColStype"].Value.ToString() != "") StypeG = Convert.ToInt32(DGVSaleInv.Rows[rowindx].Cells["ColStype"].Value);

            decimal MRP = 0;
            if (DGVSaleInv.Rows[rowindx].Cells["ColMRP"].Value != null && DGVSaleInv.Rows[rowindx].Cells["ColMRP"].Value.ToString() != "") MRP = Convert.ToDecimal(DGVSaleInv.Rows[rowindx].Cells["ColMRP"].Value);
            // Amount, Taxamount, Disamt, Sdamt, Spldisamt and DiscAmt1 follow one rule keyed on
            // the ColStype text. "1" keeps the cell value and "8" negates it. Any other text,
            // including "11", or a null ColStype leaves the value at 0. For example, ColAmount 250
            // gives Amount 250 under "1" and -250 under "8". The percentages Disper and DiscPer1
            // are never negated.
            decimal Amount = 0;
            if (DGVSaleInv.Rows[rowindx].Cells["ColAmount"].Value != null)
            {
                if (DGVSaleInv.Rows[rowindx].Cells["ColStype"].Value != null && DGVSaleInv.Rows[rowindx].Cells["ColStype"].Value.ToString() == "1")
                {
                    Amount = Convert.ToDecimal(DGVSaleInv.Rows[rowindx].Cells["ColAmount"].Value);
                }
                else if (DGVSaleInv.Rows[rowindx].Cells["ColStype"].Value != null && DGVSaleInv.Rows[rowindx].Cells["ColStype"].Value.ToString() == "8")
                {
                    Amount = 0 - Convert.ToDecimal(DGVSaleInv.Rows[rowindx].Cells["ColAmount"].Value);
                }
            }
            decimal Taxamount = 0;
            if (DGVSaleInv.Rows[rowindx].Cells["ColTaxamt"].Value != null)
            {
                if (DGVSaleInv.Rows[rowindx].Cells["ColStype"].Value != null && DGVSaleInv.Rows[rowindx].Cells["ColStype"].Value.ToString() == "1")
                {
                    Taxamount = Convert.ToDecimal(DGVSaleInv.Rows[rowindx].Cells["ColTaxamt"].Value);
                }
                else if (DGVSaleInv.Rows[rowindx].Cells["ColStype"].Value != null && DGVSaleInv.Rows[rowindx].Cells["ColStype"].Value.ToString() == "8")
                {
                    Taxamount = 0 - Convert.ToDecimal(DGVSaleInv.Rows[rowindx].Cells["ColTaxamt"].Value);
                }
            }

            // Disper is 0 when ColDisc is null or empty. Otherwise it is the parsed cell value,
            // unsigned, and it is saved as disper.
            decimal Disper = 0;
            if (rowindx < DGVSaleInv.Rows.Count && DGVSaleInv.Rows[rowindx].Cells["ColDisc"].Value == null)
            {
                Disper = 0;
            }
            else if (DGVSaleInv.Rows[rowindx].Cells["ColDisc"].Value.ToString() != "") Disper = Convert.ToDecimal(DGVSaleInv.Rows[rowindx].Cells["ColDisc"].Value);

            // Disamt is saved in disamnt and follows the stype sign rule described above.
            decimal Disamt = 0;
            if (DGVSaleInv.Rows[rowindx].Cells["ColDiscAmt"].Value == null)
            {
                Disamt = 0;
            }
            else
            {
                if (DGVSaleInv.Rows[rowindx].Cells["ColStype"].Value != null && DGVSaleInv.Rows[rowindx].Cells["ColStype"].Value.ToString() == "1")
                {
                    Disamt = Convert.ToDecimal(DGVSaleInv.Rows[rowindx].Cells["ColDiscAmt"].Value);
                }
                else if (DGVSaleInv.Rows[rowindx].Cells["ColStype"].Value != null && DGVSaleInv.Rows[rowindx].Cells["ColStype"].Value.ToString() == "8")
                {
                    Disamt = 0 - Convert.ToDecimal(DGVSaleInv.Rows[rowindx].Cells["ColDiscAmt"].Value);
                }
            }
            // Sdamt from ColSdamt is saved in sqamt, alongside DiscPer1 in sqper.
            decimal Sdamt = 0;
            if (DGVSaleInv.Rows[rowindx].Cells["ColSdamt"].Value == null)
            {
                Sdamt = 0;
            }
            else
            {
                if (DGVSaleInv.Rows[rowindx].Cells["ColStype"].Value != null && DGVSaleInv.Rows[rowindx].Cells["ColStype"].Value.ToString() == "1")
                {
                    Sdamt = Convert.ToDecimal(DGVSaleInv.Rows[rowindx].Cells["ColSdamt"].Value);
                }
                else if (DGVSaleInv.Rows[rowindx].Cells["ColStype"].Value != null && DGVSaleInv.Rows[rowindx].Cells["ColStype"].Value.ToString() == "8")
                {
                    Sdamt = 0 - Convert.ToDecimal(DGVSaleInv.Rows[rowindx].Cells["ColSdamt"].Value);
                }
            }
            // Spldisamt is read from ColTdAmt and saved as spldisamt. The ColSplDisAmt cell holds
            // a different value; it is read below into DiscAmt1 and used again in the scheme-first
            // RQ.
            decimal Spldisamt = 0;
            if (DGVSaleInv.Rows[rowindx].Cells["ColTdAmt"].Value == null)
            {
                Spldisamt = 0;
            }
            else
            {
                if (DGVSaleInv.Rows[rowindx].Cells["ColStype"].Value != null && DGVSaleInv.Rows[rowindx].Cells["ColStype"].Value.ToString() == "1")
                {
                    Spldisamt = Convert.ToDecimal(DGVSaleInv.Rows[rowindx].Cells["ColTdAmt"].Value);
                }
                else if (DGVSaleInv.Rows[rowindx].Cells["ColStype"].Value != null && DGVSaleInv.Rows[rowindx].Cells["ColStype"].Value.ToString() == "8")
                {
                    Spldisamt = 0 - Convert.ToDecimal(DGVSaleInv.Rows[rowindx].Cells["ColTdAmt"].Value);
                }
            }

            decimal DiscAmt1 = 0;
            if (DGVSaleInv.Rows[rowindx].Cells["ColSplDisAmt"].Value == null)
            {
                DiscAmt1 = 0;
            }
            else
            {
                if (DGVSaleInv.Rows[rowindx].Cells["ColStype"].Value != null && DGVSaleInv.Rows[rowindx].Cells["ColStype"].Value.ToString() == "1")
                {
                    DiscAmt1 = Convert.ToDecimal(DGVSaleInv.Rows[rowindx].Cells["ColSplDisAmt"].Value);
                }
                else if (DGVSaleInv.Rows[rowindx].Cells["ColStype"].Value != null && DGVSaleInv.Rows[rowindx].Cells["ColStype"].Value.ToString() == "8")
                {
                    DiscAmt1 = 0 - Convert.ToDecimal(DGVSaleInv.Rows[rowindx].Cells["ColSplDisAmt"].Value);
                }
            }
            // DiscPer1 from ColSDisc is written to sqper and keeps the cell's own sign whatever
            // the stype.
            decimal DiscPer1 = 0;
            if (DGVSaleInv.Rows[rowindx].Cells["ColSDisc"].Value == null)
            {
                DiscPer1 = 0;
            }
            else
            {
                DiscPer1 = Convert.ToDecimal(DGVSaleInv.Rows[rowindx].Cells["ColSDisc"].Value);
            }

            // DFQnty is the free quantity. The update path adds it to Qnty when checking stock,
            // but the stype 1 insert compares only Qnty with stock.
            decimal DFQnty = 0;
            if (DGVSaleInv.Rows[rowindx].Cells["ColFree"].Value != null && DGVSaleInv.Rows[rowindx].Cells["ColFree"].Value.ToString() != "") DFQnty = Convert.ToDecimal(DGVSaleInv.Rows[rowindx].Cells["ColFree"].Value);
            // SlNo is the serial used by the stype 1 insert. The update statements never change
            // slno.
            int SlNo = 0;
            if (DGVSaleInv.Rows[rowindx].Cells["ColSlno"].Value != null) SlNo = Convert.ToInt32(DGVSaleInv.Rows[rowindx].Cells["ColSlno"].Value);
            string Remarks = "";
            if (DGVSaleInv.Rows[rowindx].Cells["ColRemarks"].Value != null) Remarks = DGVSaleInv.Rows[rowindx].Cells["ColRemarks"].Value.ToString().Trim();
            // StateId from colSsysid is stored in fn_sysid.
            int StateId = 0;
            if (DGVSaleInv.Rows[rowindx].Cells["colSsysid"].Value != null) StateId = Convert.ToInt32(DGVSaleInv.Rows[rowindx].Cells["colSsysid"].Value);
            // ActualRate and RateVar are stored unchanged in ActualRt and RateVar.
            decimal ActualRate = 0;
            int RateVar = 0;
            if (DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value != null) ActualRate = Convert.ToDecimal(DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value);
            if (DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value != null) RateVar = Convert.ToInt32(DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value);
            // A null Coltaxid cell becomes 0 through Convert.ToInt32, and that 0 is saved as
            // taxid.
            int Taxid = Convert.ToInt32(DGVSaleInv.Rows[rowindx].Cells["Coltaxid"].Value);
            // RQ stays 0 when ColRQ is null. With AllowSchemeDiscFirst off, RQ is the ColRQ value
            // with the stype sign. With it on, ColSplDisAmt is subtracted first: ColRQ 500 and
            // ColSplDisAmt 50 give 450 under "1" and -450 under "8". Any other stype text leaves
            // 0. Several branches below replace RQ again before it is saved.
            decimal RQ = 0;
            if (DGVSaleInv.Rows[rowindx].Cells["ColRQ"].Value != null)
            {
                if (GlobalClass.AllowSchemeDiscFirst == false)
                {
                    if (DGVSaleInv.Rows[rowindx].Cells["Colstype"].Value != null && DGVSaleInv.Rows[rowindx].Cells["Colstype"].Value.ToString() == "1")
                    {
                        RQ = Convert.ToDecimal(DGVSaleInv.Rows[rowindx].Cells["ColRQ"].Value);
                    }
                    else if (DGVSaleInv.Rows[rowindx].Cells["Colstype"].Value != null && DGVSaleInv.Rows[rowindx].Cells["Colstype"].Value.ToString() == "8")
                    {
                        RQ = 0 - Convert.ToDecimal(DGVSaleInv.Rows[rowindx].Cells["ColRQ"].Value);
                    }
                }
                else if (GlobalClass.AllowSchemeDiscFirst == true)
                {
                    if (DGVSaleInv.Rows[rowindx].Cells["Colstype"].Value != null && DGVSaleInv.Rows[rowindx].Cells["Colstype"].Value.ToString() == "1")
                    {
                        RQ = Convert.ToDecimal(DGVSaleInv.Rows[rowindx].Cells["ColRQ"].Value) - Convert.ToDecimal(DGVSaleInv.Rows[rowindx].Cells["ColSplDisAmt"].Value);
                    }
                    else if (DGVSaleInv.Rows[rowindx].Cells["Colstype"].Value != null && DGVSaleInv.Rows[rowindx].Cells["Colstype"].Value.ToString() == "8")
                    {
                        RQ = 0 - (Convert.ToDecimal(DGVSaleInv.Rows[rowindx].Cells["ColRQ"].Value) - Convert.ToDecimal(DGVSaleInv.Rows[rowindx].Cells["ColSplDisAmt"].Value));
                    }
                }
            }

            // Slmid and Sysno come from form fields. Sysno is refreshed on the insert paths after
            // a possible InvMastSysnoGenerate call, and the update statements never write sysno.
            string Slmid = Convert.ToString(slmidGlobal) ?? "";
            string Sysno = sysnoGlobal ?? "";

            // Routes on ColSysrec. A positive id means the row already has an invtran record,
            // which is updated by sysrec. A null or empty cell means there is no record yet, so
            // one is inserted. A value of 0 or below matches neither branch, so nothing is written
            // and only GetTax runs.
            if (DGVSaleInv.Rows[rowindx].Cells["ColSysrec"].Value != null && Convert.ToInt32(DGVSaleInv.Rows[rowindx].Cells["ColSysrec"].Value) > 0)
            {
                SqlDataAdapter objbatch1;
                DataTable dtbatch1;

                // Only the first returned row is used. If the batch has no batchinfo row, nothing
                // is written on this path and the method goes straight to GetTax. decpp is the
                // character length of GlobalClass.QntyDecPp and is passed to dbo.q2l along with
                // the unit.
                objbatch1 = new SqlDataAdapter("select dbo.q2l(clstk,@unitid,@decpp)  clstk from batchinfo where batchid = @batchid", GlobalClassSqlSev.Sqlcon);
                objbatch1.SelectCommand.Parameters.AddWithValue("@unitid", Unitm);
                objbatch1.SelectCommand.Parameters.AddWithValue("@decpp", GlobalClass.QntyDecPp.Length);
                objbatch1.SelectCommand.Parameters.AddWithValue("@batchid", Batchid);
                dtbatch1 = new DataTable();
                objbatch1.Fill(dtbatch1);
                if (dtbatch1.Rows.Count > 0)
                {
                    // There are three cases on Qnty + DFQnty. Above zero runs the stock check and
                    // a full update. Exactly zero runs a shorter update of quantities, rq,
                    // hsncode, stkgrpid and the bill fields. A negative total writes nothing.
                    if (Qnty + DFQnty > 0)
                    {

                        decimal Locstk = 0;
                        // Stock is read in the row's unit, decimals included. An empty clstk counts as zero stock.
                        if (dtbatch1.Rows[0]["clstk"].ToString() != "") Locstk = Convert.ToDecimal(dtbatch1.Rows[0]["clstk"].ToString().Trim());
                        // There is enough stock for the paid plus free quantity, for example
                        // Locstk 10 with Qnty 6 and DFQnty 2, so every value read above is written
                        // as is.
                        if (Locstk >= Qnty + DFQnty)
                        {
                            // The update sets usrdt to the server's getdate() and leaves sysno,
                            // slno, usrid and brnid untouched. sysrec is passed as the cell's
                            // text.
                            SqlCommand cmd = new SqlCommand("Update invtran set  stkgrpid=@stkgrpid,hsncode=@hsncode, unitid=@unitid,remarks=@remarks,rq=@rq,stype=@stype, batchno=@batchno,qty= @qty,free= @free,retrate=@retrate,mrp=@mrp,disamnt =@disamnt,disper=@disper,amt=@amt ,batchid=@batchid,taxid=@taxid,fn_sysid=@fn_sysid,usrdt=getdate(),sqper=@sqper,sqamt=@sqamt,spldisamt=@spldisamt,saltax=@saltax,RateVar=@ratevar,ActualRt=@actualrt,slmid=@slmid,expmnth=@expmnth,chlno=@chlno,chldt=@chldt where sysrec=@sysrec", GlobalClassSqlSev.Sqlcon);
                            cmd.Parameters.AddWithValue("@stkgrpid", StkGrpid);
                            cmd.Parameters.AddWithValue("@hsncode", Hsncode);
                            cmd.Parameters.AddWithValue("@unitid", Unitm);
                            cmd.Parameters.AddWithValue("@remarks", Remarks);
                            cmd.Parameters.AddWithValue("@rq", RQ);
                            cmd.Parameters.AddWithValue("@stype", StypeG);
                            cmd.Parameters.AddWithValue("@batchno", Batchno);
                            cmd.Parameters.AddWithValue("@qty", Qnty);
                            cmd.Parameters.AddWithValue("@free", DFQnty);
                            cmd.Parameters.AddWithValue("@retrate", Rate);
                            cmd.Parameters.AddWithValue("@mrp", MRP);
                            cmd.Parameters.AddWithValue("@disamnt", Disamt);
                            cmd.Parameters.AddWithValue("@disper", Disper);
                            cmd.Parameters.AddWithValue("@amt", Amount);
                            cmd.Parameters.AddWithValue("@batchid", Batchid);
                            cmd.Parameters.AddWithValue("@taxid", Taxid);
                            cmd.Parameters.AddWithValue("@fn_sysid", StateId);
                            cmd.Parameters.AddWithValue("@sqper", DiscPer1);
                            cmd.Parameters.AddWithValue("@sqamt", Sdamt);
                            cmd.Parameters.AddWithValue("@spldisamt", Spldisamt);
                            cmd.Parameters.AddWithValue("@saltax", Taxamount);
                            cmd.Parameters.AddWithValue("@ratevar", RateVar);
                            cmd.Parameters.AddWithValue("@actualrt", ActualRate);
                            cmd.Parameters.AddWithValue("@slmid", Slmid);
                            cmd.Parameters.AddWithValue("@expmnth", Expdate);
                            cmd.Parameters.AddWithValue("@chlno", BillNo);
                            cmd.Parameters.AddWithValue("@chldt", BillDate);
                            cmd.Parameters.AddWithValue("@sysrec", DGVSaleInv.Rows[rowindx].Cells["ColSysrec"].Value.ToString());
                            cmd.ExecuteNonQuery();
                        }
                        else
                        {
                            // Stock is short. The grid cells are adjusted first, and then the same
                            // update as above saves the adjusted Qnty, DFQnty and RQ. The three
                            // cases below depend on whether ColQnty, ColFree or neither holds the
                            // quantity.
                            if (DGVSaleInv.Rows[rowindx].Cells["ColQnty"].Value != null && DGVSaleInv.Rows[rowindx].Cells["ColQnty"].Value.ToString() != "0")
                            {
                                // ColQnty is lowered only when negative stock is disallowed, the
                                // cell's stype is "1", and the user is editing ColQnty or ColFree
                                // at this moment. In every other case the typed quantity is kept
                                // and saved although it exceeds Locstk. Example: with Locstk 3, a
                                // ColQnty of 5 being edited under stype "1" becomes 3.
                                if (GlobalClass.AllowNegStk == false && DGVSaleInv.Rows[rowindx].Cells["ColStype"].Value != null && DGVSaleInv.Rows[rowindx].Cells["ColStype"].Value.ToString() == "1")
                                {
                                    if (DGVSaleInv.CurrentCell == DGVSaleInv.Rows[rowindx].Cells["ColQnty"] || DGVSaleInv.CurrentCell == DGVSaleInv.Rows[rowindx].Cells["ColFree"])
                                    {
                                        DGVSaleInv.Rows[rowindx].Cells["ColQnty"].Value = Locstk.ToString();
                                    }
                                }
                                // Qnty and DFQnty are read again so the saved values match what
                                // the cells now show.
                                Qnty = Convert.ToDecimal(DGVSaleInv.Rows[rowindx].Cells["ColQnty"].Value);
                                if (DGVSaleInv.Rows[rowindx].Cells["ColFree"].Value != null && DGVSaleInv.Rows[rowindx].Cells["ColFree"].Value.ToString() != "") DFQnty = Convert.ToDecimal(DGVSaleInv.Rows[rowindx].Cells["ColFree"].Value);
                                // RQ starts as ColRate times ColQnty, for example 20 × 3 = 60. A
                                // non-null ColRQ with stype "1" or "8" then replaces it with that
                                // cell's value and sign, and the result is written back to ColRQ.
                                RQ = Convert.ToDecimal(DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value) * Convert.ToDecimal(DGVSaleInv.Rows[rowindx].Cells["ColQnty"].Value);
                                if (DGVSaleInv.Rows[rowindx].Cells["ColRQ"].Value != null)
                                {
                                    if (DGVSaleInv.Rows[rowindx].Cells["Colstype"].Value != null && DGVSaleInv.Rows[rowindx].Cells["Colstype"].Value.ToString() == "1")
                                    {
                                        RQ = Convert.ToDecimal(DGVSaleInv.Rows[rowindx].Cells["ColRQ"].Value);
                                    }
                                    else if (DGVSaleInv.Rows[rowindx].Cells["Colstype"].Value != null && DGVSaleInv.Rows[rowindx].Cells["Colstype"].Value.ToString() == "8")
                                    {
                                        RQ = 0 - Convert.ToDecimal(DGVSaleInv.Rows[rowindx].Cells["ColRQ"].Value);
                                    }
                                }
                                DGVSaleInv.Rows[rowindx].Cells["ColRQ"].Value = RQ.ToString();
                            }
                            else if (DGVSaleInv.Rows[rowindx].Cells["ColFree"].Value != null && DGVSaleInv.Rows[rowindx].Cells["ColFree"].Value.ToString() != "0" && DGVSaleInv.Rows[rowindx].Cells["ColFree"].Value.ToString() != "")
                            {
                                // Only ColFree holds a quantity. With negative stock disallowed,
                                // ColFree becomes the stock figure. ColQnty is forced to 0 either
                                // way, so the record carries free goods only.
                                if (GlobalClass.AllowNegStk == false)
                                {
                                    DGVSaleInv.Rows[rowindx].Cells["ColFree"].Value = Locstk.ToString();
                                }
                                DFQnty = Convert.ToDecimal(DGVSaleInv.Rows[rowindx].Cells["ColFree"].Value);
                                DGVSaleInv.Rows[rowindx].Cells["ColQnty"].Value = 0.ToString();
                                Qnty = 0;
                            }
                            else
                            {
                                // Neither cell gives a usable quantity, so ColQnty takes the whole
                                // stock figure and ColFree is reset to 0, whatever AllowNegStk
                                // says.
                                DGVSaleInv.Rows[rowindx].Cells["ColQnty"].Value = Locstk.ToString();
                                Qnty = Convert.ToDecimal(DGVSaleInv.Rows[rowindx].Cells["ColQnty"].Value);
                                DGVSaleInv.Rows[rowindx].Cells["ColFree"].Value = 0.ToString();
                                DFQnty = 0;
                            }
                            // Same column list as the full-stock update, now with the adjusted
                            // quantities and RQ.
                            SqlCommand cmd = new SqlCommand("Update invtran set stkgrpid=@stkgrpid,hsncode=@hsncode, unitid=@unitid,remarks=@remarks,rq=@rq,stype=@stype, batchno=@batchno,qty=@qty,free= @free,retrate=@retrate,mrp=@mrp,disamnt =@disamnt,disper=@disper,amt=@amt ,batchid=@batchid,taxid=@taxid,fn_sysid=@fn_sysid,usrdt=getdate(),sqper=@sqper,sqamt=@sqamt,spldisamt=@spldisamt,saltax=@saltax,RateVar=@ratevar,ActualRt=@actualrt,slmid=@slmid,expmnth=@expmnth,chlno=@chlno,chldt=@chldt where sysrec=@sysrec", GlobalClassSqlSev.Sqlcon);
                            cmd.Parameters.AddWithValue("@stkgrpid", StkGrpid);
                            cmd.Parameters.AddWithValue("@hsncode", Hsncode);
                            cmd.Parameters.AddWithValue("@unitid", Unitm);
                            cmd.Parameters.AddWithValue("@remarks", Remarks);
                            cmd.Parameters.AddWithValue("@rq", RQ);
                            cmd.Parameters.AddWithValue("@stype", StypeG);
                            cmd.Parameters.AddWithValue("@batchno", Batchno);
                            cmd.Parameters.AddWithValue("@qty", Qnty);
                            cmd.Parameters.AddWithValue("@free", DFQnty);
                            cmd.Parameters.AddWithValue("@retrate", Rate);
                            cmd.Parameters.AddWithValue("@mrp", MRP);
                            cmd.Parameters.AddWithValue("@disamnt", Disamt);
                            cmd.Parameters.AddWithValue("@disper", Disper);
                            cmd.Parameters.AddWithValue("@amt", Amount);
                            cmd.Parameters.AddWithValue("@batchid", Batchid);
                            cmd.Parameters.AddWithValue("@taxid", Taxid);
                            cmd.Parameters.AddWithValue("@fn_sysid", StateId);
                            cmd.Parameters.AddWithValue("@sqper", DiscPer1);
                            cmd.Parameters.AddWithValue("@sqamt", Sdamt);
                            cmd.Parameters.AddWithValue("@spldisamt", Spldisamt);
                            cmd.Parameters.AddWithValue("@saltax", Taxamount);
                            cmd.Parameters.AddWithValue("@ratevar", RateVar);
                            cmd.Parameters.AddWithValue("@actualrt", ActualRate);
                            cmd.Parameters.AddWithValue("@slmid", Slmid);
                            cmd.Parameters.AddWithValue("@expmnth", Expdate);
                            cmd.Parameters.AddWithValue("@chlno", BillNo);
                            cmd.Parameters.AddWithValue("@chldt", BillDate);
                            cmd.Parameters.AddWithValue("@sysrec", DGVSaleInv.Rows[rowindx].Cells["ColSysrec"].Value.ToString());
                            cmd.ExecuteNonQuery();
                        }
                    }
                    else if (Qnty + DFQnty == 0)
                    {

                        // A zero total sets only these seven columns. Money, tax and discount
                        // columns keep their previous values in the table.
                        SqlCommand cmd = new SqlCommand("Update invtran set stkgrpid=@stkgrpid,hsncode=@hsncode, qty=@qty,free=@free,rq=@rq,chlno=@chlno,chldt=@chldt where sysrec=@sysrec", GlobalClassSqlSev.Sqlcon);
                        cmd.Parameters.AddWithValue("@stkgrpid", StkGrpid);
                        cmd.Parameters.AddWithValue("@hsncode", Hsncode);
                        cmd.Parameters.AddWithValue("@qty", Qnty);
                        cmd.Parameters.AddWithValue("@free", DFQnty);
                        cmd.Parameters.AddWithValue("@rq", RQ);
                        cmd.Parameters.AddWithValue("@chlno", BillNo);
                        cmd.Parameters.AddWithValue("@chldt", BillDate);
                        cmd.Parameters.AddWithValue("@sysrec", DGVSaleInv.Rows[rowindx].Cells["ColSysrec"].Value.ToString());
                        cmd.ExecuteNonQuery();
                    }
                }
            }
            else if (DGVSaleInv.Rows[rowindx].Cells["ColSysrec"].Value == null || DGVSaleInv.Rows[rowindx].Cells["ColSysrec"].Value.ToString() == "")
            {

                // New records branch on the StypeG field, not on the cell text. Stype 1 checks
                // stock, 8 and 11 insert without any stock lookup, and any other value inserts
                // nothing.
                if (StypeG == 1)
                {
                    // This query reads clstk without the dbo.q2l conversion used on the update
                    // path.
                    SqlDataAdapter objbatch1 = new SqlDataAdapter("select clstk from batchinfo where batchid = @batchid", GlobalClassSqlSev.Sqlcon);
                    objbatch1.SelectCommand.Parameters.AddWithValue("@batchid", Batchid);
                    DataTable dtbatch1 = new DataTable();
                    objbatch1.Fill(dtbatch1);
                    if (dtbatch1.Rows.Count > 0)
                    {
                        // If the batch has no batchinfo row, or the total is zero or less, nothing
                        // is inserted and ColSysrec stays empty, so a later call on this row tries
                        // the insert again.
                        if (Qnty + DFQnty > 0)
                        {
                            // Qnty is read again from the cell. RQ is rebuilt as ColRate times
                            // ColQnty, and when scheme discount comes first it is replaced
                            // outright by a non-empty ColSplDisAmt. Example: rate 20 and qty 3
                            // give 60, or 55 if ColSplDisAmt holds 55. The result is shown in
                            // ColRQ before saving.
                            Qnty = Convert.ToDecimal(DGVSaleInv.Rows[rowindx].Cells["ColQnty"].Value);
                            if (GlobalClass.AllowSchemeDiscFirst == false)
                            {
                                RQ = Convert.ToDecimal(DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value) * Convert.ToDecimal(DGVSaleInv.Rows[rowindx].Cells["ColQnty"].Value);
                            }
                            else
                            {
                                RQ = Convert.ToDecimal(DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value) * Convert.ToDecimal(DGVSaleInv.Rows[rowindx].Cells["ColQnty"].Value);
                                if (DGVSaleInv.Rows[rowindx].Cells["ColSplDisAmt"].Value != null && DGVSaleInv.Rows[rowindx].Cells["ColSplDisAmt"].Value.ToString() != "")
                                {
                                    RQ = Convert.ToDecimal(DGVSaleInv.Rows[rowindx].Cells["ColSplDisAmt"].Value);
                                }
                            }
                            DGVSaleInv.Rows[rowindx].Cells["ColRQ"].Value = RQ.ToString();

                            decimal Locstk = Convert.ToDecimal(dtbatch1.Rows[0]["clstk"]);

                            // A sysnoGlobal of "0" triggers InvMastSysnoGenerate before the
                            // insert. Sysno is read again afterwards, so the new line carries
                            // whatever value that call left in sysnoGlobal.
                            if (sysnoGlobal == "0")
                            {
                                InvMastSysnoGenerate();
                            }
                            Sysno = sysnoGlobal ?? "";
                            string SqlCmd;
                            // Only the paid quantity is compared with stock; free goods are not
                            // counted. Example: Locstk 5 with Qnty 5 and DFQnty 2 passes and is
                            // inserted as 5 plus 2 free.
                            if (Locstk >= Qnty)
                            {
                                SqlCmd = "insert into invtran (hsncode,batchno,qty,retrate,Usrid,mrp,disamnt,amt,sysno,stype,taxid,slno,batchid,disper,free,rq,fn_sysid,brnid,sqper,sqamt,spldisamt,usrdt,saltax,remarks,RateVar,ActualRt,slmid,unitid,expmnth,godwnid,prdbarcd,stkgrpid) values (@hsncode,@batchno,@qty,@retrate,@usrid,@mrp,@disamnt,@amt,@sysno,@stype,@taxid,@slno,@batchid,@disper,@free,@rq,@fn_sysid,@brnid,@sqper,@sqamt,@spldisamt,getdate(),@saltax,@remarks,@ratevar,@actualrt,@slmid,@unitid,@expmnth,'',@prdbarcd,@stkgrpid);select SCOPE_IDENTITY() as astId";

                            }
                            else
                            {
                                // Stock is short. If ColQnty is not null, it takes the stock
                                // figure only when negative stock is disallowed. If ColQnty is
                                // null and ColFree is not, ColFree always takes the stock figure.
                                // If both are null, ColQnty takes it. RQ is recomputed as ColRate
                                // times ColQnty in the first and last cases.
                                if (DGVSaleInv.Rows[rowindx].Cells["ColQnty"].Value != null)
                                {
                                    if (GlobalClass.AllowNegStk == false)
                                    {
                                        DGVSaleInv.Rows[rowindx].Cells["ColQnty"].Value = Locstk.ToString();
                                    }
                                    Qnty = Convert.ToDecimal(DGVSaleInv.Rows[rowindx].Cells["ColQnty"].Value);
                                    RQ = Convert.ToDecimal(DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value) * Convert.ToDecimal(DGVSaleInv.Rows[rowindx].Cells["ColQnty"].Value);
                                    DGVSaleInv.Rows[rowindx].Cells["ColRQ"].Value = RQ.ToString();
                                }
                                else if (DGVSaleInv.Rows[rowindx].Cells["ColFree"].Value != null)
                                {
                                    DGVSaleInv.Rows[rowindx].Cells["ColFree"].Value = Locstk.ToString();
                                    DFQnty = Convert.ToDecimal(DGVSaleInv.Rows[rowindx].Cells["ColFree"].Value);
                                }
                                else
                                {
                                    DGVSaleInv.Rows[rowindx].Cells["ColQnty"].Value = Locstk.ToString();
                                    Qnty = Convert.ToDecimal(DGVSaleInv.Rows[rowindx].Cells["ColQnty"].Value);
                                    RQ = Convert.ToDecimal(DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value) * Convert.ToDecimal(DGVSaleInv.Rows[rowindx].Cells["ColQnty"].Value);
                                    DGVSaleInv.Rows[rowindx].Cells["ColRQ"].Value = RQ.ToString();
                                }

                                // With negative stock disallowed, qty is computed in SQL as
                                // dbo.l2q(@locstk, @unitid, @decpp) from the raw clstk instead of
                                // using @qty. Otherwise the typed quantity is inserted as is.
                                if (GlobalClass.AllowNegStk == false)
                                {
                                    SqlCmd = "insert into invtran (hsncode,batchno,qty,retrate,Usrid,mrp,disamnt,amt,sysno,stype,taxid,slno,batchid,disper,free,rq,fn_sysid,brnid,sqper,sqamt,spldisamt,usrdt,saltax,remarks,RateVar,ActualRt,slmid,unitid,expmnth,godwnid,prdbarcd,stkgrpid) values (@hsncode,@batchno,dbo.l2q(@locstk,@unitid,@decpp),@retrate,@usrid,@mrp,@disamnt,@amt,@sysno,@stype,@taxid,@slno,@batchid,@disper,@free,@rq,@fn_sysid,@brnid,@sqper,@sqamt,@spldisamt,getdate(),@saltax,@remarks,@ratevar,@actualrt,@slmid,@unitid,@expmnth,'',@prdbarcd,@stkgrpid);select SCOPE_IDENTITY() as astId";

                                }
                                else
                                {
                                    SqlCmd = "insert into invtran (hsncode,batchno,qty,retrate,Usrid,mrp,disamnt,amt,sysno,stype,taxid,slno,batchid,disper,free,rq,fn_sysid,brnid,sqper,sqamt,spldisamt,usrdt,saltax,remarks,RateVar,ActualRt,slmid,unitid,expmnth,godwnid,prdbarcd,stkgrpid) values (@hsncode,@batchno,@qty,@retrate,@usrid,@mrp,@disamnt,@amt,@sysno,@stype,@taxid,@slno,@batchid,@disper,@free,@rq,@fn_sysid,@brnid,@sqper,@sqamt,@spldisamt,getdate(),@saltax,@remarks,@ratevar,@actualrt,@slmid,@unitid,@expmnth,'',@prdbarcd,@stkgrpid);select SCOPE_IDENTITY() as astId";
                                }
                            }
                            // godwnid is inserted as an empty string and prdbarcd comes from
                            // ColPrdCode. Unlike the stype 8 or 11 insert, no chlno or chldt is
                            // written. Both statement texts end with SELECT SCOPE_IDENTITY(), so
                            // ExecuteScalar returns the new record's identity.
                            SqlCommand cmd = new SqlCommand(SqlCmd, GlobalClassSqlSev.Sqlcon);
                            cmd.Parameters.AddWithValue("@hsncode", Hsncode);
                            cmd.Parameters.AddWithValue("@batchno", Batchno);
                            cmd.Parameters.AddWithValue("@qty", Qnty);
                            cmd.Parameters.AddWithValue("@locstk", Locstk);
                            cmd.Parameters.AddWithValue("@decpp", GlobalClass.QntyDecPp.Length);
                            cmd.Parameters.AddWithValue("@retrate", Rate);
                            cmd.Parameters.AddWithValue("@usrid", GlobalClass.GlobalUserID);
                            cmd.Parameters.AddWithValue("@mrp", MRP);
                            cmd.Parameters.AddWithValue("@disamnt", Disamt);
                            cmd.Parameters.AddWithValue("@amt", Amount);
                            cmd.Parameters.AddWithValue("@sysno", Sysno);
                            cmd.Parameters.AddWithValue("@stype", StypeG);
                            cmd.Parameters.AddWithValue("@taxid", Taxid);
                            cmd.Parameters.AddWithValue("@slno", SlNo);
                            cmd.Parameters.AddWithValue("@batchid", Batchid);
                            cmd.Parameters.AddWithValue("@disper", Disper);
                            cmd.Parameters.AddWithValue("@free", DFQnty);
                            cmd.Parameters.AddWithValue("@rq", RQ);
                            cmd.Parameters.AddWithValue("@fn_sysid", StateId);
                            cmd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                            cmd.Parameters.AddWithValue("@sqper", DiscPer1);
                            cmd.Parameters.AddWithValue("@sqamt", Sdamt);
                            cmd.Parameters.AddWithValue("@spldisamt", Spldisamt);
                            cmd.Parameters.AddWithValue("@saltax", Taxamount);
                            cmd.Parameters.AddWithValue("@remarks", Remarks);
                            cmd.Parameters.AddWithValue("@ratevar", RateVar);
                            cmd.Parameters.AddWithValue("@actualrt", ActualRate);
                            cmd.Parameters.AddWithValue("@slmid", Slmid);
                            cmd.Parameters.AddWithValue("@unitid", Unitm);
                            cmd.Parameters.AddWithValue("@expmnth", Expdate);
                            cmd.Parameters.AddWithValue("@prdbarcd", Prdcode);
                            cmd.Parameters.AddWithValue("@stkgrpid", StkGrpid);
                            // Storing the new identity in ColSysrec makes the next call on this
                            // row take the update branch instead of inserting a second record.
                            DGVSaleInv.Rows[rowindx].Cells["ColSysrec"].Value = cmd.ExecuteScalar().ToString();
                        }
                    }
                }
                else if (StypeG == 8 || StypeG == 11)
                {
                    // slno for these records is the one-based grid position, so the third row gets
                    // 3 whatever ColSlno holds.
                    SLNOG = rowindx + 1;
                    string SqlCmd;
                    // Same sysno rule as the stype 1 insert: "0" triggers InvMastSysnoGenerate and
                    // Sysno is read again afterwards.
                    if (sysnoGlobal == "0")
                    {
                        InvMastSysnoGenerate();
                    }
                    Sysno = sysnoGlobal ?? "";

                    SqlCmd = "";
                    // A row with Qnty 0, such as free goods only, leaves SqlCmd empty, so nothing
                    // is inserted and ColSysrec stays empty. No stock lookup is made on this path.
                    if (Qnty != 0)
                    {
                        // RQ is rebuilt from rate and quantity, with the sign taken from the
                        // Colstype cell. "8" gives 0 − rate × qty, so rate 20 and qty 3 give −60.
                        // "1" and any other text, including "11", stay positive.
                        Qnty = Convert.ToDecimal(DGVSaleInv.Rows[rowindx].Cells["ColQnty"].Value);
                        if (DGVSaleInv.Rows[rowindx].Cells["Colstype"].Value != null && DGVSaleInv.Rows[rowindx].Cells["Colstype"].Value.ToString() == "1")
                        {
                            RQ = Convert.ToDecimal(DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value) * Convert.ToDecimal(DGVSaleInv.Rows[rowindx].Cells["ColQnty"].Value);
                        }
                        else if (DGVSaleInv.Rows[rowindx].Cells["Colstype"].Value != null && DGVSaleInv.Rows[rowindx].Cells["Colstype"].Value.ToString() == "8")
                        {
                            RQ = 0 - Convert.ToDecimal(DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value) * Convert.ToDecimal(DGVSaleInv.Rows[rowindx].Cells["ColQnty"].Value);
                        }
                        else
                        {
                            RQ = Convert.ToDecimal(DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value) * Convert.ToDecimal(DGVSaleInv.Rows[rowindx].Cells["ColQnty"].Value);
                        }
                        DGVSaleInv.Rows[rowindx].Cells["ColRQ"].Value = RQ.ToString();
                        // This insert writes chlno and chldt, but no godwnid or prdbarcd, unlike
                        // the stype 1 insert.
                        SqlCmd = "insert into invtran (hsncode,batchno,qty,retrate,Usrid,mrp,disamnt,amt,sysno,stype,taxid,slno,batchid,disper,free,rq,fn_sysid,brnid,sqper,sqamt,spldisamt,usrdt,saltax,remarks,RateVar,ActualRt,slmid,unitid,expmnth,stkgrpid,chlno,chldt) values (@hsncode,@batchno,@qty,@retrate,@usrid,@mrp,@disamnt,@amt,@sysno,@stype,@taxid,@slno,@batchid,@disper,@free,@rq,@fn_sysid,@brnid,@sqper,@sqamt,@spldisamt,getdate(),@saltax,@remarks,@ratevar,@actualrt,@slmid,@unitid,@expmnth,@stkgrpid,@chlno,@chldt);select SCOPE_IDENTITY() as astId";

                    }
                    if (SqlCmd != "")
                    {
                        SqlCommand cmd = new SqlCommand(SqlCmd, GlobalClassSqlSev.Sqlcon);
                        cmd.Parameters.AddWithValue("@hsncode", Hsncode);
                        cmd.Parameters.AddWithValue("@batchno", Batchno);
                        cmd.Parameters.AddWithValue("@qty", Qnty);
                        cmd.Parameters.AddWithValue("@retrate", Rate);
                        cmd.Parameters.AddWithValue("@usrid", GlobalClass.GlobalUserID);
                        cmd.Parameters.AddWithValue("@mrp", MRP);
                        cmd.Parameters.AddWithValue("@disamnt", Disamt);
                        cmd.Parameters.AddWithValue("@amt", Amount);
                        cmd.Parameters.AddWithValue("@sysno", Sysno);
                        cmd.Parameters.AddWithValue("@stype", StypeG);
                        cmd.Parameters.AddWithValue("@taxid", Taxid);
                        cmd.Parameters.AddWithValue("@slno", SLNOG);
                        cmd.Parameters.AddWithValue("@batchid", Batchid);
                        cmd.Parameters.AddWithValue("@disper", Disper);
                        cmd.Parameters.AddWithValue("@free", DFQnty);
                        cmd.Parameters.AddWithValue("@rq", RQ);
                        cmd.Parameters.AddWithValue("@fn_sysid", StateId);
                        cmd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                        cmd.Parameters.AddWithValue("@sqper", DiscPer1);
                        cmd.Parameters.AddWithValue("@sqamt", Sdamt);
                        cmd.Parameters.AddWithValue("@spldisamt", Spldisamt);
                        cmd.Parameters.AddWithValue("@saltax", Taxamount);
                        cmd.Parameters.AddWithValue("@remarks", Remarks);
                        cmd.Parameters.AddWithValue("@ratevar", RateVar);
                        cmd.Parameters.AddWithValue("@actualrt", ActualRate);
                        cmd.Parameters.AddWithValue("@slmid", Slmid);
                        cmd.Parameters.AddWithValue("@unitid", Unitm);
                        cmd.Parameters.AddWithValue("@expmnth", Expdate);
                        cmd.Parameters.AddWithValue("@stkgrpid", StkGrpid);
                        cmd.Parameters.AddWithValue("@chlno", BillNo);
                        cmd.Parameters.AddWithValue("@chldt", BillDate);
                        // The identity from SCOPE_IDENTITY goes into ColSysrec, so later saves of
                        // this row take the update branch.
                        DGVSaleInv.Rows[rowindx].Cells["ColSysrec"].Value = cmd.ExecuteScalar().ToString();
                    }
                }
            }
            // GetTax runs for the row whatever branch ran, including when nothing was written, but
            // not after the blank-batch return.
            GetTax(rowindx);
        }   
    }
}
