/*
 * Loads the line rows for a sale bill printout into the SaleBill table of QblDs and wraps that
 * table in the DataView DvPrint. SbillPrint picks one fixed SQL SELECT text by testing
 * sysnoGlobal, SaleTypeV, GlobalClassQbills.GlobalBOSlno, chkMergeInv and
 * GlobalClass.PosQntyDecial, in that order of precedence. It then passes the text to
 * AddPrintParameters, which binds company, invoice-key, year and find values, each through
 * PrintParamValue. Each query returns one row per invoice line, with the invoice header and
 * company fields repeated on every row. Before a merged query on the sysnoGlobal "0" path runs,
 * the find grid must have a current row, because AddPrintParameters reads the bill number and date
 * from it.
 */
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevComponents.DotNetBar;
namespace Fenlevio.Entry
{
    public partial class PhPos : Form
    {
        private void SbillPrint(string prnCrnote)
        {
            // Starts empty, but every branch below assigns it. The if and else-if chains on
            // chkMergeInv.Checked cover both true and false, so SqlDataAdapter always receives one
            // of the query texts and never this empty start value.
            string qry = "";

            // This is a string comparison, so only the exact text "0" selects the second path. A
            // null sysnoGlobal, an empty string or "00" all take this first path, whose queries
            // filter invmaster.sysno against @Sysno, which is bound from sysnoGlobal.
            if (sysnoGlobal != "0")
            {
                // Both queries in this branch add invmaster.vctype = 2 to the sysno match and join
                // lines through invtran.sysno. They take compadd from the company table rather
                // than @CompPrintAddr, leave out batchinfo.prdbarcd and edcess, and have no ORDER
                // BY, so line order is whatever SQL Server returns. This combined test has to come
                // before the plain SaleTypeV == 2 test, because that branch would otherwise take
                // these cases.
                if (GlobalClassQbills.GlobalBOSlno == "Y" && SaleTypeV == 2)
                {
                    // PosQntyDecial false returns dbo.q2l(qty, invtran.unitid, 3) under the column
                    // name qty, while true returns the stored qty. Both keep the same column name,
                    // so SaleBill holds one qty column either way. free is returned as stored in
                    // both variants.
                    if (GlobalClass.PosQntyDecial == false)
                    {
                        // BrnidG is spliced into the text inside in( ), so it must already be a
                        // list SQL Server accepts, such as 1,2. An empty BrnidG leaves in() and
                        // the command fails when Fill runs. CONVERT style 103 gives dd/mm/yyyy for
                        // invdt, orderdt and lrdt, but chdt and chldt use style 101, mm/dd/yyyy,
                        // so those two columns print month first.
                        qry = "select company.brnid,invmaster.invno, convert(varchar(10), invmaster.invdt, 103) as date, "
                        + "invform, invtype, cacr, challan, convert(varchar(10), chdt, 101) as chdt,name,"
                        + "addr1,addr2, town, tin, licno, case when invamt is null then 0 else invamt end "
                        + "as invamt, rndof,nocase, crnote,cramt, drnote,dramt, orderno,convert(varchar(10), orderdt, 103) as orderdt, freight, transamt, transadv,"
                        + "waybilno, tranname,lrno, convert(varchar(10), lrdt, 103) as lrdt, taxhdr,taxrate, vehno, "
                        + "drvname,drvlicno,discper,site,document,pydis, prdname,prdpack,prdremark,mfgname,box as Box, "
                        + "srack, slno,invtran.hsncode, invtran.batchno, invtran.expmnth,invtran.mrp, batchinfo.prate,invtran.retrate,"
                        + "invtran.unitid,dbo.q2l(qty,invtran.unitid,3) qty,free,saltax,taxsuf,othtax,"
                        + "rq,invtran.disper,disamnt,sqper,sqamt, spldisamt, amt, chlno, "
                        + "convert(varchar(10), chldt, 101) as chldt, batchinfo.remarks, batchinfo.barcode,"
                        + "batchinfo.size, Brack, StkGrpName,@CompanyName as  company "
                        + ",compadd ,compadd1 ,compadd2 ,@CompanyTown as comptown, comppin "
                        + ",compstate ,compdist,compemail ,complicno,complicno1 "
                        + ",complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds"
                        + ",comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax,stkrem, "
                        + "stype,ltincl,'' as srin, stockinfo.barcode as prdcode, unqbarcd, sys,invtran.stkrate,invtran.trnrate, invtran.rate1,invtran.rate2,"
                        + "invmaster.tendcash,invmaster.rem,invmaster.sysno as Id,invtran.rate3,stockinfo.SlRtOn,stockinfo.SlRt,invmaster.mobile from "
                        + "invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup,mfgmast,company, "
                        + "stktype where invmaster.brnid in(" + BrnidG + ") and invmaster.sysno = @Sysno"
                        + " and invmaster.vctype=2 and batchinfo.batchid = invtran.batchid and "
                        + "stockinfo.sysprd = batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid and "
                        + "mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid and "
                        + "stktype = stype and taxmast.taxid = invtran.taxid and invmaster.sysno = invtran.sysno";
                    }
                    else
                    {
                        // Same text as the converted-quantity query above, except that qty is
                        // selected as stored. When adding or renaming a column, change both texts,
                        // because both fill the same SaleBill table and the later code does not
                        // care which branch ran.
                        qry = "select company.brnid,invmaster.invno, convert(varchar(10), invmaster.invdt, 103) as date, "
                        + "invform, invtype, cacr, challan, convert(varchar(10), chdt, 101) as chdt,name,"
                        + "addr1,addr2, town, tin, licno, case when invamt is null then 0 else invamt end "
                        + "as invamt, rndof,nocase, crnote,cramt, drnote,dramt, orderno,convert(varchar(10), orderdt, 103) as orderdt, freight, transamt, transadv,"
                        + "waybilno, tranname,lrno, convert(varchar(10), lrdt, 103) as lrdt, taxhdr,taxrate, vehno, "
                        + "drvname,drvlicno,discper,site,document,pydis, prdname,prdpack,prdremark,mfgname,box as Box, "
                        + "srack, slno,invtran.hsncode, invtran.batchno, invtran.expmnth,invtran.mrp, batchinfo.prate,invtran.retrate,"
                        + "invtran.unitid,qty,free,saltax,taxsuf,othtax,"
                        + "rq,invtran.disper,disamnt,sqper,sqamt, spldisamt, amt, chlno, "
                        + "convert(varchar(10), chldt, 101) as chldt, batchinfo.remarks, batchinfo.barcode,"
                        + "batchinfo.size, Brack, StkGrpName,@CompanyName as  company "
                        + ",compadd ,compadd1 ,compadd2 ,@CompanyTown as comptown, comppin "
                        + ",compstate ,compdist,compemail ,complicno,complicno1 "
                        + ",complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds"
                        + ",comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax,stkrem, "
                        + "stype,ltincl,'' as srin, stockinfo.barcode as prdcode, unqbarcd, sys, invtran.stkrate,invtran.trnrate, invtran.rate1,invtran.rate2,"
                        + "invmaster.tendcash,invmaster.rem,invmaster.sysno as Id,invtran.rate3,stockinfo.SlRtOn,stockinfo.SlRt,invmaster.mobile from "
                        + "invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup,mfgmast,company, "
                        + "stktype where invmaster.brnid in(" + BrnidG + ") and invmaster.sysno = @Sysno"
                        + " and invmaster.vctype=2 and batchinfo.batchid = invtran.batchid and "
                        + "stockinfo.sysprd = batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid and "
                        + "mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid and "
                        + "stktype = stype and taxmast.taxid = invtran.taxid and invmaster.sysno = invtran.sysno";
                    }
                }
                else if (SaleTypeV == 2)
                {
                    // Sale type 2 without the BOSlno setting. These queries add
                    // batchinfo.prdbarcd, take compadd from @CompPrintAddr and have no vctype
                    // filter. The two variants differ in more than the quantity format. With
                    // PosQntyDecial false, lines join on invtran.sysno; with true, they join on
                    // invtran.chladjsysid. So the set of printed lines can change with that
                    // setting, not only how qty looks.
                    if (GlobalClass.PosQntyDecial == false)
                    {
                        // company, compadd and comptown come from parameters rather than company
                        // columns, so the printed header follows GlobalClass values even where the
                        // company row holds different text. invamt is wrapped in a CASE, so an
                        // invoice with a null amount prints 0 instead of an empty field.
                        qry = "select company.brnid,batchinfo.prdbarcd,invmaster.invno, convert(varchar(10), invmaster.invdt, 103) as date, "
                   + "invform, invtype, cacr, challan, convert(varchar(10), chdt, 101) as chdt,name,"
                   + "addr1,addr2, town, tin, licno, case when invamt is null then 0 else invamt end "
                   + "as invamt, rndof,nocase, crnote,cramt, drnote,dramt, orderno,convert(varchar(10), orderdt, 103) as orderdt, freight, transamt, transadv,"
                   + "waybilno, tranname,lrno, convert(varchar(10), lrdt, 103) as lrdt, taxhdr,taxrate, vehno, "
                   + "drvname,drvlicno,discper,site,document,pydis, prdname,prdpack,prdremark,mfgname,box as Box, "
                   + "srack, slno,invtran.hsncode, invtran.batchno, invtran.expmnth,invtran.mrp, batchinfo.prate,invtran.retrate,"
                   + "invtran.unitid,dbo.q2l(qty,invtran.unitid,3) qty,free,saltax,taxsuf,othtax,"
                   + "rq,invtran.disper,disamnt,sqper,sqamt, spldisamt, amt, chlno, "
                   + "convert(varchar(10), chldt, 101) as chldt, batchinfo.remarks, batchinfo.barcode,"
                   + "batchinfo.size, Brack, StkGrpName,@CompanyName as company "
                   + ",@CompPrintAddr as compadd ,compadd1 ,compadd2 ,@CompanyTown as comptown, comppin "
                   + ",compstate ,compdist,compemail ,complicno,complicno1 "
                   + ",complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds"
                   + ",comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax,stkrem, "
                   + "stype,ltincl,'' as srin, stockinfo.barcode as prdcode, unqbarcd, sys,invtran.stkrate,invtran.trnrate, invtran.rate1,invtran.rate2,"
                   + "invmaster.tendcash,invmaster.rem,invmaster.sysno as Id,invtran.rate3,stockinfo.SlRtOn,stockinfo.SlRt,invmaster.mobile from "
                   + "invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup,mfgmast,company, "
                   + "stktype where invmaster.brnid in(" + BrnidG + ") and invmaster.sysno = @Sysno"
                   + " and invtran.sysno = invmaster.sysno and batchinfo.batchid = invtran.batchid and "
                   + "stockinfo.sysprd = batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid and "
                   + "mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid and "
                   + "stktype = stype and taxmast.taxid = invtran.taxid";
                    }
                    else
                    {
                        // Joins on invtran.chladjsysid = invmaster.sysno, so the lines printed are
                        // those whose chladjsysid equals the selected invoice's sysno. Their own
                        // invtran.sysno need not equal it. There is no ORDER BY here either, so
                        // serial order is not guaranteed.
                        qry = "select  company.brnid,batchinfo.prdbarcd,invmaster.invno, convert(varchar(10), invmaster.invdt, 103) "
                   + "as date,"
                   + "invform, invtype, cacr, challan, convert(varchar(10), chdt, 101) as chdt,name,"
                   + "addr1,addr2, town, tin, licno, case when invamt is null then 0 else invamt end "
                   + "as invamt, rndof,nocase, crnote,cramt, drnote,dramt, orderno,convert(varchar(10), orderdt, "
                   + "103) as orderdt, freight, transamt, transadv,"
                   + "waybilno, tranname,lrno, convert(varchar(10), lrdt, 103) as lrdt, taxhdr,taxrate, vehno, "
                   + "drvname,drvlicno,discper,site,document,pydis, prdname,prdpack,prdremark,mfgname,box as Box, "
                   + "srack, slno,invtran.hsncode, invtran.batchno, invtran.expmnth,invtran.mrp, batchinfo.prate,invtran.retrate,"
                   + "invtran.unitid,qty,free,saltax,taxsuf,othtax,"
                   + "rq,invtran.disper,disamnt,sqper,sqamt, spldisamt, amt, chlno, "
                   + "convert(varchar(10), chldt, 101) as chldt, batchinfo.remarks, batchinfo.barcode,"
                   + "batchinfo.size, Brack, StkGrpName,@CompanyName as company ,@CompPrintAddr as compadd "
                   + ",compadd1 ,compadd2 ,@CompanyTown as comptown, comppin "
                   + ",compstate ,compdist,compemail ,complicno,complicno1 "
                   + ",complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds"
                   + ",comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax,stkrem, "
                   + "stype,ltincl,'' as srin, stockinfo.barcode as prdcode, unqbarcd, sys,invtran.stkrate,invtran.trnrate, invtran.rate1,invtran.rate2,"
                   + "invmaster.tendcash,invmaster.rem,invmaster.sysno as Id,invtran.rate3,stockinfo.SlRtOn,stockinfo.SlRt,invmaster.mobile from "
                   + "invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup,mfgmast,company, "
                   + "stktype where invmaster.brnid in(" + BrnidG + ") and invmaster.sysno = @Sysno"
                   + " and invtran.chladjsysid = invmaster.sysno and batchinfo.batchid = invtran.batchid and "
                   + "stockinfo.sysprd = batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid and "
                   + "mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid and "
                   + "stktype = stype and taxmast.taxid = invtran.taxid ";
                    }
                }
                else if (GlobalClassQbills.GlobalBOSlno == "Y")
                {
                    // BOSlno "Y" without sale type 2. On this path chkMergeInv already matters.
                    // Unchecked prints the single invoice @Sysno. Checked prints the lines of
                    // every invoice that shares its vehno within year @AcYear. All three queries
                    // here end with ORDER BY invtran.slno, so lines come out in serial-number
                    // order.
                    if (chkMergeInv.Checked == false)
                    {
                        // This is the only branch where dbo.q2l also wraps free, using the same
                        // unit id and 3. With PosQntyDecial false, qty and free are therefore
                        // converted together and keep their column names.
                        if (GlobalClass.PosQntyDecial == false)
                        {
                            // Adds edcess to the line columns, which the vctype-filtered branch
                            // does not select. If SaleBill lacks that column, Fill adds it,
                            // because a DataAdapter's default MissingSchemaAction is Add. Rows
                            // filled earlier without it hold null there.
                            qry = "select company.brnid,batchinfo.prdbarcd,invmaster.invno, convert(varchar(10), invmaster.invdt, 103) as date, "
                    + "invform, invtype, cacr, challan, convert(varchar(10), chdt, 101) as chdt,name,"
                    + "addr1,addr2, town, tin, licno, case when invamt is null then 0 else invamt end "
                    + "as invamt, rndof,nocase, crnote,cramt, drnote,dramt, orderno,convert(varchar(10), orderdt, 103) as orderdt, freight, transamt, transadv,"
                    + "waybilno, tranname,lrno, convert(varchar(10), lrdt, 103) as lrdt, taxhdr,taxrate, vehno, "
                    + "drvname,drvlicno,discper,site,document,pydis, prdname,prdpack,prdremark,mfgname,box as Box, "
                    + "srack, slno,invtran.hsncode, invtran.batchno, invtran.expmnth,invtran.mrp, batchinfo.prate,invtran.retrate,"
                    + "invtran.unitid,dbo.q2l(qty,invtran.unitid,3) qty,dbo.q2l(free,invtran.unitid,3) free,saltax,taxsuf,othtax,edcess,"
                    + "rq,invtran.disper,disamnt,sqper,sqamt, spldisamt, amt, chlno, "
                    + "convert(varchar(10), chldt, 101) as chldt, batchinfo.remarks, batchinfo.barcode,"
                    + "batchinfo.size, Brack, StkGrpName, @CompanyName as company ,@CompPrintAddr as compadd "
                    + ",compadd1 ,compadd2 , @CompanyTown as comptown, comppin "
                    + ",compstate ,compdist,compemail ,complicno,complicno1 "
                    + ",complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds"
                    + ",comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax,stkrem, "
                    + "stype,ltincl,'' as srin, stockinfo.barcode as prdcode, unqbarcd, sys, invtran.stkrate,invtran.trnrate, invtran.rate1,invtran.rate2,"
                    + "invmaster.tendcash,invmaster.rem,invmaster.sysno as Id,invtran.rate3,stockinfo.SlRtOn,stockinfo.SlRt,invmaster.mobile from "
                    + "invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup,mfgmast,company, "
                    + "stktype where invmaster.brnid in(" + BrnidG + ") and invmaster.sysno = @Sysno"
                    + " and invtran.sysno = invmaster.sysno and batchinfo.batchid = invtran.batchid and "
                    + "stockinfo.sysprd = batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid and "
                    + "mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid and "
                    + "stktype = stype and taxmast.taxid = invtran.taxid order by invtran.slno";
                        }
                        else
                        {
                            // Stored qty and free with no conversion. Apart from that it matches
                            // the converted query above, including edcess and the slno ordering.
                            qry = "select company.brnid,batchinfo.prdbarcd,invmaster.invno, convert(varchar(10), invmaster.invdt, 103) as date, "
                    + "invform, invtype, cacr, challan, convert(varchar(10), chdt, 101) as chdt,name,"
                    + "addr1,addr2, town, tin, licno, case when invamt is null then 0 else invamt end "
                    + "as invamt, rndof,nocase, crnote,cramt, drnote,dramt, orderno,convert(varchar(10), orderdt, 103) as orderdt, freight, transamt, transadv,"
                    + "waybilno, tranname,lrno, convert(varchar(10), lrdt, 103) as lrdt, taxhdr,taxrate, vehno, "
                    + "drvname,drvlicno,discper,site,document,pydis, prdname,prdpack,prdremark,mfgname,box as Box, "
                    + "srack, slno,invtran.hsncode, invtran.batchno, invtran.expmnth,invtran.mrp, batchinfo.prate,invtran.retrate,"
                    + "invtran.unitid,qty,free,saltax,taxsuf,othtax,edcess,"
                    + "rq,invtran.disper,disamnt,sqper,sqamt, spldisamt, amt, chlno, "
                    + "convert(varchar(10), chldt, 101) as chldt, batchinfo.remarks, batchinfo.barcode,"
                    + "batchinfo.size, Brack, StkGrpName, @CompanyName as company ,@CompPrintAddr as compadd "
                    + ",compadd1 ,compadd2 , @CompanyTown as comptown, comppin "
                    + ",compstate ,compdist,compemail ,complicno,complicno1 "
                    + ",complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds"
                    + ",comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax,stkrem, "
                    + "stype,ltincl,'' as srin, stockinfo.barcode as prdcode, unqbarcd, sys,invtran.stkrate,invtran.trnrate, invtran.rate1,invtran.rate2,"
                    + "invmaster.tendcash,invmaster.rem,invmaster.sysno as Id,invtran.rate3,stockinfo.SlRtOn,stockinfo.SlRt,invmaster.mobile from "
                    + "invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup,mfgmast,company, "
                    + "stktype where invmaster.brnid in(" + BrnidG + ") and invmaster.sysno = @Sysno"
                    + " and invtran.sysno = invmaster.sysno and batchinfo.batchid = invtran.batchid and "
                    + "stockinfo.sysprd = batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid and "
                    + "mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid and "
                    + "stktype = stype and taxmast.taxid = invtran.taxid order by invtran.slno";
                        }
                    }
                    else
                    {
                        // BrnidG is not used here: brnid only has to appear in company. An inner
                        // lookup takes the vehno of invoice @Sysno and selects every invoice with
                        // that vehno and acyear = @AcYear. That lookup is compared with =, so it
                        // must return at most one row, or SQL Server raises an error. Example: if
                        // invoice @Sysno has vehno V and three invoices that year carry V, lines
                        // of all three print, sorted by slno. qty goes through dbo.q2l whatever
                        // PosQntyDecial holds.
                        qry = "select company.brnid,batchinfo.prdbarcd,invmaster.invno, convert(varchar(10), invmaster.invdt, 103) as date, "
                   + "invform, invtype, cacr, challan, convert(varchar(10), chdt, 101) as chdt,name,"
                   + "addr1,addr2, town, tin, licno, case when invamt is null then 0 else invamt end "
                   + "as invamt, rndof,nocase, crnote,cramt, drnote,dramt, orderno,convert(varchar(10), orderdt, 103) as orderdt, freight, transamt, transadv,"
                   + "waybilno, tranname,lrno, convert(varchar(10), lrdt, 103) as lrdt, taxhdr,taxrate, vehno, "
                   + "drvname,drvlicno,discper,site,document,pydis, prdname,prdpack,prdremark,mfgname,box as Box, "
                   + "srack, slno,invtran.hsncode, invtran.batchno, invtran.expmnth,invtran.mrp, batchinfo.prate,invtran.retrate,"
                   + "invtran.unitid,dbo.q2l(qty,invtran.unitid,3) qty,free,saltax,taxsuf,othtax,edcess,"
                   + "rq,invtran.disper,disamnt,sqper,sqamt, spldisamt, amt, chlno, "
                   + "convert(varchar(10), chldt, 101) as chldt, batchinfo.remarks, batchinfo.barcode,"
                   + "batchinfo.size, Brack, StkGrpName, @CompanyName as company ,@CompPrintAddr as compadd "
                   + ",compadd1 ,compadd2 , @CompanyTown as comptown, comppin "
                   + ",compstate ,compdist,compemail ,complicno,complicno1 "
                   + ",complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds"
                   + ",comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax,stkrem, "
                   + "stype,ltincl,'' as srin, stockinfo.barcode as prdcode, unqbarcd, sys, invtran.stkrate,invtran.trnrate, invtran.rate1,invtran.rate2,"
                   + "invmaster.tendcash,invmaster.rem,invmaster.sysno as Id,invtran.rate3,stockinfo.SlRtOn,stockinfo.SlRt,invmaster.mobile from "
                   + "invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup,mfgmast,company, "
                   + "stktype where invmaster.brnid in(select brnid from company) and invtran.sysno in(select sysno from Invmaster where vehno=(select vehno from Invmaster where sysno=@Sysno) and acyear=@AcYear) and "
                   + "invtran.sysno = invmaster.sysno and batchinfo.batchid = invtran.batchid and "
                   + "stockinfo.sysprd = batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid and "
                   + "mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid and "
                   + "stktype = stype and taxmast.taxid = invtran.taxid order by invtran.slno";
                    }
                }
                else
                {
                    // Default first-path case: neither sale type 2 nor BOSlno "Y". The two
                    // variants differ in qty handling and also in the chdt format. It is style 101
                    // in the converted variant and style 103 in the stored-qty variant, so the
                    // same challan date prints month first or day first depending on
                    // PosQntyDecial.
                    if (GlobalClass.PosQntyDecial == false)
                    {
                        // Same column set as the unmerged BOSlno query, with prdbarcd and edcess
                        // and lines sorted by slno. free is returned as stored, so here only qty
                        // is converted.
                        qry = "select company.brnid,batchinfo.prdbarcd,invmaster.invno, convert(varchar(10), invmaster.invdt, 103) as date, "
                   + "invform, invtype, cacr, challan, convert(varchar(10), chdt, 101) as chdt,name,"
                   + "addr1,addr2, town, tin, licno, case when invamt is null then 0 else invamt end "
                   + "as invamt, rndof,nocase, crnote,cramt, drnote,dramt, orderno,convert(varchar(10), orderdt, 103) as orderdt, freight, transamt, transadv,"
                   + "waybilno, tranname,lrno, convert(varchar(10), lrdt, 103) as lrdt, taxhdr,taxrate, vehno, "
                   + "drvname,drvlicno,discper,site,document,pydis, prdname,prdpack,prdremark,mfgname,box as Box, "
                   + "srack, slno,invtran.hsncode, invtran.batchno, invtran.expmnth,invtran.mrp, batchinfo.prate,invtran.retrate,"
                   + "invtran.unitid,dbo.q2l(qty,invtran.unitid,3) qty,free,saltax,taxsuf,othtax,edcess,"
                   + "rq,invtran.disper,disamnt,sqper,sqamt, spldisamt, amt, chlno, "
                   + "convert(varchar(10), chldt, 101) as chldt, batchinfo.remarks, batchinfo.barcode,"
                   + "batchinfo.size, Brack, StkGrpName,@CompanyName as company ,@CompPrintAddr as compadd "
                   + ",compadd1 ,compadd2 ,@CompanyTown as comptown, comppin "
                   + ",compstate ,compdist,compemail ,complicno,complicno1 "
                   + ",complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds"
                   + ",comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax,stkrem, "
                   + "stype,ltincl,'' as srin, stockinfo.barcode as prdcode, unqbarcd, sys, invtran.stkrate,invtran.trnrate, invtran.rate1,invtran.rate2,"
                   + "invmaster.tendcash,invmaster.rem,invmaster.sysno as Id,invtran.rate3,stockinfo.SlRtOn,stockinfo.SlRt,invmaster.mobile from "
                   + "invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup,mfgmast,company, "
                   + "stktype where invmaster.brnid in(" + BrnidG + ") and invmaster.sysno = @Sysno"
                   + " and invtran.sysno = invmaster.sysno and batchinfo.batchid = invtran.batchid and "
                   + "stockinfo.sysprd = batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid and "
                   + "mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid and "
                   + "stktype = stype and taxmast.taxid = invtran.taxid order by invtran.slno";
                    }
                    else
                    {
                        // '' as srin gives every row an always-empty srin column. Every query in
                        // this method selects it, so SaleBill has that column whichever branch
                        // runs.
                        qry = "select company.brnid,batchinfo.prdbarcd,invmaster.invno, convert(varchar(10), invmaster.invdt, 103) as date, "
                   + "invform, invtype, cacr, challan, convert(varchar(10), chdt, 103) as chdt,name,"
                   + "addr1,addr2, town, tin, licno, case when invamt is null then 0 else invamt end "
                   + "as invamt, rndof,nocase, crnote,cramt, drnote,dramt, orderno,convert(varchar(10), orderdt, 103) as orderdt, freight, transamt, transadv,"
                   + "waybilno, tranname,lrno, convert(varchar(10), lrdt, 103) as lrdt, taxhdr,taxrate, vehno, "
                   + "drvname,drvlicno,discper,site,document,pydis, prdname,prdpack,prdremark,mfgname,box as Box, "
                   + "srack, slno,invtran.hsncode, invtran.batchno, invtran.expmnth,invtran.mrp, batchinfo.prate,invtran.retrate,"
                   + "invtran.unitid,qty,free,saltax,taxsuf,othtax,edcess,"
                   + "rq,invtran.disper,disamnt,sqper,sqamt, spldisamt, amt, chlno, "
                   + "convert(varchar(10), chldt, 101) as chldt, batchinfo.remarks, batchinfo.barcode,"
                   + "batchinfo.size, Brack, StkGrpName,@CompanyName as company ,@CompPrintAddr as compadd "
                   + ",compadd1 ,compadd2 ,@CompanyTown as comptown, comppin "
                   + ",compstate ,compdist,compemail ,complicno,complicno1 "
                   + ",complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds"
                   + ",comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax,stkrem, "
                   + "stype,ltincl,'' as srin, stockinfo.barcode as prdcode, unqbarcd, sys, invtran.stkrate,invtran.trnrate, invtran.rate1,invtran.rate2,"
                   + "invmaster.tendcash,invmaster.rem,invmaster.sysno as Id,invtran.rate3,stockinfo.SlRtOn,stockinfo.SlRt,invmaster.mobile from "
                   + "invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup,mfgmast,company, "
                   + "stktype where invmaster.brnid in(" + BrnidG + ") and invmaster.sysno = @Sysno"
                   + " and invtran.sysno = invmaster.sysno and batchinfo.batchid = invtran.batchid and "
                   + "stockinfo.sysprd = batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid and "
                   + "mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid and "
                   + "stktype = stype and taxmast.taxid = invtran.taxid order by invtran.slno";
                    }
                }
                // The adapter is created only after qry is final, using the shared connection
                // GlobalClassSqlSev.Sqlcon. Fill opens that connection itself if it is closed and
                // closes it again afterwards; if it is already open, Fill leaves it open.
                SqlDataAdapter da1 = new SqlDataAdapter(qry, GlobalClassSqlSev.Sqlcon);
                // withFindRow is false, so @BillNo and @InvDate are not bound. None of the
                // first-path texts name them, while @Sysno, @AcYear and the company parameters
                // they do name are all bound.
                AddPrintParameters(da1, false);
                // SaleBill is not cleared before this Fill. Fill adds the new rows to those
                // already present, or updates rows with matching keys if the table has a primary
                // key. On the other path, only the merged case clears rows before filling.
                da1.Fill(QblDs.Tables["SaleBill"]);
                // A new DataView over the filled table replaces DvPrint, so any RowFilter or Sort
                // set on the previous view is not carried over.
                DvPrint = new DataView(QblDs.Tables["SaleBill"]);
            }
            else
            {
                // Created without a command, so its SelectCommand is null and AddPrintParameters
                // could not use it. It is replaced at the end of this path by an adapter built on
                // the final qry, and only that one is bound and filled.
                SqlDataAdapter da1 = new SqlDataAdapter();
                // Second path, taken only when sysnoGlobal is exactly "0". Unmerged queries filter
                // on @Sysno1. Merged queries instead select invoices whose vehno equals
                // @FindInvno, invno equals @BillNo and invdt equals @InvDate. Every query on this
                // path returns invmaster.gstchkd where the first path returns company.brnid, and
                // formats chdt with style 103.
                if (GlobalClassQbills.GlobalBOSlno == "Y" && SaleTypeV == 2)
                {
                    // BOSlno "Y" with sale type 2. Both the single and merged forms join lines on
                    // invtran.chladjsysid = invmaster.sysno and take remarks from batchinfo. The
                    // plain sale-type-2 branch below uses the same join but takes remarks from
                    // invtran.
                    if (chkMergeInv.Checked == false)
                    {
                        // Single invoice @Sysno1. qty goes through dbo.q2l when PosQntyDecial is
                        // false. There is no ORDER BY, so the order of lines follows SQL Server's
                        // plan.
                        if (GlobalClass.PosQntyDecial == false)
                        {
                            // The tab characters that open the last two fragments are whitespace
                            // to SQL Server. They only separate the conditions and do not change
                            // the query.
                            qry = "select invmaster.gstchkd,invmaster.invno, convert(varchar(10), invmaster.invdt, 103) as date, "
                            + "invform, invtype, cacr, challan, convert(nvarchar(10),chdt,103) as chdt,name,"
                             + "addr1,addr2, town, tin, licno, case when invamt is null then 0 else invamt end "
                                + "as invamt, rndof,nocase, crnote,cramt, drnote,dramt, orderno,convert(nvarchar(10), orderdt,103) as orderdt, freight, transamt, transadv,"
                             + "waybilno, tranname,lrno,convert(nvarchar(10),lrdt,103) as lrdt, taxhdr,taxrate, vehno, "
                             + "drvname,drvlicno,discper,site,document,pydis, prdname,prdpack,prdremark,mfgname,box as Box, "
                             + "srack, slno,invtran.hsncode, invtran.batchno, invtran.expmnth,invtran.mrp, batchinfo.prate,invtran.retrate,"
                             + "invtran.unitid,dbo.q2l(qty,invtran.unitid,3) qty,free,saltax,taxsuf,othtax,edcess,rq,"
                             + "invtran.disper,disamnt,sqper,sqamt, spldisamt, amt, chlno, "
                             + "convert(nvarchar(10), chldt,101) as chldt, batchinfo.remarks, batchinfo.barcode,"
                             + "batchinfo.size, Brack, StkGrpName,@CompanyName as company ,@CompPrintAddr "
                             + "as  compadd ,compadd1 ,compadd2 , @CompanyTown as comptown, comppin  "
                             + ",compstate ,compdist,compemail ,complicno,complicno1 "
                             + ",complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds"
                             + ",comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax,"
                             + "stkrem,stype,ltincl,'' as srin, stockinfo.barcode as prdcode, unqbarcd, sys, invtran.stkrate,invtran.trnrate, invtran.rate1,invtran.rate2,"
                             + "invmaster.tendcash,invmaster.rem,invmaster.sysno as Id,invtran.rate3,stockinfo.SlRtOn,stockinfo.SlRt,invmaster.mobile from "
                            + "invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup,mfgmast,company,stktype where "
                            + "invmaster.brnid in(" + BrnidG + ")  and invmaster.sysno=@Sysno1 and invmaster.sysno=invtran.chladjsysid and batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd and "
                                + "stkgroup.stkgrpid = stockinfo.stkgrpid"
                                + "	and mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid"
                                + "	and stktype = stype and taxmast.taxid = invtran.taxid";
                        }
                        else
                        {
                            // Same as the query above except that qty is selected as stored. The
                            // two must keep identical column lists so that either can fill
                            // SaleBill.
                            qry = "select invmaster.gstchkd,invmaster.invno,convert(varchar(10), invmaster.invdt, 103) as date, "
                            + "invform, invtype, cacr, challan, convert(nvarchar(10),chdt,103) as chdt,name,"
                             + "addr1,addr2, town, tin, licno, case when invamt is null then 0 else invamt end "
                                + "as invamt, rndof,nocase, crnote,cramt, drnote,dramt, orderno,convert(nvarchar(10), orderdt,103) as orderdt, freight, transamt, transadv,"
                             + "waybilno, tranname,lrno,convert(nvarchar(10),lrdt,103) as lrdt, taxhdr,taxrate, vehno, "
                             + "drvname,drvlicno,discper,site,document,pydis, prdname,prdpack,prdremark,mfgname,box as Box, "
                             + "srack, slno,invtran.hsncode, invtran.batchno, invtran.expmnth,invtran.mrp, batchinfo.prate,invtran.retrate,"
                             + "invtran.unitid,qty,free,saltax,taxsuf,othtax,edcess,rq,"
                             + "invtran.disper,disamnt,sqper,sqamt, spldisamt, amt, chlno, "
                             + "convert(nvarchar(10), chldt,101) as chldt, batchinfo.remarks, batchinfo.barcode,"
                             + "batchinfo.size, Brack, StkGrpName,@CompanyName as company ,@CompPrintAddr "
                             + "as  compadd ,compadd1 ,compadd2 , @CompanyTown as comptown, comppin  "
                             + ",compstate ,compdist,compemail ,complicno,complicno1 "
                             + ",complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds"
                             + ",comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax,"
                             + "stkrem,stype,ltincl,'' as srin, stockinfo.barcode as prdcode, unqbarcd, sys, invtran.stkrate,invtran.trnrate, invtran.rate1,invtran.rate2,"
                             + "invmaster.tendcash,invmaster.rem,invmaster.sysno as Id,invtran.rate3,stockinfo.SlRtOn,stockinfo.SlRt,invmaster.mobile from "
                            + "invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup,mfgmast,company,stktype where "
                            + "invmaster.brnid in(" + BrnidG + ")  and invmaster.sysno=@Sysno1 and invmaster.sysno=invtran.chladjsysid and batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd and "
                                + "stkgroup.stkgrpid = stockinfo.stkgrpid"
                                + "	and mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid"
                                + "	and stktype = stype and taxmast.taxid = invtran.taxid";
                        }
                    }
                    else if (chkMergeInv.Checked == true)
                    {
                        // Merged form. The IN subquery can match several headers that share the
                        // vehno, invno and invdt, and the lines of all of them print together,
                        // still limited to the branches in BrnidG. If nothing matches, Fill adds
                        // no rows.
                        if (GlobalClass.PosQntyDecial == false)
                        {
                            // @FindInvno, bound from the FindInvno member, is compared with the
                            // vehno column. invno is compared with @BillNo and invdt with
                            // @InvDate, both read from the find grid's current row.
                            qry = "select invmaster.gstchkd,invmaster.invno, convert(varchar(10), invmaster.invdt, 103) as date, "
                            + "invform, invtype, cacr, challan, convert(nvarchar(10),chdt,103) as chdt,name,"
                             + "addr1,addr2, town, tin, licno, case when invamt is null then 0 else invamt end "
                                + "as invamt, rndof,nocase, crnote,cramt, drnote,dramt, orderno,convert(nvarchar(10), orderdt,103) as orderdt, freight, transamt, transadv,"
                             + "waybilno, tranname,lrno,convert(nvarchar(10), lrdt,103) as lrdt, taxhdr,taxrate, vehno, "
                             + "drvname,drvlicno,discper,site,document,pydis, prdname,prdpack,prdremark,mfgname,box as Box, "
                             + "srack, slno,invtran.hsncode, invtran.batchno, invtran.expmnth,invtran.mrp, batchinfo.prate,invtran.retrate,"
                             + "invtran.unitid,dbo.q2l(qty,invtran.unitid,3) qty,free,saltax,taxsuf,othtax,edcess,rq,"
                             + "invtran.disper,disamnt,sqper,sqamt, spldisamt, amt, chlno, "
                             + "convert(nvarchar(10), chldt,101) as chldt, batchinfo.remarks, batchinfo.barcode,"
                             + "batchinfo.size, Brack, StkGrpName,@CompanyName as company ,@CompPrintAddr "
                             + "as  compadd ,compadd1 ,compadd2 , @CompanyTown as comptown, comppin  "
                             + ",compstate ,compdist,compemail ,complicno,complicno1 "
                             + ",complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds"
                             + ",comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax,"
                             + "stkrem,stype,ltincl,'' as srin, stockinfo.barcode as prdcode, unqbarcd, sys,invtran.stkrate,invtran.trnrate, invtran.rate1,invtran.rate2,"
                             + "invmaster.tendcash,invmaster.rem,invmaster.sysno as Id,invtran.rate3,stockinfo.SlRtOn,stockinfo.SlRt,invmaster.mobile from "
                            + "invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup,mfgmast,company,stktype where "
                            + "invmaster.brnid in(" + BrnidG + ")  and  invmaster.sysno in (select sysno from invmaster where vehno=@FindInvno and invno=@BillNo and invdt=@InvDate) and invmaster.sysno=invtran.chladjsysid and batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd and "
                                + "stkgroup.stkgrpid = stockinfo.stkgrpid"
                                + "	and mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid"
                                + "	 and stktype = stype and taxmast.taxid = invtran.taxid";
                        }
                        else
                        {
                            // Stored-qty form of the merged query above. The space after "in (" is
                            // formatting only.
                            qry = "select invmaster.gstchkd,invmaster.invno,convert(varchar(10), invmaster.invdt, 103) as date, "
                            + "invform, invtype, cacr, challan, convert(nvarchar(10),chdt,103) as chdt,name,"
                             + "addr1,addr2, town, tin, licno, case when invamt is null then 0 else invamt end "
                                + "as invamt, rndof,nocase, crnote,cramt, drnote,dramt, orderno,convert(nvarchar(10), orderdt,103) as orderdt, freight, transamt, transadv,"
                             + "waybilno, tranname,lrno,convert(nvarchar(10), lrdt,103) as lrdt, taxhdr,taxrate, vehno, "
                             + "drvname,drvlicno,discper,site,document,pydis, prdname,prdpack,prdremark,mfgname,box as Box, "
                             + "srack, slno,invtran.hsncode, invtran.batchno, invtran.expmnth,invtran.mrp, batchinfo.prate,invtran.retrate,"
                             + "invtran.unitid,qty,free,saltax,taxsuf,othtax,edcess,rq,"
                             + "invtran.disper,disamnt,sqper,sqamt, spldisamt, amt, chlno, "
                             + "convert(nvarchar(10), chldt,101) as chldt, batchinfo.remarks, batchinfo.barcode,"
                             + "batchinfo.size, Brack, StkGrpName,@CompanyName as company ,@CompPrintAddr "
                             + "as  compadd ,compadd1 ,compadd2 , @CompanyTown as comptown, comppin  "
                             + ",compstate ,compdist,compemail ,complicno,complicno1 "
                             + ",complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds"
                             + ",comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax,"
                             + "stkrem,stype,ltincl,'' as srin, stockinfo.barcode as prdcode, unqbarcd,sys, invtran.stkrate,invtran.trnrate, invtran.rate1,invtran.rate2,"
                             + "invmaster.tendcash,invmaster.rem,invmaster.sysno as Id,invtran.rate3,stockinfo.SlRtOn,stockinfo.SlRt,invmaster.mobile from "
                            + "invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup,mfgmast,company,stktype where "
                            + "invmaster.brnid in(" + BrnidG + ")  and  invmaster.sysno in ( select sysno from invmaster where vehno=@FindInvno and invno=@BillNo and invdt=@InvDate) and invmaster.sysno=invtran.chladjsysid and batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd and "
                                + "stkgroup.stkgrpid = stockinfo.stkgrpid"
                                + "	and mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid"
                                + "	and stktype = stype and taxmast.taxid = invtran.taxid";
                        }
                    }
                }
                else if (SaleTypeV == 2)
                {
                    // Plain sale type 2 on the second path. It uses the same chladjsysid join as
                    // the BOSlno branch above, but the remarks column holds invtran.remarks rather
                    // than batchinfo.remarks.
                    if (chkMergeInv.Checked == false)
                    {
                        // Unchecked merge: a single invoice keyed by @Sysno1.
                        if (GlobalClass.PosQntyDecial == false)
                        {
                            // company.brnid = invmaster.brnid keeps only invoices whose branch has
                            // a company row. An invoice whose branch is missing from company gives
                            // no rows, even when its sysno matches.
                            qry = "select invmaster.gstchkd,invmaster.invno, convert(varchar(10), invmaster.invdt, 103) as date, "
                            + "invform, invtype, cacr, challan, convert(nvarchar(10),chdt,103) as chdt,name,"
                             + "addr1,addr2, town, tin, licno, case when invamt is null then 0 else invamt end "
                                + "as invamt, rndof,nocase, crnote,cramt, drnote,dramt, orderno,convert(nvarchar(10),orderdt,103) as orderdt, freight, transamt, transadv,"
                             + "waybilno, tranname,lrno,convert(nvarchar(10),lrdt,103) as lrdt, taxhdr,taxrate, vehno, "
                             + "drvname,drvlicno,discper,site,document,pydis, prdname,prdpack,prdremark,mfgname,box as Box, "
                             + "srack, slno,invtran.hsncode, invtran.batchno, invtran.expmnth,invtran.mrp, batchinfo.prate,invtran.retrate,"
                             + "invtran.unitid,dbo.q2l(qty,invtran.unitid,3) qty,free,saltax,taxsuf,othtax,edcess,rq,"
                             + "invtran.disper,disamnt,sqper,sqamt, spldisamt, amt, chlno, "
                             + "convert(nvarchar(10),chldt,101) as chldt, invtran.remarks, batchinfo.barcode,"
                             + "batchinfo.size, Brack, StkGrpName,@CompanyName as company , @CompPrintAddr "
                             + "as compadd ,compadd1 ,compadd2 ,@CompanyTown as comptown, comppin "
                             + ",compstate ,compdist,compemail ,complicno,complicno1 "
                             + ",complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds"
                             + ",comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax,"
                             + "stkrem,stype,ltincl,'' as srin, stockinfo.barcode as prdcode, unqbarcd,sys, invtran.stkrate,invtran.trnrate, invtran.rate1,invtran.rate2,"
                             + "invmaster.tendcash,invmaster.rem,invmaster.sysno as Id,invtran.rate3,stockinfo.SlRtOn,stockinfo.SlRt,invmaster.mobile from "
                            + "invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup,mfgmast,company,stktype where "
                            + "invmaster.brnid in(" + BrnidG + ")  and invmaster.sysno=@Sysno1 and invmaster.sysno=invtran.chladjsysid and batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd and "
                                + "stkgroup.stkgrpid = stockinfo.stkgrpid"
                                + "	and mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid"
                                + "	and stktype = stype and taxmast.taxid = invtran.taxid";
                        }
                        else
                        {
                            // Stored-qty form of the query above. Apart from qty, its columns and
                            // joins are identical.
                            qry = "select invmaster.gstchkd,invmaster.invno, convert(varchar(10), invmaster.invdt, 103) as date, "
                            + "invform, invtype, cacr, challan, convert(nvarchar(10),chdt,103) as chdt,name,"
                             + "addr1,addr2, town, tin, licno, case when invamt is null then 0 else invamt end "
                                + "as invamt, rndof,nocase, crnote,cramt, drnote,dramt, orderno,convert(nvarchar(10),orderdt,103) as orderdt, freight, transamt, transadv,"
                             + "waybilno, tranname,lrno,convert(nvarchar(10),lrdt,103) as lrdt, taxhdr,taxrate, vehno, "
                             + "drvname,drvlicno,discper,site,document,pydis, prdname,prdpack,prdremark,mfgname,box as Box, "
                             + "srack, slno,invtran.hsncode, invtran.batchno, invtran.expmnth,invtran.mrp, batchinfo.prate,invtran.retrate,"
                             + "invtran.unitid,qty,free,saltax,taxsuf,othtax,edcess,rq,"
                             + "invtran.disper,disamnt,sqper,sqamt, spldisamt, amt, chlno, "
                             + "convert(nvarchar(10),chldt,101) as chldt, invtran.remarks, batchinfo.barcode,"
                             + "batchinfo.size, Brack, StkGrpName,@CompanyName as company , @CompPrintAddr "
                             + "as compadd ,compadd1 ,compadd2 ,@CompanyTown as comptown, comppin "
                             + ",compstate ,compdist,compemail ,complicno,complicno1 "
                             + ",complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds"
                             + ",comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax,"
                             + "stkrem,stype,ltincl,'' as srin, stockinfo.barcode as prdcode, unqbarcd,sys, invtran.stkrate,invtran.trnrate, invtran.rate1,invtran.rate2,"
                             + "invmaster.tendcash,invmaster.rem,invmaster.sysno as Id,invtran.rate3,stockinfo.SlRtOn,stockinfo.SlRt,invmaster.mobile from "
                            + "invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup,mfgmast,company,stktype where "
                            + "invmaster.brnid in(" + BrnidG + ")  and invmaster.sysno=@Sysno1 and invmaster.sysno=invtran.chladjsysid and batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd and "
                                + "stkgroup.stkgrpid = stockinfo.stkgrpid"
                                + "	and mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid"
                                + "	and stktype = stype and taxmast.taxid = invtran.taxid";
                        }
                    }
                    else if (chkMergeInv.Checked == true)
                    {
                        // Merged: invoices are selected by vehno, invno and invdt, and their lines
                        // are linked through chladjsysid.
                        if (GlobalClass.PosQntyDecial == false)
                        {
                            // With PosQntyDecial false, qty is converted through dbo.q2l. Results
                            // are limited to BrnidG branches and are not ordered.
                            qry = "select invmaster.gstchkd,invmaster.invno, convert(varchar(10), invmaster.invdt, 103) as date, "
                            + "invform, invtype, cacr, challan, convert(nvarchar(10),chdt,103) as chdt,name,"
                             + "addr1,addr2, town, tin, licno, case when invamt is null then 0 else invamt end "
                                + "as invamt, rndof,nocase, crnote,cramt, drnote,dramt, orderno,convert(nvarchar(10),orderdt,103) as orderdt, freight, transamt, transadv,"
                             + "waybilno, tranname,lrno,convert(nvarchar(10), lrdt,103) as lrdt, taxhdr,taxrate, vehno, "
                             + "drvname,drvlicno,discper,site,document,pydis, prdname,prdpack,prdremark,mfgname,box as Box, "
                             + "srack, slno,invtran.hsncode, invtran.batchno, invtran.expmnth,invtran.mrp, batchinfo.prate,invtran.retrate,"
                             + "invtran.unitid,dbo.q2l(qty,invtran.unitid,3) qty,free,saltax,taxsuf,othtax,edcess,rq,"
                             + "invtran.disper,disamnt,sqper,sqamt, spldisamt, amt, chlno, "
                             + "convert(nvarchar(10), chldt,101) as chldt, invtran.remarks, batchinfo.barcode,"
                             + "batchinfo.size, Brack, StkGrpName,@CompanyName as company , @CompPrintAddr "
                             + "as compadd ,compadd1 ,compadd2 ,@CompanyTown as comptown, comppin "
                             + ",compstate ,compdist,compemail ,complicno,complicno1 "
                             + ",complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds"
                             + ",comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax,"
                             + "stkrem,stype,ltincl,'' as srin, stockinfo.barcode as prdcode, unqbarcd, sys,invtran.stkrate,invtran.trnrate, invtran.rate1,invtran.rate2,"
                             + "invmaster.tendcash,invmaster.rem,invmaster.sysno as Id,invtran.rate3,stockinfo.SlRtOn,stockinfo.SlRt,invmaster.mobile from "
                            + "invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup,mfgmast,company,stktype where "
                            + "invmaster.brnid in(" + BrnidG + ")  and invmaster.sysno in ( select sysno from invmaster where vehno=@FindInvno and invno=@BillNo and invdt=@InvDate) and invmaster.sysno=invtran.chladjsysid and batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd and "
                                + "stkgroup.stkgrpid = stockinfo.stkgrpid"
                                + "	and mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid"
                                + "	and stktype = stype and taxmast.taxid = invtran.taxid";
                        }
                        else
                        {
                            // Stored-qty form of the merged sale-type-2 query.
                            qry = "select invmaster.gstchkd,invmaster.invno, convert(varchar(10), invmaster.invdt, 103) as date, "
                            + "invform, invtype, cacr, challan, convert(nvarchar(10),chdt,103) as chdt,name,"
                             + "addr1,addr2, town, tin, licno, case when invamt is null then 0 else invamt end "
                                + "as invamt, rndof,nocase, crnote,cramt, drnote,dramt, orderno,convert(nvarchar(10),orderdt,103) as orderdt, freight, transamt, transadv,"
                             + "waybilno, tranname,lrno,convert(nvarchar(10), lrdt,103) as lrdt, taxhdr,taxrate, vehno, "
                             + "drvname,drvlicno,discper,site,document,pydis, prdname,prdpack,prdremark,mfgname,box as Box, "
                             + "srack, slno,invtran.hsncode, invtran.batchno, invtran.expmnth,invtran.mrp, batchinfo.prate,invtran.retrate,"
                             + "invtran.unitid,qty,free,saltax,taxsuf,othtax,edcess,rq,"
                             + "invtran.disper,disamnt,sqper,sqamt, spldisamt, amt, chlno, "
                             + "convert(nvarchar(10), chldt,101) as chldt, invtran.remarks, batchinfo.barcode,"
                             + "batchinfo.size, Brack, StkGrpName,@CompanyName as company , @CompPrintAddr "
                             + "as compadd ,compadd1 ,compadd2 ,@CompanyTown as comptown, comppin "
                             + ",compstate ,compdist,compemail ,complicno,complicno1 "
                             + ",complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds"
                             + ",comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax,"
                             + "stkrem,stype,ltincl,'' as srin, stockinfo.barcode as prdcode, unqbarcd,sys, invtran.stkrate,invtran.trnrate, invtran.rate1,invtran.rate2,"
                             + "invmaster.tendcash,invmaster.rem,invmaster.sysno as Id,invtran.rate3,stockinfo.SlRtOn,stockinfo.SlRt,invmaster.mobile from "
                            + "invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup,mfgmast,company,stktype where "
                            + "invmaster.brnid in(" + BrnidG + ")  and invmaster.sysno in ( select sysno from invmaster where vehno=@FindInvno and invno=@BillNo and invdt=@InvDate) and invmaster.sysno=invtran.chladjsysid and batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd and "
                                + "stkgroup.stkgrpid = stockinfo.stkgrpid"
                                + "	and mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid"
                                + "	and stktype = stype and taxmast.taxid = invtran.taxid";
                        }
                    }
                }
                else
                {
                    // Neither BOSlno-with-sale-type-2 nor plain sale type 2. From here on, lines
                    // join on invtran.sysno rather than chladjsysid, and remarks come from
                    // invtran.
                    if (GlobalClassQbills.GlobalBOSlno == "Y")
                    {
                        // BOSlno "Y": unchecked prints @Sysno1. Checked uses a different query
                        // shape with no company table.
                        if (chkMergeInv.Checked == false)
                        {
                            // qty is converted through dbo.q2l when PosQntyDecial is false.
                            if (GlobalClass.PosQntyDecial == false)
                            {
                                // Joins on invtran.sysno = invmaster.sysno, so only lines stored
                                // under invoice @Sysno1 itself are printed. There is no ORDER BY.
                                qry = "select invmaster.gstchkd,invmaster.invno, convert(varchar(10), invmaster.invdt, 103)as date, "
                                 + "invform, invtype, cacr, challan, convert(nvarchar(10),chdt,103) as chdt,name,"
                                  + "addr1,addr2, town, tin, licno, case when invamt is null then 0 else invamt end "
                                     + "as invamt, rndof,nocase, crnote,cramt, drnote,dramt, orderno,convert(nvarchar(10), orderdt,103) as orderdt, freight, transamt, transadv,"
                                  + "waybilno, tranname,lrno,convert(nvarchar(10), lrdt,103) as lrdt, taxhdr,taxrate, vehno, "
                                  + "drvname,drvlicno,discper,site,document,pydis, prdname,prdpack,prdremark,mfgname,box as Box, "
                                  + "srack, slno,invtran.hsncode, invtran.batchno, invtran.expmnth,invtran.mrp, batchinfo.prate,invtran.retrate,"
                                  + "invtran.unitid,dbo.q2l(qty,invtran.unitid,3) qty,free,saltax,taxsuf,othtax,edcess,rq,"
                                  + "invtran.disper,disamnt,sqper,sqamt, spldisamt, amt, chlno, "
                                  + "convert(nvarchar(10), chldt,101) as chldt, invtran.remarks, batchinfo.barcode,"
                                  + "batchinfo.size, Brack, StkGrpName,@CompanyName as company , @CompPrintAddr "
                                  + "as compadd ,compadd1 ,compadd2 , @CompanyTown as comptown, comppin "
                                  + ",compstate ,compdist,compemail ,complicno,complicno1 "
                                  + ",complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds"
                                  + ",comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax,"
                                  + "stkrem,stype,ltincl,'' as srin, stockinfo.barcode as prdcode, unqbarcd, sys, invtran.stkrate,invtran.trnrate, invtran.rate1,invtran.rate2,"
                                  + "invmaster.tendcash,invmaster.rem,invmaster.sysno as Id,invtran.rate3,stockinfo.SlRtOn,stockinfo.SlRt,invmaster.mobile from "
                                 + "invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup,mfgmast,company,stktype where "
                                 + "invmaster.brnid in(" + BrnidG + ")  and invmaster.sysno=@Sysno1 and invmaster.sysno=invtran.sysno and batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd and "
                                     + "stkgroup.stkgrpid = stockinfo.stkgrpid"
                                     + "	and mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid"
                                     + "	and stktype = stype and taxmast.taxid = invtran.taxid";
                            }
                            else
                            {
                                // Stored-qty form of the query above.
                                qry = "select invmaster.gstchkd,invmaster.invno, convert(varchar(10), invmaster.invdt, 103)as date, "
                                 + "invform, invtype, cacr, challan, convert(nvarchar(10),chdt,103) as chdt,name,"
                                  + "addr1,addr2, town, tin, licno, case when invamt is null then 0 else invamt end "
                                     + "as invamt, rndof,nocase, crnote,cramt, drnote,dramt, orderno,convert(nvarchar(10), orderdt,103) as orderdt, freight, transamt, transadv,"
                                  + "waybilno, tranname,lrno,convert(nvarchar(10), lrdt,103) as lrdt, taxhdr,taxrate, vehno, "
                                  + "drvname,drvlicno,discper,site,document,pydis, prdname,prdpack,prdremark,mfgname,box as Box, "
                                  + "srack, slno,invtran.hsncode, invtran.batchno, invtran.expmnth,invtran.mrp, batchinfo.prate,invtran.retrate,"
                                  + "invtran.unitid,qty,free,saltax,taxsuf,othtax,edcess,rq,"
                                  + "invtran.disper,disamnt,sqper,sqamt, spldisamt, amt, chlno, "
                                  + "convert(nvarchar(10), chldt,101) as chldt, invtran.remarks, batchinfo.barcode,"
                                  + "batchinfo.size, Brack, StkGrpName,@CompanyName as company , @CompPrintAddr "
                                  + "as compadd ,compadd1 ,compadd2 , @CompanyTown as comptown, comppin "
                                  + ",compstate ,compdist,compemail ,complicno,complicno1 "
                                  + ",complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds"
                                  + ",comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax,"
                                  + "stkrem,stype,ltincl,'' as srin, stockinfo.barcode as prdcode, unqbarcd,sys, invtran.stkrate,invtran.trnrate, invtran.rate1,invtran.rate2,"
                                  + "invmaster.tendcash,invmaster.rem,invmaster.sysno as Id,invtran.rate3,stockinfo.SlRtOn,stockinfo.SlRt,invmaster.mobile from "
                                 + "invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup,mfgmast,company,stktype where "
                                 + "invmaster.brnid in(" + BrnidG + ")  and invmaster.sysno=@Sysno1 and invmaster.sysno=invtran.sysno and batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd and "
                                     + "stkgroup.stkgrpid = stockinfo.stkgrpid"
                                     + "	and mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid"
                                     + "	and stktype = stype and taxmast.taxid = invtran.taxid";
                            }
                        }
                        else if (chkMergeInv.Checked == true)
                        {
                            // These merged queries do not put company in FROM and apply no brnid
                            // filter, so matching invoices from any branch are printed. compadd1
                            // and compadd2 are single spaces. comppin, compstate, complicno,
                            // comptin, comptelno, compmob and compfax are not selected, so after
                            // the clear and Fill those SaleBill columns, if present, are null in
                            // the new rows.
                            if (GlobalClass.PosQntyDecial == false)
                            {
                                // stkrem comes from sktyp, a derived table over stktype grouped by
                                // stktype and joined on sktyp.stktype = stype.
                                qry = "select invmaster.gstchkd,invmaster.invno,convert(varchar(10), invmaster.invdt, 103)as date, "
                                 + "invform, invtype, cacr, challan, convert(nvarchar(10),chdt,103) as chdt,name,"
                                  + "addr1,addr2, town, tin, licno, case when invamt is null then 0 else invamt end "
                                     + "as invamt, rndof,nocase, crnote,cramt, drnote,dramt, orderno,convert(nvarchar(10), orderdt,103) as orderdt, freight, transamt, transadv,"
                                  + "waybilno, tranname,lrno,convert(nvarchar(10), lrdt,103) as lrdt, taxhdr,taxrate, vehno, "
                                  + "drvname,drvlicno,discper,site,document,pydis, prdname,prdpack,prdremark,mfgname,box as Box, "
                                  + "srack, slno,invtran.hsncode, invtran.batchno, invtran.expmnth,invtran.mrp, batchinfo.prate,invtran.retrate,"
                                  + "invtran.unitid,dbo.q2l(qty,invtran.unitid,3) qty,free,saltax,taxsuf,othtax,edcess,rq,"
                                  + "invtran.disper,disamnt,sqper,sqamt, spldisamt, amt, chlno, "
                                  + "convert(nvarchar(10), chldt,101) as chldt, invtran.remarks, batchinfo.barcode,"
                                  + "batchinfo.size, Brack, StkGrpName,@CompanyName as company , @CompPrintAddr "
                                  + "as compadd ,' ' as compadd1 ,' ' as compadd2 , @CompanyTown as comptown, "
                                  + "sktyp.stkrem,stype,ltincl,'' as srin, stockinfo.barcode as prdcode, unqbarcd,sys,"
                                  + "invtran.stkrate,invtran.trnrate, invtran.rate1,invtran.rate2,"
                                  + "invmaster.tendcash,invmaster.rem,invmaster.sysno as Id,invtran.rate3,stockinfo.SlRtOn,stockinfo.SlRt,invmaster.mobile from "
                                 + "invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup,mfgmast,(select * from stktype group by stktype) as sktyp where "
                                 + " invmaster.sysno in ( select sysno from invmaster where vehno=@FindInvno and invno=@BillNo and invdt=@InvDate) "
                                  + " and invtran.sysno = invmaster.sysno and batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd and "
                                    + "stkgroup.stkgrpid = stockinfo.stkgrpid"
                                    + "	and mfgmast.mfgid = stockinfo.mfgid and sktyp.stktype = stype"
                                    + "	 and taxmast.taxid = invtran.taxid";
                            }
                            else
                            {
                                // Stored-qty form of the merged BOSlno query. It has the same
                                // reduced company columns and the same sktyp join.
                                qry = "select invmaster.gstchkd,invmaster.invno,convert(varchar(10), invmaster.invdt, 103)as date, "
                                 + "invform, invtype, cacr, challan, convert(nvarchar(10),chdt,103) as chdt,name,"
                                  + "addr1,addr2, town, tin, licno, case when invamt is null then 0 else invamt end "
                                     + "as invamt, rndof,nocase, crnote,cramt, drnote,dramt, orderno,convert(nvarchar(10), orderdt,103) as orderdt, freight, transamt, transadv,"
                                  + "waybilno, tranname,lrno,convert(nvarchar(10), lrdt,103) as lrdt, taxhdr,taxrate, vehno, "
                                  + "drvname,drvlicno,discper,site,document,pydis, prdname,prdpack,prdremark,mfgname,box as Box, "
                                  + "srack, slno,invtran.hsncode,invtran.batchno, invtran.expmnth,invtran.mrp, batchinfo.prate,invtran.retrate,"
                                  + "invtran.unitid,qty,free,saltax,taxsuf,othtax,edcess,rq,"
                                  + "invtran.disper,disamnt,sqper,sqamt, spldisamt, amt, chlno, "
                                  + "convert(nvarchar(10), chldt,101) as chldt, invtran.remarks, batchinfo.barcode,"
                                  + "batchinfo.size, Brack, StkGrpName,@CompanyName as company , @CompPrintAddr "
                                  + "as compadd ,' ' as compadd1 ,' ' as compadd2 , @CompanyTown as comptown, "
                                  + "sktyp.stkrem,stype,ltincl,'' as srin, stockinfo.barcode as prdcode, unqbarcd,sys,"
                                  + "invtran.stkrate,invtran.trnrate, invtran.rate1,invtran.rate2,"
                                  + "invmaster.tendcash,invmaster.rem,invmaster.sysno as Id,invtran.rate3,stockinfo.SlRtOn,stockinfo.SlRt,invmaster.mobile from "
                                 + "invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup,mfgmast,(select * from stktype group by stktype) as sktyp where "
                                 + " invmaster.sysno in ( select sysno from invmaster where vehno=@FindInvno and invno=@BillNo and invdt=@InvDate) "
                                  + " and invtran.sysno = invmaster.sysno and batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd and "
                                    + "stkgroup.stkgrpid = stockinfo.stkgrpid"
                                    + "	and mfgmast.mfgid = stockinfo.mfgid and sktyp.stktype = stype"
                                    + "	 and taxmast.taxid = invtran.taxid";
                            }
                        }
                    }
                    else
                    {
                        // No BOSlno and no sale type 2. Every query in this branch replaces the
                        // stored crnote column with @PrnCrnote, bound from the PrnCrnoteValue
                        // field, so every row of the print carries the same crnote value.
                        if (chkMergeInv.Checked == false)
                        {
                            // Unchecked merge: invoice @Sysno1, joined on invtran.sysno.
                            if (GlobalClass.PosQntyDecial == false)
                            {
                                // qty is converted through dbo.q2l when PosQntyDecial is false.
                                // Rows are limited to BrnidG branches.
                                qry = "select invmaster.gstchkd,invmaster.invno, convert(varchar(10), invmaster.invdt, 103) as date, "
                                + "invform, invtype, cacr, challan, convert(nvarchar(10),chdt,103) as chdt,name,"
                                 + "addr1,addr2, town, tin, licno, case when invamt is null then 0 else invamt end "
                                + "as invamt, rndof,nocase,@PrnCrnote as crnote,"
                                    + "cramt, drnote,dramt, orderno,convert(nvarchar(10), orderdt,103) as orderdt, freight, transamt, transadv,"
                                + "waybilno, tranname,lrno,convert(nvarchar(10), lrdt,103) as lrdt, taxhdr,taxrate, vehno, "
                                + "drvname,drvlicno,discper,site,document,pydis, prdname,prdpack,prdremark,mfgname,box as Box, "
                                + "srack, slno,invtran.hsncode, invtran.batchno, invtran.expmnth,invtran.mrp, batchinfo.prate,invtran.retrate,"
                                + "invtran.unitid,dbo.q2l(qty,invtran.unitid,3) qty,free,saltax,taxsuf,othtax,edcess,rq,"
                                + "invtran.disper,disamnt,sqper,sqamt, spldisamt, amt, chlno, "
                                + "convert(nvarchar(10), chldt,101) as chldt, invtran.remarks, batchinfo.barcode,"
                                + "batchinfo.size, Brack, StkGrpName, @CompanyName as company , @CompPrintAddr "
                                + "as compadd ,compadd1 ,compadd2 , @CompanyTown as comptown, comppin "
                                + ",compstate ,compdist,compemail ,complicno,complicno1 "
                                + ",complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds"
                                + ",comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax,"
                                + "stkrem,stype,ltincl,'' as srin, stockinfo.barcode as prdcode, unqbarcd,sys, invtran.stkrate,invtran.trnrate, invtran.rate1,invtran.rate2,"
                                + "invmaster.tendcash,invmaster.rem,invmaster.sysno as Id,invtran.rate3,stockinfo.SlRtOn,stockinfo.SlRt,invmaster.mobile from "
                               + "invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup,mfgmast,company,stktype where "
                               + "invmaster.brnid in(" + BrnidG + ")  and invmaster.sysno=@Sysno1 and invmaster.sysno=invtran.sysno and batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd and "
                                   + "stkgroup.stkgrpid = stockinfo.stkgrpid"
                                   + "	and mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid"
                                   + "	and stktype = stype and taxmast.taxid = invtran.taxid";
                            }
                            else
                            {
                                // Stored-qty form of the query above, also with @PrnCrnote as
                                // crnote.
                                qry = "select invmaster.gstchkd,invmaster.invno, convert(varchar(10), invmaster.invdt, 103) as date, "
                                + "invform, invtype, cacr, challan, convert(nvarchar(10),chdt,103) as chdt,name,"
                                 + "addr1,addr2, town, tin, licno, case when invamt is null then 0 else invamt end "
                                + "as invamt, rndof,nocase,@PrnCrnote as crnote,"
                                    + "cramt, drnote,dramt, orderno,convert(nvarchar(10), orderdt,103) as orderdt, freight, transamt, transadv,"
                                + "waybilno, tranname,lrno,convert(nvarchar(10), lrdt,103) as lrdt, taxhdr,taxrate, vehno, "
                                + "drvname,drvlicno,discper,site,document,pydis, prdname,prdpack,prdremark,mfgname,box as Box, "
                                + "srack, slno,invtran.hsncode, invtran.batchno, invtran.expmnth,invtran.mrp, batchinfo.prate,invtran.retrate,"
                                + "invtran.unitid,qty,free,saltax,taxsuf,othtax,edcess,rq,"
                                + "invtran.disper,disamnt,sqper,sqamt, spldisamt, amt, chlno, "
                                + "convert(nvarchar(10), chldt,101) as chldt, invtran.remarks, batchinfo.barcode,"
                                + "batchinfo.size, Brack, StkGrpName, @CompanyName as company , @CompPrintAddr "
                                + "as compadd ,compadd1 ,compadd2 , @CompanyTown as comptown, comppin "
                                + ",compstate ,compdist,compemail ,complicno,complicno1 "
                                + ",complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds"
                                + ",comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax,"
                                + "stkrem,stype,ltincl,'' as srin, stockinfo.barcode as prdcode, unqbarcd,sys, invtran.stkrate,invtran.trnrate, invtran.rate1,invtran.rate2,"
                                + "invmaster.tendcash,invmaster.rem,invmaster.sysno as Id,invtran.rate3,stockinfo.SlRtOn,stockinfo.SlRt,invmaster.mobile from "
                               + "invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup,mfgmast,company,stktype where "
                               + "invmaster.brnid in(" + BrnidG + ")  and invmaster.sysno=@Sysno1 and invmaster.sysno=invtran.sysno and batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd and "
                                   + "stkgroup.stkgrpid = stockinfo.stkgrpid"
                                   + "	and mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid"
                                   + "	and stktype = stype and taxmast.taxid = invtran.taxid";
                            }
                        }
                        else if (chkMergeInv.Checked == true)
                        {
                            // Merged, without BOSlno. The outer WHERE links company by brnid and
                            // mfgmast to stockinfo. It also requires invmaster.sysno to be in a
                            // correlated subquery that carries the invtran, batchinfo, stockinfo
                            // and stkgroup joins and the choice by vehno, invno and invdt. That
                            // subquery also requires invtran.taxid = stkgroup.staxid, so a line
                            // whose taxid differs from its group's staxid is not printed. Lines
                            // are ordered by slno.
                            if (GlobalClass.PosQntyDecial == false)
                            {
                                // With PosQntyDecial false, qty goes through dbo.q2l. crnote is
                                // again replaced by @PrnCrnote.
                                qry = "select invmaster.gstchkd,invmaster.invno,convert(varchar(10), invmaster.invdt, 103) as date, "
                                + "invform, invtype, cacr, challan, convert(nvarchar(10),chdt,103) as chdt,name,"
                                 + "addr1,addr2, town, tin, licno, case when invamt is null then 0 else invamt end "
                                + "as invamt, rndof,nocase,@PrnCrnote as crnote,"
                                    + "cramt, drnote,dramt, orderno,convert(nvarchar(10), orderdt,103) as orderdt, freight, transamt, transadv,"
                                + "waybilno, tranname,lrno,convert(nvarchar(10), lrdt,103) as lrdt, taxhdr,taxrate, vehno, "
                                + "drvname,drvlicno,discper,site,document,pydis, prdname,prdpack,prdremark,mfgname,box as Box, "
                                + "srack, slno,invtran.hsncode, invtran.batchno, invtran.expmnth,invtran.mrp, batchinfo.prate,invtran.retrate,"
                                + "invtran.unitid,dbo.q2l(qty,invtran.unitid,3) qty,free,saltax,taxsuf,othtax,edcess,rq,"
                                + "invtran.disper,disamnt,sqper,sqamt, spldisamt, amt, chlno, "
                                + "convert(nvarchar(10), chldt,101) as chldt, invtran.remarks, batchinfo.barcode,"
                                + "batchinfo.size, Brack, StkGrpName, @CompanyName as company , @CompPrintAddr "
                                + "as compadd ,compadd1 ,compadd2 , @CompanyTown as comptown, comppin "
                                + ",compstate ,compdist,compemail ,complicno,complicno1 "
                                + ",complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds"
                                + ",comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax,"
                                + "stkrem,stype,ltincl,'' as srin, stockinfo.barcode as prdcode, unqbarcd,sys, invtran.stkrate,invtran.trnrate, invtran.rate1,invtran.rate2,"
                                + "invmaster.tendcash,invmaster.rem,invmaster.sysno as Id,invtran.rate3,stockinfo.SlRtOn,stockinfo.SlRt,invmaster.mobile from "
                               + "invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup,mfgmast,company,(select * from stktype group by stktype) as sktyp where company.brnid = invmaster.brnid and "
                               + " invmaster.sysno in ( select sysno from invmaster where invtran.sysno=invmaster.sysno and  batchinfo.batchid=invtran.batchid and "
                               + " stockinfo.sysprd=batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid"
                               + " and  invtran.taxid= stkgroup.staxid"
                               + " and invtran.sysno in (select sysno from invmaster where vehno=@FindInvno and invno=@BillNo and invdt=@InvDate) "
                               + " ) and mfgmast.mfgid = stockinfo.mfgid"
                               + "	 order by invtran.slno";
                            }
                            else
                            {
                                // Stored-qty form of the merged query above. It has the same
                                // correlated subquery and slno ordering.
                                qry = "select invmaster.gstchkd,invmaster.invno,convert(varchar(10), invmaster.invdt, 103) as date, "
                                + "invform, invtype, cacr, challan, convert(nvarchar(10),chdt,103) as chdt,name,"
                                 + "addr1,addr2, town, tin, licno, case when invamt is null then 0 else invamt end "
                                + "as invamt, rndof,nocase,@PrnCrnote as crnote,"
                                    + "cramt, drnote,dramt, orderno,convert(nvarchar(10), orderdt,103) as orderdt, freight, transamt, transadv,"
                                + "waybilno, tranname,lrno,convert(nvarchar(10), lrdt,103) as lrdt, taxhdr,taxrate, vehno, "
                                + "drvname,drvlicno,discper,site,document,pydis, prdname,prdpack,prdremark,mfgname,box as Box, "
                                + "srack, slno,invtran.hsncode, invtran.batchno, invtran.expmnth,invtran.mrp, batchinfo.prate,invtran.retrate,"
                                + "invtran.unitid,qty,free,saltax,taxsuf,othtax,edcess,rq,"
                                + "invtran.disper,disamnt,sqper,sqamt, spldisamt, amt, chlno, "
                                + "convert(nvarchar(10), chldt,101) as chldt, invtran.remarks, batchinfo.barcode,"
                                + "batchinfo.size, Brack, StkGrpName, @CompanyName as company , @CompPrintAddr "
                                + "as compadd ,compadd1 ,compadd2 , @CompanyTown as comptown, comppin "
                                + ",compstate ,compdist,compemail ,complicno,complicno1 "
                                + ",complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds"
                                + ",comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax,"
                                + "stkrem,stype,ltincl,'' as srin, stockinfo.barcode as prdcode, unqbarcd,sys, invtran.stkrate,invtran.trnrate, invtran.rate1,invtran.rate2,"
                                + "invmaster.tendcash,invmaster.rem,invmaster.sysno as Id,invtran.rate3,stockinfo.SlRtOn,stockinfo.SlRt,invmaster.mobile from "
                               + "invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup,mfgmast,company,(select * from stktype group by stktype) as sktyp where company.brnid = invmaster.brnid and "
                               + " invmaster.sysno in ( select sysno from invmaster where invtran.sysno=invmaster.sysno and  batchinfo.batchid=invtran.batchid and "
                               + " stockinfo.sysprd=batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid"
                               + " and  invtran.taxid= stkgroup.staxid"
                               + " and invtran.sysno in (select sysno from invmaster where vehno=@FindInvno and invno=@BillNo and invdt=@InvDate) "
                               + " ) and mfgmast.mfgid = stockinfo.mfgid"
                               + "	 order by invtran.slno";
                            }
                        }
                    }
                }
                // Replaces the command-less adapter from the start of this path with one built on
                // the final qry and the shared connection.
                da1 = new SqlDataAdapter(qry, GlobalClassSqlSev.Sqlcon);
                // withFindRow follows chkMergeInv, so @BillNo and @InvDate are bound exactly when
                // a merged query, the only kind that names them, is about to run. When unchecked,
                // DGV_Find is not read at all.
                AddPrintParameters(da1, chkMergeInv.Checked);
                // Unchecked: Fill adds the rows to SaleBill without clearing it first.
                if (chkMergeInv.Checked == false)
                {
                    da1.Fill(QblDs.Tables["SaleBill"]);
                }
                else if (chkMergeInv.Checked == true)
                {
                    // Merged printing removes the existing rows first, so the view holds only the
                    // lines of the matched invoices. The table's columns are kept.
                    QblDs.Tables["SaleBill"].Rows.Clear();
                    da1.Fill(QblDs.Tables["SaleBill"]);
                    // DvPrint is assigned here and again right after the if, so both branches end
                    // with a view over SaleBill.
                    DvPrint = new DataView(QblDs.Tables["SaleBill"]);
                }
                // Built after Fill, over the refilled table. Replacing DvPrint drops any RowFilter
                // or Sort set on the previous view.
                DvPrint = new DataView(QblDs.Tables["SaleBill"]);
            }
        }

