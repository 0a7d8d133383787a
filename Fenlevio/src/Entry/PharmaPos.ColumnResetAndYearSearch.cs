/*
 * Backs the point-of-sale form with several jobs: restoring the default sales-grid column
 * settings, searching past sales over two accounting years, keyboard shortcuts, customer lookup by
 * mobile number, and discount and sale-type handling. All database work goes through the shared
 * connection GlobalClassSqlSev.Sqlcon and is scoped by GlobalClass.GlobalBrID and, where relevant,
 * GlobalClass.GlobalAcYear. The handlers share form state: sysnoGlobal marks an unsaved invoice as
 * "0", SaleTypeV holds 1 or 2, and dtSales is checked and backed up to a text file from the
 * discount fields. The invoice search loads its grid before the panel is toggled, so the rows are
 * in place when the panel appears.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System.Data.SqlClient;
using Microsoft.Win32;
using System.Drawing.Printing;

namespace Fenlevio.Entry
{
    public partial class PharmaPos : Form
    {
        #region Designer code
        #endregion

        /// <summary>
        /// Unlike btnClear_Click, this clears without calling SaveUpdateData first.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            lblInvDiry.Text = "";
            Clear(true);
        }
        /// <summary>
        /// Double-clicking the column settings panel restores the default grid layout for this
        /// branch.
        /// </summary>
        private void panelClmnSet_DoubleClick(object sender, EventArgs e)
        {
            ReSetColumn();// below method data reset in config table on double click this
        }
        /// <summary>
        /// Replaces every vctype 13 row in config for the current branch with a fixed default set,
        /// then calls SetClmWidth. Each row holds a grid column name, a display name, an active
        /// flag of 1 or 0, a CLMSIZE width, a clmord position and a clmlck flag. For example,
        /// ColPrdName is active with header "Product Name", width 200, order 2 and clmlck 1, while
        /// ColPrdCode is inactive. Rows with an empty ColName carry settings that are not columns:
        /// three "Hide ..." flags stored inactive, and RightWidth 500, RowHight 22 and RowFont 11,
        /// each kept in CLMSIZE.
        /// </summary>
        private void ReSetColumn()
        {
            // The delete comes first in the same batch, so running the reset again replaces the
            // branch's rows instead of adding a second copy. A single @brnid parameter serves
            // every statement.
            string strInsert = "delete from config where vctype=13 and brnid = @brnid;INSERT INTO" +
                      " config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck)" +
                      " VALUES (13,'ColSlno','SL.No',1,@brnid,22.28007,1,1);" +
                      "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES" +
                      " (13,'ColPrdName','Product Name',1,@brnid,200,2,1);INSERT INTO" +
                      " config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck)" +
                      " VALUES (13,'ColPacking','Pack',1,@brnid,70,3,0);INSERT INTO " +
                      "config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) " +
                      "VALUES (13,'ColPrdCode','Product Code',0,@brnid,72.41022,4,0);" +
                      "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) " +
                      "VALUES (13,'ColType','Batch',1,@brnid,90,5,0);INSERT INTO" +
                      " config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) " +
                      "VALUES (13,'ColMRP','M.R.P',1,@brnid,38.99012,6,0);INSERT " +
                      "INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck)" +
                      " VALUES (13,'ColRate','Rate',1,@brnid,38.99012,7,0);" +
                      "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) " +
                      "VALUES (13,'ColQnty','Qnty',1,@brnid,33.4201,8,1);" +
                      "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) " +
                      "VALUES (13,'ColFree','Free',0,@brnid,33,9,0);" +
                      "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) " +
                      "VALUES (13,'ColDisc','Disc%',1,@brnid,40,10,0);" +
                      "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) " +
                      "VALUES (13,'ColSDisc','S.Disc',0,@brnid,40,11,0);" +
                      "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) " +
                      "VALUES (13,'ColDiscAmt','Disc.Amt',0,@brnid,75,12,0);" +
                      "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) " +
                      "VALUES (13,'ColSdamt','S.DiscAmt',0,@brnid,75,13,0);" +
                      "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) " +
                      "VALUES (13,'ColSplDisAmt','SplDisAmt',0,@brnid,75,13,0);" +
                      "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) " +
                      "VALUES (13,'ColTax','Tax Desc.',0,@brnid,80,14,0);" +
                      "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) " +
                      "VALUES (13,'ColTaxamt','TaxAmt',0,@brnid,40,15,0);" +
                      "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) " +
                      "VALUES (13,'ColNetAmt','Net.Amt',0,@brnid,40,16,0);" +
                      "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) " +
                      "VALUES (13,'ColAmount','Amount',1,@brnid,70,17,1);INSERT " +
                      "INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) " +
                      "VALUES (13,'ColUnit','Unit',1,@brnid,38.99012,18,0);" +
                      "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) " +
                      "VALUES (13,'ColSRack','Rack',0,@brnid,50,19,0);INSERT INTO " +
                      "config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (13,'ColBox','Box',0," +
                      "@brnid,38,20,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (13,'ColCase','Case',0," +
                      "@brnid,38,21,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (13,'ColLoose','Strip',0," +
                      "@brnid,38,22,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (13,'ColSize','Size',0," +
                      "@brnid,38,23,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (13,'ColExDt','ExDt',1," +
                      "@brnid,50,24,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (13,'ColHsn','HSN',0," +
                      "@brnid,60,25,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES" +
                      " (13,'','Hide Patient Town',0,@brnid,0,26,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES " +
                      "(13,'','Hide Mobile Number',0,@brnid,0,27,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (13,'','Hide Memb No',0," +
                      "@brnid,0,28,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (13,'ColMargin','Margin',0," +
                      "@brnid,60,29,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (13,'','RightWidth',1," +
                      "@brnid,500,30,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (13,'','RowHight',1," +
                      "@brnid,22,31,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (13,'','RowFont',1," +
                      "@brnid,11,32,0);";
            // Nothing here opens the connection, so Sqlcon must already be open or ExecuteNonQuery
            // throws.
            SqlCommand cmdi = new SqlCommand(strInsert, GlobalClassSqlSev.Sqlcon);
            cmdi.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
            cmdi.ExecuteNonQuery();
            // This line runs only after the batch succeeds; if ExecuteNonQuery throws, SetClmWidth
            // is never reached.
            SetClmWidth();
        }
        /// <summary>
        /// Only a right mouse button flips btnsave.Checked; other buttons leave it unchanged here.
        /// </summary>
        private void btnsave_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                if (!btnsave.Checked)
                {
                    btnsave.Checked = true;
                }
                else
                {
                    btnsave.Checked = false;
                }
            }
        }
        /// <summary>
        /// Toggles the invoice search panel. Dock is set to Fill in both branches, and keyboard
        /// focus moves to txtYrInvSrch only when the panel is being shown.
        /// </summary>
        private void SrchInvVisible()
        {
            if (PanelSerchInvoice.Visible != true)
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
        /// Hides every column, then shows nine by name and adjusts their headers, widths and
        /// alignment. Row, INVDATE1, sysno, the ids, Addr2 and transamt stay hidden but remain in
        /// the bound view. Each name used here must match a column produced by the query in
        /// SrchYearInvoice; a name the grid lacks gives a null column and a NullReferenceException.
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
            // Mobile takes up whatever width the fixed and default-width columns leave.
            dgvYearInv.Columns["Mobile"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dgvYearInv.Columns["AMOUNT"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvYearInv.Columns["discper"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        }
        /// <summary>
        /// Loads sales only when the grid has no rows, so later Shift+F11 presses reuse the rows
        /// loaded the first time. The query takes sales with vctype 1 for the branch in the current
        /// or previous accounting year, newest sysno first. cacr maps 2 to Cash, 1 to Credit and 3
        /// to Card, and any other value leaves Type null. Dates come back as text: INVDATE uses
        /// style 103 (dd/mm/yyyy) for display, and INVDATE1 uses style 101 (mm/dd/yyyy).
        /// </summary>
        private void SrchYearInvoice()
        {
            if (dgvYearInv.Rows.Count == 0)
            {
                DataTable dtYearInvoices = new DataTable();
                string svrSalesMasterSql = "select ROW_NUMBER() OVER(ORDER BY sysno desc) AS Row,userinfo.username as UserName,convert(nvarchar(10),invdt,103) as 'INVDATE',convert(nvarchar(10),invdt,101) as 'INVDATE1',invno as 'BillNo',invamt as 'AMOUNT',case when cacr = 2 then 'Cash' when cacr =" +
                                         " 1 then  'Credit' when cacr = 3 then 'Card' end as 'Type',DiscPer,sysno,invmaster.usrid,invmaster.brnid,invmaster.fn_sysid,Invmaster.addr1 'Name',Invmaster.Addr2 ,Invmaster.tranname 'Doctor',invmaster.mobile as 'Mobile',invmaster.transamt " +
                                         "from invmaster,userinfo where  invmaster.brnid=@brnid and invmaster.usrid = userinfo.userid and vctype=1 and invmaster.acyear in (@acyear, " +
                                         "@prevyear) order by sysno desc";
                SqlDataAdapter da = new SqlDataAdapter(svrSalesMasterSql, GlobalClassSqlSev.Sqlcon);
                da.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                da.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
                // The previous year is one less than the current one: with GlobalAcYear 5, the
                // query covers years 5 and 4.
                da.SelectCommand.Parameters.AddWithValue("@prevyear", Convert.ToInt32(GlobalClass.GlobalAcYear - 1));
                da.Fill(dtYearInvoices);
                // The DataView is kept in the dvYearInv field, so other code can work on the same
                // loaded rows.
                dvYearInv = new DataView(dtYearInvoices);
                dgvYearInv.DataSource = dvYearInv;
                // Hides the detail grid so the yearly list is what shows when the panel opens.
                DgvSrchInvDtls.Visible = false;
                DgvYearInvStyle();
            }
        }

        private void PharmaPos_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                SalesReturn();
            }
            else if (e.Shift && e.KeyCode == Keys.F11)
            {
                // The load runs before the toggle so the panel opens on filled data. Pressing
                // Shift+F11 again hides the panel without reloading.
                SrchYearInvoice();
                SrchInvVisible();
            }
            else if (e.Alt && e.KeyCode == Keys.I)//shortcut key to insert new row
            {
                AddNewRow();
            }
            else if (e.KeyCode == Keys.Escape)
            {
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
                else if (DgvPrd.Visible == true)
                {
                    DgvPrd.Visible = false; PanelPrd.Visible = false;
                    // Sends focus back to the product-name cell of the row being edited, so
                    // rowindx must hold a valid row index at this point.
                    DGVSaleInv.CurrentCell = DGVSaleInv.Rows[rowindx].Cells["ColPrdName"];
                    DGVSaleInv.Enabled = true;
                    DGVSaleInv.Focus();
                }
                else if (PanelFind.Visible == true)
                {
                    // With the find panel open, Escape resets the form through Clear(true) instead
                    // of just hiding the panel.
                    Clear(true);
                }
                else if (panelDetails.Visible == true)
                {
                    panelDetails.Visible = false;
                }
            }
            else if (e.Alt && e.KeyCode == Keys.T)
            {
                // Alt+T opens the product list only when the current row already has a product
                // name.
                if (DGVSaleInv.CurrentRow.Cells["ColPrdName"].Value != null)
                {
                    DgvPrd.Visible = true;
                    PanelPrd.Visible = true;
                    DgvPrd.BringToFront();
                    txtProduct.Focus();
                }
            }
        }

        /// <summary>
        /// After the shared navigation call, Enter with a non-blank mobile number looks up a party
        /// in this branch whose mobile matches exactly. The party must belong to group 14 or 18
        /// with actype 7 and have an fmtran row for the current year. The first match fills the
        /// party and patient fields and Fn_sysid. With no match, Fn_sysid becomes 0 and the party
        /// name and town are cleared, while the patient fields keep their text.
        /// </summary>
        private void txtMobno_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtDoctorName);//Navigate Controls
            if (e.KeyChar == (char)Keys.Enter && txtMobno.Text.Trim() != "")
            {
                SqlDataAdapter spPartyName = new SqlDataAdapter("select fmaster.fn_sysid,rtrim(fmaster.fname) as 'Name',rtrim(fmaster.town) as 'Town',rtrim(fmaster.add1) as 'Address1'," +
                        "rtrim(fmaster.add2) as 'Address2',fmaster.pan as 'Pan',rtrim(fmaster.Lic1) Lic1,rtrim(fmaster.Lic2) Lic2,rtrim(fmaster.Lic3) Lic3,fmaster.tin as 'Tin',rtrim(fmaster.Mobile) " +
                        "Mobile,fmaster.Srin,fmaster.telno,fmaster.email,fmtran.discntper from fmaster,groupinfo,fmtran where fmaster.fn_sysid = fmtran.fn_sysid and fmtran.acyear = @acyear and fmaster.BrnId=groupinfo.brnid" +
                        " and fmaster.Brnid=@brnid and fmaster.grpid=groupinfo.grpid and groupinfo.actype=7 and groupinfo.grpid in (14,18) and fmaster.mobile=@mobile;", GlobalClassSqlSev.Sqlcon);
                spPartyName.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
                spPartyName.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                spPartyName.SelectCommand.Parameters.AddWithValue("@mobile", txtMobno.Text.Trim());
                // FMastersale is replaced on every lookup, so it only ever holds the latest search
                // result.
                FMastersale = new DataTable();
                spPartyName.Fill(FMastersale);
                DataView dvFMasterSales = new DataView(FMastersale);
                if (FMastersale.Rows.Count > 0)
                {
                    txtPartyName.Text = FMastersale.Rows[0]["Name"].ToString().Trim();
                    txtMobno.Text = FMastersale.Rows[0]["Mobile"].ToString().Trim();
                    // Fn_sysid becomes the matched party's id; on the no-match path below it is 0
                    // instead.
                    Fn_sysid = Convert.ToInt32(FMastersale.Rows[0]["fn_sysid"].ToString());
                    txtTwnCty.Text = FMastersale.Rows[0]["Town"].ToString().Trim();
                    txtPatient.Text = FMastersale.Rows[0]["Name"].ToString().Trim();
                    txtPatientTown.Text = FMastersale.Rows[0]["Town"].ToString().Trim();
                }
                else
                {
                    Fn_sysid = 0;
                    txtPartyName.Text = ""; txtTwnCty.Text = "";
                }
            }
        }

        /// <summary>
        /// The save runs before Clear(true), so it works on the invoice still on screen, identified
        /// by sysnoGlobal.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            lblInvDiry.Text = "";
            SaveUpdateData(sysnoGlobal);
            Clear(true);
        }

        /// <summary>
        /// When editing begins in the Qnty or Free cell of a row that already has a ColSysrec, that
        /// invtran row has qty, free, rq and the discount amounts reset to 0 and is stamped with
        /// SessnId before the new value is typed. Rows without ColSysrec are skipped. The check
        /// reads CurrentRow, but the sysrec value is read through CurRowIndex, so the two must
        /// point at the same row.
        /// </summary>
        private void DGVSaleInv_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (DGVSaleInv.CurrentCell == DGVSaleInv.CurrentRow.Cells["ColQnty"])
            {
                if (DGVSaleInv.CurrentRow.Cells["ColSysrec"].Value != null)
                {
                    SqlCommand cmdi = new SqlCommand("Update invtran set sessnid=@sessnid, qty=0,free=0,rq=0,disamnt=0,sqamt=0,spldisamt=0 where sysrec=@sysrec;", GlobalClassSqlSev.Sqlcon);
                    cmdi.Parameters.AddWithValue("@sessnid", SessnId);
                    cmdi.Parameters.AddWithValue("@sysrec", DGVSaleInv.Rows[CurRowIndex].Cells["ColSysrec"].Value ?? DBNull.Value);
                    cmdi.ExecuteNonQuery();
                }
            }
            else if (DGVSaleInv.CurrentCell == DGVSaleInv.CurrentRow.Cells["ColFree"])
            {
                if (DGVSaleInv.CurrentRow.Cells["ColSysrec"].Value != null)
                {
                    SqlCommand cmdi = new SqlCommand("Update invtran set sessnid=@sessnid, qty=0,free=0,rq=0,disamnt=0,sqamt=0,spldisamt=0 where sysrec=@sysrec", GlobalClassSqlSev.Sqlcon);
                    cmdi.Parameters.AddWithValue("@sessnid", SessnId);
                    cmdi.Parameters.AddWithValue("@sysrec", DGVSaleInv.Rows[CurRowIndex].Cells["ColSysrec"].Value ?? DBNull.Value);
                    cmdi.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Flips the switch's own Value and sets SaleTypeV: true becomes false with type 2, and
        /// false becomes true with type 1. The bill number is fetched again only for an unsaved
        /// invoice (sysnoGlobal "0"); a saved invoice keeps its number.
        /// </summary>
        private void BtnSwitchInv_Click(object sender, EventArgs e)
        {
            if (BtnSwitchInv.Value == true)
            {
                BtnSwitchInv.Value = false;
                SaleTypeV = 2;
                if (sysnoGlobal == "0")
                {
                    txtBillNo.Text = FetchLBillNo();
                }
            }
            else
            {
                BtnSwitchInv.Value = true;
                SaleTypeV = 1;
                if (sysnoGlobal == "0")
                {
                    txtBillNo.Text = FetchLBillNo();
                }
            }
        }

        /// <summary>
        /// A new percentage sets the amount discount to 0 before totals are recalculated. Setting
        /// txtDisAmt.Value can raise txtDisAmt_ValueChanged, which also runs TaxCalcTot.
        /// </summary>
        private void txtdsc_ValueChanged(object sender, EventArgs e)
        {
            txtDisAmt.Value = 0;
            TaxCalcTot();
        }

        /// <summary>
        /// Changing the amount discount recalculates totals but leaves the percentage as it is.
        /// </summary>
        private void txtDisAmt_ValueChanged(object sender, EventArgs e)
        {
            TaxCalcTot();


        }

        /// <summary>
        /// Every key press, not only Enter, runs both checks on dtSales and rewrites the backup
        /// file. The name joins "Pos2", the branch id, the accounting year and SaleTypeV: branch 2,
        /// year 5 and type 1 give "Pos2251.txt".
        /// </summary>
        private void txtdsc_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtDisAmt);//Navigate Controls
            CheckInvMast(dtSales);
            CheckInvTran(dtSales);
            GlobalClass.DtToBachUpTxtFile(dtSales, ("Pos2".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + SaleTypeV.ToString() + ".txt".Trim()));

        }

        /// <summary>
        /// Does the same as txtdsc_KeyPress but moves on to btnsave. It writes to the same file
        /// name, so both discount fields overwrite one backup per branch, year and sale type.
        /// </summary>
        private void txtDisAmt_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, btnsave);//Navigate Controls
            CheckInvMast(dtSales);
            CheckInvTran(dtSales);
            GlobalClass.DtToBachUpTxtFile(dtSales, ("Pos2".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + SaleTypeV.ToString() + ".txt".Trim()));

        }
    }
}
