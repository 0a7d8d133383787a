/*
 * Lays out the purchase form's hidden grid columns, row menu, bottom button bar and the totals
 * area with its tax grids.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.Editors;
using DevComponents.Editors.DateTimeAdv;
namespace Fenlevio.Entry 
{
    public partial class PurchaseChallan : Form
    {
            /// <summary>
            /// The tax grid, debit-note grid and detail panel all fill one area and start hidden.
            /// </summary>
            private void InitializeComponentPart4()
            {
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
// 
// ColTxAftDis
// 
this.ColTxAftDis.HeaderText = "TxAftDis";
this.ColTxAftDis.Name = "ColTxAftDis";
this.ColTxAftDis.Visible = false;
// 
// ColGodwnId
// 
this.ColGodwnId.FillWeight = 5F;
this.ColGodwnId.HeaderText = "GodwnId";
this.ColGodwnId.Name = "ColGodwnId";
this.ColGodwnId.Visible = false;
// 
// ColIsSaleTax
// 
this.ColIsSaleTax.FillWeight = 5F;
this.ColIsSaleTax.HeaderText = "IsSaleTax";
this.ColIsSaleTax.Name = "ColIsSaleTax";
this.ColIsSaleTax.Visible = false;
// 
// ColSpldisamt
// 
this.ColSpldisamt.BackgroundStyle.Class = "DataGridViewNumericBorder";
this.ColSpldisamt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
this.ColSpldisamt.HeaderText = "spldisamt";
this.ColSpldisamt.Increment = 1;
this.ColSpldisamt.Name = "ColSpldisamt";
this.ColSpldisamt.Resizable = System.Windows.Forms.DataGridViewTriState.True;
this.ColSpldisamt.Visible = false;
// 
// ColMatch
// 
this.ColMatch.FillWeight = 5F;
this.ColMatch.HeaderText = "Mach";
this.ColMatch.Name = "ColMatch";
this.ColMatch.Visible = false;
// 
// ColMfg
// 
this.ColMfg.FillWeight = 5F;
this.ColMfg.HeaderText = "MFG";
this.ColMfg.Name = "ColMfg";
this.ColMfg.Visible = false;
// 
// ColVat
// 
this.ColVat.FillWeight = 5F;
this.ColVat.HeaderText = "VAT";
this.ColVat.Name = "ColVat";
this.ColVat.Visible = false;
// 
// Columnstkgrpid
// 
this.Columnstkgrpid.HeaderText = "StkGrpId";
this.Columnstkgrpid.Name = "Columnstkgrpid";
this.Columnstkgrpid.Visible = false;
// 
// cmStype
// 
this.cmStype.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem4,
            this.toolStripMenuItem3,
            this.toolStripMenuItem6,
            this.toolStripMenuItem8,
            this.toolStripMenuItem9,
            this.toolStripMenuItem10,
            this.toolStripMenuItem2,
            this.purchaseReturnToolStripMenuItem,
            this.toolStripMenuItem1,
            this.CustClmSetting});
this.cmStype.Name = "cmUpdatePrd";
this.cmStype.ShowImageMargin = false;
this.cmStype.Size = new System.Drawing.Size(152, 160);
// 
// toolStripMenuItem4
// 
this.toolStripMenuItem4.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
this.toolStripMenuItem4.Name = "toolStripMenuItem4";
this.toolStripMenuItem4.Size = new System.Drawing.Size(151, 22);
this.toolStripMenuItem4.Text = "Add Row";
this.toolStripMenuItem4.Click += new System.EventHandler(this.toolStripMenuItem4_Click);
// 
// toolStripMenuItem3
// 
this.toolStripMenuItem3.Name = "toolStripMenuItem3";
this.toolStripMenuItem3.Size = new System.Drawing.Size(148, 6);
// 
// toolStripMenuItem6
// 
this.toolStripMenuItem6.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
this.toolStripMenuItem6.Name = "toolStripMenuItem6";
this.toolStripMenuItem6.Size = new System.Drawing.Size(151, 22);
this.toolStripMenuItem6.Text = "Insert Row";
this.toolStripMenuItem6.Click += new System.EventHandler(this.toolStripMenuItem6_Click);
// 
// toolStripMenuItem8
// 
this.toolStripMenuItem8.Name = "toolStripMenuItem8";
this.toolStripMenuItem8.Size = new System.Drawing.Size(148, 6);
// 
// toolStripMenuItem9
// 
this.toolStripMenuItem9.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
this.toolStripMenuItem9.Name = "toolStripMenuItem9";
this.toolStripMenuItem9.Size = new System.Drawing.Size(151, 22);
this.toolStripMenuItem9.Text = "Restore Lost Data";
// 
// toolStripMenuItem10
// 
this.toolStripMenuItem10.Name = "toolStripMenuItem10";
this.toolStripMenuItem10.Size = new System.Drawing.Size(148, 6);
// 
// toolStripMenuItem2
// 
this.toolStripMenuItem2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
this.toolStripMenuItem2.Name = "toolStripMenuItem2";
this.toolStripMenuItem2.Size = new System.Drawing.Size(151, 22);
this.toolStripMenuItem2.Text = "Purchase";
this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
// 
// purchaseReturnToolStripMenuItem
// 
this.purchaseReturnToolStripMenuItem.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
this.purchaseReturnToolStripMenuItem.Name = "purchaseReturnToolStripMenuItem";
this.purchaseReturnToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
this.purchaseReturnToolStripMenuItem.Text = "Purchase Return";
this.purchaseReturnToolStripMenuItem.Click += new System.EventHandler(this.purchaseReturnToolStripMenuItem_Click);
// 
// toolStripMenuItem1
// 
this.toolStripMenuItem1.Name = "toolStripMenuItem1";
this.toolStripMenuItem1.Size = new System.Drawing.Size(148, 6);
// 
// CustClmSetting
// 
this.CustClmSetting.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
this.CustClmSetting.ForeColor = System.Drawing.Color.Black;
this.CustClmSetting.Name = "CustClmSetting";
this.CustClmSetting.Size = new System.Drawing.Size(151, 22);
this.CustClmSetting.Text = "Columns Settings";
this.CustClmSetting.Click += new System.EventHandler(this.CustClmSetting_Click);
// 
// panelBtn
// 
this.panelBtn.CanvasColor = System.Drawing.SystemColors.Control;
this.panelBtn.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
this.panelBtn.Controls.Add(this.lblMsg);
this.panelBtn.Controls.Add(this.btnNext);
this.panelBtn.Controls.Add(this.BtnFind);
this.panelBtn.Controls.Add(this.btn_Print);
this.panelBtn.Controls.Add(this.BtnSavePrint);
this.panelBtn.Controls.Add(this.BtnSaveNew);
this.panelBtn.Controls.Add(this.Btn_Cancel);
this.panelBtn.Controls.Add(this.btnPrevious);
this.panelBtn.Dock = System.Windows.Forms.DockStyle.Bottom;
this.panelBtn.Location = new System.Drawing.Point(0, 465);
this.panelBtn.Name = "panelBtn";
this.panelBtn.Size = new System.Drawing.Size(913, 22);
this.panelBtn.Style.Alignment = System.Drawing.StringAlignment.Center;
this.panelBtn.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
this.panelBtn.Style.BackColor2.Color = System.Drawing.Color.White;
this.panelBtn.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
this.panelBtn.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
this.panelBtn.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
this.panelBtn.Style.GradientAngle = 90;
this.panelBtn.TabIndex = 2;
// 
// lblMsg
// 
this.lblMsg.BackgroundStyle.Class = "";
this.lblMsg.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
this.lblMsg.Dock = System.Windows.Forms.DockStyle.Fill;
this.lblMsg.Font = new System.Drawing.Font("Arial", 10F);
this.lblMsg.Location = new System.Drawing.Point(121, 0);
this.lblMsg.Name = "lblMsg";
this.lblMsg.Size = new System.Drawing.Size(464, 22);
this.lblMsg.TabIndex = 104;
// 
// btnNext
// 
this.btnNext.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
this.btnNext.BackColor = System.Drawing.Color.Transparent;
this.btnNext.CallBasePaintBackground = true;
this.btnNext.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
this.btnNext.Dock = System.Windows.Forms.DockStyle.Left;
this.btnNext.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
this.btnNext.Location = new System.Drawing.Point(59, 0);
this.btnNext.Name = "btnNext";
this.btnNext.Size = new System.Drawing.Size(62, 22);
this.btnNext.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
this.btnNext.TabIndex = 103;
this.btnNext.Text = "&Next";
this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
// 
// BtnFind
// 
this.BtnFind.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
this.BtnFind.AllowDrop = true;
this.BtnFind.CallBasePaintBackground = true;
this.BtnFind.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
this.BtnFind.Dock = System.Windows.Forms.DockStyle.Right;
this.BtnFind.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
this.BtnFind.Location = new System.Drawing.Point(585, 0);
this.BtnFind.Name = "BtnFind";
this.BtnFind.Size = new System.Drawing.Size(57, 22);
this.BtnFind.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
this.BtnFind.TabIndex = 8;
this.BtnFind.Text = "&Find";
this.BtnFind.Click += new System.EventHandler(this.BtnFind_Click);
// 
// btn_Print
// 
this.btn_Print.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
this.btn_Print.CallBasePaintBackground = true;
this.btn_Print.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
this.btn_Print.Dock = System.Windows.Forms.DockStyle.Right;
this.btn_Print.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
this.btn_Print.Location = new System.Drawing.Point(642, 0);
this.btn_Print.Name = "btn_Print";
this.btn_Print.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlP);
this.btn_Print.Size = new System.Drawing.Size(46, 22);
this.btn_Print.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
this.btn_Print.TabIndex = 41;
this.btn_Print.Text = "&Print";
this.btn_Print.Click += new System.EventHandler(this.btn_Print_Click);
this.btn_Print.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_Print_MouseDown);
// 
// BtnSavePrint
// 
this.BtnSavePrint.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
this.BtnSavePrint.CallBasePaintBackground = true;
this.BtnSavePrint.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
this.BtnSavePrint.Dock = System.Windows.Forms.DockStyle.Right;
this.BtnSavePrint.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
this.BtnSavePrint.Location = new System.Drawing.Point(688, 0);
this.BtnSavePrint.Name = "BtnSavePrint";
this.BtnSavePrint.Size = new System.Drawing.Size(104, 22);
this.BtnSavePrint.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
this.BtnSavePrint.TabIndex = 7;
this.BtnSavePrint.Text = "&Barcode Print";
this.BtnSavePrint.Visible = false;
this.BtnSavePrint.Click += new System.EventHandler(this.BtnSavePrint_Click);
// 
// BtnSaveNew
// 
this.BtnSaveNew.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
this.BtnSaveNew.CallBasePaintBackground = true;
this.BtnSaveNew.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
this.BtnSaveNew.Dock = System.Windows.Forms.DockStyle.Right;
this.BtnSaveNew.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
this.BtnSaveNew.Location = new System.Drawing.Point(792, 0);
this.BtnSaveNew.Name = "BtnSaveNew";
this.BtnSaveNew.Size = new System.Drawing.Size(59, 22);
this.BtnSaveNew.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
this.BtnSaveNew.TabIndex = 27;
this.BtnSaveNew.Text = "&Save";
this.BtnSaveNew.Click += new System.EventHandler(this.BtnSaveNew_Click);
// 
// Btn_Cancel
// 
this.Btn_Cancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
this.Btn_Cancel.BackColor = System.Drawing.Color.Transparent;
this.Btn_Cancel.CallBasePaintBackground = true;
this.Btn_Cancel.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
this.Btn_Cancel.Dock = System.Windows.Forms.DockStyle.Right;
this.Btn_Cancel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
this.Btn_Cancel.Location = new System.Drawing.Point(851, 0);
this.Btn_Cancel.Name = "Btn_Cancel";
this.Btn_Cancel.Size = new System.Drawing.Size(62, 22);
this.Btn_Cancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
this.Btn_Cancel.TabIndex = 39;
this.Btn_Cancel.Text = "&Cancel";
this.Btn_Cancel.Click += new System.EventHandler(this.Btn_Cancel_Click);
// 
// btnPrevious
// 
this.btnPrevious.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
this.btnPrevious.CallBasePaintBackground = true;
this.btnPrevious.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
this.btnPrevious.Dock = System.Windows.Forms.DockStyle.Left;
this.btnPrevious.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
this.btnPrevious.Location = new System.Drawing.Point(0, 0);
this.btnPrevious.Name = "btnPrevious";
this.btnPrevious.Size = new System.Drawing.Size(59, 22);
this.btnPrevious.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
this.btnPrevious.TabIndex = 102;
this.btnPrevious.Text = "Pre&v";
this.btnPrevious.Click += new System.EventHandler(this.btnPrevious_Click);
// 
// panelNote
// 
this.panelNote.CanvasColor = System.Drawing.SystemColors.Control;
this.panelNote.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
this.panelNote.Controls.Add(this.panel_InTaxGrid);
this.panelNote.Controls.Add(this.panelDetails);
this.panelNote.Controls.Add(this.panelEx1);
this.panelNote.Controls.Add(this.PanelNoteLeft);
this.panelNote.Dock = System.Windows.Forms.DockStyle.Bottom;
this.panelNote.Location = new System.Drawing.Point(0, 343);
this.panelNote.Name = "panelNote";
this.panelNote.Size = new System.Drawing.Size(913, 122);
this.panelNote.Style.Alignment = System.Drawing.StringAlignment.Center;
this.panelNote.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
this.panelNote.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
this.panelNote.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
this.panelNote.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
this.panelNote.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
this.panelNote.Style.GradientAngle = 90;
this.panelNote.TabIndex = 3;
// 
// panel_InTaxGrid
// 
this.panel_InTaxGrid.CanvasColor = System.Drawing.SystemColors.Control;
this.panel_InTaxGrid.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
this.panel_InTaxGrid.Controls.Add(this.DGV_InvTax);
this.panel_InTaxGrid.Controls.Add(this.PanelDrNote);
this.panel_InTaxGrid.Dock = System.Windows.Forms.DockStyle.Fill;
this.panel_InTaxGrid.Location = new System.Drawing.Point(220, 0);
this.panel_InTaxGrid.Name = "panel_InTaxGrid";
this.panel_InTaxGrid.Size = new System.Drawing.Size(474, 122);
this.panel_InTaxGrid.Style.Alignment = System.Drawing.StringAlignment.Center;
this.panel_InTaxGrid.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
this.panel_InTaxGrid.Style.BackColor2.Color = System.Drawing.Color.White;
this.panel_InTaxGrid.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
this.panel_InTaxGrid.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
this.panel_InTaxGrid.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.None;
this.panel_InTaxGrid.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
this.panel_InTaxGrid.Style.GradientAngle = 90;
this.panel_InTaxGrid.TabIndex = 30;
// 
// DGV_InvTax
// 
this.DGV_InvTax.AllowUserToAddRows = false;
this.DGV_InvTax.AllowUserToOrderColumns = true;
this.DGV_InvTax.AllowUserToResizeRows = false;
this.DGV_InvTax.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
this.DGV_InvTax.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
this.DGV_InvTax.BorderStyle = System.Windows.Forms.BorderStyle.None;
dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Control;
dataGridViewCellStyle12.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.WindowText;
dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
this.DGV_InvTax.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle12;
this.DGV_InvTax.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CTaxid,
            this.ColTaxType,
            this.ColPrdVal,
            this.ColTaxVal,
            this.ColMRP,
            this.ColTotQnt,
            this.ColDrNote,
            this.ColCrNote});
this.DGV_InvTax.ContextMenuStrip = this.cm_InvTx;
dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Window;
dataGridViewCellStyle13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.ControlText;
dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.ControlText;
dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
this.DGV_InvTax.DefaultCellStyle = dataGridViewCellStyle13;
this.DGV_InvTax.Dock = System.Windows.Forms.DockStyle.Fill;
this.DGV_InvTax.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
this.DGV_InvTax.Location = new System.Drawing.Point(0, 0);
this.DGV_InvTax.Name = "DGV_InvTax";
dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
dataGridViewCellStyle14.BackColor = System.Drawing.SystemColors.Control;
dataGridViewCellStyle14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
dataGridViewCellStyle14.ForeColor = System.Drawing.SystemColors.WindowText;
dataGridViewCellStyle14.SelectionBackColor = System.Drawing.SystemColors.Highlight;
dataGridViewCellStyle14.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
this.DGV_InvTax.RowHeadersDefaultCellStyle = dataGridViewCellStyle14;
this.DGV_InvTax.RowHeadersVisible = false;
this.DGV_InvTax.Size = new System.Drawing.Size(474, 122);
this.DGV_InvTax.TabIndex = 31;
this.DGV_InvTax.Visible = false;
this.DGV_InvTax.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_InvTax_CellDoubleClick);
// 
// CTaxid
// 
this.CTaxid.FillWeight = 5F;
this.CTaxid.HeaderText = "Taxid";
this.CTaxid.Name = "CTaxid";
this.CTaxid.Visible = false;
// 
// ColTaxType
// 
this.ColTaxType.FillWeight = 5.053176F;
this.ColTaxType.HeaderText = "Tax Type";
this.ColTaxType.Name = "ColTaxType";
// 
// ColPrdVal
// 
this.ColPrdVal.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
this.ColPrdVal.BackgroundStyle.Class = "DataGridViewNumericBorder";
this.ColPrdVal.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
this.ColPrdVal.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
this.ColPrdVal.DefaultCellStyle = dataGridViewCellStyle15;
this.ColPrdVal.DisplayFormat = "#####,###.00";
this.ColPrdVal.FillWeight = 5.434262F;
this.ColPrdVal.HeaderText = "Prodcut Value";
this.ColPrdVal.Increment = 1;
this.ColPrdVal.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Left;
this.ColPrdVal.MaxValue = 99999999;
this.ColPrdVal.MinValue = -99999999;
this.ColPrdVal.Name = "ColPrdVal";
this.ColPrdVal.Resizable = System.Windows.Forms.DataGridViewTriState.True;
this.ColPrdVal.ShowUpDown = true;
// 
// ColTaxVal
// 
this.ColTaxVal.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
this.ColTaxVal.BackgroundStyle.Class = "DataGridViewNumericBorder";
this.ColTaxVal.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
this.ColTaxVal.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
this.ColTaxVal.DefaultCellStyle = dataGridViewCellStyle16;
this.ColTaxVal.DisplayFormat = "#####,###.00";
this.ColTaxVal.FillWeight = 6.171694F;
this.ColTaxVal.HeaderText = "Tax Value";
this.ColTaxVal.Increment = 1;
this.ColTaxVal.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Left;
this.ColTaxVal.MaxValue = 99999999;
this.ColTaxVal.MinValue = -99999999;
this.ColTaxVal.Name = "ColTaxVal";
this.ColTaxVal.Resizable = System.Windows.Forms.DataGridViewTriState.True;
this.ColTaxVal.ShowUpDown = true;
// 
// ColMRP
// 
this.ColMRP.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
this.ColMRP.BackgroundStyle.Class = "DataGridViewNumericBorder";
this.ColMRP.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
this.ColMRP.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
this.ColMRP.DefaultCellStyle = dataGridViewCellStyle17;
this.ColMRP.DisplayFormat = "#####,###.00";
this.ColMRP.FillWeight = 4.118376F;
this.ColMRP.HeaderText = "MRP ";
this.ColMRP.Increment = 1;
this.ColMRP.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Left;
this.ColMRP.MaxValue = 99999999;
this.ColMRP.MinValue = -99999999;
this.ColMRP.Name = "ColMRP";
this.ColMRP.Resizable = System.Windows.Forms.DataGridViewTriState.True;
// 
// ColTotQnt
// 
this.ColTotQnt.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
this.ColTotQnt.BackgroundStyle.Class = "DataGridViewNumericBorder";
this.ColTotQnt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
this.ColTotQnt.DisplayFormat = "#####,###.00";
this.ColTotQnt.FillWeight = 6.246046F;
this.ColTotQnt.HeaderText = "TotQnty";
this.ColTotQnt.Increment = 1;
this.ColTotQnt.MaxValue = 99999999;
this.ColTotQnt.MinValue = -99999999;
this.ColTotQnt.Name = "ColTotQnt";
this.ColTotQnt.Resizable = System.Windows.Forms.DataGridViewTriState.True;
this.ColTotQnt.Visible = false;
this.ColTotQnt.Width = 30;
// 
// ColDrNote
// 
this.ColDrNote.BackgroundStyle.Class = "DataGridViewNumericBorder";
this.ColDrNote.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
this.ColDrNote.DisplayFormat = "#####,###.00";
this.ColDrNote.FillWeight = 4.748558F;
this.ColDrNote.HeaderText = "Dr Note";
this.ColDrNote.Increment = 1;
this.ColDrNote.MaxValue = 99999999;
this.ColDrNote.MinValue = 0;
this.ColDrNote.Name = "ColDrNote";
this.ColDrNote.Resizable = System.Windows.Forms.DataGridViewTriState.True;
this.ColDrNote.Visible = false;
// 
// ColCrNote
// 
this.ColCrNote.BackgroundStyle.Class = "DataGridViewNumericBorder";
this.ColCrNote.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
this.ColCrNote.DisplayFormat = "#####,###.00";
this.ColCrNote.FillWeight = 5.514891F;
this.ColCrNote.HeaderText = "Cr Note";
this.ColCrNote.Increment = 1;
this.ColCrNote.MaxValue = 99999999;
this.ColCrNote.MinValue = 0;
this.ColCrNote.Name = "ColCrNote";
this.ColCrNote.Resizable = System.Windows.Forms.DataGridViewTriState.True;
this.ColCrNote.Visible = false;
// 
// cm_InvTx
// 
this.cm_InvTx.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.updateToolStripMenuItem});
this.cm_InvTx.Name = "cm_InvTx";
this.cm_InvTx.ShowImageMargin = false;
this.cm_InvTx.Size = new System.Drawing.Size(94, 26);
// 
// updateToolStripMenuItem
// 
this.updateToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
this.updateToolStripMenuItem.Name = "updateToolStripMenuItem";
this.updateToolStripMenuItem.Size = new System.Drawing.Size(93, 22);
this.updateToolStripMenuItem.Text = "Refresh";
this.updateToolStripMenuItem.Click += new System.EventHandler(this.updateToolStripMenuItem_Click);
// 
// PanelDrNote
// 
this.PanelDrNote.CanvasColor = System.Drawing.SystemColors.Control;
this.PanelDrNote.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
this.PanelDrNote.Controls.Add(this.DgvDrNote);
this.PanelDrNote.Dock = System.Windows.Forms.DockStyle.Fill;
this.PanelDrNote.Location = new System.Drawing.Point(0, 0);
this.PanelDrNote.Name = "PanelDrNote";
this.PanelDrNote.Size = new System.Drawing.Size(474, 122);
this.PanelDrNote.Style.Alignment = System.Drawing.StringAlignment.Center;
this.PanelDrNote.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
this.PanelDrNote.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
this.PanelDrNote.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
this.PanelDrNote.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
this.PanelDrNote.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
this.PanelDrNote.Style.GradientAngle = 90;
this.PanelDrNote.TabIndex = 212;
this.PanelDrNote.Text = "panelEx1";
this.PanelDrNote.Visible = false;
// 
// DgvDrNote
// 
this.DgvDrNote.AllowUserToAddRows = false;
this.DgvDrNote.AllowUserToDeleteRows = false;
this.DgvDrNote.AllowUserToOrderColumns = true;
this.DgvDrNote.AllowUserToResizeRows = false;
this.DgvDrNote.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
this.DgvDrNote.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
dataGridViewCellStyle18.BackColor = System.Drawing.SystemColors.Control;
dataGridViewCellStyle18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
dataGridViewCellStyle18.ForeColor = System.Drawing.SystemColors.WindowText;
dataGridViewCellStyle18.SelectionBackColor = System.Drawing.SystemColors.Highlight;
dataGridViewCellStyle18.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
dataGridViewCellStyle18.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
this.DgvDrNote.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle18;
this.DgvDrNote.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
this.DgvDrNote.ColumnHeadersVisible = false;
dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
dataGridViewCellStyle19.BackColor = System.Drawing.SystemColors.Window;
dataGridViewCellStyle19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
dataGridViewCellStyle19.ForeColor = System.Drawing.SystemColors.ControlText;
dataGridViewCellStyle19.SelectionBackColor = System.Drawing.SystemColors.Highlight;
dataGridViewCellStyle19.SelectionForeColor = System.Drawing.SystemColors.ControlText;
dataGridViewCellStyle19.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
this.DgvDrNote.DefaultCellStyle = dataGridViewCellStyle19;
this.DgvDrNote.Dock = System.Windows.Forms.DockStyle.Fill;
this.DgvDrNote.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
this.DgvDrNote.Location = new System.Drawing.Point(0, 0);
this.DgvDrNote.Name = "DgvDrNote";
this.DgvDrNote.ReadOnly = true;
dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
dataGridViewCellStyle20.BackColor = System.Drawing.SystemColors.Control;
dataGridViewCellStyle20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
dataGridViewCellStyle20.ForeColor = System.Drawing.SystemColors.WindowText;
dataGridViewCellStyle20.SelectionBackColor = System.Drawing.SystemColors.Highlight;
dataGridViewCellStyle20.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
dataGridViewCellStyle20.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
this.DgvDrNote.RowHeadersDefaultCellStyle = dataGridViewCellStyle20;
this.DgvDrNote.RowHeadersVisible = false;
this.DgvDrNote.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
this.DgvDrNote.Size = new System.Drawing.Size(474, 122);
this.DgvDrNote.TabIndex = 206;
this.DgvDrNote.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvDrNote_CellDoubleClick);
this.DgvDrNote.RowLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvDrNote_RowLeave);
this.DgvDrNote.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DgvDrNote_KeyPress);
// 
// panelDetails
// 
this.panelDetails.CanvasColor = System.Drawing.SystemColors.Control;
this.panelDetails.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
this.panelDetails.Controls.Add(this.panelEx12);
this.panelDetails.Dock = System.Windows.Forms.DockStyle.Fill;
this.panelDetails.Location = new System.Drawing.Point(220, 0);
this.panelDetails.Name = "panelDetails";
this.panelDetails.Size = new System.Drawing.Size(474, 122);
this.panelDetails.Style.Alignment = System.Drawing.StringAlignment.Center;
this.panelDetails.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
this.panelDetails.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
this.panelDetails.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
this.panelDetails.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
this.panelDetails.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
this.panelDetails.Style.GradientAngle = 90;
this.panelDetails.TabIndex = 211;
this.panelDetails.Visible = false;
// 
// panelEx12
// 
this.panelEx12.CanvasColor = System.Drawing.SystemColors.Control;
this.panelEx12.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
this.panelEx12.Controls.Add(this.DGV_Detail);
this.panelEx12.Controls.Add(this.dateTimeInput1);
this.panelEx12.Dock = System.Windows.Forms.DockStyle.Fill;
this.panelEx12.Location = new System.Drawing.Point(0, 0);
this.panelEx12.Name = "panelEx12";
this.panelEx12.Size = new System.Drawing.Size(474, 122);
this.panelEx12.Style.Alignment = System.Drawing.StringAlignment.Center;
this.panelEx12.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
this.panelEx12.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
this.panelEx12.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
this.panelEx12.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
this.panelEx12.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
this.panelEx12.Style.GradientAngle = 90;
this.panelEx12.TabIndex = 5;
// 
// DGV_Detail
// 
this.DGV_Detail.AllowUserToAddRows = false;
this.DGV_Detail.AllowUserToDeleteRows = false;
this.DGV_Detail.AllowUserToOrderColumns = true;
this.DGV_Detail.AllowUserToResizeRows = false;
this.DGV_Detail.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
this.DGV_Detail.BorderStyle = System.Windows.Forms.BorderStyle.None;
dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
dataGridViewCellStyle21.BackColor = System.Drawing.SystemColors.Control;
dataGridViewCellStyle21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
dataGridViewCellStyle21.ForeColor = System.Drawing.SystemColors.WindowText;
dataGridViewCellStyle21.SelectionBackColor = System.Drawing.SystemColors.Highlight;
dataGridViewCellStyle21.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
dataGridViewCellStyle21.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
this.DGV_Detail.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle21;
this.DGV_Detail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
dataGridViewCellStyle22.BackColor = System.Drawing.SystemColors.Window;
dataGridViewCellStyle22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
dataGridViewCellStyle22.ForeColor = System.Drawing.SystemColors.ControlText;
dataGridViewCellStyle22.SelectionBackColor = System.Drawing.SystemColors.Highlight;
dataGridViewCellStyle22.SelectionForeColor = System.Drawing.SystemColors.ControlText;
dataGridViewCellStyle22.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
this.DGV_Detail.DefaultCellStyle = dataGridViewCellStyle22;
this.DGV_Detail.Dock = System.Windows.Forms.DockStyle.Fill;
this.DGV_Detail.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
this.DGV_Detail.Location = new System.Drawing.Point(0, 0);
this.DGV_Detail.Name = "DGV_Detail";
this.DGV_Detail.ReadOnly = true;
dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
dataGridViewCellStyle23.BackColor = System.Drawing.SystemColors.Control;
dataGridViewCellStyle23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
dataGridViewCellStyle23.ForeColor = System.Drawing.SystemColors.WindowText;
dataGridViewCellStyle23.SelectionBackColor = System.Drawing.SystemColors.Highlight;
dataGridViewCellStyle23.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
dataGridViewCellStyle23.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
this.DGV_Detail.RowHeadersDefaultCellStyle = dataGridViewCellStyle23;
this.DGV_Detail.RowHeadersVisible = false;
this.DGV_Detail.RowHeadersWidth = 5;
this.DGV_Detail.Size = new System.Drawing.Size(474, 122);
this.DGV_Detail.TabIndex = 4;
this.DGV_Detail.VirtualMode = true;
this.DGV_Detail.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.DGV_Detail_RowPostPaint);
// 
// dateTimeInput1
// 
this.dateTimeInput1.BackgroundStyle.Class = "DateTimeInputBackground";
this.dateTimeInput1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
this.dateTimeInput1.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
this.dateTimeInput1.ButtonDropDown.Visible = true;
this.dateTimeInput1.CustomFormat = "dd/MM/yyyy";
this.dateTimeInput1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
this.dateTimeInput1.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
this.dateTimeInput1.Location = new System.Drawing.Point(209, 27);
this.dateTimeInput1.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
this.dateTimeInput1.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
this.dateTimeInput1.MonthCalendar.BackgroundStyle.Class = "";
this.dateTimeInput1.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
this.dateTimeInput1.MonthCalendar.ClearButtonVisible = true;
this.dateTimeInput1.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
this.dateTimeInput1.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
this.dateTimeInput1.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
this.dateTimeInput1.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
this.dateTimeInput1.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
this.dateTimeInput1.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
this.dateTimeInput1.MonthCalendar.CommandsBackgroundStyle.Class = "";
this.dateTimeInput1.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
this.dateTimeInput1.MonthCalendar.DisplayMonth = new System.DateTime(2010, 9, 1, 0, 0, 0, 0);
this.dateTimeInput1.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
this.dateTimeInput1.MonthCalendar.MarkedDates = new System.DateTime[0];
this.dateTimeInput1.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
this.dateTimeInput1.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
this.dateTimeInput1.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
this.dateTimeInput1.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
this.dateTimeInput1.MonthCalendar.NavigationBackgroundStyle.Class = "";
this.dateTimeInput1.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
this.dateTimeInput1.MonthCalendar.TodayButtonVisible = true;
this.dateTimeInput1.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
this.dateTimeInput1.Name = "dateTimeInput1";
this.dateTimeInput1.Size = new System.Drawing.Size(105, 21);
this.dateTimeInput1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
this.dateTimeInput1.TabIndex = 213;
this.dateTimeInput1.Visible = false;
// 
// panelEx1
// 
this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
this.panelEx1.Controls.Add(this.txtDrNote);
this.panelEx1.Controls.Add(this.txtAdjustment);
this.panelEx1.Controls.Add(this.labelX18);
this.panelEx1.Controls.Add(this.txtCrNote);
this.panelEx1.Controls.Add(this.txtDisc);
this.panelEx1.Controls.Add(this.txtsubtotal);
this.panelEx1.Controls.Add(this.txttot);
this.panelEx1.Controls.Add(this.txtCrAmt);
this.panelEx1.Controls.Add(this.txtDrAmt);
this.panelEx1.Controls.Add(this.txtDiscp);
this.panelEx1.Controls.Add(this.labelX10);
this.panelEx1.Controls.Add(this.labelX9);
this.panelEx1.Controls.Add(this.labelX8);
this.panelEx1.Dock = System.Windows.Forms.DockStyle.Right;
this.panelEx1.Location = new System.Drawing.Point(694, 0);
this.panelEx1.Name = "panelEx1";
this.panelEx1.Size = new System.Drawing.Size(219, 122);
this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
this.panelEx1.Style.BackColor2.Color = System.Drawing.Color.White;
this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
this.panelEx1.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.None;
this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
this.panelEx1.Style.GradientAngle = 90;
this.panelEx1.TabIndex = 4;
// 
// txtDrNote
// 
this.txtDrNote.Border.Class = "TextBoxBorder";
this.txtDrNote.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
this.txtDrNote.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
this.txtDrNote.Location = new System.Drawing.Point(7, 63);
this.txtDrNote.Name = "txtDrNote";
this.txtDrNote.Size = new System.Drawing.Size(102, 20);
this.txtDrNote.TabIndex = 219;
this.txtDrNote.Visible = false;
this.txtDrNote.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
this.txtDrNote.WatermarkText = "Dr. Note";
this.txtDrNote.TextChanged += new System.EventHandler(this.txtDrNote_TextChanged);
this.txtDrNote.Enter += new System.EventHandler(this.txtDrNote_Enter);
this.txtDrNote.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDrNote_KeyDown);
this.txtDrNote.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDrNote_KeyPress);
// 
// txtAdjustment
// 
this.txtAdjustment.BackColor = System.Drawing.Color.White;
this.txtAdjustment.BackgroundStyle.Class = "DateTimeInputBackground";
this.txtAdjustment.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
this.txtAdjustment.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
this.txtAdjustment.DisabledBackColor = System.Drawing.Color.White;
this.txtAdjustment.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
this.txtAdjustment.Enabled = false;
this.txtAdjustment.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
this.txtAdjustment.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
this.txtAdjustment.Increment = 1;
this.txtAdjustment.Location = new System.Drawing.Point(114, 21);
this.txtAdjustment.Name = "txtAdjustment";
this.txtAdjustment.Size = new System.Drawing.Size(103, 22);
this.txtAdjustment.TabIndex = 218;
// 
// labelX18
// 
this.labelX18.Anchor = System.Windows.Forms.AnchorStyles.Right;
this.labelX18.BackgroundStyle.Class = "";
this.labelX18.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
this.labelX18.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
this.labelX18.Location = new System.Drawing.Point(35, 23);
this.labelX18.Name = "labelX18";
this.labelX18.Size = new System.Drawing.Size(77, 15);
this.labelX18.TabIndex = 217;
this.labelX18.Text = "Adjustment :";
this.labelX18.TextAlignment = System.Drawing.StringAlignment.Far;
// 
// txtCrNote
// 
this.txtCrNote.Border.Class = "TextBoxBorder";
this.txtCrNote.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
this.txtCrNote.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
this.txtCrNote.Location = new System.Drawing.Point(7, 85);
this.txtCrNote.Name = "txtCrNote";
this.txtCrNote.Size = new System.Drawing.Size(102, 20);
this.txtCrNote.TabIndex = 216;
this.txtCrNote.Visible = false;
this.txtCrNote.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
this.txtCrNote.WatermarkText = "Cr. Note";
this.txtCrNote.TextChanged += new System.EventHandler(this.txtCrNote_TextChanged);
this.txtCrNote.Enter += new System.EventHandler(this.txtCrNote_Enter);
this.txtCrNote.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCrNote_KeyDown);
this.txtCrNote.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCrNote_KeyPress);
// 
// txtDisc
// 
this.txtDisc.BackColor = System.Drawing.Color.White;
this.txtDisc.BackgroundStyle.Class = "DateTimeInputBackground";
this.txtDisc.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
this.txtDisc.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
this.txtDisc.DisabledBackColor = System.Drawing.Color.White;
this.txtDisc.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
this.txtDisc.ForeColor = System.Drawing.Color.Blue;
this.txtDisc.Increment = 1;
this.txtDisc.Location = new System.Drawing.Point(114, 41);
this.txtDisc.Name = "txtDisc";
this.txtDisc.Size = new System.Drawing.Size(103, 22);
this.txtDisc.TabIndex = 91;
// 
// txtsubtotal
// 
this.txtsubtotal.BackColor = System.Drawing.Color.White;
this.txtsubtotal.BackgroundStyle.Class = "DateTimeInputBackground";
this.txtsubtotal.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
this.txtsubtotal.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
this.txtsubtotal.DisabledBackColor = System.Drawing.Color.White;
this.txtsubtotal.DisabledForeColor = System.Drawing.Color.Blue;
this.txtsubtotal.Enabled = false;
this.txtsubtotal.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
this.txtsubtotal.ForeColor = System.Drawing.SystemColors.ActiveCaption;
this.txtsubtotal.Increment = 1;
this.txtsubtotal.Location = new System.Drawing.Point(114, 1);
this.txtsubtotal.Name = "txtsubtotal";
this.txtsubtotal.Size = new System.Drawing.Size(103, 22);
}
    }
}
