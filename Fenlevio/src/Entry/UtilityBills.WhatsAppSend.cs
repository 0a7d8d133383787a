/*
 * Exports the current sale bill to a PDF, then opens WhatsApp Web addressed to the customer's
 * mobile number. The button handler first checks the number typed on the form and calls
 * callBfrSave. It then builds a SQL Server query for the current branch and bill over the header,
 * line, batch, stock, tax, group, manufacturer, company and stock-type tables. The rows go into
 * QblDs's SaleBill table, feed the Crystal Reports layout named by CommonSaleBillFormatName, and
 * are written to Bill.Pdf before the browser opens. The chat link carries an empty text parameter.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using DevComponents.DotNetBar;
using CrystalDecisions.Windows.Forms;
using System.Data.SQLite;
using System.Linq;
using Fenlevio.Datasets;
using System.IO.Ports;
using System.Data.SqlClient;

namespace Fenlevio.Entry
{
    public partial class UtilityBills : Form
    {
        private void btnWApp_Click(object sender, EventArgs e)
        {

            // The country code 91 is prefixed before any check, so the tests below work on the
            // prefixed length. For example, " 1234567890 " trims to 10 characters and gives the
            // 12-character "911234567890". The check counts characters after trimming, not digits.
            string mobileno = "91" + txtCustMobNo.Text.Trim();
            string message="";

            // A length of 2 means only the prefix is present, so the box was empty or held only
            // spaces.
            if (mobileno.Length == 2)
            {
                MessageBox.Show("WhatsApp No Should Not Be Blank.", "Message");
                txtCustMobNo.Focus();
            }
            else if (mobileno.Length != 12)
            {
                // Any other length, such as 9 or 11 entered characters, is rejected. Focus returns
                // to the box so the user can correct it.
                MessageBox.Show("Invalid WhatsApp No.", "Message");
                txtCustMobNo.Focus();
            }
            else if (mobileno.Length == 12)
            {
                // Printclick is cleared before callBfrSave is called. The fields the query reads
                // next, such as sysnoGlobal1, SaleTypeV and LoosePrint, are read only after that
                // call returns.
                Printclick = false;
                callBfrSave();

                DataView directSaleBillView = new DataView();
                string strFind = "";
                FlgDis = 0;
                // By default the quantity and free columns are the stored values. Both modes keep
                // the aliases qty and free, so the report binds to the same field names either
                // way.
                string qty1 = "invtran.qty qty"; string free1 = "invtran.free free";
                if (!LoosePrint)
                {
                    qty1 = "invtran.qty qty"; free1 = "invtran.free free";
                }
                else
                {
                    // When LoosePrint is set, each value is passed through the database function
                    // dbo.q2l with the line's unitid and the constant 3. The result keeps the same
                    // alias.
                    qty1 = "dbo.q2l(invtran.qty,invtran.unitid,3) qty"; free1 = "dbo.q2l(invtran.free,invtran.unitid,3) free";
                }

                // The branch id and bill id are turned into strings; a null becomes an empty
                // string through the concatenation. Every single quote is then doubled because
                // both values sit inside quoted SQL literals, so O'K becomes O''K.
                string brId = ("" + GlobalClass.GlobalBrID).Replace("'", "''");
                string sysNo = ("" + sysnoGlobal1).Replace("'", "''");
                DataTable dt = new DataTable();
                // All four queries select the same column list. When SaleTypeV is 2, lines are
                // matched to the bill through invtran.chladjsysid; otherwise they are matched
                // through invtran.sysno. Dates use SQL Server style 103 (dd/mm/yyyy), except
                // chldt, which uses style 102 (yyyy.mm.dd). A null invamt comes back as 0.
                if (GlobalClassQbills.GlobalBOSlno == "Y" && SaleTypeV == 2)
                {
                    // The tables are listed with commas and linked in the WHERE clause, which
                    // makes these inner joins. A line with no matching batch, stock, group,
                    // manufacturer, tax, company or stock-type row is dropped from the bill.
                    strFind = "select  invmaster.invno, convert(varchar(10), invdt, 103) as date, invform, invtype, cacr, challan, convert(varchar(10), chdt, 103) as chdt,name,addr1,addr2, town, tin, licno, case when invamt is null then 0 else invamt end as invamt, rndof,nocase, crnote,cramt, drnote,dramt, orderno,convert(varchar(10), orderdt, 103) as orderdt, freight, transamt, transadv,waybilno, tranname,lrno, convert(varchar(10), lrdt, 103) as lrdt, taxhdr,taxrate, vehno, drvname,drvlicno,discper,site,document,pydis, prdname,prdpack,prdremark,mfgname,box, srack, slno,invtran.HsnCode,invtran.batchno, invtran.expmnth,invtran.mrp, invtran.prate,invtran.retrate,invtran.unitid," + qty1 + "," + free1 + ",saltax,taxsuf,othtax,edcess,rq,invtran.disper,disamnt,sqper,sqamt, spldisamt, amt, chlno, convert(varchar(10), chldt, 102) as chldt, invtran.remarks, batchinfo.barcode,batchinfo.size, brack, stkgrpname, company ,compadd ,compadd1 ,compadd2 ,comptown, comppin ,compstate ,compdist,compemail ,complicno,complicno1 ,complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds,comptelno,mobile,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax,stkrem, stype,ltincl,invmaster.pan,invmaster.srin, invtran.prdbarcd as prdcode, unqbarcd, sys,invtran.stkrate,invtran.trnrate,invtran.rate1,invtran.rate2,invmaster.tendcash,invmaster.rem,invmaster.sysno as Id,invtran.rate3,stockinfo.SlRtOn,stockinfo.SlRt,invmaster.mobile,invmaster.pan,invmaster.srin from invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup,mfgmast,company, stktype where invmaster.brnid = '" + brId + "' and invmaster.sysno = '" + sysNo + "' and invtran.chladjsysid = invmaster.sysno and batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid and mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid and stktype = stype and taxmast.taxid = invtran.taxid"; 
                }
                else if (SaleTypeV == 2)
                {
                    strFind = "select  invmaster.invno, convert(varchar(10), invdt, 103) as date, invform, invtype, cacr, challan, convert(varchar(10), chdt, 103) as chdt,name,addr1,addr2, town, tin, licno, case when invamt is null then 0 else invamt end as invamt, rndof,nocase, crnote,cramt, drnote,dramt, orderno,convert(varchar(10), orderdt, 103) as orderdt, freight, transamt, transadv,waybilno, tranname,lrno, convert(varchar(10), lrdt, 103) as lrdt, taxhdr,taxrate, vehno, drvname,drvlicno,discper,site,document,pydis, prdname,prdpack,prdremark,mfgname,box, srack, slno,invtran.HsnCode, invtran.batchno, invtran.expmnth,invtran.mrp, invtran.prate,invtran.retrate,invtran.unitid," + qty1 + "," + free1 + ",saltax,taxsuf,othtax,edcess,rq,invtran.disper,disamnt,sqper,sqamt, spldisamt, amt, chlno, convert(varchar(10), chldt, 102) as chldt, invtran.remarks, batchinfo.barcode,batchinfo.size, brack, stkgrpname, company ,compadd ,compadd1 ,compadd2 ,comptown, comppin ,compstate ,compdist,compemail ,complicno,complicno1 ,complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds,comptelno,mobile,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax,stkrem, stype,ltincl,invmaster.pan,invmaster.srin, invtran.prdbarcd as prdcode, unqbarcd, sys,invtran.stkrate,invtran.trnrate,invtran.rate1,invtran.rate2,invmaster.tendcash,invmaster.rem,invmaster.sysno as Id,invtran.rate3,stockinfo.SlRtOn,stockinfo.SlRt,invmaster.mobile,invmaster.pan,invmaster.srin from invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup,mfgmast,company, stktype where invmaster.brnid = '" + brId + "' and invmaster.sysno = '" + sysNo + "' and invtran.chladjsysid = invmaster.sysno and batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid and mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid\tand stktype = stype and taxmast.taxid = invtran.taxid ";

                }
                else if (GlobalClassQbills.GlobalBOSlno == "Y")
                {
                    // For sale types other than 2, each invtran line belongs to the bill whose
                    // sysno it carries.
                    strFind = "select  invmaster.invno, convert(varchar(10), invdt, 103) as date, invform, invtype, cacr, challan, convert(varchar(10), chdt, 103) as chdt,name,addr1,addr2, town, tin, licno, case when invamt is null then 0 else invamt end as invamt, rndof,nocase, crnote,cramt, drnote,dramt, orderno,convert(varchar(10), orderdt, 103) as orderdt, freight, transamt, transadv,waybilno, tranname,lrno, convert(varchar(10), lrdt, 103) as lrdt, taxhdr,taxrate, vehno, drvname,drvlicno,discper,site,document,pydis, prdname,prdpack,prdremark,mfgname,box, srack, slno,invtran.HsnCode, invtran.batchno, invtran.expmnth,invtran.mrp, invtran.prate,invtran.retrate,invtran.unitid," + qty1 + "," + free1 + ",saltax,taxsuf,othtax,edcess,rq,invtran.disper,disamnt,sqper,sqamt, spldisamt, amt, chlno, convert(varchar(10), chldt, 102) as chldt, invtran.remarks, batchinfo.barcode,batchinfo.size, brack, stkgrpname, company ,compadd ,compadd1 ,compadd2 ,comptown, comppin ,compstate ,compdist,compemail ,complicno,complicno1 ,complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds,comptelno,mobile,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax,stkrem, stype,ltincl,invmaster.pan,invmaster.srin, invtran.prdbarcd as prdcode, unqbarcd, sys,invtran.stkrate,invtran.trnrate,invtran.rate1,invtran.rate2,invmaster.tendcash,invmaster.rem,invmaster.sysno as Id,invtran.rate3,stockinfo.SlRtOn,stockinfo.SlRt,invmaster.mobile,invmaster.pan,invmaster.srin from invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup,mfgmast,company, stktype where invmaster.brnid = '" + brId + "' and invmaster.sysno = '" + sysNo + "' and invtran.sysno = invmaster.sysno and batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid and mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid and stktype = stype and taxmast.taxid = invtran.taxid"; 
                }
                else
                {
                    strFind = "select  invmaster.invno, convert(varchar(10), invdt, 103) as date, invform, invtype, cacr, challan, convert(varchar(10), chdt, 103) as chdt,name,addr1,addr2, town, tin, licno, case when invamt is null then 0 else invamt end as invamt, rndof,nocase, crnote,cramt, drnote,dramt, orderno,convert(varchar(10), orderdt, 103) as orderdt, freight, transamt, transadv,waybilno, tranname,lrno, convert(varchar(10), lrdt, 103) as lrdt, taxhdr,taxrate, vehno, drvname,drvlicno,discper,site,document,pydis, prdname,prdpack,prdremark,mfgname,box, srack, slno,invtran.HsnCode, invtran.batchno, invtran.expmnth,invtran.mrp, invtran.prate,invtran.retrate,invtran.unitid," + qty1 + "," + free1 + ",saltax,taxsuf,othtax,edcess,rq,invtran.disper,disamnt,sqper,sqamt, spldisamt, amt, chlno, convert(varchar(10), chldt, 102) as chldt, invtran.remarks, batchinfo.barcode,batchinfo.size, brack, stkgrpname, company ,compadd ,compadd1 ,compadd2 ,comptown, comppin ,compstate ,compdist,compemail ,complicno,complicno1 ,complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds,mobile,comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax,stkrem, stype,ltincl,invmaster.pan,invmaster.srin, invtran.prdbarcd as prdcode, unqbarcd, sys,invtran.stkrate,invtran.trnrate,invtran.rate1,invtran.rate2,invmaster.tendcash,invmaster.rem,invmaster.sysno as Id,invtran.rate3,stockinfo.SlRtOn,stockinfo.SlRt,invmaster.mobile,invmaster.pan,invmaster.srin from invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup,mfgmast,company,stktype where invmaster.brnid = '" + brId + "' and invmaster.sysno = '" + sysNo + "' and invtran.sysno = invmaster.sysno and batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid and mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid and stktype = stype and taxmast.taxid = invtran.taxid "; 
                }
                // SaleBill is emptied before it is handed to FindDataServerF, so rows left from an
                // earlier bill are gone before the fetch.
                QblDs.Tables["SaleBill"].Rows.Clear();
                dt = new DataTable();
                // FindDataServerF receives the query, GlobalClass.fldsD, the SaleBill table and 1.
                // The table it returns, not the one passed in, is what feeds the report.
                dt = GlobalClass.FindDataServerF(strFind, GlobalClass.fldsD, QblDs.Tables["SaleBill"], 1);
                directSaleBillView = new DataView(dt);
                // The layout file is CommonSaleBillFormatName plus ".rpt". The PDF goes to the
                // path ActualPathForCsvFile builds for "Bill.Pdf", so every send writes under the
                // same file name.
                GlobalClass.CrptFileToPdf(directSaleBillView, CommonSaleBillFormatName + ".rpt", GlobalClass.ActualPathForCsvFile("Bill.Pdf"));
                // The message is still empty at this point, so the link ends with "text=" and
                // opens the chat with nothing typed. For the number 911234567890, the URL ends
                // "phone=911234567890&text=".
                string commandToRun = "https://web.whatsapp.com/send/?phone=" + mobileno + "&text=" + message;
                // Process.Start hands the URL to the shell, which opens it in the default browser.
                // Only the phone and text parameters travel in the link; the PDF path is not part
                // of it.
                System.Diagnostics.Process.Start(commandToRun);
            }
         }
        /// <summary>
        /// Declares a delegate type for a method that takes no arguments and returns nothing.
        /// </summary>
        private delegate void MyDelegate();
    }
}
