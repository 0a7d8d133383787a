/*
 * Lays out part of the form's controls: a From/To date range, a search box, and a hidden
 * stock-entry panel with rate fields and a collapsible formula pane.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Net.Sockets;
using System.Drawing.Printing;
using System.Net.Mail;
using System.Net.NetworkInformation;
using MySql.Data.MySqlClient;
using Fenlevio.Properties;
using System.ServiceProcess;
using Excel = Microsoft.Office.Interop.Excel;
using Ionic.Zip;


namespace Fenlevio.Entry
{
    public partial class PharmaPos : Form
    {
        /// <summary>
        /// Reuses one objs array to fill each rate combo box; the sale-rate combo offers only
        /// Purchase and MRP, while the others also offer Sale Rate.
        /// </summary>
        private void InitializeComponentPart6()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PharmaPos));
            object[] objs;

            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(24, 16);
            this.labelX11.TabIndex = 10025;
            this.labelX11.Text = "To :";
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
            this.MskFDt.Dock = DockStyle.Left;
            this.MskFDt.FocusHighlightColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.MskFDt.FocusHighlightEnabled = true;
            this.MskFDt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0f, System.Drawing.FontStyle.Bold);
            this.MskFDt.Format = DevComponents.Editors.eDateTimePickerFormat.Short;
            this.MskFDt.Location = new System.Drawing.Point(40, 0);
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
            this.MskFDt.Size = new System.Drawing.Size(117, 21);
            this.MskFDt.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.MskFDt.TabIndex = 10024;
            this.MskFDt.ButtonCustomClick += new System.EventHandler(this.MskFDt_ButtonCustomClick);
            this.MskFDt.KeyPress += new KeyPressEventHandler(this.MskFDt_KeyPress);
            // 
            // labelX7
            // 
            this.labelX7.AutoSize = true;
            this.labelX7.BackColor = System.Drawing.Color.Transparent;
            this.labelX7.BackgroundStyle.Class = "";
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Dock = DockStyle.Left;
            this.labelX7.Font = new System.Drawing.Font("Arial", 12.0f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.labelX7.Location = new System.Drawing.Point(0, 0);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(40, 16);
            this.labelX7.TabIndex = 10023;
            this.labelX7.Text = "From :";
            // 
            // panelSerch
            // 
            this.panelSerch.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelSerch.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelSerch.Controls.Add(this.txtfind);
            this.panelSerch.Dock = DockStyle.Right;
            this.panelSerch.Location = new System.Drawing.Point(893, 0);
            this.panelSerch.Name = "panelSerch";
            this.panelSerch.Size = new System.Drawing.Size(127, 18);
            this.panelSerch.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelSerch.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelSerch.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelSerch.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelSerch.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelSerch.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelSerch.Style.GradientAngle = 90;
            this.panelSerch.TabIndex = 10021;
            // 
            // txtfind
            // 
            this.txtfind.Border.Class = "TextBoxBorder";
            this.txtfind.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtfind.ButtonCustom.Shortcut = DevComponents.DotNetBar.eShortcut.F3;
            this.txtfind.ButtonCustom.Text = "&Locate";
            this.txtfind.ButtonCustom2.Shortcut = DevComponents.DotNetBar.eShortcut.AltF4;
            this.txtfind.ButtonCustom2.Text = "X";
            this.txtfind.ButtonCustom2.Visible = true;
            this.txtfind.CharacterCasing = CharacterCasing.Upper;
            this.txtfind.Dock = DockStyle.Fill;
            this.txtfind.FocusHighlightColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.txtfind.FocusHighlightEnabled = true;
            this.txtfind.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
            this.txtfind.Location = new System.Drawing.Point(0, 0);
            this.txtfind.Name = "txtfind";
            this.txtfind.Size = new System.Drawing.Size(127, 20);
            this.txtfind.TabIndex = 10013;
            this.txtfind.WatermarkColor = System.Drawing.SystemColors.ButtonShadow;
            this.txtfind.WatermarkText = "Search";
            this.txtfind.ButtonCustom2Click += new System.EventHandler(this.txtfind_ButtonCustom2Click);
            this.txtfind.TextChanged += new EventHandler(this.txtfind_TextChanged);
            this.txtfind.KeyDown += new KeyEventHandler(this.txtfind_KeyDown);
            this.txtfind.KeyPress += new KeyPressEventHandler(this.txtfind_KeyPress);
            // 
            // Panel_StockInfo
            // 
            this.Panel_StockInfo.CanvasColor = System.Drawing.SystemColors.Control;
            this.Panel_StockInfo.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Panel_StockInfo.Controls.Add(this.PanelCompany);
            this.Panel_StockInfo.Controls.Add(this.PanelStkTop);
            this.Panel_StockInfo.Controls.Add(this.panelPrdTop1);
            this.Panel_StockInfo.Controls.Add(this.PanelStkButton);
            this.Panel_StockInfo.Location = new System.Drawing.Point(531, 75);
            this.Panel_StockInfo.Name = "Panel_StockInfo";
            this.Panel_StockInfo.Size = new System.Drawing.Size(442, 297);
            this.Panel_StockInfo.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.Panel_StockInfo.Style.BackColor1.Color = System.Drawing.Color.FromArgb(255, 224, 192);
            this.Panel_StockInfo.Style.BackColor2.Color = System.Drawing.Color.FromArgb(255, 224, 192);
            this.Panel_StockInfo.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.Panel_StockInfo.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedText;
            this.Panel_StockInfo.Style.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Custom;
            this.Panel_StockInfo.Style.BorderWidth = 4;
            this.Panel_StockInfo.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.Panel_StockInfo.Style.GradientAngle = 90;
            this.Panel_StockInfo.TabIndex = 220;
            this.Panel_StockInfo.Text = "panelEx1";
            this.Panel_StockInfo.Visible = false;
            this.Panel_StockInfo.VisibleChanged += new EventHandler(this.Panel_StockInfo_VisibleChanged);
            // 
            // PanelCompany
            // 
            this.PanelCompany.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelCompany.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PanelCompany.Controls.Add(this.txtCompany);
            this.PanelCompany.Controls.Add(this.btnSaveCompany);
            this.PanelCompany.Controls.Add(this.btn_CancelComp);
            this.PanelCompany.Location = new System.Drawing.Point(41, 68);
            this.PanelCompany.Name = "PanelCompany";
            this.PanelCompany.Size = new System.Drawing.Size(302, 44);
            this.PanelCompany.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelCompany.Style.BackColor1.Color = System.Drawing.Color.FromArgb(255, 128, 0);
            this.PanelCompany.Style.BackColor2.Color = System.Drawing.Color.FromArgb(255, 128, 0);
            this.PanelCompany.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelCompany.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelCompany.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelCompany.Style.GradientAngle = 90;
            this.PanelCompany.TabIndex = 214;
            this.PanelCompany.Visible = false;
            // 
            // txtCompany
            // 
            this.txtCompany.Border.Class = "TextBoxBorder";
            this.txtCompany.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCompany.CharacterCasing = CharacterCasing.Upper;
            this.txtCompany.Location = new System.Drawing.Point(5, 12);
            this.txtCompany.Name = "txtCompany";
            this.txtCompany.Size = new System.Drawing.Size(161, 20);
            this.txtCompany.TabIndex = 33;
            this.txtCompany.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtCompany.WatermarkText = "Enter Manufacture Name";
            this.txtCompany.KeyPress += new KeyPressEventHandler(this.txtCompany_KeyPress);
            // 
            // btnSaveCompany
            // 
            this.btnSaveCompany.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSaveCompany.CallBasePaintBackground = true;
            this.btnSaveCompany.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnSaveCompany.Font = new System.Drawing.Font("Arial", 9.0f, System.Drawing.FontStyle.Bold);
            this.btnSaveCompany.Location = new System.Drawing.Point(168, 12);
            this.btnSaveCompany.Name = "btnSaveCompany";
            this.btnSaveCompany.Size = new System.Drawing.Size(75, 23);
            this.btnSaveCompany.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnSaveCompany.TabIndex = 77;
            this.btnSaveCompany.Text = "&Save&&Exit";
            this.btnSaveCompany.Click += new System.EventHandler(this.btnSaveCompany_Click);
            // 
            // btn_CancelComp
            // 
            this.btn_CancelComp.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_CancelComp.CallBasePaintBackground = true;
            this.btn_CancelComp.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btn_CancelComp.Font = new System.Drawing.Font("Arial", 9.0f, System.Drawing.FontStyle.Bold);
            this.btn_CancelComp.Location = new System.Drawing.Point(245, 12);
            this.btn_CancelComp.Name = "btn_CancelComp";
            this.btn_CancelComp.Size = new System.Drawing.Size(55, 23);
            this.btn_CancelComp.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btn_CancelComp.TabIndex = 78;
            this.btn_CancelComp.Text = "&Cancel";
            // 
            // PanelStkTop
            // 
            this.PanelStkTop.CanvasColor = System.Drawing.SystemColors.ControlLightLight;
            this.PanelStkTop.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PanelStkTop.Controls.Add(this.labelX1);
            this.PanelStkTop.Controls.Add(this.txtHSNCode);
            this.PanelStkTop.Controls.Add(this.CmbMFName);
            this.PanelStkTop.Controls.Add(this.exPanFormula);
            this.PanelStkTop.Controls.Add(this.labelX18);
            this.PanelStkTop.Controls.Add(this.labelX19);
            this.PanelStkTop.Controls.Add(this.labelX20);
            this.PanelStkTop.Controls.Add(this.numRate1);
            this.PanelStkTop.Controls.Add(this.numRate2);
            this.PanelStkTop.Controls.Add(this.numOpStk);
            this.PanelStkTop.Controls.Add(this.labelX21);
            this.PanelStkTop.Controls.Add(this.numTrRate);
            this.PanelStkTop.Controls.Add(this.numMrp);
            this.PanelStkTop.Controls.Add(this.numStkRate);
            this.PanelStkTop.Controls.Add(this.numSaleRate);
            this.PanelStkTop.Controls.Add(this.numPRate);
            this.PanelStkTop.Controls.Add(this.labelX12);
            this.PanelStkTop.Controls.Add(this.labelX17);
            this.PanelStkTop.Controls.Add(this.labelX16);
            this.PanelStkTop.Controls.Add(this.labelX15);
            this.PanelStkTop.Controls.Add(this.labelX14);
            this.PanelStkTop.Controls.Add(this.txtUnit);
            this.PanelStkTop.Controls.Add(this.txtBox);
            this.PanelStkTop.Controls.Add(this.txtSRack);
            this.PanelStkTop.Controls.Add(this.textBoxX1);
            this.PanelStkTop.Controls.Add(this.CmbGrpName);
            this.PanelStkTop.Controls.Add(this.txtUBarcode);
            this.PanelStkTop.Controls.Add(this.txtPrd);
            this.PanelStkTop.Controls.Add(this.txtPack);
            this.PanelStkTop.Controls.Add(this.panel_Check);
            this.PanelStkTop.Dock = DockStyle.Fill;
            this.PanelStkTop.Location = new System.Drawing.Point(0, 20);
            this.PanelStkTop.Name = "PanelStkTop";
            this.PanelStkTop.Size = new System.Drawing.Size(442, 256);
            this.PanelStkTop.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelStkTop.Style.BackColor1.Color = System.Drawing.Color.FromArgb(255, 224, 192);
            this.PanelStkTop.Style.BackColor2.Color = System.Drawing.Color.FromArgb(255, 224, 192);
            this.PanelStkTop.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.PanelStkTop.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedText;
            this.PanelStkTop.Style.GradientAngle = 90;
            this.PanelStkTop.TabIndex = 208;
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Font = new System.Drawing.Font("Arial", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX1.Location = new System.Drawing.Point(42, 138);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(41, 19);
            this.labelX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.labelX1.TabIndex = 237;
            this.labelX1.Text = "HSN :";
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtHSNCode
            // 
            this.txtHSNCode.Border.Class = "TextBoxBorder";
            this.txtHSNCode.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtHSNCode.Location = new System.Drawing.Point(89, 138);
            this.txtHSNCode.MaxLength = 20;
            this.txtHSNCode.Name = "txtHSNCode";
            this.txtHSNCode.Size = new System.Drawing.Size(59, 20);
            this.txtHSNCode.TabIndex = 236;
            this.txtHSNCode.WatermarkText = "HSN";
            this.txtHSNCode.KeyPress += new KeyPressEventHandler(this.txtHSNCode_KeyPress);
            // 
            // CmbMFName
            // 
            this.CmbMFName.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.CmbMFName.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.CmbMFName.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CmbMFName.FormattingEnabled = true;
            this.CmbMFName.Location = new System.Drawing.Point(4, 28);
            this.CmbMFName.Name = "CmbMFName";
            this.CmbMFName.Size = new System.Drawing.Size(297, 21);
            this.CmbMFName.TabIndex = 235;
            // 
            // exPanFormula
            // 
            this.exPanFormula.CanvasColor = System.Drawing.SystemColors.Control;
            this.exPanFormula.CollapseDirection = DevComponents.DotNetBar.eCollapseDirection.TopToBottom;
            this.exPanFormula.Controls.Add(this.panelStkFormula);
            this.exPanFormula.Dock = DockStyle.Right;
            this.exPanFormula.Expanded = false;
            this.exPanFormula.ExpandedBounds = new System.Drawing.Rectangle(262, 0, 137, 198);
            this.exPanFormula.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.0f);
            this.exPanFormula.Location = new System.Drawing.Point(416, 0);
            this.exPanFormula.Name = "exPanFormula";
            this.exPanFormula.Size = new System.Drawing.Size(26, 233);
            this.exPanFormula.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.exPanFormula.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.exPanFormula.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.exPanFormula.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.exPanFormula.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.exPanFormula.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.exPanFormula.Style.GradientAngle = 90;
            this.exPanFormula.TabIndex = 234;
            this.exPanFormula.TitleStyle.Alignment = System.Drawing.StringAlignment.Center;
            this.exPanFormula.TitleStyle.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.exPanFormula.TitleStyle.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.exPanFormula.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.exPanFormula.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.exPanFormula.TitleStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0f);
            this.exPanFormula.TitleStyle.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.exPanFormula.TitleStyle.GradientAngle = 90;
            this.exPanFormula.TitleText = "Formula";
            // 
            // panelStkFormula
            // 
            this.panelStkFormula.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.panelStkFormula.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelStkFormula.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelStkFormula.Controls.Add(this.grpBox_Rate2);
            this.panelStkFormula.Controls.Add(this.grpBox_Rate1);
            this.panelStkFormula.Controls.Add(this.grpBox_TrRate);
            this.panelStkFormula.Controls.Add(this.grpBox_StkRate);
            this.panelStkFormula.Controls.Add(this.grpBox_SaleRate);
            this.panelStkFormula.Dock = DockStyle.Fill;
            this.panelStkFormula.Font = new System.Drawing.Font("Arial", 8.25f);
            this.panelStkFormula.Location = new System.Drawing.Point(0, 26);
            this.panelStkFormula.Name = "panelStkFormula";
            this.panelStkFormula.Size = new System.Drawing.Size(26, 172);
            this.panelStkFormula.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelStkFormula.Style.BackColor1.Color = System.Drawing.Color.FromArgb(255, 224, 192);
            this.panelStkFormula.Style.BackColor2.Color = System.Drawing.Color.FromArgb(255, 224, 192);
            this.panelStkFormula.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelStkFormula.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelStkFormula.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelStkFormula.Style.GradientAngle = 90;
            this.panelStkFormula.TabIndex = 102;
            this.panelStkFormula.TabStop = true;
            // 
            // grpBox_Rate2
            // 
            this.grpBox_Rate2.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.grpBox_Rate2.Controls.Add(this.txtR2Rt);
            this.grpBox_Rate2.Controls.Add(this.cmbR2Rt);
            this.grpBox_Rate2.Dock = DockStyle.Top;
            this.grpBox_Rate2.Font = new System.Drawing.Font("Times New Roman", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpBox_Rate2.Location = new System.Drawing.Point(0, 149);
            this.grpBox_Rate2.Name = "grpBox_Rate2";
            this.grpBox_Rate2.Size = new System.Drawing.Size(26, 38);
            this.grpBox_Rate2.TabIndex = 116;
            this.grpBox_Rate2.TabStop = false;
            this.grpBox_Rate2.Text = "Rate2";
            // 
            // txtR2Rt
            // 
            this.txtR2Rt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtR2Rt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtR2Rt.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtR2Rt.Dock = DockStyle.Left;
            this.txtR2Rt.Increment = 1;
            this.txtR2Rt.Location = new System.Drawing.Point(73, 16);
            this.txtR2Rt.Name = "txtR2Rt";
            this.txtR2Rt.ShowUpDown = true;
            this.txtR2Rt.Size = new System.Drawing.Size(57, 20);
            this.txtR2Rt.TabIndex = 65;
            // 
            // cmbR2Rt
            // 
            this.cmbR2Rt.DisplayMember = "Text";
            this.cmbR2Rt.Dock = DockStyle.Left;
            this.cmbR2Rt.DrawMode = DrawMode.OwnerDrawFixed;
            this.cmbR2Rt.FormattingEnabled = true;
            this.cmbR2Rt.ItemHeight = 14;
            System.Windows.Forms.ComboBox.ObjectCollection objectCollection14 = this.cmbR2Rt.Items;
            objs = new object[3];
            objs[0] = this.comboItem14;
            objs[1] = this.comboItem15;
            objs[2] = this.comboItem16;
            objectCollection14.AddRange(objs);
            this.cmbR2Rt.Location = new System.Drawing.Point(3, 16);
            this.cmbR2Rt.Name = "cmbR2Rt";
            this.cmbR2Rt.Size = new System.Drawing.Size(70, 20);
            this.cmbR2Rt.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbR2Rt.TabIndex = 1;
            // 
            // comboItem14
            // 
            this.comboItem14.Text = "Purchase";
            // 
            // comboItem15
            // 
            this.comboItem15.Text = "MRP";
            // 
            // comboItem16
            // 
            this.comboItem16.Text = "Sale Rate";
            // 
            // grpBox_Rate1
            // 
            this.grpBox_Rate1.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.grpBox_Rate1.Controls.Add(this.txtR1Rt);
            this.grpBox_Rate1.Controls.Add(this.cmbR1Rt);
            this.grpBox_Rate1.Dock = DockStyle.Top;
            this.grpBox_Rate1.Font = new System.Drawing.Font("Times New Roman", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpBox_Rate1.Location = new System.Drawing.Point(0, 112);
            this.grpBox_Rate1.Name = "grpBox_Rate1";
            this.grpBox_Rate1.Size = new System.Drawing.Size(26, 37);
            this.grpBox_Rate1.TabIndex = 117;
            this.grpBox_Rate1.TabStop = false;
            this.grpBox_Rate1.Text = "Rate1";
            // 
            // txtR1Rt
            // 
            this.txtR1Rt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtR1Rt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtR1Rt.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtR1Rt.Dock = DockStyle.Left;
            this.txtR1Rt.Increment = 1;
            this.txtR1Rt.Location = new System.Drawing.Point(73, 16);
            this.txtR1Rt.Name = "txtR1Rt";
            this.txtR1Rt.ShowUpDown = true;
            this.txtR1Rt.Size = new System.Drawing.Size(56, 20);
            this.txtR1Rt.TabIndex = 65;
            // 
            // cmbR1Rt
            // 
            this.cmbR1Rt.DisplayMember = "Text";
            this.cmbR1Rt.Dock = DockStyle.Left;
            this.cmbR1Rt.DrawMode = DrawMode.OwnerDrawFixed;
            this.cmbR1Rt.FormattingEnabled = true;
            this.cmbR1Rt.ItemHeight = 14;
            System.Windows.Forms.ComboBox.ObjectCollection objectCollection15 = this.cmbR1Rt.Items;
            objs = new object[3];
            objs[0] = this.comboItem11;
            objs[1] = this.comboItem12;
            objs[2] = this.comboItem13;
            objectCollection15.AddRange(objs);
            this.cmbR1Rt.Location = new System.Drawing.Point(3, 16);
            this.cmbR1Rt.Name = "cmbR1Rt";
            this.cmbR1Rt.Size = new System.Drawing.Size(70, 20);
            this.cmbR1Rt.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbR1Rt.TabIndex = 1;
            // 
            // comboItem11
            // 
            this.comboItem11.Text = "Purchase";
            // 
            // comboItem12
            // 
            this.comboItem12.Text = "MRP";
            // 
            // comboItem13
            // 
            this.comboItem13.Text = "Sale Rate";
            // 
            // grpBox_TrRate
            // 
            this.grpBox_TrRate.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.grpBox_TrRate.Controls.Add(this.txtTrnRt);
            this.grpBox_TrRate.Controls.Add(this.cmbTrRt);
            this.grpBox_TrRate.Dock = DockStyle.Top;
            this.grpBox_TrRate.Font = new System.Drawing.Font("Times New Roman", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpBox_TrRate.Location = new System.Drawing.Point(0, 74);
            this.grpBox_TrRate.Name = "grpBox_TrRate";
            this.grpBox_TrRate.Size = new System.Drawing.Size(26, 38);
            this.grpBox_TrRate.TabIndex = 115;
            this.grpBox_TrRate.TabStop = false;
            this.grpBox_TrRate.Text = "Tranfer Rate";
            // 
            // txtTrnRt
            // 
            this.txtTrnRt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtTrnRt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTrnRt.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtTrnRt.Dock = DockStyle.Left;
            this.txtTrnRt.Increment = 1;
            this.txtTrnRt.Location = new System.Drawing.Point(73, 16);
            this.txtTrnRt.Name = "txtTrnRt";
            this.txtTrnRt.ShowUpDown = true;
            this.txtTrnRt.Size = new System.Drawing.Size(56, 20);
            this.txtTrnRt.TabIndex = 65;
            // 
            // cmbTrRt
            // 
            this.cmbTrRt.DisplayMember = "Text";
            this.cmbTrRt.Dock = DockStyle.Left;
            this.cmbTrRt.DrawMode = DrawMode.OwnerDrawFixed;
            this.cmbTrRt.FormattingEnabled = true;
            this.cmbTrRt.ItemHeight = 14;
            System.Windows.Forms.ComboBox.ObjectCollection objectCollection16 = this.cmbTrRt.Items;
            objs = new object[3];
            objs[0] = this.comboItem17;
            objs[1] = this.comboItem18;
            objs[2] = this.comboItem19;
            objectCollection16.AddRange(objs);
            this.cmbTrRt.Location = new System.Drawing.Point(3, 16);
            this.cmbTrRt.Name = "cmbTrRt";
            this.cmbTrRt.Size = new System.Drawing.Size(70, 20);
            this.cmbTrRt.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbTrRt.TabIndex = 1;
            // 
            // comboItem17
            // 
            this.comboItem17.Text = "Purchase";
            // 
            // comboItem18
            // 
            this.comboItem18.Text = "MRP";
            // 
            // comboItem19
            // 
            this.comboItem19.Text = "Sale Rate";
            // 
            // grpBox_StkRate
            // 
            this.grpBox_StkRate.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.grpBox_StkRate.Controls.Add(this.txtStkrt);
            this.grpBox_StkRate.Controls.Add(this.cmbStkRt);
            this.grpBox_StkRate.Dock = DockStyle.Top;
            this.grpBox_StkRate.Font = new System.Drawing.Font("Times New Roman", 8.25f, System.Drawing.FontStyle.Bold);
            this.grpBox_StkRate.Location = new System.Drawing.Point(0, 37);
            this.grpBox_StkRate.Name = "grpBox_StkRate";
            this.grpBox_StkRate.Size = new System.Drawing.Size(26, 37);
            this.grpBox_StkRate.TabIndex = 114;
            this.grpBox_StkRate.TabStop = false;
            this.grpBox_StkRate.Text = "Stock Rate";
            // 
            // txtStkrt
            // 
            this.txtStkrt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtStkrt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtStkrt.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtStkrt.Dock = DockStyle.Left;
            this.txtStkrt.Increment = 1;
            this.txtStkrt.Location = new System.Drawing.Point(73, 16);
            this.txtStkrt.Name = "txtStkrt";
            this.txtStkrt.ShowUpDown = true;
            this.txtStkrt.Size = new System.Drawing.Size(56, 20);
            this.txtStkrt.TabIndex = 65;
            // 
            // cmbStkRt
            // 
            this.cmbStkRt.DisplayMember = "Text";
            this.cmbStkRt.Dock = DockStyle.Left;
            this.cmbStkRt.DrawMode = DrawMode.OwnerDrawFixed;
            this.cmbStkRt.FormattingEnabled = true;
            this.cmbStkRt.ItemHeight = 14;
            System.Windows.Forms.ComboBox.ObjectCollection objectCollection17 = this.cmbStkRt.Items;
            objs = new object[3];
            objs[0] = this.comboItem20;
            objs[1] = this.comboItem21;
            objs[2] = this.comboItem22;
            objectCollection17.AddRange(objs);
            this.cmbStkRt.Location = new System.Drawing.Point(3, 16);
            this.cmbStkRt.Name = "cmbStkRt";
            this.cmbStkRt.Size = new System.Drawing.Size(70, 20);
            this.cmbStkRt.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbStkRt.TabIndex = 1;
            // 
            // comboItem20
            // 
            this.comboItem20.Text = "Purchase";
            // 
            // comboItem21
            // 
            this.comboItem21.Text = "MRP";
            // 
            // comboItem22
            // 
            this.comboItem22.Text = "Sale Rate";
            // 
            // grpBox_SaleRate
            // 
            this.grpBox_SaleRate.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.grpBox_SaleRate.Controls.Add(this.txtSlrt);
            this.grpBox_SaleRate.Controls.Add(this.cmbSRt);
            this.grpBox_SaleRate.Dock = DockStyle.Top;
            this.grpBox_SaleRate.Font = new System.Drawing.Font("Times New Roman", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpBox_SaleRate.Location = new System.Drawing.Point(0, 0);
            this.grpBox_SaleRate.Name = "grpBox_SaleRate";
            this.grpBox_SaleRate.Size = new System.Drawing.Size(26, 37);
            this.grpBox_SaleRate.TabIndex = 113;
            this.grpBox_SaleRate.TabStop = false;
            this.grpBox_SaleRate.Text = "Sale Rate";
            // 
            // txtSlrt
            // 
            this.txtSlrt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtSlrt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSlrt.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtSlrt.Dock = DockStyle.Left;
            this.txtSlrt.Increment = 1;
            this.txtSlrt.Location = new System.Drawing.Point(73, 16);
            this.txtSlrt.Name = "txtSlrt";
            this.txtSlrt.ShowUpDown = true;
            this.txtSlrt.Size = new System.Drawing.Size(55, 20);
            this.txtSlrt.TabIndex = 65;
            // 
            // cmbSRt
            // 
            this.cmbSRt.DisplayMember = "Text";
            this.cmbSRt.Dock = DockStyle.Left;
            this.cmbSRt.DrawMode = DrawMode.OwnerDrawFixed;
            this.cmbSRt.FormattingEnabled = true;
            this.cmbSRt.ItemHeight = 14;
            System.Windows.Forms.ComboBox.ObjectCollection objectCollection18 = this.cmbSRt.Items;
            objs = new object[2];
            objs[0] = this.citemPur;
            objs[1] = this.citemMRP;
            objectCollection18.AddRange(objs);
            this.cmbSRt.Location = new System.Drawing.Point(3, 16);
            this.cmbSRt.Name = "cmbSRt";
            this.cmbSRt.Size = new System.Drawing.Size(70, 20);
            this.cmbSRt.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbSRt.TabIndex = 0;
            // 
            // citemPur
            // 
            this.citemPur.Text = "Purchase";
            // 
            // citemMRP
            // 
            this.citemMRP.Text = "MRP";
            // 
            // labelX18
            // 
            this.labelX18.BackgroundStyle.Class = "";
            this.labelX18.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX18.Font = new System.Drawing.Font("Arial", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX18.Location = new System.Drawing.Point(183, 138);
            this.labelX18.Name = "labelX18";
            this.labelX18.Size = new System.Drawing.Size(41, 19);
            this.labelX18.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.labelX18.TabIndex = 231;
            this.labelX18.Text = "Rack :";
            this.labelX18.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX19
            // 
            this.labelX19.BackgroundStyle.Class = "";
            this.labelX19.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX19.Font = new System.Drawing.Font("Arial", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX19.Location = new System.Drawing.Point(185, 117);
            this.labelX19.Name = "labelX19";
            this.labelX19.Size = new System.Drawing.Size(37, 19);
            this.labelX19.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.labelX19.TabIndex = 230;
            this.labelX19.Text = "Box :";
            this.labelX19.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX20
            // 
            this.labelX20.BackgroundStyle.Class = "";
            this.labelX20.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX20.Font = new System.Drawing.Font("Arial", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX20.Location = new System.Drawing.Point(45, 117);
            this.labelX20.Name = "labelX20";
            this.labelX20.Size = new System.Drawing.Size(38, 19);
            this.labelX20.TabIndex = 229;
            this.labelX20.Text = "Unit :";
            this.labelX20.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // numRate1
            // 
            this.numRate1.BackgroundStyle.Class = "DateTimeInputBackground";
            this.numRate1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.numRate1.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.numRate1.Increment = 1;
            this.numRate1.Location = new System.Drawing.Point(405, 206);
            this.numRate1.Name = "numRate1";
            this.numRate1.ShowUpDown = true;
            this.numRate1.Size = new System.Drawing.Size(5, 20);
            this.numRate1.TabIndex = 228;
            this.numRate1.Visible = false;
            // 
            // numRate2
            // 
            this.numRate2.BackgroundStyle.Class = "DateTimeInputBackground";
            this.numRate2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.numRate2.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.numRate2.Increment = 1;
            this.numRate2.Location = new System.Drawing.Point(387, 206);
            this.numRate2.Name = "numRate2";
            this.numRate2.ShowUpDown = true;
            this.numRate2.Size = new System.Drawing.Size(6, 20);
            this.numRate2.TabIndex = 226;
            this.numRate2.Visible = false;
            // 
            // numOpStk
            // 
            this.numOpStk.BackgroundStyle.Class = "DateTimeInputBackground";
            this.numOpStk.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.numOpStk.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.numOpStk.Increment = 1;
            this.numOpStk.Location = new System.Drawing.Point(229, 201);
            this.numOpStk.Name = "numOpStk";
            this.numOpStk.ShowUpDown = true;
            this.numOpStk.Size = new System.Drawing.Size(61, 20);
            this.numOpStk.TabIndex = 116;
            this.numOpStk.KeyPress += new KeyPressEventHandler(this.numOpStk_KeyPress);
            // 
            // labelX21
            // 
            this.labelX21.BackgroundStyle.Class = "";
            this.labelX21.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX21.Font = new System.Drawing.Font("Arial", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX21.Location = new System.Drawing.Point(153, 201);
            this.labelX21.Name = "labelX21";
            this.labelX21.Size = new System.Drawing.Size(71, 20);
            this.labelX21.TabIndex = 115;
            this.labelX21.Text = "Op Stock :";
            this.labelX21.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // numTrRate
            // 
            this.numTrRate.BackgroundStyle.Class = "DateTimeInputBackground";
            this.numTrRate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.numTrRate.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.numTrRate.Increment = 1;
            this.numTrRate.Location = new System.Drawing.Point(229, 180);
            this.numTrRate.Name = "numTrRate";
            this.numTrRate.ShowUpDown = true;
            this.numTrRate.Size = new System.Drawing.Size(61, 20);
            this.numTrRate.TabIndex = 114;
            this.numTrRate.KeyPress += new KeyPressEventHandler(this.numTrRate_KeyPress);
            // 
            // numMrp
            // 
            this.numMrp.BackgroundStyle.Class = "DateTimeInputBackground";
            this.numMrp.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.numMrp.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.numMrp.Increment = 1;
            this.numMrp.Location = new System.Drawing.Point(89, 180);
            this.numMrp.Name = "numMrp";
            this.numMrp.ShowUpDown = true;
            this.numMrp.Size = new System.Drawing.Size(59, 20);
            this.numMrp.TabIndex = 113;
            this.numMrp.KeyPress += new KeyPressEventHandler(this.numMrp_KeyPress);
            // 
            // numStkRate
            // 
            this.numStkRate.BackgroundStyle.Class = "DateTimeInputBackground";
            this.numStkRate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.numStkRate.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.numStkRate.Increment = 1;
            this.numStkRate.Location = new System.Drawing.Point(89, 201);
            this.numStkRate.Name = "numStkRate";
            this.numStkRate.ShowUpDown = true;
            this.numStkRate.Size = new System.Drawing.Size(59, 20);
            this.numStkRate.TabIndex = 112;
            this.numStkRate.KeyPress += new KeyPressEventHandler(this.numStkRate_KeyPress);
            // 
            // numSaleRate
            // 
            this.numSaleRate.BackgroundStyle.Class = "DateTimeInputBackground";
            this.numSaleRate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.numSaleRate.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.numSaleRate.Increment = 1;
            this.numSaleRate.Location = new System.Drawing.Point(229, 159);
            this.numSaleRate.Name = "numSaleRate";
            this.numSaleRate.ShowUpDown = true;
            this.numSaleRate.Size = new System.Drawing.Size(61, 20);
            this.numSaleRate.TabIndex = 111;
            this.numSaleRate.KeyPress += new KeyPressEventHandler(this.numSaleRate_KeyPress);
            // 
            // numPRate
            // 
            this.numPRate.BackgroundStyle.Class = "DateTimeInputBackground";
            this.numPRate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.numPRate.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.numPRate.Increment = 1;
            this.numPRate.Location = new System.Drawing.Point(89, 159);
            this.numPRate.Name = "numPRate";
            this.numPRate.ShowUpDown = true;
            this.numPRate.Size = new System.Drawing.Size(59, 20);
            this.numPRate.TabIndex = 110;
            this.numPRate.KeyPress += new KeyPressEventHandler(this.numPRate_KeyPress);
            // 
            // labelX12
            // 
            this.labelX12.BackgroundStyle.Class = "";
            this.labelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX12.Font = new System.Drawing.Font("Arial", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX12.Location = new System.Drawing.Point(149, 159);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(75, 20);
            this.labelX12.TabIndex = 109;
            this.labelX12.Text = "Sales Rate :";
            this.labelX12.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX17
            // 
            this.labelX17.BackgroundStyle.Class = "";
            this.labelX17.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX17.Font = new System.Drawing.Font("Arial", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX17.Location = new System.Drawing.Point(39, 180);
            this.labelX17.Name = "labelX17";
            this.labelX17.Size = new System.Drawing.Size(44, 20);
            this.labelX17.TabIndex = 108;
            this.labelX17.Text = "MRP :";
            this.labelX17.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX16
            // 
            this.labelX16.BackgroundStyle.Class = "";
            this.labelX16.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX16.Font = new System.Drawing.Font("Arial", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX16.Location = new System.Drawing.Point(148, 180);
            this.labelX16.Name = "labelX16";
            this.labelX16.Size = new System.Drawing.Size(76, 20);
            this.labelX16.TabIndex = 107;
            this.labelX16.Text = "Tran. Rate :";
            this.labelX16.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX15
            // 
            this.labelX15.BackgroundStyle.Class = "";
            this.labelX15.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX15.Font = new System.Drawing.Font("Arial", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX15.Location = new System.Drawing.Point(6, 201);
            this.labelX15.Name = "labelX15";
            this.labelX15.Size = new System.Drawing.Size(77, 20);
            this.labelX15.TabIndex = 106;
            this.labelX15.Text = "Stock Rate :";
            this.labelX15.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX14
            // 
            this.labelX14.BackgroundStyle.Class = "";
            this.labelX14.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX14.Font = new System.Drawing.Font("Arial", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX14.Location = new System.Drawing.Point(19, 159);
            this.labelX14.Name = "labelX14";
            this.labelX14.Size = new System.Drawing.Size(64, 20);
            this.labelX14.TabIndex = 105;
            this.labelX14.Text = "Pur Rate :";
            this.labelX14.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtUnit
            // 
            this.txtUnit.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtUnit.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtUnit.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtUnit.Location = new System.Drawing.Point(89, 117);
            this.txtUnit.MaxValue = 1000;
            this.txtUnit.MinValue = 1;
            this.txtUnit.Name = "txtUnit";
            this.txtUnit.ShowUpDown = true;
            this.txtUnit.Size = new System.Drawing.Size(59, 20);
            this.txtUnit.TabIndex = 7;
            this.txtUnit.Value = 1;
            this.txtUnit.WatermarkText = "Unit";
            this.txtUnit.KeyPress += new KeyPressEventHandler(this.txtUnit_KeyPress);
            // 
            // txtBox
            // 
            this.txtBox.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtBox.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtBox.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtBox.Location = new System.Drawing.Point(229, 117);
            this.txtBox.MaxValue = 99999;
            this.txtBox.Name = "txtBox";
            this.txtBox.ShowUpDown = true;
            this.txtBox.Size = new System.Drawing.Size(61, 20);
            this.txtBox.TabIndex = 8;
            this.txtBox.WatermarkText = "B ox";
            this.txtBox.KeyPress += new KeyPressEventHandler(this.txtBox_KeyPress);
            // 
            // txtSRack
            // 
            this.txtSRack.Border.Class = "TextBoxBorder";
        }
    }
}
