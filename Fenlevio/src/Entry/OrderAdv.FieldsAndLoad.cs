/*
 * Sets up the order-entry form: its shared fields, its first-load setup and the reset that returns
 * it to a blank order. On load, panels and grids take a colour from the saved "section" settings,
 * the invoice date is bounded by the global date range, printing and access options are set from
 * global flags and tables, and Clear(false) then runs. Clear only acts when FlgDis is not 1 and
 * flg is 100, 0 or 1. Unless flg is 100, it first reverses each grid line's stock change in
 * GlobalDataTable.BatchInfoDt. It then blanks every input, reloads any saved backup of the order
 * and its log, and leaves flg at 1, flag at 0 and FlgDis at 0.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.IO;
using DevComponents.DotNetBar.Controls;
using System.Linq;
using System.Net.NetworkInformation;
using Fenlevio.Datasets;
using System.Drawing;
namespace Fenlevio.Entry
{
public partial class OrderAdv : Form
{
#region"MemberVariables"
Datasets.QblDatasets QblDs = new Datasets.QblDatasets();
/// <summary>
/// Clear reallocates all three arrays at this same 9999-entry size on each reset, so their contents
/// do not carry over from one order to the next.
/// </summary>
string[] str = new string[9999];
string[] str1 = new string[9999];
string[] str2 = new string[9999];
int sysCnt = 0;
/// <summary>
/// Gates Clear: a reset runs only when this is 100, 0 or 1. Only 100 skips giving stock back for
/// the grid lines. Clear always leaves it at 1.
/// </summary>
int flg = 0;
int colindx = 0;
int rowindx = 0;
int index1 = 0;
int FlgParty = 0;
int FlgSM = 0;
int SelRowIndex = 0;
int Fn_sysid = 0;
int flgPrd = 0;
int cacr = 0;
int ltinclGobal = 0;
int sysprdGlobal = 0;
/// <summary>
/// Starts at 1 while the form is set up; both the end of load and Clear set it to 0.
/// </summary>
int flgConfig = 1;
/// <summary>
/// While this is 1, Clear does nothing at all; a reset that does run sets it back to 0.
/// </summary>
int FlgDis = 0;
int flgBat = 0;
/// <summary>
/// Clear sets this to 2 at the start of a reset and to 0 once the backup files have been read.
/// </summary>
int flag = 0;
int slmidGlobal = 0;
int StypeG = 1;
/// <summary>
/// Part of both backup file names built in Clear, so a different value reads a different pair of
/// files.
/// </summary>
int SaleTypeV = 1;
int flgCom = 0;
int TxOQtyG = 0;
int TxORtG = 0;
int TxBfDisG = 0;
int ltInclG = 0;
int stypeG = 0;
int FlgEdit = 0;
int InvType = 0;
int VcType = 1;
int flgTax = 0;
int DwAD = 0;
string LocSysprdL = "";
string LocBatchidGlobal = "";
string sysG = "";
string prevPrd = "";
string locIdeGlobal1 = "0";
string sysnoGlobal = "0";
string OrdIdGlobal = "0";
string OrdIdGlobal1 = "0";
string locIdeGlobalSale = "";
string locIdeGlobal = "";
string GlobStr = "";
string mobile = "";
string vchcounter = "0";
string SysprdL = "";
string gbstr = "";
string batchidGlobal = "";
string BatchIDGlbOld = "";
string mfgidG = "";
string LogReport = "";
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
bool SetEnter = true;
DataTable configDtGlobal = new DataTable();
DataTable dtOrder = new DataTable();
DataTable csDt = new System.Data.DataTable();
DataTable dtLocalInv = new System.Data.DataTable();
DataTable dtSrvInv = new System.Data.DataTable();
DataTable dtInvTaxDt = new DataTable();
DataTable dtLOrder = new DataTable();
DataTable dtLog=new DataTable();
Progress prg1 = new Progress();
//Report vairables
bool RackOrdBillPrint = false;
string RackPrintPath = "";
bool Dragging = false;
/// <summary>
/// Created on the first Clear and reused on later resets, so each reset does not make a new Font.
/// </summary>
System.Drawing.Font HeaderFontG = null;
#endregion
#region"Constructor"
public OrderAdv()
{
InitializeComponent();
}
#endregion
#region"Events"
/// <summary>
/// Runs once when the form opens. Each coloured control reads ColorR, ColorG and ColorB again,
/// falling back to 139, 181 and 214. Convert.ToInt32 throws on a value that is not a number, and
/// Color.FromArgb throws on one outside 0 to 255.
/// </summary>
private void OrderAdv_Load(object sender, EventArgs e)
{
paneltop.Style.BackColor1.Color =Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
PanelPrd.Style.BackColor1.Color = System.Drawing.Color.FromArgb(System.Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), System.Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), System.Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
DgvPrd.BackgroundColor = System.Drawing.Color.FromArgb(System.Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), System.Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), System.Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
DgvBatch.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
DgvOrdFind.BackgroundColor = System.Drawing.Color.FromArgb(System.Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), System.Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), System.Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
DgvParty.BackgroundColor = System.Drawing.Color.FromArgb(System.Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), System.Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), System.Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
DGVOrdInv.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
panelSubTot.Style.BackColor1.Color = System.Drawing.Color.FromArgb(System.Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), System.Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), System.Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
panelbutn.Style.BackColor1.Color = System.Drawing.Color.FromArgb(System.Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), System.Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), System.Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
PaneOldInv.Style.BackColor1.Color = System.Drawing.Color.FromArgb(System.Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), System.Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), System.Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
panelend.Style.BackColor1.Color = System.Drawing.Color.FromArgb(System.Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), System.Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), System.Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
panelNewParty.Style.BackColor1.Color = System.Drawing.Color.FromArgb(System.Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), System.Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), System.Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
panelNote.Style.BackColor1.Color = System.Drawing.Color.FromArgb(System.Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), System.Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), System.Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
panelBillNo.Style.BackColor1.Color = System.Drawing.Color.FromArgb(System.Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), System.Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), System.Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
PanelSalesMan.Style.BackColor1.Color = System.Drawing.Color.FromArgb(System.Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), System.Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), System.Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
PanelSales.Style.BackColor1.Color = System.Drawing.Color.FromArgb(System.Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), System.Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), System.Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
DgvSalesMan.BackgroundColor = System.Drawing.Color.FromArgb(System.Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), System.Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), System.Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
lblTaxPB.BackColor = System.Drawing.Color.FromArgb(System.Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), System.Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), System.Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
lblStockB.BackColor = System.Drawing.Color.FromArgb(System.Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), System.Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), System.Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
txtPrdRemrk.BackColor = System.Drawing.Color.FromArgb(System.Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), System.Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), System.Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
lblTaxP.BackColor = System.Drawing.Color.FromArgb(System.Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), System.Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), System.Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
labelX13.BackColor = System.Drawing.Color.FromArgb(System.Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), System.Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), System.Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
lblStock.BackColor = System.Drawing.Color.FromArgb(System.Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), System.Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), System.Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
lblMfg.BackColor = System.Drawing.Color.FromArgb(System.Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), System.Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), System.Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
lblRack.BackColor = System.Drawing.Color.FromArgb(System.Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), System.Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), System.Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
PanelGrpSbil.Style.BackColor = System.Drawing.Color.FromArgb(System.Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), System.Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), System.Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
txtnote.BackColor = System.Drawing.Color.FromArgb(System.Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), System.Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), System.Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
// ParseExact throws unless GlobalFrmDt and GlobalToDt match GlobalClass.Formats exactly; once
// these bounds are set, the picker cannot move outside them.
txtInvDt.MinDate = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture,System.Globalization.DateTimeStyles.AssumeLocal);
txtInvDt.MaxDate = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture,System.Globalization.DateTimeStyles.AssumeLocal);
GlobalClass.GridCellDecimal(ColFree);
GlobalClass.GridCellDecimal(ColQnty);
GlobalClass.DgvClmSortDisable(DGVOrdInv);
// Must run before the user can open the print button, since it may remove the button's sub-items.
RemovePrintBtnSubItems();
// The salesman box and its label show only when GlobalClass.AllowSmanInfo is true.
if (GlobalClass.AllowSmanInfo == false)
{
txtSalesMan.Visible = false;
lblSman.Visible = false;
}
else
{
txtSalesMan.Visible = true;
lblSman.Visible = true;
}
DGVOrdInv.Columns["ColPrdName"].ReadOnly = true;
// The user type is compared as the string "1"; only that type can open the column-setting menu
// item.
if (GlobalClass.GlobalUserType == 1.ToString())
{
cmStype.Items["CustClmSetting"].Enabled = true;
}
else
{
cmStype.Items["CustClmSetting"].Enabled = false;
}
// At load, flg and FlgDis are still 0, so the full reset runs; the grid has no rows yet, so no
// stock is changed.
Clear(false);

            GlobalClass.Qview("2001", "Order Entry", "Order Entry");
SetClmWidth();
flgConfig = 0;
 GlobalClass.SetGridColor(DGVOrdInv);
}

/// <summary>
/// Looks up active rows named OrderBillWithRack in GlobalDataTable.PrjSetDt. If any match, rack
/// printing is switched on with the first match's path, and a missing report file only raises a
/// warning, leaving the flag on. If none match, the print button's sub-items are removed.
/// </summary>
void RemovePrintBtnSubItems()
{
DataRow[] DrRack = null;
DrRack = GlobalDataTable.PrjSetDt.Select("sname = 'OrderBillWithRack' and active=1");
if (DrRack.Length > 0)
{
RackOrdBillPrint = true;
RackPrintPath = DrRack[0]["paths"].ToString();
if (File.Exists(GlobalClass.ActualPathForReports(RackPrintPath)) == false)
{
MessageBox.Show("Report file " + RackPrintPath + " missing", "Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
}
}
else
{
btn_Print.SubItems.Clear();
}
}

/// <summary>
/// Resets the form to a blank order. Before the grid is emptied, each line's stock effect is undone
/// in the batch table, so that order of steps must stay.
/// </summary>
public void Clear(bool y)
{
if(FlgDis!=1)
{
// flg 100 runs the same reset as 0 and 1 except for the stock reversal below.
if (flg == 100 || flg == 0 || flg == 1)
{
LocSysprdL = "";
LocBatchidGlobal = "";
sysG = "";
sysCnt = 0;
LogReport = "";
// The tables are replaced, not emptied; BackUpSaleTable prepares the new ones further down before
// ReadFile fills them.
dtOrder = new DataTable();
dtLOrder = new DataTable();
GlobalClass.GId = "";
mfgidG = "";
flgCom = 0;
locIdeGlobalSale = "";
DGVOrdInv.ReadOnly = false;
panelgrid.Enabled = true;
paneltop.Enabled = true;
panelend.Enabled = true;
PanelChkLDgv.Visible = false;
flag = 2;
locIdeGlobal = "";
str = new string[9999];
str1 = new string[9999];
str2 = new string[9999];
slmidGlobal = 0;
StypeG = 1;
txtPartyName.Text = "";
txtnote.Text = "";
txtpan.Text = "";
txttown.Text = "";
txtbill.Text = "";
txtsubtotal.Value = 0;
txtProduct.Text = "";
txttot.Value = 0;
txtdsc.Value = 0;
txt_Lic1.Text = "";
txt_TIN1.Text = "";
this.txtsubtotal.Text = (0).ToString();
// Builds today's date as Day/Month/Year without padding, passes it through GlobalClass.d2ddDate,
// then parses it with Formats, so the value carries no time of day.
txtCurDt.Value = DateTime.ParseExact(GlobalClass.d2ddDate((System.DateTime.Now.Day + "/" + System.DateTime.Now.Month + "/" + System.DateTime.Now.Year)), GlobalClass.Formats,
System.Globalization.CultureInfo.InvariantCulture,System.Globalization.DateTimeStyles.AssumeLocal);
// Today is used only when the open accounting year is the current one; any other year opens on its
// last date, GlobalToDt, which is also the picker's MaxDate.
if (GlobalClass.GlobalAcYear == GlobalClass.GlobalAcYearNow)
{
txtInvDt.Value = System.DateTime.Now;
}
else
{
txtInvDt.Value = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats,
System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal);
}
if (flg != 100)
{
// For each line, the stock change still to undo is quantity plus free minus ColQntyClone; for
// example 10 + 2 − 4 = 8. Stype 1 adds this to ClStk, 8 subtracts it from ClStk, and 11 subtracts
// it from cldfstk; other types leave stock alone. An empty cell counts as 0 or as an empty batch
// id.
for (int i = 0; i < DGVOrdInv.Rows.Count; i++)
{
double qty = 0;
double cfree = 0;
double cffqty = 0;
double cf = 0;
if (DGVOrdInv.Rows[i].Cells["ColQnty"].Value != null)
{
qty = Convert.ToDouble(DGVOrdInv.Rows[i].Cells["ColQnty"].Value);
}
if (DGVOrdInv.Rows[i].Cells["ColFree"].Value != null)
{
cf = Convert.ToDouble(DGVOrdInv.Rows[i].Cells["ColFree"].Value);
}
string cbatch = "";
if (DGVOrdInv.Rows[i].Cells["ColBatchid"].Value != null)
{
cbatch = DGVOrdInv.Rows[i].Cells["ColBatchid"].Value.ToString();
}
string crd = "";
if (DGVOrdInv.Rows[i].Cells["ColStype"].Value != null)
{
crd = DGVOrdInv.Rows[i].Cells["ColStype"].Value.ToString();
}
if (DGVOrdInv.Rows[i].Cells["ColQntyClone"].Value != null)
{
cfree = Convert.ToDouble(DGVOrdInv.Rows[i].Cells["ColQntyClone"].Value);
}
try
{
cffqty = qty + cf - cfree;
// If no batch matches, row[0] throws and the empty catch skips that line, so its stock stays as it
// was.
DataRow[] row = GlobalDataTable.BatchInfoDt.Select("batchid = '" + cbatch + "'");
if (crd == 1.ToString())
{
row[0]["ClStk"] = Convert.ToDouble(row[0]["ClStk"].ToString()) + cffqty;
}
if (crd == 8.ToString())
{
row[0]["ClStk"] = Convert.ToDouble(row[0]["ClStk"].ToString()) - cffqty;
}
if (crd == 11.ToString())
{
row[0]["cldfstk"] = Convert.ToDouble(row[0]["cldfstk"].ToString()) - cffqty;
}
}
catch
{
}
}
}
// Cleared only after the loop above has read every line's quantities.
DGVOrdInv.Rows.Clear();
flg = 1;
PanelParty.Visible = false;
this.txtcash.Text = "";
this.txtadd.Text = "";
gbstr = "";
SelRowIndex = 0;
Fn_sysid = 0;
GlobStr = "";
mobile = "";
// The order and serial identifiers go back to the string "0", not to an empty string.
this.sysnoGlobal = 0.ToString();
this.OrdIdGlobal = 0.ToString();
OrdIdGlobal1 = 0.ToString();
SysprdL = "";
this.txtRemks.Text = "";
this.lblRack.Text = "";
this.lblMfg.Text = "";
this.lblTaxP.Text = "";
this.txtPrdRemrk.Text = "";
this.lblStock.Text = "";
prevPrd = "";
this.lblTaxPB.Text = "";
this.lblStockB.Text = "";
this.lblInvDiry.Text = "";
PanelFind.Visible = false;
PanelPrd.Visible = false;
panelgrid.Visible = true;
paneltop.Visible = true;
panelend.Visible = true;
DGVOrdInv.Enabled = true;
PanelStkDtlB.Visible = true;
DgvOrdFind.DataSource = null;
// New lines cannot be added from a blank grid row; they must come through the form's own entry
// path.
DGVOrdInv.AllowUserToAddRows = false;
DgvBatch.Visible = false;
GlobalClass.SetRowIndex = 0;
GlobalClass.DgvPartyCustom(DgvParty);
CmbGrpName.Text = 0.ToString();
flgConfig = 0;
DgvParty.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
DgvOrdFind.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
System.Drawing.Font BiggerFont = HeaderFontG ?? (HeaderFontG = new System.Drawing.Font("Arial", 9, System.Drawing.FontStyle.Bold));
DGVOrdInv.ColumnHeadersDefaultCellStyle.Font = BiggerFont;
// Kept for other code that needs the product-name column position after a reset.
colindx = this.DGVOrdInv.Columns["ColPrdName"].Index;
txtPartyName.Focus();
// Prepares the fresh order and log tables before ReadFile loads the backup files into them.
GlobalClass.BackUpSaleTable(dtOrder);
GlobalClass.BackUpSaleTable(dtLOrder);
dtLog = new System.Data.DataTable();
GlobalClass.LogTable(dtLog);
try
{
// The file name joins "Order", the branch id, the accounting year and SaleTypeV; for example,
// branch 3, year 5 and type 1 give "Order351.txt". Fields are split on "~". Any read failure falls
// to the catch, which empties the grid.
dtOrder = GlobalClass.ReadFile(GlobalClass.ActualPathForBackUpFile("Order".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + SaleTypeV.ToString() + ".txt".Trim()), "~", dtOrder);
if (dtOrder.Rows.Count > 0)
{
// A non-empty backup means an order was left unsaved, so it is loaded back into the grid; its
// lines are then worked and kept on leaving a cell again (flag 0), as Invoice Entry's reset does.
this.disp_BackUpSale();
y = true;
}
else
{
DGVOrdInv.Rows.Clear();
y = true;
}
}
catch
{
DGVOrdInv.Rows.Clear();
y = true;
}
try
{
// The log backup uses the same name key with "OrderLog". A failure here is ignored, and dtLOrder
// keeps the layout BackUpSaleTable gave it.
dtLOrder = GlobalClass.ReadFile(GlobalClass.ActualPathForBackUpFile("OrderLog".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + SaleTypeV.ToString() + ".txt".Trim()), "~", dtLOrder);
}
catch
{
}
// Every path through the try and catch above sets y to true, so a reset always ends with flag at
// 0, whatever was passed in.
if (y)
{
flag = 0;
}
// Turns Clear back on for the next call and hides the order-to-sale button until other code shows
// it again.
FlgDis = 0;
btnOrder2Sale.Visible = false;
}
}

}
#endregion
#region"Methodes"
#endregion
}
}
