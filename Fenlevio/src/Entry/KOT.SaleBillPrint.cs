/*
 * Builds the data for a printed sale bill. It picks one of twelve SQL texts and loads the result
 * into the SaleBill table of QblDs and the DvPrint view. When sysnoGlobal1 is neither "0" nor
 * empty, one invoice is fetched by that number through FindDataServerF. Otherwise the query is
 * keyed by locIdeGlobal1, or, with chkMergeInv checked, by every invoice linked to FindInvno, and
 * it runs through a SqlDataAdapter on the shared connection. In both paths GlobalBOSlno and
 * SaleTypeV choose the text, and the SaleTypeV 2 texts join lines through invtran.chladjsysid
 * instead of invtran.sysno.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using CrystalDecisions.CrystalReports.Engine;
using DevComponents.DotNetBar.Controls;
using System.Drawing.Printing;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Metro;
using System.Drawing.Text;
using System.Net.NetworkInformation;
using CrystalDecisions.Shared;
using RtnPrice;
using System.Media;
namespace Fenlevio.Entry
{
   public partial class KOT : Form
    {
        /// <summary>
        /// Prepares a value for placing inside a single-quoted SQL literal by doubling each
        /// apostrophe, so O'Neil becomes O''Neil and the literal does not end early. A null input
        /// comes back as null, and string concatenation then adds nothing, so the literal ends up
        /// as ''.
        /// </summary>
        private static string SqlQuote(string value)
        {
            // Only the single quote is changed. Any other character, including a backslash or a
            // percent sign, is passed through unchanged.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Has no return value. Its result is the state it leaves in DvPrint and in the SaleBill
        /// table of QblDs. prnCrnote is used only by the two texts of the last branch, where it
        /// replaces the stored crnote column with a fixed literal.
        /// </summary>
        private void SbillPrint(string prnCrnote)
        {
            // The whole body is wrapped, so a failed query or fill shows its message and the
            // method returns normally instead of throwing to its caller.
            try
            {
                // This local str hides the form's str array of 9999 strings. Every use inside this
                // method means the SQL text.
                string str = "";
                // A usable sysnoGlobal1 means a single invoice is fetched by its own system
                // number. A null sysnoGlobal1 also passes both tests. SqlQuote then gives null and
                // the condition becomes sysno = ''.
                if (sysnoGlobal1 != "0" && sysnoGlobal1 != "")
                {
                    // The combined test must come before the two single-condition tests, because
                    // it would never be reached after them. Each of the four texts in this branch
                    // filters on invmaster.sysno and on invmaster.brnid in the GlobalBrID list,
                    // which is placed in the SQL as it stands.
                    if (GlobalClassQbills.GlobalBOSlno == "Y" && this.SaleTypeV == 2)
                    {
                        // Lines are joined through invtran.chladjsysid = invmaster.sysno. This is
                        // the only text in the method that reads compadd from the company table
                        // instead of using GlobalClass.CompPrintAddr. Company name and town still
                        // come from GlobalClass.
                        str = "select " +
                            "invmaster.invno, convert(varchar(10), invmaster.invdt, 103) as date, invform, invtype, cacr, challan, " +
                            "convert(varchar(10), chdt, 103) as chdt,name,addr1,addr2, town, tin, licno, case when invamt is null then 0 " +
                            "else invamt end as invamt, rndof,nocase, crnote,cramt, drnote,dramt, orderno,convert(varchar(10), orderdt, 103) as orderdt, " +
                            "freight, transamt, transadv,waybilno, tranname,lrno, convert(varchar(10), lrdt, 103) as lrdt, taxhdr,taxrate, vehno, " +
                            "drvname,drvlicno,discper,site,document,pydis, prdname,prdpack,prdremark,mfgname,box as Box, srack, slno, invtran.batchno, " +
                            "invtran.expmnth,invtran.mrp, invtran.prate,invtran.retrate,invtran.unitid,qty,free,saltax,taxsuf,othtax,rq,invtran.disper," +
                            "disamnt,sqper,sqamt, spldisamt, amt, chlno, convert(varchar(10), chldt, 103) as chldt, invtran.remarks, batchinfo.barcode,batchinfo.size, " +
                            "brack, stkgrpname,'" + SqlQuote(GlobalClass.CompanyName) + "' as  company ,compadd ,compadd1 ,compadd2 ,'" + SqlQuote(GlobalClass.CompanyTown) +
                            "' as comptown, comppin ,compstate ,compdist,compemail ,complicno,complicno1 ,complicno2 ,complicno3,complicno4,complicno5,comptin," +
                            "comppan,comptds,comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax,stkrem, stype,ltincl,'' as srin, stockinfo.barcode as prdcode," +
                            " unqbarcd, sys,invtran.stkrate,invtran.trnrate,invtran.rate1,invtran.rate2,invmaster.tendcash,invmaster.rem," +
                            "invmaster.sysno as Id,invtran.rate3,stockinfo.SlRtOn,stockinfo.SlRt from invmaster,invtran,batchinfo," +
                            "stockinfo,taxmast,stkgroup,mfgmast,company, stktype where invmaster.brnid in(" + GlobalClass.GlobalBrID + ") and invmaster.sysno = '" +
                            SqlQuote(sysnoGlobal1) + "' and invtran.chladjsysid = invmaster.sysno and batchinfo.batchid = invtran.batchid and " +
                            "stockinfo.sysprd = batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid" +
                            "	and mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid" +
                            "	and stktype = stype and taxmast.taxid = invtran.taxid";
                    }
                    else if (this.SaleTypeV == 2)
                    {
                        // Same chladjsysid join as the text above. It differs only in that compadd
                        // is the quoted GlobalClass.CompPrintAddr value. Dates are converted with
                        // SQL Server style 103, which gives dd/mm/yyyy strings, and a null invamt
                        // is returned as 0.
                        str = "select invmaster.invno, convert(varchar(10), invmaster.invdt, 103) as date, invform, invtype, cacr, challan, convert(varchar(10)," +
                            " chdt, 103) as chdt,name,addr1,addr2, town, tin, licno, case when invamt is null then 0 else invamt end as invamt, rndof,nocase, crnote,cramt, drnote," +
                            "dramt, orderno,convert(varchar(10), orderdt, 103) as orderdt, freight, transamt, transadv,waybilno, tranname,lrno, convert(varchar(10), lrdt, 103) as lrdt," +
                            " taxhdr,taxrate, vehno, drvname,drvlicno,discper,site,document,pydis, prdname,prdpack,prdremark,mfgname,box as Box, srack, slno, invtran.batchno, invtran.expmnth," +
                "invtran.mrp, invtran.prate,invtran.retrate,invtran.unitid,qty,free,saltax,taxsuf,othtax,rq,invtran.disper,disamnt,sqper,sqamt, spldisamt, amt, chlno," +
                " convert(varchar(10), chldt, 103) as chldt, invtran.remarks, batchinfo.barcode,batchinfo.size, brack, stkgrpname,'"+ SqlQuote(GlobalClass.CompanyName) + "' as company ,'"+ SqlQuote(GlobalClass.CompPrintAddr)+"' as compadd ,compadd1 ,compadd2 ,'"+ SqlQuote(GlobalClass.CompanyTown)+"' as comptown, comppin ,"+
                "compstate ,compdist,compemail ,complicno,complicno1 ,complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds,comptelno,comptelno1,comptelno2,compmob,"+
                "compmob1,compmob2,compfax,stkrem, stype,ltincl,'' as srin, stockinfo.barcode as prdcode, unqbarcd, sys,invtran.stkrate,invtran.trnrate,invtran.rate1,invtran.rate2,"+
                "invmaster.tendcash,invmaster.rem,invmaster.sysno as Id,invtran.rate3,stockinfo.SlRtOn,stockinfo.SlRt from invmaster,invtran,batchinfo," +
                "stockinfo,taxmast,stkgroup,mfgmast,company, stktype where invmaster.brnid in("+ GlobalClass.GlobalBrID +") and invmaster.sysno = '"+ SqlQuote(sysnoGlobal1) + "' and invtran.chladjsysid = invmaster.sysno and batchinfo.batchid = invtran.batchid and "
                 +"stockinfo.sysprd = batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid"
                +"	and mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid"
                +"	and stktype = stype and taxmast.taxid = invtran.taxid ";
                    }
                    else if (GlobalClassQbills.GlobalBOSlno == "Y")
                    {
                        // With SaleTypeV other than 2, lines are joined by invtran.sysno =
                        // invmaster.sysno. The rows come back in no fixed order, and any slno sort
                        // is applied later to the view.
                        str = "select invmaster.invno, convert(varchar(10), invmaster.invdt, 103) as date, invform, invtype, cacr, challan, convert(varchar(10), chdt, 103) as chdt,name,addr1,addr2, " +
                            "town, tin, licno, case when invamt is null then 0 else invamt end as invamt, rndof,nocase, crnote,cramt, drnote,dramt, orderno,convert(varchar(10), orderdt, 103) " +
                            "as orderdt, freight, transamt, transadv,waybilno, tranname,lrno, convert(varchar(10), lrdt, 103) as lrdt, taxhdr,taxrate, vehno, drvname,drvlicno," +
                            "discper,site,document,pydis, prdname,prdpack,prdremark,mfgname,box as Box, srack, slno, invtran.batchno, invtran.expmnth,invtran.mrp, invtran.prate," +
                            "invtran.retrate,invtran.unitid,qty,free,saltax,taxsuf,othtax,rq,invtran.disper,disamnt,sqper,sqamt, spldisamt, amt, chlno, convert(varchar(10), chldt, 103) as chldt," +
                            " invtran.remarks, batchinfo.barcode,batchinfo.size, brack, stkgrpname, '"+ SqlQuote(GlobalClass.CompanyName) + "' as company ,'"+ SqlQuote(GlobalClass.CompPrintAddr)+"' as compadd ,compadd1 ,compadd2 , '"+ SqlQuote(GlobalClass.CompanyTown)+"' as comptown, comppin ,compstate ,compdist,compemail ,"+
                            "complicno,complicno1 ,complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds,comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax,"+
                "stkrem, stype,ltincl,'' as srin, stockinfo.barcode as prdcode, unqbarcd, sys,invtran.stkrate,invtran.trnrate,invtran.rate1,invtran.rate2,invmaster.tendcash,invmaster.rem,invmaster.sysno as Id,"+
                "invtran.rate3,stockinfo.SlRtOn,stockinfo.SlRt from invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup,mfgmast,company,"+
                " stktype where invmaster.brnid in("+ GlobalClass.GlobalBrID+") and invmaster.sysno = '"+ SqlQuote(sysnoGlobal1) +"' " +
                "and invtran.sysno = invmaster.sysno and batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid" +
                "	and mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid" +
                "	and stktype = stype and taxmast.taxid = invtran.taxid";
                    }
                    else
                    {
                        // Same join as the text above. Here remarks is selected without a table
                        // prefix, so it resolves to whichever joined table has a remarks column.
                        str = "select invmaster.invno, convert(varchar(10), invmaster.invdt, 103) as date, invform, invtype, cacr, challan, convert(varchar(10), chdt, 103) as chdt,name,addr1,addr2," +
                            " town, tin, licno, case when invamt is null then 0 else invamt end as invamt, rndof,nocase, crnote,cramt, drnote,dramt, orderno,convert(varchar(10), orderdt, 103)" +
                            " as orderdt, freight, transamt, transadv,waybilno, tranname,lrno, convert(varchar(10), lrdt, 103) as lrdt, taxhdr,taxrate, vehno, drvname,drvlicno," +
                            "discper,site,document,pydis, prdname,prdpack,prdremark,mfgname,box as Box, srack, slno, invtran.batchno, invtran.expmnth,invtran.mrp, invtran.prate,invtran.retrate," +
                            "invtran.unitid,qty,free,saltax,taxsuf,othtax,rq,invtran.disper,disamnt,sqper,sqamt, spldisamt, amt, chlno, convert(varchar(10), chldt, 103) as chldt, remarks,"+
                " batchinfo.barcode,batchinfo.size, brack, stkgrpname,'"+ SqlQuote(GlobalClass.CompanyName) + "' as company ,'"+ SqlQuote(GlobalClass.CompPrintAddr)+"' as compadd "+
                ",compadd1 ,compadd2 ,'"+ SqlQuote(GlobalClass.CompanyTown)+"' as comptown, comppin ,compstate ,compdist,compemail ,complicno,complicno1 ,"+
                "complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds,comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax,"+
                "stkrem, stype,ltincl,'' as srin, stockinfo.barcode as prdcode, unqbarcd, sys,invtran.stkrate,invtran.trnrate,invtran.rate1,invtran.rate2,invmaster.tendcash,invmaster.rem,invmaster.sysno as Id,"+
                "invtran.rate3,stockinfo.SlRtOn,stockinfo.SlRt from invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup,mfgmast,company,"+
                " stktype where invmaster.brnid in("+ GlobalClass.GlobalBrID+") and invmaster.sysno = '"+ SqlQuote(sysnoGlobal1) +"' and invtran.sysno = invmaster.sysno and batchinfo.batchid = invtran.batchid and " +
                "stockinfo.sysprd = batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid" +
                "	and mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid" +
                "	and stktype = stype and taxmast.taxid = invtran.taxid ";
                    }
                    // The value set here is replaced on the next line by the table FindDataServerF
                    // returns.
                    var ds = new DataTable();
                    // The SQL text, GlobalClass.fldsD, the SaleBill table of QblDs and the flag 1
                    // are all passed to FindDataServerF. Whatever table it returns becomes the
                    // source of the new print view.
                    ds = GlobalClass.FindDataServerF(str, GlobalClass.fldsD, this.QblDs.Tables["SaleBill"], 1);
                    // A new DataView is built each time, so a sort set on an earlier view does not
                    // carry over to this one.
                    DvPrint = new DataView(ds);
                }
                else
                {
                    // This adapter is replaced when the chosen SQL text is handed to the
                    // constructor further down. Only that later adapter runs the query.
                    var sqlDataAdapter = new SqlDataAdapter();
                    // This path runs when sysnoGlobal1 is "0" or empty. It uses the same four-way
                    // choice as above, and inside each choice chkMergeInv picks between one
                    // invoice keyed by locIdeGlobal1 and every invoice whose sysno is a locide of
                    // an invmaster row with vehno equal to FindInvno.
                    if (GlobalClassQbills.GlobalBOSlno == "Y" && this.SaleTypeV == 2)
                    {
                        // chkMergeInv.Checked is a bool, so exactly one of the two texts in this
                        // pair is always chosen.
                        if (!this.chkMergeInv.Checked)
                        {
                            // One invoice, matched by invmaster.sysno = locIdeGlobal1, with lines
                            // found through invtran.chladjsysid. The branch filter and the company
                            // join by brnid are kept, as in the first path.
                            str = "select invmaster.invno, convert(varchar(10), invmaster.invdt, 103) as date, invform, invtype, cacr, challan, " +
                            "convert(varchar(10), chdt, 103) as chdt,name,addr1,addr2, town, tin, licno, case when invamt is null then 0 " +
                            "else invamt end as invamt, rndof,nocase, crnote,cramt, drnote,dramt, orderno,convert(varchar(10), orderdt, 103) " +
                            "as orderdt, freight, transamt, transadv,waybilno, tranname,lrno,convert(varchar(10), lrdt, 103) as lrdt, taxhdr,taxrate, vehno, drvname" +
                            ",drvlicno,discper,site,document,pydis, prdname,prdpack,prdremark,mfgname,box as Box, srack, slno, invtran.batchno, " +
                            "invtran.expmnth,invtran.mrp, invtran.prate,invtran.retrate,invtran.unitid,qty,free,saltax,taxsuf,othtax,rq,invtran.disper," +
                            "disamnt,sqper,sqamt, spldisamt, amt, chlno, convert(varchar(10), chldt, 103) as chldt, remarks, batchinfo.barcode,batchinfo.size, " +
                            "brack, stkgrpname,'"+ SqlQuote(GlobalClass.CompanyName) + "' as company ,'"+ SqlQuote(GlobalClass.CompPrintAddr)+"' as  compadd ,compadd1 ,compadd2 , '"+ SqlQuote(GlobalClass.CompanyTown)+"' as comptown, comppin ,compstate ,compdist" +
                            ",compemail ,complicno,complicno1 ,complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds,comptelno,comptelno1" +
                            ",comptelno2,compmob,compmob1,compmob2,compfax, stkrem,stype,ltincl,'' as srin, stockinfo.barcode as prdcode, unqbarcd, sys,invtran.stkrate,invtran.trnrate,invtran.rate1,invtran.rate2,invmaster.tendcash,invmaster.rem," +
                            "invmaster.sysno as Id,invtran.rate3,stockinfo.SlRtOn,stockinfo.SlRt from invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup," +
                            "mfgmast,company,stktype where invmaster.brnid in("+ GlobalClass.GlobalBrID +") " +
                            " and invmaster.sysno='" + SqlQuote(locIdeGlobal1) + "' and invmaster.sysno=invtran.chladjsysid and batchinfo.batchid = invtran.batchid and " +
                            "stockinfo.sysprd = batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid" +
                            "	and mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid and stktype = stype and taxmast.taxid = invtran.taxid";

                        }
                        else if (this.chkMergeInv.Checked)
                        {
                            // Merged bill. The subquery collects the locide of every invmaster row
                            // whose vehno equals FindInvno, and each of those invoices contributes
                            // its chladjsysid lines. With no matching vehno, no rows are returned.
                            str = "select invmaster.invno, convert(varchar(10), invmaster.invdt, 103) as date, invform, invtype, cacr, challan, " +
                            "convert(varchar(10), chdt, 103) as chdt,name,addr1,addr2, town, tin, licno, case when invamt is null then 0 " +
                            "else invamt end as invamt, rndof,nocase, crnote,cramt, drnote,dramt, orderno,convert(varchar(10), orderdt, 103) " +
                            "as orderdt, freight, transamt, transadv,waybilno, tranname,lrno,convert(varchar(10), lrdt, 103) as lrdt, taxhdr,taxrate, vehno, drvname" +
                            ",drvlicno,discper,site,document,pydis, prdname,prdpack,prdremark,mfgname,box as Box, srack, slno, invtran.batchno, " +
                            "invtran.expmnth,invtran.mrp, invtran.prate,invtran.retrate,invtran.unitid,qty,free,saltax,taxsuf,othtax,rq,invtran.disper," +
                            "disamnt,sqper,sqamt, spldisamt, amt, chlno, convert(varchar(10), chldt, 103) as chldt, remarks, batchinfo.barcode,batchinfo.size, " +
                            "brack, stkgrpname,'"+ SqlQuote(GlobalClass.CompanyName)+"' as company ,'"+ SqlQuote(GlobalClass.CompPrintAddr)+"' as  compadd ,compadd1 ,compadd2 , '"+ SqlQuote(GlobalClass.CompanyTown)+"' as comptown, comppin ,compstate ,compdist" +
                            ",compemail ,complicno,complicno1 ,complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds,comptelno,comptelno1" +
                            ",comptelno2,compmob,compmob1,compmob2,compfax, stkrem,stype,ltincl,'' as srin, stockinfo.barcode as prdcode, unqbarcd," +
                            " sys,invtran.stkrate,invtran.trnrate,invtran.rate1,invtran.rate2,invmaster.tendcash,invmaster.rem,invmaster.sysno as Id,invtran.rate3,stockinfo.SlRtOn,stockinfo.SlRt from invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup," +
                            "mfgmast,company,stktype where invmaster.brnid in("+ GlobalClass.GlobalBrID +") " +
                            " and  invmaster.sysno in (select locide from invmaster where vehno='" + SqlQuote(FindInvno) + "') and invmaster.sysno=invtran.chladjsysid and batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid" +
                            "	and mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid " +
                            " and stktype = stype and taxmast.taxid = invtran.taxid";

                        }
                    }
                    else if (this.SaleTypeV == 2)
                    {
                        // Reached only when GlobalBOSlno is not "Y" and SaleTypeV is 2. The texts
                        // below keep the chladjsysid join used for that sale type.
                        if (!this.chkMergeInv.Checked)
                        {
                            // One invoice by locIdeGlobal1 through the chladjsysid join. The SQL
                            // is the same as the serial-ordered single-invoice text above.
                            str = "select invmaster.invno, convert(varchar(10), invmaster.invdt, 103) as date, invform, invtype, cacr, challan, convert(varchar(10), chdt, 103) as chdt,name,addr1,addr2," +
                                " town, tin, licno, case when invamt is null then 0 else invamt end as invamt, rndof,nocase, crnote,cramt, drnote,dramt, orderno,convert(varchar(10), orderdt, 103) as orderdt, " +
                                "freight, transamt, transadv,waybilno, tranname,lrno,convert(varchar(10), lrdt, 103) as lrdt, taxhdr,taxrate, vehno, drvname,drvlicno,discper,site,document,pydis," +
                                " prdname,prdpack,prdremark,mfgname,box as Box, srack, slno, invtran.batchno, invtran.expmnth,invtran.mrp, invtran.prate,invtran.retrate,invtran.unitid,qty," +
                                "free,saltax,taxsuf,othtax,rq,invtran.disper,disamnt,sqper,sqamt, spldisamt, amt, chlno, convert(varchar(10), chldt, 103) as chldt, remarks, batchinfo.barcode," +
                                "batchinfo.size, brack, stkgrpname,'"+ SqlQuote(GlobalClass.CompanyName) + "' as company , '"+ SqlQuote(GlobalClass.CompPrintAddr)+"' as compadd ,compadd1 ,compadd2 ,'"+ SqlQuote(GlobalClass.CompanyTown)+"' as comptown," +
                                " comppin ,compstate ,compdist,compemail ,complicno,complicno1 ,complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds,comptelno,comptelno1,comptelno2,compmob," +
                                "compmob1,compmob2,compfax, stkrem,stype,ltincl,'' as srin, stockinfo.barcode as prdcode, unqbarcd, sys,invtran.stkrate,invtran.trnrate,invtran.rate1,invtran.rate2,invmaster.tendcash,invmaster.rem,invmaster.sysno as Id,invtran.rate3,stockinfo.SlRtOn,stockinfo.SlRt from invmaster,invtran," +
                                "batchinfo,stockinfo,taxmast,stkgroup,mfgmast,company,stktype where invmaster.brnid in("+ GlobalClass.GlobalBrID +") " +
                                " and invmaster.sysno='" + SqlQuote(locIdeGlobal1) + "' and invmaster.sysno=invtran.chladjsysid and batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid" +
                                "	and mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid and stktype = stype and taxmast.taxid = invtran.taxid";
                        }
                        else if (this.chkMergeInv.Checked)
                        {
                            // Merged invoices through the same vehno subquery on FindInvno. It
                            // keeps the brnid filter and the company join, so only invoices of the
                            // listed branches come back.
                            str = "select invmaster.invno, convert(varchar(10), invmaster.invdt, 103) as date, invform, invtype, cacr, challan, convert(varchar(10), chdt, 103) " +
                                "as chdt,name,addr1,addr2, town, tin, licno, case when invamt is null then 0 else invamt end as invamt, rndof,nocase, crnote,cramt," +
                                " drnote,dramt, orderno,convert(varchar(10), orderdt, 103) as orderdt, freight, transamt, transadv,waybilno, tranname,lrno,convert(varchar(10), lrdt, 103) as lrdt," +
                " taxhdr,taxrate, vehno, drvname,drvlicno,discper,site,document,pydis, prdname,prdpack,prdremark,mfgname,box as Box, srack, slno, invtran.batchno," +
                " invtran.expmnth,invtran.mrp, invtran.prate,invtran.retrate,invtran.unitid,qty,free,saltax,taxsuf,othtax,rq,invtran.disper,disamnt,sqper,sqamt," +
                " spldisamt, amt, chlno, convert(varchar(10), chldt, 103) as chldt, remarks, batchinfo.barcode,batchinfo.size, brack, stkgrpname,'"+ SqlQuote(GlobalClass.CompanyName) + "' as company , " +
                "'"+ SqlQuote(GlobalClass.CompPrintAddr)+"' as compadd ,compadd1 ,compadd2 ,'"+ SqlQuote(GlobalClass.CompanyTown)+"' as comptown, comppin ,compstate ,compdist,compemail ,complicno,complicno1 ,complicno2 ,complicno3,complicno4,complicno5,comptin," +
                "comppan,comptds,comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax, stkrem,stype,ltincl,'' as srin, stockinfo.barcode as prdcode, unqbarcd, sys,invtran.stkrate," +
                "invtran.trnrate,invtran.rate1,invtran.rate2,invmaster.tendcash,invmaster.rem,invmaster.sysno as Id,invtran.rate3,stockinfo.SlRtOn,stockinfo.SlRt from invmaster,invtran,batchinfo,stockinfo," +
                "taxmast,stkgroup,mfgmast,company,stktype where invmaster.brnid in("+ GlobalClass.GlobalBrID +") " +
                " and invmaster.sysno in ( select locide from invmaster where vehno='" + SqlQuote(FindInvno) + "') and invmaster.sysno=invtran.chladjsysid and batchinfo.batchid = invtran.batchid and" +
                " stockinfo.sysprd = batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid and mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid" +
                " and stktype = stype and taxmast.taxid = invtran.taxid";
                        }
                    }
                    else if (GlobalClassQbills.GlobalBOSlno == "Y")
                    {
                        // Reached when GlobalBOSlno is "Y" and SaleTypeV is not 2. From here on,
                        // lines are joined through invtran.sysno.
                        if (!this.chkMergeInv.Checked)
                        {
                            // One invoice by locIdeGlobal1, joined on invmaster.sysno =
                            // invtran.sysno, with the brnid filter and company join kept.
                            str = "select invmaster.invno, convert(varchar(10), invmaster.invdt, 103) as date, invform, invtype, cacr, challan, convert(varchar(10), chdt, 103) as chdt," +
                                "name,addr1,addr2, town, tin, licno, case when invamt is null then 0 else invamt end as invamt, rndof,nocase, crnote,cramt, drnote,dramt, " +
                                "orderno,convert(varchar(10), orderdt, 103) as orderdt, freight, transamt, transadv,waybilno, tranname,lrno,convert(varchar(10), lrdt, 103) as lrdt, taxhdr,taxrate," +
                                " vehno, drvname,drvlicno,discper,site,document,pydis, prdname,prdpack,prdremark,mfgname,box as Box, srack, slno, invtran.batchno, invtran.expmnth,invtran.mrp, " +
                                "invtran.prate,invtran.retrate,invtran.unitid,qty,free,saltax,taxsuf,othtax,rq,invtran.disper,disamnt,sqper,sqamt, spldisamt, amt, chlno, " +
                                "convert(varchar(10), chldt, 103) as chldt, remarks, batchinfo.barcode,batchinfo.size, brack, stkgrpname,'"+ SqlQuote(GlobalClass.CompanyName) + "' as company , '"+ SqlQuote(GlobalClass.CompPrintAddr)+"' " +
                                "as compadd ,compadd1 ,compadd2 , '"+ SqlQuote(GlobalClass.CompanyTown)+"' as comptown, comppin ,compstate ,compdist,compemail ,complicno,complicno1 ,complicno2 ,complicno3,complicno4," +
                                "complicno5,comptin,comppan,comptds,comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax, stkrem,stype,ltincl,'' as srin," +
                                " stockinfo.barcode as prdcode, unqbarcd, sys,invtran.stkrate,invtran.trnrate,invtran.rate1,invtran.rate2,invmaster.tendcash,invmaster.rem,invmaster.sysno as Id,invtran.rate3,stockinfo.SlRtOn,stockinfo.SlRt from invmaster,invtran,batchinfo" +
                                ",stockinfo,taxmast,stkgroup,mfgmast,company,stktype where invmaster.brnid in("+ GlobalClass.GlobalBrID +") " +
                                " and invmaster.sysno='" + SqlQuote(locIdeGlobal1) + "' and invmaster.sysno=invtran.sysno and batchinfo.batchid = invtran.batchid and " +
                                "stockinfo.sysprd = batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid" +
                                " and mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid and stktype = stype and taxmast.taxid = invtran.taxid";
                        }
                        else if (this.chkMergeInv.Checked)
                        {
                            // This merge text has no company table and no brnid filter. It returns
                            // blank compadd1 and compadd2 and omits the other comp columns such as
                            // comppin, so the report gets fewer columns from it. stkrem is read
                            // from a stktype subquery grouped by stktype.
                            str = "select invmaster.invno, convert(varchar(10), invmaster.invdt, 103) as date, invform, invtype, cacr, challan, convert(varchar(10), chdt, 103) as " +
                                "chdt,name,addr1,addr2, town, tin, licno, case when invamt is null then 0 else invamt end as invamt, rndof,nocase, crnote,cramt, drnote,dramt, "+ 
                                "orderno,convert(varchar(10), orderdt, 103) as orderdt, freight, transamt, transadv,waybilno, tranname,lrno,"+
                                "convert(varchar(10), lrdt, 103) as lrdt, taxhdr,taxrate, vehno, drvname,drvlicno,discper,site,document,pydis, prdname," +
                                "prdpack,prdremark,mfgname,box as Box, srack, slno, invtran.batchno, invtran.expmnth,invtran.mrp, invtran.prate,invtran.retrate,"+ 
                                "invtran.unitid,qty,free,saltax,taxsuf,othtax,rq,invtran.disper,disamnt,sqper,sqamt, spldisamt, amt, chlno, convert(varchar(10), chldt, 103) as "+ 
                                "chldt, invtran.remarks, batchinfo.barcode,batchinfo.size, brack, stkgrpname,'"+ SqlQuote(GlobalClass.CompanyName) + "' as company , '"+ SqlQuote(GlobalClass.CompPrintAddr)+"' as compadd ,' ' as compadd1 ,' ' as compadd2 , '"+ SqlQuote(GlobalClass.CompanyTown)+"' as "+ 
                                "comptown, sktyp.stkrem,stype,ltincl,'' as srin, stockinfo.barcode as prdcode, unqbarcd, sys,invtran.stkrate,invtran.trnrate,"+
                                "invtran.rate1,invtran.rate2,invmaster.tendcash,invmaster.rem,invmaster.sysno as Id,"+
                "invtran.rate3,stockinfo.SlRtOn,stockinfo.SlRt from invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup,mfgmast,(select * from stktype "+
                 "group by stktype) as sktyp where invmaster.sysno in ( select locide from invmaster where vehno='" + SqlQuote(FindInvno) + "' ) "+
                 " and invtran.sysno = invmaster.sysno and batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid" +
                " and mfgmast.mfgid = stockinfo.mfgid and sktyp.stktype = stype and taxmast.taxid = invtran.taxid";
                        }
                    }
                    else
                    {
                        // Last case: GlobalBOSlno is not "Y" and SaleTypeV is not 2. Only these
                        // two texts take crnote from prnCrnote instead of from the stored column.
                        if (!this.chkMergeInv.Checked)
                        {
                            // One invoice by locIdeGlobal1 through invtran.sysno. The prnCrnote
                            // argument is returned as the crnote column on every line, so each
                            // line carries the same value.
                            str = "select invmaster.invno, convert(varchar(10), invmaster.invdt, 103) as date, invform, invtype, cacr, challan, convert(varchar(10), chdt, 103) as chdt" +
                                ",name,addr1,addr2, town, tin, licno, case when invamt is null then 0 else invamt end as invamt, rndof,nocase,'" + SqlQuote(prnCrnote) + "' as crnote,cramt, drnote,dramt, orderno" +
                                ",convert(varchar(10), orderdt, 103) as orderdt, freight, transamt, transadv,waybilno, tranname,lrno,convert(varchar(10), lrdt, 103) as lrdt, taxhdr,taxrate, vehno, drvname,drvlicno," +
                                "discper,site,document,pydis, prdname,prdpack,prdremark,mfgname,box as Box, srack, slno, invtran.batchno, invtran.expmnth," +
                                "invtran.mrp, invtran.prate,invtran.retrate,invtran.unitid,qty,free,saltax,taxsuf,othtax,rq,invtran.disper,disamnt,sqper,sqamt, spldisamt, amt, chlno, convert(varchar(10), chldt, 103) as chldt," +
                                " invtran.remarks, batchinfo.barcode,batchinfo.size, brack, stkgrpname, '"+ SqlQuote(GlobalClass.CompanyName) + "' as company , '"+ SqlQuote(GlobalClass.CompPrintAddr)+"' as compadd ,compadd1 ,compadd2 , '"+ SqlQuote(GlobalClass.CompanyTown)+"' as comptown"+
                                ", comppin ,compstate ,compdist,compemail ,complicno,complicno1 ,complicno2 ,complicno3,complicno4,complicno5,comptin,comppan" +
                                ",comptds,comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax, stkrem,stype,ltincl,'' as srin, stockinfo.barcode as prdcode, unqbarcd, sys,invtran.stkrate,invtran.trnrate,invtran.rate1,invtran.rate2,invmaster.tendcash,invmaster.rem,invmaster.sysno as Id,"+
                "invtran.rate3,stockinfo.SlRtOn,stockinfo.SlRt from invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup,mfgmast,company,"+
                "stktype where invmaster.brnid in("+ GlobalClass.GlobalBrID+") " +
                " and invmaster.sysno='" + SqlQuote(locIdeGlobal1) + "' and invmaster.sysno=invtran.sysno and batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid" +
                " and mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid and stktype = stype and taxmast.taxid = invtran.taxid";
                        }
                        else if (this.chkMergeInv.Checked)
                        {
                            // Here the join conditions sit inside the nested subquery that picks
                            // sysno values, together with a match of invtran.taxid to
                            // stkgroup.staxid. The lines are ordered by invtran.slno in SQL,
                            // unlike the other texts.
                            str = "select invmaster.invno, convert(varchar(10), invmaster.invdt, 103) as date, invform, invtype, cacr, challan, convert(varchar(10), chdt, 103) as chdt,name,addr1,addr2, town," +
                                " tin, licno, case when invamt is null then 0 else invamt end as invamt, rndof,nocase,'" + SqlQuote(prnCrnote) + "' as crnote,cramt, drnote,dramt, orderno,convert(varchar(10), orderdt, 103) as orderdt, freight," +
                                " transamt, transadv,waybilno, tranname,lrno,convert(varchar(10), lrdt, 103) as lrdt, taxhdr,taxrate, vehno, drvname,drvlicno,discper,site,document,pydis, prdname,prdpack,prdremark," +
                                "mfgname,box as Box, srack, slno, invtran.batchno, invtran.expmnth,invtran.mrp, invtran.prate,invtran.retrate,invtran.unitid,qty,free,saltax,taxsuf,othtax,rq,invtran.disper,disamnt,sqper,sqamt," +
                                " spldisamt, amt, chlno, convert(varchar(10), chldt, 103) as chldt, remarks, batchinfo.barcode,batchinfo.size, brack, stkgrpname, '"+ SqlQuote(GlobalClass.CompanyName) + "' as company , '"+ SqlQuote(GlobalClass.CompPrintAddr)+"' as compadd ,compadd1" +
                                " ,compadd2 , '"+ SqlQuote(GlobalClass.CompanyTown)+"' as comptown, comppin ,compstate ,compdist,compemail ,complicno,complicno1 ,complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds,comptelno,comptelno1,"+
                                "comptelno2,compmob,compmob1,compmob2,compfax, stkrem,stype,ltincl,'' as srin, stockinfo.barcode as prdcode," +
                " unqbarcd, sys,invtran.stkrate,invtran.trnrate,invtran.rate1,invtran.rate2,invmaster.tendcash,invmaster.rem,invmaster.sysno as Id,invtran.rate3,stockinfo.SlRtOn,stockinfo.SlRt " +
                "from invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup,mfgmast,(select * from stktype group by stktype) as sktyp where  invmaster.sysno in ( select locide from invmaster where invtran.sysno=invmaster.sysno and " +
                " batchinfo.batchid=invtran.batchid and stockinfo.sysprd=batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid and  invtran.taxid= stkgroup.staxid and invtran.sysno in (select locide from invmaster where vehno='" + SqlQuote(FindInvno) + "' ) "+
                " ) order by invtran.slno";
                        }
                    }

                    // The adapter runs over GlobalClassSqlSev.Sqlcon. Fill opens a closed
                    // connection for the call and then returns it to its earlier state.
                    sqlDataAdapter = new SqlDataAdapter(str, GlobalClassSqlSev.Sqlcon);

                    // The single-invoice and merge paths differ only in whether the SaleBill table
                    // is emptied before the fill.
                    if (!this.chkMergeInv.Checked)
                    {
                        // Rows are not cleared first, so this fill adds to whatever SaleBill
                        // already holds from an earlier call. If the table has a primary key,
                        // existing rows with a matching key are updated rather than duplicated.
                        sqlDataAdapter.Fill(this.QblDs.Tables["SaleBill"]);
                    }
                    else if (this.chkMergeInv.Checked)
                    {
                        // Emptying the table first means the merged bill shows only the invoices
                        // found for FindInvno, not rows left from an earlier print.
                        this.QblDs.Tables["SaleBill"].Rows.Clear();
                        sqlDataAdapter.Fill(this.QblDs.Tables["SaleBill"]);
                        this.DvPrint = new DataView(this.QblDs.Tables["SaleBill"]);
                    }
                    // On both paths DvPrint is rebuilt over the SaleBill table after the fill, so
                    // the view reflects every row the table now holds.
                    this.DvPrint = new DataView(this.QblDs.Tables["SaleBill"]);
                }
            }
            catch (Exception ex)
            {
                // Only the message text is shown. The method then returns with DvPrint still
                // holding whatever view was last assigned, which may come from an earlier call.
                MessageBox.Show(ex.Message);
            }
        }
    }
}
