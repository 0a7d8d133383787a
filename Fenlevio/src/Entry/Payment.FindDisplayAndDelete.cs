/*
 * Lists the branch's payment vouchers (fintran rows with vctype 19) for the current account year
 * and a date range, and narrows the list as the user types. A voucher is loaded into the entry
 * fields either by double-clicking the list or when another form puts its ide in
 * GlobalClass.SendIde, and the loaded voucher can be deleted. A salesman picker runs alongside: a
 * popup grid filtered by typed text, moved with arrow and page keys, and a small panel that
 * inserts or renames salesmen. dvfilter is built by FindDataLocal and read by datafetch and
 * txtSrchX_TextChanged, so a search must run first. IdeGlobal holds the loaded voucher's ide and
 * gates deletion, slmidGlobal carries the chosen salesman, and FlgSM picks insert or update.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using Excel = Microsoft.Office.Interop.Excel;
using System.Globalization;
using Fenlevio.Entry;

namespace Fenlevio.Entry
{
    public partial class Payment :Form
    {
        
        /// <summary>
        /// Runs the dated query into a new dtPayment, wraps it in dvfilter filtered by the text in
        /// txtSrchX, binds that to dgvX1, and returns true only if at least one row passes the
        /// filter.
        /// </summary>
        private bool FindDataLocal(string find)
        {
            // Both bounds are sent as text and compared inclusively against bildt, so a one-day
            // range needs equal from and to dates.
            string Date1 = GlobalClass.YYYY_MM_DD(MskFDt);
            string Date2 = GlobalClass.YYYY_MM_DD(MskTDt);
            bool FrmDt = false;

            dgvX1.DataSource = null;
            dtPayment = new DataTable();

            // Date is returned as dd/mm/yyyy text (style 103), which the row filter and
            // datafetch's ParseExact work on. Amount is dramt unless that is zero, then cadr,
            // rounded to 2 places: dramt 0 and cadr 1250.456 show 1250.46. The bnk subquery
            // supplies the Type name and acts as an inner join, so a row whose bankid is not a
            // branch account outside grpid 14 is left out. The left join keeps vouchers that have
            // no salesman. Newest dates come first.
            string str12 = "select  convert (nvarchar(10), bildt,103) as Date,sys as 'SystemNo', voucherno as 'VoucherNo',rtrim(fname) as Name ,rtrim(Town) Town,SalesMan,disamnt as Discount, CASE WHEN dramt = 0 THEN round(cadr,2)  ELSE round(dramt,2) end as 'Amount',Remarks,sysno,fintran.fn_sysid,ide,bankid, Type from fintran left join SalesMan on fintran.slmid=SalesMan.slmid,fmaster,(select fname as Type, fn_sysid as fnBnkid from fmaster where grpid <> 14 and brnid = " + GlobalClass.GlobalBrID + ") bnk where ACYEAR = '" + GlobalClass.GlobalAcYear + "' and fintran.fn_sysid=fmaster.fn_sysid and fintran.bankid = bnk.fnBnkid and fintran.brnid=" + GlobalClass.GlobalBrID + " and fintran.vctype=19 and sys is not null and bildt >= '" + Date1 + "' and bildt <= '" + Date2 + "'  order by  bildt  desc";

            SqlDataAdapter da = new SqlDataAdapter(str12, GlobalClassSqlSev.Sqlcon);
            GlobalClass.GlobalQry = str12;
            da.Fill(dtPayment);

            dvfilter = new DataView(dtPayment);
            string findText = GlobalClass.EscapeFilterValue(txtSrchX.Text.Trim());
            // Date, Discount and Amount match the text anywhere, and the other columns only as a
            // prefix. Typing "12" matches the date 01/12/2023 and the amount 1200, but only names
            // starting with "12". Empty text makes Date LIKE '%%', which keeps every row that has
            // a date.
            dvfilter.RowFilter = " Date LIKE '%" + findText + "%' or Name like '" + findText + "%' or SystemNo like '" + findText + "%' or VoucherNo like '" + findText + "%' or Town like '" + findText + "%'  or SalesMan like '" + findText + "%' or Remarks like '" + findText + "%'  or CONVERT (Discount,System.String) LIKE '%" + findText + "%'  or CONVERT (Amount,System.String) LIKE '%" + findText + "%'";
            GlobalClass.GlobalQry = str12;

            dgvX1.DataSource = dvfilter;

            // Styling is applied only when rows pass the filter. With no match, the headers are
            // hidden so the grid looks empty.
            if (dvfilter.Count > 0)
            {
                FindGridStyle();
                FrmDt = true;
                StatusMsg();
            }
            else
            {
                dgvX1.ColumnHeadersVisible = false;
            }
            return FrmDt;
        }

        /// <summary>
        /// Aligns the visible columns, hides Remarks and the id columns (fn_sysid, ide, sysno,
        /// bankid), and lets Remarks take the remaining width. Resetting IdeGlobal to "0" means
        /// that, after a new search, no voucher counts as loaded until a row is picked, which keeps
        /// brnDelete from acting.
        /// </summary>
        private void FindGridStyle()
        {
            
           dgvX1.ColumnHeadersVisible = true;
           dgvX1.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
           dgvX1.Columns["SystemNo"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
           dgvX1.Columns["VoucherNo"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
           dgvX1.Columns["Town"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
           dgvX1.Columns["Discount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
           dgvX1.Columns["Remarks"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
           dgvX1.Columns["Amount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
           
           dgvX1.Columns["Date"].Visible = true;
           dgvX1.Columns["Remarks"].Visible = false;

           dgvX1.Columns["fn_sysid"].Visible = false;
           dgvX1.Columns["Ide"].Visible = false;
           dgvX1.Columns["sysno"].Visible = false;
           dgvX1.Columns["bankid"].Visible = false;

           dgvX1.Columns["Remarks"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
           IdeGlobal = "0";
        }
        /// <summary>
        /// Indx is a row position in dvfilter. It matches the grid row index because dgvX1 is bound
        /// to that same view, so filtering does not shift the two apart.
        /// </summary>
        private void datafetch(int Indx)
        {
            // The dd/mm/yyyy text from the query is parsed back with GlobalClass.Formats, so those
            // formats must accept that layout.
            MskDate1.Value = DateTime.ParseExact(dvfilter[Indx]["Date"].ToString(), GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            lblSysno.Text = dvfilter[Indx]["SystemNo"].ToString();
            txtVchNo.Text = dvfilter[Indx]["voucherno"].ToString();
            txtFname.Text = dvfilter[Indx]["Name"].ToString();
            dbDisc.Value = Convert.ToDouble(dvfilter[Indx]["Discount"]);
            txtremarks.Text = dvfilter[Indx]["Remarks"].ToString();
            // The bankid text is looked up in the combo's list as its value column's type, so it
            // selects the account of that id.
            cmbType.SelectedValue = dvfilter[Indx]["bankid"].ToString();
            // This is the dramt-or-cadr Amount chosen in the query, not the raw dramt.
            dblPayment.Value = Convert.ToDouble(dvfilter[Indx]["Amount"]);
            txtSalesMan.Text = dvfilter[Indx]["salesman"].ToString();

            // This keeps the party account of the picked voucher. dispPayment later uses it to
            // place the party grid.
            Fn_sysidGlobal = dvfilter[Indx]["fn_sysid"].ToString();
        }

        /// <summary>
        /// Loads the double-clicked row. The ide is stored first so delete can act on it, then
        /// datafetch fills the fields from the view. The entry panels replace the list, and
        /// DisplyDetails runs with flg set to 0.
        /// </summary>
        private void dgvX1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            int Indx = e.RowIndex;
            IdeGlobal = dgvX1.Rows[Indx].Cells["Ide"].Value.ToString();
            datafetch(Indx);
            panelDgv.Visible = false;
            panelTop.Visible = true;
            panelHead.Visible = true;
            panelDgv.Dock = DockStyle.Fill;
            MskDate1.Focus();
            txtSrchX.Focus();

            BtnVisible();

            panelDgv.Visible = false;
            dgvX1.Visible = false;
            dgvX1.BringToFront();
            DgvParty.Visible = false;

            FindVisible();
            MskDate1.Focus();
            // This reads the grid's current row, which is the row just double-clicked.
            lblSysno.Text = dgvX1.CurrentRow.Cells["SystemNo"].Value.ToString();
            
            flg = 0;
            DisplyDetails();
        }

        /// <summary>
        /// Loads one voucher by its ide rather than from the list view. The fields are filled from
        /// the first matching row, and flg is set to 1 whether or not a row is found.
        /// </summary>
        public void dispPayment(int brnid,string IdeGlobal)
        {
            string[] galldate = { "Date", "VoucherNo", "Name", "Town", "Discount", "Payment", "Remarks", "sysno", "ide", "fn_sysid", "cadr", "bankid", "Sys", "slmid" };

            string str = "select  Convert(nvarchar(10),bildt,103) as Date,voucherno as 'VoucherNo',fname as Name ,Town,Disamnt as Discount, dramt as Payment,Remarks,sysno,ide,fintran.fn_sysid,cadr,bankid,Sys,slmid from fintran,fmaster where fintran.fn_sysid=fmaster.fn_sysid and fintran.brnid=" + GlobalClass.GlobalBrID + " and fintran.vctype=19 and fintran.ide =@ide  order by bildt";

            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter(str, GlobalClassSqlSev.Sqlcon);
            // A null ide is sent as DBNull. Since ide = NULL is never true in SQL, nothing is
            // loaded.
            da.SelectCommand.Parameters.AddWithValue("@ide", (object)IdeGlobal ?? DBNull.Value);

            da.Fill(dt);

            if (dt.Rows.Count > 0)
            {
                // How the payment amount is read depends on the bank account. If the account's
                // BankDt row has grpid "1", the dramt column is used; otherwise, including when no
                // account row is found, cadr is used.
                DataRow[] dr = GlobalDataTable.BankDt.Select("fn_sysid = '" + dt.Rows[0]["bankid"].ToString() + "'");

                if (dr.Length > 0 && dr[0]["grpid"].ToString() == "1")
                {
                   dblPayment.Value = Convert.ToDouble(dt.Rows[0]["Payment"]);
                }
                else
                {
                    dblPayment.Value = Convert.ToDouble(dt.Rows[0]["cadr"]);
                }
                MskDate1.Value = DateTime.ParseExact(dt.Rows[0]["Date"].ToString(), GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
                txtVchNo.Text = dt.Rows[0]["VoucherNo"].ToString();
                txtFname.Text = dt.Rows[0]["Name"].ToString();
                dbDisc.Value = Convert.ToDouble(dt.Rows[0]["Discount"]);
                txtremarks.Text = dt.Rows[0]["Remarks"].ToString();
                cmbType.SelectedValue = dt.Rows[0]["bankid"].ToString();
                lblSysno.Text = dt.Rows[0]["Sys"].ToString();

                // If slmid is blank or not in SalesMenDt, either Convert or Dr[0] throws, and the
                // catch falls back to no salesman (0 and empty text).
                try
                {
                    slmidGlobal = Convert.ToInt32(dt.Rows[0]["slmid"].ToString());
                    DataRow[] Dr = GlobalDataTable.SalesMenDt.Select("slmid = '" + slmidGlobal + "'");
                    slmidGlobal = Convert.ToInt32(Dr[0]["slmid"].ToString());
                    txtSalesMan.Text = Dr[0]["salesman"].ToString();
                }
                catch
                {
                    slmidGlobal = 0;
                    txtSalesMan.Text = "";

                }
                // This positions the party grid on the row whose fn_sysid equals Fn_sysidGlobal as
                // it was before this call. Fn_sysidGlobal is replaced with this voucher's account
                // only after the loop.
                for (int i = 0; i < DgvParty.Rows.Count; i++)
                {
                    if (DgvParty.Rows[i].Cells["fn_sysid"].Value.ToString() == Fn_sysidGlobal.ToString())
                    {
                        DgvParty.CurrentCell = DgvParty.Rows[i].Cells["fname"];
                        break;
                    }
                }
                Fn_sysidGlobal = dt.Rows[0]["fn_sysid"].ToString();

            }
            flg = 1;
        }

        /// <summary>
        /// The item list is rebuilt each time the combo gets focus. The F4 keystroke then opens the
        /// focused combo's drop-down.
        /// </summary>
        private void cmbType_Enter(object sender, EventArgs e)
        {
            panelStatus.Text = "Select type";
            CmbTypeItems();
            SendKeys.Send("{F4}");
        }

        private void txtremarks_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, dbDisc);

        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            Clear();
            dgvXFind.DataSource = null;
        }

        /// <summary>
        /// FlgDis is cleared whether or not anything is deleted. Deletion needs a loaded voucher
        /// (IdeGlobal other than "0") and a Yes answer. It removes every fintran row of this branch
        /// with that ide, with no vctype condition, and then clears the form.
        /// </summary>
        private void brnDelete_Click(object sender, EventArgs e)
        {
            FlgDis = 0;
            if (IdeGlobal != "0")
            {
                if (MessageBox.Show(" Do You Want to Delete ?", "Message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    SqlCommand cmd = new SqlCommand("delete from fintran where fintran.brnid='" + GlobalClass.GlobalBrID + "' and fintran.ide =@ide", GlobalClassSqlSev.Sqlcon);
                    cmd.Parameters.AddWithValue("@ide", (object)IdeGlobal ?? DBNull.Value);
                    cmd.ExecuteNonQuery();
                    Clear();
                }
            }
        }

        /// <summary>
        /// This shows the town of the party row the cursor enters. The row-count guard avoids
        /// reading CurrentRow when the grid has no rows.
        /// </summary>
        private void DgvParty_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (DgvParty.Rows.Count > 0)
            {
                LblXAdd1.Text = DgvParty.CurrentRow.Cells["town"].Value.ToString();
            }
        }

        /// <summary>
        /// Fill runs the delete as its select command, and with no result set dtDel stays empty. It
        /// removes every vctype 19 row of the branch, with no ide or date condition.
        /// </summary>
        private void DelLocalData()
        {
            DataTable dtDel = new DataTable();
            SqlDataAdapter daDel = new SqlDataAdapter("delete  from fintran where  fintran.brnid=" + GlobalClass.GlobalBrID + " and fintran.vctype=19", GlobalClassSqlSev.Sqlcon);
            daDel.Fill(dtDel);
        }

        private void HideFindPanel()
        {
            panelTop.Visible = true;
            panelHead.Visible = true;
            panelBtn.Visible = true;
            panelDgv.Visible = false;
        }


        /// <summary>
        /// Reapplies the same filter as FindDataLocal to the existing dvfilter without querying
        /// again. It needs dvfilter to have been created by FindDataLocal first. Here the Date
        /// column is converted to a string before LIKE.
        /// </summary>
        private void txtSrchX_TextChanged(object sender, EventArgs e)
        {
            string findText = GlobalClass.EscapeFilterValue(txtSrchX.Text.Trim());
            dvfilter.RowFilter = "CONVERT (date,System.String) LIKE '%" + findText + "%' or Name like '" + findText + "%'  or SystemNo like '" + findText + "%' or VoucherNo like '" + findText + "%' or Town like '" + findText + "%' or SalesMan like '" + findText + "%' or Remarks like '" + findText + "%'  or CONVERT (Discount,System.String) LIKE '%" + findText + "%'  or CONVERT (Amount,System.String) LIKE '%" + findText + "%'";
            dgvX1.DataSource = dvfilter;

            StatusMsg();
        }

        private void StatusMsg()
        {
            // The count comes from the grid, so it reflects the current filter.
            panelStatus.Text = "Total Row(s) : " + dgvX1.Rows.Count.ToString();
        }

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

        /// <summary>
        /// Another form asks for a voucher by setting GlobalClass.SendIde. When it is set, that
        /// voucher is loaded and the Send values are cleared, so the next visibility change does
        /// not load it again. FlgDis = 1 marks a voucher shown this way, and brnDelete sets it back
        /// to 0.
        /// </summary>
        private void Payment_VisibleChanged(object sender, EventArgs e)
        {
            if (GlobalClass.SendIde.ToString() != "" && GlobalClass.SendIde.ToString() != "0")
            {
                IdeGlobal = GlobalClass.SendIde.ToString();
                dispPayment(GlobalClass.GlobalBrID, IdeGlobal);
                panelDgv.Visible = false;
                FindVisible();
                flg = 1;
                GlobalClass.SendTrnSysId = "";
                GlobalClass.SendVcType = 0;
                GlobalClass.SendIde = 0;
                FlgDis = 1;
            }
        }

        private void btnPreview_Click(object sender, EventArgs e)
        {
            DueBill rptBill = new DueBill();
            // ShowDialog blocks until the report window closes, so the Text assignment below runs
            // after it is closed.
            rptBill.ShowDialog();
            rptBill.Text = "";
        }

        /// <summary>
        /// Only the right button toggles BtnFind's checked state here. Left clicks are not handled
        /// in this method.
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

        private void cmbSlMan_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtremarks.Focus();
            }
            
        }

        private void cmbSlMan_SelectedIndexChanged(object sender, EventArgs e)
        {
            
        }

        

        /// <summary>
        /// Builds a fresh view of SalesMenDt on each entry. Existing text becomes a prefix filter
        /// (quotes doubled) and also seeds the typed buffer gbstr. Empty text shows every salesman
        /// sorted by name. The popup is placed 70 pixels below the box, and SelRowIndex restarts at
        /// the first row.
        /// </summary>
        private void txtSalesMan_Enter(object sender, EventArgs e)
        {

            panelStatus.Text = "Enter Salesman name";
            DataView searchDataView = new DataView(GlobalDataTable.SalesMenDt);
            if (txtSalesMan.Text != "")
            {
                gbstr = txtSalesMan.Text.Trim();
                searchDataView.RowFilter = "salesman like '" + gbstr.Replace("'", "''") + "%'";
            }
            else
            {
                searchDataView.Sort = "salesman";
                gbstr = "";
            }
            DgvSalesMan.DataSource = searchDataView;
            PanelSales.Visible = false;

            PanelSalesMan.Visible = true;
            PanelSalesMan.Location = new Point(txtSalesMan.Location.X, txtSalesMan.Location.Y + 70);

            DgvSalesMan.Visible = true;

            btnNewSM.Text = "&New SMan";
            btnEditSM.Text = "&Edit";
            btnNewSM.Enabled = true;
            btnEditSM.Enabled = true;


            SelRowIndex = 0;
             GlobalClass.DgvSMCustom(DgvSalesMan, false);
             
        }

        /// <summary>
        /// Moves the highlighted salesman with Up, Down, PageUp and PageDown (Prior and Next are
        /// the same keys). Each move copies the name into the box, takes the row's slmid when it is
        /// not blank, and clears GlobStr.
        /// </summary>
        private void txtSalesMan_KeyDown(object sender, KeyEventArgs e)
        {
            


            // With no rows in the grid, any row index below would be out of range, so navigation
            // keys are ignored.
            if ((e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.PageUp || e.KeyCode == Keys.PageDown) && DgvSalesMan.Rows.Count == 0)
                return;
            // Up stops at row 0 and Down stops at the last row, so repeated presses stay in range.
            if (e.KeyCode == Keys.Up)
            {
                if (SelRowIndex != 0)
                {
                    SelRowIndex -= 1;
                }
                else
                {
                   SelRowIndex = 0; 
                }
                DgvSalesMan.Rows[SelRowIndex].Cells["salesman"].Selected = true;
                DgvSalesMan.CurrentCell = DgvSalesMan.Rows[SelRowIndex].Cells["salesman"];
                txtSalesMan.Text = DgvSalesMan.Rows[SelRowIndex].Cells["salesman"].Value.ToString();
                if (DgvSalesMan.Rows[SelRowIndex].Cells["slmid"].Value.ToString() != "")
                {
                    slmidGlobal = Convert.ToInt32(DgvSalesMan.Rows[SelRowIndex].Cells["slmid"].Value.ToString());
                }
                
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.Down)
            {
                if (SelRowIndex != DgvSalesMan.Rows.Count - 1)
                {
                    SelRowIndex += 1;
                }
                else
                {
                    SelRowIndex = DgvSalesMan.Rows.Count - 1; 
                }
                DgvSalesMan.Rows[SelRowIndex].Cells["salesman"].Selected = true;
                DgvSalesMan.CurrentCell = DgvSalesMan.Rows[SelRowIndex].Cells["salesman"];
                txtSalesMan.Text = DgvSalesMan.Rows[SelRowIndex].Cells["salesman"].Value.ToString();
                if (DgvSalesMan.Rows[SelRowIndex].Cells["slmid"].Value.ToString() != "")
                {
                    slmidGlobal = Convert.ToInt32(DgvSalesMan.Rows[SelRowIndex].Cells["slmid"].Value.ToString());
                }
                
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.Prior)
            {
                // PageUp jumps 10 rows back and clamps at the top: from row 5 it goes to -5, which
                // becomes 0.
                SelRowIndex -= 10;
                if (SelRowIndex >0)
                {

                }
                else
                {
                    SelRowIndex = 0;  
                }
                DgvSalesMan.Rows[SelRowIndex].Cells["salesman"].Selected = true;
                DgvSalesMan.CurrentCell = DgvSalesMan.Rows[SelRowIndex].Cells["salesman"];
                txtSalesMan.Text = DgvSalesMan.Rows[SelRowIndex].Cells["salesman"].Value.ToString();
                if (DgvSalesMan.Rows[SelRowIndex].Cells["slmid"].Value.ToString() != "")
                {
                    slmidGlobal = Convert.ToInt32(DgvSalesMan.Rows[SelRowIndex].Cells["slmid"].Value.ToString());
                }
                
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.Next)
            {
                // PageDown jumps 10 rows forward and clamps at the end: with 25 rows, row 20 goes
                // to 30, which becomes 24.
                SelRowIndex += 10;
                if (SelRowIndex >= DgvSalesMan.Rows.Count)
                {
                    SelRowIndex = DgvSalesMan.Rows.Count - 1;  
                }
                DgvSalesMan.Rows[SelRowIndex].Cells["salesman"].Selected = true;
                DgvSalesMan.CurrentCell = DgvSalesMan.Rows[SelRowIndex].Cells["salesman"];
                txtSalesMan.Text = DgvSalesMan.Rows[SelRowIndex].Cells["salesman"].Value.ToString();
                if (DgvSalesMan.Rows[SelRowIndex].Cells["slmid"].Value.ToString() != "")
                {
                    slmidGlobal = Convert.ToInt32(DgvSalesMan.Rows[SelRowIndex].Cells["slmid"].Value.ToString());
                }
                
                GlobStr = "";
            }
        }

        /// <summary>
        /// Keeps gbstr as the typed search text and lets GlobalClass.SearchText1 filter and fill
        /// the picker from it. Enter hides the popup and either passes the key to
        /// DgvSalesMan_KeyPress (when there is a name) or moves on to remarks.
        /// </summary>
        private void txtSalesMan_KeyPress(object sender, KeyPressEventArgs e)
        {
            


            // [, ] and % are swallowed because they have special meaning in a DataView LIKE
            // pattern.
            if (e.KeyChar == '[' || e.KeyChar == ']' || e.KeyChar == '%')
            {
                e.Handled = true;
            }
            else
            {
                if (e.KeyChar != '\r')
                {
                    gbstr += e.KeyChar.ToString();
                    // Backspace is first appended and then two characters are cut, removing both
                    // itself and the character before it: "ab" becomes "ab\b" and then "a".
                    // Math.Max keeps an empty buffer at "".
                    if (e.KeyChar == 8)
                    {
                        gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 2, 0));
                    }
                    gbstr = GlobalClass.SearchText1(gbstr, GlobalDataTable.SalesMenDt, "salesman", txtSalesMan, DgvSalesMan, e, "slmid");
                    // A non-empty GlobalClass.GId after the search is taken as the chosen
                    // salesman's id.
                    if (GlobalClass.GId != "")
                    {
                        slmidGlobal = Convert.ToInt32(GlobalClass.GId);
                    }
                }
                if (e.KeyChar == '\r')
                {

                    PanelSalesMan.Visible = false;
                    if (txtSalesMan.Text != "")
                    {
                        DgvSalesMan_KeyPress(sender, e);
                    }
                    else
                    {
                        txtremarks.Focus();
                    }
                    gbstr = "";
                }
            }
        }

        private void txtSalesMan_TextChanged(object sender, EventArgs e)
        {
            // Clearing the box resets both search buffers and hides the picker, so the next typing
            // starts fresh.
            if (txtSalesMan.Text == "")
            {
                GlobStr = "";
                gbstr = "";
                PanelSalesMan.Visible = false ;
            }
        }

        /// <summary>
        /// The button's text is its mode. "&amp;New SMan" opens a blank entry panel, and
        /// ClearSalesMan sets FlgSM to 1 so the save inserts. The "Save&amp;Exit" click saves, sets
        /// FlgSM back to 0 and closes the panels.
        /// </summary>
        private void btnNewSM_Click(object sender, EventArgs e)
        {
            if (btnNewSM.Text == "&New SMan")
            {
                txtSaleMName.Focus();
                
                PanelSales.Visible = true;
                PanelSalesMan.Visible = true;
                DgvSalesMan.Visible = false ;


                PanelSales.Dock = DockStyle.Fill;
                PanelSales.BringToFront();

                btnNewSM.Text = "Save&Exit";
                ClearSalesMan();
                btnEditSM.Enabled = false;
            }
            else
            {
                SaveSalesMan(0);
                btnNewSM.Text = "&New SMan";

                FlgSM = 0;
                PanelSales.Visible = false;
                PanelSalesMan.Visible = false;
                DgvSalesMan.Visible = false;

                btnEditSM.Enabled = true;
            }
        }

        /// <summary>
        /// Cancels an add or edit. The grid is rebound to the full sorted salesman list, both
        /// buttons return to their first mode, and ClearSalesMan leaves FlgSM at 1.
        /// </summary>
        private void btnCancelSM_Click(object sender, EventArgs e)
        {
            DataView Dvw = new DataView(GlobalDataTable.SalesMenDt);
            Dvw.Sort = "SalesMan";
            DgvSalesMan.DataSource = Dvw;
            PanelSales.Visible = false;
            DgvSalesMan.Visible = true;
            btnNewSM.Text = "&New SMan";
            btnEditSM.Text = "&Edit";
            btnNewSM.Enabled = true;
            btnEditSM.Enabled = true;
            ClearSalesMan();
            txtSalesMan.Focus();

            PanelSalesMan.Visible = false;
        }

        /// <summary>
        /// Besides clearing the inputs, this sets FlgSM to 1, the insert mode for SaveSalesMan.
        /// </summary>
        private void ClearSalesMan()
        {
            txtSaleMName.Text = "";
            txtMessage.Text = "";
            slmidGlobal = 0;
            gbstr = "";
            FlgSM = 1;
        }
        /// <summary>
        /// FlgSM chooses the action: 1 inserts a new salesman for this branch with show '1', 0
        /// renames the salesman in the grid's current row, and any other value does nothing. The
        /// name is trimmed before it is stored.
        /// </summary>
        private void SaveSalesMan(int index)
        {
            string SalesName = txtSaleMName.Text.ToString();
            if (SalesName == "")
            {
                MessageBox.Show("SalesMan Name Should Not Be Blank.");
                txtSaleMName.Focus();
            }
            else
            {
                if (FlgSM == 1)
                {
                    SqlCommand cmd = new SqlCommand("insert into salesman(salesman,brnid,show)values(@salesman,'" + GlobalClass.GlobalBrID + "','1')", GlobalClassSqlSev.Sqlcon);
                    cmd.Parameters.AddWithValue("@salesman", txtSaleMName.Text.Trim());
                    cmd.ExecuteNonQuery();
                }
                else if (FlgSM == 0)
                {
                    SqlCommand cmd = new SqlCommand(" update salesman set salesman=@salesman,show='1' where brnid='" + GlobalClass.GlobalBrID + "' and slmid=@slmid", GlobalClassSqlSev.Sqlcon);
                    cmd.Parameters.AddWithValue("@salesman", txtSaleMName.Text.Trim());
                    // The id comes from the grid's current row at save time, so the row picked for
                    // editing must still be current.
                    cmd.Parameters.AddWithValue("@slmid", DgvSalesMan.CurrentRow.Cells["slmid"].Value.ToString());
                    cmd.ExecuteNonQuery();
                }
            }
        }

        

        /// <summary>
        /// The first click works only when the box has a name. It sets update mode (FlgSM 0) and,
        /// if the current picker row is selected, loads its name and detail from SalesMenDt into
        /// the edit fields. The "Save&amp;Exit" click saves and closes the panels.
        /// </summary>
        private void btnEditSM_Click(object sender, EventArgs e)
        {
            if ((btnEditSM.Text == "&Edit") && txtSalesMan.Text != "")
            {
                FlgSM = 0;
                if (DgvSalesMan.CurrentRow.Selected)
                {


                    index1 = DgvSalesMan.CurrentRow.Index;

                    slmidGlobal = Convert.ToInt32(DgvSalesMan.Rows[index1].Cells["slmid"].Value.ToString());
                    DataRow[] Dr = GlobalDataTable.SalesMenDt.Select("slmid = '" + slmidGlobal + "'");

                    txtSaleMName.Text = Dr[0]["salesman"].ToString();
                    txtMessage.Text = Dr[0]["salesmandetl"].ToString();
                }

                PanelSales.Visible = true;
                PanelSalesMan.Visible = true;

                PanelSalesMan.Location = new Point(txtSalesMan.Location.X, txtSalesMan.Location.Y + 22);
                DgvSalesMan.Visible = false;
                PanelSales.Dock = DockStyle.Fill;
                PanelSales.BringToFront();


                btnEditSM.Text = "Save&Exit";
                btnNewSM.Enabled = false;
                txtSaleMName.Focus();
            }
            else
            {


                SaveSalesMan(index1);
                btnEditSM.Text = "&Edit";
                PanelSales.Visible = false;
                PanelSalesMan.Visible = false;
                DgvSalesMan.Visible = false;
                btnNewSM.Enabled = true;
            }
        }

        /// <summary>
        /// Takes the double-clicked row's slmid. If the conversion fails, for example on a header
        /// row or a blank id, slmidGlobal keeps its previous value. The picker is then closed,
        /// focus moves to remarks, and the search state is reset.
        /// </summary>
        private void DgvSalesMan_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {

            try
            {
                int indx = e.RowIndex;
                slmidGlobal = Convert.ToInt32(DgvSalesMan.Rows[indx].Cells["slmid"].Value.ToString());

            }
            catch
            {

            }
            PanelSalesMan.Visible = false;
            txtremarks.Focus();
            gbstr = "";
            SelRowIndex = 0;
        }
    }
}
