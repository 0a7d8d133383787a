/*
 * Lays out the round digit keypad, the hidden search, barcode and column panels, and the discount
 * controls.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;
using DevComponents.DotNetBar;
using System.Data.SqlClient;
using DevComponents.Editors;

namespace Fenlevio.Entry
{
    public partial  class PhPosChallan : Form
    {
        /// <summary>
        /// Each grid gets its own cell style object, so restyling one grid leaves the others
        /// unchanged.
        /// </summary>
        private void InitializeComponentPart6()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            btn7.Font = new System.Drawing.Font("Arial", 27.75F,System.Drawing.FontStyle.Bold,
            System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btn7.Location = new System.Drawing.Point(6, 137);
            btn7.Name = "btn7";
            btn7.Shape = new EllipticalShapeDescriptor();
            btn7.Size = new System.Drawing.Size(60, 56);
            btn7.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            btn7.TabIndex = 8;
            btn7.Text = "7";
            btn7.Click += new System.EventHandler(this.btn7_Click);
            btnBckSpc.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btnBckSpc.BackColor = System.Drawing.Color.Transparent;
            btnBckSpc.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            btnBckSpc.CallBasePaintBackground = true;
            btnBckSpc.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            btnBckSpc.Font = new System.Drawing.Font("Wingdings", 36F,
            System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            btnBckSpc.Location = new System.Drawing.Point(226, 70);
            btnBckSpc.Name = "btnBckSpc";
            btnBckSpc.Shape = new EllipticalShapeDescriptor();
            btnBckSpc.Size = new System.Drawing.Size(60, 61);
            btnBckSpc.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            btnBckSpc.TabIndex = 7;
            btnBckSpc.Text = "Û";
            btnBckSpc.Click += new System.EventHandler(this.btnBckSpc_Click);
            btn6.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btn6.BackColor = System.Drawing.Color.Transparent;
            btn6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            btn6.CallBasePaintBackground = true;
            btn6.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            btn6.Font = new System.Drawing.Font("Arial", 27.75F,
            System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btn6.Location = new System.Drawing.Point(152, 70);
            btn6.Name = "btn6";
            btn6.Shape = new EllipticalShapeDescriptor();
            btn6.Size = new System.Drawing.Size(60, 56);
            btn6.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            btn6.TabIndex = 6;
            btn6.Text = "6";
            btn6.Click += new System.EventHandler(this.btn6_Click);
            btnfiv.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btnfiv.BackColor = System.Drawing.Color.Transparent;
            btnfiv.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            btnfiv.CallBasePaintBackground = true;
            btnfiv.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            btnfiv.Font = new System.Drawing.Font("Arial", 27.75F,
            System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnfiv.Location = new System.Drawing.Point(79, 70);
            btnfiv.Name = "btnfiv";
            btnfiv.Shape = new EllipticalShapeDescriptor();
            btnfiv.Size = new System.Drawing.Size(60, 56);
            btnfiv.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            btnfiv.TabIndex = 5;
            btnfiv.Text = "5";
            btnfiv.Click += new System.EventHandler(this.btnfiv_Click);
            btn4.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btn4.BackColor = System.Drawing.Color.Transparent;
            btn4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            btn4.CallBasePaintBackground = true;
            btn4.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            btn4.Font = new System.Drawing.Font("Arial", 27.75F,
            System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btn4.Location = new System.Drawing.Point(6, 70);
            btn4.Name = "btn4";
            btn4.Shape = new EllipticalShapeDescriptor();
            btn4.Size = new System.Drawing.Size(60, 56);
            btn4.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            btn4.TabIndex = 4;
            btn4.Text = "4";
            btn4.Click += new System.EventHandler(this.btn4_Click);
            btn0.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btn0.BackColor = System.Drawing.Color.Transparent;
            btn0.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            btn0.CallBasePaintBackground = true;
            btn0.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            btn0.Font = new System.Drawing.Font("Arial", 27.75F,
            System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btn0.Location = new System.Drawing.Point(226, 3);
            btn0.Name = "btn0";
            btn0.Shape = new EllipticalShapeDescriptor();
            btn0.Size = new System.Drawing.Size(60, 56);
            btn0.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            btn0.TabIndex = 3;
            btn0.Text = "0";
            btn0.Click += new System.EventHandler(this.btn0_Click);
            btn0.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.buttonX23_KeyPress);
            btn3.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btn3.BackColor = System.Drawing.Color.Transparent;
            btn3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            btn3.CallBasePaintBackground = true;
            btn3.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            btn3.Font = new System.Drawing.Font("Arial", 27.75F,
            System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btn3.Location = new System.Drawing.Point(152, 3);
            btn3.Name = "btn3";
            btn3.Shape = new EllipticalShapeDescriptor();
            btn3.Size = new System.Drawing.Size(60, 56);
            btn3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            btn3.TabIndex = 2;
            btn3.Text = "3";
            btn3.Click += new System.EventHandler(this.btn3_Click);
            btn2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btn2.BackColor = System.Drawing.Color.Transparent;
            btn2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            btn2.CallBasePaintBackground = true;
            btn2.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            btn2.Font = new System.Drawing.Font("Arial", 27.75F,
            System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btn2.Location = new System.Drawing.Point(79, 3);
            btn2.Name = "btn2";
            btn2.Shape = new EllipticalShapeDescriptor();
            btn2.Size = new System.Drawing.Size(60, 56);
            btn2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            btn2.TabIndex = 1;
            btn2.Text = "2";
            btn2.Click += new System.EventHandler(this.btn2_click);
            btn1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btn1.BackColor = System.Drawing.Color.Transparent;
            btn1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            btn1.CallBasePaintBackground = true;
            btn1.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            btn1.Font = new System.Drawing.Font("Arial", 27.75F,
            System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btn1.Location = new System.Drawing.Point(6, 3);
            btn1.Name = "btn1";
            btn1.Shape = new EllipticalShapeDescriptor();
            btn1.Size = new System.Drawing.Size(60, 56);
            btn1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            btn1.TabIndex = 0;
            btn1.Text = "1";
            btn1.Click += new System.EventHandler(this.btn1_Click);
            PanelSerchInvoice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            PanelSerchInvoice.CanvasColor = System.Drawing.SystemColors.Control;
            PanelSerchInvoice.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            PanelSerchInvoice.Controls.Add(this.dgvYearInv);
            PanelSerchInvoice.Controls.Add(this.DgvSrchInvDtls);
            PanelSerchInvoice.Controls.Add(this.panelTextSrchInv);
            PanelSerchInvoice.Controls.Add(this.panelEx8);
            PanelSerchInvoice.Controls.Add(this.panelYearInvDown);
            PanelSerchInvoice.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
             
            PanelSerchInvoice.Location = new System.Drawing.Point(34, 282);
            PanelSerchInvoice.Name = "PanelSerchInvoice";
            PanelSerchInvoice.Size = new System.Drawing.Size(93, 98);
            PanelSerchInvoice.Style.Alignment = System.Drawing.StringAlignment.Center;
            PanelSerchInvoice.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            PanelSerchInvoice.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            PanelSerchInvoice.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            PanelSerchInvoice.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            PanelSerchInvoice.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            PanelSerchInvoice.Style.GradientAngle = 90;
            PanelSerchInvoice.TabIndex = 10024;
            PanelSerchInvoice.Visible = false;
            // 
            // dgvYearInv
            // 
            this.dgvYearInv.AllowUserToAddRows = false;
            this.dgvYearInv.AllowUserToDeleteRows = false;
            this.dgvYearInv.AllowUserToResizeColumns = false;
            this.dgvYearInv.AllowUserToResizeRows = false;
            this.dgvYearInv.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvYearInv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvYearInv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {this.dataGridViewCheckBoxColumn1});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvYearInv.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvYearInv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvYearInv.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvYearInv.Location = new System.Drawing.Point(0, 42);
            this.dgvYearInv.Name = "dgvYearInv";
            this.dgvYearInv.ReadOnly = true;
            this.dgvYearInv.RowHeadersVisible = false;
            this.dgvYearInv.Size = new System.Drawing.Size(93, 35);
            this.dgvYearInv.TabIndex = 86;
            this.dgvYearInv.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvYearInv_CellDoubleClick);
            this.dgvYearInv.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgvYearInv_RowPostPaint);
            // 
            // dataGridViewCheckBoxColumn1
            // 
            this.dataGridViewCheckBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewCheckBoxColumn1.FalseValue = "0";
            this.dataGridViewCheckBoxColumn1.HeaderText = "";
            this.dataGridViewCheckBoxColumn1.Name = "dataGridViewCheckBoxColumn1";
            this.dataGridViewCheckBoxColumn1.ReadOnly = true;
            this.dataGridViewCheckBoxColumn1.TrueValue = "1";
            this.dataGridViewCheckBoxColumn1.Width = 20;
            // 
            // DgvSrchInvDtls
            // 
            this.DgvSrchInvDtls.AllowUserToAddRows = false;
            this.DgvSrchInvDtls.AllowUserToDeleteRows = false;
            this.DgvSrchInvDtls.AllowUserToResizeColumns = false;
            this.DgvSrchInvDtls.AllowUserToResizeRows = false;
            this.DgvSrchInvDtls.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.DgvSrchInvDtls.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgvSrchInvDtls.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {this.dataGridViewCheckBoxColumn2});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DgvSrchInvDtls.DefaultCellStyle = dataGridViewCellStyle3;
            this.DgvSrchInvDtls.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DgvSrchInvDtls.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.DgvSrchInvDtls.Location = new System.Drawing.Point(0, 42);
            this.DgvSrchInvDtls.Name = "DgvSrchInvDtls";
            this.DgvSrchInvDtls.RowHeadersVisible = false;
            this.DgvSrchInvDtls.Size = new System.Drawing.Size(93, 35);
            this.DgvSrchInvDtls.TabIndex = 88;
            this.DgvSrchInvDtls.Visible = false;
            // 
            // dataGridViewCheckBoxColumn2
            // 
            this.dataGridViewCheckBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewCheckBoxColumn2.FalseValue = "0";
            this.dataGridViewCheckBoxColumn2.HeaderText = "";
            this.dataGridViewCheckBoxColumn2.Name = "dataGridViewCheckBoxColumn2";
            this.dataGridViewCheckBoxColumn2.TrueValue = "1";
            this.dataGridViewCheckBoxColumn2.Width = 20;
            // 
            // panelTextSrchInv
            // 
            this.panelTextSrchInv.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelTextSrchInv.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelTextSrchInv.Controls.Add(this.txtYrInvSrch);
            this.panelTextSrchInv.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTextSrchInv.Location = new System.Drawing.Point(0, 21);
            this.panelTextSrchInv.Name = "panelTextSrchInv";
            this.panelTextSrchInv.Size = new System.Drawing.Size(93, 21);
            this.panelTextSrchInv.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelTextSrchInv.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.panelTextSrchInv.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelTextSrchInv.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelTextSrchInv.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelTextSrchInv.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelTextSrchInv.Style.GradientAngle = 90;
            this.panelTextSrchInv.TabIndex = 84;
            this.txtYrInvSrch.Border.Class = "TextBoxBorder";
            this.txtYrInvSrch.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtYrInvSrch.ButtonCustom.Text = "Print";
            this.txtYrInvSrch.ButtonCustom2.Text = "X";
            this.txtYrInvSrch.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtYrInvSrch.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtYrInvSrch.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txtYrInvSrch.FocusHighlightEnabled = true;
            this.txtYrInvSrch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtYrInvSrch.Location = new System.Drawing.Point(-64, 0);
            this.txtYrInvSrch.Name = "txtYrInvSrch";
            this.txtYrInvSrch.Size = new System.Drawing.Size(157, 20);
            this.txtYrInvSrch.TabIndex = 10015;
            this.txtYrInvSrch.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtYrInvSrch.WatermarkColor = System.Drawing.SystemColors.ButtonShadow;
            this.txtYrInvSrch.WatermarkText = "Type Here Search Text";
            this.txtYrInvSrch.TextChanged += new System.EventHandler(this.txtYrInvSrch_TextChanged);
            // 
            // panelEx8
            // 
            this.panelEx8.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx8.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx8.Controls.Add(this.btnSrchInvClose);
            this.panelEx8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx8.Location = new System.Drawing.Point(0, 0);
            this.panelEx8.Name = "panelEx8";
            this.panelEx8.Size = new System.Drawing.Size(93, 21);
            this.panelEx8.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx8.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.panelEx8.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelEx8.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx8.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx8.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx8.Style.GradientAngle = 90;
            this.panelEx8.TabIndex = 87;
            this.panelEx8.Text = "Search Invoice";
            this.btnSrchInvClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSrchInvClose.CallBasePaintBackground = true;
            this.btnSrchInvClose.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnSrchInvClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSrchInvClose.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSrchInvClose.Location = new System.Drawing.Point(67, 0);
            this.btnSrchInvClose.Name = "btnSrchInvClose";
            this.btnSrchInvClose.Size = new System.Drawing.Size(26, 21);
            this.btnSrchInvClose.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSrchInvClose.TabIndex = 1;
            this.btnSrchInvClose.Text = "X";
            this.btnSrchInvClose.Click += new System.EventHandler(this.btnSrchInvClose_Click);
            // 
            // panelYearInvDown
            // 
            this.panelYearInvDown.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelYearInvDown.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelYearInvDown.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelYearInvDown.Location = new System.Drawing.Point(0, 77);
            this.panelYearInvDown.Name = "panelYearInvDown";
            this.panelYearInvDown.Size = new System.Drawing.Size(93, 21);
            this.panelYearInvDown.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.panelYearInvDown.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelYearInvDown.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelYearInvDown.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelYearInvDown.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelYearInvDown.Style.GradientAngle = 90;
            this.panelYearInvDown.TabIndex = 89;
            // 
            // TotSale
            // 
            this.TotSale.Name = "TotSale";
            this.TotSale.Text = "Tota&l Sales";
            // 
            // tabItem3
            // 
            this.tabItem3.Name = "tabItem3";
            this.tabItem3.Text = "tabItem9";
            // 
            // panelBarcodeDwn
            // 
            this.panelBarcodeDwn.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelBarcodeDwn.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelBarcodeDwn.Controls.Add(this.txtBarcdDwn);
            this.panelBarcodeDwn.Controls.Add(this.panelEx4);
            this.panelBarcodeDwn.Controls.Add(this.panelEx3);
            this.panelBarcodeDwn.Location = new System.Drawing.Point(12, 247);
            this.panelBarcodeDwn.Name = "panelBarcodeDwn";
            this.panelBarcodeDwn.Size = new System.Drawing.Size(153, 64);
            this.panelBarcodeDwn.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelBarcodeDwn.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelBarcodeDwn.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelBarcodeDwn.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelBarcodeDwn.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelBarcodeDwn.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelBarcodeDwn.Style.GradientAngle = 90;
            this.panelBarcodeDwn.TabIndex = 10018;
            this.panelBarcodeDwn.Visible = false;
            this.panelBarcodeDwn.VisibleChanged += new System.EventHandler(this.panelBarcodeDwn_VisibleChanged);
            this.txtBarcdDwn.Border.Class = "TextBoxBorder";
            this.txtBarcdDwn.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtBarcdDwn.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBarcdDwn.Location = new System.Drawing.Point(0, 21);
            this.txtBarcdDwn.Name = "txtBarcdDwn";
            this.txtBarcdDwn.Size = new System.Drawing.Size(153, 23);
            this.txtBarcdDwn.TabIndex = 3;
            this.txtBarcdDwn.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtBarcdDwn.WatermarkText = "Enter Barcode";
            // 
            // panelEx4
            // 
            this.panelEx4.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx4.Controls.Add(this.btnDwn);
            this.panelEx4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx4.Location = new System.Drawing.Point(0, 43);
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Size = new System.Drawing.Size(153, 21);
            this.panelEx4.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx4.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx4.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx4.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx4.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx4.Style.GradientAngle = 90;
            this.panelEx4.TabIndex = 2;
            this.btnDwn.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDwn.CallBasePaintBackground = true;
            this.btnDwn.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.btnDwn.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnDwn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDwn.Location = new System.Drawing.Point(91, 0);
            this.btnDwn.Name = "btnDwn";
            this.btnDwn.Size = new System.Drawing.Size(62, 21);
            this.btnDwn.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnDwn.TabIndex = 0;
            this.btnDwn.Text = "Download";
            this.btnDwn.Click += new System.EventHandler(this.btnDwn_Click);
            // 
            // panelEx3
            // 
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx3.Controls.Add(this.btnBarClose);
            this.panelEx3.Location = new System.Drawing.Point(0, 0);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(153, 21);
            this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx3.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 1;
            this.panelEx3.Text = "Barcode Download";
            this.panelEx3.VisibleChanged += new System.EventHandler(this.panelEx3_VisibleChanged);
            this.panelEx3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelEx3_MouseDown);
            this.panelEx3.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelEx3_MouseMove);
            this.panelEx3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelEx3_MouseUp);
            // 
            // btnBarClose
            // 
            this.btnBarClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnBarClose.CallBasePaintBackground = true;
            this.btnBarClose.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.btnBarClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnBarClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F,
            System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBarClose.Location = new System.Drawing.Point(139, 0);
            this.btnBarClose.Name = "btnBarClose";
            this.btnBarClose.Size = new System.Drawing.Size(14, 21);
            this.btnBarClose.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnBarClose.TabIndex = 0;
            this.btnBarClose.Text = "X";
            this.btnBarClose.Click += new System.EventHandler(this.btnBarClose_Click);
            // 
            // PanelChkLDgv
            // 
            this.PanelChkLDgv.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelChkLDgv.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PanelChkLDgv.Controls.Add(this.chklPrdLis);
            this.PanelChkLDgv.Controls.Add(this.panelClmSet);
            this.PanelChkLDgv.Location = new System.Drawing.Point(43, 357);
            this.PanelChkLDgv.Name = "PanelChkLDgv";
            this.PanelChkLDgv.Size = new System.Drawing.Size(182, 60);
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
            this.chklPrdLis.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chklPrdLis.FormattingEnabled = true;
            this.chklPrdLis.Location = new System.Drawing.Point(0, 23);
            this.chklPrdLis.Name = "chklPrdLis";
            this.chklPrdLis.Size = new System.Drawing.Size(182, 37);
            this.chklPrdLis.TabIndex = 83;
            this.chklPrdLis.Visible = false;
            // 
            // cMenuSave
            // 
            this.cMenuSave.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.cMenuSave.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {this.toolStripMenuItem5, this.cancelToolStripMenuItem1});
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
            this.panelClmSet.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            
            this.panelClmSet.Location = new System.Drawing.Point(0, 0);
            this.panelClmSet.Name = "panelClmSet";
            this.panelClmSet.Size = new System.Drawing.Size(182, 23);
            this.panelClmSet.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelClmSet.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.panelClmSet.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemBorderShadow;
            this.panelClmSet.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemTextHotBackground;
            this.panelClmSet.Style.GradientAngle = 90;
            this.panelClmSet.TabIndex = 84;
            this.panelClmSet.Text = "Columns Setting - 1";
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
            this.btnClmClose.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.btnClmClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnClmClose.Location = new System.Drawing.Point(154, 0);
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
             
            this.labelX12.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold,
            System.Drawing.GraphicsUnit.World);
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
            this.labelX13.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold,
            System.Drawing.GraphicsUnit.World);
            this.labelX13.Location = new System.Drawing.Point(170, 2);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(22, 19);
            this.labelX13.TabIndex = 10026;
            this.labelX13.Text = "To :";
            // 
            // panelEx6
            // 
            this.panelEx6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panelEx6.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx6.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx6.Controls.Add(this.dgvClmSetting);
            this.panelEx6.Controls.Add(this.panelChkTop);
            this.panelEx6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
             
            this.panelEx6.Location = new System.Drawing.Point(39, 430);
            this.panelEx6.Name = "panelEx6";
            this.panelEx6.Size = new System.Drawing.Size(189, 120);
            this.panelEx6.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx6.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx6.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx6.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx6.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.panelEx6.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx6.Style.GradientAngle = 90;
            this.panelEx6.TabIndex = 10021;
            this.panelEx6.Visible = false;
            // 
            // dgvClmSetting
            // 
            this.dgvClmSetting.AllowUserToAddRows = false;
            this.dgvClmSetting.AllowUserToDeleteRows = false;
            this.dgvClmSetting.AllowUserToResizeColumns = false;
            this.dgvClmSetting.AllowUserToResizeRows = false;
            this.dgvClmSetting.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvClmSetting.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvClmSetting.ColumnHeadersVisible = false;
            this.dgvClmSetting.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {this.ClmCheckRow});
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvClmSetting.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvClmSetting.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvClmSetting.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvClmSetting.Location = new System.Drawing.Point(0, 21);
            this.dgvClmSetting.Name = "dgvClmSetting";
            this.dgvClmSetting.RowHeadersVisible = false;
            this.dgvClmSetting.Size = new System.Drawing.Size(189, 99);
            this.dgvClmSetting.TabIndex = 86;
            // 
            // ClmCheckRow
            // 
            this.ClmCheckRow.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ClmCheckRow.FalseValue = "0";
            this.ClmCheckRow.HeaderText = "";
            this.ClmCheckRow.Name = "ClmCheckRow";
            this.ClmCheckRow.TrueValue = "1";
            this.ClmCheckRow.Width = 20;
            // 
            // panelChkTop
            // 
            this.panelChkTop.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelChkTop.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelChkTop.Controls.Add(this.btnChkClose);
            this.panelChkTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelChkTop.Location = new System.Drawing.Point(0, 0);
            this.panelChkTop.Name = "panelChkTop";
            this.panelChkTop.Size = new System.Drawing.Size(189, 21);
            this.panelChkTop.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelChkTop.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.panelChkTop.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelChkTop.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelChkTop.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelChkTop.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelChkTop.Style.GradientAngle = 90;
            this.panelChkTop.TabIndex = 84;
            this.panelChkTop.Text = "Columns Setting Batch - 4";
            // 
            // btnChkClose
            // 
            this.btnChkClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnChkClose.CallBasePaintBackground = true;
            this.btnChkClose.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnChkClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnChkClose.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnChkClose.Location = new System.Drawing.Point(163, 0);
            this.btnChkClose.Name = "btnChkClose";
            this.btnChkClose.Size = new System.Drawing.Size(26, 21);
            this.btnChkClose.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnChkClose.TabIndex = 1;
            this.btnChkClose.Text = "X";
            // 
            // panelSkeyBtn
            // 
            this.panelSkeyBtn.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelSkeyBtn.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelSkeyBtn.Controls.Add(this.btnFind);
            this.panelSkeyBtn.Controls.Add(this.txtDiscAmt);
            this.panelSkeyBtn.Controls.Add(this.txtDiscP);
            this.panelSkeyBtn.Controls.Add(this.btnDisc);
            this.panelSkeyBtn.Controls.Add(this.btnRtnItm);
            this.panelSkeyBtn.Controls.Add(this.btnchangeQty);
            this.panelSkeyBtn.Controls.Add(this.btnChangeRate);
            this.panelSkeyBtn.Controls.Add(this.btnItmDisc);
            this.panelSkeyBtn.Controls.Add(this.btnSalesMan);
            this.panelSkeyBtn.Controls.Add(this.BtnCancel);
            this.panelSkeyBtn.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelSkeyBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
             
            this.panelSkeyBtn.Location = new System.Drawing.Point(0, 469);
            this.panelSkeyBtn.Name = "panelSkeyBtn";
            this.panelSkeyBtn.Size = new System.Drawing.Size(692, 25);
            this.panelSkeyBtn.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelSkeyBtn.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(246)))), ((int)(((byte)(253)))));
            this.panelSkeyBtn.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.panelSkeyBtn.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelSkeyBtn.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.None;
            this.panelSkeyBtn.Style.ForeColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.panelSkeyBtn.Style.GradientAngle = 90;
            this.panelSkeyBtn.TabIndex = 10038;
            // 
            // btnFind
            // 
            this.btnFind.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnFind.CallBasePaintBackground = true;
            this.btnFind.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.btnFind.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnFind.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFind.ForeColor = System.Drawing.Color.Brown;
            this.btnFind.Location = new System.Drawing.Point(66, 0);
            this.btnFind.Name = "btnFind";
            this.btnFind.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F5);
            this.btnFind.Size = new System.Drawing.Size(55, 25);
            this.btnFind.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnFind.TabIndex = 18;
            this.btnFind.Text = "Find";
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            this.txtDiscAmt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtDiscAmt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtDiscAmt.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtDiscAmt.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtDiscAmt.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
            this.txtDiscAmt.Increment = 1.0D;
            this.txtDiscAmt.Location = new System.Drawing.Point(122, 0);
            this.txtDiscAmt.MinValue = 0D;
            this.txtDiscAmt.Name = "txtDiscAmt";
            this.txtDiscAmt.ShowUpDown = true;
            this.txtDiscAmt.Size = new System.Drawing.Size(53, 22);
            this.txtDiscAmt.TabIndex = 16;
            this.txtDiscAmt.ValueChanged += new System.EventHandler(this.txtDiscAmt_ValueChanged);
            this.txtDiscAmt.Enter += new System.EventHandler(this.txtDiscAmt_Enter);
            this.txtDiscAmt.Leave += new System.EventHandler(this.txtDiscAmt_Leave);
            this.txtDiscP.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtDiscP.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtDiscP.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtDiscP.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtDiscP.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDiscP.Increment = 1D;
            this.txtDiscP.Location = new System.Drawing.Point(77, 0);
            this.txtDiscP.MaxValue = 99.99D;
            this.txtDiscP.MinValue = 0D;
            this.txtDiscP.Name = "txtDiscP";
            this.txtDiscP.ShowUpDown = true;
            this.txtDiscP.Size = new System.Drawing.Size(45, 22);
            this.txtDiscP.TabIndex = 15;
            this.txtDiscP.ValueChanged += new System.EventHandler(this.txtDiscP_ValueChanged);
            this.txtDiscP.Enter += new System.EventHandler(this.txtDiscP_Enter);
            this.txtDiscP.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.PercentIP_KeyPress);
            this.txtDiscP.Leave += new System.EventHandler(this.txtDiscP_Leave);
            this.txtDiscP.MouseEnter += new System.EventHandler(this.PercentIP_MouseEnter);
            // 
            // btnDisc
            // 
            this.btnDisc.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDisc.CallBasePaintBackground = true;
            this.btnDisc.Checked = true;
            this.btnDisc.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnDisc.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnDisc.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDisc.ForeColor = System.Drawing.Color.Navy;
            this.btnDisc.Location = new System.Drawing.Point(0, 0);
            this.btnDisc.Name = "btnDisc";
            this.btnDisc.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F6);
            this.btnDisc.Size = new System.Drawing.Size(77, 25);
            this.btnDisc.Style = DevComponents.DotNetBar.eDotNetBarStyle.OfficeXP;
        }
    }
}
