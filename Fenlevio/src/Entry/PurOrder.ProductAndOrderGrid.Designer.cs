using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Xml.Schema;
using DevComponents.Editors;
using System.Web.Script.Serialization;
using DevComponents.DotNetBar.SuperGrid;


using System.Windows.Forms;

namespace Fenlevio.Entry
{
    public partial class PurOrder : System.Windows.Forms.Form
    {
        /// <summary>
        /// Lays out the search, batch, tax, size and order grids; ColUnitId is appended as the last
        /// column.
        /// </summary>
        private void InitializeComponentPart2()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PurOrder));
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle14 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle15 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle16 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle17 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle18 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle19 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle20 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle21 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle22 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle23 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle24 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle25 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle27 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle28 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle29 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle30 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle31 = new DataGridViewCellStyle();

            // DGV_Prd

            this.DGV_Prd.AllowUserToOrderColumns = true;
            this.DGV_Prd.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV_Prd.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGV_Prd.DefaultCellStyle = dataGridViewCellStyle2;
            this.DGV_Prd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGV_Prd.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.DGV_Prd.Location = new System.Drawing.Point(0, 20);
            this.DGV_Prd.Name = "DGV_Prd";
            this.DGV_Prd.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV_Prd.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.DGV_Prd.RowHeadersVisible = false;
            this.DGV_Prd.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DGV_Prd.Size = new System.Drawing.Size(407, 390);
            this.DGV_Prd.TabIndex = 207;
            this.DGV_Prd.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_Prd_CellClick);
            this.DGV_Prd.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_Prd_CellDoubleClick);
            this.DGV_Prd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DGV_Prd_KeyPress);
            this.DGV_Prd.Leave += new System.EventHandler(this.DGV_Prd_Leave);
            // DgvBatch

            this.DgvBatch.AllowUserToAddRows = false;
            this.DgvBatch.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgvBatch.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.DgvBatch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DgvBatch.DefaultCellStyle = dataGridViewCellStyle5;
            this.DgvBatch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DgvBatch.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.DgvBatch.Location = new System.Drawing.Point(0, 20);
            this.DgvBatch.Name = "DgvBatch";
            this.DgvBatch.ReadOnly = true;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgvBatch.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.DgvBatch.RowHeadersVisible = false;
            this.DgvBatch.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DgvBatch.Size = new System.Drawing.Size(407, 390);
            this.DgvBatch.TabIndex = 206;
            this.DgvBatch.Visible = false;
            this.DgvBatch.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvBatch_CellClick);
            this.DgvBatch.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvBatch_CellDoubleClick);

            // txt_prdName
            this.txt_prdName.Border.Class = "TextBoxBorder";
            this.txt_prdName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txt_prdName.ButtonCustom.Image = ((System.Drawing.Image)(resources.GetObject("txt_prdName.ButtonCustom.Image")));
            this.txt_prdName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_prdName.Dock = System.Windows.Forms.DockStyle.Top;
            this.txt_prdName.FocusHighlightColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.txt_prdName.FocusHighlightEnabled = true;
            this.txt_prdName.Location = new System.Drawing.Point(0, 0);
            this.txt_prdName.Name = "txt_prdName";
            this.txt_prdName.Size = new System.Drawing.Size(407, 20);
            this.txt_prdName.TabIndex = 7;
            this.txt_prdName.WatermarkText = "ProductName";
            this.txt_prdName.TextChanged += new System.EventHandler(this.txt_prdName_TextChanged);
            this.txt_prdName.Enter += new System.EventHandler(this.txt_prdName_Enter);
            this.txt_prdName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_prdName_KeyDown);
            this.txt_prdName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_prdName_KeyPress);
            this.txt_prdName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txt_prdName_KeyUp);
            this.txt_prdName.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txt_prdName_MouseUp);     

            // panelTax
            this.panelTax.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelTax.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            
            this.panelTax.Controls.Add(cmbTax);
            this.panelTax.Controls.Add(this.btnTaxOk);
            this.panelTax.Controls.Add(panelEx2);
            this.panelTax.Controls.Add(panelTaxEnd);

            this.panelTax.Location = new System.Drawing.Point(312, 133);
            this.panelTax.Name = "panelTax";
            this.panelTax.Size = new System.Drawing.Size(180, 39);
            this.panelTax.Style.Alignment = StringAlignment.Center;
            this.panelTax.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelTax.Style.BackColor2.Color = Color.White;
            this.panelTax.Style.Border = eBorderType.SingleLine;
            this.panelTax.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelTax.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelTax.Style.GradientAngle = 90;
            this.panelTax.TabIndex = 222;
            this.panelTax.Visible = false;

            // cmbTax
            this.cmbTax.DisplayMember = "Text";
            this.cmbTax.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbTax.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbTax.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTax.FormattingEnabled = true;
            this.cmbTax.ItemHeight = 14;
            this.cmbTax.Location = new System.Drawing.Point(0, 0);
            this.cmbTax.Name = "cmbTax";
            this.cmbTax.Size = new System.Drawing.Size(130, 20);
            this.cmbTax.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbTax.TabIndex = 5;
            this.cmbTax.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.cmbTax.WatermarkText = "Select Tax Group";
            this.cmbTax.Enter += new System.EventHandler(this.cmbTax_Enter);
           
            // btnTaxOk
            this.btnTaxOk.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnTaxOk.CallBasePaintBackground = true;
            this.btnTaxOk.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnTaxOk.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnTaxOk.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTaxOk.Location = new System.Drawing.Point(130, 0);
            this.btnTaxOk.Name = "btnTaxOk";
            this.btnTaxOk.Size = new System.Drawing.Size(50, 19);
            this.btnTaxOk.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnTaxOk.TabIndex = 6;
            this.btnTaxOk.Text = "&OK";
            this.btnTaxOk.Click += new System.EventHandler(this.btnTaxOk_Click);
            // panelEx2
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx2.Location = new System.Drawing.Point(0, 19);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(180, 10);
            this.panelEx2.Style.Alignment = StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx2.Style.Border = eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 205;
            // panelTaxEnd
            this.panelTaxEnd.AllowDrop = true;
            this.panelTaxEnd.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelTaxEnd.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelTaxEnd.Location = new System.Drawing.Point(0, 29);
            this.panelTaxEnd.Name = "panelTaxEnd";
            this.panelTaxEnd.Size = new System.Drawing.Size(180, 10);
            this.panelTaxEnd.Style.Alignment = StringAlignment.Center;
            this.panelTaxEnd.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelTaxEnd.Style.BackColor2.Color = Color.White;
            this.panelTaxEnd.Style.Border = eBorderType.SingleLine;
            this.panelTaxEnd.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarFloatingBorder;
            this.panelTaxEnd.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelTaxEnd.Style.GradientAngle = 90;
            this.panelTaxEnd.TabIndex = 204;
            this.panelTaxEnd.Visible = false;
            this.PanelSize.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelSize.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PanelSize.Controls.Add(this.panelEx9);
            this.PanelSize.Location = new System.Drawing.Point(8, 232);
            this.PanelSize.Name = "PanelSize";
            this.PanelSize.Size = new System.Drawing.Size(349, 60);
            this.PanelSize.Style.Alignment = StringAlignment.Center;
            this.PanelSize.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PanelSize.Style.BackColor2.Color = Color.White;
            this.PanelSize.Style.Border = eBorderType.SingleLine;
            this.PanelSize.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelSize.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelSize.Style.GradientAngle = 90;
            this.PanelSize.TabIndex = 221;
            this.PanelSize.Visible = false;
            // panelEx9                       
            this.panelEx9.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx9.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx9.Controls.Add(this.DGV_SizeD);
            this.panelEx9.Controls.Add(this.panelEx10);
            this.panelEx9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx9.Location = new System.Drawing.Point(0, 0);
            this.panelEx9.Name = "panelEx9";
            this.panelEx9.Size = new System.Drawing.Size(349, 60);
            this.panelEx9.Style.Alignment = StringAlignment.Center;
            this.panelEx9.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx9.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx9.Style.Border = eBorderType.SingleLine;
            this.panelEx9.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx9.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx9.Style.GradientAngle = 90;
            this.panelEx9.TabIndex = 5;            

            // DGV_SizeD
            this.DGV_SizeD.AllowUserToAddRows = false;
            this.DGV_SizeD.AllowUserToDeleteRows = false;
            this.DGV_SizeD.AllowUserToResizeColumns = false;
            this.DGV_SizeD.AllowUserToResizeRows = false;
            this.DGV_SizeD.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DGV_SizeD.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.NullValue = null;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV_SizeD.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.DGV_SizeD.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGV_SizeD.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            ColumnType3
            , ColumnSize3
            , ColumnPRate3
            , ColumnMRP3
            , ColumnReRate3
            , ColumnStkRate3
            , ColumnTrRate3
            , ColumnQnty3
            , ColumnFree3
            , ColumnDiscp3
            , ColumnDiscAmt3
            , ColumnTotal3
            , ColumnNB3
            , ColumnMark3
            , ColumnTaxid3
            , ColumnBatchId3
            , ColumnTaxAmt3
            , ColumnSysno3
            , ColumnId3
            , ColumnTaxType3
            , ColPSys3
            , ColSType3});

            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGV_SizeD.DefaultCellStyle = dataGridViewCellStyle8;
            this.DGV_SizeD.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGV_SizeD.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.DGV_SizeD.Location = new System.Drawing.Point(0, 0);
            this.DGV_SizeD.Name = "DGV_SizeD";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV_SizeD.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.DGV_SizeD.RowHeadersVisible = false;
            this.DGV_SizeD.Size = new System.Drawing.Size(349, 40);
            this.DGV_SizeD.TabIndex = 9;
            this.DGV_SizeD.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_SizeD_CellEndEdit);

            // ColumnType3
            this.ColumnType3.DataPropertyName = "type";
            this.ColumnType3.FillWeight = 80F;
            this.ColumnType3.HeaderText = "Type";
            this.ColumnType3.Name = "ColumnType3";
            this.ColumnType3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // ColumnSize3
            this.ColumnSize3.FillWeight = 40.3475F;
            this.ColumnSize3.HeaderText = "Size";
            this.ColumnSize3.Name = "ColumnSize3";
            this.ColumnSize3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // ColumnPRate3
            this.ColumnPRate3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColumnPRate3.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColumnPRate3.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnPRate3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnPRate3.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnPRate3.DefaultCellStyle = dataGridViewCellStyle11;
            this.ColumnPRate3.FillWeight = 90F;
            this.ColumnPRate3.HeaderText = "Pur Rate";
            this.ColumnPRate3.Increment = 1;
            this.ColumnPRate3.MaxValue = 1000000000D;
            this.ColumnPRate3.MinValue = 0D;
            this.ColumnPRate3.Name = "ColumnPRate3";
            this.ColumnPRate3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColumnPRate3.ShowUpDown = true;
            this.ColumnPRate3.Width = 90;
            // ColumnMRP3
            this.ColumnMRP3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColumnMRP3.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColumnMRP3.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnMRP3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnMRP3.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnMRP3.DefaultCellStyle = dataGridViewCellStyle12;
            this.ColumnMRP3.FillWeight = 90F;
            this.ColumnMRP3.HeaderText = "MRP";
            this.ColumnMRP3.Increment = 1;
            this.ColumnMRP3.MaxValue = 1000000000D;
            this.ColumnMRP3.MinValue = 0D;
            this.ColumnMRP3.Name = "ColumnMRP3";
            this.ColumnMRP3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColumnMRP3.ShowUpDown = true;
            this.ColumnMRP3.Width = 90;
            // ColumnReRate3
            this.ColumnReRate3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColumnReRate3.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColumnReRate3.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnReRate3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnReRate3.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnReRate3.DefaultCellStyle = dataGridViewCellStyle13;
            this.ColumnReRate3.FillWeight = 90F;
            this.ColumnReRate3.HeaderText = "Sales.Rate";
            this.ColumnReRate3.Increment = 1;
            this.ColumnReRate3.MaxValue = 1000000000D;
            this.ColumnReRate3.MinValue = 0D;
            this.ColumnReRate3.Name = "ColumnReRate3";
            this.ColumnReRate3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColumnReRate3.ShowUpDown = true;
            this.ColumnReRate3.Width = 90;
            // ColumnStkRate3
            this.ColumnStkRate3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColumnStkRate3.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColumnStkRate3.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnStkRate3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnStkRate3.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnStkRate3.DefaultCellStyle = dataGridViewCellStyle14;
            this.ColumnStkRate3.FillWeight = 80F;
            this.ColumnStkRate3.HeaderText = "Stock.Rate";
            this.ColumnStkRate3.Increment = 1;
            this.ColumnStkRate3.MaxValue = 1000000000D;
            this.ColumnStkRate3.MinValue = 0D;
            this.ColumnStkRate3.Name = "ColumnStkRate3";
            this.ColumnStkRate3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColumnStkRate3.ShowUpDown = true;
            this.ColumnStkRate3.Visible = false;
            // ColumnTrRate3
            this.ColumnTrRate3.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColumnTrRate3.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnTrRate3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnTrRate3.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnTrRate3.DefaultCellStyle = dataGridViewCellStyle15;
            this.ColumnTrRate3.FillWeight = 20F;
            this.ColumnTrRate3.HeaderText = "Transfer.Rate";
            this.ColumnTrRate3.Increment = 1;
            this.ColumnTrRate3.MaxValue = 1000000000D;
            this.ColumnTrRate3.MinValue = 0D;
            this.ColumnTrRate3.Name = "ColumnTrRate3";
            this.ColumnTrRate3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColumnTrRate3.ShowUpDown = true;
            this.ColumnTrRate3.Visible = false;
            // ColumnQnty3
            this.ColumnQnty3.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnQnty3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnQnty3.DefaultCellStyle = dataGridViewCellStyle16;
            this.ColumnQnty3.FillWeight = 60F;
            this.ColumnQnty3.HeaderText = "Qnty";
            this.ColumnQnty3.Increment = 1;
            this.ColumnQnty3.MaxValue = 1E+13D;
            this.ColumnQnty3.MinValue = 0D;
            this.ColumnQnty3.Name = "ColumnQnty3";
            this.ColumnQnty3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // ColumnFree3
            this.ColumnFree3.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnFree3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnFree3.DefaultCellStyle = dataGridViewCellStyle17;
            this.ColumnFree3.FillWeight = 20F;
            this.ColumnFree3.HeaderText = "Free";
            this.ColumnFree3.Increment = 1;
            this.ColumnFree3.MaxValue = 1E+13D;
            this.ColumnFree3.MinValue = 0D;
            this.ColumnFree3.Name = "ColumnFree3";
            this.ColumnFree3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColumnFree3.Visible = false;
            // ColumnDiscp3
            this.ColumnDiscp3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColumnDiscp3.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColumnDiscp3.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnDiscp3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnDiscp3.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnDiscp3.DefaultCellStyle = dataGridViewCellStyle18;
            this.ColumnDiscp3.FillWeight = 50F;
            this.ColumnDiscp3.HeaderText = "Disc%";
            this.ColumnDiscp3.Increment = 1;
            this.ColumnDiscp3.MaxValue = 99.99D;
            this.ColumnDiscp3.MinValue = -99.99D;
            this.ColumnDiscp3.Name = "ColumnDiscp3";
            this.ColumnDiscp3.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnDiscp3.ShowUpDown = true;
            this.ColumnDiscp3.Width = 50;
            // ColumnDiscAmt3
            this.ColumnDiscAmt3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColumnDiscAmt3.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnDiscAmt3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnDiscAmt3.DefaultCellStyle = dataGridViewCellStyle19;
            this.ColumnDiscAmt3.FillWeight = 5F;
            this.ColumnDiscAmt3.HeaderText = "Disc.Amt";
            this.ColumnDiscAmt3.Increment = 1;
            this.ColumnDiscAmt3.MaxValue = 1000000000D;
            this.ColumnDiscAmt3.Name = "ColumnDiscAmt3";
            this.ColumnDiscAmt3.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnDiscAmt3.ShowUpDown = true;
            this.ColumnDiscAmt3.Visible = false;
            this.ColumnDiscAmt3.Width = 20;
            // ColumnTotal3
            this.ColumnTotal3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColumnTotal3.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColumnTotal3.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnTotal3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnTotal3.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnTotal3.DefaultCellStyle = dataGridViewCellStyle20;
            this.ColumnTotal3.FillWeight = 5F;
            this.ColumnTotal3.HeaderText = "Total";
            this.ColumnTotal3.Increment = 1;
            this.ColumnTotal3.Name = "ColumnTotal3";
            this.ColumnTotal3.ReadOnly = true;
            this.ColumnTotal3.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnTotal3.Visible = false;
            this.ColumnTotal3.Width = 50;
            // ColumnNB3
            this.ColumnNB3.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnNB3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle21.Format = "N0";
            dataGridViewCellStyle21.NullValue = "0";
            this.ColumnNB3.DefaultCellStyle = dataGridViewCellStyle21;
            this.ColumnNB3.FillWeight = 40F;
            this.ColumnNB3.HeaderText = "No.BarCd";
            this.ColumnNB3.Name = "ColumnNB3";
            this.ColumnNB3.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // ColumnMark3
            this.ColumnMark3.FillWeight = 40F;
            this.ColumnMark3.HeaderText = "Mark";
            this.ColumnMark3.Name = "ColumnMark3";
            // ColumnTaxid3
            this.ColumnTaxid3.FillWeight = 5F;
            this.ColumnTaxid3.HeaderText = "Taxid";
            this.ColumnTaxid3.Name = "ColumnTaxid3";
            this.ColumnTaxid3.Visible = false;
            // ColumnBatchId3
            this.ColumnBatchId3.FillWeight = 5F;
            this.ColumnBatchId3.HeaderText = "BatchId";
            this.ColumnBatchId3.Name = "ColumnBatchId3";
            this.ColumnBatchId3.Visible = false;
            // ColumnTaxAmt3
            this.ColumnTaxAmt3.FillWeight = 5F;
            this.ColumnTaxAmt3.HeaderText = "taxamt";
            this.ColumnTaxAmt3.Name = "ColumnTaxAmt3";
            this.ColumnTaxAmt3.Visible = false;
            // ColumnSysno3
            this.ColumnSysno3.FillWeight = 5F;
            this.ColumnSysno3.HeaderText = "sysno";
            this.ColumnSysno3.Name = "ColumnSysno3";
            this.ColumnSysno3.Visible = false;
            // ColumnId3
            this.ColumnId3.FillWeight = 5F;
            this.ColumnId3.HeaderText = "id";
            this.ColumnId3.Name = "ColumnId3";
            this.ColumnId3.Visible = false;
            // ColumnTaxType3
            this.ColumnTaxType3.FillWeight = 5F;
            this.ColumnTaxType3.HeaderText = "TaxType";
            this.ColumnTaxType3.Name = "ColumnTaxType3";
            this.ColumnTaxType3.Visible = false;
            // ColPSys3
            this.ColPSys3.FillWeight = 5F;
            this.ColPSys3.HeaderText = "PSys";
            this.ColPSys3.Name = "ColPSys3";
            this.ColPSys3.Visible = false;
            // ColSType3
            this.ColSType3.FillWeight = 5F;
            this.ColSType3.HeaderText = "SType";
            this.ColSType3.Name = "ColSType3";
            this.ColSType3.Visible = false;            
            // panelEx10
            this.panelEx10.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx10.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx10.Controls.Add(this.btnOk);
            this.panelEx10.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx10.Location = new System.Drawing.Point(0, 40);
            this.panelEx10.Name = "panelEx10";
            this.panelEx10.Size = new System.Drawing.Size(349, 20);
            this.panelEx10.Style.Alignment = StringAlignment.Center;
            this.panelEx10.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx10.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx10.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx10.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx10.Style.GradientAngle = 90;
            this.panelEx10.TabIndex = 88;
            // btnOk
            this.btnOk.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOk.CallBasePaintBackground = true;
            this.btnOk.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnOk.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnOk.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnOk.Location = new System.Drawing.Point(295, 0);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(54, 20);
            this.btnOk.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnOk.TabIndex = 11;
            this.btnOk.Text = "&OK";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click_1);

            // DGV_PurOrd
            this.DGV_PurOrd.AllowUserToAddRows = false;
            this.DGV_PurOrd.AllowUserToDeleteRows = false;
            this.DGV_PurOrd.AllowUserToResizeRows = false;
            this.DGV_PurOrd.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DGV_PurOrd.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle22.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle22.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle22.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle22.NullValue = null;
            dataGridViewCellStyle22.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle22.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle22.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGV_PurOrd.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle22;
            this.DGV_PurOrd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGV_PurOrd.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnSysprd,
            this.ColumnSlNo,
            this.ColumnPrdName,
            this.ColPrdPack,
            this.ColumnPrdCode,
            this.ColumnType,
            this.ColumnSize,
            this.ColumnMark,
            this.ColumnExDt,
            this.ColumnPRate,
            this.ColumnMRP,
            this.ColumnReRate,
            this.ColumnStkRate,
            this.ColumnTrRate,
            this.ColumnRate1,
            this.ColumnRate2,
            this.ColumnQnty,
            this.ColumnFree,
            this.ColumnDiscp,
            this.ColumnSDisc,
            this.ColumnDiscAmt,
            this.ColumnTaxType,
            this.ColumnNetAmt,
            this.ColumnTaxAmt,
            this.ColumnNB,
            this.ColumnTotal,
            this.ColumnTaxid,
            this.ColumnBatchId,
            this.ColOrdId,
            this.ColumnId,
            this.ColPSys,
            this.ColSType,
            this.ColSlRtOn,
            this.ColStkRtOn,
            this.ColTrnRtOn,
            this.ColRt1RtOn,
            this.ColRt2RtOn,
            this.ColSlRt,
            this.ColStkRt,
            this.ColTrnRt,
            this.ColRt1Rt,
            this.ColRt2Rt,
            this.ColTxOnRt,
            this.ColTxBfDis,
            this.ColTxOnQty,
            this.ColTxRt,
            this.ColTxAftDis,
            this.ColTdAmt,
            this.ColPOSysrec});
            //for Unit id
            this.DGV_PurOrd.Columns.Add(this.ColUnitId);
            this.DGV_PurOrd.ContextMenuStrip = this.cmStype;
            dataGridViewCellStyle23.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle23.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle23.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle23.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle23.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle23.WrapMode = DataGridViewTriState.False;
            this.DGV_PurOrd.DefaultCellStyle = dataGridViewCellStyle23;
            this.DGV_PurOrd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGV_PurOrd.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.DGV_PurOrd.Location = new System.Drawing.Point(0, 0);
            this.DGV_PurOrd.Name = "DGV_PurOrd";
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle24.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle24.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle24.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle24.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle24.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle24.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGV_PurOrd.RowHeadersDefaultCellStyle = dataGridViewCellStyle24;
            this.DGV_PurOrd.RowHeadersVisible = false;
            this.DGV_PurOrd.Size = new System.Drawing.Size(1028, 410);
            this.DGV_PurOrd.TabIndex = 6;
            this.DGV_PurOrd.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_PurOrd_CellClick);
            this.DGV_PurOrd.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_PurOrd_CellDoubleClick);
            this.DGV_PurOrd.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_PurOrd_CellEndEdit);
            this.DGV_PurOrd.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_PurOrd_CellEnter);
            this.DGV_PurOrd.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_PurOrd_CellLeave);
            this.DGV_PurOrd.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.DGV_PurOrd_CellValidating);
            this.DGV_PurOrd.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_PurOrd_CellValueChanged);
            this.DGV_PurOrd.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DGV_PurOrd_ColumnHeaderMouseClick);
            this.DGV_PurOrd.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.DGV_PurOrd_EditingControlShowing);
            this.DGV_PurOrd.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_PurOrd_RowEnter);
            this.DGV_PurOrd.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.DGV_PurOrd_RowPostPaint);
            this.DGV_PurOrd.SelectionChanged += new System.EventHandler(this.DGV_PurOrd_SelectionChanged);
            this.DGV_PurOrd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DGV_PurOrd_KeyPress);
            this.DGV_PurOrd.MouseUp += new System.Windows.Forms.MouseEventHandler(this.DGV_PurOrd_MouseUp);

            // ColumnSysprd
            this.ColumnSysprd.FillWeight = 20F;
            this.ColumnSysprd.HeaderText = "sysprd";
            this.ColumnSysprd.Name = "ColumnSysprd";
            this.ColumnSysprd.ReadOnly = true;
            this.ColumnSysprd.Visible = false;
            // ColumnSlNo
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnSlNo.DefaultCellStyle = dataGridViewCellStyle25;
            this.ColumnSlNo.FillWeight = 20F;
            this.ColumnSlNo.HeaderText = "Sl.No";
            this.ColumnSlNo.Name = "ColumnSlNo";
            this.ColumnSlNo.ReadOnly = true;
            // ColumnPrdName
            this.ColumnPrdName.FillWeight = 100.0609F;
            this.ColumnPrdName.HeaderText = "Product Name";
            this.ColumnPrdName.Name = "ColumnPrdName";
            this.ColumnPrdName.ReadOnly = true;
            // ColPrdPack
            this.ColPrdPack.FillWeight = 40F;
            this.ColPrdPack.HeaderText = "Pack";
            this.ColPrdPack.Name = "ColPrdPack";
            this.ColPrdPack.ReadOnly = true;
            // ColumnPrdCode
            this.ColumnPrdCode.FillWeight = 40F;
            this.ColumnPrdCode.HeaderText = "Product.Code";
            this.ColumnPrdCode.Name = "ColumnPrdCode";
            this.ColumnPrdCode.ReadOnly = true;
            // ColumnType
            this.ColumnType.DataPropertyName = "type";
            this.ColumnType.FillWeight = 40F;
            this.ColumnType.HeaderText = "Type";
            this.ColumnType.MaxInputLength = 50;
            this.ColumnType.Name = "ColumnType";
            this.ColumnType.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnType.Visible = false;
            // ColumnSize
            this.ColumnSize.FillWeight = 40F;
            this.ColumnSize.HeaderText = "Size";
            this.ColumnSize.Name = "ColumnSize";
            this.ColumnSize.Visible = false;
            // ColumnMark
            this.ColumnMark.FillWeight = 40F;
            this.ColumnMark.HeaderText = "Mark";
            this.ColumnMark.Name = "ColumnMark";
            // ColumnExDt
            this.ColumnExDt.BackColor = System.Drawing.SystemColors.Window;
            this.ColumnExDt.BackgroundStyle.Class = "DataGridViewBorder";
            this.ColumnExDt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnExDt.Culture = new System.Globalization.CultureInfo("en-US");
            this.ColumnExDt.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ColumnExDt.HeaderText = "ExDt";
            this.ColumnExDt.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ColumnExDt.Mask = "00/00";
            this.ColumnExDt.Name = "ColumnExDt";
            this.ColumnExDt.PasswordChar = '\0';
            this.ColumnExDt.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ColumnExDt.Text = "  /";
            this.ColumnExDt.Visible = false;
            // ColumnPRate
            this.ColumnPRate.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColumnPRate.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnPRate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnPRate.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnPRate.DefaultCellStyle = dataGridViewCellStyle27;
            this.ColumnPRate.DisplayFormat = "#####,###.00";
            this.ColumnPRate.FillWeight = 28.16603F;
            this.ColumnPRate.HeaderText = "Pur Rate";
            this.ColumnPRate.Increment = 1;
            this.ColumnPRate.MaxValue = 99999999D;
            this.ColumnPRate.MinValue = 0D;
            this.ColumnPRate.Name = "ColumnPRate";
            this.ColumnPRate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnPRate.Visible = false;
            // ColumnMRP
            this.ColumnMRP.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColumnMRP.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnMRP.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnMRP.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnMRP.DefaultCellStyle = dataGridViewCellStyle28;
            this.ColumnMRP.DisplayFormat = "#####,###.00";
            this.ColumnMRP.FillWeight = 28.16603F;
            this.ColumnMRP.HeaderText = "MRP";
            this.ColumnMRP.Increment = 1;
            this.ColumnMRP.MaxValue = 99999999D;
            this.ColumnMRP.MinValue = 0D;
            this.ColumnMRP.Name = "ColumnMRP";
            this.ColumnMRP.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // ColumnReRate
            this.ColumnReRate.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColumnReRate.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnReRate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnReRate.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnReRate.DefaultCellStyle = dataGridViewCellStyle29;
            this.ColumnReRate.DisplayFormat = "#####,###.00";
            this.ColumnReRate.FillWeight = 28.16603F;
            this.ColumnReRate.HeaderText = "S Rate";
            this.ColumnReRate.Increment = 1;
            this.ColumnReRate.MaxValue = 99999999D;
            this.ColumnReRate.MinValue = 0D;
            this.ColumnReRate.Name = "ColumnReRate";
            this.ColumnReRate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // ColumnStkRate
            this.ColumnStkRate.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColumnStkRate.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnStkRate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnStkRate.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnStkRate.DefaultCellStyle = dataGridViewCellStyle30;
            this.ColumnStkRate.DisplayFormat = "#####,###.00";
            this.ColumnStkRate.FillWeight = 28.16603F;
            this.ColumnStkRate.HeaderText = "Stock.Rate";
            this.ColumnStkRate.Increment = 1;
            this.ColumnStkRate.MaxValue = 99999999D;
            this.ColumnStkRate.MinValue = 0D;
            this.ColumnStkRate.Name = "ColumnStkRate";
            this.ColumnStkRate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnStkRate.Visible = false;
            // ColumnTrRate
            this.ColumnTrRate.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColumnTrRate.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnTrRate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnTrRate.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnTrRate.DefaultCellStyle = dataGridViewCellStyle31;
            this.ColumnTrRate.DisplayFormat = "#####,###.00";
            this.ColumnTrRate.FillWeight = 28.16603F;
            this.ColumnTrRate.HeaderText = "Transfer.Rate";
            this.ColumnTrRate.Increment = 1;
            this.ColumnTrRate.MaxValue = 99999999D;
            this.ColumnTrRate.MinValue = 0D;
            this.ColumnTrRate.Name = "ColumnTrRate";
        }
    }
}
