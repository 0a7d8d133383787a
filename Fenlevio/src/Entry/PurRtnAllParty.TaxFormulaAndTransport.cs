/*
 * Handles the side tasks of the purchase-return form: adding or renaming manufacturers on an
 * overlay panel, picking a tax and sale-rate formula for the current grid row, adding godowns,
 * stepping through the transport fields by keyboard, dragging the tax panel, and loading a product
 * into the stock-info panel for editing. The form fields mfgid, FlgMfg, sysprdGlobal and the
 * cached manufacturer table dtLoginCompMfg are shared between these handlers. SaveTaxAndFormula
 * reads cmbTax and the sale-rate controls that RowTaxAndFormula fills from the product record.
 * PrdEditData queries by sysprdGlobal, so callers set that field first. While an overlay panel is
 * visible, its VisibleChanged handler disables the matching button panel.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Xml.Linq;
using System.Data.SQLite;
using DevComponents.DotNetBar;
using Excel = Microsoft.Office.Interop.Excel;

namespace Fenlevio.Entry
{
    public partial class PurRtnAllParty : Form
    {
        #region Mfg Qty Add
        /// <summary>
        /// The button's caption acts as its mode: "&amp;New Mfg" opens an empty manufacturer panel
        /// and turns the caption into "&amp;Save"; the next click validates, saves and restores the
        /// caption.
        /// </summary>
        void btnNewMfg_Click(object sender, EventArgs e)
        {
            if (this.btnNewMfg.Text == "&New Mfg")
            {
                this.PanelMfg.Visible = true;
                this.PanelManufacture.Visible = true;
                this.DgvMfg.Visible = false;
                this.PanelMfg.Dock = DockStyle.Fill;
                this.PanelMfg.BringToFront();
                this.btnNewMfg.Text = "&Save";
                ClearMfg();
                this.btnEditMfg.Enabled = false;
                this.txtMfgName1.Focus();
            }
            else
            {
                // A blank name keeps the panel open in save mode, so the user can type a name and
                // click again.
                if (this.txtMfgName1.Text == "")
                {
                    MessageBox.Show("Manufacture Name Should Not Be Blank.");
                    this.txtMfgName1.Focus();
                }
                else
                {
                    // The save helper receives the name, FlgMfg and the current mfgid as a string.
                    // Its return value becomes the new mfgid, and Convert.ToInt32 throws
                    // FormatException if that return is not numeric.
                    mfgid = Convert.ToInt32(GlobalClass.SaveDataMCompany(this.txtMfgName1.Text.Trim(), FlgMfg, mfgid.ToString()));
                    DataTable dt = new DataTable();
                    // The name is re-read from mfgmast for this branch and id, so the text box and
                    // the cache hold what was actually stored and not just what was typed.
                    SqlDataAdapter da = new SqlDataAdapter("select mfgname from mfgmast where brnid=@brnid and mfgid=@mfgid", GlobalClassSqlSev.Sqlcon);
                    da.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                    da.SelectCommand.Parameters.AddWithValue("@mfgid", mfgid.ToString());
                    da.Fill(dt);
                    // When no row comes back, txtMfgName and the cache are left unchanged, but the
                    // panel still closes.
                    if (dt.Rows.Count > 0)
                    {
                        this.txtMfgName.Text = dt.Rows[0]["mfgname"].ToString();
                        AddToMfgDt(mfgid.ToString(), dt.Rows[0]["mfgname"].ToString());
                    }
                    this.txtMfgName.SelectionStart = 0;
                    // The selection length comes from GlobStr and not from the new text in
                    // txtMfgName.
                    this.txtMfgName.SelectionLength = GlobStr.Length;
                    SelRowIndex = 0;
                    this.txtUBarcode.Focus();
                    // FlgMfg is reset to 0 after each save, the same value the edit path sets
                    // before it saves.
                    FlgMfg = 0;
                    this.btnNewMfg.Text = "&New Mfg";
                    this.PanelMfg.Visible = false;
                    this.PanelManufacture.Visible = false;
                    this.DgvMfg.Visible = false;
                    this.btnEditMfg.Enabled = true;
                }
            }
        }
        /// <summary>
        /// Appends a manufacturer to the in-memory dtLoginCompMfg so later lookups by mfgid find it
        /// without reloading. No duplicate check is made: a second add of the same id gives two
        /// rows, and Select-then-[0] lookups take the first.
        /// </summary>
        private void AddToMfgDt(string MfgId, string MfgName)
        {
            DataRow dr;
            dr = dtLoginCompMfg.NewRow();
            dr["MfgId"] = MfgId;
            dr["BRNID"] = GlobalClass.GlobalBrID;
            dr["MfgName"] = MfgName;
            dtLoginCompMfg.Rows.Add(dr);
        }

        /// <summary>
        /// Like btnNewMfg, the caption is the state: "&amp;Edit" opens the panel filled with the
        /// selected manufacturer, and any other caption saves.
        /// </summary>
        void btnEditMfg_Click(object sender, EventArgs e)
        {
            // Editing needs a manufacturer already shown. Otherwise the click does nothing until
            // one is loaded.
            if (this.btnEditMfg.Text == "&Edit" && this.txtMfgName.Text != "")
            {
                // FlgMfg is passed with mfgid to SaveDataMCompany, so the edit path fixes it at 0
                // before saving.
                FlgMfg = 0;
                // The name is loaded from the grid only when the current row is selected.
                // Otherwise mfgid and txtMfgName1 keep their earlier values. A null CurrentRow
                // throws NullReferenceException here.
                if (this.DgvMfg.CurrentRow.Selected)
                {
                    index1 = this.DgvMfg.CurrentRow.Index;
                    mfgid = Convert.ToInt32(this.DgvMfg.Rows[index1].Cells[0].Value.ToString());
                    // The id comes from the grid's first cell and is looked up in the cache. If
                    // the id is not cached, drMfg is empty and [0] throws
                    // IndexOutOfRangeException.
                    DataRow[] drMfg = dtLoginCompMfg.Select("mfgid = '" + mfgid + "'");
                    this.txtMfgName1.Text = drMfg[0]["mfgname"].ToString();
                }

                this.PanelMfg.Visible = true;
                this.PanelManufacture.Visible = true;
                this.DgvMfg.Visible = false;
                this.PanelMfg.Dock = DockStyle.Fill;
                this.PanelMfg.BringToFront();
                this.btnEditMfg.Text = "&Save";
                // New is disabled while an edit is open, so the two save paths cannot interleave
                // on the shared mfgid.
                this.btnNewMfg.Enabled = false;
            }
            else if (this.btnEditMfg.Text != "&Edit")
            {
                // The returned id replaces mfgid, as in the new path.
                mfgid = Convert.ToInt32(GlobalClass.SaveDataMCompany(this.txtMfgName1.Text.Trim(), FlgMfg, mfgid.ToString()));
                // The shown name is taken straight from the edit box rather than re-read from
                // mfgmast. The cached row in dtLoginCompMfg is left as it was.
                this.txtMfgName.Text = this.txtMfgName1.Text.Trim();
                this.btnEditMfg.Text = "&Edit";
                this.PanelMfg.Visible = false;
                this.PanelManufacture.Visible = false;
                this.DgvMfg.Visible = false;
                this.btnNewMfg.Enabled = true;
            }
        }

        private void btnMCancel_Click(object sender, EventArgs e)
        {
            DataView dvMfg = new DataView(dtLoginCompMfg);
            if (dvMfg.Count > 0)
            {
                dvMfg.Sort = "MfgName";
            }
            // The columns are hidden only once the grid has columns. Each name must exist in the
            // grid, because a missing name makes the indexer return null.
            if (this.DgvMfg.Columns.Count > 0)
            {
                this.DgvMfg.Columns["mfgid"].Visible = false;
                this.DgvMfg.Columns["divId"].Visible = false;
                this.DgvMfg.Columns["BRNID"].Visible = false;
                this.DgvMfg.Columns["CmpType"].Visible = false;
                this.DgvMfg.Columns["CompMess"].Visible = false;
                this.DgvMfg.Columns["BillDes"].Visible = false;
                this.DgvMfg.Columns["RICNT"].Visible = false;
                this.DgvMfg.Columns["TICNT"].Visible = false;
                this.DgvMfg.Columns["SICNT"].Visible = false;
                this.DgvMfg.Columns["RTCNT"].Visible = false;
                this.DgvMfg.Columns["shid"].Visible = false;
                this.DgvMfg.Columns["Show"].Visible = false;
                this.DgvMfg.Columns["disper"].Visible = false;
                this.DgvMfg.AllowUserToAddRows = false;
            }
            // Cancel brings both buttons back to their idle captions and states and shows the grid
            // again, whichever mode was open.
            this.txtMfgName.Text = "";
            this.txtMfgName.Focus();
            this.PanelMfg.Visible = false;
            this.PanelManufacture.Visible = false;
            this.DgvMfg.Visible = true;
            this.btnNewMfg.Text = "&New Mfg";
            this.btnEditMfg.Text = "&Edit";
            this.btnNewMfg.Enabled = true;
            this.btnEditMfg.Enabled = true;
            ClearMfg();
        }
        private void txtMfgName1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Passes the key press and btnNewMfg to GlobalClass.navi, the same helper the
            // transport fields use with their next control.
            GlobalClass.navi(e, btnNewMfg);
        }
        #endregion

        #region Visible false buttonpanel
        /// <summary>
        /// PanelParty and panelTax both toggle panelBtn. Whichever of them is hidden last enables
        /// it, even if the other is still showing.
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
        /// The stock buttons stay disabled for as long as the manufacturer panel is on screen.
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
        #endregion

        #region RowGrid Issue
        /// <summary>
        /// Cancel discards the tax choice and returns to the quantity cell. CIndex is set to the
        /// same column so that it matches CurrentCell.
        /// </summary>
        private void btnPtaxCancel_Click(object sender, EventArgs ef)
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
        private void SaveTaxAndFormula()
        {
            // The chosen tax id is looked up in TaxDt. A null SelectedValue throws
            // NullReferenceException, and an id missing from TaxDt makes [0] throw.
            DataRow[] TaxidtxDprdrow = GlobalDataTable.TaxDt.Select("taxId = '" + cmbTax.SelectedValue.ToString() + "'");
            DGV_Purchase.CurrentRow.Cells["ColumnTaxid"].Value = TaxidtxDprdrow[0]["taxid"].ToString();
            DGV_Purchase.CurrentRow.Cells["ColumnTaxType"].Value = TaxidtxDprdrow[0]["taxdesc"].ToString().Trim();
            // The row is recalculated with the new tax before the panel closes and before the
            // product question is asked.
            taxcal(DGV_Purchase.CurrentRow.Index);
            panelTax.Visible = false;
            DGV_Purchase.CurrentCell = DGV_Purchase.CurrentRow.Cells["ColumnQnty"];
            CIndex = DGV_Purchase.Columns["ColumnQnty"].Index;
            DGV_Purchase.Focus();
            // Answering No keeps the change on this grid row only, and the product master is not
            // touched.
            DialogResult dr = MessageBox.Show(" Do You Want to Save in Product ?", "message", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dr == DialogResult.Yes)
            {
                // The stock group is found by its ptaxid matching the row's tax. Only the first
                // match is used, and with no match nothing is written to the product.
                DataRow[] dr1 = GlobalDataTable.StockGroupDt.Select("ptaxid = '" + DGV_Purchase.CurrentRow.Cells["ColumnTaxid"].Value.ToString() + "'");
                if (dr1.Length > 0)
                {
                    #region Kachha

                    double SlRtOn1 = 0, SlRt1 = 0;

                    // The combobox index maps to a stored code: index 0 gives 1 (markup on
                    // purchase rate), index 1 gives 2 (discount off MRP). Any other index leaves
                    // the code at 0, so the retail rate is not recomputed.
                    if (cmbGripSaleChoose.SelectedIndex == 0)
                        SlRtOn1 = 1;
                    else if (cmbGripSaleChoose.SelectedIndex == 1)
                        SlRtOn1 = 2;


                    SlRt1 = Convert.ToDouble(txtGridSlrt.Value);


                    double PRate = 0, Mrp = 0;

                    // The purchase rate and MRP fall back to 0 when their cells convert to zero.
                    if (Convert.ToDouble(DGV_Purchase.CurrentRow.Cells["ColumnPRate"].Value) != 0)
                    {
                        PRate = Convert.ToDouble(DGV_Purchase.CurrentRow.Cells["ColumnPRate"].Value);
                    }
                    if (Convert.ToDouble(DGV_Purchase.CurrentRow.Cells["ColumnMRP"].Value) != 0)
                    {
                        Mrp = Convert.ToDouble(DGV_Purchase.CurrentRow.Cells["ColumnMRP"].Value);
                    }

                    if (SlRtOn1 == 1 && SlRt1 != 0)
                    {
                        // Markup on the purchase rate. For example, PRate 100 with SlRt1 12 gives
                        // 100 + 100 × 0.12 = 112.
                        DGV_Purchase.CurrentRow.Cells["ColumnRetRate"].Value = Convert.ToDouble(PRate + (PRate * (SlRt1 / 100)));
                    }
                    else if (SlRtOn1 == 2 && SlRt1 != 0)
                    {
                        // Discount off MRP. For example, Mrp 200 with SlRt1 10 gives 200 − 200 ×
                        // 0.10 = 180.
                        DGV_Purchase.CurrentRow.Cells["ColumnRetRate"].Value = Convert.ToDouble(Mrp - (Mrp * (SlRt1 / 100)));
                    }

                    // Stores the stock group, rate mode and percent on the product with the server
                    // time as usrdt. The recomputed retail rate itself stays only in the grid
                    // cell.
                    GlobalClass.QueryExec("update stockinfo set usrdt=getdate(),stkgrpid='" + dr1[0]["stkgrpid"] + "',slrton='" + SlRtOn1 + "',slrt='" + SlRt1 + "' where sysprd ='" + DGV_Purchase.CurrentRow.Cells["ColumnSysprd"].Value + "'");

                    #endregion
                }
            }
        }
        void panelTax_VisibleChanged(object sender, EventArgs e)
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
        /// <summary>
        /// Prepares the tax panel for the current row. Nothing is loaded when the row has no
        /// sysprd.
        /// </summary>
        private void RowTaxAndFormula()
        {
            if(DGV_Purchase.CurrentRow.Cells["ColumnSysprd"].Value!=null)
            {
                #region Kachha
                sysprdGlobal = Convert.ToInt32(DGV_Purchase.CurrentRow.Cells["ColumnSysprd"].Value.ToString());
                // The inner join with mfgmast and stkgroup means a product whose manufacturer or
                // group row is missing returns no row, and the panel controls keep their old
                // values.
                string sqry = "select stockinfo.sysprd,stockinfo.prdname,stockinfo.prdpack,stockinfo.prdremark,stockinfo.barcode,stockinfo.unqbarcd,MfgMast.MfgName,rtrim(stkgroup.StkGrpName) StkGrpName,stockinfo.prate,stockinfo.stkrate,stockinfo.trnrate,stockinfo.mrp,stockinfo.retrate,stockinfo.box,stockinfo.unitid,stockinfo.saldis,stockinfo.purdis,stockinfo.opstk,stockinfo.txbfdis,stockinfo.aldis,stockinfo.weight,stockinfo.keepstk,stockinfo.active,stockinfo.SRack,stockinfo.mfgid,stockinfo.stkgrpid,stockinfo.SlRtOn,stockinfo.StkRtOn,stockinfo.TrnRtOn,stockinfo.Rt1RtOn,stockinfo.Rt2RtOn,stockinfo.SlRt,stockinfo.StkRt,stockinfo.TrnRt,stockinfo.Rt1Rt,stockinfo.Rt2Rt from stockinfo,mfgmast,stkgroup where MfgMast.MfgId=stockinfo.mfgid and stkgroup.StkGrpId=stockinfo.stkgrpid and stockinfo.brnid in (@brnid,@compid) and stockinfo.sysprd=@sysprd";
                SqlDataAdapter dAda = new SqlDataAdapter(sqry, GlobalClassSqlSev.Sqlcon);
                dAda.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                dAda.SelectCommand.Parameters.AddWithValue("@compid", Convert.ToString(GlobalClass.GlobalCompID));
                dAda.SelectCommand.Parameters.AddWithValue("@sysprd", sysprdGlobal.ToString());
                DataTable Dt = new DataTable();
                dAda.Fill(Dt);
                if (Dt.Rows.Count > 0)
                {
                    cmbTax.DataSource = GlobalDataTable.TaxDt;
                    cmbTax.DisplayMember = "taxdesc";
                    cmbTax.ValueMember = "taxid";
                    // The tax combobox is rebound from TaxDt on every call before the row's tax is
                    // selected. A null ColumnTaxid cell throws NullReferenceException.
                    int TaxId = Convert.ToInt32(DGV_Purchase.CurrentRow.Cells["ColumnTaxid"].Value.ToString());
                    cmbTax.SelectedValue = TaxId;


                    #region SlRt
                    string SlRtOn1 = Dt.Rows[0]["SlRtOn"].ToString();
                    // Stored codes 1 and 2 map to indexes 0 and 1. Any other code leaves
                    // cmbGripSaleChoose on its previous selection.
                    if (SlRtOn1 == "1")
                    {
                        cmbGripSaleChoose.SelectedIndex = 0;
                    }
                    else if (SlRtOn1 == "2")
                    {
                        cmbGripSaleChoose.SelectedIndex = 1;
                    }

                    // An empty SlRt (a NULL column reads as "") shows as 0.
                    if (Dt.Rows[0]["SlRt"].ToString() != "")
                    {
                        txtGridSlrt.Value = Convert.ToDouble(Dt.Rows[0]["SlRt"].ToString());
                    }
                    else
                    {
                        txtGridSlrt.Value = 0.00;
                    }
                    #endregion

                }
                #endregion
            }
        }
        #endregion

        #region For Purchase Return Row Bole To Mtlb Purchase Se Return
        /// <summary>
        /// Sets these two form fields and then builds the return row through PurRtnRow.
        /// </summary>
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            GlobalStypeString = "Defactive";
            PurRtnRowsFlg = false;
            PurRtnRow();
        }
        void txtGodwn_ButtonCustomClick(object sender, EventArgs e)
        {
            if (txtGodwn.Text == "")
            {
                MessageBox.Show("Godown Name Should Not Be Blank.");
                this.txtGodwn.Focus();
            }
            else
            {
                // flgGdwn and GodwnIdG tell the save helper how to store the name. The returned id
                // is selected in cmbGodwn only when it is not empty.
                String GodwnId = GlobalClass.SaveDataGodwn(this.txtGodwn.Text.Trim(), flgGdwn, GodwnIdG);
                this.PanelGodwn.Visible = false;
                this.cmbGodwn.Focus();
                if (GodwnId != "")
                {
                    this.cmbGodwn.SelectedValue = GodwnId;
                }
                this.txtGodwn.Text = "";
                // The id is cleared after each save so that the next add does not reuse it.
                GodwnIdG = "";
            }
        }
        void txtGodwn_ButtonCustom2Click(object sender, EventArgs e)
        {
            this.PanelGodwn.Visible = false;
            cmbGodwn.Focus();
        }
        void cmbGodwn_KeyUp(object sender, KeyEventArgs e)
        {
            // Only Control alone counts, so Ctrl+Shift+N does not match. Keys.N converts to the
            // character 'N'.
            if (e.Modifiers == Keys.Control && Convert.ToChar(e.KeyCode) == 'N')
            {
                btnAddGodown_Click(sender, e);
            }
        }
        void btnAddGodown_Click(object sender, EventArgs e)
        {
            this.PanelGodwn.Visible = true;
            this.PanelGodwn.Enabled = true;
            this.PanelGodwn.BringToFront();
            this.txtGodwn.Text = "";
            this.txtGodwn.Focus();
            // flgGdwn is set to 1 each time the add panel opens. GodwnIdG keeps whatever value it
            // had, which is empty after a completed save.
            flgGdwn = 1;
        }
        #endregion

        #region Transport Expender
        private void expandTransport_ExpandedChanging(object sender, ExpandedChangeEventArgs e)
        {
            // txtRemark's visibility follows expandTransport.Expanded as it reads while this event
            // is raised.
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
            // The transport fields form a chain: way bill, LR number, transporter, LR date,
            // transport account, number of cases, amount, then type of goods. Each handler passes
            // the next control to GlobalClass.navi.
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
            // Enter (character 13) on the last transport field collapses the panel and moves to
            // the remark box.
            if (e.KeyChar == 13)
            {
                expandTransport.Expanded = false;
                txtRemark.Focus();
            }
        }
        #endregion

        #region Date Wise Sorting
        private void DGV_Invoice_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Hands the header click to GlobalClass.DateWiseDvSort along with the "Bill Date"
            // column name and the dvfilter view.
            GlobalClass.DateWiseDvSort(e, "Bill Date", dvfilter, DGV_Invoice);
        }
        #endregion

        #region Purchase Tax

        private void btnTaxGridClose_Click(object sender, EventArgs e)
        {
            // Unlike btnPtaxCancel, this close only hides the panel and leaves the grid's current
            // cell and CIndex as they were.
            panelTax.Visible = false;
        }


        #region Drag Tax
        private void panelTaxGripTop_MouseDown(System.Object sender, System.Windows.Forms.MouseEventArgs e)
        {
            Dragging = true;
            //This variable stores the currect position of the cursor
            dragposition = Cursor.Position;
        }
        private void panelTaxGripTop_MouseMove(System.Object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Example: with the panel at (300,200), the last cursor at (350,210) and the cursor
            // now at (360,215), the panel moves to (310,205).
            if (Dragging)
            {
                //We're subtracting the last recorded position of the cursor from its current position
                //Then we're adding the difference to the window location.
                panelTax.Location = new System.Drawing.Point((panelTax.Location.X - dragposition.X) + Cursor.Position.X, (panelTax.Location.Y - dragposition.Y) + Cursor.Position.Y);
                //We're storing the position of the curser again
                dragposition = Cursor.Position;

            }
        }
        private void panelTaxGripTop_MouseUp(System.Object sender, System.Windows.Forms.MouseEventArgs e)
        {
            Dragging = false;
        }
        #endregion
        #endregion

        #region DGV_Purchase MouseDown
        private void DGV_Purchase_MouseDown(object sender, MouseEventArgs e)
        {
            // Only a right click changes the menu item. It is disabled while sysnoGlobal is
            // positive and enabled when it is 0 or less.
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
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
        #endregion

        #region txtSys
        private void txtSys_DoubleClick(object sender, EventArgs e)
        {
            // txtSys stays read-only except between a double-click and leaving the box.
            txtSys.ReadOnly = false;
        }
        private void txtSys_Leave(object sender, EventArgs e)
        {
            txtSys.ReadOnly = true;
        }
        #endregion
        #region Fix Sale Percent FormulaCode Splescial Case
        private void cmFixSalePercnt_Click(object sender, EventArgs e)
        {
            // The sale and MRP formula settings are stored as a percent text plus a combobox
            // index. With nothing selected, the index is stored as "-1".
            GlobalClass.SaveSetting("section", "FixSalePercntFormula", txtSlrt.Text.Trim());
            GlobalClass.SaveSetting("section", "FixSaleOnFormula", cmbSRt.SelectedIndex.ToString());

            GlobalClass.SaveSetting("section", "FixMrpPercntFormula", txtMrp.Text.Trim());
            GlobalClass.SaveSetting("section", "FixMrpOnFormula", cmbMRt.SelectedIndex.ToString());
        }
        #endregion
        private void cmbSaletype_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter (character 13) in the sale type box adds a new purchase row.
            if (e.KeyChar == 13)
            {
                AddNewPurRow();
            }
        }
        #region Edit Product
        /// <summary>
        /// Fills the stock-info panel from the product whose id is in sysprdGlobal. It clears the
        /// panel first and sets flgPrd to 0.
        /// </summary>
        private void PrdEditData()
        {
            ClearStockInfo();


            flgPrd = 0;
            string str = "select stockinfo.sysprd,stockinfo.prdname,stockinfo.prdpack,stockinfo.prdremark,stockinfo.barcode,stockinfo.unqbarcd,MfgMast.MfgName, rtrim(stkgroup.StkGrpName) StkGrpName,stockinfo.prate,stockinfo.stkrate,stockinfo.trnrate,stockinfo.mrp,stockinfo.retrate,stockinfo.box,stockinfo.unitid,stockinfo.saldis,stockinfo.purdis,stockinfo.opstk,stockinfo.txbfdis,stockinfo.aldis,stockinfo.weight,stockinfo.keepstk,stockinfo.active,stockinfo.SRack,stockinfo.mfgid,stockinfo.stkgrpid,stockinfo.SlRtOn,stockinfo.StkRtOn,stockinfo.TrnRtOn,stockinfo.Rt1RtOn,stockinfo.Rt2RtOn,stockinfo.SlRt,stockinfo.StkRt,stockinfo.TrnRt,stockinfo.Rt1Rt,stockinfo.Rt2Rt,stockinfo.rate1,stockinfo.rate2 from stockinfo,mfgmast,stkgroup where MfgMast.MfgId=stockinfo.mfgid and stkgroup.StkGrpId=stockinfo.stkgrpid and stockinfo.brnid in (@brnid,@compid) and stockinfo.sysprd=@sysprd";

            SqlDataAdapter Ada = new SqlDataAdapter(str, GlobalClassSqlSev.Sqlcon);
            Ada.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
            Ada.SelectCommand.Parameters.AddWithValue("@compid", Convert.ToString(GlobalClass.GlobalCompID));
            Ada.SelectCommand.Parameters.AddWithValue("@sysprd", sysprdGlobal.ToString());
            DataTable Dt = new DataTable();
            Ada.Fill(Dt);
            if (Dt.Rows.Count > 0)
            {
                txtUBarcode.Text = Dt.Rows[0]["unqbarcd"].ToString();

                if (Dt.Rows[0]["unitid"].ToString() != "0")
                {
                    txtUnit.Value = Convert.ToInt32(Dt.Rows[0]["unitid"].ToString());
                }
                else
                {
                    txtUnit.Value = 0;
                }

                if (Dt.Rows[0]["box"].ToString() != "0")
                {
                    txtBox.Value = Convert.ToInt32(Dt.Rows[0]["box"].ToString());
                }
                else
                {
                    txtBox.Value = 0;
                }

                txtPack.Text = GlobalClass.RetriveText(Dt.Rows[0]["prdpack"].ToString());
                txtPrd.Text = GlobalClass.RetriveText(Dt.Rows[0]["prdname"].ToString());
                txtRemark.Text = GlobalClass.RetriveText(Dt.Rows[0]["prdremark"].ToString());
                txtSRack.Text = Dt.Rows[0]["SRack"].ToString();

                if (Dt.Rows[0]["mrp"] != null && Dt.Rows[0]["mrp"].ToString() != "")
                {
                    numMrp.Value = Convert.ToDouble(Dt.Rows[0]["mrp"].ToString());
                }
                else
                {
                    numMrp.Value = 0;
                }

                if (Dt.Rows[0]["opstk"] != null && Dt.Rows[0]["opstk"].ToString() != "")
                {
                    numOpStk.Value = Convert.ToDouble(Dt.Rows[0]["opstk"].ToString());
                }
                else
                {
                    numOpStk.Value = 0;
                }

                if (Dt.Rows[0]["prate"] != null && Dt.Rows[0]["prate"].ToString() != "")
                {
                    numPRate.Value = Convert.ToDouble(Dt.Rows[0]["prate"].ToString());
                }
                else
                {
                    numPRate.Value = 0;
                }

                if (Dt.Rows[0]["retrate"] != null && Dt.Rows[0]["retrate"].ToString() != "")
                {
                    numSaleRate.Value = Convert.ToDouble(Dt.Rows[0]["retrate"].ToString());
                }
                else
                {
                    numSaleRate.Value = 0;
                }

                if (Dt.Rows[0]["stkrate"] != null && Dt.Rows[0]["stkrate"].ToString() != "")
                {
                    numStkRate.Value = Convert.ToDouble(Dt.Rows[0]["stkrate"].ToString());
                }
                else
                {
                    numStkRate.Value = 0;
                }

                if (Dt.Rows[0]["trnrate"] != null && Dt.Rows[0]["trnrate"].ToString() != "")
                {
                    CmbGrpName.Text = Dt.Rows[0]["trnrate"].ToString();
                    numTrRate.Value = Convert.ToDouble(Dt.Rows[0]["trnrate"].ToString());
                }
                else
                {
                    numTrRate.Value = 0;
                }

                if (Dt.Rows[0]["rate1"] != null && Dt.Rows[0]["rate1"].ToString() != "")
                {
                    numRate1.Value = Convert.ToDouble(Dt.Rows[0]["rate1"].ToString());
                }
                else
                {
                    numRate1.Value = 0;
                }

                if (Dt.Rows[0]["rate2"] != null && Dt.Rows[0]["rate2"].ToString() != "")
                {
                    numRate2.Value = Convert.ToDouble(Dt.Rows[0]["rate2"].ToString());
                }
                else
                {
                    numRate2.Value = 0;
                }

                // The group list is filled before SelectedValue is set, so the product's stkgrpid
                // can match an item.
                GlobalClass.AddStockGroup(CmbGrpName);
                if (Dt.Rows.Count > 0)
                {
                    CmbGrpName.SelectedValue = Dt.Rows[0]["stkgrpid"].ToString();
                }
                // The manufacturer is looked up in the cache. If it is not there, the exception is
                // swallowed and txtMfgName and mfgid keep their previous values.
                try
                {
                    DataRow[] drMfg = dtLoginCompMfg.Select("mfgid = '" + Dt.Rows[0]["mfgid"].ToString() + "'");
                    txtMfgName.Text = drMfg[0]["mfgname"].ToString();
                    mfgid = Convert.ToInt32(drMfg[0]["mfgid"].ToString());
                }
                catch
                {
                }

                // The flag columns count as set only when they read exactly "1".
                if (Dt.Rows[0]["aldis"].ToString() == "1") { chkAlwDisc.Checked = true; } else { chkAlwDisc.Checked = false; }
                if (Dt.Rows[0]["keepstk"].ToString() == "1") { chkKeepStk.Checked = true; } else { chkKeepStk.Checked = false; }
                if (Dt.Rows[0]["txbfdis"].ToString() == "1") { chkTaxBDisc.Checked = true; } else { chkTaxBDisc.Checked = false; }

                // Stored rate modes are 1-based while the comboboxes are 0-based. For example,
                // SlRtOn 2 selects index 1, and a stored 0 gives -1, which clears the selection.
                cmbSRt.SelectedIndex = Convert.ToInt32(Dt.Rows[0]["SlRtOn"].ToString()) - 1;
                cmbStkRt.SelectedIndex = Convert.ToInt32(Dt.Rows[0]["StkRtOn"].ToString()) - 1;
                cmbTrRt.SelectedIndex = Convert.ToInt32(Dt.Rows[0]["TrnRtOn"].ToString()) - 1;
                cmbR1Rt.SelectedIndex = Convert.ToInt32(Dt.Rows[0]["Rt1RtOn"].ToString()) - 1;
                cmbR2Rt.SelectedIndex = Convert.ToInt32(Dt.Rows[0]["Rt2RtOn"].ToString()) - 1;

                if (Dt.Rows[0]["SlRt"] != null && Dt.Rows[0]["SlRt"].ToString() != "")
                {
                    txtSlrt.Value = Convert.ToDouble(Dt.Rows[0]["SlRt"].ToString());
                }
                else
                {
                    txtSlrt.Value = 0;
                }

                if (Dt.Rows[0]["StkRt"] != null && Dt.Rows[0]["StkRt"].ToString() != "")
                {
                    txtStkrt.Value = Convert.ToDouble(Dt.Rows[0]["StkRt"].ToString());
                }
                else
                {
                    txtStkrt.Value = 0;
                }

                if (Dt.Rows[0]["TrnRt"] != null && Dt.Rows[0]["TrnRt"].ToString() != "")
                {
                    txtTrnRt.Value = Convert.ToDouble(Dt.Rows[0]["TrnRt"].ToString());
                }
                else
                {
                    txtTrnRt.Value = 0;
                }

                if (Dt.Rows[0]["Rt1Rt"] != null && Dt.Rows[0]["Rt1Rt"].ToString() != "")
                {
                    txtR1Rt.Value = Convert.ToDouble(Dt.Rows[0]["Rt1Rt"].ToString());
                }
                else
                {
                    txtR1Rt.Value = 0;
                }

                if (Dt.Rows[0]["Rt2Rt"] != null && Dt.Rows[0]["Rt2Rt"].ToString() != "")
                {
                    txtR2Rt.Value = Convert.ToDouble(Dt.Rows[0]["Rt2Rt"].ToString());
                }
                else
                {
                    txtR2Rt.Value = 0;
                }
            }
            // The main panels are locked and the stock-info panel is shown even when no product
            // row was found, in which case the cleared panel opens.
            panelTop.Enabled = false;
            panelGrd.Enabled = false;
            panelNote.Enabled = false;
            panelBtn.Enabled = false;
            Panel_StockInfo.Visible = true;
            txtPrd.Focus();
            txtPrd.SelectionStart = txtPrd.Text.Length;
        }
        /// <summary>
        /// DisplayProductInfoPanel runs first. sysprdGlobal must then be set from the current row
        /// before PrdEditData, because that method queries by it.
        /// </summary>
        private void editProductToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DisplayProductInfoPanel();
            sysprdGlobal = Convert.ToInt32(DGV_Purchase.CurrentRow.Cells["ColumnSysprd"].Value.ToString());
            PrdEditData();
        }
        #endregion
    }
}
