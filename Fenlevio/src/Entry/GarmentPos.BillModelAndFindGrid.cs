/*
 * Loads a saved sale bill into the SaleBill table of QblDs and prints it. It also runs the
 * sale-list grid (select-column toggling, Enter to open a bill, row colouring), lets the user pick
 * among up to five bill layouts kept in settings, and filters the doctor list. SbillPrint picks
 * one of eight SELECT texts by the srv flag, SaleTypeV and the GlobalBOSlno setting. It refills
 * SaleBill, converts quantities on rows that carry a unit, sorts by a setting-chosen column, then
 * calls Print and Clear(true). FindSaleRowDtls copies invno, sysno and LocIde from the current
 * sale row into form fields and opens the bill through disp_Sales. DefaultBillModel and the rbtnSb
 * handlers read and write the same per-sale-type setting key for the chosen layout.
 */
#pragma warning disable 108,114

namespace Fenlevio.Entry
{
    using System;
    using System.Data;
    using System.Data.Sql;
    using System.Data.SqlClient;
    using System.IO.Ports;
    using System.Linq;
    using System.Net.Sockets;
    using System.Windows.Forms;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using Fenlevio.Datasets;
  
    
    public partial class GarmentPos : Form
    {

        /// <summary>
        /// BillPath and btn_Print are handed on to Print unchanged; sysno is the bill key; srv
        /// chooses between the query path through GlobalClass.FindDataServerF and the parameterised
        /// SqlDataAdapter path on GlobalClassSqlSev.Sqlcon.
        /// </summary>
        private void SbillPrint(string BillPath, string sysno, bool srv) {
            DataView saledv = new DataView();
            string strSql = "";
            FlgDis = 0;
            if (srv) {
                // On this path sysno is pasted into the SQL text, so each single quote is doubled
                // to keep the literal closed; a null sysno becomes an empty string and the query
                // then looks for sysno = ''.
                string sysnoSql = (sysno ?? "").Replace("'", "''");
                // Both SaleTypeV == 2 branches here carry the same SQL, differing only by a
                // trailing space, and both join invtran through chladjsysid; so on this path
                // GlobalBOSlno does not change the query, and an edit to one text must be made to
                // its twin.
                if (GlobalClassQbills.GlobalBOSlno == "Y" && SaleTypeV == 2) {
                    // Dates come back as text in style 103 (dd/mm/yyyy), a null invamt becomes 0,
                    // srin is always an empty string and invmaster.sysno is exposed as Id; the
                    // nine tables are inner-joined in the WHERE clause, so a line whose batch,
                    // product, group, maker, tax or stock type has no match drops out of the bill.
                    strSql = ("select invmaster.invno, convert(varchar(10), invmaster.invdt, 103) as date, invform, invtype, cacr, challan, convert(varchar(10), chdt, 103) as chdt,name,addr1,addr2, town, tin, licno, case when invamt is null then 0 else invamt end as invamt, rndof,nocase, crnote,cramt, drnote,dramt, orderno,convert(varchar(10), orderdt, 103) as orderdt, freight, transamt, transadv," +
                                "waybilno, tranname,lrno, convert(varchar(10), lrdt, 103) as lrdt, taxhdr,taxrate, vehno, drvname,drvlicno,discper,site,document,pydis, prdname,prdpack,prdremark,mfgname,box, srack, slno, invtran.batchno, invtran.expmnth," +
                                "invtran.mrp, invtran.prate,invtran.retrate,invtran.unitid as unitid,qty,free,saltax,taxsuf,othtax,rq,invtran.disper,disamnt,sqper,sqamt, spldisamt, amt, chlno, convert(varchar(10), chldt, 103) as chldt, invtran.remarks, batchinfo.barcode," +
                                "batchinfo.size, brack, stkgrpname, company ,compadd ,compadd1 ,compadd2 ,comptown, comppin ,compstate ,compdist," +
                                "compemail ,complicno,complicno1 ,complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds," +
                                "comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax,stkrem, stype,ltincl,'' as srin, stockinfo.barcode as prdcode," +
                                " unqbarcd, sys,invtran.stkrate,invtran.trnrate,invtran.rate1,invtran.rate2,invmaster.tendcash,invmaster.rem,invmaster.sysno as Id,invtran.rate3,stockinfo.SlRtOn," +
                                "stockinfo.SlRt from invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup,mfgmast,company, stktype where " +
                                "invmaster.brnid = '" + GlobalClass.GlobalBrID + "' and invmaster.sysno = '" + sysnoSql + "' and invtran.chladjsysid = invmaster.sysno " +
                                "and batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid" +
                                "\tand mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid\tand stktype = stype " +
                                "and taxmast.taxid = invtran.taxid");
                } else {
                    // Same text as the branch above, so type-2 bills pick up their lines through
                    // invtran.chladjsysid whatever GlobalBOSlno holds.
                    if (SaleTypeV == 2) {
                        strSql = ("select invmaster.invno, convert(varchar(10), invmaster.invdt, 103) as date, invform, invtype, cacr, challan, convert(varchar(10), chdt, 103) as chdt,name,addr1,addr2, town, tin, licno, case when invamt is null then 0 else invamt end as invamt, rndof,nocase, crnote,cramt, drnote,dramt, orderno,convert(varchar(10), orderdt, 103) as orderdt, freight, transamt, transadv," +
                                    "waybilno, tranname,lrno, convert(varchar(10), lrdt, 103) as lrdt, taxhdr,taxrate, vehno, drvname,drvlicno,discper,site,document,pydis, prdname,prdpack,prdremark,mfgname,box, srack, slno, invtran.batchno, invtran.expmnth," +
                                    "invtran.mrp, invtran.prate,invtran.retrate,invtran.unitid as unitid,qty,free,saltax,taxsuf,othtax,rq,invtran.disper,disamnt,sqper,sqamt, spldisamt, amt, chlno, convert(varchar(10), chldt, 103) as chldt, invtran.remarks, batchinfo.barcode," +
                                    "batchinfo.size, brack, stkgrpname, company ,compadd ,compadd1 ,compadd2 ,comptown, comppin ,compstate ,compdist," +
                                    "compemail ,complicno,complicno1 ,complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds," +
                                    "comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax,stkrem, stype,ltincl,'' as srin, stockinfo.barcode as prdcode," +
                                    " unqbarcd, sys,invtran.stkrate,invtran.trnrate,invtran.rate1,invtran.rate2,invmaster.tendcash,invmaster.rem,invmaster.sysno as Id,invtran.rate3,stockinfo.SlRtOn," +
                                    "stockinfo.SlRt from invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup,mfgmast,company, stktype where " +
                                    "invmaster.brnid = '" + GlobalClass.GlobalBrID + "' and invmaster.sysno = '" + sysnoSql + "' and invtran.chladjsysid = invmaster.sysno " +
                                    "and batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid" +
                                    "\tand mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid\tand stktype = stype " +
                                    "and taxmast.taxid = invtran.taxid ");
                    } else {
                        // For sale types other than 2 the lines are joined on invtran.sysno; this
                        // branch and the next hold identical SQL.
                        if (GlobalClassQbills.GlobalBOSlno == "Y") {
                            strSql = ("select invmaster.invno, convert(varchar(10), invmaster.invdt, 103) as date, invform, invtype, cacr, challan, convert(varchar(10), chdt, 103) as chdt,name,addr1,addr2, town, tin, licno, case when invamt is null then 0 else invamt end as invamt, rndof,nocase, crnote,cramt, drnote,dramt, orderno,convert(varchar(10), orderdt, 103) as orderdt, freight, transamt, transadv," +
                                        "waybilno, tranname,lrno, convert(varchar(10), lrdt, 103) as lrdt, taxhdr,taxrate, vehno, drvname,drvlicno,discper,site,document,pydis, prdname,prdpack,prdremark,mfgname,box, srack, slno, invtran.batchno, invtran.expmnth," +
                                        "invtran.mrp, invtran.prate,invtran.retrate,invtran.unitid as unitid,qty,free,saltax,taxsuf,othtax,rq,invtran.disper,disamnt,sqper,sqamt, spldisamt, amt, chlno, convert(varchar(10), chldt, 103) as chldt, invtran.remarks, batchinfo.barcode," +
                                        "batchinfo.size, brack, stkgrpname, company ,compadd ,compadd1 ,compadd2 ,comptown, comppin ,compstate ,compdist," +
                                        "compemail ,complicno,complicno1 ,complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds," +
                                        "comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax,stkrem, stype,ltincl,'' as srin, stockinfo.barcode as prdcode," +
                                        " unqbarcd, sys,invtran.stkrate,invtran.trnrate,invtran.rate1,invtran.rate2,invmaster.tendcash,invmaster.rem,invmaster.sysno as Id,invtran.rate3,stockinfo.SlRtOn," +
                                        "stockinfo.SlRt from invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup,mfgmast,company, stktype where " +
                                        "invmaster.brnid = '" + GlobalClass.GlobalBrID + "' and invmaster.sysno = '" + sysnoSql + "' and invtran.sysno = invmaster.sysno " +
                                        "and batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid" +
                                        "\tand mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid\tand stktype = stype " +
                                        "and taxmast.taxid = invtran.taxid");
                        } else {
                            strSql = ("select invmaster.invno, convert(varchar(10), invmaster.invdt, 103) as date, invform, invtype, cacr, challan, convert(varchar(10), chdt, 103) as chdt,name,addr1,addr2, town, tin, licno, case when invamt is null then 0 else invamt end as invamt, rndof,nocase, crnote,cramt, drnote,dramt, orderno,convert(varchar(10), orderdt, 103) as orderdt, freight, transamt, transadv," +
                                        "waybilno, tranname,lrno, convert(varchar(10), lrdt, 103) as lrdt, taxhdr,taxrate, vehno, drvname,drvlicno,discper,site,document,pydis, prdname,prdpack,prdremark,mfgname,box, srack, slno, invtran.batchno, invtran.expmnth," +
                                        "invtran.mrp, invtran.prate,invtran.retrate,invtran.unitid as unitid,qty,free,saltax,taxsuf,othtax,rq,invtran.disper,disamnt,sqper,sqamt, spldisamt, amt, chlno, convert(varchar(10), chldt, 103) as chldt, invtran.remarks, batchinfo.barcode," +
                                        "batchinfo.size, brack, stkgrpname, company ,compadd ,compadd1 ,compadd2 ,comptown, comppin ,compstate ,compdist," +
                                        "compemail ,complicno,complicno1 ,complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds," +
                                        "comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax,stkrem, stype,ltincl,'' as srin, stockinfo.barcode as prdcode," +
                                        " unqbarcd, sys,invtran.stkrate,invtran.trnrate,invtran.rate1,invtran.rate2,invmaster.tendcash,invmaster.rem,invmaster.sysno as Id,invtran.rate3,stockinfo.SlRtOn," +
                                        "stockinfo.SlRt from invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup,mfgmast,company, stktype where " +
                                        "invmaster.brnid = '" + GlobalClass.GlobalBrID + "' and invmaster.sysno = '" + sysnoSql + "' and invtran.sysno = invmaster.sysno " +
                                        "and batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid" +
                                        "\tand mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid\tand stktype = stype " +
                                        "and taxmast.taxid = invtran.taxid ");
                        }
                    }
                }
                // Emptying the table first keeps lines from a previously printed bill out of this
                // one.
                QblDs.Tables["SaleBill"].Rows.Clear();
                DataTable dt = new DataTable();
                // The SaleBill table is passed as the destination; the rows printed below are read
                // from QblDs, not from dt.
                dt = GlobalClass.FindDataServerF(strSql, GlobalClass.fldsD, QblDs.Tables["SaleBill"], 1);
            } else {
                // The local texts format dates with strftime('%d/%m/%Y') and match the bill on
                // invmaster.locIde instead of sysno, with branch and key sent as @BrId and @SysNo
                // rather than pasted in.
                SqlDataAdapter da = new SqlDataAdapter();
                if (GlobalClassQbills.GlobalBOSlno == "Y" && SaleTypeV == 2) {
                    // Identical to the SaleTypeV == 2 text below: branch filter on
                    // invmaster.brnid, lines through invtran.chladjsysid = locIde.
                    strSql = ("select invmaster.invno, strftime('%d/%m/%Y', invmaster.invdt) as date, invform, invtype, cacr, challan, strftime('%d/%m/%Y',chdt) as chdt,name,addr1,addr2, town, tin, licno, invamt, rndof,nocase, crnote,cramt, drnote,dramt, orderno,strftime('%d/%m/%Y', orderdt) as orderdt, freight, transamt, transadv,waybilno, tranname,lrno,strftime('%d/%m/%Y', lrdt) as lrdt, taxhdr,taxrate, vehno, drvname,drvlicno,discper,site,document,pydis, prdname,prdpack,prdremark,mfgname,box, srack, slno, invtran.batchno, invtran.expmnth,invtran.mrp, invtran.prate,invtran.retrate,invtran.unitid as unitid,qty,free,saltax,taxsuf,othtax,rq,"
                                   + "invtran.disper,disamnt,sqper,sqamt, spldisamt, amt, chlno, strftime('%d/%m/%Y', chldt) as chldt, remarks, batchinfo.barcode,batchinfo.size, brack, stkgrpname, company ,compadd ,compadd1 ,compadd2 ,comptown, comppin ,compstate ,compdist,"
                                   + "compemail ,complicno,complicno1 ,complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds,comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax, stkrem,stype,ltincl,'' as srin, stockinfo.barcode as prdcode,"
                                   + " unqbarcd, sys,invtran.stkrate,invtran.trnrate,invtran.rate1,invtran.rate2,invmaster.tendcash,invmaster.rem,invmaster.sysno as Id,invtran.rate3,stockinfo.SlRtOn,stockinfo.SlRt from invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup,mfgmast,company,stktype where invmaster.brnid = @BrId  and invmaster.locIde=@SysNo and invmaster.locIde=invtran.chladjsysid and batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid"
                                   + "\tand mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid and stktype = stype and taxmast.taxid = invtran.taxid");
                } else {
                    if (SaleTypeV == 2) {
                        strSql = ("select invmaster.invno, strftime('%d/%m/%Y', invmaster.invdt) as date, invform, invtype, cacr, challan, strftime('%d/%m/%Y',chdt) as chdt,name,addr1,addr2, town, tin, licno, invamt, rndof,nocase, crnote,cramt, drnote,dramt, orderno,strftime('%d/%m/%Y', orderdt) as orderdt, freight, transamt, transadv,waybilno, tranname,lrno,strftime('%d/%m/%Y', lrdt) as lrdt, taxhdr,taxrate, vehno, drvname,drvlicno,discper,site,document,pydis, prdname,prdpack,prdremark,mfgname,box, srack, slno, invtran.batchno, invtran.expmnth,invtran.mrp, invtran.prate,invtran.retrate,invtran.unitid as unitid,qty,free,saltax,taxsuf,othtax,rq,"
                                   + "invtran.disper,disamnt,sqper,sqamt, spldisamt, amt, chlno, strftime('%d/%m/%Y', chldt) as chldt, remarks, batchinfo.barcode,batchinfo.size, brack, stkgrpname, company ,compadd ,compadd1 ,compadd2 ,comptown, comppin ,compstate ,compdist,"
                                   + "compemail ,complicno,complicno1 ,complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds,comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax, stkrem,stype,ltincl,'' as srin, stockinfo.barcode as prdcode,"
                                   + " unqbarcd, sys,invtran.stkrate,invtran.trnrate,invtran.rate1,invtran.rate2,invmaster.tendcash,invmaster.rem,invmaster.sysno as Id,invtran.rate3,stockinfo.SlRtOn,stockinfo.SlRt from invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup,mfgmast,company,stktype where invmaster.brnid = @BrId  and invmaster.locIde=@SysNo and invmaster.locIde=invtran.chladjsysid and batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid"
                                   + "\tand mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid and stktype = stype and taxmast.taxid = invtran.taxid");
                    } else {
                        if (GlobalClassQbills.GlobalBOSlno == "Y") {
                            // For other sale types the branch filter is on batchinfo.brnid instead
                            // of invmaster.brnid, and lines join on invtran.sysno = locIde; this
                            // and the next branch hold the same text.
                            strSql = ("select invmaster.invno, strftime('%d/%m/%Y', invmaster.invdt) as date, invform, invtype, cacr, challan, strftime('%d/%m/%Y',chdt) as chdt,name,addr1,addr2, town, tin, licno, invamt, rndof,nocase, crnote,cramt, drnote,dramt, orderno,strftime('%d/%m/%Y', orderdt) as orderdt, freight, transamt, transadv,waybilno, tranname,lrno,strftime('%d/%m/%Y', lrdt) as lrdt, taxhdr,taxrate, vehno, drvname,drvlicno,discper,site,document,pydis, prdname,prdpack,prdremark,mfgname,box, srack, slno, invtran.batchno, invtran.expmnth,invtran.mrp, invtran.prate,invtran.retrate,invtran.unitid as unitid,qty,free,saltax,taxsuf,othtax,rq,"
                                       + "invtran.disper,disamnt,sqper,sqamt, spldisamt, amt, chlno, strftime('%d/%m/%Y', chldt) as chldt, remarks, batchinfo.barcode,batchinfo.size, brack, stkgrpname, company ,compadd ,compadd1 ,compadd2 ,comptown, comppin ,compstate ,compdist,"
                                       + "compemail ,complicno,complicno1 ,complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds,comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax, stkrem,stype,ltincl,'' as srin, stockinfo.barcode as prdcode,"
                                       + " unqbarcd, sys,invtran.stkrate,invtran.trnrate,invtran.rate1,invtran.rate2,invmaster.tendcash,invmaster.rem,invmaster.sysno as Id,invtran.rate3,stockinfo.SlRtOn,stockinfo.SlRt from invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup,mfgmast,company,stktype where  invmaster.locIde=@SysNo and batchinfo.brnid = "
                                       + "@BrId  and invmaster.locIde=invtran.sysno and batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid and  mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid and stktype = stype and taxmast.taxid = invtran.taxid");
                        } else {
                            strSql = ("select invmaster.invno, strftime('%d/%m/%Y', invmaster.invdt) as date, invform, invtype, cacr, challan, strftime('%d/%m/%Y',chdt) as chdt,name,addr1,addr2, town, tin, licno, invamt, rndof,nocase, crnote,cramt, drnote,dramt, orderno,strftime('%d/%m/%Y', orderdt) as orderdt, freight, transamt, transadv,waybilno, tranname,lrno,strftime('%d/%m/%Y', lrdt) as lrdt, taxhdr,taxrate, vehno, drvname,drvlicno,discper,site,document,pydis, prdname,prdpack,prdremark,mfgname,box, srack, slno, invtran.batchno, invtran.expmnth,invtran.mrp, invtran.prate,invtran.retrate,invtran.unitid as unitid,qty,free,saltax,taxsuf,othtax,rq,"
                                       + "invtran.disper,disamnt,sqper,sqamt, spldisamt, amt, chlno, strftime('%d/%m/%Y', chldt) as chldt, remarks, batchinfo.barcode,batchinfo.size, brack, stkgrpname, company ,compadd ,compadd1 ,compadd2 ,comptown, comppin ,compstate ,compdist,"
                                       + "compemail ,complicno,complicno1 ,complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds,comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax, stkrem,stype,ltincl,'' as srin, stockinfo.barcode as prdcode,"
                                       + " unqbarcd, sys,invtran.stkrate,invtran.trnrate,invtran.rate1,invtran.rate2,invmaster.tendcash,invmaster.rem,invmaster.sysno as Id,invtran.rate3,stockinfo.SlRtOn,stockinfo.SlRt from invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup,mfgmast,company,stktype where  invmaster.locIde=@SysNo and batchinfo.brnid = "
                                       + "@BrId  and invmaster.locIde=invtran.sysno and batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid and  mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid and stktype = stype and taxmast.taxid = invtran.taxid");
                        }
                    }
                }
                da = new SqlDataAdapter(strSql, GlobalClassSqlSev.Sqlcon);
                // GlobalBrID is sent as a string whatever its declared type; Convert.ToString
                // gives an empty string for a null.
                da.SelectCommand.Parameters.AddWithValue("@BrId", Convert.ToString((object)GlobalClass.GlobalBrID));
                // A null sysno is sent as an empty string, matching no real locIde.
                da.SelectCommand.Parameters.AddWithValue("@SysNo", sysno ?? "");
                QblDs.Tables["SaleBill"].Rows.Clear();
                // Fill appends into SaleBill's existing columns, which is why the rows were
                // cleared just before.
                da.Fill(QblDs.Tables["SaleBill"]);
            }
            // Only lines with a nonzero unitid need unit conversion; lines with unitid 0 keep qty
            // and free as loaded.
            DataRow[] r = QblDs.Tables["SaleBill"].Select("unitid <> 0");
            
            foreach (DataRow row in r)
            {
                decimal qty2;
                decimal freeqty;
                decimal units;
                qty2 = 0;
                freeqty = 0;
                units = 0;
                // Values are parsed from their text form, so a null qty, free or unitid gives an
                // empty string and Convert.ToDecimal throws here.
                qty2 = Convert.ToDecimal(row["qty"].ToString());
                freeqty = Convert.ToDecimal(row["free"].ToString());
                units = Convert.ToDecimal(row["unitid"].ToString());
                // Qnty2Lose recomputes the charged and free quantities from the line's unitid; the
                // results are written back into the same row, so the printed report sees the
                // converted figures.
                qty2 = GlobalClass.Qnty2Lose(qty2, units);
                freeqty = GlobalClass.Qnty2Lose(freeqty, units);
                row["qty"] = qty2.ToString();
                row["free"] = freeqty.ToString();
            }
            // Sort keys are tried in a fixed priority, slno then prdname then mfgname then srack;
            // if no setting is "Y" the view keeps the table's row order.
            saledv = new DataView(QblDs.Tables["SaleBill"]);
            if (GlobalClassQbills.GlobalBOSlno == "Y") {
                saledv.Sort = "slno";
            } else if (GlobalClassQbills.GlobalBOProduct == "Y") {
                saledv.Sort = "prdname";
            } else if (GlobalClassQbills.GlobalBOCompany == "Y") {
                saledv.Sort = "mfgname";
            } else if (GlobalClassQbills.GlobalBORack == "Y") {
                saledv.Sort = "srack";
            }
            // Print receives the sorted view, not the table. Clear(true) then resets the form, so
            // any bill on screen is gone after printing.
            Print(saledv, BillPath, this.btn_Print, "");
            Clear(true);
        }

