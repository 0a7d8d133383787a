/*
 * Sets up and resets a sales entry form. The Load handler colours the controls from stored
 * settings and limits the date pickers to the accounting year. It then binds the product grid to
 * the shared stock table and reads past transaction names from the database. Clear is called from
 * Load and can be called again to start a new invoice. It puts the quantities of the current grid
 * rows back into the in-memory batch stock, then empties the grid and resets the many form-level
 * fields. It also reloads any rows saved in a backup file and fetches the next bill number. Most
 * state is held in the fields below and shared with the other parts of this partial class.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Globalization;
using System.Security.Cryptography;


namespace Fenlevio.Entry
{
    public partial class GarmentPos : Form
    {
        private Fenlevio.Datasets.QblDatasets QblDs = new Fenlevio.Datasets.QblDatasets();
        public GarmentPos()
        {
            // Creates the designer controls; every control touched by Pos2_Load and Clear must
            // exist before they run.
            InitializeComponent();
        }

        #region GlobalVariableDeclare

        /// <summary>
        /// Clear acts only while flg is 100, 0 or 1; 100 skips returning grid quantities to batch
        /// stock. Clear leaves it at 1.
        /// </summary>
        int flg = 0;
        int DocId = 0;
        int rowindexDocGrd = 0;
        int FlgDoc = 0;
        /// <summary>
        /// Fixed 9999-slot arrays; Clear replaces both with new empty arrays on every reset.
        /// </summary>
        string[] str = new string[9999];
        string[] str1 = new string[9999];
        string PartyTown = "";
        string DoctorId = "";
        private DataTable configDtGlobal = new DataTable();
        string LocSysprdL = "", LocBatchidGlobal = "";
        string LogReport = "";
        string sysG = "";
        string locIdeGlobal1 = "0";
        string sysnoGlobal1 = "0";
        string prevPrd = "";
        string InvnoGlobal = "";
        string sysnoGlobal = "0";
        private bool SetEnter = true;
        private DataTable dtSales = new DataTable();
        private DataTable dtLSales = new DataTable();
        private DataTable dtLog = new DataTable();
        private DataTable dtLocalInv = new DataTable();
        private DataTable dtSrvInv = new DataTable();
        string GlobStr = "";
        string mobile = "";
        string vchcounter = "";
        string SysprdL = "";
        string gbstr = "";
        string batchidGlobal = "";
        string BatchIDGlbOld = "";
        string locIdeGlobal = "";
        string InvNo1 = "";
        string mfridGlobal = "0";
        int xBatchflg = 0;
        int flgPrd = 0;
        int BarSearch = 0;
        int CurRowIndex = 0;
        int sysCnt = 0;
        int flgConfig = 0;
        int FlgDis = 0;
        /// <summary>
        /// While this is 1, Clear does nothing at all; Clear sets it back to 0 when it finishes.
        /// </summary>
        int flgBat = 0;
        int sysprdGlobal = 0;
        int cacr = 0;
        int ltinclGobal = 0;
        int SelRowIndex = 0;
        int Fn_sysid = 0;
        int index1 = 0;
        int FlgParty = 0;
        int colindx = 0;
        int rowindx = 0;
        int fn_sysid1 = 0;
        int slmidGlobal = 0;
        /// <summary>
        /// Defaults to the Sales code and is reset to it by Clear.
        /// </summary>
        int StypeG = (int)StypeCode.Sales;
        int SaleTypeV = 0;
        private DataView DvDoctor = new DataView();
        private DataTable DtDoctor = new DataTable();
        int flag = 0;
        int VcType = 1;
        /// <summary>
        /// Starts as Normal; Clear may replace it based on SaleTypeV and GlobalClass.GlobalSbType,
        /// and keeps the old value if neither matches.
        /// </summary>
        int InvType = (int)InvTypeCode.Normal;
        private DataView dvStkPrd = new DataView();
        /// <summary>
        /// Built when the form is constructed, so GlobalDataTable.BatchInfoDt must already exist
        /// then; it views the same shared table that Clear edits through Select.
        /// </summary>
        DataView dvBatch = new DataView(GlobalDataTable.BatchInfoDt);
        private Progress prg1 = new Progress();
        decimal TotAmtSum = 0;
        decimal qntyG = 0;
        decimal freeG = 0;
        decimal totQntyG = 0;
        decimal rateG = 0;
        decimal MRPG = 0;
        decimal DiscAmtG = 0;
        decimal PdiscG = 0;
        decimal SdiscG = 0;
        decimal BdiscG = 0;
        decimal TxRtG = 0;
        decimal UnitG = 0;
        int TxOQtyG = 0;
        int TxORtG = 0;
        int TxBfDisG = 0;
        int ltInclG = 0;
        int stypeG = 0;
        int flgMfgmast = 0;
        int flgTax = 0;
        int GDrNoteId = 0;
        int GCrNoteId = 0;
        int FlgEdit = 0;
        int DwAD = 0;
        bool SaveInvStatus = true;
        /// <summary>
        /// Created on the first Clear and reused on later calls, so a single Font object serves all
        /// resets.
        /// </summary>
        Font headerFont = null;

        //------------------------------------ New Variables ------------------------------------------//
        DataTable csDt = new DataTable();
        //-------------------------------------------------------------------------------//

        DataView dv = new DataView();

        bool Dragging = false;
        bool CopyBill = false;
        bool CopyToSaleReturn = false;

        #endregion GlobalVariableDeclare

        #region Methodes

        private void Pos2_Load(object sender, EventArgs e)
        {
            // Each colour is read from three settings under "section", falling back to 139, 181
            // and 214, so with nothing stored the colour is RGB(139,181,214). A non-numeric
            // setting makes Convert.ToInt32 throw, and a value outside 0–255 makes Color.FromArgb
            // throw.
            this.BackColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            DGVSaleInv.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            dgvsale.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            DgvParty.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            DgvPrd.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            DgvBatch.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            lblRack.BackColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            lblMfg.BackColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            lblStock.BackColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            txtPrdRemrk.BackColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            lblTaxP.BackColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            labelX13.BackColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));

            GlobalClass.DgvClmSortDisable(DGVSaleInv);
            // GlobalToDt and GlobalFrmDt must match GlobalClass.Formats exactly, or ParseExact
            // throws a FormatException and the load stops here.
            MskTDt.MaxDate = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal);
            MskTDt.MinDate = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal);
            MskFDt.MaxDate = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal);
            MskFDt.MinDate = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal);
            panelTot.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelBtn.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelBillnoDt.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelInvMast.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelp.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelTaxPB.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            PanelStockB.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            SaleGridLock();
            GlobalClass.GridCellDecimal(ColQnty);
            // The same bounds are set again in Min-then-Max order; they end up the same as the
            // values set above.
            MskFDt.MinDate = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal);
            MskFDt.MaxDate = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal);
            MskTDt.MinDate = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal);
            MskTDt.MaxDate = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal);
            // In the current accounting year the pickers default to today; in any other year they
            // use the year's last date. The value must lie between MinDate and MaxDate, or the
            // picker throws.
            if (GlobalClass.GlobalAcYear == GlobalClass.GlobalAcYearNow)
            {
                MskFDt.Value = System.DateTime.Now;
            }
            else
            {
                MskFDt.Value = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal); ;
            }

            if (GlobalClass.GlobalAcYear == GlobalClass.GlobalAcYearNow)
            {
                MskTDt.Value = System.DateTime.Now;
            }
            else
            {
                MskTDt.Value = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal); ;
            }
            // Appends the logged-in user name to the window caption, e.g. "Sales" becomes
            // "Sales-name".
            this.Text = this.Text + "-" + GlobalClass.GlobalUserName;
            // The product grid shows a view over the shared stock product table, so changes to
            // that table show up here without rebinding.
            dvStkPrd = new DataView(GlobalDataTable.stkprddt);
            DgvPrd.DataSource = dvStkPrd;
            GlobalClass.showPrdTableSales(DgvPrd, DgvBatch);
            // A sort is set only when the view has rows.
            if (dvBatch.Count > 0)
            {
                dvBatch.Sort = "batchno";
            }

            if (dvStkPrd.Count > 0)
            {
                dvStkPrd.Sort = "prdname";
            }

            PartyPanelDisp();
            PanelFind.Visible = false;
            txtInvDt.MinDate = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal);
            txtInvDt.MaxDate = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal);
            DGVSaleInv.Columns["ColPrdName"].ReadOnly = true;
            // Copies the sale type the opener put in GlobalClass.SaleType, then resets the global
            // to 0 so it is read only once. Type 3 hides the Sale menu entry here and makes Clear
            // use the Bill invoice type.
            SaleTypeV = GlobalClass.SaleType;
            GlobalClass.SaleType = 0;
            if (SaleTypeV == 3)
            {
                cmStype.Items["SaleToolStripMenuItem"].Visible = false;
            }
            else
            {
                cmStype.Items["SaleToolStripMenuItem"].Visible = true;
            }

            // The user type is held as a string, so it is compared with the Admin enum value
            // turned into text. Only admins can open the column settings entry.
            if (GlobalClass.GlobalUserType == ((int)GlobalClass.UserType.Admin).ToString())
            {
                cmStype.Items["CustClmSetting"].Enabled = true;
            }
            else
            {
                cmStype.Items["CustClmSetting"].Enabled = false;
            }
            txtProduct.Focus();
            // flg starts at 0, so this first Clear does the full reset and loads any backup rows.
            // Column widths are set after the grid has been rebuilt.
            Clear(false); SetClmWidth();
            FetchDoctor();
            // Clear has already zeroed flgConfig; it is zeroed again once the doctor list has been
            // read.
            flgConfig = 0;
        }

        /// <summary>
        /// When negative stock is not allowed, the type, expiry and MRP columns are made read-only.
        /// Otherwise they keep their designer settings.
        /// </summary>
        private void SaleGridLock()
        {
            if (GlobalClass.AllowNegStk == false)
            {
                DGVSaleInv.Columns["ColType"].ReadOnly = true;
                DGVSaleInv.Columns["ColExDt"].ReadOnly = true;
                DGVSaleInv.Columns["ColMRP"].ReadOnly = true;
            }
        }

        /// <summary>
        /// Loads the distinct transaction names of voucher type '1' for the current branch, sorted
        /// by name. The branch id is passed as a parameter rather than joined into the SQL.
        /// SqlDataAdapter.Fill opens and closes the connection itself when it is closed.
        /// </summary>
        private void FetchDoctor()
        {
            DtDoctor = new DataTable();

            SqlDataAdapter sda = new SqlDataAdapter("select distinct tranname as Doctor from invmaster where BrnId=@BrnId and vctype='1' order by tranname", GlobalClassSqlSev.Sqlcon);
            sda.SelectCommand.Parameters.AddWithValue("@BrnId", GlobalClass.GlobalBrID);

            sda.Fill(DtDoctor);
            // The view is made before the empty check, so it stays on the filled table. The
            // replacement table with one Doctor string column is held only in DtDoctor.
            DvDoctor = new DataView(DtDoctor);
            if (DtDoctor.Rows.Count == 0)
            {
                DtDoctor = new DataTable();
                DtDoctor.Columns.Add("Doctor", typeof(System.String));
            }
        }

        /// <summary>
        /// Resets the form to a blank invoice, but only when FlgDis is not 1 and flg is 100, 0 or
        /// 1. In any other state it returns with nothing changed. The y argument is overwritten to
        /// true on every backup-loading path, so the caller's value has no effect.
        /// </summary>
        public void Clear(bool y)
        {
            if (FlgDis != 1)
            {
                if (flg == (int)100 || flg == (int)0 || flg == (int)1)
                {
                    DGV_InvTax.Rows.Clear();
                    PartyTown = "";
                    txtDoctorName.Text = "";
                    txtRefNo.Text = "";
                    txtPatient.Text = "";
                    txtPatientTown.Text = "";
                    LocSysprdL = "";
                    LocBatchidGlobal = "";
                    mfridGlobal = (0).ToString();
                    sysG = "";
                    sysCnt = 0;
                    LogReport = "";
                    DoctorId = "";
                    dtSales = new DataTable();
                    dtLSales = new DataTable();
                    locIdeGlobal = "";
                    GlobalClass.GId = "";
                    fn_sysid1 = 0;
                    InvNo1 = "";
                    DGVSaleInv.Enabled = true;
                    SaveInvStatus = true;
                    panelTop.Enabled = true;
                    btnsave.Enabled = true;
                    btn_Print.Enabled = true;
                    btn_Print.ForeColor = Color.Black;
                    panelInvMast.Enabled = true;
                    PanelChkLDgv.Visible = false;
                    flag = 2;
                    locIdeGlobal = "";
                    str = new string[9999];
                    str1 = new string[9999];
                    slmidGlobal = 0;
                    StypeG = (int)StypeCode.Sales;
                    // Index 1 means the credit/cash combo must hold at least two items, or an
                    // ArgumentOutOfRangeException is thrown.
                    cmbcrd.SelectedIndex = 1;
                    txtPartyName.Text = "";
                    txtRemark.Text = "";
                    txtBillNo.BackColor = Color.White;
                    txtsubtotal.Value = 0;
                    cmbsale.Text = "";
                    txtProduct.Text = "";
                    txttot.Value = 0;
                    txtPatient.Text = "";

                    txtdsc.Value = 0;
                    txtrt.Value = 0;
                    txtsubtotal.Text = 0.ToString();
                    // Builds day/month/year without zero padding; day 5 and month 3 give "5/3/"
                    // followed by the year. GlobalClass.d2ddDate converts it before ParseExact, so
                    // its output must match GlobalClass.Formats.
                    String CurrentDate = Convert.ToString(DateTime.Now.Day) + "/" + Convert.ToString(DateTime.Now.Month) + "/" + Convert.ToString(DateTime.Now.Year);
                    txtCurDt.Value = DateTime.ParseExact(GlobalClass.d2ddDate(CurrentDate), GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal);
                    if (GlobalClass.GlobalAcYear == GlobalClass.GlobalAcYearNow)
                    {
                        txtInvDt.Value = System.DateTime.Now;
                    }
                    else
                    {
                        txtInvDt.Value = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal); ;
                    }
                    // Before the rows are cleared, each row's change in quantity is given back to
                    // the in-memory batch stock, so a dropped invoice does not leave stock
                    // reduced. flg 100 skips this step.
                    if (flg != (int)100)
                    {
                        for (int i = 0; i < DGVSaleInv.Rows.Count; i++)
                        {
                            decimal qty = 0;
                            decimal free = 0;
                            decimal Diff = 0;
                            // A missing unit counts as 1, so quantities are used unchanged.
                            decimal unit = 1;
                            if (DGVSaleInv.Rows[i].Cells["ColUnit"].Value != null)
                            {
                                unit = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColUnit"].Value);
                            }
                            if (DGVSaleInv.Rows[i].Cells["ColQnty"].Value != null)
                            {
                                qty = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColQnty"].Value);
                            }
                            if (DGVSaleInv.Rows[i].Cells["ColFree"].Value != null)
                            {
                                free = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColFree"].Value);
                            }
                            String batchid = "";
                            if (DGVSaleInv.Rows[i].Cells["ColBatchid"].Value != null)
                            {
                                batchid = DGVSaleInv.Rows[i].Cells["ColBatchid"].Value.ToString();
                            }
                            string strtype = "";
                            if (DGVSaleInv.Rows[i].Cells["ColStype"].Value != null)
                            {
                                strtype = DGVSaleInv.Rows[i].Cells["ColStype"].Value.ToString();
                            }
                            if (DGVSaleInv.Rows[i].Cells["ColQntyClone"].Value != null)
                            {
                                // ColQntyClone holds the row's earlier quantity. With qty 4, free
                                // 1 and clone 2, Diff is 4 + 1 − 2 = 3 units to adjust.
                                Diff = Convert.ToDecimal((DGVSaleInv.Rows[i].Cells["ColQntyClone"].Value));
                            }
                            try
                            {
                                Diff = (qty + free - Diff);
                                // The filter is built by joining text, so a batch id that contains
                                // a quote breaks it. If no batch matches, dr[0] throws and the
                                // empty catch skips that row, leaving its stock as it was.
                                DataRow[] dr = GlobalDataTable.BatchInfoDt.Select("batchid = '" + batchid + "'");

                                if (strtype == ((int)StypeCode.Sales).ToString())
                                {
                                    // For a Sales row, closing stock is changed into loose units
                                    // with Qnty2Lose, Diff is added, and the result is changed
                                    // back with Lose2Qnty using the row's unit.
                                    dr[0]["ClStk"] = GlobalClass.Lose2Qnty(GlobalClass.Qnty2Lose(Convert.ToDecimal(dr[0]["ClStk"].ToString()), unit) + Diff, unit); ;
                                }

                                if (strtype == ((int)StypeCode.SaleReturn).ToString())
                                {
                                    // A sale return had added stock, so Diff is taken away
                                    // instead.
                                    dr[0]["ClStk"] = GlobalClass.Lose2Qnty(GlobalClass.Qnty2Lose(Convert.ToDecimal(dr[0]["ClStk"].ToString()), unit) - Diff, unit); ;
                                }

                                if (strtype == ((int)StypeCode.ExcDefectStk).ToString())
                                {
                                    // For this type the defective stock column is changed instead
                                    // of the normal closing stock.
                                    dr[0]["cldfstk"] = GlobalClass.Lose2Qnty(GlobalClass.Qnty2Lose(Convert.ToDecimal(dr[0]["cldfstk"].ToString()), unit) + Diff, unit); ;
                                }

                            }
                            catch
                            {
                            }
                        }
                    }
                    // Cleared only after the loop, since the loop reads the quantities from these
                    // rows.
                    DGVSaleInv.Rows.Clear();
                    // Marks the form as freshly reset; flg stays inside the 100/0/1 range, so
                    // later calls to Clear still run.
                    flg = 1;
                    PanelParty.Visible = false;
                    gbstr = "";
                    SelRowIndex = 0;
                    Fn_sysid = 0;
                    GlobStr = "";
                    mobile = "";
                    InvnoGlobal = "";
                    sysnoGlobal = (0).ToString();
                    SysprdL = "";
                    txtRemks.Text = "";
                    lblRack.Text = "";
                    lblMfg.Text = "";
                    lblTaxP.Text = "";
                    txtPrdRemrk.Text = "";
                    lblStock.Text = "";
                    prevPrd = "";
                    panelTaxPB.Text = "";
                    PanelStockB.Text = "";
                    dgvsale.Visible = false;
                    PanelPrd.Visible = false;
                    panelInvMast.Visible = true;
                    panelTop.Visible = true;
                    panelBtn.Visible = true;
                    DGVSaleInv.Visible = true;
                    PanelDoctor.Visible = false;
                    dgvsale.DataSource = null;
                    DGVSaleInv.AllowUserToAddRows = false;
                    DgvBatch.Visible = false;
                    GlobalClass.SetRowIndex = 0;
                    GlobalClass.DgvPartyCustom(DgvParty);
                    flgConfig = 0;
                    DgvParty.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    dgvsale.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    CompDefSetting();
                    colindx = DGVSaleInv.Columns["ColPrdName"].Index;
                    // The invoice type is chosen in order: sale type 3 gives Bill, then any
                    // matching GlobalSbType overrides it. If nothing matches, the last value is
                    // kept; for example, sale type 3 with the Counter sub-type ends as Counter.
                    if (SaleTypeV == 3)
                    {
                        InvType = (int)InvTypeCode.Bill;
                    }

                    if (GlobalClass.GlobalSbType == (int)SalesTypeCode.InterState)
                    {
                        InvType = (int)InvTypeCode.InterState;
                    }

                    if (GlobalClass.GlobalSbType == (int)SalesTypeCode.Counter)
                    {
                        InvType = (int)InvTypeCode.Counter;
                    }

                    if (GlobalClass.GlobalSbType == (int)SalesTypeCode.Office)
                    {
                        InvType = (int)InvTypeCode.Office;
                    }

                    if (GlobalClass.GlobalSbType == (int)SalesTypeCode.Depot)
                    {
                        InvType = (int)InvTypeCode.Depot;
                    }

                    // Called on the new empty tables before ReadFile fills them from the backup
                    // file.
                    GlobalClass.BackUpSaleTable(dtSales);
                    GlobalClass.BackUpSaleTable(dtLSales);
                    dtLog = new DataTable();
                    GlobalClass.LogTable(dtLog);
                    try
                    {
                        // The backup file name joins "Pos2", the branch id, the accounting year
                        // and SaleTypeV; branch 7, year 3 and sale type 3 give "Pos2733.txt", with
                        // fields split on "~". If it holds rows they are put back into the grid,
                        // and a missing or unreadable file leaves the grid empty.
                        dtSales = GlobalClass.ReadFile(GlobalClass.ActualPathForBackUpFile("Pos2" + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + SaleTypeV.ToString() + ".txt".Trim()), "~", dtSales);
                        if (dtSales.Rows.Count > 0)
                        {
                            disp_BackUpSale();
                            y = true;
                        }
                        else
                        {
                            DGVSaleInv.Rows.Clear();
                            y = true;
                        }
                    }
                    catch
                    {
                        DGVSaleInv.Rows.Clear();
                        y = true;
                    }
                    try
                    {
                        // The log backup uses the same pattern with the "Pos2Log" prefix. A
                        // failure is ignored, and dtLSales keeps whatever it held after
                        // BackUpSaleTable.
                        dtLSales = GlobalClass.ReadFile(GlobalClass.ActualPathForBackUpFile("Pos2Log" + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + SaleTypeV.ToString() + ".txt".Trim()), "~", dtLSales);
                    }
                    catch
                    {
                    }
                    // Every path above sets y to true, so flag ends at 0 here after being 2 during
                    // the reset.
                    if (y == true)
                    {
                        flag = 0;
                    }
                    FlgDis = 0;
                    // Turning on the new-row placeholder makes sure the grid has at least one row,
                    // so Rows.Count − 1 below is a valid index.
                    DGVSaleInv.AllowUserToAddRows = true;
                    DGVSaleInv.Enabled = true;
                    Font style = headerFont ?? (headerFont = new Font("Arial", 10, FontStyle.Bold));
                    DGVSaleInv.ColumnHeadersDefaultCellStyle.Font = style;
                    DGVSaleInv.Focus();
                    // Puts the cursor in the product name cell of the last row, the empty entry
                    // row, and saves its index for later edits.
                    DGVSaleInv.CurrentCell = DGVSaleInv.Rows[DGVSaleInv.Rows.Count - 1].Cells["ColPrdName"];
                    rowindx = DGVSaleInv.Rows.Count - 1;

                    // Runs when the bill number box is empty or flg is 1, which was set above.
                    // FetchLBillNo is called twice when it returns a number. When it returns an
                    // empty string, the box is focused and turned salmon so the user types a
                    // number.
                    if (txtBillNo.Text == "" || flg == (int)1)
                    {
                        if (FetchLBillNo() != "")
                        {
                            txtBillNo.Text = FetchLBillNo();
                        }
                        else
                        {
                            txtBillNo.Focus();
                            txtBillNo.BackColor = Color.Salmon;
                        }
                    }

                }
            }

        }

        #endregion Methodes
    }
}
