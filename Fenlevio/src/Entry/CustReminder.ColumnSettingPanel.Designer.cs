namespace Fenlevio.Entry
{
    public partial class CustReminder : System.Windows.Forms.Form
    {
        private void InitializeComponentPart6()
        {
            this.textBoxX1.Size = new System.Drawing.Size(272, 20);
            this.textBoxX1.TabIndex = 10013;
            this.textBoxX1.WatermarkColor = System.Drawing.SystemColors.ButtonShadow;
            this.textBoxX1.WatermarkText = "Type Here Search Text";
            // 
            // PanelPBut
            // 
            this.PanelPBut.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelPBut.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PanelPBut.Controls.Add(this.btnOKorder);
            this.PanelPBut.Controls.Add(this.panel1);
            this.PanelPBut.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelPBut.Location = new System.Drawing.Point(0, 150);
            this.PanelPBut.Name = "PanelPBut";
            this.PanelPBut.Size = new System.Drawing.Size(490, 21);
            this.PanelPBut.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelPBut.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PanelPBut.Style.BackColor2.Color = System.Drawing.Color.White;
            this.PanelPBut.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelPBut.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelPBut.Style.CornerType = DevComponents.DotNetBar.eCornerType.Diagonal;
            this.PanelPBut.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelPBut.Style.GradientAngle = 90;
            this.PanelPBut.TabIndex = 216;
            // 
            // btnOKorder
            // 
            this.btnOKorder.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOKorder.CallBasePaintBackground = true;
            this.btnOKorder.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnOKorder.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnOKorder.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnOKorder.Location = new System.Drawing.Point(257, 0);
            this.btnOKorder.Name = "btnOKorder";
            this.btnOKorder.Size = new System.Drawing.Size(75, 21);
            this.btnOKorder.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnOKorder.TabIndex = 1;
            this.btnOKorder.Text = "&OK";
            this.btnOKorder.Click += new System.EventHandler(this.btnOKorder_Click);
            // 
            // panel1
            // 
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(257, 21);
            this.panel1.TabIndex = 14;
            // 
            // PanelChkLDgv
            // 
            this.PanelChkLDgv.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelChkLDgv.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PanelChkLDgv.Controls.Add(this.chklPrdLis);
            this.PanelChkLDgv.Controls.Add(this.panelClmSetting);
            this.PanelChkLDgv.Location = new System.Drawing.Point(320, 200);
            this.PanelChkLDgv.Name = "PanelChkLDgv";
            this.PanelChkLDgv.Size = new System.Drawing.Size(165, 164);
            this.PanelChkLDgv.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelChkLDgv.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PanelChkLDgv.Style.BackColor2.Color = System.Drawing.Color.White;
            this.PanelChkLDgv.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelChkLDgv.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelChkLDgv.Style.GradientAngle = 90;
            this.PanelChkLDgv.TabIndex = 216;
            this.PanelChkLDgv.Visible = false;
            // 
            // chklPrdLis
            // 
            this.chklPrdLis.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.chklPrdLis.ContextMenuStrip = this.cmsGrdClm;
            this.chklPrdLis.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chklPrdLis.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chklPrdLis.FormattingEnabled = true;
            this.chklPrdLis.Items.AddRange(new object[] {
            "Product Code",
            "Type",
            "MRP",
            "Stock Rate",
            "Transfer Rate",
            "Free",
            "Sh.Q",
            "Sh.F",
            "Disc%",
            "Size",
            "Mark",
            "No.BarCd",
            "Rate1",
            "Rate2",
            "Rate3",
            "Bar.Disc%"});
            this.chklPrdLis.Location = new System.Drawing.Point(0, 24);
            this.chklPrdLis.Name = "chklPrdLis";
            this.chklPrdLis.Size = new System.Drawing.Size(165, 140);
            this.chklPrdLis.TabIndex = 86;
            // 
            // panelClmSetting
            // 
            this.panelClmSetting.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelClmSetting.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelClmSetting.Controls.Add(this.btnClmSetClose);
            this.panelClmSetting.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelClmSetting.Location = new System.Drawing.Point(0, 0);
            this.panelClmSetting.Name = "panelClmSetting";
            this.panelClmSetting.Size = new System.Drawing.Size(165, 24);
            this.panelClmSetting.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelClmSetting.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelClmSetting.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelClmSetting.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelClmSetting.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelClmSetting.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelClmSetting.Style.GradientAngle = 90;
            this.panelClmSetting.TabIndex = 85;
            this.panelClmSetting.Text = "Column setting - 17";
            this.panelClmSetting.DoubleClick += new System.EventHandler(this.panelClmSetting_DoubleClick);
            this.panelClmSetting.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelClmSetting_MouseDown);
            this.panelClmSetting.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelClmSetting_MouseMove);
            this.panelClmSetting.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelClmSetting_MouseUp);
            // 
            // btnClmSetClose
            // 
            this.btnClmSetClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnClmSetClose.CallBasePaintBackground = true;
            this.btnClmSetClose.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnClmSetClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnClmSetClose.Location = new System.Drawing.Point(145, 0);
            this.btnClmSetClose.Name = "btnClmSetClose";
            this.btnClmSetClose.Size = new System.Drawing.Size(20, 24);
            this.btnClmSetClose.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnClmSetClose.TabIndex = 0;
            this.btnClmSetClose.Text = "X";
            this.btnClmSetClose.Click += new System.EventHandler(this.btnClmSetClose_Click);
            // 
            // CustReminder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1028, 550);
            this.KeyPreview = true;
            this.Controls.Add(this.PanelChkLDgv);
            this.Controls.Add(this.PanelPendingOrd);
            this.Controls.Add(this.PanelCompany);
            this.Controls.Add(this.Panel_StockInfo);
            this.Controls.Add(this.PanelFind);
            this.Controls.Add(this.panelGrd);
            this.Controls.Add(this.panelNote);
            this.Controls.Add(this.panelTop);
            this.Controls.Add(this.panelBtn);
            this.Name = "CustReminder";
            this.Text = "Reminder";
            this.Load += new System.EventHandler(this.PurOrder_Load);
            this.Shown += new System.EventHandler(this.PurOrder_Shown);
            this.VisibleChanged += new System.EventHandler(this.PurOrder_VisibleChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PurOrder_KeyDown);
            panelTop.ResumeLayout(false);
            panelTR.ResumeLayout(false);
            panelTC.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtReceDt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillDt)).EndInit();
            panelTL.ResumeLayout(false);
            this.cmsGrdClm.ResumeLayout(false);
            this.cmUpdatePrd.ResumeLayout(false);
            this.panelGrd.ResumeLayout(false);
            this.PanelPrd.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGV_Prd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DgvBatch)).EndInit();
            this.panelTax.ResumeLayout(false);
            this.PanelSize.ResumeLayout(false);
            this.panelEx9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGV_SizeD)).EndInit();
            this.panelEx10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGV_PurOrd)).EndInit();
            this.cmStype.ResumeLayout(false);
            this.panelBtn.ResumeLayout(false);
            this.panelNote.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txttot)).EndInit();
            this.PanelFind.ResumeLayout(false);
            this.panelEx4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGV_PurOrdF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dt_InputC)).EndInit();
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MskTDt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MskFDt)).EndInit();
            this.cmAddNewCom.ResumeLayout(false);
            this.cmAddProduct.ResumeLayout(false);
            this.Panel_StockInfo.ResumeLayout(false);
            this.PanelStkTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numRate2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRate1)).EndInit();
            this.exPanFormula.ResumeLayout(false);
            this.panel_RateOn.ResumeLayout(false);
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
            ((System.ComponentModel.ISupportInitialize)(this.numOpStk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTrRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMrp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numStkRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSaleRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPRate)).EndInit();
            this.panel_Check.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBox)).EndInit();
            this.PanelStkButton.ResumeLayout(false);
            this.PanelCompany.ResumeLayout(false);
            this.PanelPendingOrd.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGVOrdPend)).EndInit();
            this.PanelPeOrdTop.ResumeLayout(false);
            this.PanelPBut.ResumeLayout(false);
            this.PanelChkLDgv.ResumeLayout(false);
            this.panelClmSetting.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
