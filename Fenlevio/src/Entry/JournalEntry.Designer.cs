using System;
using System.IO;
using System.Windows.Forms;

namespace Fenlevio.Entry
{
    public class JournalEntry : System.Windows.Forms.Form
    {

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(JournalEntry));
            this.panelBg = new DevComponents.DotNetBar.PanelEx();
            this.cntxMenuSort1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.dateWiseSortToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.refreshDataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.panelEntGrd = new System.Windows.Forms.Panel();
            this.PanelFname = new DevComponents.DotNetBar.PanelEx();
            this.DgvFname = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.txtFname = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.panelTot = new DevComponents.DotNetBar.PanelEx();
            this.txtDrTot = new DevComponents.Editors.DoubleInput();
            this.txtCrdTot = new DevComponents.Editors.DoubleInput();
            this.DgvEntry = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.ColFnSysId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColSlno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColPtyName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColVouchNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColRmk = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColDebit = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColCredit = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColExtra = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColIde = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColSlid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColSys = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColVchNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelTop2 = new System.Windows.Forms.Panel();
            this.MskDate1 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.panelTop = new DevComponents.DotNetBar.PanelEx();
            this.reflectionLabel1 = new DevComponents.DotNetBar.Controls.ReflectionLabel();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.LblSystemNo = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.panelFind = new System.Windows.Forms.Panel();
            this.dgvX1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.ribbonBar1 = new DevComponents.DotNetBar.RibbonBar();
            this.CmbSelectX = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.MskTDt = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.MskFDt = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.txtSrchX = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.panelbutn = new DevComponents.DotNetBar.PanelEx();
            this.btnnEnd = new DevComponents.DotNetBar.ButtonX();
            this.btnnNext = new DevComponents.DotNetBar.ButtonX();
            this.btnnPrev = new DevComponents.DotNetBar.ButtonX();
            this.btnnTop = new DevComponents.DotNetBar.ButtonX();
            this.btnFind = new DevComponents.DotNetBar.ButtonX();
            this.brnDelete = new DevComponents.DotNetBar.ButtonX();
            this.btnsave = new DevComponents.DotNetBar.ButtonX();
            this.btncancel = new DevComponents.DotNetBar.ButtonX();
            this.btn_Print = new DevComponents.DotNetBar.ButtonX();
            this.panelStatus = new DevComponents.DotNetBar.PanelEx();
            this.panelBg.SuspendLayout();
            this.cntxMenuSort1.SuspendLayout();
            this.panelEntGrd.SuspendLayout();
            this.PanelFname.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvFname)).BeginInit();
            this.panelTot.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDrTot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCrdTot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DgvEntry)).BeginInit();
            this.panelTop2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MskDate1)).BeginInit();
            this.panelTop.SuspendLayout();
            this.panelFind.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvX1)).BeginInit();
            this.ribbonBar1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MskTDt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MskFDt)).BeginInit();
            this.panelbutn.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelBg
            // 
            this.panelBg.CanvasColor = System.Drawing.Color.Transparent;
            this.panelBg.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelBg.ContextMenuStrip = this.cntxMenuSort1;
            this.panelBg.Controls.Add(this.panelEntGrd);
            this.panelBg.Controls.Add(this.panelTop2);
            this.panelBg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBg.Location = new System.Drawing.Point(0, 0);
            this.panelBg.Name = "panelBg";
            this.panelBg.Size = new System.Drawing.Size(859, 434);
            this.panelBg.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelBg.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(139)))), ((int)(((byte)(181)))), ((int)(((byte)(214)))));
            this.panelBg.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelBg.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelBg.Style.BorderWidth = 0;
            this.panelBg.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelBg.Style.GradientAngle = 90;
            this.panelBg.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Center;
            this.panelBg.TabIndex = 14;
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
            this.cntxMenuSort1.VisibleChanged += new System.EventHandler(this.cntxMenuSort1_VisibleChanged);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(134, 22);
            this.toolStripMenuItem4.Text = "Add New Row";
            this.toolStripMenuItem4.Click += new System.EventHandler(this.toolStripMenuItem4_Click);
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
            // panelEntGrd
            // 
            this.panelEntGrd.Controls.Add(this.PanelFname);
            this.panelEntGrd.Controls.Add(this.panelTot);
            this.panelEntGrd.Controls.Add(this.DgvEntry);
            this.panelEntGrd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEntGrd.Location = new System.Drawing.Point(0, 74);
            this.panelEntGrd.Name = "panelEntGrd";
            this.panelEntGrd.Size = new System.Drawing.Size(859, 360);
            this.panelEntGrd.TabIndex = 96;
            // 
            // PanelFname
            // 
            this.PanelFname.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelFname.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.PanelFname.Controls.Add(this.DgvFname);
            this.PanelFname.Controls.Add(this.txtFname);
            this.PanelFname.Dock = System.Windows.Forms.DockStyle.Right;
            this.PanelFname.Location = new System.Drawing.Point(542, 0);
            this.PanelFname.Name = "PanelFname";
            this.PanelFname.Size = new System.Drawing.Size(317, 341);
            this.PanelFname.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelFname.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PanelFname.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.PanelFname.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelFname.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelFname.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelFname.Style.GradientAngle = 90;
            this.PanelFname.TabIndex = 202;
            this.PanelFname.Text = "panelEx1";
            this.PanelFname.Visible = false;
            // 
            // DgvFname
            // 
            this.DgvFname.AllowUserToAddRows = false;
            this.DgvFname.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DgvFname.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.DgvFname.BackgroundColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.DgvFname.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgvFname.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DgvFname.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.DgvFname.ColumnHeadersVisible = false;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DgvFname.DefaultCellStyle = dataGridViewCellStyle5;
            this.DgvFname.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DgvFname.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.DgvFname.Location = new System.Drawing.Point(0, 20);
            this.DgvFname.Name = "DgvFname";
            this.DgvFname.ReadOnly = true;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgvFname.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.DgvFname.RowHeadersVisible = false;
            this.DgvFname.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DgvFname.Size = new System.Drawing.Size(317, 321);
            this.DgvFname.TabIndex = 1;
            this.DgvFname.Visible = false;
            this.DgvFname.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvFname_CellClick);
            this.DgvFname.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvFname_CellDoubleClick);
            this.DgvFname.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DgvFname_KeyPress);
            // 
            // txtFname
            // 
            // 
            // 
            // 
            this.txtFname.Border.Class = "TextBoxBorder";
            this.txtFname.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtFname.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtFname.Location = new System.Drawing.Point(0, 0);
            this.txtFname.Name = "txtFname";
            this.txtFname.Size = new System.Drawing.Size(317, 20);
            this.txtFname.TabIndex = 0;
            this.txtFname.WatermarkText = "Name";
            this.txtFname.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFname_KeyDown);
            this.txtFname.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFname_KeyPress);
            // 
            // panelTot
            // 
            this.panelTot.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelTot.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelTot.Controls.Add(this.txtDrTot);
            this.panelTot.Controls.Add(this.txtCrdTot);
            this.panelTot.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelTot.Location = new System.Drawing.Point(0, 341);
            this.panelTot.Name = "panelTot";
            this.panelTot.Size = new System.Drawing.Size(859, 19);
            this.panelTot.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelTot.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelTot.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelTot.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelTot.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelTot.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelTot.Style.GradientAngle = 90;
            this.panelTot.TabIndex = 1;
            // 
            // txtDrTot
            // 
            // 
            // 
            // 
            this.txtDrTot.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtDrTot.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.txtDrTot.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtDrTot.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtDrTot.Increment = 1D;
            this.txtDrTot.IsInputReadOnly = true;
            this.txtDrTot.Location = new System.Drawing.Point(640, 0);
            this.txtDrTot.Name = "txtDrTot";
            this.txtDrTot.Size = new System.Drawing.Size(110, 20);
            this.txtDrTot.TabIndex = 1;
            this.txtDrTot.WatermarkText = "Total Debit Amount";
            // 
            // txtCrdTot
            // 
            // 
            // 
            // 
            this.txtCrdTot.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtCrdTot.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.txtCrdTot.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtCrdTot.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtCrdTot.Increment = 1D;
            this.txtCrdTot.IsInputReadOnly = true;
            this.txtCrdTot.Location = new System.Drawing.Point(750, 0);
            this.txtCrdTot.Name = "txtCrdTot";
            this.txtCrdTot.Size = new System.Drawing.Size(109, 20);
            this.txtCrdTot.TabIndex = 0;
            this.txtCrdTot.WatermarkText = "Total Credit Amount";
            // 
            // DgvEntry
            // 
            this.DgvEntry.AllowUserToAddRows = false;
            this.DgvEntry.AllowUserToDeleteRows = false;
            this.DgvEntry.AllowUserToOrderColumns = true;
            this.DgvEntry.AllowUserToResizeRows = false;
            this.DgvEntry.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DgvEntry.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.NullValue = null;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgvEntry.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.DgvEntry.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgvEntry.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColFnSysId,
            this.ColSlno,
            this.ColPtyName,
            this.ColVouchNo,
            this.ColRmk,
            this.ColDebit,
            this.ColCredit,
            this.ColExtra,
            this.ColIde,
            this.ColSlid,
            this.ColSys,
            this.ColVchNo});
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DgvEntry.DefaultCellStyle = dataGridViewCellStyle6;
            this.DgvEntry.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DgvEntry.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.DgvEntry.Location = new System.Drawing.Point(0, 0);
            this.DgvEntry.Name = "DgvEntry";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgvEntry.RowHeadersDefaultCellStyle = dataGridViewCellStyle13;
            this.DgvEntry.RowHeadersVisible = false;
            this.DgvEntry.Size = new System.Drawing.Size(859, 360);
            this.DgvEntry.TabIndex = 203;
            this.DgvEntry.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvEntry_CellEndEdit);
            this.DgvEntry.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvEntry_CellEnter);
            this.DgvEntry.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvEntry_CellLeave);
            this.DgvEntry.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvEntry_CellValueChanged);
            this.DgvEntry.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.DgvEntry_EditingControlShowing);
            this.DgvEntry.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvEntry_RowEnter);
            this.DgvEntry.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DgvEntry_KeyPress);
            // 
            // ColFnSysId
            // 
            this.ColFnSysId.FillWeight = 20F;
            this.ColFnSysId.HeaderText = "FnSysId";
            this.ColFnSysId.Name = "ColFnSysId";
            this.ColFnSysId.ReadOnly = true;
            this.ColFnSysId.Visible = false;
            // 
            // ColSlno
            // 
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColSlno.DefaultCellStyle = dataGridViewCellStyle19;
            this.ColSlno.FillWeight = 20F;
            this.ColSlno.HeaderText = "Sl.No";
            this.ColSlno.Name = "ColSlno";
            this.ColSlno.ReadOnly = true;
            // 
            // ColPtyName
            // 
            this.ColPtyName.FillWeight = 100.0609F;
            this.ColPtyName.HeaderText = "Name";
            this.ColPtyName.Name = "ColPtyName";
            this.ColPtyName.ReadOnly = true;
            // 
            // ColVouchNo
            // 
            this.ColVouchNo.FillWeight = 40F;
            this.ColVouchNo.HeaderText = "VoucherNo";
            this.ColVouchNo.Name = "ColVouchNo";
            // 
            // ColRmk
            // 
            this.ColRmk.FillWeight = 40F;
            this.ColRmk.HeaderText = "Remarks";
            this.ColRmk.Name = "ColRmk";
            // 
            // ColDebit
            // 
            // 
            // 
            // 
            this.ColDebit.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColDebit.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColDebit.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColDebit.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColDebit.DefaultCellStyle = dataGridViewCellStyle14;
            this.ColDebit.FillWeight = 28.16603F;
            this.ColDebit.HeaderText = "Debit";
            this.ColDebit.Increment = 1D;
            this.ColDebit.MaxValue = 1000000000;
            this.ColDebit.MinValue = 0;
            this.ColDebit.Name = "ColDebit";
            this.ColDebit.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColDebit.ShowUpDown = true;
            // 
            // ColCredit
            // 
            // 
            // 
            // 
            this.ColCredit.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColCredit.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColCredit.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColCredit.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColCredit.DefaultCellStyle = dataGridViewCellStyle20;
            this.ColCredit.FillWeight = 28.16603F;
            this.ColCredit.HeaderText = "Credit";
            this.ColCredit.Increment = 1D;
            this.ColCredit.MaxValue = 1000000000;
            this.ColCredit.MinValue = 0;
            this.ColCredit.Name = "ColCredit";
            this.ColCredit.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColCredit.ShowUpDown = true;
            // 
            // ColExtra
            // 
            this.ColExtra.FillWeight = 5F;
            this.ColExtra.HeaderText = "extra";
            this.ColExtra.Name = "ColExtra";
            this.ColExtra.Visible = false;
            // 
            // ColIde
            // 
            this.ColIde.FillWeight = 5F;
            this.ColIde.HeaderText = "Ide";
            this.ColIde.Name = "ColIde";
            this.ColIde.Visible = false;
            // 
            // ColSlid
            // 
            this.ColSlid.FillWeight = 5F;
            this.ColSlid.HeaderText = "Slid";
            this.ColSlid.Name = "ColSlid";
            this.ColSlid.Visible = false;
            // 
            // ColSys
            // 
            this.ColSys.FillWeight = 5F;
            this.ColSys.HeaderText = "Sys";
            this.ColSys.Name = "ColSys";
            this.ColSys.Visible = false;
            // 
            // ColVchNo
            // 
            this.ColVchNo.FillWeight = 5F;
            this.ColVchNo.HeaderText = "VouchNo";
            this.ColVchNo.Name = "ColVchNo";
            this.ColVchNo.Visible = false;
            // 
            // panelTop2
            // 
            this.panelTop2.Controls.Add(this.MskDate1);
            this.panelTop2.Controls.Add(this.panelTop);
            this.panelTop2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop2.Location = new System.Drawing.Point(0, 0);
            this.panelTop2.Name = "panelTop2";
            this.panelTop2.Size = new System.Drawing.Size(859, 74);
            this.panelTop2.TabIndex = 95;
            // 
            // MskDate1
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
            // 
            // 
            // 
            this.MskDate1.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.MskDate1.ButtonDropDown.Visible = true;
            this.MskDate1.CustomFormat = "dd/MM/yyyy";
            this.MskDate1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MskDate1.Format = DevComponents.Editors.eDateTimePickerFormat.Long;
            this.MskDate1.Location = new System.Drawing.Point(59, 45);
            // 
            // 
            // 
            this.MskDate1.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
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
            this.MskDate1.Size = new System.Drawing.Size(95, 21);
            this.MskDate1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.MskDate1.TabIndex = 87;
            this.MskDate1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.MskDate1_KeyPress);
            // 
            // panelTop
            // 
            this.panelTop.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelTop.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelTop.Controls.Add(this.reflectionLabel1);
            this.panelTop.Controls.Add(this.labelX2);
            this.panelTop.Controls.Add(this.LblSystemNo);
            this.panelTop.Controls.Add(this.labelX1);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(859, 74);
            this.panelTop.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelTop.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelTop.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelTop.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelTop.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelTop.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelTop.Style.GradientAngle = 90;
            this.panelTop.TabIndex = 97;
            // 
            // reflectionLabel1
            // 
            // 
            // 
            // 
            this.reflectionLabel1.BackgroundStyle.Class = "";
            this.reflectionLabel1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.reflectionLabel1.Location = new System.Drawing.Point(11, 5);
            this.reflectionLabel1.Name = "reflectionLabel1";
            this.reflectionLabel1.Size = new System.Drawing.Size(177, 33);
            this.reflectionLabel1.TabIndex = 3;
            this.reflectionLabel1.Text = "<b><font size=\"+6\">Journal<font color=\"#B02B2C\">  Entry</font></font></b>";
            // 
            // labelX2
            // 
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX2.Location = new System.Drawing.Point(14, 47);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(36, 16);
            this.labelX2.TabIndex = 2;
            this.labelX2.Text = "Date :";
            // 
            // LblSystemNo
            // 
            // 
            // 
            // 
            this.LblSystemNo.BackgroundStyle.Class = "";
            this.LblSystemNo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.LblSystemNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblSystemNo.Location = new System.Drawing.Point(245, 46);
            this.LblSystemNo.Name = "LblSystemNo";
            this.LblSystemNo.Size = new System.Drawing.Size(137, 18);
            this.LblSystemNo.TabIndex = 1;
            this.LblSystemNo.Text = "Display System No.";
            // 
            // labelX1
            // 
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX1.Location = new System.Drawing.Point(164, 46);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(75, 18);
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = "System No :";
            // 
            // panelFind
            // 
            this.panelFind.ContextMenuStrip = this.cntxMenuSort1;
            this.panelFind.Controls.Add(this.dgvX1);
            this.panelFind.Controls.Add(this.ribbonBar1);
            this.panelFind.Location = new System.Drawing.Point(15, 207);
            this.panelFind.Name = "panelFind";
            this.panelFind.Size = new System.Drawing.Size(596, 56);
            this.panelFind.TabIndex = 84;
            this.panelFind.Visible = false;
            this.panelFind.VisibleChanged += new System.EventHandler(this.panelFind_VisibleChanged);
            this.panelFind.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelFind_MouseDown);
            // 
            // dgvX1
            // 
            this.dgvX1.AllowUserToAddRows = false;
            this.dgvX1.AllowUserToResizeColumns = false;
            this.dgvX1.AllowUserToResizeRows = false;
            this.dgvX1.BackgroundColor = System.Drawing.Color.LightSteelBlue;
            this.dgvX1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.Format = "N2";
            dataGridViewCellStyle4.NullValue = null;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvX1.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvX1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvX1.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvX1.Location = new System.Drawing.Point(0, 23);
            this.dgvX1.MultiSelect = false;
            this.dgvX1.Name = "dgvX1";
            this.dgvX1.ReadOnly = true;
            this.dgvX1.RowHeadersVisible = false;
            dataGridViewCellStyle21.Format = "N2";
            dataGridViewCellStyle21.NullValue = null;
            this.dgvX1.RowsDefaultCellStyle = dataGridViewCellStyle21;
            this.dgvX1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvX1.Size = new System.Drawing.Size(596, 33);
            this.dgvX1.TabIndex = 43;
            this.dgvX1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvX1_CellDoubleClick);
            this.dgvX1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvX1_KeyDown);
            // 
            // ribbonBar1
            // 
            this.ribbonBar1.AutoOverflowEnabled = true;
            // 
            // 
            // 
            this.ribbonBar1.BackgroundMouseOverStyle.Class = "";
            this.ribbonBar1.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.ribbonBar1.BackgroundStyle.Class = "";
            this.ribbonBar1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar1.ContainerControlProcessDialogKey = true;
            this.ribbonBar1.Controls.Add(this.CmbSelectX);
            this.ribbonBar1.Controls.Add(this.labelX7);
            this.ribbonBar1.Controls.Add(this.MskTDt);
            this.ribbonBar1.Controls.Add(this.labelX8);
            this.ribbonBar1.Controls.Add(this.MskFDt);
            this.ribbonBar1.Controls.Add(this.txtSrchX);
            this.ribbonBar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ribbonBar1.Location = new System.Drawing.Point(0, 0);
            this.ribbonBar1.Name = "ribbonBar1";
            this.ribbonBar1.Size = new System.Drawing.Size(596, 23);
            this.ribbonBar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.ribbonBar1.TabIndex = 10009;
            // 
            // 
            // 
            this.ribbonBar1.TitleStyle.Class = "";
            this.ribbonBar1.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.ribbonBar1.TitleStyleMouseOver.Class = "";
            this.ribbonBar1.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // CmbSelectX
            // 
            this.CmbSelectX.DisplayMember = "Text";
            this.CmbSelectX.Dock = System.Windows.Forms.DockStyle.Right;
            this.CmbSelectX.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.CmbSelectX.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.CmbSelectX.FocusHighlightEnabled = true;
            this.CmbSelectX.FormattingEnabled = true;
            this.CmbSelectX.ItemHeight = 15;
            this.CmbSelectX.Location = new System.Drawing.Point(273, 0);
            this.CmbSelectX.Name = "CmbSelectX";
            this.CmbSelectX.Size = new System.Drawing.Size(142, 21);
            this.CmbSelectX.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.CmbSelectX.TabIndex = 10017;
            this.CmbSelectX.WatermarkText = "Choose Your Selection";
            // 
            // labelX7
            // 
            this.labelX7.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX7.BackgroundStyle.Class = "";
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.labelX7.Location = new System.Drawing.Point(9, 1);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(42, 19);
            this.labelX7.TabIndex = 10016;
            this.labelX7.Text = "From :";
            // 
            // MskTDt
            // 
            // 
            // 
            // 
            this.MskTDt.AutoAdvance = true;
            this.MskTDt.AutoOffFreeTextEntry = true;
            // 
            // 
            // 
            this.MskTDt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.MskTDt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.MskTDt.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.MskTDt.ButtonDropDown.Visible = true;
            this.MskTDt.CustomFormat = "dd/MM/yyyy";
            this.MskTDt.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.MskTDt.FocusHighlightEnabled = true;
            this.MskTDt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MskTDt.Format = DevComponents.Editors.eDateTimePickerFormat.Long;
            this.MskTDt.Location = new System.Drawing.Point(171, 1);
            // 
            // 
            // 
            this.MskTDt.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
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
            this.MskTDt.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.MskTDt.TabIndex = 10015;
            // 
            // labelX8
            // 
            this.labelX8.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX8.BackgroundStyle.Class = "";
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.labelX8.Location = new System.Drawing.Point(148, 1);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(25, 19);
            this.labelX8.TabIndex = 10014;
            this.labelX8.Text = "To :";
            // 
            // MskFDt
            // 
            // 
            // 
            // 
            this.MskFDt.AutoAdvance = true;
            this.MskFDt.AutoOffFreeTextEntry = true;
            // 
            // 
            // 
            this.MskFDt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.MskFDt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.MskFDt.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.MskFDt.ButtonDropDown.Visible = true;
            this.MskFDt.CustomFormat = "dd/MM/yyyy";
            this.MskFDt.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.MskFDt.FocusHighlightEnabled = true;
            this.MskFDt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MskFDt.Format = DevComponents.Editors.eDateTimePickerFormat.Long;
            this.MskFDt.Location = new System.Drawing.Point(57, 1);
            // 
            // 
            // 
            this.MskFDt.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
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
            this.MskFDt.Size = new System.Drawing.Size(87, 21);
            this.MskFDt.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.MskFDt.TabIndex = 10013;
            // 
            // txtSrchX
            // 
            this.txtSrchX.Border.Class = "TextBoxBorder";
            this.txtSrchX.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.txtSrchX.ButtonCustom.Image = ((System.Drawing.Image)(resources.GetObject("txtSrchX.ButtonCustom.Image")));
            this.txtSrchX.ButtonCustom.Shortcut = DevComponents.DotNetBar.eShortcut.F3;
            this.txtSrchX.ButtonCustom.Visible = true;
            this.txtSrchX.ButtonCustom2.Shortcut = DevComponents.DotNetBar.eShortcut.AltF4;
            this.txtSrchX.ButtonCustom2.Text = "X";
            this.txtSrchX.ButtonCustom2.Visible = true;
            this.txtSrchX.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtSrchX.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txtSrchX.FocusHighlightEnabled = true;
            this.txtSrchX.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSrchX.Location = new System.Drawing.Point(415, 0);
            this.txtSrchX.Name = "txtSrchX";
            this.txtSrchX.Size = new System.Drawing.Size(181, 22);
            this.txtSrchX.TabIndex = 10012;
            this.txtSrchX.WatermarkColor = System.Drawing.SystemColors.ButtonShadow;
            this.txtSrchX.WatermarkText = "Type Here Search Text";
            this.txtSrchX.ButtonCustom2Click += new System.EventHandler(this.txtSrchX_ButtonCustom2Click);
            this.txtSrchX.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSrchX_KeyDown);
            this.txtSrchX.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSrchX_KeyPress);
            // 
            // panelbutn
            // 
            this.panelbutn.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelbutn.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelbutn.Controls.Add(this.btnnEnd);
            this.panelbutn.Controls.Add(this.btnnNext);
            this.panelbutn.Controls.Add(this.btnnPrev);
            this.panelbutn.Controls.Add(this.btnnTop);
            this.panelbutn.Controls.Add(this.btnFind);
            this.panelbutn.Controls.Add(this.brnDelete);
            this.panelbutn.Controls.Add(this.btnsave);
            this.panelbutn.Controls.Add(this.btncancel);
            this.panelbutn.Controls.Add(this.btn_Print);
            this.panelbutn.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelbutn.Location = new System.Drawing.Point(0, 434);
            this.panelbutn.Name = "panelbutn";
            this.panelbutn.Size = new System.Drawing.Size(859, 20);
            this.panelbutn.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelbutn.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelbutn.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelbutn.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelbutn.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelbutn.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelbutn.Style.GradientAngle = 90;
            this.panelbutn.TabIndex = 85;
            // 
            // btnnEnd
            // 
            this.btnnEnd.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnnEnd.AllowDrop = true;
            this.btnnEnd.CallBasePaintBackground = true;
            this.btnnEnd.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnnEnd.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnnEnd.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnnEnd.Location = new System.Drawing.Point(225, 0);
            this.btnnEnd.Name = "btnnEnd";
            this.btnnEnd.Size = new System.Drawing.Size(75, 20);
            this.btnnEnd.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.btnnEnd.TabIndex = 70;
            this.btnnEnd.Text = "&End";
            // 
            // btnnNext
            // 
            this.btnnNext.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnnNext.AllowDrop = true;
            this.btnnNext.CallBasePaintBackground = true;
            this.btnnNext.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnnNext.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnnNext.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnnNext.Location = new System.Drawing.Point(150, 0);
            this.btnnNext.Name = "btnnNext";
            this.btnnNext.Size = new System.Drawing.Size(75, 20);
            this.btnnNext.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.btnnNext.TabIndex = 72;
            this.btnnNext.Text = "&Next";
            // 
            // btnnPrev
            // 
            this.btnnPrev.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnnPrev.CallBasePaintBackground = true;
            this.btnnPrev.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnnPrev.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnnPrev.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnnPrev.Location = new System.Drawing.Point(75, 0);
            this.btnnPrev.Name = "btnnPrev";
            this.btnnPrev.Size = new System.Drawing.Size(75, 20);
            this.btnnPrev.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.btnnPrev.TabIndex = 69;
            this.btnnPrev.Text = "&Previous";
            // 
            // btnnTop
            // 
            this.btnnTop.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnnTop.BackColor = System.Drawing.Color.Transparent;
            this.btnnTop.CallBasePaintBackground = true;
            this.btnnTop.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnnTop.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnnTop.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnnTop.Location = new System.Drawing.Point(0, 0);
            this.btnnTop.Name = "btnnTop";
            this.btnnTop.Size = new System.Drawing.Size(75, 20);
            this.btnnTop.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.btnnTop.TabIndex = 71;
            this.btnnTop.Text = "&Top";
            // 
            // btnFind
            // 
            this.btnFind.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnFind.CallBasePaintBackground = true;
            this.btnFind.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnFind.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnFind.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnFind.Location = new System.Drawing.Point(484, 0);
            this.btnFind.Name = "btnFind";
            this.btnFind.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F3);
            this.btnFind.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlF);
            this.btnFind.Size = new System.Drawing.Size(75, 20);
            this.btnFind.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.btnFind.TabIndex = 3;
            this.btnFind.Text = "&Find";
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            this.btnFind.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnFind_MouseDown);
            // 
            // brnDelete
            // 
            this.brnDelete.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.brnDelete.AllowDrop = true;
            this.brnDelete.CallBasePaintBackground = true;
            this.brnDelete.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.brnDelete.Dock = System.Windows.Forms.DockStyle.Right;
            this.brnDelete.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.brnDelete.Location = new System.Drawing.Point(559, 0);
            this.brnDelete.Name = "brnDelete";
            this.brnDelete.Size = new System.Drawing.Size(75, 20);
            this.brnDelete.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.brnDelete.TabIndex = 44;
            this.brnDelete.Text = "&Delete";
            this.brnDelete.Click += new System.EventHandler(this.brnDelete_Click);
            // 
            // btnsave
            // 
            this.btnsave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnsave.CallBasePaintBackground = true;
            this.btnsave.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnsave.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnsave.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnsave.Location = new System.Drawing.Point(634, 0);
            this.btnsave.Name = "btnsave";
            this.btnsave.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlS);
            this.btnsave.Size = new System.Drawing.Size(75, 20);
            this.btnsave.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.btnsave.TabIndex = 2;
            this.btnsave.Text = "&Save";
            this.btnsave.Click += new System.EventHandler(this.btnsave_Click);
            // 
            // btncancel
            // 
            this.btncancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btncancel.CallBasePaintBackground = true;
            this.btncancel.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btncancel.Dock = System.Windows.Forms.DockStyle.Right;
            this.btncancel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btncancel.Location = new System.Drawing.Point(709, 0);
            this.btncancel.Name = "btncancel";
            this.btncancel.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlC);
            this.btncancel.Size = new System.Drawing.Size(75, 20);
            this.btncancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.btncancel.TabIndex = 1;
            this.btncancel.Text = "&Cancel";
            this.btncancel.Click += new System.EventHandler(this.btncancel_Click);
            // 
            // btn_Print
            // 
            this.btn_Print.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_Print.CallBasePaintBackground = true;
            this.btn_Print.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btn_Print.Dock = System.Windows.Forms.DockStyle.Right;
            this.btn_Print.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btn_Print.Location = new System.Drawing.Point(784, 0);
            this.btn_Print.Name = "btn_Print";
            this.btn_Print.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlP);
            this.btn_Print.Size = new System.Drawing.Size(75, 20);
            this.btn_Print.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.btn_Print.TabIndex = 0;
            this.btn_Print.Text = "&Print";
            // 
            // panelStatus
            // 
            this.panelStatus.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelStatus.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelStatus.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelStatus.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelStatus.Location = new System.Drawing.Point(0, 454);
            this.panelStatus.Name = "panelStatus";
            this.panelStatus.Size = new System.Drawing.Size(859, 20);
            this.panelStatus.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelStatus.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelStatus.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelStatus.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelStatus.Style.ForeColor.Color = System.Drawing.Color.Brown;
            this.panelStatus.Style.GradientAngle = 90;
            this.panelStatus.TabIndex = 86;
            // 
            // JournalEntry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.ClientSize = new System.Drawing.Size(859, 474);
            this.Controls.Add(this.panelFind);
            this.Controls.Add(this.panelBg);
            this.Controls.Add(this.panelbutn);
            this.Controls.Add(this.panelStatus);
            this.KeyPreview = true;
            this.Name = "JournalEntry";
            this.Text = "JournalEntry";
            this.Load += new System.EventHandler(this.JournalEntry_Load);
            this.Shown += new System.EventHandler(this.JournalEntry_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.JournalEntry_KeyDown);
            this.panelBg.ResumeLayout(false);
            this.cntxMenuSort1.ResumeLayout(false);
            this.panelEntGrd.ResumeLayout(false);
            this.PanelFname.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DgvFname)).EndInit();
            this.panelTot.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtDrTot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCrdTot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DgvEntry)).EndInit();
            this.panelTop2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MskDate1)).EndInit();
            this.panelTop.ResumeLayout(false);
            this.panelFind.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvX1)).EndInit();
            this.ribbonBar1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MskTDt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MskFDt)).EndInit();
            this.panelbutn.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.PanelEx panelBg;
        private System.Windows.Forms.Panel panelTop2;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput MskDate1;
        private System.Windows.Forms.Panel panelEntGrd;
        private DevComponents.DotNetBar.PanelEx panelTot;
        private System.Windows.Forms.Panel panelFind;
        public DevComponents.DotNetBar.Controls.DataGridViewX dgvX1;
        private DevComponents.DotNetBar.RibbonBar ribbonBar1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx CmbSelectX;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput MskTDt;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput MskFDt;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSrchX;
        private DevComponents.DotNetBar.PanelEx panelbutn;
        private DevComponents.DotNetBar.ButtonX btnFind;
        private DevComponents.DotNetBar.ButtonX btnsave;
        private DevComponents.DotNetBar.ButtonX btncancel;
        private DevComponents.DotNetBar.ButtonX btn_Print;
        private DevComponents.Editors.DoubleInput txtDrTot;
        private DevComponents.Editors.DoubleInput txtCrdTot;
        private DevComponents.DotNetBar.PanelEx PanelFname;
        private DevComponents.DotNetBar.Controls.DataGridViewX DgvFname;
        private DevComponents.DotNetBar.Controls.TextBoxX txtFname;
        private DevComponents.DotNetBar.ButtonX brnDelete;
        private DevComponents.DotNetBar.Controls.DataGridViewX DgvEntry;
        private DevComponents.DotNetBar.PanelEx panelTop;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX LblSystemNo;
        private DevComponents.DotNetBar.Controls.ReflectionLabel reflectionLabel1;
        private System.Windows.Forms.ContextMenuStrip cntxMenuSort1;
        private System.Windows.Forms.ToolStripMenuItem dateWiseSortToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem refreshDataToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColFnSysId;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColSlno;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColPtyName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColVouchNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColRmk;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColDebit;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColCredit;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColExtra;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColIde;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColSlid;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColSys;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColVchNo;
        private DevComponents.DotNetBar.PanelEx panelStatus;
        private DevComponents.DotNetBar.ButtonX btnnEnd;
        private DevComponents.DotNetBar.ButtonX btnnNext;
        private DevComponents.DotNetBar.ButtonX btnnPrev;
        private DevComponents.DotNetBar.ButtonX btnnTop;

        private System.ComponentModel.IContainer components = null;
        string[] str = new string[9999];
         int flg = 0,InvType=7;
         System.Data.DataView FNameDv = new System.Data.DataView();
         string vchcounter = "";
         string SystemNoGlobal = "";
         string slidGlobal = "";
         string IdeGlobal ="0";
         string GFn_SysId = "";
         int SelRowIndex2 = 0;
         string gbstr = "";
         int LsSys = 0;
        System.Data.DataView dvJournalFnameAll = new System.Data.DataView(GlobalDataTable.FnameAll);
        System.Data.DataTable JrnDt = new System.Data.DataTable();
        Progress prg1 = new Progress();  
        public JournalEntry()
        {
            InitializeComponent();
        }
        private void JournalEntry_Load(object sender, System.EventArgs e)
        {
            dvJournalFnameAll.RowFilter = "brnid=" + GlobalClass.GlobalBrID;
            panelTop.Style.BackColor1.Color = System.Drawing.Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));

            ((DataGridView)DgvEntry).BackgroundColor = System.Drawing.Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelTot.Style.BackColor1.Color = System.Drawing.Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelbutn.Style.BackColor1.Color = System.Drawing.Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            ((DataGridView)DgvFname).BackgroundColor = System.Drawing.Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            ((DataGridView)dgvX1).BackgroundColor = System.Drawing.Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            
            GlobalDataTable.FnameAll.Rows.Clear();
            System.Data.SqlClient.SqlDataAdapter acmaster_adp = new System.Data.SqlClient.SqlDataAdapter("select distinct fmaster.fname,fmaster.town,fmaster.fn_sysid,groupname,actype,fmaster.brnid,fmaster.grpid" +
                     " from fmaster,fmtran,groupinfo where groupinfo.grpid = fmaster.grpid and groupinfo.brnid = fmaster.brnid and " +
                     "fmaster.fn_sysid = fmtran.fn_sysid and acyear ="+GlobalClass.GlobalAcYear+" and fmtran.active=0 and fmaster.Brnid='" + GlobalClass.GlobalBrID + "' and sysid not in ('CASHINHAND') ", GlobalClassSqlSev.Sqlcon);
            acmaster_adp.Fill(GlobalDataTable.FnameAll);
            FNameDv = new System.Data.DataView(GlobalDataTable.FnameAll);
            GlobalClass.Qview("2","Journal Entry","Journal Entry");
            Clear();
        }

        public void Clear()
        {

            flg = 1;           
            str = new string[9999];
            GFn_SysId = "";
            SelRowIndex2 = 0;
            gbstr = "";             
            LblSystemNo.Text = GetBillNo("JOURNLENTRY");

            txtDrTot.Value = 0;
            txtCrdTot.Value = 0;
            slidGlobal = "";
            IdeGlobal = "0";
            SystemNoGlobal = "";
            vchcounter = "";
           
            MskDate1.Value = DateTime.Now;
            DgvEntry.Rows.Clear();
            DgvEntry.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            System.Drawing.Font headerFont = new System.Drawing.Font("Arial", 9, System.Drawing.FontStyle.Bold);
            DgvEntry.ColumnHeadersDefaultCellStyle.Font = headerFont;

            MskDate1.Focus();

            btn_Print.Visible = true;
            btnsave.Visible = true;
            btncancel.Visible = true;
            btnFind.Visible = true;

            System.Data.DataTable dtsys = new System.Data.DataTable();
            System.Data.SqlClient.SqlDataAdapter sysadp = new System.Data.SqlClient.SqlDataAdapter("select MAX(sys) as sys from fintran where vctype=7 and  brnid='" + GlobalClass.GlobalBrID + "'", GlobalClassSqlSev.Sqlcon);
            sysadp.Fill(dtsys);

            try
            {
                if (dtsys.Rows.Count > 0)
                {
                    LsSys = Convert.ToInt32(dtsys.Rows[0].ItemArray[0].ToString());
                }
                else
                {
                    LsSys = 0;
                }
            }
            catch
            {
                LsSys = 0;
            }

            panelFind.Visible = false;
            panelbutn.Visible = true;
            panelEntGrd.Visible = true;
            panelTop.Visible = true;
            panelTop2.Visible = true;
            PanelFname.Visible = false;
        }

        private void JournalEntry_Shown(object sender, System.EventArgs e)
        {
            MskDate1.Focus();
        }   

        private void MskDate1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
               DgvEntry.AllowUserToAddRows = true;
               DgvEntry.Enabled = true;
               DgvEntry.Focus();

               DgvEntry.Rows[DgvEntry.Rows.Count - 1].Cells["ColVchNo"].Value = GetVoucNo(LsSys, "JOURNLENTRY");
               DgvEntry.Rows[DgvEntry.Rows.Count - 1].Cells["ColSys"].Value = LsSys.ToString();
               DgvEntry.CurrentCell = DgvEntry.Rows[DgvEntry.Rows.Count - 1].Cells["ColPtyName"];
            }
        }
        private void fetchfnames()
        {
            ((DataGridViewComboBoxColumn)DgvEntry.Columns["ColPtyName"]).DataSource = null;
            ((DataGridViewComboBoxColumn)DgvEntry.Columns["ColPtyName"]).DisplayMember = "fname";
            ((DataGridViewComboBoxColumn)DgvEntry.Columns["ColPtyName"]).ValueMember = "fn_sysid";
            ((DataGridViewComboBoxColumn)DgvEntry.Columns["ColPtyName"]).DataSource = FNameDv;
        }
        private void DgvEntry_CellEndEdit(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
           
            if (DgvEntry.CurrentCell == DgvEntry.CurrentRow.Cells["ColPtyName"])
            {                            
                System.Data.DataRow[] dr = GlobalDataTable.FnameAll.Select("fn_sysid = '" + DgvEntry.CurrentRow.Cells["ColPtyName"].Value.ToString() + "'" );
                
                if (dr.Length > 0)
                {
                        DgvEntry.CurrentRow.Cells["ColAddr"].Value = dr[0]["town"].ToString();
                        DgvEntry.CurrentRow.Cells["ColFnSysId"].Value = dr[0]["fn_sysid"].ToString();
                }                             
            }

            if (DgvEntry.Rows.Count > 0)
            {
                DgvEntry.AllowUserToAddRows = false;

                if (DgvEntry.CurrentCell.Selected == true)
                {
                    int RwCnt = DgvEntry.Rows.Count;
                    int ClCnt = DgvEntry.Columns.Count;
                    int tempCol = DgvEntry.Columns[e.ColumnIndex].Index;
                    int tempRow = DgvEntry.Rows[e.RowIndex].Index;
                    if (tempCol < ClCnt)
                    {
                        if (DgvEntry.CurrentCell == DgvEntry.CurrentRow.Cells["ColExtra"] ||
                            DgvEntry.CurrentCell == DgvEntry.CurrentRow.Cells["ColCredit"] ||
                            DgvEntry.CurrentCell == DgvEntry.CurrentRow.Cells["ColDebit"])
                        {
                            if (DgvEntry.CurrentRow.Cells["ColDebit"].Value != null  || DgvEntry.CurrentRow.Cells["ColCredit"].Value != null )
                            {                               
                                if (tempRow == RwCnt - 1)
                                {
                                    if (DgvEntry.CurrentCell == DgvEntry.CurrentRow.Cells["ColDebit"])
                                    {
                                        DgvEntry.CurrentCell = DgvEntry.Rows[tempRow].Cells[tempCol + 1];
                                        DgvEntry.CurrentCell = DgvEntry.Rows[tempRow].Cells["ColCredit"];
                                        if (DgvEntry.CurrentRow.Cells["ColDebit"].Value != null )
                                        {
                                            DgvEntry.CurrentRow.Cells["ColCredit"].Value = 0;
                                        }
                                    }
                                    else if (DgvEntry.CurrentCell == DgvEntry.CurrentRow.Cells["ColCredit"])
                                    {

                                        if (DgvEntry.CurrentRow.Cells["ColCredit"].Value != null )
                                        {
                                            DgvEntry.CurrentRow.Cells["ColDebit"].Value = 0;
                                        }
                                    }

                                    DgvEntry.AllowUserToAddRows = true;
                                    if (tempRow + 1 > 0)
                                    {
                                        DgvEntry.CurrentCell = DgvEntry.Rows[tempRow + 1].Cells["ColPtyName"];
                                        DgvEntry.Focus();
                                        return;
                                    }
                                }
                                else
                                {
                                    DgvEntry.CurrentCell = DgvEntry.Rows[tempRow].Cells["ColDebit"];
                                }
                                DgvEntry.Focus();
                            }
                            if (DgvEntry.CurrentRow.Cells["ColDebit"].Value == null && DgvEntry.CurrentRow.Cells["ColCredit"].Value == null)
                            {
                                if (DgvEntry.CurrentCell == DgvEntry.CurrentRow.Cells["ColExtra"])
                                {
                                    DgvEntry.CurrentCell = DgvEntry.Rows[tempRow].Cells["ColDebit"];
                                }
                                else if (DgvEntry.CurrentCell == DgvEntry.CurrentRow.Cells["ColDebit"])
                                {
                                    DgvEntry.CurrentCell = DgvEntry.Rows[tempRow].Cells[tempCol + 1];
                                    DgvEntry.CurrentCell = DgvEntry.Rows[tempRow].Cells["ColCredit"];
                                }
                                else if (DgvEntry.CurrentCell == DgvEntry.CurrentRow.Cells["ColCredit"])
                                {
                                    DgvEntry.CurrentCell = DgvEntry.Rows[tempRow].Cells["ColDebit"];
                                }                               
                            }                         
                        }

                        if (tempCol == ClCnt - 6)
                        {
                            if (tempRow == RwCnt - 1)
                            {
                                DgvEntry.AllowUserToAddRows = true;
                            }
                            DgvEntry.CurrentCell = DgvEntry.Rows[tempRow + 1].Cells["ColPtyName"];
                            DgvEntry.Focus();

                        }
                        else if ((tempRow == DgvEntry.Rows.Count - 1) || (DgvEntry.Rows.Count == 1))
                        {
                            while (DgvEntry.Rows[tempRow].Cells[tempCol + 1].Visible == false || DgvEntry.Rows[tempRow].Cells[tempCol + 1].ReadOnly == true)
                            {
                                tempCol = tempCol + 1;
                            }
                            if (DgvEntry.Rows[tempRow].Cells[tempCol + 1].Visible == true)
                            {
                                DgvEntry.CurrentCell = DgvEntry.Rows[tempRow].Cells[tempCol + 1];
                            }
                        }
                        else
                        {
                            while (DgvEntry.Rows[tempRow].Cells[tempCol + 1].Visible == false || DgvEntry.Rows[tempRow].Cells[tempCol + 1].ReadOnly == true)
                            {

                                tempCol = tempCol + 1;
                            }
                            if (DgvEntry.Rows[tempRow].Cells[tempCol + 1].Visible == true)
                            {
                                DgvEntry.CurrentCell = DgvEntry.Rows[tempRow].Cells[tempCol + 1];
                            }
                        }
                    }
                }
            }
        }
        
        public string GetVoucNo(int Sys, string vchname)
        {
            string o = "";
            string pfx3 = "";
            System.Data.DataTable dt = new System.Data.DataTable();
            System.Data.SqlClient.SqlDataAdapter adp = new System.Data.SqlClient.SqlDataAdapter("select vchcounter,Vchprefix,MacAbr from sysinfo where  brnid='" + GlobalClass.GlobalBrID + "' and vchname=@vchname and acyear='" + GlobalClass.GlobalAcYear + "' ", GlobalClassSqlSev.Sqlcon);
            adp.SelectCommand.Parameters.AddWithValue("@vchname", vchname);
            adp.Fill(dt);
            if (dt.Rows.Count > 0)
            {
                if (Sys == 0)
                {
                    Sys = 1;
                    LsSys = Sys;
                }
                else
                {
                    Sys = Sys + 1;
                    LsSys = Sys;
                }
                pfx3 = "V" + dt.Rows[0].ItemArray[dt.Columns.IndexOf("MacAbr")].ToString();
                o = String.Format(pfx3 + "{0,6}", Sys.ToString()).Replace(' ', '0');
            }
            return o;
        }
        private void DgvEntry_RowEnter(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            for (int i = 0; i < DgvEntry.Rows.Count; i++)
            {
                DgvEntry.Rows[i].Cells["ColSlno"].Value = (i + 1);
            }
        }

        private void DgvEntry_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar != '\r')
            {
                if (DgvEntry.CurrentCell == DgvEntry.CurrentRow.Cells["ColPtyName"])
                {
                    gbstr += e.KeyChar.ToString();                   

                    if (e.KeyChar == 8)
                        gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 2, 0));
                    
                    System.Data.DataView FNameFilDv = new System.Data.DataView(GlobalDataTable.FnameAll);
                    FNameFilDv.RowFilter = "fname like '" + gbstr.Replace("'", "''") + "%'";

                    if (FNameFilDv.Count == 0)
                    {
                        gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 1, 0));
                    }
                    else
                    {
                        PanelFname.Visible = true;
                        DgvFname.Visible = true;
                        DgvFname.DataSource = FNameFilDv;
                        ShowParty();
                        SelRowIndex2 = 0;
                        txtFname.Text = DgvFname.Rows[0].Cells["fname"].Value.ToString();
                        GFn_SysId = DgvFname.Rows[0].Cells["fn_sysid"].Value.ToString();
                    }

                    txtFname.SelectionStart = gbstr.Length;
                    txtFname.SelectionLength = txtFname.Text.Length - gbstr.Length;
                }
            }
            
            if (e.KeyChar == '\r')
            {

                if (DgvEntry.Rows.Count > 0)
                {
                    if (DgvEntry.CurrentCell.Selected == true)
                    {
                        TotDrCr();
                        if (DgvEntry.Rows.Count > 0)
                        {
                            int RwCnt = DgvEntry.Rows.Count;
                            int ClCnt = DgvEntry.Columns.Count;
                            int tempCol = DgvEntry.CurrentCell.ColumnIndex;
                            int tempRow = DgvEntry.CurrentRow.Index;
                            if (tempCol < ClCnt)
                            {
                                if (DgvEntry.CurrentCell == DgvEntry.CurrentRow.Cells["ColExtra"] ||
                                    DgvEntry.CurrentCell == DgvEntry.CurrentRow.Cells["ColCredit"]||
                                    DgvEntry.CurrentCell == DgvEntry.CurrentRow.Cells["ColDebit"])
                                {
                                    if (DgvEntry.CurrentRow.Cells["ColDebit"].Value != null || DgvEntry.CurrentRow.Cells["ColCredit"].Value != null)
                                    {                                       
                                        if (tempRow == RwCnt - 1)
                                        {
                                            DgvEntry.AllowUserToAddRows = true;
                                            if (tempRow + 1 > 0)
                                            {
                                                try
                                                {
                                                    DgvEntry.CurrentCell = DgvEntry.Rows[tempRow + 1].Cells["ColPtyName"];

                                                }
                                                catch { }
                                                DgvEntry.Focus();
                                                return;
                                            }

                                            if (DgvEntry.CurrentCell == DgvEntry.CurrentRow.Cells["ColDebit"])
                                            {
                                                DgvEntry.CurrentCell = DgvEntry.Rows[tempRow].Cells[tempCol + 1];
                                                DgvEntry.CurrentCell = DgvEntry.Rows[tempRow].Cells["ColCredit"];
                                            }
                                        }
                                        else
                                        {
                                            DgvEntry.CurrentCell = DgvEntry.Rows[tempRow].Cells["ColDebit"];
                                        }
                                        DgvEntry.Focus();
                                    }

                                    if (DgvEntry.CurrentRow.Cells["ColDebit"].Value == null && DgvEntry.CurrentRow.Cells["ColCredit"].Value == null)
                                    {
                                        if (DgvEntry.CurrentCell == DgvEntry.CurrentRow.Cells["ColExtra"])
                                        {
                                            DgvEntry.CurrentCell = DgvEntry.Rows[tempRow].Cells["ColDebit"];
                                        }
                                        else if (DgvEntry.CurrentCell == DgvEntry.CurrentRow.Cells["ColDebit"])
                                        {
                                            DgvEntry.CurrentCell = DgvEntry.Rows[tempRow].Cells[tempCol + 1];
                                            DgvEntry.CurrentCell = DgvEntry.Rows[tempRow].Cells["ColCredit"];
                                        }
                                        else if (DgvEntry.CurrentCell == DgvEntry.CurrentRow.Cells["ColCredit"])
                                        {
                                            DgvEntry.CurrentCell = DgvEntry.Rows[tempRow].Cells["ColDebit"];
                                        }                                       
                                    }
                                    
                                }
                                else if (DgvEntry.CurrentRow.Index == DgvEntry.Rows.Count - 1)
                                {
                                    while (DgvEntry.Rows[tempRow].Cells[tempCol + 1].Visible == false || DgvEntry.Rows[tempRow].Cells[tempCol + 1].ReadOnly == true)
                                    {
                                        tempCol = tempCol + 1;
                                    }
                                    if (DgvEntry.Rows[tempRow].Cells[tempCol + 1].Visible == true)
                                    {
                                        DgvEntry.CurrentCell = DgvEntry.Rows[tempRow].Cells[tempCol + 1];
                                    }
                                }
                                else
                                {
                                    while (DgvEntry.Rows[tempRow - 1].Cells[tempCol + 1].Visible == false || DgvEntry.Rows[tempRow].Cells[tempCol + 1].ReadOnly == true)
                                    {

                                        tempCol = tempCol + 1;
                                    }
                                    if (DgvEntry.Rows[tempRow - 1].Cells[tempCol + 1].Visible == true)
                                    {
                                        DgvEntry.CurrentCell = DgvEntry.Rows[tempRow - 1].Cells[tempCol + 1];
                                    }
                                }
                            }
                        }
                        else
                        {
                            MskDate1.Focus();
                        }
                    }
                }
                else
                {                   
                    btnsave.Focus();
                }
            }
        }             

        public string GetBillNo(string vchname)
        {
            string o = "";
            string pfx3 = "";
            System.Data.DataTable dt = new System.Data.DataTable();
            int vno = 0;
            System.Data.SqlClient.SqlDataAdapter adp = new System.Data.SqlClient.SqlDataAdapter("select vchcounter,Vchprefix,MacAbr from sysinfo where  brnid='" + GlobalClass.GlobalBrID + "' and vchname=@vchname  and acyear='" + GlobalClass.GlobalAcYear + "' ", GlobalClassSqlSev.Sqlcon);
            adp.SelectCommand.Parameters.AddWithValue("@vchname", vchname);
            adp.Fill(dt);
            if (dt.Rows.Count > 0)
            {
                if (dt.Rows[0].ItemArray[dt.Columns.IndexOf("vchcounter")].ToString() == (0).ToString())
                {
                    vchcounter = (1).ToString();
                }
                else
                {
                    vno = (Convert.ToInt32(dt.Rows[0].ItemArray[dt.Columns.IndexOf("vchcounter")].ToString())) + 1;
                    vchcounter = (vno).ToString();
                }
                pfx3 = dt.Rows[0].ItemArray[dt.Columns.IndexOf("Vchprefix")].ToString() + dt.Rows[0].ItemArray[dt.Columns.IndexOf("MacAbr")].ToString();
                o = String.Format(pfx3 + "{0,6}", vchcounter).Replace(' ', '0');
            }
            return o;

        }

       private void TotDrCr()
        {
            if (DgvEntry.Rows.Count > 0)
            {
                double TotCrAmt = 0.0;
                double TotDrAmt = 0.0;

                for (int k = 0; k < DgvEntry.Rows.Count; k++)
                {
                    TotCrAmt = TotCrAmt + Convert.ToDouble(DgvEntry.Rows[k].Cells["ColCredit"].Value);
                    TotDrAmt = TotDrAmt + Convert.ToDouble(DgvEntry.Rows[k].Cells["ColDebit"].Value);
                }
                txtCrdTot.Value = TotCrAmt;
                txtDrTot.Value = TotDrAmt;
            }
                    
        }
        private void DgvEntry_CellValueChanged(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            TotDrCr();
        }
        
        private void btnsave_Click(object sender, EventArgs e)
        {
            TotDrCr();

                if (LblSystemNo.Text == "")
                {
                    MessageBox.Show("System No Not Generated", "Message" );
                    
                }
                else if (txtCrdTot.Value == 0)
                {
                    MessageBox.Show("Amount Should Not Be Zero", "Message");
                }
                else if (!(txtCrdTot.Value == txtDrTot.Value))
                {
                    MessageBox.Show("Total creadit amount and total debit amount not match" , "Message");
                }
                else
                {
                    if (flg == 1)
                    {
                        SaveData();
                        Clear();
                       
                    }
                    else if (flg == 0)
                    {
                        SaveUpDataSe();
                        Clear();
                        
                    }
                    MskDate1.Focus();                   
                }
        }
        private void SaveUpDataSe()
        {
            string txtremark = "";
            string sChekNo = "";
            string curntdate = this.MskDate1.Value.Month.ToString() + "/" + this.MskDate1.Value.Day.ToString() + "/" + this.MskDate1.Value.Year.ToString();
            System.Data.SqlClient.SqlCommand fintran_ins_com = new System.Data.SqlClient.SqlCommand();
            fintran_ins_com.Connection = GlobalClassSqlSev.Sqlcon;
            if (DgvEntry.Rows.Count > 0)
            {
                for (int i = 0; i < DgvEntry.Rows.Count; i++)
                {
                    int fnsysid = Convert.ToInt32(DgvEntry.Rows[i].Cells["ColFnSysId"].Value);
                    if (DgvEntry.Rows[i].Cells["ColRmk"].Value != null)
                    {
                        txtremark = DgvEntry.Rows[i].Cells["ColRmk"].Value.ToString();
                    }
                    decimal DebitAmt = Convert.ToDecimal(DgvEntry.Rows[i].Cells["ColDebit"].Value);
                    decimal CreditAmt = Convert.ToDecimal(DgvEntry.Rows[i].Cells["ColCredit"].Value);

                    sChekNo = "";
                    if (DgvEntry.Rows[i].Cells["ColVouchNo"].Value != null)
                    {
                        sChekNo = DgvEntry.Rows[i].Cells["ColVouchNo"].Value.ToString();
                    }

                    string IDE = "";
                    if (DgvEntry.Rows[i].Cells["ColIde"].Value != null)
                    {
                        IDE = DgvEntry.Rows[i].Cells["ColIde"].Value.ToString();
                    }
                    
                    if (IDE != "" && DebitAmt == 0 && CreditAmt == 0)
                    {
                        fintran_ins_com.CommandText = "delete from fintran where brnid=@brnid and ide=@ide";
                        fintran_ins_com.Parameters.Clear();
                        fintran_ins_com.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                        fintran_ins_com.Parameters.AddWithValue("@ide", IDE);
                        fintran_ins_com.ExecuteNonQuery();
                    }
                    else if (IDE != "")
                    {
                        fintran_ins_com.CommandText = ("Update fintran set " +
                                              "fdate=@fdate,bildt=@fdate,duedt=@fdate," +
                                              "fn_sysid=@fn_sysid," +
                                              " remarks=@remarks" +
                                              ",VoucherNo=@voucherno" +                                              
                                              ",dramt=@dramt" +
                                              ",cramt=@cramt" +
                                              " where " +
                                              "brnid=@brnid" +
                                              " and ide=@ide"
                                          );
                        fintran_ins_com.Parameters.Clear();
                        fintran_ins_com.Parameters.AddWithValue("@fn_sysid", fnsysid);
                        fintran_ins_com.Parameters.AddWithValue("@remarks", txtremark);
                        fintran_ins_com.Parameters.AddWithValue("@voucherno", sChekNo);
                        fintran_ins_com.Parameters.AddWithValue("@dramt", DebitAmt);
                        fintran_ins_com.Parameters.AddWithValue("@cramt", CreditAmt);
                        fintran_ins_com.Parameters.AddWithValue("@fdate", GlobalClass.YYYY_MM_DD(MskDate1));
                        fintran_ins_com.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                        fintran_ins_com.Parameters.AddWithValue("@ide", IDE);
                        fintran_ins_com.ExecuteNonQuery();               
                    }
                    else if (DebitAmt != 0 || CreditAmt != 0)
                    {
                        fintran_ins_com.CommandText = "Insert into Fintran (compstate,fn_sysid,Brnid,vctype,fdate,bildt,duedt,remarks,VoucherNo,Acyear,Usrid,dramt,cramt,sys) values (@compstate,@fn_sysid,@brnid,@vctype,@fdate,@fdate,@fdate,@remarks,@voucherno,@acyear,@usrid,@dramt,@cramt,@sys)";
                        fintran_ins_com.Parameters.Clear();
                        fintran_ins_com.Parameters.AddWithValue("@compstate", LblSystemNo.Text.Trim());
                        fintran_ins_com.Parameters.AddWithValue("@fn_sysid", fnsysid);
                        fintran_ins_com.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                        fintran_ins_com.Parameters.AddWithValue("@vctype", InvType);
                        fintran_ins_com.Parameters.AddWithValue("@fdate", GlobalClass.YYYY_MM_DD(MskDate1));
                        fintran_ins_com.Parameters.AddWithValue("@remarks", txtremark);
                        fintran_ins_com.Parameters.AddWithValue("@voucherno", sChekNo);
                        fintran_ins_com.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
                        fintran_ins_com.Parameters.AddWithValue("@usrid", GlobalClass.GlobalUserID);
                        fintran_ins_com.Parameters.AddWithValue("@dramt", DebitAmt);
                        fintran_ins_com.Parameters.AddWithValue("@cramt", CreditAmt);
                        fintran_ins_com.Parameters.AddWithValue("@sys", Convert.ToString(DgvEntry.Rows[0].Cells["ColSys"].Value));
                        fintran_ins_com.ExecuteNonQuery();
                    }
                }
                Invoke(new MyDelegate(DgvEntryRowAddFalse));

            }
            Invoke(new MyDelegate(ProgFrmClose));
        }

        private void DgvEntryRowAddFalse()
        {
            DgvEntry.AllowUserToAddRows = false;
        }
       
        private void JournalUpload()
        {
            string[] cmdtext = new string[99999];
            string TstFil = "LocUpJournal.txt";
            string SrvKeyFile = "SrvUpJournal.txt";
            GlobalClass.DeleteBFW(TstFil, SrvKeyFile);
            string cpuIdM = GlobalClass.GetMACAddress();
            string acyrs = GlobalClass.GlobalAcYear.ToString();
            Random random = new Random();
            int c = random.Next();
            TstFil = GlobalClass.ActualPathForCsvFile(TstFil);
            SrvKeyFile = GlobalClass.ActualPathForCsvFile(string.Concat(GlobalClass.GlobalBrID, SrvKeyFile, ".zip"));
            string sourcefile = string.Concat(GlobalClass.GlobalBrID, GlobalClass.GlobalMacAbr, GlobalClass.CurrentDateTime(), c.ToString());
            string zipFileName = sourcefile + ".txt.zip";
            FileStream fs = new FileStream(TstFil, FileMode.Create, FileAccess.Write);
            StreamWriter sw = new StreamWriter(fs);
            string query = "select distinct VchCounter from sysinfo where  brnid='" + GlobalClass.GlobalBrID + "' and Vchtype='" + InvType + "'  and acyear='" + GlobalClass.GlobalAcYear + "' ";
            System.Data.DataTable dtVouMax = new System.Data.DataTable();
            System.Data.SqlClient.SqlDataAdapter VouMaxadp = new System.Data.SqlClient.SqlDataAdapter(query, GlobalClassSqlSev.Sqlcon);
            VouMaxadp.Fill(dtVouMax);

            System.Data.SqlClient.SqlCommand com = new System.Data.SqlClient.SqlCommand();
            com.Connection = GlobalClassSqlSev.Sqlcon;
            for (int z = 0; z < dtVouMax.Rows.Count; z++)
            {
                com.CommandText = "update sysinfo set VchCounter=@VchCounter" +
                                   " where " +
                                   "brnid='" + GlobalClass.GlobalBrID + "'" +
                                   " and Vchtype='" + InvType + "'" +
                                   "  and acyear='" + GlobalClass.GlobalAcYear + "' ";
                com.Parameters.Clear();
                com.Parameters.AddWithValue("@VchCounter", dtVouMax.Rows[z]["VchCounter"].ToString().Trim());

                com.ExecuteNonQuery();
            }

            string fdate = GlobalClass.YYYY_MM_DD(MskDate1);
            string txtremark = "";
            string IDE = "0";
            decimal DebitAmt = 0;
            decimal CreditAmt = 0;
            string sChekNo = "";
            #region Save FINTRAN
            for (int i = 0; i < DgvEntry.Rows.Count; i++)
            {
                DebitAmt = 0; CreditAmt = 0; 
                if (DgvEntry.Rows[i].Cells["ColIde"].Value != null)
                {
                    if (DgvEntry.Rows[i].Cells["ColVouchNo"].Value != null)
                    {
                        sChekNo = DgvEntry.Rows[i].Cells["ColVouchNo"].Value.ToString();
                    }
                    if (DgvEntry.Rows[i].Cells["ColRmk"].Value != null)
                    {
                        txtremark = DgvEntry.Rows[i].Cells["ColRmk"].Value.ToString();
                    }
                    if (DgvEntry.Rows[i].Cells["ColRmk"].Value != null)
                    {
                        txtremark = DgvEntry.Rows[i].Cells["ColRmk"].Value.ToString();
                    }
                    if (DgvEntry.Rows[i].Cells["ColIde"].Value != null)
                    {
                        IDE = DgvEntry.Rows[i].Cells["ColIde"].Value.ToString();
                    }
                    if (DgvEntry.Rows[i].Cells["ColDebit"].Value != null)
                    {
                        DebitAmt = Convert.ToDecimal(DgvEntry.Rows[i].Cells["ColDebit"].Value);
                    }
                    if (DgvEntry.Rows[i].Cells["ColCredit"].Value != null)
                    {
                        CreditAmt = Convert.ToDecimal(DgvEntry.Rows[i].Cells["ColCredit"].Value);
                    }
                    if (Convert.ToDecimal(DgvEntry.Rows[i].Cells["ColDebit"].Value) == 0 && Convert.ToDecimal(DgvEntry.Rows[i].Cells["ColCredit"].Value) == 0)
                    {                       
                            com.CommandText = "delete from fintran  where " +
                           "brnid='" + GlobalClass.GlobalBrID + "'" +
                           " and ide = @ide";
                            com.Parameters.Clear();
                            com.Parameters.AddWithValue("@ide", IDE);
                            com.ExecuteNonQuery();                        
                    }
                    else if(Convert.ToDecimal(DgvEntry.Rows[i].Cells["ColDebit"].Value) != 0 || Convert.ToDecimal(DgvEntry.Rows[i].Cells["ColCredit"].Value) != 0)
                    {                        
                            com.CommandText = ("update fintran set fdate=@fdate," +
                           "bildt=@fdate," +
                           "fn_sysid=@fn_sysid," +
                           "VoucherNo=@voucherno," +
                           "Remarks=@remarks," +
                           "AcYear=@acyear," +
                           "dramt=@dramt," +
                           "cramt=@cramt," +
                           "usrid=@usrid" +
                            " where " +
                           "brnid='" + GlobalClass.GlobalBrID + "'" +
                           " and ide = @ide");
                            com.Parameters.Clear();
                            com.Parameters.AddWithValue("@fdate", fdate);
                            com.Parameters.AddWithValue("@fn_sysid", DgvEntry.Rows[i].Cells["ColFnSysId"].Value.ToString());
                            com.Parameters.AddWithValue("@voucherno", sChekNo);
                            com.Parameters.AddWithValue("@remarks", txtremark);
                            com.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear.ToString());
                            com.Parameters.AddWithValue("@dramt", DebitAmt);
                            com.Parameters.AddWithValue("@cramt", CreditAmt);
                            com.Parameters.AddWithValue("@usrid", GlobalClass.UserID);
                            com.Parameters.AddWithValue("@ide", IDE);
                            com.ExecuteNonQuery();                        
                    }
                }
                else if (DgvEntry.Rows[i].Cells["ColIde"].Value == null)
                {
                    txtremark = "";
                    sChekNo = "";
                    IDE = "0";
                    DebitAmt = 0;
                    CreditAmt = 0;
                    if (DgvEntry.Rows[i].Cells["ColDebit"].Value != null)
                    {
                        DebitAmt = Convert.ToDecimal(DgvEntry.Rows[i].Cells["ColDebit"].Value);
                    }
                    if (DgvEntry.Rows[i].Cells["ColCredit"].Value != null)
                    {
                        CreditAmt = Convert.ToDecimal(DgvEntry.Rows[i].Cells["ColCredit"].Value);
                    }
                    if (DgvEntry.Rows[i].Cells["ColVouchNo"].Value != null)
                    {
                        sChekNo = DgvEntry.Rows[i].Cells["ColVouchNo"].Value.ToString();
                    }
                    if (DgvEntry.Rows[i].Cells["ColRmk"].Value != null)
                    {
                        txtremark = DgvEntry.Rows[i].Cells["ColRmk"].Value.ToString();
                    }

                    if (DgvEntry.Rows[i].Cells["ColRmk"].Value != null)
                    {
                        txtremark = DgvEntry.Rows[i].Cells["ColRmk"].Value.ToString();
                    }

                    if (DebitAmt != 0 || CreditAmt != 0)
                    {
                        com.CommandText = ("insert into fintran" +
                                                      "(" +
                                                      "fdate" +
                                                      ",bildt" +
                                                      ",fn_sysid" +
                                                      ",VoucherNo" +
                                                      ",Remarks" +                                                      
                                                      ",AcYear" +
                                                      ",dramt" +
                                                      ",cramt" +
                                                      ",usrid" +
                                                      ",vctype" +
                                                      ",sys" +
                                                      ",compstate" +
                                                      ",brnid" +
                                                      ")" +
                                                      "values(@fdate,@fdate,@fn_sysid,@voucherno,@remarks,@acyear,@dramt,@cramt,@usrid,@vctype,@sys,@compstate,@brnid)");
                        com.Parameters.Clear();
                        com.Parameters.AddWithValue("@fdate", fdate);
                        com.Parameters.AddWithValue("@fn_sysid", DgvEntry.Rows[i].Cells["ColFnSysId"].Value.ToString());
                        com.Parameters.AddWithValue("@voucherno", sChekNo);
                        com.Parameters.AddWithValue("@remarks", txtremark);
                        com.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear.ToString());
                        com.Parameters.AddWithValue("@dramt", DebitAmt);
                        com.Parameters.AddWithValue("@cramt", CreditAmt);
                        com.Parameters.AddWithValue("@usrid", GlobalClass.UserID);
                        com.Parameters.AddWithValue("@vctype", InvType);
                        com.Parameters.AddWithValue("@sys", LsSys);
                        com.Parameters.AddWithValue("@compstate", LblSystemNo.Text);
                        com.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                        com.ExecuteNonQuery();
                    }
                }
                
                #endregion
                
            }

            System.Data.DataTable dt = new System.Data.DataTable();
            System.Data.SqlClient.SqlDataAdapter adp = new System.Data.SqlClient.SqlDataAdapter("select  convert(nvarchar(10),fdate,102) as fdate, convert(nvarchar(10) , bildt,102) as bildt , fn_sysid, VoucherNo, Remarks, AcYear, dramt, cramt, usrid, vctype, sys, compstate from fintran where brnid='" + GlobalClass.GlobalBrID + "' and vctype=7", GlobalClassSqlSev.Sqlcon);
            adp.Fill(dt);
            for (int j = 0; j <dt.Rows.Count; j++)
            {                
                DebitAmt = Convert.ToDecimal(dt.Rows[j].ItemArray[dt.Columns.IndexOf("dramt")].ToString());
                CreditAmt = Convert.ToDecimal(dt.Rows[j].ItemArray[dt.Columns.IndexOf("cramt")].ToString());
                com.CommandText = ("insert into fintran" +
                                      "(" +
                                      "fdate" +
                                      ",bildt" +
                                      ",fn_sysid" +
                                      ",VoucherNo" +
                                      ",Remarks" +
                                      ",AcYear" +
                                      ",dramt" +
                                      ",cramt" +
                                      ",usrid" +
                                      ",vctype" +
                                      ",sys" +
                                      ",compstate" +
                                      ",brnid" +
                                      ")" +
                                      "values(@fdate,@bildt,@fn_sysid,@voucherno,@remarks,@acyear,@dramt,@cramt,@usrid,@vctype,@sys,@compstate,@brnid)");
                com.Parameters.Clear();
                com.Parameters.AddWithValue("@fdate", dt.Rows[j].ItemArray[dt.Columns.IndexOf("fdate")].ToString());
                com.Parameters.AddWithValue("@bildt", dt.Rows[j].ItemArray[dt.Columns.IndexOf("bildt")].ToString());
                com.Parameters.AddWithValue("@fn_sysid", dt.Rows[j].ItemArray[dt.Columns.IndexOf("fn_sysid")].ToString());
                com.Parameters.AddWithValue("@voucherno", dt.Rows[j].ItemArray[dt.Columns.IndexOf("VoucherNo")].ToString());
                com.Parameters.AddWithValue("@remarks", dt.Rows[j].ItemArray[dt.Columns.IndexOf("Remarks")].ToString());
                com.Parameters.AddWithValue("@acyear", dt.Rows[j].ItemArray[dt.Columns.IndexOf("Acyear")].ToString());
                com.Parameters.AddWithValue("@dramt", DebitAmt);
                com.Parameters.AddWithValue("@cramt", CreditAmt);
                com.Parameters.AddWithValue("@usrid", GlobalClass.UserID);
                com.Parameters.AddWithValue("@vctype", InvType);
                com.Parameters.AddWithValue("@sys", LsSys);
                com.Parameters.AddWithValue("@compstate", LblSystemNo.Text);
                com.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                com.ExecuteNonQuery();
            }
        }
        
        private void HideFindPanel()
        {
            panelEntGrd.Visible = false;
            panelTot.Visible = false;
            panelbutn.Visible = true;                 
            ChangeDgvx1RowsColor();           
        }      

        private void SaveData()
        {
            string narct = "";
            string sChekNo = "";
            string fdate = GlobalClass.YYYY_MM_DD(MskDate1);

            int bilty = 7;
           

            if (DgvEntry.Rows.Count > 0)
            {
               
                for (int i = 0; i < DgvEntry.Rows.Count; i++)
                {
                    int fnsysid = Convert.ToInt32(DgvEntry.Rows[i].Cells["ColFnSysId"].Value);
                    if (DgvEntry.Rows[i].Cells["ColRmk"].Value != null)
                    {
                        narct = DgvEntry.Rows[i].Cells["ColRmk"].Value.ToString();
                    }
                    decimal DebitAmt = Convert.ToDecimal(DgvEntry.Rows[i].Cells["ColDebit"].Value);
                    decimal CreditAmt = Convert.ToDecimal(DgvEntry.Rows[i].Cells["ColCredit"].Value);

                    sChekNo = "";
                    if (DgvEntry.Rows[i].Cells["ColVouchNo"].Value != null)
                    {
                        sChekNo = DgvEntry.Rows[i].Cells["ColVouchNo"].Value.ToString();
                    }

                    if (DebitAmt != 0 || CreditAmt != 0)
                    {
                        System.Data.SqlClient.SqlCommand fintran_ins_com = new System.Data.SqlClient.SqlCommand("Insert into Fintran " +
                                                 "(" +                                                 
                                                 "compstate" +
                                                 ",fn_sysid" +
                                                 ",Brnid" +
                                                 ",vctype" +
                                                 ",fdate" +
                                                 ",bildt" +
                                                 ",duedt" +
                                                 ",remarks" +
                                                 ",VoucherNo" +                                                 
                                                 ",Acyear" +
                                                 ",Usrid" +
                                                 ",dramt" +
                                                 ",cramt" +
                                                 ",sys" +
                                                 ") " +
                                                 " values " +
                                                 "(@compstate,@fn_sysid,@brnid,@vctype,@fdate,@fdate,@fdate,@remarks,@voucherno,@acyear,@usrid,@dramt,@cramt,@sys)"

                                 , GlobalClassSqlSev.Sqlcon);
                        fintran_ins_com.Parameters.AddWithValue("@compstate", LblSystemNo.Text.Trim());
                        fintran_ins_com.Parameters.AddWithValue("@fn_sysid", fnsysid);
                        fintran_ins_com.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                        fintran_ins_com.Parameters.AddWithValue("@vctype", bilty);
                        fintran_ins_com.Parameters.AddWithValue("@fdate", fdate);
                        fintran_ins_com.Parameters.AddWithValue("@remarks", narct);
                        fintran_ins_com.Parameters.AddWithValue("@voucherno", sChekNo);
                        fintran_ins_com.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
                        fintran_ins_com.Parameters.AddWithValue("@usrid", GlobalClass.GlobalUserID);
                        fintran_ins_com.Parameters.AddWithValue("@dramt", DebitAmt);
                        fintran_ins_com.Parameters.AddWithValue("@cramt", CreditAmt);
                        fintran_ins_com.Parameters.AddWithValue("@sys", LsSys.ToString());
                        fintran_ins_com.ExecuteNonQuery();
                    }
                }
                System.Data.SqlClient.SqlCommand reduvouch_com = new System.Data.SqlClient.SqlCommand("update sysinfo set vchcounter= vchcounter+" + 1 + " where  brnid='" + GlobalClass.GlobalBrID + "' and vchname='JOURNLENTRY' and acyear='"+GlobalClass.GlobalAcYear+"' ", GlobalClassSqlSev.Sqlcon);
                reduvouch_com.ExecuteNonQuery();
            }

            DgvEntry.AllowUserToAddRows = false;
        }
        private void SaveUpdateData(string SystemNoGlobal)
        {
            int bilty = 7;
            string dwno = "";
            string narct = "";
            string fdate = GlobalClass.YYYY_MM_DD(MskDate1);            
            
            if (DgvEntry.Rows.Count > 0)
            {                
                for (int i = 0; i < DgvEntry.Rows.Count; i++)
                {
                    int fnsysid = Convert.ToInt32(DgvEntry.Rows[i].Cells["ColFnSysId"].Value);
                    if (DgvEntry.Rows[i].Cells["ColRmk"].Value != null)
                    {
                        narct = DgvEntry.Rows[i].Cells["ColRmk"].Value.ToString();
                    }
                    decimal DebitAmt =Convert.ToDecimal(DgvEntry.Rows[i].Cells["ColDebit"].Value);
                    decimal CreditAmt = Convert.ToDecimal(DgvEntry.Rows[i].Cells["ColCredit"].Value);

                    
                    if (DebitAmt != 0 || CreditAmt != 0)
                    {
                        dwno = "";
                        if (DgvEntry.Rows[i].Cells["ColVouchNo"].Value != null)
                        {
                            dwno = DgvEntry.Rows[i].Cells["ColVouchNo"].Value.ToString();
                        }
                        string IDE="";
                        if (DgvEntry.Rows[i].Cells["ColIde"].Value != null)
                        {
                            IDE = DgvEntry.Rows[i].Cells["ColIde"].Value.ToString();
                        }
                        if (IDE == "")
                        {
                            System.Data.SqlClient.SqlCommand fintran_ins_com = new System.Data.SqlClient.SqlCommand("Insert into Fintran " +
                                                 "(" +
                                                 "compstate" +
                                                 ",fn_sysid" +
                                                 ",Brnid ,vctype ,fdate, bildt,duedt" +
                                                 ",remarks" +
                                                 ",VoucherNo" +                                                 
                                                 ",Acyear" +
                                                 ",Usrid" +
                                                 ",dramt ,cramt,sys" +
                                                 ") " +
                                                 " values " +
                                                 "(@compstate,@fn_sysid,@brnid,@vctype,@fdate,@fdate,@fdate,@remarks,@voucherno,@acyear,@usrid,@dramt,@cramt,@sys)"

                                 , GlobalClassSqlSev.Sqlcon);
                            fintran_ins_com.Parameters.AddWithValue("@compstate", LblSystemNo.Text.Trim());
                            fintran_ins_com.Parameters.AddWithValue("@fn_sysid", fnsysid);
                            fintran_ins_com.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                            fintran_ins_com.Parameters.AddWithValue("@vctype", bilty);
                            fintran_ins_com.Parameters.AddWithValue("@fdate", fdate);
                            fintran_ins_com.Parameters.AddWithValue("@remarks", narct);
                            fintran_ins_com.Parameters.AddWithValue("@voucherno", dwno);
                            fintran_ins_com.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
                            fintran_ins_com.Parameters.AddWithValue("@usrid", GlobalClass.GlobalUserID);
                            fintran_ins_com.Parameters.AddWithValue("@dramt", DebitAmt);
                            fintran_ins_com.Parameters.AddWithValue("@cramt", CreditAmt);
                            fintran_ins_com.Parameters.AddWithValue("@sys", LsSys.ToString());
                            fintran_ins_com.ExecuteNonQuery();                       
                        }
                        else
                        {
                            System.Data.SqlClient.SqlCommand ChepDgvUpd_com = new System.Data.SqlClient.SqlCommand("Update Fintran set fn_sysid=@fn_sysid" +"," +
                                                    "fdate=@fdate,bildt=@fdate,duedt=@fdate" + "," +
                                                    "voucherno=@voucherno" + ","+ 
                                                    "remarks=@remarks" +","+
                                                    "dramt=@dramt" +"," +
                                                    "cramt=@cramt" +
                                                    " where compstate=@compstate" +
                                                    " and brnid=@brnid and vctype='"+bilty+"' and ide=@ide"
                                               , GlobalClassSqlSev.Sqlcon);
                            ChepDgvUpd_com.Parameters.AddWithValue("@fn_sysid", fnsysid);
                            ChepDgvUpd_com.Parameters.AddWithValue("@voucherno", dwno);
                            ChepDgvUpd_com.Parameters.AddWithValue("@remarks", narct);
                            ChepDgvUpd_com.Parameters.AddWithValue("@dramt", DebitAmt);
                            ChepDgvUpd_com.Parameters.AddWithValue("@cramt", CreditAmt);
                            ChepDgvUpd_com.Parameters.AddWithValue("@fdate", fdate);
                            ChepDgvUpd_com.Parameters.AddWithValue("@compstate", SystemNoGlobal);
                            ChepDgvUpd_com.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                            ChepDgvUpd_com.Parameters.AddWithValue("@ide", IDE);

                            ChepDgvUpd_com.ExecuteNonQuery();
                        }
                    }
                    else
                    {
                        string IDE = DgvEntry.Rows[i].Cells["ColIde"].Value.ToString();

                        System.Data.SqlClient.SqlCommand DgvDelele_com = new System.Data.SqlClient.SqlCommand("Delete from Fintran where compstate=@compstate" + 
                                                         " and brnid=@brnid and vctype='" + bilty + "' and ide=@ide"
                                               , GlobalClassSqlSev.Sqlcon);
                        DgvDelele_com.Parameters.AddWithValue("@compstate", SystemNoGlobal);
                        DgvDelele_com.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                        DgvDelele_com.Parameters.AddWithValue("@ide", IDE);
                        DgvDelele_com.ExecuteNonQuery();
                    }
                }

                DgvEntry.AllowUserToAddRows = false;
            }
        }
        private void DgvEntry_CellEnter(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            if (DgvEntry.CurrentCell == DgvEntry.CurrentRow.Cells["ColPtyName"])
            {
                 System.Data.DataView FNameFilDv = new System.Data.DataView(GlobalDataTable.FnameAll);

                 if (DgvEntry.CurrentRow.Cells["ColPtyName"].Value != null)
                 {
                     FNameFilDv.RowFilter = "fname like '" + DgvEntry.CurrentRow.Cells["ColPtyName"].Value.ToString().Replace("'", "''") + "%'";
                     txtFname.Text = DgvEntry.CurrentRow.Cells["ColPtyName"].Value.ToString().Trim();
                 }
                 else
                 {
                     FNameFilDv.RowFilter = "fname like '" + gbstr.Replace("'", "''") + "%'";
                 }

                 if (gbstr == "")
                 {
                     txtFname.Text = "";
                 }
                 PanelFname.Visible = true;
                 DgvFname.Visible = true;
                 txtFname.Focus();

                DgvFname.DataSource = FNameFilDv;
                ShowParty();
               
            }
            else
            {
                PanelFname.Visible = false;
                
            }
            
        }

        private void btnFind_Click(object sender, System.EventArgs e)
        {
           
            MskFDt.Value = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal);
            MskTDt.Value = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal);

            if (MskTDt.Value > DateTime.Now) {MskTDt.Value = DateTime.Now;}
            if   (!dgvX1.Visible) 
            {
                System.Threading.Thread th = new System.Threading.Thread(FindData);
                th.Start();
                prg1 = new Progress();
                prg1.ShowDialog();
            }
        }

        
        private void FindData()
        {
            bool ChecDt = FindDataLocal();
            
            if (!ChecDt)
            {
                this.Invoke(new MyDelegate(ProgFrmClose));
            }
            else
            {
                this.Invoke(new MyDelegate(PanelVisible));
                this.Invoke(new MyDelegate(ProgFrmClose));
            }
           
        }
        private void PanelVisible()
            {            
            panelTop2.Visible = false;
            panelEntGrd.Visible = false;
            panelTot.Visible = false;
            panelbutn.Visible = true;
            ChangeDgvx1RowsColor();
        }

        private void ChangeDgvx1RowsColor()
        {
            for (int i = 0; i < dgvX1.Rows.Count; i++)
            {
                if (dgvX1.Rows[i].Cells[7].Value.ToString() == "0")
                {
                    dgvX1.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.LightSkyBlue;
                }
                else
                {
                    dgvX1.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.White;
                }
            }
        }
       
        private void VisibleUpdBtn()
        {
            if (dgvX1.Visible == true)
            {
                btn_Print.Visible = false;
                btnsave.Visible = false;
                btncancel.Visible = true;
                btnFind.Visible = false;
                panelTot.Visible = false;
            }
            else
            {
                btn_Print.Visible = true;
                btnsave.Visible = true;
                btncancel.Visible = true;
                btnFind.Visible = true;
                panelTot.Visible = true;
           }
        }


        private bool FindDataLocal()
        {
            string DtFrom = GlobalClass.YYYY_MM_DD(MskFDt);
            string DtToo = GlobalClass.YYYY_MM_DD(MskTDt);

            bool FR = false;
            JrnDt = new System.Data.DataTable();
           System.Data.SqlClient.SqlDataAdapter Pymt_Fec_adp = new System.Data.SqlClient.SqlDataAdapter("select  convert(nvarchar(10),bildt,103) as Date,compstate as SystemNo,fmaster.fname as 'Name',fmaster.town as Town,voucherno as 'VoucherNo',Remarks,dramt as Debit ,cramt as Credit,ide from fintran,fmaster where fintran.fn_sysid=fmaster.fn_sysid and fintran.brnid="+GlobalClass.GlobalBrID+" and fintran.vctype=7 and bildt >= '"+DtFrom+"' and  bildt <= '"+DtToo+"' order by fintran.ide desc",GlobalClassSqlSev.Sqlcon);  
           Pymt_Fec_adp.Fill(JrnDt);
                int Len = JrnDt.Rows.Count;
                if (btnFind.Checked == true)
                {
                    string FrmD = MskFDt.Value.Month.ToString() + "/" + MskFDt.Value.Day.ToString() + "/" + MskFDt.Value.Year.ToString();
                    string TD = MskTDt.Value.Month.ToString() + "/" + MskTDt.Value.Day.ToString() + "/" + MskTDt.Value.Year.ToString();
                    System.Data.DataTable AllSlPrtyFind = new System.Data.DataTable();
                    string query = "select convert(nvarchar(10),bildt,103) as Date,compstate as SystemNo,fmaster.fname as 'Name',fmaster.town as Town,voucherno as 'VoucherNo',Remarks,dramt as Debit ,cramt as Credit,ide from fintran,fmaster where fintran.fn_sysid=fmaster.fn_sysid and fintran.brnid=" + GlobalClass.GlobalBrID + " and fintran.vctype=7 and bildt >= '" + FrmD + "' and  bildt <='" + TD + "' order by bildt ";
                    string[] sarr = new string[9] { "Date", "SystemNo", "Name", "Town", "VoucherNo", "Remarks", "Debit", "Credit", "ide" };
                    AllSlPrtyFind = GlobalClass.FindDataServerF(query, sarr, AllSlPrtyFind, 0);
                    for (int l = 0; l < AllSlPrtyFind.Rows.Count; l++)
                    {
                        JrnDt.ImportRow(AllSlPrtyFind.Rows[l]);
                    }
                }
                
                this.Invoke(new MyDelegate(Dgvx1DataSource));
                if (dgvX1.Rows.Count > 0)
                {
                    FR = true;
                }
                if ((JrnDt.Rows.Count > 0))
                {
                    this.Invoke(new MyDelegate(FindGridStyle));
                }
                else
                {                    
                    this.Invoke(new MyDelegate(PanelFindVisibleFalse));
                }
            return FR;
        }
        private void PanelFindVisibleFalse()
        {
            panelFind.Visible = false;
        }
        private void Dgvx1DataSource()
        {
            dgvX1.DataSource = JrnDt;
        }
        private void FindGridStyle()
        {               
                dgvX1.Columns["Date"].Visible = true;
                dgvX1.Columns["SystemNo"].Visible = true;
                dgvX1.Columns["VoucherNo"].Visible = true;
                 dgvX1.Columns["ide"].Visible = false;
                dgvX1.Columns["Credit"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                dgvX1.Columns["Debit"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                dgvX1.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                dgvX1.Columns["Debit"].Width = 75;
                dgvX1.Columns["Credit"].Width = 75;
                dgvX1.Columns["Name"].Width = 250;
                dgvX1.Columns["Town"].Width = 150;
                dgvX1.Columns["Remarks"].AutoSizeMode =System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
                System.Drawing.Font headerFont = new System.Drawing.Font("Arial", 9, System.Drawing.FontStyle.Bold);
               dgvX1.ColumnHeadersDefaultCellStyle.Font = headerFont;
               panelFind.Visible = true;
               dgvX1.Visible = true;
               VisibleUpdBtn();
               panelFind.Dock = System.Windows.Forms.DockStyle.Fill;
        }
        
       

        private void dgvX1_CellDoubleClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            if (dgvX1.Rows.Count > 0)
            {
                int j = e.RowIndex;
                DgvEntry.Rows.Clear();
                MskDate1.Value = DateTime.ParseExact(dgvX1.Rows[j].Cells["Date"].Value.ToString(), GlobalClass.Formats,System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal);                       
                MskDate1.Value = DateTime.ParseExact(dgvX1.Rows[j].Cells["Date"].Value.ToString(), GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal);
                IdeGlobal = dgvX1.Rows[j].Cells["ide"].Value.ToString();
                SystemNoGlobal = dgvX1.Rows[j].Cells["SystemNo"].Value.ToString();
                GlobalClass.banksysno = dgvX1.Rows[j].Cells["Ide"].Value.ToString();
               
                if (IdeGlobal == "0")
                {
                    System.Data.DataTable Dt = new System.Data.DataTable();
                    System.Data.SqlClient.SqlDataAdapter dAdapter1 = new System.Data.SqlClient.SqlDataAdapter("select compstate,fn_sysid,bildt,remarks,VoucherNo,dramt,cramt,Ide,sys from fintran where fintran.brnid=" + GlobalClass.GlobalBrID + "" +
                                                 " and fintran.vctype=7 and fintran.compstate =@compstate  order by ide", GlobalClassSqlSev.Sqlcon);
                    dAdapter1.SelectCommand.Parameters.AddWithValue("@compstate", SystemNoGlobal);
                    dAdapter1.Fill(Dt);
                    if (Dt.Rows.Count > 0)
                    {
                        LblSystemNo.Text = SystemNoGlobal;
                        DgvEntry.Rows.Add(Dt.Rows.Count);
                        for (int i = 0; i < Dt.Rows.Count; i++)
                        {
                            DgvEntry.Rows[i].Cells["ColFnSysId"].Value = Dt.Rows[i].ItemArray[Dt.Columns.IndexOf("fn_sysid")].ToString();
                            DgvEntry.Rows[i].Cells["ColVouchNo"].Value = Dt.Rows[i].ItemArray[Dt.Columns.IndexOf("VoucherNo")].ToString();
                            DgvEntry.Rows[i].Cells["ColRmk"].Value = Dt.Rows[i].ItemArray[Dt.Columns.IndexOf("remarks")].ToString();
                            DgvEntry.Rows[i].Cells["ColDebit"].Value = Dt.Rows[i].ItemArray[Dt.Columns.IndexOf("dramt")].ToString();
                            DgvEntry.Rows[i].Cells["ColCredit"].Value = Dt.Rows[i].ItemArray[Dt.Columns.IndexOf("cramt")].ToString();
                            GlobalClass.DueBillPageBAmount = Dt.Rows[i].ItemArray[Dt.Columns.IndexOf("cramt")].ToString();
                            DgvEntry.Rows[i].Cells["ColIde"].Value = Dt.Rows[i].ItemArray[Dt.Columns.IndexOf("Ide")].ToString();
                            DgvEntry.Rows[i].Cells["ColSlno"].Value = (i + 1).ToString();
                            DgvEntry.Rows[i].Cells["ColSys"].Value = Dt.Rows[i].ItemArray[Dt.Columns.IndexOf("sys")].ToString();
                            LsSys = Convert.ToInt32(Dt.Rows[i].ItemArray[Dt.Columns.IndexOf("sys")].ToString()); 
                            System.Data.DataRow[] dr1 = GlobalDataTable.FnameAll.Select("fn_sysid = '" + Dt.Rows[i].ItemArray[1].ToString() + "'");
                            System.Windows.Forms.DataGridViewTextBoxColumn cmbFName = new System.Windows.Forms.DataGridViewTextBoxColumn();

                            if (dr1.Length > 0)
                            {
                                DgvEntry.Rows[i].Cells["ColPtyName"].Value = dr1[0]["fname"].ToString().Trim();
                            }
                        }
                    }
                }
                else
                {
                    string SelSystemNo = "";
                    if (dgvX1.CurrentRow.Cells["SystemNo"].Value != null)
                    {
                        SelSystemNo = dgvX1.CurrentRow.Cells["SystemNo"].Value.ToString();
                    }
                    dispJourEntry(GlobalClass.GlobalBrID, IdeGlobal, SelSystemNo);
                }            
            }

             dgvX1.Visible = false;
             panelFind.Visible = false;
             panelbutn.Visible = true;
             panelEntGrd.Visible = true;
             panelTop.Visible = true;
             panelTop2.Visible = true;
             panelTot.Visible = true;
             VisibleUpdBtn();
             flg = 0;
        }

        public void dispJourEntry(int brnid, string Ide, string SystemNo)
        {
            String FindCmd = null;
            FindCmd = "select  compstate,fn_sysid,Convert(nvarchar(10),bildt,103) as Date,remarks,VoucherNo,cramt,dramt,Ide,sys from fintran where fintran.brnid=" + GlobalClass.GlobalBrID + "" + " and fintran.vctype=7 and compstate='" + SqlLiteral(SystemNo) + "' order by Ide";
            String[] DTM = { "compstate", "fn_sysid", "Date", "remarks", "VoucherNo", "cramt", "dramt", "Ide", "sys" };
            System.Data.DataTable Dt = new System.Data.DataTable();
            Dt = GlobalClass.FindDataServerF(FindCmd, DTM, Dt, 0);

            if (Dt.Rows.Count > 0)
            {
                LblSystemNo.Text = Dt.Rows[0].ItemArray[0].ToString();
                for (int i = 0; i < Dt.Rows.Count; i++)
                {
                    DgvEntry.Rows.Add(1);
                    DgvEntry.Rows[i].Cells["ColFnSysId"].Value =  Dt.Rows[i]["fn_sysid"].ToString();
                    DgvEntry.Rows[i].Cells["ColVouchNo"].Value = Dt.Rows[i]["VoucherNo"].ToString();
                    DgvEntry.Rows[i].Cells["ColRmk"].Value = Dt.Rows[i]["remarks"].ToString();
                    DgvEntry.Rows[i].Cells["ColDebit"].Value = Dt.Rows[i]["dramt"].ToString();
                    DgvEntry.Rows[i].Cells["ColCredit"].Value = Dt.Rows[i]["cramt"].ToString();
                    GlobalClass.DueBillPageBAmount = Dt.Rows[i]["cramt"].ToString();                    
                    DgvEntry.Rows[i].Cells["ColIde"].Value = Dt.Rows[i]["Ide"].ToString();
                    DgvEntry.Rows[i].Cells["ColSys"].Value = Dt.Rows[i]["sys"].ToString();
                    DgvEntry.Rows[i].Cells["ColSlno"].Value = (i + 1).ToString();
                    System.Data.DataRow[] dr1 = GlobalDataTable.FnameAll.Select("fn_sysid = '" + Dt.Rows[i]["fn_sysid"].ToString() + "'");

                    if (dr1.Length > 0)
                    {
                        DgvEntry.Rows[i].Cells["ColPtyName"].Value = dr1[0]["fname"].ToString();
                    }
                }
            }
        }

        private static string SqlLiteral(string value)
        {
            return (value ?? "").Replace("'", "''");
        }

        private void PnlVisiblty()
        {
            panelFind.Visible = false;
            panelbutn.Visible = true;
            panelEntGrd.Visible = true;
            panelTop.Visible = true;
            panelTop2.Visible = true;
        }

        // Enter in an edited cell ends the edit and DgvEntry_CellEndEdit picks the next cell, as on Windows
        // (Mono's grid would also move a row down, to a row that handler may have removed).
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            if (keyData == System.Windows.Forms.Keys.Enter && DgvEntry.IsCurrentCellInEditMode) return DgvEntry.EndEdit();
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void JournalEntry_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if ((e.KeyCode == System.Windows.Forms.Keys.Escape))
            {
                Clear();
            }           
        }

        private void DelLocalData()
        {
            System.Data.DataTable dd = new System.Data.DataTable();
            System.Data.SqlClient.SqlDataAdapter ddd = new System.Data.SqlClient.SqlDataAdapter("delete  from fintran where  fintran.brnid=" + GlobalClass.GlobalBrID + " and fintran.vctype=7", GlobalClassSqlSev.Sqlcon);
            ddd.Fill(dd);
        }

        private void btncancel_Click(object sender, System.EventArgs e)
        {
            if (MessageBox.Show(" Do You Want to cancel ?", "message", MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question) == DialogResult.Yes)
            Clear();
            
        }       
       
        #region txtFname
        private void DgvFname_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            txtFname.Text = DgvFname.CurrentRow.Cells["fname"].Value.ToString();
            GFn_SysId = DgvFname.CurrentRow.Cells["fn_sysid"].Value.ToString();
            SelRowIndex2 = DgvFname.CurrentRow.Index;
            gbstr = txtFname.Text;
            txtFname.Focus();
        }

        private void GetFname()
        {
            if (DgvEntry.Rows.Count == 0)
            {
                DgvEntry.AllowUserToAddRows = true;
                DgvEntry.CurrentCell = DgvEntry.Rows[0].Cells["ColPtyName"];
            }

            if (txtFname.Text != "")
            {
                // The picked account fills a line of its own (Mono's grid keeps no values in the new row).
                if (DgvEntry.CurrentRow.IsNewRow) DgvEntry.CurrentCell = DgvEntry.Rows[DgvEntry.Rows.Add()].Cells["ColPtyName"];
                System.Data.DataRow[] dr = GlobalDataTable.FnameAll.Select("fn_sysid = '" + GFn_SysId + "'");
                DgvEntry.CurrentRow.Cells["ColFnSysId"].Value = dr[0]["fn_sysid"].ToString().Trim();

                if (dr[0]["town"].ToString().Trim() != "")
                {
                    DgvEntry.CurrentRow.Cells["ColPtyName"].Value = dr[0]["fname"].ToString().Trim() + ", " + dr[0]["town"].ToString().Trim();
                }
                else
                {
                    DgvEntry.CurrentRow.Cells["ColPtyName"].Value = dr[0]["fname"].ToString().Trim();
                }
                DgvEntry.CurrentCell = DgvEntry.CurrentRow.Cells["ColVouchNo"];

                if (!(txtCrdTot.Value == txtDrTot.Value))
                {
                    if (txtCrdTot.Value > txtDrTot.Value)
                    {
                        DgvEntry.CurrentRow.Cells["ColDebit"].Value = txtCrdTot.Value - txtDrTot.Value;
                    }
                    else if (txtCrdTot.Value < txtDrTot.Value)
                    {
                        DgvEntry.CurrentRow.Cells["ColCredit"].Value = txtDrTot.Value - txtCrdTot.Value;
                    }
                }

               DgvEntry.Focus();
            }
            PanelFname.Visible = false;
        }


        private void DgvFname_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
                if (e.KeyChar == '\r')
                {
                    GetFname();
                    gbstr = "";
                }        
        }

        private void DgvFname_CellDoubleClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            txtFname.Text = DgvFname.CurrentRow.Cells["fname"].Value.ToString();
            GFn_SysId = DgvFname.CurrentRow.Cells["fn_sysid"].Value.ToString();
            gbstr = "";
            SelRowIndex2 = DgvFname.CurrentRow.Index;
            GetFname();
            txtFname.SelectionStart = 0;
            txtFname.SelectionLength = txtFname.Text.Length;

        }

        private void txtFname_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Up)
            {
                gbstr = "";
                if (SelRowIndex2 != 0)
                {
                    SelRowIndex2--;
                }
                else
                {
                    SelRowIndex2 = 0;
                }
            }
            else if (e.KeyCode == System.Windows.Forms.Keys.Down)
            {
                gbstr = "";
                if (SelRowIndex2 != DgvFname.Rows.Count - 1)
                {
                    SelRowIndex2++;
                }
                else
                {
                    SelRowIndex2 = DgvFname.Rows.Count - 1;
                }
            }
            else if (e.KeyCode == System.Windows.Forms.Keys.Prior)
            {
                gbstr = "";
                SelRowIndex2 = SelRowIndex2 - 10;
                if (SelRowIndex2 > 0)
                {

                }
                else
                {
                    SelRowIndex2 = 0;
                }
            }
            else if (e.KeyCode == System.Windows.Forms.Keys.Next)
            {
                gbstr = "";
                SelRowIndex2 = SelRowIndex2 + 10;
                if (SelRowIndex2 >= DgvFname.Rows.Count)
                {
                    SelRowIndex2 = DgvFname.Rows.Count - 1;
                }
            }

            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {               
                if ((string)txtFname.Text.Trim() == "")
                {
                    btnsave.Focus();
                    DgvEntry.AllowUserToAddRows = false;
                    PanelFname.Visible = false;
                    DgvFname.Visible = false;
                    return;
                }
            }

            if (DgvFname.Rows.Count > 0)
            {
                DgvFname.Rows[SelRowIndex2].Cells["fname"].Selected = true;
                DgvFname.CurrentCell = DgvFname.Rows[SelRowIndex2].Cells["fname"];
                txtFname.Text = DgvFname.Rows[SelRowIndex2].Cells["fname"].Value.ToString();
                GFn_SysId = DgvFname.Rows[SelRowIndex2].Cells["fn_sysid"].Value.ToString();
            }
        }

        private void ShowParty()
        {
            if (DgvFname.Rows.Count > 0)
            {
                DgvFname.Columns["town"].Visible = true;
                DgvFname.Columns["fn_sysid"].Visible = false;
                DgvFname.Columns["groupname"].Visible = true;
                DgvFname.Columns["actype"].Visible = false;
                DgvFname.Columns["brnid"].Visible = false;
                DgvFname.Columns["grpid"].Visible = false;
                
                DgvFname.Columns["fname"].AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
                DgvFname.Columns["town"].Width = 100;
                DgvFname.Columns["groupname"].Width = 60;
                DgvFname.Columns["groupname"].HeaderText = "Type";
            }
        }
        private void txtFname_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar != '\r')
            {

                gbstr += e.KeyChar.ToString();
                if (e.KeyChar == 8)
                {
                    gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 2, 0));
                }

                dvJournalFnameAll.RowFilter = "fname like '" + gbstr.Replace("'", "''") + "%'";

                if (dvJournalFnameAll.Count == 0)
                {
                    gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 1, 0));

                }
                else
                {
                    DgvFname.DataSource = dvJournalFnameAll;
                    ShowParty();
                    SelRowIndex2 = 0;
                    txtFname.Text = DgvFname.Rows[0].Cells["fname"].Value.ToString();
                    GFn_SysId = DgvFname.Rows[0].Cells["fn_sysid"].Value.ToString();

                }

                e.Handled = true;

                txtFname.SelectionStart = gbstr.Length;
                txtFname.SelectionLength = txtFname.Text.Length - gbstr.Length;
            }
            if (e.KeyChar == '\r')
            {               
                if ((string)txtFname.Text.Trim() == "")
                {
                    btnsave.Focus();
                    DgvEntry.AllowUserToAddRows = false;
                    PanelFname.Visible = false;
                    DgvFname.Visible = false;
                }
                else
                {
                    gbstr = "";
                    SelRowIndex2 = 0;
                    GetFname();

                    txtFname.SelectionStart = 0;
                    txtFname.SelectionLength = txtFname.Text.Length;
                }
            }
        }       
       
        #endregion

        private void brnDelete_Click(object sender, System.EventArgs e)
        {
            if (MessageBox.Show(" Do You Want to Delete ?", "Message", MessageBoxButtons.YesNo,
                   MessageBoxIcon.Question) == DialogResult.Yes)
            {
                System.Data.SqlClient.SqlCommand SavDel = new System.Data.SqlClient.SqlCommand();
                SavDel.Connection = GlobalClassSqlSev.Sqlcon;
                SavDel.CommandText ="delete from fintran where fintran.brnid='" + GlobalClass.GlobalBrID + "' and fintran.compstate =@compstate and fintran.compstate <> ''";                
                SavDel.Parameters.AddWithValue("@compstate", SystemNoGlobal);
                SavDel.ExecuteNonQuery();
                Clear();
            }

            if (IdeGlobal != "0")
            {
                if (MessageBox.Show(" Do You Want to Delete ?", "Message", MessageBoxButtons.YesNo,
                     MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    GlobalClass.QueryExec("delete from fintran where fintran.brnid='" + GlobalClass.GlobalBrID + "' and fintran.compstate ='" + SqlLiteral(SystemNoGlobal) + "' and fintran.compstate <> ''");
                    Clear();
                }
            }

        }

       

        private void txtSrchX_ButtonCustom2Click(object sender, EventArgs e)
        {
            Clear();
        }

        private void txtSrchX_KeyDown(object sender, KeyEventArgs e)
        {
            GlobalClass.Find_TxtBox_KeyDown(sender, e, txtSrchX, dgvX1);
        }

        private void txtSrchX_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.Find_TxtBox_Keypress(sender, e, dgvX1);
        }

        private void dgvX1_KeyDown(object sender, KeyEventArgs e)
        {
            GlobalClass.Find_GridView_KeyDown(sender, e, txtSrchX, dgvX1);
        }

        private void btnPreview_Click(object sender, EventArgs e)
        {
           
            DueBill Dbll = new DueBill();
            Dbll.ShowDialog();
            Dbll.Text = ("");
        }

        void ProgFrmClose()
        {
            prg1.Close();
        }

        private void cntxMenuSort1_VisibleChanged(object sender, EventArgs e)
        {
            System.Data.DataTable dtetrmemsg2 = new System.Data.DataTable();
            System.Data.SqlClient.SqlDataAdapter adpetrmemsg2 = new System.Data.SqlClient.SqlDataAdapter("select  vctype from fintran where brnid=" + GlobalClass.GlobalBrID + " and vctype=7 and sys is not null", GlobalClassSqlSev.Sqlcon);
            adpetrmemsg2.Fill(dtetrmemsg2);           
        }

        private void btnFind_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                if (!btnFind.Checked)
                {
                    btnFind.Checked = true;

                }
                else
                {
                    btnFind.Checked = false;

                }
            }
        }

        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            AddNewRow();
        }

        private void AddNewRow()
        {           
            DgvEntry.AllowUserToAddRows = true;
            DgvEntry.Enabled = true;
            DgvEntry.Focus();
            DgvEntry.CurrentCell = DgvEntry.Rows[DgvEntry.Rows.Count - 1].Cells["ColPtyName"];
        }

        private void panelFind_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                if (!btnFind.Checked)
                {
                    btnFind.Checked = true;

                }
                else
                {
                    btnFind.Checked = false;

                }
            }
        }

        private void panelFind_VisibleChanged(object sender, EventArgs e)
        {
            if (panelFind.Visible == true)
            {
                toolStripMenuItem4.Enabled = false;
            }
            else
            {
                toolStripMenuItem4.Enabled = true;
            }
        }

        private void DgvEntry_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (DgvEntry.CurrentCell == DgvEntry.CurrentRow.Cells["ColVouchNo"] ||
                    DgvEntry.CurrentCell == DgvEntry.CurrentRow.Cells["ColRmk"])
                {
                    string curStr = DgvEntry.CurrentCell.Value.ToString();
                    string modifyStr = curStr.Replace("'", "");
                    string modifyStr1 = modifyStr.Replace(",", "");
                    String cmtext = modifyStr1.Replace("%", "");
                    String cmtexta = cmtext.Replace("[", "");
                    String cmtextb = cmtexta.Replace("]", "");
                    DgvEntry.CurrentCell.Value = cmtextb;
                }
            }
            catch { }
        }

        private void DgvEntry_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (DgvEntry.CurrentCell.ColumnIndex == DgvEntry.Columns["ColVouchNo"].Index || DgvEntry.CurrentCell.ColumnIndex == DgvEntry.Columns["ColRmk"].Index)
            {
                TextBox tb = e.Control as TextBox;
                tb.CharacterCasing = CharacterCasing.Upper;
            }
        }

        private delegate void MyDelegate();
       
    }
}
