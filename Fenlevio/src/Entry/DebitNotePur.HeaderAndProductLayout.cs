/*
 * Lays out the bill and party header fields, the context menus, and the initially hidden product,
 * batch and size-entry panels, and wires their event handlers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace Fenlevio.Entry
{
    public partial class DebitNotePur : Form
    {
        private void InitializeComponentPart2()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DebitNotePur));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            this.txtReceDt.AutoAdvance = true;
            this.txtReceDt.AutoOffFreeTextEntry = true;
            this.txtReceDt.AutoSelectDate = true;
            // 
            // 
            // 
            this.txtReceDt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtReceDt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtReceDt.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.txtReceDt.ButtonDropDown.Visible = true;
            this.txtReceDt.CustomFormat = "dd/MM/yyyy";
            this.txtReceDt.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txtReceDt.FocusHighlightEnabled = true;
            this.txtReceDt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtReceDt.Format = DevComponents.Editors.eDateTimePickerFormat.Short;
            this.txtReceDt.Location = new System.Drawing.Point(87, 36);
            // 
            // 
            // 
            this.txtReceDt.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.txtReceDt.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.txtReceDt.MonthCalendar.BackgroundStyle.Class = "";
            this.txtReceDt.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtReceDt.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.txtReceDt.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.txtReceDt.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.txtReceDt.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.txtReceDt.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtReceDt.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.txtReceDt.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.txtReceDt.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.txtReceDt.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtReceDt.MonthCalendar.DisplayMonth = new System.DateTime(2010, 9, 1, 0, 0, 0, 0);
            this.txtReceDt.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
            this.txtReceDt.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.txtReceDt.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.txtReceDt.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.txtReceDt.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.txtReceDt.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.txtReceDt.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.txtReceDt.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtReceDt.MonthCalendar.TodayButtonVisible = true;
            this.txtReceDt.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.txtReceDt.Name = "txtReceDt";
            this.txtReceDt.Size = new System.Drawing.Size(111, 21);
            this.txtReceDt.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.txtReceDt.TabIndex = 4;
            this.txtReceDt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtReceDt_KeyPress);
            // 
            // labelX1
            // 
            this.labelX1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX1.Location = new System.Drawing.Point(2, 35);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(81, 20);
            this.labelX1.TabIndex = 72;
            this.labelX1.Text = "Received on :";
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtBillNo
            // 
            // 
            // 
            // 
            this.txtBillNo.Border.Class = "TextBoxBorder";
            this.txtBillNo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtBillNo.CharacterCasing = CharacterCasing.Upper;
            this.txtBillNo.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txtBillNo.FocusHighlightEnabled = true;
            this.txtBillNo.Location = new System.Drawing.Point(87, 0);
            this.txtBillNo.MaxLength = 20;
            this.txtBillNo.Name = "txtBillNo";
            this.txtBillNo.Size = new System.Drawing.Size(112, 20);
            this.txtBillNo.TabIndex = 2;
            this.txtBillNo.Enter += new System.EventHandler(this.txtBillNo_Enter);
            this.txtBillNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBillNo_KeyPress);
            // 
            // txtBillDt
            // 
            this.txtBillDt.AntiAlias = true;
            this.txtBillDt.AutoAdvance = true;
            this.txtBillDt.AutoOffFreeTextEntry = true;
            this.txtBillDt.AutoSelectDate = true;
            // 
            // 
            // 
            this.txtBillDt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtBillDt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtBillDt.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.txtBillDt.ButtonDropDown.Visible = true;
            this.txtBillDt.CustomFormat = "dd/MM/yyyy";
            this.txtBillDt.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txtBillDt.FocusHighlightEnabled = true;
            this.txtBillDt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBillDt.Format = DevComponents.Editors.eDateTimePickerFormat.Short;
            this.txtBillDt.Location = new System.Drawing.Point(87, 18);
            // 
            // 
            // 
            this.txtBillDt.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.txtBillDt.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.txtBillDt.MonthCalendar.BackgroundStyle.Class = "";
            this.txtBillDt.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtBillDt.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.txtBillDt.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.txtBillDt.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.txtBillDt.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.txtBillDt.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtBillDt.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.txtBillDt.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.txtBillDt.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.txtBillDt.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtBillDt.MonthCalendar.DisplayMonth = new System.DateTime(2010, 9, 1, 0, 0, 0, 0);
            this.txtBillDt.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
            this.txtBillDt.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.txtBillDt.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.txtBillDt.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.txtBillDt.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.txtBillDt.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.txtBillDt.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.txtBillDt.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtBillDt.MonthCalendar.TodayButtonVisible = true;
            this.txtBillDt.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.txtBillDt.Name = "txtBillDt";
            this.txtBillDt.Size = new System.Drawing.Size(111, 21);
            this.txtBillDt.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.txtBillDt.TabIndex = 3;
            this.txtBillDt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBillDt_KeyPress);
            // 
            // labelX4
            // 
            this.labelX4.Anchor = System.Windows.Forms.AnchorStyles.Right;
            // 
            // 
            // 
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX4.Location = new System.Drawing.Point(26, 2);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(57, 16);
            this.labelX4.TabIndex = 69;
            this.labelX4.Text = "Bill No :";
            this.labelX4.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX3
            // 
            this.labelX3.Anchor = System.Windows.Forms.AnchorStyles.Right;
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX3.Location = new System.Drawing.Point(26, 16);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(57, 20);
            this.labelX3.TabIndex = 70;
            this.labelX3.Text = "Bill Date :";
            this.labelX3.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // panelTL
            // 
            this.panelTL.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelTL.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelTL.Controls.Add(this.txtPartyName);
            this.panelTL.Controls.Add(this.txtTinPanLi);
            this.panelTL.Controls.Add(this.txtTownCity);
            this.panelTL.Controls.Add(this.txtAddress);
            this.panelTL.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelTL.Location = new System.Drawing.Point(0, 0);
            this.panelTL.Name = "panelTL";
            this.panelTL.Size = new System.Drawing.Size(346, 92);
            // 
            // 
            // 
            this.panelTL.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelTL.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelTL.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelTL.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelTL.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelTL.Style.GradientAngle = 90;
            this.panelTL.TabIndex = 1;
            // 
            // txtPartyName
            // 
            // 
            // 
            // 
            this.txtPartyName.Border.Class = "TextBoxBorder";
            this.txtPartyName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPartyName.CharacterCasing = CharacterCasing.Upper;
            this.txtPartyName.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txtPartyName.FocusHighlightEnabled = true;
            this.txtPartyName.Location = new System.Drawing.Point(3, 4);
            this.txtPartyName.Name = "txtPartyName";
            this.txtPartyName.Size = new System.Drawing.Size(337, 20);
            this.txtPartyName.TabIndex = 202;
            this.txtPartyName.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtPartyName.WatermarkText = "Party\'s Name";
            this.txtPartyName.TextChanged += new System.EventHandler(this.txtPartyName_TextChanged);
            this.txtPartyName.Enter += new System.EventHandler(this.txtPartyName_Enter);
            this.txtPartyName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPartyName_KeyDown);
            this.txtPartyName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPartyName_KeyPress);
            this.txtPartyName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtPartyName_KeyUp);
            // 
            // txtTinPanLi
            // 
            this.txtTinPanLi.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtTinPanLi.Border.Class = "TextBoxBorder";
            this.txtTinPanLi.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTinPanLi.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txtTinPanLi.FocusHighlightEnabled = true;
            this.txtTinPanLi.Location = new System.Drawing.Point(3, 69);
            this.txtTinPanLi.Name = "txtTinPanLi";
            this.txtTinPanLi.ReadOnly = true;
            this.txtTinPanLi.Size = new System.Drawing.Size(337, 20);
            this.txtTinPanLi.TabIndex = 201;
            this.txtTinPanLi.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtTinPanLi.WatermarkFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTinPanLi.WatermarkText = "GSTIN/PAN/Lic.No";
            // 
            // txtTownCity
            // 
            this.txtTownCity.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtTownCity.Border.Class = "TextBoxBorder";
            this.txtTownCity.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTownCity.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txtTownCity.FocusHighlightEnabled = true;
            this.txtTownCity.Location = new System.Drawing.Point(3, 48);
            this.txtTownCity.Name = "txtTownCity";
            this.txtTownCity.ReadOnly = true;
            this.txtTownCity.Size = new System.Drawing.Size(231, 20);
            this.txtTownCity.TabIndex = 200;
            this.txtTownCity.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtTownCity.WatermarkText = "Town/City";
            // 
            // txtAddress
            // 
            this.txtAddress.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtAddress.Border.Class = "TextBoxBorder";
            this.txtAddress.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtAddress.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txtAddress.FocusHighlightEnabled = true;
            this.txtAddress.Location = new System.Drawing.Point(3, 27);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.ReadOnly = true;
            this.txtAddress.Size = new System.Drawing.Size(337, 20);
            this.txtAddress.TabIndex = 100;
            this.txtAddress.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtAddress.WatermarkText = "Address ";
            // 
            // cmsGrdClm
            // 
            this.cmsGrdClm.DropShadowEnabled = false;
            this.cmsGrdClm.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.cmsGrdClm.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.saveToolStripMenuItem,
            this.toolStripMenuItem12,
            this.cancelToolStripMenuItem});
            this.cmsGrdClm.Name = "cmsGrdClm";
            this.cmsGrdClm.ShowImageMargin = false;
            this.cmsGrdClm.Size = new System.Drawing.Size(89, 54);
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(88, 22);
            this.saveToolStripMenuItem.Text = "Save";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // toolStripMenuItem12
            // 
            this.toolStripMenuItem12.Name = "toolStripMenuItem12";
            this.toolStripMenuItem12.Size = new System.Drawing.Size(85, 6);
            // 
            // cancelToolStripMenuItem
            // 
            this.cancelToolStripMenuItem.Name = "cancelToolStripMenuItem";
            this.cancelToolStripMenuItem.Size = new System.Drawing.Size(88, 22);
            this.cancelToolStripMenuItem.Text = "Cancel";
            this.cancelToolStripMenuItem.Click += new System.EventHandler(this.cancelToolStripMenuItem_Click);
            // 
            // cmUpdatePrd
            // 
            this.cmUpdatePrd.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnUpdatePrd});
            this.cmUpdatePrd.Name = "cmUpdatePrd";
            this.cmUpdatePrd.ShowImageMargin = false;
            this.cmUpdatePrd.Size = new System.Drawing.Size(90, 26);
            // 
            // btnUpdatePrd
            // 
            this.btnUpdatePrd.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.btnUpdatePrd.Name = "btnUpdatePrd";
            this.btnUpdatePrd.Size = new System.Drawing.Size(89, 22);
            this.btnUpdatePrd.Text = "Update";
            this.btnUpdatePrd.Click += new System.EventHandler(this.btnUpdatePrd_Click);
            // 
            // panelGrd
            // 
            this.panelGrd.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelGrd.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelGrd.Controls.Add(this.PanelPrd);
            this.panelGrd.Controls.Add(this.PanelSize);
            this.panelGrd.Controls.Add(this.DGV_Purchase);
            this.panelGrd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelGrd.Location = new System.Drawing.Point(0, 92);
            this.panelGrd.Name = "panelGrd";
            this.panelGrd.Size = new System.Drawing.Size(1008, 312);
            // 
            // 
            // 
            this.panelGrd.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelGrd.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelGrd.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelGrd.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelGrd.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelGrd.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelGrd.Style.GradientAngle = 90;
            this.panelGrd.TabIndex = 1;
            // 
            // PanelPrd
            // 
            this.PanelPrd.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelPrd.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PanelPrd.Controls.Add(this.DgvBatch);
            this.PanelPrd.Controls.Add(this.PanelStockDetl);
            this.PanelPrd.Controls.Add(this.DGV_Prd);
            this.PanelPrd.Controls.Add(this.txt_prdName);
            this.PanelPrd.Dock = System.Windows.Forms.DockStyle.Right;
            this.PanelPrd.Location = new System.Drawing.Point(491, 0);
            this.PanelPrd.Name = "PanelPrd";
            this.PanelPrd.Size = new System.Drawing.Size(517, 312);
            // 
            // 
            // 
            this.PanelPrd.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelPrd.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PanelPrd.Style.BackColor2.Color = System.Drawing.Color.White;
            this.PanelPrd.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelPrd.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelPrd.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelPrd.Style.GradientAngle = 90;
            this.PanelPrd.TabIndex = 223;
            this.PanelPrd.Text = "panelEx1";
            this.PanelPrd.Visible = false;
            // 
            // DgvBatch
            // 
            this.DgvBatch.AllowUserToAddRows = false;
            this.DgvBatch.AllowUserToOrderColumns = true;
            this.DgvBatch.AllowUserToResizeRows = false;
            this.DgvBatch.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DgvBatch.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.DgvBatch.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgvBatch.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DgvBatch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgvBatch.ContextMenuStrip = this.cmGodwn;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.RosyBrown;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DgvBatch.DefaultCellStyle = dataGridViewCellStyle2;
            this.DgvBatch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DgvBatch.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.DgvBatch.Location = new System.Drawing.Point(0, 20);
            this.DgvBatch.Name = "DgvBatch";
            this.DgvBatch.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgvBatch.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.DgvBatch.RowHeadersVisible = false;
            this.DgvBatch.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DgvBatch.Size = new System.Drawing.Size(517, 227);
            this.DgvBatch.TabIndex = 206;
            this.DgvBatch.Visible = false;
            this.DgvBatch.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvBatch_CellClick);
            this.DgvBatch.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvBatch_CellDoubleClick);
            this.DgvBatch.MouseUp += new System.Windows.Forms.MouseEventHandler(this.DgvBatch_MouseUp);
            // 
            // cm_InvTx
            // 
            this.cmGodwn.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAddGodown,
            this.columnSettingForBatchToolStripMenuItem});
            this.cmGodwn.Name = "cm_InvTx";
            this.cmGodwn.ShowImageMargin = false;
            this.cmGodwn.Size = new System.Drawing.Size(193, 48);
            // 
            // btnAddGodown
            // 
            this.btnAddGodown.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.btnAddGodown.Name = "btnAddGodown";
            this.btnAddGodown.Size = new System.Drawing.Size(192, 22);
            this.btnAddGodown.Text = "Add Godown";
            this.btnAddGodown.Click += new System.EventHandler(this.btnAddGodown_Click);
            // 
            // columnSettingForBatchToolStripMenuItem
            // 
            this.columnSettingForBatchToolStripMenuItem.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.columnSettingForBatchToolStripMenuItem.Name = "columnSettingForBatchToolStripMenuItem";
            this.columnSettingForBatchToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.columnSettingForBatchToolStripMenuItem.Text = "Column Setting For Batch";
            this.columnSettingForBatchToolStripMenuItem.Visible = false;
            this.columnSettingForBatchToolStripMenuItem.Click += new System.EventHandler(this.columnSettingForBatchToolStripMenuItem_Click);
            // 
            // PanelStockDetl
            // 
            this.PanelStockDetl.AllowDrop = true;
            this.PanelStockDetl.CanvasColor = System.Drawing.Color.Transparent;
            this.PanelStockDetl.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PanelStockDetl.Controls.Add(this.panel4);
            this.PanelStockDetl.Controls.Add(this.panel5);
            this.PanelStockDetl.Controls.Add(this.panel3);
            this.PanelStockDetl.Controls.Add(this.PanelStkDtl2);
            this.PanelStockDetl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelStockDetl.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PanelStockDetl.Location = new System.Drawing.Point(0, 247);
            this.PanelStockDetl.Name = "PanelStockDetl";
            this.PanelStockDetl.Size = new System.Drawing.Size(517, 65);
            // 
            // 
            // 
            this.PanelStockDetl.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelStockDetl.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(139)))), ((int)(((byte)(181)))), ((int)(((byte)(214)))));
            this.PanelStockDetl.Style.BackColor2.Color = System.Drawing.Color.White;
            this.PanelStockDetl.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelStockDetl.Style.BorderWidth = 0;
            this.PanelStockDetl.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelStockDetl.Style.GradientAngle = 90;
            this.PanelStockDetl.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelStockDetl.TabIndex = 210;
            // 
            // panel4
            // 
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel4.Controls.Add(this.lblMfg);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(47, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(408, 20);
            this.panel4.TabIndex = 212;
            // 
            // lblMfg
            // 
            this.lblMfg.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            // 
            // 
            // 
            this.lblMfg.BackgroundStyle.Class = "";
            this.lblMfg.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblMfg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMfg.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMfg.Location = new System.Drawing.Point(0, 0);
            this.lblMfg.Name = "lblMfg";
            this.lblMfg.Size = new System.Drawing.Size(404, 16);
            this.lblMfg.TabIndex = 0;
            // 
            // panel5
            // 
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel5.Controls.Add(this.lblStock);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel5.Location = new System.Drawing.Point(455, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(62, 20);
            this.panel5.TabIndex = 213;
            // 
            // lblStock
            // 
            this.lblStock.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            // 
            // 
            // 
            this.lblStock.BackgroundStyle.Class = "";
            this.lblStock.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblStock.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblStock.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStock.Location = new System.Drawing.Point(0, 0);
            this.lblStock.Name = "lblStock";
            this.lblStock.Size = new System.Drawing.Size(58, 16);
            this.lblStock.TabIndex = 0;
            this.lblStock.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel3.Controls.Add(this.lblRack);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(47, 20);
            this.panel3.TabIndex = 211;
            // 
            // lblRack
            // 
            this.lblRack.BackColor = System.Drawing.Color.LightCyan;
            // 
            // 
            // 
            this.lblRack.BackgroundStyle.Class = "";
            this.lblRack.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblRack.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRack.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRack.Location = new System.Drawing.Point(0, 0);
            this.lblRack.Name = "lblRack";
            this.lblRack.Size = new System.Drawing.Size(43, 16);
            this.lblRack.TabIndex = 0;
            this.lblRack.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // PanelStkDtl2
            // 
            this.PanelStkDtl2.AllowDrop = true;
            this.PanelStkDtl2.CanvasColor = System.Drawing.Color.Transparent;
            this.PanelStkDtl2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PanelStkDtl2.Controls.Add(this.panel6);
            this.PanelStkDtl2.Controls.Add(this.panel7);
            this.PanelStkDtl2.Controls.Add(this.panel8);
            this.PanelStkDtl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelStkDtl2.Location = new System.Drawing.Point(0, 20);
            this.PanelStkDtl2.Name = "PanelStkDtl2";
            this.PanelStkDtl2.Size = new System.Drawing.Size(517, 45);
            // 
            // 
            // 
            this.PanelStkDtl2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelStkDtl2.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(139)))), ((int)(((byte)(181)))), ((int)(((byte)(214)))));
            this.PanelStkDtl2.Style.BackColor2.Color = System.Drawing.Color.White;
            this.PanelStkDtl2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelStkDtl2.Style.BorderWidth = 0;
            this.PanelStkDtl2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelStkDtl2.Style.GradientAngle = 90;
            this.PanelStkDtl2.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelStkDtl2.TabIndex = 209;
            // 
            // panel6
            // 
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel6.Controls.Add(this.lblTaxP);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6.Location = new System.Drawing.Point(219, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(236, 45);
            this.panel6.TabIndex = 218;
            // 
            // lblTaxP
            // 
            this.lblTaxP.BackColor = System.Drawing.Color.PeachPuff;
            // 
            // 
            // 
            this.lblTaxP.BackgroundStyle.Class = "";
            this.lblTaxP.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblTaxP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTaxP.Location = new System.Drawing.Point(0, 0);
            this.lblTaxP.Name = "lblTaxP";
            this.lblTaxP.Size = new System.Drawing.Size(232, 41);
            this.lblTaxP.TabIndex = 1;
            this.lblTaxP.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // panel7
            // 
            this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel7.Controls.Add(this.labelX13);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel7.Location = new System.Drawing.Point(455, 0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(62, 45);
            this.panel7.TabIndex = 219;
            // 
            // labelX13
            // 
            this.labelX13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            // 
            // 
            // 
            this.labelX13.BackgroundStyle.Class = "";
            this.labelX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelX13.Location = new System.Drawing.Point(0, 0);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(58, 41);
            this.labelX13.TabIndex = 1;
            this.labelX13.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // panel8
            // 
            this.panel8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel8.Controls.Add(this.txtPrdRemrk);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel8.Location = new System.Drawing.Point(0, 0);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(219, 45);
            this.panel8.TabIndex = 217;
            // 
            // txtPrdRemrk
            // 
            this.txtPrdRemrk.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            // 
            // 
            // 
            this.txtPrdRemrk.Border.Class = "TextBoxBorder";
            this.txtPrdRemrk.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPrdRemrk.CharacterCasing = CharacterCasing.Upper;
            this.txtPrdRemrk.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPrdRemrk.Location = new System.Drawing.Point(0, 0);
            this.txtPrdRemrk.Multiline = true;
            this.txtPrdRemrk.Name = "txtPrdRemrk";
            this.txtPrdRemrk.ReadOnly = true;
            this.txtPrdRemrk.Size = new System.Drawing.Size(215, 41);
            this.txtPrdRemrk.TabIndex = 0;
            this.txtPrdRemrk.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // DGV_Prd
            // 
            this.DGV_Prd.AllowUserToAddRows = false;
            this.DGV_Prd.AllowUserToDeleteRows = false;
            this.DGV_Prd.AllowUserToResizeColumns = false;
            this.DGV_Prd.AllowUserToResizeRows = false;
            this.DGV_Prd.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.DGV_Prd.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV_Prd.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGV_Prd.DefaultCellStyle = dataGridViewCellStyle5;
            this.DGV_Prd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGV_Prd.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.DGV_Prd.Location = new System.Drawing.Point(0, 20);
            this.DGV_Prd.Name = "DGV_Prd";
            this.DGV_Prd.ReadOnly = true;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV_Prd.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.DGV_Prd.RowHeadersVisible = false;
            this.DGV_Prd.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DGV_Prd.Size = new System.Drawing.Size(517, 292);
            this.DGV_Prd.TabIndex = 207;
            this.DGV_Prd.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_Prd_CellClick);
            this.DGV_Prd.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_Prd_CellDoubleClick);
            this.DGV_Prd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DGV_Prd_KeyPress);
            this.DGV_Prd.KeyUp += new System.Windows.Forms.KeyEventHandler(this.DGV_Prd_KeyUp);
            this.DGV_Prd.Leave += new System.EventHandler(this.DGV_Prd_Leave);
            // 
            // txt_prdName
            // 
            // 
            // 
            // 
            this.txt_prdName.Border.Class = "TextBoxBorder";
            this.txt_prdName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.txt_prdName.ButtonCustom.Image = ((System.Drawing.Image)(resources.GetObject("txt_prdName.ButtonCustom.Image")));
            this.txt_prdName.CharacterCasing = CharacterCasing.Upper;
            this.txt_prdName.Dock = System.Windows.Forms.DockStyle.Top;
            this.txt_prdName.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txt_prdName.FocusHighlightEnabled = true;
            this.txt_prdName.Location = new System.Drawing.Point(0, 0);
            this.txt_prdName.Name = "txt_prdName";
            this.txt_prdName.Size = new System.Drawing.Size(517, 20);
            this.txt_prdName.TabIndex = 7;
            this.txt_prdName.WatermarkText = "ProductName";
            this.txt_prdName.TextChanged += new System.EventHandler(this.txt_prdName_TextChanged);
            this.txt_prdName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_prdName_KeyDown);
            this.txt_prdName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_prdName_KeyPress);
            this.txt_prdName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txt_prdName_KeyUp);
            this.txt_prdName.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txt_prdName_MouseUp);
            // 
            // PanelSize
            // 
            this.PanelSize.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelSize.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PanelSize.Controls.Add(this.panelSizeRowAddbtn);
            this.PanelSize.Controls.Add(this.panelEx9);
            this.PanelSize.Location = new System.Drawing.Point(8, 196);
            this.PanelSize.Name = "PanelSize";
            this.PanelSize.Size = new System.Drawing.Size(349, 60);
            // 
            // 
            // 
            this.PanelSize.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelSize.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PanelSize.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.PanelSize.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelSize.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelSize.Style.GradientAngle = 90;
            this.PanelSize.TabIndex = 221;
            this.PanelSize.Visible = false;
            // 
            // panelSizeRowAddbtn
            // 
            this.panelSizeRowAddbtn.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelSizeRowAddbtn.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelSizeRowAddbtn.Controls.Add(this.btnOk);
            this.panelSizeRowAddbtn.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelSizeRowAddbtn.Location = new System.Drawing.Point(0, 40);
            this.panelSizeRowAddbtn.Name = "panelSizeRowAddbtn";
            this.panelSizeRowAddbtn.Size = new System.Drawing.Size(349, 20);
            // 
            // 
            // 
            this.panelSizeRowAddbtn.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelSizeRowAddbtn.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelSizeRowAddbtn.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.panelSizeRowAddbtn.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelSizeRowAddbtn.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelSizeRowAddbtn.Style.GradientAngle = 90;
            this.panelSizeRowAddbtn.TabIndex = 89;
            // 
            // btnOk
            // 
            this.btnOk.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOk.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnOk.CallBasePaintBackground = true;
            this.btnOk.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnOk.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnOk.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnOk.Location = new System.Drawing.Point(290, 0);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(59, 20);
            this.btnOk.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnOk.TabIndex = 11;
            this.btnOk.Text = "&Add";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // panelEx9
            // 
            this.panelEx9.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx9.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx9.Controls.Add(this.DGV_SizeD);
            this.panelEx9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx9.Location = new System.Drawing.Point(0, 0);
            this.panelEx9.Name = "panelEx9";
            this.panelEx9.Size = new System.Drawing.Size(349, 60);
            // 
            // 
            // 
            this.panelEx9.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx9.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx9.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx9.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx9.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx9.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx9.Style.GradientAngle = 90;
            this.panelEx9.TabIndex = 5;
            // 
            // DGV_SizeD
            // 
            this.DGV_SizeD.AllowUserToAddRows = false;
            this.DGV_SizeD.AllowUserToDeleteRows = false;
            this.DGV_SizeD.AllowUserToResizeColumns = false;
            this.DGV_SizeD.AllowUserToResizeRows = false;
            this.DGV_SizeD.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DGV_SizeD.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.DGV_SizeD.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Arial", 9.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.NullValue = null;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV_SizeD.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.DGV_SizeD.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGV_SizeD.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnType3,
            this.ColumnSize3,
            this.ColumnPRate3,
            this.ColumnMRP3,
            this.ColumnReRate3,
            this.ColumnStkRate3,
            this.ColumnTrRate3,
            this.ColumnQnty3,
            this.ColumnFree3,
            this.ColumnDiscp3,
            this.ColumnDiscAmt3,
            this.ColumnTotal3,
            this.ColumnNB3,
            this.ColumnMark3,
            this.ColumnTaxid3,
            this.ColumnBatchId3,
            this.ColumnTaxAmt3,
            this.ColumnSysno3,
            this.ColumnId3,
            this.ColumnTaxType3,
            this.ColPSys3,
            this.ColSType3,
            this.ColSlRtOn3,
            this.ColStkRtOn3,
            this.ColTrnRtOn3,
            this.ColRt1RtOn3,
            this.ColRt2RtOn3,
            this.ColSlRt3,
            this.ColStkRt3,
            this.ColTrnRt3,
            this.ColRt1Rt3,
            this.ColRt2Rt3});
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGV_SizeD.DefaultCellStyle = dataGridViewCellStyle8;
            this.DGV_SizeD.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGV_SizeD.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.DGV_SizeD.Location = new System.Drawing.Point(0, 0);
            this.DGV_SizeD.Name = "DGV_SizeD";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV_SizeD.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.DGV_SizeD.RowHeadersVisible = false;
            this.DGV_SizeD.Size = new System.Drawing.Size(349, 60);
            this.DGV_SizeD.TabIndex = 9;
            this.DGV_SizeD.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_SizeD_CellEndEdit);
            this.DGV_SizeD.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.DGV_SizeD_EditingControlShowing);
            // 
            // ColumnType3
            // 
            this.ColumnType3.DataPropertyName = "type";
            this.ColumnType3.FillWeight = 80F;
            this.ColumnType3.HeaderText = "Type";
            this.ColumnType3.Name = "ColumnType3";
            this.ColumnType3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // ColumnSize3
            // 
            this.ColumnSize3.FillWeight = 40.3475F;
            this.ColumnSize3.HeaderText = "Size";
            this.ColumnSize3.Name = "ColumnSize3";
            this.ColumnSize3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // ColumnPRate3
            // 
            this.ColumnPRate3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            // 
            // 
            // 
            this.ColumnPRate3.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColumnPRate3.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnPRate3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnPRate3.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
        }
    }
}
