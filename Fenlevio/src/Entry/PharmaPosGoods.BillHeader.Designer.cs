using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;




namespace Fenlevio.Entry
{
    public partial class PharmaPosGoods : Form
    {
        /// <summary>
        /// Docked controls are laid out by their Controls.Add order, so keep that order when
        /// editing.
        /// </summary>
        private void InitializeComponentPart5()
        {
            this.btnClear.Text = "&Clear";
            this.btnClear.Visible = false;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // btnAdd
            this.btnAdd.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAdd.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.btnAdd.CallBasePaintBackground = true;
            this.btnAdd.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.btnAdd.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnAdd.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnAdd.Location = new System.Drawing.Point(757, 0);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(63, 22);
            this.btnAdd.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.btnAdd.TabIndex = 10040;
            this.btnAdd.Text = "&Add";
            this.btnAdd.Visible = false;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // btnIssueRpt
            this.btnIssueRpt.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnIssueRpt.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.btnIssueRpt.CallBasePaintBackground = true;
            this.btnIssueRpt.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.btnIssueRpt.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnIssueRpt.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnIssueRpt.Location = new System.Drawing.Point(820, 0);
            this.btnIssueRpt.Name = "btnIssueRpt";
            this.btnIssueRpt.Size = new System.Drawing.Size(63, 22);
            this.btnIssueRpt.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.btnIssueRpt.TabIndex = 10045;
            this.btnIssueRpt.Text = "Reports";
            this.btnIssueRpt.Click += new System.EventHandler(this.btnIssueRpt_Click);
            // btnWhatsAppMsr
            this.btnWhatsAppMsr.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnWhatsAppMsr.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.btnWhatsAppMsr.CallBasePaintBackground = true;
            this.btnWhatsAppMsr.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.btnWhatsAppMsr.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnWhatsAppMsr.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnWhatsAppMsr.ForeColor = System.Drawing.Color.DarkGreen;
            this.btnWhatsAppMsr.Location = new System.Drawing.Point(883, 0);
            this.btnWhatsAppMsr.Name = "btnWhatsAppMsr";
            this.btnWhatsAppMsr.Size = new System.Drawing.Size(63, 22);
            this.btnWhatsAppMsr.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.btnWhatsAppMsr.TabIndex = 10044;
            this.btnWhatsAppMsr.Text = "WApp";
            this.btnWhatsAppMsr.Visible = false;
            this.btnWhatsAppMsr.Click += new System.EventHandler(this.btnWhatsAppMsr_Click);
            // BtnSwitchInv
            this.BtnSwitchInv.BackgroundStyle.Class = "";
            this.BtnSwitchInv.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.BtnSwitchInv.CausesValidation = false;
            this.BtnSwitchInv.Dock = System.Windows.Forms.DockStyle.Right;
            this.BtnSwitchInv.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.BtnSwitchInv.Location = new System.Drawing.Point(1135, 0);
            this.BtnSwitchInv.Name = "BtnSwitchInv";
            this.BtnSwitchInv.OffBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.BtnSwitchInv.OffText = "Challan";
            this.BtnSwitchInv.OnBackColor = System.Drawing.Color.LightSteelBlue;
            this.BtnSwitchInv.OnText = "Invoice";
            this.BtnSwitchInv.Size = new System.Drawing.Size(20, 22);
            this.BtnSwitchInv.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.BtnSwitchInv.TabIndex = 236;
            this.BtnSwitchInv.Value = true;
            this.BtnSwitchInv.Click += new System.EventHandler(this.BtnSwitchInv_Click);

            // comboItem10
            this.comboItem10.Text = "Cash";
            // comboItem9
            this.comboItem9.Text = "Credit";
            // cmbcrd
            this.cmbcrd.ContextMenuStrip = this.contxMnuStrpDefault1;
            this.cmbcrd.DisplayMember = "Text";
            this.cmbcrd.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmbcrd.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbcrd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbcrd.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.cmbcrd.FormattingEnabled = true;
            this.cmbcrd.ItemHeight = 16;
            this.cmbcrd.Items.AddRange(new object[] {
            this.comboItem9,
            this.comboItem10,
            this.comboItem3,
            this.comboItem4});
            this.cmbcrd.Location = new System.Drawing.Point(0, 0);
            this.cmbcrd.Name = "cmbcrd";
            this.cmbcrd.Size = new System.Drawing.Size(64, 22);
            this.cmbcrd.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbcrd.TabIndex = 3;
            this.cmbcrd.Visible = false;
            this.cmbcrd.SelectedIndexChanged += new System.EventHandler(this.cmbcrd_SelectedIndexChanged);
            this.cmbcrd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbcrd_KeyPress);
            // contxMnuStrpDefault1
            this.contxMnuStrpDefault1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.contxMnuStrpDefault1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.saveToolStripMenuItem});
            this.contxMnuStrpDefault1.Name = "contxMnuStrpDefault1";
            this.contxMnuStrpDefault1.ShowImageMargin = false;
            this.contxMnuStrpDefault1.ShowItemToolTips = false;
            this.contxMnuStrpDefault1.Size = new System.Drawing.Size(78, 26);
            this.contxMnuStrpDefault1.Tag = "Save";
            // saveToolStripMenuItem
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(77, 22);
            this.saveToolStripMenuItem.Text = "Save";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // comboItem3
            this.comboItem3.Text = "Card";
            // comboItem4
            this.comboItem4.Text = "UPI Digital Payment";
            // panelInvMast
            this.panelInvMast.AllowDrop = true;
            this.panelInvMast.CanvasColor = System.Drawing.Color.Transparent;
            this.panelInvMast.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelInvMast.Controls.Add(this.panelBillNo);
            this.panelInvMast.Controls.Add(this.cmbsale);
            this.panelInvMast.Controls.Add(this.cmbcrd);
            this.panelInvMast.Controls.Add(this.panelSubTot);
            this.panelInvMast.Controls.Add(this.panelTot);
            this.panelInvMast.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelInvMast.Location = new System.Drawing.Point(0, 46);
            this.panelInvMast.Name = "panelInvMast";
            this.panelInvMast.Size = new System.Drawing.Size(1155, 41);
            this.panelInvMast.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelInvMast.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(139)))), ((int)(((byte)(181)))), ((int)(((byte)(214)))));
            this.panelInvMast.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelInvMast.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelInvMast.Style.BorderWidth = 0;
            this.panelInvMast.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelInvMast.Style.GradientAngle = 90;
            this.panelInvMast.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Center;
            this.panelInvMast.TabIndex = 15;
            // panelBillNo
            this.panelBillNo.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelBillNo.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelBillNo.Controls.Add(this.lbladdr);
            this.panelBillNo.Controls.Add(this.txtRegdNo);
            this.panelBillNo.Controls.Add(this.txtMobno);
            this.panelBillNo.Controls.Add(this.panelBillnoDt);
            this.panelBillNo.Controls.Add(this.txtPatient);
            this.panelBillNo.Controls.Add(this.labelX2);
            this.panelBillNo.Controls.Add(this.txtRefNo);
            this.panelBillNo.Controls.Add(this.cmbstype);
            this.panelBillNo.Controls.Add(this.txtSalesMan);
            this.panelBillNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBillNo.Location = new System.Drawing.Point(139, 0);
            this.panelBillNo.Name = "panelBillNo";
            this.panelBillNo.Size = new System.Drawing.Size(1016, 20);
            this.panelBillNo.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelBillNo.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelBillNo.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelBillNo.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelBillNo.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelBillNo.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelBillNo.Style.GradientAngle = 90;
            this.panelBillNo.TabIndex = 235;
            // lbladdr
            this.lbladdr.BackgroundStyle.Class = "";
            this.lbladdr.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbladdr.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbladdr.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lbladdr.Location = new System.Drawing.Point(486, 0);
            this.lbladdr.Name = "lbladdr";
            this.lbladdr.PaddingTop = 2;
            this.lbladdr.Size = new System.Drawing.Size(225, 20);
            this.lbladdr.TabIndex = 10048; 
            this.lbladdr.TextLineAlignment = System.Drawing.StringAlignment.Near;
            // txtRegdNo
            this.txtRegdNo.Border.Class = "TextBoxBorder";
            this.txtRegdNo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtRegdNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRegdNo.ContextMenuStrip = this.cmSaveDoctor;
            this.txtRegdNo.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtRegdNo.FocusHighlightColor = System.Drawing.Color.Yellow;
            this.txtRegdNo.FocusHighlightEnabled = true;
            this.txtRegdNo.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.txtRegdNo.Location = new System.Drawing.Point(711, 0);
            this.txtRegdNo.MaxLength = 20;
            this.txtRegdNo.Name = "txtRegdNo";
            this.txtRegdNo.Size = new System.Drawing.Size(30, 22);
            this.txtRegdNo.TabIndex = 239;
            this.txtRegdNo.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtRegdNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRegdNo_KeyPress);


            // cmSaveDoctor
            this.cmSaveDoctor.DropShadowEnabled = false;
            this.cmSaveDoctor.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.cmSaveDoctor.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem4,
            this.toolStripMenuItem11});
            this.cmSaveDoctor.Name = "cmsGrdClm";
            this.cmSaveDoctor.ShowImageMargin = false;
            this.cmSaveDoctor.Size = new System.Drawing.Size(89, 48);
            this.cmSaveDoctor.Text = "GrdClm";
            // toolStripMenuItem4
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(88, 22);
            this.toolStripMenuItem4.Text = "Save";
            this.toolStripMenuItem4.Click += new System.EventHandler(this.toolStripMenuItem4_Click);
            // toolStripMenuItem11
            this.toolStripMenuItem11.Name = "toolStripMenuItem11";
            this.toolStripMenuItem11.Size = new System.Drawing.Size(88, 22);
            this.toolStripMenuItem11.Text = "Cancel";
            this.toolStripMenuItem11.Click += new System.EventHandler(this.toolStripMenuItem11_Click);
            // txtMobno
            this.txtMobno.Border.Class = "TextBoxBorder";
            this.txtMobno.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMobno.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMobno.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtMobno.FocusHighlightColor = System.Drawing.Color.Yellow;
            this.txtMobno.FocusHighlightEnabled = true;
            this.txtMobno.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.txtMobno.Location = new System.Drawing.Point(394, 0);
            this.txtMobno.MaxLength = 50;
            this.txtMobno.Name = "txtMobno";
            this.txtMobno.Size = new System.Drawing.Size(92, 22);
            this.txtMobno.TabIndex = 238;
            this.txtMobno.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtMobno.WatermarkColor = System.Drawing.SystemColors.ButtonShadow;
            this.txtMobno.WatermarkText = "Mobile No";
            this.txtMobno.TextChanged += new System.EventHandler(this.txtMobno_TextChanged);
            this.txtMobno.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMobno_KeyPress);
            // txtSalesMan
            this.txtSalesMan.Border.Class = "TextBoxBorder";
            this.txtSalesMan.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSalesMan.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSalesMan.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtSalesMan.FocusHighlightColor = System.Drawing.Color.Yellow;
            this.txtSalesMan.FocusHighlightEnabled = true;
            this.txtSalesMan.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.txtSalesMan.Location = new System.Drawing.Point(986, 0);
            this.txtSalesMan.MaxLength = 50;
            this.txtSalesMan.Name = "txtSalesMan";
            this.txtSalesMan.Size = new System.Drawing.Size(30, 22);
            this.txtSalesMan.TabIndex = 10045;
            this.txtSalesMan.Visible = false;
            this.txtSalesMan.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtSalesMan.WatermarkColor = System.Drawing.SystemColors.ButtonShadow;
            this.txtSalesMan.WatermarkText = "Sales Man";
            this.txtSalesMan.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSalesMan_KeyPress);

            // panelBillnoDt
            this.panelBillnoDt.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelBillnoDt.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelBillnoDt.Controls.Add(this.lblBillNo);
            this.panelBillnoDt.Controls.Add(this.txtBillNo);
            this.panelBillnoDt.Controls.Add(this.labelX6);
            this.panelBillnoDt.Controls.Add(this.txtInvDt);
            this.panelBillnoDt.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelBillnoDt.Location = new System.Drawing.Point(741, 0);
            this.panelBillnoDt.Name = "panelBillnoDt";
            this.panelBillnoDt.Size = new System.Drawing.Size(245, 20);
            this.panelBillnoDt.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelBillnoDt.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelBillnoDt.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelBillnoDt.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelBillnoDt.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelBillnoDt.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelBillnoDt.Style.GradientAngle = 90;
            this.panelBillnoDt.TabIndex = 225;
            // lblBillNo
            this.lblBillNo.BackgroundStyle.Class = "";
            this.lblBillNo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblBillNo.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblBillNo.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblBillNo.Location = new System.Drawing.Point(0, 0);
            this.lblBillNo.Name = "lblBillNo";
            this.lblBillNo.PaddingTop = 2;
            this.lblBillNo.Size = new System.Drawing.Size(69, 20);
            this.lblBillNo.TabIndex = 226;
            this.lblBillNo.Text = "Issue No :";
            this.lblBillNo.TextAlignment = System.Drawing.StringAlignment.Far;
            this.lblBillNo.TextLineAlignment = System.Drawing.StringAlignment.Near;
            this.lblBillNo.Click += new System.EventHandler(this.lblBillNo_Click);
            this.lblBillNo.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lblBillNo_MouseDoubleClick);
            // txtBillNo
            this.txtBillNo.Border.Class = "TextBoxBorder";
            this.txtBillNo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtBillNo.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtBillNo.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.txtBillNo.Location = new System.Drawing.Point(69, 0);
            this.txtBillNo.Name = "txtBillNo";
            this.txtBillNo.ReadOnly = true;
            this.txtBillNo.Size = new System.Drawing.Size(55, 22);
            this.txtBillNo.TabIndex = 227;
            // labelX6
            this.labelX6.BackgroundStyle.Class = "";
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelX6.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelX6.Location = new System.Drawing.Point(124, 0);
            this.labelX6.Name = "labelX6";
            this.labelX6.PaddingTop = 2;
            this.labelX6.Size = new System.Drawing.Size(40, 20);
            this.labelX6.TabIndex = 224;
            this.labelX6.Text = "&Date :";
            this.labelX6.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labelX6.TextLineAlignment = System.Drawing.StringAlignment.Near;
            this.labelX6.DoubleClick += new System.EventHandler(this.labelX6_DoubleClick);
            // txtInvDt
            this.txtInvDt.AntiAlias = true;
            this.txtInvDt.AutoAdvance = true;
            this.txtInvDt.AutoOffFreeTextEntry = true;
            this.txtInvDt.AutoSelectDate = true;
            this.txtInvDt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtInvDt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtInvDt.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.txtInvDt.ButtonDropDown.Visible = true;
            this.txtInvDt.CustomFormat = "dd/MM/yyyy";
            this.txtInvDt.DisabledBackColor = System.Drawing.Color.White;
            this.txtInvDt.DisabledForeColor = System.Drawing.Color.Black;
            this.txtInvDt.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtInvDt.Enabled = false;
            this.txtInvDt.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.txtInvDt.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.txtInvDt.Location = new System.Drawing.Point(164, 0);
            this.txtInvDt.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.txtInvDt.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.txtInvDt.MonthCalendar.BackgroundStyle.Class = "";
            this.txtInvDt.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtInvDt.MonthCalendar.ClearButtonVisible = true;
            this.txtInvDt.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.txtInvDt.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.txtInvDt.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.txtInvDt.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtInvDt.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.txtInvDt.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.txtInvDt.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.txtInvDt.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtInvDt.MonthCalendar.DisplayMonth = new System.DateTime(2010, 9, 1, 0, 0, 0, 0);
            this.txtInvDt.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
            this.txtInvDt.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.txtInvDt.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.txtInvDt.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.txtInvDt.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.txtInvDt.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.txtInvDt.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.txtInvDt.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtInvDt.MonthCalendar.TodayButtonVisible = true;
            this.txtInvDt.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.txtInvDt.Name = "txtInvDt";
            this.txtInvDt.Size = new System.Drawing.Size(81, 22);
            this.txtInvDt.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.txtInvDt.TabIndex = 225;
            // txtPatient
            this.txtPatient.Border.Class = "TextBoxBorder";
            this.txtPatient.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPatient.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPatient.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtPatient.FocusHighlightColor = System.Drawing.Color.Yellow;
            this.txtPatient.FocusHighlightEnabled = true;
            this.txtPatient.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.txtPatient.Location = new System.Drawing.Point(205, 0);
            this.txtPatient.MaxLength = 50;
            this.txtPatient.Name = "txtPatient";
            this.txtPatient.Size = new System.Drawing.Size(189, 22);
            this.txtPatient.TabIndex = 236;
            this.txtPatient.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtPatient.WatermarkColor = System.Drawing.SystemColors.ButtonShadow;
            this.txtPatient.WatermarkText = "Customer's Name";
            this.txtPatient.TextChanged += new System.EventHandler(this.txtPatient_TextChanged);
            this.txtPatient.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPatient_KeyDown);
            this.txtPatient.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPatient_KeyPress);
            this.txtPatient.Leave += new System.EventHandler(this.txtPatient_Leave);
            // labelX2
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelX2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelX2.Location = new System.Drawing.Point(152, 0);
            this.labelX2.Name = "labelX2"; this.labelX2.PaddingTop = 2;
            this.labelX2.Size = new System.Drawing.Size(53, 20);
            this.labelX2.TabIndex = 10049;
            this.labelX2.Text = "Name :";
            this.labelX2.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labelX2.TextLineAlignment = System.Drawing.StringAlignment.Near;
            // txtRefNo
            this.txtRefNo.BackColor = System.Drawing.Color.White;
            this.txtRefNo.Border.Class = "TextBoxBorder";
            this.txtRefNo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtRefNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRefNo.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtRefNo.FocusHighlightColor = System.Drawing.Color.Yellow;
            this.txtRefNo.FocusHighlightEnabled = true;
            this.txtRefNo.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.txtRefNo.Location = new System.Drawing.Point(73, 0);
            this.txtRefNo.MaxLength = 50;
            this.txtRefNo.Name = "txtRefNo";
            this.txtRefNo.Size = new System.Drawing.Size(79, 22);
            this.txtRefNo.TabIndex = 234;
            this.txtRefNo.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtRefNo.WatermarkColor = System.Drawing.SystemColors.ButtonShadow;
            this.txtRefNo.WatermarkText = "Family ID";
            this.txtRefNo.TextChanged += new System.EventHandler(this.txtRefNo_TextChanged);
            this.txtRefNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRefNo_KeyDown);
            this.txtRefNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRefNo_KeyPress);
            // cmbstype
            this.cmbstype.ContextMenuStrip = this.contxMnuStrpDefault1;
            this.cmbstype.DisabledBackColor = System.Drawing.Color.White;
            this.cmbstype.DisplayMember = "Text";
            this.cmbstype.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmbstype.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbstype.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbstype.FocusHighlightColor = System.Drawing.Color.Yellow;
            this.cmbstype.FocusHighlightEnabled = true;
            this.cmbstype.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.cmbstype.FormattingEnabled = true;
            this.cmbstype.ItemHeight = 16;
            this.cmbstype.Items.AddRange(new object[] {
            this.comboItem5,
            this.comboItem6});
            this.cmbstype.Location = new System.Drawing.Point(0, 0);
            this.cmbstype.Name = "cmbstype";
            this.cmbstype.Size = new System.Drawing.Size(73, 22);
            this.cmbstype.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbstype.TabIndex = 10047;
            this.cmbstype.Visible = false;
            this.cmbstype.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbstype_KeyPress);
            // comboItem5
            this.comboItem5.Text = "Normal";
            // comboItem6
            this.comboItem6.Text = "Inter State";
            // cmbsale
            this.cmbsale.ContextMenuStrip = this.contxMnuStrpDefault1;
            this.cmbsale.DisplayMember = "Text";
            this.cmbsale.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmbsale.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbsale.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbsale.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.cmbsale.FormattingEnabled = true;
            this.cmbsale.ItemHeight = 16;
            this.cmbsale.Items.AddRange(new object[] {
            this.comboItem1,
            this.comboItem2});
            this.cmbsale.Location = new System.Drawing.Point(64, 0);
            this.cmbsale.Name = "cmbsale";
            this.cmbsale.Size = new System.Drawing.Size(75, 22);
            this.cmbsale.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbsale.TabIndex = 226;
            this.cmbsale.Visible = false;
            this.cmbsale.SelectionChangeCommitted += new System.EventHandler(this.cmbsale_SelectionChangeCommitted);
            this.cmbsale.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbsale_KeyDown);
            this.cmbsale.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbsale_KeyPress);
            // comboItem1
            this.comboItem1.Text = "Inclusive";
            // comboItem2
            this.comboItem2.Text = "Taxes Extra";
            // panelSubTot
            this.panelSubTot.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelSubTot.Location = new System.Drawing.Point(711, 20);
            this.panelSubTot.Name = "panelSubTot";
            this.panelSubTot.Size = new System.Drawing.Size(1, 1);
            this.panelSubTot.TabIndex = 227;
            // panelTot
            this.panelTot.CanvasColor = System.Drawing.Color.Transparent;
            this.panelTot.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelTot.Controls.Add(this.btnAddPrec);
            this.panelTot.Controls.Add(this.txtsubtotal);
            this.panelTot.Controls.Add(this.txtRelationName);
            this.panelTot.Controls.Add(this.panelD);
            this.panelTot.Controls.Add(this.txtrt);
            this.panelTot.Controls.Add(this.labelX3);
            this.panelTot.Controls.Add(this.panelDisc);
            this.panelTot.Controls.Add(this.panel2);
            this.panelTot.Controls.Add(this.txt_TIN1);
            this.panelTot.Controls.Add(this.txtPatientTown);
            this.panelTot.Controls.Add(this.panelDiscAmt);
            this.panelTot.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelTot.Location = new System.Drawing.Point(0, 20);
            this.panelTot.Name = "panelTot";
            this.panelTot.Size = new System.Drawing.Size(1155, 21);
            this.panelTot.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelTot.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelTot.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelTot.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelTot.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelTot.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelTot.Style.GradientAngle = 90;
            this.panelTot.TabIndex = 225;
            this.panelTot.Click += new System.EventHandler(this.panelTot_Click);
            // btnAddPrec
            this.btnAddPrec.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAddPrec.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.btnAddPrec.CallBasePaintBackground = true;
            this.btnAddPrec.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.btnAddPrec.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnAddPrec.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnAddPrec.Location = new System.Drawing.Point(864, 0);
            this.btnAddPrec.Name = "btnAddPrec";
            this.btnAddPrec.Size = new System.Drawing.Size(126, 21);
            this.btnAddPrec.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.btnAddPrec.TabIndex = 245;
            this.btnAddPrec.Text = "Add Prescription";
            this.btnAddPrec.Click += new System.EventHandler(this.btnAddPrec_Click);
            // txtsubtotal
            this.txtsubtotal.BackColor = System.Drawing.Color.White;
            this.txtsubtotal.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtsubtotal.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtsubtotal.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtsubtotal.DisabledBackColor = System.Drawing.Color.White;
            this.txtsubtotal.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtsubtotal.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtsubtotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.txtsubtotal.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.txtsubtotal.Increment = 1;
            this.txtsubtotal.Location = new System.Drawing.Point(990, 0);
            this.txtsubtotal.Name = "txtsubtotal";
            this.txtsubtotal.Size = new System.Drawing.Size(47, 23);
            this.txtsubtotal.TabIndex = 244;
            this.txtsubtotal.Visible = false;
            this.txtsubtotal.WatermarkText = "Sub.Tot";
            // txtRelationName
            this.txtRelationName.Border.Class = "TextBoxBorder";
            this.txtRelationName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtRelationName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRelationName.ContextMenuStrip = this.cmSaveDoctor;
            this.txtRelationName.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtRelationName.FocusHighlightColor = System.Drawing.Color.Yellow;
            this.txtRelationName.FocusHighlightEnabled = true;
            this.txtRelationName.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.txtRelationName.Location = new System.Drawing.Point(578, 0);
            this.txtRelationName.MaxLength = 20;
            this.txtRelationName.Name = "txtRelationName";
            this.txtRelationName.Size = new System.Drawing.Size(162, 22);
            this.txtRelationName.TabIndex = 238;
            this.txtRelationName.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtRelationName.TextChanged += new System.EventHandler(this.txtRelationName_TextChanged);
            this.txtRelationName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRelationName_KeyPress);
            
            // panelD
            this.panelD.Controls.Add(this.txtPartyName);
            this.panelD.Controls.Add(this.txtDoctorName);
            this.panelD.Controls.Add(this.labelX4);
            this.panelD.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelD.Location = new System.Drawing.Point(309, 0);
            this.panelD.Name = "panelD";
            this.panelD.Size = new System.Drawing.Size(269, 21);
            this.panelD.TabIndex = 229;

            // txtPartyName
            this.txtPartyName.Border.Class = "TextBoxBorder";
            this.txtPartyName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPartyName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPartyName.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.txtPartyName.Location = new System.Drawing.Point(242, 0);
            this.txtPartyName.MaxLength = 30;
            this.txtPartyName.Name = "txtPartyName";
            this.txtPartyName.Size = new System.Drawing.Size(27, 22);
            this.txtPartyName.TabIndex = 238;
            this.txtPartyName.Visible = false;
            this.txtPartyName.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtPartyName.WatermarkColor = System.Drawing.SystemColors.ButtonShadow;
            this.txtPartyName.WatermarkText = "Credit Ac. Name";
            this.txtPartyName.TextChanged += new System.EventHandler(this.txtPartyName_TextChanged);
            this.txtPartyName.Enter += new System.EventHandler(this.txtPartyName_Enter);
            this.txtPartyName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPartyName_KeyDown);
            this.txtPartyName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPartyName_KeyPress);
            this.txtPartyName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtPartyName_KeyUp);

            // txtDoctorName
            this.txtDoctorName.Border.Class = "TextBoxBorder";
            this.txtDoctorName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtDoctorName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDoctorName.ContextMenuStrip = this.cmSaveDoctor;
            this.txtDoctorName.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtDoctorName.FocusHighlightColor = System.Drawing.Color.Yellow;
            this.txtDoctorName.FocusHighlightEnabled = true;
            this.txtDoctorName.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.txtDoctorName.Location = new System.Drawing.Point(53, 0);
            this.txtDoctorName.MaxLength = 60;
            this.txtDoctorName.Name = "txtDoctorName";
            this.txtDoctorName.Size = new System.Drawing.Size(189, 22);
            this.txtDoctorName.TabIndex = 229;
            this.txtDoctorName.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtDoctorName.WatermarkColor = System.Drawing.SystemColors.ButtonShadow;
            this.txtDoctorName.WatermarkText = "Doctor's Name";
            this.txtDoctorName.TextChanged += new System.EventHandler(this.txtDoctorName_TextChanged);
            this.txtDoctorName.Enter += new System.EventHandler(this.txtDoctorName_Enter);
            this.txtDoctorName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDoctorName_KeyDown);
            this.txtDoctorName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDoctorName_KeyPress);
            
            
            // labelX4
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelX4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelX4.Location = new System.Drawing.Point(0, 0);
            this.labelX4.Name = "labelX4";
            this.labelX4.PaddingTop = 2;
            this.labelX4.Size = new System.Drawing.Size(53, 21);
            this.labelX4.TabIndex  = 239; this.labelX4.Text = "Doctor :";
            this.labelX4.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labelX4.TextLineAlignment = System.Drawing.StringAlignment.Near;
            // txtrt
            this.txtrt.BackColor = System.Drawing.Color.White;
            this.txtrt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtrt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtrt.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtrt.DisabledBackColor = System.Drawing.Color.White;
            this.txtrt.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtrt.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtrt.Enabled = false;
            this.txtrt.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.txtrt.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.txtrt.Increment = 1;
            this.txtrt.Location = new System.Drawing.Point(307, 0);
            this.txtrt.Name = "txtrt";
            this.txtrt.Size = new System.Drawing.Size(2, 23);
            this.txtrt.TabIndex = 228;
            this.txtrt.Visible = false;
            // labelX3
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelX3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelX3.Location = new System.Drawing.Point(1037, 0);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(53, 21);
            this.labelX3.TabIndex = 225;
            this.labelX3.Text = "Disc % :";
            this.labelX3.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labelX3.Visible = false;

            // panelDisc
            this.panelDisc.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.panelDisc.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelDisc.Controls.Add(this.txtdsc);
            this.panelDisc.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelDisc.Location = new System.Drawing.Point(1090, 0);
            this.panelDisc.Name = "panelDisc";
            this.panelDisc.Size = new System.Drawing.Size(55, 21);
            this.panelDisc.TabIndex = 8;
            this.panelDisc.Visible = false;
            // txtdsc
            this.txtdsc.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtdsc.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtdsc.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtdsc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtdsc.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.txtdsc.ForeColor = System.Drawing.Color.Maroon;
            this.txtdsc.Increment = 1;
            this.txtdsc.Location = new System.Drawing.Point(0, 0);
            this.txtdsc.MaxValue = 99.99;
            this.txtdsc.MinValue = -99.99;
            this.txtdsc.Name = "txtdsc";
            this.txtdsc.ShowUpDown = true;
            this.txtdsc.Size = new System.Drawing.Size(51, 22);
            this.txtdsc.TabIndex = 12;
            this.txtdsc.Visible = false;
            this.txtdsc.ValueChanged += new System.EventHandler(this.txtdsc_ValueChanged);
            this.txtdsc.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtdsc_KeyPress);
            this.txtdsc.Leave += new System.EventHandler(this.txtdsc_Leave);

            // panel2
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(307, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(0, 21);
            this.panel2.TabIndex = 1;
            // txt_TIN1
            this.txt_TIN1.BackColor = System.Drawing.Color.White;
            this.txt_TIN1.Border.Class = "TextBoxBorder";
            this.txt_TIN1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txt_TIN1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_TIN1.Dock = System.Windows.Forms.DockStyle.Left;
            this.txt_TIN1.FocusHighlightColor = System.Drawing.Color.Yellow;
            this.txt_TIN1.FocusHighlightEnabled = true;
            this.txt_TIN1.Location = new System.Drawing.Point(213, 0);
            this.txt_TIN1.Name = "txt_TIN1";
            this.txt_TIN1.Size = new System.Drawing.Size(94, 20);
            this.txt_TIN1.TabIndex = 240;
            this.txt_TIN1.Visible = false;
            this.txt_TIN1.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txt_TIN1.WatermarkText = "GSTIN";
            this.txt_TIN1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_TIN1_KeyPress);

            // txtPatientTown
            this.txtPatientTown.Border.Class = "TextBoxBorder";
            this.txtPatientTown.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPatientTown.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPatientTown.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtPatientTown.FocusHighlightColor = System.Drawing.Color.Yellow;
            this.txtPatientTown.FocusHighlightEnabled = true;
            this.txtPatientTown.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.txtPatientTown.Location = new System.Drawing.Point(0, 0);
            this.txtPatientTown.MaxLength = 30;
            this.txtPatientTown.Name = "txtPatientTown";
            this.txtPatientTown.Size = new System.Drawing.Size(213, 22);
            this.txtPatientTown.TabIndex = 237;
            this.txtPatientTown.Visible = false;
            this.txtPatientTown.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtPatientTown.WatermarkColor = System.Drawing.SystemColors.ButtonShadow;
            this.txtPatientTown.WatermarkText = "Town";
            this.txtPatientTown.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPatientTown_KeyPress);
            this.txtPatientTown.Leave += new System.EventHandler(this.txtPatientTown_Leave);
            
            // panelDiscAmt
            this.panelDiscAmt.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelDiscAmt.Controls.Add(this.txtDscAmt);
            this.panelDiscAmt.Controls.Add(this.txtDisAmt);
            this.panelDiscAmt.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelDiscAmt.Location = new System.Drawing.Point(1145, 0);
            this.panelDiscAmt.Name = "panelDiscAmt";
            this.panelDiscAmt.Size = new System.Drawing.Size(10, 21);
            this.panelDiscAmt.TabIndex = 10;
            this.panelDiscAmt.Visible = false;

            // txtDscAmt
            this.txtDscAmt.BackColor = System.Drawing.Color.White;
            this.txtDscAmt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtDscAmt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtDscAmt.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtDscAmt.DisabledBackColor = System.Drawing.Color.White;
            this.txtDscAmt.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtDscAmt.Dock = System.Windows.Forms.DockStyle.Fill;
        }
    }
}
