/*
 * Builds the product-wise, supplier-wise, sales-return and doctor-wise reports for the date range
 * typed in MskFDt and MskTDt. Each report method chooses between every party and only the rows
 * ticked in DGVusr, according to radioAllSupplier and radioSelectSupplier. It then reads rows from
 * SQL Server, through GlobalClass.QueryToDt or a SqlDataAdapter on GlobalClassSqlSev.Sqlcon, and
 * stamps four header columns (company name, company town, from date, to date) on every row. The
 * resulting DataView goes to GlobalClass.PrintPreview with one or more .rpt layouts, and no
 * preview opens for an empty result. CheckedIds turns the ticked grid rows into a comma-separated
 * id list, taking its id column from whichever list the grid currently shows.
 */
using Excel = Microsoft.Office.Interop.Excel;
using System;
using System.Data;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using DevComponents.DotNetBar;
using System.Data.SqlClient;
using Fenlevio.Datasets;
using DevComponents.DotNetBar.Controls;
using Fenlevio.LoginFrm;

namespace Fenlevio.LoginFrm
{
    public partial class MenuForm : Form
    {
        /// <summary>
        /// Product-wise sales report covering bills of vctype 1 and 16 for the current branch and
        /// accounting year. With Selective Supplier chosen, it keeps only the products whose sysprd
        /// is ticked in the grid. If neither radio button is checked, or nothing is ticked, dtable
        /// stays the empty table made here and no preview opens.
        /// </summary>
        void PrdWiseSale()
        {
            DataTable dtable = new DataTable();
            // GlobalClass.MM_DD_YYYY converts the masked boxes into the date text used as bounds.
            // Both bounds are inclusive because the query uses >= and <=. The report header later
            // shows the boxes' own text as typed.
            string Fdate = GlobalClass.MM_DD_YYYY(MskFDt);
            string Tdate = GlobalClass.MM_DD_YYYY(MskTDt);

            if (radioAllSupplier.Checked == true)
            {
                // The query gives one row per invoice line. invdt comes back as dd/mm/yyyy text
                // (style 103, nvarchar(10)), and PrdName becomes the product name, " - ", then the
                // line's barcode. taxamnt adds the three tax columns, so taxsuf 2, saltax 5 and
                // othtax 0 give 7. DisAmnt adds the ordinary and special discount amounts.
                string qry = "select  cacr,INVNO, convert(nvarchar(10),invmaster.invdt,103) invdt,invmaster.name,invmaster.town, TRANNAME, MFGNAME, Convert(nvarchar(100),prdname)+' - '+Convert(nvarchar(50),invtran.prdbarcd) PrdName,prdpack, " +
                                  "qty,free,STOCKINFO.UNITID,invtran.expmnth,invtran.batchno,invtran.mrp, INVTRAN.prate,INVTRAN.retrate,amt,Invmaster.invamt,"+
                                  "taxmast.taxrate,invtran.taxsuf+invtran.saltax+invtran.othtax as taxamnt,invtran.disamnt+invtran.spldisamt as DisAmnt "+
                                  "from company, invmaster, INVTRAN,BATCHINFO,STOCKINFO,MFGMAST,taxmast where " +
                                  " taxmast.taxid = invtran.taxid and company.brnid = invmaster.brnid and INVTRAN.SYSNO = INVMASTER.SYSNO " +
                                  " AND BATCHINFO.BATCHID = INVTRAN.BATCHID AND STOCKINFO.SYSPRD = BATCHINFO.SYSPRD AND MFGMAST.MFGID = STOCKINFO.MFGID and " +
                                  "Invmaster.brnid='" + GlobalClass.GlobalBrID + "' and invmaster.vctype in (1,16)" +
                                  " and invmaster.acyear='" + GlobalClass.GlobalAcYear + "'" +
                                  " and invdt>='" + Fdate + "' and invdt <='" + Tdate + "' order by invdt";

                // The query text is kept in the shared GlobalClass.GlobalQry before it runs, and
                // the selective branch does the same.
                GlobalClass.GlobalQry = qry;
                dtable = new DataTable();
                dtable = GlobalClass.QueryToDt(qry);


            }
            else if (radioSelectSupplier.Checked == true)
            {
                string SelectPartyIds;
                // The ticked rows' sysprd values, taken from the ColSelectP tick column, go inside
                // the IN list of the query below. When this returns an empty string, no query
                // runs.
                SelectPartyIds = GlobalClass.GridCheckedValue(DGVusr, "ColSelectP", "sysprd");
                if (SelectPartyIds != "")
                {
                    string qry = "select  cacr,INVNO, convert(nvarchar(10),invmaster.invdt,103) invdt,invmaster.name,invmaster.town, TRANNAME, MFGNAME, Convert(nvarchar(100),prdname)+' - '+Convert(nvarchar(50),invtran.prdbarcd) PrdName,prdpack, " +
                                 "  qty,free,STOCKINFO.UNITID,invtran.expmnth,invtran.batchno,invtran.mrp, INVTRAN.prate,INVTRAN.retrate,amt,Invmaster.invamt,taxmast.taxrate,invtran.taxsuf+invtran.saltax+invtran.othtax as taxamnt,invtran.disamnt+invtran.spldisamt as DisAmnt" +
                                 " from company, invmaster, INVTRAN,BATCHINFO,STOCKINFO,MFGMAST,taxmast where " +
                                 " taxmast.taxid = invtran.taxid and company.brnid = invmaster.brnid and INVTRAN.SYSNO = INVMASTER.SYSNO " +
                                 " AND BATCHINFO.BATCHID = INVTRAN.BATCHID AND STOCKINFO.SYSPRD = BATCHINFO.SYSPRD AND MFGMAST.MFGID = STOCKINFO.MFGID and " +
                                 "Invmaster.brnid='" + GlobalClass.GlobalBrID + "' and stockinfo.sysprd in (" + SelectPartyIds + ") and invmaster.vctype in (1,16)" +
                                 " and invmaster.acyear='" + GlobalClass.GlobalAcYear + "'" +
                                 " and invdt>='" + Fdate + "' and invdt <='" + Tdate + "' order by invdt";
                    GlobalClass.GlobalQry = qry;
                    dtable = new DataTable();
                    dtable = GlobalClass.QueryToDt(qry);

                }
            }
            // The header columns are added only when there are rows to hold them. The Contains
            // check stops a second Add from throwing if the result already carries a CompName
            // column. On an empty table the loop below does nothing, so the columns are not
            // needed.
            if (dtable.Rows.Count > 0)
            {
                if (!dtable.Columns.Contains("CompName"))
                {
                    dtable.Columns.Add("CompName", typeof(string));
                    dtable.Columns.Add("CompTown", typeof(string));
                    dtable.Columns.Add("FromDate", typeof(string));
                    dtable.Columns.Add("ToDate", typeof(string));

                }
            }
            // Every row receives the same header values, so each report layout can read them from
            // any row it prints.
            foreach (DataRow dr in dtable.Rows)
            {
                dr["CompName"] = GlobalClass.CompanyName;
                dr["CompTown"] = GlobalClass.CompanyTown;
                dr["FromDate"] = MskFDt.Text;
                dr["ToDate"] = MskTDt.Text;
            }
            DataView dview = new DataView(dtable);
            if (dtable.Rows.Count > 0)
            {
                // The same view is previewed twice, first with the grouped layout and then with
                // the line-by-line layout.
                GlobalClass.PrintPreview(dview, "PrdWiseGroupSale.rpt");
                GlobalClass.PrintPreview(dview, "PrdWiseSale1.rpt");
            }
        }
        /// <summary>
        /// Supplier-wise purchases, covering bills of vctype 5 in two stages. First comes one row
        /// per purchase bill with its total (SupplierWiseInvAmt.rpt). Then comes the line detail of
        /// the same bills, shown in two layouts (SupplierWisePur.rpt and SuplWiseTaxSumry.rpt).
        /// Each stage is previewed only when it returns rows.
        /// </summary>
        void SupplierWisePur()
        {
            string Fdate = GlobalClass.MM_DD_YYYY(MskFDt);
            string Tdate = GlobalClass.MM_DD_YYYY(MskTDt);
            string dataqry = "";

            // Ids collects the fn_sysid of each ticked row, joined by commas with no trailing
            // comma. For example, ticked rows with fn_sysid 12 and 40 give "12,40", which then
            // fills the IN (...) list of both queries.
            string Ids = "";
            
            // The list holds suppliers only when Selective Supplier is chosen; else it may hold another report's ticked rows.
            for (int I = 0; radioSelectSupplier.Checked && I < DGVusr.Rows.Count; I++)
            {
                // A row counts as ticked only when its ColSelectP value's text is exactly "1".
                // Rows whose cell is null are passed over.
                if (DGVusr.Rows[I].Cells["ColSelectP"].Value != null && DGVusr.Rows[I].Cells["ColSelectP"].Value.ToString() == "1")
                {
                    if (Ids == "")
                    {
                        Ids = DGVusr.Rows[I].Cells["fn_sysid"].Value.ToString();
                    }
                    else
                    {
                        Ids = Ids + "," + DGVusr.Rows[I].Cells["fn_sysid"].Value.ToString();
                    }
                }
            }
            // If the all-suppliers branch does not run and Ids is empty, dtable keeps no rows and
            // the bill-summary preview is skipped.
            SqlDataAdapter da = new SqlDataAdapter();
            DataTable dtable = new DataTable();
            if (radioAllSupplier.Checked == true)
            {
                // This reads invmaster alone, so each purchase bill in range gives one row with
                // its name, town, date, number and bill amount, oldest first.
                da = new SqlDataAdapter("select invmaster.name,invmaster.town,invmaster.invdt,invmaster.invno,invmaster.invamt" +
                             " from invmaster where invmaster.acyear='" + GlobalClass.GlobalAcYear + "'" +
                             " and invmaster.brnid='" + GlobalClass.GlobalBrID + "' and invmaster.vctype=5 and " +
                             "  invdt>='" + Fdate + "' and invdt <='" + Tdate + "' order by invdt asc", GlobalClassSqlSev.Sqlcon);

                dtable = new DataTable();
                da.Fill(dtable);
            }
            else if (Ids != "")
            {
                da = new SqlDataAdapter("select invmaster.name,invmaster.town,invmaster.invdt,invmaster.invno,invmaster.invamt" +
                                " from invmaster where invmaster.acyear='" + GlobalClass.GlobalAcYear + "'" +
                                " and invmaster.brnid='" + GlobalClass.GlobalBrID + "' and invmaster.vctype=5 and invmaster.fn_sysid in (" + Ids + ") " +
                                " and invdt>='" + Fdate + "' and invdt <='" + Tdate + "' order by invdt asc", GlobalClassSqlSev.Sqlcon);

                dtable = new DataTable();
                da.Fill(dtable);
            }
            if (dtable.Rows.Count > 0)
            {
                if (!dtable.Columns.Contains("CompName"))
                {
                    dtable.Columns.Add("CompName", typeof(string));
                    dtable.Columns.Add("CompTown", typeof(string));
                    dtable.Columns.Add("FromDate", typeof(string));
                    dtable.Columns.Add("ToDate", typeof(string));
                }
            }
            foreach (DataRow dr in dtable.Rows)
            {
                dr["CompName"] = GlobalClass.CompanyName;
                dr["CompTown"] = GlobalClass.CompanyTown;
                dr["FromDate"] = MskFDt.Text;
                dr["ToDate"] = MskTDt.Text;
            }
            DataView dview = new DataView(dtable);
            if (dtable.Rows.Count > 0)
            {
                GlobalClass.PrintPreview(dview, "SupplierWiseInvAmt.rpt");
            }
            // Second stage: the line detail, with the stock group name joined in through stkgroup.
            // For all suppliers the rows are ordered by product, pack and then date, so each
            // product's purchases sit together. The selective query below orders by date first
            // instead.
            if (radioAllSupplier.Checked == true)
            {
                dataqry = "select INVNO, INVDT, TRANNAME, MFGNAME, PRDNAME,PRDPACK, qty,STOCKINFO.UNITID,invmaster.name,invmaster.town,invmaster.fn_sysid,invtran.expmnth,invtran.batchno, INVTRAN.prate,INVTRAN.retrate,amt,stkgroup.stkgrpname,invtran.taxsuf+invtran.saltax+invtran.othtax as taxamnt,invtran.disamnt+invtran.spldisamt as DisAmnt from company, invmaster, INVTRAN,BATCHINFO,STOCKINFO,MFGMAST,stkgroup where company.brnid = invmaster.brnid and INVTRAN.SYSNO = INVMASTER.SYSNO AND BATCHINFO.BATCHID = INVTRAN.BATCHID AND STOCKINFO.SYSPRD = BATCHINFO.SYSPRD AND MFGMAST.MFGID = STOCKINFO.MFGID and stockinfo.stkgrpid=stkgroup.stkgrpid and " +
                          "Invmaster.brnid='" + GlobalClass.GlobalBrID + "' and invmaster.vctype=5" +
                          " and invmaster.acyear='" + GlobalClass.GlobalAcYear + "'" +
                          " and invdt>='" + Fdate + "' and invdt <='" + Tdate + "' order by prdname,prdpack,invdt";
            }
            else
            {
                if (Ids != "")
                {
                    dataqry = "select INVNO, INVDT, TRANNAME, MFGNAME, PRDNAME,PRDPACK, qty,STOCKINFO.UNITID,invmaster.name,invmaster.town,invmaster.fn_sysid,invtran.expmnth,invtran.batchno, INVTRAN.prate,INVTRAN.retrate,amt,stkgroup.stkgrpname,invtran.taxsuf+invtran.saltax+invtran.othtax as taxamnt,invtran.disamnt+invtran.spldisamt as DisAmnt from company, invmaster, INVTRAN,BATCHINFO,STOCKINFO,MFGMAST,stkgroup where company.brnid = invmaster.brnid and INVTRAN.SYSNO = INVMASTER.SYSNO AND BATCHINFO.BATCHID = INVTRAN.BATCHID AND STOCKINFO.SYSPRD = BATCHINFO.SYSPRD AND MFGMAST.MFGID = STOCKINFO.MFGID and stockinfo.stkgrpid = stkgroup.stkgrpid and " +
                              " Invmaster.brnid='" + GlobalClass.GlobalBrID + "' and invmaster.vctype=5" +
                              " and invmaster.acyear='" + GlobalClass.GlobalAcYear + "' and invmaster.fn_sysid in (" + Ids + ") " +
                              " and invdt>='" + Fdate + "' and invdt <='" + Tdate + "' order by invdt,prdname,prdpack";

                }
            }
            // dtable1 is kept apart from the bill-summary table above, and its rows get the same
            // four header columns.
            DataTable dtable1 = new DataTable();
            dtable1 = GlobalClass.QueryToDt(dataqry);
            if (dtable1.Rows.Count > 0)
            {
                if (!dtable1.Columns.Contains("CompName"))
                {
                    dtable1.Columns.Add("CompName", typeof(string));
                    dtable1.Columns.Add("CompTown", typeof(string));
                    dtable1.Columns.Add("FromDate", typeof(string));
                    dtable1.Columns.Add("ToDate", typeof(string));
                }
            }
            foreach (DataRow dr1 in dtable1.Rows)
            {
                dr1["CompName"] = GlobalClass.CompanyName;
                dr1["CompTown"] = GlobalClass.CompanyTown;
                dr1["FromDate"] = MskFDt.Text;
                dr1["ToDate"] = MskTDt.Text;
            }
            DataView dview1 = new DataView(dtable1);
            if (dtable1.Rows.Count > 0)
            {
                // Both layouts read the same line view: the purchase detail first, then the tax
                // summary.
                GlobalClass.PrintPreview(dview1, "SupplierWisePur.rpt");
                GlobalClass.PrintPreview(dview1, "SuplWiseTaxSumry.rpt");
            }

        }
        /// <summary>
        /// Supplier-wise sales report. With All Suppliers it takes the vctype 1 sale lines in
        /// range. Otherwise it takes the vctype 5 lines of the ticked fn_sysid values. In both
        /// cases qty is passed through dbo.q2l with the line's unit and 3. The rows are previewed
        /// with SupplierWiseSale.rpt when any come back.
        /// </summary>
        void SupplierWiseSale()
        {
            string Fdate = GlobalClass.MM_DD_YYYY(MskFDt);
            string Tdate = GlobalClass.MM_DD_YYYY(MskTDt);
            string dataqry = "";
            if (radioAllSupplier.Checked == true)
            {
                dataqry = "select INVNO, INVDT, TRANNAME, MFGNAME, PRDNAME,PRDPACK,dbo.q2l(qty,invtran.unitid,3) qty,STOCKINFO.UNITID,invmaster.name,invmaster.town,invmaster.fn_sysid,invtran.expmnth,invtran.batchno, INVTRAN.prate,INVTRAN.retrate,amt,stkgroup.stkgrpname,invtran.taxsuf+invtran.saltax+invtran.othtax as taxamnt,invtran.disamnt+invtran.spldisamt as DisAmnt from company, invmaster, INVTRAN,BATCHINFO,STOCKINFO,MFGMAST,stkgroup where company.brnid = invmaster.brnid and INVTRAN.SYSNO = INVMASTER.SYSNO AND BATCHINFO.BATCHID = INVTRAN.BATCHID AND STOCKINFO.SYSPRD = BATCHINFO.SYSPRD AND MFGMAST.MFGID = STOCKINFO.MFGID and stockinfo.stkgrpid=stkgroup.stkgrpid and " +
                          "Invmaster.brnid='" + GlobalClass.GlobalBrID + "' and invmaster.vctype=1" +
                          " and invmaster.acyear='" + GlobalClass.GlobalAcYear + "'" +
                          " and invdt>='" + Fdate + "' and invdt <='" + Tdate + "' order by prdname,prdpack,invdt";
            }
            else
            {
                string Ids = "";
                // This loop runs in any state other than All Suppliers, unlike SupplierWisePur's
                // loop, which also requires Selective Supplier to be chosen. It reads the ticked
                // rows of whatever list the grid holds.
                for (int i = 0; i < DGVusr.Rows.Count; i++)
                {
                    if (DGVusr.Rows[i].Cells["ColSelectP"].Value != null && DGVusr.Rows[i].Cells["ColSelectP"].Value.ToString() == "1")
                    {
                        if (Ids == "")
                        {
                            Ids = DGVusr.Rows[i].Cells["fn_sysid"].Value.ToString();
                        }
                        else
                        {
                            Ids = Ids + "," + DGVusr.Rows[i].Cells["fn_sysid"].Value.ToString();
                        }
                    }
                }
                // With nothing ticked, no selective query text is built and dataqry keeps its
                // empty starting value.
                if (Ids != "")
                {
                    dataqry = "select INVNO, INVDT, TRANNAME, MFGNAME, PRDNAME,PRDPACK, dbo.q2l(qty,invtran.unitid,3) qty,STOCKINFO.UNITID,invmaster.name,invmaster.town,invmaster.fn_sysid,invtran.expmnth,invtran.batchno, INVTRAN.prate,INVTRAN.retrate,amt,stkgroup.stkgrpname,invtran.taxsuf+invtran.saltax+invtran.othtax as taxamnt,invtran.disamnt+invtran.spldisamt as DisAmnt from company, invmaster, INVTRAN,BATCHINFO,STOCKINFO,MFGMAST,stkgroup where company.brnid = invmaster.brnid and INVTRAN.SYSNO = INVMASTER.SYSNO AND BATCHINFO.BATCHID = INVTRAN.BATCHID AND STOCKINFO.SYSPRD = BATCHINFO.SYSPRD AND MFGMAST.MFGID = STOCKINFO.MFGID and stockinfo.stkgrpid = stkgroup.stkgrpid and " +
                              " Invmaster.brnid='" + GlobalClass.GlobalBrID + "' and invmaster.vctype=5" +
                              " and invmaster.acyear='" + GlobalClass.GlobalAcYear + "' and invmaster.fn_sysid in (" + Ids + ") " +
                              " and invdt>='" + Fdate + "' and invdt <='" + Tdate + "' order by invdt,prdname,prdpack";

                }
            }
            DataTable dtable = new DataTable();
            dtable = GlobalClass.QueryToDt(dataqry);
            if (dtable.Rows.Count > 0)
            {
                if (!dtable.Columns.Contains("CompName"))
                {
                    dtable.Columns.Add("CompName", typeof(string));
                    dtable.Columns.Add("CompTown", typeof(string));
                    dtable.Columns.Add("FromDate", typeof(string));
                    dtable.Columns.Add("ToDate", typeof(string));
                }
            }
            foreach (DataRow dr in dtable.Rows)
            {
                dr["CompName"] = GlobalClass.CompanyName;
                dr["CompTown"] = GlobalClass.CompanyTown;
                dr["FromDate"] = MskFDt.Text;
                dr["ToDate"] = MskTDt.Text;
            }
            DataView dview = new DataView(dtable);
            if (dtable.Rows.Count > 0)
            {
                GlobalClass.PrintPreview(dview, "SupplierWiseSale.rpt");
            }
            
        }
        /// <summary>
        /// Item-wise sales return report, previewed with ItemSalesReturn.rpt. The selective branch
        /// takes the vctype 5 lines of the ticked fn_sysid values and has no stype filter, while
        /// the all-suppliers branch keeps only returned lines. The fn_sysid list is built the same
        /// way as in SupplierWiseSale.
        /// </summary>
        void ItemWiseSalesReturn()
        {
            string Fdate = GlobalClass.MM_DD_YYYY(MskFDt);
            string Tdate = GlobalClass.MM_DD_YYYY(MskTDt);
            string dataqry = "";
            if (radioAllSupplier.Checked == true)
            {
                // The returned lines (stype 8) of sale bills and of the Returns Entry's bills (vctype 3).
                dataqry = "select INVNO, INVDT, TRANNAME, MFGNAME, PRDNAME,PRDPACK,dbo.q2l(qty,invtran.unitid,3) qty,STOCKINFO.UNITID,invmaster.name,invmaster.town,invmaster.fn_sysid,invtran.expmnth,invtran.batchno, INVTRAN.prate,INVTRAN.retrate,amt,stkgroup.stkgrpname,invtran.taxsuf+invtran.saltax+invtran.othtax as taxamnt,invtran.disamnt+invtran.spldisamt as DisAmnt from company, invmaster, INVTRAN,BATCHINFO,STOCKINFO,MFGMAST,stkgroup where company.brnid = invmaster.brnid and INVTRAN.SYSNO = INVMASTER.SYSNO AND BATCHINFO.BATCHID = INVTRAN.BATCHID AND STOCKINFO.SYSPRD = BATCHINFO.SYSPRD AND MFGMAST.MFGID = STOCKINFO.MFGID and stockinfo.stkgrpid=stkgroup.stkgrpid and " +
                          "Invmaster.brnid='" + GlobalClass.GlobalBrID + "' and invmaster.vctype in (1,3) and invtran.stype=8" +
                          " and invmaster.acyear='" + GlobalClass.GlobalAcYear + "'" +
                          " and invdt>='" + Fdate + "' and invdt <='" + Tdate + "' order by prdname,prdpack,invdt";
            }
            else
            {
                // The ticked fn_sysid values are joined by commas. Three ticked rows with 4, 9 and
                // 15 give "4,9,15".
                string Ids = "";
                for (int i = 0; i < DGVusr.Rows.Count; i++)
                {
                    if (DGVusr.Rows[i].Cells["ColSelectP"].Value != null && DGVusr.Rows[i].Cells["ColSelectP"].Value.ToString() == "1")
                    {
                        if (Ids == "")
                        {
                            Ids = DGVusr.Rows[i].Cells["fn_sysid"].Value.ToString();
                        }
                        else
                        {
                            Ids = Ids + "," + DGVusr.Rows[i].Cells["fn_sysid"].Value.ToString();
                        }
                    }
                }
                if (Ids != "")
                {
                    dataqry = "select INVNO, INVDT, TRANNAME, MFGNAME, PRDNAME,PRDPACK, dbo.q2l(qty,invtran.unitid,3) qty,STOCKINFO.UNITID,invmaster.name,invmaster.town,invmaster.fn_sysid,invtran.expmnth,invtran.batchno, INVTRAN.prate,INVTRAN.retrate,amt,stkgroup.stkgrpname,invtran.taxsuf+invtran.saltax+invtran.othtax as taxamnt,invtran.disamnt+invtran.spldisamt as DisAmnt from company, invmaster, INVTRAN,BATCHINFO,STOCKINFO,MFGMAST,stkgroup where company.brnid = invmaster.brnid and INVTRAN.SYSNO = INVMASTER.SYSNO AND BATCHINFO.BATCHID = INVTRAN.BATCHID AND STOCKINFO.SYSPRD = BATCHINFO.SYSPRD AND MFGMAST.MFGID = STOCKINFO.MFGID and stockinfo.stkgrpid = stkgroup.stkgrpid and " +
                              " Invmaster.brnid='" + GlobalClass.GlobalBrID + "' and invmaster.vctype=5" +
                              " and invmaster.acyear='" + GlobalClass.GlobalAcYear + "' and invmaster.fn_sysid in (" + Ids + ") " +
                              " and invdt>='" + Fdate + "' and invdt <='" + Tdate + "' order by invdt,prdname,prdpack";

                }
            }
            DataTable dtable = new DataTable();
            dtable = GlobalClass.QueryToDt(dataqry);
            if (dtable.Rows.Count > 0)
            {
                if (!dtable.Columns.Contains("CompName"))
                {
                    dtable.Columns.Add("CompName", typeof(string));
                    dtable.Columns.Add("CompTown", typeof(string));
                    dtable.Columns.Add("FromDate", typeof(string));
                    dtable.Columns.Add("ToDate", typeof(string));
                }
            }
            foreach (DataRow dr in dtable.Rows)
            {
                dr["CompName"] = GlobalClass.CompanyName;
                dr["CompTown"] = GlobalClass.CompanyTown;
                dr["FromDate"] = MskFDt.Text;
                dr["ToDate"] = MskTDt.Text;
            }
            DataView dview = new DataView(dtable);
            if (dtable.Rows.Count > 0)
            {
                GlobalClass.PrintPreview(dview, "ItemSalesReturn.rpt");
            }

        }
        /// <summary>
        /// Doctor-wise sales in three stages, each with its own header columns. First, bills whose
        /// tranname equals a name in DocPec, filtered by branch and date range only (DoctSale.rpt).
        /// Second, the sale lines of vctype 1 bills with a non-empty tranname, shown in two
        /// layouts. Third, daily totals per tranname (DoctSaleMonth.rpt), which runs only when the
        /// second stage returned rows.
        /// </summary>
        void DoctSales()
        {
            string fdt = GlobalClass.MM_DD_YYYY(MskFDt);
            string tdt = GlobalClass.MM_DD_YYYY(MskTDt);
            // The join on DocPec.Name = tranname means only bills whose tranname exactly matches a
            // DocPec name appear. The invoice date is returned as dd/mm/yyyy text.
            string dataqry = "select Invmaster.Sysno,Invmaster.invno,CONVERT(nvarchar(10),Invmaster.invdt,103) Invdt,Invmaster.invamt,Invmaster.tranname from Invmaster,DocPec where DocPec.Name = Invmaster.tranname " +
                              " and Invmaster.brnid='" + GlobalClass.GlobalBrID + "' and invdt>='" + fdt + "' and invdt <='" + tdt + "' order by invdt";
            DataTable dtable = new DataTable();
            dtable = GlobalClass.QueryToDt(dataqry);

            if (dtable.Rows.Count > 0)
            {
                if (!dtable.Columns.Contains("CompName"))
                {
                    dtable.Columns.Add("CompName", typeof(string));
                    dtable.Columns.Add("CompTown", typeof(string));
                    dtable.Columns.Add("FromDate", typeof(string));
                    dtable.Columns.Add("ToDate", typeof(string));
                }
            }
            foreach (DataRow dr in dtable.Rows)
            {
                dr["CompName"] = GlobalClass.CompanyName;
                dr["CompTown"] = GlobalClass.CompanyTown;
                dr["FromDate"] = MskFDt.Text;
                dr["ToDate"] = MskTDt.Text;
            }
            DataView dview = new DataView(dtable);
            if (dtable.Rows.Count > 0)
            {
                GlobalClass.PrintPreview(dview, "DoctSale.rpt");
            }

            // Second stage: here qty goes through dbo.q2l with the product's unit and the
            // company's nmdec value. The "tranname <> ''" test drops sale lines that carry no
            // name.
            dataqry = "select INVNO, INVDT, TRANNAME, MFGNAME, PRDNAME,PRDPACK, dbo.q2l(QTY,STOCKINFO.UNITID,company.nmdec) qty,STOCKINFO.UNITID,invtran.expmnth,invtran.batchno, INVTRAN.MRP,INVTRAN.retrate,amt from company, invmaster, INVTRAN,BATCHINFO,STOCKINFO,MFGMAST where company.brnid = invmaster.brnid and " +
                          " tranname <> '' AND INVTRAN.SYSNO = INVMASTER.SYSNO AND BATCHINFO.BATCHID = INVTRAN.BATCHID AND STOCKINFO.SYSPRD = BATCHINFO.SYSPRD AND MFGMAST.MFGID = STOCKINFO.MFGID and " +
                          "Invmaster.brnid='" + GlobalClass.GlobalBrID + "' and invmaster.vctype=1" +
                          " and invmaster.acyear='" + GlobalClass.GlobalAcYear + "'" +
                          " and invdt>='" + fdt + "' and invdt <='" + tdt + "' order by invdt";
            // dtable is replaced by a new table for this stage, so the first stage's rows and
            // header columns do not carry over. dview still holds the first table.
            dtable = new DataTable();
            dtable = GlobalClass.QueryToDt(dataqry);

            if (dtable.Rows.Count > 0)
            {
                if (!dtable.Columns.Contains("CompName"))
                {
                    dtable.Columns.Add("CompName", typeof(string));
                    dtable.Columns.Add("CompTown", typeof(string));
                    dtable.Columns.Add("FromDate", typeof(string));
                    dtable.Columns.Add("ToDate", typeof(string));
                }
            }
            foreach (DataRow dr in dtable.Rows)
            {
                dr["CompName"] = GlobalClass.CompanyName;
                dr["CompTown"] = GlobalClass.CompanyTown;
                dr["FromDate"] = MskFDt.Text;
                dr["ToDate"] = MskTDt.Text;
            }
            DataView dview1 = new DataView(dtable);
            if (dtable.Rows.Count > 0)
            {
                // Both layouts read the same line view: DoctSaleDate.rpt, then DoctSaleComp.rpt.
                GlobalClass.PrintPreview(dview1, "DoctSaleDate.rpt");
                GlobalClass.PrintPreview(dview1, "DoctSaleComp.rpt");

                // Third stage: the sum of the line amounts for each tranname on each date. For
                // example, two sale bills under one name on the same day, with lines worth 100 and
                // 250, give one row with amt 350.
                dataqry = "select invmaster.invdt,invmaster.tranname, sum(invtran.amt) amt from invmaster,invtran where invmaster.sysno=invtran.sysno and invmaster.brnid='" + GlobalClass.GlobalBrID + "' and invmaster.vctype=1 and invmaster.acyear='" + GlobalClass.GlobalAcYear + "' and invmaster.invdt>='" + fdt + "' and invmaster.invdt<='" + tdt + "' group by invmaster.tranname,invmaster.invdt";
                SqlDataAdapter da = new SqlDataAdapter(dataqry, GlobalClassSqlSev.Sqlcon);
                // Empties the doctsale table of the form's DsInv dataset. The month preview below
                // reads the freshly filled dtable.
                DsInv.Tables["doctsale"].Rows.Clear();
                dtable = new DataTable();
                da.Fill(dtable);
                if (dtable.Rows.Count > 0)
                {
                    if (!dtable.Columns.Contains("CompName"))
                    {
                        dtable.Columns.Add("CompName", typeof(string));
                        dtable.Columns.Add("CompTown", typeof(string));
                        dtable.Columns.Add("FromDate", typeof(string));
                        dtable.Columns.Add("ToDate", typeof(string));
                    }
                }
                foreach (DataRow dr in dtable.Rows)
                {
                    dr["CompName"] = GlobalClass.CompanyName;
                    dr["CompTown"] = GlobalClass.CompanyTown;
                    dr["FromDate"] = MskFDt.Text;
                    dr["ToDate"] = MskTDt.Text;
                }
                DataView dview2 = new DataView(dtable);
                GlobalClass.PrintPreview(dview2, "DoctSaleMonth.rpt");
            }

        }
        /// <summary>
        /// Returns the ids of the ticked grid rows as a comma-separated list, taking the id column
        /// from the list on show. With PartyWiseClstk false and the panel titled "Select User" it
        /// uses userid. With the panel titled "Select Company" it uses mfgid. With PartyWiseClstk
        /// true and Selective Supplier chosen it uses fn_sysid. Ticked rows with userid 3 and 7
        /// give "3,7". With no match or nothing ticked, it returns "".
        /// </summary>
        string CheckedIds()
        {
            string Ids = "";
            for (int i = 0; i < DGVusr.Rows.Count; i++)
            {
                // The branch tests do not depend on the row, so one branch applies to the whole
                // grid. They are tried in order, which means a "Select User" title with
                // PartyWiseClstk true falls through to the later tests.
                if (PartyWiseClstk == false && PanelPeOrdTop.Text == "Select User")
                {
                    // A row is taken only when its tick text is "1" and its id cell is not blank,
                    // so ticked rows with an empty id add nothing and leave no stray comma.
                    if ((DGVusr.Rows[i].Cells["ColSelectP"].Value != null && DGVusr.Rows[i].Cells["ColSelectP"].Value.ToString() == "1") && DGVusr.Rows[i].Cells["userid"].Value.ToString() != "")
                    {
                        if (Ids == "")
                            Ids = DGVusr.Rows[i].Cells["userid"].Value.ToString();
                        else
                            Ids = Ids + "," + DGVusr.Rows[i].Cells["userid"].Value.ToString();
                    }
                }
                else if (PanelPeOrdTop.Text == "Select Company")
                {
                    if ((DGVusr.Rows[i].Cells["ColSelectP"].Value != null && DGVusr.Rows[i].Cells["ColSelectP"].Value.ToString() == "1") && DGVusr.Rows[i].Cells["mfgid"].Value.ToString() != "")
                    {
                        if (Ids == "")
                            Ids = DGVusr.Rows[i].Cells["mfgid"].Value.ToString();
                        else
                            Ids = Ids + "," + DGVusr.Rows[i].Cells["mfgid"].Value.ToString();
                    }
                }
                else if (PartyWiseClstk == true && radioSelectSupplier.Checked == true)
                {
                    // fn_sysid is used only while PartyWiseClstk is set and Selective Supplier is
                    // chosen. With All Suppliers chosen, this branch adds nothing.
                    if ((DGVusr.Rows[i].Cells["ColSelectP"].Value != null && DGVusr.Rows[i].Cells["ColSelectP"].Value.ToString() == "1") && DGVusr.Rows[i].Cells["fn_sysid"].Value.ToString() != "")
                    {
                        if (Ids == "")
                            Ids = DGVusr.Rows[i].Cells["fn_sysid"].Value.ToString();
                        else
                            Ids = Ids + "," + DGVusr.Rows[i].Cells["fn_sysid"].Value.ToString();
                    }
                }
            }
            return Ids;
        }
    }
}
