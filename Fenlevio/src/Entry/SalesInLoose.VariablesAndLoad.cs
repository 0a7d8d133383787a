/*
 * Holds the state of the loose-sale entry form and the Load handler that prepares it. Load reads
 * the company's quantity decimals, the state list and the bill format name, then paints panels and
 * grids in the colour from settings. It limits the date pickers to the financial year and shows or
 * hides controls based on global flags. SaleTypeV then chooses VcType, StypeG and
 * GlobalStypeString, and Load finishes with an AMC year check. UserSecurity reads the user's
 * voucher and day limits and locks or unlocks editing for one invoice. The constructor only builds
 * the designer controls.
 */
#pragma warning disable 108

namespace Fenlevio.Entry
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Globalization;
    using System.Windows.Forms;

    public partial class SalesInLoose : Form
    {
        /// <summary>
        /// Dataset instance created with the form; it is not read in this part of the class.
        /// </summary>
        Fenlevio.Datasets.QblDatasets QblDs = new Datasets.QblDatasets();
        /// <summary>
        /// Both string arrays have a fixed length set by the hex constant, so an index at or past
        /// that length throws IndexOutOfRangeException.
        /// </summary>
        private string[] str = new string[0x270f];
        private string[] str1 = new string[0x270f];
        /// <summary>
        /// Most string fields start empty, and a few hold numeric text such as "0" or "1";
        /// Convert.ToInt32 on an empty one throws FormatException.
        /// </summary>
        private string sysG = "";
        private string PartyTown = "";
        private bool SetEnter = true;
        private string sysnoGlobal1 = "0";
        private string prevPrd = "";
        private string InvnoGlobal = "";
        private string sysnoGlobal = "0";
        private string GlobStr = "";
        private string mobile = "";
        private string vchcounter = "1";
        private string SysprdL = "";
        private string gbstr = "";
        private string batchidGlobal = "";
        private string BatchIDGlbOld = "";
        private string mfgidG = "";
        private string InvNo1 = "";
        private string mfridGlobal = "";
        private string LogReport = "";
        /// <summary>
        /// The DataTable fields start as empty tables with no columns, so they are never null
        /// before code fills them.
        /// </summary>
        private System.Data.DataTable configDtGlobal = new System.Data.DataTable();
        /// <summary>
        /// The int flags and counters all start at 0.
        /// </summary>
        private int xBatchflg = 0;
        private int BarSearch = 0;
        private int CurRowIndex = 0;
        private int sysCnt = 0;
        private System.Data.DataTable dtSales = new System.Data.DataTable();
        private int flgConfig = 0;
        private int FlgDis = 0;
        private System.Data.DataTable BatchInfoDt = new System.Data.DataTable();
        private int flgBat = 0;
        private int sysprdGlobal = 0;
        private int flgPrd = 0;
        private int flg = 0;
        private System.Data.DataTable dtLSales = new System.Data.DataTable();
        private System.Data.DataTable dtLog = new System.Data.DataTable();
        private int cacr = 0;
        private int ltinclGobal = 0;
        private int SelRowIndex = 0;
        private int Fn_sysid = 0;
        private int index1 = 0;
        private int FlgParty = 0;
        private int FlgSM = 0;
        private int colindx = 0;
        private int rowindx = 0;
        private int fn_sysid1 = 0;
        private int slmidGlobal = 0;
        private int StypeG = 0;
        private int SaleTypeV = 0;
        private int flgCom = 0;
        private int flag = 0;
        private int VcType = 0;
        private int InvType = 0;
        private int TxOQtyG = 0;
        private int TxORtG = 0;
        private int TxBfDisG = 0;
        private int ltInclG = 0;
        private int flgMfgmast = 0;
        private int rowindexNoteGrd = 0;
        private int FlgNote = 0;
        private int GDrNoteId = 0;
        private int GCrNoteId = 0;
        private int FlgEdit = 0;
        private int DwAD = 0;
        /// <summary>
        /// The decimal totals and per-line values all start at 0M.
        /// </summary>
        private decimal TotAmtSum = 0M;
        private decimal qntyG = 0M;
        private decimal freeG = 0M;
        private decimal totQntyG = 0M;
        private decimal rateG = 0M;
        private decimal MRPG = 0M;
        private decimal DiscAmtG = 0M;
        private decimal PdiscG = 0M;
        private decimal SdiscG = 0M;
        private decimal BdiscG = 0M;
        private decimal TxRtG = 0M;
        private decimal UnitG = 0M;
        private decimal PrevBal = 0M;
        private System.Data.DataTable dtLocalInv = new System.Data.DataTable();
        private System.Data.DataTable dtSrvInv = new System.Data.DataTable();
        /// <summary>
        /// A Progress instance is created together with this form, not when it is first shown.
        /// </summary>
        private Progress prg1 = new Progress();
        private bool ShowPrdBarcode = false;
        private System.Data.DataTable dtstkPrd = new System.Data.DataTable();
        private System.Data.DataTable dtBatch = new System.Data.DataTable();
        /// <summary>
        /// The adapter is created without a select command, so it needs one before Fill can be
        /// called on it.
        /// </summary>
        private SqlDataAdapter daBatch = new SqlDataAdapter();
        private DataTable dtfname = new System.Data.DataTable();
        private System.Data.DataTable dtInvMast = new System.Data.DataTable();
        private System.Data.DataTable dtInvTran = new System.Data.DataTable();
        private System.Data.DataTable dtInvTaxInfo = new System.Data.DataTable();
        private decimal InputQty = 0M;
        private decimal CloseQty = 0M;
        private string sysprdInput = "0";
        private bool addnextbatch = false;
        private int PreviousPrdRowIndx = 0;
        private System.Data.DataTable stkprddt = new System.Data.DataTable();
        /// <summary>
        /// Both DataView fields start with no Table, so they show no rows until a table is
        /// assigned.
        /// </summary>
        private System.Data.DataView dvFind = new System.Data.DataView();
        private System.Data.DataTable StockGroupDt = new System.Data.DataTable();
        private bool Printclick = false;
        private string SmsMobNo = "";
        private string SmsInvno = "";
        private string SmsInvAmt = "0";
        private System.Data.DataTable dtMfg = new System.Data.DataTable();
        private bool AlowFarma = false;
        private bool BeginEdit = false;
        private bool Dragging = false;
        /// <summary>
        /// Label for the entry type; Load sets it to "Sales Return" when SaleTypeV is 3, and back
        /// to "Sales" for the other non-16 types.
        /// </summary>
        private string GlobalStypeString = "Sales";
        private int RowIndex = 0;
        private System.Data.DataView dvBatch = new System.Data.DataView();
        private string DfStateValue = "";
        /// <summary>
        /// Set to true at the start of Load.
        /// </summary>
        private bool LoosePrint = false;
        /// <summary>
        /// Standard designer container; it stays null unless the designer code assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Gives the quantity and free columns, and their clone columns, the same "########."
        /// pattern that Load sets on ColQnty's cell style. Load calls this after the colour setup.
        /// </summary>
        private void ShowDecimalPlaces()
        {
            ColQnty.DisplayFormat = "########.";
            ColFree.DisplayFormat = "########.";
            ColQntyClone.DisplayFormat = "########.";
            ColFreeClone.DisplayFormat = "########.";
        }

        private void StateLoad()
        {
            // Reads every row of the state table with no filter, so the combo box lists all
            // states.
            SqlDataAdapter adapter = new SqlDataAdapter("select statename,stateid from state", GlobalClassSqlSev.Sqlcon);
            System.Data.DataTable dataTable = new System.Data.DataTable();
            adapter.Fill(dataTable);
            // DataSource is assigned before ValueMember and DisplayMember, so SelectedValue gives
            // stateid while the list shows statename.
            this.cmState.DataSource = dataTable;
            this.cmState.ValueMember = "stateid";
            this.cmState.DisplayMember = "statename";
        }

        /// <summary>
        /// Step order matters here. The connection is opened before any query, and StateLoad and
        /// SetAsDefaultLoad run before the colours are set. Clear(false) runs only after the
        /// type-15 check, which can return early.
        /// </summary>
        private void SALE_INFORMATION_Load(object sender, EventArgs e)
        {
            // Stores the result of SetSaleBatchOrdering globally before any grid or query setup.
            GlobalClass.batchOrderSale = GlobalClass.SetSaleBatchOrdering();
            this.LoosePrint = true;
            PanelPrd.Size = new System.Drawing.Size(GlobalClass.PurchaseRightPanelWidth, 376);
            GlobalClassSqlSev.OpenSqlCon();
            // Reads nmdec for the current branch. With no row, SalesQntyDecial keeps its previous
            // value, and a DBNull nmdec makes Convert.ToInt32 throw InvalidCastException.
            SqlDataAdapter adapt = new SqlDataAdapter("select nmdec from company where brnid=@brnid", GlobalClassSqlSev.Sqlcon);
            adapt.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
            System.Data.DataTable dtbl = new System.Data.DataTable();
            adapt.Fill(dtbl);
            if (dtbl.Rows.Count > 0)
            {
                GlobalClass.SalesQntyDecial = Convert.ToInt32(dtbl.Rows[0]["nmdec"]);
                // In a .NET custom numeric format, "#" digit placeholders followed by a bare "."
                // show no fractional digits, so a quantity of 12.6 displays as 13.
                DGVSaleInv.Columns["ColQnty"].DefaultCellStyle.Format = "########.";
            }
            this.loosePrintToolStripMenuItem.ForeColor = Color.DarkRed;
            this.StateLoad();
            this.SetAsDefaultLoad();

            // The third argument grows by 23 for each batch row: with 4 rows it is 100 + 92 = 192.
            // The fourth is the sale grid width divided by 15 in integer division, so a width of
            // 900 gives 60.
            GlobalClass.CtrlSizeLocation(panelBatch, 500, 100 + (23 * DgvBatch.Rows.Count), (DGVSaleInv.Width / 15), 200);

            // Offsets the panel by half of (form size − 300) on each axis, so a 1000 × 700 form
            // puts it at (350, 200). PanelSalesMan and PanelChkLDgv below use the same formula.
            this.panelStype.Location = new System.Drawing.Point((base.Width - 300) / 2, (base.Height - 300) / 2);
            GlobalClass.CtrlSizeLocation(panelStype, 135, 60);

            this.DgvStype.DataSource = GlobalClass.SaleStypeDt();

            // This assignment replaces the size set at the start of Load, keeping the height of
            // 376.
            PanelPrd.Size = new System.Drawing.Size(GlobalClass.PosRightPanelWidth, 376);
            // Looks up the BillFormat row for vctype '30' in this branch. With no row, the global
            // format name and txtDfltPrintFlile both keep their earlier values.
            SqlDataAdapter adap3 = new SqlDataAdapter("select DisName from config where BrnId=@brnid and vctype='30' and ColName='BillFormat'", GlobalClassSqlSev.Sqlcon);
            adap3.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
            System.Data.DataTable dtc = new System.Data.DataTable();
            adap3.Fill(dtc);
            if (dtc.Rows.Count > 0)
            {
                GlobalClass.CommonLocalSaleBillFormatName = dtc.Rows[0]["DisName"].ToString();
                this.txtDfltPrintFlile.Text = GlobalClass.CommonLocalSaleBillFormatName;
            }
            // Each colour reads the ColorR, ColorG and ColorB settings, with defaults of 139, 181
            // and 214. A non-numeric setting makes Convert.ToInt32 throw FormatException, and a
            // value outside 0–255 makes Color.FromArgb throw ArgumentException.
            DGV_Detail.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            dgvDetailsPur.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));

            ribbonBar1.BackColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            this.BackColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));


            // Panels take the colour through Style.BackColor1, while the grids below use
            // BackgroundColor.
            PanelParty.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            PanelPart.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            PanelPButton.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            paneltop.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            PanelPrd.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));

            DgvPrd.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            DgvBatch.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            dgvsale.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            DgvParty.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            DGVSaleInv.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            DGV_InvTax.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));

            panelSubTot.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));

            panelbutn.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            PaneOldInv.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            PanelDrNote.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelend.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));

            panelcr.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelNewParty.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelBillNo.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelDebitNote.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelPhoto.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
           
            PanelSalesMan.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
          
            PanelSales.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            DgvSalesMan.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));

            // The note text box takes the same colour as its BackColor.
            txtnote.BackColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));

            this.ShowDecimalPlaces();
            // Called after ShowDecimalPlaces, once the sale grid's columns are formatted.
            GlobalClass.DgvClmSortDisable(DGVSaleInv);
           
            GlobalClass.CtrlSizeLocation(PanelSalesMan, 300, 150, (this.Width - 300) / 2, (this.Height - 300) / 2);
            PanelChkLDgv.Location = new System.Drawing.Point((this.Width - 300) / 2, (this.Height - 300) / 2);
            GlobalClass.CtrlSizeLocation(PanelChkLDgv, 350, 300);
            
            GlobalClass.CtrlSizeLocation(PanelParty, 298, 220);

            // Both date pickers are limited to the financial year. The bounds are parsed with
            // GlobalClass.Formats and the invariant culture, so text that does not match the
            // format throws FormatException.
            this.MskFDt.MinDate = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, (IFormatProvider)CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            this.MskFDt.MaxDate = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, (IFormatProvider)CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            this.MskTDt.MinDate = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, (IFormatProvider)CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            this.MskTDt.MaxDate = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, (IFormatProvider)CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            // In the current account year the pickers start at today. In any other year they start
            // at the year's last date, which is inside the limits set above.
            if (GlobalClass.GlobalAcYear == GlobalClass.GlobalAcYearNow)
            {
                this.MskFDt.Value = DateTime.Now;
                this.MskTDt.Value = DateTime.Now;
                cdt.Value = DateTime.Now;
            }
            else
            {
                this.MskFDt.Value = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, (IFormatProvider)CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
                this.MskTDt.Value = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, (IFormatProvider)CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
                cdt.Value = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, (IFormatProvider)CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            }
            // PaneOldInv follows DisplayPRateInSales, and the doctor and salesman controls below
            // follow their own global flags in the same way.
            if (!GlobalClass.DisplayPRateInSales)
            {
                PaneOldInv.Visible = false;
            }
            else
            {
                PaneOldInv.Visible = true;
            }
            if (!GlobalClass.ShowDoctorName)
            {
                this.txtDoctorName.Visible = false;
                this.lblDoctor.Visible = false;
            }
            else
            {
                this.txtDoctorName.Visible = true;
                this.lblDoctor.Visible = true;
            }
            if (!GlobalClass.AllowSmanInfo)
            {
                this.txtSalesMan.Visible = false;
                this.panelChalanDtNo.Visible = false;
            }
            else
            {
                this.panelChalanDtNo.Visible = true;
                this.txtSalesMan.Visible = true;
            }


            // Product names cannot be typed into the sale grid.
            DGVSaleInv.Columns["ColPrdName"].ReadOnly = true;



            // SaleTypeV is copied from the global once here, and this and later methods branch on
            // it.
            SaleTypeV = GlobalClass.SaleType;
            if (SaleTypeV == 3)
            {
                cmStype.Items["SaleToolStripMenuItem"].Visible = false;
            }
            else
            {
                cmStype.Items["SaleToolStripMenuItem"].Visible = true;
            }

            // GlobalUserType is compared as text with "1". Only that user type can use the
            // CustClmSetting menu item.
            if (GlobalClass.GlobalUserType == 1.ToString())
            {
                cmStype.Items["CustClmSetting"].Enabled = true;
            }
            else
            {
                cmStype.Items["CustClmSetting"].Enabled = false;
            }

            // Type 15 needs at least one manufacturer row for the branch. With none, Load shows a
            // message, sets TabPageName and SendVcType to 100, and returns before Clear, column
            // widths and the AMC check run.
            if (SaleTypeV == 15)
            {
                System.Data.DataView view = new System.Data.DataView(GlobalDataTable.Manufacture);
                // The super stockists (CmpType=2) of the current branch.
                view.RowFilter = "BRNID='" + GlobalClass.GlobalBrID + "'";
                view.RowFilter += " AND CmpType=2";
                view.Sort = "MfgName";
                this.cmbCatagory.DataSource = view;
                this.cmbCatagory.ValueMember = "Mfgid";
                this.cmbCatagory.DisplayMember = "MfgName";
                if (view.Count > 0)
                {
                    this.cmbCatagory.Visible = true;
                    this.cmbCatagory.SelectedIndex = 0;
                }
                else
                {
                    MessageBox.Show("Supper stockist not present", "Message", MessageBoxButtons.OK, MessageBoxIcon.Question);
                    GlobalClass.TabPageName = "Company Wise Sales";
                    GlobalClass.SendVcType = 100;
                    return;
                }
            }
            else
            {
                this.cmbCatagory.Visible = false;
            }
            // Runs before VcType, StypeG and GlobalStypeString are set below, so it sees their
            // initial values or those left by earlier code.
            this.Clear(false);
            // Type 16 gives VcType 3 and StypeG 1, and leaves GlobalStypeString as it was. Type 3
            // gives VcType 3, StypeG 8, "Sales Return" and the return-only panels. Any other type,
            // including 15, gives VcType 1, StypeG 1 and "Sales".
            if (SaleTypeV == 0x10)
            {
                this.VcType = 3;
                this.StypeG = 1;
                GlobalClass.Qview("2001", "Local Sale Invoice", "Local Sale Invoice");
            }
            else if (SaleTypeV == 3)
            {
                this.VcType = 3;
                this.StypeG = 8;
                this.GlobalStypeString = "Sales Return";
                this.comAdjustInAc.Visible = true;
                this.paneldrnoteBillNo.Visible = true;
                this.paneldrnoteBillDt.Visible = true;
                this.panelAllowTax.Visible = true;
                GlobalClass.Qview("2001", "Cr/Dr Note-Sales Returns", "Cr/Dr Note-Sales Returns");
            }
            else
            {
                this.VcType = 1;
                this.StypeG = 1;
                this.GlobalStypeString = "Sales";
                GlobalClass.Qview("2001", "Invoice Entry", "Invoice Entry");
                this.comAdjustInAc.Visible = false;
            }
            // Column widths and grid colours are applied after the sale type is chosen, and
            // flgConfig is reset to 0 between them.
            SetClmWidth();
            this.flgConfig = 0;
            SetGridColor(DGVSaleInv);
            // The AMC check is skipped only when the Comptype setting, which defaults to
            // "Retailer", equals "GarmentOnline".
            if (GlobalClass.GetSetting("section", "Comptype", "Retailer") != "GarmentOnline")
            {
                if (GlobalClass.GlobalAcYear > GlobalClass.AmcAcYear)
                {
                    MessageBox.Show("Please Pay Your AMC For Financial Year " + GlobalClass.GlobalAcYear, "Message");
                }
                // The cutoff is the last day of March in the year after AmcAcYear. It is parsed
                // from "yyyy/03/31" text with Convert.ToDateTime.
                DateTime dt = Convert.ToDateTime(GlobalClass.AmcAcYear + 1 + "/03/31");
                DateTime dt1 = Convert.ToDateTime(GlobalClass.DMY_To_YMD(GlobalClass.GlobalTodayDt));
                // AmcTimer holds the days from that cutoff to today, and it is negative while
                // today is still before the cutoff.
                GlobalClass.AmcTimer = Convert.ToInt32((dt1 - dt).TotalDays);
                // The AmcTimer dialog opens only when the account year is past the AMC year and
                // today is more than 10 days after the cutoff. At 15 days it opens; at exactly 10
                // it does not.
                if (GlobalClass.GlobalAcYear > GlobalClass.AmcAcYear && (dt1 - dt).TotalDays > 10)
                {
                    Admin.AmcTimer frm = new Admin.AmcTimer();
                    frm.ShowDialog();
                }
            }
        }



        /// <summary>
        /// Locks or unlocks editing of one invoice. It compares the invoice's age in days with the
        /// user's NoDays limit, and the current dgvsale row's "Row" value with the NoVoch limit.
        /// Exceeding either one locks the form.
        /// </summary>
        private void UserSecurity(DateTime InvoiceDate, DateTime CurrentDate)
        {
            int allowedRows = 0;
            int allowedDays = 0;
            int rowSlno = 0;
            System.Data.DataTable dt = new System.Data.DataTable();
            string limitsQuery = "";
            if (SaleTypeV == 1)
            {
                // Each sale type reads its own menu command's limits. For a sale type other than
                // 1, 16 or 3, no query runs and the limits stay 0.
                limitsQuery = ("select novoch,nodays from usrmenu where usrid=@usrid and brnid = @brnid and menucmnd='SaleInvClick'");
            }
            else if (SaleTypeV == 0x10)
            {
                limitsQuery = ("select novoch,nodays from usrmenu where usrid=@usrid and brnid = @brnid and  menucmnd='LocSaleInvClick'");
            }
            else if (SaleTypeV == 3)
            {
                limitsQuery = ("select novoch,nodays from usrmenu where usrid=@usrid and brnid = @brnid and  menucmnd='SaleDebitNoteClick'");
            }
            if (limitsQuery != "")
            {
                SqlDataAdapter adapt = new SqlDataAdapter(limitsQuery, GlobalClassSqlSev.Sqlcon);
                adapt.SelectCommand.Parameters.AddWithValue("@usrid", GlobalClass.GlobalUserID);
                adapt.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                // The results are filled into a local table, so row 0 always belongs to this
                // query.
                adapt.Fill(dt);
            }
            // With no usrmenu row, both limits stay 0. An invoice older than 0 days, or any Row
            // value above 0, then locks the form.
            if (dt.Rows.Count > 0)
            {
                // DataRow column lookup ignores case, so "NoVoch" matches the queried novoch. A
                // DBNull value becomes "" and makes Convert.ToInt32 throw FormatException.
                allowedRows = Convert.ToInt32(dt.Rows[0]["NoVoch"].ToString().Trim());
                allowedDays = Convert.ToInt32(dt.Rows[0]["NoDays"].ToString().Trim());
            }
            // The dates go through ToString and Parse in the current culture and keep their time
            // of day. TimeSpan.Days counts whole days only, so 6 days 23 hours counts as 6.
            DateTime invoiceTime = DateTime.Parse(InvoiceDate.ToString().Trim());
            DateTime currentTime = DateTime.Parse(CurrentDate.ToString().Trim());
            TimeSpan invoiceAge = currentTime.Subtract(invoiceTime);
            // With no rows in dgvsale, rowSlno stays 0, so only the day limit can lock the form.
            if (this.dgvsale.Rows.Count > 0)
            {
                rowSlno = Convert.ToInt32(this.dgvsale.CurrentRow.Cells["Row"].Value);
            }
            // The test is strict, so both limits are inclusive. With NoDays 7, a 7-day-old invoice
            // stays editable and an 8-day-old one locks.
            if ((invoiceAge.Days > allowedDays) || (rowSlno > allowedRows))
            {
                // Locking disables the top panel, hides the save and transfer buttons, and makes
                // the eight price, quantity, discount and tax columns read-only.
                this.paneltop.Enabled = false;
                this.btnsave.Visible = false;
                this.btnTrsfer.Visible = false;
                DGVSaleInv.Columns["ColQnty"].ReadOnly = true;
                DGVSaleInv.Columns["ColPrate"].ReadOnly = true;
                DGVSaleInv.Columns["ColRate"].ReadOnly = true;
                DGVSaleInv.Columns["ColMrp"].ReadOnly = true;
                DGVSaleInv.Columns["ColFree"].ReadOnly = true;
                DGVSaleInv.Columns["ColDisc"].ReadOnly = true;
                DGVSaleInv.Columns["ColDiscAmt"].ReadOnly = true;
                DGVSaleInv.Columns["ColTax"].ReadOnly = true;
            }
            else
            {
                // Unlocking enables the top panel, clears the grid's ReadOnly, shows the save
                // button and makes the same eight columns editable again.
                this.paneltop.Enabled = true;
                this.DGVSaleInv.ReadOnly = false;
                this.btnsave.Visible = true;
                DGVSaleInv.Columns["ColQnty"].ReadOnly = false;
                DGVSaleInv.Columns["ColPrate"].ReadOnly = false;
                DGVSaleInv.Columns["ColRate"].ReadOnly = false;
                DGVSaleInv.Columns["ColMrp"].ReadOnly = false;
                DGVSaleInv.Columns["ColFree"].ReadOnly = false;
                DGVSaleInv.Columns["ColDisc"].ReadOnly = false;
                DGVSaleInv.Columns["ColDiscAmt"].ReadOnly = false;
                DGVSaleInv.Columns["ColTax"].ReadOnly = false;
            }
        }

        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public SalesInLoose()
        {
            // Creates the designer controls. Load reads and changes them, so this must run before
            // Load.
            this.InitializeComponent();
        }

        #endregion
    }
}
