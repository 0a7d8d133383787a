/*
 * Fills the sales entry form with one saved invoice: the chosen row of a search grid decides
 * whether the invoice is loaded through the server or the local path, and then line and tax rows
 * are copied into DGVSaleInv and DGV_InvTax. DispInvTranData turns each row of dtInvTran into a
 * grid row, working out quantity splits, net amount, colour cues and tax flags along the way.
 * DispInvTaxData loads the tax summary from SQLite, rebuilds dtLSales and writes it to a
 * per-branch log file. The form-wide fields InvnoGlobal, sysnoGlobal, locIdeGlobal and SaleTypeV
 * carry the selection between these methods and decide whether the loaded invoice can be edited.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Finisar.SQLite;
using System;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Fenlevio.Entry
{
    public partial class SalesSqlite : Form
    {
        /// <summary>
        /// Copies every row of dtInvTran into DGVSaleInv, mostly as strings found by column name,
        /// and adds derived cells, row and cell colours, and tax settings looked up from
        /// GlobalDataTable.TaxDt.
        /// </summary>
        private void DispInvTranData()
        {
            // The method never clears DGVSaleInv, so Rows[i] is the row just added only when the
            // grid held no data rows before the loop.
            for (int i = 0; i < dtInvTran.Rows.Count; i++)
            {
                DGVSaleInv.Rows.Add(1);
                DGVSaleInv.Rows[i].Cells["ColLocSysprd"].Value = dtInvTran.Rows[i].ItemArray[dtInvTran.Columns.IndexOf("LocSysprd")].ToString();
                DGVSaleInv.Rows[i].Cells["ColLocBatchid"].Value = dtInvTran.Rows[i].ItemArray[dtInvTran.Columns.IndexOf("LocBatchid")].ToString();
                DGVSaleInv.Rows[i].Cells["ColSlno"].Value = dtInvTran.Rows[i].ItemArray[dtInvTran.Columns.IndexOf("slno")].ToString();
                // The stored slno goes into two cells. DGVSaleInv_RowEnter later renumbers ColSlno
                // by position, while ColSlNo1 keeps the value from the table.
                DGVSaleInv.Rows[i].Cells["ColSlNo1"].Value = dtInvTran.Rows[i].ItemArray[dtInvTran.Columns.IndexOf("slno")].ToString();
                DGVSaleInv.Rows[i].Cells["ColSysno"].Value = dtInvTran.Rows[i].ItemArray[dtInvTran.Columns.IndexOf("sysno")].ToString();
                DGVSaleInv.Rows[i].Cells["ColHsn"].Value = dtInvTran.Rows[i]["Hsncode"].ToString();
                DGVSaleInv.Rows[i].Cells["ColType"].Value = dtInvTran.Rows[i].ItemArray[dtInvTran.Columns.IndexOf("batchno")].ToString();
                DGVSaleInv.Rows[i].Cells["ColSize"].Value = dtInvTran.Rows[i].ItemArray[dtInvTran.Columns.IndexOf("size")].ToString();
                DGVSaleInv.Rows[i].Cells["ColBatchid"].Value = dtInvTran.Rows[i].ItemArray[dtInvTran.Columns.IndexOf("batchid")].ToString();
                // batchid is copied into two cells in the same way as slno.
                DGVSaleInv.Rows[i].Cells["ColBatchid1"].Value = dtInvTran.Rows[i].ItemArray[dtInvTran.Columns.IndexOf("batchid")].ToString();
                DGVSaleInv.Rows[i].Cells["ColQnty"].Value = dtInvTran.Rows[i].ItemArray[dtInvTran.Columns.IndexOf("qty")].ToString();
                // ColCase holds the whole-number part of qty. For qty 3.25 it is 3.
                DGVSaleInv.Rows[i].Cells["ColCase"].Value = decimal.Truncate(Convert.ToDecimal(dtInvTran.Rows[i].ItemArray[dtInvTran.Columns.IndexOf("qty")].ToString()));
                // ColLoose is the fractional part of qty scaled by GlobalClass.DecDvdr. For qty
                // 3.25 it is 0.25 × DecDvdr.
                DGVSaleInv.Rows[i].Cells["ColLoose"].Value = (Convert.ToDecimal(dtInvTran.Rows[i].ItemArray[dtInvTran.Columns.IndexOf("qty")].ToString()) - decimal.Truncate(Convert.ToDecimal(dtInvTran.Rows[i].ItemArray[dtInvTran.Columns.IndexOf("qty")].ToString())))*GlobalClass.DecDvdr;
                // ColQntyClone holds qty plus free as a double. For qty 5 and free 1 it is 6.
                DGVSaleInv.Rows[i].Cells["ColQntyClone"].Value = Convert.ToDouble(dtInvTran.Rows[i].ItemArray[dtInvTran.Columns.IndexOf("qty")].ToString()) + Convert.ToDouble(dtInvTran.Rows[i].ItemArray[dtInvTran.Columns.IndexOf("free")].ToString());
                DGVSaleInv.Rows[i].Cells["ColFree"].Value = dtInvTran.Rows[i].ItemArray[dtInvTran.Columns.IndexOf("free")].ToString();
                DGVSaleInv.Rows[i].Cells["ColRate"].Value = dtInvTran.Rows[i].ItemArray[dtInvTran.Columns.IndexOf("retrate")].ToString();
                DGVSaleInv.Rows[i].Cells["ColMRP"].Value = dtInvTran.Rows[i].ItemArray[dtInvTran.Columns.IndexOf("mrp")].ToString();
                DGVSaleInv.Rows[i].Cells["ColDisc"].Value = dtInvTran.Rows[i].ItemArray[dtInvTran.Columns.IndexOf("disper")].ToString();
                DGVSaleInv.Rows[i].Cells["ColDiscAmt"].Value = dtInvTran.Rows[i].ItemArray[dtInvTran.Columns.IndexOf("disamnt")].ToString();
                // The cgst, sgst and igst cells take taxsuf, saltax and othtax. othtax also fills
                // ColTaxamt further down.
                DGVSaleInv.Rows[i].Cells["Colcgst"].Value = dtInvTran.Rows[i].ItemArray[dtInvTran.Columns.IndexOf("taxsuf")].ToString();
                DGVSaleInv.Rows[i].Cells["ColSgst"].Value = dtInvTran.Rows[i].ItemArray[dtInvTran.Columns.IndexOf("saltax")].ToString();
                DGVSaleInv.Rows[i].Cells["ColIgst"].Value = dtInvTran.Rows[i].ItemArray[dtInvTran.Columns.IndexOf("othtax")].ToString();
                DGVSaleInv.Rows[i].Cells["ColAmount"].Value = dtInvTran.Rows[i].ItemArray[dtInvTran.Columns.IndexOf("amt")].ToString();
                DGVSaleInv.Rows[i].Cells["Coltaxid"].Value = dtInvTran.Rows[i].ItemArray[dtInvTran.Columns.IndexOf("taxid")].ToString();
                DGVSaleInv.Rows[i].Cells["ColRQ"].Value = dtInvTran.Rows[i].ItemArray[dtInvTran.Columns.IndexOf("rq")].ToString();
                // s adds the three discount amounts of the row: disamnt, sqamt and spldisamt.
                double s = Convert.ToDouble(dtInvTran.Rows[i].ItemArray[dtInvTran.Columns.IndexOf("disamnt")].ToString()) + Convert.ToDouble(dtInvTran.Rows[i].ItemArray[dtInvTran.Columns.IndexOf("sqamt")].ToString()) + Convert.ToDouble(dtInvTran.Rows[i].ItemArray[dtInvTran.Columns.IndexOf("spldisamt")].ToString());
                // Net amount is rq less all discounts. For rq 1000, disamnt 50, sqamt 20 and
                // spldisamt 10 it is 920.
                DGVSaleInv.Rows[i].Cells["ColNetAmt"].Value = Convert.ToDouble(dtInvTran.Rows[i].ItemArray[dtInvTran.Columns.IndexOf("rq")].ToString()) - s;
                DGVSaleInv.Rows[i].Cells["ColPrdName"].Value = dtInvTran.Rows[i].ItemArray[dtInvTran.Columns.IndexOf("prdname")].ToString();
                DGVSaleInv.Rows[i].Cells["ColSysrec"].Value = dtInvTran.Rows[i].ItemArray[dtInvTran.Columns.IndexOf("sysrec")].ToString();
                DGVSaleInv.Rows[i].Cells["ColPacking"].Value = dtInvTran.Rows[i].ItemArray[dtInvTran.Columns.IndexOf("PrdPack")].ToString();
                DGVSaleInv.Rows[i].Cells["ColPrdCode"].Value = dtInvTran.Rows[i].ItemArray[dtInvTran.Columns.IndexOf("ProdCode")].ToString();
                DGVSaleInv.Rows[i].Cells["ColPrdid"].Value = dtInvTran.Rows[i].ItemArray[dtInvTran.Columns.IndexOf("sysprd")].ToString();
                DGVSaleInv.Rows[i].Cells["colSsysid"].Value = dtInvTran.Rows[i].ItemArray[dtInvTran.Columns.IndexOf("fn_sysid")].ToString();
                DGVSaleInv.Rows[i].Cells["ColStype"].Value = dtInvTran.Rows[i].ItemArray[dtInvTran.Columns.IndexOf("stype")].ToString();
                DGVSaleInv.Rows[i].Cells["ColTaxamt"].Value = dtInvTran.Rows[i].ItemArray[dtInvTran.Columns.IndexOf("othtax")].ToString();
                DGVSaleInv.Rows[i].Cells["ColSDisc"].Value = dtInvTran.Rows[i].ItemArray[dtInvTran.Columns.IndexOf("sqper")].ToString();
                DGVSaleInv.Rows[i].Cells["ColSdamt"].Value = dtInvTran.Rows[i].ItemArray[dtInvTran.Columns.IndexOf("sqamt")].ToString();
                DGVSaleInv.Rows[i].Cells["ColTdAmt"].Value = dtInvTran.Rows[i].ItemArray[dtInvTran.Columns.IndexOf("spldisamt")].ToString();
                DGVSaleInv.Rows[i].Cells["ColUnit"].Value = dtInvTran.Rows[i].ItemArray[dtInvTran.Columns.IndexOf("unitid")].ToString();
                DGVSaleInv.Rows[i].Cells["ColBox"].Value = dtInvTran.Rows[i].ItemArray[dtInvTran.Columns.IndexOf("box")].ToString();
                DGVSaleInv.Rows[i].Cells["ColLocRec"].Value = dtInvTran.Rows[i].ItemArray[dtInvTran.Columns.IndexOf("LocRec")].ToString();
                // The stype code sets the background of the whole row: pink for 8, light goldenrod
                // yellow for 11 and white for any other value.
                if (dtInvTran.Rows[i].ItemArray[dtInvTran.Columns.IndexOf("stype")].ToString() == (8).ToString())
                {
                    DGVSaleInv.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.Pink;
                }
                else if (dtInvTran.Rows[i].ItemArray[dtInvTran.Columns.IndexOf("stype")].ToString() == (11).ToString())
                {
                    DGVSaleInv.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.LightGoldenrodYellow;

                }
                else
                {
                    DGVSaleInv.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.White;
                }
                DGVSaleInv.Rows[i].Cells["ColRateVar"].Value = dtInvTran.Rows[i].ItemArray[dtInvTran.Columns.IndexOf("RateVar")].ToString();
                DGVSaleInv.Rows[i].Cells["ColActualRt"].Value = dtInvTran.Rows[i].ItemArray[dtInvTran.Columns.IndexOf("ActualRt")].ToString();
                DGVSaleInv.Rows[i].Cells["ColTax"].Value = dtInvTran.Rows[i].ItemArray[dtInvTran.Columns.IndexOf("stkgrpName")].ToString();
                // Rt2 takes retrate and Rt1 takes ActualRt, each only when nonzero, so both
                // default to 0. RtV takes RateVar only when it is non-empty.
                decimal Rt1 = 0; decimal Rt2 = 0; int RtV = 0;
                if (Convert.ToDouble(dtInvTran.Rows[i].ItemArray[dtInvTran.Columns.IndexOf("retrate")].ToString()) != 0)
                {
                    Rt2 = Convert.ToDecimal(dtInvTran.Rows[i].ItemArray[dtInvTran.Columns.IndexOf("retrate")].ToString());
                }
                if (Convert.ToDouble(dtInvTran.Rows[i].ItemArray[dtInvTran.Columns.IndexOf("ActualRt")].ToString()) != 0)
                {
                    Rt1 = Convert.ToDecimal(dtInvTran.Rows[i].ItemArray[dtInvTran.Columns.IndexOf("ActualRt")].ToString());
                }
                if (dtInvTran.Rows[i].ItemArray[dtInvTran.Columns.IndexOf("RateVar")].ToString() != "")
                {
                    RtV = Convert.ToInt32(dtInvTran.Rows[i].ItemArray[dtInvTran.Columns.IndexOf("RateVar")].ToString());
                }

                // When the two rates match, RtV values 1 to 7 each give the rate cell a colour,
                // and any other RtV leaves its style as it was. When they differ the cell is
                // always LightSteelBlue. For example, retrate 100 with ActualRt 95 gives steel
                // blue.
                if (Rt2 == Rt1)
                {
                    if (RtV == 1)
                    {
                        DGVSaleInv.Rows[i].Cells["ColRate"].Style.BackColor = System.Drawing.Color.LightCoral;
                    }
                    else if (RtV == 2)
                    {
                        DGVSaleInv.Rows[i].Cells["ColRate"].Style.BackColor = System.Drawing.Color.LightCyan;
                    }
                    else if (RtV == 3)
                    {
                        DGVSaleInv.Rows[i].Cells["ColRate"].Style.BackColor = System.Drawing.Color.LightGoldenrodYellow;
                    }
                    else if (RtV == 4)
                    {
                        DGVSaleInv.Rows[i].Cells["ColRate"].Style.BackColor = System.Drawing.Color.LightGray;
                    }
                    else if (RtV == 5)
                    {
                        DGVSaleInv.Rows[i].Cells["ColRate"].Style.BackColor = System.Drawing.Color.LightGreen;
                    }
                    else if (RtV == 6)
                    {
                        DGVSaleInv.Rows[i].Cells["ColRate"].Style.BackColor = System.Drawing.Color.LightSalmon;
                    }
                    else if (RtV == 7)
                    {
                        DGVSaleInv.Rows[i].Cells["ColRate"].Style.BackColor = System.Drawing.Color.LightSkyBlue;
                    }
                }
                else
                {
                    DGVSaleInv.Rows[i].Cells["ColRate"].Style.BackColor = System.Drawing.Color.LightSteelBlue;
                }
                // Looks up the tax master row whose taxid matches the value just stored in
                // Coltaxid. Only the first match is used.
                DataRow[] r = GlobalDataTable.TaxDt.Select("taxid = '" + DGVSaleInv.Rows[i].Cells["Coltaxid"].Value + "'");
                if (r.Length > 0)
                {
                    // The four tax-setting cells are filled only when a match exists. With no
                    // match they keep whatever value they had.
                    DGVSaleInv.Rows[i].Cells["ColTxRt"].Value = r[0]["taxrt"].ToString();
                    DGVSaleInv.Rows[i].Cells["ColTxOnQty"].Value = r[0]["txonqty"].ToString();
                    DGVSaleInv.Rows[i].Cells["ColTxOnRt"].Value = r[0]["txonrt"].ToString();
                    DGVSaleInv.Rows[i].Cells["ColTxAftDis"].Value = r[0]["txaftdisc"].ToString();
                }
                // ColTxBfDis is the opposite of txaftdisc. A txaftdisc of "1" gives "0", and any
                // other value, or no tax match at all, gives "1".
                if (r.Length > 0 && r[0]["txaftdisc"].ToString() == (1).ToString())
                {
                    DGVSaleInv.Rows[i].Cells["ColTxBfDis"].Value = (0).ToString();
                }
                else
                {
                    DGVSaleInv.Rows[i].Cells["ColTxBfDis"].Value = (1).ToString();
                }
                DGVSaleInv.Rows[i].Cells["ColRemarks"].Value = dtInvTran.Rows[i].ItemArray[dtInvTran.Columns.IndexOf("remarks")].ToString();
                // Highlights the quantity cell of any line whose product id equals
                // GlobalClass.SendSysprd.
                if (dtInvTran.Rows[i].ItemArray[dtInvTran.Columns.IndexOf("sysprd")].ToString() == GlobalClass.SendSysprd.ToString())
                {
                    DGVSaleInv.Rows[i].Cells["ColQnty"].Style.BackColor = Color.LightGreen;
                }
            }
        }

        /// <summary>
        /// Loads the tax summary of the invoice named by locIdeGlobal for the current branch, then
        /// rebuilds the sale log table and writes it to a text file.
        /// </summary>
        private void DispInvTaxData()
        {
            // Resets SendSysprd so that later line loads no longer highlight a product's quantity
            // cell.
            GlobalClass.SendSysprd = "0";
            // Joins invtaxinfo with taxmast to get each tax's description as TaxType. Single
            // quotes in both filter values are doubled so they stay inside the SQL string
            // literals.
            string qrytax = "select  invtaxinfo.taxid,invtaxinfo.prdvalue,invtaxinfo.taxamt,invtaxinfo.mrpamt,invtaxinfo.drnote,invtaxinfo.crnote,taxmast.taxdesc as TaxType from invtaxinfo,taxmast where invtaxinfo.taxid=taxmast.taxid and  invtaxinfo.sysno='" + (locIdeGlobal ?? "").Replace("'", "''") + "' and invtaxinfo.brnid='" + ("" + GlobalClass.GlobalBrID).Replace("'", "''") + "'";
            SQLiteDataAdapter dataAdapter2 = new SQLiteDataAdapter(qrytax, con);
            // Fill adds rows to whatever dtInvTaxInfo already holds, and the loop below copies all
            // of them.
            dataAdapter2.Fill(dtInvTaxInfo);
            // The tax grid is cleared first, so Rows[i] in the loop is the row just added.
            DGV_InvTax.Rows.Clear();
            for (int i = 0; i < dtInvTaxInfo.Rows.Count; i++)
            {
                DGV_InvTax.Rows.Add(1);
                DGV_InvTax.Rows[i].Cells["CTaxid"].Value = dtInvTaxInfo.Rows[i].ItemArray[dtInvTaxInfo.Columns.IndexOf("taxid")].ToString();
                DGV_InvTax.Rows[i].Cells["ColTaxType"].Value = dtInvTaxInfo.Rows[i].ItemArray[dtInvTaxInfo.Columns.IndexOf("TaxType")].ToString();
                DGV_InvTax.Rows[i].Cells["ColPrdVal"].Value = dtInvTaxInfo.Rows[i].ItemArray[dtInvTaxInfo.Columns.IndexOf("prdvalue")].ToString();
                DGV_InvTax.Rows[i].Cells["ColTaxVal"].Value = dtInvTaxInfo.Rows[i].ItemArray[dtInvTaxInfo.Columns.IndexOf("taxamt")].ToString();
                DGV_InvTax.Rows[i].Cells["ColMRP1"].Value = dtInvTaxInfo.Rows[i].ItemArray[dtInvTaxInfo.Columns.IndexOf("mrpamt")].ToString();
                DGV_InvTax.Rows[i].Cells["ColDrNote"].Value = dtInvTaxInfo.Rows[i].ItemArray[dtInvTaxInfo.Columns.IndexOf("drnote")].ToString();
                DGV_InvTax.Rows[i].Cells["ColCrNote"].Value = dtInvTaxInfo.Rows[i].ItemArray[dtInvTaxInfo.Columns.IndexOf("crnote")].ToString();
            }
            // Both flags are reset to 0, and a fresh dtLSales is created for each load before it
            // is passed to the backup and check calls.
            flg = 0;
            flag = 0;
            dtLSales = new DataTable();
            GlobalClass.BackUpSaleTable(dtLSales);

            // CheckInvMast and CheckInvTran run on dtLSales after GlobalClass.BackUpSaleTable and
            // before the table is written out.
            CheckInvMast(dtLSales);
            CheckInvTran(dtLSales);
            // The file name is "SaleLog" followed by branch id, accounting year and sale type,
            // then ".txt". For branch 3, year 7 and SaleTypeV 1 it is SaleLog371.txt.
            GlobalClass.DtToBachUpTxtFile(dtLSales, "SaleLog".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + SaleTypeV.ToString() + ".txt".Trim());

            // Previous and Next are shown only when the SalesFind table has rows. Otherwise their
            // visibility is not changed here.
            if (QblDs.Tables["SalesFind"].Rows.Count > 0)
            {
                btnPrev.Visible = true;
                btnNext.Visible = true;
            }
            // The flag is set only after the tax grid and the log have been finished.
            DataSaleLoad = true;
        }

        /// <summary>
        /// Opens the invoice on the current row of a search grid. It reads invno, sysno and LocIde,
        /// loads through the server or local path, switches from the find panel to the entry
        /// panels, and empties the search grid.
        /// </summary>
        private void FindSaleRowDtls(DataGridViewX dgv)
        {
            try
            {
                InvnoGlobal = "";
                sysnoGlobal = (0).ToString();
                // Turning off the add-row line keeps the blank new row out of the invoice grid
                // while lines are loaded.
                DGVSaleInv.AllowUserToAddRows = false;
                int i = dgv.CurrentRow.Index;
                InvnoGlobal = dgv.Rows[dgv.CurrentRow.Index].Cells["invno"].Value.ToString();
                sysnoGlobal = dgv.Rows[dgv.CurrentRow.Index].Cells["sysno"].Value.ToString();
                locIdeGlobal = dgv.Rows[dgv.CurrentRow.Index].Cells["LocIde"].Value.ToString();
                // Copies of sysno and LocIde are kept in the "1" fields as well as the main ones.
                sysnoGlobal1 = sysnoGlobal;
                locIdeGlobal1 = locIdeGlobal;
                // An empty LocIde or "0" sends the load to DispSingleSaleInvSrv. Any other value
                // uses DispSingleSaleInvLoc. Unlike the double-click handler, this method does not
                // set GlobalClass.GlobalSrvSaleInv.
                if (locIdeGlobal == "0" || locIdeGlobal == "")
                {
                    DispSingleSaleInvSrv();
                }
                else
                {
                    DispSingleSaleInvLoc();
                }
                panelgrid.Visible = true;
                paneltop.Visible = true;
                panelend.Visible = true;
                PanelFind.Visible = false;
                // The search grid is unbound before Rows.Clear.
                dgv.DataSource = null;
                dgv.Rows.Clear();
                // With SaleTypeV 2 and a non-empty invoice number, the grid is made read-only and
                // the three panels are disabled. Otherwise everything can be edited.
                if (SaleTypeV == 2 && InvnoGlobal != "")
                {
                    DGVSaleInv.ReadOnly = true;
                    panelgrid.Enabled = false;
                    paneltop.Enabled = false;
                    panelend.Enabled = false;
                }
                else
                {
                    DGVSaleInv.ReadOnly = false;
                    panelgrid.Enabled = true;
                    paneltop.Enabled = true;
                    panelend.Enabled = true;
                }
                BtnVisible();
            }
            catch (Exception ex)
            {
                // Any failure, such as no current row or an empty invno, sysno or LocIde cell, is
                // shown as the full exception text and stops the steps after it.
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Double-clicking the header row passes dgvsale and ColSelect to GlobalClass.AllCheck.
        /// Double-clicking any cell of a data row other than its ColSelect cell opens that row's
        /// invoice.
        /// </summary>
        private void dgvsale_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1)
            {
                GlobalClass.AllCheck(dgvsale, "ColSelect");
            }
            else if (dgvsale.CurrentCell != dgvsale.Rows[e.RowIndex].Cells["ColSelect"])
            {
                InvnoGlobal = "";
                sysnoGlobal = (0).ToString();
                DGVSaleInv.AllowUserToAddRows = false;
                // CurRowIndex keeps the clicked row's index for use outside this handler.
                CurRowIndex = e.RowIndex;
                InvnoGlobal = dgvsale.Rows[CurRowIndex].Cells["invno"].Value.ToString();
                sysnoGlobal = dgvsale.Rows[CurRowIndex].Cells["sysno"].Value.ToString();
                locIdeGlobal = dgvsale.Rows[CurRowIndex].Cells["LocIde"].Value.ToString();
                sysnoGlobal1 = sysnoGlobal;
                locIdeGlobal1 = locIdeGlobal;
                // The same empty-or-"0" LocIde rule as in FindSaleRowDtls picks the loader. Here
                // GlobalClass.GlobalSrvSaleInv also records which path was taken.
                if (locIdeGlobal == "0" || locIdeGlobal == "")
                {
                    GlobalClass.GlobalSrvSaleInv = true;
                    DispSingleSaleInvSrv();
                }
                else
                {
                    GlobalClass.GlobalSrvSaleInv = false;
                    DispSingleSaleInvLoc();
                }
                // This lock test checks that locIdeGlobal is non-empty, whereas FindSaleRowDtls
                // checks InvnoGlobal.
                if (SaleTypeV == 2 && locIdeGlobal != "")
                {
                    DGVSaleInv.ReadOnly = true;
                    panelgrid.Enabled = false;
                    paneltop.Enabled = false;
                    panelend.Enabled = false;
                }
                else
                {
                    DGVSaleInv.ReadOnly = false;
                    panelgrid.Enabled = true;
                    paneltop.Enabled = true;
                    panelend.Enabled = true;
                }
                panelgrid.Visible = true;
                panelend.Visible = true;
                PanelFind.Visible = false;
                paneltop.Visible = true;
                BtnVisible();
            }
            // These last steps run on every double-click, including the header row and the
            // ColSelect cell. They clear SaleBill, move focus to cmbcrd, pass the invoice and
            // current dates to UserSecurity, and keep the product name column read-only.
            QblDs.Tables["SaleBill"].Rows.Clear();
            cmbcrd.Focus();
            UserSecurity(txtInvDt.Value, txtCurDt.Value);
            DGVSaleInv.Columns["ColPrdName"].ReadOnly = true;
        }

        /// <summary>
        /// Clears GlobStr and gbstr and hides the party panel only when the party name is emptied.
        /// Any other text leaves them unchanged.
        /// </summary>
        private void txtPartyName_TextChanged(object sender, EventArgs e)
        {
            if (txtPartyName.Text == "")
            {
                GlobStr = "";
                gbstr = "";
                PanelParty.Visible = false;
            }
        }

        /// <summary>
        /// Passes the key press of the total box, together with btnsave, to GlobalClass.navi.
        /// </summary>
        private void txttot_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, btnsave);
        }

        /// <summary>
        /// Renumbers ColSlno to 1 through n by row position each time a row is entered, so the
        /// numbers stay in sequence after rows are added or removed. Any exception is swallowed,
        /// and numbering stops at the row where it happened.
        /// </summary>
        private void DGVSaleInv_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                for (int i = 0; i < DGVSaleInv.Rows.Count; i++)
                {
                    DGVSaleInv.Rows[i].Cells["ColSlno"].Value = (i + 1);
                }
            }
            catch { }
        }
    }
}
