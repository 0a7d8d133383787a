/*
 * Prints selected sale bills and handles the form's shortcut keys, grid navigation and line-type
 * menu actions. SalePrintMax clears the shared QblDs "SaleBill" table and fills it with line rows
 * for the chosen server ids (SaleIdsS) and local ids (SaleIdsL). It then walks the str and str1
 * arrays of "SaleId~PrinterName" entries, copies each bill's rows into its own table and hands
 * them to GlobalClass.prnt. The other handlers route Ctrl, Alt and Escape keys to existing click
 * handlers and panels, bind combos from global tables and keep the grid's current cell and line
 * type in step with the form fields rowindx, colindx and StypeG.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using RtnPrice;

namespace Fenlevio.Entry
{
    public partial class ChallanFarma : Form
    {

        /// <summary>
        /// BillPath is passed unchanged to GlobalClass.prnt for every bill. SaleIdsS and SaleIdsL
        /// are comma-separated id lists, and at least one must be non-empty. The print loops read
        /// ids from the str and str1 fields, not from these arguments, so those arrays must match
        /// what was loaded here.
        /// </summary>
        private void SalePrintMax(string BillPath, string SaleIdsL, string SaleIdsS)
        {
            try
            {
                // With both lists empty the method returns before SaleBill is cleared, so the rows
                // from the previous call are left in place.
                if (SaleIdsL == "" && SaleIdsS == "")
                {
                    MessageBox.Show("Not Selected", "Message", MessageBoxButtons.OK, MessageBoxIcon.Question);
                    return;
                }
                // SaleBill is cleared because both loads below append to it. Without this step,
                // bills from an earlier print would match the Id filter again and print twice.
                QblDs.Tables["SaleBill"].Rows.Clear();

                string strSql = "";
                DataTable salBill;

                DataView dv = new DataView();

                // FlgDis is a form field; every print run resets it to 0 before loading.
                FlgDis = 0;
                if (SaleIdsS != "")
                {
                    // Each server id becomes a quoted literal for the in(...) list. For example,
                    // "12, 15" becomes "'12','15'".
                    string inListS = QuoteIdList(SaleIdsS);
                    // Only SaleTypeV changes the statement. When it is 2, lines are joined through
                    // invtran.chladjsysid; otherwise they are joined through invtran.sysno. Each
                    // GlobalBOSlno branch carries the same text as the branch after it.
                    if (GlobalClassQbills.GlobalBOSlno == "Y" && SaleTypeV == 2)
                    {
                        // A null invamt is returned as 0, dates use style 103 (dd/mm/yyyy), and
                        // invmaster.sysno is aliased as Id so the print loops can split rows per
                        // bill. Rows come back in invtran.slno order, so lines print in entry
                        // order.
                        strSql = @"select invmaster.invno, convert(varchar(10), invmaster.invdt, 103) as date, invform, invtype, cacr, challan, convert(varchar(10), chdt, 103) as chdt,name,addr1,addr2, town, tin, licno, case when invamt is null then 0 else invamt end as invamt, rndof,nocase, crnote,cramt, drnote,dramt, orderno,convert(varchar(10), OrderDt, 103) as OrderDt, freight, transamt, transadv,waybilno, tranname,lrno, convert(varchar(10), lrdt, 103) as lrdt, taxhdr,taxrate, vehno, drvname,drvlicno,discper,site,document,pydis, prdname,prdpack,prdremark,mfgname,box, srack, slno, invtran.batchno, invtran.expmnth,invtran.mrp, invtran.prate,invtran.retrate,invtran.unitid,qty,free,saltax,taxsuf,othtax,rq,invtran.disper,disamnt,sqper,sqamt, spldisamt, amt, chlno, convert(varchar(10), chldt, 103) as chldt, invtran.remarks, batchinfo.barcode,batchinfo.size, brack, stkgrpname, company ,compadd ,compadd1 ,compadd2 ,comptown, comppin ,compstate ,compdist,compemail ,complicno,complicno1 ,complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds,comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax,stkrem, stype,ltincl,'' as srin, stockinfo.barcode as prdcode, unqbarcd, sys,invtran.stkrate,invtran.trnrate,invtran.rate1,invtran.rate2,invmaster.tendcash,invmaster.rem,invmaster.sysno as Id,invtran.rate3,stockinfo.SlRtOn,stockinfo.SlRt from invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup,mfgmast,company, stktype where invmaster.brnid = '" + GlobalClass.GlobalBrID + "' and invmaster.sysno in(" + inListS + ") and invtran.chladjsysid = invmaster.sysno and batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid	and mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid	and stktype = stype and taxmast.taxid = invtran.taxid order by invtran.slno";
                    }
                    else if (SaleTypeV == 2)
                    {
                        strSql = @"select invmaster.invno, convert(varchar(10), invmaster.invdt, 103) as date, invform, invtype, cacr, challan, convert(varchar(10), chdt, 103) as chdt,name,addr1,addr2, town, tin, licno, case when invamt is null then 0 else invamt end as invamt, rndof,nocase, crnote,cramt, drnote,dramt, orderno,convert(varchar(10), OrderDt, 103) as OrderDt, freight, transamt, transadv,waybilno, tranname,lrno, convert(varchar(10), lrdt, 103) as lrdt, taxhdr,taxrate, vehno, drvname,drvlicno,discper,site,document,pydis, prdname,prdpack,prdremark,mfgname,box, srack, slno, invtran.batchno, invtran.expmnth,invtran.mrp, invtran.prate,invtran.retrate,invtran.unitid,qty,free,saltax,taxsuf,othtax,rq,invtran.disper,disamnt,sqper,sqamt, spldisamt, amt, chlno, convert(varchar(10), chldt, 103) as chldt, invtran.remarks, batchinfo.barcode,batchinfo.size, brack, stkgrpname, company ,compadd ,compadd1 ,compadd2 ,comptown, comppin ,compstate ,compdist,compemail ,complicno,complicno1 ,complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds,comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax,stkrem, stype,ltincl,'' as srin, stockinfo.barcode as prdcode, unqbarcd, sys,invtran.stkrate,invtran.trnrate,invtran.rate1,invtran.rate2,invmaster.tendcash,invmaster.rem,invmaster.sysno as Id,invtran.rate3,stockinfo.SlRtOn,stockinfo.SlRt from invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup,mfgmast,company, stktype where invmaster.brnid = '" + GlobalClass.GlobalBrID + "' and invmaster.sysno in(" + inListS + ") and invtran.chladjsysid = invmaster.sysno and batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid	and mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid	and stktype = stype and taxmast.taxid = invtran.taxid order by invtran.slno";

                    }
                     else if (GlobalClassQbills.GlobalBOSlno == "Y")
                    {
                        strSql = @"select invmaster.invno, convert(varchar(10), invmaster.invdt, 103) as date, invform, invtype, cacr, challan, convert(varchar(10), chdt, 103) as chdt,name,addr1,addr2, town, tin, licno, case when invamt is null then 0 else invamt end as invamt, rndof,nocase, crnote,cramt, drnote,dramt, orderno,convert(varchar(10), OrderDt, 103) as OrderDt, freight, transamt, transadv,waybilno, tranname,lrno, convert(varchar(10), lrdt, 103) as lrdt, taxhdr,taxrate, vehno, drvname,drvlicno,discper,site,document,pydis, prdname,prdpack,prdremark,mfgname,box, srack, slno, invtran.batchno, invtran.expmnth,invtran.mrp, invtran.prate,invtran.retrate,invtran.unitid,qty,free,saltax,taxsuf,othtax,rq,invtran.disper,disamnt,sqper,sqamt, spldisamt, amt, chlno, convert(varchar(10), chldt, 103) as chldt, invtran.remarks, batchinfo.barcode,batchinfo.size, brack, stkgrpname, company ,compadd ,compadd1 ,compadd2 ,comptown, comppin ,compstate ,compdist,compemail ,complicno,complicno1 ,complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds,comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax,stkrem, stype,ltincl,'' as srin, stockinfo.barcode as prdcode, unqbarcd, sys,invtran.stkrate,invtran.trnrate,invtran.rate1,invtran.rate2,invmaster.tendcash,invmaster.rem,invmaster.sysno as Id,invtran.rate3,stockinfo.SlRtOn,stockinfo.SlRt from invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup,mfgmast,company, stktype where invmaster.brnid = '" + GlobalClass.GlobalBrID + "' and invmaster.sysno in(" + inListS + ") and invtran.sysno = invmaster.sysno and batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid	and mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid	and stktype = stype and taxmast.taxid = invtran.taxid order by invtran.slno";
                    }
                    else
                    {
                        // Same columns and ordering as the statements above. It differs from the
                        // SaleTypeV 2 form only in joining invtran.sysno to invmaster.sysno.
                        strSql = @"select invmaster.invno, convert(varchar(10), invmaster.invdt, 103) as date, invform, invtype, cacr, challan, convert(varchar(10), chdt, 103) as chdt,name,addr1,addr2, town, tin, licno, case when invamt is null then 0 else invamt end as invamt, rndof,nocase, crnote,cramt, drnote,dramt, orderno,convert(varchar(10), OrderDt, 103) as OrderDt, freight, transamt, transadv,waybilno, tranname,lrno, convert(varchar(10), lrdt, 103) as lrdt, taxhdr,taxrate, vehno, drvname,drvlicno,discper,site,document,pydis, prdname,prdpack,prdremark,mfgname,box, srack, slno, invtran.batchno, invtran.expmnth,invtran.mrp, invtran.prate,invtran.retrate,invtran.unitid,qty,free,saltax,taxsuf,othtax,rq,invtran.disper,disamnt,sqper,sqamt, spldisamt, amt, chlno, convert(varchar(10), chldt, 103) as chldt, invtran.remarks, batchinfo.barcode,batchinfo.size, brack, stkgrpname, company ,compadd ,compadd1 ,compadd2 ,comptown, comppin ,compstate ,compdist,compemail ,complicno,complicno1 ,complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds,comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax,stkrem, stype,ltincl,'' as srin, stockinfo.barcode as prdcode, unqbarcd, sys,invtran.stkrate,invtran.trnrate,invtran.rate1,invtran.rate2,invmaster.tendcash,invmaster.rem,invmaster.sysno as Id,invtran.rate3,stockinfo.SlRtOn,stockinfo.SlRt from invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup,mfgmast,company, stktype where invmaster.brnid = '" + GlobalClass.GlobalBrID + "' and invmaster.sysno in(" + inListS + ") and invtran.sysno = invmaster.sysno and batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid	and mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid	and stktype = stype and taxmast.taxid = invtran.taxid order by invtran.slno";
                    }                   

                     salBill = new DataTable();
                    // The SQL, GlobalClass.fldsD and the SaleBill table itself are passed in. The
                    // print loops below read only QblDs SaleBill, not salBill.
                    salBill = GlobalClass.FindDataServerF(strSql, GlobalClass.fldsD, QblDs.Tables["SaleBill"], 1);
                }

                // Local ids are sent as parameters rather than quoted into the text, and they are
                // filtered by invmaster.locIde instead of sysno.
                if (SaleIdsL != "")
                {
                    string[] idsL = SaleIdsL.Split(',');
                    // Builds one placeholder per id. For example, "7,9" gives "@id0,@id1", and
                    // each placeholder gets its value in the loop after the adapter is built.
                    string inListL = "";
                    for (int k = 0; k < idsL.Length; k++)
                        inListL += (k == 0 ? "" : ",") + "@id" + k;

                    // These statements use convert style 103 for the dd/MM/yyyy dates, as the server
                    // ones do, and alias invmaster.locide as Id, so local rows match the same Id filter
                    // as the server rows. They have no order by, so line order is whatever the store
                    // returns.
                    if (GlobalClassQbills.GlobalBOSlno == "Y" && SaleTypeV == 2)
                    {
                        // These local statements differ from the server ones. They do not replace
                        // a null invamt with 0, so a null stays null. They also do not select
                        // rate3, SlRtOn or SlRt, so those SaleBill columns stay empty for local
                        // rows after Fill.
                        strSql = @"select invmaster.invno, convert(varchar(10), invmaster.invdt, 103) as date, invform, invtype, cacr, challan, convert(varchar(10), chdt, 103) as chdt,name,addr1,addr2, town, tin, licno, invamt, rndof,nocase, crnote,cramt, drnote,dramt, orderno,convert(varchar(10), OrderDt, 103) as OrderDt, freight, transamt, transadv,waybilno, tranname,lrno,convert(varchar(10), lrdt, 103) as lrdt, taxhdr,taxrate, vehno, drvname,drvlicno,discper,site,document,pydis, prdname,prdpack,prdremark,mfgname,box, srack, slno, invtran.batchno, invtran.expmnth,invtran.mrp, invtran.prate,invtran.retrate,invtran.unitid,qty,free,saltax,taxsuf,othtax,rq,invtran.disper,disamnt,sqper,sqamt, spldisamt, amt, chlno, convert(varchar(10), chldt, 103) as chldt, remarks, batchinfo.barcode,batchinfo.size, brack, stkgrpname, company ,compadd ,compadd1 ,compadd2 ,comptown, comppin ,compstate ,compdist,compemail ,complicno,complicno1 ,complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds,comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax, stkrem,stype,ltincl,'' as srin, stockinfo.barcode as prdcode, unqbarcd, sys,invtran.stkrate,invtran.trnrate,invtran.rate1,invtran.rate2,invmaster.tendcash,invmaster.rem,invmaster.locide as Id from invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup,mfgmast,company,stktype where invmaster.brnid = @brnid  and invmaster.locIde in(" + inListL + ") and invmaster.locIde=invtran.chladjsysid and batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid	and mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid and stktype = stype and taxmast.taxid = invtran.taxid";
                    }
                    else if (SaleTypeV == 2)
                    {
                        strSql = @"select invmaster.invno, convert(varchar(10), invmaster.invdt, 103) as date, invform, invtype, cacr, challan, convert(varchar(10), chdt, 103) as chdt,name,addr1,addr2, town, tin, licno, invamt, rndof,nocase, crnote,cramt, drnote,dramt, orderno,convert(varchar(10), OrderDt, 103) as OrderDt, freight, transamt, transadv,waybilno, tranname,lrno,convert(varchar(10), lrdt, 103) as lrdt, taxhdr,taxrate, vehno, drvname,drvlicno,discper,site,document,pydis, prdname,prdpack,prdremark,mfgname,box, srack, slno, invtran.batchno, invtran.expmnth,invtran.mrp, invtran.prate,invtran.retrate,invtran.unitid,qty,free,saltax,taxsuf,othtax,rq,invtran.disper,disamnt,sqper,sqamt, spldisamt, amt, chlno, convert(varchar(10), chldt, 103) as chldt, remarks, batchinfo.barcode,batchinfo.size, brack, stkgrpname, company ,compadd ,compadd1 ,compadd2 ,comptown, comppin ,compstate ,compdist,compemail ,complicno,complicno1 ,complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds,comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax, stkrem,stype,ltincl,'' as srin, stockinfo.barcode as prdcode, unqbarcd, sys,invtran.stkrate,invtran.trnrate,invtran.rate1,invtran.rate2,invmaster.tendcash,invmaster.rem,invmaster.locide as Id from invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup,mfgmast,company,stktype where invmaster.brnid = @brnid  and invmaster.locIde in(" + inListL + ") and invmaster.locIde=invtran.chladjsysid and batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid	and mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid and stktype = stype and taxmast.taxid = invtran.taxid";
                    }
                    else if (GlobalClassQbills.GlobalBOSlno == "Y")
                    {
                        // The non-SaleTypeV-2 local form joins invtran.sysno to invmaster.locIde
                        // instead of chladjsysid.
                        strSql = @"select invmaster.invno, convert(varchar(10), invmaster.invdt, 103) as date, invform, invtype, cacr, challan, convert(varchar(10), chdt, 103) as chdt,name,addr1,addr2, town, tin, licno, invamt, rndof,nocase, crnote,cramt, drnote,dramt, orderno,convert(varchar(10), OrderDt, 103) as OrderDt, freight, transamt, transadv,waybilno, tranname,lrno,convert(varchar(10), lrdt, 103) as lrdt, taxhdr,taxrate, vehno, drvname,drvlicno,discper,site,document,pydis, prdname,prdpack,prdremark,mfgname,box, srack, slno, invtran.batchno, invtran.expmnth,invtran.mrp, invtran.prate,invtran.retrate,invtran.unitid,qty,free,saltax,taxsuf,othtax,rq,invtran.disper,disamnt,sqper,sqamt, spldisamt, amt, chlno, convert(varchar(10), chldt, 103) as chldt, remarks, batchinfo.barcode,batchinfo.size, brack, stkgrpname, company ,compadd ,compadd1 ,compadd2 ,comptown, comppin ,compstate ,compdist,compemail ,complicno,complicno1 ,complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds,comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax, stkrem,stype,ltincl,'' as srin, stockinfo.barcode as prdcode, unqbarcd, sys,invtran.stkrate,invtran.trnrate,invtran.rate1,invtran.rate2,invmaster.tendcash,invmaster.rem,invmaster.locide as Id from invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup,mfgmast,company,stktype where invmaster.brnid = @brnid  and invmaster.locIde in(" + inListL + ") and invmaster.locIde=invtran.sysno and batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid and mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid and stktype = stype and taxmast.taxid = invtran.taxid";
                    }
                    else
                    {
                        strSql = @"select invmaster.invno, convert(varchar(10), invmaster.invdt, 103) as date, invform, invtype, cacr, challan, convert(varchar(10), chdt, 103) as chdt,name,addr1,addr2, town, tin, licno, invamt, rndof,nocase, crnote,cramt, drnote,dramt, orderno,convert(varchar(10), OrderDt, 103) as OrderDt, freight, transamt, transadv,waybilno, tranname,lrno,convert(varchar(10), lrdt, 103) as lrdt, taxhdr,taxrate, vehno, drvname,drvlicno,discper,site,document,pydis, prdname,prdpack,prdremark,mfgname,box, srack, slno, invtran.batchno, invtran.expmnth,invtran.mrp, invtran.prate,invtran.retrate,invtran.unitid,qty,free,saltax,taxsuf,othtax,rq,invtran.disper,disamnt,sqper,sqamt, spldisamt, amt, chlno, convert(varchar(10), chldt, 103) as chldt, remarks, batchinfo.barcode,batchinfo.size, brack, stkgrpname, company ,compadd ,compadd1 ,compadd2 ,comptown, comppin ,compstate ,compdist,compemail ,complicno,complicno1 ,complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds,comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax, stkrem,stype,ltincl,'' as srin, stockinfo.barcode as prdcode, unqbarcd, sys,invtran.stkrate,invtran.trnrate,invtran.rate1,invtran.rate2,invmaster.tendcash,invmaster.rem,invmaster.locide as Id from invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup,mfgmast,company,stktype where invmaster.brnid = @brnid  and invmaster.locIde in(" + inListL + ") and invmaster.locIde=invtran.sysno and batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid and mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid and stktype = stype and taxmast.taxid = invtran.taxid";
                    }                   

                     SqlDataAdapter da = new SqlDataAdapter();
                    // The adapter runs on the shared GlobalClassSqlSev.Sqlcon connection. Fill
                    // opens a closed connection itself and closes it again afterwards.
                    da = new SqlDataAdapter(strSql, GlobalClassSqlSev.Sqlcon);
                    // A null branch id is sent as DBNull.Value because AddWithValue with a plain
                    // null leaves the parameter without a value. With DBNull, the comparison brnid
                    // = NULL matches no rows.
                    da.SelectCommand.Parameters.AddWithValue("@brnid", (object)GlobalClass.GlobalBrID ?? DBNull.Value);
                    // Ids are trimmed and bound as strings. For example, "7, 9" binds @id0="7" and
                    // @id1="9". The count of parameters always equals the count of placeholders
                    // because both loops run over idsL.
                    for (int k = 0; k < idsL.Length; k++)
                        da.SelectCommand.Parameters.AddWithValue("@id" + k, idsL[k].Trim());
                    // Fill appends to SaleBill without clearing it, so local rows sit beside any
                    // server rows loaded above and share the same Id column.
                    da.Fill(QblDs.Tables["SaleBill"]);
                }                

                int i = 0;
                // Walks str until its first null entry. The array must hold a null after its last
                // used slot, because reading past its end throws and the catch below reports it.
                while (str[i] != null)
                {                   

                    string Id = str[i];
                    char[] splitter = { '~' };
                    // Each entry has the form "SaleId~PrinterName". For example, "105~Counter1"
                    // gives SaleId "105" and printer "Counter1". An entry without '~' makes
                    // values[1] throw, and the catch ends the whole run.
                    string[] values = Id.Split(splitter);
                    string SaleId = values[0];
                    string PrinterName = values[1];
                    DataTable CBill = new DataTable();
                    // Clone copies only the columns of SaleBill. Each bill therefore starts from
                    // an empty table with the same schema and holds only its own rows.
                    CBill = QblDs.Tables["SaleBill"].Clone();
                    // SaleId is placed unquoted into the filter, so "105" gives "Id =105" and
                    // selects every line of that bill, whether it came from the server or the
                    // local load.
                    DataRow[] idRow = QblDs.Tables["SaleBill"].Select("Id =" + SaleId);
                    // ImportRow copies each matched row's values into CBill and leaves SaleBill
                    // unchanged for the next entry.
                    foreach (DataRow idR in idRow)
                        CBill.ImportRow(idR);
                    DataView dvSale = new DataView(CBill);
                    // btn_Print is passed to prnt along with the view. Its Text is the label that
                    // btn_Print_MouseDown switches between "&Print" and "Print Preview".
                    GlobalClass.prnt(dvSale, BillPath, btn_Print, PrinterName);
                    i++;
                }
                // str1 is handled exactly like str, against the same filled SaleBill. An Id listed
                // in both arrays is therefore printed once for each list.
                i = 0;
                while (str1[i] != null)
                {
                   
                    string Id = str1[i];
                    char[] splitter = { '~' };
                    string[] values = Id.Split(splitter);
                    string SaleId = values[0];
                    string PrinterName = values[1];
                    DataTable CBill = new DataTable();
                    CBill = QblDs.Tables["SaleBill"].Clone();
                    DataRow[] idRow = QblDs.Tables["SaleBill"].Select("Id =" + SaleId);
                    foreach (DataRow idR in idRow)
                        CBill.ImportRow(idR);
                    DataView dvSale = new DataView(CBill);
                    GlobalClass.prnt(dvSale, BillPath, btn_Print, PrinterName);
                    i++;
                }

            }
            catch (Exception ex)
            {
                // Any failure shows only its message. Bills printed before the failure stay
                // printed, and SaleBill keeps its rows until the next call clears it.
                MessageBox.Show(ex.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Trims each comma-separated part, doubles any single quote inside it and wraps it in
        /// quotes. For example, " 4 ,5" gives "'4','5'". An empty string gives one empty literal,
        /// but SalePrintMax only calls this when its list is non-empty.
        /// </summary>
        private static string QuoteIdList(string ids)
        {
            string[] parts = ids.Split(',');
            for (int k = 0; k < parts.Length; k++)
                parts[k] = "'" + parts[k].Trim().Replace("'", "''") + "'";
            return string.Join(",", parts);
        }
        private void txtProduct_KeyUp(object sender, KeyEventArgs e)
        {          

            // KeyCode carries no modifier bits, and Keys.N through Keys.Z share their values with
            // the capital letters, so comparing with 'N' matches Ctrl+N. Ctrl+N opens the same
            // action as toolStripMenuItem1, and Ctrl+E runs the product update button.
            if (e.Modifiers == Keys.Control && Convert.ToChar(e.KeyCode) == 'N')
            {
                toolStripMenuItem1_Click(sender, e);
            }
            if (e.Modifiers == Keys.Control && Convert.ToChar(e.KeyCode) == 'E')
            {
                btnUpdatePrd_Click(sender, e);
            }
        }
        /// <summary>
        /// The manufacturer combo shows only rows whose BRNID is the current branch, sorted by
        /// name. The stock group combo shows every group. A second DataView is created so the first
        /// combo keeps its own filter and sort.
        /// </summary>
        void AllCompany()
        {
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
        }
        void txtsubtotal_ValueChanged(object sender, EventArgs e)
        {
            // The condition holds for any value, so every change recalculates the total.
            if (txtsubtotal.Value == 0 || (txtsubtotal.Value != 0))
            {
                // Total = subtotal + (DrAmt - CrAmt), rounded to a whole number. Decimal.Round
                // uses banker's rounding at .5. For example, 1000.5 + (10 - 10) gives 1000, while
                // 1001.5 gives 1002.
                decimal total = Convert.ToDecimal(txtsubtotal.Value);
                double fig = txtDrAmt.Value - txtCrAmt.Value;
                total += Convert.ToDecimal(fig);
                txttot.Value = Convert.ToDouble(Decimal.Round(total, 0));
            }
        }
        private void btn_Print_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // A right click switches the label. Any text other than "Print Preview" becomes
                // "Print Preview", and "Print Preview" turns back into "&Print", whose ampersand
                // makes Alt+P the access key.
                if (btn_Print.Text != "Print Preview")
                {
                    btn_Print.Text = "Print Preview";
                }
                else
                {
                    btn_Print.Text = "&Print";
                }
            }
        }  
        /// <summary>
        /// Moves the current cell from the form's own rowindx and colindx fields. Up and Down stay
        /// within 0 and Rows.Count - 1. Left and Right stay between the ColSlno and ColAmount
        /// columns and skip hidden cells.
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
                            rowindx -= 1;
                        }
                    }
                    if (e.KeyCode == Keys.Down)
                    {
                        if (rowindx < DGVSaleInv.Rows.Count - 1)
                        {
                            rowindx += 1;
                        }
                    }
                    if (e.KeyCode == Keys.Left)
                    {
                        colindx -= 1;
                        // On reaching ColSlno or any column before it, the index is pinned to
                        // ColSlno and the handler returns at once, so the hidden-cell loop and the
                        // Ctrl+N check below are not reached.
                        if (!(colindx > DGVSaleInv.Columns["ColSlno"].Index))
                        {
                            colindx = DGVSaleInv.Columns["ColSlno"].Index;
                            DGVSaleInv.CurrentCell = DGVSaleInv.Rows[rowindx].Cells[colindx];
                            return;
                        }
                        // Steps further left past hidden cells. For example, if colindx becomes 5
                        // and column 5 is hidden but 4 is visible, the cell lands on column 4.
                        while (!(DGVSaleInv.Rows[rowindx].Cells[colindx].Visible == true))
                        {
                            colindx -= 1;
                        }
                    }
                    if(e.KeyCode == Keys.Right)
                    {
                        colindx += 1;
                        // Mirrors the Left case. ColAmount is the last column the cursor may
                        // reach, and moving past it pins the index there and returns.
                        if (!(colindx < DGVSaleInv.Columns["ColAmount"].Index))
                        {
                            colindx = DGVSaleInv.Columns["ColAmount"].Index;
                            DGVSaleInv.CurrentCell = DGVSaleInv.Rows[rowindx].Cells[colindx];
                            return;
                        }
                        while (!(DGVSaleInv.Rows[rowindx].Cells[colindx].Visible == true))
                        {
                            colindx += 1;
                        }
                       
                    }

                        // Any other key also reapplies the stored position, so the grid's own
                        // movement is overridden by rowindx and colindx.
                        DGVSaleInv.CurrentCell = DGVSaleInv.Rows[rowindx].Cells[colindx];                   

                    // Ctrl+N reaches this check only when the row is selected and no clamp above
                    // has returned first.
                    if (e.Modifiers == Keys.Control && Convert.ToChar(e.KeyCode) == 'N')
                    {
                        toolStripMenuItem1_Click(sender, e);
                    }
                }
            }
            catch
            { }
        }
        /// <summary>
        /// Marks the current line as a sale: type 1 in ColStype and a white row. A null unit stays
        /// 0 for the conversions below.
        /// </summary>
        private void SaleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            decimal unit = 0;                     
            if (DGVSaleInv.CurrentRow.Cells["ColUnit"].Value != null)
            {
                unit = Convert.ToDecimal(DGVSaleInv.CurrentRow.Cells["ColUnit"].Value);
               
            }
            StypeG = 1;
            DGVSaleInv.CurrentRow.Cells["ColStype"].Value = StypeG.ToString();
            DGVSaleInv.CurrentRow.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            // A negative amount is turned into a positive one. It is converted with Qnty2Lose
            // using the row's unit, negated, and converted back with Lose2Qnty. An amount that is
            // already positive or zero is left as it is.
            if (Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColAmount"].Value) < 0)
            {
                DGVSaleInv.CurrentRow.Cells["ColAmount"].Value = GlobalClass.Lose2Qnty(0 - GlobalClass.Qnty2Lose(Convert.ToDecimal(DGVSaleInv.CurrentRow.Cells["ColAmount"].Value), unit), unit);
            }
            // StockCalc runs after the type and amount change so it sees the new values. The batch
            // id fields are then emptied so the next batch lookup starts fresh.
            StockCalc();
            BatchIDGlbOld = "";
            batchidGlobal = "";
            LocBatchidGlobal = "";
        }
        /// <summary>
        /// Marks the current line as a sale return: type 8 in ColStype and a pink row. A positive
        /// amount is negated through the same unit conversion, so return lines carry negative
        /// amounts.
        /// </summary>
        private void SaleReturnToolStripMenuItem_Click(object sender, EventArgs e)
        {
            StypeG = 8;            
            decimal unit = 0;
           
            if (DGVSaleInv.CurrentRow.Cells["ColUnit"].Value != null)
            {
                unit = Convert.ToDecimal(DGVSaleInv.CurrentRow.Cells["ColUnit"].Value);            
            }
            DGVSaleInv.CurrentRow.Cells["ColStype"].Value = StypeG.ToString();
            DGVSaleInv.CurrentRow.DefaultCellStyle.BackColor = System.Drawing.Color.Pink;
            if (Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColAmount"].Value) > 0)
            {
                DGVSaleInv.CurrentRow.Cells["ColAmount"].Value = GlobalClass.Lose2Qnty(0 - GlobalClass.Qnty2Lose(Convert.ToDecimal(DGVSaleInv.CurrentRow.Cells["ColAmount"].Value), unit), unit);
            }
            StockCalc();
            BatchIDGlbOld = "";
            batchidGlobal = "";
            LocBatchidGlobal = "";
        }
        /// <summary>
        /// Each field's key press goes through GlobalClass.LockCharacter and then GlobalClass.navi,
        /// which is given the next control in the chain: TIN to licence to RefNo, and company name
        /// to the save button.
        /// </summary>
        private void txt_TIN1_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, txt_Lic1);
        }
        private void txt_Lic1_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, txtRefNo);
        }
        private void txtCompany_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, btnSaveCompany);
        }

       
        private void ChallanFarma_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes the topmost open element in a fixed order. The stock panel closes
            // first, then the tax panel. Only when neither is visible does PrintPreviewDisp run.
            if (e.KeyCode == Keys.Escape)
            {
                if (Panel_StockInfo.Visible)
                {                  
                    PanelPrdClose();
                }
                else if (panelTax.Visible)
                {
                    // Focus moves back to the grid before the tax panel is hidden, so the focus is
                    // not left on a control that is no longer visible.
                    DGVSaleInv.Focus();
                    panelTax.Visible = false;
                }
                else
                {
                    PrintPreviewDisp();
                }
            }
           
            // Alt+T opens the tax panel only when the current line already has a product name, and
            // it moves focus to the tax combo.
            if (e.KeyCode == Keys.T && e.Modifiers == Keys.Alt)
            {
                if (DGVSaleInv.CurrentRow.Cells["ColPrdName"].Value != null)
                {
                    panelTax.Visible = true;
                    panelTax.BringToFront();
                    cmbTax.Focus();                  
                }
            }
        }
    }
}
