using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Web.Script.Serialization;

using DevComponents.DotNetBar.Metro;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.Rendering;
using DevComponents.Editors;
using DevComponents.DotNetBar;
using DevComponents.Editors.DateTimeAdv;

using Fenlevio.Reports;
using Ionic.Zip;

using System.Data.Sql;
using MySql.Data.MySqlClient;

namespace Fenlevio.Entry
{
    public partial class SalesSqlite : System.Windows.Forms.Form
    {
        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart4()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();

            this.lblInvDiry.BackgroundStyle.CornerType =
                DevComponents.DotNetBar.eCornerType.Square;
            this.lblInvDiry.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblInvDiry.Font = new System.Drawing.Font("Arial", 9.0F,
                System.Drawing.FontStyle.Bold);
            this.lblInvDiry.ForeColor =
                System.Drawing.Color.FromArgb(((int)(((byte)(192)))),
                ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.lblInvDiry.Location = new System.Drawing.Point(0, 0);
            this.lblInvDiry.Name = "lblInvDiry";
            this.lblInvDiry.Size = new System.Drawing.Size(392, 21);
            this.lblInvDiry.TabIndex = 0;

            //// PanelStkDtlB
            this.PanelStkDtlB.AllowDrop = true;
            this.PanelStkDtlB.CanvasColor = System.Drawing.Color.Transparent;
            this.PanelStkDtlB.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PanelStkDtlB.Controls.Add(this.panel1);
            this.PanelStkDtlB.Controls.Add(this.panel2);
            this.PanelStkDtlB.Dock = System.Windows.Forms.DockStyle.Left;
            this.PanelStkDtlB.Location = new System.Drawing.Point(0, 0);
            this.PanelStkDtlB.Name = "PanelStkDtlB";
            this.PanelStkDtlB.Size = new System.Drawing.Size(183, 21);
            this.PanelStkDtlB.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelStkDtlB.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            this.PanelStkDtlB.Style.BackColor2.Color = System.Drawing.Color.White;
            this.PanelStkDtlB.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelStkDtlB.Style.BorderWidth = 0;
            this.PanelStkDtlB.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelStkDtlB.Style.GradientAngle = 90;
            this.PanelStkDtlB.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelStkDtlB.TabIndex = 212;

            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.lblTaxPB);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(137, 21);
            this.panel1.TabIndex = 218;

            this.lblTaxPB.BackColor = System.Drawing.Color.Transparent;
            this.lblTaxPB.BackgroundStyle.Class = "";
            this.lblTaxPB.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblTaxPB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTaxPB.Location = new System.Drawing.Point(0, 0);
            this.lblTaxPB.Name = "lblTaxPB";
            this.lblTaxPB.Size = new System.Drawing.Size(133, 17);
            this.lblTaxPB.TabIndex = 1;
            this.lblTaxPB.TextAlignment = System.Drawing.StringAlignment.Center;

            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel2.Controls.Add(this.lblStockB);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel2.Location = new System.Drawing.Point(137, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(46, 21);
            this.panel2.TabIndex = 219;

            this.lblStockB.BackColor = System.Drawing.Color.Transparent;
            this.lblStockB.BackgroundStyle.Class = "";
            this.lblStockB.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblStockB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblStockB.Font = new System.Drawing.Font("Arial", 9.0F,
                System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStockB.Location = new System.Drawing.Point(0, 0);
            this.lblStockB.Name = "lblStockB";
            this.lblStockB.Size = new System.Drawing.Size(42, 17);
            this.lblStockB.TabIndex = 1;
            this.lblStockB.TextAlignment = System.Drawing.StringAlignment.Center;

            this.txtnote.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.txtnote.Border.Class = "TextBoxBorder";
            this.txtnote.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtnote.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txtnote.Font = new System.Drawing.Font("Arial", 10F);
            this.txtnote.Location = new System.Drawing.Point(0, 88);
            this.txtnote.Name = "txtnote";
            this.txtnote.Size = new System.Drawing.Size(575, 23);
            this.txtnote.TabIndex = 214;
            this.txtnote.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtnote.WatermarkColor = System.Drawing.SystemColors.ControlDarkDark;
            this.txtnote.WatermarkText = "Note :";

            this.txtnote.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtnote_KeyDown);
            this.txtnote.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtnote_KeyPress);
            this.txtnote.Leave += new System.EventHandler(this.txtnote_Leave);

