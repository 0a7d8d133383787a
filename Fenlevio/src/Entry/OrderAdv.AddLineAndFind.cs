/*
 * Adds product lines to the order grid, drives the party search box by keyboard and builds the
 * list of saved orders for the find screen. dataclick turns the grid's placeholder row into a real
 * line and fills it from stock or batch data. It either uses a batch already chosen (flgBat 1) or
 * filters the shared batch table for the product, then takes one batch or opens the batch picker.
 * The party box keeps its typed search in gbstr and its list position in SelRowIndex, and both are
 * reset when Enter confirms a party. After that, focus moves to the salesman field or, through
 * OrderGridFocus, to the last grid row. Display merges server orders tagged LocIde '0' with local
 * orders in the OrderFind table and filters them by the find text.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace Fenlevio.Entry
{
    partial class OrderAdv
    {
             /// <summary>
             /// Fills the current line for the product in SysprdL and LocSysprdL. When flgBat is 1
             /// it uses the batch already held in batchidGlobal and LocBatchidGlobal. After
             /// filling, the cursor moves to the next cell the user still has to enter.
             /// </summary>
             private void dataclick()
        {
            if (DGVOrdInv.Rows.Count == 0)
            {
                DGVOrdInv.AllowUserToAddRows = true;
                // Turning on new rows gives the empty grid its placeholder row, so Rows[0] exists
                // for the cell move.
                DGVOrdInv.CurrentCell = DGVOrdInv.Rows[0].Cells["ColPrdName"];
                colindx = DGVOrdInv.Columns["ColPrdName"].Index;
            }

            // Mono keeps no values in the grid's new-row slot, so the line gets a row of its own.
            if (DGVOrdInv.CurrentRow.IsNewRow)
            {
                int row = DGVOrdInv.CurrentRow.Index;
                // Inserting at the placeholder's index pushes the placeholder down one, so row now
                // names the fresh real row.
                DGVOrdInv.Rows.Insert(row, 1);
                DGVOrdInv.CurrentCell = DGVOrdInv.Rows[row].Cells["ColPrdName"];
            }
            if (txtProduct.Text != "")
            {
                // Product Name only selected
                GetDataFromStockInfo(SysprdL, LocSysprdL, DGVOrdInv.CurrentRow.Index);
            }

            if (flgBat == 1)
            {
                GetDataFromBatchInfo(batchidGlobal, LocBatchidGlobal, DGVOrdInv.CurrentRow.Index);
                PanelStkDtlB.Visible = true;
                DGVOrdInv.Enabled = true;
                PanelPrd.Visible = false;
                DgvBatch.Visible = false;
                // Picks the next cell to edit. With rate 0, no type yet and a visible type column,
                // it goes to ColType. With rate 0 and a type set, it goes to ColRate. Otherwise
                // the rate is known and it lands on ColQnty.
                if (Convert.ToDouble(DGVOrdInv.CurrentRow.Cells["ColRate"].Value.ToString()) == 0 && DGVOrdInv.CurrentRow.Cells["ColType"].Value.ToString() == "" && DGVOrdInv.CurrentRow.Cells["ColType"].Visible == true)
                {
                    DGVOrdInv.CurrentCell = DGVOrdInv.CurrentRow.Cells["ColType"];
                    colindx = DGVOrdInv.Columns["ColType"].Index;
                }
                else if (Convert.ToDouble(DGVOrdInv.CurrentRow.Cells["ColRate"].Value.ToString()) == 0 && DGVOrdInv.CurrentRow.Cells["ColType"].Value.ToString() != "")
                {
                    DGVOrdInv.CurrentCell = DGVOrdInv.CurrentRow.Cells["ColRate"];
                    colindx = DGVOrdInv.Columns["ColRate"].Index;
                }
                else
                {
                    DGVOrdInv.CurrentCell = DGVOrdInv.CurrentRow.Cells["ColQnty"];
                    colindx = DGVOrdInv.Columns["ColQnty"].Index;
                }
                DGVOrdInv.Focus();
                // Cleared so the next call filters batches again instead of reusing this batch.
                flgBat = 0;
            }
            else
            {

                DataView dvw = new DataView(GlobalDataTable.BatchInfoDt);
                if (dvw.Count > 0)
                {
                    // Sorting by batchno fixes which row counts as last when ShowBatches is off
                    // below.
                    dvw.Sort = "batchno";
                }
                if (GlobalClass.AllowNegStk == false && StypeG == 1)
                {
                    // When negative stock is barred for sale type 1, only batches of this product
                    // with closing stock above zero are offered. CONVERT makes that comparison
                    // numeric.
                    dvw.RowFilter = "sysprd=" + SysprdL + " and CONVERT(CLSTK, System.Decimal) > 0";
                }
                else
                {
                    if (dvw.Count > 0)
                    {
                        dvw.RowFilter = "sysprd=" + SysprdL;
                    }
                }
                DgvBatch.DataSource = dvw;
                if (GlobalClass.onstock == 1)
                {
                    // With onstock 1 and several matching batches, the batch picker opens and the
                    // product text is cleared for a fresh search there.
                    if (DgvBatch.Rows.Count > 1)
                    {
                        PanelPrd.Height = PanelPrd.Height;
                        txtProduct.Text = "";
                        GlobalClass.showPrdTableBatch(DgvPrd, DgvBatch, PanelPrd);
                        txtProduct.Focus();
                    }
                }


                // A single matching batch is used directly, without the picker.
                if (DgvBatch.Rows.Count == 1)
                {
                    batchidGlobal = DgvBatch.Rows[0].Cells["batchid"].Value.ToString();
                    LocBatchidGlobal = DgvBatch.Rows[0].Cells["LocBatchid"].Value.ToString();

                    // The id is looked up again in the full BatchInfoDt, so a matching row must
                    // exist there, because drd[0] is read unchecked.
                    DataRow[] drd = GlobalDataTable.BatchInfoDt.Select("batchid = '" + batchidGlobal + "'");
                    batchidGlobal = drd[0]["batchid"].ToString();
                    GetDataFromBatchInfo(batchidGlobal, LocBatchidGlobal, DGVOrdInv.CurrentRow.Index);
                    PanelStkDtlB.Visible = true;
                    DGVOrdInv.Enabled = true;
                    PanelPrd.Visible = false;
                   DgvBatch.Visible = false;
                }
                else
                {
                    // With no matching batch, the method stops when negative stock is barred.
                    // Otherwise, if ShowBatches is on, the line is filled from stock info alone
                    // and the search state is reset.
                    if (DgvBatch.Rows.Count == 0 && GlobalClass.AllowNegStk == false)
                    {
                        MessageBox.Show("Batch Not found");
                        return;
                    }
                    else if (DgvBatch.Rows.Count == 0 && GlobalClass.AllowNegStk == true && GlobalClass.ShowBatches==true)
                    {
                        GetDataFromStockInfo(SysprdL, LocSysprdL, DGVOrdInv.CurrentRow.Index);
                        PanelStkDtlB.Visible = true;
                        DGVOrdInv.Enabled = true;
                        PanelPrd.Visible = false;
                        DgvBatch.Visible = false;
                        txtProduct.Text = "";
                        gbstr = "";
                        SelRowIndex = 0;
                        GlobStr = "";
                    }
                    else if (DgvBatch.Rows.Count > 0 && GlobalClass.ShowBatches == false)
                    {
                        if (DgvBatch.Rows.Count > 0)
                        {
                            // The view is sorted by batchno, so this takes the highest batchno;
                            // among B01, B02 and B07 it picks B07.
                            batchidGlobal = DgvBatch.Rows[DgvBatch.Rows.Count - 1].Cells["batchid"].Value.ToString();
                            LocBatchidGlobal = DgvBatch.Rows[DgvBatch.Rows.Count - 1].Cells["LocBatchid"].Value.ToString();
                        }

                        DataRow[] drd = GlobalDataTable.BatchInfoDt.Select("batchid = '" + batchidGlobal + "'");
                        batchidGlobal = drd[0]["batchid"].ToString();
                        GetDataFromBatchInfo(batchidGlobal, LocBatchidGlobal, DGVOrdInv.CurrentRow.Index);
                        PanelStkDtlB.Visible = true;
                        DGVOrdInv.Enabled = true;
                        PanelPrd.Visible = false;
                        DgvBatch.Visible = false;
                    }
                }
                // Reached on every path of this branch except the early return after "Batch Not
                // found".
                GlobalClass.SetRowIndex = 0;
            }

        }
        /// <summary>
        /// Each of these three handlers hands the key to GlobalClass.navi with the control that
        /// comes next: txttown after the address, txtdsc after the subtotal, and txtadd after cash.
        /// </summary>
        private void txtadd_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txttown);
        }

        private void txtsubtotal_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtdsc);
        }

        private void txtcash_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtadd);
        }

        private void txtPartyName_KeyDown(object sender, KeyEventArgs e)
        {
            // Up and Down move one row, PageUp and PageDown move ten, each clamped to the list.
            // With 25 rows, PageDown from 20 gives 30, cut to 24, and PageUp from 4 gives -6,
            // raised to 0. Each move copies the row's Name into the box and, when it is set, its
            // fn_sysid into Fn_sysid.
            if (e.KeyCode == Keys.Up)
            {
                // An empty party list ignores the keys, so Rows[SelRowIndex] is never read out of
                // range.
                if (DgvParty.Rows.Count == 0)
                    return;
                if (SelRowIndex != 0)
                {
                    SelRowIndex = SelRowIndex - 1;
                }
                else
                {
                    SelRowIndex = 0;
                }
                DgvParty.Rows[SelRowIndex].Cells["Name"].Selected = true;
                DgvParty.CurrentCell = DgvParty.Rows[SelRowIndex].Cells["Name"];
                txtPartyName.Text = DgvParty.Rows[SelRowIndex].Cells["Name"].Value.ToString();
                if (DgvParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString() != "")
                {
                    Fn_sysid = Convert.ToInt32(DgvParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString());
                }
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.Down)
            {
                if (DgvParty.Rows.Count == 0)
                    return;
                if (SelRowIndex == DgvParty.Rows.Count - 1)
                {
                    SelRowIndex = DgvParty.Rows.Count - 1;
                }
                else
                {
                    SelRowIndex = SelRowIndex + 1;
                }
                DgvParty.Rows[SelRowIndex].Cells["Name"].Selected = true;
                DgvParty.CurrentCell = DgvParty.Rows[SelRowIndex].Cells["Name"];
                txtPartyName.Text = DgvParty.Rows[SelRowIndex].Cells["Name"].Value.ToString();
                if (DgvParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString() != "")
                {
                    Fn_sysid = Convert.ToInt32(DgvParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString());
                }
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.PageUp)
            {
                if (DgvParty.Rows.Count == 0)
                    return;
                SelRowIndex = SelRowIndex - 10;
                if (SelRowIndex > 0)
                {
                }
                else
                {
                    SelRowIndex = 0;
                }
                DgvParty.Rows[SelRowIndex].Cells["Name"].Selected = true;
                DgvParty.CurrentCell = DgvParty.Rows[SelRowIndex].Cells["Name"];
                txtPartyName.Text = DgvParty.Rows[SelRowIndex].Cells["Name"].Value.ToString();
                if (DgvParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString() != "")
                {
                    Fn_sysid = Convert.ToInt32(DgvParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString());
                }
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.PageDown)
            {
                if (DgvParty.Rows.Count == 0)
                    return;
                SelRowIndex = SelRowIndex + 10;
                if (SelRowIndex >= DgvParty.Rows.Count)
                {
                    SelRowIndex = DgvParty.Rows.Count - 1;
                }
                DgvParty.Rows[SelRowIndex].Cells["Name"].Selected = true;
                DgvParty.CurrentCell = DgvParty.Rows[SelRowIndex].Cells["Name"];
                txtPartyName.Text = DgvParty.Rows[SelRowIndex].Cells["Name"].Value.ToString();
                if (DgvParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString() != "")
                {
                    Fn_sysid = Convert.ToInt32(DgvParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString());
                }
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.F4)
            {
                // F4 only brings the list forward; it does not search or change the selection.
                PanelParty.Visible = true;
                PanelParty.BringToFront();
            }
        }
             /// <summary>
             /// Every key shows the party list. Typed characters build gbstr, which SearchText2
             /// applies to FMastersale and hands back updated.
             /// </summary>
             private void txtPartyName_KeyPress(object sender, KeyPressEventArgs e)
        {
            PanelParty.Visible = true;
            PanelParty.BringToFront();
            // These three keys are swallowed and never reach gbstr.
            if (e.KeyChar == '[' || e.KeyChar == ']' || e.KeyChar == '%')
            {
                e.Handled = true;
                return;
            }
            else
            {
                if (e.KeyChar != (char)13)
                {
                    gbstr += e.KeyChar.ToString();
                    // The backspace was appended first, so two characters go: "ab" becomes "ab\b",
                    // then "a". On an empty search, "\b" is cut to "" because Math.Max keeps the
                    // length at zero or more.
                    if (e.KeyChar == (char)8)
                        gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 2, 0));
                    gbstr = GlobalClass.SearchText2(gbstr, GlobalDataTable.FMastersale, "Name", "town", txtPartyName, DgvParty, e, "fn_sysid");

                    if (GlobalClass.GId != "")
                    {
                        Fn_sysid = Convert.ToInt32(GlobalClass.GId);
                    }
                }
                // Enter confirms the party through DgvParty_KeyPress and clears the search. Focus
                // then goes to the salesman field when salesman info is on, otherwise straight to
                // the grid.
                if (e.KeyChar == '\r')
                {
                    DgvParty_KeyPress(sender, e);
                    gbstr = "";
                    if (GlobalClass.AllowSmanInfo == true)
                    {
                        GlobalClass.navi(e, txtSalesMan);
                    }
                    else
                    {
                         if (flg == 1)
                        {
                            // A new entry (flg 1) needs an order number before it can leave this
                            // field. FetchLBillNo runs once to test and once for the text. When it
                            // returns empty, the bill box is tinted and keeps focus while the
                            // party list stays open.
                            if (FetchLBillNo(1,"") != "")
                            {
                                txtbill.Text = FetchLBillNo(1,"");
                            }
                            else
                            {
                                txtbill.Focus();
                                txtbill.BackColor = Color.Salmon;
                                return;
                            }
                        }

                        PanelParty.Visible = false;
                        OrderGridFocus();
                    }
                }
            }
        }
        /// <summary>
        /// Moves entry from the header fields to the grid, clearing the salesman choice and the
        /// party search state.
        /// </summary>
        private void OrderGridFocus()
        {
            slmidGlobal = 0;
            txtSalesMan.SelectionStart = 0;
            txtSalesMan.SelectionLength = GlobStr.Length;
            PanelSalesMan.Visible = false;
            DGVOrdInv.AllowUserToAddRows = true;
            DGVOrdInv.Enabled = true;
            PanelStkDtlB.Visible = true;
            DGVOrdInv.Focus();
            // The last row is the new-row placeholder, so entry resumes at the end of the order.
            // dataclick later turns that placeholder into a real line.
            rowindx = DGVOrdInv.Rows.Count - 1;
            colindx = DGVOrdInv.Columns["ColPrdName"].Index;
            DGVOrdInv.CurrentCell = DGVOrdInv.Rows[rowindx].Cells[colindx];
            gbstr = "";
            SelRowIndex = 0;
        }

        private bool Display(string find)
        {
            // Both dates go through GlobalClass.YYYY_MM_DD for the parameterised local query
            // below.
            string bgdate = GlobalClass.YYYY_MM_DD(MskFDt);
            string enddate= GlobalClass.YYYY_MM_DD(MskTDt);
            csDt = new DataTable();
            bool flg = false;
            string query="";
            // The find table takes its columns from the query that fills it: before the first find it has no LocIde.
            DataRow[] drd = QblDs.Tables["OrderFind"].Columns.Contains("LocIde") ? QblDs.Tables["OrderFind"].Select("LocIde <> '0'") : new DataRow[0];
            // Rows from the previous local fill are removed so the refill below does not list them
            // twice. Server rows, tagged '0', are kept.
            foreach (DataRow dr in drd)
            {
                dr.Delete();
            }
          
           // Server orders are fetched only while btnFind is checked and dtSrvInv is still empty,
           // so repeat searches reuse that first result. The order-to-sale button shows only when
           // the result has rows.
           if (btnFind.Checked == true && dtSrvInv.Rows.Count==0)
            {
                // The server query takes its range as month/day/year with no zero padding.
                string bgdate1 = MskFDt.Value.Month.ToString() + "/" + MskFDt.Value.Day.ToString() + "/" + MskFDt.Value.Year.ToString();
                string enddate1 = MskTDt.Value.Month.ToString() + "/" + MskTDt.Value.Day.ToString() + "/" + MskTDt.Value.Year.ToString();
                string[] flds = { "LocIde",  "OrdNo", "OrdDt", "OrdDt1", "Name", "Town", "OrdAmt", "cacr", "invform", "ltincl", "sysno", "OrdId", "discper", "cacr1", "tin", "licno", "addr1", "addr2", "fn_sysid", "slm_id" };
                // Server rows carry LocIde '0' and keep their OrdId, which is how they survive the
                // cleanup above.
                query = "select '0' as LocIde,OrdNo, convert(nvarchar(20),OrdDt,103) as OrdDt,convert(nvarchar(20),OrdDt,101) as OrdDt1,Name,Town,OrdAmt, case when cacr=1 then 'credit' when cacr=2 then 'cash' end as cacr ,invform,ltincl,sysno,OrdId,discper,cacr as cacr1,tin,licno,addr1,addr2,fn_sysid,slm_id from OrderMast where OrdDt >= '" + bgdate1 + "' and OrdDt <='" + enddate1 + "'  and (sysno is null or sysno='') and brnid='" + GlobalClass.GlobalBrID + "' and vctype=1 and DelFlg <>1 order by OrdNo desc";
                dtSrvInv = GlobalClass.FindDataServerF(query, GlobalClass.fldsD, QblDs.Tables["OrderFind"],1);
                if (dtSrvInv.Rows.Count > 0)
                {
                    btnOrder2Sale.Visible = true;
                }
                else
                {
                    btnOrder2Sale.Visible = false;
                }
            }
            // Returns the same columns as the server query, so both land in OrderFind. Here LocIde
            // is the real value, OrdId is blank and OrdAmt is rounded to two places.
            query = "select LocIde,OrdNo,convert(nvarchar(20),OrdDt,103) as OrdDt,convert(nvarchar(20),OrdDt,101) as OrdDt1,Name,Town,round(OrdAmt,2) as OrdAmt, case when cacr=1 then 'credit' when cacr=2 then 'cash' end as cacr,invform,ltincl,sysno,'' as OrdId,discper,cacr as cacr1,tin,licno,addr1,addr2,fn_sysid,slm_id from OrderMast where OrdDt >= @bgdate and OrdDt <=@enddate and (sysno is null or sysno='')  and brnid=@brnid and vctype=1 and DelFlg <>1 order by OrdNo desc";

            SqlDataAdapter da = new SqlDataAdapter();
            da = new SqlDataAdapter(query, GlobalClassSqlSev.Sqlcon);
            da.SelectCommand.Parameters.AddWithValue("@bgdate", (object)bgdate ?? DBNull.Value);
            da.SelectCommand.Parameters.AddWithValue("@enddate", (object)enddate ?? DBNull.Value);
            da.SelectCommand.Parameters.AddWithValue("@brnid", (object)Convert.ToString(GlobalClass.GlobalBrID) ?? DBNull.Value);
            // dtLocalInv is cleared first so it holds only this run's local orders.
            dtLocalInv.Rows.Clear();
            da.Fill(dtLocalInv);

            // The same adapter runs the query a second time to append the local rows into
            // OrderFind.
            da.Fill(QblDs.Tables["OrderFind"]);

            // Quotes are doubled and LIKE wildcards bracketed, so "O'Br" becomes "O''Br" and "50%"
            // becomes "50[%]", and the filter takes the text literally.
            string findText = EscapeLikeValue((find ?? "").Replace("'", "''"));
            DataView dv = new DataView(QblDs.Tables["OrderFind"]);
            dv.Sort = "LocIde desc";
            // Order number, name, town and cash/credit match from the start. The amount matches
            // anywhere in its text, so "12" finds 112.50.
            dv.RowFilter = "OrdNo like '" + findText + "%' or name like '" + findText + "%' or Town like '" + findText + "%' or cacr like '" + findText + "%' or Convert([OrdAmt],System.String) like '%" + findText + "%'";
            DgvOrdFind.DataSource = dv;
            if (dv.Count > 0)
            {
                flg = true;
            }
            // True when at least one order passes the filter.
            return flg;
        }

        /// <summary>
        /// Wraps each *, %, [ and ] in brackets so a DataView LIKE treats it as a plain character;
        /// "a*b" becomes "a[*]b". Other characters pass through unchanged.
        /// </summary>
        private static string EscapeLikeValue(string value)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            foreach (char c in value)
            {
                if (c == '*' || c == '%' || c == '[' || c == ']')
                    sb.Append('[').Append(c).Append(']');
                else
                    sb.Append(c);
            }
            return sb.ToString();
        }
    }
}
