/*
 * Loads a saved purchase document into the purchase-return form, and handles the cancel and party
 * add/edit buttons. DispSinglePurInv (or DispSinglePurchase) queries invmaster, invtran and
 * invtaxinfo into dtInvMast, dtInvTran and dtInvTaxInfo. It hands each table to a display method
 * that rebuilds DGV_Purchase or DGV_InvTax row by row, so each table must be filled before its
 * display method runs. The shared field flag is set to 1 when a load starts and cleared by
 * DispInvTaxInfoData at the end. When GlobalClass.SendVcType is 0, the master display, tax display
 * and progress-form close are routed through Invoke. GetTax refreshes one grid row from invtran,
 * and the party buttons toggle between opening PanelPart for entry and calling SaveParty.
 */
using System;
using System.Data;
using System.Drawing;
using System.Security.Cryptography;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Excel = Microsoft.Office.Interop.Excel;
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.IO;

namespace Fenlevio.Entry
{
    public partial class PurchaseReturn : Form
    {
        
        /// <summary>
        /// Rebuilds DGV_Purchase from dtInvTran, one grid row per table row in the same order. It
        /// copies ids, rates, quantities and tax splits, looks up tax settings in the cached tax
        /// tables, and colours each row by stype and challan adjustment.
        /// </summary>
        private void DispInvTranData()
        {
            // Clearing first keeps grid row i aligned with dtInvTran row i, so the loop can
            // address both with the same index.
            this.DGV_Purchase.Rows.Clear();
            for (int i = 0; i < dtInvTran.Rows.Count; i++)
            {
                DGV_Purchase.Rows.Add();
                // The index field is left holding the last row number after the loop, or is
                // unchanged when dtInvTran is empty.
                index = i;
                this.DGV_Purchase.Rows[i].Cells["ColMatch"].Value = "";
                this.DGV_Purchase.Rows[i].Cells["ColumnSysprd"].Value = dtInvTran.Rows[i]["sysprd"].ToString();
                this.DGV_Purchase.Rows[i].Cells["ColumnSlNo"].Value = dtInvTran.Rows[i]["slno"].ToString();
                this.DGV_Purchase.Rows[i].Cells["ColumnPrdName"].Value = dtInvTran.Rows[i]["prdname"].ToString();
                this.DGV_Purchase.Rows[i].Cells["ColumnPrdCode"].Value = dtInvTran.Rows[i]["prdbarcd"].ToString();
                // batchno is shown only after passing through GlobalClass.RetriveText, not raw.
                this.DGV_Purchase.Rows[i].Cells["ColumnType"].Value = GlobalClass.RetriveText(dtInvTran.Rows[i]["batchno"].ToString());
                this.DGV_Purchase.Rows[i].Cells["ColumnPRate"].Value = Convert.ToDouble(dtInvTran.Rows[i]["prate"].ToString());
                this.DGV_Purchase.Rows[i].Cells["ColumnMRP"].Value = Convert.ToDouble(dtInvTran.Rows[i]["mrp"].ToString());
                this.DGV_Purchase.Rows[i].Cells["ColumnRetRate"].Value = Convert.ToDouble(dtInvTran.Rows[i]["retrate"].ToString());
                this.DGV_Purchase.Rows[i].Cells["ColumnStkRate"].Value = Convert.ToDouble(dtInvTran.Rows[i]["stkrate"].ToString());
                this.DGV_Purchase.Rows[i].Cells["ColumnTrRate"].Value = Convert.ToDouble(dtInvTran.Rows[i]["trnrate"].ToString());
                this.DGV_Purchase.Rows[i].Cells["ColumnSysprd"].Value = dtInvTran.Rows[i]["sysprd"].ToString();
                this.DGV_Purchase.Rows[i].Cells["ColSpldisamt"].Value = dtInvTran.Rows[i]["Spldisamt"].ToString();
                this.DGV_Purchase.Rows[i].Cells["ColumnTaxid"].Value = dtInvTran.Rows[i]["taxid"].ToString();
                // Finds the tax definition for this row's taxid in the cached
                // GlobalDataTable.TaxDt. When no row matches, the tax-flag cells and ColumnTaxAmt
                // stay empty.
                DataRow[] dr = GlobalDataTable.TaxDt.Select("taxid = '" + dtInvTran.Rows[i]["taxid"].ToString() + "'");
                if (dr.Length > 0)
                {
                    this.DGV_Purchase.Rows[i].Cells["ColTxRt"].Value = dr[0]["taxrt"].ToString();
                    this.DGV_Purchase.Rows[i].Cells["ColTxOnQty"].Value = dr[0]["txonqty"].ToString();
                    this.DGV_Purchase.Rows[i].Cells["ColTxOnRt"].Value = dr[0]["txonrt"].ToString();
                    this.DGV_Purchase.Rows[i].Cells["ColTxAftDis"].Value = dr[0]["txaftdisc"].ToString();
                    this.DGV_Purchase.Rows[i].Cells["ColTxAftDis"].Value = dr[0]["txaftdisc"].ToString();

                    // dr is reused: this second lookup fetches the ledger name that the tax
                    // definition's txsysid points to in FnameAll.
                    dr = GlobalDataTable.FnameAll.Select("fn_sysid = '" + dr[0]["txsysid"].ToString() + "'");
                    // Only an exact match on the trimmed name "SALES TAX/VAT" marks the row as
                    // sales tax and shows saltax as its tax amount. Any other name, or no ledger
                    // row, sets the flag to "0" and shows othtax.
                    if (dr.Length > 0 && dr[0]["fname"].ToString().Trim() == "SALES TAX/VAT")
                    {
                        this.DGV_Purchase.Rows[i].Cells["ColIsSaleTax"].Value = (1).ToString();
                        this.DGV_Purchase.Rows[i].Cells["ColumnTaxAmt"].Value = dtInvTran.Rows[i]["saltax"].ToString();
                    }
                    else
                    {
                        this.DGV_Purchase.Rows[i].Cells["ColIsSaleTax"].Value = (0).ToString();
                        this.DGV_Purchase.Rows[i].Cells["ColumnTaxAmt"].Value = dtInvTran.Rows[i]["othtax"].ToString();
                    }



                }


                // The four GST split cells are filled from taxsuf, saltax, othtax and edcess
                // whether or not the tax lookup above matched.
                this.DGV_Purchase.Rows[i].Cells["ColumnCgst"].Value = dtInvTran.Rows[i]["taxsuf"].ToString();
                this.DGV_Purchase.Rows[i].Cells["ColumnSgst"].Value = dtInvTran.Rows[i]["saltax"].ToString();
                this.DGV_Purchase.Rows[i].Cells["ColumnIgst"].Value = dtInvTran.Rows[i]["othtax"].ToString();
                this.DGV_Purchase.Rows[i].Cells["ColumnCess"].Value = dtInvTran.Rows[i]["edcess"].ToString();


                this.DGV_Purchase.Rows[i].Cells["ColumnQnty"].Value = Convert.ToDouble(dtInvTran.Rows[i]["qty"].ToString());
                this.DGV_Purchase.Rows[i].Cells["ColumnFree"].Value = Convert.ToDouble(dtInvTran.Rows[i]["free"].ToString());
                this.DGV_Purchase.Rows[i].Cells["ColumnDiscp"].Value = Convert.ToDouble(dtInvTran.Rows[i]["disper"].ToString());
                this.DGV_Purchase.Rows[i].Cells["ColumnSDisc"].Value = Convert.ToDouble(dtInvTran.Rows[i]["saldis"].ToString());
                this.DGV_Purchase.Rows[i].Cells["ColumnDiscAmt"].Value = Convert.ToDouble(dtInvTran.Rows[i]["disamnt"].ToString());
                this.DGV_Purchase.Rows[i].Cells["Columnsqper"].Value = Convert.ToDouble(dtInvTran.Rows[i]["sqper"].ToString());

                // sqamt and amt are checked for empty text, so a null in the database shows 0
                // instead of throwing.
                if (dtInvTran.Rows[i]["sqamt"].ToString() != "")
                {
                    this.DGV_Purchase.Rows[i].Cells["Columnsqamt"].Value = Convert.ToDouble(dtInvTran.Rows[i]["sqamt"].ToString());
                }
                else
                {
                    this.DGV_Purchase.Rows[i].Cells["Columnsqamt"].Value = 0;
                }

                if (dtInvTran.Rows[i]["amt"].ToString() != "")
                {
                    this.DGV_Purchase.Rows[i].Cells["ColumnTotal"].Value = Convert.ToDouble(dtInvTran.Rows[i]["amt"].ToString());
                }
                else
                {
                    this.DGV_Purchase.Rows[i].Cells["ColumnTotal"].Value = 0;
                }

                // Net amount is rq minus disamnt; for example, rq 500 and disamnt 25 give 475.
                this.DGV_Purchase.Rows[i].Cells["ColumnNetAmt"].Value = Convert.ToDouble(dtInvTran.Rows[i]["rq"].ToString()) - Convert.ToDouble(dtInvTran.Rows[i]["disamnt"].ToString());
                this.DGV_Purchase.Rows[i].Cells["ColumnBatchId"].Value = dtInvTran.Rows[i]["batchid"].ToString();

                this.DGV_Purchase.Rows[i].Cells["ColumnTaxType"].Value = dtInvTran.Rows[i]["taxdesc"].ToString().Trim();
                this.DGV_Purchase.Rows[i].Cells["ColumnSysno"].Value = dtInvTran.Rows[i]["sysno"].ToString();
                this.DGV_Purchase.Rows[i].Cells["ColumnId"].Value = dtInvTran.Rows[i]["sysrec"].ToString();
                this.DGV_Purchase.Rows[i].Cells["ColPSys"].Value = dtInvTran.Rows[i]["fn_sysid"].ToString();
                this.DGV_Purchase.Rows[i].Cells["ColSType"].Value = dtInvTran.Rows[i]["stype"].ToString();
                this.DGV_Purchase.Rows[i].Cells["ColUnit"].Value = dtInvTran.Rows[i]["UnitId"].ToString();

                // Row colour depends on the stype text; values other than the four listed get a
                // white background.
                if (dtInvTran.Rows[i]["stype"].ToString() == (4).ToString())
                {
                    this.DGV_Purchase.Rows[i].DefaultCellStyle.BackColor = Color.LightSalmon;
                }
                else if (dtInvTran.Rows[i]["stype"].ToString() == "6")
                {
                    this.DGV_Purchase.Rows[i].DefaultCellStyle.BackColor = Color.Pink;
                }
                else if (dtInvTran.Rows[i]["stype"].ToString() == "9")
                {
                    this.DGV_Purchase.Rows[i].DefaultCellStyle.BackColor = Color.LightGreen;
                }
                else if (dtInvTran.Rows[i]["stype"].ToString() == "12")
                {
                    this.DGV_Purchase.Rows[i].DefaultCellStyle.BackColor = Color.LightPink;
                }
                else
                    this.DGV_Purchase.Rows[i].DefaultCellStyle.BackColor = Color.White;
                this.DGV_Purchase.Rows[i].Cells["ColPrdPack"].Value = dtInvTran.Rows[i]["prdpack"].ToString();

                DataView dv = new DataView(GlobalDataTable.PrjSetDt);
                
                this.DGV_Purchase.Rows[i].Cells["ColumnExDt"].Value = dtInvTran.Rows[i]["expmnth"].ToString();
                this.DGV_Purchase.Rows[i].Cells["ColumnSize"].Value = dtInvTran.Rows[i]["expmnth"].ToString();
                this.DGV_Purchase.Rows[i].Cells["ColumnMark"].Value = dtInvTran.Rows[i]["remarks"].ToString();

                this.DGV_Purchase.Rows[i].Cells["ColumnRate1"].Value = Convert.ToDouble(dtInvTran.Rows[i]["rate1"].ToString());
                this.DGV_Purchase.Rows[i].Cells["ColumnRate2"].Value = Convert.ToDouble(dtInvTran.Rows[i]["rate2"].ToString());
                this.DGV_Purchase.Rows[i].Cells["ColumnRate3"].Value = Convert.ToDouble(dtInvTran.Rows[i]["rate3"].ToString());

                // This runs after the stype colouring, so any row with a nonzero chladjsysid ends
                // up LightGreen whatever stype colour was set.
                if(dtInvTran.Rows[i]["chladjsysid"].ToString() != "0")
                {
                    this.DGV_Purchase.Rows[i].DefaultCellStyle.BackColor = Color.LightGreen;
                }
                this.DGV_Purchase.Rows[i].Cells["colbillno"].Value = dtInvTran.Rows[i]["chlno"].ToString();
                // chldt arrives as dd/mm/yyyy text (style 103 in the query), so the comparison is
                // against that exact string; a matching row leaves colbillDate empty.
                if (dtInvTran.Rows[i]["chldt"].ToString() != "01/01/1900")
                {
                    this.DGV_Purchase.Rows[i].Cells["colbillDate"].Value = dtInvTran.Rows[i]["chldt"].ToString();
                }          

                // The row whose product equals GlobalClass.SendSysprd gets only its quantity cell
                // highlighted.
                if (dtInvTran.Rows[i]["sysprd"].ToString() == GlobalClass.SendSysprd.ToString())
                {
                    this.DGV_Purchase.Rows[i].Cells["ColumnQnty"].Style.BackColor = Color.LightGreen;
                }
            }
            // Resetting SendSysprd after the loop means the highlight applies to this one display
            // only.
            GlobalClass.SendSysprd = 0.ToString();
        }

