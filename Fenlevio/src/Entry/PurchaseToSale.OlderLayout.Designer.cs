namespace Fenlevio.Entry
{
    partial class PurchaseToSale
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txtReceDt = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.txtDiscp = new DevComponents.Editors.DoubleInput();
            this.DGV_InvTax = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.CTaxid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColTaxType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColDiscAmt = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColPrdVal = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColTaxVal = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColDrNote = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColCrNote = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColCgst = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColSgst = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColIgst = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColCess = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PanelDrNote = new DevComponents.DotNetBar.PanelEx();
            this.DGV_Purchase = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.ColMatch = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnSlNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnSysprd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnPrdName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColPrdPack = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnPrdCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnSize = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnMark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnExDt = new DevComponents.DotNetBar.Controls.DataGridViewMaskedTextBoxAdvColumn();
            this.ColumnPRate = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColumnMRP = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColumnReRate = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColumnStkRate = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColumnTrRate = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColumnRate1 = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColumnRate2 = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColumnRate3 = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColumnQnty = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColumnFree = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColumnTotalQnty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colShq = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.colShF = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnDiscp = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColumnMargin = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColumnSDisc = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColumnDiscAmt = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColumnTaxType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnCgst = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColumnSgst = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColumnIgst = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColumnCess = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColumnNetAmt = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColumnTaxAmt = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColumnNB = new DevComponents.DotNetBar.Controls.DataGridViewIntegerInputColumn();
            this.ColumnTotal = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColumnTaxid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnBatchId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnSysno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnChladjsysid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColPSys = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColSType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColTxOnRt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColTxOnQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColTxRt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColTxAftDis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColIsSaleTax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColSpldisamt = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_InvTax)).BeginInit();
            this.PanelDrNote.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_Purchase)).BeginInit();
            this.SuspendLayout();
            // 
            // txtReceDt
            // 
            this.txtReceDt.AllowEmptyState = true;
            // 
            // 
            // 
            this.txtReceDt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtReceDt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtReceDt.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.txtReceDt.ButtonDropDown.Visible = true;
            this.txtReceDt.CustomFormat = "dd/MM/yyyy";
            this.txtReceDt.Enabled = false;
            this.txtReceDt.Font = new System.Drawing.Font("Verdana", 11F);
            this.txtReceDt.IsPopupCalendarOpen = false;
            this.txtReceDt.Location = new System.Drawing.Point(608, 12);
            // 
            // 
            // 
            // 
            // 
            // 
            this.txtReceDt.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtReceDt.MonthCalendar.BackgroundStyle.Class = "MonthCalendar";
            this.txtReceDt.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtReceDt.MonthCalendar.CommandsBackgroundStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(103)))), ((int)(((byte)(202)))));
            this.txtReceDt.MonthCalendar.DaySize = new System.Drawing.Size(31, 18);
            this.txtReceDt.MonthCalendar.DisplayMonth = new System.DateTime(2010, 10, 1, 0, 0, 0, 0);
            this.txtReceDt.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.txtReceDt.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.txtReceDt.MonthCalendar.NavigationBackgroundStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(103)))), ((int)(((byte)(202)))));
            this.txtReceDt.MonthCalendar.TitleBackgroundStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(118)))), ((int)(((byte)(218)))));
            this.txtReceDt.MonthCalendar.TitleBackgroundStyle.BackColorGradientAngle = 90;
            this.txtReceDt.MonthCalendar.TitleBackgroundStyle.Class = "";
            this.txtReceDt.MonthCalendar.TitleBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtReceDt.MonthCalendar.TitleTextColor = System.Drawing.Color.White;
            this.txtReceDt.Name = "txtReceDt";
            this.txtReceDt.Size = new System.Drawing.Size(109, 19);
            this.txtReceDt.TabIndex = 0;
            // 
            // 
            // 
            this.txtReceDt.TimeSelector.Location = new System.Drawing.Point(0, 162);
            this.txtReceDt.Visible = false;
            // 
            // txtDiscp
            // 
            this.txtDiscp.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtDiscp.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtDiscp.Font = new System.Drawing.Font("Verdana", 11F);
            this.txtDiscp.Location = new System.Drawing.Point(1053, -1);
            this.txtDiscp.MinValue = 0;
            this.txtDiscp.Name = "txtDiscp";
            this.txtDiscp.ShowUpDown = true;
            this.txtDiscp.Size = new System.Drawing.Size(82, 15);
            this.txtDiscp.TabIndex = 4;
            this.txtDiscp.Visible = false;
            // 
            // DGV_InvTax
            // 
            this.DGV_InvTax.AllowUserToAddRows = false;
            this.DGV_InvTax.AllowUserToDeleteRows = false;
            this.DGV_InvTax.AllowUserToResizeColumns = false;
            this.DGV_InvTax.AllowUserToResizeRows = false;
            this.DGV_InvTax.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.DGV_InvTax.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.DGV_InvTax.ColumnHeadersHeight = 21;
            this.DGV_InvTax.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CTaxid,
            this.ColTaxType,
            this.ColDiscAmt,
            this.ColPrdVal,
            this.ColTaxVal,
            this.ColDrNote,
            this.ColCrNote,
            this.ColCgst,
            this.ColSgst,
            this.ColIgst,
            this.ColCess});
            this.DGV_InvTax.Location = new System.Drawing.Point(0, 0);
            this.DGV_InvTax.Name = "DGV_InvTax";
            this.DGV_InvTax.RowHeadersVisible = false;
            this.DGV_InvTax.RowHeadersWidth = 20;
            this.DGV_InvTax.RowTemplate.Height = 21;
            this.DGV_InvTax.ShowRowErrors = false;
            this.DGV_InvTax.Size = new System.Drawing.Size(176, 114);
            this.DGV_InvTax.TabIndex = 0;
            // 
            // CTaxid
            // 
            this.CTaxid.HeaderText = "TaxId";
            this.CTaxid.Name = "CTaxid";
            this.CTaxid.Visible = false;
            this.CTaxid.Width = 65;
            // 
            // ColTaxType
            // 
            this.ColTaxType.HeaderText = "Category";
            this.ColTaxType.Name = "ColTaxType";
            this.ColTaxType.Width = 80;
            // 
            // ColDiscAmt
            // 
            // 
            // 
            // 
            this.ColDiscAmt.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColDiscAmt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColDiscAmt.DisplayFormat = "N2";
            this.ColDiscAmt.HeaderText = "Disc.Amt";
            this.ColDiscAmt.Name = "ColDiscAmt";
            this.ColDiscAmt.Width = 70;
            // 
            // ColPrdVal
            // 
            // 
            // 
            // 
            this.ColPrdVal.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColPrdVal.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColPrdVal.DisplayFormat = "N2";
            this.ColPrdVal.HeaderText = "Value";
            this.ColPrdVal.Name = "ColPrdVal";
            // 
            // ColTaxVal
            // 
            // 
            // 
            // 
            this.ColTaxVal.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColTaxVal.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColTaxVal.DisplayFormat = "N2";
            this.ColTaxVal.HeaderText = "Tax";
            this.ColTaxVal.Name = "ColTaxVal";
            // 
            // ColDrNote
            // 
            // 
            // 
            // 
            this.ColDrNote.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColDrNote.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColDrNote.DisplayFormat = "N2";
            this.ColDrNote.HeaderText = "Debit";
            this.ColDrNote.Name = "ColDrNote";
            this.ColDrNote.Width = 70;
            // 
            // ColCrNote
            // 
            // 
            // 
            // 
            this.ColCrNote.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColCrNote.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColCrNote.DisplayFormat = "N2";
            this.ColCrNote.HeaderText = "Credit";
            this.ColCrNote.Name = "ColCrNote";
            this.ColCrNote.Width = 70;
            // 
            // ColCgst
            // 
            this.ColCgst.HeaderText = "CGST";
            this.ColCgst.Name = "ColCgst";
            this.ColCgst.Width = 55;
            // 
            // ColSgst
            // 
            this.ColSgst.HeaderText = "SGST";
            this.ColSgst.Name = "ColSgst";
            this.ColSgst.Width = 55;
            // 
            // ColIgst
            // 
            this.ColIgst.HeaderText = "IGST";
            this.ColIgst.Name = "ColIgst";
            this.ColIgst.Width = 55;
            // 
            // ColCess
            // 
            this.ColCess.HeaderText = "CESS";
            this.ColCess.Name = "ColCess";
            this.ColCess.Width = 55;
            // 
            // PanelDrNote
            // 
            this.PanelDrNote.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelDrNote.Controls.Add(this.DGV_InvTax);
            this.PanelDrNote.DisabledBackColor = System.Drawing.Color.Empty;
            this.PanelDrNote.Location = new System.Drawing.Point(371, 499);
            this.PanelDrNote.Name = "PanelDrNote";
            this.PanelDrNote.Size = new System.Drawing.Size(176, 114);
            this.PanelDrNote.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelDrNote.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(179)))), ((int)(((byte)(231)))));
            this.PanelDrNote.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(252)))));
            this.PanelDrNote.Style.Border = DevComponents.DotNetBar.eBorderType.Etched;
            this.PanelDrNote.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(66)))), ((int)(((byte)(139)))));
            this.PanelDrNote.Style.ForeColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(66)))), ((int)(((byte)(139)))));
            this.PanelDrNote.Style.GradientAngle = 90;
            // 
            // DGV_Purchase
            // 
            this.DGV_Purchase.AllowUserToResizeRows = false;
            this.DGV_Purchase.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.None;
            this.DGV_Purchase.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.DGV_Purchase.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.DGV_Purchase.ColumnHeadersHeight = 24;
            this.DGV_Purchase.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColMatch,
            this.ColumnSlNo,
            this.ColumnSysprd,
            this.ColumnPrdName,
            this.ColPrdPack,
            this.ColUnit,
            this.ColumnPrdCode,
            this.ColumnType,
            this.ColumnSize,
            this.ColumnMark,
            this.ColumnExDt,
            this.ColumnPRate,
            this.ColumnMRP,
            this.ColumnReRate,
            this.ColumnStkRate,
            this.ColumnTrRate,
            this.ColumnRate1,
            this.ColumnRate2,
            this.ColumnRate3,
            this.ColumnQnty,
            this.ColumnFree,
            this.ColumnTotalQnty,
            this.colShq,
            this.colShF,
            this.ColumnDiscp,
            this.ColumnMargin,
            this.ColumnSDisc,
            this.ColumnDiscAmt,
            this.ColumnTaxType,
            this.ColumnCgst,
            this.ColumnSgst,
            this.ColumnIgst,
            this.ColumnCess,
            this.ColumnNetAmt,
            this.ColumnTaxAmt,
            this.ColumnNB,
            this.ColumnTotal,
            this.ColumnTaxid,
            this.ColumnBatchId,
            this.ColumnSysno,
            this.ColumnChladjsysid,
            this.ColumnId,
            this.ColPSys,
            this.ColSType,
            this.ColTxOnRt,
            this.ColTxOnQty,
            this.ColTxRt,
            this.ColTxAftDis,
            this.ColIsSaleTax,
            this.ColSpldisamt});
            this.DGV_Purchase.Location = new System.Drawing.Point(77, 66);
            this.DGV_Purchase.Name = "DGV_Purchase";
            this.DGV_Purchase.Size = new System.Drawing.Size(1148, 675);
            this.DGV_Purchase.TabIndex = 1;
            // 
            // ColMatch
            // 
            this.ColMatch.HeaderText = "Match";
            this.ColMatch.Name = "ColMatch";
            this.ColMatch.ReadOnly = true;
            this.ColMatch.Width = 65;
            // 
            // ColumnSlNo
            // 
            this.ColumnSlNo.HeaderText = "SlNo";
            this.ColumnSlNo.Name = "ColumnSlNo";
            this.ColumnSlNo.ReadOnly = true;
            this.ColumnSlNo.Width = 65;
            // 
            // ColumnSysprd
            // 
            this.ColumnSysprd.HeaderText = "ColumnSysPrd";
            this.ColumnSysprd.Name = "ColumnSysprd";
            this.ColumnSysprd.Visible = false;
            this.ColumnSysprd.Width = 50;
            // 
            // ColumnPrdName
            // 
            this.ColumnPrdName.HeaderText = "Name";
            this.ColumnPrdName.Name = "ColumnPrdName";
            this.ColumnPrdName.Width = 130;
            // 
            // ColPrdPack
            // 
            this.ColPrdPack.HeaderText = "Pack";
            this.ColPrdPack.Name = "ColPrdPack";
            this.ColPrdPack.ReadOnly = true;
            this.ColPrdPack.Width = 50;
            // 
            // ColUnit
            // 
            this.ColUnit.HeaderText = "Unit";
            this.ColUnit.Name = "ColUnit";
            this.ColUnit.ReadOnly = true;
            this.ColUnit.Width = 50;
            // 
            // ColumnPrdCode
            // 
            this.ColumnPrdCode.HeaderText = "BarCode";
            this.ColumnPrdCode.Name = "ColumnPrdCode";
            // 
            // ColumnType
            // 
            this.ColumnType.HeaderText = "Type";
            this.ColumnType.Name = "ColumnType";
            this.ColumnType.Width = 70;
            // 
            // ColumnSize
            // 
            this.ColumnSize.HeaderText = "Size";
            this.ColumnSize.Name = "ColumnSize";
            this.ColumnSize.Width = 70;
            // 
            // ColumnMark
            // 
            this.ColumnMark.HeaderText = "Mark";
            this.ColumnMark.Name = "ColumnMark";
            this.ColumnMark.Width = 70;
            // 
            // ColumnExDt
            // 
            this.ColumnExDt.Mask = "00/00";
            this.ColumnExDt.HeaderText = "Exp.Dt";
            this.ColumnExDt.Name = "ColumnExDt";
            this.ColumnExDt.Width = 65;
            // 
            // ColumnPRate
            // 
            // 
            // 
            // 
            this.ColumnPRate.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnPRate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnPRate.DisplayFormat = "N2";
            this.ColumnPRate.HeaderText = "P.Rate";
            this.ColumnPRate.Name = "ColumnPRate";
            this.ColumnPRate.Width = 65;
            // 
            // ColumnMRP
            // 
            // 
            // 
            // 
            this.ColumnMRP.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnMRP.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnMRP.DisplayFormat = "N2";
            this.ColumnMRP.HeaderText = "MRP";
            this.ColumnMRP.Name = "ColumnMRP";
            this.ColumnMRP.Width = 65;
            // 
            // ColumnReRate
            // 
            // 
            // 
            // 
            this.ColumnReRate.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnReRate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnReRate.DisplayFormat = "N2";
            this.ColumnReRate.HeaderText = "Retail";
            this.ColumnReRate.Name = "ColumnReRate";
            this.ColumnReRate.Width = 65;
            // 
            // ColumnStkRate
            // 
            // 
            // 
            // 
            this.ColumnStkRate.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnStkRate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnStkRate.DisplayFormat = "N2";
            this.ColumnStkRate.HeaderText = "Cost";
            this.ColumnStkRate.Name = "ColumnStkRate";
            this.ColumnStkRate.Width = 65;
            // 
            // ColumnTrRate
            // 
            // 
            // 
            // 
            this.ColumnTrRate.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnTrRate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnTrRate.DisplayFormat = "N2";
            this.ColumnTrRate.HeaderText = "Trade";
            this.ColumnTrRate.Name = "ColumnTrRate";
            this.ColumnTrRate.Width = 65;
            // 
            // ColumnRate1
            // 
            // 
            // 
            // 
            this.ColumnRate1.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnRate1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnRate1.DisplayFormat = "N2";
            this.ColumnRate1.HeaderText = "Rate1";
            this.ColumnRate1.Name = "ColumnRate1";
            this.ColumnRate1.Width = 65;
            // 
            // ColumnRate2
            // 
            // 
            // 
            // 
            this.ColumnRate2.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnRate2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnRate2.DisplayFormat = "N2";
            this.ColumnRate2.HeaderText = "Rate2";
            this.ColumnRate2.Name = "ColumnRate2";
            this.ColumnRate2.Width = 65;
            // 
            // ColumnRate3
            // 
            // 
            // 
            // 
            this.ColumnRate3.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnRate3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnRate3.DisplayFormat = "N2";
            this.ColumnRate3.HeaderText = "Rate3";
            this.ColumnRate3.Name = "ColumnRate3";
            this.ColumnRate3.Width = 65;
            // 
            // ColumnQnty
            // 
            // 
            // 
            // 
            this.ColumnQnty.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnQnty.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnQnty.DisplayFormat = "N2";
            this.ColumnQnty.HeaderText = "Qty";
            this.ColumnQnty.Name = "ColumnQnty";
            this.ColumnQnty.Width = 55;
            // 
            // ColumnFree
            // 
            // 
            // 
            // 
            this.ColumnFree.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnFree.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnFree.DisplayFormat = "N2";
            this.ColumnFree.HeaderText = "Free";
            this.ColumnFree.Name = "ColumnFree";
            this.ColumnFree.Width = 50;
            // 
            // ColumnTotalQnty
            // 
            this.ColumnTotalQnty.HeaderText = "TQty";
            this.ColumnTotalQnty.Name = "ColumnTotalQnty";
            this.ColumnTotalQnty.ReadOnly = true;
            this.ColumnTotalQnty.Width = 50;
            // 
            // colShq
            // 
            // 
            // 
            // 
            this.colShq.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.colShq.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.colShq.DisplayFormat = "N2";
            this.colShq.HeaderText = "SQ";
            this.colShq.Name = "colShq";
            this.colShq.Width = 50;
            // 
            // colShF
            // 
            this.colShF.HeaderText = "SF";
            this.colShF.Name = "colShF";
            this.colShF.Width = 50;
            // 
            // ColumnDiscp
            // 
            // 
            // 
            // 
            this.ColumnDiscp.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnDiscp.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnDiscp.DisplayFormat = "N2";
            this.ColumnDiscp.HeaderText = "Disc%";
            this.ColumnDiscp.Name = "ColumnDiscp";
            this.ColumnDiscp.Width = 65;
            // 
            // ColumnMargin
            // 
            // 
            // 
            // 
            this.ColumnMargin.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnMargin.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnMargin.DisplayFormat = "N2";
            this.ColumnMargin.HeaderText = "Margin%";
            this.ColumnMargin.Name = "ColumnMargin";
            this.ColumnMargin.ReadOnly = true;
            this.ColumnMargin.Width = 75;
            // 
            // ColumnSDisc
            // 
            // 
            // 
            // 
            this.ColumnSDisc.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnSDisc.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnSDisc.DisplayFormat = "N2";
            this.ColumnSDisc.HeaderText = "SchDis%";
            this.ColumnSDisc.Name = "ColumnSDisc";
            this.ColumnSDisc.Width = 70;
            // 
            // ColumnDiscAmt
            // 
            // 
            // 
            // 
            this.ColumnDiscAmt.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnDiscAmt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnDiscAmt.DisplayFormat = "N2";
            this.ColumnDiscAmt.HeaderText = "Disc.Amt";
            this.ColumnDiscAmt.Name = "ColumnDiscAmt";
            this.ColumnDiscAmt.ReadOnly = true;
            this.ColumnDiscAmt.Width = 70;
            // 
            // ColumnTaxType
            // 
            this.ColumnTaxType.HeaderText = "TaxType";
            this.ColumnTaxType.Name = "ColumnTaxType";
            this.ColumnTaxType.Width = 70;
            // 
            // ColumnCgst
            // 
            // 
            // 
            // 
            this.ColumnCgst.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnCgst.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnCgst.DisplayFormat = "N2";
            this.ColumnCgst.HeaderText = "CGST";
            this.ColumnCgst.Name = "ColumnCgst";
            this.ColumnCgst.Width = 55;
            // 
            // ColumnSgst
            // 
            // 
            // 
            // 
            this.ColumnSgst.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnSgst.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnSgst.DisplayFormat = "N2";
            this.ColumnSgst.HeaderText = "SGST";
            this.ColumnSgst.Name = "ColumnSgst";
            this.ColumnSgst.Width = 55;
            // 
            // ColumnIgst
            // 
            // 
            // 
            // 
            this.ColumnIgst.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnIgst.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnIgst.DisplayFormat = "N2";
            this.ColumnIgst.HeaderText = "IGST";
            this.ColumnIgst.Name = "ColumnIgst";
            this.ColumnIgst.Width = 55;
            // 
            // ColumnCess
            // 
            // 
            // 
            // 
            this.ColumnCess.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnCess.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnCess.DisplayFormat = "N2";
            this.ColumnCess.HeaderText = "CESS";
            this.ColumnCess.Name = "ColumnCess";
            this.ColumnCess.Width = 55;
            // 
            // ColumnNetAmt
            // 
            // 
            // 
            // 
            this.ColumnNetAmt.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnNetAmt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnNetAmt.DisplayFormat = "N2";
            this.ColumnNetAmt.HeaderText = "Net Amt";
            this.ColumnNetAmt.Name = "ColumnNetAmt";
            this.ColumnNetAmt.ReadOnly = true;
            this.ColumnNetAmt.Width = 75;
            // 
            // ColumnTaxAmt
            // 
            // 
            // 
            // 
            this.ColumnTaxAmt.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnTaxAmt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnTaxAmt.DisplayFormat = "N2";
            this.ColumnTaxAmt.HeaderText = "TaxAmt";
            this.ColumnTaxAmt.Name = "ColumnTaxAmt";
            this.ColumnTaxAmt.ReadOnly = true;
            this.ColumnTaxAmt.Width = 75;
            // 
            // ColumnNB
            // 
            // 
            // 
            // 
            this.ColumnNB.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnNB.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnNB.DisplayFormat = "N0";
            this.ColumnNB.HeaderText = "NB";
            this.ColumnNB.MaxValue = 999999;
            this.ColumnNB.MinValue = -999999;
            this.ColumnNB.Name = "ColumnNB";
            this.ColumnNB.Width = 50;
            // 
            // ColumnTotal
            // 
            // 
            // 
            // 
            this.ColumnTotal.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnTotal.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnTotal.DisplayFormat = "N2";
            this.ColumnTotal.HeaderText = "Total";
            this.ColumnTotal.Name = "ColumnTotal";
            this.ColumnTotal.ReadOnly = true;
            this.ColumnTotal.Width = 90;
            // 
            // ColumnTaxid
            // 
            this.ColumnTaxid.HeaderText = "Taxid";
            this.ColumnTaxid.Name = "ColumnTaxid";
            this.ColumnTaxid.Visible = false;
            this.ColumnTaxid.Width = 50;
            // 
            // ColumnBatchId
            // 
            this.ColumnBatchId.HeaderText = "BatchId";
            this.ColumnBatchId.Name = "ColumnBatchId";
            this.ColumnBatchId.Visible = false;
            this.ColumnBatchId.Width = 50;
            // 
            // ColumnSysno
            // 
            this.ColumnSysno.HeaderText = "Sysno";
            this.ColumnSysno.Name = "ColumnSysno";
            this.ColumnSysno.Visible = false;
            this.ColumnSysno.Width = 50;
            // 
            // ColumnChladjsysid
            // 
            this.ColumnChladjsysid.HeaderText = "ChlAdjSysId";
            this.ColumnChladjsysid.Name = "ColumnChladjsysid";
            this.ColumnChladjsysid.Visible = false;
            this.ColumnChladjsysid.Width = 70;
            // 
            // ColumnId
            // 
            this.ColumnId.HeaderText = "SysRec";
            this.ColumnId.Name = "ColumnId";
            this.ColumnId.Visible = false;
            this.ColumnId.Width = 50;
            // 
            // ColPSys
            // 
            this.ColPSys.HeaderText = "FNSysid";
            this.ColPSys.Name = "ColPSys";
            this.ColPSys.Visible = false;
            this.ColPSys.Width = 70;
            // 
            // ColSType
            // 
            this.ColSType.HeaderText = "SType";
            this.ColSType.Name = "ColSType";
            this.ColSType.Visible = false;
            this.ColSType.Width = 70;
            // 
            // ColTxOnRt
            // 
            this.ColTxOnRt.HeaderText = "ColTxOnRt";
            this.ColTxOnRt.Name = "ColTxOnRt";
            this.ColTxOnRt.Visible = false;
            this.ColTxOnRt.Width = 60;
            // 
            // ColTxOnQty
            // 
            this.ColTxOnQty.HeaderText = "ColTxOnQty";
            this.ColTxOnQty.Name = "ColTxOnQty";
            this.ColTxOnQty.Visible = false;
            this.ColTxOnQty.Width = 60;
            // 
            // ColTxRt
            // 
            this.ColTxRt.HeaderText = "ColTxRt";
            this.ColTxRt.Name = "ColTxRt";
            this.ColTxRt.Visible = false;
            this.ColTxRt.Width = 60;
            // 
            // ColTxAftDis
            // 
            this.ColTxAftDis.HeaderText = "ColTxAftDis";
            this.ColTxAftDis.Name = "ColTxAftDis";
            this.ColTxAftDis.Visible = false;
            this.ColTxAftDis.Width = 60;
            // 
            // ColIsSaleTax
            // 
            this.ColIsSaleTax.HeaderText = "SaleTax";
            this.ColIsSaleTax.Name = "ColIsSaleTax";
            this.ColIsSaleTax.Visible = false;
            this.ColIsSaleTax.Width = 60;
            // 
            // ColSpldisamt
            // 
            // 
            // 
            // 
            this.ColSpldisamt.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColSpldisamt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColSpldisamt.DisplayFormat = "N2";
            this.ColSpldisamt.HeaderText = "Spl.Dis";
            this.ColSpldisamt.Name = "ColSpldisamt";
            this.ColSpldisamt.Width = 75;
            // 
            // PurchaseToSale
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1142, 464);
            this.Controls.Add(this.DGV_Purchase);
            this.Controls.Add(this.PanelDrNote);
            this.Controls.Add(this.txtDiscp);
            this.Controls.Add(this.txtReceDt);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "PurchaseToSale";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            ((System.ComponentModel.ISupportInitialize)(this.DGV_InvTax)).EndInit();
            this.PanelDrNote.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGV_Purchase)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.Editors.DateTimeAdv.DateTimeInput txtReceDt;
        private DevComponents.Editors.DoubleInput txtDiscp;
        private DevComponents.DotNetBar.Controls.DataGridViewX DGV_InvTax;
        private DevComponents.DotNetBar.PanelEx PanelDrNote;
        public DevComponents.DotNetBar.Controls.DataGridViewX DGV_Purchase;
        private System.Windows.Forms.DataGridViewTextBoxColumn CTaxid;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColTaxType;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColDiscAmt;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColPrdVal;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColTaxVal;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColDrNote;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColCrNote;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColCgst;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColSgst;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColIgst;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColCess;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnSlNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnSysprd;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnPrdName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColPrdPack;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColUnit;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnPrdCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnType;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnSize;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnMark;
        private DevComponents.DotNetBar.Controls.DataGridViewMaskedTextBoxAdvColumn ColumnExDt;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColumnPRate;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColumnMRP;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColumnReRate;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColumnStkRate;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColumnTrRate;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColumnRate1;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColumnRate2;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColumnRate3;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColumnQnty;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColumnFree;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnTotalQnty;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn colShq;
        private System.Windows.Forms.DataGridViewTextBoxColumn colShF;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColumnDiscp;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColumnMargin;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColumnSDisc;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColumnDiscAmt;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnTaxType;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColumnCgst;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColumnSgst;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColumnIgst;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColumnCess;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColumnNetAmt;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColumnTaxAmt;
        private DevComponents.DotNetBar.Controls.DataGridViewIntegerInputColumn ColumnNB;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColumnTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnTaxid;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnBatchId;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnSysno;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnChladjsysid;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnId;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColPSys;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColSType;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColTxOnRt;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColTxOnQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColTxRt;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColTxAftDis;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColIsSaleTax;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColSpldisamt;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColMatch;
    }
}
