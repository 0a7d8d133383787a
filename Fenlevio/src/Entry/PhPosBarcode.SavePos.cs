/*
 * Saves a point-of-sale bill and handles the form events around that save. Enter in the
 * received-amount or card-number box reaches SaveData, which checks credit-party details, asks for
 * confirmation, recomputes totals and tax, and calls SavePos. SavePos either saves a new bill and
 * sends an SMS, or updates the current bill and reloads it into DvPrint for printing, depending on
 * flg and sysnoGlobal. The rest of the file totals grid quantities, shows a per-payment-type
 * summary for the day, prints a daily sales report, credits membership cards and builds the next
 * voucher number from the sysinfo counter. The file shares the QblDs tables SaleBill and
 * PosBillFind, sysnoGlobal, and the card ids GlobalCadMembId and GlobalCadLocId, which the card
 * code resets to "0".
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using System.Data.SqlClient;
using System.Threading;

namespace Fenlevio.Entry
{
    public partial class PhPosBarcode : Form
    {
        /// <summary>
        /// GridToRestoreFile and Syncdata run on every call, before the grid is checked, so they
        /// run even when the bill has no rows.
        /// </summary>
        private void SavePos()
        {
            GridToRestoreFile();
            Syncdata();
            {
                // Each save starts with an empty SendBillNo and an empty SaleBill table, so rows
                // from the previous bill cannot reach this one.
                SendBillNo = "";
                QblDs.Tables["SaleBill"].Rows.Clear();
                // ContNo is read from the contact box at the start of the save, before Clear runs
                // further down.
                ContNo = txt_ContactNo.Text.Trim();
                if (DGV_Sale.Rows.Count > 0)
                {
                    // Only flg values 1 and 0 lead to a save; any other value skips both branches
                    // but still reaches Clear and TotalPrds below.
                    if (flg == 1)
                    {
                        // On the flg 1 path nothing is saved and no SMS is sent unless sysnoGlobal
                        // is exactly "0".
                        if (sysnoGlobal == "0")
                        {
                            SaveDataWithMultiComp();
                            PosSmsSend();
                        }
                    }
                    else if (flg == 0)
                    {
                        // GlbBillAmt takes the on-screen total before SaveUpdateData runs.
                        GlbBillAmt = txtTotAmt.Text.Trim();
                        SaveUpdateData(sysnoGlobal);
                        // The bill is reloaded only when sysnoGlobal holds a real id after the
                        // update; for "" or "0", DvPrint and flEx keep their earlier values.
                        if (sysnoGlobal != "0" && sysnoGlobal != "")
                        {
                            string strq = "";
                            QblDs.Tables["SaleBill"].Rows.Clear();
                            // The query joins the invoice header and lines with batch, stock, tax,
                            // group, maker, company and stock-type tables for one branch and
                            // sysno. Dates use SQL style 103, which gives dd/mm/yyyy. A null
                            // invamt is returned as 0. The company name, print address and town
                            // come from GlobalClass as literal columns.
                            strq = " select invmaster.invno, convert(varchar(10), invmaster.invdt, 103) as date, invform, invtype, cacr,challan, convert(varchar(10), chdt, 103) as chdt,name,addr1,addr2, town, tin, licno, case when invamt is null then 0 else invamt end as invamt, rndof,nocase, crnote,cramt, drnote,dramt, orderno,convert(varchar(10), orderdt, 103) as orderdt, freight, transamt, transadv,waybilno, tranname,lrno, convert(varchar(10), lrdt, 103) as lrdt, taxhdr,taxrate, vehno, drvname,drvlicno,discper,site,document,pydis,"
                                   + " prdname,prdpack,prdremark,mfgname,box as Box, srack, slno,invtran.hsncode,invtran.batchno, invtran.expmnth,invtran.mrp, invtran.prate,invtran.retrate,invtran.unitid,dbo.q2l(qty,invtran.unitid,3) qty,free,saltax,taxsuf,othtax,rq,invtran.disper,disamnt,sqper,sqamt, spldisamt, amt, chlno, convert(varchar(10), chldt, 103) as chldt, invtran.remarks, batchinfo.barcode,batchinfo.size, Brack, StkGrpName,'" + GlobalClass.CompanyName + "' as company "
                                   + ",'" + GlobalClass.CompPrintAddr + "' as compadd ,compadd1 ,compadd2 ,'" + GlobalClass.CompanyTown + "' as comptown, comppin ,compstate ,compdist,compemail ,complicno,complicno1 ,complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds,comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax,stkrem "
                                   + ",stype,ltincl,'' as srin, stockinfo.barcode as prdcode, unqbarcd, sys,invtran.stkrate,invtran.trnrate,invtran.rate1,invtran.rate2,invmaster.tendcash,invmaster.rem,invmaster.sysno as Id,invtran.rate3,stockinfo.SlRtOn,stockinfo.SlRt "
                                   + " from invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup,mfgmast,company, stktype where invmaster.brnid ='" + BrnidG + "' and invmaster.sysno ='" + sysnoGlobal
                                   + "' and invtran.sysno = invmaster.sysno and batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid and mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid and stktype = stype and taxmast.taxid = invtran.taxid ";

                            DataTable tmp = new DataTable();
                            // FindDataServerF receives the query, GlobalClass.fldsD and the
                            // SaleBill table. Its returned table, not SaleBill itself, backs
                            // DvPrint.
                            tmp = GlobalClass.FindDataServerF(strq, GlobalClass.fldsD, (QblDs.Tables["SaleBill"]), 1);

                            DvPrint = new DataView(tmp);
                            // flEx is set to 1 only on this path, after DvPrint holds the reloaded
                            // bill.
                            flEx = 1;
                        }
                    }
                    Clear();
                    // TotalPrds runs after Clear only when quick product search is enabled for the
                    // POS.
                    if (GlobalClass.QuickPrdSrchPos == true)
                    {
                        TotalPrds();
                    }
                }
                else
                {
                    // With an empty grid, the only step after Syncdata is returning focus to the
                    // barcode box.
                    txtBarcdPrd.Focus();
                }

            }
        }

        /// <summary>
        /// Every key typed here is passed to SaveData, which acts only on Enter (character 13).
        /// </summary>
        private void txtReceiveAmt_KeyPress(object sender, KeyPressEventArgs e)
        {
            SaveData(e);
        }

        /// <summary>F4 does what a click on the "Save &amp; Print F4" panel does.</summary>
        private void PhPos_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F4)
            {
                panelEx1_Click(sender, e);
            }
        }

        /// <summary>The fixed discount is applied, then the cashier types the amount received, whose Enter saves the bill.</summary>
        private void panelEx1_Click(object sender, EventArgs e)
        {
            SetSalesPosFixedDisc();
            txtReceiveAmt.Focus();
        }
        /// <summary>
        /// The credit check applies only when all four conditions hold: Enter was pressed, payment
        /// type is "crdt", Fn_sysid is non-zero, and the compulsory-mobile setting is on. A blank
        /// party name or a blank mobile number shows a message, focuses that box and returns before
        /// the save prompt.
        /// </summary>
        private void SaveData(KeyPressEventArgs e)
        {
            if (e.KeyChar == 13 && PmtTyp == "crdt" && Fn_sysid != 0)
            {
                if (GlobalClass.CompulsoryCreditPartyMobile == true)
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
            }
            // Enter is tested again because the block above covers only credit bills; cash and
            // card bills come straight here.
            if (e.KeyChar == 13)
            {
                // Totals and invoice tax are recomputed before SavePos, so the saved bill uses
                // current figures even if the grid changed after they were last shown.
                if (MessageBox.Show(" Do You Want to Save ?", "message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    DispTotalAmount();
                    addInvTax();
                    SavePos();
                }
            }
        }
        /// <summary>
        /// Runs only when POS membership is allowed. Non-numeric text in the total or discount box
        /// makes Convert.ToDecimal throw before any SQL runs.
        /// </summary>
        private void SaveCardMembAmt()
        {
            if (GlobalClass.AllowPosMembership == true)
            {
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = GlobalClassSqlSev.Sqlcon;
                decimal InvAmt = Convert.ToDecimal(txtTotAmt.Text);
                decimal DiscAmt = Convert.ToDecimal(txtDiscAmt.Text);
                // A non-"0" GlobalCadMembId adds the bill total to the card's CadAmt. It then logs
                // a CardTran row whose locid is sysnoGlobal, tying the card entry to the bill,
                // dated today.
                if (GlobalCadMembId != "0")
                {
                    cmd.CommandText = "Update Cardmast set CadAmt = Cadamt+@InvAmt where CadId=@CadId and brnid=@BrnId";
                    cmd.Parameters.AddWithValue("@InvAmt", InvAmt);
                    cmd.Parameters.AddWithValue("@CadId", GlobalCadMembId);
                    cmd.Parameters.AddWithValue("@BrnId", GlobalClass.GlobalBrID);
                    cmd.ExecuteNonQuery();
                    // One command object is reused for both statements. Clearing stops the insert
                    // from carrying the update's parameters a second time.
                    cmd.Parameters.Clear();
                    cmd.CommandText = "Insert into CardTran(locid,Brnid,CadId,CadAmt,CadDiscAmt,InvDt)values(@LocId,@BrnId,@CadId,@InvAmt,@DiscAmt,@InvDt)";
                    cmd.Parameters.AddWithValue("@LocId", sysnoGlobal);
                    cmd.Parameters.AddWithValue("@BrnId", GlobalClass.GlobalBrID);
                    cmd.Parameters.AddWithValue("@CadId", GlobalCadMembId);
                    cmd.Parameters.AddWithValue("@InvAmt", InvAmt);
                    cmd.Parameters.AddWithValue("@DiscAmt", txtDiscAmt.Value);
                    cmd.Parameters.AddWithValue("@InvDt", GlobalClass.YYYY_MM_DD(DateTime.Now));
                    cmd.ExecuteNonQuery();
                }
                else if (GlobalCadMembId == "0")
                {
                    // With GlobalCadMembId "0", the card is found through GlobalCadLocId instead.
                    // CadAmt still grows by the bill total, but CadDiscAmt is set to this bill's
                    // discount, not added to it.
                    cmd.CommandText = "update CardMast set CadAmt=CadAmt + @InvAmt,CadDiscAmt=@DiscAmt  where brnid=@BrnId and cadid=@CadId";
                    cmd.Parameters.AddWithValue("@InvAmt", InvAmt);
                    cmd.Parameters.AddWithValue("@DiscAmt", DiscAmt);
                    cmd.Parameters.AddWithValue("@BrnId", GlobalClass.GlobalBrID);
                    cmd.Parameters.AddWithValue("@CadId", GlobalCadLocId);
                    cmd.ExecuteNonQuery();
                }
                if (GlobalCadMembId != "0")
                {
                    UpdateCardMembDt(GlobalCadMembId, GlobalCadLocId, InvAmt, DiscAmt);
                }
                // Both card ids go back to "0", so the next bill credits no card unless one is
                // chosen again.
                GlobalCadMembId = "0";
                GlobalCadLocId = "0";

            }
        }
        /// <summary>
        /// Runs only for a CardId other than "0". It reads the card's CardMast row with amounts
        /// rounded to two places. When a row matches, it adds Amount and DiscAmount to that row's
        /// CadAmt and CadDiscAmt in the local table.
        /// </summary>
        private void UpdateCardMembDt(string CardId, string LocId, decimal Amount, decimal DiscAmount)
        {
            if (CardId != "0")
            {
                DataTable tmpdtIndUpdte = new DataTable();
                SqlDataAdapter tmpSqlda = new SqlDataAdapter("select CadId,CadNo,CadName,CadAdd1,CadAdd2,CadTown,CadMob,convert(varchar(10),CadMrgAnv,102) as CadMrgAnv,convert(varchar(10),CadIssueDt,102) as CadIssueDt,round(CadAmt,2) as CadAmt,round(CadDisc,2) as CadDisc,round(CadDiscAmt,2) as CadDiscAmt from CardMast where Brnid =@BrnId and CadId = @CadId", GlobalClassSqlSev.Sqlcon);
                tmpSqlda.SelectCommand.Parameters.AddWithValue("@BrnId", GlobalClass.GlobalBrID);
                tmpSqlda.SelectCommand.Parameters.AddWithValue("@CadId", CardId);
                tmpSqlda.Fill(tmpdtIndUpdte);
                if (tmpdtIndUpdte.Rows.Count > 0)
                {
                    tmpdtIndUpdte.Rows[0]["CadAmt"] = Convert.ToDecimal(tmpdtIndUpdte.Rows[0]["CadAmt"].ToString()) + Amount;
                    tmpdtIndUpdte.Rows[0]["CadDiscAmt"] = Convert.ToDecimal(tmpdtIndUpdte.Rows[0]["CadDiscAmt"].ToString()) + DiscAmount;
                }
            }
        }
        private void txtParty_ButtonCustom2Click(object sender, EventArgs e)
        {
            
        }
        /// <summary>
        /// srv picks the data source. When true, the query embeds sdate1 and sdate2 and goes
        /// through FindDataServerF. Otherwise a parameterised query uses date1 and date2, adds a
        /// status=0 filter, and formats INVDATE1 as dd/mm/yyyy instead of mm/dd/yyyy. Both ranges
        /// are half-open (&gt;= start, &lt; end), so passing the next day as the end covers the
        /// whole start day. Rows are sales vouchers (vctype 1), grouped per invoice, user, stock
        /// group and product.
        /// </summary>
        private void DailyPosPrint(string BillPath, bool srv, string date1, string date2, string sdate1, string sdate2)
        {
            string dailyQuery = "";
            if (srv)
            {
                QblDs.Tables["PosBillFind"].Rows.Clear();
                dailyQuery = "select userinfo.username as UserName,convert(nvarchar(10),invmaster.invdt,103) as 'INVDATE',convert(nvarchar(10),invmaster.invdt,101) as INVDATE1,invmaster.invno as BillNo, SUM(invtran.amt) amt, discper,invmaster.Sysno,'' as locide, SUM(qty) as qty, invmaster.usrid, StkGroup.StkGrpName, prdname from Invmaster, Invtran, stockInfo,Batchinfo,StkGroup,userinfo where invmaster.brnid = '" + BrnidG + "' and invmaster.invdt >= '" + sdate1 + "' and Invmaster.invdt < '" + sdate2 + "' and Invmaster.vctype=1 and invtran.sysno = invmaster.Sysno and batchinfo.batchid = Invtran.batchid and stockInfo.sysprd = Batchinfo.sysprd and StkGroup.StkGrpId = stockInfo.stkgrpid and invmaster.usrid = userinfo.userid group by invmaster.invdt, invmaster.usrid, StkGroup.StkGrpName, prdname,username,invno,discper,Invmaster.Sysno";
                DataTable tmp = new DataTable();
                tmp = GlobalClass.FindDataServerF(dailyQuery, GlobalClass.fldsD, (QblDs.Tables["PosBillFind"]), 1);
            }
            else
            {
                QblDs.Tables["PosBillFind"].Rows.Clear();
                SqlDataAdapter sda = new SqlDataAdapter();
                dailyQuery = "select userinfo.username as UserName,convert(nvarchar(10),invmaster.invdt,103) as 'INVDATE',convert(nvarchar(10),invmaster.invdt,103) as 'INVDATE1',invmaster.invno as BillNo, SUM(invtran.amt) amt,discper,invmaster.Sysno,'' as locide, SUM(qty) as qty, invmaster.usrid, StkGroup.StkGrpName, prdname from Invmaster, Invtran, stockInfo,Batchinfo,StkGroup,userinfo where invmaster.brnid = @BrnId and invmaster.invdt >= @Date1 and Invmaster.invdt < @Date2 and Invmaster.vctype=1 and status=0 and invtran.sysno = invmaster.Sysno and batchinfo.batchid = Invtran.batchid and stockInfo.sysprd = Batchinfo.sysprd and StkGroup.StkGrpId = stockInfo.stkgrpid and invmaster.usrid = userinfo.userid"
                     + "	group by invmaster.invdt, invmaster.usrid, StkGroup.StkGrpName, prdname,username,invno,discper,Invmaster.Sysno";
                sda = new SqlDataAdapter(dailyQuery, GlobalClassSqlSev.Sqlcon);
                sda.SelectCommand.Parameters.AddWithValue("@BrnId", BrnidG);
                sda.SelectCommand.Parameters.AddWithValue("@Date1", date1);
                sda.SelectCommand.Parameters.AddWithValue("@Date2", date2);
                // The local branch fills PosBillFind directly, and the report below is bound to
                // that table.
                sda.Fill(QblDs.Tables["PosBillFind"]);
            }
            Fenlevio.Reports.ReportForm objRep = new Fenlevio.Reports.ReportForm();
            CrystalDecisions.CrystalReports.Engine.ReportDocument CryRpt = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
            // The report file path is resolved through ActualPathForReports before loading.
            string strPath = GlobalClass.ActualPathForReports(BillPath);
            CryRpt.Load(strPath);
            CryRpt.SetDataSource(QblDs.Tables["PosBillFind"]);
            objRep.crystalReportViewer1.ReportSource = CryRpt;
            objRep.crystalReportViewer1.Refresh();
            // Prints one collated copy of pages 1 to 99, then closes and disposes the report
            // document.
            CryRpt.PrintToPrinter(1, true, 1, 99);
            CryRpt.Refresh();
            CryRpt.Close();
            CryRpt.Dispose();
        }
        private void MskFDt_ValueChanged(object sender, EventArgs e)
        {

        }

        private void DGV_Sale_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            DispTotQnt();
        }

        /// <summary>
        /// Sums quantity only for rows with ColSType 1 and a quantity set. Margin is summed over
        /// all rows, and an empty margin cell counts as 0 because Convert.ToDecimal of null gives
        /// 0. For example, rows with quantity 2 (type 1) and quantity 3 (type 2) show "Total Items
        /// : 2".
        /// </summary>
        private void DispTotQnt()
        {
            double TotQty = 0;
            decimal TotTax = 0;
            decimal TotMargin = 0;
            for (int i = 0; i < DGV_Sale.Rows.Count; i++)
            {
                if (DGV_Sale.Rows[i].Cells["ColQnty"].Value != null && Convert.ToInt32(DGV_Sale.Rows[i].Cells["ColSType"].Value) == 1)
                {
                    TotQty += Convert.ToDouble(DGV_Sale.Rows[i].Cells["ColQnty"].Value.ToString());
                }
                TotTax += Convert.ToDecimal(DGV_Sale.Rows[i].Cells["ColTaxamt"].Value);
                TotMargin += Convert.ToDecimal(DGV_Sale.Rows[i].Cells["ColMargin"].Value);
            }
            // Margin is rounded to two places only for display; the running sum is not rounded.
            lblMarginAmt.Text = Math.Round(TotMargin, 2).ToString();
            lblTotQty.Text = "Total Items : " + TotQty;
        }

        /// <summary>
        /// Enter in the card-number box saves the same way as Enter in the received-amount box.
        /// </summary>
        private void txtCardNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                SaveData(e);
            }
        }

        private void DGV_Sale_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            Refresh1();
        }

        private void txtDiscAmt_ValueChanged(object sender, EventArgs e)
        {
            Refresh1();
        }

        /// <summary>
        /// Right-click works only when the RightClickPosSaleAmt setting is on. It counts and totals
        /// sales invoices dated exactly txtCurDt for the branch, grouped by cacr: 2 is Cash, 1 is
        /// Credit, 3 is Card, and any other value gives an empty type.
        /// </summary>
        private void lblTotal_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right && GlobalClass.RightClickPosSaleAmt == true)
            {
                string invDate = GlobalClass.YYYY_MM_DD(txtCurDt);
                DataTable tmp1 = new DataTable();
                SqlDataAdapter sda1 = new SqlDataAdapter();
                string summaryQuery = "select case when cacr = 2 then 'Cash' when cacr = 1 then  'Credit' when cacr = 3 then 'Card' end as 'Type',  count(*) as 'Total Invoice',round(sum(invamt),2) as 'Amount' from invmaster where brnid = @BrnId and invdt = @InvDt and vctype = 1  group by invdt, cacr";
                sda1 = new SqlDataAdapter(summaryQuery, GlobalClassSqlSev.Sqlcon);
                sda1.SelectCommand.Parameters.AddWithValue("@BrnId", BrnidG);
                sda1.SelectCommand.Parameters.AddWithValue("@InvDt", invDate);
                sda1.Fill(tmp1);
                string summaryText = "";
                // Builds one line per payment type, for example "Cash : Invoices : 12 Amount :
                // 4500.5". Each later line is joined with a newline.
                for (int k = 0; k < tmp1.Rows.Count; k++)
                {
                    if (summaryText == "")
                    {
                        summaryText = tmp1.Rows[k].ItemArray[tmp1.Columns.IndexOf("Type")].ToString() + " : Invoices : " + tmp1.Rows[k].ItemArray[tmp1.Columns.IndexOf("Total Invoice")].ToString() + " Amount : " + tmp1.Rows[k].ItemArray[tmp1.Columns.IndexOf("Amount")].ToString();
                    }
                    else
                    {
                        summaryText = summaryText+"\n" + tmp1.Rows[k].ItemArray[tmp1.Columns.IndexOf("Type")].ToString() + " : Invoices : " + tmp1.Rows[k].ItemArray[tmp1.Columns.IndexOf("Total Invoice")].ToString() + " Amount : " + tmp1.Rows[k].ItemArray[tmp1.Columns.IndexOf("Amount")].ToString();

                    }
                }
                // When no invoices exist for the day, no message is shown.
                if (summaryText != "")
                {
                    MessageBox.Show(summaryText);
                }

            }
        }
        private void ProgFrmClose()
        {
            prg1.Close();
        }
        /// <summary>
        /// Delete acts only on the salesman cell of the current row. It clears that row's salesman
        /// name and sets its id to "0", resets the barcode-search state, and returns focus to the
        /// barcode box.
        /// </summary>
        private void DGV_Sale_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                if (DGV_Sale.Rows.Count > 0)
                {
                    if (DGV_Sale.CurrentRow != null && DGV_Sale.CurrentCell == DGV_Sale.CurrentRow.Cells["ColSMan"])
                    {
                        slmidGlobal = 0;
                        SMCode = "";
                        DGV_Sale.CurrentRow.Cells["ColSMan"].Value = SMCode;
                        DGV_Sale.CurrentRow.Cells["ColSlmnId"].Value = "0";
                        focpos = 0;
                        cnt = 0;
                        txtBarcdPrd.Text = "";
                        gbstr = "";
                        BarSearch = 0;
                        SelRowIndex = 0;
                        txtBarcdPrd.Focus();
                    }
                }
            }
            else if (DGV_Sale.Rows.Count > 0)
            {
                // Enter on a quantity cell sends focus back to the barcode box for the next item.
                if (DGV_Sale.CurrentCell == DGV_Sale.CurrentRow.Cells["ColQnty"])
                {
                    if (e.KeyCode == Keys.Return)
                    {
                        txtBarcdPrd.Focus();
                    }
                }
            }
        }

        /// <summary>
        /// Double-clicking the quantity label lists prdpos products whose sysprd has no stockinfo
        /// row and shows how many there are. After confirmation, it copies the same five columns
        /// into stockinfo.
        /// </summary>
        private void lblTotQty_DoubleClick(object sender, EventArgs e)
        {
            DataTable tmp = new DataTable();
            SqlDataAdapter sda = new SqlDataAdapter("select distinct sysprd,prdname,brnid,mfgid,stkgrpid from prdpos where sysprd not in (select sysprd from stockinfo )", GlobalClassSqlSev.Sqlcon);
            sda.Fill(tmp);
            if (tmp.Rows.Count > 0)
            {
                if (MessageBox.Show(tmp.Rows.Count + " Missing Items found do you want update ?", "message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    SqlCommand cmd = new SqlCommand("insert into stockinfo (sysprd,prdname,brnid,mfgid,stkgrpid)select distinct sysprd,prdname,brnid,mfgid,stkgrpid from prdpos where sysprd not in (select sysprd from stockinfo )", GlobalClassSqlSev.Sqlcon);
                    cmd.ExecuteNonQuery();
                }

            }
        }

        private void PhPos_VisibleChanged(object sender, EventArgs e)
        {
            // Every visibility change records this form's name as the current page in GlobalClass.
            GlobalClass.CurenPageName = this.Name;
        }

        /// <summary>
        /// The reminder panel is shown and hidden together with the barcode panel. On show, the
        /// reminder date is the invoice date plus nmUpDown days; for example, the 10th plus 30
        /// days.
        /// </summary>
        private void panelBarcodeDwn_VisibleChanged(object sender, EventArgs e)
        {
            if (panelBarcodeDwn.Visible == false)
            {
                panleRemind.Visible = false;
            }
            else
            {
                panleRemind.Visible = true;
                dateRemind.Value = txtInvDt.Value.AddDays(Convert.ToInt32(nmUpDown.Value));
            }
        }

        private void btnBarClose_Click(object sender, EventArgs e)
        {
            panelBarcodeDwn.Visible = false;
        }

        private void btnDwn_Click(object sender, EventArgs e)
        {
            // SaveReminder runs only while the reminder panel is visible; otherwise the user is
            // asked for a barcode.
            if (panleRemind.Visible == true)
            {
                SaveReminder();
            }
            else
            {
                MessageBox.Show("Enter barcode no", "Message");
                txtBarcdDwn.Focus();
            }
        }

        /// <summary>
        /// Opens the shared connection if it is closed. It then reads the sysinfo counter, prefix
        /// and MacAbr for the branch, voucher name and accounting year. If no row matches, it
        /// returns "" and leaves vchcounter unchanged.
        /// </summary>
        private string GenerateBillno(string VoucherName)
        {

            if (GlobalClassSqlSev.Sqlcon.State.ToString() == "Closed")
            {
                GlobalClassSqlSev.OpenSqlCon();
            }
            string str = "";
            string vchno = "";
            string tmpVchPrefix = "";
            DataTable tmpvch = new DataTable();
            Int32 vcntr = 0;
            var strfindMaster = "select vchcounter,Vchprefix,MacAbr from sysinfo where  brnid=@BrnId and vchname=@VchName and acyear=@AcYear";
            SqlDataAdapter tmpAdaVch = new SqlDataAdapter(strfindMaster, GlobalClassSqlSev.Sqlcon);
            tmpAdaVch.SelectCommand.Parameters.AddWithValue("@BrnId", BrnidG);
            tmpAdaVch.SelectCommand.Parameters.AddWithValue("@VchName", VoucherName);
            tmpAdaVch.SelectCommand.Parameters.AddWithValue("@AcYear", GlobalClass.GlobalAcYear);
            tmpAdaVch.Fill(tmpvch);
            if (tmpvch.Rows.Count > 0)
            {
                // A stored counter of "0" gives 1; any other value gives the stored number plus
                // one. The result is kept in the vchcounter field, not written back to sysinfo
                // here.
                if (tmpvch.Rows[0]["vchcounter"].ToString() == "0")
                {
                    vchcounter = (1).ToString();
                }
                else
                {
                    vcntr = Convert.ToInt32(tmpvch.Rows[0]["vchcounter"].ToString()) + 1;
                    vchcounter = vcntr.ToString();
                }
                tmpVchPrefix = tmpvch.Rows[0]["Vchprefix"].ToString() + tmpvch.Rows[0]["MacAbr"].ToString();
                // The counter is right-aligned to six places and every space is turned into '0'.
                // For example, prefix "S", MacAbr "A" and counter 42 give "SA000042". A counter
                // longer than six digits is kept whole.
                vchno = string.Format( tmpVchPrefix + "{0,6}", vchcounter).Replace(' ', '0');
            }
            return vchno;
        }
    }
    
}
