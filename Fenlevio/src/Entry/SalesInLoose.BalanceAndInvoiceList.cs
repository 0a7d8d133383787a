/*
 * Handles party search, the previous balance, the line grid's focus, the invoice list search and
 * loading one saved invoice for the sales form. Typing in the party box runs a prefix query on
 * each key press. Enter picks the party, may fetch a bill number, moves to the line grid and shows
 * the party's running balance. Display fills the SalesFind table for a date range and filters it
 * through a DataView. DispSingleSaleInvSrv loads the header, line and tax rows for one sysno and
 * passes them to the Disp* methods, with state shared through fields such as gbstr, Fn_sysid,
 * rowindx, flag and sysnoGlobal.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Data.SqlClient;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Excel = Microsoft.Office.Interop.Excel;
using System.Data.SqlTypes;
using Fenlevio.Datasets;

namespace Fenlevio.Entry
{
    public partial class SalesInLoose : Form
    {
        #region FormEvents
        /// <summary>
        /// Incremental party lookup: each key press rebuilds the search text in gbstr and queries
        /// matching parties again, and Enter commits the choice and moves on.
        /// </summary>
        private void txtPartyName_KeyPress(object sender, KeyPressEventArgs e)
        {
            // A new table on every key press, so rows from the previous search never mix into the
            // new one.
            dtfname = new DataTable();
            PanelParty.Visible = true;
            PanelParty.BringToFront();
            // '[', ']' and '%' are swallowed because the text is used as a LIKE prefix, where
            // these characters are pattern syntax.
            if (e.KeyChar == '[' || e.KeyChar == ']' || e.KeyChar == '%')
            { e.Handled = true; }
            else
            {
                if (e.KeyChar != (char)13)
                {
                    gbstr += e.KeyChar.ToString();
                    // The backspace itself was just appended, so cutting two characters drops it
                    // and the character before it: "AB" plus backspace is "AB\b", which is cut to
                    // "A". Math.Max keeps the length from going negative.
                    if (e.KeyChar == (char)8) gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 2, 0));
                    SqlDataAdapter da1 = new SqlDataAdapter("select fmaster.fn_sysid,rtrim(fmaster.fname) as 'Name',rtrim(fmaster.town) as 'Town',rtrim(fmaster.add1) as 'Address1',rtrim(fmaster.add2) as 'Address2',fmaster.pan as 'Pan',fmaster.lic1,fmaster.lic2,fmaster.lic3,fmaster.tin as 'Tin',fmaster.mobile as 'Mobile',fmaster.Srin,fmaster.telno,fmaster.email from fmaster,groupinfo,fmtran where fmaster.fn_sysid = fmtran.fn_sysid and fmtran.acyear = '" + GlobalClass.GlobalAcYear + "' and fmaster.BrnId=groupinfo.brnid and fmaster.Brnid='" + GlobalClass.GlobalBrID + "' and fmaster.fname like @fname and fmaster.grpid=groupinfo.grpid and groupinfo.actype=7 and groupinfo.grpid in (14,18) ", GlobalClassSqlSev.Sqlcon);
                    // The name is matched as a prefix, so gbstr "RA" searches for "RA%".
                    da1.SelectCommand.Parameters.AddWithValue("@fname", gbstr + "%");
                    da1.Fill(dtfname);
                    // SearchText2 receives the results, grid and key event, and its return value
                    // replaces gbstr. A non-empty GlobalClass.GId afterwards is taken as the
                    // chosen party's fn_sysid.
                    gbstr = GlobalClass.SearchText2(gbstr, dtfname, "Name", "town", txtPartyName, DgvParty, e, "fn_sysid");
                    if (GlobalClass.GId != "")
                    {
                        Fn_sysid = Convert.ToInt32(GlobalClass.GId);
                    }
                }
                if (e.KeyChar == (char)13)
                {
                    // Enter goes to the party grid's own handler first, and the search text is
                    // then cleared so the next search starts empty.
                    DgvParty_KeyPress(sender, e);
                    gbstr = "";
                    if (GlobalClass.AllowSmanInfo)
                    {
                        GlobalClass.navi(e, txtSalesMan);
                    }
                    else
                    {
                        // A bill number is fetched only when flg is 1 and the category combo is
                        // hidden. If none comes back, the bill box is marked and the method
                        // returns with the party panel still open. FetchLBillNo is called a second
                        // time to fill the box.
                        if (flg == 1 && cmbCatagory.Visible == false)
                        {
                            if (FetchLBillNo() != "")
                            {
                                txtbill.Text = FetchLBillNo();
                            }
                            else
                            { txtbill.Focus(); txtbill.BackColor = Color.Salmon; return; }
                        }
                        PanelParty.Visible = false;
                        SaleInvGridFocus();
                        // The invoice date is passed as yyyy-MM-dd because it goes straight into
                        // the date range of the balance query.
                        ShowPrevBalance(GlobalClass.YYYY_MM_DD(txtInvDt), Fn_sysid.ToString(), sysnoGlobal);

                    }
                }
            }
        }

        /// <summary>
        /// Works out the party's balance up to the invoice date and shows it in lblMsg. Party id
        /// "0" is skipped.
        /// </summary>
        private void ShowPrevBalance(string InvDt, string Fn_sysid, string sysno)
        {
            // The year starts on 1 April of GlobalAcYear. With 2024, movements from 2024-04-01
            // through InvDt are summed.
            string fd = GlobalClass.GlobalAcYear + "-04-01";
            if (Fn_sysid != "0")
            {
                DataTable dtbal = new DataTable();
                // trbal sums movements before the year start. dr and cr sum debits (dramt+cadr)
                // and credits (cramt+cacr) within the year up to InvDt, giving one row for the
                // party.
                SqlDataAdapter da = new SqlDataAdapter("select fn_sysid, SUM(case when (fdate < '" + fd + "' ) then (dramt+cadr)-(cacr+cramt) else 0 end ) trbal, SUM(case when (fdate between '" + fd + "' and '" + InvDt + "')  then dramt+cadr else 0 end) dr,SUM(case when (fdate between '" + fd + "' and '" + InvDt + "') then cramt+cacr else 0 end) cr " +
                                                       "from Fintran where brnid= " + GlobalClass.GlobalBrID + " and acyear = " + GlobalClass.GlobalAcYear + " and fn_sysid='" + Fn_sysid + "' group by fn_sysid", GlobalClassSqlSev.Sqlcon);
                da.Fill(dtbal);
                DataTable dt = new DataTable();
                SqlDataAdapter DA = new SqlDataAdapter("select opbal from fmtran where  acyear = " + GlobalClass.GlobalAcYear + " and fn_sysid='" + Fn_sysid + "'", GlobalClassSqlSev.Sqlcon);
                DA.Fill(dt);

                // With no Fintran rows for the party, nothing is computed and lblMsg keeps its old
                // text.
                if (dtbal.Rows.Count > 0)
                {
                    lblMsg.Dock = DockStyle.Fill;
                    decimal InvVal = 0;
                    DataTable dtInvAmt = new DataTable();
                    // The current invoice's own amount is subtracted so a saved invoice that is
                    // reopened is not counted in its own previous balance. For a new bill no row
                    // is found and InvVal stays 0.
                    da = new SqlDataAdapter("select invamt from invmaster where sysno='" + sysno + "'", GlobalClassSqlSev.Sqlcon);
                    da.Fill(dtInvAmt);
                    if (dtInvAmt.Rows.Count > 0)
                    {
                        InvVal = Convert.ToDecimal(dtInvAmt.Rows[0]["invamt"].ToString());
                    }

                    // PrevBal is a form field. It is reset to the opening balance only when fmtran
                    // has a row; otherwise the year's movement is added to whatever it held.
                    if (dt.Rows.Count > 0) { PrevBal = Convert.ToDecimal(Convert.ToDecimal(dt.Rows[0]["opbal"].ToString())); }
                    // Example: opbal 1000, dr 500, cr 200 and an invoice of 300 give 1000 + 500 -
                    // 200 - 300 = 1000.
                    PrevBal = PrevBal + Convert.ToDecimal((Convert.ToDecimal(dtbal.Rows[0]["dr"].ToString()) - Convert.ToDecimal(Convert.ToDecimal(dtbal.Rows[0]["cr"].ToString())))) - InvVal;

                    // A zero balance leaves the label text unchanged.
                    if (PrevBal != 0) { this.lblMsg.Text = "Previous Balance is Rs." + PrevBal + " as on date " + GlobalClass.DD_MM_YYYY(txtInvDt); }//get prevoious balance
                }
            }
        }

        /// <summary>
        /// Prepares the line grid for entry: it makes sure there is a row to type into and puts the
        /// cursor on that row's product name cell.
        /// </summary>
        private void SaleInvGridFocus()
        {
            // CheckInvMast writes slmidGlobal into the header's slmid, so it stays 0 unless it is
            // set again after this point.
            slmidGlobal = 0;
            txtSalesMan.SelectionStart = 0;
            txtSalesMan.SelectionLength = GlobStr.Length;
            // An empty grid gets a first row numbered 1, coloured by StypeG. Values other than 8
            // and 1 leave the default colour.
            if (DGVSaleInv.Rows.Count == 0)
            {
                DGVSaleInv.Rows.Add(1);
                rowindx = 0;
                DGVSaleInv.Rows[rowindx].Cells["ColSlno"].Value = rowindx + 1;

                if (StypeG == 8)
                {
                    DGVSaleInv.Rows[rowindx].DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(147, 160, 219);
                }
                else if (StypeG == 1)
                {
                    DGVSaleInv.Rows[rowindx].DefaultCellStyle.BackColor = System.Drawing.Color.White;
                }
            }
            else if (DGVSaleInv.Rows[DGVSaleInv.Rows.Count - 1].Cells["ColPrdName"].Value != null && DGVSaleInv.Rows[DGVSaleInv.Rows.Count - 1].Cells["ColQnty"].Value != null)
            {
                // A new row is added only when the last row has both a product and a quantity.
                // Otherwise rowindx keeps its earlier value and the cursor returns to that row.
                DGVSaleInv.Rows.Add(1);
                rowindx = DGVSaleInv.Rows.Count - 1;
                // Serial numbers are one-based, so the fourth row gets 4.
                DGVSaleInv.Rows[rowindx].Cells["ColSlno"].Value = rowindx + 1;
            }

            DGVSaleInv.Enabled = true;
            PanelStkDtlB.Visible = true;
            DGVSaleInv.Focus();
            colindx = DGVSaleInv.Columns["ColPrdName"].Index;
            DGVSaleInv.CurrentCell = DGVSaleInv.Rows[rowindx].Cells[colindx];
            gbstr = "";
            SelRowIndex = 0;
        }

        /// <summary>
        /// Loads the invoice list for the date range and filters it by the search text. It returns
        /// true only when at least one invoice matches.
        /// </summary>
        private bool Display(String find)
        {
            dgvsale.DataSource = null;
            String Fdate = GlobalClass.YYYY_MM_DD(MskFDt);
            String Tdate = GlobalClass.YYYY_MM_DD(MskTDt);

            bool Flg = false;
            String str = "";

            // Both tables are emptied first so a refill does not add to the previous list.
            dtSrvInv.Rows.Clear();

            QblDs.Tables["SalesFind"].Rows.Clear();

            // For sale type 2 the challan date chdt is both filtered and shown as invdt, while
            // other types use invdt. POS and PPOS waybills are left out, and rows are numbered
            // with the newest sysno first.
            if (SaleTypeV == 2)
            { str = "select ROW_NUMBER() OVER(ORDER BY sysno desc) AS Row,invmaster.Sys,challan as ChlNo, invno,convert(nvarchar(20),chdt,103) as invdt,LTRIM(RIGHT(CONVERT(VARCHAR(20), Invmaster.usrdt, 100), 7)) as Time,convert(nvarchar(20),chdt,101) as invdt1,Name,Town,case when invamt is null then 0 else invamt end as invamt, case when cacr=3 then 'Card' when cacr=1 then 'Credit' when cacr=2 then 'Cash' end as cacr ,invform,ltincl,sysno,drnote,discper,cacr as cacr1,tin,licno,addr1,addr2,transamt,tranname,fn_sysid,slm_id,mfrid,crid,cramt,drid,dramt, left(sys,1) as mac,Orderno,Brnid,prntype from invmaster where chdt >= '" + Fdate + "' and chdt <='" + Tdate + "' and brnid='" + GlobalClass.GlobalBrID + "' and vctype=" + SaleTypeV + " and waybilno not in('POS','PPOS')  order by sysno desc"; }
            else
            { str = "select ROW_NUMBER() OVER(ORDER BY sysno desc) AS Row,invmaster.Sys,challan as ChlNo, invno,convert(nvarchar(20),invdt,103) as invdt,LTRIM(RIGHT(CONVERT(VARCHAR(20), Invmaster.usrdt, 100), 7)) as Time,convert(nvarchar(20),invdt,101) as invdt1,Name,Town,case when invamt is null then 0 else invamt end as invamt, case when cacr=3 then 'Card' when cacr=1 then 'Credit' when cacr=2 then 'Cash' end as cacr ,invform,ltincl,sysno,drnote,discper,cacr as cacr1,tin,licno,addr1,addr2,transamt,tranname,fn_sysid,slm_id,mfrid,crid,cramt,drid,dramt, left(sys,1) as mac,Orderno,Brnid,prntype from invmaster where invdt >= '" + Fdate + "' and invdt <='" + Tdate + "' and brnid='" + GlobalClass.GlobalBrID + "' and vctype=" + SaleTypeV + " and waybilno not in('POS','PPOS') order by sysno desc"; }

            SqlDataAdapter da1 = new SqlDataAdapter(str, GlobalClassSqlSev.Sqlcon);
            da1.Fill(QblDs.Tables["SalesFind"]);
            DataView dv = new DataView(QblDs.Tables["SalesFind"]);
            // The search text is escaped before it is placed inside the quoted RowFilter strings
            // below.
            find = GlobalClass.EscapeFilterValue(find);
            // Sale type 15 shows the manufacturer combo. Unless its all-manufacturers entry is
            // chosen, it also requires mfrid to equal the selected value.
            if (SaleTypeV == 15)
            {
                cmbMfgName.Visible = true;
                string mfgid = cmbMfgName.SelectedValue.ToString();
                if (cmbMfgName.Text.Trim() == "-- All Manufacture --")
                {
                    dv.RowFilter = "Sys like '" + find + "%' or invno like '" + find + "%' or name like '" + find + "%' or Town like '" + find + "%' or cacr like '" + find + "%' or Convert([invamt],System.String) like '%" + find + "%'";
                }
                else
                {
                    dv.RowFilter = "mfrid='" + mfgid + "' and (Sys like '" + find + "%' or invno like '" + find + "%' or name like '" + find + "%' or Town like '" + find + "%' or cacr like '" + find + "%' or Convert([invamt],System.String) like '%" + find + "%'" + ")";
                }
            }
            else
            {
                // Sys, invno, name, Town and the payment word are matched as prefixes, while the
                // amount text can match anywhere: "12" finds invno "1234" and amount 5120. Because
                // the query maps cacr to Card, Credit or Cash, "Cr" finds credit invoices.
                dv.RowFilter = "Sys like '" + find + "%' or invno like '" + find + "%' or name like '" + find + "%' or Town like '" + find + "%' or cacr like '" + find + "%' or Convert([invamt],System.String) like '%" + find + "%'";
                cmbMfgName.Visible = false;
            }
            // The branch check wraps the whole filter in parentheses so none of the or clauses can
            // skip it.
            dv.RowFilter = "(" + dv.RowFilter + ") and Brnid = '" + GlobalClass.GlobalBrID.ToString() + "'";
            dgvsale.DataSource = dv;
            // showDgvSale runs only when something matches, while BtnVisible runs in both cases.
            if (dv.Count > 0)
            {
                showDgvSale(dgvsale, SaleTypeV, InvType);
                Flg = true;
            }
            BtnVisible();
            return Flg;
        }

        /// <summary>
        /// Loads one saved invoice by sysno into dtInvMast, dtInvTran and dtInvTaxInfo, then fills
        /// the form from them.
        /// </summary>
        private void DispSingleSaleInvSrv(string sysnoGlobal)
        {
            // flag 1 makes CheckInvMast return without touching the header row.
            flag = 1;

            dtInvMast = new DataTable();
            dtInvTran = new DataTable();
            dtInvTaxInfo = new DataTable();
            string QryStr = "";

            // For sale type 2 the header's invno is taken from the challan column.
            if (SaleTypeV == 2)
            {
                QryStr = "select challan as invno,name,town,addr1,case when invamt is null then 0 else invamt end as invamt,cacr,Convert(nvarchar(10),invdt,103) as invdt,invform,ltincl,discper,tin,licno,transamt,tranname,fn_sysid,slm_id,mfrid,crid,cramt,drid,dramt,rem,Sys,invtype,tranname,mobile,drvlicno,pan,srin,stid,allowtax from invmaster where brnid='" + GlobalClass.GlobalBrID + "' and sysno='" + sysnoGlobal + "'";
            }
            else
            {
                QryStr = "select invno,name,town,addr1,case when invamt is null then 0 else invamt end as invamt,cacr,Convert(nvarchar(10),invdt,103) as invdt,invform,ltincl,discper,tin,licno,transamt,tranname,fn_sysid,slm_id,mfrid,crid,cramt,drid,dramt,rem,Sys,invtype,tranname,mobile,challan,convert(nvarchar(10),chdt,102) chdt,drvlicno,pan,srin,stid,allowtax from invmaster where brnid='" + GlobalClass.GlobalBrID + "' and sysno='" + sysnoGlobal + "'";
            }
            dtInvMast = GlobalClass.QueryToDt(QryStr);
            string qryTran = "";
            if (SaleTypeV == 2)
            {
                // Challan lines are found through chladjsysid rather than sysno, and their group
                // name comes from stkgroup. qty and Free pass through dbo.q2l with
                // QntyDecPp.Length decimals.
                qryTran = "select invtran.slno,invtran.chladjsysid as sysno,batchinfo.size,invtran.HsnCode,invtran.batchno,invtran.batchid,invtran.rq, dbo.q2l(invtran.qty,invtran.unitid ," + GlobalClass.QntyDecPp.Length + ") qty,dbo.q2l(invtran.Free,invtran.unitid ," + GlobalClass.QntyDecPp.Length + ") Free,invtran.retrate,invtran.mrp,invtran.prate,invtran.stkrate,invtran.disper,invtran.disamnt,invtran.amt,invtran.taxid,invtran.taxsuf,invtran.saltax,invtran.othtax,invtran.edcess,stockinfo.prdname,invtran.sysrec,stockinfo.prdpack,batchinfo.prdbarcd as 'ProdCode',batchinfo.Barcode,stockinfo.sysprd,invtran.fn_sysid,invtran.stype,invtran.saltax,invtran.remarks,invtran.RateVar,invtran.ActualRt,stkgrpName,invtran.sqper,invtran.sqamt,invtran.spldisamt,invtran.unitid,stockinfo.box,'' as LocRec,batchinfo.LocSysPrd,batchinfo.LocBatchid,invtran.expmnth,chlno,CONVERT(varchar(10),chldt,103) chldt from invtran, batchinfo,stockinfo,stkgroup where  batchinfo.batchid=invtran.batchid and stockinfo.sysprd=batchinfo.sysprd and stockinfo.stkgrpid= stkgroup.stkgrpid and  invtran.taxid= stkgroup.staxid and invtran.chladjsysid='" + sysnoGlobal + "' and batchinfo.brnid='" + GlobalClass.GlobalBrID + "' order by invtran.slno";

            }
            else
            {
                // Other types join taxmast, whose description is shown as stkgrpName, and join
                // invmaster by sysno. Lines come back in slno order.
                qryTran = "select invtran.slno,invtran.sysno,batchinfo.size,invtran.HsnCode,invtran.batchno,invtran.batchid,invtran.rq,dbo.q2l(invtran.qty,invtran.unitid ," + GlobalClass.QntyDecPp.Length + ") qty,dbo.q2l(invtran.Free,invtran.unitid ," + GlobalClass.QntyDecPp.Length + ") Free,invtran.retrate,invtran.mrp,invtran.prate,invtran.stkrate,invtran.disper,invtran.disamnt,invtran.amt,invtran.taxid,invtran.taxsuf,invtran.saltax,invtran.othtax,invtran.edcess,stockinfo.prdname,invtran.sysrec,stockinfo.prdpack,batchinfo.prdbarcd as 'ProdCode',batchinfo.Barcode,stockinfo.sysprd,invtran.fn_sysid,invtran.stype,invtran.saltax,invtran.remarks,invtran.RateVar,invtran.ActualRt,taxdesc as stkgrpName,invtran.sqper,invtran.sqamt,invtran.spldisamt,invtran.unitid,stockinfo.box,'' as LocRec,batchinfo.LocSysPrd,batchinfo.LocBatchid,invtran.expmnth,chlno,CONVERT(varchar(10),chldt,103) chldt from invtran, batchinfo,stockinfo,taxmast,invmaster where invtran.sysno=invmaster.sysno and  batchinfo.batchid=invtran.batchid and stockinfo.sysprd=batchinfo.sysprd and invtran.taxid = taxmast.taxid and invtran.sysno='" + sysnoGlobal + "' and batchinfo.brnid='" + GlobalClass.GlobalBrID + "' order by invtran.slno";
            }
            dtInvTran = GlobalClass.QueryToDt(qryTran);
            string qryTax = "select invtaxinfo.taxid,invtaxinfo.prdvalue,invtaxinfo.taxamt,invtaxinfo.mrpamt,invtaxinfo.drnote,invtaxinfo.crnote,taxmast.taxdesc as TaxType from invtaxinfo,taxmast where invtaxinfo.taxid=taxmast.taxid and  invtaxinfo.sysno='" + sysnoGlobal + "' and invtaxinfo.brnid='" + GlobalClass.GlobalBrID + "'";
            dtInvTaxInfo = GlobalClass.QueryToDt(qryTax);

            // The three display calls run only after all three tables are loaded.
            DispInvMastData();//Invmaster Details
            DispInvTranData();//Invtran details
            DispInvTaxData();
        }
        #endregion

    }
}
