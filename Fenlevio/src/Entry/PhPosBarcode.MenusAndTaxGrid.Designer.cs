#pragma warning disable 109

namespace Fenlevio.Entry {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using DevComponents.DotNetBar;
    using DevComponents.Editors;
    using DevComponents.DotNetBar.Controls;
    public partial class PhPosBarcode : Form {
        private void InitializeComponentPart3() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PhPosBarcode));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            this.cmStype.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.billPreviewToolStripMenuItem,
            this.columnsSettingToolStripMenuItem,
            this.toolStripMenuItem7,
            this.tolstripSalesOnRetRate,
            this.toolStripMenuItem4,
            this.cmenuSales,
            this.cmenuSalesReturn,
            this.cmenuDefective,
            this.toolStripMenuItem6,
            this.cmJioMoney,
            this.customerReminderToolStripMenuItem,
            this.returnBarcodeToolStripMenuItem});
            this.cmStype.Name = "cmUpdatePrd";
            this.cmStype.ShowImageMargin = false;
            this.cmStype.ShowItemToolTips = false;
            this.cmStype.Size = new System.Drawing.Size(164, 236);
            // 
            // billPreviewToolStripMenuItem
            // 
            this.billPreviewToolStripMenuItem.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.billPreviewToolStripMenuItem.Name = "billPreviewToolStripMenuItem";
            this.billPreviewToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.billPreviewToolStripMenuItem.Text = "Bill Preview Off";
            this.billPreviewToolStripMenuItem.Click += new System.EventHandler(this.billPreviewToolStripMenuItem_Click);
            // 
            // columnsSettingToolStripMenuItem
            // 
            this.columnsSettingToolStripMenuItem.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.columnsSettingToolStripMenuItem.Name = "columnsSettingToolStripMenuItem";
            this.columnsSettingToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.columnsSettingToolStripMenuItem.Text = "Columns Setting";
            this.columnsSettingToolStripMenuItem.Click += new System.EventHandler(this.columnsSettingToolStripMenuItem_Click);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(163, 22);
            this.toolStripMenuItem7.Text = "Restore Lost Data";
            this.toolStripMenuItem7.Click += new System.EventHandler(this.toolStripMenuItem7_Click);
            // 
            // tolstripSalesOnRetRate
            // 
            this.tolstripSalesOnRetRate.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.tolstripSalesOnRetRate.ForeColor = System.Drawing.Color.Black;
            this.tolstripSalesOnRetRate.Name = "tolstripSalesOnRetRate";
            this.tolstripSalesOnRetRate.Size = new System.Drawing.Size(163, 22);
            this.tolstripSalesOnRetRate.Text = "Sales On ";
            this.tolstripSalesOnRetRate.Click += new System.EventHandler(this.tolstripSalesOnRetRate_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(160, 6);
            // 
            // cmenuSales
            // 
            this.cmenuSales.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.cmenuSales.Name = "cmenuSales";
            this.cmenuSales.Size = new System.Drawing.Size(163, 22);
            this.cmenuSales.Text = "Sales";
            this.cmenuSales.Click += new System.EventHandler(this.cmenuSales_Click);
            // 
            // cmenuSalesReturn
            // 
            this.cmenuSalesReturn.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.cmenuSalesReturn.Name = "cmenuSalesReturn";
            this.cmenuSalesReturn.Size = new System.Drawing.Size(163, 22);
            this.cmenuSalesReturn.Text = "Sales Return";
            this.cmenuSalesReturn.Click += new System.EventHandler(this.cmenuSalesReturn_Click);
            // 
            // cmenuDefective
            // 
            this.cmenuDefective.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.cmenuDefective.Name = "cmenuDefective";
            this.cmenuDefective.Size = new System.Drawing.Size(163, 22);
            this.cmenuDefective.Text = "Defective";
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(160, 6);
            // 
            // cmJioMoney
            // 
            this.cmJioMoney.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.cmJioMoney.ForeColor = System.Drawing.Color.Fuchsia;
            this.cmJioMoney.Name = "cmJioMoney";
            this.cmJioMoney.Size = new System.Drawing.Size(163, 22);
            this.cmJioMoney.Text = "Jio Money";
            this.cmJioMoney.Click += new System.EventHandler(this.cmJioMoney_Click);
            // 
            // customerReminderToolStripMenuItem
            // 
            this.customerReminderToolStripMenuItem.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.customerReminderToolStripMenuItem.Name = "customerReminderToolStripMenuItem";
            this.customerReminderToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.customerReminderToolStripMenuItem.Text = "Customer Reminder";
            this.customerReminderToolStripMenuItem.Click += new System.EventHandler(this.customerReminderToolStripMenuItem_Click);
            // 
            // returnBarcodeToolStripMenuItem
            // 
            this.returnBarcodeToolStripMenuItem.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.returnBarcodeToolStripMenuItem.Name = "returnBarcodeToolStripMenuItem";
            this.returnBarcodeToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.returnBarcodeToolStripMenuItem.Text = "Return Barcode";
            this.returnBarcodeToolStripMenuItem.Click += new System.EventHandler(this.returnBarcodeToolStripMenuItem_Click);
            // 
            // DGV_InvTax
            // 
            this.DGV_InvTax.AllowUserToAddRows = false;
            this.DGV_InvTax.AllowUserToOrderColumns = true;
            this.DGV_InvTax.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DGV_InvTax.BackgroundColor = System.Drawing.SystemColors.GradientActiveCaption;
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle22.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle22.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle22.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle22.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle22.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV_InvTax.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle22;
            this.DGV_InvTax.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CTaxid,
            this.ColTaxType,
            this.ColPrdVal,
            this.ColTaxVal,
            this.ColMRP1,
            this.ColDrNote,
            this.ColCrNote,
            this.ColBrnid1});
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle23.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle23.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle23.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle23.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle23.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGV_InvTax.DefaultCellStyle = dataGridViewCellStyle23;
            this.DGV_InvTax.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.DGV_InvTax.Location = new System.Drawing.Point(0, 539);
            this.DGV_InvTax.Name = "DGV_InvTax";
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle24.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle24.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle24.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle24.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle24.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle24.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV_InvTax.RowHeadersDefaultCellStyle = dataGridViewCellStyle24;
            this.DGV_InvTax.RowHeadersVisible = false;
            this.DGV_InvTax.Size = new System.Drawing.Size(476, 138);
            this.DGV_InvTax.TabIndex = 10024;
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
            this.ColPrdVal.Increment = 1;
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
            this.ColTaxVal.Increment = 1;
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
            this.ColMRP1.Increment = 1;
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
            // panelBtn
            // 
            this.panelBtn.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelBtn.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelBtn.Controls.Add(this.lblTotQty);
            this.panelBtn.Controls.Add(this.txtCurDt);
            this.panelBtn.Controls.Add(this.txtBillFormatName);
            this.panelBtn.Controls.Add(this.lblInvdt);
            this.panelBtn.Controls.Add(this.panelPrate);
            this.panelBtn.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBtn.Location = new System.Drawing.Point(0, 546);
            this.panelBtn.Name = "panelBtn";
            this.panelBtn.Size = new System.Drawing.Size(1038, 22);
            this.panelBtn.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelBtn.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelBtn.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelBtn.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelBtn.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.None;
            this.panelBtn.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelBtn.Style.GradientAngle = 90;
            this.panelBtn.TabIndex = 220;
            // 
            // lblTotQty
            // 
            this.lblTotQty.BackgroundStyle.Class = "";
            this.lblTotQty.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblTotQty.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblTotQty.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotQty.Location = new System.Drawing.Point(435, 0);
            this.lblTotQty.Name = "lblTotQty";
            this.lblTotQty.Size = new System.Drawing.Size(126, 22);
            this.lblTotQty.TabIndex = 225;
            this.lblTotQty.TextAlignment = System.Drawing.StringAlignment.Far;
            this.lblTotQty.DoubleClick += new System.EventHandler(this.lblTotQty_DoubleClick);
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
            this.txtCurDt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.txtCurDt.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.txtCurDt.Location = new System.Drawing.Point(344, 0);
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
            this.txtCurDt.Size = new System.Drawing.Size(91, 21);
            this.txtCurDt.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.txtCurDt.TabIndex = 10036;
            this.txtCurDt.Value = new System.DateTime(2012, 3, 13, 0, 0, 0, 0);
            this.txtCurDt.Visible = false;
            // 
            // txtBillFormatName
            // 
            this.txtBillFormatName.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtBillFormatName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBillFormatName.Location = new System.Drawing.Point(292, 0);
            this.txtBillFormatName.Name = "txtBillFormatName";
            this.txtBillFormatName.Size = new System.Drawing.Size(52, 22);
            this.txtBillFormatName.TabIndex = 10038;
            this.txtBillFormatName.Visible = false;
            this.txtBillFormatName.Leave += new System.EventHandler(this.txtBillFormatName_Leave);
            // 
            // lblInvdt
            // 
            this.lblInvdt.BackgroundStyle.Class = "";
            this.lblInvdt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblInvdt.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblInvdt.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInvdt.Location = new System.Drawing.Point(221, 0);
            this.lblInvdt.Name = "lblInvdt";
            this.lblInvdt.Size = new System.Drawing.Size(71, 22);
            this.lblInvdt.TabIndex = 10039;
            this.lblInvdt.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // panelPrate
            // 
            this.panelPrate.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelPrate.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelPrate.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelPrate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelPrate.Location = new System.Drawing.Point(0, 0);
            this.panelPrate.Name = "panelPrate";
            this.panelPrate.Size = new System.Drawing.Size(221, 22);
            this.panelPrate.Style.Alignment = System.Drawing.StringAlignment.Far;
            this.panelPrate.Style.BackColor1.Color = System.Drawing.Color.FromArgb(239, 246, 253);
            this.panelPrate.Style.BackColor2.Color = System.Drawing.Color.FromArgb(216, 228, 242);
            this.panelPrate.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelPrate.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.None;
            this.panelPrate.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelPrate.Style.GradientAngle = 90;
            this.panelPrate.TabIndex = 10035;
            // 
            // panelLT
            // 
            this.panelLT.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelLT.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelLT.Controls.Add(this.txtBarcdPrd);
            this.panelLT.Controls.Add(this.txtMrk);
            this.panelLT.Controls.Add(this.textBoxX5);
            this.panelLT.Controls.Add(this.textBoxX4);
            this.panelLT.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelLT.Location = new System.Drawing.Point(0, 0);
            this.panelLT.Name = "panelLT";
            this.panelLT.Size = new System.Drawing.Size(1038, 19);
            this.panelLT.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelLT.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelLT.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelLT.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelLT.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelLT.Style.GradientAngle = 90;
            this.panelLT.TabIndex = 0;
            // 
            // txtBarcdPrd
            // 
            this.txtBarcdPrd.Border.Class = "TextBoxBorder";
            this.txtBarcdPrd.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtBarcdPrd.CharacterCasing = CharacterCasing.Upper;
            this.txtBarcdPrd.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtBarcdPrd.FocusHighlightEnabled = true;
            this.txtBarcdPrd.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBarcdPrd.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtBarcdPrd.Location = new System.Drawing.Point(0, 0);
            this.txtBarcdPrd.Name = "txtBarcdPrd";
            this.txtBarcdPrd.Size = new System.Drawing.Size(221, 22);
            this.txtBarcdPrd.TabIndex = 0;
            this.txtBarcdPrd.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtBarcdPrd.WatermarkColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.txtBarcdPrd.WatermarkText = "Scan Barcode / Products Name";
            this.txtBarcdPrd.TextChanged += new System.EventHandler(this.txtBarcdPrd_TextChanged);
            this.txtBarcdPrd.Enter += new System.EventHandler(this.txtBarcdPrd_Enter);
            this.txtBarcdPrd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBarcdPrd_KeyDown);
            this.txtBarcdPrd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBarcdPrd_KeyPress);
            // 
            // txtMrk
            // 
            this.txtMrk.Border.Class = "TextBoxBorder";
            this.txtMrk.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMrk.CharacterCasing = CharacterCasing.Upper;
            this.txtMrk.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtMrk.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMrk.Location = new System.Drawing.Point(927, 0);
            this.txtMrk.Name = "txtMrk";
            this.txtMrk.Size = new System.Drawing.Size(82, 26);
            this.txtMrk.TabIndex = 7;
            this.txtMrk.Visible = false;
            this.txtMrk.WatermarkText = "Mark";
            this.txtMrk.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMrk_KeyPress);
            this.txtMrk.MouseEnter += new System.EventHandler(this.txtMrk_MouseEnter);
            // 
            // textBoxX5
            // 
            this.textBoxX5.Border.Class = "TextBoxBorder";
            this.textBoxX5.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxX5.Dock = System.Windows.Forms.DockStyle.Right;
            this.textBoxX5.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxX5.Location = new System.Drawing.Point(1009, 0);
            this.textBoxX5.Name = "textBoxX5";
            this.textBoxX5.Size = new System.Drawing.Size(16, 32);
            this.textBoxX5.TabIndex = 9;
            this.textBoxX5.Visible = false;
            // 
            // textBoxX4
            // 
            this.textBoxX4.Border.Class = "TextBoxBorder";
            this.textBoxX4.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxX4.Dock = System.Windows.Forms.DockStyle.Right;
            this.textBoxX4.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxX4.Location = new System.Drawing.Point(1025, 0);
            this.textBoxX4.Name = "textBoxX4";
            this.textBoxX4.Size = new System.Drawing.Size(13, 32);
            this.textBoxX4.TabIndex = 8;
            this.textBoxX4.Visible = false;
            // 
            // cmnuCreditPaid
            // 
            this.cmnuCreditPaid.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.cmnuCreditPaid.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsriptPaidAmt});
            this.cmnuCreditPaid.Name = "contextMenuStrip1";
            this.cmnuCreditPaid.ShowImageMargin = false;
            this.cmnuCreditPaid.Size = new System.Drawing.Size(134, 26);
            // 
            // tsriptPaidAmt
            // 
            this.tsriptPaidAmt.Name = "tsriptPaidAmt";
            this.tsriptPaidAmt.Size = new System.Drawing.Size(133, 22);
            this.tsriptPaidAmt.Text = "Paid Amount";
            // 
            // ShowInvs
            // 
            this.ShowInvs.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.ShowInvs.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1});
            this.ShowInvs.Name = "contextMenuStrip1";
            this.ShowInvs.ShowImageMargin = false;
            this.ShowInvs.Size = new System.Drawing.Size(125, 26);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(124, 22);
            this.toolStripMenuItem1.Text = "All Invoices";
            // 
            // cmCardMemb
            // 
            this.cmCardMemb.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem2,
            this.toolStripMenuItem3,
            this.exportCardMembersToolStripMenuItem});
            this.cmCardMemb.Name = "cmUpdatePrd";
            this.cmCardMemb.ShowImageMargin = false;
            this.cmCardMemb.ShowItemToolTips = false;
            this.cmCardMemb.Size = new System.Drawing.Size(177, 54);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.toolStripMenuItem2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(176, 22);
            this.toolStripMenuItem2.Text = "Update Card Members";
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(173, 6);
            // 
            // exportCardMembersToolStripMenuItem
            // 
            this.exportCardMembersToolStripMenuItem.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.exportCardMembersToolStripMenuItem.Name = "exportCardMembersToolStripMenuItem";
            this.exportCardMembersToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.exportCardMembersToolStripMenuItem.Text = "Export Card Members";
            this.exportCardMembersToolStripMenuItem.Click += new System.EventHandler(this.exportCardMembersToolStripMenuItem_Click);
            // 
            // tabItem4
            // 
            this.tabItem4.Name = "tabItem4";
            this.tabItem4.Text = "&Sales Man";
            // 
            // TotSale
            // 
            this.TotSale.Name = "TotSale";
            this.TotSale.Text = "Tota&l Sales";
            // 
            // tabItem3
            // 
            this.tabItem3.Name = "tabItem3";
            this.tabItem3.Text = "tabItem9";
            // 
            // panelBarcodeDwn
            // 
            this.panelBarcodeDwn.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelBarcodeDwn.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelBarcodeDwn.Controls.Add(this.panleRemind);
            this.panelBarcodeDwn.Controls.Add(this.txtBarcdDwn);
            this.panelBarcodeDwn.Controls.Add(this.panelEx4);
            this.panelBarcodeDwn.Location = new System.Drawing.Point(419, 222);
            this.panelBarcodeDwn.Name = "panelBarcodeDwn";
            this.panelBarcodeDwn.Size = new System.Drawing.Size(152, 78);
            this.panelBarcodeDwn.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelBarcodeDwn.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelBarcodeDwn.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelBarcodeDwn.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelBarcodeDwn.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelBarcodeDwn.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelBarcodeDwn.Style.GradientAngle = 90;
            this.panelBarcodeDwn.TabIndex = 10018;
            this.panelBarcodeDwn.Visible = false;
            this.panelBarcodeDwn.VisibleChanged += new System.EventHandler(this.panelBarcodeDwn_VisibleChanged);
            // 
            // panleRemind
            // 
            this.panleRemind.CanvasColor = System.Drawing.SystemColors.Control;
            this.panleRemind.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panleRemind.Controls.Add(this.dateRemind);
            this.panleRemind.Controls.Add(this.nmUpDown);
            this.panleRemind.Controls.Add(this.label1);
            this.panleRemind.Dock = System.Windows.Forms.DockStyle.Top;
            this.panleRemind.Location = new System.Drawing.Point(0, 0);
            this.panleRemind.Name = "panleRemind";
            this.panleRemind.Size = new System.Drawing.Size(152, 21);
            this.panleRemind.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panleRemind.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panleRemind.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panleRemind.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panleRemind.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panleRemind.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panleRemind.Style.GradientAngle = 90;
            this.panleRemind.TabIndex = 4;
            // 
            // dateRemind
            // 
            this.dateRemind.AllowDrop = true;
            this.dateRemind.AntiAlias = true;
            this.dateRemind.AutoAdvance = true;
            this.dateRemind.AutoOffFreeTextEntry = true;
            this.dateRemind.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dateRemind.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateRemind.ButtonCustom.Image = ((System.Drawing.Image)(resources.GetObject("dateRemind.ButtonCustom.Image")));
            this.dateRemind.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dateRemind.ButtonDropDown.Visible = true;
            this.dateRemind.CustomFormat = "dd/MM/yyyy";
            this.dateRemind.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dateRemind.FocusHighlightColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.dateRemind.FocusHighlightEnabled = true;
            this.dateRemind.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.dateRemind.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dateRemind.Location = new System.Drawing.Point(70, 0);
            this.dateRemind.MonthCalendar.AnnuallyMarkedDates = new DateTime[0];
            this.dateRemind.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.dateRemind.MonthCalendar.BackgroundStyle.Class = "";
            this.dateRemind.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateRemind.MonthCalendar.ClearButtonVisible = true;
            this.dateRemind.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dateRemind.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dateRemind.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dateRemind.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dateRemind.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dateRemind.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dateRemind.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.dateRemind.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateRemind.MonthCalendar.DisplayMonth = new DateTime(2010, 9, 1, 0, 0, 0, 0);
            this.dateRemind.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
            this.dateRemind.MonthCalendar.MarkedDates = new DateTime[0];
            this.dateRemind.MonthCalendar.MonthlyMarkedDates = new DateTime[0];
            this.dateRemind.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dateRemind.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dateRemind.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dateRemind.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.dateRemind.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateRemind.MonthCalendar.TodayButtonVisible = true;
            this.dateRemind.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[0];
            this.dateRemind.Name = "dateRemind";
            this.dateRemind.Size = new System.Drawing.Size(82, 21);
            this.dateRemind.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dateRemind.TabIndex = 10028;
            // 
            // nmUpDown
            // 
            this.nmUpDown.Dock = System.Windows.Forms.DockStyle.Left;
            this.nmUpDown.Location = new System.Drawing.Point(31, 0);
            this.nmUpDown.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nmUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nmUpDown.Name = "nmUpDown";
            this.nmUpDown.Size = new System.Drawing.Size(39, 20);
            this.nmUpDown.TabIndex = 3;
            this.nmUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nmUpDown.Value = new decimal(new int[] {
            7,
            0,
            0,
            0});
            this.nmUpDown.ValueChanged += new System.EventHandler(this.numericUpDown1_ValueChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Dock = System.Windows.Forms.DockStyle.Left;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(31, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "Days";
            // 
            // txtBarcdDwn
            // 
            this.txtBarcdDwn.Border.Class = "TextBoxBorder";
            this.txtBarcdDwn.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtBarcdDwn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtBarcdDwn.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBarcdDwn.Location = new System.Drawing.Point(0, 0);
            this.txtBarcdDwn.Name = "txtBarcdDwn";
            this.txtBarcdDwn.Size = new System.Drawing.Size(152, 23);
            this.txtBarcdDwn.TabIndex = 3;
            this.txtBarcdDwn.Visible = false;
            this.txtBarcdDwn.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtBarcdDwn.WatermarkText = "Enter Barcode";
            // 
            // panelEx4
            // 
            this.panelEx4.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx4.Controls.Add(this.btnDwn);
            this.panelEx4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx4.Location = new System.Drawing.Point(0, 57);
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Size = new System.Drawing.Size(152, 21);
            this.panelEx4.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx4.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx4.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx4.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx4.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx4.Style.GradientAngle = 90;
            this.panelEx4.TabIndex = 2;
            // 
            // btnDwn
            // 
            this.btnDwn.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDwn.CallBasePaintBackground = true;
            this.btnDwn.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnDwn.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnDwn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDwn.Location = new System.Drawing.Point(90, 0);
            this.btnDwn.Name = "btnDwn";
            this.btnDwn.Size = new System.Drawing.Size(62, 21);
            this.btnDwn.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnDwn.TabIndex = 0;
            this.btnDwn.Text = "Save";
            this.btnDwn.Click += new System.EventHandler(this.btnDwn_Click);
            // 
            // panelBat
            // 
            this.panelBat.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelBat.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelBat.Controls.Add(this.DGV_Batch);
            this.panelBat.Controls.Add(this.txtBatch);
            this.panelBat.Controls.Add(this.panelBatchTop);
            this.panelBat.Location = new System.Drawing.Point(514, 372);
            this.panelBat.Name = "panelBat";
            this.panelBat.Size = new System.Drawing.Size(188, 63);
            this.panelBat.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelBat.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelBat.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelBat.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelBat.Style.BorderWidth = 10;
            this.panelBat.Style.CornerDiameter = 15;
            this.panelBat.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelBat.Style.GradientAngle = 90;
            this.panelBat.TabIndex = 10019;
            this.panelBat.Visible = false;
            this.panelBat.VisibleChanged += new System.EventHandler(this.panelBat_VisibleChanged);
            // 
            // DGV_Batch
            // 
            this.DGV_Batch.AllowUserToAddRows = false;
            this.DGV_Batch.AllowUserToDeleteRows = false;
            this.DGV_Batch.AllowUserToResizeColumns = false;
            this.DGV_Batch.AllowUserToResizeRows = false;
            this.DGV_Batch.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DGV_Batch.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.DGV_Batch.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle25.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle25.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle25.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle25.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle25.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle25.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV_Batch.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle25;
            this.DGV_Batch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle26.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle26.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle26.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle26.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle26.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle26.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGV_Batch.DefaultCellStyle = dataGridViewCellStyle26;
            this.DGV_Batch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGV_Batch.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.DGV_Batch.Location = new System.Drawing.Point(0, 42);
            this.DGV_Batch.Name = "DGV_Batch";
            this.DGV_Batch.ReadOnly = true;
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle27.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle27.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle27.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle27.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle27.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle27.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV_Batch.RowHeadersDefaultCellStyle = dataGridViewCellStyle27;
            this.DGV_Batch.RowHeadersVisible = false;
            this.DGV_Batch.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.DGV_Batch.Size = new System.Drawing.Size(188, 21);
            this.DGV_Batch.TabIndex = 1;
            this.DGV_Batch.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_Batch_CellClick);
            this.DGV_Batch.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.DGV_Batch_CellFormatting);
            // 
            // txtBatch
            // 
            this.txtBatch.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Etched;
            this.txtBatch.Border.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Etched;
            this.txtBatch.Border.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Etched;
            this.txtBatch.Border.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Etched;
            this.txtBatch.Border.Class = "TextBoxBorder";
            this.txtBatch.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtBatch.CharacterCasing = CharacterCasing.Upper;
            this.txtBatch.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtBatch.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBatch.Location = new System.Drawing.Point(0, 19);
            this.txtBatch.Name = "txtBatch";
            this.txtBatch.Size = new System.Drawing.Size(188, 23);
            this.txtBatch.TabIndex = 0;
            this.txtBatch.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtBatch.WatermarkColor = System.Drawing.Color.Gray;
            this.txtBatch.WatermarkText = "Enter text to search";
            this.txtBatch.TextChanged += new System.EventHandler(this.txtBatch_TextChanged);
            this.txtBatch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBatch_KeyDown);
            this.txtBatch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBatch_KeyPress);
            // 
            // panelBatchTop
            // 
            this.panelBatchTop.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelBatchTop.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelBatchTop.Controls.Add(this.btnBatchClose);
            this.panelBatchTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelBatchTop.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelBatchTop.Location = new System.Drawing.Point(0, 0);
            this.panelBatchTop.Name = "panelBatchTop";
            this.panelBatchTop.Size = new System.Drawing.Size(188, 19);
            this.panelBatchTop.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelBatchTop.Style.BackColor1.Color = System.Drawing.Color.FromArgb(255, 224, 192);
            this.panelBatchTop.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelBatchTop.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelBatchTop.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelBatchTop.Style.ForeColor.Color = System.Drawing.Color.FromArgb(64, 0, 0);
            this.panelBatchTop.Style.GradientAngle = 90;
            this.panelBatchTop.TabIndex = 3;
            this.panelBatchTop.Text = "Select ";
            this.panelBatchTop.Click += new System.EventHandler(this.panelBatchTop_Click);
            this.panelBatchTop.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelBatchTop_MouseDown);
            this.panelBatchTop.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelBatchTop_MouseMove);
            this.panelBatchTop.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelBatchTop_MouseUp);
            // 
            // btnBatchClose
            // 
            this.btnBatchClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnBatchClose.CallBasePaintBackground = true;
            this.btnBatchClose.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnBatchClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnBatchClose.Location = new System.Drawing.Point(166, 0);
            this.btnBatchClose.Name = "btnBatchClose";
            this.btnBatchClose.Size = new System.Drawing.Size(22, 19);
            this.btnBatchClose.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnBatchClose.TabIndex = 0;
            this.btnBatchClose.Text = "X";
            this.btnBatchClose.Click += new System.EventHandler(this.btnBatchClose_Click);
            // 
            // PanelChkLDgv
            // 
            this.PanelChkLDgv.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelChkLDgv.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PanelChkLDgv.Controls.Add(this.chklPrdLis);
            this.PanelChkLDgv.Controls.Add(this.panelClmSet);
            this.PanelChkLDgv.Controls.Add(this.panelClmSetDown);
            this.PanelChkLDgv.Location = new System.Drawing.Point(577, 176);
            this.PanelChkLDgv.Name = "PanelChkLDgv";
            this.PanelChkLDgv.Size = new System.Drawing.Size(431, 84);
            this.PanelChkLDgv.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelChkLDgv.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PanelChkLDgv.Style.BackColor2.Color = System.Drawing.Color.White;
            this.PanelChkLDgv.Style.BorderColor.Color = System.Drawing.Color.White;
            this.PanelChkLDgv.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.PanelChkLDgv.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelChkLDgv.Style.GradientAngle = 90;
            this.PanelChkLDgv.TabIndex = 10020;
            this.PanelChkLDgv.Text = "panelEx1";
            this.PanelChkLDgv.Visible = false;
            this.PanelChkLDgv.VisibleChanged += new System.EventHandler(this.PanelChkLDgv_VisibleChanged);
            // 
            // chklPrdLis
            // 
            this.chklPrdLis.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.chklPrdLis.ContextMenuStrip = this.cMenuSave;
            this.chklPrdLis.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chklPrdLis.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chklPrdLis.FormattingEnabled = true;
            this.chklPrdLis.Location = new System.Drawing.Point(0, 23);
            this.chklPrdLis.Name = "chklPrdLis";
            this.chklPrdLis.Size = new System.Drawing.Size(431, 39);
            this.chklPrdLis.TabIndex = 83;
            this.chklPrdLis.Visible = false;
            // 
            // cMenuSave
            // 
            this.cMenuSave.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.cMenuSave.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem5,
            this.cancelToolStripMenuItem1});
            this.cMenuSave.Name = "contextMenuStrip1";
            this.cMenuSave.ShowImageMargin = false;
            this.cMenuSave.Size = new System.Drawing.Size(96, 48);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(95, 22);
            this.toolStripMenuItem5.Text = "Save";
            // 
            // cancelToolStripMenuItem1
            // 
            this.cancelToolStripMenuItem1.Name = "cancelToolStripMenuItem1";
            this.cancelToolStripMenuItem1.Size = new System.Drawing.Size(95, 22);
            this.cancelToolStripMenuItem1.Text = "Cancel";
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
            this.panelClmSet.Size = new System.Drawing.Size(431, 23);
            this.panelClmSet.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelClmSet.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
        }
    }
}
