/*
 * Prints one sale bill for the ChallanFarma form. SbillPrint builds a select that joins the bill
 * header, its lines, batch, stock, tax, stock group, manufacturer, company and stock type tables,
 * and loads the rows for one bill in the current branch. It then sorts them by the configured
 * print order and passes the view to GlobalClass.prnt. The srv argument picks how rows are
 * fetched: true puts the quote-escaped bill number into the SQL text and calls
 * GlobalClass.FindDataServerF, false runs a parameterized query over GlobalClassSqlSev.Sqlcon into
 * the form's QblDs SaleBill table. SaleTypeV decides which invtran column links lines to the bill,
 * and the print button's click handler calls BtnPrintData.
 */
namespace Fenlevio.Entry {
    using Microsoft.Win32;
    using Fenlevio.Datasets;
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Windows.Forms;

    /// <summary>
    /// Summary description for ChallanFarma.
    /// </summary>
    public partial class ChallanFarma : Form {
        /// <summary>
        /// Set back to 0 at the start of every SbillPrint call, before any query runs.
        /// </summary>
        private int FlgDis = 0;
        /// <summary>
        /// Read by SbillPrint to choose the line join: when it is 2, lines are matched through
        /// invtran.chladjsysid. Any other value, including the default 0, matches them through
        /// invtran.sysno.
        /// </summary>
        private int SaleTypeV = 0;

