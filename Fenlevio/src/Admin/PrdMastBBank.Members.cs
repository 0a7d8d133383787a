/*
 * Holds the state and entry-panel logic of the blood bank product master form. On load it binds
 * the branch's manufacturer and stock group lists and then resets the panel for a new product.
 * Clear puts the form in new-product state, and the grid save calls it again after running its
 * batch. clstkPrbl adds priced batch rows to DGV_Prd. instD writes those rows for a product that
 * was just inserted by taking the branch's highest sysprd, while UpdtD updates rows that carry a
 * batch id and inserts the rest under sysprdGlobal. Both writers reset and sum OpstkGlobal, and
 * every query runs on the shared GlobalClassSqlSev.Sqlcon connection.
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
    /// Product master of the blood bank (Comptype BBank): the same screen as PrdMast without the
    /// product categories. flg 1 means the entry panel holds a new product, 0 an existing one
    /// (sysprdGlobal).
    /// </summary>
    public partial class PrdMastBBank : Form
    {
        #region Variable Declaration

        private QblDatasets QblDs = new QblDatasets();
        private Progress prg1 = new Progress();

        private int flgPrd = 1;
        private int flgCom = 1;
        private int flgMfgmast = 0;
        private int FlgMfg = 0;
        private string mfgidG = "0";
        /// <summary>
        /// Clear sets this to 0, and UpdtD files every new batch row under this id, so it has to
        /// hold the open product's sysprd before UpdtD runs.
        /// </summary>
        private int sysprdGlobal = 0;
        /// <summary>
        /// instD and UpdtD reset this and then fill it with the summed opening stock of the batch
        /// grid. It is a double, while the batch cells are read as decimal and converted for the
        /// sum.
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
        /// Clear resets this flag together with ImgAddress, the picture box and the photo panel, so
        /// a new product starts with no picture.
        /// </summary>
        private bool AddImageFlg = false;
        private string ImgAddress = "";
        private string FileDialAddress = "";

        private bool Dragging = false;
        private Point dragposition;

        /// <summary>
        /// Display replaces this table with the branch's product list on every call, and
        /// BtnFind_Click reads its DefaultView to build RackDt.
        /// </summary>
        private DataTable dtprd = new DataTable();
        /// <summary>
        /// This is Display's sorted and filtered view of dtprd that is bound to DGV_Prd1. Its Count
        /// decides whether DispPrd runs.
        /// </summary>
        private DataView dvprd = new DataView();
        private DataView dvfilter = new DataView();
        private DataView dvGrp = new DataView();
        private string prdBrnid = "";
        private DataTable DtWithStock = new DataTable();
        /// <summary>
        /// The load handler fills this table and binds it to CmbMFName through a DataView of its
        /// own.
        /// </summary>
        private DataTable ManufactureDt = new DataTable();
        private DataTable dtLoginCompMfg = new DataTable();
        /// <summary>
        /// BtnFind_Click fills this with one row per distinct Rack value before it calls
        /// LoginRacks.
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
        private DataTable dtBatchInfo = new DataTable();
        private DataTable dtLog = new DataTable();

        // Per-row fields of the product upload in UpdateProduct, beside str.
        static string[] str1 = new string[9999];

        #endregion

        public PrdMastBBank()
        {
            // Because this is set before InitializeComponent, flg already holds 1 while the
            // designer code runs, and Clear sets the same value again on load.
            flg = 1;
            InitializeComponent();
        }

        /// <summary>
        /// Colours the grids and panels from the saved settings, binds the manufacturer, stock
        /// and stock group lists, applies the batch grid's column settings and opens the entry
        /// panel for a new product.
        /// </summary>
        private void PrdMast_Load(object sender, EventArgs e)
        {
            // SqlDataAdapter.Fill can open a closed connection by itself, but the ExecuteScalar
            // and ExecuteNonQuery calls on this form need it open. OpenSqlCon runs only when the
            // state is Closed.
            if (GlobalClassSqlSev.Sqlcon.State == ConnectionState.Closed)
            {
                GlobalClassSqlSev.OpenSqlCon();
            }
            // Each colour channel comes from the saved settings with its own default, so with
            // nothing saved the colour is 139, 181, 214. A setting that is not a number makes
            // Convert.ToInt32 throw, and one outside 0 to 255 makes FromArgb throw.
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
            CmbMFName.DataSource = new DataView(ManufactureDt);
            CmbMFName.ValueMember = "MfgId";
            CmbMFName.DisplayMember = "MfgName";

            da = new SqlDataAdapter("select StkGrpId,StkGrpName from stkgroup where Brnid=@brnid order by StkGrpName", GlobalClassSqlSev.Sqlcon);
            da.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
            DataTable dtStkGrp = new DataTable();
            da.Fill(dtStkGrp);
            // Each combo gets its own DataView over dtStkGrp, so the two combos keep separate
            // selections instead of moving together through a shared binding position.
            CmbGrpName.DataSource = new DataView(dtStkGrp);
            CmbGrpName.ValueMember = "StkGrpId";
            CmbGrpName.DisplayMember = "StkGrpName";
            CmbGrpNameGrid.DataSource = new DataView(dtStkGrp);
            CmbGrpNameGrid.ValueMember = "StkGrpId";
            CmbGrpNameGrid.DisplayMember = "StkGrpName";

            // LoginCompMfg runs after the manufacturer list is loaded. Clear and BtnVisible come
            // last, so the form opens with an empty entry panel, and with the find and cancel
            // buttons shown while the result panel is hidden.
            LoginCompMfg();
            flgMfgmast = 1;
            SetClmWidth();
            Clear();
            BtnVisible();
        }

        /// <summary>
        /// Empties the entry panel for a new product: the name, pack, codes, rates, stock and
        /// batch rows are cleared, the flags and rate formulas go back to their defaults, and the
        /// photo is dropped.
        /// </summary>
        private void Clear()
        {
            txtPrd.Text = ""; txtPack.Text = "";
            txtUBarcode.Text = ""; txtHSNCode.Text = "";
            txtRemark.Text = ""; txtSRack.Text = "";
            // Units start at 1 rather than 0, and txtUnit is enabled again further down, so a new
            // product can set its unit count.
            txtUnit.Value = 1; txtBox.Value = 0;
            numPRate.Value = 0; numSaleRate.Value = 0; numStkRate.Value = 0;
            numMrp.Value = 0; numTrRate.Value = 0; numWeight.Value = 0;
            numRate1.Value = 0; numRate2.Value = 0;
            NumPdis.Value = 0; NumSdis.Value = 0; numOpStk.Value = 0;
            // A new product allows discount and has both of these boxes ticked, while keep-stock,
            // active, alternate product and form 6 start unticked.
            chkAlwDisc.Checked = true; chkTaxBDisc.Checked = true;
            chkKeepStk.Checked = false; chkActive.Checked = false;
            chkAlterPrd.Checked = false; chkForm6.Checked = false;
            // An index of -1 leaves the H1 combo with no selection.
            cmbH1Prds.SelectedIndex = -1;
            // Each combo is reset only when it has enough items, because setting SelectedIndex
            // past the end of the list throws. cmbSRt goes to its first entry, and the other four
            // formula combos go to the third entry.
            if (cmbSRt.Items.Count > 0) { cmbSRt.SelectedIndex = 0; }
            if (cmbStkRt.Items.Count > 2) { cmbStkRt.SelectedIndex = 2; }
            if (cmbTrRt.Items.Count > 2) { cmbTrRt.SelectedIndex = 2; }
            if (cmbR1Rt.Items.Count > 2) { cmbR1Rt.SelectedIndex = 2; }
            if (cmbR2Rt.Items.Count > 2) { cmbR2Rt.SelectedIndex = 2; }
            txtSlrt.Value = 0; txtStkrt.Value = 0; txtTrnRt.Value = 0;
            txtR1Rt.Value = 0; txtR2Rt.Value = 0;
            exPanFormula.Expanded = false;
            // Rows.Clear drops every batch row, so batches that were typed in but not saved are
            // lost.
            DGV_Prd.Rows.Clear();
            txtUnit.Enabled = true;
            pictureBox1.Image = null;
            panelPhoto.Visible = false;
            AddImageFlg = false;
            ImgAddress = "";
            // LocSysprdG, sysprdGlobal and flg together mark the panel as holding no stored
            // product. UpdtD's inserts read sysprdGlobal, so it has to be set again before an
            // existing product's batches are saved.
            LocSysprdG = "";
            sysprdGlobal = 0;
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
            OpstkGlobal = 0;
            // This takes the newest product of the branch, so it has to run right after the
            // product row is inserted. For example, if that insert made sysprd 57 the highest,
            // every batch below is filed under 57.
            SqlCommand cmdId = new SqlCommand("select max(sysprd) from stockinfo where brnid=@brnid", GlobalClassSqlSev.Sqlcon);
            cmdId.Parameters.AddWithValue("@brnid", brnid);
            // With no products on the branch, ExecuteScalar returns DBNull, and Convert.ToInt32
            // throws on it.
            int sysprd = Convert.ToInt32(cmdId.ExecuteScalar());
            // Switching off the blank entry row first keeps it out of Rows.Count, so only batches
            // that were typed in are inserted.
            DGV_Prd.AllowUserToAddRows = false;
            for (int p = 0; p < DGV_Prd.Rows.Count; p++)
            {
                DataGridViewRow row = DGV_Prd.Rows[p];
                // A null cell becomes a boxed int 0 through the ?? operator, which
                // Convert.ToDecimal turns into 0. The same pattern guards each rate cell below.
                decimal opstk = Convert.ToDecimal(row.Cells["ColOpStk"].Value ?? 0);
                OpstkGlobal = OpstkGlobal + Convert.ToDouble(opstk);
                // This uses the same column list as UpdtD's insert, but takes the sysprd found
                // above instead of sysprdGlobal and the brnid argument instead of the global
                // branch.
                string InsHQ = "insert into batchinfo(sysprd,brnid,acyear,descrp,barcode,prdbarcd,batchno,prate,stkrate,transrate,mrp,retrate,saldis,purdis,opstk,BRack,Rate1,Rate2,Size,clstk) values (@sysprd,@brnid,@acyear,@descrp,@barcode,@prdbarcd,@batchno,@prate,@stkrate,@transrate,@mrp,@retrate,@saldis,@purdis,@opstk,@BRack,@Rate1,@Rate2,@Size,@clstk)";
                SqlCommand cmd = new SqlCommand(InsHQ, GlobalClassSqlSev.Sqlcon);
                cmd.Parameters.AddWithValue("@sysprd", sysprd);
                cmd.Parameters.AddWithValue("@brnid", brnid);
                cmd.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
                cmd.Parameters.AddWithValue("@descrp", Convert.ToString(row.Cells["ColDescription"].Value));
                cmd.Parameters.AddWithValue("@barcode", Convert.ToString(row.Cells["ColBarcode"].Value));
                cmd.Parameters.AddWithValue("@prdbarcd", Convert.ToString(row.Cells["ColPrdCode"].Value));
                cmd.Parameters.AddWithValue("@batchno", Convert.ToString(row.Cells["ColBatNo"].Value));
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
                // A new batch's closing stock starts equal to its opening stock.
                cmd.Parameters.AddWithValue("@clstk", opstk);
                // Each batch is sent as its own command with no transaction, so a failure part way
                // leaves the earlier batches already written.
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// "Add New Batch": adds a batch row to the entry panel's batch grid, priced from the
        /// product's rates, and puts the cursor on its batch number. Save writes it.
        /// </summary>
        private void clstkPrbl()
        {
            // With the entry row off, Rows.Add returns the new last index. For example, with two
            // rows already present it returns 2, and the serial number cell gets "3".
            DGV_Prd.AllowUserToAddRows = false;
            int i = DGV_Prd.Rows.Add();
            DataGridViewRow row = DGV_Prd.Rows[i];
            row.Cells["ColSlno"].Value = (i + 1).ToString();
            // Rates and discounts are copied from the entry panel's current values, so they should
            // be set before the batch is added. Later edits to the panel do not change rows that
            // were already added.
            row.Cells["colPurRt"].Value = numPRate.Value;
            row.Cells["ColSalRt"].Value = numSaleRate.Value;
            row.Cells["ColStkRt"].Value = numStkRate.Value;
            row.Cells["ColTrnRt"].Value = numTrRate.Value;
            row.Cells["ColMRP"].Value = numMrp.Value;
            row.Cells["ColRt1"].Value = numRate1.Value;
            row.Cells["ColRt2"].Value = numRate2.Value;
            row.Cells["ColPDisc"].Value = NumPdis.Value;
            row.Cells["ColSDisc"].Value = NumSdis.Value;
            // A new batch starts with no opening stock, and its rack is taken from the product's
            // rack box.
            row.Cells["ColOpStk"].Value = 0;
            row.Cells["ColRack"].Value = txtSRack.Text.Trim();
            // The cursor lands on the batch number cell, since that is the first thing to type for
            // a new batch.
            DGV_Prd.Focus();
            DGV_Prd.CurrentCell = row.Cells["ColBatNo"];
        }

        #region Entry panel keys: Enter moves on to the next field

        /// <summary>
        /// The handlers below chain the fields in this order: product, pack, manufacturer, group
        /// and barcode, then on to the HSN code box. Each one passes the key to GlobalClass.navi
        /// with the next control.
        /// </summary>
        private void txtPrd_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only the text boxes pass the key through LockCharacter before navi, while the combos
            // and numeric boxes go straight to navi.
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
            GlobalClass.navi(e, CmbGrpName);
        }

        private void CmbGrpName_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtUBarcode);
        }

        private void txtUBarcode_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, txtHSNCode);
        }

        /// <summary>
        /// The chain starts again at the remark box and runs through units, box, rack, the rates,
        /// weight, discounts and opening stock.
        /// </summary>
        private void txtRemark_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, txtUnit);
        }

        private void txtUnit_KeyPress(object sender, KeyPressEventArgs e)
        {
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
            // Opening stock is the last field, so the chain hands focus to the save button.
            GlobalClass.navi(e, BtnSaveNew);
        }

        #endregion

        #region As in PrdMast

        /// <summary>
        /// Writes every batch row in the grid to batchinfo, updating or inserting each one, and
        /// adds up their opening stock into OpstkGlobal.
        /// </summary>
        private void UpdtD(int sysno, int sysprd)
        {

            // The total restarts at zero on every save so it holds only this grid's batches. The
            // caller compares it with the opening stock field.
            OpstkGlobal = 0;

            // Turning off the placeholder new row means Rows.Count counts only real batch rows, so
            // the loop never reads the blank entry row.
            DGV_Prd.AllowUserToAddRows = false;
            int i = DGV_Prd.Rows.Count;
            // An empty grid writes nothing and leaves OpstkGlobal at 0.
            if (DGV_Prd.Rows.Count > 0)
            {

                int p = 0;

                for (p = 0; p < DGV_Prd.Rows.Count; p++)
                {

                    // The text cells fall back to an empty string when null, so every text column
                    // below is always given a value.
                    string bno = "";
                    if (DGV_Prd.Rows[p].Cells["ColBatNo"].Value != null)
                    {
                        bno = DGV_Prd.Rows[p].Cells["ColBatNo"].Value.ToString();
                    }

                    string size = "";
                    if (DGV_Prd.Rows[p].Cells["ColSize"].Value != null)
                    {
                        size = DGV_Prd.Rows[p].Cells["ColSize"].Value.ToString();
                    }

                    string prdbrcd = "";
                    if (DGV_Prd.Rows[p].Cells["ColPrdCode"].Value != null)
                    {
                        prdbrcd = DGV_Prd.Rows[p].Cells["ColPrdCode"].Value.ToString();
                    }
                    string brcd = "";
                    if (DGV_Prd.Rows[p].Cells["ColBarcode"].Value != null)
                    {
                        brcd = DGV_Prd.Rows[p].Cells["ColBarcode"].Value.ToString();
                    }

                    string desc = "";
                    if (DGV_Prd.Rows[p].Cells["ColDescription"].Value != null)
                    {
                        desc = DGV_Prd.Rows[p].Cells["ColDescription"].Value.ToString();
                    }

                    string rack = "";
                    if (DGV_Prd.Rows[p].Cells["ColRack"].Value != null)
                    {
                        rack = DGV_Prd.Rows[p].Cells["ColRack"].Value.ToString();
                    }
                    decimal prate = 0;
                    if (Convert.ToDouble(DGV_Prd.Rows[p].Cells["colPurRt"].Value) != 0)
                    {
                        prate = Convert.ToDecimal(DGV_Prd.Rows[p].Cells["colPurRt"].Value);
                    }
                    decimal rrate = 0;
                    if (Convert.ToDouble(DGV_Prd.Rows[p].Cells["ColSalRt"].Value) != 0)
                    {
                        rrate = Convert.ToDecimal(DGV_Prd.Rows[p].Cells["ColSalRt"].Value);
                    }
                    decimal srate = 0;
                    if (Convert.ToDouble(DGV_Prd.Rows[p].Cells["ColStkRt"].Value) != 0)
                    {
                        srate = Convert.ToDecimal(DGV_Prd.Rows[p].Cells["ColStkRt"].Value);
                    }
                    decimal trate = 0;
                    if (Convert.ToDouble(DGV_Prd.Rows[p].Cells["ColTrnRt"].Value) != 0)
                    {
                        trate = Convert.ToDecimal(DGV_Prd.Rows[p].Cells["ColTrnRt"].Value);
                    }
                    decimal mrp = 0;
                    if (Convert.ToDouble(DGV_Prd.Rows[p].Cells["ColMRP"].Value) != 0)
                    {
                        mrp = Convert.ToDecimal(DGV_Prd.Rows[p].Cells["ColMRP"].Value);
                    }
                    decimal rt1 = 0;
                    if (Convert.ToDouble(DGV_Prd.Rows[p].Cells["ColRt1"].Value) != 0)
                    {
                        rt1 = Convert.ToDecimal(DGV_Prd.Rows[p].Cells["ColRt1"].Value);
                    }
                    decimal rt2 = 0;
                    if (Convert.ToDouble(DGV_Prd.Rows[p].Cells["ColRt2"].Value) != 0)
                    {
                        rt2 = Convert.ToDecimal(DGV_Prd.Rows[p].Cells["ColRt2"].Value);
                    }
                    decimal pdisc = 0;
                    if (Convert.ToDouble(DGV_Prd.Rows[p].Cells["ColPDisc"].Value) != 0)
                    {
                        pdisc = Convert.ToDecimal(DGV_Prd.Rows[p].Cells["ColPDisc"].Value);
                    }
                    decimal sdisc = 0;
                    if (Convert.ToDouble(DGV_Prd.Rows[p].Cells["ColSDisc"].Value) != 0)
                    {
                        sdisc = Convert.ToDecimal(DGV_Prd.Rows[p].Cells["ColSDisc"].Value);
                    }
                    // Opening stock is read the same way, so an empty cell counts as 0 in both the
                    // row and the running total.
                    decimal Opstk = 0;
                    if (Convert.ToDouble(DGV_Prd.Rows[p].Cells["ColOpStk"].Value) != 0)
                    {
                        Opstk = Convert.ToDecimal(DGV_Prd.Rows[p].Cells["ColOpStk"].Value);
                    }
                    // This is a running total of opening stock over all batch rows. For example,
                    // batches of 10 and 5 give 15, which must match the product's opening stock.
                    OpstkGlobal = OpstkGlobal + Convert.ToDouble(Opstk);
                    string batchid = "";
                    if (DGV_Prd.Rows[p].Cells["ColLocBatchId"].Value != null)
                    {
                        batchid = DGV_Prd.Rows[p].Cells["ColLocBatchId"].Value.ToString();
                    }

                    // A row that already has a stored batch id is an existing batch and is updated
                    // in place. A row without one is new and is inserted.
                    if (DGV_Prd.Rows[p].Cells["ColBatchid"].Value != null)
                    {
                        // The stored id is sent as text and is used only in the where clause
                        // together with the branch.
                        string BatchId = DGV_Prd.Rows[p].Cells["ColBatchid"].Value.ToString();

                        // The update is limited to the current branch as well as the batch id, so
                        // a batch id from another branch changes nothing.
                        string updQry = "update batchinfo set BatchNo=@BatchNo,descrp=@descrp,barcode=@barcode,prdbarcd=@prdbarcd,prate=@prate,stkrate=@stkrate,transrate=@transrate,mrp=@mrp,retrate=@retrate,saldis=@saldis,purdis=@purdis,opstk=@opstk,BRack=@BRack,rate1=@rate1,Rate2=@Rate2,size=@size where batchid = @batchid and brnid=@brnid ";

                        SqlCommand UpdHQ = new SqlCommand(updQry, GlobalClassSqlSev.Sqlcon);
                        // BatchNo and the other text fields are written even when they are empty,
                        // so clearing a cell stores an empty string instead of keeping the old
                        // value.
                        UpdHQ.Parameters.AddWithValue("@BatchNo", bno);
                        UpdHQ.Parameters.AddWithValue("@descrp", desc);
                        UpdHQ.Parameters.AddWithValue("@barcode", brcd);
                        UpdHQ.Parameters.AddWithValue("@prdbarcd", prdbrcd);
                        UpdHQ.Parameters.AddWithValue("@prate", prate);
                        UpdHQ.Parameters.AddWithValue("@stkrate", srate);
                        UpdHQ.Parameters.AddWithValue("@transrate", trate);
                        UpdHQ.Parameters.AddWithValue("@mrp", mrp);
                        UpdHQ.Parameters.AddWithValue("@retrate", rrate);
                        UpdHQ.Parameters.AddWithValue("@saldis", sdisc);
                        UpdHQ.Parameters.AddWithValue("@purdis", pdisc);
                        // This update replaces the stored opening stock with the cell value but
                        // leaves closing stock unchanged, while the insert below sets closing
                        // stock too.
                        UpdHQ.Parameters.AddWithValue("@opstk", Opstk);
                        UpdHQ.Parameters.AddWithValue("@BRack", rack);
                        UpdHQ.Parameters.AddWithValue("@rate1", rt1);
                        UpdHQ.Parameters.AddWithValue("@Rate2", rt2);
                        UpdHQ.Parameters.AddWithValue("@size", size);
                        UpdHQ.Parameters.AddWithValue("@batchid", BatchId);
                        UpdHQ.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                        UpdHQ.ExecuteNonQuery();


                    }
                    else if (DGV_Prd.Rows[p].Cells["ColBatchid"].Value == null)
                    {

                        // New batches are attached to sysprdGlobal and stamped with the current
                        // branch and accounting year.
                        string InsHQ = "insert into batchinfo(sysprd,brnid,acyear,descrp,barcode,prdbarcd,batchno,prate,stkrate,transrate,mrp,retrate,saldis,purdis,opstk,BRack,Rate1,Rate2,Size,clstk) values (@sysprd,@brnid,@acyear,@descrp,@barcode,@prdbarcd,@batchno,@prate,@stkrate,@transrate,@mrp,@retrate,@saldis,@purdis,@opstk,@BRack,@Rate1,@Rate2,@Size,@clstk)";
                        // The insert stamps acyear with the current year, which is the year that
                        // Display's left join on batchinfo matches.
                        SqlCommand csUpdLoc = new SqlCommand(InsHQ, GlobalClassSqlSev.Sqlcon);
                        csUpdLoc.Parameters.AddWithValue("@sysprd", sysprdGlobal);
                        csUpdLoc.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                        csUpdLoc.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
                        csUpdLoc.Parameters.AddWithValue("@descrp", desc);
                        csUpdLoc.Parameters.AddWithValue("@barcode", brcd);
                        csUpdLoc.Parameters.AddWithValue("@prdbarcd", prdbrcd);
                        csUpdLoc.Parameters.AddWithValue("@batchno", bno);
                        csUpdLoc.Parameters.AddWithValue("@prate", prate);
                        csUpdLoc.Parameters.AddWithValue("@stkrate", srate);
                        csUpdLoc.Parameters.AddWithValue("@transrate", trate);
                        csUpdLoc.Parameters.AddWithValue("@mrp", mrp);
                        csUpdLoc.Parameters.AddWithValue("@retrate", rrate);
                        csUpdLoc.Parameters.AddWithValue("@saldis", sdisc);
                        csUpdLoc.Parameters.AddWithValue("@purdis", pdisc);
                        csUpdLoc.Parameters.AddWithValue("@opstk", Opstk);
                        csUpdLoc.Parameters.AddWithValue("@BRack", rack);
                        csUpdLoc.Parameters.AddWithValue("@Rate1", rt1);
                        csUpdLoc.Parameters.AddWithValue("@Rate2", rt2);
                        csUpdLoc.Parameters.AddWithValue("@Size", size);
                        // A new batch's closing stock starts equal to its opening stock.
                        csUpdLoc.Parameters.AddWithValue("@clstk", Opstk);
                        // Each new batch runs as its own ExecuteNonQuery on the shared connection,
                        // in grid order, after any updates of earlier rows.
                        csUpdLoc.ExecuteNonQuery();
                      
                    }

                }
            }

        }
        #endregion
    }
}
