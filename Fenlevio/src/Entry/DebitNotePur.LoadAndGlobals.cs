/*
 * Sets up the purchase-return entry form: the constructor builds the designer controls, and a
 * large set of instance fields holds working state that the form's handlers share. On load, the
 * form reads or creates the branch's report-file setting and paints panels and grids with a colour
 * taken from settings. It sets both dates from the account year and loads the branch's project
 * settings into GlobalDataTable.PrjSetDt, where flags in that table show or hide controls. It also
 * loads the account list for the transport combo and the branch's godowns. Leaving the print-file
 * box writes a new report name back to the config table. showPrdTableBatch turns the product panel
 * into a batch picker and selects the batch already chosen on the current purchase row.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.Data.SqlClient;
using Excel = Microsoft.Office.Interop.Excel;
using CrystalDecisions.CrystalReports.Engine;
using System.Drawing.Drawing2D;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;
using Ionic.Zip;
using System.Globalization;

using System.ServiceProcess;
using CrystalDecisions.Windows.Forms;
using Fenlevio.Datasets;

namespace Fenlevio.Entry
{
    public partial class DebitNotePur : Form
    {
        public DebitNotePur()
        {
            // InitializeComponent must run before PurchaseReturn_Load, because every control that
            // the load handler touches is created here.
            InitializeComponent();
        }
        #region "Initialization"
        #region "Global Variable"
        private System.ComponentModel.IContainer components = null;
        QblDatasets QblDs = new QblDatasets();
        int flgGdwn = 0, mfgid = 0;
        /// <summary>
        /// Both arrays have a fixed 9999 slots, valid indexes 0 to 9998; any write at 9999 or above
        /// throws IndexOutOfRangeException.
        /// </summary>
        string[] str = new string[9999];
        string[] str1 = new string[9999];
        int sysCnt = 0;
        int SaleTypeV = 0, InvType = 0, Sfn_sysid = 0;
        int sysprd1 = 0;
        string sysG = "";
        bool hunx = true;
        string locIdeGlobal = "";
        string SysnoPurTransfer = "0";
        int SelRowIndex = 0;
        int Fn_sysid = 0;
        string vchcounter = "0";
        /// <summary>
        /// These DataTables start empty and are filled by handlers; a Fill into a table that
        /// already holds rows adds to it, so a table must be cleared first if it is meant to hold
        /// one load only.
        /// </summary>
        System.Data.DataTable configDtGlobal = new System.Data.DataTable();
        System.Data.DataTable dtFilterPrd = new System.Data.DataTable();
        System.Data.DataTable GoDownDt = new System.Data.DataTable();
        System.Data.DataTable FnameAlldt = new System.Data.DataTable();
        System.Data.DataTable PrjSetDt = new System.Data.DataTable();
        string GlobStr = "";
        string mobile = "";
        System.Data.DataTable ProductPurchase = new System.Data.DataTable();
        int index = 0;
        int FlgParty = 0, CIndex = 0, RIndex = 0;
        int sysnoGlobal = 0, sysprdGlobal = 0;
        int FlgDis = 0;
        int flgPrd = 0, flg = 0;
        string gbstr = "";
        int FlgMfg = 0;
        int rowindexMgfGrd = 0, flag = 0;
        int TxBfDisG = 0, ltInclG = 0, stypeG = 0, saltypeG = 0;
        string prevPrd = "";
        System.Data.DataTable dtPurchase = new System.Data.DataTable();
        System.Data.DataTable dtInv = new System.Data.DataTable();
        System.Data.DataTable dtInvFill = new System.Data.DataTable();
        string batchidGlobal = "0";
        string SysprdL = "";
        string sysnoGlobal1 = "";
        System.Data.DataView dvGrp = new System.Data.DataView();
        int rowindexPartyGrd = 0, VcType = 5;
        string mfgidG = "0";
        Progress prg1 = new Progress();
        System.Data.DataView dvPrdInfo = new System.Data.DataView();
        int index1 = 0;
        int flgTax = 0, FlgNote = 0;
        int GDrNoteId = 0, GCrNoteId = 0, rowindexNoteGrd = 0;
        int FlgEdit = 0;
        string GodwnIdG = "0";
        decimal qntyG = 0, freeG = 0;
        decimal totQntyG = 0, SRateG = 0, MRPG = 0, TrnRtG = 0, Rate1G = 0, Rate2G = 0, Rate3G = 0, DiscAmtG = 0, PdiscG = 0, SdiscG = 0, BdiscG = 0;
        decimal TotAmtSum = 0;
        bool SetEnter = true;
        /// <summary>
        /// Default report name, used until PurRtnPrintFile replaces it at load or
        /// txtDfltPrintFlile_Leave sets a new one; the value always carries the .rpt extension.
        /// </summary>
        string PrintFile = "PurReturn.rpt";
        bool InStantSave = false, BatchFilter = false;
        Fenlevio.LoginFrm.Login l1 = new Fenlevio.LoginFrm.Login();
        System.Data.DataTable dtPurReturn = new System.Data.DataTable();
        System.Data.DataTable dtInvMast = new System.Data.DataTable();
        System.Data.DataTable dtInvTran = new System.Data.DataTable();
        System.Data.DataTable dtInvTaxInfo = new System.Data.DataTable();
        System.Data.DataTable BatchInfoDt = new System.Data.DataTable();
        bool AllowModify = true;
        bool PurRtnRowsFlg = false;
        int CurRowIndex = 0;
        System.Data.DataTable dtLoginCompMfg = new System.Data.DataTable();
        System.Data.DataView dvfilter = new DataView();
        System.Data.DataTable dtLPurchase = new System.Data.DataTable();
        string GlobalStypeString = "Purchase Return";
        bool Dragging = false;
        string MergeInSysno = "";
        string MergeOutSysno = "";
        System.Data.DataTable dtLog = new System.Data.DataTable();
        string LogReport = "";
        #endregion
        #region "Load"
        /// <summary>
        /// Order matters here: PurRtnPrintFile runs first so PrintFile is set before anything
        /// prints. GlobalDataTable.PrjSetDt is filled before the flags below read it, and
        /// FnameAlldt is bound to the transport combo before Clear() runs.
        /// </summary>
        private void PurchaseReturn_Load(object sender, EventArgs e)
        {
            PurRtnPrintFile();
            DGV_Invoice.Columns["ColDel"].Visible = false;
            PanelPrd.Size = new Size(GlobalClass.PosRightPanelWidth, 376);
            // The colour comes from settings keys ColorR, ColorG and ColorB, defaulting to 139,
            // 181 and 214. Convert.ToInt32 throws FormatException on a non-numeric setting, and
            // Color.FromArgb throws ArgumentException for any part outside 0 to 255. Every panel
            // and grid below repeats this same read.
            panelEx12.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            DgvStype.DataSource = GlobalClass.PurStypeDt();
            this.BackColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelBtn.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelNote.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            PanelPButton.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            Panel_StockInfo.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelTop.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelTL.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelTC.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelTR.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            PanelPart.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelEx1.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            DGV_Invoice.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            DGV_Prd.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            DGV_Purchase.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            DgvParty.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            DgvBatch.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            txtNote.BackColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            DGV_Detail.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            DGV_InvTax.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            GlobalClass.CtrlSizeLocation(PanelParty, 339, 250);
            DGV_SizeD.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            PanelPrd.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            DgvBatch.DefaultCellStyle.BackColor = Color.LightPink;
            GlobalClass.GridCellDecimal(ColumnFree);
            GlobalClass.GridCellDecimal(ColumnFree3);
            GlobalClass.GridCellDecimal(ColumnQnty);
            GlobalClass.GridCellDecimal(ColumnQnty3);
            // The panel's top-left is placed 150 pixels left and up of the form's centre; with a
            // 1000 by 700 form it lands at (350, 200).
            PanelChkLDgv.Location = new Point(((this.Width - 300) / 2), ((this.Height - 300) / 2));
            GlobalClass.CtrlSizeLocation(PanelChkLDgv, 200, 250);
            panelPur2Sale.Location = new Point(((this.Width - 300) / 2), ((this.Height - 300) / 2));
            GlobalClass.CtrlSizeLocation(panelPur2Sale, 320, 250);
            GlobalClass.CtrlSizeLocation(panelTax, 252, 80, this.Width / 3, this.Height / 3);
            GlobalClass.CtrlSizeLocation(PanelManufacture, 305, 150);
            PanelFind.Dock = DockStyle.Fill;
            // In the current account year the bill date is today. In any other year it is the
            // year's closing date from GlobalToDt, and ParseExact throws FormatException if that
            // string does not match GlobalClass.Formats.
            if (GlobalClass.GlobalAcYear == GlobalClass.GlobalAcYearNow)
            {
                txtBillDt.Value = DateTime.Now;
            }
            else
            {
                txtBillDt.Value = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            }
            // The receive date follows the same rule as the bill date.
            if (GlobalClass.GlobalAcYear == GlobalClass.GlobalAcYearNow)
            {
                txtReceDt.Value = DateTime.Now;
            }
            else
            {
                txtReceDt.Value = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            }
            showPrdTablePur();
            PanelPrd.Visible = false;
            // This fills the shared GlobalDataTable.PrjSetDt, not this form's PrjSetDt field.
            // GlobalBrID is pasted inside IN (...), so it may hold a comma-separated list of ids.
            SqlDataAdapter sda1 = new SqlDataAdapter("select slid,brnid,sname,paths,active,slno from PrjSet where PrjSet.Brnid in (" + GlobalClass.GlobalBrID + ")", GlobalClassSqlSev.Sqlcon);
            sda1.Fill(GlobalDataTable.PrjSetDt);
            DataView dvSet = new DataView(GlobalDataTable.PrjSetDt);
            // The filter compares brnid with the whole GlobalBrID string, so these flags match
            // only when GlobalBrID holds a single id. A matching flag only shows the control; when
            // no row matches, the control keeps its designer visibility.
            dvSet.RowFilter = "brnid='" + GlobalClass.GlobalBrID + "' and active=1 and sname='ActiveGodown'";
            if (dvSet.Count > 0)
            {
                cmbGodwn.Visible = true;
            }
            dvSet.RowFilter = "brnid='" + GlobalClass.GlobalBrID + "' and active=1 and sname='ExportPurchase'";
            if (dvSet.Count > 0)
            {
                txtInvFile.Visible = true;
            }
            SetClmWidth();
            // In AlowFarma mode the type column is relabelled Batch and the unit column is shown.
            // The "########" format shows free and quantity values with no decimal places, so 12.5
            // displays as 13.
            if (GlobalClass.AlowFarma)
            {
                DGV_Purchase.Columns["ColumnType"].HeaderText = "Batch";
                DGV_Purchase.Columns["ColUnit"].Visible = true;
                ColumnFree3.DisplayFormat = "########";
                ColumnQnty3.DisplayFormat = "########";
                ColumnFree.DisplayFormat = "########";
                ColumnQnty.DisplayFormat = "########";
            }
            // The join with fmtran can yield one row per transaction for each account, so DISTINCT
            // keeps one row per account and group. Only the current account year is read, and the
            // CASHINHAND account is left out.
            sda1 = new SqlDataAdapter("select distinct fmaster.fname,fmaster.town,fmaster.fn_sysid,groupname,actype,fmaster.brnid,fmaster.grpid from fmaster,fmtran,groupinfo where groupinfo.grpid = fmaster.grpid and groupinfo.brnid = fmaster.brnid and fmaster.fn_sysid = fmtran.fn_sysid and acyear =" + GlobalClass.GlobalAcYear + " and sysid not in ('CASHINHAND') order by  fname,groupname,fmaster.town asc", GlobalClassSqlSev.Sqlcon);
            sda1.Fill(FnameAlldt);
            DataView dvTrans = new DataView(FnameAlldt);
            // Only accounts whose name is exactly TRANSPORT are offered; the combo's value is the
            // account's fn_sysid.
            dvTrans.RowFilter = "fname='TRANSPORT'";
            cmbTransAc.DataSource = dvTrans;
            cmbTransAc.ValueMember = "fn_sysid";
            cmbTransAc.DisplayMember = "fname";
            Clear();
            GlobalClass.Qview("2003", "Returns Entry", "Returns Entry");
            // GlobalUserType is a string, so it is compared with "1". Only user type 1 gets the
            // column-setting menu item.
            if (GlobalClass.GlobalUserType == 1.ToString())
            {
                cmStype.Items["CustClmSetting"].Enabled = true;
            }
            else
            {
                cmStype.Items["CustClmSetting"].Enabled = false;
            }
            expandTransport.Expanded = false;
            // Godowns are loaded for the current branch only, including rows with Delflg set,
            // because no filter on Delflg is applied. Clear() above has filled GoDownDt
            // already, so the table is emptied first to hold each godown once.
            sda1 = new SqlDataAdapter("SELECT GodwnId,GodwnName,usrid,brnid,usrdt,Delflg FROM Godown where Godown.Brnid=@brnid", GlobalClassSqlSev.Sqlcon);
            sda1.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
            GoDownDt.Clear();
            sda1.Fill(GoDownDt);
            GlobalClass.DgvClmSortDisable(DGV_Purchase);
            SchemClmHeaderText();
            LoginCompMfg();
        }
        #endregion
        #region "PrintFile"
        /// <summary>
        /// Reads the return report name for the branch and only ever uses the first row. When no
        /// row exists, a default PurReturn row is inserted, so later loads find it. Unlike
        /// SqlDataAdapter.Fill, ExecuteNonQuery does not open the connection itself, so
        /// GlobalClassSqlSev.Sqlcon must already be open.
        /// </summary>
        private void PurRtnPrintFile()
        {
            System.Data.DataTable dt1 = new DataTable();
            // The select, insert and update are all scoped to the current branch.
            SqlDataAdapter sda = new SqlDataAdapter("select disname from config where colname='PurchRtnPrintFile' and brnid=@brnid", GlobalClassSqlSev.Sqlcon);
            sda.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
            sda.Fill(dt1);
            // Only the first row is read.
            if (dt1.Rows.Count > 0)
            {
                // The config row stores the name without the extension; ".rpt" is added for
                // PrintFile, while the text box shows the bare name.
                PrintFile = dt1.Rows[0]["disname"].ToString() + ".rpt";
                txtDfltPrintFlile.Text = dt1.Rows[0]["disname"].ToString();
            }
            else
            {
                SqlCommand cmd = new SqlCommand("insert into config(brnid,vctype,colname,disname) values(@brnid,'0','PurchRtnPrintFile','PurReturn')", GlobalClassSqlSev.Sqlcon);
                cmd.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                cmd.ExecuteNonQuery();
                PrintFile = "PurReturn.rpt";
                txtDfltPrintFlile.Text = "PurReturn";
            }
        }
        /// <summary>
        /// A blank or all-space entry is ignored, so PrintFile and the stored row keep their
        /// previous value. Otherwise, every PurchRtnPrintFile row for the branch is updated, and
        /// the trimmed name gets .rpt added; for example, " MyRtn " becomes MyRtn.rpt. Sqlcon must
        /// be open, as in PurRtnPrintFile.
        /// </summary>
        private void txtDfltPrintFlile_Leave(object sender, EventArgs e)
        {
            if (txtDfltPrintFlile.Text.Trim() != "")
            {
                SqlCommand updatecmd = new SqlCommand("update config set disname=@disname where brnid=@brnid and colname= 'PurchRtnPrintFile'", GlobalClassSqlSev.Sqlcon);
                updatecmd.Parameters.AddWithValue("@disname", txtDfltPrintFlile.Text.Trim());
                updatecmd.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                updatecmd.ExecuteNonQuery();
                PrintFile = txtDfltPrintFlile.Text.Trim() + ".rpt";
            }
        }
        #endregion
        #region "DgvPrdList"
        #region "Show Table"
        /// <summary>
        /// The parameters DgvPrd, DgvBatch and PanelPrd hide the form fields of the same names, so
        /// this method works on the grids and panel passed in. It still reads the form's own
        /// DGV_Purchase. Each column named below must exist in the batch grid: the name indexer
        /// returns null for an unknown name, and setting a property on it throws
        /// NullReferenceException.
        /// </summary>
        private void showPrdTableBatch(DataGridViewX DgvPrd, DataGridViewX DgvBatch, PanelEx PanelPrd)
        {
            // The product grid is hidden and the batch grid shown in its place. Dock Fill then
            // sizes the batch grid to the panel; the explicit height applies only until the
            // docking takes effect.
            DgvBatch.Height = PanelPrd.Height;
            PanelPrd.Visible = true;
            DgvPrd.Visible = false;
            DgvBatch.Visible = true;
            DgvBatch.BringToFront();
            DgvBatch.Dock = DockStyle.Fill;
            DgvBatch.Columns["stkgrpid"].Visible = false;
            DgvBatch.Columns["batchid"].Visible = false;
            DgvBatch.Columns["prate"].Visible = false;
            DgvBatch.Columns["stkrate"].Visible = false;
            DgvBatch.Columns["transrate"].Visible = false;
            DgvBatch.Columns["sysprd"].Visible = false;
            DgvBatch.Columns["rate1"].Visible = false;
            DgvBatch.Columns["rate2"].Visible = false;
            DataView dvBarCode = new DataView(GlobalDataTable.PrjSetDt);
            dvBarCode.RowFilter = "sname ='SaleBarcode' and active=1";
            // The barcode column is shown, read-only, when the SaleBarcode setting is active or
            // GlobalClass.PurRtnB is true. The filter does not test brnid, but the table was
            // loaded for the branch ids only.
            if ((dvBarCode.Count > 0) || (GlobalClass.PurRtnB==true))
            {
                DgvBatch.Columns["barcode"].Visible = true;
                DgvBatch.Columns["barcode"].ReadOnly = true;
            }
            else
            {
                DgvBatch.Columns["barcode"].Visible = false;
            }
            DgvBatch.Columns["retrate"].Visible = false;
            DgvBatch.Columns["SDisc"].Visible = false;

            DgvBatch.Columns["opstk"].Visible = false;
            DataView dvExpiry = new DataView(GlobalDataTable.PrjSetDt);
            // Here active is compared with the string '1', while the load handler compares it with
            // the number 1; DataView converts either literal to the column's type.
            dvExpiry.RowFilter = "sname ='AllowExpiry' and active='1'";
            if (dvExpiry.Count > 0)
            {
                DgvBatch.Columns["expmnth"].Visible = true;
                DgvBatch.Columns["expmnth"].ReadOnly = true;
            }
            else
            {
                DgvBatch.Columns["expmnth"].Visible = false;
            }
            // Batch, MRP and Expiry are placed first, in that order. Expiry takes display slot 3
            // even when the AllowExpiry flag hid the column.
            DgvBatch.Columns["batchno"].DisplayIndex = 1;
            DgvBatch.Columns["mrp"].DisplayIndex = 2;
            DgvBatch.Columns["expmnth"].DisplayIndex = 3;
            DgvBatch.Columns["purdis"].Visible = false;
            DgvBatch.Columns["cldfstk"].Visible = false;
            DgvBatch.Columns["ClStk1"].Visible = false;
            DgvBatch.Columns["cldfstk1"].Visible = false;
            DgvBatch.Columns["size"].Visible = false;
            DgvBatch.Columns["LocBatchid"].Visible = false;
            DgvBatch.Columns["LocSysprd"].Visible = false;
            DgvBatch.Columns["bsysno"].Visible = false;
            DgvBatch.Columns["binvdt"].Visible = false;
            DgvBatch.Columns["binvno"].Visible = false;
            DgvBatch.Columns["bfn_sysid"].Visible = false;
            DgvBatch.Columns["mrp"].HeaderText = "MRP";
            DgvBatch.Columns["retrate"].HeaderText = "Rate";
            DgvBatch.Columns["batchno"].HeaderText = "Batch";
            DgvBatch.Columns["ClStk"].HeaderText = "Stock";
            // The stock format has a fixed "#######." prefix followed by QntyDecPp. If QntyDecPp
            // were "00", the format would be "#######.00" and a stock of 12.5 would show as 12.50.
            DgvBatch.Columns["ClStk"].DefaultCellStyle.Format = "#######." + GlobalClass.QntyDecPp;
            DgvBatch.Columns["expmnth"].HeaderText = "Expiry";
            DgvBatch.Columns["mrp"].ReadOnly = true;
            DgvBatch.Columns["retrate"].ReadOnly = true;
            DgvBatch.Columns["batchno"].ReadOnly = true;
            DgvBatch.Columns["ClStk"].ReadOnly = true;
            DgvBatch.Columns["ClStk"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DgvBatch.Columns["mrp"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DgvBatch.Columns["retrate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            // Selects the batch row whose batchid equals the current purchase row's ColumnBatchId,
            // comparing them as strings, so "5" and "5.0" do not match. When no row matches, the
            // current cell and GlobalClass.SetRowIndex are left as they were.
            // DGV_Purchase.CurrentRow must not be null, and every batchid cell must hold a value,
            // or a NullReferenceException is thrown.
            for (int i = 0; i < DgvBatch.Rows.Count; i++)
            {
                if ((DGV_Purchase.CurrentRow.Cells["ColumnBatchId"].Value != null) && (DgvBatch.Rows[i].Cells["batchid"].Value.ToString() == DGV_Purchase.CurrentRow.Cells["ColumnBatchId"].Value.ToString()))
                {
                    DgvBatch.CurrentCell = DgvBatch.Rows[i].Cells["batchno"];
                    GlobalClass.SetRowIndex = i;
                    break;
                }
            }
            DgvBatch.Columns["taxid"].Visible = false;
            DgvBatch.Columns["taxdesc"].HeaderText = "TaxType";
            DgvBatch.Columns["taxdesc"].Width = 100;
            // The tax column takes any width left over after the fixed 90-pixel columns.
            DgvBatch.Columns["taxdesc"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            DgvBatch.Columns["batchno"].Width = 90;
            DgvBatch.Columns["mrp"].Width = 90;
            DgvBatch.Columns["ClStk"].Width = 90;
            DgvBatch.Columns["retrate"].Width = 90;
            DgvBatch.Columns["expmnth"].Width = 90;
            // A new bold Arial 9 font is created each time the picker is shown and is set as the
            // header font.
            Font fDgv = new Font("Arial", 9, FontStyle.Bold);
            DgvBatch.ColumnHeadersDefaultCellStyle.Font = fDgv;
        }
        #endregion
        #endregion
        #endregion
    }
}
