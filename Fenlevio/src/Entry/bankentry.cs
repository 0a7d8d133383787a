/*
 * Lays out the bank entry form's docked panels, date and amount inputs, initially hidden grids and
 * bottom buttons, then attaches every event handler.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar;
using DevComponents.AdvTree;
using DevComponents.Editors;
using System.Drawing;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors.DateTimeAdv;

namespace Fenlevio.Entry
{
    public partial class bankentry : Form
    {
        /// <summary>
        /// Layout stays suspended and the grids and editors stay in BeginInit until every child is
        /// configured, so they are not redrawn half-set.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(bankentry));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.cntxMenuSort1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.dateWiseSortToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.refreshDataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.panelLegerDtls = new System.Windows.Forms.Panel();
            this.dgvXFind = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.nodays = new DevComponents.DotNetBar.Controls.DataGridViewIntegerInputColumn();
            this.ColInvAmt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColBalAmt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColCumAmt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelBillToBillTop = new DevComponents.DotNetBar.PanelEx();
            this.panel4 = new System.Windows.Forms.Panel();
            this.dgvX1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.panelFindTop = new System.Windows.Forms.Panel();
            this.MskTDt = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.MskFDt = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.txtSrchX = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnChkPrint = new DevComponents.DotNetBar.ButtonX();
            this.btnnEnd = new DevComponents.DotNetBar.ButtonX();
            this.btnnNext = new DevComponents.DotNetBar.ButtonX();
            this.btnnPrev = new DevComponents.DotNetBar.ButtonX();
            this.btnnTop = new DevComponents.DotNetBar.ButtonX();
            this.btnprint = new DevComponents.DotNetBar.ButtonX();
            this.BtnFind = new DevComponents.DotNetBar.ButtonX();
            this.brnDelete = new DevComponents.DotNetBar.ButtonX();
            this.BtnSaveNew = new DevComponents.DotNetBar.ButtonX();
            this.BtnCancel = new DevComponents.DotNetBar.ButtonX();
            this.panelDetails = new System.Windows.Forms.Panel();
            this.panelGst = new DevComponents.DotNetBar.PanelEx();
            this.dgvGst = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.ColTaxDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColTaxid = new DevComponents.DotNetBar.Controls.DataGridViewIntegerInputColumn();
            this.ColHsn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColActualAmt = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColCsgt = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColSgst = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColIgst = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColCess = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColTaxrate = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.panelGstTop = new DevComponents.DotNetBar.PanelEx();
            this.txtGst = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.DgvParty = new DevComponents.DotNetBar.Controls.DataGridViewX();
            // The stand-in's combo box, as the other account screens' (Mono's ComboBox selected no bank by its id as text).
            this.cmbType = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cmDifBank = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolSaveBank = new System.Windows.Forms.ToolStripMenuItem();
            this.txtVchNo = new System.Windows.Forms.TextBox();
            this.txtFname = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.dblWithdraw = new DevComponents.Editors.DoubleInput();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.MskDate1 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.txtremarks = new System.Windows.Forms.TextBox();
            this.dblDeposite = new DevComponents.Editors.DoubleInput();
            this.dbBnkChrg = new DevComponents.Editors.DoubleInput();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.LblXAdd1 = new DevComponents.DotNetBar.LabelX();
            this.panelFormTop = new System.Windows.Forms.Panel();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.reflectionLabel1 = new DevComponents.DotNetBar.Controls.ReflectionLabel();
            this.lblSysno = new DevComponents.DotNetBar.LabelX();
            this.panelStatus = new DevComponents.DotNetBar.PanelEx();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.panelBottom = new DevComponents.DotNetBar.PanelEx();
            this.lblmsg = new DevComponents.DotNetBar.LabelX();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.panelEx1.SuspendLayout();
            this.cntxMenuSort1.SuspendLayout();
            this.panelLegerDtls.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvXFind)).BeginInit();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvX1)).BeginInit();
            this.panelFindTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MskTDt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MskFDt)).BeginInit();
            this.panel3.SuspendLayout();
            this.panelDetails.SuspendLayout();
            this.panelGst.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGst)).BeginInit();
            this.panelGstTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvParty)).BeginInit();
            this.cmDifBank.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dblWithdraw)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MskDate1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dblDeposite)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dbBnkChrg)).BeginInit();
            this.panelFormTop.SuspendLayout();
            this.panelStatus.SuspendLayout();
            this.panelEx2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.ContextMenuStrip = this.cntxMenuSort1;
            this.panelEx1.Controls.Add(this.panelLegerDtls);
            this.panelEx1.Controls.Add(this.panel4);
            this.panelEx1.Controls.Add(this.panel3);
            this.panelEx1.Controls.Add(this.panelDetails);
            this.panelEx1.Controls.Add(this.panelFormTop);
            this.panelEx1.Controls.Add(this.panelStatus);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(913, 487);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(139)))), ((int)(((byte)(181)))), ((int)(((byte)(214)))));
            this.panelEx1.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 0;
            // 
            // cntxMenuSort1
            // 
            this.cntxMenuSort1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.cntxMenuSort1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem4,
            this.toolStripMenuItem3,
            this.dateWiseSortToolStripMenuItem,
            this.toolStripMenuItem1,
            this.refreshDataToolStripMenuItem,
            this.toolStripMenuItem2});
            this.cntxMenuSort1.Name = "cntxMenuSort1";
            this.cntxMenuSort1.ShowImageMargin = false;
            this.cntxMenuSort1.Size = new System.Drawing.Size(135, 88);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(134, 22);
            this.toolStripMenuItem4.Text = "Add New Row";
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(131, 6);
            // 
            // dateWiseSortToolStripMenuItem
            // 
            this.dateWiseSortToolStripMenuItem.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.dateWiseSortToolStripMenuItem.Name = "dateWiseSortToolStripMenuItem";
            this.dateWiseSortToolStripMenuItem.Size = new System.Drawing.Size(134, 22);
            this.dateWiseSortToolStripMenuItem.Text = "Date Wise Sort";
            this.dateWiseSortToolStripMenuItem.Click += new System.EventHandler(this.dateWiseSortToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(131, 6);
            // 
            // refreshDataToolStripMenuItem
            // 
            this.refreshDataToolStripMenuItem.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.refreshDataToolStripMenuItem.Name = "refreshDataToolStripMenuItem";
            this.refreshDataToolStripMenuItem.Size = new System.Drawing.Size(134, 22);
            this.refreshDataToolStripMenuItem.Text = "Refresh Data";
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(131, 6);
            // 
            // panelLegerDtls
            // 
            this.panelLegerDtls.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelLegerDtls.Controls.Add(this.dgvXFind);
            this.panelLegerDtls.Controls.Add(this.panelBillToBillTop);
            this.panelLegerDtls.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelLegerDtls.Location = new System.Drawing.Point(0, 274);
            this.panelLegerDtls.Name = "panelLegerDtls";
            this.panelLegerDtls.Size = new System.Drawing.Size(913, 170);
            this.panelLegerDtls.TabIndex = 221;
            this.panelLegerDtls.Visible = false;
            // 
            // dgvXFind
            // 
            this.dgvXFind.AllowUserToAddRows = false;
            this.dgvXFind.AllowUserToDeleteRows = false;
            this.dgvXFind.AllowUserToOrderColumns = true;
            this.dgvXFind.AllowUserToResizeRows = false;
            this.dgvXFind.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvXFind.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvXFind.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvXFind.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nodays,
            this.ColInvAmt,
            this.ColBalAmt,
            this.ColCumAmt});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.ButtonFace;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvXFind.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvXFind.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvXFind.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.dgvXFind.Location = new System.Drawing.Point(0, 21);
            this.dgvXFind.Name = "dgvXFind";
            this.dgvXFind.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvXFind.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvXFind.RowHeadersVisible = false;
            dataGridViewCellStyle4.Format = "N2";
            dataGridViewCellStyle4.NullValue = null;
            this.dgvXFind.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvXFind.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvXFind.Size = new System.Drawing.Size(909, 145);
            this.dgvXFind.TabIndex = 2;
            // 
            // nodays
            // 
            // 
            // 
            // 
            this.nodays.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.nodays.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.nodays.DataPropertyName = "nodays";
            this.nodays.HeaderText = "Days";
            this.nodays.Name = "nodays";
            this.nodays.ReadOnly = true;
            // 
            // ColInvAmt
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColInvAmt.DefaultCellStyle = dataGridViewCellStyle5;
            this.ColInvAmt.HeaderText = "Invoice.Amt";
            this.ColInvAmt.Name = "ColInvAmt";
            this.ColInvAmt.ReadOnly = true;
            // 
            // ColBalAmt
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColBalAmt.DefaultCellStyle = dataGridViewCellStyle6;
            this.ColBalAmt.HeaderText = "Balance.Amt";
            this.ColBalAmt.Name = "ColBalAmt";
            this.ColBalAmt.ReadOnly = true;
            // 
            // ColCumAmt
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColCumAmt.DefaultCellStyle = dataGridViewCellStyle7;
            this.ColCumAmt.HeaderText = "Cum.Balance";
            this.ColCumAmt.Name = "ColCumAmt";
            this.ColCumAmt.ReadOnly = true;
            // 
            // panelBillToBillTop
            // 
            this.panelBillToBillTop.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelBillToBillTop.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelBillToBillTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelBillToBillTop.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelBillToBillTop.Location = new System.Drawing.Point(0, 0);
            this.panelBillToBillTop.Name = "panelBillToBillTop";
            this.panelBillToBillTop.Size = new System.Drawing.Size(909, 21);
            this.panelBillToBillTop.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelBillToBillTop.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelBillToBillTop.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelBillToBillTop.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelBillToBillTop.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelBillToBillTop.Style.GradientAngle = 90;
            this.panelBillToBillTop.TabIndex = 85;
            this.panelBillToBillTop.Text = "Bill To Bill Details";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.dgvX1);
            this.panel4.Controls.Add(this.panelFindTop);
            this.panel4.Location = new System.Drawing.Point(18, 203);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(402, 44);
            this.panel4.TabIndex = 81;
            this.panel4.Visible = false;
            this.panel4.VisibleChanged += new System.EventHandler(this.panel4_VisibleChanged);
            // 
            // dgvX1
            // 
            this.dgvX1.AllowUserToAddRows = false;
            this.dgvX1.AllowUserToResizeRows = false;
            this.dgvX1.BackgroundColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvX1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.dgvX1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle9.Format = "N2";
            dataGridViewCellStyle9.NullValue = null;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvX1.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgvX1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvX1.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.dgvX1.Location = new System.Drawing.Point(0, 19);
            this.dgvX1.MultiSelect = false;
            this.dgvX1.Name = "dgvX1";
            this.dgvX1.ReadOnly = true;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvX1.RowHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.dgvX1.RowHeadersVisible = false;
            dataGridViewCellStyle11.Format = "N2";
            dataGridViewCellStyle11.NullValue = null;
            this.dgvX1.RowsDefaultCellStyle = dataGridViewCellStyle11;
            this.dgvX1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvX1.Size = new System.Drawing.Size(402, 25);
            this.dgvX1.TabIndex = 43;
            this.dgvX1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvX1_CellDoubleClick);
            this.dgvX1.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvX1_CellFormatting);
            this.dgvX1.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvX1_CellLeave);
            this.dgvX1.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.dgvX1_RowStateChanged);
            this.dgvX1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvX1_KeyDown);
            this.dgvX1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.dgvX1_PreviewKeyDown);
            // 
            // panelFindTop
            // 
            this.panelFindTop.Controls.Add(this.MskTDt);
            this.panelFindTop.Controls.Add(this.labelX8);
            this.panelFindTop.Controls.Add(this.MskFDt);
            this.panelFindTop.Controls.Add(this.txtSrchX);
            this.panelFindTop.Controls.Add(this.labelX7);
            this.panelFindTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelFindTop.Location = new System.Drawing.Point(0, 0);
            this.panelFindTop.Name = "panelFindTop";
            this.panelFindTop.Size = new System.Drawing.Size(402, 19);
            this.panelFindTop.TabIndex = 10010;
            // 
            // MskTDt
            // 
            this.MskTDt.AutoAdvance = true;
            this.MskTDt.AutoOffFreeTextEntry = true;
            // 
            // 
            // 
            this.MskTDt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.MskTDt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MskTDt.ButtonCustom2.Image = ((System.Drawing.Image)(resources.GetObject("MskTDt.ButtonCustom2.Image")));
            this.MskTDt.ButtonCustom2.Visible = true;
            this.MskTDt.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.MskTDt.ButtonDropDown.Visible = true;
            this.MskTDt.CustomFormat = "dd/MM/yyyy";
            this.MskTDt.Dock = System.Windows.Forms.DockStyle.Left;
            this.MskTDt.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.MskTDt.FocusHighlightEnabled = true;
            this.MskTDt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MskTDt.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.MskTDt.Location = new System.Drawing.Point(170, 0);
            // 
            // 
            // 
            this.MskTDt.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.MskTDt.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.MskTDt.MonthCalendar.BackgroundStyle.Class = "";
            this.MskTDt.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MskTDt.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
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
            // 
            // 
            // 
            this.MskTDt.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.MskTDt.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.MskTDt.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.MskTDt.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.MskTDt.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MskTDt.MonthCalendar.TodayButtonVisible = true;
            this.MskTDt.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.MskTDt.Name = "MskTDt";
            this.MskTDt.Size = new System.Drawing.Size(100, 21);
            this.MskTDt.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.MskTDt.TabIndex = 10021;
            this.MskTDt.ButtonClearClick += new System.ComponentModel.CancelEventHandler(this.MskTDt_ButtonClearClick);
            this.MskTDt.ButtonCustom2Click += new System.EventHandler(this.MskTDt_ButtonCustom2Click);
            this.MskTDt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.MskTDt_KeyPress);
            // 
            // labelX8
            // 
            this.labelX8.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX8.BackgroundStyle.Class = "";
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelX8.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.labelX8.Location = new System.Drawing.Point(145, 0);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(25, 19);
            this.labelX8.TabIndex = 10020;
            this.labelX8.Text = "To :";
            // 
            // MskFDt
            // 
            this.MskFDt.AutoAdvance = true;
            this.MskFDt.AutoOffFreeTextEntry = true;
            // 
            // 
            // 
            this.MskFDt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.MskFDt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MskFDt.ButtonCustom2.Image = ((System.Drawing.Image)(resources.GetObject("MskFDt.ButtonCustom2.Image")));
            this.MskFDt.ButtonCustom2.Visible = true;
            this.MskFDt.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.MskFDt.ButtonDropDown.Visible = true;
            this.MskFDt.CustomFormat = "dd/MM/yyyy";
            this.MskFDt.Dock = System.Windows.Forms.DockStyle.Left;
            this.MskFDt.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.MskFDt.FocusHighlightEnabled = true;
            this.MskFDt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MskFDt.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.MskFDt.Location = new System.Drawing.Point(42, 0);
            // 
            // 
            // 
            this.MskFDt.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.MskFDt.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.MskFDt.MonthCalendar.BackgroundStyle.Class = "";
            this.MskFDt.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MskFDt.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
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
            // 
            // 
            // 
            this.MskFDt.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.MskFDt.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.MskFDt.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.MskFDt.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.MskFDt.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MskFDt.MonthCalendar.TodayButtonVisible = true;
            this.MskFDt.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.MskFDt.Name = "MskFDt";
            this.MskFDt.Size = new System.Drawing.Size(103, 21);
            this.MskFDt.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.MskFDt.TabIndex = 10019;
            this.MskFDt.ButtonCustom2Click += new System.EventHandler(this.MskFDt_ButtonCustom2Click);
            this.MskFDt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.MskFDt_KeyPress);
            // 
            // txtSrchX
            // 
            // 
            // 
            // 
            this.txtSrchX.Border.Class = "TextBoxBorder";
            this.txtSrchX.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSrchX.ButtonCustom.Image = ((System.Drawing.Image)(resources.GetObject("txtSrchX.ButtonCustom.Image")));
            this.txtSrchX.ButtonCustom.Shortcut = DevComponents.DotNetBar.eShortcut.F3;
            this.txtSrchX.ButtonCustom.Visible = true;
            this.txtSrchX.ButtonCustom2.Shortcut = DevComponents.DotNetBar.eShortcut.AltF4;
            this.txtSrchX.ButtonCustom2.Text = "X";
            this.txtSrchX.ButtonCustom2.Visible = true;
            this.txtSrchX.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSrchX.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtSrchX.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txtSrchX.FocusHighlightEnabled = true;
            this.txtSrchX.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSrchX.Location = new System.Drawing.Point(221, 0);
            this.txtSrchX.Name = "txtSrchX";
            this.txtSrchX.Size = new System.Drawing.Size(181, 22);
            this.txtSrchX.TabIndex = 10018;
            this.txtSrchX.WatermarkColor = System.Drawing.SystemColors.ButtonShadow;
            this.txtSrchX.WatermarkText = "Type Here Search Text";
            this.txtSrchX.ButtonCustom2Click += new System.EventHandler(this.txtSrchX_ButtonCustom2Click);
            this.txtSrchX.TextChanged += new System.EventHandler(this.txtSrchX_TextChanged);
            this.txtSrchX.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSrchX_KeyDown);
            this.txtSrchX.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSrchX_KeyPress);
            this.txtSrchX.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtSrchX_KeyUp);
            // 
            // labelX7
            // 
            this.labelX7.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX7.BackgroundStyle.Class = "";
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelX7.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.labelX7.Location = new System.Drawing.Point(0, 0);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(42, 19);
            this.labelX7.TabIndex = 10022;
            this.labelX7.Text = "From :";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.btnChkPrint);
            this.panel3.Controls.Add(this.btnnEnd);
            this.panel3.Controls.Add(this.btnnNext);
            this.panel3.Controls.Add(this.btnnPrev);
            this.panel3.Controls.Add(this.btnnTop);
            this.panel3.Controls.Add(this.btnprint);
            this.panel3.Controls.Add(this.BtnFind);
            this.panel3.Controls.Add(this.brnDelete);
            this.panel3.Controls.Add(this.BtnSaveNew);
            this.panel3.Controls.Add(this.BtnCancel);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 444);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(913, 23);
            this.panel3.TabIndex = 80;
            // 
            // btnChkPrint
            // 
            this.btnChkPrint.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnChkPrint.AllowDrop = true;
            this.btnChkPrint.CallBasePaintBackground = true;
            this.btnChkPrint.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnChkPrint.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnChkPrint.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnChkPrint.Location = new System.Drawing.Point(530, 0);
            this.btnChkPrint.Name = "btnChkPrint";
            this.btnChkPrint.Size = new System.Drawing.Size(98, 23);
            this.btnChkPrint.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnChkPrint.TabIndex = 65;
            this.btnChkPrint.Text = "&Check Print";
            this.btnChkPrint.Click += new System.EventHandler(this.btnChkPrint_Click);
            // 
            // btnnEnd
            // 
            this.btnnEnd.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnnEnd.AllowDrop = true;
            this.btnnEnd.CallBasePaintBackground = true;
            this.btnnEnd.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnnEnd.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnnEnd.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnnEnd.Location = new System.Drawing.Point(171, 0);
            this.btnnEnd.Name = "btnnEnd";
            this.btnnEnd.Size = new System.Drawing.Size(57, 23);
            this.btnnEnd.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnnEnd.TabIndex = 62;
            this.btnnEnd.Text = "&End";
            this.btnnEnd.Click += new System.EventHandler(this.btnnEnd_Click);
            // 
            // btnnNext
            // 
            this.btnnNext.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnnNext.AllowDrop = true;
            this.btnnNext.CallBasePaintBackground = true;
            this.btnnNext.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnnNext.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnnNext.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnnNext.Location = new System.Drawing.Point(114, 0);
            this.btnnNext.Name = "btnnNext";
            this.btnnNext.Size = new System.Drawing.Size(57, 23);
            this.btnnNext.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnnNext.TabIndex = 64;
            this.btnnNext.Text = "&Next";
            this.btnnNext.Click += new System.EventHandler(this.btnnNext_Click);
            // 
            // btnnPrev
            // 
            this.btnnPrev.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnnPrev.CallBasePaintBackground = true;
            this.btnnPrev.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnnPrev.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnnPrev.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnnPrev.Location = new System.Drawing.Point(57, 0);
            this.btnnPrev.Name = "btnnPrev";
            this.btnnPrev.Size = new System.Drawing.Size(57, 23);
            this.btnnPrev.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnnPrev.TabIndex = 61;
            this.btnnPrev.Text = "&Previous";
            this.btnnPrev.Click += new System.EventHandler(this.btnnPrev_Click);
            // 
            // btnnTop
            // 
            this.btnnTop.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnnTop.BackColor = System.Drawing.Color.Transparent;
            this.btnnTop.CallBasePaintBackground = true;
            this.btnnTop.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnnTop.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnnTop.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnnTop.Location = new System.Drawing.Point(0, 0);
            this.btnnTop.Name = "btnnTop";
            this.btnnTop.Size = new System.Drawing.Size(57, 23);
            this.btnnTop.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnnTop.TabIndex = 63;
            this.btnnTop.Text = "&Top";
            this.btnnTop.Click += new System.EventHandler(this.btnnTop_Click);
            // 
            // btnprint
            // 
            this.btnprint.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnprint.AllowDrop = true;
            this.btnprint.CallBasePaintBackground = true;
            this.btnprint.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnprint.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnprint.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnprint.Location = new System.Drawing.Point(628, 0);
            this.btnprint.Name = "btnprint";
            this.btnprint.Size = new System.Drawing.Size(57, 23);
            this.btnprint.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnprint.TabIndex = 50;
            this.btnprint.Text = "&Print";
            this.btnprint.Click += new System.EventHandler(this.btnprint_Click);
            this.btnprint.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnprint_MouseDown);
            // 
            // BtnFind
            // 
            this.BtnFind.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BtnFind.AllowDrop = true;
            this.BtnFind.CallBasePaintBackground = true;
            this.BtnFind.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.BtnFind.Dock = System.Windows.Forms.DockStyle.Right;
            this.BtnFind.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.BtnFind.Location = new System.Drawing.Point(685, 0);
            this.BtnFind.Name = "BtnFind";
            this.BtnFind.Size = new System.Drawing.Size(57, 23);
            this.BtnFind.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.BtnFind.TabIndex = 38;
            this.BtnFind.Text = "&Find";
            this.BtnFind.Click += new System.EventHandler(this.BtnFind_Click);
            this.BtnFind.MouseDown += new System.Windows.Forms.MouseEventHandler(this.BtnFind_MouseDown);
            // 
            // brnDelete
            // 
            this.brnDelete.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.brnDelete.AllowDrop = true;
            this.brnDelete.CallBasePaintBackground = true;
            this.brnDelete.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.brnDelete.Dock = System.Windows.Forms.DockStyle.Right;
            this.brnDelete.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.brnDelete.Location = new System.Drawing.Point(742, 0);
            this.brnDelete.Name = "brnDelete";
            this.brnDelete.Size = new System.Drawing.Size(57, 23);
            this.brnDelete.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.brnDelete.TabIndex = 41;
            this.brnDelete.Text = "&Delete";
            this.brnDelete.Click += new System.EventHandler(this.brnDelete_Click);
            // 
            // BtnSaveNew
            // 
            this.BtnSaveNew.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BtnSaveNew.CallBasePaintBackground = true;
            this.BtnSaveNew.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.BtnSaveNew.Dock = System.Windows.Forms.DockStyle.Right;
            this.BtnSaveNew.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.BtnSaveNew.Location = new System.Drawing.Point(799, 0);
            this.BtnSaveNew.Name = "BtnSaveNew";
            this.BtnSaveNew.Size = new System.Drawing.Size(57, 23);
            this.BtnSaveNew.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.BtnSaveNew.TabIndex = 10;
            this.BtnSaveNew.Text = "&Save";
            this.BtnSaveNew.Click += new System.EventHandler(this.BtnSaveNew_Click);
            this.BtnSaveNew.Enter += new System.EventHandler(this.BtnSaveNew_Enter);
            this.BtnSaveNew.Leave += new System.EventHandler(this.BtnSaveNew_Leave);
            // 
            // BtnCancel
            // 
            this.BtnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BtnCancel.CallBasePaintBackground = true;
            this.BtnCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.BtnCancel.Dock = System.Windows.Forms.DockStyle.Right;
            this.BtnCancel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.BtnCancel.Location = new System.Drawing.Point(856, 0);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new System.Drawing.Size(57, 23);
            this.BtnCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.BtnCancel.TabIndex = 1;
            this.BtnCancel.Text = "&Cancel";
            this.BtnCancel.Click += new System.EventHandler(this.BtnCancel_Click);
            // 
            // panelDetails
            // 
            this.panelDetails.Controls.Add(this.panelGst);
            this.panelDetails.Controls.Add(this.DgvParty);
            this.panelDetails.Controls.Add(this.cmbType);
            this.panelDetails.Controls.Add(this.txtVchNo);
            this.panelDetails.Controls.Add(this.txtFname);
            this.panelDetails.Controls.Add(this.dblWithdraw);
            this.panelDetails.Controls.Add(this.labelX9);
            this.panelDetails.Controls.Add(this.labelX5);
            this.panelDetails.Controls.Add(this.labelX4);
            this.panelDetails.Controls.Add(this.labelX1);
            this.panelDetails.Controls.Add(this.labelX3);
            this.panelDetails.Controls.Add(this.labelX2);
            this.panelDetails.Controls.Add(this.MskDate1);
            this.panelDetails.Controls.Add(this.txtremarks);
            this.panelDetails.Controls.Add(this.dblDeposite);
            this.panelDetails.Controls.Add(this.dbBnkChrg);
            this.panelDetails.Controls.Add(this.labelX6);
            this.panelDetails.Controls.Add(this.LblXAdd1);
            this.panelDetails.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelDetails.Location = new System.Drawing.Point(0, 41);
            this.panelDetails.Name = "panelDetails";
            this.panelDetails.Size = new System.Drawing.Size(913, 233);
            this.panelDetails.TabIndex = 78;
            // 
            // panelGst
            // 
            this.panelGst.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelGst.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelGst.Controls.Add(this.dgvGst);
            this.panelGst.Controls.Add(this.panelGstTop);
            this.panelGst.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelGst.Location = new System.Drawing.Point(481, 0);
            this.panelGst.Name = "panelGst";
            this.panelGst.Size = new System.Drawing.Size(432, 233);
            this.panelGst.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelGst.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelGst.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelGst.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelGst.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelGst.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelGst.Style.GradientAngle = 90;
            this.panelGst.TabIndex = 217;
            this.panelGst.Visible = false;
            // 
            // dgvGst
            // 
            this.dgvGst.AllowUserToAddRows = false;
            this.dgvGst.AllowUserToResizeRows = false;
            this.dgvGst.BackgroundColor = System.Drawing.Color.LightSteelBlue;
            this.dgvGst.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvGst.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.dgvGst.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvGst.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColTaxDescription,
            this.ColTaxid,
            this.ColHsn,
            this.ColActualAmt,
            this.ColCsgt,
            this.ColSgst,
            this.ColIgst,
            this.ColCess,
            this.ColTaxrate});
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle13.Format = "N2";
            dataGridViewCellStyle13.NullValue = null;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvGst.DefaultCellStyle = dataGridViewCellStyle13;
            this.dgvGst.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvGst.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.dgvGst.Location = new System.Drawing.Point(0, 18);
            this.dgvGst.MultiSelect = false;
            this.dgvGst.Name = "dgvGst";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle14.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvGst.RowHeadersDefaultCellStyle = dataGridViewCellStyle14;
            this.dgvGst.RowHeadersVisible = false;
            dataGridViewCellStyle15.Format = "N2";
            dataGridViewCellStyle15.NullValue = null;
            this.dgvGst.RowsDefaultCellStyle = dataGridViewCellStyle15;
            this.dgvGst.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvGst.Size = new System.Drawing.Size(432, 215);
            this.dgvGst.TabIndex = 44;
            this.dgvGst.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvGst_CellEndEdit);
            // 
            // ColTaxDescription
            // 
            this.ColTaxDescription.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColTaxDescription.DataPropertyName = "taxdesc";
            this.ColTaxDescription.FillWeight = 90F;
            this.ColTaxDescription.HeaderText = "Tax.Description";
            this.ColTaxDescription.MinimumWidth = 90;
            this.ColTaxDescription.Name = "ColTaxDescription";
            // 
            // ColTaxid
            // 
            // 
            // 
            // 
            this.ColTaxid.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColTaxid.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColTaxid.DataPropertyName = "taxid";
            this.ColTaxid.HeaderText = "Taxid";
            this.ColTaxid.Name = "ColTaxid";
            this.ColTaxid.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColTaxid.Visible = false;
            // 
            // ColHsn
            // 
            this.ColHsn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColHsn.DataPropertyName = "HSN";
            this.ColHsn.FillWeight = 50F;
            this.ColHsn.HeaderText = "HSN";
            this.ColHsn.MinimumWidth = 50;
            this.ColHsn.Name = "ColHsn";
            this.ColHsn.Width = 50;
            // 
            // ColActualAmt
            // 
            this.ColActualAmt.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            // 
            // 
            // 
            this.ColActualAmt.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColActualAmt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColActualAmt.DataPropertyName = "ActualAmt";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColActualAmt.DefaultCellStyle = dataGridViewCellStyle16;
            this.ColActualAmt.FillWeight = 90F;
            this.ColActualAmt.HeaderText = "Actual.Amount";
            this.ColActualAmt.Increment = 1D;
            this.ColActualAmt.MinimumWidth = 90;
            this.ColActualAmt.Name = "ColActualAmt";
            this.ColActualAmt.Width = 90;
            // 
            // ColCsgt
            // 
            this.ColCsgt.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            // 
            // 
            // 
            this.ColCsgt.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColCsgt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColCsgt.DataPropertyName = "CGST";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColCsgt.DefaultCellStyle = dataGridViewCellStyle17;
            this.ColCsgt.FillWeight = 70F;
            this.ColCsgt.HeaderText = "CGST";
            this.ColCsgt.Increment = 1D;
            this.ColCsgt.MinimumWidth = 70;
            this.ColCsgt.Name = "ColCsgt";
            this.ColCsgt.Width = 70;
            // 
            // ColSgst
            // 
            this.ColSgst.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            // 
            // 
            // 
            this.ColSgst.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColSgst.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColSgst.DataPropertyName = "SGST";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColSgst.DefaultCellStyle = dataGridViewCellStyle18;
            this.ColSgst.FillWeight = 70F;
            this.ColSgst.HeaderText = "SGST";
            this.ColSgst.Increment = 1D;
            this.ColSgst.MinimumWidth = 70;
            this.ColSgst.Name = "ColSgst";
            this.ColSgst.Width = 70;
            // 
            // ColIgst
            // 
            this.ColIgst.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            // 
            // 
            // 
            this.ColIgst.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColIgst.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColIgst.DataPropertyName = "IGST";
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColIgst.DefaultCellStyle = dataGridViewCellStyle19;
            this.ColIgst.FillWeight = 70F;
            this.ColIgst.HeaderText = "IGST";
            this.ColIgst.Increment = 1D;
            this.ColIgst.MinimumWidth = 70;
            this.ColIgst.Name = "ColIgst";
            this.ColIgst.Width = 70;
            // 
            // ColCess
            // 
            this.ColCess.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            // 
            // 
            // 
            this.ColCess.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColCess.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColCess.DataPropertyName = "CESS";
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColCess.DefaultCellStyle = dataGridViewCellStyle20;
            this.ColCess.FillWeight = 70F;
            this.ColCess.HeaderText = "CESS";
            this.ColCess.Increment = 1D;
            this.ColCess.MinimumWidth = 70;
            this.ColCess.Name = "ColCess";
            this.ColCess.Width = 70;
            // 
            // ColTaxrate
            // 
            // 
            // 
            // 
            this.ColTaxrate.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColTaxrate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColTaxrate.DataPropertyName = "taxrate";
            this.ColTaxrate.HeaderText = "Taxrate";
            this.ColTaxrate.Increment = 1D;
            this.ColTaxrate.Name = "ColTaxrate";
            this.ColTaxrate.Visible = false;
            // 
            // panelGstTop
            // 
            this.panelGstTop.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelGstTop.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelGstTop.Controls.Add(this.txtGst);
            this.panelGstTop.Controls.Add(this.labelX12);
            this.panelGstTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelGstTop.Location = new System.Drawing.Point(0, 0);
            this.panelGstTop.Name = "panelGstTop";
            this.panelGstTop.Size = new System.Drawing.Size(432, 18);
            this.panelGstTop.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelGstTop.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelGstTop.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelGstTop.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelGstTop.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelGstTop.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelGstTop.Style.GradientAngle = 90;
            this.panelGstTop.TabIndex = 0;
            // 
            // txtGst
            // 
            // 
            // 
            // 
            this.txtGst.Border.Class = "TextBoxBorder";
            this.txtGst.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtGst.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtGst.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtGst.Location = new System.Drawing.Point(53, 0);
            this.txtGst.Name = "txtGst";
            this.txtGst.Size = new System.Drawing.Size(154, 20);
            this.txtGst.TabIndex = 57;
            this.txtGst.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtGst.Leave += new System.EventHandler(this.txtGst_Leave);
            // 
            // labelX12
            // 
            // 
            // 
            // 
            this.labelX12.BackgroundStyle.Class = "";
            this.labelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX12.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelX12.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelX12.Location = new System.Drawing.Point(0, 0);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(53, 18);
            this.labelX12.TabIndex = 58;
            this.labelX12.Text = "GST :";
            this.labelX12.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labelX12.TextLineAlignment = System.Drawing.StringAlignment.Far;
            // 
            // DgvParty
            // 
            this.DgvParty.AllowUserToAddRows = false;
            this.DgvParty.AllowUserToDeleteRows = false;
            this.DgvParty.AllowUserToResizeRows = false;
            this.DgvParty.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DgvParty.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle21.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle21.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle21.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle21.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle21.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgvParty.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle21;
            this.DgvParty.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgvParty.ColumnHeadersVisible = false;
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle22.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle22.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle22.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle22.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle22.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DgvParty.DefaultCellStyle = dataGridViewCellStyle22;
            this.DgvParty.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.DgvParty.Location = new System.Drawing.Point(99, 48);
            this.DgvParty.Name = "DgvParty";
            this.DgvParty.ReadOnly = true;
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle23.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle23.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle23.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle23.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle23.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgvParty.RowHeadersDefaultCellStyle = dataGridViewCellStyle23;
            this.DgvParty.RowHeadersVisible = false;
            this.DgvParty.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DgvParty.Size = new System.Drawing.Size(388, 21);
            this.DgvParty.TabIndex = 211;
            this.DgvParty.Visible = false;
            this.DgvParty.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvParty_CellEnter);
            this.DgvParty.Enter += new System.EventHandler(this.DgvParty_Enter);
            this.DgvParty.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DgvParty_KeyPress);
            this.DgvParty.MouseClick += new System.Windows.Forms.MouseEventHandler(this.DgvParty_MouseClick);
            this.DgvParty.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.DgvParty_MouseDoubleClick);
            // 
            // cmbType
            // 
            this.cmbType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbType.ContextMenuStrip = this.cmDifBank;
            this.cmbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbType.FormattingEnabled = true;
            this.cmbType.Location = new System.Drawing.Point(186, 6);
            this.cmbType.Name = "cmbType";
            this.cmbType.Size = new System.Drawing.Size(235, 21);
            this.cmbType.TabIndex = 216;
            this.cmbType.Enter += new System.EventHandler(this.cmbType_Enter);
            this.cmbType.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbType_KeyPress);
            // 
            // cmDifBank
            // 
            this.cmDifBank.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.cmDifBank.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolSaveBank});
            this.cmDifBank.Name = "cntxMenuSort1";
            this.cmDifBank.ShowImageMargin = false;
            this.cmDifBank.Size = new System.Drawing.Size(78, 26);
            // 
            // toolSaveBank
            // 
            this.toolSaveBank.Name = "toolSaveBank";
            this.toolSaveBank.Size = new System.Drawing.Size(77, 22);
            this.toolSaveBank.Text = "Save";
            this.toolSaveBank.Click += new System.EventHandler(this.toolSaveBank_Click);
            // 
            // txtVchNo
            // 
            this.txtVchNo.AcceptsReturn = true;
            this.txtVchNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtVchNo.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVchNo.Location = new System.Drawing.Point(99, 48);
            this.txtVchNo.Name = "txtVchNo";
            this.txtVchNo.Size = new System.Drawing.Size(104, 22);
            this.txtVchNo.TabIndex = 215;
            this.txtVchNo.WordWrap = false;
            this.txtVchNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtVchNo_KeyPress);
            // 
            // txtFname
            // 
            // 
            // 
            // 
            this.txtFname.Border.Class = "TextBoxBorder";
            this.txtFname.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtFname.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFname.Location = new System.Drawing.Point(99, 28);
            this.txtFname.MaxLength = 50;
            this.txtFname.Name = "txtFname";
            this.txtFname.Size = new System.Drawing.Size(322, 20);
            this.txtFname.TabIndex = 212;
            this.txtFname.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtFname.WatermarkText = "Name";
            this.txtFname.TextChanged += new System.EventHandler(this.txtFname_TextChanged);
            this.txtFname.Enter += new System.EventHandler(this.txtFname_Enter);
            this.txtFname.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFname_KeyDown);
            this.txtFname.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFname_KeyPress);
            this.txtFname.Leave += new System.EventHandler(this.txtFname_Leave);
            // 
            // dblWithdraw
            // 
            // 
            // 
            // 
            this.dblWithdraw.AllowEmptyState = false;
            this.dblWithdraw.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dblWithdraw.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dblWithdraw.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.dblWithdraw.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dblWithdraw.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.dblWithdraw.Increment = 1D;
            this.dblWithdraw.Location = new System.Drawing.Point(99, 96);
            this.dblWithdraw.MinValue = 0D;
            this.dblWithdraw.Name = "dblWithdraw";
            this.dblWithdraw.ShowUpDown = true;
            this.dblWithdraw.Size = new System.Drawing.Size(124, 21);
            this.dblWithdraw.TabIndex = 7;
            this.dblWithdraw.ValueChanged += new System.EventHandler(this.dblWithdraw_ValueChanged);
            this.dblWithdraw.Enter += new System.EventHandler(this.dblWithdraw_Enter);
            this.dblWithdraw.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dblWithdraw_KeyPress);
            // 
            // labelX9
            // 
            // 
            // 
            // 
            this.labelX9.BackgroundStyle.Class = "";
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.labelX9.Location = new System.Drawing.Point(15, 96);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(79, 21);
            this.labelX9.TabIndex = 92;
            this.labelX9.Text = "Withdraw :";
            this.labelX9.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX5
            // 
            // 
            // 
            // 
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX5.Location = new System.Drawing.Point(-2, 72);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(96, 21);
            this.labelX5.TabIndex = 88;
            this.labelX5.Text = "Bank Charges :";
            this.labelX5.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX4
            // 
            // 
            // 
            // 
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX4.Location = new System.Drawing.Point(31, 121);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(63, 19);
            this.labelX4.TabIndex = 87;
            this.labelX4.Text = "Remarks :";
            this.labelX4.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX1
            // 
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX1.Location = new System.Drawing.Point(14, 47);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(80, 24);
            this.labelX1.TabIndex = 86;
            this.labelX1.Text = "Voucher No :";
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX3
            // 
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX3.Location = new System.Drawing.Point(14, 27);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(80, 18);
            this.labelX3.TabIndex = 85;
            this.labelX3.Text = "Name :";
            this.labelX3.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX2
            // 
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX2.Location = new System.Drawing.Point(14, 3);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(80, 19);
            this.labelX2.TabIndex = 84;
            this.labelX2.Text = "Date :";
            this.labelX2.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // MskDate1
            // 
            // 
            // 
            // 
            this.MskDate1.AntiAlias = true;
            this.MskDate1.AutoAdvance = true;
            this.MskDate1.AutoOffFreeTextEntry = true;
            this.MskDate1.AutoSelectDate = true;
            // 
            // 
            // 
            this.MskDate1.BackgroundStyle.Class = "DateTimeInputBackground";
            this.MskDate1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MskDate1.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.MskDate1.ButtonDropDown.Visible = true;
            this.MskDate1.CustomFormat = "dd/MM/yyyy";
            this.MskDate1.DisabledBackColor = System.Drawing.Color.White;
            this.MskDate1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MskDate1.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.MskDate1.Location = new System.Drawing.Point(99, 7);
            // 
            // 
            // 
            this.MskDate1.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.MskDate1.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.MskDate1.MonthCalendar.BackgroundStyle.Class = "";
            this.MskDate1.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MskDate1.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.MskDate1.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.MskDate1.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.MskDate1.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.MskDate1.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.MskDate1.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.MskDate1.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.MskDate1.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.MskDate1.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MskDate1.MonthCalendar.DisplayMonth = new System.DateTime(2010, 9, 1, 0, 0, 0, 0);
            this.MskDate1.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
            this.MskDate1.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.MskDate1.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.MskDate1.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.MskDate1.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.MskDate1.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.MskDate1.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.MskDate1.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MskDate1.MonthCalendar.TodayButtonVisible = true;
            this.MskDate1.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.MskDate1.Name = "MskDate1";
            this.MskDate1.Size = new System.Drawing.Size(83, 21);
            this.MskDate1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.MskDate1.TabIndex = 1;
            this.MskDate1.Enter += new System.EventHandler(this.MskDate1_Enter);
            this.MskDate1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.MskDate1_KeyPress);
            // 
            // txtremarks
            // 
            this.txtremarks.AcceptsReturn = true;
            this.txtremarks.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtremarks.Location = new System.Drawing.Point(99, 121);
            this.txtremarks.Name = "txtremarks";
            this.txtremarks.Size = new System.Drawing.Size(321, 22);
            this.txtremarks.TabIndex = 6;
            this.txtremarks.WordWrap = false;
            this.txtremarks.Enter += new System.EventHandler(this.txtremarks_Enter);
            this.txtremarks.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtremarks_KeyPress);
            // 
            // dblDeposite
            // 
            // 
            // 
            // 
            this.dblDeposite.AllowEmptyState = false;
            this.dblDeposite.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dblDeposite.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dblDeposite.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.dblDeposite.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dblDeposite.ForeColor = System.Drawing.Color.Green;
            this.dblDeposite.Increment = 1D;
            this.dblDeposite.Location = new System.Drawing.Point(302, 96);
            this.dblDeposite.MinValue = 0D;
            this.dblDeposite.Name = "dblDeposite";
            this.dblDeposite.ShowUpDown = true;
            this.dblDeposite.Size = new System.Drawing.Size(118, 21);
            this.dblDeposite.TabIndex = 8;
            this.dblDeposite.ValueChanged += new System.EventHandler(this.dblDeposite_ValueChanged);
            this.dblDeposite.Enter += new System.EventHandler(this.dblDeposite_Enter);
            this.dblDeposite.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dblDeposite_KeyPress);
            this.dblDeposite.Leave += new System.EventHandler(this.dblPayment_Leave);
            // 
            // dbBnkChrg
            // 
            // 
            // 
            // 
            this.dbBnkChrg.AllowEmptyState = false;
            this.dbBnkChrg.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dbBnkChrg.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dbBnkChrg.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.dbBnkChrg.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbBnkChrg.Increment = 1D;
            this.dbBnkChrg.Location = new System.Drawing.Point(99, 72);
            this.dbBnkChrg.MinValue = 0D;
            this.dbBnkChrg.Name = "dbBnkChrg";
            this.dbBnkChrg.ShowUpDown = true;
            this.dbBnkChrg.Size = new System.Drawing.Size(124, 21);
            this.dbBnkChrg.TabIndex = 5;
            this.dbBnkChrg.Enter += new System.EventHandler(this.dbBnkChrg_Enter);
            this.dbBnkChrg.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dbBnkChrg_KeyPress);
            // 
            // labelX6
            // 
            // 
            // 
            // 
            this.labelX6.BackgroundStyle.Class = "";
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX6.ForeColor = System.Drawing.Color.Green;
            this.labelX6.Location = new System.Drawing.Point(232, 96);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(65, 21);
            this.labelX6.TabIndex = 89;
            this.labelX6.Text = "Deposit :";
            this.labelX6.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // LblXAdd1
            // 
            this.LblXAdd1.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.LblXAdd1.BackgroundStyle.Class = "";
            this.LblXAdd1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.LblXAdd1.Location = new System.Drawing.Point(215, 51);
            this.LblXAdd1.Name = "LblXAdd1";
            this.LblXAdd1.Size = new System.Drawing.Size(206, 17);
            this.LblXAdd1.TabIndex = 90;
            // 
            // panelFormTop
            // 
            this.panelFormTop.Controls.Add(this.labelX10);
            this.panelFormTop.Controls.Add(this.reflectionLabel1);
            this.panelFormTop.Controls.Add(this.lblSysno);
            this.panelFormTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelFormTop.Location = new System.Drawing.Point(0, 0);
            this.panelFormTop.Name = "panelFormTop";
            this.panelFormTop.Size = new System.Drawing.Size(913, 41);
            this.panelFormTop.TabIndex = 79;
            // 
            // labelX10
            // 
            // 
            // 
            // 
            this.labelX10.BackgroundStyle.Class = "";
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelX10.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX10.Location = new System.Drawing.Point(742, 0);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(72, 41);
            this.labelX10.TabIndex = 215;
            this.labelX10.Text = "Sys no  :";
            this.labelX10.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // reflectionLabel1
            // 
            // 
            // 
            // 
            this.reflectionLabel1.BackgroundStyle.Class = "";
            this.reflectionLabel1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.reflectionLabel1.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.reflectionLabel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.reflectionLabel1.Location = new System.Drawing.Point(0, 0);
            this.reflectionLabel1.Name = "reflectionLabel1";
            this.reflectionLabel1.Size = new System.Drawing.Size(154, 41);
            this.reflectionLabel1.TabIndex = 94;
            this.reflectionLabel1.Text = "<b><font size=\"+6\">Bank <font color=\"#B02B2C\">Entry</font></font></b>";
            // 
            // lblSysno
            // 
            // 
            // 
            // 
            this.lblSysno.BackgroundStyle.Class = "";
            this.lblSysno.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblSysno.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblSysno.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSysno.Location = new System.Drawing.Point(814, 0);
            this.lblSysno.Name = "lblSysno";
            this.lblSysno.Size = new System.Drawing.Size(99, 41);
            this.lblSysno.TabIndex = 216;
            this.lblSysno.Text = "System No";
            // 
            // panelStatus
            // 
            this.panelStatus.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelStatus.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelStatus.Controls.Add(this.panelEx2);
            this.panelStatus.Controls.Add(this.lblmsg);
            this.panelStatus.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelStatus.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelStatus.Location = new System.Drawing.Point(0, 467);
            this.panelStatus.Name = "panelStatus";
            this.panelStatus.Size = new System.Drawing.Size(913, 20);
            this.panelStatus.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelStatus.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelStatus.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelStatus.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelStatus.Style.ForeColor.Color = System.Drawing.Color.DarkBlue;
            this.panelStatus.Style.GradientAngle = 90;
            this.panelStatus.TabIndex = 212;
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.panelBottom);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelEx2.Location = new System.Drawing.Point(0, 0);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(913, 20);
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.Color = System.Drawing.Color.DarkBlue;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 59;
            // 
            // panelBottom
            // 
            this.panelBottom.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelBottom.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelBottom.Location = new System.Drawing.Point(0, 3);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(913, 17);
            this.panelBottom.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelBottom.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelBottom.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelBottom.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelBottom.Style.ForeColor.Color = System.Drawing.Color.DarkBlue;
            this.panelBottom.Style.GradientAngle = 90;
            this.panelBottom.TabIndex = 59;
            // 
            // lblmsg
            // 
            // 
            // 
            // 
            this.lblmsg.BackgroundStyle.Class = "";
            this.lblmsg.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblmsg.Location = new System.Drawing.Point(3, 0);
            this.lblmsg.Name = "lblmsg";
            this.lblmsg.Size = new System.Drawing.Size(507, 17);
            this.lblmsg.TabIndex = 49;
            // 
            // bankentry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(913, 487);
            this.Controls.Add(this.panelEx1);
            this.KeyPreview = true;
            this.Name = "bankentry";
            this.Text = "Bank Entry";
            this.Load += new System.EventHandler(this.bankentry_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.bankentry_KeyDown);
            this.Shown += new System.EventHandler(this.bankentry_Shown);
            this.VisibleChanged += new System.EventHandler(this.bankentry_VisibleChanged);
            this.panelEx1.ResumeLayout(false);
            this.cntxMenuSort1.ResumeLayout(false);
            this.panelLegerDtls.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvXFind)).EndInit();
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvX1)).EndInit();
            this.panelFindTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MskTDt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MskFDt)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panelDetails.ResumeLayout(false);
            this.panelDetails.PerformLayout();
            this.panelGst.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvGst)).EndInit();
            this.panelGstTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DgvParty)).EndInit();
            this.cmDifBank.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dblWithdraw)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MskDate1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dblDeposite)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dbBnkChrg)).EndInit();
            this.panelFormTop.ResumeLayout(false);
            this.panelStatus.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
