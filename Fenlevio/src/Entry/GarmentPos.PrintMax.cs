/*
 * Loads the line items of one or more sale invoices into the SaleBill table of QblDs and prints or
 * previews one Crystal Reports document per invoice. SalePrintMax chooses a query by which id list
 * is filled and by SaleTypeV, and runs it against SQL Server. It then groups the rows by their Id
 * column and hands each invoice's rows, as a filtered DataView, to Print. Print loads the report
 * file named by BillPath, binds that view, and either shows a modal preview or sends the report to
 * the printer, depending on btn_Print's caption. SaleBill is shared state: it is cleared at the
 * start of each call and then refilled, so after a call it holds the last batch printed.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Fenlevio.Reports;

namespace Fenlevio.Entry
{
    public partial class GarmentPos : System.Windows.Forms.Form
    {
        /// <summary>
        /// Both id arguments are pasted inside an SQL IN (...) clause, so each must already be a
        /// comma-separated list such as 12,15. Server ids take precedence, and SaleIdsLoc is
        /// ignored whenever SaleIdsSrv is not empty.
        /// </summary>
        private void SalePrintMax(string BillPath, string SaleIdsLoc, string SaleIdsSrv)
        {
            // With nothing selected on either side there is nothing to query, so the user is told
            // and SaleBill is left as it was.
            if (SaleIdsLoc == "" && SaleIdsSrv == "")
            {
                MessageBox.Show("Not Selected", "Message");

                return;
            }
            // ad.Fill below adds to whatever rows SaleBill already holds. Clearing it first keeps
            // an earlier call's invoices out of the grouping and printing at the end.
            QblDs.Tables["SaleBill"].Rows.Clear();
            string Qry = "";
            DataView dv=new DataView();
            FlgDis = 0;
            // Server path: invoices are matched on invmaster.sysno within the current branch, and
            // that value is exposed as Id. A null invamt comes back as 0. Lines are ordered by
            // invtran.slno, so each report lists them in serial order.
            if (SaleIdsSrv != "")
            {
                // The four branches differ only in how invoice lines are joined. When SaleTypeV is
                // 2, lines are found through invtran.chladjsysid; otherwise they are found through
                // invtran.sysno. GlobalBOSlno being "Y" selects its own branch, but the query text
                // matches its SaleTypeV counterpart.
                if(GlobalClassQbills.GlobalBOSlno == "Y" && SaleTypeV == 2)
                {
                    // Dates come back as dd/mm/yyyy text through style 103. The '' as srin
                    // expression adds an empty text column named srin for the report.
                    Qry = "select invno, convert(varchar(10), invdt, 103) as date, invform, invtype, cacr, challan, convert(varchar(10), chdt, 103) as chdt,name,addr1,addr2, town, tin, licno, case when invamt is null then 0 else invamt end as invamt, rndof,nocase, crnote,cramt, drnote,dramt, orderno,convert(varchar(10), OrderDt, 103) as OrderDt, freight, transamt, transadv,waybilno, tranname,lrno, convert(varchar(10), lrdt, 103) as lrdt, taxhdr,taxrate, vehno, drvname,drvlicno,discper,site,document,pydis, prdname,prdpack,prdremark,mfgname,box, srack, slno, invtran.batchno, invtran.expmnth,invtran.mrp, invtran.prate,invtran.retrate,invtran.unitid as unitid,qty,free                ,saltax,taxsuf,othtax,rq,invtran.disper,disamnt,sqper,sqamt, spldisamt,                 amt, chlno, convert(varchar(10), chldt, 103) as chldt,                invtran.remarks, batchinfo.barcode,batchinfo.size, brack, stkgrpname,                 company ,compadd ,compadd1 ,compadd2 ,comptown,                 comppin ,compstate ,compdist,compemail ,complicno,complicno1 ,complicno2 ,                complicno3,complicno4,complicno5,comptin,comppan,comptds,comptelno,comptelno1,                comptelno2,compmob,compmob1,compmob2,compfax,stkrem, stype,ltincl,'' as srin,                 stockinfo.barcode as prdcode, unqbarcd,                 sys,invtran.stkrate,invtran.trnrate,invtran.rate1,invtran.rate2,invmaster.tendcash,invmaster.rem,invmaster.sysno as Id,invtran.rate3,stockinfo.SlRtOn,stockinfo.SlRt from invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup,mfgmast,company, stktype                where invmaster.brnid = '" + GlobalClass.GlobalBrID + "' and                 invmaster.sysno in(" + SaleIdsSrv + ")and                 invtran.chladjsysid = invmaster.sysno and batchinfo.batchid = invtran.batchid and                 stockinfo.sysprd = batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid                 and mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid                 and stktype = stype and taxmast.taxid = invtran.taxid order by invtran.slno";
                }
                else if(SaleTypeV == 2)
                {
                    Qry = "select invno, convert(varchar(10), invdt, 103) as date, invform, invtype, cacr, challan, convert(varchar(10), chdt, 103) as chdt,name,addr1,addr2, town, tin, licno, case when invamt is null then 0 else invamt end as invamt, rndof,nocase, crnote,cramt, drnote,dramt, orderno,convert(varchar(10), OrderDt, 103) as OrderDt, freight, transamt, transadv,waybilno, tranname,lrno, convert(varchar(10), lrdt, 103) as lrdt, taxhdr,taxrate, vehno, drvname,drvlicno,discper,site,document,pydis, prdname,prdpack,prdremark,mfgname,box, srack, slno, invtran.batchno, invtran.expmnth,invtran.mrp, invtran.prate,invtran.retrate,invtran.unitid as unitid,qty,free                ,saltax,taxsuf,othtax,rq,invtran.disper,disamnt,sqper,sqamt, spldisamt,                 amt, chlno, convert(varchar(10), chldt, 103) as chldt,                invtran.remarks, batchinfo.barcode,batchinfo.size, brack, stkgrpname,                 company ,compadd ,compadd1 ,compadd2 ,comptown,                 comppin ,compstate ,compdist,compemail ,complicno,complicno1 ,complicno2 ,                complicno3,complicno4,complicno5,comptin,comppan,comptds,comptelno,comptelno1,                comptelno2,compmob,compmob1,compmob2,compfax,stkrem, stype,ltincl,'' as srin,                 stockinfo.barcode as prdcode, unqbarcd,                 sys,invtran.stkrate,invtran.trnrate,invtran.rate1,invtran.rate2,invmaster.tendcash,invmaster.rem,invmaster.sysno as Id,invtran.rate3,stockinfo.SlRtOn,stockinfo.SlRt from invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup,mfgmast,company, stktype                where invmaster.brnid = '" + GlobalClass.GlobalBrID + "' and                 invmaster.sysno in(" + SaleIdsSrv + ")and                 invtran.chladjsysid = invmaster.sysno and batchinfo.batchid = invtran.batchid and                 stockinfo.sysprd = batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid                 and mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid                 and stktype = stype and taxmast.taxid = invtran.taxid order by invtran.slno";
                }
                else if(GlobalClassQbills.GlobalBOSlno == "Y")
                {
                    Qry = "select invno, convert(varchar(10), invdt, 103) as date, invform, invtype, cacr, challan, convert(varchar(10), chdt, 103) as chdt,name,addr1,addr2, town, tin, licno, case when invamt is null then 0 else invamt end as invamt, rndof,nocase, crnote,cramt, drnote,dramt, orderno,convert(varchar(10), OrderDt, 103) as OrderDt, freight, transamt, transadv,waybilno, tranname,lrno, convert(varchar(10), lrdt, 103) as lrdt, taxhdr,taxrate, vehno, drvname,drvlicno,discper,site,document,pydis, prdname,prdpack,prdremark,mfgname,box, srack, slno, invtran.batchno, invtran.expmnth,invtran.mrp, invtran.prate,invtran.retrate,invtran.unitid as unitid,qty,free                ,saltax,taxsuf,othtax,rq,invtran.disper,disamnt,sqper,sqamt, spldisamt,                 amt, chlno, convert(varchar(10), chldt, 103) as chldt,                invtran.remarks, batchinfo.barcode,batchinfo.size, brack, stkgrpname,                 company ,compadd ,compadd1 ,compadd2 ,comptown,                 comppin ,compstate ,compdist,compemail ,complicno,complicno1 ,complicno2 ,                complicno3,complicno4,complicno5,comptin,comppan,comptds,comptelno,comptelno1,                comptelno2,compmob,compmob1,compmob2,compfax,stkrem, stype,ltincl,'' as srin,                 stockinfo.barcode as prdcode, unqbarcd,                 sys,invtran.stkrate,invtran.trnrate,invtran.rate1,invtran.rate2,invmaster.tendcash,invmaster.rem,invmaster.sysno as Id,invtran.rate3,stockinfo.SlRtOn,stockinfo.SlRt from invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup,mfgmast,company, stktype                where invmaster.brnid = '" + GlobalClass.GlobalBrID + "' and                 invmaster.sysno in(" + SaleIdsSrv + ")and                 invtran.sysno = invmaster.sysno and batchinfo.batchid = invtran.batchid and                 stockinfo.sysprd = batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid                 and mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid                 and stktype = stype and taxmast.taxid = invtran.taxid order by invtran.slno";
                }
                else
                {
                    Qry = "select invno, convert(varchar(10), invdt, 103) as date, invform, invtype, cacr, challan, convert(varchar(10), chdt, 103) as chdt,name,addr1,addr2, town, tin, licno, case when invamt is null then 0 else invamt end as invamt, rndof,nocase, crnote,cramt, drnote,dramt, orderno,convert(varchar(10), OrderDt, 103) as OrderDt, freight, transamt, transadv,waybilno, tranname,lrno, convert(varchar(10), lrdt, 103) as lrdt, taxhdr,taxrate, vehno, drvname,drvlicno,discper,site,document,pydis, prdname,prdpack,prdremark,mfgname,box, srack, slno, invtran.batchno, invtran.expmnth,invtran.mrp, invtran.prate,invtran.retrate,invtran.unitid as unitid,qty,free                ,saltax,taxsuf,othtax,rq,invtran.disper,disamnt,sqper,sqamt, spldisamt,                 amt, chlno, convert(varchar(10), chldt, 103) as chldt,                invtran.remarks, batchinfo.barcode,batchinfo.size, brack, stkgrpname,                 company ,compadd ,compadd1 ,compadd2 ,comptown,                 comppin ,compstate ,compdist,compemail ,complicno,complicno1 ,complicno2 ,                complicno3,complicno4,complicno5,comptin,comppan,comptds,comptelno,comptelno1,                comptelno2,compmob,compmob1,compmob2,compfax,stkrem, stype,ltincl,'' as srin,                 stockinfo.barcode as prdcode, unqbarcd,                 sys,invtran.stkrate,invtran.trnrate,invtran.rate1,invtran.rate2,invmaster.tendcash,invmaster.rem,invmaster.sysno as Id,invtran.rate3,stockinfo.SlRtOn,stockinfo.SlRt from invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup,mfgmast,company, stktype                where invmaster.brnid = '" + GlobalClass.GlobalBrID + "' and                 invmaster.sysno in(" + SaleIdsSrv + ")  and                 invtran.sysno = invmaster.sysno and batchinfo.batchid = invtran.batchid and                 stockinfo.sysprd = batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid                 and mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid                 and stktype = stype and taxmast.taxid = invtran.taxid order by invtran.slno";
                }

                DataTable TblInvtrn = new DataTable();
                // The query and the SaleBill table are passed to GlobalClass.FindDataServerF
                // together with GlobalClass.fldsD. In these rows Id carries invmaster.sysno.
                TblInvtrn = GlobalClass.FindDataServerF(Qry, GlobalClass.fldsD, QblDs.Tables["SaleBill"],1);
            }
            else if (SaleIdsLoc != "")
            {
                // Local path: it runs only when no server ids were given. Its queries filter on
                // invmaster.locIde, which also becomes Id. They have no order by, return invamt as
                // stored, and leave out rate3, SlRtOn and SlRt, so reports fed from this path
                // receive a narrower row.
                if (GlobalClassQbills.GlobalBOSlno == "Y" && SaleTypeV == 2)
                {
                    // The join rule matches the server path: SaleTypeV 2 links lines through
                    // invtran.chladjsysid, and other values link through invtran.sysno. The branch
                    // id arrives through the @brnid parameter bound below rather than as text
                    // pasted into the query.
                    Qry = "select invno, strftime('%d/%m/%Y', invdt) as date, invform, invtype, cacr, challan, strftime('%d/%m/%Y',chdt) as chdt,name,addr1,addr2, town, tin, licno, invamt, rndof,nocase, crnote,cramt, drnote,dramt, orderno,strftime('%d/%m/%Y', OrderDt) as OrderDt, freight, transamt, transadv,waybilno, tranname,lrno,strftime('%d/%m/%Y', lrdt) as lrdt, taxhdr,taxrate, vehno, drvname,drvlicno,discper,site,document,pydis, prdname,prdpack,prdremark,mfgname,box, srack, slno, invtran.batchno, invtran.expmnth,invtran.mrp, invtran.prate,invtran.retrate,invtran.unitid as unitid,qty,free                ,saltax,taxsuf,othtax,rq,invtran.disper,disamnt,sqper,sqamt, spldisamt,                 amt, chlno, strftime('%d/%m/%Y', chldt) as chldt,                remarks, batchinfo.barcode,batchinfo.size, brack, stkgrpname,                 company ,compadd ,compadd1 ,compadd2 ,comptown,                 comppin ,compstate ,compdist,compemail ,complicno,complicno1 ,complicno2 ,                complicno3,complicno4,complicno5,comptin,comppan,comptds,comptelno,comptelno1,                comptelno2,compmob,compmob1,compmob2,compfax, stkrem,stype,ltincl,'' as srin,                 stockinfo.barcode as prdcode, unqbarcd,                 sys,invtran.stkrate,invtran.trnrate,invtran.rate1,invtran.rate2,invmaster.tendcash,invmaster.rem,invmaster.locide as Id                from invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup,mfgmast,company,stktype                where invmaster.brnid = @brnid  and                 invmaster.locIde in(" + SaleIdsLoc + ")and                 invmaster.locIde=invtran.chladjsysid and batchinfo.batchid = invtran.batchid and                 stockinfo.sysprd = batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid                 and mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid and                 stktype = stype and taxmast.taxid = invtran.taxid";
                }
                else if (SaleTypeV == 2)
                {
                    Qry = "select invno, strftime('%d/%m/%Y', invdt) as date, invform, invtype, cacr, challan, strftime('%d/%m/%Y',chdt) as chdt,name,addr1,addr2, town, tin, licno, invamt, rndof,nocase, crnote,cramt, drnote,dramt, orderno,strftime('%d/%m/%Y', OrderDt) as OrderDt, freight, transamt, transadv,waybilno, tranname,lrno,strftime('%d/%m/%Y', lrdt) as lrdt, taxhdr,taxrate, vehno, drvname,drvlicno,discper,site,document,pydis, prdname,prdpack,prdremark,mfgname,box, srack, slno, invtran.batchno, invtran.expmnth,invtran.mrp, invtran.prate,invtran.retrate,invtran.unitid as unitid,qty,free                ,saltax,taxsuf,othtax,rq,invtran.disper,disamnt,sqper,sqamt, spldisamt,                 amt, chlno, strftime('%d/%m/%Y', chldt) as chldt,                remarks, batchinfo.barcode,batchinfo.size, brack, stkgrpname,                 company ,compadd ,compadd1 ,compadd2 ,comptown,                 comppin ,compstate ,compdist,compemail ,complicno,complicno1 ,complicno2 ,                complicno3,complicno4,complicno5,comptin,comppan,comptds,comptelno,comptelno1,                comptelno2,compmob,compmob1,compmob2,compfax, stkrem,stype,ltincl,'' as srin,                 stockinfo.barcode as prdcode, unqbarcd,                 sys,invtran.stkrate,invtran.trnrate,invtran.rate1,invtran.rate2,invmaster.tendcash,invmaster.rem,invmaster.locide as Id                from invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup,mfgmast,company,stktype                where invmaster.brnid = @brnid  and                 invmaster.locIde in(" + SaleIdsLoc + ")and                 invmaster.locIde=invtran.chladjsysid and batchinfo.batchid = invtran.batchid and                 stockinfo.sysprd = batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid                 and mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid and                 stktype = stype and taxmast.taxid = invtran.taxid";
                }
                else if (GlobalClassQbills.GlobalBOSlno == "Y")
                {

                    Qry = "select invno, strftime('%d/%m/%Y', invdt) as date, invform, invtype, cacr, challan, strftime('%d/%m/%Y',chdt) as chdt,name,addr1,addr2, town, tin, licno, invamt, rndof,nocase, crnote,cramt, drnote,dramt, orderno,strftime('%d/%m/%Y', OrderDt) as OrderDt, freight, transamt, transadv,waybilno, tranname,lrno,strftime('%d/%m/%Y', lrdt) as lrdt, taxhdr,taxrate, vehno, drvname,drvlicno,discper,site,document,pydis, prdname,prdpack,prdremark,mfgname,box, srack, slno, invtran.batchno, invtran.expmnth,invtran.mrp, invtran.prate,invtran.retrate,invtran.unitid as unitid,qty,free                ,saltax,taxsuf,othtax,rq,invtran.disper,disamnt,sqper,sqamt, spldisamt,                 amt, chlno, strftime('%d/%m/%Y', chldt) as chldt,                remarks, batchinfo.barcode,batchinfo.size, brack, stkgrpname,                 company ,compadd ,compadd1 ,compadd2 ,comptown,                 comppin ,compstate ,compdist,compemail ,complicno,complicno1 ,complicno2 ,                complicno3,complicno4,complicno5,comptin,comppan,comptds,comptelno,comptelno1,                comptelno2,compmob,compmob1,compmob2,compfax, stkrem,stype,ltincl,'' as srin,                 stockinfo.barcode as prdcode, unqbarcd,                 sys,invtran.stkrate,invtran.trnrate,invtran.rate1,invtran.rate2,invmaster.tendcash,invmaster.rem,invmaster.locide as Id                from invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup,mfgmast,company,stktype                where invmaster.brnid = @brnid  and                 invmaster.locIde in(" + SaleIdsLoc + ")and                 invmaster.locIde=invtran.sysno and batchinfo.batchid = invtran.batchid and                 stockinfo.sysprd = batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid                 and mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid and                 stktype = stype and taxmast.taxid = invtran.taxid";
                }
                else
                {
                    Qry = "select invno, strftime('%d/%m/%Y', invdt) as date, invform, invtype, cacr, challan, strftime('%d/%m/%Y',chdt) as chdt,name,addr1,addr2, town, tin, licno, invamt, rndof,nocase, crnote,cramt, drnote,dramt, orderno,strftime('%d/%m/%Y', OrderDt) as OrderDt, freight, transamt, transadv,waybilno, tranname,lrno,strftime('%d/%m/%Y', lrdt) as lrdt, taxhdr,taxrate, vehno, drvname,drvlicno,discper,site,document,pydis, prdname,prdpack,prdremark,mfgname,box, srack, slno, invtran.batchno, invtran.expmnth,invtran.mrp, invtran.prate,invtran.retrate,invtran.unitid as unitid,qty,free                ,saltax,taxsuf,othtax,rq,invtran.disper,disamnt,sqper,sqamt, spldisamt,                 amt, chlno, strftime('%d/%m/%Y', chldt) as chldt,                remarks, batchinfo.barcode,batchinfo.size, brack, stkgrpname,                 company ,compadd ,compadd1 ,compadd2 ,comptown,                 comppin ,compstate ,compdist,compemail ,complicno,complicno1 ,complicno2 ,                complicno3,complicno4,complicno5,comptin,comppan,comptds,comptelno,comptelno1,                comptelno2,compmob,compmob1,compmob2,compfax, stkrem,stype,ltincl,'' as srin,                 stockinfo.barcode as prdcode, unqbarcd,                 sys,invtran.stkrate,invtran.trnrate,invtran.rate1,invtran.rate2,invmaster.tendcash,invmaster.rem,invmaster.locide as Id                from invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup,mfgmast,company,stktype                where invmaster.brnid = @brnid  and                 invmaster.locIde in(" + SaleIdsLoc + ")and                 invmaster.locIde=invtran.sysno and batchinfo.batchid = invtran.batchid and                 stockinfo.sysprd = batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid                 and mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid and                 stktype = stype and taxmast.taxid = invtran.taxid";
                }

                // The local queries use strftime date formatting, which SQL Server lacks, so the
                // text is rewritten before it runs on a SqlConnection. For example,
                // strftime('%d/%m/%Y', invdt) becomes convert(varchar(10), invdt, 103), giving the
                // same dd/mm/yyyy text. \w+ captures only a bare column name, and the optional
                // whitespace after the comma covers both strftime('%d/%m/%Y',chdt) and the spaced
                // forms.
                Qry = Regex.Replace(Qry, @"strftime\('%d/%m/%Y',\s*(\w+)\)", "convert(varchar(10), $1, 103)");
                SqlDataAdapter ad = new SqlDataAdapter();
                // The rewritten query runs on GlobalClassSqlSev.Sqlcon. If that connection is
                // closed, SqlDataAdapter opens it for Fill and closes it again afterwards.
                ad = new SqlDataAdapter(Qry, GlobalClassSqlSev.Sqlcon);
                // Appending "" turns GlobalBrID into a string whatever its type, and a null
                // becomes an empty string. AddWithValue therefore always binds @brnid as string
                // data.
                ad.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID + "");
                // Fill adds the result rows to SaleBill, the same table the server path passes to
                // FindDataServerF. The grouping below then reads both paths' rows the same way.
                ad.Fill(QblDs.Tables["SaleBill"]);
               
            }
            // ToTable(true, "Id") builds a one-column table of distinct Id values. For example,
            // rows with Id 5, 5, 7, 5 give two rows, 5 and 7, so two reports are produced. If the
            // query returned no rows, this table is empty and nothing is printed or reported.
            DataTable dtgrp = QblDs.Tables["SaleBill"].DefaultView.ToTable(true, "Id");


            // A fresh view over SaleBill replaces the empty one created at the start. Its
            // RowFilter is overwritten on every pass of the loop, so each pass sees only one
            // invoice.
            dv = new DataView(QblDs.Tables["SaleBill"]);
            for (int i = 0; i < dtgrp.Rows.Count; i++)
            {
                // With Id 7 the filter reads Id='7', and the view then holds just that invoice's
                // lines, in the order SaleBill holds them.
                dv.RowFilter = "Id='" + dtgrp.Rows[i].ItemArray[0].ToString() + "'";
                // Print runs once per invoice. In preview mode it blocks on a modal dialog each
                // time, so several selected invoices open one after another. The same btn_Print
                // caption decides preview or print for all of them, and MailTo is passed empty.
                Print(dv, BillPath, btn_Print, "");
            }


        }

        /// <summary>
        /// Being static, it works from whatever view it is given. The caller keeps ownership of
        /// DvPrint, while the report document and form created here are disposed before returning,
        /// whether loading succeeds or fails.
        /// </summary>
        public static void Print(DataView DvPrint, string BillPath, ButtonX btn_Print, string MailTo)
        {
            ReportForm repForm = new ReportForm();
            CrystalDecisions.CrystalReports.Engine.ReportDocument rpt = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
            // BillPath is resolved through GlobalClass.ActualPathForReports first, so callers pass
            // the path in the form that method expects rather than a final file location.
            String Str = GlobalClass.ActualPathForReports(BillPath);
            try
            {
                rpt.Load(Str);
            }
            catch
            {
                // Any exception from Load, such as a wrong path or an unreadable file, gets this
                // single message. The method then disposes what it created and returns without
                // binding data or printing.
                MessageBox.Show("Check Report Path");
                rpt.Dispose();
                repForm.Dispose();
                return;
            }
            // Binding the filtered view rather than the whole table means the report sees only
            // rows that pass DvPrint's RowFilter. When called from SalePrintMax, that is one
            // invoice.
            rpt.SetDataSource(DvPrint);
            repForm.crystalReportViewer1.ReportSource = rpt;
            repForm.crystalReportViewer1.Refresh();
            // The mode comes from an exact, case-sensitive comparison of the caption with "Print
            // Preview". Any other caption prints directly without showing anything.
            if (btn_Print.Text == "Print Preview")
            {
                Fenlevio.LoginFrm.MenuForm MenuFormObj = new Fenlevio.LoginFrm.MenuForm();
                MenuFormObj.AddTabPage("Print Preview");
                // ShowDialog blocks until the user closes the preview, so the report stays loaded
                // during viewing. It is closed and disposed only after the dialog returns.
                repForm.ShowDialog();
                rpt.Refresh();
            }
            else
            {
                // The call sends one copy, collated, for pages 1 through 9999, which covers every
                // page of any bill shorter than that.
                rpt.PrintToPrinter(1, true, 1, 9999);
            }
            // Close and Dispose release the loaded report after either branch. The form is
            // disposed last, once its viewer no longer needs the report.
            rpt.Close();
            rpt.Dispose();
            repForm.Dispose();

        }




    }
}
