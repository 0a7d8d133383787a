namespace Fenlevio.Inventory
{
    partial class ProdsMerge
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            this.PanelPrd = new DevComponents.DotNetBar.PanelEx();
            this.panelEx4 = new DevComponents.DotNetBar.PanelEx();
            this.panelMerge = new DevComponents.DotNetBar.PanelEx();
            this.panelMrgGrids = new DevComponents.DotNetBar.PanelEx();
            this.dgvSrchPrd = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.panelDuplPrd = new DevComponents.DotNetBar.PanelEx();
            this.dgvDuplPrd = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.panelMainPrd = new DevComponents.DotNetBar.PanelEx();
            this.dgvMainPrd = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.panelEx6 = new DevComponents.DotNetBar.PanelEx();
            this.txtPrdSrchDupl = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtPrdSrch = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx5 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.panelEnd = new DevComponents.DotNetBar.PanelEx();
            this.lblMsg = new DevComponents.DotNetBar.LabelX();
            this.btnMerge = new DevComponents.DotNetBar.ButtonX();
            this.btnClear = new DevComponents.DotNetBar.ButtonX();
            this.PanelPrd.SuspendLayout();
            this.panelEx4.SuspendLayout();
            this.panelMerge.SuspendLayout();
            this.panelMrgGrids.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSrchPrd)).BeginInit();
            this.panelDuplPrd.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDuplPrd)).BeginInit();
            this.panelMainPrd.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMainPrd)).BeginInit();
            this.panelEx6.SuspendLayout();
            this.panelEx2.SuspendLayout();
            this.panelEnd.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelPrd
            // 
            // 
            // 
            // 
            this.PanelPrd.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelPrd.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PanelPrd.Controls.Add(this.panelEx4);
            this.PanelPrd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelPrd.Location = new System.Drawing.Point(0, 0);
            this.PanelPrd.Name = "PanelPrd";
            this.PanelPrd.Size = new System.Drawing.Size(655, 389);
            this.PanelPrd.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelPrd.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PanelPrd.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.PanelPrd.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelPrd.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelPrd.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelPrd.Style.GradientAngle = 90;
            this.PanelPrd.TabIndex = 3;
            // 
            // panelEx4
            // 
            // 
            // 
            // 
            this.panelEx4.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx4.Controls.Add(this.panelMerge);
            this.panelEx4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx4.Location = new System.Drawing.Point(0, 0);
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Size = new System.Drawing.Size(655, 389);
            this.panelEx4.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx4.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx4.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx4.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx4.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx4.Style.GradientAngle = 90;
            this.panelEx4.TabIndex = 5;
            // 
            // panelMerge
            // 
            // 
            // 
            // 
            this.panelMerge.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelMerge.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelMerge.Controls.Add(this.panelMrgGrids);
            this.panelMerge.Controls.Add(this.panelEx6);
            this.panelMerge.Controls.Add(this.panelEx2);
            this.panelMerge.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMerge.Location = new System.Drawing.Point(0, 0);
            this.panelMerge.Name = "panelMerge";
            this.panelMerge.Size = new System.Drawing.Size(655, 389);
            this.panelMerge.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelMerge.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelMerge.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelMerge.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelMerge.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelMerge.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelMerge.Style.GradientAngle = 90;
            this.panelMerge.TabIndex = 7;
            // 
            // panelMrgGrids
            // 
            // 
            // 
            // 
            this.panelMrgGrids.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelMrgGrids.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelMrgGrids.Controls.Add(this.dgvSrchPrd);
            this.panelMrgGrids.Controls.Add(this.panelDuplPrd);
            this.panelMrgGrids.Controls.Add(this.panelMainPrd);
            this.panelMrgGrids.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMrgGrids.Location = new System.Drawing.Point(0, 47);
            this.panelMrgGrids.Name = "panelMrgGrids";
            this.panelMrgGrids.Size = new System.Drawing.Size(655, 342);
            this.panelMrgGrids.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelMrgGrids.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelMrgGrids.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelMrgGrids.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelMrgGrids.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelMrgGrids.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelMrgGrids.Style.GradientAngle = 90;
            this.panelMrgGrids.TabIndex = 4;
            // 
            // dgvSrchPrd
            // 
            this.dgvSrchPrd.AllowUserToAddRows = false;
            this.dgvSrchPrd.AllowUserToDeleteRows = false;
            this.dgvSrchPrd.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSrchPrd.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvSrchPrd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSrchPrd.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvSrchPrd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSrchPrd.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvSrchPrd.Location = new System.Drawing.Point(236, 0);
            this.dgvSrchPrd.Name = "dgvSrchPrd";
            this.dgvSrchPrd.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSrchPrd.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvSrchPrd.RowHeadersVisible = false;
            this.dgvSrchPrd.Size = new System.Drawing.Size(183, 342);
            this.dgvSrchPrd.TabIndex = 8;
            this.dgvSrchPrd.Visible = false;
            // 
            // panelDuplPrd
            // 
            // 
            // 
            // 
            this.panelDuplPrd.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelDuplPrd.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelDuplPrd.Controls.Add(this.dgvDuplPrd);
            this.panelDuplPrd.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelDuplPrd.Location = new System.Drawing.Point(419, 0);
            this.panelDuplPrd.Name = "panelDuplPrd";
            this.panelDuplPrd.Size = new System.Drawing.Size(236, 342);
            this.panelDuplPrd.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelDuplPrd.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelDuplPrd.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelDuplPrd.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelDuplPrd.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelDuplPrd.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelDuplPrd.Style.GradientAngle = 90;
            this.panelDuplPrd.TabIndex = 7;
            this.panelDuplPrd.Text = "panelEx1";
            // 
            // dgvDuplPrd
            // 
            this.dgvDuplPrd.AllowUserToAddRows = false;
            this.dgvDuplPrd.AllowUserToDeleteRows = false;
            this.dgvDuplPrd.AllowUserToResizeRows = false;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDuplPrd.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvDuplPrd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvDuplPrd.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvDuplPrd.Dock = System.Windows.Forms.DockStyle.Right;
            this.dgvDuplPrd.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvDuplPrd.Location = new System.Drawing.Point(0, 0);
            this.dgvDuplPrd.Name = "dgvDuplPrd";
            this.dgvDuplPrd.ReadOnly = true;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDuplPrd.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvDuplPrd.RowHeadersVisible = false;
            this.dgvDuplPrd.Size = new System.Drawing.Size(236, 342);
            this.dgvDuplPrd.TabIndex = 6;
            // 
            // panelMainPrd
            // 
            // 
            // 
            // 
            this.panelMainPrd.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelMainPrd.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelMainPrd.Controls.Add(this.dgvMainPrd);
            this.panelMainPrd.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelMainPrd.Location = new System.Drawing.Point(0, 0);
            this.panelMainPrd.Name = "panelMainPrd";
            this.panelMainPrd.Size = new System.Drawing.Size(236, 342);
            this.panelMainPrd.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelMainPrd.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelMainPrd.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelMainPrd.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelMainPrd.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelMainPrd.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelMainPrd.Style.GradientAngle = 90;
            this.panelMainPrd.TabIndex = 6;
            this.panelMainPrd.Text = "panelEx1";
            // 
            // dgvMainPrd
            // 
            this.dgvMainPrd.AllowUserToAddRows = false;
            this.dgvMainPrd.AllowUserToDeleteRows = false;
            this.dgvMainPrd.AllowUserToResizeRows = false;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvMainPrd.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dgvMainPrd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvMainPrd.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgvMainPrd.Dock = System.Windows.Forms.DockStyle.Left;
            this.dgvMainPrd.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvMainPrd.Location = new System.Drawing.Point(0, 0);
            this.dgvMainPrd.Name = "dgvMainPrd";
            this.dgvMainPrd.ReadOnly = true;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvMainPrd.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.dgvMainPrd.RowHeadersVisible = false;
            this.dgvMainPrd.Size = new System.Drawing.Size(236, 342);
            this.dgvMainPrd.TabIndex = 5;
            // 
            // panelEx6
            // 
            // 
            // 
            // 
            this.panelEx6.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx6.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx6.Controls.Add(this.txtPrdSrchDupl);
            this.panelEx6.Controls.Add(this.txtPrdSrch);
            this.panelEx6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx6.Location = new System.Drawing.Point(0, 27);
            this.panelEx6.Name = "panelEx6";
            this.panelEx6.Size = new System.Drawing.Size(655, 20);
            this.panelEx6.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx6.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx6.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx6.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx6.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx6.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx6.Style.GradientAngle = 90;
            this.panelEx6.TabIndex = 1;
            // 
            // txtPrdSrchDupl
            // 
            // 
            // 
            // 
            this.txtPrdSrchDupl.Border.Class = "TextBoxBorder";
            this.txtPrdSrchDupl.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPrdSrchDupl.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPrdSrchDupl.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtPrdSrchDupl.Location = new System.Drawing.Point(419, 0);
            this.txtPrdSrchDupl.Name = "txtPrdSrchDupl";
            this.txtPrdSrchDupl.Size = new System.Drawing.Size(236, 20);
            this.txtPrdSrchDupl.TabIndex = 10029;
            this.txtPrdSrchDupl.WatermarkText = "Product Name";
            this.txtPrdSrchDupl.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPrdSrchDupl_KeyDown);
            this.txtPrdSrchDupl.Enter += new System.EventHandler(this.txtPrdSrchDupl_Enter);
            this.txtPrdSrchDupl.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPrdSrchDupl_KeyPress);
            // 
            // txtPrdSrch
            // 
            // 
            // 
            // 
            this.txtPrdSrch.Border.Class = "TextBoxBorder";
            this.txtPrdSrch.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPrdSrch.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPrdSrch.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtPrdSrch.Location = new System.Drawing.Point(0, 0);
            this.txtPrdSrch.Name = "txtPrdSrch";
            this.txtPrdSrch.Size = new System.Drawing.Size(236, 20);
            this.txtPrdSrch.TabIndex = 10028;
            this.txtPrdSrch.WatermarkText = "Product Name";
            this.txtPrdSrch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPrdSrch_KeyDown);
            this.txtPrdSrch.Enter += new System.EventHandler(this.txtPrdSrch_Enter);
            this.txtPrdSrch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPrdSrch_KeyPress);
            // 
            // panelEx2
            // 
            // 
            // 
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.panelEx5);
            this.panelEx2.Controls.Add(this.panelEx3);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx2.Location = new System.Drawing.Point(0, 0);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(655, 27);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 0;
            this.panelEx2.Text = " ";
            // 
            // panelEx5
            // 
            // 
            // 
            // 
            this.panelEx5.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx5.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelEx5.Location = new System.Drawing.Point(419, 0);
            this.panelEx5.Name = "panelEx5";
            this.panelEx5.Size = new System.Drawing.Size(236, 27);
            this.panelEx5.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx5.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx5.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx5.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx5.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx5.Style.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.panelEx5.Style.ForeColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.panelEx5.Style.GradientAngle = 90;
            this.panelEx5.TabIndex = 2;
            this.panelEx5.Text = "Duplicate Products";
            // 
            // panelEx3
            // 
            // 
            // 
            // 
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx3.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelEx3.Location = new System.Drawing.Point(0, 0);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(236, 27);
            this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx3.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx3.Style.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelEx3.Style.ForeColor.Color = System.Drawing.Color.Green;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 1;
            this.panelEx3.Text = "Main Product";
            // 
            // panelEnd
            // 
            // 
            // 
            // 
            this.panelEnd.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEnd.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEnd.Controls.Add(this.lblMsg);
            this.panelEnd.Controls.Add(this.btnMerge);
            this.panelEnd.Controls.Add(this.btnClear);
            this.panelEnd.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEnd.Location = new System.Drawing.Point(0, 389);
            this.panelEnd.Name = "panelEnd";
            this.panelEnd.Size = new System.Drawing.Size(655, 24);
            this.panelEnd.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEnd.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEnd.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEnd.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEnd.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEnd.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEnd.Style.GradientAngle = 90;
            this.panelEnd.TabIndex = 6;
            // 
            // lblMsg
            // 
            // 
            // 
            // 
            this.lblMsg.BackgroundStyle.Class = "";
            this.lblMsg.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblMsg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMsg.Font = new System.Drawing.Font("Arial", 10F);
            this.lblMsg.Location = new System.Drawing.Point(0, 0);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new System.Drawing.Size(505, 24);
            this.lblMsg.TabIndex = 10027;
            // 
            // btnMerge
            // 
            this.btnMerge.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnMerge.CallBasePaintBackground = true;
            this.btnMerge.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnMerge.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnMerge.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnMerge.Location = new System.Drawing.Point(505, 0);
            this.btnMerge.Name = "btnMerge";
            this.btnMerge.Size = new System.Drawing.Size(75, 24);
            this.btnMerge.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.btnMerge.TabIndex = 1;
            this.btnMerge.Text = "Merge";
            this.btnMerge.Click += new System.EventHandler(this.btnMerge_Click);
            // 
            // btnClear
            // 
            this.btnClear.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnClear.CallBasePaintBackground = true;
            this.btnClear.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnClear.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnClear.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnClear.Location = new System.Drawing.Point(580, 0);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(75, 24);
            this.btnClear.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.btnClear.TabIndex = 10028;
            this.btnClear.Text = "&Clear";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // ProdsMerge
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(655, 413);
            this.Controls.Add(this.PanelPrd);
            this.Controls.Add(this.panelEnd);
            this.Name = "ProdsMerge";
            this.Text = "Products Merge";
            this.Load += new System.EventHandler(this.PrdAnalysis_Load);
            this.Shown += new System.EventHandler(this.PrdAnalysis_Shown);
            this.PanelPrd.ResumeLayout(false);
            this.panelEx4.ResumeLayout(false);
            this.panelMerge.ResumeLayout(false);
            this.panelMrgGrids.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSrchPrd)).EndInit();
            this.panelDuplPrd.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDuplPrd)).EndInit();
            this.panelMainPrd.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMainPrd)).EndInit();
            this.panelEx6.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            this.panelEnd.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private DevComponents.DotNetBar.PanelEx PanelPrd;
        private DevComponents.DotNetBar.PanelEx panelEx4;
        private DevComponents.DotNetBar.PanelEx panelEnd;
        private DevComponents.DotNetBar.ButtonX btnMerge;
        private DevComponents.DotNetBar.LabelX lblMsg;
        public DevComponents.DotNetBar.ButtonX btnClear;
        private DevComponents.DotNetBar.PanelEx panelMerge;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.PanelEx panelEx5;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private DevComponents.DotNetBar.PanelEx panelEx6;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPrdSrchDupl;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPrdSrch;
        private DevComponents.DotNetBar.PanelEx panelMrgGrids;
        private DevComponents.DotNetBar.PanelEx panelDuplPrd;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvDuplPrd;
        private DevComponents.DotNetBar.PanelEx panelMainPrd;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvMainPrd;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvSrchPrd;

    }
}
