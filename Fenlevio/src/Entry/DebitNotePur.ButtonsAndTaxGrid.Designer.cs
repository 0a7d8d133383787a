using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace Fenlevio.Entry {
    public partial class DebitNotePur {
        private void InitializeComponentPart4()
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
            this.ColumnSysno.HeaderText = "sysno";
            this.ColumnSysno.Name = "ColumnSysno";
            this.ColumnSysno.Visible = false;
            // 
            // ColumnId
            // 
            this.ColumnId.FillWeight = 5F;
            this.ColumnId.HeaderText = "id";
            this.ColumnId.Name = "ColumnId";
            this.ColumnId.Visible = false;
            // 
            // ColPSys
            // 
            this.ColPSys.HeaderText = "PSys";
            this.ColPSys.Name = "ColPSys";
            this.ColPSys.Visible = false;
            // 
            // ColSType
            // 
            this.ColSType.FillWeight = 5F;
            this.ColSType.HeaderText = "SType";
            this.ColSType.Name = "ColSType";
            this.ColSType.Visible = false;
            // 
            // ColSlRtOn
            // 
            this.ColSlRtOn.FillWeight = 5F;
            this.ColSlRtOn.HeaderText = "SlRtOn";
            this.ColSlRtOn.Name = "ColSlRtOn";
            this.ColSlRtOn.Visible = false;
            // 
            // ColStkRtOn
            // 
            this.ColStkRtOn.FillWeight = 5F;
            this.ColStkRtOn.HeaderText = "StkRtOn";
            this.ColStkRtOn.Name = "ColStkRtOn";
            this.ColStkRtOn.Visible = false;
            // 
            // ColTrnRtOn
            // 
            this.ColTrnRtOn.FillWeight = 5F;
            this.ColTrnRtOn.HeaderText = "TrnRtOn";
            this.ColTrnRtOn.Name = "ColTrnRtOn";
            this.ColTrnRtOn.Visible = false;
            // 
            // ColRt1RtOn
            // 
            this.ColRt1RtOn.FillWeight = 5F;
            this.ColRt1RtOn.HeaderText = "Rt1RtOn";
            this.ColRt1RtOn.Name = "ColRt1RtOn";
            this.ColRt1RtOn.Visible = false;
            // 
            // ColRt2RtOn
            // 
            this.ColRt2RtOn.FillWeight = 5F;
            this.ColRt2RtOn.HeaderText = "Rt2RtOn";
            this.ColRt2RtOn.Name = "ColRt2RtOn";
            this.ColRt2RtOn.Visible = false;
            // 
            // ColRt3RtOn
            // 
            this.ColRt3RtOn.HeaderText = "Rt3RtOn";
            this.ColRt3RtOn.Name = "ColRt3RtOn";
            this.ColRt3RtOn.Visible = false;
            // 
            // ColSlRt
            // 
            this.ColSlRt.FillWeight = 5F;
            this.ColSlRt.HeaderText = "SlRt";
            this.ColSlRt.Name = "ColSlRt";
            this.ColSlRt.Visible = false;
            // 
            // ColStkRt
            // 
            this.ColStkRt.FillWeight = 5F;
            this.ColStkRt.HeaderText = "StkRt";
            this.ColStkRt.Name = "ColStkRt";
            this.ColStkRt.Visible = false;
            // 
            // ColTrnRt
            // 
            this.ColTrnRt.FillWeight = 35F;
            this.ColTrnRt.HeaderText = "P.T.S";
            this.ColTrnRt.MinimumWidth = 35;
            this.ColTrnRt.Name = "ColTrnRt";
            this.ColTrnRt.Visible = false;
            // 
            // ColRt1Rt
            // 
            this.ColRt1Rt.FillWeight = 5F;
            this.ColRt1Rt.HeaderText = "Rt1Rt";
            this.ColRt1Rt.Name = "ColRt1Rt";
            this.ColRt1Rt.Visible = false;
            // 
            // ColRt2Rt
            // 
            this.ColRt2Rt.FillWeight = 5F;
            this.ColRt2Rt.HeaderText = "Rt2Rt";
            this.ColRt2Rt.Name = "ColRt2Rt";
            this.ColRt2Rt.Visible = false;
            // 
            // ColRt3Rt
            // 
            this.ColRt3Rt.HeaderText = "Rt3Rt";
            this.ColRt3Rt.Name = "ColRt3Rt";
            this.ColRt3Rt.Visible = false;
            // 
            // ColTxOnRt
            // 
            this.ColTxOnRt.FillWeight = 5F;
            this.ColTxOnRt.HeaderText = "TxOnRt";
            this.ColTxOnRt.Name = "ColTxOnRt";
            this.ColTxOnRt.Visible = false;
            // 
            // ColTxBfDis
            // 
            this.ColTxBfDis.FillWeight = 5F;
            this.ColTxBfDis.HeaderText = "TxBfDis";
            this.ColTxBfDis.Name = "ColTxBfDis";
            this.ColTxBfDis.Visible = false;
            // 
            // ColTxOnQty
            // 
            this.ColTxOnQty.FillWeight = 5F;
            this.ColTxOnQty.HeaderText = "TxOnQty";
            this.ColTxOnQty.Name = "ColTxOnQty";
            this.ColTxOnQty.Visible = false;
            // 
            // ColTxRt
            // 
            this.ColTxRt.FillWeight = 5F;
            this.ColTxRt.HeaderText = "TxRt";
            this.ColTxRt.Name = "ColTxRt";
            this.ColTxRt.Visible = false;
            // 
            // ColTxAftDis
            // 
            this.ColTxAftDis.FillWeight = 5F;
            this.ColTxAftDis.HeaderText = "TxAftDis";
            this.ColTxAftDis.Name = "ColTxAftDis";
            this.ColTxAftDis.Visible = false;
            // 
            // ColGodwnId
            // 
            this.ColGodwnId.FillWeight = 5F;
            this.ColGodwnId.HeaderText = "GodwnId";
            this.ColGodwnId.Name = "ColGodwnId";
            this.ColGodwnId.Visible = false;
            // 
            // ColIsSaleTax
            // 
            this.ColIsSaleTax.FillWeight = 5F;
            this.ColIsSaleTax.HeaderText = "IsSaleTax";
            this.ColIsSaleTax.Name = "ColIsSaleTax";
            this.ColIsSaleTax.Visible = false;
            // 
            // ColSpldisamt
            // 
            this.ColSpldisamt.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColSpldisamt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColSpldisamt.HeaderText = "spldisamt";
            this.ColSpldisamt.Increment = 1D;
            this.ColSpldisamt.Name = "ColSpldisamt";
            this.ColSpldisamt.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColSpldisamt.Visible = false;
            // 
            // ColMatch
            // 
            this.ColMatch.FillWeight = 5F;
            this.ColMatch.HeaderText = "Mach";
            this.ColMatch.Name = "ColMatch";
            this.ColMatch.Visible = false;
            // 
            // ColMfg
            // 
            this.ColMfg.FillWeight = 5F;
            this.ColMfg.HeaderText = "MFG";
            this.ColMfg.Name = "ColMfg";
            this.ColMfg.Visible = false;
            // 
            // ColVat
            // 
            this.ColVat.FillWeight = 5F;
            this.ColVat.HeaderText = "VAT";
            this.ColVat.Name = "ColVat";
            this.ColVat.Visible = false;
            // 
            // ColumnStkGrpid
            // 
            this.ColumnStkGrpid.HeaderText = "StkGrpId";
            this.ColumnStkGrpid.Name = "ColumnStkGrpid";
            this.ColumnStkGrpid.Visible = false;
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
            this.toolStripMenuItem13,
            this.toolStripMenuItem1,
            this.CustClmSetting});
            this.cmStype.Name = "cmUpdatePrd";
            this.cmStype.ShowImageMargin = false;
            this.cmStype.Size = new System.Drawing.Size(152, 182);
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
            this.toolStripMenuItem2.Text = "Purchase";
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
            // toolStripMenuItem13
            // 
            this.toolStripMenuItem13.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.toolStripMenuItem13.Name = "toolStripMenuItem13";
            this.toolStripMenuItem13.Size = new System.Drawing.Size(151, 22);
            this.toolStripMenuItem13.Text = "Defective Return";
            this.toolStripMenuItem13.Click += new System.EventHandler(this.toolStripMenuItem13_Click);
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
            this.panelBtn.Controls.Add(this.lblMsg);
            this.panelBtn.Controls.Add(this.btnInvDelete);
            this.panelBtn.Controls.Add(this.btnNext);
            this.panelBtn.Controls.Add(this.BtnFind);
            this.panelBtn.Controls.Add(this.btn_Print);
            this.panelBtn.Controls.Add(this.BtnSavePrint);
            this.panelBtn.Controls.Add(this.BtnSaveNew);
            this.panelBtn.Controls.Add(this.Btn_Cancel);
            this.panelBtn.Controls.Add(this.btnPrevious);
            this.panelBtn.Controls.Add(this.btnMerge);
            this.panelBtn.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBtn.Location = new System.Drawing.Point(0, 563);
            this.panelBtn.Name = "panelBtn";
            this.panelBtn.Size = new System.Drawing.Size(1008, 22);
            this.panelBtn.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelBtn.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelBtn.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelBtn.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelBtn.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelBtn.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelBtn.Style.GradientAngle = 90;
            this.panelBtn.TabIndex = 2;
            // 
            // lblMsg
            // 
            this.lblMsg.BackgroundStyle.Class = "";
            this.lblMsg.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblMsg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMsg.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMsg.Location = new System.Drawing.Point(121, 0);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new System.Drawing.Size(445, 22);
            this.lblMsg.TabIndex = 104;
            this.lblMsg.DoubleClick += new System.EventHandler(this.lblMsg_DoubleClick);
            // 
            // btnInvDelete
            // 
            this.btnInvDelete.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnInvDelete.AllowDrop = true;
            this.btnInvDelete.CallBasePaintBackground = true;
            this.btnInvDelete.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnInvDelete.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnInvDelete.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnInvDelete.Location = new System.Drawing.Point(566, 0);
            this.btnInvDelete.Name = "btnInvDelete";
            this.btnInvDelete.Size = new System.Drawing.Size(57, 22);
            this.btnInvDelete.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnInvDelete.TabIndex = 106;
            this.btnInvDelete.Text = "&Delete";
            this.btnInvDelete.Visible = false;
            this.btnInvDelete.Click += new System.EventHandler(this.btnInvDelete_Click);
            // 
            // btnNext
            // 
            this.btnNext.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnNext.BackColor = System.Drawing.Color.Transparent;
            this.btnNext.CallBasePaintBackground = true;
            this.btnNext.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnNext.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnNext.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNext.Location = new System.Drawing.Point(59, 0);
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
            this.BtnFind.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.BtnFind.Dock = System.Windows.Forms.DockStyle.Right;
            this.BtnFind.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnFind.Location = new System.Drawing.Point(623, 0);
            this.BtnFind.Name = "BtnFind";
            this.BtnFind.Size = new System.Drawing.Size(57, 22);
            this.BtnFind.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.BtnFind.TabIndex = 8;
            this.BtnFind.Text = "&Find";
            this.BtnFind.Click += new System.EventHandler(this.BtnFind_Click);
            // 
            // btn_Print
            // 
            this.btn_Print.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_Print.CallBasePaintBackground = true;
            this.btn_Print.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btn_Print.Dock = System.Windows.Forms.DockStyle.Right;
            this.btn_Print.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btn_Print.Location = new System.Drawing.Point(680, 0);
            this.btn_Print.Name = "btn_Print";
            this.btn_Print.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.AltP);
            this.btn_Print.Size = new System.Drawing.Size(46, 22);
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
            this.BtnSavePrint.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.BtnSavePrint.Dock = System.Windows.Forms.DockStyle.Right;
            this.BtnSavePrint.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.BtnSavePrint.Location = new System.Drawing.Point(726, 0);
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
            this.BtnSaveNew.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.BtnSaveNew.Dock = System.Windows.Forms.DockStyle.Right;
            this.BtnSaveNew.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.BtnSaveNew.Location = new System.Drawing.Point(830, 0);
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
            this.Btn_Cancel.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.Btn_Cancel.Dock = System.Windows.Forms.DockStyle.Right;
            this.Btn_Cancel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Cancel.Location = new System.Drawing.Point(889, 0);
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
            this.btnPrevious.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnPrevious.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnPrevious.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnPrevious.Location = new System.Drawing.Point(0, 0);
            this.btnPrevious.Name = "btnPrevious";
            this.btnPrevious.Size = new System.Drawing.Size(59, 22);
            this.btnPrevious.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnPrevious.TabIndex = 102;
            this.btnPrevious.Text = "Pre&v";
            this.btnPrevious.Click += new System.EventHandler(this.btnPrevious_Click);
            // 
            // btnMerge
            // 
            this.btnMerge.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnMerge.AllowDrop = true;
            this.btnMerge.CallBasePaintBackground = true;
            this.btnMerge.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnMerge.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnMerge.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMerge.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), 0);
            this.btnMerge.Location = new System.Drawing.Point(951, 0);
            this.btnMerge.Name = "btnMerge";
            this.btnMerge.Size = new System.Drawing.Size(57, 22);
            this.btnMerge.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnMerge.TabIndex = 105;
            this.btnMerge.Text = "&Merge";
            this.btnMerge.Visible = false;
            this.btnMerge.Click += new System.EventHandler(this.btnMerge_Click);
            // 
            // panelNote
            // 
            this.panelNote.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelNote.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelNote.Controls.Add(this.panelDetails);
            this.panelNote.Controls.Add(this.panelEx1);
            this.panelNote.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelNote.Location = new System.Drawing.Point(0, 404);
            this.panelNote.Name = "panelNote";
            this.panelNote.Size = new System.Drawing.Size(1008, 159);
            this.panelNote.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelNote.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelNote.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelNote.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelNote.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelNote.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelNote.Style.GradientAngle = 90;
            this.panelNote.TabIndex = 3;
            // 
            // panelDetails
            // 
            this.panelDetails.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelDetails.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelDetails.Controls.Add(this.panelEx12);
            this.panelDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelDetails.Location = new System.Drawing.Point(0, 0);
            this.panelDetails.Name = "panelDetails";
            this.panelDetails.Size = new System.Drawing.Size(726, 159);
            this.panelDetails.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelDetails.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelDetails.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelDetails.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelDetails.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelDetails.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelDetails.Style.GradientAngle = 90;
            this.panelDetails.TabIndex = 211;
            // 
            // panelEx12
            // 
            this.panelEx12.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx12.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx12.Controls.Add(this.DGV_InvTax);
            this.panelEx12.Controls.Add(this.DGV_Detail);
            this.panelEx12.Controls.Add(this.dateTimeInput1);
            this.panelEx12.Controls.Add(this.expandTransport);
            this.panelEx12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx12.Location = new System.Drawing.Point(0, 0);
            this.panelEx12.Name = "panelEx12";
            this.panelEx12.Size = new System.Drawing.Size(726, 159);
            this.panelEx12.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx12.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx12.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx12.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx12.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx12.Style.GradientAngle = 90;
            this.panelEx12.TabIndex = 5;
            // 
            // DGV_InvTax
            // 
            this.DGV_InvTax.AllowUserToAddRows = false;
            this.DGV_InvTax.AllowUserToOrderColumns = true;
            this.DGV_InvTax.AllowUserToResizeRows = false;
            this.DGV_InvTax.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DGV_InvTax.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.DGV_InvTax.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV_InvTax.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DGV_InvTax.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CTaxid,
            this.ColTaxType,
            this.ColDiscAmt,
            this.ColPrdVal,
            this.ColTaxVal,
            this.ColTotQnt,
            this.ColDrNote,
            this.ColCrNote,
            this.ColCgst,
            this.ColSgst,
            this.ColIgst,
            this.ColCess});
            this.DGV_InvTax.ContextMenuStrip = this.cm_InvTx;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGV_InvTax.DefaultCellStyle = dataGridViewCellStyle2;
            this.DGV_InvTax.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGV_InvTax.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.DGV_InvTax.Location = new System.Drawing.Point(30, 0);
            this.DGV_InvTax.Name = "DGV_InvTax";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV_InvTax.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.DGV_InvTax.RowHeadersVisible = false;
            this.DGV_InvTax.Size = new System.Drawing.Size(696, 159);
            this.DGV_InvTax.TabIndex = 219;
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
            this.ColTaxType.FillWeight = 80F;
            this.ColTaxType.HeaderText = "Tax.Type";
            this.ColTaxType.Name = "ColTaxType";
            // 
            // ColDiscAmt
            // 
            this.ColDiscAmt.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColDiscAmt.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColDiscAmt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColDiscAmt.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColDiscAmt.DefaultCellStyle = dataGridViewCellStyle4;
            this.ColDiscAmt.DisplayFormat = "#####,###.00";
            this.ColDiscAmt.FillWeight = 50F;
            this.ColDiscAmt.HeaderText = "Disc.Amt";
            this.ColDiscAmt.Increment = 1D;
            this.ColDiscAmt.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Left;
            this.ColDiscAmt.MaxValue = 99999999D;
            this.ColDiscAmt.MinValue = -99999999D;
            this.ColDiscAmt.Name = "ColDiscAmt";
            this.ColDiscAmt.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // ColPrdVal
            // 
            this.ColPrdVal.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColPrdVal.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColPrdVal.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColPrdVal.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColPrdVal.DefaultCellStyle = dataGridViewCellStyle5;
            this.ColPrdVal.DisplayFormat = "#####,###.00";
            this.ColPrdVal.FillWeight = 80F;
            this.ColPrdVal.HeaderText = "Prd.Value";
            this.ColPrdVal.Increment = 1D;
            this.ColPrdVal.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Left;
            this.ColPrdVal.MaxValue = 99999999D;
            this.ColPrdVal.MinValue = -99999999D;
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
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColTaxVal.DefaultCellStyle = dataGridViewCellStyle6;
            this.ColTaxVal.DisplayFormat = "#####,###.00";
            this.ColTaxVal.FillWeight = 80F;
            this.ColTaxVal.HeaderText = "Tax.Value";
            this.ColTaxVal.Increment = 1D;
            this.ColTaxVal.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Left;
            this.ColTaxVal.MaxValue = 99999999D;
            this.ColTaxVal.MinValue = -99999999D;
            this.ColTaxVal.Name = "ColTaxVal";
            this.ColTaxVal.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColTaxVal.ShowUpDown = true;
            this.ColTaxVal.Visible = false;
            // 
            // ColTotQnt
            // 
            this.ColTotQnt.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColTotQnt.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColTotQnt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColTotQnt.DisplayFormat = "#####,###.00";
            this.ColTotQnt.FillWeight = 6.246046F;
            this.ColTotQnt.HeaderText = "TotQnty";
            this.ColTotQnt.Increment = 1D;
            this.ColTotQnt.MaxValue = 99999999D;
            this.ColTotQnt.MinValue = -99999999D;
            this.ColTotQnt.Name = "ColTotQnt";
            this.ColTotQnt.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColTotQnt.Visible = false;
            this.ColTotQnt.Width = 30;
            // 
            // ColDrNote
            // 
            this.ColDrNote.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColDrNote.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColDrNote.DisplayFormat = "#####,###.00";
            this.ColDrNote.FillWeight = 4.748558F;
            this.ColDrNote.HeaderText = "Dr Note";
            this.ColDrNote.Increment = 1D;
            this.ColDrNote.MaxValue = 99999999D;
            this.ColDrNote.MinValue = 0D;
            this.ColDrNote.Name = "ColDrNote";
            this.ColDrNote.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColDrNote.Visible = false;
            // 
            // ColCrNote
            // 
            this.ColCrNote.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColCrNote.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColCrNote.DisplayFormat = "#####,###.00";
            this.ColCrNote.FillWeight = 5.514891F;
            this.ColCrNote.HeaderText = "Cr Note";
            this.ColCrNote.Increment = 1D;
            this.ColCrNote.MaxValue = 99999999D;
            this.ColCrNote.MinValue = 0D;
            this.ColCrNote.Name = "ColCrNote";
            this.ColCrNote.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColCrNote.Visible = false;
            // 
            // ColCgst
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColCgst.DefaultCellStyle = dataGridViewCellStyle7;
            this.ColCgst.FillWeight = 50F;
            this.ColCgst.HeaderText = "CGST";
            this.ColCgst.Name = "ColCgst";
            // 
            // ColSgst
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColSgst.DefaultCellStyle = dataGridViewCellStyle8;
            this.ColSgst.FillWeight = 50F;
            this.ColSgst.HeaderText = "SGST";
            this.ColSgst.Name = "ColSgst";
            // 
            // ColIgst
            // 
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColIgst.DefaultCellStyle = dataGridViewCellStyle9;
            this.ColIgst.FillWeight = 50F;
            this.ColIgst.HeaderText = "IGST";
            this.ColIgst.Name = "ColIgst";
            // 
            // ColCess
            // 
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColCess.DefaultCellStyle = dataGridViewCellStyle10;
            this.ColCess.FillWeight = 50F;
            this.ColCess.HeaderText = "CESS";
            this.ColCess.Name = "ColCess";
            // 
            // cm_InvTx
            // 
            this.cm_InvTx.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.updateToolStripMenuItem,
            this.saveToolStripMenuItem1});
            this.cm_InvTx.Name = "cm_InvTx";
            this.cm_InvTx.ShowImageMargin = false;
            this.cm_InvTx.Size = new System.Drawing.Size(94, 48);
            // 
            // updateToolStripMenuItem
            // 
            this.updateToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.updateToolStripMenuItem.Name = "updateToolStripMenuItem";
            this.updateToolStripMenuItem.Size = new System.Drawing.Size(93, 22);
            this.updateToolStripMenuItem.Text = "Refresh";
            this.updateToolStripMenuItem.Click += new System.EventHandler(this.updateToolStripMenuItem_Click);
            // 
            // saveToolStripMenuItem1
            // 
            this.saveToolStripMenuItem1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.saveToolStripMenuItem1.Name = "saveToolStripMenuItem1";
            this.saveToolStripMenuItem1.Size = new System.Drawing.Size(93, 22);
            this.saveToolStripMenuItem1.Text = "Save";
            this.saveToolStripMenuItem1.Click += new System.EventHandler(this.saveToolStripMenuItem1_Click);
            // 
            // DGV_Detail
            // 
            this.DGV_Detail.AllowUserToAddRows = false;
            this.DGV_Detail.AllowUserToDeleteRows = false;
            this.DGV_Detail.AllowUserToOrderColumns = true;
            this.DGV_Detail.AllowUserToResizeRows = false;
            this.DGV_Detail.BackgroundColor = System.Drawing.SystemColors.ActiveCaption;
            this.DGV_Detail.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGV_Detail.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle11;
            this.DGV_Detail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGV_Detail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.qty,
            this.Free});
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGV_Detail.DefaultCellStyle = dataGridViewCellStyle12;
            this.DGV_Detail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGV_Detail.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.DGV_Detail.Location = new System.Drawing.Point(30, 0);
            this.DGV_Detail.Name = "DGV_Detail";
            this.DGV_Detail.ReadOnly = true;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV_Detail.RowHeadersDefaultCellStyle = dataGridViewCellStyle13;
            this.DGV_Detail.RowHeadersVisible = false;
            this.DGV_Detail.RowHeadersWidth = 5;
            this.DGV_Detail.Size = new System.Drawing.Size(696, 159);
            this.DGV_Detail.TabIndex = 220;
            this.DGV_Detail.VirtualMode = true;
            this.DGV_Detail.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_Detail_CellContentDoubleClick);
            // 
            // qty
            // 
            this.qty.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.qty.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.qty.DataPropertyName = "Qty";
            dataGridViewCellStyle14.Format = "########";
            this.qty.DefaultCellStyle = dataGridViewCellStyle14;
            this.qty.HeaderText = "Qty";
            this.qty.Name = "qty";
            this.qty.ReadOnly = true;
            // 
            // Free
            // 
            this.Free.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.Free.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Free.DataPropertyName = "Free";
            dataGridViewCellStyle15.Format = "########";
            this.Free.DefaultCellStyle = dataGridViewCellStyle15;
            this.Free.HeaderText = "Free";
            this.Free.Name = "Free";
            this.Free.ReadOnly = true;
            // 
            // dateTimeInput1
            // 
            this.dateTimeInput1.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dateTimeInput1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateTimeInput1.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dateTimeInput1.ButtonDropDown.Visible = true;
            this.dateTimeInput1.CustomFormat = "dd/MM/yyyy";
            this.dateTimeInput1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateTimeInput1.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dateTimeInput1.Location = new System.Drawing.Point(209, 27);
            this.dateTimeInput1.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dateTimeInput1.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.dateTimeInput1.MonthCalendar.BackgroundStyle.Class = "";
            this.dateTimeInput1.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateTimeInput1.MonthCalendar.ClearButtonVisible = true;
            this.dateTimeInput1.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dateTimeInput1.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dateTimeInput1.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dateTimeInput1.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dateTimeInput1.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dateTimeInput1.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dateTimeInput1.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.dateTimeInput1.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateTimeInput1.MonthCalendar.DisplayMonth = new System.DateTime(2010, 9, 1, 0, 0, 0, 0);
            this.dateTimeInput1.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
            this.dateTimeInput1.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dateTimeInput1.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.dateTimeInput1.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dateTimeInput1.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dateTimeInput1.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dateTimeInput1.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.dateTimeInput1.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateTimeInput1.MonthCalendar.TodayButtonVisible = true;
            this.dateTimeInput1.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dateTimeInput1.Name = "dateTimeInput1";
            this.dateTimeInput1.Size = new System.Drawing.Size(105, 21);
            this.dateTimeInput1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dateTimeInput1.TabIndex = 213;
            this.dateTimeInput1.Visible = false;
            // 
            // expandTransport
            // 
            this.expandTransport.CanvasColor = System.Drawing.SystemColors.Control;
            this.expandTransport.CollapseDirection = DevComponents.DotNetBar.eCollapseDirection.LeftToRight;
            this.expandTransport.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.expandTransport.Controls.Add(this.txtNote);
            this.expandTransport.Controls.Add(this.panelEx2);
            this.expandTransport.Controls.Add(this.panelEx3);
            this.expandTransport.Controls.Add(this.panelEx5);
            this.expandTransport.Controls.Add(this.panelEx6);
            this.expandTransport.Dock = System.Windows.Forms.DockStyle.Left;
            this.expandTransport.Expanded = false;
            this.expandTransport.ExpandedBounds = new System.Drawing.Rectangle(0, 0, 242, 140);
            this.expandTransport.ExpandOnTitleClick = true;
            this.expandTransport.Location = new System.Drawing.Point(0, 0);
            this.expandTransport.Name = "expandTransport";
            this.expandTransport.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.expandTransport.Size = new System.Drawing.Size(30, 159);
            this.expandTransport.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.expandTransport.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandTransport.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.expandTransport.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.expandTransport.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.expandTransport.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandTransport.Style.GradientAngle = 90;
            this.expandTransport.TabIndex = 218;
            this.expandTransport.TitleStyle.Alignment = System.Drawing.StringAlignment.Center;
            this.expandTransport.TitleStyle.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandTransport.TitleStyle.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.expandTransport.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.RaisedInner;
            this.expandTransport.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandTransport.TitleStyle.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.expandTransport.TitleStyle.GradientAngle = 90;
            this.expandTransport.TitleText = "Transport";
            // 
            // txtNote
            // 
            this.txtNote.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txtNote.Location = new System.Drawing.Point(0, 120);
            this.txtNote.Name = "txtNote";
            this.txtNote.Size = new System.Drawing.Size(30, 20);
            this.txtNote.TabIndex = 12;
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.txtTypeOfGoods);
            this.panelEx2.Controls.Add(this.txtTransAmt);
            this.panelEx2.Controls.Add(this.labelX12);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx2.Location = new System.Drawing.Point(0, 94);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(30, 22);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 11;
            // 
            // txtTypeOfGoods
            // 
            this.txtTypeOfGoods.AllowDrop = true;
            this.txtTypeOfGoods.Border.Class = "TextBoxBorder";
            this.txtTypeOfGoods.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTypeOfGoods.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTypeOfGoods.Location = new System.Drawing.Point(114, 0);
            this.txtTypeOfGoods.MaxLength = 30;
            this.txtTypeOfGoods.Name = "txtTypeOfGoods";
            this.txtTypeOfGoods.Size = new System.Drawing.Size(0, 20);
            this.txtTypeOfGoods.TabIndex = 1;
            this.txtTypeOfGoods.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtTypeOfGoods.WatermarkText = "Type Of Goods";
            // 
            // txtTransAmt
            // 
            this.txtTransAmt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtTransAmt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTransAmt.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtTransAmt.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtTransAmt.Increment = 0D;
            this.txtTransAmt.Location = new System.Drawing.Point(64, 0);
            this.txtTransAmt.Name = "txtTransAmt";
            this.txtTransAmt.Size = new System.Drawing.Size(50, 20);
            this.txtTransAmt.TabIndex = 2;
            this.txtTransAmt.WatermarkText = "Transport Amount";
            // 
            // labelX12
            // 
            this.labelX12.BackgroundStyle.Class = "";
            this.labelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX12.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelX12.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX12.Location = new System.Drawing.Point(0, 0);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(64, 22);
            this.labelX12.TabIndex = 72;
        }
    }
}
