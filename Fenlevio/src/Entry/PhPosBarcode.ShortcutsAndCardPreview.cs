/*
 * Adds keyboard shortcuts, lookups and settings actions to the point-of-sale billing form. The key
 * handler opens a query window, shows the selected product's details, shows recent sales of that
 * product, or validates, recomputes and saves the bill. The card-member export queries on a worker
 * thread while a modal progress form is up, and hands its result to the UI thread through the
 * dtAllCadMemb and dvAllCadMemb fields. Doctor-name typing builds up the shared gbstr field and
 * passes it to SearchText2, which filters a DataView and autocompletes the text box. Other
 * handlers lock the invoice by age, toggle flags and panels, and reset the stored grid layout.
 */
using DevComponents.DotNetBar.Controls;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace Fenlevio.Entry
{
    public partial class PhPosBarcode : System.Windows.Forms.Form
    {
        /// <summary>
        /// Form-level key handler. e.Modifiers must equal Keys.Control exactly, so Ctrl+Shift+Q
        /// does not match. Convert.ToChar works because the Keys values for letters equal their
        /// uppercase character codes, e.g. Keys.Q is 81, which is 'Q'.
        /// </summary>
        private void PhPos_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Modifiers == Keys.Control && Convert.ToChar(e.KeyCode) == 'Q')
            {
                QueryExecute vrm = new QueryExecute();

                vrm.Show();
            }
            else if (e.Modifiers == Keys.Control && Convert.ToChar(e.KeyCode) == 'H')
            {
                // Acts only when the grid has rows and the current row carries a ColSysPrd value;
                // otherwise Ctrl+H does nothing.
                if (DGV_Sale.Rows.Count > 0 && DGV_Sale.CurrentRow.Cells["ColSysPrd"].Value != null)
                {
                    DisplayDetails(DGV_Sale.CurrentRow.Cells["ColSysPrd"].Value.ToString());
                }
            }
            else if (e.Modifiers == Keys.Control && Convert.ToChar(e.KeyCode) == 'T')
            {
                DGV_InvTax.Visible = true;
            }
            else if (e.Modifiers == Keys.Control && Convert.ToChar(e.KeyCode) == 'S')
            {
                // "0" is the product id used when no row is selected. In that case the query still
                // runs, and if it finds nothing the panels stay as they were.
                string SysPrd = "0";
                if (DGV_Sale.Rows.Count > 0 && DGV_Sale.CurrentRow.Cells["ColSysPrd"].Value != null)
                {
                    SysPrd = DGV_Sale.CurrentRow.Cells["ColSysPrd"].Value.ToString();
                }

                // Returns at most 10 invoice lines that contain the product, for the current
                // branch and vctype 1, newest first by invmaster.sysno. Style 103 of CONVERT
                // formats the date as dd/mm/yyyy text.
                string strSql = "select top 10 invmaster.invno,convert(nvarchar(10),invmaster.invdt,103) Invdt ,invtran.batchno,invtran.expmnth,invtran.Mrp,invtran.retrate,dbo.q2l(invtran.qty,invtran.unitid,3) qty,Invmaster.Discper,invtran.disper,invtran.amt" +
                              " from invmaster,invtran,batchinfo,stockinfo where invmaster.sysno = invtran.sysno and stockinfo.sysprd = batchinfo.sysprd and invtran.batchid = batchinfo.batchid and invmaster.vctype=1 and invmaster.brnid=@brnid and stockinfo.sysprd=@sysprd order by invmaster.sysno desc";
                // SqlDataAdapter.Fill opens the connection itself when it is closed and puts it
                // back afterwards, so no explicit Open is needed here.
                SqlDataAdapter da = new SqlDataAdapter(strSql, GlobalClassSqlSev.Sqlcon);
                da.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                da.SelectCommand.Parameters.AddWithValue("@sysprd", SysPrd);
                DataTable dtfindinv = new DataTable();
                da.Fill(dtfindinv);
                // The lookup panel replaces panelEx2 and fills the form only when there is history
                // to show.
                if (dtfindinv.Rows.Count > 0)
                {
                    panelEx2.Visible = false;
                    panelInvFind.Dock = DockStyle.Fill;
                    panelInvFind.Visible = true;
                    dgvfindinv.DataSource = dtfindinv;
                    DgvFindInv();
                }
            }
            else if ((e.KeyData == (Keys.S | Keys.Alt)))
            {
                // For credit bills with Fn_sysid set, and only when the global setting requires
                // it, a party name and mobile number must be present before the save prompt
                // appears. The first missing field gets the focus.
                if (PmtTyp == "crdt" && Fn_sysid != 0 && GlobalClass.CompulsoryCreditPartyMobile)
                {
                    if (txtPosCustName.Text.Trim() == "")
                    {
                        MessageBox.Show("Party Name Not Entered.", "Message");
                        txtPosCustName.Focus();
                        return;
                    }
                    if (txt_ContactNo.Text.Trim() == "")
                    {
                        MessageBox.Show("Party Mobile No Not Entered.", "Message");
                        txt_ContactNo.Focus();
                        return;
                    }
                }

                if (MessageBox.Show("Do you want to save ?", "Message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // The connection is opened by hand here because the save path does not go
                    // through an adapter that would open it.
                    if (GlobalClassSqlSev.Sqlcon.State.ToString() == "Closed")
                    {
                        GlobalClassSqlSev.Sqlcon.Open();
                    }
                    // Totals and invoice tax are recomputed right before SavePos, in this order,
                    // so the save follows the last recalculation.
                    DispTotalAmount();
                    addInvTax();
                    SavePos();
                }
            }
            else if (e.Modifiers == Keys.Control && Convert.ToChar(e.KeyCode) == 'P')
            {
            }
        }
        /// <summary>
        /// Sets up the grid bound in the Ctrl+S branch. Column lookup by name in DataGridView is
        /// case-insensitive, which is why "Batchno" matches the SQL alias batchno and "Retrate"
        /// matches retrate.
        /// </summary>
        private void DgvFindInv()
        {
            dgvfindinv.Visible = true; dgvfindinv.BringToFront();
            // Columns exist as soon as the DataSource is set; the row check just skips formatting
            // for an empty result.
            if (dgvfindinv.Rows.Count > 0)
            {
                dgvfindinv.Columns["Batchno"].Width = 100;
                dgvfindinv.Columns["Expmnth"].Width = 50;

                dgvfindinv.Columns["Batchno"].HeaderText = "BatchNo";
                dgvfindinv.Columns["Expmnth"].HeaderText = "Exp";
                dgvfindinv.Columns["invno"].HeaderText = "BillNo";
                dgvfindinv.Columns["invdt"].HeaderText = "Date";
                dgvfindinv.Columns["retrate"].HeaderText = "Rate";
                dgvfindinv.Columns["DiscPer"].HeaderText = "Disc%";
                dgvfindinv.Columns["Disper"].HeaderText = "Iteam.Disc%";
                dgvfindinv.Columns["qty"].HeaderText = "Qnty";
                dgvfindinv.Columns["qty"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvfindinv.Columns["Amt"].HeaderText = "Amt";
                dgvfindinv.Columns["Mrp"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvfindinv.Columns["Retrate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvfindinv.Columns["Discper"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvfindinv.Columns["Disper"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvfindinv.Columns["Amt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }
        }

        /// <summary>
        /// Starts the card-member query on a background thread, then blocks in a modal Progress
        /// dialog. The modal loop keeps pumping messages, so the worker's Invoke calls can run on
        /// the UI thread while the dialog is open.
        /// </summary>
        private void exportCardMembersToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Threading.Thread T1 = new System.Threading.Thread(PreviewCadMembs);
            T1.Start();
            prg1 = new Progress();
            prg1.ShowDialog();
        }

        /// <summary>
        /// Runs on the worker thread. It fills the shared fields that PosCardMembPreview reads
        /// later.
        /// </summary>
        private void PreviewCadMembs()
        {
            dtAllCadMemb = new DataTable();
            // Loads every card member of the current branch. The two date columns become
            // dd/mm/yyyy strings through CONVERT style 103.
            dtAllCadMemb = GlobalClass.QueryToDt("select CadNo,CadName,CadAdd1,CadAdd2,CadTown,CadMob,CONVERT(nvarchar(10),CadMrgAnv,103) as CadMrgAnv,CadAmt,CadDisc,CONVERT(nvarchar(10),CadIssueDt,103) as CadIssueDt,CadDiscAmt from cardmast where brnid='" + GlobalClass.GlobalBrID + "'");
            dvAllCadMemb = new DataView(dtAllCadMemb);
            // Invoke is synchronous. The progress form is dealt with on the UI thread before the
            // preview is opened.
            this.Invoke(new MyDelegate(ProgFrmClose));
            if (dtAllCadMemb.Rows.Count > 0)
            {
                // With no card members, no report is shown; the progress form has already been
                // handled.
                this.Invoke(new MyDelegate(PosCardMembPreview));
            }
        }

        /// <summary>
        /// Runs on the UI thread through Invoke and sends the shared view to the PosCardMembs.rpt
        /// report preview.
        /// </summary>
        private void PosCardMembPreview()
        {
            GlobalClass.PrintPreview(dvAllCadMemb, "PosCardMembs.rpt");
        }

        /// <summary>
        /// Enables or locks the editing controls for an invoice based on its age. With no rows in
        /// dtUsermenu, both limits stay 0.
        /// </summary>
        private void UserSecurity(DateTime InvoiceDate, DateTime CurrentDate)
        {
            int NoVoch = 0; int NoDays = 0; int Transvouch = 0;
            if (dtUsermenu.Rows.Count > 0)
            {
                // Only the first row of dtUsermenu is read. An empty or non-numeric value makes
                // Convert.ToInt32 throw FormatException.
                NoVoch = Convert.ToInt32(dtUsermenu.Rows[0]["NoVoch"].ToString());
                NoDays = Convert.ToInt32(dtUsermenu.Rows[0]["NoDays"].ToString());
            }
            DateTime InvDate = InvoiceDate;
            DateTime CurSysDate = CurrentDate;
            // TimeSpan.Days counts whole days only. An invoice 2 days 3 hours older than
            // CurrentDate gives 2, which locks it when NoDays is 1. An invoice dated after
            // CurrentDate gives a negative count and never locks by age.
            if (CurSysDate.Subtract(InvDate).Days > NoDays || Transvouch > NoVoch)
            {
                panelRBR.Enabled = false;
                txtDiscP.Enabled = false;
                txtDiscAmt.Enabled = false;
                txtBarcdPrd.Enabled = false;
                panelMBT.Enabled = false;
                panelClstk.Enabled = false;
                panelClstk.Text = "Invoice Locked";
            }
            else
            {
                panelRBR.Enabled = true;
                txtDiscP.Enabled = true;
                txtDiscAmt.Enabled = true;
                txtBarcdPrd.Enabled = true;
                panelMBT.Enabled = true;
                panelClstk.Enabled = true;
                panelClstk.Text = "";
            }
        }

        /// <summary>
        /// Copies the trimmed contact number into mobileG when the field loses focus.
        /// </summary>
        private void txt_ContactNo_Leave(object sender, EventArgs e)
        {
            mobileG = txt_ContactNo.Text.Trim();
        }

        /// <summary>
        /// A right click flips the save button between two modes. Its BackColor2 is the only state
        /// used to decide which mode comes next.
        /// </summary>
        private void panelMBT_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // Any color other than LightPink, including a freshly designed one, leads to the
                // LightPink "Only Save" branch on the first right click.
                if (panelMBT.Style.BackColor2.Color == System.Drawing.Color.LightPink)
                {
                    panelMBT.Style.BackColor2.Color = Color.FromArgb(0, 192, 192);
                    panelMBT.Text = "Save && Print F4";
                }
                else
                {
                    panelMBT.Style.BackColor2.Color = Color.LightPink;
                    panelMBT.Text = "Only Save F4";
                }
            }
        }

        /// <summary>
        /// Toggles the global POSBillPreview flag and keeps the menu text in step with it.
        /// </summary>
        private void billPreviewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (GlobalClass.POSBillPreview == false)
            {
                GlobalClass.POSBillPreview = true;
                billPreviewToolStripMenuItem.Text = "Bill Preview On";
            }
            else
            {
                GlobalClass.POSBillPreview = false;
                billPreviewToolStripMenuItem.Text = "Bill Preview Off";
            }
        }

        /// <summary>
        /// Enter moves to the first visible field among address, doctor name and contact number, in
        /// that order.
        /// </summary>
        private void txtPosCustName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                if (txtCustAddr.Visible)
                {
                    txtCustAddr.Focus();
                }
                else if (txtDoctorName.Visible)
                {
                    txtDoctorName.Focus();
                }
                else
                {
                    txt_ContactNo.Focus();
                }
            }
        }

        private void txtReceiveAmt_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Doctor-name keystrokes. With AlowFarma set, each character feeds the gbstr buffer and
        /// SearchText2 autocompletes against the doctor list. Enter then fixes DocidGlobal.
        /// </summary>
        private void txtDoctorName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (txt_ContactNo.Visible)
            {
                GlobalClass.navi(e, this.txt_ContactNo);
            }

            if (GlobalClass.AlowFarma)
            {
                // '[', ']' and '%' have special meaning in a DataView LIKE pattern, and
                // SearchText2 places the typed text inside one. These keys are therefore
                // swallowed.
                if (e.KeyChar == '[' || e.KeyChar == ']' || e.KeyChar == '%')
                {
                    e.Handled = true;
                }
                else
                {
                    if (e.KeyChar != 13)
                    {

                        // Backspace is appended too and then stripped together with the character
                        // before it. For example, "ab" plus backspace becomes "ab\b" and
                        // Substring(0, 1) leaves "a". With an empty buffer, Math.Max keeps the
                        // length at 0.
                        gbstr += Convert.ToString(e.KeyChar);
                        if (e.KeyChar == 8)
                        {
                            gbstr = gbstr.Substring(0, Math.Max(0, gbstr.Length - 2));
                        }
                        gbstr = SearchText2(gbstr, dvDocts.ToTable(), "Name", "Town", this.txtDoctorName, dgvDocts, e, "Docid");
                    }
                    // An empty name clears DocidGlobal. Otherwise the id comes from the top grid
                    // row, and if the grid is empty DocidGlobal keeps whatever it held before.
                    if (e.KeyChar == 13)
                    {
                        if (txtDoctorName.Text == "")
                        {
                            DocidGlobal = "";
                        }
                        else
                        {
                            if (dgvDocts.Rows.Count > 0)
                            {
                                DocidGlobal = dgvDocts.Rows[0].Cells["Docid"].Value.ToString();
                            }
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Filters dtFetch by the typed text in gbstr, shows matches in DgvS, and replaces txtName
        /// with the first match's F1 value. It selects the part not typed yet and returns gbstr
        /// unchanged for the caller to keep.
        /// </summary>
        private string SearchText2(string gbstr, DataTable dtFetch, string F1, string F2, TextBoxX txtName, DataGridViewX DgvS, System.Windows.Forms.KeyPressEventArgs e, string ID)
        {
            // GId is cleared first, so it stays empty when nothing matches.
            GlobalClass.GId = "";
            DataView RefDrBil111 = new DataView(dtFetch);
            string strstr = "";
            // A comma splits the input: text before the first comma searches F1 and the rest, with
            // commas removed, searches F2.
            if (gbstr.IndexOf(",") != -1)
            {
                int last;
                last = 0;
                last = gbstr.IndexOf(",", last);
                string a = "";
                string b = "";
                a = gbstr.Substring(0, last);
                b = gbstr.Substring(last, gbstr.Length - last).Replace(",", "");

                if (a.IndexOf(" ") != -1)
                {
                    int last2;
                    last2 = 0;
                    last2 = a.IndexOf(" ", last2);
                    // strstr runs from the first space up to the comma and keeps its leading
                    // space. For "ra ku,che" it is " ku", giving Name like 'ra%' and Name like '%
                    // ku%' and Town like 'che%'.
                    strstr = gbstr.Substring(last2, (gbstr.IndexOf(",") - last2));
                    RefDrBil111.RowFilter = F1 + " like '" + a.Substring(0, last2).Replace("'", "''") + "%' and " + F1 + " like '%" + strstr.Replace("'", "''") + "%' and " + F2 + " like '" + b.Trim().Replace("'", "''") + "%'";
                }
                else
                {
                    // Without a space, "ram,che" gives F1 like 'ram%' and F2 like '%che%', so F2
                    // matches anywhere here but only as a prefix in the spaced case above.
                    RefDrBil111.RowFilter = F1 + " like '" + a.Trim().Replace("'", "''") + "%' and " + F2 + " like '%" + b.Trim().Replace("'", "''") + "%'";
                }
            }
            else
            {
                // With no comma, a space splits the words: "ra ku" requires F1 to start with "ra"
                // and to contain " ku".
                if (gbstr.IndexOf(" ") != -1)
                {
                    int last2;
                    last2 = 0;
                    last2 = gbstr.IndexOf(" ", last2);
                    strstr = gbstr.Substring(last2, gbstr.Length - last2);
                    RefDrBil111.RowFilter = F1 + " like '" + gbstr.Substring(0, last2).Replace("'", "''") + "%' and " + F1 + " like '%" + strstr.Replace("'", "''") + "%'";
                }
                else
                {
                    // Plain prefix match. Single quotes are doubled throughout, because RowFilter
                    // string literals are quoted with them.
                    RefDrBil111.RowFilter = F1 + " like '" + gbstr.Trim().Replace("'", "''") + "%'";
                    // The selection length here is set ahead of time; when any row matches, it is
                    // set again below.
                    if (gbstr.Length == 1)
                    {
                        txtName.SelectionLength = 0;
                    }
                    else
                    {
                        if (txtName.Text.Length > gbstr.Length)
                        {
                            txtName.SelectionLength = txtName.Text.Length - gbstr.Length;
                        }
                        else
                        {
                            txtName.SelectionLength = gbstr.Length;
                        }
                    }
                }
            }
            // With no match, the key is left unhandled, so the character goes into the text box as
            // typed.
            if (RefDrBil111.Count == 0)
            {
                e.Handled = false;
            }
            else
            {
                // With matches, the grid shows the filtered view and the box takes the first row's
                // F1 value. The keystroke is marked handled because the text has already been
                // replaced.
                DgvS.DataSource = RefDrBil111;
                if (DgvS.Columns.Count > 0)
                {
                    DgvS.BringToFront();
                    txtName.Text = DgvS.Rows[0].Cells[F1].Value.ToString();
                    GlobalClass.GId = DgvS.Rows[0].Cells[ID].Value.ToString();
                }
                GlobalClass.SetRowIndex = 0;
                e.Handled = true;
            }
            if (RefDrBil111.Count > 0)
            {
                if (strstr != "" && txtName.Text.Length > 0)
                {
                    // The selection starts just after the typed word fragment inside the completed
                    // text. For "ra ku" and "RAJ KUMAR" it starts at index 6, leaving "MAR"
                    // selected.
                    txtName.SelectionStart = txtName.Text.IndexOf(strstr, StringComparison.CurrentCultureIgnoreCase) + strstr.Length;
                    txtName.SelectionLength = txtName.Text.Length - (txtName.Text.IndexOf(strstr, StringComparison.CurrentCultureIgnoreCase) + strstr.Length);
                }
                else if (txtName.Text.Length > 0)
                {
                    // For the other cases, the selection starts after the typed length. For
                    // example, "ram" against "RAMESH" selects "ESH".
                    txtName.SelectionStart = gbstr.Length;
                    txtName.SelectionLength = txtName.Text.Length - gbstr.Length;
                }

            }
            return gbstr;
        }

        /// <summary>
        /// Entering the barcode box clears it, resets BarSearch to 0 and hides PanelHideShortExp.
        /// </summary>
        private void txtBarcdPrd_Enter(object sender, EventArgs e)
        {
            PanelHideShortExp.Visible = false;
            txtBarcdPrd.Text = "";
            BarSearch = 0;

        }

        /// <summary>
        /// Toggles the column-settings panel together with its checklist, bringing the panel to the
        /// front when shown.
        /// </summary>
        private void columnsSettingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (PanelChkLDgv.Visible)
            {
                PanelChkLDgv.Visible = false; chklPrdLis.Visible = false;
            }
            else
            {
                PanelChkLDgv.Visible = true; chklPrdLis.Visible = true;
                PanelChkLDgv.BringToFront();
            }

        }

        /// <summary>
        /// Hides only the panel; chklPrdLis keeps its current visibility.
        /// </summary>
        private void btnClmClose_Click(object sender, EventArgs e)
        {
            PanelChkLDgv.Visible = false;
        }

        /// <summary>
        /// Replaces every vctype 19 config row of the current branch with a default set. Each row
        /// stores a column name, display name, active flag, width, order and clmlck value. Two rows
        /// with an empty ColName store widths under the DisName keys PanelLWidth and PanelMWidth.
        /// </summary>
        private void panelClmSet_DoubleClick(object sender, EventArgs e)
        {
            string strDef = "delete from config where vctype=19 and brnid = @brnid;" +
            "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (19,'ColSlNo','Sl.No',1,@brnid,'20',1,1);" +
            "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (19,'ColPrd','PRODUCT',1,@brnid,'100.0609',2,1);" +
            "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (19,'ColPacking','Pack',1,@brnid,'40',3,0);" +
            "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (19,'ColSRack','Rack',0,@brnid,'30',4,0);" +
            "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (19,'ColPrdCode','PrdCode',0,@brnid,'40',4,0);" +
            "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (19,'ColBarcd','BARCODE',0,@brnid,'40',5,0);" +
            "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (19,'ColBatchNo','Batch',1,@brnid,'60',6,0);" +
            "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (19,'Colhsncode','HSNCode',0,@brnid,'40',7,0);" +
            "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (19,'ColType','Type',0,@brnid,'40',8,0);" +
            "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (19,'ColMark','MARK',0,@brnid,'40',9,0);" +
            "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (19,'ColMRP','MRP',1,@brnid,'40',10,0);" +
            "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (19,'ColRate','RATE',0,@brnid,'28.16603',11,0);" +
            "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (19,'ColFree','FREE',0,@brnid,'20',12,0);" +
            "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (19,'ColDisc','Disc%',1,@brnid,'45',13,0);" +
            "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (19,'ColDiscAmt','Disc.Amt',0,@brnid,'30',14,0);" +
            "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (19,'ColTax','Tax Type',0,@brnid,'60',15,0);" +
            "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, clmsize,clmord,clmlck) VALUES (19,'ColTaxamt','TaxAmt',0,@brnid,40,16,0);" +
            "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (19,'ColExDt','ExDt',1,@brnid,'40',17,0);" +
            "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (19,'PosSman','Sales Man',0,@brnid,'0',18,1);" +
            "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (19,'PosMark','Mark',0,@brnid,'0',19,2);" +
            "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (19,'PosCredit','Credit',1,@brnid,'0',21,1);" +
            "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (19,'PosCard','Card',0,@brnid,'0',20,1);" +
            "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (19,'PosCash','Cash',0,@brnid,'0',20,1);" +
            "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (19,'PosPament','Pament',1,@brnid,'0',22,1);" +
            "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (19,'PosContact','Contact No',1,@brnid,'0',23,1);" +
            "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (19,'PosScheme','Scheme',1,@brnid,'0',24,1);" +
            "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (19,'PosItemDisc','F2 Item Disc%',1,@brnid,'0',25,1);" +
            "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (19,'PosChangeRate','Change Rate',1,@brnid,'0',26,1);" +
            "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (19,'PosF6Disc','F6 Discount',1,@brnid,'0',27,1);" +
            "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (19,'Doctor Name','Doctor Name',1,@brnid,'0',28,1);" +
            "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (19,'CustomerName','Customer Name',1,@brnid,'0',29,1);" +
            "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (19,'ColUnit','Unit',1,@brnid,'30',30,0);" +
            "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (19,'CustomerAddr','CustomerAddr',0,@brnid,'30',31,0);" +
            "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (19,'','PanelLWidth',0,@brnid,'450',32,0);" +
            "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (19,'','PanelMWidth',0,@brnid,'200',32,0);" +
            "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (19,'ColMargin','Margin',0,@brnid,'30',33,0);" +
            "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (19,'ColAmount','Total',1,@brnid,'70',34,0);" +
            "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (19,'PosInclusive','Inclusive',1,@brnid,'0',21,1);" +
            "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (19,'PosTaxesExtra','Taxes Extra',0,@brnid,'0',21,1);" +
            "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (19,'PosNormal','Normal',1,@brnid,'0',21,1);" +
            "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (19,'PosInterState','Inter State',0,@brnid,'0',21,1)";

            // Unlike the adapter Fill above, ExecuteNonQuery needs GlobalClassSqlSev.Sqlcon to be
            // open already. All statements go to the server as one batch that shares the single
            // @brnid parameter.
            SqlCommand Cmddef = new SqlCommand(strDef, GlobalClassSqlSev.Sqlcon);
            Cmddef.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
            Cmddef.ExecuteNonQuery();

            // Reloads the column settings after the defaults are written, so the grid reflects
            // them right away.
            ColumnsSettingCall();
        }
    }
}
