namespace Fenlevio.Entry
{
    public partial class pos : System.Windows.Forms.Form
    {
        private void InitializeComponentPart7()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV_Batch.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.DGV_Batch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGV_Batch.DefaultCellStyle = dataGridViewCellStyle10;
            this.DGV_Batch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGV_Batch.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.DGV_Batch.Location = new System.Drawing.Point(0, 42);
            this.DGV_Batch.Name = "DGV_Batch";
            this.DGV_Batch.ReadOnly = true;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV_Batch.RowHeadersDefaultCellStyle = dataGridViewCellStyle11;
            this.DGV_Batch.RowHeadersVisible = false;
            this.DGV_Batch.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DGV_Batch.Size = new System.Drawing.Size(355, 0);
            this.DGV_Batch.TabIndex = 1;
            this.DGV_Batch.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_Batch_CellClick);
            // 
            // txtBatch
            // 
            this.txtBatch.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtBatch.Border.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtBatch.Border.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtBatch.Border.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtBatch.Border.Class = "TextBoxBorder";
            this.txtBatch.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtBatch.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBatch.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtBatch.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBatch.Location = new System.Drawing.Point(0, 19);
            this.txtBatch.Name = "txtBatch";
            this.txtBatch.Size = new System.Drawing.Size(355, 23);
            this.txtBatch.TabIndex = 0;
            this.txtBatch.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtBatch.WatermarkColor = System.Drawing.Color.Gray;
            this.txtBatch.WatermarkText = "Enter text to search";
            this.txtBatch.TextChanged += new System.EventHandler(this.txtBatch_TextChanged);
            this.txtBatch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBatch_KeyDown);
            this.txtBatch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBatch_KeyPress);
            // 
            // panelBatchTop
            // 
            this.panelBatchTop.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelBatchTop.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelBatchTop.Controls.Add(this.btnBatchClose);
            this.panelBatchTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelBatchTop.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelBatchTop.Location = new System.Drawing.Point(0, 0);
            this.panelBatchTop.Name = "panelBatchTop";
            this.panelBatchTop.Size = new System.Drawing.Size(355, 19);
            this.panelBatchTop.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelBatchTop.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.panelBatchTop.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelBatchTop.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelBatchTop.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelBatchTop.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelBatchTop.Style.GradientAngle = 90;
            this.panelBatchTop.TabIndex = 3;
            this.panelBatchTop.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelBatchTop_MouseDown);
            this.panelBatchTop.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelBatchTop_MouseMove);
            this.panelBatchTop.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelBatchTop_MouseUp);
            // 
            // btnBatchClose
            // 
            this.btnBatchClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnBatchClose.CallBasePaintBackground = true;
            this.btnBatchClose.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnBatchClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnBatchClose.Location = new System.Drawing.Point(333, 0);
            this.btnBatchClose.Name = "btnBatchClose";
            this.btnBatchClose.Size = new System.Drawing.Size(22, 19);
            this.btnBatchClose.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnBatchClose.TabIndex = 0;
            this.btnBatchClose.Text = "X";
            this.btnBatchClose.Click += new System.EventHandler(this.btnBatchClose_Click);
            // 
            // pos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.ClientSize = new System.Drawing.Size(920, 494);
            this.Controls.Add(this.panelBat);
            this.Controls.Add(this.panelBarcodeDwn);
            this.Controls.Add(this.panelCardNo);
            this.Controls.Add(this.txtReceiveAmt);
            this.Controls.Add(this.panelL);
            this.Controls.Add(this.panelM);
            this.Controls.Add(this.panelR);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.Name = "pos";
            this.Text = "POS";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Pos_Load);
            this.VisibleChanged += new System.EventHandler(this.pos_VisibleChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.pos_KeyDown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.pos_KeyUp);
            this.Resize += new System.EventHandler(this.pos_Resize);
            this.panelL.ResumeLayout(false);
            this.panelLB.ResumeLayout(false);
            this.panelInvFind.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvfindinv)).EndInit();
            this.panelMobInvTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MskTDtInvMob)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MskFDtInvMob)).EndInit();
            this.PanelScheme.ResumeLayout(false);
            this.panelScheEnd.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtCurDt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_scheme)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_Sale)).EndInit();
            this.cmStype.ResumeLayout(false);
            this.panelBtn.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalTax)).EndInit();
            this.panelLT.ResumeLayout(false);
            this.panelM.ResumeLayout(false);
            this.panelMB.ResumeLayout(false);
            this.panelMBR.ResumeLayout(false);
            this.panelMBL.ResumeLayout(false);
            this.panelMM.ResumeLayout(false);
            this.panelMobNo.ResumeLayout(false);
            this.panelMMT.ResumeLayout(false);
            this.panelMMTL.ResumeLayout(false);
            this.panelMT.ResumeLayout(false);
            this.panelCardAmt.ResumeLayout(false);
            this.panelCntrl.ResumeLayout(false);
            this.panelCntBtm.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GrdTot)).EndInit();
            this.panelR.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabControlPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.itemgrd)).EndInit();
            this.tabControlPanel7.ResumeLayout(false);
            this.panelMemb.ResumeLayout(false);
            this.cmCardMemb.ResumeLayout(false);
            this.panelMembInfo.ResumeLayout(false);
            this.panelMembGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMemb)).EndInit();
            this.panelMembDown.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtCadDiscAmt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCadIssueDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDisc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCadAmt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCadDate)).EndInit();
            this.panelMembTop.ResumeLayout(false);
            this.tabControlPanel5.ResumeLayout(false);
            this.panelEx5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGV_InvTax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_Find)).EndInit();
            this.panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MskTDt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MskFDt)).EndInit();
            this.tabControlPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Customergrd)).EndInit();
            this.Cstmrgrdpanl.ResumeLayout(false);
            this.tabControlPanel6.ResumeLayout(false);
            this.panelSalesman.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGV_Smen)).EndInit();
            this.panelSManCode.ResumeLayout(false);
            this.expandablePanel1.ResumeLayout(false);
            this.panelRBR.ResumeLayout(false);
            this.panelRBL.ResumeLayout(false);
            this.panelRM.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscAmt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscP)).EndInit();
            this.panelRT.ResumeLayout(false);
            this.panelCardNo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtReceiveAmt)).EndInit();
            this.panelBarcodeDwn.ResumeLayout(false);
            this.panelEx4.ResumeLayout(false);
            this.panelEx3.ResumeLayout(false);
            this.panelBat.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGV_Batch)).EndInit();
            this.panelBatchTop.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
