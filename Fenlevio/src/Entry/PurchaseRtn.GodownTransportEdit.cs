/*
 * Event handlers and helpers of the purchase return form that edit product, godown and transport
 * details and manage grid layouts. Product data starts from the selected purchase grid row: its
 * ColumnSysprd value goes into sysprdGlobal. RowTaxAndFormula and PrdEditData each load that
 * product's stockinfo row, matched on the branch id or the company id, into the tax combo, the
 * formula fields or the stock-info panel. The godown panel is opened by btnAddGodown_Click or
 * Ctrl+N, which set flgGdwn, and is saved through GlobalClass.SaveDataGodwn, which receives that
 * flag and GodwnIdG. Transport fields are chained by KeyPress handlers, the tax panel can be
 * dragged by its top strip, the invoice list is sorted and totalled into TotAmtSum, and
 * ReSetPurClmSetting rewrites the stored purchase-grid column layout for the branch.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
namespace Fenlevio.Entry
{
public partial class PurchaseRtn : Form
{
    /// <summary>
    /// Loads the stockinfo row for the product in the current purchase grid row and copies its tax
    /// and sale-rate formula into the row-level controls. It stores the product id in sysprdGlobal,
    /// which PrdEditData also reads, so a later product edit works on the same product. Nothing
    /// changes when the row has no product id or no stockinfo row matches.
    /// </summary>
    private void RowTaxAndFormula()
    {
        if (DGV_Purchase.CurrentRow.Cells["ColumnSysprd"].Value != null)
        {
            sysprdGlobal = Convert.ToInt32(DGV_Purchase.CurrentRow.Cells["ColumnSysprd"].Value.ToString());
            // The product may be stored under the current branch id or the company id; the joins
            // to mfgmast and stkgroup leave out products whose manufacturer or stock group row is
            // missing. Of the many selected columns only SlRtOn and SlRt are read below.
            string s = "select stockinfo.sysprd,stockinfo.prdname,stockinfo.prdpack,stockinfo.prdremark,stockinfo.barcode,stockinfo.unqbarcd,MfgMast.MfgName,rtrim(stkgroup.StkGrpName) StkGrpName,stockinfo.prate,stockinfo.stkrate,stockinfo.trnrate,stockinfo.mrp,stockinfo.retrate,stockinfo.box,stockinfo.unitid,stockinfo.saldis,stockinfo.purdis,stockinfo.opstk,stockinfo.txbfdis,stockinfo.aldis,stockinfo.weight,stockinfo.keepstk,stockinfo.active,stockinfo.SRack,stockinfo.mfgid,stockinfo.stkgrpid,stockinfo.SlRtOn,stockinfo.StkRtOn,stockinfo.TrnRtOn,stockinfo.Rt1RtOn,stockinfo.Rt2RtOn,stockinfo.SlRt,stockinfo.StkRt,stockinfo.TrnRt,stockinfo.Rt1Rt,stockinfo.Rt2Rt from stockinfo,mfgmast,stkgroup where MfgMast.MfgId=stockinfo.mfgid and stkgroup.StkGrpId=stockinfo.stkgrpid and stockinfo.brnid in (@brnid,@compid) and stockinfo.sysprd=@sysprd";
            // Fill opens the connection itself if it is closed and returns it to that state
            // afterwards.
            SqlDataAdapter adp = new SqlDataAdapter(s, GlobalClassSqlSev.Sqlcon);
            adp.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID) ?? "");
            adp.SelectCommand.Parameters.AddWithValue("@compid", Convert.ToString(GlobalClass.GlobalCompID) ?? "");
            adp.SelectCommand.Parameters.AddWithValue("@sysprd", sysprdGlobal.ToString());
            DataTable tbl = new DataTable();
            adp.Fill(tbl);
            if (tbl.Rows.Count > 0)
            {
                // The tax list is rebound on each call; DisplayMember and ValueMember pick the
                // taxdesc text to show and the taxid value that SelectedValue is matched against.
                cmbTax.DataSource      = GlobalDataTable.TaxDt;
                cmbTax.DisplayMember   = "taxdesc";
                cmbTax.ValueMember     = "taxid";
                // The tax shown comes from the grid row's ColumnTaxid cell, not from stockinfo, so
                // the row's own tax choice is kept.
                int TaxId              = Convert.ToInt32(DGV_Purchase.CurrentRow.Cells["ColumnTaxid"].Value.ToString());
                cmbTax.SelectedValue   = TaxId;
                // SlRtOn is mapped to a list index: "1" selects item 0 and "2" selects item 1; any
                // other value leaves the current selection as it was.
                string fdslRt  = tbl.Rows[0]["SlRtOn"].ToString();
                if (fdslRt == "1")
                {
                    cmbGripSaleChoose.SelectedIndex = 0;
                }
                else if (fdslRt == "2")
                {
                    cmbGripSaleChoose.SelectedIndex = 1;
                }
                // A NULL SlRt comes back as DBNull, whose ToString is empty, so it shows as 0.00
                // instead of reaching the conversion.
                if (tbl.Rows[0]["SlRt"].ToString() != "")
                {
                    txtGridSlrt.Value   = Convert.ToDouble(tbl.Rows[0]["SlRt"].ToString());
                }
                else
                {
                    txtGridSlrt.Value   = 0.00;
                }
            }
        }
    }
   
    /// <summary>
    /// Saves the name typed in the godown panel and selects the saved godown in cmbGodwn. An empty
    /// name only shows a message and puts focus back in the box, so the panel stays open.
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
            // The trimmed name is saved with flgGdwn and GodwnIdG; an empty return skips the
            // selection step, so cmbGodwn keeps its previous value.
            string cbv       = GlobalClass.SaveDataGodwn(txtGodwn.Text.Trim(), flgGdwn, GodwnIdG);

            PanelGodwn.Visible   = false;
            cmbGodwn.Focus();
            if (cbv != "")
            {
                cmbGodwn         .SelectedValue   = cbv;
            }
            // Both are cleared after every save, so the next save starts from an empty name and no
            // stored id.
            txtGodwn.Text        = "";
            GodwnIdG             = "";
        }
    }
   
    /// <summary>
    /// Closes the godown panel without saving; the typed text and GodwnIdG stay as they were until
    /// the next open or save.
    /// </summary>
    private void txtGodwn_ButtonCustom2Click(object sender, EventArgs e)
    {
        PanelGodwn.Visible = false;
        cmbGodwn.Focus();
    }
   
    /// <summary>
    /// Ctrl+N in the godown combo opens the same panel as the add button. Modifiers must equal
    /// Control exactly, so Ctrl+Shift+N does not match; the Keys.N value converts to the character
    /// 'N'.
    /// </summary>
    private void cmbGodwn_KeyUp(object sender, KeyEventArgs e)
    {
        if (e.Modifiers == Keys.Control && Convert.ToChar(e.KeyCode) == 'N')
        {
            btnAddGodown_Click(sender, e);
        }
    }
   
    private void btnAddGodown_Click(object sender, EventArgs e)
    {
        // Shows the godown panel above other controls with an empty name box. flgGdwn is set to 1
        // here, and txtGodwn_ButtonCustomClick passes that value on to SaveDataGodwn.
        PanelGodwn.Visible   = true;
        PanelGodwn.Enabled   = true;
        PanelGodwn.BringToFront();
        txtGodwn.Text        = "";
        txtGodwn.Focus();
        flgGdwn              = 1;
    }
   
    /// <summary>
    /// Runs while the transport panel's expanded state is changing and reads Expanded as it stands
    /// at that moment, so txtRemark is shown when the panel was expanded and hidden when it was
    /// collapsed.
    /// </summary>
    private void expandTransport_ExpandedChanging(object sender, DevComponents.DotNetBar.ExpandedChangeEventArgs e)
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
    /// The transport KeyPress handlers form a chain by passing the next field to GlobalClass.navi:
    /// way bill, LR number, transporter name, LR date, transport account, number of cases, amount,
    /// then type of goods.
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
    /// The last transport field ends the chain itself: Enter collapses the transport panel and
    /// moves focus to txtRemark.
    /// </summary>
    private void txtTypeOfGoods_KeyPress(object sender, KeyPressEventArgs e)
    {
        if (e.KeyChar == (char)Keys.Enter)
        {
            expandTransport.Expanded = false;
            txtRemark.Focus();
        }
    }
    
    /// <summary>
    /// Clicking the name header sorts by name and then by bill date through the BillDtMDY column,
    /// and the view is rebound so the grid shows the new order. Any other header is handed to
    /// GlobalClass.DateWiseDvSort with the "Bill Date" column name.
    /// </summary>
    private void DGV_Invoice_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
    {
        if (e.ColumnIndex == DGV_Invoice.Columns["name"].Index)
        {
            dvfilter.Sort    = "name,BillDtMDY";
            DGV_Invoice.DataSource = dvfilter;
        }
        else
        {
            GlobalClass.DateWiseDvSort(e, "Bill Date", dvfilter, DGV_Invoice);
        }
    }
   
    private void btnTaxGridClose_Click(object sender, EventArgs e)
    {
        panelTax.Visible = false;
    }
   
    /// <summary>
    /// Dragging starts here; the pointer's screen position is kept as the reference for the first
    /// move.
    /// </summary>
    private void panelTaxGripTop_MouseDown(object sender, MouseEventArgs e)
    {
        Dragging            = true;
        dragposition        = Control.MousePosition;
    }
   
    /// <summary>
    /// Moves the tax panel by how far the pointer has moved since the last event, then makes the
    /// current position the new reference. Example: a reference of (100,100) and a pointer now at
    /// (110,95) shift the panel 10 right and 5 up.
    /// </summary>
    private void panelTaxGripTop_MouseMove(object sender, MouseEventArgs e)
    {
        if (Dragging)
        {
            panelTax.Location = new Point(panelTax.Location.X - dragposition.X + Control.MousePosition.X, panelTax.Location.Y - dragposition.Y + Control.MousePosition.Y); dragposition = Control.MousePosition;
        }
    }
    
    /// <summary>
    /// Ends the drag, so later mouse moves no longer shift the panel.
    /// </summary>
    private void panelTaxGripTop_MouseUp(object sender, MouseEventArgs e)
    {
        Dragging = false;
    }

    private void DGV_Purchase_MouseDown(object sender, MouseEventArgs e)
    {
        
    }
   
    /// <summary>
    /// txtSys is read-only by default; a double-click allows editing until focus leaves the box,
    /// when it becomes read-only again.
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
    /// Stores the current sale and MRP formula values as settings under "section": the two percent
    /// boxes as trimmed text and the two rate-on combos as their selected index. An index of -1 is
    /// saved when nothing is selected.
    /// </summary>
    private void cmFixSalePercnt_Click(object sender, EventArgs e)
    {
        GlobalClass.SaveSetting("section", "FixSalePercntFormula", txtSlrt.Text.Trim());
        GlobalClass.SaveSetting("section", "FixSaleOnFormula", cmbSRt.SelectedIndex.ToString());
        GlobalClass.SaveSetting("section", "FixMrpPercntFormula", txtMrp.Text.Trim());
        GlobalClass.SaveSetting("section", "FixMrpOnFormula", cmbMRt.SelectedIndex.ToString());
    }

    /// <summary>
    /// Enter in the sale-type combo adds a new purchase row through AddNewPurRow.
    /// </summary>
    private void cmbSaletype_KeyPress(object sender, KeyPressEventArgs e)
    {
        if (e.KeyChar == (char)Keys.Enter)
        {
            AddNewPurRow();
        }
    }

    // Product Editing 

    private void PrdEditData()
    {
        // Loads the product in sysprdGlobal into the stock-info panel for editing, so sysprdGlobal
        // must be set first, as editProductToolStripMenuItem_Click does. The panel is cleared and
        // flgPrd reset to 0 before the query, so the fields stay empty if no row matches.
        ClearStockInfo();
        flgPrd = 0;
        // Same product query as RowTaxAndFormula with HSNCode, rate1 and rate2 added; again either
        // the branch id or the company id matches.
        string s = "select stockinfo.HSNCode,stockinfo.sysprd,stockinfo.prdname,stockinfo.prdpack,stockinfo.prdremark,stockinfo.barcode,stockinfo.unqbarcd,MfgMast.MfgName,rtrim(stkgroup.StkGrpName) StkGrpName,stockinfo.prate,stockinfo.stkrate,stockinfo.trnrate,stockinfo.mrp,stockinfo.retrate,stockinfo.box,stockinfo.unitid,stockinfo.saldis,stockinfo.purdis,stockinfo.opstk,stockinfo.txbfdis,stockinfo.aldis,stockinfo.weight,stockinfo.keepstk,stockinfo.active,stockinfo.SRack,stockinfo.mfgid,stockinfo.stkgrpid,stockinfo.SlRtOn,stockinfo.StkRtOn,stockinfo.TrnRtOn,stockinfo.Rt1RtOn,stockinfo.Rt2RtOn,stockinfo.SlRt,stockinfo.StkRt,stockinfo.TrnRt,stockinfo.Rt1Rt,stockinfo.Rt2Rt,stockinfo.rate1,stockinfo.rate2 from stockinfo,mfgmast,stkgroup where MfgMast.MfgId=stockinfo.mfgid and stkgroup.StkGrpId=stockinfo.stkgrpid and stockinfo.brnid in (@brnid,@compid) and stockinfo.sysprd=@sysprd";
        SqlDataAdapter page_ad_p = new SqlDataAdapter(s, GlobalClassSqlSev.Sqlcon);
        page_ad_p.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID) ?? "");
        page_ad_p.SelectCommand.Parameters.AddWithValue("@compid", Convert.ToString(GlobalClass.GlobalCompID) ?? "");
        page_ad_p.SelectCommand.Parameters.AddWithValue("@sysprd", sysprdGlobal.ToString());
        DataTable tbl = new DataTable();
        page_ad_p.Fill(tbl);
        if (tbl.Rows.Count > 0)
        {
            txtUBarcode.Text      = tbl.Rows[0]["unqbarcd"].ToString();
            // A value of "0" sets the control to 0 directly; any other value is parsed as an
            // integer.
            if (tbl.Rows[0]["unitid"].ToString() != "0")
            {
                txtUnit.Value     = Convert.ToInt32(tbl.Rows[0]["unitid"].ToString());
            }
            else
            {
                txtUnit.Value     = 0;
            }

            if (tbl.Rows[0]["box"].ToString() != "0")
            {
                txtBox.Value      = Convert.ToInt32(tbl.Rows[0]["box"].ToString());
            }
            else
            {
                txtBox.Value      = 0;
            }
            // Text fields pass through GlobalClass.RetriveText, except SRack, which is copied as
            // stored.
            txtHSNCode.Text       = GlobalClass.RetriveText(tbl.Rows[0]["hsncode"].ToString());
            txtPack.Text          = GlobalClass.RetriveText(tbl.Rows[0]["prdpack"].ToString());
            txtPrd.Text           = GlobalClass.RetriveText(tbl.Rows[0]["prdname"].ToString());
            txtRemark.Text        = GlobalClass.RetriveText(tbl.Rows[0]["prdremark"].ToString());
            txtSRack.Text         = tbl.Rows[0]["SRack"].ToString();

            // Each numeric column falls back to 0 when empty; a NULL column is DBNull, whose
            // ToString is empty, so it takes that branch. The sale rate is read from the retrate
            // column.
            if (tbl.Rows[0]["mrp"] != null && tbl.Rows[0]["mrp"].ToString() != "") { numMrp.Value = Convert.ToDouble(tbl.Rows[0]["mrp"].ToString()); }
            else { numMrp.Value = 0; }
            if (tbl.Rows[0]["opstk"] != null && tbl.Rows[0]["opstk"].ToString() != "") { numOpStk.Value = Convert.ToDouble(tbl.Rows[0]["opstk"].ToString()); }
            else { numOpStk.Value = 0; }
            if (tbl.Rows[0]["prate"] != null && tbl.Rows[0]["prate"].ToString() != "") { numPRate.Value = Convert.ToDouble(tbl.Rows[0]["prate"].ToString()); }
            else { numPRate.Value = 0; }

            if (tbl.Rows[0]["retrate"] != null && tbl.Rows[0]["retrate"].ToString() != "") { numSaleRate.Value = Convert.ToDouble(tbl.Rows[0]["retrate"].ToString()); }
            else { numSaleRate.Value = 0; }

            if (tbl.Rows[0]["stkrate"] != null && tbl.Rows[0]["stkrate"].ToString() != "") { numStkRate.Value = Convert.ToDouble(tbl.Rows[0]["stkrate"].ToString()); }
            else { numStkRate.Value = 0; }


            if (tbl.Rows[0]["trnrate"] != null && tbl.Rows[0]["trnrate"].ToString() != "")
            {
                CmbGrpName.Text = tbl.Rows[0]["trnrate"].ToString(); 
                numTrRate.Value = Convert.ToDouble(tbl.Rows[0]["trnrate"].ToString());
            }
            else { numTrRate.Value = 0; }
            if (tbl.Rows[0]["rate1"] != null && tbl.Rows[0]["rate1"].ToString() != "") { numRate1.Value = Convert.ToDouble(tbl.Rows[0]["rate1"].ToString()); }
            else { numRate1.Value = 0; }
            if (tbl.Rows[0]["rate2"] != null && tbl.Rows[0]["rate2"].ToString() != "") { numRate2.Value = Convert.ToDouble(tbl.Rows[0]["rate2"].ToString()); }
            else { numRate2.Value = 0; }
            // The stock group list is filled before its selection is set, so the stkgrpid value
            // has items to match.
            GlobalClass.AddStockGroup(CmbGrpName);
            if (tbl.Rows.Count > 0)
            {
                CmbGrpName.SelectedValue = tbl.Rows[0]["stkgrpid"].ToString();
            }
            // This manufacturer lookup accepts the branch id or the company id, as the main query
            // does. If no row is found, txtMfgName and mfgid are left as they were.
            s                 = "select top 1 mfgname,stockinfo.mfgid from stockinfo,mfgmast where stockinfo.brnid in (@brnid,@compid) and  stockinfo.mfgid=mfgmast.mfgid and  sysprd=@sysprd";
            page_ad_p         = new SqlDataAdapter(s, GlobalClassSqlSev.Sqlcon);
            page_ad_p.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID) ?? "");
            page_ad_p.SelectCommand.Parameters.AddWithValue("@compid", Convert.ToString(GlobalClass.GlobalCompID) ?? "");
            page_ad_p.SelectCommand.Parameters.AddWithValue("@sysprd", sysprdGlobal.ToString());
            DataTable dt      = new DataTable();
            page_ad_p.Fill(dt);
            if (dt.Rows.Count > 0)
            {
                txtMfgName    .Text    = dt.Rows[0]["mfgname"].ToString();
                mfgid                  = Convert.ToInt32(dt.Rows[0]["mfgid"].ToString());
            }
            // The three flags are checked only for the exact text "1"; any other value, NULL
            // included, leaves the box unchecked.
            if (tbl.Rows[0]["aldis"].ToString() == "1")
            {
                chkAlwDisc.Checked   = true;
            }
            else
            {
                chkAlwDisc.Checked   = false;
            }
            if (tbl.Rows[0]["keepstk"].ToString() == "1")
            {
                chkKeepStk.Checked   = true;
            }
            else
            {
                chkKeepStk.Checked   = false;
            }
            if (tbl.Rows[0]["txbfdis"].ToString() == "1")
            {
                chkTaxBDisc.Checked  = true;
            }
            else
            {
                chkTaxBDisc.Checked  = false;
            }

            // The rate-on columns are stored counting from 1 and the combos count from 0. Example:
            // SlRtOn 2 selects index 1; a stored 0 gives -1, which leaves the combo with no
            // selection.
            cmbSRt                    .SelectedIndex       = Convert.ToInt32(tbl.Rows[0]["SlRtOn"].ToString()) - 1;	
            cmbStkRt                  .SelectedIndex       = Convert.ToInt32(tbl.Rows[0]["StkRtOn"].ToString()) - 1;	
            cmbTrRt                   .SelectedIndex       = Convert.ToInt32(tbl.Rows[0]["TrnRtOn"].ToString()) - 1;	
            cmbR1Rt                   .SelectedIndex       = Convert.ToInt32(tbl.Rows[0]["Rt1RtOn"].ToString()) - 1;	
            cmbR2Rt                   .SelectedIndex       = Convert.ToInt32(tbl.Rows[0]["Rt2RtOn"].ToString()) - 1;	
                                                           
            // The formula values use the same empty-to-0 rule as the rates above.
            if (tbl.Rows[0]["SlRt"] != null && tbl.Rows[0]["SlRt"].ToString() != "") { txtSlrt.Value = Convert.ToDouble(tbl.Rows[0]["SlRt"].ToString()); }
            else { txtSlrt.Value = 0; }
            if (tbl.Rows[0]["StkRt"] != null && tbl.Rows[0]["StkRt"].ToString() != "") { txtStkrt.Value = Convert.ToDouble(tbl.Rows[0]["StkRt"].ToString()); }
            else { txtStkrt.Value = 0; }
            if (tbl.Rows[0]["TrnRt"] != null && tbl.Rows[0]["TrnRt"].ToString() != "") { txtTrnRt.Value = Convert.ToDouble(tbl.Rows[0]["TrnRt"].ToString()); }
            else { txtTrnRt.Value = 0; }

            if (tbl.Rows[0]["Rt1Rt"] != null && tbl.Rows[0]["Rt1Rt"].ToString() != "") { txtR1Rt.Value = Convert.ToDouble(tbl.Rows[0]["Rt1Rt"].ToString()); }
            else { txtR1Rt.Value = 0; }
            if (tbl.Rows[0]["Rt2Rt"] != null && tbl.Rows[0]["Rt2Rt"].ToString() != "") { txtR2Rt.Value = Convert.ToDouble(tbl.Rows[0]["Rt2Rt"].ToString()); }
            else { txtR2Rt.Value = 0; }

        }
        // The rest of the form is disabled while the stock-info panel is open, and this runs even
        // when no row was found. The caret is placed at the end of the product name.
        panelTop                 .Enabled             = false;
        panelGrd                 .Enabled             = false;
        panelNote                .Enabled             = false;
        panelBtn                 .Enabled             = false;
        Panel_StockInfo          .Visible             = true;
        txtPrd                   .Focus();
        txtPrd.SelectionStart=txtPrd.Text.Length;
    }
   
    private void editProductToolStripMenuItem_Click(object sender, EventArgs e)
    {
        // Order matters: the product id must be taken from the current purchase row before
        // PrdEditData runs, because it reads sysprdGlobal.
        DisplayProductInfoPanel();  
        sysprdGlobal   = Convert.ToInt32(DGV_Purchase.CurrentRow.Cells["ColumnSysprd"].Value.ToString());
        PrdEditData();
    }

    private void txtMrp_KeyPress(object sender, KeyPressEventArgs e)
    {
        // Enter in the MRP percent box collapses the formula panel before moving on to the unique
        // barcode field.
        if (e.KeyChar == (char)Keys.Enter)
        {
            exPanFormula        .Expanded            = false;
            GlobalClass.navi(e, txtUBarcode);
        }
    }
    
    private void cmbMRt_KeyPress(object sender, KeyPressEventArgs e)
    {
        // Enter in the MRP rate-on combo moves to the MRP percent box, whose own Enter handler
        // then closes the formula fields.
        if (e.KeyChar == (char)Keys.Enter)
        {
            GlobalClass.navi(e, txtMrp);
        }
    }
    
    /// <summary>
    /// Recomputes TotAmtSum from scratch after each rebind, so sorting or filtering the view
    /// refreshes the total. Empty and DBNull amounts are skipped: rows of 100.50, DBNull and 49.50
    /// give 150.00. Type cells reading exactly "Cash" turn salmon and all others light blue.
    /// </summary>
    private void DGV_Invoice_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
    {
        TotAmtSum          = 0;
        if (DGV_Invoice.Rows.Count > 0 && DGV_Invoice.Columns.Count > 0)
        {
            foreach (DataGridViewRow Dr in DGV_Invoice.Rows)
            {
                if (Dr.Cells["Bill Amount"].Value != null && Dr.Cells["Bill Amount"].Value != DBNull.Value)
                { TotAmtSum += Convert.ToDecimal(Dr.Cells["Bill Amount"].Value); }
                if (Dr.Cells["Type"].Value.ToString() == "Cash")
                { Dr.Cells["Type"].Style.BackColor = Color.Salmon; }
                else
                { Dr.Cells["Type"].Style.BackColor = Color.LightSkyBlue; }
            }
        }
    }
   
    /// <summary>
    /// A right-click on the batch grid shows the column-setting menu entry and hides the add-godown
    /// button.
    /// </summary>
    private void DgvBatch_MouseUp(object sender, MouseEventArgs e)
    {
        if (e.Button == MouseButtons.Right)
        {
            columnSettingForBatchToolStripMenuItem.Visible = true;
            btnAddGodown.Visible = false;
        }
    }
    
    /// <summary>
    /// Closes the batch column-setting panel and hides the save menu.
    /// </summary>
    private void cancelToolStripMenuItem1_Click(object sender, EventArgs e)
    {
        panelClStBatch.Visible = false;
        cMenuSave.Visible = false;
    }
    
    /// <summary>
    /// Opens the batch column-setting panel with its checklist in front of other controls;
    /// btnCls_Click hides both again.
    /// </summary>
    private void columnSettingForBatchToolStripMenuItem_Click(object sender, EventArgs e)
    {
        panelClStBatch.Visible = true;
        chkltBatch.Visible = true;
        panelClStBatch.BringToFront();
    }
    
    private void btnCls_Click(object sender, EventArgs e)
    {
        panelClStBatch.Visible = false;
        chkltBatch.Visible = false;
    }
    
    /// <summary>
    /// A double-click on the column-setting panel restores the default purchase grid layout at
    /// once, with no prompt.
    /// </summary>
    private void panelClmSet_DoubleClick(object sender, EventArgs e)
    {
        ReSetPurClmSetting();
    }
    
    private void ReSetPurClmSetting()
    {
        // Replaces the stored purchase grid layout (vctype 5) for the current branch with 35
        // default columns. The delete and all the inserts go as one batch, so the branch's old
        // rows are removed before the defaults are added, and a second reset gives the same rows,
        // not duplicates. Each row holds the grid column name, its heading, an active flag, a
        // width, a display order from 1 to 35 and a clmlck flag. clmlck is 1 for five rows: serial
        // number, product name, purchase rate, quantity and total.
        string s = ("delete from config where vctype=5 and brnid=@brnid;"+
       "INSERT INTO config "+
   "(Vctype, ColName,DisName,active,BRNID,clmsize,clmord,clmlck) VALUES "+
   "(5,'ColumnSlNo','Sl.No',1,@brnid,'20',1,1);"+
   "INSERT INTO config "+
   "(Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES "+
   "(5,'ColumnPrdName','Product Name',1,@brnid,'100.0609',2,1);"+
   "INSERT INTO config "+
   "(Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES "+
   "(5,'ColPrdPack','Pack',1,@brnid,'40',3,0);"+
   "INSERT INTO config "+
   "(Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES "+
   "(5,'ColumnPrdCode','Product Code',0,@brnid,'40',4,0);"+
   "INSERT INTO config "+
    "(Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES "+
   "(5,'ColumnType','Batch',1,@brnid,'40',5,0);"+
   "INSERT INTO config "+
   "(Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES "+
   "(5,'ColumnHSNCode','HSN',1,@brnid,'40',6,0);"+
   "INSERT INTO config "+
   "(Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES "+
   "(5,'ColumnSize','Size',0,@brnid,'40',7,0);"+
   "INSERT INTO config "+
    "(Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES "+
   "(5,'ColumnMark','Mark',0,@brnid,'40',8,0);"+
   "INSERT INTO config "+
    "(Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES "+
   "(5,'ColumnPRate','P.Rate',1,@brnid,'28.16603',9,1);"+
   "INSERT INTO config "+
    "(Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES "+
   "(5,'ColumnMRP','MRP',1,@brnid,'28.16603',10,0);"+
   "INSERT INTO config "+
   "(Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES "+
   "(5,'ColumnReRate','S Rate',0,@brnid,'28.16603',11,0);"+
   "INSERT INTO config "+
   "(Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES "+
   "(5,'ColumnStkRate','Stock Rate',0,@brnid,'28.16603',12,0);"+
   "INSERT INTO config "+
   "(Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES "+
   "(5,'ColumnTrRate','Tran Rate',0,@brnid,'28.16603',13,0);"+
   "INSERT INTO config "+
   "(Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES "+
   "(5,'ColumnRate1','Rate1',0,@brnid,'28.16603',14,0);"+
   "INSERT INTO config "+
   "(Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES "+
   "(5,'ColumnRate2','Rate2',0,@brnid,'28.16603',15,0);"+
   "INSERT INTO config "+
   "(Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES "+
   "(5,'ColumnRate3','Rate3',0,@brnid,'28.16603',16,0);"+
   "INSERT INTO config "+
   "(Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES "+
   "(5,'ColumnQnty','Qnty',1,@brnid,'20',17,1);"+
   "INSERT INTO config "+
   "(Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES "+
   "(5,'ColumnFree','Free',1,@brnid,'20',18,0);"+
   "INSERT INTO config "+
   "(Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES "+
   "(5,'ColShq','Sh.Q',0,@brnid,'28.16603',19,0);"+
   "INSERT INTO config "+
   "(Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES "+
   "(5,'ColShF','Sh.F',0,@brnid,'28.16603',20,0);"+
   "INSERT INTO config "+
   "(Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES "+
   "(5,'ColumnDiscp','Disc%',1,@brnid,'28.16603',21,0);"+
   "INSERT INTO config "+
   "(Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES "+
   "(5,'ColumnSDisc','Bar.Disc%',0,@brnid,'28',22,0);"+
   "INSERT INTO config "+
   "(Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES "+
   "(5,'ColumnDiscAmt','Disc.Amt',0,@brnid,'28.16603',23,0);"+
   "INSERT INTO config "+
   "(Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES "+
   "(5,'ColumnTaxType','P.Tax',1,@brnid,'60',24,0);"+
   "INSERT INTO config "+
   "(Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES "+
   "(5,'ColumnTaxAmt','TaxAmt',1,@brnid,40,25,0);"+
   "INSERT INTO config "+
   "(Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES "+
   "(5,'ColumnNetAmt','Net.Amt',0,@brnid,40,26,0);"+
   "INSERT INTO config "+
   "(Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES "+
   "(5,'ColumnNB','No.BarCd',0,@brnid,'40',27,0);"+
   "INSERT INTO config "+
   "(Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES "+
   "(5,'ColumnTotal','Total',1,@brnid,'70',28,1);"+
   "INSERT INTO config "+
   "(Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES "+
   "(5,'ColumnExDt','ExDt',1,@brnid,'40',29,0);"+
   "INSERT INTO config "+
   "(Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES "+
   "(5,'ColUnit','Unit',1,@brnid,'40',30,0);"+
   "INSERT INTO config "+
   "(Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES "+
   "(5,'ColumnSTax','S.Tax',0,@brnid,'60',31,0);"+
   "INSERT INTO config "+
   "(Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES "+
   "(5,'ColumnCgst','CGST',1,@brnid,'60',32,0);"+
   "INSERT INTO config "+
   "(Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES "+
   "(5,'ColumnSgst','SGST',1,@brnid,'60',33,0);"+
   "INSERT INTO config "+
   "(Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES "+
   "(5,'ColumnIgst','IGST',0,@brnid,'60',34,0);"+
   "INSERT INTO config "+
   "(Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES "+
   "(5,'ColumnCess','CESS',0,@brnid,'60',35,0);");
        // Unlike SqlDataAdapter.Fill, ExecuteNonQuery does not open the connection itself, so
        // GlobalClassSqlSev.Sqlcon must already be open here. Only @brnid is bound, so every row
        // is written under the branch id, not the company id.
        SqlCommand cmd = new SqlCommand(s, GlobalClassSqlSev.Sqlcon);
        cmd.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID) ?? "");
        cmd.ExecuteNonQuery();
    }
}
}
