using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System;
using System.IO;
using Ionic.Zip;
using System.Data.SqlClient;
using System.ServiceProcess;
using DevComponents.DotNetBar.Controls;

namespace Fenlevio.Admin
{
    public partial class ConnectionStus : System.Windows.Forms.Form
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            panelBg = new DevComponents.DotNetBar.PanelEx();
            panelEx1 = new DevComponents.DotNetBar.PanelEx();
            lblShowPwd = new System.Windows.Forms.LinkLabel();
            panelSetup = new DevComponents.DotNetBar.PanelEx();
            panelEx5 = new DevComponents.DotNetBar.PanelEx();
            linkFenlevioExe = new System.Windows.Forms.LinkLabel();
            chkFenlevioExe = new System.Windows.Forms.CheckBox();
            panelEx4 = new DevComponents.DotNetBar.PanelEx();
            LblReport = new System.Windows.Forms.LinkLabel();
            chkCrptReport = new System.Windows.Forms.CheckBox();
            panelEx3 = new DevComponents.DotNetBar.PanelEx();
            linkSql2008 = new System.Windows.Forms.LinkLabel();
            chkSql2008 = new System.Windows.Forms.CheckBox();
            panelSql2014 = new DevComponents.DotNetBar.PanelEx();
            linkSql2014 = new System.Windows.Forms.LinkLabel();
            chkSql2014 = new System.Windows.Forms.CheckBox();
            linkDwnAll = new System.Windows.Forms.LinkLabel();
            txtPwd = new DevComponents.DotNetBar.Controls.TextBoxX();
            txtUserName = new DevComponents.DotNetBar.Controls.TextBoxX();
            txtCompName = new DevComponents.DotNetBar.Controls.TextBoxX();
            labelX3 = new DevComponents.DotNetBar.LabelX();
            lblUsrName = new DevComponents.DotNetBar.LabelX();
            lblSrvName = new DevComponents.DotNetBar.LabelX();
            panelCreateDb = new DevComponents.DotNetBar.PanelEx();
            btnAttachDb = new DevComponents.DotNetBar.ButtonX();
            btnRestoreBkpFile = new DevComponents.DotNetBar.ButtonX();
            txtDbSelectPath = new DevComponents.DotNetBar.Controls.TextBoxX();
            btnCreateDb = new DevComponents.DotNetBar.ButtonX();
            panelSuspect = new DevComponents.DotNetBar.PanelEx();
            btnsql = new DevComponents.DotNetBar.ButtonX();
            btnServices = new DevComponents.DotNetBar.ButtonX();
            btnSuspect = new DevComponents.DotNetBar.ButtonX();
            btnStart = new DevComponents.DotNetBar.ButtonX();
            btnStopSqlService = new DevComponents.DotNetBar.ButtonX();
            panelDown = new DevComponents.DotNetBar.PanelEx();
            panelUnzip = new DevComponents.DotNetBar.PanelEx();
            txtZipFilePath = new DevComponents.DotNetBar.Controls.TextBoxX();
            btnUnzip = new DevComponents.DotNetBar.ButtonX();
            btnzip = new DevComponents.DotNetBar.ButtonX();
            btnRestore = new DevComponents.DotNetBar.ButtonX();
            btnSave = new DevComponents.DotNetBar.ButtonX();
            bnClose = new DevComponents.DotNetBar.ButtonX();
            panelTop = new DevComponents.DotNetBar.PanelEx();
            rdoClient = new System.Windows.Forms.RadioButton();
            rdoServer = new System.Windows.Forms.RadioButton();
            cmbCompType = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            comboItem6 = new DevComponents.Editors.ComboItem();
            comboItem7 = new DevComponents.Editors.ComboItem();
            comboItem8 = new DevComponents.Editors.ComboItem();
            comboItem9 = new DevComponents.Editors.ComboItem();
            comboItem11 = new DevComponents.Editors.ComboItem();
            comboItem10 = new DevComponents.Editors.ComboItem();
            txtDbName = new DevComponents.DotNetBar.Controls.TextBoxX();
            lblDbName = new DevComponents.DotNetBar.LabelX();
            cmConnection = new System.Windows.Forms.ContextMenuStrip(this.components);
            saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem12 = new System.Windows.Forms.ToolStripSeparator();
            cancelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            panelBg.SuspendLayout();
            panelEx1.SuspendLayout();
            panelSetup.SuspendLayout();
            panelEx5.SuspendLayout();
            panelEx4.SuspendLayout();
            panelEx3.SuspendLayout();
            panelSql2014.SuspendLayout();
            panelCreateDb.SuspendLayout();
            panelSuspect.SuspendLayout();
            panelDown.SuspendLayout();
            panelUnzip.SuspendLayout();
            panelTop.SuspendLayout();
            cmConnection.SuspendLayout();
            SuspendLayout();
            // 
            // panelBg
            // 
            panelBg.CanvasColor = System.Drawing.SystemColors.Control;
            panelBg.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            panelBg.Controls.Add(panelEx1);
            panelBg.Controls.Add(panelTop);
            panelBg.Dock = System.Windows.Forms.DockStyle.Fill;
            panelBg.Location = new System.Drawing.Point(0, 0);
            panelBg.Name = "panelBg";
            panelBg.Size = new System.Drawing.Size(589, 264);
            panelBg.Style.Alignment = System.Drawing.StringAlignment.Center;
            panelBg.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            panelBg.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            panelBg.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            panelBg.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            panelBg.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            panelBg.Style.GradientAngle = 90;
            panelBg.TabIndex = 0;
            // 
            // panelEx1
            // 
            panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            panelEx1.Controls.Add(lblShowPwd);
            panelEx1.Controls.Add(panelSetup);
            panelEx1.Controls.Add(txtPwd);
            panelEx1.Controls.Add(txtUserName);
            panelEx1.Controls.Add(txtCompName);
            panelEx1.Controls.Add(labelX3);
            panelEx1.Controls.Add(lblUsrName);
            panelEx1.Controls.Add(lblSrvName);
            panelEx1.Controls.Add(panelCreateDb);
            panelEx1.Controls.Add(panelSuspect);
            panelEx1.Controls.Add(panelDown);
            panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            panelEx1.Location = new System.Drawing.Point(0, 23);
            panelEx1.Name = "panelEx1";
            panelEx1.Size = new System.Drawing.Size(589, 241);
            panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            panelEx1.Style.GradientAngle = 90;
            panelEx1.TabIndex = 2;
            panelEx1.DoubleClick += new System.EventHandler(panelEx1_DoubleClick);
            // 
            // lblShowPwd
            // 
            lblShowPwd.DisabledLinkColor = System.Drawing.Color.FromArgb(128, 255, 255);
            lblShowPwd.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
            lblShowPwd.ForeColor = System.Drawing.Color.FromArgb(0, 64, 64);
            lblShowPwd.LinkColor = System.Drawing.Color.Black;
            lblShowPwd.Location = new System.Drawing.Point(402, 57);
            lblShowPwd.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            lblShowPwd.Name = "lblShowPwd";
            lblShowPwd.Size = new System.Drawing.Size(39, 20);
            lblShowPwd.TabIndex = 17;
            lblShowPwd.TabStop = true;
            lblShowPwd.Text = "Show";
            lblShowPwd.VisitedLinkColor = System.Drawing.Color.FromArgb(255, 255, 128);
            lblShowPwd.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(lblShowPwd_LinkClicked);
            // 
            // panelSetup
            // 
            panelSetup.CanvasColor = System.Drawing.SystemColors.Control;
            panelSetup.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            panelSetup.Controls.Add(panelEx5);
            panelSetup.Controls.Add(panelEx4);
            panelSetup.Controls.Add(panelEx3);
            panelSetup.Controls.Add(panelSql2014);
            panelSetup.Controls.Add(linkDwnAll);
            panelSetup.Dock = System.Windows.Forms.DockStyle.Right;
            panelSetup.Location = new System.Drawing.Point(445, 0);
            panelSetup.Name = "panelSetup";
            panelSetup.Size = new System.Drawing.Size(144, 167);
            panelSetup.Style.Alignment = System.Drawing.StringAlignment.Center;
            panelSetup.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            panelSetup.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            panelSetup.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            panelSetup.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            panelSetup.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            panelSetup.Style.GradientAngle = 90;
            panelSetup.TabIndex = 13;
            // 
            // panelEx5
            // 
            panelEx5.CanvasColor = System.Drawing.SystemColors.Control;
            panelEx5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            panelEx5.Controls.Add(linkFenlevioExe);
            panelEx5.Controls.Add(chkFenlevioExe);
            panelEx5.Dock = System.Windows.Forms.DockStyle.Top;
            panelEx5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            panelEx5.Location = new System.Drawing.Point(0, 57);
            panelEx5.Margin = new System.Windows.Forms.Padding(1);
            panelEx5.Name = "panelEx5";
            panelEx5.Size = new System.Drawing.Size(144, 19);
            panelEx5.Style.Alignment = System.Drawing.StringAlignment.Center;
            panelEx5.Style.BackColor1.Color = System.Drawing.SystemColors.GradientActiveCaption;
            panelEx5.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            panelEx5.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            panelEx5.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            panelEx5.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            panelEx5.Style.GradientAngle = 90;
            panelEx5.TabIndex = 9;
            // 
            // linkFenlevioExe
            // 
            linkFenlevioExe.DisabledLinkColor = System.Drawing.Color.FromArgb(128, 255, 255);
            linkFenlevioExe.Dock = System.Windows.Forms.DockStyle.Bottom;
            linkFenlevioExe.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
            linkFenlevioExe.ForeColor = System.Drawing.Color.FromArgb(0, 64, 64);
            linkFenlevioExe.LinkColor = System.Drawing.Color.Black;
            linkFenlevioExe.Location = new System.Drawing.Point(15, -1);
            linkFenlevioExe.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            linkFenlevioExe.Name = "linkFenlevioExe";
            linkFenlevioExe.Size = new System.Drawing.Size(129, 20);
            linkFenlevioExe.TabIndex = 16;
            linkFenlevioExe.TabStop = true;
            linkFenlevioExe.Text = "Fenlevio Exe";
            linkFenlevioExe.VisitedLinkColor = System.Drawing.Color.FromArgb(255, 255, 128);
            // 
            // chkFenlevioExe
            // 
            chkFenlevioExe.AutoSize = true;
            chkFenlevioExe.Dock = System.Windows.Forms.DockStyle.Left;
            chkFenlevioExe.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)0));
            chkFenlevioExe.Location = new System.Drawing.Point(0, 0);
            chkFenlevioExe.Margin = new System.Windows.Forms.Padding(1);
            chkFenlevioExe.Name = "chkFenlevioExe";
            chkFenlevioExe.Size = new System.Drawing.Size(15, 19);
            chkFenlevioExe.TabIndex = 14;
            chkFenlevioExe.UseVisualStyleBackColor = true;
            // 
            // panelEx4
            // 
            panelEx4.CanvasColor = System.Drawing.SystemColors.Control;
            panelEx4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            panelEx4.Controls.Add(LblReport);
            panelEx4.Controls.Add(chkCrptReport);
            panelEx4.Dock = System.Windows.Forms.DockStyle.Top;
            panelEx4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            panelEx4.Location = new System.Drawing.Point(0, 38);
            panelEx4.Margin = new System.Windows.Forms.Padding(1);
            panelEx4.Name = "panelEx4";
            panelEx4.Size = new System.Drawing.Size(144, 19);
            panelEx4.Style.Alignment = System.Drawing.StringAlignment.Center;
            panelEx4.Style.BackColor1.Color = System.Drawing.SystemColors.GradientActiveCaption;
            panelEx4.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            panelEx4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            panelEx4.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            panelEx4.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            panelEx4.Style.GradientAngle = 90;
            panelEx4.TabIndex = 8;
            // 
            // LblReport
            // 
            LblReport.DisabledLinkColor = System.Drawing.Color.FromArgb(128, 255, 255);
            LblReport.Dock = System.Windows.Forms.DockStyle.Bottom;
            LblReport.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
            LblReport.ForeColor = System.Drawing.Color.FromArgb(0, 64, 64);
            LblReport.LinkColor = System.Drawing.Color.Black;
            LblReport.Location = new System.Drawing.Point(15, -1);
            LblReport.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            LblReport.Name = "LblReport";
            LblReport.Size = new System.Drawing.Size(129, 20);
            LblReport.TabIndex = 15;
            LblReport.TabStop = true;
            LblReport.Text = "Load Crystal Report";
            LblReport.VisitedLinkColor = System.Drawing.Color.FromArgb(255, 255, 128);
            LblReport.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(LblReport_LinkClicked);
            // 
            // chkCrptReport
            // 
            chkCrptReport.AutoSize = true;
            chkCrptReport.Dock = System.Windows.Forms.DockStyle.Left;
            chkCrptReport.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)0));
            chkCrptReport.Location = new System.Drawing.Point(0, 0);
            chkCrptReport.Margin = new System.Windows.Forms.Padding(1);
            chkCrptReport.Name = "chkCrptReport";
            chkCrptReport.Size = new System.Drawing.Size(15, 19);
            chkCrptReport.TabIndex = 14;
            chkCrptReport.UseVisualStyleBackColor = true;
            // 
            // panelEx3
            // 
            panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            panelEx3.Controls.Add(linkSql2008);
            panelEx3.Controls.Add(chkSql2008);
            panelEx3.Dock = System.Windows.Forms.DockStyle.Top;
            panelEx3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            panelEx3.Location = new System.Drawing.Point(0, 19);
            panelEx3.Margin = new System.Windows.Forms.Padding(1);
            panelEx3.Name = "panelEx3";
            panelEx3.Size = new System.Drawing.Size(144, 19);
            panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            panelEx3.Style.BackColor1.Color = System.Drawing.SystemColors.GradientActiveCaption;
            panelEx3.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            panelEx3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            panelEx3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            panelEx3.Style.GradientAngle = 90;
            panelEx3.TabIndex = 7;
            // 
            // linkSql2008
            // 
            linkSql2008.DisabledLinkColor = System.Drawing.Color.FromArgb(128, 255, 255);
            linkSql2008.Dock = System.Windows.Forms.DockStyle.Bottom;
            linkSql2008.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
            linkSql2008.ForeColor = System.Drawing.Color.FromArgb(0, 64, 64);
            linkSql2008.LinkColor = System.Drawing.Color.Black;
            linkSql2008.Location = new System.Drawing.Point(15, -1);
            linkSql2008.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            linkSql2008.Name = "linkSql2008";
            linkSql2008.Size = new System.Drawing.Size(129, 20);
            linkSql2008.TabIndex = 15;
            linkSql2008.TabStop = true;
            linkSql2008.Text = "Load Sql Server 2008";
            linkSql2008.VisitedLinkColor = System.Drawing.Color.FromArgb(255, 255, 128);
            linkSql2008.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(linkSql2008_LinkClicked);
            // 
            // chkSql2008
            // 
            chkSql2008.AutoSize = true;
            chkSql2008.Dock = System.Windows.Forms.DockStyle.Left;
            chkSql2008.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)0));
            chkSql2008.Location = new System.Drawing.Point(0, 0);
            chkSql2008.Margin = new System.Windows.Forms.Padding(1);
            chkSql2008.Name = "chkSql2008";
            chkSql2008.Size = new System.Drawing.Size(15, 19);
            chkSql2008.TabIndex = 14;
            chkSql2008.UseVisualStyleBackColor = true;
            // 
            // panelSql2014
            // 
            panelSql2014.CanvasColor = System.Drawing.SystemColors.Control;
            panelSql2014.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            panelSql2014.Controls.Add(linkSql2014);
            panelSql2014.Controls.Add(chkSql2014);
            panelSql2014.Dock = System.Windows.Forms.DockStyle.Top;
            panelSql2014.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            panelSql2014.Location = new System.Drawing.Point(0, 0);
            panelSql2014.Margin = new System.Windows.Forms.Padding(1);
            panelSql2014.Name = "panelSql2014";
            panelSql2014.Size = new System.Drawing.Size(144, 19);
            panelSql2014.Style.Alignment = System.Drawing.StringAlignment.Center;
            panelSql2014.Style.BackColor1.Color = System.Drawing.SystemColors.GradientActiveCaption;
            panelSql2014.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            panelSql2014.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            panelSql2014.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            panelSql2014.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            panelSql2014.Style.GradientAngle = 90;
            panelSql2014.TabIndex = 6;
            // 
            // linkSql2014
            // 
            linkSql2014.DisabledLinkColor = System.Drawing.Color.FromArgb(128, 255, 255);
            linkSql2014.Dock = System.Windows.Forms.DockStyle.Bottom;
            linkSql2014.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
            linkSql2014.ForeColor = System.Drawing.Color.FromArgb(0, 64, 64);
            linkSql2014.LinkColor = System.Drawing.Color.Black;
            linkSql2014.Location = new System.Drawing.Point(15, -1);
            linkSql2014.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            linkSql2014.Name = "linkSql2014";
            linkSql2014.Size = new System.Drawing.Size(129, 20);
            linkSql2014.TabIndex = 15;
            linkSql2014.TabStop = true;
            linkSql2014.Text = "Load Sql Server 2014";
            linkSql2014.VisitedLinkColor = System.Drawing.Color.FromArgb(255, 255, 128);
            linkSql2014.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(linkSql2014_LinkClicked);
            // 
            // chkSql2014
            // 
            chkSql2014.AutoSize = true;
            chkSql2014.Dock = System.Windows.Forms.DockStyle.Left;
            chkSql2014.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)0));
            chkSql2014.Location = new System.Drawing.Point(0, 0);
            chkSql2014.Margin = new System.Windows.Forms.Padding(1);
            chkSql2014.Name = "chkSql2014";
            chkSql2014.Size = new System.Drawing.Size(15, 19);
            chkSql2014.TabIndex = 14;
            chkSql2014.UseVisualStyleBackColor = true;
            // 
            // linkDwnAll
            // 
            linkDwnAll.DisabledLinkColor = System.Drawing.Color.FromArgb(128, 255, 255);
            linkDwnAll.Dock = System.Windows.Forms.DockStyle.Bottom;
            linkDwnAll.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
            linkDwnAll.ForeColor = System.Drawing.Color.FromArgb(0, 64, 64);
            linkDwnAll.LinkColor = System.Drawing.Color.Navy;
            linkDwnAll.Location = new System.Drawing.Point(0, 147);
            linkDwnAll.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            linkDwnAll.Name = "linkDwnAll";
            linkDwnAll.Size = new System.Drawing.Size(144, 20);
            linkDwnAll.TabIndex = 5;
            linkDwnAll.TabStop = true;
            linkDwnAll.Text = "Download";
            linkDwnAll.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            linkDwnAll.VisitedLinkColor = System.Drawing.Color.FromArgb(255, 255, 128);
            linkDwnAll.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(linkDwnAll_LinkClicked);
            // 
            // txtPwd
            // 
            txtPwd.Border.Class = "TextBoxBorder";
            txtPwd.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            txtPwd.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)0));
            txtPwd.Location = new System.Drawing.Point(140, 54);
            txtPwd.MaxLength = 20;
            txtPwd.Name = "txtPwd";
            txtPwd.PasswordChar = '*';
            txtPwd.Size = new System.Drawing.Size(260, 22);
            txtPwd.TabIndex = 7;
            // 
            // txtUserName
            // 
            txtUserName.Border.Class = "TextBoxBorder";
            txtUserName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            txtUserName.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)0));
            txtUserName.Location = new System.Drawing.Point(140, 31);
            txtUserName.MaxLength = 20;
            txtUserName.Name = "txtUserName";
            txtUserName.Size = new System.Drawing.Size(260, 22);
            txtUserName.TabIndex = 6;
            // 
            // txtCompName
            // 
            txtCompName.Border.Class = "TextBoxBorder";
            txtCompName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            txtCompName.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)0));
            txtCompName.Location = new System.Drawing.Point(140, 8);
            txtCompName.MaxLength = 50;
            txtCompName.Name = "txtCompName";
            txtCompName.Size = new System.Drawing.Size(260, 22);
            txtCompName.TabIndex = 5;
            // 
            // labelX3
            // 
            labelX3.BackgroundStyle.Class = "";
            labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelX3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)0));
            labelX3.Location = new System.Drawing.Point(40, 54);
            labelX3.Name = "labelX3";
            labelX3.Size = new System.Drawing.Size(95, 23);
            labelX3.TabIndex = 4;
            labelX3.Text = "Password :";
            labelX3.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // lblUsrName
            // 
            lblUsrName.BackgroundStyle.Class = "";
            lblUsrName.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            lblUsrName.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)0));
            lblUsrName.Location = new System.Drawing.Point(40, 30);
            lblUsrName.Name = "lblUsrName";
            lblUsrName.Size = new System.Drawing.Size(95, 23);
            lblUsrName.TabIndex = 3;
            lblUsrName.Text = "User Name :";
            lblUsrName.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // lblSrvName
            // 
            lblSrvName.BackgroundStyle.Class = "";
            lblSrvName.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            lblSrvName.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)0));
            lblSrvName.Location = new System.Drawing.Point(24, 7);
            lblSrvName.Name = "lblSrvName";
            lblSrvName.Size = new System.Drawing.Size(111, 23);
            lblSrvName.TabIndex = 2;
            lblSrvName.Text = "Computer Name :";
            lblSrvName.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // panelCreateDb
            // 
            panelCreateDb.CanvasColor = System.Drawing.SystemColors.Control;
            panelCreateDb.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            panelCreateDb.Controls.Add(btnAttachDb);
            panelCreateDb.Controls.Add(btnRestoreBkpFile);
            panelCreateDb.Controls.Add(txtDbSelectPath);
            panelCreateDb.Controls.Add(btnCreateDb);
            panelCreateDb.Dock = System.Windows.Forms.DockStyle.Bottom;
            panelCreateDb.Location = new System.Drawing.Point(0, 167);
            panelCreateDb.Name = "panelCreateDb";
            panelCreateDb.Size = new System.Drawing.Size(589, 23);
            panelCreateDb.Style.Alignment = System.Drawing.StringAlignment.Center;
            panelCreateDb.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            panelCreateDb.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            panelCreateDb.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            panelCreateDb.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            panelCreateDb.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            panelCreateDb.Style.GradientAngle = 90;
            panelCreateDb.TabIndex = 12;
            panelCreateDb.Visible = false;
            // 
            // btnAttachDb
            // 
            btnAttachDb.AccessibleDescription = "";
            btnAttachDb.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btnAttachDb.CallBasePaintBackground = true;
            btnAttachDb.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            btnAttachDb.Dock = System.Windows.Forms.DockStyle.Left;
            btnAttachDb.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            btnAttachDb.ForeColor = System.Drawing.Color.DarkGoldenrod;
            btnAttachDb.Location = new System.Drawing.Point(445, 0);
            btnAttachDb.Name = "btnAttachDb";
            btnAttachDb.Size = new System.Drawing.Size(142, 23);
            btnAttachDb.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            btnAttachDb.TabIndex = 10019;
            btnAttachDb.Text = "Attach DB";
            btnAttachDb.Click += new System.EventHandler(btnAttachDb_Click);
            // 
            // btnRestoreBkpFile
            // 
            btnRestoreBkpFile.AccessibleDescription = "";
            btnRestoreBkpFile.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btnRestoreBkpFile.CallBasePaintBackground = true;
            btnRestoreBkpFile.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            btnRestoreBkpFile.Dock = System.Windows.Forms.DockStyle.Left;
            btnRestoreBkpFile.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            btnRestoreBkpFile.ForeColor = System.Drawing.Color.Maroon;
            btnRestoreBkpFile.Location = new System.Drawing.Point(343, 0);
            btnRestoreBkpFile.Name = "btnRestoreBkpFile";
            btnRestoreBkpFile.Size = new System.Drawing.Size(102, 23);
            btnRestoreBkpFile.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            btnRestoreBkpFile.TabIndex = 10018;
            btnRestoreBkpFile.Text = "Restore Backup";
            btnRestoreBkpFile.Click += new System.EventHandler(btnRestoreBkpFile_Click);
            // 
            // txtDbSelectPath
            // 
            txtDbSelectPath.Border.Class = "TextBoxBorder";
            txtDbSelectPath.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            txtDbSelectPath.ButtonCustom.Shortcut = DevComponents.DotNetBar.eShortcut.F3;
            txtDbSelectPath.ButtonCustom.Text = ".Browes.";
            txtDbSelectPath.ButtonCustom.Visible = true;
            txtDbSelectPath.ButtonCustom2.Shortcut = DevComponents.DotNetBar.eShortcut.CtrlF4;
            txtDbSelectPath.ButtonCustom2.Text = "X";
            txtDbSelectPath.Dock = System.Windows.Forms.DockStyle.Left;
            txtDbSelectPath.FocusHighlightColor = System.Drawing.Color.FromArgb(255, 224, 192);
            txtDbSelectPath.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
            txtDbSelectPath.Location = new System.Drawing.Point(114, 0);
            txtDbSelectPath.Name = "txtDbSelectPath";
            txtDbSelectPath.ReadOnly = true;
            txtDbSelectPath.Size = new System.Drawing.Size(229, 23);
            txtDbSelectPath.TabIndex = 10017;
            txtDbSelectPath.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            txtDbSelectPath.WatermarkColor = System.Drawing.SystemColors.ControlDarkDark;
            txtDbSelectPath.WatermarkText = "Select Backup File";
            txtDbSelectPath.ButtonCustomClick += new System.EventHandler(txtDbSelectPath_ButtonCustomClick);
            // 
            // btnCreateDb
            // 
            btnCreateDb.AccessibleDescription = "";
            btnCreateDb.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btnCreateDb.CallBasePaintBackground = true;
            btnCreateDb.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            btnCreateDb.Dock = System.Windows.Forms.DockStyle.Left;
            btnCreateDb.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            btnCreateDb.ForeColor = System.Drawing.Color.Green;
            btnCreateDb.Location = new System.Drawing.Point(0, 0);
            btnCreateDb.Name = "btnCreateDb";
            btnCreateDb.Size = new System.Drawing.Size(114, 23);
            btnCreateDb.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            btnCreateDb.TabIndex = 219;
            btnCreateDb.Text = "Create Blank Db";
            btnCreateDb.Click += new System.EventHandler(btnCreateDb_Click);
            // 
            // panelSuspect
            // 
            panelSuspect.CanvasColor = System.Drawing.SystemColors.Control;
            panelSuspect.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            panelSuspect.Controls.Add(btnsql);
            panelSuspect.Controls.Add(btnServices);
            panelSuspect.Controls.Add(btnSuspect);
            panelSuspect.Controls.Add(btnStart);
            panelSuspect.Controls.Add(btnStopSqlService);
            panelSuspect.Dock = System.Windows.Forms.DockStyle.Bottom;
            panelSuspect.Location = new System.Drawing.Point(0, 190);
            panelSuspect.Name = "panelSuspect";
            panelSuspect.Size = new System.Drawing.Size(589, 25);
            panelSuspect.Style.Alignment = System.Drawing.StringAlignment.Center;
            panelSuspect.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            panelSuspect.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            panelSuspect.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            panelSuspect.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            panelSuspect.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            panelSuspect.Style.GradientAngle = 90;
            panelSuspect.TabIndex = 11;
            panelSuspect.DoubleClick += new System.EventHandler(panelSuspect_DoubleClick);
            // 
            // btnsql
            // 
            btnsql.AccessibleDescription = "";
            btnsql.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btnsql.CallBasePaintBackground = true;
            btnsql.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            btnsql.Dock = System.Windows.Forms.DockStyle.Right;
            btnsql.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            btnsql.Location = new System.Drawing.Point(301, 0);
            btnsql.Name = "btnsql";
            btnsql.Size = new System.Drawing.Size(72, 25);
            btnsql.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            btnsql.TabIndex = 10034;
            btnsql.Text = "Sql";
            btnsql.Click += new System.EventHandler(btnsql_Click);
            // 
            // btnServices
            // 
            btnServices.AccessibleDescription = "";
            btnServices.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btnServices.CallBasePaintBackground = true;
            btnServices.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            btnServices.Dock = System.Windows.Forms.DockStyle.Right;
            btnServices.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            btnServices.Location = new System.Drawing.Point(373, 0);
            btnServices.Name = "btnServices";
            btnServices.Size = new System.Drawing.Size(72, 25);
            btnServices.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            btnServices.TabIndex = 10035;
            btnServices.Text = "Services";
            btnServices.Click += new System.EventHandler(btnServices_Click);
            // 
            // btnSuspect
            // 
            btnSuspect.AccessibleDescription = "";
            btnSuspect.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btnSuspect.CallBasePaintBackground = true;
            btnSuspect.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            btnSuspect.Dock = System.Windows.Forms.DockStyle.Left;
            btnSuspect.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            btnSuspect.Location = new System.Drawing.Point(0, 0);
            btnSuspect.Name = "btnSuspect";
            btnSuspect.Size = new System.Drawing.Size(72, 25);
            btnSuspect.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            btnSuspect.TabIndex = 10033;
            btnSuspect.Text = "Suspect";
            btnSuspect.Click += new System.EventHandler(btnSuspect_Click);
            // 
            // btnStart
            // 
            btnStart.AccessibleDescription = "";
            btnStart.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btnStart.CallBasePaintBackground = true;
            btnStart.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            btnStart.Dock = System.Windows.Forms.DockStyle.Right;
            btnStart.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            btnStart.Location = new System.Drawing.Point(445, 0);
            btnStart.Name = "btnStart";
            btnStart.Size = new System.Drawing.Size(72, 25);
            btnStart.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            btnStart.TabIndex = 10031;
            btnStart.Text = "Start";
            btnStart.Click += new System.EventHandler(btnStart_Click);
            // 
            // btnStopSqlService
            // 
            btnStopSqlService.AccessibleDescription = "";
            btnStopSqlService.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btnStopSqlService.CallBasePaintBackground = true;
            btnStopSqlService.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            btnStopSqlService.Dock = System.Windows.Forms.DockStyle.Right;
            btnStopSqlService.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            btnStopSqlService.ForeColor = System.Drawing.Color.DarkRed;
            btnStopSqlService.Location = new System.Drawing.Point(517, 0);
            btnStopSqlService.Name = "btnStopSqlService";
            btnStopSqlService.Size = new System.Drawing.Size(72, 25);
            btnStopSqlService.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            btnStopSqlService.TabIndex = 10032;
            btnStopSqlService.Text = "Stop";
            btnStopSqlService.Click += new System.EventHandler(btnStopSqlService_Click);
            // 
            // panelDown
            // 
            panelDown.CanvasColor = System.Drawing.SystemColors.Control;
            panelDown.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            panelDown.Controls.Add(panelUnzip);
            panelDown.Controls.Add(btnSave);
            panelDown.Controls.Add(bnClose);
            panelDown.Dock = System.Windows.Forms.DockStyle.Bottom;
            panelDown.Location = new System.Drawing.Point(0, 215);
            panelDown.Name = "panelDown";
            panelDown.Size = new System.Drawing.Size(589, 26);
            panelDown.Style.Alignment = System.Drawing.StringAlignment.Center;
            panelDown.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            panelDown.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            panelDown.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            panelDown.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            panelDown.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            panelDown.Style.GradientAngle = 90;
            panelDown.TabIndex = 10;
            panelDown.DoubleClick += new System.EventHandler(panelDown_DoubleClick);
            // 
            // panelUnzip
            // 
            panelUnzip.CanvasColor = System.Drawing.SystemColors.Control;
            panelUnzip.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            panelUnzip.Controls.Add(txtZipFilePath);
            panelUnzip.Controls.Add(btnUnzip);
            panelUnzip.Controls.Add(btnzip);
            panelUnzip.Controls.Add(btnRestore);
            panelUnzip.Dock = System.Windows.Forms.DockStyle.Bottom;
            panelUnzip.Location = new System.Drawing.Point(0, 2);
            panelUnzip.Name = "panelUnzip";
            panelUnzip.Size = new System.Drawing.Size(445, 24);
            panelUnzip.Style.Alignment = System.Drawing.StringAlignment.Center;
            panelUnzip.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            panelUnzip.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            panelUnzip.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            panelUnzip.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            panelUnzip.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            panelUnzip.Style.GradientAngle = 90;
            panelUnzip.TabIndex = 10029;
            panelUnzip.Visible = false;
            // 
            // txtZipFilePath
            // 
            txtZipFilePath.Border.Class = "TextBoxBorder";
            txtZipFilePath.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            txtZipFilePath.ButtonCustom.Shortcut = DevComponents.DotNetBar.eShortcut.F3;
            txtZipFilePath.ButtonCustom.Text = ".Browes.";
            txtZipFilePath.ButtonCustom.Visible = true;
            txtZipFilePath.ButtonCustom2.Shortcut = DevComponents.DotNetBar.eShortcut.CtrlF4;
            txtZipFilePath.ButtonCustom2.Text = "X";
            txtZipFilePath.Dock = System.Windows.Forms.DockStyle.Fill;
            txtZipFilePath.FocusHighlightColor = System.Drawing.Color.FromArgb(255, 224, 192);
            txtZipFilePath.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
            txtZipFilePath.Location = new System.Drawing.Point(0, 0);
            txtZipFilePath.Name = "txtZipFilePath";
            txtZipFilePath.ReadOnly = true;
            txtZipFilePath.Size = new System.Drawing.Size(229, 23);
            txtZipFilePath.TabIndex = 10015;
            txtZipFilePath.WatermarkColor = System.Drawing.SystemColors.ControlDarkDark;
            txtZipFilePath.WatermarkText = "Select Zip File Path";
            txtZipFilePath.ButtonCustomClick += new System.EventHandler(txtZipFilePath_ButtonCustomClick);
            // 
            // btnUnzip
            // 
            btnUnzip.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btnUnzip.CallBasePaintBackground = true;
            btnUnzip.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            btnUnzip.Dock = System.Windows.Forms.DockStyle.Right;
            btnUnzip.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            btnUnzip.Location = new System.Drawing.Point(229, 0);
            btnUnzip.Name = "btnUnzip";
            btnUnzip.Size = new System.Drawing.Size(72, 24);
            btnUnzip.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            btnUnzip.TabIndex = 14;
            btnUnzip.Text = "Unzip";
            btnUnzip.Click += new System.EventHandler(btnUnzip_Click);
            // 
            // btnzip
            // 
            btnzip.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btnzip.CallBasePaintBackground = true;
            btnzip.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            btnzip.Dock = System.Windows.Forms.DockStyle.Right;
            btnzip.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            btnzip.Location = new System.Drawing.Point(301, 0);
            btnzip.Name = "btnzip";
            btnzip.Size = new System.Drawing.Size(72, 24);
            btnzip.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            btnzip.TabIndex = 10016;
            btnzip.Text = "Zip";
            btnzip.Click += new System.EventHandler(btnzip_Click);
            // 
            // btnRestore
            // 
            btnRestore.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btnRestore.CallBasePaintBackground = true;
            btnRestore.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            btnRestore.Dock = System.Windows.Forms.DockStyle.Right;
            btnRestore.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            btnRestore.Location = new System.Drawing.Point(373, 0);
            btnRestore.Name = "btnRestore";
            btnRestore.Size = new System.Drawing.Size(72, 24);
            btnRestore.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            btnRestore.TabIndex = 10017;
            btnRestore.Text = "Restore";
            btnRestore.Click += new System.EventHandler(btnRestore_Click);
            // 
            // btnSave
            // 
            btnSave.AccessibleDescription = "";
            btnSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btnSave.CallBasePaintBackground = true;
            btnSave.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            btnSave.Dock = System.Windows.Forms.DockStyle.Right;
            btnSave.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            btnSave.Location = new System.Drawing.Point(445, 0);
            btnSave.Name = "btnSave";
            btnSave.Size = new System.Drawing.Size(72, 26);
            btnSave.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            btnSave.TabIndex = 2;
            btnSave.Text = "Save";
            btnSave.Click += new System.EventHandler(btnSave_Click);
            // 
            // bnClose
            // 
            bnClose.AccessibleDescription = "";
            bnClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            bnClose.CallBasePaintBackground = true;
            bnClose.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            bnClose.Dock = System.Windows.Forms.DockStyle.Right;
            bnClose.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            bnClose.Location = new System.Drawing.Point(517, 0);
            bnClose.Name = "bnClose";
            bnClose.Size = new System.Drawing.Size(72, 26);
            bnClose.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            bnClose.TabIndex = 10030;
            bnClose.Text = "Close";
            bnClose.Click += new System.EventHandler(bnClose_Click);
            // 
            // panelTop
            // 
            panelTop.CanvasColor = System.Drawing.SystemColors.Control;
            panelTop.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            panelTop.Controls.Add(rdoClient);
            panelTop.Controls.Add(rdoServer);
            panelTop.Controls.Add(cmbCompType);
            panelTop.Controls.Add(txtDbName);
            panelTop.Controls.Add(lblDbName);
            panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            panelTop.Location = new System.Drawing.Point(0, 0);
            panelTop.Name = "panelTop";
            panelTop.Size = new System.Drawing.Size(589, 23);
            panelTop.Style.Alignment = System.Drawing.StringAlignment.Center;
            panelTop.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            panelTop.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            panelTop.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            panelTop.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            panelTop.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            panelTop.Style.GradientAngle = 90;
            panelTop.TabIndex = 0;
            panelTop.DoubleClick += new System.EventHandler(panelTop_DoubleClick);
            // 
            // rdoClient
            // 
            rdoClient.AutoSize = true;
            rdoClient.Dock = System.Windows.Forms.DockStyle.Right;
            rdoClient.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
            rdoClient.Location = new System.Drawing.Point(386, 0);
            rdoClient.Name = "rdoClient";
            rdoClient.Size = new System.Drawing.Size(59, 23);
            rdoClient.TabIndex = 1;
            rdoClient.Text = "Client";
            rdoClient.UseVisualStyleBackColor = true;
            rdoClient.Click += new System.EventHandler(rdoClient_Click);
            // 
            // rdoServer
            // 
            rdoServer.AutoSize = true;
            rdoServer.Checked = true;
            rdoServer.Dock = System.Windows.Forms.DockStyle.Left;
            rdoServer.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
            rdoServer.Location = new System.Drawing.Point(129, 0);
            rdoServer.Name = "rdoServer";
            rdoServer.Size = new System.Drawing.Size(66, 23);
            rdoServer.TabIndex = 0;
            rdoServer.TabStop = true;
            rdoServer.Text = "Server";
            rdoServer.UseVisualStyleBackColor = true;
            rdoServer.Click += new System.EventHandler(rdoServer_Click);
            // 
            // cmbCompType
            // 
            cmbCompType.DisplayMember = "Text";
            cmbCompType.Dock = System.Windows.Forms.DockStyle.Right;
            cmbCompType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            cmbCompType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbCompType.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)0));
            cmbCompType.ForeColor = System.Drawing.Color.Maroon;
            cmbCompType.FormattingEnabled = true;
            cmbCompType.ItemHeight = 16;
            cmbCompType.Items.AddRange(new object[] { comboItem6, comboItem7, comboItem8, comboItem9, comboItem11, comboItem10 });
            cmbCompType.Location = new System.Drawing.Point(445, 0);
            cmbCompType.Name = "cmbCompType";
            cmbCompType.Size = new System.Drawing.Size(144, 22);
            cmbCompType.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            cmbCompType.TabIndex = 217;
            cmbCompType.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            cmbCompType.WatermarkText = "Company Type";
            // 
            // comboItem6
            // 
            comboItem6.Text = "Retailer";
            // 
            // comboItem7
            // 
            comboItem7.Text = "Distributor";
            // 
            // comboItem8
            // 
            comboItem8.Text = "Supper Stockist";
            // 
            // comboItem9
            // 
            comboItem9.Text = "Consumer Stockist";
            // 
            // comboItem11
            // 
            comboItem11.Text = "GarmentOnline";
            // 
            // comboItem10
            // 
            comboItem10.Text = "Others";
            // 
            // txtDbName
            // 
            txtDbName.Border.Class = "TextBoxBorder";
            txtDbName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            txtDbName.Dock = System.Windows.Forms.DockStyle.Left;
            txtDbName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
            txtDbName.Location = new System.Drawing.Point(71, 0);
            txtDbName.MaxLength = 20;
            txtDbName.Name = "txtDbName";
            txtDbName.Size = new System.Drawing.Size(58, 22);
            txtDbName.TabIndex = 12;
            txtDbName.Visible = false;
            txtDbName.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(txtDbName_MouseDoubleClick);
            // 
            // lblDbName
            // 
            lblDbName.BackgroundStyle.Class = "";
            lblDbName.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            lblDbName.Dock = System.Windows.Forms.DockStyle.Left;
            lblDbName.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)0));
            lblDbName.Location = new System.Drawing.Point(0, 0);
            lblDbName.Name = "lblDbName";
            lblDbName.Size = new System.Drawing.Size(71, 23);
            lblDbName.TabIndex = 218;
            lblDbName.Text = "DB Name :";
            lblDbName.TextAlignment = System.Drawing.StringAlignment.Far;
            lblDbName.Visible = false;
            // 
            // cmConnection
            // 
            cmConnection.DropShadowEnabled = false;
            cmConnection.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            cmConnection.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { saveToolStripMenuItem, toolStripMenuItem12, cancelToolStripMenuItem });
            cmConnection.Name = "cmsGrdClm";
            cmConnection.ShowImageMargin = false;
            cmConnection.Size = new System.Drawing.Size(89, 54);
            // 
            // saveToolStripMenuItem
            // 
            saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            saveToolStripMenuItem.Size = new System.Drawing.Size(88, 22);
            saveToolStripMenuItem.Text = "Save";
            // 
            // toolStripMenuItem12
            // 
            toolStripMenuItem12.Name = "toolStripMenuItem12";
            toolStripMenuItem12.Size = new System.Drawing.Size(85, 6);
            // 
            // cancelToolStripMenuItem
            // 
            cancelToolStripMenuItem.Name = "cancelToolStripMenuItem";
            cancelToolStripMenuItem.Size = new System.Drawing.Size(88, 22);
            cancelToolStripMenuItem.Text = "Cancel";
            // 
            // ConnectionStus
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(589, 264);
            Controls.Add(panelBg);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            MaximizeBox = false;
            Name = "ConnectionStus";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Connection Status";
            Load += new System.EventHandler(ConnectionStus_Load);
            panelBg.ResumeLayout(false);
            panelEx1.ResumeLayout(false);
            panelSetup.ResumeLayout(false);
            panelEx5.ResumeLayout(false);
            panelEx5.PerformLayout();
            panelEx4.ResumeLayout(false);
            panelEx4.PerformLayout();
            panelEx3.ResumeLayout(false);
            panelEx3.PerformLayout();
            panelSql2014.ResumeLayout(false);
            panelSql2014.PerformLayout();
            panelCreateDb.ResumeLayout(false);
            panelSuspect.ResumeLayout(false);
            panelDown.ResumeLayout(false);
            panelUnzip.ResumeLayout(false);
            panelTop.ResumeLayout(false);
            panelTop.PerformLayout();
            cmConnection.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
