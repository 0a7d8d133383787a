/*
 * Saves a point-of-sale bill and handles the events of the payment, discount, contact and salesman
 * fields on this form. A save starts when Enter is pressed in the received-amount or card-number
 * box. SaveData checks the credit-party details, asks for confirmation, recomputes totals and tax,
 * and then calls SavePos. SavePos picks an insert, update or auto-save routine from the form
 * fields flg and sysnoGlobal and from GlobalClass.AutoSavePos, and after an update it reloads the
 * saved bill into the SaleBill table of QblDs behind DvPrint. The other methods print a daily
 * sales report through Crystal Reports, add sale amounts to a membership card, keep the quantity,
 * tax and margin totals in step with the sale grid, and record which entry box last had focus.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Net.NetworkInformation;
using System.Data;
using System.Data.SqlClient;
using System.Data.SQLite;
using Fenlevio.Reports;
using System.Linq;
using DevComponents.DotNetBar;

namespace Fenlevio.Entry
{
	public partial class PhPos : Form
	{

        /// <summary>
        /// Runs after the user confirms a save. GridToRestoreFile and Syncdata run, and the
        /// SaleBill table is emptied, before any check. These steps therefore happen even when the
        /// method stops early because the received amount is short.
        /// </summary>
        private void SavePos()
        {
            GridToRestoreFile();
            Syncdata();
            SendBillNo = string.Empty;
            this.QblDs.Tables["SaleBill"].Rows.Clear();
            if (PmtTyp != "crdt" && txtTotAmt.Text != "" && txtReceiveAmt.Value < Convert.ToDouble(txtTotAmt.Text))
            {
                txtReceiveAmt.Focus();
            }
            else
            {
                // The due label holds received minus total, so a positive value is change and a
                // negative value is still owed. Example: received 600 on a total of 550 shows 50.
                // A received amount of zero shows 0 instead of the negative total.
                if (txtReceiveAmt.Value == 0)
                    lblDue.Text = "0";
                else if (txtTotAmt.Text != "")
                    lblDue.Text = (Convert.ToDouble((txtReceiveAmt.Value) - (Convert.ToDouble(txtTotAmt.Text)))).ToString();

                ContNo = txt_ContactNo.Text.Trim();

                // An empty sale grid saves nothing and sends the cursor back to the barcode box.
                if (DGV_Sale.Rows.Count > 0)
                {
                    // flg chooses between two branches. Value 1 leads to SaveDataWithMultiComp or
                    // AutoSavePosWithMultiComp, and value 0 passes sysnoGlobal to SaveUpdateData
                    // or SaveUpdateAutoSavePos. Any other value skips saving but still runs the
                    // date reset and the clearing steps below.
                    if (flg == 1)
                    {
                        // sysnoGlobal is compared as the text "0". Only in that case, with
                        // auto-save off, do the SMS thread and SaveDataWithMultiComp run. A
                        // different sysnoGlobal goes to AutoSavePosWithMultiComp whatever the
                        // auto-save setting is.
                        if (sysnoGlobal == 0.ToString())
                        {
                            if (GlobalClass.AutoSavePos == false)
                            {
                                // PosSmsSend runs on its own thread, started just before
                                // SaveDataWithMultiComp, so the two run side by side and the save
                                // does not wait for the SMS step.
                                var tSms = new Thread(PosSmsSend);
                                tSms.Start();
                                SaveDataWithMultiComp();
                            }
                            else
                            {
                                AutoSavePosWithMultiComp();
                            }
                        }
                        else
                        {
                            AutoSavePosWithMultiComp();
                        }
                    }

                    else if (flg == 0)
                    {
                        // GlbBillAmt takes the trimmed total text before either update routine
                        // runs.
                        GlbBillAmt = txtTotAmt.Text.Trim();
                        if (GlobalClass.AutoSavePos == false)
                        {
                            SaveUpdateData(sysnoGlobal);
                        }
                        else
                        {
                            SaveUpdateAutoSavePos(sysnoGlobal);
                        }
                        // After an update under a non-zero, non-empty sysno, the bill rows are
                        // read back from the server into SaleBill, and DvPrint is built over the
                        // result.
                        if (sysnoGlobal != 0.ToString() && sysnoGlobal != "")
                        {
                            string CmdTxt = "";

                            QblDs.Tables["SaleBill"].Rows.Clear();

                            // With merge checked, the query takes every bill in the branches
                            // listed in GlobalClass.AllBrnchIds that shares the vehno of bill
                            // sysnoGlobal, so several bills come back as one set. With merge
                            // unchecked, it takes only bill sysnoGlobal in branch BrnidG.
                            if (chkMergeInv.Checked == true)
                            {
                                // Company name, print address and town come from GlobalClass
                                // rather than from the company table. Each passes through SqlText
                                // so that a quote inside it is doubled instead of ending the SQL
                                // literal. Style 103 formats the dates as dd/mm/yyyy, except
                                // chldt, which uses style 101 (mm/dd/yyyy). A null invamt is
                                // returned as 0.
                                CmdTxt = "select invmaster.invno, convert(varchar(10), invmaster.invdt, 103) as date, invform, invtype, cacr" +
                                         ",challan, convert(varchar(10), chdt, 103) as chdt" +
                                         ",name,addr1,addr2, town, tin, licno" +
                                         ", case when invamt is null then 0 else invamt end as invamt, rndof" +
                                         ",nocase, crnote,cramt, drnote,dramt, orderno,convert(varchar(10), orderdt, 103) as orderdt, freight, transamt" +
                                         ", transadv,waybilno, tranname,lrno, convert(varchar(10), lrdt, 103) as lrdt" +
                                         ", taxhdr,taxrate, vehno, drvname,drvlicno,discper,site,document,pydis" +
                                         ", prdname,prdpack,prdremark,mfgname,box as Box, srack, slno,invtran.hsncode,invtran.batchno" +
                                         ", invtran.expmnth,invtran.mrp, invtran.prate,invtran.retrate,invtran.unitid,dbo.q2l(qty,invtran.unitid,3) qty,free" +
                                         ",saltax,taxsuf,othtax,rq,invtran.disper,disamnt,sqper,sqamt, spldisamt" +
                                         ", amt, chlno, convert(varchar(10), chldt, 101) as chldt" +
                                         ", batchinfo.remarks, batchinfo.barcode,batchinfo.size, Brack, StkGrpName" +
                                         ",'" + SqlText(GlobalClass.CompanyName) + "' as company ,'" + SqlText(GlobalClass.CompPrintAddr) + "' as compadd ,compadd1 ,compadd2 ,'" + SqlText(GlobalClass.CompanyTown) + "' as comptown" +
                                         ", comppin ,compstate ,compdist" +
                                         ",compemail ,complicno,complicno1 ,complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds,comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2" +
                                         ",compfax,stkrem, stype,ltincl,'' as srin, stockinfo.barcode as prdcode, unqbarcd, sys" +
                                         ",invtran.stkrate,invtran.trnrate,invtran.rate1,invtran.rate2,invmaster.tendcash" +
                                         ",invmaster.rem,invmaster.sysno as Id,invtran.rate3" +
                                         ",stockinfo.SlRtOn" +
                                         ",stockinfo.SlRt" +
                                         " from invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup,mfgmast,company, stktype where invmaster.brnid in (" + GlobalClass.AllBrnchIds + ") and invmaster.vehno = (select vehno from Invmaster where sysno='" + SqlText(sysnoGlobal) + "') and invtran.sysno = invmaster.sysno and batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd and" +
                                         " stkgroup.stkgrpid = stockinfo.stkgrpid and mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid and stktype = stype and taxmast.taxid = invtran.taxid ";
                            }
                            else if (chkMergeInv.Checked == false)
                            {
                                // Selects the same columns as the merged query; only the branch
                                // and bill filter in the WHERE clause differs.
                                CmdTxt = "select invmaster.invno, convert(varchar(10), invmaster.invdt, 103) as date, invform, invtype, cacr" +
                                       ",challan, convert(varchar(10), chdt, 103) as chdt" +
                                       ",name,addr1,addr2, town, tin, licno" +
                                       ", case when invamt is null then 0 else invamt end as invamt, rndof" +
                                       ",nocase, crnote,cramt, drnote,dramt, orderno,convert(varchar(10), orderdt, 103) as orderdt, freight, transamt" +
                                       ", transadv,waybilno, tranname,lrno, convert(varchar(10), lrdt, 103) as lrdt, taxhdr,taxrate" +
                                       ", vehno, drvname,drvlicno,discper,site,document,pydis, prdname,prdpack,prdremark,mfgname" +
                                       ",box as Box, srack, slno,invtran.hsncode,invtran.batchno, invtran.expmnth,invtran.mrp, invtran.prate,invtran.retrate,invtran.unitid,dbo.q2l(qty,invtran.unitid,3) qty,free" +
                                       ",saltax,taxsuf,othtax,rq,invtran.disper,disamnt,sqper,sqamt, spldisamt, amt, chlno, convert(varchar(10), chldt, 101) as chldt, batchinfo.remarks" +
                                       ", batchinfo.barcode,batchinfo.size, Brack, StkGrpName,'" + SqlText(GlobalClass.CompanyName) + "' as company ,'" + SqlText(GlobalClass.CompPrintAddr) + "' as compadd ,compadd1 ,compadd2 ,'" + SqlText(GlobalClass.CompanyTown) + "' as comptown, comppin ,compstate ,compdist" +
                                       ",compemail ,complicno,complicno1 ,complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds,comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2" +
                                       ",compfax,stkrem, stype,ltincl,'' as srin, stockinfo.barcode as prdcode, unqbarcd" +
                                       ", sys,invtran.stkrate,invtran.trnrate,invtran.rate1,invtran.rate2,invmaster.tendcash,invmaster.rem,invmaster.sysno as Id,invtran.rate3" +
                                       ",stockinfo.SlRtOn" +
                                       ",stockinfo.SlRt" +
                                       " from invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup,mfgmast,company, stktype where invmaster.brnid ='" + SqlText(BrnidG) + "' and invmaster.sysno ='" + SqlText(sysnoGlobal) + "' and invtran.sysno = invmaster.sysno and batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid and mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid and stktype = stype and taxmast.taxid = invtran.taxid ";
                            }

                            DataTable dtcv = new DataTable();
                            // FindDataServerF is given the emptied SaleBill table, and the table
                            // it returns becomes the source of DvPrint. flEx is set to 1 only on
                            // this path.
                            dtcv = GlobalClass.FindDataServerF(CmdTxt, GlobalClass.fldsD, this.QblDs.Tables["SaleBill"], 1);

                            DvPrint = new DataView(dtcv);
                            flEx = 1;
                        }
                    }
                    // These closing steps run for every non-empty grid, whichever save branch ran.
                    // With auto-save on, FindInvDtData and Clear are skipped, so the form is not
                    // reset here.
                    MskFDt.Value = DateTime.Now;
                    if (GlobalClass.AutoSavePos == false)
                    {
                        FindInvDtData();
                        Clear();
                    }

                    if (GlobalClass.QuickPrdSrchPos == true)
                    {
                        TotalPrds();
                    }
                }
                else
                {
                    txtBarcdPrd.Focus();
                }
            }
        }

        /// <summary>
        /// Doubles each single quote so that a value can sit inside a quoted SQL or DataTable
        /// filter literal; for example, it's becomes it''s. Convert.ToString turns null into an
        /// empty string.
        /// </summary>
        private static string SqlText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// A payment type of "cd" opens the card panel on any key instead of saving. Other types
        /// hand the key to SaveData, which saves only on Enter.
        /// </summary>
        private void txtReceiveAmt_KeyPress(object sender, KeyPressEventArgs e)
		{
            if (PmtTyp == "cd")
            {
                ShowCardPanel();
            }
            else
            {
                SaveData(e);
            }
		}

        /// <summary>
        /// When the bill is credit, Fn_sysid is non-zero and the compulsory-mobile setting is on, a
        /// blank party name or mobile number stops the save with a message and focus on the empty
        /// field. This check runs on every key, before the Enter test.
        /// </summary>
        private void SaveData(KeyPressEventArgs e)
        {
            if (PmtTyp == "crdt" && Fn_sysid != 0 && GlobalClass.CompulsoryCreditPartyMobile == true)
            {

                if (txtPosCustName.Text.Trim() == "")
                {
                    MessageBox.Show("Party Name Not Entered.", "Message");
                    txtPosCustName.Focus();
                    return;
                }
                if (txt_ContactNo.Text.Trim() == "")
                {
                    MessageBox.Show("Party Mobile No Not Entered.", "Message");
                    txt_ContactNo.Focus();
                    return;
                }
            }

            if (e.KeyChar == '\r')
            {
                DialogResult Res;
                Res = MessageBox.Show(" Do You Want to Save ?", "message", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (Res == DialogResult.Yes)
                {
                    panelPrdSrch.Visible = false;

                    // Totals and invoice tax are refreshed before SavePos reads txtTotAmt and
                    // txtReceiveAmt. AutoSavePosSlno runs only after SavePos has finished.
                    DispTotalAmount();
                    addInvTax();

                    SavePos();

                    AutoSavePosSlno();
                }
                else
                {
                    txtReceiveAmt.Focus();
                }
            }
        }

        /// <summary>
        /// Adds the current bill total to a membership card when POS membership is on. Both amounts
        /// come from text boxes through Convert.ToDecimal, so an empty or non-numeric total or
        /// discount throws before any SQL runs. The command uses the shared connection
        /// GlobalClassSqlSev.Sqlcon as it stands and does not open it.
        /// </summary>
        private void SaveCardMembAmt()
        {
            if (GlobalClass.AllowPosMembership == true)
            {
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = GlobalClassSqlSev.Sqlcon;
                decimal Amount = Convert.ToDecimal(txtTotAmt.Text);
                decimal Disc = Convert.ToDecimal(txtDiscAmt.Text);

                // With a card id set, CadAmt in Cardmast grows by the total, and a CardTran row
                // then records the amount, discount and today's date, with sysnoGlobal as locid.
                // Example: a card at 1200 and a bill of 300 ends at 1500.
                if (GlobalCadMembId != "0")
                {
                    cmd.CommandText = "Update Cardmast set CadAmt = Cadamt+@Amount where CadId=@CadId and brnid=@BrnId";
                    cmd.Parameters.AddWithValue("@Amount", Amount);
                    cmd.Parameters.AddWithValue("@CadId", GlobalCadMembId);
                    cmd.Parameters.AddWithValue("@BrnId", GlobalClass.GlobalBrID);
                    cmd.ExecuteNonQuery();

                    // The same command object is reused for the insert, so the update's parameters
                    // must be cleared first, or AddWithValue would fail on duplicate names.
                    cmd.Parameters.Clear();
                    cmd.CommandText = "Insert into CardTran(locid,Brnid,CadId,CadAmt,CadDiscAmt,InvDt)values(@LocId,@BrnId,@CadId,@Amount,@DiscAmt,@InvDt)";
                    cmd.Parameters.AddWithValue("@LocId", sysnoGlobal ?? "");
                    cmd.Parameters.AddWithValue("@BrnId", GlobalClass.GlobalBrID);
                    cmd.Parameters.AddWithValue("@CadId", GlobalCadMembId);
                    cmd.Parameters.AddWithValue("@Amount", Amount);
                    cmd.Parameters.AddWithValue("@DiscAmt", txtDiscAmt.Value);
                    cmd.Parameters.AddWithValue("@InvDt", GlobalClass.YYYY_MM_DD(DateTime.Now));
                    cmd.ExecuteNonQuery();
                }
                else if (GlobalCadMembId == "0")
                {
                    cmd.CommandText = "update CardMast set CadAmt=CadAmt + @Amount,CadDiscAmt=@Disc  where brnid=@BrnId and cadid=@CadId";
                    cmd.Parameters.AddWithValue("@Amount", Amount);
                    cmd.Parameters.AddWithValue("@Disc", Disc);
                    cmd.Parameters.AddWithValue("@BrnId", GlobalClass.GlobalBrID);
                    cmd.Parameters.AddWithValue("@CadId", GlobalCadLocId ?? "");
                    cmd.ExecuteNonQuery();
                }
                if (GlobalCadMembId != "0")
                {
                    UpdateCardMembDt(GlobalCadMembId, GlobalCadLocId, Amount, Disc);
                }

                // Both card ids are reset to "0" after each call, so a later call with no new card
                // selection takes the "0" branch.
                GlobalCadMembId = "0";
                GlobalCadLocId = "0";
            }
            
        }

        /// <summary>
        /// Reads the card row for this branch and id into a local table, with amounts rounded to 2
        /// places by the query. It then adds the given amount and discount to the CadAmt and
        /// CadDiscAmt values of that in-memory row. Example: CadAmt 1500.00 plus Amount 300 gives
        /// 1800.00.
        /// </summary>
        private void UpdateCardMembDt(string CardId, string LocId, decimal Amount, decimal DiscAmount)
        {
            if (CardId != "0")
            {
                DataTable dt = new DataTable();
                SqlDataAdapter cmd = new SqlDataAdapter("select CadId,CadNo,CadName,CadAdd1,CadAdd2,CadTown,CadMob,convert(varchar(10),CadMrgAnv,102) as CadMrgAnv,convert(varchar(10),CadIssueDt,102) as CadIssueDt,round(CadAmt,2) as CadAmt,round(CadDisc,2) as CadDisc,round(CadDiscAmt,2) as CadDiscAmt from CardMast where Brnid =@BrnId and CadId = @CadId", GlobalClassSqlSev.Sqlcon);
                cmd.SelectCommand.Parameters.AddWithValue("@BrnId", GlobalClass.GlobalBrID);
                cmd.SelectCommand.Parameters.AddWithValue("@CadId", CardId ?? "");
                cmd.Fill(dt);
                if (dt.Rows.Count > 0)
                {
                    dt.Rows[0]["CadAmt"] = Convert.ToDecimal(dt.Rows[0]["CadAmt"].ToString()) + Amount;
                    dt.Rows[0]["CadDiscAmt"] = Convert.ToDecimal(dt.Rows[0]["CadDiscAmt"].ToString()) + DiscAmount;
                }
            }
        }

        /// <summary>
        /// Keeps the due label in step with the received amount. Zero resets both the due label and
        /// GlbBillAmt to "0". Otherwise the due label shows received minus total; for example, 1000
        /// received on an 850 total shows 150.
        /// </summary>
        private void txtReceiveAmt_ValueChanged(object sender, EventArgs e)
        {
            if (txtReceiveAmt.Value == 0)
            {
                GlbBillAmt = "0";
                lblDue.Text = "0";
            }
            else
            {
                if (txtTotAmt.Text != "")
                {
                    lblDue.Text = (Convert.ToDouble(txtReceiveAmt.Value - Convert.ToDouble(txtTotAmt.Text))).ToString();
                }
            }
        }

		private void txtParty_ButtonCustom2Click(object sender, EventArgs e)
		{
			
		}

		/// <summary>
		/// Builds both yyyy-mm-dd and mm-dd-yyyy forms of MskFDt and MskTDt, because DailyPosPrint
		/// uses one pair on each query path.
		/// </summary>
		private void txtSaleFind_ButtonCustomClick(object sender, EventArgs e)
		{
			string xdt1 = GlobalClass.YYYY_MM_DD(this.MskFDt);
			string xdt2 = GlobalClass.YYYY_MM_DD(this.MskTDt);
			string mdt1 = GlobalClass.MM_DD_YYYY(this.MskFDt);
			string mdt2 = GlobalClass.MM_DD_YYYY(this.MskTDt);
			DailyPosPrint("DailyPos.rpt", this.IsServer, xdt1, xdt2, mdt1, mdt2);
		}

        /// <summary>
        /// Fills PosBillFind with one row per bill, user, stock group and product in the range,
        /// summing amount and quantity. The range includes date1 and excludes date2. When srv is
        /// true, the branch and the mm-dd-yyyy dates are written into the SQL text for
        /// FindDataServerF. Otherwise a parameterised query on GlobalClassSqlSev.Sqlcon uses the
        /// yyyy-mm-dd dates and also requires status=0.
        /// </summary>
        private void DailyPosPrint(string BillPath, bool srv, string date1, string date2, string sdate1, string sdate2)
        {
            string CmdTxt = "";

            if (srv == true)
            {
                QblDs.Tables["PosBillFind"].Rows.Clear();
                CmdTxt = "select userinfo.username as UserName," + "convert(nvarchar(10),invmaster.invdt,103) as 'INVDATE',convert(nvarchar(10),invmaster.invdt,101) as INVDATE1,invmaster.invno as BillNo," + " SUM(invtran.amt) amt, discper,invmaster.Sysno,'' as locide," + " SUM(qty) as qty, invmaster.usrid, StkGroup.StkGrpName, prdname" +
                         " from Invmaster, Invtran, stockInfo,Batchinfo,StkGroup,userinfo where invmaster.brnid = '" + SqlText(BrnidG) + "' and invmaster.invdt >= '" + SqlText(sdate1) + "' and Invmaster.invdt < '" + SqlText(sdate2) + "' and Invmaster.vctype=1" +
                         " and invtran.sysno = invmaster.Sysno and batchinfo.batchid = Invtran.batchid and stockInfo.sysprd = Batchinfo.sysprd" +
                         " and StkGroup.StkGrpId = stockInfo.stkgrpid and invmaster.usrid = userinfo.userid" +
                         " group by invmaster.invdt, invmaster.usrid, StkGroup.StkGrpName, prdname,username,invno,discper,Invmaster.Sysno";
                DataTable dtcv = new DataTable();
                dtcv = GlobalClass.FindDataServerF(CmdTxt, GlobalClass.fldsD, this.QblDs.Tables["PosBillFind"], 1);
            }
            else
            {
                QblDs.Tables["PosBillFind"].Rows.Clear();
                SqlDataAdapter cmd = new SqlDataAdapter();
                CmdTxt = "select userinfo.username as UserName," + "convert(nvarchar(10),invmaster.invdt,103) as 'INVDATE',convert(nvarchar(10),invmaster.invdt,103) as 'INVDATE1',invmaster.invno as BillNo," + " SUM(invtran.amt) amt,discper,invmaster.Sysno,'' as locide," + " SUM(qty) as qty, invmaster.usrid, StkGroup.StkGrpName, prdname" +
                         " from Invmaster, Invtran, stockInfo,Batchinfo,StkGroup,userinfo where invmaster.brnid = @BrnId and invmaster.invdt >= @Date1 and Invmaster.invdt < @Date2 and Invmaster.vctype=1 and status=0" +
                         " and invtran.sysno = invmaster.Sysno and batchinfo.batchid = Invtran.batchid and stockInfo.sysprd = Batchinfo.sysprd" +
                         " and StkGroup.StkGrpId = stockInfo.stkgrpid and invmaster.usrid = userinfo.userid\t" +
                         "group by invmaster.invdt, invmaster.usrid, StkGroup.StkGrpName, prdname,username,invno,discper,Invmaster.Sysno";
                cmd = new SqlDataAdapter(CmdTxt, GlobalClassSqlSev.Sqlcon);
                cmd.SelectCommand.Parameters.AddWithValue("@BrnId", BrnidG);
                cmd.SelectCommand.Parameters.AddWithValue("@Date1", date1 ?? "");
                cmd.SelectCommand.Parameters.AddWithValue("@Date2", date2 ?? "");
                cmd.Fill(this.QblDs.Tables["PosBillFind"]);
            }
            // The report file comes from the path that GlobalClass.ActualPathForReports resolves.
            // It is bound to PosBillFind and sent to the default printer as one collated copy of
            // pages 1 to 99, so any pages past 99 are not printed. The viewer form is not shown
            // here, and both report and form are disposed afterwards.
            Fenlevio.Reports.ReportForm RF = new Fenlevio.Reports.ReportForm();
            CrystalDecisions.CrystalReports.Engine.ReportDocument report = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
            string billpath = GlobalClass.ActualPathForReports(BillPath);
            report.Load(billpath);
            report.SetDataSource(this.QblDs.Tables["PosBillFind"]);
            RF.crystalReportViewer1.ReportSource = report;
            RF.crystalReportViewer1.Refresh();
            report.PrintToPrinter(1, true, 1, 99);
            report.Refresh();
            report.Close();
            report.Dispose();
            RF.Dispose();
        }

		/// <summary>
		/// Copies the checkbox state into IsServer, which picks the query path in DailyPosPrint,
		/// and hides the checkbox again. Double-clicking lblBalance makes it visible.
		/// </summary>
		private void chkServer_CheckedChanged(object sender, EventArgs e)
		{
			if (chkServer.Checked == true)
			{
				IsServer = true;
			}
			else
			{
				IsServer = false;
			}
			chkServer.Visible = false;
		}

		private void lblBalance_DoubleClick(object sender, EventArgs e)
		{
			chkServer.Visible = true;
		}

		private void MskFDt_ValueChanged(object sender, EventArgs e)
		{
			
		}

		private void DGV_Sale_CellValueChanged(object sender, DataGridViewCellEventArgs e)
		{
			DispTotQnt();
		}

		/// <summary>
		/// Recomputes the totals from the sale grid whenever a cell value changes. The quantity
		/// count includes only rows whose ColQnty is set and whose ColSType is 1, while tax and
		/// margin add up every row. Example: rows with quantities 2 (type 1), 3 (type 2) and 1
		/// (type 1) show Total Items : 3.
		/// </summary>
		private void DispTotQnt()
		{
			double TotQnt = 0;
            decimal TotalTax = 0;
            decimal TotalMargin = 0;

			for (int i = 0; i < DGV_Sale.Rows.Count; i++)
			{
				if (DGV_Sale.Rows[i].Cells["ColQnty"].Value != null)
				{
                    if (Convert.ToInt32(DGV_Sale.Rows[i].Cells["ColSType"].Value) == 1)
                    {
                        TotQnt += Convert.ToDouble(DGV_Sale.Rows[i].Cells["ColQnty"].Value.ToString());
                    }
                }
                // Convert.ToDecimal returns 0 for a null cell, so a row without tax or margin adds
                // nothing.
                TotalTax += Convert.ToDecimal(DGV_Sale.Rows[i].Cells["ColTaxamt"].Value);
                TotalMargin += Convert.ToDecimal(DGV_Sale.Rows[i].Cells["ColMargin"].Value);
			}
            lblMarginAmt.Text = Math.Round(TotalMargin, 2).ToString();
            lblTotQty.Text = "Total Items : " + TotQnt;

            txtTotalTax.Value = Convert.ToDouble(TotalTax);
		}

		/// <summary>
		/// Each of these click handlers passes only its own checkbox to GlobalClass.CheckCheck.
		/// </summary>
		private void ChkSlman_Click(object sender, EventArgs e)
		{
			GlobalClass.CheckCheck(ChkSlman);
		}

		private void chkMark_Click(object sender, EventArgs e)
		{
			GlobalClass.CheckCheck(chkMark);
		}

		private void chkCsh2Crd_Click(object sender, EventArgs e)
		{
			GlobalClass.CheckCheck(chkCsh2Crd);
		}

		private void chkCrdt_Click(object sender, EventArgs e)
		{
			GlobalClass.CheckCheck(chkCrdt);
		}

		private void chkPament_Click(object sender, EventArgs e)
		{
			GlobalClass.CheckCheck(chkPament);
		}

		private void chkContact_Click(object sender, EventArgs e)
		{
			GlobalClass.CheckCheck(chkContact);
		}

		private void chkScheme_Click(object sender, EventArgs e)
		{
			GlobalClass.CheckCheck(chkScheme);
		}

		private void chkItemDisc_Click(object sender, EventArgs e)
		{
			GlobalClass.CheckCheck(chkItemDisc);
		}

		private void chkF6Disc_Click(object sender, EventArgs e)
		{
			GlobalClass.CheckCheck(chkF6Disc);
		}

		/// <summary>
		/// SaveData also tests for Enter. The test here keeps other keys from running SaveData's
		/// credit-party checks and messages while the card number is typed.
		/// </summary>
		private void txtCardNo_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == '\r')
			{
				SaveData(e);
			}
		}

		private void txtTotAmt_TextChanged(object sender, EventArgs e)
		{
			RtnBtnDispPrice(txtTotAmt.Text.ToString());
		}

		/// <summary>
		/// Refresh1 runs on every row paint of the sale grid, so it is called repeatedly while the
		/// grid redraws.
		/// </summary>
		private void DGV_Sale_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
		{
			Refresh1();
		}

		/// <summary>
		/// Clearing the contact box also clears GlbMobNo and hides PanelHideShortExp; other text
		/// changes do nothing here.
		/// </summary>
		private void txt_ContactNo_TextChanged(object sender, EventArgs e)
		{
			if (txt_ContactNo.Text == "")
			{
				GlbMobNo = "";
				PanelHideShortExp.Visible = false;
			}
		}

		/// <summary>
		/// The LstFocus flags record which entry box had focus last. Each Enter handler sets its
		/// own flag and clears the others. Entering the received box clears the mobile and discount
		/// flags but leaves LstFocusAmt unchanged.
		/// </summary>
		private void txtReceiveAmt_Enter(object sender, EventArgs e)
		{
			LstFocusMob = false;
			LstFocusDisP = false;
			LstFocusDisAmt = false;
		}

		private void txt_ContactNo_Enter(object sender, EventArgs e)
		{
			LstFocusMob = true;
			LstFocusAmt = false;
			LstFocusDisP = false;
			LstFocusDisAmt = false;
		}

		private void txtDiscP_Enter(object sender, EventArgs e)
		{
			LstFocusDisP = true;
			LstFocusAmt = false;
			LstFocusMob = false;
			LstFocusDisAmt = false;
		}

		private void txtDiscAmt_Enter(object sender, EventArgs e)
		{
			LstFocusDisAmt = true;
			LstFocusDisP = false;
			LstFocusAmt = false;
			LstFocusMob = false;
		}

		private void txtDiscAmt_ValueChanged(object sender, EventArgs e)
		{
			Refresh1();
		}

		/// <summary>
		/// A blank discount-percent box is set to "0" in both the box and GlbDisPerAll on leave, so
		/// later conversions see a number.
		/// </summary>
		private void txtDiscP_Leave(object sender, EventArgs e)
		{
			if (txtDiscP.Text == "")
			{
				GlbDisPerAll = "0";
				txtDiscP.Text = "0";
			}
		}

		/// <summary>
		/// In the same way, a blank discount-amount box sets GlbDisAmt and the box value to 0 on
		/// leave.
		/// </summary>
		private void txtDiscAmt_Leave(object sender, EventArgs e)
		{
			if (txtDiscAmt.Text == "")
			{
				GlbDisAmt = "0";
				txtDiscAmt.Value = 0;
			}
		}

		/// <summary>
		/// A right-click, when ShowPosTotSaleAmt is on, shows the sales for the date in txtCurDt,
		/// grouped by payment type: cacr 2 is Cash, 1 is Credit and 3 is Card. Only vctype 1 bills
		/// are counted, and the query has no branch filter. Each type becomes one line, such as
		/// Cash : Invoices : 12 Amount : 5400.5. With no rows, no message appears.
		/// </summary>
		private void lblTotal_MouseDown(object sender, MouseEventArgs e)
		{
            if (e.Button == System.Windows.Forms.MouseButtons.Right && GlobalClass.ShowPosTotSaleAmt == true)
			{
				string CmdStrCb1 = "";

				string D1 = GlobalClass.YYYY_MM_DD(this.txtCurDt);

				DataTable dtcb1 = new DataTable();
				SqlDataAdapter cmdcb1 = new SqlDataAdapter();

				CmdStrCb1 = "select case when cacr = 2 then 'Cash' when cacr = 1 then  'Credit' when cacr = 3 then 'Card' end as 'Type', "
						  + " count(*) as 'Total Invoice',round(sum(invamt),2) as 'Amount' from invmaster "
					      + "where invdt = @InvDt and vctype = 1  group by invdt, cacr";
				cmdcb1 = new SqlDataAdapter(CmdStrCb1, GlobalClassSqlSev.Sqlcon);
				cmdcb1.SelectCommand.Parameters.AddWithValue("@InvDt", D1 ?? "");
				cmdcb1.Fill(dtcb1);

				string Str = "";

				for (int i = 0; i < dtcb1.Rows.Count; i++)
				{
					if (Str == "")
					{
						Str = dtcb1.Rows[i].ItemArray[dtcb1.Columns.IndexOf("Type")].ToString() + " : Invoices : " + dtcb1.Rows[i].ItemArray[dtcb1.Columns.IndexOf("Total Invoice")].ToString() + " Amount : " + dtcb1.Rows[i].ItemArray[dtcb1.Columns.IndexOf("Amount")].ToString();
					}
					else
					{
						Str = Str + "\n" + dtcb1.Rows[i].ItemArray[dtcb1.Columns.IndexOf("Type")].ToString() + " : Invoices : " + dtcb1.Rows[i].ItemArray[dtcb1.Columns.IndexOf("Total Invoice")].ToString() + " Amount : " + dtcb1.Rows[i].ItemArray[dtcb1.Columns.IndexOf("Amount")].ToString();
					}
				}

				if (Str != "")
				{
					MessageBox.Show(Str);
				}
			}
		}

		private void ProgFrmClose()
		{
			prg1.Close();
		}

		/// <summary>
		/// Acts only while ColSalesMan1 is visible, which txtSMan_Enter turns off. A clicked code
		/// is looked up in GlobalDataTable.SalesMenDt, and its code and slmid are written to the
		/// current sale row. An empty cell writes a blank code and id 0. In both cases the cursor
		/// returns to an empty barcode box, with focpos and cnt reset to 0.
		/// </summary>
		private void DGV_Smen_CellClick(object sender, DataGridViewCellEventArgs e)
		{
            if (DGV_Smen.Columns["ColSalesMan1"].Visible == true)
            {
                if (DGV_Sale.Rows.Count > 0 && DGV_Smen.CurrentRow.Cells[e.ColumnIndex].Value != null)
                {
                    SMCode = DGV_Smen.CurrentRow.Cells[e.ColumnIndex].Value.ToString();

                    // SqlText doubles any quote so that the code fits inside the Select filter
                    // literal.
                    DataRow[] smanrow = GlobalDataTable.SalesMenDt.Select("SmanCode = '" + SqlText(SMCode) + "'");
                    slmidGlobal = Convert.ToInt32(smanrow[0]["slmid"].ToString());
                    DGV_Sale.CurrentRow.Cells["ColSMan"].Value = SMCode;
                    DGV_Sale.CurrentRow.Cells["ColSlmnId"].Value = slmidGlobal.ToString();
                    txtBarcdPrd.Focus();
                    focpos = 0;
                    cnt = 0;
                    txtBarcdPrd.Text = "";
                }
                else if (DGV_Sale.Rows.Count > 0 && DGV_Smen.CurrentRow.Cells[e.ColumnIndex].Value == null)
                {
                    slmidGlobal = 0;

                    DGV_Sale.CurrentRow.Cells["ColSMan"].Value = "";
                    DGV_Sale.CurrentRow.Cells["ColSlmnId"].Value = "0";
                    txtBarcdPrd.Focus();
                    focpos = 0;
                    cnt = 0;
                    txtBarcdPrd.Text = "";
                }
            }
		}

		/// <summary>
		/// Does the same assignment as a click when a cell of a non-empty salesman grid gets focus,
		/// and also selects ColSMan in the current sale row. An empty cell does nothing here,
		/// unlike in the click handler.
		/// </summary>
		private void DGV_Smen_CellEnter(object sender, DataGridViewCellEventArgs e)
		{
            if (DGV_Smen.Columns["ColSalesMan1"].Visible == true)
            {
                if (DGV_Smen.Rows.Count > 0 && DGV_Sale.Rows.Count > 0)
                {
                    if (DGV_Smen.CurrentCell.Value != null)
                    {
                        SMCode = DGV_Smen.CurrentRow.Cells[e.ColumnIndex].Value.ToString();
                        DataRow[] smanrow = GlobalDataTable.SalesMenDt.Select("SmanCode = '" + SqlText(SMCode) + "'");
                        slmidGlobal = Convert.ToInt32(smanrow[0]["slmid"].ToString());
                        DGV_Sale.CurrentRow.Cells["ColSMan"].Selected = true;
                        DGV_Sale.CurrentRow.Cells["ColSMan"].Value = SMCode;
                        DGV_Sale.CurrentRow.Cells["ColSlmnId"].Value = slmidGlobal.ToString();
                        txtBarcdPrd.Focus();
                        focpos = 0;
                        cnt = 0;
                        txtBarcdPrd.Text = "";
                    }
                }
            }
		}

		/// <summary>
		/// Binds the salesman grid to a view of SalesMenDt that keeps rows with a non-blank code.
		/// When the box has text, only names starting with the trimmed text are kept, and that text
		/// is also stored in gbstr. Example: "Ra" filters on salesman like 'Ra%'.
		/// </summary>
		private void txtSMan_Enter(object sender, EventArgs e)
		{
			DataView dv = new DataView(GlobalDataTable.SalesMenDt);
			if (txtSMan.Text != "")
			{
				gbstr = txtSMan.Text.Trim();
                dv.RowFilter = "SmanCode <> '' and salesman like '" + gbstr.Replace("'", "''") + "%'";
				
			}
			else
			{
                dv.RowFilter = "SmanCode <> ''";
				dv.Sort = "salesman";
			}
			DGV_Smen.DataSource = dv;

			// Setting the sort after binding reorders the bound grid by SmanCode in both cases,
			// replacing the name sort set for an empty box.
			dv.Sort = "SmanCode";
			if (DGV_Smen.Rows.Count > 0)
			{
                // When any rows show, DgvSMCustom styles the grid and the three ColSalesMan
                // columns are hidden. Hiding ColSalesMan1 switches off the cell click and enter
                // handlers above.
                GlobalClass.DgvSMCustom(this.DGV_Smen, true);
                DGV_Smen.Columns["ColSalesMan1"].Visible = false;
                DGV_Smen.Columns["ColSalesMan2"].Visible = false;
                DGV_Smen.Columns["ColSalesMan3"].Visible = false;
               
			}
		}

	}
}
