/*
 * Runs the product master screen over the logged-in branch's stockinfo and batchinfo rows, on the
 * shared GlobalClassSqlSev.Sqlcon connection. Load binds the manufacturer, stock group and
 * category lists and clears the entry panel. The find panel fills dtprd through Display or
 * SearchPrd. A click on a find row stores sysprdGlobal and LocSysprdG, and a double-click loads
 * that product through disp_Product. Save sends flg 1 to the insert path and flg 0 to the update
 * path, and instD writes a new product's batch rows. Rate formulas (a mode from 1 to 3 and a
 * percent per rate) recompute derived rates from the purchase rate, the MRP or the sale rate in
 * the batch grid, the header fields and the quick-edit panel.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using Fenlevio.Datasets;

namespace Fenlevio.Admin
{
    /// <summary>
    /// Product master: the entry panel for one product with its batch grid (DGV_Prd), the find
    /// panel listing the branch's products (DGV_Prd1), and the manufacturer, print, quick-edit
    /// and category panels. flg 1 means the entry panel holds a new product, 0 an existing one
    /// (sysprdGlobal).
    /// </summary>
    public partial class PrdMast : Form
    {
        #region Variable Declaration

        /// <summary>Gives the product's new batches its stock group, as a purchase's batch has it (the sale's batch lists join on it).</summary>
        private const string BatchGroup = "update batchinfo set stkgrpid = (select stkgrpid from stockinfo where sysprd = @sysprd) where sysprd = @sysprd and stkgrpid = 0";
        private QblDatasets QblDs = new QblDatasets();
        private Progress prg1 = new Progress();

        private int flg = 1;
        /// <summary>
        /// Mode of the quick-edit panel (Panel_StockInfo): ClearStockInfo sets 1 for a new product,
        /// and btnUpdatePrd_Click sets 0 when it loads the find grid's current product for editing.
        /// </summary>
        private int flgPrd = 1;
        /// <summary>
        /// Passed to GlobalClass.SaveDataMCompany together with mfgidG. It starts at 1, and Ctrl+E
        /// on the manufacturer box sets it to 0 while mfgidG holds the chosen manufacturer's id.
        /// </summary>
        private int flgCom = 1;
        /// <summary>
        /// Raised to 1 by PrdMast_Load once the lists are bound and LoginCompMfg has run.
        /// </summary>
        private int flgMfgmast = 0;
        private int FlgMfg = 0;
        /// <summary>
        /// Manufacturer id for the quick-edit panel, matched in dtLoginCompMfg by name prefix or by
        /// id. A failed match sets it to 0.
        /// </summary>
        private int mfgid = 0;
        /// <summary>
        /// Manufacturer id kept as text: passed to SaveDataMCompany, replaced by the id it returns,
        /// then selected in CmbMFName after the list reloads.
        /// </summary>
        private string mfgidG = "0";
        /// <summary>
        /// Product in hand. It is set by a click on the find grid, by btnUpdatePrd_Click and by
        /// RowTaxAndFormula, and reset to 0 by Clear. SaveUpdateData receives it when flg is 0.
        /// </summary>
        private int sysprdGlobal = 0;
        /// <summary>
        /// The find row's LocSysprd, copied into the MU row by CheckStockInfo. Clear empties it.
        /// </summary>
        private string LocSysprdG = "";
        /// <summary>
        /// Total opening stock of the batch rows written by the last instD call.
        /// </summary>
        private double OpstkGlobal = 0;

        private int index1 = 0;
        private int rowindexMgfGrd = 0;
        private int SelRowIndex = 0;
        private int CurRowsIndex = 0;
        private int Rowindx = 0;
        private int Clmindx = 0;
        private string GlbBefCellVal = "";
        private string GlbAftCellVal = "";
        private string gbstr = "";
        private string GlobStr = "";

        /// <summary>
        /// Photo state for the entry panel; Clear turns the flag off and empties the path.
        /// </summary>
        private bool AddImageFlg = false;
        private string ImgAddress = "";
        private string FileDialAddress = "";

        private bool Dragging = false;
        private Point dragposition;

        /// <summary>
        /// Find list as last filled by Display or SearchPrd's server query. FilterStock and the
        /// rack list read it directly.
        /// </summary>
        private DataTable dtprd = new DataTable();
        /// <summary>
        /// Sorted by Product then Packing. Display's manufacturer filter and SearchPrd's in-memory
        /// filter are set on this view.
        /// </summary>
        private DataView dvprd = new DataView();
        /// <summary>
        /// Holds SearchPrd's server results or FilterStock's stock filter, each time as a new view
        /// over dtprd.
        /// </summary>
        private DataView dvfilter = new DataView();
        /// <summary>
        /// Stock groups offered by Ctrl+N in the quick-edit panel's group box.
        /// </summary>
        private DataView dvGrp = new DataView();
        /// <summary>
        /// Branch of the product double-clicked in the find grid. When it differs from the login
        /// branch, the entry panels are disabled.
        /// </summary>
        private string prdBrnid = "";
        /// <summary>
        /// Copy of the find list limited to rows with closing stock above 0, bound when
        /// chkWithStock is ticked.
        /// </summary>
        private DataTable DtWithStock = new DataTable();
        private DataTable ManufactureDt = new DataTable();
        /// <summary>
        /// Manufacturer rows searched by name prefix or by mfgid to fill txtMfgName and mfgid in
        /// the quick-edit panel.
        /// </summary>
        private DataTable dtLoginCompMfg = new DataTable();
        /// <summary>
        /// Distinct Rack values of the find list, built by BtnFind_Click for LoginRacks.
        /// </summary>
        private DataTable RackDt = new DataTable();
        private DataTable configBatchDt = new DataTable();
        private DataTable dtMfgRpt = new DataTable();
        private DataTable dtRackRpt = new DataTable();
        private DataColumn Col1Mfg = new DataColumn("mfgid");
        private DataColumn Col2Mfg = new DataColumn("MfgName");
        private DataColumn Col1Rack = new DataColumn("Rack");

        // Stockinfo and batchinfo rows before and after an edit, for the change log.
        private DataTable dtStockinfo = new DataTable();
        private DataTable dtLStockinfo = new DataTable();
        private DataTable dtBatchInfo = new DataTable();
        private DataTable dtLBatchInfo = new DataTable();
        private DataTable dtLog = new DataTable();

        #endregion

        /// <summary>
        /// Builds the designer's controls only; lists and data are loaded later in PrdMast_Load.
        /// </summary>
        public PrdMast()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            // Standard designer disposal: components is released only on an explicit dispose, then
            // the base form cleans up.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Colours the grids and panels from the saved settings, binds the manufacturer, stock
        /// group and category lists, applies the batch grid's column settings and opens the entry
        /// panel for a new product.
        /// </summary>
        private void PrdMast_Load(object sender, EventArgs e)
        {
            // Every query in these members runs on this shared connection, so Load opens it when
            // an earlier screen left it closed.
            if (GlobalClassSqlSev.Sqlcon.State == ConnectionState.Closed)
            {
                GlobalClassSqlSev.OpenSqlCon();
            }
            // Each channel comes from the saved settings, defaulting to 139, 181 and 214 when a
            // key is missing. A saved value that is not a whole number makes Convert.ToInt32 throw
            // here.
            Color bg = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            DGV_Prd1.BackgroundColor = bg;
            DGV_Prd.BackgroundColor = bg;
            dgvClmSetting.BackgroundColor = bg;
            DgvMfg.BackgroundColor = bg;

            // The branch's manufacturers and stock groups, sorted by name, as the company save and
            // the stock adjustment screen read them.
            SqlDataAdapter da = new SqlDataAdapter("select MfgId,MfgName from MfgMast where Brnid=@brnid order by MfgName", GlobalClassSqlSev.Sqlcon);
            da.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
            ManufactureDt = new DataTable();
            da.Fill(ManufactureDt);
            // Binding through a DataView keeps the combo's position separate from any other
            // binding of ManufactureDt.
            CmbMFName.DataSource = new DataView(ManufactureDt);
            CmbMFName.ValueMember = "MfgId";
            CmbMFName.DisplayMember = "MfgName";

            // One stock group table feeds two combos. Each gets its own DataView, so a choice in
            // the entry panel does not move the quick-edit panel's selection, which a shared data
            // source would.
            da = new SqlDataAdapter("select StkGrpId,StkGrpName from stkgroup where Brnid=@brnid order by StkGrpName", GlobalClassSqlSev.Sqlcon);
            da.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
            DataTable dtStkGrp = new DataTable();
            da.Fill(dtStkGrp);
            CmbGrpName.DataSource = new DataView(dtStkGrp);
            CmbGrpName.ValueMember = "StkGrpId";
            CmbGrpName.DisplayMember = "StkGrpName";
            CmbGrpNameGrid.DataSource = new DataView(dtStkGrp);
            CmbGrpNameGrid.ValueMember = "StkGrpId";
            CmbGrpNameGrid.DisplayMember = "StkGrpName";

            DataTable dtCat = new DataTable();
            SqlDataAdapter daCat = new SqlDataAdapter("select pckid,CatName from PrdCat where brnid=@brnid order by CatName", GlobalClassSqlSev.Sqlcon);
            daCat.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
            daCat.Fill(dtCat);
            // The category combo binds the table itself rather than a view.
            cmbCategory.DataSource = dtCat;
            cmbCategory.ValueMember = "pckid";
            cmbCategory.DisplayMember = "CatName";

            // LoginCompMfg runs after the three lists are bound and before flgMfgmast is raised to
            // 1.
            LoginCompMfg();
            flgMfgmast = 1;
            // Column settings go on the batch grid before Clear empties it.
            SetClmWidth();
            // Clear leaves flg at 1 and sysprdGlobal at 0, so the first save after opening takes
            // the new-product path.
            Clear();
            // The find panel is hidden at this point, so BtnVisible shows Save, Cancel and Find
            // and empties the status text.
            BtnVisible();
        }

        /// <summary>
        /// Empties the entry panel for a new product: the name, pack, codes, rates, stock and
        /// batch rows are cleared, the flags and rate formulas go back to their defaults, and the
        /// photo is dropped.
        /// </summary>
        private void Clear()
        {
            // Fresh before and after tables for the edit's change log, as the other masters' Clear
            // makes them (LogReportStockinfo reads their "M" rows).
            dtStockinfo = new DataTable(); dtLStockinfo = new DataTable();
            // The before and after tables get their stockinfo and batchinfo layout from
            // BackUpStockinfo and BackUpBatchinfo, and dtLog its layout from LogTable, so each
            // edit starts with empty logs.
            dtBatchInfo = new DataTable(); dtLBatchInfo = new DataTable();
            GlobalClass.BackUpStockinfo(dtStockinfo); GlobalClass.BackUpStockinfo(dtLStockinfo);
            GlobalClass.BackUpBatchinfo(dtBatchInfo); GlobalClass.BackUpBatchinfo(dtLBatchInfo);
            dtLog = new DataTable(); GlobalClass.LogTable(dtLog);
            // Text fields are emptied; name, pack, barcode, HSN, remark and rack all start blank.
            txtPrd.Text = ""; txtPack.Text = "";
            txtUBarcode.Text = ""; txtHSNCode.Text = "";
            txtRemark.Text = ""; txtSRack.Text = "";
            // Unit starts at 1, while box and every rate, discount and opening stock start at 0.
            txtUnit.Value = 1; txtBox.Value = 0;
            numPRate.Value = 0; numSaleRate.Value = 0; numStkRate.Value = 0;
            numMrp.Value = 0; numTrRate.Value = 0; numWeight.Value = 0;
            numRate1.Value = 0; numRate2.Value = 0;
            NumPdis.Value = 0; NumSdis.Value = 0; numOpStk.Value = 0;
            // Both discount flags start ticked; the keep-stock, active, alternate-product and
            // form-6 flags start clear.
            chkAlwDisc.Checked = true; chkTaxBDisc.Checked = true;
            chkKeepStk.Checked = false; chkActive.Checked = false;
            chkAlterPrd.Checked = false; chkForm6.Checked = false;
            // Index -1 leaves the H1 and category combos with no selection.
            cmbH1Prds.SelectedIndex = -1;
            cmbCategory.SelectedIndex = -1;
            // Each formula combo is set only when it holds enough entries. The sale formula goes
            // to index 0, which txtR2Rt_KeyPress works from the purchase rate. The other four go
            // to index 2, which it works from the sale rate.
            if (cmbSRt.Items.Count > 0) { cmbSRt.SelectedIndex = 0; }
            if (cmbStkRt.Items.Count > 2) { cmbStkRt.SelectedIndex = 2; }
            if (cmbTrRt.Items.Count > 2) { cmbTrRt.SelectedIndex = 2; }
            if (cmbR1Rt.Items.Count > 2) { cmbR1Rt.SelectedIndex = 2; }
            if (cmbR2Rt.Items.Count > 2) { cmbR2Rt.SelectedIndex = 2; }
            // All five formula percents go to 0, and a percent of 0 makes every formula leave its
            // rate alone.
            txtSlrt.Value = 0; txtStkrt.Value = 0; txtTrnRt.Value = 0;
            txtR1Rt.Value = 0; txtR2Rt.Value = 0;
            exPanFormula.Expanded = false;
            // The batch grid is unbound, so Rows.Clear drops every batch row and none of the old
            // rows reach the next save.
            DGV_Prd.Rows.Clear();
            // The unit box is enabled again after an existing product may have locked it.
            txtUnit.Enabled = true;
            pictureBox1.Image = null;
            panelPhoto.Visible = false;
            // Drops any photo picked for the last product so it is not saved with the next one.
            AddImageFlg = false;
            ImgAddress = "";
            LocSysprdG = "";
            sysprdGlobal = 0;
            // flg 1 with sysprdGlobal 0 marks the panel as holding a new product for
            // BtnSaveNew_Click.
            flg = 1;
            txtPrd.Focus();
        }

        /// <summary>
        /// Writes the batch rows of the grid for the product just added (the branch's newest
        /// sysprd), as UpdtD writes new rows for an existing one, and adds up their opening stock
        /// into OpstkGlobal.
        /// </summary>
        private void instD(int brnid)
        {
            // Reset so the total covers only the rows written by this call.
            OpstkGlobal = 0;
            // The new product's id is taken as the branch's highest sysprd. The stockinfo insert
            // must therefore run before this call, and no other product may be added to the branch
            // in between.
            SqlCommand cmdId = new SqlCommand("select max(sysprd) from stockinfo where brnid=@brnid", GlobalClassSqlSev.Sqlcon);
            cmdId.Parameters.AddWithValue("@brnid", brnid);
            // With no products in the branch, ExecuteScalar returns DBNull and Convert.ToInt32
            // throws.
            int sysprd = Convert.ToInt32(cmdId.ExecuteScalar());
            // Switching off the add row removes the grid's blank placeholder row, so the loop does
            // not insert it as an empty batch.
            DGV_Prd.AllowUserToAddRows = false;
            for (int p = 0; p < DGV_Prd.Rows.Count; p++)
            {
                DataGridViewRow row = DGV_Prd.Rows[p];
                // An empty cell is null and counts as 0. For example, rows with 10, empty and 5
                // leave OpstkGlobal at 15.
                decimal opstk = Convert.ToDecimal(row.Cells["ColOpStk"].Value ?? 0);
                OpstkGlobal = OpstkGlobal + Convert.ToDouble(opstk);
                // stkgrpid is read from the product's stockinfo row inside the insert, so every
                // batch takes the product's stock group. Closing stock (clstk) starts equal to the
                // opening stock.
                string InsHQ = "insert into batchinfo(stkgrpid,sysprd,brnid,acyear,descrp,barcode,prdbarcd,batchno,prate,stkrate,transrate,mrp,retrate,saldis,purdis,opstk,BRack,Rate1,Rate2,Size,clstk) values ((select stkgrpid from stockinfo where sysprd=@sysprd),@sysprd,@brnid,@acyear,@descrp,@barcode,@prdbarcd,@batchno,@prate,@stkrate,@transrate,@mrp,@retrate,@saldis,@purdis,@opstk,@BRack,@Rate1,@Rate2,@Size,@clstk)";
                SqlCommand cmd = new SqlCommand(InsHQ, GlobalClassSqlSev.Sqlcon);
                cmd.Parameters.AddWithValue("@sysprd", sysprd);
                cmd.Parameters.AddWithValue("@brnid", brnid);
                cmd.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
                // Convert.ToString of a null cell gives an empty string, so blank text columns are
                // stored as empty text.
                cmd.Parameters.AddWithValue("@descrp", Convert.ToString(row.Cells["ColDescription"].Value));
                cmd.Parameters.AddWithValue("@barcode", Convert.ToString(row.Cells["ColBarcode"].Value));
                cmd.Parameters.AddWithValue("@prdbarcd", Convert.ToString(row.Cells["ColPrdCode"].Value));
                cmd.Parameters.AddWithValue("@batchno", Convert.ToString(row.Cells["ColBatNo"].Value));
                // Rate and discount cells go through ?? 0, so an empty cell stores 0 instead of
                // failing the conversion.
                cmd.Parameters.AddWithValue("@prate", Convert.ToDecimal(row.Cells["colPurRt"].Value ?? 0));
                cmd.Parameters.AddWithValue("@stkrate", Convert.ToDecimal(row.Cells["ColStkRt"].Value ?? 0));
                cmd.Parameters.AddWithValue("@transrate", Convert.ToDecimal(row.Cells["ColTrnRt"].Value ?? 0));
                cmd.Parameters.AddWithValue("@mrp", Convert.ToDecimal(row.Cells["ColMRP"].Value ?? 0));
                cmd.Parameters.AddWithValue("@retrate", Convert.ToDecimal(row.Cells["ColSalRt"].Value ?? 0));
                cmd.Parameters.AddWithValue("@saldis", Convert.ToDecimal(row.Cells["ColSDisc"].Value ?? 0));
                cmd.Parameters.AddWithValue("@purdis", Convert.ToDecimal(row.Cells["ColPDisc"].Value ?? 0));
                cmd.Parameters.AddWithValue("@opstk", opstk);
                cmd.Parameters.AddWithValue("@BRack", Convert.ToString(row.Cells["ColRack"].Value));
                cmd.Parameters.AddWithValue("@Rate1", Convert.ToDecimal(row.Cells["ColRt1"].Value ?? 0));
                cmd.Parameters.AddWithValue("@Rate2", Convert.ToDecimal(row.Cells["ColRt2"].Value ?? 0));
                cmd.Parameters.AddWithValue("@Size", Convert.ToString(row.Cells["ColSize"].Value));
                cmd.Parameters.AddWithValue("@clstk", opstk);
                // Each row is inserted on its own with no transaction, so a failure partway leaves
                // the earlier rows written.
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// "Add New Batch": adds a batch row to the entry panel's batch grid, priced from the
        /// product's rates, and puts the cursor on its batch number. Save writes it.
        /// </summary>
        private void clstkPrbl()
        {
            // The placeholder row is removed first, so Rows.Add appends after the real rows and
            // its index is the new batch's row.
            DGV_Prd.AllowUserToAddRows = false;
            int i = DGV_Prd.Rows.Add();
            DataGridViewRow row = DGV_Prd.Rows[i];
            // Serial numbers count from 1: the third row added gets "3".
            row.Cells["ColSlno"].Value = (i + 1).ToString();
            // The new batch copies the header's current rates and discounts. Its opening stock
            // starts at 0 and its rack comes from txtSRack.
            row.Cells["colPurRt"].Value = numPRate.Value;
            row.Cells["ColSalRt"].Value = numSaleRate.Value;
            row.Cells["ColStkRt"].Value = numStkRate.Value;
            row.Cells["ColTrnRt"].Value = numTrRate.Value;
            row.Cells["ColMRP"].Value = numMrp.Value;
            row.Cells["ColRt1"].Value = numRate1.Value;
            row.Cells["ColRt2"].Value = numRate2.Value;
            row.Cells["ColPDisc"].Value = NumPdis.Value;
            row.Cells["ColSDisc"].Value = NumSdis.Value;
            row.Cells["ColOpStk"].Value = 0;
            row.Cells["ColRack"].Value = txtSRack.Text.Trim();
            // The grid takes focus before CurrentCell is set, so the cursor lands on the batch
            // number ready for typing.
            DGV_Prd.Focus();
            DGV_Prd.CurrentCell = row.Cells["ColBatNo"];
        }

        #region Entry panel keys: Enter moves on to the next field

        private void txtPrd_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The free-text fields call LockCharacter before navi, while the number and combo
            // fields only call navi.
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, txtPack);
        }

        private void txtPack_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, CmbMFName);
        }

        private void CmbMFName_KeyPress(object sender, KeyPressEventArgs e)
        {
            // From the manufacturer box, Enter moves on to the stock group box, whose Enter
            // handler then drops its list open.
            GlobalClass.navi(e, CmbGrpName);
        }

        private void CmbGrpName_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtUBarcode);
        }

        private void txtUBarcode_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            // HSN code is the stop after the barcode; the remark box has its own handler that
            // moves on to the unit.
            GlobalClass.navi(e, txtHSNCode);
        }

        private void txtRemark_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, txtUnit);
        }

        private void txtUnit_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Unit and box are followed by the rack, then the rate fields in the order purchase,
            // sale, stock, MRP, transfer and weight.
            GlobalClass.navi(e, txtBox);
        }

        private void txtBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtSRack);
        }

        private void txtSRack_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, numPRate);
        }

        private void numPRate_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, numSaleRate);
        }

        private void numSaleRate_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, numStkRate);
        }

        private void numStkRate_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, numMrp);
        }

        private void numMrp_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, numTrRate);
        }

        private void numTrRate_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, numWeight);
        }

        private void numWeight_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, NumPdis);
        }

        /// <summary>
        /// The purchase discount is followed by the sale discount and then the opening stock.
        /// </summary>
        private void NumPdis_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, NumSdis);
        }

        private void NumSdis_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, numOpStk);
        }

        private void numOpStk_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The opening stock is the last field, and Enter there moves focus to the save button.
            GlobalClass.navi(e, BtnSaveNew);
        }

        #endregion

        #region Handlers and helpers as in PrdMastBBank, the same screen for the blood bank

        private void BtnFind_Click(object sender, EventArgs e)
        {
            // The manufacturer panel gets its size and place before the find list is reloaded.
            GlobalClass.CtrlSizeLocation(PanelManufacture, 305, 200);
            // Display refills dtprd and the find grid. The find panel opens only when that leaves
            // at least one row; otherwise the entry panel stays in front.
            Display();
            if (DGV_Prd1.Rows.Count > 0)
            {
                this.panelEx3.Dock = System.Windows.Forms.DockStyle.Fill;
                this.panelEx3.Visible = true;
                Btn_Cancel.Visible = false;
                // ToTable(true, ...) keeps one row per distinct Rack value of dtprd's default
                // view, for LoginRacks to list.
                RackDt = dtprd.DefaultView.ToTable(true, new string[] { "Rack" });
                LoginRacks();
                txtFind.Focus();
            }
            // Runs in both cases, so the buttons and status match whichever panel is now showing.
            BtnVisible();
        }

        private void BtnSaveNew_Click(object sender, EventArgs e)
        {
            // A blank or all-space name stops the save before either path runs.
            if(txtPrd.Text.Trim() == "")
            {
                MessageBox.Show("Product Name Should Not Be Blank", "Message");
                txtPrd.Focus();
                return;
            }

            // flg picks the path: 1 inserts a new product, 0 updates the product held in
            // sysprdGlobal.
            if (flg == 1)
            {
                SaveNewData();
            }
            if (flg == 0)
            {
                SaveUpdateData(sysprdGlobal);
            }
            
                            
            
        }

        private void BtnVisible()
        {
            // With the find panel open, Cancel and Find are hidden and the status shows the find
            // grid's row count. With it closed, all three buttons show and the status is emptied.
            if (panelEx3.Visible == true)
            {
                BtnSaveNew.Visible = true;
                Btn_Cancel.Visible = false;
                BtnFind.Visible = false; 
                panelStatus.Text = "Total Row(s) : " + DGV_Prd1.RowCount.ToString();
            }
            else
            {
                BtnSaveNew.Visible = true;
                Btn_Cancel.Visible = true;
                BtnFind.Visible = true;
                panelStatus.Text = "";
            }
        }

        private void Btn_Cancel_Click(object sender, EventArgs e)
        {
            // Only a Yes answer clears the entry panel; No keeps everything as typed.
            if (MessageBox.Show(" Do You Want to cancel ?", "message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                Clear();
            }
        }

        /// <summary>
        /// Copies the entry panel into the MU row of dtPrdMast for an existing product, then walks
        /// the batch grid rows. A missing manufacturer or stock group shows a message, focuses that
        /// box and returns before any row is touched.
        /// </summary>
        void CheckStockInfo(DataTable dtPrdMast, DataTable dtBatchMast)
        {
            int Brnid = GlobalClass.GlobalBrID;
            // Name, pack and HSN pass through GlobalClass.ReplaceText; remark and barcode are only
            // trimmed.
            string Prod = GlobalClass.ReplaceText(txtPrd.Text.Trim());
            string Pack = GlobalClass.ReplaceText(txtPack.Text.Trim());
            string HSNCode = GlobalClass.ReplaceText(txtHSNCode.Text.Trim());
            string Remark = txtRemark.Text.ToString().Trim();
            string UBarcode = txtUBarcode.Text.ToString().Trim();

            int Mfgid = 0;
            // Empty combo text leaves the id at 0, and so does a typed name not in the list, since
            // Convert.ToInt32 of a null SelectedValue is 0. The check below turns either case into
            // a message.
            if (CmbMFName.Text != "") { Mfgid = Convert.ToInt32(CmbMFName.SelectedValue); }

            if (Mfgid == 0) { MessageBox.Show("Manufacture Not Selected"); CmbMFName.Focus(); return; }

            int SGid = 0;
            if (CmbGrpName.Text != "") { SGid = Convert.ToInt32(CmbGrpName.SelectedValue); }

            if (SGid == 0) { MessageBox.Show("Stock Group Not Selected"); CmbGrpName.Focus(); return; }


            decimal Rate = Convert.ToDecimal(numPRate.Value);
            decimal StkRate = Convert.ToDecimal(numStkRate.Value);
            decimal TrnRate = Convert.ToDecimal(numTrRate.Value);
            decimal MRP = Convert.ToDecimal(numMrp.Value);
            decimal SaleRate = Convert.ToDecimal(numSaleRate.Value);
            double Rate1 = numRate1.Value;
            double Rate2 = numRate2.Value;

            decimal Weight = Convert.ToDecimal(numWeight.Value);
            // Box and unit are read from the controls' text, and empty text gives 0.
            decimal Box = 0; if (txtBox.Text != "") { Box = Convert.ToDecimal(txtBox.Text.Trim()); }
            string SRack = txtSRack.Text.Trim();
            int Unitid = 0; if (txtUnit.Text != "") { Unitid = Convert.ToInt32(txtUnit.Text.Trim()); }
            decimal SaleDisc = Convert.ToDecimal(NumSdis.Value);
            decimal PurDisc = Convert.ToDecimal(NumPdis.Value);
            decimal OpStk = Convert.ToDecimal(numOpStk.Value);
            // Each check box is stored as 1 when ticked and 0 otherwise.
            int taxdis = 0; if (chkTaxBDisc.Checked == true) { taxdis = 1; }
            int Altdis = 0; if (chkAlwDisc.Checked == true) { Altdis = 1; }
            int KeepStk = 0; if (chkKeepStk.Checked == true) { KeepStk = 1; }
            int chkaltprd = 0; if (chkAlterPrd.Checked == true) { chkaltprd = 1; }
            int sactive = 0; if (chkActive.Checked == true) { sactive = 1; }

            // Formula modes are stored one above the combo index: index 0 saves 1, index 2 saves
            // 3, and no selection (-1) saves 0.
            int SlRtOn = cmbSRt.SelectedIndex + 1;
            int StkRtOn = cmbStkRt.SelectedIndex + 1;
            int TrnRtOn = cmbTrRt.SelectedIndex + 1;
            int Rt1RtOn = cmbR1Rt.SelectedIndex + 1;
            int Rt2RtOn = cmbR2Rt.SelectedIndex + 1;

            double SlRt = txtSlrt.Value;
            double StkRt = txtStkrt.Value;
            double TrnRt = txtTrnRt.Value;
            double Rt1Rt = txtR1Rt.Value;
            double Rt2Rt = txtR2Rt.Value;
            // Delflg is written as the text "0" for every product saved here.
            string Delflg = "0";

            // Only an existing product (flg 0) has its row filled. With flg 1, the method ends
            // after the checks above.
            if (flg == 0)
            {
            try
            {
                // Select returns an empty array when no row has M = 'MU'. dr1[0] then throws, and
                // the catch below adds that row with the same values.
                DataRow[] dr1 = dtPrdMast.Select("M = 'MU'");
                // sysprd is written only when a product is loaded; with 0, the column keeps what
                // it held.
                if (sysprdGlobal != 0) { dr1[0]["sysprd"] = sysprdGlobal; }
                dr1[0]["prdname"] = Prod;
                dr1[0]["prdpack"] = Pack;
                dr1[0]["prdremark"] = Remark;
                dr1[0]["unqbarcd"] = UBarcode;
                dr1[0]["mfgid"] = Mfgid;
                dr1[0]["stkgrpid"] = SGid;
                dr1[0]["stkrate"] = StkRate;
                dr1[0]["trnrate"] = TrnRate;
                dr1[0]["mrp"] = MRP;
                dr1[0]["retrate"] = SaleRate;
                dr1[0]["rate1"] = Rate1;
                dr1[0]["rate2"] = Rate2;
                dr1[0]["box"] = Box;
                dr1[0]["unitid"] = Unitid;
                dr1[0]["saldis"] = SaleDisc;
                dr1[0]["purdis"] = PurDisc;
                dr1[0]["opstk"] = OpStk;
                // Closing stock is set equal to the opening stock just entered.
                dr1[0]["clstk"] = OpStk;
                dr1[0]["txbfdis"] = taxdis;
                dr1[0]["aldis"] = Altdis;
                dr1[0]["weight"] = Weight;
                dr1[0]["keepstk"] = KeepStk;
                dr1[0]["altprd"] = chkaltprd;
                dr1[0]["SlRtOn"] = SlRtOn;
                dr1[0]["StkRtOn"] = StkRtOn;
                dr1[0]["TrnRtOn"] = TrnRtOn;
                dr1[0]["Rt1RtOn"] = Rt1RtOn;
                dr1[0]["Rt2RtOn"] = Rt2RtOn;
                dr1[0]["SlRt"] = SlRt;
                dr1[0]["StkRt"] = StkRt;
                dr1[0]["TrnRt"] = TrnRt;
                dr1[0]["Rt1Rt"] = Rt1Rt;
                dr1[0]["Rt2Rt"] = Rt2Rt;

                dr1[0]["active"] = sactive;
                dr1[0]["Brnid"] = Brnid;
                dr1[0]["SRack"] = SRack;
                dr1[0]["Delflg"] = Delflg;
                // LocSysprd carries the value taken from the find grid's row; it is empty for a
                // cleared panel.
                dr1[0]["LocSysprd"] = LocSysprdG;
            }
            catch
            {
                // Builds the MU row when the table had none. Because M is set, a later call finds
                // this row and overwrites it instead of adding a second one.
                DataRow dr1 = dtPrdMast.NewRow();

                dr1["M"] = "MU".Trim();
                if (sysprdGlobal != 0) { dr1["sysprd"] = sysprdGlobal; }

                dr1["prdname"] = Prod;
                dr1["prdpack"] = Pack;
                dr1["prdremark"] = Remark;
                dr1["unqbarcd"] = UBarcode;
                dr1["mfgid"] = Mfgid;
                dr1["stkgrpid"] = SGid;

                dr1["stkrate"] = StkRate;
                dr1["trnrate"] = TrnRate;
                dr1["mrp"] = MRP;
                dr1["retrate"] = SaleRate;
                dr1["rate1"] = Rate1;
                dr1["rate2"] = Rate2;
                dr1["box"] = Box;
                dr1["unitid"] = Unitid;
                dr1["saldis"] = SaleDisc;
                dr1["purdis"] = PurDisc;
                dr1["opstk"] = OpStk;
                dr1["clstk"] = OpStk;
                dr1["txbfdis"] = taxdis;
                dr1["aldis"] = Altdis;

                dr1["weight"] = Weight;
                dr1["keepstk"] = KeepStk;
                dr1["altprd"] = chkaltprd;
                dr1["SlRtOn"] = SlRtOn;
                dr1["StkRtOn"] = StkRtOn;
                dr1["TrnRtOn"] = TrnRtOn;
                dr1["Rt1RtOn"] = Rt1RtOn;
                dr1["Rt2RtOn"] = Rt2RtOn;
                dr1["SlRt"] = SlRt;
                dr1["StkRt"] = StkRt;
                dr1["TrnRt"] = TrnRt;
                dr1["Rt1Rt"] = Rt1Rt;
                dr1["Rt2Rt"] = Rt2Rt;

                dr1["active"] = sactive;
                dr1["Brnid"] = Brnid;
                dr1["SRack"] = SRack;
                dr1["Delflg"] = Delflg;
                dr1["LocSysprd"] = LocSysprdG;
                dtPrdMast.Rows.Add(dr1);
            }

            if (DGV_Prd.Rows.Count > 0)
            {
                int Lsys = 0;
                for (int i = 0; i <= DGV_Prd.Rows.Count - 1; i++)
                {
                    string BatNo = ""; if (DGV_Prd.Rows[i].Cells["ColBatNo"].Value != null) { BatNo = DGV_Prd.Rows[i].Cells["ColBatNo"].Value.ToString(); }
                    string Size = ""; if (DGV_Prd.Rows[i].Cells["ColSize"].Value != null) { Size = DGV_Prd.Rows[i].Cells["ColSize"].Value.ToString(); }
                    // The product's barcode from the header is read again for every batch row.
                    string prdUBarcode = txtUBarcode.Text.Trim();

                    string Barcode = ""; if (DGV_Prd.Rows[i].Cells["ColBarcode"].Value != null) { Barcode = DGV_Prd.Rows[i].Cells["ColBarcode"].Value.ToString(); }
                    string ColDescription = ""; if (DGV_Prd.Rows[i].Cells["ColDescription"].Value != null) { ColDescription = DGV_Prd.Rows[i].Cells["ColDescription"].Value.ToString(); }
                    string ColRack = ""; if (DGV_Prd.Rows[i].Cells["ColRack"].Value != null) { ColRack = DGV_Prd.Rows[i].Cells["ColRack"].Value.ToString(); }

                    decimal prurate = 0; if (Convert.ToDouble(DGV_Prd.Rows[i].Cells["colPurRt"].Value) != 0) { prurate = Convert.ToDecimal(DGV_Prd.Rows[i].Cells["colPurRt"].Value); }
                    decimal ChRate = 0; if (Convert.ToDouble(DGV_Prd.Rows[i].Cells["ColSalRt"].Value) != 0) { ChRate = Convert.ToDecimal(DGV_Prd.Rows[i].Cells["ColSalRt"].Value); }
                    decimal ColStkRt = 0; if (Convert.ToDouble(DGV_Prd.Rows[i].Cells["ColStkRt"].Value) != 0) { ColStkRt = Convert.ToDecimal(DGV_Prd.Rows[i].Cells["ColStkRt"].Value); }
                    decimal ColTrnRt = 0; if (Convert.ToDouble(DGV_Prd.Rows[i].Cells["ColTrnRt"].Value) != 0) { ColTrnRt = Convert.ToDecimal(DGV_Prd.Rows[i].Cells["ColTrnRt"].Value); }
                    decimal MRPCh = 0; if (Convert.ToDouble(DGV_Prd.Rows[i].Cells["ColMRP"].Value) != 0) { MRPCh = Convert.ToDecimal(DGV_Prd.Rows[i].Cells["ColMRP"].Value); }
                    decimal ColRt1 = 0; if (Convert.ToDouble(DGV_Prd.Rows[i].Cells["ColRt1"].Value) != 0) { ColRt1 = Convert.ToDecimal(DGV_Prd.Rows[i].Cells["ColRt1"].Value); }
                    decimal ColRt2 = 0; if (Convert.ToDouble(DGV_Prd.Rows[i].Cells["ColRt2"].Value) != 0) { ColRt2 = Convert.ToDecimal(DGV_Prd.Rows[i].Cells["ColRt2"].Value); }
                    decimal PDisc = 0; if (Convert.ToDouble(DGV_Prd.Rows[i].Cells["ColPDisc"].Value) != 0) { PDisc = Convert.ToDecimal(DGV_Prd.Rows[i].Cells["ColPDisc"].Value); }
                    decimal SDisc = 0; if (Convert.ToDouble(DGV_Prd.Rows[i].Cells["ColSDisc"].Value) != 0) { SDisc = Convert.ToDecimal(DGV_Prd.Rows[i].Cells["ColSDisc"].Value); }
                    decimal OpStock = 0; if (Convert.ToDouble(DGV_Prd.Rows[i].Cells["ColOpStk"].Value) != 0) { OpStock = Convert.ToDecimal(DGV_Prd.Rows[i].Cells["ColOpStk"].Value); }
                    string LocBatchId = ""; if (DGV_Prd.Rows[i].Cells["ColLocBatchId"].Value != null) { LocBatchId = DGV_Prd.Rows[i].Cells["ColLocBatchId"].Value.ToString(); }
                    if (DGV_Prd.Rows[i].Cells["ColBatchid"].Value != null) { string BatchId = DGV_Prd.Rows[i].Cells["ColBatchid"].Value.ToString(); }
                }
            }
            }
        }

        private void DGV_Prd1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                int rowIndex = e.RowIndex;
                // A header click has RowIndex -1, and a null LocSysprd makes ToString throw; the
                // empty catch swallows both. A throw on the second line leaves sysprdGlobal
                // already set to the new row.
                sysprdGlobal = Convert.ToInt32(DGV_Prd1.Rows[rowIndex].Cells["sysprd"].Value);
                LocSysprdG = DGV_Prd1.Rows[rowIndex].Cells["LocSysprd"].Value.ToString();
            }
            catch { }
        }

        private void DGV_Prd1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {

            if (DGV_Prd1.Rows.Count > 0)
            {
                CurRowsIndex = e.RowIndex;


                // A double-click on the tax column opens the tax and formula panel for that row
                // and returns, so the entry panel is not loaded.
                if (DGV_Prd1.CurrentCell == DGV_Prd1.CurrentRow.Cells["taxdesc"])
                {
                    RowTaxAndFormula();
                    panelTax.Visible = true;
                    return;
                }


            }

            // The product's own branch decides below whether it can be edited here.
            prdBrnid = DGV_Prd1.CurrentRow.Cells["brnid"].Value.ToString();
            panelEx3.Visible = false;

            Btn_Cancel.Visible = true;
            // Loads the product whose id the preceding click stored in sysprdGlobal.
            disp_Product(GlobalClass.GlobalCompID, GlobalClass.GlobalBrID, sysprdGlobal.ToString());
            // The photo is fetched only when product photos are switched on.
            if (GlobalClass.AllowProductPhoto == true)
            {
                DispPrdImg(GlobalClass.GlobalBrID.ToString(), sysprdGlobal.ToString());
            }
            // A product of another branch is shown read-only by disabling both panels;
            // BtnSaveNew's Enabled state is left as it was.
            if (GlobalClass.GlobalBrID.ToString() != prdBrnid)
            {
                panelEx2.Enabled = false;
                panelLT.Enabled = false;
            }
            else
            {
                panelEx2.Enabled = true;
                panelLT.Enabled = true;
                BtnSaveNew.Enabled = true;
            }
            BtnVisible();
        }

        private void DGV_Prd_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {


            // With no batch rows, ending an edit sends focus to the save button.
            if (DGV_Prd.Rows.Count > 0)
            {
                // Only a selected current cell is handled; other end-edits change nothing.
                if (DGV_Prd.CurrentCell.Selected == true)
                {
                    int col = DGV_Prd.Columns.Count;
                    int currcell = DGV_Prd.CurrentRow.Cells.IndexOf(DGV_Prd.CurrentCell);
                    int currentrow = DGV_Prd.CurrentRow.Index;

                    // Formulas run only when the edited cell is the purchase rate, the MRP or the
                    // sale rate. An edit in any other column goes straight to moving the cursor.
                    if (DGV_Prd.CurrentCell == DGV_Prd.Rows[e.RowIndex].Cells["colPurRt"] || DGV_Prd.CurrentCell == DGV_Prd.Rows[e.RowIndex].Cells["ColMRP"] || DGV_Prd.CurrentCell == DGV_Prd.Rows[e.RowIndex].Cells["ColSalRt"])
                    {
                        double b = 0, z = 0, k = 0;
                        // Modes are combo index + 1: mode 1 works from the purchase rate, 2 from
                        // the MRP, 3 from the sale rate. A percent of 0 leaves that rate
                        // untouched.
                        int sr = cmbSRt.SelectedIndex + 1, stkr = cmbStkRt.SelectedIndex + 1, tr = cmbTrRt.SelectedIndex + 1, r1 = cmbR1Rt.SelectedIndex + 1, r2 = cmbR2Rt.SelectedIndex + 1;
                        double save = txtSlrt.Value, val = txtStkrt.Value, val2 = txtTrnRt.Value, val3 = txtR1Rt.Value, val4 = txtR2Rt.Value;

                        if (Convert.ToDouble(DGV_Prd.Rows[e.RowIndex].Cells["colPurRt"].Value) != 0) { b = Convert.ToDouble(DGV_Prd.Rows[e.RowIndex].Cells["colPurRt"].Value); }
                        if (Convert.ToDouble(DGV_Prd.Rows[e.RowIndex].Cells["ColMRP"].Value) != 0) { k = Convert.ToDouble(DGV_Prd.Rows[e.RowIndex].Cells["ColMRP"].Value); }
                        if (Convert.ToDouble(DGV_Prd.Rows[e.RowIndex].Cells["ColSalRt"].Value) != 0) { z = Convert.ToDouble(DGV_Prd.Rows[e.RowIndex].Cells["ColSalRt"].Value); }

                        if (DGV_Prd.CurrentCell == DGV_Prd.Rows[e.RowIndex].Cells["colPurRt"])
                        {
                            // Mode 1 adds the percent: a purchase rate of 100 with a 20 percent
                            // sale formula gives a sale rate of 120.
                            if (sr == 1 && save != 0) { DGV_Prd.Rows[e.RowIndex].Cells["ColSalRt"].Value = Convert.ToDouble(b + b * (save / 100)); }
                            if (stkr == 1 && val != 0) { DGV_Prd.Rows[e.RowIndex].Cells["ColStkRt"].Value = Convert.ToDouble(b + b * (val / 100)); }
                            if (tr == 1 && val2 != 0) { DGV_Prd.Rows[e.RowIndex].Cells["ColTrnRt"].Value = Convert.ToDouble(b + b * (val2 / 100)); }
                            if (r1 == 1 && val3 != 0) { DGV_Prd.Rows[e.RowIndex].Cells["ColRt1"].Value = Convert.ToDouble(b + b * (val3 / 100)); }
                            if (r2 == 1 && val4 != 0) { DGV_Prd.Rows[e.RowIndex].Cells["ColRt2"].Value = Convert.ToDouble(b + b * (val4 / 100)); }
                        }
                        if (DGV_Prd.CurrentCell == DGV_Prd.Rows[e.RowIndex].Cells["ColMRP"])
                        {
                            // Mode 2 takes the percent off the MRP: an MRP of 200 at 10 percent
                            // gives 180.
                            if (sr == 2 && save != 0) { DGV_Prd.Rows[e.RowIndex].Cells["ColSalRt"].Value = Convert.ToDouble(k - k * (save / 100)); }
                            if (stkr == 2 && val != 0) { DGV_Prd.Rows[e.RowIndex].Cells["ColStkRt"].Value = Convert.ToDouble(k - k * (val / 100)); }
                            if (tr == 2 && val2 != 0) { DGV_Prd.Rows[e.RowIndex].Cells["ColTrnRt"].Value = Convert.ToDouble(k - k * (val2 / 100)); }
                            if (r1 == 2 && val3 != 0) { DGV_Prd.Rows[e.RowIndex].Cells["ColRt1"].Value = Convert.ToDouble(k - k * (val3 / 100)); }
                            if (r2 == 2 && val4 != 0) { DGV_Prd.Rows[e.RowIndex].Cells["ColRt2"].Value = Convert.ToDouble(k - k * (val4 / 100)); }
                        }
                        if (DGV_Prd.CurrentCell == DGV_Prd.Rows[e.RowIndex].Cells["ColSalRt"])
                        {
                            // Mode 3 works from the sale rate. With the sale formula itself in
                            // mode 3, the sale rate is replaced by itself less the percent: 150 at
                            // 10 percent becomes 135.
                            if (sr == 3 && save != 0) { DGV_Prd.Rows[e.RowIndex].Cells["ColSalRt"].Value = Convert.ToDouble(z - z * (save / 100)); }
                            if (stkr == 3 && val != 0) { DGV_Prd.Rows[e.RowIndex].Cells["ColStkRt"].Value = Convert.ToDouble(z - z * (val / 100)); }
                            if (tr == 3 && val2 != 0) { DGV_Prd.Rows[e.RowIndex].Cells["ColTrnRt"].Value = Convert.ToDouble(z - z * (val2 / 100)); }
                            if (r1 == 3 && val3 != 0) { DGV_Prd.Rows[e.RowIndex].Cells["ColRt1"].Value = Convert.ToDouble(z - z * (val3 / 100)); }
                            if (r2 == 3 && val4 != 0) { DGV_Prd.Rows[e.RowIndex].Cells["ColRt2"].Value = Convert.ToDouble(z - z * (val4 / 100)); }
                        }

                        // The colour checks use b, k and z as read before the formulas wrote, so a
                        // rate derived just now is tested only at the next edit. An MRP below the
                        // purchase rate turns pink.
                        if (k < b)
                        {
                            DGV_Prd.Rows[e.RowIndex].Cells["ColMRP"].Style.BackColor = Color.LightPink;
                        }
                        else
                        {
                            DGV_Prd.Rows[e.RowIndex].Cells["ColMRP"].Style.BackColor = Color.White;
                        }
                        // The sale rate turns pink when it is below the purchase rate or above a
                        // non-zero MRP. For example, purchase 100, sale 120 and MRP 0 stay white.
                        if (z < b || (k < z && k != 0))
                        {
                            DGV_Prd.Rows[e.RowIndex].Cells["ColSalRt"].Style.BackColor = Color.LightPink;
                        }
                        else
                        {
                            DGV_Prd.Rows[e.RowIndex].Cells["ColSalRt"].Style.BackColor = Color.White;
                        }

                    }

                    if (currcell < col)
                    {
                        // Leaving the opening stock ends the row. With a purchase rate of 0 the
                        // cursor goes back to it; otherwise a new row is offered.
                        if (DGV_Prd.CurrentCell == DGV_Prd.CurrentRow.Cells["ColOpStk"])
                        {
                            if (Convert.ToDouble(DGV_Prd.CurrentRow.Cells["colPurRt"].Value) == 0)
                            {
                                DGV_Prd.CurrentCell = DGV_Prd.Rows[currentrow].Cells["colPurRt"];
                            }

                            else
                            {
                                // Turning the add row on creates the placeholder at currentrow +
                                // 1, which the next line needs before it can move there.
                                DGV_Prd.AllowUserToAddRows = true;
                                DGV_Prd.CurrentCell = DGV_Prd.Rows[currentrow + 1].Cells["ColBatNo"];
                                DGV_Prd.Focus();
                            }
                        }

                        else
                        {
                            // Any other column moves right within the row, with the placeholder
                            // row switched off.
                            DGV_Prd.AllowUserToAddRows = false;
                            // The loop steps over every hidden cell after the current one, so the
                            // cursor lands on the next visible column.
                            while (!DGV_Prd.CurrentRow.Cells[currcell + 1].Visible)
                            {
                                currcell = currcell + 1;
                            }
                            DGV_Prd.CurrentCell = DGV_Prd.Rows[currentrow].Cells[currcell + 1];


                        }

                    }
                }


            }
            else
            {
                // A grid with no rows sends the cursor on to the save button.
                BtnSaveNew.Focus();
            }


        }

        private void DGV_Prd_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter on the batch grid repeats CellEndEdit's formulas, colours and cursor moves for
            // the current row.
            if (e.KeyChar == 13)
            {
                if (DGV_Prd.Rows.Count > 0)
                {
                    // A row with no batch number ends entry: focus goes to save and the
                    // placeholder row is switched off, so the blank row is not kept.
                    if (DGV_Prd.CurrentRow.Cells["ColBatNo"].Value == null)
                    {
                        BtnSaveNew.Focus();
                        this.DGV_Prd.AllowUserToAddRows = false;
                    }
                    else if (DGV_Prd.CurrentCell.Selected == true)
                    {
                        int tCol = DGV_Prd.Columns.Count;
                        int j = this.DGV_Prd.CurrentRow.Cells.IndexOf(this.DGV_Prd.CurrentCell);


                        int i = DGV_Prd.CurrentRow.Index;
                        if ((DGV_Prd.CurrentCell == DGV_Prd.CurrentRow.Cells["colPurRt"]) || (DGV_Prd.CurrentCell == DGV_Prd.CurrentRow.Cells["ColMRP"]) || (DGV_Prd.CurrentCell == DGV_Prd.CurrentRow.Cells["ColSalRt"]))
                        {
                            double PurRate = 0; double SaleRate = 0;
                            double MrpRate = 0;
                            // The same mode mapping as CellEndEdit: index + 1 gives 1 for
                            // purchase-based, 2 for MRP-based and 3 for sale-based formulas.
                            int cmbSalVal = cmbSRt.SelectedIndex + 1;
                            int cmbStkVal = cmbStkRt.SelectedIndex + 1;
                            int cmbTrnVal = cmbTrRt.SelectedIndex + 1;
                            int cmbRtVal = cmbR1Rt.SelectedIndex + 1;
                            int cmbRt2Val = cmbR2Rt.SelectedIndex + 1;
                            double SlRt = txtSlrt.Value;
                            double StkRt = txtStkrt.Value;
                            double TrnRt = txtTrnRt.Value;
                            double Rt1Rt = txtR1Rt.Value;
                            double Rt2Rt = txtR2Rt.Value;
                            if (Convert.ToDouble(DGV_Prd.CurrentRow.Cells["colPurRt"].Value) != 0) { PurRate = Convert.ToDouble(DGV_Prd.CurrentRow.Cells["colPurRt"].Value); }
                            if (Convert.ToDouble(DGV_Prd.CurrentRow.Cells["ColMRP"].Value) != 0) { MrpRate = Convert.ToDouble(DGV_Prd.CurrentRow.Cells["ColMRP"].Value); }
                            if (Convert.ToDouble(DGV_Prd.CurrentRow.Cells["ColSalRt"].Value) != 0) { SaleRate = Convert.ToDouble(DGV_Prd.CurrentRow.Cells["ColSalRt"].Value); }
                            if (DGV_Prd.CurrentCell == DGV_Prd.CurrentRow.Cells["colPurRt"])
                            {
                                if (cmbSalVal == 1 && SlRt != 0)
                                {
                                    // Purchase 80 with a 25 percent mode-1 sale formula gives 80 +
                                    // 20 = 100.
                                    DGV_Prd.CurrentRow.Cells["ColSalRt"].Value = Convert.ToDouble(PurRate + PurRate * (SlRt / 100));
                                }

                                if (cmbStkVal == 1 && StkRt != 0)
                                {
                                    DGV_Prd.CurrentRow.Cells["ColStkRt"].Value = Convert.ToDouble(PurRate + PurRate * (StkRt / 100));
                                }
                                if (cmbTrnVal == 1 && TrnRt != 0)
                                {
                                    DGV_Prd.CurrentRow.Cells["ColTrnRt"].Value = Convert.ToDouble(PurRate + PurRate * (TrnRt / 100));
                                }
                                if (cmbRtVal == 1 && Rt1Rt != 0)
                                {
                                    DGV_Prd.CurrentRow.Cells["ColRt1"].Value = Convert.ToDouble(PurRate + PurRate * (Rt1Rt / 100));
                                }
                                if (cmbRt2Val == 1 && Rt2Rt != 0)
                                {
                                    DGV_Prd.CurrentRow.Cells["ColRt2"].Value = Convert.ToDouble(PurRate + PurRate * (Rt2Rt / 100));
                                }
                            }
                            if (DGV_Prd.CurrentCell == DGV_Prd.CurrentRow.Cells["ColMRP"])
                            {
                                if (cmbSalVal == 2 && SlRt != 0)
                                {
                                    // MRP 120 with a 5 percent mode-2 sale formula gives 120 - 6 =
                                    // 114.
                                    DGV_Prd.CurrentRow.Cells["ColSalRt"].Value = Convert.ToDouble(MrpRate - MrpRate * (SlRt / 100));
                                }

                                if (cmbStkVal == 2 && StkRt != 0)
                                {
                                    DGV_Prd.CurrentRow.Cells["ColStkRt"].Value = Convert.ToDouble(MrpRate - MrpRate * (StkRt / 100));
                                }
                                if (cmbTrnVal == 2 && TrnRt != 0)
                                {
                                    DGV_Prd.CurrentRow.Cells["ColTrnRt"].Value = Convert.ToDouble(MrpRate - MrpRate * (TrnRt / 100));
                                }
                                if (cmbRtVal == 2 && Rt1Rt != 0)
                                {
                                    DGV_Prd.CurrentRow.Cells["ColRt1"].Value = Convert.ToDouble(MrpRate - MrpRate * (Rt1Rt / 100));
                                }
                                if (cmbRt2Val == 2 && Rt2Rt != 0)
                                {
                                    DGV_Prd.CurrentRow.Cells["ColRt2"].Value = Convert.ToDouble(MrpRate - MrpRate * (Rt2Rt / 100));
                                }
                            }
                            if (DGV_Prd.CurrentCell == DGV_Prd.CurrentRow.Cells["ColSalRt"])
                            {
                                if (cmbSalVal == 3 && SlRt != 0)
                                {
                                    // A mode-3 sale formula replaces the sale rate with itself
                                    // less the percent, as in CellEndEdit.
                                    DGV_Prd.CurrentRow.Cells["ColSalRt"].Value = Convert.ToDouble(SaleRate - SaleRate * (SlRt / 100));
                                }

                                if (cmbStkVal == 3 && StkRt != 0)
                                {
                                    DGV_Prd.CurrentRow.Cells["ColStkRt"].Value = Convert.ToDouble(SaleRate - SaleRate * (StkRt / 100));
                                }
                                if (cmbTrnVal == 3 && TrnRt != 0)
                                {
                                    DGV_Prd.CurrentRow.Cells["ColTrnRt"].Value = Convert.ToDouble(SaleRate - SaleRate * (TrnRt / 100));
                                }
                                if (cmbRtVal == 3 && Rt1Rt != 0)
                                {
                                    DGV_Prd.CurrentRow.Cells["ColRt1"].Value = Convert.ToDouble(SaleRate - SaleRate * (Rt1Rt / 100));
                                }
                                if (cmbRt2Val == 3 && Rt2Rt != 0)
                                {
                                    DGV_Prd.CurrentRow.Cells["ColRt2"].Value = Convert.ToDouble(SaleRate - SaleRate * (Rt2Rt / 100));
                                }
                            }
                            // PurRate, MrpRate and SaleRate were read before the formulas wrote,
                            // so these colours reflect the row as it was when Enter was pressed.
                            if (MrpRate < PurRate)
                            {
                                DGV_Prd.CurrentRow.Cells["ColMRP"].Style.BackColor = Color.LightPink;
                            }
                            else
                            {
                                DGV_Prd.CurrentRow.Cells["ColMRP"].Style.BackColor = Color.White;
                            }

                            // && binds tighter than ||, so this is the same test as CellEndEdit's:
                            // a sale rate below the purchase rate, or above an MRP that is not 0.
                            if (SaleRate < (PurRate) || MrpRate < (SaleRate) && MrpRate != 0)
                            {
                                DGV_Prd.CurrentRow.Cells["ColSalRt"].Style.BackColor = Color.LightPink;
                            }
                            else
                            {
                                DGV_Prd.CurrentRow.Cells["ColSalRt"].Style.BackColor = Color.White;
                            }
                        }
                        if (j < tCol)
                        {
                            if (DGV_Prd.CurrentCell == DGV_Prd.CurrentRow.Cells["ColOpStk"])
                            {
                                // A zero purchase rate sends the cursor back to it instead of
                                // starting a new row.
                                if (Convert.ToDouble(DGV_Prd.CurrentRow.Cells["colPurRt"].Value) == 0)
                                {
                                    DGV_Prd.CurrentCell = this.DGV_Prd.Rows[i].Cells["colPurRt"];
                                }
                                else
                                {
                                    // As in CellEndEdit, the placeholder row must exist before the
                                    // cursor can move to row i + 1.
                                    this.DGV_Prd.AllowUserToAddRows = true;
                                    DGV_Prd.CurrentCell = this.DGV_Prd.Rows[i + 1].Cells["ColBatNo"];
                                    DGV_Prd.Focus();
                                }
                            }
                            else
                            {
                                DGV_Prd.AllowUserToAddRows = false;
                                // Hidden columns are skipped until a visible one follows the
                                // current cell.
                                while (DGV_Prd.CurrentRow.Cells[j + 1].Visible == false)
                                {
                                    j++;
                                }
                                DGV_Prd.CurrentCell = this.DGV_Prd.Rows[i].Cells[j + 1];
                            }
                        }

                    }

                }
                else
                {
                    BtnSaveNew.Focus();
                }

            }

        }

        public void Display()
        {
            // The grid is unbound before the refill, so it picks up the new table's rows and
            // columns.
            DGV_Prd1.DataSource = null;
            // Lists active items of the current branch with tax and manufacturer, left joined to
            // the year's batch rows; the group by drops duplicate rows produced by that join. The
            // order quantity and the active flag are the grid's O.Qnty and Hide columns (DispPrd),
            // in the find's queries too.
            SqlDataAdapter da = new SqlDataAdapter("select vStDtl.HSNCode,vStDtl.sysprd,prdname as 'Product', prdpack as 'Packing', unqbarcd as 'PrdCode',round(vStDtl.prate,2) as 'Pur Rate',round(vStDtl.retrate,2) as 'Sale Rate',round(vStDtl.mrp,2) as 'M R P',round(vStDtl.stkrate,2) as 'Stock Rate',round(vStDtl.trnrate,2) as 'Transfer Rate',ptaxid,rtrim(taxdesc) taxdesc,psysid,round(vStDtl.saldis,2) as 'Sale Discount',SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1 as 'Rate1',vStDtl.rate2 as 'Rate2',round(vStDtl.purdis,2) as PurDis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,vStDtl.clstk,h1,form6,vStDtl.stkgrpid,vStDtl.ordqty as OrdQty,vStDtl.active from ( select stk.*, ptaxid, rtrim(taxdesc) taxdesc, psysid, mfgname from ( select sysprd,prdname, prdpack, unqbarcd, prate, retrate, mrp, stkrate, trnrate, saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt, Rt2Rt,rate1,rate2,round(purdis,2) as PurDis,stockinfo.brnid, SRack as Rack,opstk,clstk,clfrstk, unitid,LocSysprd, stockinfo.stkgrpid,mfgid,HSNCode,h1,form6,ordqty,active  from stockinfo where brnid = @brid and active=0) stk, stkgroup,taxmast,mfgmast where mfgmast.mfgid = stk.mfgid and stkgroup.stkgrpid = stk.stkgrpid and taxmast.taxid= stkgroup.ptaxid) vstdtl left join batchinfo on batchinfo.acyear = @acyear and batchinfo.sysprd = vStDtl.sysprd group by vStDtl.sysprd,vStDtl.prdname, vStDtl.prdpack, vStDtl.unqbarcd, vStDtl.prate, vStDtl.retrate, vStDtl.mrp, vStDtl.stkrate,vStDtl.trnrate, ptaxid, taxdesc, psysid,vStDtl.saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1,vStDtl.rate2,vStDtl.purdis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,vStDtl.clstk,vStDtl.HSNCode,h1,form6,vStDtl.stkgrpid,vStDtl.ordqty,vStDtl.active", GlobalClassSqlSev.Sqlcon);
            // Branch and accounting year go in as text parameters.
            da.SelectCommand.Parameters.AddWithValue("@brid", GlobalClass.GlobalBrID.ToString());
            da.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear.ToString());
            dtprd = new DataTable(); da.Fill(dtprd);
            dvprd = new DataView(dtprd); dvprd.Sort = "Product,Packing";
            // Escapes the find text for a DataView LIKE: *, %, [ and ] are wrapped in brackets and
            // quotes are doubled. For example, "50%" becomes "50[%]", which matches a literal 50%.
            string strFind = System.Text.RegularExpressions.Regex.Replace(txtFind.Text.Trim(), @"[*%\[\]]", "[$0]").Replace("'", "''");
            // The filter applies only when one manufacturer is chosen. With "-- All Manufacture
            // --", every row shows and the find text is not applied here.
            if (cmbManufacture.Text.Trim() != "-- All Manufacture --") { dvprd.RowFilter = "mfgname ='" + cmbManufacture.Text.Trim().Replace("'", "''") + "' and (Product like '%" + strFind + "%' or Packing like '%" + strFind + "%' or PrdCode like '%" + strFind + "%' or Rack like '%" + strFind + "%')"; }

            DGV_Prd1.DataSource = dvprd;

            // DispPrd runs only when the view has rows.
            if (dvprd.Count > 0) { DispPrd(); }
        }

        private void FilterStock()
        {

            // Unticked binds dtprd itself, so dvprd's sort and filter no longer apply to the grid.
            if (chkWithStock.Checked == false)
            {
                DGV_Prd1.DataSource = dtprd;
            }
            else
            {
                dvfilter = new DataView(dtprd);
                // Ticked binds a copied table holding only rows whose clstk, converted to decimal,
                // is above 0. For example, a row with clstk 0 is dropped and one with 2.5 is kept.
                dvfilter.RowFilter = "CONVERT(clstk, System.Decimal) > 0 ";
                DtWithStock = dvfilter.ToTable();
                DGV_Prd1.DataSource = DtWithStock;

            }

            // The status shows the row count of whichever list is now bound.
            panelStatus.Text = "Total Row(s) " + (DGV_Prd1.Rows.Count).ToString();
        }

        /// <summary>
        /// Recomputes the quick-edit panel's rates from its own mode combos and percents.
        /// </summary>
        void FormulaPrdRate()
        {
            double PurRate = 0; double SaleRate = 0;
            double MrpRate = 0;
            int cmbSalVal = cmbSRtGrid.SelectedIndex + 1;
            int cmbStkVal = cmbStkRtGrid.SelectedIndex + 1;
            int cmbTrnVal = cmbTrRtGrid.SelectedIndex + 1;
            int cmbRtVal = cmbR1RtGrid.SelectedIndex + 1;
            int cmbRt2Val = cmbR2RtGrid.SelectedIndex + 1;
            double SlRt = txtSlrtGrid.Value;
            double StkRt = txtStkrtGrid.Value;
            double TrnRt = txtTrnRtGrid.Value;
            double Rt1Rt = txtR1RtGrid.Value;
            double Rt2Rt = txtR2RtGrid.Value;

            // All three bases are read before any write, and modes run 1, then 2, then 3. A mode-3
            // rate therefore uses the sale rate as it was before a mode-1 or mode-2 sale formula
            // changed it. For example, purchase 100, sale formula mode 1 at 20 percent, and stock
            // mode 3 at 10 percent with an old sale rate of 150 give sale 120 and stock 135.
            PurRate = Convert.ToDouble(numPRateGrid.Value);
            MrpRate = Convert.ToDouble(numMrpGrid.Value);
            SaleRate = Convert.ToDouble(numSaleRateGrid.Value);

            if (cmbSalVal == 1 && SlRt != 0)
            {
                numSaleRateGrid.Value = Convert.ToDouble(PurRate + PurRate * (SlRt / 100));
            }

            if (cmbStkVal == 1 && StkRt != 0)
            {
                numStkRateGrid.Value = Convert.ToDouble(PurRate + PurRate * (StkRt / 100));
            }
            if (cmbTrnVal == 1 && TrnRt != 0)
            {
                numTrRateGrid.Value = Convert.ToDouble(PurRate + PurRate * (TrnRt / 100));
            }
            if (cmbRtVal == 1 && Rt1Rt != 0)
            {
                numRate1Grid.Value = Convert.ToDouble(PurRate + PurRate * (Rt1Rt / 100));
            }
            if (cmbRt2Val == 1 && Rt2Rt != 0)
            {
                numRate2Grid.Value = Convert.ToDouble(PurRate + PurRate * (Rt2Rt / 100));
            }

            // Mode 2 takes the percent off the panel's MRP: 250 at 8 percent gives 230.
            if (cmbSalVal == 2 && SlRt != 0)
            {
                numSaleRateGrid.Value = Convert.ToDouble(MrpRate - MrpRate * (SlRt / 100));
            }

            if (cmbStkVal == 2 && StkRt != 0)
            {
                numStkRateGrid.Value = Convert.ToDouble(MrpRate - MrpRate * (StkRt / 100));
            }
            if (cmbTrnVal == 2 && TrnRt != 0)
            {
                numTrRateGrid.Value = Convert.ToDouble(MrpRate - MrpRate * (TrnRt / 100));
            }
            if (cmbRtVal == 2 && Rt1Rt != 0)
            {
                numRate1Grid.Value = Convert.ToDouble(MrpRate - MrpRate * (Rt1Rt / 100));
            }
            if (cmbRt2Val == 2 && Rt2Rt != 0)
            {
                numRate2Grid.Value = Convert.ToDouble(MrpRate - MrpRate * (Rt2Rt / 100));
            }

            if (cmbSalVal == 3 && SlRt != 0)
            {
                numSaleRateGrid.Value = Convert.ToDouble(SaleRate - SaleRate * (SlRt / 100));
            }

            if (cmbStkVal == 3 && StkRt != 0)
            {
                numStkRateGrid.Value = Convert.ToDouble(SaleRate - SaleRate * (StkRt / 100));
            }
            if (cmbTrnVal == 3 && TrnRt != 0)
            {
                numTrRateGrid.Value = Convert.ToDouble(SaleRate - SaleRate * (TrnRt / 100));
            }
            if (cmbRtVal == 3 && Rt1Rt != 0)
            {
                numRate1Grid.Value = Convert.ToDouble(SaleRate - SaleRate * (Rt1Rt / 100));
            }
            if (cmbRt2Val == 3 && Rt2Rt != 0)
            {
                numRate2Grid.Value = Convert.ToDouble(SaleRate - SaleRate * (Rt2Rt / 100));
            }
        }

        private void PrdInfoShortcut(object sender, KeyEventArgs e)
        {
            // Ctrl+N opens the quick-edit panel for a new product, seeded from the find grid's
            // current row when the grid has rows.
            if (e.Modifiers == Keys.Control && Convert.ToChar(e.KeyCode) == 'N')
            {
                DisplayProductInfoPanel();
                ClearStockInfo();
                
                // A new view over the shared stock group table, so the filters set here do not
                // affect other bindings of that table.
                dvGrp = new DataView(GlobalDataTable.StockGroupDt);
                if (DGV_Prd1.Rows.Count > 0)
                {
                    dvGrp.Sort = "StkGrpName";
                    try
                    {
                        // A row with text in ColMatch seeds pack, HSN and name from its
                        // ColPrdPack, ColHSNCode and ColumnPrdName cells. Any throw on the way
                        // falls back to the branch's full group list.
                        if (DGV_Prd1.Rows[DGV_Prd1.CurrentRow.Index].Cells["ColMatch"].Value.ToString() != "")
                        {                            
                            txtPackGrid.Text = DGV_Prd1.Rows[DGV_Prd1.CurrentRow.Index].Cells["ColPrdPack"].Value.ToString();
                            txtHSNCodeGrid.Text = DGV_Prd1.Rows[DGV_Prd1.CurrentRow.Index].Cells["ColHSNCode"].Value.ToString();
                            txtPrdGrid.Text = DGV_Prd1.Rows[DGV_Prd1.CurrentRow.Index].Cells["ColumnPrdName"].Value.ToString();

                            try 
                            {
                                // The manufacturer is matched by name prefix within the login
                                // branch. No match makes rmf[0] throw, and the catch empties the
                                // name and sets mfgid to 0. A quote in the name breaks the filter
                                // expression and lands in the same catch.
                                DataRow[] rmf = dtLoginCompMfg.Select("MfgName like '" + DGV_Prd1.Rows[DGV_Prd1.CurrentRow.Index].Cells["ColMfg"].Value.ToString() + "%' and brnid='" + GlobalClass.GlobalBrID + "'");
                                mfgid = Convert.ToInt32(rmf[0]["mfgid"].ToString());
                                txtMfgName.Text = rmf[0]["mfgname"].ToString();
                            }
                            catch
                            {
                                txtMfgName.Text = "";
                                mfgid = 0;
                            }

                            // The group list narrows to names starting with the row's ColVat text,
                            // within this branch.
                            dvGrp.RowFilter = "StkGrpName like '" + DGV_Prd1.Rows[DGV_Prd1.CurrentRow.Index].Cells["ColVat"].Value.ToString() + "%' and brnid='" + GlobalClass.GlobalBrID + "'";
                        }
                        else
                        {
                            dvGrp.RowFilter = "brnid='" + GlobalClass.GlobalBrID + "'";
                        }
                    }
                    catch
                    {
                        dvGrp.RowFilter = "brnid='" + GlobalClass.GlobalBrID + "'";
                    }
                    // If the prefix matched nothing, the list goes back to all of the branch's
                    // groups.
                    if (dvGrp.Count == 0)
                    {
                        dvGrp.RowFilter = "brnid='" + GlobalClass.GlobalBrID + "'";
                    }
                    CmbGrpNameGrid.DataSource = dvGrp;
                    CmbGrpNameGrid.ValueMember = "StkGrpId";
                    CmbGrpNameGrid.DisplayMember = "StkGrpName";
                }
                // cmNewPrd_Click only shows and focuses the panel. The group and manufacturer set
                // next come from the saved PrdFixGrpName and PrdFixMfgName settings and replace
                // those matched from the row.
                cmNewPrd_Click(sender, e);
                CmbGrpNameGrid.SelectedValue = Convert.ToInt32(GlobalClass.GetSetting("section", "PrdFixGrpName", "0"));
                try
                {
                    // When no manufacturer has the saved id, rmf[0] throws and the catch empties
                    // the name and sets mfgid to 0.
                    DataRow[] rmf = dtLoginCompMfg.Select("mfgid = '" + GlobalClass.GetSetting("section", "PrdFixMfgName", "0") + "'");
                    mfgid = Convert.ToInt32(rmf[0]["mfgid"].ToString());
                    txtMfgName.Text = rmf[0]["mfgname"].ToString();
                }
                catch
                {
                    txtMfgName.Text = "";
                    mfgid = 0;
                }
            }
            else if (e.Modifiers == Keys.Control && Convert.ToChar(e.KeyCode) == 'E')
            {
                // Ctrl+E binds the branch's groups sorted by name, then loads the find grid's
                // current row through btnUpdatePrd_Click.
                DisplayProductInfoPanel();
                DataView dvEditGrp = new DataView(GlobalDataTable.StockGroupDt);
                dvEditGrp.RowFilter = "brnid='" + GlobalClass.GlobalBrID + "'";
                dvEditGrp.Sort = "StkGrpName";
                CmbGrpNameGrid.DataSource = dvEditGrp;
                CmbGrpNameGrid.ValueMember = "StkGrpId";
                CmbGrpNameGrid.DisplayMember = "StkGrpName";
                btnUpdatePrd_Click(sender, e);
                 
            }



        }

        private void PrdMast_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        private void PrdMast_Shown(object sender, EventArgs e)
        {
            // Focus is set again once the form is visible, since focus set during Load comes
            // before the form is shown.
            txtPrd.Focus();
        }

        private void SearchPrd()
        {
            DGV_Prd1.DataSource = null;
            SqlDataAdapter adapprd = new SqlDataAdapter();

            // With an empty find box nothing is loaded and the grid stays unbound, yet DispPrd and
            // BtnVisible still run.
            if (txtFind.Text.Length > 0)
            {
                // chkWithBprdcode filters the rows already in dvprd in memory. Name, pack, code
                // and rack match by prefix; pack, code and the other listed columns match
                // anywhere. Rates, discounts and stock match as text, so typing 12 finds a sale
                // rate of 120.
                if (chkWithBprdcode.Checked)
                {
                    string findText = System.Text.RegularExpressions.Regex.Replace(txtFind.Text.Trim(), @"[*%\[\]]", "[$0]").Replace("'", "''");
                    dvprd.RowFilter = "Product like '" + findText
                    + "%' or Packing like '" + findText
                    + "%' or PrdCode like '" + findText
                    + "%' or Rack like '" + findText
                    + "%' or packing like '%" + findText
                    + "%' or PrdCode like '%" + findText
                    + "%' or BPrdbarcd like '%" + findText + "%' or " +
                    "Convert([Sale Rate],System.String) like '%" + findText + "%' or " +
                    "Convert([Pur Rate],System.String) like '%" + findText + "%' or " +
                    "Convert([M R P],System.String) like '%" + findText + "%' or " +
                    "Convert([Sale Discount],System.String) like '%" + findText + "%' or " +
                    "Convert([PurDis],System.String) like '%" + findText + "%' or " +
                    "Convert([clstk],System.String) like '%" + findText + "%'";

                    DGV_Prd1.DataSource = dvprd;
            
                }
                else
                {
                    // Otherwise the server is queried again for names starting with the find text,
                    // limited to the chosen manufacturer's mfgid unless "-- All Manufacture --" is
                    // chosen. The text goes in as a parameter, so its own % and _ still act as SQL
                    // LIKE wildcards.
                    if ( cmbManufacture.Text.Trim() == "-- All Manufacture --") {
                        adapprd = new SqlDataAdapter("select vStDtl.sysprd,prdname as 'Product', prdpack as 'Packing', unqbarcd as 'PrdCode',round(vStDtl.prate,2) as 'Pur Rate',round(vStDtl.retrate,2) as 'Sale Rate',round(vStDtl.mrp,2) as 'M R P',round(vStDtl.stkrate,2) as 'Stock Rate',round(vStDtl.trnrate,2) as 'Transfer Rate',ptaxid,rtrim(taxdesc) taxdesc,psysid,round(vStDtl.saldis,2) as 'Sale Discount',SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1 as 'Rate1',vStDtl.rate2 as 'Rate2',round(vStDtl.purdis,2) as PurDis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,vStDtl.clstk,vstdtl.HSNCode,h1,form6,vStDtl.stkgrpid,vStDtl.ordqty as OrdQty,vStDtl.active "
                        + " from ( select stk.*, ptaxid, rtrim(taxdesc) taxdesc, psysid, mfgname from ( select sysprd,prdname, prdpack, unqbarcd, prate, retrate, mrp, stkrate, trnrate, saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt, Rt2Rt,rate1,rate2,round(purdis,2) as PurDis,stockinfo.brnid, SRack as Rack,opstk,clstk,clfrstk, unitid,LocSysprd, stkgrpid,mfgid,HSNCode,h1,form6,ordqty,active "
                        + " from stockinfo where brnid = @brnid and prdname like @find + '%') stk,"
                        + " stkgroup,taxmast,mfgmast where mfgmast.mfgid = stk.mfgid and stkgroup.stkgrpid = stk.stkgrpid and taxmast.taxid= stkgroup.ptaxid) vstdtl left join batchinfo on batchinfo.acyear = @acyear and batchinfo.sysprd = vStDtl.sysprd "
                        + " group by vStDtl.sysprd,vStDtl.prdname, vStDtl.prdpack, vStDtl.unqbarcd, vStDtl.prate, vStDtl.retrate, vStDtl.mrp, vStDtl.stkrate,vStDtl.trnrate, ptaxid, taxdesc, psysid,"
                        + " vStDtl.saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1,vStDtl.rate2,vStDtl.purdis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk,"
                        + " unitid,vStDtl.opstk,vStDtl.clstk,vStDtl.HSNCode,h1,form6,vStDtl.stkgrpid,vStDtl.ordqty,vStDtl.active", GlobalClassSqlSev.Sqlcon);
                        adapprd.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                        adapprd.SelectCommand.Parameters.AddWithValue("@find", txtFind.Text.Trim());
                        adapprd.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
                        // dtprd is replaced, so FilterStock and a later in-memory search work on
                        // these rows.
                        dtprd = new DataTable();
                        adapprd.Fill(dtprd);
                        dvfilter = new DataView(dtprd);
                    }
                    else
                    {
                        adapprd = new SqlDataAdapter("select vStDtl.sysprd,prdname as 'Product', prdpack as 'Packing', unqbarcd as 'PrdCode',round(vStDtl.prate,2) as 'Pur Rate',round(vStDtl.retrate,2) as 'Sale Rate',round(vStDtl.mrp,2) as 'M R P',round(vStDtl.stkrate,2) as 'Stock Rate',round(vStDtl.trnrate,2) as 'Transfer Rate',ptaxid,rtrim(taxdesc) taxdesc,psysid,round(vStDtl.saldis,2) as 'Sale Discount',SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1 as 'Rate1',vStDtl.rate2 as 'Rate2',round(vStDtl.purdis,2) as PurDis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,vStDtl.clstk,vstDtl.HSNCode,h1,form6,vStDtl.stkgrpid,vStDtl.ordqty as OrdQty,vStDtl.active "
                        + " from ( select stk.*, ptaxid, rtrim(taxdesc) taxdesc, psysid, mfgname from ( select sysprd,prdname, prdpack, unqbarcd, prate, retrate, mrp, stkrate, trnrate, saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt, Rt2Rt,rate1,rate2,round(purdis,2) as PurDis,stockinfo.brnid, SRack as Rack,opstk,clstk,clfrstk, unitid,LocSysprd, stkgrpid,mfgid,HSNCode,h1,form6,ordqty,active "
                        + " from stockinfo where brnid = @brnid and mfgid=@mfgid" + " and prdname like @find + '%' " + " ) stk,"
                        + " stkgroup,taxmast,mfgmast where mfgmast.mfgid = stk.mfgid and stkgroup.stkgrpid = stk.stkgrpid and taxmast.taxid= stkgroup.ptaxid) vstdtl left join batchinfo on batchinfo.acyear = @acyear and batchinfo.sysprd = vStDtl.sysprd "
                        + " group by vStDtl.sysprd,vStDtl.prdname, vStDtl.prdpack, vStDtl.unqbarcd, vStDtl.prate, vStDtl.retrate, vStDtl.mrp, vStDtl.stkrate,vStDtl.trnrate, ptaxid, taxdesc, psysid,"
                        + " vStDtl.saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1,vStDtl.rate2,vStDtl.purdis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk,"
                        + " unitid,vStDtl.opstk,vStDtl.clstk,vStDtl.HSNCode,h1,form6,vStDtl.stkgrpid,vStDtl.ordqty,vStDtl.active", GlobalClassSqlSev.Sqlcon);
                        adapprd.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                        adapprd.SelectCommand.Parameters.AddWithValue("@mfgid", cmbManufacture.SelectedValue.ToString());
                        adapprd.SelectCommand.Parameters.AddWithValue("@find", txtFind.Text.Trim());
                        adapprd.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
                        dtprd = new DataTable();
                        adapprd.Fill(dtprd);
                        dvfilter = new DataView(dtprd);
                    }
                    // The fresh view is bound without a sort, so rows come in the server's order.
                    DGV_Prd1.DataSource = dvfilter;

                }
            }

            DispPrd();
            BtnVisible();
        }

        private void btnSaveCompany_Click(object sender, EventArgs e)
        {
            // Only an empty name is refused. A name of spaces passes this test and is trimmed
            // before the save.
            if (txtCompany.Text == "") { MessageBox.Show("Manufacture Name Should Not Be Blank."); txtCompany.Focus(); return; }
            // SaveDataMCompany gets the trimmed name, the new-or-edit flag and the current id, and
            // returns the id that is selected once the list reloads.
            mfgidG = GlobalClass.SaveDataMCompany(txtCompany.Text.Trim(), flgCom, mfgidG);
            // The manufacturer list is read again from MfgMast, so a new or renamed entry shows in
            // CmbMFName.
            SqlDataAdapter da = new SqlDataAdapter("select MfgId,MfgName from MfgMast where Brnid = @Brnid order by mfgname", GlobalClassSqlSev.Sqlcon);
            da.SelectCommand.Parameters.AddWithValue("@Brnid", GlobalClass.GlobalBrID.ToString());
            DataTable dt = new DataTable();
            da.Fill(dt);
            DataView dv = new DataView(dt);
            CmbMFName.DataSource = dv;
            CmbMFName.ValueMember = "MfgId";
            CmbMFName.DisplayMember = "MfgName";
            GlobalClass.SelectValue(CmbMFName, mfgidG);
            PanelCompany.Visible = false;
            // Closing the panel re-enables the entry panel that opening it disabled, and empties
            // the name for the next use.
            panelEx1.Enabled = true;
            CmbMFName.Focus();
            txtCompany.Text = "";
        }

        private void btn_CancelComp_Click(object sender, EventArgs e)
        {
            // Cancel closes the manufacturer panel without saving and returns to the pack field.
            panelEx1.Enabled = true;
            PanelCompany.Visible = false;
            txtPack.Focus();
        }

        private void txtCompany_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, btnSaveCompany);

        }

        private void txtFind_TextChanged(object sender, EventArgs e)
        {
            // Each change of the find text reruns SearchPrd, which queries the server unless
            // chkWithBprdcode is ticked.
            SearchPrd();
        }

        private void CmbGrpName_Enter(object sender, EventArgs e)
        {
            panelStatus.Text = "Select Group Name";
            // Sending F4 drops the list open as soon as the combo gets focus.
            SendKeys.Send("{F4}");
        }

        private void CmbMFName_KeyUp(object sender, KeyEventArgs e)
        {
            // Ctrl+N adds a manufacturer. Ctrl+E edits the chosen one in PanelCompany, with the
            // entry panel disabled until save or cancel.
            if (e.Modifiers == Keys.Control && System.Convert.ToChar(e.KeyCode) == 'N')
            {
                btnAddCompany_Click(sender, e);

            }
            else if (e.KeyData == (Keys.E | Keys.Control))
            {
                panelEx1.Enabled = false;
                PanelCompany.Visible = true;
                PanelCompany.Enabled = true;
                PanelCompany.BringToFront();
                // The chosen id and name seed the edit, and flgCom 0 tells SaveDataMCompany to
                // update that manufacturer.
                mfgidG = CmbMFName.SelectedValue.ToString();
                txtCompany.Text = CmbMFName.Text;
                txtCompany.Focus();
                flgCom = 0;

            }

        }

        private void DisplayProductInfoPanel()
        {
            // The position comes from the form size: a 1000 by 700 form gives 350 and 200.
            GlobalClass.CtrlSizeLocation(Panel_StockInfo, 510, 300, (this.Width - 300) / 2, (this.Height - 300) / 2);
            Panel_StockInfo.Enabled = true;
            Panel_StockInfo.Visible = true;
        }

        public void ClearStockInfo()
        {
            // Resets the quick-edit panel for a new product. Its unit starts at 0, where the entry
            // panel's starts at 1.
            txtUBarcodeGrid.Text = ""; txtPackGrid.Text = "";
            txtHSNCodeGrid.Text = "";txtPrdGrid.Text = "";
            txtRemarkGrid.Text = "";
            txtSRackGrid.Text = "";
            txtUnitGrid.Value = 0; txtBoxGrid.Value = 0;
            chkAlwDiscGrid.Checked = true;
            // The alternate-product box cleared here is the same chkAlterPrd the entry panel uses.
            chkKeepStkGrid.Checked = false; chkAlterPrd.Checked = false;
            // The stock, transfer and two extra rate modes go to the third entry, the sale-rate
            // based one.
            chkTaxBDiscGrid.Checked = true; cmbStkRtGrid.SelectedIndex = 2; cmbTrRtGrid.SelectedIndex = 2;
            cmbR1RtGrid.SelectedIndex = 2; cmbR2RtGrid.SelectedIndex = 2;
            txtStkrtGrid.Value = 0; txtTrnRtGrid.Value = 0;
            txtR1RtGrid.Value = 0; txtR2RtGrid.Value = 0;
            numMrpGrid.Value = 0;
            numOpStkGrid.Value = 0;numPRateGrid.Value = 0;numSaleRateGrid.Value = 0;
            numStkRateGrid.Value = 0;
            numTrRateGrid.Value = 0;
            numRate1Grid.Value = 0;numRate2Grid.Value = 0;
            numTrRateGrid.Value = 0;
            exPanFormulaGrid.Expanded = false;
            txtSRackGrid.Text = "";
            txtBoxGrid.Value = 0; txtUnitGrid.Value = 0;
            txtPrdGrid.Focus();
            // flgPrd 1 marks the panel as holding a new product.
            flgPrd = 1;
        }

        private void cmNewPrd_Click(object sender, EventArgs e)
        {
            DisplayProductInfoPanel();
            Panel_StockInfo.Visible = true;
            txtPrdGrid.Focus();
        }

        private void btnUpdatePrd_Click(object sender, EventArgs e)
        {
            // Clearing first means any field the loaded row leaves alone keeps its default.
            ClearStockInfo();
            
            // Edit mode for the quick-edit panel.
            flgPrd = 0;//--Edit
            sysprdGlobal = Convert.ToInt32(DGV_Prd1.CurrentRow.Cells["sysprd"].Value.ToString());

            string strSql = "select stockinfo.sysprd,stockinfo.prdname,stockinfo.prdpack,"
                + " stockinfo.HSNCode,stockinfo.prdremark,"
                + " stockinfo.barcode,stockinfo.unqbarcd,MfgMast.MfgName,stkgroup.StkGrpName,"
                + " stockinfo.prate,stockinfo.stkrate,stockinfo.trnrate,"
                + " stockinfo.mrp,stockinfo.retrate,stockinfo.box,stockinfo.unitid,"
                + "stockinfo.saldis,stockinfo.purdis,stockinfo.opstk,stockinfo.txbfdis,stockinfo.aldis,  "
                + " stockinfo.weight,stockinfo.keepstk,stockinfo.altprd,stockinfo.active,stockinfo.SRack,"
                + " stockinfo.mfgid, stockinfo.stkgrpid,"
                + " stockinfo.SlRtOn,stockinfo.StkRtOn,stockinfo.TrnRtOn,stockinfo.Rt1RtOn,stockinfo.Rt2RtOn,"
                + " stockinfo.SlRt,stockinfo.StkRt,stockinfo.TrnRt,stockinfo.Rt1Rt,stockinfo.Rt2Rt,stockinfo.rate1,stockinfo.rate2 "
                + " from  stockinfo,mfgmast,stkgroup"
                + " where MfgMast.MfgId=stockinfo.mfgid and stkgroup.StkGrpId=stockinfo.stkgrpid and"
                + " stockinfo.brnid in (@brnid,@compid)"
                + " and stockinfo.sysprd=@sysprd";
            // The product is looked up in the login branch or under the company id and joined to
            // its manufacturer and stock group. These are inner joins, so a product missing either
            // one returns no row.
            SqlDataAdapter oda = new SqlDataAdapter(strSql, GlobalClassSqlSev.Sqlcon);
            oda.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
            oda.SelectCommand.Parameters.AddWithValue("@compid", Convert.ToString(GlobalClass.GlobalCompID));
            oda.SelectCommand.Parameters.AddWithValue("@sysprd", sysprdGlobal.ToString());
            DataTable dt = new DataTable();
            oda.Fill(dt);
            // No matching row leaves the cleared fields, and the panel still opens.
            if (dt.Rows.Count > 0)
            {
                txtUBarcodeGrid.Text = dt.Rows[0]["unqbarcd"].ToString();
                // unitid and box are parsed as whole numbers, and a stored 0 shows as 0.
                if (dt.Rows[0]["unitid"].ToString() != "0")
                {
                    txtUnitGrid.Value = Convert.ToInt32(dt.Rows[0]["unitid"].ToString());
                }
                else
                {
                    txtUnitGrid.Value = 0;
                }
                if (dt.Rows[0]["box"].ToString() != "0")
                {
                    txtBoxGrid.Value = Convert.ToInt32(dt.Rows[0]["box"].ToString());
                }
                else
                {
                    txtBoxGrid.Value = 0;
                }
                // Text fields pass through GlobalClass.RetriveText; CheckStockInfo writes name,
                // pack and HSN through ReplaceText.
                txtPackGrid.Text = GlobalClass.RetriveText(dt.Rows[0]["prdpack"].ToString());
                txtHSNCodeGrid.Text = GlobalClass.RetriveText(dt.Rows[0]["HsnCode"].ToString());
                txtPrdGrid.Text = GlobalClass.RetriveText(dt.Rows[0]["prdname"].ToString());
                txtRemarkGrid.Text = GlobalClass.RetriveText(dt.Rows[0]["prdremark"].ToString());
                txtSRackGrid.Text = dt.Rows[0]["SRack"].ToString();

                // A database null comes back as DBNull, whose text is empty, so it shows as 0.
                if (dt.Rows[0]["mrp"] != null && dt.Rows[0]["mrp"].ToString() != "")
                {
                    numMrpGrid.Value = Convert.ToDouble(dt.Rows[0]["mrp"].ToString());
                }
                else
                {
                    numMrpGrid.Value = 0;
                }
                if (dt.Rows[0]["opstk"] != null && dt.Rows[0]["opstk"].ToString() != "")
                {
                    numOpStkGrid.Value = Convert.ToDouble(dt.Rows[0]["opstk"].ToString());
                }
                else
                {
                    numOpStkGrid.Value = 0;
                }
                if (dt.Rows[0]["prate"] != null && dt.Rows[0]["prate"].ToString() != "")
                {
                    numPRateGrid.Value = Convert.ToDouble(dt.Rows[0]["prate"].ToString());
                    
                }
                else
                {
                    numPRateGrid.Value = 0;
                }
                if (dt.Rows[0]["retrate"] != null && dt.Rows[0]["retrate"].ToString() != "")
                {
                    numSaleRateGrid.Value = Convert.ToDouble(dt.Rows[0]["retrate"].ToString());
                }
                else
                {
                    numSaleRateGrid.Value = 0;
                }
                if (dt.Rows[0]["stkrate"] != null && dt.Rows[0]["stkrate"].ToString() != "")
                {
                    numStkRateGrid.Value = Convert.ToDouble(dt.Rows[0]["stkrate"].ToString());
                }
                else
                {
                    numStkRateGrid.Value = 0;
                }
                if (dt.Rows[0]["trnrate"] != null && dt.Rows[0]["trnrate"].ToString() != "")
                {
                    numTrRateGrid.Value = Convert.ToDouble(dt.Rows[0]["trnrate"].ToString());
                }
                else
                {
                    numTrRateGrid.Value = 0;
                }
                if (dt.Rows[0]["rate1"] != null && dt.Rows[0]["rate1"].ToString() != "")
                {
                    numRate1Grid.Value = Convert.ToDouble(dt.Rows[0]["rate1"].ToString());
                }
                else
                {
                    numRate1Grid.Value = 0;
                }
                if (dt.Rows[0]["rate2"] != null && dt.Rows[0]["rate2"].ToString() != "")
                {
                    numRate2Grid.Value = Convert.ToDouble(dt.Rows[0]["rate2"].ToString());
                }
                else
                {
                    numRate2Grid.Value = 0;
                }
               

                // SelectValue picks the product's group by id in CmbGrpNameGrid.
                GlobalClass.SelectValue(CmbGrpNameGrid, dt.Rows[0]["stkgrpid"]);

                try
                {
                    // The manufacturer name is looked up by id in dtLoginCompMfg. No match leaves
                    // txtMfgName and mfgid as they were, since ClearStockInfo does not reset them.
                    DataRow[] dr = dtLoginCompMfg.Select("mfgid = '" + dt.Rows[0]["mfgid"].ToString() + "'");
                    txtMfgName.Text = dr[0]["mfgname"].ToString();
                    mfgid = Convert.ToInt32(dr[0]["mfgid"].ToString());
                }
                catch
                { 
                }

                // A flag stored as 1 ticks its box; any other value clears it.
                if (dt.Rows[0]["aldis"].ToString() == "1")
                {
                    chkAlwDiscGrid.Checked = true;
                }
                else
                {
                    chkAlwDiscGrid.Checked=false;
                }
                if (dt.Rows[0]["keepstk"].ToString() == "1")
                {
                    chkKeepStkGrid.Checked = true;
                }
                else
                {
                    chkKeepStkGrid.Checked = false;
                }

                if (dt.Rows[0]["altprd"].ToString() == "1")
                {
                    chkAlterPrd.Checked = true;
                }
                else
                {
                    chkAlterPrd.Checked = false;
                }

                if (dt.Rows[0]["txbfdis"].ToString() == "1")
                {
                    chkTaxBDiscGrid.Checked = true;
                }
                else
                {
                    chkTaxBDiscGrid.Checked = false;
                }
                //On
                cmbSRtGrid.SelectedIndex = Convert.ToInt32(dt.Rows[0]["SlRtOn"].ToString()) - 1;
                // Stored modes 1 to 3 map back to indices 0 to 2, the reverse of the + 1 on save.
                // A stored 3 selects the third entry, and a stored 0 sets -1, no selection.
                cmbStkRtGrid.SelectedIndex = Convert.ToInt32(dt.Rows[0]["StkRtOn"].ToString()) - 1;
                cmbTrRtGrid.SelectedIndex = Convert.ToInt32(dt.Rows[0]["TrnRtOn"].ToString()) - 1;
                cmbR1RtGrid.SelectedIndex = Convert.ToInt32(dt.Rows[0]["Rt1RtOn"].ToString()) - 1;
                cmbR2RtGrid.SelectedIndex = Convert.ToInt32(dt.Rows[0]["Rt2RtOn"].ToString()) - 1;

                //Rate
                if (dt.Rows[0]["SlRt"] != null && dt.Rows[0]["SlRt"].ToString() != "")
                {
                    txtSlrtGrid.Value = Convert.ToDouble(dt.Rows[0]["SlRt"].ToString());
                }
                else
                {
                    txtSlrtGrid.Value = 0;
                }
                if (dt.Rows[0]["StkRt"] != null && dt.Rows[0]["StkRt"].ToString() != "")
                {
                    txtStkrtGrid.Value = Convert.ToDouble(dt.Rows[0]["StkRt"].ToString());
                }
                else
                {
                    txtStkrtGrid.Value = 0;
                }
                if (dt.Rows[0]["TrnRt"] != null && dt.Rows[0]["TrnRt"].ToString() != "")
                {
                    txtTrnRtGrid.Value = Convert.ToDouble(dt.Rows[0]["TrnRt"].ToString());
                }
                else
                {
                    txtTrnRtGrid.Value = 0;
                }
                if (dt.Rows[0]["Rt1Rt"] != null && dt.Rows[0]["Rt1Rt"].ToString() != "")
                {
                    txtR1RtGrid.Value = Convert.ToDouble(dt.Rows[0]["Rt1Rt"].ToString());
                }
                else
                {
                    txtR1RtGrid.Value = 0;
                }
                if (dt.Rows[0]["Rt2Rt"] != null && dt.Rows[0]["Rt2Rt"].ToString() != "")
                {
                    txtR2RtGrid.Value = Convert.ToDouble(dt.Rows[0]["Rt2Rt"].ToString());
                }
                else
                {
                    txtR2RtGrid.Value = 0;
                }
              
            }
            Panel_StockInfo.Visible = true;
            txtPrdGrid.Focus();
        }

        private void RowTaxAndFormula()
        {
            // Fills the tax and formula panel from the current find row's product. An empty Sysprd
            // cell leaves the panel as it was.
            if (DGV_Prd1.CurrentRow.Cells["Sysprd"].Value != null)
            {
                sysprdGlobal = Convert.ToInt32(DGV_Prd1.CurrentRow.Cells["Sysprd"].Value.ToString());

                // Besides the rate fields, this query reads h1 and form6, which only this panel
                // sets.
                string sql = "select stockinfo.sysprd,stockinfo.prdname,stockinfo.prdpack,stockinfo.prdremark,stockinfo.barcode," +
            "stockinfo.unqbarcd,MfgMast.MfgName,stkgroup.StkGrpName,stockinfo.prate,stockinfo.stkrate,stockinfo.trnrate,stockinfo.mrp," +
            "stockinfo.retrate,stockinfo.box,stockinfo.unitid,stockinfo.saldis,stockinfo.purdis,stockinfo.opstk,stockinfo.txbfdis,stockinfo.aldis,stockinfo.weight," +
            "stockinfo.keepstk,stockinfo.altprd,stockinfo.active,stockinfo.SRack,stockinfo.mfgid,stockinfo.stkgrpid,stockinfo.SlRtOn,stockinfo.StkRtOn,stockinfo.TrnRtOn," +
            "stockinfo.Rt1RtOn,stockinfo.Rt2RtOn,stockinfo.SlRt,stockinfo.StkRt,stockinfo.TrnRt,stockinfo.Rt1Rt,stockinfo.Rt2Rt,h1,form6 " +
            "from stockinfo,mfgmast,stkgroup " +
            "where MfgMast.MfgId=stockinfo.mfgid and stkgroup.StkGrpId=stockinfo.stkgrpid and " +
            "stockinfo.brnid in ('" + GlobalClass.GlobalBrID + "','" + GlobalClass.GlobalCompID + "') " +
            "and stockinfo.sysprd='" + sysprdGlobal + "'";
                SqlDataAdapter da = new SqlDataAdapter(sql, GlobalClassSqlSev.Sqlcon);
                DataTable dt = new DataTable();
                da.Fill(dt);
                if (dt.Rows.Count > 0)
                {
                    // cmbTax lists every row of GlobalDataTable.StockGroupDt, without a branch
                    // filter, and selects the product's group.
                    cmbTax.DataSource = GlobalDataTable.StockGroupDt;
                    cmbTax.DisplayMember = "StkGrpName";
                    cmbTax.ValueMember = "StkGrpId";
                    int StkGrpId = Convert.ToInt32(dt.Rows[0].ItemArray[dt.Columns.IndexOf("stkgrpid")].ToString());
                    cmbTax.SelectedValue = StkGrpId;
                    string slrt = dt.Rows[0].ItemArray[dt.Columns.IndexOf("SlRtOn")].ToString();
                    // Sale modes 1 and 2 select the first or second entry; a stored 3 leaves the
                    // combo unchanged.
                    if (slrt == "1")
                    {
                        cmbGripSaleChoose.SelectedIndex = 0;
                    }
                    else if (slrt == "2")
                    {
                        cmbGripSaleChoose.SelectedIndex = 1;
                    }
                    // An empty SlRt shows as 0.
                    if (dt.Rows[0]["SlRt"].ToString() != "")
                    {
                        txtGridSlrt.Value = Convert.ToDouble(dt.Rows[0].ItemArray[dt.Columns.IndexOf("SlRt")].ToString());
                    }
                    else
                    {
                        txtGridSlrt.Value = 0.00;
                    }

                    // h1 values 0 to 3 select the matching index, and any other value leaves
                    // cmbH1Prds unchanged. cmbH1Prds and chkForm6 are entry-panel controls, so
                    // this changes the entry panel too.
                    if (dt.Rows[0]["h1"].ToString() == "0")
                    {
                        cmbH1Prds.SelectedIndex = 0;
                    }
                    else if (dt.Rows[0]["h1"].ToString() == "1")
                    {
                        cmbH1Prds.SelectedIndex = 1;
                    }
                    else if (dt.Rows[0]["h1"].ToString() == "2")
                    {
                        cmbH1Prds.SelectedIndex = 2;
                    }
                    else if (dt.Rows[0]["h1"].ToString() == "3")
                    {
                        cmbH1Prds.SelectedIndex = 3;
                    }
                    if (dt.Rows[0]["form6"].ToString() == "0") { chkForm6.Checked = false; }
                    else if (dt.Rows[0]["form6"].ToString() == "1") { chkForm6.Checked = true; }

                }
            }


        }

        private void cmbSRt_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter walks mode, then percent, for the sale, stock, transfer, rate 1 and rate 2
            // formulas in turn.
            GlobalClass.navi(e, txtSlrt);

        }

        private void txtSlrt_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, cmbStkRt);
        }

        private void cmbStkRt_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtStkrt);
        }

        private void txtStkrt_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, cmbTrRt);
        }

        private void cmbTrRt_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtTrnRt);
        }

        private void txtTrnRt_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, cmbR1Rt);
        }

        private void cmbR1Rt_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtR1Rt);
        }

        private void txtR1Rt_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, cmbR2Rt);
        }

        private void cmbR2Rt_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtR2Rt);
        }

        private void txtR2Rt_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter on the last percent closes the formula panel and recomputes the header rates
            // before moving on.
            if (e.KeyChar == (char)13)
            {
                exPanFormula.Expanded = false;
                double pr = 0, slr = 0, mr = 0;
                // Blocks run purchase, then sale, then MRP, each only when its base is not 0.
                // Index 0 works from the purchase rate, index 2 from the sale rate, index 1 from
                // the MRP.
                if (numPRate.Value != 0)
                {
                    if (Convert.ToDouble(numPRate.Value) != 0) { pr = numPRate.Value; }
                    if (cmbSRt.SelectedIndex == 0 && txtSlrt.Value != 0)
                    {
                        numSaleRate.Value = Convert.ToDouble(pr + pr * (txtSlrt.Value / 100));
                    }
                    if (cmbStkRt.SelectedIndex == 0 && txtStkrt.Value != 0)
                    {
                        numStkRate.Value = Convert.ToDouble(pr + pr * (txtStkrt.Value / 100));
                    }
                    if (cmbTrRt.SelectedIndex == 0 && txtTrnRt.Value != 0)
                    {
                        numTrRate.Value = Convert.ToDouble(pr + pr * (txtTrnRt.Value / 100));
                    }
                    if (cmbR1Rt.SelectedIndex == 0 && txtR1Rt.Value != 0)
                    {
                        numRate1.Value = Convert.ToDouble(pr + pr * (txtR1Rt.Value / 100));
                    }
                    if (cmbR2Rt.SelectedIndex == 0 && txtR2Rt.Value != 0)
                    {
                        numRate2.Value = Convert.ToDouble(pr + pr * (txtR2Rt.Value / 100));
                    }
                }
                // The sale block reads numSaleRate after the purchase block may have set it. For
                // example, purchase 100 with the sale formula at index 0 and 20 percent gives 120,
                // and a stock formula at index 2 with 10 percent then gives 108.
                if (numSaleRate.Value != 0)
                {
                    if (numSaleRate.Value != 0) { slr = numSaleRate.Value; }
                    if (cmbStkRt.SelectedIndex == 2 && txtStkrt.Value != 0)
                    {
                        numStkRate.Value = Convert.ToDouble(slr - slr * (txtStkrt.Value / 100));
                    }
                    if (cmbTrRt.SelectedIndex == 2 && txtTrnRt.Value != 0)
                    {
                        numTrRate.Value = Convert.ToDouble(slr - slr * (txtTrnRt.Value / 100));
                    }
                    if (cmbR1Rt.SelectedIndex == 2 && txtR1Rt.Value != 0)
                    {
                        numRate1.Value = Convert.ToDouble(slr - slr * (txtR1Rt.Value / 100));
                    }
                    if (cmbR2Rt.SelectedIndex == 2 && txtR2Rt.Value != 0)
                    {
                        numRate2.Value = Convert.ToDouble(slr - slr * (txtR2Rt.Value / 100));
                    }
                }
                // The MRP block runs last, so an index-1 sale formula replaces the sale rate after
                // the sale-based rates were already taken from the earlier value.
                if (numMrp.Value != 0)
                {
                    if (numMrp.Value != 0) { mr = numMrp.Value; }
                    if (cmbSRt.SelectedIndex == 1 && txtSlrt.Value != 0)
                    {
                        numSaleRate.Value = Convert.ToDouble(mr - mr * (txtSlrt.Value / 100));
                    }
                    if (cmbStkRt.SelectedIndex == 1 && txtStkrt.Value != 0)
                    {
                        numStkRate.Value = Convert.ToDouble(mr - mr * (txtStkrt.Value / 100));
                    }
                    if (cmbTrRt.SelectedIndex == 1 && txtTrnRt.Value != 0)
                    {
                        numTrRate.Value = Convert.ToDouble(mr - mr * (txtTrnRt.Value / 100));
                    }
                    if (cmbR1Rt.SelectedIndex == 1 && txtR1Rt.Value != 0)
                    {
                        numRate1.Value = Convert.ToDouble(mr - mr * (txtR1Rt.Value / 100));
                    }
                    if (cmbR2Rt.SelectedIndex == 1 && txtR2Rt.Value != 0)
                    {
                        numRate2.Value = Convert.ToDouble(mr - mr * (txtR2Rt.Value / 100));
                    }
                }

                // navi receives the same Enter key and moves focus to the opening stock.
                GlobalClass.navi(e, numOpStk);
            }
        }

        #endregion
    }
}
