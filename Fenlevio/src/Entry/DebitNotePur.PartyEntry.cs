/*
 * Manages the supplier (party) part of the debit-note form, along with a stock-product edit panel
 * and a few grid and panel helpers. Party entry fields are chained by Enter-key navigation and
 * saved through GlobalClass.NewParty. The returned party id is then looked up in the cached
 * GlobalDataTable.FMasterPurchase table to fill the header boxes. FlgParty selects insert (1) or
 * update (0): ClearParty and btnPCancel_Click reset it to 1, and a completed SaveParty sets it to
 * 0. btnUpdatePrd_Click loads one product from the database into the stock panel and disables the
 * rest of the form until PrdInfoPanleClose re-enables it.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using RtnPrice;

namespace Fenlevio.Entry
{
    public partial class DebitNotePur : Form
    {

        /// <summary>
        /// Resets every party entry box and the discount, and returns the form to new-party mode:
        /// Fn_sysid 0 and FlgParty 1. Both btnPCancel_Click and the start of a fresh entry rely on
        /// this.
        /// </summary>
        void ClearParty()
        {
            txtAddrr1.Text = "";
            txtAddrr2.Text = "";
            txtOtherLic.Text = "";
            txtSuplName.Text = "";
            txtSrin.Text = "";
            txtTin.Text = "";
            txtTwnCty.Text = "";
            txtPhNo.Text = "";
            dblDisc.Value = 0;
            // Clearing the id matters because SaveParty passes Fn_sysid to NewParty, and a
            // leftover id would point at the previous party.
            Fn_sysid = 0;
            FlgParty = 1;
        }
        /// <summary>
        /// Saves the party typed in the entry panel, then copies the saved party's details from the
        /// cached master table into the header boxes. The index parameter is not read in this body.
        /// </summary>
        private void SaveParty(int index)
        {
            // Only the name goes through GlobalClass.ReplaceText. The other text fields are
            // trimmed and then quote-doubled with SqlLiteralText when the SQL fragments are built.
            string strPname = GlobalClass.ReplaceText(txtSuplName.Text.ToString());
            if (strPname == "")
            {
                MessageBox.Show("Suplier Name Should Not Be Blank.");
                txtSuplName.Focus();
                return;
            }
            string strAdd1 = txtAddrr1.Text.Trim();
            string strAdd2 = txtAddrr2.Text.Trim();
            string strDlNo = txtOtherLic.Text.Trim();
            string strTin = txtTin.Text.Trim();
            string strGst = txtSrin.Text.Trim();
            string strTown = txtTwnCty.Text.Trim();
            string strPhNo = txtPhNo.Text.Trim();
            double dDisc = dblDisc.Value;
            // Builds the date as month/day/year without zero padding, so month 3 and day 7 give
            // "3/7/" followed by the year.
            string fromDt = DateTime.Now.Month.ToString() + "/" + DateTime.Now.Day.ToString() + "/" + DateTime.Now.Year.ToString();
            string strFields = "", strValue = "",strMessage = "",strInfo = "";
            // FlgParty 1 builds a comma-separated value list plus the acyear, active and show
            // column names with their values. FlgParty 0 builds a SET-style "column='value'" list
            // instead. Any other flag value leaves all three strings empty.
            if (FlgParty == 1)
            {
                // Group id 17 is hard-coded, which is one of the two groups (17 and 18) that
                // SetDgvParty loads back into the party grid.
                strInfo = "'" + strPname + "','" + SqlLiteralText(strAdd1) + "','" + SqlLiteralText(strAdd2) + "'" + ",'" + SqlLiteralText(strTown) + "','" + SqlLiteralText(strTin) + "'" + ",'" + SqlLiteralText(strGst) + "','" + SqlLiteralText(strDlNo) + "','" + SqlLiteralText(strPhNo) + "','17','" + GlobalClass.GlobalUserID + "','" + GlobalClass.GlobalBrID + "'";
                strFields = "acyear,active,show";
                strValue = "'" + GlobalClass.GlobalAcYear + "','1','1'";
            }
            if (FlgParty == 0)
            {
                strInfo = "fname='" + strPname + "',add1='" + SqlLiteralText(strAdd1) + "',add2='" + SqlLiteralText(strAdd2) + "',town='" + SqlLiteralText(strTown) + "'" + ",tin='" + SqlLiteralText(strTin) + "',srin='" + SqlLiteralText(strGst) + "',lic1='" + SqlLiteralText(strDlNo) + "',telno='" + SqlLiteralText(strPhNo) + "'" + ",grpid='17',usrid='" + GlobalClass.GlobalUserID + "',brnid='" + GlobalClass.GlobalBrID + "'";
                strFields = "Fields";
                strValue = "show='1'";
            }

            // NewParty returns either a status message or the party id as text, and the branches
            // below tell them apart by exact string comparison.
            strMessage = GlobalClass.NewParty(strInfo, strFields, strValue, strPname, Fn_sysid, fromDt, strTown, FlgParty,dDisc);
            // When the name already exists, the id of that existing party is read from
            // GlobalClass.GId. GId is cleared right after so a later call does not pick up the
            // stale value.
            if (strMessage== "Party Name Already Exists")
            {
                Fn_sysid = Convert.ToInt32(GlobalClass.GId);
                GlobalClass.GId = "";
                txtSuplName.Focus();
            }
            else if (strMessage== "Remote Sever Error.")
            {
                // Returns before the lookup and before FlgParty is reset, so the panel stays in
                // its current mode and the user can retry.
                return;
            }
            else
            {
                // Any other return is taken as the new id and must be an integer string, or
                // Convert.ToInt32 throws.
                Fn_sysid = Convert.ToInt32(strMessage);
            }

            // The header is filled only if the id is already present in FMasterPurchase. Otherwise
            // the header boxes keep their earlier text.
            DataRow[] foundRows = GlobalDataTable.FMasterPurchase.Select("fn_sysid = '" + Fn_sysid + "'");
            if (foundRows.Length > 0)
            {
                Fn_sysid = Convert.ToInt32(foundRows[0]["fn_sysid"].ToString());
                mobile = foundRows[0]["Mobile"].ToString() ;
                txtPartyName.Text = foundRows[0]["Name"].ToString();
                // Address and the Tin/Pan/Lic boxes join their parts with "/", e.g. Tin "A1", Pan
                // "" and Lic "L9" give "A1//L9".
                txtAddress.Text = foundRows[0]["Address1"].ToString() + "/" + foundRows[0]["Address2"].ToString();
                txtTownCity.Text = foundRows[0]["Town"].ToString();
                txtTinPanLi.Text = foundRows[0]["Tin"].ToString() + "/" + foundRows[0]["Pan"].ToString() + "/" + foundRows[0]["Lic"].ToString();
            }
            txtPartyName.SelectionStart = 0;
            // Selects the party name from position 0, with GlobStr's length as the extent.
            txtPartyName.SelectionLength = GlobStr.Length;
            SelRowIndex = 0;
            txtBillDt.Focus();
            // After a save, the form is in update mode, so a second save of the same party builds
            // the SET-style fragment.
            FlgParty = 0;
        }
        /// <summary>
        /// Doubles each single quote so the text can sit inside a quoted SQL literal, e.g. a'b
        /// becomes a''b. A null value throws from Replace.
        /// </summary>
        private static string SqlLiteralText(string value)
        {
            return value.Replace("'", "''");
        }
        /// <summary>
        /// Each party-field KeyPress handler first filters the key with LockCharacter and then
        /// hands it to navi with the next field. This gives the order name, address 1, address 2,
        /// town, phone, tin, srin, other licence, discount.
        /// </summary>
        private void txtSuplName_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, txtAddrr1);
        }

        private void txtAddrr1_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, txtAddrr2);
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
        /// The discount field ends the chain on whichever party button is enabled, preferring New
        /// Party over Edit.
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
        /// A right-click opens the add-product menu only when the grid has rows and the
        /// product-name cell of the current row is selected.
        /// </summary>
        private void DGV_Purchase_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                if (DGV_Purchase.Rows.Count > 0)
                {
                    DGV_Purchase.Focus();
                    if (DGV_Purchase.CurrentRow.Cells["ColumnPrdName"].Selected)
                    {
                        cmAddProduct.Show(DGV_Purchase, new System.Drawing.Point(e.X, e.Y));
                    }
                }
            }
        }

  
        private void btnExit_Click(object sender, EventArgs e)
        {
            PrdInfoPanleClose();
        }

        /// <summary>
        /// Reverses the lock applied by btnUpdatePrd_Click: the four panels it disabled are enabled
        /// again, along with the stock-top panel and product panel. The stock panel is hidden and
        /// focus returns to the product name box.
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

        private void txt_prdName_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // Shows the add-product context menu at the click point inside the product name
                // box.
                cmAddProduct.Show(txt_prdName, new System.Drawing.Point(e.X, e.Y));
                cmAddProduct.BringToFront();
            }
        }

        /// <summary>
        /// Binds the group combo to a view of the cached stock groups for the current branch,
        /// sorted by name. The combo returns StkGrpId as its value and shows StkGrpName.
        /// </summary>
        private void AddGroups()
        {
            DataView dv = new DataView(GlobalDataTable.StockGroupDt);
            dv.RowFilter = "brnid='" + GlobalClass.GlobalBrID + "'";
            dv.Sort = "StkGrpName";
            CmbGrpName.DataSource = dv;
            CmbGrpName.ValueMember = "StkGrpId";
            CmbGrpName.DisplayMember = "StkGrpName";
        }


      


        /// <summary>
        /// Entering the bill number hides the party panels and the party grid.
        /// </summary>
        private void txtBillNo_Enter(object sender, EventArgs e)
        {
            PanelPart.Visible = false;
            PanelParty.Visible = false;
            DgvParty.Visible = false;
        }

        /// <summary>
        /// Loads the product selected in DGV_Prd into the stock panel for editing, then locks the
        /// rest of the form.
        /// </summary>
        private void btnUpdatePrd_Click(object sender, EventArgs e)
        {
            try
            {
                // Any failure here, such as no row at SetRowIndex or an empty sysprd cell, is
                // treated as "no product selected" and stops the handler.
                sysprdGlobal = Convert.ToInt32(DGV_Prd.Rows[GlobalClass.SetRowIndex].Cells["sysprd"].Value.ToString());
            }
            catch
            {
                MessageBox.Show("Select one product.");
                return;
            }
            ClearStockInfo();         
            flgPrd = 0;
            // Joins the product with its manufacturer and stock group, and accepts rows stored
            // under either the branch id or the company id. Only the first returned row is used.
            String Str = "select stockinfo.sysprd,stockinfo.prdname,stockinfo.prdpack,stockinfo.prdremark,stockinfo.barcode,stockinfo.unqbarcd,MfgMast.MfgName,rtrim(stkgroup.StkGrpName) StkGrpName ,stockinfo.prate,stockinfo.stkrate,stockinfo.trnrate,stockinfo.mrp,stockinfo.retrate,stockinfo.box,stockinfo.unitid,stockinfo.saldis,stockinfo.purdis,stockinfo.opstk,stockinfo.txbfdis,stockinfo.aldis,stockinfo.weight,stockinfo.keepstk,stockinfo.active,stockinfo.SRack,stockinfo.mfgid,stockinfo.stkgrpid,stockinfo.SlRtOn,stockinfo.StkRtOn,stockinfo.TrnRtOn,stockinfo.Rt1RtOn,stockinfo.Rt2RtOn,stockinfo.SlRt,stockinfo.StkRt,stockinfo.TrnRt,stockinfo.Rt1Rt,stockinfo.Rt2Rt,stockinfo.rate1,stockinfo.rate2 from stockinfo,mfgmast,stkgroup where MfgMast.MfgId=stockinfo.mfgid and stkgroup.StkGrpId=stockinfo.stkgrpid and stockinfo.brnid in (@brnid,@compid) and stockinfo.sysprd=@sysprd";
            SqlDataAdapter DaGetId = new SqlDataAdapter(Str, GlobalClassSqlSev.Sqlcon);
            DaGetId.SelectCommand.Parameters.AddWithValue("@brnid", "" + GlobalClass.GlobalBrID);
            DaGetId.SelectCommand.Parameters.AddWithValue("@compid", "" + GlobalClass.GlobalCompID);
            DaGetId.SelectCommand.Parameters.AddWithValue("@sysprd", sysprdGlobal.ToString());
            DataTable dtBill = new DataTable() ;
            DaGetId.Fill(dtBill);

            // When the query returns no row, the fields keep whatever ClearStockInfo left, and the
            // panel is still shown below.
            if (dtBill.Rows.Count > 0)
            {
                txtUBarcode.Text = dtBill.Rows[0].ItemArray[dtBill.Columns.IndexOf("unqbarcd")].ToString();
                if (dtBill.Rows[0].ItemArray[dtBill.Columns.IndexOf("unitid")].ToString() != "0")
                {
                    txtUnit.Value = Convert.ToInt32(dtBill.Rows[0].ItemArray[dtBill.Columns.IndexOf("unitid")].ToString());
                }
                else
                {
                    txtUnit.Value = 0;
                }

                if (dtBill.Rows[0].ItemArray[dtBill.Columns.IndexOf("box")].ToString() != "0")
                {
                    txtBox.Value = Convert.ToInt32(dtBill.Rows[0].ItemArray[dtBill.Columns.IndexOf("box")].ToString());
                }
                else
                {
                    txtBox.Value = 0;
                }
                txtPack.Text = GlobalClass.RetriveText(dtBill.Rows[0].ItemArray[dtBill.Columns.IndexOf("prdpack")].ToString());
                txtPrd.Text = GlobalClass.RetriveText(dtBill.Rows[0].ItemArray[dtBill.Columns.IndexOf("prdname")].ToString());
                txtRemark.Text = GlobalClass.RetriveText(dtBill.Rows[0].ItemArray[dtBill.Columns.IndexOf("prdremark")].ToString());
                txtSRack.Text = dtBill.Rows[0].ItemArray[dtBill.Columns.IndexOf("SRack")].ToString();

                // A database null is held as DBNull, whose ToString is "", so the empty-string
                // test is what catches a missing value. The field then falls back to 0.
                if (dtBill.Rows[0].ItemArray[dtBill.Columns.IndexOf("mrp")] != null && dtBill.Rows[0].ItemArray[dtBill.Columns.IndexOf("mrp")].ToString() != "")
                {
                    numMrp.Value = Convert.ToDouble(dtBill.Rows[0].ItemArray[dtBill.Columns.IndexOf("mrp")].ToString());
                }
                else
                {
                    numMrp.Value = 0;
                }
                #region Rate
                if (dtBill.Rows[0].ItemArray[dtBill.Columns.IndexOf("opstk")] != null && dtBill.Rows[0].ItemArray[dtBill.Columns.IndexOf("opstk")].ToString() != "")
                {
                    numOpStk.Value = Convert.ToDouble(dtBill.Rows[0].ItemArray[dtBill.Columns.IndexOf("opstk")].ToString());
                }
                else
                {
                    numOpStk.Value = 0;
                }
                if (dtBill.Rows[0].ItemArray[dtBill.Columns.IndexOf("prate")] != null && dtBill.Rows[0].ItemArray[dtBill.Columns.IndexOf("prate")].ToString() != "")
                {
                    numPRate.Value = Convert.ToDouble(dtBill.Rows[0].ItemArray[dtBill.Columns.IndexOf("prate")].ToString());
                }
                else
                {
                    numPRate.Value = 0;
                }
                if (dtBill.Rows[0].ItemArray[dtBill.Columns.IndexOf("retrate")] != null && dtBill.Rows[0].ItemArray[dtBill.Columns.IndexOf("retrate")].ToString() != "")
                {
                    numSaleRate.Value = Convert.ToDouble(dtBill.Rows[0].ItemArray[dtBill.Columns.IndexOf("retrate")].ToString());
                }
                else
                {
                    numSaleRate.Value = 0;
                }
                if (dtBill.Rows[0].ItemArray[dtBill.Columns.IndexOf("stkrate")] != null && dtBill.Rows[0].ItemArray[dtBill.Columns.IndexOf("stkrate")].ToString() != "")
                {
                    numStkRate.Value = Convert.ToDouble(dtBill.Rows[0].ItemArray[dtBill.Columns.IndexOf("stkrate")].ToString());
                }
                else
                {
                    numStkRate.Value = 0;
                }
                if (dtBill.Rows[0].ItemArray[dtBill.Columns.IndexOf("trnrate")] != null && dtBill.Rows[0].ItemArray[dtBill.Columns.IndexOf("trnrate")].ToString() != "")
                {
                    numTrRate.Value = Convert.ToDouble(dtBill.Rows[0].ItemArray[dtBill.Columns.IndexOf("trnrate")].ToString());
                }
                else
                {
                    numTrRate.Value = 0;
                }
                if (dtBill.Rows[0].ItemArray[dtBill.Columns.IndexOf("rate1")] != null && dtBill.Rows[0].ItemArray[dtBill.Columns.IndexOf("rate1")].ToString() != "")
                {
                    numRate1.Value = Convert.ToDouble(dtBill.Rows[0].ItemArray[dtBill.Columns.IndexOf("rate1")].ToString());
                }
                else
                {
                    numRate1.Value = 0;
                }
                if (dtBill.Rows[0].ItemArray[dtBill.Columns.IndexOf("rate2")] != null && dtBill.Rows[0].ItemArray[dtBill.Columns.IndexOf("rate2")].ToString() != "")
                {
                    numRate2.Value = Convert.ToDouble(dtBill.Rows[0].ItemArray[dtBill.Columns.IndexOf("rate2")].ToString());
                }
                else
                {
                    numRate2.Value = 0;
                }
                #endregion
                // The group id is assigned as a string, so the match depends on how the combo's
                // value member compares with that text.
                CmbGrpName.SelectedValue = dtBill.Rows[0]["stkgrpid"].ToString();
                try
                {
                    // The manufacturer is looked up in dtLoginCompMfg rather than taken from the
                    // query's MfgName column. When no row matches, foundRows[0] throws, and the
                    // empty catch leaves txtMfgName and mfgid unchanged.
                    DataRow[] foundRows = dtLoginCompMfg.Select("mfgid = '" + dtBill.Rows[0].ItemArray[dtBill.Columns.IndexOf("mfgid")].ToString() + "'");
                    txtMfgName.Text = foundRows[0]["mfgname"].ToString();
                    mfgid = Convert.ToInt32(foundRows[0]["mfgid"].ToString());
                }
                catch
                {
                }
                // Each flag column is checked only when it is exactly "1". Any other value,
                // including null, leaves the box unchecked.
                if (dtBill.Rows[0].ItemArray[dtBill.Columns.IndexOf("aldis")].ToString() == "1")
                {
                    chkAlwDisc.Checked = true;
                }
                else
                {
                    chkAlwDisc.Checked = false;
                }
                if (dtBill.Rows[0].ItemArray[dtBill.Columns.IndexOf("keepstk")].ToString() == "1")
                {
                    chkKeepStk.Checked = true;
                }
                else
                {
                    chkKeepStk.Checked = false;
                }
                if (dtBill.Rows[0].ItemArray[dtBill.Columns.IndexOf("txbfdis")].ToString() == "1")
                {
                    chkTaxBDisc.Checked = true;
                }
                else
                {
                    chkTaxBDisc.Checked = false;
                }
                // The rate-on columns are stored from 1 while combo indexes start at 0, e.g.
                // SlRtOn 2 selects index 1. A stored 0 gives -1, which clears the selection.
                cmbSRt.SelectedIndex = Convert.ToInt32(dtBill.Rows[0].ItemArray[dtBill.Columns.IndexOf("SlRtOn")].ToString()) - 1;
                cmbStkRt.SelectedIndex = Convert.ToInt32(dtBill.Rows[0].ItemArray[dtBill.Columns.IndexOf("StkRtOn")].ToString()) - 1;
                cmbTrRt.SelectedIndex = Convert.ToInt32(dtBill.Rows[0].ItemArray[dtBill.Columns.IndexOf("TrnRtOn")].ToString()) - 1;
                cmbR1Rt.SelectedIndex = Convert.ToInt32(dtBill.Rows[0].ItemArray[dtBill.Columns.IndexOf("Rt1RtOn")].ToString()) - 1;
                cmbR2Rt.SelectedIndex = Convert.ToInt32(dtBill.Rows[0].ItemArray[dtBill.Columns.IndexOf("Rt2RtOn")].ToString()) - 1;

                if (dtBill.Rows[0].ItemArray[dtBill.Columns.IndexOf("SlRt")] != null && dtBill.Rows[0].ItemArray[dtBill.Columns.IndexOf("SlRt")].ToString() != "")
                {
                    txtSlrt.Value = Convert.ToDouble(dtBill.Rows[0].ItemArray[dtBill.Columns.IndexOf("SlRt")].ToString());
                }
                else
                {
                    txtSlrt.Value = 0;
                }
                if (dtBill.Rows[0].ItemArray[dtBill.Columns.IndexOf("StkRt")] != null && dtBill.Rows[0].ItemArray[dtBill.Columns.IndexOf("StkRt")].ToString() != "")
                {
                    txtStkrt.Value = Convert.ToDouble(dtBill.Rows[0].ItemArray[dtBill.Columns.IndexOf("StkRt")].ToString());
                }
                else
                {
                    txtStkrt.Value = 0;
                }
                if (dtBill.Rows[0].ItemArray[dtBill.Columns.IndexOf("TrnRt")] != null && dtBill.Rows[0].ItemArray[dtBill.Columns.IndexOf("TrnRt")].ToString() != "")
                {
                    txtTrnRt.Value = Convert.ToDouble(dtBill.Rows[0].ItemArray[dtBill.Columns.IndexOf("TrnRt")].ToString());
                }
                else
                {
                    txtTrnRt.Value = 0;
                }
                if (dtBill.Rows[0].ItemArray[dtBill.Columns.IndexOf("Rt1Rt")] != null && dtBill.Rows[0].ItemArray[dtBill.Columns.IndexOf("Rt1Rt")].ToString() != "")
                {
                    txtR1Rt.Value = Convert.ToDouble(dtBill.Rows[0].ItemArray[dtBill.Columns.IndexOf("Rt1Rt")].ToString());
                }
                else
                {
                    txtR1Rt.Value = 0;
                }
                if (dtBill.Rows[0].ItemArray[dtBill.Columns.IndexOf("Rt2Rt")] != null && dtBill.Rows[0].ItemArray[dtBill.Columns.IndexOf("Rt2Rt")].ToString() != "")
                {
                    txtR2Rt.Value = Convert.ToDouble(dtBill.Rows[0].ItemArray[dtBill.Columns.IndexOf("Rt2Rt")].ToString());
                }
                else
                {
                    txtR2Rt.Value = 0;
                }
            }
           
            // Disables the header, grid, note and button panels while the stock panel is open, and
            // PrdInfoPanleClose turns them back on.
            panelTop.Enabled = false;
            panelGrd.Enabled = false;
            panelNote.Enabled = false;
            panelBtn.Enabled = false;
            Panel_StockInfo.Visible = true;
            txtPrd.Focus();
        }

        /// <summary>
        /// Cancels party entry by reloading the party grid, showing it in place of the entry panels
        /// and restoring both button captions. ClearParty then puts the form back in new-party
        /// mode.
        /// </summary>
        private void btnPCancel_Click(object sender, EventArgs e)
        {
            SetDgvParty();
            txtPartyName.Text = "";
            txtPartyName.Focus();
            PanelPart.Visible = false;
            PanelParty.Visible = false;
            DgvParty.Visible = true;
            // The ampersand in each caption marks the Alt-key mnemonic letter, N for New Party and
            // E for Edit.
            btnNewParty.Text = "&New Party";
            btnEditParty.Text = "&Edit";
            btnNewParty.Enabled = true;
            btnEditParty.Enabled = true;
            ClearParty();
        }

        /// <summary>
        /// Loads suppliers of the current branch and accounting year into the shared
        /// FMasterPurchase table and binds the party grid to a view of it. SaveParty and the grid
        /// Enter handler later search that same table by fn_sysid.
        /// </summary>
        private void SetDgvParty()
        {
            // Only parties whose group has actype 7 and group id 17 or 18 are loaded, and the
            // fmtran join limits them to ones with a row for the given year.
            SqlDataAdapter tmpDaSup = new SqlDataAdapter("select   fmaster.fn_sysid,rtrim(fmaster.fname) as 'Name',rtrim(fmaster.town) as 'Town',fmaster.add1 as 'Address1',fmaster.add2 as 'Address2',fmaster.pan as 'Pan',fmaster.lic1 as 'Lic',fmaster.tin as 'Tin',fmaster.mobile as 'Mobile',fmaster.Srin,fmaster.telno,fmaster.email from fmaster,groupinfo,fmtran where fmaster.fn_sysid = fmtran.fn_sysid and " +
                "acyear = @acyear and fmaster.BrnId=groupinfo.brnid and fmaster.Brnid =@brnid" +
                " and fmaster.grpid=groupinfo.grpid and groupinfo.actype=7 and groupinfo.grpid in (17,18)",GlobalClassSqlSev.Sqlcon);
            tmpDaSup.SelectCommand.Parameters.AddWithValue("@acyear", "" + GlobalClass.GlobalAcYear);
            tmpDaSup.SelectCommand.Parameters.AddWithValue("@brnid", "" + GlobalClass.GlobalBrID);
            // Fill adds to the shared table rather than to a new one, so every caller works
            // against the same cached rows.
            tmpDaSup.Fill(GlobalDataTable.FMasterPurchase);
            DataView dv = new DataView(GlobalDataTable.FMasterPurchase);

            if (dv.Count > 0)
            {
                // The view is sorted by name only when it has rows.
                dv.Sort = "Name";
            }
            DgvParty.DataSource = dv;
            // Every column except Name, Town and email is hidden. The details stay in the bound
            // rows so the Enter handler can still read them from the grid.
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
