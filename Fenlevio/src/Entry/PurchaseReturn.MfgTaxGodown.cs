/*
 * Runs the side tasks of the purchase return form. It adds and renames manufacturers, picks a tax
 * for the current purchase row (optionally writing the sale-rate formula back to the product),
 * adds godowns, and loads a product's stock record into the stock info panel. Manufacturer saves
 * go through GlobalClass.SaveDataMCompany, and the resulting id and name are mirrored into the
 * in-memory table dtLoginCompMfg, which later edits and PrdEditData look up by mfgid. The New Mfg
 * and Edit buttons use their own caption as the mode flag: a click either opens the panel or
 * saves. RowTaxAndFormula fills the tax combo and sale-rate controls that SaveTaxAndFormula reads
 * back. Shared fields such as mfgid, FlgMfg, sysprdGlobal and CIndex carry state between these
 * handlers.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Fenlevio;
using System.Data.SqlClient;
using System.Data.SQLite;
using DevComponents.AdvTree;
using DevComponents.DotNetBar;

namespace Fenlevio.Entry
{
    public partial class PurchaseReturn : Form
    {
        /// <summary>
        /// Two-state handler keyed on the caption. With "&amp;New Mfg" it opens the manufacturer
        /// panel and relabels itself "&amp;Save"; with any other caption it validates and saves,
        /// then relabels itself "&amp;New Mfg". While the panel is open, btnEditMfg is disabled, so
        /// the new and edit modes cannot overlap.
        /// </summary>
        private void btnNewMfg_Click(object sender, EventArgs e)
        {
            if (btnNewMfg.Text == "&New Mfg")
            {
                // PanelManufacture becoming visible also disables PanelStkButton through
                // PanelManufacture_VisibleChanged, so the stock buttons stay locked until the
                // panel is hidden again.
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
                // A blank name returns before the caption is reset, so the panel stays open in
                // save mode for another try.
                if (txtMfgName1.Text == "")
                {
                    MessageBox.Show("Manufacture Name Should Not Be Blank.");
                    txtMfgName1.Focus();
                    return;
                }
                // The saved record's id, returned as a string, replaces mfgid, so a later Edit
                // without a grid selection works on this record. FlgMfg and the previous mfgid are
                // passed in unchanged from the form state.
                mfgid = Convert.ToInt32(GlobalClass.SaveDataMCompany(txtMfgName1.Text.Trim(), FlgMfg, mfgid.ToString()));
                // The name shown and cached is the one read back from mfgmast for this branch and
                // id, not the raw textbox text. If no row comes back, txtMfgName and the cache are
                // left as they were.
                SqlDataAdapter Adp = new SqlDataAdapter("select mfgname from mfgmast where brnid=@brnid and mfgid=@mfgid", GlobalClassSqlSev.Sqlcon);
                Adp.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                Adp.SelectCommand.Parameters.AddWithValue("@mfgid", mfgid);
                DataTable dt = new DataTable();
                Adp.Fill(dt);
                if (dt.Rows.Count > 0)
                {
                    txtMfgName.Text = dt.Rows[0]["mfgname"].ToString();
                    // Appending to dtLoginCompMfg lets later lookups by mfgid (btnEditMfg_Click,
                    // PrdEditData) find the new manufacturer without reloading the table. No
                    // duplicate check is made on this path.
                    AddToMfgDt(mfgid.ToString(), dt.Rows[0]["mfgname"].ToString());
                }
                txtMfgName.SelectionStart = 0;
                txtMfgName.SelectionLength = GlobStr.Length;
                SelRowIndex = 0;
                txtUBarcode.Focus();
                // FlgMfg is back at 0 after every save, and both later saves on this form pass it
                // again.
                FlgMfg = 0;
                btnNewMfg.Text = "&New Mfg";
                PanelMfg.Visible = false;
                PanelManufacture.Visible = false;
                DgvMfg.Visible = false;
                btnEditMfg.Enabled = true;
            }
        }
        /// <summary>
        /// Appends one manufacturer row to the cached table with the current branch id. Columns
        /// other than MfgId, BRNID and MfgName keep their defaults. Callers decide whether the id
        /// is already present: btnEditMfg_Click checks first, btnNewMfg_Click does not.
        /// </summary>
        private void AddToMfgDt(string MfgId, string MfgName)
        {
            DataRow dr = dtLoginCompMfg.NewRow();
            dr["MfgId"] = MfgId;
            dr["BRNID"] = GlobalClass.GlobalBrID;
            dr["MfgName"] = MfgName;
            dtLoginCompMfg.Rows.Add(dr);
        }

        private void btnEditMfg_Click(object sender, EventArgs e)
        {
            // The Edit button doubles as Save; an empty manufacturer box keeps the edit panel closed
            // and a click in edit mode then does nothing.
            if (btnEditMfg.Text == "&Edit" && txtMfgName.Text != "")
            {
                // FlgMfg is set to 0 when edit mode opens, so the later save in this handler
                // passes 0.
                FlgMfg = 0;
                // Only a selected current grid row reloads mfgid and the name. Otherwise mfgid
                // keeps whatever an earlier save or PrdEditData left, and txtMfgName1 keeps its
                // text. The id is read from the row's first cell and looked up in the cache, and
                // dr[0] requires the id to be cached.
                if (DgvMfg.CurrentRow.Selected == true)
                {
                    index1 = DgvMfg.CurrentRow.Index;
                    mfgid = Convert.ToInt32(DgvMfg.Rows[index1].Cells[0].Value.ToString());
                    DataRow[] dr = dtLoginCompMfg.Select("mfgid = '" + mfgid + "'");
                    txtMfgName1.Text = dr[0]["mfgname"].ToString();
                }
                PanelMfg.Visible = true;
                PanelManufacture.Visible = true;
                DgvMfg.Visible = false;
                PanelMfg.Dock = DockStyle.Fill;
                PanelMfg.BringToFront();
                btnEditMfg.Text = "&Save";
                // btnNewMfg stays disabled until this edit is saved or cancelled, mirroring how
                // New disables Edit.
                btnNewMfg.Enabled = false;
            }
            else
            {
                // Reaching here with the "&Edit" caption means txtMfgName was empty, so the click
                // is ignored as the comment above describes.
                if (btnEditMfg.Text == "&Edit")
                {
                    return;
                }
                if (txtMfgName1.Text.Trim() == "")
                {
                    MessageBox.Show("Manufacture Name Should Not Be Blank.");
                    txtMfgName1.Focus();
                    return;
                }
                // Saves under the current mfgid, and the returned id then replaces it before the
                // cache is touched.
                mfgid = Convert.ToInt32(GlobalClass.SaveDataMCompany(txtMfgName1.Text.Trim(), FlgMfg, mfgid.ToString()));
                // Every cached row with that id gets the new trimmed name. If none matched, one
                // row is appended, so afterwards the cache always holds the name for this id.
                DataRow[] drMfg = dtLoginCompMfg.Select("mfgid = '" + mfgid + "'");
                foreach (DataRow rowMfg in drMfg)
                {
                    rowMfg["mfgname"] = txtMfgName1.Text.Trim();
                }
                if (drMfg.Length == 0)
                {
                    AddToMfgDt(mfgid.ToString(), txtMfgName1.Text.Trim());
                }
                txtMfgName.Text = txtMfgName1.Text.Trim();
                btnEditMfg.Text = "&Edit";
                PanelMfg.Visible = false;
                PanelManufacture.Visible = false;
                DgvMfg.Visible = false;
                btnNewMfg.Enabled = true;
            }
        }

        /// <summary>
        /// Abandons whichever manufacturer mode is open without saving and returns to the grid
        /// view. The sorted DataView built here is not assigned to DgvMfg.
        /// </summary>
        private void btnMCancel_Click(object sender, EventArgs e)
        {
            DataView dv2 = new DataView(dtLoginCompMfg);
            if (dv2.Count > 0)
            {
                dv2.Sort ="MfgName";
            }
            // Once the grid has any columns, each of these internal columns must exist:
            // DataGridViewColumnCollection returns null for an unknown name, and setting Visible
            // on it would throw.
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
            // Both buttons get their idle captions and are enabled again, undoing the lock that
            // either mode set on the other.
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
        /// Passes every keypress in the name box to GlobalClass.navi with btnNewMfg as the target,
        /// and it does so in edit mode as well.
        /// </summary>
        private void txtMfgName1_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, btnNewMfg);
        }
        /// <summary>
        /// panelBtn is locked while the party panel is open. panelTax_VisibleChanged toggles the
        /// same panel, so whichever of the two hides last re-enables panelBtn even if the other is
        /// still visible.
        /// </summary>
        private void PanelParty_VisibleChanged(object sender, EventArgs e)
        {
            if (PanelParty.Visible == true)
            {
                panelBtn.Enabled = false;
            }
            else
            {
                panelBtn.Enabled = true;
            }
        }

        private void PanelManufacture_VisibleChanged(object sender, EventArgs e)
        {
            if (PanelManufacture.Visible == true)
            {
                PanelStkButton.Enabled = false;
            }
            else
            {
                PanelStkButton.Enabled = true;
            }
        }

        /// <summary>
        /// Closes the tax panel without changing the row and puts the cursor back on the quantity
        /// cell. CIndex is kept equal to the current cell's column index.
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
        /// Order matters here. The chosen tax is written to the row, taxcal recomputes that row,
        /// and focus returns to quantity, all before the product prompt, so the grid is updated
        /// whatever the answer. The lookup takes the first TaxDt row whose taxId matches
        /// cmbTax.SelectedValue, and dr[0] requires such a row to exist.
        /// </summary>
        private void SaveTaxAndFormula()
        {
            DataRow[] dr = GlobalDataTable.TaxDt.Select("taxId = '" + cmbTax.SelectedValue.ToString() + "'");
            DGV_Purchase.CurrentRow.Cells["ColumnTaxid"].Value = dr[0]["taxid"].ToString();
            DGV_Purchase.CurrentRow.Cells["ColumnTaxType"].Value = dr[0]["taxdesc"].ToString();
            taxcal(DGV_Purchase.CurrentRow.Index);
            panelTax.Visible = false;
            DGV_Purchase.CurrentCell = DGV_Purchase.CurrentRow.Cells["ColumnQnty"];
            CIndex = DGV_Purchase.Columns["ColumnQnty"].Index;
            DGV_Purchase.Focus();
            if(MessageBox.Show(" Do You Want to Save in Product ?", "message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Finds stock groups whose ptaxid equals the tax just set on the row. If none
                // match, nothing is written to the product, even after a Yes.
                DataRow[] dr1 = GlobalDataTable.StockGroupDt.Select("ptaxid = '" + DGV_Purchase.CurrentRow.Cells["ColumnTaxid"].Value.ToString() + "'");
                if (dr1.Length>0)
                {
                    double selst = 0, percnt = 0, srate = 0, p_rt = 0, mrp = 0;
                    // Maps the basis combo to the stored code. Index 0 gives 1 (markup on purchase
                    // rate), index 1 gives 2 (discount off MRP), and any other index leaves 0, so
                    // no retail rate is computed but 0 is still stored.
                    if (cmbGripSaleChoose.SelectedIndex == 0)
                    {
                        selst = 1;
                    }
                    else if (cmbGripSaleChoose.SelectedIndex == 1)
                    {
                        selst = 2;
                    }
                    srate = Convert.ToDouble(txtGridSlrt.Value);
                    // Rates of zero leave p_rt or mrp at 0, which gives the same result as copying
                    // them. A null cell converts to 0.
                    if (Convert.ToDouble(DGV_Purchase.CurrentRow.Cells["ColumnPRate"].Value) != 0)
                    {
                        p_rt = Convert.ToDouble(DGV_Purchase.CurrentRow.Cells["ColumnPRate"].Value);
                    }
                    if (Convert.ToDouble(DGV_Purchase.CurrentRow.Cells["ColumnMRP"].Value) != 0)
                    {
                        mrp = Convert.ToDouble(DGV_Purchase.CurrentRow.Cells["ColumnMRP"].Value);
                    }
                    // Example: with p_rt 100 and srate 20 under code 1, the retail rate is 100 +
                    // 100*20/100 = 120. With mrp 150 and srate 20 under code 2, it is 150 -
                    // 150*20/100 = 120. An srate of 0 leaves ColumnRetRate untouched.
                    if (selst == 1 && srate != 0)
                    {
                        DGV_Purchase.CurrentRow.Cells["ColumnRetRate"].Value = Convert.ToDouble(p_rt + (p_rt * srate / 100));
                    }
                    else if (selst == 2 && srate != 0)
                    {
                        DGV_Purchase.CurrentRow.Cells["ColumnRetRate"].Value = Convert.ToDouble(mrp- (mrp * srate / 100));
                    }
                    // Only the first matching group, the basis code and the percentage are stored
                    // on the product, with usrdt stamped by the server clock. The computed retail
                    // rate stays in the grid and is not written to stockinfo here.
                    GlobalClass.QueryExec("update stockinfo set usrdt=getdate(),stkgrpid='"+dr1[0]["stkgrpid"]+"',slrton='"+selst+"',slrt='" + srate + "' where sysprd ='" + DGV_Purchase.CurrentRow.Cells["ColumnSysprd"].Value + "'");
                }
            }
        }

        /// <summary>
        /// Same lock as PanelParty_VisibleChanged on the shared panelBtn.
        /// </summary>
        private void panelTax_VisibleChanged(object sender, EventArgs e)
        {
            if (panelTax.Visible == true)
            {
                panelBtn.Enabled = false;
            }
            else
            {
                panelBtn.Enabled = true;
            }
        }
        /// <summary>
        /// Prepares the tax panel for the current row. It binds cmbTax to TaxDt and selects the
        /// row's tax id, then loads the product's sale-rate basis and percentage for
        /// SaveTaxAndFormula to read. If the row has no sysprd value, or the query returns no row,
        /// the controls keep their previous contents. sysprdGlobal is overwritten as a side effect.
        /// </summary>
        private void RowTaxAndFormula()
        {
            if (DGV_Purchase.CurrentRow.Cells["ColumnSysprd"].Value != null)
            {
                sysprdGlobal = Convert.ToInt32(DGV_Purchase.CurrentRow.Cells["ColumnSysprd"].Value.ToString());
                // The inner joins on mfgmast and stkgroup mean a product whose manufacturer or
                // group id has no match returns no row. The brnid filter accepts either the branch
                // id or the company id.
                String str = "select stockinfo.sysprd,stockinfo.prdname,stockinfo.prdpack,stockinfo.prdremark,stockinfo.barcode,stockinfo.unqbarcd,MfgMast.MfgName,rtrim(stkgroup.StkGrpName) StkGrpName,stockinfo.prate,stockinfo.stkrate,stockinfo.trnrate,stockinfo.mrp,stockinfo.retrate,stockinfo.box,stockinfo.unitid,stockinfo.saldis,stockinfo.purdis,stockinfo.opstk,stockinfo.txbfdis,stockinfo.aldis,stockinfo.weight,stockinfo.keepstk,stockinfo.active,stockinfo.SRack,stockinfo.mfgid,stockinfo.stkgrpid,stockinfo.SlRtOn,stockinfo.StkRtOn,stockinfo.TrnRtOn,stockinfo.Rt1RtOn,stockinfo.Rt2RtOn,stockinfo.SlRt,stockinfo.StkRt,stockinfo.TrnRt,stockinfo.Rt1Rt,stockinfo.Rt2Rt from stockinfo,mfgmast,stkgroup where MfgMast.MfgId=stockinfo.mfgid and stkgroup.StkGrpId=stockinfo.stkgrpid and stockinfo.brnid in (@brnid,@compid) and stockinfo.sysprd=@sysprd";
                SqlDataAdapter Adp = new SqlDataAdapter(str, GlobalClassSqlSev.Sqlcon);
                Adp.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                Adp.SelectCommand.Parameters.AddWithValue("@compid", GlobalClass.GlobalCompID);
                Adp.SelectCommand.Parameters.AddWithValue("@sysprd", sysprdGlobal);
                DataTable dt = new DataTable();
                Adp.Fill(dt);
                if (dt.Rows.Count > 0)
                {
                    cmbTax.DataSource = GlobalDataTable.TaxDt;
                    cmbTax.DisplayMember = "taxdesc";
                    cmbTax.ValueMember = "taxid";
                    int taxid;
                    taxid = Convert.ToInt32(DGV_Purchase.CurrentRow.Cells["ColumnTaxid"].Value.ToString());
                    cmbTax.SelectedValue = taxid;
                    // SlRtOn "1" selects index 0 and "2" selects index 1, the reverse of the
                    // mapping in SaveTaxAndFormula. Any other value leaves the combo's earlier
                    // selection in place.
                    string valslrt = dt.Rows[0]["SlRtOn"].ToString();
                    if (valslrt == "1")
                    {
                        cmbGripSaleChoose.SelectedIndex = 0;
                    }
                    else if (valslrt == "2")
                    {
                        cmbGripSaleChoose.SelectedIndex = 1;
                    }
                    // An empty SlRt, which is also how a database null reads after ToString, shows
                    // as 0.00.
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

        /// <summary>
        /// Saves the typed godown with the current flgGdwn and GodwnIdG. A non-empty returned value
        /// is selected in cmbGodwn, while an empty one leaves the selection unchanged. GodwnIdG is
        /// cleared afterwards, so the next save starts without an id.
        /// </summary>
        private void txtGodwn_ButtonCustomClick(object sender, EventArgs e)
        {
            if (txtGodwn.Text == "")
            {
                MessageBox.Show("Godown Name Should Not Be Blank.");
                txtGodwn.Focus();
                return;
            }
            string add = GlobalClass.SaveDataGodwn(txtGodwn.Text.Trim(), flgGdwn, GodwnIdG);
            PanelGodwn.Visible = false;
            cmbGodwn.Focus();
            if (add != "")
            {
                cmbGodwn.SelectedValue = add;
            }
            txtGodwn.Text = "";
            GodwnIdG = "";
        }

        /// <summary>
        /// Cancel hides the panel and keeps the typed text and flags. btnAddGodown_Click clears the
        /// text on the next open.
        /// </summary>
        private void txtGodwn_ButtonCustom2Click(object sender, EventArgs e)
        {
            PanelGodwn.Visible = false;
            cmbGodwn.Focus();
        }

        /// <summary>
        /// The Modifiers test is an exact match, so Ctrl+N triggers it but Ctrl+Shift+N does not.
        /// Keys.N has the same value as the character 'N', which is why the conversion compares
        /// correctly.
        /// </summary>
        private void cmbGodwn_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Modifiers == Keys.Control && Convert.ToChar(e.KeyCode) == 'N')
            {
                btnAddGodown_Click(sender, e);
            }
        }
        /// <summary>
        /// flgGdwn is set to 1 each time the add panel opens, and this value is passed to
        /// SaveDataGodwn on the next save.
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
        /// Shows the remark box only when expandTransport reports Expanded as true at the moment
        /// the event is raised. txtTypeOfGoods_KeyPress collapses the section and then focuses
        /// txtRemark.
        /// </summary>
        private void expandTransport_ExpandedChanging(object sender, ExpandedChangeEventArgs e)
        {
            if (expandTransport.Expanded == true)
            {
                txtRemark.Visible = true;
            }
            else
            {
                txtRemark.Visible = false;
            }
        }

        /// <summary>
        /// Start of the transport chain. Each field hands its keypress to GlobalClass.navi with the
        /// next field as target: waybill, LR number, transporter name, LR date, transport account,
        /// case count, amount, type of goods.
        /// </summary>
        private void txtWayBilNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e,txtLrNo);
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
        /// The last transport field handles only Enter itself: it collapses the section and moves
        /// to the remark. Other keys pass through unchanged.
        /// </summary>
        private void txtTypeOfGoods_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                expandTransport.Expanded = false;
                txtRemark.Focus();
            }
        }
        /// <summary>
        /// A click on the check column header toggles all checks through AllCheck. Every header
        /// click, that one included, is also passed to DateWiseDvSort with the "Bill Date" column
        /// and dvfilter.
        /// </summary>
        private void DGV_Invoice_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex == DGV_Invoice.Columns["Colinvchk"].Index)
            {
                GlobalClass.AllCheck(DGV_Invoice, "Colinvchk");
            }
            GlobalClass.DateWiseDvSort(e, "Bill Date", dvfilter, DGV_Invoice);
        }
        /// <summary>
        /// Unlike btnPtaxCancel_Click, this closes the tax panel without moving focus back to the
        /// quantity cell.
        /// </summary>
        private void btnTaxGridClose_Click(object sender, EventArgs e)
        {
            panelTax.Visible = false;
        }
        /// <summary>
        /// Dragging uses screen coordinates. Each move shifts panelTax by the cursor's change since
        /// the last recorded position, then records the new one. Example: panel X 200, cursor moves
        /// from 500 to 530, new X 230.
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
                panelTax.Location = new Point( panelTax.Location.X - dragposition.X + Cursor.Position.X, panelTax.Location.Y - dragposition.Y + Cursor.Position.Y);
                dragposition = Cursor.Position;
            }
        }

        private void panelTaxGripTop_MouseUp(object sender, MouseEventArgs e)
        {
            Dragging = false;
        }
        /// <summary>
        /// On a right-click, toolStripMenuItem6 is disabled whenever sysnoGlobal is above 0 and
        /// enabled otherwise, before the context menu opens.
        /// </summary>
        private void DGV_Purchase_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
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

        /// <summary>
        /// txtSys becomes editable only after a double-click and turns read-only again as soon as
        /// focus leaves it.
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
        /// Stores the default sale and MRP formulas under the "section" key: both percentages as
        /// trimmed text, and both basis combos as their index, which is -1 when nothing is
        /// selected.
        /// </summary>
        private void cmFixSalePercnt_Click(object sender, EventArgs e)
        {
            GlobalClass.SaveSetting("section", "FixSalePercntFormula", txtSlrt.Text.Trim());
            GlobalClass.SaveSetting("section", "FixSaleOnFormula", cmbSRt.SelectedIndex.ToString());
            GlobalClass.SaveSetting("section", "FixMrpPercntFormula", txtMrp.Text.Trim());
            GlobalClass.SaveSetting("section", "FixMrpOnFormula", cmbMRt.SelectedIndex.ToString());
        }

        /// <summary>
        /// Enter in the sale type combo adds a new purchase row. Other keys do nothing here.
        /// </summary>
        private void cmbSaletype_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                AddNewPurRow();
            }
        }
        /// <summary>
        /// Fills the stock info panel from the product whose id is in sysprdGlobal, so callers must
        /// set that field first. The four main panels are disabled and Panel_StockInfo is shown
        /// even when no row comes back, leaving the fields as ClearStockInfo left them.
        /// </summary>
        private void PrdEditData()
        {
            ClearStockInfo();
            flgPrd = 0;
            // Same joins and branch-or-company filter as RowTaxAndFormula, plus rate1 and rate2.
            String str = "select stockinfo.sysprd,stockinfo.prdname,stockinfo.prdpack,stockinfo.prdremark,stockinfo.barcode,stockinfo.unqbarcd,MfgMast.MfgName, rtrim(stkgroup.StkGrpName) StkGrpName,stockinfo.prate,stockinfo.stkrate,stockinfo.trnrate,stockinfo.mrp,stockinfo.retrate,stockinfo.box,stockinfo.unitid,stockinfo.saldis,stockinfo.purdis,stockinfo.opstk,stockinfo.txbfdis,stockinfo.aldis,stockinfo.weight,stockinfo.keepstk,stockinfo.active,stockinfo.SRack,stockinfo.mfgid,stockinfo.stkgrpid,stockinfo.SlRtOn,stockinfo.StkRtOn,stockinfo.TrnRtOn,stockinfo.Rt1RtOn,stockinfo.Rt2RtOn,stockinfo.SlRt,stockinfo.StkRt,stockinfo.TrnRt,stockinfo.Rt1Rt,stockinfo.Rt2Rt,stockinfo.rate1,stockinfo.rate2 from stockinfo,mfgmast,stkgroup where MfgMast.MfgId=stockinfo.mfgid and stkgroup.StkGrpId=stockinfo.stkgrpid and stockinfo.brnid in (@brnid,@compid) and stockinfo.sysprd=@sysprd";
            SqlDataAdapter Adp = new SqlDataAdapter(str, GlobalClassSqlSev.Sqlcon);
            Adp.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
            Adp.SelectCommand.Parameters.AddWithValue("@compid", GlobalClass.GlobalCompID);
            Adp.SelectCommand.Parameters.AddWithValue("@sysprd", sysprdGlobal);
            DataTable dt = new DataTable();
            Adp.Fill(dt);
            if (dt.Rows.Count > 0)
            {
                txtUBarcode.Text = dt.Rows[0]["unqbarcd"].ToString();
                // Unit and box are parsed as integers, and a stored "0" maps straight to 0.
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

                // For a database null the DataRow indexer returns DBNull, not null, and
                // DBNull.ToString() is empty. So the empty-string test is what sends null columns
                // to 0.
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
                    CmbGrpName.Text = dt.Rows[0]["trnrate"].ToString();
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

                // The group combo's final selection comes from stkgrpid once AddStockGroup has
                // filled it. This replaces the text set from trnrate above.
                GlobalClass.AddStockGroup(CmbGrpName);
                if (dt.Rows.Count > 0)
                {
                    CmbGrpName.SelectedValue = dt.Rows[0]["stkgrpid"].ToString();
                }

                // If the product's mfgid is not in the cached table, dr[0] throws and the empty
                // catch swallows it, so txtMfgName and mfgid keep their previous values.
                try
                {
                    DataRow[] dr = dtLoginCompMfg.Select("mfgid = '" + dt.Rows[0]["mfgid"].ToString() + "'");
                    txtMfgName.Text = dr[0]["mfgname"].ToString();
                    mfgid = Convert.ToInt32(dr[0]["mfgid"].ToString());
                }
                catch { }
                
                // These flags count as set only when stored as "1". Any other value, including
                // null, clears the box.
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

                // The *RtOn codes are 1-based and the combos are 0-based. Example: SlRtOn 2
                // selects index 1, and a stored 0 gives -1, meaning no selection. A null or
                // non-numeric code would throw here.
                cmbSRt.SelectedIndex = Convert.ToInt32(dt.Rows[0]["SlRtOn"].ToString()) - 1;
                cmbStkRt.SelectedIndex = Convert.ToInt32(dt.Rows[0]["StkRtOn"].ToString()) - 1;
                cmbTrRt.SelectedIndex = Convert.ToInt32(dt.Rows[0]["TrnRtOn"].ToString()) - 1;
                cmbR1Rt.SelectedIndex = Convert.ToInt32(dt.Rows[0]["Rt1RtOn"].ToString()) - 1;
                cmbR2Rt.SelectedIndex = Convert.ToInt32(dt.Rows[0]["Rt2RtOn"].ToString()) - 1;
                // The five formula percentages follow the same null or empty-to-0 rule as the
                // rates above.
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
            // With the surrounding panels disabled, only the stock info panel takes input. The
            // caret is placed after the product name.
            panelTop.Enabled = false;
            panelGrd.Enabled = false;
            panelNote.Enabled = false;
            panelBtn.Enabled = false;
            Panel_StockInfo.Visible = true;
            txtPrd.Focus();
            txtPrd.SelectionStart = txtPrd.Text.Length;
        }
        /// <summary>
        /// The order matters: the panel is displayed, sysprdGlobal is taken from the current
        /// purchase row, and only then does PrdEditData read it.
        /// </summary>
        private void editProductToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DisplayProductInfoPanel();
            sysprdGlobal = Convert.ToInt32(DGV_Purchase.CurrentRow.Cells["ColumnSysprd"].Value.ToString());
            PrdEditData();
        }
    }
}
