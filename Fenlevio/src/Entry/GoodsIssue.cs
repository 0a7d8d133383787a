/*
 * Sets up and resets a Windows Forms entry screen for goods issues, where stock lines go into
 * DGV_GodsIss and a source and a target godown are picked from two combo boxes. GoodsIssue_Load
 * applies the colour settings and column formats, loads the product list and binds both godown
 * combos. It then calls Clear, which clears the entry state, takes a fresh issue number and
 * reloads any rows kept in a backup file for the current branch and accounting year. The many
 * fields below are form-wide state that Clear resets and that the grid and save code share. Clear
 * needs the combos bound first, so Load must keep calling it last.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using DevComponents.Editors.DateTimeAdv;
using Fenlevio.Datasets;
namespace Fenlevio.Entry
{
    public partial class GoodsIssue : Form
    {
        QblDatasets QblDs = new QblDatasets();
        /// <summary>
        /// Stock types a line takes in ColSType (codes of the stktype table): a purchase line, or
        /// a purchase return when the line is marked as returned goods.
        /// </summary>
        enum StTyp
        {
            GodsReturn = 4,
            PurcInvase = 6
        }
        /// <summary>
        /// Integer flags and indexes shared by the form's handlers; Clear resets some of them
        /// (flag, flg, FlgDis, SelRowIndex, IssIdGlobal, mfgid) on each full reset.
        /// </summary>
        int flgGdwn = 0;
        int mfgid = 0;
        int SaleTypeV = 0;
        int sysprd1 = 0;
        int SelRowIndex = 0;
        /// <summary>
        /// Clear replaces both arrays with fresh ones of 9999 null slots on each full reset, so
        /// nothing stored in them survives a new entry.
        /// </summary>
        string[] str = new string[9999];
        string[] str1 = new string[9999];
        int Fn_sysid = 0;
        int index=0;
        int CIndex =0;
        int RIndex = 0;
        int IssIdGlobal=0;
        string sysG="";
        /// <summary>
        /// When FlgDis is 1, Clear skips the whole reset and only moves focus; Clear sets it back
        /// to 0 only at the end of a full reset.
        /// </summary>
        int FlgDis =0;
        int flg=0;
        /// <summary>
        /// Clear holds flag at 3 while the reset runs and sets it to 0 when done, so code reading
        /// flag can tell whether a reset is in progress.
        /// </summary>
        int flag=0;
        DataTable configDtGlobal = new DataTable();
        int TxBfDisG=0;
        int ltInclG = 0;
        int stypeG=0;
        int taxIdG=0;
        int saltypeG=0;
        /// <summary>
        /// Cleared to an empty string by Clear on each full reset.
        /// </summary>
        string LocIssIdGlobal = "";
        /// <summary>
        /// Working copy of the entry rows; Clear gives it the purchase-backup layout and fills it
        /// from the backup file when one exists.
        /// </summary>
        DataTable dtGoosIssue = new DataTable();
        /// <summary>
        /// Log rows kept beside the backup; Clear reloads them from the log file, and a failed read
        /// leaves the freshly prepared empty table.
        /// </summary>
        DataTable dtLGoodsIssue = new DataTable();
        string vchcounter = "0";
        string mobile = "";
        int VcType = 5;
        int flgTax = 0;
        DataTable dtInv = new DataTable();
        DataTable dtInvFill = new DataTable();
        /// <summary>
        /// Rebuilt by Clear and given its columns by GlobalClass.LogTable on each full reset.
        /// </summary>
        DataTable dtLog = new DataTable();
        private Point dragposition;
        bool Dragging = false;
        string gbstr = "";
        private int GDrNoteId=0, GCrNoteId=0;
        string prevPrd = "";
        string batchidGlobal = "";
        string SysprdL = "";
        decimal qntyG=0,freeG=0;
        decimal totQntyG = 0;
        decimal SRateG=0;
        string IssIdGlobal1="";
        
        decimal MRPG = 0;
        decimal PRateG = 0;
        decimal StkRtG=0;
        decimal TrnRtG = 0;
        decimal Rate1G = 0;
        decimal Rate2G = 0;
        bool SetEnter = true;
        decimal DiscAmtG=0;
        decimal PdiscG = 0;
        decimal SdiscG = 0;
        /// <summary>
        /// Clear sets this back to true, so each new entry starts as modifiable.
        /// </summary>
        bool AllowModify = true;
        int FlgEdit = 0;
       
        decimal BdiscG=0;
       
        DataView dvGrp = new DataView();
        Progress prg1 = new Progress();
        decimal TotAmtSum=0;
        string mfgidG = "";
        string GodwnIdG = "0";
        string LogReport="";

        /// <summary>
        /// Designer container for components that need disposal along with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private PanelEx panelTop;
        private PanelEx panelGrd;
        private PanelEx panelBtn;
        private PanelEx panelNote;
        private ExpandablePanel expandablePanel1;
        private PanelEx panelTC;
        private PanelEx panelTR;
        private TextBoxX txtIssueNo;
        private DateTimeInput txtIssueDt;
        private LabelX labelX4;
        private LabelX labelX3;
        private ButtonX BtnFind;
        private ButtonX BtnSaveNew;
        private ContextMenuStrip cmsGrdClm;
        private ToolStripMenuItem saveToolStripMenuItem;
        private PanelEx panelEx1;
        private LabelX labelX10;
        private LabelX labelX8;
        private LabelX lblPurSys;
        private DoubleInput txttot;
        private PanelEx PanelFind;
        private PanelEx panelEx4;
        private DataGridViewX DGV_Invoice;
        private GroupPanel groupPanel1;
        private PanelEx panel_InTaxGrid;
        private ContextMenuStrip cm_InvTx;
        private ToolStripMenuItem updateToolStripMenuItem;
        private ButtonX Btn_Cancel;
        private ContextMenuStrip cmFixMfg;
        private ContextMenuStrip cmAddProduct;
        private ToolStripMenuItem cmNewPrd;
        private DoubleInput txtsubtotal;
        private ContextMenuStrip cmUpdatePrd;
        private ToolStripMenuItem btnUpdatePrd;
        private TextBoxX txtFind;
        private ContextMenuStrip cmStype;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripMenuItem purchaseReturnToolStripMenuItem;
        private DateTimeInput Dt_InputC;
        private ToolStripMenuItem cancelToolStripMenuItem;
        private Command command1;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem CustClmSetting;
        private LabelX lblMsg;
        private ToolStripMenuItem toolStripMenuItem4;
        private ToolStripSeparator toolStripMenuItem3;
        public DataGridViewX DGV_GodsIss;
        private PanelEx PanelPrd;
        private DataGridViewX DGV_Prd;
        private DataGridViewX DgvBatch;
        private TextBoxX txt_prdName;
        private LabelX lblSysno;
        private ContextMenuStrip cmPur2Sale;
        private ToolStripMenuItem tsmCP2S;
        private TextBoxX txtNote;
        private PanelEx PanelStockDetl;
        private System.Windows.Forms.Panel panel4;
        private LabelX lblMfg;
        private System.Windows.Forms.Panel panel5;
        private LabelX lblStock;
        private System.Windows.Forms.Panel panel3;
        private LabelX lblRack;
        private PanelEx PanelStkDtl2;
        private System.Windows.Forms.Panel panel6;
        private LabelX lblTaxP;
        private System.Windows.Forms.Panel panel7;
        private LabelX labelX13;
        private System.Windows.Forms.Panel panel8;
        private TextBoxX txtPrdRemrk;
        private ContextMenuStrip cMenuSave;
        private ToolStripMenuItem toolStripMenuItem5;
        private ToolStripSeparator toolStripMenuItem7;
        private ToolStripMenuItem refreshDataToolStripMenuItem;
        private ToolStripMenuItem saveFixToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem6;
        private ToolStripSeparator toolStripMenuItem8;
        private DateTimeInput txtUsrdt;
        private ToolStripMenuItem toolStripMenuItem9;
        private ToolStripSeparator toolStripMenuItem10;
        private PanelEx PanelGodwn;
        private TextBoxX txtGodwn;
        private ContextMenuStrip cmGodwn;
        private ToolStripMenuItem btnAddGodown;
        private PanelEx panelTL;
        private ComboBoxEx cmbGodwnTo;
        private ComboBoxEx cmbGodwnFrom;
        private ComboItem comboItem9;
        private ComboItem comboItem3;
        private ComboItem comboItem4;
        private DataGridViewTextBoxColumn ColumnSysprd;
        private DataGridViewTextBoxColumn ColumnSlNo;
        private DataGridViewTextBoxColumn ColumnPrdName;
        private DataGridViewTextBoxColumn ColPrdPack;
        private DataGridViewTextBoxColumn ColumnPrdCode;
        private DataGridViewTextBoxColumn ColumnType;
        private DataGridViewTextBoxColumn ColumnSize;
        private DataGridViewTextBoxColumn ColumnMark;
        private DataGridViewTextBoxColumn ColUnit;
        private DataGridViewMaskedTextBoxAdvColumn ColumnExDt;
        private DataGridViewDoubleInputColumn ColumnPRate;
        private DataGridViewDoubleInputColumn ColumnMRP;
        private DataGridViewDoubleInputColumn ColumnReRate;
        private DataGridViewDoubleInputColumn ColumnStkRate;
        private DataGridViewDoubleInputColumn ColumnTrRate;
        private DataGridViewDoubleInputColumn ColumnRate1;
        private DataGridViewDoubleInputColumn ColumnRate2;
        private DataGridViewDoubleInputColumn ColumnQnty;
        private DataGridViewDoubleInputColumn ColumnFree;
        private DataGridViewDoubleInputColumn ColumnDiscp;
        private DataGridViewDoubleInputColumn ColumnSDisc;
        private DataGridViewDoubleInputColumn ColumnDiscAmt;
        private DataGridViewTextBoxColumn ColumnTaxType;
        private DataGridViewDoubleInputColumn ColumnNetAmt;
        private DataGridViewDoubleInputColumn ColumnTaxAmt;
        private DataGridViewIntegerInputColumn ColumnNB;
        private DataGridViewDoubleInputColumn ColumnTotal;
        private DataGridViewTextBoxColumn ColumnTaxid;
        private DataGridViewTextBoxColumn ColumnBatchId;
        private DataGridViewTextBoxColumn ColumnIssId;
        private DataGridViewTextBoxColumn ColumnId;
        private DataGridViewTextBoxColumn ColPSys;
        private DataGridViewTextBoxColumn ColSType;
        private DataGridViewTextBoxColumn ColSlRtOn;
        private DataGridViewTextBoxColumn ColStkRtOn;
        private DataGridViewTextBoxColumn ColTrnRtOn;
        private DataGridViewTextBoxColumn ColRt1RtOn;
        private DataGridViewTextBoxColumn ColRt2RtOn;
        private DataGridViewTextBoxColumn ColSlRt;
        private DataGridViewTextBoxColumn ColStkRt;
        private DataGridViewTextBoxColumn ColTrnRt;
        private DataGridViewTextBoxColumn ColRt1Rt;
        private DataGridViewTextBoxColumn ColRt2Rt;
        private DataGridViewTextBoxColumn ColTxOnRt;
        private DataGridViewTextBoxColumn ColTxBfDis;
        private DataGridViewTextBoxColumn ColTxOnQty;
        private DataGridViewTextBoxColumn ColTxRt;
        private DataGridViewTextBoxColumn ColTxAftDis;
        private DataGridViewTextBoxColumn ColGodwnId;
        private DataGridViewTextBoxColumn ColIsSaleTax;
        private DataGridViewDoubleInputColumn ColSpldisamt;
        private DataGridViewTextBoxColumn ColMatch;
        private DataGridViewTextBoxColumn ColMfg;
        private DataGridViewTextBoxColumn ColVat;
        private DataGridViewTextBoxColumn ColumnSlNo1;

        /// <summary>
        /// Only builds the controls; colours, data binding and the first reset wait until the Load
        /// event.
        /// </summary>
        public GoodsIssue()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Order matters here: colours first, then column formats and product data, then the godown
        /// combos, and Clear last because Clear selects the first item of cmbGodwnFrom.
        /// </summary>
        private void GoodsIssue_Load(object sender, EventArgs e)
        {
            // Each colour part is read from the "section" settings, with 139, 181 and 214 as
            // defaults. Convert.ToInt32 throws on a value that is not an integer, and
            // Color.FromArgb throws on a part outside 0 to 255, so a bad setting stops the load.
            // The same colour is then applied to every panel, grid and label below.
            this.BackColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
                panelTop.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
                panelTL.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
                panelTC.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
                panelTR.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
                panelEx1.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
                DGV_Invoice.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
                DGV_Prd.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
                DGV_GodsIss.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
                DgvBatch.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
                txtNote.BackColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
                txtPrdRemrk.BackColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
                lblTaxP.BackColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
                labelX13.BackColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
                lblStock.BackColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
                lblMfg.BackColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
                lblRack.BackColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            // Applies GlobalClass's decimal cell handling to the free and quantity columns before
            // any rows are shown.
            GlobalClass.GridCellDecimal(ColumnFree);
            GlobalClass.GridCellDecimal(ColumnQnty);
            // Product data is fetched before showPrdTablePur lays out the product lookup grid
            // DGV_Prd.
            FetchPRD();
            GlobalClass.showPrdTablePur(DGV_Prd);
             // Each combo gets its own DataView over GlobalDataTable.GoDownDt. Binding both to one
             // view would share one currency position, so picking a godown in one combo would move
             // the other. Both views are sorted by name and return GodwnId as the selected value.
             DataView dView = new DataView(GlobalDataTable.GoDownDt);
            dView.Sort = "GodwnName";
            cmbGodwnTo.DataSource = dView;
            cmbGodwnTo.ValueMember = "GodwnId";
            cmbGodwnTo.DisplayMember = "GodwnName";
            DataView dView1 = new DataView(GlobalDataTable.GoDownDt);
            dView1.Sort = "GodwnName";
            cmbGodwnFrom.DataSource = dView1;
            cmbGodwnFrom.ValueMember = "GodwnId";
            cmbGodwnFrom.DisplayMember = "GodwnName";
            
            // With AlowFarma set, quantity and free are shown with digit placeholders only, so no
            // decimal part is displayed. Under .NET custom formatting a zero with this format
            // shows as blank.
            if (GlobalClass.AlowFarma)
            {
                ColumnFree.DisplayFormat = "########";
                ColumnQnty.DisplayFormat = "########";
            }
            // Runs the first reset now that the combos have items to select from.
            Clear();
            // Only user type "1" may open the custom column setting entry of the cmStype menu;
            // every other type sees it disabled.
            if (GlobalClass.GlobalUserType == "1")
            {
                cmStype.Items["CustClmSetting"].Enabled = true;
            }
            else
            {
                cmStype.Items["CustClmSetting"].Enabled = false;
            }
            // Column sorting is turned off on the entry grid, so rows keep the order in which they
            // were entered.
            GlobalClass.DgvClmSortDisable(DGV_GodsIss);
            SchemClmHeaderText();
        }

        /// <summary>
        /// Changes only the header captions. The column names used in code, such as "ColumnDiscp",
        /// stay the same, so lookups by name keep working under either label.
        /// </summary>
        private void SchemClmHeaderText()
        {
            // With purchase scheme discount on, the discount percent and amount columns are
            // captioned as scheme values.
            if (GlobalClass.PurchaseSchemDisc) 
            {
                DGV_GodsIss.Columns["ColumnDiscp"].HeaderText = "Sch Disc";
                DGV_GodsIss.Columns["ColumnDiscAmt"].HeaderText = "Sch Amt";
            }

            // With AlowFarma on, ColumnType is captioned "Batch".
            if (GlobalClass.AlowFarma) { 
                DGV_GodsIss.Columns["ColumnType"].HeaderText = "Batch";
            }
        }
        /// <summary>
        /// Puts the form back to a blank new entry, unless FlgDis is 1, in which case only focus
        /// moves. It assigns a new issue number, prepares empty backup and log tables, and restores
        /// a saved backup into the grid when its file has rows.
        /// </summary>
        public void Clear()
        {
            if (FlgDis != 1)
            {
                AllowModify = true;
                lblMsg.Visible = true;
                lblMsg.Text = "";
                gbstr = "";
                LocIssIdGlobal = "";
                LogReport = "";
               
                dtGoosIssue = new DataTable();
                dtLGoodsIssue = new DataTable();
                prevPrd = "";
                mfgidG = "";
                mfgid = 0;
                flag = 3;
                str = new string[9999];
                str1 = new string[9999];
                txtNote.Text = "";
                txt_prdName.Text="";
                // The date text is blanked first and set to the current date and time a few lines
                // below.
                txtIssueDt.Text = "";
                txtsubtotal.Value = 0;
                txttot.Value = 0;

                // Setting SelectedIndex to 0 on an empty combo would throw, so the first godown is
                // selected only when one exists.
                if (cmbGodwnFrom.Items.Count > 0)
                {
                    cmbGodwnFrom.SelectedIndex = 0;
                }
                
                Dt_InputC.Value = DateTime.Now;
                txtIssueDt.Value = DateTime.Now;
                PanelPrd.Visible = false;
                System.Drawing.Font fnt1 = new Font("Arial", 9, FontStyle.Bold);
                DGV_GodsIss.ColumnHeadersDefaultCellStyle.Font = fnt1;
                txtsubtotal.Value = 0;
                SelRowIndex = 0;
                // Resets both the form's row index and the shared one in GlobalClass, so a new
                // entry does not start at a row left over from the previous one.
                GlobalClass.SetRowIndex = 0;
                panelTop.Enabled = true;
                // The grid is editable again after a reset, but the product name column stays
                // read-only.
                DGV_GodsIss.ReadOnly = false;
                BtnSaveNew.Visible = true;
                DGV_GodsIss.Columns["ColumnPrdName"].ReadOnly = true;
                IssIdGlobal = 0;
                flg = 1;
                // The issue number comes from GetBillNo on each full reset, not from the previous
                // value.
                txtIssueNo.Text = GetBillNo();
                // Both tables get the purchase-backup layout before ReadFile fills them, so the
                // file contents land in known columns.
                GlobalClass.BackUpPurchaseTable(dtGoosIssue);
                GlobalClass.BackUpPurchaseTable(dtLGoodsIssue);
                dtLog = new DataTable();
                GlobalClass.LogTable(dtLog);
                // The backup file name is "GoodsIssue" followed by the branch id, the accounting
                // year and ".txt". For example, branch 2 and year 5 give "GoodsIssue25.txt",
                // resolved through ActualPathForBackUpFile.
                string File1 = GlobalClass.ActualPathForBackUpFile("GoodsIssue".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + ".txt".Trim());
                // The file is read only when it exists. Otherwise dtGoosIssue stays empty and the
                // grid is cleared below.
                if (System.IO.File.Exists(File1))
                {
                    dtGoosIssue = GlobalClass.ReadFile(GlobalClass.ActualPathForBackUpFile("GoodsIssue".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + ".txt".Trim()), "~", dtGoosIssue);
                }
                
                // Rows read from the backup are shown through disp_BackUpPur. An empty or missing
                // backup leaves the grid with no rows.
                if (dtGoosIssue.Rows.Count > 0)
                {
                    disp_BackUpPur(dtGoosIssue);
                }
                else
                {
                  DGV_GodsIss.Rows.Clear();
                }
                try
                {
                    // The log file name follows the same pattern but has no ".txt" extension. Any
                    // failure while reading is swallowed, so dtLGoodsIssue keeps the empty layout
                    // set up above.
                    dtLGoodsIssue = GlobalClass.ReadFile(GlobalClass.ActualPathForBackUpFile("GoodsIssueLog".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim()), "~", dtLGoodsIssue);
                }
                catch
                {
                }
                // Ends the reset. FlgDis returns to 0 here, so the next call to Clear runs a full
                // reset again.
                flag = 0;
                FlgDis = 0;
                // Clears the shared GlobalClass.GId as part of starting a new entry.
                GlobalClass.GId = "";
            }
            // Runs whether or not the reset was skipped, so the cursor always lands on the source
            // godown.
            cmbGodwnFrom.Focus();
        } 
    }
}
