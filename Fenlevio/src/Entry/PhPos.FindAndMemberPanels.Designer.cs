using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.Editors;

namespace Fenlevio.Entry
{
    public partial class PhPos : System.Windows.Forms.Form
    {
        #region Initialization
        /// <summary>
        /// Fill-docked controls are added first, so edge-docked bars claim space before them.
        /// </summary>
        private void InitializeComponentPart6() {    
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PhPos));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panelFind.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelFind.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelFind.Controls.Add(this.MskTDt);
            this.panelFind.Controls.Add(this.MskFDt);
            this.panelFind.Controls.Add(this.btnAddBlankInv);     
            this.panelFind.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelFind.Location = new System.Drawing.Point(1, 1);
            this.panelFind.Name = "panelFind";
            this.panelFind.Size = new System.Drawing.Size(413, 19);
            this.panelFind.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelFind.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.panelFind.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panelFind.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelFind.Style.GradientAngle = 90;
            this.panelFind.TabIndex = 66;
            this.panelFind.Text = " ";


            this.panelFind.MouseDoubleClick+= new System.Windows.Forms.MouseEventHandler(this.panelEx1_MouseDoubleClick);
            // 
            // MskTDt
            // 
            this.MskTDt.AntiAlias = true;
            this.MskTDt.AutoAdvance = true;
            this.MskTDt.AutoOffFreeTextEntry = true;
            this.MskTDt.AutoSelectDate = true;
            this.MskTDt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.MskTDt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MskTDt.ButtonCustom.Image = ((System.Drawing.Image)(resources.GetObject("MskTDt.ButtonCustom.Image")));
            this.MskTDt.ButtonCustom.Visible = true;
            this.MskTDt.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.MskTDt.ButtonDropDown.Visible = true;
            this.MskTDt.CustomFormat = "dd/MM/yyyy";
            this.MskTDt.Dock = System.Windows.Forms.DockStyle.Left;
            this.MskTDt.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.MskTDt.FocusHighlightEnabled = true;
            this.MskTDt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MskTDt.Format = DevComponents.Editors.eDateTimePickerFormat.Long;
            this.MskTDt.Location = new System.Drawing.Point(110, 0);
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
            this.MskTDt.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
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
            this.MskTDt.Size = new System.Drawing.Size(110, 21);
            this.MskTDt.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.MskTDt.TabIndex = 10017;

