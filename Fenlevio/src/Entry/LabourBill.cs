/*
 * Runs a labour-bill entry form, and the logic here covers resetting the screen and choosing the
 * party to bill. Load tints the panels from stored colour settings and calls Clear, which empties
 * the fields and rebinds the party list to GlobalDataTable.FMastersale. The cmbcrd selector
 * switches between a party-name box and a cash box. In the name box each key press narrows a
 * DataView by name prefix and fills in the first match, and the arrow and page keys step through
 * the list. Enter or a double click commits a row, fills the address, town, mobile and tax-id text
 * from its fn_sysid, and may fetch a bill number through GetBillNo("LBRBILL").
 */
using System;
using System.Drawing;
using System.Data;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Fenlevio.Datasets;

namespace Fenlevio.Entry
{
    public partial class LabourBill : System.Windows.Forms.Form
    {

        private PanelEx paneltop;
        private PanelEx panelNewParty;
        private Panel panelTLN;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_Lic1;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_TIN1;
        private TextBox txtPartyName;
        private DevComponents.DotNetBar.Controls.TextBoxX txtcash;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.LabelX lbcno;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX6;
        private DevComponents.DotNetBar.Controls.TextBoxX txtpan;
        private DevComponents.DotNetBar.Controls.TextBoxX txttown;
        private DevComponents.DotNetBar.Controls.TextBoxX txtadd;
        private PanelEx panelBillNo;
        private ContextMenuStrip contxMnuStrpDefault1;
        private ToolStripMenuItem saveToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem1;
        private ContextMenuStrip cmUpdatePrd;
        private ToolStripMenuItem btnUpdatePrd;
        private ContextMenuStrip cmAddProduct;
        private ContextMenuStrip cmAddNewCom;
        private ToolStripMenuItem btnAddCompany;
        private DevComponents.Editors.ComboItem comboItem3;
        private DevComponents.Editors.ComboItem comboItem4;
        private DevComponents.DotNetBar.ButtonX btnFind;
        private DevComponents.DotNetBar.ButtonX btnsave;
        private DevComponents.Editors.DoubleInput txttot;
        private DevComponents.Editors.DoubleInput txtsubtotal;
        private PanelEx panelbutn;
        private DevComponents.DotNetBar.ButtonX btncancel;
        private DevComponents.DotNetBar.ButtonX btn_Print;
        private DevComponents.Editors.DoubleInput txtdsc;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.Controls.TextBoxX txttras;
        private Panel PanelFind;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvLabourDtl;
        private DevComponents.DotNetBar.RibbonBar ribbonBar1;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput MskTDt;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput MskFDt;
        private DevComponents.DotNetBar.Controls.TextBoxX txtfind;
        private DevComponents.DotNetBar.Controls.TextBoxX txtnote;
        private DevComponents.Editors.IntegerInput txtrt;
        private PanelEx panelgrid;
        private ContextMenuStrip cmStype;
        private ToolStripMenuItem SaleToolStripMenuItem;
        private ToolStripMenuItem SaleReturnToolStripMenuItem;
        private PanelEx panelend;
        private Fenlevio.Datasets.QblDatasets dsbill = new Fenlevio.Datasets.QblDatasets();
        /// <summary>
        /// A fixed 9999-slot string buffer. Clear replaces it with a new empty array of the same
        /// size instead of blanking the old one.
        /// </summary>
        private string[] str = new string[9999];
        /// <summary>
        /// Gates Clear. It starts at 0 and Clear sets it to 1. Clear does its reset only while the
        /// value is 0 or 1.
        /// </summary>
        private int flg = 0;
        private ContextMenuStrip cmsGrdClm;
        private ToolStripMenuItem tSMI_Save;
        private ToolStripMenuItem cancelToolStripMenuItem;
        private PanelEx panelSubTot;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvLabour;
        private PanelEx panelcr;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbcrd;
        private DevComponents.Editors.ComboItem comboItem9;
        private DevComponents.Editors.ComboItem comboItem10;
        private DevComponents.DotNetBar.Controls.TextBoxX txtbill;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput txtInvDate;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput txtJobDt;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DataGridViewTextBoxColumn ColSlno;
        private DataGridViewTextBoxColumn ColParticulars;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColRate;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColQnty;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColAmount;
        private DataGridViewTextBoxColumn ColSysno;
        private DataGridViewTextBoxColumn ColSysrec;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput cdt;
        private PanelEx PanelPButton;
        private DevComponents.DotNetBar.ButtonX btnPCancel;
        private DevComponents.DotNetBar.ButtonX btnNewParty;
        private DevComponents.DotNetBar.ButtonX btnEditParty;
        private Panel panelBtnInside;
        private DevComponents.DotNetBar.Controls.DataGridViewX DgvParty;
        private DevComponents.DotNetBar.PanelEx PanelPart;
        private DevComponents.DotNetBar.Controls.TextBoxX txtOtherLic;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSrin;
        private DevComponents.DotNetBar.Controls.TextBoxX txtTin;
        private DevComponents.Editors.DoubleInput dblDisc;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPhNo;
        private DevComponents.DotNetBar.Controls.TextBoxX txtTwnCty;
        private DevComponents.DotNetBar.Controls.TextBoxX txtAddrr2;
        private DevComponents.DotNetBar.Controls.TextBoxX txtAddrr1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSuplName;
        private DevComponents.DotNetBar.PanelEx PanelParty;
        private ToolStripSeparator toolStripMenuItem3;
        private ToolStripMenuItem MnuUpld;
        private int index1 = 0;
        private int FlgParty = 0;
        /// <summary>
        /// The DgvParty row the keyboard highlight sits on. The key handlers clamp it to
        /// 0..Rows.Count-1, and a fresh prefix match or a commit sets it back to 0.
        /// </summary>
        private int SelRowIndex = 0;
        /// <summary>
        /// The fn_sysid of the party last highlighted or committed, parsed from cell 0. It keeps
        /// its previous value when that cell is empty.
        /// </summary>
        private int Fn_sysid = 0;
        /// <summary>
        /// Cleared by every navigation key and by an empty name box. After a commit, its length
        /// sets how much of the name box text stays selected.
        /// </summary>
        private string GlobStr = "";
        /// <summary>
        /// Mobile number of the committed party. It is filled only on the path that looks the party
        /// up in FMastersale.
        /// </summary>
        private string mobile = "";
        private string vchcounter = "";
        /// <summary>
        /// The prefix the user has actually typed into the name box, kept apart from the
        /// auto-completed name the box displays. The key-press handler rebuilds it one character at
        /// a time and filters on it.
        /// </summary>
        private string gbstr = "";
        private DataTable dt1 = new DataTable();
        private DataTable csDt = new DataTable();
        private string InvnoGlobal = "";
        /// <summary>
        /// Holds the text "0", and Clear restores that same value.
        /// </summary>
        private string sysnoGlobal = 0.ToString();
        private System.ComponentModel.IContainer components = null;

