/*
 * Event handlers and helpers for the purchase entry form that manage manufacturer records, the
 * per-row tax and sale-rate formula overlay, the product edit panel and the keyboard order of the
 * transport fields. Several handlers switch between a list mode and an edit mode by checking and
 * rewriting button captions, so those captions act as state. Manufacturer saves go through
 * GlobalClass.SaveDataMCompany and are mirrored into the in-memory table dtLoginCompMfg, which
 * later lookups search. The tax overlay is filled by RowTaxAndFormula from stockinfo and confirmed
 * through SaveTaxAndFormula, which writes the grid row and can then update stockinfo and invtran.
 * Fields such as mfgid, FlgMfg, sysprdGlobal and CIndex are shared between these handlers and the
 * rest of the form.
 */
#region Purchase

using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using Fenlevio;
using DevComponents.DotNetBar;


namespace Fenlevio.Entry
{
    public partial class Purchase : Form
    {
        #region ButtonMerge

        /// <summary>
        /// The button caption is the mode flag: "&amp;New Mfg" opens a blank manufacturer panel and
        /// turns the caption into "&amp;Save", and any other caption saves the typed name and
        /// restores "&amp;New Mfg". Edit is disabled while a new record is open, so the two flows
        /// never run together.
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
                // A blank name keeps the panel open in save mode, so the user can correct it and
                // press the button again.
                if (txtMfgName1.Text == "")
                {
                    MessageBox.Show("Manufacture Name Should Not Be Blank.");
                    this.txtMfgName1.Focus();
                }
                else
                {

                    // SaveDataMCompany returns the manufacturer id as text. That id becomes the
                    // current mfgid, which later saves and product records use.
                    mfgid = Convert.ToInt32(GlobalClass.SaveDataMCompany(txtMfgName1.Text.Trim(), FlgMfg, mfgid.ToString()));
                    // The saved name is read back from mfgmast for this branch and id, so the text
                    // shown and cached is the stored value and not the raw input.
                    SqlDataAdapter StkAdaptor = new SqlDataAdapter("select mfgname from mfgmast where brnid=@brnid and mfgid=@mfgid", GlobalClassSqlSev.Sqlcon);
                    StkAdaptor.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID) ?? "");
                    StkAdaptor.SelectCommand.Parameters.AddWithValue("@mfgid", mfgid.ToString());
                    DataTable dataTabl = new DataTable();
                    StkAdaptor.Fill(dataTabl);
                    if (dataTabl.Rows.Count > 0)
                    {
                        txtMfgName.Text = dataTabl.Rows[0]["mfgname"].ToString();
                        // Adding the new row to dtLoginCompMfg lets the edit handler find this
                        // manufacturer by id without reloading the table.
                        AddToMfgDt(mfgid.ToString(), dataTabl.Rows[0]["mfgname"].ToString());
                    }
                    txtMfgName.SelectionStart = 0;
                    txtMfgName.SelectionLength = GlobStr.Length;
                    SelRowIndex = 0;
                    txtUBarcode.Focus();
                    // FlgMfg goes back to 0 after the save, so the next call to SaveDataMCompany
                    // starts from the same flag value that btnEditMfg uses.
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
        /// Appends one manufacturer row to the cached table dtLoginCompMfg, stamped with the
        /// current branch id. It makes no database call, so callers must have saved the record
        /// first.
        /// </summary>
        private void AddToMfgDt(String MfgId, String MfgName)
        {
            DataRow dr = dtLoginCompMfg.NewRow();
            dr["MfgId"] = MfgId;
            dr["BRNID"] = GlobalClass.GlobalBrID;
            dr["MfgName"] = MfgName;
            dtLoginCompMfg.Rows.Add(dr);
        }

