using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
using Fenlevio.Properties;
using DevComponents.DotNetBar;
using Microsoft.Win32;
using Ionic.Zip;

namespace Fenlevio.LoginFrm
{
    public partial class MenuSetup : Form
    {
        /// <summary>
        /// Finishes control setup, then ends init and resumes layout for all containers.
        /// </summary>
        private void InitializeComponentPart4()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            btnCanPWBO.TabIndex = 217;
            btnCanPWBO.Text = ("Cancel");
            this.btnCanPWBO.Click += new System.EventHandler(this.btnCanPWBO_Click);
            // 
            // txtPartyName
            // 
            this.txtPartyName.Border.Class = "TextBoxBorder";
            this.txtPartyName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPartyName.CharacterCasing = CharacterCasing.Upper;
            this.txtPartyName.Dock = DockStyle.Left;
            this.txtPartyName.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txtPartyName.FocusHighlightEnabled = true;
            this.txtPartyName.Location = new System.Drawing.Point(0, 0);
            this.txtPartyName.MaxLength = 50;
            this.txtPartyName.Name = "txtPartyName";
            this.txtPartyName.Size = new System.Drawing.Size(302, 20);
            this.txtPartyName.TabIndex = 215;
            this.txtPartyName.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtPartyName.TextChanged += new System.EventHandler(this.txtPartyName_TextChanged);
            this.txtPartyName.Enter += new System.EventHandler(this.txtPartyName_Enter);
            this.txtPartyName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPartyName_KeyDown);
            this.txtPartyName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPartyName_KeyPress);
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelX1.Location = new System.Drawing.Point(0, 0);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(421, 23);
            this.labelX1.TabIndex = 217;
            this.labelX1.Text = "Generete continuous bill no for party";

            // 
            // PanelParty
            // 
            this.PanelParty.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelParty.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PanelParty.Controls.Add(this.DgvParty);
            this.PanelParty.Location = new System.Drawing.Point(4, 45);
            this.PanelParty.Name = "PanelParty";
            this.PanelParty.Size = new System.Drawing.Size(301, 12);
            this.PanelParty.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelParty.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PanelParty.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.PanelParty.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelParty.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelParty.Style.GradientAngle = 90;
            this.PanelParty.TabIndex = 212;
            this.PanelParty.Text = "panelEx1";
            this.PanelParty.Visible = false;
            // 
            // DgvParty
            // 
            this.DgvParty.AllowUserToAddRows = false;
            this.DgvParty.AllowUserToDeleteRows = false;
            this.DgvParty.AllowUserToResizeRows = false;
            this.DgvParty.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DgvParty.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgvParty.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.DgvParty.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgvParty.ColumnHeadersVisible = false;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DgvParty.DefaultCellStyle = dataGridViewCellStyle13;
            this.DgvParty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DgvParty.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.DgvParty.Location = new System.Drawing.Point(0, 0);
            this.DgvParty.Name = "DgvParty";
            this.DgvParty.ReadOnly = true;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle14.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgvParty.RowHeadersDefaultCellStyle = dataGridViewCellStyle14;
            this.DgvParty.RowHeadersVisible = false;
            this.DgvParty.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DgvParty.Size = new System.Drawing.Size(301, 12);
            this.DgvParty.TabIndex = 206;
            this.DgvParty.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvParty_CellDoubleClick);
            this.DgvParty.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DgvParty_KeyPress);
            // 
            // lblTown
            // 
            this.lblTown.BackgroundStyle.Class = "";
            this.lblTown.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblTown.Location = new System.Drawing.Point(4, 47);
            this.lblTown.Name = "lblTown";
            this.lblTown.Size = new System.Drawing.Size(301, 23);
            this.lblTown.TabIndex = 216;
            // 
            // TabPrtOrd
            // 
            this.TabPrtOrd.AttachedControl = this.tabControlPanel2;
            this.TabPrtOrd.Name = "TabPrtOrd";
            this.TabPrtOrd.Text = "Party Wise Bill OrderIng";

            // 
            // tabControlPanel4
            // 
            this.tabControlPanel4.Controls.Add(this.panelJioMoney);
            this.tabControlPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel4.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanel4.Name = "tabControlPanel4";
            this.tabControlPanel4.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel4.Size = new System.Drawing.Size(695, 350);
            this.tabControlPanel4.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(179)))), ((int)(((byte)(231)))));
            this.tabControlPanel4.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.tabControlPanel4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel4.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.tabControlPanel4.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel4.Style.GradientAngle = 90;
            this.tabControlPanel4.TabIndex = 4;
            this.tabControlPanel4.TabItem = this.tabJioMoney;
            // 
            // panelJioMoney
            // 
            this.panelJioMoney.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelJioMoney.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelJioMoney.Controls.Add(this.textBox4);
            this.panelJioMoney.Controls.Add(this.label8);
            this.panelJioMoney.Controls.Add(this.textBox3);
            this.panelJioMoney.Controls.Add(this.label7);
            this.panelJioMoney.Controls.Add(this.textBox2);
            this.panelJioMoney.Controls.Add(this.label6);
            this.panelJioMoney.Controls.Add(this.textBox1);
            this.panelJioMoney.Controls.Add(this.label5);
            this.panelJioMoney.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelJioMoney.Location = new System.Drawing.Point(1, 1);
            this.panelJioMoney.Name = "panelJioMoney";
            this.panelJioMoney.Size = new System.Drawing.Size(693, 348);
            this.panelJioMoney.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelJioMoney.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(179)))), ((int)(((byte)(231)))));
            this.panelJioMoney.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelJioMoney.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelJioMoney.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelJioMoney.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelJioMoney.Style.GradientAngle = 90;
            this.panelJioMoney.TabIndex = 1;
            // 
            // textBox4
            // 
            this.textBox4.Location = new System.Drawing.Point(132, 114);
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new System.Drawing.Size(128, 20);
            this.textBox4.TabIndex = 202;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(43, 111);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(74, 16);
            this.label8.TabIndex = 201;
            this.label8.Text = "Device Id :";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox3
            // 
            this.textBox3.Location = new System.Drawing.Point(132, 50);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(128, 20);
            this.textBox3.TabIndex = 200;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(79, 47);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(38, 16);
            this.label7.TabIndex = 199;
            this.label7.Text = "TID :";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(132, 79);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(128, 20);
            this.textBox2.TabIndex = 198;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(2, 76);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(115, 16);
            this.label6.TabIndex = 197;
            this.label6.Text = "Activation Code :";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(132, 26);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(128, 20);
            this.textBox1.TabIndex = 196;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(77, 23);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(40, 16);
            this.label5.TabIndex = 195;
            this.label5.Text = "MID :";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabJioMoney
            // 
            this.tabJioMoney.AttachedControl = this.tabControlPanel4;
            this.tabJioMoney.Name = "tabJioMoney";
            this.tabJioMoney.Text = "Jio Money Settings";
            this.tabJioMoney.Visible = false;

            // 
            // tabControlPanel6
            // 
            this.tabControlPanel6.Controls.Add(this.dgvPosDuplCardMemb);
            this.tabControlPanel6.Controls.Add(this.panelEx9);
            this.tabControlPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel6.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanel6.Name = "tabControlPanel6";
            this.tabControlPanel6.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel6.Size = new System.Drawing.Size(695, 350);
            this.tabControlPanel6.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(179)))), ((int)(((byte)(231)))));
            this.tabControlPanel6.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.tabControlPanel6.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel6.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.tabControlPanel6.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel6.Style.GradientAngle = 90;
            this.tabControlPanel6.TabIndex = 6;
            this.tabControlPanel6.TabItem = this.TabDuplMemb;
            // 
            // dgvPosDuplCardMemb
            // 
            this.dgvPosDuplCardMemb.AllowUserToAddRows = false;
            this.dgvPosDuplCardMemb.AllowUserToDeleteRows = false;
            this.dgvPosDuplCardMemb.AllowUserToResizeColumns = false;
            this.dgvPosDuplCardMemb.AllowUserToResizeRows = false;
            this.dgvPosDuplCardMemb.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle15.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle15.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle15.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPosDuplCardMemb.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle15;
            this.dgvPosDuplCardMemb.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPosDuplCardMemb.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ClmChkMemb});
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle16.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle16.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle16.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle16.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvPosDuplCardMemb.DefaultCellStyle = dataGridViewCellStyle16;
            this.dgvPosDuplCardMemb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPosDuplCardMemb.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvPosDuplCardMemb.Location = new System.Drawing.Point(1, 1);
            this.dgvPosDuplCardMemb.Name = "dgvPosDuplCardMemb";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle17.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle17.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle17.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle17.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPosDuplCardMemb.RowHeadersDefaultCellStyle = dataGridViewCellStyle17;
            this.dgvPosDuplCardMemb.RowHeadersVisible = false;
            this.dgvPosDuplCardMemb.Size = new System.Drawing.Size(693, 325);
            this.dgvPosDuplCardMemb.TabIndex = 4;
            this.dgvPosDuplCardMemb.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgvPosDuplCardMemb_RowPostPaint);
            // 
            // ClmChkMemb
            // 
            this.ClmChkMemb.FalseValue = "0";
            this.ClmChkMemb.HeaderText = "Check";
            this.ClmChkMemb.Name = "ClmChkMemb";
            this.ClmChkMemb.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ClmChkMemb.ToolTipText = "Click hre to update";
            this.ClmChkMemb.TrueValue = "1";
            this.ClmChkMemb.Width = 60;
            // 
            // panelEx9
            // 
            this.panelEx9.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx9.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx9.Controls.Add(this.btnPosMembDelete);
            this.panelEx9.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx9.Location = new System.Drawing.Point(1, 326);
            this.panelEx9.Name = "panelEx9";
            this.panelEx9.Size = new System.Drawing.Size(693, 23);
            this.panelEx9.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx9.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx9.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx9.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx9.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx9.Style.GradientAngle = 90;
            this.panelEx9.TabIndex = 5;
            // 
            // btnPosMembDelete
            // 
            this.btnPosMembDelete.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
            this.btnPosMembDelete.CallBasePaintBackground = true;
            this.btnPosMembDelete.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnPosMembDelete.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnPosMembDelete.Location = new System.Drawing.Point(618, 0);
            this.btnPosMembDelete.Name = "btnPosMembDelete";
            this.btnPosMembDelete.Size = new System.Drawing.Size(75, 23);
            this.btnPosMembDelete.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnPosMembDelete.TabIndex = 0;
            this.btnPosMembDelete.Text = "Delete";
            this.btnPosMembDelete.Click += new System.EventHandler(this.btnPosMembDelete_Click);
            // 
            // TabDuplMemb
            // 
            this.TabDuplMemb.AttachedControl = this.tabControlPanel6;
            this.TabDuplMemb.Name = "TabDuplMemb";
            this.TabDuplMemb.Text = "Duplicate Card Members";

            // 
            // tabControlPanel8
            // 
            this.tabControlPanel8.Controls.Add(this.paneloptions);
            this.tabControlPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel8.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanel8.Name = "tabControlPanel8";
            this.tabControlPanel8.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel8.Size = new System.Drawing.Size(695, 350);
            this.tabControlPanel8.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(179)))), ((int)(((byte)(231)))));
            this.tabControlPanel8.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.tabControlPanel8.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel8.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.tabControlPanel8.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel8.Style.GradientAngle = 90;
            this.tabControlPanel8.TabIndex = 8;
            this.tabControlPanel8.TabItem = this.tabOptions;
            // 
            // paneloptions
            // 
            this.paneloptions.CanvasColor = System.Drawing.SystemColors.Control;
            this.paneloptions.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.paneloptions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paneloptions.Location = new System.Drawing.Point(1, 1);
            this.paneloptions.Name = "paneloptions";
            this.paneloptions.Size = new System.Drawing.Size(693, 348);
            this.paneloptions.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.paneloptions.Style.BackColor1.Color = System.Drawing.Color.White;
            this.paneloptions.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.paneloptions.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.paneloptions.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.paneloptions.Style.GradientAngle = 90;
            this.paneloptions.TabIndex = 44;
            // 
            // tabOptions
            // 
            this.tabOptions.AttachedControl = this.tabControlPanel8;
            this.tabOptions.Name = "tabOptions";
            this.tabOptions.Text = "Options";
            // 
            // panelBottom
            // 
            this.panelBottom.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelBottom.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelBottom.Controls.Add(this.buttonX1);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point(0, 376);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(695, 20);
            this.panelBottom.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelBottom.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelBottom.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelBottom.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelBottom.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelBottom.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelBottom.Style.GradientAngle = 90;
            this.panelBottom.TabIndex = 205;
            this.panelBottom.Click += new System.EventHandler(this.panelBottom_Click);
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.CallBasePaintBackground = true;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.buttonX1.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonX1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.buttonX1.Location = new System.Drawing.Point(0, 0);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(75, 20);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.buttonX1.TabIndex = 14;
            this.buttonX1.Text = "&Cancel";
            // 
            // cmSrvStatus
            // 
            this.cmSrvStatus.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem2,
            this.toolStripSeparator1,
            });
            this.cmSrvStatus.Name = "cntxPrjSet";
            this.cmSrvStatus.Size = new System.Drawing.Size(188, 32);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(187, 22);
            this.toolStripMenuItem2.Text = "Show Server Status";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(184, 6);

            // 
            // superTabControlPanel2
            // 
            this.superTabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel2.Location = new System.Drawing.Point(0, 0);
            this.superTabControlPanel2.Name = "superTabControlPanel2";
            this.superTabControlPanel2.Size = new System.Drawing.Size(610, 27);
            this.superTabControlPanel2.TabIndex = 0;
            // 
            // panel3
            // 
            this.panel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(32, 21);
            this.panel3.TabIndex = 12;
            // 
            // tabItem1
            // 
            this.tabItem1.Name = "tabItem1";
            this.tabItem1.Text = "tabItem1";

            // 
            // ExPandPanelMenu
            // 
            this.ExPandPanelMenu.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.ExPandPanelMenu.CanvasColor = System.Drawing.SystemColors.Control;
            this.ExPandPanelMenu.CollapseDirection = DevComponents.DotNetBar.eCollapseDirection.TopToBottom;
            this.ExPandPanelMenu.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ExPandPanelMenu.Controls.Add(this.tv1);
            this.ExPandPanelMenu.Dock = System.Windows.Forms.DockStyle.Left;
            this.ExPandPanelMenu.Location = new System.Drawing.Point(0, 0);
            this.ExPandPanelMenu.Name = "ExPandPanelMenu";
            this.ExPandPanelMenu.Size = new System.Drawing.Size(225, 497);
            this.ExPandPanelMenu.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.ExPandPanelMenu.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.ExPandPanelMenu.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.ExPandPanelMenu.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.ExPandPanelMenu.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.ExPandPanelMenu.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.ExPandPanelMenu.Style.GradientAngle = 90;
            this.ExPandPanelMenu.TabIndex = 44;
            this.ExPandPanelMenu.TitleStyle.Alignment = System.Drawing.StringAlignment.Center;
            this.ExPandPanelMenu.TitleStyle.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.ExPandPanelMenu.TitleStyle.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.ExPandPanelMenu.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.RaisedInner;
            this.ExPandPanelMenu.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.ExPandPanelMenu.TitleStyle.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.ExPandPanelMenu.TitleStyle.GradientAngle = 90;
            this.ExPandPanelMenu.TitleText = "Menu Settings";
            this.ExPandPanelMenu.Visible = false;
            // 
            // tv1
            // 
            this.tv1.ContextMenuStrip = this.cmMenuActive;
            this.tv1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tv1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tv1.ForeColor = System.Drawing.Color.Black;
            this.tv1.Location = new System.Drawing.Point(0, 26);
            this.tv1.Name = "tv1";
            this.tv1.Size = new System.Drawing.Size(225, 471);
            this.tv1.TabIndex = 21;
            this.tv1.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.tv1_AfterCheck);
            this.tv1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tv1_AfterSelect);
            // 
            // cmMenuActive
            // 
            this.cmMenuActive.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem6,
            this.diactivateMenuToolStripMenuItem,});
            this.cmMenuActive.Name = "cntxPrjSet";
            this.cmMenuActive.ShowImageMargin = false;
            this.cmMenuActive.Size = new System.Drawing.Size(140, 48);
            this.cmMenuActive.Opening += new System.ComponentModel.CancelEventHandler(this.cmMenuActive_Opening);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.toolStripMenuItem6.ForeColor = System.Drawing.Color.Green;
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(139, 22);
            this.toolStripMenuItem6.Text = "Activate Menu";
            this.toolStripMenuItem6.Click += new System.EventHandler(this.toolStripMenuItem6_Click);
            // 
            // diactivateMenuToolStripMenuItem
            // 
            this.diactivateMenuToolStripMenuItem.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.diactivateMenuToolStripMenuItem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.diactivateMenuToolStripMenuItem.Name = "diactivateMenuToolStripMenuItem";
            this.diactivateMenuToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
            this.diactivateMenuToolStripMenuItem.Text = "Diactivate Menu";
            this.diactivateMenuToolStripMenuItem.Click += new System.EventHandler(this.diactivateMenuToolStripMenuItem_Click);
            // 
            // MenuSetup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(920, 497);
            this.Controls.Add(this.panelTabMain);
            this.Controls.Add(this.panelTopR);
            this.Controls.Add(this.ExPandPanelMenu);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.Name = "MenuSetup";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "MenuSetup";
            this.Load += new System.EventHandler(this.MenuSetup_Load);
            this.Shown += new System.EventHandler(this.MenuSetup_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MenuSetup_KeyDown);
            this.panelTopR.ResumeLayout(false);
            this.panelTopSet1.ResumeLayout(false);
            this.panelTopSet1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDays)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVochs)).EndInit();
            this.panelTopBtn.ResumeLayout(false);
            this.panelTopRight.ResumeLayout(false);
            this.panelTabMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabControlPanel1.ResumeLayout(false);
            this.PanelRateSetting.ResumeLayout(false);
            this.PanelBillSetup.ResumeLayout(false);
            this.panelCsvUpld.ResumeLayout(false);
            this.panelCsvPath.ResumeLayout(false);
            this.cmNewline.ResumeLayout(false);
            this.panelUnzip.ResumeLayout(false);
            this.panelCsvName.ResumeLayout(false);
            this.PanelPButton.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Dgv_Vouch)).EndInit();
            this.cntxPrjSet.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGVSaleBillD)).EndInit();
            this.panelMS2.ResumeLayout(false);
            this.panelMS1.ResumeLayout(false);
            this.panelPosRt.ResumeLayout(false);
            this.panelTaxOn.ResumeLayout(false);
            this.panelTRows.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtMrf)).EndInit();
            this.PanelQnty.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtQnty)).EndInit();
            this.tabControlPanel3.ResumeLayout(false);
            this.panelBatchStatus.ResumeLayout(false);
            this.panelbatchLeft.ResumeLayout(false);
            this.panelPrdComp.ResumeLayout(false);
            this.panelEx4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPrdCompCount)).EndInit();
            this.cmChkDataStatus.ResumeLayout(false);
            this.panelDwnShowTable.ResumeLayout(false);
            this.panelDwnShowTable.PerformLayout();
            this.tabControlPanel5.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            this.panelEx3.ResumeLayout(false);
            this.panelEx5.ResumeLayout(false);
            this.panelAdmin.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvErrorAnalysis)).EndInit();
            this.panelEx7.ResumeLayout(false);
            this.tabControlPanel7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvAcyear)).EndInit();
            this.tabControlPanel2.ResumeLayout(false);
            this.PanelBiilOrdering.ResumeLayout(false);
            this.panelOrdSys.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            this.PanelBtnParty.ResumeLayout(false);
            this.PanelParty.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DgvParty)).EndInit();
            this.tabControlPanel4.ResumeLayout(false);
            this.panelJioMoney.ResumeLayout(false);
            this.panelJioMoney.PerformLayout();
            this.tabControlPanel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPosDuplCardMemb)).EndInit();
            this.panelEx9.ResumeLayout(false);
            this.tabControlPanel8.ResumeLayout(false);
            this.panelBottom.ResumeLayout(false);
            this.cmSrvStatus.ResumeLayout(false);
            this.ExPandPanelMenu.ResumeLayout(false);
            this.cmMenuActive.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
