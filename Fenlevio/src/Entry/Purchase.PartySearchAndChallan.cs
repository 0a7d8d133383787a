/*
 * Lets the purchase screen pick a supplier party by typing part of its name, then offers that
 * party's pending challans or replacement bills for import. Each keystroke in txtPartyName adds to
 * the shared search string gbstr, loads matching parties from fmaster, groupinfo and fmtran, and
 * narrows them in memory through SearchText2, which fills DgvParty and stores the first match's id
 * in GlobalClass.GId. Enter then runs DgvParty_KeyPress, which fills the address, town and tax
 * fields and calls ChallanAdd to offer the party's challans in panelChallan. The remaining
 * handlers total the rows whose ColSType is "9", pass Enter on to GlobalClass.navi with the next
 * control, and show or hide the find panel and its buttons.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using RtnPrice;
using System.Data.Common;

namespace Fenlevio.Entry
{
    public partial class Purchase : Form
    {
        private void txtPartyName_KeyPress(object sender, KeyPressEventArgs e)
        {
            l1.fetchfnames();
            // These three characters have special meaning inside LIKE patterns, so they are
            // dropped before they reach gbstr or either filter.
            if (e.KeyChar == '[' || e.KeyChar == ']' || e.KeyChar == '%')
            {
                e.Handled = true;
            }
            else
            {
                if (e.KeyChar != (char)13)
                {
                    // gbstr holds single quotes doubled, so it can be placed inside a quoted
                    // DataView filter string.
                    gbstr = gbstr + e.KeyChar.ToString().Replace("'", "''");
                    showPartyPanel();
                    if (e.KeyChar == (char)8)
                    {
                        // The backspace character has just been appended, so two characters are
                        // cut: the backspace and the one before it. Quotes are undoubled first so
                        // a quote counts as one character. Example: "ab" becomes "ab\b", whose
                        // length is 3, so Substring(0, 1) leaves "a". Math.Max keeps the cut at
                        // zero when backspace is pressed on an empty string.
                        gbstr = gbstr.Replace("''", "'").Substring(0, Math.Max(gbstr.Replace("''", "'").Length - 2, 0)).Replace("'", "''");
                    }
                    // Once backspace has emptied the search, the box and gbstr are cleared and no
                    // query runs.
                    if ((e.KeyChar == (char)8 && gbstr == "") || (e.KeyChar == (char)8 && gbstr.Length == 0))
                    {
                        txtPartyName.Text = "";
                        gbstr = "";
                        return;
                    }
                    DataTable dtFetch = new DataTable();
                    SqlDataAdapter sqlconAd = new SqlDataAdapter();
                    // Loads every party in the current branch and account year whose name starts
                    // with the typed text, within the listed groups and with fmtran.active = 0.
                    // Closing balance and discount are also fetched for the grid.
                    sqlconAd = new SqlDataAdapter("select  fmaster.fn_sysid,rtrim(fmaster.fname) as 'Name',rtrim(fmaster.town) as 'Town'," +
                   "rtrim(fmaster.add1) as 'Address1',rtrim(fmaster.add2) as 'Address2',rtrim(fmaster.pan) as 'Pan',fmaster.lic1 as 'Lic'," +
                   "fmaster.tin as 'Tin',fmaster.mobile as 'Mobile',fmaster.Srin,fmaster.telno,fmaster.email,fmtran.discntper,fmtran.clbal from fmaster,groupinfo,fmtran where " +
                   "fmaster.fn_sysid = fmtran.fn_sysid and  fmtran.acyear = '" + GlobalClass.GlobalAcYear+ "' and fmaster.BrnId=groupinfo.brnid and fmaster.Brnid=" +
                   "'" + GlobalClass.GlobalBrID + "' and  fname like @fname  and fmaster.grpid=groupinfo.grpid and " +
                   "groupinfo.actype=7 and groupinfo.grpid in (17,18) and fmtran.active=0", GlobalClassSqlSev.Sqlcon);
                    // The parameter takes the unescaped text, because a parameter needs no doubled
                    // quotes. The trailing % makes the match a prefix match on the whole of gbstr.
                    sqlconAd.SelectCommand.Parameters.AddWithValue("@fname", gbstr.Replace("''", "'") + "%");

                    sqlconAd.Fill(dtFetch);
                    if (dtFetch.Rows.Count > 0)
                    {
                        // DiscountSupl comes from the first row the SQL returns, before
                        // SearchText2 narrows the rows. An empty or null discount leaves its
                        // earlier value in place, because ToString of a null cell gives "".
                        if (dtFetch.Rows[0]["discntper"].ToString() != "")
                        {
                            DiscountSupl = Convert.ToDecimal(dtFetch.Rows[0]["discntper"]);
                        }
                    }
                    // SearchText2 may shorten gbstr when nothing matches, and it sets GId to the
                    // id of the first visible match, or to "" when there is none.
                    gbstr = SearchText2(gbstr, dtFetch, "Name", "town", txtPartyName, DgvParty, e, "Fn_sysid");
                    if (GlobalClass.GId != "")
                    {
                        // Fn_sysid follows the top match while typing. DgvParty_KeyPress later
                        // uses it to reload the chosen party.
                        Fn_sysid = Convert.ToInt32(GlobalClass.GId);

                    }
                }
                // Enter reaches this point without changing gbstr. It confirms the party through
                // the grid's handler, and the next search then starts from empty.
                if (e.KeyChar == 13)
                {
                    DgvParty_KeyPress(sender, e);
                    gbstr = "";
                }
            }
        }

        /// <summary>
        /// Reads clbal from the DgvParty row at SelRowIndex. A negative balance is shown as a
        /// positive amount with CR, a positive one with DB, and zero clears the label. Example:
        /// -250 gives "Closing Balance : 250 CR". The bounds check stops an out-of-range index when
        /// the grid has fewer rows.
        /// </summary>
        private void DispClosingBal()
        {
            if (DgvParty.Rows.Count > 0 && SelRowIndex < DgvParty.Rows.Count)
            {
                decimal clBal = 0;
                clBal = Convert.ToDecimal(DgvParty.Rows[SelRowIndex].Cells["clbal"].Value.ToString());
                if (clBal < 0)
                {
                    lblMsg.Text = "Closing Balance : " + (-clBal).ToString() + " CR";
                }
                else if (clBal > 0)
                {
                    lblMsg.Text = "Closing Balance : " +clBal.ToString() + " DB";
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
        /// <summary>
        /// Filters dtFetch in memory on column F1, and on F2 when a comma is typed, then shows the
        /// result in DgvS. It puts the first match's F1 text into txtName and selects the part the
        /// user has not typed yet. It returns the search string, minus its last character when
        /// nothing matched, so a keystroke that would give no rows is dropped.
        /// </summary>
        public static string SearchText2(string gbstr, DataTable dtFetch, string F1, string F2, TextBoxX txtName, DataGridViewX DgvS, KeyPressEventArgs e, string ID)
        {
            // GId is cleared first so that callers see "" whenever no row matches.
            GlobalClass.GId = "";

            DataView dv = new DataView(dtFetch);
            string getSecondStr = "";
            // Text before the first comma searches F1 and text after it searches F2. For example,
            // "ram,pun" gives F1 like 'ram%' and F2 like '%pun%'.
            if (gbstr.IndexOf(",") != -1)
            {
                int indStart = 0;
                indStart = gbstr.IndexOf(",", indStart);
                string firstStr = "";
                string secondStr = "";
                firstStr = gbstr.Substring(0, indStart);
                // The remainder keeps the comma, so Replace removes it, along with any further
                // commas.
                secondStr = gbstr.Substring(indStart, gbstr.Length - indStart).Replace(",", "");
                if (firstStr.IndexOf(" ") != -1)
                {
                    indStart = 0;
                    indStart = firstStr.IndexOf(" ", indStart);
                    // getSecondStr runs from the first space up to the comma, leading space
                    // included. Example: "ram tr,pun" gives Name like 'ram%' and Name like '% tr%'
                    // and town like 'pun%'. In this branch the town is matched as a prefix, not
                    // anywhere in the text.
                    getSecondStr = gbstr.Substring(indStart, gbstr.IndexOf(",") - indStart);
                    dv.RowFilter = F1 + " like '" + firstStr.Substring(0, indStart) + "%' and " + F1 + " like '%" + getSecondStr + "%' and " + F2 + " like '" + secondStr.Trim() + "%'";
                }
                else
                {
                    dv.RowFilter = F1 + " like '" + firstStr.Trim() + "%' and " + F2 + " like '%" + secondStr.Trim() + "%'";
                }
            }
            else
            {
                if (gbstr.IndexOf(" ") != -1)
                {
                    int indStart = 0;
                    indStart = gbstr.IndexOf(" ", indStart);
                    // Without a comma, the first word must start F1 and the rest, from the space
                    // onward, must appear anywhere in it. Example: "ram tr" gives Name like 'ram%'
                    // and Name like '% tr%'.
                    getSecondStr = gbstr.Substring(indStart, gbstr.Length - indStart);
                    dv.RowFilter = F1 + " like '" + gbstr.Substring(0, indStart) + "%' and " + F1 + " like '%" + getSecondStr + "%'";
                }
                else
                {
                    dv.RowFilter = F1 + " like '" + gbstr.Trim() + "%'";


                    // This selection length is overwritten below whenever txtName has text,
                    // because SelectionStart and SelectionLength are set again there.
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
            if (dv.Count == 0)
            {
                // With no match, the last character is removed so that the key which emptied the
                // list is not kept in gbstr. The grid keeps its previous rows.
                gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 1, 0));
            }
            else
            {
                DgvS.DataSource = dv;
                if (DgvS.Columns.Count > 0)
                {
                    DgvS.BringToFront();
                    // The textbox shows the full F1 value of the top row. GId takes that row's ID
                    // column, so the caller can read the chosen record.
                    txtName.Text = DgvS.Rows[0].Cells[F1].Value.ToString();
                    GlobalClass.GId = DgvS.Rows[0].Cells[ID].Value.ToString();
                }
                GlobalClass.SetRowIndex = 0;
            }
            // The key is always marked handled, so the textbox never inserts it itself. Its text
            // only changes through the assignment above.
            e.Handled = true;

            if (getSecondStr != "" && txtName.Text.Length > 0)
            {

                // For a space search, the selection begins just after the first case-insensitive
                // occurrence of the typed second part and runs to the end, so only the untyped
                // tail is highlighted.
                txtName.SelectionStart = txtName.Text.IndexOf(getSecondStr, StringComparison.OrdinalIgnoreCase) + getSecondStr.Length;
                txtName.SelectionLength = txtName.Text.Length - (txtName.Text.IndexOf(getSecondStr, StringComparison.OrdinalIgnoreCase) + getSecondStr.Length);
            }
            else if (txtName.Text.Length > 0)
            {

                // Otherwise the selection runs from the typed length to the end. Example: gbstr
                // "ram" and text "RAMESH" highlight "ESH".
                txtName.SelectionStart = gbstr.Length;
                if (txtName.Text.Length > gbstr.Length)
                {
                    txtName.SelectionLength = txtName.Text.Length - gbstr.Length;
                }
            }

            return gbstr;
        }

        private void DgvParty_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            // This stores the index of the row being left. The Enter handler reads it when it
            // fills the fields from the grid.
            rowindexPartyGrd = e.RowIndex;
        }
        private void DgvParty_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                try
                {
                    if (DgvParty.Rows.Count > 0)
                    {
                        // If there is no current row, reading Selected throws, and the catch block
                        // then loads the party by Fn_sysid instead.
                        if (DgvParty.CurrentRow.Selected)
                        {
                            int rwIndex = rowindexPartyGrd;
                            PanelPart.Visible = false;
                            PanelParty.Visible = false;
                            DgvParty.Visible = false;
                            txtAddress.Text = "";
                            txtTownCity.Text = "";
                            txtTinPanLi.Text = "";
                            // When the name box has text, the party is reloaded from the database
                            // by the Fn_sysid set while typing, and the grid row is not used. The
                            // table stays in DtFMasterPurchase and the query text in
                            // GlobalClass.GlobalQry.
                            if (txtPartyName.Text != "")
                            {
                                SqlDataAdapter da = new SqlDataAdapter("select fmaster.fn_sysid,rtrim(fmaster.fname) as 'Name',rtrim(fmaster.town) as 'Town',fmaster.add1 as 'Address1',fmaster.add2 as 'Address2'," +
                                "fmaster.pan as 'Pan',fmaster.lic1 as 'Lic',fmaster.tin as 'Tin',fmaster.mobile as 'Mobile',fmaster.Srin,fmaster.telno,fmaster.email,fmtran.discntper " +
                                "from fmaster,groupinfo,fmtran where fmaster.fn_sysid = fmtran.fn_sysid and acyear = '" + GlobalClass.GlobalAcYear + "' and fmaster.BrnId=groupinfo.brnid and " +
                                "fmaster.Brnid ='" + GlobalClass.GlobalBrID + "' and fmaster.grpid=groupinfo.grpid and groupinfo.actype=7 and groupinfo.grpid in (17,18) and " +
                                "fmaster.fn_sysid = '" + Fn_sysid.ToString() + "'", GlobalClassSqlSev.Sqlcon);

                                DtFMasterPurchase = new DataTable();
                                da.Fill(DtFMasterPurchase);
                                GlobalClass.GlobalQry = da.SelectCommand.CommandText;
                                if (DtFMasterPurchase.Rows.Count > 0)
                                {
                                    Fn_sysid = Convert.ToInt32(DtFMasterPurchase.Rows[0]["fn_sysid"].ToString());
                                    mobile = DtFMasterPurchase.Rows[0]["Mobile"].ToString();
                                    txtPartyName.Text = DtFMasterPurchase.Rows[0]["Name"].ToString().Trim();
                                    // Address, and tax, PAN and licence fields, are joined with
                                    // "/" into single boxes. Only some of the parts are trimmed.
                                    txtAddress.Text = DtFMasterPurchase.Rows[0]["Address1"].ToString().Trim() + "/" + DtFMasterPurchase.Rows[0]["Address2"].ToString();
                                    txtTownCity.Text = DtFMasterPurchase.Rows[0]["Town"].ToString().Trim();
                                    txtTinPanLi.Text = DtFMasterPurchase.Rows[0]["Tin"].ToString().Trim() + "/" + DtFMasterPurchase.Rows[0]["Pan"].ToString() +
                                    "/" + DtFMasterPurchase.Rows[0]["Lic"].ToString().Trim();
                                    if (DtFMasterPurchase.Columns.Contains("discntper"))
                                    {
                                        supldiscnt = Convert.ToDecimal(DtFMasterPurchase.Rows[0]["discntper"].ToString());
                                    }
                                }
                            }
                            else
                            {
                                // When the name box is empty, the details come from the grid row
                                // recorded by DgvParty_RowLeave.
                                Fn_sysid = Convert.ToInt32(DgvParty.Rows[rwIndex].Cells["fn_sysid"].Value.ToString().Trim());
                                mobile = DgvParty.Rows[rwIndex].Cells["Mobile"].Value.ToString().Trim();
                                txtPartyName.Text = DgvParty.Rows[rwIndex].Cells["Name"].Value.ToString().Trim();
                                txtAddress.Text = DgvParty.Rows[rwIndex].Cells["Address1"].Value.ToString() + "/" + DgvParty.Rows[rwIndex].Cells["Address2"].Value.ToString().Trim();
                                txtTownCity.Text = DgvParty.Rows[rwIndex].Cells["Town"].Value.ToString().Trim();
                                txtTinPanLi.Text = DgvParty.Rows[rwIndex].Cells["Tin"].Value.ToString().Trim() + "/" + DgvParty.Rows[rwIndex].Cells["Pan"].Value.ToString() + "/" + DgvParty.Rows[rwIndex].Cells["Lic"].Value.ToString().Trim();
                            }
                            // Pending challans are offered only after Fn_sysid and the party
                            // fields are set. ChallanAdd may open a confirmation dialog at this
                            // point.
                            ChallanAdd(Fn_sysid);
                            txtPartyName.SelectionStart = 0;
                            txtPartyName.SelectionLength = GlobStr.Length;
                            SelRowIndex = 0;
                            GlobalClass.navi(e, txtBillNo);
                        }
                    }
                }
                catch
                {
                    // The fallback reloads the party by Fn_sysid without the discount column and
                    // without trimming. It leaves supldiscnt unchanged and does not call
                    // ChallanAdd.
                    SqlDataAdapter da = new SqlDataAdapter("select   fmaster.fn_sysid,rtrim(fmaster.fname) as 'Name',rtrim(fmaster.town) as 'Town',fmaster.add1 as 'Address1',fmaster.add2 as 'Address2'," +
                                "fmaster.pan as 'Pan',fmaster.lic1 as 'Lic',fmaster.tin as 'Tin',fmaster.mobile as 'Mobile',fmaster.Srin,fmaster.telno,fmaster.email from fmaster,groupinfo,fmtran where fmaster.fn_sysid = fmtran.fn_sysid and acyear = '" + GlobalClass.GlobalAcYear + "' and fmaster.BrnId=groupinfo.brnid and " +
                                "fmaster.Brnid ='" + GlobalClass.GlobalBrID + "' and fmaster.grpid=groupinfo.grpid and groupinfo.actype=7 and groupinfo.grpid in (17,18) and " +
                                "fmaster.fn_sysid = '" + Fn_sysid.ToString() + "'", GlobalClassSqlSev.Sqlcon);
                    DtFMasterPurchase = new DataTable();                    
                    da.Fill(DtFMasterPurchase);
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
        /// Loads every line of the party's documents with vctype 11 in this branch and account year
        /// whose line sysno equals its chladjsysid, newest sysrec first. After a Yes answer it
        /// lists one grid row per challan.
        /// </summary>
        private void ChallanAdd(int Fn_sysid)
        {
            SqlDataAdapter da;
            da = new SqlDataAdapter("select Invtran.batchid,invtran.sysrec,invtran.sysno,invtran.chladjsysid," +
                "convert(nvarchar(10),invmaster.invdt,103) Invdt,invmaster.invno,invmaster.Name,invmaster.Town," +
                "stockinfo.Prdname,stockinfo.Prdpack,invtran.Qty,invtran.Free,invtran.Batchno,invtran.expmnth,invtran.MRP from" +
                " invmaster,invtran,batchinfo,stockinfo where invmaster.sysno = invtran.chladjsysid and " +
                "invtran.batchid = batchinfo.batchid and batchinfo.sysprd = stockinfo.sysprd and vctype=11" +
                " and invmaster.fn_sysid='" + Fn_sysid + "' and invtran.sysno = invtran.chladjsysid and invmaster.brnid='" + GlobalClass.GlobalBrID + "' and invmaster.acyear='" + GlobalClass.GlobalAcYear + "' order by sysrec desc",
                GlobalClassSqlSev.Sqlcon);


            DataTable dtChallan = new DataTable();
            da.Fill(dtChallan);

            if (dtChallan.Rows.Count > 0)
            {
                // The question is asked only when pending lines exist. Answering No leaves
                // AddItems, DvAllChallan and the panel unchanged.
                if (MessageBox.Show(" Do you want to add pending challan ?", "message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    AddItems = "Challanitems";
                    string[] selectedCol = new string[] { "Sysno", "Invdt", "Invno", "Name", "Town" };
                    // DvAllChallan keeps every item line for later use, while ToTable(true, ...)
                    // keeps distinct header values, which gives one row per challan in the grid.
                    DvAllChallan = new DataView(dtChallan);
                    DataTable dtChallan2 = new DataTable();
                    dtChallan2 = DvAllChallan.ToTable(true, selectedCol);

                    // Clearing DataSource first lets the grid rebuild its columns from the new
                    // table instead of keeping the previous layout.
                    dgvChallanInv.DataSource = null;
                    dgvChallanInv.DataSource = dtChallan2;
                    if (dgvChallanInv.Rows.Count > 0)
                    {
                        // The hidden sysno column still carries each challan's id for the selected
                        // row.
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
        /// Loads the party's documents with vctype 10 in this branch, across all account years,
        /// whose lines are unadjusted (chladjsysid 0 or null) or adjusted to the entry in
        /// sysnoGlobal. Unlike ChallanAdd, it opens the panel without asking.
        /// </summary>
        private void ReplMntAdd(int Fn_sysid)
        {
            SqlDataAdapter da;
            da = new SqlDataAdapter("select invtran.batchid,invtran.sysrec,invtran.chladjsysid,invmaster.sysno,invmaster.invno, invmaster.invdt," +
                "invmaster.Name,invmaster.Town,invmaster.Invamt,stockinfo.prdname, stockinfo.prdpack,invtran.batchno, invtran.expmnth,invtran.Mrp, " +
                "invtran.PRate, invtran.Qty, invtran.free, invtran.Amt from invmaster, invtran, batchinfo, stockinfo where " +
                "invmaster.brnid='" + GlobalClass.GlobalBrID + "' and invmaster.vctype = 10 and invmaster.fn_sysid = '" + Fn_sysid + "' " +
                "and (chladjsysid = 0 or chladjsysid is null or chladjsysid = '" + sysnoGlobal + "')  and invtran.sysno = invmaster.sysno and " +
                "batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd order by sysrec", GlobalClassSqlSev.Sqlcon);

            DataTable dtChallan = new DataTable();
            da.Fill(dtChallan);

            if (dtChallan.Rows.Count > 0)
            {
                AddItems = "Replaceitems";
                panelChalnTop.Text = "Replacement Details";
                // InvAmt is added to the distinct columns, so each bill shows its amount.
                // DisplayIndex 4 places it after Town among the visible columns.
                string[] selectedCol = new string[] { "Sysno", "Invdt", "Invno", "Name", "Town", "InvAmt" };
                DvAllChallan = new DataView(dtChallan);
                DataTable dtChallan2 = new DataTable();
                dtChallan2 = DvAllChallan.ToTable(true, selectedCol);

                dgvChallanInv.DataSource = null;
                dgvChallanInv.DataSource = dtChallan2;
                if (dgvChallanInv.Rows.Count > 0)
                {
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
            // The key is checked by GlobalClass.LockCharacter before the Enter check, so both see
            // the same event.
            GlobalClass.LockCharacter(e);
            if (e.KeyChar == 13)
            {
                // Enter is passed on to GlobalClass.navi with txtDrNote as the next control.
                GlobalClass.navi(e, txtDrNote);
            }
        }

        private void txtDrAmt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                // Enter is passed on to GlobalClass.navi with txtCrNote as the next control.
                GlobalClass.navi(e, txtCrNote);
            }
        }

        private void txttot_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                // Enter from the total passes on to the save button through GlobalClass.navi.
                GlobalClass.navi(e, BtnSaveNew);
            }
        }

        private void txtDiscp_ValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Adds MRP times quantity over the purchase rows whose ColSType is "9" and writes the
        /// total to txtPurAmt. Rows with a null ColSType are skipped. Example: MRP 12.5 and
        /// quantity 4 add 50. A null MRP or quantity cell converts to 0.
        /// </summary>
        private void ReplValue()
        {
            double totValue = 0;
            for (int i = 0; i < DGV_Purchase.Rows.Count; i++)
            {
                if (DGV_Purchase.Rows[i].Cells["ColSType"].Value != null)
                {
                    if (DGV_Purchase.Rows[i].Cells["ColSType"].Value.ToString() == "9")
                    {
                        totValue = totValue + (Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnMRP"].Value) * Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnQnty"].Value));
                    }
                }
            }
            txtPurAmt.Value = totValue;
        }

       private void BtnFind_Click(object sender, EventArgs e)
        {
            // ordDt is cleared before Display runs. BtnVisible comes after it, so the message
            // counts what Display leaves in DGV_Invoice and TotAmtSum.
            ordDt = false;
            Display();
            BtnVisible();
        }

        private void PanelVisibility()
        {
            // VisibleBtn runs before PanelFind is made visible, so it acts on PanelFind's
            // visibility as it was before this call.
            VisibleBtn();
            PanelPrd.Visible = false;
            panelTop.Visible = false;
            panelGrd.Visible = false;
            PanelParty.Visible = false;
            PanelFind.Visible = true;
            // sysnoGlobal1 is cleared when the find view opens.
            sysnoGlobal1 = "";
        }
       private void BtnVisible()
        {
            // While the find panel shows, the status line reports the invoice grid's row count and
            // TotAmtSum, and panelStype is hidden. Otherwise the status line is cleared.
            if (PanelFind.Visible == true)
            {
                lblMsg.Text = "Total Row(s) : " + DGV_Invoice.Rows.Count.ToString() + ", Total Amount : " + TotAmtSum.ToString();                
                panelStype.Visible = false;

            }
            else
            {
                lblMsg.Text = "";
            }
        }
        private void VisibleBtn()
        {
            // The find, save, print and cancel buttons are hidden while the find panel is visible,
            // and shown again otherwise.
            if (PanelFind.Visible == true)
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

    }
}
