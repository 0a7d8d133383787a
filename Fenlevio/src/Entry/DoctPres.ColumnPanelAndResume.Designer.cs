using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Runtime.Remoting.Messaging;
using DevComponents.DotNetBar;
using System.Drawing.Drawing2D;

namespace Fenlevio.Entry
{
    partial class DoctPres
    {
        private void InitializeComponentPart7()
        {
            
            btnDCancel.Size = new System.Drawing.Size(46, 21);
            btnDCancel.Style = eDotNetBarStyle.StyleManagerControlled;
            btnDCancel.TabIndex = 11;
            btnDCancel.Text = "&Cancel";
            btnDCancel.Click += new System.EventHandler(btnDCancel_Click);
            // 
            // panelClmSetDown
            // 
            this.panelClmSetDown.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelClmSetDown.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelClmSetDown.Controls.Add(this.nmRFont);
            this.panelClmSetDown.Controls.Add(this.label4);
            this.panelClmSetDown.Controls.Add(this.nmRWidth);
            this.panelClmSetDown.Controls.Add(this.label3);
            this.panelClmSetDown.Controls.Add(this.nmWidth);
            this.panelClmSetDown.Controls.Add(this.label2);
            this.panelClmSetDown.Controls.Add(this.btnClmSetSave);
            this.panelClmSetDown.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelClmSetDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelClmSetDown.Location = new System.Drawing.Point(0, 85);
            this.panelClmSetDown.Name = "panelClmSetDown";
            this.panelClmSetDown.Size = new System.Drawing.Size(337, 22);
            this.panelClmSetDown.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelClmSetDown.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelClmSetDown.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelClmSetDown.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelClmSetDown.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelClmSetDown.Style.GradientAngle = 90;
            this.panelClmSetDown.TabIndex = 85;
            // 
            // nmRFont
            // 
            this.nmRFont.Dock = System.Windows.Forms.DockStyle.Left;
            this.nmRFont.Location = new System.Drawing.Point(239, 0);
            this.nmRFont.Maximum = new decimal(new int[] {
            40,
            0,
            0,
            0});
            this.nmRFont.Minimum = new decimal(new int[] {
            11,
            0,
            0,
            0});
            this.nmRFont.Name = "nmRFont";
            this.nmRFont.Size = new System.Drawing.Size(38, 23);
            this.nmRFont.TabIndex = 6;
            this.nmRFont.Value = new decimal(new int[] {
            11,
            0,
            0,
            0});
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Dock = System.Windows.Forms.DockStyle.Left;
            this.label4.Location = new System.Drawing.Point(203, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(36, 17);
            this.label4.TabIndex = 5;
            this.label4.Text = "Font";
            // 
            // nmRWidth
            // 
            this.nmRWidth.Dock = System.Windows.Forms.DockStyle.Left;
            this.nmRWidth.Location = new System.Drawing.Point(165, 0);
            this.nmRWidth.Minimum = new decimal(new int[] {
            22,
            0,
            0,
            0});
            this.nmRWidth.Name = "nmRWidth";
            this.nmRWidth.Size = new System.Drawing.Size(38, 23);
            this.nmRWidth.TabIndex = 4;
            this.nmRWidth.Value = new decimal(new int[] {
            22,
            0,
            0,
            0});
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Dock = System.Windows.Forms.DockStyle.Left;
            this.label3.Location = new System.Drawing.Point(89, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(76, 17);
            this.label3.TabIndex = 3;
            this.label3.Text = "RowHeight";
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
            this.nmWidth.Size = new System.Drawing.Size(45, 23);
            this.nmWidth.TabIndex = 2;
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
            this.label2.TabIndex = 1;
            this.label2.Text = "Width";
            // 
            // btnClmSetSave
            // 
            this.btnClmSetSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnClmSetSave.CallBasePaintBackground = true;
            this.btnClmSetSave.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnClmSetSave.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnClmSetSave.Location = new System.Drawing.Point(283, 0);
            this.btnClmSetSave.Name = "btnClmSetSave";
            this.btnClmSetSave.Size = new System.Drawing.Size(54, 22);
            this.btnClmSetSave.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnClmSetSave.TabIndex = 0;
            this.btnClmSetSave.Text = "Save";
            this.btnClmSetSave.Click += new System.EventHandler(this.btnClmSetSave_Click);

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(139)))), ((int)(((byte)(181)))), ((int)(((byte)(214)))));
            this.ClientSize = new System.Drawing.Size(1028, 487);
            this.Controls.Add(this.PanelDoctor);
            this.Controls.Add(this.Panel_StockInfo);
            this.Controls.Add(this.PanelParty);
            this.Controls.Add(this.panelTop);
            this.Controls.Add(this.panelInvMast);
            this.Controls.Add(this.panelBtn);
            this.Controls.Add(this.PanelFind);
            this.KeyPreview = true;
            this.Name = "DoctPres";

