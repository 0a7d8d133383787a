using System.Windows.Forms;

namespace Fenlevio.Entry
{
    public partial class BarcodePrint : System.Windows.Forms.Form
    {
        private void InitializeComponentPart3()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            this.ColMRP.DisplayFormat = "#####,###.00";
            this.ColMRP.FillWeight = 4.3676F;
            this.ColMRP.HeaderText = "MRP ";
            this.ColMRP.Increment = 1D;
            this.ColMRP.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Left;
            this.ColMRP.MaxValue = 99999999D;
            this.ColMRP.MinValue = -99999999D;
            this.ColMRP.Name = "ColMRP";
            this.ColMRP.Resizable = System.Windows.Forms.DataGridViewTriState.True;


            this.ColDrNote.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColDrNote.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColDrNote.DisplayFormat = "#####,###.00";
            this.ColDrNote.FillWeight = 5.035917F;
            this.ColDrNote.HeaderText = "Dr Note";
            this.ColDrNote.Increment = 1D;
            this.ColDrNote.MaxValue = 99999999D;
            this.ColDrNote.MinValue = 0D;
            this.ColDrNote.Name = "ColDrNote";
            this.ColDrNote.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // ColCrNote
            // 
            this.ColCrNote.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColCrNote.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColCrNote.DisplayFormat = "#####,###.00";
            this.ColCrNote.FillWeight = 5.848625F;
            this.ColCrNote.HeaderText = "Cr Note";
            this.ColCrNote.Increment = 1D;
            this.ColCrNote.MaxValue = 99999999D;
            this.ColCrNote.MinValue = 0D;
            this.ColCrNote.Name = "ColCrNote";
            this.ColCrNote.Resizable = System.Windows.Forms.DataGridViewTriState.True;