        /// <summary>
        /// A click on the header row (RowIndex -1) toggles every row through AllCheck; a click in a
        /// data row only toggles when the current cell is that row's ColSelect cell.
        /// </summary>
        private void dgvsale_CellClick(object sender, DataGridViewCellEventArgs e) {
            if ((e.RowIndex == -1)) {
                GlobalClass.AllCheck(this.dgvsale, "ColSelect");
            } else if ((this.dgvsale.CurrentCell == this.dgvsale.Rows[e.RowIndex].Cells["ColSelect"])) {
                // The select flag is kept as the text "1" or "0": empty or "0" becomes "1", any
                // other value becomes "0".
                if ((this.dgvsale.Rows[e.RowIndex].Cells["ColSelect"].Value == null)) {
                    this.dgvsale.Rows[e.RowIndex].Cells["ColSelect"].Value = 1.ToString();
                } else if ((this.dgvsale.Rows[e.RowIndex].Cells["ColSelect"].Value.ToString() == 0.ToString())) {
                    this.dgvsale.Rows[e.RowIndex].Cells["ColSelect"].Value = 1.ToString();
                } else {
                    this.dgvsale.Rows[e.RowIndex].Cells["ColSelect"].Value = 0.ToString();
                }
            }
        }

        private void dgvsale_KeyDown(object sender, KeyEventArgs e) {
            // Marking Enter handled stops the grid's own Enter handling, so the current row stays
            // put while its bill is opened.
            if ((e.KeyCode == Keys.Return)) {
                e.Handled = true;
                this.FindSaleRowDtls(this.dgvsale);
            } else {
                // All other keys go to the shared grid search, which works with txtfind.
                GlobalClass.Find_GridView_KeyDown(sender, e, this.txtfind, this.dgvsale);
            }
        }

