/*
 * Re-saves an existing point-of-sale bill into the local SQLite database, then prints it through a
 * Crystal Reports layout. SaveUpdateData rewrites the invmaster header row matching Locide and
 * updates, inserts or detaches each invtran line from the DGV_Sale grid. It then hands the tax
 * grid to instInvTax, sets flEx to 1, commits, and calls PrintF with DvPrint and SalesPOS.rpt.
 * PrintF sorts the view by the first bill-order setting equal to Y, then either shows the report
 * in a modal viewer or prints it, sets prntype to 1 for sysnoGlobal on the SQL Server connection,
 * and can send an SMS. Both methods read form state such as the grids, text boxes and fields like
 * sysnoGlobal, mobileG and BrnidG, which other parts of the pos form fill before these run.
 */
using System;
using Fenlevio.Reports;
using CrystalDecisions.CrystalReports.Engine;
using System.Data.SqlClient;
using Finisar.SQLite;
using System.Data;
using System.Drawing;

namespace Fenlevio.Entry
{
    public partial class pos : System.Windows.Forms.Form
    {
        /// <summary>
        /// Prints the bill only when flEx is 1, which the save and reprint paths set just before
        /// calling here.
        /// </summary>
        void PrintF(System.Data.DataView DvPrint, string BillPath)
        {
            // Any other value of flEx makes the whole method do nothing: no report is loaded,
            // shown or printed.
            if (flEx == 1)
            {
                if (DvPrint.Count > 0){
                    // The sort order comes from the first of the slno, product, company and rack
                    // settings that equals Y, checked in that order. If none equals Y, the view
                    // keeps its current order, and an empty view is never sorted.
                    if (GlobalClassQbills.GlobalBOSlno == "Y")
                    {
                        DvPrint.Sort = "slno";
                    }
                    else if (GlobalClassQbills.GlobalBOProduct == "Y")
                    {
                        DvPrint.Sort = "prdname";
                    }
                    else if (GlobalClassQbills.GlobalBOCompany == "Y")
                    {
                        DvPrint.Sort = "mfgname";
                    }
                    else if (GlobalClassQbills.GlobalBORack == "Y")
                    {
                        DvPrint.Sort = "srack";
                    }

                }
                ReportForm f1 = new ReportForm();
                ReportDocument cryRpt = new ReportDocument();
                // The report file name is turned into a full path by
                // GlobalClass.ActualPathForReports before loading.
                string p1 = GlobalClass.ActualPathForReports(BillPath);

                cryRpt.Load(p1);

                // An empty view sets no data source, but the report is still loaded and then shown
                // or printed as below.
                if (DvPrint.Count > 0)
                {
                    cryRpt.SetDataSource(DvPrint);
                }
                // The viewer gets the report in both branches, though it is displayed only when
                // preview is on.
                f1.crystalReportViewer1.ReportSource = cryRpt;
                f1.crystalReportViewer1.Refresh();

                // With POSBillPreview off the bill goes straight to the printer. With it on, the
                // user only sees the modal viewer, and nothing is printed, updated or sent from
                // here.
                if (!GlobalClass.POSBillPreview)
                {
                    // A LightPink second background colour on panelMBT blocks the print, the
                    // prntype update and the SMS together.
                    if (panelMBT.Style.BackColor2.Color != Color.LightPink)
                    {
                        // Prints one collated copy of pages 1 through 2 only, so any later pages
                        // are not printed.
                        cryRpt.PrintToPrinter(1, true, 1, 2);

                        // This update runs on the SQL Server connection GlobalClassSqlSev.Sqlcon,
                        // not the SQLite connection used for saving, and it is keyed by
                        // sysnoGlobal rather than by the Locide just saved. A null sysnoGlobal is
                        // sent as an empty string.
                        SqlCommand cmdC = new SqlCommand("update invmaster set prntype=1 where sysno=@sysno", GlobalClassSqlSev.Sqlcon);
                        cmdC.Parameters.AddWithValue("@sysno", sysnoGlobal ?? "");
                        cmdC.ExecuteNonQuery();
                        // The SMS goes to mobileG with the configured message, a fixed thank-you
                        // text and the company name appended. It is sent only after PrintToPrinter
                        // and the update have returned.
                        if (GlobalClass.OwnSmsLink)
                        {
                            string msg = GlobalClass.OwnSmsMessage + " Thank you visit again " + GlobalClass.GlobalCompname;
                            GlobalClass.SendOwnlinkSms(mobileG, msg);
                        }
                    }
                }
                else
                {
                    // ShowDialog blocks until the user closes the viewer.
                    f1.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Saves again the header and item lines of the local bill (Fenlevio.qb) whose locide is Locide,
        /// in one transaction, then prints it.
        /// </summary>
        void SaveUpdateData(String Locide)
        {
            // All header and line writes below share this transaction. It is rolled back only on
            // the empty-grid path and committed once, after the loop. There is no try/catch, so an
            // exception in between propagates out before Commit and before printing.
            SQLiteTransaction trans = con.BeginTransaction();
            SQLiteCommand cmd;
            int i = 0;
            decimal BillTot;
            // Convert.ToDecimal throws on non-numeric total text, before any statement has run.
            BillTot = Convert.ToDecimal(txtTotAmt.Text);
            // Loops over strBrnids until it meets a null entry. Every pass uses the same Locide
            // and the same grid rows; i only advances the loop.
            while (strBrnids[i] != null)
            {
                // Turning off the new-row placeholder keeps that empty row out of Rows.Count and
                // out of the item loop.
                DGV_Sale.AllowUserToAddRows = false;
                if (DGV_Sale.Rows.Count == 0)
                {
                    // An empty grid undoes the transaction and returns without printing, and flEx
                    // is left unchanged.
                    trans.Rollback();
                    System.Windows.Forms.MessageBox.Show("POS has no items");
                    return;
                }


                int vctype = 0;
                string custnm = txtParty.Text.ToString();
                // The payment type maps to the voucher type stored in invtype and cacr: ca gives
                // 2, crdt gives 1, cd gives 3, and any other value leaves 0.
                if (PmtTyp == "ca")
                {
                    vctype = 2;
                }
                else if (PmtTyp == "crdt")
                {
                    vctype = 1;
                }
                else if (PmtTyp == "cd")
                {
                    vctype = 3;
                }
                int prnt = vctype;
                string card_no = txtCardNo.Text.Trim();

                double BDp = txtDiscP.Value;
                double da = txtDiscAmt.Value;

                // cramt is written with the same figure as the discount amount da.
                double dr = da;
                string CR = "";
                // A non-zero bill discount looks up the fn_sysid of the DISCOUNT ledger for branch
                // BrnidG in FnameAll and stores it as crid. With no discount, or no matching row,
                // crid is an empty string.
                if (da != 0)
                {
                    DataRow[] dr1 = GlobalDataTable.FnameAll.Select("fname = 'DISCOUNT' and brnid='" + BrnidG + "'");
                    if (dr1.Length > 0)
                    {
                        CR = dr1[0]["fn_sysid"].ToString();
                    }
                }

                int acyear = GlobalClass.GlobalAcYear;

                // up_date is the bill date as formatted by YYYY_MM_DD. The same value is used as
                // the due date and for usrdt and chldt on the lines.
                string up_date = GlobalClass.YYYY_MM_DD(txtCurDt);
                string date = GlobalClass.d2ddDate((txtCurDt.Value).Day + "/" + (txtCurDt.Value).Month + "/" + (txtCurDt.Value).Year);

                string fdtbil = up_date;
                string DueDt;
                DueDt = fdtbil;

                string statementSql = "";
                double Staxamt;
                Staxamt = txtTotalTax.Value;

                // Card payments (prnt 3) write the txtCardNo text into licno through @cardno,
                // while the other types write licnoG through @licno. Apart from that and where
                // addr1 sits, the two full statements set the same columns.
                if (prnt == 3)
                {

                    if (chkMergeInv.Checked == false)
                    {
                        // rndof comes from the fourth row (index 3) of GrdTot. Amounts and ids are
                        // concatenated into the SQL text, while customer details go through
                        // parameters. The row is matched on both the sale voucher type SaleTypeV
                        // and the bill's locide.
                        statementSql = "update invmaster set " +
                           "addr2=@addr2,mobile=@mobile," +
                           "tin=@tin,licno=@cardno,rem=@rem," +
                           "duedt='" + DueDt + "',cacr='" + prnt + "',invamt='" + BillTot + "'," +
                           "name=@name,town=@town,invtype='" + vctype + "'," +
                           "discper='" + BDp + "',transamt='" + da + "'," +
                           "fn_sysid='" + Fn_sysid + "',slm_id='" + slmidGlobal + "'," +
                           "crid=@crid,cramt='" + dr + "'," +
                           "rndof='" + GrdTot.Rows[3].Cells["ColAmt"].Value + "',tendcash='" + TendCash + "'," +
                           "saletax='" + Staxamt + "',addr1=@custname" +
                           " WHERE VCTYPE='" + SaleTypeV + "' AND locide=@sysno";
                    }
                    else if (chkMergeInv.Checked == true)
                    {
                        // For a merged invoice only the customer address is updated.
                        // The amounts, discount and payment fields stay as they were.
                        statementSql = "update invmaster set addr1=@custname" +
                                               " WHERE VCTYPE='" + SaleTypeV + "' AND locide=@sysno";
                    }
                }
                else
                {
                    if (chkMergeInv.Checked == false)
                    {
                        statementSql = "update invmaster set addr1=@custname," +
                                                        "addr2=@addr2,mobile=@mobile," +
                            "tin=@tin,licno=@licno,rem=@rem," +
                            "duedt='" + DueDt + "',cacr='" + prnt + "',invamt='" + BillTot + "'," +
                            "name=@name,town=@town,invtype='" + vctype + "'," +
                           "discper='" + BDp + "'," +
                            "transamt='" + da + "'," +
                            "fn_sysid='" + Fn_sysid + "',slm_id='" + slmidGlobal + "'," +
                             "crid=@crid,cramt='" + dr + "'," +
                              "rndof='" + GrdTot.Rows[3].Cells["ColAmt"].Value + "',tendcash='" + TendCash + "'," +
                               "saletax='" + Staxamt + "' WHERE VCTYPE='" + SaleTypeV + "' AND locide=@sysno";
                    }
                    else if (chkMergeInv.Checked == true)
                    {
                        statementSql = "update invmaster set addr1=@custname" +
                                  " WHERE VCTYPE='" + SaleTypeV + "' AND locide=@sysno";
                    }
                }
                // Parameters that the chosen statement does not use, such as @licno or @cardno, are
                // still added.
                cmd = new SQLiteCommand(statementSql, con);
                AddTextParam(cmd, "@addr2", addr2G);
                AddTextParam(cmd, "@mobile", mobileG);
                AddTextParam(cmd, "@tin", tinG);
                AddTextParam(cmd, "@cardno", card_no);
                AddTextParam(cmd, "@licno", licnoG);
                AddTextParam(cmd, "@rem", ContNo);
                AddTextParam(cmd, "@name", custnm);
                AddTextParam(cmd, "@town", townG);
                AddTextParam(cmd, "@crid", CR);
                AddTextParam(cmd, "@custname", addr1G);
                AddTextParam(cmd, "@sysno", Locide);
                cmd.ExecuteNonQuery();

                // Rows.Count was checked above, so this is true at this point.
                if (DGV_Sale.Rows.Count > 0)
                {
                    // slno numbers only the lines that are kept, counting up from 1 on each pass.
                    // For example, rows with quantities 2, 0 (already saved) and 1 get line
                    // numbers 1, none and 2.
                    int slno = 0;
                    for (int j = 0; j < DGV_Sale.Rows.Count; j++)
                    {
                        int Ssysid = 0;
                        // Each cell falls back to 0 or an empty string when its value is null. A
                        // non-null value that is not numeric makes Convert throw.
                        if (DGV_Sale.Rows[j].Cells["ColBatchid"].Value != null)
                        {
                            Ssysid = Convert.ToInt32(DGV_Sale.Rows[j].Cells["ColBatchid"].Value.ToString());
                        }
                        string batno = "";
                        if (DGV_Sale.Rows[j].Cells["ColType"].Value != null)
                        {
                            batno = DGV_Sale.Rows[j].Cells["ColType"].Value.ToString();
                        }
                        string HsnCode = "";
                        if (DGV_Sale.Rows[j].Cells["ColHsncode"].Value != null)
                        {
                            HsnCode = DGV_Sale.Rows[j].Cells["ColHsncode"].Value.ToString();
                        }
                        int Sysrec = 0;
                        if (DGV_Sale.Rows[j].Cells["ColLocRec"].Value != null)
                        {
                            Sysrec = Convert.ToInt32(DGV_Sale.Rows[j].Cells["ColLocRec"].Value.ToString());
                        }
                        // Ssys reads the same ColBatchid cell as Ssysid and is the value bound to
                        // @batchid.
                        int Ssys = 0;
                        if (DGV_Sale.Rows[j].Cells["ColBatchid"].Value != null)
                        {
                            Ssys = Convert.ToInt32(DGV_Sale.Rows[j].Cells["ColBatchid"].Value.ToString());
                        }
                        double Unitid = 0;
                        if (DGV_Sale.Rows[j].Cells["ColUnit"].Value != null)
                        {
                            Unitid = Convert.ToDouble(DGV_Sale.Rows[j].Cells["ColUnit"].Value);
                        }

                        decimal Pr = 0;
                        if (DGV_Sale.Rows[j].Cells["ColRate"].Value != null)
                        {
                            Pr = Convert.ToDecimal(DGV_Sale.Rows[j].Cells["ColRate"].Value);
                        }
                       
                        decimal Qty = 0;
                        if (DGV_Sale.Rows[j].Cells["ColQnty"].Value != null)
                        {
                            Qty =Convert.ToDecimal(DGV_Sale.Rows[j].Cells["ColQnty"].Value);
                        }
                        int bSrate = 0;
                        if (DGV_Sale.Rows[j].Cells["ColStype"].Value != null)
                        {
                            bSrate =Convert.ToInt32(DGV_Sale.Rows[j].Cells["ColStype"].Value);
                        }

                        decimal Mrp = 0;
                        if (DGV_Sale.Rows[j].Cells["ColMRP"].Value != null)
                        {
                            Mrp = Convert.ToDecimal(DGV_Sale.Rows[j].Cells["ColMRP"].Value);
                        }
                        decimal Am = 0;
                        if (DGV_Sale.Rows[j].Cells["ColAmount"].Value != null)
                        {
                            Am = Convert.ToDecimal(DGV_Sale.Rows[j].Cells["ColAmount"].Value);
                        }
                        decimal Ota = 0;
                        if (DGV_Sale.Rows[j].Cells["ColTaxamt"].Value != null)
                        {
                            Ota = Convert.ToDecimal(DGV_Sale.Rows[j].Cells["ColTaxamt"].Value);
                        }
                        decimal BDis = 0;
                        // ColDisc is the only cell that also treats an empty string as 0. The
                        // other numeric cells convert any non-null value they hold.
                        if (DGV_Sale.Rows[j].Cells["ColDisc"].Value == null || DGV_Sale.Rows[j].Cells["ColDisc"].Value.ToString() == "")
                        {
                            BDis = 0;
                        }
                        else
                        {
                            BDis = Convert.ToDecimal(DGV_Sale.Rows[j].Cells["ColDisc"].Value);
                        }
                        decimal BDisamt = 0;
                        if (DGV_Sale.Rows[j].Cells["ColDiscAmt"].Value == null)
                        {
                            BDisamt = 0;
                        }
                        else
                        {
                            BDisamt = Convert.ToDecimal(DGV_Sale.Rows[j].Cells["ColDiscAmt"].Value);
                        }
                        decimal BSchAmt = 0;
                        if (DGV_Sale.Rows[j].Cells["ColSdamt"].Value == null)
                        {
                            BSchAmt = 0;
                        }
                        else
                        {
                            BSchAmt = Convert.ToDecimal(DGV_Sale.Rows[j].Cells["ColSdamt"].Value);
                        }
                        decimal BSpAmt = 0;
                        if (DGV_Sale.Rows[j].Cells["ColTdAmt"].Value == null)
                        {
                            BSpAmt = 0;
                        }
                        else
                        {
                            BSpAmt = Convert.ToDecimal(DGV_Sale.Rows[j].Cells["ColTdAmt"].Value);
                        }
                        decimal BSchDp = 0;
                        if (DGV_Sale.Rows[j].Cells["ColSDisc"].Value == null)
                        {
                            BSchDp = 0;
                        }
                        else
                        {
                            BSchDp = Convert.ToDecimal(DGV_Sale.Rows[j].Cells["ColSDisc"].Value);
                        }
                        decimal Jowa = 0;
                        if (DGV_Sale.Rows[j].Cells["ColFree"].Value != null)
                        {
                            Jowa = Convert.ToDecimal(DGV_Sale.Rows[j].Cells["ColFree"].Value);
                        }
                        int Sno=0;
                        if (DGV_Sale.Rows[j].Cells["ColSlno"].Value != null)
                        {
                            Sno = Convert.ToInt32(DGV_Sale.Rows[j].Cells["ColSlno"].Value);
                        }
                        // brk stays an empty string and is what goes into the remarks column. The
                        // ColMark text is stored in chlno instead.
                        string brk = "";
                        int SsysId = 0;
                        if (DGV_Sale.Rows[j].Cells["colSsysid"].Value != null)
                        {
                            SsysId = Convert.ToInt32(DGV_Sale.Rows[j].Cells["colSsysid"].Value);
                        }
                        decimal Actual = 0;
                        int RVar = 0;
                        if (DGV_Sale.Rows[j].Cells["ColActualRt"].Value != null)
                        {
                            Actual = Convert.ToDecimal(DGV_Sale.Rows[j].Cells["ColActualRt"].Value);
                        }
                        if (DGV_Sale.Rows[j].Cells["ColRateVar"].Value != null)
                        {
                            RVar = Convert.ToInt32(DGV_Sale.Rows[j].Cells["ColRateVar"].Value);
                        }

                        string SysId = "";
                        if (DGV_Sale.Rows[j].Cells["ColSysPrd"].Value != null)
                        {
                            SysId = DGV_Sale.Rows[j].Cells["ColSysPrd"].Value.ToString();
                        }

                        string SysNo = "";
                        if (DGV_Sale.Rows[j].Cells["ColSysno"].Value != null)
                        {
                            SysNo = DGV_Sale.Rows[j].Cells["ColSysno"].Value.ToString();
                        }

                        string Prd = "";
                        if (DGV_Sale.Rows[j].Cells["ColPrd"].Value != null)
                        {
                            Prd = DGV_Sale.Rows[j].Cells["ColPrd"].Value.ToString();
                        }                        
                           string slmid = "";
                        if (DGV_Sale.Rows[j].Cells["ColSlmnId"].Value != null)
                        {
                            slmid = DGV_Sale.Rows[j].Cells["ColSlmnId"].Value.ToString();
                        }
                        string remarks = "";
                        if (DGV_Sale.Rows[j].Cells["ColMark"].Value != null)
                        {
                            remarks = DGV_Sale.Rows[j].Cells["ColMark"].Value.ToString();
                        }
                        // Coltaxid has no null check, but Convert.ToInt32 on a null object returns
                        // 0.
                        int tax = Convert.ToInt32(DGV_Sale.Rows[j].Cells["Coltaxid"].Value);
                        decimal Rq = 0;
                        if (DGV_Sale.Rows[j].Cells["ColRQ"].Value != null)
                        {
                            Rq = Convert.ToDecimal(DGV_Sale.Rows[j].Cells["ColRQ"].Value);
                        }
                        // A saved line whose quantity plus free quantity is exactly 0 is not
                        // deleted. Its sysno is set to 0, which detaches it from this bill, and it
                        // is matched by its locrec and the bill's Locide. A saved line with a
                        // negative total is neither updated nor detached.
                        if (SysNo != "" && Qty + Jowa == 0)
                        {
                            cmd = new SQLiteCommand("update invtran set sysno=0 where locrec=@locrec and sysno=@sysno", con);
                            AddTextParam(cmd, "@locrec", Sysrec);
                            AddTextParam(cmd, "@sysno", Locide);
                            cmd.ExecuteNonQuery();
                        }
                        // New rows where quantity plus free quantity is 0 or less are skipped and get
                        // no line number. A row with no sysno has not been saved before and is
                        // inserted as SaveDataWithMultiComp inserts it; a row that has one is updated
                        // in place, matched on its LocRec.
                        else if ((Qty + Jowa) > 0)
                        {
                            slno = slno + 1;
                            if (SysNo == "")
                            {
                                // updt gets the same @usrdt value as usrdt. The new line is tied
                                // to the bill through sysno = Locide and to the branch through
                                // brnid.
                                statementSql = "insert into invtran (hsncode,batchno,qty,retrate,Usrid,mrp,disamnt,amt,sysno,stype,taxid,slno,batchid,disper,free,rq,fn_sysid,brnid,sqper,sqamt,spldisamt,usrdt,updt,othtax,remarks,RateVar,ActualRt,slmid,unitid,chlno)" +
                                    " values (@hsncode,@batchno,@qty,@retrate,@usrid,@mrp,@disamnt,@amt,@sysno,@stype,@taxid,@slno,@batchid,@disper,@free,@rq,@fn_sysid,@brnid,@sqper,@sqamt,@spldisamt,@usrdt,@usrdt,@othtax,@remarks,@RateVar,@ActualRt,@slmid,@unitid,@chlno)";
                            }
                            else
                            {
                                // The update leaves sysno, brnid and usrid unchanged. It matches
                                // on locrec alone, without the sysno condition that the detaching
                                // update uses.
                                statementSql = "update invtran set unitid=@unitid,remarks=@remarks,rq=@rq,stype=@stype,slno=@slno,batchno=@batchno,qty=@qty,retrate=@retrate,mrp=@mrp,disamnt=@disamnt,disper=@disper,amt=@amt,batchid=@batchid,taxid=@taxid,free=@free," +
                                    "fn_sysid=@fn_sysid,chldt=@chldt,usrdt=@usrdt,sqper=@sqper,sqamt=@sqamt,spldisamt=@spldisamt,othtax=@othtax,RateVar=@RateVar,ActualRt=@ActualRt,slmid=@slmid,chlno=@chlno where locrec=@locrec";
                            }
                            // Parameters for both statements are added every time. The insert
                            // therefore also gets @chldt and @locrec, and the update gets @sysno,
                            // @brnid and @usrid, which it does not use.
                            cmd = new SQLiteCommand(statementSql, con);
                            AddTextParam(cmd, "@hsncode", HsnCode);
                            AddTextParam(cmd, "@batchno", batno);
                            AddTextParam(cmd, "@qty", Qty);
                            AddTextParam(cmd, "@retrate", Pr);
                            AddTextParam(cmd, "@usrid", GlobalClass.GlobalUserID);
                            AddTextParam(cmd, "@mrp", Mrp);
                            AddTextParam(cmd, "@disamnt", BDisamt);
                            AddTextParam(cmd, "@amt", Am);
                            AddTextParam(cmd, "@sysno", Locide);
                            AddTextParam(cmd, "@stype", bSrate);
                            AddTextParam(cmd, "@taxid", tax);
                            AddTextParam(cmd, "@slno", slno);
                            AddTextParam(cmd, "@batchid", Ssys);
                            AddTextParam(cmd, "@disper", BDis);
                            AddTextParam(cmd, "@free", Jowa);
                            AddTextParam(cmd, "@rq", Rq);
                            // invtran.fn_sysid takes the row's colSsysid value, not the bill-level
                            // Fn_sysid written to invmaster.
                            AddTextParam(cmd, "@fn_sysid", SsysId);
                            AddTextParam(cmd, "@brnid", BrnidG);
                            AddTextParam(cmd, "@sqper", BSchDp);
                            AddTextParam(cmd, "@sqamt", BSchAmt);
                            AddTextParam(cmd, "@spldisamt", BSpAmt);
                            AddTextParam(cmd, "@usrdt", fdtbil);
                            AddTextParam(cmd, "@chldt", up_date);
                            AddTextParam(cmd, "@othtax", Ota);
                            AddTextParam(cmd, "@remarks", brk);
                            AddTextParam(cmd, "@RateVar", RVar);
                            AddTextParam(cmd, "@ActualRt", Actual);
                            AddTextParam(cmd, "@slmid", slmid);
                            AddTextParam(cmd, "@unitid", Unitid);
                            AddTextParam(cmd, "@chlno", remarks);
                            AddTextParam(cmd, "@locrec", Sysrec);
                            cmd.ExecuteNonQuery();
                        }

                    }
                }
                // Tax lines are written only when DGV_InvTax has rows, through instInvTax with the
                // branch and Locide.
                if (DGV_InvTax.Rows.Count > 0)
                {
                    instInvTax(BrnidG, Locide);
                }

                // locIdeGlobal1 is set before SbillPrint is called. SbillPrint receives the bill
                // discount amount as text.
                locIdeGlobal1 = Locide;
                    SbillPrint(dr.ToString());
             
                i++;
            }
            // flEx is set before Commit, so the PrintF call after the commit passes its flEx
            // check.
            flEx = 1;
            trans.Commit();
                // Printing runs after the commit, so a failure while printing or sending the SMS
                // does not undo the saved bill.
                PrintF(DvPrint, "SalesPOS.rpt");
        }
    }
}
