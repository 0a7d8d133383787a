namespace Fenlevio.Admin
{
    public partial class ConnectionStus
    {
        // The controls InitializeComponent (ConnectionStus.Designer.cs) creates.
        private System.ComponentModel.IContainer components = null;
        private panelBg DevComponents.DotNetBar.PanelEx;
        private panelEx1 DevComponents.DotNetBar.PanelEx;
        private lblShowPwd System.Windows.Forms.LinkLabel;
        private panelSetup DevComponents.DotNetBar.PanelEx;
        private panelEx5 DevComponents.DotNetBar.PanelEx;
        private linkFenlevioExe System.Windows.Forms.LinkLabel;
        private chkFenlevioExe System.Windows.Forms.CheckBox;
        private panelEx4 DevComponents.DotNetBar.PanelEx;
        private LblReport System.Windows.Forms.LinkLabel;
        private chkCrptReport System.Windows.Forms.CheckBox;
        private panelEx3 DevComponents.DotNetBar.PanelEx;
        private linkSql2008 System.Windows.Forms.LinkLabel;
        private chkSql2008 System.Windows.Forms.CheckBox;
        private panelSql2014 DevComponents.DotNetBar.PanelEx;
        private linkSql2014 System.Windows.Forms.LinkLabel;
        private chkSql2014 System.Windows.Forms.CheckBox;
        private linkDwnAll System.Windows.Forms.LinkLabel;
        private txtPwd DevComponents.DotNetBar.Controls.TextBoxX;
        private txtUserName DevComponents.DotNetBar.Controls.TextBoxX;
        private txtCompName DevComponents.DotNetBar.Controls.TextBoxX;
        private labelX3 DevComponents.DotNetBar.LabelX;
        private lblUsrName DevComponents.DotNetBar.LabelX;
        private lblSrvName DevComponents.DotNetBar.LabelX;
        private panelCreateDb DevComponents.DotNetBar.PanelEx;
        private btnAttachDb DevComponents.DotNetBar.ButtonX;
        private btnRestoreBkpFile DevComponents.DotNetBar.ButtonX;
        private txtDbSelectPath DevComponents.DotNetBar.Controls.TextBoxX;
        private btnCreateDb DevComponents.DotNetBar.ButtonX;
        private panelSuspect DevComponents.DotNetBar.PanelEx;
        private btnsql DevComponents.DotNetBar.ButtonX;
        private btnServices DevComponents.DotNetBar.ButtonX;
        private btnSuspect DevComponents.DotNetBar.ButtonX;
        private btnStart DevComponents.DotNetBar.ButtonX;
        private btnStopSqlService DevComponents.DotNetBar.ButtonX;
        private panelDown DevComponents.DotNetBar.PanelEx;
        private panelUnzip DevComponents.DotNetBar.PanelEx;
        private txtZipFilePath DevComponents.DotNetBar.Controls.TextBoxX;
        private btnUnzip DevComponents.DotNetBar.ButtonX;
        private btnzip DevComponents.DotNetBar.ButtonX;
        private btnRestore DevComponents.DotNetBar.ButtonX;
        private btnSave DevComponents.DotNetBar.ButtonX;
        private bnClose DevComponents.DotNetBar.ButtonX;
        private panelTop DevComponents.DotNetBar.PanelEx;
        private rdoClient System.Windows.Forms.RadioButton;
        private rdoServer System.Windows.Forms.RadioButton;
        private cmbCompType DevComponents.DotNetBar.Controls.ComboBoxEx;
        private comboItem6 DevComponents.Editors.ComboItem;
        private comboItem7 DevComponents.Editors.ComboItem;
        private comboItem8 DevComponents.Editors.ComboItem;
        private comboItem9 DevComponents.Editors.ComboItem;
        private comboItem11 DevComponents.Editors.ComboItem;
        private comboItem10 DevComponents.Editors.ComboItem;
        private txtDbName DevComponents.DotNetBar.Controls.TextBoxX;
        private lblDbName DevComponents.DotNetBar.LabelX;
        private cmConnection System.Windows.Forms.ContextMenuStrip;
        private saveToolStripMenuItem System.Windows.Forms.ToolStripMenuItem;
        private toolStripMenuItem12 System.Windows.Forms.ToolStripSeparator;
        private cancelToolStripMenuItem System.Windows.Forms.ToolStripMenuItem;
    }
}