        /// <summary>
        /// When the current cell is in ColSelect no bill is opened, but SaleBill is still cleared
        /// and focus still moves to DGVSaleInv.
        /// </summary>
        private void FindSaleRowDtls(DataGridViewX dgv) {
            if ((this.dgvsale.CurrentCell != this.dgvsale.CurrentRow.Cells["ColSelect"])) {
                // Resetting the globals first means that, if reading a cell below throws, no stale
                // invoice number or sysno is left behind.
                this.InvnoGlobal = "";
                this.sysnoGlobal = 0.ToString();
                this.DGVSaleInv.AllowUserToAddRows = false;
                this.CurRowIndex = this.dgvsale.CurrentRow.Index;
                // The grid must expose columns named invno, sysno and LocIde; a null cell value
                // throws on ToString.
                this.InvnoGlobal = this.dgvsale.Rows[this.CurRowIndex].Cells["invno"].Value.ToString();
                this.sysnoGlobal = this.dgvsale.Rows[this.CurRowIndex].Cells["sysno"].Value.ToString();
                this.locIdeGlobal = this.dgvsale.Rows[this.CurRowIndex].Cells["LocIde"].Value.ToString();
                // The copies in the fields ending in 1 hold the opened bill's keys even if the
                // main fields are reset later.
                this.sysnoGlobal1 = this.sysnoGlobal;
                this.locIdeGlobal1 = this.locIdeGlobal;
                // A LocIde of "0" or empty opens the bill by sysno with true as the second
                // argument; any other LocIde opens it by LocIde with false.
                if ((this.locIdeGlobal == "0" || this.locIdeGlobal == "")) {
                    this.disp_Sales(this.sysnoGlobal, true);
                } else {
                    this.disp_Sales(this.locIdeGlobal, false);
                }
                this.panelTop.Visible = true;
                this.panelInvMast.Visible = true;
                // A type-2 bill that already has an invoice number opens with the header panels
                // disabled, so only the grid can be used; otherwise both panels and DGVSaleInv are
                // enabled.
                if (this.SaleTypeV == 2 && this.InvnoGlobal != "") {
                    this.panelTop.Enabled = false;
                    this.panelInvMast.Enabled = false;
                } else {
                    this.DGVSaleInv.Enabled = true;
                    this.panelTop.Enabled = true;
                    this.panelInvMast.Enabled = true;
                }
                this.BtnVisible();
            }
            // SaleBill is emptied so print data from an earlier SbillPrint or load does not
            // linger.
            this.QblDs.Tables["SaleBill"].Rows.Clear();
            this.DGVSaleInv.Focus();
            // The cursor lands on the product name of the last grid row, and rowindx keeps that
            // index for later editing; with no rows neither is set.
            if ((this.DGVSaleInv.Rows.Count > 0)) {
                this.DGVSaleInv.CurrentCell = this.DGVSaleInv.Rows[(this.DGVSaleInv.Rows.Count - 1)].Cells["ColPrdName"];
                this.rowindx = (this.DGVSaleInv.Rows.Count - 1);
            }
        }

