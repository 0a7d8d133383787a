/*
 * Turns keystrokes in the product box of the order form into a live search over cached product and
 * batch tables, and prints stored orders through a bill report. The key handler keeps the typed
 * text in gbstr, narrows GlobalDataTable.stkprddt or BatchInfoDt with a DataView row filter, and
 * autocompletes txtProduct from the first match, leaving the guessed tail selected. Enter hands
 * the choice to dataclick and moves focus into DGVOrdInv, or ends product entry when the box is
 * empty. The print methods load order headers and lines into the shared QblDs "SaleBill" table,
 * whose columns follow a sale bill layout, pass a view of it to GlobalClass.prnt and then call
 * Clear(true). SbillPrint prints one order, while OrdPrintMax loads several and prints one report
 * per id held in str and str1.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System.Windows.Forms;
using System.IO;

namespace Fenlevio.Entry
{
    public partial class OrderAdv : Form
    {
        /// <summary>
        /// Handles each key typed in txtProduct. Which part runs depends on which lists are
        /// visible: DgvPrd while a product is being chosen, DgvBatch while a batch is being chosen.
        /// With neither visible, ordinary keys are left to the text box.
        /// </summary>
        private void txtProduct_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Brackets and the percent sign are dropped because they carry meaning inside a
            // DataView LIKE pattern, and gbstr is pasted into such patterns below.
            if (e.KeyChar == '[' || e.KeyChar == ']' || e.KeyChar == '%') e.Handled = true;
            else
            {
                // Enter (character 13) confirms the current choice; every other key goes to the
                // search branch further down.
                if ((e.KeyChar == (char)13))
                {
                    // Enter acts on the order only when DGVOrdInv already has a row; otherwise
                    // only the BatchIDGlbOld check below can run.
                    if (DGVOrdInv.Rows.Count > 0)
                    {
                        // When the batch list is open, its highlighted row is the chosen batch.
                        // Both ids are taken from it and flgBat is set to 1 before dataclick is
                        // called below.
                        if (DgvBatch.Visible == true && PanelPrd.Visible == true)
                        {
                            batchidGlobal = DgvBatch.CurrentRow.Cells["batchid"].Value.ToString();
                            LocBatchidGlobal = DgvBatch.CurrentRow.Cells["LocBatchid"].Value.ToString();
                            flgBat = 1;
                        }
                        // An empty box with the product list still open means entry is finished.
                        // The grid stops offering a new row, tax is added through addInvTax, the
                        // lookup panels close, PanelStkDtlB is shown and focus moves to the party
                        // name.
                        if (txtProduct.Text == "" && DgvPrd.Visible == true)
                        {
                            DGVOrdInv.AllowUserToAddRows = false;

                            if (txttot.Value != 0) txttot.Value = Convert.ToDouble(txttot.Value);
                            if (DGVOrdInv.Rows.Count > 0) addInvTax();

                            PanelPrd.Visible = false;
                            DgvPrd.Visible = false;
                            DgvBatch.Visible = false;
                            DGVOrdInv.Enabled = true;
                            PanelStkDtlB.Visible = true;
                            txtPartyName.Focus();

                            // Returning here also skips the BatchIDGlbOld forwarding below.
                            return;
                        }
                        // gbstr is reset so the next search starts from an empty string.
                        gbstr = "";

                        // The visibility check below reads the panel state after dataclick
                        // returns; if either list is still visible, focus is not moved into the
                        // grid.
                        dataclick();
                        // The whole text is selected so the next key typed replaces it.
                        txtProduct.SelectionStart = 0; txtProduct.SelectionLength = txtProduct.Text.Length;

                        // With both lists closed, the cursor moves into the current row of
                        // DGVOrdInv for editing.
                        if (DgvPrd.Visible == false && DgvBatch.Visible == false)
                        {
                            // These three tests pick ColType when the rate is zero, no type is set
                            // and the column is shown, and ColRate in the other zero-rate cases.
                            // colindx records the index of the chosen column.
                            if (Convert.ToDouble(DGVOrdInv.CurrentRow.Cells["ColRate"].Value.ToString()) == 0
                                && DGVOrdInv.CurrentRow.Cells["ColType"].Value.ToString() == ""
                                && DGVOrdInv.CurrentRow.Cells["ColType"].Visible)
                            {
                                DGVOrdInv.CurrentCell = DGVOrdInv.CurrentRow.Cells["ColType"];
                                colindx = DGVOrdInv.Columns["ColType"].Index;
                            }
                            else if (Convert.ToDouble(DGVOrdInv.CurrentRow.Cells["ColRate"].Value.ToString()) == 0
                                && DGVOrdInv.CurrentRow.Cells["ColType"].Value.ToString() == ""
                                && DGVOrdInv.CurrentRow.Cells["ColType"].Visible == false)
                            {
                                DGVOrdInv.CurrentCell = DGVOrdInv.CurrentRow.Cells["ColRate"];
                                colindx = DGVOrdInv.Columns["ColRate"].Index;
                            }
                            else if (Convert.ToDouble(DGVOrdInv.CurrentRow.Cells["ColRate"].Value.ToString()) == 0
                                && DGVOrdInv.CurrentRow.Cells["ColType"].Value.ToString() != "")
                            {
                                DGVOrdInv.CurrentCell = DGVOrdInv.CurrentRow.Cells["ColRate"];
                                colindx = DGVOrdInv.Columns["ColRate"].Index;
                            }
                            // This choice runs after the rate tests, so the final cell is Colqnty
                            // when GlobalClass.AllowMultiRate is false and ColRate when it is
                            // true.
                            if (!GlobalClass.AllowMultiRate)
                            {
                                DGVOrdInv.CurrentCell = DGVOrdInv.CurrentRow.Cells["Colqnty"];
                                colindx = DGVOrdInv.Columns["ColQnty"].Index;
                            }
                            else
                            {
                                DGVOrdInv.CurrentCell = DGVOrdInv.CurrentRow.Cells["ColRate"];
                                colindx = DGVOrdInv.Columns["ColRate"].Index;
                            }
                            double stkv = 0;
                            if (DGVOrdInv.CurrentRow.Cells["Colqnty"].Value != null)
                            {
                                stkv = Convert.ToDouble(DGVOrdInv.CurrentRow.Cells["Colqnty"].Value);
                            }
                            DGVOrdInv.Focus();
                        }
                    }
                    // When BatchIDGlbOld is non-empty, the Enter key is passed on to
                    // DGVOrdInv_KeyPress. FlgDis is 5 only for the duration of that call and is
                    // set back to 0 afterwards.
                    if (BatchIDGlbOld != "")
                    {
                        FlgDis = 5;
                        DGVOrdInv_KeyPress(sender, e);
                        FlgDis = 0;
                    }
                }
                // Every key other than Enter, backspace included, feeds the incremental search.
                if (e.KeyChar != (char)13)
                {
                    if (DgvPrd.Visible == true)
                    {
                        // The key is appended first. For backspace (character 8), the appended
                        // control character and the one before it are both removed, so "par" plus
                        // backspace gives "par\b" and then "pa". Math.Max keeps the length from
                        // going negative on an empty string.
                        gbstr = gbstr + e.KeyChar.ToString();
                        if (e.KeyChar == 8)
                        {
                            gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 2, 0));
                        }

                        // A fresh view over the cached product table; nothing is queried from the
                        // server while typing.
                        DataView dv = new DataView(GlobalDataTable.stkprddt);
                        string srem = "";
                        // A comma splits the search into name and pack. Text before the first
                        // comma filters prdname, and text after it, with commas removed, filters
                        // prdpack.
                        if (gbstr.IndexOf(",") != -1)
                        {
                            int srindx = 0;
                            srindx = gbstr.IndexOf(",", srindx);
                            string o = "";
                            string p = "";
                            o = gbstr.Substring(0, srindx);
                            p = gbstr.Substring(srindx, gbstr.Length - srindx).Replace(",", "");

                            // If the name part has a space, the first word must start prdname and
                            // the rest, space included, must occur anywhere in it. For "para
                            // 500,10": o is "para 500", p is "10", nindx is 4 and srem is " 500",
                            // giving prdname like 'para%', prdname like '% 500%' and prdpack like
                            // '10%'.
                            if (o.IndexOf(" ") != -1)
                            {
                                int nindx = 0;
                                nindx = o.IndexOf(" ", nindx);
                                srem = gbstr.Substring(nindx, gbstr.IndexOf(",") - nindx);
                                // Single quotes are doubled so the text stays inside the quoted
                                // filter literal, and rows are limited to the branch in
                                // GlobalClass.GlobalBrID.
                                dv.RowFilter = "prdname like '" + o.Substring(0, nindx).Replace("'", "''") + "%' and prdname like '%" + srem.Replace("'", "''") + "%' and prdpack like '" + p.Trim().Replace("'", "''") + "%' and brnid='" + GlobalClass.GlobalBrID + "'";
                            }
                            else
                            {
                                // Without a space the name is a prefix match, while the pack here
                                // may occur anywhere in prdpack, not only at its start.
                                dv.RowFilter = "prdname like '" + o.Trim().Replace("'", "''") + "%' and prdpack like '%" + p.Trim().Replace("'", "''") + "%' and brnid='" + GlobalClass.GlobalBrID + "'";
                            }
                        }
                        else
                        {
                            // Same split on the first space, without a pack. "para 500" becomes
                            // prdname like 'para%' and prdname like '% 500%', and srem keeps "
                            // 500" for placing the selection later.
                            if (gbstr.IndexOf(" ") != -1)
                            {
                                int nindx = 0;
                                nindx = gbstr.IndexOf(" ", nindx);
                                srem = gbstr.Substring(nindx, gbstr.Length - nindx);
                                dv.RowFilter = "prdname like '" + gbstr.Substring(0, nindx).Replace("'", "''") + "%' and prdname like '%" + srem.Replace("'", "''") + "%' and brnid='" + GlobalClass.GlobalBrID + "'";
                            }
                            else
                            {
                                // A single word is a plain prefix match on prdname within the
                                // branch.
                                dv.RowFilter = "prdname like '" + gbstr.Trim().Replace("'", "''") + "%' and brnid='" + GlobalClass.GlobalBrID + "'";
                                if (gbstr.Length == 1)
                                {
                                    txtProduct.SelectionLength = 0;
                                }
                                else
                                {
                                    if (txtProduct.Text.Length > gbstr.Length)
                                    {
                                        txtProduct.SelectionLength = txtProduct.Text.Length - gbstr.Length;
                                    }
                                    else
                                    {
                                        txtProduct.SelectionLength = gbstr.Length;
                                    }
                                }
                            }
                        }
                        // No match means the key is rejected. It is removed from gbstr again and,
                        // with e.Handled set below, never reaches the box, so the text keeps the
                        // last matching prefix.
                        if (dv.Count == 0)
                        {
                            gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 1, 0));
                        }
                        else
                        {
                            // The filtered view becomes the product list, and showPrdTableSales is
                            // then called with both grids.
                            DgvPrd.DataSource = dv;

                            GlobalClass.showPrdTableSales(DgvPrd, DgvBatch);
                            if (DgvPrd.Rows.Count > 0)
                            {
                                // The first row is taken as the guess. Its name fills the box, and
                                // its rack, maker, tax group, remark and closing stock fill the
                                // labels, with tax group and stock shown on both detail panels.
                                txtProduct.Text = DgvPrd.Rows[0].Cells["prdname"].Value.ToString();
                                lblRack.Text = DgvPrd.Rows[0].Cells["SRack"].Value.ToString();
                                lblMfg.Text = DgvPrd.Rows[0].Cells["mfgname"].Value.ToString();
                                lblTaxP.Text = DgvPrd.Rows[0].Cells["stkgrpName"].Value.ToString();
                                txtPrdRemrk.Text = DgvPrd.Rows[0].Cells["prdRemark"].Value.ToString();
                                lblStock.Text = DgvPrd.Rows[0].Cells["clstk"].Value.ToString();

                                lblTaxPB.Text = DgvPrd.Rows[0].Cells["stkgrpName"].Value.ToString();
                                lblStockB.Text = DgvPrd.Rows[0].Cells["clstk"].Value.ToString();

                                // SysprdL keeps the guessed product id, which the batch filter
                                // below uses.
                                SysprdL = DgvPrd.Rows[0].Cells["sysprd"].Value.ToString();
                                LocSysprdL = DgvPrd.Rows[0].Cells["LocSysprd"].Value.ToString();

                                prevPrd = txtProduct.Text;
                            }
                            // SetRowIndex is reset to 0 each time the list has matches.
                            GlobalClass.SetRowIndex = 0;
                        }
                        // Handled stops the key reaching the box; its text comes from the first
                        // match instead.
                        e.Handled = true;
                        // The selection covers the autocompleted tail so typing continues over it.
                        // With srem, the tail starts after srem inside the name: for "PARACETAMOL
                        // 500MG" and " 500", the case-insensitive IndexOf gives 11, plus 4 is 15,
                        // leaving "MG" (length 2) selected.
                        if (srem != "")
                        {
                            txtProduct.SelectionStart = txtProduct.Text.IndexOf(srem, StringComparison.OrdinalIgnoreCase) + srem.Length;
                            txtProduct.SelectionLength = txtProduct.Text.Length - (txtProduct.Text.IndexOf(srem, StringComparison.OrdinalIgnoreCase) + srem.Length);
                        }
                        else
                        {
                            // Otherwise the first gbstr.Length characters are the typed prefix,
                            // and the rest is selected.
                            txtProduct.SelectionStart = gbstr.Length;
                            txtProduct.SelectionLength = txtProduct.Text.Length - gbstr.Length;
                        }
                    }

                    // Batch search works like product search on the cached BatchInfoDt table. It
                    // is limited to the product in SysprdL, matched by prefix on either mrp or
                    // batchno, and sorted by batchno.
                    if (DgvBatch.Visible == true)
                    {
                        gbstr = gbstr + e.KeyChar.ToString();
                        if (e.KeyChar == 8) gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 2, 0));
                        DataView dv = new DataView(GlobalDataTable.BatchInfoDt);
                        dv.Sort = "batchno";
                        // When GlobalClass.AllowNegStk is off and StypeG is 1, only batches with
                        // closing stock above zero are kept. CLSTK is converted to a decimal for
                        // the comparison.
                        if (!GlobalClass.AllowNegStk && StypeG == 1)
                            dv.RowFilter = "sysprd=" + SysprdL + " and CONVERT(CLSTK, System.Decimal) > 0 and (mrp like '" + gbstr + "%' or batchno like '" + gbstr + "%')";
                        else dv.RowFilter = "sysprd=" + SysprdL + " and (mrp like '" + gbstr + "%' or batchno like '" + gbstr + "%')";

                        // As with products, a key that leaves no batch is taken back out of gbstr.
                        if (dv.Count == 0)
                        {
                            gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 1, 0));
                        }
                        else
                        {
                            GlobalClass.SetRowIndex = 0;
                            DgvBatch.DataSource = dv;
                            // The box shows just the typed text, not a batch number, unlike the
                            // product search.
                            txtProduct.Text = gbstr;
                        }
                        e.Handled = true;
                        txtProduct.SelectionStart = gbstr.Length;
                        // If setting the length throws, the catch leaves no text selected.
                        try
                        {
                            if (txtProduct.Text.Length > gbstr.Length)
                            {
                                txtProduct.SelectionLength = txtProduct.Text.Length - gbstr.Length;
                            }
                            else
                            {
                                txtProduct.SelectionLength = gbstr.Length;
                            }

                        }

                        catch
                        {
                            txtProduct.SelectionLength = 0;
                        }
                    }

                }
            }



        }

        //This function is used to print for single order.
        private void SbillPrint(string BillPath)
        {
            // The report file is resolved through GlobalClass.ActualPathForReports. If it is
            // absent, a message names BillPath and nothing is loaded or printed.
            if (!File.Exists(GlobalClass.ActualPathForReports(BillPath)))
            {
                MessageBox.Show("Report file " + BillPath + " not present", "Message",
                                MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            try
            {

                string sql = "";
                DataView dvv = new DataView();
                FlgDis = 0;
                // The ids of the order on screen are copied into OrdIdGlobal1 and locIdeGlobal1
                // when a local id is set or OrdIdGlobal1 is not "0". When both conditions fail,
                // the values already held in the copies are used.
                if (locIdeGlobal != "" || OrdIdGlobal1 != "0")
                {
                    OrdIdGlobal1 = OrdIdGlobal;
                    locIdeGlobal1 = locIdeGlobal;
                }

                // callBfrSave runs only when dtOrder holds rows, before the order is read back for
                // printing.
                if (dtOrder.Rows.Count > 0) callBfrSave();

                // A server order id other than "0" or empty selects the OrdId query through
                // GlobalClass.FindDataServerF, which receives GlobalClass.fldsD and the SaleBill
                // table. The view wraps the table that call returns.
                if (OrdIdGlobal1 != "0" && OrdIdGlobal1 != "")
                {
                    QblDs.Tables["SaleBill"].Rows.Clear();
                    // Joins the order header and lines with stock, tax, group, maker and company
                    // rows, renaming columns to the sale bill layout. Fields an order lacks are
                    // filled with '' or 0 so the same report can print it. Style 103 formats dates
                    // as dd/mm/yyyy, and rows come in slno order.
                    sql = "select OrdNo as invno, convert(varchar(10), Orddt, 103) as date, invform,'' as invtype, cacr,'' as challan, convert(varchar(10), Orddt, 103) as chdt,name,addr1,addr2, town, tin, licno,ordamt as invamt,0 as rndof,0 as nocase,'' as crnote,0 as cramt,'' as drnote,0 as dramt,'' as orderno,convert(varchar(10), ordDt, 103) as orderdt,0 as freight,0 as transamt,0 as transadv,'' as waybilno,'' as tranname,'' as lrno, convert(varchar(10), ordDt, 103) as lrdt, taxhdr,taxrate,'' as vehno,'' as drvname,'' as drvlicno,discper,'0' as site,'' as document,'0' as pydis, prdname,prdpack,prdremark,mfgname,box, srack, slno, ordertran.batchno, ordertran.expmnth,ordertran.mrp, 0 as prate,ordertran.retrate,ordertran.unitid,qty,free,0 as saltax,0 as taxsuf,othtax,rq,ordertran.disper,disamnt,sqper,sqamt, spldisamt, amt,'' as chlno, convert(varchar(10), orddt, 103) as chldt, remarks,'' as barcode,0 as size,'' as brack, stkgrpname, company ,compadd ,compadd1 ,compadd2 ,comptown, comppin ,compstate ,compdist,compemail ,complicno,complicno1 ,complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds,comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax,'' as stkrem,'1' as stype,ltincl,'' as srin, stockinfo.barcode as prdcode, unqbarcd,'' as sys,stockinfo.stkrate,stockinfo.trnrate as trnrate,stockinfo.rate1,stockinfo.rate2,0 as tendcash,orderMast.doc as rem from orderMast,ordertran,stockinfo,taxmast,stkgroup,mfgmast,company where orderMast.brnid = '" + GlobalClass.GlobalBrID + "' and orderMast.OrdId = '" + OrdIdGlobal1 + "' and ordertran.OrdId = orderMast.OrdId and ordertran.batchid = stockinfo.sysprd  and stkgroup.stkgrpid = stockinfo.stkgrpid and mfgmast.mfgid = stockinfo.mfgid and company.brnid = orderMast.brnid and taxmast.taxid = ordertran.taxid order by slno";
                    DataTable stat = new DataTable();
                    stat = GlobalClass.FindDataServerF(sql, GlobalClass.fldsD, QblDs.Tables["SaleBill"], 1);
                    dvv = new DataView(stat);

                }
                else
                {
                    // Otherwise the order is read by its local id directly over
                    // GlobalClassSqlSev.Sqlcon, with branch and id passed as parameters; a null id
                    // becomes an empty string. In this query the line table's OrdId is matched
                    // against orderMast.locide.
                    QblDs.Tables["SaleBill"].Rows.Clear();

                    SqlDataAdapter daa = new SqlDataAdapter();
                    sql = "select OrdNo as invno, convert(varchar(10), Orddt, 103) as date, invform,'' as invtype, cacr,'' as challan, convert(varchar(10), Orddt, 103) as chdt,name,addr1,addr2, town, tin, licno,ordamt as invamt,0 as rndof,0 as nocase,'' as crnote,0 as cramt,'' as drnote,0 as dramt,'' as orderno,convert(varchar(10), ordDt, 103) as orderdt,0 as freight,0 as transamt,0 as transadv,'' as waybilno,'' as tranname,'' as lrno, convert(varchar(10), ordDt, 103) as lrdt, taxhdr,taxrate,'' as vehno,'' as drvname,'' as drvlicno,discper,'0' as site,'' as document,'0' as pydis, prdname,prdpack,prdremark,mfgname,box, srack, slno, ordertran.batchno, ordertran.expmnth,ordertran.mrp, 0 as prate,ordertran.retrate,ordertran.unitid,qty,free,0 as saltax,0 as taxsuf,othtax,rq,ordertran.disper,disamnt,sqper,sqamt, spldisamt, amt,'' as chlno, convert(varchar(10), ordDt, 103) as chldt, remarks,'' as barcode,0 as size,'' as brack, stkgrpname, company ,compadd ,compadd1 ,compadd2 ,comptown, comppin ,compstate ,compdist,compemail ,complicno,complicno1 ,complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds,comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax,'' as stkrem,'1' as stype,ltincl,'' as srin, stockinfo.barcode as prdcode, unqbarcd,'' as sys,stockinfo.stkrate,stockinfo.trnrate as trnrate,stockinfo.rate1,stockinfo.rate2,0 as tendcash,orderMast.doc as rem from orderMast,ordertran,stockinfo,taxmast,stkgroup,mfgmast,company where orderMast.brnid = @brnid and orderMast.locide = @locide and ordertran.OrdId = orderMast.locide and ordertran.batchid = stockinfo.sysprd  and stkgroup.stkgrpid = stockinfo.stkgrpid and mfgmast.mfgid = stockinfo.mfgid and company.brnid = orderMast.brnid and taxmast.taxid = ordertran.taxid  order by slno";
                    daa = new SqlDataAdapter(sql, GlobalClassSqlSev.Sqlcon);
                    daa.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID + "");
                    daa.SelectCommand.Parameters.AddWithValue("@locide", locIdeGlobal1 ?? "");
                    // Fill adds the rows to the cleared SaleBill table, which the view then wraps.
                    daa.Fill(QblDs.Tables["SaleBill"]);
                    dvv = new DataView(QblDs.Tables["SaleBill"]);
                }

                // The first setting that equals "Y", tested in the order serial number, product,
                // maker, rack, sets the print order. With none set, the query's slno order stays.
                if (GlobalClassQbills.GlobalBOSlno == "Y") dvv.Sort = "slno";
                else if (GlobalClassQbills.GlobalBOProduct == "Y") dvv.Sort = "prdname";
                else if (GlobalClassQbills.GlobalBOCompany == "Y") dvv.Sort = "mfgname";
                else if (GlobalClassQbills.GlobalBORack == "Y") dvv.Sort = "srack";
                // prnt receives the view, the report path and btn_Print. Clear(true) runs only if
                // prnt returns without throwing.
                GlobalClass.prnt(dvv, BillPath, btn_Print, "");

                Clear(true);
            }
            catch
            {
            }
        }
        /// <summary>
        /// Prints several orders in one go. OrdiDsS and OrdiDsL are comma-separated id lists placed
        /// inside SQL IN clauses, for server and local ids. Either may be empty, and both sets of
        /// rows land in the one SaleBill table, which is cleared first.
        /// </summary>
        private void OrdPrintMax(string BillPath, string OrdiDsL, string OrdiDsS)
        {
            QblDs.Tables["SaleBill"].Rows.Clear();
            string sql = "";
            DataView dvv = new DataView();
            FlgDis = 0;
            if (OrdiDsS != "")
            {
                // Same bill query as in SbillPrint, with an extra Id column holding
                // orderMast.ordid so each order's rows can be picked out later.
                sql = "select OrdNo as invno, convert(varchar(10), Orddt, 103) as date, invform,'' as invtype, cacr,'' as challan, convert(varchar(10), Orddt, 103) as chdt,name,addr1,addr2, town, tin, licno,ordamt as invamt,0 as rndof,0 as nocase,'' as crnote,0 as cramt,'' as drnote,0 as dramt,'' as orderno,convert(varchar(10), ordDt, 103) as orderdt,0 as freight,0 as transamt,0 as transadv,'' as waybilno,'' as tranname,'' as lrno, convert(varchar(10), ordDt, 103) as lrdt, taxhdr,taxrate,'' as vehno,'' as drvname,'' as drvlicno,discper,'0' as site,'' as document,'0' as pydis, prdname,prdpack,prdremark,mfgname,box, srack, slno, ordertran.batchno, ordertran.expmnth,ordertran.mrp, 0 as prate,ordertran.retrate,ordertran.unitid,qty,free,0 as saltax,0 as taxsuf,othtax,rq,ordertran.disper,disamnt,sqper,sqamt, spldisamt, amt,'' as chlno, convert(varchar(10), orddt, 103) as chldt, remarks,'' as barcode,0 as size,'' as brack, stkgrpname, company ,compadd ,compadd1 ,compadd2 ,comptown, comppin ,compstate ,compdist,compemail ,complicno,complicno1 ,complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds,comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax,'' as stkrem,'1' as stype,ltincl,'' as srin, stockinfo.barcode as prdcode, unqbarcd,'' as sys,stockinfo.stkrate,stockinfo.trnrate as trnrate,stockinfo.rate1,stockinfo.rate2,0 as tendcash,orderMast.doc as rem,orderMast.ordid as Id from orderMast,ordertran,stockinfo,taxmast,stkgroup,mfgmast,company where orderMast.brnid = '" + GlobalClass.GlobalBrID + "' and orderMast.OrdId in (" + OrdiDsS + ") and ordertran.OrdId = orderMast.OrdId and ordertran.batchid = stockinfo.sysprd  and stkgroup.stkgrpid = stockinfo.stkgrpid and mfgmast.mfgid = stockinfo.mfgid and company.brnid = orderMast.brnid and taxmast.taxid = ordertran.taxid order by slno";
                DataTable statS = new DataTable();
                statS = GlobalClass.FindDataServerF(sql, GlobalClass.fldsD, QblDs.Tables["SaleBill"], 1);
            }
            if (OrdiDsL != "")
            {

                SqlDataAdapter daa = new SqlDataAdapter();
                // For local orders Id holds orderMast.Locide, so server and local rows share one
                // Id column.
                sql = "select OrdNo as invno, convert(varchar(10), Orddt, 103) as date, invform,'' as invtype, cacr,'' as challan, convert(varchar(10), Orddt, 103) as chdt,name,addr1,addr2, town, tin, licno,ordamt as invamt,0 as rndof,0 as nocase,'' as crnote,0 as cramt,'' as drnote,0 as dramt,'' as orderno,convert(varchar(10), ordDt, 103) as orderdt,0 as freight,0 as transamt,0 as transadv,'' as waybilno,'' as tranname,'' as lrno, convert(varchar(10), ordDt, 103) as lrdt, taxhdr,taxrate,'' as vehno,'' as drvname,'' as drvlicno,discper,'0' as site,'' as document,'0' as pydis, prdname,prdpack,prdremark,mfgname,box, srack, slno, ordertran.batchno, ordertran.expmnth,ordertran.mrp, 0 as prate,ordertran.retrate,ordertran.unitid,qty,free,0 as saltax,0 as taxsuf,othtax,rq,ordertran.disper,disamnt,sqper,sqamt, spldisamt, amt,'' as chlno, convert(varchar(10), ordDt, 103) as chldt, remarks,'' as barcode,0 as size,'' as brack, stkgrpname, company ,compadd ,compadd1 ,compadd2 ,comptown, comppin ,compstate ,compdist,compemail ,complicno,complicno1 ,complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds,comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax,'' as stkrem,'1' as stype,ltincl,'' as srin, stockinfo.barcode as prdcode, unqbarcd,'' as sys,stockinfo.stkrate,stockinfo.trnrate as trnrate,stockinfo.rate1,stockinfo.rate2,0 as tendcash,orderMast.doc as rem,orderMast.Locide as Id from orderMast,ordertran,stockinfo,taxmast,stkgroup,mfgmast,company where orderMast.brnid = '" + GlobalClass.GlobalBrID + "' and orderMast.locide in (" + OrdiDsL + ") and ordertran.OrdId = orderMast.locide and ordertran.batchid = stockinfo.sysprd  and stkgroup.stkgrpid = stockinfo.stkgrpid and mfgmast.mfgid = stockinfo.mfgid and company.brnid = orderMast.brnid and taxmast.taxid = ordertran.taxid  order by slno";
                daa = new SqlDataAdapter(sql, GlobalClassSqlSev.Sqlcon);
                daa.Fill(QblDs.Tables["SaleBill"]);
            }

            // str and str1 hold the ids to print, and each loop stops at its first null element,
            // so the last id must be followed by a null. For each id, the matching SaleBill rows
            // are copied into an empty clone of the table and printed as their own report: one
            // prnt call per order.
            int i = 0;
            while (str[i] != null)
            {
                DataTable da = new DataTable();
                da = QblDs.Tables["SaleBill"].Clone();
                // The id is placed into the Select filter as written and compared with the Id
                // column.
                DataRow[] dr = QblDs.Tables["SaleBill"].Select("Id =" + str[i]);
                foreach (DataRow dr1 in dr)
                {
                    da.ImportRow(dr1);
                }
                dvv = new DataView(da);
                GlobalClass.prnt(dvv, BillPath, btn_Print, "");
                i++;
            }
            // str1 is walked the same way, against the same combined table.
            i = 0;
            while (str1[i] != null)
            {
                DataTable da = new DataTable();
                da = QblDs.Tables["SaleBill"].Clone();
                DataRow[] dr = QblDs.Tables["SaleBill"].Select("Id =" + str1[i]);
                foreach (DataRow dr1 in dr)
                {
                    da.ImportRow(dr1);
                }
                dvv = new DataView(da);
                GlobalClass.prnt(dvv, BillPath, btn_Print, "");
                i++;
            }

            // Clear(true) runs once, after every order has been printed.
            Clear(true);
        }
    }
}
