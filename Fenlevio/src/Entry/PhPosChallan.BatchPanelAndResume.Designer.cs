namespace Fenlevio.Entry
{
    partial class PhPosChallan
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart7()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnDisc.TabIndex = 14;
            this.btnDisc.Text = "F6 Discount";
            this.btnDisc.Click += new System.EventHandler(this.btnDisc_Click);
            // 
            // btnRtnItm
            // 
            this.btnRtnItm.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnRtnItm.CallBasePaintBackground = true;
            this.btnRtnItm.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnRtnItm.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnRtnItm.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRtnItm.Location = new System.Drawing.Point(121, 0);
            this.btnRtnItm.Name = "btnRtnItm";
            this.btnRtnItm.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F5);
            this.btnRtnItm.Size = new System.Drawing.Size(100, 25);
            this.btnRtnItm.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnRtnItm.TabIndex = 13;
            this.btnRtnItm.Text = "F5 Return Item";
            this.btnRtnItm.Click += new System.EventHandler(this.btnRtnItm_Click);
            // 
            // btnchangeQty
            // 
            this.btnchangeQty.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnchangeQty.CallBasePaintBackground = true;
            this.btnchangeQty.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnchangeQty.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnchangeQty.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnchangeQty.Location = new System.Drawing.Point(221, 0);
            this.btnchangeQty.Name = "btnchangeQty";
            this.btnchangeQty.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F8);
            this.btnchangeQty.Size = new System.Drawing.Size(95, 25);
            this.btnchangeQty.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnchangeQty.TabIndex = 12;
            this.btnchangeQty.Text = "F8 Change Qnty";
            this.btnchangeQty.Click += new System.EventHandler(this.btnchangeQty_Click);
            // 
            // btnChangeRate
            // 
            this.btnChangeRate.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnChangeRate.CallBasePaintBackground = true;
            this.btnChangeRate.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnChangeRate.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnChangeRate.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnChangeRate.Location = new System.Drawing.Point(316, 0);
            this.btnChangeRate.Name = "btnChangeRate";
            this.btnChangeRate.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F9);
            this.btnChangeRate.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlR);
            this.btnChangeRate.Size = new System.Drawing.Size(92, 25);
            this.btnChangeRate.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnChangeRate.TabIndex = 11;
            this.btnChangeRate.Text = "F9 Change Rate";
            this.btnChangeRate.Click += new System.EventHandler(this.btnChangeRate_Click);
            // 
            // btnItmDisc
            // 
            this.btnItmDisc.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnItmDisc.CallBasePaintBackground = true;
            this.btnItmDisc.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnItmDisc.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnItmDisc.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnItmDisc.Location = new System.Drawing.Point(408, 0);
            this.btnItmDisc.Name = "btnItmDisc";
            this.btnItmDisc.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F2);
            this.btnItmDisc.Size = new System.Drawing.Size(96, 25);
            this.btnItmDisc.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnItmDisc.TabIndex = 10;
            this.btnItmDisc.Text = "F2 Item Disc%";
            this.btnItmDisc.Click += new System.EventHandler(this.btnItmDisc_Click);
            // 
            // btnSalesMan
            // 
            this.btnSalesMan.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSalesMan.CallBasePaintBackground = true;
            this.btnSalesMan.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSalesMan.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSalesMan.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSalesMan.Location = new System.Drawing.Point(504, 0);
            this.btnSalesMan.Name = "btnSalesMan";
            this.btnSalesMan.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F3);
            this.btnSalesMan.Size = new System.Drawing.Size(97, 25);
            this.btnSalesMan.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSalesMan.TabIndex = 9;
            this.btnSalesMan.Text = "F7 Sales Man";
            this.btnSalesMan.Click += new System.EventHandler(this.btnSalesMan_Click);
            // 
            // BtnCancel
            // 
            this.BtnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BtnCancel.BackColor = System.Drawing.Color.Red;
            this.BtnCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnCancel.CallBasePaintBackground = true;
            this.BtnCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.BtnCancel.Dock = System.Windows.Forms.DockStyle.Right;
            this.BtnCancel.Font = new System.Drawing.Font("Impact", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnCancel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.BtnCancel.Location = new System.Drawing.Point(601, 0);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new System.Drawing.Size(91, 25);
            this.BtnCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.BtnCancel.TabIndex = 17;
            this.BtnCancel.Text = "Cance&l";
            this.BtnCancel.Click += new System.EventHandler(this.BtnCancel_Click);
            // 
            // panelR
            // 
            this.panelR.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelR.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelR.Controls.Add(this.tabControl1);
            this.panelR.Controls.Add(this.expandablePanel1);
            this.panelR.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelR.Location = new System.Drawing.Point(505, 0);
            this.panelR.Name = "panelR";
            this.panelR.Size = new System.Drawing.Size(187, 469);
            this.panelR.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelR.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelR.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelR.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelR.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelR.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelR.Style.GradientAngle = 90;
            this.panelR.TabIndex = 2;
            this.panelR.Text = "panelEx3";
            this.panelR.Visible = false;
            // 
            // panelBat
            // 
            this.panelBat.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelBat.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelBat.Controls.Add(this.DGV_Batch);
            this.panelBat.Controls.Add(this.txtBatch);
            this.panelBat.Controls.Add(this.panelBatchTop);
            this.panelBat.Location = new System.Drawing.Point(91, 140);
            this.panelBat.Name = "panelBat";
            this.panelBat.Size = new System.Drawing.Size(205, 70);
            this.panelBat.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelBat.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelBat.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelBat.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelBat.Style.BorderWidth = 10;
            this.panelBat.Style.CornerDiameter = 15;
            this.panelBat.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelBat.Style.GradientAngle = 90;
            this.panelBat.TabIndex = 10039;
            this.panelBat.Visible = false;
            this.panelBat.VisibleChanged += new System.EventHandler(this.panelBat_VisibleChanged);
            // 
            // DGV_Batch
            // 
            this.DGV_Batch.AllowUserToAddRows = false;
            this.DGV_Batch.AllowUserToDeleteRows = false;
            this.DGV_Batch.AllowUserToResizeColumns = false;
            this.DGV_Batch.AllowUserToResizeRows = false;
            this.DGV_Batch.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DGV_Batch.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.DGV_Batch.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle22.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle22.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle22.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle22.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle22.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV_Batch.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle22;
            this.DGV_Batch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle23.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle23.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle23.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle23.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle23.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle23.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGV_Batch.DefaultCellStyle = dataGridViewCellStyle23;
            this.DGV_Batch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGV_Batch.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.DGV_Batch.Location = new System.Drawing.Point(0, 42);
            this.DGV_Batch.Name = "DGV_Batch";
            this.DGV_Batch.ReadOnly = true;
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle24.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle24.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle24.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle24.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle24.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle24.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV_Batch.RowHeadersDefaultCellStyle = dataGridViewCellStyle24;
            this.DGV_Batch.RowHeadersVisible = false;
            this.DGV_Batch.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.DGV_Batch.Size = new System.Drawing.Size(205, 28);
            this.DGV_Batch.TabIndex = 1;
            this.DGV_Batch.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_Batch_CellClick);
            // 
            // txtBatch
            // 
            this.txtBatch.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Etched;
            this.txtBatch.Border.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Etched;
            this.txtBatch.Border.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Etched;
            this.txtBatch.Border.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Etched;
            this.txtBatch.Border.Class = "TextBoxBorder";
            this.txtBatch.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtBatch.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBatch.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtBatch.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBatch.Location = new System.Drawing.Point(0, 19);
            this.txtBatch.Name = "txtBatch";
            this.txtBatch.Size = new System.Drawing.Size(205, 23);
            this.txtBatch.TabIndex = 0;
            this.txtBatch.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtBatch.WatermarkColor = System.Drawing.Color.Gray;
            this.txtBatch.WatermarkText = "Enter text to search";
            this.txtBatch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBatch_KeyDown);
            this.txtBatch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBatch_KeyPress);
            // 
            // panelBatchTop
            // 
            this.panelBatchTop.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelBatchTop.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelBatchTop.Controls.Add(this.btnBatchClose);
            this.panelBatchTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelBatchTop.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelBatchTop.Location = new System.Drawing.Point(0, 0);
            this.panelBatchTop.Name = "panelBatchTop";
            this.panelBatchTop.Size = new System.Drawing.Size(205, 19);
            this.panelBatchTop.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelBatchTop.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.panelBatchTop.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelBatchTop.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelBatchTop.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelBatchTop.Style.ForeColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.panelBatchTop.Style.GradientAngle = 90;
            this.panelBatchTop.TabIndex = 3;
            this.panelBatchTop.Text = "Select ";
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
            this.btnBatchClose.Location = new System.Drawing.Point(183, 0);
            this.btnBatchClose.Name = "btnBatchClose";
            this.btnBatchClose.Size = new System.Drawing.Size(22, 19);
            this.btnBatchClose.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnBatchClose.TabIndex = 0;
            this.btnBatchClose.Text = "X";
            this.btnBatchClose.Click += new System.EventHandler(this.btnBatchClose_Click);
            // 
            // PhPosChallan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.ClientSize = new System.Drawing.Size(692, 494);
            this.Controls.Add(this.panelBat);
            this.Controls.Add(this.panelEx6);
            this.Controls.Add(this.PanelChkLDgv);
            this.Controls.Add(this.panelBarcodeDwn);
            this.Controls.Add(this.panelL);
            this.Controls.Add(this.panelM);
            this.Controls.Add(this.panelR);
            this.Controls.Add(this.panelSkeyBtn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.Name = "PhPosChallan";
            this.Text = "Pos Challan Entry";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.GrmntPos_FormClosing);
            this.Load += new System.EventHandler(this.PhPos_Load);
            this.Shown += new System.EventHandler(this.PhPosChallan_Shown);
            this.VisibleChanged += new System.EventHandler(this.PhPos_VisibleChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PhPos_KeyDown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.PhPos_KeyUp);
            this.panelL.ResumeLayout(false);
            this.panelLB.ResumeLayout(false);
            this.panelPrdSrch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.itemgrd)).EndInit();
            this.panelPrdDown.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGV_InvTax)).EndInit();
            this.panelInvFind.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGV_Find)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDocts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvfindinv)).EndInit();
            this.panelEx2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MskTDtInvMob)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MskFDtInvMob)).EndInit();
            this.panelFindInvDt.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MskTDt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MskFDt)).EndInit();
            this.panelFindInvTxt.ResumeLayout(false);
            this.panelFindSrch.ResumeLayout(false);
            this.panelFindSrch.PerformLayout();
            this.panelInvFindRows.ResumeLayout(false);
            this.PanelScheme.ResumeLayout(false);
            this.panelScheEnd.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGV_scheme)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_Sale)).EndInit();
            this.cmStype.ResumeLayout(false);
            this.panelBtn.ResumeLayout(false);
            this.panelBtn.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurDt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalTax)).EndInit();
            this.panelLT.ResumeLayout(false);
            this.panelM.ResumeLayout(false);
            this.panelMB.ResumeLayout(false);
            this.panelMM.ResumeLayout(false);
            this.panelCntrl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Customergrd)).EndInit();
            this.panelMobNo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtAdvanceAmt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceiveAmt)).EndInit();
            this.panelMMT.ResumeLayout(false);
            this.panelMMTL.ResumeLayout(false);
            this.panelMT.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GrdTot)).EndInit();
            this.panelTotalAmt.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabControlPanel1.ResumeLayout(false);
            this.tabControlPanel5.ResumeLayout(false);
            this.ShowInvs.ResumeLayout(false);
            this.panelEx5.ResumeLayout(false);
            this.tabControlPanel6.ResumeLayout(false);
            this.panelSalesman.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGV_Smen)).EndInit();
            this.panelSManCode.ResumeLayout(false);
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
            this.expandablePanel1.ResumeLayout(false);
            this.panelRT.ResumeLayout(false);
            this.PanelSerchInvoice.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvYearInv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DgvSrchInvDtls)).EndInit();
            this.panelTextSrchInv.ResumeLayout(false);
            this.panelEx8.ResumeLayout(false);
            this.panelBarcodeDwn.ResumeLayout(false);
            this.panelEx4.ResumeLayout(false);
            this.panelEx3.ResumeLayout(false);
            this.PanelChkLDgv.ResumeLayout(false);
            this.cMenuSave.ResumeLayout(false);
            this.panelClmSet.ResumeLayout(false);
            this.panelMobInvTop.ResumeLayout(false);
            this.panelEx6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvClmSetting)).EndInit();
            this.panelChkTop.ResumeLayout(false);
            this.panelSkeyBtn.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscAmt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscP)).EndInit();
            this.panelR.ResumeLayout(false);
            this.panelBat.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGV_Batch)).EndInit();
            this.panelBatchTop.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
