/*
 * Handlers and helpers for a pharmacy point-of-sale form. They reset the branch's saved
 * grid-column layout, load a searchable list of this year's and last year's sales invoices, and
 * map keyboard shortcuts, including a layered Escape key. They also look up a customer by mobile
 * number, zero stored invoice lines when their quantity is re-edited, switch the sale type, and
 * recalculate and back up discounts. All database work goes through the shared
 * GlobalClassSqlSev.Sqlcon connection and is scoped by GlobalClass.GlobalBrID and
 * GlobalClass.GlobalAcYear. Form fields such as sysnoGlobal, SaleTypeV, Fn_sysid and dtSales carry
 * state between these handlers and the rest of the form.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
namespace Fenlevio.Entry
{
    public partial class PharmaPosGoods : Form
    {
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Clears the label before Clear(true) resets the entry fields, so a new invoice starts
            // with no diary text from the previous one.
            lblInvDiry.Text = "";
            Clear(true);
        }
        private void panelClmnSet_DoubleClick(object sender, EventArgs e)
        {
            ReSetColumn();
        }
        /// <summary>
        /// Restores the factory column layout for this branch: one batch deletes every vctype 13
        /// config row for the branch, then reinserts the defaults. Each row gives a grid column
        /// name, a header text, whether it is shown (active), its width (CLMSIZE), its order
        /// (clmord) and whether it is locked (clmlck). Rows with an empty ColName hold form
        /// settings instead of columns. For example, RightWidth stores 500, RowHight stores 22 and
        /// RowFont stores 11, all in CLMSIZE.
        /// </summary>
        private void ReSetColumn()
        {

            string SQuery = "delete from config where vctype=13 and brnid = @brnid;" +
            "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (13,'ColSlno','SL.No',1,@brnid,22.28007,1,1);" +
            "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (13,'ColPrdName','Product Name',1,@brnid,200,2,1);" +
            "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (13,'ColPacking','Pack',1,@brnid,70,3,0);" +
            "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (13,'ColPrdCode','Product Code',0,@brnid,72.41022,4,0);" +
            "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (13,'ColType','Batch',1,@brnid,90,5,0);" +
            "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (13,'ColMRP','M.R.P',1,@brnid,38.99012,6,0);" +
            "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (13,'ColRate','Rate',1,@brnid,38.99012,7,0);" +
            "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (13,'ColQnty','Qnty',1,@brnid,33.4201,8,1);" +
            "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (13,'ColFree','Free',0,@brnid,33,9,0);" +
            "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (13,'ColDisc','Disc%',1,@brnid,40,10,0);" +
            "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (13,'ColSDisc','S.Disc',0,@brnid,40,11,0);" +
            "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (13,'ColDiscAmt','Disc.Amt',0,@brnid,75,12,0);" +
            "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (13,'ColSdamt','S.DiscAmt',0,@brnid,75,13,0);" +
            "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (13,'ColSplDisAmt','SplDisAmt',0,@brnid,75,13,0);" +
            "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (13,'ColTax','Tax Desc.',0,@brnid,80,14,0);" +
            "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (13,'ColTaxamt','TaxAmt',0,@brnid,40,15,0);" +
            "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (13,'ColNetAmt','Net.Amt',0,@brnid,40,16,0);" +
            "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (13,'ColAmount','Amount',1,@brnid,70,17,1);" +
            "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (13,'ColUnit','Unit',1,@brnid,38.99012,18,0);" +
            "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (13,'ColSRack','Rack',0,@brnid,50,19,0);" +
            "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (13,'ColBox','Box',0,@brnid,38,20,0);" +
            "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (13,'ColCase','Case',0,@brnid,38,21,0);" +
            "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (13,'ColLoose','Strip',0,@brnid,38,22,0);" +
            "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (13,'ColSize','Size',0,@brnid,38,23,0);" +
            "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (13,'ColExDt','ExDt',1,@brnid,50,24,0);" +
            "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (13,'ColHsn','HSN',0,@brnid,60,25,0);" +
            "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (13,'','Hide Patient Town',0,@brnid,0,26,0);" +
            "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (13,'','Hide Mobile Number',0,@brnid,0,27,0);" +
            "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (13,'','Hide Memb No',0,@brnid,0,28,0);" +
            "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (13,'ColMargin','Margin',0,@brnid,60,29,0);" +
            "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (13,'','RightWidth',1,@brnid,500,30,0);" +
            "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (13,'','RowHight',1,@brnid,22,31,0);" +
            "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (13,'','RowFont',1,@brnid,11,32,0);";
            // ExecuteNonQuery needs the shared connection to be open already; nothing here opens
            // it.
            SqlCommand CMD = new SqlCommand(SQuery, GlobalClassSqlSev.Sqlcon);
            CMD.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
            CMD.ExecuteNonQuery();
            // Re-reads the freshly written config so the grid picks up the default widths
            // immediately.
            SetClmWidth();
        }
        private void btnsave_MouseDown(object sender, MouseEventArgs e)
        {
            // Only a right click toggles the Checked state; a left click is left to the button's
            // normal handling.
            if (e.Button == MouseButtons.Right)
            {

                if (btnsave.Checked == false)
                {
                    btnsave.Checked = true;
                }
                else
                {
                    btnsave.Checked = false;
                }

            }
        }
        private void SrchInvVisible()
        {
            // Each call flips the panel's visibility. Dock is set to Fill on both paths, so the
            // panel always covers the form when shown. On opening, focus goes to the search box.
            if (PanelSerchInvoice.Visible == false)
            {
                PanelSerchInvoice.Visible = true;
                PanelSerchInvoice.Dock = DockStyle.Fill;
                txtYrInvSrch.Focus();
            }
            else
            {
                PanelSerchInvoice.Visible = false;
                PanelSerchInvoice.Dock = DockStyle.Fill;
            }
        }
        /// <summary>
        /// Hides every column of the bound invoice list and then shows nine of them by name. Each
        /// name must exist in the SrchYearInvoice result, because the string indexer returns null
        /// for an unknown column and the property access then throws.
        /// </summary>
        private void DgvYearInvStyle()
        {
            for (int i = 0; i < dgvYearInv.Columns.Count; i++)
            {
                dgvYearInv.Columns[i].Visible = false;
            }
            dgvYearInv.Columns["UserName"].Visible = true;
            dgvYearInv.Columns["INVDATE"].Visible = true;
            dgvYearInv.Columns["BillNo"].Visible = true;
            dgvYearInv.Columns["AMOUNT"].Visible = true;
            dgvYearInv.Columns["Type"].Visible = true;
            dgvYearInv.Columns["discper"].Visible = true;
            dgvYearInv.Columns["Name"].Visible = true;
            dgvYearInv.Columns["Doctor"].Visible = true;
            dgvYearInv.Columns["Mobile"].Visible = true;
            dgvYearInv.Columns["Name"].Width = 150;
            dgvYearInv.Columns["Doctor"].Width = 100;
            dgvYearInv.Columns["INVDATE"].HeaderText = "Date";
            dgvYearInv.Columns["AMOUNT"].HeaderText = "Amount";
            dgvYearInv.Columns["discper"].HeaderText = "Dis%";
            // Mobile takes whatever width the fixed-width columns leave over.
            dgvYearInv.Columns["Mobile"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dgvYearInv.Columns["AMOUNT"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvYearInv.Columns["discper"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        }
        private void SrchYearInvoice()
        {
            // The query runs only while the grid is empty, so reopening the panel keeps the
            // earlier result. If the first query returned no rows, the next call queries again.
            if (dgvYearInv.Rows.Count == 0)
            {
                DataTable dt = new DataTable();
                // Selects sales invoices (vctype 1) for this branch, newest sysno first, with a
                // Row number in the same order. INVDATE uses SQL Server style 103 (dd/mm/yyyy) and
                // INVDATE1 uses style 101 (mm/dd/yyyy). cacr 2, 1 and 3 become Cash, Credit and
                // Card; any other value gives a null Type.
                string _sqlCmd = "select ROW_NUMBER() OVER(ORDER BY sysno desc) AS Row,userinfo.username as UserName,convert(nvarchar(10),invdt,103) " +
                "as 'INVDATE',convert(nvarchar(10),invdt,101) as 'INVDATE1',invno as 'BillNo',invamt as 'AMOUNT',case when cacr = 2 then 'Cash' " +
                "when cacr = 1 then  'Credit' when cacr = 3 then 'Card' end as 'Type',DiscPer,sysno,invmaster.usrid,invmaster.brnid,invmaster.fn_sysid,Invmaster.addr1 'Name',Invmaster.Addr2 ,Invmaster.tranname 'Doctor',invmaster.mobile as 'Mobile',invmaster.transamt from invmaster,userinfo where " +
                "invmaster.brnid=@brnid and invmaster.usrid = userinfo.userid and vctype=1 and invmaster.acyear in (@acyear, @prevyear) order by sysno desc";
                SqlDataAdapter sda = new SqlDataAdapter(_sqlCmd, GlobalClassSqlSev.Sqlcon);
                sda.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                sda.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
                // Widens the search to the previous accounting year. For example, GlobalAcYear 7
                // selects acyear 7 and 6.
                sda.SelectCommand.Parameters.AddWithValue("@prevyear", Convert.ToInt32(GlobalClass.GlobalAcYear - 1));
                sda.Fill(dt);
                // The grid is bound to a DataView held in the dvYearInv field rather than to the
                // table directly.
                dvYearInv = new System.Data.DataView(dt);
                dgvYearInv.DataSource = dvYearInv;
                // Hides the per-invoice details grid so the invoice list is what shows.
                DgvSrchInvDtls.Visible = false;
                DgvYearInvStyle();
            }
        }
        private void PharmaPos_KeyDown(object sender, KeyEventArgs e)
        {
            // Only KeyCode is compared, so F5 with any modifier held also opens the sales return.
            if (e.KeyCode == Keys.F5 == true)
            {
                SalesReturn();
            }
            else if (e.Shift == true && e.KeyCode == Keys.F11)
            {
                // Loads the list first, so the panel has data when SrchInvVisible shows it; a
                // second Shift+F11 hides the panel again.
                SrchYearInvoice();
                SrchInvVisible();
            }
            else if (e.Alt == true && e.KeyCode == Keys.I)
            {
                AddNewRow();
            }
            else if (e.KeyCode == Keys.Escape == true)
            {
                // Each Escape closes only the first visible item in this priority order, so nested
                // panels are peeled off one press at a time.
                if (Panel_StockInfo.Visible == true)
                {
                    PanelPrdClose();
                }
                else if (DgvSrchInvDtls.Visible == true)
                {
                    DgvSrchInvDtls.Visible = false;
                    dgvYearInv.Visible = true;
                }
                else if (PanelSerchInvoice.Visible == true)
                {
                    PanelSerchInvoice.Visible = false;
                }
                else if (PanelParty.Visible == true)
                {
                    PanelParty.Visible = false;
                }
                else if (panelPhoto.Visible == true)
                {
                    panelPhoto.Visible = false;
                }
                else if (DgvPrd.Visible == true)
                {
                    DgvPrd.Visible = false;
                    PanelPrd.Visible = false;
                    // Returns the cursor to the product-name cell of the row stored in rowindx and
                    // re-enables the sales grid.
                    DGVSaleInv.CurrentCell = DGVSaleInv.Rows[rowindx].Cells["ColPrdName"];
                    DGVSaleInv.Enabled = true;
                    DGVSaleInv.Focus();
                }
                else if (PanelFind.Visible == true)
                {
                    // With the find panel open, Escape resets the whole form through Clear(true)
                    // rather than only hiding the panel.
                    Clear(true);

                }
                else if (panelDetails.Visible == true)
                {
                    panelDetails.Visible = false;
                }
                else if (dgvMobInvDtls.Visible == true)
                {
                    // Steps back from the mobile invoice details to the short-expiry grid it was
                    // opened from.
                    dgvMobInvDtls.Visible = false;
                    DgvHideShortExp.Visible = true;
                    DgvHideShortExp.Focus();
                }
                else if (PanelHideShortExp.Visible == true)
                {
                    PanelHideShortExp.Visible = false;
                    DGVSaleInv.Focus();
                }

            }
            else if (e.KeyCode == Keys.T && e.Alt == true)
            {
                // Alt+T opens the product panel only when the current sales row already has a
                // product name.
                if (DGVSaleInv.CurrentRow.Cells["ColPrdName"].Value != null)
                {
                    DgvPrd.Visible = true;
                    PanelPrd.Visible = true;
                    DgvPrd.BringToFront();
                    txtProduct.Focus();
                }
            }
        }
        private void txtMobno_KeyPress(object sender, KeyPressEventArgs e)
        {
            // GlobalClass.navi is called with txtDoctorName before the lookup is checked, so it
            // runs on every key press in this box.
            GlobalClass.navi(e, txtDoctorName);
            // The lookup runs on Enter (character 13) and only when the box holds more than
            // whitespace.
            if (e.KeyChar == 13 && txtMobno.Text.Trim() != "")
            {
                // Matches the mobile number against party masters in this branch. A party matches
                // only if it belongs to a group with actype 7 and grpid 14 or 18, and has an
                // fmtran row for the current accounting year.
                SqlDataAdapter sqlda = new SqlDataAdapter("select  fmaster.fn_sysid," +
                      "rtrim(fmaster.fname) as 'Name',rtrim(fmaster.town) as 'Town',rtrim(fmaster.add1) as 'Address1', " +
                      "rtrim(fmaster.add2) as 'Address2',fmaster.pan as 'Pan',rtrim(fmaster.Lic1) Lic1,rtrim(fmaster.Lic2) Lic2," +
                      "rtrim(fmaster.Lic3) Lic3,fmaster.tin as 'Tin',rtrim(fmaster.Mobile) Mobile,fmaster.Srin,fmaster.telno," +
                      "fmaster.email,fmtran.discntper " +
                      "from fmaster,groupinfo,fmtran where fmaster.fn_sysid = fmtran.fn_sysid and fmtran.acyear = @acyear and " +
                      "fmaster.BrnId=groupinfo.brnid and fmaster.Brnid=@brnid and fmaster.grpid=groupinfo.grpid " +
                      "and groupinfo.actype=7 and groupinfo.grpid in (14,18) and fmaster.mobile=@mobile;", GlobalClassSqlSev.Sqlcon);
                // The year goes in as a string here, while the invoice search passes it as a
                // number.
                sqlda.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
                sqlda.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                sqlda.SelectCommand.Parameters.AddWithValue("@mobile", txtMobno.Text.Trim());
                FMastersale = new DataTable();
                sqlda.Fill(FMastersale);
                // When several parties share the number, only the first row is used. It fills both
                // the party fields and the patient fields, and Fn_sysid records which party was
                // chosen.
                if (FMastersale.Rows.Count > 0)
                {
                    txtPartyName.Text = FMastersale.Rows[0]["Name"].ToString().Trim();
                    txtMobno.Text = FMastersale.Rows[0]["Mobile"].ToString().Trim();
                    Fn_sysid = Convert.ToInt32(FMastersale.Rows[0]["fn_sysid"].ToString());
                    txtTwnCty.Text = FMastersale.Rows[0]["Town"].ToString().Trim();
                    txtPatient.Text = FMastersale.Rows[0]["Name"].ToString().Trim();
                    txtPatientTown.Text = FMastersale.Rows[0]["Town"].ToString().Trim();
                }
                else
                {
                    // With no match, Fn_sysid returns to 0 and the party name and town are
                    // emptied. The patient fields keep their earlier values.
                    Fn_sysid = 0;
                    txtPartyName.Text = "";
                    txtTwnCty.Text = "";
                }
            }
        }
        private void btnClear_Click(object sender, EventArgs e)
        {
            lblInvDiry.Text = "";
            // The current invoice is saved through SaveUpdateData(sysnoGlobal) before Clear(true),
            // so clearing does not discard entered lines.
            SaveUpdateData(sysnoGlobal);
            Clear(true);

        }
        private void DGVSaleInv_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {

            // The check applies when editing starts on the quantity or free cell of a row that
            // already has a stored invtran record (ColSysrec not null). That invtran row then has
            // its quantities and discount amounts zeroed and is stamped with the current session
            // id before the new value is typed in.
            if (DGVSaleInv.CurrentCell == DGVSaleInv.CurrentRow.Cells["ColQnty"] && DGVSaleInv.CurrentRow.Cells["ColSysrec"].Value != null)
            {
                SqlCommand Sqlcmd = new SqlCommand("Update invtran set sessnid=@sessnid, qty=0,free=0,rq=0,disamnt=0,sqamt=0,spldisamt=0 where sysrec=@sysrec;", GlobalClassSqlSev.Sqlcon);
                Sqlcmd.Parameters.AddWithValue("@sessnid", SessnId.ToString());
                // The sysrec is read from the row at CurRowIndex, while the check above reads
                // CurrentRow.
                Sqlcmd.Parameters.AddWithValue("@sysrec", Convert.ToString(DGVSaleInv.Rows[CurRowIndex].Cells["ColSysrec"].Value));
                Sqlcmd.ExecuteNonQuery();
            }
            else if (DGVSaleInv.CurrentCell == DGVSaleInv.CurrentRow.Cells["ColFree"] && DGVSaleInv.CurrentRow.Cells["ColSysrec"].Value != null)
            {
                SqlCommand Sqlcmd = new SqlCommand("Update invtran set sessnid=@sessnid, qty=0,free=0,rq=0,disamnt=0,sqamt=0,spldisamt=0 where sysrec=@sysrec", GlobalClassSqlSev.Sqlcon);
                Sqlcmd.Parameters.AddWithValue("@sessnid", SessnId.ToString());
                Sqlcmd.Parameters.AddWithValue("@sysrec", Convert.ToString(DGVSaleInv.Rows[CurRowIndex].Cells["ColSysrec"].Value));
                Sqlcmd.ExecuteNonQuery();
            }
        }
        private void BtnSwitchInv_Click(object sender, EventArgs e)
        {
            // Each click flips the switch. Turning it off sets SaleTypeV to 2 and turning it on
            // sets it to 1.
            if (BtnSwitchInv.Value == true)
            {
                BtnSwitchInv.Value = false;
                SaleTypeV = 2;
                // A new bill number is fetched only when sysnoGlobal is "0"; an invoice already
                // loaded keeps its existing number.
                if (sysnoGlobal == "0")
                    txtBillNo.Text = FetchLBillNo();
            }
            else
            {
                BtnSwitchInv.Value = true;
                SaleTypeV = 1;
                if (sysnoGlobal == "0")
                    txtBillNo.Text = FetchLBillNo();
            }
        }
        private void txtdsc_ValueChanged(object sender, EventArgs e)
        {
            // Changing the percentage resets the discount amount to 0 before the totals are
            // recalculated. If the amount was not already 0, txtDisAmt_ValueChanged also fires, so
            // TaxCalcTot can run twice.
            txtDisAmt.Value = 0;
            TaxCalcTot();
        }
        private void txtDisAmt_ValueChanged(object sender, EventArgs e)
        {
            TaxCalcTot();
        }
        private void txtdsc_KeyPress(object sender, KeyPressEventArgs e)
        {
            // On every key press the master and line data in dtSales are checked and then written
            // to a backup text file. The file name joins Pos2, the branch id, the year and
            // SaleTypeV; for example, branch 3, year 7 and sale type 1 give Pos2371.txt.
            GlobalClass.navi(e, txtDisAmt);
            CheckInvMast(dtSales);
            CheckInvTran(dtSales);
            GlobalClass.DtToBachUpTxtFile(dtSales, ("Pos2".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + SaleTypeV.ToString() + ".txt".Trim()));
        }
        private void txtDisAmt_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Does the same checks and backup as the percentage box, but navigation from here
            // leads to the save button.
            GlobalClass.navi(e, btnsave);
            CheckInvMast(dtSales);
            CheckInvTran(dtSales);
            GlobalClass.DtToBachUpTxtFile(dtSales, ("Pos2".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + SaleTypeV.ToString() + ".txt".Trim()));
        }
    }
}
