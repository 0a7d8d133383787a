/*
 * Runs the side panels of the purchase challan form: a manufacturer add/edit panel, a per-row tax
 * panel that can also write a sale-rate formula back to the product, a quick-add godown panel,
 * Enter-key movement through the transport fields, and loading a product into the stock-info
 * editor. Button captions carry state: "&New Mfg"/"&Save" and "&Edit"/"&Save" decide which branch
 * a click runs, and the save branches pass FlgMfg and mfgid to GlobalClass.SaveDataMCompany.
 * dtLoginCompMfg is an in-memory list of manufacturers that the save paths update and PrdEditData
 * reads from. VisibleChanged handlers disable button panels while an overlay panel is showing.
 * RowTaxAndFormula fills the tax panel and sets sysprdGlobal, and SaveTaxAndFormula reads the
 * panel back into the current grid row.
 */
using System;
using System.Data;
using System.Data.SqlClient;

using System.Drawing;

using System.Windows.Forms;

using DevComponents.DotNetBar;

namespace Fenlevio.Entry
{
    public partial class PurchaseChallan : Form
    {

        /// <summary>
        /// Works in two stages chosen by the button's caption. The first click opens the
        /// manufacturer panel full-size and switches the caption to "&amp;Save". The second click
        /// saves the name, reads the stored name back, adds it to dtLoginCompMfg, hides the panel
        /// and restores the caption.
        /// </summary>
        private void btnNewMfg_Click(object sender, EventArgs e)
        {
            // The caption is the only thing that tells the two stages apart, so this literal must
            // match the caption text exactly, including the ampersand mnemonic.
            if (btnNewMfg.Text == "&New Mfg")
            {
                PanelMfg.Visible = true;
                PanelManufacture.Visible = true;
                DgvMfg.Visible = false;
                PanelMfg.Dock = DockStyle.Fill;
                PanelMfg.BringToFront();
                btnNewMfg.Text = "&Save";
                ClearMfg();
                // Edit stays disabled while a new entry is open, so its Save branch cannot run on
                // the same panel; it is enabled again after saving here or in btnMCancel_Click.
                btnEditMfg.Enabled = false;
                txtMfgName1.Focus();
            }
            else
            {
                // On a blank name the panel stays open and the caption stays "&Save", so the next
                // click retries the save.
                if (txtMfgName1.Text == "")
                {
                    MessageBox.Show("Manufacture Name Should Not Be Blank.");
                    txtMfgName1.Focus();
                }
                else
                {
                    // The trimmed name, FlgMfg and the current mfgid go to SaveDataMCompany, and
                    // the id it returns becomes the new mfgid that the lookup below uses.
                    mfgid = Convert.ToInt32(GlobalClass.SaveDataMCompany(txtMfgName1.Text.Trim(), FlgMfg, mfgid.ToString()));

                    // The name shown and cached is the one stored in mfgmast for this branch and
                    // id, not the typed text.
                    SqlDataAdapter da = new SqlDataAdapter("select mfgname from mfgmast where brnid=@brnid and mfgid=@mfgid", GlobalClassSqlSev.Sqlcon);
                    da.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                    da.SelectCommand.Parameters.AddWithValue("@mfgid", mfgid.ToString());
                    DataTable dtState = new DataTable();
                    da.Fill(dtState);
                    // If the lookup finds no row, txtMfgName and the cache are left as they were,
                    // but the panel still closes below.
                    if (dtState.Rows.Count > 0)
                    {
                        txtMfgName.Text = dtState.Rows[0]["mfgname"].ToString();
                        AddToMfgDt(mfgid.ToString(), dtState.Rows[0]["mfgname"].ToString());
                    }

                    txtMfgName.SelectionStart = 0;
                    txtMfgName.SelectionLength = GlobStr.Length;

                    SelRowIndex = 0;
                    txtUBarcode.Focus();
                    // FlgMfg goes back to 0, the same value the edit path sets before it saves.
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
        /// Appends a row with only MfgId, BRNID (the current branch) and MfgName set. It makes no
        /// check for an existing MfgId, so adding the same id twice gives two rows.
        /// </summary>
        private void AddToMfgDt(string MfgId, string MfgName)
        {
            DataRow dr3 = dtLoginCompMfg.NewRow();
            dr3["MfgId"] = MfgId;
            dr3["BRNID"] = GlobalClass.GlobalBrID;
            dr3["MfgName"] = MfgName;

            dtLoginCompMfg.Rows.Add(dr3);
        }

        /// <summary>
        /// Also works in two stages chosen by the caption. The "&amp;Edit" stage copies the name of
        /// the grid's current manufacturer into txtMfgName1 and opens the panel. The "&amp;Save"
        /// stage saves it, copies the name to txtMfgName and renames the cached row in place.
        /// </summary>
        private void btnEditMfg_Click(object sender, EventArgs e)
        {
            // Edit only starts when a manufacturer name is already chosen. Otherwise, a click
            // does nothing until a name is chosen.
            if (btnEditMfg.Text == "&Edit" && txtMfgName.Text != "")
            {
                FlgMfg = 0;
                // DgvMfg.CurrentRow must exist here. When the current row is not selected, mfgid
                // and txtMfgName1 keep whatever values they already hold, and the save then
                // applies to that manufacturer.
                if (DgvMfg.CurrentRow.Selected)
                {
                    index1 = DgvMfg.CurrentRow.Index;
                    // The first cell of the grid row is read as the manufacturer id.
                    mfgid = Convert.ToInt32(DgvMfg.Rows[index1].Cells[0].Value.ToString());

                    // The filter compares the id as quoted text and expects at least one cached
                    // row to match.
                    DataRow[] dr3 = dtLoginCompMfg.Select("mfgid = '" + mfgid + "'");
                    txtMfgName1.Text = dr3[0]["mfgname"].ToString();

                }
                PanelMfg.Visible = true;
                PanelManufacture.Visible = true;
                DgvMfg.Visible = false;
                PanelMfg.Dock = DockStyle.Fill;
                PanelMfg.BringToFront();
                btnEditMfg.Text = "&Save";
                // New Mfg is disabled for the same reason Edit is disabled in the New path: only
                // one of the two saves can be pending.
                btnNewMfg.Enabled = false;
            }
            else if (btnEditMfg.Text == "&Save")
            {
                mfgid = Convert.ToInt32(GlobalClass.SaveDataMCompany(txtMfgName1.Text.Trim(), FlgMfg, mfgid.ToString()));
                // Unlike the New path, the edit path shows the typed (trimmed) name directly and
                // does not read it back from mfgmast.
                txtMfgName.Text = txtMfgName1.Text.Trim();
                // Renaming the cached row keeps later lookups such as PrdEditData's manufacturer
                // name in step. If the returned id has no cached row, the cache is left unchanged.
                DataRow[] drEdit = dtLoginCompMfg.Select("mfgid = '" + mfgid + "'");
                if (drEdit.Length > 0)
                {
                    drEdit[0]["mfgname"] = txtMfgName1.Text.Trim();
                }

                btnEditMfg.Text = "&Edit";
                PanelMfg.Visible = false;
                PanelManufacture.Visible = false;
                DgvMfg.Visible = false;
                btnNewMfg.Enabled = true;
            }
        }

        /// <summary>
        /// Resets both manufacturer buttons to their first-stage captions and enables them, hides
        /// the panel and shows the manufacturer grid. Both save branches are abandoned.
        /// </summary>
        private void btnMCancel_Click(object sender, EventArgs e)
        {
            DataView dv = new DataView(dtLoginCompMfg);
            if (dv.Count > 0)
            {
                dv.Sort = "MfgName";
            }
            
            // Every listed column is expected to exist once the grid has any columns at all,
            // because each lookup by name is dereferenced at once.
            if (DgvMfg.Columns.Count > 0)
            {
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
            // After a cancel no manufacturer is chosen, so the Edit button cannot start its first
            // stage until one is picked again.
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

        /// <summary>
        /// Passes the key press and btnNewMfg to GlobalClass.navi, the same helper the transport
        /// fields below use to chain their focus.
        /// </summary>
        private void txtMfgName1_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, btnNewMfg);
        }

        /// <summary>
        /// This handler and panelTax_VisibleChanged both set panelBtn.Enabled, so whichever panel
        /// changed visibility last decides its state.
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
        /// Stock buttons are locked while the manufacturer panel is open; the panel is shown and
        /// hidden by the manufacturer handlers above.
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

        /// <summary>
        /// Closes the tax panel without writing anything, puts the grid back on the current row's
        /// quantity cell and keeps CIndex pointing at that column.
        /// </summary>
        private void btnPtaxCancel_Click(object sender, EventArgs e)
        {
            panelTax.Visible = false;
            DGV_Purchase.CurrentCell = DGV_Purchase.CurrentRow.Cells["ColumnQnty"];
            CIndex = DGV_Purchase.Columns["ColumnQnty"].Index;
            DGV_Purchase.Focus();

        }

        /// <summary>
        /// Saves the tax choice, then opens the quantity cell of the same row for editing.
        /// </summary>
        private void BtnPtaxOk_Click(object sender, EventArgs e)
        {
            
            SaveTaxAndFormula();
            
            DGV_Purchase.CurrentCell = DGV_Purchase.CurrentRow.Cells["ColumnQnty"];
            // The read-only flag is cleared first, because DataGridView.BeginEdit does not start
            // editing on a read-only cell.
            DGV_Purchase.CurrentRow.Cells["ColumnQnty"].ReadOnly = false;
            DGV_Purchase.BeginEdit(true);
            DGV_Purchase.BeginEdit(false);
        }

        /// <summary>
        /// Copies the tax chosen in cmbTax into the current grid row and reruns taxcal for that
        /// row. It then asks whether to store the choice on the product: if the user agrees, it
        /// finds a stock group with that purchase tax, may recompute the row's ColumnReRate, and
        /// updates stockinfo with the group and sale-rate formula.
        /// </summary>
        private void SaveTaxAndFormula()
        {
            // Expects cmbTax to have a selection whose id is present in GlobalDataTable.TaxDt.
            DataRow[] dr = GlobalDataTable.TaxDt.Select("taxId = '" + cmbTax.SelectedValue.ToString() + "'");
            DGV_Purchase.CurrentRow.Cells["ColumnTaxid"].Value = dr[0]["taxid"].ToString();
            DGV_Purchase.CurrentRow.Cells["ColumnTaxType"].Value = dr[0]["taxdesc"].ToString();
            // taxcal runs after both tax cells are set, so it works with the new tax for that row
            // index.
            taxcal(DGV_Purchase.CurrentRow.Index);

            panelTax.Visible = false;

            DGV_Purchase.CurrentCell = DGV_Purchase.CurrentRow.Cells["ColumnQnty"];
            CIndex = DGV_Purchase.Columns["ColumnQnty"].Index;
            DGV_Purchase.Focus();

            // The grid row and focus are already updated before this question, so answering No
            // keeps the row's new tax and only skips the product update.
            if (MessageBox.Show(" Do You Want to Save in Product ?", "message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // The first stock group whose ptaxid equals the row's tax id is used. With no
                // match, nothing is written to the product and ColumnReRate is left alone.
                DataRow[] dr2 = GlobalDataTable.StockGroupDt.Select("ptaxid = '" + DGV_Purchase.CurrentRow.Cells["ColumnTaxid"].Value.ToString() + "'");

                if (dr2.Length > 0)
                {
                    // Combo index 0 becomes mode 1 (a markup on the purchase rate) and index 1
                    // becomes mode 2 (a discount off MRP). Any other index leaves 0, which skips
                    // the rate recalculation but is still stored as slrton.
                    double SlOn = 0;
                    if (cmbGripSaleChoose.SelectedIndex == 0)
                    {
                        SlOn = 1;
                    }
                    else if (cmbGripSaleChoose.SelectedIndex == 1)
                    {
                        SlOn = 2;
                    }
                    double Slrt = Convert.ToDouble(txtGridSlrt.Value);

                    double pRate = 0; double mrp = 0;

                    if (Convert.ToDouble(DGV_Purchase.CurrentRow.Cells["ColumnPRate"].Value) != 0)
                    {
                        pRate = Convert.ToDouble(DGV_Purchase.CurrentRow.Cells["ColumnPRate"].Value);
                    }
                    if (Convert.ToDouble(DGV_Purchase.CurrentRow.Cells["ColumnMRP"].Value) != 0)
                    {
                        mrp = Convert.ToDouble(DGV_Purchase.CurrentRow.Cells["ColumnMRP"].Value);
                    }

                    // A percentage of 0 leaves ColumnReRate unchanged, but the update below still
                    // runs and stores 0 as slrt.
                    if (SlOn == 1 && Slrt != 0)
                    {

                        // For example, a purchase rate of 80 and a percentage of 25 give 80 + 80 ×
                        // 0.25 = 100.
                        DGV_Purchase.CurrentRow.Cells["ColumnReRate"].Value = Convert.ToDouble(pRate + (pRate * (Slrt / 100)));

                    }
                    else if (SlOn == 2 && Slrt != 0)
                    {
                        // For example, an MRP of 120 and a percentage of 10 give 120 − 12 = 108.
                        DGV_Purchase.CurrentRow.Cells["ColumnReRate"].Value = Convert.ToDouble(mrp - (mrp * (Slrt / 100)));

                    }

                    // usrdt is set on the server with getdate(), and the row is matched by the
                    // grid row's sysprd.
                    using (SqlCommand cmd = new SqlCommand("update stockinfo set usrdt=getdate(),stkgrpid=@stkgrpid,slrton=@slrton,slrt=@slrt where sysprd=@sysprd", GlobalClassSqlSev.Sqlcon))
                    {
                        cmd.Parameters.AddWithValue("@stkgrpid", Convert.ToString(dr2[0]["stkgrpid"]));
                        cmd.Parameters.AddWithValue("@slrton", Convert.ToString(SlOn));
                        cmd.Parameters.AddWithValue("@slrt", Convert.ToString(Slrt));
                        cmd.Parameters.AddWithValue("@sysprd", Convert.ToString(DGV_Purchase.CurrentRow.Cells["ColumnSysprd"].Value));

                        // The shared connection is opened only if it is closed, and closed only by
                        // the code that opened it here, so a connection already open elsewhere
                        // stays open.
                        bool opened = false;
                        if (cmd.Connection.State == ConnectionState.Closed)
                        {
                            cmd.Connection.Open();
                            opened = true;
                        }
                        try
                        {
                            cmd.ExecuteNonQuery();
                        }
                        finally
                        {
                            if (opened)
                            {
                                cmd.Connection.Close();
                            }
                        }
                    }
                                            

                }
            }  
        }

        /// <summary>
        /// The tax panel locks the same panelBtn as the party panel.
        /// </summary>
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

        /// <summary>
        /// Needs a sysprd in the current grid row. It stores that id in sysprdGlobal, loads the
        /// product's stock row, and if the row is found it binds cmbTax, selects the row's tax and
        /// fills the sale-rate mode and percentage from the product.
        /// </summary>
        private void RowTaxAndFormula()
        {
            if (DGV_Purchase.CurrentRow.Cells["ColumnSysprd"].Value != null)
            {
                sysprdGlobal = Convert.ToInt32(DGV_Purchase.CurrentRow.Cells["ColumnSysprd"].Value.ToString());

                // The inner joins to mfgmast and stkgroup mean a product without a matching
                // manufacturer or stock group returns no row, and the tax panel fields are then
                // left as they were.
                string sql = "select stockinfo.sysprd,stockinfo.prdname,stockinfo.prdpack,stockinfo.prdremark,stockinfo.barcode,stockinfo.unqbarcd,MfgMast.MfgName,rtrim(stkgroup.StkGrpName) StkGrpName,stockinfo.prate,stockinfo.stkrate,stockinfo.trnrate,stockinfo.mrp,stockinfo.retrate,stockinfo.box,stockinfo.unitid,stockinfo.saldis,stockinfo.purdis,stockinfo.opstk,stockinfo.txbfdis,stockinfo.aldis,stockinfo.weight,stockinfo.keepstk,stockinfo.active,stockinfo.SRack,stockinfo.mfgid,stockinfo.stkgrpid,stockinfo.SlRtOn,stockinfo.StkRtOn,stockinfo.TrnRtOn,stockinfo.Rt1RtOn,stockinfo.Rt2RtOn,stockinfo.SlRt,stockinfo.StkRt,stockinfo.TrnRt,stockinfo.Rt1Rt,stockinfo.Rt2Rt from stockinfo,mfgmast,stkgroup where MfgMast.MfgId=stockinfo.mfgid and stkgroup.StkGrpId=stockinfo.stkgrpid and stockinfo.brnid in (@brnid,@compid) and stockinfo.sysprd=@sysprd";
                SqlDataAdapter da = new SqlDataAdapter(sql, GlobalClassSqlSev.Sqlcon);
                da.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                // Matches a product stored under either the current branch id or the company id.
                da.SelectCommand.Parameters.AddWithValue("@compid", Convert.ToString(GlobalClass.GlobalCompID));
                da.SelectCommand.Parameters.AddWithValue("@sysprd", sysprdGlobal.ToString());

                DataTable dtt = new DataTable();
                da.Fill(dtt);

                if (dtt.Rows.Count > 0)
                {
                    cmbTax.DataSource  = GlobalDataTable.TaxDt;
                    cmbTax.DisplayMember = "taxdesc";
                    cmbTax.ValueMember = "taxid";

                    // The tax comes from the grid row, while the sale-rate mode and percentage
                    // below come from the product record.
                    int taxid = Convert.ToInt32(DGV_Purchase.CurrentRow.Cells["ColumnTaxid"].Value.ToString());
                    cmbTax.SelectedValue = taxid;

                    // This maps stored modes 1 and 2 to combo indexes 0 and 1, the reverse of
                    // SaveTaxAndFormula. Any other value keeps the combo's previous selection.
                    string SlOn = dtt.Rows[0]["SlRtOn"].ToString();
                    if (SlOn == "1")
                    {
                        cmbGripSaleChoose.SelectedIndex = 0;
                    }
                    else if (SlOn == "2")
                    {
                        cmbGripSaleChoose.SelectedIndex = 1;
                    }
                    // An empty SlRt, which is what a database null gives through ToString, is
                    // shown as 0.
                    if (dtt.Rows[0]["SlRt"].ToString() != "")
                    {
                        txtGridSlrt.Value = Convert.ToDouble(dtt.Rows[0]["SlRt"].ToString());
                    }
                    else
                    {
                        txtGridSlrt.Value = 0.00;
                    }

                }
            }
        }

        /// <summary>
        /// Saves the typed godown name, passing flgGdwn and GodwnIdG. The id that SaveDataGodwn
        /// returns selects the new godown in cmbGodwn, and an empty id leaves the selection
        /// unchanged. The panel closes in either case.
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
                string ctrlid = GlobalClass.SaveDataGodwn(txtGodwn.Text.Trim(), flgGdwn, GodwnIdG);
                
                PanelGodwn.Visible = false;
                cmbGodwn.Focus();
                // Selection is changed only when an id came back.
                if (ctrlid != "")
                {
                    cmbGodwn.SelectedValue = ctrlid;
                }
                txtGodwn.Text = "";
                GodwnIdG = "";
            }
        }

        /// <summary>
        /// Cancel only hides the panel; the typed text and GodwnIdG are kept until the next add or
        /// save clears them.
        /// </summary>
        private void txtGodwn_ButtonCustom2Click(object sender, EventArgs e)
        {
            PanelGodwn.Visible = false;
            cmbGodwn.Focus();
        }

        private void cmbGodwn_KeyUp(object sender, KeyEventArgs e)
        {
            // Ctrl+N opens the add-godown panel. For the letter keys, KeyCode equals the
            // uppercase character code.
            if (e.Modifiers == Keys.Control && Convert.ToChar(e.KeyCode) == 'N')
            {
                btnAddGodown_Click(sender, e);
            }
        }

        /// <summary>
        /// Opens the godown panel with an empty name and sets flgGdwn to 1, which
        /// txtGodwn_ButtonCustomClick then passes to SaveDataGodwn.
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

        /// <summary>
        /// ExpandedChanging fires before the change, so Expanded still holds the old state. The
        /// remark box is shown when the transport panel is about to collapse and hidden when it is
        /// about to expand.
        /// </summary>
        private void expandTransport_ExpandedChanging(object sender, ExpandedChangeEventArgs e)
        {
            if (expandTransport.Expanded)
            {
                txtRemark.Visible = true;
            }
            else
            {
                txtRemark.Visible = false;
            }
        }

        /// <summary>
        /// The transport fields form a chain through GlobalClass.navi: way bill no, LR no,
        /// transporter name, LR date, transport account, number of cases, amount, then type of
        /// goods.
        /// </summary>
        private void txtWayBilNo_KeyPress(object sender, KeyPressEventArgs e)
        {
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

        /// <summary>
        /// Only Enter (character 13) is handled here. It collapses the transport panel and moves to
        /// the remark box, ending the chain.
        /// </summary>
        private void txtTypeOfGoods_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                expandTransport.Expanded = false;
                txtRemark.Focus();
            }
        }

        /// <summary>
        /// Header clicks are handed to GlobalClass.DateWiseDvSort together with "Bill Date",
        /// dvfilter and the invoice grid.
        /// </summary>
        private void DGV_Invoice_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            GlobalClass.DateWiseDvSort(e, "Bill Date", dvfilter, DGV_Invoice);
        }