            this.Load += new System.EventHandler(this.PharmaPos_Load);
            this.Shown += new System.EventHandler(this.Pos2_Shown);
            this.VisibleChanged += new System.EventHandler(this.Pos2_VisibleChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PharmaPos_KeyDown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.PharmaPos_KeyUp);

            this.panelTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGV_InvTax)).EndInit();
            this.PanelRemarks.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.contextMenuBar1)).EndInit();
            this.panelRemEnd.ResumeLayout(false);
            this.PanelPrd.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DgvPrd)).EndInit();
            this.PanelStockDetl.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.PanelStkDtl2.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DgvBatch)).EndInit();
            this.PanelChkLDgv.ResumeLayout(false);
            this.cmsGrdClm.ResumeLayout(false);
            this.panelClmnSet.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGVSaleInv)).EndInit();
            this.cmStype.ResumeLayout(false);
            this.PanelStkDetail.ResumeLayout(false);
            this.PaneOldInv.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtCurDt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DgvBarCD)).EndInit();
            this.PanelStkDtlB.ResumeLayout(false);
            this.panelBtn.ResumeLayout(false);
            this.panelBtn.PerformLayout();
            this.contxMnuStrpDefault1.ResumeLayout(false);
            this.panelInvMast.ResumeLayout(false);
            this.panelBillNo.ResumeLayout(false);
            this.panelBillNo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dblAge)).EndInit();
            this.panelBillnoDt.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtInvDt)).EndInit();
            this.panelSubTot.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtsubtotal)).EndInit();
            this.panelTot.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtrt)).EndInit();
            this.panelDisc.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtdsc)).EndInit();
            this.panelDiscAmt.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtDscAmt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDisAmt)).EndInit();
            this.panelTotAmt.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txttot)).EndInit();
            this.panelD.ResumeLayout(false);
            this.PanelParty.ResumeLayout(false);
            this.PanelPart.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dblDisc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DgvParty)).EndInit();
            this.PanelPButton.ResumeLayout(false);
            this.panelPartyTop.ResumeLayout(false);
            this.PanelFind.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvsale)).EndInit();
            this.cntxMenuSort1.ResumeLayout(false);
            this.panelFindTop.ResumeLayout(false);
            this.panelFindTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MskTDt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MskFDt)).EndInit();
            this.panelSerch.ResumeLayout(false);
            this.Panel_StockInfo.ResumeLayout(false);
            this.PanelCompany.ResumeLayout(false);
            this.PanelStkTop.ResumeLayout(false);
            this.exPanFormula.ResumeLayout(false);
            this.panelStkFormula.ResumeLayout(false);
            this.grpBox_Rate2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtR2Rt)).EndInit();
            this.grpBox_Rate1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtR1Rt)).EndInit();
            this.grpBox_TrRate.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtTrnRt)).EndInit();
            this.grpBox_StkRate.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtStkrt)).EndInit();
            this.grpBox_SaleRate.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtSlrt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRate1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRate2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOpStk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTrRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMrp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numStkRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSaleRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBox)).EndInit();
            this.panel_Check.ResumeLayout(false);
            this.PanelStkButton.ResumeLayout(false);
            this.panelPrdTop1.ResumeLayout(false);
            this.PanelDoctor.ResumeLayout(false);
            this.PanelDoc.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDoctor)).EndInit();
            this.panelEx2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).EndInit();
            this.panelEx1.ResumeLayout(false);
            this.panelClmSetDown.ResumeLayout(false);
            this.panelClmSetDown.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nmRFont)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmRWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmWidth)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