        /// <summary>
        /// Print bill.
        /// </summary>
        /// <param name="BillPath">BillPath.</param>
        /// <param name="sysno">sysno</param>
        /// <param name="srv">Server.</param>
        private void SbillPrint(string BillPath, string sysno, bool srv) {
            // Any exception in fetching, sorting or printing is caught and dropped with no
            // message. In that case the form is not cleared and nothing tells the user the bill
            // did not print.
            try {
                DataView dv4 = new DataView();
                string Qrystng = "";
                this.FlgDis = 0;
                if (srv) {
                    // A null sysno becomes an empty string, and each single quote is doubled so
                    // the value stays inside the quoted SQL literal it is spliced into; for
                    // example A'7 is sent as 'A''7'. This escaped copy is used only by the srv
                    // branch, because the other branch passes sysno as a parameter.
                    string sysnoLiteral = (sysno ?? "").Replace("'", "''");
                    if ((GlobalClassQbills.GlobalBOSlno == "Y") && (this.SaleTypeV == 2)) {
                        // srv path when serial ordering is on and SaleTypeV is 2: the bill header
                        // is found by branch id and sysno, and its lines are the invtran rows
                        // whose chladjsysid equals that sysno. A null invamt comes back as 0, and
                        // dates use SQL Server style 103 (dd/mm/yyyy) as varchar(10). srin is a
                        // constant empty column, and transadv is selected twice.
                        Qrystng = "select invmaster.invno, convert(varchar(10), invdt, 103) as date, invform, invtype, cacr, challan, convert(varchar(10), chdt, 103) as chdt,name,addr1,addr2, town, tin, licno, case when invamt is null then 0 else invamt end as invamt, rndof,nocase, crnote,cramt, drnote,dramt, orderno,convert(varchar(10), orderdt, 103) as orderdt, freight, transadv, transadv,waybilno, tranname,lrno, convert(varchar(10), lrdt, 103) as lrdt, taxhdr,taxrate, vehno, drvname,drvlicno,discper,site,document,pydis, prdname,prdpack,prdremark,mfgname,box, srack, slno, invtran.batchno, invtran.expmnth,invtran.mrp, invtran.prate,invtran.retrate,invtran.unitid,qty,free,saltax,taxsuf,othtax,rq,invtran.disper,disamnt,sqper,sqamt, spldisamt, amt, chlno, convert(varchar(10), chldt, 103) as chldt, invtran.remarks, batchinfo.barcode,batchinfo.size, brack, stkgrpname, company ,compadd ,compadd1 ,compadd2 ,comptown, comppin ,compstate ,compdist,compemail ,complicno,complicno1 ,complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds,comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax,stkrem, stype,ltincl,'' as srin, stockinfo.barcode as prdcode, unqbarcd, sys,invtran.stkrate,invtran.trnrate,invtran.rate1,invtran.rate2,invmaster.tendcash,invmaster.rem,invmaster.sysno as Id,invtran.rate3,stockinfo.SlRtOn,stockinfo.SlRt from invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup,mfgmast,company, stktype where invmaster.brnid = '" + GlobalClass.GlobalBrID + "' and invmaster.sysno = '" + sysnoLiteral + "' and invtran.chladjsysid = invmaster.sysno and batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid\tand mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid\tand stktype = stype and taxmast.taxid = invtran.taxid";
                    } else if (this.SaleTypeV == 2) {
                        // The text differs from the previous query only in a trailing space. So
                        // when SaleTypeV is 2, GlobalBOSlno does not change which rows are
                        // fetched; that flag only affects the sort applied later.
                        Qrystng = "select invmaster.invno, convert(varchar(10), invdt, 103) as date, invform, invtype, cacr, challan, convert(varchar(10), chdt, 103) as chdt,name,addr1,addr2, town, tin, licno, case when invamt is null then 0 else invamt end as invamt, rndof,nocase, crnote,cramt, drnote,dramt, orderno,convert(varchar(10), orderdt, 103) as orderdt, freight, transadv, transadv,waybilno, tranname,lrno, convert(varchar(10), lrdt, 103) as lrdt, taxhdr,taxrate, vehno, drvname,drvlicno,discper,site,document,pydis, prdname,prdpack,prdremark,mfgname,box, srack, slno, invtran.batchno, invtran.expmnth,invtran.mrp, invtran.prate,invtran.retrate,invtran.unitid,qty,free,saltax,taxsuf,othtax,rq,invtran.disper,disamnt,sqper,sqamt, spldisamt, amt, chlno, convert(varchar(10), chldt, 103) as chldt, invtran.remarks, batchinfo.barcode,batchinfo.size, brack, stkgrpname, company ,compadd ,compadd1 ,compadd2 ,comptown, comppin ,compstate ,compdist,compemail ,complicno,complicno1 ,complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds,comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax,stkrem, stype,ltincl,'' as srin, stockinfo.barcode as prdcode, unqbarcd, sys,invtran.stkrate,invtran.trnrate,invtran.rate1,invtran.rate2,invmaster.tendcash,invmaster.rem,invmaster.sysno as Id,invtran.rate3,stockinfo.SlRtOn,stockinfo.SlRt from invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup,mfgmast,company, stktype where invmaster.brnid = '" + GlobalClass.GlobalBrID + "' and invmaster.sysno = '" + sysnoLiteral + "' and invtran.chladjsysid = invmaster.sysno and batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid\tand mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid\tand stktype = stype and taxmast.taxid = invtran.taxid ";
                    } else if (GlobalClassQbills.GlobalBOSlno == "Y") {
                        // srv path with SaleTypeV not 2: lines are joined on invtran.sysno =
                        // invmaster.sysno, giving the bill's own lines instead of those linked
                        // through chladjsysid.
                        Qrystng = "select invmaster.invno, convert(varchar(10), invdt, 103) as date, invform, invtype, cacr, challan, convert(varchar(10), chdt, 103) as chdt,name,addr1,addr2, town, tin, licno, case when invamt is null then 0 else invamt end as invamt, rndof,nocase, crnote,cramt, drnote,dramt, orderno,convert(varchar(10), orderdt, 103) as orderdt, freight, transadv, transadv,waybilno, tranname,lrno, convert(varchar(10), lrdt, 103) as lrdt, taxhdr,taxrate, vehno, drvname,drvlicno,discper,site,document,pydis, prdname,prdpack,prdremark,mfgname,box, srack, slno, invtran.batchno, invtran.expmnth,invtran.mrp, invtran.prate,invtran.retrate,invtran.unitid,qty,free,saltax,taxsuf,othtax,rq,invtran.disper,disamnt,sqper,sqamt, spldisamt, amt, chlno, convert(varchar(10), chldt, 103) as chldt, invtran.remarks, batchinfo.barcode,batchinfo.size, brack, stkgrpname, company ,compadd ,compadd1 ,compadd2 ,comptown, comppin ,compstate ,compdist,compemail ,complicno,complicno1 ,complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds,comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax,stkrem, stype,ltincl,'' as srin, stockinfo.barcode as prdcode, unqbarcd, sys,invtran.stkrate,invtran.trnrate,invtran.rate1,invtran.rate2,invmaster.tendcash,invmaster.rem,invmaster.sysno as Id,invtran.rate3,stockinfo.SlRtOn,stockinfo.SlRt from invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup,mfgmast,company, stktype where invmaster.brnid = '" + GlobalClass.GlobalBrID + "' and invmaster.sysno = '" + sysnoLiteral + "' and invtran.sysno = invmaster.sysno and batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid\tand mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid\tand stktype = stype and taxmast.taxid = invtran.taxid";
                    } else {
                        // Same select as the one above apart from a trailing space, so the fetched
                        // rows are the same whether or not serial ordering is on.
                        Qrystng = "select invmaster.invno, convert(varchar(10), invdt, 103) as date, invform, invtype, cacr, challan, convert(varchar(10), chdt, 103) as chdt,name,addr1,addr2, town, tin, licno, case when invamt is null then 0 else invamt end as invamt, rndof,nocase, crnote,cramt, drnote,dramt, orderno,convert(varchar(10), orderdt, 103) as orderdt, freight, transadv, transadv,waybilno, tranname,lrno, convert(varchar(10), lrdt, 103) as lrdt, taxhdr,taxrate, vehno, drvname,drvlicno,discper,site,document,pydis, prdname,prdpack,prdremark,mfgname,box, srack, slno, invtran.batchno, invtran.expmnth,invtran.mrp, invtran.prate,invtran.retrate,invtran.unitid,qty,free,saltax,taxsuf,othtax,rq,invtran.disper,disamnt,sqper,sqamt, spldisamt, amt, chlno, convert(varchar(10), chldt, 103) as chldt, invtran.remarks, batchinfo.barcode,batchinfo.size, brack, stkgrpname, company ,compadd ,compadd1 ,compadd2 ,comptown, comppin ,compstate ,compdist,compemail ,complicno,complicno1 ,complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds,comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax,stkrem, stype,ltincl,'' as srin, stockinfo.barcode as prdcode, unqbarcd, sys,invtran.stkrate,invtran.trnrate,invtran.rate1,invtran.rate2,invmaster.tendcash,invmaster.rem,invmaster.sysno as Id,invtran.rate3,stockinfo.SlRtOn,stockinfo.SlRt from invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup,mfgmast,company, stktype where invmaster.brnid = '" + GlobalClass.GlobalBrID + "' and invmaster.sysno = '" + sysnoLiteral + "' and invtran.sysno = invmaster.sysno and batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid\tand mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid\tand stktype = stype and taxmast.taxid = invtran.taxid ";
                    }

                    // Empties SaleBill before the fetch so rows from a previously printed bill are
                    // not carried into this one.
                    this.QblDs.Tables["SaleBill"].Rows.Clear();
                    DataTable dti4 = new DataTable();
                    // The query, GlobalClass.fldsD, the cleared SaleBill table and 1 are handed to
                    // FindDataServerF, and the table it returns is what gets printed.
                    dti4 = GlobalClass.FindDataServerF(Qrystng, GlobalClass.fldsD,
                        this.QblDs.Tables["SaleBill"], 1);
                    // The view is built over the returned table, not over QblDs SaleBill, so on
                    // this path the sort and print work on dti4.
                    dv4 = new DataView(dti4);
                } else {
                    // Placeholder adapter; it is replaced below once the query text has been
                    // chosen.
                    SqlDataAdapter sda2 = new SqlDataAdapter();
                    if ((GlobalClassQbills.GlobalBOSlno == "Y") && (this.SaleTypeV == 2)) {
                        // Local path: the bill is matched on invmaster.locIde = @sysno rather than
                        // invmaster.sysno, and with SaleTypeV 2 its lines are the invtran rows
                        // whose chladjsysid equals locIde. Unlike the srv selects, invamt is not
                        // replaced when null, so a missing total reaches the report as DBNull, and
                        // remarks is left unqualified.
                        Qrystng = "select invmaster.invno, convert(varchar(10), invmaster.invdt, 103) as date, invform, invtype, cacr, challan, convert(varchar(10), chdt, 103) as chdt,name,addr1,addr2, town, tin, licno, invamt, rndof,nocase, crnote,cramt, drnote,dramt, orderno,convert(varchar(10), orderdt, 103) as orderdt, freight, transadv, transadv,waybilno, tranname,lrno,convert(varchar(10), lrdt, 103) as lrdt, taxhdr,taxrate, vehno, drvname,drvlicno,discper,site,document,pydis, prdname,prdpack,prdremark,mfgname,box, srack, slno, invtran.batchno, invtran.expmnth,invtran.mrp, invtran.prate,invtran.retrate,invtran.unitid,qty,free,saltax,taxsuf,othtax,rq,invtran.disper,disamnt,sqper,sqamt, spldisamt, amt, chlno, convert(varchar(10), chldt, 103) as chldt, remarks, batchinfo.barcode,batchinfo.size, brack, stkgrpname, company ,compadd ,compadd1 ,compadd2 ,comptown, comppin ,compstate ,compdist,compemail ,complicno,complicno1 ,complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds,comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax, stkrem,stype,ltincl,'' as srin, stockinfo.barcode as prdcode, unqbarcd, sys,invtran.stkrate,invtran.trnrate,invtran.rate1,invtran.rate2,invmaster.tendcash,invmaster.rem,invmaster.sysno as Id,invtran.rate3,stockinfo.SlRtOn,stockinfo.SlRt from invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup,mfgmast,company,stktype where invmaster.brnid = @brnid  and invmaster.locIde=@sysno and invmaster.locIde=invtran.chladjsysid and batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid\tand mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid and stktype = stype and taxmast.taxid = invtran.taxid";
                    } else if (this.SaleTypeV == 2) {
                        // Same text as the query above, so on this path too GlobalBOSlno has no
                        // effect on which rows are fetched.
                        Qrystng = "select invmaster.invno, convert(varchar(10), invmaster.invdt, 103) as date, invform, invtype, cacr, challan, convert(varchar(10), chdt, 103) as chdt,name,addr1,addr2, town, tin, licno, invamt, rndof,nocase, crnote,cramt, drnote,dramt, orderno,convert(varchar(10), orderdt, 103) as orderdt, freight, transadv, transadv,waybilno, tranname,lrno,convert(varchar(10), lrdt, 103) as lrdt, taxhdr,taxrate, vehno, drvname,drvlicno,discper,site,document,pydis, prdname,prdpack,prdremark,mfgname,box, srack, slno, invtran.batchno, invtran.expmnth,invtran.mrp, invtran.prate,invtran.retrate,invtran.unitid,qty,free,saltax,taxsuf,othtax,rq,invtran.disper,disamnt,sqper,sqamt, spldisamt, amt, chlno, convert(varchar(10), chldt, 103) as chldt, remarks, batchinfo.barcode,batchinfo.size, brack, stkgrpname, company ,compadd ,compadd1 ,compadd2 ,comptown, comppin ,compstate ,compdist,compemail ,complicno,complicno1 ,complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds,comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax, stkrem,stype,ltincl,'' as srin, stockinfo.barcode as prdcode, unqbarcd, sys,invtran.stkrate,invtran.trnrate,invtran.rate1,invtran.rate2,invmaster.tendcash,invmaster.rem,invmaster.sysno as Id,invtran.rate3,stockinfo.SlRtOn,stockinfo.SlRt from invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup,mfgmast,company,stktype where invmaster.brnid = @brnid  and invmaster.locIde=@sysno and invmaster.locIde=invtran.chladjsysid and batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid\tand mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid and stktype = stype and taxmast.taxid = invtran.taxid";
                    } else if (GlobalClassQbills.GlobalBOSlno == "Y") {
                        // Local path with SaleTypeV not 2: lines are joined on invtran.sysno =
                        // invmaster.locIde.
                        Qrystng = "select invmaster.invno, convert(varchar(10), invmaster.invdt, 103) as date, invform, invtype, cacr, challan, convert(varchar(10), chdt, 103) as chdt,name,addr1,addr2, town, tin, licno, invamt, rndof,nocase, crnote,cramt, drnote,dramt, orderno,convert(varchar(10), orderdt, 103) as orderdt, freight, transadv, transadv,waybilno, tranname,lrno,convert(varchar(10), lrdt, 103) as lrdt, taxhdr,taxrate, vehno, drvname,drvlicno,discper,site,document,pydis, prdname,prdpack,prdremark,mfgname,box, srack, slno, invtran.batchno, invtran.expmnth,invtran.mrp, invtran.prate,invtran.retrate,invtran.unitid,qty,free,saltax,taxsuf,othtax,rq,invtran.disper,disamnt,sqper,sqamt, spldisamt, amt, chlno, convert(varchar(10), chldt, 103) as chldt, remarks, batchinfo.barcode,batchinfo.size, brack, stkgrpname, company ,compadd ,compadd1 ,compadd2 ,comptown, comppin ,compstate ,compdist,compemail ,complicno,complicno1 ,complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds,comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax, stkrem,stype,ltincl,'' as srin, stockinfo.barcode as prdcode, unqbarcd, sys,invtran.stkrate,invtran.trnrate,invtran.rate1,invtran.rate2,invmaster.tendcash,invmaster.rem,invmaster.sysno as Id,invtran.rate3,stockinfo.SlRtOn,stockinfo.SlRt from invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup,mfgmast,company,stktype where invmaster.brnid = @brnid  and invmaster.locIde=@sysno and invmaster.locIde=invtran.sysno and batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid and mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid and stktype = stype and taxmast.taxid = invtran.taxid";
                    } else {
                        // Identical to the serial-ordering variant above; only the later sort
                        // depends on GlobalBOSlno.
                        Qrystng = "select invmaster.invno, convert(varchar(10), invmaster.invdt, 103) as date, invform, invtype, cacr, challan, convert(varchar(10), chdt, 103) as chdt,name,addr1,addr2, town, tin, licno, invamt, rndof,nocase, crnote,cramt, drnote,dramt, orderno,convert(varchar(10), orderdt, 103) as orderdt, freight, transadv, transadv,waybilno, tranname,lrno,convert(varchar(10), lrdt, 103) as lrdt, taxhdr,taxrate, vehno, drvname,drvlicno,discper,site,document,pydis, prdname,prdpack,prdremark,mfgname,box, srack, slno, invtran.batchno, invtran.expmnth,invtran.mrp, invtran.prate,invtran.retrate,invtran.unitid,qty,free,saltax,taxsuf,othtax,rq,invtran.disper,disamnt,sqper,sqamt, spldisamt, amt, chlno, convert(varchar(10), chldt, 103) as chldt, remarks, batchinfo.barcode,batchinfo.size, brack, stkgrpname, company ,compadd ,compadd1 ,compadd2 ,comptown, comppin ,compstate ,compdist,compemail ,complicno,complicno1 ,complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds,comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax, stkrem,stype,ltincl,'' as srin, stockinfo.barcode as prdcode, unqbarcd, sys,invtran.stkrate,invtran.trnrate,invtran.rate1,invtran.rate2,invmaster.tendcash,invmaster.rem,invmaster.sysno as Id,invtran.rate3,stockinfo.SlRtOn,stockinfo.SlRt from invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup,mfgmast,company,stktype where invmaster.brnid = @brnid  and invmaster.locIde=@sysno and invmaster.locIde=invtran.sysno and batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid and mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid and stktype = stype and taxmast.taxid = invtran.taxid";
                    }

                    // Uses the shared connection GlobalClassSqlSev.Sqlcon. SqlDataAdapter.Fill
                    // opens a closed connection for the call and closes it again afterwards.
                    sda2 = new SqlDataAdapter(Qrystng, GlobalClassSqlSev.Sqlcon);
                    // Both values are bound by name, so quotes in them need no escaping. The
                    // branch id is converted to a string to match the brnid comparison.
                    sda2.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                    // A null sysno is sent as an empty string, which matches no locIde unless a
                    // bill really has an empty one. An unmatched id gives an empty table and a
                    // bill with no rows.
                    sda2.SelectCommand.Parameters.AddWithValue("@sysno", sysno ?? "");
                    // Clearing first matters because Fill adds rows to whatever SaleBill already
                    // holds.
                    this.QblDs.Tables["SaleBill"].Rows.Clear();
                    // After this, SaleBill holds only the joined rows for this bill. A line
                    // missing a batch, stock, tax, group, manufacturer or stock-type match is
                    // dropped by the inner joins.
                    sda2.Fill(this.QblDs.Tables["SaleBill"]);
                    // On this path the view wraps QblDs SaleBill directly, so the printed rows
                    // stay in the dataset after printing until the next clear.
                    dv4 = new DataView(this.QblDs.Tables["SaleBill"]);
                }

                // Only the first flag set to Y decides the order: serial number, then product
                // name, then manufacturer name, then rack. If none is Y, the view keeps the order
                // the rows were fetched in. For example, with GlobalBOSlno N and GlobalBOProduct
                // Y, lines print alphabetically by prdname.
                if (GlobalClassQbills.GlobalBOSlno == "Y") {
                    dv4.Sort = "slno";
                } else if (GlobalClassQbills.GlobalBOProduct == "Y") {
                    dv4.Sort = "prdname";
                } else if (GlobalClassQbills.GlobalBOCompany == "Y") {
                    dv4.Sort = "mfgname";
                } else if (GlobalClassQbills.GlobalBORack == "Y") {
                    dv4.Sort = "srack";
                }

                // The sorted view, the report path, the print button and an empty string go to
                // GlobalClass.prnt.
                GlobalClass.prnt(dv4, BillPath, this.btn_Print, "");
                // Runs only if printing returned without throwing, so a failed print leaves the
                // form's entries in place.
                this.Clear(true);
            } catch {
            }
        }

        /// <summary>
        /// BtnPrintData
        /// </summary>
        /// <param name="sender">sender.</param>
        /// <param name="e">Event e.</param>
        private void btn_Print_Click(object sender, EventArgs e) {
            // The click only forwards to BtnPrintData.
            this.BtnPrintData();
        }
    }
}
