namespace Fenlevio.Entry
{
    partial class PhPos
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart5()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lblDue.Name = "lblDue";
            this.lblDue.Size = new System.Drawing.Size(165, 45);
            this.lblDue.TabIndex = 1;
            this.lblDue.Text = "0.00";
            this.lblDue.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // panelMMTL
            // 
            this.panelMMTL.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelMMTL.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelMMTL.Controls.Add(this.lbl_Due);
            this.panelMMTL.Controls.Add(this.lblBalance);
            this.panelMMTL.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelMMTL.Location = new System.Drawing.Point(0, 0);
            this.panelMMTL.Name = "panelMMTL";
            this.panelMMTL.Size = new System.Drawing.Size(56, 45);
            this.panelMMTL.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelMMTL.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelMMTL.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelMMTL.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelMMTL.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelMMTL.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelMMTL.Style.GradientAngle = 90;
            this.panelMMTL.TabIndex = 0;
            // 
            // lbl_Due
            // 
            this.lbl_Due.BackgroundStyle.Class = "";
            this.lbl_Due.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_Due.CausesValidation = false;
            this.lbl_Due.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Due.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Due.Location = new System.Drawing.Point(0, 22);
            this.lbl_Due.Name = "lbl_Due";
            this.lbl_Due.Size = new System.Drawing.Size(56, 23);
            this.lbl_Due.TabIndex = 1;
            this.lbl_Due.Text = "Due";
            this.lbl_Due.DoubleClick += new System.EventHandler(this.lbl_Due_DoubleClick);
            // 
            // lblBalance
            // 
            this.lblBalance.BackgroundStyle.Class = "";
            this.lblBalance.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblBalance.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblBalance.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBalance.Location = new System.Drawing.Point(0, 0);
            this.lblBalance.Name = "lblBalance";
            this.lblBalance.Size = new System.Drawing.Size(56, 22);
            this.lblBalance.TabIndex = 0;
            this.lblBalance.Text = "Balance";
            this.lblBalance.DoubleClick += new System.EventHandler(this.lblBalance_DoubleClick);
            this.lblBalance.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lblBalance_MouseUp);
            // 
            // panelMT
            // 
            this.panelMT.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelMT.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelMT.Controls.Add(this.panelCntrl);
            this.panelMT.Controls.Add(this.GrdTot);
            this.panelMT.Controls.Add(this.lblTotal);
            this.panelMT.Controls.Add(this.txtTotAmt);
            this.panelMT.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelMT.Location = new System.Drawing.Point(0, 0);
            this.panelMT.Name = "panelMT";
            this.panelMT.Size = new System.Drawing.Size(221, 213);
            this.panelMT.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelMT.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelMT.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelMT.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelMT.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelMT.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelMT.Style.GradientAngle = 90;
            this.panelMT.TabIndex = 2;
            this.panelMT.Text = "panelEx6";
            // 
            // panelCntrl
            // 
            this.panelCntrl.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelCntrl.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelCntrl.Controls.Add(this.chkF6Disc);
            this.panelCntrl.Controls.Add(this.chkItemDisc);
            this.panelCntrl.Controls.Add(this.chkScheme);
            this.panelCntrl.Controls.Add(this.chkContact);
            this.panelCntrl.Controls.Add(this.chkPament);
            this.panelCntrl.Controls.Add(this.panelCntBtm);
            this.panelCntrl.Controls.Add(this.chkCrdt);
            this.panelCntrl.Controls.Add(this.chkCsh2Crd);
            this.panelCntrl.Controls.Add(this.chkMark);
            this.panelCntrl.Controls.Add(this.ChkSlman);
            this.panelCntrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelCntrl.Location = new System.Drawing.Point(0, 0);
            this.panelCntrl.Name = "panelCntrl";
            this.panelCntrl.Size = new System.Drawing.Size(221, 123);
            this.panelCntrl.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelCntrl.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelCntrl.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelCntrl.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelCntrl.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelCntrl.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelCntrl.Style.GradientAngle = 90;
            this.panelCntrl.TabIndex = 217;
            this.panelCntrl.Visible = false;
            // 
            // chkF6Disc
            // 
            this.chkF6Disc.BackgroundStyle.Class = "";
            this.chkF6Disc.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkF6Disc.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.chkF6Disc.Location = new System.Drawing.Point(114, 62);
            this.chkF6Disc.Name = "chkF6Disc";
            this.chkF6Disc.Size = new System.Drawing.Size(122, 13);
            this.chkF6Disc.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkF6Disc.TabIndex = 223;
            this.chkF6Disc.Text = "F6 Discount";
            this.chkF6Disc.Click += new System.EventHandler(this.chkF6Disc_Click);
            // 
            // chkItemDisc
            // 
            this.chkItemDisc.BackgroundStyle.Class = "";
            this.chkItemDisc.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkItemDisc.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.chkItemDisc.Location = new System.Drawing.Point(4, 67);
            this.chkItemDisc.Name = "chkItemDisc";
            this.chkItemDisc.Size = new System.Drawing.Size(122, 13);
            this.chkItemDisc.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkItemDisc.TabIndex = 221;
            this.chkItemDisc.Text = "F2 Item Disc%";
            this.chkItemDisc.Click += new System.EventHandler(this.chkItemDisc_Click);
            // 
            // chkScheme
            // 
            this.chkScheme.BackgroundStyle.Class = "";
            this.chkScheme.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkScheme.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.chkScheme.Location = new System.Drawing.Point(114, 38);
            this.chkScheme.Name = "chkScheme";
            this.chkScheme.Size = new System.Drawing.Size(122, 18);
            this.chkScheme.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkScheme.TabIndex = 220;
            this.chkScheme.Text = "Scheme";
            this.chkScheme.Click += new System.EventHandler(this.chkScheme_Click);
            // 
            // chkContact
            // 
            this.chkContact.BackgroundStyle.Class = "";
            this.chkContact.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkContact.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.chkContact.Location = new System.Drawing.Point(5, 48);
            this.chkContact.Name = "chkContact";
            this.chkContact.Size = new System.Drawing.Size(122, 13);
            this.chkContact.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkContact.TabIndex = 219;
            this.chkContact.Text = "Contact No";
            this.chkContact.Click += new System.EventHandler(this.chkContact_Click);
            // 
            // chkPament
            // 
            this.chkPament.BackgroundStyle.Class = "";
            this.chkPament.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkPament.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.chkPament.Location = new System.Drawing.Point(5, 29);
            this.chkPament.Name = "chkPament";
            this.chkPament.Size = new System.Drawing.Size(122, 18);
            this.chkPament.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkPament.TabIndex = 218;
            this.chkPament.Text = "Payment";
            this.chkPament.Click += new System.EventHandler(this.chkPament_Click);
            // 
            // panelCntBtm
            // 
            this.panelCntBtm.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelCntBtm.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelCntBtm.Controls.Add(this.btnCntrlSave);
            this.panelCntBtm.Controls.Add(this.BtnCntrlCncl);
            this.panelCntBtm.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelCntBtm.Location = new System.Drawing.Point(0, 101);
            this.panelCntBtm.Name = "panelCntBtm";
            this.panelCntBtm.Size = new System.Drawing.Size(221, 22);
            this.panelCntBtm.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelCntBtm.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelCntBtm.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelCntBtm.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelCntBtm.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelCntBtm.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelCntBtm.Style.GradientAngle = 90;
            this.panelCntBtm.TabIndex = 217;
            // 
            // btnCntrlSave
            // 
            this.btnCntrlSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCntrlSave.CallBasePaintBackground = true;
            this.btnCntrlSave.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnCntrlSave.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnCntrlSave.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnCntrlSave.Location = new System.Drawing.Point(116, 0);
            this.btnCntrlSave.Name = "btnCntrlSave";
            this.btnCntrlSave.Size = new System.Drawing.Size(48, 22);
            this.btnCntrlSave.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.btnCntrlSave.TabIndex = 0;
            this.btnCntrlSave.Text = "Save";
            this.btnCntrlSave.Click += new System.EventHandler(this.btnCntrlSave_Click);
            // 
            // BtnCntrlCncl
            // 
            this.BtnCntrlCncl.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BtnCntrlCncl.CallBasePaintBackground = true;
            this.BtnCntrlCncl.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.BtnCntrlCncl.Dock = System.Windows.Forms.DockStyle.Right;
            this.BtnCntrlCncl.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.BtnCntrlCncl.Location = new System.Drawing.Point(164, 0);
            this.BtnCntrlCncl.Name = "BtnCntrlCncl";
            this.BtnCntrlCncl.Size = new System.Drawing.Size(57, 22);
            this.BtnCntrlCncl.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.BtnCntrlCncl.TabIndex = 1;
            this.BtnCntrlCncl.Text = "Cancel";
            this.BtnCntrlCncl.Click += new System.EventHandler(this.BtnCntrlCncl_Click);
            // 
            // chkCrdt
            // 
            this.chkCrdt.BackgroundStyle.Class = "";
            this.chkCrdt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkCrdt.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.chkCrdt.Location = new System.Drawing.Point(114, 19);
            this.chkCrdt.Name = "chkCrdt";
            this.chkCrdt.Size = new System.Drawing.Size(122, 13);
            this.chkCrdt.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkCrdt.TabIndex = 215;
            this.chkCrdt.Text = "Credit";
            this.chkCrdt.Click += new System.EventHandler(this.chkCrdt_Click);
            // 
            // chkCsh2Crd
            // 
            this.chkCsh2Crd.BackgroundStyle.Class = "";
            this.chkCsh2Crd.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkCsh2Crd.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.chkCsh2Crd.Location = new System.Drawing.Point(5, 14);
            this.chkCsh2Crd.Name = "chkCsh2Crd";
            this.chkCsh2Crd.Size = new System.Drawing.Size(122, 18);
            this.chkCsh2Crd.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkCsh2Crd.TabIndex = 214;
            this.chkCsh2Crd.Text = "Cash 2 Card";
            this.chkCsh2Crd.Click += new System.EventHandler(this.chkCsh2Crd_Click);
            // 
            // chkMark
            // 
            this.chkMark.BackgroundStyle.Class = "";
            this.chkMark.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkMark.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.chkMark.Location = new System.Drawing.Point(114, 0);
            this.chkMark.Name = "chkMark";
            this.chkMark.Size = new System.Drawing.Size(122, 17);
            this.chkMark.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkMark.TabIndex = 213;
            this.chkMark.Text = "Mark";
            this.chkMark.Click += new System.EventHandler(this.chkMark_Click);
            // 
            // ChkSlman
            // 
            this.ChkSlman.BackgroundStyle.Class = "";
            this.ChkSlman.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ChkSlman.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.ChkSlman.Location = new System.Drawing.Point(4, 0);
            this.ChkSlman.Name = "ChkSlman";
            this.ChkSlman.Size = new System.Drawing.Size(122, 16);
            this.ChkSlman.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ChkSlman.TabIndex = 212;
            this.ChkSlman.Text = "Sales Man";
            this.ChkSlman.Click += new System.EventHandler(this.ChkSlman_Click);
            // 
            // GrdTot
            // 
            this.GrdTot.AllowUserToAddRows = false;
            this.GrdTot.AllowUserToDeleteRows = false;
            this.GrdTot.AllowUserToResizeColumns = false;
            this.GrdTot.AllowUserToResizeRows = false;
            this.GrdTot.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.GrdTot.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.GrdTot.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.GrdTot.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.GrdTot.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.GrdTot.ColumnHeadersVisible = false;
            this.GrdTot.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColDtl,
            this.ColAmt});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.GrdTot.DefaultCellStyle = dataGridViewCellStyle2;
            this.GrdTot.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GrdTot.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.GrdTot.Location = new System.Drawing.Point(0, 0);
            this.GrdTot.Name = "GrdTot";
            this.GrdTot.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.GrdTot.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.GrdTot.RowHeadersVisible = false;
            this.GrdTot.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.GrdTot.RowTemplate.Height = 30;
            this.GrdTot.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.GrdTot.SelectAllSignVisible = false;
            this.GrdTot.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.GrdTot.Size = new System.Drawing.Size(221, 123);
            this.GrdTot.TabIndex = 5;
            // 
            // ColDtl
            // 
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ColDtl.DefaultCellStyle = dataGridViewCellStyle4;
            this.ColDtl.HeaderText = "Details";
            this.ColDtl.Name = "ColDtl";
            this.ColDtl.ReadOnly = true;
            // 
            // ColAmt
            // 
            this.ColAmt.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColAmt.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColAmt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColAmt.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.Format = "N2";
            dataGridViewCellStyle5.NullValue = null;
            this.ColAmt.DefaultCellStyle = dataGridViewCellStyle5;
            this.ColAmt.HeaderText = "Amount";
            this.ColAmt.Increment = 1D;
            this.ColAmt.Name = "ColAmt";
            this.ColAmt.ReadOnly = true;
            this.ColAmt.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // lblTotal
            // 
            this.lblTotal.BackColor = System.Drawing.Color.Transparent;
            this.lblTotal.BackgroundStyle.Class = "";
            this.lblTotal.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblTotal.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblTotal.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotal.ForeColor = System.Drawing.Color.Green;
            this.lblTotal.Location = new System.Drawing.Point(0, 123);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(221, 49);
            this.lblTotal.TabIndex = 4;
            this.lblTotal.Text = "Total";
            this.lblTotal.TextAlignment = System.Drawing.StringAlignment.Center;
            this.lblTotal.Click += new System.EventHandler(this.lblTotal_Click);
            this.lblTotal.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblTotal_MouseDown);
            // 
            // txtTotAmt
            // 
            this.txtTotAmt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtTotAmt.BackgroundStyle.Class = "";
            this.txtTotAmt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTotAmt.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txtTotAmt.Font = new System.Drawing.Font("Impact", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotAmt.Location = new System.Drawing.Point(0, 172);
            this.txtTotAmt.Name = "txtTotAmt";
            this.txtTotAmt.Size = new System.Drawing.Size(221, 41);
            this.txtTotAmt.TabIndex = 219;
            this.txtTotAmt.Text = "0.00";
            this.txtTotAmt.TextAlignment = System.Drawing.StringAlignment.Center;
            this.txtTotAmt.TextChanged += new System.EventHandler(this.txtTotAmt_TextChanged);
            // 
            // panelR
            // 
            this.panelR.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelR.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelR.Controls.Add(this.tabControl1);
            this.panelR.Controls.Add(this.expandablePanel1);
            this.panelR.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelR.Location = new System.Drawing.Point(623, 0);
            this.panelR.Name = "panelR";
            this.panelR.Size = new System.Drawing.Size(415, 733);
            this.panelR.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelR.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelR.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelR.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelR.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelR.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelR.Style.GradientAngle = 90;
            this.panelR.TabIndex = 2;
            this.panelR.Text = "panelEx3";
            // 
            // tabControl1
            // 
            this.tabControl1.BackColor = System.Drawing.Color.Transparent;
            this.tabControl1.CanReorderTabs = true;
            this.tabControl1.Controls.Add(this.tabControlPanel2);
            this.tabControl1.Controls.Add(this.tabControlPanel5);
            this.tabControl1.Controls.Add(this.tabControlPanel7);
            this.tabControl1.Controls.Add(this.tabControlPanel6);
            this.tabControl1.Controls.Add(this.tabControlPanel3);
            this.tabControl1.Controls.Add(this.tabControlPanel4);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 462);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedTabFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.tabControl1.SelectedTabIndex = 3;
            this.tabControl1.Size = new System.Drawing.Size(415, 271);
            this.tabControl1.TabIndex = 5;
            this.tabControl1.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tabControl1.Tabs.Add(this.customertab);
            this.tabControl1.Tabs.Add(this.Findtab);
            this.tabControl1.Tabs.Add(this.Salsmantab);
            this.tabControl1.Tabs.Add(this.Membertab);
            this.tabControl1.Text = "tabControl1";
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Controls.Add(this.Customergrd);
            this.tabControlPanel2.Controls.Add(this.Cstmrgrdpanl);
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel2.Size = new System.Drawing.Size(415, 245);
            this.tabControlPanel2.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(179)))), ((int)(((byte)(231)))));
            this.tabControlPanel2.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.tabControlPanel2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel2.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.tabControlPanel2.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.tabControlPanel2.Style.GradientAngle = 90;
            this.tabControlPanel2.TabIndex = 2;
            this.tabControlPanel2.TabItem = this.customertab;
            // 
            // Customergrd
            // 
            this.Customergrd.AllowUserToAddRows = false;
            this.Customergrd.AllowUserToDeleteRows = false;
            this.Customergrd.AllowUserToResizeColumns = false; 
            this.Customergrd.AllowUserToResizeRows = false;
            this.Customergrd.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.Customergrd.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Customergrd.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.Customergrd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft; 
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Customergrd.DefaultCellStyle = dataGridViewCellStyle10;
            this.Customergrd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Customergrd.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.Customergrd.Location = new System.Drawing.Point(1, 22);
            this.Customergrd.MultiSelect = false;
            this.Customergrd.Name = "Customergrd";
            this.Customergrd.ReadOnly = true;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.Red;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Customergrd.RowHeadersDefaultCellStyle = dataGridViewCellStyle11;
            this.Customergrd.RowHeadersVisible = false;
            this.Customergrd.RowHeadersWidth = 6;
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.White;
            this.Customergrd.RowsDefaultCellStyle = dataGridViewCellStyle12;
            this.Customergrd.Size = new System.Drawing.Size(413, 222);
            this.Customergrd.TabIndex = 1;
            this.Customergrd.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Customergrd_CellContentDoubleClick);
            this.Customergrd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Customergrd_KeyPress);
            // 
            // Cstmrgrdpanl
            // 
            this.Cstmrgrdpanl.CanvasColor = System.Drawing.SystemColors.Control;
            this.Cstmrgrdpanl.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Cstmrgrdpanl.Controls.Add(this.txtParty);
            this.Cstmrgrdpanl.Dock = System.Windows.Forms.DockStyle.Top;
            this.Cstmrgrdpanl.Location = new System.Drawing.Point(1, 1);
            this.Cstmrgrdpanl.Name = "Cstmrgrdpanl";
            this.Cstmrgrdpanl.Size = new System.Drawing.Size(413, 21);
            this.Cstmrgrdpanl.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.Cstmrgrdpanl.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.Cstmrgrdpanl.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.Cstmrgrdpanl.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.Cstmrgrdpanl.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.Cstmrgrdpanl.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.Cstmrgrdpanl.Style.GradientAngle = 90;
            this.Cstmrgrdpanl.TabIndex = 6;
            // 
            // txtParty
            // 
            this.txtParty.Border.Class = "TextBoxBorder";
            this.txtParty.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtParty.ButtonCustom.Text = "X";
            this.txtParty.ButtonCustom.Visible = true;
            this.txtParty.ButtonCustom2.Text = "&Print";
            this.txtParty.ButtonCustom2.Visible = true;
            this.txtParty.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtParty.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txtParty.FocusHighlightEnabled = true;
            this.txtParty.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtParty.Location = new System.Drawing.Point(0, 0);
            this.txtParty.Name = "txtParty";
            this.txtParty.Size = new System.Drawing.Size(413, 20);
            this.txtParty.TabIndex = 10014;
            this.txtParty.WatermarkColor = System.Drawing.SystemColors.ButtonShadow;
            this.txtParty.WatermarkText = "Type Here Search Text";
            this.txtParty.ButtonCustom2Click += new System.EventHandler(this.txtParty_ButtonCustom2Click);
            this.txtParty.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtParty_KeyDown);
            this.txtParty.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtParty_KeyPress);
            this.txtParty.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtParty_KeyUp);
            // 
            // customertab
            // 
            this.customertab.AttachedControl = this.tabControlPanel2;
            this.customertab.Name = "customertab";
            this.customertab.Text = "&Customer";
            this.customertab.Tooltip = "Select a customer";
            this.customertab.Click += new System.EventHandler(this.customertab_Click);
            // 
            // tabControlPanel5
            // 
            this.tabControlPanel5.ContextMenuStrip = this.ShowInvs;
            this.tabControlPanel5.Controls.Add(this.DGV_Find);
            this.tabControlPanel5.Controls.Add(this.panelFindSrch);
            this.tabControlPanel5.Controls.Add(this.panelEx5);
            this.tabControlPanel5.Controls.Add(this.txtFind);
            this.tabControlPanel5.Controls.Add(this.panelFind); 
            this.tabControlPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel5.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanel5.Name = "tabControlPanel5";
            this.tabControlPanel5.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel5.Size = new System.Drawing.Size(415, 245);
            this.tabControlPanel5.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(179)))), ((int)(((byte)(231)))));
            this.tabControlPanel5.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.tabControlPanel5.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel5.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.tabControlPanel5.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.tabControlPanel5.Style.GradientAngle = 90;
            this.tabControlPanel5.TabIndex = 5;
            this.tabControlPanel5.TabItem = this.Findtab;
            // 
            // ShowInvs
            // 
            this.ShowInvs.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.ShowInvs.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.printInvoiceToolStripMenuItem});
            this.ShowInvs.Name = "contextMenuStrip1";
            this.ShowInvs.ShowImageMargin = false;
            this.ShowInvs.Size = new System.Drawing.Size(132, 48);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(131, 22);
            this.toolStripMenuItem1.Text = "All Invoices";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // printInvoiceToolStripMenuItem
            // 
            this.printInvoiceToolStripMenuItem.Name = "printInvoiceToolStripMenuItem";
            this.printInvoiceToolStripMenuItem.Size = new System.Drawing.Size(131, 22);
            this.printInvoiceToolStripMenuItem.Text = "Print Invoice";
            this.printInvoiceToolStripMenuItem.Click += new System.EventHandler(this.printInvoiceToolStripMenuItem_Click);
            // 
            // DGV_Find
            // 
            this.DGV_Find.AllowUserToAddRows = false;
            this.DGV_Find.AllowUserToResizeRows = false;
            this.DGV_Find.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.DGV_Find.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV_Find.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle13;
            this.DGV_Find.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGV_Find.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colPrint});
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle16.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle16.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle16.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle16.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGV_Find.DefaultCellStyle = dataGridViewCellStyle16;
            this.DGV_Find.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGV_Find.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.DGV_Find.Location = new System.Drawing.Point(1, 41);
            this.DGV_Find.Name = "DGV_Find";
            this.DGV_Find.ReadOnly = true;
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle17.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle17.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle17.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle17.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV_Find.RowHeadersDefaultCellStyle = dataGridViewCellStyle17;
            this.DGV_Find.RowHeadersVisible = false;
            this.DGV_Find.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.DGV_Find.Size = new System.Drawing.Size(413, 180);
            this.DGV_Find.TabIndex = 65;
            this.DGV_Find.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_Find_CellClick);
            this.DGV_Find.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_Find_CellEnter);
            this.DGV_Find.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.DGV_Find_RowStateChanged);
            // 
            // colPrint
            // 
            this.colPrint.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle18.ForeColor = System.Drawing.Color.Maroon;
            dataGridViewCellStyle18.NullValue = "Print";
            dataGridViewCellStyle18.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.colPrint.DefaultCellStyle = dataGridViewCellStyle18;
            this.colPrint.HeaderText = "Print";
            this.colPrint.Name = "colPrint";
            this.colPrint.ReadOnly = true;
            this.colPrint.Width = 40;
            // 
            // panelFindSrch
            // 
            this.panelFindSrch.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelFindSrch.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelFindSrch.Controls.Add(this.txtSaleFind);
            this.panelFindSrch.Controls.Add(this.chkBarcodeScan);
            this.panelFindSrch.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelFindSrch.Location = new System.Drawing.Point(1, 20);
            this.panelFindSrch.Name = "panelFindSrch";
            this.panelFindSrch.Size = new System.Drawing.Size(413, 21);
            this.panelFindSrch.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelFindSrch.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.panelFindSrch.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panelFindSrch.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelFindSrch.Style.GradientAngle = 90;
            this.panelFindSrch.TabIndex = 228;
            this.panelFindSrch.Text = " ";
            // 
            // txtSaleFind
            // 
            this.txtSaleFind.Border.Class = "TextBoxBorder";
            this.txtSaleFind.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSaleFind.ButtonCustom.Text = "Print";
            this.txtSaleFind.ButtonCustom2.Text = "X";
            this.txtSaleFind.CharacterCasing =System.Windows.Forms.CharacterCasing.Upper;
            this.txtSaleFind.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSaleFind.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txtSaleFind.FocusHighlightEnabled = true;
            this.txtSaleFind.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSaleFind.Location = new System.Drawing.Point(0, 0);
            this.txtSaleFind.Name = "txtSaleFind";
            this.txtSaleFind.Size = new System.Drawing.Size(398, 20);
            this.txtSaleFind.TabIndex = 10014;
            this.txtSaleFind.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtSaleFind.WatermarkColor = System.Drawing.SystemColors.ButtonShadow;
            this.txtSaleFind.WatermarkText = "Type Here Search Text"; 
            this.txtSaleFind.TextChanged += new System.EventHandler(this.txtSaleFind_TextChanged);
            this.txtSaleFind.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSaleFind_KeyPress);
            // 
            // chkBarcodeScan
            // 
            this.chkBarcodeScan.AutoSize = true;
            this.chkBarcodeScan.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkBarcodeScan.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkBarcodeScan.Location = new System.Drawing.Point(398, 0);
            this.chkBarcodeScan.Name = "chkBarcodeScan";
            this.chkBarcodeScan.Size = new System.Drawing.Size(15, 21);
            this.chkBarcodeScan.TabIndex = 10015;
            this.chkBarcodeScan.UseVisualStyleBackColor = true;
            this.chkBarcodeScan.CheckedChanged += new System.EventHandler(this.chkBarcodeScan_CheckedChanged);
            // 
            // panelEx5
            // 
            this.panelEx5.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx5.Controls.Add(this.chkMergeInv);
            this.panelEx5.Controls.Add(this.lblInvRows);
            this.panelEx5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx5.Location = new System.Drawing.Point(1, 221);
            this.panelEx5.Name = "panelEx5";
            this.panelEx5.Size = new System.Drawing.Size(413, 23);
            this.panelEx5.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx5.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx5.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx5.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx5.Style.BorderWidth = 0;
            this.panelEx5.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx5.Style.GradientAngle = 90;
            this.panelEx5.TabIndex = 227;
            this.panelEx5.Text = " ";
            // 
            // chkMergeInv
            // 
            this.chkMergeInv.BackgroundStyle.Class = "";
            this.chkMergeInv.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkMergeInv.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkMergeInv.Location = new System.Drawing.Point(396, 0);
            this.chkMergeInv.Name = "chkMergeInv";
            this.chkMergeInv.Size = new System.Drawing.Size(17, 23);
            this.chkMergeInv.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkMergeInv.TabIndex = 3;
            this.chkMergeInv.Visible = false;
            this.chkMergeInv.CheckValueChanged += new System.EventHandler(this.chkMergeInv_CheckValueChanged);
            // 
            // lblInvRows
            // 
            this.lblInvRows.BackgroundStyle.Class = "";
            this.lblInvRows.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblInvRows.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblInvRows.Location = new System.Drawing.Point(0, 0);
            this.lblInvRows.Name = "lblInvRows";
            this.lblInvRows.Size = new System.Drawing.Size(137, 23);
            this.lblInvRows.TabIndex = 1;
            this.lblInvRows.DoubleClick += new System.EventHandler(this.lblInvRows_DoubleClick);
            // 
            // txtFind
            // 
            this.txtFind.Border.Class = "TextBoxBorder";
            this.txtFind.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtFind.ButtonCustom2.Shortcut = DevComponents.DotNetBar.eShortcut.AltF4;
            this.txtFind.ButtonCustom2.Text = "X";
            this.txtFind.ButtonCustom2.Visible = true;
            this.txtFind.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFind.Location = new System.Drawing.Point(21, 27);
            this.txtFind.Name = "txtFind";
            this.txtFind.ReadOnly = true;
            this.txtFind.Size = new System.Drawing.Size(22, 20);
            this.txtFind.TabIndex = 9;
            this.txtFind.Visible = false;
            this.txtFind.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtFind.ButtonCustom2Click += new System.EventHandler(this.txtFind_ButtonCustom2Click);
            this.txtFind.TextChanged += new System.EventHandler(this.txtFind_TextChanged);
            this.txtFind.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtfind_KeyDown);
            this.txtFind.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtfind_KeyPress);
        }

        #endregion
    }
}
