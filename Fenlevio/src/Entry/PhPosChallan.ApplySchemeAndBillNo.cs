/*
 * Runs part of a sales form: applying schemes to the sale grid, working out the next bill number
 * from a voucher counter, and listing past bills for search. btnApply_Click passes each row of
 * DGV_Sale to SchOnProduct with at most one kind of scheme from DGV_scheme, tried in the order
 * manufacturer, stock group, product. GetBillNo reads the counter and prefix for the current
 * branch and account year from sysinfo, builds the next number and checks invmaster for it,
 * leaving its results in the form fields vchcounter and InvnoGlobal. Display_Sale fills the
 * PosBillFind table of QblDs, binds it to DGV_Find and sets up the columns. Both database methods
 * share the connection GlobalClassSqlSev.Sqlcon.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.Sql;
using System.Security.Cryptography;
using System.Xml.XPath;
using DevComponents.AdvTree;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.Rendering;
using System.Data;
using Fenlevio.Datasets;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using Fenlevio.Reports;
using DevComponents.Editors.DateTimeAdv;
using Ionic.Zip;

namespace Fenlevio.Entry
{
    public partial class PhPosChallan : Form
    {
        private void btnApply_Click(object sender, EventArgs e)
        {
            // The four total rows are zeroed before any sale row is read, so GrdTot must already
            // hold at least four rows, or Rows[3] throws ArgumentOutOfRangeException.
            GrdTot.Rows[0].Cells["ColAmt"].Value = 0.ToString();//Clear Grid Bill ResColAmt
            GrdTot.Rows[1].Cells["ColAmt"].Value = 0.ToString();//Clear Grid Bill Disc
            GrdTot.Rows[2].Cells["ColAmt"].Value = 0.ToString();//Clear Grid Bill Tax
            GrdTot.Rows[3].Cells["ColAmt"].Value = 0.ToString();//Clear Grid Bill ResAmt
            int incr = 0;
            int Rccount, Rsccount;
            double Rprc, Rdisc, Rqty, Rsschprd, Rstkgrp;
            string RprdmstrId, RsofprdmstrId, RsstkgrpId;
            // Each sale row is handled on its own: incr and the six inputs are reset at the top of
            // the loop, so a scheme match on one row never carries over to the next.
            for (Rccount = 0; Rccount < DGV_Sale.Rows.Count; Rccount++)
            {
                incr = 0;//0--> N0 Match2--> Match 1--> primary N0
                Rsccount = -1;
                Rprc = 0;
                Rdisc = 0;
                Rqty = 0;
                RprdmstrId = "";
                RsofprdmstrId = "";
                RsstkgrpId = "";
                if (DGV_Sale.Rows[Rccount].Cells["ColSysPrd"].Value != null)
                {
                    RprdmstrId = DGV_Sale.Rows[Rccount].Cells["ColSysPrd"].Value.ToString();//Product Id
                }
                if (DGV_Sale.Rows[Rccount].Cells["ColMfgID"].Value != null)
                {
                    RsofprdmstrId = DGV_Sale.Rows[Rccount].Cells["ColMfgID"].Value.ToString();//Manufac Id
                }
                if (DGV_Sale.Rows[Rccount].Cells["ColStkGrpId"].Value != null)
                {
                    RsstkgrpId = DGV_Sale.Rows[Rccount].Cells["ColStkGrpId"].Value.ToString();//Stock Group Id
                }
                if (DGV_Sale.Rows[Rccount].Cells["ColRate"].Value != null)
                {
                    Rprc = Convert.ToDouble(DGV_Sale.Rows[Rccount].Cells["ColRate"].Value.ToString());//Rate
                }
                if (DGV_Sale.Rows[Rccount].Cells["ColDisc"].Value != null)
                {
                    Rdisc = Convert.ToDouble(DGV_Sale.Rows[Rccount].Cells["ColDisc"].Value.ToString());//Disc
                }
                if (DGV_Sale.Rows[Rccount].Cells["ColQnty"].Value != null)
                {
                    Rqty = Convert.ToDouble(DGV_Sale.Rows[Rccount].Cells["ColQnty"].Value.ToString());//Quantity
                }
                // First pass, manufacturer schemes (SON 3). This pass does not test incr, so if
                // several scheme rows share the row's manufacturer id, SchOnProduct is called once
                // for each of them. Scheme cells are read without null checks, so every scheme row
                // needs prdmkid, SON, Schamt and Schper set.
                foreach (DataGridViewRow Rssupd in DGV_scheme.Rows)
                {
                    Rsschprd = 0;
                    Rstkgrp = 0;
                    Rsccount = Rssupd.Index;

                    if (Rssupd.Cells["prdmkid"].Value.ToString().Equals(RsofprdmstrId) && Rssupd.Cells["SON"].Value.ToString() == 3.ToString())//if Manufacturer Match
                    {
                        // Schamt goes into Rstkgrp and Schper into Rsschprd. SchOnProduct receives
                        // them as its fourth and fifth arguments, after quantity, rate and
                        // discount.
                        Rstkgrp = Convert.ToDouble(Rssupd.Cells["Schamt"].Value.ToString());
                        Rsschprd = Convert.ToDouble(Rssupd.Cells["Schper"].Value.ToString());
                        SchOnProduct(Rqty, Rprc, Rdisc, Rstkgrp, Rsschprd);
                        incr = 2;
                    }
                    else if (incr != 2)
                    {
                        // A scheme row that does not match marks the sale row 1 unless an earlier
                        // scheme row already matched. Only the value 2 changes what the later
                        // passes do.
                        incr = 1;
                    }
                }
                // Second pass, stock-group schemes (SON 2), tried only while nothing has matched.
                // The first match sets incr to 2, so at most one stock-group scheme applies. For
                // example, take mfgid M1, stkgrpid G5 and sysprd P9, with scheme rows (G5, SON 2,
                // Schper 5) and (P9, SON 1, Schper 10). No manufacturer row matches, so the G5 row
                // is applied with 5 and the P9 row is passed over in the third pass.
                foreach (DataGridViewRow Rssupd in DGV_scheme.Rows)
                {
                    Rsschprd = 0;
                    Rstkgrp = 0;
                    Rsccount = Rssupd.Index;

                    // Both tests are ordinal text equality. A SON stored as "02" does not match 2,
                    // and ids must agree exactly, including case.
                    if (incr != 2 && Rssupd.Cells["prdmkid"].Value.ToString().Equals(RsstkgrpId) && Rssupd.Cells["SON"].Value.ToString() == 2.ToString())//if Stock Group Match
                    {
                        Rstkgrp = Convert.ToDouble(Rssupd.Cells["Schamt"].Value.ToString());
                        Rsschprd = Convert.ToDouble(Rssupd.Cells["Schper"].Value.ToString());
                        SchOnProduct(Rqty, Rprc, Rdisc, Rstkgrp, Rsschprd);
                        incr = 2;
                    }
                    else if (incr != 2)
                    {
                        incr = 1;
                    }
                }
                // Third pass, product schemes (SON 1). It can only apply when neither a
                // manufacturer nor a stock-group scheme matched.
                foreach (DataGridViewRow Rssupd in DGV_scheme.Rows)
                {
                    Rsschprd = 0;
                    Rstkgrp = 0;
                    Rsccount = Rssupd.Index;

                    if (incr != 2 && Rssupd.Cells["prdmkid"].Value.ToString().Equals(RprdmstrId) && Rssupd.Cells["SON"].Value.ToString() == 1.ToString())//if Product Match
                    {
                        Rstkgrp = Convert.ToDouble(Rssupd.Cells["Schamt"].Value.ToString());
                        Rsschprd = Convert.ToDouble(Rssupd.Cells["Schper"].Value.ToString());
                        SchOnProduct(Rqty, Rprc, Rdisc, Rstkgrp, Rsschprd);
                        incr = 2;
                    }
                    else if (incr != 2)
                    {
                        incr = 1;
                    }
                }

                // When no scheme of any kind matched, SchOnProduct still runs for the row, with
                // zero scheme amount and zero percent. Every sale row therefore reaches
                // SchOnProduct at least once.
                if (incr != 2)
                {
                    Rstkgrp = 0;
                    Rsschprd = 0;
                    SchOnProduct(Rqty, Rprc, Rdisc, Rstkgrp, Rsschprd);
                    incr = 0;
                }
            }

            PanelScheme.Visible = false;
            panelBat.Visible = false;
        }//Apply Click

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            Clear();
        }


        public string FetchLBillNo()//Sale
        {
            // InvType is a form field. It keeps the value 2 after this call, besides being passed
            // on as the argument.
            InvType = 2;

            string LastNo;
            LastNo = GetBillNo(InvType);
            return LastNo;
        }

        public string GetBillNo(int InvType)
        {
            // Only the Closed state triggers OpenSqlCon. A connection in any other state is used
            // as it is.
            if (GlobalClassSqlSev.Sqlcon.State == ConnectionState.Closed)
            {
                GlobalClassSqlSev.OpenSqlCon();
            }
            string CurDt = GlobalClass.YYYY_MM_DD(txtCurDt);
            string strSql = "";
            string LastNo = "";
            string varL = "";
            string Invno = "";
            string strSql1 = "";
            DataTable dtblInv = new DataTable();

            strSql = "select vchcounter,Vchprefix,MacAbr from sysinfo where  brnid='" + BrnidG + "' and vchname='SALECHALLAN' and vchtype=2  and acyear='" + GlobalClass.GlobalAcYear + "'";

            strSql1 = "select * from invmaster where  brnid='" + BrnidG + "' and invno=";

            SqlDataAdapter adpt = new SqlDataAdapter(strSql, GlobalClassSqlSev.Sqlcon);

            adpt.Fill(dtblInv);

            // With no sysinfo row, LastNo stays empty and vchcounter keeps its earlier value. The
            // invmaster lookup below then runs with an empty invno.
            if (dtblInv.Rows.Count > 0)
            {
                // A stored counter of 0 gives 1, the same as the else branch would give. Any other
                // value is parsed with Convert.ToInt32, so a non-integer counter throws
                // FormatException. The new value lives only in the field vchcounter, because
                // sysinfo is not written here.
                if (dtblInv.Rows[0].ItemArray[dtblInv.Columns.IndexOf("vchcounter")].ToString() == (0).ToString())
                {
                    vchcounter = (1).ToString();
                }
                else
                {
                    vchcounter = ((Convert.ToInt32(dtblInv.Rows[0].ItemArray[dtblInv.Columns.IndexOf("vchcounter")].ToString()))+1).ToString();               
                }
                varL = dtblInv.Rows[0].ItemArray[dtblInv.Columns.IndexOf("Vchprefix")].ToString() + dtblInv.Rows[0].ItemArray[dtblInv.Columns.IndexOf("MacAbr")].ToString();

                // The counter is right-aligned in six characters after the prefix and MacAbr, and
                // every space becomes '0'. For example, prefix CH, MacAbr A and stored counter 41
                // give vchcounter 42, then "CHA    42", then "CHA000042". A counter past 999999 is
                // not cut, and a space inside the prefix or MacAbr also turns into '0'. The prefix
                // text becomes part of the format string, so a brace in it makes string.Format
                // throw.
                LastNo = (string.Format(varL + "{0,6}", vchcounter)).Replace(' ', '0');

                
            }



            strSql1 = strSql1 + "@invno";

            dtblInv = new DataTable();

            adpt = new SqlDataAdapter(strSql1, GlobalClassSqlSev.Sqlcon);
            // The generated number is sent as a parameter. If invmaster already holds that invno
            // for the branch, InvnoGlobal is set to it. Otherwise InvnoGlobal keeps whatever it
            // held before.
            adpt.SelectCommand.Parameters.AddWithValue("@invno", LastNo);

            adpt.Fill(dtblInv);

            if (dtblInv.Rows.Count > 0)
            {
                InvnoGlobal = dtblInv.Rows[0]["invno"].ToString();
            }
            return LastNo;
        }


        private void txtFind_ButtonCustom2Click(object sender, EventArgs e)
        {
            panelL.Visible = true;
            panelM.Visible = true;
            panelR.Visible = true;
        }
        #region DisplaySale 
        private void txt_ContactNo_ButtonCustomClick(object sender, EventArgs e)
        {
            ShowRecAmt();
        }

        private bool Display_Sale(String date1, String date2)
        {
            // The date range for every query comes from MskFDt and MskTDt, formatted through
            // GlobalClass.YYYY_MM_DD.
            expandablePanel1.Expanded = true;
            SaleTypeV = 2;
            bool Find = false;
            // The table is cleared before any query, so earlier results disappear even when no
            // query runs.
            QblDs.Tables["PosBillFind"].Clear();

            SqlDataAdapter adpt = new SqlDataAdapter();
            DataTable dtblinv = new DataTable();


            string qrystg = "";
            if (!(chkBarcodeScan.Checked))
            {
                // Without barcode scan, bills of vctype 2 in the date range are listed with the
                // newest sysno first. The merge option widens the branch filter from BrnidG to the
                // list in GlobalClass.Brnids, which is placed inside IN (...) as it stands.
                if (chkMergeInv.Checked == false)
                {
                    // cacr maps 2 to Cash, 1 to Credit and 3 to Card, and any other value gives a
                    // null Type. INVDATE is dd/mm/yyyy (style 103) for display, and INVDATE1 is
                    // mm/dd/yyyy (style 101) and is hidden below.
                    qrystg = ("select ROW_NUMBER() OVER(ORDER BY sysno desc) AS Row,userinfo.username as UserName,convert(nvarchar(10),invdt,103) as 'INVDATE',convert(nvarchar(10),invdt,101) as 'INVDATE1',invno as 'BillNo',invamt as 'AMOUNT',case when cacr = 2 then 'Cash' when cacr = 1 then  'Credit' when cacr = 3 then 'Card' end as 'Type',discper as discper,sysno,'0' as locide,0 as qty,invmaster.usrid,'' as StkGrpName,'' as prdname,invmaster.brnid,invmaster.fn_sysid,Invmaster.addr1 'Name',Invmaster.Addr2 ,Invmaster.tranname 'Doctor',invmaster.mobile as 'Mobile',invmaster.transamt,invmaster.gstchkd from invmaster,userinfo where  invmaster.brnid='" + BrnidG + "' and invmaster.usrid = userinfo.userid and vctype='" + SaleTypeV + "' and invdt >= '" + GlobalClass.YYYY_MM_DD(MskFDt) + "' and invdt <= '" + GlobalClass.YYYY_MM_DD(MskTDt) + "' order by sysno desc");
                    
                }
                else
                {
                    qrystg = ("select ROW_NUMBER() OVER(ORDER BY sysno desc) AS Row,userinfo.username as UserName,convert(nvarchar(10),invdt,103) as 'INVDATE',convert(nvarchar(10),invdt,101) as 'INVDATE1',invno as 'BillNo',invamt as 'AMOUNT',case when cacr = 2 then 'Cash' when cacr = 1 then  'Credit' when cacr = 3 then 'Card' end as 'Type',discper as discper,sysno,'0' as locide,0 as qty,invmaster.usrid,'' as StkGrpName,'' as prdname,invmaster.brnid,invmaster.fn_sysid,Invmaster.addr1 'Name',Invmaster.Addr2,Invmaster.tranname 'Doctor',invmaster.mobile as 'Mobile',invmaster.transamt,invmaster.gstchkd from invmaster,userinfo where  invmaster.brnid IN (" + GlobalClass.Brnids + ") and invmaster.usrid = userinfo.userid and vctype='" + SaleTypeV + "' and invdt >= '" + GlobalClass.YYYY_MM_DD(MskFDt) + "' and invdt <= '" + GlobalClass.YYYY_MM_DD(MskTDt) + "' order by sysno desc");
                }
            }
           
            else if (chkBarcodeScan.Checked && txtSaleFind.Text.Trim() != "")
            {
                // Single quotes in the scanned text are doubled, so the value stays inside its SQL
                // literal. A bill matches when any of its invtran lines uses a batch whose barcode
                // or prdbarcd equals the text, and distinct keeps such a bill to one row. Every
                // Row value is '0'. This branch filters on GlobalClass.GlobalBrID, not BrnidG.
                string barcodeV = txtSaleFind.Text.Trim().Replace("'", "''");
                qrystg = ("select distinct  '0' AS Row,userinfo.username as UserName,convert(nvarchar(10),invdt,103) as 'INVDATE',convert(nvarchar(10),invdt,101) as 'INVDATE1',invno as 'BillNo',invamt as 'AMOUNT',case when cacr = 2 then 'Cash' when cacr = 1 then  'Credit' when cacr = 3 then 'Card' end as 'Type',discper as discper,invmaster.sysno,'0' as locide,0 as qty,invmaster.usrid,'' as StkGrpName,'' as prdname,invmaster.brnid,invmaster.fn_sysid,Invmaster.addr1 'Name',Invmaster.Addr2 ,Invmaster.tranname 'Doctor',invmaster.mobile as 'Mobile',invmaster.transamt,invmaster.gstchkd from invmaster,invtran,userinfo, (select batchid, prdbarcd, barcode from  batchinfo where (barcode ='" + barcodeV + "' or prdbarcd='" + barcodeV + "') and acyear='" + GlobalClass.GlobalAcYear + "') b where invmaster.sysno = invtran.sysno and  invtran.batchid = b.batchid and  invmaster.brnid='" + GlobalClass.GlobalBrID + "' and invmaster.usrid = userinfo.userid and vctype='" + SaleTypeV + "' and invdt >= '" + GlobalClass.YYYY_MM_DD(MskFDt) + "' and invdt <= '" + GlobalClass.YYYY_MM_DD(MskTDt) + "' order by invmaster.sysno desc");
            }

            GlobalClass.GlobalQry = qrystg;

            // With barcode scan on and empty search text, no query runs and GlobalQry holds an
            // empty string. The cleared table then binds an empty grid and the method returns
            // false.
            if (qrystg != "")
            {
                SqlDataAdapter adpt1 = new SqlDataAdapter(qrystg, GlobalClassSqlSev.Sqlcon);

                adpt1.Fill(QblDs.Tables["PosBillFind"]);
            }

            dtblinv = QblDs.Tables["PosBillFind"];
            DataView dv = new DataView(QblDs.Tables["PosBillFind"]);
            DGV_Find.DataSource = dv;

          
            for (int i = 0; i < DGV_Find.Rows.Count; i++)
            {
                // A row whose branch differs from GlobalBrID is painted light pink. In the merged
                // view this sets apart the bills of other branches.
                if (DGV_Find.Rows[i].Cells["BrnId"].Value.ToString() != GlobalClass.GlobalBrID.ToString())
                {
                    DGV_Find.Rows[i].DefaultCellStyle.BackColor = Color.LightPink;
                }
            }


            if (DGV_Find.Rows.Count > 0)
            {
                Find = true;

                // Column layout is applied only when at least one row came back, so an empty
                // result leaves the grid's columns as they were.
                DGV_Find.Columns["INVDATE"].Width = 70;
                DGV_Find.Columns["billno"].Width = 80;
                DGV_Find.Columns["AMOUNT"].Width = 60;
                DGV_Find.Columns["Row"].Visible = false;
                DGV_Find.Columns["gstchkd"].Visible = false;
                DGV_Find.Columns["INVDATE1"].Visible = false;
                DGV_Find.Columns["UserName"].Visible = false;

                // With PosBillingName on, Addr2 is shown under the header BillingName at display
                // position 12. Otherwise it is hidden.
                if (GlobalClass.PosBillingName==true)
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
                DGV_Find.Columns["INVDATE"].HeaderText = "Date";
                DGV_Find.Columns["AMOUNT"].HeaderText = "Amount";
                DGV_Find.Columns["fn_sysid"].Visible = false;
                DGV_Find.Columns["transamt"].Visible = false;
                DGV_Find.Columns["sysno"].Visible = false;
                DGV_Find.Columns["discper"].Visible = false;
                DGV_Find.Columns["locide"].Visible = false;
                DGV_Find.Columns["qty"].Visible = false;
                DGV_Find.Columns["usrid"].Visible = false;
                DGV_Find.Columns["Brnid"].Visible = false;
                DGV_Find.Columns["StkGrpName"].Visible = false;
                DGV_Find.Columns["prdname"].Visible = false;
                
                DGV_Find.Columns["AMOUNT"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                DGV_Find.Columns["Doctor"].AutoSizeMode=DataGridViewAutoSizeColumnMode.Fill;

            }
            return Find;
        }

        private void txt_ContactNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter (character 13) moves focus to the billing-name box when it is visible.
            // Otherwise it runs ShowRecAmt directly, the same call the contact box's custom button
            // makes.
            if (e.KeyChar == (char)13)
            {
                if (txtBillingName.Visible == true)
                {
                    txtBillingName.Focus();
                }
                else
                {
                    ShowRecAmt();
                }
            }
        }



    }
    #endregion DisplaySale
}