            this.MskTDt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.MskTDt_KeyPress);
            // MskFDt
            // 
            this.MskFDt.AntiAlias = true;
            this.MskFDt.AutoAdvance = true;
            this.MskFDt.AutoOffFreeTextEntry = true;
            this.MskFDt.AutoSelectDate = true;
            this.MskFDt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.MskFDt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MskFDt.ButtonCustom.Image = ((System.Drawing.Image)(resources.GetObject("MskFDt.ButtonCustom.Image")));
            this.MskFDt.ButtonCustom.Visible = true;
            this.MskFDt.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.MskFDt.ButtonDropDown.Visible = true;
            this.MskFDt.CustomFormat = "dd/MM/yyyy";
            this.MskFDt.Dock = System.Windows.Forms.DockStyle.Left;
            this.MskFDt.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.MskFDt.FocusHighlightEnabled = true;
            this.MskFDt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MskFDt.Format = DevComponents.Editors.eDateTimePickerFormat.Long;
            this.MskFDt.Location = new System.Drawing.Point(0, 0);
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
            this.MskFDt.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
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
            this.MskFDt.Size = new System.Drawing.Size(110, 21);
            this.MskFDt.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.MskFDt.TabIndex = 10014;
            this.MskFDt.ValueChanged += new System.EventHandler(this.MskFDt_ValueChanged);
            this.MskFDt.ButtonCustomClick += new System.EventHandler(this.MskFDt_ButtonCustomClick);
            this.MskFDt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.MskFDt_KeyPress);
            // 
            // btnAddBlankInv
            // 
            this.btnAddBlankInv.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAddBlankInv.CallBasePaintBackground = true;
            this.btnAddBlankInv.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnAddBlankInv.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnAddBlankInv.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddBlankInv.Location = new System.Drawing.Point(318, 0);
            this.btnAddBlankInv.Name = "btnAddBlankInv";
            this.btnAddBlankInv.Size = new System.Drawing.Size(95, 19);
            this.btnAddBlankInv.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnAddBlankInv.TabIndex = 10018;
            this.btnAddBlankInv.Text = "Add Blank Bill";
            this.btnAddBlankInv.Visible = false;
            this.btnAddBlankInv.Click += new System.EventHandler(this.btnAddBlankInv_Click);
            // 
            // Findtab
            // 
            this.Findtab.AttachedControl = this.tabControlPanel5;
            this.Findtab.Name = "Findtab";
            this.Findtab.Text = "&Find";                
            this.Findtab.Tooltip = "Find";
            this.Findtab.Click += new System.EventHandler(this.Findtab_Click);
            // 
            // tabControlPanel7
            // 
            this.tabControlPanel7.Controls.Add(this.panelMemb);
            this.tabControlPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel7.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanel7.Name = "tabControlPanel7";
            this.tabControlPanel7.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel7.Size = new System.Drawing.Size(415, 245);
            this.tabControlPanel7.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(179)))), ((int)(((byte)(231)))));
            this.tabControlPanel7.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.tabControlPanel7.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel7.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.tabControlPanel7.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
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
            this.panelMemb.Size = new System.Drawing.Size(413, 243);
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
            this.panelMembInfo.Size = new System.Drawing.Size(413, 243);
            this.panelMembInfo.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelMembInfo.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelMembInfo.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelMembInfo.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelMembInfo.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelMembInfo.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelMembInfo.Style.GradientAngle = 90;
            this.panelMembInfo.TabIndex = 3;


            this.panelMembGrid.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelMembGrid.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelMembGrid.Controls.Add(this.dgvMemb);
            this.panelMembGrid.Controls.Add(this.panelMemberShipBottom);
            this.panelMembGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMembGrid.Location = new System.Drawing.Point(0, 26);
            this.panelMembGrid.Name = "panelMembGrid";
            this.panelMembGrid.Size = new System.Drawing.Size(413, 0);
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
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvMemb.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvMemb.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMemb.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColChk});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvMemb.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvMemb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvMemb.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvMemb.Location = new System.Drawing.Point(0, 0);
            this.dgvMemb.Name = "dgvMemb";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvMemb.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvMemb.RowHeadersVisible = false;
            this.dgvMemb.Size = new System.Drawing.Size(413, 0);
            this.dgvMemb.TabIndex = 1;
            this.dgvMemb.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvMemb_ColumnHeaderMouseClick);
            this.ColChk.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColChk.FalseValue = "0";
            this.ColChk.HeaderText = "";
            this.ColChk.MinimumWidth = 30;
            this.ColChk.Name = "ColChk";
            this.ColChk.TrueValue = "1";
            this.ColChk.Width = 30;

            // 
            // panelMemberShipBottom
            // 
            this.panelMemberShipBottom.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelMemberShipBottom.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelMemberShipBottom.Controls.Add(this.txtFileUpld);
            this.panelMemberShipBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelMemberShipBottom.Location = new System.Drawing.Point(0,(0 - 21));
            this.panelMemberShipBottom.Name = "panelMemberShipBottom";
            this.panelMemberShipBottom.Size = new System.Drawing.Size(413, 21);
            this.panelMemberShipBottom.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelMemberShipBottom.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelMemberShipBottom.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelMemberShipBottom.Style.BorderColor.Color = System.Drawing.Color.White;
            this.panelMemberShipBottom.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelMemberShipBottom.Style.GradientAngle = 90;
            this.panelMemberShipBottom.TabIndex = 210;
            this.panelMemberShipBottom.DoubleClick += new System.EventHandler(this.panelMemberShipBottom_DoubleClick);
            // 
            // txtFileUpld
            // 
            this.txtFileUpld.Border.Class = "TextBoxBorder";
            this.txtFileUpld.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtFileUpld.ButtonCustom.Shortcut = DevComponents.DotNetBar.eShortcut.F3;
            this.txtFileUpld.ButtonCustom.Text = ".Browes.";
            this.txtFileUpld.ButtonCustom.Visible = true;
            this.txtFileUpld.ButtonCustom2.Shortcut = DevComponents.DotNetBar.eShortcut.AltF4;
            this.txtFileUpld.ButtonCustom2.Text = "X";
            this.txtFileUpld.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtFileUpld.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txtFileUpld.FocusHighlightEnabled = true;
            this.txtFileUpld.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFileUpld.Location = new System.Drawing.Point(0, 0);
            this.txtFileUpld.Name = "txtFileUpld";
            this.txtFileUpld.ReadOnly = true;
            this.txtFileUpld.Size = new System.Drawing.Size(220, 23);
            this.txtFileUpld.TabIndex = 10026;
            this.txtFileUpld.Visible = false;
            this.txtFileUpld.WatermarkColor = System.Drawing.SystemColors.ControlDarkDark;
            this.txtFileUpld.WatermarkText = "Import Membership File";
            this.txtFileUpld.ButtonCustomClick += new System.EventHandler(this.txtFileUpld_ButtonCustomClick);
            // 
            // panelMembDown
            // 
            this.panelMembDown.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelMembDown.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelMembDown.Controls.Add(this.panelMemberDown);
            this.panelMembDown.Controls.Add(this.txtCadDiscAmt);
            this.panelMembDown.Controls.Add(this.labelX11);
            this.panelMembDown.Controls.Add(this.txtCadIssueDate);
            this.panelMembDown.Controls.Add(this.labelX10);
            this.panelMembDown.Controls.Add(this.txtDisc);
            this.panelMembDown.Controls.Add(this.labelX9);
            this.panelMembDown.Controls.Add(this.txtCadAmt);
            this.panelMembDown.Controls.Add(this.labelX8);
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
            this.panelMembDown.Location = new System.Drawing.Point(0, 9);
            this.panelMembDown.Name = "panelMembDown";
            this.panelMembDown.Size = new System.Drawing.Size(413, 234);
            this.panelMembDown.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelMembDown.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            this.panelMembDown.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelMembDown.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelMembDown.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelMembDown.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelMembDown.Style.GradientAngle = 90;
            this.panelMembDown.TabIndex = 10037;

            // 
            // panelMemberDown
            // 
            this.panelMemberDown.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelMemberDown.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelMemberDown.Controls.Add(this.btnBarcodePrint);
            this.panelMemberDown.Controls.Add(this.btnMembCancel);
            this.panelMemberDown.Controls.Add(this.btnMembSave);
            this.panelMemberDown.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelMemberDown.Location = new System.Drawing.Point(0,211);
            this.panelMemberDown.Name = "panelMemberDown";
            this.panelMemberDown.Size = new System.Drawing.Size(413, 23);
            this.panelMemberDown.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelMemberDown.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelMemberDown.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelMemberDown.Style.BorderColor.Color = System.Drawing.Color.White;
            this.panelMemberDown.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelMemberDown.Style.GradientAngle = 90;
            this.panelMemberDown.TabIndex = 10061;
            // 
            // btnBarcodePrint
            // 
            this.btnBarcodePrint.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnBarcodePrint.CallBasePaintBackground = true;
            this.btnBarcodePrint.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnBarcodePrint.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnBarcodePrint.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBarcodePrint.ForeColor = System.Drawing.Color.Maroon;
            this.btnBarcodePrint.Location = new System.Drawing.Point(309,0);
            this.btnBarcodePrint.Name = "btnBarcodePrint";
            this.btnBarcodePrint.Size = new System.Drawing.Size(104, 23);
            this.btnBarcodePrint.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.btnBarcodePrint.TabIndex = 10066;
            this.btnBarcodePrint.Text = "Barcode Print";
            this.btnBarcodePrint.Click += new System.EventHandler(this.btnBarcodePrint_Click);
            // 
            // btnMembCancel
            // 
            this.btnMembCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnMembCancel.CallBasePaintBackground = true;
            this.btnMembCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnMembCancel.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnMembCancel.Location = new System.Drawing.Point(79,0);
            this.btnMembCancel.Name = "btnMembCancel";
            this.btnMembCancel.Size = new System.Drawing.Size(79, 23);
            this.btnMembCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.btnMembCancel.TabIndex = 10065;
            this.btnMembCancel.Text = "Cancel";
            this.btnMembCancel.Click += new System.EventHandler(this.btnMembCancel_Click);
            // 
            // btnMembSave
            // 
            this.btnMembSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnMembSave.CallBasePaintBackground = true;
            this.btnMembSave.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnMembSave.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnMembSave.Location = new System.Drawing.Point(0,0);
            this.btnMembSave.Name = "btnMembSave";
            this.btnMembSave.Size = new System.Drawing.Size(79, 23);
            this.btnMembSave.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.btnMembSave.TabIndex = 10064;
            this.btnMembSave.Text = "Save";
            this.btnMembSave.Click += new System.EventHandler(this.btnMembSave_Click);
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
            this.txtCadDiscAmt.ForeColor = System.Drawing.Color.Maroon;
            this.txtCadDiscAmt.Increment = 1;
            this.txtCadDiscAmt.Location = new System.Drawing.Point(188, 164);
            this.txtCadDiscAmt.MaxValue = 100000;
            this.txtCadDiscAmt.MinValue = 0;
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
            this.txtCadIssueDate.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txtCadIssueDate.FocusHighlightEnabled = true;
            this.txtCadIssueDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCadIssueDate.Format = DevComponents.Editors.eDateTimePickerFormat.Long;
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
            // txtDisc
            // 
            this.txtDisc.BackColor = System.Drawing.Color.White;
            this.txtDisc.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtDisc.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtDisc.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtDisc.DisabledBackColor = System.Drawing.Color.White;
            this.txtDisc.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtDisc.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDisc.ForeColor = System.Drawing.Color.Maroon;
            this.txtDisc.Increment = 1;
            this.txtDisc.Location = new System.Drawing.Point(64, 164);
            this.txtDisc.MaxValue = 99.99;
            this.txtDisc.MinValue = 0;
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
            this.txtCadAmt.Increment = 1;
            this.txtCadAmt.Location = new System.Drawing.Point(64, 186);
            this.txtCadAmt.MinValue = 0;
            this.txtCadAmt.Name = "txtCadAmt";
            this.txtCadAmt.ShowUpDown = true;
            this.txtCadAmt.Size = new System.Drawing.Size(216, 23);
            this.txtCadAmt.TabIndex = 10052;
            this.txtCadAmt.ValueChanged += new System.EventHandler(this.txtCadAmt_ValueChanged);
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
            this.txtCadDate.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txtCadDate.FocusHighlightEnabled = true;
            this.txtCadDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCadDate.Format = DevComponents.Editors.eDateTimePickerFormat.Long;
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
        }
        #endregion

    }
}