        private void dgvsale_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e) {
            // FindGridRowColour runs on every row state change (selection included) and returns a
            // new total that replaces TotAmtSum, so the total follows what the grid shows.
            this.TotAmtSum = GlobalClass.FindGridRowColour(dgvsale, TotAmtSum, SaleTypeV);
        }

        /// <summary>
        /// Acts as a toggle: an open layout panel is closed. A closed one is filled and shown only
        /// while the sale list is hidden; if the sale list is visible nothing happens.
        /// </summary>
        private void DefaultBillModel() {
            DataRow[] r = null;
            if (PanelGrpSbil.Visible) {
                PanelGrpSbil.Visible = false;
            } else if (!(dgvsale.Visible)) {
                try {
                    var i = 0;
                    // ActiveBillIds holds layout ids separated by '?', with "1" when the setting
                    // is missing. Each id is looked up in PrjSetDt together with the current
                    // SaleTypeV.
                    var binames = GlobalClass.GetSetting("CompSet", "ActiveBillIds", "1").Split(new char[] { '?' });
                    foreach (var bn in binames) {
                        // bn goes into the filter unquoted, so an id containing a quote makes
                        // Select throw; that exception is caught by the outer catch, ending the
                        // loop with the panel still shown.
                        r = GlobalDataTable.PrjSetDt.Select("slid = '" + bn + "' and slno='" + this.SaleTypeV + "'");
                        try {
                            // An id with no matching row makes r[0] throw, and the empty catch
                            // skips it without taking a button slot. Example: ids "1?7?3" where 7
                            // has no row show rbtnSb1 and rbtnSb2 only. pt is read only to prove
                            // the row exists.
                            var pt = r[0]["paths"].ToString();
                            // Buttons are revealed in order for the first five ids that resolve;
                            // further ids still raise i but reveal nothing.
                            if (i == 0) {
                                this.rbtnSb1.Visible = true;
                            } else if (i == 1) {
                                this.rbtnSb2.Visible = true;
                            } else if (i == 2) {
                                this.rbtnSb3.Visible = true;
                            } else if (i == 3) {
                                this.rbtnSb4.Visible = true;
                            } else if (i == 4) {
                                this.rbtnSb5.Visible = true;
                            }
                            i++;
                        } catch
                        {
                        }

                        // After each id, i is the count of ids resolved so far and is compared
                        // with the stored position for this sale type (default "1"). Example:
                        // setting "2" with ids "1?3" checks rbtnSb2 once the second id resolves.
                        // Setting Checked can raise that button's CheckedChanged, which writes its
                        // Text back to the same key.
                        if (i == 1 && i.ToString() == GlobalClass.GetSetting("CompSet", "SetBilIModPos2" + this.SaleTypeV.ToString(), "1")) {
                            this.rbtnSb1.Checked = true;
                        } else if (i == 2 && i.ToString() == GlobalClass.GetSetting("CompSet", "SetBilIModPos2" + this.SaleTypeV.ToString(), "1")) {
                            this.rbtnSb2.Checked = true;
                        } else if (i == 3 && i.ToString() == GlobalClass.GetSetting("CompSet", "SetBilIModPos2" + this.SaleTypeV.ToString(), "1")) {
                            this.rbtnSb3.Checked = true;
                        } else if (i == 4 && i.ToString() == GlobalClass.GetSetting("CompSet", "SetBilIModPos2" + this.SaleTypeV.ToString(), "1")) {
                            this.rbtnSb4.Checked = true;
                        } else if (i == 5 && i.ToString() == GlobalClass.GetSetting("CompSet", "SetBilIModPos2" + this.SaleTypeV.ToString(), "1")) {
                            this.rbtnSb5.Checked = true;
                        }
                    }
                    // With no ids resolved, the first button's text is stored so the setting is
                    // never left empty.
                    if (i == 0) {
                        GlobalClass.SaveSetting("CompSet", "SetBilIModPos2" + this.SaleTypeV.ToString(), this.rbtnSb1.Text);
                    }
                } catch{}
                // The panel becomes visible even when no layout button was revealed.
                PanelGrpSbil.Visible = true;
            }
        }