        private void btnTaxGridClose_Click(object sender, EventArgs e)
        {
            panelTax.Visible = false;
        }

        /// <summary>
        /// Starts dragging the tax panel and records the cursor's screen position.
        /// </summary>
        private void panelTaxGripTop_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            Dragging = true;
            dragposition = Cursor.Position;
        }

        /// <summary>
        /// Moves the tax panel by the cursor's change since the last event, then stores the new
        /// position so each move applies only its own change.
        /// </summary>
        private void panelTaxGripTop_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (Dragging)
            {
                // For example, with the panel at (200,100) and the cursor moving from (300,150) to
                // (310,145), the new location is (210,95).
                panelTax.Location = new System.Drawing.Point(panelTax.Location.X - dragposition.X + Cursor.Position.X, panelTax.Location.Y - dragposition.Y + Cursor.Position.Y);
                dragposition = System.Windows.Forms.Cursor.Position;
            }
        }

        private void panelTaxGripTop_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            Dragging = false;
        }

        private void DGV_Purchase_MouseDown(object sender, MouseEventArgs e)
        {
            
        }

        /// <summary>
        /// The sys box becomes editable only after a double-click, and txtSys_Leave makes it
        /// read-only again once focus leaves.
        /// </summary>
        private void txtSys_DoubleClick(object sender, EventArgs e)
        {
            txtSys.ReadOnly = false;
        }

        private void txtSys_Leave(object sender, EventArgs e)
        {
            txtSys.ReadOnly = true;
        }

        /// <summary>
        /// Saves the current sale and MRP percentages and their combo indexes as settings under
        /// "section". The indexes are saved as text.
        /// </summary>
        private void cmFixSalePercnt_Click(object sender, EventArgs e)
        {
            GlobalClass.SaveSetting("section", "FixSalePercntFormula", txtSlrt.Text.Trim());
            GlobalClass.SaveSetting("section", "FixSaleOnFormula", cmbSRt.SelectedIndex.ToString());

            GlobalClass.SaveSetting("section", "FixMrpPercntFormula", txtMrp.Text.Trim());
            GlobalClass.SaveSetting("section", "FixMrpOnFormula", cmbMRt.SelectedIndex.ToString());

        }

        /// <summary>
        /// Enter in the sale-type box calls AddNewPurRow.
        /// </summary>
        private void cmbSaletype_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                AddNewPurRow();
            }
        }

        /// <summary>
        /// Loads the product whose id is in sysprdGlobal into the stock-info editor after clearing
        /// it, and sets flgPrd to 0. It then locks the form's main panels and shows Panel_StockInfo
        /// with the caret at the end of the product name.
        /// </summary>
        private void PrdEditData()
        {
            // The editor is cleared first, so fields the query does not fill start empty.
            ClearStockInfo();
            flgPrd = 0;

            string sql = "select  stockinfo.hsncode,stockinfo.sysprd,stockinfo.prdname,stockinfo.prdpack,stockinfo.prdremark,stockinfo.barcode,stockinfo.unqbarcd,MfgMast.MfgName,stkgroup.StkGrpName,stockinfo.prate,stockinfo.stkrate,stockinfo.trnrate,stockinfo.mrp,stockinfo.retrate,stockinfo.box,stockinfo.unitid,stockinfo.saldis,stockinfo.purdis,stockinfo.opstk,stockinfo.txbfdis,stockinfo.aldis,stockinfo.weight,stockinfo.keepstk,stockinfo.active,stockinfo.SRack,stockinfo.mfgid,stockinfo.stkgrpid,stockinfo.SlRtOn,stockinfo.StkRtOn,stockinfo.TrnRtOn,stockinfo.Rt1RtOn,stockinfo.Rt2RtOn,stockinfo.SlRt,stockinfo.StkRt,stockinfo.TrnRt,stockinfo.Rt1Rt,stockinfo.Rt2Rt,stockinfo.rate1,stockinfo.rate2 from stockinfo,mfgmast,stkgroup where MfgMast.MfgId=stockinfo.mfgid and stkgroup.StkGrpId=stockinfo.stkgrpid and stockinfo.brnid in (@brnid,@compid) and stockinfo.sysprd=@sysprd";
            SqlDataAdapter da = new SqlDataAdapter(sql, GlobalClassSqlSev.Sqlcon);
            da.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
            da.SelectCommand.Parameters.AddWithValue("@compid", Convert.ToString(GlobalClass.GlobalCompID));
            da.SelectCommand.Parameters.AddWithValue("@sysprd", sysprdGlobal.ToString());
            
            DataTable dtt = new DataTable();
            da.Fill(dtt);

            if (dtt.Rows.Count > 0)
            {
                txtUBarcode.Text = dtt.Rows[0]["unqbarcd"].ToString();

                // A unit or box of "0" is shown as 0; any other value is converted to an integer.
                if (dtt.Rows[0]["unitid"].ToString() != "0")
                {
                    txtUnit.Value = Convert.ToInt32(dtt.Rows[0]["unitid"].ToString());
                }
                else
                {
                    txtUnit.Value = 0;
                }
                if (dtt.Rows[0]["box"].ToString() != "0")
                {
                    txtBox.Value = Convert.ToInt32(dtt.Rows[0]["box"].ToString());
                }
                else
                {
                    txtBox.Value = 0;
                }

                // Name, pack, remark and HSN code go through GlobalClass.RetriveText, while the
                // rack value is shown as stored.
                txtHSNCode.Text = GlobalClass.RetriveText(dtt.Rows[0]["hsncode"].ToString());                

                txtPack.Text = GlobalClass.RetriveText(dtt.Rows[0]["prdpack"].ToString());
                txtPrd.Text = GlobalClass.RetriveText(dtt.Rows[0]["prdname"].ToString());
                txtRemark.Text = GlobalClass.RetriveText(dtt.Rows[0]["prdremark"].ToString());
                txtSRack.Text = dtt.Rows[0]["SRack"].ToString();

                if (dtt.Rows[0]["mrp"] != null && dtt.Rows[0]["mrp"].ToString() != "")
                {
                    numMrp.Value = Convert.ToDouble(dtt.Rows[0]["mrp"].ToString());
                }
                else
                {
                    numMrp.Value = 0;
                }
                if (dtt.Rows[0]["opstk"] != null && dtt.Rows[0]["opstk"].ToString() != "")
                {
                    numOpStk.Value = Convert.ToDouble(dtt.Rows[0]["opstk"].ToString());
                }
                else
                {
                    numOpStk.Value = 0;
                }
                if (dtt.Rows[0]["prate"] != null && dtt.Rows[0]["prate"].ToString() != "")
                {
                    numPRate.Value = Convert.ToDouble(dtt.Rows[0]["prate"].ToString());
                }
                else
                {
                    numPRate.Value = 0;
                }
                if (dtt.Rows[0]["retrate"] != null && dtt.Rows[0]["retrate"].ToString() != "")
                {
                    numSaleRate.Value = Convert.ToDouble(dtt.Rows[0]["retrate"].ToString());
                }
                else
                {
                    numSaleRate.Value = 0;
                }
                if (dtt.Rows[0]["stkrate"] != null && dtt.Rows[0]["stkrate"].ToString() != "")
                {
                    numStkRate.Value = Convert.ToDouble(dtt.Rows[0]["stkrate"].ToString());
                }
                else
                {
                    numStkRate.Value = 0;
                }
                if (dtt.Rows[0]["trnrate"] != null && dtt.Rows[0]["trnrate"].ToString() != "")
                {
                    CmbGrpName.Text = dtt.Rows[0]["trnrate"].ToString();
                    numTrRate.Value = Convert.ToDouble(dtt.Rows[0]["trnrate"].ToString());
                }
                else
                {
                    numTrRate.Value = 0;
                }
                if (dtt.Rows[0]["rate1"] != null && dtt.Rows[0]["rate1"].ToString() != "")
                {
                    numRate1.Value = Convert.ToDouble(dtt.Rows[0]["rate1"].ToString());
                }
                else
                {
                    numRate1.Value = 0;
                }
                if (dtt.Rows[0]["rate2"] != null && dtt.Rows[0]["rate2"].ToString() != "")
                {
                    numRate2.Value = Convert.ToDouble(dtt.Rows[0]["rate2"].ToString());
                }
                else
                {
                    numRate2.Value = 0;
                }

                // The stock-group list is filled before SelectedValue is set, so the product's
                // stkgrpid can select an item that is already in the list.
                GlobalClass.AddStockGroup(CmbGrpName);

                if (dtt.Rows.Count > 0)
                {
                    CmbGrpName.SelectedValue = dtt.Rows[0]["stkgrpid"].ToString();
                }                

                try
                {
                    // The manufacturer is looked up in dtLoginCompMfg. If the id is not cached,
                    // the exception is swallowed and txtMfgName and mfgid keep their previous
                    // values.
                    DataRow[] dr3 = dtLoginCompMfg.Select("mfgid = '" + dtt.Rows[0]["mfgid"].ToString() + "'");
                    txtMfgName.Text = dr3[0]["mfgname"].ToString();
                    mfgid = Convert.ToInt32(dr3[0]["mfgid"].ToString());
                }
                catch
                {

                }


                if (dtt.Rows[0]["aldis"].ToString() == "1")
                {
                    chkAlwDisc.Checked = true;
                }
                else
                {
                    chkAlwDisc.Checked = false;
                }

                if (dtt.Rows[0]["keepstk"].ToString() == "1")
                {
                    chkKeepStk.Checked = true;
                }
                else
                {
                    chkKeepStk.Checked = false;
                }

                if (dtt.Rows[0]["txbfdis"].ToString() == "1")
                {
                    chkTaxBDisc.Checked = true;
                }
                else
                {
                    chkTaxBDisc.Checked = false;
                }

                // The *RtOn columns are stored starting at 1, so 1 is subtracted to get the combo
                // index; for example, SlRtOn 2 selects index 1.
                cmbSRt.SelectedIndex = Convert.ToInt32(dtt.Rows[0]["SlRtOn"].ToString()) - 1;
                cmbStkRt.SelectedIndex = Convert.ToInt32(dtt.Rows[0]["StkRtOn"].ToString()) - 1;
                cmbTrRt.SelectedIndex = Convert.ToInt32(dtt.Rows[0]["TrnRtOn"].ToString()) - 1;
                cmbR1Rt.SelectedIndex = Convert.ToInt32(dtt.Rows[0]["Rt1RtOn"].ToString()) - 1;
                cmbR2Rt.SelectedIndex = Convert.ToInt32(dtt.Rows[0]["Rt2RtOn"].ToString()) - 1;
                //sale,stock,trn,r1,r2 textbox
                if (dtt.Rows[0]["SlRt"] != null && dtt.Rows[0]["SlRt"].ToString() != "")
                {
                    // Each rate percentage is shown as 0 when its column is empty.
                    txtSlrt.Value = Convert.ToDouble(dtt.Rows[0]["SlRt"].ToString());
                }
                else
                {
                    txtSlrt.Value = 0;
                }
             

                if (dtt.Rows[0]["StkRt"] != null && dtt.Rows[0]["StkRt"].ToString() != "")
                {
                    txtStkrt.Value = Convert.ToDouble(dtt.Rows[0]["StkRt"].ToString());
                }
                else
                {
                    txtStkrt.Value = 0;
                }

                if (dtt.Rows[0]["TrnRt"] != null && dtt.Rows[0]["TrnRt"].ToString() != "")
                {
                    txtTrnRt.Value = Convert.ToDouble(dtt.Rows[0]["TrnRt"].ToString());
                }
                else
                {
                    txtTrnRt.Value = 0;
                }

                if (dtt.Rows[0]["Rt1Rt"] != null && dtt.Rows[0]["Rt1Rt"].ToString() != "")
                {
                    txtR1Rt.Value = Convert.ToDouble(dtt.Rows[0]["Rt1Rt"].ToString());
                }
                else
                {
                    txtR1Rt.Value = 0;
                }

                if (dtt.Rows[0]["Rt2Rt"] != null && dtt.Rows[0]["Rt2Rt"].ToString() != "")
                {
                    txtR2Rt.Value = Convert.ToDouble(dtt.Rows[0]["Rt2Rt"].ToString());
                }
                else
                {
                    txtR2Rt.Value = 0;
                }

            }

            // The main panels are locked even when no product row was found, so the stock-info
            // editor is the only part of the form taking input.
            panelTop.Enabled = false;
            panelGrd.Enabled = false;
            panelNote.Enabled = false;
            panelBtn.Enabled = false;
            Panel_StockInfo.Visible = true;
            txtPrd.Focus();
            // Puts the caret at the end of the loaded product name.
            txtPrd.SelectionStart = txtPrd.Text.Length;
        }

    }
}
