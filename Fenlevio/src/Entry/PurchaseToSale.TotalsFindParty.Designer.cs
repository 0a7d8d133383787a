using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data.SQLite;




namespace Fenlevio.Entry
{
    partial class PurchaseToSale
    {
        
            private void InitializeComponentPart6()
            {
                System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
                System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
                System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
                System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
                System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
                System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
                System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
                System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
                System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
                System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
                System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
                System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();



                // 
                    // txtDisc
                    // 
                this.txtDisc.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
                this.txtDisc.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
                this.txtDisc.DisabledBackColor = System.Drawing.Color.White;
                this.txtDisc.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Bold);
                this.txtDisc.ForeColor = System.Drawing.Color.Blue;
                this.txtDisc.Increment = 1;
                this.txtDisc.Location = new System.Drawing.Point(720, 40);
                this.txtDisc.Name = "txtDisc";
                this.txtDisc.Size = new System.Drawing.Size(95, 22);
                this.txtDisc.TabIndex = 91;
                this.txtDisc.Visible = false;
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
                this.txtsubtotal.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Bold);
                this.txtsubtotal.ForeColor = System.Drawing.SystemColors.ActiveCaption;
                this.txtsubtotal.Increment = 1;
                this.txtsubtotal.Location = new System.Drawing.Point(929, 5);
                this.txtsubtotal.Name = "txtsubtotal";
                this.txtsubtotal.Size = new System.Drawing.Size(95, 22);
                this.txtsubtotal.TabIndex = 90;
                this.txtsubtotal.ValueChanged += new System.EventHandler(this.txtsubtotal_ValueChanged);
                // 
                // txttot
                // 
                this.txttot.BackColor = System.Drawing.Color.White;
                this.txttot.BackgroundStyle.Class = "DateTimeInputBackground";
                this.txttot.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
                this.txttot.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
                this.txttot.DisabledForeColor = System.Drawing.Color.Blue;
                this.txttot.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Bold);
                this.txttot.ForeColor = System.Drawing.Color.Blue;
                this.txttot.Increment = 1;
                this.txttot.Location = new System.Drawing.Point(929, 51);
                this.txttot.Name = "txttot";
                this.txttot.ShowUpDown = true;
                this.txttot.Size = new System.Drawing.Size(95, 22);
                this.txttot.TabIndex = 26;
                this.txttot.ValueChanged += new System.EventHandler(this.txttot_ValueChanged);
                this.txttot.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txttot_KeyPress);
                // 
                // txtDrAmt
                // 
                this.txtDrAmt.BackgroundStyle.Class = "DateTimeInputBackground";
                this.txtDrAmt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
                this.txtDrAmt.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
                this.txtDrAmt.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.txtDrAmt.ForeColor = System.Drawing.Color.Blue;
                this.txtDrAmt.Increment = 1;
                this.txtDrAmt.Location = new System.Drawing.Point(720, 89);
                this.txtDrAmt.Name = "txtDrAmt";
                this.txtDrAmt.ShowUpDown = true;
                this.txtDrAmt.Size = new System.Drawing.Size(95, 22);
                this.txtDrAmt.TabIndex = 23;
                this.txtDrAmt.Visible = false;
                this.txtDrAmt.ValueChanged += new System.EventHandler(this.txtDrAmt_ValueChanged);
                this.txtDrAmt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDrAmt_KeyPress);
                this.txtDrAmt.Leave += new System.EventHandler(this.txtDrAmt_Leave);
                // 
                // txtDiscp
                // 
                this.txtDiscp.AccessibleName = "+";
                this.txtDiscp.BackgroundStyle.Class = "DateTimeInputBackground";
                this.txtDiscp.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
                this.txtDiscp.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
                this.txtDiscp.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Bold);
                this.txtDiscp.Increment = 1;
                this.txtDiscp.Location = new System.Drawing.Point(652, 40);
                this.txtDiscp.MaxValue = 99.99;
                this.txtDiscp.MinValue = -99.99;
                this.txtDiscp.Name = "txtDiscp";
                this.txtDiscp.ShowUpDown = true;
                this.txtDiscp.Size = new System.Drawing.Size(65, 22);
                this.txtDiscp.TabIndex = 21;
                this.txtDiscp.Visible = false;
                this.txtDiscp.ValueChanged += new System.EventHandler(this.txtDiscp_ValueChanged);
                this.txtDiscp.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDiscp_KeyPress);
                this.labelX10.Anchor = System.Windows.Forms.AnchorStyles.Right;
                this.labelX10.BackgroundStyle.Class = "";
                this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
                this.labelX10.Font = new System.Drawing.Font("Arial", 9.0F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.labelX10.Location = new System.Drawing.Point(853, 55);
                this.labelX10.Name = "labelX10";
                this.labelX10.Size = new System.Drawing.Size(73, 14);
                this.labelX10.TabIndex = 85;
                this.labelX10.Text = "TOTAL :";
                this.labelX10.TextAlignment = System.Drawing.StringAlignment.Far;
                this.labelX9.Anchor = System.Windows.Forms.AnchorStyles.Right;
                this.labelX9.BackgroundStyle.Class = "";
                this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
                this.labelX9.Font = new System.Drawing.Font("Arial", 9.0F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.labelX9.Location = new System.Drawing.Point(589, -1);
                this.labelX9.Name = "labelX9";
                this.labelX9.Size = new System.Drawing.Size(61, 17);
                this.labelX9.TabIndex = 83;
                this.labelX9.Text = "Disc % :";
                this.labelX9.TextAlignment = System.Drawing.StringAlignment.Far;
                this.labelX9.Visible = false;
                this.labelX8.Anchor = System.Windows.Forms.AnchorStyles.Right;
                this.labelX8.BackgroundStyle.Class = "";
                this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
                this.labelX8.Font = new System.Drawing.Font("Arial", 9.0F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.labelX8.Location = new System.Drawing.Point(853, 6);
                this.labelX8.Name = "labelX8";
                this.labelX8.Size = new System.Drawing.Size(73, 15);
                this.labelX8.TabIndex = 82;
                this.labelX8.Text = "Sub Total :";
                this.labelX8.TextAlignment = System.Drawing.StringAlignment.Far;
                // 
                // txtCrAmt
                // 
                this.txtCrAmt.BackgroundStyle.Class = "DateTimeInputBackground";
                this.txtCrAmt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
                this.txtCrAmt.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
                this.txtCrAmt.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Bold);
                this.txtCrAmt.ForeColor = System.Drawing.Color.Blue;
                this.txtCrAmt.Increment = 1;
                this.txtCrAmt.Location = new System.Drawing.Point(720, 108);
                this.txtCrAmt.Name = "txtCrAmt";
                this.txtCrAmt.ShowUpDown = true;
                this.txtCrAmt.Size = new System.Drawing.Size(95, 22);
                this.txtCrAmt.TabIndex = 25;
                this.txtCrAmt.Visible = false;
                this.txtCrAmt.ValueChanged += new System.EventHandler(this.txtCrAmt_ValueChanged);
                this.txtCrAmt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCrAmt_KeyPress);
                this.txtCrAmt.Leave += new System.EventHandler(this.txtCrAmt_Leave);
                // 
                // PanelFind
                // 
                this.PanelFind.CanvasColor = System.Drawing.SystemColors.Control;
                this.PanelFind.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
                this.PanelFind.Controls.Add(this.panelEx4);
                this.PanelFind.Controls.Add(this.groupPanel1);
                this.PanelFind.Location = new System.Drawing.Point(61, 184);
                this.PanelFind.Name = "PanelFind";
                this.PanelFind.Size = new System.Drawing.Size(250, 61);
                this.PanelFind.Style.Alignment = System.Drawing.StringAlignment.Center;
                this.PanelFind.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
                this.PanelFind.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
                this.PanelFind.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
                this.PanelFind.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
                this.PanelFind.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
                this.PanelFind.Style.GradientAngle = 90;
                this.PanelFind.TabIndex = 209;
                this.PanelFind.Visible = false;
                this.PanelFind.VisibleChanged += new System.EventHandler(this.PanelFind_VisibleChanged);
                // 
                // panelEx4
                // 
                this.panelEx4.CanvasColor = System.Drawing.SystemColors.Control;
                this.panelEx4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
                this.panelEx4.Controls.Add(this.DgvRateCheck);
                this.panelEx4.Controls.Add(this.DGV_Invoice);
                this.panelEx4.Controls.Add(this.Dt_InputC);
                this.panelEx4.Controls.Add(this.DgvRateChk);
                this.panelEx4.Dock = System.Windows.Forms.DockStyle.Fill;
                this.panelEx4.Location = new System.Drawing.Point(0, 20);
                this.panelEx4.Name = "panelEx4";
                this.panelEx4.Size = new System.Drawing.Size(250, 41);
                this.panelEx4.Style.Alignment = System.Drawing.StringAlignment.Center;
                this.panelEx4.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
                this.panelEx4.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
                this.panelEx4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
                this.panelEx4.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
                this.panelEx4.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
                this.panelEx4.Style.GradientAngle = 90;
                this.panelEx4.TabIndex = 5;
                // 
                // DgvRateCheck
                // 
                this.DgvRateCheck.AllowUserToAddRows = false;
                this.DgvRateCheck.AllowUserToResizeRows = false;
                this.DgvRateCheck.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
                dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
                dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
                dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
                dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
                dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
                dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
                this.DgvRateCheck.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
                this.DgvRateCheck.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
                this.DgvRateCheck.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewCheckBoxColumn1});
                dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
                dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
                dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
                dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
                dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.ControlText;
                dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
                this.DgvRateCheck.DefaultCellStyle = dataGridViewCellStyle6;
                this.DgvRateCheck.Dock = System.Windows.Forms.DockStyle.Fill;
                this.DgvRateCheck.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
                this.DgvRateCheck.Location = new System.Drawing.Point(0, 0);
                this.DgvRateCheck.Name = "DgvRateCheck";
                this.DgvRateCheck.ReadOnly = true;
                dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
                dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
                dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
                dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
                dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
                dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
                this.DgvRateCheck.RowHeadersDefaultCellStyle = dataGridViewCellStyle7;
                this.DgvRateCheck.RowHeadersVisible = false;
                this.DgvRateCheck.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
                this.DgvRateCheck.Size = new System.Drawing.Size(250, 41);
                this.DgvRateCheck.TabIndex = 10031;
                this.DgvRateCheck.Visible = false;
                this.DgvRateCheck.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.DgvRateCheck_RowPostPaint);
                // 
                // dataGridViewCheckBoxColumn1
                // 
                this.dataGridViewCheckBoxColumn1.FalseValue = "0";
                this.dataGridViewCheckBoxColumn1.HeaderText = "Select";
                this.dataGridViewCheckBoxColumn1.Name = "dataGridViewCheckBoxColumn1";
                this.dataGridViewCheckBoxColumn1.ReadOnly = true;
                this.dataGridViewCheckBoxColumn1.TrueValue = "1";
                this.dataGridViewCheckBoxColumn1.Width = 50;
                // 
                // DGV_Invoice
                // 
                this.DGV_Invoice.AllowUserToAddRows = false;
                this.DGV_Invoice.AllowUserToDeleteRows = false;
                this.DGV_Invoice.AllowUserToOrderColumns = true;
                this.DGV_Invoice.AllowUserToResizeRows = false;
                this.DGV_Invoice.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
                dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
                dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Control;
                dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
                dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
                dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
                dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
                this.DGV_Invoice.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
                this.DGV_Invoice.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
                this.DGV_Invoice.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColSelect});
                dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
                dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Window;
                dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.ControlText;
                dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
                dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.ControlText;
                dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
                this.DGV_Invoice.DefaultCellStyle = dataGridViewCellStyle9;
                this.DGV_Invoice.Dock = System.Windows.Forms.DockStyle.Fill;
                this.DGV_Invoice.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
                this.DGV_Invoice.Location = new System.Drawing.Point(0, 0);
                this.DGV_Invoice.Name = "DGV_Invoice";
                dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
                dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Control;
                dataGridViewCellStyle10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
                dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
                dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
                dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
                this.DGV_Invoice.RowHeadersDefaultCellStyle = dataGridViewCellStyle10;
                this.DGV_Invoice.RowHeadersVisible = false;
                this.DGV_Invoice.RowHeadersWidth = 5;
                this.DGV_Invoice.Size = new System.Drawing.Size(250, 41);
                this.DGV_Invoice.TabIndex = 4;
                this.DGV_Invoice.VirtualMode = true;
                this.DGV_Invoice.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_Invoice_CellDoubleClick);
                this.DGV_Invoice.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DGV_Invoice_ColumnHeaderMouseClick);
                this.DGV_Invoice.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.DGV_Invoice_DataBindingComplete);
                this.DGV_Invoice.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DGV_Invoice_KeyDown);
                // 
                // ColSelect
                // 
                this.ColSelect.FalseValue = "0";
                this.ColSelect.HeaderText = "";
                this.ColSelect.Name = "ColSelect";
                this.ColSelect.TrueValue = "1";
                this.ColSelect.Width = 30;
                this.Dt_InputC.BackgroundStyle.Class = "DateTimeInputBackground";
                this.Dt_InputC.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
                this.Dt_InputC.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
                this.Dt_InputC.ButtonDropDown.Visible = true;
                this.Dt_InputC.CustomFormat = "dd/MM/yyyy";
                this.Dt_InputC.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.Dt_InputC.Format = DevComponents.Editors.eDateTimePickerFormat.ShortDate;
                this.Dt_InputC.Location = new System.Drawing.Point(209, 27);
                this.Dt_InputC.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
                this.Dt_InputC.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
                this.Dt_InputC.MonthCalendar.BackgroundStyle.Class = "";
                this.Dt_InputC.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
                this.Dt_InputC.MonthCalendar.ClearButtonVisible = true;
                this.Dt_InputC.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
                this.Dt_InputC.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
                this.Dt_InputC.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
                this.Dt_InputC.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
                this.Dt_InputC.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemSeparator;
                this.Dt_InputC.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
                this.Dt_InputC.MonthCalendar.CommandsBackgroundStyle.Class = "";
                this.Dt_InputC.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
                this.Dt_InputC.MonthCalendar.DisplayMonth = new System.DateTime(2010, 9, 1, 0, 0, 0, 0);
                this.Dt_InputC.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
                this.Dt_InputC.MonthCalendar.MarkedDates = new System.DateTime[0];
                this.Dt_InputC.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
                this.Dt_InputC.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
                this.Dt_InputC.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
                this.Dt_InputC.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
                this.Dt_InputC.MonthCalendar.NavigationBackgroundStyle.Class = "";
                this.Dt_InputC.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
                this.Dt_InputC.MonthCalendar.TodayButtonVisible = true;
                this.Dt_InputC.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
                this.Dt_InputC.Name = "Dt_InputC";
                this.Dt_InputC.Size = new System.Drawing.Size(105, 21);
                this.Dt_InputC.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
                this.Dt_InputC.TabIndex = 213;
                this.Dt_InputC.Visible = false;
                // 
                // DgvRateChk
                // 
                this.DgvRateChk.AllowUserToAddRows = false;
                this.DgvRateChk.AllowUserToResizeRows = false;
                this.DgvRateChk.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
                dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
                dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Control;
                dataGridViewCellStyle11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.WindowText;
                dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
                dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
                dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
                this.DgvRateChk.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle11;
                this.DgvRateChk.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
                this.DgvRateChk.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColChk});
                dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
                dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Window;
                dataGridViewCellStyle12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.ControlText;
                dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
                dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.ControlText;
                dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
                this.DgvRateChk.DefaultCellStyle = dataGridViewCellStyle12;
                this.DgvRateChk.Dock = System.Windows.Forms.DockStyle.Fill;
                this.DgvRateChk.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
                this.DgvRateChk.Location = new System.Drawing.Point(0, 0);
                this.DgvRateChk.Name = "DgvRateChk";
                this.DgvRateChk.ReadOnly = true;
                dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
                dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Control;
                dataGridViewCellStyle13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.WindowText;
                dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
                dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
                dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
                this.DgvRateChk.RowHeadersDefaultCellStyle = dataGridViewCellStyle13;
                this.DgvRateChk.RowHeadersVisible = false;
                this.DgvRateChk.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
                this.DgvRateChk.Size = new System.Drawing.Size(250, 41);
                this.DgvRateChk.TabIndex = 10030;
                this.DgvRateChk.Visible = false;
                // 
                // ColChk
                // 
                this.ColChk.FalseValue = "0";
                this.ColChk.HeaderText = "Select";
                this.ColChk.Name = "ColChk";
                this.ColChk.ReadOnly = true;
                this.ColChk.TrueValue = "1";
                this.ColChk.Width = 50;
                // 
                // groupPanel1
                // 
                this.groupPanel1.BackColor = System.Drawing.Color.Transparent;
                this.groupPanel1.CanvasColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
                this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
                this.groupPanel1.Controls.Add(this.txtFind);
                this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Top;
                this.groupPanel1.Location = new System.Drawing.Point(0, 0);
                this.groupPanel1.Name = "groupPanel1";
                this.groupPanel1.Size = new System.Drawing.Size(250, 20);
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
                // 
                // txtFind
                // 
                this.txtFind.Border.Class = "TextBoxBorder";
                this.txtFind.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
                this.txtFind.ButtonCustom2.Shortcut = DevComponents.DotNetBar.eShortcut.AltF4;
                this.txtFind.ButtonCustom2.Text = "X";
                this.txtFind.ButtonCustom2.Visible = true;
                this.txtFind.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
                this.txtFind.Dock = System.Windows.Forms.DockStyle.Right;
                this.txtFind.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.txtFind.Location = new System.Drawing.Point(44, 0);
                this.txtFind.Name = "txtFind";
                this.txtFind.Size = new System.Drawing.Size(200, 20);
                this.txtFind.TabIndex = 8;
                this.txtFind.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
                this.txtFind.WatermarkText = "Search";
                this.txtFind.ButtonCustom2Click += new System.EventHandler(this.txtFind_ButtonCustom2Click_1);
                this.txtFind.TextChanged += new System.EventHandler(this.txtFind_TextChanged);
                this.txtFind.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtfind_KeyDown);
                this.txtFind.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtfind_KeyPress);
                // 
                // PanelParty
                // 
                this.PanelParty.CanvasColor = System.Drawing.SystemColors.Control;
                this.PanelParty.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
                this.PanelParty.Controls.Add(this.PanelPart);
                this.PanelParty.Controls.Add(this.DgvParty);
                this.PanelParty.Controls.Add(this.PanelPButton);
                this.PanelParty.Location = new System.Drawing.Point(3, 26);
                this.PanelParty.Name = "PanelParty";
                this.PanelParty.Size = new System.Drawing.Size(337, 29);
                this.PanelParty.Style.Alignment = System.Drawing.StringAlignment.Center;
                this.PanelParty.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
                this.PanelParty.Style.BackColor2.Color = System.Drawing.Color.White;
                this.PanelParty.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
                this.PanelParty.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
                this.PanelParty.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
                this.PanelParty.Style.GradientAngle = 90;
                this.PanelParty.TabIndex = 210;
                this.PanelParty.Text = "panelEx1";
                this.PanelParty.Visible = false;
                this.PanelParty.VisibleChanged += new System.EventHandler(this.PanelParty_VisibleChanged);
                // 
                // PanelPart
                // 
                this.PanelPart.CanvasColor = System.Drawing.SystemColors.Control;
                this.PanelPart.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
                this.PanelPart.Controls.Add(this.labelX20);
                this.PanelPart.Controls.Add(this.txtOtherLic);
                this.PanelPart.Controls.Add(this.txtSrin);
                this.PanelPart.Controls.Add(this.txtTin);
                this.PanelPart.Controls.Add(this.dblDisc);
                this.PanelPart.Controls.Add(this.txtPhNo);
                this.PanelPart.Controls.Add(this.txtTwnCty);
                this.PanelPart.Controls.Add(this.txtAddrr2);
                this.PanelPart.Controls.Add(this.txtAddrr1);
                this.PanelPart.Controls.Add(this.txtSuplName);
                this.PanelPart.Dock = System.Windows.Forms.DockStyle.Fill;
                this.PanelPart.Location = new System.Drawing.Point(0, 0);
                this.PanelPart.Name = "PanelPart";
                this.PanelPart.Size = new System.Drawing.Size(337, 8);
                this.PanelPart.Style.Alignment = System.Drawing.StringAlignment.Center;
                this.PanelPart.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
                this.PanelPart.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
                this.PanelPart.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
                this.PanelPart.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
                this.PanelPart.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
                this.PanelPart.Style.GradientAngle = 90;
                this.PanelPart.TabIndex = 208;
                this.PanelPart.Visible = false;
                this.labelX20.BackgroundStyle.Class = "";
                this.labelX20.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
                this.labelX20.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.labelX20.Location = new System.Drawing.Point(191, 149);
                this.labelX20.Name = "labelX20";
                this.labelX20.Size = new System.Drawing.Size(68, 19);
                this.labelX20.TabIndex = 226;
                this.labelX20.Text = "Discount :";
                this.labelX20.TextAlignment = System.Drawing.StringAlignment.Far;
                // 
                // txtOtherLic
                // 
                this.txtOtherLic.Border.Class = "TextBoxBorder";
                this.txtOtherLic.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
                this.txtOtherLic.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
                this.txtOtherLic.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
                this.txtOtherLic.FocusHighlightEnabled = true;
                this.txtOtherLic.Location = new System.Drawing.Point(10, 125);
                this.txtOtherLic.MaxLength = 30;
                this.txtOtherLic.Name = "txtOtherLic";
                this.txtOtherLic.Size = new System.Drawing.Size(318, 20);
                this.txtOtherLic.TabIndex = 8;
                this.txtOtherLic.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
                this.txtOtherLic.WatermarkText = "Drug Licence No";
                this.txtOtherLic.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtOtherLic_KeyPress);
                // 
                // txtSrin
                // 
                this.txtSrin.Border.Class = "TextBoxBorder";
                this.txtSrin.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
                this.txtSrin.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
                this.txtSrin.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
                this.txtSrin.Location = new System.Drawing.Point(178, 101);
                this.txtSrin.MaxLength = 10;
                this.txtSrin.Name = "txtSrin";
                this.txtSrin.Size = new System.Drawing.Size(150, 20);
                this.txtSrin.TabIndex = 7;
                this.txtSrin.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
                this.txtSrin.WatermarkText = "SRIN";
                this.txtSrin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSrin_KeyPress);
                // 
                // txtTin
                // 
                this.txtTin.Border.Class = "TextBoxBorder";
                this.txtTin.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
                this.txtTin.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
                this.txtTin.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
                this.txtTin.FocusHighlightEnabled = true;
                this.txtTin.Location = new System.Drawing.Point(10, 101);
                this.txtTin.MaxLength = 20;
                this.txtTin.Name = "txtTin";
                this.txtTin.Size = new System.Drawing.Size(150, 20);
                this.txtTin.TabIndex = 6;
                this.txtTin.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
                this.txtTin.WatermarkText = "GSTIN";
                this.txtTin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTin_KeyPress);
                this.txtTin.Leave += new System.EventHandler(this.txtTin_Leave);
                // 
                // dblDisc
                // 
                this.dblDisc.AllowEmptyState = false;
                this.dblDisc.BackgroundStyle.Class = "DateTimeInputBackground";
                this.dblDisc.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
                this.dblDisc.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
                this.dblDisc.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
                this.dblDisc.FocusHighlightEnabled = true;
                this.dblDisc.Increment = 1;
                this.dblDisc.Location = new System.Drawing.Point(261, 151);
                this.dblDisc.MaxValue = 99.99;
                this.dblDisc.MinValue = 0;
                this.dblDisc.Name = "dblDisc";
                this.dblDisc.ShowUpDown = true;
                this.dblDisc.Size = new System.Drawing.Size(67, 20);
                this.dblDisc.TabIndex = 9;
                this.dblDisc.WatermarkText = "Discount";
                this.dblDisc.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dblDisc_KeyPress);
                // 
                // txtPhNo
                // 
                this.txtPhNo.Border.Class = "TextBoxBorder";
                this.txtPhNo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
                this.txtPhNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
                this.txtPhNo.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
                this.txtPhNo.FocusHighlightEnabled = true;
                this.txtPhNo.Location = new System.Drawing.Point(178, 77);
                this.txtPhNo.MaxLength = 12;
                this.txtPhNo.Name = "txtPhNo";
                this.txtPhNo.Size = new System.Drawing.Size(150, 20);
                this.txtPhNo.TabIndex = 5;
                this.txtPhNo.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
                this.txtPhNo.WatermarkText = "Phone No.";
                this.txtPhNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPhNo_KeyPress);
                // 
                // txtTwnCty
                // 
                this.txtTwnCty.Border.Class = "TextBoxBorder";
                this.txtTwnCty.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
                this.txtTwnCty.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
                this.txtTwnCty.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
                this.txtTwnCty.FocusHighlightEnabled = true;
                this.txtTwnCty.Location = new System.Drawing.Point(10, 77);
                this.txtTwnCty.MaxLength = 50;
                this.txtTwnCty.Name = "txtTwnCty";
                this.txtTwnCty.Size = new System.Drawing.Size(150, 20);
                this.txtTwnCty.TabIndex = 4;
                this.txtTwnCty.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
                this.txtTwnCty.WatermarkText = "Town/City";
                this.txtTwnCty.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTwnCty_KeyPress);
                // 
                // txtAddrr2
                // 
                this.txtAddrr2.Border.Class = "TextBoxBorder";
                this.txtAddrr2.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
                this.txtAddrr2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
                this.txtAddrr2.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
                this.txtAddrr2.FocusHighlightEnabled = true;
                this.txtAddrr2.Location = new System.Drawing.Point(10, 53);
                this.txtAddrr2.MaxLength = 50;
                this.txtAddrr2.Name = "txtAddrr2";
                this.txtAddrr2.Size = new System.Drawing.Size(318, 20);
                this.txtAddrr2.TabIndex = 3;
                this.txtAddrr2.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
                this.txtAddrr2.WatermarkText = "Address";
                this.txtAddrr2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAddrr2_KeyPress);
                // 
                // txtAddrr1
                // 
                this.txtAddrr1.Border.Class = "TextBoxBorder";
                this.txtAddrr1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
                this.txtAddrr1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
                this.txtAddrr1.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
                this.txtAddrr1.FocusHighlightEnabled = true;
                this.txtAddrr1.Location = new System.Drawing.Point(10, 29);
                this.txtAddrr1.MaxLength = 50;
                this.txtAddrr1.Name = "txtAddrr1";
                this.txtAddrr1.Size = new System.Drawing.Size(318, 20);
                this.txtAddrr1.TabIndex = 2;
                this.txtAddrr1.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
                this.txtAddrr1.WatermarkText = "Address ";
                this.txtAddrr1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAddrr1_KeyPress);
                // 
                // txtSuplName
                // 
                this.txtSuplName.Border.Class = "TextBoxBorder";
                this.txtSuplName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
                this.txtSuplName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
                this.txtSuplName.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
                this.txtSuplName.FocusHighlightEnabled = true;
                this.txtSuplName.Location = new System.Drawing.Point(10, 5);
                this.txtSuplName.MaxLength = 50;
                this.txtSuplName.Name = "txtSuplName";
                this.txtSuplName.Size = new System.Drawing.Size(318, 20);
                this.txtSuplName.TabIndex = 1;
                this.txtSuplName.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
                this.txtSuplName.WatermarkText = "Supplier's Name";
                this.txtSuplName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSuplName_KeyPress);
                // 
                // DgvParty
                // 
                this.DgvParty.AllowUserToAddRows = false;
                this.DgvParty.AllowUserToDeleteRows = false;
                this.DgvParty.AllowUserToOrderColumns = true;
                this.DgvParty.AllowUserToResizeRows = false;
                this.DgvParty.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
                this.DgvParty.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
                dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
                dataGridViewCellStyle14.BackColor = System.Drawing.SystemColors.Control;
                dataGridViewCellStyle14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                dataGridViewCellStyle14.ForeColor = System.Drawing.SystemColors.WindowText;
                dataGridViewCellStyle14.SelectionBackColor = System.Drawing.SystemColors.Highlight;
                dataGridViewCellStyle14.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
                dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
                this.DgvParty.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle14;
                this.DgvParty.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
                dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
                dataGridViewCellStyle15.BackColor = System.Drawing.SystemColors.Window;
                dataGridViewCellStyle15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                dataGridViewCellStyle15.ForeColor = System.Drawing.SystemColors.ControlText;
                dataGridViewCellStyle15.SelectionBackColor = System.Drawing.SystemColors.Highlight;
                dataGridViewCellStyle15.SelectionForeColor = System.Drawing.SystemColors.ControlText;
                dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
                this.DgvParty.DefaultCellStyle = dataGridViewCellStyle15;
                this.DgvParty.Dock = System.Windows.Forms.DockStyle.Fill;
                this.DgvParty.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
                this.DgvParty.Location = new System.Drawing.Point(0, 0);
                this.DgvParty.Name = "DgvParty";
                this.DgvParty.ReadOnly = true;
                dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
                dataGridViewCellStyle16.BackColor = System.Drawing.SystemColors.Control;
                dataGridViewCellStyle16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                dataGridViewCellStyle16.ForeColor = System.Drawing.SystemColors.WindowText;
                dataGridViewCellStyle16.SelectionBackColor = System.Drawing.SystemColors.Highlight;
                dataGridViewCellStyle16.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
                dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
                this.DgvParty.RowHeadersDefaultCellStyle = dataGridViewCellStyle16;
                this.DgvParty.RowHeadersVisible = false;
                this.DgvParty.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
                this.DgvParty.Size = new System.Drawing.Size(337, 8);
                this.DgvParty.TabIndex = 206;
                this.DgvParty.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvParty_CellDoubleClick);
                this.DgvParty.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.DgvParty_CellFormatting);
                this.DgvParty.RowLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvParty_RowLeave);
                this.DgvParty.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DgvParty_KeyPress);
                // 
                // PanelPButton
                // 
                this.PanelPButton.CanvasColor = System.Drawing.SystemColors.Control;
                this.PanelPButton.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
                this.PanelPButton.Controls.Add(this.btnEditParty);
                this.PanelPButton.Controls.Add(this.btnNewParty);
                this.PanelPButton.Controls.Add(this.btnPCancel);
                this.PanelPButton.Dock = System.Windows.Forms.DockStyle.Bottom;
                this.PanelPButton.Location = new System.Drawing.Point(0, 8);
                this.PanelPButton.Name = "PanelPButton";
                this.PanelPButton.Size = new System.Drawing.Size(337, 21);
                this.PanelPButton.Style.Alignment = System.Drawing.StringAlignment.Center;
                this.PanelPButton.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
                this.PanelPButton.Style.BackColor2.Color = System.Drawing.Color.White;
                this.PanelPButton.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
                this.PanelPButton.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
                this.PanelPButton.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
                this.PanelPButton.Style.GradientAngle = 90;
                this.PanelPButton.TabIndex = 207;
                // 
                // btnEditParty
                // 
                this.btnEditParty.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
                this.btnEditParty.CallBasePaintBackground = true;
                this.btnEditParty.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
                this.btnEditParty.Dock = System.Windows.Forms.DockStyle.Right;
                this.btnEditParty.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
                this.btnEditParty.Location = new System.Drawing.Point(147, 0);
                this.btnEditParty.Name = "btnEditParty";
            }
    }
}
