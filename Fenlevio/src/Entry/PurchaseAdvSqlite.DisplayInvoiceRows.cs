/*
 * Loads one saved purchase invoice, identified by sysnoGlobal and the current branch, and shows it
 * on the form. DispSinglePurInv runs the three queries and fills the shared tables dtInvMast,
 * dtInvTran and dtInvTaxInfo. It then uses Invoke to run the display methods on the form's UI
 * thread, in order: master fields, item rows, then tax summary. DispInvTranData rebuilds the
 * purchase grid row by row, adding tax flags, row colours and a margin figure. DispInvTaxInfoData
 * fills the tax grid and resets the form's entry flags.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Drawing;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;
using System.Linq;


namespace Fenlevio.Entry
{
    public partial class PurchaseAdvSqlite : Form
    {
        #region Local Variable Declaration
        #endregion

        #region Row To Grid

        /// <summary>
        /// Clears DGV_Purchase and adds one grid row for each dtInvTran row, so grid row i always
        /// matches table row i. Numeric columns are parsed from their string form, so a null or
        /// non-numeric value in those columns throws a FormatException.
        /// </summary>
        private void DispInvTranData()
        {
            // Running total of MRP × quantity, summed only over rows whose stype is "9".
            double pTot = 0;
            DGV_Purchase.Rows.Clear();
            for (int i = 0; i < dtInvTran.Rows.Count; i++)
            {
                DGV_Purchase.Rows.Add(1);
                // Leaves the shared index field on the row being filled; after the loop it holds
                // the last row's position.
                index = i;
                DGV_Purchase.Rows[i].Cells["ColMatch"].Value = "";
                DGV_Purchase.Rows[i].Cells["Columnhsncode"].Value = dtInvTran.Rows[i]["hsncode"].ToString();
                DGV_Purchase.Rows[i].Cells["Columnstkgrpid"].Value = dtInvTran.Rows[i]["stkgrpid"].ToString();

                DGV_Purchase.Rows[i].Cells["ColumnSysprd"].Value = dtInvTran.Rows[i]["sysprd"].ToString();
                DGV_Purchase.Rows[i].Cells["ColumnSlNo"].Value = dtInvTran.Rows[i]["slno"].ToString();
                DGV_Purchase.Rows[i].Cells["ColumnPrdName"].Value = dtInvTran.Rows[i]["prdname"].ToString();
                DGV_Purchase.Rows[i].Cells["ColumnPrdCode"].Value = dtInvTran.Rows[i]["prdbarcd"].ToString();
                DGV_Purchase.Rows[i].Cells["ColumnType"].Value = GlobalClass.RetriveText(dtInvTran.Rows[i]["batchno"].ToString());
                DGV_Purchase.Rows[i].Cells["ColumnPRate"].Value = Convert.ToDouble(dtInvTran.Rows[i]["prate"].ToString());
                DGV_Purchase.Rows[i].Cells["ColumnMRP"].Value = Convert.ToDouble(dtInvTran.Rows[i]["mrp"].ToString());
                DGV_Purchase.Rows[i].Cells["ColumnReRate"].Value = Convert.ToDouble(dtInvTran.Rows[i]["retrate"].ToString());
                DGV_Purchase.Rows[i].Cells["ColumnStkRate"].Value = Convert.ToDouble(dtInvTran.Rows[i]["stkrate"].ToString());
                DGV_Purchase.Rows[i].Cells["ColumnTrRate"].Value = Convert.ToDouble(dtInvTran.Rows[i]["trnrate"].ToString());
                DGV_Purchase.Rows[i].Cells["ColSpldisamt"].Value = dtInvTran.Rows[i]["Spldisamt"].ToString();
                DGV_Purchase.Rows[i].Cells["ColumnTaxid"].Value = dtInvTran.Rows[i]["taxid"].ToString();
                DGV_Purchase.Rows[i].Cells["ColumnSize"].Value = dtInvTran.Rows[i]["expmnth"].ToString();
                // Looks up the row's tax id in the global tax table. If nothing matches, the
                // tax-rate, tax-flag and tax-amount cells stay empty for this row.
                DataRow[] dr = GlobalDataTable.TaxDt.Select("taxid = '" + dtInvTran.Rows[i]["taxid"].ToString() + "'");
                if (dr.Length > 0)
                {
                    DGV_Purchase.Rows[i].Cells["ColTxRt"].Value = dr[0]["taxrt"].ToString();
                    DGV_Purchase.Rows[i].Cells["ColTxOnQty"].Value = dr[0]["txonqty"].ToString();
                    DGV_Purchase.Rows[i].Cells["ColTxOnRt"].Value = dr[0]["txonrt"].ToString();
                    DGV_Purchase.Rows[i].Cells["ColTxAftDis"].Value = dr[0]["txaftdisc"].ToString();


                    DGV_Purchase.Rows[i].Cells["ColTxAftDis"].Value = dr[0]["txaftdisc"].ToString();

                    // Follows the tax's txsysid to its ledger row in FnameAlldt to decide whether
                    // it is the sales-tax ledger.
                    dr = FnameAlldt.Select("fn_sysid = '" + dr[0]["txsysid"].ToString() + "'");
                    if (dr.Length > 0 && dr[0]["fname"].ToString().Trim() == "SALES TAX/VAT")
                    {
                        // The flag is "1" only when the ledger name, trimmed, is exactly "SALES
                        // TAX/VAT". Both branches compute the same tax amount, as the sum of
                        // taxsuf, saltax and othtax (the CGST, SGST and IGST columns below). For
                        // example, 9 + 9 + 0 gives 18.
                        DGV_Purchase.Rows[i].Cells["ColIsSaleTax"].Value = 1.ToString();
                        DGV_Purchase.Rows[i].Cells["ColumnTaxAmt"].Value = Convert.ToDecimal(dtInvTran.Rows[i]["taxsuf"].ToString()) + Convert.ToDecimal(dtInvTran.Rows[i]["saltax"].ToString()) + Convert.ToDecimal(dtInvTran.Rows[i]["othtax"].ToString());
                    }
                    else
                    {
                        DGV_Purchase.Rows[i].Cells["ColIsSaleTax"].Value = 0.ToString();
                        DGV_Purchase.Rows[i].Cells["ColumnTaxAmt"].Value = Convert.ToDecimal(dtInvTran.Rows[i]["taxsuf"].ToString()) + Convert.ToDecimal(dtInvTran.Rows[i]["saltax"].ToString()) + Convert.ToDecimal(dtInvTran.Rows[i]["othtax"].ToString());
                    }
                }

                DGV_Purchase.Rows[i].Cells["ColumnCgst"].Value = dtInvTran.Rows[i]["taxsuf"].ToString();
                DGV_Purchase.Rows[i].Cells["ColumnSgst"].Value = dtInvTran.Rows[i]["saltax"].ToString();
                DGV_Purchase.Rows[i].Cells["ColumnIgst"].Value = dtInvTran.Rows[i]["othtax"].ToString();
                DGV_Purchase.Rows[i].Cells["ColumnCess"].Value = dtInvTran.Rows[i]["edcess"].ToString();
                DGV_Purchase.Rows[i].Cells["ColumnQnty"].Value = Convert.ToDouble(dtInvTran.Rows[i]["qty"].ToString());
                DGV_Purchase.Rows[i].Cells["ColumnFree"].Value = Convert.ToDouble(dtInvTran.Rows[i]["free"].ToString());
                DGV_Purchase.Rows[i].Cells["ColumnTotalQnty"].Value = Convert.ToDouble(dtInvTran.Rows[i]["tqty"].ToString());
                DGV_Purchase.Rows[i].Cells["colShq"].Value = Convert.ToDouble(dtInvTran.Rows[i]["shq"].ToString());
                DGV_Purchase.Rows[i].Cells["colShF"].Value = Convert.ToDouble(dtInvTran.Rows[i]["shf"].ToString());
                DGV_Purchase.Rows[i].Cells["ColumnDiscp"].Value = Convert.ToDouble(dtInvTran.Rows[i]["disper"].ToString());
                DGV_Purchase.Rows[i].Cells["ColumnSDisc"].Value = Convert.ToDouble(dtInvTran.Rows[i]["saldis"].ToString());
                DGV_Purchase.Rows[i].Cells["ColumnDiscAmt"].Value = Convert.ToDouble(dtInvTran.Rows[i]["disamnt"].ToString());
                DGV_Purchase.Rows[i].Cells["ColumnTotal"].Value = Convert.ToDouble(dtInvTran.Rows[i]["amt"].ToString());
                DGV_Purchase.Rows[i].Cells["ColumnNetAmt"].Value = Convert.ToDouble(dtInvTran.Rows[i]["rq"].ToString());
                DGV_Purchase.Rows[i].Cells["ColumnBatchId"].Value = dtInvTran.Rows[i]["batchid"].ToString();
                DGV_Purchase.Rows[i].Cells["ColumnTaxType"].Value = dtInvTran.Rows[i]["taxdesc"].ToString().Trim();
                DGV_Purchase.Rows[i].Cells["ColumnSysno"].Value = dtInvTran.Rows[i]["sysno"].ToString();
                DGV_Purchase.Rows[i].Cells["ColumnChladjsysid"].Value = dtInvTran.Rows[i]["chladjsysid"].ToString();
                DGV_Purchase.Rows[i].Cells["ColumnTotalQnty"].Value = dtInvTran.Rows[i]["tqty"].ToString();
                DGV_Purchase.Rows[i].Cells["ColumnId"].Value = dtInvTran.Rows[i]["sysrec"].ToString();
                DGV_Purchase.Rows[i].Cells["ColPSys"].Value = dtInvTran.Rows[i]["fn_sysid"].ToString();
                DGV_Purchase.Rows[i].Cells["ColSType"].Value = dtInvTran.Rows[i]["stype"].ToString();
                DGV_Purchase.Rows[i].Cells["ColUnit"].Value = dtInvTran.Rows[i]["UnitId"].ToString();
                // Colours the row by its stype: "4" pale red, "9" light green, "6" white. Any
                // other value keeps the grid's default row colour.
                if (dtInvTran.Rows[i]["stype"].ToString() == 4.ToString())
                {
                    DGV_Purchase.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(255, 192, 192);
                }
                else if (dtInvTran.Rows[i]["stype"].ToString() == "9")
                {
                    DGV_Purchase.Rows[i].DefaultCellStyle.BackColor = Color.LightGreen;
                }
                else if (dtInvTran.Rows[i]["stype"].ToString() == 6.ToString())
                {
                    DGV_Purchase.Rows[i].DefaultCellStyle.BackColor = Color.White;
                }
                DGV_Purchase.Rows[i].Cells["ColPrdPack"].Value = dtInvTran.Rows[i]["prdpack"].ToString();
                DGV_Purchase.Rows[i].Cells["ColumnExDt"].Value = dtInvTran.Rows[i]["expmnth"].ToString();
                DGV_Purchase.Rows[i].Cells["ColumnSize"].Value = dtInvTran.Rows[i]["Size"].ToString();

                DGV_Purchase.Rows[i].Cells["ColumnMark"].Value = dtInvTran.Rows[i]["remarks"].ToString();
                DGV_Purchase.Rows[i].Cells["ColumnNB"].Value = Convert.ToInt32(dtInvTran.Rows[i]["sqper"].ToString());
                DGV_Purchase.Rows[i].Cells["ColumnRate1"].Value = Convert.ToDouble(dtInvTran.Rows[i]["rate1"].ToString());
                DGV_Purchase.Rows[i].Cells["ColumnRate2"].Value = Convert.ToDouble(dtInvTran.Rows[i]["rate2"].ToString());
                DGV_Purchase.Rows[i].Cells["ColumnRate3"].Value = Convert.ToDouble(dtInvTran.Rows[i]["rate3"].ToString());
                // Highlights the quantity cell of the product named in GlobalClass.SendSysprd.
                // Because that value is reset to "0" after the loop, the highlight applies only to
                // this one load.
                if (dtInvTran.Rows[i]["sysprd"].ToString() == GlobalClass.SendSysprd.ToString())
                {
                    DGV_Purchase.Rows[i].Cells["ColumnQnty"].Style.BackColor = Color.LightGreen;
                }
                if (DGV_Purchase.Rows[i].Cells["ColumnTaxAmt"].Value == null || DGV_Purchase.Rows[i].Cells["ColumnTaxAmt"].Value.ToString() == "0.00")
                {
                }
                if (DGV_Purchase.Rows[i].Cells["ColSType"].Value != null && DGV_Purchase.Rows[i].Cells["ColSType"].Value.ToString() == "9")
                {
                    pTot += Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnMRP"].Value) * Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnQnty"].Value);
                }
                // Margin is the percentage of MRP left after the unit cost, where unit cost is the
                // line amount divided by paid plus free quantity. For example, MRP 100, amount
                // 800, qty 8 and free 2 give a unit cost of 80 and a margin of 20. A zero quantity
                // or a zero MRP skips the calculation, because decimal division by zero would
                // throw, and the margin cell is left empty.
                if (DGV_Purchase.Rows.Count > 0)
                {
                    decimal mrp = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnMrp"].Value);
                    decimal amnt = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnTotal"].Value);
                    decimal qty = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnQnty"].Value) + Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnFree"].Value);
                    if (qty != 0 && mrp != 0)
                    {
                        decimal marjin = 100 * ((mrp - (amnt / qty)) / mrp);
                        DGV_Purchase.Rows[i].Cells["ColumnMargin"].Value = marjin;
                    }
                }

            }

            // Clears the highlight request so the next load does not repeat it.
            GlobalClass.SendSysprd = "0";

        }

        /// <summary>
        /// Appends one empty row to the purchase grid.
        /// </summary>
        private void DGV_PurchaseAddRow()
        {
            DGV_Purchase.Rows.Add(1);

        }

        /// <summary>
        /// Rebuilds DGV_InvTax from dtInvTaxInfo, one grid row per table row, copying every value
        /// as a string. It also stops the purchase grid from showing a user-added blank row.
        /// </summary>
        private void DispInvTaxInfoData()
        {
            DGV_InvTax.Rows.Clear();
            for (int i = 0; i < dtInvTaxInfo.Rows.Count; i++)
            {
                DGV_InvTax.Rows.Add(1);
                DGV_InvTax.Rows[i].Cells["CTaxid"].Value = dtInvTaxInfo.Rows[i]["taxid"].ToString();
                DGV_InvTax.Rows[i].Cells["ColTaxType"].Value = dtInvTaxInfo.Rows[i]["TaxType"].ToString().Trim();
                DGV_InvTax.Rows[i].Cells["ColPrdVal"].Value = dtInvTaxInfo.Rows[i]["prdvalue"].ToString();
                DGV_InvTax.Rows[i].Cells["ColTaxVal"].Value = dtInvTaxInfo.Rows[i]["taxamt"].ToString();
                DGV_InvTax.Rows[i].Cells["ColDiscAmt"].Value = dtInvTaxInfo.Rows[i]["mrpamt"].ToString();
                DGV_InvTax.Rows[i].Cells["ColDrNote"].Value = dtInvTaxInfo.Rows[i]["drnote"].ToString();
                DGV_InvTax.Rows[i].Cells["ColCrNote"].Value = dtInvTaxInfo.Rows[i]["crnote"].ToString();
                DGV_InvTax.Rows[i].Cells["ColCgst"].Value = dtInvTaxInfo.Rows[i]["Cgst"].ToString();
                DGV_InvTax.Rows[i].Cells["ColSgst"].Value = dtInvTaxInfo.Rows[i]["Sgst"].ToString();
                DGV_InvTax.Rows[i].Cells["ColIgst"].Value = dtInvTaxInfo.Rows[i]["Igst"].ToString();
                DGV_InvTax.Rows[i].Cells["ColCess"].Value = dtInvTaxInfo.Rows[i]["Cess"].ToString();
            }
            DGV_Purchase.AllowUserToAddRows = false;
            // The discount percentage comes from the first master row. If no master row was
            // loaded, txtDiscp keeps its current value.
            if (dtInvMast.Rows.Count > 0)
            {
                txtDiscp.Value = Convert.ToDouble(dtInvMast.Rows[0]["discper"].ToString());
            }
            PanelDrNote.SendToBack();
            // Resets flg, flag and GetInvTx to their idle values once the invoice has been
            // displayed.
            flg = 0;
            flag = 0;
            GetInvTx = false;
        }
        #endregion

        #region Display Single Invoice Data from Table
        /// <summary>
        /// Must run after sysnoGlobal is set. Each display step goes through Invoke, so the grids
        /// are filled on the UI thread and in a fixed order: master, items, tax.
        /// </summary>
        private void DispSinglePurInv()
        {
            SqlDataAdapter dtaTemp; string sqlQry; string Qry;
            // Dates come back as dd/mm/yyyy text (SQL Server style 103). A null invamt becomes 0,
            // and nocase is rounded to a whole number.
            dtInvMast = GlobalClass.QueryToDt("select sys,convert(nvarchar(10),rcvdt,103) as rcvdt,invno,convert(nvarchar(10),invdt,103) as invdt,convert(nvarchar(10),duedt,103) as duedt,invform,cacr,vctype,fn_sysid,name,addr1,addr2,town,mobile,tin,licno,case when invamt is null then 0 else invamt end as invamt,crid,crnote,cramt,drid,drnote,dramt,acyear,discper,convert(nvarchar(10),usrdt,103) as usrdt,CAST(round(nocase, 0) AS DECIMAL(5,0)) as nocase,lrno,waybilno,tranid,tranname,transamt,convert(nvarchar(10),Lrdt,103) as Lrdt,drvname,puramt" +
                " from invmaster where brnid='" + GlobalClass.GlobalBrID + "' and sysno='" + sysnoGlobal + "'");

            UserSecurity(txtReceDt.Value, System.DateTime.Now);
            // Inner joins invtran to batchinfo, stockinfo and taxmast, so an item line with no
            // matching batch, product or tax row is left out. The result is ordered by slno, which
            // sets the grid's row order.
            Qry = "select invtran.hsncode,invtran.stkgrpid,invtran.taxsuf,invtran.saltax,invtran.othtax,invtran.edcess,invtran.Spldisamt,invtran.rq,"
                + "invtran.sysrec,invtran.sysno,invtran.chladjsysid,invtran.batchid,invtran.batchno,invtran.qty,invtran.free,invtran.tqty,invtran.shq,invtran.shf,invtran.retrate,"
                + "invtran.prate,invtran.stkrate,invtran.trnrate,invtran.mrp,invtran.disper,batchinfo.saldis,invtran.disamnt,invtran.amt,"
                + "invtran.taxid,stockinfo.prdname,stockinfo.unqbarcd,batchinfo.prdbarcd,stockinfo.sysprd,taxmast.taxdesc,"
                + "invtran.fn_sysid,invtran.saltax,invtran.slno,invtran.stype,stockinfo.prdpack,invtran.expmnth,"
                + "invtran.size,invtran.remarks,CAST(invtran.sqper AS INTEGER) as sqper,invtran.rate1,invtran.rate2,invtran.rate3,invtran.UnitId from "
                + "invtran, batchinfo,stockinfo,taxmast where "
                + "invtran.taxid=taxmast.taxid and  batchinfo.batchid=invtran.batchid and stockinfo.sysprd=batchinfo.sysprd and "
                + "invtran.sysno='" + sysnoGlobal + "' and invtran.sysno <> 0 order by invtran.slno";
            dtInvTran = GlobalClass.QueryToDt(Qry);
            // Keeps the item query text in a global for use elsewhere.
            GlobalClass.GlobalQry = Qry;
            // The master display runs before the item display, and both run before the tax query
            // below.
            this.Invoke(new MyDelegate(DispInvMastData));
            this.Invoke(new MyDelegate(DispInvTranData));

            // This query is parameterized and runs on the SQL Server connection held by
            // GlobalClassSqlSev. It joins taxmast to get the tax description as TaxType.
            sqlQry = "select invtaxinfo.taxid,invtaxinfo.prdvalue,invtaxinfo.taxamt,invtaxinfo.mrpamt,"
                + "invtaxinfo.drnote,invtaxinfo.crnote,taxmast.taxdesc as TaxType,invtaxinfo.Cgst,invtaxinfo.Sgst,invtaxinfo.Igst,invtaxinfo.Cess "
                + "from "
                + "invtaxinfo,taxmast where invtaxinfo.taxid=taxmast.taxid and  "
                + "invtaxinfo.sysno=@sysno and invtaxinfo.brnid=@brnid";
            dtaTemp = new SqlDataAdapter(sqlQry, GlobalClassSqlSev.Sqlcon);
            dtaTemp.SelectCommand.Parameters.AddWithValue("@sysno", sysnoGlobal.ToString());
            dtaTemp.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
            // CommandTimeout is in seconds, so this allows up to 6000 seconds for the query.
            dtaTemp.SelectCommand.CommandTimeout = 6000;
            // Emptying the table first stops Fill from adding this invoice's tax rows on top of
            // rows from an earlier load.
            dtInvTaxInfo.Rows.Clear();
            dtaTemp.Fill(dtInvTaxInfo);

            this.Invoke(new MyDelegate(DispInvTaxInfoData));
            // The progress form is closed only when GlobalClass.SendVcType is 0; for any other
            // value it stays open.
            if (GlobalClass.SendVcType == 0)
            {
                this.Invoke(new MyDelegate(ProgFrmClose));
            }


        }
        #endregion
    }
}
