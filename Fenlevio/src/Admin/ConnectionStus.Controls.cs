/*
 * Fields of ConnectionStus for the connection details (server, login, password, database name),
 * the network role radios and company type combo, the check boxes and links that pick downloads,
 * and the panels and buttons for creating, restoring, attaching and repairing a database, managing
 * the SQL service, and zipping files. The handlers in the other parts of the class read and toggle
 * these fields. The double-click handlers show and hide several of the panels.
 */
namespace Fenlevio.Admin
{
    public partial class ConnectionStus
    {
        // The controls InitializeComponent (ConnectionStus.Designer.cs) creates.
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.PanelEx panelBg;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private System.Windows.Forms.LinkLabel lblShowPwd;
        /// <summary>
        /// Shown and hidden together with panelCreateDb when panelEx1 is double-clicked. It gets
        /// the configured background colour on load.
        /// </summary>
        private DevComponents.DotNetBar.PanelEx panelSetup;
        private DevComponents.DotNetBar.PanelEx panelEx5;
        private System.Windows.Forms.LinkLabel linkFenlevioExe;
        /// <summary>
        /// linkDwnAll_LinkClicked reads this box and the other three download check boxes one by
        /// one, and starts a download for each box that is checked.
        /// </summary>
        private System.Windows.Forms.CheckBox chkFenlevioExe;
        private DevComponents.DotNetBar.PanelEx panelEx4;
        private System.Windows.Forms.LinkLabel LblReport;
        private System.Windows.Forms.CheckBox chkCrptReport;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private System.Windows.Forms.LinkLabel linkSql2008;
        private System.Windows.Forms.CheckBox chkSql2008;
        private DevComponents.DotNetBar.PanelEx panelSql2014;
        private System.Windows.Forms.LinkLabel linkSql2014;
        private System.Windows.Forms.CheckBox chkSql2014;
        /// <summary>
        /// Clicking this link asks for confirmation, then downloads every checked item in turn.
        /// </summary>
        private System.Windows.Forms.LinkLabel linkDwnAll;
        /// <summary>
        /// lblShowPwd switches the PasswordChar of this box between '*' and none.
        /// </summary>
        private DevComponents.DotNetBar.Controls.TextBoxX txtPwd;
        private DevComponents.DotNetBar.Controls.TextBoxX txtUserName;
        /// <summary>
        /// Its text is saved as the SrvName setting and loaded from it, with "server" as the
        /// default.
        /// </summary>
        private DevComponents.DotNetBar.Controls.TextBoxX txtCompName;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX lblUsrName;
        private DevComponents.DotNetBar.LabelX lblSrvName;
        private DevComponents.DotNetBar.PanelEx panelCreateDb;
        private DevComponents.DotNetBar.ButtonX btnAttachDb;
        private DevComponents.DotNetBar.ButtonX btnRestoreBkpFile;
        /// <summary>
        /// The path that restore and attach read; its extension decides which restore branch runs.
        /// </summary>
        private DevComponents.DotNetBar.Controls.TextBoxX txtDbSelectPath;
        private DevComponents.DotNetBar.ButtonX btnCreateDb;
        private DevComponents.DotNetBar.PanelEx panelSuspect;
        private DevComponents.DotNetBar.ButtonX btnsql;
        private DevComponents.DotNetBar.ButtonX btnServices;
        private DevComponents.DotNetBar.ButtonX btnSuspect;
        private DevComponents.DotNetBar.ButtonX btnStart;
        private DevComponents.DotNetBar.ButtonX btnStopSqlService;
        private DevComponents.DotNetBar.PanelEx panelDown;
        /// <summary>
        /// Hidden or shown by double-clicking panelDown; it holds the zip path box and the zip and
        /// unzip buttons.
        /// </summary>
        private DevComponents.DotNetBar.PanelEx panelUnzip;
        private DevComponents.DotNetBar.Controls.TextBoxX txtZipFilePath;
        private DevComponents.DotNetBar.ButtonX btnUnzip;
        private DevComponents.DotNetBar.ButtonX btnzip;
        private DevComponents.DotNetBar.ButtonX btnRestore;
        private DevComponents.DotNetBar.ButtonX btnSave;
        private DevComponents.DotNetBar.ButtonX bnClose;
        private DevComponents.DotNetBar.PanelEx panelTop;
        private System.Windows.Forms.RadioButton rdoClient;
        private System.Windows.Forms.RadioButton rdoServer;
        /// <summary>
        /// Its SelectedIndex is turned into the Comptype setting by SetCompType, and set back from
        /// that setting by GetCompType.
        /// </summary>
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbCompType;
        private DevComponents.Editors.ComboItem comboItem6;
        private DevComponents.Editors.ComboItem comboItem7;
        private DevComponents.Editors.ComboItem comboItem8;
        private DevComponents.Editors.ComboItem comboItem9;
        private DevComponents.Editors.ComboItem comboItem11;
        private DevComponents.Editors.ComboItem comboItem10;
        /// <summary>
        /// Saved as the DBName setting, and also used as the target name when a backup is restored.
        /// </summary>
        private DevComponents.DotNetBar.Controls.TextBoxX txtDbName;
        private DevComponents.DotNetBar.LabelX lblDbName;
        private System.Windows.Forms.ContextMenuStrip cmConnection;
        private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem12;
        private System.Windows.Forms.ToolStripMenuItem cancelToolStripMenuItem;
    }
}
