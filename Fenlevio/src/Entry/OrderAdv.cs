/*
 * Styles the salesman grid, its buttons and column-setting panel, then resumes layout.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace Fenlevio.Entry
{
    public partial class OrderAdv : Form
    {
        /// <summary>
        /// EndInit and ResumeLayout come last, after every property above is set.
        /// </summary>
        private void InitializeComponentPart6()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DgvSalesMan.ColumnHeadersVisible = false;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Window;
            dataGridViewCellStyle1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle1.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
            DgvSalesMan.DefaultCellStyle = dataGridViewCellStyle1;
            DgvSalesMan.Dock = DockStyle.Fill;
            DgvSalesMan.GridColor = Color.FromArgb(208, 215, 229);
            DgvSalesMan.Location = new Point(0, 0);
            DgvSalesMan.Name = "DgvSalesMan";
            DgvSalesMan.ReadOnly = true;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Control;
            dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle2.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            DgvSalesMan.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            DgvSalesMan.RowHeadersVisible = false;
            DgvSalesMan.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            DgvSalesMan.Size = new Size(147, 64);
            DgvSalesMan.TabIndex = 209;
            DgvSalesMan.CellDoubleClick += DgvSalesMan_CellDoubleClick;
            DgvSalesMan.KeyPress += DgvSalesMan_KeyPress;
            // 
            // PanelSMButton
            // 
            PanelSMButton.CanvasColor = SystemColors.Control;
            PanelSMButton.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            PanelSMButton.Controls.Add(btnCancelSM);
            PanelSMButton.Controls.Add(btnNewSM);
            PanelSMButton.Controls.Add(btnEditSM);
            PanelSMButton.Controls.Add(panel9);
            PanelSMButton.Dock = DockStyle.Bottom;
            PanelSMButton.Location = new Point(0, 64);
            PanelSMButton.Name = "PanelSMButton";
            PanelSMButton.Size = new Size(147, 21);
            PanelSMButton.Style.Alignment = StringAlignment.Center;
            PanelSMButton.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            PanelSMButton.Style.BackColor2.Color = Color.White;
            PanelSMButton.Style.Border = eBorderType.SingleLine;
            PanelSMButton.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            PanelSMButton.Style.CornerType = eCornerType.Diagonal;
            PanelSMButton.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            PanelSMButton.Style.GradientAngle = 90;
            PanelSMButton.TabIndex = 207;
            // 
            // btnCancelSM
            // 
            btnCancelSM.AccessibleRole = AccessibleRole.PushButton;
            btnCancelSM.CallBasePaintBackground = true;
            btnCancelSM.ColorTable = eButtonColor.OrangeWithBackground;
            btnCancelSM.Dock = DockStyle.Left;
            btnCancelSM.Font = new Font("Arial", 8F, FontStyle.Bold);
            btnCancelSM.Location = new Point(108, 0);
            btnCancelSM.Name = "btnCancelSM";
            btnCancelSM.Size = new Size(35, 21);
            btnCancelSM.Style = eDotNetBarStyle.Windows7;
            btnCancelSM.TabIndex = 11;
            btnCancelSM.Text = "Cancel";
            btnCancelSM.Click += btnCancelSM_Click;
            // 
            // btnNewSM
            // 
            btnNewSM.AccessibleRole = AccessibleRole.PushButton;
            btnNewSM.CallBasePaintBackground = true;
            btnNewSM.ColorTable = eButtonColor.OrangeWithBackground;
            btnNewSM.Dock = DockStyle.Left;
            btnNewSM.Font = new Font("Arial", 8F, FontStyle.Bold);
            btnNewSM.Location = new Point(48, 0);
            btnNewSM.Name = "btnNewSM";
            btnNewSM.Size = new Size(60, 21);
            btnNewSM.Style = eDotNetBarStyle.Windows7;
            btnNewSM.TabIndex = 10;
            btnNewSM.Text = "&New SMan";
            btnNewSM.Click += btnNewSM_Click;
            // 
            // btnEditSM
            // 
            btnEditSM.AccessibleRole = AccessibleRole.PushButton;
            btnEditSM.CallBasePaintBackground = true;
            btnEditSM.ColorTable = eButtonColor.OrangeWithBackground;
            btnEditSM.Dock = DockStyle.Left;
            btnEditSM.Font = new Font("Arial", 8F, FontStyle.Bold);
            btnEditSM.Location = new Point(0, 0);
            btnEditSM.Name = "btnEditSM";
            btnEditSM.Size = new Size(48, 21);
            btnEditSM.Style = eDotNetBarStyle.Windows7;
            btnEditSM.TabIndex = 1;
            btnEditSM.Text = "&Edit";
            btnEditSM.Click += btnEditSM_Click;
            // 
            // panel9
            // 
            panel9.Dock = DockStyle.Left;
            panel9.Location = new Point(0, 0);
            panel9.Name = "panel9";
            panel9.Size = new Size(0, 21);
            panel9.TabIndex = 12;
            // 
            // btip1
            // 
            btip1.ShowAlways = true;
            // 
            // PanelChkLDgv
            // 
            PanelChkLDgv.CanvasColor = SystemColors.Control;
            PanelChkLDgv.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            PanelChkLDgv.Controls.Add(chklPrdLis);
            PanelChkLDgv.Controls.Add(panelClmSet);
            PanelChkLDgv.Location = new Point(192, 211);
            PanelChkLDgv.Name = "PanelChkLDgv";
            PanelChkLDgv.Size = new Size(154, 159);
            PanelChkLDgv.Style.Alignment = StringAlignment.Center;
            PanelChkLDgv.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            PanelChkLDgv.Style.BackColor2.Color = Color.White;
            PanelChkLDgv.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            PanelChkLDgv.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            PanelChkLDgv.Style.GradientAngle = 90;
            PanelChkLDgv.TabIndex = 216;
            // 
            // chklPrdLis
            // 
            chklPrdLis.ContextMenuStrip = cmsGrdClm;
            chklPrdLis.Dock = DockStyle.Fill;
            chklPrdLis.Font = new Font("Microsoft Sans Serif", 10F);
            chklPrdLis.FormattingEnabled = true;
            chklPrdLis.Items.AddRange(new object[] { "Product Code", "Type", "MRP", "Free", "Disc%", "S.Disc", "Disc.Amt" });
            chklPrdLis.Location = new Point(0, 23);
            chklPrdLis.Name = "chklPrdLis";
            chklPrdLis.Size = new Size(154, 136);
            chklPrdLis.TabIndex = 82;
            // 
            // panelClmSet
            // 
            panelClmSet.CanvasColor = SystemColors.Control;
            panelClmSet.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            panelClmSet.Controls.Add(btnClmClose);
            panelClmSet.Dock = DockStyle.Top;
            panelClmSet.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            panelClmSet.Location = new Point(0, 0);
            panelClmSet.Name = "panelClmSet";
            panelClmSet.Size = new Size(154, 23);
            panelClmSet.Style.Alignment = StringAlignment.Center;
            panelClmSet.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            panelClmSet.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            panelClmSet.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            panelClmSet.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            panelClmSet.Style.GradientAngle = 90;
            panelClmSet.TabIndex = 84;
            panelClmSet.Text = "Columns Setting";
            panelClmSet.MouseDown += panelClmSet_MouseDown;
            panelClmSet.MouseMove += panelClmSet_MouseMove;
            panelClmSet.MouseUp += panelClmSet_MouseUp;
            // 
            // btnClmClose
            // 
            btnClmClose.AccessibleRole = AccessibleRole.PushButton;
            btnClmClose.CallBasePaintBackground = true;
            btnClmClose.ColorTable = eButtonColor.OrangeWithBackground;
            btnClmClose.Dock = DockStyle.Right;
            btnClmClose.Location = new Point(126, 0);
            btnClmClose.Name = "btnClmClose";
            btnClmClose.Size = new Size(28, 23);
            btnClmClose.Style = eDotNetBarStyle.StyleManagerControlled;
            btnClmClose.TabIndex = 0;
            btnClmClose.Text = "X";
            btnClmClose.Click += btnClmClose_Click;
            // 
            // OrderAdv
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(804, 517);
            Controls.Add(PanelChkLDgv);
            Controls.Add(PanelFind);
            Controls.Add(PanelCompany);
            Controls.Add(PanelParty);
            Controls.Add(Panel_StockInfo);
            Controls.Add(PanelSalesMan);
            Controls.Add(panelgrid);
            Controls.Add(panelend);
            Controls.Add(panelbutn);
            Controls.Add(paneltop);
            KeyPreview = true;
            Name = "OrderAdv";
            Text = "Sale Order";
            Load += OrderAdv_Load;
            Shown += OrderAdv_Shown;
            VisibleChanged += OrderAdv_VisibleChanged;
            KeyDown += OrderAdv_KeyDown;
            paneltop.ResumeLayout(false);
            panelNewParty.ResumeLayout(false);
            panelTLN.ResumeLayout(false);
            panelBillNo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)txtInvDt).EndInit();
            panelgrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)DGV_InvTax).EndInit();
            PanelRemarks.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)contextMenuBar1).EndInit();
            panelRemEnd.ResumeLayout(false);
            PanelPrd.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)DgvPrd).EndInit();
            PanelStockDetl.ResumeLayout(false);
            panel4.ResumeLayout(false);
            panel5.ResumeLayout(false);
            panel3.ResumeLayout(false);
            PanelStkDtl2.ResumeLayout(false);
            panel6.ResumeLayout(false);
            panel7.ResumeLayout(false);
            panel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)DgvBatch).EndInit();
            panelTax.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)DGVOrdInv).EndInit();
            cmStype.ResumeLayout(false);
            PanelStkDetail.ResumeLayout(false);
            PaneOldInv.ResumeLayout(false);
            PanelStkDtlB.ResumeLayout(false);
            panel1.ResumeLayout(false);
            panel2.ResumeLayout(false);
            cmAddNewCom.ResumeLayout(false);
            panelend.ResumeLayout(false);
            panelNote.ResumeLayout(false);
            panelSubTot.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)txttot).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtsubtotal).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtdsc).EndInit();
            cmsGrdClm.ResumeLayout(false);
            panelbutn.ResumeLayout(false);
            PanelGrpSbil.ResumeLayout(false);
            PanelGrpSbil.PerformLayout();
            PanelFind.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)DgvOrdFind).EndInit();
            cntxMenuSort1.ResumeLayout(false);
            ribbonBar1.ResumeLayout(false);
            ribbonBar1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)MskTDt).EndInit();
            ((System.ComponentModel.ISupportInitialize)MskFDt).EndInit();
            PanelPart.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dblDisc).EndInit();
            PanelCompany.ResumeLayout(false);
            cmAddProduct.ResumeLayout(false);
            cmUpdatePrd.ResumeLayout(false);
            PanelPButton.ResumeLayout(false);
            panelBtnInside.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)txtCurDt).EndInit();
            PanelParty.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)DgvParty).EndInit();
            Panel_StockInfo.ResumeLayout(false);
            PanelStkTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)numRate1).EndInit();
            exPanFormula.ResumeLayout(false);
            panelStkFormula.ResumeLayout(false);
            panelEx6.ResumeLayout(false);
            panel_RateOn.ResumeLayout(false);
            grpBox_Rate2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)txtR2Rt).EndInit();
            grpBox_Rate1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)txtR1Rt).EndInit();
            grpBox_TrRate.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)txtTrnRt).EndInit();
            grpBox_StkRate.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)txtStkrt).EndInit();
            grpBox_SaleRate.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)txtSlrt).EndInit();
            ((System.ComponentModel.ISupportInitialize)numRate2).EndInit();
            ((System.ComponentModel.ISupportInitialize)numOpStk).EndInit();
            ((System.ComponentModel.ISupportInitialize)numTrRate).EndInit();
            ((System.ComponentModel.ISupportInitialize)numMrp).EndInit();
            ((System.ComponentModel.ISupportInitialize)numStkRate).EndInit();
            ((System.ComponentModel.ISupportInitialize)numSaleRate).EndInit();
            ((System.ComponentModel.ISupportInitialize)numPRate).EndInit();
            panel_Check.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)txtUnit).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtBox).EndInit();
            PanelStkButton.ResumeLayout(false);
            PanelSalesMan.ResumeLayout(false);
            PanelSales.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)DgvSalesMan).EndInit();
            PanelSMButton.ResumeLayout(false);
            PanelChkLDgv.ResumeLayout(false);
            panelClmSet.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
