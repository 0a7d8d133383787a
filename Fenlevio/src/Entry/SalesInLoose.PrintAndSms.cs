/*
 * Handles the loose-sales form's product photo, the layout of the saved-sales grid, bill printing
 * and an optional thank-you SMS. The print button first stores the mobile number, amount and bill
 * number in form fields (SmsMobNo, SmsInvAmt, SmsInvno). BtnPrintData and SendSms read those
 * fields, so they must be set before either runs. With the find panel hidden, BtnPrintData prints
 * the current bill through SbillPrint, using a report file chosen by the sale type combo. With the
 * panel shown, the ticked rows of dgvsale are joined into a comma list of sysno values and passed
 * to SalePrintMax, and a per-row "sysno~mail" entry is collected in str. SbillPrint builds one of
 * four queries, clears the shared QblDs "SaleBill" table, sets a previous balance on its rows and
 * passes a sorted view to prnt.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.IO;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Fenlevio.Datasets;
using Fenlevio;

namespace Fenlevio.Entry
{
    public partial class SalesInLoose : Form
    {
        /// <summary>
        /// The image name is the branch id followed by the product number and ".jpg", so branch
        /// "01" with product "445" gives "01445.jpg". GlobalClass.ActualPathForPrdImgs turns that
        /// name into the full path that is checked.
        /// </summary>
        private void DispPrdImg(string EnterBrnid, string EnterSysPrdNo)
        {
            string imgname = EnterBrnid + EnterSysPrdNo +".jpg";

            // When the file is missing, the panel is hidden and the image is cleared. This keeps a
            // photo loaded for an earlier product from staying on screen.
            if (System.IO.File.Exists(GlobalClass.ActualPathForPrdImgs(imgname)))
            {
                // ImageLocation loads the picture from the path. The path is worked out a second
                // time from the same name.
                this.panelPhoto.Visible = true; pictureBox1.ImageLocation = GlobalClass.ActualPathForPrdImgs(imgname);
            }
            else
            {
                this.panelPhoto.Visible = false;
                this.pictureBox1.Image = null;
            }
        }


        //<-----------------------------------PRINT INVOICE START--------------------------------------------------->
        private void btn_Print_Click(object sender, EventArgs e)
        {
            // Printclick is set before callBfrSave runs, so it is already true during that call.
            Printclick = true;
            // With the find panel hidden, the form is working on the current bill, and callBfrSave
            // runs before the SMS fields are read.
            if (PanelFind.Visible == false)
            {
                callBfrSave();
            }
            // SendSms and the history message in BtnPrintData both read these three fields, so
            // they have to be filled before BtnPrintData is called.
            SmsMobNo = txtCustMobNo.Text.Trim();
            // The amount is written with two decimal places, so 250 becomes "250.00".
            SmsInvAmt = (txttot.Value).ToString("0.00");
            SmsInvno = txtbill.Text.Trim();
            BtnPrintData();DataTable DtRePrn = new DataTable();
            DtRePrn = QblDs.Tables["SaleBill"];
        }

        /// <summary>
        /// Sets visibility, headers and widths of the sales search grid. Some later lines override
        /// earlier ones: transamt, orderno and addr1 always end up hidden, whichever branch ran.
        /// </summary>
        void showDgvSale(DataGridViewX dgvsale, int SaleTypeV, int InvType)
        {
            dgvsale.Columns["prntype"].Visible = false;
            dgvsale.Columns["LocIde"].Visible = false;
            dgvsale.Columns["orderno"].Visible = false;
            dgvsale.Columns["Brnid"].Visible = false;
            dgvsale.Columns["Mac"].Visible = false;
            dgvsale.Columns["Row"].Visible = false;

            // Sale type 30 shows the BillNo column. Every other type hides ChlNo and shows invno
            // under the header "BillNo".
            if (SaleTypeV == 30)
            {
                dgvsale.Columns["BillNo"].Visible = true;
                dgvsale.Columns["BillNo"].Width = 120;
            }
            else
            {
                // ChlNo is made hidden and also narrowed to width 5.
                dgvsale.Columns["ChlNo"].Visible = false; dgvsale.Columns["ChlNo"].Width = 5;

                dgvsale.Columns["invno"].Visible = true;
                dgvsale.Columns["invno"].HeaderText = "BillNo";
                dgvsale.Columns["invno"].Width = 90;
            }

            if (SaleTypeV == 30 && GlobalClass.AlowFarma)
            {
                dgvsale.Columns["transamt"].Visible = false;
            }

            dgvsale.Columns["Name"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dgvsale.Columns["Name"].HeaderText = "AccountName";
            dgvsale.Columns["addr1"].HeaderText = "Patient";
            dgvsale.Columns["addr1"].DisplayIndex = 8;
            dgvsale.Columns["orderno"].HeaderText = "Ref-No";
            dgvsale.Columns["Town"].Visible = true;
            dgvsale.Columns["orderno"].DisplayIndex = 9;
            // Sys is shown only when InvType is 4 and the sale type is not 2. For example, InvType
            // 4 with SaleTypeV 15 shows it, while SaleTypeV 2 hides it.
            if (InvType == 4 && SaleTypeV != 2)
            { dgvsale.Columns["Sys"].Visible = true; }else
            {dgvsale.Columns["Sys"].Visible = false;}
            dgvsale.Columns["transamt"].Visible = false;
            dgvsale.Columns["invform"].Visible = false;
            dgvsale.Columns["ltincl"].Visible = false;
            dgvsale.Columns["sysno"].Visible = false;
            dgvsale.Columns["drnote"].Visible = false;
            dgvsale.Columns["discper"].Visible = false;
            dgvsale.Columns["invdt1"].Visible = false;
            dgvsale.Columns["cacr1"].Visible = false;
            dgvsale.Columns["tin"].Visible = false;
            dgvsale.Columns["licno"].Visible = false;
            dgvsale.Columns["addr1"].Visible = false;
            dgvsale.Columns["addr2"].Visible = false;
            dgvsale.Columns["orderno"].Visible = false;
            dgvsale.Columns["tranname"].Visible = false;
            dgvsale.Columns["fn_sysid"].Visible = false;
            dgvsale.Columns["slm_id"].Visible = false;
            dgvsale.Columns["mfrid"].Visible = false;
            dgvsale.Columns["crid"].Visible = false;
            dgvsale.Columns["cramt"].Visible = false;
            dgvsale.Columns["drid"].Visible = false;
            dgvsale.Columns["dramt"].Visible = false;
            // BillDtMDY is the only column checked with Contains first. Every other column named
            // in this method must exist in the grid.
            if (dgvsale.Columns.Contains("BillDtMDY"))
            {
                dgvsale.Columns["BillDtMDY"].Visible = false;
            }
            dgvsale.Columns["invamt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvsale.Columns["cacr"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvsale.Columns["invamt"].HeaderText = "Amount";
            dgvsale.Columns["Invno"].HeaderText = "Bill no";
            dgvsale.Columns["cacr"].HeaderText = "Sale Type";
            dgvsale.Columns["invdt"].HeaderText = "Date";
            dgvsale.Columns["cacr"].Width = 75;
            dgvsale.Columns["invdt"].Width = 100;
            dgvsale.Columns["invamt"].Width = 75;
            dgvsale.Columns["Sys"].Width = 65;
            dgvsale.Columns["Town"].Width = 120;
            dgvsale.Columns["addr1"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            // All column headers use bold 9-point Arial.
            dgvsale.ColumnHeadersDefaultCellStyle.Font = new System.Drawing.Font("Arial", 9, FontStyle.Bold);
        }

        //called from print click
        private void BtnPrintData()
        {
            // An SMS is offered only when OwnSmsLink is on and the trimmed mobile box holds
            // exactly 10 characters. The user must then answer Yes.
            if (GlobalClass.OwnSmsLink == true)
            {
                if ((txtCustMobNo.Text.Trim() != "") && (txtCustMobNo.Text.Trim().Length == 10))
                {
                  if(MessageBox.Show(" Do you want to send SMS ?", "message", MessageBoxButtons.YesNo, MessageBoxIcon.Question)==DialogResult.Yes)
                  {
                    // SendSms builds its own copy of the same text from the fields. The copy built
                    // below is what goes into the history table, together with the mobile box
                    // value.
                    SendSms();
                    // With SmsInvAmt "250.00" and SmsInvno "105", the text contains "Amount :
                    // Rs.250.00 On Invoice No : 105", followed by the company name.
                    string SmsMsg1 = GlobalClass.OwnSmsMessage + " Thank You For Purchasing Amount : Rs." + SmsInvAmt + " On Invoice No : " + SmsInvno + " Visit Again, " + GlobalClass.CompanyName;
                    SmsHistData(SmsMsg1, txtCustMobNo.Text.Trim());
                  }
                }
            }
            // A hidden find panel means the current bill is printed. Otherwise the bills ticked in
            // dgvsale are printed.
            if (PanelFind.Visible == false)
            {
                string inno = txtbill.Text;
                // callBfrSave runs here only when the sale line table dtSales has rows.
                if (dtSales.Rows.Count > 0)
                {
                    callBfrSave();
                }
                // An empty bill number stops the print, shows a message and moves focus to cmbcrd.
                if (inno == "")
                {
                    MessageBox.Show("Bill no not specified");
                    cmbcrd.Focus();
                    return;
                }
                else
                {
                    // indx turns the combo position into a report file. No selection or the first
                    // item gives the base format name plus ".rpt", and the second item adds
                    // "i.rpt", so base "SB" becomes "SBi.rpt". Any other item prints nothing.
                    int indx = 1;
                    if (cmbstype.SelectedIndex != -1)
                    {
                        indx = cmbstype.SelectedIndex + 1;
                    }
                    if (indx == 1)
                    {
                        SbillPrint(GlobalClass.CommonLocalSaleBillFormatName + ".rpt", sysnoGlobal1);
                    }
                    else if (indx == 2)
                    {
                        SbillPrint(GlobalClass.CommonLocalSaleBillFormatName + "i.rpt", sysnoGlobal1);
                    }
                    // sysnoGlobal1 is cleared after printing, so a later print does not pick up
                    // this bill's id.
                    sysnoGlobal1 = "";
                    return;
                }
            }
            else
            {
                // The str and str1 fields are given 9999 fresh slots. indx counts the entries
                // written into str, starting at slot 0.
                str1 = new string[9999]; str = new string[9999];
                string sys1 = ""; int indx = 0; string mailid = ""; int mailcheck = 0;
                for (int i = 0; i < dgvsale.Rows.Count; i++)
                {
                    // A row counts as selected when ColSelect holds "1" and sysno is not empty.
                    // Selected sysno values are joined with commas, so rows 12 and 15 give
                    // "12,15".
                    if ((dgvsale.Rows[i].Cells["ColSelect"].Value != null) &&
                   (dgvsale.Rows[i].Cells["ColSelect"].Value.ToString() == 1.ToString())
                   && dgvsale.Rows[i].Cells["sysno"].Value.ToString() != "")
                    {
                        if (sys1 == "")
                        { sys1 = dgvsale.Rows[i].Cells["sysno"].Value.ToString().Trim(); }
                        else
                        {
                            sys1 = sys1 + "," + dgvsale.Rows[i].Cells["sysno"].Value.ToString().Trim();
                        }
                        // accid is the row's fn_sysid, or 0 when that cell is null or empty.
                        // Convert.ToInt32 throws if the cell holds text that is not a number.
                        int accid = 0; if (dgvsale.Rows[i].Cells["fn_sysid"].Value != null) { if (dgvsale.Rows[i].Cells["fn_sysid"].Value.ToString() != "") { accid = Convert.ToInt32(dgvsale.Rows[i].Cells["fn_sysid"].Value.ToString().Trim()); } }
                        //Get email id from fmaster
                        System.Data.DataTable dtPrnt = new System.Data.DataTable();
                        // This query runs once for each selected row. It loads every account in
                        // groups 14 and 18 with actype 7 for the current year and branch, and the
                        // match on accid is then done in memory.
                        SqlDataAdapter dapt = new SqlDataAdapter("select fmaster.fn_sysid,rtrim(fmaster.fname) as 'Name',rtrim(fmaster.town) as 'Town',rtrim(fmaster.add1) as 'Address1',rtrim(fmaster.add2) as 'Address2',fmaster.pan as 'Pan',fmaster.lic1,fmaster.lic2,fmaster.lic3,fmaster.tin as 'Tin',fmaster.mobile as 'Mobile',fmaster.Srin,fmaster.telno,fmaster.email from fmaster,groupinfo,fmtran where fmaster.fn_sysid = fmtran.fn_sysid and fmtran.acyear = @acyear and fmaster.BrnId=groupinfo.brnid and fmaster.Brnid=@brnid and fmaster.grpid=groupinfo.grpid and groupinfo.actype=7 and groupinfo.grpid in (14,18) ", GlobalClassSqlSev.Sqlcon);
                        dapt.SelectCommand.Parameters.AddWithValue("@acyear", "" + GlobalClass.GlobalAcYear);
                        dapt.SelectCommand.Parameters.AddWithValue("@brnid", "" + GlobalClass.GlobalBrID);
                        dapt.Fill(dtPrnt);
                        // When accid is 0 or matches no account, dr is empty and the loop below
                        // does not run.
                        DataRow[] dr = dtPrnt.Select("fn_sysid = '" + accid + "'");
                        int drCnt1 = 0; mailid = ""; mailcheck = 0;
                        // In export mode, a matched account uses its stored email. If that email
                        // is blank, GetEmailId is shown with the party's name and town placed in
                        // GlobalClass, and the address typed there is read back from
                        // GlobalClass.GPartyEmail.
                        if (GlobalClass.IsExport == true)
                        {
                            foreach (DataRow dr1 in dr)
                            {
                                if (dr1["email"].ToString() == "")
                                {
                                    GlobalClass.GPartyName = dr1["Name"].ToString().Trim();
                                    GlobalClass.GPartyTown = dr1["Town"].ToString().Trim();
                                    GetEmailId Mailid = new GetEmailId();
                                    Mailid.ShowDialog();
                                    if (GlobalClass.GPartyEmail != "")
                                    {
                                        mailid = GlobalClass.GPartyEmail;
                                        mailcheck = 1;
                                    }
                                }
                                else
                                {
                                    mailid = dr1["email"].ToString().Trim();
                                    mailcheck = 1;
                                }

                                // drCnt1 records that an account row was found, so the fallback
                                // prompt below is skipped.
                                drCnt1 = 1;
                           }
                        }
                        // In export mode with no matching account, the prompt uses the invoice
                        // number as the party name. If no address is given, the row is unticked in
                        // the grid and left out of str.
                        if (drCnt1 == 0 && GlobalClass.IsExport == true)
                        {                           
                            GlobalClass.GPartyName = dgvsale.Rows[i].Cells["invno"].Value.ToString().Trim();
                            GlobalClass.GPartyTown = ""; 
                            GetEmailId Mailid = new GetEmailId();
                            Mailid.ShowDialog();
                            if (GlobalClass.GPartyEmail != "")
                            {
                                mailid = GlobalClass.GPartyEmail;
                                mailcheck = 1;
                            }
                            else
                            {
                                dgvsale.Rows[i].Cells["ColSelect"].Value = 0.ToString();
                                mailcheck = 0;
                            }
                        }
                        // Outside export mode drCnt1 always stays 0, so every selected row is
                        // added to str with an empty address. For example, sysno 12 gives "12~".
                        if (drCnt1 == 0 && GlobalClass.IsExport == false)
                        {
                            mailcheck = 1;
                        }
                        if (mailcheck == 1)
                        {
                            // mailid is reset for each row, so a row carries only its own address.
                            str[indx] = dgvsale.Rows[i].Cells["sysno"].Value.ToString() + '~' + mailid; indx++;
                        }
                    }
                }
                // Nothing prints unless at least one row was selected.
                if (sys1 != "")
                {
                    DataRow[] dr; int sc = 0;
                    // SalePrintMax is called once for each PrjSetDt row whose slno equals
                    // SaleTypeV, so two matching rows print the same list twice. The report name
                    // is the same whichever row matches.
                    dr = GlobalDataTable.PrjSetDt.Select(" slno='" + SaleTypeV + "'");
                    foreach (DataRow dr1 in dr)
                    { sc = sc + 1; SalePrintMax(GlobalClass.CommonLocalSaleBillFormatName + ".rpt", sys1);
                    }
                    // When no setting matches, sale types 15 and 16 fall back to the slno '1'
                    // setting and return after its first match. Other types print nothing.
                    if (sc == 0 && (SaleTypeV == 16 || SaleTypeV == 15))
                    {
                        dr = GlobalDataTable.PrjSetDt.Select(" slno='1'");
                        foreach (DataRow dr1 in dr)
                        { sc = sc + 1; SalePrintMax(GlobalClass.CommonLocalSaleBillFormatName + ".rpt", sys1); return; }
                    }
                }
                else
                {
                    // This message appears when no ticked row had a sysno.
                    MessageBox.Show("Select one bill to print", "Message", MessageBoxButtons.OK, MessageBoxIcon.Question);
                }
            }
        }  

        /// <summary>
        /// The message is sent only when OwnSmsLink is on and SmsMobNo is exactly 10 characters.
        /// GetSmsLink is called before the send.
        /// </summary>
        private void SendSms()
        {
            if (GlobalClass.OwnSmsLink == true)
            {
                if (SmsMobNo.Length == 10)
                {
                    GetSmsLink();
                    string SmsMsg = GlobalClass.OwnSmsMessage + " Thank You For Purchasing Amount : Rs." + SmsInvAmt + " On Invoice No : " + SmsInvno + " Visit Again, " + GlobalClass.CompanyName;
                    GlobalClass.SendOwnlinkSms(SmsMobNo, SmsMsg);
                }
            }
        }

        /// <summary>
        /// Opens the shared connection if it is closed and leaves it open afterwards. Each insert
        /// stores the branch id as Compid, the message text, the number and the server time from
        /// getdate().
        /// </summary>
        private void SmsHistData(string SmsMsg, string SmsMob)
        {
            string sqlstring = "insert into SmsData (Compid,SendData,senddate,sendMobNo)values(@compid,@senddata,getdate(),@sendmobno);";
            if (GlobalClassSqlSev.Sqlcon.State == ConnectionState.Closed)
            {
                GlobalClassSqlSev.Sqlcon.Open();
            }
            SqlCommand cmd = new SqlCommand(sqlstring, GlobalClassSqlSev.Sqlcon);
            // Each value is joined to an empty string, so all three parameters are passed as
            // strings.
            cmd.Parameters.AddWithValue("@compid", "" + GlobalClass.GlobalBrID);
            cmd.Parameters.AddWithValue("@senddata", "" + SmsMsg);
            cmd.Parameters.AddWithValue("@sendmobno", "" + SmsMob);
            cmd.ExecuteNonQuery();
        }

        private void SbillPrint(string BillPath, string sysno)
        {
            // FlgDis is reset to 0 at the start of every bill print.
            DataView dv = new DataView(); string sqlstring = ""; FlgDis = 0;
            // With LoosePrint on, qty and free are passed through dbo.q2l with the row's unitid
            // and 3. Otherwise the raw invtran columns are used, the same as the starting values.
            string qty = "invtran.qty qty"; string free = "invtran.free free"; if (!LoosePrint)
            {
                qty = "invtran.qty qty"; free = "invtran.free free";
            }
            else { qty = "dbo.q2l(invtran.qty,invtran.unitid,3) qty"; free = "dbo.q2l(invtran.free,invtran.unitid,3) free"; }
            // The four query texts differ mainly in how invtran is joined. Sale type 2 uses
            // invtran.chladjsysid, and every other type uses invtran.sysno. Most dates use style
            // 103 (dd/mm/yyyy), but chldt uses style 102 (yyyy.mm.dd).
            if (GlobalClassQbills.GlobalBOSlno == "Y" && SaleTypeV==2)
                sqlstring = "select  invmaster.invno, convert(varchar(10), invdt, 103) as date, invform, invtype, cacr, challan, convert(varchar(10), chdt, 103) as chdt,name,addr1,addr2, town, tin, licno, case when invamt is null then 0 else invamt end as invamt, rndof,nocase, crnote,cramt, drnote,dramt, orderno,convert(varchar(10), orderdt, 103) as orderdt, freight, transamt, transadv,waybilno, tranname,lrno, convert(varchar(10), lrdt, 103) as lrdt, taxhdr,taxrate, vehno, drvname,drvlicno,discper,site,document,pydis, prdname,prdpack,prdremark,mfgname,box, srack, slno,invtran.HsnCode,invtran.batchno, invtran.expmnth,invtran.mrp, invtran.prate,invtran.retrate,invtran.unitid," + qty + "," + free + ",saltax,taxsuf,othtax,edcess,rq,invtran.disper,disamnt,sqper,sqamt, spldisamt, amt, chlno, convert(varchar(10), chldt, 102) as chldt, invtran.remarks, batchinfo.barcode,batchinfo.size, brack, stkgrpname, company ,compadd ,compadd1 ,compadd2 ,comptown, comppin ,compstate ,compdist,compemail ,complicno,complicno1 ,complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds,comptelno,mobile,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax,stkrem, stype,ltincl,invmaster.pan,invmaster.srin, invtran.prdbarcd as prdcode, unqbarcd, sys,invtran.stkrate,invtran.trnrate,invtran.rate1,invtran.rate2,invmaster.tendcash,invmaster.rem,invmaster.sysno as Id,invtran.rate3,stockinfo.SlRtOn,stockinfo.SlRt,invmaster.mobile,invmaster.pan,invmaster.srin from invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup,mfgmast,company, stktype where invmaster.brnid = '" + GlobalClass.GlobalBrID + "' and invmaster.sysno = '" + sysno +
                                 "' and invtran.chladjsysid = invmaster.sysno and batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid and mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid and stktype = stype" +
                                 " and taxmast.taxid = invtran.taxid";

            else if (SaleTypeV == 2) sqlstring = "select  invmaster.invno, convert(varchar(10), invdt, 103) as date, invform, invtype, cacr, challan, convert(varchar(10), chdt, 103) as chdt,name,addr1,addr2, town, tin, licno, case when invamt is null then 0 else invamt end as invamt, rndof,nocase, crnote,cramt, drnote,dramt, orderno,convert(varchar(10), orderdt, 103) as orderdt, freight, transamt, transadv,waybilno, tranname,lrno, convert(varchar(10), lrdt, 103) as lrdt, taxhdr,taxrate, vehno, drvname,drvlicno,discper,site,document,pydis, prdname,prdpack,prdremark,mfgname,box, srack, slno,invtran.HsnCode, invtran.batchno, invtran.expmnth,invtran.mrp, invtran.prate,invtran.retrate,invtran.unitid," + qty + "," + free + ",saltax,taxsuf,othtax,edcess,rq,invtran.disper,disamnt,sqper,sqamt, spldisamt, amt, chlno, convert(varchar(10), chldt, 102) as chldt, invtran.remarks, batchinfo.barcode,batchinfo.size, brack, stkgrpname, company ,compadd ,compadd1 ,compadd2 ,comptown, comppin ,compstate ,compdist,compemail ,complicno,complicno1 ,complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds,comptelno,mobile,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax,stkrem, stype,ltincl,invmaster.pan,invmaster.srin, invtran.prdbarcd as prdcode, unqbarcd, sys,invtran.stkrate,invtran.trnrate,invtran.rate1,invtran.rate2,invmaster.tendcash,invmaster.rem,invmaster.sysno as Id,invtran.rate3,stockinfo.SlRtOn,stockinfo.SlRt,invmaster.mobile,invmaster.pan,invmaster.srin from invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup,mfgmast,company, stktype where invmaster.brnid = '" + GlobalClass.GlobalBrID + "' and invmaster.sysno = '" + sysno +
                                 "' and invtran.chladjsysid = invmaster.sysno and batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid and mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid\tand stktype = stype and taxmast.taxid = invtran.taxid ";

            else if (GlobalClassQbills.GlobalBOSlno == "Y") sqlstring = "select  invmaster.invno, convert(varchar(10), invdt, 103) as date, invform, invtype, cacr, challan, convert(varchar(10), chdt, 103) as chdt,name,addr1,addr2, town, tin, licno, case when invamt is null then 0 else invamt end as invamt, rndof,nocase, crnote,cramt, drnote,dramt, orderno,convert(varchar(10), orderdt, 103) as orderdt, freight, transamt, transadv,waybilno, tranname,lrno, convert(varchar(10), lrdt, 103) as lrdt, taxhdr,taxrate, vehno, drvname,drvlicno,discper,site,document,pydis, prdname,prdpack,prdremark,mfgname,box, srack, slno,invtran.HsnCode, invtran.batchno, invtran.expmnth,invtran.mrp, invtran.prate,invtran.retrate,invtran.unitid," + qty + "," + free + ",saltax,taxsuf,othtax,edcess,rq,invtran.disper,disamnt,sqper,sqamt, spldisamt, amt, chlno, convert(varchar(10), chldt, 102) as chldt, invtran.remarks, batchinfo.barcode,batchinfo.size, brack, stkgrpname, company ,compadd ,compadd1 ,compadd2 ,comptown, comppin ,compstate ,compdist,compemail ,complicno,complicno1 ,complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds,comptelno,mobile,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax,stkrem, stype,ltincl,invmaster.pan,invmaster.srin, invtran.prdbarcd as prdcode, unqbarcd, sys,invtran.stkrate,invtran.trnrate,invtran.rate1,invtran.rate2,invmaster.tendcash,invmaster.rem,invmaster.sysno as Id,invtran.rate3,stockinfo.SlRtOn,stockinfo.SlRt,invmaster.mobile,invmaster.pan,invmaster.srin from invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup,mfgmast,company, stktype where invmaster.brnid = '" + GlobalClass.GlobalBrID + "' and invmaster.sysno = '" + sysno +
                                 "' and invtran.sysno = invmaster.sysno and batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid and mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid and stktype = stype and taxmast.taxid = invtran.taxid";

            else sqlstring = "select  invmaster.invno, convert(varchar(10), invdt, 103) as date, invform, invtype, cacr, challan, convert(varchar(10), chdt, 103) as chdt,name,addr1,addr2, town, tin, licno, case when invamt is null then 0 else invamt end as invamt, rndof,nocase, crnote,cramt, drnote,dramt, orderno,convert(varchar(10), orderdt, 103) as orderdt, freight, transamt, transadv,waybilno, tranname,lrno, convert(varchar(10), lrdt, 103) as lrdt, taxhdr,taxrate, vehno, drvname,drvlicno,discper,site,document,pydis, prdname,prdpack,prdremark,mfgname,box, srack, slno,invtran.HsnCode, invtran.batchno, invtran.expmnth,invtran.mrp, invtran.prate,invtran.retrate,invtran.unitid," + qty + "," + free + ",saltax,taxsuf,othtax,edcess,rq,invtran.disper,disamnt,sqper,sqamt, spldisamt, amt, chlno, convert(varchar(10), chldt, 102) as chldt, invtran.remarks, batchinfo.barcode,batchinfo.size, brack, stkgrpname, company ,compadd ,compadd1 ,compadd2 ,comptown, comppin ,compstate ,compdist,compemail ,complicno,complicno1 ,complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds,mobile,comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax,stkrem, stype,ltincl,invmaster.pan,invmaster.srin, invtran.prdbarcd as prdcode, unqbarcd, sys,invtran.stkrate,invtran.trnrate,invtran.rate1,invtran.rate2,invmaster.tendcash,invmaster.rem,invmaster.sysno as Id,invtran.rate3,stockinfo.SlRtOn,stockinfo.SlRt,invmaster.mobile,invmaster.pan,invmaster.srin from invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup,mfgmast,company,stktype where invmaster.brnid = '" + GlobalClass.GlobalBrID + "' and invmaster.sysno = '" + sysno +
                                 "' and invtran.sysno = invmaster.sysno and batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid and mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid and stktype = stype and taxmast.taxid = invtran.taxid ";

            // The table is emptied first so that lines from a bill printed earlier are not mixed
            // in.
            QblDs.Tables["SaleBill"].Rows.Clear();
            DataTable dt = new DataTable();
            
            // FindDataServerF gets the query, the field list and the SaleBill table. The table it
            // returns, dt, is the one that is sorted and printed.
            dt = GlobalClass.FindDataServerF(sqlstring, GlobalClass.fldsD, QblDs.Tables["SaleBill"], 1);

            if (QblDs.Tables["SaleBill"].Rows.Count > 0)
            {
                // The first row's Date is in dd/mm/yyyy form and is converted by DDMMYYYY2YYYYMMDD
                // before being passed with Fn_sysid and the bill's sysno. The PrevBal field is
                // read after this call and copied into every row.
                ShowPrevBalance(GlobalClass.DDMMYYYY2YYYYMMDD(QblDs.Tables["SaleBill"].Rows[0]["Date"].ToString()), Fn_sysid.ToString(), sysno);
                for (int k = 0; k < QblDs.Tables["SaleBill"].Rows.Count; k++)
                {
                    QblDs.Tables["SaleBill"].Rows[k]["PrevBal"] = PrevBal;
                }
            }
            // The view is built over dt, the table returned by the fill call, not over QblDs
            // SaleBill.
            dv = new DataView(dt);

            // Bill order flags are checked in this order: serial number, product name,
            // manufacturer, rack. The first one set to "Y" decides the sort, and if none is set
            // the view keeps its row order.
            if (GlobalClassQbills.GlobalBOSlno == "Y")
            {
                dv.Sort = "slno";
            }
            else if (GlobalClassQbills.GlobalBOProduct == "Y")
            {
                dv.Sort = "prdname";
            }
            else if (GlobalClassQbills.GlobalBOCompany == "Y")
            {
                dv.Sort = "mfgname";
            }
            else if (GlobalClassQbills.GlobalBORack == "Y")
            {
                dv.Sort = "srack";
            }
            // prnt receives the sorted view, the report file name, the print button and an empty
            // string.
            prnt(dv, BillPath, btn_Print, "");
        }      
    }
}
