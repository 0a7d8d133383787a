using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using System.Data.SQLite;
using DevComponents.DotNetBar;
using Microsoft.Office.Interop.Excel;

namespace Fenlevio.Entry
{
    public partial class PhPos : Form
    {
        /// <summary>
        /// Sets layout and event handlers only; discount percent is limited to ±99.99.
        /// </summary>
        void InitializeComponentPart7()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(62, 20);
            this.labelX4.TabIndex = 10042;
            this.labelX4.Text = "Address1:";
            this.labelX4.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtCadAdd
            // 
            // 
            // 
            // 
            this.txtCadAdd.Border.Class = "TextBoxBorder";
            this.txtCadAdd.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCadAdd.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCadAdd.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCadAdd.Location = new System.Drawing.Point(64, 41);
            this.txtCadAdd.MaxLength = 50;
            this.txtCadAdd.Name = "txtCadAdd";
            this.txtCadAdd.Size = new System.Drawing.Size(216, 22);
            this.txtCadAdd.TabIndex = 10041;
            this.txtCadAdd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCadAdd_KeyPress);
            // 
            // labelX3
            // 
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX3.Location = new System.Drawing.Point(2, 41);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(61, 20);
            this.labelX3.TabIndex = 10040;
            this.labelX3.Text = "Address:";
            this.labelX3.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtCadName
            // 
            // 
            // 
            // 
            this.txtCadName.Border.Class = "TextBoxBorder";
            this.txtCadName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCadName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCadName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCadName.Location = new System.Drawing.Point(64, 21);
            this.txtCadName.MaxLength = 50;
            this.txtCadName.Name = "txtCadName";
            this.txtCadName.Size = new System.Drawing.Size(216, 22);
            this.txtCadName.TabIndex = 10039;
            this.txtCadName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCadName_KeyPress);
            // 
            // labelX2
            // 
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX2.Location = new System.Drawing.Point(2, 21);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(61, 20);
            this.labelX2.TabIndex = 10038;
            this.labelX2.Text = "Name:";
            this.labelX2.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtMembCadNo
            // 
            this.txtMembCadNo.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            // 
            // 
            // 
            this.txtMembCadNo.Border.Class = "TextBoxBorder";
            this.txtMembCadNo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMembCadNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMembCadNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMembCadNo.Location = new System.Drawing.Point(64, 1);
            this.txtMembCadNo.MaxLength = 20;
            this.txtMembCadNo.Name = "txtMembCadNo";
            this.txtMembCadNo.ReadOnly = true;
            this.txtMembCadNo.Size = new System.Drawing.Size(216, 22);
            this.txtMembCadNo.TabIndex = 10037;
            // 
            // labelX1
            // 
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX1.Location = new System.Drawing.Point(2, 2);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(61, 20);
            this.labelX1.TabIndex = 10036;
            this.labelX1.Text = "Card No:";
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // panelMembTop
            // 
            this.panelMembTop.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelMembTop.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelMembTop.Controls.Add(this.txtCardNoSrch);
            this.panelMembTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelMembTop.Location = new System.Drawing.Point(0, 0);
            this.panelMembTop.Name = "panelMembTop";
            this.panelMembTop.Size = new System.Drawing.Size(413, 26);
            // 
            // 
            // 
            this.panelMembTop.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelMembTop.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelMembTop.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelMembTop.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelMembTop.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelMembTop.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelMembTop.Style.GradientAngle = 90;
            this.panelMembTop.TabIndex = 10040;
            // 
            // txtCardNoSrch
            // 
            // 
            // 
            // 
            this.txtCardNoSrch.Border.Class = "TextBoxBorder";
            this.txtCardNoSrch.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCardNoSrch.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCardNoSrch.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtCardNoSrch.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCardNoSrch.Location = new System.Drawing.Point(0, 0);
            this.txtCardNoSrch.Name = "txtCardNoSrch";
            this.txtCardNoSrch.Size = new System.Drawing.Size(413, 26);
            this.txtCardNoSrch.TabIndex = 1;
            this.txtCardNoSrch.TextChanged += new System.EventHandler(this.txtCardNoSrch_TextChanged);
            this.txtCardNoSrch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCardNoSrch_KeyPress);
            // 
            // Membertab
            // 
            this.Membertab.AttachedControl = this.tabControlPanel7;
            this.Membertab.Name = "Membertab";
            this.Membertab.Text = "Membership";
            // 
            // tabControlPanel6
            // 
            this.tabControlPanel6.Controls.Add(this.panelSalesman);
            this.tabControlPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel6.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanel6.Name = "tabControlPanel6";
            this.tabControlPanel6.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel6.Size = new System.Drawing.Size(415, 245);
            // 
            // 
            // 
            this.tabControlPanel6.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(179)))), ((int)(((byte)(231)))));
            this.tabControlPanel6.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.tabControlPanel6.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel6.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.tabControlPanel6.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel6.Style.GradientAngle = 90;
            this.tabControlPanel6.TabIndex = 6;
            this.tabControlPanel6.TabItem = this.Salsmantab;
            this.tabControlPanel6.Visible = false;
            // 
            // panelSalesman
            // 
            this.panelSalesman.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelSalesman.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelSalesman.Controls.Add(this.panelSalesManDown);
            this.panelSalesman.Controls.Add(this.DGV_Smen);
            this.panelSalesman.Controls.Add(this.panelSManCode);
            this.panelSalesman.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelSalesman.Location = new System.Drawing.Point(1, 1);
            this.panelSalesman.Name = "panelSalesman";
            this.panelSalesman.Size = new System.Drawing.Size(413, 243);
            // 
            // 
            // 
            this.panelSalesman.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelSalesman.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelSalesman.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelSalesman.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelSalesman.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelSalesman.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelSalesman.Style.GradientAngle = 90;
            this.panelSalesman.TabIndex = 14;
            // 
            // panelSalesManDown
            // 
            this.panelSalesManDown.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelSalesManDown.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelSalesManDown.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelSalesManDown.Location = new System.Drawing.Point(0, 222);
            this.panelSalesManDown.Name = "panelSalesManDown";
            this.panelSalesManDown.Size = new System.Drawing.Size(413, 21);
            // 
            // 
            // 
            this.panelSalesManDown.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.panelSalesManDown.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panelSalesManDown.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelSalesManDown.Style.GradientAngle = 90;
            this.panelSalesManDown.TabIndex = 229;
            this.panelSalesManDown.Text = " ";
            // 
            // DGV_Smen
            // 
            this.DGV_Smen.AllowUserToAddRows = false;
            this.DGV_Smen.AllowUserToDeleteRows = false;
            this.DGV_Smen.AllowUserToOrderColumns = true;
            this.DGV_Smen.AllowUserToResizeColumns = false;
            this.DGV_Smen.AllowUserToResizeRows = false;
            this.DGV_Smen.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.DGV_Smen.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV_Smen.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DGV_Smen.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGV_Smen.ColumnHeadersVisible = false;
            this.DGV_Smen.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColSalesMan1,
            this.ColSalesMan2,
            this.ColSalesMan3});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGV_Smen.DefaultCellStyle = dataGridViewCellStyle2;
            this.DGV_Smen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGV_Smen.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.DGV_Smen.Location = new System.Drawing.Point(0, 21);
            this.DGV_Smen.MultiSelect = false;
            this.DGV_Smen.Name = "DGV_Smen";
            this.DGV_Smen.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV_Smen.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.DGV_Smen.RowHeadersVisible = false;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DGV_Smen.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.DGV_Smen.RowTemplate.Height = 32;
            this.DGV_Smen.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.DGV_Smen.Size = new System.Drawing.Size(413, 222);
            this.DGV_Smen.TabIndex = 10;
            this.DGV_Smen.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_Smen_CellClick);
            this.DGV_Smen.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_Smen_CellDoubleClick);
            this.DGV_Smen.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_Smen_CellEnter);
            this.DGV_Smen.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.DGV_Smen_RowPostPaint);
            this.DGV_Smen.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DGV_Smen_KeyPress);
            // 
            // ColSalesMan1
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.White;
            this.ColSalesMan1.DefaultCellStyle = dataGridViewCellStyle5;
            this.ColSalesMan1.FillWeight = 94F;
            this.ColSalesMan1.HeaderText = "SalesMan1";
            this.ColSalesMan1.Name = "ColSalesMan1";
            this.ColSalesMan1.ReadOnly = true;
            this.ColSalesMan1.Visible = false;
            this.ColSalesMan1.Width = 94;
            // 
            // ColSalesMan2
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ColSalesMan2.DefaultCellStyle = dataGridViewCellStyle6;
            this.ColSalesMan2.FillWeight = 94F;
            this.ColSalesMan2.HeaderText = "SalesMan2";
            this.ColSalesMan2.Name = "ColSalesMan2";
            this.ColSalesMan2.ReadOnly = true;
            this.ColSalesMan2.Visible = false;
            this.ColSalesMan2.Width = 94;
            // 
            // ColSalesMan3
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold);
            this.ColSalesMan3.DefaultCellStyle = dataGridViewCellStyle7;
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
            this.panelSManCode.Controls.Add(this.lblSmanCode);
            this.panelSManCode.Controls.Add(this.txtSMan);
            this.panelSManCode.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelSManCode.Location = new System.Drawing.Point(0, 0);
            this.panelSManCode.Name = "panelSManCode";
            this.panelSManCode.Size = new System.Drawing.Size(413, 21);
            // 
            // 
            // 
            this.panelSManCode.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelSManCode.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelSManCode.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelSManCode.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelSManCode.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelSManCode.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelSManCode.Style.GradientAngle = 90;
            this.panelSManCode.TabIndex = 13;
            // 
            // lblSmanCode
            // 
            // 
            // 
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
            // txtSMan
            // 
            // 
            // 
            // 
            this.txtSMan.Border.Class = "TextBoxBorder";
            this.txtSMan.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSMan.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSMan.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtSMan.Location = new System.Drawing.Point(0, 0);
            this.txtSMan.Name = "txtSMan";
            this.txtSMan.Size = new System.Drawing.Size(211, 20);
            this.txtSMan.TabIndex = 13;
            this.txtSMan.TextChanged += new System.EventHandler(this.txtSMan_TextChanged);
            this.txtSMan.Enter += new System.EventHandler(this.txtSMan_Enter);
            this.txtSMan.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSMan_KeyDown);
            this.txtSMan.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSMan_KeyPress);
            // 
            // Salsmantab
            // 
            this.Salsmantab.AttachedControl = this.tabControlPanel6;
            this.Salsmantab.Name = "Salsmantab";
            this.Salsmantab.Text = "Sales&man";
            this.Salsmantab.Tooltip = "Select a salesman";
            this.Salsmantab.Visible = false;
            this.Salsmantab.Click += new System.EventHandler(this.Salsmantab_Click);
            // 
            // tabControlPanel3
            // 
            this.tabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel3.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanel3.Name = "tabControlPanel3";
            this.tabControlPanel3.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel3.Size = new System.Drawing.Size(415, 245);
            // 
            // 
            // 
            this.tabControlPanel3.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(179)))), ((int)(((byte)(231)))));
            this.tabControlPanel3.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.tabControlPanel3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel3.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.tabControlPanel3.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel3.Style.GradientAngle = 90;
            this.tabControlPanel3.TabIndex = 3;
            // 
            // tabControlPanel4
            // 
            this.tabControlPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel4.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanel4.Name = "tabControlPanel4";
            this.tabControlPanel4.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel4.Size = new System.Drawing.Size(415, 245);
            // 
            // 
            // 
            this.tabControlPanel4.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(179)))), ((int)(((byte)(231)))));
            this.tabControlPanel4.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.tabControlPanel4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel4.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.tabControlPanel4.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel4.Style.GradientAngle = 90;
            this.tabControlPanel4.TabIndex = 4;
            this.tabControlPanel4.TabItem = this.tabItem4;
            // 
            // tabItem4
            // 
            this.tabItem4.AttachedControl = this.tabControlPanel4;
            this.tabItem4.Name = "tabItem4";
            this.tabItem4.Text = "&Sales Man";
            // 
            // expandablePanel1
            // 
            this.expandablePanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.expandablePanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.expandablePanel1.Controls.Add(this.panelRBM);
            this.expandablePanel1.Controls.Add(this.panelRBR);
            this.expandablePanel1.Controls.Add(this.panelRBL);
            this.expandablePanel1.Controls.Add(this.panelRM);
            this.expandablePanel1.Controls.Add(this.panelRT);
            this.expandablePanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.expandablePanel1.ExpandOnTitleClick = true;
            this.expandablePanel1.Location = new System.Drawing.Point(0, 0);
            this.expandablePanel1.Name = "expandablePanel1";
            this.expandablePanel1.Size = new System.Drawing.Size(415, 462);
            // 
            // 
            // 
            this.expandablePanel1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.expandablePanel1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.expandablePanel1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.expandablePanel1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandablePanel1.Style.GradientAngle = 90;
            this.expandablePanel1.TabIndex = 1;
            // 
            // 
            // 
            this.expandablePanel1.TitleStyle.Alignment = System.Drawing.StringAlignment.Center;
            this.expandablePanel1.TitleStyle.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandablePanel1.TitleStyle.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.expandablePanel1.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.RaisedInner;
            this.expandablePanel1.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandablePanel1.TitleStyle.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.expandablePanel1.TitleStyle.GradientAngle = 90;
            this.expandablePanel1.TitleText = "&Title Bar";
            // 
            // panelRBM
            // 
            this.panelRBM.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelRBM.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelRBM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelRBM.Location = new System.Drawing.Point(122, 260);
            this.panelRBM.Name = "panelRBM";
            this.panelRBM.Size = new System.Drawing.Size(157, 202);
            // 
            // 
            // 
            this.panelRBM.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelRBM.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.panelRBM.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.panelRBM.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelRBM.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panelRBM.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelRBM.Style.GradientAngle = 90;
            this.panelRBM.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Center;
            this.panelRBM.StyleMouseDown.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.panelRBM.StyleMouseDown.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.panelRBM.StyleMouseDown.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBorder;
            this.panelRBM.StyleMouseDown.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedText;
            this.panelRBM.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.panelRBM.StyleMouseOver.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotBackground;
            this.panelRBM.StyleMouseOver.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotBackground2;
            this.panelRBM.StyleMouseOver.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotBorder;
            this.panelRBM.StyleMouseOver.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotText;
            this.panelRBM.TabIndex = 5;
            this.panelRBM.Text = " ";
            // 
            // panelRBR
            // 
            this.panelRBR.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelRBR.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelRBR.Controls.Add(this.btnScheme);
            this.panelRBR.Controls.Add(this.btnSalesMan);
            this.panelRBR.Controls.Add(this.btnItmDisc);
            this.panelRBR.Controls.Add(this.btnChangeRate);
            this.panelRBR.Controls.Add(this.btnchangeQty);
            this.panelRBR.Controls.Add(this.btnRtnItm);
            this.panelRBR.Controls.Add(this.btnDisc);
            this.panelRBR.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelRBR.Location = new System.Drawing.Point(279, 260);
            this.panelRBR.Name = "panelRBR";
            this.panelRBR.Size = new System.Drawing.Size(136, 202);
            // 
            // 
            // 
            this.panelRBR.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelRBR.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelRBR.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelRBR.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelRBR.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelRBR.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelRBR.Style.GradientAngle = 90;
            this.panelRBR.TabIndex = 4;
            this.panelRBR.Text = " ";
            // 
            // btnScheme
            // 
            this.btnScheme.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnScheme.BackColor = System.Drawing.Color.Red;
            this.btnScheme.CallBasePaintBackground = true;
            this.btnScheme.Checked = true;
            this.btnScheme.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.btnScheme.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.btnScheme.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnScheme.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnScheme.ForeColor = System.Drawing.Color.Red;
            this.btnScheme.Location = new System.Drawing.Point(0, 174);
            this.btnScheme.Name = "btnScheme";
            this.btnScheme.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlShiftS);
            this.btnScheme.Size = new System.Drawing.Size(136, 28);
            this.btnScheme.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.btnScheme.TabIndex = 7;
            this.btnScheme.Text = "Scheme";
            this.btnScheme.Click += new System.EventHandler(this.btnScheme_Click);
            // 
            // btnSalesMan
            // 
            this.btnSalesMan.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSalesMan.CallBasePaintBackground = true;
            this.btnSalesMan.ColorTable = DevComponents.DotNetBar.eButtonColor.MagentaWithBackground;
            this.btnSalesMan.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnSalesMan.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
            this.btnSalesMan.Location = new System.Drawing.Point(0, 145);
            this.btnSalesMan.Name = "btnSalesMan";
            this.btnSalesMan.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F3);
            this.btnSalesMan.Size = new System.Drawing.Size(136, 29);
            this.btnSalesMan.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.btnSalesMan.TabIndex = 8;
            this.btnSalesMan.Text = "F7 Sales Man";
            // 
            // btnItmDisc
            // 
            this.btnItmDisc.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnItmDisc.CallBasePaintBackground = true;
            this.btnItmDisc.ColorTable = DevComponents.DotNetBar.eButtonColor.MagentaWithBackground;
            this.btnItmDisc.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnItmDisc.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
            this.btnItmDisc.Location = new System.Drawing.Point(0, 116);
            this.btnItmDisc.Name = "btnItmDisc";
            this.btnItmDisc.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F2);
            this.btnItmDisc.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlD);
            this.btnItmDisc.Size = new System.Drawing.Size(136, 29);
            this.btnItmDisc.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.btnItmDisc.TabIndex = 4;
            this.btnItmDisc.Text = "F2 Item Disc%";
            this.btnItmDisc.Click += new System.EventHandler(this.btnItmDisc_Click);
            // 
            // btnChangeRate
            // 
            this.btnChangeRate.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnChangeRate.CallBasePaintBackground = true;
            this.btnChangeRate.ColorTable = DevComponents.DotNetBar.eButtonColor.MagentaWithBackground;
            this.btnChangeRate.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnChangeRate.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
            this.btnChangeRate.Location = new System.Drawing.Point(0, 87);
            this.btnChangeRate.Name = "btnChangeRate";
            this.btnChangeRate.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F9);
            this.btnChangeRate.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlR);
            this.btnChangeRate.Size = new System.Drawing.Size(136, 29);
            this.btnChangeRate.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.btnChangeRate.TabIndex = 3;
            this.btnChangeRate.Text = "F9 Change Rate";
            this.btnChangeRate.Click += new System.EventHandler(this.btnChangeRate_Click);
            // 
            // btnchangeQty
            // 
            this.btnchangeQty.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnchangeQty.CallBasePaintBackground = true;
            this.btnchangeQty.ColorTable = DevComponents.DotNetBar.eButtonColor.MagentaWithBackground;
            this.btnchangeQty.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnchangeQty.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
            this.btnchangeQty.Location = new System.Drawing.Point(0, 58);
            this.btnchangeQty.Name = "btnchangeQty";
            this.btnchangeQty.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F8);
            this.btnchangeQty.Size = new System.Drawing.Size(136, 29);
            this.btnchangeQty.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.btnchangeQty.TabIndex = 5;
            this.btnchangeQty.Text = "F8 Change Qnty";
            this.btnchangeQty.Click += new System.EventHandler(this.btnchangeQty_Click);
            // 
            // btnRtnItm
            // 
            this.btnRtnItm.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnRtnItm.CallBasePaintBackground = true;
            this.btnRtnItm.ColorTable = DevComponents.DotNetBar.eButtonColor.MagentaWithBackground;
            this.btnRtnItm.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnRtnItm.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
            this.btnRtnItm.Location = new System.Drawing.Point(0, 29);
            this.btnRtnItm.Name = "btnRtnItm";
            this.btnRtnItm.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F5);
            this.btnRtnItm.Size = new System.Drawing.Size(136, 29);
            this.btnRtnItm.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.btnRtnItm.TabIndex = 2;
            this.btnRtnItm.Text = "F5 Return Item";
            this.btnRtnItm.Click += new System.EventHandler(this.btnRtnItm_Click);
            // 
            // btnDisc
            // 
            this.btnDisc.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDisc.CallBasePaintBackground = true;
            this.btnDisc.Checked = true;
            this.btnDisc.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnDisc.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnDisc.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
            this.btnDisc.ForeColor = System.Drawing.Color.Navy;
            this.btnDisc.Location = new System.Drawing.Point(0, 0);
            this.btnDisc.Name = "btnDisc";
            this.btnDisc.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F6);
            this.btnDisc.Size = new System.Drawing.Size(136, 29);
            this.btnDisc.TabIndex = 1;
            this.btnDisc.Text = "F6 Discount";
            this.btnDisc.Click += new System.EventHandler(this.btnDisc_Click);
            // 
            // panelRBL
            // 
            this.panelRBL.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelRBL.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelRBL.Controls.Add(this.buttonEntr);
            this.panelRBL.Controls.Add(this.btnMinus);
            this.panelRBL.Controls.Add(this.buttonPls);
            this.panelRBL.Controls.Add(this.btnWApp);
            this.panelRBL.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelRBL.Location = new System.Drawing.Point(0, 260);
            this.panelRBL.Name = "panelRBL";
            this.panelRBL.Size = new System.Drawing.Size(122, 202);
            // 
            // 
            // 
            this.panelRBL.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelRBL.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelRBL.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelRBL.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelRBL.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelRBL.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelRBL.Style.GradientAngle = 90;
            this.panelRBL.TabIndex = 3;
            this.panelRBL.Text = " ";
            // 
            // buttonEntr
            // 
            this.buttonEntr.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonEntr.CallBasePaintBackground = true;
            this.buttonEntr.ColorTable = DevComponents.DotNetBar.eButtonColor.MagentaWithBackground;
            this.buttonEntr.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonEntr.Font = new System.Drawing.Font("Impact", 27.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonEntr.Location = new System.Drawing.Point(0, 108);
            this.buttonEntr.Name = "buttonEntr";
            this.buttonEntr.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(10, 10, 0, 0);
            this.buttonEntr.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlEnter);
            this.buttonEntr.Size = new System.Drawing.Size(122, 94);
            this.buttonEntr.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.buttonEntr.TabIndex = 2;
            this.buttonEntr.Text = "&Enter";
            this.buttonEntr.Click += new System.EventHandler(this.buttonEntr_Click);
            // 
            // btnMinus
            // 
            this.btnMinus.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnMinus.CallBasePaintBackground = true;
            this.btnMinus.ColorTable = DevComponents.DotNetBar.eButtonColor.MagentaWithBackground;
            this.btnMinus.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnMinus.Font = new System.Drawing.Font("Arial", 48F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMinus.Location = new System.Drawing.Point(0, 67);
            this.btnMinus.Name = "btnMinus";
            this.btnMinus.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(0, 0, 15, 15);
            this.btnMinus.Size = new System.Drawing.Size(122, 41);
            this.btnMinus.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.btnMinus.TabIndex = 1;
            this.btnMinus.Text = "-";
            this.btnMinus.Click += new System.EventHandler(this.btnMinus_Click);
            // 
            // buttonPls
            // 
            this.buttonPls.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonPls.CallBasePaintBackground = true;
            this.buttonPls.ColorTable = DevComponents.DotNetBar.eButtonColor.MagentaWithBackground;
            this.buttonPls.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonPls.Font = new System.Drawing.Font("Arial", 48F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonPls.Location = new System.Drawing.Point(0, 26);
            this.buttonPls.Name = "buttonPls";
            this.buttonPls.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(15, 15, 0, 0);
            this.buttonPls.Size = new System.Drawing.Size(122, 41);
            this.buttonPls.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.buttonPls.TabIndex = 3;
            this.buttonPls.Text = "+";
            this.buttonPls.Click += new System.EventHandler(this.buttonPls_Click);
            // 
            // btnWApp
            // 
            this.btnWApp.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnWApp.CallBasePaintBackground = true;
            this.btnWApp.ColorTable = DevComponents.DotNetBar.eButtonColor.MagentaWithBackground;
            this.btnWApp.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnWApp.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnWApp.ForeColor = System.Drawing.Color.Green;
            this.btnWApp.Location = new System.Drawing.Point(0, 0);
            this.btnWApp.Name = "btnWApp";
            this.btnWApp.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(0, 0, 15, 15);
            this.btnWApp.Size = new System.Drawing.Size(122, 26);
            this.btnWApp.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.btnWApp.TabIndex = 4;
            this.btnWApp.Text = "WhatsApp";
            this.btnWApp.Click += new System.EventHandler(this.btnWApp_Click);
            // 
            // panelRM
            // 
            this.panelRM.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelRM.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelRM.Controls.Add(this.txtDiscAmt);
            this.panelRM.Controls.Add(this.txtDiscP);
            this.panelRM.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelRM.Location = new System.Drawing.Point(0, 223);
            this.panelRM.Name = "panelRM";
            this.panelRM.Size = new System.Drawing.Size(415, 37);
            // 
            // 
            // 
            this.panelRM.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelRM.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelRM.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelRM.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelRM.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelRM.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelRM.Style.GradientAngle = 90;
            this.panelRM.TabIndex = 2;
            // 
            // txtDiscAmt
            // 
            // 
            // 
            // 
            this.txtDiscAmt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtDiscAmt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.txtDiscAmt.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtDiscAmt.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtDiscAmt.Font = new System.Drawing.Font("Arial", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDiscAmt.Increment = 1D;
            this.txtDiscAmt.Location = new System.Drawing.Point(243, 0);
            this.txtDiscAmt.MinValue = 0D;
            this.txtDiscAmt.Name = "txtDiscAmt";
            this.txtDiscAmt.ShowUpDown = true;
            this.txtDiscAmt.Size = new System.Drawing.Size(172, 41);
            this.txtDiscAmt.TabIndex = 1;
            this.txtDiscAmt.ValueChanged += new System.EventHandler(this.txtDiscAmt_ValueChanged);
            this.txtDiscAmt.Enter += new System.EventHandler(this.txtDiscAmt_Enter);
            this.txtDiscAmt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ValueIP_KeyPress);
            this.txtDiscAmt.Leave += new System.EventHandler(this.txtDiscAmt_Leave);
            this.txtDiscAmt.MouseEnter += new System.EventHandler(this.ValueIP_MouseEnter);
            // 
            // txtDiscP
            // 
            // 
            // 
            // 
            this.txtDiscP.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtDiscP.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.txtDiscP.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtDiscP.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtDiscP.Font = new System.Drawing.Font("Arial", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDiscP.Increment = 1D;
            this.txtDiscP.Location = new System.Drawing.Point(0, 0);
            this.txtDiscP.MaxValue = 99.99D;
            this.txtDiscP.MinValue = -99.99D;
            this.txtDiscP.Name = "txtDiscP";
            this.txtDiscP.ShowUpDown = true;
            this.txtDiscP.Size = new System.Drawing.Size(116, 41);
            this.txtDiscP.TabIndex = 0;
            this.txtDiscP.ValueChanged += new System.EventHandler(this.txtDiscP_ValueChanged);
            this.txtDiscP.Enter += new System.EventHandler(this.txtDiscP_Enter);
            this.txtDiscP.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.PercentIP_KeyPress);
            this.txtDiscP.Leave += new System.EventHandler(this.txtDiscP_Leave);
            this.txtDiscP.MouseEnter += new System.EventHandler(this.PercentIP_MouseEnter);
            // 
            // panelRT
            // 
            this.panelRT.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelRT.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelRT.Controls.Add(this.btnPt);
            this.panelRT.Controls.Add(this.btn9);
            this.panelRT.Controls.Add(this.btn8);
            this.panelRT.Controls.Add(this.btn7);
            this.panelRT.Controls.Add(this.btnBckSpc);
            this.panelRT.Controls.Add(this.btn6);
            this.panelRT.Controls.Add(this.btnfiv);
            this.panelRT.Controls.Add(this.btn4);
            this.panelRT.Controls.Add(this.btn0);
            this.panelRT.Controls.Add(this.btn3);
            this.panelRT.Controls.Add(this.btn2);
            this.panelRT.Controls.Add(this.btn1);
            this.panelRT.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelRT.Location = new System.Drawing.Point(0, 26);
            this.panelRT.Name = "panelRT";
            this.panelRT.Size = new System.Drawing.Size(415, 197);
            // 
            // 
            // 
            this.panelRT.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelRT.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelRT.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelRT.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelRT.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelRT.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelRT.Style.GradientAngle = 90;
            this.panelRT.TabIndex = 1;
            this.panelRT.Text = " ";
            // 
            // btnPt
            // 
            this.btnPt.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPt.BackColor = System.Drawing.Color.Transparent;
            this.btnPt.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnPt.CallBasePaintBackground = true;
            this.btnPt.ColorTable = DevComponents.DotNetBar.eButtonColor.MagentaWithBackground;
            this.btnPt.Font = new System.Drawing.Font("Webdings", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.btnPt.Location = new System.Drawing.Point(226, 137);
            this.btnPt.Name = "btnPt";
            this.btnPt.Shape = new DevComponents.DotNetBar.EllipticalShapeDescriptor();
            this.btnPt.Size = new System.Drawing.Size(60, 56);
            this.btnPt.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnPt.TabIndex = 11;
            this.btnPt.Text = "n";
            this.btnPt.Click += new System.EventHandler(this.btnPt_Click);
        }
    }
}
