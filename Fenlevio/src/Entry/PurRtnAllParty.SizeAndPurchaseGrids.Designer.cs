using System;

namespace Fenlevio.Entry
{
    public partial class PurRtnAllParty : System.Windows.Forms.Form
    {
        private void InitializeComponentPart3()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle33 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle40 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle42 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle43 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle46 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle47 = new System.Windows.Forms.DataGridViewCellStyle();
            panelSizeRowAddbtn.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            panelSizeRowAddbtn.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            panelSizeRowAddbtn.Style.GradientAngle = 90;
            panelSizeRowAddbtn.TabIndex = 89;
            // 
            // btnOk
            // 
            this.btnOk.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOk.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnOk.CallBasePaintBackground = true;
            this.btnOk.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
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
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Arial", 9.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.NullValue = null;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV_SizeD.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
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
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGV_SizeD.DefaultCellStyle = dataGridViewCellStyle12;
            this.DGV_SizeD.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGV_SizeD.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.DGV_SizeD.Location = new System.Drawing.Point(0, 0);
            this.DGV_SizeD.Name = "DGV_SizeD";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV_SizeD.RowHeadersDefaultCellStyle = dataGridViewCellStyle13;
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
            this.ColumnPRate3.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColumnPRate3.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnPRate3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnPRate3.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnPRate3.DefaultCellStyle = dataGridViewCellStyle18;
            this.ColumnPRate3.FillWeight = 90F;
            this.ColumnPRate3.HeaderText = "Pur Rate";
            this.ColumnPRate3.Increment = 1D;
            this.ColumnPRate3.MaxValue = 1000000000D;
            this.ColumnPRate3.MinValue = 0D;
            this.ColumnPRate3.Name = "ColumnPRate3";
            this.ColumnPRate3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColumnPRate3.ShowUpDown = true;
            this.ColumnPRate3.Width = 90;
            // 
            // ColumnMRP3
            // 
            this.ColumnMRP3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColumnMRP3.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColumnMRP3.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnMRP3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnMRP3.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnMRP3.DefaultCellStyle = dataGridViewCellStyle19;
            this.ColumnMRP3.FillWeight = 90F;
            this.ColumnMRP3.HeaderText = "MRP";
            this.ColumnMRP3.Increment = 1D;
            this.ColumnMRP3.MaxValue = 1000000000D;
            this.ColumnMRP3.MinValue = 0D;
            this.ColumnMRP3.Name = "ColumnMRP3";
            this.ColumnMRP3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColumnMRP3.ShowUpDown = true;
            this.ColumnMRP3.Width = 90;
            // 
            // ColumnReRate3
            // 
            this.ColumnReRate3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColumnReRate3.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColumnReRate3.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnReRate3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnReRate3.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnReRate3.DefaultCellStyle = dataGridViewCellStyle20;
            this.ColumnReRate3.FillWeight = 90F;
            this.ColumnReRate3.HeaderText = "Sales.Rate";
            this.ColumnReRate3.Increment = 1D;
            this.ColumnReRate3.MaxValue = 1000000000D;
            this.ColumnReRate3.MinValue = 0D;
            this.ColumnReRate3.Name = "ColumnReRate3";
            this.ColumnReRate3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColumnReRate3.ShowUpDown = true;
            this.ColumnReRate3.Width = 90;
            // 
            // ColumnStkRate3
            // 
            this.ColumnStkRate3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColumnStkRate3.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColumnStkRate3.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnStkRate3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnStkRate3.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnStkRate3.DefaultCellStyle = dataGridViewCellStyle21;
            this.ColumnStkRate3.FillWeight = 80F;
            this.ColumnStkRate3.HeaderText = "Stock.Rate";
            this.ColumnStkRate3.Increment = 1D;
            this.ColumnStkRate3.MaxValue = 1000000000D;
            this.ColumnStkRate3.MinValue = 0D;
            this.ColumnStkRate3.Name = "ColumnStkRate3";
            this.ColumnStkRate3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColumnStkRate3.ShowUpDown = true;
            this.ColumnStkRate3.Visible = false;
            // 
            // ColumnTrRate3
            // 
            this.ColumnTrRate3.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColumnTrRate3.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnTrRate3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnTrRate3.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnTrRate3.DefaultCellStyle = dataGridViewCellStyle22;
            this.ColumnTrRate3.FillWeight = 20F;
            this.ColumnTrRate3.HeaderText = "Transfer.Rate";
            this.ColumnTrRate3.Increment = 1D;
            this.ColumnTrRate3.MaxValue = 1000000000D;
            this.ColumnTrRate3.MinValue = 0D;
            this.ColumnTrRate3.Name = "ColumnTrRate3";
            this.ColumnTrRate3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColumnTrRate3.ShowUpDown = true;
            this.ColumnTrRate3.Visible = false;
            // 
            // ColumnQnty3
            // 
            this.ColumnQnty3.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnQnty3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnQnty3.DefaultCellStyle = dataGridViewCellStyle25;
            this.ColumnQnty3.FillWeight = 60F;
            this.ColumnQnty3.HeaderText = "Qnty";
            this.ColumnQnty3.Increment = 1D;
            this.ColumnQnty3.MaxValue = 1E+13D;
            this.ColumnQnty3.MinValue = 0D;
            this.ColumnQnty3.Name = "ColumnQnty3";
            this.ColumnQnty3.ReadOnly = true;
            this.ColumnQnty3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // ColumnFree3
            // 
            this.ColumnFree3.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnFree3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnFree3.DefaultCellStyle = dataGridViewCellStyle27;
            this.ColumnFree3.FillWeight = 20F;
            this.ColumnFree3.HeaderText = "Free";
            this.ColumnFree3.Increment = 1D;
            this.ColumnFree3.MaxValue = 1E+13D;
            this.ColumnFree3.MinValue = 0D;
            this.ColumnFree3.Name = "ColumnFree3";
            this.ColumnFree3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColumnFree3.Visible = false;
            // 
            // ColumnDiscp3
            // 
            this.ColumnDiscp3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColumnDiscp3.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColumnDiscp3.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnDiscp3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnDiscp3.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnDiscp3.DefaultCellStyle = dataGridViewCellStyle28;
            this.ColumnDiscp3.FillWeight = 50F;
            this.ColumnDiscp3.HeaderText = "Disc%";
            this.ColumnDiscp3.Increment = 1D;
            this.ColumnDiscp3.MaxValue = 99.99D;
            this.ColumnDiscp3.MinValue = -99.99D;
            this.ColumnDiscp3.Name = "ColumnDiscp3";
            this.ColumnDiscp3.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnDiscp3.ShowUpDown = true;
            this.ColumnDiscp3.Width = 50;
            // 
            // ColumnDiscAmt3
            // 
            this.ColumnDiscAmt3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColumnDiscAmt3.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnDiscAmt3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnDiscAmt3.DefaultCellStyle = dataGridViewCellStyle30;
            this.ColumnDiscAmt3.FillWeight = 5F;
            this.ColumnDiscAmt3.HeaderText = "Disc.Amt";
            this.ColumnDiscAmt3.Increment = 1D;
            this.ColumnDiscAmt3.MaxValue = 1000000000D;
            this.ColumnDiscAmt3.Name = "ColumnDiscAmt3";
            this.ColumnDiscAmt3.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnDiscAmt3.ShowUpDown = true;
            this.ColumnDiscAmt3.Visible = false;
            this.ColumnDiscAmt3.Width = 20;
            // 
            // ColumnTotal3
            // 
            this.ColumnTotal3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColumnTotal3.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColumnTotal3.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnTotal3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnTotal3.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnTotal3.DefaultCellStyle = dataGridViewCellStyle31;
            this.ColumnTotal3.FillWeight = 5F;
            this.ColumnTotal3.HeaderText = "Total";
            this.ColumnTotal3.Increment = 1D;
            this.ColumnTotal3.Name = "ColumnTotal3";
            this.ColumnTotal3.ReadOnly = true;
            this.ColumnTotal3.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnTotal3.Visible = false;
            this.ColumnTotal3.Width = 50;
            // 
            // ColumnNB3
            // 
            this.ColumnNB3.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnNB3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle33.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle33.Format = "N0";
            dataGridViewCellStyle33.NullValue = "0";
            this.ColumnNB3.DefaultCellStyle = dataGridViewCellStyle33;
            this.ColumnNB3.FillWeight = 40F;
            this.ColumnNB3.HeaderText = "No.BarCd";
            this.ColumnNB3.Name = "ColumnNB3";
            this.ColumnNB3.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // ColumnMark3
            // 
            this.ColumnMark3.FillWeight = 40F;
            this.ColumnMark3.HeaderText = "Mark";
            this.ColumnMark3.Name = "ColumnMark3";
            // 
            // ColumnTaxid3
            // 
            this.ColumnTaxid3.FillWeight = 5F;
            this.ColumnTaxid3.HeaderText = "Taxid";
            this.ColumnTaxid3.Name = "ColumnTaxid3";
            this.ColumnTaxid3.Visible = false;
            // 
            // ColumnBatchId3
            // 
            this.ColumnBatchId3.FillWeight = 5F;
            this.ColumnBatchId3.HeaderText = "BatchId";
            this.ColumnBatchId3.Name = "ColumnBatchId3";
            this.ColumnBatchId3.Visible = false;
            // 
            // ColumnTaxAmt3
            // 
            this.ColumnTaxAmt3.FillWeight = 5F;
            this.ColumnTaxAmt3.HeaderText = "taxamt";
            this.ColumnTaxAmt3.Name = "ColumnTaxAmt3";
            this.ColumnTaxAmt3.Visible = false;
            // 
            // ColumnSysno3
            // 
            this.ColumnSysno3.FillWeight = 5F;
            this.ColumnSysno3.HeaderText = "sysno";
            this.ColumnSysno3.Name = "ColumnSysno3";
            this.ColumnSysno3.Visible = false;
            // 
            // ColumnId3
            // 
            this.ColumnId3.FillWeight = 5F;
            this.ColumnId3.HeaderText = "id";
            this.ColumnId3.Name = "ColumnId3";
            this.ColumnId3.Visible = false;
            // 
            // ColumnTaxType3
            // 
            this.ColumnTaxType3.FillWeight = 5F;
            this.ColumnTaxType3.HeaderText = "TaxType";
            this.ColumnTaxType3.Name = "ColumnTaxType3";
            this.ColumnTaxType3.Visible = false;
            // 
            // ColPSys3
            // 
            this.ColPSys3.FillWeight = 5F;
            this.ColPSys3.HeaderText = "PSys";
            this.ColPSys3.Name = "ColPSys3";
            this.ColPSys3.Visible = false;
            // 
            // ColSType3
            // 
            this.ColSType3.FillWeight = 5F;
            this.ColSType3.HeaderText = "SType";
            this.ColSType3.Name = "ColSType3";
            this.ColSType3.Visible = false;
            // 
            // ColSlRtOn3
            // 
            this.ColSlRtOn3.HeaderText = "SlRtOn";
            this.ColSlRtOn3.Name = "ColSlRtOn3";
            this.ColSlRtOn3.Visible = false;
            // 
            // ColStkRtOn3
            // 
            this.ColStkRtOn3.HeaderText = "StkRtOn";
            this.ColStkRtOn3.Name = "ColStkRtOn3";
            this.ColStkRtOn3.Visible = false;
            // 
            // ColTrnRtOn3
            // 
            this.ColTrnRtOn3.HeaderText = "TrnRtOn";
            this.ColTrnRtOn3.Name = "ColTrnRtOn3";
            this.ColTrnRtOn3.Visible = false;
            // 
            // ColRt1RtOn3
            // 
            this.ColRt1RtOn3.HeaderText = "Rt1RtOn";
            this.ColRt1RtOn3.Name = "ColRt1RtOn3";
            this.ColRt1RtOn3.Visible = false;
            // 
            // ColRt2RtOn3
            // 
            this.ColRt2RtOn3.HeaderText = "Rt2RtOn";
            this.ColRt2RtOn3.Name = "ColRt2RtOn3";
            this.ColRt2RtOn3.Visible = false;
            // 
            // ColSlRt3
            // 
            this.ColSlRt3.HeaderText = "SlRt";
            this.ColSlRt3.Name = "ColSlRt3";
            this.ColSlRt3.Visible = false;
            // 
            // ColStkRt3
            // 
            this.ColStkRt3.HeaderText = "StkRt";
            this.ColStkRt3.Name = "ColStkRt3";
            this.ColStkRt3.Visible = false;
            // 
            // ColTrnRt3
            // 
            this.ColTrnRt3.HeaderText = "TrnRt";
            this.ColTrnRt3.Name = "ColTrnRt3";
            this.ColTrnRt3.Visible = false;
            // 
            // ColRt1Rt3
            // 
            this.ColRt1Rt3.HeaderText = "Rt1Rt";
            this.ColRt1Rt3.Name = "ColRt1Rt3";
            this.ColRt1Rt3.Visible = false;
            // 
            // ColRt2Rt3
            // 
            this.ColRt2Rt3.HeaderText = "Rt2Rt";
            this.ColRt2Rt3.Name = "ColRt2Rt3";
            this.ColRt2Rt3.Visible = false;
            // 
            // DGV_Purchase
            // 
            this.DGV_Purchase.AllowUserToAddRows = false;
            this.DGV_Purchase.AllowUserToOrderColumns = true;
            this.DGV_Purchase.AllowUserToResizeRows = false;
            this.DGV_Purchase.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DGV_Purchase.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle40.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle40.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle40.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle40.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle40.NullValue = null;
            dataGridViewCellStyle40.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle40.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle40.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGV_Purchase.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle40;
            this.DGV_Purchase.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGV_Purchase.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                this.ColumnSysprd,
                this.ColumnSlNo,
                this.ColumnPrdName,
                this.ColPrdPack,
                this.ColUnit,
                this.ColumnPrdCode,
                this.ColumnType,
                this.ColumnSize,
                this.ColBillNo,
                this.ColBillDate,
                this.ColumnMark,
                this.ColumnExDt,
                this.ColumnMRP,
                this.ColumnPRate,
                this.ColumnRetRate,
                this.ColumnStkRate,
                this.ColumnTrRate,
                this.ColumnRate1,
                this.ColumnRate2,
                this.ColumnRate3,
                this.ColumnQnty,
                this.ColumnFree,
                this.colShq,
                this.colShF,
                this.ColumnDiscp,
                this.ColumnSDisc,
                this.ColumnDiscAmt,
                this.ColumnSqPer,
                this.ColumnSqAmt,
                this.ColumnTaxType,
                this.ColumnNetAmt,
                this.ColumnCgst,
                this.ColumnSgst,
                this.ColumnIgst,
                this.ColumnCess,
                this.ColumnTaxAmt,
                this.ColumnNB,
                this.ColParty,
                this.ColTown,
                this.ColumnTotal,
                this.ColumnTaxid,
                this.ColumnBatchId,
                this.ColumnSysno,
                this.ColumnId,
                this.ColPSys,
                this.ColSType,
                this.ColSlRtOn,
                this.ColStkRtOn,
                this.ColTrnRtOn,
                this.ColRt1RtOn,
                this.ColRt2RtOn,
                this.ColRt3RtOn,
                this.ColSlRt,
                this.ColStkRt,
                this.ColTrnRt,
                this.ColRt1Rt,
                this.ColRt2Rt,
                this.ColRt3Rt,
                this.ColTxOnRt,
                this.ColTxBfDis,
                this.ColTxOnQty,
                this.ColTxRt,
                this.ColTxAftDis,
                this.ColGodwnId,
                this.ColIsSaleTax,
                this.ColSpldisamt,
                this.ColMatch,
                this.ColMfg,
                this.ColVat,
                this.ColFn_sysid,
                this.ColumnStkgrpid});
            this.DGV_Purchase.ContextMenuStrip = this.cmStype;
            dataGridViewCellStyle42.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle42.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle42.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle42.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle42.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle42.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle42.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGV_Purchase.DefaultCellStyle = dataGridViewCellStyle42;
            this.DGV_Purchase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGV_Purchase.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.DGV_Purchase.Location = new System.Drawing.Point(0, 0);
            this.DGV_Purchase.Name = "DGV_Purchase";
            dataGridViewCellStyle43.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle43.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle43.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle43.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle43.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle43.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle43.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGV_Purchase.RowHeadersDefaultCellStyle = dataGridViewCellStyle43;
            this.DGV_Purchase.RowHeadersVisible = false;
            this.DGV_Purchase.Size = new System.Drawing.Size(1143, 389);
            this.DGV_Purchase.TabIndex = 6;
            this.DGV_Purchase.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_Purchase_CellClick);
            this.DGV_Purchase.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_Purchase_CellDoubleClick);
            this.DGV_Purchase.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_Purchase_CellEndEdit);
            this.DGV_Purchase.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_Purchase_CellEnter);
            this.DGV_Purchase.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DGV_Purchase_ColumnHeaderMouseClick);
            this.DGV_Purchase.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.DGV_Purchase_EditingControlShowing);
            this.DGV_Purchase.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_Purchase_RowEnter);
            this.DGV_Purchase.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DGV_Purchase_KeyDown);
            this.DGV_Purchase.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DGV_Purchase_KeyPress);
            this.DGV_Purchase.KeyUp += new System.Windows.Forms.KeyEventHandler(this.DGV_Purchase_KeyUp);
            this.DGV_Purchase.MouseDown += new System.Windows.Forms.MouseEventHandler(this.DGV_Purchase_MouseDown);
            this.DGV_Purchase.MouseUp += new System.Windows.Forms.MouseEventHandler(this.DGV_Purchase_MouseUp);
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
            this.toolStripMenuItem2.Text = "Defactive Return";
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
            this.panelBtn.Controls.Add(this.lblRtnType);
            this.panelBtn.Controls.Add(this.lblMsg);
            this.panelBtn.Controls.Add(this.btnNext);
            this.panelBtn.Controls.Add(this.BtnFind);
            this.panelBtn.Controls.Add(this.btn_Print);
            this.panelBtn.Controls.Add(this.BtnSavePrint);
            this.panelBtn.Controls.Add(this.BtnSaveNew);
            this.panelBtn.Controls.Add(this.Btn_Cancel);
            this.panelBtn.Controls.Add(this.btnPrevious);
            this.panelBtn.Controls.Add(this.BtnGenerate);
            this.panelBtn.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBtn.Location = new System.Drawing.Point(0, 551);
            this.panelBtn.Name = "panelBtn";
            this.panelBtn.Size = new System.Drawing.Size(1143, 22);
            this.panelBtn.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelBtn.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelBtn.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelBtn.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelBtn.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelBtn.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelBtn.Style.GradientAngle = 90;
            this.panelBtn.TabIndex = 2;
            // 
            // lblRtnType
            // 
            this.lblRtnType.BackgroundStyle.Class = "";
            this.lblRtnType.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblRtnType.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblRtnType.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRtnType.ForeColor = System.Drawing.Color.Yellow;
            this.lblRtnType.Location = new System.Drawing.Point(603, 0);
            this.lblRtnType.Name = "lblRtnType";
            this.lblRtnType.Size = new System.Drawing.Size(136, 22);
            this.lblRtnType.TabIndex = 107;
            this.lblRtnType.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // lblMsg
            // 
            this.lblMsg.BackgroundStyle.Class = "";
            this.lblMsg.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblMsg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMsg.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMsg.Location = new System.Drawing.Point(199, 0);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new System.Drawing.Size(540, 22);
            this.lblMsg.TabIndex = 104;
            // 
            // btnNext
            // 
            this.btnNext.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnNext.BackColor = System.Drawing.Color.Transparent;
            this.btnNext.CallBasePaintBackground = true;
            this.btnNext.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnNext.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnNext.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNext.Location = new System.Drawing.Point(137, 0);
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
            this.BtnFind.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnFind.Location = new System.Drawing.Point(739, 0);
            this.BtnFind.Name = "BtnFind";
            this.BtnFind.Size = new System.Drawing.Size(82, 22);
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
            this.btn_Print.Location = new System.Drawing.Point(821, 0);
            this.btn_Print.Name = "btn_Print";
            this.btn_Print.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.AltP);
            this.btn_Print.Size = new System.Drawing.Size(97, 22);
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
            this.BtnSavePrint.Location = new System.Drawing.Point(918, 0);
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
            this.BtnSaveNew.Location = new System.Drawing.Point(1022, 0);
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
            this.Btn_Cancel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Cancel.Location = new System.Drawing.Point(1081, 0);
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
            this.btnPrevious.Location = new System.Drawing.Point(78, 0);
            this.btnPrevious.Name = "btnPrevious";
            this.btnPrevious.Size = new System.Drawing.Size(59, 22);
            this.btnPrevious.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnPrevious.TabIndex = 102;
            this.btnPrevious.Text = "Pre&v";
            this.btnPrevious.Click += new System.EventHandler(this.btnPrevious_Click);
            // 
            // BtnGenerate
            // 
            this.BtnGenerate.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BtnGenerate.AllowDrop = true;
            this.BtnGenerate.CallBasePaintBackground = true;
            this.BtnGenerate.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.BtnGenerate.Dock = System.Windows.Forms.DockStyle.Left;
            this.BtnGenerate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnGenerate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.BtnGenerate.Location = new System.Drawing.Point(0, 0);
            this.BtnGenerate.Name = "BtnGenerate";
            this.BtnGenerate.Size = new System.Drawing.Size(78, 22);
            this.BtnGenerate.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.BtnGenerate.TabIndex = 105;
            this.BtnGenerate.Text = "&Generate";
            this.BtnGenerate.Click += new System.EventHandler(this.BtnGenerate_Click);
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
            this.panelNote.Location = new System.Drawing.Point(0, 429);
            this.panelNote.Name = "panelNote";
            this.panelNote.Size = new System.Drawing.Size(1143, 122);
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
            this.panel_InTaxGrid.Controls.Add(this.PanelDrNote);
            this.panel_InTaxGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_InTaxGrid.Location = new System.Drawing.Point(10, 0);
            this.panel_InTaxGrid.Name = "panel_InTaxGrid";
            this.panel_InTaxGrid.Size = new System.Drawing.Size(851, 122);
            this.panel_InTaxGrid.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_InTaxGrid.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_InTaxGrid.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panel_InTaxGrid.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_InTaxGrid.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_InTaxGrid.Style.GradientAngle = 90;
            this.panel_InTaxGrid.TabIndex = 30;
            // 
            // PanelDrNote
            // 
            this.PanelDrNote.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelDrNote.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PanelDrNote.Controls.Add(this.DgvDrNote);
            this.PanelDrNote.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelDrNote.Location = new System.Drawing.Point(0, 0);
            this.PanelDrNote.Name = "PanelDrNote";
            this.PanelDrNote.Size = new System.Drawing.Size(851, 122);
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
            dataGridViewCellStyle46.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle46.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle46.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle46.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle46.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle46.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle46.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgvDrNote.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle46;
            this.DgvDrNote.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgvDrNote.ColumnHeadersVisible = false;
            dataGridViewCellStyle47.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle47.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle47.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle47.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle47.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle47.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle47.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DgvDrNote.DefaultCellStyle = dataGridViewCellStyle47;
            this.DgvDrNote.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DgvDrNote.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.DgvDrNote.Location = new System.Drawing.Point(0, 0);
            this.DgvDrNote.Name = "DgvDrNote";
            this.DgvDrNote.ReadOnly = true;
        }
    }
}
