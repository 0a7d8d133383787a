/*
 * Drives keyboard entry on a sales invoice form. dataclick runs after a product pick: it fills the
 * current invoice grid row from stock or batch data, or lists the product's batches for a choice,
 * then moves the cursor to the next column. Key handlers pass focus from field to field, and the
 * party-name handlers search and step through DgvParty to set Fn_sysid. Display rebuilds the
 * invoice search grid from a SQL Server query and a local SQLite query, both loaded into
 * QblDs.Tables["SalesFind"]. Form fields such as SelRowIndex, gbstr, GlobStr, batchidGlobal,
 * rowindx and colindx carry state between handlers and are reset when a pick finishes.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using Finisar.SQLite;
using System.IO.Ports;
using Fenlevio.Entry;
using RtnPrice;

namespace Fenlevio.Entry
{
    public partial class SalesSqlite : Form
    {

        /// <summary>
        /// Runs after a product is picked. When flgBat is 1 a batch is already chosen, so the row
        /// is filled and focus moves on. Otherwise the product's batches are listed in DgvBatch,
        /// and one is applied directly or the batch picker is shown.
        /// </summary>
        private void dataclick()
        {
            // An empty grid has no row to fill; turning on AllowUserToAddRows creates the new-row
            // placeholder, so Rows[0] exists for the current cell.
            if (DGVSaleInv.Rows.Count == 0)
            {
                DGVSaleInv.AllowUserToAddRows = true;
                DGVSaleInv.CurrentCell = DGVSaleInv.Rows[0].Cells["ColPrdName"];
                colindx = DGVSaleInv.Columns["ColPrdName"].Index;
            }

            if (txtProduct.Text != "")
            {
                GetDataFromStockInfo(SysprdL, LocSysprdL, DGVSaleInv.CurrentRow.Index);
            }

            if (flgBat == 1)
            {
                // When xBatchflg is 1, stock details are loaded into the row again before the
                // chosen batch's details.
                if (xBatchflg == 1)
                {
                    GetDataFromStockInfo(SysprdL, LocSysprdL, DGVSaleInv.CurrentRow.Index);
                }
                GetDataFromBatchInfo(batchidGlobal, LocBatchidGlobal, DGVSaleInv.CurrentRow.Index);
                PanelStkDtlB.Visible = true;
                DGVSaleInv.Enabled = true;
                PanelPrd.Visible = false;
                DgvBatch.Visible = false;
                if (DGVSaleInv.CurrentRow.Cells["ColRate"].Value != null && Convert.ToDouble((DGVSaleInv.CurrentRow.Cells["ColRate"].Value.ToString())) == 0 && DGVSaleInv.CurrentRow.Cells["ColType"].Value.ToString().Trim() == "")
                {
                    if (DGVSaleInv.Columns["ColType"].Visible == true)
                    {
                        DGVSaleInv.CurrentCell = DGVSaleInv.CurrentRow.Cells["ColType"];
                        colindx = DGVSaleInv.Columns["ColType"].Index;
                    }
                    else if (DGVSaleInv.Columns["ColRate"].Visible == true)
                    {
                        DGVSaleInv.CurrentCell = DGVSaleInv.CurrentRow.Cells["ColRate"];
                        colindx = DGVSaleInv.Columns["ColRate"].Index;
                    }
                }
                else if (DGVSaleInv.CurrentRow.Cells["ColRate"].Value != null && Convert.ToDouble((DGVSaleInv.CurrentRow.Cells["ColRate"].Value.ToString())) == 0 && (DGVSaleInv.CurrentRow.Cells["ColType"].Value.ToString()) != "")
                {
                    DGVSaleInv.CurrentCell = DGVSaleInv.CurrentRow.Cells["ColRate"];
                    colindx = DGVSaleInv.Columns["ColRate"].Index;
                }
                else
                {
                    DGVSaleInv.CurrentCell = DGVSaleInv.CurrentRow.Cells["ColQnty"];
                    colindx = DGVSaleInv.Columns["ColQnty"].Index;
                }

                DGVSaleInv.Focus();
                // Clearing flgBat sends the next call down the batch-listing branch.
                flgBat = 0;
            }
            else
            {
                // The view wraps the shared batch table and is narrowed to the product in SysprdL
                // below; its sort ends up as batchid in every filtered case.
                DataView dr = new DataView(GlobalDataTable.BatchInfoDt);

                if (dr.Count > 0)
                {
                    dr.Sort = "batchno,batchid";
                }

                // When negative stock is not allowed and StypeG is 1, only batches whose CLSTK,
                // read as a decimal, is above zero are listed. In every other case all of the
                // product's batches are listed, and the filter is set only when the view has rows.
                if (GlobalClass.AllowNegStk == false && StypeG == 1)
                {
                    dr.RowFilter = "sysprd=" + SysprdL + " and CONVERT(CLSTK, System.Decimal) > 0";
                    dr.Sort = "batchid";
                }
                else
                {
                    if (dr.Count > 0)
                    {
                        dr.RowFilter = "sysprd=" + SysprdL;
                        dr.Sort = "batchid";
                    }

                }

                DgvBatch.DataSource = dr;

                // With onstock at 1 and several batches, the picker is shown. The first batchid
                // that SQLite returns for the product is stored in row rowindx ahead of the user's
                // choice. The query has no ORDER BY, so SQLite decides which batchid comes first.
                if (GlobalClass.onstock == 1)
                {
                    if (DgvBatch.Rows.Count > 1)
                    {
                        txtProduct.Text = "";
                        GlobalClass.showPrdTableBatch(DgvPrd, DgvBatch, PanelPrd);
                        txtProduct.Focus();

                        SQLiteConnection Mycon = GlobalClassSqliteCon.SqliteConStr();
                        SQLiteDataAdapter da = new SQLiteDataAdapter("select batchid from batchinfo where sysprd='" + SysprdL + "'", Mycon);
                        DataTable dt = new DataTable();
                        da.Fill(dt);

                        if (DGVSaleInv.Rows.Count > 0 && dt.Rows.Count > 0)
                            DGVSaleInv.Rows[rowindx].Cells["ColBatchid"].Value = dt.Rows[0]["batchid"].ToString();
                    }
                }

                // A single listed batch is applied straight away. It is looked up again in
                // BatchInfoDt by batchid, and the row is filled only if that lookup finds it.
                if (DgvBatch.Rows.Count == 1)
                {
                    batchidGlobal = DgvBatch.Rows[0].Cells["batchid"].Value.ToString();
                    LocBatchidGlobal = DgvBatch.Rows[0].Cells["LocBatchid"].Value.ToString();

                    DataRow[] bdr = GlobalDataTable.BatchInfoDt.Select("batchid=" + batchidGlobal);
                    if (bdr.Length > 0)
                    {
                        batchidGlobal = bdr[0]["batchid"].ToString();
                        GetDataFromBatchInfo(batchidGlobal, LocBatchidGlobal, DGVSaleInv.CurrentRow.Index);
                    }
                }
                else if (DgvBatch.Rows.Count == 0 && GlobalClass.AllowNegStk == false)
                {
                    MessageBox.Show("Stocks not found", "Message", MessageBoxButtons.OK, MessageBoxIcon.Question);
                    return;
                }

                // With no batches, negative stock allowed and batches shown, the row takes plain
                // stock details, the pick panels close, and the search state (gbstr, SelRowIndex,
                // GlobStr) is cleared for the next product.
                if (DgvBatch.Rows.Count == 0 && GlobalClass.AllowNegStk == true && GlobalClass.ShowBatches == true)
                {
                    GetDataFromStockInfo(SysprdL, LocSysprdL, DGVSaleInv.CurrentRow.Index);
                    PanelStkDtlB.Visible = true;
                    DGVSaleInv.Enabled = true;
                    PanelPrd.Visible = false;
                    DgvBatch.Visible = false;
                    txtProduct.Text = "";
                    gbstr = "";
                    SelRowIndex = 0;
                    GlobStr = "";
                }
                // With ShowBatches off, the last row in the view's batchid order is applied
                // without asking. A single-row list reaches both this block and the one above, so
                // GetDataFromBatchInfo runs twice for it.
                if (DgvBatch.Rows.Count > 0 && !GlobalClass.ShowBatches)
                {
                    if (DgvBatch.Rows.Count > 0)
                    {
                        batchidGlobal = DgvBatch.Rows[DgvBatch.Rows.Count - 1].Cells["batchid"].Value.ToString();
                        LocBatchidGlobal = DgvBatch.Rows[DgvBatch.Rows.Count - 1].Cells["LocBatchid"].Value.ToString();
                    }
                    DataRow[] bdr = GlobalDataTable.BatchInfoDt.Select("batchid=" + batchidGlobal);

                    batchidGlobal = bdr[0]["batchid"].ToString();
                    GetDataFromBatchInfo(batchidGlobal, LocBatchidGlobal, DGVSaleInv.CurrentRow.Index);
                    PanelStkDtlB.Visible = true;
                    DGVSaleInv.Enabled = true;
                    PanelPrd.Visible = false;
                    DgvBatch.Visible = false;
                }
                GlobalClass.SetRowIndex = 0;
            }
        }

        /// <summary>
        /// Like the handlers below, this one hands the key and the next field in the footer chain
        /// to GlobalClass.navi.
        /// </summary>
        private void txtadd_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txttown);
        }

        private void txtsubtotal_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtdsc);
        }

        /// <summary>
        /// RemvChar runs on every key. On Enter the sales table dtSales is checked by CheckInvMast
        /// and CheckInvTran, then written to a backup file named "Sale" + branch id + accounting
        /// year + SaleTypeV + ".txt". For example, branch 3 and sale type 1 give Sale3, then the
        /// year, then 1.txt.
        /// </summary>
        private void txttras_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.RemvChar(txttras);

            if (e.KeyChar == 13)
            {
                GlobalClass.navi(e, txtrt);

                CheckInvMast(dtSales);
                CheckInvTran(dtSales);
                GlobalClass.DtToBachUpTxtFile(dtSales, "Sale".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + SaleTypeV.ToString() + ".txt".Trim());
            }
        }

        /// <summary>
        /// Unlike its neighbours, this handler calls navi only for Enter.
        /// </summary>
        private void txtrt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                GlobalClass.navi(e, txtDrNote);
            }
        }

        private void txtCrAmt_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, btnsave);
        }

        private void txtDrAmt_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtCrNote);
        }


        /// <summary>
        /// Card index 1 with cash entered and no party name resets Fn_sysid to 0, so an id from an
        /// earlier party pick does not stay with the invoice.
        /// </summary>
        private void txtcash_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                if (cmbcrd.SelectedIndex == 1 && txtcash.Text != "" && txtPartyName.Text == "")
                {
                    Fn_sysid = 0;
                }
                GlobalClass.navi(e, txtadd);
            }

        }

        /// <summary>
        /// Steps through the party list. Up and Down move one row; PageUp and PageDown move ten
        /// rows, clamped to 0..Count-1. For example, PageUp from row 4 gives -6, which is clamped
        /// to 0; PageDown from row 20 in a 25-row list gives 30, which becomes 24. Each move
        /// selects the Name cell, copies the name into the text box and clears GlobStr.
        /// </summary>
        private void txtPartyName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up)
            {
                if (SelRowIndex != 0)
                {
                    SelRowIndex--;
                }
                else
                {
                    SelRowIndex = 0;
                }
                DgvParty.Rows[SelRowIndex].Cells["Name"].Selected = true;
                DgvParty.CurrentCell = DgvParty.Rows[SelRowIndex].Cells["Name"];
                txtPartyName.Text = DgvParty.Rows[SelRowIndex].Cells["Name"].Value.ToString();
                // A blank fn_sysid leaves the previous Fn_sysid in place.
                if (DgvParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString() != "")
                {
                    Fn_sysid = Convert.ToInt32(DgvParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString());
                }
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.Down)
            {
                if (!(SelRowIndex == DgvParty.Rows.Count - 1))
                {
                    SelRowIndex++;
                }
                else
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
            else if (e.KeyCode == Keys.Prior)
            {
                SelRowIndex -= 10;
                if (SelRowIndex > 0)
                { }
                else { SelRowIndex = 0; }
                DgvParty.Rows[SelRowIndex].Cells["Name"].Selected = true;
                DgvParty.CurrentCell = DgvParty.Rows[SelRowIndex].Cells["Name"];
                txtPartyName.Text = DgvParty.Rows[SelRowIndex].Cells["Name"].Value.ToString();
                if (DgvParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString() != "")
                {
                    Fn_sysid = Convert.ToInt32(DgvParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString());
                }
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.Next)
            {
                SelRowIndex += 10;
                if (SelRowIndex >= DgvParty.Rows.Count)
                { SelRowIndex = DgvParty.Rows.Count - 1; }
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
                PanelParty.Visible = true;
                PanelParty.BringToFront();
            }

        }

        /// <summary>
        /// Refilters the invoice search grid when flgMfgmast is 1. The txtfind text is matched as a
        /// prefix on Sys, invno, name, Town and cacr. A specific manufacturer also requires mfrid
        /// to match; for example, id 5 and text "ab" give mfrid='5' and (Sys like 'ab%' or ...).
        /// TotAmtSum is recomputed from the rebound grid.
        /// </summary>
        private void cmbMfgName_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (flgMfgmast == 1)
            {
                String var = txtfind.Text.Trim();
                string idss = cmbMfgName.SelectedValue.ToString();
                DataView dr = new DataView(QblDs.Tables["SalesFind"]);

                if (cmbMfgName.Text.Trim() == "-- All Manufacture --" && dr.Count > 0)
                {
                    dr.RowFilter = "Sys like '" + var + "%' or invno like '" + var + "%' or name like '" + var + "%' or Town like '" + var + "%' or cacr like '" + var + "%'";
                }
                else if (dr.Count > 0)
                {
                    dr.RowFilter = "mfrid='" + idss + "' and (Sys like '" + var + "%' or invno like '" + var + "%' or name like '" + var + "%' or Town like '" + var + "%' or cacr like '" + var + "%')";
                }
                dgvsale.DataSource = dr;
                TotAmtSum = GlobalClass.FindGridRowColour(dgvsale, TotAmtSum, SaleTypeV);
                if (dr.Count > 0)
                {
                    GlobalClass.showDgvSale(dgvsale, SaleTypeV, InvType);
                }

            }
        }

        /// <summary>
        /// Each key opens the party panel. The swallowed characters are quote, bracket and percent
        /// characters, which carry meaning inside DataView LIKE filters, and parentheses.
        /// </summary>
        private void txtPartyName_KeyPress(object sender, KeyPressEventArgs e)
        {
            PanelParty.Visible = true;
            PanelParty.BringToFront();
            if (e.KeyChar == '[' || e.KeyChar == ']' || e.KeyChar == '\'' || e.KeyChar == '%' || e.KeyChar == '(' || e.KeyChar == ')')
            {
                e.Handled = true;
            }
            else
            {
                if (e.KeyChar != 13)
                {
                    gbstr = gbstr + e.KeyChar;
                    // The backspace has just been appended, so two characters are dropped: "ram"
                    // plus backspace has length 4 and becomes "ra". An empty search string plus
                    // backspace becomes "" through Math.Max.
                    if (e.KeyChar == 8) gbstr = gbstr.Substring(0, Math.Max(0, gbstr.Length - 2));
                    // SearchText2 returns the search string to keep; a non-empty GlobalClass.GId
                    // becomes the party id.
                    gbstr = GlobalClass.SearchText2(gbstr, GlobalDataTable.FMastersale, "Name", "town", txtPartyName, DgvParty, e, "fn_sysid");
                    if (GlobalClass.GId != "")
                    {
                        Fn_sysid = Convert.ToInt32(GlobalClass.GId);
                    }
                }
                // Enter confirms the party through DgvParty_KeyPress. Focus goes to the salesman
                // field when salesman info is enabled. Otherwise, when flg is 1 and cmbCatagory is
                // hidden, a bill number from FetchLBillNo is required, and FetchLBillNo is called
                // once to test and once to fill. With no number, txtbill is highlighted and the
                // party panel stays open.
                if (e.KeyChar == 13)
                {
                    DgvParty_KeyPress(sender, e);
                    gbstr = "";
                    if (GlobalClass.AllowSmanInfo)
                    {
                        GlobalClass.navi(e, txtSalesMan);
                    }
                    else
                    {
                        if (flg == 1 && cmbCatagory.Visible == false)
                        {
                            if (FetchLBillNo() != "")
                                txtbill.Text = FetchLBillNo();
                            else
                            {
                                txtbill.Focus();
                                txtbill.BackColor = Color.Salmon;
                                return;
                            }
                        }
                        PanelParty.Visible = false;
                        SaleInvGridFocus();
                    }
                }


                // Restyling runs after every key that is not swallowed, unless the bill-number
                // check returned first.
                DgvPartyStyle(DgvParty);

            }
        }

        /// <summary>
        /// Leaves party or salesman entry and returns to the invoice grid. The salesman id is reset
        /// and the pick panels close. The cursor lands on the product-name cell of the last row,
        /// which is the new-row placeholder. For example, 3 filled rows plus the placeholder give
        /// Count 4 and rowindx 3.
        /// </summary>
        private void SaleInvGridFocus()
        {
            slmidGlobal = 0;
            txtSalesMan.SelectionStart = 0;
            txtSalesMan.SelectionLength = GlobStr.Length;
            PanelSalesMan.Visible = false;
            DGVSaleInv.AllowUserToAddRows = true;
            DGVSaleInv.Enabled = true;
            PanelStkDtlB.Visible = true;
            DGVSaleInv.Focus();
            rowindx = DGVSaleInv.Rows.Count - 1;
            colindx = DGVSaleInv.Columns["ColPrdName"].Index;
            DGVSaleInv.CurrentCell = DGVSaleInv.Rows[rowindx].Cells[colindx];
            gbstr = "";
            SelRowIndex = 0;
        }

        /// <summary>
        /// Rebuilds the invoice search grid and returns true when any row matches find. Server rows
        /// are fetched once and kept in SalesFind; local SQLite rows are removed and reloaded on
        /// each call.
        /// </summary>
        private bool Display(String find)
        {
            dgvsale.DataSource = null;
            dgvsale.Rows.Clear();
            // These text dates feed only the SQLite query, where both ends of the range are
            // inclusive.
            string flstr = GlobalClass.YYYY_MM_DD(MskFDt);
            string tlstr = GlobalClass.YYYY_MM_DD(MskTDt);
            bool tstam = false;
            string sqlstr = "";
            DataRow[] drSrvInvClear = QblDs.Tables["SalesFind"].Select("LocIde <> '0'");  //Delete Local INvoice rows from QblDs.Tables["SalesFind"]  
            foreach (DataRow drInvClear in drSrvInvClear)
            {
                // Delete marks the rows as deleted, which hides them from the DataView built
                // below.
                drInvClear.Delete();
            }

            // The server query runs only while dtSrvInv is empty. After the first fill, dtSrvInv
            // refers to SalesFind itself, so later calls reuse the rows already loaded.
            if (btnFind.Checked && dtSrvInv.Rows.Count == 0)
            {
                GlobalClassSqlSev.OpenSqlCon();
                // Dates are sent as date values, so the server compares them without parsing text
                // by its own locale. The upper bound is the day after the "to" date, so invoices
                // stamped with a time later on the last day still fall inside the range.

                if (SaleTypeV == 2)
                {
                    // Sale type 2 filters and formats by chdt; other types use invdt. Styles 103
                    // and 101 give day/month/year and month/day/year text. The constant LocIde '0'
                    // marks server rows, so the local-row cleanup above leaves them alone.
                    sqlstr = "select  '0' prntype ,'0' as LocIde,invmaster.Sys,challan as ChlNo, invno,convert(nvarchar(20),chdt,103) as invdt,convert(nvarchar(20),chdt,101) as invdt1,Name,Town,case when invamt is null then 0 else invamt end as invamt, case when cacr=3 then 'Card' when cacr=1 then 'Credit' when cacr=2 then 'Cash' end as cacr ,invform,ltincl,sysno,drnote,discper,cacr as cacr1,tin,licno,addr1,addr2,transamt,tranname,fn_sysid,slm_id,mfrid,crid,cramt,drid,dramt, left(sys,1) as mac,Orderno,Brnid" +
                    " from invmaster where chdt >= @fdt and chdt <=@tdt and brnid=@brnid and vctype=@vctype  order by mac, sys desc";
                }
                else
                {
                    sqlstr = "select '0' prntype ,'0' as LocIde,invmaster.Sys,challan as ChlNo, invno,convert(nvarchar(20),invdt,103) as invdt,convert(nvarchar(20),invdt,101) as invdt1,Name,Town,case when invamt is null then 0 else invamt end as invamt, case when cacr=3 then 'Card' when cacr=1 then 'Credit' when cacr=2 then 'Cash' end as cacr ,invform,ltincl,sysno,drnote,discper,cacr as cacr1,tin,licno,addr1,addr2,transamt,tranname,fn_sysid,slm_id,mfrid,crid,cramt,drid,dramt, left(sys,1) as mac,Orderno,Brnid" +
                    " from invmaster where invdt >= @fdt and invdt <=@tdt and brnid=@brnid and vctype=@vctype  order by mac, sys desc";
                }

                SqlDataAdapter da = new SqlDataAdapter(sqlstr, GlobalClassSqlSev.Sqlcon);
                da.SelectCommand.Parameters.AddWithValue("@fdt", MskFDt.Value.Date);
                da.SelectCommand.Parameters.AddWithValue("@tdt", MskTDt.Value.Date.AddDays(1));
                da.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                da.SelectCommand.Parameters.AddWithValue("@vctype", SaleTypeV);
                // Fill appends to SalesFind instead of replacing it.
                da.Fill(QblDs.Tables["SalesFind"]);
                dtSrvInv = QblDs.Tables["SalesFind"];
            }


            if (SaleTypeV == 2)
            {
                // Local rows keep their own LocIde, include only status 0, and have invamt rounded
                // to two places. strftime produces the same two date formats as the server query.
                sqlstr = "select '0' prntype,LocIde,invmaster.Sys,challan as ChlNo, invno,strftime('%d/%m/%Y', chdt) as invdt,strftime('%m/%d/%Y', chdt) as invdt1,Name,Town,round(invamt,2) as invamt,case when cacr=3 then 'Card' when cacr=1 then 'Credit' when cacr=2 then 'Cash' end as cacr,invform,ltincl,sysno,drnote,discper,cacr as cacr1,tin,licno,addr1,addr2,transamt,tranname,fn_sysid,slm_id,mfrid,crid,cramt,drid,dramt, substr(sys,1,1) as mac "
                          + " from invmaster where chdt >= '" + flstr + "' and chdt <='" + tlstr + "' and vctype=" + SaleTypeV + " and status=0 and brnid='" + GlobalClass.GlobalBrID + "' order by mac, sys desc";
            }
            else
            {
                sqlstr = "select '0' prntype,LocIde,invmaster.Sys,challan as ChlNo,invno,strftime('%d/%m/%Y', invdt) as invdt,strftime('%m/%d/%Y', invdt) as invdt1,Name,Town,round(invamt,2) as invamt, case when cacr=3 then 'Card' when cacr=1 then 'Credit' when cacr=2 then 'Cash' end as cacr,invform,ltincl,sysno,drnote,discper,cacr as cacr1,tin,licno,addr1,addr2,transamt,tranname,fn_sysid,slm_id,mfrid,crid,cramt,drid,dramt, substr(sys,1,1) as mac "
                         + " from invmaster where invdt >= '" + flstr + "' and invdt <='" + tlstr + "' and vctype=" + SaleTypeV + " and status=0 and brnid='" + GlobalClass.GlobalBrID + "' order by mac, sys desc";
            }
            SQLiteDataAdapter da2 = new SQLiteDataAdapter();
            da2 = new SQLiteDataAdapter(sqlstr, con);

            // dtLocalInv holds only this call's local rows. The same adapter then fills SalesFind
            // as well, running the query a second time.
            dtLocalInv.Rows.Clear();
            da2.Fill(dtLocalInv);

            da2.Fill(QblDs.Tables["SalesFind"]);
            DataView dr = new DataView();
            dr = new DataView(QblDs.Tables["SalesFind"]);

            // Sale type 15 shows the manufacturer filter; other types hide it. find is matched as
            // a prefix on the text columns, and anywhere within invamt as text. For example, "12"
            // matches invno "1201" and an amount of 312.5.
            if (SaleTypeV == 15)
            {
                cmbMfgName.Visible = true;
                string idss = cmbMfgName.SelectedValue.ToString();

                if (cmbMfgName.Text.Trim() == "-- All Manufacture --")
                {
                    dr.RowFilter = "Sys like '" + find + "%' or invno like '" + find + "%' or name like '" + find + "%' or Town like '" + find + "%'" +
                        " or cacr like '" + find + "%' or Convert([invamt],System.String) like '%" + find + "%'";
                }
                else
                {
                    dr.RowFilter = "mfrid='" + idss + "' and (Sys like '" + find + "%' or invno like '" + find + "%' or name like '" + find + "%' or Town like '" + find + "%'" +
                        " or cacr like '" + find + "%' or Convert([invamt],System.String) like '%" + find + "%')";
                }
            }
            else
            {
                dr.RowFilter = "Sys like '" + find + "%' or invno like '" + find + "%' or name like '" + find + "%' or Town like '" + find + "%'" +
                      " or cacr like '" + find + "%' or Convert([invamt],System.String) like '%" + find + "%'";

                cmbMfgName.Visible = false;
            }
            // Sorting by mac, then by Sys descending, matches the ORDER BY of both queries.
            dr.Sort = "mac,Sys desc";
            // This assignment adds the branch condition to the text and manufacturer filter set
            // above, so the grid shows matching rows of this branch or of branch '0'.
            dr.RowFilter = "(" + dr.RowFilter + ") and (Brnid='0' or Brnid = '" + GlobalClass.GlobalBrID.ToString() + "')";
            dgvsale.DataSource = dr;
            // The grid layout is applied only when rows match, but BtnVisible runs either way.
            if (dr.Count > 0)
            {
                showDgvSale(dgvsale, SaleTypeV, InvType);
                tstam = true;
            }
            BtnVisible();
            return tstam;
        }
    }
}
