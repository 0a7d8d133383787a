/*
 * Saves dining orders from the KOT form and sums their tax. addInvTax folds the sale grid DGV_Sale
 * into DGV_InvTax, with one row for each pair of tax id and branch id. SAVEORDER checks the waiter
 * and table, and records the waiter on the table both in the database and in the cached DinnTblDt.
 * It then numbers the order, adds it to the DgvDinning list, writes an Invmaster header and an
 * invtran row for each sale line that has quantity, and hands DGV_InvTax to instInvTax before
 * calling Clear. Ord2Biltxt_Click needs at least one ticked DgvDinning row and a confirmation
 * before it sets flg to 1 and calls SaveKot.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using DevComponents.Editors;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;
using Fenlevio.Datasets;
using Fenlevio.Reports;

namespace Fenlevio.Entry
{
    public partial class KOT : Form
    {
        /// <summary>
        /// Rebuilds DGV_InvTax from DGV_Sale. Each sale row adds three things to the summary row
        /// for its tax id and branch: its net value (Total minus TaxAmt), its TaxAmt, and, for
        /// MRP-based tax, its MRP times quantity plus free. For example, Total 118 and TaxAmt 18
        /// add 100 to ColPrdVal and 18 to ColTaxVal. Branch ids seen along the way are also stored
        /// in the field array strBrnids.
        /// </summary>
        private void addInvTax()
        {
            // y is the next slot to write in strBrnids. It starts at 0 on each call, so new branch
            // ids are written from the start of the array.
            int y = 0;
            // Turns off the grid's blank new-entry row. That row has a null Staxid and would stop
            // the loop below early.
            DGV_Sale.AllowUserToAddRows = false;
            // Cleared first so the sums start from zero on each call instead of adding to an
            // earlier run.
            DGV_InvTax.Rows.Clear();
            int i = -1; int r = 0; int x = 0;
            decimal taxPrdVal = 0; decimal taxVal = 0; decimal taxtotVal = 0; string taxRegTyp = "";
            int tId = 0; int BrIds = 0;
            decimal amt = 0; decimal TaxVal = 0; decimal mrp = 0; decimal taxamt = 0;
            foreach (DataGridViewRow row in DGV_Sale.Rows)
            {
                // Per-row totals are reset so each sale row contributes only its own values before
                // being merged into the summary.
                r = 0; x = 0;
                taxPrdVal = 0; taxVal = 0; taxtotVal = 0; taxRegTyp = ""; tId = 0; BrIds = 0;
                if (row.Cells["Staxid"].Value != null)
                {
                    tId = Convert.ToInt32(row.Cells["Staxid"].Value);
                    BrIds = Convert.ToInt32(row.Cells["BrnId"].Value);

                    // Scans strBrnids up to its first null entry. x becomes 1 when the branch id
                    // is already listed there.
                    while (strBrnids[r] != null)
                    {
                        if (strBrnids[r] == BrIds.ToString())
                        {
                            x = 1;
                        }
                        r++;
                    }
                    // The branch id was not found in the scan, so it is stored at slot y.
                    if (x == 0)
                    {
                        strBrnids[y] = BrIds.ToString();
                        y++;
                    }
                }
                else
                {
                    // A row with no tax id ends the whole method, not just this row, so any rows
                    // after it are left out of the summary.
                    return;
                }
                // tId and BrIds were just read from these same cells, so this compares the row's
                // ids with their own integer text.
                if (row.Cells["Staxid"].Value.ToString().Equals(tId.ToString()) && row.Cells["Brnid"].Value.ToString().Equals(BrIds.ToString()))
                {
                    // Reset for each row so that an empty cell counts as 0 instead of keeping the
                    // previous row's value.
                    amt = 0; TaxVal = 0; mrp = 0; taxamt = 0;
                    i = row.Index;
                    if (DGV_Sale.Rows[i].Cells["Total"].Value != null)
                    {
                       amt = Convert.ToDecimal(DGV_Sale.Rows[i].Cells["Total"].Value);
                    }
                    if (DGV_Sale.Rows[i].Cells["TaxAmt"].Value != null)
                    {
                        TaxVal = Convert.ToDecimal(DGV_Sale.Rows[i].Cells["TaxAmt"].Value);
                    }
                    decimal Qty = 0; decimal Free = 0;
                    if (DGV_Sale.Rows[i].Cells["Qnty"].Value != null)
                    {
                        Qty = Convert.ToDecimal(DGV_Sale.Rows[i].Cells["Qnty"].Value);
                    }
                    if (DGV_Sale.Rows[i].Cells["Free"].Value != null)
                    {
                        Free = Convert.ToDecimal(DGV_Sale.Rows[i].Cells["Free"].Value);
                    }
                    if (DGV_Sale.Rows[i].Cells["MRP"].Value != null)
                    {
                        mrp = Convert.ToDecimal(DGV_Sale.Rows[i].Cells["MRP"].Value);
                    }
                    // Total holds the tax-inclusive amount, so subtracting TaxAmt leaves the
                    // taxable product value.
                    taxPrdVal = taxPrdVal + amt - TaxVal;
                    taxVal = taxVal + TaxVal;
                    try
                    {
                        // Looks up the tax id in the cached tax table. A txonrt of "2" marks tax
                        // on MRP, where taxamt is MRP times (Qty + Free); for example, MRP 50, Qty
                        // 2 and Free 1 give 150. Any other txonrt leaves taxamt at 0. If no tax
                        // row matches, rows[0] throws, the empty catch swallows the exception, and
                        // taxamt stays 0.
                        DataRow[] rows = GlobalDataTable.TaxDt.Select("taxid='" + tId + "'");
                        if (rows[0]["txonrt"].ToString() != "2")
                        {
                            mrp = 0;
                        }
                        else
                        {
                            taxamt = mrp * (Qty + Free);
                        }
                    }
                    catch
                    {
                    }
                    // taxtotVal goes into ColMRP1 below, so that column sums only the MRP-based
                    // amounts.
                    taxtotVal = taxtotVal + taxamt;
                }
                // Set to 1 once a summary row for this tax and branch pair has been updated, so
                // that no duplicate row is appended.
                int taxRowFound = 0;
                if (DGV_InvTax.Rows.Count > 0)
                {
                    // The summary keeps one row for each pair of tax id and branch id. A matching
                    // row has this sale row's values added to it. Otherwise a new row is appended
                    // below.
                    foreach (DataGridViewRow CTaxRow in DGV_InvTax.Rows)
                    {
                        i = CTaxRow.Index;
                        // The cells are compared as text, so they must hold exactly tId.ToString()
                        // and BrIds.ToString(). That is the form in which the rows are written
                        // below.
                        if (CTaxRow.Cells["CTaxid"].Value.ToString().Equals(tId.ToString()) && CTaxRow.Cells["ColBrnid1"].Value.ToString().Equals(BrIds.ToString()))
                        {
                            DGV_InvTax.Rows[i].Cells["CTaxid"].Value = tId.ToString();
                            DGV_InvTax.Rows[i].Cells["ColTaxType"].Value = taxRegTyp;
                            // Adds this row's values to what the summary row already holds. The
                            // sums begin from the first values written when the row was created.
                            DGV_InvTax.Rows[i].Cells["ColPrdVal"].Value = Convert.ToDecimal(DGV_InvTax.Rows[i].Cells["ColPrdVal"].Value) + taxPrdVal;
                            DGV_InvTax.Rows[i].Cells["ColTaxVal"].Value = Convert.ToDecimal(DGV_InvTax.Rows[i].Cells["ColTaxVal"].Value) + taxVal;
                            DGV_InvTax.Rows[i].Cells["ColMRP1"].Value = Convert.ToDecimal(DGV_InvTax.Rows[i].Cells["ColMRP1"].Value) + taxtotVal;
                            DGV_InvTax.Rows[i].Cells["ColBrnid1"].Value = BrIds.ToString();
                            taxRowFound = 1;
                        }
                    }
                    if (taxRowFound == 0)
                    {
                        // Rows.Add(1) appends one empty row, and the lines below fill it through
                        // the last index.
                        DGV_InvTax.Rows.Add(1);
                        DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["CTaxid"].Value = tId.ToString();
                        DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColTaxType"].Value = taxRegTyp;
                        DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColTaxType"].Value = taxRegTyp;
                        DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColPrdVal"].Value = taxPrdVal;
                        DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColTaxVal"].Value = taxVal;
                        DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColMRP1"].Value = taxtotVal;
                        DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColBrnid1"].Value = BrIds.ToString();
                    }
                }
                else
                {
                    // The summary is still empty here, so the first sale row creates its row
                    // directly without searching.
                    DGV_InvTax.Rows.Add(1);
                    DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["CTaxid"].Value = tId.ToString();
                    DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColTaxType"].Value = taxRegTyp;
                    DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColPrdVal"].Value = taxPrdVal;
                    DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColTaxVal"].Value = taxVal;
                    DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColMRP1"].Value = taxtotVal;
                    DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColBrnid1"].Value = BrIds.ToString();
                }
            }
        }

        /// <summary>
        /// Rows count as selected only through ColSelect. The save itself is done by SaveKot, after
        /// flg is set to 1.
        /// </summary>
        private void Ord2Biltxt_Click(object sender, EventArgs e)
        {
            // POS1 is emptied before any check, even when no row turns out to be selected.
            QblDs.Tables["POS1"].Rows.Clear();
            bool check = false;

            foreach (DataGridViewRow row in DgvDinning.Rows)
            {
                // Only a ticked ColSelect, which holds its TrueValue "1", counts as selected.
                if (row.Cells["ColSelect"].Value != null && row.Cells["ColSelect"].Value.ToString() == 1.ToString())
                {
                    check = true;
                }
            }
            if (check)
            {
                QblDs.Tables["SaleBill"].Rows.Clear();
                // SaleBill has already been cleared before this question, so answering No still
                // leaves it empty.
                if (MessageBox.Show("Do you want To Save Dinning Order ?", "message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    flg = 1;
                    SaveKot();
                }
            }
            else
            {
                MessageBox.Show("No Order Bill Selected.");
            }
        }

        /// <summary>
        /// Saves the order on screen in several steps. It validates the input, records the waiter
        /// on the table, and numbers the order as "OR-" plus four digits per day. It adds a row to
        /// DgvDinning and inserts an Invmaster header. It then inserts the invtran lines that use
        /// that header's identity, writes the tax summary and clears the form.
        /// </summary>
        public void SAVEORDER()
        {
            // Nothing is written until both a waiter and a table number are given. The table case
            // expands CalcExpPanel so that the text box can take focus.
            if (cmbWaiter.SelectedValue == null)
            {
                MessageBox.Show("Select Waiter.");
                cmbWaiter.Focus();
            }
            else if (txtTableNo.Text.Trim() == "")
            {
                MessageBox.Show("Table No not given.");
                CalcExpPanel.Expanded = true;
                txtTableNo.Focus();
            }
            else
            {
                // The shared connection is opened only when its state reads "Closed". Every later
                // command uses it.
                if (GlobalClassSqlSev.Sqlcon.State.ToString() == "Closed")
                {
                    GlobalClassSqlSev.OpenSqlCon();
                }
                SqlCommand com = new SqlCommand();
                com.Connection = GlobalClassSqlSev.Sqlcon;
                string sql = "";
                // Assigns the chosen waiter to this table for the current branch only.
                sql = "Update DinTable set Slmid= @slmid WHERE TableNo = @tableNo and BrnId =@brnId";
                com.CommandText = sql;
                com.Parameters.Clear();
                com.Parameters.AddWithValue("@slmid", cmbWaiter.SelectedValue.ToString());
                com.Parameters.AddWithValue("@tableNo", txtTableNo.Text.Trim());
                com.Parameters.AddWithValue("@brnId", GlobalClass.GlobalBrID);
                com.ExecuteNonQuery();

                // Dt refers to the shared cached table, so the change below is seen by other users
                // of DinnTblDt without a reload.
                DataTable Dt = GlobalDataTable.DinnTblDt;
                DataRow[] BrDr = Dt.Select("TableNo = '" + txtTableNo.Text.Trim() + "' and brnid='" + GlobalClass.GlobalBrID + "'");
                if (BrDr.Length > 0)
                {
                    BrDr[0]["slmid"] = cmbWaiter.SelectedValue.ToString();
                }
                DataSet ds1 = new DataSet();
                // Finds today's newest order: the challan of the vctype 2 Invmaster row with
                // chlntrnsf 0 and today's chdt, taking the one with the highest sysno first.
                sql = "select challan from invmaster where  invmaster.vctype = 2 and chlntrnsf= 0 and chdt = @chdt order by sysno desc";
                da = new SqlDataAdapter(sql, GlobalClassSqlSev.Sqlcon);
                da.SelectCommand.Parameters.AddWithValue("@chdt", GlobalClass.YYYY_MM_DD(DateTime.Now));
                da.Fill(ds1);
                if (ds1.Tables[0].Rows.Count > 0)
                {
                    // Characters 3 to 6 are the digits after "OR-", so "OR-0007" gives 7. When
                    // there is no order yet today, the count restarts and the next number is 1.
                    CountOrd = Convert.ToInt32(ds1.Tables[0].Rows[0]["challan"].ToString().Substring(3, 4));
                 }
                 else
                 {
                     CountOrd = 0;
                 }
                 CountOrd = CountOrd + 1;
                 // {0,4} right-aligns the count in four characters, and the padding spaces become
                 // zeros. For example, 8 becomes "OR-   8" and then "OR-0008".
                 OrdNo = string.Format("OR-{0,4}", CountOrd).Replace(' ', '0');

                 // qty is the number of grid rows, that is the count of item lines, and not the
                 // sum of their quantities.
                 Decimal qty = DGV_Sale.Rows.Count;
                 // The order row is added before DGV_Sale is checked. With an empty sale grid it
                 // still appears in DgvDinning, but no Invmaster row is written and ColLocide
                 // stays empty.
                 DgvDinning.Rows.Add(1);
                 DgvDinning.Rows[DgvDinning.Rows.Count - 1].Cells["ColOrder"].Value = OrdNo;
                 DgvDinning.Rows[DgvDinning.Rows.Count - 1].Cells["ColTable"].Value = txtTableNo.Text.ToString();
                 DataRow[] rows = GlobalDataTable.SalesMenDt.Select("slmid = '" + cmbWaiter.SelectedValue.ToString() + "'");
                 if (rows.Length > 0)
                 {
                     DgvDinning.Rows[DgvDinning.Rows.Count - 1].Cells["ColWaiterSup"].Value = rows[0]["SalesMan"];
                 }
                 DgvDinning.Rows[DgvDinning.Rows.Count - 1].Cells["ColQuant"].Value = qty.ToString();
                 DgvDinning.Rows[DgvDinning.Rows.Count - 1].Cells["ColTamt"].Value = lblTotal.Text.ToString();
                 DgvDinning.Rows[DgvDinning.Rows.Count - 1].Cells["ColDiscPer"].Value = txtDiscP.Value.ToString();
                 DgvDinning.Rows[DgvDinning.Rows.Count - 1].Cells["ColDiscAmt1"].Value = txtDiscAmt.Value.ToString(); 

                 if (DGV_Sale.Rows.Count > 0)
                 {
                     // tdate is passed as @discper, so the header's discount percent is saved as
                     // 0.
                     double tdate = 0.00;
                     string sman = "";
                     string sdt = GlobalClass.YYYY_MM_DD(DateTime.Now);
                     decimal bamt = Convert.ToDecimal(lblTotal.Text.Trim());
                     DataRow[] orws2 = GlobalDataTable.SalesMenDt.Select("slmid = '" + cmbWaiter.SelectedValue.ToString() + "'");
                     if (orws2.Length > 0)
                     {
                         sman = orws2[0]["SalesMan"].ToString();
                     }  
                     DataSet ds = new DataSet();
                     // Inserts the header with vctype '2', the value the numbering query filters
                     // on, and the same date for chdt, rcvdt, usrdt and duedt. scope_identity in
                     // the same batch returns the new row's identity as LastId.
                     sql = "insert into Invmaster(challan,Lrno,invtype,tranname,slm_id,invamt,chdt,acYear,discper,vctype,rcvdt,usrdt,duedt,Usrid,brnid)" +
                          "values(@challan,@lrno,@invtype,@tranname,@slmid,@invamt,@sdt,@acYear,@discper,'2',@sdt,@sdt,@sdt,@usrid,@brnid);" +
                           "select scope_identity() as LastId";
                     // The batch runs through a SqlDataAdapter so that the trailing select's
                     // LastId lands in ds.
                     da = new SqlDataAdapter(sql, GlobalClassSqlSev.Sqlcon);
                     da.SelectCommand.Parameters.AddWithValue("@challan", OrdNo);
                     da.SelectCommand.Parameters.AddWithValue("@lrno", txtTableNo.Text);
                     da.SelectCommand.Parameters.AddWithValue("@invtype", InvType);
                     da.SelectCommand.Parameters.AddWithValue("@tranname", sman);
                     da.SelectCommand.Parameters.AddWithValue("@slmid", cmbWaiter.SelectedValue.ToString());
                     da.SelectCommand.Parameters.AddWithValue("@invamt", bamt);
                     da.SelectCommand.Parameters.AddWithValue("@sdt", sdt);
                     da.SelectCommand.Parameters.AddWithValue("@acYear", GlobalClass.GlobalAcYear);
                     da.SelectCommand.Parameters.AddWithValue("@discper", tdate);
                     da.SelectCommand.Parameters.AddWithValue("@usrid", GlobalClass.GlobalUserID);
                     da.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                     da.Fill(ds);
                     // locIdeGlobal holds the new header id. Each invtran line uses it as both
                     // chlno and chladjsysid, and instInvTax receives it. The grid row keeps a
                     // copy in ColLocide.
                     locIdeGlobal = ds.Tables[0].Rows[0]["LastId"].ToString();
                     DgvDinning.Rows[DgvDinning.Rows.Count - 1].Cells["ColLocide"].Value = locIdeGlobal;
                     int n = 0;
                     // Each sale row is read cell by cell. An empty cell defaults to 0 or "",
                     // except Stype, which defaults to 1.
                     for (int k = 0; k < DGV_Sale.Rows.Count; k++)
                     {
                         string sbatchno = "";
                         if (DGV_Sale.Rows[k].Cells["batchno"].Value != null)
                         {
                             sbatchno = DGV_Sale.Rows[k].Cells["batchno"].Value.ToString();
                         }
                         int sbatchid = 0;
                         if (DGV_Sale.Rows[k].Cells["batchid"].Value != null)
                         {
                             sbatchid = Convert.ToInt32(DGV_Sale.Rows[k].Cells["batchid"].Value.ToString());
                         }
                         double unitid = 0;
                         if (DGV_Sale.Rows[k].Cells["UnitId"].Value != null)
                         {
                             unitid = Convert.ToDouble(DGV_Sale.Rows[k].Cells["UnitId"].Value);
                         }
                         decimal srate = 0;
                         if (DGV_Sale.Rows[k].Cells["Rate"].Value != null)
                         {
                             srate = Convert.ToDecimal(DGV_Sale.Rows[k].Cells["Rate"].Value);
                         }
                         decimal sqty = 0;
                         if (DGV_Sale.Rows[k].Cells["Qnty"].Value != null)
                         {
                             sqty = Convert.ToDecimal(DGV_Sale.Rows[k].Cells["Qnty"].Value);
                         }
                         int stype = 1;
                         if (DGV_Sale.Rows[k].Cells["Stype"].Value != null)
                         {
                             stype = Convert.ToInt32(DGV_Sale.Rows[k].Cells["Stype"].Value);
                         }
                         decimal mrp = 0;
                         if (DGV_Sale.Rows[k].Cells["mrp"].Value != null)
                         {
                             mrp = Convert.ToDecimal(DGV_Sale.Rows[k].Cells["mrp"].Value);
                         }
                         decimal amt = 0;
                         if (DGV_Sale.Rows[k].Cells["Total"].Value != null)
                         {
                             amt = Convert.ToDecimal(DGV_Sale.Rows[k].Cells["Total"].Value);
                         }
                         decimal othtax = 0;
                         if (DGV_Sale.Rows[k].Cells["Taxamt"].Value != null)
                         {
                             othtax = Convert.ToDecimal(DGV_Sale.Rows[k].Cells["Taxamt"].Value);
                         }
                         decimal sdis = 0;
                         if (DGV_Sale.Rows[k].Cells["Disc"].Value == null)
                         {
                             sdis = 0;
                         }
                         else
                         {
                             sdis = Convert.ToDecimal(DGV_Sale.Rows[k].Cells["Disc"].Value);
                         }
                         decimal sdamt = 0;
                         if (DGV_Sale.Rows[k].Cells["DiscAmt"].Value == null)
                         {
                             sdamt = 0;
                         }
                         else
                         {
                             sdamt = Convert.ToDecimal(DGV_Sale.Rows[k].Cells["DiscAmt"].Value);
                         }
                         decimal ssqamt = 0;
                         if (DGV_Sale.Rows[k].Cells["Sdamt"].Value == null)
                         {
                             ssqamt = 0;
                         }
                         else
                         {
                             ssqamt = Convert.ToDecimal(DGV_Sale.Rows[k].Cells["Sdamt"].Value);
                         }
                         decimal spldis = 0;
                         if (DGV_Sale.Rows[k].Cells["TdAmt"].Value == null)
                         {
                             spldis = 0;
                         }
                         else
                         {
                             spldis = Convert.ToDecimal(DGV_Sale.Rows[k].Cells["TdAmt"].Value);
                         }
                         decimal ssqp = 0;
                         if (DGV_Sale.Rows[k].Cells["SDisc"].Value == null)
                         {
                             ssqp = 0;
                         }
                         else
                         {
                             ssqp = Convert.ToDecimal(DGV_Sale.Rows[k].Cells["SDisc"].Value);
                         }
                         decimal scf = 0;
                         if (DGV_Sale.Rows[k].Cells["Free"].Value != null)
                         {
                             scf = Convert.ToDecimal(DGV_Sale.Rows[k].Cells["Free"].Value);
                         }
                         int sslno = 0;
                         if (DGV_Sale.Rows[k].Cells["Slno"].Value != null)
                         {
                             sslno = Convert.ToInt32(DGV_Sale.Rows[k].Cells["Slno"].Value);
                         }
                         string remarks = "";
                         int fnsysid = 0;
                         if (DGV_Sale.Rows[k].Cells["ssysid"].Value != null)
                         {
                             fnsysid = Convert.ToInt32(DGV_Sale.Rows[k].Cells["ssysid"].Value);
                         }
                         decimal actrate = 0;
                         int ratetype = 0;
                         if (DGV_Sale.Rows[k].Cells["ActualRt"].Value != null)
                         {
                             actrate = Convert.ToDecimal(DGV_Sale.Rows[k].Cells["ActualRt"].Value);
                         }
                         if (DGV_Sale.Rows[k].Cells["RateVar"].Value != null)
                         {
                             ratetype = Convert.ToInt32(DGV_Sale.Rows[k].Cells["RateVar"].Value);
                         }
                         string prdt = "";
                         if (DGV_Sale.Rows[k].Cells["SysPrd"].Value != null)
                         {
                             prdt = DGV_Sale.Rows[k].Cells["SysPrd"].Value.ToString();
                         }
                         string slman = cmbWaiter.SelectedValue.ToString();
                         // Convert.ToInt32 of a null cell gives 0, so a row without a tax id is
                         // saved with taxid 0.
                         int taxid = Convert.ToInt32(DGV_Sale.Rows[k].Cells["staxid"].Value);
                         decimal AfrTaxAmt = 0;
                         if (DGV_Sale.Rows[k].Cells["Qnty"].Value != null)
                         {
                             // rq is quantity times rate before discounts and tax; for example,
                             // Qnty 3 and Rate 40 give 120. A null Rate converts to 0.
                             AfrTaxAmt = Convert.ToDecimal(DGV_Sale.Rows[k].Cells["Qnty"].Value) * (Convert.ToDecimal(DGV_Sale.Rows[k].Cells["Rate"].Value));
                         }  
                         // Lines with neither quantity nor free quantity are skipped. n counts
                         // only the saved lines, so quantities of 2, 0 and 1 give slno values 1
                         // and 2.
                         if ((sqty + scf) > 0)
                         { 
                             n = n + 1;
                             // sysno is written as an empty string, and @sdt fills chldt, usrdt
                             // and updt.
                             sql = "insert into invtran (chlno,chldt,chladjsysid,batchno,qty,retrate,Usrid,mrp,disamnt,amt,sysno,stype,taxid,slno,batchid,disper,free,rq,fn_sysid,brnid,sqper,sqamt,spldisamt,usrdt,updt,othtax,remarks,RateVar,ActualRt,slmid,unitid) values ("
                                      + "@chlno,@sdt,@chlno,@batchno,@qty,@retrate,@usrid,"
                                      + "@mrp,@disamnt,@amt,'',@stype,@taxid,@slno,"
                                      + "@batchid,@disper,@free,@rq,@fnsysid,"
                                      + "@brnid,@sqper,@sqamt,@spldisamt,@sdt,@sdt,"
                                      + "@othtax,@remarks,@ratevar,@actualrt,@slmid,@unitid)";
                             // com is reused from the DinTable update. Parameters.Clear drops the
                             // previous line's values before the new ones are added.
                             com.CommandText = sql;
                             com.Parameters.Clear();
                             com.Parameters.AddWithValue("@chlno", locIdeGlobal);
                             com.Parameters.AddWithValue("@sdt", sdt);
                             com.Parameters.AddWithValue("@batchno", sbatchno);
                             com.Parameters.AddWithValue("@qty", sqty);
                             com.Parameters.AddWithValue("@retrate", srate);
                             com.Parameters.AddWithValue("@usrid", GlobalClass.GlobalUserID);
                             com.Parameters.AddWithValue("@mrp", mrp);
                             com.Parameters.AddWithValue("@disamnt", sdamt);
                             com.Parameters.AddWithValue("@amt", amt);
                             com.Parameters.AddWithValue("@stype", stype);
                             com.Parameters.AddWithValue("@taxid", taxid);
                             com.Parameters.AddWithValue("@slno", n);
                             com.Parameters.AddWithValue("@batchid", sbatchid);
                             com.Parameters.AddWithValue("@disper", sdis);
                             com.Parameters.AddWithValue("@free", scf);
                             com.Parameters.AddWithValue("@rq", AfrTaxAmt);
                             com.Parameters.AddWithValue("@fnsysid", fnsysid);
                             com.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                             com.Parameters.AddWithValue("@sqper", ssqp);
                             com.Parameters.AddWithValue("@sqamt", ssqamt);
                             com.Parameters.AddWithValue("@spldisamt", spldis);
                             com.Parameters.AddWithValue("@othtax", othtax);
                             com.Parameters.AddWithValue("@remarks", remarks);
                             com.Parameters.AddWithValue("@ratevar", ratetype);
                             com.Parameters.AddWithValue("@actualrt", actrate);
                             com.Parameters.AddWithValue("@slmid", slman);
                             com.Parameters.AddWithValue("@unitid", unitid);
                             com.ExecuteNonQuery();
                         }
                     }
                     // DGV_InvTax holds the per-tax and per-branch sums that addInvTax builds.
                     // instInvTax is skipped when that summary has no rows.
                     if (DGV_InvTax.Rows.Count > 0)
                     {
                         instInvTax(GlobalClass.GlobalBrID, locIdeGlobal);
                     }
                     // Clear runs only when the sale grid had rows, so with an empty grid the form
                     // keeps its entries.
                     Clear();
                 }
             }
         }
     }
}
