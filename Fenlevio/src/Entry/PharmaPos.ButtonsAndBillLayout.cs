/*
 * Configures the detail grid, bottom button bar, and bill-header and totals panels, and wires
 * their event handlers.
 */
using System;
using System.Windows.Forms;

namespace Fenlevio.Entry
{
    public partial class PharmaPos : Form
    {

        /// <summary>
        /// The controls it references must already be constructed, because it only sets their
        /// properties.
        /// </summary>
        private void InitializeComponentPart4()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();

            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGV_Detail.DefaultCellStyle = dataGridViewCellStyle1;
            this.DGV_Detail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGV_Detail.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.DGV_Detail.Location = new System.Drawing.Point(0, 0);
            this.DGV_Detail.Name = "DGV_Detail";
            this.DGV_Detail.ReadOnly = true;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV_Detail.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.DGV_Detail.RowHeadersVisible = false;
            this.DGV_Detail.RowHeadersWidth = 5;
            this.DGV_Detail.Size = new System.Drawing.Size(1020, 357);
            this.DGV_Detail.TabIndex = 4;
            this.DGV_Detail.VirtualMode = true;
            // 
            // dateTimeInput1
            // 
            this.dateTimeInput1.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dateTimeInput1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateTimeInput1.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dateTimeInput1.ButtonDropDown.Visible = true;
            this.dateTimeInput1.CustomFormat = "dd/MM/yyyy";
            this.dateTimeInput1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateTimeInput1.Format = DevComponents.Editors.eDateTimePickerFormat.Short;
            this.dateTimeInput1.Location = new System.Drawing.Point(209, 27);
            this.dateTimeInput1.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dateTimeInput1.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.dateTimeInput1.MonthCalendar.BackgroundStyle.Class = "";
            this.dateTimeInput1.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateTimeInput1.MonthCalendar.ClearButtonVisible = true;
            this.dateTimeInput1.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dateTimeInput1.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dateTimeInput1.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dateTimeInput1.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dateTimeInput1.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dateTimeInput1.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dateTimeInput1.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.dateTimeInput1.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateTimeInput1.MonthCalendar.DisplayMonth = new System.DateTime(2010, 9, 1, 0, 0, 0, 0);
            this.dateTimeInput1.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
            this.dateTimeInput1.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dateTimeInput1.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.dateTimeInput1.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dateTimeInput1.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dateTimeInput1.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dateTimeInput1.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.dateTimeInput1.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateTimeInput1.MonthCalendar.TodayButtonVisible = true;
            this.dateTimeInput1.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dateTimeInput1.Name = "dateTimeInput1";
            this.dateTimeInput1.Size = new System.Drawing.Size(105, 21);
            this.dateTimeInput1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dateTimeInput1.TabIndex = 213;
            this.dateTimeInput1.Visible = false;
            // 
            // panelBtn
            // 
            this.panelBtn.CanvasColor = System.Drawing.Color.Transparent;
            this.panelBtn.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelBtn.Controls.Add(this.txtRemark);
            this.panelBtn.Controls.Add(this.txtBillFormatName);
            this.panelBtn.Controls.Add(this.btnNext);
            this.panelBtn.Controls.Add(this.btnPrevious);
            this.panelBtn.Controls.Add(this.lblmsgBtn);
            this.panelBtn.Controls.Add(this.btnFind);
            this.panelBtn.Controls.Add(this.btnsave);
            this.panelBtn.Controls.Add(this.btn_Print);
            this.panelBtn.Controls.Add(this.btnClear);
            this.panelBtn.Controls.Add(this.btnAdd);
            this.panelBtn.Controls.Add(this.btnWhatsAppMsr);
            this.panelBtn.Controls.Add(this.BtnSwitchInv);
            this.panelBtn.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBtn.Location = new System.Drawing.Point(0, 444);
            this.panelBtn.Name = "panelBtn";
            this.panelBtn.Size = new System.Drawing.Size(1020, 22);
            this.panelBtn.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelBtn.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelBtn.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelBtn.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelBtn.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelBtn.Style.GradientAngle = 90;
            this.panelBtn.TabIndex = 16;
            this.panelBtn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelBtn_MouseDown);
            // 
            // txtRemark
            // 
            this.txtRemark.Border.Class = "TextBoxBorder";
            this.txtRemark.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtRemark.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRemark.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtRemark.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRemark.ForeColor = System.Drawing.Color.Green;
            this.txtRemark.Location = new System.Drawing.Point(239, 0);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(383, 23);
            this.txtRemark.TabIndex = 10042;
            this.txtRemark.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtRemark.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.txtRemark_MouseDoubleClick);
            // 
            // txtBillFormatName
            // 
            this.txtBillFormatName.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtBillFormatName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBillFormatName.Location = new System.Drawing.Point(150, 0);
            this.txtBillFormatName.Name = "txtBillFormatName";
            this.txtBillFormatName.Size = new System.Drawing.Size(89, 22);
            this.txtBillFormatName.TabIndex = 10039;
            this.txtBillFormatName.Visible = false;
            this.txtBillFormatName.Leave += new System.EventHandler(this.txtBillFormatName_Leave);
            // 
            // btnNext
            // 
            this.btnNext.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnNext.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.btnNext.CallBasePaintBackground = true;
            this.btnNext.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnNext.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnNext.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNext.Location = new System.Drawing.Point(75, 0);
            this.btnNext.Name = "btnNext";
            this.btnNext.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F3);
            this.btnNext.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlF);
            this.btnNext.Size = new System.Drawing.Size(75, 22);
            this.btnNext.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnNext.TabIndex = 234;
            this.btnNext.Text = "&Next";
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnPrevious
            // 
            this.btnPrevious.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPrevious.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.btnPrevious.CallBasePaintBackground = true;
            this.btnPrevious.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnPrevious.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnPrevious.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrevious.Location = new System.Drawing.Point(0, 0);
            this.btnPrevious.Name = "btnPrevious";
            this.btnPrevious.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F3);
            this.btnPrevious.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlF);
            this.btnPrevious.Size = new System.Drawing.Size(75, 22);
            this.btnPrevious.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnPrevious.TabIndex = 233;
            this.btnPrevious.Text = "Pre&v";
            this.btnPrevious.Click += new System.EventHandler(this.btnPrevious_Click);
            // 
            // lblmsgBtn
            // 
            this.lblmsgBtn.BackgroundStyle.Class = "";
            this.lblmsgBtn.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblmsgBtn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblmsgBtn.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblmsgBtn.Location = new System.Drawing.Point(0, 0);
            this.lblmsgBtn.Name = "lblmsgBtn";
            this.lblmsgBtn.Size = new System.Drawing.Size(622, 22);
            this.lblmsgBtn.TabIndex = 10043;
            // 
            // btnFind
            // 
            this.btnFind.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnFind.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.btnFind.CallBasePaintBackground = true;
            this.btnFind.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnFind.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnFind.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFind.Location = new System.Drawing.Point(622, 0);
            this.btnFind.Name = "btnFind";
            this.btnFind.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F3);
            this.btnFind.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlF);
            this.btnFind.Size = new System.Drawing.Size(63, 22);
            this.btnFind.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnFind.TabIndex = 24;
            this.btnFind.Text = "&Find";
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            this.btnFind.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnFind_MouseDown);
            // 
            // btnsave
            // 
            this.btnsave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnsave.CallBasePaintBackground = true;
            this.btnsave.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnsave.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnsave.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnsave.Location = new System.Drawing.Point(685, 0);
            this.btnsave.Name = "btnsave";
            this.btnsave.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlS);
            this.btnsave.Size = new System.Drawing.Size(63, 22);
            this.btnsave.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnsave.TabIndex = 21;
            this.btnsave.Text = "&Save";
            this.btnsave.Click += new System.EventHandler(this.btnsave_Click);
            this.btnsave.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnsave_MouseDown);
            // 
            // btn_Print
            // 
            this.btn_Print.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_Print.CallBasePaintBackground = true;
            this.btn_Print.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btn_Print.Dock = System.Windows.Forms.DockStyle.Right;
            this.btn_Print.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Print.ForeColor = System.Drawing.Color.Maroon;
            this.btn_Print.Location = new System.Drawing.Point(748, 0);
            this.btn_Print.Name = "btn_Print";
            this.btn_Print.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlP);
            this.btn_Print.Size = new System.Drawing.Size(63, 22);
            this.btn_Print.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btn_Print.TabIndex = 23;
            this.btn_Print.Text = "&Print";
            this.btn_Print.Click += new System.EventHandler(this.btn_Print_Click);
            this.btn_Print.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_Print_MouseDown);
            // 
            // btnClear
            // 
            this.btnClear.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnClear.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.btnClear.CallBasePaintBackground = true;
            this.btnClear.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnClear.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnClear.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClear.Location = new System.Drawing.Point(811, 0);
            this.btnClear.Name = "btnClear";
            this.btnClear.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F3);
            this.btnClear.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlF);
            this.btnClear.Size = new System.Drawing.Size(63, 22);
            this.btnClear.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnClear.TabIndex = 235;
            this.btnClear.Text = "&Clear";
            this.btnClear.Visible = false;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAdd.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.btnAdd.CallBasePaintBackground = true;
            this.btnAdd.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnAdd.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnAdd.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdd.Location = new System.Drawing.Point(874, 0);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F3);
            this.btnAdd.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlF);
            this.btnAdd.Size = new System.Drawing.Size(63, 22);
            this.btnAdd.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnAdd.TabIndex = 10040;
            this.btnAdd.Text = "&Add";
            this.btnAdd.Visible = false;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnWhatsAppMsr
            // 
            this.btnWhatsAppMsr.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnWhatsAppMsr.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.btnWhatsAppMsr.CallBasePaintBackground = true;
            this.btnWhatsAppMsr.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnWhatsAppMsr.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnWhatsAppMsr.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnWhatsAppMsr.ForeColor = System.Drawing.Color.DarkGreen;
            this.btnWhatsAppMsr.Location = new System.Drawing.Point(937, 0);
            this.btnWhatsAppMsr.Name = "btnWhatsAppMsr";
            this.btnWhatsAppMsr.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F3);
            this.btnWhatsAppMsr.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlF);
            this.btnWhatsAppMsr.Size = new System.Drawing.Size(63, 22);
            this.btnWhatsAppMsr.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnWhatsAppMsr.TabIndex = 10044;
            this.btnWhatsAppMsr.Text = "WApp";
            this.btnWhatsAppMsr.Click += new System.EventHandler(this.btnWhatsAppMsr_Click);
            // 
            // BtnSwitchInv
            // 
            this.BtnSwitchInv.BackgroundStyle.Class = "";
            this.BtnSwitchInv.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.BtnSwitchInv.CausesValidation = false;
            this.BtnSwitchInv.Dock = System.Windows.Forms.DockStyle.Right;
            this.BtnSwitchInv.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnSwitchInv.Location = new System.Drawing.Point(1000, 0);
            this.BtnSwitchInv.Name = "BtnSwitchInv";
            this.BtnSwitchInv.OffBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.BtnSwitchInv.OffText = "Challan";
            this.BtnSwitchInv.OnBackColor = System.Drawing.Color.LightSteelBlue;
            this.BtnSwitchInv.OnText = "Invoice";
            this.BtnSwitchInv.Size = new System.Drawing.Size(20, 22);
            this.BtnSwitchInv.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.BtnSwitchInv.TabIndex = 236;
            this.BtnSwitchInv.Value = true;
            this.BtnSwitchInv.Click += new System.EventHandler(this.BtnSwitchInv_Click);
            // 
            // cmbcrd
            // 
            this.comboItem10.Text = "Cash";
            this.comboItem9.Text = "Credit";
            this.cmbcrd.ContextMenuStrip = this.contxMnuStrpDefault1;
            this.cmbcrd.DisplayMember = "Text";
            this.cmbcrd.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmbcrd.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbcrd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbcrd.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbcrd.FormattingEnabled = true;
            this.cmbcrd.ItemHeight = 16;
            this.cmbcrd.Items.AddRange(new object[] {
            this.comboItem9,
            this.comboItem10,
            this.comboItem3,
            this.comboItem4});
            this.cmbcrd.Location = new System.Drawing.Point(0, 0);
            this.cmbcrd.Name = "cmbcrd";
            this.cmbcrd.Size = new System.Drawing.Size(64, 22);
            this.cmbcrd.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbcrd.TabIndex = 3;
            this.cmbcrd.SelectedIndexChanged += new System.EventHandler(this.cmbcrd_SelectedIndexChanged);
            this.cmbcrd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbcrd_KeyPress);
            // 
            // contxMnuStrpDefault1
            // 
            this.contxMnuStrpDefault1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.contxMnuStrpDefault1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.saveToolStripMenuItem});
            this.contxMnuStrpDefault1.Name = "contxMnuStrpDefault1";
            this.contxMnuStrpDefault1.ShowImageMargin = false;
            this.contxMnuStrpDefault1.ShowItemToolTips = false;
            this.contxMnuStrpDefault1.Size = new System.Drawing.Size(78, 26);
            this.contxMnuStrpDefault1.Tag = "Save";
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(77, 22);
            this.saveToolStripMenuItem.Text = "Save";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // comboItem3
            // 
            this.comboItem3.Text = "Card";
            this.comboItem4.Text = "UPI Digital Payment";
            // 
            // panelInvMast
            // 
            this.panelInvMast.AllowDrop = true;
            this.panelInvMast.CanvasColor = System.Drawing.Color.Transparent;
            this.panelInvMast.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelInvMast.Controls.Add(this.panelBillNo);
            this.panelInvMast.Controls.Add(this.cmbsale);
            this.panelInvMast.Controls.Add(this.cmbcrd);
            this.panelInvMast.Controls.Add(this.panelSubTot);
            this.panelInvMast.Controls.Add(this.panelTot);
            this.panelInvMast.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelInvMast.Location = new System.Drawing.Point(0, 403);
            this.panelInvMast.Name = "panelInvMast";
            this.panelInvMast.Size = new System.Drawing.Size(1020, 41);
            this.panelInvMast.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelInvMast.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(139)))), ((int)(((byte)(181)))), ((int)(((byte)(214)))));
            this.panelInvMast.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelInvMast.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelInvMast.Style.BorderWidth = 0;
            this.panelInvMast.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelInvMast.Style.GradientAngle = 90;
            this.panelInvMast.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Center;
            this.panelInvMast.TabIndex = 15;
            // 
            // panelBillNo
            // 
            this.panelBillNo.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelBillNo.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelBillNo.Controls.Add(this.txtRegdNo);
            this.panelBillNo.Controls.Add(this.txtRefNo);
            this.panelBillNo.Controls.Add(this.txtMobno);
            this.panelBillNo.Controls.Add(this.txtPatient);
            this.panelBillNo.Controls.Add(this.txtSalesMan);
            this.panelBillNo.Controls.Add(this.panelBillnoDt);
            this.panelBillNo.Controls.Add(this.cmbstype);
            this.panelBillNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBillNo.Location = new System.Drawing.Point(139, 0);
            this.panelBillNo.Name = "panelBillNo";
            this.panelBillNo.Size = new System.Drawing.Size(881, 18);
            this.panelBillNo.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelBillNo.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelBillNo.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelBillNo.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelBillNo.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelBillNo.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelBillNo.Style.GradientAngle = 90;
            this.panelBillNo.TabIndex = 235;
            // 
            // txtRegdNo
            // 
            this.txtRegdNo.Border.Class = "TextBoxBorder";
            this.txtRegdNo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtRegdNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRegdNo.ContextMenuStrip = this.cmSaveDoctor;
            this.txtRegdNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtRegdNo.FocusHighlightColor = System.Drawing.Color.Yellow;
            this.txtRegdNo.FocusHighlightEnabled = true;
            this.txtRegdNo.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRegdNo.Location = new System.Drawing.Point(380, 0);
            this.txtRegdNo.MaxLength = 20;
            this.txtRegdNo.Name = "txtRegdNo";
            this.txtRegdNo.Size = new System.Drawing.Size(160, 22);
            this.txtRegdNo.TabIndex = 239;
            this.txtRegdNo.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtRegdNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRegdNo_KeyPress);
            // 
            // cmSaveDoctor
            // 
            this.cmSaveDoctor.DropShadowEnabled = false;
            this.cmSaveDoctor.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.cmSaveDoctor.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem4,
            this.toolStripMenuItem11});
            this.cmSaveDoctor.Name = "cmsGrdClm";
            this.cmSaveDoctor.ShowImageMargin = false;
            this.cmSaveDoctor.Size = new System.Drawing.Size(89, 48);
            this.cmSaveDoctor.Text = "GrdClm";
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(88, 22);
            this.toolStripMenuItem4.Text = "Save";
            this.toolStripMenuItem4.Click += new System.EventHandler(this.toolStripMenuItem4_Click);
            // 
            // toolStripMenuItem11
            // 
            this.toolStripMenuItem11.Name = "toolStripMenuItem11";
            this.toolStripMenuItem11.Size = new System.Drawing.Size(88, 22);
            this.toolStripMenuItem11.Text = "Cancel";
            this.toolStripMenuItem11.Click += new System.EventHandler(this.toolStripMenuItem11_Click);
            // 
            // txtRefNo
            // 
            this.txtRefNo.BackColor = System.Drawing.Color.White;
            this.txtRefNo.Border.Class = "TextBoxBorder";
            this.txtRefNo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtRefNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRefNo.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtRefNo.FocusHighlightColor = System.Drawing.Color.Yellow;
            this.txtRefNo.FocusHighlightEnabled = true;
            this.txtRefNo.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRefNo.Location = new System.Drawing.Point(313, 0);
            this.txtRefNo.MaxLength = 50;
            this.txtRefNo.Name = "txtRefNo";
            this.txtRefNo.Size = new System.Drawing.Size(67, 22);
            this.txtRefNo.TabIndex = 234;
            this.txtRefNo.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtRefNo.WatermarkColor = System.Drawing.SystemColors.ButtonShadow;
            this.txtRefNo.WatermarkText = "Memb No";
            this.txtRefNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRefNo_KeyDown);
            this.txtRefNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRefNo_KeyPress);
            this.txtRefNo.Leave += new System.EventHandler(this.txtRefNo_Leave);
            // 
            // txtMobno
            // 
            this.txtMobno.Border.Class = "TextBoxBorder";
            this.txtMobno.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMobno.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMobno.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtMobno.FocusHighlightColor = System.Drawing.Color.Yellow;
            this.txtMobno.FocusHighlightEnabled = true;
            this.txtMobno.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMobno.Location = new System.Drawing.Point(227, 0);
            this.txtMobno.MaxLength = 50;
            this.txtMobno.Name = "txtMobno";
            this.txtMobno.Size = new System.Drawing.Size(86, 22);
            this.txtMobno.TabIndex = 238;
            this.txtMobno.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtMobno.WatermarkColor = System.Drawing.SystemColors.ButtonShadow;
            this.txtMobno.WatermarkText = "Mobile No";
            this.txtMobno.TextChanged += new System.EventHandler(this.txtMobno_TextChanged);
            this.txtMobno.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMobno_KeyPress);
            // 
            // txtPatient
            // 
            this.txtPatient.Border.Class = "TextBoxBorder";
            this.txtPatient.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPatient.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPatient.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtPatient.FocusHighlightColor = System.Drawing.Color.Yellow;
            this.txtPatient.FocusHighlightEnabled = true;
            this.txtPatient.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPatient.Location = new System.Drawing.Point(73, 0);
            this.txtPatient.MaxLength = 50;
            this.txtPatient.Name = "txtPatient";
            this.txtPatient.Size = new System.Drawing.Size(154, 22);
            this.txtPatient.TabIndex = 236;
            this.txtPatient.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtPatient.WatermarkColor = System.Drawing.SystemColors.ButtonShadow;
            this.txtPatient.WatermarkText = "Customer\'s Name";
            this.txtPatient.TextChanged += new System.EventHandler(this.txtPatient_TextChanged);
            this.txtPatient.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPatient_KeyPress);
            this.txtPatient.Leave += new System.EventHandler(this.txtPatient_Leave);
            // 
            // txtSalesMan
            // 
            this.txtSalesMan.Border.Class = "TextBoxBorder";
            this.txtSalesMan.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSalesMan.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSalesMan.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtSalesMan.FocusHighlightColor = System.Drawing.Color.Yellow;
            this.txtSalesMan.FocusHighlightEnabled = true;
            this.txtSalesMan.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSalesMan.Location = new System.Drawing.Point(540, 0);
            this.txtSalesMan.MaxLength = 50;
            this.txtSalesMan.Name = "txtSalesMan";
            this.txtSalesMan.Size = new System.Drawing.Size(96, 22);
            this.txtSalesMan.TabIndex = 10045;
            this.txtSalesMan.Visible = false;
            this.txtSalesMan.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtSalesMan.WatermarkColor = System.Drawing.SystemColors.ButtonShadow;
            this.txtSalesMan.WatermarkText = "Sales Man";
            this.txtSalesMan.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSalesMan_KeyPress);
            // 
            // panelBillnoDt
            // 
            this.panelBillnoDt.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelBillnoDt.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelBillnoDt.Controls.Add(this.lblBillNo);
            this.panelBillnoDt.Controls.Add(this.txtBillNo);
            this.panelBillnoDt.Controls.Add(this.labelX6);
            this.panelBillnoDt.Controls.Add(this.txtInvDt);
            this.panelBillnoDt.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelBillnoDt.Location = new System.Drawing.Point(636, 0);
            this.panelBillnoDt.Name = "panelBillnoDt";
            this.panelBillnoDt.Size = new System.Drawing.Size(245, 18);
            this.panelBillnoDt.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelBillnoDt.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelBillnoDt.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelBillnoDt.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelBillnoDt.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelBillnoDt.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelBillnoDt.Style.GradientAngle = 90;
            this.panelBillnoDt.TabIndex = 225;
            // 
            // lblBillNo
            // 
            this.lblBillNo.BackgroundStyle.Class = "";
            this.lblBillNo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblBillNo.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblBillNo.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBillNo.Location = new System.Drawing.Point(0, 0);
            this.lblBillNo.Name = "lblBillNo";
            this.lblBillNo.PaddingTop = 2;
            this.lblBillNo.Size = new System.Drawing.Size(51, 18);
            this.lblBillNo.TabIndex = 226;
            this.lblBillNo.Text = "Bill No :";
            this.lblBillNo.TextAlignment = System.Drawing.StringAlignment.Far;
            this.lblBillNo.TextLineAlignment = System.Drawing.StringAlignment.Near;
            this.lblBillNo.Click += new System.EventHandler(this.lblBillNo_Click);
            this.lblBillNo.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lblBillNo_MouseDoubleClick);
            // 
            // txtBillNo
            // 
            this.txtBillNo.Border.Class = "TextBoxBorder";
            this.txtBillNo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtBillNo.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtBillNo.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBillNo.Location = new System.Drawing.Point(51, 0);
            this.txtBillNo.Name = "txtBillNo";
            this.txtBillNo.ReadOnly = true;
            this.txtBillNo.Size = new System.Drawing.Size(71, 22);
            this.txtBillNo.TabIndex = 227;
            // 
            // labelX6
            // 
            this.labelX6.BackgroundStyle.Class = "";
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelX6.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX6.Location = new System.Drawing.Point(122, 0);
            this.labelX6.Name = "labelX6";
            this.labelX6.PaddingTop = 2;
            this.labelX6.Size = new System.Drawing.Size(40, 18);
            this.labelX6.TabIndex = 224;
            this.labelX6.Text = "&Date :";
            this.labelX6.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labelX6.TextLineAlignment = System.Drawing.StringAlignment.Near;
            this.labelX6.DoubleClick += new System.EventHandler(this.labelX6_DoubleClick);
            // 
            // txtInvDt
            // 
            this.txtInvDt.AntiAlias = true;
            this.txtInvDt.AutoAdvance = true;
            this.txtInvDt.AutoOffFreeTextEntry = true;
            this.txtInvDt.AutoSelectDate = true;
            this.txtInvDt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtInvDt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtInvDt.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.txtInvDt.ButtonDropDown.Visible = true;
            this.txtInvDt.CustomFormat = "dd/MM/yyyy";
            this.txtInvDt.DisabledBackColor = System.Drawing.Color.White;
            this.txtInvDt.DisabledForeColor = System.Drawing.Color.Black;
            this.txtInvDt.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtInvDt.Enabled = false;
            this.txtInvDt.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInvDt.Format = DevComponents.Editors.eDateTimePickerFormat.Short;
            this.txtInvDt.Location = new System.Drawing.Point(162, 0);
            this.txtInvDt.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.txtInvDt.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.txtInvDt.MonthCalendar.BackgroundStyle.Class = "";
            this.txtInvDt.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtInvDt.MonthCalendar.ClearButtonVisible = true;
            this.txtInvDt.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.txtInvDt.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.txtInvDt.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.txtInvDt.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtInvDt.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.txtInvDt.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.txtInvDt.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.txtInvDt.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtInvDt.MonthCalendar.DisplayMonth = new System.DateTime(2010, 9, 1, 0, 0, 0, 0);
            this.txtInvDt.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
            this.txtInvDt.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.txtInvDt.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.txtInvDt.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.txtInvDt.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.txtInvDt.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.txtInvDt.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.txtInvDt.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtInvDt.MonthCalendar.TodayButtonVisible = true;
            this.txtInvDt.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.txtInvDt.Name = "txtInvDt";
            this.txtInvDt.Size = new System.Drawing.Size(83, 22);
            this.txtInvDt.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.txtInvDt.TabIndex = 225;
            // 
            // cmbstype
            // 
            this.cmbstype.ContextMenuStrip = this.contxMnuStrpDefault1;
            this.cmbstype.DisabledBackColor = System.Drawing.Color.White;
            this.cmbstype.DisplayMember = "Text";
            this.cmbstype.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmbstype.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbstype.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbstype.FocusHighlightColor = System.Drawing.Color.Yellow;
            this.cmbstype.FocusHighlightEnabled = true;
            this.cmbstype.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbstype.FormattingEnabled = true;
            this.cmbstype.ItemHeight = 16;
            this.cmbstype.Items.AddRange(new object[] {
            this.comboItem5,
            this.comboItem6});
            this.cmbstype.Location = new System.Drawing.Point(0, 0);
            this.cmbstype.Name = "cmbstype";
            this.cmbstype.Size = new System.Drawing.Size(73, 22);
            this.cmbstype.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbstype.TabIndex = 10047;
            this.cmbstype.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbstype_KeyPress);
            // 
            // comboItem5
            // 
            this.comboItem5.Text = "Normal";
            this.comboItem6.Text = "Inter State";
            // 
            // cmbsale
            // 
            this.cmbsale.ContextMenuStrip = this.contxMnuStrpDefault1;
            this.cmbsale.DisplayMember = "Text";
            this.cmbsale.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmbsale.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbsale.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbsale.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbsale.FormattingEnabled = true;
            this.cmbsale.ItemHeight = 16;
            this.cmbsale.Items.AddRange(new object[] {
            this.comboItem1,
            this.comboItem2});
            this.cmbsale.Location = new System.Drawing.Point(64, 0);
            this.cmbsale.Name = "cmbsale";
            this.cmbsale.Size = new System.Drawing.Size(75, 22);
            this.cmbsale.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbsale.TabIndex = 226;
            this.cmbsale.SelectionChangeCommitted += new System.EventHandler(this.cmbsale_SelectionChangeCommitted);
            this.cmbsale.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbsale_KeyDown);
            this.cmbsale.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbsale_KeyPress);
            // 
            // comboItem1
            // 
            this.comboItem1.Text = "Inclusive";
            this.comboItem2.Text = "Taxes Extra";
            // 
            // panelSubTot
            // 
            this.panelSubTot.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelSubTot.Location = new System.Drawing.Point(711, 20);
            this.panelSubTot.Name = "panelSubTot";
            this.panelSubTot.Size = new System.Drawing.Size(1, 1);
            this.panelSubTot.TabIndex = 227;
            // 
            // panelTot
            // 
            this.panelTot.CanvasColor = System.Drawing.Color.Transparent;
            this.panelTot.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelTot.Controls.Add(this.txtsubtotal);
            this.panelTot.Controls.Add(this.txtRelationName);
            this.panelTot.Controls.Add(this.panelD);
            this.panelTot.Controls.Add(this.txtrt);
            this.panelTot.Controls.Add(this.labelX3);
            this.panelTot.Controls.Add(this.panelDisc);
            this.panelTot.Controls.Add(this.panelDiscAmt);
            this.panelTot.Controls.Add(this.panelTotAmt);
            this.panelTot.Controls.Add(this.panel2);
            this.panelTot.Controls.Add(this.txt_TIN1);
            this.panelTot.Controls.Add(this.txtPatientTown);
            this.panelTot.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelTot.Location = new System.Drawing.Point(0, 18);
            this.panelTot.Name = "panelTot";
            this.panelTot.Size = new System.Drawing.Size(1020, 23);
            this.panelTot.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelTot.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelTot.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelTot.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelTot.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelTot.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelTot.Style.GradientAngle = 90;
            this.panelTot.TabIndex = 225;
            this.panelTot.Click += new System.EventHandler(this.panelTot_Click);
            // 
            // txtsubtotal
            // 
            this.txtsubtotal.BackColor = System.Drawing.Color.White;
            this.txtsubtotal.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtsubtotal.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtsubtotal.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtsubtotal.DisabledBackColor = System.Drawing.Color.White;
            this.txtsubtotal.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtsubtotal.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtsubtotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtsubtotal.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.txtsubtotal.Increment = 1D;
            this.txtsubtotal.Location = new System.Drawing.Point(635, 0);
            this.txtsubtotal.Name = "txtsubtotal";
            this.txtsubtotal.Size = new System.Drawing.Size(47, 23);
            this.txtsubtotal.TabIndex = 244;
            this.txtsubtotal.Visible = false;
            this.txtsubtotal.WatermarkText = "Sub.Tot";
            // 
            // txtRelationName
            // 
            this.txtRelationName.Border.Class = "TextBoxBorder";
            this.txtRelationName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtRelationName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRelationName.ContextMenuStrip = this.cmSaveDoctor;
            this.txtRelationName.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtRelationName.FocusHighlightColor = System.Drawing.Color.Yellow;
            this.txtRelationName.FocusHighlightEnabled = true;
            this.txtRelationName.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRelationName.Location = new System.Drawing.Point(469, 0);
            this.txtRelationName.MaxLength = 20;
            this.txtRelationName.Name = "txtRelationName";
            this.txtRelationName.Size = new System.Drawing.Size(162, 22);
            this.txtRelationName.TabIndex = 238;
            this.txtRelationName.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtRelationName.TextChanged += new System.EventHandler(this.txtRelationName_TextChanged);
            this.txtRelationName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRelationName_KeyPress);
            // 
            // panelD
            // 
            this.panelD.Controls.Add(this.txtPartyName);
            this.panelD.Controls.Add(this.txtDoctorName);
            this.panelD.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelD.Location = new System.Drawing.Point(212, 0);
        }
    }
}
