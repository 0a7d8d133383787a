/*
 * Loads one sales invoice's lines from SQL Server into the sale grid, and runs a type-ahead lookup
 * of credit parties with their closing balances and ledger. disp_Sales picks one of four query
 * texts from the merge-invoice checkbox and the decimal-quantity setting. It fills DGV_Sale row by
 * row and keeps a DataView and a literal copy of the query. While the party box has focus, key
 * presses rebuild the party list in Customergrd, arrow and page keys move SelRowIndex through it,
 * and DispPartyClosingBal shows the row at SelRowIndex. Enter then loads the chosen party's ledger
 * and moves focus to the paid-amount box.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Fenlevio.Entry
{
    public partial class PhPos : Form
    {

        /// <summary>
        /// Replaces the sale grid's contents with the lines of invoice Sysno, one grid row per
        /// query row, in slno order.
        /// </summary>
        public void disp_Sales(int brnid, string  Sysno)
        {
            // All four query texts share the same column list and tax pivot. Merge mode also
            // limits invmaster to the global account year and to the branch list in AllBrnchIds.
            // When PosQntyDecial is false, qty and free are passed through dbo.q2l with the line's
            // unitid and 3 instead of being read raw.
            string qry = "";
            if (chkMergeInv.Checked == false)
            {
                if (GlobalClass.PosQntyDecial == false)
                {
                    // The second derived table turns taxinfo rows into one row per taxid, summing
                    // taxrt into cgst, sgst, igst or cess by txorder 1 to 4. For example, a taxid
                    // with a txorder 1 row at 9 and a txorder 2 row at 9 yields 9, 9, 0, 0. Lines
                    // join to it on staxid, and if no invmaster row has this sysno that table is
                    // empty, so no lines come back.
                    qry = "select invqry.*, cgst,sgst,igst,cess from (select invtran.slno,invtran.sysno,invtran.Hsncode,invtran.batchno,invtran.size,invtran.batchid,dbo.q2l(invtran.qty,invtran.unitid,3) qty, dbo.q2l(invtran.free,invtran.unitid,3) free,invtran.retrate,invtran.mrp,invtran.disper,batchinfo.salDis ,invtran.disamnt,invtran.amt,invtran.taxid,stockinfo.prdname,invtran.sysrec,stockinfo.prdpack,stockinfo.box,batchinfo.barcode,stockinfo.sysprd,invtran.fn_sysid,invtran.stype,invtran.saltax,invtran.slmid,invtran.brnid,invtran.rq, batchinfo.prdbarcd prodcode, invtran.sqper,invtran.sqamt,invtran.spldisamt,invtran.unitid,invtran.expmnth,invtran.stkgrpid,stkgroup.StkGrpName, staxid, invdt,batchinfo.stkrate,stockinfo.Srack,batchinfo.Remarks from invtran,Invmaster, batchinfo,stockinfo,stkgroup where invtran.sysno=@sysno and  invmaster.sysno = invtran.sysno and  batchinfo.batchid=invtran.batchid and stockinfo.sysprd=batchinfo.sysprd  and stkgroup.stkgrpid = batchinfo.stkgrpid ) invqry, (select taxinfo.taxid,sum(case when txorder= 1 then  taxinfo.taxrt else 0.00 end) cgst,sum(case when txorder= 2 then taxinfo.taxrt else 0.00 end) sgst, sum(case when txorder= 3 then  taxinfo.taxrt else 0.00 end) igst, sum(case when txorder= 4 then  taxinfo.taxrt else 0.00 end) cess from taxinfo, Invmaster where Invmaster.sysno = @sysno  group by taxinfo.taxid) txqry where txqry.taxid  = invqry.Staxid order by invqry.slno";
                }
                else
                {
                    qry = "select invqry.*, cgst,sgst,igst,cess from (select invtran.slno,invtran.sysno,invtran.Hsncode,invtran.batchno,invtran.size,invtran.batchid,invtran.qty,invtran.free,invtran.retrate,invtran.mrp,invtran.disper,batchinfo.salDis ,invtran.disamnt,invtran.amt,invtran.taxid,stockinfo.prdname,invtran.sysrec,stockinfo.prdpack,stockinfo.box,batchinfo.barcode,stockinfo.sysprd,invtran.fn_sysid,invtran.stype,invtran.saltax,invtran.slmid,invtran.brnid,invtran.rq,batchinfo.prdbarcd prodcode, invtran.sqper,invtran.sqamt,invtran.spldisamt,invtran.unitid,invtran.expmnth,invtran.stkgrpid,stkgroup.StkGrpName, staxid, invdt,batchinfo.stkrate,stockinfo.Srack,batchinfo.Remarks from invtran,Invmaster, batchinfo,stockinfo,stkgroup where invtran.sysno=@sysno and  invmaster.sysno = invtran.sysno and  batchinfo.batchid=invtran.batchid and stockinfo.sysprd=batchinfo.sysprd  and stkgroup.stkgrpid = batchinfo.stkgrpid ) invqry, (select taxinfo.taxid,sum(case when txorder= 1 then  taxinfo.taxrt else 0.00 end) cgst,	sum(case when txorder= 2 then  taxinfo.taxrt else 0.00 end) sgst, sum(case when txorder= 3 then  taxinfo.taxrt else 0.00 end) igst, sum(case when txorder= 4 then  taxinfo.taxrt else 0.00 end) cess from taxinfo, Invmaster where Invmaster.sysno = @sysno  group by taxinfo.taxid) txqry where txqry.taxid  = invqry.Staxid order by invqry.slno";
                }

            }
            else if (chkMergeInv.Checked == true)
            {
                if (GlobalClass.PosQntyDecial == false)
                {
                    qry = "select invqry.*, cgst,sgst,igst,cess from (select invtran.slno,invtran.sysno,invtran.Hsncode,invtran.batchno,invtran.size,invtran.batchid,dbo.q2l(invtran.qty,invtran.unitid,3) qty, dbo.q2l(invtran.free,invtran.unitid,3) free,invtran.retrate,invtran.mrp,invtran.disper,batchinfo.salDis ,invtran.disamnt,invtran.amt,invtran.taxid,stockinfo.prdname,invtran.sysrec,stockinfo.prdpack,stockinfo.box,batchinfo.barcode,stockinfo.sysprd,invtran.fn_sysid,invtran.stype,invtran.saltax,invtran.slmid,invtran.brnid,invtran.rq,batchinfo.prdbarcd prodcode, invtran.sqper,invtran.sqamt,invtran.spldisamt,invtran.unitid,invtran.expmnth,invtran.stkgrpid,stkgroup.StkGrpName, staxid, invdt,batchinfo.stkrate,stockinfo.Srack,batchinfo.Remarks from invtran,Invmaster, batchinfo,stockinfo,stkgroup where invtran.sysno=@sysno and  invmaster.sysno = invtran.sysno and  batchinfo.batchid=invtran.batchid and stockinfo.sysprd=batchinfo.sysprd  and stkgroup.stkgrpid = batchinfo.stkgrpid and invmaster.acyear='" + GlobalClass.GlobalAcYear + "' and invmaster.brnid in (" + GlobalClass.AllBrnchIds + ") ) invqry, (select taxinfo.taxid,sum(case when txorder= 1 then  taxinfo.taxrt else 0.00 end) cgst,sum(case when txorder= 2 then taxinfo.taxrt else 0.00 end) sgst, sum(case when txorder= 3 then  taxinfo.taxrt else 0.00 end) igst, sum(case when txorder= 4 then  taxinfo.taxrt else 0.00 end) cess from taxinfo, Invmaster where Invmaster.sysno = @sysno  group by taxinfo.taxid) txqry where txqry.taxid  = invqry.Staxid order by invqry.slno";
                }
                else
                    qry = "select invqry.*, cgst,sgst,igst,cess from (select invtran.slno,invtran.sysno,invtran.Hsncode,invtran.batchno,invtran.size,invtran.batchid,invtran.qty,invtran.free,invtran.retrate,invtran.mrp,invtran.disper,batchinfo.salDis ,invtran.disamnt,invtran.amt,invtran.taxid,stockinfo.prdname,invtran.sysrec,stockinfo.prdpack,stockinfo.box,batchinfo.barcode,stockinfo.sysprd,invtran.fn_sysid,invtran.stype,invtran.saltax,invtran.slmid,invtran.brnid,invtran.rq,batchinfo.prdbarcd prodcode, invtran.sqper,invtran.sqamt,invtran.spldisamt,invtran.unitid,invtran.expmnth,invtran.stkgrpid,stkgroup.StkGrpName, staxid, invdt,batchinfo.stkrate,stockinfo.Srack,batchinfo.Remarks from invtran,Invmaster, batchinfo,stockinfo,stkgroup where invtran.sysno=@sysno and  invmaster.sysno = invtran.sysno and  batchinfo.batchid=invtran.batchid and stockinfo.sysprd=batchinfo.sysprd  and stkgroup.stkgrpid = batchinfo.stkgrpid and invmaster.acyear='" + GlobalClass.GlobalAcYear + "' and invmaster.brnid in (" + GlobalClass.AllBrnchIds + ") ) invqry, (select taxinfo.taxid,sum(case when txorder= 1 then  taxinfo.taxrt else 0.00 end) cgst,sum(case when txorder= 2 then taxinfo.taxrt else 0.00 end) sgst, sum(case when txorder= 3 then  taxinfo.taxrt else 0.00 end) igst, sum(case when txorder= 4 then  taxinfo.taxrt else 0.00 end) cess from taxinfo, Invmaster where Invmaster.sysno = @sysno  group by taxinfo.taxid) txqry where txqry.taxid  = invqry.Staxid order by invqry.slno";
            }

            // The adapter below runs on the shared GlobalClassSqlSev.Sqlcon, so it is opened
            // through the helper first.
            GlobalClassSqlSev.OpenSqlCon();
            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter(qry, GlobalClassSqlSev.Sqlcon);
            // A null Sysno is sent as DBNull; an equality test against NULL matches nothing, so
            // the grid ends up cleared and empty.
            da.SelectCommand.Parameters.AddWithValue("@sysno", (object)Sysno ?? DBNull.Value);
            da.Fill(dt);
            // Keeps a copy of the query with @sysno replaced by a quoted literal, doubling any
            // single quote inside it. For example O'1 becomes 'O''1', and a null Sysno becomes ''.
            // DvPrint wraps the same table that feeds the grid.
            GlobalClass.GlobalQry = qry.Replace("@sysno", "'" + (Sysno ?? "").Replace("'", "''") + "'");
            DvPrint = new DataView(dt);


            // Clearing first lets Rows[i] below address the row added in the same pass, since each
            // iteration adds exactly one row.
            DGV_Sale.Rows.Clear();

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DGV_Sale.Rows.Add(1);
                DGV_Sale.Rows[i].Cells["ColSlno"].Value = dt.Rows[i]["slno"].ToString();

                DGV_Sale.Rows[i].Cells["ColSysno"].Value = dt.Rows[i]["sysno"].ToString();
                DGV_Sale.Rows[i].Cells["ColHsncode"].Value = dt.Rows[i]["Hsncode"].ToString();
                DGV_Sale.Rows[i].Cells["ColType"].Value = dt.Rows[i]["batchno"].ToString();
                DGV_Sale.Rows[i].Cells["Colsize"].Value = dt.Rows[i]["size"].ToString();
                DGV_Sale.Rows[i].Cells["ColBatchid"].Value = dt.Rows[i]["batchid"].ToString();
                DGV_Sale.Rows[i].Cells["ColQnty"].Value = dt.Rows[i]["qty"].ToString();
                DGV_Sale.Rows[i].Cells["ColFree"].Value = dt.Rows[i]["free"].ToString();
                DGV_Sale.Rows[i].Cells["ColRate"].Value = dt.Rows[i]["retrate"].ToString();
                DGV_Sale.Rows[i].Cells["ColMRP"].Value = dt.Rows[i]["mrp"].ToString();
                DGV_Sale.Rows[i].Cells["ColDisc"].Value = dt.Rows[i]["disper"].ToString();
                DGV_Sale.Rows[i].Cells["ColDiscAmt"].Value = dt.Rows[i]["disamnt"].ToString();
                DGV_Sale.Rows[i].Cells["ColAmount"].Value = dt.Rows[i]["amt"].ToString();
                DGV_Sale.Rows[i].Cells["Coltaxid"].Value = dt.Rows[i]["taxid"].ToString();
                DGV_Sale.Rows[i].Cells["ColPrd"].Value = dt.Rows[i]["prdname"].ToString();

                DGV_Sale.Rows[i].Cells["ColLocRec"].Value = dt.Rows[i]["sysrec"].ToString();
                DGV_Sale.Rows[i].Cells["ColPacking"].Value = dt.Rows[i]["PrdPack"].ToString();
                DGV_Sale.Rows[i].Cells["ColSRack"].Value = dt.Rows[i]["Srack"].ToString();
                DGV_Sale.Rows[i].Cells["ColRemarks"].Value = dt.Rows[i]["Remarks"].ToString();
                DGV_Sale.Rows[i].Cells["ColBox"].Value = dt.Rows[i]["Box"].ToString();
                DGV_Sale.Rows[i].Cells["ColBarcd"].Value = dt.Rows[i]["barcode"].ToString();
                DGV_Sale.Rows[i].Cells["ColSysPrd"].Value = dt.Rows[i]["sysprd"].ToString();
                DGV_Sale.Rows[i].Cells["colSsysid"].Value = dt.Rows[i]["fn_sysid"].ToString();
                DGV_Sale.Rows[i].Cells["ColStype"].Value = dt.Rows[i]["stype"].ToString();
                DGV_Sale.Rows[i].Cells["ColTaxamt"].Value = dt.Rows[i]["saltax"].ToString();
                DGV_Sale.Rows[i].Cells["Coltax"].Value = dt.Rows[i]["StkGrpName"].ToString();
                DGV_Sale.Rows[i].Cells["ColStkRate"].Value = dt.Rows[i]["StkRate"].ToString();

                // The tax rate column comes from the stock group name text, not from the cgst or
                // sgst columns the query returns. The substring tests run in this order and the
                // first match wins, so a group named GST 18% gets 18. A name with none of these
                // tokens leaves ColTxRt unset.
                if (dt.Rows[i]["StkGrpName"].ToString().Contains("5%"))
                {
                    DGV_Sale.Rows[i].Cells["ColTxRt"].Value = 5;
                }
                else if (dt.Rows[i]["StkGrpName"].ToString().Contains("12%"))
                {
                    DGV_Sale.Rows[i].Cells["ColTxRt"].Value = 12;
                }
                else if (dt.Rows[i]["StkGrpName"].ToString().Contains("18%"))
                {
                    DGV_Sale.Rows[i].Cells["ColTxRt"].Value = 18;
                }
                else if (dt.Rows[i]["StkGrpName"].ToString().Contains("28%"))
                {
                    DGV_Sale.Rows[i].Cells["ColTxRt"].Value = 28;
                }
                else if (dt.Rows[i]["StkGrpName"].ToString().Contains("TAX FREE"))
                {
                    DGV_Sale.Rows[i].Cells["ColTxRt"].Value = 0;
                }


                DGV_Sale.Rows[i].Cells["ColSlmnId"].Value = dt.Rows[i]["slmid"].ToString();
                DGV_Sale.Rows[i].Cells["ColBrnId"].Value = dt.Rows[i]["Brnid"].ToString();
                DGV_Sale.Rows[i].Cells["ColBatchNo"].Value = dt.Rows[i]["batchno"].ToString();
                DGV_Sale.Rows[i].Cells["ColExDt"].Value = dt.Rows[i]["expmnth"].ToString();
                DGV_Sale.Rows[i].Cells["ColBarcd"].Value = dt.Rows[i]["barcode"].ToString();
                DGV_Sale.Rows[i].Cells["ColRQ"].Value = dt.Rows[i]["rq"].ToString();
                DGV_Sale.Rows[i].Cells["ColPrdCode"].Value = dt.Rows[i]["ProdCode"].ToString();
                DGV_Sale.Rows[i].Cells["ColSDisc"].Value = dt.Rows[i]["sqper"].ToString();
                DGV_Sale.Rows[i].Cells["ColSplDisAmt"].Value = dt.Rows[i]["spldisamt"].ToString();
                DGV_Sale.Rows[i].Cells["ColUnit"].Value = dt.Rows[i]["unitid"].ToString();
                DGV_Sale.Rows[i].Cells["Colstkgrpid"].Value = dt.Rows[i]["stkgrpid"].ToString();
                // In barcode-scan mode, the line whose barcode equals the trimmed search text is
                // marked by coloring only its barcode cell.
                if (chkBarcodeScan.Checked == true)
                {
                    if (dt.Rows[i]["barcode"].ToString() == txtSaleFind.Text.Trim())
                    {
                        DGV_Sale.Rows[i].Cells["ColBarcd"].Style.BackColor = System.Drawing.Color.LightGreen;
                    }
                }


                // Lines with stype 8 get a pink row style. Other lines set the grid-wide default
                // background to white or light yellow, depending on BtnSwitchInv. That colour
                // applies to every row that has no style of its own.
                if (dt.Rows[i]["stype"].ToString() == 8.ToString())
                {
                    DGV_Sale.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.Pink;
                }
                else
                {
                    if (BtnSwitchInv.Value == true)
                    {
                        this.DGV_Sale.DefaultCellStyle.BackColor = System.Drawing.Color.White;
                    }
                    else
                    {
                        this.DGV_Sale.DefaultCellStyle.BackColor = System.Drawing.Color.LightYellow;
                    }
                }
                // Called with the row index only after all of that row's cells are filled.
                MarginAmount(i);
            }

            // Reset once the grid is rebuilt, together with hiding the product search panel.
            flg = 0;
            panelPrdSrch.Visible = false;
        }

        /// <summary>
        /// Moves the highlighted row in the party grid: Up and Down by one, PageUp and PageDown by
        /// ten, each clamped to the first or last row. Every branch copies the selected name into
        /// the text box and empties GlobStr. It refreshes the balance panel when the row's fn_sysid
        /// is not empty.
        /// </summary>
        private void txtParty_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up)
            {
                // At row 0, Up keeps the index at 0 instead of going negative.
                if (SelRowIndex != 0)
                {
                    SelRowIndex -= 1;
                }
                else
                {
                    this.SelRowIndex = 0;
                }
                Customergrd.Rows[SelRowIndex].Cells["Name"].Selected = true;
                Customergrd.CurrentCell = Customergrd.Rows[SelRowIndex].Cells["Name"];
                txtParty.Text = Customergrd.Rows[SelRowIndex].Cells["Name"].Value.ToString();
                if (Customergrd.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString() != "")
                {
                    // DispPartyClosingBal assigns Fn_sysid again from the same row, so the other
                    // branches end with the same value without this line.
                    Fn_sysid = Convert.ToInt32(Customergrd.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString());
                    this.DispPartyClosingBal();
                }
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.Down)
            {
                // At the last row, Down stays there.
                if (SelRowIndex != Customergrd.Rows.Count - 1)
                {
                    this.SelRowIndex += 1;

                }
                else
                {
                    this.SelRowIndex = Customergrd.Rows.Count - 1;

                }
                Customergrd.Rows[SelRowIndex].Cells["Name"].Selected = true;
                Customergrd.CurrentCell = Customergrd.Rows[SelRowIndex].Cells["Name"];
                txtParty.Text = Customergrd.Rows[SelRowIndex].Cells["Name"].Value.ToString();
                if (Customergrd.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString() != "")
                {
                    this.DispPartyClosingBal();
                }
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.PageUp)
            {
                // The step is subtracted first and clamped after. From row 7 this gives -3, which
                // the else branch resets to 0; from row 15 it lands on 5, which the empty if-block
                // leaves as is.
                SelRowIndex -= 10;
                if (SelRowIndex > 0)
                {

                }
                else
                {
                    this.SelRowIndex = 0;
                }
                Customergrd.Rows[SelRowIndex].Cells["Name"].Selected = true;
                Customergrd.CurrentCell = Customergrd.Rows[SelRowIndex].Cells["Name"];
                txtParty.Text = Customergrd.Rows[SelRowIndex].Cells["Name"].Value.ToString();
                if (Customergrd.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString() != "")
                {
                    DispPartyClosingBal();
                }
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.PageDown)
            {
                // From row 95 in a 100-row grid this gives 105, which is clamped to 99.
                SelRowIndex += 10;
                if (SelRowIndex >= Customergrd.Rows.Count)
                {
                    SelRowIndex = Customergrd.Rows.Count - 1;
                }
                Customergrd.Rows[SelRowIndex].Cells["Name"].Selected = true;
                Customergrd.CurrentCell = Customergrd.Rows[SelRowIndex].Cells["Name"];
                txtParty.Text = Customergrd.Rows[SelRowIndex].Cells["Name"].Value.ToString();
                if (Customergrd.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString() != "")
                {
                    DispPartyClosingBal();
                }
                GlobStr = "";
            }
        }

        /// <summary>
        /// Shows the balance panel for the party at SelRowIndex, so callers set SelRowIndex first.
        /// They also check that the row's fn_sysid is not empty, because Convert.ToInt32 of an
        /// empty string throws. The name line reads Name, Town, and the amount comes from the clbal
        /// column of the party query.
        /// </summary>
        private void DispPartyClosingBal()
        {
            this.panelPartyBalance.Visible = true;
            Fn_sysid = Convert.ToInt32(Customergrd.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString());

            this.panelPartyName.Text = Customergrd.Rows[SelRowIndex].Cells["Name"].Value.ToString() + ", " + Customergrd.Rows[SelRowIndex].Cells["Town"].Value.ToString();
            this.panelPartyClBal.Text = "Closing Amount : " + Customergrd.Rows[SelRowIndex].Cells["clbal"].Value.ToString();

            // Raises the closing amount label above its sibling controls so it is not hidden.
            this.panelPartyClBal.BringToFront();
        }

        /// <summary>
        /// Every key except Enter updates the typed prefix in gbstr and re-queries parties whose
        /// name starts with it. The first match is then shown with its untyped remainder selected.
        /// Enter accepts the grid's current row and opens that party's ledger.
        /// </summary>
        private void txtParty_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != (char)13)
            {
                gbstr += e.KeyChar.ToString();

                // Backspace arrives as char 8 and has already been appended, so two characters are
                // dropped: the backspace itself and the character before it. Example: "ABC" plus
                // backspace becomes "ABC\b", length 4, trimmed to "AB". With only the backspace in
                // the buffer (length 1) it is emptied.
                if (e.KeyChar == (char)8) gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 2, 0));

                // Parties are limited to the current branch and account year, to groups 14 and 18
                // whose actype is 7, and to names matching the prefix. clbal comes from the fmtran
                // row for that year.
                string qry = "select  fmaster.fn_sysid,rtrim(fmaster.fname) as 'Name',rtrim(fmaster.town) as 'Town',rtrim(fmaster.add1) as 'Address1',rtrim(fmaster.add2) as 'Address2',fmaster.pan as 'Pan',fmaster.lic1 as 'Lic',fmaster.tin as 'Tin',fmaster.mobile as 'Mobile',fmaster.Srin,fmaster.telno,fmtran.clbal from fmaster,groupinfo,fmtran where fmaster.fn_sysid = fmtran.fn_sysid and fmtran.acyear = '" + GlobalClass.GlobalAcYear + "' and fmaster.BrnId=groupinfo.brnid and fmaster.Brnid='" + GlobalClass.GlobalBrID + "' and fmaster.grpid=groupinfo.grpid and groupinfo.actype=7 and groupinfo.grpid in (14,18) and fname like @fname ";
                System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(qry, GlobalClassSqlSev.Sqlcon);
                // An empty gbstr gives the pattern %, which matches every party.
                da.SelectCommand.Parameters.AddWithValue("@fname", gbstr + "%");
                FMastersaleDt = new System.Data.DataTable();
                da.Fill(FMastersaleDt);
                System.Data.DataView dv = new System.Data.DataView(FMastersaleDt);
                dv.RowFilter = "";
                // A key that leaves no match is taken back off gbstr, so the prefix only holds
                // text some party name starts with. Example: AB matches, X makes ABX with no rows,
                // and gbstr returns to AB. The grid keeps its earlier list because it is only
                // rebound when rows are found.
                if (dv.Count == 0)
                {
                    gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 1, 0));
                }
                else
                {
                    // A new list restarts the selection at its first row.
                    SelRowIndex = 0;
                    Customergrd.DataSource = dv;
                    if (Customergrd.Rows.Count > 0)
                    {
                        Customergrd.CurrentCell = Customergrd.Rows[0].Cells["Name"];
                    }
                    txtParty.Text = Customergrd.Rows[0].Cells["Name"].Value.ToString();
                    CreditPartyGridStyle();
                    if (Customergrd.Rows[0].Cells["fn_sysid"].Value.ToString() != "")
                    {
                        DispPartyClosingBal();
                    }
                }
                // Handled stops the text box from inserting the key itself, since the text was
                // already set from the grid. The selection then covers the completed part: for
                // gbstr AB and a first name ABCDEF, it starts at 2 and spans 4 characters,
                // selecting CDEF.
                e.Handled = true;
                txtParty.SelectionStart = gbstr.Length;
                // The selection length is only set when it would not be negative, which happens
                // when the box holds text shorter than gbstr.
                if(txtParty.Text.Length - gbstr.Length >= 0)
                txtParty.SelectionLength = txtParty.Text.Length - gbstr.Length;
            }
            // Enter does nothing further when the party grid has no rows.
            if (e.KeyChar == (char)13 && Customergrd.Rows.Count >0)
            {
                this.panelPartyDtls.Visible = false;
                // The ledger table is emptied before refilling, because Fill adds rows to a table
                // that already has some.
                QblDs.Tables["CbookDt"].Rows.Clear();

                // Passes the same Enter event on to the grid's key handler before the ledger is
                // loaded.
                Customergrd_KeyPress(sender, e);
                

                PanelParty.Visible = true;
                dgvDetailsLedger.Visible = true;
                dgvDetailsLedger.BringToFront();

                String fdt;
                String ldt;
                string accCode;

                // The ledger range runs from the first of April of the account year to the current
                // date, converted to year-month-day order.
                fdt = GlobalClass.GlobalAcYear + "/04/01";
                ldt = GlobalClass.DDMMYYYY2YYYYMMDD(GlobalClass.Currentdate());
                // The party key is read from the grid's current row, not from SelRowIndex.
                accCode = Customergrd.CurrentRow.Cells["fn_sysId"].Value.ToString();
                // The stored procedure receives from date, to date, account year, branch and party
                // id in that order, and its rows go into CbookDt.
                da = new System.Data.SqlClient.SqlDataAdapter("exec ProPtyLeger '" + fdt + "','" + ldt + "','" + GlobalClass.GlobalAcYear.ToString() + "' ,'" + GlobalClass.GlobalBrID + "','" + accCode + "'", GlobalClassSqlSev.Sqlcon);
                da.Fill(QblDs.Tables["CbookDt"]);

                System.Data.DataView dvPrtyLedger = new System.Data.DataView(QblDs.Tables["CbookDt"]);
                // Ledger rows are shown sorted on the Town column of the procedure's result.
                dvPrtyLedger.Sort = "Town";

                dgvDetailsLedger.DataSource = dvPrtyLedger;
                GrideStyleLedger();
                // Totals and layout are applied after binding, then focus moves to the paid-amount
                // box for entry.
                TotalAmt();
                PanelParty.Dock = DockStyle.Fill;
                txtPaidAmt.Visible = true;
                panelPaidAmt.Visible = true;
                txtPaidAmt.Focus();
            }
        }


    }
}
