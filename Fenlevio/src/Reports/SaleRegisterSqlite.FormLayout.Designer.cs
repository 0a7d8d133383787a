#region Imports

using System;
using System.Windows.Forms;

using MySql.Data.MySqlClient;
using Ionic.Zip;

using System.Net.Mail;
using System.Text.RegularExpressions;
using Excel = Microsoft.Office.Interop.Excel;


using System.Drawing;
using System.Drawing.Drawing2D;
using RtnPrice;

#endregion

namespace Fenlevio.Reports
{
    public partial class SaleRegisterSqlite : Form
    {
        #region Components used

        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.PanelEx panelMiddle;
        /// <summary>
        /// Hidden patient search overlay. Its top bar drags it, and its three text boxes filter on
        /// every change.
        /// </summary>
        private DevComponents.DotNetBar.PanelEx panelPataint;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvPatient;

        private DevComponents.DotNetBar.PanelEx panelPt1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtUrnNo;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPataintName;
        private DevComponents.DotNetBar.Controls.TextBoxX txtBillName;
        private DevComponents.DotNetBar.PanelEx panelPbtn;
        private DevComponents.DotNetBar.LabelX labPMsr;
        private DevComponents.DotNetBar.ButtonX btnPPreview;
        private DevComponents.DotNetBar.ButtonX btnPClose;
        private DevComponents.DotNetBar.PanelEx panelPTop;
        private DevComponents.DotNetBar.ButtonX btnPtopClose;
        /// <summary>
        /// Hidden user picker overlay. Its top bar drags it.
        /// </summary>
        private DevComponents.DotNetBar.PanelEx PanelUsr;
        private DevComponents.DotNetBar.Controls.DataGridViewX DGVusr;
        /// <summary>
        /// The checkbox stores the strings "1" and "0", not booleans, so cell values must be
        /// compared as text.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColSelectP;
        private DevComponents.DotNetBar.PanelEx PanelPeOrdTop;
        private DevComponents.DotNetBar.Controls.TextBoxX txtFind;
        private DevComponents.DotNetBar.PanelEx panelPtyDown;
        private DevComponents.DotNetBar.ButtonX btnPrintUsr;
        private DevComponents.DotNetBar.ButtonX btnPrntClose;
        /// <summary>
        /// Hidden until requested. Dragging panelBillNoTop moves it, so its location is not fixed
        /// at run time.
        /// </summary>
        private DevComponents.DotNetBar.PanelEx panelChangeDate;
        private DevComponents.DotNetBar.PanelEx panelEx8;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput txtChangeDt;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.PanelEx panelEx7;
        /// <summary>
        /// Input is forced to upper case, so any prefix reaches the bill number in capitals.
        /// </summary>
        private DevComponents.DotNetBar.Controls.TextBoxX txtPreFix;
        /// <summary>
        /// Limited to 1 through 9999999 and starts at 1, so renumbering can never begin at zero or
        /// a negative number.
        /// </summary>
        private System.Windows.Forms.NumericUpDown txtStartNo;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.PanelEx panelEx4;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmbToBillno;
        private DevComponents.DotNetBar.LabelX labelX3;
        private System.Windows.Forms.ComboBox cmbFrmBillno;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.PanelEx panelEx5;
        private DevComponents.DotNetBar.ButtonX btnChangeDate;
        private DevComponents.DotNetBar.ButtonX btnOrderBillNo;
        /// <summary>
        /// DgvSales and dgvSaleDtls both fill panelMiddle. Only one should be visible at a time,
        /// and dgvSaleDtls starts hidden.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX DgvSales;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvSaleDtls;
        private DevComponents.DotNetBar.PanelEx panelTop;
        private DevComponents.DotNetBar.PanelEx panelTopRight;
        /// <summary>
        /// Hidden at start, together with chkUpldData.
        /// </summary>
        private DevComponents.DotNetBar.Controls.ComboBoxEx comUsrs;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkUpldData;
        private DevComponents.DotNetBar.Controls.CheckBoxX chksv;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkcard;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkcrd;
        /// <summary>
        /// Cash, credit and card start checked with CheckValue "Y". The server box starts
        /// unchecked.
        /// </summary>
        private DevComponents.DotNetBar.Controls.CheckBoxX chkcash;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput MskTDt;
        private DevComponents.DotNetBar.LabelX labelX8;
        /// <summary>
        /// AllowEmptyState is off, so both range dates always hold a value, shown as dd/MM/yyyy.
        /// </summary>
        private DevComponents.Editors.DateTimeAdv.DateTimeInput MskFDt;
        /// <summary>
        /// Hidden at start. Its only items are "Billno Wise" and "Date Wise".
        /// </summary>
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbGrpType;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.DotNetBar.PanelEx panelBillNoTop;
        private DevComponents.DotNetBar.ButtonX btnBillorderingClose;
        private DevComponents.DotNetBar.PanelEx panelCl;
        /// <summary>
        /// The three totals are read-only displays, not inputs.
        /// </summary>
        private DevComponents.Editors.DoubleInput txtCashTot;
        private DevComponents.Editors.DoubleInput txtCrTot;
        private DevComponents.Editors.DoubleInput txtCardTot;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.PanelEx panelEnd;
        private DevComponents.DotNetBar.ButtonX btnDateWise;
        private DevComponents.DotNetBar.ButtonX btnDtlsView;
        private DevComponents.DotNetBar.ButtonX btn_Print;
        private DevComponents.DotNetBar.LabelX lblmsg;
        private DevComponents.DotNetBar.ButtonX btnPrint;
        private DevComponents.DotNetBar.ButtonX btnOk;
        /// <summary>
        /// Shared by panelMiddle, DgvSales, dgvSaleDtls and dgvPatient, so its items must work
        /// whichever grid is showing.
        /// </summary>
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem detailsToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItem9;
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
        private ToolStripMenuItem uploadSalesDataToolStripMenuItem;
        /// <summary>
        /// Same "1"/"0" string convention as ColSelectP. This column is sortable, so row order can
        /// change under the user.
        /// </summary>
        private DataGridViewCheckBoxColumn ColChk;
        private DevComponents.DotNetBar.ButtonX btnDateWiseSales;
        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer-maintained layout. Each overlay panel (bill ordering, patient search, user
        /// select) starts hidden and is toggled at run time. The form has KeyPreview on, so its
        /// KeyDown sees keys before the focused control does.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SaleRegisterSqlite));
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
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.panelMiddle = new DevComponents.DotNetBar.PanelEx();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.detailsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripMenuItem();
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
            this.uploadSalesDataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panelChangeDate = new DevComponents.DotNetBar.PanelEx();
            this.panelEx8 = new DevComponents.DotNetBar.PanelEx();
            this.txtChangeDt = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.panelEx7 = new DevComponents.DotNetBar.PanelEx();
            this.txtPreFix = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtStartNo = new System.Windows.Forms.NumericUpDown();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.panelEx4 = new DevComponents.DotNetBar.PanelEx();
            this.cmbToBillno = new System.Windows.Forms.ComboBox();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.cmbFrmBillno = new System.Windows.Forms.ComboBox();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.panelEx5 = new DevComponents.DotNetBar.PanelEx();
            this.btnChangeDate = new DevComponents.DotNetBar.ButtonX();
            this.btnOrderBillNo = new DevComponents.DotNetBar.ButtonX();
            this.panelBillNoTop = new DevComponents.DotNetBar.PanelEx();
            this.btnBillorderingClose = new DevComponents.DotNetBar.ButtonX();
            this.panelPataint = new DevComponents.DotNetBar.PanelEx();
            this.dgvPatient = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.panelPt1 = new DevComponents.DotNetBar.PanelEx();
            this.txtUrnNo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtPataintName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtBillName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.panelPbtn = new DevComponents.DotNetBar.PanelEx();
            this.labPMsr = new DevComponents.DotNetBar.LabelX();
            this.btnPPreview = new DevComponents.DotNetBar.ButtonX();
            this.btnPClose = new DevComponents.DotNetBar.ButtonX();
            this.panelPTop = new DevComponents.DotNetBar.PanelEx();
            this.btnPtopClose = new DevComponents.DotNetBar.ButtonX();
            this.PanelUsr = new DevComponents.DotNetBar.PanelEx();
            this.DGVusr = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.ColSelectP = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.PanelPeOrdTop = new DevComponents.DotNetBar.PanelEx();
            this.txtFind = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.panelPtyDown = new DevComponents.DotNetBar.PanelEx();
            this.btnPrintUsr = new DevComponents.DotNetBar.ButtonX();
            this.btnPrntClose = new DevComponents.DotNetBar.ButtonX();
            this.DgvSales = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.ColChk = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dgvSaleDtls = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.panelCl = new DevComponents.DotNetBar.PanelEx();
            this.txtCashTot = new DevComponents.Editors.DoubleInput();
            this.txtCrTot = new DevComponents.Editors.DoubleInput();
            this.txtCardTot = new DevComponents.Editors.DoubleInput();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.panelTop = new DevComponents.DotNetBar.PanelEx();
            this.panelTopRight = new DevComponents.DotNetBar.PanelEx();
            this.comUsrs = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.chkUpldData = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chksv = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkcard = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkcrd = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkcash = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.MskTDt = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.MskFDt = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.cmbGrpType = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.panelEnd = new DevComponents.DotNetBar.PanelEx();
            this.btnDateWise = new DevComponents.DotNetBar.ButtonX();
            this.btnDtlsView = new DevComponents.DotNetBar.ButtonX();
            this.btn_Print = new DevComponents.DotNetBar.ButtonX();
            this.lblmsg = new DevComponents.DotNetBar.LabelX();
            this.btnPrint = new DevComponents.DotNetBar.ButtonX();
            this.btnOk = new DevComponents.DotNetBar.ButtonX();
            this.panelEx1.SuspendLayout();
            this.panelMiddle.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.panelChangeDate.SuspendLayout();
            this.panelEx8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtChangeDt)).BeginInit();
            this.panelEx7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtStartNo)).BeginInit();
            this.panelEx4.SuspendLayout();
            this.panelEx5.SuspendLayout();
            this.panelBillNoTop.SuspendLayout();
            this.panelPataint.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPatient)).BeginInit();
            this.panelPt1.SuspendLayout();
            this.panelPbtn.SuspendLayout();
            this.panelPTop.SuspendLayout();
            this.PanelUsr.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGVusr)).BeginInit();
            this.PanelPeOrdTop.SuspendLayout();
            this.panelPtyDown.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvSales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSaleDtls)).BeginInit();
            this.panelCl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCashTot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCrTot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCardTot)).BeginInit();
            this.panelTop.SuspendLayout();
            this.panelTopRight.SuspendLayout();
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
            this.panelEx1.Controls.Add(this.panelCl);
            this.panelEx1.Controls.Add(this.panelTop);
            this.panelEx1.Controls.Add(this.panelEnd);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(1028, 491);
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
            this.panelMiddle.Controls.Add(this.panelChangeDate);
            this.panelMiddle.Controls.Add(this.panelPataint);
            this.panelMiddle.Controls.Add(this.PanelUsr);
            this.panelMiddle.Controls.Add(this.DgvSales);
            this.panelMiddle.Controls.Add(this.dgvSaleDtls);
            this.panelMiddle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMiddle.Location = new System.Drawing.Point(0, 24);
            this.panelMiddle.Name = "panelMiddle";
            this.panelMiddle.Size = new System.Drawing.Size(1028, 420);
            this.panelMiddle.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelMiddle.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelMiddle.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelMiddle.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelMiddle.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelMiddle.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelMiddle.Style.GradientAngle = 90;
            this.panelMiddle.TabIndex = 1;
            this.panelMiddle.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelMiddle_MouseDown);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.detailsToolStripMenuItem,
            this.toolStripMenuItem1,
            this.toolStripMenuItem9,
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
            this.toolStripMenuItem6,
            this.uploadSalesDataToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.ShowImageMargin = false;
            this.contextMenuStrip1.Size = new System.Drawing.Size(197, 238);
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
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Size = new System.Drawing.Size(196, 22);
            this.toolStripMenuItem9.Text = "Bill No Ordering";
            this.toolStripMenuItem9.Click += new System.EventHandler(this.toolStripMenuItem9_Click);
            // 
            // userWiseSaleDetailsToolStripMenuItem
            // 
            this.userWiseSaleDetailsToolStripMenuItem.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.userWiseSaleDetailsToolStripMenuItem.Name = "userWiseSaleDetailsToolStripMenuItem";
            this.userWiseSaleDetailsToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.userWiseSaleDetailsToolStripMenuItem.Text = "User wise sale details";
            this.userWiseSaleDetailsToolStripMenuItem.Click += new System.EventHandler(this.userWiseSaleDetailsToolStripMenuItem_Click);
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
            this.toolStripMenuItem4.Click += new System.EventHandler(this.toolStripMenuItem4_Click);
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
            this.pataintWiseSaleDetailsToolStripMenuItem.Click += new System.EventHandler(this.pataintWiseSaleDetailsToolStripMenuItem_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(193, 6);
            // 
            // uploadSalesDataToolStripMenuItem
            // 
            this.uploadSalesDataToolStripMenuItem.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.uploadSalesDataToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
            this.uploadSalesDataToolStripMenuItem.Name = "uploadSalesDataToolStripMenuItem";
            this.uploadSalesDataToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.uploadSalesDataToolStripMenuItem.Text = "Upload Sales Data";
            this.uploadSalesDataToolStripMenuItem.Click += new System.EventHandler(this.uploadSalesDataToolStripMenuItem_Click);
            // 
            // panelChangeDate
            // 
            this.panelChangeDate.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelChangeDate.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelChangeDate.Controls.Add(this.panelEx8);
            this.panelChangeDate.Controls.Add(this.panelEx7);
            this.panelChangeDate.Controls.Add(this.panelEx4);
            this.panelChangeDate.Controls.Add(this.panelEx5);
            this.panelChangeDate.Controls.Add(this.panelBillNoTop);
            this.panelChangeDate.Location = new System.Drawing.Point(663, 42);
            this.panelChangeDate.Name = "panelChangeDate";
            this.panelChangeDate.Size = new System.Drawing.Size(277, 137);
            this.panelChangeDate.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelChangeDate.Style.BackColor1.Color = System.Drawing.Color.FromArgb(224, 224, 224);
            this.panelChangeDate.Style.BackColor2.Color = System.Drawing.Color.FromArgb(255, 192, 192);
            this.panelChangeDate.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelChangeDate.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelChangeDate.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelChangeDate.Style.GradientAngle = 90;
            this.panelChangeDate.TabIndex = 10033;
            this.panelChangeDate.Visible = false;
            this.panelChangeDate.VisibleChanged += new System.EventHandler(this.panelChangeDate_VisibleChanged);
            // 
            // panelEx8
            // 
            this.panelEx8.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx8.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx8.Controls.Add(this.txtChangeDt);
            this.panelEx8.Controls.Add(this.labelX6);
            this.panelEx8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx8.Location = new System.Drawing.Point(0, 59);
            this.panelEx8.Name = "panelEx8";
            this.panelEx8.Size = new System.Drawing.Size(277, 19);
            this.panelEx8.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx8.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx8.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx8.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx8.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx8.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx8.Style.GradientAngle = 90;
            this.panelEx8.TabIndex = 10033;
            // 
            // txtChangeDt
            // 
            this.txtChangeDt.AllowEmptyState = false;
            this.txtChangeDt.AntiAlias = true;
            this.txtChangeDt.AutoAdvance = true;
            this.txtChangeDt.AutoOffFreeTextEntry = true;
            this.txtChangeDt.AutoSelectDate = true;
            this.txtChangeDt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtChangeDt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtChangeDt.ButtonCustom.Image = ((System.Drawing.Image)(resources.GetObject("txtChangeDt.ButtonCustom.Image")));
            this.txtChangeDt.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.txtChangeDt.ButtonDropDown.Visible = true;
            this.txtChangeDt.CustomFormat = "dd/MM/yyyy";
            this.txtChangeDt.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtChangeDt.FocusHighlightColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.txtChangeDt.FocusHighlightEnabled = true;
            this.txtChangeDt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtChangeDt.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.txtChangeDt.Location = new System.Drawing.Point(106, 0);
            this.txtChangeDt.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.txtChangeDt.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.txtChangeDt.MonthCalendar.BackgroundStyle.Class = "";
            this.txtChangeDt.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtChangeDt.MonthCalendar.ClearButtonVisible = true;
            this.txtChangeDt.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.txtChangeDt.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.txtChangeDt.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.txtChangeDt.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtChangeDt.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.txtChangeDt.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.txtChangeDt.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.txtChangeDt.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtChangeDt.MonthCalendar.DisplayMonth = new System.DateTime(2010, 9, 1, 0, 0, 0, 0);
            this.txtChangeDt.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
            this.txtChangeDt.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.txtChangeDt.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.txtChangeDt.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.txtChangeDt.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.txtChangeDt.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.txtChangeDt.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.txtChangeDt.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtChangeDt.MonthCalendar.TodayButtonVisible = true;
            this.txtChangeDt.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.txtChangeDt.Name = "txtChangeDt";
            this.txtChangeDt.Size = new System.Drawing.Size(93, 21);
            this.txtChangeDt.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.txtChangeDt.TabIndex = 10037;
            // 
            // labelX6
            // 
            this.labelX6.BackColor = System.Drawing.Color.Transparent;
            this.labelX6.BackgroundStyle.Class = "";
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelX6.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.labelX6.Location = new System.Drawing.Point(0, 0);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(106, 19);
            this.labelX6.TabIndex = 10036;
            this.labelX6.Text = "Change Date to :";
            // 
            // panelEx7
            // 
            this.panelEx7.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx7.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx7.Controls.Add(this.txtPreFix);
            this.panelEx7.Controls.Add(this.txtStartNo);
            this.panelEx7.Controls.Add(this.labelX5);
            this.panelEx7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx7.Location = new System.Drawing.Point(0, 40);
            this.panelEx7.Name = "panelEx7";
            this.panelEx7.Size = new System.Drawing.Size(277, 19);
            this.panelEx7.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx7.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx7.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx7.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx7.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx7.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx7.Style.GradientAngle = 90;
            this.panelEx7.TabIndex = 10032;
            // 
            // txtPreFix
            // 
            this.txtPreFix.Border.Class = "TextBoxBorder";
            this.txtPreFix.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPreFix.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPreFix.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPreFix.Location = new System.Drawing.Point(106, 0);
            this.txtPreFix.Name = "txtPreFix";
            this.txtPreFix.Size = new System.Drawing.Size(70, 20);
            this.txtPreFix.TabIndex = 10036;
            this.txtPreFix.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtPreFix.WatermarkText = "Add Prifix";
            // 
            // txtStartNo
            // 
            this.txtStartNo.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtStartNo.Location = new System.Drawing.Point(176, 0);
            this.txtStartNo.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.txtStartNo.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtStartNo.Name = "txtStartNo";
            this.txtStartNo.Size = new System.Drawing.Size(101, 20);
            this.txtStartNo.TabIndex = 10034;
            this.txtStartNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtStartNo.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // labelX5
            // 
            this.labelX5.BackColor = System.Drawing.Color.Transparent;
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelX5.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.labelX5.Location = new System.Drawing.Point(0, 0);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(106, 19);
            this.labelX5.TabIndex = 10025;
            this.labelX5.Text = "Starting Numner:";
            // 
            // panelEx4
            // 
            this.panelEx4.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx4.Controls.Add(this.cmbToBillno);
            this.panelEx4.Controls.Add(this.labelX3);
            this.panelEx4.Controls.Add(this.cmbFrmBillno);
            this.panelEx4.Controls.Add(this.labelX2);
            this.panelEx4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx4.Location = new System.Drawing.Point(0, 21);
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Size = new System.Drawing.Size(277, 19);
            this.panelEx4.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx4.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx4.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx4.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx4.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx4.Style.GradientAngle = 90;
            this.panelEx4.TabIndex = 222;
            // 
            // cmbToBillno
            // 
            this.cmbToBillno.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmbToBillno.FormattingEnabled = true;
            this.cmbToBillno.Location = new System.Drawing.Point(192, 0);
            this.cmbToBillno.Name = "cmbToBillno";
            this.cmbToBillno.Size = new System.Drawing.Size(88, 21);
            this.cmbToBillno.TabIndex = 10026;
            // 
            // labelX3
            // 
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelX3.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.labelX3.Location = new System.Drawing.Point(172, 0);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(20, 19);
            this.labelX3.TabIndex = 10027;
            this.labelX3.Text = "To";
            // 
            // cmbFrmBillno
            // 
            this.cmbFrmBillno.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmbFrmBillno.FormattingEnabled = true;
            this.cmbFrmBillno.Location = new System.Drawing.Point(74, 0);
            this.cmbFrmBillno.Name = "cmbFrmBillno";
            this.cmbFrmBillno.Size = new System.Drawing.Size(98, 21);
            this.cmbFrmBillno.TabIndex = 1;
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelX2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.labelX2.Location = new System.Drawing.Point(0, 0);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(74, 19);
            this.labelX2.TabIndex = 10025;
            this.labelX2.Text = "From Bill no:";
            // 
            // panelEx5
            // 
            this.panelEx5.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx5.Controls.Add(this.btnChangeDate);
            this.panelEx5.Controls.Add(this.btnOrderBillNo);
            this.panelEx5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx5.Location = new System.Drawing.Point(0, 116);
            this.panelEx5.Name = "panelEx5";
            this.panelEx5.Size = new System.Drawing.Size(277, 21);
            this.panelEx5.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx5.Style.BackColor1.Color = System.Drawing.Color.FromArgb(255, 192, 192);
            this.panelEx5.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelEx5.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx5.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx5.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx5.Style.GradientAngle = 90;
            this.panelEx5.TabIndex = 223;
            // 
            // btnChangeDate
            // 
            this.btnChangeDate.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnChangeDate.CallBasePaintBackground = true;
            this.btnChangeDate.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnChangeDate.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnChangeDate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnChangeDate.Location = new System.Drawing.Point(151, 0);
            this.btnChangeDate.Name = "btnChangeDate";
            this.btnChangeDate.Size = new System.Drawing.Size(126, 21);
            this.btnChangeDate.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnChangeDate.TabIndex = 10039;
            this.btnChangeDate.Text = "Change Bill Date";
            this.btnChangeDate.Click += new System.EventHandler(this.btnChangeDate_Click);
            // 
            // btnOrderBillNo
            // 
            this.btnOrderBillNo.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOrderBillNo.CallBasePaintBackground = true;
            this.btnOrderBillNo.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnOrderBillNo.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnOrderBillNo.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnOrderBillNo.Location = new System.Drawing.Point(0, 0);
            this.btnOrderBillNo.Name = "btnOrderBillNo";
            this.btnOrderBillNo.Size = new System.Drawing.Size(116, 21);
            this.btnOrderBillNo.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnOrderBillNo.TabIndex = 10036;
            this.btnOrderBillNo.Text = "Bill No Ordering";
            this.btnOrderBillNo.Click += new System.EventHandler(this.btnOrderBillNo_Click);
            // 
            // panelBillNoTop
            // 
            this.panelBillNoTop.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelBillNoTop.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelBillNoTop.Controls.Add(this.btnBillorderingClose);
            this.panelBillNoTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelBillNoTop.Location = new System.Drawing.Point(0, 0);
            this.panelBillNoTop.Name = "panelBillNoTop";
            this.panelBillNoTop.Size = new System.Drawing.Size(277, 21);
            this.panelBillNoTop.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelBillNoTop.Style.BackColor1.Color = System.Drawing.Color.FromArgb(255, 192, 192);
            this.panelBillNoTop.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelBillNoTop.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelBillNoTop.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelBillNoTop.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelBillNoTop.Style.GradientAngle = 90;
            this.panelBillNoTop.TabIndex = 10031;
            this.panelBillNoTop.Text = "Bill Number Ordering";
            this.panelBillNoTop.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelBillNoTop_MouseDown);
            this.panelBillNoTop.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelBillNoTop_MouseMove);
            this.panelBillNoTop.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelBillNoTop_MouseUp);
            // 
            // btnBillorderingClose
            // 
            this.btnBillorderingClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnBillorderingClose.CallBasePaintBackground = true;
            this.btnBillorderingClose.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnBillorderingClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnBillorderingClose.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnBillorderingClose.Location = new System.Drawing.Point(262, 0);
            this.btnBillorderingClose.Name = "btnBillorderingClose";
            this.btnBillorderingClose.Size = new System.Drawing.Size(15, 21);
            this.btnBillorderingClose.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnBillorderingClose.TabIndex = 7;
            this.btnBillorderingClose.Text = "X";
            this.btnBillorderingClose.Click += new System.EventHandler(this.btnBillorderingClose_Click);
            // 
            // panelPataint
            // 
            this.panelPataint.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelPataint.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelPataint.Controls.Add(this.dgvPatient);
            this.panelPataint.Controls.Add(this.panelPt1);
            this.panelPataint.Controls.Add(this.panelPbtn);
            this.panelPataint.Controls.Add(this.panelPTop);
            this.panelPataint.Location = new System.Drawing.Point(334, 21);
            this.panelPataint.Name = "panelPataint";
            this.panelPataint.Size = new System.Drawing.Size(313, 272);
            this.panelPataint.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelPataint.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelPataint.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelPataint.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelPataint.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelPataint.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelPataint.Style.GradientAngle = 90;
            this.panelPataint.TabIndex = 10030;
            this.panelPataint.Visible = false;
            this.panelPataint.VisibleChanged += new System.EventHandler(this.panelPataint_VisibleChanged);
            // 
            // dgvPatient
            // 
            this.dgvPatient.AllowUserToAddRows = false;
            this.dgvPatient.AllowUserToResizeRows = false;
            this.dgvPatient.BackgroundColor = System.Drawing.Color.FromArgb(255, 192, 192);
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvPatient.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvPatient.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPatient.ContextMenuStrip = this.contextMenuStrip1;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvPatient.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvPatient.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPatient.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.dgvPatient.Location = new System.Drawing.Point(0, 40);
            this.dgvPatient.Name = "dgvPatient";
            this.dgvPatient.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPatient.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvPatient.RowHeadersVisible = false;
            this.dgvPatient.Size = new System.Drawing.Size(313, 211);
            this.dgvPatient.TabIndex = 10030;
            this.dgvPatient.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgvPatient_RowPostPaint);
            // 
            // panelPt1
            // 
            this.panelPt1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelPt1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelPt1.Controls.Add(this.txtUrnNo);
            this.panelPt1.Controls.Add(this.txtPataintName);
            this.panelPt1.Controls.Add(this.txtBillName);
            this.panelPt1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelPt1.Location = new System.Drawing.Point(0, 21);
            this.panelPt1.Name = "panelPt1";
            this.panelPt1.Size = new System.Drawing.Size(313, 19);
            this.panelPt1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelPt1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelPt1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelPt1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelPt1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelPt1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelPt1.Style.GradientAngle = 90;
            this.panelPt1.TabIndex = 222;
            // 
            // txtUrnNo
            // 
            this.txtUrnNo.Border.Class = "TextBoxBorder";
            this.txtUrnNo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtUrnNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtUrnNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtUrnNo.Location = new System.Drawing.Point(212, 0);
            this.txtUrnNo.Name = "txtUrnNo";
            this.txtUrnNo.Size = new System.Drawing.Size(101, 20);
            this.txtUrnNo.TabIndex = 223;
            this.txtUrnNo.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtUrnNo.WatermarkText = "URN ";
            this.txtUrnNo.TextChanged += new System.EventHandler(this.txtUrnNo_TextChanged);
            // 
            // txtPataintName
            // 
            this.txtPataintName.Border.Class = "TextBoxBorder";
            this.txtPataintName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPataintName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPataintName.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtPataintName.Location = new System.Drawing.Point(71, 0);
            this.txtPataintName.Name = "txtPataintName";
            this.txtPataintName.Size = new System.Drawing.Size(141, 20);
            this.txtPataintName.TabIndex = 222;
            this.txtPataintName.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtPataintName.WatermarkText = "Patient Name";
            this.txtPataintName.TextChanged += new System.EventHandler(this.txtPataintName_TextChanged);
            // 
            // txtBillName
            // 
            this.txtBillName.Border.Class = "TextBoxBorder";
            this.txtBillName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtBillName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBillName.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtBillName.Location = new System.Drawing.Point(0, 0);
            this.txtBillName.Name = "txtBillName";
            this.txtBillName.Size = new System.Drawing.Size(71, 20);
            this.txtBillName.TabIndex = 224;
            this.txtBillName.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtBillName.WatermarkText = "Bill Name";
            this.txtBillName.TextChanged += new System.EventHandler(this.txtBillName_TextChanged);
            // 
            // panelPbtn
            // 
            this.panelPbtn.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelPbtn.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelPbtn.Controls.Add(this.labPMsr);
            this.panelPbtn.Controls.Add(this.btnPPreview);
            this.panelPbtn.Controls.Add(this.btnPClose);
            this.panelPbtn.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelPbtn.Location = new System.Drawing.Point(0, 251);
            this.panelPbtn.Name = "panelPbtn";
            this.panelPbtn.Size = new System.Drawing.Size(313, 21);
            this.panelPbtn.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelPbtn.Style.BackColor1.Color = System.Drawing.Color.FromArgb(255, 192, 192);
            this.panelPbtn.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelPbtn.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelPbtn.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelPbtn.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelPbtn.Style.GradientAngle = 90;
            this.panelPbtn.TabIndex = 223;
            // 
            // labPMsr
            // 
            this.labPMsr.BackgroundStyle.Class = "";
            this.labPMsr.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labPMsr.Dock = System.Windows.Forms.DockStyle.Left;
            this.labPMsr.Location = new System.Drawing.Point(0, 0);
            this.labPMsr.Name = "labPMsr";
            this.labPMsr.Size = new System.Drawing.Size(129, 21);
            this.labPMsr.TabIndex = 8;
            // 
            // btnPPreview
            // 
            this.btnPPreview.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPPreview.CallBasePaintBackground = true;
            this.btnPPreview.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnPPreview.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnPPreview.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnPPreview.Location = new System.Drawing.Point(181, 0);
            this.btnPPreview.Name = "btnPPreview";
            this.btnPPreview.Size = new System.Drawing.Size(75, 21);
            this.btnPPreview.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnPPreview.TabIndex = 7;
            this.btnPPreview.Text = "Preview";
            this.btnPPreview.Click += new System.EventHandler(this.btnPPreview_Click);
            // 
            // btnPClose
            // 
            this.btnPClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPClose.CallBasePaintBackground = true;
            this.btnPClose.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnPClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnPClose.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnPClose.Location = new System.Drawing.Point(256, 0);
            this.btnPClose.Name = "btnPClose";
            this.btnPClose.Size = new System.Drawing.Size(57, 21);
            this.btnPClose.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnPClose.TabIndex = 6;
            this.btnPClose.Text = "Close";
            this.btnPClose.Click += new System.EventHandler(this.btnPClose_Click);
            // 
            // panelPTop
            // 
            this.panelPTop.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelPTop.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelPTop.Controls.Add(this.btnPtopClose);
            this.panelPTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelPTop.Location = new System.Drawing.Point(0, 0);
            this.panelPTop.Name = "panelPTop";
            this.panelPTop.Size = new System.Drawing.Size(313, 21);
            this.panelPTop.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelPTop.Style.BackColor1.Color = System.Drawing.Color.FromArgb(255, 192, 192);
            this.panelPTop.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelPTop.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelPTop.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelPTop.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelPTop.Style.GradientAngle = 90;
            this.panelPTop.TabIndex = 10031;
            this.panelPTop.Text = "Patient Search";
            this.panelPTop.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelPTop_MouseDown);
            this.panelPTop.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelPTop_MouseMove);
            this.panelPTop.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelPTop_MouseUp);
            // 
            // btnPtopClose
            // 
            this.btnPtopClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPtopClose.CallBasePaintBackground = true;
            this.btnPtopClose.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnPtopClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnPtopClose.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnPtopClose.Location = new System.Drawing.Point(298, 0);
            this.btnPtopClose.Name = "btnPtopClose";
            this.btnPtopClose.Size = new System.Drawing.Size(15, 21);
            this.btnPtopClose.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnPtopClose.TabIndex = 7;
            this.btnPtopClose.Text = "X";
            this.btnPtopClose.Click += new System.EventHandler(this.btnPtopClose_Click);
            // 
            // PanelUsr
            // 
            this.PanelUsr.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelUsr.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PanelUsr.Controls.Add(this.DGVusr);
            this.PanelUsr.Controls.Add(this.PanelPeOrdTop);
            this.PanelUsr.Controls.Add(this.panelPtyDown);
            this.PanelUsr.Location = new System.Drawing.Point(32, 21);
            this.PanelUsr.Name = "PanelUsr";
            this.PanelUsr.Size = new System.Drawing.Size(275, 272);
            this.PanelUsr.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelUsr.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PanelUsr.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.PanelUsr.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelUsr.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelUsr.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelUsr.Style.GradientAngle = 90;
            this.PanelUsr.TabIndex = 216;
            this.PanelUsr.Visible = false;
            this.PanelUsr.VisibleChanged += new System.EventHandler(this.PanelUsr_VisibleChanged);
            // 
            // DGVusr
            // 
            this.DGVusr.AllowUserToAddRows = false;
            this.DGVusr.AllowUserToDeleteRows = false;
            this.DGVusr.AllowUserToResizeRows = false;
            this.DGVusr.BackgroundColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.DGVusr.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGVusr.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.DGVusr.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGVusr.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColSelectP});
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGVusr.DefaultCellStyle = dataGridViewCellStyle5;
            this.DGVusr.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGVusr.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.DGVusr.Location = new System.Drawing.Point(0, 20);
            this.DGVusr.MultiSelect = false;
            this.DGVusr.Name = "DGVusr";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGVusr.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.DGVusr.RowHeadersVisible = false;
            this.DGVusr.Size = new System.Drawing.Size(275, 230);
            this.DGVusr.TabIndex = 217;
            this.DGVusr.TabStop = false;
            this.DGVusr.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DGVusr_ColumnHeaderMouseClick);
            // 
            // ColSelectP
            // 
            this.ColSelectP.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColSelectP.FalseValue = "0";
            this.ColSelectP.FillWeight = 50F;
            this.ColSelectP.HeaderText = "Select";
            this.ColSelectP.Name = "ColSelectP";
            this.ColSelectP.TrueValue = "1";
            this.ColSelectP.Width = 50;
            // 
            // PanelPeOrdTop
            // 
            this.PanelPeOrdTop.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelPeOrdTop.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PanelPeOrdTop.Controls.Add(this.txtFind);
            this.PanelPeOrdTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelPeOrdTop.Location = new System.Drawing.Point(0, 0);
            this.PanelPeOrdTop.Name = "PanelPeOrdTop";
            this.PanelPeOrdTop.Size = new System.Drawing.Size(275, 20);
            this.PanelPeOrdTop.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelPeOrdTop.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PanelPeOrdTop.Style.BackColor2.Color = System.Drawing.Color.FromArgb(255, 224, 192);
            this.PanelPeOrdTop.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelPeOrdTop.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelPeOrdTop.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelPeOrdTop.Style.GradientAngle = 90;
            this.PanelPeOrdTop.TabIndex = 218;
            this.PanelPeOrdTop.Text = "Select User";
            this.PanelPeOrdTop.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PanelPeOrdTop_MouseDown);
            this.PanelPeOrdTop.MouseMove += new System.Windows.Forms.MouseEventHandler(this.PanelPeOrdTop_MouseMove);
            this.PanelPeOrdTop.MouseUp += new System.Windows.Forms.MouseEventHandler(this.PanelPeOrdTop_MouseUp);
            // 
            // txtFind
            // 
            this.txtFind.Border.Class = "TextBoxBorder";
            this.txtFind.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtFind.ButtonCustom.Shortcut = DevComponents.DotNetBar.eShortcut.F3;
            this.txtFind.ButtonCustom.Text = "Search";
            this.txtFind.ButtonCustom2.Shortcut = DevComponents.DotNetBar.eShortcut.AltF4;
            this.txtFind.ButtonCustom2.Text = "X";
            this.txtFind.ButtonCustom2.Visible = true;
            this.txtFind.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFind.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtFind.FocusHighlightColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.txtFind.FocusHighlightEnabled = true;
            this.txtFind.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFind.Location = new System.Drawing.Point(138, 0);
            this.txtFind.Name = "txtFind";
            this.txtFind.Size = new System.Drawing.Size(137, 20);
            this.txtFind.TabIndex = 10013;
            this.txtFind.WatermarkColor = System.Drawing.SystemColors.ButtonShadow;
            this.txtFind.WatermarkText = "Search Text";
            this.txtFind.ButtonCustom2Click += new System.EventHandler(this.txtFind_ButtonCustom2Click);
            this.txtFind.TextChanged += new System.EventHandler(this.txtFind_TextChanged);
            // 
            // panelPtyDown
            // 
            this.panelPtyDown.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelPtyDown.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelPtyDown.Controls.Add(this.btnPrintUsr);
            this.panelPtyDown.Controls.Add(this.btnPrntClose);
            this.panelPtyDown.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelPtyDown.Location = new System.Drawing.Point(0, 250);
            this.panelPtyDown.Name = "panelPtyDown";
            this.panelPtyDown.Size = new System.Drawing.Size(275, 22);
            this.panelPtyDown.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelPtyDown.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelPtyDown.Style.BackColor2.Color = System.Drawing.Color.FromArgb(255, 224, 192);
            this.panelPtyDown.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelPtyDown.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelPtyDown.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelPtyDown.Style.GradientAngle = 90;
            this.panelPtyDown.TabIndex = 220;
            // 
            // btnPrintUsr
            // 
            this.btnPrintUsr.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPrintUsr.CallBasePaintBackground = true;
            this.btnPrintUsr.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.btnPrintUsr.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnPrintUsr.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnPrintUsr.Location = new System.Drawing.Point(81, 0);
            this.btnPrintUsr.Name = "btnPrintUsr";
            this.btnPrintUsr.Size = new System.Drawing.Size(97, 22);
            this.btnPrintUsr.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnPrintUsr.TabIndex = 220;
            this.btnPrintUsr.Text = "&Preview";
            this.btnPrintUsr.Click += new System.EventHandler(this.btnPrintUsr_Click);
            // 
            // btnPrntClose
            // 
            this.btnPrntClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPrntClose.CallBasePaintBackground = true;
            this.btnPrntClose.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.btnPrntClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnPrntClose.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnPrntClose.Location = new System.Drawing.Point(178, 0);
            this.btnPrntClose.Name = "btnPrntClose";
            this.btnPrntClose.Size = new System.Drawing.Size(97, 22);
            this.btnPrntClose.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnPrntClose.TabIndex = 221;
            this.btnPrntClose.Text = "&Close";
            this.btnPrntClose.Click += new System.EventHandler(this.btnPrntClose_Click);
            // 
            // DgvSales
            // 
            this.DgvSales.AllowUserToAddRows = false;
            this.DgvSales.AllowUserToResizeRows = false;
            this.DgvSales.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DgvSales.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.DgvSales.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgvSales.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColChk});
            this.DgvSales.ContextMenuStrip = this.contextMenuStrip1;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DgvSales.DefaultCellStyle = dataGridViewCellStyle8;
            this.DgvSales.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DgvSales.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.DgvSales.Location = new System.Drawing.Point(0, 0);
            this.DgvSales.Name = "DgvSales";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgvSales.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.DgvSales.RowHeadersVisible = false;
            this.DgvSales.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.DgvSales.Size = new System.Drawing.Size(1028, 420);
            this.DgvSales.TabIndex = 10029;
            this.DgvSales.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvSales_CellDoubleClick);
            this.DgvSales.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.DgvSales_CellFormatting);
            this.DgvSales.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DgvSales_ColumnHeaderMouseClick);
            this.DgvSales.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DgvSales_KeyDown);
            // 
            // ColChk
            // 
            this.ColChk.FalseValue = "0";
            this.ColChk.HeaderText = "Select";
            this.ColChk.Name = "ColChk";
            this.ColChk.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColChk.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.ColChk.TrueValue = "1";
            this.ColChk.Width = 50;
            // 
            // dgvSaleDtls
            // 
            this.dgvSaleDtls.AllowUserToAddRows = false;
            this.dgvSaleDtls.AllowUserToResizeRows = false;
            this.dgvSaleDtls.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSaleDtls.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.dgvSaleDtls.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSaleDtls.ContextMenuStrip = this.contextMenuStrip1;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSaleDtls.DefaultCellStyle = dataGridViewCellStyle11;
            this.dgvSaleDtls.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSaleDtls.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.dgvSaleDtls.Location = new System.Drawing.Point(0, 0);
            this.dgvSaleDtls.Name = "dgvSaleDtls";
            this.dgvSaleDtls.ReadOnly = true;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSaleDtls.RowHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.dgvSaleDtls.RowHeadersVisible = false;
            this.dgvSaleDtls.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvSaleDtls.Size = new System.Drawing.Size(1028, 420);
            this.dgvSaleDtls.TabIndex = 10032;
            this.dgvSaleDtls.Visible = false;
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
            this.panelCl.Location = new System.Drawing.Point(0, 444);
            this.panelCl.Name = "panelCl";
            this.panelCl.Size = new System.Drawing.Size(1028, 21);
            this.panelCl.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelCl.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelCl.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelCl.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelCl.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelCl.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelCl.Style.GradientAngle = 90;
            this.panelCl.TabIndex = 10017;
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
            this.txtCashTot.Location = new System.Drawing.Point(820, 0);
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
            this.txtCrTot.Location = new System.Drawing.Point(884, 0);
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
            this.txtCardTot.Location = new System.Drawing.Point(948, 0);
            this.txtCardTot.Name = "txtCardTot";
            this.txtCardTot.Size = new System.Drawing.Size(64, 20);
            this.txtCardTot.TabIndex = 10022;
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelEx2.Location = new System.Drawing.Point(1012, 0);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(16, 21);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 10031;
            // 
            // panelTop
            // 
            this.panelTop.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelTop.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelTop.Controls.Add(this.panelTopRight);
            this.panelTop.Controls.Add(this.chksv);
            this.panelTop.Controls.Add(this.chkcard);
            this.panelTop.Controls.Add(this.chkcrd);
            this.panelTop.Controls.Add(this.chkcash);
            this.panelTop.Controls.Add(this.labelX7);
            this.panelTop.Controls.Add(this.MskTDt);
            this.panelTop.Controls.Add(this.labelX8);
            this.panelTop.Controls.Add(this.MskFDt);
            this.panelTop.Controls.Add(this.cmbGrpType);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(1028, 24);
            this.panelTop.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelTop.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelTop.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelTop.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelTop.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelTop.Style.GradientAngle = 90;
            this.panelTop.TabIndex = 0;
            this.panelTop.DoubleClick += new System.EventHandler(this.panelTop_DoubleClick);
            // 
            // panelTopRight
            // 
            this.panelTopRight.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelTopRight.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelTopRight.Controls.Add(this.comUsrs);
            this.panelTopRight.Controls.Add(this.chkUpldData);
            this.panelTopRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelTopRight.Location = new System.Drawing.Point(814, 0);
            this.panelTopRight.Name = "panelTopRight";
            this.panelTopRight.Size = new System.Drawing.Size(117, 24);
            this.panelTopRight.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelTopRight.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelTopRight.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelTopRight.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelTopRight.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelTopRight.Style.GradientAngle = 90;
            this.panelTopRight.TabIndex = 10032;
            // 
            // comUsrs
            // 
            this.comUsrs.DisplayMember = "Text";
            this.comUsrs.Dock = System.Windows.Forms.DockStyle.Right;
            this.comUsrs.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comUsrs.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comUsrs.FormattingEnabled = true;
            this.comUsrs.ItemHeight = 17;
            this.comUsrs.Location = new System.Drawing.Point(-4, 0);
            this.comUsrs.Name = "comUsrs";
            this.comUsrs.Size = new System.Drawing.Size(92, 23);
            this.comUsrs.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.comUsrs.TabIndex = 10032;
            this.comUsrs.Visible = false;
            this.comUsrs.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.comUsrs.WatermarkText = "User Name";
            // 
            // chkUpldData
            // 
            this.chkUpldData.BackgroundStyle.Class = "";
            this.chkUpldData.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkUpldData.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkUpldData.Location = new System.Drawing.Point(88, 0);
            this.chkUpldData.Name = "chkUpldData";
            this.chkUpldData.Size = new System.Drawing.Size(29, 24);
            this.chkUpldData.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.chkUpldData.TabIndex = 10031;
            this.chkUpldData.Visible = false;
            // 
            // chksv
            // 
            this.chksv.BackgroundStyle.Class = "";
            this.chksv.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chksv.Location = new System.Drawing.Point(453, 2);
            this.chksv.Name = "chksv";
            this.chksv.Size = new System.Drawing.Size(56, 23);
            this.chksv.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.chksv.TabIndex = 10028;
            this.chksv.Text = "&Server";
            this.chksv.Click += new System.EventHandler(this.chksv_Click);
            // 
            // chkcard
            // 
            this.chkcard.BackgroundStyle.Class = "";
            this.chkcard.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkcard.Checked = true;
            this.chkcard.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkcard.CheckValue = "Y";
            this.chkcard.Location = new System.Drawing.Point(403, 2);
            this.chkcard.Name = "chkcard";
            this.chkcard.Size = new System.Drawing.Size(46, 23);
            this.chkcard.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.chkcard.TabIndex = 10027;
            this.chkcard.Text = "Car&d";
            this.chkcard.Click += new System.EventHandler(this.chkcard_Click);
            // 
            // chkcrd
            // 
            this.chkcrd.BackgroundStyle.Class = "";
            this.chkcrd.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkcrd.Checked = true;
            this.chkcrd.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkcrd.CheckValue = "Y";
            this.chkcrd.Location = new System.Drawing.Point(349, 1);
            this.chkcrd.Name = "chkcrd";
            this.chkcrd.Size = new System.Drawing.Size(51, 23);
            this.chkcrd.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.chkcrd.TabIndex = 10026;
            this.chkcrd.Text = "C&redit";
            this.chkcrd.Click += new System.EventHandler(this.chkcrd_Click);
            // 
            // chkcash
            // 
            this.chkcash.BackgroundStyle.Class = "";
            this.chkcash.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkcash.Checked = true;
            this.chkcash.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkcash.CheckValue = "Y";
            this.chkcash.Location = new System.Drawing.Point(300, 2);
            this.chkcash.Name = "chkcash";
            this.chkcash.Size = new System.Drawing.Size(48, 23);
            this.chkcash.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.chkcash.TabIndex = 10025;
            this.chkcash.Text = "&Cash";
            this.chkcash.Click += new System.EventHandler(this.chkcash_Click);
            // 
            // labelX7
            // 
            this.labelX7.BackColor = System.Drawing.Color.Transparent;
            this.labelX7.BackgroundStyle.Class = "";
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.labelX7.Location = new System.Drawing.Point(6, 4);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(42, 19);
            this.labelX7.TabIndex = 10024;
            this.labelX7.Text = "From :";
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
            this.MskTDt.FocusHighlightColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.MskTDt.FocusHighlightEnabled = true;
            this.MskTDt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MskTDt.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.MskTDt.Location = new System.Drawing.Point(187, 4);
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
            this.MskTDt.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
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
            this.MskTDt.ButtonCustomClick += new System.EventHandler(this.MskTDt_ButtonCustomClick);
            this.MskTDt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.MskTDt_KeyPress);
            // 
            // labelX8
            // 
            this.labelX8.BackColor = System.Drawing.Color.Transparent;
            this.labelX8.BackgroundStyle.Class = "";
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.labelX8.Location = new System.Drawing.Point(162, 3);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(22, 19);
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
            this.MskFDt.FocusHighlightColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.MskFDt.FocusHighlightEnabled = true;
            this.MskFDt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MskFDt.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.MskFDt.Location = new System.Drawing.Point(48, 4);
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
            this.MskFDt.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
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
            this.MskFDt.ButtonCustomClick += new System.EventHandler(this.MskFDt_ButtonCustomClick);
            this.MskFDt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.MskFDt_KeyPress);
            // 
            // cmbGrpType
            // 
            this.cmbGrpType.DisplayMember = "Text";
            this.cmbGrpType.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmbGrpType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbGrpType.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbGrpType.FormattingEnabled = true;
            this.cmbGrpType.ItemHeight = 17;
            this.cmbGrpType.Items.AddRange(new object[] {
            this.comboItem1,
            this.comboItem2});
            this.cmbGrpType.Location = new System.Drawing.Point(931, 0);
            this.cmbGrpType.Name = "cmbGrpType";
            this.cmbGrpType.Size = new System.Drawing.Size(97, 23);
            this.cmbGrpType.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbGrpType.TabIndex = 10033;
            this.cmbGrpType.Visible = false;
            this.cmbGrpType.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.cmbGrpType.WatermarkText = "Disp Type";
            // 
            // comboItem1
            // 
            this.comboItem1.Text = "Billno Wise";
            // 
            // comboItem2
            // 
            this.comboItem2.Text = "Date Wise";
            // 
            // panelEnd
            // 
            this.panelEnd.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEnd.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEnd.Controls.Add(this.btnDateWise);
            this.panelEnd.Controls.Add(this.btnDtlsView);
            this.panelEnd.Controls.Add(this.btn_Print);
            this.panelEnd.Controls.Add(this.lblmsg);
            this.panelEnd.Controls.Add(this.btnPrint);
            this.panelEnd.Controls.Add(this.btnOk);
            this.panelEnd.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEnd.Location = new System.Drawing.Point(0, 465);
            this.panelEnd.Name = "panelEnd";
            this.panelEnd.Size = new System.Drawing.Size(1028, 26);
            this.panelEnd.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEnd.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEnd.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEnd.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEnd.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEnd.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEnd.Style.GradientAngle = 90;
            this.panelEnd.TabIndex = 2;
            // 
            // btnDateWise
            // 
            this.btnDateWise.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDateWise.CallBasePaintBackground = true;
            this.btnDateWise.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnDateWise.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnDateWise.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnDateWise.Location = new System.Drawing.Point(547, 0);
            this.btnDateWise.Name = "btnDateWise";
            this.btnDateWise.Size = new System.Drawing.Size(105, 26);
            this.btnDateWise.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnDateWise.TabIndex = 11;
            this.btnDateWise.Text = "Sales Report";
            this.btnDateWise.Click += new System.EventHandler(this.btnDateWise_Click);
            // 
            // btnDtlsView
            // 
            this.btnDtlsView.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDtlsView.CallBasePaintBackground = true;
            this.btnDtlsView.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnDtlsView.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnDtlsView.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnDtlsView.Location = new System.Drawing.Point(652, 0);
            this.btnDtlsView.Name = "btnDtlsView";
            this.btnDtlsView.Size = new System.Drawing.Size(113, 26);
            this.btnDtlsView.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnDtlsView.TabIndex = 8;
            this.btnDtlsView.Text = "Details View";
            this.btnDtlsView.Click += new System.EventHandler(this.btnDtlsView_Click);
            // 
            // btn_Print
            // 
            this.btn_Print.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_Print.CallBasePaintBackground = true;
            this.btn_Print.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_Print.Dock = System.Windows.Forms.DockStyle.Right;
            this.btn_Print.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btn_Print.Location = new System.Drawing.Point(765, 0);
            this.btn_Print.Name = "btn_Print";
            this.btn_Print.Size = new System.Drawing.Size(113, 26);
            this.btn_Print.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btn_Print.TabIndex = 7;
            this.btn_Print.Text = "Group Sale Print";
            this.btn_Print.Click += new System.EventHandler(this.btn_Print_Click);
            this.btn_Print.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_Print_MouseDown);
            // 
            // lblmsg
            // 
            this.lblmsg.BackgroundStyle.Class = "";
            this.lblmsg.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblmsg.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblmsg.Location = new System.Drawing.Point(0, 0);
            this.lblmsg.Name = "lblmsg";
            this.lblmsg.Size = new System.Drawing.Size(355, 26);
            this.lblmsg.TabIndex = 6;
            // 
            // btnPrint
            // 
            this.btnPrint.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPrint.CallBasePaintBackground = true;
            this.btnPrint.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnPrint.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnPrint.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnPrint.Location = new System.Drawing.Point(878, 0);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 26);
            this.btnPrint.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnPrint.TabIndex = 5;
            this.btnPrint.Text = "Print";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnOk
            // 
            this.btnOk.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOk.CallBasePaintBackground = true;
            this.btnOk.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnOk.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnOk.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnOk.Location = new System.Drawing.Point(953, 0);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 26);
            this.btnOk.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnOk.TabIndex = 4;
            this.btnOk.Text = "OK";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // SaleRegisterSqlite
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1028, 491);
            this.Controls.Add(this.panelEx1);
            this.KeyPreview = true;
            this.Name = "SaleRegisterSqlite";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.SaleRegister_Load);
            this.Shown += new System.EventHandler(this.SaleRegister_Shown);
            this.VisibleChanged += new System.EventHandler(this.SaleRegister_VisibleChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SaleRegister_KeyDown);
            this.panelEx1.ResumeLayout(false);
            this.panelMiddle.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.panelChangeDate.ResumeLayout(false);
            this.panelEx8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtChangeDt)).EndInit();
            this.panelEx7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtStartNo)).EndInit();
            this.panelEx4.ResumeLayout(false);
            this.panelEx5.ResumeLayout(false);
            this.panelBillNoTop.ResumeLayout(false);
            this.panelPataint.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPatient)).EndInit();
            this.panelPt1.ResumeLayout(false);
            this.panelPbtn.ResumeLayout(false);
            this.panelPTop.ResumeLayout(false);
            this.PanelUsr.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGVusr)).EndInit();
            this.PanelPeOrdTop.ResumeLayout(false);
            this.panelPtyDown.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DgvSales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSaleDtls)).EndInit();
            this.panelCl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtCashTot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCrTot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCardTot)).EndInit();
            this.panelTop.ResumeLayout(false);
            this.panelTopRight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MskTDt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MskFDt)).EndInit();
            this.panelEnd.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
