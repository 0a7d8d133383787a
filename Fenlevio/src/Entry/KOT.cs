/*
 * Lays out the waiter, find and customer tabs, nesting panels and grids, and wires their click and
 * key handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SQLite;
using System.Drawing.Drawing2D;

namespace Fenlevio.Entry
{
    public partial class KOT : Form
    {
        #region InitializeComponents
        /// <summary>
        /// Only sets properties on existing control fields, so those controls must be created
        /// before this runs.
        /// </summary>
        private void InitializeComponentPart2()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KOT));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Itemgrdpanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.Itemgrdpanel.Style.GradientAngle = 90;
            this.Itemgrdpanel.TabIndex = 8;
            this.Itemgrdpanel.Text = " ";
            this.Itemgrdpanel.Visible = false;
            this.itemtab.AttachedControl = this.tabControlPanel4;
            this.itemtab.Name = "itemtab";
            this.itemtab.Text = "&Items";
            this.itemtab.Tooltip = "Select an item";
            // 
            // tabControlPanel6
            // 
            this.tabControlPanel6.Controls.Add(this.panelSalesman);
            this.tabControlPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel6.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanel6.Name = "tabControlPanel6";
            this.tabControlPanel6.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel6.Size = new System.Drawing.Size(481, 124);
            this.tabControlPanel6.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(179)))), ((int)(((byte)(231)))));
            this.tabControlPanel6.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.tabControlPanel6.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel6.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.tabControlPanel6.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel6.Style.GradientAngle = 90;
            this.tabControlPanel6.TabIndex = 6;
            this.tabControlPanel6.TabItem = this.Waitertab;
            this.tabControlPanel6.Visible = false;
            // 
            // panelSalesman
            // 
            this.panelSalesman.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelSalesman.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelSalesman.Controls.Add(this.DGV_Waiter);
            this.panelSalesman.Controls.Add(this.panelSManCode);
            this.panelSalesman.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelSalesman.Location = new System.Drawing.Point(1, 1);
            this.panelSalesman.Name = "panelSalesman";
            this.panelSalesman.Size = new System.Drawing.Size(479, 122);
            this.panelSalesman.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelSalesman.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelSalesman.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelSalesman.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelSalesman.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelSalesman.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelSalesman.Style.GradientAngle = 90;
            this.panelSalesman.TabIndex = 14;
            // 
            // DGV_Waiter
            // 
            this.DGV_Waiter.AllowUserToAddRows = false;
            this.DGV_Waiter.AllowUserToDeleteRows = false;
            this.DGV_Waiter.AllowUserToOrderColumns = true;
            this.DGV_Waiter.AllowUserToResizeColumns = false;
            this.DGV_Waiter.AllowUserToResizeRows = false;
            this.DGV_Waiter.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.DGV_Waiter.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV_Waiter.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.DGV_Waiter.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGV_Waiter.ColumnHeadersVisible = false;
            this.DGV_Waiter.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColSalesMan1,
            this.ColSalesMan2,
            this.ColSalesMan3});
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGV_Waiter.DefaultCellStyle = dataGridViewCellStyle8;
            this.DGV_Waiter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGV_Waiter.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.DGV_Waiter.Location = new System.Drawing.Point(0, 21);
            this.DGV_Waiter.MultiSelect = false;
            this.DGV_Waiter.Name = "DGV_Waiter";
            this.DGV_Waiter.ReadOnly = true;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV_Waiter.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.DGV_Waiter.RowHeadersVisible = false;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DGV_Waiter.RowsDefaultCellStyle = dataGridViewCellStyle10;
            this.DGV_Waiter.RowTemplate.Height = 32;
            this.DGV_Waiter.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.DGV_Waiter.Size = new System.Drawing.Size(479, 101);
            this.DGV_Waiter.TabIndex = 10;
            this.DGV_Waiter.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_Waiter_CellClick);
            // 
            // ColSalesMan1
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.White;
            this.ColSalesMan1.DefaultCellStyle = dataGridViewCellStyle1;
            this.ColSalesMan1.FillWeight = 94F;
            this.ColSalesMan1.HeaderText = "SalesMan1";
            this.ColSalesMan1.Name = "ColSalesMan1";
            this.ColSalesMan1.ReadOnly = true;
            this.ColSalesMan1.Visible = false;
            this.ColSalesMan1.Width = 94;
            // 
            // ColSalesMan2
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ColSalesMan2.DefaultCellStyle = dataGridViewCellStyle2;
            this.ColSalesMan2.FillWeight = 94F;
            this.ColSalesMan2.HeaderText = "SalesMan2";
            this.ColSalesMan2.Name = "ColSalesMan2";
            this.ColSalesMan2.ReadOnly = true;
            this.ColSalesMan2.Visible = false;
            this.ColSalesMan2.Width = 94;
            // 
            // ColSalesMan3
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold);
            this.ColSalesMan3.DefaultCellStyle = dataGridViewCellStyle3;
            this.ColSalesMan3.FillWeight = 94F;
            this.ColSalesMan3.HeaderText = "SalesMan3";
            this.ColSalesMan3.Name = "ColSalesMan3";
            this.ColSalesMan3.ReadOnly = true;
            this.ColSalesMan3.Visible = false;
            this.ColSalesMan3.Width = 94;
            // 
            // panelSManCode
            // 
            this.panelSManCode.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelSManCode.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelSManCode.Controls.Add(this.DGV_InvTax);
            this.panelSManCode.Controls.Add(this.btnSaveWaiter);
            this.panelSManCode.Controls.Add(this.lblSmanCode);
            this.panelSManCode.Controls.Add(this.txtWaiter);
            this.panelSManCode.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelSManCode.Location = new System.Drawing.Point(0, 0);
            this.panelSManCode.Name = "panelSManCode";
            this.panelSManCode.Size = new System.Drawing.Size(479, 21);
            this.panelSManCode.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelSManCode.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelSManCode.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelSManCode.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelSManCode.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelSManCode.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelSManCode.Style.GradientAngle = 90;
            this.panelSManCode.TabIndex = 13;
            // 
            // DGV_InvTax
            // 
            this.DGV_InvTax.AllowUserToAddRows = false;
            this.DGV_InvTax.AllowUserToOrderColumns = true;
            this.DGV_InvTax.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DGV_InvTax.BackgroundColor = System.Drawing.SystemColors.InactiveCaptionText;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV_InvTax.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle11;
            this.DGV_InvTax.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CTaxid,
            this.ColTaxType,
            this.ColPrdVal,
            this.ColTaxVal,
            this.ColMRP1,
            this.ColDrNote,
            this.ColCrNote,
            this.ColBrnid1});
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle14.ForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGV_InvTax.DefaultCellStyle = dataGridViewCellStyle14;
            this.DGV_InvTax.Dock = System.Windows.Forms.DockStyle.Right;
            this.DGV_InvTax.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.DGV_InvTax.Location = new System.Drawing.Point(465, 0);
            this.DGV_InvTax.Name = "DGV_InvTax";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle15.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle15.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle15.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV_InvTax.RowHeadersDefaultCellStyle = dataGridViewCellStyle15;
            this.DGV_InvTax.RowHeadersVisible = false;
            this.DGV_InvTax.Size = new System.Drawing.Size(14, 21);
            this.DGV_InvTax.TabIndex = 1010;
            this.DGV_InvTax.Visible = false;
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
            this.ColTaxType.FillWeight = 5.358969F;
            this.ColTaxType.HeaderText = "Tax Type";
            this.ColTaxType.Name = "ColTaxType";
            this.ColTaxType.ReadOnly = true;
            // 
            // ColPrdVal
            // 
            this.ColPrdVal.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColPrdVal.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColPrdVal.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColPrdVal.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            this.ColPrdVal.FillWeight = 5.763117F;
            this.ColPrdVal.HeaderText = "Prodcut Value";
            this.ColPrdVal.Increment = 1D;
            this.ColPrdVal.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Left;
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
            this.ColTaxVal.FillWeight = 6.545174F;
            this.ColTaxVal.HeaderText = "Tax Value";
            this.ColTaxVal.Increment = 1D;
            this.ColTaxVal.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Left;
            this.ColTaxVal.Name = "ColTaxVal";
            this.ColTaxVal.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColTaxVal.ShowUpDown = true;
            // 
            // ColMRP1
            // 
            this.ColMRP1.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColMRP1.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColMRP1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColMRP1.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            this.ColMRP1.FillWeight = 4.3676F;
            this.ColMRP1.HeaderText = "MRP ";
            this.ColMRP1.Increment = 1D;
            this.ColMRP1.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Left;
            this.ColMRP1.Name = "ColMRP1";
            this.ColMRP1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColMRP1.ShowUpDown = true;
            // 
            // ColDrNote
            // 
            this.ColDrNote.FillWeight = 5.035917F;
            this.ColDrNote.HeaderText = "Dr Note";
            this.ColDrNote.Name = "ColDrNote";
            this.ColDrNote.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // ColCrNote
            // 
            this.ColCrNote.FillWeight = 5.848625F;
            this.ColCrNote.HeaderText = "Cr Note";
            this.ColCrNote.Name = "ColCrNote";
            this.ColCrNote.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // ColBrnid1
            // 
            this.ColBrnid1.FillWeight = 5F;
            this.ColBrnid1.HeaderText = "Brnid1";
            this.ColBrnid1.Name = "ColBrnid1";
            this.ColBrnid1.Visible = false;
            // 
            // btnSaveWaiter
            // 
            this.btnSaveWaiter.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSaveWaiter.CallBasePaintBackground = true;
            this.btnSaveWaiter.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSaveWaiter.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnSaveWaiter.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnSaveWaiter.Location = new System.Drawing.Point(285, 0);
            this.btnSaveWaiter.Name = "btnSaveWaiter";
            this.btnSaveWaiter.Size = new System.Drawing.Size(58, 21);
            this.btnSaveWaiter.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSaveWaiter.TabIndex = 1009;
            this.btnSaveWaiter.Text = "SAVE";
            this.btnSaveWaiter.Click += new System.EventHandler(this.btnSaveWaiter_Click);
            // 
            // lblSmanCode
            // 
            this.lblSmanCode.BackgroundStyle.Class = "";
            this.lblSmanCode.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblSmanCode.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblSmanCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSmanCode.ForeColor = System.Drawing.Color.Blue;
            this.lblSmanCode.Location = new System.Drawing.Point(211, 0);
            this.lblSmanCode.Name = "lblSmanCode";
            this.lblSmanCode.Size = new System.Drawing.Size(74, 21);
            this.lblSmanCode.TabIndex = 15;
            this.lblSmanCode.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // txtWaiter
            // 
            this.txtWaiter.Border.Class = "TextBoxBorder";
            this.txtWaiter.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtWaiter.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtWaiter.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtWaiter.Location = new System.Drawing.Point(0, 0);
            this.txtWaiter.MaxLength = 100;
            this.txtWaiter.Name = "txtWaiter";
            this.txtWaiter.Size = new System.Drawing.Size(211, 20);
            this.txtWaiter.TabIndex = 13;
            // 
            // Waitertab
            // 
            this.Waitertab.AttachedControl = this.tabControlPanel6;
            this.Waitertab.Name = "Waitertab";
            this.Waitertab.Text = "&Waiter";
            this.Waitertab.Tooltip = "Select a Waiter";
            this.Waitertab.Click += new System.EventHandler(this.Waitertab_Click);
            //
            // tabControlPanel5
            //
            this.tabControlPanel5.Controls.Add(this.DGVSale);
            this.tabControlPanel5.Controls.Add(this.panelEx5);
            this.tabControlPanel5.Controls.Add(this.panelEx1);
            this.tabControlPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel5.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanel5.Name = "tabControlPanel5";
            this.tabControlPanel5.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel5.Size = new System.Drawing.Size(481, 124);
            this.tabControlPanel5.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(179)))), ((int)(((byte)(231)))));
            this.tabControlPanel5.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.tabControlPanel5.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel5.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.tabControlPanel5.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel5.Style.GradientAngle = 90;
            this.tabControlPanel5.TabIndex = 5;
            this.tabControlPanel5.TabItem = this.Findtab;
            // 
            // DGVSale
            // 
            this.DGVSale.AllowUserToAddRows = false;
            this.DGVSale.AllowUserToDeleteRows = false;
            this.DGVSale.AllowUserToOrderColumns = true;
            this.DGVSale.AllowUserToResizeColumns = false;
            this.DGVSale.AllowUserToResizeRows = false;
            this.DGVSale.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGVSale.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.DGVSale.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGVSale.DefaultCellStyle = dataGridViewCellStyle5;
            this.DGVSale.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGVSale.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.DGVSale.Location = new System.Drawing.Point(1, 22);
            this.DGVSale.Name = "DGVSale";
            this.DGVSale.ReadOnly = true;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGVSale.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.DGVSale.RowHeadersVisible = false;
            this.DGVSale.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DGVSale.Size = new System.Drawing.Size(479, 78);
            this.DGVSale.TabIndex = 228;
            this.DGVSale.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGVSale_CellDoubleClick);
            // 
            // panelEx5
            // 
            this.panelEx5.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx5.Controls.Add(this.checkBoxX1);
            this.panelEx5.Controls.Add(this.lblInvRows);
            this.panelEx5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx5.Location = new System.Drawing.Point(1, 100);
            this.panelEx5.Name = "panelEx5";
            this.panelEx5.Size = new System.Drawing.Size(479, 23);
            this.panelEx5.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx5.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx5.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx5.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx5.Style.BorderWidth = 0;
            this.panelEx5.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx5.Style.GradientAngle = 90;
            this.panelEx5.TabIndex = 227;
            this.panelEx5.Text = " ";
            // 
            // checkBoxX1
            // 
            this.checkBoxX1.BackgroundStyle.Class = "";
            this.checkBoxX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX1.Dock = System.Windows.Forms.DockStyle.Right;
            this.checkBoxX1.Location = new System.Drawing.Point(462, 0);
            this.checkBoxX1.Name = "checkBoxX1";
            this.checkBoxX1.Size = new System.Drawing.Size(17, 23);
            this.checkBoxX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX1.TabIndex = 3;
            this.checkBoxX1.Visible = false;
            // 
            // lblInvRows
            // 
            this.lblInvRows.BackgroundStyle.Class = "";
            this.lblInvRows.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblInvRows.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblInvRows.Location = new System.Drawing.Point(0, 0);
            this.lblInvRows.Name = "lblInvRows";
            this.lblInvRows.Size = new System.Drawing.Size(137, 23);
            this.lblInvRows.TabIndex = 1;
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.txtSaleFind);
            this.panelEx1.Controls.Add(this.MskTDt);
            this.panelEx1.Controls.Add(this.MskFDt);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx1.Location = new System.Drawing.Point(1, 1);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(479, 21);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 66;
            this.panelEx1.Text = " ";
            // 
            // txtSaleFind
            // 
            this.txtSaleFind.Border.Class = "TextBoxBorder";
            this.txtSaleFind.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSaleFind.ButtonCustom.Shortcut = DevComponents.DotNetBar.eShortcut.F3;
            this.txtSaleFind.ButtonCustom.Text = "Print";
            this.txtSaleFind.ButtonCustom.Visible = true;
            this.txtSaleFind.ButtonCustom2.Shortcut = DevComponents.DotNetBar.eShortcut.AltF4;
            this.txtSaleFind.ButtonCustom2.Text = "X";
            this.txtSaleFind.ButtonCustom2.Visible = true;
            this.txtSaleFind.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSaleFind.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSaleFind.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txtSaleFind.FocusHighlightEnabled = true;
            this.txtSaleFind.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSaleFind.Location = new System.Drawing.Point(240, 0);
            this.txtSaleFind.Name = "txtSaleFind";
            this.txtSaleFind.Size = new System.Drawing.Size(239, 20);
            this.txtSaleFind.TabIndex = 10013;
            this.txtSaleFind.WatermarkColor = System.Drawing.SystemColors.ButtonShadow;
            this.txtSaleFind.WatermarkText = "Type Here Search Text";
            this.txtSaleFind.ButtonCustom2Click += new System.EventHandler(this.txtSaleFind_ButtonCustom2Click);
            // 
            // MskTDt
            // 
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
            this.MskTDt.Format = DevComponents.Editors.eDateTimePickerFormat.ShortDate;
            this.MskTDt.Location = new System.Drawing.Point(120, 0);
            this.MskTDt.MonthCalendar.AnnuallyMarkedDates = new DateTime[0];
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
            this.MskTDt.MonthCalendar.MarkedDates = new DateTime[0];
            this.MskTDt.MonthCalendar.MonthlyMarkedDates = new DateTime[0];
            this.MskTDt.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.MskTDt.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.MskTDt.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.MskTDt.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.MskTDt.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MskTDt.MonthCalendar.TodayButtonVisible = true;
            this.MskTDt.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[0];
            this.MskTDt.Name = "MskTDt";
            this.MskTDt.Size = new System.Drawing.Size(120, 21);
            this.MskTDt.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.MskTDt.TabIndex = 10017;
            this.MskTDt.ButtonCustomClick += new System.EventHandler(this.MskTDt_ButtonCustomClick);
            this.MskTDt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.MskTDt_KeyPress);
            // 
            // MskFDt
            // 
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
            this.MskFDt.Format = DevComponents.Editors.eDateTimePickerFormat.ShortDate;
            this.MskFDt.Location = new System.Drawing.Point(0, 0);
            this.MskFDt.MonthCalendar.AnnuallyMarkedDates = new DateTime[0];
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
            this.MskFDt.MonthCalendar.MarkedDates = new DateTime[0];
            this.MskFDt.MonthCalendar.MonthlyMarkedDates = new DateTime[0];
            this.MskFDt.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.MskFDt.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.MskFDt.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.MskFDt.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.MskFDt.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MskFDt.MonthCalendar.TodayButtonVisible = true;
            this.MskFDt.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[0];
            this.MskFDt.Name = "MskFDt";
            this.MskFDt.Size = new System.Drawing.Size(120, 21);
            this.MskFDt.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.MskFDt.TabIndex = 10014;
            this.MskFDt.ButtonCustomClick += new System.EventHandler(this.MskFDt_ButtonCustomClick);
            this.MskFDt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.MskFDt_KeyPress);
            // 
            // Findtab
            // 
            this.Findtab.AttachedControl = this.tabControlPanel5;
            this.Findtab.Name = "Findtab";
            this.Findtab.Text = "&Find";
            this.Findtab.Tooltip = "Find";
            // 
            // tabControlPanel3
            // 
            this.tabControlPanel3.Controls.Add(this.customerpanel);
            this.tabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel3.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanel3.Name = "tabControlPanel3";
            this.tabControlPanel3.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel3.Size = new System.Drawing.Size(481, 124);
            this.tabControlPanel3.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(179)))), ((int)(((byte)(231)))));
            this.tabControlPanel3.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.tabControlPanel3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel3.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.tabControlPanel3.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel3.Style.GradientAngle = 90;
            this.tabControlPanel3.TabIndex = 2;
            this.tabControlPanel3.TabItem = this.customertab;
            // 
            // customerpanel
            // 
            this.customerpanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.customerpanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.customerpanel.Controls.Add(this.customerdatatablepanel);
            this.customerpanel.Controls.Add(this.customerkeyboardpanel);
            this.customerpanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.customerpanel.Location = new System.Drawing.Point(1, 1);
            this.customerpanel.Name = "customerpanel";
            this.customerpanel.Size = new System.Drawing.Size(479, 122);
            this.customerpanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.customerpanel.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.customerpanel.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.customerpanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.customerpanel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.customerpanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.customerpanel.Style.GradientAngle = 90;
            this.customerpanel.TabIndex = 2;
            // 
            // customerdatatablepanel
            // 
            this.customerdatatablepanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.customerdatatablepanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.customerdatatablepanel.Controls.Add(this.DgvCustomer);
            this.customerdatatablepanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.customerdatatablepanel.Location = new System.Drawing.Point(0, 0);
            this.customerdatatablepanel.Name = "customerdatatablepanel";
            this.customerdatatablepanel.Size = new System.Drawing.Size(479, 65);
            this.customerdatatablepanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.customerdatatablepanel.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.customerdatatablepanel.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.customerdatatablepanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.customerdatatablepanel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.customerdatatablepanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.customerdatatablepanel.Style.GradientAngle = 90;
            this.customerdatatablepanel.TabIndex = 1;
            // 
            // DgvCustomer
            // 
            this.DgvCustomer.AllowUserToAddRows = false;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgvCustomer.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.DgvCustomer.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DgvCustomer.DefaultCellStyle = dataGridViewCellStyle13;
            this.DgvCustomer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DgvCustomer.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.DgvCustomer.Location = new System.Drawing.Point(0, 0);
            this.DgvCustomer.Margin = new System.Windows.Forms.Padding(0);
            this.DgvCustomer.Name = "DgvCustomer";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle16.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle16.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle16.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle16.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgvCustomer.RowHeadersDefaultCellStyle = dataGridViewCellStyle16;
            this.DgvCustomer.RowHeadersVisible = false;
            this.DgvCustomer.Size = new System.Drawing.Size(479, 65);
            this.DgvCustomer.TabIndex = 0;
            this.DgvCustomer.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvCustomer_CellClick);
            // 
            // customerkeyboardpanel
            // 
            this.customerkeyboardpanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.customerkeyboardpanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.customerkeyboardpanel.Controls.Add(this.txtCustmPhNo);
            this.customerkeyboardpanel.Controls.Add(this.txtCustName);
            this.customerkeyboardpanel.Controls.Add(this.txtCustmAddr);
            this.customerkeyboardpanel.Controls.Add(this.savebtnpanel);
            this.customerkeyboardpanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.customerkeyboardpanel.Location = new System.Drawing.Point(0, 65);
            this.customerkeyboardpanel.Name = "customerkeyboardpanel";
            this.customerkeyboardpanel.Size = new System.Drawing.Size(479, 57);
            this.customerkeyboardpanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.customerkeyboardpanel.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.customerkeyboardpanel.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.customerkeyboardpanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.customerkeyboardpanel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.customerkeyboardpanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.customerkeyboardpanel.Style.GradientAngle = 90;
            this.customerkeyboardpanel.TabIndex = 2;
            this.customerkeyboardpanel.Text = " ";
            // 
            // txtCustmPhNo
            // 
            this.txtCustmPhNo.Border.Class = "TextBoxBorder";
            this.txtCustmPhNo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCustmPhNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCustmPhNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCustmPhNo.Location = new System.Drawing.Point(0, 0);
            this.txtCustmPhNo.MaxLength = 20;
            this.txtCustmPhNo.Name = "txtCustmPhNo";
            this.txtCustmPhNo.Size = new System.Drawing.Size(86, 31);
            this.txtCustmPhNo.TabIndex = 1005;
            this.txtCustmPhNo.WatermarkText = "Phone No.";
            this.txtCustmPhNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCustmPhNo_KeyPress);
            // 
            // txtCustName
            // 
            this.txtCustName.Border.Class = "TextBoxBorder";
            this.txtCustName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCustName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCustName.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtCustName.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCustName.Location = new System.Drawing.Point(86, 0);
            this.txtCustName.MaxLength = 100;
            this.txtCustName.Name = "txtCustName";
            this.txtCustName.Size = new System.Drawing.Size(219, 31);
            this.txtCustName.TabIndex = 1006;
            this.txtCustName.WatermarkText = "Customer Name";
            this.txtCustName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCustName_KeyPress);
            // 
            // txtCustmAddr
            // 
            this.txtCustmAddr.Border.Class = "TextBoxBorder";
            this.txtCustmAddr.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCustmAddr.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCustmAddr.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtCustmAddr.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCustmAddr.Location = new System.Drawing.Point(305, 0);
            this.txtCustmAddr.MaxLength = 100;
            this.txtCustmAddr.Name = "txtCustmAddr";
            this.txtCustmAddr.Size = new System.Drawing.Size(174, 31);
            this.txtCustmAddr.TabIndex = 1007;
            this.txtCustmAddr.WatermarkText = "Address";
            this.txtCustmAddr.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCustmAddr_KeyPress);
            // 
            // savebtnpanel
            // 
            this.savebtnpanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.savebtnpanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.savebtnpanel.Controls.Add(this.btn_CustFind);
            this.savebtnpanel.Controls.Add(this.btnCustAdd);
            this.savebtnpanel.Controls.Add(this.btn_CustSave);
            this.savebtnpanel.Controls.Add(this.btn_CustExit);
            this.savebtnpanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.savebtnpanel.Location = new System.Drawing.Point(0, 31);
            this.savebtnpanel.Name = "savebtnpanel";
            this.savebtnpanel.Size = new System.Drawing.Size(479, 26);
            this.savebtnpanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.savebtnpanel.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.savebtnpanel.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.savebtnpanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.savebtnpanel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.savebtnpanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.savebtnpanel.Style.GradientAngle = 90;
            this.savebtnpanel.TabIndex = 2;
        }



        #endregion
    }
}