        private void AddPrintParameters(SqlDataAdapter da, bool withFindRow)
        {
            // prm is the select command's own collection, so each parameter added here is sent
            // when Fill runs.
            SqlParameterCollection prm = da.SelectCommand.Parameters;
            // company, compadd and comptown in the select lists come from these three values, so
            // the printed header follows GlobalClass rather than the company row.
            prm.AddWithValue("@CompanyName", PrintParamValue(GlobalClass.CompanyName));
            // Used as compadd by every query except the first-path vctype-filtered pair, which
            // reads compadd from the company table.
            prm.AddWithValue("@CompPrintAddr", PrintParamValue(GlobalClass.CompPrintAddr));
            // Bound as comptown in every query, overriding any town column of the company table.
            prm.AddWithValue("@CompanyTown", PrintParamValue(GlobalClass.CompanyTown));
            // @Sysno and @Sysno1 are both always bound. First-group queries use @Sysno. The
            // unmerged queries in the else-group use @Sysno1. Branches that read @Sysno1 can run
            // with sysnoGlobal equal to "0".
            prm.AddWithValue("@Sysno", PrintParamValue(sysnoGlobal));
            // sysnoGlobal1 is the key for the unmerged second-path queries. It comes from a
            // different member than @Sysno, so the two values can differ within the same call.
            prm.AddWithValue("@Sysno1", PrintParamValue(sysnoGlobal1));
            // Named only by the merged first-path query, where it limits the vehno group to
            // invoices with that acyear.
            prm.AddWithValue("@AcYear", PrintParamValue(GlobalClass.GlobalAcYear));
            // Compared with the vehno column in the merged second-path queries.
            prm.AddWithValue("@FindInvno", PrintParamValue(FindInvno));
            // Both branches bind @PrnCrnote. Only the true branch reads DGV_Find.
            if (withFindRow)
            {
                // @PrnCrnote is named only by the second-path queries without BOSlno or sale type
                // 2, where it replaces the crnote column.
                prm.AddWithValue("@PrnCrnote", PrintParamValue(PrnCrnoteValue));
                // DGV_Find is cast to DataGridView, and ToString is called directly on the billno
                // cell value. This requires a current row and a non-null value there; otherwise an
                // exception is thrown before Fill runs.
                prm.AddWithValue("@BillNo", ((DataGridView)DGV_Find).CurrentRow.Cells["billno"].Value.ToString());
                // The invdate cell text passes through GlobalClass.DMY_To_YMD before binding. The
                // merged queries compare the result with invdt.
                prm.AddWithValue("@InvDate", PrintParamValue(GlobalClass.DMY_To_YMD(((DataGridView)DGV_Find).CurrentRow.Cells["invdate"].Value.ToString())));
            }
            else
            {
                // Bound here too, so every query text that names @PrnCrnote, merged or not, has a
                // value.
                prm.AddWithValue("@PrnCrnote", PrintParamValue(PrnCrnoteValue));
            }
        }

        private string PrnCrnoteValue;

        private static object PrintParamValue(object value)
        {
            return value == null ? "" : value.ToString();
        }
    }
}
