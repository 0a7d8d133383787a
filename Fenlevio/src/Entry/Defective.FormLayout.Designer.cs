using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;

namespace Fenlevio.Entry
{
    public partial class Defective : Form
    {
        /// <summary>
        /// Creates and lays out the controls the other pieces of Defective use: the defective
        /// list (dgvExp) fills the form between the top bar and the button bar; the supplier
        /// list, the invoice details and the batch adjustment open as panels over it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelBottom = new PanelEx();
            this.btnPrint = new ButtonX();
            this.btnTransdef = new ButtonX();
            this.lblMsg = new LabelX();
            this.panelTop = new PanelEx();
            this.panelSupplier = new PanelEx();
            this.dgvSupl = new DataGridViewX();
            this.dgvExp = new DataGridViewX();
            this.textSuplName = new TextBoxX();
            this.panelInvDtls = new PanelEx();
            this.DGV_Detail = new DataGridViewX();
            this.txtSearch = new TextBoxX();
            this.panelBatch = new PanelEx();
            this.panelAdjTop = new PanelEx();
            this.BtnAdjClose = new ButtonX();
            this.panelEx1 = new PanelEx();
            this.btnAdjSave = new ButtonX();
            this.btnAdjCancel = new ButtonX();
            this.DgvBatch = new DataGridViewX();
            this.btnRefresh = new ButtonX();
            this.cmbPrintType = new ComboBoxEx();
            this.comboItem2 = new ComboItem();
            this.comboItem5 = new ComboItem();
            this.comboItem3 = new ComboItem();
            this.comboItem1 = new ComboItem();
            this.ChkSelect = new DataGridViewCheckBoxColumn();
            this.btnSingleInvGen = new ButtonX();
            this.cnmDefaultState = new ContextMenuStrip(this.components);
            this.toolStripMenuItem5 = new ToolStripMenuItem();
            this.btnSaveChange = new ButtonX();
            this.btnTransTostock = new ButtonX();
            this.SuspendLayout();
            this.panelBottom.Name = "panelBottom";
            this.btnPrint.Name = "btnPrint";
            this.btnTransdef.Name = "btnTransdef";
            this.lblMsg.Name = "lblMsg";
            this.panelTop.Name = "panelTop";
            this.panelSupplier.Name = "panelSupplier";
            this.dgvSupl.Name = "dgvSupl";
            this.dgvExp.Name = "dgvExp";
            this.textSuplName.Name = "textSuplName";
            this.panelInvDtls.Name = "panelInvDtls";
            this.DGV_Detail.Name = "DGV_Detail";
            this.txtSearch.Name = "txtSearch";
            this.panelBatch.Name = "panelBatch";
            this.panelAdjTop.Name = "panelAdjTop";
            this.BtnAdjClose.Name = "BtnAdjClose";
            this.panelEx1.Name = "panelEx1";
            this.btnAdjSave.Name = "btnAdjSave";
            this.btnAdjCancel.Name = "btnAdjCancel";
            this.DgvBatch.Name = "DgvBatch";
            this.btnRefresh.Name = "btnRefresh";
            this.cmbPrintType.Name = "cmbPrintType";
            this.ChkSelect.Name = "ChkSelect";
            this.btnSingleInvGen.Name = "btnSingleInvGen";
            this.cnmDefaultState.Name = "cnmDefaultState";
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.btnSaveChange.Name = "btnSaveChange";
            this.btnTransTostock.Name = "btnTransTostock";
            // Top bar: print layout (list, product, rack, supplier) and refresh.
            this.panelTop.Dock = DockStyle.Top;
            this.panelTop.Height = 40;
            this.comboItem1.Text = "List";
            this.comboItem2.Text = "Product Wise";
            this.comboItem3.Text = "Rack Wise";
            this.comboItem5.Text = "Supplier Wise";
            this.cmbPrintType.Items.AddRange(new object[] { this.comboItem1, this.comboItem2, this.comboItem3, this.comboItem5 });
            this.cmbPrintType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbPrintType.Location = new Point(8, 8);
            this.cmbPrintType.Size = new Size(160, 22);
            this.btnRefresh.Text = "&Refresh";
            this.btnRefresh.Location = new Point(176, 6);
            this.btnRefresh.Size = new Size(80, 26);
            this.txtSearch.Location = new Point(264, 8);
            this.txtSearch.Size = new Size(240, 22);
            this.panelTop.Controls.Add(this.cmbPrintType);
            this.panelTop.Controls.Add(this.btnRefresh);
            this.panelTop.Controls.Add(this.txtSearch);
            // Button bar.
            this.panelBottom.Dock = DockStyle.Bottom;
            this.panelBottom.Height = 40;
            this.btnPrint.Text = "&Print";
            this.btnTransdef.Text = "Transfer &Defective";
            this.btnSingleInvGen.Text = "&Invoice";
            this.btnSaveChange.Text = "&Save";
            this.btnTransTostock.Text = "Transfer To &Stock";
            int left = 8;
            foreach (ButtonX b in new ButtonX[] { this.btnPrint, this.btnTransdef, this.btnSingleInvGen, this.btnSaveChange, this.btnTransTostock })
            {
                b.Location = new Point(left, 7);
                b.Size = new Size(120, 26);
                this.panelBottom.Controls.Add(b);
                left += 128;
            }
            this.lblMsg.Location = new Point(left, 10);
            this.lblMsg.Size = new Size(300, 20);
            this.panelBottom.Controls.Add(this.lblMsg);
            // The defective list.
            this.dgvExp.Dock = DockStyle.Fill;
            this.dgvExp.AllowUserToAddRows = false;
            this.toolStripMenuItem5.Text = "Default State";
            this.cnmDefaultState.Items.AddRange(new ToolStripItem[] { this.toolStripMenuItem5 });
            this.dgvExp.ContextMenuStrip = this.cnmDefaultState;
            // The tick of each batch, "1" or "0" as the code writes and reads it.
            this.ChkSelect.FalseValue = "0";
            this.ChkSelect.HeaderText = "Select";
            this.ChkSelect.Name = "ChkSelect";
            this.ChkSelect.TrueValue = "1";
            this.dgvExp.Columns.Add(this.ChkSelect);
            // Supplier list.
            this.panelSupplier.Size = new Size(420, 300);
            this.panelSupplier.Location = new Point(40, 60);
            this.panelSupplier.Visible = false;
            this.textSuplName.Dock = DockStyle.Top;
            this.dgvSupl.Dock = DockStyle.Fill;
            this.dgvSupl.AllowUserToAddRows = false;
            this.panelSupplier.Controls.Add(this.dgvSupl);
            this.panelSupplier.Controls.Add(this.textSuplName);
            // Invoice details.
            this.panelInvDtls.Size = new Size(640, 320);
            this.panelInvDtls.Location = new Point(60, 80);
            this.panelInvDtls.Visible = false;
            this.DGV_Detail.Dock = DockStyle.Fill;
            this.DGV_Detail.AllowUserToAddRows = false;
            this.panelInvDtls.Controls.Add(this.DGV_Detail);
            // Batch adjustment.
            this.panelBatch.Size = new Size(560, 300);
            this.panelBatch.Location = new Point(80, 100);
            this.panelBatch.Visible = false;
            this.panelAdjTop.Dock = DockStyle.Top;
            this.panelAdjTop.Height = 28;
            this.BtnAdjClose.Text = "X";
            this.BtnAdjClose.Dock = DockStyle.Right;
            this.BtnAdjClose.Width = 28;
            this.panelAdjTop.Controls.Add(this.BtnAdjClose);
            this.panelEx1.Dock = DockStyle.Bottom;
            this.panelEx1.Height = 36;
            this.btnAdjSave.Text = "&Save";
            this.btnAdjSave.Location = new Point(8, 5);
            this.btnAdjSave.Size = new Size(90, 26);
            this.btnAdjCancel.Text = "&Cancel";
            this.btnAdjCancel.Location = new Point(106, 5);
            this.btnAdjCancel.Size = new Size(90, 26);
            this.panelEx1.Controls.Add(this.btnAdjSave);
            this.panelEx1.Controls.Add(this.btnAdjCancel);
            this.DgvBatch.Dock = DockStyle.Fill;
            this.DgvBatch.AllowUserToAddRows = false;
            this.panelBatch.Controls.Add(this.DgvBatch);
            this.panelBatch.Controls.Add(this.panelEx1);
            this.panelBatch.Controls.Add(this.panelAdjTop);
            // Events.
            this.BtnAdjClose.Click += new System.EventHandler(this.BtnAdjClose_Click);
            this.DGV_Detail.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_Detail_CellContentDoubleClick);
            this.DgvBatch.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvBatch_CellEndEdit);
            this.btnAdjCancel.Click += new System.EventHandler(this.btnAdjCancel_Click);
            this.btnAdjSave.Click += new System.EventHandler(this.btnAdjSave_Click);
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            this.btnSaveChange.Click += new System.EventHandler(this.btnSaveChange_Click);
            this.btnSingleInvGen.Click += new System.EventHandler(this.btnSingleInvGen_Click);
            this.btnTransTostock.Click += new System.EventHandler(this.btnTransTostock_Click);
            this.btnTransdef.Click += new System.EventHandler(this.btnTransdef_Click);
            this.cmbPrintType.SelectedIndexChanged += new System.EventHandler(this.cmbPrintType_SelectedIndexChanged);
            this.dgvExp.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvExp_CellClick);
            this.dgvExp.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvExp_CellDoubleClick);
            this.dgvExp.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvExp_CellEnter);
            this.dgvExp.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvExp_EditingControlShowing);
            this.dgvExp.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dgvExp_KeyPress);
            this.dgvExp.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgvExp_RowPostPaint);
            this.lblMsg.DoubleClick += new System.EventHandler(this.lblMsg_DoubleClick);
            this.panelAdjTop.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelAdjTop_MouseDown);
            this.panelAdjTop.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelAdjTop_MouseMove);
            this.panelAdjTop.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelAdjTop_MouseUp);
            this.textSuplName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textSuplName_KeyDown);
            this.textSuplName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textSuplName_KeyPress);
            this.toolStripMenuItem5.Click += new System.EventHandler(this.toolStripMenuItem5_Click);
            this.txtSearch.ButtonCustomClick += new System.EventHandler(this.txtSearch_ButtonCustomClick);
            this.txtSearch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSearch_KeyPress);
            this.txtSearch.TextChanged += new System.EventHandler(this.txtSearch_TextChanged);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Defective_KeyUp);
            this.Load += new System.EventHandler(this.Defective_Load);
            // Form.
            this.ClientSize = new Size(900, 520);
            this.KeyPreview = true;
            this.Controls.Add(this.panelBatch);
            this.Controls.Add(this.panelInvDtls);
            this.Controls.Add(this.panelSupplier);
            this.Controls.Add(this.dgvExp);
            this.Controls.Add(this.panelBottom);
            this.Controls.Add(this.panelTop);
            this.Name = "Defective";
            this.Text = "Defective";
            this.ResumeLayout(false);
        }
    }
}
