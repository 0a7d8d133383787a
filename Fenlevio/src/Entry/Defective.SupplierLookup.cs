/*
 * Runs a type-ahead supplier search for the batch grid dgvExp and saves that grid's changed batch
 * rows to the database. Typing in a SupplName or PrdName cell opens panelSupplier, and each key in
 * textSuplName re-runs a prefix query that refills dgvSupl. The arrow and page keys move the
 * shared SetRowIndex. Enter copies the chosen supplier into the current dgvExp row and writes its
 * id to batchinfo, while Escape closes the panel. The form fields gbstr (typed prefix),
 * SetRowIndex (highlighted supplier row) and invmstid (invmaster header id, "0" until one is
 * inserted) carry state between these handlers. SaveGridData posts invtran movements for rows
 * whose cells are painted LightGray.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace Fenlevio.Entry
{
    public partial class Defective : Form
    {
        /// <summary>
        /// Forces upper-case typing while a SupplName cell is being edited, so typed supplier names
        /// match the upper-cased text fed to the search box.
        /// </summary>
        private void dgvExp_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (dgvExp.CurrentCell.ColumnIndex == dgvExp.Columns["SupplName"].Index)
            {
                // The editing control is only a TextBox for text columns. For any other editor the
                // cast yields null and the casing step is skipped.
                TextBox textboxname = e.Control as TextBox;
                if (textboxname != null)
                {
                    textboxname.CharacterCasing = CharacterCasing.Upper;
                }
            }
        }

        /// <summary>
        /// Any key typed in the SupplName or PrdName cell starts a supplier search seeded with that
        /// key, instead of editing the cell in place.
        /// </summary>
        private void dgvExp_KeyPress(object sender, KeyPressEventArgs e)
        {
            // With no rows, CurrentRow is null and the cell lookups below would throw, so the
            // whole handler is skipped.
            if (dgvExp.Rows.Count > 0)
            {
                if (dgvExp.CurrentCell == dgvExp.CurrentRow.Cells["SupplName"] ||
                    dgvExp.CurrentCell == dgvExp.CurrentRow.Cells["PrdName"])
                {
                    // Besides being current, the cell must also be selected, so keys reaching the
                    // grid while the cell is current but not selected are ignored.
                    if (dgvExp.CurrentRow.Cells["SupplName"].Selected ||
                        dgvExp.CurrentRow.Cells["PrdName"].Selected)
                    {
                        textSuplName.Visible = true;
                        panelSupplier.Visible = true;
                        // The lookup panel is sized to the grid's full height so the result list
                        // covers it.
                        panelSupplier.Height = dgvExp.Height;
                        // Seeds the search box with the typed key, upper-cased. For example,
                        // typing "k" shows "K".
                        textSuplName.Text = e.KeyChar.ToString().ToUpper();
                        // Replays the same key through the search box's handler so the first
                        // character is appended to gbstr and runs the prefix query at once,
                        // without waiting for a second keystroke.
                        var g = new KeyPressEventArgs(e.KeyChar);
                        textSuplName_KeyPress(textSuplName, g);
                        dgvSupl.Dock = DockStyle.Fill;
                        dgvSupl.BringToFront();
                        // Runs after the replayed search, so FetchSupl's row check sees whatever
                        // dgvSupl holds from that search and hides the panel if it is empty.
                        FetchSupl();
                        // Puts the current cell back on whichever of the two columns was selected,
                        // keeping the later Enter tied to the same row.
                        if (dgvExp.CurrentRow.Cells["SupplName"].Selected)
                        {
                            dgvExp.CurrentCell = dgvExp.CurrentRow.Cells["SupplName"];
                        }
                        else if (dgvExp.CurrentRow.Cells["PrdName"].Selected)
                        {
                            dgvExp.CurrentCell = dgvExp.CurrentRow.Cells["PrdName"];
                        }

                        // Starts keyboard navigation of the result list from its first row.
                        GlobalClass.SetRowIndex = 0;
                    }
                }
            }
        }

        /// <summary>
        /// Loads every fmaster row for the current branch into dvSuplInfo, sorted by the aliased
        /// Name column, then puts focus in the search box. If dgvSupl has rows it highlights the
        /// first one, otherwise it hides the panel and resets the row index.
        /// </summary>
        public void FetchSupl()
        {
            var dtSupl = new DataTable();
            // The branch id is passed as a string parameter. SqlDataAdapter.Fill opens and closes
            // the shared connection itself if it is closed.
            var sdaSupl = new SqlDataAdapter("select fn_sysid,Fname as 'Name',Town from fmaster where brnid=@brnid order by fname", GlobalClassSqlSev.Sqlcon);
            sdaSupl.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
            sdaSupl.Fill(dtSupl);
            dvSuplInfo = new DataView(dtSupl);
            // Sorts on the alias "Name", not the underlying column name fname, because the
            // DataView only sees the aliased columns.
            dvSuplInfo.Sort = "Name";
            textSuplName.Focus();

            if (dgvSupl.Rows.Count > 0)
            {
                dgvSupl.CurrentCell = dgvSupl.Rows[0].Cells["Name"];
            }
            else
            {
                panelSupplier.Visible = false;
                GlobalClass.SetRowIndex = 0;
            }
        }

        /// <summary>
        /// Maintains the typed prefix in gbstr and re-queries matching suppliers on each key. Enter
        /// either commits the highlighted supplier to the row's batch or clears the row's supplier
        /// cells.
        /// </summary>
        private void textSuplName_KeyPress(object sender, KeyPressEventArgs e)
        {
            var id = 0;
            // '[', ']' and '%' are special in a T-SQL LIKE pattern, so they are swallowed to keep
            // the prefix match literal.
            if (e.KeyChar == '[' || e.KeyChar == ']' || e.KeyChar == '%')
            {
                e.Handled = true;
            }
            else
            {
                if (e.KeyChar != '\r')
                {
                    // Backspace is appended like any other key and then removed together with the
                    // character before it. For example, "AB" plus '\b' gives "AB\b", and trimming
                    // 2 characters leaves "A". On an empty prefix, "\b" has length 1, Math.Max
                    // clamps the length to 0 and the result is "".
                    gbstr += e.KeyChar.ToString();
                    if (e.KeyChar == '\b')
                    {
                        gbstr = gbstr.Substring(0, Math.Max(0, gbstr.Length - 2));
                    }
                    var dtExp = new DataTable();
                    // Prefix search limited to the current accounting year and branch, joined
                    // through fmtran and groupinfo and filtered on the actype and grpid values
                    // shown. Names and towns come back right-trimmed.
                    var sdaExp =
                        new SqlDataAdapter(
                            "select fmaster.fn_sysid,rtrim(fmaster.fname) as 'Name',rtrim(fmaster.town) as 'Town' from fmaster,groupinfo,fmtran where fmaster.fn_sysid = fmtran.fn_sysid and acyear = @acyear and fmaster.BrnId=groupinfo.brnid and fmaster.Brnid=@brnid and  fname like @fname and fmaster.grpid=groupinfo.grpid and groupinfo.actype=7 and groupinfo.grpid in (17,18) order by fname ", GlobalClassSqlSev.Sqlcon);
                    sdaExp.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
                    sdaExp.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                    // The prefix gets a trailing "%" so LIKE matches names that start with it. For
                    // example, "KR" becomes "KR%".
                    sdaExp.SelectCommand.Parameters.AddWithValue("@fname", gbstr + "%");
                    sdaExp.Fill(dtExp);
                    // SearchText2's return value replaces gbstr, so the prefix used by the next
                    // key is whatever that helper hands back, not simply the accumulated
                    // characters.
                    gbstr = GlobalClass.SearchText2(gbstr, dtExp, "Name", "Town", textSuplName, dgvSupl, e, "Fn_sysid");
                    if (GlobalClass.GId != "") id = Convert.ToInt32(GlobalClass.GId);
                    // Shows or hides the panel according to whether the refreshed dgvSupl has any
                    // rows.
                    showPartyPanel();
                }
                // In WinForms the Enter key's KeyDown runs before this KeyPress. By now
                // textSuplName_KeyDown has already copied Name and Town into the dgvExp row.
                if (e.KeyChar == '\r')
                {
                    panelSupplier.Visible = false;
                    textSuplName.Visible = false;

                    dgvSupl.Focus();
                    // Requires at least one result row and non-empty search text. Otherwise the
                    // row's supplier is cleared instead.
                    if (dgvSupl.Rows.Count > 0 && textSuplName.Text != "")
                    {
                        // In a T-SQL UPDATE, right-hand expressions read pre-update values, so
                        // locsysprd receives the batch's previous bfn_sysid before bfn_sysid is
                        // overwritten with the new supplier id.
                        var scmd =
                            new SqlCommand(
                                "update batchinfo set locsysprd=bfn_sysid,bfn_sysid =@fnsysid where batchid=@batchid", GlobalClassSqlSev.Sqlcon);
                        // The supplier id comes from dgvSupl's current row, as left by
                        // textSuplName_KeyDown. ExecuteNonQuery needs the shared connection to be
                        // open already.
                        scmd.Parameters.AddWithValue("@fnsysid", Convert.ToString(dgvSupl.CurrentRow.Cells["fn_Sysid"].Value));
                        scmd.Parameters.AddWithValue("@batchid", Convert.ToString(dgvExp.CurrentRow.Cells["batchid"].Value));
                        scmd.ExecuteNonQuery();
                        // A white row with ChkSelect "1" marks the row as having a supplier. The
                        // else branch uses LightGray and "0" for the opposite state.
                        dgvExp.CurrentRow.DefaultCellStyle.BackColor = Color.White;
                        dgvExp.CurrentRow.Cells["ChkSelect"].Value = "1";
                        dgvExp.Refresh();
                        textSuplName.Text = "";
                        // Unbinds the result list so the next search starts from an empty grid.
                        dgvSupl.DataSource = null;
                    }
                    else
                    {
                        dgvExp.CurrentRow.Cells["SupplName"].Value = "";
                        dgvExp.CurrentRow.Cells["Town"].Value = "";
                        dgvExp.CurrentRow.DefaultCellStyle.BackColor = Color.LightGray;
                        dgvExp.CurrentRow.Cells["ChkSelect"].Value = "0";
                    }
                    dgvExp.Focus();
                    // Clears the prefix whether or not a supplier was committed, so the next
                    // lookup starts fresh.
                    gbstr = "";
                }
            }
        }

        /// <summary>
        /// Shows the result panel only when dgvSupl has rows. It hides the id column, fixes Name at
        /// 200 pixels and lets Town fill the remaining width.
        /// </summary>
        private void showPartyPanel()
        {
            if (dgvSupl.Rows.Count > 0)
            {
                panelSupplier.Visible = true;
                dgvSupl.Columns["fn_sysid"].Visible = false;
                dgvSupl.Columns["Name"].Width = 200;
                dgvSupl.Columns["Town"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            }
            else
            {
                panelSupplier.Visible = false;
            }
        }

        /// <summary>
        /// Escape closes the lookup and discards the typed prefix. The dgvExp cells keep whatever
        /// values they already had.
        /// </summary>
        private void Defective_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                panelSupplier.Visible = false;
                textSuplName.Visible = false;
                gbstr = "";
            }
        }

        /// <summary>
        /// Moves the highlighted result row while the panel is open, and on Enter copies that row's
        /// Name and Town into the current dgvExp row.
        /// </summary>
        private void textSuplName_KeyDown(object sender, KeyEventArgs e)
        {
            if (panelSupplier.Visible)
            {
                if (e.KeyCode == Keys.Up)
                {
                    // Up stops at row 0. Down stops at the last row.
                    if (SetRowIndex != 0) SetRowIndex--;
                    else SetRowIndex = 0;
                }
                else if (e.KeyCode == Keys.Down)
                {
                    if (SetRowIndex != dgvSupl.Rows.Count - 1) SetRowIndex++;
                    else SetRowIndex = dgvSupl.Rows.Count - 1;
                }
                else if (e.KeyCode == Keys.PageUp)
                {
                    // Page keys move 10 rows and clamp. For example, with 25 rows, PageDown from
                    // 20 goes to 30 and is clamped to 24, and PageUp from 4 goes to -6 and is
                    // clamped to 0.
                    SetRowIndex = SetRowIndex - 10;
                    if (SetRowIndex > 0) SetRowIndex = SetRowIndex;
                    else SetRowIndex = 0;
                }
                else if (e.KeyCode == Keys.PageDown)
                {
                    SetRowIndex = SetRowIndex + 10;
                    if (SetRowIndex >= dgvSupl.Rows.Count) SetRowIndex = dgvSupl.Rows.Count - 1;
                }

                if (e.KeyCode == Keys.Enter)
                {
                    // Keeps the search text in gbstr. The KeyPress for this same Enter clears
                    // gbstr again at its end.
                    gbstr = textSuplName.Text.Trim();
                    // The bounds check covers an empty list and an index left past the end. For
                    // example, Down on an empty list moves the index from 0 to 1, and the copy is
                    // skipped.
                    if (dgvSupl.Rows.Count > 0 && SetRowIndex < dgvSupl.Rows.Count)
                    {
                        dgvExp.CurrentRow.Cells["SupplName"].Value = dgvSupl.Rows[SetRowIndex].Cells["Name"].Value.ToString();
                        dgvExp.CurrentRow.Cells["Town"].Value = dgvSupl.Rows[SetRowIndex].Cells["Town"].Value.ToString();
                    }
                    // Resets the index after the copy, so the line below moves the highlight back
                    // to row 0 before the Enter KeyPress runs.
                    SetRowIndex = 0;
                }

                // Setting CurrentCell also scrolls the list so the highlighted row is visible. The
                // guard avoids an out-of-range row index.
                if (SetRowIndex < dgvSupl.Rows.Count)
                {
                    dgvSupl.CurrentCell = dgvSupl.Rows[SetRowIndex].Cells["Name"];
                }
            }
        }

        /// <summary>
        /// Shows the detail panel when the clstk or SupplName cell is entered and hides it for any
        /// other cell. If the batch panel is open, it is refreshed for the new cell.
        /// </summary>
        private void dgvExp_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvExp.CurrentCell == dgvExp.CurrentRow.Cells["clstk"] || dgvExp.CurrentCell == dgvExp.CurrentRow.Cells["SupplName"])
            {
                DGVDetailData();
            }
            else
            {
                panelInvDtls.Visible = false;
            }


            if (panelBatch.Visible)
            {
                ShowAdjustPanel();
            }
        }

        /// <summary>
        /// Saves every row of the given grid that has at least one of the 13 checked cells painted
        /// LightGray. Each such row posts a stock movement (stype '10') to invtran under one
        /// invmaster header and updates or creates its batchinfo row. LoadExp runs once after the
        /// loop. Each command executes on its own, with no transaction around the loop.
        /// </summary>
        private void SaveGridData(DataGridView DgvName)
        {
            for (var i = 0; i < DgvName.Rows.Count; i++)
            {
                // A LightGray back colour on any of these cells is what selects the row for
                // saving. Rows with none of these cells LightGray are skipped entirely.
                if (DgvName.Rows[i].Cells["Batchno"].Style.BackColor == Color.LightGray ||
                    DgvName.Rows[i].Cells["Barcode"].Style.BackColor == Color.LightGray ||
                    DgvName.Rows[i].Cells["Exp"].Style.BackColor == Color.LightGray ||
                    DgvName.Rows[i].Cells["Clstk"].Style.BackColor == Color.LightGray ||
                    DgvName.Rows[i].Cells["Cldfstk"].Style.BackColor == Color.LightGray ||
                    DgvName.Rows[i].Cells["PRate"].Style.BackColor == Color.LightGray ||
                    DgvName.Rows[i].Cells["Retrate"].Style.BackColor == Color.LightGray ||
                    DgvName.Rows[i].Cells["MRP"].Style.BackColor == Color.LightGray ||
                    DgvName.Rows[i].Cells["StkRate"].Style.BackColor == Color.LightGray ||
                    DgvName.Rows[i].Cells["TransRate"].Style.BackColor == Color.LightGray ||
                    DgvName.Rows[i].Cells["Rate1"].Style.BackColor == Color.LightGray ||
                    DgvName.Rows[i].Cells["Rate2"].Style.BackColor == Color.LightGray ||
                    DgvName.Rows[i].Cells["Size"].Style.BackColor == Color.LightGray)
                {
                    var batchno = "";
                    var size = "";
                    var barcode = "";
                    var expmnth = "";
                    string batchid = "";
                    string sysprd = "";
                    var unitid = (double)0.00;
                    var prate = (double)0.00;
                    var retrate = (double)0.00;
                    var mrp = (double)0.00;
                    var stkrate = (double)0.00;
                    var transrate = (double)0.00;
                    var rate1 = (double)0.00;
                    var rate2 = (double)0.00;
                    double clstk = (double)0.00;
                    double Cldfstk = (double)0.00;
                    double Clstk1 = (double)0.00;
                    double Cldfstk1 = (double)0.00;

                    // Unit id is read from dgvExp's current row, not from row i, so every row
                    // saved in one pass gets the same unitid.
                    if (dgvExp.CurrentRow.Cells["UnitId"].Value != null && dgvExp.CurrentRow.Cells["UnitId"].Value.ToString() != "") unitid = Convert.ToDouble(dgvExp.CurrentRow.Cells["UnitId"].Value);
                    if (DgvName.Rows[i].Cells["Batchid"].Value != null) batchid = DgvName.Rows[i].Cells["Batchid"].Value.ToString();
                    if (DgvName.Rows[i].Cells["Sysprd"].Value != null) sysprd = DgvName.Rows[i].Cells["Sysprd"].Value.ToString();
                    if (DgvName.Rows[i].Cells["Batchno"].Value != null) batchno = DgvName.Rows[i].Cells["Batchno"].Value.ToString();
                    if (DgvName.Rows[i].Cells["Size"].Value != null) size = DgvName.Rows[i].Cells["Size"].Value.ToString();
                    if (DgvName.Rows[i].Cells["Barcode"].Value != null) barcode = DgvName.Rows[i].Cells["Barcode"].Value.ToString();
                    if (DgvName.Rows[i].Cells["Exp"].Value != null) expmnth = DgvName.Rows[i].Cells["Exp"].Value.ToString();
                    if (DgvName.Rows[i].Cells["PRate"].Value != null && DgvName.Rows[i].Cells["PRate"].Value.ToString() != "") prate = Convert.ToDouble(DgvName.Rows[i].Cells["PRate"].Value);
                    else prate = 0.000;
                    if (DgvName.Rows[i].Cells["Retrate"].Value != null && DgvName.Rows[i].Cells["Retrate"].Value.ToString() != "") retrate = Convert.ToDouble(DgvName.Rows[i].Cells["Retrate"].Value);
                    else retrate = 0.000;
                    if (DgvName.Rows[i].Cells["MRP"].Value != null && DgvName.Rows[i].Cells["MRP"].Value.ToString() != "") mrp = Convert.ToDouble(DgvName.Rows[i].Cells["MRP"].Value);
                    else mrp = 0.000;
                    if (DgvName.Rows[i].Cells["StkRate"].Value != null && DgvName.Rows[i].Cells["StkRate"].Value.ToString() != "") stkrate = Convert.ToDouble(DgvName.Rows[i].Cells["StkRate"].Value);
                    else stkrate = 0.000;
                    if (DgvName.Rows[i].Cells["TransRate"].Value != null && DgvName.Rows[i].Cells["TransRate"].Value.ToString() != "") transrate = Convert.ToDouble(DgvName.Rows[i].Cells["TransRate"].Value);
                    else transrate = 0.000;
                    if (DgvName.Rows[i].Cells["Rate1"].Value != null && DgvName.Rows[i].Cells["Rate1"].Value.ToString() != "") rate1 = Convert.ToDouble(DgvName.Rows[i].Cells["Rate1"].Value);
                    else rate1 = 0.000;
                    if (DgvName.Rows[i].Cells["Rate2"].Value != null && DgvName.Rows[i].Cells["Rate2"].Value.ToString() != "") rate2 = Convert.ToDouble(DgvName.Rows[i].Cells["Rate2"].Value);
                    else rate2 = 0.000;
                    if (DgvName.Rows[i].Cells["Clstk"].Value != null && DgvName.Rows[i].Cells["Clstk"].Value.ToString() != "") clstk = Convert.ToDouble(DgvName.Rows[i].Cells["Clstk"].Value);
                    else clstk = 0.000;
                    if (DgvName.Rows[i].Cells["Cldfstk"].Value != null && DgvName.Rows[i].Cells["Cldfstk"].Value.ToString() != "") Cldfstk = Convert.ToDouble(DgvName.Rows[i].Cells["Cldfstk"].Value);
                    else Cldfstk = 0.000;
                    if (DgvName.Rows[i].Cells["Clstk1"].Value != null && DgvName.Rows[i].Cells["Clstk1"].Value.ToString() != "") Clstk1 = Convert.ToDouble(DgvName.Rows[i].Cells["Clstk1"].Value);
                    else Clstk1 = 0.000;
                    if (DgvName.Rows[i].Cells["Cldfstk1"].Value != null && DgvName.Rows[i].Cells["Cldfstk1"].Value.ToString() != "") Cldfstk1 = Convert.ToDouble(DgvName.Rows[i].Cells["Cldfstk1"].Value);
                    else Cldfstk1 = 0.000;

                    SqlCommand scmd;
                    // invmstid "0" means no header exists yet. The first saved row inserts one
                    // with voucher type '13' and today's date in every date column. SCOPE_IDENTITY
                    // returns its id, which then becomes invmstid and is reused for every later
                    // row.
                    if (invmstid == "0")
                    {
                        string indt = GlobalClass.YYYY_MM_DD(DateTime.Now);
                        scmd =
                            new SqlCommand(
                                "insert into invmaster (vctype,acyear,Usrid,brnid,invdt,rcvdt,duedt,usrdt,chdt,orderdt,lrdt,formdt,invform,crnote,drnote) values ('13',@acyear,@usrid,@brnid,@indt,@indt,@indt,getdate(),@indt,@indt,@indt,@indt,'1','','');select scope_identity()", GlobalClassSqlSev.Sqlcon);
                        scmd.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
                        scmd.Parameters.AddWithValue("@usrid", Convert.ToString(GlobalClass.GlobalUserID));
                        scmd.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                        scmd.Parameters.AddWithValue("@indt", Convert.ToString(indt));
                        object sk = scmd.ExecuteScalar();
                        invmstid = sk.ToString();
                    }

                    // A row with a Batchid updates that existing batch. A row without one goes
                    // through the duplicate check below.
                    if (DgvName.Rows[i].Cells["Batchid"].Value != null && DgvName.Rows[i].Cells["Batchid"].Value.ToString() != "")
                    {
                        // The posted quantity is the change from Clstk1 to Clstk. For example,
                        // Clstk 8 with Clstk1 10 posts -2, and Clstk 12 posts +2.
                        var LclStk = clstk - Clstk1;

                        scmd = new SqlCommand("insert into invtran (batchno,mrp,expmnth,retrate,prate,qty,stype,Usrid,brnid,unitid,batchid, sysno,usrdt) values (@batchno,@mrp,@expmnth,@retrate,@prate,@qty,'10',@usrid,@brnid,@unitid,@batchid,@sysno,getdate())",
                                                        GlobalClassSqlSev.Sqlcon);
                        scmd.Parameters.AddWithValue("@batchno", batchno);
                        scmd.Parameters.AddWithValue("@mrp", mrp.ToString());
                        scmd.Parameters.AddWithValue("@expmnth", expmnth);
                        scmd.Parameters.AddWithValue("@retrate", retrate.ToString());
                        scmd.Parameters.AddWithValue("@prate", prate.ToString());
                        scmd.Parameters.AddWithValue("@qty", LclStk.ToString());
                        scmd.Parameters.AddWithValue("@usrid", Convert.ToString(GlobalClass.GlobalUserID));
                        scmd.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                        scmd.Parameters.AddWithValue("@unitid", unitid.ToString());
                        scmd.Parameters.AddWithValue("@batchid", batchid);
                        scmd.Parameters.AddWithValue("@sysno", Convert.ToString(invmstid));
                        scmd.ExecuteNonQuery();

                        // Overwrites the batch's closing stock, both stock columns, batch number,
                        // size, MRP, expiry and the two rates with the grid values. stkrate and
                        // transrate are not part of this update.
                        scmd =
                            new SqlCommand(
                                "update batchinfo set clstk = @clstk,Cldfstk = @cldfstk,batchno = @batchno,size=@size,mrp = @mrp,expmnth = @expmnth,retrate =@retrate,prate =@prate where batchid = @batchid",
                                GlobalClassSqlSev.Sqlcon);
                        scmd.Parameters.AddWithValue("@clstk", clstk.ToString());
                        scmd.Parameters.AddWithValue("@cldfstk", Cldfstk.ToString());
                        scmd.Parameters.AddWithValue("@batchno", batchno);
                        scmd.Parameters.AddWithValue("@size", size);
                        scmd.Parameters.AddWithValue("@mrp", mrp.ToString());
                        scmd.Parameters.AddWithValue("@expmnth", expmnth);
                        scmd.Parameters.AddWithValue("@retrate", retrate.ToString());
                        scmd.Parameters.AddWithValue("@prate", prate.ToString());
                        scmd.Parameters.AddWithValue("@batchid", batchid);
                        scmd.ExecuteNonQuery();
                    }
                    else
                    {
                        var dtCheck = new DataTable();
                        // The duplicate lookup depends on GlobalClass.AlowFarma. Without it, a
                        // match needs batch number, prate, retrate, MRP, stock rate, product, size
                        // and year. With it, only batch number, expiry, MRP, product and year are
                        // compared.
                        if (!GlobalClass.AlowFarma)
                        {
                            var sdaCheck =
                                new SqlDataAdapter("exec ChkDuplBatchNo @brnid,@batchno,@prate,@retrate,@mrp,@stkrate,@sysprd,@size,@acyear", GlobalClassSqlSev.Sqlcon);
                            sdaCheck.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                            sdaCheck.SelectCommand.Parameters.AddWithValue("@batchno", batchno);
                            sdaCheck.SelectCommand.Parameters.AddWithValue("@prate", prate.ToString());
                            sdaCheck.SelectCommand.Parameters.AddWithValue("@retrate", retrate.ToString());
                            sdaCheck.SelectCommand.Parameters.AddWithValue("@mrp", mrp.ToString());
                            sdaCheck.SelectCommand.Parameters.AddWithValue("@stkrate", stkrate.ToString());
                            sdaCheck.SelectCommand.Parameters.AddWithValue("@sysprd", sysprd);
                            sdaCheck.SelectCommand.Parameters.AddWithValue("@size", size);
                            sdaCheck.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
                            sdaCheck.Fill(dtCheck);
                        }
                        else
                        {
                            var sdaCheck =
                                new SqlDataAdapter("exec ChkDuplBatchNoMrp @brnid,@batchno,@expmnth,@mrp,@sysprd,@acyear", GlobalClassSqlSev.Sqlcon);
                            sdaCheck.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                            sdaCheck.SelectCommand.Parameters.AddWithValue("@batchno", batchno);
                            sdaCheck.SelectCommand.Parameters.AddWithValue("@expmnth", expmnth);
                            sdaCheck.SelectCommand.Parameters.AddWithValue("@mrp", mrp.ToString());
                            sdaCheck.SelectCommand.Parameters.AddWithValue("@sysprd", sysprd);
                            sdaCheck.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
                            sdaCheck.Fill(dtCheck);
                        }
                        // On a match, the first returned batchid is reused. Unlike the
                        // existing-batch path, the full Clstk is posted as the quantity rather
                        // than a difference.
                        if (dtCheck.Rows.Count > 0)
                        {
                            scmd = new SqlCommand("insert into invtran (batchno,mrp,expmnth,retrate,prate,qty,stype,Usrid,brnid,unitid,batchid, sysno) values (@batchno,@mrp,@expmnth,@retrate,@prate,@qty,'10',@usrid,@brnid,@unitid,@batchid,@sysno)",
                                                        GlobalClassSqlSev.Sqlcon);
                            scmd.Parameters.AddWithValue("@batchno", batchno);
                            scmd.Parameters.AddWithValue("@mrp", mrp.ToString());
                            scmd.Parameters.AddWithValue("@expmnth", expmnth);
                            scmd.Parameters.AddWithValue("@retrate", retrate.ToString());
                            scmd.Parameters.AddWithValue("@prate", prate.ToString());
                            scmd.Parameters.AddWithValue("@qty", clstk.ToString());
                            scmd.Parameters.AddWithValue("@usrid", Convert.ToString(GlobalClass.GlobalUserID));
                            scmd.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                            scmd.Parameters.AddWithValue("@unitid", unitid.ToString());
                            scmd.Parameters.AddWithValue("@batchid", dtCheck.Rows[0]["batchid"].ToString());
                            scmd.Parameters.AddWithValue("@sysno", Convert.ToString(invmstid));
                            scmd.ExecuteNonQuery();

                            scmd =
                                new SqlCommand(
                                    "update batchinfo set clstk =@clstk,Cldfstk = @cldfstk where batchid = @batchid",
                                    GlobalClassSqlSev.Sqlcon);
                            scmd.Parameters.AddWithValue("@clstk", clstk.ToString());
                            scmd.Parameters.AddWithValue("@cldfstk", Cldfstk.ToString());
                            scmd.Parameters.AddWithValue("@batchid", dtCheck.Rows[0]["batchid"].ToString());
                            scmd.ExecuteNonQuery();
                        }
                        else
                        {
                            // With no matching batch, a new batchinfo row is inserted.
                            // SCOPE_IDENTITY returns its id, which the invtran insert below uses
                            // as batchid, again posting the full Clstk.
                            var sqlstr =
                       "insert into batchinfo(sysprd,brnid,acyear,batchno,size,expmnth,clstk,cldfstk,prate,stkrate,transrate,mrp,retrate,usrdt) values(@sysprd,@brnid,@acyear,@batchno,@size,@expmnth,@clstk,@cldfstk,@prate,@stkrate,@transrate,@mrp,@retrate,getdate());select scope_identity()";
                            var scmd1 = new SqlCommand(sqlstr, GlobalClassSqlSev.Sqlcon);
                            scmd1.Parameters.AddWithValue("@sysprd", sysprd);
                            scmd1.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                            scmd1.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
                            scmd1.Parameters.AddWithValue("@batchno", batchno);
                            scmd1.Parameters.AddWithValue("@size", size);
                            scmd1.Parameters.AddWithValue("@expmnth", expmnth);
                            scmd1.Parameters.AddWithValue("@clstk", clstk.ToString());
                            scmd1.Parameters.AddWithValue("@cldfstk", Cldfstk.ToString());
                            scmd1.Parameters.AddWithValue("@prate", prate.ToString());
                            scmd1.Parameters.AddWithValue("@stkrate", stkrate.ToString());
                            scmd1.Parameters.AddWithValue("@transrate", transrate.ToString());
                            scmd1.Parameters.AddWithValue("@mrp", mrp.ToString());
                            scmd1.Parameters.AddWithValue("@retrate", retrate.ToString());
                            object a = scmd1.ExecuteScalar();
                            // Convert.ToInt32 accepts the numeric value that SCOPE_IDENTITY
                            // returns through ExecuteScalar.
                            int sysid1 = Convert.ToInt32(a);
                            scmd = new SqlCommand("insert into invtran (batchno,mrp,expmnth,retrate,prate,qty,stype,Usrid,brnid,unitid,batchid, sysno) values (@batchno,@mrp,@expmnth,@retrate,@prate,@qty,'10',@usrid,@brnid,@unitid,@batchid,@sysno)",
                                                        GlobalClassSqlSev.Sqlcon);
                            scmd.Parameters.AddWithValue("@batchno", batchno);
                            scmd.Parameters.AddWithValue("@mrp", mrp.ToString());
                            scmd.Parameters.AddWithValue("@expmnth", expmnth);
                            scmd.Parameters.AddWithValue("@retrate", retrate.ToString());
                            scmd.Parameters.AddWithValue("@prate", prate.ToString());
                            scmd.Parameters.AddWithValue("@qty", clstk.ToString());
                            scmd.Parameters.AddWithValue("@usrid", Convert.ToString(GlobalClass.GlobalUserID));
                            scmd.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                            scmd.Parameters.AddWithValue("@unitid", unitid.ToString());
                            scmd.Parameters.AddWithValue("@batchid", sysid1.ToString());
                            scmd.Parameters.AddWithValue("@sysno", Convert.ToString(invmstid));
                            scmd.ExecuteNonQuery();
                        }
                    }
                }
            }
            // Reloads only after every marked row has been written. DgvBatch then has its new-row
            // placeholder turned off.
            LoadExp();
            DgvBatch.AllowUserToAddRows = false;
        }
    }
}
