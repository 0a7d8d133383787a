/*
 * Saves an edited POS challan to the database. It rewrites the invmaster header for voucher type 2
 * and the given sysno, then walks DGV_Sale and inserts, updates or detaches each invtran line. The
 * header takes totals from the form's text boxes and the rounding from GrdTot row 3, which
 * SchOnProduct fills. The loop runs over the branch ids that addInvTax stored in strBrnids. Every
 * command uses the shared GlobalClassSqlSev.Sqlcon connection, which is opened here if it is
 * closed. Once the rows are written it stores the tax summary through instInvTax, then sends the
 * SMS and prints the bill.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Fenlevio.Entry;
using DevComponents;
using CrystalDecisions.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions;
using Microsoft.Win32;
using System.Security.Cryptography;
using System.Web.Script.Serialization;



namespace Fenlevio.Entry
{
    public partial class PhPosChallan : Form
    {
        /// <summary>
        /// Locide is the bill's sysno. It selects the header row and is written as sysno and
        /// chladjsysid on new lines. The loop and the tax step depend on strBrnids and DGV_InvTax
        /// as addInvTax leaves them.
        /// </summary>
        private void SaveUpdateData(string Locide)
        {
            SqlCommand cmd = new SqlCommand();
            int i = 0;
            // SaleTypeV is set to 2 before any query, so the header update only matches VCTYPE 2
            // rows.
            SaleTypeV = 2;
            decimal totamt = Convert.ToDecimal(txtTotAmt.Text);
            double discamt3 = txtDiscAmt.Value;
            // discamt2 keeps the bill discount so it can be passed to SbillPrint after the loop.
            double discamt2 = discamt3;

            // Runs once for each branch id in strBrnids and stops at the first null slot. If the
            // first slot is null, nothing is saved, yet the SMS and print calls after the loop
            // still run.
            while (strBrnids[i] != null)
            {
                // Dropping the placeholder new row makes Rows.Count the real item count. An empty
                // bill is caught here and the method returns before any write, which also skips
                // the printing.
                DGV_Sale.AllowUserToAddRows = false;
                if (DGV_Sale.Rows.Count == 0)
                {
                    MessageBox.Show("POS has no items"); 
                    return;
                }
                int YearFlg = 0; string PartyName = txtParty.Text.ToString();
                // "ca" gives 2, "crdt" gives 1 and "cd" gives 3, and any other value leaves 0. The
                // same number is written to both cacr and invtype.
                if (PmtTyp == "ca") { YearFlg = 2; } else if (PmtTyp == "crdt") { YearFlg = 1; } else if (PmtTyp == "cd") { YearFlg = 3; }
                int Invtype = YearFlg;
                string licno = "";
                double invdiscp = txtDiscP.Value; string creditid = "";
                // The DISCOUNT ledger id is looked up only when a bill discount exists. It goes
                // into crid beside cramt, and it stays empty when the discount is zero or the
                // branch has no DISCOUNT row.
                if (discamt3 != 0) { System.Data.DataRow[] Drw = GlobalDataTable.FnameAll.Select("fname = 'DISCOUNT' and brnid='" + BrnidG + "'"); if (Drw.Length > 0) creditid = Drw[0]["fn_sysid"].ToString(); }
                // s is the bill date in year-month-day form. It is used as formdt, duedt and
                // usrdt, and on updated lines also as chldt.
                int acyear = GlobalClass.GlobalAcYear; string s = GlobalClass.YYYY_MM_DD(txtCurDt);
                string tran_adj_date = GlobalClass.d2ddDate(txtCurDt.Value.Day + "/" + txtCurDt.Value.Month + "/" + txtCurDt.Value.Year);
                string invdate = s;
                string drcr = invdate;
                string invformdtmas = "";
                double saletaxx = txtTotalTax.Value;
                DataSet DSINVMAS = new DataSet();

                // For YearFlg 3 an unmerged header stores the local empty licno, while other types
                // store licnoG. A merged header for the other types also sets name from the party
                // box.
                if (YearFlg == 3)
                {
                    if (!chkMergeInv.Checked)
                    {
                        // rndof stores the rounding difference held in GrdTot row 3, and invamt
                        // stores the rounded total read from txtTotAmt.
                        invformdtmas = "update invmaster set crnote='',formdt='" + s + "',  addr2=@billname,mobile='" + mobileG + "',tin='" + tinG + "',licno='" + licno + "',rem='" + ContNo + "',duedt='" + drcr + "',cacr='" + YearFlg + "',transadv='" + txtAdvanceAmt.Value + "',invamt='" + totamt + "',name=@name,town='" + townG + "',invtype='" + Invtype + "',discper='" + invdiscp + "',transamt='" + discamt3 + "',fn_sysid='" + Fn_sysid + "',slm_id='" + slmidGlobal + "',crid='" + creditid + "',cramt='" + discamt3 + "',rndof='" + GrdTot.Rows[3].Cells["ColAmt"].Value + "',tendcash='" + TendCash + "',saletax='" + saletaxx + "',addr1=@party,tranname=@doctor,drvname=@slmn WHERE VCTYPE='" + SaleTypeV + "' AND sysno='" + Locide + "'";
                    }
                    else if (chkMergeInv.Checked)
                    {
                        // With chkMergeInv checked, only the date, party, doctor and salesman
                        // fields change, and the amounts already on the header stay as they are.
                        invformdtmas = "update invmaster set crnote='',formdt='" + s + "', addr1=@party,tranname=@doctor,drvname=@slmn WHERE VCTYPE='" + SaleTypeV + "' AND sysno='" + Locide + "'";

                    }

                }
                else
                {
                    if (!chkMergeInv.Checked)
                    {
                        invformdtmas = "update invmaster set crnote='',formdt='" + s + "', addr1=@party,tranname=@doctor,addr2=@billname,mobile='" + mobileG + "',tin='" + tinG + "',licno='" + licnoG + "',rem='" + ContNo + "',duedt='" + drcr + "',cacr='" + YearFlg + "',transadv='" + txtAdvanceAmt.Value + "',invamt='" + totamt + "',name=@name,town='" + townG + "',invtype='" + Invtype + "',discper='" + invdiscp + "',transamt='" + discamt3 + "',fn_sysid='" + Fn_sysid + "',slm_id='" + slmidGlobal + "',crid='" + creditid + "',cramt='" + discamt3 + "',rndof='" + GrdTot.Rows[3].Cells["ColAmt"].Value + "',tendcash='" + TendCash + "',saletax='" + saletaxx + "',drvname=@slmn WHERE VCTYPE='" + SaleTypeV + "' AND sysno='" + Locide + "'";
                    }
                    else if (chkMergeInv.Checked)
                    {
                        invformdtmas = "update invmaster set crnote='',formdt='" + s + "', Name=@party,addr1=@party,tranname=@doctor,drvname=@slmn WHERE VCTYPE='" + SaleTypeV + "' AND sysno='" + Locide + "'";

                    }
                }


                // The commands below all share this global connection and do not open it
                // themselves.
                if (GlobalClassSqlSev.Sqlcon.State.ToString() == "Closed") { GlobalClassSqlSev.OpenSqlCon(); }


                // The name texts go in as parameters, while numbers and codes are joined into the
                // SQL text.
                cmd = new SqlCommand(invformdtmas, GlobalClassSqlSev.Sqlcon);
                // @name gets the party text untrimmed, while @party gets it trimmed.
                cmd.Parameters.AddWithValue("@name", PartyName);
                cmd.Parameters.AddWithValue("@party", txtParty.Text.Trim());
                cmd.Parameters.AddWithValue("@billname", txtBillingName.Text.Trim());
                cmd.Parameters.AddWithValue("@doctor", txtDoctorName.Text.Trim());
                cmd.Parameters.AddWithValue("@slmn", lblSlMn.Text.Trim());
                cmd.ExecuteNonQuery();

                int sla = 0;

                if (DGV_Sale.Rows.Count > 0)
                {
                    // Rows are handled in grid order and each statement runs on its own with no
                    // transaction, so an exception part way leaves the earlier rows saved. A null
                    // cell defaults to 0 or an empty string, but a non-null cell that fails to
                    // convert throws.
                    for (int u = 0; u < DGV_Sale.Rows.Count; u++)
                    {
                        //INVTRAN SAVE RECORD

                        int ScolBatchId = 0; if (DGV_Sale.Rows[u].Cells["ColBatchid"].Value != null) { ScolBatchId = Convert.ToInt32(DGV_Sale.Rows[u].Cells["ColBatchid"].Value.ToString()); }
                        string ScolBatchNo = ""; if (DGV_Sale.Rows[u].Cells["ColType"].Value != null) { ScolBatchNo = DGV_Sale.Rows[u].Cells["ColType"].Value.ToString(); }
                        string Scolhsncode = ""; if (DGV_Sale.Rows[u].Cells["Colhsncode"].Value != null) { Scolhsncode = DGV_Sale.Rows[u].Cells["Colhsncode"].Value.ToString(); }
                        string ScolSize = ""; if (DGV_Sale.Rows[u].Cells["ColExDt"].Value != null) { ScolSize = DGV_Sale.Rows[u].Cells["ColExDt"].Value.ToString(); }
                        int ScolLocRec = 0; if (DGV_Sale.Rows[u].Cells["ColLocRec"].Value != null) { ScolLocRec = Convert.ToInt32(DGV_Sale.Rows[u].Cells["ColLocRec"].Value.ToString()); }
                        // ScolSysRec reads the same ColBatchid cell as ScolBatchId, and it is the
                        // value stored as batchid.
                        int ScolSysRec = 0; if (DGV_Sale.Rows[u].Cells["ColBatchid"].Value != null) { ScolSysRec = Convert.ToInt32(DGV_Sale.Rows[u].Cells["ColBatchid"].Value.ToString()); }
                        // ScolGodown holds the ColUnit cell. It is stored as unitid and passed to
                        // dbo.l2q together with the quantity.
                        double ScolGodown = 0; if (DGV_Sale.Rows[u].Cells["ColUnit"].Value != null) { ScolGodown = Convert.ToDouble(DGV_Sale.Rows[u].Cells["ColUnit"].Value); }
                        decimal ScolRate = 0; if (DGV_Sale.Rows[u].Cells["ColRate"].Value != null) { ScolRate = Convert.ToDecimal(DGV_Sale.Rows[u].Cells["ColRate"].Value); }
                        // ScolItemRate holds the ColQnty cell and is written as qty.
                        decimal ScolItemRate = 0; if (DGV_Sale.Rows[u].Cells["ColQnty"].Value != null) { ScolItemRate = Convert.ToDecimal(DGV_Sale.Rows[u].Cells["ColQnty"].Value); }
                        int ScolProduct = 0; if (DGV_Sale.Rows[u].Cells["ColStype"].Value != null) { ScolProduct = Convert.ToInt32(DGV_Sale.Rows[u].Cells["ColStype"].Value); }
                        decimal ScolMRP = 0; if (DGV_Sale.Rows[u].Cells["ColMRP"].Value != null) { ScolMRP = Convert.ToDecimal(DGV_Sale.Rows[u].Cells["ColMRP"].Value); }
                        decimal ScolTotAmount = 0; if (DGV_Sale.Rows[u].Cells["ColAmount"].Value != null) { ScolTotAmount = Convert.ToDecimal(DGV_Sale.Rows[u].Cells["ColAmount"].Value); }
                        decimal Scoltaxamt = 0; if (DGV_Sale.Rows[u].Cells["ColTaxamt"].Value != null) { Scoltaxamt = Convert.ToDecimal(DGV_Sale.Rows[u].Cells["ColTaxamt"].Value); }
                        decimal ScolDisc = 0; if (DGV_Sale.Rows[u].Cells["ColDisc"].Value == null) { ScolDisc = 0; } else { ScolDisc = Convert.ToDecimal(DGV_Sale.Rows[u].Cells["ColDisc"].Value); }
                        decimal Scoldiscamt = 0; if (DGV_Sale.Rows[u].Cells["ColDiscAmt"].Value == null) { Scoldiscamt = 0; } else { Scoldiscamt = Convert.ToDecimal(DGV_Sale.Rows[u].Cells["ColDiscAmt"].Value); }
                        decimal Scoltotschdiscamt = 0; if (DGV_Sale.Rows[u].Cells["ColSdamt"].Value == null) { Scoltotschdiscamt = 0; } else { Scoltotschdiscamt = Convert.ToDecimal(DGV_Sale.Rows[u].Cells["ColSdamt"].Value); }
                        decimal ScolTschdiscamt = 0; if (DGV_Sale.Rows[u].Cells["ColTdAmt"].Value == null) { ScolTschdiscamt = 0; } else { ScolTschdiscamt = Convert.ToDecimal(DGV_Sale.Rows[u].Cells["ColTdAmt"].Value); }
                        decimal ScolSchDisc = 0; if (DGV_Sale.Rows[u].Cells["ColSDisc"].Value == null) { ScolSchDisc = 0; } else { ScolSchDisc = Convert.ToDecimal(DGV_Sale.Rows[u].Cells["ColSDisc"].Value); }
                        decimal Scolfreeqty = 0; if (DGV_Sale.Rows[u].Cells["ColFree"].Value != null) { Scolfreeqty = Convert.ToDecimal(DGV_Sale.Rows[u].Cells["ColFree"].Value); }
                        int ScolSlno = 0; if (DGV_Sale.Rows[u].Cells["ColSlno"].Value != null) { ScolSlno = Convert.ToInt32(DGV_Sale.Rows[u].Cells["ColSlno"].Value); }
                        string ScolSremarks = ""; int ScolSsysid = 0; if (DGV_Sale.Rows[u].Cells["colSsysid"].Value != null) { ScolSsysid = Convert.ToInt32(DGV_Sale.Rows[u].Cells["colSsysid"].Value); }
                        decimal ScolActualRt = 0; int ScolratevarCount = 0;
                        if (DGV_Sale.Rows[u].Cells["ColActualRt"].Value != null) { ScolActualRt = Convert.ToDecimal(DGV_Sale.Rows[u].Cells["ColActualRt"].Value); }
                        if (DGV_Sale.Rows[u].Cells["ColRateVar"].Value != null) { ScolratevarCount = Convert.ToInt32(DGV_Sale.Rows[u].Cells["ColRateVar"].Value); }
                        string ScolslId = ""; if (DGV_Sale.Rows[u].Cells["ColSysPrd"].Value != null) { ScolslId = DGV_Sale.Rows[u].Cells["ColSysPrd"].Value.ToString(); }
                        // An empty ColSysno marks a line that is not stored yet. A value means the
                        // line already exists in invtran under sysrec ColLocRec.
                        string ScolChlInv = ""; if (DGV_Sale.Rows[u].Cells["ColSysno"].Value != null) { ScolChlInv = DGV_Sale.Rows[u].Cells["ColSysno"].Value.ToString(); }
                        string ScolCategName = ""; if (DGV_Sale.Rows[u].Cells["ColPrd"].Value != null) { ScolCategName = DGV_Sale.Rows[u].Cells["ColPrd"].Value.ToString(); }
                        string ScolSalesMan = ""; if (DGV_Sale.Rows[u].Cells["ColSlmnId"].Value != null) { ScolSalesMan = DGV_Sale.Rows[u].Cells["ColSlmnId"].Value.ToString(); }
                        int ScolRackId = 0; if (DGV_Sale.Rows[u].Cells["ColStkgrpid"].Value != null) { ScolRackId = Convert.ToInt32(DGV_Sale.Rows[u].Cells["ColStkgrpid"].Value);}
                        string ScolImei = ""; if (DGV_Sale.Rows[u].Cells["ColMark"].Value != null) { ScolImei =  DGV_Sale.Rows[u].Cells["ColMark"].Value.ToString(); }
                        // Coltaxid has no null check, and Convert.ToInt32 turns a null into 0.
                        int ScolTaxId = Convert.ToInt32(DGV_Sale.Rows[u].Cells["Coltaxid"].Value);
                        decimal scolrq1 = 0;
                        if (DGV_Sale.Rows[u].Cells["ColRQ"].Value != null) { scolrq1 = Convert.ToDecimal(DGV_Sale.Rows[u].Cells["ColRQ"].Value); }

                        

                            // New lines are inserted only when quantity plus free is above zero,
                            // so a row with both at zero is never written.
                            if (ScolChlInv == "")
                        {
                            
                            if ((Convert.ToDecimal(ScolItemRate)+Convert.ToDecimal(Scolfreeqty) ) > 0)
                            {
                                {
                                    // sla counts only the lines that get written, so slno stays
                                    // consecutive. For example, rows with qty 2, 0 and 1 get slno
                                    // 1 and 2.
                                    sla = sla + 1;
                                    // With PosQntyDecial off, qty is stored through dbo.l2q with
                                    // the unit and 3. With it on, the entered quantity is stored
                                    // as is.
                                    if (!GlobalClass.PosQntyDecial)
                                    {
                                        // Both sysno and chladjsysid take Locide, which ties the
                                        // new line to this bill. brnid comes from BrnidG, and
                                        // chlno comes from the ColMark cell.
                                        invformdtmas = "insert into invtran (hsncode,batchno,size,expmnth,qty,retrate,Usrid,mrp,disamnt,amt,sysno,stype,taxid,slno,batchid,disper,free,rq,fn_sysid,brnid,sqper,sqamt,spldisamt,usrdt,othtax,remarks,RateVar,ActualRt,slmid,unitid,chlno,chladjsysid) values (@hsncode,@batchno,'" + Size + "',@expmnth, dbo.l2q(" + ScolItemRate + ", " + ScolGodown + " ,3) ,'" + ScolRate + "'," + GlobalClass.GlobalUserID + "," + ScolMRP + "," + Scoldiscamt + "," + ScolTotAmount + ",'" + Locide + "','" + ScolProduct + "'," + ScolTaxId + "," + sla + "," + ScolSysRec + "," + ScolDisc + "," + Scolfreeqty + ",'" + scolrq1 + "','" + ScolSsysid + "'," + BrnidG + ",'" + ScolSchDisc + "','" + Scoltotschdiscamt + "','" + ScolTschdiscamt + "','" + s + "','" + Scoltaxamt + "',@remarks,'" + ScolratevarCount + "','" + ScolActualRt + "',@slmid,'" + ScolGodown + "',@chlno,'" + Locide + "')";

                                        cmd = new SqlCommand(invformdtmas, GlobalClassSqlSev.Sqlcon);
                                        cmd.Parameters.AddWithValue("@hsncode", Scolhsncode);
                                        cmd.Parameters.AddWithValue("@batchno", ScolBatchNo);
                                        cmd.Parameters.AddWithValue("@expmnth", ScolSize);
                                        cmd.Parameters.AddWithValue("@remarks", ScolSremarks);
                                        cmd.Parameters.AddWithValue("@slmid", ScolSalesMan);
                                        cmd.Parameters.AddWithValue("@chlno", ScolImei);
                                        cmd.ExecuteNonQuery();
                                    }
                                    else
                                    {
                                        invformdtmas = "insert into invtran (hsncode,batchno,size,expmnth,qty,retrate,Usrid,mrp,disamnt,amt,sysno,stype,taxid,slno,batchid,disper,free,rq,fn_sysid,brnid,sqper,sqamt,spldisamt,usrdt,othtax,remarks,RateVar,ActualRt,slmid,unitid,chlno,chladjsysid) values (@hsncode,@batchno,'" + Size + "',@expmnth, " + ScolItemRate + " ,'" + ScolRate + "'," + GlobalClass.GlobalUserID + "," + ScolMRP + "," + Scoldiscamt + "," + ScolTotAmount + ",'" + Locide + "','" + ScolProduct + "'," + ScolTaxId + "," + sla + "," + ScolSysRec + "," + ScolDisc + "," + Scolfreeqty + ",'" + scolrq1 + "','" + ScolSsysid + "'," + BrnidG + ",'" + ScolSchDisc + "','" + Scoltotschdiscamt + "','" + ScolTschdiscamt + "','" + s + "','" + Scoltaxamt + "',@remarks,'" + ScolratevarCount + "','" + ScolActualRt + "',@slmid,'" + ScolGodown + "',@chlno,'" + Locide + "')";

                                        cmd = new SqlCommand(invformdtmas, GlobalClassSqlSev.Sqlcon);
                                        cmd.Parameters.AddWithValue("@hsncode", Scolhsncode);
                                        cmd.Parameters.AddWithValue("@batchno", ScolBatchNo);
                                        cmd.Parameters.AddWithValue("@expmnth", ScolSize);
                                        cmd.Parameters.AddWithValue("@remarks", ScolSremarks);
                                        cmd.Parameters.AddWithValue("@slmid", ScolSalesMan);
                                        cmd.Parameters.AddWithValue("@chlno", ScolImei);
                                        cmd.ExecuteNonQuery();
                                    }


                                }

                            }
                        }
                        else
                        {
                            // An existing line cut to zero quantity and zero free gets sysno 0,
                            // which detaches it from the bill rather than deleting it. A negative
                            // total matches neither branch and leaves the stored line unchanged.
                            if ((Convert.ToDecimal(ScolItemRate) + Convert.ToDecimal(Scolfreeqty)) == 0)
                            {
                                if (SaleTypeV == 2)
                                {
                                    invformdtmas = "update invtran set sysno=0 where sysrec='" + ScolLocRec + "'";
                                }
                                else
                                {
                                    invformdtmas = "update invtran set sysno=0 where sysrec='" + ScolLocRec + "'";
                                }

                                cmd = new SqlCommand(invformdtmas, GlobalClassSqlSev.Sqlcon); cmd.ExecuteNonQuery();
                            }
                            else if ((Convert.ToDecimal(ScolItemRate) + Convert.ToDecimal(Scolfreeqty)) > 0)
                            {
                                // Updated lines share the sla counter with new ones, so slno is
                                // renumbered across the whole bill in grid order.
                                sla = sla + 1;
                                if (!GlobalClass.PosQntyDecial)
                                {
                                    // This form passes both qty and free through dbo.l2q. The line
                                    // is found by sysrec and takes stkgrpid from ColStkgrpid.
                                    invformdtmas = "Update invtran set hsncode=@hsncode, unitid='" + ScolGodown + "',remarks=@remarks,rq='" + scolrq1 + "',stype='" + ScolProduct + "',slno='" + sla + "', batchno=@batchno,qty= dbo.l2q(" + ScolItemRate + ", " + ScolGodown + " ,3),retrate=" + ScolRate + ",mrp=" + ScolMRP + ",disamnt =" + Scoldiscamt + ",disper=" + ScolDisc + ",amt=" + ScolTotAmount + " ,batchid=" + ScolSysRec + ",taxid='" + ScolTaxId + "',free= dbo.l2q(" + Scolfreeqty + ", " + ScolGodown + " ,3),fn_sysid='" + ScolSsysid + "',chldt='" + s + "',usrdt='" + invdate + "',sqper='" + ScolSchDisc + "',sqamt='" + Scoltotschdiscamt + "',spldisamt='" + ScolTschdiscamt + "',othtax='" + Scoltaxamt + "',RateVar='" + ScolratevarCount + "',ActualRt='" + ScolActualRt + "',slmid=@slmid,chlno=@chlno,stkgrpid='" + ScolRackId + "' where  sysrec='" + ScolLocRec + "'";
                                }
                                else
                                {
                                    invformdtmas = "Update invtran set hsncode=@hsncode,unitid='" + ScolGodown + "',remarks=@remarks,rq='" + scolrq1 + "',stype='" + ScolProduct + "',slno='" + sla + "', batchno=@batchno,qty='" + ScolItemRate + "',retrate=" + ScolRate + ",mrp=" + ScolMRP + ",disamnt =" + Scoldiscamt + ",disper=" + ScolDisc + ",amt=" + ScolTotAmount + " ,batchid=" + ScolSysRec + ",taxid='" + ScolTaxId + "',free='" + Scolfreeqty + "',fn_sysid='" + ScolSsysid + "',chldt='" + s + "',usrdt='" + invdate + "',sqper='" + ScolSchDisc + "',sqamt='" + Scoltotschdiscamt + "',spldisamt='" + ScolTschdiscamt + "',othtax='" + Scoltaxamt + "',RateVar='" + ScolratevarCount + "',ActualRt='" + ScolActualRt + "',slmid=@slmid,chlno=@chlno,stkgrpid='" + ScolRackId + "' where  sysrec='" + ScolLocRec + "'";
                                }

                                cmd = new SqlCommand(invformdtmas, GlobalClassSqlSev.Sqlcon);
                                cmd.Parameters.AddWithValue("@hsncode", Scolhsncode);
                                cmd.Parameters.AddWithValue("@remarks", ScolSremarks);
                                cmd.Parameters.AddWithValue("@batchno", ScolBatchNo);
                                cmd.Parameters.AddWithValue("@slmid", ScolSalesMan);
                                cmd.Parameters.AddWithValue("@chlno", ScolImei);
                                cmd.ExecuteNonQuery();
                            }

                        }

                    }
                }

                // The tax summary is stored only when addInvTax left rows in DGV_InvTax. It runs
                // once per pass of the branch loop with BrnidG and InvNo.
                if (Convert.ToString(DGV_InvTax.Rows.Count) != "0")
                {
                    instInvTax(BrnidG,InvNo);
                }

                
               	    // i moves to the next slot of strBrnids. The header and every line are written
               	    // again on each pass.
               	    i = i + 1;
            }
            // After the loop the SMS is sent first. The bill is then printed with the discount
            // captured before saving, and flEx is set to 1 before PrintF loads the report named by
            // PosBillFormatName.
            PosSmsSend();
            SbillPrint(discamt2.ToString());
            flEx = 1;
            PrintF(DvPrint, GlobalClass.PosBillFormatName + ".rpt");
        }



    }
}