        /// <summary>
        /// Also caption-driven: "&amp;Edit" opens the panel for the manufacturer in txtMfgName, and
        /// any other caption saves it. Edit does nothing while txtMfgName is empty. New Mfg is
        /// disabled until the save finishes.
        /// </summary>
        private void btnEditMfg_Click(object sender, EventArgs e)
        {
            if (btnEditMfg.Text == "&Edit" && txtMfgName.Text != "")
            {
                FlgMfg = 0;
                // The form is pre-filled only when the grid's current row is selected. The id is
                // read from the first cell and its name is taken from the first match in
                // dtLoginCompMfg, so that id is expected to be in the cache.
                if (DgvMfg.CurrentRow.Selected)
                {
                    index1 = DgvMfg.CurrentRow.Index;

                    mfgid = Convert.ToInt32(DgvMfg.Rows[index1].Cells[0].Value.ToString());
                    DataRow[] fndr;
                    fndr = dtLoginCompMfg.Select("mfgid = '" + mfgid + "'");
                    this.txtMfgName1.Text = fndr[0]["mfgname"].ToString();
                }
                PanelMfg.Visible = true;
                PanelManufacture.Visible = true;
                DgvMfg.Visible = false;
                PanelMfg.Dock = DockStyle.Fill;
                PanelMfg.BringToFront();
                btnEditMfg.Text = "&Save";
                btnNewMfg.Enabled = false;
            }
            else if (btnEditMfg.Text != "&Edit")
            {
                // Saves under the existing mfgid with FlgMfg at 0, as set when edit mode opened,
                // and shows the trimmed name in the main manufacturer box.
                mfgid = Convert.ToInt32(GlobalClass.SaveDataMCompany(txtMfgName1.Text.Trim(), FlgMfg, mfgid.ToString()));
                txtMfgName.Text = txtMfgName1.Text.Trim();
                btnEditMfg.Text = "&Edit";
                PanelMfg.Visible = false;
                PanelManufacture.Visible = false;
                DgvMfg.Visible = false;
                btnNewMfg.Enabled = true;
            }
        }
        /// <summary>
        /// Returns the manufacturer area to list mode. It hides the overlay panels, shows DgvMfg,
        /// clears the search box, and restores both buttons' captions and enabled state, so a
        /// half-finished new or edit session is dropped.
        /// </summary>
        private void btnMCancel_Click(object sender, EventArgs e)
        {
            DataView dvgrid = new DataView(this.dtLoginCompMfg);

            if (dvgrid.Count > 0)
            {
                // The view is sorted only when it has rows.
                dvgrid.Sort = "MfgName";


            }
            // The column guard skips hiding when the grid has no columns yet. Once bound, every
            // listed column must exist, because indexing a missing name throws.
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

        #endregion

        #region Company

        /// <summary>
        /// Passes the key and btnNewMfg to GlobalClass.navi, so keyboard entry in the name box
        /// moves on to the New/Save button.
        /// </summary>
        private void txtMfgName1_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, btnNewMfg);
        }

        /// <summary>
        /// The bottom button panel is disabled while the party overlay is visible, so form-level
        /// commands cannot run behind it.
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
        /// Locks the stock button panel while the manufacturer overlay is open and unlocks it when
        /// the overlay closes.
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
        #endregion

        #region btnOkTax
        /// <summary>
        /// Closes the tax overlay without saving and returns the user to the quantity cell of the
        /// current purchase row. CIndex is updated to match the new current column.
        /// </summary>
        private void btnPtaxCancel_Click(object sender, EventArgs e)
        {
            panelTax.Visible = false;
            DGV_Purchase.CurrentCell = DGV_Purchase.CurrentRow.Cells["ColumnQnty"];
            CIndex = DGV_Purchase.Columns["ColumnQnty"].Index;
            DGV_Purchase.Focus();
        }

        /// <summary>
        /// Commits the tax choice, then makes the quantity cell writable and puts it into edit
        /// mode, so typing can go on straight after the overlay closes.
        /// </summary>
        private void BtnPtaxOk_Click(object sender, EventArgs e)
        {
            SaveTaxAndFormula();
            DGV_Purchase.CurrentCell = DGV_Purchase.CurrentRow.Cells["ColumnQnty"];
            DGV_Purchase.CurrentRow.Cells["ColumnQnty"].ReadOnly = false;
            DGV_Purchase.BeginEdit(true);
            DGV_Purchase.BeginEdit(false);
        }

        #endregion


        /// <summary>
        /// Finds the chosen tax in GlobalDataTable.TaxDt by the combo's selected value and copies
        /// its id and trimmed description into the current purchase row. The grid must be updated
        /// before SaveTaxiDInProducts runs, because that method reads ColumnTaxid from the row. The
        /// combo needs a selected value that exists in TaxDt.
        /// </summary>
        private void SaveTaxAndFormula()
        {
            DataRow[] dRow1;
            dRow1 = GlobalDataTable.TaxDt.Select("taxId = '" + cmbTax.SelectedValue.ToString() + "'");
            DGV_Purchase.CurrentRow.Cells["ColumnTaxid"].Value = dRow1[0]["taxid"].ToString();
            DGV_Purchase.CurrentRow.Cells["ColumnTaxType"].Value = dRow1[0]["taxdesc"].ToString().Trim();

            panelTax.Visible = false;
            DGV_Purchase.CurrentCell = DGV_Purchase.CurrentRow.Cells["ColumnQnty"];
            CIndex = DGV_Purchase.Columns["ColumnQnty"].Index;
            DGV_Purchase.Focus();
            SaveTaxiDInProducts();
        }

        /// <summary>
        /// Stores the tax choice in the product master only when the user answers Yes. The stock
        /// group is the first row of StockGroupDt whose ptaxid matches the row's tax id, and
        /// nothing is written when no group matches.
        /// </summary>
        private void SaveTaxiDInProducts()
        {
            DialogResult dr = MessageBox.Show(" Do You Want to Save in Product ?", "message", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dr == DialogResult.Yes)
            {
                // When the grid row has no ColumnId value, "0" is sent as @sysrec to the invtran
                // update.
                string nsysrec = "0";
                if (DGV_Purchase.CurrentRow.Cells["ColumnId"].Value != null)
                {
                    nsysrec = DGV_Purchase.CurrentRow.Cells["ColumnId"].Value.ToString();
                }
                DataRow[] dtstk;
                dtstk = GlobalDataTable.StockGroupDt.Select("ptaxid = '" + DGV_Purchase.CurrentRow.Cells["ColumnTaxid"].Value.ToString() + "'");
                if (dtstk.Length > 0)
                {
                    double SalseType = 0;
                    // Combo index 0 maps to sale-rate mode 1, based on the purchase rate, and
                    // index 1 maps to mode 2, based on the MRP. Any other index leaves the mode at
                    // 0, so ColumnReRate is not recalculated and 0 is saved as slrton.
                    if ((int)cmbGripSaleChoose.SelectedIndex == 0)
                    {
                        SalseType = 1;
                    }
                    else if ((int)cmbGripSaleChoose.SelectedIndex == 1)
                    {
                        SalseType = 2;
                    }
                    double nSlrt = Convert.ToDouble(txtGridSlrt.Value);
                    double pRate = 0;
                    double MrpRate = 0;

                    if (Convert.ToDouble(DGV_Purchase.CurrentRow.Cells["ColumnPRate"].Value) != 0)
                    {
                        pRate = Convert.ToDouble(DGV_Purchase.CurrentRow.Cells["ColumnPRate"].Value);
                    }
                    if (Convert.ToDouble(DGV_Purchase.CurrentRow.Cells["ColumnMRP"].Value) != 0)
                    {
                        MrpRate = Convert.ToDouble(DGV_Purchase.CurrentRow.Cells["ColumnMRP"].Value);
                    }
                    // In mode 1 the sale rate is a markup on the purchase rate: pRate 100 with
                    // nSlrt 10 gives 100 + 10 = 110. A zero percentage leaves ColumnReRate
                    // unchanged.
                    if (SalseType == 1)
                    {
                        if (nSlrt != 0)
                        {
                            DGV_Purchase.CurrentRow.Cells["ColumnReRate"].Value = Convert.ToDouble(pRate + (pRate * (nSlrt / 100)));
                        }
                    }
                    else if (SalseType == 2)
                    {
                        // In mode 2 the sale rate is a discount off the MRP: MRP 200 with nSlrt 10
                        // gives 200 - 20 = 180.
                        if (nSlrt != 0)
                        {
                            DGV_Purchase.CurrentRow.Cells["ColumnReRate"].Value = Convert.ToDouble(MrpRate - (MrpRate * (nSlrt / 100)));
                        }
                    }
                    // Runs two statements in one batch. It updates the product's group, sale-rate
                    // mode, percentage and user date in stockinfo by sysprd, and it sets the
                    // invtran row's session, group and tax by sysrec, taking the tax from the
                    // group's ptaxid.
                    using (SqlCommand cmd = new SqlCommand("update stockinfo set usrdt=getdate(),stkgrpid=@stkgrpid,slrton=@slrton,slrt=@slrt where sysprd =@sysprd;update invtran set sessnid=@sessnid, stkgrpid=@stkgrpid,taxid=(select ptaxid from stkgroup where stkgrpid=@stkgrpid) where sysrec=@sysrec;", GlobalClassSqlSev.Sqlcon))
                    {
                        cmd.Parameters.AddWithValue("@stkgrpid", Convert.ToString(dtstk[0]["stkgrpid"]));
                        cmd.Parameters.AddWithValue("@slrton", Convert.ToString(SalseType));
                        cmd.Parameters.AddWithValue("@slrt", Convert.ToString(nSlrt));
                        cmd.Parameters.AddWithValue("@sysprd", Convert.ToString(DGV_Purchase.CurrentRow.Cells["ColumnSysprd"].Value));
                        cmd.Parameters.AddWithValue("@sessnid", Convert.ToString(SessnId));
                        cmd.Parameters.AddWithValue("@sysrec", nsysrec);
                        // The shared connection is opened only when it is closed, and the finally
                        // block closes it only if it was opened here. An open connection held by
                        // other code is left as it was, even when the command throws.
                        bool opened = false;
                        if (GlobalClassSqlSev.Sqlcon.State == ConnectionState.Closed)
                        {
                            GlobalClassSqlSev.Sqlcon.Open();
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
                                GlobalClassSqlSev.Sqlcon.Close();
                            }
                        }
                    }
                }
            }
        }

        #region btnOkTax
        /// <summary>
        /// Disables the bottom button panel while the tax overlay is shown, the same way as for the
        /// party overlay.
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
        #endregion

        /// <summary>
        /// Fills the tax overlay for the current purchase row from its product's stockinfo record,
        /// searching both the branch and the company id. Nothing is loaded when the row has no
        /// product id or no record is found.
        /// </summary>
        private void RowTaxAndFormula()
        {
            if (DGV_Purchase.CurrentRow.Cells["ColumnSysprd"].Value != null)
            {
                sysprdGlobal = Convert.ToInt32(DGV_Purchase.CurrentRow.Cells["ColumnSysprd"].Value.ToString());               
                String str = "select stockinfo.sysprd,stockinfo.prdname,stockinfo.prdpack,stockinfo.prdremark,stockinfo.barcode,stockinfo.unqbarcd,MfgMast.MfgName,rtrim(stkgroup.StkGrpName) StkGrpName,stockinfo.prate,stockinfo.stkrate,stockinfo.trnrate,stockinfo.mrp,stockinfo.retrate,stockinfo.box,stockinfo.unitid,stockinfo.saldis,stockinfo.purdis,stockinfo.opstk,stockinfo.txbfdis,stockinfo.aldis,stockinfo.weight,stockinfo.keepstk,stockinfo.active,stockinfo.SRack,stockinfo.mfgid,stockinfo.stkgrpid,stockinfo.SlRtOn,stockinfo.StkRtOn,stockinfo.TrnRtOn,stockinfo.Rt1RtOn,stockinfo.Rt2RtOn,stockinfo.SlRt,stockinfo.StkRt,stockinfo.TrnRt,stockinfo.Rt1Rt,stockinfo.Rt2Rt from stockinfo,mfgmast,stkgroup where MfgMast.MfgId=stockinfo.mfgid and stkgroup.StkGrpId=stockinfo.stkgrpid and stockinfo.brnid in (@brnid,@compid) and stockinfo.sysprd=@sysprd";
                SqlDataAdapter StkAdaptor = new SqlDataAdapter(str, GlobalClassSqlSev.Sqlcon);
                StkAdaptor.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID) ?? "");
                StkAdaptor.SelectCommand.Parameters.AddWithValue("@compid", Convert.ToString(GlobalClass.GlobalCompID) ?? "");
                StkAdaptor.SelectCommand.Parameters.AddWithValue("@sysprd", sysprdGlobal.ToString());
                DataTable dTable = new DataTable();
                StkAdaptor.Fill(dTable);
                if (dTable.Rows.Count > 0)
                {
                    // The combo is bound to TaxDt by id before the row's tax id is selected,
                    // because SelectedValue only matches once ValueMember is set.
                    cmbTax.DataSource = GlobalDataTable.TaxDt;
                    cmbTax.DisplayMember = "taxdesc";
                    cmbTax.ValueMember = "taxid";

                    int ptaxId = Convert.ToInt32(DGV_Purchase.CurrentRow.Cells["ColumnTaxid"].Value.ToString());
                    cmbTax.SelectedValue = ptaxId;
                    String str1 = dTable.Rows[0]["SlRtOn"].ToString();
                    // Stored mode "1" selects index 0 and "2" selects index 1, the reverse of the
                    // mapping in SaveTaxiDInProducts. Any other value leaves the combo as it was.
                    if (str1 == "1")
                    {
                        cmbGripSaleChoose.SelectedIndex = 0;
                    }
                    else if (str1 == "2")
                    {
                        cmbGripSaleChoose.SelectedIndex = 1;
                    }
                    // An empty SlRt column, as from a database null, is shown as 0.
                    if (dTable.Rows[0]["SlRt"].ToString() != "")
                    {
                        txtGridSlrt.Value = Convert.ToDouble(dTable.Rows[0]["SlRt"].ToString());
                    }
                    else
                    {
                        txtGridSlrt.Value = 0.00;
                    }
                }
            }
        }

        #region Textbox Biling Controls Navigations
        /// <summary>
        /// Enter-key navigation for the transport fields, through GlobalClass.navi: way bill, LR
        /// number, transporter name, LR date, transport account, number of cases, amount, then type
        /// of goods.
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
        private void txtTypeOfGoods_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Key code 13 is Enter. On the last transport field it collapses the transport section
            // and moves focus to txtRemark, ending the chain.
            if (e.KeyChar == 13)
            {
                expandTransport.Expanded = false;
                this.txtRemark.Focus();
            }

        }

        #endregion

        #region Listdifer
        private void DGV_Invoice_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Only clicks on the "Bill Date" or "Rcv Date" headers call Display(). Other headers
            // use the grid's default behaviour.
            if (e.ColumnIndex == DGV_Invoice.Columns["Bill Date"].Index || e.ColumnIndex == DGV_Invoice.Columns["Rcv Date"].Index)
            {
                Display();
            }
        }
        #endregion

        /// <summary>
        /// Hides the tax overlay without moving the grid's current cell, unlike
        /// btnPtaxCancel_Click.
        /// </summary>
        private void btnTaxGridClose_Click(object sender, EventArgs e)
        {
            panelTax.Visible = false;
        }

        /// <summary>
        /// Starts dragging the tax overlay by its top strip and records the cursor position in
        /// screen coordinates as the reference point.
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
                // Moves the panel by the cursor's change since the last event. With the panel at
                // (100,50) and the cursor moving from (300,200) to (310,195), the panel goes to
                // (110,45). The reference is then reset to the current cursor position, so each
                // move adds only the new change.
                panelTax.Location = new Point(panelTax.Location.X - dragposition.X + Cursor.Position.X, panelTax.Location.Y - dragposition.Y + Cursor.Position.Y);
                dragposition = Cursor.Position;
            }
        }

        /// <summary>
        /// Ends the drag, so later mouse moves no longer reposition the panel.
        /// </summary>
        private void panelTaxGripTop_MouseUp(object sender, MouseEventArgs e)
        {
            Dragging = false;
        }

        private void DGV_Purchase_MouseDown(object sender, MouseEventArgs e)
        {
        }
        /// <summary>
        /// The txtSys box is read-only by default. A double-click unlocks it and leaving it locks
        /// it again.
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
        /// Saves the current sale-rate and MRP formula percentages and their combo indices as the
        /// default formula settings under "section". The percentages are stored as trimmed text and
        /// the modes as index strings.
        /// </summary>
        private void cmFixSalePercnt_Click(object sender, EventArgs e)
        {
            GlobalClass.SaveSetting("section", "FixSalePercntFormula", this.txtSlrt.Text.Trim());
            GlobalClass.SaveSetting("section", "FixSaleOnFormula", this.cmbSRt.SelectedIndex.ToString());
            GlobalClass.SaveSetting("section", "FixMrpPercntFormula", this.txtMrp.Text.Trim());
            GlobalClass.SaveSetting("section", "FixMrpOnFormula", this.cmbMRt.SelectedIndex.ToString());
        }

        /// <summary>
        /// Enter on the sale-type combo adds a new purchase row.
        /// </summary>
        private void cmbSaletype_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                AddNewPurRow();
            }
        }

        /// <summary>
        /// Loads the product held in sysprdGlobal into the stock-info edit panel and shows it over
        /// the form. ClearStockInfo runs first, so fields the query does not fill start empty, and
        /// flgPrd is reset to 0.
        /// </summary>
        private void PrdEditData()
        {
            ClearStockInfo();
            flgPrd = 0;
            String str = "select stockinfo.HSNCode,stockinfo.sysprd,stockinfo.prdname,stockinfo.prdpack,stockinfo.prdremark,stockinfo.barcode,stockinfo.unqbarcd,MfgMast.MfgName,rtrim(stkgroup.StkGrpName) StkGrpName,stockinfo.prate,stockinfo.stkrate,stockinfo.trnrate,stockinfo.mrp,stockinfo.retrate,stockinfo.box,stockinfo.unitid,stockinfo.saldis,stockinfo.purdis,stockinfo.opstk,stockinfo.txbfdis,stockinfo.aldis,stockinfo.weight,stockinfo.keepstk,stockinfo.active,stockinfo.SRack,stockinfo.mfgid,stockinfo.stkgrpid,stockinfo.SlRtOn,stockinfo.StkRtOn,stockinfo.TrnRtOn,stockinfo.Rt1RtOn,stockinfo.Rt2RtOn,stockinfo.SlRt,stockinfo.StkRt,stockinfo.TrnRt,stockinfo.Rt1Rt,stockinfo.Rt2Rt,stockinfo.rate1,stockinfo.rate2 from stockinfo,mfgmast,stkgroup where MfgMast.MfgId=stockinfo.mfgid and stkgroup.StkGrpId=stockinfo.stkgrpid and stockinfo.brnid in (@brnid,@compid) and stockinfo.sysprd=@sysprd";
            SqlDataAdapter stkadtor = new SqlDataAdapter(str, GlobalClassSqlSev.Sqlcon);
            stkadtor.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID) ?? "");
            stkadtor.SelectCommand.Parameters.AddWithValue("@compid", Convert.ToString(GlobalClass.GlobalCompID) ?? "");
            stkadtor.SelectCommand.Parameters.AddWithValue("@sysprd", sysprdGlobal.ToString());
            DataTable dataTabl = new DataTable();
            stkadtor.Fill(dataTabl);

            // Every rate field below follows the same rule: an empty value, as from a database
            // null, becomes 0, and anything else is parsed as a number.
            if (dataTabl.Rows.Count > 0)
            {
                txtUBarcode.Text = dataTabl.Rows[0]["unqbarcd"].ToString();
                if (dataTabl.Rows[0]["unitid"].ToString() != "0")
                {
                    txtUnit.Value = Convert.ToInt32(dataTabl.Rows[0]["unitid"].ToString());
                }
                else
                {
                    txtUnit.Value = 0;
                }
                if (dataTabl.Rows[0]["box"].ToString() != "0")
                {
                    txtBox.Value = Convert.ToInt32(dataTabl.Rows[0]["box"].ToString());
                }
                else
                {
                    txtBox.Value = 0;
                }
                txtHSNCode.Text = GlobalClass.RetriveText(dataTabl.Rows[0]["hsncode"].ToString());
                txtPack.Text = GlobalClass.RetriveText(dataTabl.Rows[0]["prdpack"].ToString());
                txtPrd.Text = GlobalClass.RetriveText(dataTabl.Rows[0]["prdname"].ToString());
                txtRemark.Text = GlobalClass.RetriveText(dataTabl.Rows[0]["prdremark"].ToString());
                txtSRack.Text = dataTabl.Rows[0]["SRack"].ToString();

                if (dataTabl.Rows[0]["mrp"] != null && dataTabl.Rows[0]["mrp"].ToString() != "")
                {
                    numMrp.Value = Convert.ToDouble(dataTabl.Rows[0]["mrp"].ToString());
                }
                else
                {
                    numMrp.Value = 0;
                }
                if (dataTabl.Rows[0]["opstk"] != null && dataTabl.Rows[0]["opstk"].ToString() != "")
                {
                    numOpStk.Value = Convert.ToDouble(dataTabl.Rows[0]["opstk"].ToString());
                }
                else
                {
                    numOpStk.Value = 0;
                }
                if (dataTabl.Rows[0]["prate"] != null && dataTabl.Rows[0]["prate"].ToString() != "")
                {
                    numPRate.Value = Convert.ToDouble(dataTabl.Rows[0]["prate"].ToString());
                }
                else
                {
                    numPRate.Value = 0;
                }
                if (dataTabl.Rows[0]["retrate"] != null && dataTabl.Rows[0]["retrate"].ToString() != "")
                {
                    numSaleRate.Value = Convert.ToDouble(dataTabl.Rows[0]["retrate"].ToString());
                }
                else
                {
                    numSaleRate.Value = 0;
                }
                if (dataTabl.Rows[0]["stkrate"] != null && dataTabl.Rows[0]["stkrate"].ToString() != "")
                {
                    numStkRate.Value = Convert.ToDouble(dataTabl.Rows[0]["stkrate"].ToString());
                }
                else
                {
                    numStkRate.Value = 0;
                }
                if (dataTabl.Rows[0]["trnrate"] != null && dataTabl.Rows[0]["trnrate"].ToString() != "")
                {
                    this.CmbGrpName.Text = dataTabl.Rows[0]["trnrate"].ToString();
                    numTrRate.Value = Convert.ToDouble(dataTabl.Rows[0]["trnrate"].ToString());
                }
                else
                {
                    numTrRate.Value = 0;
                }
                if (dataTabl.Rows[0]["rate1"] != null && dataTabl.Rows[0]["rate1"].ToString() != "")
                {
                    numRate1.Value = Convert.ToDouble(dataTabl.Rows[0]["rate1"].ToString());
                }
                else
                {
                    numRate1.Value = 0;
                }
                if (dataTabl.Rows[0]["rate2"] != null && dataTabl.Rows[0]["rate2"].ToString() != "")
                {
                    numRate2.Value = Convert.ToDouble(dataTabl.Rows[0]["rate2"].ToString());
                }
                else
                {
                    numRate2.Value = 0;
                }

                // The group combo is refilled by GlobalClass.AddStockGroup before selecting the
                // product's stkgrpid, so the value can match an item in the new list.
                GlobalClass.AddStockGroup(this.CmbGrpName);
                if (dataTabl.Rows.Count > 0)
                {
                    this.CmbGrpName.SelectedValue = dataTabl.Rows[0]["stkgrpid"].ToString();
                }

                // The manufacturer is read by a separate query limited to this branch, taking the
                // first row. It sets both the shown name and the shared mfgid.
                SqlDataAdapter StkAdapt = new SqlDataAdapter("select top 1 mfgname,stockinfo.mfgid from stockinfo,mfgmast where stockinfo.brnid=@brnid and  stockinfo.mfgid=mfgmast.mfgid and  sysprd=@sysprd", GlobalClassSqlSev.Sqlcon);
                StkAdapt.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID) ?? "");
                StkAdapt.SelectCommand.Parameters.AddWithValue("@sysprd", sysprdGlobal.ToString());
                DataTable dItable = new DataTable();
                StkAdapt.Fill(dItable);
                if (dItable.Rows.Count > 0)
                {
                    txtMfgName.Text = dItable.Rows[0]["mfgname"].ToString();
                    mfgid = Convert.ToInt32(dItable.Rows[0]["mfgid"].ToString());
                }
                // Each flag column maps to its checkbox: only the text "1" checks the box, and any
                // other value clears it.
                if (dataTabl.Rows[0]["aldis"].ToString() == "1")
                {
                    chkAlwDisc.Checked = true;
                }
                else
                {
                    chkAlwDisc.Checked = false;
                }
                if (dataTabl.Rows[0]["keepstk"].ToString() == "1")
                {
                    chkKeepStk.Checked = true;
                }
                else
                {
                    chkKeepStk.Checked = false;
                }
                if (dataTabl.Rows[0]["active"].ToString() == "1")
                {
                    chkHidePrd.Checked = true;
                }
                else
                {
                    chkHidePrd.Checked = false;
                }
                if (dataTabl.Rows[0]["txbfdis"].ToString() == "1")
                {
                    chkTaxBDisc.Checked = true;
                }
                else
                {
                    chkTaxBDisc.Checked = false;
                }

                // Each stored rate-mode value is shifted down by one to give a combo index, so 1
                // selects the first entry and 2 the second. A value of 0 gives -1, which leaves no
                // item selected.
                cmbSRt.SelectedIndex = Convert.ToInt32(dataTabl.Rows[0]["SlRtOn"].ToString()) - 1;
                cmbStkRt.SelectedIndex = Convert.ToInt32(dataTabl.Rows[0]["StkRtOn"].ToString()) - 1;
                cmbTrRt.SelectedIndex = Convert.ToInt32(dataTabl.Rows[0]["TrnRtOn"].ToString()) - 1;
                cmbR1Rt.SelectedIndex = Convert.ToInt32(dataTabl.Rows[0]["Rt1RtOn"].ToString()) - 1;
                cmbR2Rt.SelectedIndex = Convert.ToInt32(dataTabl.Rows[0]["Rt2RtOn"].ToString()) - 1;
                if (dataTabl.Rows[0]["SlRt"] != null && dataTabl.Rows[0]["SlRt"].ToString() != "")
                {
                    txtSlrt.Value = Convert.ToDouble(dataTabl.Rows[0]["SlRt"].ToString());
                }
                else
                {
                    txtSlrt.Value = 0;
                }
                if (dataTabl.Rows[0]["StkRt"] != null && dataTabl.Rows[0]["StkRt"].ToString() != "")
                {
                    txtStkrt.Value = Convert.ToDouble(dataTabl.Rows[0]["StkRt"].ToString());
                }
                else
                {
                    txtStkrt.Value = 0;
                }
                if (dataTabl.Rows[0]["TrnRt"] != null && dataTabl.Rows[0]["TrnRt"].ToString() != "")
                {
                    txtTrnRt.Value = Convert.ToDouble(dataTabl.Rows[0]["TrnRt"].ToString());
                }
                else
                {
                    txtTrnRt.Value = 0;
                }
                if (dataTabl.Rows[0]["Rt1Rt"] != null && dataTabl.Rows[0]["Rt1Rt"].ToString() != "")
                {
                    txtR1Rt.Value = Convert.ToDouble(dataTabl.Rows[0]["Rt1Rt"].ToString());
                }
                else
                {
                    txtR1Rt.Value = 0;
                }
                if (dataTabl.Rows[0]["Rt2Rt"] != null && dataTabl.Rows[0]["Rt2Rt"].ToString() != "")
                {
                    txtR2Rt.Value = Convert.ToDouble(dataTabl.Rows[0]["Rt2Rt"].ToString());
                }
                else
                {
                    txtR2Rt.Value = 0;
                }
            }
            // The main form panels are disabled and the stock-info panel is shown even when no
            // product row was found, so the panel still opens with cleared fields.
            panelTop.Enabled = false;
            panelGrd.Enabled = false;
            panelNote.Enabled = false;
            panelBtn.Enabled = false;
            Panel_StockInfo.Visible = true;

            this.txtPrd.Focus();
            txtPrd.SelectionStart = txtPrd.Text.Length;
        }

        /// <summary>
        /// Order matters here: the panel is displayed, the product id is read from the current
        /// purchase row into sysprdGlobal, and then PrdEditData loads that id.
        /// </summary>
        private void editProductToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DisplayProductInfoPanel();
            sysprdGlobal = Convert.ToInt32(DGV_Purchase.CurrentRow.Cells["ColumnSysprd"].Value.ToString());
            PrdEditData();
        }

        /// <summary>
        /// Enter in the MRP percentage box collapses the formula section and passes focus on to
        /// txtUBarcode.
        /// </summary>
        private void txtMrp_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                this.exPanFormula.Expanded = false;
                GlobalClass.navi(e, txtUBarcode);

            }
        }

        /// <summary>
        /// Enter on the MRP mode combo moves to the MRP percentage box, so the mode is picked
        /// before the value is typed.
        /// </summary>
        private void cmbMRt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                GlobalClass.navi(e, txtMrp);
            }
        }





    }
}

#endregion
