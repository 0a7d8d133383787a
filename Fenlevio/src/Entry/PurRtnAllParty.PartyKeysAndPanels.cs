/*
 * Runs the party and product side panels of a purchase-return form that lists parties in account
 * groups 17 and 18. Typing in the supplier box rebuilds a name prefix in `gbstr` and re-queries
 * matching parties for the current branch and accounting year. Enter-key handlers walk focus
 * through the party detail fields to the New or Edit button. The product stock-info panel is
 * filled from `stockinfo` while the main panels are disabled, and `PrdInfoPanleClose` turns them
 * back on. Shared state includes `gbstr`, `Fn_sysid`, `sysprdGlobal`, `flgPrd`, `mfgid` and
 * `GlobalDataTable.FMasterPurchase`.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace Fenlevio.Entry
{
    public partial class PurRtnAllParty : Form
    {
        #region General Method

        /// <summary>
        /// Keeps a running prefix in `gbstr` built from each keystroke and re-runs the party query
        /// on every key except Enter. With Backspace the backspace character is appended first and
        /// then two characters are cut off, removing the backspace and the last typed letter. For
        /// example, "ab" becomes "ab\b" (length 3), and Substring(0, 1) leaves "a". From an empty
        /// prefix, "\b" has length 1, so the prefix is reset to "".
        /// </summary>
        private void txtSuplName_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            // Enter (13) is left out of the prefix and triggers no query, so confirming a choice
            // does not change the search text.
            if (e.KeyChar != 13)
            {
                gbstr += e.KeyChar.ToString();
                if (e.KeyChar == ((char)(8)))
                {
                    if (gbstr.Length > 1)
                    {
                        gbstr = gbstr.Substring(0, gbstr.Length - 2);
                    }
                    else
                    {
                        gbstr = "";
                    }
                }
                System.Data.DataTable dtble = new System.Data.DataTable();
                // Matches parties in groups 17 or 18 of the current branch that have an `fmtran`
                // row for the current accounting year and whose name starts with the prefix,
                // sorted by name. An empty prefix gives LIKE '%' and lists all such parties.
                SqlDataAdapter suppladp = new SqlDataAdapter("select fmaster.fn_sysid,rtrim(fmaster.fname) as 'Name',rtrim(fmaster.town) as 'Town' from fmaster,groupinfo,fmtran where fmaster.fn_sysid = fmtran.fn_sysid and acyear = @acyear and fmaster.BrnId=groupinfo.brnid and fmaster.Brnid=@brnid and  fname like @fname + '%'  and fmaster.grpid=groupinfo.grpid and groupinfo.grpid in (17,18) order by fname ", GlobalClassSqlSev.Sqlcon);
                suppladp.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear.ToString());
                suppladp.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                // Passes "" when `gbstr` is null so the LIKE pattern stays a plain '%'.
                suppladp.SelectCommand.Parameters.AddWithValue("@fname", gbstr ?? "");
                suppladp.Fill(dtble);
                // Hands the prefix, the result table, the two display columns, the text box, the
                // grid, the key event and the id column name to the shared search helper.
                var str = GlobalClass.SearchText2(gbstr, dtble, "Name", "Town", textSuplName, dgvSupl, e, "Fn_sysid");
                // `Fn_sysid` is only updated when `GlobalClass.GId` holds a value after the
                // search. When it is empty, the previously chosen party id is kept.
                if (GlobalClass.GId != "")
                    Fn_sysid = Convert.ToInt32(GlobalClass.GId);
                dgvSupl.DataSource = dtble;
                // Column layout is applied only when the query returned rows. The id column stays
                // bound but is hidden, and Town fills the width left after the 250-pixel Name
                // column.
                if (dgvSupl.Rows.Count > 0)
                {
                    dgvSupl.Columns["fn_sysid"].Visible = false;
                    dgvSupl.Columns["Name"].Width = 250;
                    dgvSupl.Columns["Town"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                }
            }
        }

        /// <summary>
        /// Each address-field handler passes the key to `GlobalClass.navi` with the next control in
        /// the chain: Addrr1, Addrr2, TwnCty, PhNo, Tin, Srin, OtherLic, then `dblDisc`.
        /// </summary>
        private void txtAddrr1_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e,txtAddrr2);
        }

        private void txtAddrr2_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);

            GlobalClass.navi(e, txtTwnCty);
        }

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
        /// The chain ends on whichever party button is enabled. New Party is preferred, and Edit is
        /// used only when New is disabled.
        /// </summary>
        private void dblDisc_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (btnNewParty.Enabled)
            {
                GlobalClass.navi(e, btnNewParty);
            }
            else
            {
                GlobalClass.navi(e, btnEditParty);
            }
        }
        /// <summary>
        /// A right-click opens the add-product menu at the pointer, but only when the grid has rows
        /// and the product-name cell of the current row is selected. Focus moves to the grid first.
        /// </summary>
        private void DGV_Purchase_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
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
        private void btnExit_Click(object sender, EventArgs e)
        {
            PrdInfoPanleClose();
        }

        /// <summary>
        /// Reverses the locking done in `btnUpdatePrd_Click`. It re-enables the four panels that
        /// method disabled, also enables `PanelStkTop` and shows `PanelPrd`, hides the stock-info
        /// panel, and returns focus to the product name box.
        /// </summary>
        private void PrdInfoPanleClose()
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

        /// <summary>
        /// A right-click in the product name box shows the same add-product menu at the click point
        /// and brings it to the front.
        /// </summary>
        private void txt_prdName_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                cmAddProduct.Show(txt_prdName, new Point(e.X, e.Y));
                cmAddProduct.BringToFront();
            }
        }

        /// <summary>
        /// Binds the group combo to a view of `StockGroupDt` limited to the current branch and
        /// sorted by name. Because `ValueMember` is `StkGrpId`, the combo can later be set by group
        /// id, as `btnUpdatePrd_Click` does.
        /// </summary>
        private void AddGroups()
        {
            DataView dr = new DataView(GlobalDataTable.StockGroupDt);
            dr.RowFilter = "brnid='" + GlobalClass.GlobalBrID + "'";
            dr.Sort = "StkGrpName";
            CmbGrpName.DataSource = dr;
            CmbGrpName.ValueMember = "StkGrpId";
            CmbGrpName.DisplayMember = "StkGrpName";
        }
        #endregion
        /// <summary>
        /// Entering the bill number hides both party panels and the party grid.
        /// </summary>
        private void txtBillNo_Enter(object sender, EventArgs e)
        {
            PanelPart.Visible = false;
            PanelParty.Visible = false;
            DgvParty.Visible = false;
        }

        /// <summary>
        /// Loads one product into the stock-info panel for editing and locks the rest of the form
        /// until the panel is closed.
        /// </summary>
        private void btnUpdatePrd_Click(object sender, EventArgs e)
        {
            try
            {
                // The product id comes from the `sysprd` cell of `DGV_Prd` at
                // `GlobalClass.SetRowIndex`. Any failure, such as no such row, a null cell or a
                // non-numeric value, shows the message and returns before anything is cleared or
                // locked.
                sysprdGlobal = Convert.ToInt32(DGV_Prd.Rows[GlobalClass.SetRowIndex].Cells["sysprd"].Value.ToString());
            }
            catch {
                MessageBox.Show("Select one product.");
                return;
            }
            
            // The panel is cleared and `flgPrd` is reset to 0 before the new values are loaded.
            ClearStockInfo();
            flgPrd = 0;
            // Inner joins to `mfgmast` and `stkgroup` mean a product without a matching
            // manufacturer or group returns no row. The branch filter accepts rows stored under
            // either the current branch id or the company id.
            string str = "select stockinfo.sysprd,stockinfo.prdname,stockinfo.prdpack,stockinfo.prdremark,stockinfo.barcode,stockinfo.unqbarcd,MfgMast.MfgName,rtrim(stkgroup.StkGrpName) StkGrpName " +
                   ",stockinfo.prate,stockinfo.stkrate,stockinfo.trnrate,stockinfo.mrp,stockinfo.retrate,stockinfo.box,stockinfo.unitid,stockinfo.saldis,stockinfo.purdis,stockinfo.opstk" +
                   ",stockinfo.txbfdis,stockinfo.aldis,stockinfo.weight,stockinfo.keepstk,stockinfo.active,stockinfo.SRack,stockinfo.mfgid,stockinfo.stkgrpid" +
                    ",stockinfo.SlRtOn,stockinfo.StkRtOn,stockinfo.TrnRtOn,stockinfo.Rt1RtOn,stockinfo.Rt2RtOn,stockinfo.SlRt,stockinfo.StkRt,stockinfo.TrnRt,stockinfo.Rt1Rt,stockinfo.Rt2Rt,stockinfo.rate1,stockinfo.rate2 " +
                   "from stockinfo,mfgmast,stkgroup where MfgMast.MfgId=stockinfo.mfgid and stkgroup.StkGrpId=stockinfo.stkgrpid " +
                   "and stockinfo.brnid in (@brnid,@compid) and stockinfo.sysprd=@sysprd";
            SqlDataAdapter BlStkadp = new SqlDataAdapter(str, GlobalClassSqlSev.Sqlcon);
            BlStkadp.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
            BlStkadp.SelectCommand.Parameters.AddWithValue("@compid", Convert.ToString(GlobalClass.GlobalCompID));
            BlStkadp.SelectCommand.Parameters.AddWithValue("@sysprd", sysprdGlobal.ToString());
            System.Data.DataTable dt = new System.Data.DataTable();
            BlStkadp.Fill(dt);
         
            // Only the first row is read. If no row came back, the fields stay cleared but the
            // panel still opens below.
            if (dt.Rows.Count > 0)
            {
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
                // Pack, name and remark pass through `GlobalClass.RetriveText` before display,
                // while the rack value is shown as stored.
                txtPack.Text = GlobalClass.RetriveText(dt.Rows[0].ItemArray[dt.Columns.IndexOf("prdpack")].ToString());
                txtPrd.Text = GlobalClass.RetriveText(dt.Rows[0].ItemArray[dt.Columns.IndexOf("prdname")].ToString());
                txtRemark.Text = GlobalClass.RetriveText(dt.Rows[0].ItemArray[dt.Columns.IndexOf("prdremark")].ToString());
                
                txtSRack.Text = dt.Rows[0].ItemArray[dt.Columns.IndexOf("SRack")].ToString();

                // A database NULL converts to an empty string, so it falls through to 0. For
                // example, a NULL mrp shows 0, and 125.50 shows 125.5. The same test is repeated
                // for each rate field below.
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

                // Set as the group id string so it matches the combo's `StkGrpId` value member
                // from `AddGroups`.
                CmbGrpName.SelectedValue = dt.Rows[0]["stkgrpid"].ToString();
                try
                {
                    // Looks up the manufacturer in `dtLoginCompMfg`. If there is no match,
                    // `fnrw[0]` throws, and the empty catch leaves `txtMfgName` and `mfgid` as
                    // they were.
                    DataRow[] fnrw = dtLoginCompMfg.Select("mfgid = '" + dt.Rows[0].ItemArray[dt.Columns.IndexOf("mfgid")].ToString() + "'");
                    txtMfgName.Text = fnrw[0]["mfgname"].ToString();
                    mfgid = Convert.ToInt32(fnrw[0]["mfgid"].ToString());
                }
                catch { }

                // Each flag is checked only when its stored value reads exactly "1". Any other
                // value, including NULL, unchecks it.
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

                if (dt.Rows[0].ItemArray[dt.Columns.IndexOf("txbfdis")].ToString() == "1")
                {
                    chkTaxBDisc.Checked = true;
                }
                else
                {
                    chkTaxBDisc.Checked = false;
                }

                // The stored rate-basis codes count from 1 while combo indexes count from 0. A
                // stored `SlRtOn` of 2 therefore selects the second item (index 1).
                cmbSRt.SelectedIndex = (Convert.ToInt32(dt.Rows[0].ItemArray[dt.Columns.IndexOf("SlRtOn")].ToString()) - 1);
                cmbStkRt.SelectedIndex = (Convert.ToInt32(dt.Rows[0].ItemArray[dt.Columns.IndexOf("StkRtOn")].ToString()) - 1);
                cmbTrRt.SelectedIndex = (Convert.ToInt32(dt.Rows[0].ItemArray[dt.Columns.IndexOf("TrnRtOn")].ToString()) - 1);
                cmbR1Rt.SelectedIndex = (Convert.ToInt32(dt.Rows[0].ItemArray[dt.Columns.IndexOf("Rt1RtOn")].ToString()) - 1);
                cmbR2Rt.SelectedIndex = (Convert.ToInt32(dt.Rows[0].ItemArray[dt.Columns.IndexOf("Rt2RtOn")].ToString()) - 1);

                // The per-basis rates use the same NULL-or-empty test, with NULL showing as 0.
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
            // Disabling these four panels leaves only the stock-info panel usable until
            // `PrdInfoPanleClose` re-enables them.
            panelTop.Enabled = false;
            panelGrd.Enabled = false;
            panelNote.Enabled = false;
            panelBtn.Enabled = false;
            Panel_StockInfo.Visible = true;
            
            txtPrd.Focus();
        }

        /// <summary>
        /// Abandons party entry. It reloads the party grid, clears and focuses the name box, hides
        /// the detail panels, and restores both button captions (the &amp; marks the Alt-key
        /// letter) and their enabled state before clearing the party fields.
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
        /// Fills the party list for the current branch and accounting year with the same group 17
        /// and 18 rule as the supplier search, but with no name filter and extra detail columns.
        /// </summary>
        private void SetDgvParty()
        {
            SqlDataAdapter partyadp = new SqlDataAdapter("select   fmaster.fn_sysid,rtrim(fmaster.fname) as 'Name',rtrim(fmaster.town) as 'Town',fmaster.add1 as 'Address1',fmaster.add2 as 'Address2',fmaster.pan as 'Pan',fmaster.lic1 as 'Lic',fmaster.tin as 'Tin',fmaster.mobile as 'Mobile',fmaster.Srin,fmaster.telno,fmaster.email from fmaster,groupinfo,fmtran where fmaster.fn_sysid = fmtran.fn_sysid and acyear = @acyear and fmaster.BrnId=groupinfo.brnid and fmaster.Brnid =@brnid and fmaster.grpid=groupinfo.grpid and groupinfo.grpid in (17,18)", GlobalClassSqlSev.Sqlcon);
            partyadp.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear.ToString());
            partyadp.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
            // `Fill` adds rows to the shared `FMasterPurchase` table rather than a new one, so
            // rows already in it stay. Where a primary key is defined, matching rows are refreshed
            // instead of added.
            partyadp.Fill(GlobalDataTable.FMasterPurchase);
            DataView dv = new DataView(GlobalDataTable.FMasterPurchase);
            // Sorting by Name is set only when the view has rows.
            if (dv.Count > 0)
                dv.Sort = "Name";

            DgvParty.DataSource = dv;
            // Column settings run only after binding has created columns. Name, Town, email and
            // the `fmtran`-independent fields not listed stay visible, and the blank new-row line
            // is turned off.
            if (DgvParty.Columns.Count > 0)
            {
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

    }
}
