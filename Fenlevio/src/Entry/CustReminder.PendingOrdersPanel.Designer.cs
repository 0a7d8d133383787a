using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using CrystalDecisions.CrystalReports;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;
using CrystalDecisions.Windows.Forms;
using System.Data.SQLite;

namespace Fenlevio.Entry
{
    public partial class CustReminder
    {
        private void InitializeComponentPart5()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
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
            System.Windows.Forms.DataGridViewColumn[] columns19 = new System.Windows.Forms.DataGridViewColumn[50];
            // txtPack
            this.txtPack.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPack.Location = new System.Drawing.Point(315, 7);
            this.txtPack.MaxLength = 20;
            this.txtPack.Name = "txtPack";
            this.txtPack.Size = new System.Drawing.Size(90, 20);
            this.txtPack.TabIndex = 2;
            this.txtPack.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtPack.WatermarkText = "Packing";
            this.txtPack.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPack_KeyPress);
            // PanelStkButton
            this.PanelStkButton.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelStkButton.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PanelStkButton.Style.BackColor2.Color = System.Drawing.Color.White;
            this.PanelStkButton.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelStkButton.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelStkButton.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelStkButton.Style.GradientAngle = 90;
            this.PanelStkButton.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelStkButton.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PanelStkButton.Controls.Add(this.btnSavePrd);
            this.PanelStkButton.Controls.Add(this.btnExit);
            this.PanelStkButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelStkButton.Location = new System.Drawing.Point(0, 258);
            this.PanelStkButton.Name = "PanelStkButton";
            this.PanelStkButton.Size = new System.Drawing.Size(440, 21);
            this.PanelStkButton.TabIndex = 207;
            // btnSavePrd
            this.btnSavePrd.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSavePrd.CallBasePaintBackground = true;
            this.btnSavePrd.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnSavePrd.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSavePrd.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnSavePrd.Location = new System.Drawing.Point(290, 0);
            this.btnSavePrd.Name = "btnSavePrd";
            this.btnSavePrd.Size = new System.Drawing.Size(75, 21);
            this.btnSavePrd.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnSavePrd.TabIndex = 10;
            this.btnSavePrd.Text = "Save";
            this.btnSavePrd.Click += new System.EventHandler(this.btnSavePrd_Click);
            // btnExit
            this.btnExit.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnExit.CallBasePaintBackground = true;
            this.btnExit.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnExit.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnExit.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnExit.Location = new System.Drawing.Point(365, 0);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 21);
            this.btnExit.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnExit.TabIndex = 1;
            this.btnExit.Text = "Cancel";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // PanelCompany
            this.PanelCompany.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelCompany.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.PanelCompany.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.PanelCompany.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelCompany.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelCompany.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelCompany.Style.GradientAngle = 90;
            this.PanelCompany.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelCompany.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PanelCompany.Controls.Add(this.txtCompany);
            this.PanelCompany.Controls.Add(this.btnSaveCompany);
            this.PanelCompany.Controls.Add(this.btn_CancelComp);
            this.PanelCompany.Location = new System.Drawing.Point(367, 149);
            this.PanelCompany.Name = "PanelCompany";
            this.PanelCompany.Size = new System.Drawing.Size(301, 21);
            this.PanelCompany.TabIndex = 213;
            this.PanelCompany.Visible = false;
            // txtCompany
            this.txtCompany.Border.Class = "TextBoxBorder";
            this.txtCompany.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCompany.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCompany.ContextMenuStrip = this.cmAddNewCom;
            this.txtCompany.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtCompany.Location = new System.Drawing.Point(0, 0);
            this.txtCompany.Name = "txtCompany";
            this.txtCompany.Size = new System.Drawing.Size(161, 20);
            this.txtCompany.TabIndex = 33;
            this.txtCompany.WatermarkText = "Manufacture Name";
            this.txtCompany.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCompany_KeyPress);
            // btnSaveCompany
            this.btnSaveCompany.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSaveCompany.CallBasePaintBackground = true;
            this.btnSaveCompany.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnSaveCompany.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSaveCompany.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSaveCompany.Location = new System.Drawing.Point(184, 0);
            this.btnSaveCompany.Name = "btnSaveCompany";
            this.btnSaveCompany.Size = new System.Drawing.Size(61, 21);
            this.btnSaveCompany.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSaveCompany.TabIndex = 77;
            this.btnSaveCompany.Text = "&Save";
            this.btnSaveCompany.Click += new System.EventHandler(this.btnSaveCompany_Click);
            // btn_CancelComp
            this.btn_CancelComp.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_CancelComp.CallBasePaintBackground = true;
            this.btn_CancelComp.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btn_CancelComp.Dock = System.Windows.Forms.DockStyle.Right;
            this.btn_CancelComp.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.btn_CancelComp.Location = new System.Drawing.Point(245, 0);
            this.btn_CancelComp.Name = "btn_CancelComp";
            this.btn_CancelComp.Size = new System.Drawing.Size(56, 21);
            this.btn_CancelComp.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_CancelComp.TabIndex = 78;
            this.btn_CancelComp.Text = "&Cancel";
            this.btn_CancelComp.Click += new System.EventHandler(this.btn_CancelComp_Click);
            // command1
            this.command1.Name = "command1";
            // PanelPendingOrd
            this.PanelPendingOrd.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelPendingOrd.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PanelPendingOrd.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.PanelPendingOrd.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelPendingOrd.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelPendingOrd.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelPendingOrd.Style.GradientAngle = 90;
            this.PanelPendingOrd.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelPendingOrd.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PanelPendingOrd.Controls.Add(this.DGVOrdPend);
            this.PanelPendingOrd.Controls.Add(this.PanelPeOrdTop);
            this.PanelPendingOrd.Controls.Add(this.PanelPBut);
            this.PanelPendingOrd.Location = new System.Drawing.Point(98, 239);
            this.PanelPendingOrd.Name = "PanelPendingOrd";
            this.PanelPendingOrd.Size = new System.Drawing.Size(490, 171);
            this.PanelPendingOrd.TabIndex = 214;
            this.PanelPendingOrd.Visible = false;
            // DGVOrdPend
            this.DGVOrdPend.AllowUserToAddRows = false;
            this.DGVOrdPend.AllowUserToDeleteRows = false;
            this.DGVOrdPend.AllowUserToResizeRows = false;
            this.DGVOrdPend.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DGVOrdPend.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.DGVOrdPend.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGVOrdPend.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DGVOrdPend.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            columns19[0] = this.ColAlDis;
            columns19[1] = this.ColTxOnQnty;
            columns19[2] = this.ColTxOnRate;
            columns19[3] = this.ColTaxAftDis;
            columns19[4] = this.ColTxbfDisc;
            columns19[5] = this.Coltaxid;
            columns19[6] = this.ColBatchid;
            columns19[7] = this.ColPrdid;
            columns19[8] = this.ColSelectP;
            columns19[9] = this.ColSlno;
            columns19[10] = this.ColCompany;
            columns19[11] = this.ColPrdName;
            columns19[12] = this.ColPacking;
            columns19[13] = this.ColPrdCode;
            columns19[14] = this.ColUnit;
            columns19[15] = this.ColBox;
            columns19[16] = this.ColType;
            columns19[17] = this.ColMRP;
            columns19[18] = this.ColRate;
            columns19[19] = this.ColCase;
            columns19[20] = this.ColLoose;
            columns19[21] = this.ColQnty;
            columns19[22] = this.ColFree;
            columns19[23] = this.ColDisc;
            columns19[24] = this.ColSDisc;
            columns19[25] = this.ColDiscAmt;
            columns19[26] = this.ColTax;
            columns19[27] = this.ColNetAmt;
            columns19[28] = this.ColTaxamt;
            columns19[29] = this.ColAmount;
            columns19[30] = this.ColSdamt;
            columns19[31] = this.ColTdAmnt;
            columns19[32] = this.ColSysno;
            columns19[33] = this.ColSysrec;
            columns19[34] = this.colSsysid;
            columns19[35] = this.ColRateVar;
            columns19[36] = this.ColActualRt;
            columns19[37] = this.ColClStk;
            columns19[38] = this.ColExDt;
            columns19[39] = this.ColTaxRate;
            columns19[40] = this.ColRQ;
            columns19[41] = this.ColPrate;
            columns19[42] = this.ColStkRate;
            columns19[43] = this.ColTrnRate;
            columns19[44] = this.ColRate1;
            columns19[45] = this.ColRate2;
            columns19[46] = this.ColQntyClone;
            columns19[47] = this.ColBatchid1;
            columns19[48] = this.ColRemarks;
            columns19[49] = this.ColOrId;
            this.DGVOrdPend.Columns.AddRange(columns19);
            this.DGVOrdPend.ContextMenuStrip = this.cmStype;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGVOrdPend.DefaultCellStyle = dataGridViewCellStyle2;
            this.DGVOrdPend.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGVOrdPend.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.DGVOrdPend.Location = new System.Drawing.Point(0, 20);
            this.DGVOrdPend.MultiSelect = false;
            this.DGVOrdPend.Name = "DGVOrdPend";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGVOrdPend.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.DGVOrdPend.RowHeadersVisible = false;
            this.DGVOrdPend.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.DGVOrdPend.Size = new System.Drawing.Size(490, 130);
            this.DGVOrdPend.TabIndex = 217;
            this.DGVOrdPend.TabStop = false;
            this.DGVOrdPend.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGVOrdPend_CellClick);
            this.DGVOrdPend.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGVOrdPend_CellDoubleClick);
            // ColAlDis
            this.ColAlDis.HeaderText = "aldis";
            this.ColAlDis.Name = "ColAlDis";
            this.ColAlDis.Visible = false;
            // ColTxOnQnty
            this.ColTxOnQnty.HeaderText = "TaxonQty";
            this.ColTxOnQnty.Name = "ColTxOnQnty";
            this.ColTxOnQnty.Visible = false;
            // ColTxOnRate
            this.ColTxOnRate.HeaderText = "taxonRate";
            this.ColTxOnRate.Name = "ColTxOnRate";
            this.ColTxOnRate.Visible = false;
            // ColTaxAftDis
            this.ColTaxAftDis.HeaderText = "TXAFTDIS";
            this.ColTaxAftDis.Name = "ColTaxAftDis";
            this.ColTaxAftDis.Visible = false;
            // ColTxbfDisc
            this.ColTxbfDisc.HeaderText = "txbfid";
            this.ColTxbfDisc.Name = "ColTxbfDisc";
            this.ColTxbfDisc.Visible = false;
            // Coltaxid
            this.Coltaxid.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Coltaxid.HeaderText = "Taxid";
            this.Coltaxid.Name = "Coltaxid";
            this.Coltaxid.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Coltaxid.Visible = false;
            // ColBatchid
            this.ColBatchid.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColBatchid.HeaderText = "Batchid";
            this.ColBatchid.Name = "ColBatchid";
            this.ColBatchid.Visible = false;
            // ColPrdid
            this.ColPrdid.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColPrdid.HeaderText = "Prdid";
            this.ColPrdid.Name = "ColPrdid";
            this.ColPrdid.Visible = false;
            // ColSelectP
            this.ColSelectP.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColSelectP.FalseValue = "0";
            this.ColSelectP.FillWeight = 50F;
            this.ColSelectP.HeaderText = "Select";
            this.ColSelectP.Name = "ColSelectP";
            this.ColSelectP.TrueValue = "1";
            this.ColSelectP.Width = 50;
            // ColSlno
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColSlno.DefaultCellStyle = dataGridViewCellStyle4;
            this.ColSlno.FillWeight = 7.51202F;
            this.ColSlno.HeaderText = "SL.No";
            this.ColSlno.Name = "ColSlno";
            this.ColSlno.ReadOnly = true;
            // ColCompany
            this.ColCompany.FillWeight = 43.08344F;
            this.ColCompany.HeaderText = "Company";
            this.ColCompany.Name = "ColCompany";
            // ColPrdName
            this.ColPrdName.FillWeight = 41.8867F;
            this.ColPrdName.HeaderText = "Product Name";
            this.ColPrdName.Name = "ColPrdName";
            this.ColPrdName.ReadOnly = true;
            // ColPacking
            this.ColPacking.FillWeight = 20.2298F;
            this.ColPacking.HeaderText = "Packing";
            this.ColPacking.Name = "ColPacking";
            this.ColPacking.ReadOnly = true;
            // ColPrdCode
            this.ColPrdCode.FillWeight = 56.66694F;
            this.ColPrdCode.HeaderText = "Product Code";
            this.ColPrdCode.MaxInputLength = 50;
            this.ColPrdCode.Name = "ColPrdCode";
            this.ColPrdCode.Visible = false;
            // ColUnit
            this.ColUnit.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColUnit.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColUnit.DisplayFormat = "#####";
            this.ColUnit.FillWeight = 5F;
            this.ColUnit.HeaderText = "Unit";
            this.ColUnit.Increment = 1D;
            this.ColUnit.MaxValue = 99999D;
            this.ColUnit.MinValue = 0D;
            this.ColUnit.Name = "ColUnit";
            this.ColUnit.ReadOnly = true;
            this.ColUnit.Visible = false;
            // ColBox
            this.ColBox.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColBox.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColBox.DisplayFormat = "#####";
            this.ColBox.FillWeight = 78.25821F;
            this.ColBox.HeaderText = "Box";
            this.ColBox.Increment = 1D;
            this.ColBox.MaxValue = 99999D;
            this.ColBox.MinValue = 0D;
            this.ColBox.Name = "ColBox";
            this.ColBox.Visible = false;
            // ColType
            this.ColType.FillWeight = 52.30795F;
            this.ColType.HeaderText = "Type";
            this.ColType.MaxInputLength = 50;
            this.ColType.Name = "ColType";
            this.ColType.Visible = false;
            // ColMRP
            this.ColMRP.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColMRP.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColMRP.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColMRP.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            dataGridViewCellStyle5.NullValue = null;
            this.ColMRP.DefaultCellStyle = dataGridViewCellStyle5;
            this.ColMRP.DisplayFormat = "#####,###.00";
            this.ColMRP.FillWeight = 30.51297F;
            this.ColMRP.HeaderText = "M.R.P";
            this.ColMRP.Increment = 1D;
            this.ColMRP.MaxValue = 99999999D;
            this.ColMRP.MinValue = 0D;
            this.ColMRP.Name = "ColMRP";
            this.ColMRP.Visible = false;
            // ColRate
            this.ColRate.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColRate.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColRate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColRate.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N2";
            dataGridViewCellStyle6.NullValue = null;
            this.ColRate.DefaultCellStyle = dataGridViewCellStyle6;
            this.ColRate.DisplayFormat = "#####,###.00";
            this.ColRate.FillWeight = 30.51297F;
            this.ColRate.HeaderText = "Rate";
            this.ColRate.Increment = 0D;
            this.ColRate.MaxValue = 99999999D;
            this.ColRate.MinValue = 0D;
            this.ColRate.Name = "ColRate";
            this.ColRate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColRate.Visible = false;
            // ColCase
            this.ColCase.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColCase.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColCase.DefaultCellStyle = dataGridViewCellStyle7;
            this.ColCase.DisplayFormat = "#####";
            this.ColCase.FillWeight = 78.25821F;
            this.ColCase.HeaderText = "Case";
            this.ColCase.Increment = 1D;
            this.ColCase.MaxValue = 99999D;
            this.ColCase.MinValue = 0D;
            this.ColCase.Name = "ColCase";
            this.ColCase.Visible = false;
            // ColLoose
            this.ColLoose.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColLoose.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColLoose.DefaultCellStyle = dataGridViewCellStyle8;
            this.ColLoose.DisplayFormat = "#####";
            this.ColLoose.FillWeight = 78.25821F;
            this.ColLoose.HeaderText = "Loose";
            this.ColLoose.Increment = 1D;
            this.ColLoose.MaxValue = 99999D;
            this.ColLoose.MinValue = 0D;
            this.ColLoose.Name = "ColLoose";
            this.ColLoose.Visible = false;
            // ColQnty
            this.ColQnty.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColQnty.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColQnty.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColQnty.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N5";
            dataGridViewCellStyle9.NullValue = null;
            this.ColQnty.DefaultCellStyle = dataGridViewCellStyle9;
            this.ColQnty.DisplayFormat = "########.00000";
            this.ColQnty.FillWeight = 11.26803F;
            this.ColQnty.HeaderText = "Qnty";
            this.ColQnty.Increment = 1D;
            this.ColQnty.MaxValue = 9999999D;
            this.ColQnty.MinValue = 0D;
            this.ColQnty.Name = "ColQnty";
            this.ColQnty.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // ColFree
            this.ColFree.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColFree.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.NullValue = null;
            this.ColFree.DefaultCellStyle = dataGridViewCellStyle10;
            this.ColFree.FillWeight = 25.82521F;
            this.ColFree.HeaderText = "Free";
            this.ColFree.Increment = 1D;
            this.ColFree.Name = "ColFree";
            this.ColFree.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColFree.Visible = false;
            // ColDisc
            this.ColDisc.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColDisc.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColDisc.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColDisc.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "N2";
            dataGridViewCellStyle11.NullValue = null;
            this.ColDisc.DefaultCellStyle = dataGridViewCellStyle11;
            this.ColDisc.DisplayFormat = "##.00";
            this.ColDisc.FillWeight = 31.30329F;
            this.ColDisc.HeaderText = "Disc";
            this.ColDisc.Increment = 1D;
            this.ColDisc.MaxValue = 99.99D;
            this.ColDisc.MinValue = -99.99D;
            this.ColDisc.Name = "ColDisc";
            this.ColDisc.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColDisc.Visible = false;
            // ColSDisc
            this.ColSDisc.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColSDisc.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColSDisc.DefaultCellStyle = dataGridViewCellStyle12;
            this.ColSDisc.DisplayFormat = "##.00";
            this.ColSDisc.FillWeight = 31.30329F;
            this.ColSDisc.HeaderText = "S.Dis";
            this.ColSDisc.Increment = 1D;
            this.ColSDisc.MaxValue = 99.99D;
            this.ColSDisc.MinValue = -99.99D;
            this.ColSDisc.Name = "ColSDisc";
            this.ColSDisc.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColSDisc.Visible = false;
            // ColDiscAmt
            this.ColDiscAmt.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColDiscAmt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Format = "N2";
            this.ColDiscAmt.DefaultCellStyle = dataGridViewCellStyle13;
            this.ColDiscAmt.DisplayFormat = "#####,###.00";
            this.ColDiscAmt.FillWeight = 38.99012F;
            this.ColDiscAmt.HeaderText = "Disc.Amt";
            this.ColDiscAmt.Increment = 1D;
            this.ColDiscAmt.MaxValue = 99999999D;
            this.ColDiscAmt.MinValue = -99999999D;
            this.ColDiscAmt.Name = "ColDiscAmt";
            this.ColDiscAmt.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColDiscAmt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColDiscAmt.Visible = false;
            // ColTax
            this.ColTax.FillWeight = 78.25821F;
            this.ColTax.HeaderText = "Tax Desc.";
            this.ColTax.Name = "ColTax";
            this.ColTax.ReadOnly = true;
            this.ColTax.Visible = false;
            // ColNetAmt
            this.ColNetAmt.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColNetAmt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColNetAmt.DisplayFormat = "#####,###.00";
            this.ColNetAmt.FillWeight = 50.13015F;
            this.ColNetAmt.HeaderText = "Net.Amt";
            this.ColNetAmt.Increment = 1D;
            this.ColNetAmt.MaxValue = 99999999D;
            this.ColNetAmt.MinValue = -99999999D;
            this.ColNetAmt.Name = "ColNetAmt";
            this.ColNetAmt.ReadOnly = true;
            this.ColNetAmt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColNetAmt.Visible = false;
            // ColTaxamt
            this.ColTaxamt.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColTaxamt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColTaxamt.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Far;
            this.ColTaxamt.DisplayFormat = "#####,###.00";
            this.ColTaxamt.Enabled = false;
            this.ColTaxamt.FillWeight = 40F;
            this.ColTaxamt.HeaderText = "Taxamt";
            this.ColTaxamt.Increment = 1D;
            this.ColTaxamt.MaxValue = 99999999D;
            this.ColTaxamt.MinValue = 0D;
            this.ColTaxamt.Name = "ColTaxamt";
            this.ColTaxamt.ReadOnly = true;
            this.ColTaxamt.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColTaxamt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColTaxamt.Visible = false;
            // ColAmount
            this.ColAmount.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColAmount.BackgroundStyle.BackColorBlend.AddRange(new DevComponents.DotNetBar.BackgroundColorBlend[] {
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255))))), 0F)});
            this.ColAmount.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColAmount.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColAmount.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Format = "N2";
            dataGridViewCellStyle14.NullValue = null;
            this.ColAmount.DefaultCellStyle = dataGridViewCellStyle14;
            this.ColAmount.DisplayFormat = "#####,###.00";
            this.ColAmount.FillWeight = 39.23096F;
            this.ColAmount.HeaderText = "Amount";
            this.ColAmount.Increment = 1D;
            this.ColAmount.MaxValue = 99999999D;
            this.ColAmount.MinValue = -99999999D;
            this.ColAmount.Name = "ColAmount";
            this.ColAmount.ReadOnly = true;
            this.ColAmount.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColAmount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColAmount.Visible = false;
            // ColSdamt
            this.ColSdamt.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColSdamt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColSdamt.DefaultCellStyle = dataGridViewCellStyle15;
            this.ColSdamt.DisplayFormat = "#####,###.00";
            this.ColSdamt.FillWeight = 5F;
            this.ColSdamt.HeaderText = "sdamt";
            this.ColSdamt.Increment = 1D;
            this.ColSdamt.MaxValue = 99999999D;
            this.ColSdamt.MinValue = -99999999D;
            this.ColSdamt.Name = "ColSdamt";
            this.ColSdamt.ReadOnly = true;
            this.ColSdamt.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColSdamt.Visible = false;
            // ColTdAmnt
            this.ColTdAmnt.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColTdAmnt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColTdAmnt.DefaultCellStyle = dataGridViewCellStyle16;
            this.ColTdAmnt.DisplayFormat = "#####,###.00";
            this.ColTdAmnt.FillWeight = 5F;
            this.ColTdAmnt.HeaderText = "TdAmt";
            this.ColTdAmnt.Increment = 1D;
            this.ColTdAmnt.MaxValue = 99999999D;
            this.ColTdAmnt.MinValue = -99999999D;
            this.ColTdAmnt.Name = "ColTdAmnt";
            this.ColTdAmnt.ReadOnly = true;
            this.ColTdAmnt.Visible = false;
            // ColSysno
            this.ColSysno.FillWeight = 5F;
            this.ColSysno.HeaderText = "sysno";
            this.ColSysno.Name = "ColSysno";
            this.ColSysno.Visible = false;
            // ColSysrec
            this.ColSysrec.FillWeight = 3.912911F;
            this.ColSysrec.HeaderText = "Sysrec";
            this.ColSysrec.Name = "ColSysrec";
            this.ColSysrec.Visible = false;
            // colSsysid
            this.colSsysid.FillWeight = 5F;
            this.colSsysid.HeaderText = "ssysid";
            this.colSsysid.Name = "colSsysid";
            this.colSsysid.Visible = false;
            // ColRateVar
            this.ColRateVar.FillWeight = 5F;
            this.ColRateVar.HeaderText = "RateVar";
            this.ColRateVar.Name = "ColRateVar";
            this.ColRateVar.Visible = false;
            // ColActualRt
            this.ColActualRt.FillWeight = 5F;
            this.ColActualRt.HeaderText = "ActualRt";
            this.ColActualRt.Name = "ColActualRt";
            this.ColActualRt.Visible = false;
            // ColClStk
            this.ColClStk.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColClStk.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColClStk.DisplayFormat = "########.00000";
            this.ColClStk.FillWeight = 5F;
            this.ColClStk.HeaderText = "ClStk";
            this.ColClStk.Increment = 1D;
            this.ColClStk.Name = "ColClStk";
            this.ColClStk.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColClStk.Visible = false;
            // ColExDt
            this.ColExDt.BackColor = System.Drawing.SystemColors.Window;
            this.ColExDt.BackgroundStyle.Class = "DataGridViewBorder";
            this.ColExDt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColExDt.Culture = new System.Globalization.CultureInfo(1033);
            this.ColExDt.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ColExDt.HeaderText = "ExDt";
            this.ColExDt.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ColExDt.Mask = "00/00";
            this.ColExDt.Name = "ColExDt";
            this.ColExDt.PasswordChar = '\0';
            this.ColExDt.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ColExDt.Text = "  /";
            this.ColExDt.Visible = false;
            // ColTaxRate
            this.ColTaxRate.FillWeight = 5F;
            this.ColTaxRate.HeaderText = "TaxRt";
            this.ColTaxRate.Name = "ColTaxRate";
            this.ColTaxRate.Visible = false;
            // ColRQ
            this.ColRQ.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColRQ.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColRQ.FillWeight = 5F;
            this.ColRQ.HeaderText = "RQ";
            this.ColRQ.Increment = 1D;
            this.ColRQ.Name = "ColRQ";
            this.ColRQ.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColRQ.Visible = false;
            // ColPrate
            this.ColPrate.FillWeight = 5F;
            this.ColPrate.HeaderText = "Prate";
            this.ColPrate.Name = "ColPrate";
            this.ColPrate.Visible = false;
            // ColStkRate
            this.ColStkRate.FillWeight = 5F;
            this.ColStkRate.HeaderText = "StkRate";
            this.ColStkRate.Name = "ColStkRate";
            this.ColStkRate.Visible = false;
            // ColTrnRate
            this.ColTrnRate.FillWeight = 5F;
            this.ColTrnRate.HeaderText = "TrnRate";
            this.ColTrnRate.Name = "ColTrnRate";
            this.ColTrnRate.Visible = false;
            // ColRate1
            this.ColRate1.FillWeight = 5F;
            this.ColRate1.HeaderText = "Rate1";
            this.ColRate1.Name = "ColRate1";
            this.ColRate1.Visible = false;
            // ColRate2
            this.ColRate2.FillWeight = 5F;
            this.ColRate2.HeaderText = "Rate2";
            this.ColRate2.Name = "ColRate2";
            this.ColRate2.Visible = false;
            // ColQntyClone
            this.ColQntyClone.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColQntyClone.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColQntyClone.FillWeight = 5F;
            this.ColQntyClone.HeaderText = "Q";
            this.ColQntyClone.Increment = 1D;
            this.ColQntyClone.Name = "ColQntyClone";
            this.ColQntyClone.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColQntyClone.Visible = false;
            // ColBatchid1
            this.ColBatchid1.FillWeight = 5F;
            this.ColBatchid1.HeaderText = "BatchId1";
            this.ColBatchid1.Name = "ColBatchid1";
            this.ColBatchid1.Visible = false;
            // ColRemarks
            this.ColRemarks.FillWeight = 5F;
            this.ColRemarks.HeaderText = "Remark";
            this.ColRemarks.Name = "ColRemarks";
            this.ColRemarks.Visible = false;
            // ColOrId
            this.ColOrId.FillWeight = 5F;
            this.ColOrId.HeaderText = "OrdId";
            this.ColOrId.Name = "ColOrId";
            this.ColOrId.Visible = false;
            // PanelPeOrdTop
            this.PanelPeOrdTop.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelPeOrdTop.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PanelPeOrdTop.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.PanelPeOrdTop.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelPeOrdTop.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelPeOrdTop.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelPeOrdTop.Style.GradientAngle = 90;
            this.PanelPeOrdTop.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelPeOrdTop.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PanelPeOrdTop.Controls.Add(this.btn_CheckAll);
            this.PanelPeOrdTop.Controls.Add(this.textBoxX1);
            this.PanelPeOrdTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelPeOrdTop.Location = new System.Drawing.Point(0, 0);
            this.PanelPeOrdTop.Name = "PanelPeOrdTop";
            this.PanelPeOrdTop.Size = new System.Drawing.Size(490, 20);
            this.PanelPeOrdTop.TabIndex = 218;
            // btn_CheckAll
            this.btn_CheckAll.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_CheckAll.CallBasePaintBackground = true;
            this.btn_CheckAll.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btn_CheckAll.Dock = System.Windows.Forms.DockStyle.Left;
            this.btn_CheckAll.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.btn_CheckAll.Location = new System.Drawing.Point(0, 0);
            this.btn_CheckAll.Name = "btn_CheckAll";
            this.btn_CheckAll.Size = new System.Drawing.Size(75, 20);
            this.btn_CheckAll.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btn_CheckAll.TabIndex = 10014;
            this.btn_CheckAll.Text = "&Check All";
            this.btn_CheckAll.Click += new System.EventHandler(this.btn_CheckAll_Click);
            // textBoxX1
            this.textBoxX1.Border.Class = "TextBoxBorder";
            this.textBoxX1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxX1.ButtonCustom.Shortcut = DevComponents.DotNetBar.eShortcut.F3;
            this.textBoxX1.ButtonCustom.Text = "&Locate";
            this.textBoxX1.ButtonCustom.Visible = true;
            this.textBoxX1.ButtonCustom2.Shortcut = DevComponents.DotNetBar.eShortcut.AltF4;
            this.textBoxX1.ButtonCustom2.Text = "X";
            this.textBoxX1.ButtonCustom2.Visible = true;
            this.textBoxX1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxX1.Dock = System.Windows.Forms.DockStyle.Right;
            this.textBoxX1.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.textBoxX1.FocusHighlightEnabled = true;
            this.textBoxX1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxX1.Location = new System.Drawing.Point(218, 0);
            this.textBoxX1.Name = "textBoxX1";
        }
    }
}
