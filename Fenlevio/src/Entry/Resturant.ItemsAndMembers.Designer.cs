#region using Directives


using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevComponents.DotNetBar.Metro;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;
using System.Drawing;
using DevComponents.AdvTree;
using DevComponents.Editors;
using DevComponents.Editors.DateTimeAdv;

#endregion

namespace Fenlevio.Entry
{
    public partial class Resturant : System.Windows.Forms.Form
    {
        /// <summary>
        /// Fill-docked grids are added before their Top and Bottom panels, so they get only the
        /// leftover space.
        /// </summary>
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Resturant));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tabControl1.TabIndex = 5;
            this.tabControl1.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tabControl1.Tabs.Add(this.itemtab);
            this.tabControl1.Tabs.Add(this.customertab);
            this.tabControl1.Tabs.Add(this.Findtab);
            this.tabControl1.Tabs.Add(this.Salsmantab);
            this.tabControl1.Tabs.Add(this.Membertab);
            this.tabControl1.Text = "tabControl1";
            this.tabControlPanel1.Controls.Add(this.itemgrd);
            this.tabControlPanel1.Controls.Add(this.Itemgrdpanel);
            this.tabControlPanel1.Controls.Add(this.panelPrdDown);
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel1.Size = new System.Drawing.Size(268, 71);
            this.tabControlPanel1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(142, 179, 231);
            this.tabControlPanel1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(223, 237, 254);
            this.tabControlPanel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel1.Style.BorderColor.Color = System.Drawing.Color.FromArgb(59, 97, 156);
            this.tabControlPanel1.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.tabControlPanel1.Style.GradientAngle = 90;
            this.tabControlPanel1.TabIndex = 1;
            this.tabControlPanel1.TabItem = this.itemtab;
            // 
            // itemgrd
            // 
            this.itemgrd.AllowUserToAddRows = false;
            this.itemgrd.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.itemgrd.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.itemgrd.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.itemgrd.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.itemgrd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.itemgrd.ColumnHeadersVisible = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.itemgrd.DefaultCellStyle = dataGridViewCellStyle2;
            this.itemgrd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.itemgrd.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.itemgrd.Location = new System.Drawing.Point(1, 47);
            this.itemgrd.MultiSelect = false;
            this.itemgrd.Name = "itemgrd";
            this.itemgrd.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.itemgrd.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.itemgrd.RowHeadersVisible = false;
            this.itemgrd.Size = new System.Drawing.Size(266, 0);
            this.itemgrd.TabIndex = 1;
            this.itemgrd.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.itemgrd_CellClick);
            this.itemgrd.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.itemgrd_CellFormatting);
            this.itemgrd.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.itemgrd_RowPostPaint);
            // 
            // Itemgrdpanel
            // 
            this.Itemgrdpanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.Itemgrdpanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Itemgrdpanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.Itemgrdpanel.Location = new System.Drawing.Point(1, 1);
            this.Itemgrdpanel.Name = "Itemgrdpanel";
            this.Itemgrdpanel.Size = new System.Drawing.Size(266, 46);
            this.Itemgrdpanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.Itemgrdpanel.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.Itemgrdpanel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.Itemgrdpanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.Itemgrdpanel.Style.GradientAngle = 90;
            this.Itemgrdpanel.TabIndex = 8;
            this.Itemgrdpanel.Text = " ";
            this.Itemgrdpanel.Visible = false;
            // 
            // panelPrdDown
            // 
            this.panelPrdDown.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelPrdDown.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelPrdDown.Controls.Add(this.panelMfg);
            this.panelPrdDown.Controls.Add(this.panelTax);
            this.panelPrdDown.Controls.Add(this.panelRack);
            this.panelPrdDown.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelPrdDown.Location = new System.Drawing.Point(1, 46);
            this.panelPrdDown.Name = "panelPrdDown";
            this.panelPrdDown.Size = new System.Drawing.Size(266, 24);
            this.panelPrdDown.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelPrdDown.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelPrdDown.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelPrdDown.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelPrdDown.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelPrdDown.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelPrdDown.Style.GradientAngle = 90;
            this.panelPrdDown.TabIndex = 9;
            // 
            // panelMfg
            // 
            this.panelMfg.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelMfg.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelMfg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMfg.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelMfg.Location = new System.Drawing.Point(0, 0);
            this.panelMfg.Name = "panelMfg";
            this.panelMfg.Size = new System.Drawing.Size(115, 24);
            this.panelMfg.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelMfg.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelMfg.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelMfg.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelMfg.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelMfg.Style.GradientAngle = 90;
            this.panelMfg.TabIndex = 0;
            // 
            // panelTax
            // 
            this.panelTax.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelTax.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelTax.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelTax.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelTax.Location = new System.Drawing.Point(115, 0);
            this.panelTax.Name = "panelTax";
            this.panelTax.Size = new System.Drawing.Size(77, 24);
            this.panelTax.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelTax.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelTax.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelTax.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelTax.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelTax.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelTax.Style.GradientAngle = 90;
            this.panelTax.TabIndex = 2;
            // 
            // panelRack
            // 
            this.panelRack.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelRack.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelRack.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelRack.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelRack.Location = new System.Drawing.Point(192, 0);
            this.panelRack.Name = "panelRack";
            this.panelRack.Size = new System.Drawing.Size(74, 24);
            this.panelRack.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelRack.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelRack.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelRack.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelRack.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelRack.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelRack.Style.GradientAngle = 90;
            this.panelRack.TabIndex = 1;
            this.panelRack.Text = " ";
            // 
            // itemtab
            // 
            this.itemtab.AttachedControl = this.tabControlPanel1;
            this.itemtab.Name = "itemtab";
            this.itemtab.Text = "&Items";
            this.itemtab.Tooltip = "Select an item";
            this.itemtab.Click += new System.EventHandler(this.itemtab_Click);
            // 
            // tabControlPanel7
            // 
            this.tabControlPanel7.Controls.Add(this.panelMemb);
            this.tabControlPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel7.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanel7.Name = "tabControlPanel7";
            this.tabControlPanel7.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel7.Size = new System.Drawing.Size(268, 71);
            this.tabControlPanel7.Style.BackColor1.Color = System.Drawing.Color.FromArgb(142, 179, 231);
            this.tabControlPanel7.Style.BackColor2.Color = System.Drawing.Color.FromArgb(223, 237, 254);
            this.tabControlPanel7.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel7.Style.BorderColor.Color = System.Drawing.Color.FromArgb(59, 97, 156);
            this.tabControlPanel7.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.tabControlPanel7.Style.GradientAngle = 90;
            this.tabControlPanel7.TabIndex = 7;
            this.tabControlPanel7.TabItem = this.Membertab;
            // 
            // panelMemb
            // 
            this.panelMemb.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelMemb.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelMemb.ContextMenuStrip = this.cmCardMemb;
            this.panelMemb.Controls.Add(this.panelMembInfo);
            this.panelMemb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMemb.Location = new System.Drawing.Point(1, 1);
            this.panelMemb.Name = "panelMemb";
            this.panelMemb.Size = new System.Drawing.Size(266, 69);
            this.panelMemb.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelMemb.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelMemb.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelMemb.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelMemb.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelMemb.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelMemb.Style.GradientAngle = 90;
            this.panelMemb.TabIndex = 1;
            // 
            // cmCardMemb
            // 
            this.cmCardMemb.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem2,
            this.toolStripMenuItem3,
            this.exportCardMembersToolStripMenuItem});
            this.cmCardMemb.Name = "cmUpdatePrd";
            this.cmCardMemb.ShowImageMargin = false;
            this.cmCardMemb.ShowItemToolTips = false;
            this.cmCardMemb.Size = new System.Drawing.Size(177, 54);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.toolStripMenuItem2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(176, 22);
            this.toolStripMenuItem2.Text = "Update Card Members";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(173, 6);
            // 
            // exportCardMembersToolStripMenuItem
            // 
            this.exportCardMembersToolStripMenuItem.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.exportCardMembersToolStripMenuItem.Name = "exportCardMembersToolStripMenuItem";
            this.exportCardMembersToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.exportCardMembersToolStripMenuItem.Text = "Export Card Members";
            this.exportCardMembersToolStripMenuItem.Click += new System.EventHandler(this.exportCardMembersToolStripMenuItem_Click);
            // 
            // panelMembInfo
            // 
            this.panelMembInfo.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelMembInfo.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelMembInfo.Controls.Add(this.panelMembGrid);
            this.panelMembInfo.Controls.Add(this.panelMembDown);
            this.panelMembInfo.Controls.Add(this.panelMembTop);
            this.panelMembInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMembInfo.Location = new System.Drawing.Point(0, 0);
            this.panelMembInfo.Name = "panelMembInfo";
            this.panelMembInfo.Size = new System.Drawing.Size(266, 69);
            this.panelMembInfo.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelMembInfo.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelMembInfo.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelMembInfo.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelMembInfo.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelMembInfo.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelMembInfo.Style.GradientAngle = 90;
            this.panelMembInfo.TabIndex = 3;
            // 
            // panelMembGrid
            // 
            this.panelMembGrid.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelMembGrid.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelMembGrid.Controls.Add(this.dgvMemb);
            this.panelMembGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMembGrid.Location = new System.Drawing.Point(0, 26);
            this.panelMembGrid.Name = "panelMembGrid";
            this.panelMembGrid.Size = new System.Drawing.Size(266, 0);
            this.panelMembGrid.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelMembGrid.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelMembGrid.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelMembGrid.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelMembGrid.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelMembGrid.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelMembGrid.Style.GradientAngle = 90;
            this.panelMembGrid.TabIndex = 10039;
            // 
            // dgvMemb
            // 
            this.dgvMemb.AllowUserToAddRows = false;
            this.dgvMemb.AllowUserToDeleteRows = false;
            this.dgvMemb.AllowUserToResizeRows = false;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvMemb.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvMemb.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvMemb.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvMemb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvMemb.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvMemb.Location = new System.Drawing.Point(0, 0);
            this.dgvMemb.Name = "dgvMemb";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvMemb.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvMemb.RowHeadersVisible = false;
            this.dgvMemb.Size = new System.Drawing.Size(266, 0);
            this.dgvMemb.TabIndex = 1;
            // 
            // panelMembDown
            // 
            this.panelMembDown.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelMembDown.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelMembDown.Controls.Add(this.txtCadDiscAmt);
            this.panelMembDown.Controls.Add(this.labelX11);
            this.panelMembDown.Controls.Add(this.txtCadIssueDate);
            this.panelMembDown.Controls.Add(this.labelX10);
            this.panelMembDown.Controls.Add(this.btnMembCancel);
            this.panelMembDown.Controls.Add(this.txtDisc);
            this.panelMembDown.Controls.Add(this.labelX9);
            this.panelMembDown.Controls.Add(this.txtCadAmt);
            this.panelMembDown.Controls.Add(this.labelX8);
            this.panelMembDown.Controls.Add(this.btnMembSave);
            this.panelMembDown.Controls.Add(this.txtCadDate);
            this.panelMembDown.Controls.Add(this.labelX7);
            this.panelMembDown.Controls.Add(this.txtCadMob);
            this.panelMembDown.Controls.Add(this.labelX6);
            this.panelMembDown.Controls.Add(this.txtCadTown);
            this.panelMembDown.Controls.Add(this.labelX5);
            this.panelMembDown.Controls.Add(this.txtCadAdd1);
            this.panelMembDown.Controls.Add(this.labelX4);
            this.panelMembDown.Controls.Add(this.txtCadAdd);
            this.panelMembDown.Controls.Add(this.labelX3);
            this.panelMembDown.Controls.Add(this.txtCadName);
            this.panelMembDown.Controls.Add(this.labelX2);
            this.panelMembDown.Controls.Add(this.txtMembCadNo);
            this.panelMembDown.Controls.Add(this.labelX1);
            this.panelMembDown.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelMembDown.Location = new System.Drawing.Point(0, -165);
            this.panelMembDown.Name = "panelMembDown";
            this.panelMembDown.Size = new System.Drawing.Size(266, 234);
            this.panelMembDown.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelMembDown.Style.BackColor1.Color = System.Drawing.Color.FromArgb(175, 210, 255);
            this.panelMembDown.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelMembDown.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelMembDown.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelMembDown.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelMembDown.Style.GradientAngle = 90;
            this.panelMembDown.TabIndex = 10037;
            // 
            // txtCadDiscAmt
            // 
            this.txtCadDiscAmt.BackColor = System.Drawing.Color.White;
            this.txtCadDiscAmt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtCadDiscAmt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCadDiscAmt.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtCadDiscAmt.DisabledBackColor = System.Drawing.Color.White;
            this.txtCadDiscAmt.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtCadDiscAmt.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCadDiscAmt.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.txtCadDiscAmt.Increment = 1D;
            this.txtCadDiscAmt.Location = new System.Drawing.Point(188, 164);
            this.txtCadDiscAmt.MaxValue = 100000D;
            this.txtCadDiscAmt.MinValue = 0D;
            this.txtCadDiscAmt.Name = "txtCadDiscAmt";
            this.txtCadDiscAmt.ShowUpDown = true;
            this.txtCadDiscAmt.Size = new System.Drawing.Size(92, 23);
            this.txtCadDiscAmt.TabIndex = 10059;
            this.txtCadDiscAmt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCadDiscAmt_KeyPress);
            // 
            // labelX11
            // 
            this.labelX11.BackgroundStyle.Class = "";
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX11.Location = new System.Drawing.Point(128, 165);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(58, 18);
            this.labelX11.TabIndex = 10058;
            this.labelX11.Text = "Disc Amt:";
            this.labelX11.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtCadIssueDate
            // 
            this.txtCadIssueDate.AntiAlias = true;
            this.txtCadIssueDate.AutoAdvance = true;
            this.txtCadIssueDate.AutoOffFreeTextEntry = true;
            this.txtCadIssueDate.AutoSelectDate = true;
            this.txtCadIssueDate.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtCadIssueDate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCadIssueDate.ButtonCustom.Image = ((System.Drawing.Image)(resources.GetObject("txtCadIssueDate.ButtonCustom.Image")));
            this.txtCadIssueDate.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.txtCadIssueDate.ButtonDropDown.Visible = true;
            this.txtCadIssueDate.CustomFormat = "dd/MM/yyyy";
            this.txtCadIssueDate.FocusHighlightColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.txtCadIssueDate.FocusHighlightEnabled = true;
            this.txtCadIssueDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCadIssueDate.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.txtCadIssueDate.Location = new System.Drawing.Point(64, 143);
            this.txtCadIssueDate.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.txtCadIssueDate.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.txtCadIssueDate.MonthCalendar.BackgroundStyle.Class = "";
            this.txtCadIssueDate.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCadIssueDate.MonthCalendar.ClearButtonVisible = true;
            this.txtCadIssueDate.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.txtCadIssueDate.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.txtCadIssueDate.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.txtCadIssueDate.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtCadIssueDate.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.txtCadIssueDate.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.txtCadIssueDate.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.txtCadIssueDate.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCadIssueDate.MonthCalendar.DisplayMonth = new System.DateTime(2010, 9, 1, 0, 0, 0, 0);
            this.txtCadIssueDate.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
            this.txtCadIssueDate.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.txtCadIssueDate.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.txtCadIssueDate.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.txtCadIssueDate.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.txtCadIssueDate.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.txtCadIssueDate.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.txtCadIssueDate.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCadIssueDate.MonthCalendar.TodayButtonVisible = true;
            this.txtCadIssueDate.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.txtCadIssueDate.Name = "txtCadIssueDate";
            this.txtCadIssueDate.Size = new System.Drawing.Size(216, 22);
            this.txtCadIssueDate.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.txtCadIssueDate.TabIndex = 10057;
            this.txtCadIssueDate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCadIssueDate_KeyPress);
            // 
            // labelX10
            // 
            this.labelX10.BackgroundStyle.Class = "";
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX10.Location = new System.Drawing.Point(-3, 144);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(69, 17);
            this.labelX10.TabIndex = 10056;
            this.labelX10.Text = "Issue Date:";
            this.labelX10.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // btnMembCancel
            // 
            this.btnMembCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnMembCancel.CallBasePaintBackground = true;
            this.btnMembCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnMembCancel.Location = new System.Drawing.Point(169, 211);
            this.btnMembCancel.Name = "btnMembCancel";
            this.btnMembCancel.Size = new System.Drawing.Size(79, 23);
            this.btnMembCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnMembCancel.TabIndex = 10055;
            this.btnMembCancel.Text = "Cancel";
            this.btnMembCancel.Click += new System.EventHandler(this.btnMembCancel_Click);
            // 
            // txtDisc
            // 
            this.txtDisc.BackColor = System.Drawing.Color.White;
            this.txtDisc.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtDisc.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtDisc.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtDisc.DisabledBackColor = System.Drawing.Color.White;
            this.txtDisc.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtDisc.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDisc.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.txtDisc.Increment = 1D;
            this.txtDisc.Location = new System.Drawing.Point(64, 164);
            this.txtDisc.MaxValue = 99.99D;
            this.txtDisc.MinValue = 0D;
            this.txtDisc.Name = "txtDisc";
            this.txtDisc.ShowUpDown = true;
            this.txtDisc.Size = new System.Drawing.Size(62, 23);
            this.txtDisc.TabIndex = 10054;
            this.txtDisc.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDisc_KeyPress);
            // 
            // labelX9
            // 
            this.labelX9.BackgroundStyle.Class = "";
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX9.Location = new System.Drawing.Point(-6, 165);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(69, 20);
            this.labelX9.TabIndex = 10053;
            this.labelX9.Text = "Disc %:";
            this.labelX9.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtCadAmt
            // 
            this.txtCadAmt.BackColor = System.Drawing.Color.White;
            this.txtCadAmt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtCadAmt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCadAmt.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtCadAmt.DisabledBackColor = System.Drawing.Color.White;
            this.txtCadAmt.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtCadAmt.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCadAmt.ForeColor = System.Drawing.Color.Maroon;
            this.txtCadAmt.Increment = 1D;
            this.txtCadAmt.Location = new System.Drawing.Point(64, 186);
            this.txtCadAmt.MinValue = 0D;
            this.txtCadAmt.Name = "txtCadAmt";
            this.txtCadAmt.ShowUpDown = true;
            this.txtCadAmt.Size = new System.Drawing.Size(200, 23);
            this.txtCadAmt.TabIndex = 10052;
            this.txtCadAmt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCadAmt_KeyPress);
            // 
            // labelX8
            // 
            this.labelX8.BackgroundStyle.Class = "";
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX8.Location = new System.Drawing.Point(6, 185);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(56, 20);
            this.labelX8.TabIndex = 10051;
            this.labelX8.Text = "Amount:";
            this.labelX8.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // btnMembSave
            // 
            this.btnMembSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnMembSave.CallBasePaintBackground = true;
            this.btnMembSave.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnMembSave.Location = new System.Drawing.Point(84, 211);
            this.btnMembSave.Name = "btnMembSave";
            this.btnMembSave.Size = new System.Drawing.Size(79, 23);
            this.btnMembSave.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnMembSave.TabIndex = 10050;
            this.btnMembSave.Text = "Save";
            this.btnMembSave.Click += new System.EventHandler(this.btnMembSave_Click);
            // 
            // txtCadDate
            // 
            this.txtCadDate.AntiAlias = true;
            this.txtCadDate.AutoAdvance = true;
            this.txtCadDate.AutoOffFreeTextEntry = true;
            this.txtCadDate.AutoSelectDate = true;
            this.txtCadDate.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtCadDate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCadDate.ButtonCustom.Image = ((System.Drawing.Image)(resources.GetObject("txtCadDate.ButtonCustom.Image")));
            this.txtCadDate.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.txtCadDate.ButtonDropDown.Visible = true;
            this.txtCadDate.CustomFormat = "dd/MM/yyyy";
            this.txtCadDate.FocusHighlightColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.txtCadDate.FocusHighlightEnabled = true;
            this.txtCadDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCadDate.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.txtCadDate.Location = new System.Drawing.Point(64, 122);
            this.txtCadDate.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.txtCadDate.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.txtCadDate.MonthCalendar.BackgroundStyle.Class = "";
            this.txtCadDate.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCadDate.MonthCalendar.ClearButtonVisible = true;
            this.txtCadDate.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.txtCadDate.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.txtCadDate.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.txtCadDate.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtCadDate.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.txtCadDate.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.txtCadDate.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.txtCadDate.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCadDate.MonthCalendar.DisplayMonth = new System.DateTime(2010, 9, 1, 0, 0, 0, 0);
            this.txtCadDate.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
            this.txtCadDate.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.txtCadDate.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.txtCadDate.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.txtCadDate.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.txtCadDate.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.txtCadDate.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.txtCadDate.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCadDate.MonthCalendar.TodayButtonVisible = true;
            this.txtCadDate.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.txtCadDate.Name = "txtCadDate";
            this.txtCadDate.Size = new System.Drawing.Size(216, 22);
            this.txtCadDate.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.txtCadDate.TabIndex = 10049;
            this.txtCadDate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCadDate_KeyPress);
            // 
            // labelX7
            // 
            this.labelX7.BackgroundStyle.Class = "";
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX7.Location = new System.Drawing.Point(2, 121);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(62, 20);
            this.labelX7.TabIndex = 10048;
            this.labelX7.Text = "Mrg Date:";
            this.labelX7.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtCadMob
            // 
            this.txtCadMob.Border.Class = "TextBoxBorder";
            this.txtCadMob.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCadMob.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCadMob.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCadMob.Location = new System.Drawing.Point(64, 101);
            this.txtCadMob.MaxLength = 12;
            this.txtCadMob.Name = "txtCadMob";
            this.txtCadMob.Size = new System.Drawing.Size(216, 22);
            this.txtCadMob.TabIndex = 10047;
            this.txtCadMob.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCadMob_KeyPress);
            // 
            // labelX6
            // 
            this.labelX6.BackgroundStyle.Class = "";
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX6.Location = new System.Drawing.Point(2, 101);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(62, 20);
            this.labelX6.TabIndex = 10046;
            this.labelX6.Text = "Mobile:";
            this.labelX6.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtCadTown
            // 
            this.txtCadTown.Border.Class = "TextBoxBorder";
            this.txtCadTown.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCadTown.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCadTown.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCadTown.Location = new System.Drawing.Point(64, 81);
            this.txtCadTown.MaxLength = 30;
            this.txtCadTown.Name = "txtCadTown";
            this.txtCadTown.Size = new System.Drawing.Size(216, 22);
            this.txtCadTown.TabIndex = 10045;
            this.txtCadTown.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCadTown_KeyPress);
            // 
            // labelX5
            // 
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX5.Location = new System.Drawing.Point(1, 81);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(62, 20);
            this.labelX5.TabIndex = 10044;
            this.labelX5.Text = "Town:";
            this.labelX5.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtCadAdd1
            // 
            this.txtCadAdd1.Border.Class = "TextBoxBorder";
            this.txtCadAdd1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCadAdd1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCadAdd1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCadAdd1.Location = new System.Drawing.Point(64, 61);
            this.txtCadAdd1.MaxLength = 50;
            this.txtCadAdd1.Name = "txtCadAdd1";
            this.txtCadAdd1.Size = new System.Drawing.Size(216, 22);
            this.txtCadAdd1.TabIndex = 10043;
            this.txtCadAdd1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCadAdd1_KeyPress);
            // 
            // labelX4
            // 
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX4.Location = new System.Drawing.Point(1, 61);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(62, 20);
            this.labelX4.TabIndex = 10042;
            this.labelX4.Text = "Address1:";
            this.labelX4.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtCadAdd
            // 
            this.txtCadAdd.Border.Class = "TextBoxBorder";
            this.txtCadAdd.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCadAdd.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCadAdd.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCadAdd.Location = new System.Drawing.Point(64, 41);
            this.txtCadAdd.MaxLength = 50;
            this.txtCadAdd.Name = "txtCadAdd";
            this.txtCadAdd.Size = new System.Drawing.Size(216, 22);
            this.txtCadAdd.TabIndex = 10041;
            this.txtCadAdd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCadAdd_KeyPress);
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX3.Location = new System.Drawing.Point(2, 41);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(61, 20);
            this.labelX3.TabIndex = 10040;
            this.labelX3.Text = "Address:";
            this.labelX3.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtCadName
            // 
            this.txtCadName.Border.Class = "TextBoxBorder";
            this.txtCadName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCadName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCadName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCadName.Location = new System.Drawing.Point(64, 21);
            this.txtCadName.MaxLength = 50;
            this.txtCadName.Name = "txtCadName";
            this.txtCadName.Size = new System.Drawing.Size(216, 22);
            this.txtCadName.TabIndex = 10039;
            this.txtCadName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCadName_KeyPress);
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX2.Location = new System.Drawing.Point(2, 21);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(61, 20);
            this.labelX2.TabIndex = 10038;
            this.labelX2.Text = "Name:";
            this.labelX2.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtMembCadNo
            // 
            this.txtMembCadNo.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.txtMembCadNo.Border.Class = "TextBoxBorder";
            this.txtMembCadNo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMembCadNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMembCadNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMembCadNo.Location = new System.Drawing.Point(64, 1);
            this.txtMembCadNo.MaxLength = 20;
            this.txtMembCadNo.Name = "txtMembCadNo";
            this.txtMembCadNo.ReadOnly = true;
            this.txtMembCadNo.Size = new System.Drawing.Size(216, 22);
            this.txtMembCadNo.TabIndex = 10037;
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.Class = "";
        }
    }
}
