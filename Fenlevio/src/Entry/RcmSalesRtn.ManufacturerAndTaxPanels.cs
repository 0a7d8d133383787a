/*
 * Drives the side panels of a sales-return entry form: adding and renaming manufacturers, setting
 * the tax and sale-rate formula of the current purchase-grid row, adding godowns, the transport
 * strip, and the product edit panel. Manufacturer saves go through GlobalClass.SaveDataMCompany
 * and are then mirrored into the in-memory table dtLoginCompMfg. Later lookups by mfgid, in the
 * edit click and in PrdEditData, read that table. The New Mfg and Edit buttons use their own
 * caption as state: the first click opens PanelMfg and relabels the button Save, the next click
 * saves and closes, and btnMCancel puts both back. The tax panel is filled by RowTaxAndFormula and
 * committed by SaveTaxAndFormula; shared fields such as mfgid, sysprdGlobal and CIndex carry
 * values between these handlers.
 */
#region NameSpaces
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;
#endregion
namespace Fenlevio.Entry
{
    public partial class RcmSalesRtn : Form
    {
        #region Events

        #region Load Manufacture Grid End
        /// <summary>
        /// Two-step toggle keyed on the caption. While it reads "&amp;New Mfg", the click opens the
        /// manufacturer panel over the form, clears its inputs and disables Edit so only one mode
        /// runs at a time. While it reads "&amp;Save", the click stores the name.
        /// </summary>
        private void btnNewMfg_Click(object sender, EventArgs e)
        {
            if (btnNewMfg.Text == "&New Mfg")
            {
                PanelMfg.Visible = true;
                PanelManufacture.Visible = true;
                DgvMfg.Visible = false;
                PanelMfg.Dock = DockStyle.Fill;
                PanelMfg.BringToFront();
                btnNewMfg.Text = "&Save";
                ClearMfg();
                btnEditMfg.Enabled = false;
                txtMfgName1.Focus();
            }
            else
            {
                // Tests the raw text, so a name made only of spaces passes here and reaches the
                // save already trimmed.
                if (txtMfgName1.Text == "")
                {
                    MessageBox.Show("Manufacture Name Should Not Be Blank.");
                    txtMfgName1.Focus();
                }
                else
                {
                    // The trimmed name, FlgMfg and the current mfgid go to SaveDataMCompany, and
                    // its result, parsed as an integer, becomes the new mfgid that the lookup
                    // below uses.
                    mfgid = Convert.ToInt32(GlobalClass.SaveDataMCompany(txtMfgName1.Text.Trim(), FlgMfg, mfgid.ToString()));
                    // Reads the stored name back for this branch and id, so the main box shows
                    // what the table holds rather than what was typed.
                    SqlDataAdapter adp = new SqlDataAdapter("select mfgname from mfgmast where brnid=@brnid and mfgid=@mfgid", GlobalClassSqlSev.Sqlcon);
                    adp.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                    adp.SelectCommand.Parameters.AddWithValue("@mfgid", mfgid);

                    DataTable dt = new DataTable();
                    adp.Fill(dt);
                    // With no matching row, txtMfgName keeps its previous text and dtLoginCompMfg
                    // gets no new row.
                    if (dt.Rows.Count > 0)
                    {
                        txtMfgName.Text = dt.Rows[0]["mfgname"].ToString();
                        // Appends to the in-memory list so the edit click and PrdEditData can find
                        // this id without reloading. It does not check whether a row with the same
                        // id already exists.
                        AddToMfgDt(mfgid.ToString(), dt.Rows[0]["mfgname"].ToString());
                    }
                    txtMfgName.SelectionStart = 0;
                    txtMfgName.SelectionLength = GlobStr.Length;
                    SelRowIndex = 0;
                    txtUBarcode.Focus();

                    // Resets the flag and the caption so the next click opens the panel again, and
                    // re-enables Edit, which the opening branch disabled.
                    FlgMfg = 0;
                    btnNewMfg.Text = "&New Mfg";
                    PanelMfg.Visible = false;
                    PanelManufacture.Visible = false;
                    DgvMfg.Visible = false;
                    btnEditMfg.Enabled = true;
                }
            }
        }
        /// <summary>
        /// Builds a row with only MfgId, BRNID (the current branch) and MfgName set. Any other
        /// columns of dtLoginCompMfg keep their defaults.
        /// </summary>
        private void AddToMfgDt(string MfgId, string MfgName)
        {
            DataRow Dr;
            Dr = dtLoginCompMfg.NewRow();
            Dr["MfgId"] = MfgId;
            Dr["BRNID"] = GlobalClass.GlobalBrID;
            Dr["MfgName"] = MfgName;
            dtLoginCompMfg.Rows.Add(Dr);
        }
        private void btnEditMfg_Click(object sender, EventArgs e)
        {
            // An empty manufacturer box leaves the click without effect. The save branch runs
            // only while the button shows Save.
            if (btnEditMfg.Text == "&Edit" && txtMfgName.Text != "")
            {
                // FlgMfg is the value handed to SaveDataMCompany when this edit is saved.
                FlgMfg = 0;
                // The id comes from the first cell of the grid's current row only when that row is
                // selected. Otherwise mfgid and txtMfgName1 keep whatever they held before, for
                // example the values PrdEditData set.
                if (DgvMfg.CurrentRow.Selected)
                {
                    index1 = DgvMfg.CurrentRow.Index;
                    mfgid = Convert.ToInt32(DgvMfg.Rows[index1].Cells[0].Value.ToString());
                    // The filter compares mfgid as quoted text and takes the first match, Dr[0].
                    DataRow[] Dr = dtLoginCompMfg.Select("mfgid = '" + mfgid + "'");
                    txtMfgName1.Text = Dr[0]["mfgname"].ToString();

                }
                PanelMfg.Visible = true;
                PanelManufacture.Visible = true;
                DgvMfg.Visible = false;
                PanelMfg.Dock = DockStyle.Fill;
                PanelMfg.BringToFront();
                btnEditMfg.Text = "&Save";
                btnNewMfg.Enabled = false;
            }
            else if (btnEditMfg.Text == "&Save")
            {
                // Saves under the current mfgid. The first in-memory row with the returned id gets
                // the new name; if there is none, the table is left as it was.
                mfgid = Convert.ToInt32(GlobalClass.SaveDataMCompany(txtMfgName1.Text.Trim(), FlgMfg, mfgid.ToString()));
                txtMfgName.Text = txtMfgName1.Text.Trim();
                DataRow[] rows = dtLoginCompMfg.Select("mfgid = '" + mfgid + "'");
                if (rows.Length > 0)
                {
                    rows[0]["MfgName"] = txtMfgName.Text;
                }
                // Restores the caption and closes the panel. It also re-enables New Mfg, which the
                // opening branch had disabled.
                btnEditMfg.Text = "&Edit";
                PanelMfg.Visible = false;
                PanelManufacture.Visible = false;
                DgvMfg.Visible = false;
                btnNewMfg.Enabled = true;
            }
        }
        /// <summary>
        /// Abandons any manufacturer entry. Both buttons get their captions back and are enabled,
        /// the panels close, and the grid is shown again. The sort on the view is set only when the
        /// table has rows.
        /// </summary>
        private void btnMCancel_Click(object sender, EventArgs e)
        {
            DataView dv = new DataView(dtLoginCompMfg);
            if (dv.Count > 0)
            {
                dv.Sort = "MfgName";
            }
            if (DgvMfg.Columns.Count > 0)
            {
                // Each name must exist among the grid's columns. Columns[name] yields null for an
                // unknown name, and setting Visible on it would then throw.
                DgvMfg.Columns["mfgid"].Visible = false;
                DgvMfg.Columns["divId"].Visible = false;
                DgvMfg.Columns["BRNID"].Visible = false;
                DgvMfg.Columns["CmpType"].Visible = false;
                DgvMfg.Columns["CompMess"].Visible = false;
                DgvMfg.Columns["BillDes"].Visible = false;
                DgvMfg.Columns["RICNT"].Visible = false;
                DgvMfg.Columns["TICNT"].Visible = false;
                DgvMfg.Columns["SICNT"].Visible = false;
                DgvMfg.Columns["RTCNT"].Visible = false;
                DgvMfg.Columns["shid"].Visible = false;
                DgvMfg.Columns["Show"].Visible = false;
                DgvMfg.Columns["disper"].Visible = false;

                DgvMfg.AllowUserToAddRows = false;
            }
            // Empties the main manufacturer box as well as the panel inputs (ClearMfg), so nothing
            // from the abandoned entry is left on screen.
            txtMfgName.Text = "";
            txtMfgName.Focus();
            PanelMfg.Visible = false;
            PanelManufacture.Visible = false;
            DgvMfg.Visible = true;
            btnNewMfg.Text = "&New Mfg";
            btnEditMfg.Text = "&Edit";
            btnNewMfg.Enabled = true;
            btnEditMfg.Enabled = true;
            ClearMfg();
        }
        private void txtMfgName1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Passes the key and btnNewMfg to GlobalClass.navi, the same helper the transport
            // fields use to chain to their next control.
            GlobalClass.navi(e, btnNewMfg);
        }
        #endregion

