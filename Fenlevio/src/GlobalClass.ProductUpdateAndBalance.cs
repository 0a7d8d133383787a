/*
 * Shared helpers on the static GlobalClass handle type-ahead lookup, saving product edits with a
 * batch record, reading a party's running balance, and hiding party-grid columns. The search
 * helper filters an in-memory DataTable through a DataView, shows the matches in a pop-up grid,
 * and writes the first match back into the text box with the untyped tail selected. It returns the
 * search buffer, which may be shortened. The database helpers share GlobalClassSqlSev.Sqlcon and
 * scope their SQL by GlobalBrID and GlobalAcYear. UpdateProduct runs in a fixed order: column
 * changes, duplicate-name check, stock-group read, then a batch insert only when no matching batch
 * exists.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.OleDb;

using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.SuperGrid;

using System.Resources;
using DevComponents.Editors.DateTimeAdv;


using DevComponents.DotNetBar.Rendering;

namespace Fenlevio
{
    #region Global Values
    static partial class GlobalClass
    {
        #region search

        /// <summary>
        /// Handles one keystroke of type-ahead search over F1 and F2 and returns the buffer the
        /// caller should keep. It sets GId to the ID of the first match, or leaves it empty when
        /// nothing matches.
        /// </summary>
        public static string SearchText3(string gbstr, DataTable dtFetch,string F1,string F2, TextBoxX txtName, DataGridViewX DgvS, KeyPressEventArgs e, string ID,string Sort)
        {
            #region

            // Cleared first, so a search that finds nothing leaves no id from an earlier match.
            GId = "";

            DataView dvFetch = new DataView(dtFetch);

            dvFetch.Sort = Sort;

            string sid = "";


            // Only the text before the first comma takes part in filtering.
            if (gbstr.IndexOf(",") != -1)
            {
                int intSeparatorPos = 0;

                intSeparatorPos = gbstr.IndexOf(",", intSeparatorPos);

                string s1 = "";
                string s2 = "";
                s1 = gbstr.Substring(0, intSeparatorPos);

                s2 = gbstr.Substring(intSeparatorPos, gbstr.Length - intSeparatorPos).Replace(",", "");

                if (s1.IndexOf(" ") != -1)
                {
                    int intCommaPos = 0;

                    intCommaPos = s1.IndexOf(" ", intCommaPos);

                    // sid runs from the first space up to the comma, leading space included. For
                    // "par 500,x" the space is at 3, so the prefix is "par" and sid is " 500".
                    sid = gbstr.Substring(intCommaPos, gbstr.IndexOf(",") - intCommaPos);

                    // Rows match when a column starts with the first word and also contains sid,
                    // tested on F2 or on F1. AND binds before OR here. Single quotes are doubled
                    // so the text stays inside the filter literal.
                    dvFetch.RowFilter = "(" + F2 + " like '" + s1.Substring(0, intCommaPos).Replace("'", "''") + "%' and " + F2 + " like '%" + sid.Replace("'", "''") + "%') or " + F1 + " like '" + s1.Substring(0, intCommaPos).Replace("'", "''") + "%' and " + F1 + " like '%" + sid.Replace("'", "''") + "%'";
                }
                else
                {
                    // With no space, this is a plain prefix match on either column, ignoring
                    // surrounding blanks.
                    dvFetch.RowFilter = "(" + F2 + " like '" + s1.Trim().Replace("'", "''") + "%') or " + F1 + " like '" + s1.Trim().Replace("'", "''") + "%'";
                }

            }
            else
            {
                if (gbstr.IndexOf(" ") != -1)
                {
                    int intCommaPos = 0;

                    intCommaPos = gbstr.IndexOf(" ", intCommaPos);

                    // sid is everything from the first space to the end, for example " 500" from
                    // "par 500".
                    sid = gbstr.Substring(intCommaPos, gbstr.Length - intCommaPos);

                    dvFetch.RowFilter = "(" + F2 + " like '" + gbstr.Substring(0, intCommaPos).Replace("'", "''") + "%' and " + F2 + " like '%" + sid.Replace("'", "''") + "%') or " + F1 + " like '" + gbstr.Substring(0, intCommaPos).Replace("'", "''") + "%' and " + F1 + " like '%" + sid.Replace("'", "''") + "%'";
                }
                else
                {
                    dvFetch.RowFilter = "(" + F2 + " like '" + gbstr.Trim().Replace("'", "''") + "%') or " + F1 + " like '" + gbstr.Trim().Replace("'", "''") + "%'";

                    // These lengths are provisional. The block after the match handling resets the
                    // selection whenever the text box text is longer than the buffer.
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

            if (dvFetch.Count == 0)
            {
                // With no match, the last typed character is dropped, so the caller rejects that
                // key. Math.Max keeps an empty buffer empty instead of throwing.
                gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 1, 0));
            }
            else
            {
                // Binding the view makes the grid's first row the first match in Sort order.
                DgvS.DataSource = dvFetch;

                if (DgvS.Columns.Count > 0)
                {
                    DgvS.Visible = true;

                    DgvS.BringToFront();
                   
                    // The first match's F1 value replaces the typed text, and its ID becomes GId.
                    // This assumes F1 and ID are column names in the source.
                    txtName.Text = DgvS.Rows[0].Cells[F1].Value.ToString();

                    GId = DgvS.Rows[0].Cells[ID].Value.ToString();
                }

                SetRowIndex = 0;

            }
            // Marks the key as handled, so the text box does not insert the character itself; the
            // text comes only from the match.
            e.Handled = true;

            if (sid != "" && txtName.Text.Length > 0)
            {
                // In word-plus-fragment mode, everything after the matched fragment is selected,
                // so further typing overwrites the suggested tail.
                txtName.SelectionStart = txtName.Text.IndexOf(sid, StringComparison.OrdinalIgnoreCase) + sid.Length;
                txtName.SelectionLength = txtName.Text.Length - (txtName.Text.IndexOf(sid, StringComparison.OrdinalIgnoreCase) + sid.Length);
            }
            else if (txtName.Text.Length > 0 && gbstr.Length < txtName.Text.Length)
            {
                // Otherwise, the completion beyond what was typed is selected. For buffer "pa" and
                // text "paracetamol", the selection starts at 2 and is 9 long.
                txtName.SelectionStart = gbstr.Length;
                txtName.SelectionLength = txtName.Text.Length - gbstr.Length;
            }


            return gbstr;

            #endregion
        }
        #endregion

        #region Update Product
        /// <summary>
        /// Saves a product edit, checks its new name against other products, and adds a batch row
        /// when no equal batch exists. The data argument is inserted verbatim as the SET list.
        /// </summary>
        public static void UpdateProduct(string data, string prdname, Int32 sysprd, string prdpack, TextBoxX txtPrd, string batchno, string batchid, double prate, double retrate, double mrp, double stkrate, string size)
        {
            // Opens the shared connection only if closed, and leaves it open for the commands
            // below.
            if (GlobalClassSqlSev.Sqlcon.State.ToString() == "Closed")
            {
                GlobalClassSqlSev.Sqlcon.Open();
            }
            SqlCommand scmd = new SqlCommand();
            scmd.Connection = GlobalClassSqlSev.Sqlcon;

            // The caller's column changes and usrdt are written first, so they persist even when
            // the name turns out to be a duplicate.
            scmd.CommandText = "update stockinfo set " + data + ",usrdt=getdate() where sysprd='" + sysprd + "' and brnid='" + GlobalBrID + "'";
            scmd.ExecuteNonQuery();

            DataTable dtChkProduct = new System.Data.DataTable();
            SqlDataAdapter sa = new SqlDataAdapter("exec ChkDuplPrdU @brnid,@prdname,@sysprd,@prdpack", GlobalClassSqlSev.Sqlcon);
            sa.SelectCommand.Parameters.AddWithValue("@brnid", GlobalBrID);
            sa.SelectCommand.Parameters.AddWithValue("@prdname", prdname ?? "");
            sa.SelectCommand.Parameters.AddWithValue("@sysprd", sysprd);
            sa.SelectCommand.Parameters.AddWithValue("@prdpack", prdpack ?? "");
            sa.Fill(dtChkProduct);

            // A returned row means another product already has this name and pack. Only that
            // product's usrdt is touched, and the name on this product is not changed.
            if (dtChkProduct.Rows.Count > 0)
            {
                scmd.CommandText = "update stockinfo set usrdt=getdate() where sysprd= " + dtChkProduct.Rows[0].ItemArray[0].ToString();
                scmd.ExecuteNonQuery();
                MessageBox.Show("Product Already Exists.");
            }
            else
            {
                scmd.CommandText = "update stockinfo set prdname=@prdname where sysprd='" + sysprd + "' and brnid='" + GlobalBrID + "'";
                // The earlier command carried no parameters, but clearing here keeps the reused
                // command to just @prdname.
                scmd.Parameters.Clear();
                scmd.Parameters.AddWithValue("@prdname", prdname ?? "");
                scmd.ExecuteNonQuery();
            }

            string stkgrpid = "0";

            // stkgrpid defaults to "0" when the product row is not found. This lookup is not
            // limited by branch.
            sa = new SqlDataAdapter("select stkgrpid from stockinfo where sysprd='" + sysprd + "'", GlobalClassSqlSev.Sqlcon);

            DataTable dtsgrpid = new DataTable();

            sa.Fill(dtsgrpid);

            if (dtsgrpid.Rows.Count > 0)
            {
                stkgrpid = dtsgrpid.Rows[0]["stkgrpid"].ToString();
            }

            DataTable dtChkBatch = new System.Data.DataTable();

            // When AlowFarma is false, batches are compared on all rates and size. When it is
            // true, they are compared on batch number, MRP and stock group.
            if (!AlowFarma)
            {
                sa = new SqlDataAdapter("exec ChkDuplBatchNoU @brnid,@batchno,@batchid,@prate,@retrate,@mrp,@stkrate,@sysprd,@size,@acyear", GlobalClassSqlSev.Sqlcon);
                sa.SelectCommand.Parameters.AddWithValue("@brnid", GlobalBrID);
                sa.SelectCommand.Parameters.AddWithValue("@batchno", batchno ?? "");
                // Convert.ToInt32 turns a null batchid into 0 and throws FormatException for
                // non-numeric text. Convert.ToDecimal throws OverflowException for NaN, infinity
                // or out-of-range doubles.
                sa.SelectCommand.Parameters.AddWithValue("@batchid", Convert.ToInt32(batchid));
                sa.SelectCommand.Parameters.AddWithValue("@prate", Convert.ToDecimal(prate));
                sa.SelectCommand.Parameters.AddWithValue("@retrate", Convert.ToDecimal(retrate));
                sa.SelectCommand.Parameters.AddWithValue("@mrp", Convert.ToDecimal(mrp));
                sa.SelectCommand.Parameters.AddWithValue("@stkrate", Convert.ToDecimal(stkrate));
                sa.SelectCommand.Parameters.AddWithValue("@sysprd", sysprd.ToString());
                sa.SelectCommand.Parameters.AddWithValue("@size", size ?? "");
                sa.SelectCommand.Parameters.AddWithValue("@acyear", GlobalAcYear.ToString());
                sa.Fill(dtChkBatch);
            }
            else
            {
                // The third procedure argument is passed as a literal empty string, and batchid is
                // sent as text here.
                sa = new SqlDataAdapter("exec ChkDuplBatchNoUMrp @brnid,@batchno,'',@batchid,@mrp,@sysprd,@acyear,@stkgrpid", GlobalClassSqlSev.Sqlcon);
                sa.SelectCommand.Parameters.AddWithValue("@brnid", GlobalBrID);
                sa.SelectCommand.Parameters.AddWithValue("@batchno", batchno ?? "");
                sa.SelectCommand.Parameters.AddWithValue("@batchid", batchid ?? "");
                sa.SelectCommand.Parameters.AddWithValue("@mrp", Convert.ToDecimal(mrp));
                sa.SelectCommand.Parameters.AddWithValue("@sysprd", sysprd.ToString());
                sa.SelectCommand.Parameters.AddWithValue("@acyear", GlobalAcYear.ToString());
                sa.SelectCommand.Parameters.AddWithValue("@stkgrpid", stkgrpid ?? "");
                sa.Fill(dtChkBatch);
            }
            
            // If the check returns any row, an equivalent batch exists and nothing is inserted.
            if (dtChkBatch.Rows.Count > 0)
            {
            }
            else
            {
                scmd.CommandText = "insert into batchinfo(sysprd,brnid,acyear,batchno,prate,stkrate,mrp,retrate,size) values ('" + sysprd + "','" + GlobalBrID + "','" + GlobalAcYear + "',@batchno,@prate,@stkrate,@mrp,@retrate,@size)";
                // Clears @prdname, which may be left from the rename, before adding the batch
                // parameters.
                scmd.Parameters.Clear();
                scmd.Parameters.AddWithValue("@batchno", batchno ?? "");
                scmd.Parameters.AddWithValue("@prate", prate);
                scmd.Parameters.AddWithValue("@stkrate", stkrate);
                scmd.Parameters.AddWithValue("@mrp", mrp);
                scmd.Parameters.AddWithValue("@retrate", retrate);
                scmd.Parameters.AddWithValue("@size", size ?? "");
                scmd.ExecuteNonQuery();
            }
        }
        #endregion

        #region Previous Balance
        /// <summary>
        /// Returns a party's cumulative balance from the B2B_REP report up to the given date. It
        /// returns 0 when PreviousBalanceShow is off or the report has no rows.
        /// </summary>
        public static decimal GetPrevBalance(string SendFnSysid, string SendDateYYYYMMDD)
        {
            decimal cumbal = 0;

            if (PreviousBalanceShow==true)
            {
                // Fill opens and closes the connection itself if it is closed, so no explicit Open
                // is needed here.
                SqlDataAdapter dsb2b = new SqlDataAdapter("exec B2B_REP @brnid,@acyear,@fnsysid,@date", GlobalClassSqlSev.Sqlcon);
                dsb2b.SelectCommand.Parameters.AddWithValue("@brnid", GlobalBrID.ToString());
                dsb2b.SelectCommand.Parameters.AddWithValue("@acyear", GlobalAcYear.ToString());
                dsb2b.SelectCommand.Parameters.AddWithValue("@fnsysid", SendFnSysid ?? "");
                dsb2b.SelectCommand.Parameters.AddWithValue("@date", SendDateYYYYMMDD ?? "");
                DataTable dtb2b = new DataTable();
                dsb2b.Fill(dtb2b);
                if (dtb2b.Rows.Count > 0)
                {
                    // The last row's cumbal is used, unless that row is an "Opening" line and
                    // another row precedes it; then the row before is used. For rows ending
                    // "…1200" then "Opening 0", the result is 1200. A lone "Opening" row returns
                    // its own value.
                    if (dtb2b.Rows[dtb2b.Rows.Count - 1]["invno"].ToString() == "Opening" && dtb2b.Rows.Count > 1)
                    {
                        // A DBNull cumbal becomes an empty string, and Convert.ToDecimal throws
                        // FormatException on it.
                        cumbal = Convert.ToDecimal(dtb2b.Rows[dtb2b.Rows.Count - 2]["cumbal"].ToString());
                    }
                    else
                    {
                        cumbal = Convert.ToDecimal(dtb2b.Rows[dtb2b.Rows.Count - 1]["cumbal"].ToString());
                    }

                }
            }
            
            
            return cumbal;
        }
        #endregion

        #region Party Customize
        /// <summary>
        /// Hides the party grid's id, address, tax, contact and email columns, and stops the blank
        /// new row from showing.
        /// </summary>
        public static void DgvPartyCustom(DataGridViewX DgvParty)
        {
            // Nothing changes on an empty grid. Otherwise, each named column must exist, because
            // the name indexer returns null for a missing column.
            if (DgvParty.Rows.Count > 0)
            {
                DgvParty.Columns["fn_sysid"].Visible = false;
                DgvParty.Columns["Address1"].Visible = false;
                DgvParty.Columns["Address2"].Visible = false;
                DgvParty.Columns["Pan"].Visible = false;
                DgvParty.Columns["Tin"].Visible = false;
                DgvParty.Columns["Mobile"].Visible = false;
                DgvParty.Columns["Srin"].Visible = false;
                DgvParty.Columns["email"].Visible = false;
                DgvParty.AllowUserToAddRows = false;
            }
        }
        #endregion
    }



    #endregion

}
