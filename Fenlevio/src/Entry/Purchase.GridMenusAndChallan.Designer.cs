namespace Fenlevio.Entry
{
    partial class Purchase
    {
        private void InitializeComponentPart4()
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle32 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle33 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle34 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle35 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle36 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle37 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewColumn[] dataGridViewColumns;
            this.ColumnExDt.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColumnExDt.BackColor = System.Drawing.SystemColors.Window;
            this.ColumnExDt.BackgroundStyle.Class = "DataGridViewBorder";
            this.ColumnExDt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnExDt.Culture = new System.Globalization.CultureInfo("en-US");
            this.ColumnExDt.FillWeight = 30F;
            this.ColumnExDt.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ColumnExDt.HeaderText = "ExDt";
            this.ColumnExDt.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ColumnExDt.Mask = "00/00";
            this.ColumnExDt.MinimumWidth = 30;
            this.ColumnExDt.Name = "ColumnExDt";
            this.ColumnExDt.PasswordChar = '\0';
            this.ColumnExDt.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ColumnExDt.Text = "  /";
            this.ColumnExDt.Visible = false;
            this.ColumnExDt.Width = 30;
            this.ColumnPRate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColumnPRate.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColumnPRate.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnPRate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnPRate.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnPRate.DefaultCellStyle = dataGridViewCellStyle5;
            this.ColumnPRate.DisplayFormat = "#####,###.00";
            this.ColumnPRate.FillWeight = 50F;
            this.ColumnPRate.HeaderText = "P.Rate";
            this.ColumnPRate.Increment = 0D;
            this.ColumnPRate.MaxValue = 99999999D;
            this.ColumnPRate.MinimumWidth = 50;
            this.ColumnPRate.MinValue = 0D;
            this.ColumnPRate.Name = "ColumnPRate";
            this.ColumnPRate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnPRate.Width = 50;
            this.ColumnMRP.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColumnMRP.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColumnMRP.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnMRP.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnMRP.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnMRP.DefaultCellStyle = dataGridViewCellStyle6;
            this.ColumnMRP.DisplayFormat = "#####,###.00";
            this.ColumnMRP.FillWeight = 40F;
            this.ColumnMRP.HeaderText = "MRP";
            this.ColumnMRP.Increment = 0D;
            this.ColumnMRP.MaxValue = 99999999D;
            this.ColumnMRP.MinimumWidth = 40;
            this.ColumnMRP.MinValue = 0D;
            this.ColumnMRP.Name = "ColumnMRP";
            this.ColumnMRP.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnMRP.Width = 40;
            this.ColumnReRate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColumnReRate.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColumnReRate.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnReRate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnReRate.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnReRate.DefaultCellStyle = dataGridViewCellStyle7;
            this.ColumnReRate.DisplayFormat = "#####,###.00";
            this.ColumnReRate.FillWeight = 60F;
            this.ColumnReRate.HeaderText = "S Rate";
            this.ColumnReRate.Increment = 0D;
            this.ColumnReRate.MaxValue = 99999999D;
            this.ColumnReRate.MinimumWidth = 60;
            this.ColumnReRate.MinValue = 0D;
            this.ColumnReRate.Name = "ColumnReRate";
            this.ColumnReRate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnReRate.Width = 60;
            this.ColumnStkRate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColumnStkRate.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColumnStkRate.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnStkRate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnStkRate.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnStkRate.DefaultCellStyle = dataGridViewCellStyle8;
            this.ColumnStkRate.DisplayFormat = "#####,###.00";
            this.ColumnStkRate.FillWeight = 50F;
            this.ColumnStkRate.HeaderText = "Stock.Rate";
            this.ColumnStkRate.Increment = 0D;
            this.ColumnStkRate.MaxValue = 99999999D;
            this.ColumnStkRate.MinimumWidth = 50;
            this.ColumnStkRate.MinValue = 0D;
            this.ColumnStkRate.Name = "ColumnStkRate";
            this.ColumnStkRate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnStkRate.Width = 50;
            this.ColumnTrRate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColumnTrRate.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColumnTrRate.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnTrRate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnTrRate.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnTrRate.DefaultCellStyle = dataGridViewCellStyle9;
            this.ColumnTrRate.DisplayFormat = "#####,###.00";
            this.ColumnTrRate.FillWeight = 35F;
            this.ColumnTrRate.HeaderText = "Transfer.Rate";
            this.ColumnTrRate.Increment = 0D;
            this.ColumnTrRate.MaxValue = 99999999D;
            this.ColumnTrRate.MinimumWidth = 35;
            this.ColumnTrRate.MinValue = 0D;
            this.ColumnTrRate.Name = "ColumnTrRate";
            this.ColumnTrRate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnTrRate.Width = 35;
            this.ColumnRate1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColumnRate1.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnRate1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnRate1.DefaultCellStyle = dataGridViewCellStyle10;
            this.ColumnRate1.DisplayFormat = "#####,###.00";
            this.ColumnRate1.FillWeight = 50F;
            this.ColumnRate1.HeaderText = "Rate1";
            this.ColumnRate1.Increment = 0D;
            this.ColumnRate1.MaxValue = 99999999D;
            this.ColumnRate1.MinimumWidth = 50;
            this.ColumnRate1.MinValue = 0D;
            this.ColumnRate1.Name = "ColumnRate1";
            this.ColumnRate1.Visible = false;
            this.ColumnRate1.Width = 50;
            this.ColumnRate2.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnRate2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnRate2.DefaultCellStyle = dataGridViewCellStyle11;
            this.ColumnRate2.DisplayFormat = "#####,###.00";
            this.ColumnRate2.FillWeight = 35F;
            this.ColumnRate2.HeaderText = "Rate2";
            this.ColumnRate2.Increment = 0D;
            this.ColumnRate2.MaxValue = 99999999D;
            this.ColumnRate2.MinimumWidth = 35;
            this.ColumnRate2.MinValue = 0D;
            this.ColumnRate2.Name = "ColumnRate2";
            this.ColumnRate2.Visible = false;
            this.ColumnRate3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColumnRate3.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnRate3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnRate3.DefaultCellStyle = dataGridViewCellStyle12;
            this.ColumnRate3.FillWeight = 35F;
            this.ColumnRate3.HeaderText = "Rate3";
            this.ColumnRate3.Increment = 0D;
            this.ColumnRate3.MinimumWidth = 35;
            this.ColumnRate3.Name = "ColumnRate3";
            this.ColumnRate3.Width = 35;
            this.ColumnQnty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColumnQnty.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnQnty.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnQnty.DefaultCellStyle = dataGridViewCellStyle13;
            this.ColumnQnty.DisplayFormat = " ";
            this.ColumnQnty.FillWeight = 50F;
            this.ColumnQnty.HeaderText = "Qnty";
            this.ColumnQnty.Increment = 0D;
            this.ColumnQnty.MaxValue = 99999999D;
            this.ColumnQnty.MinimumWidth = 50;
            this.ColumnQnty.MinValue = 0D;
            this.ColumnQnty.Name = "ColumnQnty";
            this.ColumnQnty.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnQnty.Width = 50;
            this.ColumnFree.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColumnFree.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnFree.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnFree.DefaultCellStyle = dataGridViewCellStyle14;
            this.ColumnFree.FillWeight = 50F;
            this.ColumnFree.HeaderText = "Free";
            this.ColumnFree.Increment = 0D;
            this.ColumnFree.MaxValue = 99999999D;
            this.ColumnFree.MinimumWidth = 40;
            this.ColumnFree.MinValue = 0D;
            this.ColumnFree.Name = "ColumnFree";
            this.ColumnFree.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnFree.Width = 50;
            // 
            // ColumnTotalQnty
            // 
            this.ColumnTotalQnty.HeaderText = "TotalQnty";
            this.ColumnTotalQnty.Name = "ColumnTotalQnty";
            this.ColumnTotalQnty.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnTotalQnty.Visible = false;
            this.colShq.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colShq.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.colShq.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colShq.DefaultCellStyle = dataGridViewCellStyle15;
            this.colShq.FillWeight = 40F;
            this.colShq.HeaderText = "Sh.Q";
            this.colShq.Increment = 0D;
            this.colShq.MaxValue = 9999;
            this.colShq.MinimumWidth = 40;
            this.colShq.MinValue = 0D;
            this.colShq.Name = "colShq";
            this.colShq.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colShq.Width = 40;
            this.colShF.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colShF.DefaultCellStyle = dataGridViewCellStyle16;
            this.colShF.FillWeight = 40F;
            this.colShF.HeaderText = "Sh.F";
            this.colShF.MinimumWidth = 40;
            this.colShF.Name = "colShF";
            this.colShF.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colShF.Width = 40;
            this.ColumnDiscp.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColumnDiscp.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColumnDiscp.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnDiscp.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnDiscp.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnDiscp.DefaultCellStyle = dataGridViewCellStyle17;
            this.ColumnDiscp.DisplayFormat = "##.00";
            this.ColumnDiscp.FillWeight = 40F;
            this.ColumnDiscp.HeaderText = "Disc%";
            this.ColumnDiscp.Increment = 0D;
            this.ColumnDiscp.MaxValue = 99.99D;
            this.ColumnDiscp.MinimumWidth = 40;
            this.ColumnDiscp.MinValue = -99.99D;
            this.ColumnDiscp.Name = "ColumnDiscp";
            this.ColumnDiscp.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnDiscp.Width = 40;
            this.ColumnMargin.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColumnMargin.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnMargin.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle18.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.ColumnMargin.DefaultCellStyle = dataGridViewCellStyle18;
            this.ColumnMargin.FillWeight = 40F;
            this.ColumnMargin.HeaderText = "MarginP%";
            this.ColumnMargin.Increment = 1F;
            this.ColumnMargin.MinimumWidth = 20;
            this.ColumnMargin.Name = "ColumnMargin";
            this.ColumnMargin.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnMargin.Width = 40;
            this.ColumnSDisc.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColumnSDisc.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnSDisc.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnSDisc.DefaultCellStyle = dataGridViewCellStyle19;
            this.ColumnSDisc.DisplayFormat = "##.00";
            this.ColumnSDisc.FillWeight = 50F;
            this.ColumnSDisc.HeaderText = "Bar.Disc%";
            this.ColumnSDisc.Increment = 0D;
            this.ColumnSDisc.MaxValue = 99.99D;
            this.ColumnSDisc.MinimumWidth = 50;
            this.ColumnSDisc.MinValue = -99.99D;
            this.ColumnSDisc.Name = "ColumnSDisc";
            this.ColumnSDisc.Width = 50;
            this.ColumnDiscAmt.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColumnDiscAmt.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnDiscAmt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnDiscAmt.DefaultCellStyle = dataGridViewCellStyle20;
            this.ColumnDiscAmt.DisplayFormat = "#####,###.00";
            this.ColumnDiscAmt.FillWeight = 35F;
            this.ColumnDiscAmt.HeaderText = "Disc.Amt";
            this.ColumnDiscAmt.Increment = 0D;
            this.ColumnDiscAmt.MaxValue = 99999999D;
            this.ColumnDiscAmt.MinimumWidth = 35;
            this.ColumnDiscAmt.MinValue = -99999999D;
            this.ColumnDiscAmt.Name = "ColumnDiscAmt";
            this.ColumnDiscAmt.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnDiscAmt.Width = 35;
            this.ColumnTaxType.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.ColumnTaxType.DefaultCellStyle = dataGridViewCellStyle21;
            this.ColumnTaxType.FillWeight = 80F;
            this.ColumnTaxType.HeaderText = "P.TaxType";
            this.ColumnTaxType.MinimumWidth = 20;
            this.ColumnTaxType.Name = "ColumnTaxType";
            this.ColumnTaxType.Width = 80;
            this.ColumnSTax.HeaderText = "S.Tax";
            this.ColumnSTax.Name = "ColumnSTax";
            this.ColumnSTax.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnCgst.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColumnCgst.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnCgst.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnCgst.DefaultCellStyle = dataGridViewCellStyle22;
            this.ColumnCgst.FillWeight = 60F;
            this.ColumnCgst.HeaderText = "CGST";
            this.ColumnCgst.Increment = 1F;
            this.ColumnCgst.MinimumWidth = 20;
            this.ColumnCgst.Name = "ColumnCgst";
            this.ColumnCgst.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnCgst.Width = 60;
            this.ColumnSgst.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColumnSgst.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnSgst.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnSgst.DefaultCellStyle = dataGridViewCellStyle23;
            this.ColumnSgst.FillWeight = 60F;
            this.ColumnSgst.HeaderText = "SGST";
            this.ColumnSgst.Increment = 1F;
            this.ColumnSgst.MinimumWidth = 20;
            this.ColumnSgst.Name = "ColumnSgst";
            this.ColumnSgst.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnSgst.Width = 60;
            this.ColumnIgst.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColumnIgst.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnIgst.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnIgst.DefaultCellStyle = dataGridViewCellStyle24;
            this.ColumnIgst.FillWeight = 60F;
            this.ColumnIgst.HeaderText = "IGST";
            this.ColumnIgst.Increment = 1F;
            this.ColumnIgst.MinimumWidth = 20;
            this.ColumnIgst.Name = "ColumnIgst";
            this.ColumnIgst.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnIgst.Width = 60;
            this.ColumnCess.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColumnCess.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnCess.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnCess.DefaultCellStyle = dataGridViewCellStyle25;
            this.ColumnCess.FillWeight = 60F;
            this.ColumnCess.HeaderText = "CESS";
            this.ColumnCess.Increment = 1F;
            this.ColumnCess.MinimumWidth = 20;
            this.ColumnCess.Name = "ColumnCess";
            this.ColumnCess.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnCess.Width = 60;
            this.ColumnNetAmt.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColumnNetAmt.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnNetAmt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnNetAmt.DefaultCellStyle = dataGridViewCellStyle26;
            this.ColumnNetAmt.DisplayFormat = "#####,###.00";
            this.ColumnNetAmt.FillWeight = 35F;
            this.ColumnNetAmt.HeaderText = "Net.Amt";
            this.ColumnNetAmt.Increment = 1F;
            this.ColumnNetAmt.MaxValue = 99999999D;
            this.ColumnNetAmt.MinimumWidth = 20;
            this.ColumnNetAmt.MinValue = -99999999D;
            this.ColumnNetAmt.Name = "ColumnNetAmt";
            this.ColumnNetAmt.Visible = false;
            this.ColumnTaxAmt.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColumnTaxAmt.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnTaxAmt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnTaxAmt.DefaultCellStyle = dataGridViewCellStyle27;
            this.ColumnTaxAmt.DisplayFormat = "#####,###.00";
            this.ColumnTaxAmt.FillWeight = 60F;
            this.ColumnTaxAmt.HeaderText = "TaxAmt";
            this.ColumnTaxAmt.Increment = 1F;
            this.ColumnTaxAmt.MaxValue = 99999999D;
            this.ColumnTaxAmt.MinimumWidth = 60;
            this.ColumnTaxAmt.MinValue = -99999999D;
            this.ColumnTaxAmt.Name = "ColumnTaxAmt";
            this.ColumnTaxAmt.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnTaxAmt.Visible = false;
            this.ColumnTaxAmt.Width = 60;
            this.ColumnNB.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColumnNB.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnNB.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle28.Format = "N0";
            dataGridViewCellStyle28.NullValue = "0";
            this.ColumnNB.DefaultCellStyle = dataGridViewCellStyle28;
            this.ColumnNB.DisplayFormat = "#####,###.00";
            this.ColumnNB.FillWeight = 25F;
            this.ColumnNB.HeaderText = "No.BarCd";
            this.ColumnNB.MaxValue = 99999999;
            this.ColumnNB.MinimumWidth = 25;
            this.ColumnNB.MinValue = 0;
            this.ColumnNB.Name = "ColumnNB";
            this.ColumnNB.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnNB.Visible = false;
            this.ColumnNB.Width = 25;
            this.ColumnTotal.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColumnTotal.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnTotal.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnTotal.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnTotal.DefaultCellStyle = dataGridViewCellStyle29;
            this.ColumnTotal.DisplayFormat = "#####,###.00";
            this.ColumnTotal.FillWeight = 70F;
            this.ColumnTotal.HeaderText = "Total";
            this.ColumnTotal.Increment = 1F;
            this.ColumnTotal.MaxValue = 99999999D;
            this.ColumnTotal.MinimumWidth = 70;
            this.ColumnTotal.MinValue = -99999999D;
            this.ColumnTotal.Name = "ColumnTotal";
            this.ColumnTotal.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnTaxid.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColumnTaxid.FillWeight = 40F;
            this.ColumnTaxid.HeaderText = "P.Taxid";
            this.ColumnTaxid.MinimumWidth = 40;
            this.ColumnTaxid.Name = "ColumnTaxid";
            this.ColumnTaxid.Visible = false;
            this.ColumnTaxid.Width = 40;
            this.ColumnSTaxid.HeaderText = "S.TaxId";
            this.ColumnSTaxid.Name = "ColumnSTaxid";
            this.ColumnSTaxid.Visible = false;
            this.ColumnBatchId.FillWeight = 5F;
            this.ColumnBatchId.HeaderText = "BatchId";
            this.ColumnBatchId.Name = "ColumnBatchId";
            this.ColumnBatchId.Visible = false;
            this.ColumnSysno.FillWeight = 5F;
            this.ColumnSysno.HeaderText = "sysno";
            this.ColumnSysno.Name = "ColumnSysno";
            this.ColumnSysno.Visible = false;
            this.ColumnChladjsysid.HeaderText = "Chladjsysid";
            this.ColumnChladjsysid.Name = "ColumnChladjsysid";
            this.ColumnChladjsysid.Visible = false;
            this.ColumnId.FillWeight = 5F;
            this.ColumnId.HeaderText = "id";
            this.ColumnId.Name = "ColumnId";
            this.ColumnId.Visible = false;
            this.ColPSys.HeaderText = "PSys";
            this.ColPSys.Name = "ColPSys";
            this.ColPSys.Visible = false;
            this.ColSType.FillWeight = 5F;
            this.ColSType.HeaderText = "SType";
            this.ColSType.Name = "ColSType";
            this.ColSType.Visible = false;
            this.ColSlRtOn.FillWeight = 5F;
            this.ColSlRtOn.HeaderText = "SlRtOn";
            this.ColSlRtOn.Name = "ColSlRtOn";
            this.ColSlRtOn.Visible = false;
            this.ColStkRtOn.FillWeight = 5F;
            this.ColStkRtOn.HeaderText = "StkRtOn";
            this.ColStkRtOn.Name = "ColStkRtOn";
            this.ColStkRtOn.Visible = false;
            this.ColTrnRtOn.FillWeight = 5F;
            this.ColTrnRtOn.HeaderText = "TrnRtOn";
            this.ColTrnRtOn.Name = "ColTrnRtOn";
            this.ColTrnRtOn.Visible = false;
            this.ColRt1RtOn.FillWeight = 5F;
            this.ColRt1RtOn.HeaderText = "Rt1RtOn";
            this.ColRt1RtOn.Name = "ColRt1RtOn";
            this.ColRt1RtOn.Visible = false;
            this.ColRt2RtOn.FillWeight = 5F;
            this.ColRt2RtOn.HeaderText = "Rt2RtOn";
            this.ColRt2RtOn.Name = "ColRt2RtOn";
            this.ColRt2RtOn.Visible = false;
            this.ColRt3RtOn.HeaderText = "Rt3RtOn";
            this.ColRt3RtOn.Name = "ColRt3RtOn";
            this.ColRt3RtOn.Visible = false;
            this.ColSlRt.FillWeight = 5F;
            this.ColSlRt.HeaderText = "SlRt";
            this.ColSlRt.Name = "ColSlRt";
            this.ColSlRt.Visible = false;
            this.ColStkRt.FillWeight = 5F;
            this.ColStkRt.HeaderText = "StkRt";
            this.ColStkRt.Name = "ColStkRt";
            this.ColStkRt.Visible = false;
            this.ColTrnRt.FillWeight = 35F;
            this.ColTrnRt.HeaderText = "P.T.S";
            this.ColTrnRt.MinimumWidth = 35;
            this.ColTrnRt.Name = "ColTrnRt";
            this.ColTrnRt.Visible = false;
            this.ColRt1Rt.FillWeight = 5F;
            this.ColRt1Rt.HeaderText = "Rt1Rt";
            this.ColRt1Rt.Name = "ColRt1Rt";
            this.ColRt1Rt.Visible = false;
            this.ColRt2Rt.FillWeight = 5F;
            this.ColRt2Rt.HeaderText = "Rt2Rt";
            this.ColRt2Rt.Name = "ColRt2Rt";
            this.ColRt2Rt.Visible = false;
            this.ColRt3Rt.HeaderText = "Rt3Rt";
            this.ColRt3Rt.Name = "ColRt3Rt";
            this.ColRt3Rt.Visible = false;
            this.ColTxOnRt.FillWeight = 5F;
            this.ColTxOnRt.HeaderText = "TxOnRt";
            this.ColTxOnRt.Name = "ColTxOnRt";
            this.ColTxOnRt.Visible = false;
            this.ColTxBfDis.FillWeight = 5F;
            this.ColTxBfDis.HeaderText = "TxBfDis";
            this.ColTxBfDis.Name = "ColTxBfDis";
            this.ColTxBfDis.Visible = false;
            this.ColTxOnQty.FillWeight = 5F;
            this.ColTxOnQty.HeaderText = "TxOnQty";
            this.ColTxOnQty.Name = "ColTxOnQty";
            this.ColTxOnQty.Visible = false;
            this.ColTxRt.FillWeight = 5F;
            this.ColTxRt.HeaderText = "TxRt";
            this.ColTxRt.Name = "ColTxRt";
            this.ColTxRt.Visible = false;
            this.ColTxAftDis.FillWeight = 5F;
            this.ColTxAftDis.HeaderText = "TxAftDis";
            this.ColTxAftDis.Name = "ColTxAftDis";
            this.ColTxAftDis.Visible = false;
            this.ColGodwnId.FillWeight = 5F;
            this.ColGodwnId.HeaderText = "GodwnId";
            this.ColGodwnId.Name = "ColGodwnId";
            this.ColGodwnId.Visible = false;
            this.ColIsSaleTax.FillWeight = 5F;
            this.ColIsSaleTax.HeaderText = "IsSaleTax";
            this.ColIsSaleTax.Name = "ColIsSaleTax";
            this.ColIsSaleTax.Visible = false;
            this.ColSpldisamt.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColSpldisamt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColSpldisamt.HeaderText = "spldisamt";
            this.ColSpldisamt.Increment = 1F;
            this.ColSpldisamt.Name = "ColSpldisamt";
            this.ColSpldisamt.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColSpldisamt.Visible = false;
            this.ColMatch.FillWeight = 5F;
            this.ColMatch.HeaderText = "Mach";
            this.ColMatch.Name = "ColMatch";
            this.ColMatch.Visible = false;
            this.ColMfg.FillWeight = 5F;
            this.ColMfg.HeaderText = "MFG";
            this.ColMfg.Name = "ColMfg";
            this.ColMfg.Visible = false;
            this.ColVat.FillWeight = 5F;
            this.ColVat.HeaderText = "VAT";
            this.ColVat.Name = "ColVat";
            this.ColVat.Visible = false;
            this.ColumnStkGrpid.HeaderText = "StkGrpId";
            this.ColumnStkGrpid.Name = "ColumnStkGrpid";
            this.ColumnStkGrpid.Visible = false;
            this.ColumnRack.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColumnRack.HeaderText = "Rack";
            this.ColumnRack.MinimumWidth = 60;
            this.ColumnRack.Name = "ColumnRack";
            this.ColumnRack.ReadOnly = true;
            this.ColumnRack.Visible = false;
            this.ColumnPrdCat.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColumnPrdCat.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnPrdCat.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle30.BackColor = System.Drawing.Color.White;
            this.ColumnPrdCat.DefaultCellStyle = dataGridViewCellStyle30;
            this.ColumnPrdCat.HeaderText = "PrdCat";
            this.ColumnPrdCat.MinimumWidth = 60;
            this.ColumnPrdCat.Name = "ColumnPrdCat";
            this.ColumnPrdCat.Visible = false;
            this.ColumnRemarks.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColumnRemarks.HeaderText = "Remarks";
            this.ColumnRemarks.Name = "ColumnRemarks";
            this.ColumnRemarks.Visible = false;
            this.ColStkDis.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColStkDis.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColStkDis.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColStkDis.DefaultCellStyle = dataGridViewCellStyle31;
            this.ColStkDis.HeaderText = "StkDis%";
            this.ColStkDis.Name = "ColStkDis";
            this.ColStkDis.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColStkDis.Visible = false;
            this.ColStkDis.Width = 60;
            // 
            // cmStype
            // 
            this.cmStype.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem4,
            this.toolStripMenuItem3,
            this.tsmAddNewPrd,
            this.tsmEditPrd,
            this.toolStripSeparator1,
            this.toolStripMenuItem6,
            this.toolStripMenuItem8,
            this.toolStripMenuItem9,
            this.toolStripMenuItem10,
            this.toolStripMenuItem2,
            this.purchaseReturnToolStripMenuItem,
            this.tmenuReplacement,
            this.toolStripMenuItem1,
            this.CustClmSetting,
            this.cmenuUpdClmSetting,
            this.productSearchEntryToolStripMenuItem});
            this.cmStype.Name = "cmUpdatePrd";
            this.cmStype.ShowImageMargin = false;
            this.cmStype.Size = new System.Drawing.Size(186, 276);
            this.cmStype.VisibleChanged += new System.EventHandler(this.cmStype_VisibleChanged);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(185, 22);
            this.toolStripMenuItem4.Text = "Add Row";
            this.toolStripMenuItem4.Click += new System.EventHandler(this.toolStripMenuItem4_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(182, 6);
            // 
            // tsmAddNewPrd
            // 
            this.tsmAddNewPrd.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.tsmAddNewPrd.Name = "tsmAddNewPrd";
            this.tsmAddNewPrd.Size = new System.Drawing.Size(185, 22);
            this.tsmAddNewPrd.Text = "Add New Product";
            this.tsmAddNewPrd.Click += new System.EventHandler(this.tsmAddNewPrd_Click);
            // 
            // tsmEditPrd
            // 
            this.tsmEditPrd.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.tsmEditPrd.Name = "tsmEditPrd";
            this.tsmEditPrd.Size = new System.Drawing.Size(185, 22);
            this.tsmEditPrd.Text = "Edit Product";
            this.tsmEditPrd.Click += new System.EventHandler(this.tsmEditPrd_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(182, 6);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(185, 22);
            this.toolStripMenuItem6.Text = "Insert Row";
            this.toolStripMenuItem6.Click += new System.EventHandler(this.toolStripMenuItem6_Click);
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(182, 6);
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Size = new System.Drawing.Size(185, 22);
            this.toolStripMenuItem9.Text = "Restore Lost Data";
            // 
            // toolStripMenuItem10
            // 
            this.toolStripMenuItem10.Name = "toolStripMenuItem10";
            this.toolStripMenuItem10.Size = new System.Drawing.Size(182, 6);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(185, 22);
            this.toolStripMenuItem2.Text = "Purchase";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // purchaseReturnToolStripMenuItem
            // 
            this.purchaseReturnToolStripMenuItem.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.purchaseReturnToolStripMenuItem.Name = "purchaseReturnToolStripMenuItem";
            this.purchaseReturnToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
            this.purchaseReturnToolStripMenuItem.Text = "Purchase Return";
            this.purchaseReturnToolStripMenuItem.Click += new System.EventHandler(this.purchaseReturnToolStripMenuItem_Click);
            // 
            // tmenuReplacement
            // 
            this.tmenuReplacement.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.tmenuReplacement.Name = "tmenuReplacement";
            this.tmenuReplacement.Size = new System.Drawing.Size(185, 22);
            this.tmenuReplacement.Text = "Replacement";
            this.tmenuReplacement.Click += new System.EventHandler(this.tmenuReplacement_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(182, 6);
            // 
            // CustClmSetting
            // 
            this.CustClmSetting.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.CustClmSetting.ForeColor = System.Drawing.Color.Black;
            this.CustClmSetting.Name = "CustClmSetting";
            this.CustClmSetting.Size = new System.Drawing.Size(185, 22);
            this.CustClmSetting.Text = "Columns Settings";
            this.CustClmSetting.Click += new System.EventHandler(this.CustClmSetting_Click);
            // 
            // cmenuUpdClmSetting
            // 
            this.cmenuUpdClmSetting.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.cmenuUpdClmSetting.Name = "cmenuUpdClmSetting";
            this.cmenuUpdClmSetting.Size = new System.Drawing.Size(185, 22);
            this.cmenuUpdClmSetting.Text = "Update Columns Setting";
            this.cmenuUpdClmSetting.Click += new System.EventHandler(this.cmenuUpdClmSetting_Click);
            // 
            // productSearchEntryToolStripMenuItem
            // 
            this.productSearchEntryToolStripMenuItem.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.productSearchEntryToolStripMenuItem.Name = "productSearchEntryToolStripMenuItem";
            this.productSearchEntryToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
            this.productSearchEntryToolStripMenuItem.Text = "Product Search Entry";
            this.productSearchEntryToolStripMenuItem.Click += new System.EventHandler(this.productSearchEntryToolStripMenuItem_Click);
            // 
            // panelChallan
            // 
            this.panelChallan.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelChallan.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelChallan.Controls.Add(this.dgvChallanDtls);
            this.panelChallan.Controls.Add(this.dgvChallanInv);
            this.panelChallan.Controls.Add(this.panelChalnTop);
            this.panelChallan.Controls.Add(this.panelChalnDown);
            this.panelChallan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelChallan.Location = new System.Drawing.Point(0, 0);
            this.panelChallan.Name = "panelChallan";
            this.panelChallan.Size = new System.Drawing.Size(1020, 219);
            this.panelChallan.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelChallan.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelChallan.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelChallan.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelChallan.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelChallan.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelChallan.Style.GradientAngle = 90;
            this.panelChallan.TabIndex = 225;
            this.panelChallan.Visible = false;
            this.panelChallan.VisibleChanged += new System.EventHandler(this.panelChallan_VisibleChanged);
            // 
            // dgvChallanDtls
            // 
            this.dgvChallanDtls.AllowUserToAddRows = false;
            this.dgvChallanDtls.AllowUserToDeleteRows = false;
            this.dgvChallanDtls.AllowUserToResizeRows = false;
            dataGridViewCellStyle32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle32.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle32.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle32.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle32.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle32.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle32.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvChallanDtls.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle32;
            this.dgvChallanDtls.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewColumns = new System.Windows.Forms.DataGridViewColumn[] {
            this.ColChalDtlsCheck};
            this.dgvChallanDtls.Columns.AddRange(dataGridViewColumns);
            dataGridViewCellStyle33.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle33.BackColor = System.Drawing.SystemColors.Info;
            dataGridViewCellStyle33.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle33.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle33.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle33.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle33.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvChallanDtls.DefaultCellStyle = dataGridViewCellStyle33;
            this.dgvChallanDtls.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvChallanDtls.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.dgvChallanDtls.Location = new System.Drawing.Point(411, 19);
            this.dgvChallanDtls.Name = "dgvChallanDtls";
            dataGridViewCellStyle34.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle34.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle34.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle34.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle34.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle34.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle34.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvChallanDtls.RowHeadersDefaultCellStyle = dataGridViewCellStyle34;
            this.dgvChallanDtls.RowHeadersVisible = false;
            this.dgvChallanDtls.Size = new System.Drawing.Size(609, 181);
            this.dgvChallanDtls.TabIndex = 1;
            this.dgvChallanDtls.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvChallanDtls_CellClick);
            this.dgvChallanDtls.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvChallanDtls_KeyDown);
            // 
            // ColChalDtlsCheck
            // 
            this.ColChalDtlsCheck.FalseValue = "0";
            this.ColChalDtlsCheck.HeaderText = "Select";
            this.ColChalDtlsCheck.Name = "ColChalDtlsCheck";
            this.ColChalDtlsCheck.TrueValue = "1";
            this.ColChalDtlsCheck.Width = 45;
            // 
            // dgvChallanInv
            // 
            this.dgvChallanInv.AllowUserToAddRows = false;
            this.dgvChallanInv.AllowUserToDeleteRows = false;
            this.dgvChallanInv.AllowUserToResizeRows = false;
            dataGridViewCellStyle35.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle35.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle35.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle35.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle35.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle35.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle35.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvChallanInv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle35;
            this.dgvChallanInv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewColumns = new System.Windows.Forms.DataGridViewColumn[] {
            this.ColChalCheck};
            this.dgvChallanInv.Columns.AddRange(dataGridViewColumns);
            dataGridViewCellStyle36.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle36.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle36.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle36.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle36.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle36.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle36.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvChallanInv.DefaultCellStyle = dataGridViewCellStyle36;
            this.dgvChallanInv.Dock = System.Windows.Forms.DockStyle.Left;
            this.dgvChallanInv.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.dgvChallanInv.Location = new System.Drawing.Point(0, 19);
            this.dgvChallanInv.Name = "dgvChallanInv";
            dataGridViewCellStyle37.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle37.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle37.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle37.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle37.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle37.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle37.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvChallanInv.RowHeadersDefaultCellStyle = dataGridViewCellStyle37;
            this.dgvChallanInv.RowHeadersVisible = false;
            this.dgvChallanInv.Size = new System.Drawing.Size(411, 181);
            this.dgvChallanInv.TabIndex = 0;
            this.dgvChallanInv.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvChallanInv_CellClick);
            this.dgvChallanInv.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvChallanInv_CellContentClick);
            this.dgvChallanInv.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgvChallanInv_RowPostPaint);
            this.dgvChallanInv.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvChallanInv_KeyDown);
            this.dgvChallanInv.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dgvChallanInv_KeyPress);
            // 
            // ColChalCheck
            // 
            this.ColChalCheck.FalseValue = "0";
            this.ColChalCheck.HeaderText = "Select";
            this.ColChalCheck.Name = "ColChalCheck";
            this.ColChalCheck.TrueValue = "1";
            this.ColChalCheck.Width = 45;
            // 
            // panelChalnTop
            // 
            this.panelChalnTop.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelChalnTop.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelChalnTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelChalnTop.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelChalnTop.Location = new System.Drawing.Point(0, 0);
            this.panelChalnTop.Name = "panelChalnTop";
            this.panelChalnTop.Size = new System.Drawing.Size(1020, 19);
        }
    }
}
