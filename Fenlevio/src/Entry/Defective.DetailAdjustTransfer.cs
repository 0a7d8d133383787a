/*
 * Handles the detail, search, batch-adjustment and transfer actions of the defective-stock form.
 * Most actions are keyed to the current row of dgvExp. Its sysprd picks the purchase bills shown
 * in DGV_Detail and the batches shown in DgvBatch. Its batchid and expmnth pick the batchinfo rows
 * that a double-clicked bill is written to. Text search either steps through cells using the
 * dgv2ri/dgv2ci cursor or filters the shared DataView dvExp. The ChkSelect cell marks the rows
 * that btnSaveChange and btnTransTostock act on. All commands share GlobalClassSqlSev.Sqlcon, and
 * the ExecuteNonQuery calls need it already open.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
namespace Fenlevio.Entry
{
    public partial class Defective : Form
    {
        /// <summary>
        /// Loads the purchase bills (Invmaster.vctype 5) that contain any batch of the current
        /// dgvExp product, newest bill date first. The bills panel is shown only when at least one
        /// bill is found.
        /// </summary>
        private void DGVDetailData()
        {
            // An open connection is closed and reopened before the query. A closed connection is
            // left as it is, because SqlDataAdapter.Fill opens and closes a closed connection by
            // itself.
            if (GlobalClassSqlSev.Sqlcon.State.ToString() == "Open")
            {
                GlobalClassSqlSev.Sqlcon.Close();
                GlobalClassSqlSev.Sqlcon.Open();
            }

            DataTable dt = new DataTable();

            // Only sysprd filters this query, so bills from every branch and year appear. Style
            // 103 renders BillDate as dd/mm/yyyy, the form the double-click handler later converts
            // back. bfn_sysid, stype and sysprd are fetched but hidden below; bfn_sysid is later
            // read from the hidden cell.
            string QryStr = "SELECT   batchinfo.bfn_sysid,invno  as 'BillNo',convert(nvarchar(10),invdt,103) as 'BillDate', Invtran.Batchno, Invtran.expmnth as 'Expiry',Invtran.mrp as 'MRP',Invtran.prate as 'PRate',Invtran.retrate as 'Retrate', Invtran.qty as Qty,Invtran.free as Free, Invtran.disper as 'Disc%', Invtran.stype, Invtran.amt as 'BillAmount',name as Name,Town, batchinfo.sysprd  FROM INVMASTER, Invtran, Batchinfo  WHERE Batchinfo.sysprd = @sysprd AND Invtran.batchid=Batchinfo.batchid and Invmaster.Sysno = Invtran.sysno and Invmaster.vctype =5 order by Invmaster.invdt desc";
            SqlDataAdapter adp = new SqlDataAdapter(QryStr, GlobalClassSqlSev.Sqlcon);
            // Throws if dgvExp has no current row, because CurrentRow would be null.
            adp.SelectCommand.Parameters.AddWithValue("@sysprd", dgvExp.CurrentRow.Cells["sysprd"].Value.ToString());
            adp.Fill(dt);
            DGV_Detail.DataSource = null;
            DGV_Detail.DataSource = dt;
            if (dt.Rows.Count > 0)
            {
                panelInvDtls.Visible = true;
                DGV_Detail.Columns["bfn_sysid"].Visible = false;
                DGV_Detail.Columns["sysprd"].Visible = false;
                DGV_Detail.Columns["stype"].Visible = false;
                DGV_Detail.Columns["BillAmount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_Detail.Columns["MRP"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_Detail.Columns["PRate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_Detail.Columns["Retrate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_Detail.Columns["Disc%"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_Detail.Columns["Qty"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                // QntyDecPp is appended as the decimal part of the pattern. If it were "000", the
                // format is "########.000" and 2.5 shows as "2.500". Free's format set here is
                // replaced further down by a two-decimal format.
                DGV_Detail.Columns["Qty"].DefaultCellStyle.Format = "########." + GlobalClass.QntyDecPp;
                DGV_Detail.Columns["Free"].DefaultCellStyle.Format = "########." + GlobalClass.QntyDecPp;
                DGV_Detail.Columns["Free"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_Detail.Columns["Batchno"].Width = 55;
                DGV_Detail.Columns["MRP"].Width = 55;
                DGV_Detail.Columns["PRate"].Width = 55;
                DGV_Detail.Columns["Retrate"].Width = 55;
                DGV_Detail.Columns["Qty"].Width = 55;
                DGV_Detail.Columns["Free"].Width = 45;
                DGV_Detail.Columns["Disc%"].Width = 45;
                DGV_Detail.Columns["BillNo"].Width = 80;
                DGV_Detail.Columns["BillDate"].Width = 72;
                DGV_Detail.Columns["BillAmount"].Width = 78;
                DGV_Detail.Columns["Expiry"].Width = 55;
                DGV_Detail.Columns["Town"].Width = 150;
                DGV_Detail.Columns["Name"].Width = 200;



                // A '#' digit is dropped when it is a leading zero, so 1234.5 shows as "1234.50"
                // and 0.5 as ".50". Disc% has no decimal part, so 7.6 shows as "8" and 0 shows as
                // an empty cell.
                DGV_Detail.Columns["BillAmount"].DefaultCellStyle.Format = "###########.00";
                DGV_Detail.Columns["MRP"].DefaultCellStyle.Format = "###########.00";
                DGV_Detail.Columns["PRate"].DefaultCellStyle.Format = "###########.00";
                DGV_Detail.Columns["Disc%"].DefaultCellStyle.Format = "###########";
                DGV_Detail.Columns["Free"].DefaultCellStyle.Format = "###########.00";
                DGV_Detail.Columns["Retrate"].DefaultCellStyle.Format = "###########.00";
                Font dataPointFont = new Font("Arial", 9, FontStyle.Bold);
                DGV_Detail.ColumnHeadersDefaultCellStyle.Font = dataPointFont;
                DGV_Detail.ColumnHeadersVisible = true;
            }
            else
            {
                panelInvDtls.Visible = false;
            }
        }

        private void txtSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 13 is Enter. Each press continues the search from where the previous one
            // stopped.
            if (e.KeyChar == 13)
            {
                search(txtSearch, dgvExp);
            }
        }

        /// <summary>
        /// Case-insensitive substring search over visible, non-null cells, starting at the saved
        /// row dgv2ri and column dgv2ci. On a match the cell is selected and the column cursor
        /// moves one past it, so the next call resumes after that cell. An empty search text
        /// matches every such cell, so each Enter steps one cell forward.
        /// </summary>
        private void search(TextBox Txt_Find, DataGridView dgv2)
        {
            string str = Txt_Find.Text.ToUpper();
            // If the grid now has fewer rows than the saved cursor, for example after filtering,
            // the search restarts at the top-left.
            if (dgv2ri >= dgv2.Rows.Count)
            {
                dgv2ri = 0; dgv2ci = 0;
            }

            for (int i = dgv2ri; i < dgv2.Rows.Count; i++)
            {
                for (int j = dgv2ci; j < dgv2.Columns.Count; j++)
                {
                    if (dgv2.Rows[i].Cells[j].Visible == true)
                    {
                        if (dgv2.Rows[i].Cells[j].Value != null)
                        {
                            if (dgv2.Rows[i].Cells[j].Value.ToString().ToUpper().Contains(str))
                            {
                                dgv2.CurrentCell = dgv2.Rows[i].Cells[j];
                                dgv2ci++;
                                dgv2.Focus();
                                return;
                            }
                        }
                    }
                    // dgv2ci is advanced alongside j so a stored cursor always points at the next
                    // unchecked column of the current row.
                    dgv2ci++;
                }
                dgv2ri++; dgv2ci = 0;
                // After the last row the message is shown and the row cursor goes back to 0. The
                // loop then ends, so the next call starts from the first row. Example: with 3 rows
                // and no match, one call scans rows 0–2, reports completion, and leaves dgv2ri at
                // 0.
                if (dgv2ri == dgv2.Rows.Count)
                {
                    System.Windows.Forms.MessageBox.Show("Searching Completed", "Search text");
                    dgv2ri = 0;
                }
            }
        }

        private void txtSearch_ButtonCustomClick(object sender, EventArgs e)
        {
            // The search button goes through GlobalClass.search with the same text box and grid,
            // while Enter uses this form's own search.
            GlobalClass.search(txtSearch, dgvExp);
        }

        private void BtnAdjClose_Click(object sender, EventArgs e)
        {
            // Closing hides the batch panel and unbinds the grid. Edits that were not saved
            // through btnAdjSave are dropped with the locally created table.
            panelBatch.Visible = false;
            DgvBatch.DataSource = null;
        }

        private void btnAdjCancel_Click(object sender, EventArgs e)
        {
            // Behaves exactly like the Close button: the panel is hidden and nothing is written.
            panelBatch.Visible = false;
            DgvBatch.DataSource = null;
        }

        private void dgvExp_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            ShowAdjustPanel();
        }

        /// <summary>
        /// Fills DgvBatch with the current product's batches for the global branch and accounting
        /// year. Rates are rounded to 2 places; stocks are rounded to as many places as QntyDecPp
        /// has characters (a three-character QntyDecPp gives round(ClStk,3)). ClStk and CldfStk are
        /// each selected twice under a second alias, and those copies are hidden.
        /// </summary>
        private void ShowAdjustPanel()
        {
            DataTable dt = new DataTable();
            string Qry = "select Barcode,BatchNo,batchid,round(prate,2) as PRate,round(mrp,2) as MRP,round(retrate,2) as Retrate,round(stkrate,2) as stkrate,round(transrate,2) as transrate,sysprd,round(rate1,2) as rate1,round(rate2,2) as rate2,ExpMnth Exp,round(ClStk," + GlobalClass.QntyDecPp.Length + ") as ClStk,round(ClStk," + GlobalClass.QntyDecPp.Length + ") as ClStk1,SalDis as SDisc,round(opstk," + GlobalClass.QntyDecPp.Length + ") as opstk,purdis,CldfStk,Size,cldfstk as CldfStk1 from batchinfo where  Brnid=@brnid and acyear=@acyear and sysprd=@sysprd";
            SqlDataAdapter adp1 = new SqlDataAdapter(Qry, GlobalClassSqlSev.Sqlcon);
            adp1.SelectCommand.Parameters.AddWithValue("@brnid", "" + GlobalClass.GlobalBrID);
            adp1.SelectCommand.Parameters.AddWithValue("@acyear", "" + GlobalClass.GlobalAcYear);
            adp1.SelectCommand.Parameters.AddWithValue("@sysprd", dgvExp.CurrentRow.Cells["sysprd"].Value.ToString());
            adp1.Fill(dt);
            // The table is bound even when empty. The panel is shown and styled only when rows
            // exist, so an empty result just leaves it hidden.
            DgvBatch.DataSource = dt;
            if (dt.Rows.Count > 0)
            {
                // The panel title shows the product name and pack taken from the current dgvExp
                // row.
                panelAdjTop.Text = dgvExp.CurrentRow.Cells["Prdname"].Value.ToString() + ", " + dgvExp.CurrentRow.Cells["PrdPack"].Value.ToString();
                panelBatch.Visible = true;
                DgvBatchStyle();
            }
        }

        /// <summary>
        /// Hides the internal columns, leaving BatchNo, MRP, Retrate, Exp and CldfStk visible. Some
        /// names here differ in case from the query aliases (Clstk vs ClStk, RetRate vs Retrate),
        /// and the lookups rely on DataGridView matching column names regardless of case.
        /// </summary>
        private void DgvBatchStyle()
        {
            if (DgvBatch.Rows.Count > 0)
            {
                DgvBatch.Columns["Barcode"].Visible = false;
                DgvBatch.Columns["batchid"].Visible = false;
                DgvBatch.Columns["PRate"].Visible = false;
                DgvBatch.Columns["stkrate"].Visible = false;
                DgvBatch.Columns["transrate"].Visible = false;
                DgvBatch.Columns["sysprd"].Visible = false;
                DgvBatch.Columns["rate1"].Visible = false;
                DgvBatch.Columns["rate2"].Visible = false;
                DgvBatch.Columns["SDisc"].Visible = false;
                DgvBatch.Columns["opstk"].Visible = false;
                DgvBatch.Columns["purdis"].Visible = false;
                DgvBatch.Columns["Size"].Visible = false;
                DgvBatch.Columns["Clstk"].Visible = false;
                DgvBatch.Columns["Clstk1"].Visible = false;
                DgvBatch.Columns["Cldfstk1"].Visible = false;
                DgvBatch.Columns["Cldfstk"].Visible = true;

                DgvBatch.Columns["MRP"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DgvBatch.Columns["PRate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DgvBatch.Columns["MRP"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DgvBatch.Columns["RetRate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DgvBatch.Columns["Clstk"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DgvBatch.Columns["Cldfstk"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                // The stock columns use the same QntyDecPp-driven decimal part as the quantity
                // columns of the bills grid.
                DgvBatch.Columns["Clstk"].DefaultCellStyle.Format = "#######." + GlobalClass.QntyDecPp;
                DgvBatch.Columns["Cldfstk"].DefaultCellStyle.Format = "#######." + GlobalClass.QntyDecPp;
            }
        }

        private void panelAdjTop_MouseMove(object sender, MouseEventArgs e)
        {
            // The panel is shifted by how far the cursor moved since the last event, then that
            // position becomes the new reference. Example: panel at (100,50) with the cursor
            // moving from (300,200) to (310,195) goes to (110,45). Cursor.Position is in screen
            // coordinates, so the delta does not depend on which control is under the mouse.
            if (Dragging == true)
            {
                panelBatch.Location = new Point(panelBatch.Location.X - dragposition.X + Cursor.Position.X, panelBatch.Location.Y - dragposition.Y + Cursor.Position.Y);
                dragposition = Cursor.Position;
            }
        }

        private void panelAdjTop_MouseUp(object sender, MouseEventArgs e)
        {
            // Releasing the button ends the drag; further moves no longer shift the panel.
            this.Dragging = false;
        }

        private void panelAdjTop_MouseDown(object sender, MouseEventArgs e)
        {
            // The screen position at press time is the first reference point for the MouseMove
            // deltas.
            Dragging = true;
            dragposition = Cursor.Position;
        }

        /// <summary>
        /// Loads a wider batch column set, then applies column layout rows from config for this
        /// branch with vctype '4', in clmord order. Each config row names a grid column and must
        /// match one, or the indexer throws. Active "1" shows the column with width clmSize, header
        /// DisName and position clmord; any other value hides it. Example: ColName MRP, clmSize 60,
        /// DisName "M.R.P", clmord 2 makes MRP 60 wide, titled "M.R.P", third from the left.
        /// </summary>
        private void SetClmWidth()
        {
            DataTable dt = new DataTable();
            string Qry = "select Barcode,batchid,round(prate,2) as PRate,round(mrp,2) as MRP,round(retrate,2) as retrate,round(stkrate,2) as stkrate,round(transrate,2) as transrate,sysprd,batchno,round(rate1,2) as rate1,round(rate2,2) as rate2,round(ClStk," + GlobalClass.QntyDecPp.Length + ") as ClStk,SalDis as SDisc,expmnth,round(opstk," + GlobalClass.QntyDecPp.Length + ") as opstk,purdis,cldfstk,round(ClStk," + GlobalClass.QntyDecPp.Length + ") as ClStk1,cldfstk as cldfstk1,size,LocBatchid,LocSysprd,bsysno,convert(nvarchar(10), binvdt,103) as binvdt,binvno,bfn_sysid from batchinfo where  Brnid=@brnid and acyear=@acyear and sysprd=@sysprd";

            SqlDataAdapter adp = new SqlDataAdapter(Qry, GlobalClassSqlSev.Sqlcon);
            adp.SelectCommand.Parameters.AddWithValue("@brnid", "" + GlobalClass.GlobalBrID);
            adp.SelectCommand.Parameters.AddWithValue("@acyear", "" + GlobalClass.GlobalAcYear);
            adp.SelectCommand.Parameters.AddWithValue("@sysprd", dgvExp.CurrentRow.Cells["sysprd"].Value.ToString());
            adp.Fill(dt);
            DgvBatch.DataSource = dt;
            if (DgvBatch.Rows.Count > 0)
            {
                // The config rows stay in the configDtGlobal field after the layout is applied.
                configDtGlobal = new DataTable();
                adp = new SqlDataAdapter("select Vctype, ColName,DisName,active,clmSize,clmord,clmlck from config where BrnId=@brnid and vctype='4' order by clmord", GlobalClassSqlSev.Sqlcon);
                adp.SelectCommand.Parameters.AddWithValue("@brnid", "" + GlobalClass.GlobalBrID);
                adp.Fill(configDtGlobal);
                for (int pb = 0; pb < configDtGlobal.Rows.Count; pb++)
                {
                    if (configDtGlobal.Rows[pb]["active"].ToString() == "1")
                    {
                        DgvBatch.Columns[configDtGlobal.Rows[pb]["ColName"].ToString()].Visible = true;
                        DgvBatch.Columns[configDtGlobal.Rows[pb]["ColName"].ToString()].Width = Convert.ToInt32(configDtGlobal.Rows[pb]["clmSize"]);
                        DgvBatch.Columns[configDtGlobal.Rows[pb]["ColName"].ToString()].HeaderText = configDtGlobal.Rows[pb]["DisName"].ToString();
                        DgvBatch.Columns[configDtGlobal.Rows[pb]["ColName"].ToString()].DisplayIndex = Convert.ToInt32(configDtGlobal.Rows[pb]["clmord"]);
                    }
                    else
                    {
                        DgvBatch.Columns[configDtGlobal.Rows[pb]["ColName"].ToString()].Visible = false;
                    }
                }
            }
        }

        private void DgvBatch_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // The edit is skipped only for the top-left cell (column 0, row 0); every other cell
            // is checked.
            if (e.ColumnIndex > 0 || e.RowIndex > 0)
            {
                // A null value counts as an empty string. Clearing a cell whose earlier value was
                // "" therefore is not treated as a change.
                GlbAftCellVal = "";
                if (DgvBatch.CurrentCell.Value != null)
                {
                    GlbAftCellVal = DgvBatch.CurrentCell.Value.ToString();
                }
                else
                {
                    GlbAftCellVal = "";
                }

                // GlbBefCellVal holds the value from before the edit. A cell whose text changed is
                // painted light gray to mark it as edited.
                if (GlbBefCellVal != GlbAftCellVal)
                {
                    DgvBatch.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.BackColor = System.Drawing.Color.LightGray;
                }
            }
        }

        private void btnAdjSave_Click(object sender, EventArgs e)
        {
            // Saving hands the whole batch grid to SaveGridData.
            SaveGridData(DgvBatch);
        }

        private void DGV_Detail_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Links the double-clicked bill to the current dgvExp batch. The batchinfo rows with
            // that batchid and expmnth get the bill's bfn_sysid, date and number. The dgvExp row
            // is then updated to show the same supplier, town and bill, turned white, and ticked.
            if (DGV_Detail.Rows.Count > 0)
            {
                SqlCommand cmd = new SqlCommand("update batchinfo set bfn_sysid = @bfn_sysid,binvdt=@binvdt,binvno=@binvno where batchid=@batchid and expmnth=@expmnth", GlobalClassSqlSev.Sqlcon);
                cmd.Parameters.AddWithValue("@bfn_sysid", DGV_Detail.CurrentRow.Cells["bfn_sysid"].Value.ToString());
                // BillDate arrives as dd/mm/yyyy from the style-103 conversion and is turned into
                // year-first order before it is stored.
                cmd.Parameters.AddWithValue("@binvdt", "" + GlobalClass.DDMMYYYY2YYYYMMDD(DGV_Detail.CurrentRow.Cells["BillDate"].Value.ToString()));
                cmd.Parameters.AddWithValue("@binvno", DGV_Detail.CurrentRow.Cells["BillNo"].Value.ToString());
                cmd.Parameters.AddWithValue("@batchid", dgvExp.CurrentRow.Cells["batchid"].Value.ToString());
                cmd.Parameters.AddWithValue("@expmnth", dgvExp.CurrentRow.Cells["expmnth"].Value.ToString());
                cmd.ExecuteNonQuery();

                dgvExp.CurrentRow.DefaultCellStyle.BackColor = Color.White;
                dgvExp.CurrentRow.Cells["SupplName"].Value = DGV_Detail.CurrentRow.Cells["Name"].Value.ToString();
                dgvExp.CurrentRow.Cells["Town"].Value = DGV_Detail.CurrentRow.Cells["Town"].Value.ToString();
                dgvExp.CurrentRow.Cells["InvNo"].Value = DGV_Detail.CurrentRow.Cells["BillNo"].Value.ToString();
                dgvExp.CurrentRow.Cells["InvDate"].Value = DGV_Detail.CurrentRow.Cells["BillDate"].Value.ToString();
                // Setting ChkSelect to 1 makes the row count as selected for btnSaveChange and
                // btnTransTostock, which both test for the text "1".
                dgvExp.CurrentRow.Cells["ChkSelect"].Value = 1;
            }
        }

        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            FilterDefData();
        }

        private void FilterDefData()
        {
            // Bracket and wildcard characters are bracketed so they match literally, and single
            // quotes are doubled so that typed text can sit inside the quoted RowFilter literals.
            // Each field matches by prefix.
            string txt = string.Concat(txtSearch.Text.Select(c => c == '[' || c == ']' || c == '*' || c == '%' ? "[" + c + "]" : c.ToString())).Replace("'", "''");
            // Keeps rows whose supplier, maker, product, batch or expiry starts with the typed
            // text. Typing "AM" keeps any row where one of these five fields begins with AM. Empty
            // text becomes like '%' and keeps rows with a non-null value in any of the fields.
            dvExp.RowFilter = "supplname like '" + txt + "%' or mfgname like '" + txt + "%' or prdname like '" + txt + "%' or batchno like '" + txt + "%' or expmnth like '" + txt + "%'";
            dgvExp.DataSource = dvExp;
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            Loaddata();
        }

        private void cmbPrintType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Indexes 0–3 sort by maker, product, rack and supplier. Any other selection leaves
            // the previous sort in place.
            if (cmbPrintType.SelectedIndex == 0)
            {
                dvExp.Sort = "mfgname";
            }
            else if (cmbPrintType.SelectedIndex == 1)
            {
                dvExp.Sort = "prdname";
            }
            else if (cmbPrintType.SelectedIndex == 2)
            {
                dvExp.Sort = "srack";
            }
            else if (cmbPrintType.SelectedIndex == 3)
            {
                dvExp.Sort = "supplname";
            }
            dgvExp.DataSource = dvExp;
        }

        private void btnSingleInvGen_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Transfer all defective stocks to single purchase return invoice?", "Message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // btnTransdef stays disabled while the single purchase-return invoice is built.
                // The filter is then reapplied so the grid reflects the reloaded data.
                btnTransdef.Enabled = false;
                PurchaseReturnBlankParty();
                FilterDefData();
                btnTransdef.Enabled = true;
            }
        }

        private void lblMsg_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking the message label toggles whether the single-invoice button is
            // shown.
            if (btnSingleInvGen.Visible == false)
            {
                btnSingleInvGen.Visible = true;
            }
            else
            {
                btnSingleInvGen.Visible = false;
            }
        }

        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {
        }

        private void btnSaveChange_Click(object sender, EventArgs e)
        {
            // Only rows that are ticked and have a non-null ExpFn_Sysid other than "0" are
            // written. Each one stores ExpFn_Sysid into batchinfo.bfn_sysid by batchid alone,
            // unlike the double-click update, which also matches expmnth. Each row runs as its own
            // command, so a failure partway leaves the earlier rows updated.
            for (int i = 0; i < dgvExp.Rows.Count; i++)
            {
                if (dgvExp.Rows[i].Cells["ExpFn_Sysid"].Value != null && dgvExp.Rows[i].Cells["ExpFn_Sysid"].Value.ToString() != "0")
                {
                    if (dgvExp.Rows[i].Cells["ChkSelect"].Value != null && dgvExp.Rows[i].Cells["ChkSelect"].Value.ToString() == "1")
                    {
                        SqlCommand cmd = new SqlCommand("update batchinfo set bfn_sysid=@bfn_sysid where batchid=@batchid", GlobalClassSqlSev.Sqlcon);
                        cmd.Parameters.AddWithValue("@bfn_sysid", dgvExp.Rows[i].Cells["ExpFn_Sysid"].Value.ToString());
                        cmd.Parameters.AddWithValue("@batchid", dgvExp.Rows[i].Cells["batchid"].Value.ToString());
                        cmd.ExecuteNonQuery();
                    }
                }
            }
        }

        private void btnTransTostock_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Transfer defective to stock?", "Message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                DataTable dt = new DataTable();
                SqlCommand cmd = new SqlCommand();
                SqlDataAdapter adp = new SqlDataAdapter();

                // reptrn serves as a list of batch ids for the delete below. It is emptied first,
                // then every ticked row's batchid is inserted. With nothing ticked, the list stays
                // empty and the delete removes nothing.
                cmd = new SqlCommand("delete from reptrn", GlobalClassSqlSev.Sqlcon);
                cmd.ExecuteNonQuery();
                for (int i = 0; i < dgvExp.Rows.Count; i++)
                {
                    if (dgvExp.Rows[i].Cells["ChkSelect"].Value != null && dgvExp.Rows[i].Cells["ChkSelect"].Value.ToString() == "1")
                    {
                        cmd = new SqlCommand("insert into reptrn(sysid) values (@sysid)", GlobalClassSqlSev.Sqlcon);
                        cmd.Parameters.AddWithValue("@sysid", dgvExp.Rows[i].Cells["batchid"].Value.ToString());
                        cmd.CommandTimeout = 6000;
                        cmd.ExecuteNonQuery();
                    }
                }

                // Removes, by sysrec, the invtran lines with stype 3 and nonzero qty on vctype 13
                // invoices of this branch and year whose batch is listed in reptrn. It must run
                // after reptrn is filled.
                cmd = new SqlCommand("delete invtran from (select invtran.sysrec from invmaster,invtran,reptrn where invmaster.sysno = invtran.sysno and invmaster.vctype=13 and invtran.stype=3 and invmaster.acyear=@acyear and invmaster.brnid=@brnid and  reptrn.sysid=invtran.batchid and invtran.qty <> 0) x where x.sysrec= invtran.sysrec", GlobalClassSqlSev.Sqlcon);
                cmd.Parameters.AddWithValue("@acyear", "" + GlobalClass.GlobalAcYear);
                cmd.Parameters.AddWithValue("@brnid", "" + GlobalClass.GlobalBrID);
                cmd.CommandTimeout = 6000;
                cmd.ExecuteNonQuery();

                // updstk runs for this branch and year after the deletion and before the grid is
                // reloaded.
                cmd = new SqlCommand("exec updstk @brnid,@acyear", GlobalClassSqlSev.Sqlcon);
                cmd.Parameters.AddWithValue("@brnid", "" + GlobalClass.GlobalBrID);
                cmd.Parameters.AddWithValue("@acyear", "" + GlobalClass.GlobalAcYear);
                cmd.CommandTimeout = 6000;
                cmd.ExecuteNonQuery();

                Loaddata();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The designer's components container is disposed only on an explicit Dispose, not
            // from the finalizer path. The base Form is disposed in both cases.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
