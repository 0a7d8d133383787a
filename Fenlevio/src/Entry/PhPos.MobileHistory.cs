/*
 * Finds and displays past sales for the point-of-sale form. Display_Sale rebuilds the shared
 * PosBillFind table from invoice headers, filtered by date range, sale type and branch, or by a
 * scanned barcode. It then binds the table to DGV_Find, colours the rows and lays out the columns.
 * Pressing Enter in the contact box calls ShowMobHistory, which lists the latest five sales for
 * that mobile number in a side panel. ShowBillItemDetails loads the lines of one or more invoices
 * into the dtInvTran field and then calls DispInvTranData.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;
using Microsoft.Office.Interop.Excel;
using DataTable = System.Data.DataTable;
using Fenlevio.Datasets;
using System.Data.SqlClient;
using Excel =Microsoft.Office.Interop.Excel;
using DevComponents.Editors;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;
using Fenlevio.Reports;
using Microsoft.CSharp;
using System.Security.Policy;
using System.Security.Cryptography;

namespace Fenlevio.Entry
{
    public partial class PhPos : Form
    {

        /// <summary>
        /// Returns true only when the grid ends up with at least one row. The invoice range is
        /// taken from MskFDt and MskTDt, not from date1 and date2.
        /// </summary>
        private bool Display_Sale(string date1, string date2)
        {
            // SaleTypeV becomes the vctype filter in every query below: 1 while the invoice switch
            // is on, 2 while it is off.
            if (BtnSwitchInv.Value) { SaleTypeV = 1; } else { SaleTypeV = 2; }
            bool  DataFound = false;
            // The shared table is emptied first because Fill appends rows, and the previous search
            // would otherwise stay mixed into the result.
            QblDs.Tables["PosBillFind"].Clear();
            DataTable Dt = new DataTable();
            SqlDataAdapter VdAdap = new SqlDataAdapter();
            string StrVw = "";
            // If barcode mode is on but the search box is blank, no branch matches and StrVw stays
            // empty. No query runs, the grid shows the emptied table and the method returns false.
            if (!chkBarcodeScan.Checked)
            {
                if (!chkMergeInv.Checked)
                {
                    // Single-branch search over BrnidG, excluding rows whose waybilno is 'SALES'.
                    // The cacr codes map 2 to Cash, 1 to Credit, 3 to Card and 4 to UPI; any other
                    // code leaves Type null.
                    StrVw = "select invmaster.gstchkd,ROW_NUMBER() OVER(ORDER BY sysno desc) AS Row,userinfo.username as UserName,convert(nvarchar(10),invdt,103) as 'InvDate',convert(nvarchar(10),invdt,101) as 'INVDATE1',invno as 'BillNo',invamt as 'Amount',transadv," +
                                "case when cacr = 2 then 'Cash' when cacr = 1 then  'Credit' when cacr = 3 then 'Card' when cacr = 4 then 'UPI' end as 'Type',"+
                            "discper as discper,cramt,sysno,'0' as locide,0 as qty,invmaster.usrid,'' as StkGrpName,'' as prdname,invmaster.brnid,invmaster.fn_sysid,Invmaster.addr1 'Name',invmaster.drvname as 'AccountName',Invmaster.Addr2 ,Invmaster.tranname 'Doctor',invmaster.mobile as 'Mobile',invmaster.transamt,invmaster.licno from invmaster,userinfo " +
                            "where invdt >= '" + GlobalClass.YYYY_MM_DD(MskFDt) + "' and invdt <= '" + GlobalClass.YYYY_MM_DD(MskTDt) + "' and invmaster.waybilno <> 'SALES' and  invmaster.brnid='" + BrnidG + "'  and vctype='" + SaleTypeV + "' " +
                            "and  invmaster.usrid = userinfo.userid " +                            
                            "order by sysno desc";
                }
                else
                {
                    // Merged-invoice mode is the same query with the branch test widened to the
                    // GlobalClass.Brnids list. This is how rows from other branches reach the
                    // grid.
                    StrVw = "select invmaster.gstchkd,ROW_NUMBER() OVER(ORDER BY sysno desc) AS Row,userinfo.username as UserName,convert(nvarchar(10),invdt,103) as 'InvDate',convert(nvarchar(10),invdt,101) as 'INVDATE1',invno as 'BillNo',invamt as 'Amount',transadv," +
                        "case when cacr = 2 then 'Cash' when cacr = 1 then  'Credit' when cacr = 3 then 'Card' when cacr = 4 then 'UPI' end as 'Type',"+
                       "discper as discper,cramt,sysno,'0' as locide,0 as qty,invmaster.usrid,'' as StkGrpName,'' as prdname,invmaster.brnid,invmaster.fn_sysid,Invmaster.addr1 'Name',invmaster.drvname as 'AccountName',Invmaster.Addr2,Invmaster.tranname 'Doctor',invmaster.mobile as 'Mobile',invmaster.transamt,invmaster.licno from invmaster,userinfo " +
                       "where invdt >= '" + GlobalClass.YYYY_MM_DD(MskFDt) + "' and invdt <= '" + GlobalClass.YYYY_MM_DD(MskTDt) + "'  and invmaster.waybilno <> 'SALES' and  invmaster.brnid IN (" + GlobalClass.Brnids + ")  and vctype='" + SaleTypeV + "' " +
                       "and  invmaster.usrid = userinfo.userid " +
                       "order by sysno desc";
                }
            }

            else if (chkBarcodeScan.Checked && txtSaleFind.Text.Trim() != "")
            {
                // Finds invoices in the current branch that have a line whose batch barcode or
                // product barcode equals the scanned text, limited to the current account year.
                // DISTINCT keeps an invoice with several matching lines to one row. This query has
                // no waybilno test.
                StrVw = "select distinct  '0' AS Row,userinfo.username as UserName,convert(nvarchar(10),invdt,103) as 'InvDate',convert(nvarchar(10),invdt,101) as 'INVDATE1',invno as 'BillNo',invamt as 'AMOUNT',transadv," +
                    "case when cacr = 2 then 'Cash' when cacr = 1 then  'Credit' when cacr = 3 then 'Card' when cacr = 4 then 'UPI' end as 'Type',"+
                    "discper as discper,cramt,invmaster.sysno,'0' as locide,0 as qty,invmaster.usrid,'' as StkGrpName,'' as prdname,invmaster.brnid,invmaster.fn_sysid,Invmaster.addr1 'Name',invmaster.drvname as 'AccountName',Invmaster.Addr2 ,Invmaster.tranname 'Doctor',invmaster.mobile as 'Mobile',invmaster.transamt,invmaster.licno from invmaster,invtran,userinfo, " +
                    "(select batchid, prdbarcd, barcode from  batchinfo where (barcode =@barcode or prdbarcd=@barcode) and acyear='" + GlobalClass.GlobalAcYear + "') b " +
                    "where invdt >= '" + GlobalClass.YYYY_MM_DD(MskFDt) + "' and invdt <= '" + GlobalClass.YYYY_MM_DD(MskTDt) + "'  and  invmaster.brnid='" + GlobalClass.GlobalBrID + "'  and vctype='" + SaleTypeV + "' " +
                    "and  invmaster.sysno = invtran.sysno and  invtran.batchid = b.batchid " +
                    "and invmaster.usrid = userinfo.userid " +                  
                    "order by invmaster.sysno desc";
            }

            // GlobalQry receives the SQL text as built; in barcode mode it still holds the
            // @barcode placeholder, not the scanned value.
            GlobalClass.GlobalQry = StrVw;
            if (StrVw != "")
            {
                VdAdap = new SqlDataAdapter(StrVw, GlobalClassSqlSev.Sqlcon);
                // CommandTimeout is in seconds, so this allows 60000 seconds.
                VdAdap.SelectCommand.CommandTimeout = 60000;
                // The parameter is added only in barcode mode, and that is the only query that
                // refers to @barcode.
                if (chkBarcodeScan.Checked)
                {
                    VdAdap.SelectCommand.Parameters.AddWithValue("@barcode", txtSaleFind.Text.Trim());
                }
                VdAdap.Fill(QblDs.Tables["PosBillFind"]);
            }
            Dt = QblDs.Tables["PosBillFind"];
            // The grid binds to a DataView over the shared table, so DvSaleInv and DGV_Find both
            // show the rows just filled.
            DvSaleInv = new DataView(QblDs.Tables["PosBillFind"]);
            DGV_Find.DataSource = DvSaleInv;
            // A row from a branch other than the current one is shaded pink; this can happen in
            // merged mode. Other rows are white for sale type 1 and light yellow for type 2.
            for (int i = 0; i < DGV_Find.Rows.Count; ++i)
            {
                // A null BrnId cell would fail on ToString, so every row is expected to carry a
                // branch id.
                if (DGV_Find.Rows[i].Cells["BrnId"].Value.ToString() != GlobalClass.GlobalBrID.ToString())
                {
                    DGV_Find.Rows[i].DefaultCellStyle.BackColor = Color.LightPink;
                }
                else
                {
                    if (BtnSwitchInv.Value)
                    {
                        DGV_Find.Rows[i].DefaultCellStyle.BackColor = Color.White;
                    }
                    else
                    {
                        DGV_Find.Rows[i].DefaultCellStyle.BackColor = Color.LightYellow;
                    }

                }
            }
            // Column layout is applied only when rows exist, and reaching it is the sole way
            // DataFound becomes true.
            if (DGV_Find.Rows.Count > 0)
            {
                DataFound = true;
                DGV_Find.Columns["INVDATE"].HeaderText = "Date";
                DGV_Find.Columns["INVDATE"].Width = 70;
                DGV_Find.Columns["billno"].Width = 80;
                DGV_Find.Columns["AMOUNT"].Width = 60;
                DGV_Find.Columns["AMOUNT"].HeaderText = "Amount";
                DGV_Find.Columns["Row"].Visible = false;
                DGV_Find.Columns["gstchkd"].Visible = false;
                DGV_Find.Columns["INVDATE1"].Visible = false;
                DGV_Find.Columns["UserName"].Visible = false;
                DGV_Find.Columns["transadv"].Width = 80;
                DGV_Find.Columns["transadv"].HeaderText = "AdvAmt";

                // Name is placed at display position 5 whatever its position in the query.
                DGV_Find.Columns["Name"].DisplayIndex = 5;
                // When the PosBillingName setting is on, the Addr2 column is shown with the header
                // BillingName; otherwise it is hidden.
                if (GlobalClass.PosBillingName)
                {
                    DGV_Find.Columns["Addr2"].Visible = true;
                    DGV_Find.Columns["Addr2"].HeaderText = "BillingName";
                    DGV_Find.Columns["Addr2"].DisplayIndex = 12;
                }
                else
                {
                    DGV_Find.Columns["Addr2"].Visible = false;
                }
                DGV_Find.Columns["INVDATE"].Width = 70;
                DGV_Find.Columns["fn_sysid"].Visible = false;
                DGV_Find.Columns["sysno"].Visible = false;
                DGV_Find.Columns["discper"].Visible = false;
                DGV_Find.Columns["cramt"].Width = 60;
                DGV_Find.Columns["cramt"].HeaderText = "Spl.Dis";
                DGV_Find.Columns["cramt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_Find.Columns["locide"].Visible = false;
                DGV_Find.Columns["qty"].Visible = false;
                DGV_Find.Columns["usrid"].Visible = false;
                DGV_Find.Columns["Brnid"].Visible = false;
                DGV_Find.Columns["StkGrpName"].Visible = false;
                DGV_Find.Columns["prdname"].Visible = false;

                DGV_Find.Columns["AMOUNT"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_Find.Columns["transadv"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_Find.Columns["transamt"].Visible = false;
            }
            return DataFound;
        }

        private void txt_ContactNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter arrives as char 13; any other key is left to the TextBox.
            if (e.KeyChar == (char)13)
            {
                ShowMobHistory(txt_ContactNo.Text.Trim());
                // After the lookup, focus moves to the billing-name box when it is visible.
                // Otherwise ShowRecAmt runs.
                if (txtBillingName.Visible) { txtBillingName.Focus(); } else
                { ShowRecAmt(); }
            }
        }

        private void ShowMobHistory(string MobNo)
        {
            // Only an entry of exactly 10 characters is looked up. Any other length does nothing
            // and leaves the panel as it was.
            if (MobNo.Length == 10)
            {
                // Takes the five highest sysno values of vctype 1 invoices for this mobile, across
                // the Brnids branch list in the current account year.
                SqlDataAdapter Ada = new SqlDataAdapter("select top 5 brnid,sysno,Invno,convert(nvarchar(10),invdt,103) Date,invmaster.Name,DiscPer,invamt from Invmaster where brnid in (" +
                    GlobalClass.Brnids + ") and acyear='" + GlobalClass.GlobalAcYear + "' and vctype=1 and mobile=@mobile  order by sysno desc",
                    GlobalClassSqlSev.Sqlcon);
                Ada.SelectCommand.Parameters.AddWithValue("@mobile", MobNo);

                DataTable Dt = new DataTable();
                Ada.Fill(Dt);
                // The grid is bound before the count test, so an empty result also clears the grid
                // while the panel is hidden.
                DgvHideShortExp.DataSource = Dt;
                if (Dt.Rows.Count > 0)
                {
                    PanelHideShortExp.Visible = true;
                    panelHideExpTop.Text = "";

                    DgvHideShortExp.Columns["Brnid"].Visible = false;
                    DgvHideShortExp.Columns["sysno"].Visible = false;
                    DgvHideShortExp.Columns["Invno"].HeaderText = "Bill.No";
                    DgvHideShortExp.Columns["invamt"].HeaderText = "Amount";
                    DgvHideShortExp.Columns["invamt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    DgvHideShortExp.Columns["DiscPer"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    DgvHideShortExp.Columns["DiscPer"].HeaderText = "Disc%";
                    DgvHideShortExp.Columns["Invno"].Width = 100;
                    DgvHideShortExp.Columns["Date"].Width = 100;
                    DgvHideShortExp.Columns["invamt"].Width = 100;
                    DgvHideShortExp.Columns["DiscPer"].Width = 60;

                    DgvHideShortExp.Columns["Name"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                }
                else
                { PanelHideShortExp.Visible = false; }
            }
        }


        private void ShowBillItemDetails(string SelectSysno)
        {
            string StrVw = "";
            // With the quantity-decimal setting on, qty and free are read raw. Otherwise they are
            // converted through dbo.q2l using the line's unitid.
            if (GlobalClass.PosQntyDecial)
            {
                // SelectSysno is placed inside IN (...), so it may be a single number or a
                // comma-separated list. Lines are ordered by invoice and then by slno, and only
                // batches of the current branch are joined.
                StrVw = "select invtran.sysno,invtran.slno,stockinfo.prdname,stockinfo.prdpack,invtran.unitid,invtran.batchno,invtran.expmnth,invtran.mrp,invtran.retrate,invtran.qty,invtran.free,invtran.rq,invtran.disper,invtran.disamnt," +
                    "rtrim(taxdesc) as stkgrpName,invtran.saltax,invtran.amt,invmaster.invamt,batchinfo.size,invtran.batchid,invtran.taxid,invtran.sysrec,batchinfo.prdbarcd as 'ProdCode',stockinfo.sysprd,invtran.fn_sysid,invtran.stype,batchinfo.remarks,invtran.RateVar,invtran.ActualRt,invtran.sqper,invtran.sqamt,invtran.spldisamt,stockinfo.box,'' as LocRec,batchinfo.LocSysPrd,batchinfo.LocBatchid " +
                    "from invtran, batchinfo,stockinfo,taxmast,invmaster where invtran.sysno=invmaster.sysno and  batchinfo.batchid=invtran.batchid and stockinfo.sysprd=batchinfo.sysprd and invtran.taxid = taxmast.taxid and invtran.sysno in (" + SelectSysno + ") and batchinfo.brnid='" + GlobalClass.GlobalBrID + "' order by invtran.sysno, invtran.slno";
            }
            else
            {
                StrVw = "select invtran.sysno,invtran.slno,stockinfo.prdname,stockinfo.prdpack,invtran.unitid,invtran.batchno,invtran.expmnth,invtran.mrp,invtran.retrate,dbo.q2l(invtran.qty,invtran.unitid,3) qty ,dbo.q2l(invtran.free,invtran.unitid,3) free,invtran.rq,invtran.disper,invtran.disamnt," +
                    "rtrim(taxdesc) as stkgrpName,invtran.saltax,invtran.amt,invmaster.invamt,batchinfo.size,invtran.batchid,invtran.taxid,invtran.sysrec,batchinfo.prdbarcd as 'ProdCode',stockinfo.sysprd,invtran.fn_sysid,invtran.stype,batchinfo.remarks,invtran.RateVar,invtran.ActualRt,invtran.sqper,invtran.sqamt,invtran.spldisamt,stockinfo.box,'' as LocRec,batchinfo.LocSysPrd,batchinfo.LocBatchid " +
                    "from invtran, batchinfo,stockinfo,taxmast,invmaster where invtran.sysno=invmaster.sysno and  batchinfo.batchid=invtran.batchid and stockinfo.sysprd=batchinfo.sysprd and invtran.taxid = taxmast.taxid and invtran.sysno in (" + SelectSysno + ") and batchinfo.brnid='" + GlobalClass.GlobalBrID + "' order by invtran.sysno, invtran.slno";
            }

            // The empty table created here is immediately replaced by the table that QueryToDt
            // returns.
            dtInvTran = new DataTable();
            dtInvTran = GlobalClass.QueryToDt(StrVw);
            // dtInvTran holds the fetched lines when DispInvTranData is called.
            DispInvTranData();
        }
    }
}
