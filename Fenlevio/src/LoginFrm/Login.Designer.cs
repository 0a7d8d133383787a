namespace Fenlevio.LoginFrm
{
    public partial class Login
    {
        private System.ComponentModel.IContainer components = null;
        public System.Windows.Forms.TextBox txtUsrName;
        private System.Windows.Forms.TextBox txtCmpName;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPwd;
        private DevComponents.DotNetBar.Controls.TextBoxX txtGodwn;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbAcYr;
        private System.Windows.Forms.CheckBox ChkQuickLogin;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.ButtonX btnLogin;
        private DevComponents.DotNetBar.ButtonX btnCancel;
        private System.Windows.Forms.Panel panelBottom;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private DevComponents.DotNetBar.Controls.ProgressBarX prgBar1;
        private System.Windows.Forms.Timer timer1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txtUsrName = new System.Windows.Forms.TextBox();
            this.txtCmpName = new System.Windows.Forms.TextBox();
            this.txtPwd = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtGodwn = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cmbAcYr = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.ChkQuickLogin = new System.Windows.Forms.CheckBox();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.btnLogin = new DevComponents.DotNetBar.ButtonX();
            this.btnCancel = new DevComponents.DotNetBar.ButtonX();
            this.panelBottom = new System.Windows.Forms.Panel();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.prgBar1 = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.contextMenuStrip1.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.panelBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.saveToolStripMenuItem });
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.ShowImageMargin = false;
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.Text = "Save";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // labels
            // 
            this.labelX1.Location = new System.Drawing.Point(12, 16);
            this.labelX1.Size = new System.Drawing.Size(90, 20);
            this.labelX1.Name = "labelX1";
            this.labelX1.Text = "Company";
            this.labelX1.ForeColor = System.Drawing.Color.Maroon;
            this.labelX1.DoubleClick += new System.EventHandler(this.labelX1_DoubleClick);
            this.labelX2.Location = new System.Drawing.Point(12, 44);
            this.labelX2.Size = new System.Drawing.Size(90, 20);
            this.labelX2.Name = "labelX2";
            this.labelX2.Text = "User Name";
            this.labelX3.Location = new System.Drawing.Point(12, 72);
            this.labelX3.Size = new System.Drawing.Size(90, 20);
            this.labelX3.Name = "labelX3";
            this.labelX3.Text = "Password";
            this.labelX3.DoubleClick += new System.EventHandler(this.labelX3_DoubleClick);
            this.labelX4.Location = new System.Drawing.Point(12, 100);
            this.labelX4.Size = new System.Drawing.Size(90, 20);
            this.labelX4.Name = "labelX4";
            this.labelX4.Text = "Year";
            this.labelX4.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.labelX4_MouseDoubleClick);
            // 
            // txtCmpName
            // 
            this.txtCmpName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCmpName.ContextMenuStrip = this.contextMenuStrip1;
            this.txtCmpName.Location = new System.Drawing.Point(108, 14);
            this.txtCmpName.Size = new System.Drawing.Size(200, 20);
            this.txtCmpName.Name = "txtCmpName";
            this.txtCmpName.TabIndex = 0;
            this.txtCmpName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCmpName_KeyPress);
            // 
            // txtUsrName
            // 
            this.txtUsrName.ContextMenuStrip = this.contextMenuStrip1;
            this.txtUsrName.Location = new System.Drawing.Point(108, 42);
            this.txtUsrName.Size = new System.Drawing.Size(200, 20);
            this.txtUsrName.Name = "txtUsrName";
            this.txtUsrName.TabIndex = 1;
            this.txtUsrName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtUsrName_KeyPress);
            // 
            // txtPwd
            // 
            this.txtPwd.Location = new System.Drawing.Point(108, 70);
            this.txtPwd.Size = new System.Drawing.Size(200, 20);
            this.txtPwd.Name = "txtPwd";
            this.txtPwd.PasswordChar = '*';
            this.txtPwd.TabIndex = 2;
            this.txtPwd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPwd_KeyPress);
            // 
            // cmbAcYr
            // 
            this.cmbAcYr.ContextMenuStrip = this.contextMenuStrip1;
            this.cmbAcYr.FormattingEnabled = true;
            this.cmbAcYr.Location = new System.Drawing.Point(108, 98);
            this.cmbAcYr.Size = new System.Drawing.Size(90, 21);
            this.cmbAcYr.Name = "cmbAcYr";
            this.cmbAcYr.TabIndex = 3;
            this.cmbAcYr.SelectedValueChanged += new System.EventHandler(this.cmbAcYr_SelectedValueChanged);
            this.cmbAcYr.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbAcYr_KeyPress);
            this.cmbAcYr.Leave += new System.EventHandler(this.cmbAcYr_Leave);
            // 
            // txtGodwn
            // 
            this.txtGodwn.Location = new System.Drawing.Point(204, 98);
            this.txtGodwn.Size = new System.Drawing.Size(104, 20);
            this.txtGodwn.Name = "txtGodwn";
            this.txtGodwn.WatermarkText = "Godown";
            this.txtGodwn.TabIndex = 4;
            // 
            // ChkQuickLogin
            // 
            this.ChkQuickLogin.Location = new System.Drawing.Point(108, 124);
            this.ChkQuickLogin.Size = new System.Drawing.Size(110, 20);
            this.ChkQuickLogin.Name = "ChkQuickLogin";
            this.ChkQuickLogin.Text = "Quick Login";
            this.ChkQuickLogin.Visible = false;
            this.ChkQuickLogin.CheckedChanged += new System.EventHandler(this.ChkQuickLogin_CheckedChanged);
            // 
            // btnLogin
            // 
            this.btnLogin.Location = new System.Drawing.Point(108, 150);
            this.btnLogin.Size = new System.Drawing.Size(95, 26);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Text = "&Login";
            this.btnLogin.TabIndex = 5;
            this.btnLogin.Click += new System.EventHandler(this.btnLogin_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(213, 150);
            this.btnCancel.Size = new System.Drawing.Size(95, 26);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // panelBottom
            // 
            this.panelBottom.Controls.Add(this.prgBar1);
            this.panelBottom.Controls.Add(this.linkLabel1);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Size = new System.Drawing.Size(330, 26);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.DoubleClick += new System.EventHandler(this.panelBottom_DoubleClick);
            this.prgBar1.Location = new System.Drawing.Point(12, 4);
            this.prgBar1.Size = new System.Drawing.Size(200, 16);
            this.prgBar1.Name = "prgBar1";
            this.linkLabel1.Location = new System.Drawing.Point(220, 5);
            this.linkLabel1.Size = new System.Drawing.Size(100, 16);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Text = "New Company";
            this.linkLabel1.Visible = false;
            this.linkLabel1.Enabled = false;
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // panelEx1
            // 
            this.panelEx1.Controls.Add(this.labelX1);
            this.panelEx1.Controls.Add(this.labelX2);
            this.panelEx1.Controls.Add(this.labelX3);
            this.panelEx1.Controls.Add(this.labelX4);
            this.panelEx1.Controls.Add(this.txtCmpName);
            this.panelEx1.Controls.Add(this.txtUsrName);
            this.panelEx1.Controls.Add(this.txtPwd);
            this.panelEx1.Controls.Add(this.cmbAcYr);
            this.panelEx1.Controls.Add(this.txtGodwn);
            this.panelEx1.Controls.Add(this.ChkQuickLogin);
            this.panelEx1.Controls.Add(this.btnLogin);
            this.panelEx1.Controls.Add(this.btnCancel);
            this.panelEx1.Controls.Add(this.panelBottom);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Name = "panelEx1";
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // Login
            // 
            this.AcceptButton = this.btnLogin;
            this.ClientSize = new System.Drawing.Size(330, 214);
            this.Controls.Add(this.panelEx1);
            this.ControlBox = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Login";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Login";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Login_FormClosing);
            this.Load += new System.EventHandler(this.Login_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Login_KeyUp);
            this.contextMenuStrip1.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            this.panelBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
