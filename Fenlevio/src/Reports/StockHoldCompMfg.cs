/*
 * Shows stock holding and its value for the current branch and account year at four levels of
 * detail: stock group, group by company, product, and product batch with barcode. Each level
 * method runs one nested SQL query over VStkStm joined to StkGroup, mfgmast and stockInfo, then
 * binds the result to that level's grid. The company, product and barcode methods also show only
 * their own expandable panel when rows come back. They narrow their queries with the id lists from
 * SelectGrpIds, SelectCompIds and SelectPrdIds. All four queries return the same column set,
 * filling the columns a level lacks with '0'.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using System.Data.SQLite;

using System.Globalization;
using DevComponents.DotNetBar;
using DevComponents.Editors;
using Fenlevio.Datasets;
using CrystalDecisions.ReportSource;

namespace Fenlevio.Reports
{
    public partial class StockHoldCompMfg : Form
    {
        private PanelEx panelEnd;
        private ButtonX btn_Preview;
        private LabelX labelX8;
        /// <summary>
        /// End of the reporting range. clear caps it at the current time.
        /// </summary>
        private DevComponents.Editors.DateTimeAdv.DateTimeInput MskTDt;
        private LabelX labelX7;
        /// <summary>
        /// Start of the reporting range, set by clear from the global period start.
        /// </summary>
        private DevComponents.Editors.DateTimeAdv.DateTimeInput MskFDt;
        private PanelEx Panel_Top;
        private PanelEx panelPrint;
        private ExpandablePanel ExpPanel1;
        private ExpandablePanel ExpPanelComp;
        private PanelEx panelEntry;
        /// <summary>
        /// Grid for the company level. CompStkVal fills it and keeps its ColSelectComp tick column
        /// visible.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvComp;
        private ExpandablePanel ExpPanelPrd;
        private PanelEx panelEx1;
        /// <summary>
        /// Grid for the product level. PrdsStkVal fills it and keeps ColSelectPrd visible.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvPrd;
        private DataGridViewCheckBoxColumn ColSelectPrd;
        private ExpandablePanel ExpPanelGrps;
        private PanelEx panelEx2;
        /// <summary>
        /// Grid for the group level. GrpsStkVal fills it and keeps ColSelectGrps visible.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX DgvGrps;
        private DataGridViewCheckBoxColumn ColSelectGrps;
        private DataGridViewCheckBoxColumn ColSelectComp;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbOrds;
        private ComboItem ComOrdGroups;
        private ComboItem ComOrdComp;
        private PanelEx panelHoldValue;
        private LabelX labelX3;
        private LabelX labelX2;
        private LabelX labelX1;
        private PanelEx panelValueDown;
        private ButtonX btnValueView;
        private DoubleInput dblSaleVal;
        private DoubleInput dblMrpVal;
        private DoubleInput dblPurVal;
        private DoubleInput dblPercent;
        private PanelEx panelSetType;
        private System.Windows.Forms.ComboBox cmbStkType;
        private PanelEx panelEx3;
        private ButtonX btnValueSet;
        private ButtonX btnUpdate;
        private ButtonX btnDtls;
        private LabelX lblMsg;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem purchaseToolStripMenuItem;
        private ToolStripMenuItem mRPToolStripMenuItem;
        private ToolStripMenuItem stockToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem3;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItem4;
        private ExpandablePanel ExpPanelBarcode;
        private PanelEx panelEx4;
        /// <summary>
        /// Grid for the barcode level. It is bound to dtBarCode and keeps ColSelectBarCode visible.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvBarcode;
        private DataGridViewCheckBoxColumn ColSelectBarCode;
        private DevComponents.DotNetBar.Controls.TextBoxX txtBarCD;

        /// <summary>
        /// Holds the latest barcode-level result. BarcodeStkVal replaces it on every call, and it
        /// is bound to dgvBarcode only when it has rows.
        /// </summary>
        DataTable dtBarCode = new DataTable();
        private int ShowClmn = 0;

        DataTable dtSuplRpt = new DataTable();
        DataColumn Col1fn_sysid = new DataColumn("fn_sysid");
        DataColumn Col2fname = new DataColumn("Name");
        DataColumn Col3town = new DataColumn("Town");

        DataTable dtPrdRpt = new DataTable();
        DataColumn Col1sysprd = new DataColumn("sysprd");
        DataColumn Col2product = new DataColumn("product");
        DataColumn Col3packing = new DataColumn("packing");

        DataSetReport QblDs = new DataSetReport();
        Fenlevio.Progress prg1 = new Fenlevio.Progress();
        DataView DvPrintGrpSale = new DataView();

        double PurchValue = 0, MrpValue = 0, SaleValue = 0;
        int shwclm = 0;

        private IContainer components = null;

        /// <summary>
        /// The controls declared above are created in InitializeComponent, so they are null until
        /// this constructor has run it.
        /// </summary>
        public StockHoldCompMfg()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Resets the date range to the account period held in GlobalClass.GlobalFrmDt and
        /// GlobalClass.GlobalToDt. Both strings are parsed with GlobalClass.Formats under the
        /// invariant culture and taken as local time. ParseExact throws if either string does not
        /// match.
        /// </summary>
        private void clear()
        {
            MskFDt.Value = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            MskTDt.Value = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            // A period that ends in the future is cut back to now, so the end date never lies
            // after the moment clear runs.
            if (MskTDt.Value > DateTime.Now)
            {
                MskTDt.Value = DateTime.Now;
            }
        }

        /// <summary>
        /// Loads one row per stock group, totalling quantities and valuations over the given
        /// receipt-date range, and binds it to DgvGrps. This is the only level that does not
        /// restrict by an id list.
        /// </summary>
        private void GrpsStkVal(String FromDate, String ToDate)
        {
            DataTable dt = new DataTable();
            // The innermost query sums receipts, issues and trnqty per product, batch, bopstk and
            // rate set. Because the rates are grouping keys, a batch with differing rates splits
            // into separate rows, each valued at its own rate. The middle query sets ClStk to
            // bopstk plus Tranqty and multiplies ClStk by each rate. For example, bopstk 10,
            // trnqty summing -2 and prate 5 give ClStk 8 and PurVal 40. The outer query adds these
            // up per group.
            string qry = "select StkGrpId,StkGrpName GRP1,'0' Mfgid,'0' GRP2,'0' PrdName ,'0' PrdPack,'0' Sysprd,'0' Batchid,'0' Barcode , sum(bopstk) as 'OpStk', sum(RQty) RQty, sum(ISqty) ISqty, sum(Tranqty) Tranqty,sum(ClStk) ClStk, sum(Stkval) Stkval, sum(PurVal) PurVal, sum(MRP) MRP,sum(RetRate) RetRate,sum(RATE1) RATE1,sum(RATE2) RATE2,sum(STKRATE) STKRATE  from (select StkGroup.StkGrpId,StkGroup.StkGrpName as StkGrpName,vstk.sysprd,batchid, bopstk, RQty, ISqty, Tranqty,bopstk+Tranqty ClStk, ((bopstk+Tranqty)*vstk.Rate3) Stkval, ((bopstk+Tranqty)*vstk.prate) PurVal,((bopstk+Tranqty)*vstk.MRP) MRP,((bopstk+Tranqty)*vstk.RetRate) RetRate,((bopstk+Tranqty)*vstk.RATE1) RATE1,((bopstk+Tranqty)*vstk.RATE2) RATE2,((bopstk+Tranqty)*vstk.STKRATE) STKRATE  from (select sysprd,batchid, bopstk, SUM(rqty) RQty, SUM(iqty) ISqty, SUM(trnqty) Tranqty ,Rate3,prate,MRP,RetRate, RATE1,RATE2, STKRATE from VStkStm where brnid = '" + GlobalClass.GlobalBrID + "' and acyear = '" + GlobalClass.GlobalAcYear + "' and rcvdt >= '" + FromDate + "' and rcvdt <= '" + ToDate + "' group by sysprd,batchid, bopstk,Rate3,prate,MRP,RetRate, RATE1,RATE2, STKRATE ) vStk, StkGroup,mfgmast,stockInfo where stockInfo.sysprd = VStk.sysprd and mfgmast.MfgId = stockInfo.mfgid and StkGroup.StkGrpId = stockInfo.stkgrpid) vXX group by StkGrpName,StkGrpId ORDER BY StkGrpName";
            // FromDate and ToDate are spliced in as quoted literals, so they must be in the same
            // form as the stored rcvdt values.
            dt = GlobalClass.QueryToDt(qry);
            // The grid is bound even when the result is empty, so an empty range shows an empty
            // grid.
            DgvGrps.DataSource = dt;
            
            // Header text, column layout and ShowSetColumn run only when rows came back.
            if (DgvGrps.Rows.Count > 0)
            {
                DgvGrps.Columns["GRP1"].HeaderText = "Stock Group Name";
                for (int i = 0; i < DgvGrps.Columns.Count; i++)
                {
                    // Only the group name, the tick column, ClStk and the value columns stay
                    // visible. Ids, placeholder columns and the movement quantities are hidden.
                    if (DgvGrps.Columns[i].Name == "GRP1" || DgvGrps.Columns[i].Name == "ColSelectGrps" || DgvGrps.Columns[i].Name == "PurVal" || DgvGrps.Columns[i].Name == "MRP" || DgvGrps.Columns[i].Name == "RetRate" || DgvGrps.Columns[i].Name == "ClStk" || DgvGrps.Columns[i].Name == "Stkval" || DgvGrps.Columns[i].Name == "RATE1" || DgvGrps.Columns[i].Name == "RATE2" || DgvGrps.Columns[i].Name == "STKRATE")
                    {
                        DgvGrps.Columns[i].Visible = true;
                        if (DgvGrps.Columns[i].Name == "GRP1")
                        {
                            // The group name takes the remaining width, and the numeric columns
                            // are right-aligned.
                            DgvGrps.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                        }
                        else if (DgvGrps.Columns[i].Name == "PurVal" || DgvGrps.Columns[i].Name == "MRP" || DgvGrps.Columns[i].Name == "RetRate" || DgvGrps.Columns[i].Name == "Stkval" || DgvGrps.Columns[i].Name == "ClStk" || DgvGrps.Columns[i].Name == "RATE1" || DgvGrps.Columns[i].Name == "RATE2" || DgvGrps.Columns[i].Name == "STKRATE")
                        {
                            DgvGrps.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        }
                    }
                    else
                    {
                        DgvGrps.Columns[i].Visible = false;
                    }
                }
                // Here ShowSetColumn runs only for a non-empty result. In the other three level
                // methods it runs outside the row check.
                ShowSetColumn();
            }
        }

        /// <summary>
        /// Loads one row per stock group and company, limited to the group ids from SelectGrpIds.
        /// If rows come back, it switches the view to the company panel.
        /// </summary>
        private void CompStkVal(String FromDate, String ToDate)
        {
            DataTable dt = new DataTable();

            // This uses the same three-layer valuation as the group query but also carries mfgid
            // and MfgName, so totals split by company within each group. SelectGrpIds is placed
            // inside "in (...)", so it must return a comma-separated SQL list. Rows are ordered by
            // company name first, then group.
            string qry1 = "select StkGrpId,StkGrpName as 'GRP1',mfgid, mfgname as 'GRP2','0' PrdName,'0' PrdPack,'0' Sysprd,'0' Batchid,'0' Barcode, sum(bopstk) as 'OpStk', sum(RQty) RQty, sum(ISqty) ISqty, sum(Tranqty) Tranqty,sum(ClStk) ClStk, sum(Stkval) Stkval, sum(PurVal) PurVal, sum(MRP) MRP,sum(RetRate) RetRate,sum(RATE1) RATE1,sum(RATE2) RATE2,sum(STKRATE) STKRATE  from (select StkGroup.StkGrpId,StkGroup.StkGrpName as StkGrpName, MfgName, mfgmast.MfgId, vstk.sysprd,batchid, bopstk, RQty, ISqty, Tranqty,bopstk+Tranqty ClStk, ((bopstk+Tranqty)*vstk.Rate3) Stkval, ((bopstk+Tranqty)*vstk.prate) PurVal,((bopstk+Tranqty)*vstk.MRP) MRP,((bopstk+Tranqty)*vstk.RetRate) RetRate,((bopstk+Tranqty)*vstk.RATE1) RATE1,((bopstk+Tranqty)*vstk.RATE2) RATE2,((bopstk+Tranqty)*vstk.STKRATE) STKRATE  from (select sysprd,batchid, bopstk, SUM(rqty) RQty, SUM(iqty) ISqty, SUM(trnqty) Tranqty ,Rate3,prate,MRP,RetRate, RATE1,RATE2, STKRATE from VStkStm where brnid = '" + GlobalClass.GlobalBrID + "'  and acyear = '" + GlobalClass.GlobalAcYear + "' and rcvdt >= '" + FromDate + "' and rcvdt <= '" + ToDate + "' group by sysprd,batchid, bopstk,Rate3,prate,MRP,RetRate, RATE1,RATE2, STKRATE ) vStk, StkGroup,mfgmast,stockInfo where stockInfo.sysprd = VStk.sysprd and mfgmast.MfgId = stockInfo.mfgid and StkGroup.StkGrpId = stockInfo.stkgrpid and StkGroup.StkGrpId in (" + SelectGrpIds() + ")) vXX group by StkGrpName,StkGrpId,mfgname,mfgid ORDER BY mfgname,StkGrpName";
            dt = GlobalClass.QueryToDt(qry1);
            
            // With no rows, nothing on screen changes: the panels keep their visibility and
            // dgvComp keeps whatever it showed before.
            if (dt.Rows.Count > 0)
            {
                ExpPanelComp.Visible = true;
                ExpPanelGrps.Visible = false;
                ExpPanelPrd.Visible = false;
                ExpPanelBarcode.Visible = false;

                // Headers are renamed only after binding, because the grid creates its columns
                // from the table's column names at that point.
                dgvComp.DataSource = dt;
                dgvComp.Columns["GRP1"].HeaderText = "Groups";
                dgvComp.Columns["GRP2"].HeaderText = "Company";
                
                for (int i = 0; i < dgvComp.Columns.Count; i++)
                {
                    if (dgvComp.Columns[i].Name == "GRP1" || dgvComp.Columns[i].Name == "GRP2" || dgvComp.Columns[i].Name == "ColSelectComp" || dgvComp.Columns[i].Name == "ClStk" || dgvComp.Columns[i].Name == "Stkval" || dgvComp.Columns[i].Name == "PurVal" || dgvComp.Columns[i].Name == "MRP" || dgvComp.Columns[i].Name == "RetRate" || dgvComp.Columns[i].Name == "RATE1" || dgvComp.Columns[i].Name == "RATE2" || dgvComp.Columns[i].Name == "STKRATE")
                    {
                        dgvComp.Columns[i].Visible = true;
                        if (dgvComp.Columns[i].Name == "GRP2")
                        {
                            // The company name takes the remaining width.
                            dgvComp.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                        }
                        else if (dgvComp.Columns[i].Name == "PurVal" || dgvComp.Columns[i].Name == "MRP" || dgvComp.Columns[i].Name == "RetRate" || dgvComp.Columns[i].Name == "Stkval" || dgvComp.Columns[i].Name == "ClStk" || dgvComp.Columns[i].Name == "RATE1" || dgvComp.Columns[i].Name == "RATE2" || dgvComp.Columns[i].Name == "STKRATE")
                        {
                            dgvComp.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        }
                    }
                    else
                    {
                        dgvComp.Columns[i].Visible = false;
                    }
                }
            }
            // This runs even for an empty result, so it must cope with a grid that was not
            // rebound.
            ShowSetColumn();
        }

        /// <summary>
        /// Loads one row per product within each selected company and group and switches the view
        /// to the product panel when rows come back.
        /// </summary>
        private void PrdsStkVal(String FromDate, String ToDate)
        {
            DataTable dt = new DataTable();

            // Adds prdname, prdpack and sysprd to the grouping, so each product's batches roll up
            // into one row. Both SelectCompIds and SelectGrpIds are spliced into IN lists, so a
            // product appears only when its company and group are both in those lists. Rows are
            // ordered by product name and packing.
            dt = GlobalClass.QueryToDt("select StkGrpId,StkGrpName as 'GRP1', mfgid, mfgname as 'GRP2', prdname,prdpack,sysprd,'0' Batchid,'0' Barcode, sum(bopstk) as OpStk, sum(RQty) RQty, sum(ISqty) ISqty, sum(Tranqty) Tranqty,sum(ClStk) ClStk, sum(Stkval) Stkval, sum(PurVal) PurVal, sum(MRP) MRP,sum(RetRate) RetRate,sum(RATE1) RATE1,sum(RATE2) RATE2,sum(STKRATE) STKRATE  from (select StkGroup.StkGrpId,StkGroup.StkGrpName as StkGrpName, MfgName,mfgmast.mfgid,prdname,prdpack, vstk.sysprd,batchid, bopstk, RQty, ISqty, Tranqty,bopstk+Tranqty ClStk, ((bopstk+Tranqty)*vstk.Rate3) Stkval, ((bopstk+Tranqty)*vstk.prate) PurVal,((bopstk+Tranqty)*vstk.MRP) MRP,((bopstk+Tranqty)*vstk.RetRate) RetRate,((bopstk+Tranqty)*vstk.RATE1) RATE1,((bopstk+Tranqty)*vstk.RATE2) RATE2,((bopstk+Tranqty)*vstk.STKRATE) STKRATE  from (select sysprd,batchid, bopstk, SUM(rqty) RQty, SUM(iqty) ISqty, SUM(trnqty) Tranqty , Rate3,prate,MRP,RetRate, RATE1,RATE2, STKRATE from VStkStm where VStkStm.brnid='" + GlobalClass.GlobalBrID + "' and acyear = '" + GlobalClass.GlobalAcYear + "' and VStkStm.rcvdt >= '" + FromDate + "' and VStkStm.rcvdt <= '" + ToDate + "' group by sysprd,batchid, bopstk,Rate3,prate,MRP,RetRate, RATE1,RATE2, STKRATE ) vStk, StkGroup,mfgmast,stockInfo where stockInfo.sysprd = VStk.sysprd and mfgmast.MfgId = stockInfo.mfgid and StkGroup.StkGrpId = stockInfo.stkgrpid and mfgmast.mfgid in (" + SelectCompIds() + ") and StkGroup.StkGrpId in (" + SelectGrpIds() + ") ) vXX group by StkGrpName,StkGrpId,mfgname, mfgid,prdname,prdpack,sysprd ORDER BY prdname,prdpack,mfgname,StkGrpName");

            // As at the company level, an empty result leaves the previous panel and dgvPrd
            // contents unchanged.
            if (dt.Rows.Count > 0)
            {
                ExpPanelPrd.Visible = true;
                ExpPanelGrps.Visible = false;
                ExpPanelComp.Visible = false;
                ExpPanelBarcode.Visible = false;

                dgvPrd.DataSource = dt;
                dgvPrd.Columns["GRP1"].HeaderText = "Groups";
                dgvPrd.Columns["GRP2"].HeaderText = "Company";
                dgvPrd.Columns["PrdName"].HeaderText = "Product";
                dgvPrd.Columns["PrdPack"].HeaderText = "Packing";
                //Adding Headertext to the Fields

                for (int i = 0; i < dgvPrd.Columns.Count; i++)
                {
                    if (dgvPrd.Columns[i].Name == "GRP1" || dgvPrd.Columns[i].Name == "GRP2" || dgvPrd.Columns[i].Name == "PrdName" || dgvPrd.Columns[i].Name == "PrdPack" || dgvPrd.Columns[i].Name == "ColSelectPrd" || dgvPrd.Columns[i].Name == "ClStk" || dgvPrd.Columns[i].Name == "PurVal" || dgvPrd.Columns[i].Name == "MRP" || dgvPrd.Columns[i].Name == "RetRate" || dgvPrd.Columns[i].Name == "Stkval" || dgvPrd.Columns[i].Name == "RATE1" || dgvPrd.Columns[i].Name == "RATE2" || dgvPrd.Columns[i].Name == "STKRATE")
                    {
                        dgvPrd.Columns[i].Visible = true;
                        // Packing and company get fixed widths of 100 and 150 so the product name
                        // column can fill what is left.
                        if (dgvPrd.Columns[i].Name == "PrdPack")
                        {
                            dgvPrd.Columns[i].Width = 100;
                        }
                        else if (dgvPrd.Columns[i].Name == "GRP2")
                        {
                            dgvPrd.Columns[i].Width = 150;
                        }
                        else if (dgvPrd.Columns[i].Name == "PrdName")
                        {
                            dgvPrd.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                        }
                        else if (dgvPrd.Columns[i].Name == "PurVal" || dgvPrd.Columns[i].Name == "MRP" || dgvPrd.Columns[i].Name == "RetRate" || dgvPrd.Columns[i].Name == "Stkval" || dgvPrd.Columns[i].Name == "ClStk" || dgvPrd.Columns[i].Name == "RATE1" || dgvPrd.Columns[i].Name == "RATE2" || dgvPrd.Columns[i].Name == "STKRATE")
                        {
                            dgvPrd.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        }
                    }
                    else
                    {
                        dgvPrd.Columns[i].Visible = false;
                    }
                }
            }
            ShowSetColumn();
        }

        /// <summary>
        /// Loads one row per batch and barcode for the selected products, companies and groups,
        /// stores the result in dtBarCode, and switches the view to the barcode panel when rows
        /// come back.
        /// </summary>
        private void BarcodeStkVal(String FromDate, String ToDate)
        {
            // A fresh table is assigned before the query, so dtBarCode never mixes rows from two
            // calls.
            dtBarCode = new DataTable();
            // Unlike the other three levels, this query has no rcvdt condition. It covers all the
            // branch's rows for the account year, and FromDate and ToDate do not appear in it.
            // Barcode is a grouping key in every layer, so one batch with several barcodes yields
            // one row per barcode. Rows are filtered by all three id lists and ordered by group,
            // company, product, packing and barcode.
            string qry = "select StkGrpId,StkGrpName as GRP1, mfgid, mfgname as GRP2, prdname,prdpack,sysprd, batchid,barcode, sum(bopstk) OpStk, sum(RQty) RQty, sum(ISqty) ISqty, sum(Tranqty) Tranqty,sum(ClStk) ClStk, sum(Stkval) Stkval, sum(PurVal) PurVal, sum(MRP) MRP,sum(RetRate) RetRate,sum(RATE1) RATE1,sum(RATE2) RATE2,sum(STKRATE) STKRATE  from (select StkGroup.StkGrpId,StkGroup.StkGrpName as StkGrpName, MfgName,mfgmast.mfgid,prdname,prdpack, vstk.sysprd,batchid, vstk.barcode, bopstk, RQty, ISqty, Tranqty,bopstk+Tranqty ClStk, ((bopstk+Tranqty)*vstk.Rate3) Stkval, ((bopstk+Tranqty)*vstk.prate) PurVal,((bopstk+Tranqty)*vstk.MRP) MRP,((bopstk+Tranqty)*vstk.RetRate) RetRate,((bopstk+Tranqty)*vstk.RATE1) RATE1,((bopstk+Tranqty)*vstk.RATE2) RATE2,((bopstk+Tranqty)*vstk.STKRATE) STKRATE  from (select sysprd,batchid, barcode, bopstk, SUM(rqty) RQty, SUM(iqty) ISqty, SUM(trnqty) Tranqty , Rate3,prate,MRP,RetRate, RATE1,RATE2, STKRATE from VStkStm where brnid = '" + GlobalClass.GlobalBrID + "' and acyear = '" + GlobalClass.GlobalAcYear + "' group by sysprd,batchid,barcode, bopstk,Rate3,prate,MRP,RetRate, RATE1,RATE2, STKRATE ) vStk, StkGroup,mfgmast,stockInfo where stockInfo.sysprd = VStk.sysprd and mfgmast.MfgId = stockInfo.mfgid and StkGroup.StkGrpId = stockInfo.stkgrpid and mfgmast.mfgid in (" + SelectCompIds() + ") and StkGroup.StkGrpId in (" + SelectGrpIds() + ") and  stockinfo.sysprd in (" + SelectPrdIds() + ") ) vXX group by StkGrpName,StkGrpId,mfgname, mfgid,prdname,prdpack,sysprd,batchid, barcode ORDER BY StkGrpName,mfgname,prdname,prdpack,barcode";
            dtBarCode = GlobalClass.QueryToDt(qry);
            
            // With no rows, dtBarCode still holds the new empty table, but dgvBarcode is not
            // rebound and the panels stay as they were.
            if (dtBarCode.Rows.Count > 0)
            {
                ExpPanelBarcode.Visible = true;
                ExpPanelPrd.Visible = false;
                ExpPanelGrps.Visible = false;
                ExpPanelComp.Visible = false;
                
                dgvBarcode.DataSource = dtBarCode;
                dgvBarcode.Columns["GRP1"].HeaderText = "Groups";
                dgvBarcode.Columns["GRP2"].HeaderText = "Company";
                dgvBarcode.Columns["PrdName"].HeaderText = "Product";
                dgvBarcode.Columns["PrdPack"].HeaderText = "Packing";
                //Adding Headertext to the Fields

                for (int i = 0; i < dgvBarcode.Columns.Count; i++)
                {
                    if (dgvBarcode.Columns[i].Name == "GRP1" || dgvBarcode.Columns[i].Name == "GRP2" || dgvBarcode.Columns[i].Name == "PrdName" || dgvBarcode.Columns[i].Name == "PrdPack" || dgvBarcode.Columns[i].Name == "ColSelectBarCode" || dgvBarcode.Columns[i].Name == "ClStk" || dgvBarcode.Columns[i].Name == "PurVal" || dgvBarcode.Columns[i].Name == "MRP" || dgvBarcode.Columns[i].Name == "RetRate" || dgvBarcode.Columns[i].Name == "Stkval" || dgvBarcode.Columns[i].Name == "RATE1" || dgvBarcode.Columns[i].Name == "RATE2" || dgvBarcode.Columns[i].Name == "STKRATE")
                    {
                        dgvBarcode.Columns[i].Visible = true;
                        // The layout matches the product level: fixed widths for packing and
                        // company, and fill for product name.
                        if (dgvBarcode.Columns[i].Name == "PrdPack")
                        {
                            dgvBarcode.Columns[i].Width = 100;
                        }
                        else if (dgvBarcode.Columns[i].Name == "GRP2")
                        {
                            dgvBarcode.Columns[i].Width = 150;
                        }
                        else if (dgvBarcode.Columns[i].Name == "PrdName")
                        {
                            dgvBarcode.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                        }
                        else if (dgvBarcode.Columns[i].Name == "PurVal" || dgvBarcode.Columns[i].Name == "MRP" || dgvBarcode.Columns[i].Name == "RetRate" || dgvBarcode.Columns[i].Name == "Stkval" || dgvBarcode.Columns[i].Name == "ClStk" || dgvBarcode.Columns[i].Name == "RATE1" || dgvBarcode.Columns[i].Name == "RATE2" || dgvBarcode.Columns[i].Name == "STKRATE")
                        {
                            dgvBarcode.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        }
                    }
                    else
                    {
                        dgvBarcode.Columns[i].Visible = false;
                    }
                }
            }
            // This runs whether or not rows were found, as at the company and product levels.
            ShowSetColumn();
        }
    }
}
