/*
 * Loads the rows of one sale invoice into QblDs.Tables["SaleBill"], with header, line item,
 * product, tax and company fields on each row, and points DvPrint at that table so a printing step
 * can read it. SbillPrint chooses its source from sysnoGlobal1. A value other than "0" or empty
 * runs a SQL Server query over GlobalClassSqlSev.Sqlcon keyed on invmaster.sysno. Otherwise it
 * runs a SQLite query over the form's con connection keyed on invmaster.locIde. Inside each
 * source, GlobalClassQbills.GlobalBOSlno and SaleTypeV pick how invtran rows link to the invoice,
 * and on the SQLite side chkMergeInv adds a form that gathers several invoices picked from the
 * DGV_Find grid. Every changing value placed between quotes passes through EscapeSqlLiteral, while
 * BrnidG is placed as-is inside IN (...), so it must already be a comma-separated list of branch
 * ids.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Data.SqlClient;
using System.Data;
using System.Drawing.Printing;
using System.Net.NetworkInformation;
using System.Linq;
using Finisar.SQLite;
using Ionic.Zip;
using System.Xml.Serialization;
using System.Net.Mail;
using System.Security.Cryptography;
using CrystalDecisions.Shared;
using System.ServiceProcess;
using System.Threading.Tasks;
using System.Web.Script.Serialization;
using CrystalDecisions.CrystalReports.Engine;
using System.IO.Compression;
using Task = System.Threading.Tasks.Task;

namespace Fenlevio.Entry
{
    public partial class pos : Form
    {
        #region Methods

        /// <summary>
        /// Prepares a string for use between single quotes in the SQL built below by doubling each
        /// apostrophe. For example, Men's Wear becomes Men''s Wear, which the database reads back
        /// as the original text. A null argument returns null, and C# string concatenation then
        /// adds nothing between the surrounding quotes.
        /// </summary>
        private static string EscapeSqlLiteral(string value)
        {
            // Only the quote character is changed and every other character passes through
            // untouched. The result is therefore only usable inside a quoted literal, not as a
            // column name or an unquoted number.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Builds one SELECT that joins invmaster, invtran, batchinfo, stockinfo, stkgroup,
        /// mfgmast, taxmast, stktype and usually company, fills SaleBill with its result and sets
        /// DvPrint over that table. Nothing is returned, so callers read the outcome through
        /// DvPrint. prnCrnote is used only in the two SQLite branches where GlobalBOSlno is not "Y"
        /// and SaleTypeV is not 2. There it replaces the stored crnote column with a constant, and
        /// every other branch reads crnote from the tables.
        /// </summary>
        private void SbillPrint(string prnCrnote)
        {
            // Every path through the branches below assigns a complete query here before it is
            // handed to an adapter. Each chkMergeInv test pair covers both true and false.
            string pr = "";
            // "0" or an empty sysno means no SQL Server invoice id is set, so the local SQLite
            // store is queried by locIde instead. A null sysnoGlobal1 passes both inequality tests
            // and takes the SQL Server branch.
            if (sysnoGlobal1 != "0" && sysnoGlobal1 != "")
            {
                // First of four SQL Server cases. With GlobalBOSlno "Y" and SaleTypeV 2, line
                // items are tied to the invoice through invtran.chladjsysid rather than
                // invtran.sysno. In this case alone, compadd is read from the company table
                // instead of GlobalClass.CompPrintAddr.
                if (GlobalClassQbills.GlobalBOSlno == "Y" && SaleTypeV == 2)
                {
                    // SQL Server style 103 turns each date column into ten-character dd/mm/yyyy
                    // text, and the CASE turns a null invamt into 0 so report totals never see
                    // null. Company name and town are written in as quoted constants from
                    // GlobalClass, while the remaining company columns come from the company row
                    // joined on brnid. All joins sit in the WHERE clause as inner joins, so a line
                    // whose batch, product, group, maker, stock type or tax row is missing drops
                    // out of the printout.
                    pr = "select invmaster.invno, convert(varchar(10), invmaster.invdt, 103) as date, invform, invtype, cacr, challan, convert(varchar(10), chdt, 103) as chdt," +
              "name,addr1,addr2, town, tin, licno, case when invamt is null then 0 else invamt end as invamt, rndof," +
              "nocase, crnote,cramt, drnote,dramt, orderno," +
              "convert(varchar(10), orderdt, 103) as orderdt, freight, transamt, transadv," +
              "waybilno, tranname,lrno, convert(varchar(10), lrdt, 103) as lrdt, taxhdr," +
              "taxrate, vehno, drvname,drvlicno,discper,site,document,pydis, prdname,prdpack,prdremark,mfgname," +
              "box as Box, srack, slno, invtran.batchno, invtran.expmnth," +
              "invtran.mrp, invtran.prate,invtran.retrate,invtran.unitid,qty,free,saltax," +
              "taxsuf,othtax,rq,invtran.disper,disamnt,sqper,sqamt, spldisamt," +
              "amt, chlno, convert(varchar(10), chldt, 103) as chldt," +
              "invtran.remarks, batchinfo.barcode,size, brack, stkgrpname,'" + EscapeSqlLiteral(GlobalClass.CompanyName) + "' as  company" +
              " ,compadd ,compadd1 ,compadd2 ,'" + EscapeSqlLiteral(GlobalClass.CompanyTown) + "' as comptown, comppin ,compstate ,compdist,compemail " +
              " ,complicno,complicno1 ,complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds,comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax," +
              " stkrem, stype,ltincl,'' as srin, stockinfo.barcode as prdcode, unqbarcd, sys,"+
              "invtran.stkrate,invtran.trnrate,invtran.rate1,invtran.rate2,invmaster.tendcash,invmaster.rem,invmaster.sysno as Id,invtran.rate3, " +
              "stockinfo.SlRtOn,stockinfo.SlRt from invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup, mfgmast,company, stktype where " +
              "invmaster.brnid in("+ BrnidG +") and invmaster.sysno = '" + EscapeSqlLiteral(sysnoGlobal1) + "' " +
              "and invtran.chladjsysid = invmaster.sysno and batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid "+
              "and mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid"+
              "\tand stktype = stype and taxmast.taxid = invtran.taxid";
                }
                else if (SaleTypeV == 2)
                {
                    // SaleTypeV 2 without the BOSlno flag uses the same chladjsysid link as the
                    // case above. Here compadd is the GlobalClass.CompPrintAddr constant, quoted,
                    // rather than the company column.
                    pr = "select invmaster.invno, convert(varchar(10), invmaster.invdt, 103) as date, invform, invtype, cacr, challan, convert(varchar(10), chdt, 103) as chdt," +
              "name,addr1,addr2, town, tin, licno, case when invamt is null then 0 else invamt end as invamt, rndof," +
              "nocase, crnote,cramt, drnote,dramt, orderno," +
              "convert(varchar(10), orderdt, 103) as orderdt, freight, transamt, transadv," +
              "waybilno, tranname,lrno, convert(varchar(10), lrdt, 103) as lrdt, taxhdr," +
              "taxrate, vehno, drvname,drvlicno,discper,site,document,pydis, prdname,prdpack,prdremark,mfgname," +
              "box as Box, srack, slno, invtran.batchno, invtran.expmnth," +
              "invtran.mrp, invtran.prate,invtran.retrate,invtran.unitid,qty,free,saltax," +
              "taxsuf,othtax,rq,invtran.disper,disamnt,sqper,sqamt, spldisamt," +
              "amt, chlno, convert(varchar(10), chldt, 103) as chldt," +
              "invtran.remarks, batchinfo.barcode,size, brack, stkgrpname,'" + EscapeSqlLiteral(GlobalClass.CompanyName) + "' as company" +
              " ,'" + EscapeSqlLiteral(GlobalClass.CompPrintAddr) + "' as compadd ,compadd1 ,compadd2 ,'" + EscapeSqlLiteral(GlobalClass.CompanyTown) + "' as comptown, comppin ,compstate ,compdist,compemail " +
              " ,complicno,complicno1 ,complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds,comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax," +
              " stkrem, stype,ltincl,'' as srin, stockinfo.barcode as prdcode, unqbarcd, sys,invtran.stkrate,invtran.trnrate,invtran.rate1,invtran.rate2,invmaster.tendcash,invmaster.rem,invmaster.sysno as Id,invtran.rate3, " +
              "stockinfo.SlRtOn,stockinfo.SlRt from invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup, mfgmast,company, stktype where " +
              "invmaster.brnid in("+ BrnidG +") and invmaster.sysno = '" + EscapeSqlLiteral(sysnoGlobal1) + "' " +
              "and invtran.chladjsysid = invmaster.sysno and batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid" +
              "\tand mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid" +
                    "\tand stktype = stype and taxmast.taxid = invtran.taxid ";
                }
                else if (GlobalClassQbills.GlobalBOSlno == "Y")
                {
                    // GlobalBOSlno "Y" with any sale type other than 2 matches lines on
                    // invtran.sysno = invmaster.sysno, so rows linked only through chladjsysid are
                    // not picked up here.
                    pr = "select invmaster.invno, convert(varchar(10), invmaster.invdt, 103) as date, invform, invtype, cacr, challan, convert(varchar(10), chdt, 103) as chdt," +
              "name,addr1,addr2, town, tin, licno, case when invamt is null then 0 else invamt end as invamt, rndof," +
              "nocase, crnote,cramt, drnote,dramt, orderno," +
              "convert(varchar(10), orderdt, 103) as orderdt, freight, transamt, transadv," +
              "waybilno, tranname,lrno, convert(varchar(10), lrdt, 103) as lrdt, taxhdr," +
              "taxrate, vehno, drvname,drvlicno,discper,site,document,pydis, prdname,prdpack,prdremark,mfgname," +
              "box as Box, srack, slno, invtran.batchno, invtran.expmnth," +
              "invtran.mrp, invtran.prate,invtran.retrate,invtran.unitid,qty,free,saltax," +
              "taxsuf,othtax,rq,invtran.disper,disamnt,sqper,sqamt, spldisamt," +
              "amt, chlno, convert(varchar(10), chldt, 103) as chldt," +
              "invtran.remarks, batchinfo.barcode,size, brack, stkgrpname, '" + EscapeSqlLiteral(GlobalClass.CompanyName) + "' as company" +
              " ,'" + EscapeSqlLiteral(GlobalClass.CompPrintAddr) + "' as compadd ,compadd1 ,compadd2 , '" + EscapeSqlLiteral(GlobalClass.CompanyTown) + "' as comptown, comppin ,compstate ,compdist,compemail " +
              " ,complicno,complicno1 ,complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds,comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax," +
              " stkrem, stype,ltincl,'' as srin, stockinfo.barcode as prdcode, unqbarcd, sys,invtran.stkrate,invtran.trnrate,invtran.rate1,invtran.rate2,"+
              "invmaster.tendcash,invmaster.rem,invmaster.sysno as Id,invtran.rate3,stockinfo.SlRtOn,stockinfo.SlRt from invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup, " +
              "mfgmast,company, stktype where invmaster.brnid in("+ BrnidG +") and invmaster.sysno = '" + EscapeSqlLiteral(sysnoGlobal1) + "'" +
              " and invtran.sysno = invmaster.sysno and batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid" +
              "\tand mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid" +
                    "\tand stktype = stype and taxmast.taxid = invtran.taxid";
                }
                else
                {
                    // Remaining SQL Server case. Apart from spacing, the text is the same as the
                    // branch above: lines are joined on invtran.sysno and compadd comes from
                    // CompPrintAddr.
                    pr = "select invmaster.invno, convert(varchar(10), invmaster.invdt, 103) as date, invform, invtype, cacr, challan, convert(varchar(10), chdt, 103) as chdt," +
              "name,addr1,addr2, town, tin, licno, case when invamt is null then 0 else invamt end as invamt, rndof," +
              "nocase, crnote,cramt, drnote,dramt, orderno," +
              "convert(varchar(10), orderdt, 103) as orderdt, freight, transamt, transadv," +
              "waybilno, tranname,lrno, convert(varchar(10), lrdt, 103) as lrdt, taxhdr," +
              "taxrate, vehno, drvname,drvlicno,discper,site,document,pydis, prdname,prdpack,prdremark,mfgname," +
              "box as Box, srack, slno, invtran.batchno, invtran.expmnth," +
              "invtran.mrp, invtran.prate,invtran.retrate,invtran.unitid,qty,free,saltax," +
              "taxsuf,othtax,rq,invtran.disper,disamnt,sqper,sqamt, spldisamt," +
              "amt, chlno, convert(varchar(10), chldt, 103) as chldt," +
              "invtran.remarks, batchinfo.barcode,size, brack, stkgrpname,'" + EscapeSqlLiteral(GlobalClass.CompanyName) + "' as company" +
              " ,'" + EscapeSqlLiteral(GlobalClass.CompPrintAddr) + "' as compadd ,compadd1 ,compadd2 ,'" + EscapeSqlLiteral(GlobalClass.CompanyTown) + "' as comptown, comppin ,compstate ,compdist,compemail " +
              " ,complicno,complicno1 ,complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds,comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax," +
              " stkrem, stype,ltincl,'' as srin, stockinfo.barcode as prdcode, unqbarcd, sys,invtran.stkrate,invtran.trnrate,invtran.rate1,invtran.rate2,invmaster.tendcash,invmaster.rem,invmaster.sysno as Id,invtran.rate3, " +
              "stockinfo.SlRtOn,stockinfo.SlRt from invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup, mfgmast,company, stktype where " +
              "invmaster.brnid in("+ BrnidG +") and invmaster.sysno = '" + EscapeSqlLiteral(sysnoGlobal1) + "' " +
              "and invtran.sysno = invmaster.sysno and batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid" +
              "\tand mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid" +
                    "\tand stktype = stype and taxmast.taxid = invtran.taxid ";
                }

                DataTable dt = new DataTable();
                // Fill does not empty the table on its own. Clearing here keeps rows of a
                // previously loaded invoice out of this printout.
                QblDs.Tables["SaleBill"].Rows.Clear();
                // The adapter opens GlobalClassSqlSev.Sqlcon for the fill if it is closed and
                // closes it again afterwards. Query or connection errors surface as exceptions
                // from Fill, and this method does not catch them.
                SqlDataAdapter ad = new SqlDataAdapter(pr, GlobalClassSqlSev.Sqlcon);
                // Result columns map to SaleBill by name, so aliases such as date, Box, Id,
                // company, comptown and prdcode must match what the report expects. Under the
                // adapter's default schema handling, names not yet in the table are added as new
                // columns.
                ad.Fill(QblDs.Tables["SaleBill"]);
                // A new view is built over the refilled table, so the print step gets the fresh
                // rows without any sort or filter left on an earlier view.
                DvPrint = new DataView(QblDs.Tables["SaleBill"]);

            }
            else
            {
                // Local path using the Finisar SQLite provider. This empty adapter is replaced at
                // the fill step once the query text is known.
                SQLiteDataAdapter sda = new SQLiteDataAdapter();
                // Same four cases as the SQL Server side, each split by chkMergeInv. Unchecked
                // prints the single invoice whose locIde equals locIdeGlobal1. Checked prints
                // every invoice whose locide comes back from a lookup on vehno, invno and invdt.
                if (GlobalClassQbills.GlobalBOSlno == "Y" && SaleTypeV == 2)
                {
                    // Single-invoice form: the header row is found by locIde, and its lines are
                    // the invtran rows whose chladjsysid holds that same locIde.
                    if (chkMergeInv.Checked == false)
                    {
                        // strftime with '%d/%m/%Y' gives the same day-first text as style 103 on
                        // the SQL Server side, while chldt alone uses the month-first pattern
                        // '%m/%d/%Y'. Company constants are escaped the same way as before. The
                        // CASE again maps a missing invamt to 0.
                        pr = "select invmaster.invno, strftime('%d/%m/%Y', invmaster.invdt) as date, invform, invtype, cacr, challan, strftime('%d/%m/%Y',chdt) as chdt," +
                     "name,addr1,addr2, town, tin, licno, case when invamt is null then 0 else invamt end as invamt, rndof," +
                     "nocase, crnote,cramt, drnote,dramt, orderno," +
                     "strftime('%d/%m/%Y', orderdt) as orderdt, freight, transamt, transadv," +
                     "waybilno, tranname,lrno,strftime('%d/%m/%Y', lrdt) as lrdt, taxhdr," +
                     "taxrate, vehno, drvname,drvlicno,discper,site,document,pydis, prdname,prdpack,prdremark,mfgname," +
                     "box as Box, srack, slno, invtran.batchno, invtran.expmnth," +
                     "invtran.mrp, invtran.prate,invtran.retrate,invtran.unitid,qty,free,saltax," +
              "taxsuf,othtax,rq,invtran.disper,disamnt,sqper,sqamt, spldisamt," +
              "amt, chlno, strftime('%m/%d/%Y', chldt) as chldt," +
              "invtran.remarks, batchinfo.barcode,size, brack, stkgrpname,'" + EscapeSqlLiteral(GlobalClass.CompanyName) + "' as company" +
              " ,'" + EscapeSqlLiteral(GlobalClass.CompPrintAddr) + "' as  compadd ,compadd1 ,compadd2 , '" + EscapeSqlLiteral(GlobalClass.CompanyTown) + "' as comptown, comppin ,compstate ,compdist,compemail " +
              " ,complicno,complicno1 ,complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds,comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax," +
              " stkrem,stype,ltincl,'' as srin, stockinfo.barcode as prdcode, unqbarcd, sys," +
              "invtran.stkrate,invtran.trnrate,invtran.rate1,invtran.rate2,invmaster.tendcash,invmaster.rem,invmaster.sysno as Id,invtran.rate3, " +
              "stockinfo.SlRtOn,stockinfo.SlRt from invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup, mfgmast,company,stktype where " +
              "invmaster.brnid in("+ BrnidG +")" +
              " and invmaster.locIde='" + EscapeSqlLiteral(locIdeGlobal1) + "' and invmaster.locIde=invtran.chladjsysid and batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid" +
              "\tand mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid and stktype = stype and taxmast.taxid = invtran.taxid";
                    }
                    else if (chkMergeInv.Checked == true)
                    {
                        // Merge form. The subquery collects the locide of every invoice whose
                        // vehno equals FindInvno and whose invno and invdt equal the billno and
                        // invdate cells of DGV_Find's current row, with invdate converted through
                        // GlobalClass.DMY_To_YMD first. DGV_Find needs a current row with non-null
                        // billno and invdate values, or the ToString calls throw before any SQL
                        // runs.
                        pr = "select invmaster.invno, strftime('%d/%m/%Y', invmaster.invdt) as date, invform, invtype, cacr, challan, strftime('%d/%m/%Y',chdt) as chdt," +
             "name,addr1,addr2, town, tin, licno, case when invamt is null then 0 else invamt end as invamt, rndof," +
             "nocase, crnote,cramt, drnote,dramt, orderno," +
             "strftime('%d/%m/%Y', orderdt) as orderdt, freight, transamt, transadv," +
             "waybilno, tranname,lrno,strftime('%d/%m/%Y', lrdt) as lrdt, taxhdr," +
             "taxrate, vehno, drvname,drvlicno,discper,site,document,pydis, prdname,prdpack,prdremark,mfgname," +
             "box as Box, srack, slno, invtran.batchno, invtran.expmnth," +
             "invtran.mrp, invtran.prate,invtran.retrate,invtran.unitid,qty,free,saltax," +
              "taxsuf,othtax,rq,invtran.disper,disamnt,sqper,sqamt, spldisamt," +
              "amt, chlno, strftime('%m/%d/%Y', chldt) as chldt," +
              "invtran.remarks, batchinfo.barcode,size, brack, stkgrpname,'" + EscapeSqlLiteral(GlobalClass.CompanyName) + "' as company" +
              " ,'" + EscapeSqlLiteral(GlobalClass.CompPrintAddr) + "' as  compadd ,compadd1 ,compadd2 , '" + EscapeSqlLiteral(GlobalClass.CompanyTown) + "' as comptown, comppin ,compstate ,compdist,compemail " +
              " ,complicno,complicno1 ,complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds,comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax," +
              " stkrem,stype,ltincl,'' as srin, stockinfo.barcode as prdcode, unqbarcd, sys," +
              "invtran.stkrate,invtran.trnrate,invtran.rate1,invtran.rate2,invmaster.tendcash,invmaster.rem,invmaster.sysno as Id,invtran.rate3, " +
              "stockinfo.SlRtOn,stockinfo.SlRt from invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup, mfgmast,company,stktype where " +
              "invmaster.brnid in("+ BrnidG +")" +
              " and invmaster.locIde in (select locide from invmaster where vehno='" + EscapeSqlLiteral(FindInvno) + "' and invno='" + EscapeSqlLiteral(DGV_Find.CurrentRow.Cells["billno"].Value.ToString()) + "' and invdt='" + EscapeSqlLiteral(GlobalClass.DMY_To_YMD(DGV_Find.CurrentRow.Cells["invdate"].Value.ToString())) + "') and batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid" +
              "\tand mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid  and stktype = stype and taxmast.taxid = invtran.taxid";
                    }
                }
                else if (SaleTypeV == 2)
                {
                    // SaleTypeV 2 without the BOSlno flag has the same single and merge structure
                    // as above. Its single form still links lines through chladjsysid.
                    if (chkMergeInv.Checked == false)
                    {
                        // Lines come from invtran rows whose chladjsysid equals the invoice's
                        // locIde. Header, company and date columns are built as in the flagged
                        // branch.
                        pr = "select invmaster.invno, strftime('%d/%m/%Y', invmaster.invdt) as date, invform, invtype, cacr, challan, strftime('%d/%m/%Y',chdt) as chdt," +
                     "name,addr1,addr2, town, tin, licno, case when invamt is null then 0 else invamt end as invamt, rndof," +
                     "nocase, crnote,cramt, drnote,dramt, orderno," +
                     "strftime('%d/%m/%Y', orderdt) as orderdt, freight, transamt, transadv," +
                     "waybilno, tranname,lrno,strftime('%d/%m/%Y', lrdt) as lrdt, taxhdr," +
                     "taxrate, vehno, drvname,drvlicno,discper,site,document,pydis, prdname,prdpack,prdremark,mfgname," +
                     "box as Box, srack, slno, invtran.batchno, invtran.expmnth," +
                     "invtran.mrp, invtran.prate,invtran.retrate,invtran.unitid,qty,free,saltax," +
              "taxsuf,othtax,rq,invtran.disper,disamnt,sqper,sqamt, spldisamt," +
              "amt, chlno, strftime('%m/%d/%Y', chldt) as chldt," +
              "invtran.remarks, batchinfo.barcode,size, brack, stkgrpname,'" + EscapeSqlLiteral(GlobalClass.CompanyName) + "' as company" +
              " ,'" + EscapeSqlLiteral(GlobalClass.CompPrintAddr) + "' as compadd ,compadd1 ,compadd2 ,'" + EscapeSqlLiteral(GlobalClass.CompanyTown) + "' as comptown, comppin ,compstate ,compdist,compemail " +
              " ,complicno,complicno1 ,complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds,comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax," +
              " stkrem,stype,ltincl,'' as srin, stockinfo.barcode as prdcode, unqbarcd, sys," +
              "invtran.stkrate,invtran.trnrate,invtran.rate1,invtran.rate2,invmaster.tendcash,invmaster.rem,invmaster.sysno as Id,invtran.rate3," +
              " stockinfo.SlRtOn,stockinfo.SlRt from invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup, mfgmast,company,stktype where " +
              "invmaster.brnid in("+ BrnidG +")" +
              " and invmaster.locIde='" + EscapeSqlLiteral(locIdeGlobal1) + "' and invmaster.locIde=invtran.chladjsysid and batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid" +
              "\tand mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid and stktype = stype and taxmast.taxid = invtran.taxid";

                    }
                    else if (chkMergeInv.Checked == true)
                    {
                        // Merge lookup as above. All invoices sharing the vehno, invno and invdt
                        // of the selected grid row come back in one result set and print together.
                        pr = "select invmaster.invno, strftime('%d/%m/%Y', invmaster.invdt) as date, invform, invtype, cacr, challan, strftime('%d/%m/%Y',chdt) as chdt," +
             "name,addr1,addr2, town, tin, licno, case when invamt is null then 0 else invamt end as invamt, rndof," +
             "nocase, crnote,cramt, drnote,dramt, orderno," +
             "strftime('%d/%m/%Y', orderdt) as orderdt, freight, transamt, transadv," +
             "waybilno, tranname,lrno,strftime('%d/%m/%Y', lrdt) as lrdt, taxhdr," +
             "taxrate, vehno, drvname,drvlicno,discper,site,document,pydis, prdname,prdpack,prdremark,mfgname," +
             "box as Box, srack, slno, invtran.batchno, invtran.expmnth," +
             "invtran.mrp, invtran.prate,invtran.retrate,invtran.unitid,qty,free,saltax," +
              "taxsuf,othtax,rq,invtran.disper,disamnt,sqper,sqamt, spldisamt," +
              "amt, chlno, strftime('%m/%d/%Y', chldt) as chldt," +
              "invtran.remarks, batchinfo.barcode,size, brack, stkgrpname,'" + EscapeSqlLiteral(GlobalClass.CompanyName) + "' as company" +
              " ,'" + EscapeSqlLiteral(GlobalClass.CompPrintAddr) + "' as compadd ,compadd1 ,compadd2 ,'" + EscapeSqlLiteral(GlobalClass.CompanyTown) + "' as comptown, comppin ,compstate ,compdist,compemail " +
              " ,complicno,complicno1 ,complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds,comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax," +
              " stkrem,stype,ltincl,'' as srin, stockinfo.barcode as prdcode, unqbarcd, sys," +
              "invtran.stkrate,invtran.trnrate,invtran.rate1,invtran.rate2,invmaster.tendcash,invmaster.rem,invmaster.sysno as Id,invtran.rate3," +
              " stockinfo.SlRtOn,stockinfo.SlRt from invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup, mfgmast,company,stktype where " +
              "invmaster.brnid in("+ BrnidG +")" +
              " and invmaster.locIde in ( select locide from invmaster where vehno='" + EscapeSqlLiteral(FindInvno) + "' and invno='" + EscapeSqlLiteral(DGV_Find.CurrentRow.Cells["billno"].Value.ToString()) + "' and invdt='" + EscapeSqlLiteral(GlobalClass.DMY_To_YMD(DGV_Find.CurrentRow.Cells["invdate"].Value.ToString())) + "') and batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid and mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid and stktype = stype and taxmast.taxid = invtran.taxid";

                    }
                }
                else if (GlobalClassQbills.GlobalBOSlno == "Y")
                {
                    // GlobalBOSlno "Y" with any other sale type: invtran rows are linked by
                    // invtran.sysno to the invoice's locIde, not by chladjsysid.
                    if (chkMergeInv.Checked == false)
                    {
                        // invmaster.locIde=invtran.sysno ties each line to the single invoice
                        // fixed by locIdeGlobal1, filtered by the branch list in BrnidG.
                        pr = "select invmaster.invno, strftime('%d/%m/%Y', invmaster.invdt) as date, invform, invtype, cacr, challan, strftime('%d/%m/%Y',chdt) as chdt," +
                      "name,addr1,addr2, town, tin, licno, case when invamt is null then 0 else invamt end as invamt, rndof," +
                      "nocase, crnote,cramt, drnote,dramt, orderno," +
                      "strftime('%d/%m/%Y', orderdt) as orderdt, freight, transamt, transadv," +
                      "waybilno, tranname,lrno,strftime('%d/%m/%Y', lrdt) as lrdt, taxhdr," +
                      "taxrate, vehno, drvname,drvlicno,discper,site,document,pydis, prdname,prdpack,prdremark,mfgname," +
                      "box as Box, srack, slno, invtran.batchno, invtran.expmnth," +
                      "invtran.mrp, invtran.prate,invtran.retrate,invtran.unitid,qty,free,saltax," +
              "taxsuf,othtax,rq,invtran.disper,disamnt,sqper,sqamt, spldisamt," +
              "amt, chlno, strftime('%m/%d/%Y', chldt) as chldt," +
              "invtran.remarks, batchinfo.barcode,size, brack, stkgrpname,'" + EscapeSqlLiteral(GlobalClass.CompanyName) + "' as company" +
              " ,'" + EscapeSqlLiteral(GlobalClass.CompPrintAddr) + "' as compadd ,compadd1 ,compadd2 , '" + EscapeSqlLiteral(GlobalClass.CompanyTown) + "' as comptown, comppin ,compstate ,compdist,compemail " +
              " ,complicno,complicno1 ,complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds,comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax," +
              " stkrem,stype,ltincl,'' as srin, stockinfo.barcode as prdcode, unqbarcd, sys," +
              "invtran.stkrate,invtran.trnrate,invtran.rate1,invtran.rate2,invmaster.tendcash,invmaster.rem,invmaster.sysno as Id,invtran.rate3," +
              " stockinfo.SlRtOn,stockinfo.SlRt from invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup, mfgmast,company,stktype where " +
              "invmaster.brnid in("+ BrnidG +")" +
              " and invmaster.locIde='" + EscapeSqlLiteral(locIdeGlobal1) + "' and invmaster.locIde=invtran.sysno and batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid and mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid and stktype = stype and taxmast.taxid = invtran.taxid";

                    }
                    else if (chkMergeInv.Checked == true)
                    {
                        // This merge query has no company table and no brnid filter. It returns a
                        // single space for compadd1 and compadd2 and leaves out the comppin
                        // through compfax columns. Lines link by invtran.sysno = invmaster.locide.
                        // stkrem comes from a subquery grouping stktype by stktype, which yields
                        // at most one row per stock type, so the join on stype cannot repeat a
                        // line.
                        pr = "select invmaster.invno, strftime('%d/%m/%Y', invmaster.invdt) as date, invform, invtype, cacr, challan, strftime('%d/%m/%Y',chdt) as chdt," +
             "name,addr1,addr2, town, tin, licno, case when invamt is null then 0 else invamt end as invamt, rndof," +
             "nocase, crnote,cramt, drnote,dramt, orderno," +
             "strftime('%d/%m/%Y', orderdt) as orderdt, freight, transamt, transadv," +
             "waybilno, tranname,lrno,strftime('%d/%m/%Y', lrdt) as lrdt, taxhdr," +
             "taxrate, vehno, drvname,drvlicno,discper,site,document,pydis, prdname,prdpack,prdremark,mfgname," +
             "box as Box, srack, slno, invtran.batchno, invtran.expmnth," +
             "invtran.mrp, invtran.prate,invtran.retrate,invtran.unitid,qty,free,saltax," +
              "taxsuf,othtax,rq,invtran.disper,disamnt,sqper,sqamt, spldisamt," +
              "amt, chlno, strftime('%m/%d/%Y', chldt) as chldt," +
              "invtran.remarks, batchinfo.barcode,size, brack, stkgrpname,'" + EscapeSqlLiteral(GlobalClass.CompanyName) + "' as company" +
              " ,'" + EscapeSqlLiteral(GlobalClass.CompPrintAddr) + "' as compadd ,'" + " " + "' as compadd1 ,'" + " " + "' as compadd2 , '" + EscapeSqlLiteral(GlobalClass.CompanyTown) + "' as comptown, " +
              "sktyp.stkrem,stype,ltincl,'' as srin, stockinfo.barcode as prdcode, unqbarcd, sys," +
              "invtran.stkrate,invtran.trnrate,invtran.rate1,invtran.rate2,invmaster.tendcash,invmaster.rem,invmaster.sysno as Id,invtran.rate3," +
              " stockinfo.SlRtOn,stockinfo.SlRt from invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup, mfgmast,(select * from stktype group by stktype) as sktyp where " +
              "invmaster.locIde in ( select locide from invmaster where vehno='" + EscapeSqlLiteral(FindInvno) + "' and invno='" + EscapeSqlLiteral(DGV_Find.CurrentRow.Cells["billno"].Value.ToString()) + "' and invdt='" + EscapeSqlLiteral(GlobalClass.DMY_To_YMD(DGV_Find.CurrentRow.Cells["invdate"].Value.ToString())) + "') " +
              " and invtran.sysno = invmaster.locide and batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid" +
              " and mfgmast.mfgid = stockinfo.mfgid and sktyp.stktype = stype and taxmast.taxid = invtran.taxid";

                    }
                }
                else
                {
                    // Remaining case. The crnote column is replaced by the prnCrnote argument, so
                    // the printed credit-note text comes from the caller rather than from the
                    // stored invoice row.
                    if (chkMergeInv.Checked == false)
                    {
                        // Lines are linked through invtran.sysno to the invoice's locIde, as in
                        // the flagged branch. Escaping prnCrnote keeps the SQL valid when the
                        // caller's text contains an apostrophe.
                        pr = "select invmaster.invno, strftime('%d/%m/%Y', invmaster.invdt) as date, invform, invtype, cacr, challan, strftime('%d/%m/%Y',chdt) as chdt," +
                     "name,addr1,addr2, town, tin, licno, case when invamt is null then 0 else invamt end as invamt, rndof," +
                     "nocase,'" + EscapeSqlLiteral(prnCrnote) + "' as crnote,cramt, drnote,dramt, orderno," +
                     "strftime('%d/%m/%Y', orderdt) as orderdt, freight, transamt, transadv," +
                     "waybilno, tranname,lrno,strftime('%d/%m/%Y', lrdt) as lrdt, taxhdr," +
                     "taxrate, vehno, drvname,drvlicno,discper,site,document,pydis, prdname,prdpack,prdremark,mfgname," +
                     "box as Box, srack, slno, invtran.batchno, invtran.expmnth," +
                     "invtran.mrp, invtran.prate,invtran.retrate,invtran.unitid,qty,free,saltax," +
              "taxsuf,othtax,rq,invtran.disper,disamnt,sqper,sqamt, spldisamt," +
              "amt, chlno,strftime('%m/%d/%Y', chldt) as chldt," +
              "invtran.remarks, batchinfo.barcode,size, brack, stkgrpname, '" + EscapeSqlLiteral(GlobalClass.CompanyName) + "' as company" +
              " ,'" + EscapeSqlLiteral(GlobalClass.CompPrintAddr) + "' as compadd ,compadd1 ,compadd2 , '" + EscapeSqlLiteral(GlobalClass.CompanyTown) + "' as comptown, comppin ,compstate ,compdist,compemail " +
              " ,complicno,complicno1 ,complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds,comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax," +
              " stkrem,stype,ltincl,'' as srin, stockinfo.barcode as prdcode, unqbarcd, sys," +
              "invtran.stkrate,invtran.trnrate,invtran.rate1,invtran.rate2,invmaster.tendcash,invmaster.rem,invmaster.sysno as Id,invtran.rate3, " +
              "stockinfo.SlRtOn,stockinfo.SlRt from invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup, mfgmast,company,stktype where " +
              "invmaster.brnid in("+ BrnidG +")" +
              " and invmaster.locIde='" + EscapeSqlLiteral(locIdeGlobal1) + "' and invmaster.locIde=invtran.sysno and batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid" +
              "\tand mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid" +
                    "\tand stktype = stype and taxmast.taxid = invtran.taxid";

                    }
                    else if (chkMergeInv.Checked == true)
                    {
                        // The outer WHERE holds only one IN test. Its subquery refers to the outer
                        // invtran, batchinfo, stockinfo and stkgroup rows. It requires
                        // invtran.sysno to equal an invoice's locide, the batch and product links
                        // to match, invtran.taxid to equal stkgroup.staxid, and invtran.sysno to
                        // be among the locides found by the vehno, invno and invdt lookup. This is
                        // the only branch that orders its rows, by invtran.slno.
                        pr =
    "select invmaster.invno, strftime('%d/%m/%Y', invmaster.invdt) as date, invform, invtype, cacr, challan, strftime('%d/%m/%Y',chdt) as chdt," +
    "name,addr1,addr2, town, tin, licno, case when invamt is null then 0 else invamt end as invamt, rndof," +
    "nocase,'" + EscapeSqlLiteral(prnCrnote) + "' as crnote,cramt, drnote,dramt, orderno," +
    "strftime('%d/%m/%Y', orderdt) as orderdt, freight, transamt, transadv," +
    "waybilno, tranname,lrno,strftime('%d/%m/%Y', lrdt) as lrdt, taxhdr," +
    "taxrate, vehno, drvname,drvlicno,discper,site,document,pydis, prdname,prdpack,prdremark,mfgname," +
    "box as Box, srack, slno, invtran.batchno, invtran.expmnth," +
    "invtran.mrp, invtran.prate,invtran.retrate,invtran.unitid,qty,free,saltax," +
              "taxsuf,othtax,rq,invtran.disper,disamnt,sqper,sqamt, spldisamt," +
              "amt, chlno, strftime('%m/%d/%Y', chldt) as chldt," +
              "invtran.remarks, batchinfo.barcode,size, brack, stkgrpname, '" + EscapeSqlLiteral(GlobalClass.CompanyName) + "' as company" +
              " ,'" + EscapeSqlLiteral(GlobalClass.CompPrintAddr) + "' as compadd ,compadd1 ,compadd2 , '" +
              EscapeSqlLiteral(GlobalClass.CompanyTown) + "' as comptown, comppin ,compstate ,compdist,compemail " +
              " ,complicno,complicno1 ,complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds,comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax," +
              " stkrem,stype,ltincl,'' as srin, stockinfo.barcode as prdcode, unqbarcd, sys," +
              "invtran.stkrate,invtran.trnrate,invtran.rate1,invtran.rate2,invmaster.tendcash,invmaster.rem,invmaster.sysno as Id,invtran.rate3, " +
              "stockinfo.SlRtOn,stockinfo.SlRt from invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup, mfgmast,(select * from stktype group by stktype) as sktyp where " +
              " invmaster.locIde in (" +
              "        select locide from invmaster where" +
              " invtran.sysno=invmaster.locide and  batchinfo.batchid=invtran.batchid and" +
              " stockinfo.sysprd=batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid" +
              " and  invtran.taxid= stkgroup.staxid and invtran.sysno in (select locide from invmaster where vehno='" +
              EscapeSqlLiteral(FindInvno) + "' and invno='" + EscapeSqlLiteral(DGV_Find.CurrentRow.Cells["billno"].Value.ToString()) + "' " +
              " and invdt='" + EscapeSqlLiteral(GlobalClass.DMY_To_YMD(DGV_Find.CurrentRow.Cells["invdate"].Value.ToString())) + "') " +
              ") order by invtran.slno";
                    }
                }

                // Whichever query text was chosen above is run against the form's con connection.
                sda = new SQLiteDataAdapter(pr, con);

                // In the single-invoice form, Fill runs without clearing SaleBill first. Rows
                // already in the table stay and the new ones are added, unless a key on the table
                // makes Fill update matching rows instead.
                if (chkMergeInv.Checked == false)
                {
                    sda.Fill(QblDs.Tables["SaleBill"]);
                }
                else if (chkMergeInv.Checked == true)
                {
                    // The merge form empties the table first, so only the rows of the merged
                    // invoices reach the print view.
                    QblDs.Tables["SaleBill"].Rows.Clear();
                    // Fill on this adapter surfaces SQLite errors as exceptions that this method
                    // does not catch.
                    sda.Fill(QblDs.Tables["SaleBill"]);
                    DvPrint = new DataView(QblDs.Tables["SaleBill"]);
                }
                // DvPrint is assigned after either fill, so both forms leave a fresh view over
                // SaleBill for the print step.
                DvPrint = new DataView(QblDs.Tables["SaleBill"]);
            }
        }

        #endregion Methods
    }
}