        /// <summary>
        /// Refreshes one grid row's tax, discount and total cells from the stored invtran record
        /// whose sysrec is held in the row's ColumnId. Rows with no ColumnId, or no matching
        /// record, are left unchanged.
        /// </summary>
        private void GetTax(int RwIndex)
        {
            
                string query;
                if (DGV_Purchase.Rows[RwIndex].Cells["ColumnId"].Value != null && DGV_Purchase.Rows[RwIndex].Cells["ColumnId"].Value.ToString() != "")
                {
                    string sysrec = DGV_Purchase.Rows[RwIndex].Cells["ColumnId"].Value.ToString();

                    query = "select taxsuf,saltax,othtax,edcess,rq,disamnt,spldisamt,amt from invtran where sysrec=@sysrec";
                    // sysrec is passed as a parameter on the shared GlobalClassSqlSev.Sqlcon
                    // connection. SqlDataAdapter.Fill opens that connection if it is closed and
                    // closes it again afterwards.
                    SqlDataAdapter da = new SqlDataAdapter(query, GlobalClassSqlSev.Sqlcon);
                    da.SelectCommand.Parameters.AddWithValue("@sysrec", sysrec);
                    DataTable dt = new DataTable();

                    da.Fill(dt);
                    if (dt.Rows.Count > 0)
                    {
                        // A null quantity cell converts to 0 and takes the zeroing branch;
                        // non-numeric text here would throw.
                        if (Convert.ToDecimal(DGV_Purchase.Rows[RwIndex].Cells["ColumnQnty"].Value) > 0)
                        {
                            DGV_Purchase.Rows[RwIndex].Cells["ColumnCgst"].Value = dt.Rows[0]["taxsuf"].ToString();
                            DGV_Purchase.Rows[RwIndex].Cells["ColumnSgst"].Value = dt.Rows[0]["saltax"].ToString();
                            DGV_Purchase.Rows[RwIndex].Cells["ColumnIgst"].Value = dt.Rows[0]["othtax"].ToString();
                            DGV_Purchase.Rows[RwIndex].Cells["ColumnCess"].Value = dt.Rows[0]["edcess"].ToString();
                            DGV_Purchase.Rows[RwIndex].Cells["ColumnDiscAmt"].Value = dt.Rows[0]["disamnt"].ToString();
                            DGV_Purchase.Rows[RwIndex].Cells["ColSpldisamt"].Value = dt.Rows[0]["spldisamt"].ToString();
                            // Tax amount is CGST + SGST + IGST, and cess is left out; for example,
                            // 9 + 9 + 0 gives 18.
                            DGV_Purchase.Rows[RwIndex].Cells["ColumnTaxAmt"].Value = Convert.ToDecimal(DGV_Purchase.Rows[RwIndex].Cells["ColumnCgst"].Value) +
                                Convert.ToDecimal(DGV_Purchase.Rows[RwIndex].Cells["ColumnSgst"].Value) + Convert.ToDecimal(DGV_Purchase.Rows[RwIndex].Cells["ColumnIgst"].Value);
                            DGV_Purchase.Rows[RwIndex].Cells["ColumnTotal"].Value = dt.Rows[0]["amt"].ToString();
                        }
                        else
                        {
                            // For a zero or negative quantity, all eight amount cells are set to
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
        /// Loads master and line data for the document in the sysnoGlobal field and shows them. It
        /// first displays a message box with SendVcType and sets the progress caption. Unlike
        /// DispSinglePurInv, it reads no invtaxinfo and never calls DispInvTaxInfoData, the only
        /// method here that clears flag.
        /// </summary>
        public void DispSinglePurchase()
        { 

            MessageBox.Show(GlobalClass.SendVcType.ToString());

            // Invoke runs PrgBarCaption on the thread that owns the form and waits for it to
            // finish.
            this.Invoke(new MyDelegate(PrgBarCaption));
            flag = 1;
            // Dates are formatted as dd/mm/yyyy text (style 103), a null invamt becomes 0 through
            // the CASE expression, and nocase is rounded to a whole number.
            string query = "select sys,convert(nvarchar(10),rcvdt,103) as rcvdt,invno,convert(nvarchar(10),invdt,103) as invdt,"+
            "invform,cacr,vctype,fn_sysid,name,addr1,addr2,town,mobile,tin,licno,case when invamt is null then 0 else invamt end as invamt,"+
            "crid,crnote,cramt,drid,drnote,dramt,acyear,discper,convert(nvarchar(10),usrdt,103) as usrdt,CAST(round(nocase, 0) AS DECIMAL(5,0)) as nocase,lrno,waybilno,tranid,tranname,transamt,convert(nvarchar(10),Lrdt,103) as Lrdt,drvname from invmaster where brnid='"
            + GlobalClass.GlobalBrID + "' and sysno='" + sysnoGlobal + "'";
            dtInvMast = GlobalClass.QueryToDt(query);
            this.DispInvMastData();

            // Lines are joined to batch, stock and tax master rows and ordered by slno, which sets
            // the grid row order. taxamt is the sum of taxsuf, saltax and othtax.
            query = "select invtran.othtax,invtran.Spldisamt,invtran.rq,invtran.sysrec,invtran.sysno,invtran.batchid,invtran.batchno,invtran.qty,invtran.free,invtran.retrate,invtran.prate,invtran.stkrate,invtran.trnrate,invtran.mrp,invtran.disper,invtran.disamnt,invtran.amt,"
                   + "invtran.taxid,stockinfo.prdname,stockinfo.unqbarcd,batchinfo.prdbarcd,stockinfo.sysprd,taxmast.taxdesc,invtran.fn_sysid,invtran.saltax,invtran.slno,"
                   + "invtran.stype,stockinfo.prdpack,invtran.expmnth,invtran.remarks,CAST(invtran.sqper AS INTEGER) as sqper,invtran.rate1,invtran.rate2,invtran.UnitId,invtran.chladjsysid,invtran.taxsuf+invtran.saltax+invtran.othtax as taxamt from invtran, "
                   + "batchinfo,stockinfo,taxmast where invtran.taxid=taxmast.taxid and  batchinfo.batchid=invtran.batchid and "
                   + "stockinfo.sysprd=batchinfo.sysprd and invtran.sysno='" + sysnoGlobal + "' order by invtran.slno";
            dtInvTran = GlobalClass.QueryToDt(query);

            this.DispInvTranData();

            this.ProgFrmClose();

        }

        /// <summary>
        /// The sysnoGlobal parameter hides the field of the same name, so every query here uses the
        /// argument. The steps run in a fixed order: master, then user-security check, then lines,
        /// then tax summary, then ShowGst last.
        /// </summary>
        private void DispSinglePurInv(int sysnoGlobal)
        {
            flag = 1;
            string query = "select sys,convert(nvarchar(10),rcvdt,103) as rcvdt,invno,convert(nvarchar(10),invdt,103) as invdt,convert(nvarchar(10),duedt,103) as duedt,"+
            "invform,cacr,vctype,fn_sysid,name,addr1,addr2,town,mobile,tin,licno,case when invamt is null then 0 else invamt end as invamt,"+
            "crid,crnote,cramt,drid,drnote,dramt,acyear,discper,convert(nvarchar(10),usrdt,103) as usrdt,CAST(round(nocase, 0) AS DECIMAL(5,0)) as nocase,lrno,waybilno,tranid,tranname,transamt,convert(nvarchar(10),Lrdt,103) as Lrdt,drvname from invmaster where brnid='"
            + GlobalClass.GlobalBrID + "' and sysno='" + sysnoGlobal + "'";
            dtInvMast = GlobalClass.QueryToDt(query);
            // With SendVcType 0 the master display goes through Invoke; otherwise it is called
            // directly on the current thread.
            if (GlobalClass.SendVcType == 0)
            {
                this.Invoke(new MyDelegate(DispInvMastData));
            }
            else
            {
                this.DispInvMastData();
            }
            // This runs after the master has been displayed, and passes txtReceDt's value along
            // with the current time.
            UserSecurity(txtReceDt.Value, DateTime.Now);
  
            // This line query fetches more columns than DispSinglePurchase, including saldis,
            // sqamt, rate3, chlno and chldt, which DispInvTranData reads. It formats chldt as
            // dd/mm/yyyy to match that method's string comparison.
            query = "select invtran.hsncode,invtran.stkgrpid,invtran.taxsuf,invtran.saltax,invtran.othtax,invtran.edcess,invtran.Spldisamt,invtran.rq,invtran.sysrec,invtran.sysno,invtran.chladjsysid,invtran.batchid,invtran.batchno,invtran.qty,invtran.free,invtran.tqty,invtran.shq,"
                   + "invtran.shf,invtran.retrate,invtran.prate,invtran.stkrate,invtran.trnrate,invtran.mrp,batchinfo.saldis,invtran.disper,invtran.disamnt,invtran.amt,"
                   + "invtran.taxid,stockinfo.prdname,stockinfo.unqbarcd,batchinfo.prdbarcd,stockinfo.sysprd,taxmast.taxdesc,invtran.fn_sysid,invtran.saltax,invtran.slno,"
                   + "invtran.stype,stockinfo.prdpack,invtran.expmnth,invtran.size,invtran.remarks,sqper,sqamt,invtran.rate1,invtran.rate2,invtran.rate3,invtran.UnitId,chlno,CONVERT(varchar(10),chldt,103)chldt from invtran, "
                   + "batchinfo,stockinfo,taxmast where invtran.taxid=taxmast.taxid and  batchinfo.batchid=invtran.batchid and "
                   + "stockinfo.sysprd=batchinfo.sysprd and invtran.sysno='" + sysnoGlobal + "' order by invtran.slno";
            dtInvTran = GlobalClass.QueryToDt(query);
            this.DispInvTranData();

            // The tax summary is filtered by both sysno and branch, and taxdesc is aliased as
            // TaxType for DispInvTaxInfoData.
            query = "select invtaxinfo.taxid,invtaxinfo.prdvalue,invtaxinfo.taxamt,invtaxinfo.mrpamt,"
                + "invtaxinfo.Cgst,invtaxinfo.Sgst,invtaxinfo.Igst,invtaxinfo.Cess,invtaxinfo.drnote,invtaxinfo.crnote,taxmast.taxdesc as TaxType from invtaxinfo,taxmast where invtaxinfo.taxid=taxmast.taxid and "
                + " invtaxinfo.sysno='" + sysnoGlobal + "' and invtaxinfo.brnid='" + GlobalClass.GlobalBrID + "'";
            dtInvTaxInfo = GlobalClass.QueryToDt(query);
            if (GlobalClass.SendVcType == 0)
            {
                this.Invoke(new MyDelegate(DispInvTaxInfoData));
            }
            else
            {
                this.DispInvTaxInfoData();
            }
            // The progress form is closed here only on the SendVcType 0 path.
            if (GlobalClass.SendVcType == 0)
            {
                this.Invoke(new MyDelegate(ProgFrmClose));
            }

            ShowGst();

        }

        /// <summary>
        /// Rebuilds DGV_InvTax from dtInvTaxInfo one row per tax id. It then finalises the load: it
        /// stops new-row entry in DGV_Purchase, copies the master discount, hides PanelDrNote, and
        /// resets both flg and flag to 0.
        /// </summary>
        private void DispInvTaxInfoData()
        {
            this.DGV_InvTax.Rows.Clear();
            for (int i = 0; i < dtInvTaxInfo.Rows.Count; i++)
            {
                DGV_InvTax.Rows.Add();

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

            // With no master row loaded, txtDiscp keeps its current value.
            if (dtInvMast.Rows.Count > 0)
            {
                txtDiscp.Value = Convert.ToDouble(dtInvMast.Rows[0]["discper"].ToString());
            }


            PanelDrNote.SendToBack();
            flg = 0;

            flag = 0;
        }
        /// <summary>
        /// After a Yes answer, it empties dtPurchase, deletes this branch and year's backup file,
        /// and calls Clear().
        /// </summary>
        private void Btn_Cancel_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(" Do You Want to cancel ?", "message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                dtPurchase.Rows.Clear();
                DGV_Purchase.AllowUserToAddRows = false;
                // The file name is "Pur" + branch id + account year + ".txt"; for example, branch
                // "3" and year "7" give "Pur37.txt", resolved through ActualPathForBackUpFile.
                // File.Delete does nothing if the file does not exist.
                File.Delete(GlobalClass.ActualPathForBackUpFile("Pur".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + ".txt".Trim()));

                Clear();
            }
        }

       

        /// <summary>
        /// The button's caption doubles as its mode. "&amp;New Party" opens an empty entry panel;
        /// any other caption saves through SaveParty(0) and restores the normal layout. The
        /// comparison includes the &amp; mnemonic, so changing the caption breaks the toggle.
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
                // Fields are cleared and Edit is disabled while a new party is being entered, so
                // only one of the two flows can be active at a time.
                ClearParty();
                btnEditParty.Enabled = false;
                txtSuplName.Focus();
            }
            else
            {
                SaveParty(0);
                btnNewParty.Text = "&New Party";

                FlgParty = 0;

                PanelPart.Visible = false;
                PanelParty.Visible = false;
                DgvParty.Visible = false;

                btnEditParty.Enabled = true;
            }
        }

        /// <summary>
        /// Uses the same caption toggle as btnNewParty_Click. "&amp;Edit" with a non-empty
        /// txtPartyName loads the selected DgvParty row into the entry fields; any other case goes
        /// straight to saving with the remembered index1.
        /// </summary>
        private void btnEditParty_Click(object sender, EventArgs e)
        {
            if (btnEditParty.Text == "&Edit" && txtPartyName.Text!="")
            {
                FlgParty = 0;
                // Fields are filled only when the current DgvParty row is selected. Its first cell
                // holds fn_sysid, which is used to find the party in
                // GlobalDataTable.FMasterPurchase.
                if (DgvParty.CurrentRow.Selected)
                {
                    index1 = DgvParty.CurrentRow.Index;

                    Fn_sysid = Convert.ToInt32(DgvParty.Rows[index1].Cells[0].Value.ToString());
                    DataRow[] dr = GlobalDataTable.FMasterPurchase.Select("fn_sysid = '" + Fn_sysid + "'");
                    if (dr.Length > 0)
                    {

                        txtSuplName.Text = dr[0]["Name"].ToString().Trim();
                        txtAddrr1.Text = dr[0]["Address1"].ToString().Trim();
                        txtAddrr2.Text = dr[0]["Address2"].ToString().Trim();
                        txtOtherLic.Text = dr[0]["Lic"].ToString().Trim();
                        txtTin.Text = dr[0]["Tin"].ToString().Trim();
                        txtSrin.Text = dr[0]["Srin"].ToString().Trim();
                        txtTwnCty.Text = dr[0]["Town"].ToString().Trim();
                        txtPhNo.Text = dr[0]["telno"].ToString().Trim();

                        txtSuplName.Focus();
                    }
                }

                // The panel opens even when no matching party was found, leaving the fields as
                // they were.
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

                // Passes index1, the row index recorded when editing began, where a new party
                // passes 0.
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
