/*
 * Loads the lines of one saved sale bill into the SaleBill table of QblDs and prints them through
 * a Crystal Reports document. The data comes from SQL Server when GlobalSrvSaleInv is set, and
 * from the local SQLite database otherwise. SbillPrint picks one of four query shapes from
 * GlobalBOSlno and SaleTypeV, fills the shared SaleBill table, sorts a view of it by the
 * configured bill order, then calls prnt and finally Clear(true). prnt loads the report file and
 * binds the view to it. It then either exports and emails a PDF, shows a preview dialog, or
 * prints, depending on GlobalClass.IsExport and the print button's caption.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;


using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Microsoft.Office.Interop.Excel;

using CrystalDecisions.Shared;
using Fenlevio.Reports;



using Finisar.SQLite;
using System.Net;
using Fenlevio.LoginFrm;
using Fenlevio.Datasets;


namespace Fenlevio.Entry
{
    public partial class SalesSqlite : System.Windows.Forms.Form
    {
        /// <summary>
        /// BillPath names the report file, which prnt resolves through
        /// GlobalClass.ActualPathForReports. sysno selects the invoice: on the server path it is
        /// compared with invmaster.sysno, and on the SQLite path with invmaster.locIde. Clear(true)
        /// runs once prnt returns, and that includes the case where prnt returned early because the
        /// report file failed to load.
        /// </summary>
        private void SbillPrint(string BillPath, string sysno)
        {
            System.Data.DataView DvPrint = new System.Data.DataView();

            string SqlSaleBill = "";
            // FlgDis is a form field shared with other members. It is reset to 0 on every print,
            // before either data source is read.
            FlgDis = 0;

            // This flag chooses the data source. When true, the query goes to
            // GlobalClassSqlSev.Sqlcon with @brnid and @sysno parameters. When false, it goes to
            // SQLite with the values written into the SQL text.
            if (GlobalClass.GlobalSrvSaleInv == true)
            {

                // Lines with SaleTypeV 2 are joined through invtran.chladjsysid and all others
                // through invtran.sysno. The GlobalBOSlno branches build the same columns and
                // joins as their counterparts, and the serial-number setting takes effect later
                // through DvPrint.Sort.
                if ((GlobalClassQbills.GlobalBOSlno == "Y") && (SaleTypeV == 2))
                {
                    // SQL Server style 103 formats the invoice, order and LR dates as dd/mm/yyyy,
                    // while chldt uses style 101, mm/dd/yyyy. A null invamt becomes 0. The hsncode
                    // takes the line's code when it has length, otherwise the batch's, otherwise
                    // the product's. For example, invtran '' and batchinfo '3004' give '3004'.
                    // Every table is inner-joined, so a line without a matching batch, product,
                    // group, manufacturer, tax, stock type or company row is left off the bill.
                    SqlSaleBill = "select  invmaster.invno, convert(varchar(10), invdt, 103) as date, invform, invtype, cacr, challan,name,addr1,addr2, town, tin, licno, case when invamt is null then 0 else invamt end as invamt, rndof,nocase, crnote,cramt, drnote,dramt, orderno,convert(varchar(10), orderdt, 103) as orderdt, freight, transamt, transadv,waybilno, tranname,lrno, convert(varchar(10), lrdt, 103) as lrdt, taxhdr,taxrate, vehno, drvname,drvlicno,discper,site,document,pydis, prdname,prdpack,prdremark,mfgname,box, srack, slno,case when len(invtran.Hsncode) =0 then case when len(batchinfo.Hsncode) =0 then stockinfo.hsncode else batchinfo.Hsncode end else invtran.Hsncode end hsncode, invtran.batchno, invtran.expmnth,invtran.mrp, invtran.prate,invtran.retrate,invtran.unitid,qty,free,saltax,taxsuf,othtax,rq,invtran.disper,disamnt,sqper,sqamt, spldisamt, amt, chlno, convert(varchar(10), chldt, 101) as chldt, remarks, batchinfo.barcode,batchinfo.size, brack, stkgrpname, company ,compadd ,compadd1 ,compadd2 ,comptown, comppin ,compstate ,compdist,compemail ,complicno,complicno1 ,complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds,comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax,stkrem, stype,ltincl,'' as srin, stockinfo.barcode as prdcode, unqbarcd, sys,invtran.stkrate,invtran.trnrate,invtran.rate1,invtran.rate2,invmaster.tendcash,invmaster.rem,invmaster.sysno as Id,invtran.rate3,stockinfo.SlRtOn,stockinfo.SlRt from invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup,mfgmast,company, stktype where invmaster.brnid = @brnid and invmaster.sysno = @sysno and invtran.chladjsysid = invmaster.sysno and batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid and mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid and stktype = stype and taxmast.taxid = invtran.taxid";
                }
                else if (SaleTypeV == 2)
                {
                    SqlSaleBill = "select  invmaster.invno, convert(varchar(10), invdt, 103) as date, invform, invtype, cacr, challan, name,addr1,addr2, town, tin, licno, case when invamt is null then 0 else invamt end as invamt, rndof,nocase, crnote,cramt, drnote,dramt, orderno,convert(varchar(10), orderdt, 103) as orderdt, freight, transamt, transadv,waybilno, tranname,lrno, convert(varchar(10), lrdt, 103) as lrdt, taxhdr,taxrate, vehno, drvname,drvlicno,discper,site,document,pydis, prdname,prdpack,prdremark,mfgname,box, srack, slno,case when len(invtran.Hsncode) =0 then case when len(batchinfo.Hsncode) =0 then stockinfo.hsncode else batchinfo.Hsncode end else invtran.Hsncode end hsncode, invtran.batchno, invtran.expmnth,invtran.mrp, invtran.prate,invtran.retrate,invtran.unitid,qty,free,saltax,taxsuf,othtax,rq,invtran.disper,disamnt,sqper,sqamt, spldisamt, amt, chlno, convert(varchar(10), chldt, 101) as chldt, remarks, batchinfo.barcode,batchinfo.size, brack, stkgrpname, company ,compadd ,compadd1 ,compadd2 ,comptown, comppin ,compstate ,compdist,compemail ,complicno,complicno1 ,complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds,comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax,stkrem, stype,ltincl,'' as srin, stockinfo.barcode as prdcode, unqbarcd, sys,invtran.stkrate,invtran.trnrate,invtran.rate1,invtran.rate2,invmaster.tendcash,invmaster.rem,invmaster.sysno as Id,invtran.rate3,stockinfo.SlRtOn,stockinfo.SlRt from invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup,mfgmast,company, stktype where invmaster.brnid = @brnid and invmaster.sysno = @sysno and invtran.chladjsysid = invmaster.sysno and batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid and mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid\tand stktype = stype and taxmast.taxid = invtran.taxid ";
                }
                else if (GlobalClassQbills.GlobalBOSlno == "Y")
                {
                    // Ordinary sales join lines on invtran.sysno = invmaster.sysno rather than on
                    // chladjsysid.
                    SqlSaleBill = "select  invmaster.invno, convert(varchar(10), invdt, 103) as date, invform, invtype, cacr, challan,name,addr1,addr2, town, tin, licno, case when invamt is null then 0 else invamt end as invamt, rndof,nocase, crnote,cramt, drnote,dramt, orderno,convert(varchar(10), orderdt, 103) as orderdt, freight, transamt, transadv,waybilno, tranname,lrno, convert(varchar(10), lrdt, 103) as lrdt, taxhdr,taxrate, vehno, drvname,drvlicno,discper,site,document,pydis, prdname,prdpack,prdremark,mfgname,box, srack, slno,case when len(invtran.Hsncode) =0 then case when len(batchinfo.Hsncode) =0 then stockinfo.hsncode else batchinfo.Hsncode end else invtran.Hsncode end hsncode, invtran.batchno, invtran.expmnth,invtran.mrp, invtran.prate,invtran.retrate,invtran.unitid,qty,free,saltax,taxsuf,othtax,rq,invtran.disper,disamnt,sqper,sqamt, spldisamt, amt, chlno, convert(varchar(10), chldt, 101) as chldt, remarks, batchinfo.barcode,batchinfo.size, brack, stkgrpname, company ,compadd ,compadd1 ,compadd2 ,comptown, comppin ,compstate ,compdist,compemail ,complicno,complicno1 ,complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds,comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax,stkrem, stype,ltincl,'' as srin, stockinfo.barcode as prdcode, unqbarcd, sys,invtran.stkrate,invtran.trnrate,invtran.rate1,invtran.rate2,invmaster.tendcash,invmaster.rem,invmaster.sysno as Id,invtran.rate3,stockinfo.SlRtOn,stockinfo.SlRt from invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup,mfgmast,company, stktype where invmaster.brnid = @brnid and invmaster.sysno = @sysno and invtran.sysno = invmaster.sysno and batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid and mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid and stktype = stype and taxmast.taxid = invtran.taxid";
                }
                else
                {
                    SqlSaleBill = "select  invmaster.invno, convert(varchar(10), invdt, 103) as date, invform, invtype, cacr, challan, name,addr1,addr2, town, tin, licno, case when invamt is null then 0 else invamt end as invamt, rndof,nocase, crnote,cramt, drnote,dramt, orderno,convert(varchar(10), orderdt, 103) as orderdt, freight, transamt, transadv,waybilno, tranname,lrno, convert(varchar(10), lrdt, 103) as lrdt, taxhdr,taxrate, vehno, drvname,drvlicno,discper,site,document,pydis, prdname,prdpack,prdremark,mfgname,box, srack, slno,case when len(invtran.Hsncode) =0 then case when len(batchinfo.Hsncode) =0 then stockinfo.hsncode else batchinfo.Hsncode end else invtran.Hsncode end hsncode, invtran.batchno, invtran.expmnth,invtran.mrp, invtran.prate,invtran.retrate,invtran.unitid,qty,free,saltax,taxsuf,othtax,rq,invtran.disper,disamnt,sqper,sqamt, spldisamt, amt, chlno, convert(varchar(10), chldt, 101) as chldt, remarks, batchinfo.barcode,batchinfo.size, brack, stkgrpname, company ,compadd ,compadd1 ,compadd2 ,comptown, comppin ,compstate ,compdist,compemail ,complicno,complicno1 ,complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds,comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax,stkrem, stype,ltincl,'' as srin, stockinfo.barcode as prdcode, unqbarcd, sys,invtran.stkrate,invtran.trnrate,invtran.rate1,invtran.rate2,invmaster.tendcash,invmaster.rem,invmaster.sysno as Id,invtran.rate3,stockinfo.SlRtOn,stockinfo.SlRt from invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup,mfgmast,company, stktype where invmaster.brnid = @brnid and invmaster.sysno = @sysno and invtran.sysno = invmaster.sysno and batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid and mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid and stktype = stype and taxmast.taxid = invtran.taxid ";
                }


                // Fill adds rows to whatever the table already holds, so clearing first keeps
                // lines of a previously printed bill off this one.
                this.QblDs.Tables["SaleBill"].Rows.Clear();

                System.Data.DataTable ILMdt = new System.Data.DataTable();

                System.Data.SqlClient.SqlDataAdapter Salebldda = new System.Data.SqlClient.SqlDataAdapter(SqlSaleBill, GlobalClassSqlSev.Sqlcon);
                // Concatenating with "" turns a null branch id into an empty string, and a null
                // sysno is also sent as an empty string. AddWithValue therefore sends both
                // parameters as text.
                Salebldda.SelectCommand.Parameters.AddWithValue("@brnid", "" + GlobalClass.GlobalBrID);
                Salebldda.SelectCommand.Parameters.AddWithValue("@sysno", sysno ?? "");
                Salebldda.Fill(this.QblDs.Tables["SaleBill"]);

                // ILMdt refers to the same SaleBill table, not a copy, so the view built from it
                // sees the rows just filled.
                ILMdt = this.QblDs.Tables["SaleBill"];
                DvPrint = new System.Data.DataView(ILMdt);

            }
            else
            {
                // The adapter created here is replaced once the query text is known.
                SQLiteConnection SalebillCon = GlobalClassSqliteCon.SqliteConStr();
                SQLiteDataAdapter Salebldda = new SQLiteDataAdapter();

                // Each single quote is doubled so that it stays inside the SQL string literal it
                // is placed in. For example, ab'c becomes ab''c. A null sysno becomes an empty
                // string.
                string SafeBrID = ("" + GlobalClass.GlobalBrID).Replace("'", "''");
                string SafeSysno = (sysno ?? "").Replace("'", "''");

                if ((GlobalClassQbills.GlobalBOSlno == "Y") && (SaleTypeV == 2))
                {

                    // The SQLite queries use select distinct, so identical rows produced by the
                    // join appear once. strftime gives dd/mm/yyyy for the invoice, order and LR
                    // dates and mm/dd/yyyy for chdt and chldt. The hsncode fallback compares with
                    // '' instead of using len. The invoice is matched on locIde, and its lines on
                    // invtran.chladjsysid equal to locIde. invamt is taken as stored.
                    SqlSaleBill = "select distinct invmaster.invno, strftime('%d/%m/%Y', invmaster.invdt) as date, invform, invtype, cacr, challan, strftime('%m/%d/%Y',chdt) as chdt,name,addr1,addr2, town, tin, licno, invamt, rndof,nocase, crnote,cramt, drnote,dramt, orderno,strftime('%d/%m/%Y', orderdt) as orderdt, freight, transamt, transadv,waybilno, tranname,lrno,strftime('%d/%m/%Y', lrdt) as lrdt, taxhdr,taxrate, vehno, drvname,drvlicno,discper,site,document,pydis, prdname,prdpack,prdremark,mfgname,box, srack, slno,case when invtran.Hsncode ='' then case when batchinfo.Hsncode ='' then stockinfo.hsncode else batchinfo.Hsncode end else invtran.Hsncode end hsncode, invtran.batchno, invtran.expmnth,invtran.mrp, invtran.prate,invtran.retrate,invtran.unitid,qty,free,saltax,taxsuf,othtax,rq,invtran.disper,disamnt,sqper,sqamt, spldisamt, amt, chlno, strftime('%m/%d/%Y', chldt) as chldt, remarks, batchinfo.barcode,size, brack, stkgrpname, company ,compadd ,compadd1 ,compadd2 ,comptown, comppin ,compstate ,compdist,compemail ,complicno,complicno1 ,complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds,comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax, stkrem,stype,ltincl,'' as srin, stockinfo.barcode as prdcode, unqbarcd, sys,invtran.stkrate,invtran.trnrate,invtran.rate1,invtran.rate2,invmaster.tendcash,invmaster.rem,invmaster.sysno as Id,invtran.rate3,stockinfo.SlRtOn,stockinfo.SlRt from invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup,mfgmast,company,stktype where invmaster.brnid = '" + SafeBrID + "'  and invmaster.locIde='" + SafeSysno + "' and invmaster.locIde=invtran.chladjsysid and batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid\tand mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid and stktype = stype and taxmast.taxid = invtran.taxid";

                }
                else if (SaleTypeV == 2)
                {
                    SqlSaleBill = "select distinct invmaster.invno, strftime('%d/%m/%Y', invmaster.invdt) as date, invform, invtype, cacr, challan, strftime('%m/%d/%Y',chdt) as chdt,name,addr1,addr2, town, tin, licno, invamt, rndof,nocase, crnote,cramt, drnote,dramt, orderno,strftime('%d/%m/%Y', orderdt) as orderdt, freight, transamt, transadv,waybilno, tranname,lrno,strftime('%d/%m/%Y', lrdt) as lrdt, taxhdr,taxrate, vehno, drvname,drvlicno,discper,site,document,pydis, prdname,prdpack,prdremark,mfgname,box, srack, slno,case when invtran.Hsncode ='' then case when batchinfo.Hsncode ='' then stockinfo.hsncode else batchinfo.Hsncode end else invtran.Hsncode end hsncode, invtran.batchno, invtran.expmnth,invtran.mrp, invtran.prate,invtran.retrate,invtran.unitid,qty,free,saltax,taxsuf,othtax,rq,invtran.disper,disamnt,sqper,sqamt, spldisamt, amt, chlno, strftime('%m/%d/%Y', chldt) as chldt, remarks, batchinfo.barcode,size, brack, stkgrpname, company ,compadd ,compadd1 ,compadd2 ,comptown, comppin ,compstate ,compdist,compemail ,complicno,complicno1 ,complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds,comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax, stkrem,stype,ltincl,'' as srin, stockinfo.barcode as prdcode, unqbarcd, sys,invtran.stkrate,invtran.trnrate,invtran.rate1,invtran.rate2,invmaster.tendcash,invmaster.rem,invmaster.sysno as Id,invtran.rate3,stockinfo.SlRtOn,stockinfo.SlRt from invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup,mfgmast,company,stktype where invmaster.brnid = '" + SafeBrID + "'  and invmaster.locIde='" + SafeSysno + "' and invmaster.locIde=invtran.chladjsysid and batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid\tand mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid and stktype = stype and taxmast.taxid = invtran.taxid";

                }
                else if (GlobalClassQbills.GlobalBOSlno == "Y")
                {
                    // Ordinary sales on SQLite join lines on invtran.sysno = invmaster.locIde.
                    SqlSaleBill = "select distinct invmaster.invno, strftime('%d/%m/%Y', invmaster.invdt) as date, invform, invtype, cacr, challan, strftime('%m/%d/%Y',chdt) as chdt,name,addr1,addr2, town, tin, licno, invamt, rndof,nocase, crnote,cramt, drnote,dramt, orderno,strftime('%d/%m/%Y', orderdt) as orderdt, freight, transamt, transadv,waybilno, tranname,lrno,strftime('%d/%m/%Y', lrdt) as lrdt, taxhdr,taxrate, vehno, drvname,drvlicno,discper,site,document,pydis, prdname,prdpack,prdremark,mfgname,box, srack, slno, case when invtran.Hsncode ='' then case when batchinfo.Hsncode ='' then stockinfo.hsncode else batchinfo.Hsncode end else invtran.Hsncode end hsncode,invtran.batchno, invtran.expmnth,invtran.mrp, invtran.prate,invtran.retrate,invtran.unitid,qty,free,saltax,taxsuf,othtax,rq,invtran.disper,disamnt,sqper,sqamt, spldisamt, amt, chlno, strftime('%m/%d/%Y', chldt) as chldt, remarks, batchinfo.barcode,size, brack, stkgrpname, company ,compadd ,compadd1 ,compadd2 ,comptown, comppin ,compstate ,compdist,compemail ,complicno,complicno1 ,complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds,comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax, stkrem,stype,ltincl,'' as srin, stockinfo.barcode as prdcode, unqbarcd, sys,invtran.stkrate,invtran.trnrate,invtran.rate1,invtran.rate2,invmaster.tendcash,invmaster.rem,invmaster.sysno as Id,invtran.rate3,stockinfo.SlRtOn,stockinfo.SlRt from invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup,mfgmast,company,stktype where invmaster.brnid = '" + SafeBrID + "'  and invmaster.locIde='" + SafeSysno + "' and invmaster.locIde=invtran.sysno and batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid and mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid and stktype = stype and taxmast.taxid = invtran.taxid";
                }
                else
                {
                    SqlSaleBill = "select distinct invmaster.invno, strftime('%d/%m/%Y', invmaster.invdt) as date, invform, invtype, cacr, challan, strftime('%m/%d/%Y',chdt) as chdt,name,addr1,addr2, town, tin, licno, invamt, rndof,nocase, crnote,cramt, drnote,dramt, orderno,strftime('%d/%m/%Y', orderdt) as orderdt, freight, transamt, transadv,waybilno, tranname,lrno,strftime('%d/%m/%Y', lrdt) as lrdt, taxhdr,taxrate, vehno, drvname,drvlicno,discper,site,document,pydis, prdname,prdpack,prdremark,mfgname,box, srack, slno, case when invtran.Hsncode ='' then case when batchinfo.Hsncode ='' then stockinfo.hsncode else batchinfo.Hsncode end else invtran.Hsncode end hsncode,invtran.batchno, invtran.expmnth,invtran.mrp, invtran.prate,invtran.retrate,invtran.unitid,qty,free,saltax,taxsuf,othtax,rq,invtran.disper,disamnt,sqper,sqamt, spldisamt, amt, chlno, strftime('%m/%d/%Y', chldt) as chldt, remarks, batchinfo.barcode,size, brack, stkgrpname, company ,compadd ,compadd1 ,compadd2 ,comptown, comppin ,compstate ,compdist,compemail ,complicno,complicno1 ,complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds,comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax, stkrem,stype,ltincl,'' as srin, stockinfo.barcode as prdcode, unqbarcd, sys,invtran.stkrate,invtran.trnrate,invtran.rate1,invtran.rate2,invmaster.tendcash,invmaster.rem,invmaster.sysno as Id,invtran.rate3,stockinfo.SlRtOn,stockinfo.SlRt from invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup,mfgmast,company,stktype where invmaster.brnid = '" + SafeBrID + "'  and invmaster.locIde='" + SafeSysno + "' and invmaster.locIde=invtran.sysno and batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid and mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid and stktype = stype and taxmast.taxid = invtran.taxid";
                }




                Salebldda = new SQLiteDataAdapter(SqlSaleBill, SalebillCon);
                // As on the server path, the table is cleared so that only this bill's rows are
                // filled.
                this.QblDs.Tables["SaleBill"].Rows.Clear();


                Salebldda.Fill(this.QblDs.Tables["SaleBill"]);
                DvPrint = new System.Data.DataView(this.QblDs.Tables["SaleBill"]);
            }

            // Only the first setting equal to "Y" decides the order, checked as serial number,
            // then product name, then manufacturer name, then rack. For example, GlobalBOProduct
            // "Y" with GlobalBORack "Y" sorts by prdname. With none set, the view keeps the order
            // in which rows were filled.
            if (GlobalClassQbills.GlobalBOSlno == "Y")
            {
                DvPrint.Sort = "slno";
            }
            else if (GlobalClassQbills.GlobalBOProduct == "Y")
            {
                DvPrint.Sort = "prdname";

            }
            else if (GlobalClassQbills.GlobalBOCompany == "Y")
            {
                DvPrint.Sort = "mfgname";
            }
            else if (GlobalClassQbills.GlobalBORack == "Y")
            {
                DvPrint.Sort = "srack";
            }
            // The form's print button is passed so that prnt can branch on its caption. An empty
            // MailTo is sent to the email service as the recipient when export mode is on.
            prnt(DvPrint, BillPath, btn_Print, "");
            Clear(true);
        }

        /// <summary>
        /// Binds DvPrint to the report at BillPath and then exports, previews or prints. The report
        /// document and the ReportForm are disposed on every path that returns normally.
        /// </summary>
        private void prnt(DataView DvPrint, String BillPath, ButtonX btn_Print, String MailTo)
        {
            ReportForm Rf = new ReportForm();
            CrystalDecisions.CrystalReports.Engine.ReportDocument crystalReportDocument1 = new CrystalDecisions.CrystalReports.Engine.ReportDocument();

            String Path = GlobalClass.ActualPathForReports(BillPath);
            try
            {
                // Any exception while loading the report shows a path message, disposes both
                // objects and returns without printing.
                crystalReportDocument1.Load(Path);
            }
            catch
            {
                MessageBox.Show("Check Report Path");
                crystalReportDocument1.Dispose();
                Rf.Dispose();
                return;
            }
            // The data is bound before the viewer receives the document, so the preview shows
            // these rows.
            crystalReportDocument1.SetDataSource(DvPrint);


            Rf.crystalReportViewer1.ReportSource = crystalReportDocument1;
            Rf.crystalReportViewer1.Refresh();

            // Export mode takes priority over the button caption. In this mode nothing is
            // previewed or printed.
            if (GlobalClass.IsExport)
            {
                try
                {
                    ExportOptions CrExportOptions;
                    DiskFileDestinationOptions CrDiskFileDestinationOptions =
                    new DiskFileDestinationOptions();
                    PdfRtfWordFormatOptions CrFormatTypeOptions = new PdfRtfWordFormatOptions();

                    // The file name is the branch id, a hyphen and AttchFile. For example, branch
                    // 5 and AttchFile "INV12" give "5-INV12.pdf". ActualPathForCsvFile turns that
                    // name into the full path.
                    string filename = GlobalClass.GlobalBrID + "-" + GlobalClass.AttchFile + ".pdf";
                    string _filepath = GlobalClass.ActualPathForCsvFile(filename);

                    CrDiskFileDestinationOptions.DiskFileName = _filepath;
                    // The document's own ExportOptions object is set in place, so Export writes a
                    // PDF to _filepath.
                    CrExportOptions = crystalReportDocument1.ExportOptions;
                    {
                        CrExportOptions.ExportDestinationType = ExportDestinationType.DiskFile;
                        CrExportOptions.ExportFormatType = ExportFormatType.PortableDocFormat;
                        CrExportOptions.DestinationOptions = CrDiskFileDestinationOptions;
                        CrExportOptions.FormatOptions = CrFormatTypeOptions;
                    }
                    crystalReportDocument1.Export();
                    string EmailFrom = GlobalClass.GlobalCompEmail;
                    string Pwd = GlobalClass.GlobalCompAns;
                    string EmailTo = MailTo;
                    string Subject = GlobalClass.PrintName + " Attachmet";
                    string Msg = "Dowload Attachment";
                    string File = filename;
                    WebClient client = new WebClient();

                    // The email step runs only when a company email is configured. UploadFile
                    // posts the exported PDF to SendEmailParameter.aspx under FenlevioPath. The
                    // sender, GlobalCompAns value, recipient, subject, message and file name
                    // travel in the query string, and each is escaped with Uri.EscapeDataString so
                    // that spaces or & do not split the query.
                    if (EmailFrom != "")
                    {
                        try
                        {
                            client.UploadFile(GlobalClass.FenlevioPath + "/TextFiles/Tax/SendEmailParameter.aspx?FrmEmail=" + Uri.EscapeDataString(EmailFrom) + "&FrmPwd=" + Uri.EscapeDataString(Pwd) + "&ToEmail=" + Uri.EscapeDataString(EmailTo) + "&Sub=" + Uri.EscapeDataString(Subject) + "&Msg=" + Uri.EscapeDataString(Msg) + "&AtchFileName=" + Uri.EscapeDataString(File), _filepath);
                        }
                        catch
                        {
                            // Any upload failure is reported as a connection message. An export
                            // failure reaches the outer catch, which shows the full exception
                            // text.
                            MessageBox.Show("Check Internet", "Email Message");
                        }
                    }

                }
                catch (System.Exception ex)
                {
                    MessageBox.Show(ex.ToString());
                }
            }
            else if (btn_Print.Text == "Preview")
            {
                MenuForm t = new MenuForm();
                t.AddTabPage("Preview");
                Rf.ShowDialog();
                crystalReportDocument1.Refresh();
            }
            else if (btn_Print.Text == "P&review" || btn_Print.Text == "Group Sale Print Preview")
            {
                Rf.ShowDialog();
                crystalReportDocument1.Refresh();
            }
            else if (btn_Print.Text == "Barcode & Print" || btn_Print.Text == "Group Sale Print")
            {
                // PrintToPrinter(1, true, 1, 9999) prints one collated copy of pages 1 through
                // 9999 to the default printer without a dialog.
                crystalReportDocument1.PrintToPrinter(1, true, 1, 9999);
            }
            else
            {
                // Any other caption also prints directly, in the same way as the barcode and group
                // captions.
                crystalReportDocument1.PrintToPrinter(1, true, 1, 9999);
                if (GlobalClass.OwnSmsLink)
                {
                    String message = GlobalClass.OwnSmsMessage + " Thank you visit again " + GlobalClass.GlobalCompname;
                }
            }
            // Close and Dispose release the loaded report after every branch, including after an
            // export error has been caught above.
            crystalReportDocument1.Close();
            crystalReportDocument1.Dispose();
            Rf.Dispose();
        }

        /// <summary>
        /// The print button hands its work to BtnPrintData. The SaleBill table it then reads is the
        /// one SbillPrint fills.
        /// </summary>
        private void btn_Print_Click(object sender, EventArgs e)
        {
            BtnPrintData();

            System.Data.DataTable ILMdt = new System.Data.DataTable();
            ILMdt = QblDs.Tables["SaleBill"];
        }


    }
}
