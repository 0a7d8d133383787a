namespace Fenlevio.Entry
{
    partial class KOT
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart6()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle727 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle714 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.ToolStripItem[] tts727 = {
            this.tsmSaveTbl};
            this.cmSaveTable.Items.AddRange(tts727);
            this.cmSaveTable.Name = "cmUpdatePrd";
            this.cmSaveTable.ShowImageMargin = false;
            this.cmSaveTable.Size = new System.Drawing.Size(78, 26);
            this.tsmSaveTbl.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.tsmSaveTbl.Name = "tsmSaveTbl";
            this.tsmSaveTbl.Size = new System.Drawing.Size(77, 22);
            this.tsmSaveTbl.Text = "Save";
            this.tsmSaveTbl.Click += new System.EventHandler(this.tsmSaveTbl_Click);
            this.tabitem1.AttachedControl = this.tabControlPanel1;
            this.tabitem1.Name = "tabitem1";
            this.tabitem1.Text = "Group1";
            this.tabitem1.Visible = false;
            this.tabControlPanel1.Controls.Add(this.panelFind);
            this.tabControlPanel1.Controls.Add(this.panelSettings);
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.Location = new System.Drawing.Point(0, 0);
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel1.Size = new System.Drawing.Size(733, 348);
            this.tabControlPanel1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(179)))), ((int)(((byte)(231)))));
            this.tabControlPanel1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.tabControlPanel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel1.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.tabControlPanel1.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Top)));
            this.tabControlPanel1.Style.GradientAngle = -90;
            this.tabControlPanel1.TabIndex = 1;
            this.tabControlPanel1.TabItem = this.tabitem1;
            // panelFind
            this.panelFind.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelFind.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelFind.Location = new System.Drawing.Point(432, 91);
            this.panelFind.Name = "panelFind";
            this.panelFind.Size = new System.Drawing.Size(263, 156);
            this.panelFind.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelFind.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelFind.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelFind.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelFind.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelFind.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelFind.Style.GradientAngle = 90;
            this.panelFind.TabIndex = 1;
            // panelSettings
            this.panelSettings.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelSettings.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelSettings.Location = new System.Drawing.Point(31, 77);
            this.panelSettings.Name = "panelSettings";
            this.panelSettings.Size = new System.Drawing.Size(357, 197);
            this.panelSettings.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelSettings.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelSettings.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelSettings.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelSettings.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelSettings.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelSettings.Style.GradientAngle = 90;
            this.panelSettings.TabIndex = 0;
            this.panelSettings.Visible = false;
            // ColAmt
            this.ColAmt.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColAmt.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColAmt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColAmt.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle727.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle727.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle727.Format = "N2";
            dataGridViewCellStyle727.NullValue = null;
            this.ColAmt.DefaultCellStyle = dataGridViewCellStyle727;
            this.ColAmt.HeaderText = "Amount";
            this.ColAmt.Increment = 1D;
            this.ColAmt.Name = "ColAmt";
            this.ColAmt.ReadOnly = true;
            this.ColAmt.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // ColDtl
            dataGridViewCellStyle714.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ColDtl.DefaultCellStyle = dataGridViewCellStyle714;
            this.ColDtl.HeaderText = "Details";
            this.ColDtl.Name = "ColDtl";
            this.ColDtl.ReadOnly = true;
            // checkBox6
            this.checkBox6.AutoSize = true;
            this.checkBox6.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBox6.Location = new System.Drawing.Point(94, 22);
            this.checkBox6.Name = "checkBox6";
            this.checkBox6.Size = new System.Drawing.Size(15, 14);
            this.checkBox6.TabIndex = 1;
            this.checkBox6.UseVisualStyleBackColor = true;
            // checkBox7
            this.checkBox7.AutoSize = true;
            this.checkBox7.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBox7.Location = new System.Drawing.Point(94, 76);
            this.checkBox7.Name = "checkBox7";
            this.checkBox7.Size = new System.Drawing.Size(15, 14);
            this.checkBox7.TabIndex = 3;
            this.checkBox7.UseVisualStyleBackColor = true;
            // checkBox8
            this.checkBox8.AutoSize = true;
            this.checkBox8.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBox8.Location = new System.Drawing.Point(26, 75);
            this.checkBox8.Name = "checkBox8";
            this.checkBox8.Size = new System.Drawing.Size(15, 14);
            this.checkBox8.TabIndex = 2;
            this.checkBox8.UseVisualStyleBackColor = true;
            // checkBox9
            this.checkBox9.AutoSize = true;
            this.checkBox9.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBox9.Location = new System.Drawing.Point(25, 22);
            this.checkBox9.Name = "checkBox9";
            this.checkBox9.Size = new System.Drawing.Size(15, 14);
            this.checkBox9.TabIndex = 0;
            this.checkBox9.UseVisualStyleBackColor = true;
            // tabItem3
            this.tabItem3.Name = "tabItem3";
            this.tabItem3.Text = "&Waiter";
            this.tabItem3.Tooltip = "Select a Waiter";
            // tabItem4
            this.tabItem4.Name = "tabItem4";
            this.tabItem4.Text = "Membership";
            this.tabItem4.Visible = false;
            // tabItem5
            this.tabItem5.Name = "tabItem5";
            this.tabItem5.Text = "&Items";
            this.tabItem5.Tooltip = "Select an item";
            // tabItem6
            this.tabItem6.Name = "tabItem6";
            this.tabItem6.Text = "&Customer";
            this.tabItem6.Tooltip = "Select a customer";
            // tabItem7
            this.tabItem7.Name = "tabItem7";
            this.tabItem7.Text = "&Find";
            this.tabItem7.Tooltip = "Find";
            // balloonTipShowItem
            this.balloonTipShowItem.AutoClose = false;
            // KOT
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.ClientSize = new System.Drawing.Size(1028, 585);
            this.Controls.Add(this.panelKOT);

            this.ForeColor = System.Drawing.SystemColors.Desktop;
            this.KeyPreview = true;
            this.Name = "KOT";
            this.Text = "KOT";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.KOT_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.KOT_KeyUp);
            this.panelKOT.ResumeLayout(false);
            this.panelLPrd.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabContrGroups)).EndInit();
            this.tabContrGroups.ResumeLayout(false);
            this.tabControlPanel2.ResumeLayout(false);
            this.FindDinDgvPnl.ResumeLayout(false);
            this.UpFindDinDgvPnl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DinFindDgv)).EndInit();
            this.panelLPB.ResumeLayout(false);
            this.panelEx4.ResumeLayout(false);
            this.panelBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabCustom)).EndInit();
            this.tabCustom.ResumeLayout(false);
            this.tabControlPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.itemgrd)).EndInit();
            this.tabControlPanel6.ResumeLayout(false);
            this.panelSalesman.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGV_Waiter)).EndInit();
            this.panelSManCode.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGV_InvTax)).EndInit();
            this.tabControlPanel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGVSale)).EndInit();
            this.panelEx5.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MskTDt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MskFDt)).EndInit();
            this.tabControlPanel3.ResumeLayout(false);
            this.customerpanel.ResumeLayout(false);
            this.customerdatatablepanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DgvCustomer)).EndInit();
            this.customerkeyboardpanel.ResumeLayout(false);
            this.savebtnpanel.ResumeLayout(false);
            this.tabControlPanel7.ResumeLayout(false);
            this.panelMemb.ResumeLayout(false);
            this.panelMembInfo.ResumeLayout(false);
            this.panelMembGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMemb)).EndInit();
            this.panelMembDown.ResumeLayout(false);
            this.panelEx3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtCadDiscAmt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCadIssueDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDisc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCadAmt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCadDate)).EndInit();
            this.panelMembTop.ResumeLayout(false);
            this.panelRight.ResumeLayout(false);
            this.exPnlDinnTbl.ResumeLayout(false);
            this.panelRT.ResumeLayout(false);
            this.panelNumbers.ResumeLayout(false);
            this.panelMainNums.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGV_Sale)).EndInit();
            this.cmAddItems.ResumeLayout(false);
            this.panelRTB.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lblTotal)).EndInit();
            this.panelRM.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscAmt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscP)).EndInit();
            this.PanelRBtm.ResumeLayout(false);
            this.panelM.ResumeLayout(false);
            this.panelDueAmount.ResumeLayout(false);
            this.panelMBL.ResumeLayout(false);
            this.panelRBL.ResumeLayout(false);
            this.panelRBR.ResumeLayout(false);
            this.CalcExpPanel.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            this.DinningPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DgvDinning)).EndInit();
            this.cmfOrd.ResumeLayout(false);
            this.FindPanel.ResumeLayout(false);
            this.cmSaveTable.ResumeLayout(false);
            this.tabControlPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