            this.PanelDrNote.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelDrNote.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.PanelDrNote.Controls.Add(this.DgvDrNote);
            this.PanelDrNote.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelDrNote.Location = new System.Drawing.Point(0, 0);
            this.PanelDrNote.Name = "PanelDrNote";
            this.PanelDrNote.Size = new System.Drawing.Size(12, 23);
            this.PanelDrNote.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelDrNote.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PanelDrNote.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.PanelDrNote.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelDrNote.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelDrNote.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelDrNote.Style.GradientAngle = 90;
            this.PanelDrNote.TabIndex = 212;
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
            this.DgvDrNote.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgvDrNote.ColumnHeadersVisible = false;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DgvDrNote.DefaultCellStyle = dataGridViewCellStyle11;
            this.DgvDrNote.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DgvDrNote.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.DgvDrNote.Location = new System.Drawing.Point(0, 0);
            this.DgvDrNote.Name = "DgvDrNote";
            this.DgvDrNote.ReadOnly = true;
            this.DgvDrNote.RowHeadersVisible = false;
            this.DgvDrNote.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DgvDrNote.Size = new System.Drawing.Size(12, 23);
            this.DgvDrNote.TabIndex = 206;
            // 
            // BtnFind
            // 
            this.BtnFind.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BtnFind.AllowDrop = true;
            this.BtnFind.CallBasePaintBackground = true;
            this.BtnFind.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.BtnFind.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.BtnFind.Dock = System.Windows.Forms.DockStyle.Right;
            this.BtnFind.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnFind.Location = new System.Drawing.Point(669, 0);
            this.BtnFind.Name = "BtnFind";
            this.BtnFind.Size = new System.Drawing.Size(95, 23);
            this.BtnFind.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManager;
            this.BtnFind.TabIndex = 41;
            this.BtnFind.Text = "&Find";
            this.BtnFind.Click += new System.EventHandler(this.BtnFind_Click);
            // 
            // BtnSavePrint
            // 
            this.BtnSavePrint.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BtnSavePrint.CallBasePaintBackground = true;
            this.BtnSavePrint.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.BtnSavePrint.Dock = System.Windows.Forms.DockStyle.Right;
            this.BtnSavePrint.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.BtnSavePrint.Location = new System.Drawing.Point(764, 0);
            this.BtnSavePrint.Name = "BtnSavePrint";
            this.BtnSavePrint.Size = new System.Drawing.Size(84, 23);
            this.BtnSavePrint.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManager;
            this.BtnSavePrint.TabIndex = 40;
            this.BtnSavePrint.Text = "Save  &Print";
            this.BtnSavePrint.Click += new System.EventHandler(this.BtnSavePrint_Click);
            // 
            // BtnSaveNew
            // 
            this.BtnSaveNew.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BtnSaveNew.CallBasePaintBackground = true;
            this.BtnSaveNew.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.BtnSaveNew.Dock = System.Windows.Forms.DockStyle.Right;
            this.BtnSaveNew.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.BtnSaveNew.Location = new System.Drawing.Point(848, 0);
            this.BtnSaveNew.Name = "BtnSaveNew";
            this.BtnSaveNew.Size = new System.Drawing.Size(95, 23);
            this.BtnSaveNew.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManager;
            this.BtnSaveNew.TabIndex = 42;
            this.BtnSaveNew.Text = "&Save &&New";
            this.BtnSaveNew.Click += new System.EventHandler(this.BtnSaveNew_Click);
            // 
            // Btn_Cancel
            // 
            this.Btn_Cancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Cancel.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Cancel.CallBasePaintBackground = true;
            this.Btn_Cancel.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.Btn_Cancel.Dock = System.Windows.Forms.DockStyle.Right;
            this.Btn_Cancel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Cancel.Location = new System.Drawing.Point(943, 0);
            this.Btn_Cancel.Name = "Btn_Cancel";
            this.Btn_Cancel.Size = new System.Drawing.Size(83, 23);
            this.Btn_Cancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManager;
            this.Btn_Cancel.TabIndex = 43;
            this.Btn_Cancel.Text = "&Cancel";
            this.Btn_Cancel.Click += new System.EventHandler(this.Btn_Cancel_Click);
            // 
            // panelTop
            // 
            this.panelTop.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelTop.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelTop.Controls.Add(this.PanelChkLDgv);
            this.panelTop.Controls.Add(this.panelTR);
            this.panelTop.Controls.Add(this.panelTC);
            this.panelTop.Controls.Add(this.panelTL);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(1, 1);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(1026, 92);
            this.panelTop.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelTop.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelTop.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelTop.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelTop.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelTop.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelTop.Style.GradientAngle = 90;
            this.panelTop.TabIndex = 2;
            // 
            // PanelChkLDgv
            // 
            this.PanelChkLDgv.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelChkLDgv.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.PanelChkLDgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelChkLDgv.Location = new System.Drawing.Point(664, 0);
            this.PanelChkLDgv.Name = "PanelChkLDgv";
            this.PanelChkLDgv.Size = new System.Drawing.Size(362, 92);
            this.PanelChkLDgv.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelChkLDgv.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PanelChkLDgv.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.PanelChkLDgv.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelChkLDgv.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelChkLDgv.Style.GradientAngle = 90;
            this.PanelChkLDgv.TabIndex = 87;
            // 
            // panelTR
            // 
            this.panelTR.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelTR.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelTR.Controls.Add(this.cmbSaletype);
            this.panelTR.Controls.Add(this.cmbcrd);
            this.panelTR.Controls.Add(this.lblSysno);
            this.panelTR.Controls.Add(this.lblPurSys);
            this.panelTR.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelTR.Location = new System.Drawing.Point(556, 0);
            this.panelTR.Name = "panelTR";
            this.panelTR.Size = new System.Drawing.Size(108, 92);
            this.panelTR.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelTR.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelTR.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelTR.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelTR.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelTR.Style.GradientAngle = 90;
            this.panelTR.TabIndex = 3;
            // 
            // cmbSaletype
            // 
            this.cmbSaletype.DisplayMember = "Text";
            this.cmbSaletype.Dock = System.Windows.Forms.DockStyle.Top;
            this.cmbSaletype.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbSaletype.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSaletype.ItemHeight = 16;
            this.cmbSaletype.Items.AddRange(new object[] {
            this.comboItem5,
            this.comboItem6,
            this.comboItem7,
            this.comboItem8});
            this.cmbSaletype.Location = new System.Drawing.Point(0, 42);
            this.cmbSaletype.Name = "cmbSaletype";
            this.cmbSaletype.Size = new System.Drawing.Size(108, 22);
            this.cmbSaletype.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cmbSaletype.TabIndex = 84;
            this.cmbSaletype.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.cmbSaletype.WatermarkText = "Sale Type";
            // 
            // comboItem5
            // 
            this.comboItem5.Text = "Normal";
            // 
            // comboItem6
            // 
            this.comboItem6.Text = "Against 'c' form";
            // 
            // comboItem7
            // 
            this.comboItem7.Text = "Without 'c' Form";
            // 
            // comboItem8
            // 
            this.comboItem8.Text = "'F' form";

