/*
 * Runs the list-and-detail side of the bank entry form: opening a listed entry into the edit
 * controls, deleting it, filtering and printing the list, and uploading local bank rows to a
 * server. A double click on dgvX1 stores the row's slmid, Ide and fn_sysid in form fields and
 * GlobalClass. It then fills the detail controls either by a slid query or through dispBank by
 * ide, and brnDelete_Click later reads those same fields to pick its delete. BankUpload runs on a
 * worker thread behind a modal progress dialog and reaches the controls only through Invoke. Every
 * query here is limited to branch GlobalClass.GlobalBrID and vctype 8.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System.Globalization;
using System.Threading;
using Ionic.Zip;
using System.IO;
using System.Net;
using System.Data;
using System.Drawing;

namespace Fenlevio.Entry
{
    public partial class bankentry : Form
    {
        #region GridView-tab key
        /// <summary>
        /// Opens the double-clicked list row in the detail panel. The row's slmid, Ide and fn_sysid
        /// go into slidGlobal, IdeGlobal and Fn_sysidGlobal, and Ide and fn_sysid are also copied
        /// into GlobalClass fields. The delete handler later reads these values.
        /// </summary>
        private void dgvX1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // The panels are switched before the row check, so a header double click still hides
            // the list and shows the details without loading anything.
            panelDetails.Visible = true;
            panel4.Visible = false;
            panel4.Dock = DockStyle.Fill;
            dgvX1.Visible = false;
            dgvX1.BringToFront();
            MskDate1.Focus();
            // Focus is set to MskDate1 and then to txtSrchX, so the second call decides where
            // focus ends.
            txtSrchX.Focus();
            BtnVisible();
            // RowIndex is -1 for a header cell, and that case skips loading.
            if (dgvX1.Rows.Count > 0 && e.RowIndex >= 0)
            {
                int SlNo = e.RowIndex;
                // ToString on a DBNull cell gives an empty string, and brnDelete_Click tests
                // slidGlobal for an empty string.
                slidGlobal = dgvX1.Rows[SlNo].Cells["slmid"].Value.ToString();
                IdeGlobal = dgvX1.Rows[SlNo].Cells["Ide"].Value.ToString();
                Fn_sysidGlobal = dgvX1.Rows[SlNo].Cells["fn_sysid"].Value.ToString();
                panelBottom.Text = "";
                GlobalClass.banksysno = dgvX1.Rows[SlNo].Cells["Ide"].Value.ToString();
                GlobalClass.DueBillPageSysId = dgvX1.Rows[SlNo].Cells["fn_sysid"].Value.ToString();
                DataTable dt = new DataTable();
                SqlDataAdapter da;
                // An Ide of "0" selects a lookup by slid. Any other Ide goes through dispBank,
                // which looks the entry up by ide.
                if (IdeGlobal == "0")
                {
                    // Style 103 turns bildt into dd/mm/yyyy text, and GlobalClass.Formats must
                    // accept that shape for ParseExact below. Here cramt is the deposit and dramt
                    // the withdrawal.
                    da = new SqlDataAdapter("select convert(nvarchar(20), bildt,103) as Date,voucherno ,fname as Name ,Town,cramt as deposite,dramt as Withdraw,Bankchar,Remarks,sysno,slid,fintran.fn_sysid,bankid,sys from fintran,fmaster where fintran.fn_sysid=fmaster.fn_sysid and fintran.brnid=" + GlobalClass.GlobalBrID + " and fintran.vctype=8 and fintran.slid =@slid  order by bildt, slid", GlobalClassSqlSev.Sqlcon);
                    da.SelectCommand.Parameters.AddWithValue("@slid", slidGlobal);
                    da.Fill(dt);
                    // When no row matches, the controls keep whatever values they already hold.
                    if (dt.Rows.Count > 0)
                    {
                        MskDate1.Value = DateTime.ParseExact(dt.Rows[0]["Date"].ToString(), GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
                        lblSysno.Text = dt.Rows[0]["sys"].ToString();
                        txtVchNo.Text = dt.Rows[0]["voucherno"].ToString();
                        txtFname.Text = dt.Rows[0]["Name"].ToString();
                        dblDeposite.Value = Convert.ToDouble(dt.Rows[0]["deposite"]);
                        GlobalClass.DueBillPageBAmount = dt.Rows[0]["deposite"].ToString();
                        dblWithdraw.Value = Convert.ToDouble(dt.Rows[0]["Withdraw"]);
                        txtremarks.Text = dt.Rows[0]["Remarks"].ToString();
                        dbBnkChrg.Value = Convert.ToDouble(dt.Rows[0]["Bankchar"]);
                        cmbType.SelectedValue = dt.Rows[0]["bankid"].ToString();

                        // Scans the party grid for the first row whose fname equals the loaded
                        // name and makes it current. This keeps the party selection in step with
                        // the loaded entry.
                        for (int Index1 = 0; Index1 < DgvParty.Rows.Count; Index1++)
                        {
                            if (DgvParty.Rows[Index1].Cells["fname"].Value.ToString() == dt.Rows[0].ItemArray[dt.Columns.IndexOf("Name")].ToString())
                            {
                                DgvParty.CurrentCell = DgvParty.Rows[Index1].Cells["fname"];
                                break;
                            }
                        }
                    }
                }
                else
                {
                    // dispBank fills every field first. The query after it reads only rows with a
                    // non-zero bankid and overwrites cmbType and lblSysno, so lblSysno then shows
                    // compstate instead of sys.
                    dispBank(GlobalClass.GlobalBrID, IdeGlobal);
                    dt = new DataTable();
                    da = new SqlDataAdapter("select bankid,compstate from fintran,fmaster where fintran.fn_sysid=fmaster.fn_sysid and fintran.brnid=" + GlobalClass.GlobalBrID + " and fintran.vctype=8 and fintran.ide=@ide and bankid <> 0", GlobalClassSqlSev.Sqlcon);
                    da.SelectCommand.Parameters.AddWithValue("@ide", IdeGlobal);
                    da.Fill(dt);
                    if (dt.Rows.Count > 0)
                    {
                        cmbType.SelectedValue = dt.Rows[0]["bankid"].ToString();
                        lblSysno.Text = dt.Rows[0]["Compstate"].ToString();
                    }
                }
            }
            // The visibility settings are applied again after loading, whichever branch ran.
            dgvX1.Visible = false;
            panelDetails.Visible = true;
            panel3.Visible = true;
            FindVisible();
            flg = 1;
            CheckBank(dtLBank);
        }

        /// <summary>
        /// When the list grid is hidden, this makes sure the detail panel shows. If the party popup
        /// grid is open, it is closed and focus goes back to txtFname.
        /// </summary>
        private void FindVisible()
        {
            if (!dgvX1.Visible)
            {
                panel4.Visible = false;
                panelDetails.Visible = true;
            }
            if (DgvParty.Visible)
            {
                txtFname.Focus();
                DgvParty.Visible = false;
            }
        }

        /// <summary>
        /// Loads the entry with the given ide into the detail controls and sets Fn_sysidGlobal from
        /// it. Both the double-click handler and VisibleChanged call it.
        /// </summary>
        public void dispBank(int brnid, String IdeGlobal)
        {
            // Ordering by bildt makes row 0 the earliest-dated line when several fintran rows
            // share the ide. nvarchar(10) exactly fits the ten characters of a style 103 date.
            string Str9 = "select Convert(nvarchar(10),bildt,103) as Date ,voucherno ,fname as Name ,Town, cramt as Deposite,dramt as Withdraw,BankChar,Remarks,sysno,ide,fintran.fn_sysid,Bankid,sys from fintran," +
                 "fmaster where fintran.fn_sysid=fmaster.fn_sysid and fintran.brnid=" + GlobalClass.GlobalBrID + " and fintran.vctype=8 and fintran.ide =@ide  order by bildt";

            string[] filedNames9 = { "Date", "voucherno", "Name", "Town", "Deposite", "Withdraw", "BankChar", "Remarks", "sysno", "ide", "fn_sysid", "BankId","sys" };

            DataTable dtDisp1 = new DataTable();
            SqlDataAdapter da19 = new SqlDataAdapter(Str9, GlobalClassSqlSev.Sqlcon);
            // A null IdeGlobal is sent as an empty string, because SqlClient does not send a
            // parameter whose value is null.
            da19.SelectCommand.Parameters.AddWithValue("@ide", IdeGlobal ?? "");
            da19.Fill(dtDisp1);
            if (dtDisp1.Rows.Count > 0)
            {
                // ItemArray[Columns.IndexOf(name)] reads the column by name; it is the same value
                // as indexing the row by that name.
                MskDate1.Value = DateTime.ParseExact(dtDisp1.Rows[0].ItemArray[dtDisp1.Columns.IndexOf("Date")].ToString(), GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
                txtVchNo.Text = dtDisp1.Rows[0].ItemArray[dtDisp1.Columns.IndexOf("voucherno")].ToString();
                lblSysno.Text = dtDisp1.Rows[0].ItemArray[dtDisp1.Columns.IndexOf("sys")].ToString();
                txtFname.Text = dtDisp1.Rows[0].ItemArray[dtDisp1.Columns.IndexOf("Name")].ToString();
                dblDeposite.Value = Convert.ToDouble(dtDisp1.Rows[0].ItemArray[dtDisp1.Columns.IndexOf("Deposite")]);
                GlobalClass.DueBillPageBAmount = dtDisp1.Rows[0].ItemArray[dtDisp1.Columns.IndexOf("Deposite")].ToString();
                dblWithdraw.Value = Convert.ToDouble(dtDisp1.Rows[0].ItemArray[dtDisp1.Columns.IndexOf("Withdraw")]);
                dbBnkChrg.Value = Convert.ToDouble(dtDisp1.Rows[0].ItemArray[dtDisp1.Columns.IndexOf("BankChar")]);
                txtremarks.Text = dtDisp1.Rows[0].ItemArray[dtDisp1.Columns.IndexOf("Remarks")].ToString();
                cmbType.SelectedValue = dtDisp1.Rows[0].ItemArray[dtDisp1.Columns.IndexOf("Bankid")].ToString();

                for (int Index1 = 0; Index1 < DgvParty.Rows.Count; Index1++)
                {
                    if (DgvParty.Rows[Index1].Cells["fname"].Value.ToString() == dtDisp1.Rows[0].ItemArray[dtDisp1.Columns.IndexOf("Name")].ToString())
                    {
                        DgvParty.CurrentCell = DgvParty.Rows[Index1].Cells["fname"];
                        break;
                    }
                }
                // Fn_sysidGlobal changes only when a row was found. An unknown ide leaves both it
                // and the controls untouched.
                Fn_sysidGlobal = dtDisp1.Rows[0].ItemArray[dtDisp1.Columns.IndexOf("fn_sysid")].ToString();
            }
        }

        /// <summary>
        /// Clears the form, then loads the entry with the given slid for the given branch and
        /// accounting year. The query only runs when the list grid has rows; with an empty grid, dt
        /// stays empty and the form stays cleared.
        /// </summary>
        private void disp_bankentry(int brnid, String slid, int acyear)
        {
            Clear();
            DataTable dt = new DataTable();
            if (dgvX1.Rows.Count > 0)
            {

                // The aliases 'Voucher No' and 'Bank Charges' contain spaces, and the code below
                // reads them back under exactly those names.
                SqlDataAdapter da1 = new SqlDataAdapter("select convert(nvarchar(20), bildt,103) as Date,voucherno as 'Voucher No',fname as Name,Town,BankChar as 'Bank Charges',dramt as Withdraw,cramt as Deposite,disamnt as Discount,Remarks,slid,Bankid,fintran.fn_sysid,sys from fintran,fmaster where fintran.vctype=8 and fintran.fn_sysid=fmaster.fn_sysid and fintran.brnid='" + brnid + "' and fintran.acyear ='" + acyear + "' and fintran.slid =@slid", GlobalClassSqlSev.Sqlcon);
                da1.SelectCommand.Parameters.AddWithValue("@slid", slid ?? "");
                da1.Fill(dt);
            }
            if (dt.Rows.Count > 0)
            {
                MskDate1.Value = DateTime.ParseExact(dt.Rows[0]["Date"].ToString(), GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
                txtFname.Text = dt.Rows[0]["Name"].ToString();
                LblXAdd1.Text = dt.Rows[0]["Town"].ToString();
                dbBnkChrg.Value = Convert.ToDouble(dt.Rows[0]["Bank Charges"].ToString());
                dblDeposite.Value = Convert.ToDouble(dt.Rows[0]["Deposite"].ToString());
                dblWithdraw.Value = Convert.ToDouble(dt.Rows[0]["Withdraw"].ToString());
                txtremarks.Text = dt.Rows[0]["Remarks"].ToString();
                txtVchNo.Text = dt.Rows[0]["Voucher No"].ToString();
                lblSysno.Text = dt.Rows[0]["sys"].ToString();
                cmbType.SelectedValue = dt.Rows[0]["Bankid"].ToString();
                Fn_sysidGlobal = dt.Rows[0]["fn_sysid"].ToString();
                // Rebinding DgvParty to FnameAll before the search makes the loop below run over
                // FnameAll's rows.
                DgvParty.DataSource = FnameAll;
                
                for (int Index1 = 0; Index1 < DgvParty.Rows.Count; Index1++)
                {
                    // The party name is compared against the trimmed txtFname text, not against
                    // the raw column value.
                    if (DgvParty.Rows[Index1].Cells["fname"].Value.ToString() == txtFname.Text.Trim())
                    {
                        DgvParty.CurrentCell = DgvParty.Rows[Index1].Cells["fname"];
                        break;
                    }
                }
                // addflg is reset only when an entry was actually found.
                addflg = 0;
            }
        }
        #endregion

        #region Control
        #region dblWithdraw

        /// <summary>
        /// Deposit and withdraw are mutually exclusive. A positive value in one sets the other to
        /// 0. That 0 fires the other handler, which does nothing because 0 is not greater than 0,
        /// so the two handlers do not loop. Example: typing 500 into withdraw while deposit holds
        /// 200 leaves deposit at 0.
        /// </summary>
        private void dblWithdraw_ValueChanged(object sender, EventArgs e)
        {
            if (dblWithdraw.Value > 0)
            {
                dblDeposite.Value = 0;
            }
        }

        /// <summary>
        /// Mirror of the withdraw handler: a positive deposit zeroes the withdrawal.
        /// </summary>
        private void dblDeposite_ValueChanged(object sender, EventArgs e)
        {
            if (dblDeposite.Value > 0)
            {
                dblWithdraw.Value = 0;
            }
        }
        #endregion

        #region cancel and enter

        /// <summary>
        /// On Enter, a positive withdrawal moves focus to the remarks box; otherwise focus goes to
        /// deposit. With both amounts at 0, Enter moves focus back and forth between the two amount
        /// fields.
        /// </summary>
        private void dblWithdraw_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                if (dblWithdraw.Value > 0)
                {
                    txtremarks.Focus();
                }
                else
                {
                    dblDeposite.Focus();
                }
            }
        }

        /// <summary>
        /// On Enter, a positive deposit jumps straight to the save button and skips the remarks
        /// box; otherwise focus returns to withdraw.
        /// </summary>
        private void dblDeposite_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                if (dblDeposite.Value > 0)
                {
                    BtnSaveNew.Focus();
                }
                else
                {
                    dblWithdraw.Focus();
                }
            }
        }
        #endregion

        /// <summary>
        /// Resets the GST text, FlgDis and the form, shows the detail panel and forgets
        /// Fn_sysidGlobal. It then reloads through DisplyDetails and LoadGstData.
        /// </summary>
        private void BtnCancel_Click(object sender, EventArgs e)
        {
            txtGst.Text = "";
            FlgDis = 0;
            Clear();
            panelDetails.Visible = true;
            panel4.Visible = false;
            panel4.Dock = DockStyle.Fill;
            dgvX1.Visible = false;
            dgvX1.BringToFront();
            dgvX1.BringToFront();
            MskDate1.Focus();
            Fn_sysidGlobal = "";
            DisplyDetails();
            LoadGstData();
        }


        /// <summary>
        /// Part of the Enter chain set up with GlobalClass.navi: voucher number, then bank charges,
        /// then withdraw, then remarks or deposit, then save.
        /// </summary>
        private void dbBnkChrg_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, dblWithdraw);
        }
        #endregion

        #region Entertype

        /// <summary>
        /// The bank type items are rebuilt every time the combo gets focus.
        /// </summary>
        private void cmbType_Enter(object sender, EventArgs e)
        {
            CmbTypeItems();
        }

        private void txtremarks_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, BtnSaveNew);
        }
        #endregion

        /// <summary>
        /// Asks for confirmation and then deletes the loaded entry. When slidGlobal is empty and
        /// IdeGlobal is "0", nothing happens.
        /// </summary>
        private void brnDelete_Click(object sender, EventArgs e)
        {
            FlgDis = 0;
            if (slidGlobal == "" && IdeGlobal == "0")
            {

            }
            else
            {
                // A slid other than "0" takes priority. It deletes branch rows of vctype 8 whose
                // ide and trnsysid both equal that slid.
                if (slidGlobal != "0")
                {
                    if (MessageBox.Show(" Do You Want to Delete ?", "Message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        SqlCommand cmd = new SqlCommand();
                        cmd.Connection = GlobalClassSqlSev.Sqlcon;
                        cmd.CommandText = "delete from fintran where fintran.brnid='" + GlobalClass.GlobalBrID + "' and fintran.ide =@slid and  trnsysid=@slid and vctype=8;";
                        cmd.Parameters.AddWithValue("@slid", slidGlobal ?? "");
                        // ExecuteNonQuery needs GlobalClassSqlSev.Sqlcon to be open already,
                        // because nothing here opens it.
                        cmd.ExecuteNonQuery();
                        Clear();
                    }
                }
                else if (IdeGlobal != "0")
                {
                    if (MessageBox.Show(" Do You Want to Delete ?", "Message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // First deletes the branch rows with this Ide. A second statement then
                        // deletes vctype 8 rows whose trnsysid equals it; that statement has no
                        // branch condition and skips trnsysid '0'.
                        GlobalClass.QueryExec("delete from fintran where fintran.brnid='" + GlobalClass.GlobalBrID + "' and fintran.Ide ='" + IdeGlobal + "';delete from fintran where trnsysid='" + IdeGlobal + "' and vctype=8 and trnsysid <>'0'");
                        Clear();
                    }
                }
            }
        }

        #region MouseEnter and Leave
        /// <summary>
        /// The save button shows as checked while it has focus and unchecked when focus leaves.
        /// </summary>
        private void BtnSaveNew_Enter(object sender, EventArgs e)
        {
            BtnSaveNew.Checked = true;
        }

        private void BtnSaveNew_Leave(object sender, EventArgs e)
        {
            BtnSaveNew.Checked = false;
        }
        #endregion

        /// <summary>
        /// Shows the town of the current party row in LblXAdd1. CurrentRow must be set whenever the
        /// grid has rows.
        /// </summary>
        private void DgvParty_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (DgvParty.Rows.Count > 0)
            {
                LblXAdd1.Text = DgvParty.CurrentRow.Cells["town"].Value.ToString();
            }
        }

        #region DeleteLocalData
        /// <summary>
        /// Removes every vctype 8 row of the current branch from the local fintran table, by
        /// calling Fill on an adapter whose command is a delete. Because a delete returns no result
        /// set, dt gets no rows. BankUpload calls this after the server reports success.
        /// </summary>
        private void DelLocalData()
        {
            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter("delete  from fintran where  fintran.brnid=" + GlobalClass.GlobalBrID + " and fintran.vctype=8", GlobalClassSqlSev.Sqlcon);
            da.Fill(dt);
            panelDetails.Visible = true;
            panel4.Visible = false;
        }
        #endregion

        #region Color Change
        /// <summary>
        /// On any row state change, every list row is repainted: trnsysid "0" gives light yellow
        /// and anything else gives white. The grid must contain a trnsysid column.
        /// </summary>
        private void dgvX1_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            for (int i = 0; i < dgvX1.Rows.Count; i++)
            {
                if (dgvX1.Rows[i].Cells["trnsysid"].Value.ToString() == "0")
                {
                    dgvX1.Rows[i].DefaultCellStyle.BackColor = Color.LightYellow;
                }
                else
                {
                    dgvX1.Rows[i].DefaultCellStyle.BackColor = Color.White;
                }
            }
        }
        #endregion

        #region Find
        /// <summary>
        /// Builds a new filtered view of Bnkdt on every text change. Date, Withdraw and Deposite
        /// match the text anywhere, because it has % on both sides. Name, VoucherNo, Town and
        /// Remarks only match at the start. Example: "12" matches a date text containing 12
        /// anywhere, but only names that begin with 12.
        /// </summary>
        private void txtSrchX_TextChanged(object sender, EventArgs e)
        {
            DataView dv = new DataView(Bnkdt);
            // Single quotes are doubled and wildcard and bracket characters bracketed, so that the
            // typed text stays a valid literal of the RowFilter expression.
            string srch = GlobalClass.EscapeFilterValue(txtSrchX.Text.Trim());
            dv.RowFilter = " CONVERT (date,System.String) LIKE '%" + srch + "%' or Name like '" + srch +
                    "%' or VoucherNo like '" + srch + "%' or Town like '" + srch + "%' " +
                    "  or Remarks like '" + srch + "%'  or CONVERT (Withdraw,System.String) LIKE '%" +
                    srch + "%'  or CONVERT (Deposite,System.String) LIKE '%" + srch + "%'";
            dgvX1.DataSource = dv;

        }

        /// <summary>
        /// Keyboard movement between the search box and the list grid is handled by the shared
        /// GlobalClass Find helpers.
        /// </summary>
        private void txtSrchX_KeyDown(object sender, KeyEventArgs e)
        {
            GlobalClass.Find_TxtBox_KeyDown(sender, e, txtSrchX, dgvX1);
        }

        private void txtSrchX_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.Find_TxtBox_Keypress(sender, e, dgvX1);
        }

        private void dgvX1_KeyDown(object sender, KeyEventArgs e)
        {
            GlobalClass.Find_GridView_KeyDown(sender, e, txtSrchX, dgvX1);
        }
        #endregion

        /// <summary>
        /// VisibleChanged fires on both show and hide. When another form has put an entry id in
        /// GlobalClass.SendIde, that entry is loaded by ide. SendIde and SendVcType are then reset
        /// to 0, so a later visibility change does not load it again.
        /// </summary>
        private void bankentry_VisibleChanged(object sender, EventArgs e)
        {
            if (GlobalClass.SendIde != 0)
            {
                IdeGlobal = GlobalClass.SendIde.ToString();
                dispBank(GlobalClass.GlobalBrID, IdeGlobal);
                dgvX1.Visible = false;
                FindVisible();
                flg = 1;
                GlobalClass.SendIde = 0;
                GlobalClass.SendVcType = 0;
                FlgDis = 1;
            }
        }

        /// <summary>
        /// Opens DueBill modally. The rest of this handler runs only after that dialog has closed.
        /// </summary>
        private void btnPreview_Click(object sender, EventArgs e)
        {
            DueBill frmDB = new DueBill();
            frmDB.ShowDialog();
            frmDB.Text = "";
        }
        #region Right click
        /// <summary>
        /// A right click toggles BtnFind.Checked; other buttons are ignored here.
        /// </summary>
        private void BtnFind_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                if (BtnFind.Checked == false)
                {
                    BtnFind.Checked = true;
                }
                else
                {
                    BtnFind.Checked = false;
                }
            }
        }
        #endregion

        /// <summary>
        /// Updates the row count on key up, after TextChanged has already rebound the filtered
        /// view.
        /// </summary>
        private void txtSrchX_KeyUp(object sender, KeyEventArgs e)
        {
            lblmsg.Text = "Total Row(s) : " + dgvX1.Rows.Count.ToString();
        }

        #region Print Preview (shortcut key : P)
        /// <summary>
        /// Fill adds rows to whatever the table already holds, so the table is cleared first.
        /// Without that, repeated prints would show duplicate rows. The report covers all vctype 8
        /// rows of the branch, whatever the search box holds.
        /// </summary>
        private void btnprint_Click(object sender, EventArgs e)
        {
            Qblds.Tables["BankEntry"].Rows.Clear();
            SqlDataAdapter da = new SqlDataAdapter("select convert(varchar(10),bildt,103) as Date,voucherno as 'VoucherNo',fname as Name ,Town,cramt as Deposite,dramt as Withdraw,Remarks,sysno,fintran.fn_sysid,ide from fintran,fmaster where fintran.fn_sysid=fmaster.fn_sysid and fintran.brnid=" + GlobalClass.GlobalBrID + " and fintran.vctype=8 ", GlobalClassSqlSev.Sqlcon);
            da.Fill(Qblds.Tables["BankEntry"]);
            DataView Dvprint = new DataView(Qblds.Tables["BankEntry"]);

            // The preview opens only when the query returned at least one row.
            if (Dvprint.Table.Rows.Count > 0)
            {
                GlobalClass.PrintPreview(Dvprint, "BankEntry1.rpt");
            }

        }
        #endregion

        #region Right click
        /// <summary>
        /// A right click toggles the button text between "Print Preview" and "&amp;Print"; the
        /// ampersand makes P the Alt mnemonic.
        /// </summary>
        private void btnprint_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                if (btnprint.Text != "Print Preview")
                {
                    btnprint.Text = "Print Preview";
                }
                else
                {
                    btnprint.Text = "&Print";
                }
            }
        }
        #endregion

        #region Next control
        private void txtVchNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, dbBnkChrg);
        }
        #endregion

        #region Data Upload
        /// <summary>
        /// Starts BankUpload on a new thread and then shows the progress dialog modally on the UI
        /// thread. The dialog stays open until the worker closes it through ProgFrmClose.
        /// </summary>
        private void uploadDataToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Do You Want To Upload Local Data", "Upload", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                Thread thr1 = new Thread(new ThreadStart(BankUpload));
                thr1.Start();
                prg1 = new Progress();
                prg1.ShowDialog();

            }
        }
        /// <summary>
        /// Closes the progress dialog. It touches a form, so BankUpload calls it through Invoke.
        /// </summary>
        private void ProgFrmClose()
        {
            prg1.Close();
        }
        /// <summary>
        /// Builds a "~" separated text file from local bank rows, zips it and uploads it. It then
        /// downloads a reply file named after rndnm and reads the result message from it. On the
        /// no-data, web-error and normal endings, it closes the progress dialog through Invoke.
        /// </summary>
        private void BankUpload()
        {
            string[] LocalValues = new string[99999];
            String Locpath = ("UpBankLoc.txt");
            String Serpath = ("UpBankSrv.txt");
            // GlobalClass.DeleteBFW is given the bare file names, before they are turned into full
            // paths.
            GlobalClass.DeleteBFW(Locpath, Serpath);
            string CSTR = GlobalClass.GetMACAddress();
            string AccYr = GlobalClass.GlobalAcYear.ToString();
            System.Random ro = new System.Random();
            int w = ro.Next();
            Locpath = GlobalClass.ActualPathForCsvFile(Locpath);
            // Serpath becomes branch id + "UpBankSrv.txt" + ".zip". For branch 3 it ends in
            // "3UpBankSrv.txt.zip", and the Substring(0, Length - 4) below strips ".zip" to read
            // "3UpBankSrv.txt".
            Serpath = GlobalClass.ActualPathForCsvFile(GlobalClass.GlobalBrID + Serpath + ".zip");
            // rndnm joins the branch, the machine abbreviation, the current date-time text and a
            // random number. It is sent with every row as RandomNo and also names the reply file
            // to download.
            string rndnm = GlobalClass.GlobalBrID + GlobalClass.GlobalMacAbr + GlobalClass.CurrentDateTime() + w.ToString();
            String ServerFile = rndnm + ".txt.zip";



            //------UpBLSysinfo
            string UptBLVchCountName = "VchCounter";
            // For each distinct local VchCounter of BANKENTRY in this branch and year, an update
            // statement carrying that value is built. It is stored in LocalValues as a "~" record
            // that starts with SrvUpdSysinfo, followed by the field name list.
            string UpqBLSysInfo = "select distinct VchCounter from sysinfo where  brnid='" + GlobalClass.GlobalBrID + "' and vchname ='BANKENTRY' and acyear='" + GlobalClass.GlobalAcYear + "' ";
            DataTable UpShBLSysInfo = new DataTable();
            SqlDataAdapter UpdaBLSysinfo = new SqlDataAdapter(UpqBLSysInfo, GlobalClassSqlSev.Sqlcon);
            UpdaBLSysinfo.Fill(UpShBLSysInfo);
            for (int i = 0; i < UpShBLSysInfo.Rows.Count; i++)
            {
                string UpqBLSysInfoXc = "update sysinfo set VchCounter='" + UpShBLSysInfo.Rows[i][0].ToString().Trim() + "' where brnid='"
                    + GlobalClass.GlobalBrID + "' and vchname ='BANKENTRY' and acyear='" + GlobalClass.GlobalAcYear + "'";
                LocalValues[i] = "SrvUpdSysinfo~" + UptBLVchCountName + "~" + UpqBLSysInfoXc + "~Vctype~BillDt~Fn_Sysid~VoucherNo~Remarks~AcYear~Branchid~Cadr~Cacr~DisAmnt~UsrId~Slid~RndNumber~BankId~BankChar~compstate~fdate~duedt~cramt~dramt~sys";
            }

            //-------UPBLFintran
            DataTable UpBLFintrandt = new DataTable();
            // Selects every vctype 8 row of the branch, ordered by slid. Dates use style 101
            // (mm/dd/yyyy), and each row is tagged with 'SrvInsFintran' and the RandomNo.
            SqlDataAdapter UpBLFinda = new SqlDataAdapter("select 'SrvInsFintran' as ChkStatus ,sysno,stype,fintran.vctype,convert(varchar(10),bildt,101) as Date, fintran.fn_sysid,voucherno as 'Voucher No',Remarks,Fintran.acyear,fintran.Brnid,cadr as Debit," +
                " cacr as Amount,Disamnt as Discount,fintran.usrid,fintran.slid,'" + rndnm + "' as  RandomNo,fintran.Bankid,fintran.BankChar,fintran.compstate,convert(varchar(10),fintran.fdate,101) as fdate,convert(varchar(10),fintran.duedt,101) as duedt,cramt,dramt,sys from fintran,fmaster where fintran.fn_sysid=fmaster.fn_sysid and fintran.brnid=" + GlobalClass.GlobalBrID + " and fintran.vctype=8  order by slid", GlobalClassSqlSev.Sqlcon);
            UpBLFinda.Fill(UpBLFintrandt);
            // With no rows there is nothing to send, so the progress dialog is closed and no
            // file is uploaded.
            if (UpBLFintrandt.Rows.Count > 0)
            {
                // DtToTxtFile1 writes the rows to UpldBankLoc.txt, together with the LocalValues
                // records.
                GlobalClass.DtToTxtFile1(UpBLFintrandt, "UpldBankLoc.txt", LocalValues);
            }
            else
            {
                this.Invoke(new MyDelegate(ProgFrmClose));
                return;
            }
          

            // Compress creates the .zip next to the text file, and that .zip path is the one
            // passed to UploadFile.
            System.IO.FileInfo file = new System.IO.FileInfo(GlobalClass.ActualPathForCsvFile("UpldBankLoc.txt"));
            GlobalClass.Compress(file);

            //---------To Upload File
            System.Net.WebClient wes = new System.Net.WebClient();
            try
            {
                // Only WebException is caught. The dialog is closed through Invoke before the
                // error message is shown.
                wes.UploadFile(GlobalClass.FenlevioPath + "/TextFiles/Tax/UploadBankEntry.aspx", GlobalClass.ActualPathForCsvFile("UpldBankLoc.txt") + ".zip");

                //---------To Down Load File
                wes.DownloadFile(GlobalClass.FenlevioPath + ('/') + "csv" + "/" + ServerFile, Serpath);
            }
            catch (WebException ex)
            {
                this.Invoke(new MyDelegate(ProgFrmClose));
                MessageBox.Show(ex.Message + "\nData Uploading Error", "Error Message");
                return;
            }

            System.IO.FileInfo Dcompfil = new System.IO.FileInfo(Serpath);
            // The downloaded zip is unpacked and then parsed with "~" as separator into columns M
            // and RtnMessage.
            GlobalClass.Decompress(Dcompfil);

            //------To Read File
            DataTable dt = new DataTable();
            String[] Prim2 = { "M", "RtnMessage" };
            dt = GlobalClass.ReadFile(Serpath.Substring(0, Serpath.Length - 4), "~", Prim2);
            // Only the exact text "Successfully Data Uploaded" counts as success; any other
            // message is shown. An empty reply shows nothing and only closes the dialog.
            if (dt.Rows.Count > 0)
            {
                string ccccc = dt.Rows[0].ItemArray[dt.Columns.IndexOf(Prim2[1])].ToString();
                if (ccccc != "Successfully Data Uploaded")
                {
                    MessageBox.Show(dt.Rows[0].ItemArray[dt.Columns.IndexOf(Prim2[1])].ToString() + "\nData Uploading Error", "Error Message");
                }
                else if (ccccc == "Successfully Data Uploaded")
                {
                    // On success, the form is cleared and the work files are removed. The local
                    // vctype 8 rows are deleted, and GlbCnt is moved into vchcounter and reset to
                    // 0.
                    this.Invoke(new MyDelegate(Clear));
                    GlobalClass.DeleteAFW(Locpath, Serpath, ServerFile);
                    this.Invoke(new MyDelegate(DelLocalData));
                    vchcounter = GlobalClass.GlbCnt.ToString();
                    GlobalClass.GlbCnt = 0;
                }
            }
            this.Invoke(new MyDelegate(ProgFrmClose));
        }
        /// <summary>
        /// Fills the form from row Indx of dvbank, which must be a valid index. It then calls
        /// dispBank with that row's ide, which overwrites most of the same fields. Finally it sets
        /// cmbType and lblSysno from the earliest fintran row with that ide.
        /// </summary>
        private void DataFetch(int Indx)
        {
            MskDate1.Value = DateTime.ParseExact(dvbank[Indx]["Date"].ToString(), GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            lblSysno.Text = dvbank[Indx]["compstate"].ToString();
            txtVchNo.Text = dvbank[Indx]["voucherno"].ToString();
            txtFname.Text = dvbank[Indx]["Name"].ToString();
            dblDeposite.Value = Convert.ToDouble(dvbank[Indx]["deposite"]);
            GlobalClass.DueBillPageBAmount = dvbank[Indx]["deposite"].ToString();
            dblWithdraw.Value = Convert.ToDouble(dvbank[Indx]["Withdraw"]);
            txtremarks.Text = dvbank[Indx]["Remarks"].ToString();
            cmbType.SelectedValue = dvbank[Indx]["ide"].ToString();
            IdeGlobal = dvbank[Indx]["ide"].ToString();
            for (int Index1 = 0; Index1 < DgvParty.Rows.Count; Index1++)
            {
                if (DgvParty.Rows[Index1].Cells["fname"].Value.ToString() == dvbank[Indx]["Name"].ToString())
                {
                    DgvParty.CurrentCell = DgvParty.Rows[Index1].Cells["fname"];
                    break;
                }
            }
            dispBank(GlobalClass.GlobalBrID, IdeGlobal);
            DataTable dt = new DataTable();
            // Unlike the double-click query, this one does not exclude bankid 0, and it orders by
            // bildt so row 0 is the earliest line.
            SqlDataAdapter da = new SqlDataAdapter("select bankid,compstate from fintran,fmaster where fintran.fn_sysid=fmaster.fn_sysid and fintran.brnid=" + GlobalClass.GlobalBrID + " and fintran.vctype=8 and fintran.ide=@ide and vctype=8 order by bildt", GlobalClassSqlSev.Sqlcon);
            da.SelectCommand.Parameters.AddWithValue("@ide", IdeGlobal);
            da.Fill(dt);
            if (dt.Rows.Count > 0)
            {
                cmbType.SelectedValue = dt.Rows[0]["bankid"].ToString();
                lblSysno.Text = dt.Rows[0]["Compstate"].ToString();
            }
        }
        #endregion
        #region Gridnavigation
        /// <summary>
        /// Makes the "Name" cell of RowIndex current and focuses the grid. RowIndex must be between
        /// 0 and Rows.Count - 1, and the grid needs a "Name" column.
        /// </summary>
        private void GridNavigation(DataGridView GridViewName, int RowIndex)
        {
            if (GridViewName.Rows.Count > 0)
            {

                GridViewName.CurrentCell = GridViewName.Rows[RowIndex].Cells["Name"];
                GridViewName.Focus();
            }
        }
        #endregion
    }
}
