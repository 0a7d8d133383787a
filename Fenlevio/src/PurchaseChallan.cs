/*
 * Loads a stored purchase challan, or the invoice lines linked to one, from SQL Server into the
 * form's grids, and rebuilds a per-tax summary from the line grid. Each loader runs three queries
 * in a fixed order: master, lines, then tax summary. Each result goes into a form DataTable field
 * and is then copied into controls. The tax-summary display step reads the master table and resets
 * flag, flg and GetInvTx, so it must run last. addInvTax groups line values by tax id into
 * DGV_InvTax, and the remaining handlers cover the update menu, cancel and the new-party toggle.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using System.Web;
using Excel = Microsoft.Office.Interop.Excel;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace Fenlevio
{
    namespace Entry
    {
        public partial class PurchaseChallan : Form
        {
            /// <summary>
            /// Rebuilds DGV_Purchase from dtInvTran with one grid row per table row, so grid row i
            /// always matches table row i. It then looks up tax details per row and recalculates
            /// the tax of any row that has none.
            /// </summary>
            private void DispInvTranData()
            {
                // Rows are added and then addressed by position from 0, so the old rows must go
                // first or the indexes would point at stale rows.
                DGV_Purchase.Rows.Clear();
                for (int i = 0; i < dtInvTran.Rows.Count; i++)
                {
                    DGV_Purchase.Rows.Add(1);
                    // Stores the loop position in the form's index field, which holds the last
                    // row's position once the loop ends.
                    index = i;
                    DGV_Purchase.Rows[i].Cells["ColMatch"].Value = "";
                    DGV_Purchase.Rows[i].Cells["Columnstkgrpid"].Value = dtInvTran.Rows[ i]["stkgrpid"].ToString();
                    DGV_Purchase.Rows[i].Cells["ColumnSysprd"].Value = dtInvTran.Rows[ i]["sysprd"].ToString();
                    DGV_Purchase.Rows[i].Cells["ColumnSlNo"].Value = dtInvTran.Rows[ i]["slno"].ToString();
                    DGV_Purchase.Rows[i].Cells["ColumnPrdName"].Value = dtInvTran.Rows[ i]["prdname"].ToString();
                    DGV_Purchase.Rows[i].Cells["ColumnPrdCode"].Value = dtInvTran.Rows[ i]["prdbarcd"].ToString();
                    DGV_Purchase.Rows[i].Cells["Columnhsncode"].Value = GlobalClass.RetriveText(dtInvTran.Rows[i]["hsncode"].ToString());
                    DGV_Purchase.Rows[i].Cells["ColumnType"].Value = GlobalClass.RetriveText(dtInvTran.Rows[i]["batchno"].ToString());
                    DGV_Purchase.Rows[i].Cells["ColumnPRate"].Value = Convert.ToDouble(dtInvTran.Rows[ i]["prate"].ToString());
                    DGV_Purchase.Rows[i].Cells["ColumnMRP"].Value = Convert.ToDouble(dtInvTran.Rows[ i]["mrp"].ToString());
                    DGV_Purchase.Rows[i].Cells["ColumnReRate"].Value = Convert.ToDouble(dtInvTran.Rows[ i]["retrate"].ToString());
                    DGV_Purchase.Rows[i].Cells["ColumnStkRate"].Value = Convert.ToDouble(dtInvTran.Rows[ i]["stkrate"].ToString());
                    DGV_Purchase.Rows[i].Cells["ColumnTrRate"].Value = Convert.ToDouble(dtInvTran.Rows[ i]["trnrate"].ToString());
                    DGV_Purchase.Rows[i].Cells["ColSpldisamt"].Value = dtInvTran.Rows[ i]["Spldisamt"].ToString();
                    DGV_Purchase.Rows[i].Cells["ColumnTaxid"].Value = dtInvTran.Rows[ i]["taxid"].ToString();
                    // Looks up the line's tax id in the shared tax table. When nothing matches,
                    // the rate, tax-type and tax-amount cells keep no value, which later sends the
                    // row to taxcal.
                    DataRow[] r1 = GlobalDataTable.TaxDt.Select("taxid = '" + dtInvTran.Rows[ i]["taxid"].ToString() + "'");
                    if (r1.Length > 0)
                    {
                        DGV_Purchase.Rows[i].Cells["ColTxRt"].Value = r1[0]["taxrt"].ToString();
                        DGV_Purchase.Rows[i].Cells["ColTxOnQty"].Value = r1[0]["txonqty"].ToString();
                        DGV_Purchase.Rows[i].Cells["ColTxOnRt"].Value = r1[0]["txonrt"].ToString();
                        DGV_Purchase.Rows[i].Cells["ColTxAftDis"].Value = r1[0]["txaftdisc"].ToString();
                        DGV_Purchase.Rows[i].Cells["ColTxAftDis"].Value = r1[0]["txaftdisc"].ToString();
                        // Reuses r1 for a second lookup, this time matching the tax record's
                        // txsysid against fn_sysid in FnameAlldt.
                        r1 = FnameAlldt.Select("fn_sysid = '" + r1[0]["txsysid"].ToString() + "'");
                        // ColIsSaleTax becomes "1" only when the linked name, after trimming, is
                        // exactly "SALES TAX/VAT", and "0" otherwise. Both branches copy saltax
                        // into the tax amount, so only the flag differs.
                        if (r1.Length > 0 && r1[0]["fname"].ToString().Trim() == "SALES TAX/VAT")
                        {
                            DGV_Purchase.Rows[i].Cells["ColIsSaleTax"].Value = 1.ToString();
                            DGV_Purchase.Rows[i].Cells["ColumnTaxAmt"].Value = dtInvTran.Rows[ i]["saltax"].ToString();
                        }
                        else
                        {
                            DGV_Purchase.Rows[i].Cells["ColIsSaleTax"].Value = 0.ToString();
                            DGV_Purchase.Rows[i].Cells["ColumnTaxAmt"].Value = dtInvTran.Rows[ i]["saltax"].ToString();
                        }
                    }
                    DGV_Purchase.Rows[i].Cells["ColumnQnty"].Value = Convert.ToDouble(dtInvTran.Rows[ i]["qty"].ToString());
                    DGV_Purchase.Rows[i].Cells["ColumnFree"].Value = Convert.ToDouble(dtInvTran.Rows[ i]["free"].ToString());
                    DGV_Purchase.Rows[i].Cells["colShq"].Value = Convert.ToDouble(dtInvTran.Rows[ i]["shq"].ToString());
                    DGV_Purchase.Rows[i].Cells["colShf"].Value = Convert.ToDouble(dtInvTran.Rows[ i]["shf"].ToString());
                    DGV_Purchase.Rows[i].Cells["ColumnDiscp"].Value = Convert.ToDouble(dtInvTran.Rows[ i]["disper"].ToString());
                    DGV_Purchase.Rows[i].Cells["ColumnSDisc"].Value = Convert.ToDouble(dtInvTran.Rows[ i]["saldis"].ToString());
                    DGV_Purchase.Rows[i].Cells["ColumnDiscAmt"].Value = Convert.ToDouble(dtInvTran.Rows[ i]["disamnt"].ToString());
                    DGV_Purchase.Rows[i].Cells["ColumnCgst"].Value = Convert.ToDouble(dtInvTran.Rows[ i]["taxsuf"].ToString());
                    DGV_Purchase.Rows[i].Cells["ColumnSgst"].Value = Convert.ToDouble(dtInvTran.Rows[ i]["saltax"].ToString());
                    DGV_Purchase.Rows[i].Cells["ColumnIgst"].Value = Convert.ToDouble(dtInvTran.Rows[ i]["othtax"].ToString());
                    DGV_Purchase.Rows[i].Cells["ColumnTotal"].Value = Convert.ToDouble(dtInvTran.Rows[ i]["amt"].ToString());
                    DGV_Purchase.Rows[i].Cells["ColumnNetAmt"].Value = Convert.ToDouble(dtInvTran.Rows[ i]["rq"].ToString());
                    DGV_Purchase.Rows[i].Cells["ColumnBatchId"].Value = dtInvTran.Rows[ i]["batchid"].ToString();

                    DGV_Purchase.Rows[i].Cells["ColumnTaxType"].Value = dtInvTran.Rows[ i]["taxdesc"].ToString();
                    DGV_Purchase.Rows[i].Cells["ColumnSysno"].Value = dtInvTran.Rows[ i]["sysno"].ToString();
                    DGV_Purchase.Rows[i].Cells["ColChladjsysid"].Value = dtInvTran.Rows[ i]["chladjsysid"].ToString();
                    DGV_Purchase.Rows[i].Cells["ColumnId"].Value = dtInvTran.Rows[ i]["sysrec"].ToString();

                    DGV_Purchase.Rows[i].Cells["ColPSys"].Value = dtInvTran.Rows[ i]["fn_sysid"].ToString();
                    DGV_Purchase.Rows[i].Cells["ColSType"].Value = dtInvTran.Rows[ i]["stype"].ToString();
                    DGV_Purchase.Rows[i].Cells["ColUnit"].Value = dtInvTran.Rows[ i]["UnitId"].ToString();
                    // stype is compared as text: "4" gives a light red row, "9" light green and
                    // "6" white. Any other value keeps the default style, because the grid was
                    // cleared before the rows were rebuilt.
                    if (dtInvTran.Rows[i]["stype"].ToString() == 4.ToString())
                    {
                        DGV_Purchase.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(255, 192, 192);
                    }
                    else if (dtInvTran.Rows[i]["stype"].ToString() == "9")
                    {
                        DGV_Purchase.Rows[i].DefaultCellStyle.BackColor = Color.LightGreen;
                    }
                    else if (dtInvTran.Rows[i]["stype"].ToString() == 6.ToString())
                        DGV_Purchase.Rows[i].DefaultCellStyle.BackColor = Color.White;
                    DGV_Purchase.Rows[i].Cells["ColPrdPack"].Value = dtInvTran.Rows[ i]["prdpack"].ToString();
                    DGV_Purchase.Rows[i].Cells["ColumnExDt"].Value = dtInvTran.Rows[ i]["expmnth"].ToString();
                    DGV_Purchase.Rows[i].Cells["ColumnSize"].Value = dtInvTran.Rows[ i]["Size"].ToString();
                    DGV_Purchase.Rows[i].Cells["ColumnMark"].Value = dtInvTran.Rows[ i]["remarks"].ToString();
                    // The query casts sqper to INTEGER, so its text is a whole number that
                    // Convert.ToInt32 accepts.
                    DGV_Purchase.Rows[i].Cells["ColumnNB"].Value = Convert.ToInt32(dtInvTran.Rows[i]["sqper"].ToString());
                    DGV_Purchase.Rows[i].Cells["ColumnRate1"].Value = Convert.ToDouble(dtInvTran.Rows[ i]["rate1"].ToString());
                    DGV_Purchase.Rows[i].Cells["ColumnRate2"].Value = Convert.ToDouble(dtInvTran.Rows[ i]["rate2"].ToString());
                    DGV_Purchase.Rows[i].Cells["ColumnRate3"].Value = Convert.ToDouble(dtInvTran.Rows[ i]["rate3"].ToString());
                    // Marks the quantity cell of the product whose id is held in
                    // GlobalClass.SendSysprd. For example, with SendSysprd "17", every line with
                    // sysprd 17 gets a green quantity cell.
                    if (dtInvTran.Rows[i]["sysprd"].ToString() == GlobalClass.SendSysprd.ToString())
                    {
                        DGV_Purchase.Rows[i].Cells["ColumnQnty"].Style.BackColor = Color.LightGreen;
                    }
                    // The check compares text exactly: only a missing value or the text "0.00"
                    // triggers taxcal. A stored "0" or "0.0000" does not.
                    if (DGV_Purchase.Rows[i].Cells["ColumnTaxAmt"].Value == null || DGV_Purchase.Rows[i].Cells["ColumnTaxAmt"].Value.ToString() == "0.00")
                    {
                        taxcal(i);
                    }

                }
                // Resets the shared product id after the loop, so the highlight applies only to
                // this one display.
                GlobalClass.SendSysprd = "0";

            }
            /// <summary>
            /// Copies dtInvTaxInfo into DGV_InvTax, then finishes a load by fixing grid options,
            /// the discount field and the state flags.
            /// </summary>
            private void DispInvTaxInfoData()
            {
                DGV_InvTax.Rows.Clear();
                for (int i = 0; i < dtInvTaxInfo.Rows.Count; i++)
                {
                    DGV_InvTax.Rows.Add(1);
                    // Each value is found by column position from Columns.IndexOf. A missing
                    // column gives -1, and indexing ItemArray with it throws.
                    DGV_InvTax.Rows[i].Cells["CTaxid"].Value = dtInvTaxInfo.Rows[ i].ItemArray[dtInvTaxInfo.Columns.IndexOf("taxid")].ToString();
                    DGV_InvTax.Rows[i].Cells["ColTaxType"].Value = dtInvTaxInfo.Rows[ i].ItemArray[dtInvTaxInfo.Columns.IndexOf("TaxType")].ToString();
                    DGV_InvTax.Rows[i].Cells["ColPrdVal"].Value = dtInvTaxInfo.Rows[ i].ItemArray[dtInvTaxInfo.Columns.IndexOf("prdvalue")].ToString();
                    DGV_InvTax.Rows[i].Cells["ColTaxVal"].Value = dtInvTaxInfo.Rows[ i].ItemArray[dtInvTaxInfo.Columns.IndexOf("taxamt")].ToString();
                    DGV_InvTax.Rows[i].Cells["ColMRP"].Value = dtInvTaxInfo.Rows[ i].ItemArray[dtInvTaxInfo.Columns.IndexOf("mrpamt")].ToString();
                    DGV_InvTax.Rows[i].Cells["ColDrNote"].Value = dtInvTaxInfo.Rows[ i].ItemArray[dtInvTaxInfo.Columns.IndexOf("drnote")].ToString();
                    DGV_InvTax.Rows[i].Cells["ColCrNote"].Value = dtInvTaxInfo.Rows[ i].ItemArray[dtInvTaxInfo.Columns.IndexOf("crnote")].ToString();
                }
                // Turning off the blank new row matters because addInvTax stops at the first line
                // whose tax id cell has no value.
                DGV_Purchase.AllowUserToAddRows = false;
                // Reads dtInvMast, so the master query must be loaded before this method runs.
                // With no master row, txtDiscp keeps its previous value.
                if (dtInvMast.Rows.Count > 0)
                {
                    txtDiscp.Value = Convert.ToDouble(dtInvMast.Rows[ 0].ItemArray[dtInvMast.Columns.IndexOf("discper")].ToString());
                }

                PanelDrNote.SendToBack();
                // The loaders set flag to 1 at the start and it is cleared here. With flg 0 and
                // GetInvTx false, addInvTax keeps the loaded summary unless DGV_InvTax is empty.
                flg = 0;
                flag = 0;
                GetInvTx = false;
            }
            /// <summary>
            /// Loads the challan numbered by the sysnoGlobal field: master first, then its lines,
            /// then its tax summary, each displayed right after its query.
            /// </summary>
            public void DispSinglePurchase()
            {
                // The message box is modal, so loading waits until the user dismisses it.
                MessageBox.Show(GlobalClass.SendVcType.ToString());
                flag = 1;

                // Style 103 in SQL Server CONVERT formats dates as dd/mm/yyyy text, a null invamt
                // becomes 0, and nocase is rounded to a whole number.
                string st1 = "select sys,convert(nvarchar(10),rcvdt,103) as rcvdt,invno,convert(nvarchar(10),invdt,103) as invdt,invform,cacr,vctype,fn_sysid,name,addr1,addr2,town,mobile,tin,licno,case when invamt is null then 0 else invamt end as invamt,crid,crnote,cramt,drid,drnote,dramt,acyear,discper,convert(nvarchar(10),usrdt,103) as usrdt,CAST(round(nocase, 0) AS DECIMAL(5,0)) as nocase,lrno,waybilno,tranid,tranname,transamt,convert(nvarchar(10),Lrdt,103) as Lrdt,drvname from invmaster where brnid='" + GlobalClass.GlobalBrID + "' and sysno='" + sysnoGlobal + "'";
                dtInvMast = GlobalClass.QueryToDt(st1);
                DispInvMastData();

                // These are inner joins on batch, product and tax, so a line with no matching
                // batchinfo, stockinfo or taxmast row is left out of the grid.
                st1 =
                        "select invtran.stkgrpid,invtran.saltax,invtran.Spldisamt,invtran.rq,invtran.sysrec,invtran.sysno,invtran.chladjsysid,invtran.batchid,invtran.hsncode,invtran.batchno,invtran.qty,invtran.free,invtran.shq,invtran.shf,invtran.retrate,invtran.prate,invtran.stkrate,invtran.trnrate,invtran.mrp,invtran.disper,batchinfo.saldis,invtran.disamnt,invtran.amt,invtran.taxid,stockinfo.prdname,stockinfo.unqbarcd,batchinfo.prdbarcd,stockinfo.sysprd,taxmast.taxdesc,invtran.fn_sysid,invtran.taxsuf,invtran.saltax,invtran.othtax,invtran.slno,invtran.stype,stockinfo.prdpack,invtran.expmnth,invtran.size,invtran.remarks,CAST(invtran.sqper AS INTEGER) as sqper,invtran.rate1,invtran.rate2,invtran.rate3,invtran.UnitId from invtran, batchinfo,stockinfo,taxmast where invtran.taxid=taxmast.taxid and  batchinfo.batchid=invtran.batchid and stockinfo.sysprd=batchinfo.sysprd and invtran.sysno='"
                         + sysnoGlobal + "' order by invtran.slno";

                dtInvTran = GlobalClass.QueryToDt(st1);
                DispInvTranData();


                // Summary rows are filtered by both sysno and branch, and taxdesc is returned as
                // TaxType for the display step.
                st1 = "select invtaxinfo.taxid,invtaxinfo.prdvalue,invtaxinfo.taxamt,invtaxinfo.mrpamt,invtaxinfo.drnote,invtaxinfo.crnote,taxmast.taxdesc as TaxType from invtaxinfo,taxmast where invtaxinfo.taxid=taxmast.taxid and  invtaxinfo.sysno='" + sysnoGlobal + "' and invtaxinfo.brnid='" + GlobalClass.GlobalBrID + "'";
                dtInvTaxInfo = GlobalClass.QueryToDt(st1);
                DispInvTaxInfoData();


                // Closes the progress form only after all three grids are filled.
                ProgFrmClose();
            }

            //for purchase invoice window
            private void DispSinglePurInv(int sysnoGlobal)
            {
                // The parameter hides the form field of the same name, so every query here uses
                // the passed number. The steps match DispSinglePurchase except for how the lines
                // are selected.
                flag = 1;

                string st1 = "select sys,convert(nvarchar(10),rcvdt,103) as rcvdt,invno,convert(nvarchar(10),invdt,103) as invdt,invform,cacr,vctype,fn_sysid,name,addr1,addr2,town,mobile,tin,licno,case when invamt is null then 0 else invamt end as invamt,crid,crnote,cramt,drid,drnote,dramt,acyear,discper,convert(nvarchar(10),usrdt,103) as usrdt,CAST(round(nocase, 0) AS DECIMAL(5,0)) as nocase,lrno,waybilno,tranid,tranname,transamt,convert(nvarchar(10),Lrdt,103) as Lrdt,drvname from invmaster where brnid='" + GlobalClass.GlobalBrID + "' and sysno='" + sysnoGlobal + "'";
                dtInvMast = GlobalClass.QueryToDt(st1);
                // When SendVcType is 0, each display step is sent to the UI thread through Invoke.
                // Invoke waits for the step to finish, so the order master, lines, summary still
                // holds.
                if (GlobalClass.SendVcType == 0)
                { this.Invoke(new MyDelegate(DispInvMastData)); }
                else
                { DispInvMastData(); }
                // Runs after the master display step, passing the receive date control's current
                // value and the current time.
                UserSecurity(txtReceDt.Value, DateTime.Now);

                // Lines are chosen where chladjsysid equals the given number and sysno is
                // non-zero, not by their own sysno. Here taxdesc is right-trimmed, so tax names
                // carry no trailing spaces in this path.
                st1 =
                           "select invtran.stkgrpid,invtran.saltax,invtran.Spldisamt,invtran.rq,invtran.sysrec,invtran.sysno,invtran.chladjsysid,invtran.batchid,invtran.hsncode,invtran.batchno,invtran.qty,invtran.free,invtran.shq,invtran.shf,invtran.retrate,invtran.prate,invtran.stkrate,invtran.trnrate,invtran.mrp,invtran.disper,batchinfo.saldis,invtran.disamnt,invtran.amt,invtran.taxid,stockinfo.prdname,stockinfo.unqbarcd,batchinfo.prdbarcd,stockinfo.sysprd,rtrim(taxmast.taxdesc) taxdesc ,invtran.fn_sysid,invtran.taxsuf,invtran.saltax,invtran.othtax,invtran.slno,invtran.stype,stockinfo.prdpack,invtran.expmnth,invtran.size,invtran.remarks,CAST(invtran.sqper AS INTEGER) as sqper,invtran.rate1,invtran.rate2,invtran.rate3,invtran.UnitId from invtran, batchinfo,stockinfo,taxmast where invtran.taxid=taxmast.taxid and  batchinfo.batchid=invtran.batchid and stockinfo.sysprd=batchinfo.sysprd and invtran.chladjsysid='"
                            + sysnoGlobal + "' and sysno <> 0 order by invtran.slno";

                dtInvTran = GlobalClass.QueryToDt(st1);
                // Saves the line query text in the shared GlobalClass.GlobalQry.
                GlobalClass.GlobalQry = st1;

                if (GlobalClass.SendVcType == 0)
                { this.Invoke(new MyDelegate(DispInvTranData)); }
                else
                { DispInvTranData(); }


                // The tax summary is still matched on invtaxinfo.sysno and branch, using the
                // passed number.
                st1 =
                          "select invtaxinfo.taxid,invtaxinfo.prdvalue,invtaxinfo.taxamt,invtaxinfo.mrpamt,invtaxinfo.drnote,invtaxinfo.crnote,taxmast.taxdesc as TaxType from invtaxinfo,taxmast where invtaxinfo.taxid=taxmast.taxid and  invtaxinfo.sysno='" + sysnoGlobal + "' and invtaxinfo.brnid='" + GlobalClass.GlobalBrID + "'";
                dtInvTaxInfo = GlobalClass.QueryToDt(st1);
                if (GlobalClass.SendVcType == 0)
                { this.Invoke(new MyDelegate(DispInvTaxInfoData)); }
                else { DispInvTaxInfoData(); }


                // The progress form is closed here only on the Invoke path. When SendVcType is not
                // 0, nothing in this method closes it.
                if (GlobalClass.SendVcType == 0)
                { this.Invoke(new MyDelegate(ProgFrmClose)); }
            }


            /// <summary>
            /// Rebuilds DGV_InvTax from scratch by walking DGV_Purchase and adding each line's
            /// values into one summary row per tax id.
            /// </summary>
            private void addInvTax()
            {
                // The rebuild runs only when flg is 1, the summary grid is empty, or GetInvTx is
                // set. Otherwise the summary as loaded or last built is kept.
                if (flg == 1 || DGV_InvTax.Rows.Count == 0 || GetInvTx)
                {
                    DGV_InvTax.Rows.Clear();
                    int i = -1;
                    decimal Exc = 0;
                    decimal Tax = 0;
                    decimal VatOnMrp = 0;
                    string tname = "";
                    int ktaxid = 0;
                    foreach (DataGridViewRow dr in DGV_Purchase.Rows)
                    {
                        Exc = 0;
                        Tax = 0;
                        VatOnMrp = 0;
                        tname = "";
                        ktaxid = 0;
                        // A line with no tax id ends the whole method, not just this line. Summary
                        // rows already built stay, and the lines after it are never counted.
                        if (dr.Cells["ColumnTaxid"].Value != null)
                        {
                            ktaxid = Convert.ToInt32(dr.Cells["ColumnTaxid"].Value);
                        }
                        else
                        {
                            return;
                        }
                        // This is true when the cell text is the plain integer form of its value.
                        // For example "5" passes but "05" does not, and such a line adds zeros
                        // under an empty tax name.
                        if (dr.Cells["ColumnTaxid"].Value.ToString().Equals(ktaxid.ToString()))
                        {
                            decimal RNetAmt = 0, SaleTax = 0, PMRP = 0, Qty = 0, Free = 0, DiscAmt = 0;
                            i = dr.Index;

                            if (DGV_Purchase.Rows[i].Cells["ColumnTaxType"].Value != null)
                            {
                                tname = DGV_Purchase.Rows[i].Cells["ColumnTaxType"].Value.ToString();
                            }

                            if (DGV_Purchase.Rows[i].Cells["ColumnTotal"].Value != null)
                            {
                                RNetAmt = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnTotal"].Value);
                            }

                            if (DGV_Purchase.Rows[i].Cells["ColumnTaxAmt"].Value != null)
                            {
                                SaleTax = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnTaxAmt"].Value);
                            }
                            if (DGV_Purchase.Rows[i].Cells["ColumnQnty"].Value != null)
                            {
                                Qty = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnQnty"].Value);
                            }
                            if (DGV_Purchase.Rows[i].Cells["ColumnFree"].Value != null)
                            {
                                Free = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnFree"].Value);
                            }
                            if (DGV_Purchase.Rows[i].Cells["ColumnMRP"].Value != null)
                            {
                                PMRP = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnMRP"].Value);
                            }

                            // Taxable value is the line total minus its tax. For example, total
                            // 1050 with tax 50 gives 1000.
                            Exc = Exc + (RNetAmt - SaleTax);
                            Tax = Tax + SaleTax;

                            DataRow[] dr1 = GlobalDataTable.TaxDt.Select("taxid='" + ktaxid + "'");
                            if (dr1.Length > 0)
                            {
                                // Only taxes whose txonrt is "2" get an MRP value. For example,
                                // MRP 50 with qty 10 and free 2 gives 50 × 12 = 600. Every other
                                // tax adds 0.
                                if (dr1[0]["txonrt"].ToString() != 2.ToString())
                                {
                                    PMRP = 0;
                                }
                                else
                                {
                                    DiscAmt = PMRP * (Qty + Free);
                                }
                            }
                            VatOnMrp = VatOnMrp + DiscAmt;
                        }
                        // This local index hides the form field and only records whether a
                        // matching summary row was found.
                        int index = 0;
                        if (DGV_InvTax.Rows.Count > 0)
                        {
                            foreach (DataGridViewRow dr2 in DGV_InvTax.Rows)
                            {
                                i = dr2.Index;
                                // Adds into the existing row for this tax id. For example, two
                                // tax-3 lines with taxable 1000 and 500 and tax 50 and 25 end as
                                // one row: 1500 and 75.
                                if (dr2.Cells["CTaxid"].Value.ToString().Equals(ktaxid.ToString()))
                                {
                                    DGV_InvTax.Rows[i].Cells["CTaxid"].Value = ktaxid.ToString();
                                    DGV_InvTax.Rows[i].Cells["ColTaxType"].Value = tname;
                                    DGV_InvTax.Rows[i].Cells["ColPrdVal"].Value = Convert.ToDecimal(DGV_InvTax.Rows[i].Cells["ColPrdVal"].Value) + Exc;
                                    DGV_InvTax.Rows[i].Cells["ColTaxVal"].Value = Convert.ToDecimal(DGV_InvTax.Rows[i].Cells["ColTaxVal"].Value) + Tax;
                                    DGV_InvTax.Rows[i].Cells["ColMRP"].Value = Convert.ToDecimal(DGV_InvTax.Rows[i].Cells["ColMRP"].Value) + VatOnMrp;
                                    index = 1;
                                }
                            }
                            // No summary row has this tax id yet, so a new one is appended with
                            // this line's values.
                            if (index == 0)
                            {
                                DGV_InvTax.Rows.Add(1);
                                DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["CTaxid"].Value = ktaxid.ToString();
                                DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColTaxType"].Value = tname;
                                DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColPrdVal"].Value = Exc;
                                DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColTaxVal"].Value = Tax;
                                DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColMRP"].Value = VatOnMrp;
                            }
                        }
                        else
                        {
                            // The first line counted always creates the first summary row, because
                            // the grid was cleared at the start.
                            DGV_InvTax.Rows.Add(1);
                            DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["CTaxid"].Value = ktaxid.ToString();
                            DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColTaxType"].Value = tname; 
                            DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColPrdVal"].Value = Exc;
                            DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColTaxVal"].Value = Tax;
                            DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColMRP"].Value = VatOnMrp;
                        }
                    }
                }
            }

            /// <summary>
            /// With the first sale type, GetInvTx forces addInvTax to rebuild. It stays true until
            /// the next load resets it, so later calls rebuild too.
            /// </summary>
            private void updateToolStripMenuItem_Click(object sender, EventArgs e)
            {
                if (cmbSaletype.SelectedIndex == 0)
                {
                    GetInvTx = true;
                    addInvTax();
                }
                else
                {
                    DGV_InvTax.Rows.Clear();
                    // For other sale types, the summary grid is cleared and the saved invtaxinfo
                    // rows for the form's sysnoGlobal are deleted at once, through the shared
                    // connection, which must already be open.
                    SqlCommand sqlcom1 = new SqlCommand("delete from invtaxinfo where sysno=@sysno", GlobalClassSqlSev.Sqlcon);
                    sqlcom1.Parameters.AddWithValue("@sysno", sysnoGlobal);
                    sqlcom1.ExecuteNonQuery();
                }
            }

            private void Btn_Cancel_Click(object sender, EventArgs e)
            {
                // Cancel only delegates to Clear.
                Clear();
            }

            /// <summary>
            /// The button caption decides the mode: "&amp;New Party" opens the party panel for
            /// entry, and any other caption saves. Changing the caption text elsewhere would break
            /// this toggle.
            /// </summary>
            private void btnNewParty_Click(object sender, EventArgs e)
            {
                if (btnNewParty.Text == "&New Party")
                {
                    PanelPart.Visible = true;
                    PanelParty.Visible = true;
                    DgvParty.Visible = false;
                    PanelPart.Dock = DockStyle.Fill;
                    PanelPart.BringToFront();
                    btnNewParty.Text = "&Save";
                    ClearParty();
                    btnEditParty.Enabled = false;
                    this.txtSuplName.Focus();
                }
                else
                {
                    // If SaveParty reports failure through partySaveDone, the method returns with
                    // the panel open and the caption still "&Save", so the user can correct the
                    // entry and click again.
                    SaveParty(0);
                    if (!partySaveDone) { return; }
                    btnNewParty.Text = "&New Party";
                    FlgParty = 0;
                    PanelPart.Visible = false;
                    PanelParty.Visible = false;
                    DgvParty.Visible = false;
                    btnEditParty.Enabled = true;
                }
            }
        }
    }
}
