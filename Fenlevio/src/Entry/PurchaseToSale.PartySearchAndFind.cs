/*
 * Party lookup and related panels for the purchase-to-sale form. Each keystroke in the party name
 * box grows the shared search string gbstr, queries matching parties from the server by name
 * prefix, and passes the rows to SearchText2, which narrows them locally, binds the party grid and
 * autocompletes the box. The first match's id goes through GlobalClass.GId into Fn_sysid. Enter
 * then goes to DgvParty_KeyPress, which fills the party's details from Fn_sysid or from the grid
 * row recorded by DgvParty_RowLeave, and may offer the party's pending challans. The rest toggles
 * the find panel and its buttons, totals rows whose type is 9, and shows per-product detail
 * history.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System.IO.Ports;
using System.Windows.Forms.VisualStyles;
using System.Security.Cryptography;


namespace Fenlevio.Entry
{
    public partial class PurchaseToSale : Form
    {
        /// <summary>
        /// Runs on every keystroke in the party box. Ordinary keys extend gbstr and refresh the
        /// grid through SearchText2. Enter hands the selection to DgvParty_KeyPress and starts a
        /// fresh search string.
        /// </summary>
        private void txtPartyName_KeyPress(object sender, KeyPressEventArgs e)
        {
            l1.fetchfnames();
            // These characters have special meaning inside the LIKE patterns built from gbstr,
            // both in SQL and in the DataView filter. Marking them handled drops them before they
            // reach the box or the search string.
            if (e.KeyChar == '[' || e.KeyChar == ']' || e.KeyChar == '%')
            {
                e.Handled = true;
                return;
            }
            if (e.KeyChar != Convert.ToChar(Keys.Enter))
            {
                // Single quotes are stored doubled because SearchText2 pastes gbstr straight into
                // quoted RowFilter literals. For example, typing o'n stores o''n, which the filter
                // reads back as the literal o'n.
                gbstr = gbstr + e.KeyChar.ToString().Replace("'", "''");
                showPartyPanel();
                // A backspace has just been appended too, so cutting two characters drops the
                // backspace itself and the character before it. For example, "abc" plus a
                // backspace gives four characters, and cutting two leaves "ab". With only the
                // backspace present, the string becomes empty.
                if (e.KeyChar == (char)(Keys.Back))
                {
                    gbstr = gbstr.Replace("''", "'").Substring(0, Math.Max(gbstr.Replace("''", "'").Length - 2, 0)).Replace("'", "''");
                }
                DataTable dtFetch = new DataTable();

                SqlDataAdapter DaFetch = new SqlDataAdapter();

                // Fetches non-deleted parties of the current branch and year whose name starts
                // with the typed text, limited to group ids 17 and 18 with actype 7. The closing
                // balance and discount come from the fmtran join.
                DaFetch = new SqlDataAdapter("select distinct fmaster.fn_sysid,rtrim(fmaster.fname) as 'Name',rtrim(fmaster.town) as 'Town',rtrim(fmaster.add1) as 'Address1',rtrim(fmaster.add2) as 'Address2',rtrim(fmaster.pan) as 'Pan',fmaster.lic1 as 'Lic',fmaster.tin as 'Tin',fmaster.mobile as 'Mobile',fmaster.Srin,fmaster.telno,fmaster.email,fmtran.discntper,fmtran.clbal from fmaster,groupinfo,fmtran where fmaster.fn_sysid = fmtran.fn_sysid and acyear = @acyear and fmaster.BrnId=groupinfo.brnid and fmaster.Brnid=@brnid and  fname like @fname  and fmaster.grpid=groupinfo.grpid and groupinfo.actype=7 and groupinfo.grpid in (17,18) and fmaster.delflg=0", GlobalClassSqlSev.Sqlcon);
                DaFetch.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
                DaFetch.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                // A parameter needs no quote escaping, so the doubling is undone here and a
                // trailing % makes it a prefix match. For example, gbstr o''n becomes the value
                // o'n%.
                DaFetch.SelectCommand.Parameters.AddWithValue("@fname", gbstr.Replace("''", "'") + "%");
                if (e.KeyChar == (char)(Keys.Enter))
                {
                    if (DgvParty.CurrentRow.Cells["fn_sysid"].Value != null)
                    {
                        DaFetch = new SqlDataAdapter("select distinct fmaster.fn_sysid,rtrim(fmaster.fname) as 'Name',rtrim(fmaster.town) as 'Town',rtrim(fmaster.add1) as 'Address1',rtrim(fmaster.add2) as 'Address2',rtrim(fmaster.pan) as 'Pan',fmaster.lic1 as 'Lic',fmaster.tin as 'Tin',fmaster.mobile as 'Mobile',fmaster.Srin,fmaster.telno,fmaster.email,fmtran.discntper,fmtran.clbal from fmaster,groupinfo,fmtran where fmaster.fn_sysid = fmtran.fn_sysid and acyear = @acyear and fmaster.BrnId=groupinfo.brnid and fmaster.Brnid=@brnid and  fn_sysid=@fnsysid and fmaster.grpid=groupinfo.grpid and groupinfo.actype=7 and groupinfo.grpid in (17,18) and fmaster.delflg=0", GlobalClassSqlSev.Sqlcon);
                        DaFetch.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
                        DaFetch.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                        DaFetch.SelectCommand.Parameters.AddWithValue("@fnsysid", DgvParty.CurrentRow.Cells["fn_sysid"].Value.ToString());
                    }

                }

                DaFetch.Fill(dtFetch);
                if (dtFetch.Rows.Count > 0)
                {
                    // A NULL discount turns into an empty string through ToString, so DiscountSupl
                    // keeps its previous value instead of failing the decimal conversion.
                    if (dtFetch.Rows[0]["discntper"].ToString() != "")
                    {

                        DiscountSupl = Convert.ToDecimal(dtFetch.Rows[0]["discntper"]);
                    }
                }
                // SearchText2 may shorten gbstr by one character when nothing matches, so the
                // returned value replaces the stored one.
                gbstr = SearchText2(gbstr, dtFetch, "Name", "town", txtPartyName, DgvParty, e, "Fn_sysid");
                // SearchText2 clears GId and fills it only when a row matched, so Fn_sysid keeps
                // the last matched party when the latest keystroke found nothing.
                if (GlobalClass.GId != "")
                {
                    Fn_sysid = Convert.ToInt32(GlobalClass.GId);
                }
            }
            // Enter skips the query branch above and goes straight to the grid handler. Resetting
            // gbstr makes the next keystroke begin a new search.
            if (e.KeyChar == (char)(Keys.Enter))
            {
                DgvParty_KeyPress(sender, e);
                gbstr = "";
            }
        }

        /// <summary>
        /// Shows the closing balance of the grid row at SelRowIndex as a positive amount with a CR
        /// or DB suffix. An out-of-range index or a zero balance clears the message.
        /// </summary>
        private void DispClosingBal()
        {
            if (DgvParty.Rows.Count > 0 && SelRowIndex < DgvParty.Rows.Count)
            {
                decimal dBal = new decimal();
                // For example, a clbal of -250 shows "Closing Balance : 250 CR", 400 shows
                // "Closing Balance : 400 DB", and 0 shows nothing.
                dBal = Convert.ToDecimal(DgvParty.Rows[SelRowIndex].Cells["clbal"].Value.ToString());
                if (dBal < 0)
                {
                    lblMsg.Text = "Closing Balance : " + (-dBal) + " CR";
                }
                else if (dBal >0 )
                {
                    lblMsg.Text = "Closing Balance : " + dBal + " DB";
                }
                else
                {
                    lblMsg.Text = "";
                }
            }
            else
            {
                lblMsg.Text = "";
            }

        }

        //***FOR SEARCH CKIK GRID PRODUCT sir
        public static string SearchText2(string gbstr, DataTable dtFetch, string F1, string F2, TextBoxX txtName, DataGridViewX DgvS, KeyPressEventArgs e, string ID)
        {
            // Filters dtFetch locally by the typed text, binds the result to the grid, writes the
            // first match into the box and selects the part not typed. It returns the search
            // string, shortened by one character when nothing matched. Text before a comma filters
            // column F1, text after it filters column F2, and a space splits the F1 part into a
            // prefix and a contained fragment.
            GlobalClass.GId = "";
            DataView dtView = new DataView(dtFetch);
            string newStr = "";
            // Only the first comma splits the text. Any later commas are removed from the F2 part.
            if (gbstr.IndexOf(",") != -1)
            {
                int Comma = 0;
                Comma = gbstr.IndexOf(",", Comma);
                string gb_1 = "";
                string gb_2 = "";
                gb_1 = gbstr.Substring(0, Comma);
                gb_2 = gbstr.Substring(Comma, gbstr.Length - Comma).Replace(",", "");
                if (gb_1.IndexOf(" ") != -1)
                {
                    int Space = 0;
                    Space = gb_1.IndexOf(" ", Space);
                    // newStr keeps the leading space. For example, ab cd,pu gives Space 2 and
                    // newStr " cd", so the filter is F1 like 'ab%' and F1 like '% cd%' and F2 like
                    // 'pu%'.
                    newStr = gbstr.Substring(Space, gbstr.IndexOf(",") - Space);
                    dtView.RowFilter = F1 + " like '" + gb_1.Substring(0, Space) + "%' and " + F1 + " like '%" + newStr + "%' and " + F2 + " like '" + gb_2.Trim() + "%'";
                }
                else
                    dtView.RowFilter = F1 + " like '" + gb_1.Trim() + "%' and " + F2 + " like '%" + gb_2.Trim() + "%'";
            }
            else
            {
                if (gbstr.IndexOf(" ") != -1)
                {
                    int Space = 0;
                    Space = gbstr.IndexOf(" ", Space);
                    newStr = gbstr.Substring(Space, gbstr.Length - Space);
                    // For example, ab cd gives the filter F1 like 'ab%' and F1 like '% cd%'. This
                    // matches names that start with ab and contain a later word starting with cd.
                    dtView.RowFilter = F1 + " like '" + gbstr.Substring(0, Space) + "%' and " + F1 + " like '%" + newStr + "%'";
                }
                else
                {
                    // With a single word this is a plain prefix match. The selection lengths set
                    // next are overwritten further down whenever the box holds text.
                    dtView.RowFilter = F1 + " like '" + gbstr.Trim() + "%'";
                    if (gbstr.Length == 1)
                        txtName.SelectionLength = 0;
                    else
                    {
                        if (txtName.Text.Length > gbstr.Length)
                            txtName.SelectionLength = txtName.Text.Length - gbstr.Length;
                        else
                            txtName.SelectionLength = gbstr.Length;
                    }
                }
            }
            // When nothing matches, the last character is cut, so that keystroke is discarded and
            // the grid keeps its earlier rows. Empty text stays empty.
            if (dtView.Count == 0)
            {
                gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 1, 0));
            }
            else
            {
                // The grid shows the filtered view. Its first row supplies both the autocompleted
                // text and the id placed in GlobalClass.GId.
                DgvS.DataSource = dtView;
                if (DgvS.Columns.Count > 0)
                {
                    DgvS.BringToFront();
                    txtName.Text = DgvS.Rows[0].Cells[F1].Value.ToString();
                    GlobalClass.GId = DgvS.Rows[0].Cells[ID].Value.ToString();
                }
                GlobalClass.SetRowIndex = 0;
            }
            // Marking the key handled stops the box from inserting the character itself, because
            // its text has already been set from the matched row above.
            e.Handled = true;
            if (newStr != "" && txtName.Text.Length > 0)
            {
                // The position and the length below both search newStr in any case.
                // The selection then covers the text after the matched fragment.
                txtName.SelectionStart = txtName.Text.IndexOf(newStr, StringComparison.OrdinalIgnoreCase) + newStr.Length;
                txtName.SelectionLength = txtName.Text.Length - (txtName.Text.IndexOf(newStr, StringComparison.OrdinalIgnoreCase) + newStr.Length);
            }
            else if (txtName.Text.Length > 0)
            {
                // The typed length becomes the caret position, so everything after the typed text
                // stays selected as the suggested completion.
                txtName.SelectionStart = gbstr.Length;

                if (txtName.Text.Length > gbstr.Length)
                    txtName.SelectionLength = txtName.Text.Length - gbstr.Length;
            }
            return gbstr;
        }

        /// <summary>
        /// Records the index of the row being left. DgvParty_KeyPress reads it as the chosen row
        /// when the party box is empty.
        /// </summary>
        private void DgvParty_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            
            rowindexPartyGrd = e.RowIndex;
        }
        /// <summary>
        /// On Enter, closes the party panels and fills name, address, town, tax ids, mobile and
        /// Fn_sysid. With text in the party box these come from a query by Fn_sysid; otherwise they
        /// come from the grid row recorded on row leave. It then offers pending challans and moves
        /// focus to the bill number.
        /// </summary>
        private void DgvParty_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)(Keys.Enter))
            {
                try
                {
                    // If there is no current row, this line throws and control passes to the catch
                    // block.
                    if (DgvParty.CurrentRow.Selected)
                    {
                        int rowindx = rowindexPartyGrd;
                        PanelPart.Visible = false;
                        PanelParty.Visible = false;
                        DgvParty.Visible = false;
                        txtAddress.Text = "";
                        txtTownCity.Text = "";
                        txtTinPanLi.Text = "";

                        if (txtPartyName.Text != "")
                        {
                            // Looks up the party by the Fn_sysid already set while typing, so the
                            // details match the last autocompleted row rather than the grid's
                            // current row.
                            SqlDataAdapter sqlDatap = new SqlDataAdapter("select fmaster.fn_sysid,rtrim(fmaster.fname) as 'Name',rtrim(fmaster.town) as 'Town',fmaster.add1 as 'Address1',fmaster.add2 as 'Address2',fmaster.pan as 'Pan',fmaster.lic1 as 'Lic',fmaster.tin as 'Tin',fmaster.mobile as 'Mobile',fmaster.Srin,fmaster.telno,fmaster.email,fmtran.discntper from fmaster,groupinfo,fmtran where fmaster.fn_sysid = fmtran.fn_sysid and acyear = '" + GlobalClass.GlobalAcYear + "' and fmaster.BrnId=groupinfo.brnid and fmaster.Brnid ='" + GlobalClass.GlobalBrID + "' and fmaster.grpid=groupinfo.grpid and groupinfo.actype=7 and groupinfo.grpid in (17,18) and fmaster.fn_sysid = '" + Fn_sysid.ToString() + "'", GlobalClassSqlSev.Sqlcon);
                            DtFMasterPurchase = new DataTable();
                            sqlDatap.Fill(DtFMasterPurchase);
                            // The command text is kept in GlobalClass.GlobalQry.
                            GlobalClass.GlobalQry = sqlDatap.SelectCommand.CommandText;
                            if (DtFMasterPurchase.Rows.Count > 0)
                            {
                                Fn_sysid = Convert.ToInt32(DtFMasterPurchase.Rows[0]["fn_sysid"].ToString());
                                mobile = DtFMasterPurchase.Rows[0]["Mobile"].ToString();
                                txtPartyName.Text = DtFMasterPurchase.Rows[0]["Name"].ToString().Trim();
                                txtAddress.Text = DtFMasterPurchase.Rows[0]["Address1"].ToString().Trim() + "/" + DtFMasterPurchase.Rows[0]["Address2"].ToString();
                                txtTownCity.Text = DtFMasterPurchase.Rows[0]["Town"].ToString().Trim();
                                txtTinPanLi.Text = DtFMasterPurchase.Rows[0]["Tin"].ToString().Trim() + "/" + DtFMasterPurchase.Rows[0]["Pan"].ToString() + "/" + DtFMasterPurchase.Rows[0]["Lic"].ToString().Trim();
                                
                                // The query selects discntper, so this check is true whenever a
                                // row was returned. A NULL discount would fail the decimal
                                // conversion and fall into the catch block.
                                if (DtFMasterPurchase.Columns.Contains("discntper"))
                                {                                    
                                    supldiscnt = Convert.ToDecimal(DtFMasterPurchase.Rows[0]["discntper"].ToString());
                                }
                            }
                        }
                        else
                        {

                            // Every cell here is read with ToString, so a null cell value throws
                            // and the catch block runs the lookup by Fn_sysid.
                            Fn_sysid = Convert.ToInt32(DgvParty.Rows[rowindx].Cells["fn_sysid"].Value.ToString().Trim());
                            mobile = DgvParty.Rows[rowindx].Cells["Mobile"].Value.ToString().Trim();
                            txtPartyName.Text = DgvParty.Rows[rowindx].Cells["Name"].Value.ToString().Trim();
                            txtAddress.Text = DgvParty.Rows[rowindx].Cells["Address1"].Value.ToString() + "/" + DgvParty.Rows[rowindx].Cells["Address2"].Value.ToString().Trim();
                            txtTownCity.Text = DgvParty.Rows[rowindx].Cells["Town"].Value.ToString().Trim();
                            txtTinPanLi.Text = DgvParty.Rows[rowindx].Cells["Tin"].Value.ToString().Trim() + "/" + DgvParty.Rows[rowindx].Cells["Pan"].Value.ToString() + "/" + DgvParty.Rows[rowindx].Cells["Lic"].Value.ToString().Trim();
                        }
                        // Runs only on the normal path. The fallback in the catch block fills the
                        // party fields without offering challans or setting the discount.
                        ChallanAdd(Fn_sysid);

                        txtPartyName.SelectionStart = 0;
                        txtPartyName.SelectionLength = GlobStr.Length;
                        SelRowIndex = 0;
                        GlobalClass.navi(e, txtBillNo);
                    }

                }
                catch
                {
                    // Any failure in the try block ends here. The party is reloaded by the current
                    // Fn_sysid with a parameterized query, and focus still moves to the bill
                    // number.
                    SqlDataAdapter sqlDatap = new SqlDataAdapter("select   fmaster.fn_sysid,rtrim(fmaster.fname) as 'Name',rtrim(fmaster.town) as 'Town',fmaster.add1 as 'Address1',fmaster.add2 as 'Address2',fmaster.pan as 'Pan',fmaster.lic1 as 'Lic',fmaster.tin as 'Tin',fmaster.mobile as 'Mobile',fmaster.Srin,fmaster.telno,fmaster.email from fmaster,groupinfo,fmtran where fmaster.fn_sysid = fmtran.fn_sysid and acyear = @acyear and fmaster.BrnId=groupinfo.brnid and fmaster.Brnid =@brnid and fmaster.grpid=groupinfo.grpid and groupinfo.actype=7 and groupinfo.grpid in (17,18) and fmaster.fn_sysid = @fnsysid", GlobalClassSqlSev.Sqlcon);
                    sqlDatap.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
                    sqlDatap.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                    sqlDatap.SelectCommand.Parameters.AddWithValue("@fnsysid", Fn_sysid.ToString());
                    DtFMasterPurchase = new DataTable();
                    sqlDatap.Fill(DtFMasterPurchase);
                    if (DtFMasterPurchase.Rows.Count > 0)
                    {
                        Fn_sysid = Convert.ToInt32(DtFMasterPurchase.Rows[0]["fn_sysid"].ToString());
                        mobile = DtFMasterPurchase.Rows[0]["Mobile"].ToString();
                        txtPartyName.Text = DtFMasterPurchase.Rows[0]["Name"].ToString();
                        txtAddress.Text = DtFMasterPurchase.Rows[0]["Address1"].ToString() + "/" + DtFMasterPurchase.Rows[0]["Address2"].ToString();
                        txtTownCity.Text = DtFMasterPurchase.Rows[0]["Town"].ToString();
                        txtTinPanLi.Text = DtFMasterPurchase.Rows[0]["Tin"].ToString() + "/" + DtFMasterPurchase.Rows[0]["Pan"].ToString() + "/" + DtFMasterPurchase.Rows[0]["Lic"].ToString();
                    }

                    txtPartyName.SelectionStart = 0;
                    txtPartyName.SelectionLength = GlobStr.Length;
                    SelRowIndex = 0;
                    GlobalClass.navi(e, txtBillNo);
                }

            }

        }

        /// <summary>
        /// Loads the party's vctype 11 lines for the current branch and year, newest sysrec first.
        /// If any exist and the user answers Yes, it lists one row per document in the challan
        /// panel.
        /// </summary>
        private void ChallanAdd(int Fn_sysid)
        {
            
            // Both conditions on chladjsysid keep only lines whose chladjsysid equals both the
            // document's sysno and the line's own sysno.
            SqlDataAdapter sqlDataChln = new SqlDataAdapter("select Invtran.batchid,invtran.sysrec,invtran.sysno,invtran.chladjsysid,convert(nvarchar(10),invmaster.invdt,103) Invdt,invmaster.invno,invmaster.Name,invmaster.Town,stockinfo.Prdname,stockinfo.Prdpack,invtran.Qty,invtran.Free,invtran.Batchno,invtran.expmnth,invtran.MRP from invmaster,invtran,batchinfo,stockinfo where invmaster.sysno = invtran.chladjsysid and invtran.batchid = batchinfo.batchid and batchinfo.sysprd = stockinfo.sysprd and vctype=11 and invmaster.fn_sysid=@fnsysid and invtran.sysno = invtran.chladjsysid and invmaster.brnid=@brnid and invmaster.acyear=@acyear order by sysrec desc", GlobalClassSqlSev.Sqlcon);
            sqlDataChln.SelectCommand.Parameters.AddWithValue("@fnsysid", Fn_sysid.ToString());
            sqlDataChln.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
            sqlDataChln.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
            DataTable dtchlln = new DataTable();
            sqlDataChln.Fill(dtchlln);
            if (dtchlln.Rows.Count > 0)
            {
                if (MessageBox.Show(" Do you want to add pending challan ?", "message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    AddItems = "Challanitems";
                    string[] SelectedCols = { "Sysno", "Invdt", "Invno", "Name", "Town" };
                    // DvAllChallan keeps every line, while the grid gets only the header columns.
                    DvAllChallan = new DataView(dtchlln);
                    DataTable dtchlln1 = new DataTable();
                    // ToTable with true keeps distinct rows of the chosen columns, so several
                    // lines of one challan collapse into a single grid row.
                    dtchlln1 = DvAllChallan.ToTable(true, SelectedCols);

                    // Clearing DataSource first drops the columns of any earlier binding, so the
                    // layout below applies only to the new columns.
                    dgvChallanInv.DataSource = null;
                    dgvChallanInv.DataSource = dtchlln1;
                    if (dgvChallanInv.Rows.Count > 0)
                    {
                        dgvChallanInv.Columns["sysno"].Visible = false;
                        dgvChallanInv.Columns["Invdt"].HeaderText = "Date";
                        dgvChallanInv.Columns["Invno"].HeaderText = "ChallanNo";
                        dgvChallanInv.Columns["Name"].Width = 150;
                        dgvChallanInv.Columns["Invdt"].Width = 70;
                        dgvChallanInv.Columns["Invno"].Width = 70;
                        
                        dgvChallanInv.Columns["Town"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

                        dgvChallanInv.Columns["Name"].ReadOnly = true;
                        dgvChallanInv.Columns["Town"].ReadOnly = true;
                        dgvChallanInv.Columns["Invdt"].ReadOnly = true;
                        dgvChallanInv.Columns["Invno"].ReadOnly = true;
                    }

                    panelChallan.Visible = true;
                    panelChallan.BringToFront();
                }
            }
        }

        /// <summary>
        /// Lists the party's vctype 10 documents of this branch in the same challan panel, flagged
        /// with AddItems "Replaceitems". Unlike ChallanAdd, it does not ask first and shows an
        /// amount column.
        /// </summary>
        private void ReplMntAdd(int Fn_sysid)
        {
            SqlDataAdapter sqlDataChln = new SqlDataAdapter("select invtran.batchid,invtran.sysrec,invtran.chladjsysid,invmaster.sysno,invmaster.invno, invmaster.invdt,invmaster.Name,invmaster.Town,invmaster.Invamt,stockinfo.prdname, stockinfo.prdpack,invtran.batchno, invtran.expmnth,invtran.Mrp, invtran.PRate, invtran.Qty, invtran.free, invtran.Amt from invmaster, invtran, batchinfo, stockinfo where invmaster.brnid=@brnid and invmaster.vctype = 10 and invmaster.fn_sysid = @fnsysid and (chladjsysid = 0 or chladjsysid is null or chladjsysid = @chladjsysid)  and invtran.sysno = invmaster.sysno and batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd order by sysrec", GlobalClassSqlSev.Sqlcon);
            sqlDataChln.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
            sqlDataChln.SelectCommand.Parameters.AddWithValue("@fnsysid", Fn_sysid.ToString());
            // Lines qualify when their chladjsysid is 0, NULL or equal to sysnoGlobal, that is,
            // when they are not adjusted or are adjusted against the document held in sysnoGlobal.
            sqlDataChln.SelectCommand.Parameters.AddWithValue("@chladjsysid", Convert.ToString(sysnoGlobal));
            DataTable dtchlln = new DataTable();
            sqlDataChln.Fill(dtchlln);
            if (dtchlln.Rows.Count > 0)
            {
                AddItems = "Replaceitems";
                panelChalnTop.Text = "Replacement Details";
                string[] SelectedCols = { "Sysno", "Invdt", "Invno", "Name", "Town","InvAmt" };
                DvAllChallan = new DataView(dtchlln);
                DataTable dtchlln1 = new DataTable();
                // As in ChallanAdd, distinct header columns give one grid row per document, and
                // DvAllChallan keeps the individual lines.
                dtchlln1 = DvAllChallan.ToTable(true, SelectedCols);

                dgvChallanInv.DataSource = null;
                dgvChallanInv.DataSource = dtchlln1;
                if (dgvChallanInv.Rows.Count > 0)
                {
                    // Moving InvAmt to display position 4 places the amount among the visible
                    // columns, even though it is the last column in the source table.
                    dgvChallanInv.Columns["InvAmt"].DisplayIndex = 4;
                    dgvChallanInv.Columns["InvAmt"].HeaderText = "Amount";
                    dgvChallanInv.Columns["sysno"].Visible = false;
                    dgvChallanInv.Columns["Invdt"].HeaderText = "Date";
                    dgvChallanInv.Columns["Invno"].HeaderText = "BillNo";
                    dgvChallanInv.Columns["Name"].Width = 150;
                    dgvChallanInv.Columns["Invdt"].Width = 80;
                    dgvChallanInv.Columns["Invno"].Width = 70;
                    dgvChallanInv.Columns["Town"].Width = 100;
                    dgvChallanInv.Columns["InvAmt"].Width = 80;
                    dgvChallanInv.Columns["InvAmt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvChallanInv.Columns["Name"].ReadOnly = true;
                    dgvChallanInv.Columns["Town"].ReadOnly = true;
                    dgvChallanInv.Columns["Invdt"].ReadOnly = true;
                    dgvChallanInv.Columns["Invno"].ReadOnly = true;
                }

                panelChallan.Visible = true;
                panelChallan.BringToFront();
               
            }
        }

        private void txtDiscp_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Every keystroke goes through GlobalClass.LockCharacter before the Enter check, so
            // only Enter is tested afterwards.
            GlobalClass.LockCharacter(e);
            if (e.KeyChar == (char)(Keys.Enter))
            {                
                GlobalClass.navi(e, txtDrNote);
            }
        }
        /// <summary>
        /// Enter moves from this box to txtCrNote.
        /// </summary>
        private void txtDrAmt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)(Keys.Enter))
            {
                GlobalClass.navi(e, txtCrNote);
            }
        }
        /// <summary>
        /// Enter moves from this box to the save button.
        /// </summary>
        private void txttot_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)(Keys.Enter))
            {
                GlobalClass.navi(e, BtnSaveNew);
            }
        }
        private void txtDiscp_ValueChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Sets txtPurAmt to the sum of MRP times quantity over grid rows whose ColSType is "9".
        /// For example, rows of MRP 10 × quantity 3 and MRP 5 × quantity 2 give 40.
        /// </summary>
        private void ReplValue()
        {
            double TotReplAmt = 0;
            for (int i = 0; i < DGV_Purchase.Rows.Count; i++)
            {
                if (DGV_Purchase.Rows[i].Cells["ColSType"].Value != null && DGV_Purchase.Rows[i].Cells["ColSType"].Value.ToString() == "9")
                {
                    TotReplAmt = TotReplAmt + (Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnMRP"].Value) * Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnQnty"].Value));
                }
            }
            txtPurAmt.Value = TotReplAmt;

        }
        /// <summary>
        /// ordDt is cleared before Display() runs. BtnVisible then reads DGV_Invoice and TotAmtSum
        /// as Display() leaves them.
        /// </summary>
        private void BtnFind_Click(object sender, EventArgs e)
        {
            ordDt = false;
            Display();
            BtnVisible();
        }
                
        /// <summary>
        /// Switches the form to the find view. The four action buttons are set from PanelFind's
        /// visibility as it was before this method shows it.
        /// </summary>
        private void PanelVisibility()
        {
            VisibleBtn();
            PanelPrd.Visible = false;
            panelTop.Visible = false;
            panelGrd.Visible = false;
            PanelParty.Visible = false;
            PanelFind.Visible = true;
            // Clears sysnoGlobal1 when entering the find view.
            sysnoGlobal1 = "";
        }

        /// <summary>
        /// In the find view, shows the invoice row count and TotAmtSum and hides panelStype.
        /// Otherwise it clears the message.
        /// </summary>
        private void BtnVisible()
        {
            if (PanelFind.Visible)
            {
                lblMsg.Text = "Total Row(s) : " + DGV_Invoice.Rows.Count.ToString() + ", Total Amount : " + TotAmtSum.ToString();
                panelStype.Visible = false;
            }
            else
            {
                lblMsg.Text = "";
            }
        }
        /// <summary>
        /// The four action buttons are hidden while the find panel is visible and shown otherwise.
        /// </summary>
        private void VisibleBtn()
        {
            if (PanelFind.Visible)
            {
                BtnFind.Visible = false;
                BtnSaveNew.Visible = false;
                btn_Print.Visible = false;
                Btn_Cancel.Visible = false;
            }
            else
            {
                BtnFind.Visible = true;
                BtnSaveNew.Visible = true;
                btn_Print.Visible = true;
                Btn_Cancel.Visible = true;
            }
        }
        /// <summary>
        /// Lists every vctype 5 line of any batch of product sysprd, newest invoice first, and
        /// shows it in the detail panel in place of the tax grid.
        /// </summary>
        public void DisplayDetails(string sysprd)
        {
            DataTable DtDetail = new DataTable();
            // Convert style 103 formats the bill date as dd/mm/yyyy text. Sorting uses the raw
            // invdt, so ordering is by date rather than by that text.
            string sql = "SELECT invno  as 'BillNo',convert(nvarchar(10),invdt,103) as 'Bill Date', Invtran.Batchno, Invtran.expmnth as 'Expiry',Invtran.mrp as 'MRP',Invtran.prate as 'PRate',Invtran.retrate as 'Retrate', Invtran.qty as Qty,Invtran.free as Free, Invtran.disper as 'Disc%', Invtran.stype, Invtran.amt as 'Bill Amount',name as Name,Town, batchinfo.sysprd  FROM INVMASTER, Invtran, Batchinfo  WHERE Batchinfo.sysprd = @sysprd AND Invtran.batchid=Batchinfo.batchid and Invmaster.Sysno = Invtran.sysno and Invmaster.vctype =5 order by Invmaster.invdt desc";
            SqlDataAdapter DaDetail = new SqlDataAdapter(sql, GlobalClassSqlSev.Sqlcon);
            DaDetail.SelectCommand.Parameters.AddWithValue("@sysprd", sysprd);
            DaDetail.Fill(DtDetail);
            DGVDetailData(DtDetail);
            panel_InTaxGrid.Visible = false;
            panelDetails.Visible = true;
            DGV_Detail.Visible = true;
        }

        
    }
}