            // 
            // PanelDrNote
            // 
            this.PanelDrNote.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelDrNote.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PanelDrNote.Controls.Add(this.DgvDrNote);
            this.PanelDrNote.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelDrNote.Location = new System.Drawing.Point(0, 0);
            this.PanelDrNote.Name = "PanelDrNote";
            this.PanelDrNote.Size = new System.Drawing.Size(575, 111);
            this.PanelDrNote.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelDrNote.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PanelDrNote.Style.BackColor2.Color = System.Drawing.Color.White;
            this.PanelDrNote.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelDrNote.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelDrNote.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelDrNote.Style.GradientAngle = 90;
            this.PanelDrNote.TabIndex = 213;
            this.PanelDrNote.Text = "panelEx1";
            this.PanelDrNote.Visible = false;
            // 
            // DgvDrNote
            // 
            this.DgvDrNote.AllowUserToAddRows = false;
            this.DgvDrNote.AllowUserToDeleteRows = false;
            this.DgvDrNote.AllowUserToOrderColumns = true;
            this.DgvDrNote.AllowUserToResizeRows = false;
            this.DgvDrNote.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DgvDrNote.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.DgvDrNote.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle26.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle26.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle26.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle26.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle26.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle26.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgvDrNote.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle26;
            this.DgvDrNote.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgvDrNote.ColumnHeadersVisible = false;
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle27.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle27.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle27.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle27.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle27.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle27.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DgvDrNote.DefaultCellStyle = dataGridViewCellStyle27;
            this.DgvDrNote.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DgvDrNote.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.DgvDrNote.Location = new System.Drawing.Point(0, 0);
            this.DgvDrNote.Name = "DgvDrNote";
            this.DgvDrNote.ReadOnly = true;
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle28.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle28.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle28.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle28.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle28.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle28.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgvDrNote.RowHeadersDefaultCellStyle = dataGridViewCellStyle28;
            this.DgvDrNote.RowHeadersVisible = false;
            this.DgvDrNote.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DgvDrNote.Size = new System.Drawing.Size(575, 111);
            this.DgvDrNote.TabIndex = 206;

