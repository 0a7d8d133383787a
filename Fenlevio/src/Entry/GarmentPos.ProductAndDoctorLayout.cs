/*
 * Sets up the product-entry controls and the hidden doctor panel with its list grid, entry fields
 * and buttons, then sets form-level events and resumes layout on the form's panels and grids.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Web.Script.Serialization;
using Ionic.Zip;

using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Rendering;

using Microsoft.Office.Interop.Excel;


using MySql.Data.MySqlClient;

namespace Fenlevio.Entry
{
    public partial class GarmentPos : Form
    {
       
        #region Product DGV
        /// <summary>
        /// Every control field must already be constructed before this runs, since it sets their
        /// properties and closes with the ResumeLayout and EndInit calls.
        /// </summary>
        private void InitializeComponentPart6()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            this.txtPrd.WatermarkText = "Product Name";
            this.txtPrd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPrd_KeyPress);
            this.txtPack.Border.Class = "TextBoxBorder";
            this.txtPack.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPack.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPack.Location = new System.Drawing.Point(309, 7);
            this.txtPack.MaxLength = 20;
            this.txtPack.Name = "txtPack";
            this.txtPack.Size = new System.Drawing.Size(89, 20);
            this.txtPack.TabIndex = 2;
            this.txtPack.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocused;
            this.txtPack.WatermarkText = "Packing";
            this.txtPack.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPack_KeyPress);
            #region panel_Check
            this.panel_Check.CanvasColor = System.Drawing.SystemColors.Control;
            this.panel_Check.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panel_Check.Controls.Add(this.chkKeepStk);
            this.panel_Check.Controls.Add(this.chkTaxBDisc);
            this.panel_Check.Controls.Add(this.chkAlwDisc);
            this.panel_Check.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_Check.Location = new System.Drawing.Point(0, -23);
            this.panel_Check.Name = "panel_Check";
            this.panel_Check.Size = new System.Drawing.Size(253, 23);
            this.panel_Check.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Check.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Check.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.panel_Check.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panel_Check.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Check.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Check.Style.GradientAngle = 90;
            this.panel_Check.TabIndex = 103;
            // 
            // chkKeepStk
            // 
            this.chkKeepStk.BackgroundStyle.Class = "";
            this.chkKeepStk.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkKeepStk.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkKeepStk.Location = new System.Drawing.Point(224, 0);
            this.chkKeepStk.Name = "chkKeepStk";
            this.chkKeepStk.Size = new System.Drawing.Size(29, 23);
            this.chkKeepStk.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.chkKeepStk.TabIndex = 60;
            this.chkKeepStk.Text = "Keep Stock";
            // 
            // chkTaxBDisc
            // 
            this.chkTaxBDisc.BackgroundStyle.Class = "";
            this.chkTaxBDisc.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkTaxBDisc.Dock = System.Windows.Forms.DockStyle.Left;
            this.chkTaxBDisc.Location = new System.Drawing.Point(100, 0);
            this.chkTaxBDisc.Name = "chkTaxBDisc";
            this.chkTaxBDisc.Size = new System.Drawing.Size(124, 23);
            this.chkTaxBDisc.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.chkTaxBDisc.TabIndex = 59;
            this.chkTaxBDisc.Text = "Tax Before Discount";
            // 
            // chkAlwDisc
            // 
            this.chkAlwDisc.BackgroundStyle.Class = "";
            this.chkAlwDisc.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkAlwDisc.Dock = System.Windows.Forms.DockStyle.Left;
            this.chkAlwDisc.Location = new System.Drawing.Point(0, 0);
            this.chkAlwDisc.Name = "chkAlwDisc";
            this.chkAlwDisc.Size = new System.Drawing.Size(100, 23);
            this.chkAlwDisc.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.chkAlwDisc.TabIndex = 58;
            this.chkAlwDisc.Text = "Allow Discount";
            #endregion
            #region PanelStkButton
            this.PanelStkButton.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelStkButton.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PanelStkButton.Controls.Add(this.btnSavePrd);
            this.PanelStkButton.Controls.Add(this.btnExit);
            this.PanelStkButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelStkButton.Location = new System.Drawing.Point(0, 19);
            this.PanelStkButton.Name = "PanelStkButton";
            this.PanelStkButton.Size = new System.Drawing.Size(253, 21);
            this.PanelStkButton.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelStkButton.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PanelStkButton.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.PanelStkButton.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelStkButton.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelStkButton.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelStkButton.Style.GradientAngle = 90;
            this.PanelStkButton.TabIndex = 207;
            // 
            // btnSavePrd
            // 
            this.btnSavePrd.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSavePrd.CallBasePaintBackground = true;
            this.btnSavePrd.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSavePrd.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSavePrd.Font = new System.Drawing.Font("Arial", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))));
            this.btnSavePrd.Location = new System.Drawing.Point(103, 0);
            this.btnSavePrd.Name = "btnSavePrd";
            this.btnSavePrd.Size = new System.Drawing.Size(75, 21);
            this.btnSavePrd.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.btnSavePrd.TabIndex = 10;
            this.btnSavePrd.Text = "&Save";
            this.btnSavePrd.Click += new System.EventHandler(this.btnSavePrd_Click);
            // 
            // btnExit
            // 
            this.btnExit.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnExit.CallBasePaintBackground = true;
            this.btnExit.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnExit.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnExit.Font = new System.Drawing.Font("Arial", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))));
            this.btnExit.Location = new System.Drawing.Point(178, 0);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 21);
            this.btnExit.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.btnExit.TabIndex = 1;
            this.btnExit.Text = "&Cancel";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            #endregion
            #region panelPrdTop1
            this.panelPrdTop1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelPrdTop1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelPrdTop1.Controls.Add(this.btnPrdClose);
            this.panelPrdTop1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelPrdTop1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelPrdTop1.Location = new System.Drawing.Point(0, 0);
            this.panelPrdTop1.Name = "panelPrdTop1";
            this.panelPrdTop1.Size = new System.Drawing.Size(253, 20);
            this.panelPrdTop1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelPrdTop1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelPrdTop1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.panelPrdTop1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelPrdTop1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelPrdTop1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelPrdTop1.Style.GradientAngle = 90;
            this.panelPrdTop1.TabIndex = 215;
            this.panelPrdTop1.Text = "Product Information";
            this.panelPrdTop1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelPrdTop1_MouseDown);
            this.panelPrdTop1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelPrdTop1_MouseMove);
            this.panelPrdTop1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelPrdTop1_MouseUp);
            // 
            // btnPrdClose
            // 
            this.btnPrdClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPrdClose.CallBasePaintBackground = true;
            this.btnPrdClose.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnPrdClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnPrdClose.Font = new System.Drawing.Font("Arial", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))));
            this.btnPrdClose.Location = new System.Drawing.Point(235, 0);
            this.btnPrdClose.Name = "btnPrdClose";
            this.btnPrdClose.Size = new System.Drawing.Size(18, 20);
            this.btnPrdClose.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.btnPrdClose.TabIndex = 2;
            this.btnPrdClose.Text = "X";
            this.btnPrdClose.Click += new System.EventHandler(this.btnPrdClose_Click);
            #endregion
            #region PanelDoctor
            this.PanelDoctor.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelDoctor.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PanelDoctor.Controls.Add(this.PanelDoc);
            this.PanelDoctor.Controls.Add(this.dgvDoctor);
            this.PanelDoctor.Controls.Add(this.panelEx2);
            this.PanelDoctor.Controls.Add(this.dataGridViewX1);
            this.PanelDoctor.Controls.Add(this.panelEx1);
            this.PanelDoctor.Location = new System.Drawing.Point(20, 230);
            this.PanelDoctor.Name = "PanelDoctor";
            this.PanelDoctor.Size = new System.Drawing.Size(253, 43);
            this.PanelDoctor.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelDoctor.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PanelDoctor.Style.BackColor2.Color = System.Drawing.Color.White;
            this.PanelDoctor.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelDoctor.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelDoctor.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelDoctor.Style.GradientAngle = 90;
            this.PanelDoctor.TabIndex = 231;
            this.PanelDoctor.Text = "panelEx1";
            this.PanelDoctor.Visible = false;
            this.PanelDoctor.VisibleChanged += new System.EventHandler(this.PanelDoctor_VisibleChanged);
            // 
            // PanelDoc
            // 
            this.PanelDoc.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelDoc.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PanelDoc.Controls.Add(this.txtDocPhNo);
            this.PanelDoc.Controls.Add(this.txtDocTwnCty);
            this.PanelDoc.Controls.Add(this.txtDocAddrr2);
            this.PanelDoc.Controls.Add(this.txtDocAddrr1);
            this.PanelDoc.Controls.Add(this.txtDocName);
            this.PanelDoc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelDoc.Location = new System.Drawing.Point(0, 23);
            this.PanelDoc.Name = "PanelDoc";
            this.PanelDoc.Size = new System.Drawing.Size(253, 0);
            this.PanelDoc.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelDoc.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PanelDoc.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.PanelDoc.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelDoc.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelDoc.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelDoc.Style.GradientAngle = 90;
            this.PanelDoc.TabIndex = 208;
            this.PanelDoc.Visible = false;
            // 
            // txtDocPhNo
            // 
            this.txtDocPhNo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.txtDocPhNo.Border.Class = "TextBoxBorder";
            this.txtDocPhNo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtDocPhNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDocPhNo.Location = new System.Drawing.Point(3, 86);
            this.txtDocPhNo.MaxLength = 12;
            this.txtDocPhNo.Name = "txtDocPhNo";
            this.txtDocPhNo.Size = new System.Drawing.Size(93, 20);
            this.txtDocPhNo.TabIndex = 5;
            this.txtDocPhNo.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocused;
            this.txtDocPhNo.WatermarkText = "Phone No.";
            // 
            // txtDocTwnCty
            // 
            this.txtDocTwnCty.Border.Class = "TextBoxBorder";
            this.txtDocTwnCty.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtDocTwnCty.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDocTwnCty.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txtDocTwnCty.FocusHighlightEnabled = true;
            this.txtDocTwnCty.Location = new System.Drawing.Point(3, 65);
            this.txtDocTwnCty.MaxLength = 50;
            this.txtDocTwnCty.Name = "txtDocTwnCty";
            this.txtDocTwnCty.Size = new System.Drawing.Size(169, 20);
            this.txtDocTwnCty.TabIndex = 4;
            this.txtDocTwnCty.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocused;
            this.txtDocTwnCty.WatermarkText = "Town/City";
            // 
            // txtDocAddrr2
            // 
            this.txtDocAddrr2.Border.Class = "TextBoxBorder";
            this.txtDocAddrr2.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtDocAddrr2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDocAddrr2.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txtDocAddrr2.FocusHighlightEnabled = true;
            this.txtDocAddrr2.Location = new System.Drawing.Point(3, 44);
            this.txtDocAddrr2.MaxLength = 50;
            this.txtDocAddrr2.Name = "txtDocAddrr2";
            this.txtDocAddrr2.Size = new System.Drawing.Size(169, 20);
            this.txtDocAddrr2.TabIndex = 3;
            this.txtDocAddrr2.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocused;
            this.txtDocAddrr2.WatermarkText = "Address";
            // 
            // txtDocAddrr1
            // 
            this.txtDocAddrr1.Border.Class = "TextBoxBorder";
            this.txtDocAddrr1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtDocAddrr1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDocAddrr1.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txtDocAddrr1.FocusHighlightEnabled = true;
            this.txtDocAddrr1.Location = new System.Drawing.Point(3, 23);
            this.txtDocAddrr1.MaxLength = 50;
            this.txtDocAddrr1.Name = "txtDocAddrr1";
            this.txtDocAddrr1.Size = new System.Drawing.Size(169, 20);
            this.txtDocAddrr1.TabIndex = 2;
            this.txtDocAddrr1.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocused;
            this.txtDocAddrr1.WatermarkText = "Address ";
            // 
            // txtDocName
            // 
            this.txtDocName.Border.Class = "TextBoxBorder";
            this.txtDocName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtDocName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDocName.Location = new System.Drawing.Point(3, 2);
            this.txtDocName.MaxLength = 50;
            this.txtDocName.Name = "txtDocName";
            this.txtDocName.Size = new System.Drawing.Size(169, 20);
            this.txtDocName.TabIndex = 1;
            this.txtDocName.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocused;
            this.txtDocName.WatermarkText = "Doctor's Name";
            // 
            // dgvDoctor
            // 
            this.dgvDoctor.AllowUserToAddRows = false;
            this.dgvDoctor.AllowUserToOrderColumns = true;
            this.dgvDoctor.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvDoctor.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDoctor.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvDoctor.ColumnHeadersVisible = false;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvDoctor.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvDoctor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDoctor.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.dgvDoctor.Location = new System.Drawing.Point(0, 23);
            this.dgvDoctor.Name = "dgvDoctor";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDoctor.RowHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dgvDoctor.RowHeadersVisible = false;
            this.dgvDoctor.Size = new System.Drawing.Size(253, 0);
            this.dgvDoctor.TabIndex = 230;
            this.dgvDoctor.Visible = false;
            this.dgvDoctor.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvDoctor_CellDoubleClick);
            this.dgvDoctor.RowLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDoctor_RowLeave);
            this.dgvDoctor.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dgvDoctor_KeyPress);
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.buttonX1);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx2.Location = new System.Drawing.Point(0, 0);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(253, 23);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.panelEx2.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 231;
            this.panelEx2.Text = "Doctor List";
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.CallBasePaintBackground = true;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX1.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonX1.Location = new System.Drawing.Point(230, 0);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(23, 23);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX1.TabIndex = 0;
            this.buttonX1.Text = "X";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // dataGridViewX1
            // 
            this.dataGridViewX1.AllowUserToAddRows = false;
            this.dataGridViewX1.AllowUserToOrderColumns = true;
            this.dataGridViewX1.AllowUserToResizeRows = false;
            this.dataGridViewX1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewX1.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewX1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.dataGridViewX1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewX1.ColumnHeadersVisible = false;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewX1.DefaultCellStyle = dataGridViewCellStyle9;
            this.dataGridViewX1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewX1.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.dataGridViewX1.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewX1.Name = "dataGridViewX1";
            this.dataGridViewX1.ReadOnly = true;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewX1.RowHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.dataGridViewX1.RowHeadersVisible = false;
            this.dataGridViewX1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewX1.Size = new System.Drawing.Size(253, 22);
            this.dataGridViewX1.TabIndex = 206;
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.btnNewDoc);
            this.panelEx1.Controls.Add(this.btnEditDoc);
            this.panelEx1.Controls.Add(this.btnDCancel);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx1.Location = new System.Drawing.Point(0, 22);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(253, 21);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.panelEx1.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 207;
            // 
            // btnNewDoc
            // 
            this.btnNewDoc.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnNewDoc.CallBasePaintBackground = true;
            this.btnNewDoc.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnNewDoc.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnNewDoc.Font = new System.Drawing.Font("Arial", 8F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))));
            this.btnNewDoc.Location = new System.Drawing.Point(99, 0);
            this.btnNewDoc.Name = "btnNewDoc";
            this.btnNewDoc.Size = new System.Drawing.Size(66, 21);
            this.btnNewDoc.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.btnNewDoc.TabIndex = 10;
            this.btnNewDoc.Text = "&New";
            this.btnNewDoc.Click += new System.EventHandler(this.btnNewDoc_Click);
            // 
            // btnEditDoc
            // 
            this.btnEditDoc.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnEditDoc.CallBasePaintBackground = true;
            this.btnEditDoc.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnEditDoc.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnEditDoc.Font = new System.Drawing.Font("Arial", 8F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))));
            this.btnEditDoc.Location = new System.Drawing.Point(165, 0);
            this.btnEditDoc.Name = "btnEditDoc";
            this.btnEditDoc.Size = new System.Drawing.Size(42, 21);
            this.btnEditDoc.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.btnEditDoc.TabIndex = 1;
            this.btnEditDoc.Text = "&Edit";
            this.btnEditDoc.Click += new System.EventHandler(this.btnEditDoc_Click);
            // 
            // btnDCancel
            // 
            this.btnDCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDCancel.CallBasePaintBackground = true;
            this.btnDCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnDCancel.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnDCancel.Font = new System.Drawing.Font("Arial", 8F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))));
            this.btnDCancel.Location = new System.Drawing.Point(207, 0);
            this.btnDCancel.Name = "btnDCancel";
            this.btnDCancel.Size = new System.Drawing.Size(46, 21);
            this.btnDCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.btnDCancel.TabIndex = 11;
            this.btnDCancel.Text = "&Cancel";
            this.btnDCancel.Click += new System.EventHandler(this.btnDCancel_Click);
            #endregion
            #region GarmentPos
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(139)))), ((int)(((byte)(181)))), ((int)(((byte)(214)))));
            this.ClientSize = new System.Drawing.Size(1019, 524);
            this.Controls.Add(this.PanelDoctor);
            this.Controls.Add(this.Panel_StockInfo);
            this.Controls.Add(this.PanelParty);
            this.Controls.Add(this.panelTop);
            this.Controls.Add(this.panelInvMast);
            this.Controls.Add(this.panelBtn);
            this.Controls.Add(this.PanelFind);
            this.KeyPreview = true;
            this.Name = "GarmentPos";
            this.Text = "Sale Pos";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Pos2_Load);
            this.Shown += new System.EventHandler(this.Pos2_Shown);
            this.VisibleChanged += new System.EventHandler(this.Pos2_VisibleChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Pos2_KeyDown);
            this.panelTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalTax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurDt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_InvTax)).EndInit();
            this.PanelRemarks.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.contextMenuBar1)).EndInit();
            this.panelRemEnd.ResumeLayout(false);
            this.PanelPrd.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DgvPrd)).EndInit();
            this.PanelStockDetl.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.PanelStkDtl2.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DgvBatch)).EndInit();
            this.PanelChkLDgv.ResumeLayout(false);
            this.cmsGrdClm.ResumeLayout(false);
            this.panelClmnSet.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGVSaleInv)).EndInit();
            this.cmStype.ResumeLayout(false);
            this.panelBtn.ResumeLayout(false);
            this.PanelGrpSbil.ResumeLayout(false);
            this.PanelGrpSbil.PerformLayout();
            this.contxMnuStrpDefault1.ResumeLayout(false);
            this.panelInvMast.ResumeLayout(false);
            this.panelBillNo.ResumeLayout(false);
            this.panelPaient.ResumeLayout(false);
            this.panelPatientName.ResumeLayout(false);
            this.panelp.ResumeLayout(false);
            this.panelSubTot.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtsubtotal)).EndInit();
            this.panelTot.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DgvBarCD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInvDt)).EndInit();
            this.panelD.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtrt)).EndInit();
            this.panelDisc.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtdsc)).EndInit();
            this.panelDiscAmt.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtDscAmt)).EndInit();
            this.panelTotAmt.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txttot)).EndInit();
            this.panel2.ResumeLayout(false);
            this.PanelStkDtlB.ResumeLayout(false);
            this.PanelParty.ResumeLayout(false);
            this.PanelPart.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dblDisc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DgvParty)).EndInit();
            this.PanelPButton.ResumeLayout(false);
            this.panelPartyTop.ResumeLayout(false);
            this.PanelFind.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvsale)).EndInit();
            this.cntxMenuSort1.ResumeLayout(false);
            this.panelFindTop.ResumeLayout(false);
            this.panelFindTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MskTDt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MskFDt)).EndInit();
            this.panelSerch.ResumeLayout(false);
            this.Panel_StockInfo.ResumeLayout(false);
            this.PanelCompany.ResumeLayout(false);
            this.PanelStkTop.ResumeLayout(false);
            this.exPanFormula.ResumeLayout(false);
            this.panelStkFormula.ResumeLayout(false);
            this.grpBox_Rate2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtR2Rt)).EndInit();
            this.grpBox_Rate1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtR1Rt)).EndInit();
            this.grpBox_TrRate.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtTrnRt)).EndInit();
            this.grpBox_StkRate.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtStkrt)).EndInit();
            this.grpBox_SaleRate.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtSlrt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRate1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRate2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOpStk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTrRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMrp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numStkRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSaleRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBox)).EndInit();
            this.panel_Check.ResumeLayout(false);
            this.PanelStkButton.ResumeLayout(false);
            this.panelPrdTop1.ResumeLayout(false);
            this.PanelDoctor.ResumeLayout(false);
            this.PanelDoc.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDoctor)).EndInit();
            this.panelEx2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).EndInit();
            this.panelEx1.ResumeLayout(false);
            this.ResumeLayout(false);
            #endregion
        }
        #endregion
    }
}
