/*
 * Applies scheme discounts to sale lines, builds the next retail bill number, and loads bill lists
 * and bill lines for the point-of-sale form. The apply handler checks each sale row against the
 * scheme grid by manufacturer, stock group and product code. For each match it passes the row's
 * quantity, rate and discount, with that scheme's amount and percent, to SchOnProduct. Bill
 * numbers come from the branch's voucher counter in the local SQLite sysinfo table, and a second
 * lookup copies any existing invoice with that number into InvnoGlobal and locIdeGlobal. Bill
 * search reads local SQLite invoices, optionally adding SQL Server rows, while bill lines are read
 * from SQL Server into DGV_Sale and DvPrint.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Printing;
using DevComponents.DotNetBar;
using System.Data;
using System.Data.SqlClient;
using DevComponents.DotNetBar.Controls;
using JioMoneyWinSDK;
using Finisar.SQLite;
using System.Drawing;
using System.Data.OleDb;
using CrystalDecisions.Shared;
using System.Timers;
using Excel = Microsoft.Office.Interop.Excel;
using CrystalDecisions.CrystalReports.Engine;

namespace Fenlevio.Entry
{
    public partial class pos : Form
    {
        /// <summary>
        /// Per sale row, cur tracks scheme state: 0 means no scheme row was examined, 1 means
        /// scheme rows were seen but none matched, 2 means at least one match was applied. Every
        /// matching scheme row triggers its own SchOnProduct call, so a line that matches more than
        /// one scheme is passed once per match.
        /// </summary>
        private void btnApply_Click(object sender, System.EventArgs e)
        {
            // The four total cells are zeroed before any sale line is processed; the totals grid
            // must have at least four rows or the indexer throws.
            GrdTot.Rows[0].Cells["ColAmt"].Value = 0.ToString();
            GrdTot.Rows[1].Cells["ColAmt"].Value = 0.ToString();
            GrdTot.Rows[2].Cells["ColAmt"].Value = 0.ToString();
            GrdTot.Rows[3].Cells["ColAmt"].Value = 0.ToString();
            var cur = 0;
            for (var sal = 0; sal < DGV_Sale.Rows.Count; sal++)
            {
                // cur is reset for each sale row so a match on one row cannot suppress the
                // zero-scheme call for the next.
                cur = 0;
                var rvrw = -1;
                var rate = 0.0;
                var disc = 0.0;
                var sqty = 0.0;
                var ssysprd = "";
                var ssysmfg = "";
                var ssysgrp = "";
                // A null cell leaves its key as an empty string, which is then compared as is
                // against the scheme grid's prdmkid text.
                if (DGV_Sale.Rows[sal].Cells["ColSysPrd"].Value != null)
                {
                    ssysprd = DGV_Sale.Rows[sal].Cells["ColSysPrd"].Value.ToString();
                }
                if (DGV_Sale.Rows[sal].Cells["ColMfgID"].Value != null)
                {
                    ssysmfg = DGV_Sale.Rows[sal].Cells["ColMfgID"].Value.ToString();
                }
                if (DGV_Sale.Rows[sal].Cells["ColStkGrpId"].Value != null)
                {
                    ssysgrp = DGV_Sale.Rows[sal].Cells["ColStkGrpId"].Value.ToString();
                }
                if (DGV_Sale.Rows[sal].Cells["ColRate"].Value != null)
                    rate = Convert.ToDouble(DGV_Sale.Rows[sal].Cells["ColRate"].Value.ToString());
                if (DGV_Sale.Rows[sal].Cells["ColDisc"].Value != null && DGV_Sale.Rows[sal].Cells["ColDisc"].Value.ToString() != "")
                    disc = Convert.ToDouble(DGV_Sale.Rows[sal].Cells["ColDisc"].Value.ToString());
                if (DGV_Sale.Rows[sal].Cells["ColQnty"].Value != null)
                    sqty = Convert.ToDouble(DGV_Sale.Rows[sal].Cells["ColQnty"].Value.ToString());

                // First pass: manufacturer schemes (SON 3) matched on ColMfgID. Every prdmkid,
                // SON, Schamt and Schper cell read here must be non-null and numeric where
                // converted, or the pass throws.
                foreach (DataGridViewRow rvrws in DGV_scheme.Rows)
                {
                    rvrw = rvrws.Index;
                    if (rvrws.Cells["prdmkid"].Value.ToString().Equals(ssysmfg) && rvrws.Cells["SON"].Value.ToString() == 3.ToString())
                    {
                        double amt = 0;
                        double per = 0;
                        amt = Convert.ToDouble(rvrws.Cells["Schamt"].Value.ToString());
                        per = Convert.ToDouble(rvrws.Cells["Schper"].Value.ToString());
                        SchOnProduct(sqty, rate, disc, amt, per);
                        cur = 2;
                    }
                    else
                    {
                        // Once cur reaches 2 it stays 2 for the rest of this sale row, across all
                        // three passes.
                        if (!(cur == 2))
                        {
                            cur = 1;

                        }
                    }

                }
                // Second pass: stock-group schemes (SON 2) matched on ColStkGrpId, applied after
                // any manufacturer matches.
                foreach (DataGridViewRow rvrws in DGV_scheme.Rows)
                {
                    rvrw = rvrws.Index;
                    if (rvrws.Cells["prdmkid"].Value.ToString().Equals(ssysgrp) && rvrws.Cells["SON"].Value.ToString() == 2.ToString())
                    {
                        double amt = 0;
                        double per = 0;
                        amt = Convert.ToDouble(rvrws.Cells["Schamt"].Value.ToString());
                        per = Convert.ToDouble(rvrws.Cells["Schper"].Value.ToString());
                        SchOnProduct(sqty, rate, disc, amt, per);
                        cur = 2;
                    }
                    else
                    {
                        if (!(cur == 2))
                        {
                            cur = 1;

                        }
                    }

                }
                // Third pass: product schemes (SON 1) matched on ColSysPrd, so calls for one line
                // run in the order manufacturer, group, product.
                foreach (DataGridViewRow rvrws in DGV_scheme.Rows)
                {
                    rvrw = rvrws.Index;
                    if (rvrws.Cells["prdmkid"].Value.ToString().Equals(ssysprd) && rvrws.Cells["SON"].Value.ToString() == 1.ToString())
                    {
                        double amt = 0;
                        double per = 0;
                        amt = Convert.ToDouble(rvrws.Cells["Schamt"].Value.ToString());
                        per = Convert.ToDouble(rvrws.Cells["Schper"].Value.ToString());
                        SchOnProduct(sqty, rate, disc, amt, per);
                        cur = 2;
                    }
                    else
                    {
                        if (!(cur == 2))
                        {
                            cur = 1;

                        }
                    }

                }
                // Example: a scheme grid with two rows, neither matching this line, leaves cur at
                // 1, so SchOnProduct(qty, rate, disc, 0, 0) runs once. With an empty scheme grid
                // cur stays 0 and no call is made for the line.
                if (cur == 1)
                {
                    double amt = 0.0;
                    double per = 0.0;
                    SchOnProduct(sqty, rate, disc, amt, per);
                    cur = 0;
                }


            }
            // The scheme and batch panels are hidden only after every sale row has been processed.
            PanelScheme.Visible = false;
            panelBat.Visible = false;
        }

        private void BtnCancel_Click(object sender, System.EventArgs e)
        {
            Clear();
        }
        public string FetchLBillNo()
        {
            // The InvType field is set to 2 before it is passed on to GetBillNo.
            InvType = 2;
            string vchno = GetBillNo(InvType);
            return vchno;
        }
        /// <summary>
        /// Reads the branch's current RETAILINVCE counter for the active year, adds one, and
        /// returns prefix plus machine abbreviation plus the counter padded to six digits. The
        /// counter is only read here, not advanced, and the result is also left in the vchcounter
        /// field.
        /// </summary>
        public string GetBillNo(int InvType)
        {
            string Date = GlobalClass.YYYY_MM_DD(txtCurDt);
            string vchrsql = "";
            string cntsql = "";
            string TwoLct = "";
            string TwoLstr = "";
            DataTable CntTbl = new DataTable();
            int vcontr = 0;

            vchrsql = "select vchcounter,Vchprefix,MacAbr from sysinfo where  brnid=@brnid and vchname='RETAILINVCE' and vchtype=1  and acyear=@acyear";

            cntsql = "select * from invmaster where  brnid=@brnid and status=0 and invno=@invno";
            SQLiteDataAdapter vchradpts = new SQLiteDataAdapter(vchrsql, con);
            AddTextParameter(vchradpts, "@brnid", BrnidG);
            AddTextParameter(vchradpts, "@acyear", GlobalClass.GlobalAcYear);
            vchradpts.Fill(CntTbl);
            // With no sysinfo row for this branch and year, TwoLstr stays empty and vchcounter
            // keeps whatever value it held before.
            if (CntTbl.Rows.Count > 0)
            {

                if (CntTbl.Rows[0].ItemArray[CntTbl.Columns.IndexOf("vchcounter")].ToString() == 0.ToString())
                {
                    vchcounter = 1.ToString();
                }
                else
                {

                    // A stored counter of 41 gives vcontr 42; a stored 0 gives 1 through the
                    // branch above.
                    vcontr = (Convert.ToInt32(CntTbl.Rows[0].ItemArray[CntTbl.Columns.IndexOf("vchcounter")].ToString())) + 1;
                    vchcounter = vcontr.ToString();
                }
                TwoLct = CntTbl.Rows[0].ItemArray[CntTbl.Columns.IndexOf("Vchprefix")].ToString() + CntTbl.Rows[0].ItemArray[CntTbl.Columns.IndexOf("MacAbr")].ToString();
                // The {0,6} item right-aligns the counter in six characters, then every space
                // becomes '0'. Example: prefix "RI", abbreviation "A", counter "42" formats to
                // "RIA    42" and becomes "RIA000042".
                TwoLstr = string.Format(TwoLct + "{0,6}", vchcounter).Replace(' ', '0');
            }
            //------------------To check exist record.
            CntTbl = new DataTable();
            // Second query looks up an invoice already carrying the generated number for this
            // branch with status 0, reusing the same helper for parameters.
            vchradpts = new SQLiteDataAdapter(cntsql, con);
            AddTextParameter(vchradpts, "@brnid", BrnidG);
            AddTextParameter(vchradpts, "@invno", TwoLstr);
            vchradpts.Fill(CntTbl);
            if (CntTbl.Rows.Count > 0)
            {
                // Only on a match are InvnoGlobal and locIdeGlobal overwritten; otherwise they
                // keep their earlier values.
                InvnoGlobal = CntTbl.Rows[0].ItemArray[CntTbl.Columns.IndexOf("invno")].ToString();
                locIdeGlobal = CntTbl.Rows[0].ItemArray[CntTbl.Columns.IndexOf("locide")].ToString();
            }
            return TwoLstr;
        }
        /// <summary>
        /// Adds a named parameter through the generic IDbCommand interface to the adapter's select
        /// command, which the adapter constructor built from the SQL text.
        /// </summary>
        private static void AddTextParameter(SQLiteDataAdapter adapter, string name, object value)
        {
            IDbCommand cmd = adapter.SelectCommand;
            IDbDataParameter prm = cmd.CreateParameter();
            prm.ParameterName = name;
            // Every value is bound as text; Convert.ToString returns an empty string for a null
            // object.
            prm.Value = Convert.ToString(value) ?? "";
            cmd.Parameters.Add(prm);
        }
        private void txtFind_ButtonCustom2Click(object sender, System.EventArgs e)
        {
            // Shows the three search panels together.
            panelL.Visible = true;
            panelM.Visible = true;
            panelR.Visible = true;
        }

        private void txt_ContactNo_ButtonCustomClick(object sender, System.EventArgs e)
        {
            // Same action as pressing Enter in the contact number box.
            ShowRecAmt();
        }
        /// <summary>
        /// Loads retail invoices dated from date1 up to but not including date2 into the
        /// PosBillFind table and DGV_Find; sdate1 and sdate2 bound the optional SQL Server query.
        /// Returns true only when the grid ends up with rows.
        /// </summary>
        private Boolean Display_Sale(string date1, string date2, string sdate1, string sdate2)
        {
            Boolean flag = false;
            // The shared table is cleared first so repeated searches do not accumulate rows.
            QblDs.Tables["PosBillFind"].Clear();
            string sqlsel = "";
            SQLiteDataAdapter qblrAdp = new SQLiteDataAdapter(); ;
            // Without merge, one branch is bound as @brnid; with merge, the text of
            // GlobalClass.Brnids is spliced into the IN list and no @brnid parameter is added.
            if (chkMergeInv.Checked == false)
            {
                // INVDATE is formatted day/month/year for display, and INVDATE1 month/day/year,
                // which is hidden below.
                sqlsel = "select distinct userinfo.usrname as UserName,strftime('%d/%m/%Y', invdt) as 'INVDATE',strftime('%m/%d/%Y', invdt) as 'INVDATE1',invno as 'BillNo',round(invamt,2) as 'AMOUNT',discper,sysno,locide,0 as qty,invmaster.usrid,'' as StkGrpName,'' as prdname,invmaster.brnid,invmaster.mobile from invmaster,userinfo where invmaster.brnid=@brnid and invmaster.usrid = userinfo.usrid and vctype=1 and status = 0 and invdt >= @date1 and invdt < @date2 order by locide desc";
            }
            else
            {
                sqlsel = "select distinct userinfo.usrname as UserName,strftime('%d/%m/%Y', invdt) as 'INVDATE',strftime('%m/%d/%Y', invdt) as 'INVDATE1',invno as 'BillNo',round(invamt,2) as 'AMOUNT',discper,sysno,locide,0 as qty,invmaster.usrid,'' as StkGrpName,'' as prdname,invmaster.brnid,invmaster.mobile from invmaster,userinfo where invmaster.brnid IN (" + GlobalClass.Brnids + ") and invmaster.usrid = userinfo.usrid and vctype=1 and status = 0 and invdt >= @date1 and invdt < @date2 order by locide desc";

            }
            qblrAdp = new SQLiteDataAdapter(sqlsel, con);
            // This check must mirror the one above, since the merge query has no @brnid
            // placeholder.
            if (chkMergeInv.Checked == false)
            {
                AddTextParameter(qblrAdp, "@brnid", GlobalClass.GlobalBrID);
            }
            AddTextParameter(qblrAdp, "@date1", date1);
            AddTextParameter(qblrAdp, "@date2", date2);
            qblrAdp.Fill(QblDs.Tables["PosBillFind"]);
            int pncount = QblDs.Tables["PosBillFind"].Rows.Count;
            // Server rows are added only when IsServer is set and the URL check succeeds. That
            // query always filters by BrnidG, even in merge mode, and returns locide '0' and
            // discper 0.
            if (IsServer == true)
            {
                DataTable dt = new DataTable();

                if (GlobalClass.IsConnected(GlobalClass.FenlevioPath + "/TextFiles/Tax/Query.aspx") == true)
                {
                    string[] col = new String[] { "UserName", "InvDate", "BillNo", "Amount", "discper", "sysno", "locide", "qty", "usrid", "StkGrpName", "prdname", "Brnid" };
                    sqlsel = "select distinct userinfo.username as UserName,convert(nvarchar(10),invdt,103) as 'INVDATE',convert(nvarchar(10),invdt,101) as 'INVDATE1',invno as 'BillNo',invamt as 'AMOUNT',0 as discper,sysno,'0' as locide,0 as qty,invmaster.usrid,'' as StkGrpName,'' as prdname,invmaster.brnid from invmaster,userinfo where  invmaster.brnid=@brnid and invmaster.usrid = userinfo.userid and vctype=1 and invdt >= @sdate1 and invdt < @sdate2 order by sysno desc";
                    SqlDataAdapter qblrAdps = new System.Data.SqlClient.SqlDataAdapter(sqlsel, GlobalClassSqlSev.Sqlcon);
                    qblrAdps.SelectCommand.Parameters.AddWithValue("@brnid", BrnidG);
                    qblrAdps.SelectCommand.Parameters.AddWithValue("@sdate1", sdate1 ?? "");
                    qblrAdps.SelectCommand.Parameters.AddWithValue("@sdate2", sdate2 ?? "");
                    qblrAdps.Fill(dt);
                    foreach (DataRow srow in dt.Rows)
                    {
                        // ImportRow copies values into PosBillFind columns by name, so mobile,
                        // which the server query does not return, is left unset on those rows.
                        QblDs.Tables["PosBillFind"].ImportRow(srow);
                    }
                }
            }
            // A new DataView over the shared table becomes the grid source each time.
            DataView dv = new DataView(QblDs.Tables["PosBillFind"]); ;
            DGV_Find.DataSource = dv;
            for (int r = 0; r < DGV_Find.Rows.Count; r++)
            {
                if (DGV_Find.Rows[r].Cells["LocIde"].Value.ToString() == "0")
                {
                    // Rows with locide 0, which includes every imported server row, are shown
                    // light blue.
                    DGV_Find.Rows[r].DefaultCellStyle.BackColor = System.Drawing.Color.LightSkyBlue;
                }
                // This test runs after the blue one, so a row from another branch ends pink even
                // when its locide is 0.
                if (DGV_Find.Rows[r].Cells["BrnId"].Value.ToString() != GlobalClass.GlobalBrID.ToString())
                {
                    DGV_Find.Rows[r].DefaultCellStyle.BackColor = System.Drawing.Color.LightPink;
                }

            }
            // Columns are hidden and aligned only when rows exist; an empty result returns false
            // and leaves the column settings untouched.
            if (DGV_Find.Rows.Count > 0)
            {
                flag = true;
                DGV_Find.Columns["addr2"].Visible = false;
                DGV_Find.Columns["INVDATE1"].Visible = false;
                DGV_Find.Columns["UserName"].Visible = false;
                DGV_Find.Columns["sysno"].Visible = false;
                DGV_Find.Columns["discper"].Visible = false;
                DGV_Find.Columns["locide"].Visible = false;
                DGV_Find.Columns["qty"].Visible = false;
                DGV_Find.Columns["usrid"].Visible = false;
                DGV_Find.Columns["Brnid"].Visible = false;
                DGV_Find.Columns["StkGrpName"].Visible = false;
                DGV_Find.Columns["prdname"].Visible = false;
                DGV_Find.Columns["Amount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }
            return flag;
        }

        private void txt_ContactNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                ShowRecAmt();
            }
        }
        /// <summary>
        /// Loads the lines of an invoice from SQL Server into DGV_Sale. Without merge, Sysno
        /// selects the invoice. With merge, the lines come from every invoice sharing the vehno of
        /// invoice sysnoGlobal in the current year across GlobalClass.AllBrnchIds, and Sysno is not
        /// used.
        /// </summary>
        public void disp_Sales(int brnid, string Sysno)
        {
            string sqlsel = "";
            if (chkMergeInv.Checked == false)
            {
                sqlsel = "select invtran.slno,invtran.sysno,invtran.Hsncode,invtran.batchno,invtran.batchid,invtran.qty,invtran.free," +
                              "invtran.retrate,invtran.mrp,invtran.disper,invtran.disamnt,invtran.amt,invtran.taxid,stockinfo.prdname,invtran.sysrec,stockinfo.prdpack,batchinfo.barcode,stockinfo.sysprd,invtran.fn_sysid,invtran.stype," +
                              "invtran.othtax,invtran.slmid,invtran.brnid " +
                              "from invtran, batchinfo,stockinfo where  batchinfo.batchid=invtran.batchid and stockinfo.sysprd=batchinfo.sysprd and invtran.sysno=@sysno order by invtran.slno";
            }
            else
            {
                if (chkMergeInv.Checked == true)
                {
                    sqlsel = "select invtran.slno,invtran.sysno,invtran.Hsncode,invtran.batchno,invtran.batchid,invtran.qty,invtran.free," +
                              "invtran.retrate,invtran.mrp,invtran.disper,invtran.disamnt,invtran.amt,invtran.taxid,stockinfo.prdname,invtran.sysrec,stockinfo.prdpack,batchinfo.barcode,stockinfo.sysprd,invtran.fn_sysid,invtran.stype," +
                              "invtran.othtax,invtran.slmid,invtran.brnid " +
                              "from invtran, batchinfo,stockinfo where  batchinfo.batchid=invtran.batchid and stockinfo.sysprd=batchinfo.sysprd and invtran.sysno in(select sysno from Invmaster where vehno=(select distinct vehno from Invmaster where sysno=@gsysno) and acyear=@acyear and brnid in (" + GlobalClass.AllBrnchIds + "))  order by invtran.slno";

                }
            }
            string[] col = new String[]{"slno","sysno","Hsncode","batchno","batchid","qty","free","retrate","mrp","disper",
        "disamnt","amt","taxid","prdname","sysrec","PrdPack","ProdCode","sysprd","fn_sysid",
        "stype","othtax","slmid","Brnid"};
            DataTable dt = new DataTable();
            SqlDataAdapter qblrAdpt = new System.Data.SqlClient.SqlDataAdapter(sqlsel, GlobalClassSqlSev.Sqlcon);
            // Both @sysno and @gsysno are bound whichever query was chosen; only @acyear is added
            // conditionally, when the query text contains it.
            qblrAdpt.SelectCommand.Parameters.AddWithValue("@sysno", Sysno ?? "");
            qblrAdpt.SelectCommand.Parameters.AddWithValue("@gsysno", sysnoGlobal ?? "");
            if (sqlsel.Contains("@acyear"))
            {
                qblrAdpt.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear) ?? "");
            }
            qblrAdpt.Fill(dt);

            // DvPrint wraps the same result table that fills the grid, so it holds these lines in
            // query order.
            DvPrint = new DataView(dt);
            // The grid is cleared and one row is added per result row, so grid index i lines up
            // with table row i.
            DGV_Sale.Rows.Clear();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DGV_Sale.Rows.Add(1);
                DGV_Sale.Rows[i].Cells["ColSlno"].Value = dt.Rows[i].ItemArray[dt.Columns.IndexOf("slno")].ToString();
                DGV_Sale.Rows[i].Cells["ColSysno"].Value = dt.Rows[i].ItemArray[dt.Columns.IndexOf("sysno")].ToString();
                DGV_Sale.Rows[i].Cells["ColHsncode"].Value = dt.Rows[i].ItemArray[dt.Columns.IndexOf("Hsncode")].ToString();
                // Several columns land under other grid names: batchno goes to ColType, fn_sysid
                // to colSsysid and othtax to ColTaxamt, all stored as strings.
                DGV_Sale.Rows[i].Cells["ColType"].Value = dt.Rows[i].ItemArray[dt.Columns.IndexOf("batchno")].ToString();
                DGV_Sale.Rows[i].Cells["ColBatchid"].Value = dt.Rows[i].ItemArray[dt.Columns.IndexOf("batchid")].ToString();
                DGV_Sale.Rows[i].Cells["ColQnty"].Value = dt.Rows[i].ItemArray[dt.Columns.IndexOf("qty")].ToString();
                DGV_Sale.Rows[i].Cells["ColFree"].Value = dt.Rows[i].ItemArray[dt.Columns.IndexOf("free")].ToString();
                DGV_Sale.Rows[i].Cells["ColRate"].Value = dt.Rows[i].ItemArray[dt.Columns.IndexOf("retrate")].ToString();
                DGV_Sale.Rows[i].Cells["ColMRP"].Value = dt.Rows[i].ItemArray[dt.Columns.IndexOf("mrp")].ToString();
                DGV_Sale.Rows[i].Cells["ColDisc"].Value = dt.Rows[i].ItemArray[dt.Columns.IndexOf("disper")].ToString();
                DGV_Sale.Rows[i].Cells["ColDiscAmt"].Value = dt.Rows[i].ItemArray[dt.Columns.IndexOf("disamnt")].ToString();
                DGV_Sale.Rows[i].Cells["ColAmount"].Value = dt.Rows[i].ItemArray[dt.Columns.IndexOf("amt")].ToString();
                DGV_Sale.Rows[i].Cells["Coltaxid"].Value = dt.Rows[i].ItemArray[dt.Columns.IndexOf("taxid")].ToString();
                DGV_Sale.Rows[i].Cells["ColPrd"].Value = dt.Rows[i].ItemArray[dt.Columns.IndexOf("prdname")].ToString();
                DGV_Sale.Rows[i].Cells["ColBarcd"].Value = dt.Rows[i].ItemArray[dt.Columns.IndexOf("barcode")].ToString();
                DGV_Sale.Rows[i].Cells["ColSysPrd"].Value = dt.Rows[i].ItemArray[dt.Columns.IndexOf("sysprd")].ToString();
                DGV_Sale.Rows[i].Cells["colSsysid"].Value = dt.Rows[i].ItemArray[dt.Columns.IndexOf("fn_sysid")].ToString();
                DGV_Sale.Rows[i].Cells["ColStype"].Value = dt.Rows[i].ItemArray[dt.Columns.IndexOf("stype")].ToString();
                DGV_Sale.Rows[i].Cells["ColTaxamt"].Value = dt.Rows[i].ItemArray[dt.Columns.IndexOf("othtax")].ToString();
                DGV_Sale.Rows[i].Cells["ColSlmnId"].Value = dt.Rows[i].ItemArray[dt.Columns.IndexOf("slmid")].ToString();
                DGV_Sale.Rows[i].Cells["ColBrnId"].Value = dt.Rows[i].ItemArray[dt.Columns.IndexOf("Brnid")].ToString();
                // Lines with stype 8 are tinted pink, and every other line is set to white so no
                // earlier colour carries over.
                if (dt.Rows[i].ItemArray[dt.Columns.IndexOf("stype")].ToString() == 8.ToString())
                {
                    DGV_Sale.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.Pink;
                }
                else
                {
                    DGV_Sale.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.White;
                }


            }
            // flg is reset to 0 once the grid has been reloaded.
            flg = 0;
        }

    }
}
