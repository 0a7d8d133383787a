using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Fenlevio.Admin
{
    public partial class PrdMastBBank : Form
    {
        private void InitializeComponentPart3()
        {
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrdMastBBank));
			this.labelX9.Text = "Pur. Disc% :";
			this.labelX9.TextAlignment = System.Drawing.StringAlignment.Far;
			this.labelX9.Visible = false;
			// labelX13
			this.labelX13.BackgroundStyle.Class = "";
			this.labelX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX13.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
			this.labelX13.Location = new System.Drawing.Point(9, 47);
			this.labelX13.Name = "labelX13";
			this.labelX13.Size = new System.Drawing.Size(93, 17);
			this.labelX13.TabIndex = 10;
			this.labelX13.Text = "Homog Price :";
			this.labelX13.TextAlignment = System.Drawing.StringAlignment.Far;
			// labelX12
			this.labelX12.BackgroundStyle.Class = "";
			this.labelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX12.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
			this.labelX12.Location = new System.Drawing.Point(26, 28);
			this.labelX12.Name = "labelX12";
			this.labelX12.Size = new System.Drawing.Size(77, 17);
			this.labelX12.TabIndex = 9;
			this.labelX12.Text = "Govt Price :";
			this.labelX12.TextAlignment = System.Drawing.StringAlignment.Far;
			// labelX3
			this.labelX3.BackgroundStyle.Class = "";
			this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
			this.labelX3.Location = new System.Drawing.Point(68, 134);
			this.labelX3.Name = "labelX3";
			this.labelX3.Size = new System.Drawing.Size(35, 19);
			this.labelX3.TabIndex = 8;
			this.labelX3.Text = "Unit :";
			this.labelX3.TextAlignment = System.Drawing.StringAlignment.Far;
			this.labelX3.DoubleClick += new System.EventHandler(this.labelX3_DoubleClick);
			// labelX7
			this.labelX7.BackgroundStyle.Class = "";
			this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX7.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
			this.labelX7.Location = new System.Drawing.Point(663, 70);
			this.labelX7.Name = "labelX7";
			this.labelX7.Size = new System.Drawing.Size(57, 20);
			this.labelX7.TabIndex = 7;
			this.labelX7.Text = "Remark :";
			this.labelX7.TextAlignment = System.Drawing.StringAlignment.Far;
			this.labelX7.Visible = false;
			// labelX6
			this.labelX6.BackgroundStyle.Class = "";
			this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX6.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
			this.labelX6.Location = new System.Drawing.Point(623, 47);
			this.labelX6.Name = "labelX6";
			this.labelX6.Size = new System.Drawing.Size(99, 19);
			this.labelX6.TabIndex = 6;
			this.labelX6.Text = "UAN Bar Code :";
			this.labelX6.TextAlignment = System.Drawing.StringAlignment.Far;
			this.labelX6.Visible = false;
			// labelX8
			this.labelX8.BackgroundStyle.Class = "";
			this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX8.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
			this.labelX8.Location = new System.Drawing.Point(653, 22);
			this.labelX8.Name = "labelX8";
			this.labelX8.Size = new System.Drawing.Size(69, 19);
			this.labelX8.TabIndex = 5;
			this.labelX8.Text = "Company :";
			this.labelX8.TextAlignment = System.Drawing.StringAlignment.Far;
			this.labelX8.Visible = false;
			// labelX1
			this.labelX1.BackgroundStyle.Class = "";
			this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
			this.labelX1.Location = new System.Drawing.Point(44, 2);
			this.labelX1.Name = "labelX1";
			this.labelX1.Size = new System.Drawing.Size(59, 19);
			this.labelX1.TabIndex = 4;
			this.labelX1.Text = "Product :";
			this.labelX1.TextAlignment = System.Drawing.StringAlignment.Far;
			// panel_Check
			this.panel_Check.CanvasColor = System.Drawing.SystemColors.Control;
			this.panel_Check.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.panel_Check.Controls.Add(this.chkAlterPrd);
			this.panel_Check.Controls.Add(this.cmbH1Prds);
			this.panel_Check.Controls.Add(this.chkForm6);
			this.panel_Check.Controls.Add(this.chkKeepStk);
			this.panel_Check.Controls.Add(this.chkTaxBDisc);
			this.panel_Check.Controls.Add(this.chkAlwDisc);
			this.panel_Check.Controls.Add(this.chkActive);
			this.panel_Check.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel_Check.Location = new System.Drawing.Point(0, 473);
			this.panel_Check.Name = "panel_Check";
			this.panel_Check.Size = new System.Drawing.Size(1258, 21);
			this.panel_Check.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.panel_Check.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.panel_Check.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.panel_Check.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.panel_Check.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.panel_Check.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.panel_Check.Style.GradientAngle = 90;
			this.panel_Check.TabIndex = 72;
			// chkAlterPrd
			this.chkAlterPrd.BackgroundStyle.Class = "";
			this.chkAlterPrd.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.chkAlterPrd.Dock = System.Windows.Forms.DockStyle.Left;
			this.chkAlterPrd.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkAlterPrd.Location = new System.Drawing.Point(533, 0);
			this.chkAlterPrd.Name = "chkAlterPrd";
			this.chkAlterPrd.Size = new System.Drawing.Size(93, 21);
			this.chkAlterPrd.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.chkAlterPrd.TabIndex = 65;
			this.chkAlterPrd.Text = "Alter Prd";
			this.chkAlterPrd.Visible = false;
			// cmbH1Prds
			this.cmbH1Prds.DisplayMember = "Text";
			this.cmbH1Prds.Dock = System.Windows.Forms.DockStyle.Left;
			this.cmbH1Prds.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cmbH1Prds.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbH1Prds.FormattingEnabled = true;
			this.cmbH1Prds.ItemHeight = 14;
			this.cmbH1Prds.Items.AddRange(new object[] {
            this.comboItem30,
            this.comboItem27,
            this.comboItem28,
            this.comboItem29});
			this.cmbH1Prds.Location = new System.Drawing.Point(463, 0);
			this.cmbH1Prds.Name = "cmbH1Prds";
			this.cmbH1Prds.Size = new System.Drawing.Size(70, 20);
			this.cmbH1Prds.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.cmbH1Prds.TabIndex = 64;
			this.cmbH1Prds.Visible = false;
			this.cmbH1Prds.WatermarkText = "Type";
			// comboItem30
			this.comboItem30.Text = "None";
			// comboItem27
			this.comboItem27.Text = "H";
			// comboItem28
			this.comboItem28.Text = "H1";
			// comboItem29
			this.comboItem29.Text = "H2";
			// chkForm6
			this.chkForm6.BackgroundStyle.Class = "";
			this.chkForm6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.chkForm6.Dock = System.Windows.Forms.DockStyle.Left;
			this.chkForm6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkForm6.Location = new System.Drawing.Point(404, 0);
			this.chkForm6.Name = "chkForm6";
			this.chkForm6.Size = new System.Drawing.Size(59, 21);
			this.chkForm6.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.chkForm6.TabIndex = 63;
			this.chkForm6.Text = "Form6";
			this.chkForm6.Visible = false;
			// chkKeepStk
			this.chkKeepStk.BackgroundStyle.Class = "";
			this.chkKeepStk.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.chkKeepStk.Dock = System.Windows.Forms.DockStyle.Left;
			this.chkKeepStk.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkKeepStk.Location = new System.Drawing.Point(311, 0);
			this.chkKeepStk.Name = "chkKeepStk";
			this.chkKeepStk.Size = new System.Drawing.Size(93, 21);
			this.chkKeepStk.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.chkKeepStk.TabIndex = 60;
			this.chkKeepStk.Text = "Keep Stock";
			this.chkKeepStk.Visible = false;
			this.chkKeepStk.Click += new System.EventHandler(this.chkKeepStk_Click);
			// chkTaxBDisc
			this.chkTaxBDisc.BackgroundStyle.Class = "";
			this.chkTaxBDisc.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.chkTaxBDisc.Dock = System.Windows.Forms.DockStyle.Left;
			this.chkTaxBDisc.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkTaxBDisc.Location = new System.Drawing.Point(171, 0);
			this.chkTaxBDisc.Name = "chkTaxBDisc";
			this.chkTaxBDisc.Size = new System.Drawing.Size(140, 21);
			this.chkTaxBDisc.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.chkTaxBDisc.TabIndex = 59;
			this.chkTaxBDisc.Text = "Tax Before Discount";
			this.chkTaxBDisc.Visible = false;
			this.chkTaxBDisc.Click += new System.EventHandler(this.chkTaxBDisc_Click);
			// chkAlwDisc
			this.chkAlwDisc.BackgroundStyle.Class = "";
			this.chkAlwDisc.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.chkAlwDisc.Dock = System.Windows.Forms.DockStyle.Left;
			this.chkAlwDisc.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkAlwDisc.Location = new System.Drawing.Point(62, 0);
			this.chkAlwDisc.Name = "chkAlwDisc";
			this.chkAlwDisc.Size = new System.Drawing.Size(109, 21);
			this.chkAlwDisc.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.chkAlwDisc.TabIndex = 58;
			this.chkAlwDisc.Text = "Allow Discount";
			this.chkAlwDisc.Visible = false;
			this.chkAlwDisc.Click += new System.EventHandler(this.chkAlwDisc_Click);
			// chkActive
			this.chkActive.BackgroundStyle.Class = "";
			this.chkActive.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.chkActive.Dock = System.Windows.Forms.DockStyle.Left;
			this.chkActive.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkActive.Location = new System.Drawing.Point(0, 0);
			this.chkActive.Name = "chkActive";
			this.chkActive.Size = new System.Drawing.Size(62, 21);
			this.chkActive.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.chkActive.TabIndex = 61;
			this.chkActive.Text = "Hide";
			this.chkActive.Click += new System.EventHandler(this.chkActive_Click);
			// dataGridViewTextBoxColumn1
			this.dataGridViewTextBoxColumn1.DataPropertyName = "Tag";
			this.dataGridViewTextBoxColumn1.HeaderText = "Tag";
			this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
			// dataGridViewTextBoxColumn2
			this.dataGridViewTextBoxColumn2.DataPropertyName = "CommandParameter";
			this.dataGridViewTextBoxColumn2.HeaderText = "CommandParameter";
			this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
			// enabledDataGridViewCheckBoxColumn
			this.enabledDataGridViewCheckBoxColumn.DataPropertyName = "Enabled";
			this.enabledDataGridViewCheckBoxColumn.HeaderText = "Enabled";
			this.enabledDataGridViewCheckBoxColumn.Name = "enabledDataGridViewCheckBoxColumn";
			// beginGroupDataGridViewCheckBoxColumn
			this.beginGroupDataGridViewCheckBoxColumn.DataPropertyName = "BeginGroup";
			this.beginGroupDataGridViewCheckBoxColumn.HeaderText = "BeginGroup";
			this.beginGroupDataGridViewCheckBoxColumn.Name = "beginGroupDataGridViewCheckBoxColumn";
			// visibleDataGridViewCheckBoxColumn
			this.visibleDataGridViewCheckBoxColumn.DataPropertyName = "Visible";
			this.visibleDataGridViewCheckBoxColumn.HeaderText = "Visible";
			this.visibleDataGridViewCheckBoxColumn.Name = "visibleDataGridViewCheckBoxColumn";
			// autoCollapseOnClickDataGridViewCheckBoxColumn
			this.autoCollapseOnClickDataGridViewCheckBoxColumn.DataPropertyName = "AutoCollapseOnClick";
			this.autoCollapseOnClickDataGridViewCheckBoxColumn.HeaderText = "AutoCollapseOnClick";
			this.autoCollapseOnClickDataGridViewCheckBoxColumn.Name = "autoCollapseOnClickDataGridViewCheckBoxColumn";
			// showSubItemsDataGridViewCheckBoxColumn
			this.showSubItemsDataGridViewCheckBoxColumn.DataPropertyName = "ShowSubItems";
			this.showSubItemsDataGridViewCheckBoxColumn.HeaderText = "ShowSubItems";
			this.showSubItemsDataGridViewCheckBoxColumn.Name = "showSubItemsDataGridViewCheckBoxColumn";
			// itemAlignmentDataGridViewTextBoxColumn
			this.itemAlignmentDataGridViewTextBoxColumn.DataPropertyName = "ItemAlignment";
			this.itemAlignmentDataGridViewTextBoxColumn.HeaderText = "ItemAlignment";
			this.itemAlignmentDataGridViewTextBoxColumn.Name = "itemAlignmentDataGridViewTextBoxColumn";
			// descriptionDataGridViewTextBoxColumn
			this.descriptionDataGridViewTextBoxColumn.DataPropertyName = "Description";
			this.descriptionDataGridViewTextBoxColumn.HeaderText = "Description";
			this.descriptionDataGridViewTextBoxColumn.Name = "descriptionDataGridViewTextBoxColumn";
			// stretchDataGridViewCheckBoxColumn
			this.stretchDataGridViewCheckBoxColumn.DataPropertyName = "Stretch";
			this.stretchDataGridViewCheckBoxColumn.HeaderText = "Stretch";
			this.stretchDataGridViewCheckBoxColumn.Name = "stretchDataGridViewCheckBoxColumn";
			// tooltipDataGridViewTextBoxColumn
			this.tooltipDataGridViewTextBoxColumn.DataPropertyName = "Tooltip";
			this.tooltipDataGridViewTextBoxColumn.HeaderText = "Tooltip";
			this.tooltipDataGridViewTextBoxColumn.Name = "tooltipDataGridViewTextBoxColumn";
			// categoryDataGridViewTextBoxColumn
			this.categoryDataGridViewTextBoxColumn.DataPropertyName = "Category";
			this.categoryDataGridViewTextBoxColumn.HeaderText = "Category";
			this.categoryDataGridViewTextBoxColumn.Name = "categoryDataGridViewTextBoxColumn";
			// nameDataGridViewTextBoxColumn
			this.nameDataGridViewTextBoxColumn.DataPropertyName = "Name";
			this.nameDataGridViewTextBoxColumn.HeaderText = "Name";
			this.nameDataGridViewTextBoxColumn.Name = "nameDataGridViewTextBoxColumn";
			// globalNameDataGridViewTextBoxColumn
			this.globalNameDataGridViewTextBoxColumn.DataPropertyName = "GlobalName";
			this.globalNameDataGridViewTextBoxColumn.HeaderText = "GlobalName";
			this.globalNameDataGridViewTextBoxColumn.Name = "globalNameDataGridViewTextBoxColumn";
			// globalItemDataGridViewCheckBoxColumn
			this.globalItemDataGridViewCheckBoxColumn.DataPropertyName = "GlobalItem";
			this.globalItemDataGridViewCheckBoxColumn.HeaderText = "GlobalItem";
			this.globalItemDataGridViewCheckBoxColumn.Name = "globalItemDataGridViewCheckBoxColumn";
			// keyTipsDataGridViewTextBoxColumn
			this.keyTipsDataGridViewTextBoxColumn.DataPropertyName = "KeyTips";
			this.keyTipsDataGridViewTextBoxColumn.HeaderText = "KeyTips";
			this.keyTipsDataGridViewTextBoxColumn.Name = "keyTipsDataGridViewTextBoxColumn";
			// textDataGridViewTextBoxColumn
			this.textDataGridViewTextBoxColumn.DataPropertyName = "Text";
			this.textDataGridViewTextBoxColumn.HeaderText = "Text";
			this.textDataGridViewTextBoxColumn.Name = "textDataGridViewTextBoxColumn";
			// canCustomizeDataGridViewCheckBoxColumn
			this.canCustomizeDataGridViewCheckBoxColumn.DataPropertyName = "CanCustomize";
			this.canCustomizeDataGridViewCheckBoxColumn.HeaderText = "CanCustomize";
			this.canCustomizeDataGridViewCheckBoxColumn.Name = "canCustomizeDataGridViewCheckBoxColumn";
			// clickAutoRepeatDataGridViewCheckBoxColumn
			this.clickAutoRepeatDataGridViewCheckBoxColumn.DataPropertyName = "ClickAutoRepeat";
			this.clickAutoRepeatDataGridViewCheckBoxColumn.HeaderText = "ClickAutoRepeat";
			this.clickAutoRepeatDataGridViewCheckBoxColumn.Name = "clickAutoRepeatDataGridViewCheckBoxColumn";
			// clickRepeatIntervalDataGridViewTextBoxColumn
			this.clickRepeatIntervalDataGridViewTextBoxColumn.DataPropertyName = "ClickRepeatInterval";
			this.clickRepeatIntervalDataGridViewTextBoxColumn.HeaderText = "ClickRepeatInterval";
			this.clickRepeatIntervalDataGridViewTextBoxColumn.Name = "clickRepeatIntervalDataGridViewTextBoxColumn";
			// cursorDataGridViewTextBoxColumn
			this.cursorDataGridViewTextBoxColumn.DataPropertyName = "Cursor";
			this.cursorDataGridViewTextBoxColumn.HeaderText = "Cursor";
			this.cursorDataGridViewTextBoxColumn.Name = "cursorDataGridViewTextBoxColumn";
			// themeAwareDataGridViewCheckBoxColumn
			this.themeAwareDataGridViewCheckBoxColumn.DataPropertyName = "ThemeAware";
			this.themeAwareDataGridViewCheckBoxColumn.HeaderText = "ThemeAware";
			this.themeAwareDataGridViewCheckBoxColumn.Name = "themeAwareDataGridViewCheckBoxColumn";
			// accessibleDefaultActionDescriptionDataGridViewTextBoxColumn
			this.accessibleDefaultActionDescriptionDataGridViewTextBoxColumn.DataPropertyName = "AccessibleDefaultActionDescription";
			this.accessibleDefaultActionDescriptionDataGridViewTextBoxColumn.HeaderText = "AccessibleDefaultActionDescription";
			this.accessibleDefaultActionDescriptionDataGridViewTextBoxColumn.Name = "accessibleDefaultActionDescriptionDataGridViewTextBoxColumn";
			// accessibleDescriptionDataGridViewTextBoxColumn
			this.accessibleDescriptionDataGridViewTextBoxColumn.DataPropertyName = "AccessibleDescription";
			this.accessibleDescriptionDataGridViewTextBoxColumn.HeaderText = "AccessibleDescription";
			this.accessibleDescriptionDataGridViewTextBoxColumn.Name = "accessibleDescriptionDataGridViewTextBoxColumn";
			// accessibleNameDataGridViewTextBoxColumn
			this.accessibleNameDataGridViewTextBoxColumn.DataPropertyName = "AccessibleName";
			this.accessibleNameDataGridViewTextBoxColumn.HeaderText = "AccessibleName";
			this.accessibleNameDataGridViewTextBoxColumn.Name = "accessibleNameDataGridViewTextBoxColumn";
			// accessibleRoleDataGridViewTextBoxColumn
			this.accessibleRoleDataGridViewTextBoxColumn.DataPropertyName = "AccessibleRole";
			this.accessibleRoleDataGridViewTextBoxColumn.HeaderText = "AccessibleRole";
			this.accessibleRoleDataGridViewTextBoxColumn.Name = "accessibleRoleDataGridViewTextBoxColumn";
			// commandDataGridViewTextBoxColumn
			this.commandDataGridViewTextBoxColumn.DataPropertyName = "Command";
			this.commandDataGridViewTextBoxColumn.HeaderText = "Command";
			this.commandDataGridViewTextBoxColumn.Name = "commandDataGridViewTextBoxColumn";
			// dataBindingsDataGridViewTextBoxColumn
			this.dataBindingsDataGridViewTextBoxColumn.DataPropertyName = "DataBindings";
			this.dataBindingsDataGridViewTextBoxColumn.HeaderText = "DataBindings";
			this.dataBindingsDataGridViewTextBoxColumn.Name = "dataBindingsDataGridViewTextBoxColumn";
			this.dataBindingsDataGridViewTextBoxColumn.ReadOnly = true;
			// dataGridViewTextBoxColumn3
			this.dataGridViewTextBoxColumn3.DataPropertyName = "Tag";
			this.dataGridViewTextBoxColumn3.HeaderText = "Tag";
			this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
			// dataGridViewTextBoxColumn4
			this.dataGridViewTextBoxColumn4.DataPropertyName = "CommandParameter";
			this.dataGridViewTextBoxColumn4.HeaderText = "CommandParameter";
			this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
			// dataGridViewTextBoxColumn5
			this.dataGridViewTextBoxColumn5.DataPropertyName = "Tag";
			this.dataGridViewTextBoxColumn5.HeaderText = "Tag";
			this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
			this.dataGridViewTextBoxColumn5.Width = 15;
			// dataGridViewTextBoxColumn6
			this.dataGridViewTextBoxColumn6.DataPropertyName = "CommandParameter";
			this.dataGridViewTextBoxColumn6.HeaderText = "CommandParameter";
			this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
			this.dataGridViewTextBoxColumn6.Width = 15;
			// dataGridViewTextBoxColumn7
			this.dataGridViewTextBoxColumn7.DataPropertyName = "Tag";
			this.dataGridViewTextBoxColumn7.HeaderText = "Tag";
			this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
			this.dataGridViewTextBoxColumn7.Width = 29;
			// dataGridViewTextBoxColumn8
			this.dataGridViewTextBoxColumn8.DataPropertyName = "CommandParameter";
			this.dataGridViewTextBoxColumn8.HeaderText = "CommandParameter";
			this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
			this.dataGridViewTextBoxColumn8.Width = 29;
			// panelEx3
			this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
			this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.panelEx3.Controls.Add(this.panelEx4);
			this.panelEx3.Controls.Add(this.groupPanel1);
			this.panelEx3.Location = new System.Drawing.Point(0, 233);
			this.panelEx3.Name = "panelEx3";
			this.panelEx3.Size = new System.Drawing.Size(672, 103);
			this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.panelEx3.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.panelEx3.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.panelEx3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.panelEx3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.panelEx3.Style.GradientAngle = 90;
			this.panelEx3.TabIndex = 2;
			this.panelEx3.VisibleChanged += new System.EventHandler(this.panelEx3_VisibleChanged);
			// panelEx4
			this.panelEx4.CanvasColor = System.Drawing.SystemColors.Control;
			this.panelEx4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.panelEx4.Controls.Add(this.DGV_Prd1);
			this.panelEx4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelEx4.Location = new System.Drawing.Point(0, 25);
			this.panelEx4.Name = "panelEx4";
			this.panelEx4.Size = new System.Drawing.Size(672, 78);
			this.panelEx4.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.panelEx4.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.panelEx4.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.panelEx4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.panelEx4.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.panelEx4.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.panelEx4.Style.GradientAngle = 90;
			this.panelEx4.TabIndex = 5;
			// DGV_Prd1
			this.DGV_Prd1.AllowUserToAddRows = false;
			this.DGV_Prd1.AllowUserToDeleteRows = false;
			this.DGV_Prd1.AllowUserToOrderColumns = true;
			this.DGV_Prd1.AllowUserToResizeRows = false;
			this.DGV_Prd1.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
			dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.DGV_Prd1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle13;
			this.DGV_Prd1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.DGV_Prd1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColSelect});
			this.DGV_Prd1.ContextMenuStrip = this.cmPrdAnlys;
			dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle14.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle14.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle14.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle14.SelectionForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.DGV_Prd1.DefaultCellStyle = dataGridViewCellStyle14;
			this.DGV_Prd1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.DGV_Prd1.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
			this.DGV_Prd1.Location = new System.Drawing.Point(0, 0);
			this.DGV_Prd1.Name = "DGV_Prd1";
			dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle15.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle15.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle15.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle15.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.DGV_Prd1.RowHeadersDefaultCellStyle = dataGridViewCellStyle15;
			this.DGV_Prd1.RowHeadersVisible = false;
			this.DGV_Prd1.RowHeadersWidth = 5;
			this.DGV_Prd1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
			this.DGV_Prd1.Size = new System.Drawing.Size(672, 78);
			this.DGV_Prd1.TabIndex = 4;
			this.DGV_Prd1.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.DGV_Prd1_CellBeginEdit);
			this.DGV_Prd1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_Prd1_CellClick);
			this.DGV_Prd1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_Prd1_CellDoubleClick);
			this.DGV_Prd1.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_Prd1_CellEndEdit);
			this.DGV_Prd1.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.DGV_Prd1_EditingControlShowing);
			this.DGV_Prd1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DGV_Prd1_KeyDown);
			this.DGV_Prd1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.DGV_Prd1_KeyUp);
			// ColSelect
			this.ColSelect.FalseValue = "0";
			this.ColSelect.HeaderText = "Select";
			this.ColSelect.Name = "ColSelect";
			this.ColSelect.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.ColSelect.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.ColSelect.TrueValue = "1";
			this.ColSelect.Width = 40;
			// cmPrdAnlys
			this.cmPrdAnlys.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
			this.cmPrdAnlys.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripMenuItem2,
            this.tcmPrdAnly,
            this.toolStripMenuItem3,
            this.refreshToolStripMenuItem});
			this.cmPrdAnlys.Name = "contextMenuStrip1";
			this.cmPrdAnlys.ShowImageMargin = false;
			this.cmPrdAnlys.Size = new System.Drawing.Size(157, 82);
			// toolStripMenuItem1
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			this.toolStripMenuItem1.Size = new System.Drawing.Size(156, 22);
			this.toolStripMenuItem1.Text = "Add New Batch";
			this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
			// toolStripMenuItem2
			this.toolStripMenuItem2.Name = "toolStripMenuItem2";
			this.toolStripMenuItem2.Size = new System.Drawing.Size(153, 6);
			// tcmPrdAnly
			this.tcmPrdAnly.Name = "tcmPrdAnly";
			this.tcmPrdAnly.Size = new System.Drawing.Size(156, 22);
			this.tcmPrdAnly.Text = "Product Analysis";
			this.tcmPrdAnly.Click += new System.EventHandler(this.tcmPrdAnly_Click);
			// toolStripMenuItem3
			this.toolStripMenuItem3.Name = "toolStripMenuItem3";
			this.toolStripMenuItem3.Size = new System.Drawing.Size(153, 6);
			// refreshToolStripMenuItem
			this.refreshToolStripMenuItem.Name = "refreshToolStripMenuItem";
			this.refreshToolStripMenuItem.Size = new System.Drawing.Size(156, 22);
			this.refreshToolStripMenuItem.Text = "Refresh";
			this.refreshToolStripMenuItem.Click += new System.EventHandler(this.refreshToolStripMenuItem_Click);
			// groupPanel1
			this.groupPanel1.BackColor = System.Drawing.Color.Transparent;
			this.groupPanel1.CanvasColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
			this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.groupPanel1.Controls.Add(this.chkWithBprdcode);
			this.groupPanel1.Controls.Add(this.chkWithStock);
			this.groupPanel1.Controls.Add(this.cmbRack);
			this.groupPanel1.Controls.Add(this.cmbManufacture);
			this.groupPanel1.Controls.Add(this.txtFind);
			this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupPanel1.Location = new System.Drawing.Point(0, 0);
			this.groupPanel1.Name = "groupPanel1";
			this.groupPanel1.Size = new System.Drawing.Size(672, 25);
			this.groupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.groupPanel1.Style.BackColorGradientAngle = 90;
			this.groupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel1.Style.BorderBottomWidth = 1;
			this.groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel1.Style.BorderLeftWidth = 1;
			this.groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel1.Style.BorderRightWidth = 1;
			this.groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel1.Style.BorderTopWidth = 1;
			this.groupPanel1.Style.Class = "";
			this.groupPanel1.Style.CornerDiameter = 4;
			this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
			this.groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
			this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
			this.groupPanel1.StyleMouseDown.Class = "";
			this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.groupPanel1.StyleMouseOver.Class = "";
			this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.groupPanel1.TabIndex = 4;
			// chkWithBprdcode
			this.chkWithBprdcode.BackgroundStyle.Class = "";
			this.chkWithBprdcode.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.chkWithBprdcode.Dock = System.Windows.Forms.DockStyle.Left;
			this.chkWithBprdcode.Location = new System.Drawing.Point(357, 0);
			this.chkWithBprdcode.Name = "chkWithBprdcode";
			this.chkWithBprdcode.Size = new System.Drawing.Size(77, 19);
			this.chkWithBprdcode.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.chkWithBprdcode.TabIndex = 62;
			this.chkWithBprdcode.Text = "With PrdCode";
			this.chkWithBprdcode.CheckedChanged += new System.EventHandler(this.chkWithBprdcode_CheckedChanged);
			// chkWithStock
			this.chkWithStock.BackgroundStyle.Class = "";
			this.chkWithStock.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.chkWithStock.Dock = System.Windows.Forms.DockStyle.Left;
			this.chkWithStock.Location = new System.Drawing.Point(280, 0);
			this.chkWithStock.Name = "chkWithStock";
			this.chkWithStock.Size = new System.Drawing.Size(77, 19);
			this.chkWithStock.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.chkWithStock.TabIndex = 61;
			this.chkWithStock.Text = "With Stock";
			this.chkWithStock.CheckedChanged += new System.EventHandler(this.chkWithStock_CheckedChanged);
			// cmbRack
			this.cmbRack.DisplayMember = "Text";
			this.cmbRack.Dock = System.Windows.Forms.DockStyle.Left;
			this.cmbRack.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cmbRack.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbRack.FormattingEnabled = true;
			this.cmbRack.ItemHeight = 14;
			this.cmbRack.Location = new System.Drawing.Point(167, 0);
			this.cmbRack.Name = "cmbRack";
			this.cmbRack.Size = new System.Drawing.Size(113, 20);
			this.cmbRack.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.cmbRack.TabIndex = 6;
			this.cmbRack.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
			this.cmbRack.WatermarkText = "Rack";
			this.cmbRack.SelectedIndexChanged += new System.EventHandler(this.cmbRack_SelectedIndexChanged);
			// cmbManufacture
			this.cmbManufacture.DisplayMember = "Text";
			this.cmbManufacture.Dock = System.Windows.Forms.DockStyle.Left;
			this.cmbManufacture.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cmbManufacture.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbManufacture.FormattingEnabled = true;
			this.cmbManufacture.ItemHeight = 14;
			this.cmbManufacture.Location = new System.Drawing.Point(0, 0);
			this.cmbManufacture.Name = "cmbManufacture";
			this.cmbManufacture.Size = new System.Drawing.Size(167, 20);
			this.cmbManufacture.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.cmbManufacture.TabIndex = 5;
			this.cmbManufacture.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
			this.cmbManufacture.WatermarkText = "Manufacture Name";
			this.cmbManufacture.SelectionChangeCommitted += new System.EventHandler(this.cmbManufacture_SelectionChangeCommitted);
			this.cmbManufacture.Enter += new System.EventHandler(this.cmbManufacture_Enter);
			// txtFind
			this.txtFind.Border.Class = "TextBoxBorder";
			this.txtFind.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.txtFind.ButtonCustom.Image = ((System.Drawing.Image)(resources.GetObject("txtFind.ButtonCustom.Image")));
			this.txtFind.ButtonCustom.Visible = true;
			this.txtFind.ButtonCustom2.Shortcut = DevComponents.DotNetBar.eShortcut.AltF4;
			this.txtFind.ButtonCustom2.Text = "X";
			this.txtFind.ButtonCustom2.Visible = true;
			this.txtFind.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtFind.Dock = System.Windows.Forms.DockStyle.Right;
			this.txtFind.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtFind.Location = new System.Drawing.Point(506, 0);
			this.txtFind.Name = "txtFind";
			this.txtFind.Size = new System.Drawing.Size(160, 22);
			this.txtFind.TabIndex = 2;
			this.txtFind.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
			this.txtFind.WatermarkText = "Search";
			this.txtFind.ButtonCustom2Click += new System.EventHandler(this.txtFind_ButtonCustom2Click);
			this.txtFind.TextChanged += new System.EventHandler(this.txtFind_TextChanged);
			this.txtFind.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtfind_KeyDown);
			this.txtFind.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtfind_KeyPress);
			// PanelCompany
			this.PanelCompany.CanvasColor = System.Drawing.SystemColors.Control;
			this.PanelCompany.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.PanelCompany.Controls.Add(this.panelEx12);
			this.PanelCompany.Controls.Add(this.panelEx10);
			this.PanelCompany.Controls.Add(this.txtCompany);
			this.PanelCompany.Location = new System.Drawing.Point(621, 48);
			this.PanelCompany.Name = "PanelCompany";
			this.PanelCompany.Size = new System.Drawing.Size(270, 77);
			this.PanelCompany.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.PanelCompany.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
			this.PanelCompany.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
			this.PanelCompany.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.PanelCompany.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.PanelCompany.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.PanelCompany.Style.GradientAngle = 90;
			this.PanelCompany.TabIndex = 83;
			this.PanelCompany.Visible = false;
			// panelEx12
			this.panelEx12.CanvasColor = System.Drawing.SystemColors.Control;
			this.panelEx12.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.panelEx12.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelEx12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.panelEx12.Location = new System.Drawing.Point(0, 0);
			this.panelEx12.Name = "panelEx12";
			this.panelEx12.Size = new System.Drawing.Size(270, 27);
			this.panelEx12.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.panelEx12.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
			this.panelEx12.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
			this.panelEx12.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.panelEx12.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.panelEx12.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.panelEx12.Style.GradientAngle = 90;
			this.panelEx12.TabIndex = 86;
			this.panelEx12.Text = "Manufacture Name";
			// panelEx10
			this.panelEx10.CanvasColor = System.Drawing.SystemColors.Control;
			this.panelEx10.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.panelEx10.Controls.Add(this.btnSaveCompany);
			this.panelEx10.Controls.Add(this.btn_CancelComp);
			this.panelEx10.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelEx10.Location = new System.Drawing.Point(0, 50);
			this.panelEx10.Name = "panelEx10";
			this.panelEx10.Size = new System.Drawing.Size(270, 27);
			this.panelEx10.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.panelEx10.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
			this.panelEx10.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
			this.panelEx10.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.panelEx10.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.panelEx10.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.panelEx10.Style.GradientAngle = 90;
			this.panelEx10.TabIndex = 85;
			// btnSaveCompany
			this.btnSaveCompany.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnSaveCompany.CallBasePaintBackground = true;
			this.btnSaveCompany.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
			this.btnSaveCompany.Dock = System.Windows.Forms.DockStyle.Right;
			this.btnSaveCompany.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
			this.btnSaveCompany.Location = new System.Drawing.Point(92, 0);
			this.btnSaveCompany.Name = "btnSaveCompany";
			this.btnSaveCompany.Size = new System.Drawing.Size(95, 27);
			this.btnSaveCompany.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
			this.btnSaveCompany.TabIndex = 41;
			this.btnSaveCompany.Text = "&Save ";
			this.btnSaveCompany.Click += new System.EventHandler(this.btnSaveCompany_Click);
			// btn_CancelComp
			this.btn_CancelComp.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btn_CancelComp.BackColor = System.Drawing.Color.Transparent;
			this.btn_CancelComp.CallBasePaintBackground = true;
			this.btn_CancelComp.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
			this.btn_CancelComp.Dock = System.Windows.Forms.DockStyle.Right;
			this.btn_CancelComp.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btn_CancelComp.Location = new System.Drawing.Point(187, 0);
			this.btn_CancelComp.Name = "btn_CancelComp";
			this.btn_CancelComp.Size = new System.Drawing.Size(83, 27);
			this.btn_CancelComp.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
			this.btn_CancelComp.TabIndex = 42;
			this.btn_CancelComp.Text = "&Cancel";
			this.btn_CancelComp.Click += new System.EventHandler(this.btn_CancelComp_Click);
			// txtCompany
			this.txtCompany.Border.Class = "TextBoxBorder";
			this.txtCompany.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.txtCompany.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtCompany.Location = new System.Drawing.Point(5, 29);
			this.txtCompany.Name = "txtCompany";
			this.txtCompany.Size = new System.Drawing.Size(172, 20);
			this.txtCompany.TabIndex = 33;
			this.txtCompany.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
			this.txtCompany.WatermarkText = "Manufacture Name";
			this.txtCompany.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCompany_KeyPress);
			// panelB
			this.panelB.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
			this.panelB.Controls.Add(this.btnnEnd);
			this.panelB.Controls.Add(this.btnnNext);
			this.panelB.Controls.Add(this.btnnPrev);
			this.panelB.Controls.Add(this.btnnTop);
			this.panelB.Controls.Add(this.btnAddPhoto);
			this.panelB.Controls.Add(this.BtnFind);
			this.panelB.Controls.Add(this.brnDelete);
			this.panelB.Controls.Add(this.BtnSaveNew);
			this.panelB.Controls.Add(this.Btn_Cancel);
			this.panelB.Controls.Add(this.btnPrint);
			this.panelB.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelB.Location = new System.Drawing.Point(0, 494);
			this.panelB.Name = "panelB";
			this.panelB.Size = new System.Drawing.Size(1258, 23);
			this.panelB.TabIndex = 88;
			// btnnEnd
			this.btnnEnd.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnnEnd.AllowDrop = true;
			this.btnnEnd.CallBasePaintBackground = true;
			this.btnnEnd.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
			this.btnnEnd.Dock = System.Windows.Forms.DockStyle.Left;
			this.btnnEnd.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnnEnd.Location = new System.Drawing.Point(328, 0);
			this.btnnEnd.Name = "btnnEnd";
			this.btnnEnd.Size = new System.Drawing.Size(75, 23);
			this.btnnEnd.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
			this.btnnEnd.TabIndex = 54;
			this.btnnEnd.Text = "&End";
			this.btnnEnd.Click += new System.EventHandler(this.btnnEnd_Click);
			// btnnNext
			this.btnnNext.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnnNext.AllowDrop = true;
			this.btnnNext.CallBasePaintBackground = true;
			this.btnnNext.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
			this.btnnNext.Dock = System.Windows.Forms.DockStyle.Left;
			this.btnnNext.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
			this.btnnNext.Location = new System.Drawing.Point(253, 0);
			this.btnnNext.Name = "btnnNext";
			this.btnnNext.Size = new System.Drawing.Size(75, 23);
			this.btnnNext.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
			this.btnnNext.TabIndex = 56;
			this.btnnNext.Text = "&Next";
			this.btnnNext.Click += new System.EventHandler(this.btnnNext_Click);
			// btnnPrev
			this.btnnPrev.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnnPrev.CallBasePaintBackground = true;
			this.btnnPrev.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
			this.btnnPrev.Dock = System.Windows.Forms.DockStyle.Left;
			this.btnnPrev.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnnPrev.Location = new System.Drawing.Point(178, 0);
			this.btnnPrev.Name = "btnnPrev";
			this.btnnPrev.Size = new System.Drawing.Size(75, 23);
			this.btnnPrev.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
			this.btnnPrev.TabIndex = 53;
			this.btnnPrev.Text = "&Previous";
			this.btnnPrev.Click += new System.EventHandler(this.btnnPrev_Click);
			// btnnTop
			this.btnnTop.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnnTop.BackColor = System.Drawing.Color.Transparent;
			this.btnnTop.CallBasePaintBackground = true;
			this.btnnTop.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
			this.btnnTop.Dock = System.Windows.Forms.DockStyle.Left;
			this.btnnTop.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnnTop.Location = new System.Drawing.Point(95, 0);
			this.btnnTop.Name = "btnnTop";
		}
	}
}