        private void lblBillNo_DoubleClick(object sender, EventArgs e) {
            DefaultBillModel();
        }

        /// <summary>
        /// This handler and the four below do not test Checked, so each writes its button's Text
        /// under the per-sale-type key both when its button is checked and when it is unchecked.
        /// </summary>
        private void rbtnSb1_CheckedChanged(object sender, EventArgs e) {
            GlobalClass.SaveSetting("CompSet", "SetBilIModPos2" + this.SaleTypeV.ToString(), this.rbtnSb1.Text);
        }

        private void rbtnSb2_CheckedChanged(object sender, EventArgs e) {
            GlobalClass.SaveSetting("CompSet", "SetBilIModPos2" + this.SaleTypeV.ToString(), this.rbtnSb2.Text);
        }

        private void rbtnSb3_CheckedChanged(object sender, EventArgs e) {
            GlobalClass.SaveSetting("CompSet", "SetBilIModPos2" + this.SaleTypeV.ToString(), this.rbtnSb3.Text);
        }

        private void rbtnSb4_CheckedChanged(object sender, EventArgs e) {
            GlobalClass.SaveSetting("CompSet", "SetBilIModPos2" + this.SaleTypeV.ToString(), this.rbtnSb4.Text);
        }

        private void rbtnSb5_CheckedChanged(object sender, EventArgs e) {
            GlobalClass.SaveSetting("CompSet", "SetBilIModPos2" + this.SaleTypeV.ToString(), this.rbtnSb5.Text);
        }

