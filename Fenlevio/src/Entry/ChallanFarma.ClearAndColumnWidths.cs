/*
 * Resets the challan pharma entry form and sets up its sale grid columns. Clear runs only when
 * FlgDis is not 1 and flg is 100, 0 or 1. It wipes the form's fields and controls and, unless flg
 * is 100, undoes the stock effect of the current grid rows on the cached batch table. It then sets
 * flg to 1 and reloads any saved challan backup from a text file for display. SetClmWidth reads
 * the branch's column config for vctype 3 and applies each column's visibility, fill weight and
 * header text, builds the checked column list, and finally switches the expiry and size columns
 * from a project setting.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Globalization;
using System.Data.SQLite;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;
using System.Linq;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using DevComponents.Editors;
using MySql.Data.MySqlClient;
using System.ServiceProcess;
using Ionic.Zip;

namespace Fenlevio.Entry
{
    public partial class ChallanFarma : Form
    {        
        /// <summary>
        /// Every branch of the backup read below assigns y = true, so the value passed in never
        /// changes the outcome and flag always ends at 0 whenever the reset block runs.
        /// </summary>
        public void Clear(bool y)
        {
            // FlgDis equal to 1 makes the whole call do nothing; the reset sets FlgDis back to 0
            // at its end.
            if (FlgDis != 1)
            {
                if (flg == 100 || flg == 0 || flg == 1)
                {
                    DocId = 0;FlgDoc = 0; rowindexDocGrd = 0;

                    OnOkP = false;btnOkk.BringToFront();
                    LocSysprdL = "";lbl_Sysno.Text = "";
                    sysG = ""; txtRefNo.Text = "";
                    txtDoctorName.Text = "";
                    sysCnt = 0;LogReport = "";
                    dtChlPharma = new DataTable();
                    dtLChlPharma = new DataTable();
                    locIdeGlobal = "";
                    GlobalClass.GId = "";
                    fn_sysid1 = 0;
                    InvNo1 = "";
                    mfgidG = "";
                    flgCom = 0;
                    flag = 2;
                    locIdeGlobal = "";
                    // Both string arrays are reallocated with 9999 empty slots rather than cleared
                    // in place.
                    str = new string[9999];
                    str1 = new string[9999];
                    slmidGlobal = 0;
                    StypeG = 1;
                    txtDrNote.Text = "";
                    txtCrNote.Text = "";
                    txtDrAmt.Value = 0;
                    txtCrAmt.Value = 0;
                    cmbcrd.Text = "";
                    txtPartyName.Text = "";
                    txtnote.Text = "";
                    txtpan.Text = "";
                    txttown.Text = "";
                    txtbill.Text = "";
                    txtbill.BackColor = Color.White;
                    txtsubtotal.Value = 0;
                    txtProduct.Text = "";
                    txtfind.Text = "";
                    txttot.Value = 0;
                    txtdsc.Value = 0;
                    txtrt.Value = 0;
                    txt_Lic1.Text = "";
                    txt_TIN1.Text = "";
                    lblInvDiry.Text = "";
                    txtsubtotal.Text = (0).ToString();
                    // The parts are joined without zero padding, so day 5 and month 3 give "5/3/"
                    // plus the year; GlobalClass.d2ddDate must turn that into text matching
                    // GlobalClass.Formats, or ParseExact throws.
                    string Dt1 = System.DateTime.Now.Day + "/" + System.DateTime.Now.Month + "/" + System.DateTime.Now.Year;
                    txtCurDt.Value = System.DateTime.ParseExact(GlobalClass.d2ddDate(Dt1), GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
                    txtInvDt.Value = System.DateTime.ParseExact(GlobalClass.d2ddDate(Dt1), GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
                    // When flg is 100 the grid rows are discarded without touching batch stock.
                    if (flg != 100)
                    {
                        // Undoes each row's effect on stock. The change is diffQty = (quantity +
                        // free) - ColQntyClone; for example 10 + 2 - 5 = 7. Stype 1 adds 7 to
                        // ClStk, Stype 8 subtracts 7 from ClStk, Stype 11 subtracts 7 from
                        // cldfstk, and any other Stype changes nothing.
                        for (int k1 = 0; k1 < DGVSaleInv.Rows.Count; k1++)
                        {
                            double qty = 0, prevQty = 0, diffQty = 0, stFree = 0;
                            string batchid = ""; string Sty = "";
                            if ((DGVSaleInv.Rows[k1].Cells["ColQnty"].Value) != null) { qty = Convert.ToDouble(DGVSaleInv.Rows[k1].Cells["ColQnty"].Value); }
                            if ((DGVSaleInv.Rows[k1].Cells["ColFree"].Value) != null) { stFree = Convert.ToDouble(DGVSaleInv.Rows[k1].Cells["ColFree"].Value); }
                            if ((DGVSaleInv.Rows[k1].Cells["ColBatchid"].Value) != null) { batchid = (DGVSaleInv.Rows[k1].Cells["ColBatchid"].Value).ToString(); }
                            if ((DGVSaleInv.Rows[k1].Cells["ColStype"].Value) != null) { Sty = (DGVSaleInv.Rows[k1].Cells["ColStype"].Value).ToString(); }
                            if ((DGVSaleInv.Rows[k1].Cells["ColQntyClone"].Value) != null) { prevQty = Convert.ToDouble(DGVSaleInv.Rows[k1].Cells["ColQntyClone"].Value); }
                            try
                            {
                                diffQty = (qty + stFree) - prevQty;
                                // If no batch row matches, dr[0] throws and the empty catch skips
                                // that row, so its stock stays as it was.
                                DataRow[] dr = GlobalDataTable.BatchInfoDt.Select("batchid = '" + batchid + "'");
                                if (Sty == (1).ToString()) { dr[0]["ClStk"] = Convert.ToDouble(dr[0]["ClStk"].ToString()) + diffQty; }
                                if (Sty == (8).ToString()) { dr[0]["ClStk"] = Convert.ToDouble(dr[0]["ClStk"].ToString()) - diffQty; }
                                if (Sty == (11).ToString()) { dr[0]["cldfstk"] = Convert.ToDouble(dr[0]["cldfstk"].ToString()) - diffQty; }
                            }
                            catch { }

                        }
                    }
                    PanelDoctor.Visible = false;
                    panelPhoto.Visible = false;
                    pictureBox1.Image = null;
                    // The rows are cleared only after the reversal loop above has read them;
                    // clearing first would leave the stock unadjusted.
                    DGVSaleInv.Rows.Clear();
                    // flg becomes 1, so a later call takes the stock-reversal path unless flg is
                    // set to 100 again.
                    flg = 1;
                    PanelParty.Visible = false;
                    txtcash.Text = "";
                    txtadd.Text = "";
                    gbstr = ""; SelRowIndex = 0; Fn_sysid = 0;
                    GlobStr = "";
                    mobile = "";
                    InvnoGlobal = "";
                    sysnoGlobal = 0 + "";
                    SysprdL = "";
                    txtRemks.Text = "";

                    lblRack.Text = "";
                    lblMfg.Text = "";

                    lblTaxP.Text = "";
                    txtPrdRemrk.Text = "";
                    lblStock.Text = "";

                    prevPrd = "";
                    lblTaxPB.Text = "";
                    lblStockB.Text = "";
                    lblInvDiry.Text = "";
                    btn_Print.Text = "Print";

                    PanelDrNote.Visible = false;

                    DGVSaleInv.ReadOnly = false;
                    PanelChkLDgv.Visible = false;

                    panelgrid.Enabled = true;
                    PanelPrd.Visible = false;
                    paneltop.Enabled = true;
                    paneltop.Visible = true;
                    panelend.Visible = true;
                    panelbutn.Visible = true;
                    ribbonBar1.Visible = true;
                    PanelFind.Visible = false;
                    btnsave.Visible = true;
                    panelgrid.Visible = true;
                    DGVSaleInv.Enabled = true;
                    PanelStkDtlB.Visible = true;
                    dgvsale.DataSource = null;
                    DGVSaleInv.AllowUserToAddRows = false;
                    DgvBatch.Visible = false;
                    txttras.Text = "";
                    GlobalClass.SetRowIndex = 0;
                    GlobalClass.DgvPartyCustom(DgvParty);


                    CmbGrpName.Text = (0) + "";
                    flgConfig = 0;
                    DgvParty.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    dgvsale.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    Font font = new Font("Arial", 9, FontStyle.Bold);
                    DGVSaleInv.ColumnHeadersDefaultCellStyle.Font = font;
                    // colindx keeps the index of the product name column for later use.
                    colindx = DGVSaleInv.Columns["ColPrdName"].Index;
                    CompDefSetting();
                    cmbcrd.Focus();
                    // The checks run in order, so a later match wins: SaleTypeV 3 with
                    // GlobalSbType 2 ends with InvType 2. If none match, InvType keeps its earlier
                    // value.
                    if (SaleTypeV == 3) { InvType = 3; }
                    if (GlobalClass.GlobalSbType == 2) { InvType = 2; }
                    if (GlobalClass.GlobalSbType == 1) { InvType = 1; }
                    if (GlobalClass.GlobalSbType == 4) { InvType = 4; }
                    if (GlobalClass.GlobalSbType == 5) { InvType = 5; }                                       
                    // Both newly created tables go through BackUpSaleTable before ReadFile is
                    // given them below.
                    GlobalClass.BackUpSaleTable(dtChlPharma);
                    GlobalClass.BackUpSaleTable(dtLChlPharma);
                    dtLog = new DataTable();GlobalClass.LogTable(dtLog);
                    try
                    {
                        // The file name joins the prefix, branch id, GlobalAcYear and SaleTypeV.
                        // Branch 1, year value 5 and SaleTypeV 3 give "ChallanPharma153.txt", read
                        // with "~" as the separator.
                        dtChlPharma = GlobalClass.ReadFile(GlobalClass.ActualPathForBackUpFile("ChallanPharma".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + SaleTypeV.ToString() + ".txt".Trim()), "~", dtChlPharma);
                        // A backup with rows is shown through disp_BackUpSale; an empty table or
                        // any failure leaves an empty grid.
                        if (dtChlPharma.Rows.Count > 0) { disp_BackUpSale(); y = true; }
                        else { DGVSaleInv.Rows.Clear(); y = true; }
                    }
                    catch { DGVSaleInv.Rows.Clear(); y = true; }
                    // The log backup uses the same naming with a "SaleLog" prefix; if reading
                    // fails, dtLChlPharma stays the table prepared above.
                    try { dtLChlPharma = GlobalClass.ReadFile(GlobalClass.ActualPathForBackUpFile("SaleLog".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + SaleTypeV.ToString() + ".txt".Trim()), "~", dtLChlPharma); }
                    catch { }
                    if (y) { flag = 0; }
                    FlgDis = 0;
                    
                }
            }
        }
        /// <summary>
        /// Must run while DGVSaleInv already has its columns, since every config row is matched to
        /// a column by name.
        /// </summary>
        private void SetClmWidth()
        {
            configDtGlobal = new DataTable();
            chklPrdLis.Items.Clear();
            // Sorting by clmord makes the checklist items appear in configured column order; the
            // branch id is passed as a parameter.
            SqlDataAdapter sda = new SqlDataAdapter("select Vctype, ColName,DisName,active,clmSize,clmord,clmlck from config where BrnId=@BrnId and vctype='3' order by clmord", GlobalClassSqlSev.Sqlcon);
            sda.SelectCommand.Parameters.AddWithValue("@BrnId", GlobalClass.GlobalBrID);
            sda.Fill(configDtGlobal);
            for (int i = 0; i < configDtGlobal.Rows.Count; i++)
            {
                // Config rows that name a column the grid does not have are skipped entirely.
                if (DGVSaleInv.Columns.Contains(configDtGlobal.Rows[i]["ColName"].ToString()))
                {
                    // Only an active value of exactly "1" shows the column; any other value hides
                    // it.
                    if (configDtGlobal.Rows[i]["active"].ToString() == (1).ToString()) { DGVSaleInv.Columns[configDtGlobal.Rows[i]["ColName"].ToString()].Visible = true; }
                    else { DGVSaleInv.Columns[configDtGlobal.Rows[i]["ColName"].ToString()].Visible = false; }
                    // The checklist gets only rows with clmlck "0", checked when active is "1" and
                    // unchecked when it is "0". Locked rows, and rows with any other active value,
                    // get no item.
                    if (configDtGlobal.Rows[i].ItemArray[configDtGlobal.Columns.IndexOf("active")].ToString() == (1).ToString() && configDtGlobal.Rows[i].ItemArray[configDtGlobal.Columns.IndexOf("clmlck")].ToString() == (0).ToString()) { chklPrdLis.Items.Add(configDtGlobal.Rows[i].ItemArray[configDtGlobal.Columns.IndexOf("DisName")].ToString(), true); }
                    else if (configDtGlobal.Rows[i].ItemArray[configDtGlobal.Columns.IndexOf("active")].ToString() == (0).ToString() && configDtGlobal.Rows[i].ItemArray[configDtGlobal.Columns.IndexOf("clmlck")].ToString() == (0).ToString()) { chklPrdLis.Items.Add(configDtGlobal.Rows[i].ItemArray[configDtGlobal.Columns.IndexOf("DisName")].ToString(), false); }
                    // clmSize is applied when the column's current FillWeight is at most 0xFFFF
                    // (65535).
                    if (DGVSaleInv.Columns[configDtGlobal.Rows[i].ItemArray[configDtGlobal.Columns.IndexOf("ColName")].ToString()].FillWeight <= (0xFFFF)) { DGVSaleInv.Columns[configDtGlobal.Rows[i].ItemArray[configDtGlobal.Columns.IndexOf("ColName")].ToString()].FillWeight = Convert.ToInt32(configDtGlobal.Rows[i].ItemArray[configDtGlobal.Columns.IndexOf("clmSize")]); }
                    // The display name from config becomes the column header.
                    DGVSaleInv.Columns[configDtGlobal.Rows[i].ItemArray[configDtGlobal.Columns.IndexOf("ColName")].ToString()].HeaderText = configDtGlobal.Rows[i].ItemArray[configDtGlobal.Columns.IndexOf("DisName")].ToString();
                }
            }
            // Runs after the config loop, so the AllowExpiry setting overrides the configured
            // visibility of ColExDt and ColSize.
            DataView dv;dv = new DataView(GlobalDataTable.PrjSetDt) { RowFilter = "sname ='AllowExpiry' and active='1'" };
            // When expiry is allowed, ColType is relabelled "Batch". In the other branch its
            // header keeps whatever the config loop set.
            if (dv.Count > 0) { DGVSaleInv.Columns["ColExDt"].Visible = true; DGVSaleInv.Columns["ColSize"].Visible = false; DGVSaleInv.Columns["ColType"].HeaderText = "Batch";}
            else { DGVSaleInv.Columns["ColExDt"].Visible = false; DGVSaleInv.Columns["ColSize"].Visible = true; }
        }
    }
}
