/*
 * Loads one stored invoice by its sysno and shows it on the form: the header goes into dtInvMast,
 * the line items into dtInvTran and the tax summary into dtInvTaxInfo, each filled through
 * GlobalClass.QueryToDt and then copied into the form's controls and the DGV_Purchase and
 * DGV_InvTax grids. DispSinglePurInv runs the whole sequence: header, user security check, lines,
 * tax summary, progress close, then ShowGst. When GlobalClass.SendVcType is 0, the display steps
 * go through Invoke so the controls are changed on the UI thread. The flag field is set to 1 when
 * a load starts and cleared by DispInvTaxInfoData at the end. GetTax refreshes one grid row from
 * its stored record, and the button handlers cancel the entry or add and edit a party in a panel
 * whose state is held in the button captions.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Drawing;
using System.IO;
using System.Data.SQLite;
namespace Fenlevio.Entry
{
    public partial class RcmSalesRtn : Form
    {
        #region Function
        private void DispInvTranData()
        {
            // Clearing first makes the index of each row added below equal RowsCount, which every
            // later Rows[RowsCount] access depends on.
            DGV_Purchase.Rows.Clear();
            for (int RowsCount = 0; RowsCount < dtInvTran.Rows.Count; RowsCount++)
            {
                DGV_Purchase.Rows.Add(1);
                // The index field is left holding the last row processed, Count - 1 after the
                // loop.
                index = RowsCount;
                DGV_Purchase.Rows[RowsCount].Cells["ColMatch"].Value = "";
                DGV_Purchase.Rows[RowsCount].Cells["ColumnSysprd"].Value = dtInvTran.Rows[RowsCount]["sysprd"].ToString();
                DGV_Purchase.Rows[RowsCount].Cells["ColumnSlNo"].Value = dtInvTran.Rows[RowsCount]["slno"].ToString();
                DGV_Purchase.Rows[RowsCount].Cells["ColumnPrdName"].Value = dtInvTran.Rows[RowsCount]["prdname"].ToString();
                DGV_Purchase.Rows[RowsCount].Cells["ColumnPrdCode"].Value = dtInvTran.Rows[RowsCount]["prdbarcd"].ToString();
                // The stored batchno passes through GlobalClass.RetriveText before it is
                // displayed.
                DGV_Purchase.Rows[RowsCount].Cells["ColumnType"].Value = GlobalClass.RetriveText(dtInvTran.Rows[RowsCount]["batchno"].ToString());
                DGV_Purchase.Rows[RowsCount].Cells["ColumnPRate"].Value = Convert.ToDouble(dtInvTran.Rows[RowsCount]["prate"].ToString());
                DGV_Purchase.Rows[RowsCount].Cells["ColumnMRP"].Value = Convert.ToDouble(dtInvTran.Rows[RowsCount]["mrp"].ToString());
                DGV_Purchase.Rows[RowsCount].Cells["ColumnReRate"].Value = Convert.ToDouble(dtInvTran.Rows[RowsCount]["retrate"].ToString());
                DGV_Purchase.Rows[RowsCount].Cells["ColumnStkRate"].Value = Convert.ToDouble(dtInvTran.Rows[RowsCount]["stkrate"].ToString());
                DGV_Purchase.Rows[RowsCount].Cells["ColumnTrRate"].Value = Convert.ToDouble(dtInvTran.Rows[RowsCount]["trnrate"].ToString());
                DGV_Purchase.Rows[RowsCount].Cells["ColumnSysprd"].Value = dtInvTran.Rows[RowsCount]["sysprd"].ToString();
                DGV_Purchase.Rows[RowsCount].Cells["ColSpldisamt"].Value = dtInvTran.Rows[RowsCount]["Spldisamt"].ToString();
                DGV_Purchase.Rows[RowsCount].Cells["ColumnTaxid"].Value = dtInvTran.Rows[RowsCount]["taxid"].ToString();

                // Looks up the line's tax definition by taxid. If no tax row matches, the rate,
                // tax-on and sale-tax cells are not set for this row.
                DataRow[] foundRows = GlobalDataTable.TaxDt.Select("taxid = '" + dtInvTran.Rows[RowsCount]["taxid"].ToString() + "'");
                if (foundRows.Length > 0)
                {
                    DGV_Purchase.Rows[RowsCount].Cells["ColTxRt"].Value = foundRows[0]["taxrt"].ToString();
                    DGV_Purchase.Rows[RowsCount].Cells["ColTxOnQty"].Value = foundRows[0]["txonqty"].ToString();
                    DGV_Purchase.Rows[RowsCount].Cells["ColTxOnRt"].Value = foundRows[0]["txonrt"].ToString();
                    DGV_Purchase.Rows[RowsCount].Cells["ColTxAftDis"].Value = foundRows[0]["txaftdisc"].ToString();
                    DGV_Purchase.Rows[RowsCount].Cells["ColTxAftDis"].Value = foundRows[0]["txaftdisc"].ToString();

                    // foundRows is reused: the tax row's txsysid is looked up as an fn_sysid in
                    // the account list FnameAll.
                    foundRows = GlobalDataTable.FnameAll.Select("fn_sysid = '" + foundRows[0]["txsysid"].ToString() + "'");
                    // Only a tax whose account name, trimmed, is exactly "SALES TAX/VAT" is marked
                    // "1" and shows saltax as its tax amount. Every other matched tax is marked
                    // "0" and shows othtax.
                    if (foundRows.Length > 0 && foundRows[0]["fname"].ToString().Trim() == "SALES TAX/VAT")
                    {

                        DGV_Purchase.Rows[RowsCount].Cells["ColIsSaleTax"].Value = (1).ToString();
                        DGV_Purchase.Rows[RowsCount].Cells["ColumnTaxAmt"].Value = dtInvTran.Rows[RowsCount]["saltax"].ToString();
                    }
                    else
                    {
                        DGV_Purchase.Rows[RowsCount].Cells["ColIsSaleTax"].Value = (0).ToString();
                        DGV_Purchase.Rows[RowsCount].Cells["ColumnTaxAmt"].Value = dtInvTran.Rows[RowsCount]["othtax"].ToString();
                    }
                }
                // The GST cells are filled straight from invtran: taxsuf goes to CGST, saltax to
                // SGST, othtax to IGST and edcess to Cess.
                DGV_Purchase.Rows[RowsCount].Cells["ColumnCgst"].Value = dtInvTran.Rows[RowsCount]["taxsuf"].ToString();
                DGV_Purchase.Rows[RowsCount].Cells["ColumnSgst"].Value = dtInvTran.Rows[RowsCount]["saltax"].ToString();
                DGV_Purchase.Rows[RowsCount].Cells["ColumnIgst"].Value = dtInvTran.Rows[RowsCount]["othtax"].ToString();
                DGV_Purchase.Rows[RowsCount].Cells["ColumnCess"].Value = dtInvTran.Rows[RowsCount]["edcess"].ToString();
                DGV_Purchase.Rows[RowsCount].Cells["ColumnQnty"].Value = Convert.ToDouble(dtInvTran.Rows[RowsCount]["qty"].ToString());
                DGV_Purchase.Rows[RowsCount].Cells["ColumnFree"].Value = Convert.ToDouble(dtInvTran.Rows[RowsCount]["free"].ToString());
                DGV_Purchase.Rows[RowsCount].Cells["ColumnDiscp"].Value = Convert.ToDouble(dtInvTran.Rows[RowsCount]["disper"].ToString());
                DGV_Purchase.Rows[RowsCount].Cells["ColumnSDisc"].Value = Convert.ToDouble(dtInvTran.Rows[RowsCount]["saldis"].ToString());
                DGV_Purchase.Rows[RowsCount].Cells["ColumnDiscAmt"].Value = Convert.ToDouble(dtInvTran.Rows[RowsCount]["disamnt"].ToString());
                DGV_Purchase.Rows[RowsCount].Cells["Columnsqper"].Value = Convert.ToDouble(dtInvTran.Rows[RowsCount]["sqper"].ToString());
                DGV_Purchase.Rows[RowsCount].Cells["Columnsqamt"].Value = Convert.ToDouble(dtInvTran.Rows[RowsCount]["sqamt"].ToString());
                DGV_Purchase.Rows[RowsCount].Cells["ColumnTotal"].Value = Convert.ToDouble(dtInvTran.Rows[RowsCount]["amt"].ToString());
                // Net amount is rq minus disamnt. For example, rq 500 and disamnt 25 give 475.
                DGV_Purchase.Rows[RowsCount].Cells["ColumnNetAmt"].Value = Convert.ToDouble(dtInvTran.Rows[RowsCount]["rq"].ToString()) - Convert.ToDouble(dtInvTran.Rows[RowsCount]["disamnt"].ToString());
                DGV_Purchase.Rows[RowsCount].Cells["ColumnBatchId"].Value = dtInvTran.Rows[RowsCount]["batchid"].ToString();
                DGV_Purchase.Rows[RowsCount].Cells["ColumnTaxType"].Value = dtInvTran.Rows[RowsCount]["taxdesc"].ToString();
                DGV_Purchase.Rows[RowsCount].Cells["ColumnSysno"].Value = dtInvTran.Rows[RowsCount]["sysno"].ToString();
                DGV_Purchase.Rows[RowsCount].Cells["ColumnId"].Value = dtInvTran.Rows[RowsCount]["sysrec"].ToString();
                DGV_Purchase.Rows[RowsCount].Cells["ColPSys"].Value = dtInvTran.Rows[RowsCount]["fn_sysid"].ToString();
                DGV_Purchase.Rows[RowsCount].Cells["ColSType"].Value = dtInvTran.Rows[RowsCount]["stype"].ToString();
                DGV_Purchase.Rows[RowsCount].Cells["ColUnit"].Value = dtInvTran.Rows[RowsCount]["UnitId"].ToString();
                // Row colour comes from stype, compared as text: "8" gives a purple-blue, "11"
                // light pink and anything else white. The chladjsysid check further down can
                // replace this colour.
                if (dtInvTran.Rows[RowsCount]["stype"].ToString() == (8).ToString())
                {
                    DGV_Purchase.Rows[RowsCount].DefaultCellStyle.BackColor = Color.FromArgb(147, 140, 219);
                }
                else if (dtInvTran.Rows[RowsCount]["stype"].ToString()=="11")
                {
                    DGV_Purchase.Rows[RowsCount].DefaultCellStyle.BackColor = Color.LightPink;
                }
                else
                {
                    DGV_Purchase.Rows[RowsCount].DefaultCellStyle.BackColor = Color.White;
                }
                DGV_Purchase.Rows[RowsCount].Cells["ColPrdPack"].Value = dtInvTran.Rows[RowsCount]["prdpack"].ToString();
                // A DataView is built over GlobalDataTable.PrjSetDt here.
                DataView dv = new DataView(GlobalDataTable.PrjSetDt);

                DGV_Purchase.Rows[RowsCount].Cells["ColumnExDt"].Value = dtInvTran.Rows[RowsCount]["expmnth"].ToString();
                DGV_Purchase.Rows[RowsCount].Cells["ColumnSize"].Value = dtInvTran.Rows[RowsCount]["expmnth"].ToString();
                DGV_Purchase.Rows[RowsCount].Cells["ColumnMark"].Value = dtInvTran.Rows[RowsCount]["remarks"].ToString();
                DGV_Purchase.Rows[RowsCount].Cells["ColumnRate1"].Value = Convert.ToDouble(dtInvTran.Rows[RowsCount]["rate1"].ToString());
                DGV_Purchase.Rows[RowsCount].Cells["ColumnRate2"].Value = Convert.ToDouble(dtInvTran.Rows[RowsCount]["rate2"].ToString());
                DGV_Purchase.Rows[RowsCount].Cells["ColumnRate3"].Value = Convert.ToDouble(dtInvTran.Rows[RowsCount]["rate3"].ToString());
                // A non-"0" chladjsysid turns the whole row light green. This check runs after the
                // stype colouring, so it wins over it.
                if (dtInvTran.Rows[RowsCount]["chladjsysid"].ToString() != "0")
                {
                    DGV_Purchase.Rows[RowsCount].DefaultCellStyle.BackColor = Color.LightGreen;
                }
                DGV_Purchase.Rows[RowsCount].Cells["colbillno"].Value = dtInvTran.Rows[RowsCount]["chlno"].ToString();
                // chldt arrives as dd/mm/yyyy text (CONVERT style 103). The default "01/01/1900"
                // is skipped, so that cell stays null.
                if (dtInvTran.Rows[RowsCount]["chldt"].ToString() != "01/01/1900")
                {
                    DGV_Purchase.Rows[RowsCount].Cells["colbillDate"].Value = dtInvTran.Rows[RowsCount]["chldt"].ToString();
                }
                // The quantity cell of the product matching GlobalClass.SendSysprd is highlighted.
                // SendSysprd is reset to "0" after the loop, so the highlight applies to this load
                // only.
                if (dtInvTran.Rows[RowsCount]["sysprd"].ToString() == GlobalClass.SendSysprd.ToString())
                {
                    DGV_Purchase.Rows[RowsCount].Cells["ColumnQnty"].Style.BackColor = Color.LightGreen;
               }
                // Quantity and free are editable only when both the bill number and bill date
                // cells hold text. For example, a line with chldt "01/01/1900" gets no date, so
                // both cells become read-only.
                if (DGV_Purchase.Rows[RowsCount].Cells["ColBillNo"].Value==null||DGV_Purchase.Rows[RowsCount].Cells["ColBillNo"].Value.ToString() == "" || DGV_Purchase.Rows[RowsCount].Cells["ColBillDate"].Value == null || DGV_Purchase.Rows[RowsCount].Cells["ColBillDate"].Value.ToString() == "")
                {
                    DGV_Purchase.Rows[RowsCount].Cells["ColumnQnty"].ReadOnly = true;
                    DGV_Purchase.Rows[RowsCount].Cells["ColumnFree"].ReadOnly = true;
                }
                else
                {
                    DGV_Purchase.Rows[RowsCount].Cells["ColumnQnty"].ReadOnly = false;
                    DGV_Purchase.Rows[RowsCount].Cells["ColumnFree"].ReadOnly = false;
                }
            }
            // Clears the product marker that the highlight above uses, so a later reload
            // highlights nothing.
            GlobalClass.SendSysprd ="0";
        }
        /// <summary>
        /// Re-reads the stored invtran record whose sysrec is in the row's ColumnId cell and copies
        /// its tax, discount and total figures back into row RwIndex. A row with no id is left
        /// unchanged. The query is parameterised, and Fill opens and closes the connection itself
        /// if it is closed.
        /// </summary>
        private void GetTax(int RwIndex)
        {
            if (DGV_Purchase.Rows[RwIndex].Cells["ColumnId"].Value != null && DGV_Purchase.Rows[RwIndex].Cells["ColumnId"].Value.ToString() != "")
            {
                string sysId = DGV_Purchase.Rows[RwIndex].Cells["ColumnId"].Value.ToString();
                SqlDataAdapter da3 = new SqlDataAdapter("select taxsuf,saltax,othtax,edcess, rq,disamnt,spldisamt,amt from invtran where sysrec=@sysrec", GlobalClassSqlSev.Sqlcon);
                da3.SelectCommand.Parameters.AddWithValue("@sysrec", sysId);
                DataTable dt = new DataTable();
                da3.Fill(dt);
                // If no stored record matches the id, the row keeps its current values.
                if (dt.Rows.Count > 0)
                {
                    // Convert.ToDecimal turns a null quantity into 0, which takes the zeroing
                    // branch. An empty-string quantity throws instead.
                    if (Convert.ToDecimal(DGV_Purchase.Rows[RwIndex].Cells["ColumnQnty"].Value) > 0)
                    {
                        DGV_Purchase.Rows[RwIndex].Cells["ColumnCgst"].Value = dt.Rows[0]["taxsuf"].ToString();
                        DGV_Purchase.Rows[RwIndex].Cells["ColumnSgst"].Value = dt.Rows[0]["saltax"].ToString();
                        DGV_Purchase.Rows[RwIndex].Cells["ColumnIgst"].Value = dt.Rows[0]["othtax"].ToString();
                        DGV_Purchase.Rows[RwIndex].Cells["ColumnCess"].Value = dt.Rows[0]["edcess"].ToString();
                        DGV_Purchase.Rows[RwIndex].Cells["ColumnDiscAmt"].Value = dt.Rows[0]["disamnt"].ToString();
                        DGV_Purchase.Rows[RwIndex].Cells["ColSpldisamt"].Value = dt.Rows[0]["spldisamt"].ToString();
                        // Tax amount is CGST + SGST + IGST, without cess. For example, 9 + 9 + 0
                        // gives 18.
                        DGV_Purchase.Rows[RwIndex].Cells["ColumnTaxAmt"].Value = Convert.ToDecimal(DGV_Purchase.Rows[RwIndex].Cells["ColumnCgst"].Value) + Convert.ToDecimal(DGV_Purchase.Rows[RwIndex].Cells["ColumnSgst"].Value) + Convert.ToDecimal(DGV_Purchase.Rows[RwIndex].Cells["ColumnIgst"].Value);
                        DGV_Purchase.Rows[RwIndex].Cells["ColumnTotal"].Value = dt.Rows[0]["amt"].ToString();
                    }
                    else
                    {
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
        /// Loads the invoice for the sysnoGlobal field: it updates the progress caption through
        /// Invoke, shows the header, fills and shows the lines, then closes the progress form.
        /// Unlike DispSinglePurInv, it does not load the tax summary or call ShowGst.
        /// </summary>
        public void DispSinglePurchase()
        {
            MessageBox.Show(GlobalClass.SendVcType.ToString());
            this.Invoke(new MyDelegate(PrgBarCaption));
            flag = 1;
            // Style 103 turns each date into dd/mm/yyyy text. A null invamt comes back as 0, and
            // nocase is rounded to a whole number. The header is filtered by both branch and
            // sysno.
            string SpSql = "select sys,convert(nvarchar(10),rcvdt,103) as rcvdt,invno,convert(nvarchar(10),invdt,103) as invdt,invform,cacr,vctype," +
            "fn_sysid,name,addr1,addr2,town,mobile,tin,licno,case when invamt is null then 0 else invamt end as invamt,crid,crnote,cramt,drid,drnote,dramt" +
            ",acyear,discper,convert(nvarchar(10),usrdt,103) as usrdt,CAST(round(nocase, 0) AS DECIMAL(5,0)) as nocase,lrno,waybilno,tranid,tranname,transamt" +
            ",convert(nvarchar(10),Lrdt,103) as Lrdt,drvname,allowtax from invmaster " +
            " where brnid='" + GlobalClass.GlobalBrID + "' and sysno='" + sysnoGlobal + "'";
            dtInvMast = GlobalClass.QueryToDt(SpSql);
            DispInvMastData();
            // The comma joins are inner joins, so a line with no matching batchinfo, stockinfo or
            // taxmast row is left out of the grid. Lines come back in slno order.
            SpSql = "select invtran.othtax,invtran.Spldisamt,invtran.rq,invtran.sysrec,invtran.sysno,invtran.batchid,invtran.batchno,invtran.qty,invtran.free,invtran.retrate,invtran.prate,invtran.stkrate,invtran.trnrate" +
                ",invtran.mrp,invtran.disper,invtran.disamnt,invtran.amt,invtran.taxid," +
            "stockinfo.prdname,stockinfo.unqbarcd,batchinfo.prdbarcd,stockinfo.sysprd,taxmast.taxdesc,invtran.fn_sysid,invtran.saltax" +
            ",invtran.slno,invtran.stype,stockinfo.prdpack,invtran.expmnth,invtran.remarks,CAST(invtran.sqper AS INTEGER) as sqper" +
            ",invtran.rate1,invtran.rate2,invtran.UnitId,invtran.chladjsysid,invtran.taxsuf+invtran.saltax+invtran.othtax as taxamt" +
            " from invtran, batchinfo,stockinfo,taxmast where invtran.taxid=taxmast.taxid and " +
            "batchinfo.batchid=invtran.batchid and stockinfo.sysprd=batchinfo.sysprd and " +
            "invtran.sysno='" + sysnoGlobal + "' order by invtran.slno";
            dtInvTran = GlobalClass.QueryToDt(SpSql);
            DispInvTranData();
            ProgFrmClose();
        }
        /// <summary>
        /// The sysnoGlobal parameter hides the field of the same name, so every query in this
        /// method uses the value passed in. The header is shown first so that txtReceDt holds the
        /// loaded date when UserSecurity runs.
        /// </summary>
        private void DispSinglePurInv(int sysnoGlobal)
        {
            flag = 1;
            // Same header query as DispSinglePurchase, with the due date (duedt) added.
            string SpSql = "select sys,convert(nvarchar(10),rcvdt,103) as rcvdt,invno,convert(nvarchar(10),invdt,103) as invdt" +
                            ",convert(nvarchar(10),duedt,103) as duedt,invform,cacr,vctype," +
            "fn_sysid,name,addr1,addr2,town,mobile,tin,licno,case when invamt is null then 0 else invamt end as invamt,crid,crnote,cramt,drid,drnote,dramt" +
            ",acyear,discper,convert(nvarchar(10),usrdt,103) as usrdt,CAST(round(nocase, 0) AS DECIMAL(5,0)) as nocase,lrno,waybilno,tranid,tranname,transamt" +
            ",convert(nvarchar(10),Lrdt,103) as Lrdt,drvname,allowtax from invmaster " +
            " where brnid='" + GlobalClass.GlobalBrID + "' and sysno='" + sysnoGlobal + "'";
            dtInvMast = GlobalClass.QueryToDt(SpSql);
            // A SendVcType of 0 sends the header display through Invoke. Any other value updates
            // the controls directly on the current thread.
            if (GlobalClass.SendVcType == 0)
            {
                this.Invoke(new MyDelegate(DispInvMastData));
            }
            else
            {
                DispInvMastData();
            }
            // UserSecurity gets the receipt date just loaded into txtReceDt and the current time.
            UserSecurity(txtReceDt.Value,DateTime.Now);
            // Selects every column DispInvTranData reads, including batchinfo.saldis and chldt as
            // style-103 text. A default date comes back as "01/01/1900", which DispInvTranData
            // leaves blank.
            SpSql = "select invtran.hsncode,invtran.stkgrpid,invtran.taxsuf,invtran.saltax,invtran.othtax,invtran.edcess,invtran.Spldisamt,invtran.rq,invtran.sysrec,invtran.sysno,invtran.chladjsysid,invtran.batchid,invtran.batchno,invtran.qty,invtran.free,invtran.tqty,invtran.shq,invtran.shf" +
                ",invtran.retrate,invtran.prate,invtran.stkrate,invtran.trnrate" +
                ",invtran.mrp,batchinfo.saldis,invtran.disper,invtran.disamnt,invtran.amt,invtran.taxid," +
            "stockinfo.prdname,stockinfo.unqbarcd,batchinfo.prdbarcd,stockinfo.sysprd,taxmast.taxdesc,invtran.fn_sysid,invtran.saltax" +
            ",invtran.slno,invtran.stype,stockinfo.prdpack,invtran.expmnth," +
            "invtran.size,invtran.remarks,sqper,sqamt,invtran.rate1,invtran.rate2,invtran.rate3" +
            ",invtran.UnitId,chlno,CONVERT(varchar(10),chldt,103) chldt" +
            " from invtran, batchinfo,stockinfo,taxmast where invtran.taxid=taxmast.taxid and " +
            "batchinfo.batchid=invtran.batchid and stockinfo.sysprd=batchinfo.sysprd and " + 
            "invtran.sysno='" + sysnoGlobal + "' order by invtran.slno";
            dtInvTran = GlobalClass.QueryToDt(SpSql);
            // The line grid is filled directly, not through Invoke, whatever the value of
            // SendVcType.
            DispInvTranData();
            // The tax summary is filtered by both sysno and branch, with each tax's description
            // joined in from taxmast as TaxType.
            SpSql = "select invtaxinfo.taxid,invtaxinfo.prdvalue,invtaxinfo.taxamt,invtaxinfo.mrpamt,invtaxinfo.Cgst,invtaxinfo.Sgst,invtaxinfo.Igst,invtaxinfo.Cess,invtaxinfo.drnote,invtaxinfo.crnote,taxmast.taxdesc as TaxType from invtaxinfo,taxmast where invtaxinfo.taxid=taxmast.taxid and  invtaxinfo.sysno='" + sysnoGlobal + "' and invtaxinfo.brnid='" + GlobalClass.GlobalBrID + "'";
            dtInvTaxInfo = GlobalClass.QueryToDt(SpSql);
            if (GlobalClass.SendVcType == 0)
            {
                this.Invoke(new MyDelegate(DispInvTaxInfoData));
            }
            else
            {
                DispInvTaxInfoData();
            }
            // The progress form is closed here only when SendVcType is 0.
            if (GlobalClass.SendVcType == 0)
            {
                this.Invoke(new MyDelegate(ProgFrmClose));
            }
            // ShowGst runs last, after both grids have been filled.
            ShowGst();
        }
        /// <summary>
        /// Fills DGV_InvTax from dtInvTaxInfo, then finishes the load: it restores the discount
        /// percent from the header, sends PanelDrNote to the back and sets flg and flag to 0. This
        /// ends the load that set flag to 1.
        /// </summary>
        private void DispInvTaxInfoData()
        {
            // The grid is cleared first so that each row added lines up with the same index in
            // dtInvTaxInfo.
            DGV_InvTax.Rows.Clear();
            for (int RowsCount = 0; RowsCount < dtInvTaxInfo.Rows.Count; RowsCount++)
            {
                DGV_InvTax.Rows.Add(1);
                DGV_InvTax.Rows[RowsCount].Cells["CTaxid"].Value = dtInvTaxInfo.Rows[RowsCount]["taxid"].ToString();
                DGV_InvTax.Rows[RowsCount].Cells["ColTaxType"].Value = dtInvTaxInfo.Rows[RowsCount]["TaxType"].ToString();
                DGV_InvTax.Rows[RowsCount].Cells["ColPrdVal"].Value = dtInvTaxInfo.Rows[RowsCount]["prdvalue"].ToString();
                DGV_InvTax.Rows[RowsCount].Cells["ColTaxVal"].Value = dtInvTaxInfo.Rows[RowsCount]["taxamt"].ToString();
                DGV_InvTax.Rows[RowsCount].Cells["ColMRP"].Value = dtInvTaxInfo.Rows[RowsCount]["mrpamt"].ToString();
                DGV_InvTax.Rows[RowsCount].Cells["ColDrNote"].Value = dtInvTaxInfo.Rows[RowsCount]["drnote"].ToString();
                DGV_InvTax.Rows[RowsCount].Cells["ColCrNote"].Value = dtInvTaxInfo.Rows[RowsCount]["crnote"].ToString();
                DGV_InvTax.Rows[RowsCount].Cells["ColCgst"].Value = dtInvTaxInfo.Rows[RowsCount]["Cgst"].ToString();
                DGV_InvTax.Rows[RowsCount].Cells["ColSgst"].Value = dtInvTaxInfo.Rows[RowsCount]["Sgst"].ToString();
                DGV_InvTax.Rows[RowsCount].Cells["ColIgst"].Value = dtInvTaxInfo.Rows[RowsCount]["Igst"].ToString();
                DGV_InvTax.Rows[RowsCount].Cells["ColCess"].Value = dtInvTaxInfo.Rows[RowsCount]["Cess"].ToString();
            }
            DGV_Purchase.AllowUserToAddRows = false;
            // If the header table is empty, txtDiscp keeps whatever value it had.
            if (dtInvMast.Rows.Count > 0)
            {
                txtDiscp.Value = Convert.ToDouble(dtInvMast.Rows[0]["discper"].ToString());
            }
            PanelDrNote.SendToBack();
            flg = 0;
            flag = 0;
        }
        #endregion
        /// <summary>
        /// After a Yes answer, empties dtPurchase, deletes the backup file named "Pur" + branch id
        /// + accounting year + ".txt" at the path from ActualPathForBackUpFile, then resets the
        /// form with Clear. File.Delete raises no error when the file does not exist.
        /// </summary>
        private void Btn_Cancel_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(" Do You Want to cancel ?", "message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                dtPurchase.Rows.Clear();
                DGV_Purchase.AllowUserToAddRows = false;
                System.IO.File.Delete(GlobalClass.ActualPathForBackUpFile("Pur".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + ".txt".Trim()));

                Clear();
            }
        }
        /// <summary>
        /// The button caption is the toggle state, compared including the "&amp;" mnemonic. The
        /// first click opens an empty party panel, turns the caption into "&amp;Save" and disables
        /// Edit. The next click saves with SaveParty(0) and restores the caption and panels.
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
                txtSuplName.Focus();
            }
            else
            {
                SaveParty(0);
                btnNewParty.Text = "&New Party";
                // FlgParty is set back to 0 once the new party has been saved.
                FlgParty = 0;
                PanelPart.Visible = false;
                PanelParty.Visible = false;
                DgvParty.Visible = false;
                btnEditParty.Enabled = true;
            }
        }

        /// <summary>
        /// Also uses its caption as state. With "&amp;Edit" and a non-empty party name, it loads
        /// the selected party into the panel and changes the caption to "&amp;Save". Any other
        /// case, including an empty name while the caption reads "&amp;Edit", takes the save
        /// branch.
        /// </summary>
        private void btnEditParty_Click(object sender, EventArgs e)
        {
            if (btnEditParty.Text == "&Edit" && txtPartyName.Text != "")
            {
                FlgParty = 0;
                if (DgvParty.CurrentRow.Selected)
                {
                    // index1 keeps the selected party row for the SaveParty(index1) call made on
                    // the next click.
                    index1 = DgvParty.CurrentRow.Index;
                    // The party's fn_sysid is read from the first cell of the selected row and
                    // looked up in GlobalDataTable.FMastersale. If no party matches, the panel
                    // fields keep their previous contents.
                    Fn_sysid = Convert.ToInt32(DgvParty.Rows[index1].Cells[0].Value.ToString());
                    DataRow[] foundRows = GlobalDataTable.FMastersale.Select("fn_sysid = '" + Fn_sysid + "'");
                    if (foundRows.Length > 0)
                    {
                        txtSuplName.Text = foundRows[0]["Name"].ToString().Trim();
                        txtAddrr1.Text = foundRows[0]["Address1"].ToString().Trim();
                        txtAddrr2.Text = foundRows[0]["Address2"].ToString().Trim();
                        txtOtherLic.Text = foundRows[0]["Lic"].ToString().Trim();
                        txtTin.Text = foundRows[0]["Tin"].ToString().Trim();
                        txtSrin.Text = foundRows[0]["Srin"].ToString().Trim();
                        txtTwnCty.Text = foundRows[0]["Town"].ToString().Trim();
                        txtPhNo.Text = foundRows[0]["telno"].ToString().Trim();
                        txtSuplName.Focus();
                    }
                }
                PanelPart.Visible = true;
                PanelParty.Visible = true;
                DgvParty.Visible = false;
                PanelPart.Dock = DockStyle.Fill;
                PanelPart.BringToFront();
                btnEditParty.Text = "&Save";
                btnNewParty.Enabled = false;
            }
            else
            {
                // Saves using the row index kept by the earlier edit click, then hides the panels
                // and enables New Party again.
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