        public LabourBill()
        {
            // InitializeComponent creates the designer controls declared above. Load and every
            // handler below expect those controls to exist.
            InitializeComponent();
        }
        private void LabourBill_Load(object sender, EventArgs e)
        {
            // Each colour reads three settings from the "section" group, with defaults 139, 181
            // and 214, so with nothing stored every panel and grid below gets the same colour. A
            // non-numeric stored value makes Convert.ToInt32 throw. A value outside 0–255 makes
            // Color.FromArgb throw. Either one stops the load.
            PanelPart.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelBillNo.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            paneltop.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelNewParty.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelcr.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            dgvLabour.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelend.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            DgvParty.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelSubTot.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            dgvLabourDtl.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            DgvParty.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // flg is still 0 at this point, so the first reset always happens, and it leaves flg
            // at 1.
            Clear();

        }

        public void Clear()
        {
            // With flg at any other value, Clear leaves the whole screen untouched.
            if (flg == 0 || flg == 1)
            {
                str = new string[9999];
                cmbcrd.Text = "";
                txtPartyName.Text = "";
                txtnote.Text = "";
                txtpan.Text = "";
                txttown.Text = "";
                txtbill.Text = "";
                txtsubtotal.Value = 0;
                txttot.Value = 0;
                txtdsc.Value = 0;
                txtrt.Value = 0;
                txt_Lic1.Text = "";
                txt_TIN1.Text = "";
                txtsubtotal.Text = "0";
                // Setting index 0 raises cmbcrd_SelectedIndexChanged whenever the index actually
                // changes. That shows the party-name box and hides the cash box.
                cmbcrd.SelectedIndex = 0;
                txtInvDate.Value = DateTime.Now;
                txtJobDt.Value = DateTime.Now;
                dgvLabour.Rows.Clear();
                PanelParty.Visible = false;
                txtcash.Text = "";
                txtadd.Text = "";
                gbstr = "";
                SelRowIndex = 0;
                Fn_sysid = 0;
                GlobStr = "";
                mobile = "";
                InvnoGlobal = "";
                sysnoGlobal = 0.ToString();
                PanelFind.Visible = false;
                panelgrid.Visible = true;
                paneltop.Visible = true;
                panelend.Visible = true;
                dgvLabour.Visible = true;
                PanelParty.Visible = false;
                dgvLabourDtl.DataSource = null;
                dgvLabour.AllowUserToAddRows = false;
                // Rebinds the party list to the full FMastersale table, replacing any
                // prefix-filtered DataView left by an earlier search.
                DgvPartyCustom();
                txttras.Text = "";
                this.cmbcrd.Focus();
                // Setting flg to 1 keeps later Clear calls allowed, because the gate accepts 1.
                flg = 1;
            }
        }

