using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SQLite;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using Fenlevio.Properties;

namespace Fenlevio.LoginFrm
{
	public partial class MenuSetup : Form
	{
        #region Declarations
		/// <summary>
		/// Top-docked controls stack in reverse order of Controls.Add, so reordering the calls
		/// reorders rows.
		/// </summary>
		private void InitializeComponentPart2()
		{
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
			// 
			// panelCsvName
			// 
			this.panelCsvName.Controls.Add(this.txtStkMast);
			this.panelCsvName.Controls.Add(this.txtFmast);
			this.panelCsvName.Controls.Add(this.txtStkGrp);
			this.panelCsvName.Controls.Add(this.txtTax);
			this.panelCsvName.Controls.Add(this.txtMfgMast);
			this.panelCsvName.Controls.Add(this.txtLines);
			this.panelCsvName.Dock = System.Windows.Forms.DockStyle.Left;
			this.panelCsvName.Location = new System.Drawing.Point(0, 0);
			this.panelCsvName.Name = "panelCsvName";
			this.panelCsvName.Size = new System.Drawing.Size(101, 327);
			this.panelCsvName.TabIndex = 10016;
			// 
			// txtInvUpld
			// 
			this.txtInvUpld.Border.Class = "TextBoxBorder";
			this.txtInvUpld.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.txtInvUpld.ButtonCustom.Shortcut = DevComponents.DotNetBar.eShortcut.F3;
			this.txtInvUpld.ButtonCustom.Text = ".Browes.";
			this.txtInvUpld.ButtonCustom.Visible = true;
			this.txtInvUpld.ButtonCustom2.Shortcut = DevComponents.DotNetBar.eShortcut.AltF4;
			this.txtInvUpld.ButtonCustom2.Text = "X";
			this.txtInvUpld.Dock = System.Windows.Forms.DockStyle.Top;
			this.txtInvUpld.FocusHighlightColor = System.Drawing.Color.FromArgb(255, 224, 192);
			this.txtInvUpld.FocusHighlightEnabled = true;
			this.txtInvUpld.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtInvUpld.Location = new System.Drawing.Point(0, 184);
			this.txtInvUpld.Name = "txtInvUpld";
			this.txtInvUpld.ReadOnly = true;
			this.txtInvUpld.Size = new System.Drawing.Size(101, 23);
			this.txtInvUpld.TabIndex = 10024;
			this.txtInvUpld.Text = "Sale Invoice Zip";
			this.txtInvUpld.WatermarkColor = System.Drawing.SystemColors.ControlDarkDark;
			this.txtInvUpld.WatermarkText = "Type Here Search Text";
			this.txtInvUpld.ButtonCustomClick += new System.EventHandler(this.txtInvUpld_ButtonCustomClick);
			// 
			// txtPurZipUpld
			// 
			this.txtPurZipUpld.Border.Class = "TextBoxBorder";
			this.txtPurZipUpld.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.txtPurZipUpld.ButtonCustom.Shortcut = DevComponents.DotNetBar.eShortcut.F3;
			this.txtPurZipUpld.ButtonCustom.Text = ".Browes.";
			this.txtPurZipUpld.ButtonCustom.Visible = true;
			this.txtPurZipUpld.ButtonCustom2.Shortcut = DevComponents.DotNetBar.eShortcut.AltF4;
			this.txtPurZipUpld.ButtonCustom2.Text = "X";
			this.txtPurZipUpld.Dock = System.Windows.Forms.DockStyle.Top;
			this.txtPurZipUpld.FocusHighlightColor = System.Drawing.Color.FromArgb(255, 224, 192);
			this.txtPurZipUpld.FocusHighlightEnabled = true;
			this.txtPurZipUpld.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtPurZipUpld.Location = new System.Drawing.Point(0, 161);
			this.txtPurZipUpld.Name = "txtPurZipUpld";
			this.txtPurZipUpld.ReadOnly = true;
			this.txtPurZipUpld.Size = new System.Drawing.Size(101, 23);
			this.txtPurZipUpld.TabIndex = 10023;
			this.txtPurZipUpld.Text = "Purchase Zip File";
			this.txtPurZipUpld.WatermarkColor = System.Drawing.SystemColors.ControlDarkDark;
			this.txtPurZipUpld.WatermarkText = "Type Here Search Text";
			this.txtPurZipUpld.ButtonCustomClick += new System.EventHandler(this.txtPurZipUpld_ButtonCustomClick);
			// 
			// txtBthMast
			// 
			this.txtBthMast.Border.Class = "TextBoxBorder";
			this.txtBthMast.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.txtBthMast.ButtonCustom.Shortcut = DevComponents.DotNetBar.eShortcut.F3;
			this.txtBthMast.ButtonCustom.Text = ".Browes.";
			this.txtBthMast.ButtonCustom.Visible = true;
			this.txtBthMast.ButtonCustom2.Shortcut = DevComponents.DotNetBar.eShortcut.AltF4;
			this.txtBthMast.ButtonCustom2.Text = "X";
			this.txtBthMast.Dock = System.Windows.Forms.DockStyle.Top;
			this.txtBthMast.FocusHighlightColor = System.Drawing.Color.FromArgb(255, 224, 192);
			this.txtBthMast.FocusHighlightEnabled = true;
			this.txtBthMast.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtBthMast.Location = new System.Drawing.Point(0, 138);
			this.txtBthMast.Name = "txtBthMast";
			this.txtBthMast.ReadOnly = true;
			this.txtBthMast.Size = new System.Drawing.Size(101, 23);
			this.txtBthMast.TabIndex = 10018;
			this.txtBthMast.Text = "Batch Master";
			this.txtBthMast.WatermarkColor = System.Drawing.SystemColors.ControlDarkDark;
			this.txtBthMast.WatermarkText = "Type Here Search Text";
			this.txtBthMast.ButtonCustomClick += new System.EventHandler(this.txtBthMast_ButtonCustomClick);
			// 
			// txtStkMast
			// 
			this.txtStkMast.Border.Class = "TextBoxBorder";
			this.txtStkMast.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.txtStkMast.ButtonCustom.Shortcut = DevComponents.DotNetBar.eShortcut.F3;
			this.txtStkMast.ButtonCustom.Text = ".Browes.";
			this.txtStkMast.ButtonCustom.Visible = true;
			this.txtStkMast.ButtonCustom2.Shortcut = DevComponents.DotNetBar.eShortcut.AltF4;
			this.txtStkMast.ButtonCustom2.Text = "X";
			this.txtStkMast.Dock = System.Windows.Forms.DockStyle.Top;
			this.txtStkMast.FocusHighlightColor = System.Drawing.Color.FromArgb(255, 224, 192);
			this.txtStkMast.FocusHighlightEnabled = true;
			this.txtStkMast.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtStkMast.Location = new System.Drawing.Point(0, 115);
			this.txtStkMast.Name = "txtStkMast";
			this.txtStkMast.ReadOnly = true;
			this.txtStkMast.Size = new System.Drawing.Size(101, 23);
			this.txtStkMast.TabIndex = 10017;
			this.txtStkMast.Text = "Stock Master";
			this.txtStkMast.WatermarkColor = System.Drawing.SystemColors.ControlDarkDark;
			this.txtStkMast.WatermarkText = "Type Here Search Text";
			this.txtStkMast.ButtonCustomClick += new System.EventHandler(this.txtStkMast_ButtonCustomClick);
			// 
			// txtFmast
			// 
			this.txtFmast.Border.Class = "TextBoxBorder";
			this.txtFmast.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.txtFmast.ButtonCustom.Shortcut = DevComponents.DotNetBar.eShortcut.F3;
			this.txtFmast.ButtonCustom.Text = ".Browes.";
			this.txtFmast.ButtonCustom.Visible = true;
			this.txtFmast.ButtonCustom2.Shortcut = DevComponents.DotNetBar.eShortcut.AltF4;
			this.txtFmast.ButtonCustom2.Text = "X";
			this.txtFmast.Dock = System.Windows.Forms.DockStyle.Top;
			this.txtFmast.FocusHighlightColor = System.Drawing.Color.FromArgb(255, 224, 192);
			this.txtFmast.FocusHighlightEnabled = true;
			this.txtFmast.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtFmast.Location = new System.Drawing.Point(0, 92);
			this.txtFmast.Name = "txtFmast";
			this.txtFmast.ReadOnly = true;
			this.txtFmast.Size = new System.Drawing.Size(101, 23);
			this.txtFmast.TabIndex = 10015;
			this.txtFmast.Text = "Accounts";
			this.txtFmast.WatermarkColor = System.Drawing.SystemColors.ControlDarkDark;
			this.txtFmast.WatermarkText = "Type Here Search Text";
			this.txtFmast.ButtonCustomClick += new System.EventHandler(this.txtFmast_ButtonCustomClick);
			// 
			// txtStkGrp
			// 
			this.txtStkGrp.Border.Class = "TextBoxBorder";
			this.txtStkGrp.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.txtStkGrp.ButtonCustom.Shortcut = DevComponents.DotNetBar.eShortcut.F3;
			this.txtStkGrp.ButtonCustom.Text = ".Browes.";
			this.txtStkGrp.ButtonCustom.Visible = true;
			this.txtStkGrp.ButtonCustom2.Shortcut = DevComponents.DotNetBar.eShortcut.AltF4;
			this.txtStkGrp.ButtonCustom2.Text = "X";
			this.txtStkGrp.Dock = System.Windows.Forms.DockStyle.Top;
			this.txtStkGrp.FocusHighlightColor = System.Drawing.Color.FromArgb(255, 224, 192);
			this.txtStkGrp.FocusHighlightEnabled = true;
			this.txtStkGrp.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtStkGrp.Location = new System.Drawing.Point(0, 69);
			this.txtStkGrp.Name = "txtStkGrp";
			this.txtStkGrp.ReadOnly = true;
			this.txtStkGrp.Size = new System.Drawing.Size(101, 23);
			this.txtStkGrp.TabIndex = 10022;
			this.txtStkGrp.Text = "Stock Group";
			this.txtStkGrp.WatermarkColor = System.Drawing.SystemColors.ControlDarkDark;
			this.txtStkGrp.WatermarkText = "Type Here Search Text";
			this.txtStkGrp.ButtonCustomClick += new System.EventHandler(this.txtStkGrp_ButtonCustomClick);
			// 
			// txtTax
			// 
			this.txtTax.Border.Class = "TextBoxBorder";
			this.txtTax.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.txtTax.ButtonCustom.Shortcut = DevComponents.DotNetBar.eShortcut.F3;
			this.txtTax.ButtonCustom.Text = ".Browes.";
			this.txtTax.ButtonCustom.Visible = true;
			this.txtTax.ButtonCustom2.Shortcut = DevComponents.DotNetBar.eShortcut.AltF4;
			this.txtTax.ButtonCustom2.Text = "X";
			this.txtTax.Dock = System.Windows.Forms.DockStyle.Top;
			this.txtTax.FocusHighlightColor = System.Drawing.Color.FromArgb(255, 224, 192);
			this.txtTax.FocusHighlightEnabled = true;
			this.txtTax.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtTax.Location = new System.Drawing.Point(0, 46);
			this.txtTax.Name = "txtTax";
			this.txtTax.ReadOnly = true;
			this.txtTax.Size = new System.Drawing.Size(101, 23);
			this.txtTax.TabIndex = 10021;
			this.txtTax.Text = "Tax Master";
			this.txtTax.WatermarkColor = System.Drawing.SystemColors.ControlDarkDark;
			this.txtTax.WatermarkText = "Type Here Search Text";
			this.txtTax.ButtonCustomClick += new System.EventHandler(this.txtTax_ButtonCustomClick);
			// 
			// txtMfgMast
			// 
			this.txtMfgMast.Border.Class = "TextBoxBorder";
			this.txtMfgMast.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.txtMfgMast.ButtonCustom.Shortcut = DevComponents.DotNetBar.eShortcut.F3;
			this.txtMfgMast.ButtonCustom.Text = ".Browes.";
			this.txtMfgMast.ButtonCustom.Visible = true;
			this.txtMfgMast.ButtonCustom2.Shortcut = DevComponents.DotNetBar.eShortcut.AltF4;
			this.txtMfgMast.ButtonCustom2.Text = "X";
			this.txtMfgMast.Dock = System.Windows.Forms.DockStyle.Top;
			this.txtMfgMast.FocusHighlightColor = System.Drawing.Color.FromArgb(255, 224, 192);
			this.txtMfgMast.FocusHighlightEnabled = true;
			this.txtMfgMast.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtMfgMast.Location = new System.Drawing.Point(0, 23);
			this.txtMfgMast.Name = "txtMfgMast";
			this.txtMfgMast.ReadOnly = true;
			this.txtMfgMast.Size = new System.Drawing.Size(101, 23);
			this.txtMfgMast.TabIndex = 10016;
			this.txtMfgMast.Text = "Companies";
			this.txtMfgMast.WatermarkColor = System.Drawing.SystemColors.ControlDarkDark;
			this.txtMfgMast.WatermarkText = "Type Here Search Text";
			this.txtMfgMast.ButtonCustomClick += new System.EventHandler(this.txtMfgMast_ButtonCustomClick);
			// 
			// txtLines
			// 
			this.txtLines.Border.Class = "TextBoxBorder";
			this.txtLines.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.txtLines.ButtonCustom.Shortcut = DevComponents.DotNetBar.eShortcut.F3;
			this.txtLines.ButtonCustom.Text = ".Browes.";
			this.txtLines.ButtonCustom.Visible = true;
			this.txtLines.ButtonCustom2.Shortcut = DevComponents.DotNetBar.eShortcut.AltF4;
			this.txtLines.ButtonCustom2.Text = "X";
			this.txtLines.Dock = System.Windows.Forms.DockStyle.Top;
			this.txtLines.FocusHighlightColor = System.Drawing.Color.FromArgb(255, 224, 192);
			this.txtLines.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtLines.Location = new System.Drawing.Point(0, 0);
			this.txtLines.Name = "txtLines";
			this.txtLines.ReadOnly = true;
			this.txtLines.Size = new System.Drawing.Size(101, 23);
			this.txtLines.TabIndex = 10014;
			this.txtLines.Text = "Lines";
			this.txtLines.WatermarkColor = System.Drawing.SystemColors.ControlDarkDark;
			this.txtLines.WatermarkText = "Type Here Search Text";
			this.txtLines.ButtonCustomClick += new System.EventHandler(this.txtLines_ButtonCustomClick);
			// 
			// PanelPButton
			// 
			this.PanelPButton.CanvasColor = System.Drawing.SystemColors.Control;
			this.PanelPButton.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.PanelPButton.Controls.Add(this.btnSBCancel);
			this.PanelPButton.Controls.Add(this.btnSBSave);
			this.PanelPButton.Controls.Add(this.panelBtnInside);
			this.PanelPButton.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.PanelPButton.Location = new System.Drawing.Point(0, 327);
			this.PanelPButton.Name = "PanelPButton";
			this.PanelPButton.Size = new System.Drawing.Size(328, 21);
			this.PanelPButton.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.PanelPButton.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.PanelPButton.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.PanelPButton.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.PanelPButton.Style.CornerType = DevComponents.DotNetBar.eCornerType.Diagonal;
			this.PanelPButton.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.PanelPButton.Style.GradientAngle = 90;
			this.PanelPButton.TabIndex = 209;
			// 
			// btnSBCancel
			// 
			this.btnSBCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnSBCancel.CallBasePaintBackground = true;
			this.btnSBCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
			this.btnSBCancel.Dock = System.Windows.Forms.DockStyle.Left;
			this.btnSBCancel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
			this.btnSBCancel.Location = new System.Drawing.Point(107, 0);
			this.btnSBCancel.Name = "btnSBCancel";
			this.btnSBCancel.Size = new System.Drawing.Size(75, 21);
			this.btnSBCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
			this.btnSBCancel.TabIndex = 13;
			this.btnSBCancel.Text = "&Cancel";
			this.btnSBCancel.Click += new System.EventHandler(this.btnSBCancel_Click);
			// 
			// btnSBSave
			// 
			this.btnSBSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnSBSave.CallBasePaintBackground = true;
			this.btnSBSave.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
			this.btnSBSave.Dock = System.Windows.Forms.DockStyle.Left;
			this.btnSBSave.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
			this.btnSBSave.Location = new System.Drawing.Point(32, 0);
			this.btnSBSave.Name = "btnSBSave";
			this.btnSBSave.Size = new System.Drawing.Size(75, 21);
			this.btnSBSave.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
			this.btnSBSave.TabIndex = 11;
			this.btnSBSave.Text = "&Save";
			this.btnSBSave.Click += new System.EventHandler(this.btnSBSave_Click);
			// 
			// panelBtnInside
			// 
			this.panelBtnInside.Dock = System.Windows.Forms.DockStyle.Left;
			this.panelBtnInside.Location = new System.Drawing.Point(0, 0);
			this.panelBtnInside.Name = "panelBtnInside";
			this.panelBtnInside.Size = new System.Drawing.Size(32, 21);
			this.panelBtnInside.TabIndex = 12;
			// 
			// Dgv_Vouch
			// 
			this.Dgv_Vouch.AllowUserToAddRows = false;
			this.Dgv_Vouch.AllowUserToDeleteRows = false;
			this.Dgv_Vouch.AllowUserToOrderColumns = true;
			this.Dgv_Vouch.AllowUserToResizeRows = false;
			this.Dgv_Vouch.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.Dgv_Vouch.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
			this.Dgv_Vouch.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.Dgv_Vouch.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.Dgv_Vouch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.Dgv_Vouch.ContextMenuStrip = this.cntxPrjSet;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.Dgv_Vouch.DefaultCellStyle = dataGridViewCellStyle2;
			this.Dgv_Vouch.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Dgv_Vouch.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
			this.Dgv_Vouch.Location = new System.Drawing.Point(0, 0);
			this.Dgv_Vouch.MultiSelect = false;
			this.Dgv_Vouch.Name = "Dgv_Vouch";
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.Dgv_Vouch.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
			this.Dgv_Vouch.RowHeadersVisible = false;
			this.Dgv_Vouch.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.Dgv_Vouch.Size = new System.Drawing.Size(328, 348);
			this.Dgv_Vouch.TabIndex = 213;
			this.Dgv_Vouch.TabStop = false;
			this.Dgv_Vouch.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.Dgv_Vouch_CellBeginEdit);
			this.Dgv_Vouch.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.Dgv_Vouch_CellEndEdit);
			this.Dgv_Vouch.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.Dgv_Vouch_EditingControlShowing);
			this.Dgv_Vouch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Dgv_Vouch_KeyPress);
			// 
			// cntxPrjSet
			// 
			this.cntxPrjSet.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.addRowToolStripMenuItem,
				this.toolStripMenuItem1,
				this.deleteRowToolStripMenuItem,
				this.toolStripMenuItem3,
				this.applyDefaultSetttingsToolStripMenuItem,
				this.downloadSettingsToolStripMenuItem,
				this.uploadSettingsToolStripMenuItem});
			this.cntxPrjSet.Name = "cntxPrjSet";
			this.cntxPrjSet.ShowImageMargin = false;
			this.cntxPrjSet.Size = new System.Drawing.Size(178, 126);
			// 
			// addRowToolStripMenuItem
			// 
			this.addRowToolStripMenuItem.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
			this.addRowToolStripMenuItem.Name = "addRowToolStripMenuItem";
			this.addRowToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
			this.addRowToolStripMenuItem.Text = "Add Row";
			this.addRowToolStripMenuItem.Click += new System.EventHandler(this.addRowToolStripMenuItem_Click);
			// 
			// toolStripMenuItem1
			// 
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			this.toolStripMenuItem1.Size = new System.Drawing.Size(174, 6);
			// 
			// deleteRowToolStripMenuItem
			// 
			this.deleteRowToolStripMenuItem.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
			this.deleteRowToolStripMenuItem.Name = "deleteRowToolStripMenuItem";
			this.deleteRowToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
			this.deleteRowToolStripMenuItem.Text = "Delete Row";
			this.deleteRowToolStripMenuItem.Click += new System.EventHandler(this.deleteRowToolStripMenuItem_Click);
			// 
			// toolStripMenuItem3
			// 
			this.toolStripMenuItem3.Name = "toolStripMenuItem3";
			this.toolStripMenuItem3.Size = new System.Drawing.Size(174, 6);
			// 
			// applyDefaultSetttingsToolStripMenuItem
			// 
			this.applyDefaultSetttingsToolStripMenuItem.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
			this.applyDefaultSetttingsToolStripMenuItem.Name = "applyDefaultSetttingsToolStripMenuItem";
			this.applyDefaultSetttingsToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
			this.applyDefaultSetttingsToolStripMenuItem.Text = "Apply Default Setttings";
			this.applyDefaultSetttingsToolStripMenuItem.Click += new System.EventHandler(this.applyDefaultSetttingsToolStripMenuItem_Click);
			// 
			// downloadSettingsToolStripMenuItem
			// 
			this.downloadSettingsToolStripMenuItem.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
			this.downloadSettingsToolStripMenuItem.Name = "downloadSettingsToolStripMenuItem";
			this.downloadSettingsToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
			this.downloadSettingsToolStripMenuItem.Text = "Download Settings";
			this.downloadSettingsToolStripMenuItem.Click += new System.EventHandler(this.downloadSettingsToolStripMenuItem_Click);
			// 
			// uploadSettingsToolStripMenuItem
			// 
			this.uploadSettingsToolStripMenuItem.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
			this.uploadSettingsToolStripMenuItem.Name = "uploadSettingsToolStripMenuItem";
			this.uploadSettingsToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
			this.uploadSettingsToolStripMenuItem.Text = "Upload Settings";
			this.uploadSettingsToolStripMenuItem.Click += new System.EventHandler(this.uploadSettingsToolStripMenuItem_Click);
			// 
			// DGVSaleBillD
			// 
			this.DGVSaleBillD.AllowUserToAddRows = false;
			this.DGVSaleBillD.AllowUserToDeleteRows = false;
			this.DGVSaleBillD.AllowUserToOrderColumns = true;
			this.DGVSaleBillD.AllowUserToResizeRows = false;
			this.DGVSaleBillD.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.DGVSaleBillD.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
			this.DGVSaleBillD.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.DGVSaleBillD.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
			this.DGVSaleBillD.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.DGVSaleBillD.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
				this.ColSlno,
				this.Colsname,
				this.Colpaths,
				this.ColType,
				this.ColVal,
				this.ColActive,
				this.Colslid});
			this.DGVSaleBillD.ContextMenuStrip = this.cntxPrjSet;
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.DGVSaleBillD.DefaultCellStyle = dataGridViewCellStyle5;
			this.DGVSaleBillD.Dock = System.Windows.Forms.DockStyle.Fill;
			this.DGVSaleBillD.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
			this.DGVSaleBillD.Location = new System.Drawing.Point(0, 0);
			this.DGVSaleBillD.MultiSelect = false;
			this.DGVSaleBillD.Name = "DGVSaleBillD";
			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.DGVSaleBillD.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
			this.DGVSaleBillD.RowHeadersVisible = false;
			this.DGVSaleBillD.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.DGVSaleBillD.Size = new System.Drawing.Size(328, 348);
			this.DGVSaleBillD.TabIndex = 44;
			this.DGVSaleBillD.TabStop = false;
			this.DGVSaleBillD.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGVSaleBillD_CellDoubleClick);
			this.DGVSaleBillD.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGVSaleBillD_RowEnter);
			this.DGVSaleBillD.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DGVSaleBillD_KeyPress);
			this.DGVSaleBillD.MouseUp += new System.Windows.Forms.MouseEventHandler(this.DGVSaleBillD_MouseUp);
			// 
			// ColSlno
			// 
			dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.ColSlno.DefaultCellStyle = dataGridViewCellStyle7;
			this.ColSlno.FillWeight = 19.02381F;
			this.ColSlno.HeaderText = "SL.No";
			this.ColSlno.Name = "ColSlno";
			this.ColSlno.ReadOnly = true;
			// 
			// Colsname
			// 
			this.Colsname.FillWeight = 106.076F;
			this.Colsname.HeaderText = "Biil Name";
			this.Colsname.Name = "Colsname";
			// 
			// Colpaths
			// 
			this.Colpaths.FillWeight = 51.23093F;
			this.Colpaths.HeaderText = "Path";
			this.Colpaths.Name = "Colpaths";
			// 
			// ColType
			// 
			this.ColType.FillWeight = 60.20565F;
			this.ColType.HeaderText = "Type";
			this.ColType.Name = "ColType";
			// 
			// ColVal
			// 
			this.ColVal.BackgroundStyle.Class = "DataGridViewNumericBorder";
			this.ColVal.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.ColVal.DefaultCellStyle = dataGridViewCellStyle8;
			this.ColVal.HeaderText = "Value";
			this.ColVal.Increment = 1D;
			this.ColVal.Name = "ColVal";
			// 
			// ColActive
			// 
			this.ColActive.FalseValue = "0";
			this.ColActive.FillWeight = 59.97643F;
			this.ColActive.HeaderText = "Active";
			this.ColActive.Name = "ColActive";
			this.ColActive.TrueValue = "1";
			// 
			// Colslid
			// 
			this.Colslid.FillWeight = 5F;
			this.Colslid.HeaderText = "Slid";
			this.Colslid.Name = "Colslid";
			this.Colslid.ReadOnly = true;
			this.Colslid.Visible = false;
			// 
			// panelMS2
			// 
			this.panelMS2.CanvasColor = System.Drawing.SystemColors.Control;
			this.panelMS2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.panelMS2.Controls.Add(this.Btnvchcounter);
			this.panelMS2.Controls.Add(this.btnUpldCsv);
			this.panelMS2.Controls.Add(this.btnBillSetup);
			this.panelMS2.Controls.Add(this.chkRptSrv);
			this.panelMS2.Dock = System.Windows.Forms.DockStyle.Right;
			this.panelMS2.Location = new System.Drawing.Point(328, 0);
			this.panelMS2.Name = "panelMS2";
			this.panelMS2.Size = new System.Drawing.Size(165, 348);
			this.panelMS2.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.panelMS2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.panelMS2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.panelMS2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.panelMS2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.panelMS2.Style.GradientAngle = 90;
			this.panelMS2.TabIndex = 47;
			// 
			// Btnvchcounter
			// 
			this.Btnvchcounter.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.Btnvchcounter.CallBasePaintBackground = true;
			this.Btnvchcounter.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
			this.Btnvchcounter.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.Btnvchcounter.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
			this.Btnvchcounter.Location = new System.Drawing.Point(0, 276);
			this.Btnvchcounter.Name = "Btnvchcounter";
			this.Btnvchcounter.Size = new System.Drawing.Size(165, 24);
			this.Btnvchcounter.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
			this.Btnvchcounter.TabIndex = 200;
			this.Btnvchcounter.Text = "&Bill Counter";
			this.Btnvchcounter.Click += new System.EventHandler(this.Btnvchcounter_Click);
			// 
			// btnUpldCsv
			// 
			this.btnUpldCsv.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnUpldCsv.CallBasePaintBackground = true;
			this.btnUpldCsv.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
			this.btnUpldCsv.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.btnUpldCsv.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
			this.btnUpldCsv.Location = new System.Drawing.Point(0, 300);
			this.btnUpldCsv.Name = "btnUpldCsv";
			this.btnUpldCsv.Size = new System.Drawing.Size(165, 24);
			this.btnUpldCsv.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
			this.btnUpldCsv.TabIndex = 201;
			this.btnUpldCsv.Text = "&Upload CSV Data";
			this.btnUpldCsv.Click += new System.EventHandler(this.btnUpldCsv_Click);
			// 
			// btnBillSetup
			// 
			this.btnBillSetup.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnBillSetup.CallBasePaintBackground = true;
			this.btnBillSetup.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
			this.btnBillSetup.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.btnBillSetup.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
			this.btnBillSetup.Location = new System.Drawing.Point(0, 324);
			this.btnBillSetup.Name = "btnBillSetup";
			this.btnBillSetup.Size = new System.Drawing.Size(165, 24);
			this.btnBillSetup.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
			this.btnBillSetup.TabIndex = 199;
			this.btnBillSetup.Text = "&Default Setting";
			this.btnBillSetup.Click += new System.EventHandler(this.btnBillSetup_Click);
			// 
			// chkRptSrv
			// 
			this.chkRptSrv.BackgroundStyle.Class = "";
			this.chkRptSrv.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.chkRptSrv.Dock = System.Windows.Forms.DockStyle.Top;
			this.chkRptSrv.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkRptSrv.Location = new System.Drawing.Point(0, 0);
			this.chkRptSrv.Name = "chkRptSrv";
			this.chkRptSrv.Size = new System.Drawing.Size(165, 17);
			this.chkRptSrv.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
			this.chkRptSrv.TabIndex = 198;
			this.chkRptSrv.Text = "Report From Server";
			this.chkRptSrv.Visible = false;
			this.chkRptSrv.CheckedChanged += new System.EventHandler(this.chkRptSrv_CheckedChanged);
			this.chkRptSrv.Click += new System.EventHandler(this.chkRptSrv_Click);
			// 
			// panelMS1
			// 
			this.panelMS1.CanvasColor = System.Drawing.SystemColors.Control;
			this.panelMS1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.panelMS1.Controls.Add(this.panelPosRt);
			this.panelMS1.Controls.Add(this.PanelQnty);
			this.panelMS1.Dock = System.Windows.Forms.DockStyle.Left;
			this.panelMS1.Location = new System.Drawing.Point(1, 1);
			this.panelMS1.Name = "panelMS1";
			this.panelMS1.Size = new System.Drawing.Size(200, 348);
			this.panelMS1.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.panelMS1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.panelMS1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.panelMS1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.panelMS1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.panelMS1.Style.GradientAngle = 90;
			this.panelMS1.TabIndex = 0;
			// 
			// panelPosRt
			// 
			this.panelPosRt.CanvasColor = System.Drawing.SystemColors.Control;
			this.panelPosRt.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.panelPosRt.Controls.Add(this.panelTaxOn);
			this.panelPosRt.Controls.Add(this.panelTRows);
			this.panelPosRt.Controls.Add(this.cmbBarcode);
			this.panelPosRt.Controls.Add(this.panelDefBarcode);
			this.panelPosRt.Controls.Add(this.cmdOrdBill);
			this.panelPosRt.Controls.Add(this.panelBillOrding);
			this.panelPosRt.Controls.Add(this.cmbCashParty);
			this.panelPosRt.Controls.Add(this.panelCashParty);
			this.panelPosRt.Controls.Add(this.cmbSaleOn);
			this.panelPosRt.Controls.Add(this.panelSaleRtTop);
			this.panelPosRt.Controls.Add(this.cmbPosOn);
			this.panelPosRt.Controls.Add(this.panelPosRtTop);
			this.panelPosRt.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelPosRt.Location = new System.Drawing.Point(0, 23);
			this.panelPosRt.Name = "panelPosRt";
			this.panelPosRt.Size = new System.Drawing.Size(200, 325);
			this.panelPosRt.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.panelPosRt.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.panelPosRt.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.panelPosRt.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.panelPosRt.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.panelPosRt.Style.GradientAngle = 90;
			this.panelPosRt.TabIndex = 216;
			// 
			// panelTaxOn
			// 
			this.panelTaxOn.CanvasColor = System.Drawing.SystemColors.Control;
			this.panelTaxOn.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.panelTaxOn.Controls.Add(this.comboTaxOn);
			this.panelTaxOn.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelTaxOn.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.panelTaxOn.Location = new System.Drawing.Point(0, 237);
			this.panelTaxOn.Name = "panelTaxOn";
			this.panelTaxOn.Size = new System.Drawing.Size(200, 20);
			this.panelTaxOn.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.panelTaxOn.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.panelTaxOn.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.panelTaxOn.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.panelTaxOn.Style.GradientAngle = 90;
			this.panelTaxOn.TabIndex = 212;
			this.panelTaxOn.Text = "Taxes On";
			// 
			// comboTaxOn
			// 
			this.comboTaxOn.DisplayMember = "Text";
			this.comboTaxOn.Dock = System.Windows.Forms.DockStyle.Right;
			this.comboTaxOn.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.comboTaxOn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboTaxOn.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.comboTaxOn.FormattingEnabled = true;
			this.comboTaxOn.ItemHeight = 16;
			this.comboTaxOn.Location = new System.Drawing.Point(82, 0);
			this.comboTaxOn.Name = "comboTaxOn";
			this.comboTaxOn.Size = new System.Drawing.Size(118, 22);
			this.comboTaxOn.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.comboTaxOn.TabIndex = 202;
			this.comboTaxOn.SelectionChangeCommitted += new System.EventHandler(this.comboTaxOn_SelectionChangeCommitted);
			// 
			// panelTRows
			// 
			this.panelTRows.Controls.Add(this.txtMrf);
			this.panelTRows.Controls.Add(this.labelX2);
			this.panelTRows.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelTRows.Location = new System.Drawing.Point(0, 214);
			this.panelTRows.Name = "panelTRows";
			this.panelTRows.Size = new System.Drawing.Size(200, 23);
			this.panelTRows.TabIndex = 211;
			// 
			// txtMrf
			// 
			this.txtMrf.BackgroundStyle.Class = "DateTimeInputBackground";
			this.txtMrf.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.txtMrf.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
			this.txtMrf.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtMrf.Font = new System.Drawing.Font("Arial", 10F);
			this.txtMrf.Location = new System.Drawing.Point(107, 0);
			this.txtMrf.MaxValue = 999999999;
			this.txtMrf.MinValue = 0;
			this.txtMrf.Name = "txtMrf";
			this.txtMrf.ShowUpDown = true;
			this.txtMrf.Size = new System.Drawing.Size(93, 23);
			this.txtMrf.TabIndex = 193;
			this.txtMrf.WatermarkText = "0";
			this.txtMrf.ValueChanged += new System.EventHandler(this.txtMrf_ValueChanged);
			// 
			// labelX2
			// 
			this.labelX2.BackgroundStyle.Class = "";
			this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX2.Dock = System.Windows.Forms.DockStyle.Left;
			this.labelX2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
			this.labelX2.Location = new System.Drawing.Point(0, 0);
			this.labelX2.Name = "labelX2";
			this.labelX2.Size = new System.Drawing.Size(107, 23);
			this.labelX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
			this.labelX2.TabIndex = 192;
			this.labelX2.Text = "Max Row Find :";
			this.labelX2.TextAlignment = System.Drawing.StringAlignment.Far;
			// 
			// cmbBarcode
			// 
			this.cmbBarcode.DisplayMember = "Text";
			this.cmbBarcode.Dock = System.Windows.Forms.DockStyle.Top;
			this.cmbBarcode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cmbBarcode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbBarcode.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmbBarcode.FormattingEnabled = true;
			this.cmbBarcode.ItemHeight = 16;
			this.cmbBarcode.Location = new System.Drawing.Point(0, 192);
			this.cmbBarcode.Name = "cmbBarcode";
			this.cmbBarcode.Size = new System.Drawing.Size(200, 22);
			this.cmbBarcode.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.cmbBarcode.TabIndex = 201;
			this.cmbBarcode.SelectedIndexChanged += new System.EventHandler(this.cmbBarcode_SelectedIndexChanged);
			// 
			// panelDefBarcode
			// 
			this.panelDefBarcode.CanvasColor = System.Drawing.SystemColors.Control;
			this.panelDefBarcode.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.panelDefBarcode.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelDefBarcode.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.panelDefBarcode.Location = new System.Drawing.Point(0, 172);
			this.panelDefBarcode.Name = "panelDefBarcode";
			this.panelDefBarcode.Size = new System.Drawing.Size(200, 20);
			this.panelDefBarcode.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.panelDefBarcode.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.panelDefBarcode.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.panelDefBarcode.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.panelDefBarcode.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.panelDefBarcode.Style.GradientAngle = 90;
			this.panelDefBarcode.TabIndex = 200;
			this.panelDefBarcode.Text = "Default Barcode";
			// 
			// cmdOrdBill
			// 
			this.cmdOrdBill.DisplayMember = "Text";
			this.cmdOrdBill.Dock = System.Windows.Forms.DockStyle.Top;
			this.cmdOrdBill.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cmdOrdBill.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmdOrdBill.FormattingEnabled = true;
			this.cmdOrdBill.ItemHeight = 16;
			this.cmdOrdBill.Items.AddRange(new object[] {
				this.cmbSelBillOrd,
				this.cmbslno,
				this.cmbPrd,
				this.cmbComp,
				this.cmbRack});
			this.cmdOrdBill.Location = new System.Drawing.Point(0, 150);
			this.cmdOrdBill.Name = "cmdOrdBill";
			this.cmdOrdBill.Size = new System.Drawing.Size(200, 22);
			this.cmdOrdBill.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.cmdOrdBill.TabIndex = 203;
			this.cmdOrdBill.SelectedIndexChanged += new System.EventHandler(this.cmdOrdBill_SelectedIndexChanged);
			// 
			// cmbSelBillOrd
			// 
			this.cmbSelBillOrd.Text = "---Select Bill Ordering---";
			// 
			// cmbslno
			// 
			this.cmbslno.Text = "Serial No";
			// 
			// cmbPrd
			// 
			this.cmbPrd.Text = "Product";
			// 
			// cmbComp
			// 
			this.cmbComp.Text = "Company";
			// 
			// cmbRack
			// 
			this.cmbRack.Text = "Rack";
			// 
			// panelBillOrding
			// 
			this.panelBillOrding.CanvasColor = System.Drawing.SystemColors.Control;
			this.panelBillOrding.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.panelBillOrding.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelBillOrding.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.panelBillOrding.Location = new System.Drawing.Point(0, 130);
			this.panelBillOrding.Name = "panelBillOrding";
			this.panelBillOrding.Size = new System.Drawing.Size(200, 20);
			this.panelBillOrding.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.panelBillOrding.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.panelBillOrding.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.panelBillOrding.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.panelBillOrding.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.panelBillOrding.Style.GradientAngle = 90;
			this.panelBillOrding.TabIndex = 202;
			this.panelBillOrding.Text = "Bill Ordering";
			// 
			// cmbCashParty
			// 
			this.cmbCashParty.DisplayMember = "Text";
			this.cmbCashParty.Dock = System.Windows.Forms.DockStyle.Top;
			this.cmbCashParty.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cmbCashParty.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmbCashParty.FormattingEnabled = true;
			this.cmbCashParty.ItemHeight = 16;
			this.cmbCashParty.Items.AddRange(new object[] {
				this.CItemSelective,
				this.CItemSpecified});
			this.cmbCashParty.Location = new System.Drawing.Point(0, 108);
			this.cmbCashParty.Name = "cmbCashParty";
			this.cmbCashParty.Size = new System.Drawing.Size(200, 22);
			this.cmbCashParty.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.cmbCashParty.TabIndex = 199;
			this.cmbCashParty.SelectedIndexChanged += new System.EventHandler(this.cmbCashParty_SelectedIndexChanged);
			// 
			// CItemSelective
			// 
			this.CItemSelective.Text = "Selective";
			// 
			// CItemSpecified
			// 
			this.CItemSpecified.Text = "Specified";
			// 
			// panelCashParty
			// 
			this.panelCashParty.CanvasColor = System.Drawing.SystemColors.Control;
			this.panelCashParty.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.panelCashParty.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelCashParty.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.panelCashParty.Location = new System.Drawing.Point(0, 88);
			this.panelCashParty.Name = "panelCashParty";
			this.panelCashParty.Size = new System.Drawing.Size(200, 20);
			this.panelCashParty.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.panelCashParty.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.panelCashParty.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.panelCashParty.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.panelCashParty.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.panelCashParty.Style.GradientAngle = 90;
			this.panelCashParty.TabIndex = 77;
			this.panelCashParty.Text = "CashParty";
			// 
			// cmbSaleOn
			// 
			this.cmbSaleOn.Dock = System.Windows.Forms.DockStyle.Top;
			this.cmbSaleOn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		}
		#endregion
	}
}
