using DevComponents.DotNetBar.Controls;
namespace Fenlevio.Entry
{
    public partial class Resturant
    {
        private void InitializeComponentPart7()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle35 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle36 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle37 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle41 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle43 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle44 = new System.Windows.Forms.DataGridViewCellStyle();
            this.DGV_Batch.AllowUserToResizeRows = false;
            this.DGV_Batch.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DGV_Batch.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.DGV_Batch.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle35.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle35.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle35.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle35.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle35.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle35.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle35.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV_Batch.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle35;
            this.DGV_Batch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle36.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle36.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle36.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle36.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle36.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle36.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle36.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGV_Batch.DefaultCellStyle = dataGridViewCellStyle36;
            this.DGV_Batch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGV_Batch.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.DGV_Batch.Location = new System.Drawing.Point(0, 42);
            this.DGV_Batch.Name = "DGV_Batch";
            this.DGV_Batch.ReadOnly = true;
            dataGridViewCellStyle37.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle37.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle37.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle37.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle37.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle37.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle37.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV_Batch.RowHeadersDefaultCellStyle = dataGridViewCellStyle37;
            this.DGV_Batch.RowHeadersVisible = false;
            this.DGV_Batch.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DGV_Batch.Size = new System.Drawing.Size(472, 0);
            this.DGV_Batch.TabIndex = 1;
            this.DGV_Batch.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_Batch_CellClick);
            // 
            // txtBatch
            // 
            this.txtBatch.Border.Class = "TextBoxBorder";
            this.txtBatch.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtBatch.Border.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtBatch.Border.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtBatch.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtBatch.Border.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtBatch.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBatch.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtBatch.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.txtBatch.Location = new System.Drawing.Point(0, 19);
            this.txtBatch.Name = "txtBatch";
            this.txtBatch.Size = new System.Drawing.Size(472, 23);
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
            this.panelBatchTop.Location = new System.Drawing.Point(0, 0);
            this.panelBatchTop.Name = "panelBatchTop";
            this.panelBatchTop.Size = new System.Drawing.Size(472, 19);
            this.panelBatchTop.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelBatchTop.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.panelBatchTop.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelBatchTop.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelBatchTop.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelBatchTop.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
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
            this.btnBatchClose.Location = new System.Drawing.Point(450, 0);
            this.btnBatchClose.Name = "btnBatchClose";
            this.btnBatchClose.Size = new System.Drawing.Size(22, 19);
            this.btnBatchClose.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnBatchClose.TabIndex = 0;
            this.btnBatchClose.Text = "X";
            this.btnBatchClose.Click += new System.EventHandler(this.btnBatchClose_Click);
            // 
            // PanelChkLDgv
            // 
            this.PanelChkLDgv.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelChkLDgv.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PanelChkLDgv.Controls.Add(this.chklPrdLis);
            this.PanelChkLDgv.Controls.Add(this.panelClmSet);
            this.PanelChkLDgv.Location = new System.Drawing.Point(304, 246);
            this.PanelChkLDgv.Name = "PanelChkLDgv";
            this.PanelChkLDgv.Size = new System.Drawing.Size(151, 60);
            this.PanelChkLDgv.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelChkLDgv.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PanelChkLDgv.Style.BackColor2.Color = System.Drawing.Color.White;
            this.PanelChkLDgv.Style.BorderColor.Color = System.Drawing.Color.White;
            this.PanelChkLDgv.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.PanelChkLDgv.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelChkLDgv.Style.GradientAngle = 90;
            this.PanelChkLDgv.TabIndex = 10020;
            this.PanelChkLDgv.Text = "panelEx1";
            this.PanelChkLDgv.Visible = false;
            // 
            // chklPrdLis
            // 
            this.chklPrdLis.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.chklPrdLis.ContextMenuStrip = this.cMenuSave;
            this.chklPrdLis.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chklPrdLis.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.chklPrdLis.FormattingEnabled = true;
            this.chklPrdLis.Location = new System.Drawing.Point(0, 23);
            this.chklPrdLis.Name = "chklPrdLis";
            this.chklPrdLis.Size = new System.Drawing.Size(151, 37);
            this.chklPrdLis.TabIndex = 83;
            this.chklPrdLis.Visible = false;
            // 
            // cMenuSave
            // 
            this.cMenuSave.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.cMenuSave.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem5,
            this.cancelToolStripMenuItem1});
            this.cMenuSave.Name = "contextMenuStrip1";
            this.cMenuSave.ShowImageMargin = false;
            this.cMenuSave.Size = new System.Drawing.Size(96, 48);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(95, 22);
            this.toolStripMenuItem5.Text = "Save";
            this.toolStripMenuItem5.Click += new System.EventHandler(this.toolStripMenuItem5_Click);
            // 
            // cancelToolStripMenuItem1
            // 
            this.cancelToolStripMenuItem1.Name = "cancelToolStripMenuItem1";
            this.cancelToolStripMenuItem1.Size = new System.Drawing.Size(95, 22);
            this.cancelToolStripMenuItem1.Text = "Cancel";
            // 
            // panelClmSet
            // 
            this.panelClmSet.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelClmSet.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelClmSet.Controls.Add(this.btnClmClose);
            this.panelClmSet.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelClmSet.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.panelClmSet.Location = new System.Drawing.Point(0, 0);
            this.panelClmSet.Name = "panelClmSet";
            this.panelClmSet.Size = new System.Drawing.Size(151, 23);
            this.panelClmSet.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelClmSet.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.panelClmSet.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panelClmSet.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelClmSet.Style.GradientAngle = 90;
            this.panelClmSet.TabIndex = 84;
            this.panelClmSet.Text = "Columns Setting";
            this.panelClmSet.Click += new System.EventHandler(this.panelClmSet_Click);
            this.panelClmSet.DoubleClick += new System.EventHandler(this.panelClmSet_DoubleClick);
            this.panelClmSet.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelClmSet_MouseDown);
            this.panelClmSet.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelClmSet_MouseMove);
            this.panelClmSet.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelClmSet_MouseUp);
            // 
            // btnClmClose
            // 
            this.btnClmClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnClmClose.CallBasePaintBackground = true;
            this.btnClmClose.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnClmClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnClmClose.Location = new System.Drawing.Point(123, 0);
            this.btnClmClose.Name = "btnClmClose";
            this.btnClmClose.Size = new System.Drawing.Size(28, 23);
            this.btnClmClose.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnClmClose.TabIndex = 0;
            this.btnClmClose.Text = "X";
            this.btnClmClose.Click += new System.EventHandler(this.btnClmClose_Click);
            // 
            // panelMobInvTop
            // 
            this.panelMobInvTop.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelMobInvTop.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelMobInvTop.Controls.Add(this.labelX12);
            this.panelMobInvTop.Controls.Add(this.labelX13);
            this.panelMobInvTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelMobInvTop.Location = new System.Drawing.Point(0, 0);
            this.panelMobInvTop.Name = "panelMobInvTop";
            this.panelMobInvTop.Size = new System.Drawing.Size(331, 27);
            this.panelMobInvTop.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelMobInvTop.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelMobInvTop.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelMobInvTop.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelMobInvTop.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelMobInvTop.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelMobInvTop.Style.GradientAngle = 90;
            this.panelMobInvTop.TabIndex = 224;
            // 
            // labelX12
            // 
            this.labelX12.BackColor = System.Drawing.Color.Transparent;
            this.labelX12.BackgroundStyle.Class = "";
            this.labelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX12.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.labelX12.Location = new System.Drawing.Point(14, 3);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(42, 19);
            this.labelX12.TabIndex = 10028;
            this.labelX12.Text = "From :";
            // 
            // labelX13
            // 
            this.labelX13.BackColor = System.Drawing.Color.Transparent;
            this.labelX13.BackgroundStyle.Class = "";
            this.labelX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX13.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.labelX13.Location = new System.Drawing.Point(170, 2);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(22, 19);
            this.labelX13.TabIndex = 10026;
            this.labelX13.Text = "To :";
            // 
            // QPanel
            // 
            this.QPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.QPanel.CollapseDirection = DevComponents.DotNetBar.eCollapseDirection.TopToBottom;
            this.QPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.QPanel.Controls.Add(this.expandablePanel3);
            this.QPanel.Controls.Add(this.dgvMfgPrds);
            this.QPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.QPanel.ExpandOnTitleClick = true;
            this.QPanel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.QPanel.Location = new System.Drawing.Point(0, 0);
            this.QPanel.Name = "QPanel";
            this.QPanel.Size = new System.Drawing.Size(548, 637);
            this.QPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.QPanel.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.QPanel.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.QPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.QPanel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.QPanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.QPanel.Style.GradientAngle = 90;
            this.QPanel.TabIndex = 10021;
            this.QPanel.TitleStyle.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.QPanel.TitleStyle.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.QPanel.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.RaisedInner;
            this.QPanel.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.QPanel.TitleStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.QPanel.TitleStyle.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.QPanel.TitleStyle.GradientAngle = 90;
            this.QPanel.TitleStyle.MarginLeft = 12;
            this.QPanel.TitleText = "Item Panel";
            this.QPanel.Visible = false;
            this.QPanel.VisibleChanged += new System.EventHandler(this.QPanel_VisibleChanged);
            // 
            // expandablePanel3
            // 
            this.expandablePanel3.CanvasColor = System.Drawing.SystemColors.Control;
            this.expandablePanel3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.expandablePanel3.Controls.Add(this.panelAdmin);
            this.expandablePanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.expandablePanel3.ExpandOnTitleClick = true;
            this.expandablePanel3.Location = new System.Drawing.Point(0, 613);
            this.expandablePanel3.Name = "expandablePanel3";
            this.expandablePanel3.Size = new System.Drawing.Size(548, 24);
            this.expandablePanel3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.expandablePanel3.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandablePanel3.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.expandablePanel3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.expandablePanel3.Style.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Custom;
            this.expandablePanel3.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.None;
            this.expandablePanel3.Style.BorderWidth = 0;
            this.expandablePanel3.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.expandablePanel3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandablePanel3.Style.GradientAngle = 90;
            this.expandablePanel3.TabIndex = 10026;
            this.expandablePanel3.TitleStyle.Alignment = System.Drawing.StringAlignment.Center;
            this.expandablePanel3.TitleStyle.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandablePanel3.TitleStyle.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.expandablePanel3.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.RaisedInner;
            this.expandablePanel3.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandablePanel3.TitleStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.expandablePanel3.TitleStyle.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.expandablePanel3.TitleStyle.GradientAngle = 90;
            this.expandablePanel3.TitleStyle.MarginLeft = 12;
            this.expandablePanel3.TitleStyleMouseOver.LineAlignment = System.Drawing.StringAlignment.Near;
            this.expandablePanel3.TitleText = "Type";
            // 
            // panelAdmin
            // 
            this.panelAdmin.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelAdmin.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelAdmin.Controls.Add(this.tabControlBack);
            this.panelAdmin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelAdmin.Location = new System.Drawing.Point(0, 26);
            this.panelAdmin.Name = "panelAdmin";
            this.panelAdmin.Size = new System.Drawing.Size(548, 0);
            this.panelAdmin.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelAdmin.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelAdmin.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelAdmin.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelAdmin.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelAdmin.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelAdmin.Style.GradientAngle = 90;
            this.panelAdmin.TabIndex = 4;
            // 
            // tabControlBack
            // 
            this.tabControlBack.CanvasColor = System.Drawing.Color.Gainsboro;
            this.tabControlBack.Controls.Add(this.tabContrGroups);
            this.tabControlBack.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlBack.Location = new System.Drawing.Point(0, 0);
            this.tabControlBack.Name = "tabControlBack";
            this.tabControlBack.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlBack.Size = new System.Drawing.Size(548, 0);
            this.tabControlBack.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(179)))), ((int)(((byte)(231)))));
            this.tabControlBack.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.tabControlBack.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlBack.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.tabControlBack.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Top;
            this.tabControlBack.Style.GradientAngle = -90;
            this.tabControlBack.TabIndex = 2;
            // 
            // tabContrGroups
            // 
            this.tabContrGroups.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.tabContrGroups.CanReorderTabs = true;
            this.tabContrGroups.Controls.Add(this.tabControlPanel8);
            this.tabContrGroups.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabContrGroups.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tabContrGroups.Location = new System.Drawing.Point(1, 1);
            this.tabContrGroups.Name = "tabContrGroups";
            this.tabContrGroups.SelectedTabFont = new System.Drawing.Font("Arial", 27.75F, System.Drawing.FontStyle.Bold);
            this.tabContrGroups.SelectedTabIndex = 0;
            this.tabContrGroups.Size = new System.Drawing.Size(546, 0);
            this.tabContrGroups.TabAlignment = DevComponents.DotNetBar.eTabStripAlignment.Right;
            this.tabContrGroups.TabIndex = 2;
            this.tabContrGroups.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tabContrGroups.Text = "Groups";
            this.tabContrGroups.SelectedTabChanged += new DevComponents.DotNetBar.TabStrip.SelectedTabChangedEventHandler(this.tabContrGroups_SelectedTabChanged);
            // 
            // tabControlPanel8
            // 
            this.tabControlPanel8.CanvasColor = System.Drawing.Color.Gainsboro;
            this.tabControlPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel8.Location = new System.Drawing.Point(0, 0);
            this.tabControlPanel8.Name = "tabControlPanel8";
            this.tabControlPanel8.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel8.Size = new System.Drawing.Size(546, 0);
            this.tabControlPanel8.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(179)))), ((int)(((byte)(231)))));
            this.tabControlPanel8.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.tabControlPanel8.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel8.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.tabControlPanel8.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Top;
            this.tabControlPanel8.Style.GradientAngle = -90;
            this.tabControlPanel8.TabIndex = 1;
            // 
            // dgvMfgPrds
            // 
            this.dgvMfgPrds.AllowUserToAddRows = false;
            this.dgvMfgPrds.AllowUserToDeleteRows = false;
            this.dgvMfgPrds.AllowUserToResizeRows = false;
            dataGridViewCellStyle43.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle43.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle43.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            dataGridViewCellStyle43.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle43.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle43.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle43.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvMfgPrds.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle43;
            this.dgvMfgPrds.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMfgPrds.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ClmItmImage});
            dataGridViewCellStyle41.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle41.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle41.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            dataGridViewCellStyle41.ForeColor = System.Drawing.Color.CornflowerBlue;
            dataGridViewCellStyle41.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle41.SelectionForeColor = System.Drawing.Color.CornflowerBlue;
            dataGridViewCellStyle41.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvMfgPrds.DefaultCellStyle = dataGridViewCellStyle41;
            this.dgvMfgPrds.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgvMfgPrds.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvMfgPrds.Location = new System.Drawing.Point(0, 26);
            this.dgvMfgPrds.Name = "dgvMfgPrds";
            dataGridViewCellStyle44.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle44.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle44.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            dataGridViewCellStyle44.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle44.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle44.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle44.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvMfgPrds.RowHeadersDefaultCellStyle = dataGridViewCellStyle44;
            this.dgvMfgPrds.RowHeadersVisible = false;
            this.dgvMfgPrds.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.dgvMfgPrds.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold);
            this.dgvMfgPrds.RowTemplate.Height = 50;
            this.dgvMfgPrds.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvMfgPrds.Size = new System.Drawing.Size(548, 587);
            this.dgvMfgPrds.TabIndex = 10025;
            this.dgvMfgPrds.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMfgPrds_CellDoubleClick);
            // 
            // ClmItmImage
            // 
            this.ClmItmImage.HeaderText = "ItemImage";
            this.ClmItmImage.Name = "ClmItmImage";
            // 
            // tabItem1
            // 
            this.tabItem1.Name = "tabItem1";
            this.tabItem1.Text = "tabItem1";
            // 
            // Resturant
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.ClientSize = new System.Drawing.Size(1030, 637);
            this.Controls.Add(this.PanelChkLDgv);
            this.Controls.Add(this.panelBat);
            this.Controls.Add(this.panelBarcodeDwn);
            this.Controls.Add(this.panelCardNo);
            this.Controls.Add(this.panelL);
            this.Controls.Add(this.QPanel);
            this.Controls.Add(this.panelM);
            this.Controls.Add(this.panelR);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.Name = "Resturant";
            this.Text = "Resturant POS";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Resturant_Load);
            this.VisibleChanged += new System.EventHandler(this.Resturant_VisibleChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Resturant_KeyDown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Resturant_KeyUp);
            this.panelL.ResumeLayout(false);
            this.panelLB.ResumeLayout(false);
            this.panelInvFind.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvfindinv)).EndInit();
            this.panelEx2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MskTDtInvMob)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MskFDtInvMob)).EndInit();
            this.PanelScheme.ResumeLayout(false);
            this.panelScheEnd.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtCurDt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_scheme)).EndInit();
            this.panelBtn.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalTax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_Sale)).EndInit();
            this.cmStype.ResumeLayout(false);
            this.panelLT.ResumeLayout(false);
            this.panelM.ResumeLayout(false);
            this.panelMB.ResumeLayout(false);
            this.panelMBR.ResumeLayout(false);
            this.panelMBL.ResumeLayout(false);
            this.panelMM.ResumeLayout(false);
            this.panelMobNo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtReceiveAmt)).EndInit();
            this.panelMMT.ResumeLayout(false);
            this.panelMMTL.ResumeLayout(false);
            this.panelMT.ResumeLayout(false);
            this.panelCntrl.ResumeLayout(false);
            this.panelCntBtm.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GrdTot)).EndInit();
            this.panelR.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabControlPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.itemgrd)).EndInit();
            this.panelPrdDown.ResumeLayout(false);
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
            this.panelRT.ResumeLayout(false);
            this.panelDisc.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscAmt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscP)).EndInit();
            this.panelCardNo.ResumeLayout(false);
            this.panelBarcodeDwn.ResumeLayout(false);
            this.panelEx4.ResumeLayout(false);
            this.panelEx3.ResumeLayout(false);
            this.panelBat.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGV_Batch)).EndInit();
            this.panelBatchTop.ResumeLayout(false);
            this.PanelChkLDgv.ResumeLayout(false);
            this.cMenuSave.ResumeLayout(false);
            this.panelClmSet.ResumeLayout(false);
            this.panelMobInvTop.ResumeLayout(false);
            this.QPanel.ResumeLayout(false);
            this.expandablePanel3.ResumeLayout(false);
            this.panelAdmin.ResumeLayout(false);
            this.tabControlBack.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabContrGroups)).EndInit();
            this.tabContrGroups.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMfgPrds)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
