/*
 * Loads the printable lines of a sale bill into the SaleBill table of QblDs and wraps that table
 * in the DvPrint view, which the form's print code uses. SbillPrint picks one of several SQL texts
 * from four inputs: whether sysnoGlobal is "0", GlobalBOSlno, SaleTypeV and the chkMergeInv check
 * box. It then hands the adapter to AddSaleBillParameters, which binds every named value the texts
 * may use, and fills the table. In merge mode the bill number and date come from the current row
 * of DGV_Find, so that grid must have a selected row before the call.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using CrystalDecisions.CrystalReports.Engine;

namespace Fenlevio.Entry
{
    public partial class Resturant : Form
    {
        void SbillPrint(string prnCrnote)
        {
            // Any exception in building, binding or filling is caught by the empty handler at the
            // end. A missing grid row, a SQL error or a missing table therefore ends the method
            // silently, and DvPrint keeps whatever view it held before the call.
            try
            {
                // str receives exactly one SQL text from the branches below. If no branch assigns
                // it, the adapter is built with an empty command text, and the resulting failure
                // is caught by the handler.
                String str = "";
                // findBillno and findInvdt are set only in merge mode. Otherwise they go to
                // AddSaleBillParameters as empty strings, which is harmless because the non-merge
                // texts do not reference @billno or @invdt.
                String findBillno = "";
                String findInvdt = "";
                // A new adapter is created on the shared connection GlobalClassSqlSev.Sqlcon for
                // each call. Fill opens and closes that connection itself if it is closed, and
                // leaves it open if it was already open.
                SqlDataAdapter da;
                // A non-"0" sysnoGlobal selects a single invoice by its system number through
                // @sysno. The else branch looks up the invoice through sysnoGlobal1, or, in merge
                // mode, through the vehicle, bill number and date.
                if (sysnoGlobal != "0")
                {
                    // When SaleTypeV is 2, the invoice lines are tied to the master row through
                    // invtran.chladjsysid. In every other case this branch uses invtran.sysno.
                    // GlobalBOSlno only changes where the company address comes from.
                    if (GlobalClassQbills.GlobalBOSlno == "Y" && SaleTypeV == 2)
                    {
                        // Unlike the other texts in this branch, compadd here is read from the
                        // company table instead of the @compaddr parameter. All tables are listed
                        // with commas and linked only in the WHERE clause, which makes these inner
                        // joins. A line whose batch, stock, group, manufacturer, tax, company or
                        // stock-type row is missing therefore drops out of the print. Style 103
                        // turns each date into ten characters of day/month/year text, and a null
                        // invamt is reported as 0.
                        str = "select invmaster.invno, convert(varchar(10), invmaster.invdt, 103) as date, invform, invtype, cacr, challan, convert(varchar(10), chdt, 103) as chdt,name,addr1,addr2, town, tin, " + "licno, case when invamt is null then 0 else invamt end as invamt, rndof,nocase, crnote,cramt, drnote,dramt, orderno,convert(varchar(10), orderdt, 103) as orderdt, " + "freight, transamt, transadv,waybilno, tranname,lrno, convert(varchar(10), lrdt, 103) as lrdt, taxhdr,taxrate, vehno, drvname,drvlicno,discper,site,document,pydis, " + "prdname,prdpack,prdremark,mfgname,box as Box, srack, slno, invtran.batchno, invtran.expmnth,invtran.mrp, invtran.prate,invtran.retrate,invtran.unitid,dbo.q2l(qty,invtran.unitid,3) qty,free," + "saltax,taxsuf,othtax,rq,invtran.disper,disamnt,sqper,sqamt, spldisamt, amt, chlno, convert(varchar(10), chldt, 103) as chldt, invtran.remarks, batchinfo.barcode,batchinfo.size, brack, stkgrpname,@company as  company ,compadd ,compadd1 ,compadd2 ,@comptown as comptown, comppin ,compstate ,compdist,compemail ,complicno,complicno1 ,complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds,comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax,stkrem, stype,ltincl,'' as srin, stockinfo.barcode as prdcode, unqbarcd, sys,invtran.stkrate,invtran.trnrate,invtran.rate1,invtran.rate2,invmaster.tendcash,invmaster.rem,invmaster.sysno as Id,invtran.rate3,stockinfo.SlRtOn,stockinfo.SlRt from invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup,mfgmast,company, stktype where invmaster.brnid in(" + BrnidG + ") and invmaster.sysno = @sysno and invtran.chladjsysid = invmaster.sysno and batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid and mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid and stktype = stype and taxmast.taxid = invtran.taxid";
                    }
                    else if (SaleTypeV == 2)
                    {
                        // This text has the same columns and joins as the one above, except that
                        // compadd comes from @compaddr. The tab characters inside the concatenated
                        // pieces only act as whitespace between clauses. BrnidG is spliced into
                        // the text rather than bound, so it must already be a comma-separated list
                        // of branch ids that SQL Server can parse inside IN( ).
                        str = "select invmaster.invno, convert(varchar(10), invmaster.invdt, 103) as date, invform, invtype, cacr, challan, convert(varchar(10), chdt, 103) as chdt,name,addr1,addr2, town, tin, " + "licno, case when invamt is null then 0 else invamt end as invamt, rndof,nocase, crnote,cramt, drnote,dramt, orderno,convert(varchar(10), orderdt, 103) as orderdt, " + "freight, transamt, transadv,waybilno, tranname,lrno, convert(varchar(10), lrdt, 103) as lrdt, taxhdr,taxrate, vehno, drvname,drvlicno,discper,site,document,pydis, " + "prdname,prdpack,prdremark,mfgname,box as Box, srack, slno, invtran.batchno, invtran.expmnth,invtran.mrp, invtran.prate,invtran.retrate,invtran.unitid,dbo.q2l(qty,invtran.unitid,3) qty,free," + "saltax,taxsuf,othtax,rq,invtran.disper,disamnt,sqper,sqamt, spldisamt, amt, chlno, convert(varchar(10), chldt, 103) as chldt, invtran.remarks, batchinfo.barcode,batchinfo.size, brack, stkgrpname,@company as company ,@compaddr as compadd ,compadd1 ,compadd2 ,@comptown as comptown, comppin ,compstate ,compdist,compemail ,complicno,complicno1 ,complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds,comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax,stkrem, stype,ltincl,'' as srin, stockinfo.barcode as prdcode, unqbarcd, sys,invtran.stkrate,invtran.trnrate,invtran.rate1,invtran.rate2,invmaster.tendcash,invmaster.rem,invmaster.sysno as Id,invtran.rate3,stockinfo.SlRtOn,stockinfo.SlRt from invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup,mfgmast,company, stktype where invmaster.brnid in(" + BrnidG + ") and invmaster.sysno = @sysno and invtran.chladjsysid = invmaster.sysno and batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid" + "\tand mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid" + "\tand stktype = stype and taxmast.taxid = invtran.taxid ";
                    }
                    else if (GlobalClassQbills.GlobalBOSlno == "Y")
                    {
                        // This text selects the same columns and uses the same joins as the final
                        // else branch below. Lines are linked by invtran.sysno, and a change to
                        // one of the two texts needs the same change in the other.
                        str = "select invmaster.invno, convert(varchar(10), invmaster.invdt, 103) as date, invform, invtype, cacr, challan, convert(varchar(10), chdt, 103) as chdt,name,addr1,addr2, town, tin, " + "licno, case when invamt is null then 0 else invamt end as invamt, rndof,nocase, crnote,cramt, drnote,dramt, orderno,convert(varchar(10), orderdt, 103) as orderdt, " + "freight, transamt, transadv,waybilno, tranname,lrno, convert(varchar(10), lrdt, 103) as lrdt, taxhdr,taxrate, vehno, drvname,drvlicno,discper,site,document,pydis, " + "prdname,prdpack,prdremark,mfgname,box as Box, srack, slno, invtran.batchno, invtran.expmnth,invtran.mrp, invtran.prate,invtran.retrate,invtran.unitid,dbo.q2l(qty,invtran.unitid,3) qty,free," + "saltax,taxsuf,othtax,rq,invtran.disper,disamnt,sqper,sqamt, spldisamt, amt, chlno, convert(varchar(10), chldt, 103) as chldt, invtran.remarks, batchinfo.barcode,batchinfo.size, brack, stkgrpname, @company as company ,@compaddr as compadd ,compadd1 ,compadd2 , @comptown as comptown, comppin ,compstate ,compdist,compemail ,complicno,complicno1 ,complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds,comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax,stkrem, stype,ltincl,'' as srin, stockinfo.barcode as prdcode, unqbarcd, sys,invtran.stkrate,invtran.trnrate,invtran.rate1,invtran.rate2,invmaster.tendcash,invmaster.rem,invmaster.sysno as Id,invtran.rate3,stockinfo.SlRtOn,stockinfo.SlRt from invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup,mfgmast,company, stktype where invmaster.brnid in(" + BrnidG + ") and invmaster.sysno = @sysno and invtran.sysno = invmaster.sysno and batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid" + " and mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid" + " and stktype = stype and taxmast.taxid = invtran.taxid";
                    }
                    else
                    {
                        // Used for any SaleTypeV other than 2 when GlobalBOSlno is not "Y". Lines
                        // are matched on invtran.sysno, and company name, address and town come
                        // from parameters.
                        str = "select invmaster.invno, convert(varchar(10), invmaster.invdt, 103) as date, invform, invtype, cacr, challan, convert(varchar(10), chdt, 103) as chdt,name,addr1,addr2, town, tin, " + "licno, case when invamt is null then 0 else invamt end as invamt, rndof,nocase, crnote,cramt, drnote,dramt, orderno,convert(varchar(10), orderdt, 103) as orderdt, " + "freight, transamt, transadv,waybilno, tranname,lrno, convert(varchar(10), lrdt, 103) as lrdt, taxhdr,taxrate, vehno, drvname,drvlicno,discper,site,document,pydis, " + "prdname,prdpack,prdremark,mfgname,box as Box, srack, slno, invtran.batchno, invtran.expmnth,invtran.mrp, invtran.prate,invtran.retrate,invtran.unitid,dbo.q2l(qty,invtran.unitid,3) qty,free," + "saltax,taxsuf,othtax,rq,invtran.disper,disamnt,sqper,sqamt, spldisamt, amt, chlno, convert(varchar(10), chldt, 103) as chldt, invtran.remarks, batchinfo.barcode,batchinfo.size, brack, stkgrpname,@company as company ,@compaddr as compadd ,compadd1 ,compadd2 ,@comptown as comptown, comppin ,compstate ,compdist,compemail ,complicno,complicno1 ,complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds,comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax,stkrem, stype,ltincl,'' as srin, stockinfo.barcode as prdcode, unqbarcd, sys,invtran.stkrate,invtran.trnrate,invtran.rate1,invtran.rate2,invmaster.tendcash,invmaster.rem,invmaster.sysno as Id,invtran.rate3,stockinfo.SlRtOn,stockinfo.SlRt from invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup,mfgmast,company, stktype where invmaster.brnid in(" + BrnidG + ") and invmaster.sysno = @sysno and invtran.sysno = invmaster.sysno and batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid" + " and mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid" + " and stktype = stype and taxmast.taxid = invtran.taxid ";
                    }
                    // The adapter's SelectCommand is created from str here. Parameters can only be
                    // attached after this line, which is why AddSaleBillParameters follows it and
                    // runs before Fill.
                    da = new SqlDataAdapter(str, GlobalClassSqlSev.Sqlcon);
                    // All nine parameters are added even though each text uses only some of them.
                    // SQL Server accepts parameters that a command text never references.
                    AddSaleBillParameters(da, prnCrnote, findBillno, findInvdt);
                    // This branch does not clear SaleBill first. Fill adds the new rows to
                    // whatever rows the table already holds, unless the table has a primary key
                    // that the new rows match.
                    da.Fill(QblDs.Tables["SaleBill"]);
                    // DvPrint is replaced with a new, unfiltered and unsorted view over the whole
                    // SaleBill table, so any rows left in it from earlier also reach the print.
                    DvPrint = new System.Data.DataView(QblDs.Tables["SaleBill"]);
                }
                else
                {
                    // When sysnoGlobal is "0", each sale-type combination has two forms. With
                    // chkMergeInv clear, one invoice is selected by sysnoGlobal1 (or by @sysno in
                    // the last case). With chkMergeInv checked, every invoice sharing the vehicle,
                    // bill number and date of the row picked in DGV_Find is selected.
                    if (GlobalClassQbills.GlobalBOSlno == "Y" && SaleTypeV == 2)
                    {
                        // In this branch chkMergeInv is tested against false and then true, and
                        // since it is a bool, exactly one of the two blocks assigns str.
                        if (chkMergeInv.Checked == false)
                        {
                            // Selects one invoice by @sysno1, which carries sysnoGlobal1, and ties
                            // lines to the master row through invtran.chladjsysid. The company
                            // address comes from @compaddr.
                            str = "select invmaster.invno," + "convert(varchar(10), invmaster.invdt, 103) as date, invform, invtype, cacr, challan, convert(nvarchar(10),chdt,103) as chdt,name,addr1,addr2, town, tin, licno, case when invamt is null then 0 else invamt end as invamt, rndof,nocase, crnote,cramt, drnote,dramt, orderno,convert(nvarchar(10), orderdt,103) as orderdt, " + "freight, transamt, transadv,waybilno, tranname,lrno,convert(nvarchar(10),lrdt,103) as lrdt, taxhdr,taxrate, vehno, drvname,drvlicno,discper,site,document,pydis, prdname,prdpack,prdremark,mfgname,box as Box, srack, slno, invtran.batchno, invtran.expmnth,invtran.mrp, invtran.prate,invtran.retrate,invtran.unitid,dbo.q2l(qty,invtran.unitid,3) qty,free,saltax,taxsuf,othtax,rq,invtran.disper,disamnt,sqper,sqamt, spldisamt, amt, chlno, convert(nvarchar(10), chldt,103) as chldt, invtran.remarks, batchinfo.barcode,batchinfo.size, brack, stkgrpname,@company as company ,@compaddr as  compadd ,compadd1 ,compadd2 , @comptown as comptown, comppin ,compstate ,compdist,compemail ,complicno,complicno1 ,complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds,comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax, stkrem,stype,ltincl,'' as srin, stockinfo.barcode as prdcode, unqbarcd, sys,invtran.stkrate,invtran.trnrate,invtran.rate1,invtran.rate2,invmaster.tendcash,invmaster.rem,invmaster.sysno as Id,invtran.rate3,stockinfo.SlRtOn,stockinfo.SlRt from invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup,mfgmast,company,stktype where invmaster.brnid in(" + BrnidG + ")  and invmaster.sysno=@sysno1 and invmaster.sysno=invtran.chladjsysid and batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid" + "\tand mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid and stktype = stype and taxmast.taxid = invtran.taxid";
                        }
                        else if (chkMergeInv.Checked == true)
                        {
                            // DGV_Find must have a current row whose billno and invdate cells hold
                            // values. A null CurrentRow or a null cell throws here, and the
                            // exception is swallowed by the catch at the end.
                            findBillno = ((DataGridView)DGV_Find).CurrentRow.Cells["billno"].Value.ToString();
                            // The grid shows dates as day/month/year, so DMY_To_YMD reorders the
                            // text before it is bound to @invdt and compared with invmaster.invdt.
                            findInvdt = GlobalClass.DMY_To_YMD(((DataGridView)DGV_Find).CurrentRow.Cells["invdate"].Value.ToString());
                            // The subquery gathers every invmaster row whose vehno equals @vehno
                            // (bound from FindInvno), whose invno equals @billno and whose invdt
                            // equals @invdt. Several invoices can therefore land in one print. The
                            // branch filter on BrnidG still applies to the master rows.
                            str = "select invmaster.invno,convert(varchar(10), invmaster.invdt, 103) as date, invform, invtype, cacr, challan, convert(nvarchar(10),chdt,103) as chdt,name,addr1,addr2, town, tin, licno, case when invamt is null then 0 else invamt end as invamt, rndof,nocase, crnote,cramt, drnote,dramt, orderno,convert(nvarchar(10), orderdt,103) as orderdt, freight, transamt, transadv,waybilno, tranname,lrno,convert(nvarchar(10), lrdt,103) as lrdt, taxhdr,taxrate, vehno, drvname,drvlicno,discper,site,document,pydis, prdname,prdpack,prdremark,mfgname,box as Box, srack, slno, invtran.batchno, invtran.expmnth,invtran.mrp, invtran.prate,invtran.retrate,invtran.unitid,dbo.q2l(qty,invtran.unitid,3) qty,free,saltax,taxsuf,othtax,rq,invtran.disper,disamnt,sqper,sqamt, spldisamt, amt, chlno, convert(nvarchar(10), chldt,103) as chldt, invtran.remarks, batchinfo.barcode,batchinfo.size, brack, stkgrpname,@company as company ,@compaddr as  compadd ,compadd1 ,compadd2 , @comptown as comptown, comppin ,compstate ,compdist,compemail ,complicno,complicno1 ,complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds,comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax, stkrem,stype,ltincl,'' as srin, stockinfo.barcode as prdcode, unqbarcd, sys,invtran.stkrate,invtran.trnrate,invtran.rate1,invtran.rate2,invmaster.tendcash,invmaster.rem,invmaster.sysno as Id,invtran.rate3,stockinfo.SlRtOn,stockinfo.SlRt from invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup,mfgmast,company,stktype where invmaster.brnid in(" + BrnidG + ")  and  invmaster.sysno in (select sysno from invmaster where vehno=@vehno and invno=@billno and invdt=@invdt) and batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid" + "\tand mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid " + " and stktype = stype and taxmast.taxid = invtran.taxid";
                        }
                    }
                    else if (SaleTypeV == 2)
                    {
                        // SaleTypeV 2 with GlobalBOSlno not "Y" uses the same pair of texts as the
                        // branch above, so the merge and non-merge cases here select the same
                        // columns.
                        if (chkMergeInv.Checked == false)
                        {
                            // Selects one invoice by @sysno1, with lines matched through
                            // invtran.chladjsysid and the company address taken from @compaddr.
                            str = "select invmaster.invno, convert(varchar(10), invmaster.invdt, 103) as date, invform, invtype, cacr, challan, convert(nvarchar(10),chdt,103) as chdt,name,addr1,addr2, town, tin, licno, case when invamt is null then 0 else invamt end as invamt, rndof,nocase, crnote,cramt, drnote,dramt, orderno,convert(nvarchar(10),orderdt,103) as orderdt, freight, transamt, transadv,waybilno, tranname,lrno,convert(nvarchar(10),lrdt,103) as lrdt, taxhdr,taxrate, vehno, drvname,drvlicno,discper,site,document,pydis, prdname,prdpack,prdremark,mfgname,box as Box, srack, slno, invtran.batchno, invtran.expmnth,invtran.mrp, invtran.prate,invtran.retrate,invtran.unitid,dbo.q2l(qty,invtran.unitid,3) qty,free,saltax,taxsuf,othtax,rq,invtran.disper,disamnt,sqper,sqamt, spldisamt, amt, chlno, convert(nvarchar(10),chldt,103) as chldt, invtran.remarks, batchinfo.barcode,batchinfo.size, brack, stkgrpname,@company as company , @compaddr as compadd ,compadd1 ,compadd2 ,@comptown as comptown, comppin ,compstate ,compdist,compemail ,complicno,complicno1 ,complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds,comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax, stkrem,stype,ltincl,'' as srin, stockinfo.barcode as prdcode, unqbarcd, sys,invtran.stkrate,invtran.trnrate,invtran.rate1,invtran.rate2,invmaster.tendcash,invmaster.rem,invmaster.sysno as Id,invtran.rate3,stockinfo.SlRtOn,stockinfo.SlRt from invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup,mfgmast,company,stktype where invmaster.brnid in(" + BrnidG + ")  and invmaster.sysno=@sysno1 and invmaster.sysno=invtran.chladjsysid and batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid" + "\tand mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid and stktype = stype and taxmast.taxid = invtran.taxid";
                        }
                        else if (chkMergeInv.Checked == true)
                        {
                            // The same grid lookup as the SaleTypeV 2 branch above. The date
                            // conversion to year-month-day happens before binding, so @invdt
                            // reaches SQL Server as year-first text.
                            findBillno = ((DataGridView)DGV_Find).CurrentRow.Cells["billno"].Value.ToString();
                            findInvdt = GlobalClass.DMY_To_YMD(((DataGridView)DGV_Find).CurrentRow.Cells["invdate"].Value.ToString());
                            // Merge form for SaleTypeV 2. The vehicle, bill number and date
                            // subquery decides which master rows are included, and the branch
                            // filter on BrnidG still applies.
                            str = "select invmaster.invno, convert(varchar(10), invmaster.invdt, 103) as date, invform, invtype, cacr, challan, convert(nvarchar(10),chdt,103) as chdt,name,addr1,addr2, town, tin, licno, case when invamt is null then 0 else invamt end as invamt, rndof,nocase, crnote,cramt, drnote,dramt, orderno,convert(nvarchar(10),orderdt,103) as orderdt, freight, transamt, transadv,waybilno, tranname,lrno,convert(nvarchar(10), lrdt,103) as lrdt, taxhdr,taxrate, vehno, drvname,drvlicno,discper,site,document,pydis, prdname,prdpack,prdremark,mfgname,box as Box, srack, slno, invtran.batchno, invtran.expmnth,invtran.mrp, invtran.prate,invtran.retrate,invtran.unitid,dbo.q2l(qty,invtran.unitid,3) qty,free,saltax,taxsuf,othtax,rq,invtran.disper,disamnt,sqper,sqamt, spldisamt, amt, chlno, convert(nvarchar(10), chldt,103) as chldt, invtran.remarks, batchinfo.barcode,batchinfo.size, brack, stkgrpname,@company as company , @compaddr as compadd ,compadd1 ,compadd2 ,@comptown as comptown, comppin ,compstate ,compdist,compemail ,complicno,complicno1 ,complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds,comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax, stkrem,stype,ltincl,'' as srin, stockinfo.barcode as prdcode, unqbarcd, sys,invtran.stkrate,invtran.trnrate,invtran.rate1,invtran.rate2,invmaster.tendcash,invmaster.rem,invmaster.sysno as Id,invtran.rate3,stockinfo.SlRtOn,stockinfo.SlRt from invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup,mfgmast,company,stktype where invmaster.brnid in(" + BrnidG + ")  and invmaster.sysno in ( select sysno from invmaster where vehno=@vehno and invno=@billno and invdt=@invdt) and batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid and mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid and stktype = stype and taxmast.taxid = invtran.taxid";
                        }
                    }
                    else
                    {
                        // For any other sale type, lines are tied to the master row through
                        // invtran.sysno instead of chladjsysid.
                        if (GlobalClassQbills.GlobalBOSlno == "Y")
                        {
                            if (chkMergeInv.Checked == false)
                            {
                                // Non-merge form. It filters on @sysno1, so it depends on
                                // sysnoGlobal1 rather than sysnoGlobal, and it reads company
                                // details other than name, address and town from the company
                                // table.
                                str = "select invmaster.invno, convert(varchar(10), invmaster.invdt, 103)as date, invform, invtype, cacr, challan, convert(nvarchar(10),chdt,103) as chdt,name,addr1,addr2, town, tin, licno, case when invamt is null then 0 else invamt end as invamt, rndof,nocase, crnote,cramt, drnote,dramt, orderno,convert(nvarchar(10), orderdt,103) as orderdt, freight, transamt, transadv,waybilno, tranname,lrno,convert(nvarchar(10), lrdt,103) as lrdt, taxhdr,taxrate, vehno, drvname,drvlicno,discper,site,document,pydis, prdname,prdpack,prdremark,mfgname,box as Box, srack, slno, invtran.batchno, invtran.expmnth,invtran.mrp, invtran.prate,invtran.retrate,invtran.unitid,dbo.q2l(qty,invtran.unitid,3) qty,free,saltax,taxsuf,othtax,rq,invtran.disper,disamnt,sqper,sqamt, spldisamt, amt, chlno, convert(nvarchar(10), chldt,103) as chldt, invtran.remarks, batchinfo.barcode,batchinfo.size, brack, stkgrpname,@company as company , @compaddr as compadd ,compadd1 ,compadd2 , @comptown as comptown, comppin ,compstate ,compdist,compemail ,complicno,complicno1 ,complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds,comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax, stkrem,stype,ltincl,'' as srin, stockinfo.barcode as prdcode, unqbarcd, sys,invtran.stkrate,invtran.trnrate,invtran.rate1,invtran.rate2,invmaster.tendcash,invmaster.rem,invmaster.sysno as Id,invtran.rate3,stockinfo.SlRtOn,stockinfo.SlRt from invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup,mfgmast,company,stktype where invmaster.brnid in(" + BrnidG + ")  and invmaster.sysno=@sysno1 and invmaster.sysno=invtran.sysno and batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid" + " and mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid and stktype = stype and taxmast.taxid = invtran.taxid";
                            }
                            else if (chkMergeInv.Checked == true)
                            {
                                findBillno = ((DataGridView)DGV_Find).CurrentRow.Cells["billno"].Value.ToString();
                                findInvdt = GlobalClass.DMY_To_YMD(((DataGridView)DGV_Find).CurrentRow.Cells["invdate"].Value.ToString());
                                // This merge form leaves out the company table and the BrnidG
                                // filter. It returns single spaces for compadd1 and compadd2,
                                // drops the other company contact columns, and takes stkrem from a
                                // grouped stktype subquery named sktyp. On rows added to SaleBill,
                                // the columns this text does not return stay without values.
                                str = "select invmaster.invno,convert(varchar(10), invmaster.invdt, 103)as date, invform, invtype, cacr, challan, convert(nvarchar(10),chdt,103) as chdt,name,addr1,addr2, town, tin, licno, case when invamt is null then 0 else invamt end as invamt, rndof,nocase, crnote,cramt, drnote,dramt, orderno,convert(nvarchar(10), orderdt,103) as orderdt, freight, transamt, transadv,waybilno, tranname,lrno,convert(nvarchar(10), lrdt,103) as lrdt, taxhdr,taxrate, vehno, drvname,drvlicno,discper,site,document,pydis, prdname,prdpack,prdremark,mfgname,box as Box, srack, slno, invtran.batchno, invtran.expmnth,invtran.mrp, invtran.prate,invtran.retrate,invtran.unitid,dbo.q2l(qty,invtran.unitid,3) qty,free,saltax,taxsuf,othtax,rq,invtran.disper,disamnt,sqper,sqamt, spldisamt, amt, chlno, convert(nvarchar(10), chldt,103) as chldt, invtran.remarks, batchinfo.barcode,batchinfo.size, brack, stkgrpname,@company as company , @compaddr as compadd ,' ' as compadd1 ,' ' as compadd2 , @comptown as comptown, sktyp.stkrem,stype,ltincl,'' as srin, stockinfo.barcode as prdcode, unqbarcd, sys,invtran.stkrate,invtran.trnrate,invtran.rate1,invtran.rate2,invmaster.tendcash,invmaster.rem,invmaster.sysno as Id,invtran.rate3,stockinfo.SlRtOn,stockinfo.SlRt from invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup,mfgmast,(select * from stktype group by stktype) as sktyp where invmaster.sysno in ( select sysno from invmaster where vehno=@vehno and invno=@billno and invdt=@invdt)  and invtran.sysno = invmaster.sysno and batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid" + " and mfgmast.mfgid = stockinfo.mfgid and sktyp.stktype = stype and taxmast.taxid = invtran.taxid";
                            }
                        }
                        else
                        {
                            // This is the only pair of texts that replaces the stored crnote
                            // column with the @crnote parameter, so the printed credit-note field
                            // shows the prnCrnote argument.
                            if (chkMergeInv.Checked == false)
                            {
                                // Non-merge form. It filters on @sysno rather than @sysno1, ties
                                // lines through invtran.sysno, and reports crnote from @crnote.
                                str = "select invmaster.invno, convert(varchar(10), invmaster.invdt, 103) as date, invform, invtype, cacr, challan, convert(nvarchar(10),chdt,103) as chdt,name,addr1,addr2, town, tin, licno, case when invamt is null then 0 else invamt end as invamt, rndof,nocase,@crnote as crnote,cramt, drnote,dramt, orderno,convert(nvarchar(10), orderdt,103) as orderdt, freight, transamt, transadv,waybilno, tranname,lrno,convert(nvarchar(10), lrdt,103) as lrdt, taxhdr,taxrate, vehno, drvname,drvlicno,discper,site,document,pydis, prdname,prdpack,prdremark,mfgname,box as Box, srack, slno, invtran.batchno, invtran.expmnth,invtran.mrp, invtran.prate,invtran.retrate,invtran.unitid,dbo.q2l(qty,invtran.unitid,3) qty,free,saltax,taxsuf,othtax,rq,invtran.disper,disamnt,sqper,sqamt, spldisamt, amt, chlno, convert(nvarchar(10), chldt,103) as chldt, invtran.remarks, batchinfo.barcode,batchinfo.size, brack, stkgrpname, @company as company , @compaddr as compadd ,compadd1 ,compadd2 , @comptown as comptown, comppin ,compstate ,compdist,compemail ,complicno,complicno1 ,complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds,comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax, stkrem,stype,ltincl,'' as srin, stockinfo.barcode as prdcode, unqbarcd, sys,invtran.stkrate,invtran.trnrate,invtran.rate1,invtran.rate2,invmaster.tendcash,invmaster.rem,invmaster.sysno as Id,invtran.rate3,stockinfo.SlRtOn,stockinfo.SlRt from invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup,mfgmast,company,stktype where invmaster.brnid in(" + BrnidG + ")  and invmaster.sysno=@sysno and invmaster.sysno=invtran.sysno and batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid" + " and mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid and stktype = stype and taxmast.taxid = invtran.taxid";
                            }
                            else if (chkMergeInv.Checked == true)
                            {
                                findBillno = ((DataGridView)DGV_Find).CurrentRow.Cells["billno"].Value.ToString();
                                findInvdt = GlobalClass.DMY_To_YMD(((DataGridView)DGV_Find).CurrentRow.Cells["invdate"].Value.ToString());
                                // Merge form that also reports crnote from @crnote. Invoices are
                                // chosen through the same vehicle, bill number and date subquery
                                // on invmaster, bound from FindInvno, the grid's billno and the
                                // converted invdate.
                                str = "select invmaster.invno,convert(varchar(10), invmaster.invdt, 103) as date, invform, invtype, cacr, challan, convert(nvarchar(10),chdt,103) as chdt,name,addr1,addr2, town, tin, licno, case when invamt is null then 0 else invamt end as invamt, rndof,nocase,@crnote as crnote,cramt, drnote,dramt, orderno,convert(nvarchar(10), orderdt,103) as orderdt, freight, transamt, transadv,waybilno, tranname,lrno,convert(nvarchar(10), lrdt,103) as lrdt, taxhdr,taxrate, vehno, drvname,drvlicno,discper,site,document,pydis, prdname,prdpack,prdremark,mfgname,box as Box, srack, slno, invtran.batchno, invtran.expmnth,invtran.mrp, invtran.prate,invtran.retrate,invtran.unitid,dbo.q2l(qty,invtran.unitid,3) qty,free,saltax,taxsuf,othtax,rq,invtran.disper,disamnt,sqper,sqamt, spldisamt, amt, chlno, convert(nvarchar(10), chldt,103) as chldt, invtran.remarks, batchinfo.barcode,batchinfo.size, brack, stkgrpname, @company as company , @compaddr as compadd ,compadd1 ,compadd2 , @comptown as comptown, comppin ,compstate ,compdist,compemail ,complicno,complicno1 ,complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds,comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax, stkrem,stype,ltincl,'' as srin, stockinfo.barcode as prdcode, unqbarcd, sys,invtran.stkrate,invtran.trnrate,invtran.rate1,invtran.rate2,invmaster.tendcash,invmaster.rem,invmaster.sysno as Id,invtran.rate3,stockinfo.SlRtOn,stockinfo.SlRt from invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup,mfgmast,(select * from stktype group by stktype) as sktyp where  invmaster.sysno in ( select sysno from invmaster where invtran.sysno=invmaster.sysno and  batchinfo.batchid=invtran.batchid and stockinfo.sysprd=batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid and  invtran.taxid= stkgroup.staxid and invtran.sysno in (select sysno from invmaster where vehno=@vehno and invno=@billno and invdt=@invdt)  order by invtran.slno";
                            }
                        }
                    }
                    // Same construction as in the single-invoice path. A fresh adapter is created
                    // on GlobalClassSqlSev.Sqlcon for the chosen text.
                    da = new SqlDataAdapter(str, GlobalClassSqlSev.Sqlcon);
                    // The parameters are bound before Fill. In merge mode, findBillno and
                    // findInvdt now hold the grid values, so @billno and @invdt carry real values
                    // here.
                    AddSaleBillParameters(da, prnCrnote, findBillno, findInvdt);
                    // Only the merge path clears the table before filling. Without the merge
                    // check, new rows are added to whatever SaleBill already holds.
                    if (chkMergeInv.Checked == false)
                    {
                        da.Fill(QblDs.Tables["SaleBill"]);
                    }
                    else if (chkMergeInv.Checked == true)
                    {
                        // Clearing first keeps lines from a previous bill out of the merged print.
                        // Only rows are removed, and the table's columns stay in place for Fill to
                        // use.
                        QblDs.Tables["SaleBill"].Rows.Clear();
                        da.Fill(QblDs.Tables["SaleBill"]);
                        DvPrint = new System.Data.DataView(QblDs.Tables["SaleBill"]);
                    }
                    // This view is assigned whatever the merge state, so DvPrint always points at
                    // the freshly filled SaleBill table when the try block completes.
                    DvPrint = new System.Data.DataView(QblDs.Tables["SaleBill"]);
                }
            }
            catch { }
        }

        /// <summary>
        /// Binds the values the SQL texts in SbillPrint refer to by name onto the adapter's select
        /// command. It must run after the adapter is constructed and before Fill.
        /// </summary>
        void AddSaleBillParameters(SqlDataAdapter da, string prnCrnote, string findBillno, string findInvdt)
        {
            // prm is the live parameter collection of the select command, so each AddWithValue
            // below changes the command directly.
            SqlParameterCollection prm = da.SelectCommand.Parameters;
            // Prefixing with "" turns a null into an empty string and sends every value as a
            // string. A null passed straight to AddWithValue would leave the parameter unsent, and
            // the query would fail.
            prm.AddWithValue("@company", "" + GlobalClass.CompanyName);
            prm.AddWithValue("@compaddr", "" + GlobalClass.CompPrintAddr);
            prm.AddWithValue("@comptown", "" + GlobalClass.CompanyTown);
            // sysnoGlobal and sysnoGlobal1 are bound as text, and SQL Server converts them when it
            // compares them with invmaster.sysno.
            prm.AddWithValue("@sysno", "" + sysnoGlobal);
            prm.AddWithValue("@sysno1", "" + sysnoGlobal1);
            // @vehno takes the value of FindInvno, and the merge queries compare it with the
            // invmaster.vehno column.
            prm.AddWithValue("@vehno", "" + FindInvno);
            prm.AddWithValue("@billno", "" + findBillno);
            prm.AddWithValue("@invdt", "" + findInvdt);
            // @crnote carries the prnCrnote argument, and only the two texts that alias it as
            // crnote use it.
            prm.AddWithValue("@crnote", "" + prnCrnote);
        }
    }
}
