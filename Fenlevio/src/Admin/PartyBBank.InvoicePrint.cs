/*
 * Handles two steps of the invoice form. It enables the donor-info button based on the
 * free/replace choice. It also prints a single sale bill: it builds one joined query for the
 * bill's header, line, batch, stock, tax, group, maker and company fields, loads the result
 * through the SaleBill table, orders the rows by the configured bill order, and sends them to
 * print preview.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Windows.Forms;
using Fenlevio.Datasets;
using Fenlevio.Admin;
using Excel = Microsoft.Office.Interop.Excel;
using CrystalDecisions.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using MySql.Data.MySqlClient;
using System.Linq;
using Ionic.Zip;
using System.Data.SqlClient;
using System.Data.Common;
using Fenlevio.Properties;
using Printing = System.Drawing.Printing;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace Fenlevio.Admin
{
    public partial class PartyBBank : Form
    {

        private void cmbFreeReplace_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only index 1 enables the button; any other index, including -1 when nothing is
            // selected, disables it.
            if (cmbFreeReplace.SelectedIndex == 1)
            {
                btnDonorInfo.Enabled = true;
            }
            else
            {
                btnDonorInfo.Enabled = false;
            }
        }

        private void btnCreateInvoice_Click(object sender, EventArgs e)
        {
            
        }

        private void SbillPrint(string BillPath, string sysno)
        {
            DataView dvf = new DataView();
            // Style 103 formats dates as dd/mm/yyyy text, while chldt uses style 102 (yyyy.mm.dd).
            // A null invamt comes back as 0.
            string flds = "select  invmaster.invno, convert(varchar(10), invdt, 103) as date, invform, invtype, cacr, challan, convert(varchar(10), chdt, 103) as chdt,name,addr1,addr2, town, tin, licno, case when invamt is null then 0 else invamt end as invamt, rndof,nocase, crnote,cramt, drnote,dramt, orderno,convert(varchar(10), orderdt, 103) as orderdt, freight, transamt, transadv,waybilno, tranname,lrno, convert(varchar(10), lrdt, 103) as lrdt, taxhdr,taxrate, vehno, drvname,drvlicno,discper,site,document,pydis, prdname,prdpack,prdremark,mfgname,box, srack, slno,invtran.HsnCode, invtran.batchno, invtran.expmnth,invtran.mrp, invtran.prate,invtran.retrate,invtran.unitid,invtran.qty,invtran.free,saltax,taxsuf,othtax,edcess,rq,invtran.disper,disamnt,sqper,sqamt, spldisamt, amt, chlno, convert(varchar(10), chldt, 102) as chldt, remarks, batchinfo.barcode,batchinfo.size, brack, stkgrpname, company ,compadd ,compadd1 ,compadd2 ,comptown, comppin ,compstate ,compdist,compemail ,complicno,complicno1 ,complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds,mobile,comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax,stkrem, stype,ltincl,invmaster.pan,invmaster.srin, invtran.prdbarcd as prdcode, unqbarcd, sys,invtran.stkrate,invtran.trnrate,invtran.rate1,invtran.rate2,invmaster.tendcash,invmaster.rem,invmaster.sysno as Id,invtran.rate3,stockinfo.SlRtOn,stockinfo.SlRt,invmaster.mobile,invmaster.pan,invmaster.srin";
            // The comma-listed tables are joined through the equality conditions in the where
            // clause, limited to the current branch. Single quotes in sysno are doubled, so a'b
            // becomes 'a''b' in the literal, and a null sysno matches an empty string.
            string cond = " from invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup,mfgmast,company,stktype where invmaster.brnid = '" + GlobalClass.GlobalBrID + "' and invmaster.sysno = '" + (sysno ?? string.Empty).Replace("'", "''") + "' and invtran.sysno = invmaster.sysno and batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid and mfgmast.mfgid = stockinfo.mfgid and stktype = stype and taxmast.taxid = invtran.taxid ";
            // Clearing the table first means this call starts from an empty SaleBill table, with
            // no rows left from an earlier bill.
            QblDs.Tables["SaleBill"].Rows.Clear();
            DataTable detaildt = new DataTable();

            detaildt = GlobalClass.FindDataServerF(flds + cond, GlobalClass.fldsD, QblDs.Tables["SaleBill"], 1);
            dvf = new DataView(detaildt);
            // The order flags are checked in sequence and the first "Y" wins; if both slno and
            // product are "Y", rows sort by slno. If none is "Y", the view keeps the table's row
            // order.
            if (GlobalClassQbills.GlobalBOSlno == "Y")
            {
                dvf.Sort = "slno";
            }
            else if (GlobalClassQbills.GlobalBOProduct == "Y")
            {
                dvf.Sort = "prdname";
            }
            else if (GlobalClassQbills.GlobalBOCompany == "Y")
            {
                dvf.Sort = "mfgname";
            }
            else if (GlobalClassQbills.GlobalBORack == "Y")
            {
                dvf.Sort = "srack";
            }

            // The sorted view is passed instead of the table, so the chosen order reaches the
            // preview.
            GlobalClass.PrintPreview(dvf, "2");
        }

    }
}
