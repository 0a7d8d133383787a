/*
 * Prints sale bills, sends and logs a thank-you SMS, lays out the sale list grid, shows a product
 * photo and adds entry rows to the invoice grid. A print starts in btn_Print_Click, which copies
 * the mobile number, the total and the bill number into form fields and then calls BtnPrintData.
 * BtnPrintData may send the SMS and log it, then takes one of two paths. When the find panel is
 * hidden it prints the current bill through SbillPrint, which fills the SaleBill table and hands a
 * sorted view to prnt. When the panel is shown it gathers the ticked bills from dgvsale and passes
 * them together to SalePrintMax.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Drawing;
using System.IO;

namespace Fenlevio.Entry
{
    public partial class UtilityBills : Form
    {
         /// <summary>
         /// Shows the product's photo only if its file exists. The file name is the branch id, the
         /// product number and ".jpg" joined with no separator, so "B1" and "45" give "B145.jpg",
         /// and GlobalClass.ActualPathForPrdImgs turns that name into the path that is checked and
         /// loaded.
         /// </summary>
         private void DispPrdImg(string EnterBrnid, string EnterSysPrdNo)
        {
            string imgName = EnterBrnid + EnterSysPrdNo + ".jpg";
            if (File.Exists(GlobalClass.ActualPathForPrdImgs(imgName)))
            {
                panelPhoto.Visible = true;
                // ImageLocation makes the PictureBox load the image from the resolved path.
                pictureBox1.ImageLocation = GlobalClass.ActualPathForPrdImgs(imgName);
            }
            else
            {
                panelPhoto.Visible = false;
                // With no file, the panel is hidden and the picture is cleared, so the photo of a
                // product shown earlier is not left in the box.
                pictureBox1.Image = null;
            }
        }
        /// <summary>
        /// Loads every line of one bill, picked by branch and sysno, into QblDs's SaleBill table,
        /// sorts it by the configured bill order and prints it with the report file in BillPath.
        /// </summary>
        private void SbillPrint(string BillPath,string sysno)
        {

            DataView dv = new DataView();
            string StrBill = "";
            
            FlgDis = 0;



            // These are the quantity and free columns used when LoosePrint is off. With LoosePrint
            // on, both pass through dbo.q2l with the line's unit id, and the aliases stay qty and
            // free so the report reads the same field names either way.
            string query1 = "invtran.qty qty";
            string query2 = "invtran.free free";

            if (LoosePrint == false)
            {
                query1 = "invtran.qty qty";
                query2 = "invtran.free free";
            }
            if (LoosePrint == true)
            {
                query1 = "dbo.q2l(invtran.qty,invtran.unitid,3) qty";
                query2 = "dbo.q2l(invtran.free,invtran.unitid,3) free";

            }

            // There are four query variants. When SaleTypeV is 2, bill lines are linked through
            // invtran.chladjsysid = invmaster.sysno; in all other cases they are linked through
            // invtran.sysno. The GlobalBOSlno flag does not change which rows are fetched; the
            // select lists differ only in the order of mobile and comptelno in the last branch.
            if ((GlobalClassQbills.GlobalBOSlno == "Y" && SaleTypeV == 2))
            {
                StrBill = "select  invmaster.invno, convert(varchar(10), invdt, 103) as date, invform, invtype, cacr, challan, convert(varchar(10), chdt, 103) as chdt,name,addr1,addr2, town, tin, licno, case when invamt is null then 0 else invamt end as invamt, rndof,nocase, crnote,cramt, drnote,dramt, orderno,convert(varchar(10), orderdt, 103) as orderdt, freight, transamt, transadv,waybilno, tranname,lrno, convert(varchar(10), lrdt, 103) as lrdt, taxhdr,taxrate, vehno, drvname,drvlicno,discper,site,document,pydis, prdname,prdpack,prdremark,mfgname,box, srack, slno,invtran.HsnCode,"
                          + "invtran.batchno, invtran.expmnth,invtran.mrp, invtran.prate,invtran.retrate,invtran.unitid," + query1 + "," + query2 + ",saltax,taxsuf,othtax,edcess,rq,invtran.disper,disamnt,sqper,sqamt, spldisamt, amt, chlno, convert(varchar(10), chldt, 102) as chldt, invtran.remarks, "
                          + "batchinfo.barcode,batchinfo.size, brack, stkgrpname, company ,compadd ,compadd1 ,compadd2 ,comptown, comppin ,compstate ,compdist,compemail ,complicno,complicno1 ,complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds,comptelno,mobile,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax,stkrem, stype,ltincl,invmaster.pan,invmaster.srin, invtran.prdbarcd as prdcode, unqbarcd, sys,invtran.stkrate,invtran.trnrate,invtran.rate1,invtran.rate2,invmaster.tendcash,invmaster.rem,invmaster.sysno as Id,invtran.rate3,stockinfo.SlRtOn,stockinfo.SlRt,invmaster.mobile,invmaster.pan,invmaster.srin "
                          + "from invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup,mfgmast,company, stktype where invmaster.brnid = '" + GlobalClass.GlobalBrID + "' and invmaster.sysno = '" + sysno + "' and invtran.chladjsysid = invmaster.sysno and batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid and mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid"
                          + " and stktype = stype and taxmast.taxid = invtran.taxid";



            }

            else if (SaleTypeV == 2)
            {
                StrBill = "select  invmaster.invno, convert(varchar(10), invdt, 103) as date, invform, invtype, cacr, challan, convert(varchar(10), chdt, 103) as chdt,name,addr1,addr2, town, tin, licno, case when invamt is null then 0 else invamt end as invamt, rndof,nocase, crnote,cramt, drnote,dramt, orderno,convert(varchar(10), orderdt, 103) as orderdt, freight, transamt, transadv,waybilno, tranname,lrno, convert(varchar(10), lrdt, 103) as lrdt, taxhdr,taxrate, vehno, drvname,drvlicno,discper,site,document,pydis, prdname,prdpack,prdremark,mfgname,box, srack, slno,invtran.HsnCode,"
                          + " invtran.batchno, invtran.expmnth,invtran.mrp, invtran.prate,invtran.retrate,invtran.unitid," + query1 + "," + query2 + ",saltax,taxsuf,othtax,edcess,rq,invtran.disper,disamnt,sqper,sqamt, spldisamt, amt, chlno, convert(varchar(10), chldt, 102) as chldt, invtran.remarks, "
                          + "batchinfo.barcode,batchinfo.size, brack, stkgrpname, company ,compadd ,compadd1 ,compadd2 ,comptown, comppin ,compstate ,compdist,compemail ,complicno,complicno1 ,complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds,comptelno,mobile,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax,stkrem, stype,ltincl,invmaster.pan,invmaster.srin, invtran.prdbarcd as prdcode, unqbarcd, sys,invtran.stkrate,invtran.trnrate,invtran.rate1,invtran.rate2,invmaster.tendcash,invmaster.rem,invmaster.sysno as Id,invtran.rate3,stockinfo.SlRtOn,stockinfo.SlRt,invmaster.mobile,invmaster.pan,invmaster.srin "
                          + "from invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup,mfgmast,company, stktype where invmaster.brnid = '" + GlobalClass.GlobalBrID + "' and invmaster.sysno = '" + sysno + "' and invtran.chladjsysid = invmaster.sysno and batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid and mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid"
                          + "\tand stktype = stype and taxmast.taxid = invtran.taxid ";
            }
            else if (GlobalClassQbills.GlobalBOSlno == "Y")
            {
                StrBill = "select  invmaster.invno, convert(varchar(10), invdt, 103) as date, invform, invtype, cacr, challan, convert(varchar(10), chdt, 103) as chdt,name,addr1,addr2, town, tin, licno, case when invamt is null then 0 else invamt end as invamt, rndof,nocase, crnote,cramt, drnote,dramt, orderno,convert(varchar(10), orderdt, 103) as orderdt, freight, transamt, transadv,waybilno, tranname,lrno, convert(varchar(10), lrdt, 103) as lrdt, taxhdr,taxrate, vehno, drvname,drvlicno,discper,site,document,pydis, prdname,prdpack,prdremark,mfgname,box, srack, slno,invtran.HsnCode,"
                          + " invtran.batchno, invtran.expmnth,invtran.mrp, invtran.prate,invtran.retrate,invtran.unitid," + query1 + "," + query2 + ",saltax,taxsuf,othtax,edcess,rq,invtran.disper,disamnt,sqper,sqamt, spldisamt, amt, chlno, convert(varchar(10), chldt, 102) as chldt, invtran.remarks, "
                          + "batchinfo.barcode,batchinfo.size, brack, stkgrpname, company ,compadd ,compadd1 ,compadd2 ,comptown, comppin ,compstate ,compdist,compemail ,complicno,complicno1 ,complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds,comptelno,mobile,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax,stkrem, stype,ltincl,invmaster.pan,invmaster.srin, invtran.prdbarcd as prdcode, unqbarcd, sys,invtran.stkrate,invtran.trnrate,invtran.rate1,invtran.rate2,invmaster.tendcash,invmaster.rem,invmaster.sysno as Id,invtran.rate3,stockinfo.SlRtOn,stockinfo.SlRt,invmaster.mobile,invmaster.pan,invmaster.srin "
                          + "from invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup,mfgmast,company, stktype where invmaster.brnid = '" + GlobalClass.GlobalBrID + "' and invmaster.sysno = '" + sysno + "' and invtran.sysno = invmaster.sysno and batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid and mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid"
                          + " and stktype = stype and taxmast.taxid = invtran.taxid";

            }
            else
            {
                StrBill = "select  invmaster.invno, convert(varchar(10), invdt, 103) as date, invform, invtype, cacr, challan, convert(varchar(10), chdt, 103) as chdt,name,addr1,addr2, town, tin, licno, case when invamt is null then 0 else invamt end as invamt, rndof,nocase, crnote,cramt, drnote,dramt, orderno,convert(varchar(10), orderdt, 103) as orderdt, freight, transamt, transadv,waybilno, tranname,lrno, convert(varchar(10), lrdt, 103) as lrdt, taxhdr,taxrate, vehno, drvname,drvlicno,discper,site,document,pydis, prdname,prdpack,prdremark,mfgname,box, srack, slno,invtran.HsnCode,"
                          + " invtran.batchno, invtran.expmnth,invtran.mrp, invtran.prate,invtran.retrate,invtran.unitid," + query1 + "," + query2 + ",saltax,taxsuf,othtax,edcess,rq,invtran.disper,disamnt,sqper,sqamt, spldisamt, amt, chlno, convert(varchar(10), chldt, 102) as chldt, invtran.remarks, "
                          + "batchinfo.barcode,batchinfo.size, brack, stkgrpname, company ,compadd ,compadd1 ,compadd2 ,comptown, comppin ,compstate ,compdist,compemail ,complicno,complicno1 ,complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds,mobile,comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax,stkrem, stype,ltincl,invmaster.pan,invmaster.srin, invtran.prdbarcd as prdcode, unqbarcd, sys,invtran.stkrate,invtran.trnrate,invtran.rate1,invtran.rate2,invmaster.tendcash,invmaster.rem,invmaster.sysno as Id,invtran.rate3,stockinfo.SlRtOn,stockinfo.SlRt,invmaster.mobile,invmaster.pan,invmaster.srin "
                          + "from invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup,mfgmast,company,stktype where invmaster.brnid = '" + GlobalClass.GlobalBrID + "' and invmaster.sysno = '" + sysno + "' and invtran.sysno = invmaster.sysno and batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid and mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid"
                          + " and stktype = stype and taxmast.taxid = invtran.taxid ";

            }
            // Clearing the SaleBill rows first keeps lines from an earlier bill out of this print.
            QblDs.Tables["SaleBill"].Rows.Clear();

            DataTable dt1 = new DataTable();
            // GlobalClass.FindDataServerF gets the query, the field list and the SaleBill table.
            // The returned table becomes the print source, while the row check below reads QblDs's
            // own SaleBill table.
            dt1 = GlobalClass.FindDataServerF(StrBill, GlobalClass.fldsD, QblDs.Tables["SaleBill"], 1);

            if (QblDs.Tables["SaleBill"].Rows.Count > 0)
            {
                // The previous balance is worked out from the form's sysnoGlobal, not from the
                // sysno argument of this method.
                ShowPrevBalance(sysnoGlobal);
            }

            dv = new DataView(dt1);

            // Only the first flag set to "Y" decides the sort, checked in this order: serial
            // number, product name, manufacturer, then rack. If no flag is "Y", the rows keep the
            // order the query returned.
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

            // prnt gets the sorted view, the report path and the print button.
            prnt(dv, BillPath, btn_Print, "");

        }


        /// <summary>
        /// Printclick is raised before anything else runs. When the bill entry view is showing
        /// (find panel hidden), callBfrSave runs before any printing.
        /// </summary>
        private void btn_Print_Click(object sender, EventArgs e)
        {
            Printclick = true;
            if (!(PanelFind.Visible))
            {
                callBfrSave();
            }

            // These three fields have to be set before BtnPrintData, because SendSms reads them
            // rather than the text boxes.
            SmsMobNo = txtCustMobNo.Text.Trim();
            // The amount is written with two decimal places, so a total of 250 is sent as "250.00".
            SmsInvAmt = txttot.Value.ToString("0.00");
            SmsInvno = txtbill.Text.Trim();

            BtnPrintData();

            DataTable dt1 = new DataTable();
            dt1 = QblDs.Tables["SaleBill"];

            // Clear(true) resets the form once the print and the optional SMS are done.
            Clear(true);
        }


        /// <summary>
        /// Sets visibility, headers, widths and alignment for the sale list grid. It uses the
        /// SaleTypeV and InvType passed in, not any form field. Each column is looked up by name
        /// without a check except BillDtMDY, so every other named column must exist in the grid or
        /// the lookup returns null and the property access fails.
        /// </summary>
        private void showDgvSale(DevComponents.DotNetBar.Controls.DataGridViewX dgvsale, int SaleTypeV, int InvType)
        {
            dgvsale.Columns["prntype"].Visible = false;
            dgvsale.Columns["LocIde"].Visible = false;
            dgvsale.Columns["orderno"].Visible = false;
            dgvsale.Columns["Brnid"].Visible = false;
            dgvsale.Columns["Mac"].Visible = false;
            dgvsale.Columns["Row"].Visible = false;
            // Type 30 lists show the BillNo column. Every other type hides ChlNo and shows invno
            // under the header "BillNo".
            if (SaleTypeV == 30)
            {
                dgvsale.Columns["BillNo"].Visible = true;
                dgvsale.Columns["BillNo"].Width = 120;
            }
            else
            {
                dgvsale.Columns["ChlNo"].Visible = false;
                dgvsale.Columns["ChlNo"].Width = 5;
                dgvsale.Columns["invno"].Visible = true;
                dgvsale.Columns["invno"].HeaderText = "BillNo";
                dgvsale.Columns["invno"].Width = 90;
            }

            if (SaleTypeV == 30 && GlobalClass.AlowFarma == true)
            {
                dgvsale.Columns["transamt"].Visible = false;
            }
            // The drvlicno column is shown and labelled "SalesMan" only when salesman info is
            // enabled; otherwise it stays hidden.
            if (GlobalClass.AllowSmanInfo == true)
            {
                dgvsale.Columns["drvlicno"].Visible = true;
                dgvsale.Columns["drvlicno"].HeaderText = "SalesMan";
            }
            else
            {
                dgvsale.Columns["drvlicno"].Visible = false;
            }


            dgvsale.Columns["Name"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

            // addr1 and orderno get headers and display positions here, but both are hidden
            // further down in this method. These settings only take effect if the columns are made
            // visible again later.
            dgvsale.Columns["Name"].HeaderText = "AccountName";
            dgvsale.Columns["addr1"].HeaderText = "Patient";
            dgvsale.Columns["addr1"].DisplayIndex = 8;
            dgvsale.Columns["orderno"].HeaderText = "Ref-No";
            dgvsale.Columns["Town"].Visible = true;
            dgvsale.Columns["orderno"].DisplayIndex = 9;

            // Sys is shown only when InvType is 4 and the sale type is not 2.
            if (InvType == 4 && SaleTypeV != 2)
            {
                dgvsale.Columns["Sys"].Visible = true;
            }
            else { dgvsale.Columns["Sys"].Visible = false; }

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

            // BillDtMDY is the only column checked with Contains before use, so grids without it
            // still pass through this method.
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
            Font font2 = new Font(("Arial"), 9, System.Drawing.FontStyle.Bold);
            dgvsale.ColumnHeadersDefaultCellStyle.Font = font2;

        }
        /// <summary>
        /// Offers the SMS first, then prints. With the find panel hidden it prints the bill being
        /// entered; with it shown it prints every ticked bill in dgvsale as one batch.
        /// </summary>
        private void BtnPrintData()
        {
            // The SMS is offered only when the own-link setting is on and the trimmed mobile
            // number is exactly 10 characters long, and it is sent only if the user answers Yes.
            if (GlobalClass.OwnSmsLink == true && txtCustMobNo.Text.Trim() != "")
            {
                if (txtCustMobNo.Text.Trim().Length == 10)
                {
                    if (MessageBox.Show(" Do you want to send SMS ?", "message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        SendSms();
                        // The message is built again here in the same way as in SendSms, so the
                        // log row holds the sent text. An amount of "250.00" on bill "A12" gives
                        // "... Rs.250.00 On Invoice No : A12 Visit Again, " followed by the
                        // company name.
                        string Msg = GlobalClass.OwnSmsMessage + " Thank You For Purchasing Amount : Rs." + SmsInvAmt + " On Invoice No : " + SmsInvno + " Visit Again, " + GlobalClass.CompanyName;
                        SmsHistData(Msg, txtCustMobNo.Text.Trim());
                    }
                }
            }

            if (!(PanelFind.Visible))
            {
                ShowPrevBalance(sysnoGlobal);

                string BillNo = txtbill.Text;
                // Any rows still in dtSales are passed through callBfrSave again before printing,
                // even if btn_Print_Click already called it.
                if (dtSales.Rows.Count > 0)
                {
                    callBfrSave();
                }

                if (BillNo == "")
                {
                    MessageBox.Show("Bill no not specified");
                    cmbcrd.Focus();
                }
                else
                {

                    // The sale-type combo picks the report file. Index 0 uses the format name plus
                    // ".rpt" and index 1 uses it plus "i.rpt", so "Sale" gives "Sale.rpt" or
                    // "Salei.rpt". Any other index prints nothing.
                    int dd = cmbstype.SelectedIndex + 1;
                    if (dd == 1)
                    {
                        SbillPrint(CommonSaleBillFormatName + ".rpt", sysnoGlobal1);
                    }
                    else if (dd == 2)
                    {
                        SbillPrint(CommonSaleBillFormatName + "i.rpt", sysnoGlobal1);
                    }
                    // sysnoGlobal1 is emptied after printing, so a second print passes an empty
                    // sysno unless it is set again.
                    sysnoGlobal1 = "";
            
                }
            } 
            else
            {
                // These arrays are reallocated on every batch print. str collects one
                // "sysno~email" entry for each accepted row and holds at most 9999 of them.
                str1 = new string[9999];
                str = new string[9999];
                string sqlwr = "";
                int rowind = 0;
                string email1 = "";
                int getemail = 0;
                for (int rowin = 0; rowin < dgvsale.Rows.Count; rowin++)
                {
                    // A row counts as selected only when its ColSelect value is the string "1" and
                    // its sysno is not empty.
                    if ((dgvsale.Rows[rowin].Cells["ColSelect"].Value != null && dgvsale.Rows[rowin].Cells["ColSelect"].Value.ToString() == 1.ToString()) && dgvsale.Rows[rowin].Cells["sysno"].Value.ToString() != "")
                    {
                        // Selected sysnos are joined with commas, for example "101,105,110", and
                        // this list is what is passed to SalePrintMax.
                        if (sqlwr == "")
                        {
                            sqlwr = dgvsale.Rows[rowin].Cells["sysno"].Value.ToString().Trim();
                        }
                        else
                        {
                            sqlwr = sqlwr + "," + dgvsale.Rows[rowin].Cells["sysno"].Value.ToString().Trim();
                        }
                        // fnsysid stays 0 when the cell is null or empty. Any other text must be a
                        // whole number, or Convert.ToInt32 throws.
                        int fnsysid = 0;
                        if (dgvsale.Rows[rowin].Cells["fn_sysid"].Value != null)
                        {
                            if (dgvsale.Rows[rowin].Cells["fn_sysid"].Value.ToString() != "")
                            {
                                fnsysid = Convert.ToInt32(dgvsale.Rows[rowin].Cells["fn_sysid"].Value.ToString().Trim());
                            }
                        }
                        DataTable dtemail = new DataTable();
                        // The account list is queried again for each selected row. It covers
                        // accounts of the current branch and year in groups 14 and 18 with actype
                        // 7, and is then filtered to the row's fn_sysid.
                        string strQry = "select fmaster.fn_sysid,rtrim(fmaster.fname) as 'Name',rtrim(fmaster.town) as 'Town',rtrim(fmaster.add1) as 'Address1',rtrim(fmaster.add2) as 'Address2',fmaster.pan as 'Pan',fmaster.lic1,fmaster.lic2,fmaster.lic3,fmaster.tin as 'Tin',fmaster.mobile as 'Mobile',fmaster.Srin,fmaster.telno,fmaster.email from fmaster,groupinfo,fmtran where fmaster.fn_sysid = fmtran.fn_sysid and fmtran.acyear = @AcYear and fmaster.BrnId=groupinfo.brnid and fmaster.Brnid=@BrnId and fmaster.grpid=groupinfo.grpid and groupinfo.actype=7 and groupinfo.grpid in (14,18) ";
                        SqlDataAdapter da = new SqlDataAdapter(strQry, GlobalClassSqlSev.Sqlcon);
                        da.SelectCommand.Parameters.AddWithValue("@AcYear", (object)GlobalClass.GlobalAcYear ?? DBNull.Value);
                        da.SelectCommand.Parameters.AddWithValue("@BrnId", (object)GlobalClass.GlobalBrID ?? DBNull.Value);
                        da.Fill(dtemail);
                            DataRow[] dr = dtemail.Select("fn_sysid = '" + fnsysid + "'");
                            int fcount = 0;
                            // In export mode, each matching account supplies its stored email. If
                            // that email is blank, the GetEmailId dialog asks for one and returns
                            // it through GlobalClass.GPartyEmail. fcount is set only inside this
                            // loop, so outside export mode it stays 0.
                            if (GlobalClass.IsExport == true)
                            {
                                foreach (DataRow dt in dr)
                                {
                                     if (dt["email"].ToString() == "")
                                    {
                                        GlobalClass.GPartyName = dt["Name"].ToString().Trim();
                                        GlobalClass.GPartyTown = dt["Town"].ToString().Trim();
                                        GetEmailId go = new GetEmailId();
                                        go.ShowDialog();
                                        if (GlobalClass.GPartyEmail != "")
                                        {
                                            email1 = GlobalClass.GPartyEmail;
                                            getemail = 1;
                                        }
                                        else
                                        {
                                            getemail = 0;
                                        }
                                    }
                                     else
                                     {
                                         email1 = dt["email"].ToString().Trim();
                                         getemail = 1;
                                     }
                                    fcount = 1;
                                }
                            }
                            // In export mode with no matching account, the dialog is shown with
                            // the bill number in the name field. If no email is entered the row is
                            // unticked, but its sysno is already in sqlwr and so still goes to
                            // SalePrintMax.
                            if (fcount == 0 && GlobalClass.IsExport == true)
                            {
                                GlobalClass.GPartyName = dgvsale.Rows[rowin].Cells["invno"].Value.ToString().Trim();
                                GlobalClass.GPartyTown = "";
                                GetEmailId go = new GetEmailId();
                                go.ShowDialog();
                                if (GlobalClass.GPartyEmail != "")
                                {
                                    email1 = GlobalClass.GPartyEmail;
                                    getemail = 1;
                                }
                                else
                                {
                                    dgvsale.Rows[rowin].Cells["ColSelect"].Value = 0.ToString();
                                    getemail = 0;
                                }
                            }
                            // Outside export mode every selected row is accepted. email1 and
                            // getemail are declared outside the loop, so a row keeps whatever
                            // email the previous selected row set.
                            if (fcount == 0 && GlobalClass.IsExport == false)
                            {
                                getemail = 1;
                            }
                            if (getemail == 1)
                            {
                                // Each entry is the sysno, a tilde, then the email. For example
                                // "101~" plus the address, or just "101~" when email1 is empty.
                                str[rowind] = dgvsale.Rows[rowin].Cells["sysno"].Value.ToString() + '~' + email1;
                                rowind = rowind + 1;
                            }
                    }
                }
                if (sqlwr != "")
                {
                    DataRow[] dr;
                    int FormatCount = 0;
                    dr = null;
                    // SalePrintMax runs once for each PrjSetDt row whose slno equals the sale
                    // type, so two matching rows print the batch twice.
                    dr = GlobalDataTable.PrjSetDt.Select(" slno='" + SaleTypeV + "'");
                    foreach (DataRow dt in dr)
                    {
                        FormatCount++;
                        SalePrintMax(CommonSaleBillFormatName + ".rpt", sqlwr);
                    }
            
                    // For sale types 15 and 16 with no settings row of their own, the settings for
                    // slno '1' are used. The return stops after the first match, so this fallback
                    // prints at most once.
                    if (FormatCount == 0 && ( SaleTypeV == 16 || SaleTypeV == 15))
                    {
                        dr = GlobalDataTable.PrjSetDt.Select(" slno='1'");
                        foreach (DataRow dt in dr)
                        {
                            FormatCount++;
                            SalePrintMax(CommonSaleBillFormatName + ".rpt", sqlwr);
                            return;
                        }
                    }
                }
                else
                {
                    MessageBox.Show("Select one bill to print", "Message", MessageBoxButtons.OK, MessageBoxIcon.Question);
                }
              
            }
        }
        /// <summary>
        /// Sends the thank-you text only when the own-link setting is on and SmsMobNo has exactly
        /// 10 characters. It uses the amount and bill number that btn_Print_Click stored, and
        /// GetSmsLink runs before GlobalClass.SendOwnlinkSms.
        /// </summary>
        private void SendSms()
        {
            if (GlobalClass.OwnSmsLink == true)
            {
                if (SmsMobNo.Length == 10)
                {
                    GetSmsLink();
                    string Msg = GlobalClass.OwnSmsMessage + " Thank You For Purchasing Amount : Rs." + SmsInvAmt + " On Invoice No : " + SmsInvno + " Visit Again, " + GlobalClass.CompanyName;
                    GlobalClass.SendOwnlinkSms(SmsMobNo, Msg);
                }
            }
        }

        /// <summary>
        /// Logs one sent SMS in SmsData with the branch id as Compid and the database server's
        /// getdate() as the send time. The shared connection is opened if it is closed and left
        /// open afterwards.
        /// </summary>
        private void SmsHistData(string SmsMsg, string SmsMob)
        {
            string insertSql = "insert into SmsData (Compid,SendData,senddate,sendMobNo)values(@Compid,@SendData,getdate(),@SendMobNo);";
            if (GlobalClassSqlSev.Sqlcon.State.ToString() == "Closed")
            {
                GlobalClassSqlSev.Sqlcon.Open();
            }
            SqlCommand smsCommand = new SqlCommand(insertSql, GlobalClassSqlSev.Sqlcon);
            smsCommand.Parameters.AddWithValue("@Compid", GlobalClass.GlobalBrID.ToString());
            smsCommand.Parameters.AddWithValue("@SendData", (object)SmsMsg ?? DBNull.Value);
            smsCommand.Parameters.AddWithValue("@SendMobNo", (object)SmsMob ?? DBNull.Value);
            smsCommand.ExecuteNonQuery();
            SmsMsg = "";
            SmsMob = "";
        }

        /// <summary>
        /// Adds a product entry row to DGVSaleInv and puts the cursor on its product cell. A new
        /// row is added only when the grid is empty or the last row has both a product name and a
        /// quantity; otherwise the unfinished last row is reused.
        /// </summary>
        private void AddNewSaleRow()
        {
            if (DGVSaleInv.Rows.Count == 0)
            {
                DGVSaleInv.Rows.Add(1);
                rowindx = 0;

            }
            else if (DGVSaleInv.Rows[DGVSaleInv.Rows.Count - 1].Cells["ColPrdName"].Value != null && DGVSaleInv.Rows[DGVSaleInv.Rows.Count - 1].Cells["ColQnty"].Value != null)
            {

                DGVSaleInv.Rows.Add(1);
                rowindx = RIndex = DGVSaleInv.Rows.Count - 1;
            }
            // The row colour depends on StypeG: 1, 8 and 11 each set their own colour, and any
            // other value leaves the row's colour as it is.
            if (StypeG == 1)
            {
                DGVSaleInv.Rows[rowindx].DefaultCellStyle.BackColor = Color.White;
            }
            if (StypeG == 8)
            {
                DGVSaleInv.Rows[rowindx].DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(147, 160, 219);
            }
            if (StypeG == 11)
            {
                DGVSaleInv.Rows[rowindx].DefaultCellStyle.BackColor = Color.Pink;
            }

            DGVSaleInv.Enabled = true;

            if (DGVSaleInv.Rows.Count > 0)
            {
                DGVSaleInv.Focus();

                RIndex = DGVSaleInv.Rows.Count - 1;
                CIndex = DGVSaleInv.Columns["ColPrdName"].Index;
                // The current cell is set to the product column of the last row, so typing starts
                // there.
                DGVSaleInv.CurrentCell = DGVSaleInv.Rows[RIndex].Cells[CIndex];

                rowindx = RIndex;


                // An empty serial number is filled from the row above plus one, so 4 gives 5.
                // Convert.ToInt32 turns a null above into 0, which gives 1. A reused row that
                // already has a number keeps it.
                if ((DGVSaleInv.Rows.Count > 1) && DGVSaleInv.Rows[RIndex].Cells["ColSlno"].Value == null)
                {
                    DGVSaleInv.Rows[RIndex].Cells["ColSlno"].Value = Convert.ToInt32(DGVSaleInv.Rows[RIndex - 1].Cells["ColSlno"].Value) + 1;
                }
                else if (DGVSaleInv.Rows.Count == 1)
                {
                    DGVSaleInv.Rows[RIndex].Cells["ColSlno"].Value = 1;
                }
            }
        }
    }
}