        #region VisibleChanged  End
        /// <summary>
        /// PanelParty and panelTax both drive panelBtn. If both are shown, hiding either one
        /// re-enables panelBtn while the other is still visible.
        /// </summary>
        private void PanelParty_VisibleChanged(object sender, EventArgs e)
        {
            if (PanelParty.Visible)
            {
                panelBtn.Enabled = false;
            }
            else
            {
                panelBtn.Enabled = true;
            }
        }
        /// <summary>
        /// Keeps the stock buttons disabled for as long as the manufacturer panel is shown.
        /// </summary>
        private void PanelManufacture_VisibleChanged(object sender, EventArgs e)
        {
            if (PanelManufacture.Visible)
            {
                PanelStkButton.Enabled = false;
            }
            else
            {
                PanelStkButton.Enabled = true;
            }
        }
        private void panelTax_VisibleChanged(object sender, EventArgs e)
        {
            if (panelTax.Visible)
            {
                panelBtn.Enabled = false;
            }
            else
            {
                panelBtn.Enabled = true;
            }
        } 
        #endregion

        #region Tax && Setup Formula For Sale ,Bog Point,Mrp Formula End
        /// <summary>
        /// Closes the tax panel without writing anything. Focus goes back to the quantity cell of
        /// the same row, and CIndex records that column's index.
        /// </summary>
        private void btnPtaxCancel_Click(object sender, EventArgs e)
        {
            panelTax.Visible = false;
            DGV_Purchase.CurrentCell = DGV_Purchase.CurrentRow.Cells["ColumnQnty"];
            CIndex = DGV_Purchase.Columns["ColumnQnty"].Index;
            DGV_Purchase.Focus();
        }
        private void BtnPtaxOk_Click(object sender, EventArgs e)
        {
            SaveTaxAndFormula();
        }
        /// <summary>
        /// Commits the panel. The selected tax's id and description are copied into the current
        /// grid row, taxcal recalculates that row, focus returns to the quantity cell, and the user
        /// may then also store the formula on the product.
        /// </summary>
        private void SaveTaxAndFormula()
        {
            // Takes the first TaxDt row whose taxId equals the combo's selected value as text.
            DataRow[] Dr = GlobalDataTable.TaxDt.Select("taxId = '" + cmbTax.SelectedValue.ToString() + "'");
            DGV_Purchase.CurrentRow.Cells["ColumnTaxid"].Value = Dr[0]["taxid"].ToString();
            DGV_Purchase.CurrentRow.Cells["ColumnTaxType"].Value = Dr[0]["taxdesc"].ToString();
            taxcal(DGV_Purchase.CurrentRow.Index);

            panelTax.Visible = false;
            DGV_Purchase.CurrentCell = DGV_Purchase.CurrentRow.Cells["ColumnQnty"];
            CIndex = DGV_Purchase.Columns["ColumnQnty"].Index;
            DGV_Purchase.Focus();

            if (MessageBox.Show(" Do You Want to Save in Product ?", "message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Finds the stock group whose ptaxid matches the row's new tax id. Only the first
                // match is used, and when no group matches, the product is left as it was.
                DataRow[] dr1 = GlobalDataTable.StockGroupDt.Select("ptaxid = '" + DGV_Purchase.CurrentRow.Cells["ColumnTaxid"].Value.ToString() + "'");
                // update stkgrpid if tax id in product is same 
                if (dr1.Length > 0)
                {
                    double slt1 = 0, Gperc = Convert.ToDouble(txtGridSlrt.Value);
                    double Gprate = 0, MRP = 0;

                    // Maps the combo to the stored basis code: index 0 gives 1, index 1 gives 2.
                    // Any other index leaves 0, so no rate is computed below, yet 0 is still
                    // written as slrton.
                    if (cmbGripSaleChoose.SelectedIndex == 0)
                        slt1 = 1;
                    else if (cmbGripSaleChoose.SelectedIndex == 1)
                        slt1 = 2;

                    if (Convert.ToDouble(DGV_Purchase.CurrentRow.Cells["ColumnPRate"].Value) != 0)
                        Gprate = Convert.ToDouble(DGV_Purchase.CurrentRow.Cells["ColumnPRate"].Value);

                    if (Convert.ToDouble(DGV_Purchase.CurrentRow.Cells["ColumnMRP"].Value) != 0)
                        MRP = Convert.ToDouble(DGV_Purchase.CurrentRow.Cells["ColumnMRP"].Value);

                    // Basis 1 marks up the purchase rate: PRate 100 with 10 percent gives 100 + 10
                    // = 110. Basis 2 discounts the MRP: MRP 200 with 10 percent gives 200 - 20 =
                    // 180. A percent of 0 leaves ColumnReRate as it was.
                    if (slt1 == 1 && Gperc != 0)
                    {
                        DGV_Purchase.CurrentRow.Cells["ColumnReRate"].Value = Convert.ToDouble(Gprate + ((Gprate) * (Gperc / 100)));
                    }
                    else if (slt1 == 2 && Gperc != 0)
                    {
                        DGV_Purchase.CurrentRow.Cells["ColumnReRate"].Value = Convert.ToDouble(MRP - ((MRP) * (Gperc / 100)));
                    }

                    // Writes the group, the basis code, the percent and a fresh usrdt to the
                    // stockinfo row with this product's sysprd. The values are embedded in the SQL
                    // text.
                    GlobalClass.QueryExec("update stockinfo set usrdt=getdate(),stkgrpid='" + dr1[0]["stkgrpid"] + "',slrton='" + slt1 + "',slrt='" + Gperc + "' where sysprd ='" + DGV_Purchase.CurrentRow.Cells["ColumnSysprd"].Value + "'");
                }
            }
        }
        /// <summary>
        /// Prepares the tax panel for the current grid row. It stores the row's product id in
        /// sysprdGlobal, loads that product's stock record, selects the row's tax in cmbTax, and
        /// fills the sale-rate basis and percent from the record.
        /// </summary>
        private void RowTaxAndFormula()
        {
            if (DGV_Purchase.CurrentRow.Cells["ColumnSysprd"].Value != null)
            {
                sysprdGlobal = Convert.ToInt32(DGV_Purchase.CurrentRow.Cells["ColumnSysprd"].Value.ToString());

                // Inner-joins stockinfo with mfgmast and stkgroup, matching either the branch or
                // the company id. A product whose manufacturer or group is missing returns no row,
                // and then the panel controls are not touched.
                string SqlText = "select stockinfo.sysprd,stockinfo.prdname,stockinfo.prdpack,stockinfo.prdremark,stockinfo.barcode,stockinfo.unqbarcd,MfgMast.MfgName,rtrim(stkgroup.StkGrpName) StkGrpName,stockinfo.prate,stockinfo.stkrate,stockinfo.trnrate,stockinfo.mrp,stockinfo.retrate,stockinfo.box,stockinfo.unitid,stockinfo.saldis,stockinfo.purdis,stockinfo.opstk,stockinfo.txbfdis,stockinfo.aldis,stockinfo.weight,stockinfo.keepstk,stockinfo.active,stockinfo.SRack,stockinfo.mfgid,stockinfo.stkgrpid,stockinfo.SlRtOn,stockinfo.StkRtOn,stockinfo.TrnRtOn,stockinfo.Rt1RtOn,stockinfo.Rt2RtOn,stockinfo.SlRt,stockinfo.StkRt,stockinfo.TrnRt,stockinfo.Rt1Rt,stockinfo.Rt2Rt from stockinfo,mfgmast,stkgroup where MfgMast.MfgId=stockinfo.mfgid and stkgroup.StkGrpId=stockinfo.stkgrpid and stockinfo.brnid in (@brnid,@compid) and stockinfo.sysprd=@sysprd";
                SqlDataAdapter adp = new SqlDataAdapter(SqlText, GlobalClassSqlSev.Sqlcon);
                adp.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                adp.SelectCommand.Parameters.AddWithValue("@compid", Convert.ToString(GlobalClass.GlobalCompID));
                adp.SelectCommand.Parameters.AddWithValue("@sysprd", sysprdGlobal);
                DataTable dt = new DataTable();
                adp.Fill(dt);

                if (dt.Rows.Count > 0)
                {
                    cmbTax.DataSource = GlobalDataTable.TaxDt;
                    cmbTax.DisplayMember = "taxdesc";
                    cmbTax.ValueMember = "taxid";
                    int TaxId = Convert.ToInt32(DGV_Purchase.CurrentRow.Cells["ColumnTaxid"].Value.ToString());
                    cmbTax.SelectedValue = TaxId;

                    string slrton;
                    slrton = dt.Rows[0]["SlRtOn"].ToString();

                    // Only the codes "1" and "2" change the basis combo. Any other code leaves the
                    // previous selection in place.
                    if (slrton == "1")
                    {
                        cmbGripSaleChoose.SelectedIndex = 0;
                    }
                    else if (slrton == "2")
                    {
                        cmbGripSaleChoose.SelectedIndex = 1;
                    }

                    // An empty or null SlRt reads as "" through ToString and sets the percent to
                    // 0.
                    if (dt.Rows[0]["SlRt"].ToString() != "")
                    {
                        txtGridSlrt.Value = Convert.ToDouble(dt.Rows[0]["SlRt"].ToString());
                    }
                    else
                    {
                        txtGridSlrt.Value = 0.00;
                    }

                }
            }
        }
        #endregion

        #region Godwn
        /// <summary>
        /// An empty box gets a message. Otherwise SaveDataGodwn receives the trimmed name, flgGdwn
        /// and GodwnIdG. A non-empty result is selected in cmbGodwn, and GodwnIdG is then cleared
        /// so the next entry starts without an id.
        /// </summary>
        private void txtGodwn_ButtonCustomClick(object sender, EventArgs e)
        {
            if (txtGodwn.Text == "")
            {
                MessageBox.Show("Godown Name Should Not Be Blank.");
                txtGodwn.Focus();
            }
            else
            {
                string ret = GlobalClass.SaveDataGodwn(txtGodwn.Text.Trim(), flgGdwn, GodwnIdG);
                PanelGodwn.Visible = false;
                cmbGodwn.Focus();
                if (ret != "")
                {
                    cmbGodwn.SelectedValue = ret;
                }
                txtGodwn.Text = "";
                GodwnIdG = "";
            }
        }
        /// <summary>
        /// Closes the godown panel without saving. Its text and flag stay as they are until
        /// btnAddGodown resets them.
        /// </summary>
        private void txtGodwn_ButtonCustom2Click(object sender, EventArgs e)
        {
            PanelGodwn.Visible = false;
            cmbGodwn.Focus();
        }
        private void cmbGodwn_KeyUp(object sender, KeyEventArgs e)
        {
            // Matches only when Control is the sole modifier, so Ctrl+Shift+N does not open the
            // panel. Keys.N converts to the character 'N'.
            if (e.Modifiers == Keys.Control && Convert.ToChar(e.KeyCode) == 'N')
            {
                btnAddGodown_Click(sender, e);
            }
        }
        /// <summary>
        /// Opens an empty godown entry with flgGdwn set to 1. GodwnIdG is not reset here; the save
        /// handler clears it.
        /// </summary>
        private void btnAddGodown_Click(object sender, EventArgs e)
        {
            PanelGodwn.Visible = true;
            PanelGodwn.Enabled = true;
            PanelGodwn.BringToFront();
            txtGodwn.Text = "";
            txtGodwn.Focus();
            flgGdwn = 1;
        } 
        #endregion

        #region Transport Stripe
        private void expandTransport_ExpandedChanging(object sender, DevComponents.DotNetBar.ExpandedChangeEventArgs e)
        {
            // Shows txtRemark when the strip reads as expanded at the time this event fires, and
            // hides it otherwise.
            if (expandTransport.Expanded)
            {
                txtRemark.Visible = true;

            }
            else
            {
                txtRemark.Visible = false;
            }
        }
        private void txtWayBilNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // With the handlers below, this forms a chain through navi: way bill, LR number,
            // transporter, LR date, transport account, cases, amount, type of goods.
            GlobalClass.navi(e, txtLrNo);

        }
        private void txtLrNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtTrnsName);
        }
        private void txtTrnsName_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtLrDt);
        }
        private void txtLrDt_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, cmbTransAc);
        }
        private void cmbTransAc_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtNoCase);
        }
        private void txtNoCase_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtTransAmt);
        }
        private void txtTransAmt_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtTypeOfGoods);
        }
        private void txtTypeOfGoods_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter (character 13) on the last transport field collapses the strip and moves on to
            // the remark box, ending the chain.
            if (e.KeyChar == (char)13)
            {
                expandTransport.Expanded = false;
                txtRemark.Focus();
            }
        }
        #endregion

        private void DGV_Invoice_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A click on the check column header toggles every check through AllCheck.
            // DateWiseDvSort then runs for every header click, that column included, with "Bill
            // Date" and dvfilter.
            if (e.ColumnIndex == DGV_Invoice.Columns["Colinvchk"].Index)
            {
                GlobalClass.AllCheck(DGV_Invoice, "Colinvchk");
            }
            GlobalClass.DateWiseDvSort(e, "Bill Date", dvfilter, DGV_Invoice);
        }
        private void btnTaxGridClose_Click(object sender, EventArgs e)
        {
            panelTax.Visible = false;
        }
        /// <summary>
        /// Dragging uses screen coordinates from Cursor.Position, so the moves do not depend on
        /// which control is under the pointer.
        /// </summary>
        private void panelTaxGripTop_MouseDown(object sender, MouseEventArgs e)
        {
            Dragging = true;
            dragposition = Cursor.Position;
        }
        private void panelTaxGripTop_MouseMove(object sender, MouseEventArgs e)
        {
            if (Dragging)
            {
                // Adds the cursor's movement since the last event to the panel's position. A panel
                // at (100,50), pressed at (400,300) with the cursor moved to (410,295), goes to
                // (110,45). Storing the new position makes each later step relative to it.
                panelTax.Location = new Point(panelTax.Location.X - dragposition.X + Cursor.Position.X, panelTax.Location.Y - dragposition.Y + Cursor.Position.Y);
                dragposition = Cursor.Position;
            }
        }
        private void panelTaxGripTop_MouseUp(object sender, MouseEventArgs e)
        {
            Dragging = false;
        }
        private void DGV_Purchase_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // On a right click, the menu item is disabled whenever sysnoGlobal is above 0 and
                // enabled otherwise.
                if (sysnoGlobal > 0)
                {
                    toolStripMenuItem6.Enabled = false;
                }
                else
                {
                    toolStripMenuItem6.Enabled = true;
                }
            }
        }
        private void txtSys_DoubleClick(object sender, EventArgs e)
        {
            // txtSys is editable only from a double-click until focus leaves it.
            txtSys.ReadOnly = false;
        }
        private void txtSys_Leave(object sender, EventArgs e)
        {
            txtSys.ReadOnly = true;
        }
        private void cmFixSalePercnt_Click(object sender, EventArgs e)
        {
            // Stores the sale and MRP formula percents as text and the combo indexes as strings,
            // all under "section". An empty combo stores -1.
            GlobalClass.SaveSetting("section", "FixSalePercntFormula", txtSlrt.Text.Trim());
            GlobalClass.SaveSetting("section", "FixSaleOnFormula", cmbSRt.SelectedIndex.ToString());
            GlobalClass.SaveSetting("section", "FixMrpPercntFormula", txtMrp.Text.Trim());
            GlobalClass.SaveSetting("section", "FixMrpOnFormula", cmbMRt.SelectedIndex.ToString());
        }
        private void cmbSaletype_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // Enter on the sale-type box adds a new purchase row.
                AddNewPurRow();
            }
        }
        /// <summary>
        /// Fills the product panel from the stock record of sysprdGlobal, which the caller must set
        /// first. It then disables the other panels and shows Panel_StockInfo. If no record is
        /// found, the panel still opens, showing only what ClearStockInfo left.
        /// </summary>
        private void PrdEditData()
        {
            ClearStockInfo();
            flgPrd = 0;
            string SqlText = "select stockinfo.sysprd,stockinfo.prdname,stockinfo.prdpack,stockinfo.prdremark,stockinfo.barcode,stockinfo.unqbarcd,MfgMast.MfgName, rtrim(stkgroup.StkGrpName) StkGrpName,stockinfo.prate,stockinfo.stkrate,stockinfo.trnrate,stockinfo.mrp,stockinfo.retrate,stockinfo.box,stockinfo.unitid,stockinfo.saldis,stockinfo.purdis,stockinfo.opstk,stockinfo.txbfdis,stockinfo.aldis,stockinfo.weight,stockinfo.keepstk,stockinfo.active,stockinfo.SRack,stockinfo.mfgid,stockinfo.stkgrpid,stockinfo.SlRtOn,stockinfo.StkRtOn,stockinfo.TrnRtOn,stockinfo.Rt1RtOn,stockinfo.Rt2RtOn,stockinfo.SlRt,stockinfo.StkRt,stockinfo.TrnRt,stockinfo.Rt1Rt,stockinfo.Rt2Rt,stockinfo.rate1,stockinfo.rate2 from stockinfo,mfgmast,stkgroup where MfgMast.MfgId=stockinfo.mfgid and stkgroup.StkGrpId=stockinfo.stkgrpid and stockinfo.brnid in (@brnid,@compid) and stockinfo.sysprd=@sysprd";
            SqlDataAdapter adp = new SqlDataAdapter(SqlText, GlobalClassSqlSev.Sqlcon);
            adp.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
            adp.SelectCommand.Parameters.AddWithValue("@compid", Convert.ToString(GlobalClass.GlobalCompID));
            adp.SelectCommand.Parameters.AddWithValue("@sysprd", sysprdGlobal);
            DataTable dt = new DataTable();
            adp.Fill(dt);

            if (dt.Rows.Count > 0)
            {
                // Numeric columns are read through ToString, so a null database value arrives as
                // "" and falls to the 0 branches below.
                txtUBarcode.Text = dt.Rows[0]["unqbarcd"].ToString();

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


                // The text columns pass through RetriveText before display, unlike SRack, which is
                // shown as stored.
                txtPack.Text = GlobalClass.RetriveText(dt.Rows[0]["prdpack"].ToString());
                txtPrd.Text = GlobalClass.RetriveText(dt.Rows[0]["prdname"].ToString());
                txtRemark.Text = GlobalClass.RetriveText(dt.Rows[0]["prdremark"].ToString());

                txtSRack.Text = dt.Rows[0]["SRack"].ToString();

                // A DataRow field is never null, since a database null is DBNull.Value. The
                // empty-string test is what sends null rates to 0.00.
                if (dt.Rows[0]["mrp"] != null && dt.Rows[0]["mrp"].ToString() != "")
                {
                    numMrp.Value = Convert.ToDouble(dt.Rows[0]["mrp"].ToString());
                }
                else
                {
                    numMrp.Value = 0.00;
                }

                if (dt.Rows[0]["opstk"] != null && dt.Rows[0]["opstk"].ToString() != "")
                {
                    numOpStk.Value = Convert.ToDouble(dt.Rows[0]["opstk"].ToString());
                }
                else
                {
                    numOpStk.Value = 0.00;
                }

                if (dt.Rows[0]["prate"] != null && dt.Rows[0]["prate"].ToString() != "")
                {
                    numPRate.Value = Convert.ToDouble(dt.Rows[0]["prate"].ToString());
                }
                else
                {
                    numPRate.Value = 0.00;
                }

                if (dt.Rows[0]["retrate"] != null && dt.Rows[0]["retrate"].ToString() != "")
                {
                    numSaleRate.Value = Convert.ToDouble(dt.Rows[0]["retrate"].ToString());
                }
                else
                {
                    numSaleRate.Value = 0.00;
                }
                if (dt.Rows[0]["stkrate"] != null && dt.Rows[0]["stkrate"].ToString() != "")
                {
                    numStkRate.Value = Convert.ToDouble(dt.Rows[0]["stkrate"].ToString());
                }
                else
                {
                    numStkRate.Value = 0.00;
                }
                if (dt.Rows[0]["trnrate"] != null && dt.Rows[0]["trnrate"].ToString() != "")
                {
                    CmbGrpName.Text = dt.Rows[0]["trnrate"].ToString();
                    numTrRate.Value = Convert.ToDouble(dt.Rows[0]["trnrate"].ToString());
                }
                else
                {
                    numTrRate.Value = 0.00;
                }
                if (dt.Rows[0]["rate1"] != null && dt.Rows[0]["rate1"].ToString() != "")
                {
                    numRate1.Value = Convert.ToDouble(dt.Rows[0]["rate1"].ToString());
                }
                else
                {
                    numRate1.Value = 0.00;
                }
                if (dt.Rows[0]["rate2"] != null && dt.Rows[0]["rate2"].ToString() != "")
                {
                    numRate2.Value = Convert.ToDouble(dt.Rows[0]["rate2"].ToString());
                }
                else
                {
                    numRate2.Value = 0.00;
                }

                // Fills the group combo first, so selecting by the stored stkgrpid, as text, can
                // find its entry.
                GlobalClass.AddStockGroup(CmbGrpName);
                if (dt.Rows.Count > 0)
                {
                    CmbGrpName.SelectedValue = dt.Rows[0]["stkgrpid"].ToString();
                }
                // If the record's mfgid has no row in dtLoginCompMfg, the exception is swallowed,
                // and txtMfgName and mfgid keep whatever they held.
                try
                {
                    DataRow[] Dr = dtLoginCompMfg.Select("mfgid = '" + dt.Rows[0]["mfgid"].ToString() + "'");
                    txtMfgName.Text = Dr[0]["mfgname"].ToString();
                    mfgid = Convert.ToInt32(Dr[0]["mfgid"].ToString());
                }
                catch
                {

                }

                // The flag columns count as set only when they read "1". Any other value, null
                // included, leaves the box unchecked.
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

                // The basis codes are stored from 1 and the combo indexes count from 0, so SlRtOn
                // 2 selects index 1. This is the same mapping SaveTaxAndFormula uses in reverse.
                // These columns must hold integers, since an empty value makes Convert.ToInt32
                // throw.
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
                    txtSlrt.Value = 0.00;
                }
                if (dt.Rows[0]["StkRt"] != null && dt.Rows[0]["StkRt"].ToString() != "")
                {
                    txtStkrt.Value = Convert.ToDouble(dt.Rows[0]["StkRt"].ToString());
                }
                else
                {
                    txtStkrt.Value = 0.00;
                }
                if (dt.Rows[0]["TrnRt"] != null && dt.Rows[0]["TrnRt"].ToString() != "")
                {
                    txtTrnRt.Value = Convert.ToDouble(dt.Rows[0]["TrnRt"].ToString());
                }
                else
                {
                    txtTrnRt.Value = 0.00;
                }
                if (dt.Rows[0]["Rt1Rt"] != null && dt.Rows[0]["Rt1Rt"].ToString() != "")
                {
                    txtR1Rt.Value = Convert.ToDouble(dt.Rows[0]["Rt1Rt"].ToString());
                }
                else
                {
                    txtR1Rt.Value = 0.00;
                }
                if (dt.Rows[0]["Rt2Rt"] != null && dt.Rows[0]["Rt2Rt"].ToString() != "")
                {
                    txtR2Rt.Value = Convert.ToDouble(dt.Rows[0]["Rt2Rt"].ToString());
                }
                else
                {
                    txtR2Rt.Value = 0.00;
                }
            }

            // Locks the entry panels while the product panel is open, and puts the caret at the
            // end of the product name.
            panelTop.Enabled = false;
            panelGrd.Enabled = false;
            panelNote.Enabled = false;
            panelBtn.Enabled = false;
            Panel_StockInfo.Visible = true;
            txtPrd.Focus();
            txtPrd.SelectionStart = txtPrd.Text.Length;
        }
        private void editProductToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Shows the panel first, then sets sysprdGlobal from the current row, which
            // PrdEditData needs before it can load the record.
            DisplayProductInfoPanel();
            sysprdGlobal = Convert.ToInt32(DGV_Purchase.CurrentRow.Cells["ColumnSysprd"].Value.ToString());
            PrdEditData();
        }
        #endregion
    }
}
