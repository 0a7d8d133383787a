/*
 * Part of the SalesSqlite form: it prints sale bills and handles several keyboard and mouse events
 * on the sale entry screen. SalePrintMax fills the shared QblDs "SaleBill" table with invoice
 * lines from SQL Server and from the local SQLite connection. It then splits that table by bill id
 * and hands each bill to prnt. The ids come from the str and str1 arrays, and the print mode comes
 * from btn_Print. The other handlers open the product panel with its combo boxes bound, recompute
 * the bill total, and move the grid selection through visible cells using the rowindx and colindx
 * fields. They also switch a grid row between sale and sale return, which flips the sign of its
 * amount and then runs StockCalc.
 */
using System;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Ping = System.Net.NetworkInformation.Ping;
using System.Net.NetworkInformation;
using System.Data.SqlClient;
using Finisar.SQLite;
using Fenlevio.Datasets;

using System.Drawing.Printing;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using Microsoft.Win32;
namespace Fenlevio.Entry
{
    public partial class SalesSqlite : Form
    {
        #region Old
        #region SalesPrintMax
        /// <summary>
        /// SaleIdsS holds comma-separated SQL Server invoice ids (invmaster.sysno) and SaleIdsL
        /// holds local SQLite ids (invmaster.locIde). Either list may be empty, but not both. Rows
        /// from both sources go into the same table. BillPath and the text of btn_Print are passed
        /// through to prnt for each bill.
        /// </summary>
        private void SalePrintMax(string BillPath, string SaleIdsL, string SaleIdsS)
        {
            try
            {
                // Only exact empty strings reach this message. A null argument gets past it and is
                // turned into an empty string by the filtering below.
                if (SaleIdsL == "" && SaleIdsS =="")
                {
                    MessageBox.Show("Not Selected", "Message", MessageBoxButtons.OK, MessageBoxIcon.Question);
                    return;
                }
                // The lists are pasted straight into SQL "in(...)" clauses, so every character
                // except digits and commas is dropped first. For example, "12, 15;x" becomes
                // "12,15". Prefixing "" turns a null into an empty string before filtering.
                SaleIdsS = new string(("" + SaleIdsS).Where(c => char.IsDigit(c) || c == ',').ToArray());
                SaleIdsL = new string(("" + SaleIdsL).Where(c => char.IsDigit(c) || c == ',').ToArray());
                // Single quotes in the branch id are doubled because the value sits inside a
                // quoted SQL literal.
                string brnId = ("" + GlobalClass.GlobalBrID).Replace("'", "''");

                // Both queries below append to this table. Clearing it here keeps earlier bills
                // from being printed again.
                QblDs.Tables["SaleBill"].Rows.Clear();
                FlgDis = 0;

                string cmprecord = "";
                if (SaleIdsS != "")
                {
                    // The two SaleTypeV == 2 queries join invtran.chladjsysid to invmaster.sysno.
                    // The other two join invtran.sysno instead. In every variant, SQL Server
                    // convert style 103 gives dd/mm/yyyy and style 101 gives mm/dd/yyyy.
                    if (GlobalClassQbills.GlobalBOSlno == "Y" && SaleTypeV == 2)
                    {
                        // Each line of the invoice becomes one row carrying the invoice header,
                        // the product, batch, tax group and company columns. A null invamt becomes
                        // 0, the literal '' fills srin, invmaster.sysno is exposed as Id for the
                        // per-bill split below, and rows are ordered by the invtran slno.
                        cmprecord = "select " +
                    " invmaster.invno, convert(varchar(10), invmaster.invdt, 103) as date, invform, invtype, cacr, challan, convert(varchar(10), chdt, 101) as chdt," +
                    "name,addr1,addr2, town, tin, licno, case when invamt is null then 0 else invamt end as invamt, rndof,nocase, crnote," +
                    "cramt, drnote,dramt, orderno,convert(varchar(10), OrderDt, 103) as OrderDt, freight, transamt, transadv,waybilno, tranname,lrno, convert(varchar(10), lrdt, 103) as lrdt," +
                    "taxhdr,taxrate, vehno, drvname,drvlicno,discper,site,document,pydis, prdname,prdpack,prdremark,mfgname,box, srack, slno, invtran.batchno, invtran.expmnth,invtran.mrp, invtran.prate,invtran.retrate,invtran.unitid," +
                    "qty,free,saltax,taxsuf,othtax,rq,invtran.disper,disamnt,sqper,sqamt, spldisamt, amt, chlno, convert(varchar(10), chldt, 101) as chldt, remarks, batchinfo.barcode,size, brack, stkgrpname, " +
                    "company ,compadd ,compadd1 ,compadd2 ,comptown, comppin ,compstate ,compdist,compemail ," +
                    " complicno,complicno1 ,complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds,comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax,stkrem,"+
                    "stype,ltincl,''  as srin,stockinfo.barcode as prdcode, unqbarcd, sys,invtran.stkrate,invtran.trnrate,invtran.rate1,invtran.rate2,invmaster.tendcash,invmaster.rem,invmaster.sysno as Id,invtran.rate3,stockinfo.SlRtOn,stockinfo.SlRt "+
                     " from invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup,mfgmast,company,stktype where invmaster.brnid = '" + brnId + "'  " +
                    "   and invmaster.sysno in(" + SaleIdsS + ") and invtran.chladjsysid = invmaster.sysno and " +
                    "batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid" +
                    "	and mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid" +
                    "	and stktype = stype and taxmast.taxid = invtran.taxid order by invtran.slno asc";
                    }
                    else if (SaleTypeV == 2)
                    {
                        cmprecord = "select " +
                    " invmaster.invno, convert(varchar(10), invmaster.invdt, 103) as date, invform, invtype, cacr, challan, convert(varchar(10), chdt, 101) as chdt," +
                    "name,addr1,addr2, town, tin, licno, case when invamt is null then 0 else invamt end as invamt, rndof,nocase, crnote," +
                    "cramt, drnote,dramt, orderno,convert(varchar(10), OrderDt, 103) as OrderDt, freight, transamt, transadv,waybilno, tranname,lrno, convert(varchar(10), lrdt, 103) as lrdt," +
                    "taxhdr,taxrate, vehno, drvname,drvlicno,discper,site,document,pydis, prdname,prdpack,prdremark,mfgname,box, srack, slno, invtran.batchno, invtran.expmnth,invtran.mrp, invtran.prate,invtran.retrate,invtran.unitid," +
                    "qty,free,saltax,taxsuf,othtax,rq,invtran.disper,disamnt,sqper,sqamt, spldisamt, amt, chlno, convert(varchar(10), chldt, 101) as chldt, remarks, batchinfo.barcode,size, brack, stkgrpname, " +
                    "company ,compadd ,compadd1 ,compadd2 ,comptown, comppin ,compstate ,compdist,compemail ," +
                    " complicno,complicno1 ,complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds,comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax,stkrem," +
                    "stype,ltincl,''  as srin,stockinfo.barcode as prdcode, unqbarcd, sys,invtran.stkrate,invtran.trnrate,invtran.rate1,invtran.rate2,invmaster.tendcash,invmaster.rem,invmaster.sysno as Id,invtran.rate3,stockinfo.SlRtOn,stockinfo.SlRt " +
                     " from invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup,mfgmast,company,stktype where invmaster.brnid = '" + brnId + "'  " +
                    "   and invmaster.sysno in(" + SaleIdsS + ") and invtran.chladjsysid = invmaster.sysno and " +
                    "batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid" +
                    "	and mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid" +
                    "	and stktype = stype and taxmast.taxid = invtran.taxid order by invtran.slno asc";
                    }
                    else if (GlobalClassQbills.GlobalBOSlno == "Y")
                    {
                        cmprecord = "select " +
                    " invmaster.invno, convert(varchar(10), invmaster.invdt, 103) as date, invform, invtype, cacr, challan, convert(varchar(10), chdt, 101) as chdt," +
                    "name,addr1,addr2, town, tin, licno, case when invamt is null then 0 else invamt end as invamt, rndof,nocase, crnote," +
                    "cramt, drnote,dramt, orderno,convert(varchar(10), OrderDt, 103) as OrderDt, freight, transamt, transadv,waybilno, tranname,lrno, convert(varchar(10), lrdt, 103) as lrdt," +
                    "taxhdr,taxrate, vehno, drvname,drvlicno,discper,site,document,pydis, prdname,prdpack,prdremark,mfgname,box, srack, slno, invtran.batchno, invtran.expmnth,invtran.mrp, invtran.prate,invtran.retrate,invtran.unitid," +
                    "qty,free,saltax,taxsuf,othtax,rq,invtran.disper,disamnt,sqper,sqamt, spldisamt, amt, chlno, convert(varchar(10), chldt, 101) as chldt, remarks, batchinfo.barcode,size, brack, stkgrpname, " +
                    "company ,compadd ,compadd1 ,compadd2 ,comptown, comppin ,compstate ,compdist,compemail ," +
                    " complicno,complicno1 ,complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds,comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax,stkrem," +
                    "stype,ltincl,''  as srin,stockinfo.barcode as prdcode, unqbarcd, sys,invtran.stkrate,invtran.trnrate,invtran.rate1,invtran.rate2,invmaster.tendcash,invmaster.rem,invmaster.sysno as Id,invtran.rate3,stockinfo.SlRtOn,stockinfo.SlRt " +
                     " from invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup,mfgmast,company,stktype where invmaster.brnid = '" + brnId + "'  " +
                    "   and invmaster.sysno in(" + SaleIdsS + ") and invtran.sysno = invmaster.sysno and " +
                    "batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid" +
                    "	and mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid" +
                    "	and stktype = stype and taxmast.taxid = invtran.taxid order by invtran.slno asc";
                    }
                    else
                    {
                        cmprecord = "select " +
                    " invmaster.invno, convert(varchar(10), invmaster.invdt, 103) as date, invform, invtype, cacr, challan, convert(varchar(10), chdt, 101) as chdt," +
                    "name,addr1,addr2, town, tin, licno, case when invamt is null then 0 else invamt end as invamt, rndof,nocase, crnote," +
                    "cramt, drnote,dramt, orderno,convert(varchar(10), OrderDt, 103) as OrderDt, freight, transamt, transadv,waybilno, tranname,lrno, convert(varchar(10), lrdt, 103) as lrdt," +
                    "taxhdr,taxrate, vehno, drvname,drvlicno,discper,site,document,pydis, prdname,prdpack,prdremark,mfgname,box, srack, slno, invtran.batchno, invtran.expmnth,invtran.mrp, invtran.prate,invtran.retrate,invtran.unitid," +
                    "qty,free,saltax,taxsuf,othtax,rq,invtran.disper,disamnt,sqper,sqamt, spldisamt, amt, chlno, convert(varchar(10), chldt, 101) as chldt, remarks, batchinfo.barcode,size, brack, stkgrpname, " +
                    "company ,compadd ,compadd1 ,compadd2 ,comptown, comppin ,compstate ,compdist,compemail ," +
                    " complicno,complicno1 ,complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds,comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax,stkrem," +
                    "stype,ltincl,''  as srin,stockinfo.barcode as prdcode, unqbarcd, sys,invtran.stkrate,invtran.trnrate,invtran.rate1,invtran.rate2,invmaster.tendcash,invmaster.rem,invmaster.sysno as Id,invtran.rate3,stockinfo.SlRtOn,stockinfo.SlRt " +
                     " from invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup,mfgmast,company,stktype where invmaster.brnid = '" + brnId + "'  " +
                    "   and invmaster.sysno in(" + SaleIdsS + ") and invtran.sysno = invmaster.sysno and " +
                    "batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid" +
                    "	and mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid" +
                    "	and stktype = stype and taxmast.taxid = invtran.taxid order by invtran.slno asc";
                    }
                    DataTable dt = new DataTable();
                    // The adapter is built on the shared GlobalClassSqlSev.Sqlcon connection and
                    // fills QblDs directly. A query failure lands in the catch block at the end of
                    // the method.
                    SqlDataAdapter da = new SqlDataAdapter(cmprecord, GlobalClassSqlSev.Sqlcon);
                    da.Fill(QblDs.Tables["SaleBill"]);
                    dt = QblDs.Tables["SaleBill"];
                }
                if (SaleIdsL != "")
                {
                    // These SQLite queries use strftime to produce dd/mm/yyyy and "select
                    // distinct" to drop duplicate rows. They have no order by, and they expose
                    // invmaster.locide as Id. Unlike the SQL Server queries, they do not select
                    // rate3, SlRtOn or SlRt, so SQLite rows leave those columns null. As above,
                    // the join column depends on SaleTypeV being 2.
                    if (GlobalClassQbills.GlobalBOSlno == "Y" && SaleTypeV == 2)
                        cmprecord = "select distinct " +
                " invmaster.invno, strftime('%d/%m/%Y', invmaster.invdt) as date, invform, invtype, cacr, challan, " +
            "strftime('%d/%m/%Y',chdt) as chdt, name,addr1,addr2, town, tin, licno,invamt, rndof,nocase, crnote," +
            " cramt, drnote,dramt, orderno,strftime('%d/%m/%Y', OrderDt) as OrderDt, freight, transamt, transadv,waybilno, tranname,lrno," +
            "strftime('%d/%m/%Y', lrdt) as lrdt, taxhdr,taxrate, vehno, drvname,drvlicno,discper,site,document,pydis, prdname,prdpack,prdremark,mfgname," +
            "box, srack, slno, invtran.batchno, invtran.expmnth,invtran.mrp, invtran.prate,invtran.retrate,invtran.unitid,qty,free,saltax,taxsuf,othtax," +
            "rq,invtran.disper,disamnt,sqper,sqamt, spldisamt, amt, chlno, strftime('%d/%m/%Y', chldt) as chldt, remarks, batchinfo.barcode,size, brack," +
            " stkgrpname, company ,compadd ,compadd1 ,compadd2 ,comptown, comppin ,compstate ,compdist,compemail ,complicno,complicno1 ,complicno2 ,complicno3," +
            "complicno4,complicno5,comptin,comppan,comptds,comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax, stkrem," +
            "stype,ltincl,'' as srin,stockinfo.barcode as prdcode, unqbarcd, sys," +
            "invtran.stkrate,invtran.trnrate,invtran.rate1,invtran.rate2,invmaster.tendcash,invmaster.rem" +
            ",invmaster.locide as Id" +
            " from invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup,mfgmast,company,stktype where invmaster.brnid = '" + brnId + "' " +
            "  and invmaster.locIde in(" + SaleIdsL + ") and invmaster.locIde=invtran.chladjsysid" +
            " and batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd" +
            " and stkgroup.stkgrpid = stockinfo.stkgrpid and mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid and stktype = stype and " +
            "taxmast.taxid = invtran.taxid";
                    else if (SaleTypeV == 2)
                        cmprecord = "select distinct " +
                " invmaster.invno, strftime('%d/%m/%Y', invmaster.invdt) as date, invform, invtype, cacr, challan, " +
            "strftime('%d/%m/%Y',chdt) as chdt, name,addr1,addr2, town, tin, licno,invamt, rndof,nocase, crnote," +
            " cramt, drnote,dramt, orderno,strftime('%d/%m/%Y', OrderDt) as OrderDt, freight, transamt, transadv,waybilno, tranname,lrno," +
            "strftime('%d/%m/%Y', lrdt) as lrdt, taxhdr,taxrate, vehno, drvname,drvlicno,discper,site,document,pydis, prdname,prdpack,prdremark,mfgname," +
            "box, srack, slno, invtran.batchno, invtran.expmnth,invtran.mrp, invtran.prate,invtran.retrate,invtran.unitid,qty,free,saltax,taxsuf,othtax," +
            "rq,invtran.disper,disamnt,sqper,sqamt, spldisamt, amt, chlno, strftime('%d/%m/%Y', chldt) as chldt, remarks, batchinfo.barcode,size, brack," +
            " stkgrpname, company ,compadd ,compadd1 ,compadd2 ,comptown, comppin ,compstate ,compdist,compemail ,complicno,complicno1 ,complicno2 ,complicno3," +
            "complicno4,complicno5,comptin,comppan,comptds,comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax, stkrem," +
            "stype,ltincl,'' as srin,stockinfo.barcode as prdcode, unqbarcd, sys," +
            "invtran.stkrate,invtran.trnrate,invtran.rate1,invtran.rate2,invmaster.tendcash,invmaster.rem" +
            ",invmaster.locide as Id" +
            " from invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup,mfgmast,company,stktype where invmaster.brnid = '" + brnId + "' " +
            "  and invmaster.locIde in(" + SaleIdsL + ") and invmaster.locIde=invtran.chladjsysid" +
            " and batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd" +
            " and stkgroup.stkgrpid = stockinfo.stkgrpid and mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid and stktype = stype and " +
            "taxmast.taxid = invtran.taxid";
                    else if (GlobalClassQbills.GlobalBOSlno == "Y")
                        cmprecord = "select distinct " +
                "invmaster.invno, strftime('%d/%m/%Y', invmaster.invdt) as date, invform, invtype, cacr, challan, " +
           "strftime('%d/%m/%Y',chdt) as chdt, name,addr1,addr2, town, tin, licno,invamt, rndof,nocase, crnote," +
           " cramt, drnote,dramt, orderno,strftime('%d/%m/%Y', OrderDt) as OrderDt, freight, transamt, transadv,waybilno, tranname,lrno," +
           "strftime('%d/%m/%Y', lrdt) as lrdt, taxhdr,taxrate, vehno, drvname,drvlicno,discper,site,document,pydis, prdname,prdpack,prdremark,mfgname," +
           "box, srack, slno, invtran.batchno, invtran.expmnth,invtran.mrp, invtran.prate,invtran.retrate,invtran.unitid,qty,free,saltax,taxsuf,othtax," +
           "rq,invtran.disper,disamnt,sqper,sqamt, spldisamt, amt, chlno, strftime('%d/%m/%Y', chldt) as chldt, remarks, batchinfo.barcode,size, brack," +
           " stkgrpname, company ,compadd ,compadd1 ,compadd2 ,comptown, comppin ,compstate ,compdist,compemail ,complicno,complicno1 ,complicno2 ,complicno3," +
           "complicno4,complicno5,comptin,comppan,comptds,comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax, stkrem," +
           "stype,ltincl,'' as srin,stockinfo.barcode as prdcode, unqbarcd, sys," +
           "invtran.stkrate,invtran.trnrate,invtran.rate1,invtran.rate2,invmaster.tendcash,invmaster.rem" +
           ",invmaster.locide as Id" +
           " from invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup,mfgmast,company,stktype where invmaster.brnid = '" + brnId + "' " +
           "  and invmaster.locIde in(" + SaleIdsL + ") and invmaster.locIde=invtran.sysno" +
           " and batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd" +
           " and stkgroup.stkgrpid = stockinfo.stkgrpid and mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid and stktype = stype and " +
           "taxmast.taxid = invtran.taxid";
                    else
                        cmprecord = "select distinct " +
                " invmaster.invno, strftime('%d/%m/%Y', invmaster.invdt) as date, invform, invtype, cacr, challan, " +
            "strftime('%d/%m/%Y',chdt) as chdt, name,addr1,addr2, town, tin, licno,invamt, rndof,nocase, crnote," +
            " cramt, drnote,dramt, orderno,strftime('%d/%m/%Y', OrderDt) as OrderDt, freight, transamt, transadv,waybilno, tranname,lrno," +
            "strftime('%d/%m/%Y', lrdt) as lrdt, taxhdr,taxrate, vehno, drvname,drvlicno,discper,site,document,pydis, prdname,prdpack,prdremark,mfgname," +
            "box, srack, slno, invtran.batchno, invtran.expmnth,invtran.mrp, invtran.prate,invtran.retrate,invtran.unitid,qty,free,saltax,taxsuf,othtax," +
            "rq,invtran.disper,disamnt,sqper,sqamt, spldisamt, amt, chlno, strftime('%d/%m/%Y', chldt) as chldt, remarks, batchinfo.barcode,size, brack," +
            " stkgrpname, company ,compadd ,compadd1 ,compadd2 ,comptown, comppin ,compstate ,compdist,compemail ,complicno,complicno1 ,complicno2 ,complicno3," +
            "complicno4,complicno5,comptin,comppan,comptds,comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax, stkrem," +
            "stype,ltincl,'' as srin,stockinfo.barcode as prdcode, unqbarcd, sys," +
            "invtran.stkrate,invtran.trnrate,invtran.rate1,invtran.rate2,invmaster.tendcash,invmaster.rem" +
            ",invmaster.locide as Id" +
            " from invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup,mfgmast,company,stktype where invmaster.brnid = '" + brnId + "' " +
            "  and invmaster.locIde in(" + SaleIdsL + ") and invmaster.locIde=invtran.sysno" +
            " and batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd" +
            " and stkgroup.stkgrpid = stockinfo.stkgrpid and mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid and stktype = stype and " +
            "taxmast.taxid = invtran.taxid";

                    SQLiteDataAdapter sda = new SQLiteDataAdapter();

                    // The query runs on the form's con connection. The adapter created on the line
                    // above is replaced here, so only this one is used.
                    sda = new SQLiteDataAdapter(cmprecord, con);
                    sda.Fill(QblDs.Tables["SaleBill"]);
                }
                // From here on, SQL Server and SQLite rows share one table, and each str or str1
                // entry picks its rows by the Id column.
                DataView dv;
                int i = 0;
                // Each str entry has the form "id~licdays", and the array must hold a null after
                // its last entry to end this loop. Running off the end of the array, or an entry
                // with no '~', throws, and the catch reports it.
                while (str[i] != null)
                {
                    string BillNoS = str[i];
                    string[] str2 = BillNoS.Split('~');
                    string BillSysidN = str2[0];
                    string LicDaysN = str2[1];
                    DataTable dt;
                    DataRow[] dr;
                    dt = new DataTable();
                    // Clone copies only the schema. The matching rows are imported one by one, so
                    // each bill is printed from a table that holds only its own lines.
                    dt = QblDs.Tables["SaleBill"].Clone();
                    // The id is placed unquoted into a DataTable filter expression. For "57~30",
                    // the filter is "Id =57", and "30" is passed to prnt.
                    dr = QblDs.Tables["SaleBill"].Select("Id =" + BillSysidN + "");
                    foreach (DataRow dr1 in dr)
                    {
                        dt.ImportRow(dr1);//merge
                    }
                    dv = new DataView(dt);
                    // prnt is called once per bill. It receives this bill's view, the output path,
                    // the print button (whose text is toggled between "Preview" and "&Print" on
                    // right-click) and the entry's licence-days part.
                    prnt(dv, BillPath, btn_Print, LicDaysN);
                    i += 1;
                }


                // The str1 loop uses the same "id~licdays" format and the same null terminator as
                // str. It prints from the same combined table.
                i = 0;

                while (str1[i] != null)
                {

                    string BillNo = str1[i];
                    string[] str2 = BillNo.Split('~');
                    string BillSysid = str2[0];
                    string LicDays = str2[1];
                    DataTable dt;
                    DataRow[] dr;
                    dt = new DataTable();
                    dt = QblDs.Tables["SaleBill"].Clone();
                    dr = QblDs.Tables["SaleBill"].Select("Id =" + BillSysid + "");
                    foreach (DataRow dr1 in dr)
                    {
                        dt.ImportRow(dr1);//merge
                    }
                    dv = new DataView(dt);
                    prnt(dv, BillPath, btn_Print, LicDays);
                    i += 1;
                }
            }
            catch (Exception ex)
            {
                // Any failure while loading or printing shows only the exception message. Bills
                // already sent to prnt before the failure stay printed.
                MessageBox.Show(ex.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
        #region ProductInfoPanel

        /// <summary>
        /// Ctrl+N and Ctrl+E both open the product panel and bind its two combo boxes, then hand
        /// off to the new-product or update-product handler. Convert.ToChar works on the key code
        /// because letter keys share their uppercase character code, so Keys.N (78) becomes 'N'.
        /// </summary>
        private void txtProduct_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Modifiers == Keys.Control && Convert.ToChar(e.KeyCode) == 'N')//new
            {
                DisplayProductInfoPanel();
                DataView dv = new DataView(GlobalDataTable.Manufacture);
                // Only manufacturers of the current branch are listed. The branch id is quoted
                // inside the filter expression.
                dv.RowFilter = "BRNID='" + GlobalClass.GlobalBrID + "'";
                dv.Sort = "MfgName";
                CmbMFName.DataSource = dv;
                CmbMFName.ValueMember = "MfgId";
                CmbMFName.DisplayMember = "MfgName";

                dv = new DataView(GlobalDataTable.StockGroupDt);
                dv.Sort = "StkGrpName";
                CmbGrpName.DataSource = dv;
                CmbGrpName.ValueMember = "StkGrpId";
                CmbGrpName.DisplayMember = "StkGrpName";
                // The combos are bound before this call, so the new-product handler finds them
                // filled.
                toolStripMenuItem1_Click(sender, e);
            }
            if (e.Modifiers == Keys.Control && Convert.ToChar(e.KeyCode) == 'E')
            {
                DisplayProductInfoPanel();
                DataView dv = new DataView(GlobalDataTable.Manufacture);
                dv.RowFilter = "BRNID='" + GlobalClass.GlobalBrID + "'";
                dv.Sort = "MfgName";
                CmbMFName.DataSource = dv;
                CmbMFName.ValueMember = "MfgId";
                CmbMFName.DisplayMember = "MfgName";

                dv = new DataView(GlobalDataTable.StockGroupDt);
                dv.Sort = "StkGrpName";
                CmbGrpName.DataSource = dv;
                CmbGrpName.ValueMember = "StkGrpId";
                CmbGrpName.DisplayMember = "StkGrpName";
                // The same binding happens first here, so the update handler also sees filled
                // combos.
                btnUpdatePrd_Click(sender, e);
            }

        }
        private void DisplayProductInfoPanel()
        {
            // The values 510 and 300 are passed as fixed numbers, and the position is computed
            // from the form's size. For a 1000 by 700 form, the offsets are 350 and 200.
            GlobalClass.CtrlSizeLocation(Panel_StockInfo, 510, 300, (this.Width - 300) / 2, (this.Height - 300) / 2);
        }
        #endregion

        /// <summary>
        /// Recomputes the total whenever the subtotal changes. The test on the next line holds for
        /// every value, so the total is always refreshed.
        /// </summary>
        private void txtsubtotal_ValueChanged(object sender, EventArgs e)
        {
            if (txtsubtotal.Value == 0 || txtsubtotal.Value != 0)
            {
                decimal tSum1;

                // The double values are converted to decimal before adding, so the sum is taken in
                // decimal arithmetic.
                tSum1 = Convert.ToDecimal(txtsubtotal.Value + txtrt.Value);

                double tcal = txtDrAmt.Value - txtCrAmt.Value;
                tSum1 = tSum1 + Convert.ToDecimal(tcal);
                // decimal.Round with no mode rounds halves to the nearest even number. For
                // subtotal 100.4, txtrt 2.1, DrAmt 5 and CrAmt 2, the sum is 105.5, which becomes
                // 106, while a sum of 104.5 becomes 104.
                txttot.Value = Convert.ToDouble(decimal.Round(tSum1, 0));

            }
        }
        /// <summary>
        /// A right-click toggles the button text between "Preview" and "&amp;Print". SalePrintMax
        /// passes this button to prnt. The ampersand makes Alt+P the button's access key.
        /// </summary>
        private void btn_Print_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                if (btn_Print.Text != "Preview")
                {
                    btn_Print.Text = "Preview";
                }
                else
                {
                    btn_Print.Text = "&Print";
                }
            }

        }
        /// <summary>
        /// Moves the grid's current cell using the form's rowindx and colindx fields, not the
        /// grid's own position. Rows are clamped to the range 0 to Count-1. Columns are clamped
        /// between ColSlno and ColAmount, and hidden cells are skipped. Any exception, such as no
        /// current row, is silently ignored.
        /// </summary>
        private void DGVSaleInv_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (DGVSaleInv.CurrentRow.Selected)
                {
                    if (e.KeyCode == Keys.Up)
                    {
                        if (rowindx > 0)
                        {
                            rowindx--;
                        }
                    }
                    if (e.KeyCode == Keys.Down)
                    {
                        if (rowindx < DGVSaleInv.Rows.Count - 1)
                        {
                            rowindx++;
                        }
                    }
                    if (e.KeyCode == Keys.Left)
                    {
                        colindx--;
                        // This stepping loop has no lower bound of its own and ends only at a
                        // visible cell. Reaching the ColSlno boundary snaps to that column and
                        // returns before the Ctrl+N check below.
                        if (colindx > DGVSaleInv.Columns["ColSlno"].Index)
                        {
                            while (!DGVSaleInv.Rows[rowindx].Cells[colindx].Visible)
                            {
                                colindx--;
                            }
                        }
                        else
                        {
                            colindx = DGVSaleInv.Columns["ColSlno"].Index;
                            DGVSaleInv.CurrentCell = DGVSaleInv.Rows[rowindx].Cells[colindx];
                            return;
                        }
                    }
                    if (e.KeyCode == Keys.Right)
                    {
                        colindx++;
                        // Mirrors the left move. Reaching or passing ColAmount snaps to that
                        // column and returns early.
                        if (colindx < DGVSaleInv.Columns["ColAmount"].Index)
                        {
                            while (!DGVSaleInv.Rows[rowindx].Cells[colindx].Visible)
                            {
                                colindx++;
                            }
                        }
                        else
                        {
                            colindx = DGVSaleInv.Columns["ColAmount"].Index;
                            DGVSaleInv.CurrentCell = DGVSaleInv.Rows[rowindx].Cells[colindx];
                            return;
                        }
                    }
                    // The current cell is set even when no arrow key was pressed, so any key
                    // re-selects the tracked cell.
                    DGVSaleInv.CurrentCell = DGVSaleInv.Rows[rowindx].Cells[colindx];
                    if (e.Modifiers == Keys.Control && Convert.ToChar(e.KeyCode) == 'N')//new
                    {
                        toolStripMenuItem1_Click(sender, e);
                    }
                }
            }
            catch
            {
            }

        }

        #region Old

        /// <summary>
        /// Marks the current row as a sale: StypeG becomes 1, the row turns white, and a negative
        /// amount is made positive. Afterwards StockCalc reruns and the three batch id fields reset
        /// to "0".
        /// </summary>
        private void SaleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            decimal tsum;
            decimal ut = 1;
            // If the unit cell is empty, a unit of 1 is used for the conversion.
            if (DGVSaleInv.CurrentRow.Cells["ColUnit"].Value != null)
            {
                ut = Convert.ToDecimal(DGVSaleInv.CurrentRow.Cells["ColUnit"].Value);
            }
            StypeG = 1;
            DGVSaleInv.CurrentRow.Cells["ColStype"].Value = StypeG.ToString();
            DGVSaleInv.CurrentRow.DefaultCellStyle.BackColor = Color.White;
            if (Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColAmount"].Value) < 0)
            {
                // The amount is converted with Qnty2Lose using the row's unit, negated, and
                // converted back with Lose2Qnty. The new sign is written back into the cell.
                tsum = 0 - GlobalClass.Qnty2Lose(Convert.ToDecimal(DGVSaleInv.CurrentRow.Cells["ColAmount"].Value), ut);

                DGVSaleInv.CurrentRow.Cells["ColAmount"].Value = GlobalClass.Lose2Qnty(tsum, ut);
            }
            // StockCalc runs only after the type and amount have been updated, so it sees the new
            // values.
            StockCalc();
            BatchIDGlbOld = "0";
            batchidGlobal = "0";
            LocBatchidGlobal = "0";
        }

        /// <summary>
        /// The sale-return counterpart of the handler above: StypeG becomes 8, the row turns pink,
        /// and a positive amount is made negative through the same unit conversion. Amounts that
        /// are already negative or zero are left as they are.
        /// </summary>
        private void SaleReturnToolStripMenuItem_Click(object sender, EventArgs e)
        {
            decimal tsum;
            StypeG = 8;
            decimal ut = 1;
            if (DGVSaleInv.CurrentRow.Cells["ColUnit"].Value != null)
            {
                ut = Convert.ToDecimal(DGVSaleInv.CurrentRow.Cells["ColUnit"].Value);
            }
            DGVSaleInv.CurrentRow.Cells["ColStype"].Value = StypeG.ToString();
            DGVSaleInv.CurrentRow.DefaultCellStyle.BackColor = Color.Pink;
            if (Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColAmount"].Value) > 0)
            {
                tsum = 0 - GlobalClass.Qnty2Lose(Convert.ToDecimal(DGVSaleInv.CurrentRow.Cells["ColAmount"].Value), ut);
                DGVSaleInv.CurrentRow.Cells["ColAmount"].Value = GlobalClass.Lose2Qnty(tsum, ut);
            }
            // As for a sale, StockCalc reruns and the batch id fields reset to "0" after the row
            // changes.
            StockCalc();
            BatchIDGlbOld = "0";
            batchidGlobal = "0";
            LocBatchidGlobal = "0";
        }
        #endregion
        /// <summary>
        /// Each key press goes first to GlobalClass.LockCharacter and then to GlobalClass.navi,
        /// with txt_Lic1 as the control passed.
        /// </summary>
        private void txt_TIN1_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, txt_Lic1);
        }

        #endregion
    }
}
