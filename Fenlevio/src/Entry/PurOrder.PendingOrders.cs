/*
 * Lists the pending order lines for the current branch in a selection grid shown on its own panel.
 * It then copies the lines the user ticks into the purchase-order grid, taking each copied row's
 * tax data from the shared product-purchase and tax tables and calling taxcal for that row.
 * btn_PendingOrd_Click must fill DGVOrdPend before btnOKorder_Click runs, because the copy reads
 * the same cells by name, so column names have to match in both handlers. The rest handles
 * select-all and toggle clicks on the grids, and sends the order by email through the print
 * handler. It also records the page name and resets column settings.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace Fenlevio.Entry
{
    public partial class PurOrder : Form
    {

        /// <summary>
        /// Rebuilds the pending grid each time. The query joins order lines with stock, stock
        /// group, order master and manufacturer. It keeps only lines whose tax id equals the
        /// group's staxid, whose stype is '2', whose master vctype is 1 and whose branch is
        /// GlobalBrID, ordered by slno.
        /// </summary>
        private void btn_PendingOrd_Click(object sender, EventArgs e)
        {
            // Clearing first keeps grid row i matched to data row i, because the loop adds one
            // grid row per data row and addresses both by i.
            DGVOrdPend.Rows.Clear();
            DataTable Dtbl = new DataTable();
            string QryBatch;
            QryBatch = "select OrderTran.sysrec,OrderTran.slno,OrderTran.OrdId,OrderTran.batchno,OrderTran.rq,OrderTran.qty,OrderTran.mrp,OrderTran.retrate,OrderTran.disper,OrderTran.batchid,OrderTran.taxid,OrderTran.disamnt,OrderTran.amt,stockinfo.prdname,stockinfo.prdpack,stockinfo.unqbarcd as 'ProdCode',stockinfo.sysprd,OrderTran.fn_sysid,OrderTran.free,OrderTran.othtax,OrderTran.remarks,RateVar,ActualRt,OrderTran.sqper,stkgrpName,OrderTran.sqamt,OrderTran.spldisamt,OrderTran.unitid,stockinfo.box,OrderTran.stype,mfgName,OrderTran.Prate,OrderTran.stkrate,OrderTran.trnrate from OrderTran,stockinfo,stkgroup,OrderMast,mfgmast where OrderTran.OrdId=OrderMast.Ordid and " +
                    " stockinfo.sysprd=OrderTran.batchid and stkgroup.stkgrpid = stockinfo.stkgrpid and stockinfo.mfgid = mfgmast.mfgid and " +
                    " OrderTran.taxid= stkgroup.staxid and OrderTran.stype='2' and OrderMast.vctype=1 and OrderTran.brnid='" + GlobalClass.GlobalBrID + "' order by OrderTran.slno ";
            // The names in FF are the ones the loop looks up with Columns.IndexOf, such as
            // "PrdPack", "ProdCode" and "mfgname", so a column renamed here must also be renamed
            // there.
            string[] FF = new string[] { "sysrec", "slno", "OrdId", "batchno", "rq", "qty", "mrp", "retrate", "disper", "batchid", "taxid", "disamnt", "amt", "prdname", "PrdPack", "ProdCode", "sysprd", "fn_sysid", "free", "othtax", "remarks", "RateVar", "ActualRt", "sqper", "stkgrpName", "sqamt", "spldisamt", "unitid", "box", "stype", "mfgname", "Prate", "stkrate", "trnrate" };
            Dtbl = GlobalClass.FindDataServerF(QryBatch, FF, Dtbl, 0);

            for (int i = 0; i < Dtbl.Rows.Count; i++)
            {
                // Each pass adds one row and fills it by index i, so grid rows follow the slno
                // order of the query.
                DGVOrdPend.Rows.Add(1);
                DGVOrdPend.Rows[i].Cells["ColSlno"].Value = i + 1;
                DGVOrdPend.Rows[i].Cells["ColType"].Value = Dtbl.Rows[i].ItemArray[Dtbl.Columns.IndexOf("batchno")].ToString();
                DGVOrdPend.Rows[i].Cells["ColCompany"].Value = Dtbl.Rows[i].ItemArray[Dtbl.Columns.IndexOf("mfgname")].ToString();
                DGVOrdPend.Rows[i].Cells["ColBatchid"].Value = Dtbl.Rows[i].ItemArray[Dtbl.Columns.IndexOf("batchid")].ToString();
                DGVOrdPend.Rows[i].Cells["ColBatchid1"].Value = Dtbl.Rows[i].ItemArray[Dtbl.Columns.IndexOf("batchid")].ToString();
                DGVOrdPend.Rows[i].Cells["ColQnty"].Value = Dtbl.Rows[i].ItemArray[Dtbl.Columns.IndexOf("qty")].ToString();
                // ColCase takes the whole part of qty. ColLoose on the next line takes the
                // fractional part scaled by GlobalClass.DecDvdr; with DecDvdr 10, a qty of 3.5
                // gives case 3 and loose 5.
                DGVOrdPend.Rows[i].Cells["ColCase"].Value = decimal.Truncate(Convert.ToDecimal(Dtbl.Rows[i].ItemArray[Dtbl.Columns.IndexOf("qty")].ToString()));
                DGVOrdPend.Rows[i].Cells["ColLoose"].Value = ((Convert.ToDecimal(Dtbl.Rows[i].ItemArray[Dtbl.Columns.IndexOf("qty")].ToString()) - decimal.Truncate(Convert.ToDecimal(Dtbl.Rows[i].ItemArray[Dtbl.Columns.IndexOf("qty")].ToString()))) * GlobalClass.DecDvdr);
                // ColQntyClone holds the total of ordered and free quantity, so a qty of 10 with 2
                // free gives 12.
                DGVOrdPend.Rows[i].Cells["ColQntyClone"].Value = Convert.ToDouble(Dtbl.Rows[i].ItemArray[Dtbl.Columns.IndexOf("qty")].ToString()) + Convert.ToDouble(Dtbl.Rows[i].ItemArray[Dtbl.Columns.IndexOf("free")].ToString());
                DGVOrdPend.Rows[i].Cells["ColFree"].Value = Dtbl.Rows[i].ItemArray[Dtbl.Columns.IndexOf("free")].ToString();
                DGVOrdPend.Rows[i].Cells["ColRate"].Value = Dtbl.Rows[i].ItemArray[Dtbl.Columns.IndexOf("retrate")].ToString();
                DGVOrdPend.Rows[i].Cells["ColMRP"].Value = Dtbl.Rows[i].ItemArray[Dtbl.Columns.IndexOf("mrp")].ToString();
                DGVOrdPend.Rows[i].Cells["ColPrate"].Value = Dtbl.Rows[i].ItemArray[Dtbl.Columns.IndexOf("Prate")].ToString();
                DGVOrdPend.Rows[i].Cells["ColStkRate"].Value = Dtbl.Rows[i].ItemArray[Dtbl.Columns.IndexOf("stkrate")].ToString();
                DGVOrdPend.Rows[i].Cells["ColTrnRate"].Value = Dtbl.Rows[i].ItemArray[Dtbl.Columns.IndexOf("trnrate")].ToString();
                DGVOrdPend.Rows[i].Cells["ColDisc"].Value = Dtbl.Rows[i].ItemArray[Dtbl.Columns.IndexOf("disper")].ToString();
                DGVOrdPend.Rows[i].Cells["ColDiscAmt"].Value = Dtbl.Rows[i].ItemArray[Dtbl.Columns.IndexOf("disamnt")].ToString();
                DGVOrdPend.Rows[i].Cells["ColAmount"].Value = Dtbl.Rows[i].ItemArray[Dtbl.Columns.IndexOf("amt")].ToString();
                DGVOrdPend.Rows[i].Cells["Coltaxid"].Value = Dtbl.Rows[i].ItemArray[Dtbl.Columns.IndexOf("taxid")].ToString();
                DGVOrdPend.Rows[i].Cells["ColRQ"].Value = Dtbl.Rows[i].ItemArray[Dtbl.Columns.IndexOf("rq")].ToString();
                // AmtTest adds the three discount amounts: the normal, sq and special discount.
                // Net amount is rq minus that total, so rq 500 with discounts 20, 10 and 5 gives
                // 465.
                double AmtTest = Convert.ToDouble(Dtbl.Rows[i].ItemArray[Dtbl.Columns.IndexOf("disamnt")].ToString()) + Convert.ToDouble(Dtbl.Rows[i].ItemArray[Dtbl.Columns.IndexOf("sqamt")].ToString()) + Convert.ToDouble(Dtbl.Rows[i].ItemArray[Dtbl.Columns.IndexOf("spldisamt")].ToString());
                DGVOrdPend.Rows[i].Cells["ColNetAmt"].Value = Convert.ToDouble(Dtbl.Rows[i].ItemArray[Dtbl.Columns.IndexOf("rq")].ToString()) - AmtTest;
                DGVOrdPend.Rows[i].Cells["ColPrdName"].Value = Dtbl.Rows[i].ItemArray[Dtbl.Columns.IndexOf("prdname")].ToString();
                DGVOrdPend.Rows[i].Cells["ColOrId"].Value = Dtbl.Rows[i].ItemArray[Dtbl.Columns.IndexOf("OrdId")].ToString();
                DGVOrdPend.Rows[i].Cells["ColPacking"].Value = Dtbl.Rows[i].ItemArray[Dtbl.Columns.IndexOf("PrdPack")].ToString();
                DGVOrdPend.Rows[i].Cells["ColPrdCode"].Value = Dtbl.Rows[i].ItemArray[Dtbl.Columns.IndexOf("ProdCode")].ToString();
                DGVOrdPend.Rows[i].Cells["ColPrdid"].Value = Dtbl.Rows[i].ItemArray[Dtbl.Columns.IndexOf("sysprd")].ToString();
                DGVOrdPend.Rows[i].Cells["colSsysid"].Value = Dtbl.Rows[i].ItemArray[Dtbl.Columns.IndexOf("fn_sysid")].ToString();
                DGVOrdPend.Rows[i].Cells["ColSysrec"].Value = Dtbl.Rows[i].ItemArray[Dtbl.Columns.IndexOf("sysrec")].ToString();
                DGVOrdPend.Rows[i].Cells["ColTaxamt"].Value = Dtbl.Rows[i].ItemArray[Dtbl.Columns.IndexOf("othtax")].ToString();
                DGVOrdPend.Rows[i].Cells["ColSDisc"].Value = Dtbl.Rows[i].ItemArray[Dtbl.Columns.IndexOf("sqper")].ToString();
                DGVOrdPend.Rows[i].Cells["ColSdamt"].Value = Dtbl.Rows[i].ItemArray[Dtbl.Columns.IndexOf("sqamt")].ToString();
                DGVOrdPend.Rows[i].Cells["ColTdAmnt"].Value = Dtbl.Rows[i].ItemArray[Dtbl.Columns.IndexOf("spldisamt")].ToString();
                DGVOrdPend.Rows[i].Cells["ColUnit"].Value = Dtbl.Rows[i].ItemArray[Dtbl.Columns.IndexOf("unitid")].ToString();
                DGVOrdPend.Rows[i].Cells["ColBox"].Value = Dtbl.Rows[i].ItemArray[Dtbl.Columns.IndexOf("box")].ToString();
                DGVOrdPend.Rows[i].Cells["ColRateVar"].Value = Dtbl.Rows[i].ItemArray[Dtbl.Columns.IndexOf("RateVar")].ToString();
                DGVOrdPend.Rows[i].Cells["ColActualRt"].Value = Dtbl.Rows[i].ItemArray[Dtbl.Columns.IndexOf("ActualRt")].ToString();
                DGVOrdPend.Rows[i].Cells["ColTax"].Value = Dtbl.Rows[i].ItemArray[Dtbl.Columns.IndexOf("stkgrpName")].ToString();

                // Both rates start at 0, so if retrate and ActualRt are both empty or zero they
                // count as equal and the colour then depends only on RateVar.
                decimal ActualRate = 0;
                decimal SelectedRate = 0;
                int Varstatus = 0;

                if (Dtbl.Rows[i].ItemArray[Dtbl.Columns.IndexOf("retrate")].ToString() != "" && Convert.ToDouble(Dtbl.Rows[i].ItemArray[Dtbl.Columns.IndexOf("retrate")].ToString()) != 0)
                {
                    SelectedRate = Convert.ToDecimal(Dtbl.Rows[i].ItemArray[Dtbl.Columns.IndexOf("retrate")].ToString());
                }
                if (Dtbl.Rows[i].ItemArray[Dtbl.Columns.IndexOf("ActualRt")].ToString() != "" && Convert.ToDouble(Dtbl.Rows[i].ItemArray[Dtbl.Columns.IndexOf("ActualRt")].ToString()) != 0)
                {
                    ActualRate = Convert.ToDecimal(Dtbl.Rows[i].ItemArray[Dtbl.Columns.IndexOf("ActualRt")].ToString());
                }
                // An empty RateVar leaves Varstatus at 0, which matches none of the colour cases
                // below.
                if (Dtbl.Rows[i].ItemArray[Dtbl.Columns.IndexOf("RateVar")].ToString() != "")
                {
                    Varstatus = Convert.ToInt32(Dtbl.Rows[i].ItemArray[Dtbl.Columns.IndexOf("RateVar")].ToString());
                }
                // When the chosen and actual rates match, RateVar values 1 to 7 each give the rate
                // cell its own background colour, and any other value keeps the default. When the
                // rates differ, the cell is LightSteelBlue whatever RateVar holds.
                if (SelectedRate == ActualRate)
                {
                    if (Varstatus == 1)
                    {
                        DGVOrdPend.Rows[i].Cells["ColRate"].Style.BackColor = Color.LightCoral;
                    }
                    else if (Varstatus == 2)
                    {
                        DGVOrdPend.Rows[i].Cells["ColRate"].Style.BackColor = Color.LightCyan;
                    }
                    else if (Varstatus == 3)
                    {
                        DGVOrdPend.Rows[i].Cells["ColRate"].Style.BackColor = Color.LightGoldenrodYellow;
                    }
                    else if (Varstatus == 4)
                    {
                        DGVOrdPend.Rows[i].Cells["ColRate"].Style.BackColor = Color.LightGray;
                    }
                    else if (Varstatus == 5)
                    {
                        DGVOrdPend.Rows[i].Cells["ColRate"].Style.BackColor = Color.LightGreen;
                    }
                    else if (Varstatus == 6)
                    {
                        DGVOrdPend.Rows[i].Cells["ColRate"].Style.BackColor = Color.LightSalmon;
                    }
                    else if (Varstatus == 7)
                    {
                        DGVOrdPend.Rows[i].Cells["ColRate"].Style.BackColor = Color.LightSkyBlue;
                    }
                }
                else
                {
                    DGVOrdPend.Rows[i].Cells["ColRate"].Style.BackColor = Color.LightSteelBlue;
                }
                DataRow[] dr;
                // Tax rate and flags come from the shared TaxDt table by the line's tax id. The
                // first matching row is used, so TaxDt is expected to hold every tax id the query
                // can return.
                dr = GlobalDataTable.TaxDt.Select("taxid = '" + DGVOrdPend.Rows[i].Cells["Coltaxid"].Value + "'");
                DGVOrdPend.Rows[i].Cells["ColTaxRate"].Value = dr[0]["taxrt"].ToString();
                DGVOrdPend.Rows[i].Cells["ColTxOnQnty"].Value = dr[0]["txonqty"].ToString();
                DGVOrdPend.Rows[i].Cells["ColTxOnRate"].Value = dr[0]["txonrt"].ToString();
                DGVOrdPend.Rows[i].Cells["ColTaxAftDis"].Value = dr[0]["txaftdisc"].ToString();
                // ColTxbfDisc is the opposite of txaftdisc: "1" gives "0", and any other value,
                // empty included, gives "1".
                if (dr[0]["txaftdisc"].ToString() == 1.ToString())
                {
                    DGVOrdPend.Rows[i].Cells["ColTxbfDisc"].Value = 0.ToString();
                }
                else
                {
                    DGVOrdPend.Rows[i].Cells["ColTxbfDisc"].Value = 1.ToString();
                }
                DGVOrdPend.Rows[i].Cells["ColRemarks"].Value = Dtbl.Rows[i].ItemArray[Dtbl.Columns.IndexOf("remarks")].ToString();
            }
            // With no pending lines the panel stays hidden, although the grid has already been
            // cleared above.
            if (Dtbl.Rows.Count > 0)
            {
                PanelPendingOrd.Visible = true;
                PanelPendingOrd.BringToFront();
            }
        }

        /// <summary>
        /// Turning off the new-row placeholder first makes Rows.Count - 1 point at the row just
        /// added. With the placeholder on, that index would be the blank entry row instead. Copied
        /// rows are appended after any rows already in the purchase grid.
        /// </summary>
        private void btnOKorder_Click(object sender, EventArgs e)
        {
            DGV_PurOrd.AllowUserToAddRows = false;
            for (int i = 0; i < DGVOrdPend.Rows.Count; i++)
            {
                // A tick cell that was never set is null and is skipped. Only the text "1" counts
                // as ticked.
                if (DGVOrdPend.Rows[i].Cells["ColSelectP"].Value == null)
                {
                    continue;
                }
                if (DGVOrdPend.Rows[i].Cells["ColSelectP"].Value.ToString() == 1.ToString())
                {
                    // The new row is always addressed as the last row, so every write below, up to
                    // the removal or taxcal, goes to the row being built.
                    DGV_PurOrd.Rows.Add(1);
                    DGV_PurOrd.Rows[DGV_PurOrd.Rows.Count - 1].Cells["ColPOSysrec"].Value = DGVOrdPend.Rows[i].Cells["ColSysrec"].Value.ToString();
                    DGV_PurOrd.Rows[DGV_PurOrd.Rows.Count - 1].Cells["ColumnSysprd"].Value = DGVOrdPend.Rows[i].Cells["ColPrdid"].Value.ToString();
                    DGV_PurOrd.Rows[DGV_PurOrd.Rows.Count - 1].Cells["ColumnPrdName"].Value = DGVOrdPend.Rows[i].Cells["ColPrdName"].Value.ToString();
                    DGV_PurOrd.Rows[DGV_PurOrd.Rows.Count - 1].Cells["ColPrdPack"].Value = DGVOrdPend.Rows[i].Cells["ColPacking"].Value.ToString();
                    DGV_PurOrd.Rows[DGV_PurOrd.Rows.Count - 1].Cells["ColumnPrdCode"].Value = DGVOrdPend.Rows[i].Cells["ColPrdCode"].Value.ToString();
                    DGV_PurOrd.Rows[DGV_PurOrd.Rows.Count - 1].Cells["ColumnQnty"].Value = DGVOrdPend.Rows[i].Cells["ColQnty"].Value.ToString();
                    DGV_PurOrd.Rows[DGV_PurOrd.Rows.Count - 1].Cells["ColUnitId"].Value = DGVOrdPend.Rows[i].Cells["ColUnit"].Value.ToString();
                    // ColumnNB is set to 1 on every copied row.
                    DGV_PurOrd.Rows[DGV_PurOrd.Rows.Count - 1].Cells["ColumnNB"].Value = 1;
                    // Each of these checks writes "0" as text when the source cell is null, so the
                    // purchase row always gets a value in that rate column.
                    if (DGVOrdPend.Rows[i].Cells["ColPrate"].Value != null)
                    {
                        DGV_PurOrd.Rows[DGV_PurOrd.Rows.Count - 1].Cells["ColumnPRate"].Value = DGVOrdPend.Rows[i].Cells["ColPrate"].Value.ToString();
                    }
                    else
                    {
                        DGV_PurOrd.Rows[DGV_PurOrd.Rows.Count - 1].Cells["ColumnPRate"].Value = 0.ToString();
                    }
                    if (DGVOrdPend.Rows[i].Cells["ColMRP"].Value != null)
                    {
                        DGV_PurOrd.Rows[DGV_PurOrd.Rows.Count - 1].Cells["ColumnMRP"].Value = DGVOrdPend.Rows[i].Cells["ColMRP"].Value.ToString();
                    }
                    else
                    {
                        DGV_PurOrd.Rows[DGV_PurOrd.Rows.Count - 1].Cells["ColMRP"].Value = 0.ToString();
                    }
                    if (DGVOrdPend.Rows[i].Cells["ColRate"].Value != null)
                    {
                        DGV_PurOrd.Rows[DGV_PurOrd.Rows.Count - 1].Cells["ColumnReRate"].Value = DGVOrdPend.Rows[i].Cells["ColRate"].Value.ToString();
                    }
                    else
                    {
                        DGV_PurOrd.Rows[DGV_PurOrd.Rows.Count - 1].Cells["ColumnReRate"].Value = 0.ToString();
                    }
                    if (DGVOrdPend.Rows[i].Cells["ColStkRate"].Value != null)
                    {
                        DGV_PurOrd.Rows[DGV_PurOrd.Rows.Count - 1].Cells["ColumnStkRate"].Value = DGVOrdPend.Rows[i].Cells["ColStkRate"].Value.ToString();
                    }
                    else
                    {
                        DGV_PurOrd.Rows[DGV_PurOrd.Rows.Count - 1].Cells["ColumnStkRate"].Value = 0.ToString();
                    }
                    if (DGVOrdPend.Rows[i].Cells["ColTrnRate"].Value != null)
                    {
                        DGV_PurOrd.Rows[DGV_PurOrd.Rows.Count - 1].Cells["ColumnTrRate"].Value = DGVOrdPend.Rows[i].Cells["ColTrnRate"].Value.ToString();
                    }
                    else
                    {
                        DGV_PurOrd.Rows[DGV_PurOrd.Rows.Count - 1].Cells["ColumnTrRate"].Value = 0.ToString();
                    }
                    // If the product has no purchase row for this branch, the exception is
                    // swallowed and ColumnTaxid and ColumnTaxType stay empty; the TaxDt lookup
                    // below then finds no row, and the half-filled row is removed and the line
                    // is not copied.
                    try
                    {
                        // The purchase row's tax id comes from ProductPurchase for this product
                        // and branch (ptaxid), not from the order line's taxid. It can therefore
                        // differ from the tax shown in the pending grid.
                        DataRow[] dProd = GlobalDataTable.ProductPurchase.Select("sysprd = '" + DGVOrdPend.Rows[i].Cells["ColPrdid"].Value.ToString() + "' and brnid='" + GlobalClass.GlobalBrID + "'");
                        DGV_PurOrd.Rows[DGV_PurOrd.Rows.Count - 1].Cells["ColumnTaxid"].Value = dProd[0]["ptaxid"].ToString();
                        DGV_PurOrd.Rows[DGV_PurOrd.Rows.Count - 1].Cells["ColumnTaxType"].Value = dProd[0]["taxdesc"].ToString();
                    }
                    catch { }
                    DGV_PurOrd.Rows[DGV_PurOrd.Rows.Count - 1].Cells["ColPSys"].Value = DGVOrdPend.Rows[i].Cells["colSsysid"].Value.ToString();
                    DGV_PurOrd.Rows[DGV_PurOrd.Rows.Count - 1].Cells["ColumnSDisc"].Value = DGVOrdPend.Rows[i].Cells["ColSDisc"].Value.ToString();
                    DGV_PurOrd.Rows[DGV_PurOrd.Rows.Count - 1].Cells["ColumnDiscp"].Value = DGVOrdPend.Rows[i].Cells["ColDisc"].Value.ToString();
                    DataRow[] dr;
                    // The tax id placed in ColumnTaxid just above is the lookup key here.
                    dr = GlobalDataTable.TaxDt.Select("taxid = '" + DGV_PurOrd.Rows[DGV_PurOrd.Rows.Count - 1].Cells["ColumnTaxid"].Value + "'");
                    // Removing the last row and continuing undoes the Rows.Add above, so the
                    // purchase grid keeps only rows with full tax data and the serial numbers set
                    // below stay in sequence.
                    if (dr.Length == 0)
                    {
                        DGV_PurOrd.Rows.RemoveAt(DGV_PurOrd.Rows.Count - 1);
                        continue;
                    }
                    DGV_PurOrd.Rows[DGV_PurOrd.Rows.Count - 1].Cells["ColTxRt"].Value = dr[0]["taxrt"].ToString();
                    DGV_PurOrd.Rows[DGV_PurOrd.Rows.Count - 1].Cells["ColTxOnQty"].Value = dr[0]["txonqty"].ToString();
                    DGV_PurOrd.Rows[DGV_PurOrd.Rows.Count - 1].Cells["ColTxOnRt"].Value = dr[0]["txonrt"].ToString();
                    DGV_PurOrd.Rows[DGV_PurOrd.Rows.Count - 1].Cells["ColTxAftDis"].Value = dr[0]["txaftdisc"].ToString();
                    DGV_PurOrd.Rows[DGV_PurOrd.Rows.Count - 1].Cells["ColTxAftDis"].Value = dr[0]["txaftdisc"].ToString();
                    // The serial number is the row count after the add; a grid that held 3 rows
                    // gets "4" for the new one.
                    DGV_PurOrd.Rows[DGV_PurOrd.Rows.Count - 1].Cells["ColumnSlNo"].Value = DGV_PurOrd.Rows.Count.ToString();
                    DGV_PurOrd.Rows[DGV_PurOrd.Rows.Count - 1].Cells["ColumnSlNo"].Style.BackColor = Color.LightCyan;
                    // taxcal receives the index of the row just added, and runs only after the
                    // rate, discount and tax cells of that row are filled.
                    taxcal(DGV_PurOrd.Rows.Count - 1);
                }
            }
            // The panel closes whether or not any line was copied, and the pending grid keeps its
            // rows and ticks.
            PanelPendingOrd.Visible = false;
        }

        /// <summary>
        /// A header click (RowIndex -1) hands the ColSelect column to GlobalClass.AllCheck. A click
        /// on a row's ColSelect cell toggles it: null or "0" becomes "1", and anything else becomes
        /// "0". The values are strings so they match the "1" comparisons elsewhere.
        /// </summary>
        private void DGV_PurOrdF_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1)
            {
                GlobalClass.AllCheck(DGV_PurOrdF, "ColSelect");
            }
            else if (DGV_PurOrdF.CurrentCell == DGV_PurOrdF.Rows[e.RowIndex].Cells["ColSelect"])
            {
                if (DGV_PurOrdF.Rows[e.RowIndex].Cells["ColSelect"].Value == null)
                {
                    DGV_PurOrdF.Rows[e.RowIndex].Cells["ColSelect"].Value = 1.ToString();
                }
                else if (DGV_PurOrdF.Rows[e.RowIndex].Cells["ColSelect"].Value.ToString() == 0.ToString())
                {
                    DGV_PurOrdF.Rows[e.RowIndex].Cells["ColSelect"].Value = 1.ToString();
                }
                else
                {
                    DGV_PurOrdF.Rows[e.RowIndex].Cells["ColSelect"].Value = 0.ToString();
                }
            }
        }

        /// <summary>
        /// The three globals are set before the print handler runs so that it takes the export path
        /// with this attachment name and title. They are cleared afterwards so that a later
        /// ordinary print does not export.
        /// </summary>
        private void btn_SendEmail_Click(object sender, EventArgs e)
        {
            GlobalClass.IsExport = true;
            GlobalClass.AttchFile = "PurOrd";
            GlobalClass.PrintName = "Purchase Order";
            btn_Print_Click(sender, e);
            GlobalClass.IsExport = false;
            GlobalClass.AttchFile = "";
            GlobalClass.PrintName = "";
        }

        /// <summary>
        /// Entering the product name box shows the product panel; nothing in this handler hides it
        /// again.
        /// </summary>
        private void txt_prdName_Enter(object sender, EventArgs e)
        {
            PanelPrd.Visible = true;
        }

        /// <summary>
        /// Only header clicks act here. Clicks on body cells leave ColSelectP to the grid's own
        /// editing.
        /// </summary>
        private void DGVOrdPend_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1)
            {
                GlobalClass.AllCheck(DGVOrdPend, "ColSelectP");
            }
        }

        /// <summary>
        /// Same header-only behaviour as the single click, so a double-click on the header calls
        /// AllCheck from both handlers.
        /// </summary>
        private void DGVOrdPend_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1)
            {
                GlobalClass.AllCheck(DGVOrdPend, "ColSelectP");
            }
        }

        /// <summary>
        /// Does the same as a header click on the pending grid's ColSelectP column.
        /// </summary>
        private void btn_CheckAll_Click(object sender, EventArgs e)
        {
            GlobalClass.AllCheck(DGVOrdPend, "ColSelectP");
        }

        /// <summary>
        /// The form's Name is stored whenever visibility changes, on both showing and hiding.
        /// </summary>
        private void PurOrder_VisibleChanged(object sender, EventArgs e)
        {
            GlobalClass.CurenPageName = this.Name;
        }

        /// <summary>
        /// A double-click on the column-settings panel resets the purchase-order grid's column
        /// settings through ReSetPurOrdClmSetting.
        /// </summary>
        private void panelClmSetting_DoubleClick(object sender, EventArgs e)
        {
            ReSetPurOrdClmSetting();
        }
    }
}