        private void btn_Print_MouseDown(object sender, MouseEventArgs e) {
                // Only a right click changes anything: it swaps the caption between "Print
                // Preview" and "&Print", where the ampersand makes Alt+P the button's access key.
                if (e.Button == MouseButtons.Right) {
                    if (btn_Print.Text != "Print Preview") {
                        btn_Print.Text = "Print Preview";
                    } else {
                        btn_Print.Text = "&Print";
                    }
                }
        }

        private void txtDoctor_Enter(object sender, EventArgs e) {
            // A fresh view is built on each entry, so a filter or sort left from the last visit
            // does not carry over.
            DvDoctor = new DataView(DtDoctor);
            try {
                // Filtering uses the text of txtPatient, trimmed and with quotes doubled, as a
                // prefix of Doctor; when txtPatient is empty the full list is shown sorted by
                // Doctor.
                if (txtPatient.Text != "") {
                    gbstr = txtPatient.Text.Trim();
                    DvDoctor.RowFilter = "Doctor like '" + gbstr.Replace("'", "''") + "%'";
                } else {
                    DvDoctor.Sort = "Doctor";
                }
                // If building the filter throws, the catch leaves dgvDoctor on its previous data
                // source.
                this.dgvDoctor.DataSource = DvDoctor;
            } catch { }
        }
    }
}
