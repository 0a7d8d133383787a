/*
 * Reloads a saved invoice into the form by its sysno. It makes three queries, one after another:
 * the invmaster header, the invtran lines (joined to batchinfo, stockinfo and taxmast) and the
 * invtaxinfo per-tax summary. Each result goes into the shared dtInvMast, dtInvTran and
 * dtInvTaxInfo tables, and a Disp method copies that table into the controls: the header, then
 * DGV_Purchase, then DGV_InvTax. Both loaders set flag to 1 first, and DispInvTaxInfoData sets it
 * back to 0 at the end, together with flg and GetInvTx. DispInvTranData reads
 * GlobalClass.SendSysprd and then resets it to "0".
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Fenlevio.Entry
{
    public partial class PurchaseToSale : Form
    {
        #region Member



        #endregion

        private void DispInvTranData()
        {
            // Sums MRP × Qty over the rows whose stype is "9". For example, MRP 50 with Qty 4 adds
            // 200.
            double OneMRPBillAmt = 0;
            // Clearing first makes a reload replace the rows instead of appending to them.
            DGV_Purchase.Rows.Clear();
            for (int i = 0; i < dtInvTran.Rows.Count; i++)
            {
                // Rows.Add puts the new row above any uncommitted new-row placeholder, so Rows[i]
                // still refers to the row just added.
                DGV_Purchase.Rows.Add(1);
                // Leaves the form's index field at the last loaded row (Count − 1); it stays
                // unchanged when dtInvTran is empty.
                index = i;
                DGV_Purchase.Rows[i].Cells["ColMatch"].Value = "";
                DGV_Purchase.Rows[i].Cells["Columnhsncode"].Value = dtInvTran.Rows[i]["hsncode"].ToString();
                DGV_Purchase.Rows[i].Cells["Columnstkgrpid"].Value = dtInvTran.Rows[i]["stkgrpid"].ToString();
                DGV_Purchase.Rows[i].Cells["ColumnSysprd"].Value = dtInvTran.Rows[i]["sysprd"].ToString();
                DGV_Purchase.Rows[i].Cells["ColumnSlNo"].Value = dtInvTran.Rows[i]["slno"].ToString();
                DGV_Purchase.Rows[i].Cells["ColumnPrdName"].Value = dtInvTran.Rows[i]["prdname"].ToString();
                DGV_Purchase.Rows[i].Cells["ColumnPrdCode"].Value = dtInvTran.Rows[i]["prdbarcd"].ToString();
                // Only the Type cell takes its value through GlobalClass.RetriveText; the other
                // text cells take the raw field string.
                DGV_Purchase.Rows[i].Cells["ColumnType"].Value = GlobalClass.RetriveText(dtInvTran.Rows[i]["batchno"].ToString());
                DGV_Purchase.Rows[i].Cells["ColumnPRate"].Value = Convert.ToDouble(dtInvTran.Rows[i]["prate"].ToString());
                DGV_Purchase.Rows[i].Cells["ColumnMRP"].Value = Convert.ToDouble(dtInvTran.Rows[i]["mrp"].ToString());
                DGV_Purchase.Rows[i].Cells["ColumnReRate"].Value = Convert.ToDouble(dtInvTran.Rows[i]["retrate"].ToString());
                DGV_Purchase.Rows[i].Cells["ColumnStkRate"].Value = Convert.ToDouble(dtInvTran.Rows[i]["stkrate"].ToString());
                DGV_Purchase.Rows[i].Cells["ColumnTrRate"].Value = Convert.ToDouble(dtInvTran.Rows[i]["trnrate"].ToString());
                // Special discount is stored as text, while the neighbouring rate cells are
                // converted to double.
                DGV_Purchase.Rows[i].Cells["ColSpldisamt"].Value = dtInvTran.Rows[i]["Spldisamt"].ToString();

                DGV_Purchase.Rows[i].Cells["ColumnTaxid"].Value = dtInvTran.Rows[i]["taxid"].ToString();
                // Looks up the line's tax in GlobalDataTable.TaxDt by quoting the taxid string
                // into the filter. With no match, ColTxRt, ColTxOnQty, ColTxOnRt, ColTxAftDis,
                // ColIsSaleTax and ColumnTaxAmt all stay empty for that row.
                DataRow[] TaxRow = GlobalDataTable.TaxDt.Select("taxid = '" + dtInvTran.Rows[i]["taxid"].ToString() + "'");
                if (TaxRow.Length > 0)
                {
                    DGV_Purchase.Rows[i].Cells["ColTxRt"].Value = TaxRow[0]["taxrt"].ToString();
                    DGV_Purchase.Rows[i].Cells["ColTxOnQty"].Value = TaxRow[0]["txonqty"].ToString();
                    DGV_Purchase.Rows[i].Cells["ColTxOnRt"].Value = TaxRow[0]["txonrt"].ToString();
                    DGV_Purchase.Rows[i].Cells["ColTxAftDis"].Value = TaxRow[0]["txaftdisc"].ToString();
                    DGV_Purchase.Rows[i].Cells["ColTxAftDis"].Value = TaxRow[0]["txaftdisc"].ToString();
                    //Find whether the tax is a sales tax from the ledger of the tax
                    DataRow[] Rt11 = FnameAlldt.Select("fn_sysid = '" + TaxRow[0]["txsysid"].ToString() + "'");
                    // The tax counts as a sales tax only when its ledger's fname, trimmed, equals
                    // "SALES TAX/VAT". Both branches compute TaxAmt the same way, as taxsuf +
                    // saltax + othtax (for example 9 + 9 + 0 = 18, with edcess not included). They
                    // differ only in the ColIsSaleTax flag, "1" or "0".
                    if (Rt11.Length > 0 && Rt11[0]["fname"].ToString().Trim() == "SALES TAX/VAT")
                    {
                        DGV_Purchase.Rows[i].Cells["ColIsSaleTax"].Value = 1.ToString();
                        DGV_Purchase.Rows[i].Cells["ColumnTaxAmt"].Value = Convert.ToDecimal(dtInvTran.Rows[i]["taxsuf"].ToString()) +
                                                                         Convert.ToDecimal(dtInvTran.Rows[i]["saltax"].ToString()) +
                                                                         Convert.ToDecimal(dtInvTran.Rows[i]["othtax"].ToString());
                    }
                    else
                    {
                        DGV_Purchase.Rows[i].Cells["ColIsSaleTax"].Value = 0.ToString();
                        DGV_Purchase.Rows[i].Cells["ColumnTaxAmt"].Value = Convert.ToDecimal(dtInvTran.Rows[i]["taxsuf"].ToString()) +
                                                                         Convert.ToDecimal(dtInvTran.Rows[i]["saltax"].ToString()) +
                                                                         Convert.ToDecimal(dtInvTran.Rows[i]["othtax"].ToString());
                    }

                }
                // CGST, SGST, IGST and CESS take the raw strings of taxsuf, saltax, othtax and
                // edcess, which are the same fields summed into TaxAmt above.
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
                // Total comes from the amt field and Net Amt from rq; the margin below divides
                // Total, not Net Amt.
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
                // Colours the row by stype: "4" pink (255,192,192), "9" light green, "6" white.
                // Any other stype keeps the grid's default style.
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
                // sqper is already cast to an integer in the query; the NB column accepts only
                // values from −999999 to 999999.
                DGV_Purchase.Rows[i].Cells["ColumnNB"].Value = Convert.ToInt32(dtInvTran.Rows[i]["sqper"].ToString());
                DGV_Purchase.Rows[i].Cells["ColumnRate1"].Value = Convert.ToDouble(dtInvTran.Rows[i]["rate1"].ToString());
                DGV_Purchase.Rows[i].Cells["ColumnRate2"].Value = Convert.ToDouble(dtInvTran.Rows[i]["rate2"].ToString());
                DGV_Purchase.Rows[i].Cells["ColumnRate3"].Value = Convert.ToDouble(dtInvTran.Rows[i]["rate3"].ToString());
                // Highlights the Qty cell of the row whose sysprd matches GlobalClass.SendSysprd,
                // which the caller sets before loading.
                if (dtInvTran.Rows[i]["sysprd"].ToString() == GlobalClass.SendSysprd.ToString())
                {
                    DGV_Purchase.Rows[i].Cells["ColumnQnty"].Style.BackColor = Color.LightGreen;
                }
                // Reads the stype back from the cell just written rather than from dtInvTran.
                if (DGV_Purchase.Rows[i].Cells["ColSType"].Value != null)
                {
                    if (DGV_Purchase.Rows[i].Cells["ColSType"].Value.ToString() == "9")
                    {
                        OneMRPBillAmt = OneMRPBillAmt + (Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnMRP"].Value) * (Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnQnty"].Value)));
                    }
                }
                // This check is always true here, because a row was added at the top of this
                // iteration.
                if (DGV_Purchase.Rows.Count > 0)
                {
                    decimal txtMrp = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnMrp"].Value);
                    decimal txtRate = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnTotal"].Value);
                    decimal txtQty2 = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnQnty"].Value) + Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnFree"].Value);
                    // Margin% = 100 × (MRP − Total / (Qty + Free)) / MRP. For example, MRP 100,
                    // Total 400, Qty 4 and Free 1 give a unit cost of 80 and a margin of 20. The
                    // guard skips a zero divisor, and those rows leave Margin empty.
                    if (txtQty2 != 0 && txtMrp != 0)
                    {
                        decimal x = (100 * ((txtMrp - (txtRate / txtQty2)) / txtMrp));
                        DGV_Purchase.Rows[i].Cells["ColumnMargin"].Value = x;
                    }
                }
            }
            // Resetting after the loop makes the SendSysprd highlight apply to this one load only.
            GlobalClass.SendSysprd = "0";
        }

        /// <summary>
        /// Fills DGV_InvTax from dtInvTaxInfo, then finishes the load by locking new rows and
        /// resetting the load flags.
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
                // The Disc.Amt column shows the summary's mrpamt field.
                DGV_InvTax.Rows[i].Cells["ColDiscAmt"].Value = dtInvTaxInfo.Rows[i]["mrpamt"].ToString();
                DGV_InvTax.Rows[i].Cells["ColDrNote"].Value = dtInvTaxInfo.Rows[i]["drnote"].ToString();
                DGV_InvTax.Rows[i].Cells["ColCrNote"].Value = dtInvTaxInfo.Rows[i]["crnote"].ToString();
                DGV_InvTax.Rows[i].Cells["ColCgst"].Value = dtInvTaxInfo.Rows[i]["Cgst"].ToString();
                DGV_InvTax.Rows[i].Cells["ColSgst"].Value = dtInvTaxInfo.Rows[i]["Sgst"].ToString();
                DGV_InvTax.Rows[i].Cells["ColIgst"].Value = dtInvTaxInfo.Rows[i]["Igst"].ToString();
                DGV_InvTax.Rows[i].Cells["ColCess"].Value = dtInvTaxInfo.Rows[i]["Cess"].ToString();
            }
            // After loading, the user can no longer add blank lines to the purchase grid.
            DGV_Purchase.AllowUserToAddRows = false;
            // The discount percent comes from the first header row. With no header row, txtDiscp
            // keeps its previous value.
            if (dtInvMast.Rows.Count > 0)
            {
                txtDiscp.Value = Convert.ToDouble(dtInvMast.Rows[0]["discper"].ToString());
            }
            // Puts the tax panel behind the other controls on the form.
            PanelDrNote.SendToBack();
            // Sets back to 0 the flag that both loaders set to 1, and clears flg and GetInvTx,
            // once all three tables are displayed.
            flg = 0;
            flag = 0;
            GetInvTx = false;
        }


        /// <summary>
        /// Loads the invoice named by the form's sysnoGlobal field for branch
        /// GlobalClass.GlobalBrID. The header dates use SQL style 103 (dd/mm/yyyy), a null invamt
        /// becomes 0, and nocase is rounded to a whole number.
        /// </summary>
        public void DispSinglePurchase()
        {
            // Shows GlobalClass.SendVcType in a message box, which blocks until it is dismissed,
            // before any data loads.
            MessageBox.Show(GlobalClass.SendVcType.ToString());
            flag = 1;
            string Filt1 = "select sys,convert(nvarchar(10),rcvdt,103) as rcvdt,invno,convert(nvarchar(10),invdt,103) as invdt,invform,";
            Filt1 = Filt1 + "cacr,vctype,fn_sysid,name,addr1,addr2,town,mobile,tin,licno,";
            Filt1 = Filt1 + "case when invamt is null then 0 else invamt end as invamt,";
            Filt1 = Filt1 + "crid,crnote,cramt,drid,drnote,dramt,acyear,discper,convert(nvarchar(10),usrdt,103) as usrdt,";
            Filt1 = Filt1 + "CAST(round(nocase, 0) AS DECIMAL(5,0)) as nocase,lrno,waybilno,tranid,tranname,transamt," +
                            "convert(nvarchar(10),Lrdt,103) as Lrdt,drvname from invmaster where brnid='" + GlobalClass.GlobalBrID + "' and sysno='" + this.sysnoGlobal + "'";
            // The header must be queried before DispInvMastData, which reads dtInvMast.
            dtInvMast = GlobalClass.QueryToDt(Filt1);

            DispInvMastData();
            // Inner joins drop any line whose batchid, sysprd or taxid has no matching row. Unlike
            // the tax-summary query, this one filters only by sysno, not branch.
            Filt1 = "select invtran.hsncode,invtran.stkgrpid,invtran.taxsuf,invtran.saltax,invtran.othtax,invtran.edcess,invtran.Spldisamt,invtran.rq,invtran.sysrec,invtran.sysno,invtran.chladjsysid," +
                    "invtran.tqty,invtran.batchid,invtran.batchno,invtran.qty,invtran.free,invtran.shq,invtran.shf,invtran.retrate,invtran.prate,invtran.stkrate,invtran.trnrate," +
                    "invtran.mrp,invtran.disper,batchinfo.saldis,invtran.disamnt,invtran.amt,invtran.taxid," +
                    "stockinfo.prdname,stockinfo.unqbarcd,batchinfo.prdbarcd,stockinfo.sysprd,taxmast.taxdesc," +
                    "invtran.fn_sysid,invtran.saltax,invtran.slno,invtran.stype,stockinfo.prdpack,invtran.expmnth,invtran.size,invtran.remarks,CAST(invtran.sqper AS INTEGER) as sqper,invtran.rate1,invtran.rate2,invtran.rate3,invtran.UnitId from invtran, batchinfo,stockinfo,taxmast " +
                    "where invtran.taxid=taxmast.taxid and " +
                    " batchinfo.batchid=invtran.batchid and stockinfo.sysprd=batchinfo.sysprd and invtran.sysno='" + this.sysnoGlobal + "' order by invtran.slno";
            dtInvTran = GlobalClass.QueryToDt(Filt1);
            DispInvTranData();
            Filt1 = "select invtaxinfo.taxid,invtaxinfo.prdvalue,invtaxinfo.taxamt,invtaxinfo.mrpamt,invtaxinfo.cgst,invtaxinfo.sgst,invtaxinfo.Igst,invtaxinfo.cess,invtaxinfo.drnote,invtaxinfo.crnote,taxmast.taxdesc as TaxType";
            Filt1 = Filt1 + " from invtaxinfo,taxmast where invtaxinfo.taxid=taxmast.taxid and ";
            Filt1 = Filt1 + " invtaxinfo.sysno='" + this.sysnoGlobal + "' and invtaxinfo.brnid='" + GlobalClass.GlobalBrID + "'";
            // The tax summary is filtered by both sysno and branch, and it reads taxdesc under the
            // alias TaxType, which DispInvTaxInfoData expects.
            dtInvTaxInfo = GlobalClass.QueryToDt(Filt1);
            DispInvTaxInfoData();
            // Closes the progress form directly, on whatever thread called this method.
            ProgFrmClose();
        }

        /// <summary>
        /// Does the same load as DispSinglePurchase, but the sysno comes from the parameter, which
        /// shadows the field of the same name. The header also selects duedt and puramt.
        /// </summary>
        private void DispSinglePurInv(int sysnoGlobal)
        {
            flag = 1;
            string Filt1 = "select sys,convert(nvarchar(10),rcvdt,103) as rcvdt,invno,convert(nvarchar(10),invdt,103) as invdt," +
                           "convert(nvarchar(10),duedt,103) as duedt,invform,cacr,vctype,fn_sysid,name,addr1,addr2,town,mobile,tin,licno," +
                           "case when invamt is null then 0 else invamt end as invamt," +
                           "crid,crnote,cramt,drid,drnote,dramt,acyear,discper,convert(nvarchar(10),usrdt,103) as usrdt," +
                           "CAST(round(nocase, 0) AS DECIMAL(5,0)) as nocase,lrno,waybilno,tranid,tranname,transamt," +
                           "convert(nvarchar(10),Lrdt,103) as Lrdt,drvname,puramt from invmaster where brnid='" + GlobalClass.GlobalBrID + "' and sysno='" + sysnoGlobal + "'";
            dtInvMast = GlobalClass.QueryToDt(Filt1);
            DispInvMastData();
            // UserSecurity runs after DispInvMastData, so txtReceDt.Value holds whatever that
            // method left there, and it is passed with the current time.
            UserSecurity(txtReceDt.Value, DateTime.Now);
            // The extra condition invtran.sysno <> 0 means a sysno of 0 returns no lines.
            Filt1 = "select invtran.hsncode,invtran.stkgrpid,invtran.taxsuf,invtran.saltax,invtran.othtax,invtran.edcess,invtran.Spldisamt,invtran.rq,invtran.sysrec,invtran.sysno,invtran.chladjsysid," +
                    "invtran.batchid,invtran.batchno,invtran.qty,invtran.free,invtran.tqty,invtran.shq,invtran.shf,invtran.retrate,invtran.prate,invtran.stkrate,invtran.trnrate," +
                    "invtran.mrp,invtran.disper,batchinfo.saldis,invtran.disamnt,invtran.amt,invtran.taxid," +
                    "stockinfo.prdname,stockinfo.unqbarcd,batchinfo.prdbarcd,stockinfo.sysprd,taxmast.taxdesc," +
                    "invtran.fn_sysid,invtran.saltax,invtran.slno,invtran.stype,stockinfo.prdpack,invtran.expmnth,invtran.size,invtran.remarks,CAST(invtran.sqper AS INTEGER) as sqper,invtran.rate1,invtran.rate2,invtran.rate3,invtran.UnitId from invtran, batchinfo,stockinfo,taxmast " +
                    "where invtran.taxid=taxmast.taxid and " +
                    " batchinfo.batchid=invtran.batchid and stockinfo.sysprd=batchinfo.sysprd and invtran.sysno='" + sysnoGlobal + "' and invtran.sysno <> 0 order by invtran.slno";
            dtInvTran = GlobalClass.QueryToDt(Filt1);
            // Keeps the line query text in GlobalClass.GlobalQry for other code to read.
            GlobalClass.GlobalQry = Filt1;
            DispInvTranData();
            Filt1 = "select invtaxinfo.taxid,invtaxinfo.prdvalue,invtaxinfo.taxamt,invtaxinfo.mrpamt,invtaxinfo.Cgst,invtaxinfo.Sgst,invtaxinfo.Igst,invtaxinfo.Cess,invtaxinfo.drnote,";
            Filt1 = Filt1 + "invtaxinfo.crnote,taxmast.taxdesc as TaxType";
            Filt1 = Filt1 + " from invtaxinfo,taxmast where invtaxinfo.taxid=taxmast.taxid and ";
            Filt1 = Filt1 + " invtaxinfo.sysno='" + sysnoGlobal + "' and invtaxinfo.brnid='" + GlobalClass.GlobalBrID + "'";
            dtInvTaxInfo= GlobalClass.QueryToDt(Filt1);
            // When SendVcType is 0, the tax-summary fill and ProgFrmClose run through Invoke on
            // the form's thread, which waits for each to finish. For any other value the fill runs
            // directly and ProgFrmClose is not called here.
            if (GlobalClass.SendVcType == 0)
            {
                this.Invoke(new MyDelegate(DispInvTaxInfoData));
            }
            else
            {
                DispInvTaxInfoData();
            }
            if (GlobalClass.SendVcType == 0)
            {
                this.Invoke(new MyDelegate(ProgFrmClose));
            }
            // Runs ShowSoldRowColor last, after both grids are filled and the load flags are
            // reset.
            ShowSoldRowColor();
        }
    }
}
