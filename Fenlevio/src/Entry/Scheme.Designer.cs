using System;
using System.Data;
using System.Windows.Forms;

namespace Fenlevio.Entry
{
    public class Scheme : Form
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
            this.components = new System.ComponentModel.Container();
            DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
            DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
            DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Scheme));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.btn_Find = new DevComponents.DotNetBar.ButtonX();
            this.btnsave = new DevComponents.DotNetBar.ButtonX();
            this.btncancel = new DevComponents.DotNetBar.ButtonX();
            this.btn_Print = new DevComponents.DotNetBar.ButtonX();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.Panel_Subtable = new System.Windows.Forms.Panel();
            this.DGV1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.txt_prdName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.DGV2 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.ColPrdMkId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColSchOn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColSlNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColType = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.ColPerticular = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColQntyF = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColQntyTo = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColRtF = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColRtTo = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColEnd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelEx4 = new DevComponents.DotNetBar.PanelEx();
            this.chkActive = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.MskTDt = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.MskFDt = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.TxtScheName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.tabDisP = new DevComponents.DotNetBar.TabItem(this.components);
            this.PanelLeft = new DevComponents.DotNetBar.PanelEx();
            this.DgvDisP = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.ColumnPrd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnRate = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColumnDiscP = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.PanelLeftTop = new DevComponents.DotNetBar.PanelEx();
            this.dbl_DiscP = new DevComponents.Editors.DoubleInput();
            this.lblDisc = new DevComponents.DotNetBar.LabelX();
            this.tabAmt = new DevComponents.DotNetBar.TabItem(this.components);
            this.PanelDALeft = new DevComponents.DotNetBar.PanelEx();
            this.DgvDisAmt = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.ColumnProduct1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnRate1 = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColumnDisc1 = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.PanelDATop = new DevComponents.DotNetBar.PanelEx();
            this.dbl_DiscAmt = new DevComponents.Editors.DoubleInput();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.tabItem3 = new DevComponents.DotNetBar.TabItem(this.components);
            this.PanelFind = new DevComponents.DotNetBar.PanelEx();
            this.panelEx5 = new DevComponents.DotNetBar.PanelEx();
            this.DGVScheme = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.Dt_InputC = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.txtFind = new DevComponents.DotNetBar.Controls.TextBoxX();
            tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            tabControlPanel3 = new DevComponents.DotNetBar.TabControlPanel();
            tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            tabControlPanel1.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.panelEx2.SuspendLayout();
            this.Panel_Subtable.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGV2)).BeginInit();
            this.panelEx4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MskTDt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MskFDt)).BeginInit();
            this.panelEx3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.PanelLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvDisP)).BeginInit();
            this.PanelLeftTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dbl_DiscP)).BeginInit();
            tabControlPanel2.SuspendLayout();
            this.PanelDALeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvDisAmt)).BeginInit();
            this.PanelDATop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dbl_DiscAmt)).BeginInit();
            this.PanelFind.SuspendLayout();
            this.panelEx5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGVScheme)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dt_InputC)).BeginInit();
            this.groupPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControlPanel1
            // 
            tabControlPanel1.Controls.Add(this.PanelLeft);
            tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            tabControlPanel1.Location = new System.Drawing.Point(0, 26);
            tabControlPanel1.Name = "tabControlPanel1";
            tabControlPanel1.Padding = new System.Windows.Forms.Padding(1);
            tabControlPanel1.Size = new System.Drawing.Size(360, 355);
            tabControlPanel1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(179)))), ((int)(((byte)(231)))));
            tabControlPanel1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            tabControlPanel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            tabControlPanel1.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            tabControlPanel1.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            tabControlPanel1.Style.GradientAngle = 90;
            tabControlPanel1.TabIndex = 1;
            tabControlPanel1.TabItem = this.tabDisP;
            // 
            // tabControlPanel3
            // 
            tabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            tabControlPanel3.Location = new System.Drawing.Point(0, 26);
            tabControlPanel3.Name = "tabControlPanel3";
            tabControlPanel3.Padding = new System.Windows.Forms.Padding(1);
            tabControlPanel3.Size = new System.Drawing.Size(360, 355);
            tabControlPanel3.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(179)))), ((int)(((byte)(231)))));
            tabControlPanel3.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            tabControlPanel3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            tabControlPanel3.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            tabControlPanel3.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            tabControlPanel3.Style.GradientAngle = 90;
            tabControlPanel3.TabIndex = 3;
            tabControlPanel3.TabItem = this.tabItem3;
            // 
            // tabControlPanel2
            // 
            tabControlPanel2.Controls.Add(this.PanelDALeft);
            tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            tabControlPanel2.Location = new System.Drawing.Point(0, 26);
            tabControlPanel2.Name = "tabControlPanel2";
            tabControlPanel2.Padding = new System.Windows.Forms.Padding(1);
            tabControlPanel2.Size = new System.Drawing.Size(360, 355);
            tabControlPanel2.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(179)))), ((int)(((byte)(231)))));
            tabControlPanel2.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            tabControlPanel2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            tabControlPanel2.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            tabControlPanel2.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            tabControlPanel2.Style.GradientAngle = 90;
            tabControlPanel2.TabIndex = 2;
            tabControlPanel2.TabItem = this.tabAmt;
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx1.Controls.Add(this.btn_Find);
            this.panelEx1.Controls.Add(this.btnsave);
            this.panelEx1.Controls.Add(this.btncancel);
            this.panelEx1.Controls.Add(this.btn_Print);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx1.Location = new System.Drawing.Point(0, 381);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(873, 25);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 0;
            // 
            // btn_Find
            // 
            this.btn_Find.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_Find.CallBasePaintBackground = true;
            this.btn_Find.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_Find.Dock = System.Windows.Forms.DockStyle.Right;
            this.btn_Find.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btn_Find.Location = new System.Drawing.Point(573, 0);
            this.btn_Find.Name = "btn_Find";
            this.btn_Find.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F3);
            this.btn_Find.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlF);
            this.btn_Find.Size = new System.Drawing.Size(75, 25);
            this.btn_Find.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2000;
            this.btn_Find.TabIndex = 7;
            this.btn_Find.Text = "&Find";
            this.btn_Find.Click += new System.EventHandler(this.btn_Find_Click);
            // 
            // btnsave
            // 
            this.btnsave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnsave.CallBasePaintBackground = true;
            this.btnsave.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnsave.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnsave.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnsave.Location = new System.Drawing.Point(648, 0);
            this.btnsave.Name = "btnsave";
            this.btnsave.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlS);
            this.btnsave.Size = new System.Drawing.Size(75, 25);
            this.btnsave.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2000;
            this.btnsave.TabIndex = 6;
            this.btnsave.Text = "&Save";
            this.btnsave.Click += new System.EventHandler(this.btnsave_Click);
            // 
            // btncancel
            // 
            this.btncancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btncancel.CallBasePaintBackground = true;
            this.btncancel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btncancel.Dock = System.Windows.Forms.DockStyle.Right;
            this.btncancel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btncancel.Location = new System.Drawing.Point(723, 0);
            this.btncancel.Name = "btncancel";
            this.btncancel.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlC);
            this.btncancel.Size = new System.Drawing.Size(75, 25);
            this.btncancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2000;
            this.btncancel.TabIndex = 5;
            this.btncancel.Text = "&Cancel";
            this.btncancel.Click += new System.EventHandler(this.btncancel_Click);
            // 
            // btn_Print
            // 
            this.btn_Print.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_Print.CallBasePaintBackground = true;
            this.btn_Print.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_Print.Dock = System.Windows.Forms.DockStyle.Right;
            this.btn_Print.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btn_Print.Location = new System.Drawing.Point(798, 0);
            this.btn_Print.Name = "btn_Print";
            this.btn_Print.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlP);
            this.btn_Print.Size = new System.Drawing.Size(75, 25);
            this.btn_Print.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2000;
            this.btn_Print.TabIndex = 4;
            this.btn_Print.Text = "&Print";
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx2.Controls.Add(this.Panel_Subtable);
            this.panelEx2.Controls.Add(this.DGV2);
            this.panelEx2.Controls.Add(this.panelEx4);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelEx2.Location = new System.Drawing.Point(0, 0);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(513, 381);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 1;
            // 
            // Panel_Subtable
            // 
            this.Panel_Subtable.Controls.Add(this.DGV1);
            this.Panel_Subtable.Controls.Add(this.txt_prdName);
            this.Panel_Subtable.Dock = System.Windows.Forms.DockStyle.Right;
            this.Panel_Subtable.Location = new System.Drawing.Point(86, 33);
            this.Panel_Subtable.Name = "Panel_Subtable";
            this.Panel_Subtable.Size = new System.Drawing.Size(427, 348);
            this.Panel_Subtable.TabIndex = 9;
            this.Panel_Subtable.Visible = false;
            // 
            // DGV1
            // 
            this.DGV1.AllowUserToAddRows = false;
            this.DGV1.AllowUserToOrderColumns = true;
            this.DGV1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DGV1.BackgroundColor = System.Drawing.SystemColors.GradientActiveCaption;
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle19.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle19.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle19.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle19.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle19.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle19;
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle20.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle20.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle20.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle20.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle20.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle20.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGV1.DefaultCellStyle = dataGridViewCellStyle20;
            this.DGV1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGV1.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.DGV1.Location = new System.Drawing.Point(0, 20);
            this.DGV1.Name = "DGV1";
            this.DGV1.ReadOnly = true;
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle21.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle21.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle21.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle21.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle21.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV1.RowHeadersDefaultCellStyle = dataGridViewCellStyle21;
            this.DGV1.RowHeadersVisible = false;
            this.DGV1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DGV1.Size = new System.Drawing.Size(427, 328);
            this.DGV1.TabIndex = 3;
            this.DGV1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DGV1_KeyPress);
            // 
            // txt_prdName
            // 
            this.txt_prdName.Border.Class = "TextBoxBorder";
            this.txt_prdName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txt_prdName.ButtonCustom.Image = ((System.Drawing.Image)(resources.GetObject("txt_prdName.ButtonCustom.Image")));
            this.txt_prdName.Dock = System.Windows.Forms.DockStyle.Top;
            this.txt_prdName.Location = new System.Drawing.Point(0, 0);
            this.txt_prdName.Name = "txt_prdName";
            this.txt_prdName.Size = new System.Drawing.Size(427, 20);
            this.txt_prdName.TabIndex = 6;
            this.txt_prdName.WatermarkText = "ProductName";
            this.txt_prdName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_prdName_KeyDown);
            this.txt_prdName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_prdName_KeyPress);
            // 
            // DGV2
            // 
            this.DGV2.AllowUserToAddRows = false;
            this.DGV2.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DGV2.BackgroundColor = System.Drawing.SystemColors.GradientActiveCaption;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.DGV2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGV2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColPrdMkId,
            this.ColSchOn,
            this.ColSlNo,
            this.ColType,
            this.ColPerticular,
            this.ColQntyF,
            this.ColQntyTo,
            this.ColRtF,
            this.ColRtTo,
            this.ColEnd});
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGV2.DefaultCellStyle = dataGridViewCellStyle11;
            this.DGV2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGV2.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.DGV2.Location = new System.Drawing.Point(0, 33);
            this.DGV2.Name = "DGV2";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle18.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle18.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle18.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle18.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle18.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV2.RowHeadersDefaultCellStyle = dataGridViewCellStyle18;
            this.DGV2.RowHeadersVisible = false;
            this.DGV2.Size = new System.Drawing.Size(513, 348);
            this.DGV2.TabIndex = 7;
            this.DGV2.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV2_CellEndEdit);
            this.DGV2.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV2_RowEnter);
            this.DGV2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DGV2_KeyPress);
            // 
            // ColPrdMkId
            // 
            this.ColPrdMkId.FillWeight = 5F;
            this.ColPrdMkId.HeaderText = "ID";
            this.ColPrdMkId.Name = "ColPrdMkId";
            this.ColPrdMkId.Visible = false;
            // 
            // ColSchOn
            // 
            this.ColSchOn.FillWeight = 5F;
            this.ColSchOn.HeaderText = "SchOn";
            this.ColSchOn.Name = "ColSchOn";
            this.ColSchOn.Visible = false;
            // 
            // ColSlNo
            // 
            this.ColSlNo.FillWeight = 14.54615F;
            this.ColSlNo.HeaderText = "SlNo";
            this.ColSlNo.Name = "ColSlNo";
            // 
            // ColType
            // 
            this.ColType.FillWeight = 58.14692F;
            this.ColType.HeaderText = "Type";
            this.ColType.Items.AddRange(new object[] {
            "None",
            "Product",
            "Group",
            "Manufacture"});
            this.ColType.Name = "ColType";
            this.ColType.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // ColPerticular
            // 
            this.ColPerticular.FillWeight = 66.56242F;
            this.ColPerticular.HeaderText = "Particulars";
            this.ColPerticular.Name = "ColPerticular";
            // 
            // ColQntyF
            // 
            this.ColQntyF.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColQntyF.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColQntyF.FillWeight = 11.06155F;
            this.ColQntyF.HeaderText = "Qnty_From";
            this.ColQntyF.Increment = 1;
            this.ColQntyF.Name = "ColQntyF";
            this.ColQntyF.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // ColQntyTo
            // 
            this.ColQntyTo.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColQntyTo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColQntyTo.FillWeight = 13.61906F;
            this.ColQntyTo.HeaderText = "Qnty_To";
            this.ColQntyTo.Increment = 1;
            this.ColQntyTo.Name = "ColQntyTo";
            this.ColQntyTo.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // ColRtF
            // 
            this.ColRtF.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColRtF.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColRtF.FillWeight = 38.7088F;
            this.ColRtF.HeaderText = "Rate_From";
            this.ColRtF.Increment = 1;
            this.ColRtF.Name = "ColRtF";
            this.ColRtF.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // ColRtTo
            // 
            this.ColRtTo.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColRtTo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColRtTo.FillWeight = 36.15434F;
            this.ColRtTo.HeaderText = "Rate_To";
            this.ColRtTo.Increment = 1;
            this.ColRtTo.Name = "ColRtTo";
            // 
            // ColEnd
            // 
            this.ColEnd.FillWeight = 5F;
            this.ColEnd.HeaderText = "End";
            this.ColEnd.Name = "ColEnd";
            this.ColEnd.Visible = false;
            // 
            // panelEx4
            // 
            this.panelEx4.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx4.Controls.Add(this.chkActive);
            this.panelEx4.Controls.Add(this.labelX7);
            this.panelEx4.Controls.Add(this.MskTDt);
            this.panelEx4.Controls.Add(this.labelX8);
            this.panelEx4.Controls.Add(this.MskFDt);
            this.panelEx4.Controls.Add(this.TxtScheName);
            this.panelEx4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx4.Location = new System.Drawing.Point(0, 0);
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Size = new System.Drawing.Size(513, 33);
            this.panelEx4.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx4.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx4.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx4.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx4.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedText;
            this.panelEx4.Style.GradientAngle = 90;
            this.panelEx4.TabIndex = 0;
            // 
            // chkActive
            // 
            this.chkActive.BackgroundStyle.Class = "";
            this.chkActive.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkActive.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.chkActive.Location = new System.Drawing.Point(419, 3);
            this.chkActive.Name = "chkActive";
            this.chkActive.Size = new System.Drawing.Size(91, 23);
            this.chkActive.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.chkActive.TabIndex = 10030;
            this.chkActive.Text = "Active";
            // 
            // labelX7
            // 
            this.labelX7.BackColor = System.Drawing.Color.Transparent;
            this.labelX7.BackgroundStyle.Class = "";
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.labelX7.Location = new System.Drawing.Point(189, 5);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(42, 19);
            this.labelX7.TabIndex = 10029;
            this.labelX7.Text = "From :";
            // 
            // MskTDt
            // 
            this.MskTDt.AntiAlias = true;
            this.MskTDt.AutoAdvance = true;
            this.MskTDt.AutoOffFreeTextEntry = true;
            this.MskTDt.AutoSelectDate = true;
            this.MskTDt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.MskTDt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MskTDt.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.MskTDt.ButtonDropDown.Visible = true;
            this.MskTDt.CustomFormat = "dd/MM/yyyy";
            this.MskTDt.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.MskTDt.FocusHighlightEnabled = true;
            this.MskTDt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MskTDt.Format = DevComponents.Editors.eDateTimePickerFormat.Long;
            this.MskTDt.Location = new System.Drawing.Point(337, 5);
            this.MskTDt.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.MskTDt.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.MskTDt.MonthCalendar.BackgroundStyle.Class = "";
            this.MskTDt.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MskTDt.MonthCalendar.ClearButtonVisible = true;
            this.MskTDt.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.MskTDt.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.MskTDt.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.MskTDt.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.MskTDt.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.MskTDt.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.MskTDt.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.MskTDt.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MskTDt.MonthCalendar.DisplayMonth = new System.DateTime(2010, 9, 1, 0, 0, 0, 0);
            this.MskTDt.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.MskTDt.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.MskTDt.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.MskTDt.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.MskTDt.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.MskTDt.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.MskTDt.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MskTDt.MonthCalendar.TodayButtonVisible = true;
            this.MskTDt.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.MskTDt.Name = "MskTDt";
            this.MskTDt.Size = new System.Drawing.Size(76, 21);
            this.MskTDt.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.MskTDt.TabIndex = 10028;
            this.MskTDt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.MskTDt_KeyPress);
            // 
            // labelX8
            // 
            this.labelX8.BackColor = System.Drawing.Color.Transparent;
            this.labelX8.BackgroundStyle.Class = "";
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.labelX8.Location = new System.Drawing.Point(312, 5);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(25, 19);
            this.labelX8.TabIndex = 10027;
            this.labelX8.Text = "To :";
            // 
            // MskFDt
            // 
            this.MskFDt.AntiAlias = true;
            this.MskFDt.AutoAdvance = true;
            this.MskFDt.AutoOffFreeTextEntry = true;
            this.MskFDt.AutoSelectDate = true;
            this.MskFDt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.MskFDt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MskFDt.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.MskFDt.ButtonDropDown.Visible = true;
            this.MskFDt.CustomFormat = "dd/MM/yyyy";
            this.MskFDt.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.MskFDt.FocusHighlightEnabled = true;
            this.MskFDt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MskFDt.Format = DevComponents.Editors.eDateTimePickerFormat.Long;
            this.MskFDt.Location = new System.Drawing.Point(231, 5);
            this.MskFDt.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.MskFDt.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.MskFDt.MonthCalendar.BackgroundStyle.Class = "";
            this.MskFDt.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MskFDt.MonthCalendar.ClearButtonVisible = true;
            this.MskFDt.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.MskFDt.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.MskFDt.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.MskFDt.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.MskFDt.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.MskFDt.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.MskFDt.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.MskFDt.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MskFDt.MonthCalendar.DisplayMonth = new System.DateTime(2010, 9, 1, 0, 0, 0, 0);
            this.MskFDt.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.MskFDt.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.MskFDt.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.MskFDt.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.MskFDt.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.MskFDt.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.MskFDt.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MskFDt.MonthCalendar.TodayButtonVisible = true;
            this.MskFDt.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.MskFDt.Name = "MskFDt";
            this.MskFDt.Size = new System.Drawing.Size(76, 21);
            this.MskFDt.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.MskFDt.TabIndex = 10026;
            this.MskFDt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.MskFDt_KeyPress);
            // 
            // TxtScheName
            // 
            this.TxtScheName.Border.Class = "TextBoxBorder";
            this.TxtScheName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.TxtScheName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TxtScheName.Location = new System.Drawing.Point(6, 6);
            this.TxtScheName.Name = "TxtScheName";
            this.TxtScheName.Size = new System.Drawing.Size(179, 20);
            this.TxtScheName.TabIndex = 10025;
            this.TxtScheName.WatermarkText = "Name of Scheme ";
            this.TxtScheName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtScheName_KeyPress);
            // 
            // panelEx3
            // 
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx3.Controls.Add(this.tabControl1);
            this.panelEx3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx3.Location = new System.Drawing.Point(513, 0);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(360, 381);
            this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx3.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 2;
            this.panelEx3.Text = "panelEx3";
            // 
            // tabControl1
            // 
            this.tabControl1.BackColor = System.Drawing.Color.Transparent;
            this.tabControl1.CanReorderTabs = true;
            this.tabControl1.Controls.Add(tabControlPanel1);
            this.tabControl1.Controls.Add(tabControlPanel2);
            this.tabControl1.Controls.Add(tabControlPanel3);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedTabFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.tabControl1.SelectedTabIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(360, 381);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tabControl1.Tabs.Add(this.tabDisP);
            this.tabControl1.Tabs.Add(this.tabAmt);
            this.tabControl1.Tabs.Add(this.tabItem3);
            this.tabControl1.Text = "tabControl1";
            // 
            // tabDisP
            // 
            this.tabDisP.AttachedControl = tabControlPanel1;
            this.tabDisP.Name = "tabDisP";
            this.tabDisP.Text = "Disc. %";
            // 
            // PanelLeft
            // 
            this.PanelLeft.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelLeft.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.PanelLeft.Controls.Add(this.DgvDisP);
            this.PanelLeft.Controls.Add(this.PanelLeftTop);
            this.PanelLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelLeft.Location = new System.Drawing.Point(1, 1);
            this.PanelLeft.Name = "PanelLeft";
            this.PanelLeft.Size = new System.Drawing.Size(358, 353);
            this.PanelLeft.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelLeft.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PanelLeft.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.PanelLeft.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelLeft.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelLeft.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedText;
            this.PanelLeft.Style.GradientAngle = 90;
            this.PanelLeft.TabIndex = 0;
            // 
            // DgvDisP
            // 
            this.DgvDisP.AllowUserToAddRows = false;
            this.DgvDisP.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DgvDisP.BackgroundColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.DgvDisP.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgvDisP.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnPrd,
            this.ColumnRate,
            this.ColumnDiscP});
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DgvDisP.DefaultCellStyle = dataGridViewCellStyle12;
            this.DgvDisP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DgvDisP.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.DgvDisP.Location = new System.Drawing.Point(0, 29);
            this.DgvDisP.Name = "DgvDisP";
            this.DgvDisP.RowHeadersVisible = false;
            this.DgvDisP.Size = new System.Drawing.Size(358, 324);
            this.DgvDisP.TabIndex = 2;
            // 
            // ColumnPrd
            // 
            this.ColumnPrd.FillWeight = 159.1743F;
            this.ColumnPrd.HeaderText = "Product";
            this.ColumnPrd.Name = "ColumnPrd";
            // 
            // ColumnRate
            // 
            this.ColumnRate.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColumnRate.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnRate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnRate.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            this.ColumnRate.FillWeight = 67.72921F;
            this.ColumnRate.HeaderText = "Rate";
            this.ColumnRate.Increment = 1D;
            this.ColumnRate.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Left;
            this.ColumnRate.Name = "ColumnRate";
            // 
            // ColumnDiscP
            // 
            this.ColumnDiscP.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColumnDiscP.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnDiscP.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnDiscP.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            this.ColumnDiscP.FillWeight = 73.09644F;
            this.ColumnDiscP.HeaderText = "Disc.%";
            this.ColumnDiscP.Increment = 1D;
            this.ColumnDiscP.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Left;
            this.ColumnDiscP.Name = "ColumnDiscP";
            // 
            // PanelLeftTop
            // 
            this.PanelLeftTop.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelLeftTop.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.PanelLeftTop.Controls.Add(this.dbl_DiscP);
            this.PanelLeftTop.Controls.Add(this.lblDisc);
            this.PanelLeftTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelLeftTop.Location = new System.Drawing.Point(0, 0);
            this.PanelLeftTop.Name = "PanelLeftTop";
            this.PanelLeftTop.Size = new System.Drawing.Size(358, 29);
            this.PanelLeftTop.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelLeftTop.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PanelLeftTop.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.PanelLeftTop.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelLeftTop.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelLeftTop.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedText;
            this.PanelLeftTop.Style.GradientAngle = 90;
            this.PanelLeftTop.TabIndex = 3;
            // 
            // dbl_DiscP
            // 
            this.dbl_DiscP.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dbl_DiscP.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dbl_DiscP.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.dbl_DiscP.Increment = 1;
            this.dbl_DiscP.Location = new System.Drawing.Point(83, 5);
            this.dbl_DiscP.Name = "dbl_DiscP";
            this.dbl_DiscP.ShowUpDown = true;
            this.dbl_DiscP.Size = new System.Drawing.Size(80, 20);
            this.dbl_DiscP.TabIndex = 3;
            this.dbl_DiscP.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dbl_DiscP_KeyPress);
            // 
            // lblDisc
            // 
            this.lblDisc.BackgroundStyle.Class = "";
            this.lblDisc.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblDisc.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblDisc.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblDisc.Location = new System.Drawing.Point(0, 0);
            this.lblDisc.Name = "lblDisc";
            this.lblDisc.Size = new System.Drawing.Size(86, 29);
            this.lblDisc.TabIndex = 2;
            this.lblDisc.Text = "Discount % :";
            // 
            // tabAmt
            // 
            this.tabAmt.AttachedControl = tabControlPanel2;
            this.tabAmt.Name = "tabAmt";
            this.tabAmt.Text = "Disc.Amt";
            // 
            // PanelDALeft
            // 
            this.PanelDALeft.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelDALeft.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.PanelDALeft.Controls.Add(this.DgvDisAmt);
            this.PanelDALeft.Controls.Add(this.PanelDATop);
            this.PanelDALeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelDALeft.Location = new System.Drawing.Point(1, 1);
            this.PanelDALeft.Name = "PanelDALeft";
            this.PanelDALeft.Size = new System.Drawing.Size(358, 353);
            this.PanelDALeft.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelDALeft.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PanelDALeft.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.PanelDALeft.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelDALeft.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelDALeft.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedText;
            this.PanelDALeft.Style.GradientAngle = 90;
            this.PanelDALeft.TabIndex = 1;
            // 
            // DgvDisAmt
            // 
            this.DgvDisAmt.AllowUserToAddRows = false;
            this.DgvDisAmt.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DgvDisAmt.BackgroundColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.DgvDisAmt.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgvDisAmt.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnProduct1,
            this.ColumnRate1,
            this.ColumnDisc1});
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DgvDisAmt.DefaultCellStyle = dataGridViewCellStyle13;
            this.DgvDisAmt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DgvDisAmt.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.DgvDisAmt.Location = new System.Drawing.Point(0, 29);
            this.DgvDisAmt.Name = "DgvDisAmt";
            this.DgvDisAmt.RowHeadersVisible = false;
            this.DgvDisAmt.Size = new System.Drawing.Size(358, 324);
            this.DgvDisAmt.TabIndex = 4;
            // 
            // ColumnProduct1
            // 
            this.ColumnProduct1.FillWeight = 77.06699F;
            this.ColumnProduct1.HeaderText = "Product";
            this.ColumnProduct1.Name = "ColumnProduct1";
            // 
            // ColumnRate1
            // 
            this.ColumnRate1.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColumnRate1.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnRate1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnRate1.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            this.ColumnRate1.FillWeight = 41.1236F;
            this.ColumnRate1.HeaderText = "Rate";
            this.ColumnRate1.Increment = 1D;
            this.ColumnRate1.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Left;
            this.ColumnRate1.Name = "ColumnRate1";
            // 
            // ColumnDisc1
            // 
            this.ColumnDisc1.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColumnDisc1.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnDisc1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnDisc1.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            this.ColumnDisc1.FillWeight = 40.20088F;
            this.ColumnDisc1.HeaderText = "Disc.Amt";
            this.ColumnDisc1.Increment = 1D;
            this.ColumnDisc1.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Left;
            this.ColumnDisc1.Name = "ColumnDisc1";
            // 
            // PanelDATop
            // 
            this.PanelDATop.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelDATop.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.PanelDATop.Controls.Add(this.dbl_DiscAmt);
            this.PanelDATop.Controls.Add(this.labelX1);
            this.PanelDATop.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelDATop.Location = new System.Drawing.Point(0, 0);
            this.PanelDATop.Name = "PanelDATop";
            this.PanelDATop.Size = new System.Drawing.Size(358, 29);
            this.PanelDATop.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelDATop.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PanelDATop.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.PanelDATop.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelDATop.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelDATop.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedText;
            this.PanelDATop.Style.GradientAngle = 90;
            this.PanelDATop.TabIndex = 3;
            // 
            // dbl_DiscAmt
            // 
            this.dbl_DiscAmt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dbl_DiscAmt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dbl_DiscAmt.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.dbl_DiscAmt.Increment = 1;
            this.dbl_DiscAmt.Location = new System.Drawing.Point(123, 5);
            this.dbl_DiscAmt.Name = "dbl_DiscAmt";
            this.dbl_DiscAmt.ShowUpDown = true;
            this.dbl_DiscAmt.Size = new System.Drawing.Size(80, 20);
            this.dbl_DiscAmt.TabIndex = 3;
            this.dbl_DiscAmt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dbl_DiscAmt_KeyPress);
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelX1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelX1.Location = new System.Drawing.Point(0, 0);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(121, 29);
            this.labelX1.TabIndex = 2;
            this.labelX1.Text = "Discount Amount :";
            // 
            // tabItem3
            // 
            this.tabItem3.AttachedControl = tabControlPanel3;
            this.tabItem3.Name = "tabItem3";
            this.tabItem3.Text = "tabItem3";
            // 
            // PanelFind
            // 
            this.PanelFind.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelFind.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.PanelFind.Controls.Add(this.panelEx5);
            this.PanelFind.Controls.Add(this.groupPanel1);
            this.PanelFind.Location = new System.Drawing.Point(89, 174);
            this.PanelFind.Name = "PanelFind";
            this.PanelFind.Size = new System.Drawing.Size(254, 58);
            this.PanelFind.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelFind.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PanelFind.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.PanelFind.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelFind.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelFind.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedText;
            this.PanelFind.Style.GradientAngle = 90;
            this.PanelFind.TabIndex = 212;
            this.PanelFind.Visible = false;
            // 
            // panelEx5
            // 
            this.panelEx5.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx5.Controls.Add(this.DGVScheme);
            this.panelEx5.Controls.Add(this.Dt_InputC);
            this.panelEx5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx5.Location = new System.Drawing.Point(0, 29);
            this.panelEx5.Name = "panelEx5";
            this.panelEx5.Size = new System.Drawing.Size(254, 29);
            this.panelEx5.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx5.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx5.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx5.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx5.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx5.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedText;
            this.panelEx5.Style.GradientAngle = 90;
            this.panelEx5.TabIndex = 5;
            // 
            // DGVScheme
            // 
            this.DGVScheme.AllowUserToAddRows = false;
            this.DGVScheme.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DGVScheme.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGVScheme.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.DGVScheme.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGVScheme.DefaultCellStyle = dataGridViewCellStyle3;
            this.DGVScheme.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGVScheme.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.DGVScheme.Location = new System.Drawing.Point(0, 0);
            this.DGVScheme.Name = "DGVScheme";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGVScheme.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.DGVScheme.RowHeadersWidth = 5;
            this.DGVScheme.Size = new System.Drawing.Size(254, 29);
            this.DGVScheme.TabIndex = 4;
            this.DGVScheme.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DGVScheme_KeyDown);
            // 
            // Dt_InputC
            // 
            this.Dt_InputC.BackgroundStyle.Class = "DateTimeInputBackground";
            this.Dt_InputC.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Dt_InputC.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.Dt_InputC.ButtonDropDown.Visible = true;
            this.Dt_InputC.CustomFormat = "dd/MM/yyyy";
            this.Dt_InputC.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Dt_InputC.Format = DevComponents.Editors.eDateTimePickerFormat.Long;
            this.Dt_InputC.Location = new System.Drawing.Point(209, 27);
            this.Dt_InputC.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.Dt_InputC.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.Dt_InputC.MonthCalendar.BackgroundStyle.Class = "";
            this.Dt_InputC.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Dt_InputC.MonthCalendar.ClearButtonVisible = true;
            this.Dt_InputC.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.Dt_InputC.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.Dt_InputC.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.Dt_InputC.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.Dt_InputC.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.Dt_InputC.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.Dt_InputC.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.Dt_InputC.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Dt_InputC.MonthCalendar.DisplayMonth = new System.DateTime(2010, 9, 1, 0, 0, 0, 0);
            this.Dt_InputC.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.Dt_InputC.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.Dt_InputC.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.Dt_InputC.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.Dt_InputC.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.Dt_InputC.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.Dt_InputC.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Dt_InputC.MonthCalendar.TodayButtonVisible = true;
            this.Dt_InputC.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.Dt_InputC.Name = "Dt_InputC";
            this.Dt_InputC.Size = new System.Drawing.Size(105, 21);
            this.Dt_InputC.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.Dt_InputC.TabIndex = 213;
            this.Dt_InputC.Visible = false;
            // 
            // groupPanel1
            // 
            this.groupPanel1.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel1.CanvasColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.txtFind);
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupPanel1.Location = new System.Drawing.Point(0, 0);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(254, 29);
            this.groupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.Class = "";
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedText;
            this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel1.StyleMouseDown.Class = "";
            this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.StyleMouseOver.Class = "";
            this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.TabIndex = 4;
            // 
            // txtFind
            // 
            this.txtFind.Border.Class = "TextBoxBorder";
            this.txtFind.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtFind.ButtonCustom.Image = ((System.Drawing.Image)(resources.GetObject("txtFind.ButtonCustom.Image")));
            this.txtFind.ButtonCustom.Visible = true;
            this.txtFind.ButtonCustom2.Shortcut = DevComponents.DotNetBar.eShortcut.AltF4;
            this.txtFind.ButtonCustom2.Text = "X";
            this.txtFind.ButtonCustom2.Visible = true;
            this.txtFind.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtFind.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFind.Location = new System.Drawing.Point(8, 0);
            this.txtFind.Name = "txtFind";
            this.txtFind.Size = new System.Drawing.Size(240, 22);
            this.txtFind.TabIndex = 8;
            this.txtFind.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtFind.WatermarkText = "Search";
            this.txtFind.ButtonCustom2Click += new System.EventHandler(this.txtFind_ButtonCustom2Click);
            this.txtFind.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtfind_KeyDown);
            this.txtFind.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtfind_KeyPress);
            // 
            // Scheme
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(873, 406);
            this.Controls.Add(this.PanelFind);
            this.Controls.Add(this.panelEx3);
            this.Controls.Add(this.panelEx2);
            this.Controls.Add(this.panelEx1);
            this.Name = "Scheme";
            this.Text = "Scheme";
            this.Load += new System.EventHandler(this.Scheme_Load);
            this.Shown += new System.EventHandler(this.Scheme_Shown);
            tabControlPanel1.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            this.Panel_Subtable.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGV1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGV2)).EndInit();
            this.panelEx4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MskTDt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MskFDt)).EndInit();
            this.panelEx3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.PanelLeft.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DgvDisP)).EndInit();
            this.PanelLeftTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dbl_DiscP)).EndInit();
            tabControlPanel2.ResumeLayout(false);
            this.PanelDALeft.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DgvDisAmt)).EndInit();
            this.PanelDATop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dbl_DiscAmt)).EndInit();
            this.PanelFind.ResumeLayout(false);
            this.panelEx5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGVScheme)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dt_InputC)).EndInit();
            this.groupPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.PanelEx panelEx4;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabItem tabDisP;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput MskTDt;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput MskFDt;
        private DevComponents.DotNetBar.Controls.TextBoxX TxtScheName;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkActive;
        private DevComponents.DotNetBar.Controls.DataGridViewX DGV2;
        private DevComponents.DotNetBar.TabItem tabAmt;
        private DevComponents.DotNetBar.TabItem tabItem3;
        private System.Windows.Forms.Panel Panel_Subtable;
        private DevComponents.DotNetBar.Controls.DataGridViewX DGV1;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_prdName;
        private DevComponents.DotNetBar.ButtonX btn_Find;
        private DevComponents.DotNetBar.ButtonX btnsave;
        private DevComponents.DotNetBar.ButtonX btncancel;
        private DevComponents.DotNetBar.ButtonX btn_Print;
        private DevComponents.DotNetBar.PanelEx PanelLeft;
        private DevComponents.DotNetBar.PanelEx PanelLeftTop;
        private DevComponents.DotNetBar.Controls.DataGridViewX DgvDisP;
        private DevComponents.Editors.DoubleInput dbl_DiscP;
        private DevComponents.DotNetBar.LabelX lblDisc;
        private DevComponents.DotNetBar.PanelEx PanelDALeft;
        private DevComponents.DotNetBar.PanelEx PanelDATop;
        private DevComponents.Editors.DoubleInput dbl_DiscAmt;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.DataGridViewX DgvDisAmt;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnPrd;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColumnRate;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColumnDiscP;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnProduct1;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColumnRate1;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColumnDisc1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColPrdMkId;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColSchOn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColSlNo;
        private System.Windows.Forms.DataGridViewComboBoxColumn ColType;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColPerticular;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColQntyF;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColQntyTo;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColRtF;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColRtTo;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColEnd;
        private DevComponents.DotNetBar.PanelEx PanelFind;
        private DevComponents.DotNetBar.PanelEx panelEx5;
        private DevComponents.DotNetBar.Controls.DataGridViewX DGVScheme;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput Dt_InputC;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtFind;
        int flg = 0;
        int SelRowIndex = 0;
        String gbstr = "";       


        string[] str = new string[9999];
        System.Data.DataTable ProductDt = new System.Data.DataTable();
        System.Data.DataView Dv = new System.Data.DataView();
        System.Data.DataTable StockGroupDt = new System.Data.DataTable();
        System.Data.DataTable ManufactDt = new System.Data.DataTable();

        public Scheme()
        {
            InitializeComponent();
        }

        private void Scheme_Load(object sender, EventArgs e)
        {
            Clear();
        }

        public void Clear()
        {
            str = new string[9999];
            TxtScheName.Text = "";
            this.DGV2.Rows.Clear();
            this.DgvDisAmt.Rows.Clear();
            this.DgvDisP.Rows.Clear();
            MskFDt.Value = DateTime.Now;
            MskTDt.Value = DateTime.Now;
            chkActive.Checked = true;

            TxtScheName.Focus();
            SelRowIndex = 0;
            gbstr = "";            
            flg = 1;
        }

        public System.Data.DataTable FetchPRD()
        {
            ProductDt = new System.Data.DataTable();
            System.Data.SqlClient.SqlDataAdapter adapt = new System.Data.SqlClient.SqlDataAdapter("select stockinfo.sysprd,stockinfo.prdname as 'Product',stockinfo.prdpack as 'Packing',stockinfo.retrate as 'Sale Rate' from stockinfo where stockinfo.brnid='" + GlobalClass.GlobalBrID + "' order by stockinfo.prdname", GlobalClassSqlSev.Sqlcon);
            adapt.Fill(ProductDt);
            Dv = new System.Data.DataView(ProductDt);
            return ProductDt;
        }

        public System.Data.DataTable FetchStockGroup()
        {
            StockGroupDt = new System.Data.DataTable();
            System.Data.SqlClient.SqlDataAdapter adapt = new System.Data.SqlClient.SqlDataAdapter("select StkGrpId,StkGrpName from stkgroup where Brnid=" + GlobalClass.GlobalBrID + " order by StkGrpName", GlobalClassSqlSev.Sqlcon);
            adapt.Fill(StockGroupDt);
            Dv = new System.Data.DataView(StockGroupDt);
            return StockGroupDt;
        }

        public System.Data.DataTable FetchManufacturers()
        {
            ManufactDt = new System.Data.DataTable();
            System.Data.SqlClient.SqlDataAdapter adapt = new System.Data.SqlClient.SqlDataAdapter("select MfgId,MfgName from MfgMast where Brnid=" + GlobalClass.GlobalBrID + "  order by MfgName", GlobalClassSqlSev.Sqlcon);
            adapt.Fill(ManufactDt);
            Dv = new System.Data.DataView(ManufactDt);
            return ManufactDt;
        }

        private void DGV1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                try
                {
                    int index;
                    if (DGV2.CurrentRow.Cells["ColType"].Value.ToString() == "Product")
                    {
                        index = DGV1.CurrentRow.Index;
                        DGV2.CurrentRow.Cells["ColPrdMkId"].Value = DGV1.Rows[index].Cells[0].Value.ToString();
                        DGV2.CurrentRow.Cells["ColPerticular"].Value = DGV1.Rows[index].Cells[1].Value.ToString();
                        Panel_Subtable.Visible = false;
                        this.DGV2.CurrentCell = DGV2.CurrentRow.Cells["ColQntyF"];
                        this.DGV2.Focus();
                    }


                    if (DGV2.CurrentRow.Cells["ColType"].Value.ToString() == "Group")
                    {
                        index = DGV1.CurrentRow.Index;
                        DGV2.CurrentRow.Cells["ColPrdMkId"].Value = DGV1.Rows[index].Cells[0].Value.ToString();
                        DGV2.CurrentRow.Cells["ColPerticular"].Value = DGV1.Rows[index].Cells[1].Value.ToString();
                        Panel_Subtable.Visible = false;
                        this.DGV2.CurrentCell = DGV2.CurrentRow.Cells["ColQntyF"];
                        this.DGV2.Focus();
                    }

                    if (DGV2.CurrentRow.Cells["ColType"].Value.ToString() == "Manufacture")
                    {

                        index = DGV1.CurrentRow.Index;
                        DGV2.CurrentRow.Cells["ColPrdMkId"].Value = DGV1.Rows[index].Cells[0].Value.ToString();
                        DGV2.CurrentRow.Cells["ColPerticular"].Value = DGV1.Rows[index].Cells[1].Value.ToString();
                        Panel_Subtable.Visible = false;
                        this.DGV2.CurrentCell = DGV2.CurrentRow.Cells["ColQntyF"];
                        this.DGV2.Focus();
                    }
                }
                catch
                {
                }
            }
        }

        private void txt_prdName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up)
            {
                if (SelRowIndex != 0)
                {
                    SelRowIndex--;
                }
                else
                {
                    SelRowIndex = 0;
                }
            }
            else if (e.KeyCode == Keys.Down)
            {
                if (!(SelRowIndex == DGV1.Rows.Count - 1))
                {
                    SelRowIndex++;
                }
                else
                {
                    SelRowIndex = DGV1.Rows.Count - 1;
                }
            }
            else if (e.KeyCode == Keys.PageUp)
            {
                SelRowIndex -= 10;
                if (SelRowIndex > 0) { }
                else
                {
                    SelRowIndex = 0;
                }
            }
            if (DGV1.Rows.Count > 0)
            {
                DGV1.Rows[SelRowIndex].Cells[1].Selected = true;
                try
                {
                    DGV1.CurrentCell = DGV1.Rows[SelRowIndex].Cells["Product"];
                    this.txt_prdName.Text = DGV1.Rows[SelRowIndex].Cells["Product"].Value.ToString();
                }
                catch
                {
                    try
                    {
                        DGV1.CurrentCell = DGV1.Rows[SelRowIndex].Cells["StkGrpName"];
                        this.txt_prdName.Text = DGV1.Rows[SelRowIndex].Cells["StkGrpName"].Value.ToString();
                    }
                    catch
                    {
                        DGV1.CurrentCell = DGV1.Rows[SelRowIndex].Cells["MfgName"];
                        this.txt_prdName.Text = DGV1.Rows[SelRowIndex].Cells["MfgName"].Value.ToString();
                    }
                }

            }
        }

        private static string EscapeLikeValue(string value)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            foreach (char c in value)
            {
                if (c == '[' || c == ']' || c == '*' || c == '%')
                    sb.Append('[').Append(c).Append(']');
                else if (c == '\'')
                    sb.Append("''");
                else
                    sb.Append(c);
            }
            return sb.ToString();
        }

        private void txt_prdName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                DGV1_KeyPress(sender, e);
            }
            else
            {
                gbstr += e.KeyChar.ToString();
                if (e.KeyChar == 8)
                    gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 2, 0));

                if (DGV2.CurrentRow.Cells["ColType"].Value.ToString() == "Product")
                {
                    Dv = new System.Data.DataView(ProductDt);
                }
                if (DGV2.CurrentRow.Cells["ColType"].Value.ToString() == "Group")
                {
                    Dv = new System.Data.DataView(StockGroupDt);
                }
                if (DGV2.CurrentRow.Cells["ColType"].Value.ToString() == "Manufacture")
                {
                    Dv = new System.Data.DataView(ManufactDt);
                }

                string pattern = EscapeLikeValue(gbstr);
                try
                {
                    Dv.RowFilter = "Product like '" + pattern + "%'";
                }
                catch
                {
                    try
                    {
                        Dv.RowFilter = "StkGrpName like '" + pattern + "%'";                      
                    }
                    catch
                    {
                        Dv.RowFilter = "MfgName like '" + pattern + "%'";
                    }
                }
                
                if (Dv.Count == 0)
                {
                    gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 1, 0));
                }
                else
                {
                    SelRowIndex = 0;
                    DGV1.DataSource = Dv;
                    this.txt_prdName.Text = DGV1.Rows[0].Cells[1].Value.ToString();
                }

                e.Handled = true;
                txt_prdName.SelectionStart = gbstr.Length;
                txt_prdName.SelectionLength = txt_prdName.Text.Length - gbstr.Length;
            }
        }

        private void DGV2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                if (DGV2.Rows.Count > 0)
                {
                    if (DGV2.CurrentCell.Selected)
                    {
                        int j = DGV2.Rows.Count;
                        int i = DGV2.Columns.Count;
                        int column = DGV2.CurrentRow.Cells.IndexOf(DGV2.CurrentCell);
                        int row = (int)DGV2.CurrentRow.Index;
                        if (column < i)
                        {
                            if (column == i - 2 && DGV2.CurrentRow.Cells["ColQntyF"].Value != null && DGV2.CurrentRow.Cells["ColType"].Value != null)
                            {
                                if (row == j - 1)
                                {
                                    DGV2.AllowUserToAddRows = true;
                                    DGV2.CurrentCell = DGV2.Rows[row + 1].Cells["ColType"];
                                }
                                else
                                {
                                    DGV2.CurrentCell = DGV2.Rows[row].Cells["ColType"];
                                }
                                this.DGV2.Focus();
                            }
                            else if (column == i - 2 && DGV2.CurrentRow.Cells["ColQntyF"].Value == null && DGV2.CurrentRow.Cells["ColType"].Value != null)
                            {
                                DGV2.CurrentCell = DGV2.Rows[row].Cells["ColQntyF"];
                            }
                            else if (DGV2.CurrentRow.Cells["ColQntyF"].Value == null && DGV2.CurrentRow.Cells["ColType"].Value == null)
                            {
                                DGV2.AllowUserToAddRows = false;
                                DgvDisP.Rows.Clear();
                                DgvDisAmt.Rows.Clear();
                                AddGridRow();
                                dbl_DiscP.Focus();
                            }
                            else if (DGV2.CurrentRow.Cells["ColType"].Value != null && DGV2.CurrentRow.Cells["ColType"].Value.ToString() == "None")
                            {
                                DGV2.AllowUserToAddRows = false;
                                DgvDisP.Rows.Clear();
                                DgvDisAmt.Rows.Clear();
                                AddGridRow();
                                dbl_DiscP.Focus();
                            }
                            else
                            {
                                if (DGV2.CurrentRow.Index == DGV2.Rows.Count - 1)
                                {
                                    while (!DGV2.Rows[row].Cells[column + 1].Visible)
                                    {
                                        column++;
                                    }
                                    if (DGV2.Rows[row].Cells[column + 1].Visible)
                                    {
                                        DGV2.CurrentCell = DGV2.Rows[row].Cells[column + 1];
                                    }
                                }
                                else
                                {
                                    while (!DGV2.Rows[row - 1].Cells[column + 1].Visible)
                                    {
                                        column++;
                                    }
                                    if (DGV2.Rows[row - 1].Cells[column + 1].Visible)
                                    {
                                        DGV2.CurrentCell = DGV2.Rows[row - 1].Cells[column + 1];
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        public void AddGridRow()
        {
            for (int i = 0; i < DGV2.Rows.Count; i++)
            {
                DgvDisP.Rows.Add(1);
                DgvDisP.Rows[i].Cells["ColumnPrd"].Value = DGV2.Rows[i].Cells["ColPerticular"].Value;
                DgvDisP.Rows[i].Cells["ColumnRate"].Value = DGV2.Rows[i].Cells["ColRtF"].Value;

                DgvDisAmt.Rows.Add(1);
                DgvDisAmt.Rows[i].Cells["ColumnProduct1"].Value = DGV2.Rows[i].Cells["ColPerticular"].Value;
                DgvDisAmt.Rows[i].Cells["ColumnRate1"].Value = DGV2.Rows[i].Cells["ColRtF"].Value;
            }
        }

        private void DGV2_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (DGV2.Rows.Count > 0)
            {
                DGV2.AllowUserToAddRows = false;
                if (DGV2.CurrentCell.Selected)
                {
                    int j = DGV2.Rows.Count;
                    int i = DGV2.Columns.Count;
                    int column = DGV2.Columns[e.ColumnIndex].Index;
                    int row = DGV2.Rows[e.RowIndex].Index;
                    try
                    {
                        if (DGV2.CurrentCellAddress.X == 3)
                        {
                            SelRowIndex = 0;
                            if (DGV2.CurrentRow.Cells["ColType"].Value.ToString() == "Product")
                            {
                                DGV2.CurrentRow.Cells["ColSchOn"].Value = "1";
                                DGV1.DataSource = null;
                                FetchPRD();
                                DGV1.DataSource = ProductDt;
                                DGV1.Columns[0].Visible = false;
                                Panel_Subtable.Visible = true;
                                this.txt_prdName.Text = gbstr;
                                this.txt_prdName.Focus();
                            }
                            if (DGV2.CurrentRow.Cells["ColType"].Value.ToString() == "Group")
                            {
                                DGV2.CurrentRow.Cells["ColSchOn"].Value = "2";
                                DGV1.DataSource = null;                                
                                FetchStockGroup();
                                DGV1.DataSource = StockGroupDt;
                                DGV1.Columns[0].Visible = false;
                                Panel_Subtable.Visible = true;
                                this.txt_prdName.Text = gbstr;
                                this.txt_prdName.Focus();
                            }
                            if (DGV2.CurrentRow.Cells["ColType"].Value.ToString() == "Manufacture")
                            {                               
                                DGV2.CurrentRow.Cells["ColSchOn"].Value = "3";
                                 DGV1.DataSource = null;
                                FetchManufacturers();
                                DGV1.DataSource = ManufactDt;
                                DGV1.Columns[0].Visible = false;
                                Panel_Subtable.Visible = true;
                                this.txt_prdName.Text = gbstr;
                                this.txt_prdName.Focus();
                            }
                            if (DGV2.CurrentRow.Cells["ColType"].Value.ToString() == "None")
                            {
                                DGV2.Rows.Remove(DGV2.Rows[row]);
                                row--;
                                if (row < 0)
                                {
                                    MskTDt.Focus(); return;
                                }
                                DGV2.CurrentCell = DGV2.Rows[row].Cells["ColType"];
                                DGV2.AllowUserToAddRows = false;
                                Panel_Subtable.Visible = false;
                                return;
                            }
                        }
                    }
                    catch { }
                    if (column < i)
                    {
                        if (column == i - 2)
                        {
                            if (row == j - 1)
                            {
                                DGV2.AllowUserToAddRows = true;
                            }
                            DGV2.CurrentCell = DGV2.Rows[row + 1].Cells["ColType"];
                            this.DGV2.Focus();
                        }
                        else
                        {
                            if (row == DGV2.Rows.Count - 1 || DGV2.Rows.Count == 1)
                            {
                                while (!DGV2.Rows[row].Cells[column + 1].Visible)
                                {
                                    column++;
                                }
                                if (DGV2.Rows[row].Cells[column + 1].Visible)
                                {
                                    DGV2.CurrentCell = DGV2.Rows[row].Cells[column + 1];
                                }
                            }
                            else
                            {
                                while (!DGV2.Rows[row].Cells[column + 1].Visible)
                                {
                                    column++;
                                }
                                if (DGV2.Rows[row].Cells[column + 1].Visible)
                                {
                                    DGV2.CurrentCell = DGV2.Rows[row].Cells[column + 1];
                                }
                            }
                        }
                    }
                }
            }
        }

        private void TxtScheName_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, MskFDt);
        }

        private void MskFDt_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, MskTDt);
        }

        private void MskTDt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                DGV2.AllowUserToAddRows = true;
                if (DGV2.Rows.Count > 0)
                {
                    DGV2.Focus();
                    DGV2.CurrentCell = DGV2.Rows[DGV2.Rows.Count - 1].Cells["ColType"];
                }
            }
        }

        private void Scheme_Shown(object sender, EventArgs e)
        {
            TxtScheName.Focus();
        }

        private void dbl_DiscP_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13 && DgvDisP.Rows.Count > 0)
            {
                Decimal DV = Convert.ToDecimal(dbl_DiscP.Value);
                for (int i = 0; i < DgvDisP.Rows.Count; i++)
                {
                    DgvDisP.Rows[i].Cells["ColumnDiscP"].Value = Convert.ToDouble(DV);

                    this.DgvDisP.CurrentCell = DgvDisP.Rows[0].Cells["ColumnDiscP"];
                    this.DgvDisP.Focus();
                }
            }
        }

        private void dbl_DiscAmt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13 && DgvDisAmt.Rows.Count > 0)
            {
                Decimal DV = Convert.ToDecimal(dbl_DiscAmt.Value / DgvDisAmt.Rows.Count);
                for (int i = 0; i < DgvDisAmt.Rows.Count; i++)
                {
                    DgvDisAmt.Rows[i].Cells["ColumnDisc1"].Value = Convert.ToDouble(DV);

                    this.DgvDisAmt.CurrentCell = DgvDisAmt.Rows[0].Cells["ColumnDisc1"];
                    this.DgvDisAmt.Focus();
                }
            }
        }

        private void btnsave_Click(object sender, EventArgs e)
        {
            if (MskTDt.Value >= MskFDt.Value)
            {
                if (flg == 1)
                {
                    SaveData();
                    Clear();
                }
            }
        }      

        private void SaveData()
        {
            string s = TxtScheName.Text.Trim().Replace("'", "''");
            string sdate = MskFDt.Value.Day.ToString() + "/" + MskFDt.Value.Month.ToString() + "/" + MskFDt.Value.Year.ToString();
            string edate = MskTDt.Value.Day.ToString() + "/" + MskTDt.Value.Month.ToString() + "/" + MskTDt.Value.Year.ToString();
            int active = 2; //Inactive
            if (chkActive.Checked == true)
            {
                active = 1;//active
            }

            string fields = "", data = "";

            fields = "SchName,Active,brnid";
            data = "'" + s + "','" + active + "','" + GlobalClass.GlobalBrID + "'";
            this.DGV2.AllowUserToAddRows = false;
            if (DGV2.Rows.Count > 0)
            {
                instD(GlobalClass.GlobalBrID);
            }

            NewScheme("NewScheme.txt", "NewSchemeSrv.txt", fields, data, sdate, edate);
        }

        private void instD(int Brnid)
        {
            int i;
            if (DGV2.Rows.Count > 0)
            {
                int k = 0;
                int l = 0;
                for (i = 0; i < DGV2.Rows.Count; i++)
                {
                    int productid = 0;
                    if (DGV2.Rows[i].Cells["ColPrdMkId"].Value != null)
                    {
                        productid = Convert.ToInt32(DGV2.Rows[i].Cells["ColPrdMkId"].Value);
                    }
                    decimal rate = 0;
                    if (DGV2.Rows[i].Cells["ColRtF"].Visible == false)
                    {
                        rate = 0;
                    }
                    else
                    {
                        if (Convert.ToDouble(DGV2.Rows[i].Cells["ColRtF"].Value) != 0)
                        {
                            rate = Convert.ToDecimal(DGV2.Rows[i].Cells["ColRtF"].Value);
                        }
                    }
                    decimal qtyfrm = 0;
                    if (DGV2.Rows[i].Cells["ColQntyF"].Value != null)
                    {
                        qtyfrm = Convert.ToDecimal(DGV2.Rows[i].Cells["ColQntyF"].Value);
                    }
                    decimal qtyto = 0;
                    if (DGV2.Rows[i].Cells["ColQntyTo"].Value != null)
                    {
                        qtyto = Convert.ToDecimal(DGV2.Rows[i].Cells["ColQntyTo"].Value);
                    }
                    int schon = 0;
                    if (DGV2.Rows[i].Cells["ColSchOn"].Value != null)
                    {
                        schon = Convert.ToInt32(DGV2.Rows[i].Cells["ColSchOn"].Value);
                    }

                    if (qtyfrm > 0)
                    {
                        l++;
                    }                   
                    decimal disc = 0;
                    if (tabControl1.SelectedTabIndex == 0)
                    {
                        if (i < DgvDisP.Rows.Count && DgvDisP.Rows[i].Cells["ColumnDiscP"].Value != null)
                        {
                            disc = Convert.ToDecimal(DgvDisP.Rows[i].Cells["ColumnDiscP"].Value);
                        }
                    }

                    decimal discAmt = 0;
                    if (tabControl1.SelectedTabIndex == 1)
                    {
                        if (i < DgvDisAmt.Rows.Count && DgvDisAmt.Rows[i].Cells["ColumnDisc1"].Value != null)
                        {
                            discAmt = Convert.ToDecimal(DgvDisAmt.Rows[i].Cells["ColumnDisc1"].Value);
                        }
                    }

                    if (l > 0)
                    {
                        string fields = "slno,prdmkid,SchOn,retrate,schper,schamt,schqty,qtyfrm,qtyto";
                        string data = "'" + l + "','" + productid + "','" + schon + "','" + rate + "','" + disc + "','" + discAmt + "','0','" + qtyfrm + "','" + qtyto + "'";

                        this.str[k] = fields + "~" + data + "~" + rate;
                        k++;
                    }
                }
            }
        }

        private void NewScheme(String LocalFile, String ServerRtnFile, string fields, string data, string FDate, string TDate)
        {
            GlobalClass.DeleteBFW(LocalFile, ServerRtnFile);

            String macadd = GlobalClass.GetMACAddress();

            System.Random rnd = new System.Random();
            int rndno = rnd.Next();

            LocalFile = GlobalClass.ActualPathForCsvFile(LocalFile);
            ServerRtnFile = GlobalClass.ActualPathForCsvFile(GlobalClass.GlobalBrID + ServerRtnFile + ".zip");

            String key = GlobalClass.GlobalBrID + GlobalClass.GlobalMacAbr + GlobalClass.CurrentDateTime() + rndno.ToString();
            String txtfile = key + ".txt.zip";
            String MstStr = "M~" + fields + "~" + data + "~"
                                           + "a" + "~" + GlobalClass.GlobalAcYear + "~" + GlobalClass.GlobalBrID + "~" + macadd + "~" + key + "~" + FDate + "~" + TDate;

            System.IO.FileStream MasFile = new System.IO.FileStream(LocalFile, System.IO.FileMode.Create, System.IO.FileAccess.Write);
            System.IO.StreamWriter MasWriter = new System.IO.StreamWriter(MasFile);
            MasWriter.WriteLine(MstStr);

            for (int i = 0; i < DGV2.Rows.Count && str[i] != null; i++)
            {
                string dataStr = "MBI~" + str[i] + "~" + "a" + "~" + GlobalClass.GlobalBrID + "~" + macadd + "~" + key + "~" + FDate + "~" + FDate;
                MasWriter.WriteLine(dataStr);
            }
            MasWriter.Close();

            System.IO.FileInfo txtFile = new System.IO.FileInfo(LocalFile);
            GlobalClass.Compress(txtFile);

            System.Net.WebClient Client = new System.Net.WebClient();
            Client.UploadFile(Fenlevio.GlobalClass.QbillsPath + "/TextFiles/Tax/Scheme.aspx", LocalFile + ".zip");
            Client.DownloadFile(Fenlevio.GlobalClass.QbillsPath + "/csv/" + txtfile, ServerRtnFile);

            System.IO.FileInfo file = new System.IO.FileInfo(ServerRtnFile);
            GlobalClass.Decompress(file);

            string[] Fie = { "M", "RtnMessage" };
            System.Data.DataTable csvDT = GlobalClass.ReadFile(ServerRtnFile.Substring(0, ServerRtnFile.Length - 4), "~", Fie);
            for (int i = 0; i < csvDT.Rows.Count; i++)
            {
                string dataStr = csvDT.Rows[i].ItemArray[1].ToString();
                if (csvDT.Rows[i].ItemArray[0].ToString() == "M")
                {
                    System.Data.SqlClient.SqlCommand cmdDB = new System.Data.SqlClient.SqlCommand();
                    cmdDB.Connection = GlobalClassSqlSev.Sqlcon;
                    cmdDB.CommandText = "insert into Schmast(" + dataStr;
                    cmdDB.ExecuteNonQuery();

                }
                if (csvDT.Rows[i].ItemArray[0].ToString() == "MBI")
                {
                    System.Data.SqlClient.SqlCommand cmdDB = new System.Data.SqlClient.SqlCommand();
                    cmdDB.Connection = GlobalClassSqlSev.Sqlcon;
                    cmdDB.CommandText = "insert into Schtran(" + dataStr;
                    cmdDB.ExecuteNonQuery();
                }
            }
            GlobalClass.DeleteAFW(LocalFile, ServerRtnFile, txtfile);
        }

        private void btncancel_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(" Do You Want to cancel ?", "message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                Clear();
            }
        }

        private void DGV2_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                for (int i = 0; i < DGV2.Rows.Count; i++)
                {
                    DGV2.Rows[i].Cells["ColSlNo"].Value = i + 1;
                }
            }
            catch
            {
            }
        }

        private void btn_Find_Click(object sender, EventArgs e)
        {
            bool status = Display(txtFind.Text.Trim());
            if (status)
            {
                tabControl1.Visible = false;
                panelEx2.Visible = false;
                PanelFind.Dock = DockStyle.Fill;
                PanelFind.Visible = true;
                PanelFind.BringToFront();
            }
        }       

        DataTable dtScheme = new DataTable();
        public bool Display(string find)
        {
            bool status = false;
            string[] columnname = new string[] { "SchId", "SchName", "FDate", "TDate", "Sale Rate", "Schper", "Schamt", "Schqty", "QtyFrm", "QtyTo" };
            dtScheme = new System.Data.DataTable();

            string str = "select Schmast.SchId,Schmast.SchName,CONVERT(nvarchar(10),Schmast.FDate,103) as 'FDate',CONVERT(nvarchar(10),Schmast.TDate,103) as 'TDate',Schtran.retrate as 'Sale Rate',Schtran.Schper,Schtran.Schamt,Schtran.Schqty,Schtran.QtyFrm,Schtran.QtyTo from Schmast,Schtran where Schtran.Schid=Schmast.SchId and Schmast.Brnid='" + GlobalClass.GlobalBrID + "' order by Schmast.SchId desc ";
            dtScheme =  GlobalClass.FindDataServerF(str, columnname, dtScheme, 0);

            //Deleting Grid
            this.DGVScheme.Columns.Clear();
            this.DGVScheme.DataSource = dtScheme;

            if (dtScheme.Rows.Count > 0)
            {              
                DGVScheme.Columns["SchId"].Visible = false;
                status = true;
            }

            return status;
        }

        private void txtFind_ButtonCustom2Click(object sender, EventArgs e)
        {
            tabControl1.Visible = true;
            panelEx2.Visible = true;
            PanelFind.Dock = DockStyle.None;
            PanelFind.Visible = false;
            PanelFind.SendToBack();
        }

        private void txtfind_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.Find_TxtBox_Keypress(sender, e, DGVScheme);
        }

        private void txtfind_KeyDown(object sender, KeyEventArgs e)
        {
            GlobalClass.Find_TxtBox_KeyDown(sender, e, txtFind, DGVScheme);
        }

        private void DGVScheme_KeyDown(object sender, KeyEventArgs e)
        {
            GlobalClass.Find_GridView_KeyDown(sender, e, txtFind, DGVScheme);
        }

    }
}
