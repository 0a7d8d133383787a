/*
 * Runs the purchase form's side editors: a manufacturer add/edit overlay, a per-row tax picker
 * that can also write the tax group and sale-rate formula back to the product, a transport details
 * strip, and a product edit panel filled from the database. Each editor's mode is carried in its
 * button caption ("&New Mfg" or "&Edit" versus "&Save"). The handlers share the fields mfgid,
 * FlgMfg and sysprdGlobal and the cached dtLoginCompMfg table. A tax choice flows from cmbTax
 * through SaveTaxAndFormula into DGV_Purchase's current row, then optionally into stockinfo and
 * invtran. VisibleChanged handlers lock the button panels while an overlay is shown.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using JioMoneyWinSDK;
using Fenlevio.Entry;
using Fenlevio;
using System.Data.SqlClient;
using Point = System.Drawing.Point;
using DataTable = System.Data.DataTable;
namespace Fenlevio.Entry
{
    public partial class PurchaseToSale : Form
    {
        /// <summary>
        /// Two-mode handler keyed on the button caption. In "&amp;New Mfg" mode it opens the
        /// manufacturer overlay and switches the caption to "&amp;Save". In "&amp;Save" mode it
        /// validates, saves, refreshes the cache and closes the overlay. btnEditMfg stays disabled
        /// between the two clicks, so an edit save cannot run in between.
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
                // Only an exactly empty string is rejected here; a name made of spaces passes this
                // check and is trimmed to empty before the save call.
                if (txtMfgName1.Text == "")
                {
                    MessageBox.Show("Manufacture Name Should Not Be Blank.");
                    txtMfgName1.Focus();
                }
                else
                {
                    
                    // The save call gets the trimmed name, FlgMfg and the current mfgid. Its
                    // return value is converted to int and becomes the new mfgid used for the
                    // read-back below.
                    mfgid =Convert.ToInt32( GlobalClass.SaveDataMCompany(txtMfgName1.Text.Trim(), FlgMfg, mfgid.ToString()));
                    // Reads the name back from mfgmast for the current branch and the returned id,
                    // so the text box and the cache hold what the database stored rather than what
                    // was typed.
                    SqlDataAdapter daatt = new SqlDataAdapter("select mfgname from mfgmast where brnid=@brnid and mfgid=@mfgid", GlobalClassSqlSev.Sqlcon);
                    daatt.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
                    daatt.SelectCommand.Parameters.AddWithValue("@mfgid", mfgid);
                    DataTable dt = new DataTable();
                    daatt.Fill(dt);
                    // If no row comes back, txtMfgName and the cached table keep their old
                    // contents, but the overlay still closes below.
                    if (dt.Rows.Count > 0)
                    {
                        txtMfgName.Text = dt.Rows[0]["mfgname"].ToString();
                        // Appends the manufacturer to dtLoginCompMfg, so later cache lookups by
                        // id, such as the Select in btnEditMfg_Click, find it without a reload.
                        AddToMfgDt(mfgid.ToString(), dt.Rows[0]["mfgname"].ToString());
                  
                    }
                    txtMfgName.SelectionStart= 0;
                    txtMfgName.SelectionLength= GlobStr.Length;
                    SelRowIndex = 0;
                    txtUBarcode.Focus();
                    // Resets FlgMfg to 0 and restores the caption, so the next click starts a
                    // fresh entry.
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
        /// Adds one row to the in-memory manufacturer cache holding the given id, the current
        /// branch id and the name; other columns keep their defaults. There is no duplicate check,
        /// so adding an id that is already present gives a second row with that id.
        /// </summary>
        private void AddToMfgDt(string MfgId, string MfgName)
        {
            DataRow dr = dtLoginCompMfg.NewRow();
            dr["MfgId"] = MfgId;
            dr["BRNID"] = GlobalClass.GlobalBrID;
            dr["MfgName"] = MfgName;
            dtLoginCompMfg.Rows.Add(dr);
        }

        /// <summary>
        /// Mirrors btnNewMfg_Click with its own caption toggle: "&amp;Edit" opens the overlay on a
        /// manufacturer and "&amp;Save" writes the name and updates the cache. Edit mode is entered
        /// only while txtMfgName is not empty, and btnNewMfg stays disabled until the save.
        /// </summary>
        private void btnEditMfg_Click(object sender, EventArgs e)
        {
            if (btnEditMfg.Text == "&Edit" && txtMfgName.Text != "")
            {
                FlgMfg = 0;
                // mfgid is reloaded from the grid's first cell only when the current row is
                // selected. Otherwise mfgid keeps whatever an earlier save, PrdEditData or a
                // previous edit left, and the overlay saves under that id.
                if (DgvMfg.CurrentRow.Selected == true)
                {
                    index1 = DgvMfg.CurrentRow.Index;
                    mfgid = Convert.ToInt32(DgvMfg.Rows[index1].Cells[0].Value.ToString());
                    // The name comes from the cache rather than the grid. mfgid is matched as a
                    // quoted literal in the filter expression, and the first match supplies the
                    // text.
                    DataRow[] dr = dtLoginCompMfg.Select("mfgid = '" + mfgid + "'");
                    txtMfgName1.Text = dr[0]["mfgname"].ToString();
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
                // Saves with FlgMfg as set on entering edit mode (0) and with the current mfgid;
                // the returned value becomes the id used for the cache update.
                mfgid = Convert.ToInt32(GlobalClass.SaveDataMCompany(txtMfgName1.Text.Trim(), FlgMfg, mfgid.ToString()));
                // Renames every cached row that carries this id, so duplicate cache rows for one
                // manufacturer all get the new name.
                foreach (DataRow mr in dtLoginCompMfg.Select("mfgid = '" + mfgid + "'"))
                {
                    mr["MfgName"] = txtMfgName1.Text.Trim();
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
        /// Cancels either overlay mode. It hides the overlay, shows the manufacturer grid, restores
        /// both captions, enables both buttons, then runs ClearMfg.
        /// </summary>
        private void btnMCancel_Click(object sender, EventArgs e)
        { 
            DataView dv = new DataView(dtLoginCompMfg);
            if (dv.Count > 0)
            {
                dv.Sort = "MfgName";
            }
            // Column hiding runs only once the grid has columns, and then every listed name must
            // exist. The string indexer returns null for an unknown name, and setting Visible on
            // null throws.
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
        /// Passes the key event and btnNewMfg to GlobalClass.navi, the helper the key handlers in
        /// this file call with their next control.
        /// </summary>
        private void txtMfgName1_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, btnNewMfg);
        }

        /// <summary>
        /// panelBtn is disabled while PanelParty is shown and enabled when it hides.
        /// panelTax_VisibleChanged drives the same panel, so whichever overlay changed visibility
        /// last decides panelBtn's state.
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

        /// <summary>
        /// PanelStkButton stays disabled for as long as the manufacturer overlay is visible and is
        /// enabled again when the overlay hides.
        /// </summary>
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
        /// Closes the tax picker without changing the row and returns to the quantity cell. CIndex
        /// is kept in step with that cell's column index.
        /// </summary>
        private void btnPtaxCancel_Click(object sender, EventArgs e)
        {
            panelTax.Visible = false;
            DGV_Purchase.CurrentCell = DGV_Purchase.CurrentRow.Cells["ColumnQnty"];
            CIndex = DGV_Purchase.Columns["ColumnQnty"].Index;
            DGV_Purchase.Focus();
        }

        /// <summary>
        /// Applies the chosen tax, then opens the quantity cell for editing. ReadOnly is cleared
        /// first because DataGridView.BeginEdit does not start editing a read-only cell.
        /// </summary>
        private void BtnPtaxOk_Click(object sender, EventArgs e)
        {
            SaveTaxAndFormula();
            DGV_Purchase.CurrentCell = DGV_Purchase.CurrentRow.Cells["ColumnQnty"];
            DGV_Purchase.CurrentRow.Cells["ColumnQnty"].ReadOnly = false;
            DGV_Purchase.BeginEdit(true);
            DGV_Purchase.BeginEdit(false);
        }

        /// <summary>
        /// Copies the chosen tax's id and trimmed description from GlobalDataTable.TaxDt into the
        /// current purchase row, then closes the picker and moves to quantity. ColumnTaxid must be
        /// written before SaveTaxiDInProducts runs, because that method looks up the stock group by
        /// this value.
        /// </summary>
        private void SaveTaxAndFormula()
        {
            // Uses the first TaxDt row whose taxId matches the string form of cmbTax's selected
            // value.
            DataRow[] dt = GlobalDataTable.TaxDt.Select("taxId = '" + cmbTax.SelectedValue.ToString() + "'");
            DGV_Purchase.CurrentRow.Cells["ColumnTaxid"].Value = dt[0]["taxid"].ToString();
            DGV_Purchase.CurrentRow.Cells["ColumnTaxType"].Value = dt[0]["taxdesc"].ToString().Trim();
            panelTax.Visible = false;
            DGV_Purchase.CurrentCell = DGV_Purchase.CurrentRow.Cells["ColumnQnty"];
            CIndex = DGV_Purchase.Columns["ColumnQnty"].Index;
            DGV_Purchase.Focus();
            SaveTaxiDInProducts();
        }
        /// <summary>
        /// After a Yes, writes the row's tax back to the product. It finds a stock group whose
        /// ptaxid equals the row's tax id, may recompute ColumnReRate from the sale-rate formula,
        /// and runs one two-statement update. With No, or with no matching group, neither the row
        /// nor the database changes.
        /// </summary>
        private void SaveTaxiDInProducts()
        {
            if (MessageBox.Show(" Do You Want to Save in Product ?", "message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // A row whose ColumnId is still null keeps the key "0", so the invtran update then
                // targets sysrec 0.
                string upRcrdlTy = "0";
                if (DGV_Purchase.CurrentRow.Cells["ColumnId"].Value != null)
                {
                    upRcrdlTy = DGV_Purchase.CurrentRow.Cells["ColumnId"].Value.ToString();
                }
                DataRow[] dr = GlobalDataTable.StockGroupDt.Select("ptaxid = '" + DGV_Purchase.CurrentRow.Cells["ColumnTaxid"].Value.ToString() + "'");
                // When several stock groups share this ptaxid, only the first one returned by
                // Select is used.
                if (dr.Length > 0)
                {
                    double slpcnt = 0;
                    // The combo index maps to a stored rate-on code: index 0 gives 1 (percent over
                    // purchase rate) and index 1 gives 2 (percent off MRP). Any other index leaves
                    // 0, skips the rate recalculation and saves slrton as 0.
                    if (cmbGripSaleChoose.SelectedIndex == 0)
                    {
                        slpcnt = 1;
                    }
                    else if (cmbGripSaleChoose.SelectedIndex == 1)
                    {
                        slpcnt = 2;
                    }
                    double slrt = Convert.ToDouble(txtGridSlrt.Value);
                    double PurRt = 0;
                    double MRpRt = 0;
                    // A null cell converts to 0, which leaves PurRt at 0; MRpRt below follows the
                    // same rule.
                    if (Convert.ToDouble(DGV_Purchase.CurrentRow.Cells["ColumnPRate"].Value) != 0)
                    {
                        PurRt = Convert.ToDouble(DGV_Purchase.CurrentRow.Cells["ColumnPRate"].Value);
                    }
                    if (Convert.ToDouble(DGV_Purchase.CurrentRow.Cells["ColumnMRP"].Value) != 0)
                    {
                        MRpRt = Convert.ToDouble(DGV_Purchase.CurrentRow.Cells["ColumnMRP"].Value);
                    }
                    // Markup case: ReRate is PurRt plus slrt percent of it, e.g. PurRt 100 with
                    // slrt 20 gives 100 + 100 × 0.20 = 120. When slrt is 0, ReRate is left
                    // untouched in both cases.
                    if (slpcnt == 1 && slrt != 0)
                    {
                        DGV_Purchase.CurrentRow.Cells["ColumnReRate"].Value = Convert.ToDouble(PurRt + (PurRt * (slrt / 100)));
                    }
                    else if (slpcnt == 2 && slrt != 0)
                    {
                        // Discount case: ReRate is MRP less slrt percent of it, e.g. MRP 200 with
                        // slrt 10 gives 200 − 200 × 0.10 = 180.
                        DGV_Purchase.CurrentRow.Cells["ColumnReRate"].Value = Convert.ToDouble(MRpRt - (MRpRt * (slrt / 100)));
                    }
                    // Both statements run in one command. stockinfo gets the group, rate-on code
                    // and percent for this sysprd, with usrdt set from the server clock. invtran
                    // gets the session, the group and a taxid read from stkgroup by subquery,
                    // keyed by sysrec.
                    using (SqlCommand cmd = new SqlCommand("update stockinfo set usrdt=getdate(),stkgrpid=@stkgrpid,slrton=@slrton,slrt=@slrt where sysprd =@sysprd" +
          ";update invtran set sessnid=@sessnid, stkgrpid=@stkgrpid,taxid=(select ptaxid from stkgroup where stkgrpid=@stkgrpid) where sysrec=@sysrec;", GlobalClassSqlSev.Sqlcon))
                    {
                        cmd.Parameters.AddWithValue("@stkgrpid", Convert.ToString(dr[0]["stkgrpid"]));
                        cmd.Parameters.AddWithValue("@slrton", slpcnt.ToString());
                        cmd.Parameters.AddWithValue("@slrt", slrt.ToString());
                        cmd.Parameters.AddWithValue("@sysprd", Convert.ToString(DGV_Purchase.CurrentRow.Cells["ColumnSysprd"].Value));
                        cmd.Parameters.AddWithValue("@sessnid", Convert.ToString(SessnId));
                        cmd.Parameters.AddWithValue("@sysrec", upRcrdlTy);
                        bool opened = false;
                        // Opens the shared connection only if it is not already open and remembers
                        // that. The finally block then closes it only in that case, so a
                        // connection the caller had open stays open.
                        if (cmd.Connection.State != ConnectionState.Open)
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
        /// Same pattern as PanelParty_VisibleChanged: panelBtn is disabled while the tax picker is
        /// visible.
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
        /// Prepares the tax picker for the current purchase row. It records the row's product id in
        /// sysprdGlobal and loads that product's stock row. It then binds cmbTax to TaxDt, selects
        /// the row's tax, and sets the sale-rate combo and percent from SlRtOn and SlRt. Nothing is
        /// set when the row has no product id or no stock row is found.
        /// </summary>
        private void RowTaxAndFormula()
        {
            if (DGV_Purchase.CurrentRow.Cells["ColumnSysprd"].Value != null)
            {
                // sysprdGlobal is shared: PrdEditData reads it as its product key.
                sysprdGlobal = Convert.ToInt32(DGV_Purchase.CurrentRow.Cells["ColumnSysprd"].Value.ToString());
                // The inner join with mfgmast and stkgroup returns nothing for a product whose
                // manufacturer or group row is absent. brnid in (branch, company) admits product
                // rows owned by either.
                string statt = "select stockinfo.sysprd,stockinfo.prdname,stockinfo.prdpack,stockinfo.prdremark,stockinfo.barcode,stockinfo.unqbarcd,MfgMast.MfgName,rtrim(stkgroup.StkGrpName) StkGrpName,stockinfo.prate,stockinfo.stkrate,stockinfo.trnrate,stockinfo.mrp,stockinfo.retrate,stockinfo.box,stockinfo.unitid,stockinfo.saldis,stockinfo.purdis,stockinfo.opstk,stockinfo.txbfdis,stockinfo.aldis,stockinfo.weight,stockinfo.keepstk,stockinfo.active,stockinfo.SRack,stockinfo.mfgid,stockinfo.stkgrpid,stockinfo.SlRtOn,stockinfo.StkRtOn,stockinfo.TrnRtOn,stockinfo.Rt1RtOn,stockinfo.Rt2RtOn,stockinfo.SlRt,stockinfo.StkRt,stockinfo.TrnRt,stockinfo.Rt1Rt,stockinfo.Rt2Rt "
                   + " from stockinfo,mfgmast,stkgroup where MfgMast.MfgId=stockinfo.mfgid and stkgroup.StkGrpId=stockinfo.stkgrpid and stockinfo.brnid in (@brnid,@compid) and stockinfo.sysprd=@sysprd";
                SqlDataAdapter da = new SqlDataAdapter(statt, GlobalClassSqlSev.Sqlcon);
                da.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
                da.SelectCommand.Parameters.AddWithValue("@compid", GlobalClass.GlobalCompID.ToString());
                da.SelectCommand.Parameters.AddWithValue("@sysprd", sysprdGlobal);
                DataTable Dt = new DataTable();
                da.Fill(Dt);
                if (Dt.Rows.Count > 0)
                {
                    cmbTax.DataSource = GlobalDataTable.TaxDt;
                    cmbTax.DisplayMember = "taxdesc";
                    cmbTax.ValueMember = "taxid";
                    // The row's ColumnTaxid is parsed as an int, and the combo then selects the
                    // TaxDt entry whose taxid equals it.
                    int grpid = Convert.ToInt32(DGV_Purchase.CurrentRow.Cells["ColumnTaxid"].Value.ToString());
                    cmbTax.SelectedValue = grpid;
                    string Slrt = Dt.Rows[0]["SlRtOn"].ToString();
                    // Stored codes are 1-based: "1" selects index 0 and "2" selects index 1. Any
                    // other value leaves the combo's previous index in place.
                    if (Slrt == "1")
                    {
                        cmbGripSaleChoose.SelectedIndex = 0;
                    }
                    else if (Slrt == "2")
                    {
                        cmbGripSaleChoose.SelectedIndex = 1;
                    }
                    // An empty string, which a DBNull SlRt becomes through ToString, falls back to
                    // 0.00.
                    if (Dt.Rows[0]["SlRt"].ToString() != "")
                    {
                        txtGridSlrt.Value = Convert.ToDouble(Dt.Rows[0]["SlRt"].ToString());
                    }
                    else
                    {
                        txtGridSlrt.Value = 0.00;
                    }
                }
            }

        }

        /// <summary>
        /// txtRemark is shown while expandTransport reports Expanded during this event and hidden
        /// otherwise.
        /// </summary>
        private void expandTransport_ExpandedChanging(object sender, DevComponents.DotNetBar.ExpandedChangeEventArgs e)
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
        /// The transport fields form a key chain through GlobalClass.navi, each handler naming the
        /// next control: txtWayBilNo, txtLrNo, txtTrnsName, txtLrDt, cmbTransAc, txtNoCase,
        /// txtTransAmt, txtTypeOfGoods.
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
        /// Ends the chain: Enter (char 13) collapses the transport strip and focuses txtRemark
        /// instead of calling navi; other keys do nothing here.
        /// </summary>
        private void txtTypeOfGoods_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                expandTransport.Expanded = false;
                txtRemark.Focus();
            }
        }

        private void DGV_Invoice_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Only the "Bill Date" and "Rcv Date" headers call Display(). Both columns must exist,
            // since their Index is read on every header click.
            if (e.ColumnIndex == DGV_Invoice.Columns["Bill Date"].Index || e.ColumnIndex == DGV_Invoice.Columns["Rcv Date"].Index)
            {
                Display();
            }
        }

        private void btnTaxGridClose_Click(object sender, EventArgs e)
        {
            // Hides the tax picker only; unlike btnPtaxCancel_Click it leaves the grid's current
            // cell and focus as they are.
            panelTax.Visible = false;
        }

        /// <summary>
        /// The three grip handlers drag panelTax. MouseDown records the screen cursor position,
        /// MouseMove shifts the panel by the cursor's movement since the last event, and MouseUp
        /// stops the drag.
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
                // Example: with the panel at (100, 50) and the cursor moving from (300, 200) to
                // (310, 195), the new location is (110, 45). dragposition is then updated, so the
                // next move is measured from there.
                panelTax.Location = new Point(panelTax.Location.X - dragposition.X + Cursor.Position.X,  panelTax.Location.Y - dragposition.Y + Cursor.Position.Y);
                dragposition = Cursor.Position;
            }
        }

        private void panelTaxGripTop_MouseUp(object sender, MouseEventArgs e)
        {
            Dragging = false;
        }

        private void DGV_Purchase_MouseDown(object sender, MouseEventArgs e)
        {
        }

        private void txtSys_DoubleClick(object sender, EventArgs e)
        {
            // txtSys is editable only from a double-click until the next time it loses focus.
            txtSys.ReadOnly = false;
        }

        private void txtSys_Leave(object sender, EventArgs e)
        {
            txtSys.ReadOnly = true;
        }

        /// <summary>
        /// Stores the sale and MRP formula inputs as settings under "section": the two percent
        /// texts, trimmed, and the two combos as their 0-based SelectedIndex in string form.
        /// </summary>
        private void cmFixSalePercnt_Click(object sender, EventArgs e)
        {
            GlobalClass.SaveSetting("section", "FixSalePercntFormula", txtSlrt.Text.Trim());
            GlobalClass.SaveSetting("section", "FixSaleOnFormula", cmbSRt.SelectedIndex.ToString());
            GlobalClass.SaveSetting("section", "FixMrpPercntFormula", txtMrp.Text.Trim());
            GlobalClass.SaveSetting("section", "FixMrpOnFormula", cmbMRt.SelectedIndex.ToString());
        }

        private void cmbSaletype_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter on the sale type combo adds a new purchase row through AddNewPurRow; other
            // keys are ignored.
            if (e.KeyChar == (char)13)
            {
                AddNewPurRow();
            }
        }

        /// <summary>
        /// Fills the stock-info edit panel for the product in sysprdGlobal, which callers set
        /// first. It runs ClearStockInfo, sets flgPrd to 0 and loads the product row for the
        /// current branch or company. It copies each column into its control, then disables the
        /// main panels and shows Panel_StockInfo.
        /// </summary>
        private void PrdEditData()
        {

            ClearStockInfo();
            flgPrd = 0;
            // Same join as the query in RowTaxAndFormula, plus HSNCode, rate1 and rate2. If no row
            // is found, the controls are not filled, but the panels below are still switched.
            string dataa = "select stockinfo.HSNCode,stockinfo.sysprd,stockinfo.prdname,stockinfo.prdpack,stockinfo.prdremark,stockinfo.barcode,stockinfo.unqbarcd,MfgMast.MfgName,rtrim(stkgroup.StkGrpName) StkGrpName,stockinfo.prate,stockinfo.stkrate,stockinfo.trnrate,stockinfo.mrp,stockinfo.retrate,stockinfo.box,stockinfo.unitid,stockinfo.saldis,stockinfo.purdis,stockinfo.opstk,stockinfo.txbfdis,stockinfo.aldis,stockinfo.weight,stockinfo.keepstk,stockinfo.active,stockinfo.SRack,stockinfo.mfgid,stockinfo.stkgrpid,stockinfo.SlRtOn,stockinfo.StkRtOn,stockinfo.TrnRtOn,stockinfo.Rt1RtOn,stockinfo.Rt2RtOn,stockinfo.SlRt,stockinfo.StkRt,stockinfo.TrnRt,stockinfo.Rt1Rt,stockinfo.Rt2Rt,stockinfo.rate1,stockinfo.rate2 "
                       + " from stockinfo,mfgmast,stkgroup where MfgMast.MfgId=stockinfo.mfgid and stkgroup.StkGrpId=stockinfo.stkgrpid and stockinfo.brnid in (@brnid,@compid) and stockinfo.sysprd=@sysprd";
            SqlDataAdapter dt = new SqlDataAdapter(dataa, GlobalClassSqlSev.Sqlcon);
            dt.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
            dt.SelectCommand.Parameters.AddWithValue("@compid", GlobalClass.GlobalCompID.ToString());
            dt.SelectCommand.Parameters.AddWithValue("@sysprd", sysprdGlobal);
            DataTable dtt = new DataTable();
            dt.Fill(dtt);
            if (dtt.Rows.Count > 0)
            {
                txtUBarcode.Text = dtt.Rows[0]["unqbarcd"].ToString();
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
                txtHSNCode.Text = GlobalClass.RetriveText(dtt.Rows[0]["hsncode"].ToString());
                txtPack.Text = GlobalClass.RetriveText(dtt.Rows[0]["prdpack"].ToString());
                txtPrd.Text = GlobalClass.RetriveText(dtt.Rows[0]["prdname"].ToString());
                txtRemark.Text = GlobalClass.RetriveText(dtt.Rows[0]["prdremark"].ToString());
                txtSRack.Text = dtt.Rows[0]["SRack"].ToString();
                // The null test does not trip for a filled DataTable, because a missing value
                // arrives as DBNull. The empty-string test catches it, since DBNull.ToString()
                // returns "", and the field falls back to 0. The numeric fields below use the same
                // pair of checks.
                if (dtt.Rows[0]["mrp"]!= null && dtt.Rows[0]["mrp"].ToString() != "")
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
                // CmbGrpName is filled through GlobalClass.AddStockGroup before SelectedValue is
                // set to the product's stkgrpid.
                GlobalClass.AddStockGroup(CmbGrpName);
                if (dtt.Rows.Count > 0)
                {
                    CmbGrpName.SelectedValue = dtt.Rows[0]["stkgrpid"].ToString();
                }
                // Looks up the manufacturer by the current branch only, unlike the main query.
                // When nothing matches, txtMfgName and the shared mfgid keep their earlier values.
                // The mfgid set here is the one btnEditMfg_Click uses when no grid row is
                // selected.
                dt = new SqlDataAdapter("select top 1 mfgname,stockinfo.mfgid from stockinfo,mfgmast where stockinfo.brnid=@brnid and  stockinfo.mfgid=mfgmast.mfgid and  sysprd=@sysprd",GlobalClassSqlSev.Sqlcon);
                dt.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
                dt.SelectCommand.Parameters.AddWithValue("@sysprd", sysprdGlobal);
                DataTable dttt = new DataTable();
                dt.Fill(dttt);
                if (dttt.Rows.Count > 0)
                {
                    txtMfgName.Text = dttt.Rows[0]["mfgname"].ToString();
                    mfgid = Convert.ToInt32(dttt.Rows[0]["mfgid"].ToString());
                }
                // Each flag column maps "1" to checked and any other value to unchecked;
                // chkHidePrd follows the active column.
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
                if (dtt.Rows[0]["active"].ToString() == "1")
                {
                    chkHidePrd.Checked = true;
                }
                else
                {
                    chkHidePrd.Checked = false;
                }
                if (dtt.Rows[0]["txbfdis"].ToString() == "1")
                {
                    chkTaxBDisc.Checked = true;
                }
                else
                {
                    chkTaxBDisc.Checked = false;
                }
                // Rate-on codes are stored 1-based and the combos are 0-based, so a stored 2
                // selects index 1. A stored 0 gives −1, which clears the combo's selection.
                cmbSRt.SelectedIndex=Convert.ToInt32(dtt.Rows[0]["SlRtOn"].ToString())-1;
                cmbStkRt.SelectedIndex = Convert.ToInt32(dtt.Rows[0]["StkRtOn"].ToString()) - 1;
                cmbTrRt.SelectedIndex = Convert.ToInt32(dtt.Rows[0]["TrnRtOn"].ToString()) - 1;
                cmbR1Rt.SelectedIndex = Convert.ToInt32(dtt.Rows[0]["Rt1RtOn"].ToString()) - 1;
                cmbR2Rt.SelectedIndex = Convert.ToInt32(dtt.Rows[0]["Rt2RtOn"].ToString()) - 1;
                if (dtt.Rows[0]["SlRt"] != null && dtt.Rows[0]["SlRt"].ToString() != "")
                {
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
            // The main panels stay disabled while Panel_StockInfo is open. Focus goes to txtPrd
            // with the caret after its text.
            panelTop.Enabled = false;
            panelGrd.Enabled = false;
            panelNote.Enabled = false;
            panelBtn.Enabled = false;
            Panel_StockInfo.Visible = true;
            txtPrd.Focus();
            txtPrd.SelectionStart = txtPrd.Text.Length;
        }

        /// <summary>
        /// The panel is shown, then the current row's product id is stored in sysprdGlobal, and
        /// only then does PrdEditData run its query on that id.
        /// </summary>
        private void editProductToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DisplayProductInfoPanel();
            sysprdGlobal = Convert.ToInt32(DGV_Purchase.CurrentRow.Cells["ColumnSysprd"].Value.ToString());
            PrdEditData();
        }

        private void txtMrp_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter collapses the formula panel, then passes the key to navi with txtUBarcode as
            // the next control; other keys are ignored here.
            if (e.KeyChar == (char)13)
            {
                exPanFormula.Expanded = false;
                GlobalClass.navi(e, txtUBarcode);
            }
        }
    }
}
