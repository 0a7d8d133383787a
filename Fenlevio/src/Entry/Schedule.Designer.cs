namespace Fenlevio.Entry
{
    partial class Schedule
    {
        private System.ComponentModel.IContainer components = null;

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
            this.panelTop = new System.Windows.Forms.Panel();
            this.lblSearch = new System.Windows.Forms.Label();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.dgvSchedule = new System.Windows.Forms.DataGridView();
            this.ColProduct = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColPack = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColMfg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColSchedule = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.ColForm6 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.panelEnd = new System.Windows.Forms.Panel();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.panelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSchedule)).BeginInit();
            this.panelEnd.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.txtSearch);
            this.panelTop.Controls.Add(this.lblSearch);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(700, 30);
            // 
            // lblSearch
            // 
            this.lblSearch.Location = new System.Drawing.Point(6, 7);
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.Size = new System.Drawing.Size(60, 18);
            this.lblSearch.Text = "Product";
            // 
            // txtSearch
            // 
            this.txtSearch.Location = new System.Drawing.Point(70, 4);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(260, 20);
            this.txtSearch.TabIndex = 0;
            this.txtSearch.TextChanged += new System.EventHandler(this.txtSearch_TextChanged);
            // 
            // dgvSchedule
            // 
            this.dgvSchedule.AllowUserToAddRows = false;
            this.dgvSchedule.AllowUserToDeleteRows = false;
            this.dgvSchedule.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColProduct,
            this.ColPack,
            this.ColMfg,
            this.ColSchedule,
            this.ColForm6});
            this.dgvSchedule.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSchedule.Name = "dgvSchedule";
            this.dgvSchedule.RowHeadersVisible = false;
            this.dgvSchedule.TabIndex = 1;
            this.dgvSchedule.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvSchedule_DataError);
            // 
            // ColProduct
            // 
            this.ColProduct.DataPropertyName = "prdname";
            this.ColProduct.HeaderText = "Product";
            this.ColProduct.Name = "ColProduct";
            this.ColProduct.ReadOnly = true;
            this.ColProduct.Width = 260;
            // 
            // ColPack
            // 
            this.ColPack.DataPropertyName = "prdpack";
            this.ColPack.HeaderText = "Packing";
            this.ColPack.Name = "ColPack";
            this.ColPack.ReadOnly = true;
            // 
            // ColMfg
            // 
            this.ColMfg.DataPropertyName = "mfgname";
            this.ColMfg.HeaderText = "Company";
            this.ColMfg.Name = "ColMfg";
            this.ColMfg.ReadOnly = true;
            this.ColMfg.Width = 160;
            // 
            // ColSchedule
            // 
            this.ColSchedule.DataPropertyName = "h1";
            this.ColSchedule.DataSource = new System.Collections.Generic.KeyValuePair<int, string>[] {
            new System.Collections.Generic.KeyValuePair<int, string>(0, "None"),
            new System.Collections.Generic.KeyValuePair<int, string>(1, "H"),
            new System.Collections.Generic.KeyValuePair<int, string>(2, "H1"),
            new System.Collections.Generic.KeyValuePair<int, string>(3, "H2")};
            this.ColSchedule.DisplayMember = "Value";
            this.ColSchedule.ValueMember = "Key";
            this.ColSchedule.HeaderText = "Schedule";
            this.ColSchedule.Name = "ColSchedule";
            this.ColSchedule.Width = 80;
            // 
            // ColForm6
            // 
            this.ColForm6.DataPropertyName = "form6";
            this.ColForm6.FalseValue = 0;
            this.ColForm6.TrueValue = 1;
            this.ColForm6.HeaderText = "Form6";
            this.ColForm6.Name = "ColForm6";
            this.ColForm6.Width = 60;
            // 
            // panelEnd
            // 
            this.panelEnd.Controls.Add(this.btnCancel);
            this.panelEnd.Controls.Add(this.btnSave);
            this.panelEnd.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEnd.Name = "panelEnd";
            this.panelEnd.Size = new System.Drawing.Size(700, 34);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(6, 5);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 24);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "&Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(92, 5);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 24);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // Schedule
            // 
            this.ClientSize = new System.Drawing.Size(700, 450);
            this.Controls.Add(this.dgvSchedule);
            this.Controls.Add(this.panelEnd);
            this.Controls.Add(this.panelTop);
            this.Name = "Schedule";
            this.Text = "Schedule Entry";
            this.Load += new System.EventHandler(this.Schedule_Load);
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSchedule)).EndInit();
            this.panelEnd.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panelTop;
        private System.Windows.Forms.Label lblSearch;
        private System.Windows.Forms.TextBox txtSearch;
        private System.Windows.Forms.DataGridView dgvSchedule;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColProduct;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColPack;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColMfg;
        private System.Windows.Forms.DataGridViewComboBoxColumn ColSchedule;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColForm6;
        private System.Windows.Forms.Panel panelEnd;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnCancel;
    }
}
