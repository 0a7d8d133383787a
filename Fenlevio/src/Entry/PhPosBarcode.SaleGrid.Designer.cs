namespace Fenlevio.Entry
{
    partial class PhPosBarcode
    {

        #region Designer generated code and Form Function

        private void InitializeComponentPart2()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle32 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle33 = new System.Windows.Forms.DataGridViewCellStyle();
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
            
            PanelScheme.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            PanelScheme.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            PanelScheme.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            PanelScheme.Style.GradientAngle = 90;
            PanelScheme.TabIndex = 4;
            PanelScheme.Visible = false;
            // 
            // panelScheEnd
            // 
            this.panelScheEnd.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelScheEnd.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Windows2000;
            this.panelScheEnd.Controls.Add(this.btnApply);
            this.panelScheEnd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelScheEnd.Location = new System.Drawing.Point(0, 264);
            this.panelScheEnd.Name = "panelScheEnd";
            this.panelScheEnd.Size = new System.Drawing.Size(493, 34);
            this.panelScheEnd.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelScheEnd.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelScheEnd.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelScheEnd.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelScheEnd.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelScheEnd.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelScheEnd.Style.GradientAngle = 90;
            this.panelScheEnd.TabIndex = 209;
            this.panelScheEnd.Text = " ";
            // 
            // btnApply
            // 
            this.btnApply.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnApply.CallBasePaintBackground = true;
            this.btnApply.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnApply.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnApply.Font = new System.Drawing.Font("Impact", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnApply.Location = new System.Drawing.Point(407, 0);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(86, 34);
            this.btnApply.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnApply.TabIndex = 2;
            this.btnApply.Text = "Apply";
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // DGV_scheme
            // 
            this.DGV_scheme.AllowUserToAddRows = false;
            this.DGV_scheme.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DGV_scheme.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle37.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle37.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle37.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle37.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle37.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle37.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle37.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV_scheme.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle37;
            this.DGV_scheme.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle38.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle38.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle38.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle38.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle38.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle38.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle38.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGV_scheme.DefaultCellStyle = dataGridViewCellStyle38;
            this.DGV_scheme.Dock = System.Windows.Forms.DockStyle.Top;
            this.DGV_scheme.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.DGV_scheme.Location = new System.Drawing.Point(0, 0);
            this.DGV_scheme.Name = "DGV_scheme";
            dataGridViewCellStyle39.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle39.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle39.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle39.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle39.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle39.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle39.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV_scheme.RowHeadersDefaultCellStyle = dataGridViewCellStyle39;
            this.DGV_scheme.RowHeadersVisible = false;
            this.DGV_scheme.Size = new System.Drawing.Size(493, 264);
            this.DGV_scheme.TabIndex = 208;
            // 
            // panelPrdSrch
            // 
            this.panelPrdSrch.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelPrdSrch.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Windows2000;
            this.panelPrdSrch.Controls.Add(this.itemgrd);
            this.panelPrdSrch.Controls.Add(this.panelEx14);
            this.panelPrdSrch.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelPrdSrch.Location = new System.Drawing.Point(0, 0);
            this.panelPrdSrch.Name = "panelPrdSrch";
            this.panelPrdSrch.Size = new System.Drawing.Size(395, 546);
            this.panelPrdSrch.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelPrdSrch.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.panelPrdSrch.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.panelPrdSrch.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelPrdSrch.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panelPrdSrch.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelPrdSrch.Style.GradientAngle = 90;
            this.panelPrdSrch.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Center;
            this.panelPrdSrch.StyleMouseDown.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.panelPrdSrch.StyleMouseDown.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.panelPrdSrch.StyleMouseDown.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBorder;
            this.panelPrdSrch.StyleMouseDown.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedText;
            this.panelPrdSrch.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.panelPrdSrch.StyleMouseOver.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotBackground;
            this.panelPrdSrch.StyleMouseOver.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotBackground2;
            this.panelPrdSrch.StyleMouseOver.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotBorder;
            this.panelPrdSrch.StyleMouseOver.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotText;
            this.panelPrdSrch.TabIndex = 10041;
            this.panelPrdSrch.Text = " ";
            this.panelPrdSrch.Visible = false;
            // 
            // itemgrd
            // 
            this.itemgrd.AllowUserToAddRows = false;
            this.itemgrd.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.itemgrd.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.itemgrd.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle40.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle40.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle40.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle40.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle40.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle40.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle40.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.itemgrd.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle40;
            this.itemgrd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle41.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle41.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle41.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle41.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle41.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle41.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle41.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.itemgrd.DefaultCellStyle = dataGridViewCellStyle41;
            this.itemgrd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.itemgrd.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.itemgrd.Location = new System.Drawing.Point(0, 0);
            this.itemgrd.MultiSelect = false;
            this.itemgrd.Name = "itemgrd";
            this.itemgrd.ReadOnly = true;
            dataGridViewCellStyle42.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle42.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle42.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle42.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle42.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle42.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle42.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.itemgrd.RowHeadersDefaultCellStyle = dataGridViewCellStyle42;
            this.itemgrd.RowHeadersVisible = false;
            this.itemgrd.Size = new System.Drawing.Size(395, 523);
            this.itemgrd.TabIndex = 10021;
            this.itemgrd.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.itemgrd_CellClick);
            this.itemgrd.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.itemgrd_CellContentClick);
            this.itemgrd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.itemgrd_KeyDown);
            // 
            // panelEx14
            // 
            this.panelEx14.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx14.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Windows2000;
            this.panelEx14.Controls.Add(this.panelMfg);
            this.panelEx14.Controls.Add(this.panelTax);
            this.panelEx14.Controls.Add(this.panelRack);
            this.panelEx14.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx14.Location = new System.Drawing.Point(0, 523);
            this.panelEx14.Name = "panelEx14";
            this.panelEx14.Size = new System.Drawing.Size(395, 23);
            this.panelEx14.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx14.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx14.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx14.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx14.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx14.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx14.Style.GradientAngle = 90;
            this.panelEx14.TabIndex = 10020;
            // 
            // panelMfg
            // 
            this.panelMfg.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelMfg.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Windows2000;
            this.panelMfg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMfg.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelMfg.Location = new System.Drawing.Point(0, 0);
            this.panelMfg.Name = "panelMfg";
            this.panelMfg.Size = new System.Drawing.Size(240, 23);
            this.panelMfg.Style.BackColor1.Color = System.Drawing.Color.PaleGreen;
            this.panelMfg.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.panelMfg.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelMfg.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelMfg.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelMfg.Style.GradientAngle = 90;
            this.panelMfg.TabIndex = 0;
            // 
            // panelTax
            // 
            this.panelTax.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelTax.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Windows2000;
            this.panelTax.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelTax.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelTax.Location = new System.Drawing.Point(240, 0);
            this.panelTax.Name = "panelTax";
            this.panelTax.Size = new System.Drawing.Size(87, 23);
            this.panelTax.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelTax.Style.BackColor1.Color = System.Drawing.Color.LightCyan;
            this.panelTax.Style.BackColor2.Color = System.Drawing.Color.Cyan;
            this.panelTax.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelTax.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelTax.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelTax.Style.GradientAngle = 90;
            this.panelTax.TabIndex = 2;
            // 
            // panelRack
            // 
            this.panelRack.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelRack.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Windows2000;
            this.panelRack.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelRack.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelRack.Location = new System.Drawing.Point(327, 0);
            this.panelRack.Name = "panelRack";
            this.panelRack.Size = new System.Drawing.Size(68, 23);
            this.panelRack.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelRack.Style.BackColor1.Color = System.Drawing.Color.LemonChiffon;
            this.panelRack.Style.BackColor2.Color = System.Drawing.Color.Yellow;
            this.panelRack.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelRack.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelRack.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelRack.Style.GradientAngle = 90;
            this.panelRack.TabIndex = 1;
            this.panelRack.Text = " ";
            // 
            // DGV_Sale
            // 
            this.DGV_Sale.AllowUserToAddRows = false;
            this.DGV_Sale.AllowUserToDeleteRows = false;
            this.DGV_Sale.AllowUserToResizeRows = false;
            this.DGV_Sale.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DGV_Sale.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV_Sale.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.DGV_Sale.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColSlNo,
            this.ColPrdCode,
            this.ColBarcd,
            this.ColBox,
            this.ColPrd,
            this.ColPacking,
            this.ColUnit,
            this.ColSRack,
            this.ColBatchNo,
            this.Colhsncode,
            this.ColExDt,
            this.ColSize,
            this.ColMRP,
            this.ColCase,
            this.ColLoose,
            this.ColRate,
            this.ColQnty,
            this.ColFree,
            this.ColDisc,
            this.ColAmount,
            this.ColSMan,
            this.ColMark,
            this.ColSchDAmt,
            this.ColSDisc,
            this.ColBatchID,
            this.ColSType,
            this.ColSysPrd,
            this.ColMfgID,
            this.ColStkGrpId,
            this.ColTaxid,
            this.colSsysid,
            this.ColStkRate,
            this.ColTrnRate,
            this.ColRate1,
            this.ColRate2,
            this.ColPrate,
            this.ColDiscAmt,
            this.ColTxBfDis,
            this.ColTxOnRt,
            this.ColTxOnQty,
            this.ColTxRt,
            this.ColRQ,
            this.ColTdAmt,
            this.ColSdamt,
            this.ColTaxamt,
            this.ColTax,
            this.ColClStk,
            this.ColTxAftDis,
            this.ColRateVar,
            this.ColActualRt,
            this.ColType,
            this.ColSysno,
            this.ColBatchid1,
            this.ColQntyClone,
            this.ColRemarks,
            this.ColBrnId,
            this.ColSlmnId,
            this.ColLocRec,
            this.ColSchQty,
            this.ColSchFree,
            this.ColMargin});
            this.DGV_Sale.ContextMenuStrip = this.cmStype;
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle20.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle20.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle20.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle20.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle20.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGV_Sale.DefaultCellStyle = dataGridViewCellStyle20;
            this.DGV_Sale.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGV_Sale.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.DGV_Sale.Location = new System.Drawing.Point(0, 0);
            this.DGV_Sale.Name = "DGV_Sale";
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle21.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle21.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle21.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle21.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle21.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV_Sale.RowHeadersDefaultCellStyle = dataGridViewCellStyle21;
            this.DGV_Sale.RowHeadersVisible = false;
            this.DGV_Sale.RowHeadersWidth = 15;
            this.DGV_Sale.RowTemplate.Height = 25;
            this.DGV_Sale.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.DGV_Sale.Size = new System.Drawing.Size(1038, 546);
            this.DGV_Sale.TabIndex = 3;
            this.DGV_Sale.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.DGV_Sale_CellBeginEdit);
            this.DGV_Sale.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_Sale_CellEndEdit);
            this.DGV_Sale.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_Sale_CellEnter);
            this.DGV_Sale.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_Sale_CellValueChanged);
            this.DGV_Sale.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.DGV_Sale_EditingControlShowing);
            this.DGV_Sale.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.DGV_Sale_RowPostPaint);
            this.DGV_Sale.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DGV_Sale_KeyDown);
            this.DGV_Sale.MouseDown += new System.Windows.Forms.MouseEventHandler(this.DGV_Sale_MouseDown);
            // 
            // ColSlNo
            // 
            this.ColSlNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.ColSlNo.DefaultCellStyle = dataGridViewCellStyle8;
            this.ColSlNo.FillWeight = 30F;
            this.ColSlNo.HeaderText = "SlNo";
            this.ColSlNo.Name = "ColSlNo";
            this.ColSlNo.ReadOnly = true;
            this.ColSlNo.Width = 30;
            // 
            // ColPrdCode
            // 
            this.ColPrdCode.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.ColPrdCode.DefaultCellStyle = dataGridViewCellStyle9;
            this.ColPrdCode.HeaderText = "PrdCode";
            this.ColPrdCode.Name = "ColPrdCode";
            this.ColPrdCode.Visible = false;
            // 
            // ColBarcd
            // 
            this.ColBarcd.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ColBarcd.DefaultCellStyle = dataGridViewCellStyle10;
            this.ColBarcd.FillWeight = 80F;
            this.ColBarcd.HeaderText = "Barcode";
            this.ColBarcd.Name = "ColBarcd";
            this.ColBarcd.ReadOnly = true;
            this.ColBarcd.Width = 80;
            // 
            // ColBox
            // 
            this.ColBox.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            // 
            // 
            // 
            this.ColBox.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColBox.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle11.NullValue = "0";
            this.ColBox.DefaultCellStyle = dataGridViewCellStyle11;
            this.ColBox.DisplayFormat = "#####";
            this.ColBox.FillWeight = 40F;
            this.ColBox.HeaderText = "BOX";
            this.ColBox.Increment = 0D;
            this.ColBox.MaxValue = 99999D;
            this.ColBox.MinValue = 0D;
            this.ColBox.Name = "ColBox";
            this.ColBox.Visible = false;
            this.ColBox.Width = 40;
            // 
            // ColPrd
            // 
            this.ColPrd.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.ColPrd.DefaultCellStyle = dataGridViewCellStyle12;
            this.ColPrd.FillWeight = 120F;
            this.ColPrd.HeaderText = "Product";
            this.ColPrd.Name = "ColPrd";
            this.ColPrd.ReadOnly = true;
            // 
            // ColPacking
            // 
            this.ColPacking.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.ColPacking.DefaultCellStyle = dataGridViewCellStyle13;
            this.ColPacking.FillWeight = 60F;
            this.ColPacking.HeaderText = "Packing";
            this.ColPacking.Name = "ColPacking";
            this.ColPacking.ReadOnly = true;
            this.ColPacking.Width = 60;
            // 
            // ColUnit
            // 
            this.ColUnit.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            // 
            // 
            // 
            this.ColUnit.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColUnit.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.ColUnit.DefaultCellStyle = dataGridViewCellStyle14;
            this.ColUnit.DisplayFormat = "#####";
            this.ColUnit.FillWeight = 40F;
            this.ColUnit.HeaderText = "Unit";
            this.ColUnit.Increment = 0D;
            this.ColUnit.MaxValue = 99999D;
            this.ColUnit.MinValue = 0D;
            this.ColUnit.Name = "ColUnit";
            this.ColUnit.ReadOnly = true;
            this.ColUnit.Width = 40;
            // 
            // ColSRack
            // 
            this.ColSRack.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle15.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.ColSRack.DefaultCellStyle = dataGridViewCellStyle15;
            this.ColSRack.HeaderText = "Rack";
            this.ColSRack.MinimumWidth = 20;
            this.ColSRack.Name = "ColSRack";
            this.ColSRack.Visible = false;
            this.ColSRack.Width = 20;
            // 
            // ColBatchNo
            // 
            this.ColBatchNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.ColBatchNo.DefaultCellStyle = dataGridViewCellStyle16;
            this.ColBatchNo.FillWeight = 80F;
            this.ColBatchNo.HeaderText = "BatchNo";
            this.ColBatchNo.Name = "ColBatchNo";
            this.ColBatchNo.ReadOnly = true;
            this.ColBatchNo.Width = 80;
            // 
            // Colhsncode
            // 
            this.Colhsncode.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.Colhsncode.DefaultCellStyle = dataGridViewCellStyle17;
            this.Colhsncode.FillWeight = 60F;
            this.Colhsncode.HeaderText = "HSNCode";
            this.Colhsncode.MaxInputLength = 20;
            this.Colhsncode.MinimumWidth = 60;
            this.Colhsncode.Name = "Colhsncode";
            this.Colhsncode.ReadOnly = true;
            this.Colhsncode.Width = 139;
            // 
            // ColExDt
            // 
            this.ColExDt.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle18.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.ColExDt.DefaultCellStyle = dataGridViewCellStyle18;
            this.ColExDt.FillWeight = 40F;
            this.ColExDt.HeaderText = "ExDt";
            this.ColExDt.Name = "ColExDt";
            this.ColExDt.ReadOnly = true;
            this.ColExDt.Width = 40;
            // 
            // ColSize
            // 
            this.ColSize.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColSize.FillWeight = 40F;
            this.ColSize.HeaderText = "Size";
            this.ColSize.MinimumWidth = 40;
            this.ColSize.Name = "ColSize";
            this.ColSize.ReadOnly = true;
            this.ColSize.Width = 40;
            // 
            // ColMRP
            // 
            this.ColMRP.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            // 
            // 
            // 
            this.ColMRP.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColMRP.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle19.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.ColMRP.DefaultCellStyle = dataGridViewCellStyle19;
            this.ColMRP.DisplayFormat = "#####,###.00";
            this.ColMRP.HeaderText = "MRP";
            this.ColMRP.Increment = 0D;
            this.ColMRP.MaxValue = 9999999D;
            this.ColMRP.MinValue = 0D;
            this.ColMRP.Name = "ColMRP";
            this.ColMRP.ReadOnly = true;
            this.ColMRP.Visible = false;
            this.ColMRP.Width = 55;
            // 
            // ColCase
            // 
            this.ColCase.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            // 
            // 
            // 
            this.ColCase.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColCase.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColCase.DisplayFormat = "#####";
            this.ColCase.FillWeight = 40F;
            this.ColCase.HeaderText = "CASE";
            this.ColCase.Increment = 0D;
            this.ColCase.MaxValue = 99999D;
            this.ColCase.MinValue = 0D;
            this.ColCase.Name = "ColCase";
            this.ColCase.Visible = false;
            this.ColCase.Width = 40;
            // 
            // ColLoose
            // 
            this.ColLoose.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            // 
            // 
            // 
            this.ColLoose.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColLoose.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColLoose.DisplayFormat = "#####";
            this.ColLoose.FillWeight = 40F;
            this.ColLoose.HeaderText = "LOOSE";
            this.ColLoose.Increment = 0D;
            this.ColLoose.MaxValue = 99999D;
            this.ColLoose.MinValue = 0D;
            this.ColLoose.Name = "ColLoose";
            this.ColLoose.Visible = false;
            this.ColLoose.Width = 40;
            // 
            // ColRate
            // 
            this.ColRate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            // 
            // 
            // 
            this.ColRate.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColRate.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColRate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColRate.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle22.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle22.NullValue = null;
            this.ColRate.DefaultCellStyle = dataGridViewCellStyle22;
            this.ColRate.DisplayFormat = "#####,###.00";
            this.ColRate.FillWeight = 55F;
            this.ColRate.HeaderText = "Rate";
            this.ColRate.Increment = 0D;
            this.ColRate.MaxValue = 9999999D;
            this.ColRate.MinValue = 0D;
            this.ColRate.Name = "ColRate";
            this.ColRate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColRate.Width = 55;
            // 
            // ColQnty
            // 
            this.ColQnty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            // 
            // 
            // 
            this.ColQnty.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColQnty.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColQnty.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColQnty.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle23.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.ColQnty.DefaultCellStyle = dataGridViewCellStyle23;
            this.ColQnty.DisplayFormat = "#####.####";
            this.ColQnty.FillWeight = 50F;
            this.ColQnty.HeaderText = "Qty";
            this.ColQnty.Increment = 0D;
            this.ColQnty.MaxValue = 99999999D;
            this.ColQnty.MinValue = 0D;
            this.ColQnty.Name = "ColQnty";
            this.ColQnty.ReadOnly = true;
            this.ColQnty.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColQnty.Width = 50;
            // 
            // ColFree
            // 
            this.ColFree.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            // 
            // 
            // 
            this.ColFree.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColFree.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle24.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.ColFree.DefaultCellStyle = dataGridViewCellStyle24;
            this.ColFree.DisplayFormat = "#####,###.####";
            this.ColFree.FillWeight = 40F;
            this.ColFree.HeaderText = "FREE";
            this.ColFree.Increment = 0D;
            this.ColFree.MaxValue = 99999999D;
            this.ColFree.MinValue = 0D;
            this.ColFree.Name = "ColFree";
            this.ColFree.Visible = false;
            this.ColFree.Width = 40;
            // 
            // ColDisc
            // 
            this.ColDisc.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            // 
            // 
            // 
            this.ColDisc.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColDisc.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColDisc.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColDisc.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle25.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle25.Format = "N2";
            this.ColDisc.DefaultCellStyle = dataGridViewCellStyle25;
            this.ColDisc.DisplayFormat = "##.00";
            this.ColDisc.FillWeight = 45F;
            this.ColDisc.HeaderText = "Disc%";
            this.ColDisc.Increment = 0D;
            this.ColDisc.MaxValue = 99.99D;
            this.ColDisc.MinValue = -99.99D;
            this.ColDisc.Name = "ColDisc";
            this.ColDisc.ReadOnly = true;
            this.ColDisc.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColDisc.Width = 45;
            // 
            // ColAmount
            // 
            this.ColAmount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            // 
            // 
            // 
            this.ColAmount.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColAmount.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColAmount.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColAmount.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle26.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle26.Format = "N2";
            this.ColAmount.DefaultCellStyle = dataGridViewCellStyle26;
            this.ColAmount.DisplayFormat = "#####,###.00";
            this.ColAmount.FillWeight = 65F;
            this.ColAmount.HeaderText = "Total";
            this.ColAmount.Increment = 0D;
            this.ColAmount.MaxValue = 99999999D;
            this.ColAmount.MinValue = -99999999D;
            this.ColAmount.Name = "ColAmount";
            this.ColAmount.ReadOnly = true;
            this.ColAmount.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColAmount.Width = 65;
            // 
            // ColSMan
            // 
            this.ColSMan.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle27.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.ColSMan.DefaultCellStyle = dataGridViewCellStyle27;
            this.ColSMan.FillWeight = 70F;
            this.ColSMan.HeaderText = "S MAN";
            this.ColSMan.Name = "ColSMan";
            this.ColSMan.ReadOnly = true;
            this.ColSMan.Width = 70;
            // 
            // ColMark
            // 
            this.ColMark.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle28.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.ColMark.DefaultCellStyle = dataGridViewCellStyle28;
            this.ColMark.FillWeight = 70F;
            this.ColMark.HeaderText = "MARK";
            this.ColMark.Name = "ColMark";
            this.ColMark.Width = 70;
            // 
            // ColSchDAmt
            // 
            this.ColSchDAmt.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColSchDAmt.FillWeight = 5F;
            this.ColSchDAmt.HeaderText = "SdAmt";
            this.ColSchDAmt.Name = "ColSchDAmt";
            this.ColSchDAmt.Visible = false;
            // 
            // ColSDisc
            // 
            this.ColSDisc.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            // 
            // 
            // 
            this.ColSDisc.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColSDisc.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle29.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.ColSDisc.DefaultCellStyle = dataGridViewCellStyle29;
            this.ColSDisc.FillWeight = 5F;
            this.ColSDisc.HeaderText = "SdDisP";
            this.ColSDisc.Increment = 1D;
            this.ColSDisc.Name = "ColSDisc";
            this.ColSDisc.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColSDisc.Visible = false;
            // 
            // ColBatchID
            // 
            this.ColBatchID.FillWeight = 5F;
            this.ColBatchID.HeaderText = "BatchId";
            this.ColBatchID.Name = "ColBatchID";
            this.ColBatchID.Visible = false;
            // 
            // ColSType
            // 
            this.ColSType.FillWeight = 5F;
            this.ColSType.HeaderText = "SType";
            this.ColSType.Name = "ColSType";
            this.ColSType.Visible = false;
            // 
            // ColSysPrd
            // 
            this.ColSysPrd.FillWeight = 5F;
            this.ColSysPrd.HeaderText = "SysPrd";
            this.ColSysPrd.Name = "ColSysPrd";
            this.ColSysPrd.Visible = false;
            // 
            // ColMfgID
            // 
            this.ColMfgID.FillWeight = 5F;
            this.ColMfgID.HeaderText = "MfgID";
            this.ColMfgID.Name = "ColMfgID";
            this.ColMfgID.Visible = false;
            // 
            // ColStkGrpId
            // 
            this.ColStkGrpId.FillWeight = 5F;
            this.ColStkGrpId.HeaderText = "StkGrpId";
            this.ColStkGrpId.Name = "ColStkGrpId";
            this.ColStkGrpId.Visible = false;
            // 
            // ColTaxid
            // 
            this.ColTaxid.FillWeight = 5F;
            this.ColTaxid.HeaderText = "TaxId";
            this.ColTaxid.Name = "ColTaxid";
            this.ColTaxid.Visible = false;
            // 
            // colSsysid
            // 
            this.colSsysid.FillWeight = 5F;
            this.colSsysid.HeaderText = "Ssysid";
            this.colSsysid.Name = "colSsysid";
            this.colSsysid.Visible = false;
            // 
            // ColStkRate
            // 
            this.ColStkRate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            // 
            // 
            // 
            this.ColStkRate.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColStkRate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColStkRate.HeaderText = "StkRate";
            this.ColStkRate.Increment = 1D;
            this.ColStkRate.Name = "ColStkRate";
            this.ColStkRate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColStkRate.Visible = false;
            // 
            // ColTrnRate
            // 
            this.ColTrnRate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColTrnRate.HeaderText = "TrnRate";
            this.ColTrnRate.Name = "ColTrnRate";
            this.ColTrnRate.Visible = false;
            // 
            // ColRate1
            // 
            this.ColRate1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColRate1.HeaderText = "Rate1";
            this.ColRate1.Name = "ColRate1";
            this.ColRate1.Visible = false;
            // 
            // ColRate2
            // 
            this.ColRate2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColRate2.HeaderText = "Rate2";
            this.ColRate2.Name = "ColRate2";
            this.ColRate2.Visible = false;
            // 
            // ColPrate
            // 
            // 
            // 
            // 
            this.ColPrate.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColPrate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColPrate.HeaderText = "Prate";
            this.ColPrate.Increment = 1D;
            this.ColPrate.Name = "ColPrate";
            this.ColPrate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColPrate.Visible = false;
            // 
            // ColDiscAmt
            // 
            this.ColDiscAmt.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle30.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.ColDiscAmt.DefaultCellStyle = dataGridViewCellStyle30;
            this.ColDiscAmt.HeaderText = "DiscAmt";
            this.ColDiscAmt.Name = "ColDiscAmt";
            this.ColDiscAmt.Visible = false;
            // 
            // ColTxBfDis
            // 
            dataGridViewCellStyle31.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.ColTxBfDis.DefaultCellStyle = dataGridViewCellStyle31;
            this.ColTxBfDis.HeaderText = "TxBfDis";
            this.ColTxBfDis.Name = "ColTxBfDis";
            this.ColTxBfDis.Visible = false;
            // 
            // ColTxOnRt
            // 
            dataGridViewCellStyle32.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.ColTxOnRt.DefaultCellStyle = dataGridViewCellStyle32;
            this.ColTxOnRt.HeaderText = "TxOnRt";
            this.ColTxOnRt.Name = "ColTxOnRt";
            this.ColTxOnRt.Visible = false;
            // 
            // ColTxOnQty
            // 
            dataGridViewCellStyle33.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.ColTxOnQty.DefaultCellStyle = dataGridViewCellStyle33;
            this.ColTxOnQty.HeaderText = "TxOnQty";
            this.ColTxOnQty.Name = "ColTxOnQty";
            this.ColTxOnQty.Visible = false;
            // 
            // ColTxRt
            // 
            // 
            // 
            // 
            this.ColTxRt.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColTxRt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColTxRt.HeaderText = "TxRt";
            this.ColTxRt.Increment = 1D;
            this.ColTxRt.Name = "ColTxRt";
            this.ColTxRt.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColTxRt.Visible = false;
            // 
            // ColRQ
            // 
            this.ColRQ.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColRQ.HeaderText = "RQ";
            this.ColRQ.Name = "ColRQ";
            this.ColRQ.Visible = false;
            // 
            // ColTdAmt
            // 
            this.ColTdAmt.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColTdAmt.HeaderText = "TdAmt";
            this.ColTdAmt.Name = "ColTdAmt";
            this.ColTdAmt.Visible = false;
            // 
            // ColSdamt
            // 
            this.ColSdamt.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            // 
            // 
            // 
            this.ColSdamt.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColSdamt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle34.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle34.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.ColSdamt.DefaultCellStyle = dataGridViewCellStyle34;
            this.ColSdamt.HeaderText = "Sdamt";
            this.ColSdamt.Increment = 1D;
            this.ColSdamt.Name = "ColSdamt";
            this.ColSdamt.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColSdamt.Visible = false;
            // 
            // ColTaxamt
            // 
            this.ColTaxamt.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle35.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle35.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle35.Format = "######.00";
            this.ColTaxamt.DefaultCellStyle = dataGridViewCellStyle35;
            this.ColTaxamt.HeaderText = "Taxamt";
            this.ColTaxamt.Name = "ColTaxamt";
            this.ColTaxamt.Visible = false;
            // 
            // ColTax
            // 
            this.ColTax.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle36.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ColTax.DefaultCellStyle = dataGridViewCellStyle36;
            this.ColTax.HeaderText = "Tax Desc";
            this.ColTax.Name = "ColTax";
            this.ColTax.Visible = false;
            // 
            // ColClStk
            // 
            this.ColClStk.HeaderText = "ClStk";
            this.ColClStk.Name = "ColClStk";
            this.ColClStk.Visible = false;
            // 
            // ColTxAftDis
            // 
            this.ColTxAftDis.HeaderText = "TxAftDis";
            this.ColTxAftDis.Name = "ColTxAftDis";
            this.ColTxAftDis.Visible = false;
            // 
            // ColRateVar
            // 
            this.ColRateVar.HeaderText = "RateVar";
            this.ColRateVar.Name = "ColRateVar";
            this.ColRateVar.Visible = false;
            // 
            // ColActualRt
            // 
            this.ColActualRt.HeaderText = "ActualRt";
            this.ColActualRt.Name = "ColActualRt";
            this.ColActualRt.Visible = false;
            // 
            // ColType
            // 
            this.ColType.HeaderText = "Type";
            this.ColType.Name = "ColType";
            this.ColType.Visible = false;
            // 
            // ColSysno
            // 
            this.ColSysno.FillWeight = 5F;
            this.ColSysno.HeaderText = "sysno";
            this.ColSysno.Name = "ColSysno";
            this.ColSysno.Visible = false;
            // 
            // ColBatchid1
            // 
            this.ColBatchid1.HeaderText = "batchid1";
            this.ColBatchid1.Name = "ColBatchid1";
            this.ColBatchid1.Visible = false;
            // 
            // ColQntyClone
            // 
            // 
            // 
            // 
            this.ColQntyClone.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColQntyClone.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColQntyClone.DisplayFormat = "#####,###.00000";
            this.ColQntyClone.HeaderText = "QntyClone";
            this.ColQntyClone.Increment = 0D;
            this.ColQntyClone.MaxValue = 99999999D;
            this.ColQntyClone.MinValue = 0D;
            this.ColQntyClone.Name = "ColQntyClone";
            this.ColQntyClone.Visible = false;
            // 
            // ColRemarks
            // 
            this.ColRemarks.HeaderText = "Remarks";
            this.ColRemarks.Name = "ColRemarks";
            this.ColRemarks.Visible = false;
            // 
            // ColBrnId
            // 
            this.ColBrnId.HeaderText = "BrnId";
            this.ColBrnId.Name = "ColBrnId";
            this.ColBrnId.Visible = false;
            // 
            // ColSlmnId
            // 
            this.ColSlmnId.HeaderText = "SlmnId";
            this.ColSlmnId.Name = "ColSlmnId";
            this.ColSlmnId.Visible = false;
            // 
            // ColLocRec
            // 
            this.ColLocRec.HeaderText = "LocRec";
            this.ColLocRec.Name = "ColLocRec";
            this.ColLocRec.Visible = false;
            // 
            // ColSchQty
            // 
            this.ColSchQty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            // 
            // 
            // 
            this.ColSchQty.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColSchQty.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColSchQty.HeaderText = "SchQty";
            this.ColSchQty.Name = "ColSchQty";
            this.ColSchQty.Visible = false;
            // 
            // ColSchFree
            // 
            this.ColSchFree.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            // 
            // 
            // 
            this.ColSchFree.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColSchFree.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColSchFree.HeaderText = "SchFree";
            this.ColSchFree.Name = "ColSchFree";
            this.ColSchFree.Visible = false;
            // 
            // ColMargin
            // 
            this.ColMargin.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            // 
            // 
            // 
            this.ColMargin.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColMargin.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle43.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle43.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle43.ForeColor = System.Drawing.Color.Green;
            this.ColMargin.DefaultCellStyle = dataGridViewCellStyle43;
            this.ColMargin.HeaderText = "Margin";
            this.ColMargin.Increment = 1D;
            this.ColMargin.Name = "ColMargin";
            this.ColMargin.Visible = false;
        }

        #endregion

    }
}