        /// <summary>
        /// Binds the party grid straight to FMastersale and hides columns 0 and 3 to 11. Of the
        /// first twelve columns, only 1 and 2 stay visible: the name, and the cell the commit
        /// handlers copy into txttown. The table needs at least twelve columns, or the Columns
        /// indexer throws.
        /// </summary>
        private void DgvPartyCustom()
        {
            DgvParty.DataSource = GlobalDataTable.FMastersale;
            DgvParty.Columns[0].Visible = false;
            DgvParty.Columns[3].Visible = false;
            DgvParty.Columns[4].Visible = false;
            DgvParty.Columns[5].Visible = false;
            DgvParty.Columns[6].Visible = false;
            DgvParty.Columns[7].Visible = false;
            DgvParty.Columns[8].Visible = false;
            DgvParty.Columns[9].Visible = false;
            DgvParty.Columns[10].Visible = false;
            DgvParty.Columns[11].Visible = false;
            DgvParty.AllowUserToAddRows = false;
        }

        private void cmbcrd_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            // Index 0 is the party-name mode and index 1 is the cash mode (txtcash with panelTLN).
            // Either switch wipes the address, town and tax-id boxes so details from the other
            // mode don't linger. Any other index changes nothing.
            if (this.cmbcrd.SelectedIndex == 0)
            {
                txtPartyName.Visible = true;
                panelTLN.Visible = false;
                txtcash.Visible = false;
                txtadd.Text = "";
                txttown.Text = "";
                txtpan.Text = "";
            }
            else if (this.cmbcrd.SelectedIndex == 1)
            {
                txtcash.Visible = true;
                panelTLN.Visible = true;
                txtPartyName.Visible = false;
                PanelParty.Visible = false;
                txtadd.Text = "";
                txttown.Text = "";
                txtpan.Text = "";
            }
        }

