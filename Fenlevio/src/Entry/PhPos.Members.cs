/*
 * Holds the POS sale screen's shared state and the helpers that build up a bill in DGV_Sale and
 * its totals. Keys typed in txtBarcdPrd grow a search string that prdsrch uses, and Enter hands
 * the chosen product to Enterfnc. ChkBatchId raises the quantity of a batch already on the bill.
 * Display loads the active schemes for the products, manufacturers and stock groups in SysPrds,
 * MfgIds and StkgrpIds into DGV_scheme, and btnApply_Click prices each sale line against them
 * through SchOnProduct into GrdTot and txtTotAmt. GetBillNo forms the next number from the sysinfo
 * counter of the series SaleTypeV selects, and MultiSaleBillPrint prints DvPrint, split by branch
 * when any row has box 5.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using Fenlevio.Datasets;

namespace Fenlevio.Entry
{
    // The constructor, variables and members that the pieces of this screen use but no piece holds;
    // written after the same members of its sibling POS screens PhPosBarcode, PhPosChallan and pos
    // (RowFont after PharmaPos).
    public partial class PhPos
    {
        private bool AddBlankInv = false;
        private int BarSearch = 0;
        private decimal BdiscG = 0m;
        /// <summary>
        /// Branch id taken from GlobalClass when the form is created. It scopes the scheme,
        /// bill-number, batch and print queries below.
        /// </summary>
        private int BrnidG = GlobalClass.GlobalBrID;
        private decimal CadAmtBefUpd = 0m;
        private decimal CadDiscAmtBefUpd = 0m;
        private decimal CloseQty = 0m;
        private string ContNo = "";
        private DataView DVParty = new DataView();
        private decimal DiscAmtG = 0m;
        private string DocidGlobal = "0";
        private bool Dragging = false;
        private DataTable DtCardMembers = new DataTable();
        private DataTable DtFilterBatchs = new DataTable();
        private DataView DvAllBatchs = new DataView();
        private DataView DvAllPrds = new DataView();
        private DataView DvFilterBatchs = new DataView();
        /// <summary>
        /// Rows to print. MultiSaleBillPrint reads its Table and sets its RowFilter while printing
        /// branch by branch.
        /// </summary>
        private DataView DvPrint = new DataView();
        private DataTable FMastersaleDt = new DataTable();
        private string FindInvno = "";
        private int FlgParty = 0;
        private int Fn_sysid = 0;
        private string GlbBillAmt = "0";
        string GlbDisAmt = "";
        private string GlbDisPerAll = "";
        string GlbMobNo = "";
        private string GlobStr = "";
        private string GlobalCadLocId = "0";
        private string GlobalCadMembId = "0";
        private string GrdDisAmt = "0.00";
        private string GrdRndOf = "0.00";
        private string GrdRtnAmt = "0.00";
        private string GrdTotalAmt = "0.00";
        private decimal InputQty = 0m;
        private string InvNo = "";
        private int InvType = 0;
        /// <summary>
        /// GetBillNo sets this only when invmaster already holds the number it formed. When there
        /// is no such invoice it keeps its earlier value.
        /// </summary>
        private string InvnoGlobal = "";
        bool IsServer = false;
        private bool LstFocusAmt = false;
        private bool LstFocusDisAmt = false;
        private bool LstFocusDisP = false;
        private bool LstFocusMob = false;
        private decimal MRPG = 0m;
        /// <summary>
        /// Comma-separated ids, as are StkgrpIds and SysPrds. Display turns each list into SQL
        /// parameters through InList, and an empty list matches no scheme.
        /// </summary>
        private string MfgIds = "";
        private decimal PdiscG = 0m;
        private string PmtTyp = "";
        string Pname = "";
        private bool PrssBackSpace = false;
        private QblDatasets QblDs = new QblDatasets();
        private decimal QntyBeginEdit = 0m;
        private int RowIndex = 0;
        private string SMCode = "";
        /// <summary>
        /// In GetBillNo, 1 picks the RETAILINVCE series (vchtype 1) and any other value picks
        /// SALECHALLAN (vchtype 2).
        /// </summary>
        private int SaleTypeV = 0;
        private decimal SdiscG = 0m;
        private int SelRowIndex = 0;
        private string SendBillNo = "";
        private bool SrchRows = true;
        private string StkgrpIds = "";
        private string SysPrds = "";
        private string SysprdGlobal = "0";
        private decimal TendCash = 0m;
        decimal TotalCardMembAmt = 0;
        private int TxBfDisG = 0;
        private int TxOQtyG = 0;
        private int TxORtG = 0;
        private decimal TxRtG = 0m;
        private decimal UnitG = 0m;
        private string UnitIdGlobal = "1";
        private bool addnextbatch = false;
        string addr1G = "";
        string addr2G = "";
        private int bartf = 0;
        private string batchidInput = "0";
        private int cnt;
        private System.ComponentModel.IContainer components = null;
        private DataTable dtAllCadMemb = new DataTable();
        private DataTable dtInvMob = new DataTable();
        private DataTable dtInvMobGroup = new DataTable();
        private DataTable dtInvTran = new DataTable();
        private DataTable dtSTaxId = new DataTable();
        /// <summary>
        /// Replaced by each Display call with the schemes active today for this branch, then bound
        /// through a filtered view to DGV_scheme.
        /// </summary>
        private DataTable dtScheme = new DataTable();
        private DataTable dtUsermenu = new DataTable();
        private DataView dvAllCadMemb = new DataView();
        private DataView dvCadMemb = new DataView();
        private DataView dvDocts = new DataView();
        private DataView dvGridPrint = new DataView();
        private DataView dvYearInv = new DataView();
        private int flEx = 0;
        private int flg = 0;
        /// <summary>
        /// ChkBatchId sets this to 1 just before it calls TaxCalculation for the row whose quantity
        /// it raised.
        /// </summary>
        private int flgTax = 0;
        private int flgcnt = 0;
        private int flgg;
        private int focpos;
        private decimal freeG = 0m;
        /// <summary>
        /// The search text typed so far in txtBarcdPrd, built one key at a time in
        /// txtBarcdPrd_KeyPress. It is cleared together with BarSearch whenever the look-up ends or
        /// the box empties.
        /// </summary>
        private string gbstr = "";
        private string licnoG = "";
        private int ltInclG = 0;
        private string mobileG = "";
        private Progress prg1 = new Progress();
        private decimal qntyG = 0m;
        private decimal rateG = 0m;
        private int rowindx = 0;
        private int showContact = 0;
        private int slmidGlobal = 0;
        private decimal st0 = 0m;
        private decimal st1 = 0m;
        private string[] str = new string[9999];
        private string[] str1 = new string[9999];
        private string[] strBrnids = new string[10];
        private int stypeG = 1;
        private double subtot = 0;
        private string sysnoGlobal = "0";
        private string sysnoGlobal1 = "";
        private string sysprdInput = "0";
        private string tinG = "";
        private decimal totQntyG = 0m;
        private string townG = "";
        /// <summary>
        /// The next counter GetBillNo computes: the stored sysinfo counter plus one, or 1 when the
        /// stored value is 0.
        /// </summary>
        private string vchcounter = "";
        private string vchcounter1 = "";
        private int x = 0;
        private int xBatchflg = 0;
        int RowFont = 11;
        private DataView DvSaleInv = new DataView();
        /// <summary>
        /// The tax update a saved bill still needs; UpdTaxQuery runs it on its own thread and
        /// clears it.
        /// </summary>
        private string TaxQryUpd = "";

        /// <summary>
        /// InitializeComponent creates every control the handlers below use, so nothing may touch
        /// the grids or boxes before it has run.
        /// </summary>
        public PhPos()
        {
            InitializeComponent();
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            // Clears the screen with no prompt. The Escape key in txtBarcdPrd reaches the same
            // Clear only after a Yes.
            Clear();
        }
          /// <summary>
          /// Returns true when DGV_Sale already holds this batch on a line whose ColSType is "1".
          /// Each such line gets one more ColUnit added to ColQnty, e.g. quantity 2 with unit 1
          /// becomes 3, and is then re-taxed. False tells the caller that no line took the unit.
          /// </summary>
          public bool ChkBatchId(string Batchid)
          {
              // This local hides the field of the same name, so the field flg is not touched here.
              bool flg = false;
              int i = 0;
              int j = 0;
              if (DGV_Sale.Rows.Count > 0)
              {
                  foreach (DataGridViewRow row in DGV_Sale.Rows)
                  {
                      j = row.Index;

                      // Only lines whose ColSType is "1" are merged; a line of another type with
                      // the same batch is left alone.
                      if (row.Cells["ColBatchID"].Value.ToString().Equals(Batchid) && row.Cells["ColSType"].Value != null && row.Cells["ColSType"].Value.ToString() == "1")
                      {
                          DGV_Sale.Rows[j].Cells["ColQnty"].Value = Convert.ToDecimal(DGV_Sale.Rows[j].Cells["ColQnty"].Value) + Convert.ToDecimal(DGV_Sale.Rows[j].Cells["ColUnit"].Value);
                          // If CheckExpiry rejects the row, its quantity drops to 0 and the cursor
                          // goes back to the barcode box. The steps below still run for that row.
                          bool chkexp = CheckExpiry(j);
                          if (chkexp == false)
                          {
                              DGV_Sale.Rows[j].Cells["ColQnty"].Value = "0";
                              txtBarcdPrd.Text = "";
                              txtBarcdPrd.Focus();
                          }
                          txtBarcdPrd.Text = "";
                          // The look-up ends here, as GetDataFromBatchInfo ends it for a new line: its search text goes with the box's.
                          gbstr = "";
                          BarSearch = 0;
                          // Moving the current cell to the quantity and unlocking it lets the user
                          // correct the merged count straight away.
                          DGV_Sale.CurrentCell = DGV_Sale.Rows[j].Cells["ColQnty"];
                          DGV_Sale.Rows[j].Cells["ColQnty"].ReadOnly = false;
        flgTax = 1;
                          TaxCalculation(j);
                          // i records that at least one line matched, which is the only way flg
                          // ends up true.
                          i = 1;
                          flg = true;
                      }
                  }
                  if (i == 0)
                  {
                      flg = false;
                  }
              }
              else
              {
                  flg = false;
              }
              return flg;
          }
        /// <summary>
        /// Fills dtSTaxId with the staxid of one stock group, replacing the table each call. A null
        /// id is sent as DBNull, and "= NULL" in SQL matches no row, so the table comes back empty.
        /// </summary>
        private void DispStaxId(string stkgrpid)
        {
            SqlCommand cmdSty = new SqlCommand("select staxid from stkgroup where stkgrpid=@stkgrpid", GlobalClassSqlSev.Sqlcon);
            cmdSty.Parameters.AddWithValue("@stkgrpid", (object)stkgrpid ?? DBNull.Value);
            SqlDataAdapter Adapsty = new SqlDataAdapter(cmdSty);
            dtSTaxId = new DataTable(); Adapsty.Fill(dtSTaxId);
        }
        /// <summary>
        /// Loads the schemes that apply to the current lines and shows those whose name, SON or
        /// "Scheme On" text starts with find. It returns true only when at least one scheme is
        /// active, even if the filter then hides every row.
        /// </summary>
        public bool Display(string find)
        {
            bool ret = false;
            string[] strArr = { "SchId", "prdmkid", "SchName", "SON", "Scheme On", "FDate", "TDate", "Sale Rate", "Schper", "Schamt", "Schqty", "QtyFrm", "QtyTo" };
            dtScheme = new DataTable();
            List<SqlParameter> prms = new List<SqlParameter>();
            // Name1 holds the product name when schon is 1 and the manufacturer name when it is 3.
            // For any other schon, such as the stock-group schemes btnApply_Click looks for under
            // SON 2, it is NULL.
            string str = "select Schmast.SchId,Schtran.prdmkid,Schmast.SchName,Schtran.schon as SON,"
                        + "Case When Schtran.schon=1 Then (select prdname from stockinfo where sysprd=Schtran.prdmkid) "
                        + "When Schtran.schon=3 Then (select mfgname from mfgmast where mfgid=Schtran.prdmkid) End as Name1,"
                        + "CONVERT(nvarchar(10),Schmast.FDate,103) as 'FDate',CONVERT(nvarchar(10),Schmast.TDate,103) as 'TDate',"
                        + "Schtran.retrate as 'Sale Rate',Schtran.Schper,Schtran.Schamt,Schtran.Schqty,Schtran.QtyFrm,Schtran.QtyTo from Schmast,Schtran where Schtran.Schid=Schmast.SchId and Schmast.Brnid=@brnid and Schmast.active='1' "
                         + " and (Schtran.prdmkid in(" + InList("@sp", SysPrds, prms) + ") or Schtran.prdmkid in(" + InList("@mf", MfgIds, prms) + ") or Schtran.prdmkid in(" + InList("@sg", StkgrpIds, prms) + ")) "
                        + "and convert(nvarchar(50),getdate(),112)>=convert(nvarchar(50),Schmast.FDate,112) and convert(nvarchar(50),getdate(),112)<=convert(nvarchar(50),Schmast.TDate,112) order by Schmast.SchId desc ";
            // The parameters are named, so adding @brnid after the InList parameters does not
            // affect how they bind.
            prms.Add(new SqlParameter("@brnid", BrnidG.ToString()));
            SqlDataAdapter sda = new SqlDataAdapter(str, GlobalClassSqlSev.Sqlcon);
            sda.SelectCommand.Parameters.AddRange(prms.ToArray());
            sda.Fill(dtScheme);
            // The computed column is renamed to "Scheme On", the name the row filter below refers
            // to.
            dtScheme.Columns["Name1"].ColumnName = strArr[4];
            DGV_scheme.DataSource = null;

            DataView Dv = new DataView(dtScheme);
            // With no active scheme, DGV_scheme stays unbound and the caller gets false.
            if (Dv.Count > 0)
            {
                // Style 112 in the query compares yyyymmdd text, so schemes count as active from
                // FDate through TDate inclusive, whatever the time of day. This filter then does a
                // prefix match on the text in find.
                Dv.RowFilter = "SchName like '" + find + "%' or SON like '" + find + "%' or [Scheme On] like '" + find + "%'";
                DGV_scheme.DataSource = Dv;

                DGV_scheme.Columns["SchId"].Visible = false;
                DGV_scheme.Columns["prdmkid"].Visible = false;
                DGV_scheme.Columns["SchName"].Visible = true;
                DGV_scheme.Columns["SON"].Visible = false;
                ret = true;
            }
            return ret;
        }
        /// <summary>
        /// Sets the field InvType to 2 before asking GetBillNo. The number still comes from the
        /// series SaleTypeV selects.
        /// </summary>
        public string FetchLBillNo()//Sale
        {
            InvType = 2;

            string LastNo;
            LastNo = GetBillNo(InvType);
            return LastNo;
        }
        /// <summary>
        /// Forms the next bill number without changing the stored counter. It also checks whether
        /// invmaster already holds that number for this branch.
        /// </summary>
        public string GetBillNo(int InvType)
        {
            // The adapters below would open a closed connection on their own, but this call keeps
            // the shared connection open for the callers after this one.
            if (GlobalClassSqlSev.Sqlcon.State == ConnectionState.Closed)
            {
                GlobalClassSqlSev.OpenSqlCon();
            }
            string CurDt = GlobalClass.YYYY_MM_DD(txtCurDt);
            string strSql = "";
            string LastNo = "";
            string varL = "";
            string Invno = "";
            string strSql1 = "";
            DataTable dtblInv = new DataTable();

            // The series the save counts: the retail invoices for a bill (SaleTypeV 1), the challans
            // otherwise (SaveDataWithMultiComp sets SaleTypeV from BtnSwitchInv before it asks).
            strSql = "select vchcounter,Vchprefix,MacAbr from sysinfo where  brnid=@brnid and vchname=@vchname and vchtype=@vchtype and acyear=@acyear";

            strSql1 = "select * from invmaster where  brnid='" + BrnidG + "' and invno=";

            SqlDataAdapter adpt = new SqlDataAdapter(strSql, GlobalClassSqlSev.Sqlcon);
            adpt.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(BrnidG));
            adpt.SelectCommand.Parameters.AddWithValue("@vchname", SaleTypeV == 1 ? "RETAILINVCE" : "SALECHALLAN");
            adpt.SelectCommand.Parameters.AddWithValue("@vchtype", SaleTypeV == 1 ? 1 : 2);
            adpt.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));

            adpt.Fill(dtblInv);

            if (dtblInv.Rows.Count > 0)
            {
                // A stored counter of 0 means the series has not been used, so numbering starts at
                // 1.
                if (dtblInv.Rows[0].ItemArray[dtblInv.Columns.IndexOf("vchcounter")].ToString() == (0).ToString())
                {
                    vchcounter = (1).ToString();
                }
                else
                {
                    vchcounter = ((Convert.ToInt32(dtblInv.Rows[0].ItemArray[dtblInv.Columns.IndexOf("vchcounter")].ToString()))+1).ToString();               
                }
                varL = dtblInv.Rows[0].ItemArray[dtblInv.Columns.IndexOf("Vchprefix")].ToString() + dtblInv.Rows[0].ItemArray[dtblInv.Columns.IndexOf("MacAbr")].ToString();

                // "{0,6}" right-aligns the counter in six places and the spaces then become zeros.
                // With prefix "RS", MacAbr "A" and counter 42, the result is "RSA000042".
                LastNo = (string.Format(varL + "{0,6}", vchcounter)).Replace(' ', '0');


            }



            // If sysinfo had no row for the series, LastNo is still empty here, and that empty
            // number is what gets looked up and returned.
            strSql1 = strSql1 + "@invno";

            dtblInv = new DataTable();

            adpt = new SqlDataAdapter(strSql1, GlobalClassSqlSev.Sqlcon);
            adpt.SelectCommand.Parameters.AddWithValue("@invno", LastNo);

            adpt.Fill(dtblInv);

            if (dtblInv.Rows.Count > 0)
            {
                InvnoGlobal = dtblInv.Rows[0]["invno"].ToString();
            }
            return LastNo;
        }
        /// <summary>
        /// Shows batches of the current line's product that expire before it and still have stock,
        /// so the cashier can sell the shorter-dated stock first.
        /// </summary>
        private void HidenShortExp()
        {
            if (DGV_Sale.Rows.Count > 0)
            {
                if (DGV_Sale.CurrentRow.Cells["ColExDt"].Value != null)
                {
                    // A five-character expiry such as "07/26" is read as month and two-digit year
                    // and becomes "07/01/26", the first day of that month, for the comparison.
                    if (DGV_Sale.CurrentRow.Cells["ColExDt"].Value.ToString().Length == 5)
                    {
                        string sExdt = "" + DGV_Sale.CurrentRow.Cells["ColExDt"].Value.ToString().Substring(0, 2) + "/01/" + DGV_Sale.CurrentRow.Cells["ColExDt"].Value.ToString().Substring(3, 2) + "";
                        SqlCommand cmdPrd = new SqlCommand("select batchno,Barcode,expmnth,Mrp,clstk from batchinfo where sysprd=@sysprd and acyear=@acyear and expdt < @expdt and clstk>0", GlobalClassSqlSev.Sqlcon);
                        cmdPrd.Parameters.AddWithValue("@sysprd", DGV_Sale.CurrentRow.Cells["ColSysPrd"].Value.ToString());
                        cmdPrd.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
                        cmdPrd.Parameters.AddWithValue("@expdt", sExdt);
                        SqlDataAdapter Adapprd = new SqlDataAdapter(cmdPrd);
                        DataTable dtExprd = new DataTable();
                        Adapprd.Fill(dtExprd);
                        // The bottom panel opens only when at least one shorter-dated batch with
                        // stock exists.
                        if (dtExprd.Rows.Count > 0)
                        {
                            PanelHideShortExp.Dock = DockStyle.Bottom;
                            PanelHideShortExp.Visible = true;
                            DgvHideShortExp.DataSource = dtExprd;
                        }
                        if (DgvHideShortExp.Rows.Count > 0)
                        {
                            DgvHideShortExp.Columns["Batchno"].HeaderText = "Batch.No";
                            DgvHideShortExp.Columns["Expmnth"].HeaderText = "Exp";
                            DgvHideShortExp.Columns["clstk"].HeaderText = "Stock";
                            DgvHideShortExp.Columns["clstk"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                            // Stock is shown with three decimals and right-aligned.
                            DgvHideShortExp.Columns["clstk"].DefaultCellStyle.Format = "######.000";
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Prints DvPrint. When any row has box 5, each branch in it is printed on its own with
        /// that branch's bill format; otherwise all rows are printed together with the global
        /// format.
        /// </summary>
        private void MultiSaleBillPrint()
        {
            if (DvPrint.Table.Rows.Count > 0)
            {
                DataRow[] dr = DvPrint.Table.Select("box=5");
                if (dr.Length > 0)
                {
                    if (DvPrint.Table.Rows.Count > 0)
                    {
                        DataTable dtbrnid = new DataTable();
                        string[] colshow = { "Brnid" };
                        if (DvPrint.Table.Rows.Count > 0)
                        {
                            // ToTable with distinct set to true gives one row per Brnid, so each
                            // branch is printed once.
                            dtbrnid = DvPrint.ToTable(true, colshow);
                        }



                        if (dtbrnid.Rows.Count > 0)
                        {
                            for (int i = 0; i < dtbrnid.Rows.Count; i++)
                            {
                                DataTable dtgetReport = new DataTable();
                                SqlDataAdapter sda = new SqlDataAdapter("select paths,brnid from prjset where brnid=@brnid and sname='PosBillFormatName'", GlobalClassSqlSev.Sqlcon);
                                sda.SelectCommand.Parameters.AddWithValue("@brnid", dtbrnid.Rows[i]["brnid"].ToString());
                                sda.Fill(dtgetReport);
                                // A branch with no PosBillFormatName entry in prjset is skipped
                                // and not printed.
                                if (dtgetReport.Rows.Count > 0)
                                {
                                    DvPrint.RowFilter = "brnid='" + dtgetReport.Rows[0]["brnid"] + "'";
                                    // The branch's format path gets ".rpt" added, as the global
                                    // format name does below.
                                    PrintF(DvPrint, dtgetReport.Rows[0]["paths"].ToString() + ".rpt");
                                }
                            }
                        }

                    }

                }
                else
                {
                    PrintF(DvPrint, GlobalClass.PosBillFormatName + ".rpt");
                }
            }
        }
        /// <summary>
        /// Reprices the whole bill against the schemes in DGV_scheme. GrdTot rows 0 to 3 (amount,
        /// discount, tax, round-off) are reset first, because SchOnProduct adds each line to row 0
        /// and derives the other figures from the running total.
        /// </summary>
        private void btnApply_Click(object sender, EventArgs e)
        {
            GrdTot.Rows[0].Cells["ColAmt"].Value = 0.ToString();//Clear Grid Bill ResColAmt
            GrdTot.Rows[1].Cells["ColAmt"].Value = 0.ToString();//Clear Grid Bill Disc
            GrdTot.Rows[2].Cells["ColAmt"].Value = 0.ToString();//Clear Grid Bill Tax
            GrdTot.Rows[3].Cells["ColAmt"].Value = 0.ToString();//Clear Grid Bill ResAmt
            int incr = 0;
            int Rccount, Rsccount;
            double Rprc, Rdisc, Rqty, Rsschprd, Rstkgrp;
            string RprdmstrId, RsofprdmstrId, RsstkgrpId;
            for (Rccount = 0; Rccount < DGV_Sale.Rows.Count; Rccount++)
            {
                // incr is 2 once a scheme has been applied to this line. The passes that follow
                // test for 2 so that a line gets at most one of manufacturer, stock group or
                // product schemes, in that order of priority.
                incr = 0;//0--> N0 Match2--> Match 1--> primary N0
                Rsccount = -1;
                Rprc = 0;
                Rdisc = 0;
                Rqty = 0;
                RprdmstrId = "";
                RsofprdmstrId = "";
                RsstkgrpId = "";
                if (DGV_Sale.Rows[Rccount].Cells["ColSysPrd"].Value != null)
                {
                    RprdmstrId = DGV_Sale.Rows[Rccount].Cells["ColSysPrd"].Value.ToString();//Product Id
                }
                if (DGV_Sale.Rows[Rccount].Cells["ColMfgID"].Value != null)
                {
                    RsofprdmstrId = DGV_Sale.Rows[Rccount].Cells["ColMfgID"].Value.ToString();//Manufac Id
                }
                if (DGV_Sale.Rows[Rccount].Cells["ColStkGrpId"].Value != null)
                {
                    RsstkgrpId = DGV_Sale.Rows[Rccount].Cells["ColStkGrpId"].Value.ToString();//Stock Group Id
                }
                if (DGV_Sale.Rows[Rccount].Cells["ColRate"].Value != null)
                {
                    Rprc = Convert.ToDouble(DGV_Sale.Rows[Rccount].Cells["ColRate"].Value.ToString());//Rate
                }
                if (DGV_Sale.Rows[Rccount].Cells["ColDisc"].Value != null)
                {
                    Rdisc = Convert.ToDouble(DGV_Sale.Rows[Rccount].Cells["ColDisc"].Value.ToString());//Disc
                }
                if (DGV_Sale.Rows[Rccount].Cells["ColQnty"].Value != null)
                {
                    Rqty = Convert.ToDouble(DGV_Sale.Rows[Rccount].Cells["ColQnty"].Value.ToString());//Quantity
                }
                foreach (DataGridViewRow Rssupd in DGV_scheme.Rows)
                {
                    Rsschprd = 0;
                    Rstkgrp = 0;
                    Rsccount = Rssupd.Index;

                    // SON 3 marks a scheme set on a manufacturer, matched here against the line's
                    // ColMfgID.
                    if (Rssupd.Cells["prdmkid"].Value.ToString().Equals(RsofprdmstrId) && Rssupd.Cells["SON"].Value.ToString() == 3.ToString())//if Manufacturer Match
                    {
                        Rstkgrp = Convert.ToDouble(Rssupd.Cells["Schamt"].Value.ToString());
                        Rsschprd = Convert.ToDouble(Rssupd.Cells["Schper"].Value.ToString());
                        SchOnProduct(Rqty, Rprc, Rdisc, Rstkgrp, Rsschprd);
                        incr = 2;
                    }
                    else if (incr != 2)
                    {
                        incr = 1;
                    }
                }
                foreach (DataGridViewRow Rssupd in DGV_scheme.Rows)
                {
                    Rsschprd = 0;
                    Rstkgrp = 0;
                    Rsccount = Rssupd.Index;

                    // SON 2 marks a scheme set on a stock group. Here prdmkid holds a stock group
                    // id and is compared with ColStkGrpId.
                    if (incr != 2 && Rssupd.Cells["prdmkid"].Value.ToString().Equals(RsstkgrpId) && Rssupd.Cells["SON"].Value.ToString() == 2.ToString())//if Stock Group Match
                    {
                        Rstkgrp = Convert.ToDouble(Rssupd.Cells["Schamt"].Value.ToString());
                        Rsschprd = Convert.ToDouble(Rssupd.Cells["Schper"].Value.ToString());
                        SchOnProduct(Rqty, Rprc, Rdisc, Rstkgrp, Rsschprd);
                        incr = 2;
                    }
                    else if (incr != 2)
                    {
                        incr = 1;
                    }
                }
                foreach (DataGridViewRow Rssupd in DGV_scheme.Rows)
                {
                    Rsschprd = 0;
                    Rstkgrp = 0;
                    Rsccount = Rssupd.Index;

                    // SON 1 marks a scheme set on a single product, matched against ColSysPrd.
                    if (incr != 2 && Rssupd.Cells["prdmkid"].Value.ToString().Equals(RprdmstrId) && Rssupd.Cells["SON"].Value.ToString() == 1.ToString())//if Product Match
                    {
                        Rstkgrp = Convert.ToDouble(Rssupd.Cells["Schamt"].Value.ToString());
                        Rsschprd = Convert.ToDouble(Rssupd.Cells["Schper"].Value.ToString());
                        SchOnProduct(Rqty, Rprc, Rdisc, Rstkgrp, Rsschprd);
                        incr = 2;
                    }
                    else if (incr != 2)
                    {
                        incr = 1;
                    }
                }

                // A line that matched no scheme is still added to the totals, with no scheme
                // amount or percent.
                if (incr != 2)
                {
                    Rstkgrp = 0;
                    Rsschprd = 0;
                    SchOnProduct(Rqty, Rprc, Rdisc, Rstkgrp, Rsschprd);
                    incr = 0;
                }
            }

            PanelScheme.Visible = false;
            panelBat.Visible = false;
        }
        /// <summary>
        /// Passes the key to UpDown together with the item list grid itemgrd.
        /// </summary>
        private void txtBarcdPrd_KeyDown(object sender, KeyEventArgs e)
        {
            UpDown(itemgrd, e);
        }
        /// <summary>
        /// Runs an incremental product search. Each key except Enter is added to gbstr, the search
        /// runs, and the box shows the match with its untyped remainder selected. Enter adds the
        /// chosen product to the bill.
        /// </summary>
        private void txtBarcdPrd_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);


            if (e.KeyChar != '\r')
            {
                // An empty box starts a new search, so the stored text and the barcode search
                // state are reset.
                if (txtBarcdPrd.Text.Trim() == "")
                {
                    gbstr = "";
                    BarSearch = 0;

                }

                // Backspace with one character or none left clears the box and returns before any
                // search runs.
                if (e.KeyChar == (char)Keys.Back && gbstr == "" || e.KeyChar == (char)Keys.Back && gbstr.Length == 1)
                {
                    txtBarcdPrd.Text = "";
                    gbstr = "";

                    return;

                }


                if (e.KeyChar == (char)Keys.Escape)
                {
                    if (MessageBox.Show(" Do You Want to cancel ?", "message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        Clear();
                    }
                }

                panelBat.Visible = false;
                focpos = 0;
                // Backspace is first added like any key and then trimmed with one more character:
                // "par" plus backspace becomes "par\b" and then "pa". Math.Max keeps the cut at or
                // above zero.
                gbstr += e.KeyChar.ToString();

                if (e.KeyChar == (char)Keys.Back)
                {
                    gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 2, 0));

                }
                prdsrch();

                // Marking the key handled stops the box from inserting it, so the text shown is
                // only what the search put there.
                e.Handled = true;



                if (txtBarcdPrd.Text.Length > 0)
                {
                    // The caret goes after the typed part and the rest is selected. With
                    // "paracetamol" shown and "pa" typed, the selection starts at 2 and covers 9
                    // characters, so the next key overtypes the suggestion.
                    txtBarcdPrd.SelectionStart = gbstr.Length;
                    if (txtBarcdPrd.Text.Length > gbstr.Length)
                    {
                        txtBarcdPrd.SelectionLength = txtBarcdPrd.Text.Length - gbstr.Length;
                    }
                }
            }
            if (e.KeyChar == '\r')
            {
                // Enterfnc looks the product or scanned code up among the batches itself, as the
                // barcode and challan POS screens do; with no match it says so and adds nothing.
                Enterfnc(SysprdGlobal);
                // A line that arrives with a zero rate opens SaleRateChage so the price can be
                // entered.
                if (DGV_Sale.Rows.Count > 0 && DGV_Sale.Rows[DGV_Sale.CurrentRow.Index].Cells["ColRate"].Value != null && Convert.ToDecimal(DGV_Sale.Rows[DGV_Sale.CurrentRow.Index].Cells["ColRate"].Value) == 0)
                {
                    SaleRateChage();
                }
                expandablePanel1.Expanded = true;
            }

        }
        private void txtFind_ButtonCustom2Click(object sender, EventArgs e)
        {
            panelL.Visible = true;
            panelM.Visible = true;
            panelR.Visible = true;
        }
                private void txt_ContactNo_ButtonCustomClick(object sender, EventArgs e)
        {
            ShowRecAmt();
        }
        /// <summary>
        /// Brings a batch sold in an earlier accounting year into the current one, so that a
        /// return of it can be billed: when no batch with this barcode exists in this branch and
        /// year, the newest earlier-year batch with it is copied in with no stock.
        /// </summary>
        private void PrevYearReturnBarcode(string barcode)
        {
            // A blank barcode does nothing. Both statements reuse the same three parameters, and
            // ExecuteScalar needs Sqlcon to be open already, since this method does not open it.
            if ((barcode ?? "").Trim() == "")
            {
                return;
            }
            SqlCommand cmd = new SqlCommand("select count(*) from batchinfo where barcode=@barcode and brnid=@brnid and acyear=@acyear", GlobalClassSqlSev.Sqlcon);
            cmd.Parameters.AddWithValue("@barcode", barcode.Trim());
            cmd.Parameters.AddWithValue("@brnid", Convert.ToString(BrnidG));
            cmd.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
            // If the barcode already exists in this year, nothing is copied, so repeated calls add
            // no duplicate batch.
            if (Convert.ToInt32(cmd.ExecuteScalar()) > 0)
            {
                return;
            }
            // Only the newest earlier year's row is copied, stamped with the current acyear and
            // getdate(). clstk is not in the column list.
            cmd.CommandText = "insert into batchinfo (sysprd,brnid,acyear,barcode,prdbarcd,batchno,prate,stkrate,transrate,mrp,retrate,size,saldis,rate1,rate2,rate3,expmnth,usrdt) " +
                "select top 1 sysprd,brnid,@acyear,barcode,prdbarcd,batchno,prate,stkrate,transrate,mrp,retrate,size,saldis,rate1,rate2,rate3,expmnth,getdate() from batchinfo " +
                "where barcode=@barcode and brnid=@brnid and acyear<@acyear order by acyear desc";
            // No row inserted means no earlier year of this branch had the barcode.
            if (cmd.ExecuteNonQuery() <= 0)
            {
                MessageBox.Show("Barcode not found in previous year.", "Message");
            }
        }
        private string InList(string prefix, string ids, List<SqlParameter> prms)
        {
            if (string.IsNullOrEmpty(ids))
            {
                return "NULL";
            }
            string[] parts = ids.Split(',');
            string[] names = new string[parts.Length];
            for (int i = 0; i < parts.Length; i++)
            {
                names[i] = prefix + i;
                prms.Add(new SqlParameter(names[i], parts[i]));
            }
            return string.Join(",", names);
        }
        /// <summary>
        /// Adds one line's net amount to the bill and refreshes the rounded total, the round-off
        /// and the cash buttons. It returns the line's net amount.
        /// </summary>
        double SchOnProduct(double qty, double rate, double disc, double SchDisRt, double SchPer)
        {
            double amt = 0;
            decimal tot = 0;
            amt = rate * qty;

            // A fixed scheme amount takes priority; the percent is used only when no amount is
            // set, and it is taken on the gross amount.
            if (SchDisRt > 0)
            {
            }
            else if (SchPer > 0)
            {
                SchDisRt = amt * (SchPer) / 100;

            }
            // Rate 50 and quantity 4 give 200. A 10% scheme gives 20 and a 5% line discount gives
            // 10, so 170 is added.
            amt = amt - (amt * disc / 100 + SchDisRt);

            GrdTot.Rows[0].Cells["ColAmt"].Value = Convert.ToDouble(GrdTot.Rows[0].Cells["ColAmt"].Value) + amt;

            tot = Convert.ToDecimal(GrdTot.Rows[0].Cells["ColAmt"].Value) + (Convert.ToDecimal(GrdTot.Rows[1].Cells["ColAmt"].Value) + Convert.ToDecimal(GrdTot.Rows[2].Cells["ColAmt"].Value));
            // Math.Round on a decimal rounds halves to even by default, so a total of 170.50 shows
            // as 170 and 171.50 as 172.
            txtTotAmt.Text = System.Math.Round(tot, 0).ToString();
            // Row 3 keeps the round-off, the rounded total less the exact one. A total of 170.40
            // gives 170 and -0.40.
            GrdTot.Rows[3].Cells["ColAmt"].Value = Convert.ToDecimal(txtTotAmt.Text) - tot;

            int[] intc = RtnPrice.Money.MoneyReceive(Convert.ToInt32(txtTotAmt.Text));

            btnfunct();
            // The last seven entries of the MoneyReceive result label the seven cash buttons. If
            // there are fewer, the exception is swallowed and any button not yet reached keeps its
            // earlier text.
            try
            {

                Btn1000.Text = intc[intc.Length - 1].ToString();
                Btn500.Text = intc[intc.Length - 2].ToString();
                Btn100.Text = intc[intc.Length - 3].ToString();
                Btn50.Text = intc[intc.Length - 4].ToString();
                Btn20.Text = intc[intc.Length - 5].ToString();
                Btn10.Text = intc[intc.Length - 6].ToString();
                Btn5.Text = intc[intc.Length - 7].ToString();

            }
            catch
            {

            }
            return amt;

        }
    }
}