            this.DgvDrNote.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvDrNote_CellDoubleClick);
            this.DgvDrNote.RowLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvDrNote_RowLeave);
            this.DgvDrNote.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DgvDrNote_KeyPress);
            // 
            // panelSubTot
            // 
            this.panelSubTot.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelSubTot.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelSubTot.Controls.Add(this.txtCrNote);
            this.panelSubTot.Controls.Add(this.txtDrNote);
            this.panelSubTot.Controls.Add(this.txtCrAmt);
            this.panelSubTot.Controls.Add(this.txtDrAmt);
            this.panelSubTot.Controls.Add(this.txtrt);
            this.panelSubTot.Controls.Add(this.txttot);
            this.panelSubTot.Controls.Add(this.txtsubtotal);
            this.panelSubTot.Controls.Add(this.txtdsc);
            this.panelSubTot.Controls.Add(this.labelX10);
            this.panelSubTot.Controls.Add(this.txttras);
            this.panelSubTot.Controls.Add(this.labelX9);
            this.panelSubTot.Controls.Add(this.labelX8);
            this.panelSubTot.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelSubTot.Location = new System.Drawing.Point(575, 0);
            this.panelSubTot.Name = "panelSubTot";
            this.panelSubTot.Size = new System.Drawing.Size(268, 111);
            this.panelSubTot.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelSubTot.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelSubTot.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelSubTot.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelSubTot.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelSubTot.Style.GradientAngle = 90;
            this.panelSubTot.TabIndex = 62;
            // 
            // txtCrNote
            // 
            this.txtCrNote.BackColor = System.Drawing.Color.White;
            this.txtCrNote.Border.Class = "TextBoxBorder";
            this.txtCrNote.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCrNote.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCrNote.Location = new System.Drawing.Point(0, 66);
            this.txtCrNote.Name = "txtCrNote";
            this.txtCrNote.Size = new System.Drawing.Size(160, 20);
            this.txtCrNote.TabIndex = 16;
            this.txtCrNote.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtCrNote.WatermarkText = "Cr. Note";

            this.txtCrNote.TextChanged += new System.EventHandler(this.txtCrNote_TextChanged);
            this.txtCrNote.Enter += new System.EventHandler(this.txtCrNote_Enter);
            this.txtCrNote.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCrNote_KeyDown);
            this.txtCrNote.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCrNote_KeyPress);
            // 
            // txtDrNote
            // 
            this.txtDrNote.BackColor = System.Drawing.Color.White;
            this.txtDrNote.Border.Class = "TextBoxBorder";
            this.txtDrNote.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtDrNote.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDrNote.Location = new System.Drawing.Point(0, 45);
            this.txtDrNote.Name = "txtDrNote";
            this.txtDrNote.Size = new System.Drawing.Size(160, 20);
            this.txtDrNote.TabIndex = 14;
            this.txtDrNote.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtDrNote.WatermarkText = "Dr. Note";

            this.txtDrNote.TextChanged += new System.EventHandler(this.txtDrNote_TextChanged);
            this.txtDrNote.Enter += new System.EventHandler(this.txtDrNote_Enter);
            this.txtDrNote.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDrNote_KeyDown);
            this.txtDrNote.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDrNote_KeyPress);
            // 
            // txtCrAmt
            // 
            this.txtCrAmt.BackColor = System.Drawing.Color.White;
            this.txtCrAmt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtCrAmt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCrAmt.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtCrAmt.DisabledBackColor = System.Drawing.Color.White;
            this.txtCrAmt.Increment = 1;
            this.txtCrAmt.Location = new System.Drawing.Point(165, 66);
            this.txtCrAmt.Name = "txtCrAmt";
            this.txtCrAmt.ShowUpDown = true;
            this.txtCrAmt.Size = new System.Drawing.Size(100, 20);
            this.txtCrAmt.TabIndex = 17;

            this.txtCrAmt.ValueChanged += new System.EventHandler(this.txtCrAmt_ValueChanged);
            this.txtCrAmt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCrAmt_KeyPress);
            this.txtCrAmt.Leave += new System.EventHandler(this.txtCrAmt_Leave);
            // 
            // txtDrAmt
            // 
            this.txtDrAmt.BackColor = System.Drawing.Color.White;
            this.txtDrAmt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtDrAmt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtDrAmt.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtDrAmt.DisabledBackColor = System.Drawing.Color.White;
            this.txtDrAmt.Increment = 1;
            this.txtDrAmt.Location = new System.Drawing.Point(165, 45);
            this.txtDrAmt.Name = "txtDrAmt";
            this.txtDrAmt.ShowUpDown = true;
            this.txtDrAmt.Size = new System.Drawing.Size(100, 20);
            this.txtDrAmt.TabIndex = 15;

            this.txtDrAmt.ValueChanged += new System.EventHandler(this.txtDrAmt_ValueChanged);
            this.txtDrAmt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDrAmt_KeyPress);
            this.txtDrAmt.Leave += new System.EventHandler(this.txtDrAmt_Leave);
            // 
            // txtrt
            // 
            this.txtrt.BackColor = System.Drawing.Color.White;
            this.txtrt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtrt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtrt.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtrt.DisabledBackColor = System.Drawing.Color.White;
            this.txtrt.Increment = 1;
            this.txtrt.Location = new System.Drawing.Point(165, 24);
            this.txtrt.MinValue = 0;
            this.txtrt.Name = "txtrt";
            this.txtrt.ShowUpDown = true;
            this.txtrt.Size = new System.Drawing.Size(100, 20);
            this.txtrt.TabIndex = 13;

            this.txtrt.ValueChanged += new System.EventHandler(this.txtrt_ValueChanged);
            this.txtrt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtrt_KeyPress);
            this.txtrt.Leave += new System.EventHandler(this.txtrt_Leave);
            // 
            // txttot
            // 
            this.txttot.BackColor = System.Drawing.Color.White;
            this.txttot.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txttot.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txttot.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txttot.DisabledBackColor = System.Drawing.Color.White;
            this.txttot.DisabledForeColor = System.Drawing.Color.Blue;
            this.txttot.Enabled = false;
            this.txttot.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F,
                System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txttot.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.txttot.Increment = 1;
            this.txttot.Location = new System.Drawing.Point(165, 87);
            this.txttot.Name = "txttot";
            this.txttot.Size = new System.Drawing.Size(100, 23);
            this.txttot.TabIndex = 72;

            this.txttot.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txttot_KeyPress);
            // 
            // txtsubtotal
            // 
            this.txtsubtotal.BackColor = System.Drawing.Color.White;
            this.txtsubtotal.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtsubtotal.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtsubtotal.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtsubtotal.DisabledBackColor = System.Drawing.Color.White;
            this.txtsubtotal.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtsubtotal.Enabled = false;
            this.txtsubtotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F,
                System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtsubtotal.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.txtsubtotal.Increment = 1;
            this.txtsubtotal.Location = new System.Drawing.Point(165, 3);
            this.txtsubtotal.Name = "txtsubtotal";
            this.txtsubtotal.Size = new System.Drawing.Size(100, 20);
            this.txtsubtotal.TabIndex = 71;

            this.txtsubtotal.ValueChanged += new System.EventHandler(this.txtsubtotal_ValueChanged);
            this.txtsubtotal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtsubtotal_KeyPress);
            // 
            // txtdsc
            // 
            this.txtdsc.BackColor = System.Drawing.Color.White;
            this.txtdsc.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtdsc.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtdsc.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtdsc.DisabledBackColor = System.Drawing.Color.White;
            this.txtdsc.Increment = 1;
            this.txtdsc.Location = new System.Drawing.Point(50, 3);
            this.txtdsc.MaxValue = 99.99;
            this.txtdsc.MinValue = -99.99;
            this.txtdsc.Name = "txtdsc";
            this.txtdsc.ShowUpDown = true;
            this.txtdsc.Size = new System.Drawing.Size(51, 20);
            this.txtdsc.TabIndex = 11;

            this.txtdsc.ValueChanged += new System.EventHandler(this.txtdsc_ValueChanged);
            this.txtdsc.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtdsc_KeyPress);
            // 
            // labelX10
            // 
            this.labelX10.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelX10.BackgroundStyle.Class = "";
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.Font = new System.Drawing.Font("Arial", 9F,
                System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX10.Location = new System.Drawing.Point(100, 86);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(65, 20);
            this.labelX10.TabIndex = 69;
            this.labelX10.Text = "TOTAL :";
            this.labelX10.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txttras
            // 
            this.txttras.BackColor = System.Drawing.Color.White;
            this.txttras.Border.Class = "TextBoxBorder";
            this.txttras.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txttras.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txttras.Location = new System.Drawing.Point(50, 24);
            this.txttras.Name = "txttras";
            this.txttras.Size = new System.Drawing.Size(110, 20);
            this.txttras.TabIndex = 12;
            this.txttras.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txttras.WatermarkColor = System.Drawing.SystemColors.ControlDarkDark;
            this.txttras.WatermarkText = "Transport";

            this.txttras.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txttras_KeyPress);
            // 
            // labelX9
            // 
            this.labelX9.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelX9.BackgroundStyle.Class = "";
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Font = new System.Drawing.Font("Arial", 9F,
                System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX9.Location = new System.Drawing.Point(0, 2);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(50, 20);
            this.labelX9.TabIndex = 67;
            this.labelX9.Text = "Disc % :";
            this.labelX9.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX8
            // 
            this.labelX8.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelX8.BackgroundStyle.Class = "";
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Font = new System.Drawing.Font("Arial", 9F,
                System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX8.Location = new System.Drawing.Point(100, 2);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(65, 20);
            this.labelX8.TabIndex = 66;
            this.labelX8.Text = "Sub Total :";
            this.labelX8.TextAlignment = System.Drawing.StringAlignment.Far;

            this.cmsGrdClm.DropShadowEnabled = false;
            this.cmsGrdClm.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.cmsGrdClm.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.tSMI_Save, this.cancelToolStripMenuItem });
            this.cmsGrdClm.Name = "cmsGrdClm";
            this.cmsGrdClm.ShowImageMargin = false;
            this.cmsGrdClm.Size = new System.Drawing.Size(89, 48);
            this.cmsGrdClm.Text = "GrdClm";

            this.tSMI_Save.Name = "tSMI_Save";
            this.tSMI_Save.Size = new System.Drawing.Size(88, 22);
            this.tSMI_Save.Text = "Save";
            this.tSMI_Save.Click += new System.EventHandler(this.tSMI_Save_Click);

            this.cancelToolStripMenuItem.Name = "cancelToolStripMenuItem";
            this.cancelToolStripMenuItem.Size = new System.Drawing.Size(88, 22);
            this.cancelToolStripMenuItem.Text = "Cancel";
            this.cancelToolStripMenuItem.Click += new System.EventHandler(this.cancelToolStripMenuItem_Click);
            // 
            // panelbutn
            // 
            this.panelbutn.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelbutn.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelbutn.Controls.Add(this.btnFind);
            this.panelbutn.Controls.Add(this.btnsave);
            this.panelbutn.Controls.Add(this.btncancel);
            this.panelbutn.Controls.Add(this.btn_Print);
            this.panelbutn.Controls.Add(this.lblMsg);
            this.panelbutn.Controls.Add(this.btnNext);
            this.panelbutn.Controls.Add(this.btnPrev);
            this.panelbutn.Controls.Add(this.PanelGrpSbil);
            this.panelbutn.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelbutn.Location = new System.Drawing.Point(0, 501);
            this.panelbutn.Name = "panelbutn";
            this.panelbutn.Size = new System.Drawing.Size(843, 22);
            this.panelbutn.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelbutn.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelbutn.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelbutn.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelbutn.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelbutn.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelbutn.Style.GradientAngle = 90;
            this.panelbutn.TabIndex = 1;
            this.panelbutn.DoubleClick += new System.EventHandler(this.panelbutn_DoubleClick);
            // 
            // btnFind
            // 
            this.btnFind.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnFind.CallBasePaintBackground = true;
            this.btnFind.ColorTable = DevComponents.DotNetBar.eButtonColor.MagentaWithBackground;
            this.btnFind.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnFind.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnFind.Location = new System.Drawing.Point(629, 0);
            this.btnFind.Name = "btnFind";
            this.btnFind.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F3);
            this.btnFind.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlF);
            this.btnFind.Size = new System.Drawing.Size(54, 22);
            this.btnFind.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnFind.TabIndex = 21;
            this.btnFind.Text = "&Find";
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            this.btnFind.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnFind_MouseDown);
            // 
            // btnsave
            // 
            this.btnsave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnsave.CallBasePaintBackground = true;
            this.btnsave.ColorTable = DevComponents.DotNetBar.eButtonColor.MagentaWithBackground;
            this.btnsave.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnsave.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnsave.Location = new System.Drawing.Point(683, 0);
            this.btnsave.Name = "btnsave";
            this.btnsave.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlS);
            this.btnsave.Size = new System.Drawing.Size(57, 22);
            this.btnsave.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnsave.TabIndex = 18;
            this.btnsave.Text = "&Save";
            this.btnsave.Click += new System.EventHandler(this.btnsave_Click);
            // 
            // btncancel
            // 
            this.btncancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btncancel.CallBasePaintBackground = true;
            this.btncancel.ColorTable = DevComponents.DotNetBar.eButtonColor.MagentaWithBackground;
            this.btncancel.Dock = System.Windows.Forms.DockStyle.Right;
            this.btncancel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btncancel.Location = new System.Drawing.Point(740, 0);
            this.btncancel.Name = "btncancel";
            this.btncancel.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlC);
            this.btncancel.Size = new System.Drawing.Size(54, 22);
            this.btncancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btncancel.TabIndex = 19;
            this.btncancel.Text = "&Cancel";
            this.btncancel.Click += new System.EventHandler(this.btncancel_Click);
            // 
            // btn_Print
            // 
            this.btn_Print.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_Print.CallBasePaintBackground = true;
            this.btn_Print.ColorTable = DevComponents.DotNetBar.eButtonColor.MagentaWithBackground;
            this.btn_Print.Dock = System.Windows.Forms.DockStyle.Right;
            this.btn_Print.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btn_Print.Location = new System.Drawing.Point(794, 0);
            this.btn_Print.Name = "btn_Print";
            this.btn_Print.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlP);
            this.btn_Print.Size = new System.Drawing.Size(49, 22);
            this.btn_Print.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btn_Print.TabIndex = 20;
            this.btn_Print.Text = "&Print";
            this.btn_Print.Click += new System.EventHandler(this.btn_Print_Click);
            this.btn_Print.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_Print_MouseDown);
            // 
            // lblMsg
            // 
            this.lblMsg.BackgroundStyle.Class = "";
            this.lblMsg.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblMsg.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblMsg.Font = new System.Drawing.Font("Arial", 10F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMsg.Location = new System.Drawing.Point(269, 0);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new System.Drawing.Size(211, 22);
            this.lblMsg.TabIndex = 51;
            // 
            // btnNext
            // 
            this.btnNext.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnNext.CallBasePaintBackground = true;
            this.btnNext.ColorTable = DevComponents.DotNetBar.eButtonColor.MagentaWithBackground;
            this.btnNext.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnNext.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnNext.Location = new System.Drawing.Point(215, 0);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(54, 22);
            this.btnNext.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnNext.TabIndex = 52;
            this.btnNext.Text = "Next";
            this.btnNext.Visible = false;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnPrev
            // 
            this.btnPrev.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPrev.CallBasePaintBackground = true;
            this.btnPrev.ColorTable = DevComponents.DotNetBar.eButtonColor.MagentaWithBackground;
            this.btnPrev.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnPrev.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnPrev.Location = new System.Drawing.Point(161, 0);
            this.btnPrev.Name = "btnPrev";
            this.btnPrev.Size = new System.Drawing.Size(54, 22);
            this.btnPrev.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnPrev.TabIndex = 53;
            this.btnPrev.Text = "Prev";
            this.btnPrev.Visible = false;
            this.btnPrev.Click += new System.EventHandler(this.btnPrev_Click);
            // 
            // PanelGrpSbil
            // 
            this.PanelGrpSbil.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelGrpSbil.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.PanelGrpSbil.Controls.Add(this.rbtnSb5);
            this.PanelGrpSbil.Controls.Add(this.rbtnSb4);
            this.PanelGrpSbil.Controls.Add(this.rbtnSb3);
            this.PanelGrpSbil.Controls.Add(this.rbtnSb2);
            this.PanelGrpSbil.Controls.Add(this.rbtnSb1);
            this.PanelGrpSbil.Dock = System.Windows.Forms.DockStyle.Left;
            this.PanelGrpSbil.Location = new System.Drawing.Point(0, 0);
            this.PanelGrpSbil.Name = "PanelGrpSbil";
            this.PanelGrpSbil.Size = new System.Drawing.Size(161, 22);
            this.PanelGrpSbil.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.PanelGrpSbil.Style.BackColorGradientAngle = 90;
            this.PanelGrpSbil.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PanelGrpSbil.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelGrpSbil.Style.BorderLeftWidth = 1;
            this.PanelGrpSbil.Style.BorderRightWidth = 1;
            this.PanelGrpSbil.Style.BorderTopWidth = 1;
            this.PanelGrpSbil.Style.Class = "";
            this.PanelGrpSbil.Style.CornerDiameter = 4;
            this.PanelGrpSbil.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.PanelGrpSbil.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.PanelGrpSbil.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelGrpSbil.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.PanelGrpSbil.StyleMouseDown.Class = "";
            this.PanelGrpSbil.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.PanelGrpSbil.StyleMouseOver.Class = "";
            this.PanelGrpSbil.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.PanelGrpSbil.TabIndex = 23;
            this.PanelGrpSbil.Visible = false;
            // 
            // rbtnSb5
            // 
            this.rbtnSb5.AutoSize = true;
            this.rbtnSb5.Dock = System.Windows.Forms.DockStyle.Left;
            this.rbtnSb5.Location = new System.Drawing.Point(124, 0);
            this.rbtnSb5.Name = "rbtnSb5";
            this.rbtnSb5.Size = new System.Drawing.Size(31, 22);
            this.rbtnSb5.TabIndex = 4;
            this.rbtnSb5.TabStop = true;
            this.rbtnSb5.Text = "5";
            this.rbtnSb5.UseVisualStyleBackColor = true;
            this.rbtnSb5.Visible = false;

            this.rbtnSb5.CheckedChanged += new System.EventHandler(this.rbtnSb5_CheckedChanged);
            // 
            // rbtnSb4
            // 
            this.rbtnSb4.AutoSize = true;
            this.rbtnSb4.Dock = System.Windows.Forms.DockStyle.Left;
            this.rbtnSb4.Location = new System.Drawing.Point(93, 0);
            this.rbtnSb4.Name = "rbtnSb4";
            this.rbtnSb4.Size = new System.Drawing.Size(31, 22);
            this.rbtnSb4.TabIndex = 3;
            this.rbtnSb4.TabStop = true;
            this.rbtnSb4.Text = "4";
            this.rbtnSb4.UseVisualStyleBackColor = true;
            this.rbtnSb4.Visible = false;

            this.rbtnSb4.CheckedChanged += new System.EventHandler(this.rbtnSb4_CheckedChanged);
            // 
            // rbtnSb3
            // 
            this.rbtnSb3.AutoSize = true;
            this.rbtnSb3.Dock = System.Windows.Forms.DockStyle.Left;
            this.rbtnSb3.Location = new System.Drawing.Point(62, 0);
            this.rbtnSb3.Name = "rbtnSb3";
            this.rbtnSb3.Size = new System.Drawing.Size(31, 22);
            this.rbtnSb3.TabIndex = 2;
            this.rbtnSb3.TabStop = true;
            this.rbtnSb3.Text = "3";
            this.rbtnSb3.UseVisualStyleBackColor = true;
            this.rbtnSb3.Visible = false;

            this.rbtnSb3.CheckedChanged += new System.EventHandler(this.rbtnSb3_CheckedChanged);
            // 
            // rbtnSb2
            // 
            this.rbtnSb2.AutoSize = true;
            this.rbtnSb2.Dock = System.Windows.Forms.DockStyle.Left;
            this.rbtnSb2.Location = new System.Drawing.Point(31, 0);
            this.rbtnSb2.Name = "rbtnSb2";
            this.rbtnSb2.Size = new System.Drawing.Size(31, 22);
            this.rbtnSb2.TabIndex = 1;
            this.rbtnSb2.TabStop = true;
            this.rbtnSb2.Text = "2";
            this.rbtnSb2.UseVisualStyleBackColor = true;
            this.rbtnSb2.Visible = false;

            this.rbtnSb2.CheckedChanged += new System.EventHandler(this.rbtnSb2_CheckedChanged);
            // 
            // rbtnSb1
            // 
            this.rbtnSb1.AutoSize = true;
            this.rbtnSb1.Dock = System.Windows.Forms.DockStyle.Left;
            this.rbtnSb1.Location = new System.Drawing.Point(0, 0);
            this.rbtnSb1.Name = "rbtnSb1";
            this.rbtnSb1.Size = new System.Drawing.Size(31, 22);
            this.rbtnSb1.TabIndex = 0;
            this.rbtnSb1.TabStop = true;
            this.rbtnSb1.Text = "1";
            this.rbtnSb1.UseVisualStyleBackColor = true;

            this.rbtnSb1.CheckedChanged += new System.EventHandler(this.rbtnSb1_CheckedChanged);
            // 
            // PanelFind
            // 
            this.PanelFind.Controls.Add(this.dgvsale);
            this.PanelFind.Controls.Add(this.ribbonBar1);
            this.PanelFind.Location = new System.Drawing.Point(80, 117);
            this.PanelFind.Name = "PanelFind";
            this.PanelFind.Size = new System.Drawing.Size(606, 53);
            this.PanelFind.TabIndex = 99;

            // 
            // dgvsale
            // 
            this.dgvsale.AllowUserToAddRows = false;
            this.dgvsale.AllowUserToDeleteRows = false;
            this.dgvsale.AllowUserToOrderColumns = true;
            this.dgvsale.AllowUserToResizeColumns = false;
            this.dgvsale.AllowUserToResizeRows = false;
            this.dgvsale.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle29.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle29.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle29.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle29.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle29.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle29.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvsale.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle29;
            this.dgvsale.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvsale.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.ColSelect });
            this.dgvsale.ContextMenuStrip = cntxMenuSort1;
            dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle30.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle30.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle30.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle30.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle30.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle30.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvsale.DefaultCellStyle = dataGridViewCellStyle30;
            this.dgvsale.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvsale.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))),
                ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvsale.Location = new System.Drawing.Point(0, 22);
            this.dgvsale.Name = "dgvsale";
            this.dgvsale.ReadOnly = true;
            dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle31.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle31.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle31.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle31.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle31.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle31.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvsale.RowHeadersDefaultCellStyle = dataGridViewCellStyle31;
            this.dgvsale.RowHeadersVisible = false;
            this.dgvsale.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvsale.Size = new System.Drawing.Size(606, 31);
            this.dgvsale.TabIndex = 43;
            this.dgvsale.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvsale_CellClick);
            this.dgvsale.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvsale_CellDoubleClick);
            this.dgvsale.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.dgvsale_RowStateChanged);
            this.dgvsale.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvsale_KeyDown);
            // 
            // ColSelect
            // 
            this.ColSelect.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColSelect.FalseValue = "0";
            this.ColSelect.FillWeight = 40F;
            this.ColSelect.HeaderText = "Select";
            this.ColSelect.Name = "ColSelect";
            this.ColSelect.ReadOnly = true;
            this.ColSelect.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColSelect.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.ColSelect.TrueValue = "1";
            this.ColSelect.Width = 40;
            // cntxMenuSort1
            this.cntxMenuSort1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.dateWiseSortInvoiceToolStripMenuItem, this.toolStripMenuItem6, this.refreshDataToolStripMenuItem, this.toolStripMenuItem9, this.toolStripMenuItem11, this.toolStripMenuItem12, this.cmSendEmail, this.toolStripMenuItem10, this.uploadDataToolStripMenuItem });
            this.cntxMenuSort1.Name = "cntxMenuSort1";
            this.cntxMenuSort1.ShowImageMargin = false;
            this.cntxMenuSort1.Size = new System.Drawing.Size(178, 138);
            this.cntxMenuSort1.VisibleChanged += new System.EventHandler(this.cntxMenuSort1_VisibleChanged);

            this.dateWiseSortInvoiceToolStripMenuItem.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.dateWiseSortInvoiceToolStripMenuItem.Name = "dateWiseSortInvoiceToolStripMenuItem";
            this.dateWiseSortInvoiceToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
            this.dateWiseSortInvoiceToolStripMenuItem.Text = "Date Wise Sort Invoice";
            this.dateWiseSortInvoiceToolStripMenuItem.Click += new System.EventHandler(this.dateWiseSortInvoiceToolStripMenuItem_Click);

            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(174, 6);

            this.refreshDataToolStripMenuItem.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.refreshDataToolStripMenuItem.Name = "refreshDataToolStripMenuItem";
            this.refreshDataToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
            this.refreshDataToolStripMenuItem.Text = "Refresh Data";
            this.refreshDataToolStripMenuItem.Click += new System.EventHandler(this.refreshDataToolStripMenuItem_Click);

            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Size = new System.Drawing.Size(174, 6);

            this.toolStripMenuItem11.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.toolStripMenuItem11.Name = "toolStripMenuItem11";
            this.toolStripMenuItem11.Size = new System.Drawing.Size(177, 22);
            this.toolStripMenuItem11.Text = "Remove Invoice";
            this.toolStripMenuItem11.Click += new System.EventHandler(this.toolStripMenuItem11_Click);

            this.toolStripMenuItem12.Name = "toolStripMenuItem12";
            this.toolStripMenuItem12.Size = new System.Drawing.Size(174, 6);

            this.cmSendEmail.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.cmSendEmail.Name = "cmSendEmail";
            this.cmSendEmail.Size = new System.Drawing.Size(177, 22);
            this.cmSendEmail.Text = "Send To Email";
            this.cmSendEmail.Click += new System.EventHandler(this.cmSendEmail_Click);

            this.toolStripMenuItem10.Name = "toolStripMenuItem10";
            this.toolStripMenuItem10.Size = new System.Drawing.Size(174, 6);

            this.uploadDataToolStripMenuItem.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.uploadDataToolStripMenuItem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.uploadDataToolStripMenuItem.Name = "uploadDataToolStripMenuItem";
            this.uploadDataToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
            this.uploadDataToolStripMenuItem.Text = "Upload Sales Data";
            this.uploadDataToolStripMenuItem.Click += new System.EventHandler(this.uploadDataToolStripMenuItem_Click);
            // 
            // ribbonBar1
            // 
            this.ribbonBar1.AutoOverflowEnabled = true;
            this.ribbonBar1.BackgroundMouseOverStyle.Class = "";
            this.ribbonBar1.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar1.BackgroundStyle.Class = "";
            this.ribbonBar1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar1.ContainerControlProcessDialogKey = true;
            this.ribbonBar1.Controls.Add(this.MskTDt);
            this.ribbonBar1.Controls.Add(this.labelX11);
            this.ribbonBar1.Controls.Add(this.MskFDt);
            this.ribbonBar1.Controls.Add(this.txtfind);
            this.ribbonBar1.Controls.Add(this.labelX6);
            this.ribbonBar1.Controls.Add(this.cmbMfgName);
            this.ribbonBar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ribbonBar1.Location = new System.Drawing.Point(0, 0);
            this.ribbonBar1.Name = "ribbonBar1";
            this.ribbonBar1.Size = new System.Drawing.Size(606, 22);
            this.ribbonBar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ribbonBar1.TabIndex = 10009;
            this.ribbonBar1.TitleStyle.Class = "";
            this.ribbonBar1.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar1.TitleStyleMouseOver.Class = "";
            this.ribbonBar1.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // MskTDt
            // 
            this.MskTDt.AntiAlias = true;
            this.MskTDt.AutoAdvance = true;
            this.MskTDt.AutoOffFreeTextEntry = true;
            this.MskTDt.AutoSelectDate = true;
            this.MskTDt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.MskTDt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
        }
        #endregion
    }
}