            this.cmbcrd.DisplayMember = "Text";
            this.cmbcrd.Dock = System.Windows.Forms.DockStyle.Top;
            this.cmbcrd.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cmbcrd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbcrd.ItemHeight = 14;
            this.cmbcrd.Items.AddRange(new object[] {
            this.comboItem4,
            this.comboItem3,
            this.comboItem9});
            this.cmbcrd.Location = new System.Drawing.Point(0, 22);
            this.cmbcrd.Name = "cmbcrd";
            this.cmbcrd.Size = new System.Drawing.Size(108, 20);
            this.cmbcrd.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cmbcrd.TabIndex = 83;
            this.cmbcrd.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.cmbcrd.WatermarkColor = System.Drawing.SystemColors.ControlDarkDark;
            this.cmbcrd.WatermarkText = "Cash/Credit";
            this.cmbcrd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbcrd_KeyPress);
            // 
            // comboItem4
            // 
            this.comboItem4.Text = "Credit";
            // 
            // comboItem3
            // 
            this.comboItem3.Text = "Cash";
            // 
            // comboItem9
            // 
            this.comboItem9.Text = "Transfer";
            // 
            // lblSysno
            // 
            this.lblSysno.BackgroundStyle.Class = "";
            this.lblSysno.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblSysno.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblSysno.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSysno.Location = new System.Drawing.Point(0, 0);
            this.lblSysno.Name = "lblSysno";
            this.lblSysno.Size = new System.Drawing.Size(108, 22);
            this.lblSysno.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManager;
            this.lblSysno.TabIndex = 87;
            // 
            // lblPurSys
            // 
            this.lblPurSys.BackgroundStyle.Class = "";
            this.lblPurSys.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblPurSys.Location = new System.Drawing.Point(156, 27);
            this.lblPurSys.Name = "lblPurSys";
            this.lblPurSys.Size = new System.Drawing.Size(51, 10);
            this.lblPurSys.TabIndex = 85;
            // 
            // panelTC
            // 
            this.panelTC.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelTC.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelTC.Controls.Add(this.txtReceDt);
            this.panelTC.Controls.Add(this.labelX1);
            this.panelTC.Controls.Add(this.txtBillNo);
            this.panelTC.Controls.Add(this.txtBillDt);
            this.panelTC.Controls.Add(this.labelX4);
            this.panelTC.Controls.Add(this.labelX3);
            this.panelTC.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelTC.Location = new System.Drawing.Point(346, 0);
            this.panelTC.Name = "panelTC";
            this.panelTC.Size = new System.Drawing.Size(210, 92);
            this.panelTC.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelTC.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelTC.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelTC.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelTC.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelTC.Style.GradientAngle = 90;
            this.panelTC.TabIndex = 2;
            // 
            // txtReceDt
            // 
            this.txtReceDt.AutoAdvance = true;
            this.txtReceDt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtReceDt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtReceDt.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.txtReceDt.ButtonDropDown.Visible = true;
            this.txtReceDt.CustomFormat = "dd/MM/yyyy";
            this.txtReceDt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtReceDt.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.txtReceDt.Location = new System.Drawing.Point(92, 50);
            this.txtReceDt.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.txtReceDt.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.txtReceDt.MonthCalendar.BackgroundStyle.Class = "";
            this.txtReceDt.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtReceDt.MonthCalendar.ClearButtonVisible = true;
            this.txtReceDt.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.txtReceDt.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.txtReceDt.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.txtReceDt.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtReceDt.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.txtReceDt.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.txtReceDt.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.txtReceDt.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtReceDt.MonthCalendar.DisplayMonth = new System.DateTime(2010, 9, 1, 0, 0, 0, 0);
            this.txtReceDt.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
            this.txtReceDt.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.txtReceDt.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.txtReceDt.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.txtReceDt.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.txtReceDt.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.txtReceDt.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.txtReceDt.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtReceDt.MonthCalendar.TodayButtonVisible = true;
            this.txtReceDt.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.txtReceDt.Name = "txtReceDt";
            this.txtReceDt.Size = new System.Drawing.Size(105, 21);
            this.txtReceDt.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.txtReceDt.TabIndex = 4;
            this.txtReceDt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtReceDt_KeyPress);
            // 
            // labelX1
            // 
            this.labelX1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX1.Location = new System.Drawing.Point(10, 50);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(81, 20);
            this.labelX1.TabIndex = 72;
            this.labelX1.Text = "Received on :";
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtBillNo
            // 
            this.txtBillNo.Border.Class = "TextBoxBorder";
            this.txtBillNo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtBillNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBillNo.Location = new System.Drawing.Point(92, 5);
            this.txtBillNo.Name = "txtBillNo";
            this.txtBillNo.Size = new System.Drawing.Size(105, 22);
            this.txtBillNo.TabIndex = 2;
            this.txtBillNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBillNo_KeyPress);
            // 
            // txtBillDt
            // 
            this.txtBillDt.AutoAdvance = true;
            this.txtBillDt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtBillDt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtBillDt.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.txtBillDt.ButtonDropDown.Visible = true;
            this.txtBillDt.CustomFormat = "dd/MM/yyyy";
            this.txtBillDt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBillDt.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.txtBillDt.Location = new System.Drawing.Point(92, 27);
            this.txtBillDt.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.txtBillDt.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.txtBillDt.MonthCalendar.BackgroundStyle.Class = "";
            this.txtBillDt.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtBillDt.MonthCalendar.ClearButtonVisible = true;
            this.txtBillDt.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.txtBillDt.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.txtBillDt.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.txtBillDt.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtBillDt.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.txtBillDt.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.txtBillDt.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.txtBillDt.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtBillDt.MonthCalendar.DisplayMonth = new System.DateTime(2010, 9, 1, 0, 0, 0, 0);
            this.txtBillDt.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
            this.txtBillDt.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.txtBillDt.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.txtBillDt.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.txtBillDt.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.txtBillDt.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.txtBillDt.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.txtBillDt.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtBillDt.MonthCalendar.TodayButtonVisible = true;
            this.txtBillDt.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.txtBillDt.Name = "txtBillDt";
            this.txtBillDt.Size = new System.Drawing.Size(105, 21);
            this.txtBillDt.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.txtBillDt.TabIndex = 3;
            this.txtBillDt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBillDt_KeyPress);
            // 
            // labelX4
            // 
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX4.Location = new System.Drawing.Point(34, 5);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(57, 20);
            this.labelX4.TabIndex = 69;
            this.labelX4.Text = "Bill No :";
            this.labelX4.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX3
            // 
            this.labelX3.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX3.Location = new System.Drawing.Point(34, 28);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(57, 20);
            this.labelX3.TabIndex = 70;
            this.labelX3.Text = "Bill Date :";
            this.labelX3.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // panelTL
            // 
            this.panelTL.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelTL.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelTL.Controls.Add(this.txtPartyName);
            this.panelTL.Controls.Add(this.txtTinPanLi);
            this.panelTL.Controls.Add(this.txtTownCity);
            this.panelTL.Controls.Add(this.txtAddress);
            this.panelTL.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelTL.Location = new System.Drawing.Point(0, 0);
            this.panelTL.Name = "panelTL";
            this.panelTL.Size = new System.Drawing.Size(346, 92);
            this.panelTL.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelTL.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelTL.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelTL.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelTL.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelTL.Style.GradientAngle = 90;
            this.panelTL.TabIndex = 1;
            // 
            // txtPartyName
            // 
            this.txtPartyName.Border.Class = "TextBoxBorder";
            this.txtPartyName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPartyName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPartyName.Location = new System.Drawing.Point(4, 4);
            this.txtPartyName.Name = "txtPartyName";
            this.txtPartyName.Size = new System.Drawing.Size(337, 22);
            this.txtPartyName.TabIndex = 202;
            this.txtPartyName.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtPartyName.WatermarkText = "Party\'s Name";
            this.txtPartyName.TextChanged += new System.EventHandler(this.txtPartyName_TextChanged);
            this.txtPartyName.Enter += new System.EventHandler(this.txtPartyName_Enter);
            this.txtPartyName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPartyName_KeyDown);
            this.txtPartyName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPartyName_KeyPress);
            // 
            // txtTinPanLi
            // 
            this.txtTinPanLi.BackColor = System.Drawing.Color.White;
            this.txtTinPanLi.Border.Class = "TextBoxBorder";
            this.txtTinPanLi.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTinPanLi.Location = new System.Drawing.Point(3, 69);
            this.txtTinPanLi.Name = "txtTinPanLi";
            this.txtTinPanLi.ReadOnly = true;
            this.txtTinPanLi.Size = new System.Drawing.Size(337, 22);
            this.txtTinPanLi.TabIndex = 201;
            this.txtTinPanLi.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtTinPanLi.WatermarkFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTinPanLi.WatermarkText = "TIN/PAN/Lic.No";
            // 
            // txtTownCity
            // 
            this.txtTownCity.BackColor = System.Drawing.Color.White;
            this.txtTownCity.Border.Class = "TextBoxBorder";
            this.txtTownCity.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTownCity.Location = new System.Drawing.Point(3, 48);
            this.txtTownCity.Name = "txtTownCity";
            this.txtTownCity.ReadOnly = true;
            this.txtTownCity.Size = new System.Drawing.Size(231, 22);
            this.txtTownCity.TabIndex = 200;
            this.txtTownCity.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtTownCity.WatermarkText = "Town/City";
            // 
            // txtAddress
            // 
            this.txtAddress.BackColor = System.Drawing.Color.White;
            this.txtAddress.Border.Class = "TextBoxBorder";
            this.txtAddress.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtAddress.Location = new System.Drawing.Point(3, 27);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.ReadOnly = true;
            this.txtAddress.Size = new System.Drawing.Size(337, 22);
            this.txtAddress.TabIndex = 100;
            this.txtAddress.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtAddress.WatermarkText = "Address ";
            // 
            // tabNewBarcd
            // 
            this.tabNewBarcd.AttachedControl = this.tabControlPanel1;
            this.tabNewBarcd.Name = "tabNewBarcd";
            this.tabNewBarcd.Text = "Barcode";
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Controls.Add(this.panelDetailsEnd);
            this.tabControlPanel2.Controls.Add(this.panelDetailsTop);
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControlPanel2.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel2.Size = new System.Drawing.Size(1028, 449);
            this.tabControlPanel2.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(179)))), ((int)(((byte)(231)))));
            this.tabControlPanel2.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.tabControlPanel2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel2.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.tabControlPanel2.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel2.Style.GradientAngle = 90;
            this.tabControlPanel2.TabIndex = 2;
            this.tabControlPanel2.TabItem = this.tabIDetails;
            // 
            // panelDetailsEnd
            // 
            this.panelDetailsEnd.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.panelDetailsEnd.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelDetailsEnd.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelDetailsEnd.Controls.Add(this.DGV_InvDetails);
            this.panelDetailsEnd.Controls.Add(this.panelBtnDetails);
            this.panelDetailsEnd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelDetailsEnd.Location = new System.Drawing.Point(1, 22);
            this.panelDetailsEnd.Name = "panelDetailsEnd";
            this.panelDetailsEnd.Size = new System.Drawing.Size(1026, 426);
            this.panelDetailsEnd.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelDetailsEnd.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelDetailsEnd.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelDetailsEnd.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelDetailsEnd.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelDetailsEnd.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelDetailsEnd.Style.GradientAngle = 90;
            this.panelDetailsEnd.TabIndex = 1;
            // 
            // DGV_InvDetails
            // 
            this.DGV_InvDetails.AllowUserToAddRows = false;
            this.DGV_InvDetails.AllowUserToOrderColumns = true;
            this.DGV_InvDetails.AllowUserToResizeRows = false;
            this.DGV_InvDetails.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DGV_InvDetails.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle12.NullValue = null;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV_InvDetails.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.DGV_InvDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGV_InvDetails.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColSlno,
            this.ColumnBarcode1,
            this.ColumnPrdName1,
            this.ColPrdPack1,
            this.ColumnPrdCode1,
            this.ColumnType1,
            this.ColumnSize1,
            this.ColumnMRP1,
            this.ColumnReRate1,
            this.ColumnSalDis,
            this.ColumnQnty1,
            this.ColumnReQnty1,
            this.ColRemarks,
            this.ColumnDiscp1,
            this.ColumnNB1,
            this.ColumnMark1,
            this.ColumnSysno1,
            this.ColumnId1,
            this.ColumnBatchId1,
            this.ColumnSysprd1});
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGV_InvDetails.DefaultCellStyle = dataGridViewCellStyle13;
            this.DGV_InvDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGV_InvDetails.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.DGV_InvDetails.Location = new System.Drawing.Point(0, 0);
            this.DGV_InvDetails.Name = "DGV_InvDetails";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle14.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle14.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV_InvDetails.RowHeadersDefaultCellStyle = dataGridViewCellStyle14;
            this.DGV_InvDetails.RowHeadersVisible = false;
            this.DGV_InvDetails.Size = new System.Drawing.Size(1026, 405);
            this.DGV_InvDetails.TabIndex = 8;
            this.DGV_InvDetails.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_InvDetails_CellContentClick);
            this.DGV_InvDetails.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_InvDetails_CellEndEdit);
            this.DGV_InvDetails.ColumnHeaderMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DGV_InvDetails_ColumnHeaderMouseDoubleClick);
            // 
            // ColSlno
            // 
            this.ColSlno.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColSlno.FillWeight = 40F;
            this.ColSlno.HeaderText = "Slno";
            this.ColSlno.MinimumWidth = 30;
            this.ColSlno.Name = "ColSlno";
            this.ColSlno.ReadOnly = true;
            this.ColSlno.Width = 40;
            // 
            // ColumnBarcode1
            // 
            this.ColumnBarcode1.HeaderText = "Barcode";
            this.ColumnBarcode1.Name = "ColumnBarcode1";
            this.ColumnBarcode1.ReadOnly = true;
            // 
            // ColumnPrdName1
            // 
            this.ColumnPrdName1.FillWeight = 200.3547F;
            this.ColumnPrdName1.HeaderText = "Product Name";
            this.ColumnPrdName1.Name = "ColumnPrdName1";
            this.ColumnPrdName1.ReadOnly = true;
            this.ColumnPrdName1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // ColPrdPack1
            // 
            this.ColPrdPack1.FillWeight = 60F;
            this.ColPrdPack1.HeaderText = "Pack";
            this.ColPrdPack1.Name = "ColPrdPack1";
            this.ColPrdPack1.ReadOnly = true;
            this.ColPrdPack1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // ColumnPrdCode1
            // 
            this.ColumnPrdCode1.FillWeight = 90.8619F;
            this.ColumnPrdCode1.HeaderText = "Product.Code";
            this.ColumnPrdCode1.Name = "ColumnPrdCode1";
            this.ColumnPrdCode1.ReadOnly = true;
            this.ColumnPrdCode1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // ColumnType1
            // 
            this.ColumnType1.DataPropertyName = "type";
            this.ColumnType1.FillWeight = 80F;
            this.ColumnType1.HeaderText = "Type";
            this.ColumnType1.Name = "ColumnType1";
            this.ColumnType1.ReadOnly = true;
            this.ColumnType1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // ColumnSize1
            // 
            this.ColumnSize1.FillWeight = 40.3475F;
            this.ColumnSize1.HeaderText = "Size";
            this.ColumnSize1.Name = "ColumnSize1";
            this.ColumnSize1.ReadOnly = true;
            this.ColumnSize1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // ColumnMRP1
            // 
            this.ColumnMRP1.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColumnMRP1.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnMRP1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnMRP1.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnMRP1.DefaultCellStyle = dataGridViewCellStyle15;
            this.ColumnMRP1.FillWeight = 60F;
            this.ColumnMRP1.HeaderText = "MRP";
            this.ColumnMRP1.Increment = 1D;
            this.ColumnMRP1.MaxValue = 1000000000D;
            this.ColumnMRP1.MinValue = 0D;
            this.ColumnMRP1.Name = "ColumnMRP1";
            this.ColumnMRP1.ReadOnly = true;
            this.ColumnMRP1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColumnMRP1.ShowUpDown = true;
            // 
            // ColumnReRate1
            // 
            this.ColumnReRate1.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColumnReRate1.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnReRate1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnReRate1.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnReRate1.DefaultCellStyle = dataGridViewCellStyle16;
            this.ColumnReRate1.FillWeight = 60F;
            this.ColumnReRate1.HeaderText = "Sales.Rate";
            this.ColumnReRate1.Increment = 1D;
            this.ColumnReRate1.MaxValue = 1000000000D;
            this.ColumnReRate1.MinValue = 0D;
            this.ColumnReRate1.Name = "ColumnReRate1";
            this.ColumnReRate1.ReadOnly = true;
            this.ColumnReRate1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColumnReRate1.ShowUpDown = true;
            // 
            // ColumnSalDis
            // 
            this.ColumnSalDis.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColumnSalDis.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnSalDis.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnSalDis.DefaultCellStyle = dataGridViewCellStyle18;
            this.ColumnSalDis.FillWeight = 60F;
            this.ColumnSalDis.HeaderText = "Sale.Dis%";
            this.ColumnSalDis.Increment = 1D;
            this.ColumnSalDis.MinimumWidth = 60;
            this.ColumnSalDis.Name = "ColumnSalDis";
            this.ColumnSalDis.Width = 60;
            // 
            // ColumnQnty1
            // 
            this.ColumnQnty1.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnQnty1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle19.Format = "N0";
            dataGridViewCellStyle19.NullValue = null;
            this.ColumnQnty1.DefaultCellStyle = dataGridViewCellStyle19;
            this.ColumnQnty1.FillWeight = 60F;
            this.ColumnQnty1.HeaderText = "Qnty";
            this.ColumnQnty1.Increment = 1D;
            this.ColumnQnty1.MaxValue = 10000000000000D;
            this.ColumnQnty1.MinValue = 0D;
            this.ColumnQnty1.Name = "ColumnQnty1";
            this.ColumnQnty1.ReadOnly = true;
            this.ColumnQnty1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColumnQnty1.ShowUpDown = true;
            // 
            // ColumnReQnty1
            // 
            this.ColumnReQnty1.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnReQnty1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle20.Format = "N0";
            dataGridViewCellStyle20.NullValue = null;
            this.ColumnReQnty1.DefaultCellStyle = dataGridViewCellStyle20;
            this.ColumnReQnty1.HeaderText = "Re-Print-Qnty";
            this.ColumnReQnty1.Increment = 1D;
            this.ColumnReQnty1.MaxValue = 10000000000000D;
            this.ColumnReQnty1.MinValue = 0D;
            this.ColumnReQnty1.Name = "ColumnReQnty1";
            this.ColumnReQnty1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnReQnty1.ShowUpDown = true;
            // 
            // ColRemarks
            // 
            this.ColRemarks.DataPropertyName = "Remarks";
            this.ColRemarks.HeaderText = "Remarks";
            this.ColRemarks.Name = "ColRemarks";
            // 
            // ColumnDiscp1
            // 
            this.ColumnDiscp1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColumnDiscp1.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColumnDiscp1.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnDiscp1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnDiscp1.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnDiscp1.DefaultCellStyle = dataGridViewCellStyle21;
            this.ColumnDiscp1.FillWeight = 50F;
            this.ColumnDiscp1.HeaderText = "Pur.Disc%";
            this.ColumnDiscp1.Increment = 1D;
            this.ColumnDiscp1.MaxValue = 99.99D;
            this.ColumnDiscp1.MinValue = -99.99D;
            this.ColumnDiscp1.Name = "ColumnDiscp1";
            this.ColumnDiscp1.ReadOnly = true;
            this.ColumnDiscp1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnDiscp1.ShowUpDown = true;
            this.ColumnDiscp1.Width = 50;
            // 
            // ColumnNB1
            // 
            this.ColumnNB1.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnNB1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle22.Format = "N0";
            dataGridViewCellStyle22.NullValue = "0";
            this.ColumnNB1.DefaultCellStyle = dataGridViewCellStyle22;
            this.ColumnNB1.FillWeight = 40F;
            this.ColumnNB1.HeaderText = "No.BarCd";
            this.ColumnNB1.Name = "ColumnNB1";
            this.ColumnNB1.ReadOnly = true;
            this.ColumnNB1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // ColumnMark1
            // 
            this.ColumnMark1.FillWeight = 40F;
            this.ColumnMark1.HeaderText = "Mark";
            this.ColumnMark1.Name = "ColumnMark1";
            this.ColumnMark1.ReadOnly = true;
            // 
            // ColumnSysno1
            // 
            this.ColumnSysno1.FillWeight = 5F;
            this.ColumnSysno1.HeaderText = "sysno";
            this.ColumnSysno1.Name = "ColumnSysno1";
            this.ColumnSysno1.ReadOnly = true;
            this.ColumnSysno1.Visible = false;
            // 
            // ColumnId1
            // 
            this.ColumnId1.FillWeight = 5F;
            this.ColumnId1.HeaderText = "id";
            this.ColumnId1.Name = "ColumnId1";
            this.ColumnId1.ReadOnly = true;
            this.ColumnId1.Visible = false;
            // 
            // ColumnBatchId1
            // 
            this.ColumnBatchId1.HeaderText = "BatchId";
            this.ColumnBatchId1.Name = "ColumnBatchId1";
            this.ColumnBatchId1.Visible = false;
            // 
            // ColumnSysprd1
            // 
            this.ColumnSysprd1.HeaderText = "Sysprd";
            this.ColumnSysprd1.Name = "ColumnSysprd1";
            this.ColumnSysprd1.Visible = false;
            // 
            // panelBtnDetails
            // 
            this.panelBtnDetails.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelBtnDetails.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelBtnDetails.Controls.Add(this.btnSaveBarcode);
            this.panelBtnDetails.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBtnDetails.Location = new System.Drawing.Point(0, 405);
            this.panelBtnDetails.Name = "panelBtnDetails";
            this.panelBtnDetails.Size = new System.Drawing.Size(1026, 21);
        }
    }
}
