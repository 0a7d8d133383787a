#pragma warning disable 1591


namespace Fenlevio.Entry
{
    public partial class PharmaPosGoods : System.Windows.Forms.Form
	{
		private void InitializeComponentPart9()
		{
            this.btnDwn.Click += new System.EventHandler(this.btnDwn_Click);

            //
            // btnRemindClose
            //
            this.btnRemindClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnRemindClose.CallBasePaintBackground = true;
            this.btnRemindClose.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnRemindClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnRemindClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRemindClose.Location = new System.Drawing.Point(90, 0);
            this.btnRemindClose.Name = "btnRemindClose";
            this.btnRemindClose.Size = new System.Drawing.Size(62, 21);
            this.btnRemindClose.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnRemindClose.TabIndex = 1;
            this.btnRemindClose.Text = "Cancel";
            this.btnRemindClose.Click += new System.EventHandler(this.btnRemindClose_Click);
            // 
            // panelRemindTop
            // 
            this.panelRemindTop.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelRemindTop.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelRemindTop.Controls.Add(this.btnBarClose);
            this.panelRemindTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelRemindTop.Location = new System.Drawing.Point(0, 0);
            this.panelRemindTop.Name = "panelRemindTop";
            this.panelRemindTop.Size = new System.Drawing.Size(152, 21);
            this.panelRemindTop.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelRemindTop.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelRemindTop.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelRemindTop.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelRemindTop.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelRemindTop.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelRemindTop.Style.GradientAngle = 90;
            this.panelRemindTop.TabIndex = 1;
            this.panelRemindTop.Text = "Reminder";
            this.panelRemindTop.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelRemindTop_MouseDown);
            this.panelRemindTop.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelRemindTop_MouseMove);
            this.panelRemindTop.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelRemindTop_MouseUp);
            // 
            // btnBarClose
            // 
            this.btnBarClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnBarClose.CallBasePaintBackground = true;
            this.btnBarClose.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnBarClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnBarClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBarClose.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnBarClose.Location = new System.Drawing.Point(131, 0);
            this.btnBarClose.Name = "btnBarClose";
            this.btnBarClose.Shape = new DevComponents.DotNetBar.EllipticalShapeDescriptor();
            this.btnBarClose.Size = new System.Drawing.Size(21, 21);
            this.btnBarClose.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnBarClose.TabIndex = 0;
            this.btnBarClose.Text = "X";
            this.btnBarClose.Click += new System.EventHandler(this.btnBarClose_Click);
            // 
            // PharmaPosGoods
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(139)))), ((int)(((byte)(181)))), ((int)(((byte)(214)))));
            this.ClientSize = new System.Drawing.Size(1155, 487);
            this.Controls.Add(this.panelReminder);
            this.Controls.Add(this.panelSalesMan);
            this.Controls.Add(this.PanelSerchInvoice);
            this.Controls.Add(this.PanelDoctor);
            this.Controls.Add(this.Panel_StockInfo);
            this.Controls.Add(this.panelTop);
            this.Controls.Add(this.panelInvMast);
            this.Controls.Add(this.PanelFind);
            this.Controls.Add(this.panelBtn);
            this.Controls.Add(this.panelSchme);
            this.KeyPreview = true;
            this.Name = "PharmaPosGoods";
            this.Text = "Goods Issue";
            this.Load += new System.EventHandler(this.PharmaPos_Load);
            this.Shown += new System.EventHandler(this.Pos2_Shown);
            this.VisibleChanged += new System.EventHandler(this.Pos2_VisibleChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PharmaPos_KeyDown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.PharmaPos_KeyUp);
            this.panelTop.ResumeLayout(false);
            this.PanelHideShortExp.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DgvHideShortExp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMobInvDtls)).EndInit();
            this.PanelParty.ResumeLayout(false);
            this.PanelPart.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dblDisc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DgvParty)).EndInit();
            this.PanelPButton.ResumeLayout(false);
            this.panelPartyTop.ResumeLayout(false);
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
            this.panelClmSetDown.ResumeLayout(false);
            this.panelClmSetDown.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nmRFont)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmRWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGVSaleInv)).EndInit();
            this.cmStype.ResumeLayout(false);
            this.PanelStkDetail.ResumeLayout(false);
            this.PaneOldInv.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtCurDt)).EndInit();
            this.panelTotAmt.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txttot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DgvBarCD)).EndInit();
            this.PanelStkDtlB.ResumeLayout(false);
            this.panelDetails.ResumeLayout(false);
            this.panelEx12.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGV_Detail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimeInput1)).EndInit();
            this.panelPhoto.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panelBtn.ResumeLayout(false);
            this.panelBtn.PerformLayout();
            this.contxMnuStrpDefault1.ResumeLayout(false);
            this.panelInvMast.ResumeLayout(false);
            this.panelBillNo.ResumeLayout(false);
            this.cmSaveDoctor.ResumeLayout(false);
            this.panelBillnoDt.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtInvDt)).EndInit();
            this.panelTot.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtsubtotal)).EndInit();
            this.panelD.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtrt)).EndInit();
            this.panelDisc.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtdsc)).EndInit();
            this.panelDiscAmt.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtDscAmt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDisAmt)).EndInit();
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
            this.panelPrdTop1.ResumeLayout(false);
            this.PanelStkButton.ResumeLayout(false);
            this.PanelDoctor.ResumeLayout(false);
            this.PanelDoc.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDoctor)).EndInit();
            this.panelEx2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).EndInit();
            this.panelEx1.ResumeLayout(false);
            this.PanelSerchInvoice.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvYearInv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DgvSrchInvDtls)).EndInit();
            this.panelTextSrchInv.ResumeLayout(false);
            this.panelEx8.ResumeLayout(false);
            this.panelSchme.ResumeLayout(false);
            this.panelSalesMan.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSalesMan)).EndInit();
            this.panelSalesManTop.ResumeLayout(false);
            this.panelReminder.ResumeLayout(false);
            this.panleRemind.ResumeLayout(false);
            this.panleRemind.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateRemind)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmUpDown)).EndInit();
            this.panelEx4.ResumeLayout(false);
            this.panelRemindTop.ResumeLayout(false);
            this.ResumeLayout(false);

        }

    }
}

#pragma warning restore 1591
