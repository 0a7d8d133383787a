/*
 * Event handlers for a sales entry form. They cover the invoice search view, picking a party or
 * product from lookup grids, and a formula panel that derives several selling rates from purchase
 * rate, sale rate or MRP. Several handlers share form fields and move the user through panels and
 * grids in a set order. Fn_sysid holds the chosen party, SysprdL and gbstr the chosen product and
 * its typed text, flag and flg are mode markers, and colindx is the invoice grid column to edit
 * next. Key-press handlers chain the rate inputs so the user can step from one field to the next,
 * ending in the formula calculation and then the save button.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;
using DevComponents.DotNetBar;
using System.Data.SqlClient;
using System.Data.SQLite;

using System.Drawing.Printing;

namespace Fenlevio.Entry
{
    public partial class SalesInLoose : Form
    {
        /// <summary>
        /// Switches the form into find mode. Entries still in dtSales get a save prompt first. The
        /// date pickers are then bounded to the global accounting period, and matching invoices are
        /// loaded into the find grid.
        /// </summary>
        private void btnFind_Click(object sender, EventArgs e)
        {
            // The global tables are reset and the running total is zeroed, so no invoice still
            // being edited carries into the search.
            ClearGlobalDt();
            TotAmtSum = 0;
            // Rows in dtSales mean an invoice is still being entered. The user either saves it
            // through the normal save handler or discards it.
            if (dtSales.Rows.Count > 0)
            {
                if (MessageBox.Show(" Do You Want to Save ?", "message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    btnsave_Click(sender, e);
                }
                else
                {
                    // Discarding also deletes the two backup text files for this branch, year and
                    // sale type. With branch 3, year 5 and sale type 15, the names are built as
                    // "Sale3515.txt" and "SaleLog3515.txt".
                    dtSales.Rows.Clear();
                    System.IO.File.Delete(GlobalClass.ActualPathForBackUpFile(("Sale".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + SaleTypeV.ToString() + (".txt").Trim())));
                    System.IO.File.Delete(GlobalClass.ActualPathForBackUpFile(("SaleLog".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + SaleTypeV.ToString() + (".txt").Trim())));
                }
            }
            
            // Both pickers are limited to the period between GlobalFrmDt and GlobalToDt, parsed
            // with the shared format in the invariant culture.
            MskTDt.MaxDate = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            MskTDt.MinDate = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            MskFDt.MaxDate = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            MskFDt.MinDate = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            // The to-date is never left in the future, even when the period ends later than today.
            if (MskTDt.Value > DateTime.Now)
            {
                MskTDt.Value = DateTime.Now;
            }

            // The manufacturer list is only loaded for sale type 15, the same type that also
            // filters products by manufacturer in txtProduct_TextChanged. It is sorted by name and
            // bound with Mfgid as the value.
            if (SaleTypeV == 15)
            {
                SqlDataAdapter da_Mfg = new SqlDataAdapter("select MfgId,divId,BRNID,MfgName,CmpType,CompMess,BillDes,RICNT,TICNT,SICNT,RTCNT,shid,Show,disper from MfgMast where Brnid=@brnid ", GlobalClassSqlSev.Sqlcon);
                da_Mfg.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                da_Mfg.Fill(dtMfg);
                DataView dv_Mfg = new DataView(dtMfg);
                dv_Mfg.Sort = "MfgName";
                cmbMfgName.DataSource = dv_Mfg;
                cmbMfgName.ValueMember = "Mfgid"; cmbMfgName.DisplayMember = "MfgName";
            }
            flgMfgmast = 1;
            // Display is given the trimmed search text and reports whether any invoice matched.
            // Column headers are shown only when there are rows to label.
            bool invoicesFound = Display(txtfind.Text.Trim());
            if (invoicesFound)
            {
                dgvsale.ColumnHeadersVisible = true;
            }
            else
            {
                dgvsale.ColumnHeadersVisible = false;
            }
            // The find panel fills the form, and the product, party, header and footer panels of
            // the entry view are hidden.
            PanelFind.Visible = true;
            PanelFind.Dock = DockStyle.Fill;

            PanelPrd.Visible = false;
            PanelParty.Visible = false;
            // flag is 1 only while the invoice grid is cleared and the panels are swapped, and is
            // back to 0 before the row count and focus are set.
            flag = 1;
            DGVSaleInv.Rows.Clear();
            paneltop.Visible = false;
            panelend.Visible = false;
            DGVSaleInv.Enabled = true;
            PanelStkDtlB.Visible = true;

            dgvsale.Visible = true;
            txtfind.Focus();
            flag = 0;
            // BtnVisible is called after dgvsale is made visible, so the status label gets the row
            // count and not a blank.
            BtnVisible();
            // Focus ends on the from-date picker, since this call comes after the one to txtfind.
            MskFDt.Focus();
        }
        /// <summary>
        /// Shows the find grid's row count in the status label while that grid is visible, and
        /// clears the label otherwise.
        /// </summary>
        private void BtnVisible()
        {
            if (dgvsale.Visible)
            {
                lblMsg.Text = "Total Row(s) : " + dgvsale.Rows.Count.ToString();
            }
            else
            {
                lblMsg.Text = "";
            }
        }
        /// <summary>
        /// On a right click, the Sale and Sale Return context menu items are shown only when the
        /// invoice grid has rows, and hidden when it is empty.
        /// </summary>
        private void DGVSaleInv_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                if (DGVSaleInv.Rows.Count == 0)
                {

                    SaleToolStripMenuItem.Visible = false;
                    SaleReturnToolStripMenuItem.Visible = false;
                }
                else
                {
                    SaleToolStripMenuItem.Visible = true;
                    SaleReturnToolStripMenuItem.Visible = true;
                }
            }
        }
        /// <summary>
        /// Takes the party chosen in the lookup grid. Its full details are reloaded from the master
        /// tables for the current branch and year, and the grid's own cells are used when the query
        /// finds nothing.
        /// </summary>
        private void DgvParty_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks give a row index of -1 and are ignored, as are double-clicks when the
            // current row is not selected.
            if (e.RowIndex >= 0 && DgvParty.CurrentRow.Selected)
            {
                int i = e.RowIndex;
                txtPartyName.Text = DgvParty.Rows[i].Cells["Name"].Value.ToString().Trim();
                // An empty fn_sysid cell leaves Fn_sysid at its previous value, which the query
                // below then uses.
                if (DgvParty.Rows[i].Cells["fn_sysid"].Value.ToString() != "")
                {
                    Fn_sysid = Convert.ToInt32(DgvParty.Rows[i].Cells["fn_sysid"].Value.ToString().Trim());
                }
                PanelPart.Visible = false;
                PanelParty.Visible = false;
                // Address, town and PAN are blanked first so that no details of an earlier party
                // remain if the lookup fills fewer fields.
                txtadd.Text = "";
                txttown.Text = "";
                txtpan.Text = "";
                if (txtPartyName.Text != "")
                {
                    DataTable dtFmaster = new DataTable();
                    // The party must belong to the current branch, have a fmtran entry for the
                    // current year, and sit in a group of account type 7 whose id is 14 or 18.
                    SqlDataAdapter fmaster = new SqlDataAdapter("select  fmaster.fn_sysid,rtrim(fmaster.fname) as 'Name',rtrim(fmaster.town) as 'Town',rtrim(fmaster.add1) as 'Address1'," +
                        "rtrim(fmaster.add2) as 'Address2',fmaster.pan as 'Pan',fmaster.lic1,fmaster.lic2,fmaster.lic3 ,fmaster.tin as 'Tin',fmaster.mobile as 'Mobile',fmaster.Srin,fmaster.telno,fmaster.email from fmaster,groupinfo,fmtran where fmaster.fn_sysid = " +
                        "fmtran.fn_sysid and fmtran.acyear = @acyear and fmaster.BrnId=groupinfo.brnid and " +
                        "fmaster.Brnid =@brnid and fmaster.grpid=groupinfo.grpid and groupinfo.actype=7 and groupinfo.grpid in (14,18) " +
                        "and fmaster.fn_sysid = @fnsysid ", GlobalClassSqlSev.Sqlcon);
                    fmaster.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
                    fmaster.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                    fmaster.SelectCommand.Parameters.AddWithValue("@fnsysid", Fn_sysid.ToString());
                    fmaster.Fill(dtFmaster);
                    if (dtFmaster.Rows.Count > 0)
                    {
                        // When the database row is found, it is preferred over the grid. Address1
                        // and Address2 are joined with a comma, for example "12 Main Rd, Ward 4".
                        // Only this path also fills mobile, the entry PAN and Srin.
                        Fn_sysid = Convert.ToInt32(dtFmaster.Rows[0]["fn_sysid"].ToString().Trim());
                        txtPartyName.Text = dtFmaster.Rows[0]["Name"].ToString().Trim();
                        txtadd.Text = dtFmaster.Rows[0]["Address1"].ToString().Trim() + ", " + dtFmaster.Rows[0]["Address2"].ToString().Trim();
                        txttown.Text = dtFmaster.Rows[0]["Town"].ToString().Trim();
                        txt_TIN1.Text = dtFmaster.Rows[0]["Tin"].ToString().Trim();
                        txtDrugLic1.Text = dtFmaster.Rows[0]["Lic1"].ToString().Trim();
                        txtdrugLic2.Text = dtFmaster.Rows[0]["Lic2"].ToString().Trim();
                        txtdrugLic3.Text = dtFmaster.Rows[0]["Lic3"].ToString().Trim();
                        mobile = dtFmaster.Rows[0]["Mobile"].ToString().Trim();
                        txtpan.Text = dtFmaster.Rows[0]["Pan"].ToString().Trim();
                        txtEntryPan.Text = dtFmaster.Rows[0]["Pan"].ToString().Trim();
                        txtSrin.Text = dtFmaster.Rows[0]["srin"].ToString().Trim();
                    }
                    else
                    {
                        // The fallback copies the same fields from the clicked grid row, but
                        // leaves mobile, txtEntryPan and txtSrin untouched.
                        Fn_sysid = Convert.ToInt32(DgvParty.Rows[i].Cells["fn_sysid"].Value.ToString().Trim());
                        txtPartyName.Text = DgvParty.Rows[i].Cells["Name"].Value.ToString().Trim();
                        txtadd.Text = DgvParty.Rows[i].Cells["Address1"].Value.ToString() + ", " + DgvParty.Rows[i].Cells["Address2"].Value.ToString().Trim();
                        txttown.Text = DgvParty.Rows[i].Cells["Town"].Value.ToString().Trim();
                        txt_TIN1.Text = DgvParty.Rows[i].Cells["Tin"].Value.ToString().Trim();
                        txtDrugLic1.Text = DgvParty.Rows[i].Cells["Lic1"].Value.ToString().Trim();
                        txtdrugLic2.Text = DgvParty.Rows[i].Cells["Lic2"].Value.ToString().Trim();
                        txtdrugLic3.Text = DgvParty.Rows[i].Cells["Lic3"].Value.ToString().Trim();
                        txtpan.Text = DgvParty.Rows[i].Cells["Pan"].Value.ToString().Trim();
                    }

                    // The first GlobStr.Length characters of the party name are selected, and the
                    // lookup row index is reset to the top for the next search.
                    txtPartyName.SelectionStart = 0; txtPartyName.SelectionLength = GlobStr.Length;
                    SelRowIndex = 0;
                }
                txtSalesMan.Focus();
            }
        }
        /// <summary>
        /// When the product box is emptied while the product grid is shown, the grid is refilled
        /// from viewprdlst for the current branch and sysnoGlobal1. At most
        /// GlobalClass.RowFilterRange rows are fetched.
        /// </summary>
        private void txtProduct_TextChanged(object sender, EventArgs e)
        {
            if (txtProduct.Text == "" && DgvPrd.Visible == true)
            {
                // gbstr holds the typed prefix that the row filter matches. It is cleared here
                // because the box is empty.
                gbstr = "";
                dtstkPrd = new DataTable();
                SqlDataAdapter da_stkPrd = new SqlDataAdapter("select top " + GlobalClass.RowFilterRange + " prdname,prdpack,unqbarcd,staxid,mfgname,sysprd ,txbfdis,saldis,Brnid,ssysid,round(mrp,2) as MRP,round(retrate,2) as retrate,round(stkrate,2) as stkrate,round(trnrate,2) as trnrate,round(rate1,2) as rate1,round(rate2,2) as rate2,round(prate,2) as PRate,stkgrpName,Altprd,SRack,prdRemark,clstk,mfgid,box,unitid,stkgrpid,PrdSumry from viewprdlst where brnid=@brnid and sysprd=@sysprd ", GlobalClassSqlSev.Sqlcon);
                da_stkPrd.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                da_stkPrd.SelectCommand.Parameters.AddWithValue("@sysprd", Convert.ToString(sysnoGlobal1) ?? "");
                da_stkPrd.Fill(dtstkPrd);
                DataView dv_stkprd = new DataView(dtstkPrd);
                // For sale type 15 a product must also match the manufacturer in mfridGlobal. In
                // every case the name or barcode is matched as a prefix and the branch must match.
                if (SaleTypeV == 15)
                {
                    dv_stkprd.RowFilter = "(prdname like '" + gbstr.Replace("'", "''") + "%' and mfgid='" + mfridGlobal + "'  and brnid='" + GlobalClass.GlobalBrID + "') or (unqbarcd like '" + gbstr + "%' and mfgid='" + mfridGlobal + "'  and brnid='" + GlobalClass.GlobalBrID + "')   ";
                }
                else
                {
                    dv_stkprd.RowFilter = "(prdname like '" + gbstr.Replace("'", "''") + "%' and brnid='" + GlobalClass.GlobalBrID + "') or (unqbarcd like '" + gbstr + "%' and brnid='" + GlobalClass.GlobalBrID + "')  ";
                }

                // With gbstr just cleared, the like patterns reduce to '%'. Every fetched row of
                // the branch (and of the manufacturer, for type 15) passes, so the grid is bound
                // and the row pointer reset.
                if (dv_stkprd.Count == 0 && gbstr.Length > 0)
                {
                    gbstr = gbstr.Substring(0, gbstr.Length - 1);

                }
                else
                {
                    DgvPrd.DataSource = dv_stkprd;
                    showPrdTableSales(DgvPrd, DgvBatch);
                    GlobalClass.SetRowIndex = 0;
                }
                // The selection starts after the kept prefix and runs to the end of the text. With
                // an empty box both values are 0.
                txtProduct.SelectionStart = gbstr.Length;
                txtProduct.SelectionLength = txtProduct.Text.Length - gbstr.Length;
            }
        }
        /// <summary>
        /// A double-click commits the product. Its name and system id are taken, the row index is
        /// stored globally, and dataclick carries the pick on.
        /// </summary>
        private void DgvPrd_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            txtProduct.Text = DgvPrd.CurrentRow.Cells["prdname"].Value.ToString().Trim();
            SysprdL = DgvPrd.CurrentRow.Cells["sysprd"].Value.ToString().Trim();
            GlobalClass.SetRowIndex = DgvPrd.CurrentRow.Index;
            dataclick();

            // dataclick runs first, so this check sees the product and batch grids as dataclick
            // left them. The remarks panel only opens once both are hidden.
            if (GlobalClass.AllowSaleAddNote == true)
            {
                if (DgvPrd.Visible == false && DgvBatch.Visible == false)
                {
                    PanelRemarks.Visible = true;
                    PanelRemarks.BringToFront();
                    PanelRemarks.Dock = DockStyle.Right;
                    PanelRemarks.Size = new Size(400, 291);
                    txtRemks.Focus();
                    try
                    {//Item description
                        // With flg at 0, the current invoice row's remark is loaded for editing,
                        // and any other value starts a blank note. Any failure in reading the row
                        // or its cell also gives a blank note.
                        if (flg == 0)
                        {
                            txtRemks.Text = DGVSaleInv.CurrentRow.Cells["ColRemarks"].Value.ToString().Trim();
                        }
                        else
                        {
                            txtRemks.Text = "";

                        }
                    }
                    catch
                    {
                        txtRemks.Text = "";
                    }
                }
            }
        }
        /// <summary>
        /// A single click only previews the product. Name, rack, manufacturer, tax group, remark
        /// and closing stock are shown in both label sets, and dataclick is not called, so nothing
        /// is added to the invoice.
        /// </summary>
        private void DgvPrd_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            txtProduct.Text = DgvPrd.CurrentRow.Cells["prdname"].Value.ToString().Trim();
            SysprdL = DgvPrd.CurrentRow.Cells["sysprd"].Value.ToString().Trim();
            lblRack.Text = DgvPrd.CurrentRow.Cells["SRack"].Value.ToString().Trim();
            lblMfg.Text = DgvPrd.CurrentRow.Cells["mfgname"].Value.ToString().Trim();
            lblTaxP.Text = DgvPrd.CurrentRow.Cells["stkgrpName"].Value.ToString().Trim();
            txtPrdRemrk.Text = DgvPrd.CurrentRow.Cells["prdRemark"].Value.ToString().Trim();
            lblStock.Text = DgvPrd.CurrentRow.Cells["clstk"].Value.ToString().Trim();
            lblTaxPB.Text = DgvPrd.CurrentRow.Cells["stkgrpName"].Value.ToString().Trim();
            lblStockB.Text = DgvPrd.CurrentRow.Cells["clstk"].Value.ToString().Trim();
            // prevPrd keeps the prefix the user typed before the click, while the box now shows
            // the full product name.
            prevPrd = gbstr;
            txtProduct.Focus();
            GlobalClass.SetRowIndex = DgvPrd.CurrentRow.Index;
        }
        /// <summary>
        /// Saves the current credit, sale-type and sale selections as defaults under the
        /// SaleSection keys Key, Key1 and Key2. Each saved value is the text of the list item at
        /// index 0 or 1, and any other index saves nothing for that key.
        /// </summary>
        private void contxMnuStrpDefault1_Click(object sender, EventArgs e)
        {
            if (cmbcrd.SelectedIndex == 0)
            {
                GlobalClass.SaveSetting("SaleSection", "Key", comboItem9.Text.ToString().Trim());
            }
            else if (cmbcrd.SelectedIndex == 1)
            {
                GlobalClass.SaveSetting("SaleSection", "Key", comboItem10.Text.ToString().Trim());
            }
            if (cmbstype.SelectedIndex == 0)
            {
                GlobalClass.SaveSetting("SaleSection", "Key1", comboItem5.Text.ToString().Trim());
            }
            else if (cmbstype.SelectedIndex == 1)
            {
                GlobalClass.SaveSetting("SaleSection", "Key1", comboItem6.Text.ToString().Trim());
            }
            if (cmbsale.SelectedIndex == 0)
            {
                GlobalClass.SaveSetting("SaleSection", "Key2", comboItem1.Text.ToString().Trim());
            }
            else if (cmbsale.SelectedIndex == 1)
            {
                GlobalClass.SaveSetting("SaleSection", "Key2", comboItem2.Text.ToString().Trim());
            }
        }
        /// <summary>
        /// The new-product rate fields are chained in the order purchase rate, sale rate, MRP,
        /// trade rate, stock rate and opening stock, and then the save button. Each handler passes
        /// its key event and the next control to GlobalClass.navi.
        /// </summary>
        private void numPRate_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, numSaleRate);
        }
        private void numSaleRate_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, numMrp);
        }
        private void numMrp_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, numTrRate);
        }
        private void numTrRate_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, numStkRate);
        }
        private void numStkRate_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, numOpStk);
        }
        private void numOpStk_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, btnSavePrd);
        }
        /// <summary>
        /// In the formula panel, each rate has a base selector followed by a percent box: sale,
        /// stock, trade, rate 1 and rate 2. The chain ends at txtR2Rt, whose handler works out the
        /// rates.
        /// </summary>
        private void cmbSRt_KeyPress(object sender, KeyPressEventArgs e)

        {
            GlobalClass.navi(e, txtSlrt);

        }
        private void txtSlrt_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, cmbStkRt);


        }
        private void cmbStkRt_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtStkrt);


        }
        private void txtStkrt_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, cmbTrRt);


        }
        private void cmbTrRt_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtTrnRt);


        }
        private void txtTrnRt_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, cmbR1Rt);


        }
        private void cmbR1Rt_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtR1Rt);


        }
        private void txtR1Rt_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, cmbR2Rt);


        }
        private void cmbR2Rt_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtR2Rt);


        }
        /// <summary>
        /// Pressing Enter in the last percent box collapses the formula panel and works out rates
        /// from three bases. Selector index 0 adds the percent to the purchase rate, index 2 adds
        /// it to the sale rate, and index 1 takes it off the MRP. A base or percent of zero leaves
        /// the target field unchanged.
        /// </summary>
        private void txtR2Rt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)(Keys.Enter))
            {

                double Rate1 = 0.00;
                double SaleRt1 = 0.00;
                double MRP1 = 0.00;
                exPanFormula.Expanded = false;

                // Purchase-rate step, for example purchase 100 with 12 percent on index 0 gives a
                // sale rate of 100 + 100 × 0.12 = 112. The same rule applies to the stock, trade,
                // rate 1 and rate 2 fields.
                if (numPRate.Value != 0)
                {
                    if (Convert.ToDouble(numPRate.Value) != 0)
                    {
                        Rate1 = numPRate.Value;
                    }
                    if (cmbSRt.SelectedIndex == 0)
                    {
                        if (txtSlrt.Value != 0)
                        {
                            numSaleRate.Value = Convert.ToDouble((Rate1) + (Rate1 * (txtSlrt.Value / 100)));
                        }
                    }
                    if (cmbStkRt.SelectedIndex == 0)
                    {
                        if (txtStkrt.Value != 0)
                        {
                            numStkRate.Value = Convert.ToDouble((Rate1) + (Rate1 * (txtStkrt.Value / 100)));
                        }
                    }
                    if (cmbTrRt.SelectedIndex == 0)
                    {
                        if (txtTrnRt.Value != 0)
                        {
                            numTrRate.Value = Convert.ToDouble((Rate1) + (Rate1 * (txtTrnRt.Value / 100)));
                        }
                    }
                    if (cmbR1Rt.SelectedIndex == 0)
                    {
                        if (txtR1Rt.Value != 0)
                        {
                            numRate1.Value = Convert.ToDouble((Rate1) + (Rate1 * (txtR1Rt.Value / 100)));
                        }
                    }
                    if (cmbR2Rt.SelectedIndex == 0)
                    {
                        if (txtR2Rt.Value != 0)
                        {
                            numRate2.Value = Convert.ToDouble((Rate1) + (Rate1 * (txtR2Rt.Value / 100)));
                        }
                    }
                }
                // Sale-rate step, which reads numSaleRate as it stands after the purchase step.
                // With a sale rate of 112 and 5 percent on index 2, the stock rate becomes 112 +
                // 5.6 = 117.6. The sale rate itself has no index-2 case, since it would be its own
                // base.
                if (numSaleRate.Value != 0)
                {
                    if (numSaleRate.Value != 0)
                    {
                        SaleRt1 = numSaleRate.Value;
                    }
                    if (cmbStkRt.SelectedIndex == 2)
                    {
                        if (txtStkrt.Value != 0)
                        {
                            numStkRate.Value = Convert.ToDouble((SaleRt1) + (SaleRt1 * (txtStkrt.Value / 100)));
                        }
                    }
                    if (cmbTrRt.SelectedIndex == 2)
                    {
                        if (txtTrnRt.Value != 0)
                        {
                            numTrRate.Value = Convert.ToDouble((SaleRt1) + (SaleRt1 * (txtTrnRt.Value / 100)));
                        }
                    }
                    if (cmbR1Rt.SelectedIndex == 2)
                    {
                        if (txtR1Rt.Value != 0)
                        {
                            numRate1.Value = Convert.ToDouble((SaleRt1) + (SaleRt1 * (txtR1Rt.Value / 100)));
                        }
                    }
                    if (cmbR2Rt.SelectedIndex == 2)
                    {
                        if (txtR2Rt.Value != 0)
                        {
                            numRate2.Value = Convert.ToDouble((SaleRt1) + (SaleRt1 * (txtR2Rt.Value / 100)));
                        }
                    }

                }
                // MRP step, run last. With an MRP of 150 and 10 percent on index 1, the trade rate
                // becomes 150 - 15 = 135. A sale rate set here is not seen by the sale-rate step
                // above, which has already run.
                if (numMrp.Value != 0)
                {
                    if (numMrp.Value != 0)
                    {
                        MRP1 = numMrp.Value;
                    }

                    if (cmbSRt.SelectedIndex == 1)// -ve
                    {
                        if (txtSlrt.Value != 0)
                        {
                            numSaleRate.Value = Convert.ToDouble((MRP1) - (MRP1 * (txtSlrt.Value / 100)));
                        }
                    }
                    if (cmbStkRt.SelectedIndex == 1)
                    {
                        if (txtStkrt.Value != 0)
                        {
                            numStkRate.Value = Convert.ToDouble((MRP1) - (MRP1 * (txtStkrt.Value / 100)));
                        }
                    }
                    if (cmbTrRt.SelectedIndex == 1)
                    {
                        if (txtTrnRt.Value != 0)
                        {

                            numTrRate.Value = Convert.ToDouble((MRP1) - (MRP1 * (txtTrnRt.Value / 100)));
                        }
                    }
                    if (cmbR1Rt.SelectedIndex == 1)
                    {
                        if (txtR1Rt.Value != 0)
                        {
                            numRate1.Value = Convert.ToDouble((MRP1) - (MRP1 * (txtR1Rt.Value / 100)));
                        }
                    }
                    if (cmbR2Rt.SelectedIndex == 1)
                    {
                        if (txtR2Rt.Value != 0)
                        {
                            numRate2.Value = Convert.ToDouble((MRP1) - (MRP1 * (txtR2Rt.Value / 100)));
                        }
                    }
                }
                // After the calculation, the key is passed to navi with the opening stock field as
                // the next control.
                GlobalClass.navi(e, numOpStk);
            }
        }
        /// <summary>
        /// Stores the typed remark on the current invoice row. The rate cell is then coloured, and
        /// the cursor is moved to the next cell that needs input.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            DGVSaleInv.CurrentRow.Cells["ColRemarks"].Value = txtRemks.Text.Trim();
            decimal Rate = 0, aRate = 0;
            int rateVar = 0;
            if (Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColRate"].Value) != 0)
            {
                Rate = Convert.ToDecimal(DGVSaleInv.CurrentRow.Cells["ColRate"].Value);
            }

            if (Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColActualRt"].Value) != 0)
            {
                aRate = Convert.ToDecimal(DGVSaleInv.CurrentRow.Cells["ColActualRt"].Value);
            }
            if (DGVSaleInv.CurrentRow.Cells["ColRateVar"].Value != null)
            {
                rateVar = Convert.ToInt32(DGVSaleInv.CurrentRow.Cells["ColRateVar"].Value);
            }
            // When the entered rate equals the actual rate, the colour shows which rate variant
            // was used, values 1 to 7. Any other variant keeps the current colour. A differing
            // rate is always marked light steel blue; for example, 48 against an actual 50.
            if (Rate == aRate)
            {
                if (rateVar == 1)
                {
                    DGVSaleInv.CurrentRow.Cells["ColRate"].Style.BackColor = Color.LightCoral;
                }
                else if (rateVar == 2)
                {
                    DGVSaleInv.CurrentRow.Cells["ColRate"].Style.BackColor = Color.LightCyan;
                }
                else if (rateVar == 3)
                {
                    DGVSaleInv.CurrentRow.Cells["ColRate"].Style.BackColor = Color.LightGoldenrodYellow;
                }
                else if (rateVar == 4)
                {
                    DGVSaleInv.CurrentRow.Cells["ColRate"].Style.BackColor = Color.LightGray;
                }
                else if (rateVar == 5)
                {
                    DGVSaleInv.CurrentRow.Cells["ColRate"].Style.BackColor = Color.LightGreen;
                }
                else if (rateVar == 6)
                {
                    DGVSaleInv.CurrentRow.Cells["ColRate"].Style.BackColor = Color.LightSalmon;
                }
                else if (rateVar == 7)
                {
                    DGVSaleInv.CurrentRow.Cells["ColRate"].Style.BackColor = Color.LightSkyBlue;
                }
            }
            else
            {
                DGVSaleInv.CurrentRow.Cells["ColRate"].Style.BackColor = Color.LightSteelBlue;
            }
            PanelRemarks.Visible = false;
            // A zero rate with no type sends the cursor to the type column if it is visible,
            // otherwise to the rate column. A zero rate with a type set goes to the rate column,
            // and any non-zero rate moves on to quantity. colindx records the chosen column's
            // index.
            if (Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColRate"].Value.ToString()) == 0 && DGVSaleInv.CurrentRow.Cells["ColType"].Value.ToString() == "")
            {
                if (DGVSaleInv.Columns["ColType"].Visible == true)
                {
                    DGVSaleInv.CurrentCell = DGVSaleInv.CurrentRow.Cells["ColType"];
                    colindx = DGVSaleInv.Columns["ColType"].Index;
                }
                else if (DGVSaleInv.Columns["ColRate"].Visible == true)
                {
                    DGVSaleInv.CurrentCell = DGVSaleInv.CurrentRow.Cells["ColRate"];
                    colindx = DGVSaleInv.Columns["ColRate"].Index;
                }
            }
            else if (Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColRate"].Value.ToString()) == 0 && DGVSaleInv.CurrentRow.Cells["ColType"].Value.ToString() != "")
            {
                DGVSaleInv.CurrentCell = DGVSaleInv.CurrentRow.Cells["ColRate"];
                colindx = DGVSaleInv.Columns["ColRate"].Index;
            }
            else
            {
                DGVSaleInv.CurrentCell = DGVSaleInv.CurrentRow.Cells["ColQnty"];
                colindx = DGVSaleInv.Columns["ColQnty"].Index;
            }
            DGVSaleInv.Focus();
        }

    }
}
