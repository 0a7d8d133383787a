/*
 * Finds stock products whose unit in stockinfo differs from the unit on this accounting year's
 * invoice lines in the current branch, lists them in a grid, and lets the user push a chosen unit
 * back into stockinfo and invtran. Loading, Refresh and unticking chkUnit all go through
 * DiffUnitPrd, which first aligns invtran units in bulk and then lists the mismatches that remain.
 * Editing a PrdUnit cell ticks that row's ColSelect box. The Update button then walks the ticked
 * rows, updates each product, rescales quantities and moves the invoice lines to the new unit.
 * Double-clicking a product opens its invoice lines in a second grid, and the same button saves
 * that grid's edited Unit cells.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Fenlevio.LoginFrm;

namespace Fenlevio.Inventory
{
    public class DifferentUnit : Form
    {
        private IContainer components = null;
        Progress prg1 = new Progress();
        private PanelEx PanelPrd;
        private PanelEx panelEx4;
        private DataView dvprd = new DataView();
        /// <summary>
        /// Clmindx and Rowindx record the cell being edited. The begin-edit handlers of both grids
        /// write them and the end-edit paths read them, so they only describe the most recent edit
        /// in either grid.
        /// </summary>
        private int Clmindx = 0;
        private int Rowindx = 0;
        /// <summary>
        /// Value of the product grid's prdunit cell before and after an edit. A null cell counts as
        /// 0, so clearing a cell that held 5 reads as a change from 5 to 0.
        /// </summary>
        private int GlbBefCellVal = 0;
        private int GlbAftCellVal = 0;
        /// <summary>
        /// String counterparts for the invoice grid, where a null cell counts as the empty string.
        /// </summary>
        private string GlbBefCellValInv = "";
        private string GlbAftCellValInv = "";
        private DataGridViewX dgvInvDtls;
        private DataGridViewX dgvprdDtls;
        private PanelEx panelEnd;
        private ButtonX btnUpdateUnit;
        private LabelX lblMsg;
        private PanelEx panelTop;
        private DataGridViewCheckBoxColumn ColSelect;
        private ButtonX btnRefresh;
        private CheckBox chkUnit;
        public ButtonX btnClear;
        private ButtonX btnUpdUnit100;

        public DifferentUnit()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. dgvInvDtls starts hidden and fills the same panel as dgvprdDtls, so
        /// it covers the product list when shown. The ColSelect check column stores the strings "1"
        /// and "0", which is why every selection test compares Value.ToString() with "1".
        /// btnUpdUnit100 also starts hidden.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            this.PanelPrd = new PanelEx();
            this.panelEx4 = new PanelEx();
            this.dgvInvDtls = new DataGridViewX();
            this.dgvprdDtls = new DataGridViewX();
            this.ColSelect = new DataGridViewCheckBoxColumn();
            this.panelTop = new PanelEx();
            this.chkUnit = new CheckBox();
            this.btnRefresh = new ButtonX();
            this.panelEnd = new PanelEx();
            this.lblMsg = new LabelX();
            this.btnUpdateUnit = new ButtonX();
            this.btnClear = new ButtonX();
            this.btnUpdUnit100 = new ButtonX();
            this.PanelPrd.SuspendLayout();
            this.panelEx4.SuspendLayout();
            ((ISupportInitialize)(this.dgvInvDtls)).BeginInit();
            ((ISupportInitialize)(this.dgvprdDtls)).BeginInit();
            this.panelTop.SuspendLayout();
            this.panelEnd.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelPrd
            // 
            this.PanelPrd.CanvasColor = SystemColors.Control;
            this.PanelPrd.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.PanelPrd.Controls.Add(this.panelEx4);
            this.PanelPrd.Dock = DockStyle.Fill;
            this.PanelPrd.Location = new Point(0, 0);
            this.PanelPrd.Name = "PanelPrd";
            this.PanelPrd.Size = new Size(655, 389);
            this.PanelPrd.Style.Alignment = StringAlignment.Center;
            this.PanelPrd.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.PanelPrd.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            this.PanelPrd.Style.Border = eBorderType.SingleLine;
            this.PanelPrd.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.PanelPrd.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.PanelPrd.Style.GradientAngle = 90;
            this.PanelPrd.TabIndex = 3;
            // 
            // panelEx4
            // 
            this.panelEx4.CanvasColor = SystemColors.Control;
            this.panelEx4.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.panelEx4.Controls.Add(this.dgvInvDtls);
            this.panelEx4.Controls.Add(this.dgvprdDtls);
            this.panelEx4.Controls.Add(this.panelTop);
            this.panelEx4.Dock = DockStyle.Fill;
            this.panelEx4.Location = new Point(0, 0);
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Size = new Size(655, 389);
            this.panelEx4.Style.Alignment = StringAlignment.Center;
            this.panelEx4.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panelEx4.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            this.panelEx4.Style.Border = eBorderType.SingleLine;
            this.panelEx4.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panelEx4.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelEx4.Style.GradientAngle = 90;
            this.panelEx4.TabIndex = 5;
            // 
            // dgvInvDtls
            // 
            this.dgvInvDtls.AllowDrop = true;
            this.dgvInvDtls.AllowUserToAddRows = false;
            this.dgvInvDtls.AllowUserToDeleteRows = false;
            this.dgvInvDtls.AllowUserToOrderColumns = true;
            this.dgvInvDtls.AllowUserToResizeRows = false;
            this.dgvInvDtls.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvInvDtls.BackgroundColor = SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
            this.dgvInvDtls.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvInvDtls.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.dgvInvDtls.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvInvDtls.Dock = DockStyle.Fill;
            this.dgvInvDtls.GridColor = Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.dgvInvDtls.Location = new Point(0, 23);
            this.dgvInvDtls.Name = "dgvInvDtls";
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Control;
            dataGridViewCellStyle3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            this.dgvInvDtls.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvInvDtls.RowHeadersVisible = false;
            this.dgvInvDtls.RowHeadersWidth = 5;
            this.dgvInvDtls.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.dgvInvDtls.Size = new Size(655, 366);
            this.dgvInvDtls.TabIndex = 7;
            this.dgvInvDtls.Visible = false;
            this.dgvInvDtls.CellBeginEdit += new DataGridViewCellCancelEventHandler(this.dgvInvDtls_CellBeginEdit);
            this.dgvInvDtls.CellEndEdit += new DataGridViewCellEventHandler(this.dgvInvDtls_CellEndEdit);
            // 
            // dgvprdDtls
            // 
            this.dgvprdDtls.AllowDrop = true;
            this.dgvprdDtls.AllowUserToAddRows = false;
            this.dgvprdDtls.AllowUserToDeleteRows = false;
            this.dgvprdDtls.AllowUserToOrderColumns = true;
            this.dgvprdDtls.AllowUserToResizeRows = false;
            this.dgvprdDtls.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvprdDtls.BackgroundColor = SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = SystemColors.Control;
            dataGridViewCellStyle4.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.False;
            this.dgvprdDtls.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvprdDtls.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvprdDtls.Columns.AddRange(new DataGridViewColumn[] {
            this.ColSelect});
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = SystemColors.Window;
            dataGridViewCellStyle5.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle5.WrapMode = DataGridViewTriState.False;
            this.dgvprdDtls.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvprdDtls.Dock = DockStyle.Fill;
            this.dgvprdDtls.GridColor = Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.dgvprdDtls.Location = new Point(0, 23);
            this.dgvprdDtls.Name = "dgvprdDtls";
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = SystemColors.Control;
            dataGridViewCellStyle6.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = DataGridViewTriState.True;
            this.dgvprdDtls.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvprdDtls.RowHeadersVisible = false;
            this.dgvprdDtls.RowHeadersWidth = 5;
            this.dgvprdDtls.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.dgvprdDtls.Size = new Size(655, 366);
            this.dgvprdDtls.TabIndex = 4;
            this.dgvprdDtls.CellBeginEdit += new DataGridViewCellCancelEventHandler(this.dgvprdDtls_CellBeginEdit);
            this.dgvprdDtls.CellDoubleClick += new DataGridViewCellEventHandler(this.dgvprdDtls_CellDoubleClick);
            this.dgvprdDtls.CellEndEdit += new DataGridViewCellEventHandler(this.dgvprdDtls_CellEndEdit);
            this.dgvprdDtls.CellFormatting += new DataGridViewCellFormattingEventHandler(this.dgvprd_CellFormatting);
            this.dgvprdDtls.CellValueChanged += new DataGridViewCellEventHandler(this.dgvprdDtls_CellValueChanged);
            // 
            // ColSelect
            // 
            this.ColSelect.FalseValue = "0";
            this.ColSelect.HeaderText = "Select";
            this.ColSelect.Name = "ColSelect";
            this.ColSelect.Resizable = DataGridViewTriState.True;
            this.ColSelect.SortMode = DataGridViewColumnSortMode.Automatic;
            this.ColSelect.TrueValue = "1";
            // 
            // panelTop
            // 
            this.panelTop.CanvasColor = SystemColors.Control;
            this.panelTop.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.panelTop.Controls.Add(this.chkUnit);
            this.panelTop.Controls.Add(this.btnUpdUnit100);
            this.panelTop.Controls.Add(this.btnRefresh);
            this.panelTop.Dock = DockStyle.Top;
            this.panelTop.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.panelTop.Location = new Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new Size(655, 23);
            this.panelTop.Style.Alignment = StringAlignment.Center;
            this.panelTop.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panelTop.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            this.panelTop.Style.Border = eBorderType.SingleLine;
            this.panelTop.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panelTop.Style.ForeColor.Color = Color.Maroon;
            this.panelTop.Style.GradientAngle = 90;
            this.panelTop.TabIndex = 6;
            // 
            // chkUnit
            // 
            this.chkUnit.AutoSize = true;
            this.chkUnit.Dock = DockStyle.Right;
            this.chkUnit.Location = new Point(320, 0);
            this.chkUnit.Name = "chkUnit";
            this.chkUnit.Size = new Size(185, 23);
            this.chkUnit.TabIndex = 3;
            this.chkUnit.Text = "Unit More than Equal 100";
            this.chkUnit.UseVisualStyleBackColor = true;
            this.chkUnit.CheckedChanged += new EventHandler(this.chkUnit_CheckedChanged);
            // 
            // btnRefresh
            // 
            this.btnRefresh.AccessibleRole = AccessibleRole.PushButton;
            this.btnRefresh.CallBasePaintBackground = true;
            this.btnRefresh.ColorTable = eButtonColor.Office2007WithBackground;
            this.btnRefresh.Dock = DockStyle.Right;
            this.btnRefresh.Font = new Font("Arial", 9.75F, FontStyle.Bold);
            this.btnRefresh.Location = new Point(580, 0);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new Size(75, 23);
            this.btnRefresh.Style = eDotNetBarStyle.Office2003;
            this.btnRefresh.TabIndex = 2;
            this.btnRefresh.Text = "&Refresh";
            this.btnRefresh.Click += new EventHandler(this.btnRefresh_Click);
            // 
            // panelEnd
            // 
            this.panelEnd.CanvasColor = SystemColors.Control;
            this.panelEnd.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.panelEnd.Controls.Add(this.lblMsg);
            this.panelEnd.Controls.Add(this.btnUpdateUnit);
            this.panelEnd.Controls.Add(this.btnClear);
            this.panelEnd.Dock = DockStyle.Bottom;
            this.panelEnd.Location = new Point(0, 389);
            this.panelEnd.Name = "panelEnd";
            this.panelEnd.Size = new Size(655, 24);
            this.panelEnd.Style.Alignment = StringAlignment.Center;
            this.panelEnd.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panelEnd.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            this.panelEnd.Style.Border = eBorderType.SingleLine;
            this.panelEnd.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panelEnd.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelEnd.Style.GradientAngle = 90;
            this.panelEnd.TabIndex = 6;
            // 
            // lblMsg
            // 
            this.lblMsg.BackgroundStyle.Class = "";
            this.lblMsg.BackgroundStyle.CornerType = eCornerType.Square;
            this.lblMsg.Dock = DockStyle.Fill;
            this.lblMsg.Font = new Font("Arial", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblMsg.Location = new Point(0, 0);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new Size(505, 24);
            this.lblMsg.TabIndex = 10027;
            // 
            // btnUpdateUnit
            // 
            this.btnUpdateUnit.AccessibleRole = AccessibleRole.PushButton;
            this.btnUpdateUnit.CallBasePaintBackground = true;
            this.btnUpdateUnit.ColorTable = eButtonColor.Office2007WithBackground;
            this.btnUpdateUnit.Dock = DockStyle.Right;
            this.btnUpdateUnit.Font = new Font("Arial", 9.75F, FontStyle.Bold);
            this.btnUpdateUnit.Location = new Point(505, 0);
            this.btnUpdateUnit.Name = "btnUpdateUnit";
            this.btnUpdateUnit.Size = new Size(75, 24);
            this.btnUpdateUnit.Style = eDotNetBarStyle.Office2003;
            this.btnUpdateUnit.TabIndex = 1;
            this.btnUpdateUnit.Text = "&Update";
            this.btnUpdateUnit.Click += new EventHandler(this.btnUpdateUnit_Click);
            // 
            // btnClear
            // 
            this.btnClear.AccessibleRole = AccessibleRole.PushButton;
            this.btnClear.CallBasePaintBackground = true;
            this.btnClear.ColorTable = eButtonColor.Office2007WithBackground;
            this.btnClear.Dock = DockStyle.Right;
            this.btnClear.Font = new Font("Arial", 9.75F, FontStyle.Bold);
            this.btnClear.Location = new Point(580, 0);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new Size(75, 24);
            this.btnClear.Style = eDotNetBarStyle.Office2003;
            this.btnClear.TabIndex = 10028;
            this.btnClear.Text = "&Clear";
            // 
            // btnUpdUnit100
            // 
            this.btnUpdUnit100.AccessibleRole = AccessibleRole.PushButton;
            this.btnUpdUnit100.CallBasePaintBackground = true;
            this.btnUpdUnit100.ColorTable = eButtonColor.Office2007WithBackground;
            this.btnUpdUnit100.Dock = DockStyle.Right;
            this.btnUpdUnit100.Font = new Font("Arial", 9.75F, FontStyle.Bold);
            this.btnUpdUnit100.Location = new Point(505, 0);
            this.btnUpdUnit100.Name = "btnUpdUnit100";
            this.btnUpdUnit100.Size = new Size(75, 23);
            this.btnUpdUnit100.Style = eDotNetBarStyle.Office2003;
            this.btnUpdUnit100.TabIndex = 4;
            this.btnUpdUnit100.Text = "Unit > 99";
            this.btnUpdUnit100.Visible = false;
            this.btnUpdUnit100.Click += new EventHandler(this.btnUpdUnit100_Click);
            // 
            // DifferentUnit
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(655, 413);
            this.Controls.Add(this.PanelPrd);
            this.Controls.Add(this.panelEnd);
            this.KeyPreview = true;
            this.Name = "DifferentUnit";
            this.Text = "Unit Different";
            this.Load += new EventHandler(this.PrdAnalysis_Load);
            this.KeyUp += new KeyEventHandler(this.DifferentUnit_KeyUp);
            this.PanelPrd.ResumeLayout(false);
            this.panelEx4.ResumeLayout(false);
            ((ISupportInitialize)(this.dgvInvDtls)).EndInit();
            ((ISupportInitialize)(this.dgvprdDtls)).EndInit();
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            this.panelEnd.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Colours the product grid from the saved "section" ColorR, ColorG and ColorB settings,
        /// defaulting to 139, 181, 214, then loads the mismatch list. Convert.ToInt32 throws on a
        /// non-numeric setting and Color.FromArgb throws on a component outside 0–255, so a bad
        /// setting stops the load.
        /// </summary>
        private void PrdAnalysis_Load(object sender, EventArgs e)
        {
            dgvprdDtls.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));

            DiffUnitPrd();

            // Both grids are coloured again after loading, so the still-hidden invoice grid
            // already has the same background when it is first shown.
            dgvprdDtls.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            dgvInvDtls.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
        }
        private void ProgFrmClose()
        {
            prg1.Close();
        }

        /// <summary>
        /// Two steps: a bulk alignment of invoice units, then a query of what still differs, bound
        /// to the product grid and styled by DispGridStyle.
        /// </summary>
        private void DiffUnitPrd()
        {
            // Matches invoice lines to products through batchinfo and copies stockinfo.unitid onto
            // every invtran row whose unit differs. This runs with no branch or year filter,
            // before anything is listed.
            SqlCommand cmd1 = new SqlCommand("update invtran set unitid= y.unitid from (select x.sysrec,stockinfo.unitid from stockinfo,(select invtran.sysrec,batchinfo.sysprd,invtran.unitid from invtran,batchinfo where batchinfo.batchid = invtran.batchid ) x where x.sysprd = stockinfo.sysprd  and stockinfo.unitid <> x.unitid) y where invtran.sysrec = y.sysrec", GlobalClassSqlSev.Sqlcon);
            cmd1.ExecuteNonQuery();

            // Lists the mismatches still left for the current branch and the GlobalAcYear on
            // invmaster. There is one row per invoice line, so a product sold on three lines can
            // appear three times. The aliases PrdUnit and SaleUnit are the names DispGridStyle and
            // the Update button look up.
            string vinvqry = "SELECT stockinfo.sysprd,stockinfo.prdname,stockinfo.prdpack,stockinfo.unitid PrdUnit, invtran.unitid SaleUnit FROM stockinfo,BATCHINFO,INVTRAN,invmaster WHERE invmaster.sysno = invtran.sysno and stockinfo.SYSPRD = BATCHINFO.SYSPRD AND BATCHINFO.BATCHID = INVTRAN.BATCHID and invmaster.ACYEAR='" + GlobalClass.GlobalAcYear + "'  and stockinfo.BRNID='" + GlobalClass.GlobalBrID + "'  and stockinfo.unitid <> invtran.unitid order by prdname";
            DataTable invtable = new DataTable();
            GlobalClass.GlobalQry = vinvqry;
            SqlDataAdapter da5 = new SqlDataAdapter(vinvqry, GlobalClassSqlSev.Sqlcon);
            da5.Fill(invtable);
            dgvprdDtls.DataSource = invtable;
            DispGridStyle();
        }


        /// <summary>
        /// Applies headers, alignment and read-only flags only when the grid has rows; an empty
        /// result hides the grid. PrdUnit is the one data column left editable, making it the only
        /// value the user changes before Update.
        /// </summary>
        private void DispGridStyle()
        {
            if (dgvprdDtls.Rows.Count > 0)
            {
                dgvprdDtls.Visible = true;
                dgvprdDtls.Columns["sysprd"].Visible = false;
                dgvprdDtls.Columns["prdname"].HeaderText = "Name";
                dgvprdDtls.Columns["prdpack"].HeaderText = "Pack";
                dgvprdDtls.Columns["PrdUnit"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvprdDtls.Columns["SaleUnit"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvprdDtls.Columns["ColSelect"].Width = 50;
                dgvprdDtls.Columns["PrdUnit"].ReadOnly = false;
                dgvprdDtls.Columns["prdname"].ReadOnly = true;
                dgvprdDtls.Columns["prdpack"].ReadOnly = true;
                dgvprdDtls.Columns["SaleUnit"].ReadOnly = true;
                dgvprdDtls.Columns["sysprd"].ReadOnly = true;
            }
            else
            {
                dgvprdDtls.Visible = false;
            }
        }

        /// <summary>
        /// Runs on every cell paint, so the label keeps up with the row count after any reload. The
        /// count holds no new-row placeholder because AllowUserToAddRows is false.
        /// </summary>
        private void dgvprd_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            lblMsg.Text = "Total Row(s) : " + dgvprdDtls.Rows.Count;

        }
        private void btnUpdateUnit_Click(object sender, EventArgs e)
        {
            SqlCommand cmd = new SqlCommand();
            // With chkUnit clear, a ticked row is handled only when PrdUnit is greater than
            // SaleUnit. For example, PrdUnit 10 and SaleUnit 1 moves the product and its lines to
            // unit 10, while PrdUnit 1 and SaleUnit 10 leaves the row untouched. The list is
            // reloaded afterwards whenever the grid was visible.
            if (chkUnit.Checked == false)
            {

                if (dgvprdDtls.Visible)
                {
                    if (dgvprdDtls.Rows.Count > 0)
                    {
                        for (int i = 0; i < dgvprdDtls.Rows.Count; i++)
                        {
                            if (dgvprdDtls.Rows[i].Cells["ColSelect"].Value != null && dgvprdDtls.Rows[i].Cells["ColSelect"].Value.ToString() == "1") //Check Box Selected 
                            {

                                // "prdunit" and "saleunit" find the PrdUnit and SaleUnit columns
                                // because DataGridView looks up column names without regard to
                                // case.
                                int batchunit = Convert.ToInt32(dgvprdDtls.Rows[i].Cells["prdunit"].Value);
                                int invunit = Convert.ToInt32(dgvprdDtls.Rows[i].Cells["saleunit"].Value);
                                if (batchunit > invunit)
                                {
                                    int sysprd = Convert.ToInt32(dgvprdDtls.Rows[i].Cells["sysprd"].Value);
                                    string Prdupdqry = "Update stockinfo set unitid=@unitid where brnid=@brnid and sysprd=@sysprd;";
                                    // The product unit is set first. This year's invoice lines in
                                    // this branch that still differ are moved to it after their
                                    // quantities are rescaled below.
                                    string Invqry = "update invtran set unitid =@unitid where sysrec in ( SELECT invtran.sysrec FROM stockinfo,BATCHINFO,INVTRAN,invmaster WHERE invmaster.sysno = invtran.sysno and stockinfo.SYSPRD = BATCHINFO.SYSPRD AND BATCHINFO.BATCHID = INVTRAN.BATCHID and invmaster.ACYEAR=@acyear  and stockinfo.BRNID=@brnid  and stockinfo.unitid <> invtran.unitid  and stockinfo.sysprd=@sysprd)";
                                    cmd = new SqlCommand(Prdupdqry, GlobalClassSqlSev.Sqlcon);
                                    cmd.Parameters.AddWithValue("@unitid", batchunit);
                                    cmd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                                    cmd.Parameters.AddWithValue("@sysprd", sysprd);
                                    cmd.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
                                    cmd.ExecuteNonQuery();
                                    string QtyQry = "";

                                    if (batchunit > invunit)
                                    {
                                        // Only invoice lines of voucher types 1, 13 and 2 whose
                                        // unit is not yet @unitid get their qty replaced by
                                        // dbo.l2q(qty, @unitid, 3) multiplied by @unitid. Lines of
                                        // other voucher types keep their quantity but still
                                        // receive the new unit from Invqry.
                                        QtyQry = "update invtran set  qty=dbo.l2q(invtran.qty,@unitid,3) * @unitid where sysrec in ( SELECT invtran.sysrec FROM stockinfo,BATCHINFO,INVTRAN,invmaster WHERE invmaster.sysno = invtran.sysno and stockinfo.SYSPRD = BATCHINFO.SYSPRD AND BATCHINFO.BATCHID = INVTRAN.BATCHID and invmaster.ACYEAR=@acyear  and stockinfo.BRNID=@brnid and stockinfo.sysprd=@sysprd and invmaster.vctype in (1,13,2)) and invtran.unitid <> @unitid ";
                                    }
                                    // QtyQry runs ahead of Invqry in the same batch because its
                                    // invtran.unitid <> @unitid filter must still see the old
                                    // units. Once Invqry has run, those lines would already carry
                                    // @unitid and be skipped.
                                    cmd = new SqlCommand(QtyQry + ";" + Invqry, GlobalClassSqlSev.Sqlcon);
                                    cmd.Parameters.AddWithValue("@unitid", batchunit);
                                    cmd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                                    cmd.Parameters.AddWithValue("@sysprd", sysprd);
                                    cmd.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
                                    cmd.ExecuteNonQuery();
                                }

                            }
                        }
                    }
                    DiffUnitPrd();
                }
            }
            else if (chkUnit.Checked == true)
            {
                // In the unit-100 mode, the triggers insstk and ins_InvTran are dropped first
                // whenever sysobjects holds an object named insstk. The existence check looks only
                // at that one name.
                SqlDataAdapter adp = new SqlDataAdapter("select name from dbo.sysobjects  where name = 'insstk'", GlobalClassSqlSev.Sqlcon);
                DataTable dt1 = new DataTable();
                adp.Fill(dt1);
                if (dt1.Rows.Count > 0)
                {
                    cmd = new SqlCommand("drop trigger insstk;drop trigger ins_InvTran;", GlobalClassSqlSev.Sqlcon);
                    cmd.ExecuteNonQuery();
                }
                if (dgvprdDtls.Rows.Count > 0)
                {
                    for (int i = 0; i < dgvprdDtls.Rows.Count; i++)
                    {
                        if (dgvprdDtls.Rows[i].Cells["ColSelect"].Value != null && dgvprdDtls.Rows[i].Cells["ColSelect"].Value.ToString() == "1") //Check Box Selected 
                        {
                            int batchunit = Convert.ToInt32(dgvprdDtls.Rows[i].Cells["prdunit"].Value);

                            // Here the test is PrdUnit below 100 rather than above the sale unit.
                            // This list shows products whose unit is 100 or more, so a row
                            // qualifies only after its PrdUnit cell was edited down, for example
                            // from 120 to 12, which then becomes the new unit.
                            if (batchunit < 100)
                            {
                                int sysprd = Convert.ToInt32(dgvprdDtls.Rows[i].Cells["sysprd"].Value);

                                string Prdupdqry = "Update stockinfo set unitid=@unitid where brnid=@brnid and sysprd=@sysprd;";
                                string Invqry = "update invtran set unitid =@unitid where sysrec in ( SELECT invtran.sysrec FROM stockinfo,BATCHINFO,INVTRAN,invmaster WHERE invmaster.sysno = invtran.sysno and stockinfo.SYSPRD = BATCHINFO.SYSPRD AND BATCHINFO.BATCHID = INVTRAN.BATCHID and invmaster.ACYEAR=@acyear  and stockinfo.BRNID=@brnid  and stockinfo.unitid <> invtran.unitid  and stockinfo.sysprd=@sysprd)";
                                cmd = new SqlCommand(Prdupdqry, GlobalClassSqlSev.Sqlcon);
                                cmd.Parameters.AddWithValue("@unitid", batchunit);
                                cmd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                                cmd.Parameters.AddWithValue("@sysprd", sysprd);
                                cmd.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
                                cmd.ExecuteNonQuery();

                                // Same quantity rescale and unit move as the other mode, with the
                                // rescale placed first so it still finds lines not yet on @unitid.
                                string QtyQry = "update invtran set  qty=dbo.l2q(invtran.qty,@unitid,3) * @unitid where sysrec in ( SELECT invtran.sysrec FROM stockinfo,BATCHINFO,INVTRAN,invmaster WHERE invmaster.sysno = invtran.sysno and stockinfo.SYSPRD = BATCHINFO.SYSPRD AND BATCHINFO.BATCHID = INVTRAN.BATCHID and invmaster.ACYEAR=@acyear  and stockinfo.BRNID=@brnid and stockinfo.sysprd=@sysprd and invmaster.vctype in (1,13,2)) and invtran.unitid <> @unitid ";
                                cmd = new SqlCommand(QtyQry + ";" + Invqry, GlobalClassSqlSev.Sqlcon);
                                cmd.Parameters.AddWithValue("@unitid", batchunit);
                                cmd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                                cmd.Parameters.AddWithValue("@sysprd", sysprd);
                                cmd.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
                                cmd.ExecuteNonQuery();
                            }
                        }
                    }
                    // After the loop, MenuForm.ConvertDb runs on a new thread that is started and
                    // not joined, so Update returns while it may still be running. This happens
                    // whenever the grid has rows, even if no row qualified, and the product list
                    // is not reloaded in this mode.
                    MenuForm Jms = new MenuForm();
                    Thread T = new Thread(Jms.ConvertDb);
                    T.Start();

                }
            }
            // The invoice-grid part runs after either mode whenever the overlay is shown.
            if (dgvInvDtls.Visible)
            {

                string unitUpdtQry = "";
                cmd = new SqlCommand("", GlobalClassSqlSev.Sqlcon);
                for (int i = 0; i < dgvInvDtls.Rows.Count; i++)
                {
                    // Pink marks cells changed by EditCellColor. Any edited column turns pink, but
                    // only the Unitid column is read here.
                    if (dgvInvDtls.Rows[i].Cells["Unitid"].Style.BackColor == Color.Pink)
                    {
                        string InvSysrec = dgvInvDtls.Rows[i].Cells["sysrec"].Value.ToString();
                        int InvValUnit = Convert.ToInt32(dgvInvDtls.Rows[i].Cells["unitid"].Value);
                        // Each changed line adds one statement whose parameters carry the row
                        // index, so row 3 uses @unitid3 and @sysrec3 and names never collide.
                        // @brnid is shared and added once, only when at least one statement
                        // exists.
                        unitUpdtQry = unitUpdtQry + "update invtran set unitid=@unitid" + i + " where brnid=@brnid and sysrec=@sysrec" + i + ";";
                        cmd.Parameters.AddWithValue("@unitid" + i, InvValUnit);
                        cmd.Parameters.AddWithValue("@sysrec" + i, InvSysrec);

                    }

                }
                if (unitUpdtQry != "")
                {
                    cmd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                    cmd.CommandText = unitUpdtQry;
                    cmd.ExecuteNonQuery();
                }
                // The list is reloaded before the overlay is hidden, so the product grid
                // underneath already shows the new state.
                DiffUnitPrd();
                dgvInvDtls.Visible = false;
            }
        }




        /// <summary>
        /// Recolours every row on any value change: ticked rows turn light pink and all others
        /// white. This also replaces row colours set by the end-edit handler on rows that are not
        /// ticked.
        /// </summary>
        private void dgvprdDtls_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            for (int i = 0; i < dgvprdDtls.Rows.Count; i++)
            {
                if (dgvprdDtls.Rows[i].Cells["ColSelect"].Value != null && dgvprdDtls.Rows[i].Cells["ColSelect"].Value.ToString() == "1") //Check Box Selected 
                {
                    dgvprdDtls.Rows[i].DefaultCellStyle.BackColor = Color.LightPink;

                }
                else
                {
                    dgvprdDtls.Rows[i].DefaultCellStyle.BackColor = Color.White;

                }

            }
        }

        /// <summary>
        /// Records the prdunit value and position when an edit starts in that column; edits in
        /// other columns leave the stored values as they were.
        /// </summary>
        private void dgvprdDtls_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (dgvprdDtls.CurrentCell == dgvprdDtls.CurrentRow.Cells["prdunit"])
            {
                GlbBefCellVal = 0;
                if (dgvprdDtls.CurrentCell.Value == null)
                {
                    GlbBefCellVal = 0;
                }
                else
                {
                    GlbBefCellVal = Convert.ToInt32(dgvprdDtls.CurrentCell.Value.ToString());
                }
                Clmindx = dgvprdDtls.CurrentCell.ColumnIndex;
                Rowindx = dgvprdDtls.CurrentRow.Index;

            }
        }

        /// <summary>
        /// Compares the edited prdunit value with the one stored at begin-edit. For example, a
        /// change from 10 to 12 turns the cell and row pink and sets ColSelect to "1", so Update
        /// picks the row up without a manual tick.
        /// </summary>
        private void dgvprdDtls_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvprdDtls.CurrentCell == dgvprdDtls.CurrentRow.Cells["prdunit"])
            {
                GlbAftCellVal = 0;
                if (dgvprdDtls.CurrentCell.Value == null)
                {
                    GlbAftCellVal = 0;
                }
                else
                {
                    GlbAftCellVal = Convert.ToInt32(dgvprdDtls.CurrentCell.Value.ToString());
                }
                Clmindx = dgvprdDtls.CurrentCell.ColumnIndex;
                Rowindx = dgvprdDtls.CurrentRow.Index;

            }

            if (dgvprdDtls.CurrentCell == dgvprdDtls.CurrentRow.Cells["prdunit"])
            {
                GlbAftCellVal = 0;
                if (dgvprdDtls.CurrentCell.Value != null)
                {
                    GlbAftCellVal = Convert.ToInt32(dgvprdDtls.CurrentCell.Value.ToString());
                }
                else
                {
                    GlbAftCellVal = 0;

                }
                if (GlbBefCellVal != GlbAftCellVal)
                {
                    dgvprdDtls.Rows[Rowindx].Cells[Clmindx].Style.BackColor = Color.Pink;
                    dgvprdDtls.Rows[Rowindx].Cells["Colselect"].Value = "1";
                    dgvprdDtls.Rows[Rowindx].DefaultCellStyle.BackColor = Color.Pink;

                }
            }
            // The whole row turns pink only when the edited cell is a ticked ColSelect. Any other
            // cell, including prdunit, ends with the row default colour white while the cell's own
            // pink style stays.
            if (dgvprdDtls.CurrentCell == dgvprdDtls.CurrentRow.Cells["ColSelect"] && dgvprdDtls.CurrentRow.Cells["ColSelect"].Value != null && dgvprdDtls.CurrentRow.Cells["ColSelect"].Value.ToString() == "1") //Check Box Selected 
            {
                dgvprdDtls.CurrentRow.DefaultCellStyle.BackColor = Color.Pink;

            }
            else
            {
                dgvprdDtls.CurrentRow.DefaultCellStyle.BackColor = Color.White;

            }


        }

        private delegate void MyDelegate();

        /// <summary>
        /// Always reloads the mismatch list through DiffUnitPrd, including its bulk alignment,
        /// whatever chkUnit shows.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            DiffUnitPrd();
        }

        /// <summary>
        /// Shows every invoice line of the double-clicked product for this branch and year, not
        /// only the mismatched ones, in the overlay grid. sysrec is hidden but kept because Update
        /// uses it to address each line. A product with no lines hides the overlay.
        /// </summary>
        private void dgvprdDtls_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            string sysprd = "0";
            if (dgvprdDtls.CurrentRow.Cells["sysprd"].Value != null)
            {
                sysprd = dgvprdDtls.CurrentRow.Cells["sysprd"].Value.ToString();
                DataTable invtable = new DataTable();
                SqlDataAdapter da5 = new SqlDataAdapter("select invtran.sysrec, invmaster.InvNo,invmaster.InvDt,invmaster.InvAmt,invtran.Unitid from invmaster,invtran,batchinfo where invmaster.sysno = invtran.sysno and invtran.batchid = batchinfo.batchid and invmaster.brnid=@brnid and invmaster.acyear=@acyear and batchinfo.sysprd=@sysprd", GlobalClassSqlSev.Sqlcon);
                da5.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                da5.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
                da5.SelectCommand.Parameters.AddWithValue("@sysprd", sysprd);
                da5.Fill(invtable);
                if (invtable.Rows.Count > 0)
                {
                    dgvInvDtls.DataSource = invtable;
                    dgvInvDtls.Visible = true;
                    dgvInvDtls.Columns["InvNo"].HeaderText = "Invoice.No";
                    dgvInvDtls.Columns["InvDt"].HeaderText = "Date";
                    dgvInvDtls.Columns["InvAmt"].HeaderText = "Amount";
                    dgvInvDtls.Columns["Unitid"].HeaderText = "Unit";
                    dgvInvDtls.Columns["sysrec"].Visible = false;


                }
                else
                {
                    dgvInvDtls.Visible = false;
                }
            }
        }

        /// <summary>
        /// With KeyPreview on, the form receives Escape even while a grid has focus. Escape hides
        /// the invoice overlay without saving, and its pink marks are lost when the next
        /// double-click binds a new table.
        /// </summary>
        private void DifferentUnit_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                if (dgvInvDtls.Visible == true)
                {
                    dgvInvDtls.Visible = false;
                }
            }
        }

        /// <summary>
        /// Because the test uses OR, it skips only the top-left cell at column 0, row 0. Any cell
        /// in another row or column records its starting text and position.
        /// </summary>
        private void dgvInvDtls_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (e.ColumnIndex > 0 || e.RowIndex > 0)
            {
                GlbBefCellValInv = "";
                if (dgvInvDtls.CurrentCell.Value == null)
                {
                    GlbBefCellValInv = "";
                }
                else
                {
                    GlbBefCellValInv = dgvInvDtls.CurrentCell.Value.ToString();
                }

                Rowindx = e.RowIndex;
                Clmindx = e.ColumnIndex;
            }
        }
        /// <summary>
        /// Same top-left exclusion as begin-edit, so the stored and current values always refer to
        /// the same cell.
        /// </summary>
        private void dgvInvDtls_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex > 0 || e.RowIndex > 0)
            {

                EditCellColor();
            }

        }

        /// <summary>
        /// Compares by text, so retyping 10 over 10 leaves the cell uncoloured, while any changed
        /// cell in any column turns pink.
        /// </summary>
        private void EditCellColor()
        {
            GlbAftCellValInv = "";
            if (dgvInvDtls.CurrentCell.Value != null)
            {
                GlbAftCellValInv = dgvInvDtls.CurrentCell.Value.ToString();
            }
            else
            {
                GlbAftCellValInv = "";
            }

            if (GlbBefCellValInv != GlbAftCellValInv)
            {

                dgvInvDtls.Rows[Rowindx].Cells[Clmindx].Style.BackColor = Color.Pink;

            }
        }

        /// <summary>
        /// Ticking switches the list to distinct products whose stockinfo unit is 100 or more in
        /// this branch and year, whatever their sale unit, and shows btnUpdUnit100 when any exist.
        /// Unticking restores the mismatch list. The checkbox also selects which branch the Update
        /// button takes.
        /// </summary>
        private void chkUnit_CheckedChanged(object sender, EventArgs e)
        {
            if (chkUnit.Checked == true)
            {
                string vinvqry = "SELECT distinct stockinfo.sysprd,stockinfo.prdname,stockinfo.prdpack,stockinfo.unitid PrdUnit, invtran.unitid SaleUnit FROM stockinfo,BATCHINFO,INVTRAN,invmaster WHERE invmaster.sysno = invtran.sysno and stockinfo.SYSPRD = BATCHINFO.SYSPRD AND BATCHINFO.BATCHID = INVTRAN.BATCHID and invmaster.ACYEAR=@acyear  and stockinfo.BRNID=@brnid  and stockinfo.unitid >=100 order by prdname";
                DataTable invtable = new DataTable();
                SqlDataAdapter da5 = new SqlDataAdapter(vinvqry, GlobalClassSqlSev.Sqlcon);
                da5.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
                da5.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                da5.Fill(invtable);
                dgvprdDtls.DataSource = invtable;
                DispGridStyle();

                if (invtable.Rows.Count > 0)
                {
                    btnUpdUnit100.Visible = true;
                }
                else
                {
                    btnUpdUnit100.Visible = false;
                }

            }
            else
            {
                DiffUnitPrd();
            }


        }

        private void btnUpdUnit100_Click(object sender, EventArgs e)
        {

        }
    }
}
