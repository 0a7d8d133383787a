using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.Editors;
using Fenlevio.Reports;

namespace Fenlevio.Entry
{
    public partial class Purchase : Form
    {
        /// <summary>
        /// Lays out the pop-up panels; the tax, column and stock panels start hidden.
        /// </summary>
        private void InitializeComponentPart8()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Purchase));
            this.DgvSaleParty.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DgvSaleParty.Size = new System.Drawing.Size(264, 15);
            this.DgvSaleParty.TabIndex = 206;
            this.DgvSaleParty.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvSaleParty_CellDoubleClick);
            this.DgvSaleParty.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DgvSaleParty_KeyPress);
            // 
            // PanelP2SButton
            // 
            this.PanelP2SButton.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelP2SButton.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PanelP2SButton.Controls.Add(this.txtCurDt);
            this.PanelP2SButton.Controls.Add(this.btnCP2SCancel);
            this.PanelP2SButton.Controls.Add(this.btnCP2S);
            this.PanelP2SButton.Controls.Add(this.panel1);
            this.PanelP2SButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelP2SButton.Location = new System.Drawing.Point(0, 36);
            this.PanelP2SButton.Name = "PanelP2SButton";
            this.PanelP2SButton.Size = new System.Drawing.Size(264, 21);
            this.PanelP2SButton.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelP2SButton.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PanelP2SButton.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.PanelP2SButton.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelP2SButton.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelP2SButton.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.PanelP2SButton.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelP2SButton.Style.GradientAngle = 90;
            this.PanelP2SButton.TabIndex = 216;
            // 
            // txtCurDt
            // 
            this.txtCurDt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtCurDt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCurDt.ButtonCustom.Image = ((System.Drawing.Image)(resources.GetObject("txtCurDt.ButtonCustom.Image")));
            this.txtCurDt.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.txtCurDt.ButtonDropDown.Visible = true;
            this.txtCurDt.CustomFormat = "dd/MM/yyyy";
            this.txtCurDt.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtCurDt.FocusHighlightColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.txtCurDt.FocusHighlightEnabled = true;
            this.txtCurDt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCurDt.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.txtCurDt.Location = new System.Drawing.Point(208, 0);
            this.txtCurDt.MonthCalendar.AnnuallyMarkedDates = new DateTime[0];
            this.txtCurDt.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.txtCurDt.MonthCalendar.BackgroundStyle.Class = "";
            this.txtCurDt.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCurDt.MonthCalendar.ClearButtonVisible = true;
            this.txtCurDt.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.txtCurDt.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.txtCurDt.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.txtCurDt.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtCurDt.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.txtCurDt.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.txtCurDt.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.txtCurDt.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCurDt.MonthCalendar.DisplayMonth = new DateTime(2010, 9, 1, 0, 0, 0, 0);
            this.txtCurDt.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
            this.txtCurDt.MonthCalendar.MarkedDates = new DateTime[0];
            this.txtCurDt.MonthCalendar.MonthlyMarkedDates = new DateTime[0];
            this.txtCurDt.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.txtCurDt.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.txtCurDt.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.txtCurDt.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.txtCurDt.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCurDt.MonthCalendar.TodayButtonVisible = true;
            this.txtCurDt.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[0];
            this.txtCurDt.Name = "txtCurDt";
            this.txtCurDt.Size = new System.Drawing.Size(10, 21);
            this.txtCurDt.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.txtCurDt.TabIndex = 10030;
            this.txtCurDt.Value = new DateTime(2012, 3, 13, 0, 0, 0, 0);
            this.txtCurDt.Visible = false;
            // 
            // btnCP2SCancel
            // 
            this.btnCP2SCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCP2SCancel.CallBasePaintBackground = true;
            this.btnCP2SCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnCP2SCancel.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnCP2SCancel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnCP2SCancel.Location = new System.Drawing.Point(133, 0);
            this.btnCP2SCancel.Name = "btnCP2SCancel";
            this.btnCP2SCancel.Size = new System.Drawing.Size(75, 21);
            this.btnCP2SCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.btnCP2SCancel.TabIndex = 13;
            this.btnCP2SCancel.Text = "Ca&ncel";
            this.btnCP2SCancel.Click += new System.EventHandler(this.btnCP2SCancel_Click);
            // 
            // btnCP2S
            // 
            this.btnCP2S.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCP2S.CallBasePaintBackground = true;
            this.btnCP2S.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnCP2S.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnCP2S.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnCP2S.Location = new System.Drawing.Point(58, 0);
            this.btnCP2S.Name = "btnCP2S";
            this.btnCP2S.Size = new System.Drawing.Size(75, 21);
            this.btnCP2S.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.btnCP2S.TabIndex = 10;
            this.btnCP2S.Text = "&Convert";
            this.btnCP2S.Click += new System.EventHandler(this.btnCP2S_Click);
            // 
            // panel1
            // 
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(58, 21);
            this.panel1.TabIndex = 12;
            // 
            // panelTopP2s
            // 
            this.panelTopP2s.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelTopP2s.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelTopP2s.Controls.Add(this.txtSPartyName);
            this.panelTopP2s.Controls.Add(this.cmbRateOn);
            this.panelTopP2s.Controls.Add(this.dblP2SDisc);
            this.panelTopP2s.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTopP2s.Location = new System.Drawing.Point(0, 0);
            this.panelTopP2s.Name = "panelTopP2s";
            this.panelTopP2s.Size = new System.Drawing.Size(264, 21);
            this.panelTopP2s.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelTopP2s.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelTopP2s.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelTopP2s.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelTopP2s.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelTopP2s.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelTopP2s.Style.GradientAngle = 90;
            this.panelTopP2s.TabIndex = 215;
            // 
            // txtSPartyName
            // 
            this.txtSPartyName.Border.Class = "TextBoxBorder";
            this.txtSPartyName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSPartyName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSPartyName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSPartyName.FocusHighlightColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.txtSPartyName.FocusHighlightEnabled = true;
            this.txtSPartyName.Location = new System.Drawing.Point(0, 0);
            this.txtSPartyName.MaxLength = 50;
            this.txtSPartyName.Name = "txtSPartyName";
            this.txtSPartyName.Size = new System.Drawing.Size(120, 20);
            this.txtSPartyName.TabIndex = 216;
            this.txtSPartyName.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtSPartyName.TextChanged += new System.EventHandler(this.txtSPartyName_TextChanged);
            this.txtSPartyName.Enter += new System.EventHandler(this.txtSPartyName_Enter);
            this.txtSPartyName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSPartyName_KeyDown);
            this.txtSPartyName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSPartyName_KeyPress);
            // 
            // cmbRateOn
            // 
            this.cmbRateOn.DisplayMember = "Text";
            this.cmbRateOn.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmbRateOn.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbRateOn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRateOn.FormattingEnabled = true;
            this.cmbRateOn.ItemHeight = 14;
            this.cmbRateOn.Items.AddRange(new object[] {
            this.cmbItemRetRate,
            this.cmbItemMrp,
            this.cmbPRate,
            this.cmbTRate,
            this.cmbRate1,
            this.cmbRate2});
            this.cmbRateOn.Location = new System.Drawing.Point(120, 0);
            this.cmbRateOn.Name = "cmbRateOn";
            this.cmbRateOn.Size = new System.Drawing.Size(84, 20);
            this.cmbRateOn.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbRateOn.TabIndex = 219;
            this.cmbRateOn.WatermarkText = "Rate On";
            this.cmbRateOn.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbRateOn_KeyPress);
            // 
            // cmbItemRetRate
            // 
            this.cmbItemRetRate.Text = "Retail Rate";
            // 
            // cmbItemMrp
            // 
            this.cmbItemMrp.Text = "MRP";
            // 
            // cmbPRate
            // 
            this.cmbPRate.Text = "Purchase Rate";
            // 
            // cmbTRate
            // 
            this.cmbTRate.Text = "Transfer Rate";
            // 
            // cmbRate1
            // 
            this.cmbRate1.Text = "Rate1";
            // 
            // cmbRate2
            // 
            this.cmbRate2.Text = "Rate2";
            // 
            // dblP2SDisc
            // 
            this.dblP2SDisc.AllowEmptyState = false;
            this.dblP2SDisc.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dblP2SDisc.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dblP2SDisc.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.dblP2SDisc.Dock = System.Windows.Forms.DockStyle.Right;
            this.dblP2SDisc.Increment = 1D;
            this.dblP2SDisc.Location = new System.Drawing.Point(204, 0);
            this.dblP2SDisc.MaxValue = 99.99D;
            this.dblP2SDisc.MinValue = -99.99D;
            this.dblP2SDisc.Name = "dblP2SDisc";
            this.dblP2SDisc.ShowUpDown = true;
            this.dblP2SDisc.Size = new System.Drawing.Size(60, 20);
            this.dblP2SDisc.TabIndex = 217;
            this.dblP2SDisc.WatermarkText = "Discount";
            this.dblP2SDisc.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dblP2SDisc_KeyPress);
            // 
            // panelTax
            // 
            this.panelTax.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelTax.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.panelTax.Controls.Add(this.panelEx8);
            this.panelTax.Controls.Add(this.panelEx11);
            this.panelTax.Controls.Add(this.panelSetTax);
            this.panelTax.Controls.Add(this.panelTaxGripTop);
            this.panelTax.Location = new System.Drawing.Point(34, 230);
            this.panelTax.Name = "panelTax";
            this.panelTax.Size = new System.Drawing.Size(252, 78);
            this.panelTax.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelTax.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelTax.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelTax.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelTax.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.panelTax.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelTax.Style.GradientAngle = 90;
            this.panelTax.TabIndex = 223;
            this.panelTax.Visible = false;
            this.panelTax.VisibleChanged += new System.EventHandler(this.panelTax_VisibleChanged);
            // 
            // panelEx8
            // 
            this.panelEx8.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx8.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx8.Controls.Add(this.BtnPtaxOk);
            this.panelEx8.Controls.Add(this.btnPtaxCancel);
            this.panelEx8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx8.Location = new System.Drawing.Point(0, 59);
            this.panelEx8.Name = "panelEx8";
            this.panelEx8.Size = new System.Drawing.Size(252, 19);
            this.panelEx8.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx8.Style.BackColor1.Color = System.Drawing.Color.FromArgb(255, 224, 192);
            this.panelEx8.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelEx8.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx8.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx8.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx8.Style.GradientAngle = 90;
            this.panelEx8.TabIndex = 10024;
            // 
            // BtnPtaxOk
            // 
            this.BtnPtaxOk.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BtnPtaxOk.CallBasePaintBackground = true;
            this.BtnPtaxOk.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.BtnPtaxOk.Dock = System.Windows.Forms.DockStyle.Right;
            this.BtnPtaxOk.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.BtnPtaxOk.Location = new System.Drawing.Point(144, 0);
            this.BtnPtaxOk.Name = "BtnPtaxOk";
            this.BtnPtaxOk.Size = new System.Drawing.Size(54, 19);
            this.BtnPtaxOk.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.BtnPtaxOk.TabIndex = 10024;
            this.BtnPtaxOk.Text = "&Save";
            this.BtnPtaxOk.Click += new System.EventHandler(this.BtnPtaxOk_Click);
            // 
            // btnPtaxCancel
            // 
            this.btnPtaxCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPtaxCancel.CallBasePaintBackground = true;
            this.btnPtaxCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnPtaxCancel.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnPtaxCancel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnPtaxCancel.Location = new System.Drawing.Point(198, 0);
            this.btnPtaxCancel.Name = "btnPtaxCancel";
            this.btnPtaxCancel.Size = new System.Drawing.Size(54, 19);
            this.btnPtaxCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnPtaxCancel.TabIndex = 10025;
            this.btnPtaxCancel.Text = "&Cancel";
            this.btnPtaxCancel.Click += new System.EventHandler(this.btnPtaxCancel_Click);
            // 
            // panelEx11
            // 
            this.panelEx11.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx11.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx11.Controls.Add(this.panelSetFormula);
            this.panelEx11.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx11.Location = new System.Drawing.Point(0, 40);
            this.panelEx11.Name = "panelEx11";
            this.panelEx11.Size = new System.Drawing.Size(252, 19);
            this.panelEx11.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx11.Style.BackColor1.Color = System.Drawing.Color.FromArgb(255, 224, 192);
            this.panelEx11.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelEx11.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx11.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx11.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx11.Style.GradientAngle = 90;
            this.panelEx11.TabIndex = 10025;
            // 
            // panelSetFormula
            // 
            this.panelSetFormula.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelSetFormula.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelSetFormula.Controls.Add(this.cmbGripSaleChoose);
            this.panelSetFormula.Controls.Add(this.txtGridSlrt);
            this.panelSetFormula.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelSetFormula.Location = new System.Drawing.Point(0, 0);
            this.panelSetFormula.Name = "panelSetFormula";
            this.panelSetFormula.Size = new System.Drawing.Size(252, 20);
            this.panelSetFormula.Style.BackColor1.Color = System.Drawing.Color.FromArgb(255, 224, 192);
            this.panelSetFormula.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelSetFormula.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelSetFormula.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelSetFormula.Style.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelSetFormula.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelSetFormula.Style.GradientAngle = 90;
            this.panelSetFormula.TabIndex = 10022;
            this.panelSetFormula.Text = "Formula";
            // 
            // cmbGripSaleChoose
            // 
            this.cmbGripSaleChoose.DisplayMember = "Text";
            this.cmbGripSaleChoose.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmbGripSaleChoose.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbGripSaleChoose.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGripSaleChoose.FormattingEnabled = true;
            this.cmbGripSaleChoose.ItemHeight = 14;
            this.cmbGripSaleChoose.Items.AddRange(new object[] {
            this.CmbGripPur,
            this.cmbGripMrp});
            this.cmbGripSaleChoose.Location = new System.Drawing.Point(58, 0);
            this.cmbGripSaleChoose.Name = "cmbGripSaleChoose";
            this.cmbGripSaleChoose.Size = new System.Drawing.Size(134, 20);
            this.cmbGripSaleChoose.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbGripSaleChoose.TabIndex = 68;
            // 
            // CmbGripPur
            // 
            this.CmbGripPur.Text = "PURCHASE";
            // 
            // cmbGripMrp
            // 
            this.cmbGripMrp.Text = "MRP";
            // 
            // txtGridSlrt
            // 
            this.txtGridSlrt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtGridSlrt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtGridSlrt.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtGridSlrt.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtGridSlrt.Increment = 1D;
            this.txtGridSlrt.Location = new System.Drawing.Point(192, 0);
            this.txtGridSlrt.MaxValue = 100D;
            this.txtGridSlrt.MinValue = 0D;
            this.txtGridSlrt.Name = "txtGridSlrt";
            this.txtGridSlrt.ShowUpDown = true;
            this.txtGridSlrt.Size = new System.Drawing.Size(60, 20);
            this.txtGridSlrt.TabIndex = 67;
            // 
            // panelSetTax
            // 
            this.panelSetTax.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelSetTax.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelSetTax.Controls.Add(this.cmbTax);
            this.panelSetTax.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelSetTax.Location = new System.Drawing.Point(0, 21);
            this.panelSetTax.Name = "panelSetTax";
            this.panelSetTax.Size = new System.Drawing.Size(252, 19);
            this.panelSetTax.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelSetTax.Style.BackColor1.Color = System.Drawing.Color.FromArgb(255, 224, 192);
            this.panelSetTax.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelSetTax.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelSetTax.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelSetTax.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelSetTax.Style.GradientAngle = 90;
            this.panelSetTax.TabIndex = 10022;
            // 
            // cmbTax
            // 
            this.cmbTax.DisplayMember = "Text";
            this.cmbTax.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbTax.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbTax.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTax.FormattingEnabled = true;
            this.cmbTax.ItemHeight = 14;
            this.cmbTax.Items.AddRange(new object[] {
            this.CmbGridPur,
            this.CmbGridMrp});
            this.cmbTax.Location = new System.Drawing.Point(0, 0);
            this.cmbTax.Name = "cmbTax";
            this.cmbTax.Size = new System.Drawing.Size(252, 20);
            this.cmbTax.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbTax.TabIndex = 6;
            this.cmbTax.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.cmbTax.WatermarkText = "Select Tax Group";
            this.cmbTax.Enter += new System.EventHandler(this.cmbTax_Enter);
            // 
            // CmbGridPur
            // 
            this.CmbGridPur.Text = "Purchase";
            // 
            // CmbGridMrp
            // 
            this.CmbGridMrp.Text = "M.R.P";
            // 
            // panelTaxGripTop
            // 
            this.panelTaxGripTop.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelTaxGripTop.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelTaxGripTop.Controls.Add(this.btnTaxGridClose);
            this.panelTaxGripTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTaxGripTop.Location = new System.Drawing.Point(0, 0);
            this.panelTaxGripTop.Name = "panelTaxGripTop";
            this.panelTaxGripTop.Size = new System.Drawing.Size(252, 21);
            this.panelTaxGripTop.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelTaxGripTop.Style.BackColor1.Color = System.Drawing.Color.FromArgb(255, 224, 192);
            this.panelTaxGripTop.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelTaxGripTop.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelTaxGripTop.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelTaxGripTop.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelTaxGripTop.Style.GradientAngle = 90;
            this.panelTaxGripTop.TabIndex = 10021;
            this.panelTaxGripTop.Text = "Set tax and formula";
            this.panelTaxGripTop.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelTaxGripTop_MouseDown);
            this.panelTaxGripTop.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelTaxGripTop_MouseMove);
            this.panelTaxGripTop.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelTaxGripTop_MouseUp);
            // 
            // btnTaxGridClose
            // 
            this.btnTaxGridClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnTaxGridClose.CallBasePaintBackground = true;
            this.btnTaxGridClose.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnTaxGridClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnTaxGridClose.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnTaxGridClose.Location = new System.Drawing.Point(234, 0);
            this.btnTaxGridClose.Name = "btnTaxGridClose";
            this.btnTaxGridClose.Size = new System.Drawing.Size(18, 21);
            this.btnTaxGridClose.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnTaxGridClose.TabIndex = 10026;
            this.btnTaxGridClose.Text = "X";
            this.btnTaxGridClose.Click += new System.EventHandler(this.btnTaxGridClose_Click);
            // 
            // PanelChkLDgv
            // 
            this.PanelChkLDgv.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelChkLDgv.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PanelChkLDgv.Controls.Add(this.chklPrdLis);
            this.PanelChkLDgv.Controls.Add(this.panelClmSet);
            this.PanelChkLDgv.Controls.Add(this.panelClmSetSave);
            this.PanelChkLDgv.Controls.Add(this.panelModelNoSet);
            this.PanelChkLDgv.Location = new System.Drawing.Point(161, 116);
            this.PanelChkLDgv.Name = "PanelChkLDgv";
            this.PanelChkLDgv.Size = new System.Drawing.Size(181, 71);
            this.PanelChkLDgv.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelChkLDgv.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PanelChkLDgv.Style.BackColor2.Color = System.Drawing.Color.White;
            this.PanelChkLDgv.Style.BorderColor.Color = System.Drawing.Color.White;
            this.PanelChkLDgv.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.PanelChkLDgv.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelChkLDgv.Style.GradientAngle = 90;
            this.PanelChkLDgv.TabIndex = 224;
            this.PanelChkLDgv.Text = "panelEx1";
            this.PanelChkLDgv.Visible = false;
            this.PanelChkLDgv.VisibleChanged += new System.EventHandler(this.PanelChkLDgv_VisibleChanged);
            // 
            // chklPrdLis
            // 
            this.chklPrdLis.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.chklPrdLis.ContextMenuStrip = this.cmsGrdClm;
            this.chklPrdLis.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chklPrdLis.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chklPrdLis.FormattingEnabled = true;
            this.chklPrdLis.Items.AddRange(new object[] {
            "Product Code",
            "Type",
            "MRP",
            "Stock Rate",
            "Transfer Rate",
            "Qnty",
            "Free",
            "Sh.Q",
            "Sh.F",
            "Disc%",
            "Size",
            "Mark",
            "No.BarCd",
            "Rate1",
            "Rate2",
            "Rate3",
            "Bar.Disc%"});
            this.chklPrdLis.Location = new System.Drawing.Point(0, 23);
            this.chklPrdLis.Name = "chklPrdLis";
            this.chklPrdLis.Size = new System.Drawing.Size(181, 2);
            this.chklPrdLis.TabIndex = 83;
            this.chklPrdLis.Visible = false;
            // 
            // panelClmSet
            // 
            this.panelClmSet.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelClmSet.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelClmSet.Controls.Add(this.btnClmClose);
            this.panelClmSet.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelClmSet.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelClmSet.Location = new System.Drawing.Point(0, 0);
            this.panelClmSet.Name = "panelClmSet";
            this.panelClmSet.Size = new System.Drawing.Size(181, 23);
            this.panelClmSet.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelClmSet.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.panelClmSet.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panelClmSet.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelClmSet.Style.GradientAngle = 90;
            this.panelClmSet.TabIndex = 84;
            this.panelClmSet.Text = "Columns Setting - 5";
            this.panelClmSet.DoubleClick += new System.EventHandler(this.panelClmSet_DoubleClick);
            this.panelClmSet.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelClmSet_MouseDown);
            this.panelClmSet.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelClmSet_MouseMove);
            this.panelClmSet.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelClmSet_MouseUp);
            // 
            // btnClmClose
            // 
            this.btnClmClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnClmClose.CallBasePaintBackground = true;
            this.btnClmClose.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnClmClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnClmClose.Location = new System.Drawing.Point(153, 0);
            this.btnClmClose.Name = "btnClmClose";
            this.btnClmClose.Size = new System.Drawing.Size(28, 23);
            this.btnClmClose.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.btnClmClose.TabIndex = 0;
            this.btnClmClose.Text = "X";
            this.btnClmClose.Click += new System.EventHandler(this.btnClmClose_Click);
            // 
            // panelClmSetSave
            // 
            this.panelClmSetSave.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelClmSetSave.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelClmSetSave.Controls.Add(this.nmWidth);
            this.panelClmSetSave.Controls.Add(this.label2);
            this.panelClmSetSave.Controls.Add(this.btnClmSetSave);
            this.panelClmSetSave.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelClmSetSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelClmSetSave.Location = new System.Drawing.Point(0, 25);
            this.panelClmSetSave.Name = "panelClmSetSave";
            this.panelClmSetSave.Size = new System.Drawing.Size(181, 23);
            this.panelClmSetSave.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelClmSetSave.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.panelClmSetSave.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panelClmSetSave.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelClmSetSave.Style.GradientAngle = 90;
            this.panelClmSetSave.TabIndex = 85;
            this.panelClmSetSave.DoubleClick += new System.EventHandler(this.panelClmSetSave_DoubleClick);
            // 
            // nmWidth
            // 
            this.nmWidth.Dock = System.Windows.Forms.DockStyle.Left;
            this.nmWidth.Location = new System.Drawing.Point(44, 0);
            this.nmWidth.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nmWidth.Minimum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.nmWidth.Name = "nmWidth";
            this.nmWidth.Size = new System.Drawing.Size(48, 23);
            this.nmWidth.TabIndex = 4;
            this.nmWidth.Value = new decimal(new int[] {
            300,
            0,
            0,
            0});
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Dock = System.Windows.Forms.DockStyle.Left;
            this.label2.Location = new System.Drawing.Point(0, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(44, 17);
            this.label2.TabIndex = 3;
            this.label2.Text = "Width";
            // 
            // btnClmSetSave
            // 
            this.btnClmSetSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnClmSetSave.CallBasePaintBackground = true;
            this.btnClmSetSave.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnClmSetSave.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnClmSetSave.Location = new System.Drawing.Point(129, 0);
            this.btnClmSetSave.Name = "btnClmSetSave";
            this.btnClmSetSave.Size = new System.Drawing.Size(52, 23);
            this.btnClmSetSave.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.btnClmSetSave.TabIndex = 0;
            this.btnClmSetSave.Text = "Save";
            this.btnClmSetSave.Click += new System.EventHandler(this.btnClmSetSave_Click);
            // 
            // panelModelNoSet
            // 
            this.panelModelNoSet.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelModelNoSet.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelModelNoSet.Controls.Add(this.btnAddModelNo);
            this.panelModelNoSet.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelModelNoSet.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelModelNoSet.Location = new System.Drawing.Point(0, 48);
            this.panelModelNoSet.Name = "panelModelNoSet";
            this.panelModelNoSet.Size = new System.Drawing.Size(181, 23);
            this.panelModelNoSet.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelModelNoSet.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.panelModelNoSet.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panelModelNoSet.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelModelNoSet.Style.GradientAngle = 90;
            this.panelModelNoSet.TabIndex = 86;
            this.panelModelNoSet.Visible = false;
            this.panelModelNoSet.Click += new System.EventHandler(this.panelModelNoSet_Click);
            // 
            // btnAddModelNo
            // 
            this.btnAddModelNo.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAddModelNo.CallBasePaintBackground = true;
            this.btnAddModelNo.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnAddModelNo.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnAddModelNo.Location = new System.Drawing.Point(0, 0);
            this.btnAddModelNo.Name = "btnAddModelNo";
            this.btnAddModelNo.Size = new System.Drawing.Size(92, 23);
            this.btnAddModelNo.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.btnAddModelNo.TabIndex = 1;
            this.btnAddModelNo.Text = "Add ModelNo";
            this.btnAddModelNo.Click += new System.EventHandler(this.btnAddModelNo_Click);
            // 
            // Panel_StockInfo
            // 
            this.Panel_StockInfo.CanvasColor = System.Drawing.SystemColors.Control;
            this.Panel_StockInfo.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Panel_StockInfo.Controls.Add(this.PanelStkTop);
            this.Panel_StockInfo.Controls.Add(this.PanelStkButton);
            this.Panel_StockInfo.Controls.Add(this.panelPrdTop1);
            this.Panel_StockInfo.Location = new System.Drawing.Point(617, 123);
            this.Panel_StockInfo.Name = "Panel_StockInfo";
            this.Panel_StockInfo.Size = new System.Drawing.Size(366, 213);
            this.Panel_StockInfo.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.Panel_StockInfo.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.Panel_StockInfo.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.Panel_StockInfo.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.Panel_StockInfo.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.Panel_StockInfo.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.Panel_StockInfo.Style.GradientAngle = 90;
            this.Panel_StockInfo.TabIndex = 225;
            this.Panel_StockInfo.Text = "panelEx1";
            this.Panel_StockInfo.Visible = false;
            this.Panel_StockInfo.VisibleChanged += new System.EventHandler(this.Panel_StockInfo_VisibleChanged);
            // 
            // PanelStkTop
            // 
            this.PanelStkTop.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelStkTop.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PanelStkTop.Controls.Add(this.panelH1);
            this.PanelStkTop.Controls.Add(this.exPanFormula);
            this.PanelStkTop.Controls.Add(this.txtMfgName);
            this.PanelStkTop.Controls.Add(this.PanelManufacture);
            this.PanelStkTop.Controls.Add(this.labelX7);
            this.PanelStkTop.Controls.Add(this.labelX6);
            this.PanelStkTop.Controls.Add(this.labelX2);
            this.PanelStkTop.Controls.Add(this.numRate2);
            this.PanelStkTop.Controls.Add(this.numRate1);
            this.PanelStkTop.Controls.Add(this.numOpStk);
            this.PanelStkTop.Controls.Add(this.labelX21);
            this.PanelStkTop.Controls.Add(this.numTrRate);
            this.PanelStkTop.Controls.Add(this.numMrp);
            this.PanelStkTop.Controls.Add(this.numStkRate);
            this.PanelStkTop.Controls.Add(this.numSaleRate);
            this.PanelStkTop.Controls.Add(this.numPRate);
            this.PanelStkTop.Controls.Add(this.labelX5);
            this.PanelStkTop.Controls.Add(this.labelX17);
            this.PanelStkTop.Controls.Add(this.labelX16);
            this.PanelStkTop.Controls.Add(this.labelX15);
            this.PanelStkTop.Controls.Add(this.labelX14);
            this.PanelStkTop.Controls.Add(this.panel_Check);
            this.PanelStkTop.Controls.Add(this.txtUnit);
            this.PanelStkTop.Controls.Add(this.txtBox);
            this.PanelStkTop.Controls.Add(this.txtSRack);
            this.PanelStkTop.Controls.Add(this.txtRemark);
            this.PanelStkTop.Controls.Add(this.CmbGrpName);
            this.PanelStkTop.Controls.Add(this.txtUBarcode);
            this.PanelStkTop.Controls.Add(this.txtPrd);
            this.PanelStkTop.Controls.Add(this.txtPack);
            this.PanelStkTop.Controls.Add(this.numRate3);
            this.PanelStkTop.Controls.Add(this.txtHSNCode);
            this.PanelStkTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelStkTop.Location = new System.Drawing.Point(0, 20);
            this.PanelStkTop.Name = "PanelStkTop";
            this.PanelStkTop.Size = new System.Drawing.Size(366, 172);
            this.PanelStkTop.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelStkTop.Style.BackColor1.Color = System.Drawing.Color.FromArgb(255, 192, 192);
            this.PanelStkTop.Style.BackColor2.Color = System.Drawing.Color.White;
            this.PanelStkTop.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelStkTop.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelStkTop.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelStkTop.Style.GradientAngle = 90;
            this.PanelStkTop.TabIndex = 208;
            // 
            // panelH1
            // 
            this.panelH1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelH1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelH1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelH1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelH1.Location = new System.Drawing.Point(0, 152);
            this.panelH1.Name = "panelH1";
            this.panelH1.Size = new System.Drawing.Size(336, 20);
            this.panelH1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelH1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelH1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(255, 192, 192);
            this.panelH1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelH1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelH1.Style.GradientAngle = 90;
            this.panelH1.TabIndex = 233;
            // 
            // exPanFormula
            // 
            this.exPanFormula.CanvasColor = System.Drawing.Color.FromArgb(255,192,192);
            this.exPanFormula.CollapseDirection = DevComponents.DotNetBar.eCollapseDirection.LeftToRight;
            this.exPanFormula.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.exPanFormula.ContextMenuStrip = this.CmFormulsSalePer;
            this.exPanFormula.Controls.Add(this.panel_RateOn);
            this.exPanFormula.Dock = System.Windows.Forms.DockStyle.Right;
            this.exPanFormula.Expanded = false;
            this.exPanFormula.ExpandedBounds = new System.Drawing.Rectangle(175, 0, 269, 232);
            this.exPanFormula.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.exPanFormula.Location = new System.Drawing.Point(336, 0);
            this.exPanFormula.Name = "exPanFormula";
            this.exPanFormula.Size = new System.Drawing.Size(30, 172);
            this.exPanFormula.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.exPanFormula.Style.BackColor1.Color = System.Drawing.Color.FromArgb(255,192,192);
            this.exPanFormula.Style.BackColor2.Color = System.Drawing.Color.FromArgb(255, 192, 192);
            this.exPanFormula.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.exPanFormula.Style.BorderColor.Color = System.Drawing.Color.FromArgb(255, 192, 192);
            this.exPanFormula.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.exPanFormula.Style.GradientAngle = 90;
            this.exPanFormula.TabIndex = 222;
            this.exPanFormula.TitleStyle.Alignment = System.Drawing.StringAlignment.Center;
            this.exPanFormula.TitleStyle.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.exPanFormula.TitleStyle.BackColor2.Color = System.Drawing.Color.FromArgb(101, 147, 207);
            this.exPanFormula.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.RaisedInner;
            this.exPanFormula.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.exPanFormula.TitleStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.exPanFormula.TitleStyle.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.exPanFormula.TitleStyle.GradientAngle = 90;
            this.exPanFormula.TitleText = "Formula";
            this.exPanFormula.DoubleClick += new System.EventHandler(this.exPanFormula_DoubleClick);
            // 
            // CmFormulsSalePer
            // 
            this.CmFormulsSalePer.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.CmFormulsSalePer.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.cmFixSalePercnt });
            this.CmFormulsSalePer.Name = "contextMenuStrip1";
            this.CmFormulsSalePer.ShowImageMargin = false;
            this.CmFormulsSalePer.Size = new System.Drawing.Size(84, 26);
            // 
            // cmFixSalePercnt
            // 
            this.cmFixSalePercnt.Name = "cmFixSalePercnt";
            this.cmFixSalePercnt.Size = new System.Drawing.Size(83, 22);
            this.cmFixSalePercnt.Text = "Save";
            this.cmFixSalePercnt.Click += new System.EventHandler(this.cmFixSalePercnt_Click);
            // 
            // panel_RateOn
            // 
            this.panel_RateOn.CanvasColor = System.Drawing.SystemColors.Control;
            this.panel_RateOn.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panel_RateOn.Controls.Add(this.grpBox_Rate2);
            this.panel_RateOn.Controls.Add(this.grpBox_Rate1);
            this.panel_RateOn.Controls.Add(this.grpBox_TrRate);
            this.panel_RateOn.Controls.Add(this.grpBox_StkRate);
            this.panel_RateOn.Controls.Add(this.grpBox_SaleRate);
            this.panel_RateOn.Controls.Add(this.panel2);
            this.panel_RateOn.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel_RateOn.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.panel_RateOn.Location = new System.Drawing.Point(-208, 26);
            this.panel_RateOn.Name = "panel_RateOn";
            this.panel_RateOn.Size = new System.Drawing.Size(238, 206);
            this.panel_RateOn.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_RateOn.Style.BackColor1.Color = System.Drawing.Color.FromArgb(255, 192, 192);
            this.panel_RateOn.Style.BackColor2.Color = System.Drawing.Color.FromArgb(255, 192, 192);
            this.panel_RateOn.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_RateOn.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_RateOn.Style.GradientAngle = 90;
            this.panel_RateOn.TabIndex = 102;
            this.panel_RateOn.TabStop = true;
            this.panel_RateOn.Visible = false;

            // 
            // grpBox_Rate2
            // 
            this.grpBox_Rate2.Controls.Add(this.txtR2Rt);
            this.grpBox_Rate2.Controls.Add(this.cmbR2Rt);
            this.grpBox_Rate2.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpBox_Rate2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpBox_Rate2.Location = new System.Drawing.Point(0, 145);
            this.grpBox_Rate2.Name = "grpBox_Rate2";
            this.grpBox_Rate2.Size = new System.Drawing.Size(135, 36);
            this.grpBox_Rate2.TabIndex = 5;
            this.grpBox_Rate2.TabStop = false;
            this.grpBox_Rate2.Text = "Rate2";
            // 
            // txtR2Rt
            // 
            this.txtR2Rt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtR2Rt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
        }
    }
}
