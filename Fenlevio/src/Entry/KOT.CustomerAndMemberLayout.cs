/*
 * Lays out the customer buttons, the hidden membership tab with its card entry fields, and the
 * right panel's dining table area, and wires their click handlers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SQLite;
using System.IO.Ports;
using System.Net.Sockets;
using Excel = Microsoft.Office.Interop.Excel;
using CrystalDecisions.Windows.Forms;
using DevComponents;
using DevComponents.DotNetBar;
using MySql.Data.MySqlClient;
using System.Web;
using System.Web.UI;
using System.Net.NetworkInformation;

namespace Fenlevio.Entry
{
    public partial class KOT : Form
    {
        /// <summary>
        /// Must run after these controls are created, because it only sets properties on existing
        /// fields and never creates them.
        /// </summary>
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KOT));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();

            this.btn_CustFind.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_CustFind.CallBasePaintBackground = true;
            this.btn_CustFind.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btn_CustFind.Dock = System.Windows.Forms.DockStyle.Right;
            this.btn_CustFind.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btn_CustFind.Location = new System.Drawing.Point(247, 0);
            this.btn_CustFind.Name = "btn_CustFind";
            this.btn_CustFind.Size = new System.Drawing.Size(58, 26);
            this.btn_CustFind.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btn_CustFind.TabIndex = 69;
            this.btn_CustFind.Text = "FIND";
            this.btn_CustFind.Click += new System.EventHandler(this.btn_CustFind_Click);
            // 
            // btnCustAdd
            // 
            this.btnCustAdd.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCustAdd.CallBasePaintBackground = true;
            this.btnCustAdd.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnCustAdd.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnCustAdd.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnCustAdd.Location = new System.Drawing.Point(305, 0);
            this.btnCustAdd.Name = "btnCustAdd";
            this.btnCustAdd.Size = new System.Drawing.Size(58, 26);
            this.btnCustAdd.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btnCustAdd.TabIndex = 1009;
            this.btnCustAdd.Text = "ADD";
            this.btnCustAdd.Click += new System.EventHandler(this.btnCustAdd_Click);
            // 
            // btn_CustSave
            // 
            this.btn_CustSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_CustSave.CallBasePaintBackground = true;
            this.btn_CustSave.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btn_CustSave.Dock = System.Windows.Forms.DockStyle.Right;
            this.btn_CustSave.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btn_CustSave.Location = new System.Drawing.Point(363, 0);
            this.btn_CustSave.Name = "btn_CustSave";
            this.btn_CustSave.Size = new System.Drawing.Size(58, 26);
            this.btn_CustSave.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btn_CustSave.TabIndex = 1008;
            this.btn_CustSave.Text = "SAVE";
            this.btn_CustSave.Visible = false;
            this.btn_CustSave.Click += new System.EventHandler(this.btn_CustSave_Click);
            // 
            // btn_CustExit
            // 
            this.btn_CustExit.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_CustExit.CallBasePaintBackground = true;
            this.btn_CustExit.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btn_CustExit.Dock = System.Windows.Forms.DockStyle.Right;
            this.btn_CustExit.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btn_CustExit.Location = new System.Drawing.Point(421, 0);
            this.btn_CustExit.Name = "btn_CustExit";
            this.btn_CustExit.Size = new System.Drawing.Size(58, 26);
            this.btn_CustExit.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btn_CustExit.TabIndex = 65;
            this.btn_CustExit.Text = "EXIT";
            this.btn_CustExit.Click += new System.EventHandler(this.btn_CustExit_Click);
            // 
            // customertab
            // 
            this.customertab.AttachedControl = this.tabControlPanel3;
            this.customertab.Name = "customertab";
            this.customertab.Text = "&Customer";
            this.customertab.Tooltip = "Select a customer";
            this.customertab.Click += new System.EventHandler(this.customertab_Click);
            // 
            // tabControlPanel7
            // 
            this.tabControlPanel7.Controls.Add(this.panelMemb);
            this.tabControlPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel7.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanel7.Name = "tabControlPanel7";
            this.tabControlPanel7.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel7.Size = new System.Drawing.Size(481, 124);
            // 
            // 
            // 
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
            this.panelMemb.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.panelMemb.Controls.Add(this.panelMembInfo);
            this.panelMemb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMemb.Location = new System.Drawing.Point(1, 1);
            this.panelMemb.Name = "panelMemb";
            this.panelMemb.Size = new System.Drawing.Size(479, 122);
            // 
            // 
            // 
            this.panelMemb.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelMemb.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelMemb.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelMemb.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelMemb.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelMemb.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelMemb.Style.GradientAngle = 90;
            this.panelMemb.TabIndex = 1;
            // 
            // panelMembInfo
            // 
            this.panelMembInfo.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelMembInfo.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.panelMembInfo.Controls.Add(this.panelMembGrid);
            this.panelMembInfo.Controls.Add(this.panelMembDown);
            this.panelMembInfo.Controls.Add(this.panelMembTop);
            this.panelMembInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMembInfo.Location = new System.Drawing.Point(0, 0);
            this.panelMembInfo.Name = "panelMembInfo";
            this.panelMembInfo.Size = new System.Drawing.Size(479, 122);
            // 
            // 
            // 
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
            this.panelMembGrid.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.panelMembGrid.Controls.Add(this.dgvMemb);
            this.panelMembGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMembGrid.Location = new System.Drawing.Point(0, 26);
            this.panelMembGrid.Name = "panelMembGrid";
            this.panelMembGrid.Size = new System.Drawing.Size(479, 0);
            // 
            // 
            // 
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
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle19.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle19.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle19.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle19.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle19.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvMemb.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle19;
            this.dgvMemb.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle20.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle20.ForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle20.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle20.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle20.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvMemb.DefaultCellStyle = dataGridViewCellStyle20;
            this.dgvMemb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvMemb.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvMemb.Location = new System.Drawing.Point(0, 0);
            this.dgvMemb.Name = "dgvMemb";
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle21.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle21.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle21.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle21.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle21.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvMemb.RowHeadersDefaultCellStyle = dataGridViewCellStyle21;
            this.dgvMemb.RowHeadersVisible = false;
            this.dgvMemb.Size = new System.Drawing.Size(479, 0);
            this.dgvMemb.TabIndex = 1;
            // 
            // panelMembDown
            // 
            this.panelMembDown.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelMembDown.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.panelMembDown.Controls.Add(this.panelEx3);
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
            this.panelMembDown.Controls.Add(this.labelX12);
            this.panelMembDown.Controls.Add(this.txtMembCadNo);
            this.panelMembDown.Controls.Add(this.labelX13);
            this.panelMembDown.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelMembDown.Location = new System.Drawing.Point(0, -112);
            this.panelMembDown.Name = "panelMembDown";
            this.panelMembDown.Size = new System.Drawing.Size(479, 234);
            // 
            // 
            // 
            this.panelMembDown.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelMembDown.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            this.panelMembDown.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelMembDown.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelMembDown.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelMembDown.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelMembDown.Style.GradientAngle = 90;
            this.panelMembDown.TabIndex = 10037;
            // 
            // panelEx3
            // 
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.panelEx3.Controls.Add(this.btnMembSave);
            this.panelEx3.Controls.Add(this.btnMembCancel);
            this.panelEx3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx3.Location = new System.Drawing.Point(0, 211);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(479, 23);
            // 
            // 
            // 
            this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx3.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 10061;
            // 
            // btnMembSave
            // 
            this.btnMembSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnMembSave.CallBasePaintBackground = true;
            this.btnMembSave.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnMembSave.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnMembSave.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnMembSave.Location = new System.Drawing.Point(374, 0);
            this.btnMembSave.Name = "btnMembSave";
            this.btnMembSave.Size = new System.Drawing.Size(48, 23);
            this.btnMembSave.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btnMembSave.TabIndex = 0;
            this.btnMembSave.Text = "Save";
            this.btnMembSave.Click += new System.EventHandler(this.btnMembSave_Click);
            // 
            // btnMembCancel
            // 
            this.btnMembCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnMembCancel.CallBasePaintBackground = true;
            this.btnMembCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnMembCancel.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnMembCancel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnMembCancel.Location = new System.Drawing.Point(422, 0);
            this.btnMembCancel.Name = "btnMembCancel";
            this.btnMembCancel.Size = new System.Drawing.Size(57, 23);
            this.btnMembCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btnMembCancel.TabIndex = 1;
            this.btnMembCancel.Text = "Cancel";
            this.btnMembCancel.Click += new System.EventHandler(this.btnMembCancel_Click);
            // 
            // txtCadDiscAmt
            // 
            this.txtCadDiscAmt.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtCadDiscAmt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtCadDiscAmt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCadDiscAmt.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtCadDiscAmt.DisabledBackColor = System.Drawing.Color.White;
            this.txtCadDiscAmt.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtCadDiscAmt.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCadDiscAmt.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.txtCadDiscAmt.Increment = 1;
            this.txtCadDiscAmt.Location = new System.Drawing.Point(188, 164);
            this.txtCadDiscAmt.MaxValue = 100000;
            this.txtCadDiscAmt.MinValue = 0;
            this.txtCadDiscAmt.Name = "txtCadDiscAmt";
            this.txtCadDiscAmt.ShowUpDown = true;
            this.txtCadDiscAmt.Size = new System.Drawing.Size(92, 23);
            this.txtCadDiscAmt.TabIndex = 10059;
            // 
            // labelX11
            // 
            // 
            // 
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
            // 
            // 
            // 
            this.txtCadIssueDate.AntiAlias = true;
            this.txtCadIssueDate.AutoAdvance = true;
            this.txtCadIssueDate.AutoOffFreeTextEntry = true;
            this.txtCadIssueDate.AutoSelectDate = true;
            // 
            // 
            // 
            this.txtCadIssueDate.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtCadIssueDate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCadIssueDate.ButtonCustom.Image = ((System.Drawing.Image)(resources.GetObject("txtCadIssueDate.ButtonCustom.Image")));
            this.txtCadIssueDate.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.txtCadIssueDate.ButtonDropDown.Visible = true;
            this.txtCadIssueDate.CustomFormat = "dd/MM/yyyy";
            this.txtCadIssueDate.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txtCadIssueDate.FocusHighlightEnabled = true;
            this.txtCadIssueDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCadIssueDate.Format = DevComponents.Editors.eDateTimePickerFormat.Short;
            this.txtCadIssueDate.Location = new System.Drawing.Point(64, 143);
            // 
            // 
            // 
            this.txtCadIssueDate.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.txtCadIssueDate.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.txtCadIssueDate.MonthCalendar.BackgroundStyle.Class = "";
            this.txtCadIssueDate.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCadIssueDate.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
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
            // 
            // 
            // 
            this.txtCadIssueDate.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.txtCadIssueDate.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.txtCadIssueDate.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.txtCadIssueDate.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.txtCadIssueDate.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCadIssueDate.MonthCalendar.TodayButtonVisible = true;
            this.txtCadIssueDate.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.txtCadIssueDate.Name = "txtCadIssueDate";
            this.txtCadIssueDate.Size = new System.Drawing.Size(216, 22);
            this.txtCadIssueDate.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.txtCadIssueDate.TabIndex = 10057;
            // 
            // labelX10
            // 
            // 
            // 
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
            // 
            // 
            // 
            this.txtDisc.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtDisc.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtDisc.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtDisc.DisabledBackColor = System.Drawing.Color.White;
            this.txtDisc.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtDisc.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDisc.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.txtDisc.Increment = 1;
            this.txtDisc.Location = new System.Drawing.Point(64, 164);
            this.txtDisc.MaxValue = 99.99;
            this.txtDisc.MinValue = 0;
            this.txtDisc.Name = "txtDisc";
            this.txtDisc.ShowUpDown = true;
            this.txtDisc.Size = new System.Drawing.Size(62, 23);
            this.txtDisc.TabIndex = 10054;
            // 
            // labelX9
            // 
            // 
            // 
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
            // 
            // 
            // 
            this.txtCadAmt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtCadAmt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCadAmt.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtCadAmt.DisabledBackColor = System.Drawing.Color.White;
            this.txtCadAmt.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtCadAmt.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCadAmt.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.txtCadAmt.Increment = 1;
            this.txtCadAmt.Location = new System.Drawing.Point(64, 186);
            this.txtCadAmt.MinValue = 0;
            this.txtCadAmt.Name = "txtCadAmt";
            this.txtCadAmt.ShowUpDown = true;
            this.txtCadAmt.Size = new System.Drawing.Size(216, 23);
            this.txtCadAmt.TabIndex = 10052;
            // 
            // labelX8
            // 
            // 
            // 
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
            // 
            // 
            // 
            this.txtCadDate.AntiAlias = true;
            this.txtCadDate.AutoAdvance = true;
            this.txtCadDate.AutoOffFreeTextEntry = true;
            this.txtCadDate.AutoSelectDate = true;
            // 
            // 
            // 
            this.txtCadDate.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtCadDate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCadDate.ButtonCustom.Image = ((System.Drawing.Image)(resources.GetObject("txtCadDate.ButtonCustom.Image")));
            this.txtCadDate.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.txtCadDate.ButtonDropDown.Visible = true;
            this.txtCadDate.CustomFormat = "dd/MM/yyyy";
            this.txtCadDate.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txtCadDate.FocusHighlightEnabled = true;
            this.txtCadDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCadDate.Format = DevComponents.Editors.eDateTimePickerFormat.Short;
            this.txtCadDate.Location = new System.Drawing.Point(64, 122);
            // 
            // 
            // 
            this.txtCadDate.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.txtCadDate.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.txtCadDate.MonthCalendar.BackgroundStyle.Class = "";
            this.txtCadDate.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCadDate.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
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
            // 
            // 
            // 
            this.txtCadDate.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.txtCadDate.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.txtCadDate.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.txtCadDate.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.txtCadDate.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCadDate.MonthCalendar.TodayButtonVisible = true;
            this.txtCadDate.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.txtCadDate.Name = "txtCadDate";
            this.txtCadDate.Size = new System.Drawing.Size(216, 22);
            this.txtCadDate.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.txtCadDate.TabIndex = 10049;
            // 
            // labelX7
            // 
            // 
            // 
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
            // 
            // 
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
            // 
            // labelX6
            // 
            // 
            // 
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
            // 
            // 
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
            // 
            // labelX5
            // 
            // 
            // 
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
            // 
            // 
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
            // 
            // labelX4
            // 
            // 
            // 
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
            // 
            // 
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
            // 
            // labelX3
            // 
            // 
            // 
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
            // 
            // 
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
            // 
            // labelX12
            // 
            // 
            // 
            // 
            this.labelX12.BackgroundStyle.Class = "";
            this.labelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX12.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX12.Location = new System.Drawing.Point(2, 21);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(61, 20);
            this.labelX12.TabIndex = 10038;
            this.labelX12.Text = "Name:";
            this.labelX12.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtMembCadNo
            // 
            this.txtMembCadNo.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            // 
            // 
            // 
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
            // labelX13
            // 
            // 
            // 
            // 
            this.labelX13.BackgroundStyle.Class = "";
            this.labelX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX13.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX13.Location = new System.Drawing.Point(2, 2);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(61, 20);
            this.labelX13.TabIndex = 10036;
            this.labelX13.Text = "Card No:";
            this.labelX13.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // panelMembTop
            // 
            this.panelMembTop.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelMembTop.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.panelMembTop.Controls.Add(this.txtCardNoSrch);
            this.panelMembTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelMembTop.Location = new System.Drawing.Point(0, 0);
            this.panelMembTop.Name = "panelMembTop";
            this.panelMembTop.Size = new System.Drawing.Size(479, 26);
            // 
            // 
            // 
            this.panelMembTop.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelMembTop.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelMembTop.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelMembTop.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelMembTop.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelMembTop.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelMembTop.Style.GradientAngle = 90;
            this.panelMembTop.TabIndex = 10040;
            // 
            // txtCardNoSrch
            // 
            // 
            // 
            // 
            this.txtCardNoSrch.Border.Class = "TextBoxBorder";
            this.txtCardNoSrch.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCardNoSrch.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCardNoSrch.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtCardNoSrch.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCardNoSrch.Location = new System.Drawing.Point(0, 0);
            this.txtCardNoSrch.Name = "txtCardNoSrch";
            this.txtCardNoSrch.Size = new System.Drawing.Size(479, 26);
            this.txtCardNoSrch.TabIndex = 1;
            // 
            // Membertab
            // 
            this.Membertab.AttachedControl = this.tabControlPanel7;
            this.Membertab.Name = "Membertab";
            this.Membertab.Text = "Membership";
            this.Membertab.Visible = false;
            // 
            // tabControlPanel8
            // 
            this.tabControlPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel8.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanel8.Name = "tabControlPanel8";
            this.tabControlPanel8.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel8.Size = new System.Drawing.Size(481, 124);
            // 
            // 
            // 
            this.tabControlPanel8.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(179)))), ((int)(((byte)(231)))));
            this.tabControlPanel8.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.tabControlPanel8.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel8.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.tabControlPanel8.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel8.Style.GradientAngle = 90;
            this.tabControlPanel8.TabIndex = 3;
            // 
            // tabControlPanel9
            // 
            this.tabControlPanel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel9.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanel9.Name = "tabControlPanel9";
            this.tabControlPanel9.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel9.Size = new System.Drawing.Size(481, 124);
            // 
            // 
            // 
            this.tabControlPanel9.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(179)))), ((int)(((byte)(231)))));
            this.tabControlPanel9.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.tabControlPanel9.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel9.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.tabControlPanel9.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel9.Style.GradientAngle = 90;
            this.tabControlPanel9.TabIndex = 4;
            // 
            // panelRight
            // 
            this.panelRight.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelRight.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.panelRight.Controls.Add(this.exPnlDinnTbl);
            this.panelRight.Controls.Add(this.panelRT);
            this.panelRight.Controls.Add(this.DGV_Sale);
            this.panelRight.Controls.Add(this.panelRTB);
            this.panelRight.Controls.Add(this.PanelRBtm);
            this.panelRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelRight.Location = new System.Drawing.Point(481, 0);
            this.panelRight.Name = "panelRight";
            this.panelRight.Size = new System.Drawing.Size(547, 585);
            // 
            // 
            // 
            this.panelRight.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelRight.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelRight.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelRight.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelRight.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelRight.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelRight.Style.GradientAngle = 90;
            this.panelRight.TabIndex = 0;
            // 
            // exPnlDinnTbl
            // 
            this.exPnlDinnTbl.CanvasColor = System.Drawing.SystemColors.Control;
            this.exPnlDinnTbl.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.exPnlDinnTbl.Controls.Add(this.liViwDinTbl);
            this.exPnlDinnTbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.exPnlDinnTbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold);
            this.exPnlDinnTbl.Location = new System.Drawing.Point(0, 0);
            this.exPnlDinnTbl.Name = "exPnlDinnTbl";
            this.exPnlDinnTbl.Size = new System.Drawing.Size(547, 309);
            // 
            // 
            // 
            this.exPnlDinnTbl.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.exPnlDinnTbl.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.exPnlDinnTbl.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.exPnlDinnTbl.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.exPnlDinnTbl.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.exPnlDinnTbl.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.exPnlDinnTbl.Style.GradientAngle = 90;
            this.exPnlDinnTbl.TabIndex = 12;
            // 
            // 
            // 
            this.exPnlDinnTbl.TitleStyle.Alignment = System.Drawing.StringAlignment.Center;
            this.exPnlDinnTbl.TitleStyle.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.exPnlDinnTbl.TitleStyle.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.exPnlDinnTbl.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.RaisedInner;
            this.exPnlDinnTbl.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.exPnlDinnTbl.TitleStyle.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.exPnlDinnTbl.TitleStyle.GradientAngle = 90;
            this.exPnlDinnTbl.TitleText = "DINNING TABLE";
        }
    }
}
