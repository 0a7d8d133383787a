/*
 * Updates a saved sale bill, identified by the Locide number passed in, from the form's controls
 * and the sale grid, then calls PosSmsSend and runs the bill print step. SaveUpdateAutoSavePos
 * repeats one pass per non-null entry at the head of strBrnids. Each pass rewrites the invmaster
 * header row, then inserts or updates the grid's current row in invtran, then runs the
 * GstSaleTaxUpdSingle procedure. The invtran statements get their text fields from
 * AddInvTranTextParams, and DataTable filter values are quoted with FilterLiteral. Every command
 * runs on the shared GlobalClassSqlSev.Sqlcon connection, with no transaction around them, so a
 * failure part-way leaves the earlier statements applied.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using DevComponents.DotNetBar;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;


namespace Fenlevio.Entry
{
    public partial class PhPos : Form
    {
        /// <summary>
        /// Writes the bill whose sysno is Locide: the invmaster header and the invtran line from
        /// the grid's current row. The method reads form state such as PmtTyp, Fn_sysid,
        /// sysnoGlobal and the G-suffixed fields, and it sets SaleTypeV, which picks the invmaster
        /// row through VCTYPE. An empty grid is the only early exit; it shows a message and returns
        /// before anything is written, so PosSmsSend and printing are skipped.
        /// </summary>
        private void SaveUpdateAutoSavePos(string Locide)
        {
            SqlCommand Scmd = new SqlCommand();
            int StorCount = 0;

            // With the switch on, SaleTypeV becomes 1, and with it off, 2. Each of the four
            // invmaster statements below matches VCTYPE against this value, so it decides which
            // header row is updated.
            if (BtnSwitchInv.Value == true)
                SaleTypeV = 1;
            else
                SaleTypeV = 2;


            // Convert.ToDecimal on the raw text throws a FormatException if txtTotAmt is empty or
            // not a number, and that happens before any statement runs.
            decimal NetAmt = Convert.ToDecimal(txtTotAmt.Text);

            Double DicAmt = txtDiscAmt.Value;
            // holdDicAmt keeps the discount as it was read before the loop. After all passes it is
            // the value handed to SbillPrint as text.
            Double holdDicAmt = DicAmt;


            // The loop stops at the first null entry of strBrnids. Only this condition reads the
            // array; the statements in the body use BrnidG and GlobalClass.GlobalBrID, so each
            // pass writes the same bill again.
            while (strBrnids[StorCount] != null)
            {

                // Turning off the new-row placeholder before counting makes Rows.Count hold only
                // the real item rows, so a grid that has just the blank entry row counts as empty.
                // The setting stays off after the method returns.
                DGV_Sale.AllowUserToAddRows = false;
                if (DGV_Sale.Rows.Count == 0)
                {
                    MessageBox.Show("POS has no items");
                    return;
                }


                int CrNo = 0;
                String PartyName = txtPosCustName.Text.ToString();
                // PmtTyp maps as follows: "ca" gives 2, "crdt" gives 1, "cd" gives 3 and "UPI"
                // gives 4. Any other value leaves CrNo at 0, which takes the non-cd, non-UPI
                // header branch below and is written as cacr and invtype '0'.
                if (PmtTyp == "ca") CrNo = 2;
                else if (PmtTyp == "crdt") CrNo = 1;
                else if (PmtTyp == "cd") CrNo = 3;
                else if (PmtTyp == "UPI") CrNo = 4;

                int CashBKType = CrNo;
                String Licno = txtCardNo.Text.Trim();
                Double DiscPer = txtDiscP.Value;
                string cridid = "";

                DataRow[] crr;
                // Only a non-zero bill discount looks up the DISCOUNT ledger row for branch
                // BrnidG. With no discount, or with no matching row, cridid stays empty and @crid
                // is written as an empty string.
                if (DicAmt != 0)
                {
                    crr = GlobalDataTable.FnameAll.Select("fname = 'DISCOUNT' and brnid='" + FilterLiteral(BrnidG) + "'");
                    if (crr.Length > 0)
                    {
                        cridid = crr[0]["fn_sysid"].ToString();
                    }
                }
                int year = GlobalClass.GlobalAcYear;

                string today1 = GlobalClass.YYYY_MM_DD(txtCurDt);

                string formdt = txtCurDt.Value.Day + "/" + txtCurDt.Value.Month + "/" + txtCurDt.Value.Year;
                string today11 = GlobalClass.d2ddDate(formdt);
                string today2 = today1;
                // due1 is the same yyyy-mm-dd bill date as today1, so the due date written to
                // invmaster equals the bill date.
                string due1 = today1;
                string dt = "";
                string tinno = "";
                DataRow[] gtin;
                // The party's tin comes from the first FMastersale row whose fn_sysid matches
                // Fn_sysid, trimmed. It is empty when nothing matches. Only the statements that
                // use @tin write it.
                gtin = GlobalDataTable.FMastersale.Select("fn_sysid = '" + FilterLiteral(Fn_sysid) + "'");
                if (gtin.Length > 0)
                {
                    tinno = gtin[0]["tin"].ToString().Trim();
                }
                else tinno = "";
                Double ttax = txtTotalTax.Value;
                DataSet tempda = new DataSet();
                
                //Start Insert InvMaster
                if (CrNo == 3 || CrNo == 4)
                {
                        // A non-merged cd or UPI bill rewrites the whole header: amounts, discount
                        // ledger and discount amount, tax, the round-off from the ColAmt cell of
                        // the fourth GrdTot row, and the party fields. Here tin comes from tinG
                        // and licno from txtCardNo. NetAmt, DiscPer, DicAmt and ttax are placed
                        // into the text as literals.
                        if (!chkMergeInv.Checked)
                        {
                            dt = "update invmaster set crnote='',formdt=@formdt,  addr2=@addr2,mobile=@mobile,tin=@tinG,licno=@licno,rem=@rem," +
                                "duedt=@duedt,ltincl=1,cacr='" + CrNo + "',invamt='" + NetAmt + "',name=@name," +
                                "town=@town,invtype='" + CashBKType + "',discper='" + DiscPer + "'," +
                                "transamt='" + DicAmt + "',fn_sysid=@fn_sysid,slm_id=@slm_id,crid=@crid,cramt='" + DicAmt + "',rndof='" + GrdTot.Rows[3].Cells["ColAmt"].Value + "',tendcash=@tendcash" +
                                ",saletax='" + ttax + "',addr1=@addr1,tranname=@tranname,drvname=@drvname,doctid=@doctid" + 
                                "  WHERE VCTYPE='" + SaleTypeV + "' AND sysno=@sysno";
                        }
                        else if (chkMergeInv.Checked)
                        {
                            // A merged cd or UPI bill changes only the date, crnote, ltincl,
                            // addr1, tranname and drvname, so the stored amounts and party details
                            // stay as they are.
                            dt = "update invmaster set crnote='',formdt=@formdt, addr1=@addr1,tranname=@tranname,drvname=@drvname,ltincl=1 WHERE VCTYPE='" + SaleTypeV + "' AND sysno=@sysno";
                        }
                }
                else
                {
                    // This differs from the cd/UPI header in three ways: tin comes from the
                    // FMastersale lookup (@tin), licno comes from licnoG, and transadv is also set
                    // from txtPaidAmt.
                    if (!chkMergeInv.Checked)
                    {
                        dt = "update invmaster set  crnote='',formdt=@formdt, addr1=@addr1,tranname=@tranname,addr2=@addr2,mobile=@mobile,tin=@tin,licno=@licnoG,rem=@rem," +
                 "duedt=@duedt,ltincl=1,cacr='" + CrNo + "',invamt='" + NetAmt + "',name=@name,town=@town,invtype='" + CashBKType + "',discper='" + DiscPer + "'," +
                   "transamt='" + DicAmt + "',fn_sysid=@fn_sysid,slm_id=@slm_id,crid=@crid,cramt='" + DicAmt + "',rndof='" + GrdTot.Rows[3].Cells["ColAmt"].Value + "',tendcash=@tendcash" +
                   ",saletax='" + ttax + "',drvname=@drvname,doctid=@doctid,transadv='"+txtPaidAmt.Value+"'" +
                   " WHERE VCTYPE='" + SaleTypeV + "' AND sysno=@sysno";
                    }
                    else if (chkMergeInv.Checked)
                    {
                        // For a merged bill of the other payment types, tin is written as well,
                        // and the customer-name text goes into both Name and addr1.
                        dt = "update invmaster set tin=@tin,crnote='',formdt=@formdt, Name=@addr1,addr1=@addr1,tranname=@tranname,drvname=@drvname,ltincl=1 WHERE VCTYPE='" + SaleTypeV + "' AND sysno=@sysno";
                    }
                }
                //Update for inv master  
                if (GlobalClassSqlSev.Sqlcon.State.ToString() == "Closed")
                {
                    GlobalClassSqlSev.OpenSqlCon();
                }
                // Every parameter that any of the four header texts uses is added here, so one
                // list serves whichever text was chosen. A null global value is sent as an empty
                // string, not as a database NULL.
                Scmd = new SqlCommand(dt, GlobalClassSqlSev.Sqlcon);
                Scmd.Parameters.AddWithValue("@formdt", (object)today1 ?? "");
                Scmd.Parameters.AddWithValue("@addr2", txtCustAddr.Text.Trim());
                Scmd.Parameters.AddWithValue("@mobile", (object)mobileG ?? "");
                Scmd.Parameters.AddWithValue("@tinG", (object)tinG ?? "");
                Scmd.Parameters.AddWithValue("@tin", tinno);
                Scmd.Parameters.AddWithValue("@licno", Licno);
                Scmd.Parameters.AddWithValue("@licnoG", (object)licnoG ?? "");
                Scmd.Parameters.AddWithValue("@rem", (object)ContNo ?? "");
                Scmd.Parameters.AddWithValue("@duedt", (object)due1 ?? "");
                Scmd.Parameters.AddWithValue("@name", PartyName);
                Scmd.Parameters.AddWithValue("@town", (object)townG ?? "");
                Scmd.Parameters.AddWithValue("@addr1", txtPosCustName.Text.Trim());
                Scmd.Parameters.AddWithValue("@tranname", txtDoctorName.Text.Trim());
                Scmd.Parameters.AddWithValue("@drvname", lblSlMn.Text.Trim());
                Scmd.Parameters.AddWithValue("@sysno", (object)Locide ?? "");
                Scmd.Parameters.AddWithValue("@fn_sysid", (object)Convert.ToString(Fn_sysid) ?? "");
                Scmd.Parameters.AddWithValue("@slm_id", (object)Convert.ToString(slmidGlobal) ?? "");
                Scmd.Parameters.AddWithValue("@crid", (object)cridid ?? "");
                Scmd.Parameters.AddWithValue("@tendcash", (object)Convert.ToString(TendCash) ?? "");
                Scmd.Parameters.AddWithValue("@doctid", (object)Convert.ToString(DocidGlobal) ?? "");

                        // If no invmaster row matches VCTYPE and sysno, no row changes and no
                        // error is raised, and the method goes on to the line write.
                        Scmd.ExecuteNonQuery();

            //Start Insert or update invtran    
                    if (DGV_Sale.Rows.Count > 0)
                    {
                        // Only DGV_Sale.CurrentRow is read, so each pass writes the single row
                        // that has focus, not every grid row. A null or empty numeric cell becomes
                        // 0, and a null text cell becomes an empty string.
                        int slno = 0; if (DGV_Sale.CurrentRow.Cells["ColSlNo"].Value != null && DGV_Sale.CurrentRow.Cells["ColSlNo"].Value.ToString() != "") slno = Convert.ToInt32(DGV_Sale.CurrentRow.Cells["ColSlNo"].Value);
                        // A null or empty batch cell gives 0, as for batchid below.
                        int bathid = 0; if (DGV_Sale.CurrentRow.Cells["ColBatchid"].Value != null && DGV_Sale.CurrentRow.Cells["ColBatchid"].Value.ToString() != "") bathid = Convert.ToInt32(DGV_Sale.CurrentRow.Cells["ColBatchid"].Value.ToString());
                        // The ColType value is later bound to @batchno through
                        // AddInvTranTextParams, and mark (ColMark) is bound to @chlno.
                        string type = ""; if (DGV_Sale.CurrentRow.Cells["ColType"].Value != null) type = DGV_Sale.CurrentRow.Cells["ColType"].Value.ToString();
                        string size1 = ""; if (DGV_Sale.CurrentRow.Cells["ColSize"].Value != null) size1 = DGV_Sale.CurrentRow.Cells["ColSize"].Value.ToString();
                        string hsn = ""; if (DGV_Sale.CurrentRow.Cells["Colhsncode"].Value != null) hsn = DGV_Sale.CurrentRow.Cells["Colhsncode"].Value.ToString();
                        string exdt = ""; if (DGV_Sale.CurrentRow.Cells["ColExDt"].Value != null) exdt = DGV_Sale.CurrentRow.Cells["ColExDt"].Value.ToString();
                        // locrec is the invtran sysrec stored in the row by an earlier insert. It
                        // is 0 when the cell is blank. The zeroing and update statements below use
                        // it as their key.
                        int locrec = 0; if (DGV_Sale.CurrentRow.Cells["ColLocRec"].Value != null && DGV_Sale.CurrentRow.Cells["ColLocRec"].Value.ToString() != "") locrec = Convert.ToInt32(DGV_Sale.CurrentRow.Cells["ColLocRec"].Value.ToString());
                        int batchid = 0; if (DGV_Sale.CurrentRow.Cells["ColBatchid"].Value != null && DGV_Sale.CurrentRow.Cells["ColBatchid"].Value.ToString() != "") batchid = Convert.ToInt32(DGV_Sale.CurrentRow.Cells["ColBatchid"].Value.ToString());
                        double unitid = 0; if (DGV_Sale.CurrentRow.Cells["ColUnit"].Value != null && DGV_Sale.CurrentRow.Cells["ColUnit"].Value.ToString() != "") unitid = Convert.ToDouble(DGV_Sale.CurrentRow.Cells["ColUnit"].Value);
                        decimal rate = 0; if (DGV_Sale.CurrentRow.Cells["ColRate"].Value != null && DGV_Sale.CurrentRow.Cells["ColRate"].Value.ToString() != "") rate = Convert.ToDecimal(DGV_Sale.CurrentRow.Cells["ColRate"].Value);
                        decimal qty = 0; if (DGV_Sale.CurrentRow.Cells["ColQnty"].Value != null && DGV_Sale.CurrentRow.Cells["ColQnty"].Value.ToString() != "") qty = Convert.ToDecimal(DGV_Sale.CurrentRow.Cells["ColQnty"].Value);
                        int styp = 0; if (DGV_Sale.CurrentRow.Cells["ColStype"].Value != null && DGV_Sale.CurrentRow.Cells["ColStype"].Value.ToString() != "") styp = Convert.ToInt32(DGV_Sale.CurrentRow.Cells["ColStype"].Value);
                        decimal MRP = 0; if (DGV_Sale.CurrentRow.Cells["ColMRP"].Value != null && DGV_Sale.CurrentRow.Cells["ColMRP"].Value.ToString() != "") MRP = Convert.ToDecimal(DGV_Sale.CurrentRow.Cells["ColMRP"].Value);
                        decimal totwothtax = 0; if (DGV_Sale.CurrentRow.Cells["ColAmount"].Value != null && DGV_Sale.CurrentRow.Cells["ColAmount"].Value.ToString() != "") totwothtax = Convert.ToDecimal(DGV_Sale.CurrentRow.Cells["ColAmount"].Value);
                        decimal Taxamt = 0; if (DGV_Sale.CurrentRow.Cells["ColTaxamt"].Value != null && DGV_Sale.CurrentRow.Cells["ColTaxamt"].Value.ToString() != "") Taxamt = Convert.ToDecimal(DGV_Sale.CurrentRow.Cells["ColTaxamt"].Value);

                        decimal Discount_P; if (DGV_Sale.CurrentRow.Cells["ColDisc"].Value == null || DGV_Sale.CurrentRow.Cells["ColDisc"].Value.ToString() == "") Discount_P = 0; else Discount_P = Convert.ToDecimal(DGV_Sale.CurrentRow.Cells["ColDisc"].Value);
                        decimal Discount_A; if (DGV_Sale.CurrentRow.Cells["ColDiscAmt"].Value == null || DGV_Sale.CurrentRow.Cells["ColDiscAmt"].Value.ToString() == "") Discount_A = 0; else Discount_A = Convert.ToDecimal(DGV_Sale.CurrentRow.Cells["ColDiscAmt"].Value);
                        decimal S_Disc; if (DGV_Sale.CurrentRow.Cells["ColSchDAmt"].Value == null || DGV_Sale.CurrentRow.Cells["ColSchDAmt"].Value.ToString() == "") S_Disc = 0; else S_Disc = Convert.ToDecimal(DGV_Sale.CurrentRow.Cells["ColSchDAmt"].Value);
                        decimal Tot_Disc; if (DGV_Sale.CurrentRow.Cells["ColTdAmt"].Value == null || DGV_Sale.CurrentRow.Cells["ColTdAmt"].Value.ToString() == "") Tot_Disc = 0; else Tot_Disc = Convert.ToDecimal(DGV_Sale.CurrentRow.Cells["ColTdAmt"].Value);
                        decimal SD_Amt; if (DGV_Sale.CurrentRow.Cells["ColSplDisAmt"].Value == null || DGV_Sale.CurrentRow.Cells["ColSplDisAmt"].Value.ToString() == "") SD_Amt = 0; else SD_Amt = Convert.ToDecimal(DGV_Sale.CurrentRow.Cells["ColSplDisAmt"].Value);
                        decimal SpcDisp; if (DGV_Sale.CurrentRow.Cells["ColSDisc"].Value == null || DGV_Sale.CurrentRow.Cells["ColSDisc"].Value.ToString() == "") SpcDisp = 0; else SpcDisp = Convert.ToDecimal(DGV_Sale.CurrentRow.Cells["ColSDisc"].Value);

                        decimal free = 0; if (DGV_Sale.CurrentRow.Cells["ColFree"].Value != null && DGV_Sale.CurrentRow.Cells["ColFree"].Value.ToString() != "") free = Convert.ToDecimal(DGV_Sale.CurrentRow.Cells["ColFree"].Value);
                        int slno1 = 0; if (DGV_Sale.CurrentRow.Cells["ColSlno"].Value != null && DGV_Sale.CurrentRow.Cells["ColSlno"].Value.ToString() != "") slno1 = Convert.ToInt32(DGV_Sale.CurrentRow.Cells["ColSlno"].Value);

                        string Remarks = "";
                        // srsysid is what both the insert and the update write into
                        // invtran.fn_sysid. The header's Fn_sysid is not used for that column.
                        int srsysid = 0; if (DGV_Sale.CurrentRow.Cells["colSsysid"].Value != null && DGV_Sale.CurrentRow.Cells["colSsysid"].Value.ToString() != "") srsysid = Convert.ToInt32(DGV_Sale.CurrentRow.Cells["colSsysid"].Value);

                        decimal oldrate = 0; int Ratevar = 0; if (DGV_Sale.CurrentRow.Cells["ColActualRt"].Value != null && DGV_Sale.CurrentRow.Cells["ColActualRt"].Value.ToString() != "") oldrate = Convert.ToDecimal(DGV_Sale.CurrentRow.Cells["ColActualRt"].Value);
                        if (DGV_Sale.CurrentRow.Cells["ColRateVar"].Value != null && DGV_Sale.CurrentRow.Cells["ColRateVar"].Value.ToString() != "") Ratevar = Convert.ToInt32(DGV_Sale.CurrentRow.Cells["ColRateVar"].Value);
                        string SysPrd = ""; if (DGV_Sale.CurrentRow.Cells["ColSysPrd"].Value != null) SysPrd = DGV_Sale.CurrentRow.Cells["ColSysPrd"].Value.ToString();
                        string ColPrd = ""; if (DGV_Sale.CurrentRow.Cells["ColPrd"].Value != null) ColPrd = DGV_Sale.CurrentRow.Cells["ColPrd"].Value.ToString();
                        string slmid = ""; if (DGV_Sale.CurrentRow.Cells["ColSlmnId"].Value != null) slmid = DGV_Sale.CurrentRow.Cells["ColSlmnId"].Value.ToString();
                        int stkgrpid = 0; if (DGV_Sale.CurrentRow.Cells["ColStkgrpid"].Value != null && DGV_Sale.CurrentRow.Cells["ColStkgrpid"].Value.ToString() != "") stkgrpid = Convert.ToInt32(DGV_Sale.CurrentRow.Cells["ColStkgrpid"].Value);

                        string mark = ""; if (DGV_Sale.CurrentRow.Cells["ColMark"].Value != null) mark = DGV_Sale.CurrentRow.Cells["ColMark"].Value.ToString();

                        // Unlike the cells above, this cell has no empty check. Convert.ToInt32
                        // turns a null into 0, but an empty string throws a FormatException.
                        int taxid=Convert.ToInt32(DGV_Sale.CurrentRow.Cells["Coltaxid"].Value);
                        decimal Rqty = 0; if (DGV_Sale.CurrentRow.Cells["ColRQ"].Value != null && DGV_Sale.CurrentRow.Cells["ColRQ"].Value.ToString() != "") Rqty = Convert.ToDecimal(DGV_Sale.CurrentRow.Cells["ColRQ"].Value);
                        // dcsplamt reads the same cell as SD_Amt. The insert writes dcsplamt and
                        // the update writes SD_Amt, so both store the same amount.
                        decimal dcsplamt=0; if (DGV_Sale.CurrentRow.Cells["ColSplDisAmt"].Value != null && DGV_Sale.CurrentRow.Cells["ColSplDisAmt"].Value.ToString() != "") dcsplamt= Convert.ToDecimal(DGV_Sale.CurrentRow.Cells["ColSplDisAmt"].Value);
                        // While sysnoGlobal is empty, a line is only inserted, and only when qty
                        // plus free is above 0 and ColLocRec is blank. A row that already has a
                        // ColLocRec, or whose qty plus free is 0 or less, is not written on this
                        // path.
                        if (sysnoGlobal == "")
                        {
                            if (qty + free > 0)
                            {
                                if (DGV_Sale.CurrentRow.Cells["ColSlNo"].Value != null && DGV_Sale.CurrentRow.Cells["ColSlNo"].Value.ToString() != "") slno = Convert.ToInt32(DGV_Sale.CurrentRow.Cells["ColSlNo"].Value);
                                if (DGV_Sale.CurrentRow.Cells["ColLocRec"].Value == null || DGV_Sale.CurrentRow.Cells["ColLocRec"].Value.ToString() == "")
                                {
                                    object locrec1 = "";
                                    // When PosQntyDecial is false, the server converts the
                                    // quantity with dbo.l2q(qty, unitid, 3). When it is true, the
                                    // entered qty is stored as is. free is inserted unconverted in
                                    // both cases.
                                    if (GlobalClass.PosQntyDecial == false)
                                    {
                                        // The batch ends with select scope_identity(), so
                                        // ExecuteScalar returns the identity of the invtran row
                                        // just inserted. User, branch, MAC address and the numeric
                                        // values are written into the text as literals.
                                        dt = "insert into invtran (hsncode,batchno,size,expmnth,qty,retrate,Usrid,mrp,disamnt,amt,sysno,stype,taxid,slno,batchid,disper,free,rq,fn_sysid,brnid,sqper,sqamt,spldisamt,usrdt,othtax,remarks,RateVar,ActualRt,slmid,unitid,chlno,moddt,macaddr) values (@hsn,@batchno,@size,@exdt, dbo.l2q(" + qty + ", " + unitid + " ,3) ,'" + rate + "'," + GlobalClass.GlobalUserID + "," + MRP + "," + Discount_A + "," + totwothtax + ",@sysno,'" + styp + "'," + taxid + "," + slno + "," + batchid + "," + Discount_P + "," + free + ",'" + Rqty + "','" + srsysid + "'," + BrnidG + ",'" + SpcDisp + "','" + S_Disc + "','" + dcsplamt + "','" + today1 + "','" + Taxamt + "','" + Remarks + "','" + Ratevar + "','" + oldrate + "',@slmid,'" + unitid + "',@chlno,getdate(),'" + GlobalClass.MacAddrLocal + "');select scope_identity();";
                                        Scmd = new SqlCommand(dt, GlobalClassSqlSev.Sqlcon);
                                        AddInvTranTextParams(Scmd, hsn, type, size1, exdt, slmid, mark, Locide);
                                        GlobalClass.GlobalQry = dt;
                                        locrec1 = Scmd.ExecuteScalar();
                                        // The returned identity is kept in the row. For example,
                                        // if the insert returns 1045, the cell becomes "1045"; a
                                        // later save then reads locrec as 1045 and takes the
                                        // update path where sysrec='1045' instead of inserting
                                        // again.
                                        DGV_Sale.CurrentRow.Cells["ColLocRec"].Value = locrec1.ToString();
                                    }
                                    else
                                    {
                                        // This is the same insert as above with the quantity
                                        // written directly, for when decimal POS quantities are
                                        // on.
                                        dt = "insert into invtran (hsncode,batchno,size,expmnth,qty,retrate,Usrid,mrp,disamnt,amt,sysno,stype,taxid,slno,batchid,disper,free,rq,fn_sysid,brnid,sqper,sqamt,spldisamt,usrdt,othtax,remarks,RateVar,ActualRt,slmid,unitid,chlno,moddt,macaddr) values (@hsn,@batchno,@size,@exdt, " + qty + " ,'" + rate + "'," + GlobalClass.GlobalUserID + "," + MRP + "," + Discount_A + "," + totwothtax + ",@sysno,'" + styp + "'," + taxid + "," + slno + "," + batchid + "," + Discount_P + "," + free + ",'" + Rqty + "','" + srsysid + "'," + BrnidG + ",'" + SpcDisp + "','" + S_Disc + "','" + dcsplamt + "','" + today1 + "','" + Taxamt + "','" + Remarks + "','" + Ratevar + "','" + oldrate + "',@slmid,'" + unitid + "',@chlno,getdate(),'" + GlobalClass.MacAddrLocal + "');select scope_identity();";
                                        Scmd = new SqlCommand(dt, GlobalClassSqlSev.Sqlcon);
                                        AddInvTranTextParams(Scmd, hsn, type, size1, exdt, slmid, mark, Locide);
                                        GlobalClass.GlobalQry = dt;
                                        locrec1 = Scmd.ExecuteScalar();
                                        DGV_Sale.CurrentRow.Cells["ColLocRec"].Value = locrec1.ToString();
                                    }
                                }
                            }
                        }
                        else
                        {
                            // When qty plus free is 0, the first statement saves the old qty into
                            // tqty (SQL Server evaluates the right-hand sides from the row before
                            // the change) and zeroes qty and free. The second statement sets sysno
                            // to 0, which takes the line off the bill. For example, a saved line
                            // with qty 2 ends as tqty 2, qty 0, free 0, sysno 0. A negative qty
                            // plus free matches neither branch, and nothing is written.
                            if (qty + free == 0)
                            {
                                // Both sale types run the same two statements against sysrec =
                                // locrec.
                                if (SaleTypeV == 2)
                                {
                                    dt = "update  invtran set tqty=qty, qty=0,free=0 where sysrec='" + locrec + "';update  invtran set sysno=0 where sysrec='" + locrec + "'";
                                }
                                else
                                {
                                    dt = "update  invtran set tqty=qty,qty=0,free=0 where sysrec='" + locrec + "';update  invtran set sysno=0  where sysrec='" + locrec + "'";
                                }
                                Scmd = new SqlCommand(dt, GlobalClassSqlSev.Sqlcon);
                                Scmd.ExecuteNonQuery();
                            }
                            else if (qty + free > 0)
                            {
                                object locrec1 = "";
                                // A row with no stored sysrec is inserted exactly as on the
                                // sysnoGlobal-empty path, and its new identity is saved into
                                // ColLocRec.
                                if (DGV_Sale.CurrentRow.Cells["ColLocRec"].Value == null || DGV_Sale.CurrentRow.Cells["ColLocRec"].Value.ToString() == "")
                                {
                                    if (DGV_Sale.CurrentRow.Cells["ColSlNo"].Value != null && DGV_Sale.CurrentRow.Cells["ColSlNo"].Value.ToString() != "") slno = Convert.ToInt32(DGV_Sale.CurrentRow.Cells["ColSlNo"].Value);

                                    if (GlobalClass.PosQntyDecial == false)
                                    {
                                        dt = "insert into invtran (hsncode,batchno,size,expmnth,qty,retrate,Usrid,mrp,disamnt,amt,sysno,stype,taxid,slno,batchid,disper,free,rq,fn_sysid,brnid,sqper,sqamt,spldisamt,usrdt,othtax,remarks,RateVar,ActualRt,slmid,unitid,chlno,moddt,macaddr) values (@hsn,@batchno,@size,@exdt, dbo.l2q(" + qty + ", " + unitid + " ,3) ,'" + rate + "'," + GlobalClass.GlobalUserID + "," + MRP + "," + Discount_A + "," + totwothtax + ",@sysno,'" + styp + "'," + taxid + "," + slno + "," + batchid + "," + Discount_P + "," + free + ",'" + Rqty + "','" + srsysid + "'," + BrnidG + ",'" + SpcDisp + "','" + S_Disc + "','" + dcsplamt + "','" + today1 + "','" + Taxamt + "','" + Remarks + "','" + Ratevar + "','" + oldrate + "',@slmid,'" + unitid + "',@chlno,getdate(),'" + GlobalClass.MacAddrLocal + "');select scope_identity();";
                                        Scmd = new SqlCommand(dt, GlobalClassSqlSev.Sqlcon);
                                        AddInvTranTextParams(Scmd, hsn, type, size1, exdt, slmid, mark, Locide);
                                        GlobalClass.GlobalQry = dt;
                                        locrec1 = Scmd.ExecuteScalar();
                                        DGV_Sale.CurrentRow.Cells["ColLocRec"].Value = locrec1.ToString();
                                    }
                                    else
                                    {
                                        dt = "insert into invtran (hsncode,batchno,size,expmnth,qty,retrate,Usrid,mrp,disamnt,amt,sysno,stype,taxid,slno,batchid,disper,free,rq,fn_sysid,brnid,sqper,sqamt,spldisamt,usrdt,othtax,remarks,RateVar,ActualRt,slmid,unitid,chlno,moddt,macaddr) values (@hsn,@batchno,@size,@exdt, " + qty + " ,'" + rate + "'," + GlobalClass.GlobalUserID + "," + MRP + "," + Discount_A + "," + totwothtax + ",@sysno,'" + styp + "'," + taxid + "," + slno + "," + batchid + "," + Discount_P + "," + free + ",'" + Rqty + "','" + srsysid + "'," + BrnidG + ",'" + SpcDisp + "','" + S_Disc + "','" + dcsplamt + "','" + today1 + "','" + Taxamt + "','" + Remarks + "','" + Ratevar + "','" + oldrate + "',@slmid,'" + unitid + "',@chlno,getdate(),'" + GlobalClass.MacAddrLocal + "');select scope_identity();";
                                        Scmd = new SqlCommand(dt, GlobalClassSqlSev.Sqlcon);
                                        AddInvTranTextParams(Scmd, hsn, type, size1, exdt, slmid, mark, Locide);
                                        GlobalClass.GlobalQry = dt;
                                        locrec1 = Scmd.ExecuteScalar();
                                        DGV_Sale.CurrentRow.Cells["ColLocRec"].Value = locrec1.ToString();
                                    }
                                }
                                else if (DGV_Sale.CurrentRow.Cells["ColLocRec"].Value != null || DGV_Sale.CurrentRow.Cells["ColLocRec"].Value.ToString() != "")
                                {
                                    if (DGV_Sale.CurrentRow.Cells["ColSlNo"].Value != null && DGV_Sale.CurrentRow.Cells["ColSlNo"].Value.ToString() != "") slno = Convert.ToInt32(DGV_Sale.CurrentRow.Cells["ColSlNo"].Value);
                                    // The update rewrites every line field of sysrec = locrec and
                                    // stamps chldt and moddt with the server's getdate().
                                    if (GlobalClass.PosQntyDecial == false)
                                    {
                                        // On update, qty and tqty are set to the same converted
                                        // value, and free is converted too, with the unit id
                                        // being written.
                                        dt = "Update invtran set hsncode=@hsn, unitid='" + unitid + "',remarks='" + Remarks + "',rq='" + Rqty + "',stype='" + styp + "',slno='" + slno + "', batchno=@batchno,qty= dbo.l2q(" + qty + "," + unitid + ",3),tqty= dbo.l2q(" + qty + "," + unitid + ",3),retrate=" + rate + ",mrp=" + MRP + ",disamnt =" + Discount_A + ",disper=" + Discount_P + ",amt=" + totwothtax + " ,batchid=" + batchid + ",taxid='" + taxid + "',free= dbo.l2q(" + free + "," + unitid + ",3),fn_sysid='" + srsysid + "',chldt=getdate(),usrdt='" + today1 + "',sqper='" + SpcDisp + "',sqamt='" + S_Disc + "',spldisamt='" + SD_Amt + "',othtax='" + Taxamt + "',RateVar='" + Ratevar + "',ActualRt='" + oldrate + "',slmid=@slmid,chlno=@chlno,stkgrpid='" + stkgrpid + "',moddt=getdate(),macaddr='" + GlobalClass.MacAddrLocal + "' where  sysrec='" + locrec + "'";
                                        Scmd = new SqlCommand(dt, GlobalClassSqlSev.Sqlcon);
                                        GlobalClass.GlobalQry = dt;
                                    }
                                    else
                                    {
                                        // In decimal mode, the entered qty goes into both qty and
                                        // tqty, and free is stored as entered.
                                        dt = "Update invtran set hsncode=@hsn,unitid='" + unitid + "',remarks='" + Remarks + "',rq='" + Rqty + "',stype='" + styp + "',slno='" + slno + "', batchno=@batchno,qty='" + qty + "',tqty='" + qty + "',retrate=" + rate + ",mrp=" + MRP + ",disamnt =" + Discount_A + ",disper=" + Discount_P + ",amt=" + totwothtax + " ,batchid=" + batchid + ",taxid='" + taxid + "',free='" + free + "',fn_sysid='" + srsysid + "',chldt=getdate(),usrdt='" + today1 + "',sqper='" + SpcDisp + "',sqamt='" + S_Disc + "',spldisamt='" + SD_Amt + "',othtax='" + Taxamt + "',RateVar='" + Ratevar + "',ActualRt='" + oldrate + "',slmid=@slmid,chlno=@chlno,stkgrpid='" + stkgrpid + "',moddt=getdate(),macaddr='" + GlobalClass.MacAddrLocal + "' where  sysrec='" + locrec + "'";
                                        Scmd = new SqlCommand(dt, GlobalClassSqlSev.Sqlcon);
                                        GlobalClass.GlobalQry = dt;
                                    }
                                    // The parameters are added after either update text has been
                                    // chosen. The helper adds all seven, and these texts reference
                                    // @hsn, @batchno, @slmid and @chlno.
                                    AddInvTranTextParams(Scmd, hsn, type, size1, exdt, slmid, mark, Locide);
                                    Scmd.ExecuteNonQuery();
                                }
                            }
                        }
                    }
                // Recomputes GST for the invoice keyed by Locide with mode 3. It runs once
                // per branch pass, after that pass's line write.
                dt = "exec GstSaleTaxUpdSingle @brid,3,@sysnoglobal";
                Scmd = new SqlCommand(dt, GlobalClassSqlSev.Sqlcon);
                Scmd.Parameters.AddWithValue("@brid", (object)Convert.ToString(GlobalClass.GlobalBrID) ?? "");
                Scmd.Parameters.AddWithValue("@sysnoglobal", (object)Locide ?? "");
                // The call runs on every pass, even when no invtran statement was executed for the
                // current row.
                Scmd.ExecuteNonQuery();
                          // Moves to the next strBrnids entry. The loop ends when that entry is
                          // null.
                          StorCount++;
            } //end storloop
            // This runs once, after all branch passes.
            PosSmsSend();
            // Printing happens when bill preview is on, or when the panel's second back colour is
            // not LightPink. Color equality compares the known-colour identity as well as the ARGB
            // values, so a colour built from the same ARGB numbers does not count as LightPink.
            if (GlobalClass.POSBillPreview || panelMBT.Style.BackColor2.Color!=Color.LightPink)
            {
                // The pre-loop discount is passed as text formatted in the current culture; for
                // example, 12.5 may become "12.5" or "12,5".
                SbillPrint(holdDicAmt.ToString());
                
                // flEx is set to 1 only on this print path.
                flEx = 1;
                // With multi-bill printing off, the report named by PosBillFormatName plus ".rpt"
                // is printed from DvPrint, but only when POS auto save is off. With multi-bill
                // printing on, MultiSaleBillPrint runs instead.
                if (GlobalClass.MultiSaleBillPrint==false)
                {
                    if (GlobalClass.AutoSavePos == false)
                    {
                        PrintF(DvPrint, GlobalClass.PosBillFormatName + ".rpt");
                    }
                }
                else if (GlobalClass.MultiSaleBillPrint == true)
                {
                    MultiSaleBillPrint();
                }
            }
        }

        /// <summary>
        /// Adds the seven text parameters shared by the invtran insert and update texts, and turns
        /// each null into an empty string so the value is never a database NULL. The caller decides
        /// what each one carries: SaveUpdateAutoSavePos passes the ColType value as batchno, the
        /// ColMark value as chlno and Locide as sysno. Call it once per new SqlCommand, because
        /// adding a name that is already in the collection would give the command a duplicate
        /// parameter.
        /// </summary>
        private void AddInvTranTextParams(SqlCommand cmd, string hsn, string batchno, string size, string exdt, string slmid, string chlno, string sysno)
        {
            cmd.Parameters.AddWithValue("@hsn", (object)hsn ?? "");
            cmd.Parameters.AddWithValue("@batchno", (object)batchno ?? "");
            cmd.Parameters.AddWithValue("@size", (object)size ?? "");
            cmd.Parameters.AddWithValue("@exdt", (object)exdt ?? "");
            cmd.Parameters.AddWithValue("@slmid", (object)slmid ?? "");
            cmd.Parameters.AddWithValue("@chlno", (object)chlno ?? "");
            cmd.Parameters.AddWithValue("@sysno", (object)sysno ?? "");
        }

        /// <summary>
        /// Makes a value fit inside a single-quoted literal of a DataTable.Select filter by
        /// doubling each single quote; for example, a'b becomes a''b. Convert.ToString turns a null
        /// object into an empty string, so a null gives an empty literal.
        /// </summary>
        private static string FilterLiteral(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }
    }
}
