/*
 * Adds further stock batches of a product to the sale grid when the entered quantity runs past the
 * current batch, shows remaining closing stock, collects grid ids for the scheme panel, and totals
 * the sale grid by tax id and branch into the invoice tax grid. AddPrdBatch builds its batch
 * queries from BatchIdParamNames, AddBatchParams and BatchOrderByString. The first two must agree:
 * one emits a @bid placeholder per comma-separated id and the other binds a value to each of those
 * same names. Batches are either written straight into DGV_Sale and completed by
 * GetDataFromBatchInfo, or offered in DGV_Batch from the cached DtFilterBatchs table. addInvTax
 * reads DGV_Sale cells and the shared strBrnids array and rebuilds DGV_InvTax on each call.
 */
namespace Fenlevio.Entry
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.IO.Ports;
    using System.Data.Sql;
    using System.Windows.Forms;
    

    using Fenlevio;
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using MySql.Data.MySqlClient;
    public partial class PhPos : Form
    {
        //MRP POS
        private void AddPrdBatch()
        {
            // Places the rest of the current sale line's quantity into further batches of product
            // sysprdInput; batchidInput is the comma-separated list of batch ids already used.
            // When batchidInput is "0" no query text is built and strSql stays empty.
            String strSql = "";
            if (batchidInput != "0")
            {
                // Joins batchinfo to stockinfo on sysprd and excludes the batches already used. It
                // keeps only current-year batches whose closing stock is above zero after rounding
                // to as many places as GlobalClass.QntyDecPp has characters. Rows follow
                // BatchOrderByString, so row 0 is the next batch to draw from.
                strSql = "select  batchinfo.remarks,stockinfo.unitid,batchinfo.Barcode,batchid,round(batchinfo.prate,2) as PRate,round(batchinfo.mrp,2) as MRP,round(batchinfo.retrate,2) as retrate,round(batchinfo.stkrate,2) as stkrate,round(batchinfo.transrate,2) as transrate,batchinfo.sysprd,batchno,round(batchinfo.rate1,2) as rate1,round(batchinfo.rate2,2) as rate2,round(batchinfo.ClStk," + GlobalClass.QntyDecPp.Length + ") as ClStk,batchinfo.SalDis as SDisc,batchinfo.expmnth,round(batchinfo.opstk," + GlobalClass.QntyDecPp.Length + ") as opstk,batchinfo.purdis,batchinfo.cldfstk,round(batchinfo.ClStk," + GlobalClass.QntyDecPp.Length + ") as ClStk1,batchinfo.cldfstk as cldfstk1,batchinfo.size,batchinfo.LocBatchid,batchinfo.LocSysprd,bsysno,convert(nvarchar(10), binvdt,103) as binvdt,binvno,bfn_sysid from batchinfo,stockinfo where batchinfo.sysprd=@sysprd and batchinfo.batchid not in (" + BatchIdParamNames(batchidInput) + ") and  stockinfo.sysprd=@sysprd and batchinfo.acyear=@acyear  and round(batchinfo.ClStk," + GlobalClass.QntyDecPp.Length + ") > 0 and batchinfo.sysprd = stockinfo.sysprd  order by " + BatchOrderByString() + ";";
            }
            SqlDataAdapter ad = new SqlDataAdapter(strSql, GlobalClassSqlSev.Sqlcon);
            // Parameters are bound from the same batchidInput string that produced the @bid names,
            // so every placeholder in the SQL gets a value.
            AddBatchParams(ad.SelectCommand, sysprdInput, batchidInput);
            DataTable dt = new DataTable();
            ad.Fill(dt);
            // An empty result or a zero bartf skips straight to the Insufficient Stock warning in
            // the else branch.
            if (dt.Rows.Count > 0 && bartf != 0)
            {
                if (MessageBox.Show("Do you want to add from next batch ?", "Message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    // With ShowPosNextBatch off, the quantity is split automatically over up to
                    // three batches. With it on, the batch picker panel is shown instead.
                    if (GlobalClass.ShowPosNextBatch == false)
                    {
                        // sInput is the quantity still to place. For example, InputQty 10 with
                        // CloseQty 4 leaves 6.
                        decimal sInput = InputQty - CloseQty;

                        // The batch's closing stock goes through GlobalClass.Qnty2Lose with the
                        // row's unitid before it is compared with sInput.
                        decimal sClStk = Convert.ToDecimal(GlobalClass.Qnty2Lose(Convert.ToDecimal(dt.Rows[0]["ClStk"].ToString()), Convert.ToDecimal(dt.Rows[0]["unitid"].ToString())));
                        if (sClStk > 0 && sInput > 0)
                        {
                            // The new row is appended at the end, and rowindx is left pointing at
                            // it for GetDataFromBatchInfo.
                            DGV_Sale.Rows.Add(1);
                            rowindx = DGV_Sale.Rows.Count - 1;

                            DGV_Sale.Rows[rowindx].Cells["ColSlno"].Value = DGV_Sale.Rows.Count.ToString();
                            // The row takes the smaller of the remaining quantity and the batch
                            // stock. With sInput 6 and sClStk 4, the row gets 4 and 2 is carried
                            // to the next batch.
                            if (sInput <= sClStk)
                            {
                                DGV_Sale.Rows[rowindx].Cells["ColQnty"].Value = sInput;
                                sInput = 0;
                            }
                            else
                            {
                                DGV_Sale.Rows[rowindx].Cells["ColQnty"].Value = sClStk;
                                sInput = sInput - sClStk;
                            }
                            // The quantity cell is made current before GetDataFromBatchInfo fills
                            // the rest of the row from this batch.
                            DGV_Sale.CurrentCell = DGV_Sale.Rows[rowindx].Cells["ColQnty"];
                            GetDataFromBatchInfo(dt.Rows[0]["batchid"].ToString(), rowindx);
                        }
                        // Second pass: the batch just used is appended with ", " so the requery
                        // returns the next one in order. Continuing the example, 2 left and a next
                        // batch of 5 gives a row of 2 and sInput 0. This pass also runs when the
                        // first batch added no row.
                        if (sInput > 0 && dt.Rows.Count > 0)
                        {
                            batchidInput = batchidInput + ", " + dt.Rows[0]["batchid"].ToString();
                            strSql = "select  batchinfo.remarks,stockinfo.unitid,batchinfo.Barcode,batchid,round(batchinfo.prate,2) as PRate,round(batchinfo.mrp,2) as MRP,round(batchinfo.retrate,2) as retrate,round(batchinfo.stkrate,2) as stkrate,round(batchinfo.transrate,2) as transrate,batchinfo.sysprd,batchno,round(batchinfo.rate1,2) as rate1,round(batchinfo.rate2,2) as rate2,round(batchinfo.ClStk," + GlobalClass.QntyDecPp.Length + ") as ClStk,batchinfo.SalDis as SDisc,batchinfo.expmnth,round(batchinfo.opstk," + GlobalClass.QntyDecPp.Length + ") as opstk,batchinfo.purdis,batchinfo.cldfstk,round(batchinfo.ClStk," + GlobalClass.QntyDecPp.Length + ") as ClStk1,batchinfo.cldfstk as cldfstk1,batchinfo.size,batchinfo.LocBatchid,batchinfo.LocSysprd,bsysno,convert(nvarchar(10), binvdt,103) as binvdt,binvno,bfn_sysid from batchinfo,stockinfo where batchinfo.sysprd = stockinfo.sysprd and stockinfo.sysprd=@sysprd and batchinfo.batchid not in (" + BatchIdParamNames(batchidInput) + ")  and batchinfo.sysprd=@sysprd and round(batchinfo.ClStk," + GlobalClass.QntyDecPp.Length + ") > 0  and batchinfo.acyear=@acyear  order by " + BatchOrderByString() + ";";
                            ad = new SqlDataAdapter(strSql, GlobalClassSqlSev.Sqlcon);
                            AddBatchParams(ad.SelectCommand, sysprdInput, batchidInput);
                            dt = new DataTable();
                            ad.Fill(dt);
                            if (dt.Rows.Count > 0)
                            {
                                sClStk = Convert.ToDecimal(GlobalClass.Qnty2Lose(Convert.ToDecimal(dt.Rows[0]["ClStk"].ToString()), Convert.ToDecimal(dt.Rows[0]["unitid"].ToString())));
                                if (sClStk > 0 && sInput > 0)
                                {
                                    DGV_Sale.Rows.Add(1);
                                    rowindx = DGV_Sale.Rows.Count - 1;

                                    // In this pass the row is filled from the batch before its
                                    // quantity is set, and ColSlno is not written.
                                    GetDataFromBatchInfo(dt.Rows[0]["batchid"].ToString(), rowindx);

                                    if (sInput <= sClStk)
                                    {
                                        DGV_Sale.Rows[rowindx].Cells["ColQnty"].Value = sInput;
                                        sInput = 0;
                                    }
                                    else
                                    {
                                        DGV_Sale.Rows[rowindx].Cells["ColQnty"].Value = sClStk;
                                        sInput = sInput - sClStk;
                                    }
                                    DGV_Sale.CurrentCell = DGV_Sale.Rows[rowindx].Cells["ColQnty"];
                                }
                            }
                        }
                        // dt here is the second query's result, so the third pass is skipped when
                        // that query found no batch. At most three batches are drawn per call.
                        if (sInput > 0 && dt.Rows.Count > 0)
                        {
                            // dt.Rows[0] is now the batch used in the second pass, so it joins the
                            // exclusion list.
                            batchidInput = batchidInput + ", " + dt.Rows[0]["batchid"].ToString();
                            strSql = "select  batchinfo.remarks,stockinfo.unitid,batchinfo.Barcode,batchid,round(batchinfo.prate,2) as PRate,round(batchinfo.mrp,2) as MRP,round(batchinfo.retrate,2) as retrate,round(batchinfo.stkrate,2) as stkrate,round(batchinfo.transrate,2) as transrate,batchinfo.sysprd,batchno,round(batchinfo.rate1,2) as rate1,round(batchinfo.rate2,2) as rate2,round(batchinfo.ClStk," + GlobalClass.QntyDecPp.Length + ") as ClStk,batchinfo.SalDis as SDisc,batchinfo.expmnth,round(batchinfo.opstk," + GlobalClass.QntyDecPp.Length + ") as opstk,batchinfo.purdis,batchinfo.cldfstk,round(batchinfo.ClStk," + GlobalClass.QntyDecPp.Length + ") as ClStk1,batchinfo.cldfstk as cldfstk1,batchinfo.size,batchinfo.LocBatchid,batchinfo.LocSysprd,bsysno,convert(nvarchar(10), binvdt,103) as binvdt,binvno,bfn_sysid from batchinfo,stockinfo where stockinfo.sysprd=@sysprd and batchinfo.batchid not in (" + BatchIdParamNames(batchidInput) + ") and batchinfo.acyear=@acyear and batchinfo.sysprd=@sysprd and round(batchinfo.ClStk," + GlobalClass.QntyDecPp.Length + ") > 0 and batchinfo.sysprd = stockinfo.sysprd order by " + BatchOrderByString() + ";";
                            ad = new SqlDataAdapter(strSql, GlobalClassSqlSev.Sqlcon);
                            AddBatchParams(ad.SelectCommand, sysprdInput, batchidInput);
                            dt = new DataTable();
                            ad.Fill(dt);
                            if (dt.Rows.Count > 0)
                            {
                                sClStk = Convert.ToDecimal(GlobalClass.Qnty2Lose(Convert.ToDecimal(dt.Rows[0]["ClStk"].ToString()), Convert.ToDecimal(dt.Rows[0]["unitid"].ToString())));
                                if (sClStk > 0 && sInput > 0)
                                {
                                    DGV_Sale.Rows.Add(1);
                                    rowindx = DGV_Sale.Rows.Count - 1;

                                    GetDataFromBatchInfo(dt.Rows[0]["batchid"].ToString(), rowindx);

                                    if (sInput <= sClStk)
                                    {
                                        DGV_Sale.Rows[rowindx].Cells["ColQnty"].Value = sInput;
                                        sInput = 0;
                                    }
                                    else
                                    {
                                        DGV_Sale.Rows[rowindx].Cells["ColQnty"].Value = sClStk;
                                        sInput = sInput - sClStk;
                                    }
                                    DGV_Sale.CurrentCell = DGV_Sale.Rows[rowindx].Cells["ColQnty"];
                                }
                            }
                        }

                        // Quantity still unplaced after the available passes is reported. Rows
                        // already added stay in the grid.
                        if (sInput > 0)
                        {
                            MessageBox.Show("Insufficient Stock", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                    else
                    {
                        // Gathers the batch ids already on sale rows for SysprdGlobal, so the
                        // picker does not offer them again.
                        string sBatchIds = "";
                        for (int R = 0; R < DGV_Sale.Rows.Count; R++)
                        {
                            if (DGV_Sale.Rows[R].Cells["ColSysPrd"].Value != null)
                            {
                                if (DGV_Sale.Rows[R].Cells["ColSysPrd"].Value.ToString() == SysprdGlobal)
                                {
                                    if (DGV_Sale.Rows[R].Cells["ColBatchID"].Value != null)
                                    {
                                        if (sBatchIds == "")
                                        {
                                            sBatchIds = DGV_Sale.Rows[R].Cells["ColBatchID"].Value.ToString();
                                        }
                                        else
                                        {
                                            sBatchIds = sBatchIds + "," + DGV_Sale.Rows[R].Cells["ColBatchID"].Value.ToString();
                                        }
                                    }
                                }
                            }
                        }
                        // A non-empty DtFilterBatchs is reused and only filtered in memory, with
                        // no new query. Its rows reflect stock as it was when the table was
                        // loaded.
                        if (DtFilterBatchs.Rows.Count > 0)
                        {
                            DataView dv = new DataView(DtFilterBatchs);
                            // The id list goes into a DataView filter expression, not SQL, so it
                            // is inserted as text.
                            dv.RowFilter = "batchid not in (" + sBatchIds + ")";

                            // Uses the same flag precedence as BatchOrderByString.
                            if (GlobalClass.SaleOrderByClstk == true)
                            {
                                dv.Sort = "clstk desc";
                            }
                            else if (GlobalClass.SaleOrderByMrpAsc == true)
                            {
                                dv.Sort = "Mrp";
                            }
                            else if (GlobalClass.SaleOrderByClstk == false && GlobalClass.SaleOrderByExpDateAsc == false)
                            {
                                dv.Sort = "barcode";
                            }
                            else if (GlobalClass.SaleOrderByExpDateAsc == true)
                            {
                                dv.Sort = "expdt asc";
                            }
                            DGV_Batch.DataSource = dv;
                            panelBat.Visible = true;
                        }
                        else
                        {

                            // This query also returns stockinfo.Srack. An empty sBatchIds still
                            // yields one placeholder, @bid0, bound to an empty string, so the NOT
                            // IN list is never empty in the SQL.
                            strSql = "select  batchinfo.remarks,stockinfo.Srack,stockinfo.unitid,batchinfo.Barcode,batchid,round(batchinfo.prate,2) as PRate,round(batchinfo.mrp,2) as MRP,round(batchinfo.retrate,2) as retrate,round(batchinfo.stkrate,2) as stkrate,round(batchinfo.transrate,2) as transrate,batchinfo.sysprd,batchno,round(batchinfo.rate1,2) as rate1,round(batchinfo.rate2,2) as rate2,round(batchinfo.ClStk," + GlobalClass.QntyDecPp.Length + ") as ClStk,batchinfo.SalDis as SDisc,batchinfo.expmnth,round(batchinfo.opstk," + GlobalClass.QntyDecPp.Length + ") as opstk,batchinfo.purdis,batchinfo.cldfstk,round(batchinfo.ClStk," + GlobalClass.QntyDecPp.Length + ") as ClStk1,batchinfo.cldfstk as cldfstk1,batchinfo.size,batchinfo.LocBatchid,batchinfo.LocSysprd,bsysno,convert(nvarchar(10), binvdt,103) as binvdt,binvno,bfn_sysid from batchinfo,stockinfo where batchinfo.batchid not in (" + BatchIdParamNames(sBatchIds) + ") and round(batchinfo.ClStk," + GlobalClass.QntyDecPp.Length + ") > 0  and stockinfo.sysprd=@sysprd and batchinfo.acyear=@acyear and batchinfo.sysprd=@sysprd  and batchinfo.sysprd = stockinfo.sysprd  order by " + BatchOrderByString() + ";";
                            ad = new SqlDataAdapter(strSql, GlobalClassSqlSev.Sqlcon);
                            AddBatchParams(ad.SelectCommand, SysprdGlobal, sBatchIds);
                            // The fresh table replaces the cache, so later calls filter it instead
                            // of querying.
                            DtFilterBatchs = new DataTable();
                            ad.Fill(DtFilterBatchs);
                            DataView dv = new DataView(DtFilterBatchs);
                            if (GlobalClass.SaleOrderByClstk == true)
                            {
                                dv.Sort = "clstk desc";
                            }
                            else if (GlobalClass.SaleOrderByMrpAsc == true)
                            {
                                dv.Sort = "Mrp";
                            }
                            else if (GlobalClass.SaleOrderByClstk == false && GlobalClass.SaleOrderByExpDateAsc == false)
                            {
                                dv.Sort = "barcode";
                            }
                            else if (GlobalClass.SaleOrderByExpDateAsc == true)
                            {
                                dv.Sort = "expdt asc";
                            }

                            DGV_Batch.DataSource = dv;
                            panelBat.Visible = true;

                        }
                    }

                }
            }
            else
            {
                MessageBox.Show("Insufficient Stock", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        private string BatchIdParamNames(string batchIds)
        {
            string names = "";
            string[] ids = (batchIds ?? "").Split(',');
            for (int k = 0; k < ids.Length; k++)
            {
                names = names == "" ? "@bid" + k : names + ",@bid" + k;
            }
            return names;
        }
        private void AddBatchParams(SqlCommand cmd, string sysprd, string batchIds)
        {
            cmd.Parameters.AddWithValue("@sysprd", sysprd ?? "");
            cmd.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
            string[] ids = (batchIds ?? "").Split(',');
            for (int k = 0; k < ids.Length; k++)
            {
                cmd.Parameters.AddWithValue("@bid" + k, ids[k].Trim());
            }
        }
        /// <summary>
        /// Precedence is: closing stock descending, then MRP ascending, then barcode when the
        /// expiry flag is off, else expiry ascending. The four branches cover every flag
        /// combination, so the initial value is always replaced. The result goes straight into
        /// ORDER BY, and only these fixed strings can reach it.
        /// </summary>
        private string BatchOrderByString()
        {
            string sTemp = "clstk desc";
            if (GlobalClass.SaleOrderByClstk == true)
            {
                sTemp = "clstk desc";
            }
            else if (GlobalClass.SaleOrderByMrpAsc == true)
            {
                sTemp = "Mrp";
            }
            else if (GlobalClass.SaleOrderByClstk == false && GlobalClass.SaleOrderByExpDateAsc == false)
            {
                sTemp = "barcode";
            }
            else if (GlobalClass.SaleOrderByExpDateAsc == true)
            {
                sTemp = "expdt asc";
            }
            return sTemp;
        }
        //END MRP POS
        private void DisplayClStk(string CheckSysprd, int Unidid)
        {
            // Sums ColQnty over every sale row of CheckSysprd, so the label shows stock left after
            // what the grid already holds.
            decimal OldStkQty = 0;
            for (int R = 0; R < DGV_Sale.Rows.Count; R++)
            {
                if (DGV_Sale.Rows[R].Cells["ColSysPrd"].Value != null)
                {
                    if (DGV_Sale.Rows[R].Cells["ColSysPrd"].Value.ToString() == CheckSysprd)
                    {
                        if (DGV_Sale.Rows[R].Cells["ColQnty"].Value != null)
                        {

                            OldStkQty = OldStkQty + Convert.ToDecimal(DGV_Sale.Rows[R].Cells["ColQnty"].Value);
                        }
                    }
                }
            }
            // In SQL, clstk passes through dbo.q2l with the unit id and 3, the grid total is
            // subtracted, and the result passes back through dbo.l2q. OldStkQty is formatted with
            // the invariant culture so its decimal separator is a dot whatever the machine
            // culture. Unidid is an int, so concatenating it adds only digits.
            SqlDataAdapter dataAdapter = new SqlDataAdapter("select dbo.l2q(dbo.q2l(clstk," + Unidid + ",3) -  " + OldStkQty.ToString(System.Globalization.CultureInfo.InvariantCulture) + "," + Unidid + ",3)   as stk from stockinfo where sysprd=@sysprd", GlobalClassSqlSev.Sqlcon);
            dataAdapter.SelectCommand.Parameters.AddWithValue("@sysprd", CheckSysprd ?? "");
            DataTable dt = new DataTable();
            dataAdapter.Fill(dt);
            if (dt.Rows.Count > 0)
            {
                // Shows the value's text minus its last two characters. The label is left
                // unchanged when the product has no stockinfo row.
                panelClstk.Text = "Closing Stock : " + dt.Rows[0]["stk"].ToString().Substring(0, dt.Rows[0]["stk"].ToString().Length - 2);
            }
        }




        private void btnScheme_Click(object sender, EventArgs e)
        {
            // All three lists are reset, so each click rebuilds them from the current grid. Every
            // non-null cell is appended with duplicates kept, and each column is checked on its
            // own, so a row can add to one list and not the others.
            SysPrds = "";
            MfgIds = "";
            StkgrpIds = "";
            for (int R = 0; R < DGV_Sale.Rows.Count; R++)
            {
                if (DGV_Sale.Rows[R].Cells["ColSysPrd"].Value != null)
                {

                    if (SysPrds == "")
                    {
                        SysPrds = DGV_Sale.Rows[R].Cells["ColSysPrd"].Value.ToString();

                    }
                    else
                    {
                        SysPrds = SysPrds + "," + DGV_Sale.Rows[R].Cells["ColSysPrd"].Value.ToString();
                    }
                }
                if (DGV_Sale.Rows[R].Cells["ColMfgID"].Value != null)
                {

                    if (MfgIds == "")
                    {
                        MfgIds = DGV_Sale.Rows[R].Cells["ColMfgID"].Value.ToString();

                    }
                    else
                    {
                        MfgIds = MfgIds + "," + DGV_Sale.Rows[R].Cells["ColMfgID"].Value.ToString();
                    }
                }
                if (DGV_Sale.Rows[R].Cells["ColStkGrpId"].Value != null)
                {

                    if (StkgrpIds == "")
                    {
                        StkgrpIds = DGV_Sale.Rows[R].Cells["ColStkGrpId"].Value.ToString();

                    }
                    else
                    {
                        StkgrpIds = StkgrpIds + "," + DGV_Sale.Rows[R].Cells["ColStkGrpId"].Value.ToString();
                    }
                }
            }

            // The three lists are in their fields before Display("") runs. The scheme panel opens
            // only when Display returns true, and the batch panel is hidden at the same time.
            bool TFound = Display("");
            if (TFound == true)
            {

                PanelScheme.Visible = true;
                panelBat.Visible = false;
            }

        }
        /// <summary>
        /// Rebuilds DGV_InvTax as one row per pair of tax id and branch id from DGV_Sale. Each row
        /// holds the summed amount-minus-taxable value, the taxable value and the MRP value, while
        /// also recording distinct branch ids in strBrnids.
        /// </summary>
        private void addInvTax()
        {
            int fnd1 = 0;

            // Turning off AllowUserToAddRows removes the new-row placeholder, so the loop sees
            // only real sale lines.
            DGV_Sale.AllowUserToAddRows = false;
            // The summary is cleared first, so totals never carry over from an earlier call.
            DGV_InvTax.Rows.Clear();
            int i = -1;
            int j, ins;
            decimal pa, ta, MRPVAL;
            string tt;
            int brnidbk = 0;
            int sTempBrnId;

            // The accumulators are reset for each sale row; totals are built only in DGV_InvTax by
            // the merge below.
            foreach (DataGridViewRow row in DGV_Sale.Rows)
            {
                j = 0;
                ins = 0;
                pa = 0;
                ta = 0;
                MRPVAL = 0;
                tt = "";

                brnidbk = 0;

                // The first row without a tax id ends the whole method. Later rows are not summed,
                // and rows already merged stay in DGV_InvTax.
                if (row.Cells["Coltaxid"].Value != null)
                {
                    brnidbk = Convert.ToInt32(row.Cells["Coltaxid"].Value);


                    sTempBrnId = Convert.ToInt32(row.Cells["ColBrnId"].Value);

                    // Scans strBrnids up to its first null entry. A branch id not found there is
                    // stored at fnd1, which starts at 0 on every call.
                    while (strBrnids[j] != null)
                    {
                        if (strBrnids[j] == sTempBrnId.ToString())
                        {
                            ins = 1;
                        }
                        j = j + 1;
                    }
                    if (ins == 0)
                    {
                        strBrnids[fnd1] = sTempBrnId.ToString();
                        fnd1 = fnd1 + 1;
                    }

                }
                else
                {
                    return;
                }
                if (row.Cells["Coltaxid"].Value.ToString().Equals(brnidbk.ToString()) && row.Cells["ColBrnId"].Value.ToString().Equals(sTempBrnId.ToString()))
                {

                    decimal Amt, Taxable, TempMrp, RowMrp, qty, fre;
                    Amt = 0;
                    Taxable = 0;
                    TempMrp = 0;
                    RowMrp = 0;
                    qty = 0;
                    fre = 0;
                    i = row.Index;
                    if (DGV_Sale.Rows[i].Cells["ColAmount"].Value != null)
                    {
                        Amt = Convert.ToDecimal(DGV_Sale.Rows[i].Cells["ColAmount"].Value);
                    }


                    if (DGV_Sale.Rows[i].Cells["ColTaxAmt"].Value != null)
                    {
                        Taxable = Convert.ToDecimal(DGV_Sale.Rows[i].Cells["ColTaxAmt"].Value);
                    }
                    if (DGV_Sale.Rows[i].Cells["ColQnty"].Value != null && DGV_Sale.Rows[i].Cells["ColQnty"].Value.ToString() != "")
                    {
                        qty = Convert.ToDecimal(DGV_Sale.Rows[i].Cells["ColQnty"].Value);
                    }
                    if (DGV_Sale.Rows[i].Cells["ColFree"].Value != null && DGV_Sale.Rows[i].Cells["ColFree"].Value.ToString() != "")
                    {
                        fre = Convert.ToDecimal(DGV_Sale.Rows[i].Cells["ColFree"].Value);
                    }
                    if (DGV_Sale.Rows[i].Cells["ColMRP"].Value != null && DGV_Sale.Rows[i].Cells["ColMRP"].Value.ToString() != "")
                    {
                        TempMrp = Convert.ToDecimal(DGV_Sale.Rows[i].Cells["ColMRP"].Value);
                    }

                    // pa gets ColAmount minus ColTaxAmt and ta gets ColTaxAmt. For example, 110
                    // and 100 give 10 and 100.
                    pa = pa + (Amt - Taxable);
                    ta = ta + Taxable;

                    DataRow[] OutputDt;
                    // MRP value counts only when the tax row's txonrt is "2", as MRP × (qty +
                    // free). For example, 50 × (3 + 1) = 200. Any other txonrt, or no matching tax
                    // row, leaves it 0.
                    OutputDt = GlobalDataTable.TaxDt.Select("taxid='" + brnidbk + "'");
                    if (OutputDt.Length > 0)
                    {
                        if (OutputDt[0]["txonrt"].ToString() != "2")
                        {
                            TempMrp = 0;
                        }
                        else
                        {
                            RowMrp = TempMrp * (qty + fre);
                        }
                    }

                    MRPVAL = MRPVAL + RowMrp;

                }

                // Rows merge on tax id and branch id together, so one tax id sold from two
                // branches gives two summary rows. For example, two sale rows for tax 5, branch 1
                // with amount/taxable of 110/100 and 220/200 give ColPrdVal 30 and ColTaxVal 300.
                int found = 0;
                if (DGV_InvTax.Rows.Count > 0)
                {

                    foreach (DataGridViewRow row1 in DGV_InvTax.Rows)
                    {
                        i = row1.Index;
                        if (row1.Cells["CTaxid"].Value.ToString().Equals(brnidbk.ToString()) && row1.Cells["ColBrnid1"].Value.ToString().Equals(sTempBrnId.ToString()))
                        {
                            DGV_InvTax.Rows[i].Cells["CTaxid"].Value = brnidbk.ToString();
                            // tt is only ever "" in this method, so ColTaxType is written blank.
                            DGV_InvTax.Rows[i].Cells["ColTaxType"].Value = tt;
                            DGV_InvTax.Rows[i].Cells["ColPrdVal"].Value = Convert.ToDecimal(DGV_InvTax.Rows[i].Cells["ColPrdVal"].Value) + pa;
                            DGV_InvTax.Rows[i].Cells["ColTaxVal"].Value = Convert.ToDecimal(DGV_InvTax.Rows[i].Cells["ColTaxVal"].Value) + ta;
                            DGV_InvTax.Rows[i].Cells["ColMRP1"].Value = Convert.ToDecimal(DGV_InvTax.Rows[i].Cells["ColMRP1"].Value) + MRPVAL;
                            DGV_InvTax.Rows[i].Cells["ColBrnid1"].Value = sTempBrnId.ToString();
                            found = 1;
                        }
                    }
                    if (found == 0)
                    {
                        // No existing row matched this tax id and branch pair, so a new summary
                        // row starts from this sale row's values.
                        DGV_InvTax.Rows.Add(1);

                        DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["CTaxid"].Value = brnidbk.ToString();

                        DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColTaxType"].Value = tt;
                        DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColTaxType"].Value = tt;
                        DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColPrdVal"].Value = pa;
                        DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColTaxVal"].Value = ta;
                        DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColMRP1"].Value = MRPVAL;
                        DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColBrnid1"].Value = sTempBrnId.ToString();
                    }
                }
                else
                {
                    // The first sale row with a tax id always starts a new summary row, since the
                    // grid was cleared above.
                    DGV_InvTax.Rows.Add(1);

                    DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["CTaxid"].Value = brnidbk.ToString();

                    DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColTaxType"].Value = tt;
                    DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColPrdVal"].Value = pa;
                    DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColTaxVal"].Value = ta;
                    DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColMRP1"].Value = MRPVAL;
                    DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColBrnid1"].Value = sTempBrnId.ToString();
                }
            }
        }
    }
}