        private void cmbcrd_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // navi gets the key together with the input box that belongs to the current mode.
            if (this.cmbcrd.SelectedIndex == 0)
            {
                GlobalClass.navi(e, this.txtPartyName);
            }
            else if (this.cmbcrd.SelectedIndex == 1)
            {
                GlobalClass.navi(e, this.txtcash);
            }
            // This runs for every key press in the combo, not just Enter, so the bill number is
            // requested again on each key.
            txtbill.Text = GetBillNo("LBRBILL");
        }
        private void txtPartyName_Enter(object sender, EventArgs e)
        {
            // Entering the name box shows the party list. If the box already has text, the list is
            // filtered by it, trimmed and with single quotes doubled for the filter expression:
            // "o'n" becomes Name like 'o''n%'. If the box is empty, the whole table is shown
            // sorted by Name.
            DataView dv = new DataView(GlobalDataTable.FMastersale);
            if (txtPartyName.Text != "")
            {
                gbstr = txtPartyName.Text.Trim();
                dv.RowFilter = "Name like '" + gbstr.Replace("'", "''") + "%'";
            }
            else
            {
                dv.Sort = "Name";
            }
            DgvParty.DataSource = dv;
            // The list panel replaces PanelPart. The & in each caption makes Alt+N and Alt+E
            // trigger the buttons.
            PanelPart.Visible = false;
            PanelParty.Visible = true;
            DgvParty.Visible = true;
            btnNewParty.Text = "&New Party";
            btnEditParty.Text = "&Edit";
            btnNewParty.Enabled = true;
            btnEditParty.Enabled = true;
        }

        /// <summary>
        /// Moves the highlighted row without touching gbstr. Each branch clamps SelRowIndex,
        /// selects column 1 of that row, copies the name into the box, and takes fn_sysid from cell
        /// 0 when that cell is non-empty. The page keys jump ten rows. With 25 rows at index 20,
        /// PageDown gives 30, clamped to 24. At index 4, PageUp gives -6, clamped to 0.
        /// </summary>
        private void txtPartyName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up)
            {
                if (this.SelRowIndex != 0)
                {
                    this.SelRowIndex -= 1;
                }
                else
                {
                    this.SelRowIndex = 0;
                }
                this.DgvParty.Rows[this.SelRowIndex].Cells[1].Selected = true;
                this.DgvParty.CurrentCell = DgvParty.Rows[SelRowIndex].Cells[1];
                this.txtPartyName.Text = this.DgvParty.Rows[this.SelRowIndex].Cells[1].Value.ToString();
                if (this.DgvParty.Rows[this.SelRowIndex].Cells[0].Value.ToString() != "")
                {
                    this.Fn_sysid = Convert.ToInt32(this.DgvParty.Rows[this.SelRowIndex].Cells[0].Value.ToString());
                }
                this.GlobStr = "";
            }
            else if (e.KeyCode == Keys.Down)
            {
                // An empty list returns here, before Rows.Count - 1 could be used as a row index
                // of -1.
                if (this.DgvParty.Rows.Count == 0)
                {
                    return;
                }
                if (this.SelRowIndex != this.DgvParty.Rows.Count - 1)
                {
                    this.SelRowIndex += 1;
                }
                else
                {
                    this.SelRowIndex = this.DgvParty.Rows.Count - 1;
                }
                this.DgvParty.Rows[this.SelRowIndex].Cells[1].Selected = true;
                this.DgvParty.CurrentCell = DgvParty.Rows[SelRowIndex].Cells[1];
                this.txtPartyName.Text = this.DgvParty.Rows[this.SelRowIndex].Cells[1].Value.ToString();
                if (this.DgvParty.Rows[this.SelRowIndex].Cells[0].Value.ToString() != "")
                {
                    this.Fn_sysid = Convert.ToInt32(this.DgvParty.Rows[this.SelRowIndex].Cells[0].Value.ToString());
                }
                this.GlobStr = "";
            }
            else if (e.KeyCode == Keys.PageUp)
            {
                this.SelRowIndex -= 10;
                if (this.SelRowIndex > 0)
                {
                }
                else
                {
                    this.SelRowIndex = 0;
                }
                this.DgvParty.Rows[this.SelRowIndex].Cells[1].Selected = true;
                this.DgvParty.CurrentCell = DgvParty.Rows[SelRowIndex].Cells[1];
                this.txtPartyName.Text = this.DgvParty.Rows[this.SelRowIndex].Cells[1].Value.ToString();
                if (this.DgvParty.Rows[this.SelRowIndex].Cells[0].Value.ToString() != "")
                {
                    this.Fn_sysid = Convert.ToInt32(this.DgvParty.Rows[this.SelRowIndex].Cells[0].Value.ToString());
                }
                this.GlobStr = "";
            }
            else if (e.KeyCode == Keys.PageDown)
            {
                this.SelRowIndex += 10;
                if (this.SelRowIndex >= this.DgvParty.Rows.Count)
                {
                    this.SelRowIndex = this.DgvParty.Rows.Count - 1;
                }
                this.DgvParty.Rows[this.SelRowIndex].Cells[1].Selected = true;
                this.DgvParty.CurrentCell = this.DgvParty.Rows[this.SelRowIndex].Cells[1];
                this.txtPartyName.Text = this.DgvParty.Rows[this.SelRowIndex].Cells[1].Value.ToString();
                if (this.DgvParty.Rows[this.SelRowIndex].Cells[0].Value.ToString() != "")
                {
                    this.Fn_sysid = Convert.ToInt32(this.DgvParty.Rows[this.SelRowIndex].Cells[0].Value.ToString());
                }
                this.GlobStr = "";
            }
        }

        /// <summary>
        /// Type-ahead search over FMastersale. gbstr holds the typed prefix, and the box shows the
        /// first matching name.
        /// </summary>
        private void txtPartyName_KeyPress(object sender, KeyPressEventArgs c)
        {
            // The customers made since the login join the list, as the RCM screen's party box reads it again.
            GlobalClass.fetchfname();

            // Every key except Enter is marked Handled, so the text box never inserts it itself.
            // The displayed text comes only from the first matching party.
            if (c.KeyChar != 13)
            {
                this.gbstr += c.KeyChar;
                // Backspace (8) is appended first, then removed together with the character before
                // it. For example, "ab" plus backspace is "ab\b", length 3, which is cut to "a".
                if (c.KeyChar == 8)
                {
                    // With only the appended backspace left (length 1), gbstr becomes empty.
                    this.gbstr = this.gbstr.Substring(0, Math.Max(this.gbstr.Length - 2, 0));
                }
                DataView dv = new DataView(GlobalDataTable.FMastersale);
                dv.RowFilter = "Name like '" + this.gbstr.Replace("'", "''") + "%'";
                // A character that matches no party is dropped again. This way gbstr only grows
                // along existing names, and the box keeps its previous text.
                if (dv.Count == 0)
                {
                    this.gbstr = this.gbstr.Substring(0, Math.Max(this.gbstr.Length - 1, 0));
                }
                else
                {
                    this.SelRowIndex = 0;
                    this.DgvParty.DataSource = dv;
                    this.txtPartyName.Text = this.DgvParty.Rows[0].Cells[1].Value.ToString();
                    if (this.DgvParty.Rows[0].Cells[0].Value.ToString() != "")
                    {
                        this.Fn_sysid = Convert.ToInt32(this.DgvParty.Rows[0].Cells[0].Value.ToString());
                    }
                }
                c.Handled = true;
                // With gbstr "ab" and first match "abcde", SelectionStart is 2 and SelectionLength
                // is 3, so "cde" stays highlighted as the suggested completion.
                this.txtPartyName.SelectionStart = this.gbstr.Length;
                this.txtPartyName.SelectionLength = this.txtPartyName.Text.Length - this.gbstr.Length;
            }
            // Enter commits the highlighted row by passing the same event to DgvParty_KeyPress,
            // and the next search starts from an empty prefix.
            if (c.KeyChar == 13)
            {
                this.DgvParty_KeyPress(sender, c);
                gbstr = "";
            }
            // navi receives every key from this box, with txtInvDate as its target.
            GlobalClass.navi(c, txtInvDate);
        }
        /// <summary>
        /// An emptied box resets both search strings and hides the list, so the next keystroke
        /// starts a new prefix.
        /// </summary>
        private void txtPartyName_TextChanged(object sender, EventArgs e)
        {
            if (txtPartyName.Text == "")
            {
                GlobStr = "";
                gbstr = "";
                PanelParty.Visible = false;
            }
        }

        /// <summary>
        /// Commits the clicked row. It matches DgvParty_KeyPress except that it uses e.RowIndex,
        /// moves focus straight to txtInvDate and fetches no bill number.
        /// </summary>
        private void DgvParty_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (DgvParty.CurrentRow.Selected)
                {
                    int rowindex = e.RowIndex;
                    txtPartyName.Text = DgvParty.Rows[rowindex].Cells[1].Value.ToString();
                    if (DgvParty.Rows[rowindex].Cells[0].Value.ToString() != "")
                    {
                        Fn_sysid = Convert.ToInt32(DgvParty.Rows[rowindex].Cells[0].Value.ToString());
                    }
                    PanelPart.Visible = false;
                    PanelParty.Visible = false;
                    txtadd.Text = "";
                    txttown.Text = "";
                    txtpan.Text = "";
                    // With a name present, the party is looked up again in FMastersale by
                    // fn_sysid. For example, Fn_sysid 12 gives the filter fn_sysid = '12', and the
                    // first matching row fills the name, "Address1/Address2", the town, the mobile
                    // number and "Tin/Pan/Lic". The other branch reads the same values from grid
                    // cells 3/4, 2 and 7/5/6, and leaves mobile as it was.
                    if (txtPartyName.Text != "")
                    {
                        DataRow[] dr = GlobalDataTable.FMastersale.Select("fn_sysid = '" + Fn_sysid + "'");
                        Fn_sysid = Convert.ToInt32(dr[0]["fn_sysid"].ToString());
                        txtPartyName.Text = dr[0]["Name"].ToString();
                        txtadd.Text = dr[0]["Address1"].ToString() + "/" + dr[0]["Address2"].ToString();
                        txttown.Text = dr[0]["Town"].ToString();
                        mobile = dr[0]["Mobile"].ToString();
                        txtpan.Text = dr[0]["Tin"].ToString() + "/" + dr[0]["Pan"].ToString() + "/" + dr[0]["Lic"].ToString();
                    }
                    else
                    {
                        Fn_sysid = Convert.ToInt32(DgvParty.Rows[rowindex].Cells[0].Value.ToString());
                        txtPartyName.Text = DgvParty.Rows[rowindex].Cells[1].Value.ToString();
                        txtadd.Text = DgvParty.Rows[rowindex].Cells[3].Value.ToString() + "/" + DgvParty.Rows[rowindex].Cells[4].Value.ToString();
                        txttown.Text = DgvParty.Rows[rowindex].Cells[2].Value.ToString();
                        txtpan.Text = DgvParty.Rows[rowindex].Cells[7].Value.ToString() + "/" + DgvParty.Rows[rowindex].Cells[5].Value.ToString() + "/" + DgvParty.Rows[rowindex].Cells[6].Value.ToString();
                    }
                    txtPartyName.SelectionStart = 0;
                    txtPartyName.SelectionLength = this.GlobStr.Length;
                    this.SelRowIndex = 0;
                }
            }
            catch
            { }
            // An exception in the block, such as a header double click (row index -1) or an
            // fn_sysid with no matching row, is swallowed. This prefix reset and the focus move
            // still run afterwards.
            gbstr = "";
            txtInvDate.Focus();
        }

        /// <summary>
        /// Acts only on Enter (13). The commit uses CurrentRow, which the name box's arrow and page
        /// keys move along with SelRowIndex.
        /// </summary>
        private void DgvParty_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar == 13))
            {
                try
                {
                    // An exception here, such as no current row or no matching fn_sysid, is
                    // swallowed. It skips everything after the failing step, including the bill
                    // number fetch and navi.
                    if (DgvParty.CurrentRow.Selected)
                    {
                        int rowindex = DgvParty.CurrentRow.Index;
                        PanelPart.Visible = false;
                        PanelParty.Visible = false;
                        txtadd.Text = "";
                        txttown.Text = "";
                        txtpan.Text = "";
                        if (DgvParty.Rows[rowindex].Cells[0].Value.ToString() != "")
                        {
                            Fn_sysid = Convert.ToInt32(DgvParty.Rows[rowindex].Cells[0].Value.ToString());
                        }
                        // Same lookup as the double-click handler: the FMastersale row found by
                        // fn_sysid is preferred, and the grid cells are used only when the name
                        // box is empty.
                        if (txtPartyName.Text != "")
                        {
                            DataRow[] dr = GlobalDataTable.FMastersale.Select("fn_sysid = '" + Fn_sysid + "'");
                            Fn_sysid = Convert.ToInt32(dr[0]["fn_sysid"].ToString());
                            txtPartyName.Text = dr[0]["Name"].ToString();
                            txtadd.Text = dr[0]["Address1"].ToString() + "/" + dr[0]["Address2"].ToString();
                            txttown.Text = dr[0]["Town"].ToString();
                            mobile = dr[0]["Mobile"].ToString();
                            txtpan.Text = dr[0]["Tin"].ToString() + "/" + dr[0]["Pan"].ToString() + "/" + dr[0]["Lic"].ToString();
                        }
                        else
                        {
                            Fn_sysid = Convert.ToInt32(DgvParty.Rows[rowindex].Cells[0].Value.ToString());
                            txtPartyName.Text = DgvParty.Rows[rowindex].Cells[1].Value.ToString();
                            txtadd.Text = DgvParty.Rows[rowindex].Cells[3].Value.ToString() + "/" + DgvParty.Rows[rowindex].Cells[4].Value.ToString();
                            txttown.Text = DgvParty.Rows[rowindex].Cells[2].Value.ToString();
                            txtpan.Text = DgvParty.Rows[rowindex].Cells[7].Value.ToString() + "/" + DgvParty.Rows[rowindex].Cells[5].Value.ToString() + "/" + DgvParty.Rows[rowindex].Cells[6].Value.ToString();
                        }
                        txtPartyName.SelectionStart = 0;
                        txtPartyName.SelectionLength = this.GlobStr.Length;
                        this.SelRowIndex = 0;
                        // Unlike the double click, a keyboard commit also fetches a bill number
                        // and passes the key to navi with txtInvDate as the target.
                        txtbill.Text = GetBillNo("LBRBILL");
                        GlobalClass.navi(e, txtInvDate);
                    }
                }
                catch
                { }
            }
        }
    }
}
