/*
 * Drives part of the purchase entry form: Enter-key navigation through the party detail fields,
 * right-click menus for adding products, loading one product's stock record into the stock-info
 * panel for editing, resetting and reloading the party list, copying a double-clicked product
 * lookup row into the purchase grid, and filtering the invoice search grid.
 * DGV_Prd_CellDoubleClick stores the chosen lookup row in GlobalClass.SetRowIndex, and
 * btnUpdatePrd_Click reads that index back to decide which product to load. btnUpdatePrd_Click
 * locks the main panels and shows Panel_StockInfo, and PrdInfoPanleClose (via btnExit_Click)
 * unlocks them again. Form fields such as sysprdGlobal, mfgid, flgPrd and CIndex carry state
 * between these handlers.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;

using System.Windows.Forms;
using System.Data.SqlClient;

namespace Fenlevio.Entry
{
    public partial class Purchase : Form
    {
        #region KeyPress
        /// <summary>
        /// Each handler in this region first passes the key to GlobalClass.LockCharacter and then
        /// to GlobalClass.navi with the next control, so the fields form the chain town, phone,
        /// Tin, Srin, other licence, discount.
        /// </summary>
        private void txtTwnCty_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, txtPhNo);
        }

        private void txtPhNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, txtTin);
        }

        private void txtTin_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, txtSrin);
        }

        private void txtSrin_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, txtOtherLic);
        }

        private void txtOtherLic_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, dblDisc);
        }

        /// <summary>
        /// Last link of the chain; it skips LockCharacter and picks its target from
        /// btnNewParty.Enabled, so focus goes to New Party while that button is enabled and to Edit
        /// otherwise.
        /// </summary>
        private void dblDisc_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (btnNewParty.Enabled == true)
            {
                GlobalClass.navi(e, btnNewParty);
            }
            else
            {
                GlobalClass.navi(e, btnEditParty);
            }
        }
        #endregion

        /// <summary>
        /// The add-product context menu opens only for a right-click on a grid that has rows and
        /// whose current row has its product name cell selected; the grid is focused first so the
        /// selection check sees the current state.
        /// </summary>
        private void DGV_Purchase_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                if (DGV_Purchase.Rows.Count > 0)
                {
                    DGV_Purchase.Focus();
                    if (DGV_Purchase.CurrentRow.Cells["ColumnPrdName"].Selected == true)
                    {
                        cmAddProduct.Show(DGV_Purchase, new Point(e.X, e.Y));
                    }
                }
            }
        }

        #region buttons
            /// <summary>
            /// Closing the stock-info panel only undoes the panel locking; values typed into it are
            /// not read here.
            /// </summary>
            private void btnExit_Click(object sender, System.EventArgs e)
            {
                PrdInfoPanleClose();
            }

            /// <summary>
            /// Reverses the panel changes made by btnUpdatePrd_Click, and also enables PanelStkTop
            /// and shows PanelPrd, which that method does not touch, before returning focus to the
            /// product name box.
            /// </summary>
            void PrdInfoPanleClose()
            {
                PanelStkTop.Enabled = true;
                PanelPrd.Visible = true;
                panelTop.Enabled = true;
                panelGrd.Enabled = true;
                panelNote.Enabled = true;
                panelBtn.Enabled = true;
                Panel_StockInfo.Visible = false;
                txt_prdName.Focus();
            }
        #endregion /// BUTTONS
        
        #region Add product popup
        /// <summary>
        /// Gives the product name box the same add-product menu as the purchase grid, placed at the
        /// mouse position inside the box.
        /// </summary>
        private void txt_prdName_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                cmAddProduct.Show(txt_prdName, new Point(e.X, e.Y));
                cmAddProduct.BringToFront();
            }
        }
        #endregion

        #region GROUPS  // Add Groups
        /// <summary>
        /// Binds the group combo to the stock groups of the current branch, sorted by name; its
        /// StkGrpId value member is what btnUpdatePrd_Click later matches through SelectedValue.
        /// </summary>
        private void AddGroups()
        {
            DataView DtView = new DataView(GlobalDataTable.StockGroupDt);
            DtView.RowFilter = "brnid='" + GlobalClass.GlobalBrID + "'";
            DtView.Sort = "StkGrpName";
            CmbGrpName.DataSource = DtView;
            CmbGrpName.ValueMember = "StkGrpId";
            CmbGrpName.DisplayMember = "StkGrpName";
        }
        #endregion

        /// <summary>
        /// Moving into the bill number hides every party lookup panel, so a half-open party search
        /// does not stay on screen.
        /// </summary>
        private void txtBillNo_Enter(object sender, EventArgs e)
        {
            PanelPart.Visible = false;
            PanelParty.Visible = false;
            DgvParty.Visible = false;
        }
        /// <summary>
        /// Resolves which product to edit from the DGV_Prd row saved by DGV_Prd_CellDoubleClick;
        /// any failure here, such as no saved row or a non-numeric sysprd, shows the message and
        /// returns before the panel is touched.
        /// </summary>
        private void btnUpdatePrd_Click(object sender, EventArgs e)
        {
            try
            {
                sysprdGlobal = Convert.ToInt32(DGV_Prd.Rows[GlobalClass.SetRowIndex].Cells["sysprd"].Value.ToString());
            }
            catch
            {
                MessageBox.Show("Select one product.");
                return;
            }

            // The stock-info fields are cleared before loading, so a product with no matching row
            // opens with cleared fields rather than the previous product's values.
            ClearStockInfo();
            flgPrd = 0;
            // The implicit inner joins mean a product whose manufacturer or group row is missing
            // returns no row at all; brnid in (@brnid, @compid) matches a product stored under
            // either the branch id or the company id.
            string sel = "select stockinfo.sysprd,stockinfo.prdname,stockinfo.prdpack,stockinfo.prdremark,stockinfo.barcode,stockinfo.unqbarcd,MfgMast.MfgName,rtrim(stkgroup.StkGrpName) StkGrpName,stockinfo.prate,stockinfo.stkrate,stockinfo.trnrate,stockinfo.mrp,stockinfo.retrate,stockinfo.box,stockinfo.unitid,stockinfo.saldis,stockinfo.purdis,stockinfo.opstk,stockinfo.txbfdis,stockinfo.aldis,stockinfo.weight,stockinfo.keepstk,stockinfo.active,stockinfo.SRack,stockinfo.mfgid,stockinfo.stkgrpid,stockinfo.SlRtOn,stockinfo.StkRtOn,stockinfo.TrnRtOn,stockinfo.Rt1RtOn,stockinfo.Rt2RtOn,stockinfo.SlRt,stockinfo.StkRt,stockinfo.TrnRt,stockinfo.Rt1Rt,stockinfo.Rt2Rt,stockinfo.rate1,stockinfo.rate2 from stockinfo,mfgmast,stkgroup where MfgMast.MfgId=stockinfo.mfgid and stkgroup.StkGrpId=stockinfo.stkgrpid and stockinfo.brnid in (@brnid,@compid) and stockinfo.sysprd=@sysprd";
             
            SqlDataAdapter ad = new SqlDataAdapter(sel, GlobalClassSqlSev.Sqlcon);
            ad.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
            ad.SelectCommand.Parameters.AddWithValue("@compid", Convert.ToString(GlobalClass.GlobalCompID));
            ad.SelectCommand.Parameters.AddWithValue("@sysprd", sysprdGlobal.ToString());
            DataTable dt = new DataTable();
            ad.Fill(dt);

            // Only the first row is read; if none comes back, the fields keep their cleared values
            // but the panel is still opened below.
            if (dt.Rows.Count > 0)
            {

                // unitid and box must hold whole numbers; a stored "0" and any other integer both
                // end up as that number in the control.
                txtUBarcode.Text = dt.Rows[0].ItemArray[dt.Columns.IndexOf("unqbarcd")].ToString();
                if (dt.Rows[0].ItemArray[dt.Columns.IndexOf("unitid")].ToString() != "0")
                {
                    txtUnit.Value = Convert.ToInt32(dt.Rows[0].ItemArray[dt.Columns.IndexOf("unitid")].ToString());
                }
                else
                {
                    txtUnit.Value = 0;
                }
                if (dt.Rows[0].ItemArray[dt.Columns.IndexOf("box")].ToString() != "0")
                {
                    txtBox.Value = Convert.ToInt32(dt.Rows[0].ItemArray[dt.Columns.IndexOf("box")].ToString());
                }
                else
                {
                    txtBox.Value = 0;
                }
                
                // Name, pack and remark pass through GlobalClass.RetriveText before display, while
                // the rack text is shown exactly as stored.
                txtPack.Text=GlobalClass.RetriveText(dt.Rows[0].ItemArray[dt.Columns.IndexOf("prdpack")].ToString());
                txtPrd.Text=GlobalClass.RetriveText(dt.Rows[0].ItemArray[dt.Columns.IndexOf("prdname")].ToString());
                txtRemark.Text = GlobalClass.RetriveText(dt.Rows[0].ItemArray[dt.Columns.IndexOf("prdremark")].ToString());
                txtSRack.Text = dt.Rows[0].ItemArray[dt.Columns.IndexOf("SRack")].ToString();

                // A database NULL appears in ItemArray as DBNull, whose ToString() is an empty
                // string, so the empty-string test is what turns NULL into 0; for example an mrp
                // of 12.50 shows as 12.5 and a NULL mrp shows as 0. The same pattern repeats for
                // each rate below.
                if (dt.Rows[0].ItemArray[dt.Columns.IndexOf("mrp")] != null && dt.Rows[0].ItemArray[dt.Columns.IndexOf("mrp")].ToString() != "")
                {
                    numMrp.Value = Convert.ToDouble(dt.Rows[0].ItemArray[dt.Columns.IndexOf("mrp")].ToString());
                }
                else
                {
                    numMrp.Value = 0;
                }
                if (dt.Rows[0].ItemArray[dt.Columns.IndexOf("opstk")] != null && dt.Rows[0].ItemArray[dt.Columns.IndexOf("opstk")].ToString() != "")
                {
                    numOpStk.Value = Convert.ToDouble(dt.Rows[0].ItemArray[dt.Columns.IndexOf("opstk")].ToString());
                }
                else
                {
                    numOpStk.Value = 0;
                }
                if (dt.Rows[0].ItemArray[dt.Columns.IndexOf("prate")] != null && dt.Rows[0].ItemArray[dt.Columns.IndexOf("prate")].ToString() != "")
                {
                    numPRate.Value = Convert.ToDouble(dt.Rows[0].ItemArray[dt.Columns.IndexOf("prate")].ToString());
                }
                else
                {
                    numPRate.Value = 0;
                }
                if (dt.Rows[0].ItemArray[dt.Columns.IndexOf("retrate")] != null && dt.Rows[0].ItemArray[dt.Columns.IndexOf("retrate")].ToString() != "")
                {
                    numSaleRate.Value = Convert.ToDouble(dt.Rows[0].ItemArray[dt.Columns.IndexOf("retrate")].ToString());
                }
                else
                {
                    numSaleRate.Value = 0;
                }
                if (dt.Rows[0].ItemArray[dt.Columns.IndexOf("stkrate")] != null && dt.Rows[0].ItemArray[dt.Columns.IndexOf("stkrate")].ToString() != "")
                {
                    numStkRate.Value = Convert.ToDouble(dt.Rows[0].ItemArray[dt.Columns.IndexOf("stkrate")].ToString());
                }
                else
                {
                    numStkRate.Value = 0;
                }
                if (dt.Rows[0].ItemArray[dt.Columns.IndexOf("trnrate")] != null && dt.Rows[0].ItemArray[dt.Columns.IndexOf("trnrate")].ToString() != "")
                {
                    numTrRate.Value = Convert.ToDouble(dt.Rows[0].ItemArray[dt.Columns.IndexOf("trnrate")].ToString());
                }
                else
                {
                    numTrRate.Value = 0;
                }
                if (dt.Rows[0].ItemArray[dt.Columns.IndexOf("rate1")] != null && dt.Rows[0].ItemArray[dt.Columns.IndexOf("rate1")].ToString() != "")
                {
                    numRate1.Value = Convert.ToDouble(dt.Rows[0].ItemArray[dt.Columns.IndexOf("rate1")].ToString());
                }
                else
                {
                    numRate1.Value = 0;
                }
                if (dt.Rows[0].ItemArray[dt.Columns.IndexOf("rate2")] != null && dt.Rows[0].ItemArray[dt.Columns.IndexOf("rate2")].ToString() != "")
                {
                    numRate2.Value = Convert.ToDouble(dt.Rows[0].ItemArray[dt.Columns.IndexOf("rate2")].ToString());
                }
                else
                {
                    numRate2.Value = 0;
                }

                // Selects the group by its id against the list bound by AddGroups; an id missing
                // from that list leaves no match.
                CmbGrpName.SelectedValue = dt.Rows[0]["stkgrpid"].ToString();
                // The manufacturer is taken from dtLoginCompMfg rather than the MfgName column of
                // the query; when no row matches, dr[0] throws, the empty catch swallows it, and
                // txtMfgName and mfgid are left as they were.
                try
                {
                    DataRow[] dr = dtLoginCompMfg.Select("mfgid = '" + dt.Rows[0].ItemArray[dt.Columns.IndexOf("mfgid")].ToString() + "'");
                    txtMfgName.Text = dr[0]["mfgname"].ToString();
                    mfgid=Convert.ToInt32(dr[0]["mfgid"].ToString());
                }
                catch
                {
                }
                // These flags are checked only for the exact text "1"; 0, NULL or any other value
                // leaves the box unchecked. chkHidePrd follows the active column directly.
                if (dt.Rows[0].ItemArray[dt.Columns.IndexOf("aldis")].ToString() == "1")
                {
                    chkAlwDisc.Checked = true;
                }
                else
                {
                    chkAlwDisc.Checked = false;
                }
                if (dt.Rows[0].ItemArray[dt.Columns.IndexOf("keepstk")].ToString() == "1")
                {
                    chkKeepStk.Checked = true;
                }
                else
                {
                    chkKeepStk.Checked = false;
                }
                if (dt.Rows[0].ItemArray[dt.Columns.IndexOf("active")].ToString() == "1")
                {
                    chkHidePrd.Checked = true;
                }
                else
                {
                    chkHidePrd.Checked = false;
                }
                if (dt.Rows[0].ItemArray[dt.Columns.IndexOf("txbfdis")].ToString() == "1")
                {
                    chkTaxBDisc.Checked = true;
                }
                else
                {
                    chkTaxBDisc.Checked = false;
                }

                // The rate-on columns are stored 1-based and the combos are 0-based, so a stored 1
                // selects the first item and a stored 3 selects the third; each column must hold
                // an integer from 1 up to the combo's item count.
                cmbSRt.SelectedIndex = Convert.ToInt32(dt.Rows[0].ItemArray[dt.Columns.IndexOf("SlRtOn")].ToString()) - 1;
                cmbStkRt.SelectedIndex = Convert.ToInt32(dt.Rows[0].ItemArray[dt.Columns.IndexOf("StkRtOn")].ToString()) - 1;
                cmbTrRt.SelectedIndex = Convert.ToInt32(dt.Rows[0].ItemArray[dt.Columns.IndexOf("TrnRtOn")].ToString()) - 1;
                cmbR1Rt.SelectedIndex = Convert.ToInt32(dt.Rows[0].ItemArray[dt.Columns.IndexOf("Rt1RtOn")].ToString()) - 1;
                cmbR2Rt.SelectedIndex = Convert.ToInt32(dt.Rows[0].ItemArray[dt.Columns.IndexOf("Rt2RtOn")].ToString()) - 1;

                // The rate amounts use the same NULL-to-zero pattern as the price fields above.
                if (dt.Rows[0].ItemArray[dt.Columns.IndexOf("SlRt")] != null && dt.Rows[0].ItemArray[dt.Columns.IndexOf("SlRt")].ToString() != "")
                {
                    txtSlrt.Value = Convert.ToDouble(dt.Rows[0].ItemArray[dt.Columns.IndexOf("SlRt")].ToString());
                }
                else
                {
                    txtSlrt.Value = 0;
                }
                if (dt.Rows[0].ItemArray[dt.Columns.IndexOf("StkRt")] != null && dt.Rows[0].ItemArray[dt.Columns.IndexOf("StkRt")].ToString() != "")
                {
                    txtStkrt.Value = Convert.ToDouble(dt.Rows[0].ItemArray[dt.Columns.IndexOf("StkRt")].ToString());
                }
                else
                {
                    txtStkrt.Value = 0;
                }
                if (dt.Rows[0].ItemArray[dt.Columns.IndexOf("TrnRt")] != null && dt.Rows[0].ItemArray[dt.Columns.IndexOf("TrnRt")].ToString() != "")
                {
                    txtTrnRt.Value = Convert.ToDouble(dt.Rows[0].ItemArray[dt.Columns.IndexOf("TrnRt")].ToString());
                }
                else
                {
                    txtTrnRt.Value = 0;
                }
                if (dt.Rows[0].ItemArray[dt.Columns.IndexOf("Rt1Rt")] != null && dt.Rows[0].ItemArray[dt.Columns.IndexOf("Rt1Rt")].ToString() != "")
                {
                    txtR1Rt.Value = Convert.ToDouble(dt.Rows[0].ItemArray[dt.Columns.IndexOf("Rt1Rt")].ToString());
                }
                else
                {
                    txtR1Rt.Value = 0;
                }
                if (dt.Rows[0].ItemArray[dt.Columns.IndexOf("Rt2Rt")] != null && dt.Rows[0].ItemArray[dt.Columns.IndexOf("Rt2Rt")].ToString() != "")
                {
                    txtR2Rt.Value = Convert.ToDouble(dt.Rows[0].ItemArray[dt.Columns.IndexOf("Rt2Rt")].ToString());
                }
                else
                {
                    txtR2Rt.Value = 0;
                }

            }

            // This runs whether or not a row was found, and it locks the main panels while
            // editing; PrdInfoPanleClose is the counterpart that unlocks them.
            panelTop.Enabled = false;
            panelGrd.Enabled = false;
            panelNote.Enabled = false;
            panelBtn.Enabled = false;
            Panel_StockInfo.Visible = true;
            txtPrd.Focus();

        }

        /// <summary>
        /// Abandons party entry by reloading the party list from the database, emptying the search
        /// text and showing the list again. Both buttons get their default captions and are
        /// enabled, and the '&amp;' marks the Alt-key letter of each caption. ClearParty then
        /// resets the entry fields.
        /// </summary>
        private void btnPCancel_Click(object sender, EventArgs e)
        {
            SetDgvParty();
            txtPartyName.Text = "";
            txtPartyName.Focus();
            PanelPart.Visible = false;
            PanelParty.Visible = false;
            DgvParty.Visible = true;
            btnNewParty.Text = "&New Party";
            btnEditParty.Text = "&Edit";
            btnNewParty.Enabled = true;
            btnEditParty.Enabled = true;
            ClearParty();
        }

        /// <summary>
        /// Loads the parties of the current branch for the current accounting year, limited to
        /// groupinfo rows with actype 7 and grpid 17 or 18, and joins fmtran for the discount
        /// percent and closing balance.
        /// </summary>
        private void SetDgvParty()
        {
            SqlDataAdapter ad = new SqlDataAdapter("select   fmaster.fn_sysid,rtrim(fmaster.fname) as 'Name',rtrim(fmaster.town) as 'Town',fmaster.add1 as 'Address1',fmaster.add2 as 'Address2',fmaster.pan as 'Pan',fmaster.lic1 as 'Lic',fmaster.tin as 'Tin',fmaster.mobile as 'Mobile',fmaster.Srin,fmaster.telno,fmaster.email,fmtran.discntper,fmtran.clbal from fmaster,groupinfo,fmtran where fmaster.fn_sysid = fmtran.fn_sysid and acyear = @acyear and fmaster.BrnId=groupinfo.brnid and fmaster.Brnid =@brnid and fmaster.grpid=groupinfo.grpid and groupinfo.actype=7 and groupinfo.grpid in (17,18)", GlobalClassSqlSev.Sqlcon);
            ad.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
            ad.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
            DataTable dt = new DataTable();
            ad.Fill(dt);
            // Sorting is applied only when rows exist; the view is bound either way so an empty
            // list still replaces the old one.
            DataView dtvw = new DataView(dt);
            if (dtvw.Count > 0)
            {
                dtvw.Sort = "Name";
            }

            // DgvPartyStyle must run after binding, because the columns it renames and hides exist
            // only once a data source is set.
            DgvParty.DataSource = dtvw;
            DgvPartyStyle();
        }

        /// <summary>
        /// Does nothing until the grid has columns; after that it leaves name, town, email and
        /// discount visible and hides the id, address, licence, tax and phone columns together with
        /// the closing balance.
        /// </summary>
        private void DgvPartyStyle()
        {
            if (DgvParty.Columns.Count > 0)
            {

                DgvParty.Columns["Discntper"].HeaderText = "Dis%";
                DgvParty.Columns["clbal"].Visible = false;
                DgvParty.Columns["clbal"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DgvParty.Columns["fn_sysid"].Visible = false;
                DgvParty.Columns["Address1"].Visible = false;
                DgvParty.Columns["Address2"].Visible = false;
                DgvParty.Columns["Pan"].Visible = false;
                DgvParty.Columns["Lic"].Visible = false;
                DgvParty.Columns["Tin"].Visible = false;
                DgvParty.Columns["Mobile"].Visible = false;
                DgvParty.Columns["Srin"].Visible = false;
                DgvParty.Columns["telno"].Visible = false;
                DgvParty.AllowUserToAddRows = false;
            }
        }

        /// <summary>
        /// Records the double-clicked row in GlobalClass.SetRowIndex for btnUpdatePrd_Click and
        /// shows its product name. The whole body sits in an empty catch, so a failure partway,
        /// such as a null cell value, stops the copy and leaves the purchase row with only the
        /// cells already written.
        /// </summary>
        private void DGV_Prd_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                int I = e.RowIndex;
                GlobalClass.SetRowIndex = I;
                txt_prdName.Text = DGV_Prd.Rows[I].Cells["Product"].Value.ToString();

                // Only a selected lookup row is copied into the current purchase row; the quantity
                // column ColumnNB starts at 1.
                if (DGV_Prd.CurrentRow.Selected == true)
                {
                    DGV_Purchase.CurrentRow.Cells["ColumnSysprd"].Value = DGV_Prd.Rows[I].Cells["sysprd"].Value.ToString();
                    DGV_Purchase.CurrentRow.Cells["ColumnPrdName"].Value = DGV_Prd.Rows[I].Cells["Product"].Value.ToString();
                    DGV_Purchase.CurrentRow.Cells["ColPrdPack"].Value = DGV_Prd.Rows[I].Cells["Packing"].Value.ToString();
                    DGV_Purchase.CurrentRow.Cells["ColumnPrdCode"].Value = DGV_Prd.Rows[I].Cells["PrdCode"].Value.ToString();
                    DGV_Purchase.CurrentRow.Cells["ColumnNB"].Value = 1;
                    // Empty rate cells become 0. A DBNull cell also gives an empty string, so NULL
                    // rates end up as 0 too, while other values are copied as text.
                    if (DGV_Prd.Rows[I].Cells["Pur Rate"].Value.ToString() == "")
                    {
                        DGV_Purchase.CurrentRow.Cells["ColumnPRate"].Value = 0;
                    }
                    else
                    {
                        DGV_Purchase.CurrentRow.Cells["ColumnPRate"].Value = DGV_Prd.Rows[I].Cells["Pur Rate"].Value.ToString();
                    }
                    if (DGV_Prd.Rows[I].Cells["M R P"].Value.ToString() == "")
                    {
                        DGV_Purchase.CurrentRow.Cells["ColumnMRP"].Value = 0;
                    }
                    else
                    {
                        DGV_Purchase.CurrentRow.Cells["ColumnMRP"].Value = DGV_Prd.Rows[I].Cells["M R P"].Value.ToString();
                    }
                    if (DGV_Prd.Rows[I].Cells["Sale Rate"].Value.ToString() == "")
                    {
                        DGV_Purchase.CurrentRow.Cells["ColumnReRate"].Value = 0;
                    }
                    else
                    {
                        DGV_Purchase.CurrentRow.Cells["ColumnReRate"].Value = DGV_Prd.Rows[I].Cells["Sale Rate"].Value.ToString();
                    }

                    if (DGV_Prd.Rows[I].Cells["Stock Rate"].Value.ToString() == "")
                    {
                        DGV_Purchase.CurrentRow.Cells["ColumnStkRate"].Value = 0;
                    }
                    else
                    {
                        DGV_Purchase.CurrentRow.Cells["ColumnStkRate"].Value = DGV_Prd.Rows[I].Cells["Stock Rate"].Value.ToString();
                    }

                    if (DGV_Prd.Rows[I].Cells["Transfer Rate"].Value.ToString() == "")
                    {
                        DGV_Purchase.CurrentRow.Cells["ColumnTrRate"].Value = 0;
                    }
                    else
                    {
                        DGV_Purchase.CurrentRow.Cells["ColumnTrRate"].Value = DGV_Prd.Rows[I].Cells["Transfer Rate"].Value.ToString();
                    }

                    if (DGV_Prd.Rows[I].Cells["Rate1"].Value.ToString() == "")
                    {
                        DGV_Purchase.CurrentRow.Cells["ColumnRate1"].Value = 0;
                    }
                    else
                    {
                        DGV_Purchase.CurrentRow.Cells["ColumnRate1"].Value = DGV_Prd.Rows[I].Cells["Rate1"].Value.ToString();
                    }

                    if (DGV_Prd.Rows[I].Cells["Rate2"].Value.ToString() == "")
                    {
                        DGV_Purchase.CurrentRow.Cells["ColumnRate2"].Value = 0;
                    }
                    else
                    {
                        DGV_Purchase.CurrentRow.Cells["ColumnRate2"].Value = DGV_Prd.Rows[I].Cells["Rate2"].Value.ToString();
                    }

                    if (DGV_Prd.Rows[I].Cells["Rate3"].Value.ToString() == "")
                    {
                        DGV_Purchase.CurrentRow.Cells["ColumnRate3"].Value = 0;
                    }
                    else
                    {
                        DGV_Purchase.CurrentRow.Cells["ColumnRate3"].Value = DGV_Prd.Rows[I].Cells["Rate3"].Value.ToString();
                    }

                    DGV_Purchase.CurrentRow.Cells["ColumnTaxid"].Value = DGV_Prd.Rows[I].Cells["ptaxid"].Value.ToString();
                    DGV_Purchase.CurrentRow.Cells["ColumnTaxType"].Value = DGV_Prd.Rows[I].Cells["taxdesc"].Value.ToString().Trim();
                    DGV_Purchase.CurrentRow.Cells["ColPSys"].Value = DGV_Prd.Rows[I].Cells["psysid"].Value.ToString();
                    DGV_Purchase.CurrentRow.Cells["ColumnSDisc"].Value = DGV_Prd.Rows[I].Cells["Sale Discount"].Value.ToString();

                    // Called once price, tax, group and discount cells are filled, and before
                    // focus moves off the row.
                    PurStypeRow();

                    DGV_Purchase.Enabled = true;
                    PanelPrd.Visible = false;
                    panelGrd.Enabled = true;
                    panelNote.Enabled = true;
                    panelBtn.Enabled = true;
                    // The cursor goes to the type column of the last row when that column is
                    // visible, otherwise to the purchase rate, and CIndex records the chosen
                    // column index.
                    if (DGV_Purchase.Rows[DGV_Purchase.Rows.Count - 1].Cells["ColumnType"].Visible == true)
                    {
                        DGV_Purchase.CurrentCell = DGV_Purchase.Rows[DGV_Purchase.Rows.Count - 1].Cells["ColumnType"];
                        CIndex = DGV_Purchase.Columns["ColumnType"].Index;
                    }
                    else
                    {
                        DGV_Purchase.CurrentCell = DGV_Purchase.Rows[DGV_Purchase.Rows.Count - 1].Cells["ColumnPRate"];
                        CIndex = DGV_Purchase.Columns["ColumnPRate"].Index;
                    }
                    // CurrentCell has already moved to the last row, so the rate-on and rate cells
                    // below are written to the last purchase row, which is the row filled above
                    // only when that row was the last.
                    DGV_Purchase.CurrentRow.Cells["ColSlRtOn"].Value = DGV_Prd.Rows[I].Cells["SlRtOn"].Value.ToString();
                    DGV_Purchase.CurrentRow.Cells["ColStkRtOn"].Value = DGV_Prd.Rows[I].Cells["StkRtOn"].Value.ToString();
                    DGV_Purchase.CurrentRow.Cells["ColTrnRtOn"].Value = DGV_Prd.Rows[I].Cells["TrnRtOn"].Value.ToString();
                    DGV_Purchase.CurrentRow.Cells["ColRt1RtOn"].Value = DGV_Prd.Rows[I].Cells["Rt1RtOn"].Value.ToString();
                    DGV_Purchase.CurrentRow.Cells["ColRt2RtOn"].Value = DGV_Prd.Rows[I].Cells["Rt2RtOn"].Value.ToString();
                    DGV_Purchase.CurrentRow.Cells["ColRt3RtOn"].Value = DGV_Prd.Rows[I].Cells["Rt3RtOn"].Value.ToString();
                    DGV_Purchase.CurrentRow.Cells["ColSlRt"].Value = DGV_Prd.Rows[I].Cells["SlRt"].Value.ToString();
                    DGV_Purchase.CurrentRow.Cells["ColStkRt"].Value = DGV_Prd.Rows[I].Cells["StkRt"].Value.ToString();
                    DGV_Purchase.CurrentRow.Cells["ColTrnRt"].Value = DGV_Prd.Rows[I].Cells["TrnRt"].Value.ToString();
                    DGV_Purchase.CurrentRow.Cells["ColRt1Rt"].Value = DGV_Prd.Rows[I].Cells["Rt1Rt"].Value.ToString();
                    DGV_Purchase.CurrentRow.Cells["ColRt2Rt"].Value = DGV_Prd.Rows[I].Cells["Rt2Rt"].Value.ToString();
                    DGV_Purchase.CurrentRow.Cells["ColRt3Rt"].Value = DGV_Prd.Rows[I].Cells["Rt3Rt"].Value.ToString();
                   
                    DGV_Purchase.Focus();
                }
                else
                {
                    // When the lookup row is not selected, nothing is copied; focus goes to the
                    // note box and the tax grid panel replaces the detail panel.
                    txtNote.Focus();
                    panel_InTaxGrid.Visible = true;
                    panelDetails.Visible = false;
                    DGV_Detail.Visible = false;
                }
            }
            catch
            {
            }
        }

        #region Other
        /// <summary>
        /// Closes the invoice search: the find panel and panelPur2Sale are hidden, the top and grid
        /// panels are shown again, and VisibleBtn restores the buttons.
        /// </summary>
        private void ClgFindGrd()
        {
            PanelFind.Visible = false;
            panelTop.Visible = true;
            panelGrd.Visible = true;
            panelPur2Sale.Visible = false;
            VisibleBtn();
        }


        /// <summary>
        /// Rebuilds the filter on each keystroke as a prefix match over date, system number, bill
        /// number, name and town. Single quotes are doubled so text such as ab'c becomes ab''c and
        /// the filter expression still parses. Empty text gives like '%', which matches every row
        /// with a non-null value in those columns.
        /// </summary>
        private void txtFind_TextChanged(object sender, EventArgs e)
        {
            DataView dataview = new DataView(dtInvFill);
            string find = txtFind.Text.Trim().Replace("'", "''");
            dataview.RowFilter = "[Bill Date] like '" + find + "%' or [System No] like '" + find + "%' or BillNo like '" + find + "%' or Name like '" + find + "%' or Town like '" + find + "%'";
            DGV_Invoice.DataSource = dataview;
            BtnVisible();
        }

        #endregion

    }
}
