/*
 * Handles the side tasks of the purchase-return form: rebuilding the per-tax summary grid from the
 * purchase grid, cancelling the entry, adding or editing a party in an overlay panel, moving
 * between party fields with the keyboard, and loading a product into the stock-info panel for
 * update. The party buttons use their own captions as state: the first click opens the panel, and
 * the second click, showing "Save&Exit", calls SaveParty and closes the panel only if partySaved
 * came back true. FlgParty tells SaveParty whether to insert (1, set by ClearParty) or update (0,
 * set by the edit path), and Fn_sysid carries the party id between these methods.
 * btnUpdatePrd_Click disables the surrounding panels, and PrdinfoCancelClick is what enables them
 * again.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevComponents.DotNetBar;

namespace Fenlevio.Entry
{
    public partial class PurReturn : Form
    {
        #region Method For Update ItxFrm
        /// <summary>
        /// Rebuilds DGV_InvTax from scratch, with one summary row per tax id. For each purchase row
        /// it works out a product value (total minus tax amount), a tax value and an MRP-based
        /// amount, then adds them to the matching summary row. Example: total 118 and tax 18 give a
        /// product value of 100 and a tax value of 18; with MRP 10, quantity 5 and free 1 under a
        /// tax whose txonrt is 2, the MRP amount is 60.
        /// </summary>
        private void updateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DGV_InvTax.Rows.Clear();
            int i = -1;
            decimal v_prdVal, v_taxVal, onTaxPer;
            string v_taxType;
            int v_cTaxid = 0;

            foreach (DataGridViewRow row in DGV_Purchase.Rows)
            {
                // These accumulators are reset for every purchase row, so each holds one row's
                // figures; amounts from different rows are summed only in the summary grid.
                v_prdVal = 0;
                v_taxVal = 0;
                onTaxPer = 0;
                v_taxType = "";
                v_cTaxid = 0;
                // A row with no tax id keeps id 0 and zero amounts, but it still reaches the merge
                // step below, where it is summed under tax id 0.
                if (row.Cells["ColumnTaxid"].Value != null)
                {
                    v_cTaxid = Convert.ToInt32(row.Cells["ColumnTaxid"].Value);
                }
                // The block runs only when the cell's text is exactly the text of its parsed
                // integer, so "5" qualifies; any other cell leaves this row's amounts at zero.
                if (row.Cells["ColumnTaxid"].Value != null && row.Cells["ColumnTaxid"].Value.ToString().Equals(v_cTaxid.ToString()))
                {
                    decimal v_total, v_taxAmt, v_mrp, v_qnty, v_free, taxOnRt;
                    v_total = 0;
                    v_taxAmt = 0;
                    v_mrp = 0;
                    v_qnty = 0;
                    v_free = 0;
                    taxOnRt = 0;

                    // i is this same row's index; the reads below go through DGV_Purchase.Rows[i]
                    // rather than row.
                    i = row.Index;
                    if (DGV_Purchase.Rows[i].Cells["ColumnTaxType"].Value != null)
                    {
                        v_taxType = DGV_Purchase.Rows[i].Cells["ColumnTaxType"].Value.ToString();
                    }
                    if (DGV_Purchase.Rows[i].Cells["ColumnTotal"].Value != null)
                    {
                        v_total = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnTotal"].Value);
                    }
                    if (DGV_Purchase.Rows[i].Cells["ColumnTaxAmt"].Value != null)
                    {
                        v_taxAmt = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnTaxAmt"].Value);
                    }

                    if (DGV_Purchase.Rows[i].Cells["ColumnMRP"].Value != null)
                    {
                        v_mrp = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnMRP"].Value);
                    }
                    if (DGV_Purchase.Rows[i].Cells["ColumnQnty"].Value != null)
                    {
                        v_qnty = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnQnty"].Value);
                    }
                    if (DGV_Purchase.Rows[i].Cells["ColumnFree"].Value != null)
                    {
                        v_free = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnFree"].Value);
                    }
                    // If TaxDt has no row for this tax id, taxDr[0] throws and the empty catch
                    // swallows the error, so taxOnRt stays 0 for this row.
                    try
                    {
                        DataRow[] taxDr = GlobalDataTable.TaxDt.Select("taxid='" + v_cTaxid + "'");
                        // Only a txonrt of 2 makes the tax use MRP. Then MRP is multiplied by
                        // quantity plus free units (10 × (5 + 1) = 60); any other value zeroes the
                        // MRP and leaves taxOnRt at 0.
                        if (taxDr[0]["txonrt"].ToString() != (2).ToString())
                            v_mrp = 0;
                        else
                            taxOnRt = v_mrp * (v_qnty + v_free);
                    }
                    catch
                    {
                    }

                    v_prdVal = v_prdVal + (v_total - v_taxAmt);
                    v_taxVal = v_taxVal + v_taxAmt;
                    onTaxPer = onTaxPer + taxOnRt;

                }

                // Merge step: add onto an existing summary row with the same tax id, or append a
                // new one if none matches.
                int taxRowFound = 0;
                if (DGV_InvTax.Rows.Count > 0)
                {
                    foreach (DataGridViewRow row2 in DGV_InvTax.Rows)
                    {
                        i = row2.Index;
                        // Ids are compared as text, and CTaxid is always written as
                        // v_cTaxid.ToString(), so the two sides are formatted the same way.
                        if (row2.Cells["CTaxid"].Value.ToString().Equals(v_cTaxid.ToString()))
                        {
                            DGV_InvTax.Rows[i].Cells["CTaxid"].Value = v_cTaxid.ToString();
                            DGV_InvTax.Rows[i].Cells["ColTaxType"].Value = v_taxType;
                            // Convert.ToDecimal turns a null cell into 0, so a summary cell that
                            // is still empty adds like zero.
                            DGV_InvTax.Rows[i].Cells["ColPrdVal"].Value = Convert.ToDecimal(DGV_InvTax.Rows[i].Cells["ColPrdVal"].Value) + v_prdVal;
                            DGV_InvTax.Rows[i].Cells["ColTaxVal"].Value = Convert.ToDecimal(DGV_InvTax.Rows[i].Cells["ColTaxVal"].Value) + v_taxVal;
                            DGV_InvTax.Rows[i].Cells["ColMRP"].Value = Convert.ToDecimal(DGV_InvTax.Rows[i].Cells["ColMRP"].Value) + onTaxPer;
                            taxRowFound = 1;
                        }
                    }
                    // No summary row matched this tax id, so a new row is appended holding this
                    // purchase row's figures as its starting totals.
                    if (taxRowFound == 0)
                    {
                        DGV_InvTax.Rows.Add(1);
                        DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["CTaxid"].Value = v_cTaxid.ToString();
                        DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColTaxType"].Value = v_taxType;
                        DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColPrdVal"].Value = v_prdVal;
                        DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColTaxVal"].Value = v_taxVal;
                        DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColMRP"].Value = onTaxPer;
                    }
                }
                else
                {
                    // The first purchase row always lands here because the summary grid starts
                    // empty after the Clear above.
                    DGV_InvTax.Rows.Add(1);
                    DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["CTaxid"].Value = v_cTaxid.ToString();
                    DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColTaxType"].Value = v_taxType;
                    DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColPrdVal"].Value = v_prdVal;
                    DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColTaxVal"].Value = v_taxVal;
                    DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColMRP"].Value = onTaxPer;
                }
            }
        }
        #endregion
        #region Method Clear Form
        /// <summary>
        /// On a Yes answer, discards the whole return: it stops the grid offering a new row,
        /// empties dtPurReturn, deletes the backup text file and then calls Clear().
        /// </summary>
        private void Btn_Cancel_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(" Do You Want to cancel ?", "message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                DGV_Purchase.AllowUserToAddRows = false;
                dtPurReturn.Rows.Clear();
                // The backup file name joins "PurRet", the branch id and GlobalAcYear. Branch 3
                // and year value 15 give "PurRet315.txt", which ActualPathForBackUpFile turns into
                // a full path.
                System.IO.File.Delete(GlobalClass.ActualPathForBackUpFile("PurRet".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + ".txt".Trim()));
                Clear();
            }
        }
        #endregion
        #region Method For Add New Party
        /// <summary>
        /// The button caption is the state. "&amp;New Party" opens an empty panel in insert mode
        /// and disables Edit. "Save&amp;Exit" saves, and the panel is closed only when the save
        /// succeeded.
        /// </summary>
        private void btnNewParty_Click(object sender, EventArgs e)
        {
            if (btnNewParty.Text == "&New Party")
            {
                PanelPart.Visible = true;
                PanelParty.Visible = true;
                DgvParty.Visible = false;
                PanelPart.Dock = DockStyle.Fill;
                PanelPart.BringToFront();
                btnNewParty.Text = "Save&Exit";
                // ClearParty sets FlgParty to 1, and that is what makes the later SaveParty(0)
                // insert instead of update.
                ClearParty();
                btnEditParty.Enabled = false;
                txtSuplName.Focus();
            }
            else
            {
                SaveParty(0);
                // A blank name or a remote server error leaves partySaved false; the method
                // returns here, the caption stays "Save&Exit" and the panel stays open for
                // correction.
                if (!partySaved) return;
                btnNewParty.Text = "&New Party";
                FlgParty = 0;
                PanelPart.Visible = false;
                PanelParty.Visible = false;
                DgvParty.Visible = false;
                btnEditParty.Enabled = true;
            }

        }
        #endregion
        #region Method For Edit Party
        /// <summary>
        /// Same caption toggle as New Party, in update mode. The first click fills the panel from
        /// the party selected in DgvParty, and the second click saves with the remembered row index
        /// and restores the buttons.
        /// </summary>
        private void btnEditParty_Click(object sender, EventArgs e)
        {
            if (btnEditParty.Text == "&Edit")
            {
                // Editing needs a party already chosen in the form; with an empty party name
                // nothing happens.
                if (txtPartyName.Text == "") return;
                FlgParty = 0;
                // If the current row is not selected, the panel still opens but its fields keep
                // whatever they held before.
                if (DgvParty.CurrentRow.Selected)
                {
                    index1 = DgvParty.CurrentRow.Index;
                    Fn_sysid = Convert.ToInt32(DgvParty.Rows[index1].Cells[0].Value.ToString());
                    // The party details come from FMasterPurchase by fn_sysid, not from the grid
                    // cells. Only the id is read from column 0, so dr[0] requires that id to exist
                    // in FMasterPurchase.
                    DataRow[] dr = FMasterPurchase.Select("fn_sysid = '" + Fn_sysid + "'");
                    txtSuplName.Text = dr[0]["Name"].ToString();
                    txtAddrr1.Text = dr[0]["Address1"].ToString();
                    txtAddrr2.Text = dr[0]["Address2"].ToString();
                    txtOtherLic.Text = dr[0]["Lic"].ToString();
                    txtTin.Text = dr[0]["Tin"].ToString();
                    txtSrin.Text = dr[0]["Srin"].ToString();
                    txtTwnCty.Text = dr[0]["Town"].ToString();
                    txtPhNo.Text = dr[0]["telno"].ToString();
                    // The discount is loaded only when column 10 of the grid row is non-empty;
                    // otherwise dblDisc keeps its previous value.
                    if (DgvParty.Rows[index1].Cells[10].Value.ToString() != "")
                    {
                        dblDisc.Value = Convert.ToDouble(dr[0]["discntper"].ToString());
                    }

                }
                PanelPart.Visible = true;
                PanelParty.Visible = true;
                DgvParty.Visible = false;
                PanelPart.Dock = DockStyle.Fill;
                PanelPart.BringToFront();
                btnEditParty.Text = "Save&Exit";
                btnNewParty.Enabled = false;
            }
            else
            {
                SaveParty(index1);
                if (!partySaved) return;
                btnEditParty.Text = "&Edit";
                PanelPart.Visible = false;
                PanelParty.Visible = false;
                DgvParty.Visible = false;
                btnNewParty.Enabled = true;
            }
        }
        #endregion
        /// <summary>
        /// Empties every party field and sets Fn_sysid to 0 and FlgParty to 1, so the next
        /// SaveParty inserts a new party.
        /// </summary>
        private void ClearParty()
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
            Fn_sysid = 0;
            FlgParty = 1;
        }
        #region Method For Save Party
        /// <summary>
        /// Set false at the start of each SaveParty and true only after the saved party has been
        /// loaded back into the form; the two button handlers read it to decide whether to close
        /// the panel.
        /// </summary>
        private bool partySaved;
        /// <summary>
        /// Validates the name, builds the field strings that GlobalClass.NewParty expects for an
        /// insert or an update, reads the returned string as an id or a status, and then loads that
        /// party from FMasterPurchase into the form's party display fields.
        /// </summary>
        private void SaveParty(int index)
        {
            partySaved = false;
            string name = GlobalClass.ReplaceText(txtSuplName.Text.ToString());
            // An empty name stops the save with a message; focus goes back to the name box and
            // partySaved stays false.
            if (name == "")
            {
                MessageBox.Show("Suplier Name Should Not Be Blank.");
                txtSuplName.Focus();
            }
            else
            {
                string addrr1 = GlobalClass.ReplaceText(txtAddrr1.Text.Trim());
                string addrr2 = GlobalClass.ReplaceText(txtAddrr2.Text.Trim());
                string otherLic = GlobalClass.ReplaceText(txtOtherLic.Text.Trim());
                string tin = GlobalClass.ReplaceText(txtTin.Text.Trim());
                string srin = GlobalClass.ReplaceText(txtSrin.Text.Trim());
                string twnCty = GlobalClass.ReplaceText(txtTwnCty.Text.Trim());
                string phNo = GlobalClass.ReplaceText(txtPhNo.Text.Trim());
                double disc = dblDisc.Value;
                string fields = "";
                string fldValue, date, subFlds, subValue;
                DataRow[] dr;
                // The date is month/day/year without zero padding: month 3 and day 7 give "3/7/"
                // followed by the year.
                date = DateTime.Now.Month.ToString() + "/" + DateTime.Now.Day.ToString() + "/" + DateTime.Now.Year.ToString();

                fldValue = "";
                subFlds = "";

                // For an insert, fields is a quoted value list in fixed column order with the
                // group fixed at '17'. fldValue names the three extra columns, and subFlds holds
                // their values in the same order.
                if (FlgParty == 1)//For Insert Purpose
                {
                    fields = "'" + name + "','" + addrr1 + "','" + addrr2 + "','" + twnCty + "','" + tin + "','" + srin + "','" + otherLic + "','" + phNo + "','" + disc + "','17','" + GlobalClass.GlobalUserID + "','" + GlobalClass.GlobalBrID + "'";
                    fldValue = "acyear,active,show";
                    subFlds = "'" + GlobalClass.GlobalAcYear + "','1','1'";
                }

                // For an update, fields is an assignment list instead. fldValue is "Fields" and
                // subFlds is "show='1'". If FlgParty is neither 0 nor 1, all three strings stay
                // empty.
                if (FlgParty == 0)//For Update Purpose
                {
                    fields = "fname='" + name + "',add1='" + addrr1 + "',add2='" + addrr2 + "',town='" + twnCty + "',tin='" + tin + "',srin='" + srin + "',lic1='" + otherLic + "',telno='" + phNo + "',discntper='" + disc + "',grpid='17',usrid='" + GlobalClass.GlobalUserID + "',brnid='" + GlobalClass.GlobalBrID + "'";
                    fldValue = "Fields";
                    subFlds = "show='1'";
                }

                string strID = GlobalClass.NewParty(fields, fldValue, subFlds, name, Fn_sysid, date, twnCty, FlgParty, disc);
                // For a duplicate name, the id comes from GlobalClass.GId, which is then reset.
                // The method goes on to load that existing party, so partySaved still ends up
                // true.
                if (strID == "Party Name Already Exists")
                {
                    Fn_sysid = Convert.ToInt32(GlobalClass.GId);
                    GlobalClass.GId = "";
                    txtSuplName.Focus();
                }
                else if (strID == "Remote Sever Error.")
                    return;
                else
                {
                    Fn_sysid = Convert.ToInt32(strID);
                }
                // Whatever the path, the party is read back from FMasterPurchase, and dr[0]
                // requires the resolved id to be present there.
                dr = FMasterPurchase.Select("fn_sysid = '" + Fn_sysid + "'");
                Fn_sysid = Convert.ToInt32(dr[0]["fn_sysid"].ToString());
                mobile = dr[0]["Mobile"].ToString();
                txtPartyName.Text = dr[0]["Name"].ToString();
                txtAddress.Text = dr[0]["Address1"].ToString() + "/" + dr[0]["Address2"].ToString();
                txtTownCity.Text = dr[0]["Town"].ToString();
                txtTinPanLi.Text = dr[0]["Tin"].ToString() + "/" + dr[0]["Pan"].ToString() + "/" + dr[0]["Lic"].ToString();
                txtPartyName.SelectionStart = 0;
                // The selection length comes from GlobStr and not from the party name's own
                // length.
                txtPartyName.SelectionLength = GlobStr.Length;
                SelRowIndex = 0;
                txtBillNo.Focus();
                // Resetting FlgParty to 0 means a later save acts as an update unless ClearParty
                // runs first.
                FlgParty = 0;
                partySaved = true;

            }
        }
        #endregion
        #region Party Button Click
        #region txtSuplName Previous Key Press
        /// <summary>
        /// Each party field's KeyPress hands the event to GlobalClass.navi along with the next
        /// control. The chain runs: name, address 1, address 2, town, phone, tin, srin, other
        /// licence, discount, and then a party button.
        /// </summary>
        private void txtSuplName_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtAddrr1);
        }
        #endregion
        #region txtAddrr1 Previous Key Press
        private void txtAddrr1_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtAddrr2);
        }
        #endregion
        #region txtAddrr2 Previous Key Press
        private void txtAddrr2_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtTwnCty);
        }
        #endregion
        #region txtTwnCty Previous Key Press
        private void txtTwnCty_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtPhNo);
        }
        #endregion
        #region txtPhNo Previous Key Press
        private void txtPhNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtTin);
        }
        #endregion
        #region txtTin Previous Key Press
        private void txtTin_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtSrin);
        }
        #endregion
        #region txtSrin Previous Key Press
        private void txtSrin_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtOtherLic);
        }
        #endregion
        #region txtOtherLic Previous Key Press
        private void txtOtherLic_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, dblDisc);
        }
        #endregion
        #region dblDisc Previous Key Press
        /// <summary>
        /// Only one party button is enabled at a time: New disables Edit, and Edit disables New.
        /// The discount box therefore leads to whichever "Save&amp;Exit" is active.
        /// </summary>
        private void dblDisc_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (btnNewParty.Enabled)
            {
                GlobalClass.navi(e, btnNewParty);
            }
            else { GlobalClass.navi(e, btnEditParty); }
        }
        #endregion
        #endregion
        /// <summary>
        /// A right click shows the add-product menu only when the grid has rows and the current
        /// row's cell at index 2 is selected; the row count check guards the use of CurrentRow.
        /// </summary>
        private void DGV_Purchase_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                if (DGV_Purchase.Rows.Count > 0)
                {
                    if (DGV_Purchase.CurrentRow.Cells[2].Selected)
                    {
                        cmAddProduct.Show(DGV_Purchase, new Point(e.X, e.Y));
                    }
                }
            }
        }
        #region PrdInfomaion
        #region Exit
        private void btnExit_Click(object sender, EventArgs e)
        {
            PrdinfoCancelClick();
        }
        #endregion
        #region Cancel
        /// <summary>
        /// Undoes what btnUpdatePrd_Click does: re-enables the four panels it disabled, hides the
        /// stock-info panel and returns focus to the product name box.
        /// </summary>
        private void PrdinfoCancelClick()
        {
            panelTop.Enabled = true;
            panelGrd.Enabled = true;
            panelNote.Enabled = true;
            panelBtn.Enabled = true;
            Panel_StockInfo.Visible = false;
            txt_prdName.Focus();
        }
        #endregion
        #region Add New Product
        /// <summary>
        /// A right click on the product name box opens the same add-product menu as the purchase
        /// grid.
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
        #region Add Group & Mfg
        /// <summary>
        /// Binds the manufacturer and stock-group combos to views of the global tables, filtered to
        /// the current branch and sorted by name, with the ids as values. This must run before
        /// btnUpdatePrd_Click assigns SelectedValue, or there would be no list to select from.
        /// </summary>
        private void AddGroupsMfgName()
        {
            DataView mfView = new DataView(GlobalDataTable.Manufacture);
            mfView.RowFilter = "BRNID='" + GlobalClass.GlobalBrID + "'";
            mfView.Sort = "MfgName";
            CmbMFName.DataSource = mfView;
            CmbMFName.ValueMember = "Mfgid";
            CmbMFName.DisplayMember = "MfgName";

            DataView grView = new DataView(GlobalDataTable.StockGroupDt);
            grView.RowFilter = "brnid='" + GlobalClass.GlobalBrID + "'";
            grView.Sort = "StkGrpName";
            CmbGrpName.DataSource = grView;
            CmbGrpName.ValueMember = "StkGrpId";
            CmbGrpName.DisplayMember = "StkGrpName";
        }
        #endregion
        #region txtBillNo Enter
        /// <summary>
        /// Entering the bill number box hides the party panel and the party grid, so they close
        /// when focus moves on.
        /// </summary>
        private void txtBillNo_Enter(object sender, EventArgs e)
        {
            PanelPart.Visible = false;
            PanelParty.Visible = false;
            DgvParty.Visible = false;
        }
        #endregion
        #region Update Product
        /// <summary>
        /// Loads the product selected in DGV_Prd into the stock-info panel for update: it binds the
        /// combos, clears the fields, sets flgPrd to 0 and reads one row from the database. The
        /// panel opens even when no row comes back, and then the fields stay cleared.
        /// </summary>
        private void btnUpdatePrd_Click(object sender, EventArgs e)
        {
            AddGroupsMfgName();
            ClearStockInfo();
            flgPrd = 0;
            sysprdGlobal = Convert.ToInt32(DGV_Prd.CurrentRow.Cells["sysprd"].Value.ToString());
            // The joins keep only products whose manufacturer and group both exist, and brnid in
            // (@brnid,@compid) accepts a product owned by either the branch or the company. All
            // values are passed as parameters.
            string query = "select stockinfo.sysprd,stockinfo.prdname,stockinfo.prdpack,stockinfo.prdremark,stockinfo.barcode,stockinfo.unqbarcd,MfgMast.MfgName,stkgroup.StkGrpName,stockinfo.prate,stockinfo.stkrate,stockinfo.trnrate,stockinfo.mrp,stockinfo.retrate,stockinfo.box,stockinfo.unitid,stockinfo.saldis,stockinfo.purdis,stockinfo.opstk,stockinfo.txbfdis,stockinfo.aldis,stockinfo.weight,stockinfo.keepstk,stockinfo.active,stockinfo.SRack,stockinfo.mfgid,stockinfo.stkgrpid,stockinfo.SlRtOn,stockinfo.StkRtOn,stockinfo.TrnRtOn,stockinfo.Rt1RtOn,stockinfo.Rt2RtOn,stockinfo.SlRt,stockinfo.StkRt,stockinfo.TrnRt,stockinfo.Rt1Rt,stockinfo.Rt2Rt,stockinfo.rate1,stockinfo.rate2 from stockinfo,mfgmast,stkgroup where MfgMast.MfgId=stockinfo.mfgid and stkgroup.StkGrpId=stockinfo.stkgrpid and stockinfo.brnid in (@brnid,@compid) and stockinfo.sysprd=@sysprd";
            SqlDataAdapter sda = new SqlDataAdapter(query, GlobalClassSqlSev.Sqlcon);
            sda.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
            sda.SelectCommand.Parameters.AddWithValue("@compid", GlobalClass.GlobalCompID.ToString());
            sda.SelectCommand.Parameters.AddWithValue("@sysprd", sysprdGlobal.ToString());
            DataTable dt = new DataTable();
            sda.Fill(dt);
            if (dt.Rows.Count > 0)
            {
                txtUBarcode.Text = dt.Rows[0]["unqbarcd"].ToString();
                // A unit id of "0" sets 0 and any other value sets its parsed integer; the box
                // count below works the same way.
                if (dt.Rows[0]["unitid"].ToString() != "0")
                {
                    txtUnit.Value = Convert.ToInt32(dt.Rows[0]["unitid"].ToString());
                }
                else
                {
                    txtUnit.Value = 0;
                }
                if (dt.Rows[0]["box"].ToString() != "0")
                {
                    txtBox.Value = Convert.ToInt32(dt.Rows[0]["box"].ToString());
                }
                else
                {
                    txtBox.Value = 0;
                }
                txtPack.Text = GlobalClass.RetriveText(dt.Rows[0]["prdpack"].ToString());
                txtPrd.Text = GlobalClass.RetriveText(dt.Rows[0]["prdname"].ToString());
                txtRemark.Text = GlobalClass.RetriveText(dt.Rows[0]["prdremark"].ToString());
                txtSRack.Text = dt.Rows[0]["SRack"].ToString();
                if (dt.Rows[0]["mrp"] != null && dt.Rows[0]["mrp"].ToString() != "")
                {
                    numMrp.Value = Convert.ToDouble(dt.Rows[0]["mrp"].ToString());
                }
                else
                {
                    numMrp.Value = 0;
                }
                if (dt.Rows[0]["opstk"] != null && dt.Rows[0]["opstk"].ToString() != "")
                {
                    numOpStk.Value = Convert.ToDouble(dt.Rows[0]["opstk"].ToString());
                }
                else
                {
                    numOpStk.Value = 0;
                }

                if (dt.Rows[0]["prate"] != null && dt.Rows[0]["prate"].ToString() != "")
                {
                    numPRate.Value = Convert.ToDouble(dt.Rows[0]["prate"].ToString());
                }
                else
                {
                    numPRate.Value = 0;
                }
                if (dt.Rows[0]["retrate"] != null && dt.Rows[0]["retrate"].ToString() != "")
                {
                    numSaleRate.Value = Convert.ToDouble(dt.Rows[0]["retrate"].ToString());
                }
                else
                {
                    numSaleRate.Value = 0;
                }
                if (dt.Rows[0]["stkrate"] != null && dt.Rows[0]["stkrate"].ToString() != "")
                {
                    numStkRate.Value = Convert.ToDouble(dt.Rows[0]["stkrate"].ToString());
                }
                else
                {
                    numStkRate.Value = 0;
                }
                if (dt.Rows[0]["trnrate"] != null && dt.Rows[0]["trnrate"].ToString() != "")
                {
                    numTrRate.Value = Convert.ToDouble(dt.Rows[0]["trnrate"].ToString());
                }
                else
                {
                    numTrRate.Value = 0;
                }
                if (dt.Rows[0]["rate1"] != null && dt.Rows[0]["rate1"].ToString() != "")
                {
                    numRate1.Value = Convert.ToDouble(dt.Rows[0]["rate1"].ToString());
                }
                else
                {
                    numRate1.Value = 0;
                }
                if (dt.Rows[0]["rate2"] != null && dt.Rows[0]["rate2"].ToString() != "")
                {
                    numRate2.Value = Convert.ToDouble(dt.Rows[0]["rate2"].ToString());
                }
                else
                {
                    numRate2.Value = 0;
                }
                // The combos are matched by their id columns, which AddGroupsMfgName set as
                // ValueMember.
                CmbGrpName.SelectedValue = dt.Rows[0]["stkgrpid"].ToString();
                CmbMFName.SelectedValue = dt.Rows[0]["mfgid"].ToString();
                // Each flag column counts as checked only when it holds exactly "1"; any other
                // value, NULL included, unchecks the box.
                if (dt.Rows[0]["aldis"].ToString() == "1")
                {
                    chkAlwDisc.Checked = true;
                }
                else
                {
                    chkAlwDisc.Checked = false;
                }
                if (dt.Rows[0]["keepstk"].ToString() == "1")
                {
                    chkKeepStk.Checked = true;
                }
                else
                {
                    chkKeepStk.Checked = false;
                }
                if (dt.Rows[0]["txbfdis"].ToString() == "1")
                {
                    chkTaxBDisc.Checked = true;
                }
                else
                {
                    chkTaxBDisc.Checked = false;
                }
                // The *RtOn columns are stored 1-based and the combo indexes are 0-based, so a
                // stored 1 selects index 0 and a 3 selects index 2. These columns must hold
                // integers, because an empty value makes Convert.ToInt32 throw.
                cmbSRt.SelectedIndex = Convert.ToInt32(dt.Rows[0]["SlRtOn"].ToString()) - 1;
                cmbStkRt.SelectedIndex = Convert.ToInt32(dt.Rows[0]["StkRtOn"].ToString()) - 1;
                cmbTrRt.SelectedIndex = Convert.ToInt32(dt.Rows[0]["TrnRtOn"].ToString()) - 1;
                cmbR1Rt.SelectedIndex = Convert.ToInt32(dt.Rows[0]["Rt1RtOn"].ToString()) - 1;
                cmbR2Rt.SelectedIndex = Convert.ToInt32(dt.Rows[0]["Rt2RtOn"].ToString()) - 1;
                if (dt.Rows[0]["SlRt"] != null && dt.Rows[0]["SlRt"].ToString() != "")
                {
                    txtSlrt.Value = Convert.ToDouble(dt.Rows[0]["SlRt"].ToString());
                }
                else
                {
                    txtSlrt.Value = 0;
                }
                if (dt.Rows[0]["StkRt"] != null && dt.Rows[0]["StkRt"].ToString() != "")
                {
                    txtStkrt.Value = Convert.ToDouble(dt.Rows[0]["StkRt"].ToString());
                }
                else
                {
                    txtStkrt.Value = 0;
                }
                if (dt.Rows[0]["TrnRt"] != null && dt.Rows[0]["TrnRt"].ToString() != "")
                {
                    txtTrnRt.Value = Convert.ToDouble(dt.Rows[0]["TrnRt"].ToString());
                }
                else
                {
                    txtTrnRt.Value = 0;
                }
                if (dt.Rows[0]["Rt1Rt"] != null && dt.Rows[0]["Rt1Rt"].ToString() != "")
                {
                    txtR1Rt.Value = Convert.ToDouble(dt.Rows[0]["Rt1Rt"].ToString());
                }
                else
                {
                    txtR1Rt.Value = 0;
                }
                if (dt.Rows[0]["Rt2Rt"] != null && dt.Rows[0]["Rt2Rt"].ToString() != "")
                {
                    txtR2Rt.Value = Convert.ToDouble(dt.Rows[0]["Rt2Rt"].ToString());
                }
                else
                {
                    txtR2Rt.Value = 0;
                }
            }
            // The rest of the form stays disabled until PrdinfoCancelClick re-enables it.
            panelTop.Enabled = false;
            panelGrd.Enabled = false;
            panelNote.Enabled = false;
            panelBtn.Enabled = false;
            Panel_StockInfo.Visible = true;
            // Places the panel 510 pixels to the left of panelTop's right edge, so a width of 1200
            // gives Left = 690.
            Panel_StockInfo.Left = panelTop.Width - 510;
            txtPrd.Focus();
        }
        #endregion
        #endregion
    }
}
