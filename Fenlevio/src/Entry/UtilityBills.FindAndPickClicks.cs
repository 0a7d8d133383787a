/*
 * Fills a sales entry form from its pick grids and keeps its rate and remark fields in step.
 * Picking a party from DgvParty sets Fn_sysid and the party fields, first from a parameterised
 * query on fmaster and then, if that finds nothing, from the grid row itself. Clicks on product
 * rows copy the row into txtProduct, SysprdL, GlobalClass.SetRowIndex and the info labels, and a
 * double click may open PanelRemarks. btnOK_Click and btnCancelRemark_Click close that panel and
 * move DGVSaleInv's current cell and colindx by the same rules. The KeyPress handlers hand each
 * key to GlobalClass.navi with the next field, and Enter on txtR2Rt first recomputes the dependent
 * rates from percentages.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data.OleDb;
using System.Data;
using System.Data.SqlClient;
using DevComponents.DotNetBar.Controls;
namespace Fenlevio.Entry
{
    public partial class UtilityBills : System.Windows.Forms.Form
    {
        /// <summary>
        /// Runs only while the current row is selected, but reads every cell from e.RowIndex.
        /// Fn_sysid is set from the grid first because the query below filters on it.
        /// </summary>
        private void DgvParty_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (DgvParty.CurrentRow.Selected)
            {
                int r = e.RowIndex;
                txtPartyName.Text = DgvParty.Rows[r].Cells["Name"].Value.ToString().Trim();
                // An empty fn_sysid cell sets Fn_sysid to 0, so no earlier party is used in the
                // lookup below.
                if (DgvParty.Rows[r].Cells["fn_sysid"].Value.ToString() != "")
                {
                    // Convert.ToInt32 throws FormatException if the cell holds text that is not a
                    // whole number.
                    Fn_sysid = Convert.ToInt32(DgvParty.Rows[r].Cells["fn_sysid"].Value.ToString().Trim());
                }
                else
                {
                    Fn_sysid = 0;
                }
                // Address, town and PAN are cleared before the lookup. When the name is empty the
                // query is skipped, so they stay blank rather than keeping the previous party's
                // values.
                PanelPart.Visible = false;
                PanelParty.Visible = false;
                txtadd.Text = "";
                txttown.Text = "";
                txtpan.Text = "";
                if (txtPartyName.Text != "")
                {
                    System.Data.DataTable dtParty = new System.Data.DataTable();

                    // A party row comes back only if all of these hold: it has an fmtran row for
                    // GlobalClass.GlobalAcYear, it is in branch GlobalClass.GlobalBrID, and its
                    // group has actype 7 with grpid 14 or 18. A party that fails any of them falls
                    // through to the grid copy below.
                    SqlDataAdapter GetParty = new SqlDataAdapter("select  fmaster.fn_sysid,rtrim(fmaster.fname) as 'Name',rtrim(fmaster.town) as 'Town'," +
                                                             " rtrim(fmaster.add1) as 'Address1',rtrim(fmaster.add2) as 'Address2',fmaster.pan as 'Pan',fmaster.lic1,fmaster.lic2,fmaster.lic3 " +
                                                             " ,fmaster.tin as 'Tin',fmaster.mobile as 'Mobile',fmaster.Srin,fmaster.telno,fmaster.email from fmaster,groupinfo,fmtran " +
                                                             " where fmaster.fn_sysid = fmtran.fn_sysid and fmtran.acyear = @acyear and " +
                                                             " fmaster.BrnId=groupinfo.brnid and fmaster.Brnid = @brnid and fmaster.grpid=groupinfo.grpid and groupinfo.actype=7 and groupinfo.grpid in (14,18)"
                                                             +" and fmaster.fn_sysid = @fnsysid "
                                                             , GlobalClassSqlSev.Sqlcon);
                    // All three parameters are passed as strings, so the database converts them
                    // when it compares them with the columns.
                    GetParty.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
                    GetParty.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                    GetParty.SelectCommand.Parameters.AddWithValue("@fnsysid", Fn_sysid.ToString());
                    // If the shared connection is closed, SqlDataAdapter.Fill opens it for the
                    // query and closes it again.
                    GetParty.Fill(dtParty);
                    // Only in this branch are mobile, entry PAN and SRIN filled. The grid fallback
                    // below clears them.
                    if (dtParty.Rows.Count > 0)
                    {
                        // Fn_sysid is read back from the result, so the field holds the database
                        // value and not the grid text.
                        Fn_sysid = Convert.ToInt32(dtParty.Rows[0]["fn_sysid"].ToString().Trim());
                        txtPartyName.Text = dtParty.Rows[0]["Name"].ToString().Trim();
                        // The two address lines are joined with a comma. For example, "MG Road"
                        // and "Pune" give "MG Road, Pune", and an empty Address2 leaves a trailing
                        // ", ".
                        txtadd.Text = dtParty.Rows[0]["Address1"].ToString().Trim() + ", " + dtParty.Rows[0]["Address2"].ToString().Trim();
                        txttown.Text = dtParty.Rows[0]["Town"].ToString().Trim();
                        txt_TIN1.Text = dtParty.Rows[0]["Tin"].ToString().Trim();
                        txtDrugLic1.Text = dtParty.Rows[0]["Lic1"].ToString().Trim();
                        txtdrugLic2.Text = dtParty.Rows[0]["Lic2"].ToString().Trim();
                        txtdrugLic3.Text = dtParty.Rows[0]["Lic3"].ToString().Trim();
                        mobile = dtParty.Rows[0]["Mobile"].ToString().Trim();
                        txtpan.Text = dtParty.Rows[0]["Pan"].ToString().Trim();
                        txtEntryPan.Text = dtParty.Rows[0]["Pan"].ToString().Trim();
                        txtSrin.Text = dtParty.Rows[0]["srin"].ToString().Trim();
                    }
                    else
                    {
                        // Same fn_sysid rule as above, but the text is trimmed before the empty
                        // test. The other cells are copied from the grid row that was
                        // double-clicked.
                        Fn_sysid = DgvParty.Rows[r].Cells["fn_sysid"].Value.ToString().Trim() != "" ? Convert.ToInt32(DgvParty.Rows[r].Cells["fn_sysid"].Value.ToString().Trim()) : 0;
                        txtPartyName.Text = DgvParty.Rows[r].Cells["Name"].Value.ToString().Trim();
                        txtadd.Text = DgvParty.Rows[r].Cells["Address1"].Value.ToString() + ", " + DgvParty.Rows[r].Cells["Address2"].Value.ToString().Trim();
                        txttown.Text = DgvParty.Rows[r].Cells["Town"].Value.ToString().Trim();
                        txt_TIN1.Text = DgvParty.Rows[r].Cells["Tin"].Value.ToString().Trim();
                        txtDrugLic1.Text = DgvParty.Rows[r].Cells["Lic1"].Value.ToString().Trim();
                        txtdrugLic2.Text = DgvParty.Rows[r].Cells["Lic2"].Value.ToString().Trim();
                        txtdrugLic3.Text = DgvParty.Rows[r].Cells["Lic3"].Value.ToString().Trim();
                        txtpan.Text = DgvParty.Rows[r].Cells["Pan"].Value.ToString().Trim();
                        mobile = "";
                        txtEntryPan.Text = "";
                        txtSrin.Text = "";
                    }
                    txtPartyName.SelectionStart = 0;
                    // Highlights the first GlobStr.Length characters of the chosen name, starting
                    // at position 0.
                    txtPartyName.SelectionLength = GlobStr.Length;
                    // Resets SelRowIndex, so the next party search starts again at the first row.
                    SelRowIndex = 0;
                }
                // Focus moves to the salesman field in every case, including when no name was
                // found.
                txtSalesMan.Focus();
            }
        }
        /// <summary>
        /// Reloads the product list only when txtProduct has just been emptied while DgvPrd is
        /// showing. Any other text change does nothing here.
        /// </summary>
        private void txtProduct_TextChanged(object sender, System.EventArgs e)
        {
            if (txtProduct.Text == "" && DgvPrd.Visible)
            {
                // With gbstr emptied, both LIKE patterns below become '%', so the filter keeps
                // every row of the chosen branch.
                gbstr = "";

                dtstkPrd = new System.Data.DataTable();

                // RowFilterRange goes through Convert.ToInt32 before it is concatenated, so only a
                // whole number reaches the TOP clause. The rows are limited to branch
                // GlobalClass.GlobalBrID and product sysnoGlobal1.
                SqlDataAdapter getStock = new SqlDataAdapter("select top " + Convert.ToInt32(GlobalClass.RowFilterRange) + " prdname,prdpack,unqbarcd,staxid,mfgname,sysprd " + "" +
                    ",txbfdis,saldis,Brnid,ssysid,round(mrp,2) as MRP,round(retrate,2) as retrate,round(stkrate,2) as stkrate," +
                    "round(trnrate,2) as trnrate,round(rate1,2) as rate1,round(rate2,2) as rate2,round(prate,2) as PRate" +
                    ",stkgrpName,Altprd,SRack,prdRemark,clstk,mfgid,box,unitid,stkgrpid,PrdSumry from viewprdlst where brnid=@brnid and sysprd=@sysprd ", GlobalClassSqlSev.Sqlcon);
                getStock.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                getStock.SelectCommand.Parameters.AddWithValue("@sysprd", Convert.ToString(sysnoGlobal1));

                getStock.Fill(dtstkPrd);
                DataView dv = new DataView(dtstkPrd);

                // For sale type 15 the view also keeps only rows whose mfgid equals mfridGlobal.
                // Other sale types filter on name or barcode and branch only.
                if (SaleTypeV == 15)
                {
                    dv.RowFilter = "(prdname like '" + gbstr + "%' and mfgid='" + mfridGlobal + "'  and brnid='" + GlobalClass.GlobalBrID + "') or (unqbarcd like '" + 
                        gbstr + "%' and mfgid='" + mfridGlobal + "'  and brnid='" + GlobalClass.GlobalBrID + "')   " ;
                }
                else
                {
                    dv.RowFilter = "(prdname like '" + gbstr + "%' and brnid='" + GlobalClass.GlobalBrID + "') or (unqbarcd like '" +
                        gbstr + "%' and brnid='" + GlobalClass.GlobalBrID + "')  ";
                }
                
                if (dv.Count == 0 && gbstr.Length > 0)
                {
                    gbstr = gbstr.Substring(0, gbstr.Length - 1);
                }
                else
                {
                    // The view is bound even when it has no rows, and SetRowIndex goes back to the
                    // first row.
                    DgvPrd.DataSource = dv;
                    showPrdTableSales(DgvPrd, DgvBatch);
                    GlobalClass.SetRowIndex = 0;
                }

                // The caret and highlight follow gbstr. Here both the text and gbstr are empty, so
                // the start and length are both 0.
                txtProduct.SelectionStart = gbstr.Length;
                txtProduct.SelectionLength = txtProduct.Text.Length - gbstr.Length;
            }
        }

        /// <summary>
        /// Reads the grid's CurrentRow, not e.RowIndex. The name, SysprdL and SetRowIndex are
        /// stored before dataclick() runs.
        /// </summary>
        private void DgvPrd_CellDoubleClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            txtProduct.Text = DgvPrd.CurrentRow.Cells["prdname"].Value.ToString().Trim();
            SysprdL = DgvPrd.CurrentRow.Cells["sysprd"].Value.ToString().Trim();
            GlobalClass.SetRowIndex = DgvPrd.CurrentRow.Index;
            dataclick();

            // The remarks panel opens only when notes are allowed and both DgvPrd and DgvBatch are
            // hidden after dataclick() returns.
            if (GlobalClass.AllowSaleAddNote)
            {
                if (!DgvPrd.Visible && !DgvBatch.Visible)
                {
                    PanelRemarks.Visible = true;
                    PanelRemarks.BringToFront();
                    PanelRemarks.Dock = DockStyle.Right;
                    PanelRemarks.Size = new Size(400, 291);
                    txtRemks.Focus();
                    // When flg is 0, the existing remark of the current invoice row is shown for
                    // editing. Any other flg starts with a blank remark. If reading the cell
                    // throws, for example because DGVSaleInv has no current row, the catch also
                    // leaves the box blank.
                    try
                    {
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
        /// A single click only previews the product: it fills the name, SysprdL and the rack,
        /// maker, tax-group, stock and remark fields. It does not call dataclick(). Tax group and
        /// stock are written into both label sets.
        /// </summary>
        private void DgvPrd_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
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
            // prevPrd keeps the search prefix as it stood at the time of the click.
            prevPrd = gbstr;
            txtProduct.Focus();
            GlobalClass.SetRowIndex = DgvPrd.CurrentRow.Index;

        }
        /// <summary>
        /// Saves the current choices of the three combos as defaults under SaleSection, using keys
        /// Key, Key1 and Key2. Only index 0 or 1 writes a value. Any other index, such as -1 when
        /// nothing is chosen, leaves that key's stored value unchanged.
        /// </summary>
        private void contxMnuStrpDefault1_Click(object sender, System.EventArgs e)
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
        /// Each handler in this group passes the key to GlobalClass.navi with the next field of the
        /// product-entry chain: purchase rate, sale rate, MRP, transfer rate, stock rate, opening
        /// stock, then btnSavePrd.
        /// </summary>
        private void numPRate_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            GlobalClass.navi(e, numSaleRate);
        }

        private void numSaleRate_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            GlobalClass.navi(e, numMrp);
        }

        private void numMrp_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            GlobalClass.navi(e, numTrRate);
        }

        private void numTrRate_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            GlobalClass.navi(e, numStkRate);
        }

        private void numStkRate_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            GlobalClass.navi(e, numOpStk);
        }

        private void numOpStk_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            GlobalClass.navi(e, btnSavePrd);
        }

        /// <summary>
        /// The formula panel has its own chain of pairs: sale, stock, transfer, rate 1 and rate 2.
        /// In each pair the combo picks the base and the box holds the percentage. The chain ends
        /// at txtR2Rt, whose handler does the calculation.
        /// </summary>
        private void cmbSRt_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtSlrt);
        }

        private void txtSlrt_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            GlobalClass.navi(e, cmbStkRt);
        }

        private void cmbStkRt_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtStkrt);
        }

        private void txtStkrt_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            GlobalClass.navi(e, cmbTrRt);
        }

        private void cmbTrRt_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtTrnRt);
        }

        private void txtTrnRt_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            GlobalClass.navi(e, cmbR1Rt);
        }

        private void cmbR1Rt_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtR1Rt);
        }

        private void txtR1Rt_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            GlobalClass.navi(e, cmbR2Rt);
        }

        private void cmbR2Rt_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtR2Rt);
        }

        /// <summary>
        /// Only Enter (13) is handled. Every other key is ignored and is not passed to navi.
        /// </summary>
        private void txtR2Rt_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {


                exPanFormula.Expanded = false;
                // Each base stays 0 unless its field is non-zero. A rate is rewritten only when
                // its combo selects that base and its percentage is non-zero, so other fields keep
                // what the user typed.
                double PRt = 0.0, srt = 0.0, Mrp = 0.0;
                // Combo index 0 means a markup on the purchase rate: base + base × pct / 100. For
                // example, a purchase rate of 50 with 200 in txtSlrt gives a sale rate of 50 + 50
                // × 2 = 150.
                if (numPRate.Value != 0)
                {
                    if (Convert.ToDouble(numPRate.Value) != 0)
                    {
                        PRt = numPRate.Value;
                    }
                    if (cmbSRt.SelectedIndex == 0)
                    {
                        if (txtSlrt.Value != 0)
                            numSaleRate.Value = Convert.ToDouble(PRt + (PRt * (txtSlrt.Value / 100)));
                    }
                    if (cmbStkRt.SelectedIndex == 0)
                    {
                        if (txtStkrt.Value != 0)
                            numStkRate.Value = Convert.ToDouble(PRt + (PRt * (txtStkrt.Value / 100)));
                    }
                    if (cmbTrRt.SelectedIndex == 0)
                    {
                        if (txtTrnRt.Value != 0)
                            numTrRate.Value = Convert.ToDouble(PRt + (PRt * (txtTrnRt.Value / 100)));
                    }
                    if (cmbR1Rt.SelectedIndex == 0)
                    {
                        if (txtR1Rt.Value != 0)
                            numRate1.Value = Convert.ToDouble(PRt + (PRt * (txtR1Rt.Value / 100)));
                    }
                    if (cmbR2Rt.SelectedIndex == 0)
                    {
                        if (txtR2Rt.Value != 0)
                            numRate2.Value = Convert.ToDouble(PRt + (PRt * (txtR2Rt.Value / 100)));
                    }
                }
                // Combo index 2 means a markup on the sale rate. This block reads numSaleRate
                // after the purchase-rate block, so a sale rate just computed there is the base
                // used here.
                if (numSaleRate.Value != 0)
                {
                    if (numSaleRate.Value != 0)
                    {
                        srt = numSaleRate.Value;
                    }

                    if (cmbStkRt.SelectedIndex == 2)
                    {
                        if (txtStkrt.Value != 0)
                            numStkRate.Value = Convert.ToDouble(srt + (srt * (txtStkrt.Value / 100)));
                    }
                    if (cmbTrRt.SelectedIndex == 2)
                    {
                        if (txtTrnRt.Value != 0)
                            numTrRate.Value = Convert.ToDouble(srt + (srt * (txtTrnRt.Value / 100)));
                    }
                    if (cmbR1Rt.SelectedIndex == 2)
                    {
                        if (txtR1Rt.Value != 0)
                            numRate1.Value = Convert.ToDouble(srt + (srt * (txtR1Rt.Value / 100)));
                    }
                    if (cmbR2Rt.SelectedIndex == 2)
                    {
                        if (txtR2Rt.Value != 0)
                            numRate2.Value = Convert.ToDouble(srt + (srt * (txtR2Rt.Value / 100)));
                    }
                }
                // Combo index 1 means a discount off MRP: Mrp − Mrp × pct / 100. This block runs
                // last, so if cmbSRt is 1 the sale rate is replaced only after the sale-rate block
                // has already used its earlier value.
                if (numMrp.Value != 0)
                {
                    if (numMrp.Value != 0)
                    {
                        Mrp = numMrp.Value;
                    }
                    if (cmbSRt.SelectedIndex == 1)
                    {
                        if (txtSlrt.Value != 0)
                            numSaleRate.Value = Convert.ToDouble(Mrp - (Mrp * (txtSlrt.Value / 100)));
                    }
                    if (cmbStkRt.SelectedIndex == 1)
                    {
                        if (txtStkrt.Value != 0)
                            numStkRate.Value = Convert.ToDouble(Mrp - (Mrp * (txtStkrt.Value / 100)));
                    }
                    if (cmbTrRt.SelectedIndex == 1)
                    {
                        if (txtTrnRt.Value != 0)
                            numTrRate.Value = Convert.ToDouble(Mrp - (Mrp * (txtTrnRt.Value / 100)));
                    }
                    if (cmbR1Rt.SelectedIndex == 1)
                    {
                        if (txtR1Rt.Value != 0)
                            numRate1.Value = Convert.ToDouble(Mrp - (Mrp * (txtR1Rt.Value / 100)));
                    }
                    if (cmbR2Rt.SelectedIndex == 1)
                    {
                        if (txtR2Rt.Value != 0)
                            numRate2.Value = Convert.ToDouble(Mrp - (Mrp * (txtR2Rt.Value / 100)));
                    }
                }
                // After the rates are recomputed, the Enter key is passed on with numOpStk as the
                // next field.
                GlobalClass.navi(e, numOpStk);

            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            DGVSaleInv.CurrentRow.Cells["ColRemarks"].Value = txtRemks.Text.Trim();
            decimal L = 0;
            decimal rt = 0;
            int colors = 0;
            if (Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColRate"].Value) != 0)
            {
                rt = Convert.ToDecimal(DGVSaleInv.CurrentRow.Cells["ColRate"].Value);
            }
            if (Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColActualRt"].Value) != 0)
            {
                L = Convert.ToDecimal(DGVSaleInv.CurrentRow.Cells["ColActualRt"].Value);
            }

            // A null ColRateVar leaves colors at 0, and 0 matches no case below.
            if (DGVSaleInv.CurrentRow.Cells["ColRateVar"].Value != null)
            {
                colors = Convert.ToInt32(DGVSaleInv.CurrentRow.Cells["ColRateVar"].Value);
            }

            // If the rate equals the actual rate, ColRateVar codes 1 to 7 each pick a colour, and
            // any other code leaves the cell colour as it was. If they differ, the cell turns
            // LightSteelBlue. For example, 12.50 against 12.50 with code 3 gives
            // LightGoldenrodYellow, while 13 against 12.50 gives LightSteelBlue.
            if (rt == L)
            {
                if (colors == 1)
                {
                    DGVSaleInv.CurrentRow.Cells["ColRate"].Style.BackColor = Color.LightCoral;
                }
                else if (colors == 2)
                {
                    DGVSaleInv.CurrentRow.Cells["ColRate"].Style.BackColor = Color.LightCyan;
                }
                else if (colors == 3)
                {
                    DGVSaleInv.CurrentRow.Cells["ColRate"].Style.BackColor = Color.LightGoldenrodYellow;
                }
                else if (colors == 4)
                {
                    DGVSaleInv.CurrentRow.Cells["ColRate"].Style.BackColor = Color.LightGray;
                }
                else if (colors == 5)
                {
                    DGVSaleInv.CurrentRow.Cells["ColRate"].Style.BackColor = Color.LightGreen;
                }
                else if (colors == 6)
                {
                    DGVSaleInv.CurrentRow.Cells["ColRate"].Style.BackColor = Color.LightSalmon;
                }
                else if (colors == 7)
                {
                    DGVSaleInv.CurrentRow.Cells["ColRate"].Style.BackColor = Color.LightSkyBlue;
                }
            }
            else
            {
                DGVSaleInv.CurrentRow.Cells["ColRate"].Style.BackColor = Color.LightSteelBlue;
            }

            PanelRemarks.Visible = false;

            // Chooses where editing goes next, and colindx is kept equal to the chosen column.
            // With a zero rate and no type, the cursor goes to ColType if it is visible, otherwise
            // to ColRate if that is visible, otherwise nowhere. With a zero rate and a type set,
            // it goes to ColRate. Otherwise it goes to ColQnty.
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

        /// <summary>
        /// Closes the panel without writing the remark or changing colours. It then moves the
        /// cursor by the same rate and type rules as btnOK_Click.
        /// </summary>
        private void btnCancelRemark_Click(object sender, EventArgs e)
        {
            PanelRemarks.Visible = false;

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

        /// <summary>
        /// LockCharacter sees every key first. Enter (13) or Ctrl+K (11) in an empty box runs
        /// btnOK_Click, which writes the empty text into ColRemarks and so clears any earlier
        /// remark. While the box has text, these keys do not close the panel here.
        /// </summary>
        private void txtRemks_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
               GlobalClass.LockCharacter(e);
               if (e.KeyChar == (char)13)
               {
                   if (txtRemks.Text == "")
                   {
                       btnOK_Click(sender, e);
                   }
               }
               if (e.KeyChar == 11)
               {
                   if (txtRemks.Text == "")
                   {
                       btnOK_Click(sender, e);
                   }
               }
        }
 
    }
}
