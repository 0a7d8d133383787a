/*
 * Loads a stored purchase invoice into the purchase entry form and displays it. DispSinglePurInv
 * and DispSinglePurchase each query the invoice's master, line and tax-summary rows by branch and
 * system number into dtInvMast, dtInvTran and the tax table. Each table is then handed to a
 * display method that clears its grid and rebuilds it row by row, so a query must finish before
 * its display method reads the shared DataTable field. DispInvTranData also looks up tax settings,
 * colours rows by stype and computes a margin per line. DispInvTaxInfoData fills the tax summary
 * and clears the flag, flg and GetInvTx state that the loaders set or use. DispHsnData totals the
 * lines per HSN code.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using DevComponents.Editors;
using Fenlevio.Reports;
using Fenlevio.Inventory;
using System.Linq;
namespace Fenlevio.Entry
{
    public partial class Purchase : Form
    {
        /// <summary>
        /// Parameterless wrapper used with Control.Invoke so that DispInvTaxInfoData and
        /// ProgFrmClose can run on the thread that owns the form's controls.
        /// </summary>
        private delegate void MyDelegate();

        #region DISPLAY DATA ON DATAGRID... METHODS
        private void DispInvTranData()
        {
             
            double amtt = 0;
            // Clearing first keeps repeated loads from appending to rows left by an earlier
            // invoice.
            DGV_Purchase.Rows.Clear();
            for (int i = 0; i < dtInvTran.Rows.Count; i++)
            {
                DGV_Purchase.Rows.Add(1);
                // The index field is left holding the last row number once the loop ends.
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

                // Finds the tax master row for this line's taxid. When none is found, the rate
                // flags, ColIsSaleTax and ColumnTaxAmt stay empty for this row, while the
                // CGST/SGST/IGST cells below are still filled.
                DataRow[] dRows = GlobalDataTable.TaxDt.Select("taxid = '" + dtInvTran.Rows[i]["taxid"].ToString() + "'");
                if (dRows.Length > 0)
                {
                    DGV_Purchase.Rows[i].Cells["ColTxRt"].Value = dRows[0]["taxrt"].ToString();
                    DGV_Purchase.Rows[i].Cells["ColTxOnQty"].Value = dRows[0]["txonqty"].ToString();
                    DGV_Purchase.Rows[i].Cells["ColTxOnRt"].Value = dRows[0]["txonrt"].ToString();
                    DGV_Purchase.Rows[i].Cells["ColTxAftDis"].Value = dRows[0]["txaftdisc"].ToString();
                    DGV_Purchase.Rows[i].Cells["ColTxAftDis"].Value = dRows[0]["txaftdisc"].ToString();
                    // dRows is reused for a second lookup: the tax row's txsysid is matched
                    // against fn_sysid in FnameAlldt to find the account that tax posts to.
                    dRows = FnameAlldt.Select("fn_sysid = '" + dRows[0]["txsysid"].ToString() + "'");
                    // ColIsSaleTax is "1" only when that account's trimmed name is exactly "SALES
                    // TAX/VAT". A missing account or any other name gives "0".
                    if (dRows.Length > 0 && dRows[0]["fname"].ToString().Trim() == "SALES TAX/VAT")
                    {
                        DGV_Purchase.Rows[i].Cells["ColIsSaleTax"].Value = (1).ToString();
                        // The tax amount is the sum of the three stored tax parts; for example
                        // taxsuf 9.00, saltax 9.00 and othtax 0 give 18.00. Both branches compute
                        // the same value, so only ColIsSaleTax differs between them.
                        DGV_Purchase.Rows[i].Cells["ColumnTaxAmt"].Value = Convert.ToDecimal(dtInvTran.Rows[i]["taxsuf"].ToString()) + Convert.ToDecimal(dtInvTran.Rows[i]["saltax"].ToString()) + Convert.ToDecimal(dtInvTran.Rows[i]["othtax"].ToString()); 
                    }
                    else
                    {
                        DGV_Purchase.Rows[i].Cells["ColIsSaleTax"].Value = (0).ToString();
                        DGV_Purchase.Rows[i].Cells["ColumnTaxAmt"].Value = Convert.ToDecimal(dtInvTran.Rows[i]["taxsuf"].ToString()) + Convert.ToDecimal(dtInvTran.Rows[i]["saltax"].ToString()) + Convert.ToDecimal(dtInvTran.Rows[i]["othtax"].ToString()); 
                    }

                }
                 
                // taxsuf, saltax and othtax are shown as CGST, SGST and IGST. These are the same
                // three values summed into ColumnTaxAmt above.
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
                DGV_Purchase.Rows[i].Cells["ColStkDis"].Value = Convert.ToDouble(dtInvTran.Rows[i]["StkDis"].ToString());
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
                DGV_Purchase.Rows[i].Cells["ColumnRack"].Value = dtInvTran.Rows[i]["Srack"].ToString();
                DGV_Purchase.Rows[i].Cells["ColumnPrdCat"].Value = dtInvTran.Rows[i]["pckid"].ToString();

                DGV_Purchase.Rows[i].Cells["ColSType"].Value = dtInvTran.Rows[i]["stype"].ToString();
                DGV_Purchase.Rows[i].Cells["ColUnit"].Value = dtInvTran.Rows[i]["UnitId"].ToString();

                // Row colour depends on stype: "4" is light salmon, "9" light green and "6" white.
                // Any other stype keeps the grid's default style.
                if (dtInvTran.Rows[i]["stype"].ToString() == 4.ToString())
                {
                    DGV_Purchase.Rows[i].DefaultCellStyle.BackColor = Color.LightSalmon;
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
                // sqper is cast to INTEGER in the query, so Convert.ToInt32 receives whole-number
                // text.
                DGV_Purchase.Rows[i].Cells["ColumnNB"].Value = Convert.ToInt32(dtInvTran.Rows[i]["sqper"].ToString());

                DGV_Purchase.Rows[i].Cells["ColumnRate1"].Value = Convert.ToDouble(dtInvTran.Rows[i]["rate1"].ToString());
                DGV_Purchase.Rows[i].Cells["ColumnRate2"].Value = Convert.ToDouble(dtInvTran.Rows[i]["rate2"].ToString());
                DGV_Purchase.Rows[i].Cells["ColumnRate3"].Value = Convert.ToDouble(dtInvTran.Rows[i]["rate3"].ToString());
                DGV_Purchase.Rows[i].Cells["ColumnRemarks"].Value = dtInvTran.Rows[i]["Remarks"].ToString();
                
                // Highlights the quantity cell of the product whose sysprd matches
                // GlobalClass.SendSysprd. That value is reset to "0" after the loop, so the
                // highlight is applied for one load only.
                if (dtInvTran.Rows[i]["sysprd"].ToString() == GlobalClass.SendSysprd.ToString())
                {
                    DGV_Purchase.Rows[i].Cells["ColumnQnty"].Style.BackColor = Color.LightGreen;
                }
                if (DGV_Purchase.Rows[i].Cells["ColSType"].Value != null && DGV_Purchase.Rows[i].Cells["ColSType"].Value.ToString() == "9")
                {
                    amtt = amtt + Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnMRP"].Value) * Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnQnty"].Value);
                }
                // A row was added at the top of this iteration, so this block runs for every line.
                if (DGV_Purchase.Rows.Count > 0)
                {
                    decimal mrp = Convert.ToDecimal(0), prate = Convert.ToDecimal(0), discamt = Convert.ToDecimal(0), basprice = Convert.ToDecimal(0), total = Convert.ToDecimal(0), fqty = Convert.ToDecimal(0), qty = Convert.ToDecimal(0);

                    decimal taxRate = Convert.ToDecimal(0);
                    if (DGV_Purchase.Rows[i].Cells["ColTxRt"].Value != null && DGV_Purchase.Rows[i].Cells["ColTxRt"].Value.ToString() != "")
                    {
                        taxRate = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColTxRt"].Value) * 2;
                    }
                    // For stype "4" lines, mrp, prate and discamt are read with their sign
                    // flipped. total, qty and free keep the stored sign.
                    if (DGV_Purchase.Rows[i].Cells["ColSType"].Value != null && DGV_Purchase.Rows[i].Cells["ColSType"].Value.ToString() == "4")
                    {
                        mrp = -Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnMrp"].Value);
                    }
                    else
                    {
                        mrp = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnMrp"].Value);
                    }

                    basprice = mrp * 100 / (100 + taxRate);

                    if (DGV_Purchase.Rows[i].Cells["ColSType"].Value != null && DGV_Purchase.Rows[i].Cells["ColSType"].Value.ToString() == "4")
                    {
                        prate = -Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnPRate"].Value);
                    }
                    else
                    {
                        prate = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnPRate"].Value);
                    }
                    if (DGV_Purchase.Rows[i].Cells["ColSType"].Value != null && DGV_Purchase.Rows[i].Cells["ColSType"].Value.ToString() == "4")
                    {
                        discamt = -Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnDiscAmt"].Value);
                    }
                    else
                    {
                        discamt = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnDiscAmt"].Value);
                    }
                    total = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnTotal"].Value);
                    
                    qty = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnQnty"].Value);
                    fqty = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnFree"].Value);

                    decimal tqty = qty + fqty;
                    // Both divisors are checked before use. A line with zero total quantity or
                    // zero MRP gets no margin, and its ColumnMargin cell stays empty.
                    if (tqty != 0 && mrp != 0)
                    {
                        // By default the margin compares MRP with the cost per unit over paid plus
                        // free quantity. For example, mrp 100, total 800, qty 8 and free 2 give
                        // 800 / 10 = 80 per unit, and 100 × (100 − 80) / 100 = 20.
                        if (!GlobalClass.ShowMarginWithoutDisc)
                        {
                            decimal margin = (Convert.ToDecimal(100) * ((mrp - (total / tqty)) / mrp));
                            DGV_Purchase.Rows[i].Cells["ColumnMargin"].Value = margin;
                        }
                        else
                        {
                            // With ShowMarginWithoutDisc set, the discount is added back and only
                            // paid quantity is counted. For example, mrp 100, total 800, discamt
                            // 100 and qty 9 give 900 / 9 = 100 per unit, so the margin is 0. With
                            // qty 0 the margin is set to 0 instead of dividing.
                            if (qty != 0)
                            {
                                decimal margin = ((mrp - ((total + discamt) / qty)) / mrp) * Convert.ToDecimal(100);
                                DGV_Purchase.Rows[i].Cells["ColumnMargin"].Value = margin;
                            }
                            else
                            {
                                DGV_Purchase.Rows[i].Cells["ColumnMargin"].Value = 0;
                            }
                        }
                    }
                }
            }
            // Clears the highlight request so a later load does not mark the same product again.
            GlobalClass.SendSysprd = "0";
        }
        /// <summary>
        /// Fills DGV_InvTax from dtInvTaxInfo, one row per tax entry, and then ends the load. It
        /// turns off the new-row line on DGV_Purchase, copies the master discount percent when a
        /// master row exists, sends PanelDrNote behind other controls, and resets flg, flag and
        /// GetInvTx to their idle values. The loaders set flag to 1 before they start.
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
                // The ColDiscAmt cell is filled from the mrpamt column.
                DGV_InvTax.Rows[i].Cells["ColDiscAmt"].Value = dtInvTaxInfo.Rows[i]["mrpamt"].ToString();
                DGV_InvTax.Rows[i].Cells["ColDrNote"].Value = dtInvTaxInfo.Rows[i]["drnote"].ToString();
                DGV_InvTax.Rows[i].Cells["ColCrNote"].Value = dtInvTaxInfo.Rows[i]["crnote"].ToString();
                DGV_InvTax.Rows[i].Cells["ColCgst"].Value = dtInvTaxInfo.Rows[i]["Cgst"].ToString();
                DGV_InvTax.Rows[i].Cells["ColSgst"].Value = dtInvTaxInfo.Rows[i]["Sgst"].ToString();
                DGV_InvTax.Rows[i].Cells["ColIgst"].Value = dtInvTaxInfo.Rows[i]["Igst"].ToString();
                DGV_InvTax.Rows[i].Cells["ColCess"].Value = dtInvTaxInfo.Rows[i]["Cess"].ToString();
                }
            DGV_Purchase.AllowUserToAddRows = false;
            // Without a master row, txtDiscp keeps whatever value it already had.
            if (dtInvMast.Rows.Count > 0)
            {
                txtDiscp.Value = Convert.ToDouble(dtInvMast.Rows[0]["discper"].ToString());
             }

            PanelDrNote.SendToBack();
            flg = 0;
            flag = 0;
            GetInvTx = false;
        }
        /// <summary>
        /// Loads the invoice identified by the sysnoGlobal field for the current branch. The master
        /// query formats dates with SQL Server style 103 (dd/mm/yyyy) and turns a NULL invamt into
        /// 0. It ends by closing the progress form through ProgFrmClose.
        /// </summary>
        public void DispSinglePurchase()
        {
            MessageBox.Show(GlobalClass.SendVcType.ToString());
            flag = 1;
            string qury = "select sys,convert(nvarchar(10),rcvdt,103) as rcvdt,invno,convert(nvarchar(10),invdt,103) as invdt,invform,cacr,vctype,fn_sysid,name,addr1,addr2,town,mobile,tin,licno,case when invamt is null then 0 else invamt end as invamt,crid,crnote,cramt,drid,drnote,dramt,acyear,discper,convert(nvarchar(10),usrdt,103) as usrdt,CAST(round(nocase, 0) AS DECIMAL(5,0)) as nocase,lrno,waybilno,tranid,tranname,transamt,convert(nvarchar(10),Lrdt,103) as Lrdt,drvname from invmaster where brnid='" + GlobalClass.GlobalBrID + "' and sysno='" + sysnoGlobal + "'";
            dtInvMast = GlobalClass.QueryToDt(qury);
            DispInvMastData();

            // The line query uses inner joins through the comma-separated FROM list. A line
            // without a matching batch, stock or tax master row is dropped, unlike the left-join
            // query in DispSinglePurInv.
            qury = "select invtran.stkgrpid,invtran.saltax,invtran.Spldisamt,invtran.rq,invtran.sysrec,invtran.sysno,invtran.chladjsysid,invtran.tqty,invtran.batchid,invtran.batchno,invtran.qty,invtran.free,invtran.shq,invtran.shf,invtran.retrate,invtran.prate,invtran.stkrate,invtran.trnrate,invtran.mrp,invtran.disper,invtran.disamnt,invtran.amt,invtran.taxid,stockinfo.prdname,stockinfo.unqbarcd,batchinfo.prdbarcd,stockinfo.sysprd,taxmast.taxdesc,invtran.fn_sysid,invtran.saltax,invtran.slno,invtran.stype,stockinfo.prdpack,invtran.expmnth,Batchinfo.remarks,CAST(invtran.sqper AS INTEGER) as sqper,invtran.rate1,invtran.rate2,invtran.UnitId from invtran, batchinfo,stockinfo,taxmast where invtran.taxid=taxmast.taxid and  batchinfo.batchid=invtran.batchid and stockinfo.sysprd=batchinfo.sysprd and invtran.sysno='" + sysnoGlobal + "' order by invtran.slno";            dtInvTran = GlobalClass.QueryToDt(qury);
            DispInvTranData();

            DataTable dtStk = new DataTable();
             // The tax-summary rows are read into the local dtStk. DispInvTaxInfoData, called
             // next, reads the dtInvTaxInfo field instead.
             qury = "select invtaxinfo.taxid,invtaxinfo.prdvalue,invtaxinfo.taxamt,invtaxinfo.mrpamt,invtaxinfo.cgst,invtaxinfo.sgst,invtaxinfo.Igst,invtaxinfo.cess,invtaxinfo.drnote,invtaxinfo.crnote,taxmast.taxdesc as TaxType from invtaxinfo,taxmast where invtaxinfo.taxid=taxmast.taxid and  invtaxinfo.sysno='" + sysnoGlobal + "' and invtaxinfo.brnid='" + GlobalClass.GlobalBrID + "'";
            dtStk = GlobalClass.QueryToDt(qury);
            DispInvTaxInfoData();
            // DispHsnData queries hsndtl by the same sysnoGlobal field and branch, so it shows
            // totals for the invoice loaded here.
            DispHsnData();
            DGV_Purchase.AllowUserToAddRows = false;
            if (dtInvMast.Rows.Count > 0)
            {
                txtDiscp.Value = Convert.ToDouble(dtInvMast.Rows[0]["discper"].ToString());
            }

            PanelDrNote.SendToBack();
            flg = 0;
            flag = 0;
            GetInvTx = false;
            ProgFrmClose();
        }
        /// <summary>
        /// Groups the stored HSN detail rows for the current invoice and branch by hsncode, summing
        /// value, the three GST parts, cess and quantity. DgvHsnDtls gets one row per code. An
        /// invoice with no HSN rows leaves the grid empty.
        /// </summary>
        private  void DispHsnData()
        {

            DataTable hsnDataTAble = new DataTable();
            string qury = "select hsndtl.hsncode,sum(hsndtl.prdvalue) prdvalue,sum(hsndtl.cgst) Cgst,sum(hsndtl.sgst) sgst,sum(hsndtl.Igst) Igst,sum(hsndtl.cess) Cess,sum(qty) qty from hsndtl where  hsndtl.sysno='" + sysnoGlobal + "' and hsndtl.brnid='" + GlobalClass.GlobalBrID + "' group by hsncode;";
            hsnDataTAble = GlobalClass.QueryToDt(qury);
            DgvHsnDtls.Rows.Clear();
            for (int i = 0; i < hsnDataTAble.Rows.Count; i++)
            {
                DgvHsnDtls.Rows.Add(1);
                DgvHsnDtls.Rows[i].Cells["ColHsn"].Value = hsnDataTAble.Rows[i]["hsncode"].ToString();
                DgvHsnDtls.Rows[i].Cells["ColHsnPrdVal"].Value = hsnDataTAble.Rows[i]["prdvalue"].ToString();
                DgvHsnDtls.Rows[i].Cells["ColHsnCgst"].Value = hsnDataTAble.Rows[i]["Cgst"].ToString();
                // The query aliases this sum as "sgst". The lookup by "Sgst" still finds it
                // because DataTable column names match case-insensitively when there is only one
                // candidate.
                DgvHsnDtls.Rows[i].Cells["ColHsnSgst"].Value = hsnDataTAble.Rows[i]["Sgst"].ToString();
                DgvHsnDtls.Rows[i].Cells["ColHsnIgst"].Value = hsnDataTAble.Rows[i]["Igst"].ToString();
                DgvHsnDtls.Rows[i].Cells["ColHsnCess"].Value = hsnDataTAble.Rows[i]["Cess"].ToString();
                DgvHsnDtls.Rows[i].Cells["ColQty"].Value = hsnDataTAble.Rows[i]["qty"].ToString();
            }
        }

        /// <summary>
        /// The sysnoGlobal parameter hides the field of the same name, so every query here uses the
        /// number passed in. DispHsnData reads the field, though. The method loads master, line and
        /// tax data and calls a display method after each query.
        /// </summary>
        private void DispSinglePurInv( int sysnoGlobal)
        {
            flag = 1;
            // Selects the fields DispSinglePurchase reads plus duedt, puramt, gstchkd, rem and
            // godwnid. Dates are formatted dd/mm/yyyy by style 103.
            string qury = "select sys,convert(nvarchar(10),rcvdt,103) as rcvdt,invno,convert(nvarchar(10),invdt,103) as invdt,convert(nvarchar(10),duedt,103) as duedt,invform,cacr,vctype,fn_sysid,name,addr1,addr2,town,mobile,tin,licno,case when invamt is null then 0 else invamt end as invamt,crid,crnote,cramt,drid,drnote,dramt,acyear,discper,convert(nvarchar(10),usrdt,103) as usrdt,CAST(round(nocase, 0) AS DECIMAL(5,0)) as nocase,lrno,waybilno,tranid,tranname,transamt,convert(nvarchar(10),Lrdt,103) as Lrdt,drvname,puramt,gstchkd,rem,godwnid from invmaster where brnid='" + GlobalClass.GlobalBrID + "' and sysno='" + sysnoGlobal + "'";
            dtInvMast = GlobalClass.QueryToDt(qury);
            DispInvMastData();
            // Called after DispInvMastData has filled txtReceDt, so it receives the invoice's
            // received date along with the current time.
            UserSecurity(txtReceDt.Value,System.DateTime.Now);

            // Left joins keep every invoice line even when its tax, batch or stock row is missing.
            // The CASE expressions then replace NULLs with '', ' ' or 0 so the conversions in
            // DispInvTranData get usable text; saldis falls back to 0.00. The line numbers in slno
            // set the grid order.
            qury = "select invtran.hsncode,invtran.stkgrpid,invtran.taxsuf,invtran.saltax,invtran.othtax,invtran.edcess,invtran.Spldisamt,invtran.rq,invtran.sysrec,invtran.sysno,invtran.chladjsysid,invtran.batchid,invtran.batchno,invtran.qty,invtran.free,invtran.tqty,invtran.shq,invtran.shf,invtran.retrate,invtran.prate,invtran.stkrate,invtran.trnrate,invtran.mrp,invtran.disper,invtran.stkdis,case when batchinfo.saldis is null then 0.00 else batchinfo.saldis end saldis,invtran.disamnt,invtran.amt,invtran.taxid,case when stockinfo.prdname is null then '' else stockinfo.prdname end prdname,case when stockinfo.unqbarcd is null then '' else stockinfo.unqbarcd end unqbarcd,case when batchinfo.prdbarcd is null then '' else batchinfo.prdbarcd end prdbarcd,case when stockinfo.sysprd is null then 0 else stockinfo.sysprd end sysprd,case when taxmast.taxdesc is null then ' ' else taxmast.taxdesc end taxdesc,invtran.fn_sysid,invtran.saltax,invtran.slno,invtran.stype,case when stockinfo.prdpack is null then '' else stockinfo.prdpack end prdpack,invtran.expmnth,invtran.size,batchinfo.remarks,CAST(invtran.sqper AS INTEGER) as sqper,invtran.rate1,invtran.rate2,invtran.rate3,invtran.UnitId,stockinfo.Srack,stockinfo.pckid from invtran left join taxmast on taxmast.taxid = Invtran.taxid  left join  batchinfo on batchinfo.batchid=invtran.batchid  left join stockinfo on stockinfo.sysprd=batchinfo.sysprd where invtran.sysno='" + sysnoGlobal + "' order by invtran.slno";               
            dtInvTran = GlobalClass.QueryToDt(qury);
            // Keeps the line query text in GlobalClass.GlobalQry.
            GlobalClass.GlobalQry = qury;
            DispInvTranData();

             qury = "select invtaxinfo.taxid,invtaxinfo.prdvalue,invtaxinfo.taxamt,invtaxinfo.mrpamt,invtaxinfo.Cgst,invtaxinfo.Sgst,invtaxinfo.Igst,invtaxinfo.Cess,invtaxinfo.drnote,invtaxinfo.crnote,taxmast.taxdesc as TaxType from invtaxinfo,taxmast where invtaxinfo.sysno='" + sysnoGlobal + "' and invtaxinfo.brnid='" + GlobalClass.GlobalBrID + "' and invtaxinfo.taxid=taxmast.taxid";
            dtInvTaxInfo = GlobalClass.QueryToDt(qury);
            // When SendVcType is 0, the tax grid is filled through Invoke. Invoke runs the
            // delegate on the thread that owns the form's handle and blocks until it returns,
            // which lets this method be called from another thread without touching controls off
            // their own thread.
            if (GlobalClass.SendVcType == 0)
            {
                this.Invoke(new MyDelegate(DispInvTaxInfoData));
            }
            else
            {
                DispInvTaxInfoData();

            }

            // The progress form is closed here only when SendVcType is 0. For other voucher types
            // ProgFrmClose is not called by this method.
            if (GlobalClass.SendVcType == 0)
            {
                this.Invoke(new MyDelegate(ProgFrmClose));
            }

        }
        #endregion
    }
}
