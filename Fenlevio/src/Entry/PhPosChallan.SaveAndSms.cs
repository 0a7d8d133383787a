/*
 * Runs the point-of-sale challan form's grid, search, totals, save, SMS and invoice-lookup events.
 * Selecting a sale-grid pricing cell copies that row's values into form fields, and changing the
 * discount recomputes totals by calling TaxCalculation on every row. Pressing Enter in the
 * received-amount box asks for confirmation, then calls SaveCardMembAmt, addInvTax and SavePos in
 * that order. SavePos uses flg and sysnoGlobal to choose between saving a new bill (then offering
 * an SMS) and updating an existing one (then loading its print data). Other steps read shared form
 * fields such as mobileG, InvNo, GlbBillAmt, st1 to st3 and the card ids.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Threading;
using System.IO;

namespace Fenlevio.Entry
{
    public partial class PhPosChallan : Form
    {
        /// <summary>
        /// Uses CurrentRow rather than e.RowIndex, so it copies from whichever row the grid has
        /// made current, then moves focus to the batch box so entry can continue there.
        /// </summary>
        private void DGV_Batch_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            txtBarcdPrd.Text = DGV_Batch.CurrentRow.Cells["prdname"].Value.ToString();
            txtBatch.Text = DGV_Batch.CurrentRow.Cells["batchno"].Value.ToString();
            txtBatch.Focus();
        }
        private void BtnCntrlCncl_Click(object sender, EventArgs e)
        {
            // Hiding the panel also sets flgcnt back to 0.
            panelCntrl.Visible = false;
            flgcnt = 0;
        }
        private void txtFind_TextChanged(object sender, EventArgs e)
        {
            string[] colname = new string[] { "SchId", "prdmkid", "SchName", "SON", "Scheme On", "FDate", "TDate", "Sale Rate", "Schper", "Schamt", "Schqty", "QtyFrm", "QtyTo" };
            // A new DataView over the full dtScheme is built on every keystroke, so each filter
            // starts from all schemes rather than narrowing the previous result.
            DataView dv = new DataView(dtScheme);
            // Prefix match on any of three columns; single quotes are doubled so a typed
            // apostrophe stays inside the string literal (O'R becomes 'O''R%'), and [Scheme On]
            // needs brackets because the column name has a space.
            dv.RowFilter = "SchName like '" + txtFind.Text.Trim().Replace("'", "''") + "%' or SON like '" + txtFind.Text.Trim().Replace("'", "''") + "%' or [Scheme On] like '" + txtFind.Text.Trim().Replace("'", "''") + "%'";
            DGV_scheme.DataSource = dv;

        }
        private void txtfind_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Key handling for the search box and scheme grid is delegated to shared GlobalClass
            // helpers that take the box and the grid they move between.
            GlobalClass.Find_TxtBox_Keypress(sender, e, DGV_scheme);
        }
        private void txtfind_KeyDown(object sender, KeyEventArgs e)
        {
            GlobalClass.Find_TxtBox_KeyDown(sender, e, txtFind, DGV_scheme);
        }
        private void DGV_scheme_KeyDown(object sender, KeyEventArgs e)
        {
            GlobalClass.Find_GridView_KeyDown(sender, e, txtFind, DGV_scheme);
        }
        /// <summary>
        /// Runs only when the entered cell is one of the nine pricing or quantity columns; entering
        /// any other column leaves the cached values as they were.
        /// </summary>
        private void DGV_Sale_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (DGV_Sale.CurrentCell == DGV_Sale.Rows[e.RowIndex].Cells["ColRate"] || DGV_Sale.CurrentCell == DGV_Sale.Rows[e.RowIndex].Cells["ColDisc"] || DGV_Sale.CurrentCell == DGV_Sale.Rows[e.RowIndex].Cells["ColMRP"] ||
                DGV_Sale.CurrentCell == DGV_Sale.Rows[e.RowIndex].Cells["ColQnty"] || DGV_Sale.CurrentCell == DGV_Sale.Rows[e.RowIndex].Cells["ColSDisc"] ||
                DGV_Sale.CurrentCell == DGV_Sale.Rows[e.RowIndex].Cells["ColFree"] || DGV_Sale.CurrentCell == DGV_Sale.Rows[e.RowIndex].Cells["ColDiscAmt"] || DGV_Sale.CurrentCell == DGV_Sale.Rows[e.RowIndex].Cells["ColAmount"] ||
                DGV_Sale.CurrentCell == DGV_Sale.Rows[e.RowIndex].Cells["ColTax"])
            {
                // Each cached field is overwritten only when its cell is non-null, so a null cell
                // keeps the value cached from the previously entered row.
                if (DGV_Sale.Rows[e.RowIndex].Cells["ColQnty"].Value != null)
                {
                    qntyG = Convert.ToDecimal(DGV_Sale.Rows[e.RowIndex].Cells["ColQnty"].Value);
                }
                if (DGV_Sale.Rows[e.RowIndex].Cells["ColFree"].Value != null)
                {
                    freeG = Convert.ToDecimal(DGV_Sale.Rows[e.RowIndex].Cells["ColFree"].Value);
                }
                // Total quantity includes free goods, for example 10 sold plus 2 free gives 12.
                totQntyG = qntyG + freeG;
                if (DGV_Sale.Rows[e.RowIndex].Cells["ColDisc"].Value != null)
                {
                    PdiscG = Convert.ToDecimal(DGV_Sale.Rows[e.RowIndex].Cells["ColDisc"].Value);
                }
                if (DGV_Sale.Rows[e.RowIndex].Cells["ColSDisc"].Value != null)
                {
                    SdiscG = Convert.ToDecimal(DGV_Sale.Rows[e.RowIndex].Cells["ColSDisc"].Value);
                }
                if (DGV_Sale.Rows[e.RowIndex].Cells["ColRate"].Value != null)
                {
                    rateG = Convert.ToDecimal(DGV_Sale.Rows[e.RowIndex].Cells["ColRate"].Value);
                }
                if (DGV_Sale.Rows[e.RowIndex].Cells["ColMRP"].Value != null)
                {
                    MRPG = Convert.ToDecimal(DGV_Sale.Rows[e.RowIndex].Cells["ColMRP"].Value);
                }
                if (DGV_Sale.Rows[e.RowIndex].Cells["ColDiscAmt"].Value != null)
                {
                    DiscAmtG = Convert.ToDecimal(DGV_Sale.Rows[e.RowIndex].Cells["ColDiscAmt"].Value);
                }
                if (DGV_Sale.Rows[e.RowIndex].Cells["ColStype"].Value != null)
                {
                    stypeG = Convert.ToInt32(DGV_Sale.Rows[e.RowIndex].Cells["ColStype"].Value);
                }
                if (DGV_Sale.Rows[e.RowIndex].Cells["ColTxBfDis"].Value != null)
                {
                    TxBfDisG = Convert.ToInt32(DGV_Sale.Rows[e.RowIndex].Cells["ColTxBfDis"].Value);
                }
                if (DGV_Sale.Rows[e.RowIndex].Cells["ColTxOnRt"].Value != null)
                {
                    TxORtG = Convert.ToInt32(DGV_Sale.Rows[e.RowIndex].Cells["ColTxOnRt"].Value);
                }
                if (DGV_Sale.Rows[e.RowIndex].Cells["ColTxOnQty"].Value != null)
                {
                    TxOQtyG = Convert.ToInt32(DGV_Sale.Rows[e.RowIndex].Cells["ColTxOnQty"].Value);
                }
                if (DGV_Sale.Rows[e.RowIndex].Cells["ColTxRt"].Value != null)
                {
                    TxRtG = Convert.ToDecimal(DGV_Sale.Rows[e.RowIndex].Cells["ColTxRt"].Value);
                }
                // The rate panel reads CurrentRow, not e.RowIndex, and shows the row's purchase
                // rate.
                if (DGV_Sale.CurrentRow.Cells["ColPrate"].Value != null)
                {
                    panelPrate.Text = DGV_Sale.CurrentRow.Cells["ColPrate"].Value.ToString();
                }
                // When a scheme gives free goods, the panel shows rate, scheme quantity and free
                // quantity, for example 45.50 : 10 + 1; a value of "0" keeps the plain rate.
                if (DGV_Sale.CurrentRow.Cells["ColSchFree"].Value != null && DGV_Sale.CurrentRow.Cells["ColSchFree"].Value.ToString() != "0")
                {
                    panelPrate.Text = DGV_Sale.CurrentRow.Cells["ColPrate"].Value.ToString() + " : " + DGV_Sale.CurrentRow.Cells["ColSchQty"].Value.ToString() + " + " + DGV_Sale.CurrentRow.Cells["ColSchFree"].Value.ToString();

                }
                
                ltInclG = 1;//To Declare tax as After Disc
                // The bill-level discount value is reset to 0 on every such cell entry.
                BdiscG = 0;                       
            }
        }
        private void FindInvDtData()
        {
            // The find panel fills the form and panelEx2 is hidden while invoices are listed.
            panelInvFind.Visible = true;
            panelInvFind.Dock = DockStyle.Fill;
            panelEx2.Visible = false;
            string f_dt = GlobalClass.YYYY_MM_DD(MskFDt);
            string t_dt = GlobalClass.YYYY_MM_DD(MskTDt);
            // Display_Sale receives both dates as yyyy-mm-dd strings taken from the two masked
            // date boxes.
            bool vf1 = Display_Sale(f_dt, t_dt);
            if (vf1 == false)
            {
                // With no result, the filter panel stays open and the grid is hidden so the user
                // can change the dates.
                expandablePanel1.Expanded = true;
                DGV_Find.Visible = false;
                lblInvRows.Text = "";

            }
            else
            {
                expandablePanel1.Expanded = false;
                DGV_Find.Visible = true;
                lblInvRows.Text = "Total Row(s) : " + DGV_Find.Rows.Count.ToString();
            }
            txtBarcdPrd.Text = "";
            // Clears the print string together with the barcode box.
            gbstr = "";//to clear the string for Printing
        }
        private void itemtab_Click(object sender, EventArgs e)
        {
            expandablePanel1.Expanded = false;
        }
        private void customertab_Click(object sender, EventArgs e)
        {
            expandablePanel1.Expanded = false;
            // Loads customers with their closing balance for the current accounting year and
            // branch, restricted to account type 7 and groups 14 and 18; a new table is filled on
            // each click, so the grid reflects the database at that moment.
            SqlDataAdapter da2 = new SqlDataAdapter("select  fmaster.fn_sysid,rtrim(fmaster.fname) as 'Name',rtrim(fmaster.town) as 'Town',rtrim(fmaster.add1) as 'Address1',rtrim(fmaster.add2) as 'Address2',fmaster.pan as 'Pan',fmaster.lic1 as 'Lic',fmaster.tin as 'Tin',fmaster.mobile as 'Mobile',fmaster.Srin,fmaster.telno,fmtran.clbal from fmaster,groupinfo,fmtran where fmaster.fn_sysid = fmtran.fn_sysid and fmtran.acyear = @AcYear and fmaster.BrnId=groupinfo.brnid and fmaster.Brnid=@BrnId and fmaster.grpid=groupinfo.grpid and groupinfo.actype=7 and groupinfo.grpid in (14,18)", GlobalClassSqlSev.Sqlcon);
            // Year and branch ids are passed as strings.
            da2.SelectCommand.Parameters.AddWithValue("@AcYear", Convert.ToString(GlobalClass.GlobalAcYear));
            da2.SelectCommand.Parameters.AddWithValue("@BrnId", Convert.ToString(GlobalClass.GlobalBrID));
            FMastersaleDt = new DataTable();
            da2.Fill(FMastersaleDt);
            Customergrd.DataSource = FMastersaleDt;
            CreditPartyGridStyle();
            //grpid=14 for the "Branch Customer" , grpid=18 for the "Credit Customer"
        }

        private void Salsmantab_Click(object sender, EventArgs e)
        {
            expandablePanel1.Expanded = false;
        }
        private void MskFDt_ButtonCustomClick(object sender, EventArgs e)
        {
            FindInvDtData();
        }
        /// <summary>
        /// st1, st2 and st3 are read after the loop, so all four accumulators are zeroed before the
        /// per-row TaxCalculation calls.
        /// </summary>
        private void Refresh1()//inside the txtDiscP_ValueChanged
        {
            decimal pqty = 0;
            decimal sdisc = 0;
            st0 = 0;
            st1 = 0;
            st2 = 0;
            st3 = 0;
            for (int row = 0; row < DGV_Sale.Rows.Count; row++)
            {
                // flgTax is set to 1 before each row's TaxCalculation call.
                flgTax = 1;
                TaxCalculation(row);
                // Only rows whose ColSType is "1" add to the quantity subtotal and the line
                // discount total; other rows still go through TaxCalculation.
                if (DGV_Sale.Rows[row].Cells["ColSType"].Value.ToString() == "1")
                {
                    pqty = pqty + Convert.ToDecimal(DGV_Sale.Rows[row].Cells["ColRQ"].Value);
                    sdisc = sdisc + Convert.ToDecimal(DGV_Sale.Rows[row].Cells["ColDiscAmt"].Value) + Convert.ToDecimal(DGV_Sale.Rows[row].Cells["ColSdamt"].Value);
                }
            }
            // The discount shown adds line discounts, scheme discount amounts, the bill-level
            // discount and st2.
            sdisc = sdisc + Convert.ToDecimal(txtDiscAmt.Value) + st2;
            //Subtotal
            GrdTot.Rows[0].Cells["ColAmt"].Value = pqty;
            //Taxable Subtotal
            GrdTot.Rows[1].Cells["ColAmt"].Value = st1;
            //Dis Amt
            GrdTot.Rows[2].Cells["ColAmt"].Value = -sdisc;
            decimal roffamt2 = 0;
            // Example: st3 1234.60 with a bill discount of 10 gives 1224.60, which rounds to 1225,
            // so the round-off row shows 0.40; decimal.Round rounds a .50 midpoint to the even
            // value, so 1224.50 becomes 1224.
            roffamt2 = st3 - Convert.ToDecimal(txtDiscAmt.Value);
            //Round Of Amt
            txtTotAmt.Text = (decimal.Round(roffamt2, 0)).ToString();
            GrdTot.Rows[3].Cells["ColAmt"].Value = Convert.ToDecimal(txtTotAmt.Text) - roffamt2;
            // The received amount is preset to the rounded total, so the due amount starts at
            // zero.
            txtReceiveAmt.Value = Convert.ToDouble(txtTotAmt.Text);
            // ActiveRefresh is true only while Refresh1 runs from the discount handler.
            ActiveRefresh = false;
        }

        private void txtDiscP_ValueChanged(object sender, EventArgs e)
        {
            ActiveRefresh = true;

            Refresh1();
            
        }
        private void WriteLogFile(StreamWriter sw, string Msg)
        {
            // WriteLine already ends the line, so the extra "\n" puts an empty line after each
            // message.
            sw.WriteLine(Msg + "\n");
        }
        private void PosSmsSend()
        {
            // SMS is offered only when own-link SMS is enabled and the stored mobile number is
            // exactly 10 characters.
            if (GlobalClass.OwnSmsLink && mobileG != "" && mobileG.Length == 10)//the mobile number must have 10 digits
            {
                if (MessageBox.Show(" Do you want to send SMS ?", "message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    string message = GlobalClass.OwnSmsMessage + (GlbBillAmt) + ".00 against Invoice No." + InvNo + " Visit Again, " + GlobalClass.SmsLastText;
                    // SendSms repeats the link and length checks and builds its own message text.
                    SendSms();
                }
            }
        }
        private void SmsHistData(string SmsMsg, string SmsMob)
        {
            string str1 = "insert into SmsData (Compid,SendData,senddate,sendMobNo)values('" + GlobalClass.GlobalBrID.ToString() + "','" + SmsMsg + "',getdate(),'" + SmsMob + "');";
            if (GlobalClassSqlSev.Sqlcon.State.ToString() == ConnectionState.Closed.ToString())//this is for dailypos function
            {
                GlobalClassSqlSev.Sqlcon.Open();
            }
            SmsMsg = "";
            SmsMob = "";
        }
        private void SendSms()
        {
            if (GlobalClass.OwnSmsLink)
            {
                // The length check is repeated so a direct call still needs a 10-character mobile
                // number.
                if (mobileG.Length == 10)
                {
                    // Link settings are loaded before sending, because the send uses the shared
                    // GlobalClass link fields.
                    GetSmsLink();
                    // Example: total 1225 and invoice 57 give "<own message>1225.00 against
                    // Invoice No.57.<last text>", using the total box text rather than GlbBillAmt.
                    string message = GlobalClass.OwnSmsMessage + txtTotAmt.Text.ToString() + ".00 against Invoice No." + InvNo + "." + GlobalClass.SmsLastText;
                    GlobalClass.SendOwnlinkSms(mobileG, message);
                }
            }
        }
        private void GetSmsLink()
        {
            // The lookup runs only while the first link is empty, so once it is loaded, later
            // sends reuse the values held in GlobalClass.
            if (GlobalClass.OwnSmsLink1 == "")
            {
                // Rows are ordered by compid, and the first three rows supply the three links in
                // that order.
                string str1 = "select linkpath,senderid from smsinfo order by compid";
                DataTable lnk = new DataTable();
                SqlDataAdapter ad2Lnk = new SqlDataAdapter(str1, GlobalClassSqlSev.Sqlcon);
                ad2Lnk.Fill(lnk);
                if (lnk.Rows.Count > 0)
                {
                    GlobalClass.OwnSmsLink1 = GlobalClass.DecryptString(lnk.Rows[0]["linkpath"].ToString());
                    GlobalClass.OwnSmsLink2 = GlobalClass.DecryptString(lnk.Rows[1]["linkpath"].ToString());
                    GlobalClass.OwnSmsLink3 = GlobalClass.DecryptString(lnk.Rows[2]["linkpath"].ToString());
                    // Only the first row's senderid is checked: "1" sets mobile-number-first, "2"
                    // clears it, and any other value leaves the current setting.
                    if (lnk.Rows[0]["senderid"].ToString() == "1")
                    {
                        GlobalClass.SmsLinkMobileNoFirst = true;
                    }
                    else if (lnk.Rows[0]["senderid"].ToString() == "2")
                    {
                        GlobalClass.SmsLinkMobileNoFirst = false;
                    }
                }
            }
        }
        private void SavePos()
        {
            SendBillNo = "";
            // The print table is emptied before each save so rows from a previous bill are not
            // printed again.
            QblDs.Tables["SaleBill"].Rows.Clear();
            // Cash-type payments cannot be saved while the received amount is below the total;
            // focus goes back to the amount box. A payment type of "crdt" skips this check, so
            // credit bills may be saved with a partial payment.
            if (PmtTyp != "crdt" && txtReceiveAmt.Value < Convert.ToDouble(txtTotAmt.Text))
            {
                txtReceiveAmt.Focus();
            }
            else
            {
                // Due amount is received minus total, for example 1300 received against 1225 shows
                // 75.
                lblDue.Text = Convert.ToDouble(txtReceiveAmt.Value - Convert.ToDouble(txtTotAmt.Text)).ToString();
                ContNo = txt_ContactNo.Text.Trim();
                if (DGV_Sale.Rows.Count > 0)
                {
                    // flg 1 together with sysnoGlobal "0" saves a new bill and then offers the
                    // SMS; flg 1 with any other id does nothing here.
                    if (flg == 1)
                    {
                        if (sysnoGlobal == 0.ToString())                        
                        {
                            SaveDataWithMultiComp();
                            PosSmsSend();
                            string MobNo = mobileG;
                            MobNo = GlbMobNo;
                        }
                    }
                    else if (flg == 0)
                    {
                        // For an update, the bill amount is captured from the total box before
                        // SaveUpdateData runs.
                        GlbBillAmt = txtTotAmt.Text.Trim();
                        SaveUpdateData(sysnoGlobal);
                        // Print data is loaded only when the update left a real, non-empty,
                        // non-zero invoice id.
                        if (sysnoGlobal != 0.ToString() && sysnoGlobal != "")
                        {
                            string sql = "";
                            QblDs.Tables["SaleBill"].Rows.Clear();
                            // Both queries select the same columns. The merged form gathers every
                            // invoice in all branches whose vehno matches this invoice's vehno;
                            // the plain form returns only this invoice in branch BrnidG.
                            if (chkMergeInv.Checked)
                            {
                                sql = "select invmaster.invno, convert(varchar(10), invmaster.invdt, 103) as date, invform, invtype, cacr,challan, convert(varchar(10), chdt, 103) as chdt,name,addr1,addr2, town, tin, licno, case when invamt is null then 0 else invamt end as invamt, rndof,nocase, crnote,cramt, drnote,dramt, orderno,convert(varchar(10), orderdt, 103) as orderdt, freight, transamt, transadv,waybilno, tranname,lrno, convert(varchar(10), lrdt, 103) as lrdt, taxhdr,taxrate, vehno, drvname,drvlicno,discper,site,document,pydis, prdname,prdpack,prdremark,mfgname,box as Box, srack, slno,invtran.hsncode,invtran.batchno, invtran.expmnth,invtran.mrp, invtran.prate,invtran.retrate,invtran.unitid,dbo.q2l(qty,invtran.unitid,3) qty,free,saltax,taxsuf,othtax,rq,invtran.disper,disamnt,sqper,sqamt, spldisamt, amt, chlno, convert(varchar(10), chldt, 103) as chldt, invtran.remarks, batchinfo.barcode,batchinfo.size, Brack, StkGrpName,'" + GlobalClass.CompanyName + "' as company ,'" + GlobalClass.CompPrintAddr + "' as compadd ,compadd1 ,compadd2 ,'" + GlobalClass.CompanyTown + "' as comptown, comppin ,compstate ,compdist,compemail ,complicno,complicno1 ,complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds,comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax,stkrem, stype,ltincl,'' as srin, stockinfo.barcode as prdcode, unqbarcd, sys,invtran.stkrate,invtran.trnrate,invtran.rate1,invtran.rate2,invmaster.tendcash,invmaster.rem,invmaster.sysno as Id,invtran.rate3,stockinfo.SlRtOn,stockinfo.SlRt from invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup,mfgmast,company, stktype where invmaster.brnid in (" + GlobalClass.AllBrnchIds + ") and invmaster.vehno = (select vehno from Invmaster where sysno='" + sysnoGlobal + "') and invtran.sysno = invmaster.sysno and batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid and mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid and stktype = stype and taxmast.taxid = invtran.taxid ";
                            }
                            else if (!chkMergeInv.Checked)
                            {
                                sql = "select invmaster.invno, convert(varchar(10), invmaster.invdt, 103) as date, invform, invtype, cacr,challan, convert(varchar(10), chdt, 103) as chdt,name,addr1,addr2, town, tin, licno, case when invamt is null then 0 else invamt end as invamt, rndof,nocase, crnote,cramt, drnote,dramt, orderno,convert(varchar(10), orderdt, 103) as orderdt, freight, transamt, transadv,waybilno, tranname,lrno, convert(varchar(10), lrdt, 103) as lrdt, taxhdr,taxrate, vehno, drvname,drvlicno,discper,site,document,pydis, prdname,prdpack,prdremark,mfgname,box as Box, srack, slno,invtran.hsncode,invtran.batchno, invtran.expmnth,invtran.mrp, invtran.prate,invtran.retrate,invtran.unitid,dbo.q2l(qty,invtran.unitid,3) qty,free,saltax,taxsuf,othtax,rq,invtran.disper,disamnt,sqper,sqamt, spldisamt, amt, chlno, convert(varchar(10), chldt, 103) as chldt, invtran.remarks, batchinfo.barcode,batchinfo.size, Brack, StkGrpName,'" + GlobalClass.CompanyName + "' as company ,'" + GlobalClass.CompPrintAddr + "' as compadd ,compadd1 ,compadd2 ,'" + GlobalClass.CompanyTown + "' as comptown, comppin ,compstate ,compdist,compemail ,complicno,complicno1 ,complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds,comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax,stkrem, stype,ltincl,'' as srin, stockinfo.barcode as prdcode, unqbarcd, sys,invtran.stkrate,invtran.trnrate,invtran.rate1,invtran.rate2,invmaster.tendcash,invmaster.rem,invmaster.sysno as Id,invtran.rate3,stockinfo.SlRtOn,stockinfo.SlRt from invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup,mfgmast,company, stktype where invmaster.brnid ='" + BrnidG + "' and invmaster.sysno ='" + sysnoGlobal + "' and invtran.sysno = invmaster.sysno and batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid and mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid and stktype = stype and taxmast.taxid = invtran.taxid ";
                            }

                            DataTable fillsale = new DataTable();
                            // The result is shaped by the SaleBill table's columns and wrapped in
                            // DvPrint, and flEx is set to 1 after the print view has been built.
                            fillsale = GlobalClass.FindDataServerF(sql, GlobalClass.fldsD, QblDs.Tables["SaleBill"], 1);
                            DvPrint = new DataView(fillsale);
                            flEx = 1;
                        }
                    }
                }
                else
                {
                    // With no sale lines, focus goes to the barcode box instead of saving.
                    txtBarcdPrd.Focus();
                }
            }
        }
        private void txtReceiveAmt_KeyPress(object sender, KeyPressEventArgs e)
        {
            SaveData(e);
        }
        private void SaveData(KeyPressEventArgs e)
        {
            // Only the Enter key (char 13) triggers a save; other keys pass through unchanged.
            if (e.KeyChar == (char)13)
            {
                if (MessageBox.Show(" Do You Want to Save ?", "message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Card totals are written, then invoice tax is added, and SavePos runs last.
                    SaveCardMembAmt();
                    addInvTax();
                    SavePos();
                }
                else
                {
                    txtReceiveAmt.Focus();
                }
            }
        }
        private void SaveCardMembAmt()
        {
            SqlCommand cmd1 = new SqlCommand();
            cmd1.Connection = GlobalClassSqlSev.Sqlcon;
            // Both amounts are parsed from text boxes, so the totals must already hold numbers.
            decimal InvAmt = Convert.ToDecimal(txtTotAmt.Text);
            decimal InvDisAmt = Convert.ToDecimal(txtDiscAmt.Text);
            // A member id other than "0" adds the invoice total to that card and records a
            // CardTran row with the total, the discount and today's date.
            if (GlobalCadMembId != "0")
            {
                cmd1.CommandText = "Update Cardmast set CadAmt = Cadamt+@InvAmt " +
                "where CadId=@CadId and brnid=@BrnId";
                cmd1.Parameters.AddWithValue("@InvAmt", InvAmt);
                cmd1.Parameters.AddWithValue("@CadId", GlobalCadMembId);
                cmd1.Parameters.AddWithValue("@BrnId", Convert.ToString(GlobalClass.GlobalBrID));
                cmd1.ExecuteNonQuery();
                // Parameters are cleared between commands because the next command reuses the same
                // parameter names.
                cmd1.Parameters.Clear();

                cmd1.CommandText = "Insert into CardTran(Brnid,CadId,CadAmt,CadDiscAmt,InvDt)" +
                "values(@BrnId,@CadId,@InvAmt,@DiscAmt,@InvDt)";
                cmd1.Parameters.AddWithValue("@BrnId", Convert.ToString(GlobalClass.GlobalBrID));
                cmd1.Parameters.AddWithValue("@CadId", GlobalCadMembId);
                cmd1.Parameters.AddWithValue("@InvAmt", InvAmt);
                cmd1.Parameters.AddWithValue("@DiscAmt", txtDiscAmt.Value);
                cmd1.Parameters.AddWithValue("@InvDt", GlobalClass.YYYY_MM_DD(DateTime.Now));
                cmd1.ExecuteNonQuery();
                cmd1.Parameters.Clear();

            }
            else if (GlobalCadMembId == "0")
            {
                cmd1.CommandText = "update CardMast set CadAmt=CadAmt + @InvAmt,CadDiscAmt=@InvDisAmt  " +
                    " where brnid=@BrnId and cadid=@CadId";
                cmd1.Parameters.AddWithValue("@InvAmt", InvAmt);
                cmd1.Parameters.AddWithValue("@InvDisAmt", InvDisAmt);
                cmd1.Parameters.AddWithValue("@BrnId", Convert.ToString(GlobalClass.GlobalBrID));
                cmd1.Parameters.AddWithValue("@CadId", GlobalCadLocId);
                cmd1.ExecuteNonQuery();
                cmd1.Parameters.Clear();
            }
            if (GlobalCadMembId != "0")
            {
                UpdateCardMembDt(GlobalCadMembId, GlobalCadLocId, InvAmt, InvDisAmt);
            }
            // Both card ids are reset to "0" so the next bill starts with no card attached.
            GlobalCadMembId = "0";
            GlobalCadLocId = "0";
        }
        private void UpdateCardMembDt(string CardId, string LocId, decimal Amount, decimal DiscAmount)
        {
            if (CardId != "0")
            {
                DataTable membdt = new DataTable();
                SqlDataAdapter adp1 = new SqlDataAdapter("select CadId,CadNo,CadName,CadAdd1,CadAdd2,CadTown,CadMob,convert(varchar(10),CadMrgAnv,102) as CadMrgAnv,convert(varchar(10),CadIssueDt,102) as CadIssueDt,round(CadAmt,2) as CadAmt,round(CadDisc,2) as CadDisc,round(CadDiscAmt,2) as CadDiscAmt from CardMast where Brnid =@BrnId and CadId = @CadId", GlobalClassSqlSev.Sqlcon);
                adp1.SelectCommand.Parameters.AddWithValue("@BrnId", Convert.ToString(GlobalClass.GlobalBrID));
                adp1.SelectCommand.Parameters.AddWithValue("@CadId", CardId);
                adp1.Fill(membdt);
                if (membdt.Rows.Count > 0)
                {
                    membdt.Rows[0]["CadAmt"] = Convert.ToDecimal(membdt.Rows[0]["CadAmt"].ToString()) + Amount;
                    membdt.Rows[0]["CadDiscAmt"] = Convert.ToDecimal(membdt.Rows[0]["CadDiscAmt"].ToString()) + DiscAmount;
                }
            }
        }
        private void txtReceiveAmt_ValueChanged(object sender, EventArgs e)
        {
            // A zero received amount also sets the shared bill amount to "0".
            if (txtReceiveAmt.Value == 0.00)
            {
                GlbBillAmt = "0";
            }
            // Recomputed on every change, so the label goes negative while payment is short, for
            // example 1200 received against 1225 shows -25.
            lblDue.Text = Convert.ToDouble(txtReceiveAmt.Value - Convert.ToDouble(txtTotAmt.Text)).ToString();
        }
        private void txtParty_ButtonCustom2Click(object sender, EventArgs e)
        {
        }
        private void txtSaleFind_ButtonCustomClick(object sender, EventArgs e)
        {
            string f_dt = GlobalClass.YYYY_MM_DD(MskFDt);
            string t_dt = GlobalClass.YYYY_MM_DD(MskTDt);
            // The report gets each date in two forms, yyyy-mm-dd and mm-dd-yyyy, together with the
            // IsServer flag.
            string f_dt1 = GlobalClass.MM_DD_YYYY(MskFDt);
            string t_dt1 = GlobalClass.MM_DD_YYYY(MskTDt);
            DailyPosPrint("DailyPos.rpt", IsServer, f_dt, t_dt, f_dt1, t_dt1);
        }
    }
}
