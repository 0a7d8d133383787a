namespace Fenlevio.Entry
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using System.ComponentModel;
    using System.Drawing.Drawing2D;
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using DevComponents.DotNetBar.SuperGrid;
    using DevComponents.DotNetBar.SuperGrid.Style;
    using System.Drawing.Imaging;
    using System.Collections.Generic;
    using Microsoft.Win32;
    using Fenlevio;

    partial class GarmentPos
    {

        private void InitializeComponentPart3()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle34 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle35 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle36 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle37 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle38 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle39 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle40 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle41 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle42 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle43 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle44 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle45 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle46 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle47 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle48 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle49 = new System.Windows.Forms.DataGridViewCellStyle();
            this.colSsysid.Name = "colSsysid";
            this.colSsysid.Visible = false;
            dataGridViewCellStyle34.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.ColRateVar.DefaultCellStyle = dataGridViewCellStyle34;
            this.ColRateVar.FillWeight = 5F;
            this.ColRateVar.HeaderText = "RateVar";
            this.ColRateVar.Name = "ColRateVar";
            this.ColRateVar.Visible = false;
            dataGridViewCellStyle35.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.ColActualRt.DefaultCellStyle = dataGridViewCellStyle35;
            this.ColActualRt.FillWeight = 5F;
            this.ColActualRt.HeaderText = "ActualRt";
            this.ColActualRt.Name = "ColActualRt";
            this.ColActualRt.Visible = false;
            // 
            // ColClStk
            // 
            this.ColClStk.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColClStk.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle36.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.ColClStk.DefaultCellStyle = dataGridViewCellStyle36;
            this.ColClStk.DisplayFormat = "########.00000";
            this.ColClStk.FillWeight = 5F;
            this.ColClStk.HeaderText = "ClStk";
            this.ColClStk.Increment = 1D;
            this.ColClStk.Name = "ColClStk";
            this.ColClStk.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColClStk.Visible = false;
            // 
            // ColTxRt
            // 
            dataGridViewCellStyle37.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.ColTxRt.DefaultCellStyle = dataGridViewCellStyle37;
            this.ColTxRt.FillWeight = 5F;
            this.ColTxRt.HeaderText = "TaxRt";
            this.ColTxRt.Name = "ColTxRt";
            this.ColTxRt.Visible = false;
            // 
            // ColRQ
            // 
            this.ColRQ.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColRQ.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle38.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.ColRQ.DefaultCellStyle = dataGridViewCellStyle38;
            this.ColRQ.FillWeight = 5F;
            this.ColRQ.HeaderText = "RQ";
            this.ColRQ.Increment = 1D;
            this.ColRQ.Name = "ColRQ";
            this.ColRQ.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColRQ.Visible = false;
            // 
            // ColPrate
            // 
            dataGridViewCellStyle39.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.ColPrate.DefaultCellStyle = dataGridViewCellStyle39;
            this.ColPrate.FillWeight = 5F;
            this.ColPrate.HeaderText = "Prate";
            this.ColPrate.Name = "ColPrate";
            this.ColPrate.Visible = false;
            // 
            // ColStkRate
            // 
            dataGridViewCellStyle40.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.ColStkRate.DefaultCellStyle = dataGridViewCellStyle40;
            this.ColStkRate.FillWeight = 5F;
            this.ColStkRate.HeaderText = "StkRate";
            this.ColStkRate.Name = "ColStkRate";
            this.ColStkRate.Visible = false;
            // 
            // ColTrnRate
            // 
            dataGridViewCellStyle41.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.ColTrnRate.DefaultCellStyle = dataGridViewCellStyle41;
            this.ColTrnRate.FillWeight = 5F;
            this.ColTrnRate.HeaderText = "TrnRate";
            this.ColTrnRate.Name = "ColTrnRate";
            this.ColTrnRate.Visible = false;
            // 
            // ColRate1
            // 
            dataGridViewCellStyle42.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.ColRate1.DefaultCellStyle = dataGridViewCellStyle42;
            this.ColRate1.FillWeight = 5F;
            this.ColRate1.HeaderText = "Rate1";
            this.ColRate1.Name = "ColRate1";
            this.ColRate1.Visible = false;
            // 
            // ColRate2
            // 
            dataGridViewCellStyle43.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.ColRate2.DefaultCellStyle = dataGridViewCellStyle43;
            this.ColRate2.FillWeight = 5F;
            this.ColRate2.HeaderText = "Rate2";
            this.ColRate2.Name = "ColRate2";
            this.ColRate2.Visible = false;
            // 
            // ColQntyClone
            // 
            this.ColQntyClone.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColQntyClone.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle44.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.ColQntyClone.DefaultCellStyle = dataGridViewCellStyle44;
            this.ColQntyClone.FillWeight = 5F;
            this.ColQntyClone.HeaderText = "Q";
            this.ColQntyClone.Increment = 0D;
            this.ColQntyClone.Name = "ColQntyClone";
            this.ColQntyClone.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColQntyClone.Visible = false;
            // 
            // ColBatchid1
            // 
            dataGridViewCellStyle45.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.ColBatchid1.DefaultCellStyle = dataGridViewCellStyle45;
            this.ColBatchid1.FillWeight = 5F;
            this.ColBatchid1.HeaderText = "BatchId1";
            this.ColBatchid1.Name = "ColBatchid1";
            this.ColBatchid1.Visible = false;
            // 
            // ColRemarks
            // 
            dataGridViewCellStyle46.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.ColRemarks.DefaultCellStyle = dataGridViewCellStyle46;
            this.ColRemarks.FillWeight = 5F;
            this.ColRemarks.HeaderText = "Remark";
            this.ColRemarks.Name = "ColRemarks";
            this.ColRemarks.Visible = false;
            // 
            // ColSlNo1
            // 
            dataGridViewCellStyle47.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.ColSlNo1.DefaultCellStyle = dataGridViewCellStyle47;
            this.ColSlNo1.HeaderText = "SlNo1";
            this.ColSlNo1.Name = "ColSlNo1";
            this.ColSlNo1.Visible = false;
            // 
            // ColLocRec
            // 
            dataGridViewCellStyle48.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.ColLocRec.DefaultCellStyle = dataGridViewCellStyle48;
            this.ColLocRec.FillWeight = 5F;
            this.ColLocRec.HeaderText = "LocRec";
            this.ColLocRec.Name = "ColLocRec";
            this.ColLocRec.Visible = false;
            // 
            // ColLocSysprd
            // 
            this.ColLocSysprd.FillWeight = 5F;
            this.ColLocSysprd.HeaderText = "LocSysprd";
            this.ColLocSysprd.Name = "ColLocSysprd";
            this.ColLocSysprd.Visible = false;
            // 
            // ColLocBatchid
            // 
            this.ColLocBatchid.FillWeight = 5F;
            this.ColLocBatchid.HeaderText = "LocBatchid";
            this.ColLocBatchid.Name = "ColLocBatchid";
            this.ColLocBatchid.Visible = false;
            // 
            // cmStype
            // 
            this.cmStype.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem7,
            this.toolStripMenuItem8,
            this.SaleToolStripMenuItem,
            this.SaleReturnToolStripMenuItem,
            this.defectiveReturnToolStripMenuItem,
            this.toolStripMenuItem14,
            this.toolStripMenuItem2,
            this.CustClmSetting,
            this.toolStripMenuItem3,
            this.invoiceWiseTaxChangeToolStripMenuItem,
            this.toolStripMenuItem11,
            this.toolStripMenuItem12,
            this.toolStripMenuItem13,
            this.toolStripMenuItem4,
            this.MnuUpld});
            this.cmStype.Name = "cmUpdatePrd";
            this.cmStype.ShowImageMargin = false;
            this.cmStype.ShowItemToolTips = false;
            this.cmStype.Size = new System.Drawing.Size(191, 254);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(190, 22);
            this.toolStripMenuItem7.Text = "Add Row";
            this.toolStripMenuItem7.Click += new System.EventHandler(this.toolStripMenuItem7_Click);
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(187, 6);
            // 
            // SaleToolStripMenuItem
            // 
            this.SaleToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.SaleToolStripMenuItem.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.SaleToolStripMenuItem.Name = "SaleToolStripMenuItem";
            this.SaleToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.SaleToolStripMenuItem.Text = "Sales";
            this.SaleToolStripMenuItem.Click += new System.EventHandler(this.SaleToolStripMenuItem_Click);
            // 
            // SaleReturnToolStripMenuItem
            // 
            this.SaleReturnToolStripMenuItem.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.SaleReturnToolStripMenuItem.Name = "SaleReturnToolStripMenuItem";
            this.SaleReturnToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.SaleReturnToolStripMenuItem.Text = "Sales Return";
            this.SaleReturnToolStripMenuItem.Click += new System.EventHandler(this.SaleReturnToolStripMenuItem_Click);
            // 
            // defectiveReturnToolStripMenuItem
            // 
            this.defectiveReturnToolStripMenuItem.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.defectiveReturnToolStripMenuItem.Name = "defectiveReturnToolStripMenuItem";
            this.defectiveReturnToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.defectiveReturnToolStripMenuItem.Text = "Defective Return";
            this.defectiveReturnToolStripMenuItem.Click += new System.EventHandler(this.defectiveReturnToolStripMenuItem_Click);
            // 
            // toolStripMenuItem14
            // 
            this.toolStripMenuItem14.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.toolStripMenuItem14.Name = "toolStripMenuItem14";
            this.toolStripMenuItem14.Size = new System.Drawing.Size(190, 22);
            this.toolStripMenuItem14.Text = "Update Sale Stocks";
            this.toolStripMenuItem14.Click += new System.EventHandler(this.toolStripMenuItem14_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(187, 6);
            // 
            // CustClmSetting
            // 
            this.CustClmSetting.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.CustClmSetting.ForeColor = System.Drawing.Color.Black;
            this.CustClmSetting.Name = "CustClmSetting";
            this.CustClmSetting.Size = new System.Drawing.Size(190, 22);
            this.CustClmSetting.Text = "Columns Settings";
            this.CustClmSetting.Click += new System.EventHandler(this.CustClmSetting_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(187, 6);
            // 
            // invoiceWiseTaxChangeToolStripMenuItem
            // 
            this.invoiceWiseTaxChangeToolStripMenuItem.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.invoiceWiseTaxChangeToolStripMenuItem.Name = "invoiceWiseTaxChangeToolStripMenuItem";
            this.invoiceWiseTaxChangeToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.invoiceWiseTaxChangeToolStripMenuItem.Text = "Invoice Wise Tax Change";
            // 
            // toolStripMenuItem11
            // 
            this.toolStripMenuItem11.Name = "toolStripMenuItem11";
            this.toolStripMenuItem11.Size = new System.Drawing.Size(187, 6);
            // 
            // toolStripMenuItem12
            // 
            this.toolStripMenuItem12.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.toolStripMenuItem12.Name = "toolStripMenuItem12";
            this.toolStripMenuItem12.Size = new System.Drawing.Size(190, 22);
            this.toolStripMenuItem12.Text = "Copy Bill To Sales";
            this.toolStripMenuItem12.Click += new System.EventHandler(this.toolStripMenuItem12_Click);
            // 
            // toolStripMenuItem13
            // 
            this.toolStripMenuItem13.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.toolStripMenuItem13.Name = "toolStripMenuItem13";
            this.toolStripMenuItem13.Size = new System.Drawing.Size(190, 22);
            this.toolStripMenuItem13.Text = "Copy Bill To Sales Return";
            this.toolStripMenuItem13.Click += new System.EventHandler(this.toolStripMenuItem13_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(187, 6);
            // 
            // MnuUpld
            // 
            this.MnuUpld.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.MnuUpld.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.MnuUpld.Name = "MnuUpld";
            this.MnuUpld.Size = new System.Drawing.Size(190, 22);
            this.MnuUpld.Text = "Upload Sales Data";
            this.MnuUpld.Click += new System.EventHandler(this.MnuUpld_Click);
            // 
            // panelBtn
            // 
            this.panelBtn.CanvasColor = System.Drawing.Color.Transparent;
            this.panelBtn.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelBtn.Controls.Add(this.btnFind);
            this.panelBtn.Controls.Add(this.btnsave);
            this.panelBtn.Controls.Add(this.btncancel);
            this.panelBtn.Controls.Add(this.btn_Print);
            this.panelBtn.Controls.Add(this.lblMsg);
            this.panelBtn.Controls.Add(this.PanelGrpSbil);
            this.panelBtn.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBtn.Location = new System.Drawing.Point(0, 499);
            this.panelBtn.Name = "panelBtn";
            this.panelBtn.Size = new System.Drawing.Size(1019, 25);
            this.panelBtn.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelBtn.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(139)))), ((int)(((byte)(181)))), ((int)(((byte)(214)))));
            this.panelBtn.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelBtn.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelBtn.Style.BorderWidth = 0;
            this.panelBtn.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelBtn.Style.GradientAngle = 90;
            this.panelBtn.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Center;
            this.panelBtn.TabIndex = 16;
            this.panelBtn.DoubleClick += new System.EventHandler(this.panelBtn_DoubleClick);
            this.panelBtn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelBtn_MouseDown);
            // 
            // btnFind
            // 
            this.btnFind.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnFind.CallBasePaintBackground = true;
            this.btnFind.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnFind.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnFind.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnFind.Location = new System.Drawing.Point(697, 0);
            this.btnFind.Name = "btnFind";
            this.btnFind.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F3);
            this.btnFind.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlF);
            this.btnFind.Size = new System.Drawing.Size(75, 25);
            this.btnFind.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnFind.TabIndex = 24;
            this.btnFind.Text = "&Find";
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            this.btnFind.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnFind_MouseDown);
            // 
            // btnsave
            // 
            this.btnsave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnsave.CallBasePaintBackground = true;
            this.btnsave.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnsave.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnsave.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnsave.Location = new System.Drawing.Point(772, 0);
            this.btnsave.Name = "btnsave";
            this.btnsave.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlS);
            this.btnsave.Size = new System.Drawing.Size(75, 25);
            this.btnsave.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnsave.TabIndex = 21;
            this.btnsave.Text = "&Save";
            this.btnsave.Click += new System.EventHandler(this.btnsave_Click);
            // 
            // btncancel
            // 
            this.btncancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btncancel.CallBasePaintBackground = true;
            this.btncancel.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btncancel.Dock = System.Windows.Forms.DockStyle.Right;
            this.btncancel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btncancel.Location = new System.Drawing.Point(847, 0);
            this.btncancel.Name = "btncancel";
            this.btncancel.Size = new System.Drawing.Size(75, 25);
            this.btncancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btncancel.TabIndex = 22;
            this.btncancel.Text = "&Cancel";
            this.btncancel.Click += new System.EventHandler(this.btncancel_Click);
            // 
            // btn_Print
            // 
            this.btn_Print.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_Print.CallBasePaintBackground = true;
            this.btn_Print.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btn_Print.Dock = System.Windows.Forms.DockStyle.Right;
            this.btn_Print.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btn_Print.Location = new System.Drawing.Point(922, 0);
            this.btn_Print.Name = "btn_Print";
            this.btn_Print.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlP);
            this.btn_Print.Size = new System.Drawing.Size(97, 25);
            this.btn_Print.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btn_Print.TabIndex = 23;
            this.btn_Print.Text = "&Print";
            this.btn_Print.Click += new System.EventHandler(this.btn_Print_Click);
            this.btn_Print.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_Print_MouseDown);
            // 
            // lblMsg
            // 
            this.lblMsg.BackgroundStyle.Class = "";
            this.lblMsg.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblMsg.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblMsg.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMsg.Location = new System.Drawing.Point(162, 0);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new System.Drawing.Size(216, 25);
            this.lblMsg.TabIndex = 52;
            // 
            // PanelGrpSbil
            // 
            this.PanelGrpSbil.Controls.Add(this.rbtnSb5);
            this.PanelGrpSbil.Controls.Add(this.rbtnSb4);
            this.PanelGrpSbil.Controls.Add(this.rbtnSb3);
            this.PanelGrpSbil.Controls.Add(this.rbtnSb2);
            this.PanelGrpSbil.Controls.Add(this.rbtnSb1);
            this.PanelGrpSbil.Dock = System.Windows.Forms.DockStyle.Left;
            this.PanelGrpSbil.Location = new System.Drawing.Point(0, 0);
            this.PanelGrpSbil.Name = "PanelGrpSbil";
            this.PanelGrpSbil.Size = new System.Drawing.Size(162, 25);
            this.PanelGrpSbil.TabIndex = 231;
            // 
            // rbtnSb5
            // 
            this.rbtnSb5.AutoSize = true;
            this.rbtnSb5.Dock = System.Windows.Forms.DockStyle.Left;
            this.rbtnSb5.Location = new System.Drawing.Point(124, 0);
            this.rbtnSb5.Name = "rbtnSb5";
            this.rbtnSb5.Size = new System.Drawing.Size(31, 25);
            this.rbtnSb5.TabIndex = 8;
            this.rbtnSb5.TabStop = true;
            this.rbtnSb5.Text = "5";
            this.rbtnSb5.UseVisualStyleBackColor = true;
            this.rbtnSb5.Visible = false;
            this.rbtnSb5.CheckedChanged += new System.EventHandler(this.rbtnSb5_CheckedChanged);
            // 
            // rbtnSb4
            // 
            this.rbtnSb4.AutoSize = true;
            this.rbtnSb4.Dock = System.Windows.Forms.DockStyle.Left;
            this.rbtnSb4.Location = new System.Drawing.Point(93, 0);
            this.rbtnSb4.Name = "rbtnSb4";
            this.rbtnSb4.Size = new System.Drawing.Size(31, 25);
            this.rbtnSb4.TabIndex = 7;
            this.rbtnSb4.TabStop = true;
            this.rbtnSb4.Text = "4";
            this.rbtnSb4.UseVisualStyleBackColor = true;
            this.rbtnSb4.Visible = false;
            this.rbtnSb4.CheckedChanged += new System.EventHandler(this.rbtnSb4_CheckedChanged);
            // 
            // rbtnSb3
            // 
            this.rbtnSb3.AutoSize = true;
            this.rbtnSb3.Dock = System.Windows.Forms.DockStyle.Left;
            this.rbtnSb3.Location = new System.Drawing.Point(62, 0);
            this.rbtnSb3.Name = "rbtnSb3";
            this.rbtnSb3.Size = new System.Drawing.Size(31, 25);
            this.rbtnSb3.TabIndex = 6;
            this.rbtnSb3.TabStop = true;
            this.rbtnSb3.Text = "3";
            this.rbtnSb3.UseVisualStyleBackColor = true;
            this.rbtnSb3.Visible = false;
            this.rbtnSb3.CheckedChanged += new System.EventHandler(this.rbtnSb3_CheckedChanged);
            // 
            // rbtnSb2
            // 
            this.rbtnSb2.AutoSize = true;
            this.rbtnSb2.Dock = System.Windows.Forms.DockStyle.Left;
            this.rbtnSb2.Location = new System.Drawing.Point(31, 0);
            this.rbtnSb2.Name = "rbtnSb2";
            this.rbtnSb2.Size = new System.Drawing.Size(31, 25);
            this.rbtnSb2.TabIndex = 5;
            this.rbtnSb2.TabStop = true;
            this.rbtnSb2.Text = "2";
            this.rbtnSb2.UseVisualStyleBackColor = true;
            this.rbtnSb2.Visible = false;
            this.rbtnSb2.CheckedChanged += new System.EventHandler(this.rbtnSb2_CheckedChanged);
            // 
            // rbtnSb1
            // 
            this.rbtnSb1.AutoSize = true;
            this.rbtnSb1.Dock = System.Windows.Forms.DockStyle.Left;
            this.rbtnSb1.Location = new System.Drawing.Point(0, 0);
            this.rbtnSb1.Name = "rbtnSb1";
            this.rbtnSb1.Size = new System.Drawing.Size(31, 25);
            this.rbtnSb1.TabIndex = 1;
            this.rbtnSb1.TabStop = true;
            this.rbtnSb1.Text = "1";
            this.rbtnSb1.UseVisualStyleBackColor = true;
            this.rbtnSb1.Visible = false;
            this.rbtnSb1.CheckedChanged += new System.EventHandler(this.rbtnSb1_CheckedChanged);
            // 
            // contxMnuStrpDefault1
            // 
            this.contxMnuStrpDefault1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.contxMnuStrpDefault1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.saveToolStripMenuItem});
            this.contxMnuStrpDefault1.Name = "contxMnuStrpDefault1";
            this.contxMnuStrpDefault1.ShowImageMargin = false;
            this.contxMnuStrpDefault1.ShowItemToolTips = false;
            this.contxMnuStrpDefault1.Size = new System.Drawing.Size(78, 26);
            this.contxMnuStrpDefault1.Tag = "Save";
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(77, 22);
            this.saveToolStripMenuItem.Text = "Save";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // lblAcName
            // 
            this.lblAcName.BackgroundStyle.Class = "";
            this.lblAcName.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblAcName.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblAcName.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAcName.Location = new System.Drawing.Point(0, 0);
            this.lblAcName.Name = "lblAcName";
            this.lblAcName.PaddingTop = 2;
            this.lblAcName.Size = new System.Drawing.Size(94, 0);
            this.lblAcName.TabIndex = 89;
            this.lblAcName.Text = "Account Name :";
            this.lblAcName.TextLineAlignment = System.Drawing.StringAlignment.Near;
            this.lblAcName.Visible = false;
            // 
            // panelInvMast
            // 
            this.panelInvMast.AllowDrop = true;
            this.panelInvMast.CanvasColor = System.Drawing.Color.Transparent;
            this.panelInvMast.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelInvMast.Controls.Add(this.panelBillNo);
            this.panelInvMast.Controls.Add(this.panelPaient);
            this.panelInvMast.Controls.Add(this.panelp);
            this.panelInvMast.Controls.Add(this.lblAcName);
            this.panelInvMast.Controls.Add(this.panelSubTot);
            this.panelInvMast.Controls.Add(this.panelTot);
            this.panelInvMast.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelInvMast.Location = new System.Drawing.Point(0, 477);
            this.panelInvMast.Name = "panelInvMast";
            this.panelInvMast.Size = new System.Drawing.Size(1019, 22);
            this.panelInvMast.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelInvMast.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(139)))), ((int)(((byte)(181)))), ((int)(((byte)(214)))));
            this.panelInvMast.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelInvMast.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelInvMast.Style.BorderWidth = 0;
            this.panelInvMast.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelInvMast.Style.GradientAngle = 90;
            this.panelInvMast.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Center;
            this.panelInvMast.TabIndex = 15;
            // 
            // panelBillNo
            // 
            this.panelBillNo.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelBillNo.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelBillNo.Controls.Add(this.panelBillnoDt);
            this.panelBillNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBillNo.Location = new System.Drawing.Point(608, 0);
            this.panelBillNo.Name = "panelBillNo";
            this.panelBillNo.Size = new System.Drawing.Size(411, 0);
            this.panelBillNo.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelBillNo.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelBillNo.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelBillNo.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelBillNo.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelBillNo.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelBillNo.Style.GradientAngle = 90;
            this.panelBillNo.TabIndex = 235;
            this.panelBillNo.Visible = false;
            // 
            // panelBillnoDt
            // 
            this.panelBillnoDt.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelBillnoDt.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelBillnoDt.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelBillnoDt.Location = new System.Drawing.Point(141, 0);
            this.panelBillnoDt.Name = "panelBillnoDt";
            this.panelBillnoDt.Size = new System.Drawing.Size(270, 0);
            this.panelBillnoDt.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelBillnoDt.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelBillnoDt.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelBillnoDt.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelBillnoDt.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelBillnoDt.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelBillnoDt.Style.GradientAngle = 90;
            this.panelBillnoDt.TabIndex = 225;
            // 
            // panelPaient
            // 
            this.panelPaient.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelPaient.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelPaient.Controls.Add(this.panelPatientAddr);
            this.panelPaient.Controls.Add(this.panelPatientName);
            this.panelPaient.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelPaient.Location = new System.Drawing.Point(294, 0);
            this.panelPaient.Name = "panelPaient";
            this.panelPaient.Size = new System.Drawing.Size(314, 0);
            this.panelPaient.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelPaient.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelPaient.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelPaient.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelPaient.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelPaient.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelPaient.Style.GradientAngle = 90;
            this.panelPaient.TabIndex = 234;
            this.panelPaient.Visible = false;
            // 
            // panelPatientAddr
            // 
            this.panelPatientAddr.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelPatientAddr.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelPatientAddr.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelPatientAddr.Location = new System.Drawing.Point(0, 20);
            this.panelPatientAddr.Name = "panelPatientAddr";
            this.panelPatientAddr.Size = new System.Drawing.Size(314, 21);
            this.panelPatientAddr.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelPatientAddr.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelPatientAddr.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelPatientAddr.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelPatientAddr.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelPatientAddr.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelPatientAddr.Style.GradientAngle = 90;
            this.panelPatientAddr.TabIndex = 238;
            // 
            // panelPatientName
            // 
            this.panelPatientName.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelPatientName.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelPatientName.Controls.Add(this.txtPatient);
            this.panelPatientName.Controls.Add(this.txtRefNo);
            this.panelPatientName.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelPatientName.Location = new System.Drawing.Point(0, 0);
            this.panelPatientName.Name = "panelPatientName";
            this.panelPatientName.Size = new System.Drawing.Size(314, 20);
            this.panelPatientName.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelPatientName.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelPatientName.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelPatientName.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelPatientName.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelPatientName.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelPatientName.Style.GradientAngle = 90;
            this.panelPatientName.TabIndex = 237;
            this.panelPatientName.Visible = false;
            // 
            // txtPatient
            // 
            this.txtPatient.Border.Class = "TextBoxBorder";
            this.txtPatient.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPatient.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPatient.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPatient.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txtPatient.FocusHighlightEnabled = true;
            this.txtPatient.Location = new System.Drawing.Point(0, 0);
            this.txtPatient.MaxLength = 50;
            this.txtPatient.Name = "txtPatient";
            this.txtPatient.Size = new System.Drawing.Size(209, 20);
            this.txtPatient.TabIndex = 2;
            this.txtPatient.Visible = false;
            this.txtPatient.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocused;
            this.txtPatient.WatermarkText = "Patient Name";
            this.txtPatient.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPatient_KeyPress);
            this.txtPatient.Leave += new System.EventHandler(this.txtPatient_Leave);
            // 
            // txtRefNo
            // 
            this.txtRefNo.BackColor = System.Drawing.Color.White;
            this.txtRefNo.Border.Class = "TextBoxBorder";
            this.txtRefNo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtRefNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRefNo.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtRefNo.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txtRefNo.FocusHighlightEnabled = true;
            this.txtRefNo.Location = new System.Drawing.Point(209, 0);
            this.txtRefNo.MaxLength = 50;
            this.txtRefNo.Name = "txtRefNo";
            this.txtRefNo.Size = new System.Drawing.Size(105, 20);
            this.txtRefNo.TabIndex = 232;
            this.txtRefNo.Visible = false;
            this.txtRefNo.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocused;
            this.txtRefNo.WatermarkText = "UNR Number";
            this.txtRefNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRefNo_KeyDown);
            this.txtRefNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRefNo_KeyPress);
            this.txtRefNo.Leave += new System.EventHandler(this.txtRefNo_Leave);
            // 
            // panelp
            // 
            this.panelp.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelp.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelp.Controls.Add(this.txtPartyName);
            this.panelp.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelp.Location = new System.Drawing.Point(94, 0);
            this.panelp.Name = "panelp";
            this.panelp.Size = new System.Drawing.Size(200, 0);
            this.panelp.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelp.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(139)))), ((int)(((byte)(181)))), ((int)(((byte)(214)))));
            this.panelp.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelp.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelp.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelp.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelp.Style.GradientAngle = 90;
            this.panelp.TabIndex = 233;
            this.panelp.Visible = false;
            // 
            // txtPartyName
            // 
            this.txtPartyName.Border.Class = "TextBoxBorder";
            this.txtPartyName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPartyName.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtPartyName.Location = new System.Drawing.Point(0, 0);
            this.txtPartyName.MaxLength = 30;
            this.txtPartyName.Name = "txtPartyName";
            this.txtPartyName.Size = new System.Drawing.Size(200, 20);
            this.txtPartyName.TabIndex = 1;
            this.txtPartyName.Visible = false;
            this.txtPartyName.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocused;
            this.txtPartyName.WatermarkText = "Account Name";
            this.txtPartyName.TextChanged += new System.EventHandler(this.txtPartyName_TextChanged);
            this.txtPartyName.Enter += new System.EventHandler(this.txtPartyName_Enter);
            this.txtPartyName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPartyName_KeyDown);
            this.txtPartyName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPartyName_KeyPress);
            // 
            // panelSubTot
            // 
            this.panelSubTot.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelSubTot.Controls.Add(this.txtsubtotal);
            this.panelSubTot.Location = new System.Drawing.Point(711, 20);
            this.panelSubTot.Name = "panelSubTot";
            this.panelSubTot.Size = new System.Drawing.Size(0, 0);
            this.panelSubTot.TabIndex = 227;
            // 
            // txtsubtotal
            // 
            this.txtsubtotal.BackColor = System.Drawing.Color.White;
            this.txtsubtotal.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtsubtotal.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtsubtotal.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtsubtotal.DisabledBackColor = System.Drawing.Color.White;
            this.txtsubtotal.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtsubtotal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtsubtotal.Enabled = false;
            this.txtsubtotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtsubtotal.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.txtsubtotal.Increment = 1D;
            this.txtsubtotal.Location = new System.Drawing.Point(0, 0);
            this.txtsubtotal.Name = "txtsubtotal";
            this.txtsubtotal.Size = new System.Drawing.Size(0, 23);
            this.txtsubtotal.TabIndex = 73;
            // 
            // panelTot
            // 
            this.panelTot.CanvasColor = System.Drawing.Color.Transparent;
            this.panelTot.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelTot.Controls.Add(this.DgvBarCD);
            this.panelTot.Controls.Add(this.lblBillNo);
            this.panelTot.Controls.Add(this.txtBillNo);
            this.panelTot.Controls.Add(this.labelX6);
            this.panelTot.Controls.Add(this.txtInvDt);
            this.panelTot.Controls.Add(this.txtPatientTown);
            this.panelTot.Controls.Add(this.panelD);
            this.panelTot.Controls.Add(this.txtrt);
            this.panelTot.Controls.Add(this.labelX3);
            this.panelTot.Controls.Add(this.panelDisc);
            this.panelTot.Controls.Add(this.panelDiscAmt);
            this.panelTot.Controls.Add(this.panelTotAmt);
            this.panelTot.Controls.Add(this.panel2);
            this.panelTot.Controls.Add(this.cmbsale);
            this.panelTot.Controls.Add(this.cmbcrd);
            this.panelTot.Controls.Add(this.PanelStkDtlB);
            this.panelTot.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelTot.Location = new System.Drawing.Point(0, 0);
            this.panelTot.Name = "panelTot";
            this.panelTot.Size = new System.Drawing.Size(1019, 22);
            this.panelTot.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelTot.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(139)))), ((int)(((byte)(181)))), ((int)(((byte)(214)))));
            this.panelTot.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelTot.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelTot.Style.BorderWidth = 0;
            this.panelTot.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelTot.Style.GradientAngle = 90;
            this.panelTot.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Center;
            this.panelTot.TabIndex = 225;
            // 
            // DgvBarCD
            // 
            this.DgvBarCD.AllowUserToAddRows = false;
            this.DgvBarCD.AllowUserToResizeRows = false;
            this.DgvBarCD.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DgvBarCD.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.DgvBarCD.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle49.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle49.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle49.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle49.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle49.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle49.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle49.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DgvBarCD.DefaultCellStyle = dataGridViewCellStyle49;
            this.DgvBarCD.Dock = System.Windows.Forms.DockStyle.Right;
            this.DgvBarCD.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.DgvBarCD.Location = new System.Drawing.Point(440, 0);
            this.DgvBarCD.Name = "DgvBarCD";
            this.DgvBarCD.Size = new System.Drawing.Size(10, 22);
            this.DgvBarCD.TabIndex = 245;
            this.DgvBarCD.Visible = false;
            // 
            // lblBillNo
            // 
            this.lblBillNo.BackgroundStyle.Class = "";
            this.lblBillNo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblBillNo.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblBillNo.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBillNo.Location = new System.Drawing.Point(450, 0);
            this.lblBillNo.Name = "lblBillNo";
            this.lblBillNo.PaddingTop = 2;
            this.lblBillNo.Size = new System.Drawing.Size(48, 22);
            this.lblBillNo.TabIndex = 242;
            this.lblBillNo.Text = "Bill No :";
            this.lblBillNo.TextAlignment = System.Drawing.StringAlignment.Far;
            this.lblBillNo.TextLineAlignment = System.Drawing.StringAlignment.Near;
            // 
            // txtBillNo
            // 
            this.txtBillNo.Border.Class = "TextBoxBorder";
            this.txtBillNo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtBillNo.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtBillNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBillNo.Location = new System.Drawing.Point(498, 0);
            this.txtBillNo.Name = "txtBillNo";
            this.txtBillNo.ReadOnly = true;
            this.txtBillNo.Size = new System.Drawing.Size(87, 20);
            this.txtBillNo.TabIndex = 243;
            // 
            // labelX6
            // 
            this.labelX6.BackgroundStyle.Class = "";
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelX6.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX6.Location = new System.Drawing.Point(585, 0);
            this.labelX6.Name = "labelX6";
            this.labelX6.PaddingTop = 2;
            this.labelX6.Size = new System.Drawing.Size(38, 22);
            this.labelX6.TabIndex = 240;
            this.labelX6.Text = "&Date :";
            this.labelX6.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labelX6.TextLineAlignment = System.Drawing.StringAlignment.Near;
            // 
            // txtInvDt
            // 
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
            this.txtInvDt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInvDt.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.txtInvDt.Location = new System.Drawing.Point(623, 0);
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
            this.txtInvDt.Size = new System.Drawing.Size(88, 21);
            this.txtInvDt.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.txtInvDt.TabIndex = 241;
            // 
            // txtPatientTown
            // 
            this.txtPatientTown.Border.Class = "TextBoxBorder";
            this.txtPatientTown.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPatientTown.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPatientTown.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtPatientTown.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txtPatientTown.FocusHighlightEnabled = true;
            this.txtPatientTown.Location = new System.Drawing.Point(777, 0);
            this.txtPatientTown.MaxLength = 30;
            this.txtPatientTown.Name = "txtPatientTown";
            this.txtPatientTown.Size = new System.Drawing.Size(207, 20);
            this.txtPatientTown.TabIndex = 237;
            this.txtPatientTown.Visible = false;
            this.txtPatientTown.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocused;
            this.txtPatientTown.WatermarkText = "Patient Town";
            this.txtPatientTown.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPatientTown_KeyPress);
            this.txtPatientTown.Leave += new System.EventHandler(this.txtPatientTown_Leave);
            // 
            // panelD
            // 
            this.panelD.Controls.Add(this.txtDoctorName);
            this.panelD.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelD.Location = new System.Drawing.Point(578, 0);
            this.panelD.Name = "panelD";
            this.panelD.Size = new System.Drawing.Size(199, 22);
            this.panelD.TabIndex = 229;
            // 
            // txtDoctorName
            // 
            this.txtDoctorName.Border.Class = "TextBoxBorder";
            this.txtDoctorName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtDoctorName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDoctorName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDoctorName.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txtDoctorName.FocusHighlightEnabled = true;
            this.txtDoctorName.Location = new System.Drawing.Point(0, 0);
            this.txtDoctorName.MaxLength = 30;
            this.txtDoctorName.Name = "txtDoctorName";
            this.txtDoctorName.Size = new System.Drawing.Size(199, 20);
            this.txtDoctorName.TabIndex = 229;
            this.txtDoctorName.Visible = false;
            this.txtDoctorName.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocused;
            this.txtDoctorName.WatermarkText = "Doctor's Name";
            this.txtDoctorName.TextChanged += new System.EventHandler(this.txtDoctorName_TextChanged);
            this.txtDoctorName.Enter += new System.EventHandler(this.txtDoctorName_Enter);
        }

    }
}
