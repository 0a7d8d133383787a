/*
 * Handles edits to the sale grid's quantity, rate and discount cells, and caps a quantity at the
 * batch's closing stock when negative stock is not allowed. When the capped row is the last row,
 * it offers to cover the shortfall from other batches of the same product. The edit handler stores
 * InputQty, CloseQty, sysprdInput, batchidInput and addnextbatch in form fields, and AddPrdBatch
 * reads them later, so those assignments must happen before AddPrdBatch runs. Batch queries leave
 * out batch ids already in use: InListNames turns the id list into numbered parameter names, and
 * AddBatchFilterParams binds the values from the same list. After every edit the handler
 * recalculates tax, shows the product's remaining stock, may reassign the garment tax group and
 * updates the margin.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using System.Data.SQLite;
using System.Xml.Serialization;
using System.IO.Ports;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;
using Ionic.Zip;
using CrystalDecisions.Windows.Forms;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using Fenlevio.Reports;
using System.Xml.Xsl;
using System.ServiceProcess;

namespace Fenlevio.Entry
{
    public partial class PhPosBarcode : Form
    {
        #region Event Methods

        /// <summary>
        /// Runs after a grid cell edit is committed. The quantity, rate and discount branches each
        /// test which cell is current. The follow-up steps at the end run after an edit to any
        /// cell. Most steps use CurrentRow, but MarginAmount receives e.RowIndex, which is the row
        /// that was edited.
        /// </summary>
        private void DGV_Sale_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            decimal ClStk = 0;

            // Quantity branch. The stock cap only applies when negative stock is disallowed, a
            // unit is set and ColSType is "1".
            if (DGV_Sale.CurrentCell == DGV_Sale.CurrentRow.Cells["ColQnty"])
            {
                if ((!GlobalClass.AllowNegStk) && (DGV_Sale.CurrentRow.Cells["ColUnit"].Value != null))
                {
                    if (DGV_Sale.CurrentRow.Cells["ColSType"].Value.ToString() == "1")
                    {
                        int Unitid = Convert.ToInt32(DGV_Sale.CurrentRow.Cells["ColUnit"].Value.ToString());
                        // The length of the QntyDecPp string is passed to dbo.q2l as its digit
                        // argument. Unitid comes from Convert.ToInt32, so only a number is spliced
                        // into the SQL text.
                        int dec = GlobalClass.QntyDecPp.Length;

                        DataTable DTBat = new DataTable();
                        SqlDataAdapter DaBat;
                        // When PosQntyDecial is false, the batch's clstk goes through dbo.q2l with
                        // the row's unit id. Otherwise the stored clstk is compared as it is.
                        if (!GlobalClass.PosQntyDecial)
                        {
                            DaBat = new SqlDataAdapter("select  dbo.q2l(clstk," + Unitid + "," + dec + ") clstk from batchinfo where batchid=@batchid and brnid=@brnid and acyear=@acyear", GlobalClassSqlSev.Sqlcon);
                            DaBat.SelectCommand.Parameters.AddWithValue("@batchid", DGV_Sale.CurrentRow.Cells["ColBatchID"].Value.ToString());
                            DaBat.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                            DaBat.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
                            DaBat.Fill(DTBat);
                        }
                        else
                        {
                            DaBat = new SqlDataAdapter("select  clstk from batchinfo where batchid=@batchid and brnid=@brnid and acyear=@acyear", GlobalClassSqlSev.Sqlcon);
                            DaBat.SelectCommand.Parameters.AddWithValue("@batchid", DGV_Sale.CurrentRow.Cells["ColBatchID"].Value.ToString());
                            DaBat.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                            DaBat.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
                            DaBat.Fill(DTBat);
                        }

                        // If no batchinfo row matches the batch, branch and year, no cap is
                        // applied and the typed quantity stands.
                        if (DTBat.Rows.Count > 0)
                        {
                            decimal BatchClQty = 0;
                            // For a row whose ColLocRec is positive, QntyBeginEdit is added to the
                            // stored stock. For example, clstk 3 and QntyBeginEdit 2 allow up to
                            // 5.
                            if (DGV_Sale.CurrentRow.Cells["ColLocRec"].Value != null && Convert.ToInt32(DGV_Sale.CurrentRow.Cells["ColLocRec"].Value) > 0)
                            {
                                BatchClQty = Convert.ToDecimal(DTBat.Rows[0]["clstk"].ToString()) + QntyBeginEdit;
                            }
                            else
                            {
                                BatchClQty = Convert.ToDecimal(DTBat.Rows[0]["clstk"].ToString());
                            }

                            ClStk = Convert.ToDecimal(DGV_Sale.CurrentRow.Cells["ColQnty"].Value.ToString());
                            // If the typed quantity exceeds the available stock, the cell is cut
                            // back to the available amount. For example, with 5 available and 8
                            // typed, InputQty becomes 8 and the cell becomes 5. The shortfall of 3
                            // is what AddPrdBatch later tries to place.
                            if (BatchClQty < Convert.ToDecimal(DGV_Sale.CurrentRow.Cells["ColQnty"].Value.ToString()))
                            {
                                if (!GlobalClass.AllowNegStk)
                                {
                                    InputQty = Convert.ToDecimal(DGV_Sale.CurrentRow.Cells["ColQnty"].Value);
                                    DGV_Sale.CurrentRow.Cells["ColQnty"].Value = BatchClQty;

                                    // Saves the product and batch of the edited row so that
                                    // AddPrdBatch can query the other batches of that product and
                                    // leave this one out.
                                    sysprdInput = DGV_Sale.Rows[e.RowIndex].Cells["ColSysPrd"].Value.ToString();
                                    batchidInput = DGV_Sale.Rows[e.RowIndex].Cells["ColBatchID"].Value.ToString();

                                    // Only the last row in the grid starts the next-batch offer. A
                                    // capped row higher up just keeps the reduced quantity.
                                    if (e.RowIndex == DGV_Sale.Rows.Count - 1)
                                    {
                                        addnextbatch = true;
                                        // Convert.ToInt32 rounds the available stock to a whole
                                        // number, so 4.6 becomes 5. AddPrdBatch works out its
                                        // remainder from this rounded figure.
                                        CloseQty = Convert.ToInt32(BatchClQty);
                                    }
                                }
                            }
                        }

                    }
                }
                // Sets flgTax to 1 and moves focus back to txtBarcdPrd once a quantity edit is
                // finished.
                flgTax = 1;
                txtBarcdPrd.Focus();
            }

            if (DGV_Sale.CurrentCell == DGV_Sale.CurrentRow.Cells["ColRate"])
            {
                flgTax = 1;
                // With multiple rates allowed, the rate and quantity cells stay editable. A
                // positive rate moves the user straight into editing the quantity cell, and
                // BeginEdit(true) selects the cell's existing text.
                if (GlobalClass.AllowMultiRate)
                {
                    DGV_Sale.CurrentRow.Cells["ColRate"].ReadOnly = false;
                    DGV_Sale.CurrentRow.Cells["ColQnty"].ReadOnly = false;
                    if (Convert.ToDecimal(DGV_Sale.CurrentRow.Cells["ColRate"].Value) > 0)
                    {
                        DGV_Sale.CurrentCell = DGV_Sale.CurrentRow.Cells["ColQnty"];
                        DGV_Sale.BeginEdit(true);
                    }
                }
                else
                {
                    // Without multiple rates, the rate cell is locked again and focus goes back to
                    // the barcode box only while SrchRows is set. Otherwise the rate cell stays
                    // editable.
                    if (SrchRows)
                    {
                        DGV_Sale.CurrentRow.Cells["ColRate"].ReadOnly = true;
                        txtBarcdPrd.Focus();
                    }
                    else if (!SrchRows)
                    {
                        DGV_Sale.CurrentRow.Cells["ColRate"].ReadOnly = false;
                    }
                }
            }

            // The discount cell is locked again after one edit, and focus goes back to the barcode
            // box.
            if (DGV_Sale.CurrentCell == DGV_Sale.CurrentRow.Cells["ColDisc"])
            {
                flgTax = 1;
                DGV_Sale.CurrentRow.Cells["ColDisc"].ReadOnly = true;
                txtBarcdPrd.Focus();
            }

            // addnextbatch is consumed once and then cleared, so later edits do not repeat the
            // batch offer.
            if (addnextbatch)
            {
                AddPrdBatch();
                addnextbatch = false;
            }
            // AddPrdBatch may have moved CurrentCell to a newly added batch row, so the tax
            // calculation and the stock display run on that row rather than on the edited row.
            TaxCalculation(DGV_Sale.CurrentRow.Index);
            // The stock display needs a unit id, so rows with no unit skip it.
            if (DGV_Sale.Rows.Count > 0 && DGV_Sale.CurrentRow.Cells["ColUnit"].Value != null)
            {
                DisplayClStk(DGV_Sale.CurrentRow.Cells["ColSysPrd"].Value.ToString(), Convert.ToInt32(DGV_Sale.CurrentRow.Cells["ColUnit"].Value));
            }

            ChangeStkGroupId();

            MarginAmount(e.RowIndex);
        }

        /// <summary>
        /// In garment mode only, and only after a quantity, discount or rate edit on a row whose
        /// ColBox is "2", the tax group is chosen from the average price per unit. The average is
        /// Amt / (Qnty / Unit), and Unit is the row's ColUnit value. For example, Amt 2400, Qnty 2
        /// and Unit 1 give 1200, which picks '12% GST'. Amt 1800 with the same quantity gives 900,
        /// which picks '5% GST'.
        /// </summary>
        private void ChangeStkGroupId()
        {
            if (GlobalClass.GarmentPos && (DGV_Sale.CurrentCell == DGV_Sale.CurrentRow.Cells["ColQnty"] || DGV_Sale.CurrentCell == DGV_Sale.CurrentRow.Cells["ColDisc"] || DGV_Sale.CurrentCell == DGV_Sale.CurrentRow.Cells["ColRate"]))
            {
                if (DGV_Sale.CurrentRow.Cells["ColBox"].Value != null && DGV_Sale.CurrentRow.Cells["ColBox"].Value.ToString() == "2")
                {
                    decimal Amt = 0, avgprce = 0, Unit = 1, Qnty = 0;
                    if (DGV_Sale.CurrentRow.Cells["ColAmount"].Value != null)
                    {
                        Amt = Convert.ToDecimal(DGV_Sale.CurrentRow.Cells["ColAmount"].Value);
                    }

                    if (DGV_Sale.CurrentRow.Cells["ColUnit"].Value != null)
                    {
                        Unit = Convert.ToDecimal(DGV_Sale.CurrentRow.Cells["ColUnit"].Value);
                    }

                    if (DGV_Sale.CurrentRow.Cells["ColQnty"].Value != null)
                    {
                        Qnty = Convert.ToDecimal(DGV_Sale.CurrentRow.Cells["ColQnty"].Value);
                    }

                    // If the row has no branch id, "0" is used in the group lookup.
                    string Brnid = "0";
                    if (DGV_Sale.CurrentRow.Cells["ColBrnId"].Value != null)
                    {
                        Brnid = DGV_Sale.CurrentRow.Cells["ColBrnId"].Value.ToString();
                    }

                    avgprce = Amt / (Qnty / Unit);
                    DataTable DtGroup = new DataTable();
                    // The boundary value of exactly 1000 falls into the '5% GST' branch.
                    if (avgprce > 1000)
                    {
                        // The group is looked up by name and branch in the cached StockGroupDt
                        // table. If nothing matches, the tax, tax id and group id cells are left
                        // unchanged.
                        DataRow[] GroupRows = GlobalDataTable.StockGroupDt.Select("stkgrpname = '12% GST' and brnid='" + Brnid + "'");
                        // CopyToDataTable throws on an empty row array, so it is only called when
                        // the Select found rows.
                        if (GroupRows.Length > 0)
                        {
                            DtGroup = GroupRows.CopyToDataTable();
                        }
                        if (DtGroup.Rows.Count > 0)
                        {
                            DGV_Sale.CurrentRow.Cells["ColTax"].Value = DtGroup.Rows[0]["stkgrpname"].ToString();
                            DGV_Sale.CurrentRow.Cells["ColTaxid"].Value = DtGroup.Rows[0]["staxid"].ToString();
                            DGV_Sale.CurrentRow.Cells["ColStkGrpId"].Value = DtGroup.Rows[0]["stkgrpid"].ToString();
                        }
                    }
                    else if (avgprce <= 1000)
                    {
                        DataRow[] GroupRows = GlobalDataTable.StockGroupDt.Select("stkgrpname = '5% GST' and brnid='" + Brnid + "'");
                        if (GroupRows.Length > 0)
                        {
                            DtGroup = GroupRows.CopyToDataTable();
                        }
                        if (DtGroup.Rows.Count > 0)
                        {
                            DGV_Sale.CurrentRow.Cells["ColTax"].Value = DtGroup.Rows[0]["stkgrpname"].ToString();
                            DGV_Sale.CurrentRow.Cells["ColTaxid"].Value = DtGroup.Rows[0]["staxid"].ToString();
                            DGV_Sale.CurrentRow.Cells["ColStkGrpId"].Value = DtGroup.Rows[0]["stkgrpid"].ToString();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Fills the shortfall left by a capped quantity. It reads sysprdInput, batchidInput,
        /// InputQty and CloseQty, which the edit handler set. It queries the product's other
        /// batches in the current accounting year that have positive rounded closing stock and are
        /// not in batchidInput, sorted by BatchOrderByString.
        /// </summary>
        private void AddPrdBatch()
        {
            string SqlCmd = "";
            // The query text is only built when batchidInput is not "0".
            if (batchidInput != "0")
            {
                SqlCmd = "select  stockinfo.unitid,batchinfo.Barcode,batchid,round(batchinfo.prate,2) as PRate,round(batchinfo.mrp,2) as MRP,round(batchinfo.retrate,2) as retrate,round(batchinfo.stkrate,2) as stkrate,round(batchinfo.transrate,2) as transrate,batchinfo.sysprd,batchno,round(batchinfo.rate1,2) as rate1,round(batchinfo.rate2,2) as rate2,round(batchinfo.ClStk," + GlobalClass.QntyDecPp.Length + ") as ClStk,batchinfo.SalDis as SDisc,batchinfo.expmnth,round(batchinfo.opstk," + GlobalClass.QntyDecPp.Length + ") as opstk,batchinfo.purdis,batchinfo.cldfstk,round(batchinfo.ClStk," + GlobalClass.QntyDecPp.Length + ") as ClStk1,batchinfo.cldfstk as cldfstk1,batchinfo.size,batchinfo.LocBatchid,batchinfo.LocSysprd,bsysno,convert(nvarchar(10), binvdt,103) as binvdt,binvno,bfn_sysid from batchinfo,stockinfo where batchinfo.sysprd = stockinfo.sysprd and stockinfo.sysprd=@sysprd and batchinfo.acyear=@acyear and batchinfo.sysprd=@sysprd and batchinfo.batchid not in (" + InListNames(batchidInput) + ") and round(batchinfo.ClStk," + GlobalClass.QntyDecPp.Length + ") > 0 order by " + BatchOrderByString() + ";";
            }

            SqlDataAdapter aa = new SqlDataAdapter(SqlCmd, GlobalClassSqlSev.Sqlcon);
            AddBatchFilterParams(aa.SelectCommand, sysprdInput, batchidInput);
            DataTable DTBat = new DataTable();
            aa.Fill(DTBat);            
            // The offer is made only if at least one other batch has stock and bartf is nonzero.
            // Otherwise "Insufficient Stock" is shown.
            if (DTBat.Rows.Count > 0 && bartf!=0)
            {
                if (MessageBox.Show("Do you want to add from next batch ?", "Message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // If ShowPosNextBatch is off, the shortfall is split over new rows
                    // automatically. Otherwise a batch list is shown so the user can pick.
                    if (!GlobalClass.ShowPosNextBatch)
                    {
                        // rem is the shortfall and rat is the first batch's stock after Qnty2Lose
                        // with its unit id. For example, InputQty 8 and CloseQty 5 give rem 3. If
                        // rat is 2, a new row gets 2 and rem falls to 1.
                        decimal rem = InputQty - CloseQty;
                        decimal rat = Convert.ToDecimal(GlobalClass.Qnty2Lose(Convert.ToDecimal(DTBat.Rows[0]["ClStk"].ToString()), Convert.ToDecimal(DTBat.Rows[0]["unitid"].ToString())));
                        if (rat > 0 && rem > 0)
                        {
                            // Each new batch row is added at the end and numbered with the grid's
                            // row count. GetDataFromBatchInfo then fills that row from the chosen
                            // batch.
                            this.DGV_Sale.Rows.Add(1);
                            rowindx = DGV_Sale.Rows.Count - 1;
                            DGV_Sale.Rows[rowindx].Cells["ColSlno"].Value = DGV_Sale.Rows.Count.ToString();
                            // A batch that can cover the whole remainder gets exactly rem, which
                            // ends the split. Otherwise it takes all of its stock and the rest
                            // carries on.
                            if (rem <= rat)
                            {
                                DGV_Sale.Rows[rowindx].Cells["ColQnty"].Value = rem;
                                rem = 0;
                            }
                            else
                            {
                                DGV_Sale.Rows[rowindx].Cells["ColQnty"].Value = rat;
                                rem = rem - rat;
                            }
                            DGV_Sale.CurrentCell = DGV_Sale.Rows[rowindx].Cells["ColQnty"];
                            GetDataFromBatchInfo(DTBat.Rows[0]["batchid"].ToString(), rowindx);
                        }

                        // The batch just used is added to the exclusion list, so the re-query
                        // returns a different batch. This test uses the previous query's rows, so
                        // if the last query came back empty, no further pass runs.
                        if (rem > 0 && DTBat.Rows.Count > 0)
                        {
                            batchidInput = batchidInput + ", " + DTBat.Rows[0]["batchid"].ToString();
                            // Same batch query as before, with the longer exclusion list.
                            // InListNames and AddBatchFilterParams produce one @bid parameter for
                            // each comma-separated id.
                            SqlCmd = "select  stockinfo.unitid,batchinfo.Barcode,batchid,round(batchinfo.prate,2) as PRate,round(batchinfo.mrp,2) as MRP,round(batchinfo.retrate,2) as retrate,round(batchinfo.stkrate,2) as stkrate,round(batchinfo.transrate,2) as transrate,batchinfo.sysprd,batchno,round(batchinfo.rate1,2) as rate1,round(batchinfo.rate2,2) as rate2,round(batchinfo.ClStk," + GlobalClass.QntyDecPp.Length + ") as ClStk,batchinfo.SalDis as SDisc,batchinfo.expmnth,round(batchinfo.opstk," + GlobalClass.QntyDecPp.Length + ") as opstk,batchinfo.purdis,batchinfo.cldfstk,round(batchinfo.ClStk," + GlobalClass.QntyDecPp.Length + ") as ClStk1,batchinfo.cldfstk as cldfstk1,batchinfo.size,batchinfo.LocBatchid,batchinfo.LocSysprd,bsysno,convert(nvarchar(10), binvdt,103) as binvdt,binvno,bfn_sysid from batchinfo,stockinfo where batchinfo.sysprd = stockinfo.sysprd and stockinfo.sysprd=@sysprd and batchinfo.batchid not in (" + InListNames(batchidInput) + ")  and batchinfo.acyear=@acyear and batchinfo.sysprd=@sysprd and round(batchinfo.ClStk," + GlobalClass.QntyDecPp.Length + ") > 0 order by " + BatchOrderByString() + ";";
                            aa = new SqlDataAdapter(SqlCmd, GlobalClassSqlSev.Sqlcon);
                            AddBatchFilterParams(aa.SelectCommand, sysprdInput, batchidInput);
                            DTBat = new DataTable();
                            aa.Fill(DTBat);
                            if (DTBat.Rows.Count > 0)
                            {
                                rat = Convert.ToDecimal(GlobalClass.Qnty2Lose(Convert.ToDecimal(DTBat.Rows[0]["ClStk"].ToString()), Convert.ToDecimal(DTBat.Rows[0]["unitid"].ToString())));
                                if (rat > 0 && rem > 0)
                                {
                                    this.DGV_Sale.Rows.Add(1);
                                    rowindx = DGV_Sale.Rows.Count - 1;
                                    GetDataFromBatchInfo(DTBat.Rows[0]["batchid"].ToString(), rowindx);
                                    if (rem <= rat)
                                    {
                                        DGV_Sale.Rows[rowindx].Cells["ColQnty"].Value = rem;
                                        rem = 0;
                                    }
                                    else
                                    {
                                        DGV_Sale.Rows[rowindx].Cells["ColQnty"].Value = rat;
                                        rem = rem - rat;
                                    }
                                    DGV_Sale.CurrentCell = DGV_Sale.Rows[rowindx].Cells["ColQnty"];
                                }
                            }
                        }
                        // Third and last pass. At most three new rows can be added, one per pass,
                        // and any amount still left after that is reported as insufficient.
                        if (rem > 0 && DTBat.Rows.Count > 0)
                        {
                            batchidInput = batchidInput + ", " + DTBat.Rows[0]["batchid"].ToString();
                            SqlCmd = "select  stockinfo.unitid,batchinfo.Barcode,batchid,round(batchinfo.prate,2) as PRate,round(batchinfo.mrp,2) as MRP,round(batchinfo.retrate,2) as retrate,round(batchinfo.stkrate,2) as stkrate,round(batchinfo.transrate,2) as transrate,batchinfo.sysprd,batchno,round(batchinfo.rate1,2) as rate1,round(batchinfo.rate2,2) as rate2,round(batchinfo.ClStk," + GlobalClass.QntyDecPp.Length + ") as ClStk,batchinfo.SalDis as SDisc,batchinfo.expmnth,round(batchinfo.opstk," + GlobalClass.QntyDecPp.Length + ") as opstk,batchinfo.purdis,batchinfo.cldfstk,round(batchinfo.ClStk," + GlobalClass.QntyDecPp.Length + ") as ClStk1,batchinfo.cldfstk as cldfstk1,batchinfo.size,batchinfo.LocBatchid,batchinfo.LocSysprd,bsysno,convert(nvarchar(10), binvdt,103) as binvdt,binvno,bfn_sysid from batchinfo,stockinfo where batchinfo.sysprd = stockinfo.sysprd and stockinfo.sysprd=@sysprd and batchinfo.batchid not in (" + InListNames(batchidInput) + ") and batchinfo.acyear=@acyear and batchinfo.sysprd=@sysprd and round(batchinfo.ClStk," + GlobalClass.QntyDecPp.Length + ") > 0 order by " + BatchOrderByString() + ";";
                            aa = new SqlDataAdapter(SqlCmd, GlobalClassSqlSev.Sqlcon);
                            AddBatchFilterParams(aa.SelectCommand, sysprdInput, batchidInput);
                            DTBat = new DataTable();
                            aa.Fill(DTBat);
                            if (DTBat.Rows.Count > 0)
                            {
                                rat = Convert.ToDecimal(GlobalClass.Qnty2Lose(Convert.ToDecimal(DTBat.Rows[0]["ClStk"].ToString()), Convert.ToDecimal(DTBat.Rows[0]["unitid"].ToString())));
                                if (rat > 0 && rem > 0)
                                {
                                    this.DGV_Sale.Rows.Add(1);
                                    rowindx = DGV_Sale.Rows.Count - 1;
                                    GetDataFromBatchInfo(DTBat.Rows[0]["batchid"].ToString(), rowindx);
                                    if (rem <= rat)
                                    {
                                        DGV_Sale.Rows[rowindx].Cells["ColQnty"].Value = rem;
                                        rem = 0;
                                    }
                                    else
                                    {
                                        DGV_Sale.Rows[rowindx].Cells["ColQnty"].Value = rat;
                                        rem = rem - rat;
                                    }
                                    DGV_Sale.CurrentCell = DGV_Sale.Rows[rowindx].Cells["ColQnty"];
                                }
                            }
                        }

                        // Rows already added stay in the grid. The warning only reports the
                        // quantity that could not be placed.
                        if (rem > 0)
                        {
                            MessageBox.Show("Insufficient Stock", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                    else
                    {
                        // Collects, comma-joined, the batch id of every grid row for SysprdGlobal,
                        // so batches already on the sale are left out of the picker.
                        string BatchidUsed = "";
                        for (int Ctr = 0; Ctr < DGV_Sale.Rows.Count; Ctr++)
                        {
                            if (DGV_Sale.Rows[Ctr].Cells["ColSysPrd"].Value != null && DGV_Sale.Rows[Ctr].Cells["ColSysPrd"].Value.ToString() == SysprdGlobal)
                            {
                                if (DGV_Sale.Rows[Ctr].Cells["ColBatchID"].Value != null)
                                {
                                    if (BatchidUsed == "")
                                    {
                                        BatchidUsed = DGV_Sale.Rows[Ctr].Cells["ColBatchID"].Value.ToString();
                                    }
                                    else
                                    {
                                        BatchidUsed = BatchidUsed + "," + DGV_Sale.Rows[Ctr].Cells["ColBatchID"].Value.ToString();
                                    }
                                }
                            }
                        }

                        // If DtFilterBatchs already holds rows from an earlier query, it is
                        // filtered in memory instead of going back to the database.
                        if (DtFilterBatchs.Rows.Count > 0)
                        {
                            DataView DV = new DataView(DtFilterBatchs);
                            DV.RowFilter = "batchid not in (" + BatchidUsed + ")";

                            // The sort uses the same precedence as BatchOrderByString, but it is
                            // applied to the DataView rather than to SQL.
                            if (GlobalClass.SaleOrderByClstk)
                            {
                                DV.Sort = "clstk desc";
                            }
                            else if (GlobalClass.SaleOrderByMrpAsc)
                            {
                                DV.Sort = "Mrp";
                            }
                            else if (!GlobalClass.SaleOrderByClstk && !GlobalClass.SaleOrderByExpDateAsc)
                            {
                                DV.Sort = "barcode";
                            }
                            else if (GlobalClass.SaleOrderByExpDateAsc)
                            {
                                DV.Sort = "expdt asc";
                            }

                            // Binds the filtered, sorted view to DGV_Batch and shows panelBat.
                            DGV_Batch.DataSource = DV;
                            panelBat.Visible = true;
                        }
                        else
                        {
                            // Same as the batch query used for the automatic split, with
                            // stockinfo.Srack added. The result is stored in DtFilterBatchs so
                            // later calls can reuse it.
                            SqlCmd = "select  stockinfo.Srack,stockinfo.unitid,batchinfo.Barcode,batchid,round(batchinfo.prate,2) as PRate,round(batchinfo.mrp,2) as MRP,round(batchinfo.retrate,2) as retrate,round(batchinfo.stkrate,2) as stkrate,round(batchinfo.transrate,2) as transrate,batchinfo.sysprd,batchno,round(batchinfo.rate1,2) as rate1,round(batchinfo.rate2,2) as rate2,round(batchinfo.ClStk," + GlobalClass.QntyDecPp.Length + ") as ClStk,batchinfo.SalDis as SDisc,batchinfo.expmnth,round(batchinfo.opstk," + GlobalClass.QntyDecPp.Length + ") as opstk,batchinfo.purdis,batchinfo.cldfstk,round(batchinfo.ClStk," + GlobalClass.QntyDecPp.Length + ") as ClStk1,batchinfo.cldfstk as cldfstk1,batchinfo.size,batchinfo.LocBatchid,batchinfo.LocSysprd,bsysno,convert(nvarchar(10), binvdt,103) as binvdt,binvno,bfn_sysid from batchinfo,stockinfo where batchinfo.sysprd = stockinfo.sysprd and stockinfo.sysprd=@sysprd and batchinfo.acyear=@acyear and batchinfo.sysprd=@sysprd and batchinfo.batchid not in (" + InListNames(BatchidUsed) + ") and round(batchinfo.ClStk," + GlobalClass.QntyDecPp.Length + ") > 0 order by " + BatchOrderByString() + ";";
                            SqlDataAdapter da = new SqlDataAdapter(SqlCmd, GlobalClassSqlSev.Sqlcon);
                            AddBatchFilterParams(da.SelectCommand, SysprdGlobal, BatchidUsed);
                            DtFilterBatchs = new DataTable();
                            da.Fill(DtFilterBatchs);

                            DataView DV = new DataView(DtFilterBatchs);

                            if (GlobalClass.SaleOrderByClstk)
                            {
                                DV.Sort = "clstk desc";
                            }
                            else if (GlobalClass.SaleOrderByMrpAsc)
                            {
                                DV.Sort = "Mrp";
                            }
                            else if (!GlobalClass.SaleOrderByClstk && !GlobalClass.SaleOrderByExpDateAsc)
                            {
                                DV.Sort = "barcode";
                            }
                            else if (GlobalClass.SaleOrderByExpDateAsc)
                            {
                                DV.Sort = "expdt asc";
                            }

                            DGV_Batch.DataSource = DV;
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

        private static string InListNames(string IdList)
        {
            string[] Ids = (IdList ?? "").Split(',');
            string Names = "";
            for (int I = 0; I < Ids.Length; I++)
            {
                Names = Names + (I == 0 ? "" : ",") + "@bid" + I;
            }
            return Names;
        }

        private static void AddBatchFilterParams(SqlCommand Cmd, string Sysprd, string IdList)
        {
            Cmd.Parameters.AddWithValue("@sysprd", Sysprd ?? "");
            Cmd.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
            string[] Ids = (IdList ?? "").Split(',');
            for (int I = 0; I < Ids.Length; I++)
            {
                Cmd.Parameters.AddWithValue("@bid" + I, Ids[I].Trim());
            }
        }

        /// <summary>
        /// Returns the ORDER BY text for the batch queries. Closing stock descending wins when
        /// SaleOrderByClstk is set. Next comes MRP ascending. Barcode is used when neither the
        /// closing-stock nor the expiry flag is set, and expiry date ascending is used only when
        /// the expiry flag is set and the MRP flag is not. The result is spliced into the SQL.
        /// </summary>
        private string BatchOrderByString()
        {
            string order = "clstk desc";
            if (GlobalClass.SaleOrderByClstk)
            {
                order = "clstk desc";
            }
            else if (GlobalClass.SaleOrderByMrpAsc)
            {
                order = "Mrp";
            }
            else if (!GlobalClass.SaleOrderByClstk && !GlobalClass.SaleOrderByExpDateAsc)
            {
                order = "barcode";
            }
            else if (GlobalClass.SaleOrderByExpDateAsc)
            {
                order = "expdt asc";
            }

            return order;
        }

        /// <summary>
        /// Shows the product's stock net of every grid row's quantity for that product. It sums
        /// ColQnty over all matching rows and subtracts the total inside the SQL, converting
        /// through dbo.q2l and dbo.l2q with the unit id and 3 digits.
        /// </summary>
        private void DisplayClStk(string CheckSysprd, int Unidid)
        {
            decimal Qnty = 0;
            for (int I = 0; I < DGV_Sale.Rows.Count; I++)
            {
                if (DGV_Sale.Rows[I].Cells["ColSysPrd"].Value != null && DGV_Sale.Rows[I].Cells["ColSysPrd"].Value.ToString() == CheckSysprd)
                {
                    if (DGV_Sale.Rows[I].Cells["ColQnty"].Value != null)
                    {
                        Qnty = Qnty + Convert.ToDecimal(DGV_Sale.Rows[I].Cells["ColQnty"].Value);
                    }
                }
            }
                       
            // Qnty is formatted with the invariant culture, so the SQL literal always uses a dot
            // as the decimal separator whatever the machine's locale.
            SqlDataAdapter da = new SqlDataAdapter("select      dbo.l2q(dbo.q2l(clstk," + Unidid + ",3) -  " + Qnty.ToString(System.Globalization.CultureInfo.InvariantCulture) + "," + Unidid + ",3)   as stk from stockinfo where sysprd=@sysprd", GlobalClassSqlSev.Sqlcon);
            da.SelectCommand.Parameters.AddWithValue("@sysprd", CheckSysprd ?? "");
            DataTable DThh = new DataTable();
            da.Fill(DThh);
            if (DThh.Rows.Count > 0)
            {
                // Drops the last two characters of the returned value. For example, a value
                // rendered as "12.500" appears as "12.5".
                panelClstk.Text = "Closing Stock : " + (DThh.Rows[0]["stk"]).ToString().Substring(0, DThh.Rows[0]["stk"].ToString().Length - 2);
            }
        }

        #endregion

      
    }
}
