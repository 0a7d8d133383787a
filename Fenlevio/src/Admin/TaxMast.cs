/*
 * Runs a form for keeping tax plans: a header row in taxmast (name, header, Purchase/Sales type,
 * rate) and its detail lines in taxinfo, each tied to an fmaster account. All SQL goes through the
 * shared GlobalClassSqlSev.Sqlcon connection. Load clears the form into new-entry mode. Save
 * inserts or updates the header, then writes every grid row in one batch and reloads through
 * disp_Tax and dispTaxinfo. Find, grid double-click and the Top/Previous/Next/End buttons pick a
 * tax by setting TaxidGlobal and calling disp_Tax. ClearData and disp_Tax switch flg between
 * insert and update mode, and hidden double-click toggles turn on row deletion, grid editing and a
 * database-wide merge of tax headers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using System.Data.SqlClient;
using System.Data;
using DevComponents.DotNetBar;

namespace Fenlevio.Admin
{
    public partial class TaxMast : Form
    {
        /// <summary>
        /// Builds the designer controls only; data loading waits for the Load event, which calls
        /// Pageload.
        /// </summary>
        public TaxMast()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Search mode for Display: it queries only when this is 0 (the initial value) or 4 (set by
        /// BtnFind_Click); for any other value it returns false without touching the grid.
        /// </summary>
        int flag = 0;
        /// <summary>
        /// Set to 1 by ClearData and to 0 at the end of every disp_Tax call, so once a tax has been
        /// saved or loaded, later saves update that tax.
        /// </summary>
        int flg = 0;//if flg=1 ; save and if flg=0 update;
        /// <summary>
        /// Id of the taxmast row being edited; 0 means no tax yet. SaveTaxData sets it from the new
        /// identity; disp_Tax, grid double-click and RowNavigation set it when a tax is loaded.
        /// </summary>
        int TaxidGlobal = 0;
        /// <summary>
        /// Holds the last result of Display; txtFind_TextChanged filters this table in memory
        /// instead of querying again.
        /// </summary>
        DataTable dtTaxMast = new DataTable();
        /// <summary>
        /// Row position shared by the grid double-click handler and RowNavigation, which uses it to
        /// step Next and Previous.
        /// </summary>
        int CurRowIndex = 0;
        /// <summary>
        /// View behind the account picker grid dgvTxSysName; ShowTxSysName replaces it each time
        /// the picker opens.
        /// </summary>
        DataView dvTxSysName = new DataView();
        /// <summary>
        /// Turned on and off by double-clicking labelX1; removeTaxToolStripMenuItem_Click deletes
        /// detail rows only while it is true.
        /// </summary>
        bool taxDel = false;

        /// <summary>
        /// Runs once when the form loads; all setup is in Pageload.
        /// </summary>
        private void TaxMast_Load(object sender, EventArgs e)
        {
            Pageload();
        }
        /// <summary>
        /// Paints the panels and grids with the colour stored in the settings, puts the form in
        /// new-entry mode and hides the search panel.
        /// </summary>
        private void Pageload()
        {
            // The detail grid starts empty, so headers stay hidden until dispTaxinfo or
            // ColumnVisible shows them.
            dgvtaxinfo.ColumnHeadersVisible = false;
            // Each channel falls back to its default ("139", "181", "214") when the setting is
            // missing; Color.FromArgb throws if a stored value is outside 0 to 255.
            panelEx1.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            DGV_Tax.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            dgvTxSysName.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            dgvtaxinfo.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelBtn.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelStatus.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));

            // Clears the fields, selects the first item in each list, sets TaxidGlobal to 0 and
            // flg to 1, so the first Save inserts a new tax.
            ClearData();

            // Passes the code "3" and the form title to GlobalClass.Qview.
            GlobalClass.Qview("3", "Tax Information", "Tax Information");
            panelEx3.Visible = false;

        }
        /// <summary>
        /// The entry fields form a keyboard chain through GlobalClass.navi: name, header, type,
        /// rate, charge account, rate basis, quantity basis, without-C-form, C-form, F-form, then
        /// the Save button. Each handler passes the key and the next control in that chain.
        /// </summary>
        private void txtTxNam_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtTxHdr);
        }

        /// <summary>
        /// After navi sees the key, Enter (char 13) in the header box also starts a new detail row
        /// through AddNewTax, which moves focus into the grid's new row.
        /// </summary>
        private void txtTxHdr_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, cmbTxType);
            if (e.KeyChar == 13)
            {
                AddNewTax();
            }
        }

        private void cmbTxType_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtTaxRt);
        }

        private void txtTaxRt_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, cmbTaxAC);
        }

        private void cmbTaxAC_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, cmbTaxOnRt);
        }

        private void cmbTaxOnRt_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, cmbTaxOnQnt);
        }

        private void cmbTaxOnQnt_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtWCF);
        }

        private void txtWCF_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtCF);
        }

        private void txtCF_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtFF);
        }

        private void txtFF_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, BtnSaveNew);
        }
        /// <summary>
        /// Inserts a new taxmast row for the current branch after checking for a duplicate, and
        /// stores the new id in TaxidGlobal. On a duplicate it returns with TaxidGlobal unchanged,
        /// which BtnSaveNew_Click reads as a failed insert.
        /// </summary>
        private void SaveTaxData()
        {
            int brid = GlobalClass.GlobalBrID;
            string taxdesc = txtTxNam.Text.ToString().Trim();
            string taxhdr = txtTxHdr.Text.ToString().Trim();
            // The combo text becomes the stored code: "Purchase" is 1, "Sales" is 2, and any other
            // text is 0.
            int taxtype = 0;
            if (cmbTxType.Text == "Purchase")
            {
                taxtype = 1;
            }
            else if (cmbTxType.Text == "Sales")
            {
                taxtype = 2;
            }

            // Rate basis code is the one-based position in cmbTaxOnRt's list: "Billing Rate" 1 up
            // to "Rate 2" 6, and 0 when nothing matches. disp_Tax turns the code back into a list
            // index by subtracting 1.
            int txonrt = 0;
            if (cmbTaxOnRt.Text == "Billing Rate")
            {
                txonrt = 1;
            }
            else if (cmbTaxOnRt.Text == "MRP")
            {
                txonrt = 2;
            }
            else if (cmbTaxOnRt.Text == "Purchase Rate")
            {
                txonrt = 3;
            }
            else if (cmbTaxOnRt.Text == "Stock Rate")
            {
                txonrt = 4;
            }
            else if (cmbTaxOnRt.Text == "Rate 1")
            {
                txonrt = 5;
            }
            else if (cmbTaxOnRt.Text == "Rate 2")
            {
                txonrt = 6;
            }

            // Quantity basis code: "Qnty" is 1, "Total Qnty (Qnty + Free)" is 2, otherwise 0.
            int txonqty = 0;
            if (cmbTaxOnQnt.Text == "Qnty")
            {
                txonqty = 1;
            }
            else if (cmbTaxOnQnt.Text == "Total Qnty (Qnty + Free)")
            {
                txonqty = 2;
            }


            double taxrate = 0.0;
            taxrate = txtTaxRt.Value;
            double fc = 0.0;
            fc = txtCF.Value;
            double fwc = 0.0;
            fwc = txtWCF.Value;
            double ff = 0.0;
            ff = txtFF.Value;

            SqlCommand oCmd = new SqlCommand();
            oCmd.Connection = GlobalClassSqlSev.Sqlcon;

            DataTable dtTaxInfo = new DataTable();

            // The ChkDuplTax procedure is given the branch, trimmed name, trimmed header and type
            // code; any row it returns counts as a duplicate.
            SqlDataAdapter dalTax3 = new SqlDataAdapter("exec ChkDuplTax @brid,@taxdesc,@taxhdr,@taxtype", GlobalClassSqlSev.Sqlcon);
            dalTax3.SelectCommand.Parameters.AddWithValue("@brid", brid);
            dalTax3.SelectCommand.Parameters.AddWithValue("@taxdesc", taxdesc);
            dalTax3.SelectCommand.Parameters.AddWithValue("@taxhdr", taxhdr);
            dalTax3.SelectCommand.Parameters.AddWithValue("@taxtype", taxtype);
            dalTax3.Fill(dtTaxInfo);
            if (dtTaxInfo.Rows.Count > 0)
            {
                MessageBox.Show("Tax Already Exists");
                return;
            }
            else
            {
                SqlCommand cmdinsertTax = oCmd;
                // Two statements in one command: the insert, with the server's getdate() as the
                // update time, then SELECT SCOPE_IDENTITY(), whose value ExecuteScalar returns as
                // the new taxid.
                cmdinsertTax.CommandText = "insert into TaxMast(brnid,taxdesc,taxhdr,taxtype,taxrate,updt) values(@brid,@taxdesc,@taxhdr,@taxtype,@taxrate,getdate());select scope_identity()";
                cmdinsertTax.Parameters.AddWithValue("@brid", brid);
                cmdinsertTax.Parameters.AddWithValue("@taxdesc", taxdesc);
                cmdinsertTax.Parameters.AddWithValue("@taxhdr", taxhdr);
                cmdinsertTax.Parameters.AddWithValue("@taxtype", taxtype);
                cmdinsertTax.Parameters.AddWithValue("@taxrate", taxrate);
                object InvRecordCount = oCmd.ExecuteScalar();
                // The identity comes back as a decimal, so it goes through ToString before
                // Convert.ToInt32; the same value fills the local id and TaxidGlobal.
                int TaxiD = TaxidGlobal = Convert.ToInt32(InvRecordCount.ToString());

                // Writes the rate from txtTaxRt again onto the row just inserted, matched by its
                // new id.
                oCmd = new SqlCommand("update taxmast set taxrate='" + txtTaxRt.Value + "' where taxid='" + TaxiD + "'", GlobalClassSqlSev.Sqlcon);
                oCmd.ExecuteNonQuery();
            }
        }
        /// <summary>
        /// Puts the form back in new-entry mode: empties the detail grid and header fields, selects
        /// the first item of each list (Purchase, Billing Rate, Qnty), unbinds the charge-account
        /// list and sets TaxidGlobal to 0 and flg to 1, so the next save inserts.
        /// </summary>
        private void ClearData()
        {
            dgvtaxinfo.Rows.Clear();
            txtTxNam.Text = "";
            txtTxHdr.Text = "";
            txtCF.Value = 0;
            txtFF.Value = 0;
            txtTaxRt.Value = 0;
            txtWCF.Value = 0;
            cmbTxType.SelectedIndex = 0;
            cmbTaxOnRt.SelectedIndex = 0;
            cmbTaxOnQnt.SelectedIndex = 0;
            // During Load the form is not yet visible, so this focus call has no effect;
            // TaxMast_Shown focuses the name box again.
            txtTxNam.Focus();
            cmbTaxAC.DataSource = null;
            TaxidGlobal = 0;
            flg = 1;
        }
        /// <summary>
        /// KeyPreview is on for this form, so these keys reach it before the focused control.
        /// </summary>
        private void TaxMast_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                // Escape closes the search result panel and shows the entry panels again; when the
                // panel is already hidden, Escape does nothing.
                if (panelEx3.Visible)
                {
                    panelEx3.Visible = false;
                    panelEx1.Visible = true;
                    panelBtn.Visible = true;
                    panel1.Visible = true;
                    reflectionLabel1.Visible = true;
                }

            }
            else if (e.KeyCode == Keys.F3)
            {
                // F3 moves focus to the search box.
                txtFind.Focus();
            }
        }

        /// <summary>
        /// Checks that name, header and type are filled, then saves in order: header insert (new
        /// mode) or header update (edit mode), then every detail row. The detail rows need
        /// TaxidGlobal, so the insert has to run first.
        /// </summary>
        private void BtnSaveNew_Click(object sender, EventArgs e)
        {
            if (txtTxNam.Text == "")
            {
                MessageBox.Show("Tax Name Not Blank");
                txtTxNam.Focus();
                return;
            }
            if (txtTxHdr.Text == "")
            {
                MessageBox.Show("Tax Header Not Blank");
                txtTxHdr.Focus();
                return;
            }
            // cmbTxType is a DropDownList, so its text is blank only when no item is selected.
            if (cmbTxType.Text == "")
            {
                MessageBox.Show("Tax On Not Blank");
                cmbTxType.Focus();
                return;
            }


            if (flg == 1)
            {
                SaveTaxData();
                // Stops when the insert did not happen, for example when ChkDuplTax found the tax;
                // no detail rows are written.
                if (TaxidGlobal == 0) return;
            }
            if (flg == 0)
            {
                UpdateTaxData(TaxidGlobal);
            }
            // Runs in both modes; it writes the grid rows against TaxidGlobal and then reloads the
            // form.
            InsertUpdateTaxInfo();
        }

        private void InsertUpdateTaxInfo()
        {
            string strQry = "";
            SqlCommand cmdtax = new SqlCommand("", GlobalClassSqlSev.Sqlcon);

            // Example with two rows: row 0 has taxid 57 and ide 3, row 1 is new. The batch becomes
            // "update taxinfo … where taxid=@taxid0 and ide=@ide0;" followed by "insert into
            // taxinfo(…) values('<TaxidGlobal>',@frmdt1,…);".
            for (int i = 0; i < dgvtaxinfo.Rows.Count; i++)
            {
                // "0" stays when the cell is empty; it only feeds the update's where clause, and
                // new rows do not use it.
                string ide = "0";
                if (dgvtaxinfo.Rows[i].Cells["ide"].Value != null && dgvtaxinfo.Rows[i].Cells["ide"].Value != "")
                {
                    ide = dgvtaxinfo.Rows[i].Cells["ide"].Value.ToString();
                }
                // An empty taxid cell marks the row as not yet saved; below, that decides between
                // insert and update.
                string taxId = "0";
                if (dgvtaxinfo.Rows[i].Cells["taxid"].Value != null && dgvtaxinfo.Rows[i].Cells["taxid"].Value.ToString() != "")
                {
                    taxId = dgvtaxinfo.Rows[i].Cells["taxid"].Value.ToString();
                }
                // Used when a new row has no from-date. Otherwise up to the first 10 characters of the
                // cell text are taken. That assumes the date text begins with a 10-character date,
                // for example "07/01/2017" from the 101 style in dispTaxinfo.
                string frmdt = "01/01/1900";
                if (dgvtaxinfo.Rows[i].Cells["frmdt"].Value != null && dgvtaxinfo.Rows[i].Cells["frmdt"].Value.ToString() != "")
                {
                    string frmdtText = dgvtaxinfo.Rows[i].Cells["frmdt"].Value.ToString();
                    frmdt = frmdtText.Substring(0, Math.Min(10, frmdtText.Length));
                }

                // Column names are looked up without regard to case, so "taxname" finds the
                // TaxName column.
                string taxName = "";
                if (dgvtaxinfo.Rows[i].Cells["taxname"].Value != null && dgvtaxinfo.Rows[i].Cells["taxname"].Value.ToString() != "")
                {
                    taxName = dgvtaxinfo.Rows[i].Cells["taxname"].Value.ToString();
                }
                // A blank rate is written as "0"; the same value also goes into taxcalcrt.
                string taxrt = "0";
                if (dgvtaxinfo.Rows[i].Cells["taxrt"].Value != null && dgvtaxinfo.Rows[i].Cells["taxrt"].Value != "")
                {
                    taxrt = dgvtaxinfo.Rows[i].Cells["taxrt"].Value.ToString();
                }
                // The tax kind label becomes the stored order code: CGST 1, SGST 2, IGST 3, CESS
                // 4, OTHERS 5. Blank or other text keeps the default 1. dispTaxinfo maps the codes
                // back to these labels.
                string txorder = "1";
                if (dgvtaxinfo.Rows[i].Cells["txorder"].Value != null && dgvtaxinfo.Rows[i].Cells["txorder"].Value.ToString() != "" && dgvtaxinfo.Rows[i].Cells["txorder"].Value.ToString() == "CGST")
                {
                    txorder = "1";
                }
                else if (dgvtaxinfo.Rows[i].Cells["txorder"].Value != null && dgvtaxinfo.Rows[i].Cells["txorder"].Value.ToString() != "" && dgvtaxinfo.Rows[i].Cells["txorder"].Value.ToString() == "SGST")
                {
                    txorder = "2";
                }
                else if (dgvtaxinfo.Rows[i].Cells["txorder"].Value != null && dgvtaxinfo.Rows[i].Cells["txorder"].Value.ToString() != "" && dgvtaxinfo.Rows[i].Cells["txorder"].Value.ToString() == "IGST")
                {
                    txorder = "3";
                }
                else if (dgvtaxinfo.Rows[i].Cells["txorder"].Value != null && dgvtaxinfo.Rows[i].Cells["txorder"].Value.ToString() != "" && dgvtaxinfo.Rows[i].Cells["txorder"].Value.ToString() == "CESS")
                {
                    txorder = "4";
                }
                else if (dgvtaxinfo.Rows[i].Cells["txorder"].Value != null && dgvtaxinfo.Rows[i].Cells["txorder"].Value.ToString() != "" && dgvtaxinfo.Rows[i].Cells["txorder"].Value.ToString() == "OTHERS")
                {
                    txorder = "5";
                }

                // The account for every row written here is the branch's fmaster row whose sysid
                // is 'SALESTAX'; when none exists, "0" is written. The account shown in the row's
                // txsysid cell is not read by this method.
                string txsysid1 = "0";
                SqlDataAdapter dalTax2 = new SqlDataAdapter("select fn_sysid from fmaster where sysid='SALESTAX' and brnid='" + GlobalClass.GlobalBrID + "'", GlobalClassSqlSev.Sqlcon);
                DataTable dtTaxInfo2 = new DataTable();
                dalTax2.Fill(dtTaxInfo2);
                if (dtTaxInfo2.Rows.Count > 0)
                {
                    txsysid1 = dtTaxInfo2.Rows[0]["fn_sysid"].ToString();
                }

                // Parameters are added for every row, including rows where the statement below
                // does not use all of them.
                cmdtax.Parameters.AddWithValue("@ide" + i, ide);
                cmdtax.Parameters.AddWithValue("@taxid" + i, taxId);
                cmdtax.Parameters.AddWithValue("@frmdt" + i, frmdt);
                cmdtax.Parameters.AddWithValue("@taxname" + i, taxName);
                cmdtax.Parameters.AddWithValue("@taxrt" + i, taxrt);

                // txonrt and txonqty are written as 1 and taxcalcrt equals taxrt in both branches;
                // inserts also set txaftdisc to 1.
                if (taxId != "0")
                {
                    if (strQry == "")
                    {
                        strQry = "update taxinfo set frmdt=@frmdt" + i + ",taxname=@taxname" + i + ",taxrt=@taxrt" + i + ",taxcalcrt=@taxrt" + i + ",txsysid='" + txsysid1 + "',txonrt=1,txonqty=1,txorder='" + txorder + "' where taxid=@taxid" + i + " and ide=@ide" + i + ";";
                    }
                    else
                    {
                        strQry = strQry + "update taxinfo set frmdt=@frmdt" + i + ",taxname=@taxname" + i + ",taxrt=@taxrt" + i + ",taxcalcrt=@taxrt" + i + ",txsysid='" + txsysid1 + "',txonrt=1,txonqty=1,txorder='" + txorder + "' where taxid=@taxid" + i + " and ide=@ide" + i + ";";
                    }
                }
                else if (taxId == "0")
                {
                    if (strQry == "")
                    {
                        strQry = "insert into taxinfo(taxid,frmdt,taxname,taxrt,taxcalcrt,txsysid,txonrt,txonqty,txorder,txaftdisc) values('" + TaxidGlobal + "',@frmdt" + i + ",@taxname" + i + ",@taxrt" + i + ",@taxrt" + i + ",'" + txsysid1 + "',1,1,'" + txorder + "',1);";
                    }
                    else
                    {
                        strQry = strQry + "insert into taxinfo(taxid,frmdt,taxname,taxrt,taxcalcrt,txsysid,txonrt,txonqty,txorder,txaftdisc) values('" + TaxidGlobal + "',@frmdt" + i + ",@taxname" + i + ",@taxrt" + i + ",@taxrt" + i + ",'" + txsysid1 + "',1,1,'" + txorder + "',1);";
                    }
                }
            }
            // With an empty grid no statement is built, so no command runs, but the reload below
            // still happens.
            if (strQry != "")
            {
                cmdtax.CommandText = strQry;
                cmdtax.ExecuteNonQuery();
            }
            // Reloading sets flg to 0 and refills the grid from the database, so new rows now show
            // their ide and taxid.
            disp_Tax(GlobalClass.GlobalBrID, TaxidGlobal);
        }

        /// <summary>
        /// Updates the name, header, rate and update time of one taxmast row, matched by the branch
        /// and the id given. The id parameter hides the TaxidGlobal field of the same name inside
        /// this method. The tax type and the basis codes mapped below are not part of this
        /// statement.
        /// </summary>
        public void UpdateTaxData(int TaxidGlobal)
        {
            int brid = GlobalClass.GlobalBrID;
            string taxdesc = txtTxNam.Text.ToString().Trim();
            string taxhdr = txtTxHdr.Text.ToString().Trim();
            int taxtype = 0;
            if (cmbTxType.Text == "Purchase")
            {
                taxtype = 1;
            }
            else if (cmbTxType.Text == "Sales")
            {
                taxtype = 2;
            }

            int txonrt = 0;
            if (cmbTaxOnRt.Text == "Billing Rate")
            {
                txonrt = 1;
            }
            else if (cmbTaxOnRt.Text == "MRP")
            {
                txonrt = 2;
            }
            else if (cmbTaxOnRt.Text == "Purchase Rate")
            {
                txonrt = 3;
            }
            else if (cmbTaxOnRt.Text == "Stock Rate")
            {
                txonrt = 4;
            }
            else if (cmbTaxOnRt.Text == "Rate 1")
            {
                txonrt = 5;
            }
            else if (cmbTaxOnRt.Text == "Rate 2")
            {
                txonrt = 6;
            }

            int txonqty = 0;
            if (cmbTaxOnQnt.Text == "Qnty")
            {
                txonqty = 1;
            }
            else if (cmbTaxOnQnt.Text == "Total Qnty (Qnty + Free)")
            {
                txonqty = 2;
            }

            double taxrate = txtTaxRt.Value;

            taxrate = txtTaxRt.Value;
            double fc = 0.0;
            fc = txtCF.Value;
            double fwc = 0.0;
            fwc = txtWCF.Value;
            double ff = 0.0;
            ff = txtFF.Value;

            SqlCommand oCmd = new SqlCommand();

            DataTable dtTaxInfo = new DataTable();

            // Name, header and rate go in as parameters; branch and id are placed in the text as
            // quoted strings.
            oCmd = new SqlCommand("update taxmast set  taxdesc=@taxdesc, taxhdr=@taxhdr ,taxrate=@taxrate,updt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and taxid='" + TaxidGlobal + "'", GlobalClassSqlSev.Sqlcon);
            oCmd.Parameters.AddWithValue("@taxdesc", taxdesc);
            oCmd.Parameters.AddWithValue("@taxhdr", taxhdr);
            oCmd.Parameters.AddWithValue("@taxrate", taxrate);
            oCmd.ExecuteNonQuery();
        }
        /// <summary>
        /// Loads the branch's tax list into dtTaxMast, shows it in DGV_Tax through a prefix filter
        /// on name, header and type, and returns true only when at least one row passes the filter.
        /// </summary>
        public bool Display(string find)
        {
            // Opens the shared connection, which the other queries on this form then use.
            GlobalClassSqlSev.OpenSqlCon();
            bool rdFind = false;
            dtTaxMast = new DataTable();
            if (flag == 0 || flag == 4)
            {
                // Newest first (taxid descending). Type code 1 shows as Purchase and every other
                // code shows as Sales. taxid is the first column, which DGV_Tax_CellDoubleClick
                // reads as Cells[0].
                string strQry = "SELECT taxid,taxdesc,taxhdr as 'Tax Header',CASE WHEN taxtype= 1 THEN 'Purchase' ELSE 'Sales' END 'Tax Type' FROM taxmast where brnid='" + GlobalClass.GlobalBrID + "' order by taxid desc ";
                SqlDataAdapter sda = new SqlDataAdapter(strQry, GlobalClassSqlSev.Sqlcon);
                sda.Fill(dtTaxMast);
                // Detaching first makes the grid rebuild its columns from the new view.
                DGV_Tax.DataSource = null;
                DataView dvDGV_Tax = new DataView(dtTaxMast);
                string findText = EscapeLikeValue(find);
                // Each field must start with the text. Example: "SAL" keeps a row whose Tax Type
                // is "Sales" even when its name and header do not match. An empty search becomes
                // like '%', which keeps every row with non-null values.
                dvDGV_Tax.RowFilter = "taxdesc like '" + findText + "%' or [Tax Header] like '" + findText + "%' or [Tax Type] like '" + findText + "%'";
                DGV_Tax.DataSource = dvDGV_Tax;

                if (dvDGV_Tax.Count > 0)
                {
                    // Column setup runs only when rows are shown; with no match the grid is bound
                    // to an empty view and the method returns false.
                    DGV_Tax.Columns["taxid"].Visible = false;
                    DGV_Tax.Columns["taxdesc"].HeaderText = "Tax Plan Name";

                    rdFind = true;
                }
            }
            return rdFind;
        }
        /// <summary>
        /// Makes user text literal inside a DataView LIKE pattern. The wildcards * and % and the
        /// brackets [ ] are each wrapped in brackets, and a single quote is doubled so it cannot
        /// end the quoted string. Example: "5%" becomes "5[%]", and "O'NEIL" becomes "O''NEIL".
        /// </summary>
        private static string EscapeLikeValue(string value)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            foreach (char c in value)
            {
                if (c == '*' || c == '%' || c == '[' || c == ']')
                    sb.Append('[').Append(c).Append(']');
                else if (c == '\'')
                    sb.Append("''");
                else
                    sb.Append(c);
            }
            return sb.ToString();
        }
        /// <summary>
        /// Switches Display into search mode and runs it with the trimmed search text. On a match
        /// it hides the entry panels and fills the form with the result panel; with no match the
        /// screen stays as it is.
        /// </summary>
        private void BtnFind_Click(object sender, EventArgs e)
        {
            flag = 4;
            bool find = Display(txtFind.Text.Trim());
            if (find)
            {
                panelTaxinfo.Visible = false;
                panel1.Visible = false;

                DGV_Tax.BringToFront();
                panelEx3.Dock = DockStyle.Fill;
                panelEx3.Visible = true;
                reflectionLabel1.Visible = false;
                txtFind.Focus();
            }
        }

        /// <summary>
        /// Loads one tax for the current branch: the header fields come from the first joined row
        /// and the detail grid from dispTaxinfo. Only taxes with at least one taxinfo row whose
        /// txsysid matches an fmaster account come back from the join. For a tax without such a row
        /// the fields stay as they were, but flg still becomes 0 and the grid is still reloaded.
        /// </summary>
        public void disp_Tax(int BrnId, int TaxID)
        {
            string sSql = "select taxmast.taxid,taxmast.taxdesc,taxmast.taxhdr,taxmast.taxtype,taxmast.taxrate,taxinfo.taxrt,taxinfo.txonrt,taxinfo.txonqty,taxinfo.fc,taxinfo.fwc,taxinfo.ff,fmaster.fname,taxinfo.txsysid from fmaster,taxinfo,taxmast where taxinfo.taxid=taxmast.taxid and taxinfo.txsysid=fmaster.Fn_Sysid and taxmast.taxid='" + TaxID + "' and taxmast.brnid='" + GlobalClass.GlobalBrID + "'";
            SqlDataAdapter da = new SqlDataAdapter(sSql, GlobalClassSqlSev.Sqlcon);
            DataTable dt2 = new DataTable();
            da.Fill(dt2);
            if (dt2.Rows.Count > 0)
            {
                // TaxidGlobal is set again from the loaded row, so a later save updates this tax.
                TaxidGlobal = Convert.ToInt32(dt2.Rows[0]["taxid"].ToString());

                txtTxNam.Text = dt2.Rows[0]["taxdesc"].ToString();
                txtTxHdr.Text = dt2.Rows[0]["taxhdr"].ToString();

                // Stored type 1 selects "Purchase" (index 0); any other stored value selects
                // "Sales".
                if (dt2.Rows[0]["taxtype"].ToString() == 1.ToString())
                {
                    cmbTxType.SelectedIndex = 0;
                }
                else
                {
                    cmbTxType.SelectedIndex = 1;
                }

                txtTaxRt.Value = Convert.ToDouble(dt2.Rows[0]["taxrate"].ToString());

                int txonrt = Convert.ToInt32(dt2.Rows[0]["txonrt"].ToString());
                // Codes 1 to 6 map to indexes 0 to 5; for example txonrt 3 selects "Purchase
                // Rate". Code 0 gives -1, which clears the selection, and a code above 6 throws
                // ArgumentOutOfRangeException.
                cmbTaxOnRt.SelectedIndex = txonrt - 1;

                if (dt2.Rows[0]["txonqty"].ToString() == 1.ToString())
                {
                    cmbTaxOnQnt.SelectedIndex = 0;
                }
                else
                {
                    cmbTaxOnQnt.SelectedIndex = 1;
                }

                if (dt2.Rows[0]["fc"].ToString() == "")
                {
                    txtCF.Value = 0;
                }
                else
                {
                    txtCF.Value = Convert.ToDouble(dt2.Rows[0]["fc"].ToString());
                }

                if (dt2.Rows[0]["fwc"].ToString() == "")
                {
                    txtWCF.Value = 0;
                }
                else
                {
                    txtWCF.Value = Convert.ToDouble(dt2.Rows[0]["fwc"].ToString());
                }

                if (dt2.Rows[0]["ff"].ToString() == "")
                {
                    txtFF.Value = 0;
                }
                else
                {
                    txtFF.Value = Convert.ToDouble(dt2.Rows[0]["ff"].ToString());
                    double ff = Convert.ToDouble(dt2.Rows[0]["ff"].ToString());
                }




                DataTable dt = new DataTable();
                // The charge-account list holds every account of the branch in groups 11, 12 and
                // 21, whatever the type, and the account of the first detail row is selected by
                // Fn_Sysid.
                da = new SqlDataAdapter("select distinct Fn_Sysid,fname,grpid from fmaster where brnid=" + GlobalClass.GlobalBrID + " and grpid in (11,12,21)", GlobalClassSqlSev.Sqlcon);
                da.Fill(dt);
                DataView dvDynGroup = new DataView(dt);
                cmbTaxAC.DataSource = dvDynGroup;
                cmbTaxAC.ValueMember = "Fn_Sysid";
                cmbTaxAC.DisplayMember = "fname";
                cmbTaxAC.SelectedValue = dt2.Rows[0]["txsysid"];
            }
            // Runs whether or not rows were found, so the form is in update mode after any load.
            flg = 0;
            dispTaxinfo(GlobalClass.GlobalBrID, TaxidGlobal);
        }

        /// <summary>
        /// Fills dgvtaxinfo with the tax's detail rows, one grid row per joined row, then lays out
        /// the columns with ColumnVisible. With no rows the grid is cleared and its headers hidden.
        /// </summary>
        public void dispTaxinfo(int BrnId, int TaxID)
        {
            // Dates come back as varchar text in style 101 (mm/dd/yyyy); InsertUpdateTaxInfo sends
            // this text back as the from-date on save.
            string sSql = "select taxinfo.ide,taxinfo.taxid, convert(varchar(10),taxinfo.frmdt,101) frmdt,convert(varchar(10),taxinfo.todt,101) todt,rtrim(taxinfo.TaxName) TaxName, taxinfo.taxrt, taxinfo.taxcalcrt, taxinfo.txonrt, taxinfo.txonqty,taxinfo.txorder ,taxinfo.txsysid , taxinfo.txaftdisc ,taxinfo.txform,taxinfo.taxon ,taxinfo.fc, taxinfo.fwc, taxinfo.ff from fmaster,taxinfo,taxmast where taxinfo.taxid=taxmast.taxid and taxinfo.txsysid=fmaster.Fn_Sysid and taxmast.taxid='" + TaxID + "' and taxmast.brnid='" + GlobalClass.GlobalBrID + "'";
            SqlDataAdapter da = new SqlDataAdapter(sSql, GlobalClassSqlSev.Sqlcon);
            DataTable dtTaxinfo = new DataTable();
            da.Fill(dtTaxinfo);
            if (dtTaxinfo.Rows.Count > 0)
            {
                dgvtaxinfo.Columns["frmdt"].DefaultCellStyle.Format = "dd/MM/yyyy";
                dgvtaxinfo.ColumnHeadersVisible = true;
                // Old rows are removed first, so the loop below can set cells by the same index i
                // it reads from the table.
                dgvtaxinfo.Rows.Clear();
                for (int i = 0; i < dtTaxinfo.Rows.Count; i++)
                {
                    dgvtaxinfo.Rows.Add(1);
                    dgvtaxinfo.Rows[i].Cells["ide"].Value = dtTaxinfo.Rows[i]["ide"].ToString();
                    dgvtaxinfo.Rows[i].Cells["taxid"].Value = dtTaxinfo.Rows[i]["taxid"].ToString();
                    dgvtaxinfo.Rows[i].Cells["frmdt"].Value = dtTaxinfo.Rows[i]["frmdt"].ToString();
                    dgvtaxinfo.Rows[i].Cells["todt"].Value = dtTaxinfo.Rows[i]["todt"].ToString();
                    dgvtaxinfo.Rows[i].Cells["TaxName"].Value = dtTaxinfo.Rows[i]["TaxName"].ToString();
                    dgvtaxinfo.Rows[i].Cells["taxrt"].Value = dtTaxinfo.Rows[i]["taxrt"].ToString();
                    dgvtaxinfo.Rows[i].Cells["taxcalcrt"].Value = dtTaxinfo.Rows[i]["taxcalcrt"].ToString();
                    dgvtaxinfo.Rows[i].Cells["txonrt"].Value = dtTaxinfo.Rows[i]["txonrt"].ToString();
                    dgvtaxinfo.Rows[i].Cells["txonqty"].Value = dtTaxinfo.Rows[i]["txonqty"].ToString();
                    // Order codes 1 to 5 become the column's list items; any other code leaves the
                    // cell empty, and InsertUpdateTaxInfo then saves such a row as code 1.
                    if (dtTaxinfo.Rows[i]["txorder"].ToString() == "1")
                    {
                        dgvtaxinfo.Rows[i].Cells["txorder"].Value = "CGST";
                    }
                    else if (dtTaxinfo.Rows[i]["txorder"].ToString() == "2")
                    {
                        dgvtaxinfo.Rows[i].Cells["txorder"].Value = "SGST";
                    }
                    else if (dtTaxinfo.Rows[i]["txorder"].ToString() == "3")
                    {
                        dgvtaxinfo.Rows[i].Cells["txorder"].Value = "IGST";
                    }
                    else if (dtTaxinfo.Rows[i]["txorder"].ToString() == "4")
                    {
                        dgvtaxinfo.Rows[i].Cells["txorder"].Value = "CESS";
                    }
                    else if (dtTaxinfo.Rows[i]["txorder"].ToString() == "5")
                    {
                        dgvtaxinfo.Rows[i].Cells["txorder"].Value = "OTHERS";
                    }
                    // One extra query per row fetches the account name for display; if the account
                    // is missing the name cell stays empty.
                    SqlDataAdapter daTx = new SqlDataAdapter("select fname,fn_sysid from fmaster where fn_sysid='" + dtTaxinfo.Rows[i]["txsysid"].ToString() + "'", GlobalClassSqlSev.Sqlcon);
                    DataTable dtTx = new DataTable();
                    daTx.Fill(dtTx);
                    if (dtTx.Rows.Count > 0)
                    {
                        dgvtaxinfo.Rows[i].Cells["txsysname"].Value = dtTx.Rows[0]["fname"].ToString();
                    }
                    dgvtaxinfo.Rows[i].Cells["txsysid"].Value = dtTaxinfo.Rows[i]["txsysid"].ToString();
                    dgvtaxinfo.Rows[i].Cells["txaftdisc"].Value = dtTaxinfo.Rows[i]["txaftdisc"].ToString();
                    dgvtaxinfo.Rows[i].Cells["txform"].Value = dtTaxinfo.Rows[i]["txform"].ToString();
                    dgvtaxinfo.Rows[i].Cells["taxon"].Value = dtTaxinfo.Rows[i]["taxon"].ToString();
                    dgvtaxinfo.Rows[i].Cells["fc"].Value = dtTaxinfo.Rows[i]["fc"].ToString();
                    dgvtaxinfo.Rows[i].Cells["fwc"].Value = dtTaxinfo.Rows[i]["fwc"].ToString();
                    dgvtaxinfo.Rows[i].Cells["ff"].Value = dtTaxinfo.Rows[i]["ff"].ToString();

                }
                ColumnVisible();
                dgvtaxinfo.Columns["frmdt"].HeaderText = "FromDate";
                dgvtaxinfo.Columns["todt"].HeaderText = "ToDate";
                dgvtaxinfo.Columns["Taxrt"].HeaderText = "TaxRate";
                dgvtaxinfo.Columns["txaftdisc"].HeaderText = "AfterDisc";
                dgvtaxinfo.Columns["taxon"].HeaderText = "TaxOn";
                dgvtaxinfo.Columns["txonrt"].HeaderText = "TaxOnRate";
                dgvtaxinfo.Columns["txonqty"].HeaderText = "TaxOnQty";
                dgvtaxinfo.Columns["txsysid"].HeaderText = "TaxSysId";
                dgvtaxinfo.Columns["txform"].HeaderText = "TaxForm";
                dgvtaxinfo.Columns["txorder"].HeaderText = "TaxType";
                dgvtaxinfo.Columns["taxcalcrt"].HeaderText = "CalcRate";

                dgvtaxinfo.Columns["Taxrt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvtaxinfo.Columns["taxcalcrt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvtaxinfo.Columns["txorder"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                dgvtaxinfo.Columns["taxon"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            }
            else
            {
                dgvtaxinfo.Rows.Clear();
                dgvtaxinfo.ColumnHeadersVisible = false;
            }
        }

        /// <summary>
        /// Lays out the detail grid: only from-date, tax name, rate, tax kind and account name stay
        /// visible. The hidden ide, taxid and txsysid columns still hold the values that saving and
        /// the account picker use. AddNewTax calls this too, so a new tax gets the same layout
        /// before any rows are loaded.
        /// </summary>
        private void ColumnVisible()
        {
            dgvtaxinfo.ColumnHeadersVisible = true;
            dgvtaxinfo.Columns["todt"].Visible = false;
            dgvtaxinfo.Columns["taxcalcrt"].Visible = false;
            dgvtaxinfo.Columns["txonqty"].Visible = false;
            dgvtaxinfo.Columns["taxon"].Visible = false;
            dgvtaxinfo.Columns["txaftdisc"].Visible = false;
            dgvtaxinfo.Columns["txonrt"].Visible = false;
            dgvtaxinfo.Columns["txform"].Visible = false;
            dgvtaxinfo.Columns["ide"].Visible = false;
            dgvtaxinfo.Columns["taxid"].Visible = false;
            dgvtaxinfo.Columns["fc"].Visible = false;
            dgvtaxinfo.Columns["fwc"].Visible = false;
            dgvtaxinfo.Columns["ff"].Visible = false;
            dgvtaxinfo.Columns["txsysid"].Visible = false;

            // Widths are set for hidden columns as well; txonqty is set twice, and the last value,
            // 80, is kept.
            dgvtaxinfo.Columns["frmdt"].Width = 100;
            dgvtaxinfo.Columns["todt"].Width = 100;
            dgvtaxinfo.Columns["Taxrt"].Width = 80;
            dgvtaxinfo.Columns["TaxName"].Width = 120;
            dgvtaxinfo.Columns["taxcalcrt"].Width = 80;
            dgvtaxinfo.Columns["txonrt"].Width = 80;
            dgvtaxinfo.Columns["txonqty"].Width = 120;
            dgvtaxinfo.Columns["txsysid"].Width = 100;
            dgvtaxinfo.Columns["txform"].Width = 80;
            dgvtaxinfo.Columns["txaftdisc"].Width = 80;
            dgvtaxinfo.Columns["taxon"].Width = 80;
            dgvtaxinfo.Columns["txonqty"].Width = 80;
            dgvtaxinfo.Columns["txorder"].Width = 100;

            dgvtaxinfo.Columns["frmdt"].HeaderText = "FromDate";
            dgvtaxinfo.Columns["todt"].HeaderText = "ToDate";
            dgvtaxinfo.Columns["Taxrt"].HeaderText = "TaxRate";
            dgvtaxinfo.Columns["txaftdisc"].HeaderText = "AfterDisc";
            dgvtaxinfo.Columns["taxon"].HeaderText = "TaxOn";
            dgvtaxinfo.Columns["txonrt"].HeaderText = "TaxOnRate";
            dgvtaxinfo.Columns["txonqty"].HeaderText = "TaxOnQty";
            dgvtaxinfo.Columns["txsysid"].HeaderText = "TaxSysId";
            dgvtaxinfo.Columns["txform"].HeaderText = "TaxForm";
            dgvtaxinfo.Columns["txorder"].HeaderText = "TaxType";
            dgvtaxinfo.Columns["taxcalcrt"].HeaderText = "CalcRate";
            // Account names are set only through the picker opened in dgvtaxinfo_KeyPress, never
            // typed into the cell.
            dgvtaxinfo.Columns["txsysName"].ReadOnly = true;

            dgvtaxinfo.Columns["Taxrt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvtaxinfo.Columns["taxcalcrt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvtaxinfo.Columns["txorder"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            dgvtaxinfo.Columns["taxon"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        }
        /// <summary>
        /// The clear button on the search box closes the result panel and shows the entry fields
        /// again.
        /// </summary>
        private void txtFind_ButtonCustom2Click(object sender, EventArgs e)
        {
            panelEx3.Visible = false;
            panel1.Visible = true;
        }

        private void TaxMast_FormClosed(object sender, FormClosedEventArgs e)
        {

        }

        /// <summary>
        /// Drops unsaved edits and returns to new-entry mode; nothing is written to the database.
        /// </summary>
        private void Btn_Cancel_Click(object sender, EventArgs e)
        {
            ClearData();
        }
        /// <summary>
        /// Opens the tax on the clicked row of the search result. A click on the header row (index
        /// -1) is ignored. ClearData runs first so no field or detail row of the previous tax stays
        /// on screen.
        /// </summary>
        private void DGV_Tax_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            ClearData();
            CurRowIndex = e.RowIndex;
            // Column 0 is the hidden taxid from the query in Display.
            TaxidGlobal = Convert.ToInt32(DGV_Tax.Rows[CurRowIndex].Cells[0].Value);
            panelEx3.Visible = false;
            panel1.Visible = true;
            disp_Tax(GlobalClass.GlobalBrID, TaxidGlobal);
            reflectionLabel1.Visible = true;
            panelTaxinfo.Visible = true;
        }

        /// <summary>
        /// Each Enter handler shows a hint in the status bar; sending F4 opens the combo's
        /// drop-down list as soon as it gets focus.
        /// </summary>
        private void cmbTxType_Enter(object sender, EventArgs e)
        {
            panelStatus.Text = "Enter tax type";
            SendKeys.Send("{F4}");
        }

        /// <summary>
        /// Reloads the account list each time the combo gets focus. Purchase narrows it to groups
        /// 11 and 21, Sales to 12 and 21; any other type text keeps all three groups. Binding the
        /// new view replaces whatever was selected before.
        /// </summary>
        private void cmbTaxAC_Enter(object sender, EventArgs e)
        {
            panelStatus.Text = "Enter tax charge account";
            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter("select distinct Fn_Sysid,fname,grpid from fmaster where brnid=" + GlobalClass.GlobalBrID + " and grpid in (11,12,21)", GlobalClassSqlSev.Sqlcon);
            da.Fill(dt);
            DataView dvDynGroup = new DataView(dt);

            if (cmbTxType.Text == "Purchase")
            {
                dvDynGroup.RowFilter = "grpid in (11,21)";
            }
            if (cmbTxType.Text == "Sales")
            {
                dvDynGroup.RowFilter = "grpid in (12,21)";
            }

            cmbTaxAC.DataSource = dvDynGroup;
            cmbTaxAC.ValueMember = "Fn_Sysid";
            cmbTaxAC.DisplayMember = "fname";
            SendKeys.Send("{F4}");
        }

        private void cmbTaxOnRt_Enter(object sender, EventArgs e)
        {
            panelStatus.Text = "Select tax on rate";
            SendKeys.Send("{F4}");
        }

        private void cmbTaxOnQnt_Enter(object sender, EventArgs e)
        {
            panelStatus.Text = "Select tax on quantity";
            SendKeys.Send("{F4}");
        }

        /// <summary>
        /// Filters the table kept by the last Display call, with no new query; the pattern is the
        /// same prefix match, escaped the same way.
        /// </summary>
        private void txtFind_TextChanged(object sender, EventArgs e)
        {
            DataView dvDGV_Tax = new DataView(dtTaxMast);
            string findText = EscapeLikeValue(txtFind.Text.Trim());
            dvDGV_Tax.RowFilter = "taxdesc like '" + findText + "%' or [Tax Header] like '" + findText + "%' or [Tax Type] like '" + findText + "%'";
            DGV_Tax.DataSource = dvDGV_Tax;
        }

        /// <summary>
        /// Key handling for the search box and result grid is done by the shared GlobalClass
        /// helpers, which get the search box and DGV_Tax.
        /// </summary>
        private void txtfind_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.Find_TxtBox_Keypress(sender, e, DGV_Tax);
        }

        private void txtfind_KeyDown(object sender, KeyEventArgs e)
        {
            GlobalClass.Find_TxtBox_KeyDown(sender, e, txtFind, DGV_Tax);
        }

        /// <summary>
        /// Focus is set here because the call in ClearData during Load runs before the form can
        /// take focus.
        /// </summary>
        private void TaxMast_Shown(object sender, EventArgs e)
        {
            txtTxNam.Focus();
        }

        private void DGV_Tax_KeyDown(object sender, KeyEventArgs e)
        {
            GlobalClass.Find_GridView_KeyDown(sender, e, txtFind, DGV_Tax);
        }
        /// <summary>
        /// Moves to the first, last, next or previous tax by querying again each time and loading
        /// the taxid found at CurRowIndex. The query joins taxmast with taxinfo and fmaster, so a
        /// tax appears once per matching detail row, and taxes without one are skipped. The query
        /// has no ORDER BY, so positions follow the order the server returns rows. The table passed
        /// in is not used for the steps.
        /// </summary>
        private void RowNavigation(DataTable AllRowDt, string ButtonName)
        {
            if (ButtonName == "End")
            {
                DataTable dtend = new DataTable();

                SqlDataAdapter da11 = new SqlDataAdapter("select taxmast.taxid,taxmast.taxdesc,taxmast.taxhdr,taxmast.taxtype,taxinfo.taxrt,taxinfo.txonrt,taxinfo.txonqty,taxinfo.fc,taxinfo.fwc,taxinfo.ff,fmaster.fname,taxinfo.txsysid from fmaster,taxinfo,taxmast where taxinfo.taxid=taxmast.taxid and taxinfo.txsysid=fmaster.Fn_Sysid and taxmast.taxid=taxmast.taxid and taxmast.brnid='" + GlobalClass.GlobalBrID + "'", GlobalClassSqlSev.Sqlcon);
                da11.Fill(dtend);
                if (dtend.Rows.Count > 0)
                {
                    // End jumps to the last row; example: 4 rows give CurRowIndex 3.
                    CurRowIndex = dtend.Rows.Count - 1;
                    TaxidGlobal = Convert.ToInt32(dtend.Rows[CurRowIndex]["taxid"].ToString());
                    disp_Tax(GlobalClass.GlobalBrID, TaxidGlobal);
                }

            }
            else if (ButtonName == "Top")
            {
                DataTable dttop = new DataTable();

                SqlDataAdapter da2 = new SqlDataAdapter("select taxmast.taxid,taxmast.taxdesc,taxmast.taxhdr,taxmast.taxtype,taxinfo.taxrt,taxinfo.txonrt,taxinfo.txonqty,taxinfo.fc,taxinfo.fwc,taxinfo.ff,fmaster.fname,taxinfo.txsysid from fmaster,taxinfo,taxmast where taxinfo.taxid=taxmast.taxid and taxinfo.txsysid=fmaster.Fn_Sysid and taxmast.taxid=taxmast.taxid and taxmast.brnid='" + GlobalClass.GlobalBrID + "'", GlobalClassSqlSev.Sqlcon);
                da2.Fill(dttop);
                if (dttop.Rows.Count > 0)
                {
                    CurRowIndex = 0;
                    TaxidGlobal = Convert.ToInt32(dttop.Rows[CurRowIndex]["taxid"].ToString());
                    disp_Tax(GlobalClass.GlobalBrID, TaxidGlobal);
                }

            }
            else if (ButtonName == "Next")
            {
                DataTable dtnext = new DataTable();

                SqlDataAdapter da3 = new SqlDataAdapter("select taxmast.taxid,taxmast.taxdesc,taxmast.taxhdr,taxmast.taxtype,taxinfo.taxrt,taxinfo.txonrt,taxinfo.txonqty,taxinfo.fc,taxinfo.fwc,taxinfo.ff,fmaster.fname,taxinfo.txsysid from fmaster,taxinfo,taxmast where taxinfo.taxid=taxmast.taxid and taxinfo.txsysid=fmaster.Fn_Sysid and taxmast.taxid=taxmast.taxid and taxmast.brnid='" + GlobalClass.GlobalBrID + "'", GlobalClassSqlSev.Sqlcon);
                da3.Fill(dtnext);
                if (dtnext.Rows.Count > 0)
                {
                    // Next stops at the last row: with 4 rows and CurRowIndex 3 it stays 3 and
                    // loads the same tax again.
                    if (CurRowIndex < (dtnext.Rows.Count - 1))
                        CurRowIndex = CurRowIndex + 1;

                    TaxidGlobal = Convert.ToInt32(dtnext.Rows[CurRowIndex]["taxid"].ToString());
                    disp_Tax(GlobalClass.GlobalBrID, TaxidGlobal);

                }

            }
            else if (ButtonName == "Prev")
            {
                DataTable dtprev = new DataTable();

                SqlDataAdapter da4 = new SqlDataAdapter("select taxmast.taxid,taxmast.taxdesc,taxmast.taxhdr,taxmast.taxtype,taxinfo.taxrt,taxinfo.txonrt,taxinfo.txonqty,taxinfo.fc,taxinfo.fwc,taxinfo.ff,fmaster.fname,taxinfo.txsysid from fmaster,taxinfo,taxmast where taxinfo.taxid=taxmast.taxid and taxinfo.txsysid=fmaster.Fn_Sysid and taxmast.taxid=taxmast.taxid and taxmast.brnid='" + GlobalClass.GlobalBrID + "'", GlobalClassSqlSev.Sqlcon);
                da4.Fill(dtprev);
                if (dtprev.Rows.Count > 0)
                {
                    // Previous stops at 0 and then reloads the first row.
                    if (CurRowIndex > 0)
                        CurRowIndex = CurRowIndex - 1;

                    TaxidGlobal = Convert.ToInt32(dtprev.Rows[CurRowIndex]["taxid"].ToString());
                    disp_Tax(GlobalClass.GlobalBrID, TaxidGlobal);
                }
            }
        }
        /// <summary>
        /// Each navigation button passes its name to RowNavigation, which chooses the step from
        /// that string.
        /// </summary>
        private void btnnTop_Click(object sender, EventArgs e)
        {
            RowNavigation(dtTaxMast, "Top");
        }

        private void btnnNext_Click(object sender, EventArgs e)
        {
            RowNavigation(dtTaxMast, "Next");
        }

        private void btnnPrev_Click(object sender, EventArgs e)
        {
            RowNavigation(dtTaxMast, "Prev");
        }

        private void btnnEnd_Click(object sender, EventArgs e)
        {
            RowNavigation(dtTaxMast, "End");
        }

        private void txtTxNam_Enter(object sender, EventArgs e)
        {
            panelStatus.Text = "Enter tax plan name";
        }

        private void txtTxHdr_Enter(object sender, EventArgs e)
        {
            panelStatus.Text = "Enter tax header name";
        }

        private void txtTaxRt_Enter(object sender, EventArgs e)
        {
            panelStatus.Text = "Select tax rate";
        }

        private void txtWCF_Enter(object sender, EventArgs e)
        {
            panelStatus.Text = "Select without c form";
        }

        private void txtCF_Enter(object sender, EventArgs e)
        {
            panelStatus.Text = "Select c form";
        }

        private void txtFF_Enter(object sender, EventArgs e)
        {
            panelStatus.Text = "Select f form";
        }

        /// <summary>
        /// Double-clicking the status bar toggles detail-row editing: it shows or hides the AddTax
        /// strip and makes the detail grid editable or read-only.
        /// </summary>
        private void panelStatus_DoubleClick(object sender, EventArgs e)
        {
            if (panelAddTax.Visible != true)
            {
                panelAddTax.Visible = true;
                dgvtaxinfo.ReadOnly = false;
            }
            else
            {
                panelAddTax.Visible = false;
                dgvtaxinfo.ReadOnly = true;
            }
        }

        /// <summary>
        /// Appends a blank row; its taxid cell is empty, so the next save inserts it.
        /// </summary>
        private void btnAddTax_Click(object sender, EventArgs e)
        {
            dgvtaxinfo.Rows.Add(1);
        }

        /// <summary>
        /// The grid reuses one text box editor for all text cells, so casing is set on each edit:
        /// upper case in TaxName, normal elsewhere; without the else branch, upper case would carry
        /// over to other text cells.
        /// </summary>
        private void dgvtaxinfo_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (dgvtaxinfo.CurrentCell == dgvtaxinfo.CurrentRow.Cells["TaxName"])  //Desired Column
            {
                TextBox tb = e.Control as TextBox;
                tb.CharacterCasing = CharacterCasing.Upper;
            }
            else if (e.Control is TextBox)
            {
                ((TextBox)e.Control).CharacterCasing = CharacterCasing.Normal;
            }

        }

        /// <summary>
        /// Enter in any column except taxon: when a row lies below, Enter moves the grid down a
        /// row, and the queued Up undoes that, so the net move is one cell to the right. On the
        /// last row nothing is below, so only Right is sent.
        /// </summary>
        private void dgvtaxinfo_KeyDown(object sender, KeyEventArgs e)
        {
            if (dgvtaxinfo.Rows.Count > 0)
            {
                if (dgvtaxinfo.CurrentCell.OwningColumn != dgvtaxinfo.Columns["taxon"])
                {
                    if (dgvtaxinfo.CurrentRow.Cells["TaxName"] != null)
                    {
                        if (e.KeyCode == Keys.Return)
                        {
                            if (dgvtaxinfo.CurrentCell.RowIndex < dgvtaxinfo.RowCount - 1)
                            {
                                SendKeys.Send("{up}");
                            }
                            SendKeys.Send("{right}");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs on every cell entry; when the account id cell is entered it builds the same
        /// type-filtered account view as cmbTaxAC_Enter.
        /// </summary>
        private void dgvtaxinfo_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvtaxinfo.CurrentCell == dgvtaxinfo.CurrentRow.Cells["txsysid"])
            {
                DataTable dt = new DataTable();
                SqlDataAdapter da = new SqlDataAdapter("select distinct Fn_Sysid,fname,grpid from fmaster where brnid=" + GlobalClass.GlobalBrID + " and grpid in (11,12,21)", GlobalClassSqlSev.Sqlcon);
                da.Fill(dt);
                DataView dvDynGroup = new DataView(dt);

                if (cmbTxType.Text == "Purchase")
                {
                    dvDynGroup.RowFilter = "grpid in (11,21)";
                }
                if (cmbTxType.Text == "Sales")
                {
                    dvDynGroup.RowFilter = "grpid in (12,21)";
                }
            }
        }

        /// <summary>
        /// Any key typed in the account-name cell opens the account picker instead of editing the
        /// cell. The picker's row position GlobalClass.SetRowIndex is reset to its first row, and
        /// focus moves to the picker's search box.
        /// </summary>
        private void dgvtaxinfo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (dgvtaxinfo.Rows.Count > 0)
            {
                if (dgvtaxinfo.CurrentCell == dgvtaxinfo.CurrentRow.Cells["txSysName"])
                {
                    ShowTxSysName();
                    panelTaxesOn.Visible = true;
                    GlobalClass.SetRowIndex = 0;
                    txtTxSysNameSrch.Focus();
                }
            }
        }

        /// <summary>
        /// Fills the picker with the branch's accounts in groups 12 and 21, whatever the tax type.
        /// Every column but fname is hidden; Fn_Sysid stays bound so the Enter handler can copy the
        /// id.
        /// </summary>
        private void ShowTxSysName()
        {
            DataTable dt = new DataTable();
            string strqry = "select distinct Fn_Sysid,rtrim(fname) fname,grpid from fmaster where brnid=" + GlobalClass.GlobalBrID + " and grpid in (12,21)";
            SqlDataAdapter da = new SqlDataAdapter(strqry, GlobalClassSqlSev.Sqlcon);
            da.Fill(dt);
            dvTxSysName = new DataView(dt);
            dgvTxSysName.DataSource = dvTxSysName;
            for (int i = 0; i < dgvTxSysName.Columns.Count; i++)
            {
                dgvTxSysName.Columns[i].Visible = false;
            }
            dgvTxSysName.Columns["fname"].Visible = true;
        }
        /// <summary>
        /// Search typing in the picker is handled by GlobalClass.keypressSearchTextBox, which is
        /// given the fname column index.
        /// </summary>
        private void txtTxSysNameSrch_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.keypressSearchTextBox(txtTxSysNameSrch, dgvTxSysName, dgvTxSysName.Columns["fname"].Index, e);
        }
        /// <summary>
        /// Moves the picker selection with Up and Down, and on Enter copies the chosen account into
        /// the current detail row. The position is the shared GlobalClass.SetRowIndex, which
        /// dgvtaxinfo_KeyPress resets to 0.
        /// </summary>
        private void txtTxSysNameSrch_KeyDown(object sender, KeyEventArgs e)
        {
            if (panelTaxesOn.Visible)
            {
                if (dgvTxSysName.Rows.Count > 0)
                {
                    // Up stops at the first row and Down at the last: with 5 rows, Down at index 4
                    // stays 4.
                    if (e.KeyCode == Keys.Up)
                    {
                        if (GlobalClass.SetRowIndex != 0)
                        {
                            GlobalClass.SetRowIndex = GlobalClass.SetRowIndex - 1;
                        }
                        else
                        {
                            GlobalClass.SetRowIndex = 0;
                        }
                    }
                    else if (e.KeyCode == Keys.Down)
                    {
                        if (GlobalClass.SetRowIndex != dgvTxSysName.Rows.Count - 1)
                        {
                            GlobalClass.SetRowIndex = GlobalClass.SetRowIndex + 1;
                        }
                        else
                        {
                            GlobalClass.SetRowIndex = dgvTxSysName.Rows.Count - 1;
                        }
                    }
                    // Runs for every key while rows exist, so the highlighted row always follows
                    // SetRowIndex.
                    dgvTxSysName.CurrentCell = dgvTxSysName.Rows[GlobalClass.SetRowIndex].Cells["fname"];
                }

                if (e.KeyCode == Keys.Enter)
                {
                    if (dgvtaxinfo.Rows.Count > 0)
                    {
                        // The copy happens only while the detail grid's current cell is still the
                        // account-name cell; the picker then closes and focus returns to the
                        // detail grid.
                        if (dgvtaxinfo.CurrentCell == dgvtaxinfo.CurrentRow.Cells["txsysname"])
                        {
                            dgvtaxinfo.CurrentRow.Cells["txsysid"].Value = dgvTxSysName.Rows[GlobalClass.SetRowIndex].Cells["fn_sysid"].Value.ToString();
                            dgvtaxinfo.CurrentRow.Cells["txsysname"].Value = dgvTxSysName.Rows[GlobalClass.SetRowIndex].Cells["fname"].Value.ToString();
                            panelTaxesOn.Visible = false;
                            dgvtaxinfo.Focus();
                        }
                    }

                }
            }
        }

        /// <summary>
        /// The context menu's Add New Tax does the same as Enter in the header box.
        /// </summary>
        private void addNewTaxToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AddNewTax();
        }
        /// <summary>
        /// Prepares the grid for entry, adds a blank row and puts the cursor in its from-date cell.
        /// The row has no taxid, so the next save inserts it under TaxidGlobal.
        /// </summary>
        private void AddNewTax()
        {
            ColumnVisible();
            dgvtaxinfo.ReadOnly = false;
            dgvtaxinfo.Focus();
            dgvtaxinfo.Rows.Add(1);
            dgvtaxinfo.CurrentCell = dgvtaxinfo.Rows[dgvtaxinfo.Rows.Count - 1].Cells["frmdt"];
        }

        /// <summary>
        /// Deletes the current detail row from taxinfo by its ide, only while deletion is turned on
        /// through labelX1. A row never saved has no ide and nothing is deleted. The reload after
        /// it happens either way and refills the grid from the database, so unsaved rows disappear.
        /// </summary>
        private void removeTaxToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (taxDel == true)
            {
                if (dgvtaxinfo.Rows.Count > 0)
                {
                    if (dgvtaxinfo.CurrentRow.Cells["ide"].Value != null)
                    {
                        SqlCommand oCmd = new SqlCommand("delete from taxinfo where ide=@ide", GlobalClassSqlSev.Sqlcon);
                        oCmd.Parameters.AddWithValue("@ide", dgvtaxinfo.CurrentRow.Cells["ide"].Value);
                        oCmd.ExecuteNonQuery();
                    }
                    disp_Tax(GlobalClass.GlobalBrID, TaxidGlobal);
                }
            }
        }

        /// <summary>
        /// Double-clicking the Tax Plan Name label turns row deletion on and off; salmon text marks
        /// it on, black marks it off.
        /// </summary>
        private void labelX1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (taxDel == false)
            {
                taxDel = true;
                this.labelX1.ForeColor = Color.Salmon;
            }
            else
            {
                taxDel = false;
                this.labelX1.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// Merges tax plans across the database. The stored procedure MrgTaxHrd is created, or
        /// altered when sysobjects already lists it, and then run. It then deletes the tax plans it
        /// marked, folds duplicate stock groups named '12% GST' and '18% GST', and fills tax ids
        /// left at 0 on invoice lines. Only shown after double-clicking labelX2.
        /// </summary>
        private void lblMrgTaxGrp_DoubleClick(object sender, EventArgs e)
        {
            if ((MessageBox.Show("Do you want merge tax headers ?", "message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes))
            {
                SqlCommand oCmd = new SqlCommand();


                // Alter and create carry the same body; the check is needed because CREATE fails
                // when the procedure already exists and ALTER fails when it does not.
                SqlDataAdapter da = new SqlDataAdapter("SELECT name, type FROM dbo.sysobjects WHERE (type = 'P') and name='MrgTaxHrd'", GlobalClassSqlSev.Sqlcon);
                DataTable dt2 = new DataTable();
                da.Fill(dt2);
                if (dt2.Rows.Count > 0)
                {
                    // For each group of branch, header and type (type above 0), the highest taxid
                    // is the one kept. Stock groups, invoice lines and invoice tax rows from a
                    // fixed cutoff invoice date onward are pointed at it, and every other taxid in
                    // the group gets taxtype 0. Example: taxids 10 and 14 sharing header and type
                    // leave 14; 10 is marked.
                    oCmd = new SqlCommand(@"alter PROCEDURE [dbo].[MrgTaxHrd] 
 As 
 --- Purchase Tax  
 update StkGroup set ptaxid =  ntxqry.ntaxid from  
 (select x.ntaxid, taxmast.* from taxmast, 
 (select MAX(taxid) ntaxid, brnid,taxhdr taxdesc, taxhdr, taxtype  from taxmast  where taxtype > 0 group by  brnid, taxhdr, taxtype) x 
 where taxmast.taxhdr = x.taxhdr and taxmast.taxtype = x.taxtype and taxmast.brnid = x.brnid) ntxqry 
 where StkGroup.Ptaxid = ntxqry.taxid  
 --- Sale Tax  
 update StkGroup set Staxid =  ntxqry.ntaxid from 
 (select x.ntaxid, taxmast.* from taxmast, 
 (select MAX(taxid) ntaxid, brnid,taxhdr taxdesc, taxhdr, taxtype  from taxmast  where taxtype > 0 group by  brnid, taxhdr, taxtype) x 
 where taxmast.taxhdr = x.taxhdr and taxmast.taxtype = x.taxtype and taxmast.brnid = x.brnid) ntxqry 
 where StkGroup.Staxid = ntxqry.taxid  
 update Invtran set taxid = iqry.ntaxid from  
 (select invtqry.*,ntaxid  from 
 (select Invtran.sysrec, taxid  from invmaster, Invtran where invdt >= '2017-07-01'
	and Invtran.sysno = Invmaster.sysno) invtqry,  
 (select x.ntaxid, taxmast.* from taxmast, 
 (select MAX(taxid) ntaxid, brnid,taxhdr taxdesc, taxhdr, taxtype  from taxmast  where taxtype > 0 group by  brnid, taxhdr, taxtype) x 
 where taxmast.taxhdr = x.taxhdr and taxmast.taxtype = x.taxtype and taxmast.brnid = x.brnid) ntxqry 
 where invtqry.taxid = ntxqry.taxid) iqry 
 where Invtran.sysrec = iqry.sysrec 
 update Invtaxinfo set taxid = iqry.ntaxid from 
 (select invtqry.*,ntaxid  from  
 (select Invtaxinfo.sysno, taxid  from invmaster, Invtaxinfo where invdt >= '2017-07-01' 
 and Invtaxinfo.sysno = Invmaster.sysno) invtqry, 
 (select x.ntaxid, taxmast.* from taxmast, 
 (select MAX(taxid) ntaxid, brnid,taxhdr taxdesc, taxhdr, taxtype  from taxmast  where taxtype > 0 group by  brnid, taxhdr, taxtype) x 
 where taxmast.taxhdr = x.taxhdr and taxmast.taxtype = x.taxtype and taxmast.brnid = x.brnid) ntxqry 
 where invtqry.taxid = ntxqry.taxid) iqry 
 where Invtaxinfo.sysno = iqry.sysno  
 update taxmast set taxtype = 0 from 
 (select taxid from 
 (select x.ntaxid, taxmast.* from taxmast, 
 (select MAX(taxid) ntaxid, brnid,taxhdr taxdesc, taxhdr, taxtype  from taxmast  where taxtype > 0 group by  brnid, taxhdr, taxtype) x 
 where taxmast.taxhdr = x.taxhdr and taxmast.taxtype = x.taxtype and taxmast.brnid = x.brnid) ntxqry 
 where ntaxid <> taxid) txqry 
 where taxmast.taxid = txqry.taxid;", GlobalClassSqlSev.Sqlcon);
                    // CommandTimeout is in seconds; 6000 gives each of these long statements up to
                    // 100 minutes.
                    oCmd.CommandTimeout = 6000;
                    oCmd.ExecuteNonQuery();
                }
                else
                {
                    oCmd = new SqlCommand(@"create PROCEDURE [dbo].[MrgTaxHrd] 
 As 
 --- Purchase Tax  
 update StkGroup set ptaxid =  ntxqry.ntaxid from  
 (select x.ntaxid, taxmast.* from taxmast, 
 (select MAX(taxid) ntaxid, brnid,taxhdr taxdesc, taxhdr, taxtype  from taxmast  where taxtype > 0 group by  brnid, taxhdr, taxtype) x 
 where taxmast.taxhdr = x.taxhdr and taxmast.taxtype = x.taxtype and taxmast.brnid = x.brnid) ntxqry 
 where StkGroup.Ptaxid = ntxqry.taxid  
 --- Sale Tax  
 update StkGroup set Staxid =  ntxqry.ntaxid from 
 (select x.ntaxid, taxmast.* from taxmast, 
 (select MAX(taxid) ntaxid, brnid,taxhdr taxdesc, taxhdr, taxtype  from taxmast  where taxtype > 0 group by  brnid, taxhdr, taxtype) x 
 where taxmast.taxhdr = x.taxhdr and taxmast.taxtype = x.taxtype and taxmast.brnid = x.brnid) ntxqry 
 where StkGroup.Staxid = ntxqry.taxid  
 update Invtran set taxid = iqry.ntaxid from  
 (select invtqry.*,ntaxid  from 
 (select Invtran.sysrec, taxid  from invmaster, Invtran where invdt >= '2017-07-01'
	and Invtran.sysno = Invmaster.sysno) invtqry,  
 (select x.ntaxid, taxmast.* from taxmast, 
 (select MAX(taxid) ntaxid, brnid,taxhdr taxdesc, taxhdr, taxtype  from taxmast  where taxtype > 0 group by  brnid, taxhdr, taxtype) x 
 where taxmast.taxhdr = x.taxhdr and taxmast.taxtype = x.taxtype and taxmast.brnid = x.brnid) ntxqry 
 where invtqry.taxid = ntxqry.taxid) iqry 
 where Invtran.sysrec = iqry.sysrec 
 update Invtaxinfo set taxid = iqry.ntaxid from 
 (select invtqry.*,ntaxid  from  
 (select Invtaxinfo.sysno, taxid  from invmaster, Invtaxinfo where invdt >= '2017-07-01' 
 and Invtaxinfo.sysno = Invmaster.sysno) invtqry, 
 (select x.ntaxid, taxmast.* from taxmast, 
 (select MAX(taxid) ntaxid, brnid,taxhdr taxdesc, taxhdr, taxtype  from taxmast  where taxtype > 0 group by  brnid, taxhdr, taxtype) x 
 where taxmast.taxhdr = x.taxhdr and taxmast.taxtype = x.taxtype and taxmast.brnid = x.brnid) ntxqry 
 where invtqry.taxid = ntxqry.taxid) iqry 
 where Invtaxinfo.sysno = iqry.sysno  
 update taxmast set taxtype = 0 from 
 (select taxid from 
 (select x.ntaxid, taxmast.* from taxmast, 
 (select MAX(taxid) ntaxid, brnid,taxhdr taxdesc, taxhdr, taxtype  from taxmast  where taxtype > 0 group by  brnid, taxhdr, taxtype) x 
 where taxmast.taxhdr = x.taxhdr and taxmast.taxtype = x.taxtype and taxmast.brnid = x.brnid) ntxqry 
 where ntaxid <> taxid) txqry 
 where taxmast.taxid = txqry.taxid;", GlobalClassSqlSev.Sqlcon);
                    oCmd.CommandTimeout = 6000;
                    oCmd.ExecuteNonQuery();
                }



                oCmd = new SqlCommand("exec MrgTaxHrd", GlobalClassSqlSev.Sqlcon);
                oCmd.CommandTimeout = 6000;
                oCmd.ExecuteNonQuery();

                // Removes every taxmast row with taxtype 0, the ones the procedure just marked and
                // any stored with 0 before, together with their taxinfo rows; detail rows go
                // first.
                oCmd = new SqlCommand("delete from taxinfo where taxid in (select taxid from taxmast where taxtype=0);delete from taxmast where taxtype=0", GlobalClassSqlSev.Sqlcon);
                oCmd.CommandTimeout = 6000;
                oCmd.ExecuteNonQuery();


                // Finds stock groups of this branch named '12% GST' whose Ptaxid is shared by more
                // than one such group.
                da = new SqlDataAdapter("select StkGrpId from stkgroup,(select Ptaxid,COUNT(*) cnt from StkGroup where brnid='" + GlobalClass.GlobalBrID + "' and stkgrpname='12% GST' group by Ptaxid ) x where x.Ptaxid = StkGroup.Ptaxid and x.cnt > 1 and StkGroup.brnid='" + GlobalClass.GlobalBrID + "' and StkGroup.stkgrpname='12% GST'", GlobalClassSqlSev.Sqlcon);
                dt2 = new DataTable();
                da.Fill(dt2);
                // The first id returned is kept and the others are joined into a comma list.
                // Example: ids 7, 9 and 12 give stkid "7" and stkid1 "9,12". Stock, batch and
                // invoice lines move to 7, then 9 and 12 are deleted. With one row found nothing
                // changes.
                if (dt2.Rows.Count > 1)
                {
                    string stkid = "0";
                    string stkid1 = "0";
                    for (int i = 0; i < dt2.Rows.Count; i++)
                    {
                        if (i == 0)
                        {
                            stkid = dt2.Rows[0]["StkGrpId"].ToString();
                        }
                        else
                        {
                            if (stkid1 == "0")
                            {
                                stkid1 = dt2.Rows[i]["StkGrpId"].ToString();
                            }
                            else
                            {
                                stkid1 = stkid1 + "," + dt2.Rows[i]["StkGrpId"].ToString();
                            }
                        }
                    }
                    oCmd = new SqlCommand("update stockinfo set stkgrpid='" + stkid + "' where stkgrpid in (" + stkid1 + ");" +
                        "update batchinfo set stkgrpid='" + stkid + "' where stkgrpid in (" + stkid1 + ");" +
                        "update invtran set stkgrpid='" + stkid + "' where stkgrpid in (" + stkid1 + ");" +
                        "delete from stkgroup where stkgrpid in (" + stkid1 + ");", GlobalClassSqlSev.Sqlcon);
                    oCmd.CommandTimeout = 6000;
                    oCmd.ExecuteNonQuery();
                }


                // The same folding as above, for stock groups named '18% GST'.
                da = new SqlDataAdapter("select StkGrpId from stkgroup,(select Ptaxid,COUNT(*) cnt from StkGroup where brnid='" + GlobalClass.GlobalBrID + "' and stkgrpname='18% GST' group by Ptaxid ) x where x.Ptaxid = StkGroup.Ptaxid and x.cnt > 1 and StkGroup.brnid='" + GlobalClass.GlobalBrID + "' and StkGroup.stkgrpname='18% GST'", GlobalClassSqlSev.Sqlcon);
                dt2 = new DataTable();
                da.Fill(dt2);
                if (dt2.Rows.Count > 1)
                {
                    string stkid = "0";
                    string stkid1 = "0";
                    for (int i = 0; i < dt2.Rows.Count; i++)
                    {
                        if (i == 0)
                        {
                            stkid = dt2.Rows[0]["StkGrpId"].ToString();
                        }
                        else
                        {
                            if (stkid1 == "0")
                            {
                                stkid1 = dt2.Rows[i]["StkGrpId"].ToString();
                            }
                            else
                            {
                                stkid1 = stkid1 + "," + dt2.Rows[i]["StkGrpId"].ToString();
                            }
                        }
                    }
                    oCmd = new SqlCommand("update stockinfo set stkgrpid='" + stkid + "' where stkgrpid in (" + stkid1 + ");" +
                        "update batchinfo set stkgrpid='" + stkid + "' where stkgrpid in (" + stkid1 + ");" +
                        "update invtran set stkgrpid='" + stkid + "' where stkgrpid in (" + stkid1 + ");" +
                        "delete from stkgroup where stkgrpid in (" + stkid1 + ");", GlobalClassSqlSev.Sqlcon);
                    oCmd.CommandTimeout = 6000;
                    oCmd.ExecuteNonQuery();
                }




                // Invoice lines still holding taxid 0 get a tax id from their stock group. The
                // first two statements take ptaxid for vctype 5 (stype 6, then 4); the last two
                // take staxid for vctype 1 (stype 1, then 8).
                oCmd = new SqlCommand("update invtran set taxid=y.ptaxid from (select sysrec,ptaxid from stkgroup,(select sysrec,stkgrpid  from invtran,invmaster where " +
                        " invmaster.sysno = invtran.sysno and invmaster.vctype=5 and stype=6 and invtran.taxid=0) x where x.stkgrpid = stkgroup.stkgrpid) y where y.sysrec = invtran.sysrec", GlobalClassSqlSev.Sqlcon);
                oCmd.CommandTimeout = 6000;
                oCmd.ExecuteNonQuery();

                oCmd = new SqlCommand("update invtran set taxid=y.ptaxid from (select sysrec,ptaxid from stkgroup,(select sysrec,stkgrpid  from invtran,invmaster where " +
                        "invmaster.sysno = invtran.sysno and invmaster.vctype=5 and stype=4 and invtran.taxid=0) x where x.stkgrpid = stkgroup.stkgrpid) y where y.sysrec = invtran.sysrec"
                        , GlobalClassSqlSev.Sqlcon);
                oCmd.CommandTimeout = 6000;
                oCmd.ExecuteNonQuery();

                oCmd = new SqlCommand("update invtran set taxid=y.staxid from (select sysrec,staxid from stkgroup,(select sysrec,stkgrpid  from invtran,invmaster where " +
                        "invmaster.sysno = invtran.sysno and invmaster.vctype=1 and stype=1 and invtran.taxid=0) x where x.stkgrpid = stkgroup.stkgrpid) y where y.sysrec = invtran.sysrec"
                        , GlobalClassSqlSev.Sqlcon);
                oCmd.CommandTimeout = 6000;
                oCmd.ExecuteNonQuery();

                oCmd = new SqlCommand("update invtran set taxid=y.staxid from (select sysrec,staxid from stkgroup,(select sysrec,stkgrpid  from invtran,invmaster where " +
                        "invmaster.sysno = invtran.sysno and invmaster.vctype=1 and stype=8 and invtran.taxid=0) x where x.stkgrpid = stkgroup.stkgrpid) y where y.sysrec = invtran.sysrec"
                        , GlobalClassSqlSev.Sqlcon);
                oCmd.CommandTimeout = 6000;
                oCmd.ExecuteNonQuery();




            }
        }

        /// <summary>
        /// Seeds default detail rows for every tax plan of the branch that has no taxinfo row yet.
        /// The plan's stored rate text picks the pattern: for 3, 5, 12, 18 and 28 percent it adds
        /// two half-rate rows (order codes 1 and 2) and one full-rate row (code 3); for 0 it adds
        /// two zero rows. Any other rate text gets no rows.
        /// </summary>
        private void addTaxDetailsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Every seeded row uses the branch's 'SALESTAX' account, or "0" when none exists, as
            // InsertUpdateTaxInfo does.
            string taxsys = "0";
            SqlDataAdapter da = new SqlDataAdapter("select fn_sysid from fmaster where sysid='SALESTAX' and brnid='" + GlobalClass.GlobalBrID + "'", GlobalClassSqlSev.Sqlcon);
            DataTable dt2 = new DataTable();
            da.Fill(dt2);
            if (dt2.Rows.Count > 0)
            {
                taxsys = dt2.Rows[0]["fn_sysid"].ToString();
            }


            SqlCommand oCmd = new SqlCommand();
            SqlDataAdapter da1 = new SqlDataAdapter("SELECT taxid,taxdesc,taxtype,taxrate FROM taxmast where brnid = '" + GlobalClass.GlobalBrID + "'", GlobalClassSqlSev.Sqlcon);
            DataTable dt = new DataTable();
            da1.Fill(dt);
            if (dt.Rows.Count > 0)
            {
                for (int x = 0; x < dt.Rows.Count; x++)
                {
                    string taxtype = "0";
                    string taxrt = "0";
                    string taxid = "0";
                    string taxnm = "";
                    taxtype = dt.Rows[x]["taxtype"].ToString();
                    taxrt = dt.Rows[x]["taxrate"].ToString();
                    taxid = dt.Rows[x]["taxid"].ToString();
                    // The match is on text: the rate must come back from the database in the exact
                    // form "5.00", so a value written as "5" or "5.0" is left without rows.
                    if (taxrt == "5.00")
                    {
                        taxnm = "5% GST";
                    }
                    else if (taxrt == "3.00")
                    {
                        taxnm = "3% GST";
                    }
                    else if (taxrt == "12.00")
                    {
                        taxnm = "12% GST";
                    }
                    else if (taxrt == "18.00")
                    {
                        taxnm = "18% GST";
                    }
                    else if (taxrt == "28.00")
                    {
                        taxnm = "28% GST";
                    }
                    else if (taxrt == "0.00")
                    {
                        taxnm = "TAX FREE";
                    }

                    // Plans that already have any detail row are skipped, so running this again
                    // does not add the same rows twice.
                    da1 = new SqlDataAdapter("select taxid from taxinfo where taxid='" + taxid + "'", GlobalClassSqlSev.Sqlcon);
                    DataTable dt1 = new DataTable();
                    da1.Fill(dt1);
                    if (dt1.Rows.Count == 0)
                    {
                        if (taxnm == "5% GST")
                        {
                            // Example for 5% GST: 2.5 with order 1 (CGST), 2.5 with order 2 (SGST)
                            // and 5 with order 3 (IGST). taxcalcrt equals taxrt, and the dates are
                            // fixed literals.
                            oCmd = new SqlCommand("insert into taxinfo(taxid,frmdt,todt,taxname,taxrt,taxcalcrt,txsysid,txonrt,txonqty,txorder,txaftdisc) values('" + taxid + "','2017-07-01','1900-01-01','" + taxnm + "','2.5','2.5','" + taxsys + "',1,1,'1',1)", GlobalClassSqlSev.Sqlcon);
                            oCmd.ExecuteNonQuery();
                            oCmd = new SqlCommand("insert into taxinfo(taxid,frmdt,todt,taxname,taxrt,taxcalcrt,txsysid,txonrt,txonqty,txorder,txaftdisc) values('" + taxid + "','2017-07-01','1900-01-01','" + taxnm + "','2.5','2.5','" + taxsys + "',1,1,'2',1)", GlobalClassSqlSev.Sqlcon);
                            oCmd.ExecuteNonQuery();
                            oCmd = new SqlCommand("insert into taxinfo(taxid,frmdt,todt,taxname,taxrt,taxcalcrt,txsysid,txonrt,txonqty,txorder,txaftdisc) values('" + taxid + "','2017-07-01','1900-01-01','" + taxnm + "','5','5','" + taxsys + "',1,1,'3',1)", GlobalClassSqlSev.Sqlcon);
                            oCmd.ExecuteNonQuery();
                        }
                        else if (taxnm == "12% GST")
                        {
                            oCmd = new SqlCommand("insert into taxinfo(taxid,frmdt,todt,taxname,taxrt,taxcalcrt,txsysid,txonrt,txonqty,txorder,txaftdisc) values('" + taxid + "','2017-07-01','1900-01-01','" + taxnm + "','6','6','" + taxsys + "',1,1,'1',1)", GlobalClassSqlSev.Sqlcon);
                            oCmd.ExecuteNonQuery();
                            oCmd = new SqlCommand("insert into taxinfo(taxid,frmdt,todt,taxname,taxrt,taxcalcrt,txsysid,txonrt,txonqty,txorder,txaftdisc) values('" + taxid + "','2017-07-01','1900-01-01','" + taxnm + "','6','6','" + taxsys + "',1,1,'2',1)", GlobalClassSqlSev.Sqlcon);
                            oCmd.ExecuteNonQuery();
                            oCmd = new SqlCommand("insert into taxinfo(taxid,frmdt,todt,taxname,taxrt,taxcalcrt,txsysid,txonrt,txonqty,txorder,txaftdisc) values('" + taxid + "','2017-07-01','1900-01-01','" + taxnm + "','12','12','" + taxsys + "',1,1,'3',1)", GlobalClassSqlSev.Sqlcon);
                            oCmd.ExecuteNonQuery();
                        }
                        else if (taxnm == "3% GST")
                        {
                            oCmd = new SqlCommand("insert into taxinfo(taxid,frmdt,todt,taxname,taxrt,taxcalcrt,txsysid,txonrt,txonqty,txorder,txaftdisc) values('" + taxid + "','2017-07-01','1900-01-01','" + taxnm + "','1.5','1.5','" + taxsys + "',1,1,'1',1)", GlobalClassSqlSev.Sqlcon);
                            oCmd.ExecuteNonQuery();
                            oCmd = new SqlCommand("insert into taxinfo(taxid,frmdt,todt,taxname,taxrt,taxcalcrt,txsysid,txonrt,txonqty,txorder,txaftdisc) values('" + taxid + "','2017-07-01','1900-01-01','" + taxnm + "','1.5','1.5','" + taxsys + "',1,1,'2',1)", GlobalClassSqlSev.Sqlcon);
                            oCmd.ExecuteNonQuery();
                            oCmd = new SqlCommand("insert into taxinfo(taxid,frmdt,todt,taxname,taxrt,taxcalcrt,txsysid,txonrt,txonqty,txorder,txaftdisc) values('" + taxid + "','2017-07-01','1900-01-01','" + taxnm + "','3','3','" + taxsys + "',1,1,'3',1)", GlobalClassSqlSev.Sqlcon);
                            oCmd.ExecuteNonQuery();
                        }
                        else if (taxnm == "18% GST")
                        {
                            oCmd = new SqlCommand("insert into taxinfo(taxid,frmdt,todt,taxname,taxrt,taxcalcrt,txsysid,txonrt,txonqty,txorder,txaftdisc) values('" + taxid + "','2017-07-01','1900-01-01','" + taxnm + "','9','9','" + taxsys + "',1,1,'1',1)", GlobalClassSqlSev.Sqlcon);
                            oCmd.ExecuteNonQuery();
                            oCmd = new SqlCommand("insert into taxinfo(taxid,frmdt,todt,taxname,taxrt,taxcalcrt,txsysid,txonrt,txonqty,txorder,txaftdisc) values('" + taxid + "','2017-07-01','1900-01-01','" + taxnm + "','9','9','" + taxsys + "',1,1,'2',1)", GlobalClassSqlSev.Sqlcon);
                            oCmd.ExecuteNonQuery();
                            oCmd = new SqlCommand("insert into taxinfo(taxid,frmdt,todt,taxname,taxrt,taxcalcrt,txsysid,txonrt,txonqty,txorder,txaftdisc) values('" + taxid + "','2017-07-01','1900-01-01','" + taxnm + "','18','18','" + taxsys + "',1,1,'3',1)", GlobalClassSqlSev.Sqlcon);
                            oCmd.ExecuteNonQuery();
                        }
                        else if (taxnm == "28% GST")
                        {
                            oCmd = new SqlCommand("insert into taxinfo(taxid,frmdt,todt,taxname,taxrt,taxcalcrt,txsysid,txonrt,txonqty,txorder,txaftdisc) values('" + taxid + "','2017-07-01','1900-01-01','" + taxnm + "','14','14','" + taxsys + "',1,1,'1',1)", GlobalClassSqlSev.Sqlcon);
                            oCmd.ExecuteNonQuery();
                            oCmd = new SqlCommand("insert into taxinfo(taxid,frmdt,todt,taxname,taxrt,taxcalcrt,txsysid,txonrt,txonqty,txorder,txaftdisc) values('" + taxid + "','2017-07-01','1900-01-01','" + taxnm + "','14','14','" + taxsys + "',1,1,'2',1)", GlobalClassSqlSev.Sqlcon);
                            oCmd.ExecuteNonQuery();
                            oCmd = new SqlCommand("insert into taxinfo(taxid,frmdt,todt,taxname,taxrt,taxcalcrt,txsysid,txonrt,txonqty,txorder,txaftdisc) values('" + taxid + "','2017-07-01','1900-01-01','" + taxnm + "','28','28','" + taxsys + "',1,1,'3',1)", GlobalClassSqlSev.Sqlcon);
                            oCmd.ExecuteNonQuery();
                        }
                        else if (taxnm == "TAX FREE")
                        {
                            oCmd = new SqlCommand("insert into taxinfo(taxid,frmdt,todt,taxname,taxrt,taxcalcrt,txsysid,txonrt,txonqty,txorder,txaftdisc) values('" + taxid + "','2017-07-01','1900-01-01','" + taxnm + "','0','0','" + taxsys + "',1,1,'1',1)", GlobalClassSqlSev.Sqlcon);
                            oCmd.ExecuteNonQuery();
                            oCmd = new SqlCommand("insert into taxinfo(taxid,frmdt,todt,taxname,taxrt,taxcalcrt,txsysid,txonrt,txonqty,txorder,txaftdisc) values('" + taxid + "','2017-07-01','1900-01-01','" + taxnm + "','0','0','" + taxsys + "',1,1,'2',1)", GlobalClassSqlSev.Sqlcon);
                            oCmd.ExecuteNonQuery();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Double-clicking the Tax Header label shows or hides the Merge Tax Groups label, whose
        /// double-click starts the merge.
        /// </summary>
        private void labelX2_DoubleClick(object sender, EventArgs e)
        {
            if (lblMrgTaxGrp.Visible == false)
            {
                lblMrgTaxGrp.Visible = true;
            }
            else
            {
                lblMrgTaxGrp.Visible = false;
            }
        }
    }
}
