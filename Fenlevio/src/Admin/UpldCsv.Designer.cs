namespace Fenlevio.Admin
{
    partial class UpldCsv
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pnlBack = new DevComponents.DotNetBar.PanelEx();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.pbar = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.btnUpld = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.panelCsvName = new System.Windows.Forms.Panel();
            this.txtLines = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtMfgMast = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtTax = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtStkGrp = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtFmast = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtStkMast = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtBthMast = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.panelCsvPath = new System.Windows.Forms.Panel();
            this.txtLnAdr = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtMfgAdr = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtTaxAdr = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtGrpAdr = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtFmstAdr = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtStkAdr = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtBhAdr = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.panelCsvUpld = new System.Windows.Forms.Panel();
            this.pnlBack.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            this.panelCsvName.SuspendLayout();
            this.panelCsvPath.SuspendLayout();
            this.panelCsvUpld.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBack
            // 
            this.pnlBack.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlBack.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlBack.Controls.Add(this.pnlBottom);
            this.pnlBack.Controls.Add(this.panelCsvUpld);
            this.pnlBack.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBack.Location = new System.Drawing.Point(0, 0);
            this.pnlBack.Name = "pnlBack";
            this.pnlBack.Size = new System.Drawing.Size(699, 414);
            this.pnlBack.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlBack.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnlBack.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.pnlBack.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlBack.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnlBack.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlBack.Style.GradientAngle = 90;
            this.pnlBack.TabIndex = 0;
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.pbar);
            this.pnlBottom.Controls.Add(this.btnUpld);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 390);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(699, 24);
            this.pnlBottom.TabIndex = 1;
            // 
            // pbar
            // 
            this.pbar.BackgroundStyle.Class = "";
            this.pbar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.pbar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbar.Location = new System.Drawing.Point(0, 0);
            this.pbar.Name = "pbar";
            this.pbar.Size = new System.Drawing.Size(624, 24);
            this.pbar.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.pbar.TabIndex = 1;
            this.pbar.Text = "progressBarX1";
            this.pbar.Visible = false;
            // 
            // btnUpld
            // 
            this.btnUpld.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnUpld.Location = new System.Drawing.Point(624, 0);
            this.btnUpld.Name = "btnUpld";
            this.btnUpld.Size = new System.Drawing.Size(75, 24);
            this.btnUpld.TabIndex = 0;
            this.btnUpld.Text = "Upload";
            this.btnUpld.UseVisualStyleBackColor = true;
            this.btnUpld.Click += new System.EventHandler(this.btnUpld_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // panelCsvName
            // 
            this.panelCsvName.Controls.Add(this.txtBthMast);
            this.panelCsvName.Controls.Add(this.txtStkMast);
            this.panelCsvName.Controls.Add(this.txtFmast);
            this.panelCsvName.Controls.Add(this.txtStkGrp);
            this.panelCsvName.Controls.Add(this.txtTax);
            this.panelCsvName.Controls.Add(this.txtMfgMast);
            this.panelCsvName.Controls.Add(this.txtLines);
            this.panelCsvName.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelCsvName.Location = new System.Drawing.Point(0, 0);
            this.panelCsvName.Name = "panelCsvName";
            this.panelCsvName.Size = new System.Drawing.Size(149, 258);
            this.panelCsvName.TabIndex = 10014;
            // 
            // txtLines
            // 
            this.txtLines.Border.Class = "TextBoxBorder";
            this.txtLines.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtLines.ButtonCustom.Shortcut = DevComponents.DotNetBar.eShortcut.F3;
            this.txtLines.ButtonCustom.Text = ".Browes.";
            this.txtLines.ButtonCustom.Visible = true;
            this.txtLines.ButtonCustom2.Shortcut = DevComponents.DotNetBar.eShortcut.AltF4;
            this.txtLines.ButtonCustom2.Text = "X";
            this.txtLines.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtLines.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txtLines.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLines.Location = new System.Drawing.Point(0, 0);
            this.txtLines.Name = "txtLines";
            this.txtLines.ReadOnly = true;
            this.txtLines.Size = new System.Drawing.Size(149, 23);
            this.txtLines.TabIndex = 10014;
            this.txtLines.Text = "Lines";
            this.txtLines.WatermarkColor = System.Drawing.SystemColors.ControlDarkDark;
            this.txtLines.WatermarkText = "Type Here Search Text";
            this.txtLines.ButtonCustomClick += new System.EventHandler(this.txtLines_ButtonCustomClick);
            this.txtLines.TextChanged += new System.EventHandler(this.txtLines_TextChanged);
            // 
            // txtMfgMast
            // 
            this.txtMfgMast.Border.Class = "TextBoxBorder";
            this.txtMfgMast.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMfgMast.ButtonCustom.Shortcut = DevComponents.DotNetBar.eShortcut.F3;
            this.txtMfgMast.ButtonCustom.Text = ".Browes.";
            this.txtMfgMast.ButtonCustom.Visible = true;
            this.txtMfgMast.ButtonCustom2.Shortcut = DevComponents.DotNetBar.eShortcut.AltF4;
            this.txtMfgMast.ButtonCustom2.Text = "X";
            this.txtMfgMast.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtMfgMast.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txtMfgMast.FocusHighlightEnabled = true;
            this.txtMfgMast.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMfgMast.Location = new System.Drawing.Point(0, 23);
            this.txtMfgMast.Name = "txtMfgMast";
            this.txtMfgMast.ReadOnly = true;
            this.txtMfgMast.Size = new System.Drawing.Size(149, 23);
            this.txtMfgMast.TabIndex = 10016;
            this.txtMfgMast.Text = "Companies";
            this.txtMfgMast.WatermarkColor = System.Drawing.SystemColors.ControlDarkDark;
            this.txtMfgMast.WatermarkText = "Type Here Search Text";
            this.txtMfgMast.ButtonCustomClick += new System.EventHandler(this.txtMfgMast_ButtonCustomClick);
            this.txtMfgMast.TextChanged += new System.EventHandler(this.txtMfgMast_TextChanged);
            // 
            // txtTax
            // 
            this.txtTax.Border.Class = "TextBoxBorder";
            this.txtTax.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTax.ButtonCustom.Shortcut = DevComponents.DotNetBar.eShortcut.F3;
            this.txtTax.ButtonCustom.Text = ".Browes.";
            this.txtTax.ButtonCustom.Visible = true;
            this.txtTax.ButtonCustom2.Shortcut = DevComponents.DotNetBar.eShortcut.AltF4;
            this.txtTax.ButtonCustom2.Text = "X";
            this.txtTax.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtTax.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txtTax.FocusHighlightEnabled = true;
            this.txtTax.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTax.Location = new System.Drawing.Point(0, 46);
            this.txtTax.Name = "txtTax";
            this.txtTax.ReadOnly = true;
            this.txtTax.Size = new System.Drawing.Size(149, 23);
            this.txtTax.TabIndex = 10021;
            this.txtTax.Text = "Tax Master";
            this.txtTax.WatermarkColor = System.Drawing.SystemColors.ControlDarkDark;
            this.txtTax.WatermarkText = "Type Here Search Text";
            this.txtTax.ButtonCustomClick += new System.EventHandler(this.txtTax_ButtonCustomClick);
            // 
            // txtStkGrp
            // 
            this.txtStkGrp.Border.Class = "TextBoxBorder";
            this.txtStkGrp.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtStkGrp.ButtonCustom.Shortcut = DevComponents.DotNetBar.eShortcut.F3;
            this.txtStkGrp.ButtonCustom.Text = ".Browes.";
            this.txtStkGrp.ButtonCustom.Visible = true;
            this.txtStkGrp.ButtonCustom2.Shortcut = DevComponents.DotNetBar.eShortcut.AltF4;
            this.txtStkGrp.ButtonCustom2.Text = "X";
            this.txtStkGrp.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtStkGrp.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txtStkGrp.FocusHighlightEnabled = true;
            this.txtStkGrp.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtStkGrp.Location = new System.Drawing.Point(0, 69);
            this.txtStkGrp.Name = "txtStkGrp";
            this.txtStkGrp.ReadOnly = true;
            this.txtStkGrp.Size = new System.Drawing.Size(149, 23);
            this.txtStkGrp.TabIndex = 10022;
            this.txtStkGrp.Text = "Stock Group";
            this.txtStkGrp.WatermarkColor = System.Drawing.SystemColors.ControlDarkDark;
            this.txtStkGrp.WatermarkText = "Type Here Search Text";
            this.txtStkGrp.ButtonCustomClick += new System.EventHandler(this.txtStkGrp_ButtonCustomClick);
            // 
            // txtFmast
            // 
            this.txtFmast.Border.Class = "TextBoxBorder";
            this.txtFmast.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtFmast.ButtonCustom.Shortcut = DevComponents.DotNetBar.eShortcut.F3;
            this.txtFmast.ButtonCustom.Text = ".Browes.";
            this.txtFmast.ButtonCustom.Visible = true;
            this.txtFmast.ButtonCustom2.Shortcut = DevComponents.DotNetBar.eShortcut.AltF4;
            this.txtFmast.ButtonCustom2.Text = "X";
            this.txtFmast.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtFmast.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txtFmast.FocusHighlightEnabled = true;
            this.txtFmast.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFmast.Location = new System.Drawing.Point(0, 92);
            this.txtFmast.Name = "txtFmast";
            this.txtFmast.ReadOnly = true;
            this.txtFmast.Size = new System.Drawing.Size(149, 23);
            this.txtFmast.TabIndex = 10015;
            this.txtFmast.Text = "Accounts";
            this.txtFmast.WatermarkColor = System.Drawing.SystemColors.ControlDarkDark;
            this.txtFmast.WatermarkText = "Type Here Search Text";
            this.txtFmast.ButtonCustomClick += new System.EventHandler(this.txtFmast_ButtonCustomClick);
            // 
            // txtStkMast
            // 
            this.txtStkMast.Border.Class = "TextBoxBorder";
            this.txtStkMast.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtStkMast.ButtonCustom.Shortcut = DevComponents.DotNetBar.eShortcut.F3;
            this.txtStkMast.ButtonCustom.Text = ".Browes.";
            this.txtStkMast.ButtonCustom.Visible = true;
            this.txtStkMast.ButtonCustom2.Shortcut = DevComponents.DotNetBar.eShortcut.AltF4;
            this.txtStkMast.ButtonCustom2.Text = "X";
            this.txtStkMast.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtStkMast.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txtStkMast.FocusHighlightEnabled = true;
            this.txtStkMast.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtStkMast.Location = new System.Drawing.Point(0, 115);
            this.txtStkMast.Name = "txtStkMast";
            this.txtStkMast.ReadOnly = true;
            this.txtStkMast.Size = new System.Drawing.Size(149, 23);
            this.txtStkMast.TabIndex = 10017;
            this.txtStkMast.Text = "Stock Master";
            this.txtStkMast.WatermarkColor = System.Drawing.SystemColors.ControlDarkDark;
            this.txtStkMast.WatermarkText = "Type Here Search Text";
            this.txtStkMast.ButtonCustomClick += new System.EventHandler(this.txtStkMast_ButtonCustomClick);
            // 
            // txtBthMast
            // 
            this.txtBthMast.Border.Class = "TextBoxBorder";
            this.txtBthMast.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtBthMast.ButtonCustom.Shortcut = DevComponents.DotNetBar.eShortcut.F3;
            this.txtBthMast.ButtonCustom.Text = ".Browes.";
            this.txtBthMast.ButtonCustom.Visible = true;
            this.txtBthMast.ButtonCustom2.Shortcut = DevComponents.DotNetBar.eShortcut.AltF4;
            this.txtBthMast.ButtonCustom2.Text = "X";
            this.txtBthMast.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtBthMast.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txtBthMast.FocusHighlightEnabled = true;
            this.txtBthMast.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBthMast.Location = new System.Drawing.Point(0, 138);
            this.txtBthMast.Name = "txtBthMast";
            this.txtBthMast.ReadOnly = true;
            this.txtBthMast.Size = new System.Drawing.Size(149, 23);
            this.txtBthMast.TabIndex = 10018;
            this.txtBthMast.Text = "Batch Master";
            this.txtBthMast.WatermarkColor = System.Drawing.SystemColors.ControlDarkDark;
            this.txtBthMast.WatermarkText = "Type Here Search Text";
            this.txtBthMast.ButtonCustomClick += new System.EventHandler(this.txtBthMast_ButtonCustomClick);
            // 
            // panelCsvPath
            // 
            this.panelCsvPath.Controls.Add(this.txtBhAdr);
            this.panelCsvPath.Controls.Add(this.txtStkAdr);
            this.panelCsvPath.Controls.Add(this.txtFmstAdr);
            this.panelCsvPath.Controls.Add(this.txtGrpAdr);
            this.panelCsvPath.Controls.Add(this.txtTaxAdr);
            this.panelCsvPath.Controls.Add(this.txtMfgAdr);
            this.panelCsvPath.Controls.Add(this.txtLnAdr);
            this.panelCsvPath.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelCsvPath.Location = new System.Drawing.Point(149, 0);
            this.panelCsvPath.Name = "panelCsvPath";
            this.panelCsvPath.Size = new System.Drawing.Size(392, 258);
            this.panelCsvPath.TabIndex = 10015;
            // 
            // txtLnAdr
            // 
            this.txtLnAdr.Border.Class = "TextBoxBorder";
            this.txtLnAdr.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtLnAdr.ButtonCustom.Shortcut = DevComponents.DotNetBar.eShortcut.F3;
            this.txtLnAdr.ButtonCustom.Text = ".Browes.";
            this.txtLnAdr.ButtonCustom2.Shortcut = DevComponents.DotNetBar.eShortcut.AltF4;
            this.txtLnAdr.ButtonCustom2.Text = "X";
            this.txtLnAdr.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtLnAdr.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txtLnAdr.FocusHighlightEnabled = true;
            this.txtLnAdr.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLnAdr.Location = new System.Drawing.Point(0, 0);
            this.txtLnAdr.Name = "txtLnAdr";
            this.txtLnAdr.ReadOnly = true;
            this.txtLnAdr.Size = new System.Drawing.Size(392, 23);
            this.txtLnAdr.TabIndex = 10014;
            this.txtLnAdr.WatermarkColor = System.Drawing.SystemColors.ControlDarkDark;
            this.txtLnAdr.WatermarkEnabled = false;
            this.txtLnAdr.WatermarkText = "Type Here Search Text";
            this.txtLnAdr.ButtonCustomClick += new System.EventHandler(this.txtLinesAdr_ButtonCustomClick);
            // 
            // txtMfgAdr
            // 
            this.txtMfgAdr.Border.Class = "TextBoxBorder";
            this.txtMfgAdr.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMfgAdr.ButtonCustom.Shortcut = DevComponents.DotNetBar.eShortcut.F3;
            this.txtMfgAdr.ButtonCustom.Text = ".Browes.";
            this.txtMfgAdr.ButtonCustom2.Shortcut = DevComponents.DotNetBar.eShortcut.AltF4;
            this.txtMfgAdr.ButtonCustom2.Text = "X";
            this.txtMfgAdr.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtMfgAdr.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txtMfgAdr.FocusHighlightEnabled = true;
            this.txtMfgAdr.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMfgAdr.Location = new System.Drawing.Point(0, 23);
            this.txtMfgAdr.Name = "txtMfgAdr";
            this.txtMfgAdr.ReadOnly = true;
            this.txtMfgAdr.Size = new System.Drawing.Size(392, 23);
            this.txtMfgAdr.TabIndex = 10015;
            this.txtMfgAdr.WatermarkColor = System.Drawing.SystemColors.ControlDarkDark;
            this.txtMfgAdr.WatermarkEnabled = false;
            this.txtMfgAdr.WatermarkText = "Type Here Search Text";
            // 
            // txtTaxAdr
            // 
            this.txtTaxAdr.Border.Class = "TextBoxBorder";
            this.txtTaxAdr.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTaxAdr.ButtonCustom.Shortcut = DevComponents.DotNetBar.eShortcut.F3;
            this.txtTaxAdr.ButtonCustom.Text = ".Browes.";
            this.txtTaxAdr.ButtonCustom2.Shortcut = DevComponents.DotNetBar.eShortcut.AltF4;
            this.txtTaxAdr.ButtonCustom2.Text = "X";
            this.txtTaxAdr.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtTaxAdr.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txtTaxAdr.FocusHighlightEnabled = true;
            this.txtTaxAdr.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTaxAdr.Location = new System.Drawing.Point(0, 46);
            this.txtTaxAdr.Name = "txtTaxAdr";
            this.txtTaxAdr.ReadOnly = true;
            this.txtTaxAdr.Size = new System.Drawing.Size(392, 23);
            this.txtTaxAdr.TabIndex = 10016;
            this.txtTaxAdr.WatermarkColor = System.Drawing.SystemColors.ControlDarkDark;
            this.txtTaxAdr.WatermarkEnabled = false;
            this.txtTaxAdr.WatermarkText = "Type Here Search Text";
            // 
            // txtGrpAdr
            // 
            this.txtGrpAdr.Border.Class = "TextBoxBorder";
            this.txtGrpAdr.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtGrpAdr.ButtonCustom.Shortcut = DevComponents.DotNetBar.eShortcut.F3;
            this.txtGrpAdr.ButtonCustom.Text = ".Browes.";
            this.txtGrpAdr.ButtonCustom2.Shortcut = DevComponents.DotNetBar.eShortcut.AltF4;
            this.txtGrpAdr.ButtonCustom2.Text = "X";
            this.txtGrpAdr.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtGrpAdr.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txtGrpAdr.FocusHighlightEnabled = true;
            this.txtGrpAdr.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtGrpAdr.Location = new System.Drawing.Point(0, 69);
            this.txtGrpAdr.Name = "txtGrpAdr";
            this.txtGrpAdr.ReadOnly = true;
            this.txtGrpAdr.Size = new System.Drawing.Size(392, 23);
            this.txtGrpAdr.TabIndex = 10017;
            this.txtGrpAdr.WatermarkColor = System.Drawing.SystemColors.ControlDarkDark;
            this.txtGrpAdr.WatermarkEnabled = false;
            this.txtGrpAdr.WatermarkText = "Type Here Search Text";
            // 
            // txtFmstAdr
            // 
            this.txtFmstAdr.Border.Class = "TextBoxBorder";
            this.txtFmstAdr.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtFmstAdr.ButtonCustom.Shortcut = DevComponents.DotNetBar.eShortcut.F3;
            this.txtFmstAdr.ButtonCustom.Text = ".Browes.";
            this.txtFmstAdr.ButtonCustom2.Shortcut = DevComponents.DotNetBar.eShortcut.AltF4;
            this.txtFmstAdr.ButtonCustom2.Text = "X";
            this.txtFmstAdr.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtFmstAdr.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txtFmstAdr.FocusHighlightEnabled = true;
            this.txtFmstAdr.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFmstAdr.Location = new System.Drawing.Point(0, 92);
            this.txtFmstAdr.Name = "txtFmstAdr";
            this.txtFmstAdr.ReadOnly = true;
            this.txtFmstAdr.Size = new System.Drawing.Size(392, 23);
            this.txtFmstAdr.TabIndex = 10018;
            this.txtFmstAdr.WatermarkColor = System.Drawing.SystemColors.ControlDarkDark;
            this.txtFmstAdr.WatermarkEnabled = false;
            this.txtFmstAdr.WatermarkText = "Type Here Search Text";
            // 
            // txtStkAdr
            // 
            this.txtStkAdr.Border.Class = "TextBoxBorder";
            this.txtStkAdr.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtStkAdr.ButtonCustom.Shortcut = DevComponents.DotNetBar.eShortcut.F3;
            this.txtStkAdr.ButtonCustom.Text = ".Browes.";
            this.txtStkAdr.ButtonCustom2.Shortcut = DevComponents.DotNetBar.eShortcut.AltF4;
            this.txtStkAdr.ButtonCustom2.Text = "X";
            this.txtStkAdr.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtStkAdr.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txtStkAdr.FocusHighlightEnabled = true;
            this.txtStkAdr.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtStkAdr.Location = new System.Drawing.Point(0, 115);
            this.txtStkAdr.Name = "txtStkAdr";
            this.txtStkAdr.ReadOnly = true;
            this.txtStkAdr.Size = new System.Drawing.Size(392, 23);
            this.txtStkAdr.TabIndex = 10019;
            this.txtStkAdr.WatermarkColor = System.Drawing.SystemColors.ControlDarkDark;
            this.txtStkAdr.WatermarkEnabled = false;
            this.txtStkAdr.WatermarkText = "Type Here Search Text";
            // 
            // txtBhAdr
            // 
            this.txtBhAdr.Border.Class = "TextBoxBorder";
            this.txtBhAdr.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtBhAdr.ButtonCustom.Shortcut = DevComponents.DotNetBar.eShortcut.F3;
            this.txtBhAdr.ButtonCustom.Text = ".Browes.";
            this.txtBhAdr.ButtonCustom2.Shortcut = DevComponents.DotNetBar.eShortcut.AltF4;
            this.txtBhAdr.ButtonCustom2.Text = "X";
            this.txtBhAdr.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtBhAdr.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txtBhAdr.FocusHighlightEnabled = true;
            this.txtBhAdr.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBhAdr.Location = new System.Drawing.Point(0, 138);
            this.txtBhAdr.Name = "txtBhAdr";
            this.txtBhAdr.ReadOnly = true;
            this.txtBhAdr.Size = new System.Drawing.Size(392, 23);
            this.txtBhAdr.TabIndex = 10020;
            this.txtBhAdr.WatermarkColor = System.Drawing.SystemColors.ControlDarkDark;
            this.txtBhAdr.WatermarkEnabled = false;
            this.txtBhAdr.WatermarkText = "Type Here Search Text";
            // 
            // panelCsvUpld
            // 
            this.panelCsvUpld.AllowDrop = true;
            this.panelCsvUpld.Controls.Add(this.panelCsvPath);
            this.panelCsvUpld.Controls.Add(this.panelCsvName);
            this.panelCsvUpld.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelCsvUpld.Location = new System.Drawing.Point(0, 0);
            this.panelCsvUpld.Name = "panelCsvUpld";
            this.panelCsvUpld.Size = new System.Drawing.Size(699, 258);
            this.panelCsvUpld.TabIndex = 0;
            // 
            // UpldCsv
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(699, 414);
            this.Controls.Add(this.pnlBack);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "UpldCsv";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "UpldCsv";
            this.Load += new System.EventHandler(this.UpldCsv_Load);
            this.pnlBack.ResumeLayout(false);
            this.pnlBottom.ResumeLayout(false);
            this.panelCsvName.ResumeLayout(false);
            this.panelCsvPath.ResumeLayout(false);
            this.panelCsvUpld.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.PanelEx pnlBack;
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.Button btnUpld;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private DevComponents.DotNetBar.Controls.ProgressBarX pbar;
        private System.Windows.Forms.Panel panelCsvUpld;
        private System.Windows.Forms.Panel panelCsvPath;
        private DevComponents.DotNetBar.Controls.TextBoxX txtBhAdr;
        private DevComponents.DotNetBar.Controls.TextBoxX txtStkAdr;
        private DevComponents.DotNetBar.Controls.TextBoxX txtFmstAdr;
        private DevComponents.DotNetBar.Controls.TextBoxX txtGrpAdr;
        private DevComponents.DotNetBar.Controls.TextBoxX txtTaxAdr;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMfgAdr;
        private DevComponents.DotNetBar.Controls.TextBoxX txtLnAdr;
        private System.Windows.Forms.Panel panelCsvName;
        private DevComponents.DotNetBar.Controls.TextBoxX txtBthMast;
        private DevComponents.DotNetBar.Controls.TextBoxX txtStkMast;
        private DevComponents.DotNetBar.Controls.TextBoxX txtFmast;
        private DevComponents.DotNetBar.Controls.TextBoxX txtStkGrp;
        private DevComponents.DotNetBar.Controls.TextBoxX txtTax;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMfgMast;
        private DevComponents.DotNetBar.Controls.TextBoxX txtLines;
    }
}
