/*
 * Builds the data for sales, collection, payment and purchase reports over the date range typed in
 * MskFDt and MskTDt, then shows each through GlobalClass.PrintPreview with a named .rpt layout.
 * Every method follows the same path. It converts the masked date boxes with
 * GlobalClass.MM_DD_YYYY and builds a SQL query scoped to GlobalClass.GlobalBrID, and most of the
 * queries also filter on GlobalClass.GlobalAcYear. It stores the query text in the shared
 * GlobalClass.GlobalQry, loads a DataTable, and stamps header columns onto each row. It previews
 * only when at least one row came back. Some reports narrow to rows ticked in DGVusr's ColSelectP
 * column when radioAllSupplier is not checked.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using CrystalDecisions.CrystalReports;
using CrystalDecisions.Shared;
using CrystalDecisions.Windows.Forms;
using DevComponents.AdvTree;
using DevComponents.Editors;
using DevComponents.DotNetBar;
using JioMoneyWinSDK;
using System.Web;
using System.Web.Script.Serialization;
using Ionic.Zip;
using System.Drawing.Printing;


namespace Fenlevio.LoginFrm
{
    public partial class MenuForm : Form
    {
        /// <summary>
        /// Lists sale invoice lines with vctype 1 or 16 in the current GlobalAcYear and date range,
        /// optionally limited to the invoices ticked in DGVusr. It picks one of two layouts by
        /// GlobalClass.DisplayRegdNoInPharmaPos. A grand total from a separate query is copied onto
        /// every row.
        /// </summary>
        private void InvoiceWiseSale()
        {
            // "0" is only a fallback. A SUM with no GROUP BY returns exactly one row even when
            // nothing matches, so the branch below runs for every range. An empty range yields a
            // NULL sum whose ToString() is an empty string, not "0".
            string TotalAmt="0";
            string FrmDt = GlobalClass.MM_DD_YYYY(MskFDt);
            string ToDt = GlobalClass.MM_DD_YYYY(MskTDt);
            // The total filters on rcvdt rather than invdt, includes vctype 2 and has no acyear
            // filter. It is therefore computed independently of the detail query and need not
            // equal the sum of the listed rows' invamt.
            SqlDataAdapter pTA = new SqlDataAdapter("select sum(Invamt) TotalAmt from invmaster where brnid=@brnid and vctype in (1,2,16) and rcvdt >= @frmdt and rcvdt <= @todt", GlobalClassSqlSev.Sqlcon);
            // A null value would be sent as DBNull, and a SQL comparison with NULL matches
            // nothing, so the sum would come back NULL.
            pTA.SelectCommand.Parameters.AddWithValue("@brnid", (object)GlobalClass.GlobalBrID ?? DBNull.Value);
            pTA.SelectCommand.Parameters.AddWithValue("@frmdt", (object)FrmDt ?? DBNull.Value);
            pTA.SelectCommand.Parameters.AddWithValue("@todt", (object)ToDt ?? DBNull.Value);
            DataTable pDtTA = new DataTable();
            pTA.Fill(pDtTA);
            if (pDtTA.Rows.Count > 0)
            {
                TotalAmt = pDtTA.Rows[0]["TotalAmt"].ToString();
            }
            // Read before the branch, though only the selected-invoices query uses it. Its text is
            // placed inside "sysno in (...)", so it has to read as a SQL value list.
            string UnQry = GlobalClass.GridCheckedValue(DGVusr, "ColSelectP", "sysno");

            string strSQl = ""; 
            // Checked means every matching invoice; otherwise only the sysno values ticked in
            // DGVusr are listed. The two queries are otherwise identical, including the order by
            // the real invmaster.invdt column.
            if (radioAllSupplier.Checked)
            {
                strSQl = "select  cacr,INVNO,MONTH(invmaster.invdt) Month,convert(nvarchar(10),invmaster.invdt,103) invdt,invmaster.name,invmaster.town,invmaster.addr2 as add2, TRANNAME, MFGNAME, PRDNAME,PRDPACK, dbo.q2l(invtran.qty,invtran.unitid,company.nmdec) qty,dbo.q2l(Free,invtran.UNITID,company.nmdec) Free,STOCKINFO.UNITID,invtran.expmnth,invtran.prdbarcd,invtran.batchno,INVTRAN.MRP, INVTRAN.prate,INVTRAN.retrate,amt,Invmaster.invamt,invtran.taxsuf+invtran.saltax+invtran.othtax  taxamnt,Invtran.disper,invtran.disamnt+invtran.spldisamt as DisAmnt,invmaster.lrno,invmaster.formno,company.comptin compgstin,complicno+complicno1+compadd2 as compDlno from company, invmaster, INVTRAN,BATCHINFO,STOCKINFO,MFGMAST where company.brnid = invmaster.brnid and INVTRAN.SYSNO = INVMASTER.SYSNO AND BATCHINFO.BATCHID = INVTRAN.BATCHID AND STOCKINFO.SYSPRD = BATCHINFO.SYSPRD AND MFGMAST.MFGID = STOCKINFO.MFGID and Invmaster.brnid='" + GlobalClass.GlobalBrID + "' and invmaster.vctype in (1,16) and invmaster.acyear='" + GlobalClass.GlobalAcYear + "'  and invdt>='" + FrmDt + "' and invdt <='" + ToDt + "' order by invmaster.invdt ";
            }
            else
            {
                strSQl = "select  cacr,INVNO, MONTH(invmaster.invdt) Month,convert(nvarchar(10),invmaster.invdt,103) invdt,invmaster.name,invmaster.town,invmaster.addr2 as add2, TRANNAME, MFGNAME, PRDNAME,PRDPACK, dbo.q2l(invtran.qty,invtran.unitid,company.nmdec) qty,dbo.q2l(Free,invtran.UNITID,company.nmdec) Free,STOCKINFO.UNITID,invtran.expmnth,invtran.prdbarcd,invtran.batchno,INVTRAN.MRP, INVTRAN.prate,INVTRAN.retrate,amt,Invmaster.invamt,invtran.taxsuf+invtran.saltax+invtran.othtax  taxamnt,Invtran.disper,invtran.disamnt+invtran.spldisamt as DisAmnt,invmaster.lrno,invmaster.formno,company.comptin compgstin,complicno+complicno1+compadd2 as compDlno from company, invmaster, INVTRAN,BATCHINFO,STOCKINFO,MFGMAST where company.brnid = invmaster.brnid and INVTRAN.SYSNO = INVMASTER.SYSNO AND BATCHINFO.BATCHID = INVTRAN.BATCHID AND STOCKINFO.SYSPRD = BATCHINFO.SYSPRD AND MFGMAST.MFGID = STOCKINFO.MFGID and Invmaster.brnid='" + GlobalClass.GlobalBrID + "' and invmaster.vctype in (1,16) and invmaster.acyear='" + GlobalClass.GlobalAcYear + "' and invmaster.sysno in (" + UnQry + ")  and invdt>='" + FrmDt + "' and invdt <='" + ToDt + "' order by invmaster.invdt ";
            }
            // Records the exact query text in the shared GlobalClass.GlobalQry before running it.
            // Each report method here overwrites it.
            GlobalClass.GlobalQry = strSQl;
            DataTable ldt = new DataTable();
            ldt = GlobalClass.QueryToDt(strSQl);

            // Header columns are added only when data came back. With no rows the table keeps just
            // the query's columns, and the preview below is skipped as well.
            if (ldt.Rows.Count > 0)
            {
                // The query selects none of these five names, so they are added here as string
                // columns to carry the report's header values. The guard tests CompName alone, so
                // all five are added together or not at all.
                if (!ldt.Columns.Contains("CompName"))
                {
                    ldt.Columns.Add("CompName", typeof(string));
                    ldt.Columns.Add("CompTown", typeof(string));
                    ldt.Columns.Add("FromDate", typeof(string));
                    ldt.Columns.Add("ToDate", typeof(string));
                    ldt.Columns.Add("TotalAmt", typeof(string));
                }

                // Every row gets the same values. FromDate and ToDate take the masked boxes' raw
                // Text, not the MM_DD_YYYY form sent to SQL, so the report shows the dates as
                // typed.
                foreach (DataRow dr1 in ldt.Rows)
                {
                    dr1["CompName"] = GlobalClass.CompanyName;
                    dr1["CompTown"] = GlobalClass.CompanyTown;
                    dr1["FromDate"] = MskFDt.Text;
                    dr1["ToDate"] = MskTDt.Text;
                    dr1["TotalAmt"] = TotalAmt;
                }
            }

            // The view wraps ldt for PrintPreview. When no rows matched, nothing is previewed and
            // no message is shown.
            DataView view = new DataView(ldt);
            if (ldt.Rows.Count > 0)
            {
                // The _Regdno layout is used when DisplayRegdNoInPharmaPos is true. Both layouts
                // receive the same columns.
                if(!GlobalClass.DisplayRegdNoInPharmaPos)
                { 
                    GlobalClass.PrintPreview(view, "InvoiceWiseSale.rpt");
                }
                else
                {
                    GlobalClass.PrintPreview(view, "InvoiceWiseSale_Regdno.rpt");
                }

            }
        }


        /// <summary>
        /// Lists Fintran entries with vctype 6, 8 or 9 for fmaster accounts in grpid 14 or 17 of
        /// the current GlobalBrID, and previews them as CollectionStatement.rpt. It does not filter
        /// on GlobalAcYear, and it fills through its own SqlDataAdapter on GlobalClassSqlSev.Sqlcon
        /// instead of QueryToDt.
        /// </summary>
        private void CollectionStatement()
        {
            string dt1 = GlobalClass.MM_DD_YYYY(MskFDt).ToString();
            string dt2 = GlobalClass.MM_DD_YYYY(MskTDt).ToString();

            // SysInfo is left-joined on VchParent and acyear to fetch VchName, so entries without
            // a match still appear with a NULL VchName. Lineinfo is left-joined the same way, and
            // a missing linename becomes ''. The (cacr + cramt) <> 0 test also drops rows where
            // either amount is NULL, since the sum is then NULL. BETWEEN includes both end dates.
            SqlDataAdapter da = new SqlDataAdapter("select fdate,Fintran.voucherNo,vctype,VchName, fname,town, cacr,cramt,case when linename is null then '' else linename end linename from Fintran left join SysInfo on VchParent = vctype and SysInfo.AcYear = Fintran.acyear, fmaster LEFT join Lineinfo on Lineinfo.lineid = fmaster.areaid where fmaster.brnid='" + GlobalClass.GlobalBrID + "' and Fintran.fn_sysid = fmaster.Fn_sysId and grpid in (17, 14) and vctype in (6, 8, 9) and(cacr + cramt) <> 0 AND FDATE between '" + dt1 + "' AND '" + dt2 + "' order by fdate, vctype, voucherNo ", GlobalClassSqlSev.Sqlcon);
            // Read back from the adapter's command, so GlobalQry holds exactly the text that runs.
            GlobalClass.GlobalQry = da.SelectCommand.CommandText;
            DataTable ldt = new DataTable();
            da.Fill(ldt);
            if (ldt.Rows.Count > 0)
            {
                if (!ldt.Columns.Contains("CompName"))
                {
                    ldt.Columns.Add("CompName", typeof(string));
                    ldt.Columns.Add("CompTown", typeof(string));
                    ldt.Columns.Add("FromDate", typeof(string));
                    ldt.Columns.Add("ToDate", typeof(string));
                    ldt.Columns.Add("TotalAmt", typeof(string));
                }

                // Stamps company name, town and the typed date text on each row, as
                // InvoiceWiseSale does.
                foreach (DataRow dr1 in ldt.Rows)
                {
                    dr1["CompName"] = GlobalClass.CompanyName;
                    dr1["CompTown"] = GlobalClass.CompanyTown;
                    dr1["FromDate"] = MskFDt.Text;
                    dr1["ToDate"] = MskTDt.Text;
                }
            }

            DataView view = new DataView();
            if (ldt.Rows.Count > 0)
            {

                // The view is built over ldt only when there are rows, so PrintPreview is never
                // reached for an empty result.
                view = new DataView(ldt);
                GlobalClass.PrintPreview(view, "CollectionStatement.rpt");
            }
        }


        /// <summary>
        /// Counterpart of CollectionStatement for vctype 6, 8 or 19. It reads the cadr and dramt
        /// amounts instead of cacr and cramt and previews PaymentStatement.rpt.
        /// </summary>
        private void PaymentStatement()
        {
            string dt1 = GlobalClass.MM_DD_YYYY(MskFDt).ToString();
            string dt2 = GlobalClass.MM_DD_YYYY(MskTDt).ToString();

            // cadr and dramt are aliased as cacr and cramt, so the rows carry the same column
            // names as CollectionStatement's. Because the WHERE clause tests SysInfo.BrnId,
            // entries with no SysInfo match are dropped: their left-joined columns are NULL and
            // fail the equality, whereas CollectionStatement keeps such entries. Rows where cadr
            // or dramt is NULL also fail the nonzero test.
            SqlDataAdapter da = new SqlDataAdapter("select fdate,Fintran.voucherNo,vctype,VchName, fname,town, cadr as cacr,dramt as cramt,case when linename is null then '' else linename end linename from Fintran left join SysInfo on VchParent = vctype and SysInfo.AcYear = Fintran.acyear, fmaster LEFT join Lineinfo on Lineinfo.lineid = fmaster.areaid where SysInfo.BrnId=fmaster.brnid and fmaster.brnid='" + GlobalClass.GlobalBrID + "' and Fintran.fn_sysid = fmaster.Fn_sysId and grpid in (17, 14) and vctype in (6, 8, 19) and(cadr + dramt) <> 0 AND FDATE between '" + dt1 + "' AND '" + dt2 + "' order by fdate, vctype, voucherNo ", GlobalClassSqlSev.Sqlcon);
            DataTable ldt = new DataTable();
            // Set before Fill, so GlobalQry holds this text even if Fill throws.
            GlobalClass.GlobalQry = da.SelectCommand.CommandText;
            da.Fill(ldt);
            if (ldt.Rows.Count > 0)
            {
                if (!ldt.Columns.Contains("CompName"))
                {
                    ldt.Columns.Add("CompName", typeof(string));
                    ldt.Columns.Add("CompTown", typeof(string));
                    ldt.Columns.Add("FromDate", typeof(string));
                    ldt.Columns.Add("ToDate", typeof(string));
                    ldt.Columns.Add("TotalAmt", typeof(string));
                }

                // Stamps the same header values on each row as CollectionStatement.
                foreach (DataRow dr1 in ldt.Rows)
                {
                    dr1["CompName"] = GlobalClass.CompanyName;
                    dr1["CompTown"] = GlobalClass.CompanyTown;
                    dr1["FromDate"] = MskFDt.Text;
                    dr1["ToDate"] = MskTDt.Text;

                }
            }

            DataView view = new DataView();
            if (ldt.Rows.Count > 0)
            {

                view = new DataView(ldt);
                GlobalClass.PrintPreview(view, "PaymentStatement.rpt");
            }

        }

        /// <summary>
        /// Lists sale lines with vctype 1, 2 or 16, newest date first, choosing among four queries
        /// by radioAllSupplier and chkSaleManIndv. When chkSaleManIndv is checked, invoices are
        /// inner-joined to docpec on doctid and docpec.addr2 is added as DoctRegNo. Invoices
        /// without a matching docpec row are then left out, and the result goes to
        /// PrescriptionReg.rpt; otherwise it goes to SpecialReg.rpt.
        /// </summary>
        private void PrescriptionSale()
        {
            string FrmDt = GlobalClass.MM_DD_YYYY(MskFDt);
            string ToDt = GlobalClass.MM_DD_YYYY(MskTDt);

            string strSQl = "";
            if (radioAllSupplier.Checked)
            {
                // With all invoices, the checkbox also splits lines by TRANNAME: checked keeps
                // lines whose TRANNAME is not '', and unchecked keeps only lines where it equals
                // ''. A NULL TRANNAME passes neither test.
                if (chkSaleManIndv.Checked) //if docpec is checked
                {
                    strSQl = "select  cacr,INVNO, convert(nvarchar(10),invmaster.invdt,103) invdt,invmaster.name,invmaster.town,invmaster.mobile,invmaster.addr2 as add2, TRANNAME, MFGNAME, PRDNAME,PRDPACK, dbo.q2l(QTY,invtran.UNITID,company.nmdec) qty,dbo.q2l(Free,invtran.UNITID,company.nmdec) Free,STOCKINFO.UNITID,invtran.expmnth,invtran.batchno,INVTRAN.MRP, INVTRAN.prate,INVTRAN.retrate,amt,Invtran.remarks,Invmaster.invamt,invtran.taxsuf+invtran.saltax+invtran.othtax taxamnt,Invtran.disper,invtran.disamnt+invtran.spldisamt as DisAmnt,docpec.addr2 DoctRegNo from company, invmaster, INVTRAN,BATCHINFO,STOCKINFO,MFGMAST,docpec where company.brnid = invmaster.brnid and docpec.docid = invmaster.doctid and INVTRAN.SYSNO = INVMASTER.SYSNO AND BATCHINFO.BATCHID = INVTRAN.BATCHID AND STOCKINFO.SYSPRD = BATCHINFO.SYSPRD AND MFGMAST.MFGID = STOCKINFO.MFGID and  " +
                  "Invmaster.brnid='" + GlobalClass.GlobalBrID + "' and invmaster.vctype in (1,2,16) and invmaster.acyear='" + GlobalClass.GlobalAcYear + "'  and invdt>='" + FrmDt + "' and invdt <='" + ToDt + "' and TRANNAME <> ''  order by invdt desc";
                }
                else
                {
                    strSQl = "select  cacr,INVNO, convert(nvarchar(10),invmaster.invdt,103) invdt,invmaster.name,invmaster.town,invmaster.mobile,invmaster.addr2 as add2, TRANNAME, MFGNAME, PRDNAME,PRDPACK, dbo.q2l(QTY,invtran.UNITID,company.nmdec) qty,dbo.q2l(Free,invtran.UNITID,company.nmdec) Free,STOCKINFO.UNITID,invtran.expmnth,invtran.batchno,INVTRAN.MRP, INVTRAN.prate,INVTRAN.retrate,amt,Invtran.remarks,Invmaster.invamt,invtran.taxsuf+invtran.saltax+invtran.othtax taxamnt,Invtran.disper,invtran.disamnt+invtran.spldisamt as DisAmnt from company, invmaster, INVTRAN,BATCHINFO,STOCKINFO,MFGMAST where company.brnid = invmaster.brnid and INVTRAN.SYSNO = INVMASTER.SYSNO AND BATCHINFO.BATCHID = INVTRAN.BATCHID AND STOCKINFO.SYSPRD = BATCHINFO.SYSPRD AND MFGMAST.MFGID = STOCKINFO.MFGID and " +
                   "Invmaster.brnid='" + GlobalClass.GlobalBrID + "' and invmaster.vctype in (1,2,16) and invmaster.acyear='" + GlobalClass.GlobalAcYear + "'  and invdt>='" + FrmDt + "' and invdt <='" + ToDt + "' and TRANNAME = '' order by invdt desc";
                }

            }
            else
            {
                // The selection is read only in this branch, and each query here is built only
                // when the list is non-empty.
                string UnQry = GlobalClass.GridCheckedValue(DGVusr, "ColSelectP", "sysno");
                // With ticked invoices, the checked query still requires a non-empty TRANNAME, but
                // the unchecked query has no TRANNAME filter and returns both kinds of line. When
                // nothing is ticked, neither branch matches and strSQl stays "".
                if ( chkSaleManIndv.Checked && UnQry != "") //if docpec is checked
                {
                    strSQl = "select  cacr,INVNO, convert(nvarchar(10),invmaster.invdt,103) invdt,invmaster.name,invmaster.town,invmaster.mobile,invmaster.addr2 as add2, TRANNAME, MFGNAME, PRDNAME,PRDPACK, dbo.q2l(QTY,invtran.UNITID,company.nmdec) qty,dbo.q2l(Free,invtran.UNITID,company.nmdec) Free,STOCKINFO.UNITID,invtran.expmnth,invtran.batchno,INVTRAN.MRP, INVTRAN.prate,INVTRAN.retrate,amt,Invtran.remarks,Invmaster.invamt,invtran.taxsuf+invtran.saltax+invtran.othtax taxamnt,Invtran.disper,invtran.disamnt+invtran.spldisamt as DisAmnt,docpec.addr2 DoctRegNo from company, invmaster, INVTRAN,BATCHINFO,STOCKINFO,MFGMAST,docpec where company.brnid = invmaster.brnid and docpec.docid = invmaster.doctid and INVTRAN.SYSNO = INVMASTER.SYSNO AND BATCHINFO.BATCHID = INVTRAN.BATCHID AND STOCKINFO.SYSPRD = BATCHINFO.SYSPRD AND MFGMAST.MFGID = STOCKINFO.MFGID and " +
                   "Invmaster.brnid='" + GlobalClass.GlobalBrID + "' and invmaster.vctype in (1,2,16) and invmaster.sysno in (" + UnQry + ")  and invmaster.acyear='" + GlobalClass.GlobalAcYear + "'  and invdt>='" + FrmDt + "' and invdt <='" + ToDt + "' and TRANNAME <> ''  order by invdt desc";
                }
                else if(!chkSaleManIndv.Checked && UnQry != "")
                {
                    strSQl = "select  cacr,INVNO, convert(nvarchar(10),invmaster.invdt,103) invdt,invmaster.name,invmaster.town,invmaster.mobile,invmaster.addr2 as add2, TRANNAME, MFGNAME, PRDNAME,PRDPACK, dbo.q2l(QTY,invtran.UNITID,company.nmdec) qty,dbo.q2l(Free,invtran.UNITID,company.nmdec) Free,STOCKINFO.UNITID,invtran.expmnth,invtran.batchno,INVTRAN.MRP, INVTRAN.prate,INVTRAN.retrate,amt,Invtran.remarks,Invmaster.invamt,invtran.taxsuf+invtran.saltax+invtran.othtax taxamnt,Invtran.disper,invtran.disamnt+invtran.spldisamt as DisAmnt from company, invmaster, INVTRAN,BATCHINFO,STOCKINFO,MFGMAST where company.brnid = invmaster.brnid and INVTRAN.SYSNO = INVMASTER.SYSNO AND BATCHINFO.BATCHID = INVTRAN.BATCHID AND STOCKINFO.SYSPRD = BATCHINFO.SYSPRD AND MFGMAST.MFGID = STOCKINFO.MFGID and " +
                   "Invmaster.brnid='" + GlobalClass.GlobalBrID + "' and invmaster.vctype in (1,2,16) and invmaster.sysno in (" + UnQry + ")  and invmaster.acyear='" + GlobalClass.GlobalAcYear + "'  and invdt>='" + FrmDt + "' and invdt <='" + ToDt + "' order by invdt desc";

                }
            }

            // Set even when strSQl is empty, so after an empty selection GlobalQry holds "" rather
            // than the previous report's query.
            GlobalClass.GlobalQry = strSQl;
            DataTable ldt = new DataTable();
            // Skipping QueryToDt for an empty string leaves ldt as the new empty table. The row
            // checks below then fall through and nothing is previewed.
            if (strSQl != "")
            {
                ldt = GlobalClass.QueryToDt(strSQl);
            }

            if (ldt.Rows.Count > 0)
            {
                // This report adds CompGstin and CompDlNo instead of TotalAmt, filling them from
                // GlobalClass.GlobalCompTin and GlobalClass.GlobalCompDlno.
                if (!ldt.Columns.Contains("CompName"))
                {
                    ldt.Columns.Add("CompName", typeof(string));
                    ldt.Columns.Add("CompTown", typeof(string));
                    ldt.Columns.Add("CompGstin", typeof(string));
                    ldt.Columns.Add("CompDlNo", typeof(string));
                    ldt.Columns.Add("FromDate", typeof(string));
                    ldt.Columns.Add("ToDate", typeof(string));
                }

                foreach (DataRow dr1 in ldt.Rows)
                {
                    dr1["CompName"] = GlobalClass.CompanyName;
                    dr1["CompTown"] = GlobalClass.CompanyTown;
                    dr1["CompGstin"] = GlobalClass.GlobalCompTin;
                    // The column was added as "CompDlNo". This lookup with "CompDlno" still finds
                    // it because DataColumnCollection falls back to a case-insensitive match when
                    // there is no exact one and no other column differs only in case.
                    dr1["CompDlno"] = GlobalClass.GlobalCompDlno;
                    dr1["FromDate"] = MskFDt.Text;
                    dr1["ToDate"] = MskTDt.Text;
                }
            }

            DataView view = new DataView(ldt);
            if (ldt.Rows.Count > 0)
            {
                // The layout follows the same checkbox that chose the query. PrescriptionReg.rpt
                // therefore gets the DoctRegNo column, and SpecialReg.rpt gets rows without it.
                if (chkSaleManIndv.Checked) //if docpec is checked
                {
                    GlobalClass.PrintPreview(view, "PrescriptionReg.rpt");
                }
                else
                {
                    GlobalClass.PrintPreview(view, "SpecialReg.rpt");
                }
            }

        }

        /// <summary>
        /// Lists sale lines with vctype 1 or 16 together with taxmast.taxrate and previews
        /// TaxWiseSale.rpt. taxmast is inner-joined on taxid, so a line whose taxid has no taxmast
        /// row is not listed. Unlike InvoiceWiseSale, qty and free are selected raw rather than
        /// through dbo.q2l, and there is no DGVusr selection.
        /// </summary>
        private void TaxWiseSale()
        {
            string FrmDt = GlobalClass.MM_DD_YYYY(MskFDt);
            string ToDt = GlobalClass.MM_DD_YYYY(MskTDt);
            // slno is unqualified, so it has to exist in exactly one joined table or SQL Server
            // rejects the query as ambiguous. Rows come out in slno order rather than by date.
            string strSQl = "select  cacr,INVNO, convert(nvarchar(10),invmaster.invdt,103) invdt,invmaster.name,invmaster.town, TRANNAME, MFGNAME, PRDNAME,PRDPACK, qty,free,STOCKINFO.UNITID,invtran.expmnth,invtran.batchno, INVTRAN.prate,INVTRAN.retrate,amt,Invmaster.invamt,taxmast.taxrate,invtran.taxsuf+invtran.saltax+invtran.othtax as taxamnt,invtran.disamnt+invtran.spldisamt as DisAmnt from company, invmaster, INVTRAN,BATCHINFO,STOCKINFO,MFGMAST,taxmast where  taxmast.taxid = invtran.taxid and company.brnid = invmaster.brnid and INVTRAN.SYSNO = INVMASTER.SYSNO AND BATCHINFO.BATCHID = INVTRAN.BATCHID AND STOCKINFO.SYSPRD = BATCHINFO.SYSPRD AND MFGMAST.MFGID = STOCKINFO.MFGID and " +
                    "Invmaster.brnid='" + GlobalClass.GlobalBrID + "' and invmaster.vctype in (1,16) and invmaster.acyear='" + GlobalClass.GlobalAcYear + "'  and invdt>='" + FrmDt + "' and invdt <='" + ToDt + "' order by slno";

            GlobalClass.GlobalQry = strSQl;
            DataTable ldt = new DataTable();
            ldt = GlobalClass.QueryToDt(strSQl);
            if (ldt.Rows.Count > 0)
            {
                if (!ldt.Columns.Contains("CompName"))
                {
                    ldt.Columns.Add("CompName", typeof(string));
                    ldt.Columns.Add("CompTown", typeof(string));
                    ldt.Columns.Add("FromDate", typeof(string));
                    ldt.Columns.Add("ToDate", typeof(string));
                }

                // Stamps only company name, town and the typed dates; this report has no total
                // column.
                foreach (DataRow dr1 in ldt.Rows)
                {
                    dr1["CompName"] = GlobalClass.CompanyName;
                    dr1["CompTown"] = GlobalClass.CompanyTown;
                    dr1["FromDate"] = MskFDt.Text;
                    dr1["ToDate"] = MskTDt.Text;
                }
            }

            DataView view = new DataView(ldt);
            if (ldt.Rows.Count > 0)
            {
                GlobalClass.PrintPreview(view, "TaxWiseSale.rpt");
            }

        }


        /// <summary>
        /// Reads every column of itm_pur for GlobalBrID with idt between the two dates inclusive,
        /// ordered by sys, and previews InvoiceWisePur.rpt. There is no GlobalAcYear or DGVusr
        /// filter. The columns the layout receives are whatever itm_pur exposes, plus the four
        /// header columns.
        /// </summary>
        private void InvoiceWisePur()
        {
            string DFrmDt = GlobalClass.MM_DD_YYYY(MskFDt);
            string DToDt = GlobalClass.MM_DD_YYYY(MskTDt);

            string strSQl = "select * from itm_pur where brnid='" + GlobalClass.GlobalBrID + "' and idt between '"+DFrmDt+ "' and '" + DToDt + "'order by sys asc";

            GlobalClass.GlobalQry = strSQl;
            DataTable ldt = new DataTable();
            ldt = GlobalClass.QueryToDt(strSQl);
            if (ldt.Rows.Count > 0)
            {
                // With select *, the header columns are added only if itm_pur has no CompName
                // column of its own. The guard tests that one name, so all four are added or none.
                if (!ldt.Columns.Contains("CompName"))
                {
                    ldt.Columns.Add("CompName", typeof(string));
                    ldt.Columns.Add("CompTown", typeof(string));
                    ldt.Columns.Add("FromDate", typeof(string));
                    ldt.Columns.Add("ToDate", typeof(string));
                }

                foreach (DataRow dr1 in ldt.Rows)
                {
                    dr1["CompName"] = GlobalClass.CompanyName;
                    dr1["CompTown"] = GlobalClass.CompanyTown;
                    dr1["FromDate"] = MskFDt.Text;
                    dr1["ToDate"] = MskTDt.Text;
                }
            }

            DataView view = new DataView(ldt);
            if (ldt.Rows.Count > 0)
            {
                GlobalClass.PrintPreview(view, "InvoiceWisePur.rpt");
            }
        }



        /// <summary>
        /// Same query shape as TaxWiseSale but for vctype 5, ordered by invdt and previewed as
        /// TaxWisePur.rpt. As there, lines without a taxmast match are excluded.
        /// </summary>
        private void TaxWisePur()
        {
            string FrmDt = GlobalClass.MM_DD_YYYY(MskFDt);
            string ToDt = GlobalClass.MM_DD_YYYY(MskTDt);


            string strSQl = "select  cacr,INVNO, convert(nvarchar(10),invmaster.invdt,103) invdt,invmaster.name,invmaster.town, TRANNAME, MFGNAME, PRDNAME,PRDPACK, qty,free,STOCKINFO.UNITID,invtran.expmnth,invtran.batchno, INVTRAN.prate,INVTRAN.retrate,amt,Invmaster.invamt,taxmast.taxrate,invtran.taxsuf+invtran.saltax+invtran.othtax as taxamnt,invtran.disamnt+invtran.spldisamt as DisAmnt from company, invmaster, INVTRAN,BATCHINFO,STOCKINFO,MFGMAST,taxmast where  taxmast.taxid = invtran.taxid and company.brnid = invmaster.brnid and INVTRAN.SYSNO = INVMASTER.SYSNO AND BATCHINFO.BATCHID = INVTRAN.BATCHID AND STOCKINFO.SYSPRD = BATCHINFO.SYSPRD AND MFGMAST.MFGID = STOCKINFO.MFGID and Invmaster.brnid='" + GlobalClass.GlobalBrID + "' and invmaster.vctype=5 and invmaster.acyear='" + GlobalClass.GlobalAcYear + "'  and invdt>='" + FrmDt + "' and invdt <='" + ToDt + "' order by invdt";

            GlobalClass.GlobalQry = strSQl;
            DataTable ldt = new DataTable();
            ldt = GlobalClass.QueryToDt(strSQl);
            if (ldt.Rows.Count > 0)
            {
                if (!ldt.Columns.Contains("CompName"))
                {
                    ldt.Columns.Add("CompName", typeof(string));
                    ldt.Columns.Add("CompTown", typeof(string));
                    ldt.Columns.Add("FromDate", typeof(string));
                    ldt.Columns.Add("ToDate", typeof(string));
                }

                foreach (DataRow dr1 in ldt.Rows)
                {
                    dr1["CompName"] = GlobalClass.CompanyName;
                    dr1["CompTown"] = GlobalClass.CompanyTown;
                    dr1["FromDate"] = MskFDt.Text;
                    dr1["ToDate"] = MskTDt.Text;
                }
            }

            DataView view = new DataView(ldt);
            if (ldt.Rows.Count > 0)
            {
                GlobalClass.PrintPreview(view, "TaxWisePur.rpt");
            }

        }

        /// <summary>
        /// Lists purchase lines with their tax rate for the period and previews PrdWisePur1.rpt.
        /// When radioAllSupplier is checked it lists all vctype 5 lines; otherwise it lists only
        /// lines for the products ticked in DGVusr, with vctype 5 or 11. Unlike the tax reports, it
        /// also selects invmaster.sys and invtran.mrp.
        /// </summary>
        private void PrdWisePur()
        {
            // Declared before the branch so that both paths and the no-selection case end up with
            // a table. When nothing is ticked it stays empty and nothing is previewed.
            DataTable ldt = new DataTable();
            if (radioAllSupplier.Checked)
            {

                string FrmDt = GlobalClass.MM_DD_YYYY(MskFDt);
                string ToDt = GlobalClass.MM_DD_YYYY(MskTDt);

                string strSQl = "select  invmaster.sys,cacr,INVNO, convert(nvarchar(10),invmaster.invdt,103) invdt,invmaster.name,invmaster.town, TRANNAME, MFGNAME, PRDNAME,PRDPACK, qty,free,STOCKINFO.UNITID,invtran.expmnth,invtran.batchno,invtran.mrp, INVTRAN.prate,INVTRAN.retrate,amt,Invmaster.invamt,taxmast.taxrate,invtran.taxsuf+invtran.saltax+invtran.othtax as taxamnt,invtran.disamnt+invtran.spldisamt as DisAmnt from company, invmaster, INVTRAN,BATCHINFO,STOCKINFO,MFGMAST,taxmast where  taxmast.taxid = invtran.taxid and company.brnid = invmaster.brnid and INVTRAN.SYSNO = INVMASTER.SYSNO AND BATCHINFO.BATCHID = INVTRAN.BATCHID AND STOCKINFO.SYSPRD = BATCHINFO.SYSPRD AND MFGMAST.MFGID = STOCKINFO.MFGID and Invmaster.brnid='" + GlobalClass.GlobalBrID + "' and invmaster.vctype=5 and invmaster.acyear='" + GlobalClass.GlobalAcYear + "'  and invdt>='" + FrmDt + "' and invdt <='" + ToDt + "' order by invdt";
                GlobalClass.GlobalQry = strSQl;
                ldt = GlobalClass.QueryToDt(strSQl);

            }
            else
            {
                // Here the grid is read for sysprd rather than sysno, and the list is matched
                // against stockinfo.sysprd.
                string UnQry = GlobalClass.GridCheckedValue(DGVusr, "ColSelectP", "sysprd");
               
                // With no product ticked, both the query and the GlobalQry assignment are skipped,
                // so GlobalQry keeps whatever the last report left there.
                if (UnQry != "")
                {
                    string FrmDt = GlobalClass.MM_DD_YYYY(MskFDt);
                    string ToDt = GlobalClass.MM_DD_YYYY(MskTDt);

                    // This branch accepts vctype 11 as well as 5, so filtering by product can
                    // return lines that the all-products query would not.
                    string strSQl = "select  invmaster.sys,cacr,INVNO, convert(nvarchar(10),invmaster.invdt,103) invdt,invmaster.name,invmaster.town, TRANNAME, MFGNAME, PRDNAME,PRDPACK, qty,free,STOCKINFO.UNITID,invtran.expmnth,invtran.batchno,invtran.mrp, INVTRAN.prate,INVTRAN.retrate,amt,Invmaster.invamt,taxmast.taxrate,invtran.taxsuf+invtran.saltax+invtran.othtax as taxamnt,invtran.disamnt+invtran.spldisamt as DisAmnt from company, invmaster, INVTRAN,BATCHINFO,STOCKINFO,MFGMAST,taxmast where  taxmast.taxid = invtran.taxid and company.brnid = invmaster.brnid and INVTRAN.SYSNO = INVMASTER.SYSNO AND BATCHINFO.BATCHID = INVTRAN.BATCHID AND STOCKINFO.SYSPRD = BATCHINFO.SYSPRD AND MFGMAST.MFGID = STOCKINFO.MFGID and stockinfo.sysprd in (" + UnQry + ") and Invmaster.brnid='" + GlobalClass.GlobalBrID + "' and invmaster.vctype in(5,11) and invmaster.acyear='" + GlobalClass.GlobalAcYear + "'  and invdt>='" + FrmDt + "' and invdt <='" + ToDt + "' order by invdt";

                    GlobalClass.GlobalQry = strSQl;

                    ldt = GlobalClass.QueryToDt(strSQl);
                }
            }

            if (ldt.Rows.Count > 0)
            {
                if (!ldt.Columns.Contains("CompName"))
                {
                    ldt.Columns.Add("CompName", typeof(string));
                    ldt.Columns.Add("CompTown", typeof(string));
                    ldt.Columns.Add("FromDate", typeof(string));
                    ldt.Columns.Add("ToDate", typeof(string));
                }

                // Stamps the same company and typed-date header values on each row as the other
                // purchase reports.
                foreach (DataRow dr1 in ldt.Rows)
                {
                    dr1["CompName"] = GlobalClass.CompanyName;
                    dr1["CompTown"] = GlobalClass.CompanyTown;
                    dr1["FromDate"] = MskFDt.Text;
                    dr1["ToDate"] = MskTDt.Text;
                }
            }

            DataView view = new DataView(ldt);
            if (ldt.Rows.Count > 0)
            {
                // Reached only when at least one line matched, whichever branch built the table.
                GlobalClass.PrintPreview(view, "PrdWisePur1.rpt");
            }
        }

    }
}
