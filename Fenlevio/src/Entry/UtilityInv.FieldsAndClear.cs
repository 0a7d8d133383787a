/*
 * Holds the working state of the UtilityInv invoice entry form and the routines that reset it and
 * shape its lookup grids. Clear(bool) returns the form to a blank invoice. It empties grids, text
 * boxes and the shared fields, sets the invoice date from the accounting year, and gets fresh
 * sales and log tables from GlobalClass. It then formats the party grid through DgvPartyCustom and
 * puts the next bill number in txtBillNo. showPrdTableSales and FetchDoctor set up the product
 * lookup grid and the doctor table and view that the rest of the form works with.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using DataTable = System.Data.DataTable;
using DataView = System.Data.DataView;
using Exception = System.Exception;
using Font = System.Drawing.Font;
using System.Drawing.Printing;
using System.Globalization;


namespace Fenlevio.Entry
{
    public partial class UtilityInv : Form
    {
        #region "FORM VARIABLE DECLERATION"


        #region "FORM & DATABASE"
        Fenlevio.Datasets.QblDatasets QblDs = new Fenlevio.Datasets.QblDatasets();
        /// <summary>
        /// Clear swaps this array and str1 for new 9999-slot arrays, so each new invoice starts
        /// with every slot null.
        /// </summary>
        string[] str = new string[9999];

        string[] str1 = new string[9999];
        /// <summary>
        /// Clear sets flg to 1 before it reaches the bill-number check at its end, so that check
        /// always runs after a reset.
        /// </summary>
        int flg = 0, DocId = 0;
        int rowindexDocGrd = 0;
        int FlgDoc = 0;
        /// <summary>
        /// Created on the first call to Clear and reused on every later call, so each reset does
        /// not allocate a new header font.
        /// </summary>
        Font headerFont = null;
        string PartyTown = "";
        string DoctorId = "";

        #endregion "FORM & DATABASE"


        #region "FETCH DATA TO FORM"


        String LogReport = "";

        System.Data.DataTable configDtGlobal = new System.Data.DataTable();
        #endregion "FETCH DATA TO FORM"

        #region "DATA RELATED TO PRODUCT & INVOICE"

        #region "PRODUCT & STOCK RELATED"


        string sysG = "";

        #endregion

        #region "COMMON DATA"
        string locIdeGlobal1 = "0";
        string OrdIdGlobal1 = "0";
        System.Data.DataTable dtSales = new System.Data.DataTable();

        System.Data.DataTable dtLSales = new System.Data.DataTable();
        System.Data.DataTable dtLog = new System.Data.DataTable();

        String prevPrd = "";
        string InvnoGlobal = "";

        string OrdIdGlobal = "0";
        string GlobStr = "";
        string mobile = "";
        #endregion

        #endregion

        #region "IMPORT ORDER DATA HOLDING VARIABLR"
        System.Data.DataTable dtSrvInv = new System.Data.DataTable();

        #endregion

        #region "DOCTOR MASTER"
        /// <summary>
        /// FetchDoctor replaces both the table and the view together; code holding the old view
        /// keeps seeing the old table.
        /// </summary>
        System.Data.DataTable DtDoctor = new System.Data.DataTable();
        System.Data.DataView DvDoctor = new System.Data.DataView();
        #endregion

        #region "PROGRESS STATUS VARIABLE"
        Fenlevio.Progress prg1 = new Fenlevio.Progress();

        #endregion

        #region "GAT TABLES"
        System.Data.DataTable stkprddt = new System.Data.DataTable();
        System.Data.DataTable BatchInfoDt = new System.Data.DataTable();
        #endregion "GAT TABLES"

        #region "Master GV Collection"
        System.Data.DataTable FMastersale = new System.Data.DataTable();
        SqlDataAdapter daFltrPrd = new SqlDataAdapter();
        System.Data.DataTable dtFtlrPrd = new System.Data.DataTable();
        System.Data.DataTable SalesMenDt = new System.Data.DataTable();

        #endregion

        string vchcounter = "";

        #region "SALES TYPE VARIABLE DECLARATION"
        String gbstr = "";
        String SysprdL = "";


        int SaleTypeV = 1;

        /// <summary>
        /// Clear copies this text into lblInvDiry, so the label shows whatever value this field
        /// holds when the form is reset.
        /// </summary>
        string lstInvAmt = "";

        #endregion "SALES TYPE VARIABLE DECLARATION"
        string batchidGlobal = "";
        string BatchIDGlbOld = "";


        string locIdeGlobal = "";
        string InvNo1 = "";
        string mfridGlobal = "0";

        #region "Form Variable Declare..."
        int xBatchflg = 0;
        int RowFont = 11;
        int PosRightPanelWidth = 500;
        int flgPrd = 0;
        int BarSearch = 0;
        #endregion "Form Variable Declare..."
        /// <summary>
        /// FlgDis set to 1 makes Clear skip the whole reset; Clear puts it back to 0, so only the
        /// reset itself clears the flag.
        /// </summary>
        int CurRowIndex = 0, sysCnt = 0, flgConfig = 0, FlgDis = 0, flgBat = 0;
        int sysprdGlobal = 0, cacr = 0, ltinclGobal = 0;

        System.Data.DataTable csDt = new System.Data.DataTable();
        string sysnoGlobal = "0";
        #region "Find Columns Heading Variables"
        System.Data.DataView dvFind = new System.Data.DataView();

        System.Data.DataTable dtfind = new System.Data.DataTable();

        #endregion

        int SelRowIndex = 0;
        int Fn_sysid = 0;
        int index1 = 0;

        int FlgParty = 0;

        int colindx = 0, rowindx = 0, fn_sysid1 = 0;
        bool PrintSave = false;
        int slmidGlobal = 0;
        int StypeG = 1;
        int OrderTypeV = 0;

        int flag = 0;
        bool Dragging = false;
        int VcType = 30;

        int InvType = 0;


        int TxOQtyG = 0, TxORtG = 0, TxBfDisG = 0, ltInclG = 0;
        int stypeG = 0;
        decimal TotAmtSum = 0;
        decimal qntyG = 0, freeG = 0, totQntyG = 0, rateG = 0, MRPG = 0, DiscAmtG = 0;
        decimal PdiscG = 0, SdiscG = 0, BdiscG = 0, TxRtG = 0, UnitG = 0;
        int flgMfgmast = 0, flgTax = 0, GDrNoteId = 0, GCrNoteId = 0;
        bool SetEnter = true;


        DataTable DoctorPecentDt = new DataTable();

        int FlgEdit = 0, DwAD = 0;
        bool CopyBill = false;
        bool CopyToSaleReturn = false;
        DataTable dtTaxMst = new DataTable();
        bool FindInv = false;
        #endregion

        public UtilityInv()
        {
            InitializeComponent();
        }

        #region "FILL FUNCTION FOR MASTER HELP GRIDVIEW --PRODUCT"

        /// <summary>
        /// Sets up the product lookup grid only when it has rows, and in that case hides the batch
        /// grid and brings the product grid to the front; an empty grid is just hidden. Every
        /// column is looked up by name, so the grid's data source must supply all the names used
        /// here.
        /// </summary>
        private void showPrdTableSales(DevComponents.DotNetBar.Controls.DataGridViewX DgvPrd, DevComponents.DotNetBar.Controls.DataGridViewX DgvBatch)
        {
            if (DgvPrd.Rows.Count > 0)
            {
                DgvPrd.Visible = true;
                DgvBatch.Visible = false;

                DgvPrd.BringToFront();
                DgvPrd.Columns["prdname"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

                DgvPrd.Columns["prdpack"].Width = 50;
                DgvPrd.Columns["unitid"].Width = 35;

                DgvPrd.Columns["mrp"].Width = 60;


                DgvPrd.Columns["prdname"].HeaderText = "Product";
                DgvPrd.Columns["prdpack"].HeaderText = "Pack";
                // DisplayIndex moves the Unit column to visual position 4 without changing its
                // index in the Columns collection.
                DgvPrd.Columns["unitid"].DisplayIndex = 4;
                DgvPrd.Columns["unitid"].HeaderText = "Unit";


                DgvPrd.Columns["unitid"].Visible = true;


                DgvPrd.Columns["prdname"].ReadOnly = true;
                DgvPrd.Columns["prdpack"].ReadOnly = true;
                DgvPrd.Columns["unqbarcd"].Visible = false;
                DgvPrd.Columns["staxid"].Visible = false;
                DgvPrd.Columns["mfgname"].Visible = false;
                DgvPrd.Columns["sysprd"].Visible = false;
                DgvPrd.Columns["txbfdis"].Visible = false;
                DgvPrd.Columns["saldis"].Visible = false;
                DgvPrd.Columns["Brnid"].Visible = false;
                DgvPrd.Columns["ssysid"].Visible = false;
                DgvPrd.Columns["mrp"].Visible = true;
                DgvPrd.Columns["retrate"].Visible = false;
                DgvPrd.Columns["stkrate"].Visible = false;
                DgvPrd.Columns["trnrate"].Visible = false;
                DgvPrd.Columns["rate1"].Visible = false;
                DgvPrd.Columns["rate2"].Visible = false;
                DgvPrd.Columns["prate"].Visible = false;
                DgvPrd.Columns["stkgrpName"].Visible = false;
                DgvPrd.Columns["Altprd"].Visible = false;
                DgvPrd.Columns["SRack"].Visible = false;
                DgvPrd.Columns["prdRemark"].Visible = false;
                DgvPrd.Columns["clstk"].Visible = true;
                DgvPrd.Columns["clstk"].HeaderText = "Stock";

                DgvPrd.Columns["clstk"].Width = 70;


                DgvPrd.Columns["clstk"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                DgvPrd.Columns["mrp"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                // With this custom format, a stock of 0.5 shows as ".500" and 12 as "12.000",
                // because the "#" digits add no leading zero.
                DgvPrd.Columns["clstk"].DefaultCellStyle.Format = "###########.000";

                DgvPrd.Columns["mfgid"].Visible = false;
                DgvPrd.Columns["stkgrpid"].Visible = false;

                DgvPrd.Columns["box"].Visible = false;

                Font font1 = new Font("Arial", 9, FontStyle.Bold);
                DgvPrd.ColumnHeadersDefaultCellStyle.Font = font1;

                // ColumnQnty is shown and moved to the last display slot only once, and the flag
                // stops it happening again. After GlobalClass.Globalxyz is set to 1, later calls
                // leave the column where it is until other code resets the flag.
                if (GlobalClass.AlowFarma)
                {
                    if (GlobalClass.CurenPageName == "ChallanFarma" && GlobalClass.Globalxyz == 0)
                    {
                        DgvPrd.Columns["ColumnQnty"].Visible = true;
                        DgvPrd.Columns["ColumnQnty"].DisplayIndex = DgvPrd.Columns.Count - 1;
                        GlobalClass.Globalxyz = 1;
                    }
                }
            }
            else
            {
                DgvPrd.Visible = false;
            }
        }
        #endregion "FILL FUNCTION FOR MASTER HELP GRIDVIEW --PRODUCT"

        #region "FILL FUNCTION FOR MASTER HELP GRIDVIEW --DOCTOR"
        /// <summary>
        /// Leaves DtDoctor empty with a single "Doctor" text column. DvDoctor is bound again to the
        /// replacement table, so the view sees the table that ends up holding the column.
        /// </summary>
        private void FetchDoctor()
        {
            DtDoctor = new System.Data.DataTable();
            DvDoctor = new System.Data.DataView(DtDoctor);
            if (DtDoctor.Rows.Count == 0)
            {
                DtDoctor = new System.Data.DataTable();
                DtDoctor.Columns.Add("Doctor", typeof(System.String));
                DvDoctor = new System.Data.DataView(DtDoctor);
            }
        }
        #endregion "FILL FUNCTION FOR MASTER HELP GRIDVIEW --DOCTOR"

        #region "CLEAR FUNCTION"
        /// <summary>
        /// Resets the entry form for a new invoice. The steps run in order: fields and controls are
        /// cleared, the grid is rebuilt with its new-row placeholder, the current cell is placed,
        /// and the bill number is fetched last.
        /// </summary>
        public void Clear(bool y)
        {
            if (FlgDis != 1)
            {
                // The tax grid, discount, doctor, patient and reference values are all cleared
                // here, so nothing from the previous bill carries into the next one.
                txtDisAmt.Value = 0;
                DGV_InvTax.Rows.Clear();
                PartyTown = "";
                txtDoctorName.Text = "";
                txtRefNo.Text = "";
                txtPatient.Text = "";
                txtPatientTown.Text = "";
                mfridGlobal = "0";

                lbl_Sysno.Text = "";
                sysG = "";
                sysCnt = 0;
                LogReport = "";

                DoctorId = "";


                // These new tables are passed to GlobalClass.BackUpSaleTable further down, after
                // the grids and panels have been reset.
                dtSales = new System.Data.DataTable();
                dtLSales = new System.Data.DataTable();

                GlobalClass.GId = "";
                fn_sysid1 = 0;
                InvNo1 = "";
                DGVSaleInv.Enabled = true;
                panelTop.Enabled = true;
                btn_Print.Enabled = true;
                panelInvMast.Enabled = true;
                PanelChkLDgv.Visible = false;


                flag = 2;

                str = new string[9999];

                str1 = new string[9999];


                slmidGlobal = 0;
                StypeG = 1;
                // Selecting index 1 needs cmbcrd to hold at least two items; otherwise setting
                // SelectedIndex throws.
                cmbcrd.SelectedIndex = 1;
                txtPartyName.Text = "";
                txtRemark.Text = "";

                txtBillNo.BackColor = Color.White;

                txtsubtotal.Value = 0;
                txtProduct.Text = "";
                txttot.Value = 0;
                txtPatient.Text = "";
                txtdsc.Value = 0;
                txtrt.Value = 0;
                txtsubtotal.Text = 0.ToString();

                // Builds day/month/year with no zero padding; for example, day 5 and month 3 give
                // "5/3/" followed by the year. GlobalClass.d2ddDate converts this string before
                // ParseExact reads it with GlobalClass.Formats. A result that does not match those
                // formats makes ParseExact throw a FormatException.
                string DT_Now = (System.DateTime.Now.Day) + "/" + System.DateTime.Now.Month + "/" + System.DateTime.Now.Year;

                txtCurDt.Value = DateTime.ParseExact(GlobalClass.d2ddDate(DT_Now), GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);


                // In the current accounting year the invoice date is today. When an earlier year
                // is open, it is that year's closing date from GlobalClass.GlobalToDt, parsed with
                // the same formats.
                if (GlobalClass.GlobalAcYear == GlobalClass.GlobalAcYearNow)
                {
                    txtInvDt.Value = System.DateTime.Now;
                }
                else
                {
                    txtInvDt.Value = System.DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
                }


                // Quantity and free quantity are made editable again here, in case they were
                // locked while an earlier bill was shown.
                DGVSaleInv.Columns["ColQnty"].ReadOnly = false;
                DGVSaleInv.Columns["ColFree"].ReadOnly = false;


                // The rows are cleared while AllowUserToAddRows is still true. It is set to false
                // below and back to true later, so the grid ends the reset with exactly one blank
                // placeholder row.
                DGVSaleInv.Rows.Clear();

                flg = 1;




                PanelParty.Visible = false;

                gbstr = "";

                SelRowIndex = 0;
                Fn_sysid = 0;



                GlobStr = "";
                mobile = "";

                txtMobno.Text = "";

                InvnoGlobal = "";
                OrdIdGlobal = 0.ToString();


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
                lblInvDiry.Text = lstInvAmt;

                dgvsale.Visible = false;
                PanelPrd.Visible = false;

                panelInvMast.Visible = true;
                panelTop.Visible = true;
                panelBtn.Visible = true;
                DGVSaleInv.Visible = true;

                PanelStkDtlB.Visible = true;
                PanelDoctor.Visible = false;
                this.dgvsale.DataSource = null;
                this.DGVSaleInv.AllowUserToAddRows = false;

                DgvBatch.Visible = false;

                GlobalClass.SetRowIndex = 0;

                // Runs after the party panel is hidden; DgvPartyCustom only changes the party grid
                // if it still holds rows.
                DgvPartyCustom(DgvParty);

                flgConfig = 0;
                DgvParty.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                dgvsale.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                CompDefSetting();

                // Stores the product-name column's index in colindx, so that column is the
                // starting column for entry.
                colindx = DGVSaleInv.Columns["ColPrdName"].Index;

                InvType = 1;
                GlobalClass.BackUpSaleTable(dtSales);
                GlobalClass.BackUpSaleTable(dtLSales);

                dtLog = new System.Data.DataTable();
                // dtLog is replaced before GlobalClass.LogTable receives it, so the new bill's log
                // starts from an empty table.
                GlobalClass.LogTable(dtLog);
                FlgDis = 0;


                DGVSaleInv.AllowUserToAddRows = true;

                DGVSaleInv.Enabled = true;
                Font font1 = headerFont ?? (headerFont = new Font("Arial", 10, FontStyle.Bold));
                DGVSaleInv.ColumnHeadersDefaultCellStyle.Font = font1;

                DGVSaleInv.Focus();


                // After the clear, the only row is the new-row placeholder, so Rows.Count - 1 is 0
                // and the cursor lands in its product-name cell. This line needs
                // AllowUserToAddRows to be true; with no rows, the index would be -1 and the
                // access would throw.
                DGVSaleInv.CurrentCell = DGVSaleInv.Rows[DGVSaleInv.Rows.Count - 1].Cells["ColPrdName"];
                rowindx = DGVSaleInv.Rows.Count - 1;

                if (txtBillNo.Text == "" || flg == 1)
                {
                    // FetchLBillNo is called again to fill the box when the first call returns a
                    // value. An empty result instead leaves the box blank, focused and
                    // salmon-coloured, so the user must type a bill number.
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

        #endregion "CLEAR FUNCTION"

        #region "HIDE COLUMNS FOR PARTY ONLY"
        /// <summary>
        /// Hides the address, licence, tax and contact columns of the party grid and stops users
        /// adding rows to it. Nothing changes when the grid has no rows, because the named columns
        /// are only touched after that check.
        /// </summary>
        private void DgvPartyCustom(DevComponents.DotNetBar.Controls.DataGridViewX DgvParty)
        {
            if (DgvParty.Rows.Count > 0)
            {
                DgvParty.Columns["fn_sysid"].Visible = false;
                DgvParty.Columns["Address1"].Visible = false;
                DgvParty.Columns["Address2"].Visible = false;
                DgvParty.Columns["Pan"].Visible = false;
                DgvParty.Columns["Lic1"].Visible = false;
                DgvParty.Columns["Lic2"].Visible = false;
                DgvParty.Columns["Lic3"].Visible = false;
                DgvParty.Columns["Tin"].Visible = false;
                DgvParty.Columns["Mobile"].Visible = false;
                DgvParty.Columns["Srin"].Visible = false;
                DgvParty.Columns["telno"].Visible = false;
                DgvParty.Columns["email"].Visible = false;
                DgvParty.AllowUserToAddRows = false;
            }
        }
        #endregion "HIDE COLUMNS FOR PARTY ONLY"

    }
}
