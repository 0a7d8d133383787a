/*
 * Part of the goods point-of-sale form. It saves the current bill, renders it to a PDF and opens a
 * WhatsApp Web chat for the customer's mobile. It also provides a type-ahead patient lookup on the
 * reference box, with arrow and page keys moving through the result grid, and attaches a resized,
 * compressed prescription image. Two reports are included: an invoice-wise sale print for a date
 * range, and a reload of one invoice's lines into the issue-details table when a grid row is
 * double-clicked. These handlers share form state such as sysnoGlobal, PartyRowIndex, Fn_sysid and
 * the QblDs dataset.
 */
using System;
using System.Drawing;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Diagnostics;
using Fenlevio;

namespace Fenlevio.Entry
{
    public partial class PharmaPosGoods : Form
    {
        /// <summary>
        /// Saves first and only continues when the save left invoiceNotSaved false, so the PDF and
        /// message are always built from the invoice row stored under sysnoGlobal. It then picks a
        /// query, fills the SaleBill table, sorts it, exports it to Bill.pdf and opens the WhatsApp
        /// link. Last, it resets the form when btnAdd is hidden.
        /// </summary>
        private void btnWhatsAppMsr_Click(object sender, EventArgs e)
        {
            SaveInvoice();
            if (invoiceNotSaved)
            {
                return;
            }
            DataView Dv = new DataView();
            string SelStr = "";
            FlgDis = 0;
            // The four queries return the same columns. When SaleTypeV is 2, invoice lines are
            // matched through invtran.chladjsysid; otherwise they are matched through
            // invtran.sysno. The GlobalBOSlno flag does not change which rows come back. It only
            // drives the sort chosen below.
            if (GlobalClassQbills.GlobalBOSlno == "Y" && SaleTypeV == 2)
            {
                // Dates use SQL Server style 103 (dd/mm/yyyy), except chldt, which uses style 101
                // (mm/dd/yyyy). Quantity and free columns pass through dbo.q2l with the unit id
                // and 3 as the last argument.
                SelStr = "select invmaster.invno, convert(varchar(10), invmaster.invdt, 103) as date, invform, invtype, cacr, challan, convert(varchar(10), chdt, 103) as chdt,name,addr1,addr2, town, tin, licno, case when invamt is null then 0 else invamt end as invamt, rndof,nocase, crnote,cramt, drnote,dramt, orderno,convert(varchar(10), orderdt, 103) as orderdt, freight, transamt, transadv,waybilno, tranname,lrno, convert(varchar(10), lrdt, 103) as lrdt, taxhdr,taxrate, vehno, drvname,drvlicno,discper,site,document,pydis, prdname,prdpack,prdremark,mfgname,box, srack, slno, invtran.batchno,invtran.hsncode, invtran.expmnth,invtran.mrp, invtran.prate,invtran.retrate,invtran.unitid as unitid,dbo.q2l(invtran.qty,invtran.unitid,3) qty ,dbo.q2l(invtran.free,invtran.unitid,3) free,saltax,taxsuf,othtax,rq,invtran.disper,disamnt,sqper,sqamt, spldisamt, amt, chlno, convert(varchar(10), chldt, 101) as chldt, invtran.remarks, batchinfo.barcode,batchinfo.size, brack, stkgrpname, company ,compadd ,compadd1 ,compadd2 ,comptown, comppin ,compstate ,compdist,compemail ,complicno,complicno1 ,complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds,comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax,stkrem, stype,ltincl,'' as srin, stockinfo.barcode as prdcode, unqbarcd, sys,invtran.stkrate,invtran.trnrate,invtran.rate1,invtran.rate2,invmaster.tendcash,invmaster.rem,invmaster.sysno as Id,invtran.rate3,stockinfo.SlRtOn,stockinfo.SlRt,invmaster.Mobile,invmaster.lrno,invmaster.formno from invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup,mfgmast,company, stktype where invmaster.brnid = '" + GlobalClass.GlobalBrID + "' and invmaster.sysno = '" + sysnoGlobal + "' and invtran.chladjsysid = invmaster.sysno and batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid and mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid and stktype = stype and taxmast.taxid = invtran.taxid";
            }
            else if (SaleTypeV == 2)
            {
                SelStr = "select invmaster.invno, convert(varchar(10), invmaster.invdt, 103) as date, invform, invtype, cacr, challan, convert(varchar(10), chdt, 103) as chdt,name,addr1,addr2, town, tin, licno, case when invamt is null then 0 else invamt end as invamt, rndof,nocase, crnote,cramt, drnote,dramt, orderno,convert(varchar(10), orderdt, 103) as orderdt, freight, transamt, transadv,waybilno, tranname,lrno, convert(varchar(10), lrdt, 103) as lrdt, taxhdr,taxrate, vehno, drvname,drvlicno,discper,site,document,pydis, prdname,prdpack,prdremark,mfgname,box, srack, slno, invtran.batchno,invtran.hsncode, invtran.expmnth,invtran.mrp, invtran.prate,invtran.retrate,invtran.unitid as unitid,dbo.q2l(invtran.qty,invtran.unitid,3) qty ,dbo.q2l(invtran.free,invtran.unitid,3) free,saltax,taxsuf,othtax,rq,invtran.disper,disamnt,sqper,sqamt, spldisamt, amt, chlno, convert(varchar(10), chldt, 101) as chldt, invtran.remarks, batchinfo.barcode,batchinfo.size, brack, stkgrpname, company ,compadd ,compadd1 ,compadd2 ,comptown, comppin ,compstate ,compdist,compemail ,complicno,complicno1 ,complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds,comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax,stkrem, stype,ltincl,'' as srin, stockinfo.barcode as prdcode, unqbarcd, sys,invtran.stkrate,invtran.trnrate,invtran.rate1,invtran.rate2,invmaster.tendcash,invmaster.rem,invmaster.sysno as Id,invtran.rate3,stockinfo.SlRtOn,stockinfo.SlRt,invmaster.Mobile,invmaster.lrno,invmaster.formno from invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup,mfgmast,company, stktype where invmaster.brnid = '" + GlobalClass.GlobalBrID + "' and invmaster.sysno = '" + sysnoGlobal + "' and invtran.chladjsysid = invmaster.sysno and batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid and mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid\tand stktype = stype and taxmast.taxid = invtran.taxid ";
            }
            else if (GlobalClassQbills.GlobalBOSlno == "Y")
            {
                SelStr = "select invmaster.invno, convert(varchar(10), invmaster.invdt, 103) as date, invform, invtype, cacr, challan, convert(varchar(10), chdt, 103) as chdt,name,addr1,addr2, town, tin, licno, case when invamt is null then 0 else invamt end as invamt, rndof,nocase, crnote,cramt, drnote,dramt, orderno,convert(varchar(10), orderdt, 103) as orderdt, freight, transamt, transadv,waybilno, tranname,lrno, convert(varchar(10), lrdt, 103) as lrdt, taxhdr,taxrate, vehno, drvname,drvlicno,discper,site,document,pydis, prdname,prdpack,prdremark,mfgname,box, srack, slno, invtran.batchno,invtran.hsncode, invtran.expmnth,invtran.mrp, invtran.prate,invtran.retrate,invtran.unitid as unitid,dbo.q2l(invtran.qty,invtran.unitid,3) qty ,dbo.q2l(invtran.free,invtran.unitid,3) free,saltax,taxsuf,othtax,rq,invtran.disper,disamnt,sqper,sqamt, spldisamt, amt, chlno, convert(varchar(10), chldt, 101) as chldt, invtran.remarks, batchinfo.barcode,batchinfo.size, brack, stkgrpname, company ,compadd ,compadd1 ,compadd2 ,comptown, comppin ,compstate ,compdist,compemail ,complicno,complicno1 ,complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds,comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax,stkrem, stype,ltincl,'' as srin, stockinfo.barcode as prdcode, unqbarcd, sys,invtran.stkrate,invtran.trnrate,invtran.rate1,invtran.rate2,invmaster.tendcash,invmaster.rem,invmaster.sysno as Id,invtran.rate3,stockinfo.SlRtOn,stockinfo.SlRt,invmaster.Mobile,invmaster.lrno,invmaster.formno from invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup,mfgmast,company, stktype where invmaster.brnid = '" + GlobalClass.GlobalBrID + "' and invmaster.sysno = '" + sysnoGlobal + "' and invtran.sysno = invmaster.sysno and batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid and mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid and stktype = stype and taxmast.taxid = invtran.taxid";
            }
            else
            {
                SelStr = "select invmaster.invno, convert(varchar(10), invmaster.invdt, 103) as date, invform, invtype, cacr, challan, convert(varchar(10), chdt, 103) as chdt,name,addr1,addr2, town, tin, licno, case when invamt is null then 0 else invamt end as invamt, rndof,nocase, crnote,cramt, drnote,dramt, orderno,convert(varchar(10), orderdt, 103) as orderdt, freight, transamt, transadv,waybilno, tranname,lrno, convert(varchar(10), lrdt, 103) as lrdt, taxhdr,taxrate, vehno, drvname,drvlicno,discper,site,document,pydis, prdname,prdpack,prdremark,mfgname,box, srack, slno, invtran.batchno,invtran.hsncode, invtran.expmnth,invtran.mrp, invtran.prate,invtran.retrate,invtran.unitid as unitid,dbo.q2l(invtran.qty,invtran.unitid,3) qty ,dbo.q2l(invtran.free,invtran.unitid,3) free,saltax,taxsuf,othtax,rq,invtran.disper,disamnt,sqper,sqamt, spldisamt, amt, chlno, convert(varchar(10), chldt, 101) as chldt, invtran.remarks, batchinfo.barcode,batchinfo.size, brack, stkgrpname, company ,compadd ,compadd1 ,compadd2 ,comptown, comppin ,compstate ,compdist,compemail ,complicno,complicno1 ,complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds,comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax,stkrem, stype,ltincl,'' as srin, stockinfo.barcode as prdcode, unqbarcd, sys,invtran.stkrate,invtran.trnrate,invtran.rate1,invtran.rate2,invmaster.tendcash,invmaster.rem,invmaster.sysno as Id,invtran.rate3,stockinfo.SlRtOn,stockinfo.SlRt,invmaster.Mobile,invmaster.lrno,invmaster.formno from invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup,mfgmast,company, stktype where invmaster.brnid = '" + GlobalClass.GlobalBrID + "' and invmaster.sysno = '" + sysnoGlobal + "' and invtran.sysno = invmaster.sysno and batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid and mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid and stktype = stype and taxmast.taxid = invtran.taxid ";
            }

            // Fill appends to an existing table, so the table is cleared first. Without this, rows
            // from a previously sent bill would also appear in the PDF.
            QblDs.Tables["SaleBill"].Rows.Clear();
            DataTable Dt = new DataTable();
            SqlDataAdapter Da = new SqlDataAdapter(SelStr, GlobalClassSqlSev.Sqlcon);
            // Keeps the last executed query in a shared global alongside the report.
            GlobalClass.GlobalQry = SelStr;
            Da.Fill(QblDs.Tables["SaleBill"]);
            // Every row receives the same PartyPrevBal value. This requires the SaleBill table to
            // already define a prevbal column, because Fill does not add it from this query.
            if (GlobalClass.PreviousBalanceShow == true)
            {
                foreach (DataRow dr in QblDs.Tables["SaleBill"].Rows)
                {
                    dr["prevbal"] = PartyPrevBal;
                }
            }
            Dv = new DataView(QblDs.Tables["SaleBill"]);
            // Only the first flag set to "Y" decides the order, checked as serial number, then
            // product, then company, then rack. If none is set, the view keeps the row order
            // returned by the query.
            if (GlobalClassQbills.GlobalBOSlno == "Y")
            {
                Dv.Sort = "slno";
            }
            else if (GlobalClassQbills.GlobalBOProduct == "Y")
            {
                Dv.Sort = "prdname";
            }
            else if (GlobalClassQbills.GlobalBOCompany == "Y")
            {
                Dv.Sort = "mfgname";
            }
            else if (GlobalClassQbills.GlobalBORack == "Y")
            {
                Dv.Sort = "srack";
            }
            // The report file name comes from the configured POS bill format. Its output
            // overwrites Bill.pdf on each send.
            GlobalClass.CrptFileToPdf(Dv, GlobalClass.PosBillFormatName + ".rpt", GlobalClass.ActualPathForCsvFile("Bill.pdf"));
            // The "91" prefix plus the stored mobile must come to exactly 12 characters. A
            // 10-character mobileG such as "0123456789" passes. A blank, shorter or longer value
            // skips the chat silently, although the PDF is still written.
            string AddMobile = "91" + mobileG;
            if (AddMobile.Length  == 12)
            {
                // The URL carries only the phone and the message text. Bill.pdf is not attached by
                // this link, and WhatsAppMsgGlobal is appended as it stands.
                string urlav = "https://web.whatsapp.com/send/?phone=" + AddMobile + "&text=" + WhatsAppMsgGlobal;
                Process.Start(urlav);
            }

            // This runs after the invoice was saved and sent. For a Credit sale with an empty
            // party name it only warns and focuses the name box, leaving the form uncleared. In
            // every other case Clear(true) resets the form.
            if (btnAdd.Visible == false)
            {
                lblInvDiry.Text = "";
                if (cmbcrd.SelectedItem.ToString() == "Credit")
                {
                    if (txtPartyName.Text == "")
                    {
                        MessageBox.Show("Party Name Should Not Be Blank", "Message");
                        txtPartyName.Focus();
                        return;
                    }
                }
                Clear(true);
            }
        }
        /// <summary>
        /// Fires on every keystroke. The dispData guard stops the lookup while data is being shown,
        /// and the ContainsFocus check limits it to edits made while the box has focus.
        /// </summary>
        private void txtRefNo_TextChanged(object sender, EventArgs e)
        {
            if (dispData == false)
            {
                if (txtRefNo.ContainsFocus == true)
                {
                    PanelParty.Visible = true;
                    // Prefix search on the mobile number: typing "98" returns every fmaster row
                    // whose mobile1 begins with "98", restricted to the current branch and grpid
                    // 14. within_state is shown as a gender text, 1 as Male, 2 as Female, anything
                    // else blank.
                    daPt = new SqlDataAdapter("select fn_sysid,rtrim(mobile1) Mobile1,rtrim(Fname) Fname,rtrim(Add1) add1,rtrim(Add2) add2,fn_sysparent,case when within_state=1 then 'Male' when within_state=2 then 'Female' else '' end Gender from fmaster where brnid='" + GlobalClass.GlobalBrID + "' and mobile1 like @mobile + '%' and  fmaster.grpid=14 ", GlobalClassSqlSev.Sqlcon);
                    // The typed text is bound as a parameter and is not spliced into the command
                    // text.
                    daPt.SelectCommand.Parameters.AddWithValue("@mobile", txtRefNo.Text);
                    DataTable dtPataints = new DataTable();
                    daPt.Fill(dtPataints);

                    DgvParty.DataSource = dtPataints;
                    // Column settings are applied only when rows exist, since the named columns
                    // are only looked up in that case. The grid shows Mobile1 under the header
                    // FamilyId, add2 as Cadre, and fn_sysparent as Age.
                    if (DgvParty.Rows.Count > 0)
                    {
                        DgvParty.Columns["fn_sysid"].Visible = false;
                        DgvParty.Columns["Mobile1"].HeaderText = "FamilyId";
                        DgvParty.Columns["Gender"].Width = 50;
                        DgvParty.Columns["Mobile1"].Width = 60;
                        DgvParty.Columns["add1"].Width = 120;
                        DgvParty.Columns["add1"].HeaderText = "Address";
                        DgvParty.Columns["add2"].HeaderText = "Cadre";
                        DgvParty.Columns["add2"].Width = 80;
                        DgvParty.Columns["Fname"].HeaderText = "Name";
                        DgvParty.Columns["Fname"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                        DgvParty.Columns["fn_sysparent"].HeaderText = "Age";
                        DgvParty.Columns["fn_sysparent"].Width = 50;
                        DgvParty.Columns["fn_sysparent"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    }
                    else
                    {
                        // An empty result hides the column headers and leaves an empty grid in the
                        // panel.
                        DgvParty.ColumnHeadersVisible = false;
                    }
                    // Each new search restarts keyboard navigation at the first row.
                    PartyRowIndex = 0;
                }
            }
        }
        private void btnPartyClose_Click_1(object sender, EventArgs e)
        {
            PanelParty.Visible = false;
        }
        /// <summary>
        /// A click records the row and sends focus back to the reference box so typing can
        /// continue. It does not set Fn_sysid; that value is only updated by the key handler below.
        /// </summary>
        private void DgvParty_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            PartyRowIndex = DgvParty.CurrentRow.Index;
            txtRefNo.Focus();
        }
        /// <summary>
        /// Keys move PartyRowIndex while the party panel is open, and the selected row's fn_sysid
        /// becomes Fn_sysid. Up and Down move one row and stop at the ends. Page Up and Page Down
        /// jump 10 rows and clamp, so with 25 rows, Page Down from index 20 gives 30, which is
        /// clamped to 24.
        /// </summary>
        private void txtPatient_KeyDown(object sender, KeyEventArgs e)
        {
            if (PanelParty.Visible == true)
            {
                if (e.KeyCode == Keys.Up)
                {
                    if (PartyRowIndex != 0)
                    {
                        PartyRowIndex -= 1;
                    }
                    else
                    {
                        PartyRowIndex = 0;
                    }
                }
                else if (e.KeyCode == Keys.Down)
                {
                    if (PartyRowIndex != DgvParty.Rows.Count - 1)
                    {
                        PartyRowIndex += 1;
                    }
                    else
                    {
                        PartyRowIndex = DgvParty.Rows.Count - 1;
                    }
                }
                else if (e.KeyCode == Keys.PageUp)
                {
                    PartyRowIndex -= 10;
                    if (PartyRowIndex <= 0)
                    {
                        PartyRowIndex = 0;
                    }

                }
                else if (e.KeyCode == Keys.PageDown)
                {
                    PartyRowIndex += 10;
                    if (PartyRowIndex >= DgvParty.Rows.Count)
                    {
                        PartyRowIndex = DgvParty.Rows.Count - 1;
                    }
                }
                // Applies the selection only when the index lies inside the grid. With an empty
                // grid, Down moves the index to 1, and this check then skips the selection instead
                // of reading a missing row.
                if (PartyRowIndex >= 0 && DgvParty.Rows.Count > PartyRowIndex)
                {
                    DgvParty.Rows[PartyRowIndex].Cells["fname"].Selected = true;
                    // Reads the hidden fn_sysid cell of the chosen row as text and converts it to
                    // an int for later use.
                    Fn_sysid = Convert.ToInt32(DgvParty.Rows[PartyRowIndex].Cells["fn_sysid"].Value.ToString());
                    DgvParty.CurrentCell = DgvParty.Rows[PartyRowIndex].Cells["fname"];
                }
            }
            // Enter moves on to the doctor name whether or not the panel is open.
            if (e.KeyCode == Keys.Enter)
            {
                txtDoctorName.Focus();
            }
        }
        /// <summary>
        /// Any result other than Cancel is treated as a chosen file. The preview shows the original
        /// file, and FileDialAddress keeps its path.
        /// </summary>
        private void btnAddPrec_Click(object sender, EventArgs e)
        {

            OpenFileDialog Ofd = new OpenFileDialog();
            DialogResult dr = Ofd.ShowDialog();
            if (dr != DialogResult.Cancel)
            {
                panelPhoto.Visible = true;
                pictureBox1.ImageLocation = Ofd.FileName;
                ImgAddress = Ofd.FileName;
                FileDialAddress = Ofd.FileName;
                // The picked image is resized into Resize.jpg, reloaded, and compressed into
                // Comp.jpg, with 550, 450 and 80 passed to the two helpers. Both names are fixed,
                // so each pick overwrites the previous ones.
                GlobalClass.ImageResize(ImgAddress, GlobalClass.ActualPathForPrdImgs("Resize.jpg"), 550, 450);
                Image img = Image.FromFile(GlobalClass.ActualPathForPrdImgs("Resize.jpg"));
                GlobalClass.CompressAndSaveImage(img, GlobalClass.ActualPathForPrdImgs("Comp.jpg"), 80);
                // Image.FromFile keeps the file open until the image is disposed. Releasing it
                // here frees Resize.jpg so the next pick can overwrite it.
                img.Dispose();
                // ImgAddress moves from the original file to the compressed copy. AddImageFlg
                // tells the rest of the form that an image is waiting to be used.
                ImgAddress = GlobalClass.ActualPathForPrdImgs("Comp.jpg");
                AddImageFlg = true;            
            }
        }
        /// <summary>
        /// Prints sales lines between the two masked dates. Every line is stamped with company
        /// name, town, the dates as typed, and a grand total from a separate query.
        /// </summary>
        private void InvoiceWiseSale()
        {
            string TotAmnt = "0";
            // The masked dates are reformatted by MM_DD_YYYY before being placed in both queries
            // as text literals.
            string FDt = GlobalClass.MM_DD_YYYY(MskFDt);
            string TDt = GlobalClass.MM_DD_YYYY(MskTDt);
            // The total sums invamt over vctype 1, 2 and 16, filtered on rcvdt. The detail query
            // below uses only vctype 1 and 16, filters on invdt, and also limits to the current
            // accounting year, so the printed total can cover rows not listed.
            SqlDataAdapter FilDa = new SqlDataAdapter("select sum(Invamt) TotalAmt from invmaster where brnid='" + GlobalClass.GlobalBrID + "' and vctype in (1,2,16) and rcvdt >=  '" + FDt + "'  and  rcvdt <= '" + TDt + "'", GlobalClassSqlSev.Sqlcon);
            DataTable FilDt = new DataTable();
            FilDa.Fill(FilDt);
            // A SUM without GROUP BY always returns one row. When nothing matches, that row holds
            // NULL, and ToString on DBNull gives an empty string, so TotalAmt is blank rather than
            // "0".
            if (FilDt.Rows.Count > 0)
            {
                TotAmnt = FilDt.Rows[0]["TotalAmt"].ToString();
            }
            string SelQry = "";

            // Quantities are converted with the company's nmdec setting. Tax is the sum of taxsuf,
            // saltax and othtax, and discount is disamnt plus spldisamt. The orderno column is
            // returned under the name lrno.
            SelQry = "select  cacr,INVNO, MONTH(invmaster.invdt) Month,convert(nvarchar(10),invmaster.invdt,103) invdt,invmaster.name,invmaster.town,invmaster.addr2 as add2, TRANNAME, MFGNAME, PRDNAME,PRDPACK, dbo.q2l(invtran.qty,invtran.unitid,company.nmdec) qty,dbo.q2l(Free,invtran.UNITID,company.nmdec) Free,STOCKINFO.UNITID,invtran.expmnth,invtran.prdbarcd,invtran.batchno,INVTRAN.MRP, INVTRAN.prate,INVTRAN.retrate,amt,Invmaster.invamt,invtran.taxsuf+invtran.saltax+invtran.othtax  taxamnt,Invtran.disper,invtran.disamnt+invtran.spldisamt as DisAmnt,invmaster.orderno lrno,invmaster.formno,company.comptin compgstin,complicno+complicno1+compadd2 as compDlno from company, invmaster, INVTRAN,BATCHINFO,STOCKINFO,MFGMAST where company.brnid = invmaster.brnid and INVTRAN.SYSNO = INVMASTER.SYSNO AND BATCHINFO.BATCHID = INVTRAN.BATCHID AND STOCKINFO.SYSPRD = BATCHINFO.SYSPRD AND MFGMAST.MFGID = STOCKINFO.MFGID and Invmaster.brnid='" + GlobalClass.GlobalBrID + "' and invmaster.vctype in (1,16) and invmaster.acyear='" + GlobalClass.GlobalAcYear + "' and invdt>='" + FDt + "' and invdt <='" + TDt + "' order by invmaster.invdt ";
        
               
            GlobalClass.GlobalQry = SelQry;
            DataTable Dt = new DataTable();
            Dt = GlobalClass.QueryToDt(SelQry);
            // The header columns are added only when rows exist and the query has not already
            // returned CompName. With no rows the loop does nothing and no report is shown.
            if (Dt.Rows.Count > 0 && !Dt.Columns.Contains("CompName"))
            {
                Dt.Columns.Add("CompName", typeof(string));
                Dt.Columns.Add("CompTown", typeof(string));
                Dt.Columns.Add("FromDate", typeof(string));
                Dt.Columns.Add("ToDate", typeof(string));
                Dt.Columns.Add("TotalAmt", typeof(string));
            }
            foreach (DataRow dr in Dt.Rows)
            {
                dr["CompName"] = GlobalClass.CompanyName;
                dr["CompTown"] = GlobalClass.CompanyTown;
                dr["FromDate"] = MskFDt.Text;
                dr["ToDate"] = MskTDt.Text;
                dr["TotalAmt"] = TotAmnt;
            }
            DataView DuView = new DataView(Dt);
            if (Dt.Rows.Count > 0)
            {
                // An empty date range produces no preview and no message.
                GlobalClass.PrintPreview(DuView, "InvoiceWiseSale_FamilyId.rpt");
            }
        }
        private void btnIssueRpt_Click(object sender, EventArgs e)
        {
            InvoiceWiseSale();
        }
        /// <summary>
        /// Loads the lines of the invoice in the double-clicked row, ordered by sysno and serial
        /// number, into dtInvTran. dgvIssueDtlsStyle is then called; this method sets no DataSource
        /// of its own.
        /// </summary>
        private void DgvHideShortExp_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            string SelStr = "";
            string SelSys = "0";
            SelSys = DgvHideShortExp.CurrentRow.Cells["sysno"].Value.ToString();
            // With PosQntyDecial set, qty and free are read as stored. Otherwise they go through
            // dbo.q2l with the unit id and 3. Every other column is the same in both queries, and
            // taxdesc is returned as stkgrpName.
            if (GlobalClass.PosQntyDecial)
            {
                SelStr = "select invtran.sysno,invtran.slno,stockinfo.prdname,stockinfo.prdpack,invtran.unitid,invtran.batchno,invtran.expmnth,invtran.mrp,invtran.retrate,invtran.qty,invtran.free,invtran.rq,invtran.disper,invtran.disamnt,rtrim(taxdesc) as stkgrpName,invtran.saltax,invtran.amt,invmaster.invamt,batchinfo.size,invtran.batchid,invtran.taxid,invtran.sysrec,batchinfo.prdbarcd as 'ProdCode',stockinfo.sysprd,invtran.fn_sysid,invtran.stype,invtran.remarks,invtran.RateVar,invtran.ActualRt,invtran.sqper,invtran.sqamt,invtran.spldisamt,stockinfo.box,'' as LocRec,batchinfo.LocSysPrd,batchinfo.LocBatchid from invtran, batchinfo,stockinfo,taxmast,invmaster where invtran.sysno=invmaster.sysno and  batchinfo.batchid=invtran.batchid and stockinfo.sysprd=batchinfo.sysprd and invtran.taxid = taxmast.taxid and invmaster.sysno='" + SelSys + "' and batchinfo.brnid='" + GlobalClass.GlobalBrID + "' order by invtran.sysno, invtran.slno";
            }
            else
            {
                SelStr = "select invtran.sysno,invtran.slno,stockinfo.prdname,stockinfo.prdpack,invtran.unitid,invtran.batchno,invtran.expmnth,invtran.mrp,invtran.retrate,dbo.q2l(invtran.qty,invtran.unitid,3) qty ,dbo.q2l(invtran.free,invtran.unitid,3) free,invtran.rq,invtran.disper,invtran.disamnt,rtrim(taxdesc) as stkgrpName,invtran.saltax,invtran.amt,invmaster.invamt,batchinfo.size,invtran.batchid,invtran.taxid,invtran.sysrec,batchinfo.prdbarcd as 'ProdCode',stockinfo.sysprd,invtran.fn_sysid,invtran.stype,invtran.remarks,invtran.RateVar,invtran.ActualRt,invtran.sqper,invtran.sqamt,invtran.spldisamt,stockinfo.box,'' as LocRec,batchinfo.LocSysPrd,batchinfo.LocBatchid from invtran, batchinfo,stockinfo,taxmast,invmaster where invtran.sysno=invmaster.sysno and  batchinfo.batchid=invtran.batchid and stockinfo.sysprd=batchinfo.sysprd and invtran.taxid = taxmast.taxid and invmaster.sysno='" + SelSys + "' and batchinfo.brnid='" + GlobalClass.GlobalBrID + "' order by invtran.sysno, invtran.slno";
            }
            // A new table replaces the previous invoice's lines before dgvIssueDtlsStyle runs.
            dtInvTran = new DataTable();
            dtInvTran = GlobalClass.QueryToDt(SelStr);
            dgvIssueDtlsStyle();
        }
    }
}
