/*
 * Loads a saved purchase invoice from SQL Server into this form and handles the cancel, new-party
 * and edit-party buttons. DispSinglePurInv and DispSinglePurchase run queries against invmaster,
 * against invtran joined to batchinfo, stockinfo and taxmast, and against invtaxinfo. They store
 * the results in the form-level tables dtInvMast and dtInvTran (and, in DispSinglePurInv,
 * dtInvTaxInfo). The Disp*Data methods then copy those tables into the form's controls, so each
 * query must finish before its display method runs. The flag field is set to 1 while a load is in
 * progress and DispInvTaxInfoData sets it back to 0. When GlobalClass.SendVcType is 0,
 * DispSinglePurInv sends its UI updates through Invoke.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Fenlevio.Entry
{
    public partial class DebitNotePur : Form
    {
        private void DispInvTranData()
        {
            // Clearing first makes a reload replace the rows instead of appending to them, which
            // keeps the grid index equal to the data-table index i.
            DGV_Purchase.Rows.Clear();
            for (int i = 0; i < dtInvTran.Rows.Count; i++)
            {
                DGV_Purchase.Rows.Add(1);
                // Records the row being filled in the form-level index field, so other code
                // reading index during the load sees the current row.
                index = i;
                DGV_Purchase.Rows[i].Cells["ColMatch"].Value = "";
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
                DGV_Purchase.Rows[i].Cells["ColumnSysprd"].Value = dtInvTran.Rows[i]["sysprd"].ToString();
                DGV_Purchase.Rows[i].Cells["ColSpldisamt"].Value = dtInvTran.Rows[i]["Spldisamt"].ToString();
                DGV_Purchase.Rows[i].Cells["ColumnTaxid"].Value = dtInvTran.Rows[i]["taxid"].ToString();
                // Looks up the cached tax master row for this line's taxid. If nothing matches,
                // ColTxRt, ColTxOnQty, ColTxOnRt, ColTxAftDis, ColIsSaleTax and ColumnTaxAmt are
                // left unset for the row.
                DataRow[] drs = GlobalDataTable.TaxDt.Select("taxid = '" + dtInvTran.Rows[i]["taxid"].ToString() + "'");
                if (drs.Length > 0)
                {
                    DGV_Purchase.Rows[i].Cells["ColTxRt"].Value = drs[0]["taxrt"].ToString();
                    DGV_Purchase.Rows[i].Cells["ColTxOnQty"].Value = drs[0]["txonqty"].ToString();
                    DGV_Purchase.Rows[i].Cells["ColTxOnRt"].Value = drs[0]["txonrt"].ToString();
                    DGV_Purchase.Rows[i].Cells["ColTxAftDis"].Value = drs[0]["txaftdisc"].ToString();
                    DGV_Purchase.Rows[i].Cells["ColTxAftDis"].Value = drs[0]["txaftdisc"].ToString();
                    // Finds the ledger named by the tax row's txsysid. When its trimmed name is
                    // exactly "SALES TAX/VAT", the row is flagged "1" and shows saltax as its tax
                    // amount. Any other name, or no ledger at all, gives "0" and othtax. For
                    // example, saltax 45 and othtax 0 under a "SALES TAX/VAT" ledger show 45.
                    DataRow[] fnm = GlobalDataTable.FnameAll.Select("fn_sysid = '" + drs[0]["txsysid"].ToString() + "'");
                    if (fnm.Length > 0 && fnm[0]["fname"].ToString().Trim() == "SALES TAX/VAT")
                    {
                        DGV_Purchase.Rows[i].Cells["ColIsSaleTax"].Value = 1.ToString();
                        DGV_Purchase.Rows[i].Cells["ColumnTaxAmt"].Value = dtInvTran.Rows[i]["saltax"].ToString();
                    }
                    else
                    {
                        DGV_Purchase.Rows[i].Cells["ColIsSaleTax"].Value = 0.ToString();
                        DGV_Purchase.Rows[i].Cells["ColumnTaxAmt"].Value = dtInvTran.Rows[i]["othtax"].ToString();
                    }
                }
                // The GST split cells are filled whether or not the tax lookup matched: CGST from
                // taxsuf, SGST from saltax, IGST from othtax and cess from edcess.
                DGV_Purchase.Rows[i].Cells["ColumnCgst"].Value = dtInvTran.Rows[i]["taxsuf"].ToString();
                DGV_Purchase.Rows[i].Cells["ColumnSgst"].Value = dtInvTran.Rows[i]["saltax"].ToString();
                DGV_Purchase.Rows[i].Cells["ColumnIgst"].Value = dtInvTran.Rows[i]["othtax"].ToString();
                DGV_Purchase.Rows[i].Cells["ColumnCess"].Value = dtInvTran.Rows[i]["edcess"].ToString();
                DGV_Purchase.Rows[i].Cells["ColumnQnty"].Value = Convert.ToDouble(dtInvTran.Rows[i]["qty"].ToString());
                DGV_Purchase.Rows[i].Cells["ColumnFree"].Value = Convert.ToDouble(dtInvTran.Rows[i]["free"].ToString());
                DGV_Purchase.Rows[i].Cells["ColumnDiscp"].Value = Convert.ToDouble(dtInvTran.Rows[i]["disper"].ToString());
                DGV_Purchase.Rows[i].Cells["ColumnSDisc"].Value = Convert.ToDouble(dtInvTran.Rows[i]["saldis"].ToString());
                DGV_Purchase.Rows[i].Cells["ColumnDiscAmt"].Value = Convert.ToDouble(dtInvTran.Rows[i]["disamnt"].ToString());
                DGV_Purchase.Rows[i].Cells["Columnsqper"].Value = Convert.ToDouble(dtInvTran.Rows[i]["sqper"].ToString());
                DGV_Purchase.Rows[i].Cells["Columnsqamt"].Value = Convert.ToDouble(dtInvTran.Rows[i]["sqamt"].ToString());
                DGV_Purchase.Rows[i].Cells["ColumnTotal"].Value = Convert.ToDouble(dtInvTran.Rows[i]["amt"].ToString());
                // Net amount is rq minus the discount amount. For example, rq 1000 and disamnt 50
                // give 950.
                DGV_Purchase.Rows[i].Cells["ColumnNetAmt"].Value = Convert.ToDouble(dtInvTran.Rows[i]["rq"].ToString()) - Convert.ToDouble(dtInvTran.Rows[i]["disamnt"].ToString());
                DGV_Purchase.Rows[i].Cells["ColumnBatchId"].Value = dtInvTran.Rows[i]["batchid"].ToString();
                DGV_Purchase.Rows[i].Cells["ColumnTaxType"].Value = dtInvTran.Rows[i]["taxdesc"].ToString().Trim();
                DGV_Purchase.Rows[i].Cells["ColumnSysno"].Value = dtInvTran.Rows[i]["sysno"].ToString();
                DGV_Purchase.Rows[i].Cells["ColumnId"].Value = dtInvTran.Rows[i]["sysrec"].ToString();
                DGV_Purchase.Rows[i].Cells["ColPSys"].Value = dtInvTran.Rows[i]["fn_sysid"].ToString();
                DGV_Purchase.Rows[i].Cells["ColSType"].Value = dtInvTran.Rows[i]["stype"].ToString();
                DGV_Purchase.Rows[i].Cells["ColUnit"].Value = dtInvTran.Rows[i]["UnitId"].ToString();

                // Colours the row by stype, comparing strings: "4" gives a peach colour, "6" Pink,
                // "9" LightGreen, "12" LightPink, and anything else White. A value such as "04"
                // therefore falls through to White.
                if (dtInvTran.Rows[i]["stype"].ToString() == 4.ToString())
                {
                    DGV_Purchase.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(255, 180, 140);
                }
                else if (dtInvTran.Rows[i]["stype"].ToString() == "6")
                {
                    DGV_Purchase.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.Pink;
                }
                else if (dtInvTran.Rows[i]["stype"].ToString() == "9")
                {
                    DGV_Purchase.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.LightGreen;
                }
                else if (dtInvTran.Rows[i]["stype"].ToString() == "12")
                {
                    DGV_Purchase.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.LightPink;
                }
                else
                {
                    DGV_Purchase.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.White;
                }

                DGV_Purchase.Rows[i].Cells["ColPrdPack"].Value = dtInvTran.Rows[i]["prdpack"].ToString();
                DataView fd = new DataView(GlobalDataTable.PrjSetDt);
                DGV_Purchase.Rows[i].Cells["ColumnExDt"].Value = dtInvTran.Rows[i]["expmnth"].ToString();
                DGV_Purchase.Rows[i].Cells["ColumnSize"].Value = dtInvTran.Rows[i]["expmnth"].ToString();
                DGV_Purchase.Rows[i].Cells["ColumnMark"].Value = dtInvTran.Rows[i]["remarks"].ToString();
                DGV_Purchase.Rows[i].Cells["ColumnRate1"].Value = Convert.ToDouble(dtInvTran.Rows[i]["rate1"].ToString());
                DGV_Purchase.Rows[i].Cells["ColumnRate2"].Value = Convert.ToDouble(dtInvTran.Rows[i]["rate2"].ToString());
                DGV_Purchase.Rows[i].Cells["ColumnRate3"].Value = Convert.ToDouble(dtInvTran.Rows[i]["rate3"].ToString());
                // A line with a nonzero chladjsysid is painted LightGreen. This runs after the
                // stype colouring, so it overrides whatever colour stype chose.
                if (dtInvTran.Rows[i]["chladjsysid"].ToString() != "0")
                {
                    DGV_Purchase.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.LightGreen;
                }

                DGV_Purchase.Rows[i].Cells["colbillno"].Value = dtInvTran.Rows[i]["chlno"].ToString();
                // chldt arrives as a dd/mm/yyyy string. A value of "01/01/1900" leaves colbillDate
                // empty instead of showing that date.
                if (dtInvTran.Rows[i]["chldt"].ToString() != "01/01/1900")
                {
                    DGV_Purchase.Rows[i].Cells["colbillDate"].Value = dtInvTran.Rows[i]["chldt"].ToString();
                }

                // Highlights only the quantity cell of the product whose sysprd equals
                // GlobalClass.SendSysprd.
                if (dtInvTran.Rows[i]["sysprd"].ToString() == GlobalClass.SendSysprd.ToString())
                {
                    DGV_Purchase.Rows[i].Cells["ColumnQnty"].Style.BackColor = System.Drawing.Color.LightGreen;
                }
            }
            // Resetting SendSysprd after the loop means the highlight applies to this one load
            // only.
            GlobalClass.SendSysprd = "0";
        }

        /// <summary>
        /// Reloads the tax and amount cells of one DGV_Purchase row from the stored invtran record,
        /// using the sysrec held in ColumnId. Rows with a null or empty id are left unchanged, and
        /// so are rows whose id matches no record. The id is passed as a query parameter.
        /// SqlDataAdapter.Fill opens and closes the connection itself if it is closed.
        /// </summary>
        private void GetTax(int RwIndex)
        {
            if (DGV_Purchase.Rows[RwIndex].Cells["ColumnId"].Value != null &&
                DGV_Purchase.Rows[RwIndex].Cells["ColumnId"].Value.ToString() != "")
            {
                string id = DGV_Purchase.Rows[RwIndex].Cells["ColumnId"].Value.ToString();
                System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(
                    "select taxsuf,saltax,othtax,edcess, rq,disamnt,spldisamt,amt from invtran where sysrec=@sysrec",
                    GlobalClassSqlSev.Sqlcon);
                da.SelectCommand.Parameters.AddWithValue("@sysrec", id);
                DataTable dtnew = new DataTable();
                da.Fill(dtnew);
                if (dtnew.Rows.Count > 0)
                {
                    // Convert.ToDecimal on a null cell value returns 0, so a row with no quantity
                    // takes the zeroing branch.
                    if (Convert.ToDecimal(DGV_Purchase.Rows[RwIndex].Cells["ColumnQnty"].Value) > 0)
                    {
                        DGV_Purchase.Rows[RwIndex].Cells["ColumnCgst"].Value = dtnew.Rows[0]["taxsuf"].ToString();
                        DGV_Purchase.Rows[RwIndex].Cells["ColumnSgst"].Value = dtnew.Rows[0]["saltax"].ToString();
                        DGV_Purchase.Rows[RwIndex].Cells["ColumnIgst"].Value = dtnew.Rows[0]["othtax"].ToString();
                        DGV_Purchase.Rows[RwIndex].Cells["ColumnCess"].Value = dtnew.Rows[0]["edcess"].ToString();
                        DGV_Purchase.Rows[RwIndex].Cells["ColumnDiscAmt"].Value = dtnew.Rows[0]["disamnt"].ToString();
                        DGV_Purchase.Rows[RwIndex].Cells["ColSpldisamt"].Value = dtnew.Rows[0]["spldisamt"].ToString();
                        // The tax total is CGST + SGST + IGST, and cess is not included. For
                        // example, 9 + 9 + 0 stores 18 as a decimal, while the other cells hold
                        // strings.
                        DGV_Purchase.Rows[RwIndex].Cells["ColumnTaxAmt"].Value = Convert.ToDecimal(DGV_Purchase.Rows[RwIndex].Cells["ColumnCgst"].Value)
                            + Convert.ToDecimal(DGV_Purchase.Rows[RwIndex].Cells["ColumnSgst"].Value)
                            + Convert.ToDecimal(DGV_Purchase.Rows[RwIndex].Cells["ColumnIgst"].Value);
                        DGV_Purchase.Rows[RwIndex].Cells["ColumnTotal"].Value = dtnew.Rows[0]["amt"].ToString();
                    }
                    else
                    {
                        // When the quantity is zero or negative, all eight amount cells are set to
                        // the string "0" instead of the stored values.
                        DGV_Purchase.Rows[RwIndex].Cells["ColumnCgst"].Value = "0";
                        DGV_Purchase.Rows[RwIndex].Cells["ColumnSgst"].Value = "0";
                        DGV_Purchase.Rows[RwIndex].Cells["ColumnIgst"].Value = "0";
                        DGV_Purchase.Rows[RwIndex].Cells["ColumnCess"].Value = "0";
                        DGV_Purchase.Rows[RwIndex].Cells["ColumnDiscAmt"].Value = "0";
                        DGV_Purchase.Rows[RwIndex].Cells["ColSpldisamt"].Value = "0";
                        DGV_Purchase.Rows[RwIndex].Cells["ColumnTaxAmt"].Value = "0";
                        DGV_Purchase.Rows[RwIndex].Cells["ColumnTotal"].Value = "0";
                    }
                }
            }
        }

        /// <summary>
        /// Loads the invoice identified by the form field sysnoGlobal for the current branch, then
        /// displays its master, its lines and its tax summary. PrgBarCaption runs through Invoke,
        /// which blocks until the UI thread has executed it. The later display calls are made
        /// directly on the calling thread.
        /// </summary>
        public void DispSinglePurchase()
        {
            MessageBox.Show(GlobalClass.SendVcType.ToString());
            this.Invoke(new MyDelegate(PrgBarCaption));
            // Marks a load in progress. DispInvTaxInfoData clears this flag at the end of the
            // sequence.
            flag = 1;
            // CONVERT style 103 returns dates as dd/mm/yyyy strings. A null invamt becomes 0, and
            // nocase is rounded to a whole number.
            string str = "select sys,convert(nvarchar(10),rcvdt,103) as rcvdt,invno,convert(nvarchar(10),invdt,103) as invdt,invform,cacr,vctype,fn_sysid,name,addr1,addr2,town,mobile,tin,licno,case when invamt is null then 0 else invamt end as invamt,crid,crnote,cramt,drid,drnote,dramt,acyear,discper,convert(nvarchar(10),usrdt,103) as usrdt,CAST(round(nocase, 0) AS DECIMAL(5,0)) as nocase,lrno,waybilno,tranid,tranname,transamt,convert(nvarchar(10),Lrdt,103) as Lrdt,drvname from invmaster where brnid='" + GlobalClass.GlobalBrID + "' and sysno='" + sysnoGlobal + "'";
            dtInvMast = GlobalClass.QueryToDt(str);
            DispInvMastData();
            str = "select invtran.othtax,invtran.Spldisamt,invtran.rq,invtran.sysrec,invtran.sysno,invtran.batchid,invtran.batchno,invtran.qty,invtran.free,invtran.retrate,invtran.prate,invtran.stkrate,invtran.trnrate,invtran.mrp,invtran.disper,invtran.disamnt,invtran.amt,invtran.taxid,stockinfo.prdname,stockinfo.unqbarcd,batchinfo.prdbarcd,stockinfo.sysprd,taxmast.taxdesc,invtran.fn_sysid,invtran.saltax,invtran.slno,invtran.stype,stockinfo.prdpack,invtran.expmnth,invtran.remarks,CAST(invtran.sqper AS INTEGER) as sqper,invtran.rate1,invtran.rate2,invtran.UnitId,invtran.chladjsysid,invtran.taxsuf+invtran.saltax+invtran.othtax as taxamt from invtran, batchinfo,stockinfo,taxmast where invtran.taxid=taxmast.taxid and  batchinfo.batchid=invtran.batchid and stockinfo.sysprd=batchinfo.sysprd and invtran.sysno='" + sysnoGlobal + "' order by invtran.slno";
            dtInvTran = GlobalClass.QueryToDt(str);
            // Must run after dtInvTran is assigned on the previous line, because DispInvTranData
            // reads only that field.
            DispInvTranData();
            DataTable dt = new DataTable();
            str = "select invtaxinfo.taxid,invtaxinfo.prdvalue,invtaxinfo.taxamt,invtaxinfo.mrpamt,invtaxinfo.cgst,invtaxinfo.sgst,invtaxinfo.Igst,invtaxinfo.cess,invtaxinfo.drnote,invtaxinfo.crnote,taxmast.taxdesc as TaxType from invtaxinfo,taxmast where invtaxinfo.taxid=taxmast.taxid and  invtaxinfo.sysno='" + sysnoGlobal + "' and invtaxinfo.brnid='" + GlobalClass.GlobalBrID + "'";
            dt = GlobalClass.QueryToDt(str);
            DispInvTaxInfoData();
            ProgFrmClose();
        }

        /// <summary>
        /// The int parameter sysnoGlobal hides the form field of the same name, so every query here
        /// uses the argument. Compared with DispSinglePurchase, the master query also returns duedt
        /// and PurAmt, and the line query returns the extra columns that DispInvTranData reads.
        /// When SendVcType is 0, the master display, the tax display and the closing of the
        /// progress form go through Invoke.
        /// </summary>
        private void DispSinglePurInv(int sysnoGlobal)
        {
            flag = 1;
            string str = "select sys,convert(nvarchar(10),rcvdt,103) as rcvdt,invno,convert(nvarchar(10),invdt,103) as invdt,convert(nvarchar(10),duedt,103) as duedt,invform,cacr,vctype,fn_sysid,name,addr1,addr2,town,mobile,tin,licno,case when invamt is null then 0 else invamt end as invamt,crid,crnote,cramt,drid,drnote,dramt,acyear,discper,convert(nvarchar(10),usrdt,103) as usrdt,CAST(round(nocase, 0) AS DECIMAL(5,0)) as nocase,lrno,waybilno,tranid,tranname,transamt,convert(nvarchar(10),Lrdt,103) as Lrdt,drvname,PurAmt from invmaster where brnid='" + GlobalClass.GlobalBrID + "' and sysno='" + sysnoGlobal + "'";
            dtInvMast = GlobalClass.QueryToDt(str);
            // SendVcType 0 runs the control update through Invoke. Any other value updates the
            // controls directly on the calling thread.
            if (GlobalClass.SendVcType == 0)
            {
                this.Invoke(new MyDelegate(DispInvMastData));
            }
            else
            {
                DispInvMastData();
            }
            // Runs after the master has been displayed, passing the value of the txtReceDt picker
            // and the current time to UserSecurity.
            UserSecurity(txtReceDt.Value, System.DateTime.Now);
            // The inner joins keep only lines that have matching batch, stock and tax master rows.
            // Ordering by slno makes the grid follow the stored serial numbers.
            str = "select invtran.hsncode,invtran.stkgrpid,invtran.taxsuf,invtran.saltax,invtran.othtax,invtran.edcess,invtran.Spldisamt,invtran.rq,invtran.sysrec,invtran.sysno,invtran.chladjsysid,invtran.batchid,invtran.batchno,invtran.qty,invtran.free,invtran.tqty,invtran.shq,invtran.shf,invtran.retrate,invtran.prate,invtran.stkrate,invtran.trnrate,invtran.mrp,batchinfo.saldis,invtran.disper,invtran.disamnt,invtran.amt,invtran.taxid,stockinfo.prdname,stockinfo.unqbarcd,batchinfo.prdbarcd,stockinfo.sysprd,taxmast.taxdesc,invtran.fn_sysid,invtran.saltax,invtran.slno,invtran.stype,stockinfo.prdpack,invtran.expmnth,invtran.size,invtran.remarks,sqper,sqamt,invtran.rate1,invtran.rate2,invtran.rate3,invtran.UnitId,chlno,CONVERT(varchar(10),chldt,103) chldt from invtran, batchinfo,stockinfo,taxmast where invtran.taxid=taxmast.taxid and  batchinfo.batchid=invtran.batchid and stockinfo.sysprd=batchinfo.sysprd and invtran.sysno='" + sysnoGlobal + "' order by invtran.slno";
            dtInvTran = GlobalClass.QueryToDt(str);
            DispInvTranData();
            str = "select invtaxinfo.taxid,invtaxinfo.prdvalue,invtaxinfo.taxamt,invtaxinfo.mrpamt,invtaxinfo.Cgst,invtaxinfo.Sgst,invtaxinfo.Igst,invtaxinfo.Cess,invtaxinfo.drnote,invtaxinfo.crnote,taxmast.taxdesc as TaxType from invtaxinfo,taxmast where invtaxinfo.taxid=taxmast.taxid and  invtaxinfo.sysno='" + sysnoGlobal + "' and invtaxinfo.brnid='" + GlobalClass.GlobalBrID + "'";
            // Assigning dtInvTaxInfo here is what DispInvTaxInfoData reads next, so this
            // assignment must come before that call.
            dtInvTaxInfo = GlobalClass.QueryToDt(str);
            if (GlobalClass.SendVcType == 0)
            {
                this.Invoke(new MyDelegate(DispInvTaxInfoData));
            }
            else
            {
                DispInvTaxInfoData();
            }
            // The progress form is closed only on the SendVcType 0 path.
            if (GlobalClass.SendVcType == 0)
            {
                this.Invoke(new MyDelegate(ProgFrmClose));
            }
        }

        /// <summary>
        /// Fills DGV_InvTax with one row per entry in dtInvTaxInfo. The mrpamt column is shown in
        /// the ColDiscAmt cell. The method then turns off the purchase grid's new-row line and
        /// copies the invoice discount percentage from the first master row, if there is one. It
        /// clears flg and flag last, which ends the loading state that flag = 1 began.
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
            if (dtInvMast.Rows.Count > 0)
            {
                txtDiscp.Value = Convert.ToDouble(dtInvMast.Rows[0]["discper"].ToString());
            }
            flg = 0;
            flag = 0;
        }

        /// <summary>
        /// After a Yes confirmation, clears the purchase table and deletes the backup text file for
        /// this branch and accounting year. For example, branch "B1" and year "Y2" give
        /// "PurB1Y2.txt" under the path from ActualPathForBackUpFile. File.Delete raises no error
        /// when the file is absent. Clear() then resets the form.
        /// </summary>
        private void Btn_Cancel_Click(object sender, System.EventArgs e)
        {
            DialogResult di = MessageBox.Show(" Do You Want to cancel ?", "message", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (di == DialogResult.Yes)
            {
                dtPurchase.Rows.Clear();
                DGV_Purchase.AllowUserToAddRows = false;
                System.IO.File.Delete(GlobalClass.ActualPathForBackUpFile("Pur".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + ".txt".Trim()));
                Clear();
            }
        }

        /// <summary>
        /// The button's caption decides which state it is in, so the exact text "&amp;New Party"
        /// must be kept, with &amp; marking the keyboard mnemonic. The first click shows the party
        /// panel filling the form, clears the party fields and disables Edit. The next click saves
        /// with SaveParty(0), restores the caption and hides the panels.
        /// </summary>
        private void btnNewParty_Click(object sender, System.EventArgs e)
        {
            if (btnNewParty.Text == "&New Party")
            {
                PanelPart.Visible = true;
                PanelParty.Visible = true;
                DgvParty.Visible = false;
                PanelPart.Dock = DockStyle.Fill;
                PanelPart.BringToFront();
                btnNewParty.Text = "&Save";
                // ClearParty runs before the focus moves, so the user starts typing into empty
                // party fields.
                ClearParty();
                btnEditParty.Enabled = false;
                txtSuplName.Focus();
            }
            else
            {
                SaveParty(0);
                btnNewParty.Text = "&New Party";
                // Resets FlgParty to 0 after the save.
                FlgParty = 0;
                PanelPart.Visible = false;
                PanelParty.Visible = false;
                DgvParty.Visible = false;
                btnEditParty.Enabled = true;
            }
        }

        /// <summary>
        /// Works like a two-state toggle keyed on the "&amp;Edit" caption. Entering edit mode also
        /// requires txtPartyName to be non-empty; every other case runs the save branch with
        /// SaveParty(index1).
        /// </summary>
        private void btnEditParty_Click(object sender, System.EventArgs e)
        {
            if (btnEditParty.Text == "&Edit" && txtPartyName.Text != "")
            {
                FlgParty = 0;
                // If the grid's current row is selected, the method remembers its index in index1
                // for the later save. It then reads the party id from the row's first cell and
                // fills the editor from the cached FMasterPurchase row that has that fn_sysid.
                // With no match, the editor fields keep their earlier contents.
                if (DgvParty.CurrentRow.Selected)
                {
                    index1 = DgvParty.CurrentRow.Index;
                    Fn_sysid = Convert.ToInt32(DgvParty.Rows[index1].Cells[0].Value.ToString());
                    DataRow[] erds = GlobalDataTable.FMasterPurchase.Select("fn_sysid = '" + Fn_sysid + "'");
                    if (erds.Length > 0)
                    {
                        txtSuplName.Text = erds[0]["Name"].ToString().Trim();
                        txtAddrr1.Text = erds[0]["Address1"].ToString().Trim();
                        txtAddrr2.Text = erds[0]["Address2"].ToString().Trim();
                        txtOtherLic.Text = erds[0]["Lic"].ToString().Trim();
                        txtTin.Text = erds[0]["Tin"].ToString().Trim();
                        txtSrin.Text = erds[0]["Srin"].ToString().Trim();
                        txtTwnCty.Text = erds[0]["Town"].ToString().Trim();
                        txtPhNo.Text = erds[0]["telno"].ToString().Trim();
                        txtSuplName.Focus();
                    }
                }
                PanelPart.Visible = true;
                PanelParty.Visible = true;
                DgvParty.Visible = false;
                PanelPart.Dock = DockStyle.Fill;
                PanelPart.BringToFront();
                btnEditParty.Text = "&Save";
                // Disables New Party while editing, so the two toggles cannot both be in their
                // save state at once.
                btnNewParty.Enabled = false;
            }
            else
            {
                // Saves using the row index remembered when edit mode began. A new party passes 0
                // instead.
                SaveParty(index1);
                btnEditParty.Text = "&Edit";
                PanelPart.Visible = false;
                PanelParty.Visible = false;
                DgvParty.Visible = false;
                btnNewParty.Enabled = true;
            }
        }
    }
}
