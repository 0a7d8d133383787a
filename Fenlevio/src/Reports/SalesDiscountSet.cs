/*
 * Lists the sale bills of a chosen date range, shows a tax summary for the same range, and applies
 * one discount percentage to that range through a stored procedure. The Load handler opens the
 * shared SQL connection, which every later query reuses, then sets the date bounds and defaults
 * and calls Display(string, string). That method is the central refresh: it loads the tax grid
 * through gstmnge in mode '0', builds a cacr filter from the three type check boxes, fills dtInv
 * and binds it to DgvSales, whose RowPostPaint handler recomputes the Cash, Credit and Card
 * totals. Ticked Select boxes become a comma list in SelectSysno that drives the line-item query.
 * That query's result goes to dgvSaleDtls, which swaps visibility with DgvSales, and Escape swaps
 * back. Save Discount calls gstmnge in mode '2' with the discount and the tax-rate combo's value
 * and then refreshes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.Windows.Forms;
using Fenlevio.Datasets;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using System.IO;

namespace Fenlevio.Reports
{
    /// <summary>
    /// Both grids sit Fill-docked in panelMiddle, so which one the user sees depends only on their
    /// Visible flags.
    /// </summary>
    public class SalesDiscountSet : Form
    {
        public SalesDiscountSet()
        {
            InitializeComponent();
        }
        private IContainer components = null;
        /// <summary>
        /// Standard designer disposal; components owns the context menu, so it is released here
        /// with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Typed dataset whose StkGrpSumry and SalesBook tables are cleared and refilled by the
        /// loaders.
        /// </summary>
        QblDatasets QblDs = new QblDatasets();
        DataTable dacash = new DataTable();
        DataView dv = new DataView();
        DataView DvPatient = new DataView();
        DataTable stkInvDt = new DataTable();
        /// <summary>
        /// Bill list of the last Display call; it is both the DgvSales data source and the data
        /// BillWiseSale flags and prints.
        /// </summary>
        DataTable dtInv = new DataTable();
        DataView dvstkInv = new DataView();
        /// <summary>
        /// View over dtInv that DgvSales_ColumnHeaderMouseClick hands to the date-sort helper.
        /// </summary>
        DataView dvSaleInv = new DataView();
        /// <summary>
        /// Row count of the last non-empty load; the next and end handlers compare or derive the
        /// window from it.
        /// </summary>
        int GlobalTotRow = 0;
        /// <summary>
        /// GlobalFrom and GlobalTo hold a 100-row window, for example 1 to 100, moved by the next,
        /// previous and end handlers.
        /// </summary>
        int GlobalFrom = 0;
        int GlobalTo = 0;
        DataTable BrnUsrDt = new DataTable();
        /// <summary>
        /// OR-joined cacr condition rebuilt on each Display call, for example "cacr=2 or cacr=1"
        /// with Cash and Credit ticked.
        /// </summary>
        string cr = "";
        /// <summary>
        /// cacr codes stored once their check box is ticked: cacre 1 for Credit, cacash 2 for Cash,
        /// cacard 3 for Card.
        /// </summary>
        int cacre = 0;
        int cacash = 0;
        int cacard = 0;
        /// <summary>
        /// Dragging and dragposition record a mouse drag begun on a panel header; the MouseUp
        /// handlers reset the flag.
        /// </summary>
        bool Dragging;
        DataTable DtSaleDtl = new DataTable();
        /// <summary>
        /// Report dataset whose DateWiseStocks, SaleDetails and SManSalesDs tables are cleared and
        /// refilled by the report methods.
        /// </summary>
        DataSetReport ReportDs = new DataSetReport();
        DataView dvSaleDtl = new DataView();
        /// <summary>
        /// Progress form closed by ProgFrmClose once a report query has returned.
        /// </summary>
        Progress prg1 = new Progress();
        /// <summary>
        /// Parameterless delegate used with Invoke so that ProgFrmClose runs on the form's thread.
        /// </summary>
        private delegate void MyDelegate();
        DataTable DtMfgSignComp = new DataTable();
        Point dragposition;
        /// <summary>
        /// Comma-separated sysno values of the ticked rows, built by CheckedSysno and put into an
        /// SQL IN list; empty when no row is ticked.
        /// </summary>
        string SelectSysno = "";
        /// <summary>
        /// Line items of the bills being shown, loaded by ShowBillItemDetails or
        /// btnInvTranDtls_Click and bound to dgvSaleDtls.
        /// </summary>
        DataTable dtInvTran = new DataTable();

        #region Designer generated code
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.PanelEx panelMiddle;
        private DevComponents.DotNetBar.PanelEx panelTop;
        private DevComponents.DotNetBar.PanelEx panelEnd;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput MskTDt;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput MskFDt;
        private DevComponents.DotNetBar.Controls.DataGridViewX DgvSales;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkcard;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkcrd;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkcash;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem detailsToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem userWiseSaleDetailsToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem2;
        private ToolStripMenuItem toolStripMenuItem7;
        private ToolStripSeparator toolStripMenuItem8;
        private ToolStripMenuItem toolStripMenuItem4;
        private ToolStripMenuItem dateWiseStocksToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem3;
        private ToolStripMenuItem machineWiseSaleToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem5;
        private ToolStripMenuItem pataintWiseSaleDetailsToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem6;
        /// <summary>
        /// Select column with TrueValue "1" and FalseValue "0"; CheckedSysno compares the cell
        /// value with "1".
        /// </summary>
        private DataGridViewCheckBoxColumn ColChk;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvSaleDtls;
        private DevComponents.DotNetBar.LabelX lblmsg;
        private DevComponents.DotNetBar.ButtonX btnSaveDisc;
        /// <summary>
        /// Discount percentage for Save Discount; the designer bounds it to -99.99 through 99.99.
        /// </summary>
        private DevComponents.Editors.DoubleInput txtdsc;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.ButtonX btnInvTranDtls;
        /// <summary>
        /// Hidden combo; the Load handler binds it to taxmast rows, and its SelectedValue, a
        /// taxrate, is the last argument passed to gstmnge.
        /// </summary>
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbTaxRate;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.DotNetBar.PanelEx panelTaxAmt;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvTaxVal;
        private DevComponents.DotNetBar.PanelEx panelTaxTop;
        private DevComponents.DotNetBar.PanelEx panelCl;
        private DevComponents.Editors.DoubleInput txtCashTot;
        private DevComponents.Editors.DoubleInput txtCrTot;
        private DevComponents.Editors.DoubleInput txtCardTot;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        /// <summary>
        /// These five column names match the result fields of gstmnge mode '0' that ShowTaxVal
        /// copies; the two total columns are hidden.
        /// </summary>
        private DataGridViewTextBoxColumn txrt;
        private DataGridViewTextBoxColumn txblamt;
        private DataGridViewTextBoxColumn txamt;
        private DataGridViewTextBoxColumn ctxblamt;
        private DataGridViewTextBoxColumn ctxamt;

        /// <summary>
        /// Besides layout, this wires every event handler; the three type check boxes start ticked
        /// but hidden, so every load includes Cash, Credit and Card bills unless code unticks them.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SalesDiscountSet));
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.panelMiddle = new DevComponents.DotNetBar.PanelEx();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.detailsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.userWiseSaleDetailsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.dateWiseStocksToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.machineWiseSaleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            this.pataintWiseSaleDetailsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
            this.DgvSales = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.ColChk = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dgvSaleDtls = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.panelCl = new DevComponents.DotNetBar.PanelEx();
            this.txtCashTot = new DevComponents.Editors.DoubleInput();
            this.txtCrTot = new DevComponents.Editors.DoubleInput();
            this.txtCardTot = new DevComponents.Editors.DoubleInput();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.panelTaxAmt = new DevComponents.DotNetBar.PanelEx();
            this.dgvTaxVal = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.txrt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txblamt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txamt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ctxblamt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ctxamt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelTaxTop = new DevComponents.DotNetBar.PanelEx();
            this.panelTop = new DevComponents.DotNetBar.PanelEx();
            this.btnSaveDisc = new DevComponents.DotNetBar.ButtonX();
            this.cmbTaxRate = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.txtdsc = new DevComponents.Editors.DoubleInput();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.chkcard = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkcrd = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkcash = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.MskTDt = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.MskFDt = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.panelEnd = new DevComponents.DotNetBar.PanelEx();
            this.btnInvTranDtls = new DevComponents.DotNetBar.ButtonX();
            this.lblmsg = new DevComponents.DotNetBar.LabelX();
            this.panelEx1.SuspendLayout();
            this.panelMiddle.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvSales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSaleDtls)).BeginInit();
            this.panelCl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCashTot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCrTot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCardTot)).BeginInit();
            this.panelTaxAmt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTaxVal)).BeginInit();
            this.panelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtdsc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MskTDt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MskFDt)).BeginInit();
            this.panelEnd.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.panelMiddle);
            this.panelEx1.Controls.Add(this.panelTop);
            this.panelEx1.Controls.Add(this.panelEnd);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(996, 634);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 0;
            // 
            // panelMiddle
            // 
            this.panelMiddle.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelMiddle.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelMiddle.ContextMenuStrip = this.contextMenuStrip1;
            this.panelMiddle.Controls.Add(this.DgvSales);
            this.panelMiddle.Controls.Add(this.dgvSaleDtls);
            this.panelMiddle.Controls.Add(this.panelCl);
            this.panelMiddle.Controls.Add(this.panelTaxAmt);
            this.panelMiddle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMiddle.Location = new System.Drawing.Point(0, 20);
            this.panelMiddle.Name = "panelMiddle";
            this.panelMiddle.Size = new System.Drawing.Size(996, 593);
            this.panelMiddle.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelMiddle.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelMiddle.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelMiddle.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelMiddle.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelMiddle.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelMiddle.Style.GradientAngle = 90;
            this.panelMiddle.TabIndex = 1;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.detailsToolStripMenuItem,
            this.toolStripMenuItem1,
            this.userWiseSaleDetailsToolStripMenuItem,
            this.toolStripMenuItem2,
            this.toolStripMenuItem7,
            this.toolStripMenuItem8,
            this.toolStripMenuItem4,
            this.dateWiseStocksToolStripMenuItem,
            this.toolStripMenuItem3,
            this.machineWiseSaleToolStripMenuItem,
            this.toolStripMenuItem5,
            this.pataintWiseSaleDetailsToolStripMenuItem,
            this.toolStripMenuItem6});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.ShowImageMargin = false;
            this.contextMenuStrip1.Size = new System.Drawing.Size(197, 194);
            // 
            // detailsToolStripMenuItem
            // 
            this.detailsToolStripMenuItem.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.detailsToolStripMenuItem.Name = "detailsToolStripMenuItem";
            this.detailsToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.detailsToolStripMenuItem.Text = "Details View";
            this.detailsToolStripMenuItem.Click += new System.EventHandler(this.detailsToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(193, 6);
            // 
            // userWiseSaleDetailsToolStripMenuItem
            // 
            this.userWiseSaleDetailsToolStripMenuItem.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.userWiseSaleDetailsToolStripMenuItem.Name = "userWiseSaleDetailsToolStripMenuItem";
            this.userWiseSaleDetailsToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.userWiseSaleDetailsToolStripMenuItem.Text = "User wise sale details";
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(193, 6);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(196, 22);
            this.toolStripMenuItem7.Text = "Sales Man Wise Sales";
            this.toolStripMenuItem7.Click += new System.EventHandler(this.toolStripMenuItem7_Click);
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(193, 6);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(196, 22);
            this.toolStripMenuItem4.Text = "Company wise sales";
            // 
            // dateWiseStocksToolStripMenuItem
            // 
            this.dateWiseStocksToolStripMenuItem.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.dateWiseStocksToolStripMenuItem.Name = "dateWiseStocksToolStripMenuItem";
            this.dateWiseStocksToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.dateWiseStocksToolStripMenuItem.Text = "Date wise stocks";
            this.dateWiseStocksToolStripMenuItem.Click += new System.EventHandler(this.dateWiseStocksToolStripMenuItem_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(193, 6);
            // 
            // machineWiseSaleToolStripMenuItem
            // 
            this.machineWiseSaleToolStripMenuItem.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.machineWiseSaleToolStripMenuItem.Name = "machineWiseSaleToolStripMenuItem";
            this.machineWiseSaleToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.machineWiseSaleToolStripMenuItem.Text = "Date wise sales summary";
            this.machineWiseSaleToolStripMenuItem.Click += new System.EventHandler(this.machineWiseSaleToolStripMenuItem_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(193, 6);
            // 
            // pataintWiseSaleDetailsToolStripMenuItem
            // 
            this.pataintWiseSaleDetailsToolStripMenuItem.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.pataintWiseSaleDetailsToolStripMenuItem.Name = "pataintWiseSaleDetailsToolStripMenuItem";
            this.pataintWiseSaleDetailsToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.pataintWiseSaleDetailsToolStripMenuItem.Text = "Patient wise sale details";
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(193, 6);
            // 
            // DgvSales
            // 
            this.DgvSales.AllowUserToAddRows = false;
            this.DgvSales.AllowUserToResizeRows = false;
            this.DgvSales.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DgvSales.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DgvSales.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgvSales.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColChk});
            this.DgvSales.ContextMenuStrip = this.contextMenuStrip1;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DgvSales.DefaultCellStyle = dataGridViewCellStyle2;
            this.DgvSales.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DgvSales.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.DgvSales.Location = new System.Drawing.Point(0, 0);
            this.DgvSales.Name = "DgvSales";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgvSales.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.DgvSales.RowHeadersVisible = false;
            this.DgvSales.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.DgvSales.Size = new System.Drawing.Size(996, 329);
            this.DgvSales.TabIndex = 10029;
            this.DgvSales.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvSales_CellClick);
            this.DgvSales.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvSales_CellDoubleClick);
            this.DgvSales.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DgvSales_ColumnHeaderMouseClick);
            this.DgvSales.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.DgvSales_RowPostPaint);
            // 
            // ColChk
            // 
            this.ColChk.FalseValue = "0";
            this.ColChk.HeaderText = "Select";
            this.ColChk.Name = "ColChk";
            this.ColChk.TrueValue = "1";
            this.ColChk.Width = 50;
            // 
            // dgvSaleDtls
            // 
            this.dgvSaleDtls.AllowUserToAddRows = false;
            this.dgvSaleDtls.AllowUserToResizeRows = false;
            this.dgvSaleDtls.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSaleDtls.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvSaleDtls.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSaleDtls.ContextMenuStrip = this.contextMenuStrip1;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSaleDtls.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvSaleDtls.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSaleDtls.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.dgvSaleDtls.Location = new System.Drawing.Point(0, 0);
            this.dgvSaleDtls.Name = "dgvSaleDtls";
            this.dgvSaleDtls.ReadOnly = true;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSaleDtls.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvSaleDtls.RowHeadersVisible = false;
            this.dgvSaleDtls.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvSaleDtls.Size = new System.Drawing.Size(996, 329);
            this.dgvSaleDtls.TabIndex = 10031;
            this.dgvSaleDtls.VisibleChanged += new System.EventHandler(this.dgvSaleDtls_VisibleChanged);
            // 
            // panelCl
            // 
            this.panelCl.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelCl.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelCl.Controls.Add(this.txtCashTot);
            this.panelCl.Controls.Add(this.txtCrTot);
            this.panelCl.Controls.Add(this.txtCardTot);
            this.panelCl.Controls.Add(this.panelEx2);
            this.panelCl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelCl.Location = new System.Drawing.Point(0, 329);
            this.panelCl.Name = "panelCl";
            this.panelCl.Size = new System.Drawing.Size(996, 21);
            this.panelCl.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelCl.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelCl.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelCl.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelCl.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelCl.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelCl.Style.GradientAngle = 90;
            this.panelCl.TabIndex = 10033;
            // 
            // txtCashTot
            // 
            this.txtCashTot.AllowDrop = true;
            this.txtCashTot.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtCashTot.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCashTot.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtCashTot.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtCashTot.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCashTot.ForeColor = System.Drawing.Color.Navy;
            this.txtCashTot.Increment = 1D;
            this.txtCashTot.IsInputReadOnly = true;
            this.txtCashTot.Location = new System.Drawing.Point(783, 0);
            this.txtCashTot.Name = "txtCashTot";
            this.txtCashTot.Size = new System.Drawing.Size(64, 20);
            this.txtCashTot.TabIndex = 10024;
            // 
            // txtCrTot
            // 
            this.txtCrTot.AllowDrop = true;
            this.txtCrTot.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtCrTot.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCrTot.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtCrTot.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtCrTot.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCrTot.ForeColor = System.Drawing.Color.Navy;
            this.txtCrTot.Increment = 1D;
            this.txtCrTot.IsInputReadOnly = true;
            this.txtCrTot.Location = new System.Drawing.Point(847, 0);
            this.txtCrTot.Name = "txtCrTot";
            this.txtCrTot.Size = new System.Drawing.Size(64, 20);
            this.txtCrTot.TabIndex = 10023;
            // 
            // txtCardTot
            // 
            this.txtCardTot.AllowDrop = true;
            this.txtCardTot.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtCardTot.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCardTot.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtCardTot.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtCardTot.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCardTot.ForeColor = System.Drawing.Color.Navy;
            this.txtCardTot.Increment = 1D;
            this.txtCardTot.IsInputReadOnly = true;
            this.txtCardTot.Location = new System.Drawing.Point(911, 0);
            this.txtCardTot.Name = "txtCardTot";
            this.txtCardTot.Size = new System.Drawing.Size(68, 20);
            this.txtCardTot.TabIndex = 10022;
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelEx2.Location = new System.Drawing.Point(979, 0);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(17, 21);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 10031;
            // 
            // panelTaxAmt
            // 
            this.panelTaxAmt.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelTaxAmt.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelTaxAmt.Controls.Add(this.dgvTaxVal);
            this.panelTaxAmt.Controls.Add(this.panelTaxTop);
            this.panelTaxAmt.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelTaxAmt.Location = new System.Drawing.Point(0, 350);
            this.panelTaxAmt.Name = "panelTaxAmt";
            this.panelTaxAmt.Size = new System.Drawing.Size(996, 243);
            this.panelTaxAmt.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelTaxAmt.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelTaxAmt.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelTaxAmt.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelTaxAmt.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelTaxAmt.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelTaxAmt.Style.GradientAngle = 90;
            this.panelTaxAmt.TabIndex = 10032;
            // 
            // dgvTaxVal
            // 
            this.dgvTaxVal.AllowUserToAddRows = false;
            this.dgvTaxVal.AllowUserToResizeRows = false;
            this.dgvTaxVal.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvTaxVal.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvTaxVal.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dgvTaxVal.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTaxVal.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.txrt,
            this.txblamt,
            this.txamt,
            this.ctxblamt,
            this.ctxamt});
            this.dgvTaxVal.ContextMenuStrip = this.contextMenuStrip1;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvTaxVal.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgvTaxVal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvTaxVal.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.dgvTaxVal.Location = new System.Drawing.Point(0, 21);
            this.dgvTaxVal.Name = "dgvTaxVal";
            this.dgvTaxVal.ReadOnly = true;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvTaxVal.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.dgvTaxVal.RowHeadersVisible = false;
            this.dgvTaxVal.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvTaxVal.Size = new System.Drawing.Size(996, 222);
            this.dgvTaxVal.TabIndex = 10030;
            this.dgvTaxVal.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvTaxVal_ColumnHeaderMouseClick);
            // 
            // txrt
            // 
            this.txrt.HeaderText = "Tax%";
            this.txrt.Name = "txrt";
            this.txrt.ReadOnly = true;
            // 
            // txblamt
            // 
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.txblamt.DefaultCellStyle = dataGridViewCellStyle10;
            this.txblamt.HeaderText = "TotalTaxableAmt";
            this.txblamt.Name = "txblamt";
            this.txblamt.ReadOnly = true;
            this.txblamt.Visible = false;
            // 
            // txamt
            // 
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.txamt.DefaultCellStyle = dataGridViewCellStyle11;
            this.txamt.HeaderText = "TaxAmount";
            this.txamt.Name = "txamt";
            this.txamt.ReadOnly = true;
            this.txamt.Visible = false;
            // 
            // ctxblamt
            // 
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ctxblamt.DefaultCellStyle = dataGridViewCellStyle12;
            this.ctxblamt.HeaderText = "CashTaxableAmt";
            this.ctxblamt.Name = "ctxblamt";
            this.ctxblamt.ReadOnly = true;
            // 
            // ctxamt
            // 
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ctxamt.DefaultCellStyle = dataGridViewCellStyle13;
            this.ctxamt.HeaderText = "CashTaxAmt";
            this.ctxamt.Name = "ctxamt";
            this.ctxamt.ReadOnly = true;
            // 
            // panelTaxTop
            // 
            this.panelTaxTop.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelTaxTop.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelTaxTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTaxTop.Location = new System.Drawing.Point(0, 0);
            this.panelTaxTop.Name = "panelTaxTop";
            this.panelTaxTop.Size = new System.Drawing.Size(996, 21);
            this.panelTaxTop.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelTaxTop.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelTaxTop.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelTaxTop.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelTaxTop.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelTaxTop.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelTaxTop.Style.GradientAngle = 90;
            this.panelTaxTop.TabIndex = 10031;
            this.panelTaxTop.Text = "Tax value";
            // 
            // panelTop
            // 
            this.panelTop.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelTop.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelTop.Controls.Add(this.btnSaveDisc);
            this.panelTop.Controls.Add(this.cmbTaxRate);
            this.panelTop.Controls.Add(this.txtdsc);
            this.panelTop.Controls.Add(this.labelX9);
            this.panelTop.Controls.Add(this.chkcard);
            this.panelTop.Controls.Add(this.chkcrd);
            this.panelTop.Controls.Add(this.chkcash);
            this.panelTop.Controls.Add(this.MskTDt);
            this.panelTop.Controls.Add(this.labelX8);
            this.panelTop.Controls.Add(this.MskFDt);
            this.panelTop.Controls.Add(this.labelX7);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(996, 20);
            this.panelTop.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelTop.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelTop.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelTop.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelTop.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelTop.Style.GradientAngle = 90;
            this.panelTop.TabIndex = 0;
            // 
            // btnSaveDisc
            // 
            this.btnSaveDisc.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSaveDisc.CallBasePaintBackground = true;
            this.btnSaveDisc.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSaveDisc.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnSaveDisc.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSaveDisc.Location = new System.Drawing.Point(517, 0);
            this.btnSaveDisc.Name = "btnSaveDisc";
            this.btnSaveDisc.Size = new System.Drawing.Size(117, 20);
            this.btnSaveDisc.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnSaveDisc.TabIndex = 10028;
            this.btnSaveDisc.Text = "Save Discount";
            this.btnSaveDisc.Click += new System.EventHandler(this.btnSaveDisc_Click);
            // 
            // cmbTaxRate
            // 
            this.cmbTaxRate.DisabledBackColor = System.Drawing.Color.White;
            this.cmbTaxRate.DisplayMember = "Text";
            this.cmbTaxRate.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmbTaxRate.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbTaxRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTaxRate.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.cmbTaxRate.FocusHighlightEnabled = true;
            this.cmbTaxRate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbTaxRate.FormattingEnabled = true;
            this.cmbTaxRate.ItemHeight = 16;
            this.cmbTaxRate.Items.AddRange(new object[] {
            this.comboItem1,
            this.comboItem2});
            this.cmbTaxRate.Location = new System.Drawing.Point(391, 0);
            this.cmbTaxRate.Name = "cmbTaxRate";
            this.cmbTaxRate.Size = new System.Drawing.Size(126, 22);
            this.cmbTaxRate.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbTaxRate.TabIndex = 10032;
            this.cmbTaxRate.Visible = false;
            // 
            // comboItem1
            // 
            this.comboItem1.Text = "Inclusive";
            // 
            // comboItem2
            // 
            this.comboItem2.Text = "Taxes Extra";
            // 
            // txtdsc
            // 
            this.txtdsc.BackColor = System.Drawing.Color.White;
            this.txtdsc.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtdsc.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtdsc.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtdsc.DisabledBackColor = System.Drawing.Color.White;
            this.txtdsc.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtdsc.Increment = 1D;
            this.txtdsc.Location = new System.Drawing.Point(341, 0);
            this.txtdsc.MaxValue = 99.99D;
            this.txtdsc.MinValue = -99.99D;
            this.txtdsc.Name = "txtdsc";
            this.txtdsc.ShowUpDown = true;
            this.txtdsc.Size = new System.Drawing.Size(50, 20);
            this.txtdsc.TabIndex = 10029;
            // 
            // labelX9
            // 
            this.labelX9.BackgroundStyle.Class = "";
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelX9.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX9.Location = new System.Drawing.Point(284, 0);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(57, 20);
            this.labelX9.TabIndex = 10030;
            this.labelX9.Text = "Disc % :";
            this.labelX9.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // chkcard
            // 
            this.chkcard.BackgroundStyle.Class = "";
            this.chkcard.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkcard.Checked = true;
            this.chkcard.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkcard.CheckValue = "Y";
            this.chkcard.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkcard.Location = new System.Drawing.Point(851, 0);
            this.chkcard.Name = "chkcard";
            this.chkcard.Size = new System.Drawing.Size(46, 20);
            this.chkcard.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.chkcard.TabIndex = 10027;
            this.chkcard.Text = "Card";
            this.chkcard.Visible = false;
            this.chkcard.Click += new System.EventHandler(this.chkcard_Click);
            // 
            // chkcrd
            // 
            this.chkcrd.BackgroundStyle.Class = "";
            this.chkcrd.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkcrd.Checked = true;
            this.chkcrd.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkcrd.CheckValue = "Y";
            this.chkcrd.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkcrd.Location = new System.Drawing.Point(897, 0);
            this.chkcrd.Name = "chkcrd";
            this.chkcrd.Size = new System.Drawing.Size(51, 20);
            this.chkcrd.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.chkcrd.TabIndex = 10026;
            this.chkcrd.Text = "Credit";
            this.chkcrd.Visible = false;
            this.chkcrd.Click += new System.EventHandler(this.chkcrd_Click);
            // 
            // chkcash
            // 
            this.chkcash.BackgroundStyle.Class = "";
            this.chkcash.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkcash.Checked = true;
            this.chkcash.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkcash.CheckValue = "Y";
            this.chkcash.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkcash.Location = new System.Drawing.Point(948, 0);
            this.chkcash.Name = "chkcash";
            this.chkcash.Size = new System.Drawing.Size(48, 20);
            this.chkcash.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.chkcash.TabIndex = 10025;
            this.chkcash.Text = "Cash";
            this.chkcash.Visible = false;
            this.chkcash.Click += new System.EventHandler(this.chkcash_Click);
            // 
            // MskTDt
            // 
            this.MskTDt.AllowEmptyState = false;
            this.MskTDt.AntiAlias = true;
            this.MskTDt.AutoAdvance = true;
            this.MskTDt.AutoOffFreeTextEntry = true;
            this.MskTDt.AutoSelectDate = true;
            this.MskTDt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.MskTDt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MskTDt.ButtonCustom.Image = ((System.Drawing.Image)(resources.GetObject("MskTDt.ButtonCustom.Image")));
            this.MskTDt.ButtonCustom.Visible = true;
            this.MskTDt.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.MskTDt.ButtonDropDown.Visible = true;
            this.MskTDt.CustomFormat = "dd/MM/yyyy";
            this.MskTDt.Dock = System.Windows.Forms.DockStyle.Left;
            this.MskTDt.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.MskTDt.FocusHighlightEnabled = true;
            this.MskTDt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MskTDt.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.MskTDt.Location = new System.Drawing.Point(174, 0);
            this.MskTDt.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.MskTDt.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.MskTDt.MonthCalendar.BackgroundStyle.Class = "";
            this.MskTDt.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MskTDt.MonthCalendar.ClearButtonVisible = true;
            this.MskTDt.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.MskTDt.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.MskTDt.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.MskTDt.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.MskTDt.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.MskTDt.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.MskTDt.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.MskTDt.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MskTDt.MonthCalendar.DisplayMonth = new System.DateTime(2010, 9, 1, 0, 0, 0, 0);
            this.MskTDt.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.MskTDt.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.MskTDt.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.MskTDt.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.MskTDt.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.MskTDt.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.MskTDt.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MskTDt.MonthCalendar.TodayButtonVisible = true;
            this.MskTDt.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.MskTDt.Name = "MskTDt";
            this.MskTDt.Size = new System.Drawing.Size(110, 21);
            this.MskTDt.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.MskTDt.TabIndex = 10023;
            this.MskTDt.Value = new System.DateTime(2017, 3, 7, 22, 14, 18, 892);
            this.MskTDt.ButtonCustomClick += new System.EventHandler(this.MskTDt_ButtonCustomClick);
            this.MskTDt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.MskTDt_KeyPress);
            // 
            // labelX8
            // 
            this.labelX8.BackColor = System.Drawing.Color.Transparent;
            this.labelX8.BackgroundStyle.Class = "";
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelX8.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.labelX8.Location = new System.Drawing.Point(152, 0);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(22, 20);
            this.labelX8.TabIndex = 10022;
            this.labelX8.Text = "To :";
            // 
            // MskFDt
            // 
            this.MskFDt.AllowEmptyState = false;
            this.MskFDt.AntiAlias = true;
            this.MskFDt.AutoAdvance = true;
            this.MskFDt.AutoOffFreeTextEntry = true;
            this.MskFDt.AutoSelectDate = true;
            this.MskFDt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.MskFDt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MskFDt.ButtonCustom.Image = ((System.Drawing.Image)(resources.GetObject("MskFDt.ButtonCustom.Image")));
            this.MskFDt.ButtonCustom.Visible = true;
            this.MskFDt.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.MskFDt.ButtonDropDown.Visible = true;
            this.MskFDt.CustomFormat = "dd/MM/yyyy";
            this.MskFDt.Dock = System.Windows.Forms.DockStyle.Left;
            this.MskFDt.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.MskFDt.FocusHighlightEnabled = true;
            this.MskFDt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MskFDt.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.MskFDt.Location = new System.Drawing.Point(42, 0);
            this.MskFDt.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.MskFDt.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.MskFDt.MonthCalendar.BackgroundStyle.Class = "";
            this.MskFDt.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MskFDt.MonthCalendar.ClearButtonVisible = true;
            this.MskFDt.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.MskFDt.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.MskFDt.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.MskFDt.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.MskFDt.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.MskFDt.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.MskFDt.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.MskFDt.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MskFDt.MonthCalendar.DisplayMonth = new System.DateTime(2010, 9, 1, 0, 0, 0, 0);
            this.MskFDt.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.MskFDt.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.MskFDt.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.MskFDt.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.MskFDt.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.MskFDt.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.MskFDt.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MskFDt.MonthCalendar.TodayButtonVisible = true;
            this.MskFDt.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.MskFDt.Name = "MskFDt";
            this.MskFDt.Size = new System.Drawing.Size(110, 21);
            this.MskFDt.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.MskFDt.TabIndex = 10021;
            this.MskFDt.Value = new System.DateTime(2017, 3, 7, 22, 14, 18, 909);
            this.MskFDt.ButtonCustomClick += new System.EventHandler(this.MskFDt_ButtonCustomClick);
            this.MskFDt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.MskFDt_KeyPress);
            // 
            // labelX7
            // 
            this.labelX7.BackColor = System.Drawing.Color.Transparent;
            this.labelX7.BackgroundStyle.Class = "";
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelX7.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.labelX7.Location = new System.Drawing.Point(0, 0);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(42, 20);
            this.labelX7.TabIndex = 10024;
            this.labelX7.Text = "From :";
            // 
            // panelEnd
            // 
            this.panelEnd.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEnd.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEnd.Controls.Add(this.btnInvTranDtls);
            this.panelEnd.Controls.Add(this.lblmsg);
            this.panelEnd.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEnd.Location = new System.Drawing.Point(0, 613);
            this.panelEnd.Name = "panelEnd";
            this.panelEnd.Size = new System.Drawing.Size(996, 21);
            this.panelEnd.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEnd.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEnd.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEnd.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEnd.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEnd.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEnd.Style.GradientAngle = 90;
            this.panelEnd.TabIndex = 2;
            // 
            // btnInvTranDtls
            // 
            this.btnInvTranDtls.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnInvTranDtls.CallBasePaintBackground = true;
            this.btnInvTranDtls.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnInvTranDtls.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnInvTranDtls.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnInvTranDtls.Location = new System.Drawing.Point(921, 0);
            this.btnInvTranDtls.Name = "btnInvTranDtls";
            this.btnInvTranDtls.Size = new System.Drawing.Size(75, 21);
            this.btnInvTranDtls.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnInvTranDtls.TabIndex = 9;
            this.btnInvTranDtls.Text = "&Details";
            this.btnInvTranDtls.Click += new System.EventHandler(this.btnInvTranDtls_Click);
            // 
            // lblmsg
            // 
            this.lblmsg.BackgroundStyle.Class = "";
            this.lblmsg.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblmsg.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblmsg.Location = new System.Drawing.Point(0, 0);
            this.lblmsg.Name = "lblmsg";
            this.lblmsg.Size = new System.Drawing.Size(355, 21);
            this.lblmsg.TabIndex = 6;
            // 
            // SalesDiscountSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(996, 634);
            this.Controls.Add(this.panelEx1);
            this.KeyPreview = true;
            this.Name = "SalesDiscountSet";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Sales Discount Set";
            this.Load += new System.EventHandler(this.SaleRegister_Load);
            this.Shown += new System.EventHandler(this.SalesDiscountSet_Shown);
            this.VisibleChanged += new System.EventHandler(this.SaleRegister_VisibleChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SaleRegister_KeyDown);
            this.panelEx1.ResumeLayout(false);
            this.panelMiddle.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DgvSales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSaleDtls)).EndInit();
            this.panelCl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtCashTot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCrTot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCardTot)).EndInit();
            this.panelTaxAmt.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvTaxVal)).EndInit();
            this.panelTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtdsc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MskTDt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MskFDt)).EndInit();
            this.panelEnd.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        /// <summary>
        /// Sends every parameter as a string through Convert.ToString, so SQL Server converts it to
        /// the column type; dates must therefore arrive in a text form the server reads, such as
        /// the month-first strings Display builds.
        /// </summary>
        private static void AddSqlParam(SqlCommand cmd, string name, object value)
        {
            cmd.Parameters.AddWithValue(name, Convert.ToString(value));
        }

        /// <summary>
        /// Order matters: the connection is opened first because each later query runs on
        /// GlobalClassSqlSev.Sqlcon, the date bounds are set before clear() assigns values, and the
        /// first bill load comes last.
        /// </summary>
        private void SaleRegister_Load(object sender, EventArgs e)
        {
            GlobalClassSqlSev.OpenSqlCon();
            // Only taxmast rows with taxtype 2 for the current branch feed the tax-rate combo.
            SqlDataAdapter taxadp = new SqlDataAdapter("select taxhdr,taxrate from taxmast where taxtype=2 and brnid=@brnid", GlobalClassSqlSev.Sqlcon);
            AddSqlParam(taxadp.SelectCommand, "@brnid", GlobalClass.GlobalBrID);
            DataTable TaxDt = new DataTable();
            taxadp.Fill(TaxDt);
            cmbTaxRate.DataSource = TaxDt;
            // Display and value members are set only when rows exist, and the first rate is
            // preselected so SetCashDisc has a value to send.
            if (TaxDt.Rows.Count > 0)
            {
                cmbTaxRate.DisplayMember = "taxhdr";
                cmbTaxRate.ValueMember = "taxrate";
                cmbTaxRate.SelectedIndex = 0;
            }
            txtdsc.Value = 0;
            dgvSaleDtls.Visible = false;
            // Each panel and grid gets the same background color from the stored R, G and B
            // settings, defaulting to 139, 181, 214.
            panelCl.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelEnd.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelEx1.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelEx2.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelMiddle.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelTop.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            DgvSales.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            dgvTaxVal.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            dgvSaleDtls.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));

            // Both pickers are limited to the accounting year's range, parsed from GlobalFrmDt and
            // GlobalToDt with GlobalClass.Formats.
            MskFDt.MinDate = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            MskFDt.MaxDate = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            MskTDt.MinDate = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            MskTDt.MaxDate = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            clear();
            CurrentDateSaleData();
        }
        /// <summary>
        /// Resets both pickers to one day: today when the open accounting year is the current one,
        /// otherwise the last date of the open year, then shows the bill grid filling its panel.
        /// </summary>
        private void clear()
        {
            if (GlobalClass.GlobalAcYear == GlobalClass.GlobalAcYearNow)
            {
                MskFDt.Value = System.DateTime.Now;
                MskTDt.Value = System.DateTime.Now;
            }
            else
            {
                MskFDt.Value = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
                MskTDt.Value = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            }
            DgvSales.Dock = System.Windows.Forms.DockStyle.Fill;
            DgvSales.Visible = true;
        }
        /// <summary>
        /// Loads a stock-group sales summary for the picked range into QblDs StkGrpSumry through
        /// GlobalClass.FindDataServerF; day-first strings become the FrmDt and ToDt output columns,
        /// and month-first strings from m2mmDate bound invdt.
        /// </summary>
        public void Display()
        {
            string FrmDt = MskFDt.Value.Day.ToString() + "/" + MskFDt.Value.Month.ToString() + "/" + MskFDt.Value.Year.ToString();
            string ToDt = MskTDt.Value.Day.ToString() + "/" + MskTDt.Value.Month.ToString() + "/" + MskTDt.Value.Year.ToString();
            string frmdtddmmyy;
            string todtddmmyy;
            frmdtddmmyy = GlobalClass.d2ddDate(FrmDt);
            todtddmmyy = GlobalClass.d2ddDate(ToDt);
            string frmdt = GlobalClass.YYYY_MM_DD(MskFDt);
            string todt = GlobalClass.YYYY_MM_DD(MskTDt);
            string frmdtmmddyy;
            string todtmmddyy;
            frmdtmmddyy = GlobalClass.m2mmDate(MskFDt.Value.Month.ToString() + "/" + MskFDt.Value.Day.ToString() + "/" + MskFDt.Value.Year.ToString());
            todtmmddyy = GlobalClass.m2mmDate(MskTDt.Value.Month.ToString() + "/" + MskTDt.Value.Day.ToString() + "/" + MskTDt.Value.Year.ToString());
            QblDs.Tables["StkGrpSumry"].Rows.Clear();
            int vcty = 1;
            string strQry = "";
            // Joins each sale line to its bill by sysno, its batch by batchid, the product by
            // sysprd and the group by stkgrpid, then per group header and name sums qty and amt
            // and counts lines.
            strQry = "select grphdr,stkgrpname,sum(qty) as qty,count(*) as notrns,sum(amt) as Amount,'" + frmdtddmmyy + "' as FrmDt,'" + todtddmmyy + "' as ToDt from invtran,invmaster,stockinfo,batchinfo,stkgroup where invmaster.invdt>='" + frmdtmmddyy + "' and invmaster.invdt<='" + todtmmddyy + "' and invmaster.vctype='" + vcty + "'  and invmaster.brnid='" + GlobalClass.GlobalBrID + "' and invtran.sysno=invmaster.sysno and batchinfo.batchid=invtran.batchid and stockinfo.sysprd=batchinfo.sysprd and stkgroup.stkgrpid=stockinfo.stkgrpid group by grphdr,stkgrpname";
            stkInvDt = GlobalClass.FindDataServerF(strQry, GlobalClass.fldsD, QblDs.Tables["StkGrpSumry"], 1);
            // The view is rebuilt on the refilled table so it reflects this load.
            dvstkInv = new DataView(QblDs.Tables["StkGrpSumry"]);
        }
        /// <summary>
        /// FrmDt and ToDt arrive month-first, for example day 5 of month 11 as "11/5/" plus the
        /// year, and are used only as the invdt bounds; the day-first display strings are rebuilt
        /// from the pickers.
        /// </summary>
        private void Display(string FrmDt, string ToDt)
        {
            // The tax grid is refreshed first; it reads the pickers directly, so it covers the
            // same range as the bill list.
            ShowTaxVal();
            DgvSales.AllowUserToAddRows = false;
            QblDs.Tables["SalesBook"].Rows.Clear();
            // Cleared on each call so earlier conditions do not pile up across refreshes.
            cr = "";
            // With all three boxes ticked the chain below yields "cacr=2 or cacr=1 or cacr=3";
            // with only Credit ticked it yields "cacr=1".
            if (chkcash.Checked)
            {
                cacash = 2;
                if (cr == "")
                {
                    cr = "cacr=" + cacash;
                }
                else
                {
                    cr = cr + " or cacr=" + cacash;
                }
            }
            if (chkcrd.Checked)
            {
                cacre = 1;
                if (cr == "")
                {
                    cr = cr + "cacr=" + cacre;
                }
                else
                {
                    cr = cr + " or cacr=" + cacre;
                }
            }
            if (chkcard.Checked)
            {
                cacard = 3;
                if (cr == "")
                {
                    cr = cr + "cacr=" + cacard;
                }
                else
                {
                    cr = cr + " or cacr=" + cacard;
                }
            }
            dtInv = new DataTable();
            string strsql = "";
            GlobalClass.FromSrv = true;
            string frmdt;
            string todt;

            // These day-first strings fill the frmdt and todt columns of each returned row for the
            // reports.
            frmdt = GlobalClass.d2ddDate(MskFDt.Value.Day.ToString() + "/" + MskFDt.Value.Month.ToString() + "/" + MskFDt.Value.Year.ToString());
            todt = GlobalClass.d2ddDate(MskTDt.Value.Day.ToString() + "/" + MskTDt.Value.Month.ToString() + "/" + MskTDt.Value.Year.ToString());
            string mCr = "1";//1-sale 2-saleret
            // cacr decides which of the three amount columns a bill lands in: 2 is Cash, 1 is
            // Credit and 3 is Card. Flag starts at '0' and is set later by BillWiseSale before
            // printing. An unticked box leaves out its type's bills; bills of a type with no box,
            // such as UPI (cacr 4), stay listed.
            strsql = "select Convert(nvarchar(10),invdt,103) as Date,LTRIM(RIGHT(CONVERT(VARCHAR(20), Invmaster.usrdt, 100), 7)) as Time,invno as 'Invoice No',Name,Town , case when cacr = 2 then  round(invamt,2) else 0 End as 'Cash' ,case when cacr = 1 then  round(invamt,2) else 0 End as 'Credit',case when cacr = 3 then  round(invamt,2) else 0 End as 'Card',@frmdtdmy as 'frmdt', @todtdmy as 'todt',sysno,vctype,'0' as Flag from invmaster where brnid=@brnid and vctype in (" + mCr + ") and invdt >=  @frmdt  and  invdt <= @todt" + (cr != "" ? " and (" + cr + " or cacr not in (1,2,3))" : "") + " order by invdt desc";
            // The query runs on the connection opened in the Load handler.
            SqlDataAdapter da = new SqlDataAdapter(strsql, GlobalClassSqlSev.Sqlcon);
            AddSqlParam(da.SelectCommand, "@frmdtdmy", frmdt);
            AddSqlParam(da.SelectCommand, "@todtdmy", todt);
            AddSqlParam(da.SelectCommand, "@brnid", GlobalClass.GlobalBrID);
            AddSqlParam(da.SelectCommand, "@frmdt", FrmDt);
            AddSqlParam(da.SelectCommand, "@todt", ToDt);
            dtInv = new DataTable();
            da.Fill(dtInv);
            dvSaleInv = new DataView(dtInv);
            // Runs after Fill so it works on the loaded Date strings; BillWiseSale later sorts by
            // a BillDtMDY column, and the setup below hides one if it exists.
            GlobalClass.DmyToMdyFldInDt("Date", dtInv);
            // The designer's ColChk column stays in the grid beside the columns generated from
            // dtInv.
            DgvSales.DataSource = dtInv;
            // Column setup runs only when bills were found; with none, the grid is hidden and the
            // label reports 0 rows.
            if (DgvSales.Rows.Count > 0)
            {
                if (DgvSales.Columns.Count > 0)
                {
                    for (int i = 0; i < DgvSales.Columns.Count; i++)
                    {
                        // Every column is made read-only and then Select is reopened, so the tick
                        // box is the only editable cell.
                        DgvSales.Columns[i].ReadOnly = true;
                    }
                    DgvSales.Columns["ColChk"].ReadOnly = false;
                }
                DgvSales.Visible = true;
                // Each amount column and its total box follow the matching check box, so an
                // unticked type disappears from both.
                if (chkcash.Checked)
                {
                    DgvSales.Columns["Cash"].Visible = true;
                    txtCashTot.Visible = true;
                }
                else
                {
                    DgvSales.Columns["Cash"].Visible = false;
                    txtCashTot.Visible = false;
                }
                if (chkcrd.Checked)
                {
                    DgvSales.Columns["Credit"].Visible = true;
                    txtCrTot.Visible = true;
                }
                else
                {
                    DgvSales.Columns["Credit"].Visible = false;
                    txtCrTot.Visible = false;
                }
                if (chkcard.Checked)
                {
                    DgvSales.Columns["Card"].Visible = true;
                    txtCardTot.Visible = true;
                }
                else
                {
                    DgvSales.Columns["Card"].Visible = false;
                    txtCardTot.Visible = false;
                }
                DgvSales.Columns["Cash"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DgvSales.Columns["Credit"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DgvSales.Columns["Card"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DgvSales.Columns["Name"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                // Helper columns stay in the data for reports and lookups but are hidden; grid
                // column lookups by name ignore case, so "flag" finds the Flag column.
                DgvSales.Columns["frmdt"].Visible = false;
                DgvSales.Columns["sysno"].Visible = false;
                DgvSales.Columns["todt"].Visible = false;
                DgvSales.Columns["vctype"].Visible = false;
                DgvSales.Columns["flag"].Visible = false;
                if(DgvSales.Columns.Contains("BillDtMDY"))
                DgvSales.Columns["BillDtMDY"].Visible = false;
                DgvSales.Columns["Date"].Width = 72;
                DgvSales.Columns["Invoice No"].Width = 80;
                DgvSales.Columns["Cash"].Width = 75;
                DgvSales.Columns["Credit"].Width = 75;
                DgvSales.Columns["Card"].Width = 75;
                DgvSales.Columns["Name"].Width = 200;
                DgvSales.Columns["Town"].Width = 100;
                DgvSales.AllowUserToAddRows = false;
                // Stores the full row count for the paging handlers.
                GlobalTotRow = dtInv.Rows.Count;
            }
            else
            {
                DgvSales.Visible = false;
            }
            lblmsg.Text = "Total Row(s) : " + this.DgvSales.Rows.Count;
        }
        /// <summary>
        /// Alternative bill loader taking a ready cacr condition, which is inserted in parentheses;
        /// it keeps status 1 bills of vctype 1 only and adds contact, card and address columns,
        /// with locide returned as sysno.
        /// </summary>
        private void DataFromLocal(string cacr)
        {
            string frmdt = GlobalClass.YYYY_MM_DD(MskFDt);
            string todt = GlobalClass.YYYY_MM_DD(MskTDt);
            string frmdtddmmyy;
            string todtddmmyy;
            frmdtddmmyy = GlobalClass.d2ddDate(MskFDt.Value.Day.ToString() + "/" + MskFDt.Value.Month.ToString() + "/" + MskFDt.Value.Year.ToString());
            todtddmmyy = GlobalClass.d2ddDate(MskTDt.Value.Day.ToString() + "/" + MskTDt.Value.Month.ToString() + "/" + MskTDt.Value.Year.ToString());
            QblDs.Tables["SalesBook"].Rows.Clear();
            int vcty = 1;
            string strsql = "";

            strsql = "select strftime('%d/%m/%Y', invdt) as Date,invno as 'Invoice No',Name,Town ,case when cacr = 2 then  round(invamt,2) else 0 End as 'Cash' ,case when cacr = 1 then  round(invamt,2) else 0 End as 'Credit',case when cacr = 3 then round(invamt,2) else 0 End as 'Card',@frmdtdmy as 'frmdt', @todtdmy as 'todt',locide as sysno,vctype,'0' as flag,rem as 'Contact',licno as 'CardNo',Round(invamt,2) as invamt,addr1,orderno from invmaster where brnid=@brnid and vctype=@vctype and status=1 and  invdt >=  @frmdt and invdt <= @todt and (" + cacr + ") order by invdt desc";
            SqlDataAdapter da = new SqlDataAdapter(strsql, GlobalClassSqlSev.Sqlcon);
            AddSqlParam(da.SelectCommand, "@frmdtdmy", frmdtddmmyy);
            AddSqlParam(da.SelectCommand, "@todtdmy", todtddmmyy);
            AddSqlParam(da.SelectCommand, "@brnid", GlobalClass.GlobalBrID);
            AddSqlParam(da.SelectCommand, "@vctype", vcty);
            AddSqlParam(da.SelectCommand, "@frmdt", frmdt);
            AddSqlParam(da.SelectCommand, "@todt", todt);
            dtInv = new DataTable();
            da.Fill(dtInv);
            // The adapter is filled twice, running the query a second time, so the same rows also
            // land in QblDs SalesBook.
            da.Fill(QblDs.Tables["SalesBook"]);
            GlobalClass.DmyToMdyFldInDt("Date", dtInv);
            dvSaleInv = new DataView(dtInv);
        }
        /// <summary>
        /// KeyPreview is on, so the form sees Escape before the focused control; it leaves the
        /// line-item view, brings back the bill list and focuses it.
        /// </summary>
        private void SaleRegister_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                if (dgvSaleDtls.Visible)
                {
                    dgvSaleDtls.Visible = false;
                    DgvSales.Visible = true;
                }
                DgvSales.Focus();
            }
        }
        /// <summary>
        /// Refreshes the bill list through the To picker's handler so the report prints the current
        /// range, then prints SalesDely.rpt.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            MskTDt_ButtonCustomClick(sender, e);
            this.BillWiseSale("SalesDely.rpt");
        }
        /// <summary>
        /// Prints dtInv through the named Crystal report after resolving its path with
        /// GlobalClass.ActualPathForReports; a missing file only shows a message.
        /// </summary>
        private void BillWiseSale(string ReportName)
        {
            string path = GlobalClass.ActualPathForReports(ReportName);
            if (!File.Exists(path))
            {
                MessageBox.Show("File not found - " + ReportName);
            }
            else
            {
                ReportDocument crystalReport1 = new ReportDocument();

                // Flag marks the bill type for the report with its own codes: Cash rows get "1",
                // Card rows "3" and Credit rows "2", unlike the cacr codes; rows matching no
                // ticked type keep "0".
                if (chkcash.Checked)
                {
                    DataRow[] foundRowsc;
                    // Select converts the amount column to Decimal in the filter expression, so a
                    // row matches only when its amount is nonzero.
                    foundRowsc = dtInv.Select("Convert([Cash],System.Decimal) <> 0");
                    foreach (DataRow rcash in foundRowsc)
                    {
                        rcash["Flag"] = (1).ToString();
                    }
                }
                if (chkcard.Checked)
                {
                    DataRow[] foundRowsc;
                    foundRowsc =dtInv.Select("Convert([Card],System.Decimal) <> 0");
                    foreach (DataRow rcash in foundRowsc)
                    {
                        rcash["Flag"] = (3).ToString();
                    }
                }
                if (chkcrd.Checked)
                {
                    DataRow[] foundRowsc;
                    foundRowsc = dtInv.Select("Convert([Credit],System.Decimal) <> 0");
                    foreach (DataRow rcash in foundRowsc)
                    {
                        rcash["Flag"] = (2).ToString();
                    }
                }
                ReportForm f1 = new ReportForm();
                crystalReport1.Load(path);
                // The report reads a view sorted by BillDtMDY descending, so the newest bill comes
                // first.
                DataView d1 = new DataView(dtInv);
                d1.Sort="BillDtMDY desc";
                crystalReport1.SetDataSource(d1);
                f1.crystalReportViewer1.ReportSource = crystalReport1;
                f1.crystalReportViewer1.Refresh();
                // ShowDialog blocks until the viewer is closed, and only then are the report
                // document and the form closed and disposed.
                f1.ShowDialog();
                crystalReport1.Refresh();
                crystalReport1.Close();
                crystalReport1.Dispose();
                f1.Dispose();
            }
        }
        /// <summary>
        /// Runs when SendVcType is nonzero, as set by a double-click on a bill: the window resets
        /// to rows 1 to 100, both dates go to the year's first date, Credit and Cash are ticked,
        /// and SendVcType is cleared so the reset happens once.
        /// </summary>
        private void SaleRegister_VisibleChanged(object sender, EventArgs e)
        {
            if (GlobalClass.SendVcType != 0)
            {
                GlobalFrom = 1;
                GlobalTo = GlobalFrom + 99;
                MskFDt.Value = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
                MskTDt.Value = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
                chkcrd.Checked = true;
                chkcash.Checked = true;
                GlobalClass.SendVcType = 0;
                DgvSales.Dock =System.Windows.Forms.DockStyle.Fill;
            }
        }
        /// <summary>
        /// The custom button on either picker reloads the list with the current range.
        /// </summary>
        private void MskFDt_ButtonCustomClick(object sender, EventArgs e)
        {
            string frmdt;
            frmdt = MskFDt.Value.Month.ToString() + "/" + MskFDt.Value.Day.ToString() + "/" + MskFDt.Value.Year.ToString();
            string todt;
            todt = MskTDt.Value.Month.ToString() + "/" + MskTDt.Value.Day.ToString() + "/" + MskTDt.Value.Year.ToString();
            Display(frmdt, todt);
        }
        private void MskTDt_ButtonCustomClick(object sender, EventArgs e)
        {
            string frmdt;
            frmdt = MskFDt.Value.Month.ToString() + "/" + MskFDt.Value.Day.ToString() + "/" + MskFDt.Value.Year.ToString();
            string todt;
            todt = MskTDt.Value.Month.ToString() + "/" + MskTDt.Value.Day.ToString() + "/" + MskTDt.Value.Year.ToString();
            Display(frmdt, todt);
        }
        /// <summary>
        /// Publishes the clicked bill's vctype and sysno through GlobalClass together with TG false
        /// and SaleType 1, then shows the lines of every ticked bill or, when none is ticked, of
        /// the clicked bill alone.
        /// </summary>
        private void DgvSales_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            GlobalClass.SendVcType = Convert.ToInt32(DgvSales.CurrentRow.Cells["Vctype"].Value.ToString());
            GlobalClass.SendTrnSysId = DgvSales.CurrentRow.Cells["sysno"].Value.ToString();
            GlobalClass.TG = false;
            GlobalClass.SaleType = 1;
            CheckedSysno();
            if (SelectSysno!="")
            {
                ShowBillItemDetails(SelectSysno);
            }
            else
            {
                ShowBillItemDetails(DgvSales.CurrentRow.Cells["sysno"].Value.ToString());
            }
        }
        /// <summary>
        /// The parameter shadows the SelectSysno field and holds one sysno or a comma list; the two
        /// query variants differ only in qty and free, which pass through dbo.q2l with the line's
        /// unitid when PosQntyDecial is off.
        /// </summary>
        private void ShowBillItemDetails(string SelectSysno)
        {
            string strsql = "";
            if (GlobalClass.PosQntyDecial)
                strsql = "select invtran.sysno,invtran.slno,stockinfo.prdname,stockinfo.prdpack,invtran.unitid,invtran.batchno,invtran.expmnth,invtran.mrp,invtran.retrate,invtran.qty,invtran.free,invtran.rq,invtran.disper,invtran.disamnt,rtrim(taxdesc) as stkgrpName,invtran.saltax,invtran.amt,invmaster.invamt,batchinfo.size,invtran.batchid,invtran.taxid,invtran.sysrec,batchinfo.prdbarcd as 'ProdCode',stockinfo.sysprd,invtran.fn_sysid,invtran.stype,invtran.remarks,invtran.RateVar,invtran.ActualRt,invtran.sqper,invtran.sqamt,invtran.spldisamt,stockinfo.box,'' as LocRec,batchinfo.LocSysPrd,batchinfo.LocBatchid from invtran, batchinfo,stockinfo,taxmast,invmaster where invtran.sysno=invmaster.sysno and  batchinfo.batchid=invtran.batchid and stockinfo.sysprd=batchinfo.sysprd and invtran.taxid = taxmast.taxid and invtran.sysno in (" + SelectSysno + ") and batchinfo.brnid='" + GlobalClass.GlobalBrID + "' order by invtran.sysno, invtran.slno";
            else
                strsql = "select invtran.sysno,invtran.slno,stockinfo.prdname,stockinfo.prdpack,invtran.unitid,invtran.batchno,invtran.expmnth,invtran.mrp,invtran.retrate,dbo.q2l(invtran.qty,invtran.unitid,3) qty ,dbo.q2l(invtran.free,invtran.unitid,3) free,invtran.rq,invtran.disper,invtran.disamnt,rtrim(taxdesc) as stkgrpName,invtran.saltax,invtran.amt,invmaster.invamt,batchinfo.size,invtran.batchid,invtran.taxid,invtran.sysrec,batchinfo.prdbarcd as 'ProdCode',stockinfo.sysprd,invtran.fn_sysid,invtran.stype,invtran.remarks,invtran.RateVar,invtran.ActualRt,invtran.sqper,invtran.sqamt,invtran.spldisamt,stockinfo.box,'' as LocRec,batchinfo.LocSysPrd,batchinfo.LocBatchid from invtran, batchinfo,stockinfo,taxmast,invmaster where invtran.sysno=invmaster.sysno and  batchinfo.batchid=invtran.batchid and stockinfo.sysprd=batchinfo.sysprd and invtran.taxid = taxmast.taxid and invtran.sysno in (" + SelectSysno + ") and batchinfo.brnid='" + GlobalClass.GlobalBrID + "' order by invtran.sysno, invtran.slno";
            // Lines whose batch belongs to another branch are dropped by the brnid condition, and
            // results come ordered by bill, then line number.
            dtInvTran = new DataTable();
            dtInvTran = GlobalClass.QueryToDt(strsql);
            DispInvTranData();
        }

        /// <summary>
        /// Switches to the line-item grid, binds dtInvTran and, when lines exist, renames, hides,
        /// sizes and right-aligns its columns.
        /// </summary>
        private void DispInvTranData()
        {
            DgvSales.Visible = false;
            dgvSaleDtls.Visible = true;
            // The grid is rebound even when no lines were found, so no earlier lines stay on
            // screen.
            dgvSaleDtls.DataSource = dtInvTran;
            if (dgvSaleDtls.Rows.Count > 0)
            {
                dgvSaleDtls.Columns["sysno"].Visible = false;
                dgvSaleDtls.Columns["slno"].HeaderText = "Slno";
                dgvSaleDtls.Columns["size"].HeaderText = "Size";
                dgvSaleDtls.Columns["BatchNo"].HeaderText = "BatchNo";
                dgvSaleDtls.Columns["expmnth"].HeaderText = "Exp";
                dgvSaleDtls.Columns["rq"].HeaderText = "Rq";
                dgvSaleDtls.Columns["Batchid"].Visible = false;
                dgvSaleDtls.Columns["qty"].HeaderText = "Qty";
                dgvSaleDtls.Columns["Free"].HeaderText = "Free";
                dgvSaleDtls.Columns["RetRate"].HeaderText = "Rate";
                dgvSaleDtls.Columns["Mrp"].HeaderText = "Mrp";
                dgvSaleDtls.Columns["Disper"].HeaderText = "Disper";
                dgvSaleDtls.Columns["disamnt"].HeaderText = "DisAmnt.";
                dgvSaleDtls.Columns["amt"].HeaderText = "Amount";
                dgvSaleDtls.Columns["invamt"].Visible = false;
                dgvSaleDtls.Columns["taxid"].Visible = false;
                dgvSaleDtls.Columns["prdname"].HeaderText = "Products";
                dgvSaleDtls.Columns["PrdPack"].HeaderText = "Pack";
                dgvSaleDtls.Columns["Unitid"].HeaderText = "Unit";
                dgvSaleDtls.Columns["sysrec"].Visible = false;
                dgvSaleDtls.Columns["prodcode"].HeaderText = "Prodcode";
                dgvSaleDtls.Columns["sysprd"].Visible = false;
                dgvSaleDtls.Columns["fn_sysid"].Visible = false;
                dgvSaleDtls.Columns["stype"].Visible = false;
                dgvSaleDtls.Columns["saltax"].HeaderText = "Tax";
                dgvSaleDtls.Columns["sqper"].HeaderText = "SqDisc%";
                dgvSaleDtls.Columns["remarks"].Visible = false;
                dgvSaleDtls.Columns["RateVar"].Visible = false;
                dgvSaleDtls.Columns["ActualRt"].Visible = false;
                dgvSaleDtls.Columns["actualrt"].Visible = false;
                dgvSaleDtls.Columns["stkgrpname"].HeaderText = "TaxName";
                dgvSaleDtls.Columns["sqper"].Visible = true;
                dgvSaleDtls.Columns["sqamt"].Visible = false;
                dgvSaleDtls.Columns["spldisamt"].Visible = false;
                dgvSaleDtls.Columns["box"].Visible = false;
                dgvSaleDtls.Columns["locrec"].Visible = false;
                dgvSaleDtls.Columns["locsysprd"].Visible = false;
                dgvSaleDtls.Columns["size"].Visible = false;
                dgvSaleDtls.Columns["locbatchid"].Visible = false;
                dgvSaleDtls.Columns["Unitid"].Width = 50;
                dgvSaleDtls.Columns["Disper"].Width = 80;
                dgvSaleDtls.Columns["disamnt"].Width = 80;
                dgvSaleDtls.Columns["slno"].Width = 40;
                dgvSaleDtls.Columns["prdname"].Width = 150;
                dgvSaleDtls.Columns["prdpack"].Width = 60;
                dgvSaleDtls.Columns["expmnth"].Width = 40;
                dgvSaleDtls.Columns["retrate"].Width = 60;
                dgvSaleDtls.Columns["mrp"].Width = 80;
                dgvSaleDtls.Columns["qty"].Width = 80;
                dgvSaleDtls.Columns["free"].Width = 80;
                dgvSaleDtls.Columns["Disper"].Width = 80;
                dgvSaleDtls.Columns["sqper"].Width = 70;

                dgvSaleDtls.Columns["rq"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvSaleDtls.Columns["saltax"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvSaleDtls.Columns["qty"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvSaleDtls.Columns["Free"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvSaleDtls.Columns["RetRate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvSaleDtls.Columns["Mrp"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvSaleDtls.Columns["Disper"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvSaleDtls.Columns["sqper"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvSaleDtls.Columns["disamnt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvSaleDtls.Columns["amt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                if (GlobalClass.PosQntyDecial)
                {
                    // Quantity formats depend on PosQntyDecial: with QntyDecPp set to "000", 2.5
                    // shows as 2.500, while the other branch shows no decimal places.
                    dgvSaleDtls.Columns["qty"].DefaultCellStyle.Format = "########." + GlobalClass.QntyDecPp;
                    dgvSaleDtls.Columns["Free"].DefaultCellStyle.Format = "########." + GlobalClass.QntyDecPp;
                }
                else
                {
                    dgvSaleDtls.Columns["qty"].DefaultCellStyle.Format = "########.";
                    dgvSaleDtls.Columns["Free"].DefaultCellStyle.Format = "########.";
                }
            }
        }
        /// <summary>
        /// Reloads the bill list with the current picker range.
        /// </summary>
        private void btnTop_Click(object sender, EventArgs e)
        {
            CurrentDateSaleData();
        }
        /// <summary>
        /// Builds month-first strings from both pickers and calls Display, the same way the other
        /// refresh handlers do.
        /// </summary>
        private void CurrentDateSaleData()
        {
            string frmdt = MskFDt.Value.Month.ToString() + "/" + MskFDt.Value.Day.ToString() + "/" + MskFDt.Value.Year.ToString();
            string todt = MskTDt.Value.Month.ToString() + "/" + MskTDt.Value.Day.ToString() + "/" + MskTDt.Value.Year.ToString();
            Display(frmdt, todt);
        }
        /// <summary>
        /// Moves the window forward only when rows exist beyond it: rows 1 to 100 become 101 to
        /// 200, and the list reloads with the same dates.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            if (GlobalTotRow > GlobalTo)
            {
                GlobalFrom = GlobalTo + 1;
                GlobalTo = GlobalFrom + 99;
                string frmdt = MskFDt.Value.Month.ToString() + "/" + MskFDt.Value.Day.ToString() + "/" + MskFDt.Value.Year.ToString();
                string todt = MskTDt.Value.Month.ToString() + "/" + MskTDt.Value.Day.ToString() + "/" + MskTDt.Value.Year.ToString();
                Display(frmdt, todt);
            }
        }
        /// <summary>
        /// Moves back only from a window starting at 100 or more: 101 to 200 becomes 1 to 100.
        /// </summary>
        private void btnPrev_Click(object sender, EventArgs e)
        {
            if (GlobalFrom >= 100)
            {
                GlobalTo = GlobalFrom - 1;
                GlobalFrom = GlobalTo - 99;
                string frmdt = MskFDt.Value.Month.ToString() + "/" + MskFDt.Value.Day.ToString() + "/" + MskFDt.Value.Year.ToString();
                string todt = MskTDt.Value.Month.ToString() + "/" + MskTDt.Value.Day.ToString() + "/" + MskTDt.Value.Year.ToString();
                Display(frmdt, todt);
            }
        }
        /// <summary>
        /// Sets the window to end at the last row: with 250 rows, GlobalFrom becomes 150 and
        /// GlobalTo 250.
        /// </summary>
        private void btnEnd_Click(object sender, EventArgs e)
        {
            GlobalFrom = GlobalTotRow - 100;
            GlobalTo = GlobalTotRow;
            string frmdt = MskFDt.Value.Month.ToString() + "/" + MskFDt.Value.Day.ToString() + "/" + MskFDt.Value.Year.ToString();
            string todt = MskTDt.Value.Month.ToString() + "/" + MskTDt.Value.Day.ToString() + "/" + MskTDt.Value.Year.ToString();
            Display(frmdt, todt);
        }
        /// <summary>
        /// The key press is handed to GlobalClass.navi along with the To picker.
        /// </summary>
        private void MskFDt_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, MskTDt);
        }
        /// <summary>
        /// Enter, character 13, in the To picker reloads the list.
        /// </summary>
        private void MskTDt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                string frmdt = MskFDt.Value.Month.ToString() + "/" + MskFDt.Value.Day.ToString() + "/" + MskFDt.Value.Year.ToString();
                string todt = MskTDt.Value.Month.ToString() + "/" + MskTDt.Value.Day.ToString() + "/" + MskTDt.Value.Year.ToString();
                Display(frmdt, todt);
            }
        }
        /// <summary>
        /// The clicked box goes to GlobalClass.CheckCheck; the new state affects the list at the
        /// next Display call.
        /// </summary>
        private void chkcash_Click(object sender, EventArgs e)
        {
            GlobalClass.CheckCheck(chkcash);
        }
        private void chkcrd_Click(object sender, EventArgs e)
        {
            GlobalClass.CheckCheck(chkcrd);
        }
        private void chkcard_Click(object sender, EventArgs e)
        {
            GlobalClass.CheckCheck(chkcard);
        }
        /// <summary>
        /// Prints the current bill list through the detailed report.
        /// </summary>
        private void detailsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BillWiseSale("SalesDelyDtls.rpt");
        }
        private void txtFind_ButtonCustom2Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Records the cursor position when a drag starts on the panel header.
        /// </summary>
        private void PanelPeOrdTop_MouseDown(object sender, MouseEventArgs e)
        {
            Dragging = true;
            dragposition = Cursor.Position;
        }
        private void PanelPeOrdTop_MouseUp(object sender, MouseEventArgs e)
        {
            Dragging = false;
        }
        private void dateWiseStocksToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaleStock();
        }
        /// <summary>
        /// Called through Invoke by the report methods once their query has returned.
        /// </summary>
        private void ProgFrmClose()
        {
            prg1.Close();
        }
        /// <summary>
        /// Runs the DatewiseStocks procedure for the branch and range into ReportDs DateWiseStocks
        /// and previews DateWiseSaleStock.rpt only when rows came back; the dates pass through
        /// ToShortDateString, so their text follows the current culture before m2mmDate.
        /// </summary>
        private void SaleStock()
        {
            string frmdt = GlobalClass.m2mmDate(MskFDt.Value.ToShortDateString());
            string todt = GlobalClass.m2mmDate(MskTDt.Value.ToShortDateString());
            string strsql = "exec DatewiseStocks '" + GlobalClass.GlobalBrID + "','" + frmdt + "','" + todt + "'";
            string[] CldDt = { "Frmdt", "Todt", "prdname", "prdpack", "unitid", "slqty", "slamt", "clstk" };
            ReportDs.Tables["DateWiseStocks"].Rows.Clear();
            DataTable dtrep = new DataTable();
            dtrep = GlobalClass.FindDataServerF(strsql, GlobalClass.fldsD, ReportDs.Tables["DateWiseStocks"], 1);
            DataView dvrep = new DataView(dtrep);
            this.Invoke(new MyDelegate(ProgFrmClose));
            if (dtrep.Rows.Count > 0)
            {
                GlobalClass.PrintPreview(dvrep, "DateWiseSaleStock.rpt");
            }
        }
        private void machineWiseSaleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DateWiseSalesSummary();
        }
        /// <summary>
        /// Lists each vctype 1 bill in the range with the user who entered it; cacr 1 reads Credit,
        /// 2 Cash and any other value Card, and name, address and order number are filled only for
        /// credit bills.
        /// </summary>
        private void DateWiseSalesSummary()
        {
            string frmdt = GlobalClass.m2mmDate(MskFDt.Value.ToShortDateString());
            string todt = GlobalClass.m2mmDate(MskTDt.Value.ToShortDateString());
            // invdt is returned with SQL Server style 101, month first, and rows come sorted by
            // user name, cacr, name and invoice number.
            string strsql = "select '0' as locide, invno, convert(nvarchar(10),invdt,101) as invdt, invamt,case when cacr =1 then 'Credit' when cacr =2 then 'Cash' else 'Card' end  sltype, case when cacr = 1 then name else '' end name, case when cacr = 1 then addr1 else '' end  addr1,case when cacr = 1 then orderno else '' end  orderno, username,userid from invmaster, userinfo where invmaster.brnid = '" + GlobalClass.GlobalBrID + "' and invmaster.vctype = 1 and invmaster.invdt >= '" + frmdt + "' and invmaster.usrid=userinfo.userid and invmaster.invdt <= '" + todt + "'  order by username, cacr, name, invno";

            string[] CldDt = { "invno", "invdt", "invamt", "sltype", "name", "addr1", "orderno", "username", "userid" };
            ReportDs.Tables["SaleDetails"].Rows.Clear();
            DtSaleDtl = new DataTable();
            DtSaleDtl = GlobalClass.FindDataServerF(strsql, GlobalClass.fldsD, ReportDs.Tables["SaleDetails"], 1);
            dvSaleDtl = new DataView(DtSaleDtl);
            this.Invoke(new MyDelegate(ProgFrmClose));
            if (DtSaleDtl.Rows.Count > 0)
            {
                GlobalClass.PrintPreview(dvSaleDtl, "DateWiseSalesSummary.rpt");
            }
        }
        /// <summary>
        /// Previews DvPatient with the detailed report only when it has rows.
        /// </summary>
        private void btnPPreview_Click(object sender, EventArgs e)
        {
            if (DvPatient.Count > 0)
            {
                GlobalClass.PrintPreview(DvPatient, "SalesDelyDtls.rpt");
            }
        }
        private void panelPTop_MouseDown(object sender, MouseEventArgs e)
        {
            Dragging = true;
            dragposition = Cursor.Position;
        }
        private void panelPTop_MouseUp(object sender, MouseEventArgs e)
        {
            Dragging = false;
        }
        /// <summary>
        /// Header clicks go to GlobalClass.DateWiseDvSort with the Date column name, the bill view
        /// and the grid.
        /// </summary>
        private void DgvSales_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            GlobalClass.DateWiseDvSort(e, "Date", dvSaleInv, DgvSales);
        }
        private void toolStripMenuItem7_Click(object sender, EventArgs e)
        {
            SmanSaleDtls();
        }
        /// <summary>
        /// Runs the SmanSales procedure for the branch and range, filling ReportDs SManSalesDs with
        /// the listed columns, and previews SmanSalesDtlsRpt.rpt only when rows came back.
        /// </summary>
        private void SmanSaleDtls()
        {
            string frmdt = GlobalClass.m2mmDate(MskFDt.Value.ToShortDateString());
            string todt = GlobalClass.m2mmDate(MskTDt.Value.ToShortDateString());
            string strsql = "exec SmanSales '" + GlobalClass.GlobalBrID + "','" + frmdt + "','" + todt + "'";

            string[] CldDt = { "SmanCode", "SalesMan", "SaleAmt", "FromDate", "ToDate", "Company", "CompTown" };
            ReportDs.Tables["SManSalesDs"].Rows.Clear();
            DtSaleDtl = GlobalClass.FindDataServerF(strsql, CldDt, ReportDs.Tables["SManSalesDs"], 1);
            dvSaleDtl = new DataView(DtSaleDtl);
            this.Invoke(new MyDelegate(ProgFrmClose));
            if (DtSaleDtl.Rows.Count > 0)
            {
                GlobalClass.PrintPreview(dvSaleDtl, "SmanSalesDtlsRpt.rpt");
            }
        }
        /// <summary>
        /// Runs on every painted row and walks the whole grid each time, so totals and colors stay
        /// current after edits or sorting; the cost grows with rows times painted rows.
        /// </summary>
        private void DgvSales_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            double cs = 0, cr = 0, cd = 0;
            for (int i = 0; i < DgvSales.Rows.Count; i++)
            {
                // Rows with vctype 2 turn pink; a Cash cell above zero turns salmon, and otherwise
                // a Card cell above zero turns light yellow.
                if (DgvSales.Rows[i].Cells["vctype"].Value.ToString() == "2")
                {
                    DgvSales.Rows[i].DefaultCellStyle.BackColor = Color.Pink;
                }
                // Totals are plain sums of the displayed cells: Cash values 100 and 50 with no
                // credit give a cash total of 150 and a credit total of 0.
                cs = cs + Convert.ToDouble(DgvSales.Rows[i].Cells["Cash"].Value.ToString());
                cr = cr + Convert.ToDouble(DgvSales.Rows[i].Cells["Credit"].Value.ToString());
                cd = cd + Convert.ToDouble(DgvSales.Rows[i].Cells["Card"].Value.ToString());
                if (Convert.ToDouble(DgvSales.Rows[i].Cells["Cash"].Value) > 0) { DgvSales.Rows[i].Cells["Cash"].Style.BackColor = Color.Salmon; }
                else if (Convert.ToDouble(DgvSales.Rows[i].Cells["Card"].Value) > 0) { DgvSales.Rows[i].Cells["Card"].Style.BackColor = Color.LightYellow; }
            }
            txtCardTot.Value = cd;
            txtCashTot.Value = cs;
            txtCrTot.Value = cr;
        }

        /// <summary>
        /// Builds SelectSysno from ticked rows of the visible bill grid, for example "105,112";
        /// rows whose Select cell is null or "0" are skipped.
        /// </summary>
        void CheckedSysno()
        {
            SelectSysno = "";
            if (DgvSales.Visible)
            {
                if (DgvSales.Rows.Count > 0)
                {
                    for (int i = 0; i < DgvSales.Rows.Count; i++)
                    {
                        if (DgvSales.Rows[i].Cells["Colchk"].Value != null)
                            if (DgvSales.Rows[i].Cells["Colchk"].Value.ToString() == 1.ToString())
                            {
                                if (SelectSysno != "")
                                {
                                    SelectSysno = SelectSysno + "," + DgvSales.Rows[i].Cells["sysno"].Value.ToString();
                                }
                                else
                                {
                                    SelectSysno = DgvSales.Rows[i].Cells["sysno"].Value.ToString();
                                }
                            }
                    }
                }
            }
        }
        /// <summary>
        /// Loads lines only for ticked bills; with no row ticked, the button does nothing.
        /// </summary>
        private void btnInvTranDtls_Click(object sender, EventArgs e)
        {
            if (DgvSales.Rows.Count > 0)
            {
                CheckedSysno();
                if (SelectSysno != "")
                {
                    string strsql = "";
                    if (GlobalClass.PosQntyDecial)
                        strsql = "select invtran.sysno,invtran.slno,stockinfo.prdname,stockinfo.prdpack,invtran.unitid,invtran.batchno,invtran.expmnth,invtran.mrp,invtran.retrate,invtran.qty,invtran.free,invtran.rq,invtran.disper,invtran.disamnt,rtrim(taxdesc) as stkgrpName,invtran.saltax,invtran.amt,invmaster.invamt,batchinfo.size,invtran.batchid,invtran.taxid,invtran.sysrec,batchinfo.prdbarcd as 'ProdCode',stockinfo.sysprd,invtran.fn_sysid,invtran.stype,invtran.remarks,invtran.RateVar,invtran.ActualRt,invtran.sqper,invtran.sqamt,invtran.spldisamt,stockinfo.box,'' as LocRec,batchinfo.LocSysPrd,batchinfo.LocBatchid from invtran, batchinfo,stockinfo,taxmast,invmaster where invtran.sysno=invmaster.sysno and  batchinfo.batchid=invtran.batchid and stockinfo.sysprd=batchinfo.sysprd and invtran.taxid = taxmast.taxid and invtran.sysno in (" + SelectSysno + ") and batchinfo.brnid='" + GlobalClass.GlobalBrID + "' order by invtran.sysno, invtran.slno";
                    else
                        strsql = "select invtran.sysno,invtran.slno,stockinfo.prdname,stockinfo.prdpack,invtran.unitid,invtran.batchno,invtran.expmnth,invtran.mrp,invtran.retrate,dbo.q2l(invtran.qty,invtran.unitid,3) qty ,dbo.q2l(invtran.free,invtran.unitid,3) free,invtran.rq,invtran.disper,invtran.disamnt,rtrim(taxdesc) as stkgrpName,invtran.saltax,invtran.amt,invmaster.invamt,batchinfo.size,invtran.batchid,invtran.taxid,invtran.sysrec,batchinfo.prdbarcd as 'ProdCode',stockinfo.sysprd,invtran.fn_sysid,invtran.stype,invtran.remarks,invtran.RateVar,invtran.ActualRt,invtran.sqper,invtran.sqamt,invtran.spldisamt,stockinfo.box,'' as LocRec,batchinfo.LocSysPrd,batchinfo.LocBatchid from invtran, batchinfo,stockinfo,taxmast,invmaster where invtran.sysno=invmaster.sysno and  batchinfo.batchid=invtran.batchid and stockinfo.sysprd=batchinfo.sysprd and invtran.taxid = taxmast.taxid and invtran.sysno in (" + SelectSysno + ") and batchinfo.brnid='" + GlobalClass.GlobalBrID + "' order by invtran.sysno, invtran.slno";
                    dtInvTran = new DataTable();
                    dtInvTran = GlobalClass.QueryToDt(strsql);
                    DispInvTranData();
                }
            }
        }

        /// <summary>
        /// Any other click, including clicks on data cells, does nothing here; ticking a single row
        /// goes through the grid's own editing.
        /// </summary>
        private void DgvSales_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on the Select column's header, row index -1, hands the Select column to
            // GlobalClass.AllCheck, which works on every row of the grid.
            if (e.RowIndex == -1 && e.ColumnIndex == DgvSales.Columns["ColChk"].Index)
            {
                GlobalClass.AllCheck(DgvSales, "Colchk");
            }
        }

        /// <summary>
        /// Prints vctype 1 and 2 bills of the range through DailyBills.rpt, with company name and
        /// town added as columns; the local InvDs shadows the QblDs field.
        /// </summary>
        private void btnBillwisePrint_Click(object sender, EventArgs e)
        {
            string frmdt = GlobalClass.YYYY_MM_DD(MskFDt);
            string todt = GlobalClass.YYYY_MM_DD(MskTDt);
            InvDs QblDs = new InvDs();
            QblDs.Tables["DailySales"].Rows.Clear();
            SqlDataAdapter da1 = new SqlDataAdapter("select invdt as Date,invno,Name,Town,case when cacr = 2 then  round(invamt,2) else 0 End as 'Cash' ,case when cacr = 1 then  round(invamt,2) else 0 End as 'Credit',case when cacr = 3 then  round(invamt,2) else 0 End as 'Card',@frmdt as 'frmdt', @todt as 'todt',sysno,vctype,licno as 'CardNo',invamt,@compname as CompName,@comptown as CompTown from invmaster where brnid=@brnid and vctype in (1,2) and invdt >=  @frmdt  and  invdt <= @todt order by invdt desc", GlobalClassSqlSev.Sqlcon);
            AddSqlParam(da1.SelectCommand, "@frmdt", frmdt);
            AddSqlParam(da1.SelectCommand, "@todt", todt);
            AddSqlParam(da1.SelectCommand, "@compname", GlobalClass.CompanyName);
            AddSqlParam(da1.SelectCommand, "@comptown", GlobalClass.CompanyTown);
            AddSqlParam(da1.SelectCommand, "@brnid", GlobalClass.GlobalBrID);
            da1.Fill(QblDs.Tables["DailySales"]);
            GlobalClass.PrintPreview(QblDs.Tables["DailySales"], "DailyBills.rpt");
        }

        /// <summary>
        /// Updates the row-count label when the line-item grid becomes visible.
        /// </summary>
        private void dgvSaleDtls_VisibleChanged(object sender, EventArgs e)
        {
            if (dgvSaleDtls.Visible)
            {
                lblmsg.Text = "Total Row(s) : " + this.dgvSaleDtls.Rows.Count;
            }
        }

        /// <summary>
        /// Asks for confirmation showing the discount and the day-first range, and applies it only
        /// on Yes.
        /// </summary>
        private void btnSaveDisc_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Do you want to change discount to " + txtdsc.Value.ToString() + "%\nFrom " + GlobalClass.DD_MM_YYYY(MskFDt) + " to " + GlobalClass.DD_MM_YYYY(MskTDt), "Update", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                SetCashDisc();
            }
        }
        /// <summary>
        /// Calls gstmnge in mode '2' with the discount and the combo's tax rate on the open
        /// connection, allowing 6000 seconds, then reloads, which also reruns ShowTaxVal so the tax
        /// grid shows the result.
        /// </summary>
        private void SetCashDisc()
        {
            SqlCommand cmd2 = new SqlCommand("exec gstmnge @brnid,@acyear,@frmdt,@todt,'2',@disc,@taxrate", GlobalClassSqlSev.Sqlcon);
            AddSqlParam(cmd2, "@brnid", GlobalClass.GlobalBrID);
            AddSqlParam(cmd2, "@acyear", GlobalClass.GlobalAcYear);
            AddSqlParam(cmd2, "@frmdt", GlobalClass.YYYY_MM_DD(MskFDt));
            AddSqlParam(cmd2, "@todt", GlobalClass.YYYY_MM_DD(MskTDt));
            AddSqlParam(cmd2, "@disc", txtdsc.Value.ToString());
            AddSqlParam(cmd2, "@taxrate", cmbTaxRate.SelectedValue);
            cmd2.CommandTimeout = 6000;
            cmd2.ExecuteNonQuery();
            string frmdt = MskFDt.Value.Month.ToString() + "/" + MskFDt.Value.Day.ToString() + "/" + MskFDt.Value.Year.ToString();
            string todt = MskTDt.Value.Month.ToString() + "/" + MskTDt.Value.Day.ToString() + "/" + MskTDt.Value.Year.ToString();
            Display(frmdt, todt);
        }
        /// <summary>
        /// Calls gstmnge in mode '0' with zero discount and rate and copies its txrt, txblamt,
        /// txamt, ctxblamt and ctxamt fields into dgvTaxVal, then appends a highlighted Total row.
        /// </summary>
        private void ShowTaxVal()
        {
            SqlDataAdapter cmd0 = new SqlDataAdapter("exec gstmnge @brnid,@acyear,@frmdt,@todt,'0','0','0'", GlobalClassSqlSev.Sqlcon);
            AddSqlParam(cmd0.SelectCommand, "@brnid", GlobalClass.GlobalBrID);
            AddSqlParam(cmd0.SelectCommand, "@acyear", GlobalClass.GlobalAcYear);
            AddSqlParam(cmd0.SelectCommand, "@frmdt", GlobalClass.YYYY_MM_DD(MskFDt));
            AddSqlParam(cmd0.SelectCommand, "@todt", GlobalClass.YYYY_MM_DD(MskTDt));
            DataTable dt = new DataTable();
            cmd0.Fill(dt);
            // Clearing first keeps row index i in step with result row i, since the grid adds no
            // new-row placeholder.
            dgvTaxVal.Rows.Clear();
            if (dt.Rows.Count >0)
            {
                decimal txblamt = 0;
                decimal txamt=0;
                decimal ctxblamt = 0;
                decimal ctxamt=0;
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    dgvTaxVal.Rows.Add(1);
                    dgvTaxVal.Rows[i].Cells["txrt"].Value = dt.Rows[i]["txrt"].ToString();
                    dgvTaxVal.Rows[i].Cells["txblamt"].Value = dt.Rows[i]["txblamt"].ToString();
                    dgvTaxVal.Rows[i].Cells["txamt"].Value = dt.Rows[i]["txamt"].ToString();
                    dgvTaxVal.Rows[i].Cells["ctxblamt"].Value = dt.Rows[i]["ctxblamt"].ToString();
                    dgvTaxVal.Rows[i].Cells["ctxamt"].Value = dt.Rows[i]["ctxamt"].ToString();
                    // Totals are summed from the copied cell strings: cash taxable amounts of 1000
                    // and 500 give a Total row value of 1500.
                    txblamt = txblamt + Convert.ToDecimal(dgvTaxVal.Rows[i].Cells["txblamt"].Value);
                    txamt = txamt + Convert.ToDecimal(dgvTaxVal.Rows[i].Cells["txamt"].Value);
                    ctxblamt = ctxblamt + Convert.ToDecimal(dgvTaxVal.Rows[i].Cells["ctxblamt"].Value);
                    ctxamt = ctxamt + Convert.ToDecimal(dgvTaxVal.Rows[i].Cells["ctxamt"].Value);
                }
                dgvTaxVal.Rows.Add(1);
                dgvTaxVal.Rows[dgvTaxVal.Rows.Count-1].DefaultCellStyle.BackColor = Color.Cyan;
                dgvTaxVal.Rows[dgvTaxVal.Rows.Count - 1].DefaultCellStyle.ForeColor = Color.DarkMagenta;
                dgvTaxVal.Rows[dgvTaxVal.Rows.Count - 1].Cells["txrt"].Value = "Total";
                dgvTaxVal.Rows[dgvTaxVal.Rows.Count - 1].Cells["txblamt"].Value = txblamt;
                dgvTaxVal.Rows[dgvTaxVal.Rows.Count - 1].Cells["txamt"].Value = txamt;
                dgvTaxVal.Rows[dgvTaxVal.Rows.Count - 1].Cells["ctxblamt"].Value = ctxblamt;
                dgvTaxVal.Rows[dgvTaxVal.Rows.Count - 1].Cells["ctxamt"].Value = ctxamt;
                dgvTaxVal.ColumnHeadersVisible = true;
            }
            else
            {
                // With no result rows the grid stays empty and its headers are hidden.
                dgvTaxVal.ColumnHeadersVisible = false;
            }
        }

        /// <summary>
        /// Puts focus on the From date once the form first appears.
        /// </summary>
        private void SalesDiscountSet_Shown(object sender, EventArgs e)
        {
            MskFDt.Focus();
        }

        private void dgvTaxVal_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex == -1)
            {

            }
        }
    }
}
