/*
 * Drives the purchase-order form's party pick, line totals, order search and order reload.
 * Pressing Enter in the party grid fills the party fields, either from the in-memory purchase
 * master or from the grid row, and then fetches the next bill number. Grid edits recompute line
 * totals, and those feed the order total. The find button runs Display, which fills OrderFind and
 * a DataView filter, and then switches the form to the find panel. disp_Purchase loads one order
 * back into the entry grid and into the print table. The fields flag and flg are set to 1 during
 * that load and to 0 after it.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;
using System.Data.SqlClient;
using System.Data.SQLite;
using RtnPrice;
using System.Drawing.Printing;
using Fenlevio;
using System.Media;
using CrystalDecisions.CrystalReports.Engine;
using System.Net.Mail;
using CrystalDecisions.Shared;
using System.Globalization;
using System.Web.Script.Serialization;
namespace Fenlevio.Entry
{
    public partial class PurOrder : Form
    {
       
        /// <summary>
        /// On Enter, the chosen party's details are copied into the header text boxes. If the party
        /// name already has text, the details come from FMasterPurchase matched on the current
        /// Fn_sysid. If it is empty, they come from the grid row at rowindexPartyGrd. Any
        /// exception, such as a missing current row, falls to the catch block.
        /// </summary>
        private void DgvParty_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                int index;
                try
                {

                    if (DgvParty.CurrentRow.Selected == true)
                    {

                        // The row index is taken from rowindexPartyGrd, not from CurrentRow, so it
                        // must have been set before Enter is pressed.
                        index = rowindexPartyGrd;
                        PanelPart.Visible = false;
                        PanelParty.Visible = false;
                        DgvParty.Visible = false;
                        // These fields are cleared first, so a lookup that finds nothing leaves
                        // them blank instead of showing the previous party.
                        txtAddress.Text = "";
                        txtTownCity.Text = "";
                        txtTinPanLi.Text = "";
                        if (txtPartyName.Text != "")
                        {

                            // The lookup uses the Fn_sysid already held by the form. If no row
                            // matches, dr[0] throws and the catch block repeats the same lookup,
                            // which then finds nothing and changes nothing.
                            DataRow[] dr = GlobalDataTable.FMasterPurchase.Select("fn_sysid = '" + Fn_sysid.ToString() + "'");
                            Fn_sysid = Convert.ToInt32(dr[0]["fn_sysid"].ToString());
                            mobile = dr[0]["Mobile"].ToString();
                            txtPartyName.Text = dr[0]["Name"].ToString();
                            txtAddress.Text = dr[0]["Address1"].ToString() + "/" + dr[0]["Address2"].ToString();
                            txtTownCity.Text = dr[0]["Town"].ToString();
                            txtTinPanLi.Text = dr[0]["Tin"].ToString() + "/" + dr[0]["Pan"].ToString() + "/" + dr[0]["Lic"].ToString();
                        }
                        else
                        {
                            Fn_sysid = Convert.ToInt32(DgvParty.Rows[index].Cells["fn_sysid"].Value.ToString());
                            mobile = DgvParty.Rows[index].Cells["Mobile"].Value.ToString();
                            txtPartyName.Text = DgvParty.Rows[index].Cells["Name"].Value.ToString();
                            txtAddress.Text = DgvParty.Rows[index].Cells["Address1"].Value.ToString() + "/" + DgvParty.Rows[index].Cells["Address2"].Value.ToString();
                            txtTownCity.Text = DgvParty.Rows[index].Cells["Town"].Value.ToString();
                            // In this branch the ID field is built as Tin/Pan/Lic, like the other
                            // paths.
                            txtTinPanLi.Text = DgvParty.Rows[index].Cells["Tin"].Value.ToString() + "/" + DgvParty.Rows[index].Cells["Pan"].Value.ToString() + "/" + DgvParty.Rows[index].Cells["Lic"].Value.ToString();
                        }

                        // The selection length comes from GlobStr.Length, not from the name's own
                        // length.
                        txtPartyName.SelectionStart = 0;
                        txtPartyName.SelectionLength = GlobStr.Length;
                        SelRowIndex = 0;
                        // Focus moves to the bill date before the bill number is fetched, so
                        // FetchLBillNo runs after the party is set.
                        GlobalClass.navi(e, txtBillDt);
                        txtBillNo.Text = FetchLBillNo();

                    }
                }
                catch
                {
                    
                    // The catch branch only fills the fields when the Fn_sysid lookup returns a
                    // row. Otherwise the cleared fields stay blank and focus does not move.
                    DataRow[] dr = GlobalDataTable.FMasterPurchase.Select("fn_sysid = '" + Fn_sysid.ToString() + "'");
                    if(dr.Length > 0)
                    {
                    Fn_sysid = Convert.ToInt32(dr[0]["fn_sysid"].ToString());
                    mobile = dr[0]["Mobile"].ToString();
                    txtPartyName.Text = dr[0]["Name"].ToString();
                    txtAddress.Text = dr[0]["Address1"].ToString() + "/" + dr[0]["Address2"].ToString();
                    txtTownCity.Text = dr[0]["Town"].ToString();
                    txtTinPanLi.Text = dr[0]["Tin"].ToString() + "/" + dr[0]["Pan"].ToString() + "/" + dr[0]["Lic"].ToString();

                    txtPartyName.SelectionStart = 0;
                    txtPartyName.SelectionLength = GlobStr.Length;
                    SelRowIndex = 0;
                    GlobalClass.navi(e, txtBillDt);
                    txtBillNo.Text = FetchLBillNo();
                    }
                }
            }
        }
        /// <summary>
        /// The order total is the sum of ColumnTotal over every grid row. For example, rows of 189
        /// and 50.5 give 239.5. With no rows, txttot keeps its old value.
        /// </summary>
        private void DGV_PurOrd_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {

            if (DGV_PurOrd.Rows.Count > 0)
            {
                decimal netamt = 0;
                for (int i = 0; i < DGV_PurOrd.Rows.Count; i++)
                {
                    // Convert.ToDecimal turns a null cell into 0, so rows without a total add
                    // nothing.
                    netamt += Convert.ToDecimal(DGV_PurOrd.Rows[i].Cells["ColumnTotal"].Value);
                }
                txttot.Value = Convert.ToDouble(netamt);
            }
        }
        /// <summary>
        /// On Enter, focus goes to the save button, the inventory master and transaction checks
        /// run, and then dtPurOrd is written to a backup text file named from "PurOrder", the
        /// branch id and the accounting year. For example, branch 3 and year 7 give PurOrder37.txt.
        /// </summary>
        private void txtDiscp_KeyPress(object sender, KeyPressEventArgs e)
         {
             if (e.KeyChar == '\r')
             {
                 GlobalClass.navi(e, BtnSaveNew);
                 CheckInvMast();
                 CheckInvTran();
                 GlobalClass.DtToBachUpTxtFile(dtPurOrd, "PurOrder".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() +".txt".Trim());
             }
         }

         /// <summary>
         /// Does the same steps as txtDiscp_KeyPress, so Enter in the total box also leads to the
         /// save button and writes the backup file.
         /// </summary>
         private void txttot_KeyPress(object sender, KeyPressEventArgs e)
         {
             if (e.KeyChar == '\r')
             {
                 GlobalClass.navi(e, BtnSaveNew);
                 CheckInvMast();
                 CheckInvTran();
                 GlobalClass.DtToBachUpTxtFile(dtPurOrd, "PurOrder".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + ".txt".Trim());
             }
         }

         /// <summary>
         /// Each row is re-priced from its rate, quantity, line discount percent and tax amount.
         /// Example: rate 50, qty 4 and discount 10 give totamt 200 and tot 180. With tax 9 and
         /// grtot at 0, ColumnTotal is 189, ColTdAmt is 0 and ColumnNetAmt is 180.
         /// </summary>
         private void txtDiscp_ValueChanged(object sender, EventArgs e)
         {

        
             decimal grtot = 0;
             for (int i = 0; i < DGV_PurOrd.Rows.Count; i++)
             {
                 decimal prate = 0;
                 decimal qty = 0;
                 decimal dpr = 0;
                 decimal totamt = 0;
                 decimal taxtotal = 0;
                 // A zero or empty rate leaves prate at 0, so such a line is priced at 0.
                 if (Convert.ToDouble(DGV_PurOrd.Rows[i].Cells["ColumnPRate"].Value) != 0)
                 {
                     prate = Convert.ToDecimal(DGV_PurOrd.Rows[i].Cells["ColumnPRate"].Value);
                 }
                 // A null quantity, discount or tax cell counts as 0, so a half-filled row gives a
                 // total of 0 or a total of tax only.
                 if (DGV_PurOrd.Rows[i].Cells["ColumnQnty"].Value != null)
                 {
                     qty = Convert.ToDecimal(DGV_PurOrd.Rows[i].Cells["ColumnQnty"].Value);
                 }
                 if (DGV_PurOrd.Rows[i].Cells["ColumnDiscp"].Value != null)
                 {
                     dpr = Convert.ToDecimal(DGV_PurOrd.Rows[i].Cells["ColumnDiscp"].Value);
                 }

                 if (DGV_PurOrd.Rows[i].Cells["ColumnTaxAmt"].Value != null)
                 {
                     taxtotal = Convert.ToDecimal(DGV_PurOrd.Rows[i].Cells["ColumnTaxAmt"].Value);
                 }
                 
                 totamt = prate * qty;
                 decimal tot = totamt - (totamt * (dpr / 100));
                 decimal totwithtax = tot + taxtotal;
                 // Writing ColumnTotal raises CellValueChanged, which refreshes txttot from the
                 // new line totals.
                 DGV_PurOrd.Rows[i].Cells["ColumnTotal"].Value = tot - (tot * (grtot / 100)) + taxtotal;
                 DGV_PurOrd.Rows[i].Cells["ColTdAmt"].Value = (tot * (grtot / 100));
                 DGV_PurOrd.Rows[i].Cells["ColumnNetAmt"].Value = totamt - (totamt * (dpr / 100));
             }
         }
        /// <summary>
        /// Before searching, unsaved entry rows in dtPurOrd are either saved through
        /// BtnSaveNew_Click or discarded. Then the date pickers are set to the global from and to
        /// dates, and the to date is capped at the current time. The form switches to the find
        /// panel only if Display returns matching rows.
        /// </summary>
        private void BtnFind_Click(object sender, EventArgs e)
        {

            if (dtPurOrd.Rows.Count > 0)
            {

                if (MessageBox.Show(" Do You Want to Save ?", "message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    BtnSaveNew_Click(sender, e);
                }
                else
                {
                    dtPurOrd.Rows.Clear();
                }
            }

            // Both pickers get the global accounting-period bounds, so the search range can't
            // leave that period.
            MskFDt.Value = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            MskTDt.Value = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            MskTDt.MaxDate = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            MskTDt.MinDate = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            MskFDt.MaxDate = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            MskFDt.MinDate = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            // The upper date is capped at now, so a period ending in the future searches only up
            // to today.
            if (MskTDt.Value > DateTime.Now)
            {
                MskTDt.Value = DateTime.Now;
            }

            bool yes = Display(txtFind.Text.Trim());
            if (yes == true)
            {
                PanelPendingOrd.Visible = false;
                panelTop.Visible = false;
                panelNote.Visible = false;
                PanelParty.Visible = false;
                PanelFind.Dock = DockStyle.Fill;
                PanelFind.Visible = true;
                VisibleBtn();
                showDGV_PurOrdF();
            }

            // The row colouring and the status line are refreshed even when nothing matched, so
            // the message reflects the current panel state.
            FindGridRowColour();
            BtnVisible();
        }
        /// <summary>
        /// Formats the search grid after Display has bound it. Columns are addressed by name, so
        /// every name here must be a column returned by Display's query. The Name column fills the
        /// width left over after the fixed widths. Id, address and raw code columns are hidden, so
        /// only bill number, date, name, town and amount stay visible.
        /// </summary>
        private void showDGV_PurOrdF()
        {

            Font f = new Font("Arial", 9.0f, FontStyle.Bold);
            DGV_PurOrdF.ColumnHeadersDefaultCellStyle.Font = f;
            DGV_PurOrdF.Columns["OrdAmt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DGV_PurOrdF.Columns["OrdAmt"].HeaderText = "Amount";
            DGV_PurOrdF.Columns["OrdNo"].HeaderText = "Bill no";
            DGV_PurOrdF.Columns["cacr"].HeaderText = "Sale Type";
            DGV_PurOrdF.Columns["OrdDt"].HeaderText = "Date";
            DGV_PurOrdF.Columns["cacr"].Width = 75;
            DGV_PurOrdF.Columns["OrdDt"].Width = 75;
            DGV_PurOrdF.Columns["OrdNo"].Width = 90;
            DGV_PurOrdF.Columns["OrdAmt"].Width = 75;
            DGV_PurOrdF.Columns["Town"].Width = 150;
            DGV_PurOrdF.Columns["Name"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            DGV_PurOrdF.Columns["cacr"].Visible = false;
            DGV_PurOrdF.Columns["LocIde"].Visible = false;
            DGV_PurOrdF.Columns["OrdId"].Visible = false;
            DGV_PurOrdF.Columns["ltincl"].Visible = false;
            DGV_PurOrdF.Columns["sysno"].Visible = false;
            DGV_PurOrdF.Columns["discper"].Visible = false;
            DGV_PurOrdF.Columns["OrdDt1"].Visible = false;
            DGV_PurOrdF.Columns["cacr1"].Visible = false;
            DGV_PurOrdF.Columns["tin"].Visible = false;
            DGV_PurOrdF.Columns["licno"].Visible = false;
            DGV_PurOrdF.Columns["addr1"].Visible = false;
            DGV_PurOrdF.Columns["addr2"].Visible = false;
            DGV_PurOrdF.Columns["fn_sysid"].Visible = false;
            DGV_PurOrdF.Columns["slm_id"].Visible = false;
        }
        /// <summary>
        /// The summary line is shown only in find mode. It uses the grid's row count, so it counts
        /// the filtered rows, together with TotAmtSum.
        /// </summary>
        private void BtnVisible()
        {
            if (PanelFind.Visible == true)
            {
                lblMsg.Text = "Total Row(s) : " + Convert.ToString(DGV_PurOrdF.Rows.Count) + ", Total Amount : " + TotAmtSum.ToString();
            }
            else
            {
                lblMsg.Text = "";
            }
        }
        /// <summary>
        /// Toggles the toolbar between find mode and entry mode. Find mode shows only print and
        /// send email. Entry mode shows find, save, print, cancel and pending orders, and hides
        /// email.
        /// </summary>
        private void VisibleBtn()
        {
            if (PanelFind.Visible == true)
            {
                BtnFind.Visible = false;
                BtnSaveNew.Visible = false;
                btn_Print.Visible = true;
                Btn_Cancel.Visible = false;
                btn_PendingOrd.Visible = false;
                btn_SendEmail.Visible = true;

            }
            else
            {
                BtnFind.Visible = true;
                BtnSaveNew.Visible = true;
                btn_Print.Visible = true;
                Btn_Cancel.Visible = true;
                btn_PendingOrd.Visible = true;
                btn_SendEmail.Visible = false;
            }
        }
        /// <summary>
        /// Switches to the find panel without running a query or reformatting the grid, so it shows
        /// whatever the grid is already bound to.
        /// </summary>
        public void disFind()
        {
            panelTop.Visible = false;
            panelNote.Visible = false;
            PanelFind.Dock = DockStyle.Fill;
            PanelFind.Visible = true;
            VisibleBtn();
        }
        /// <summary>
        /// Returns true when at least one order in the picker date range matches the search text.
        /// The main query reads unconverted orders (sysno empty) of vctype 5 for the current
        /// branch, newest OrdId first. It clears and refills both dtLocalInv and OrderFind, so
        /// repeated searches don't append duplicates.
        /// </summary>
        private bool Display(string find)
        {
            string date1;
            string date2;
            date1 = GlobalClass.YYYY_MM_DD(MskFDt);
            date2 = GlobalClass.YYYY_MM_DD(MskTDt);
            // Appending 11:59 PM to the upper date makes the range include orders timed later on
            // that day, not just those at midnight.
            date2 += " 11:59 PM";
            bool returnFlag = false;
            string qry = "";
            string dt1 = string.Empty, dt2 = string.Empty;
            string[] fldsD;

            // This extra fetch into dtSrvInv runs only when BtnFind is checked and dtSrvInv is
            // still empty, so it happens at most once while that table holds rows. Its dates are
            // built as month/day/year.
            if (BtnFind.Checked == true && dtSrvInv.Rows.Count == 0)
            {

                dt1 = MskFDt.Value.Month + "/" + MskFDt.Value.Day + "/" + MskFDt.Value.Year;
                dt2 = MskTDt.Value.Month + "/" + MskTDt.Value.Day + "/" + MskTDt.Value.Year;
                fldsD = new string[18] { "OrdNo", "OrdDt", "OrdDt1", "Name", "Town", "OrdAmt", "cacr", "ltincl", "sysno", "OrdId", "discper", "cacr1", "tin", "licno", "addr1", "addr2", "fn_sysid", "slm_id" };
                // In both queries, SQL CASE turns cacr 1 into 'credit' and 2 into 'cash', and the
                // raw code is kept as cacr1 for reloading.
                qry = "select OrdNo,convert(nvarchar(20),OrdDt,103) as OrdDt,convert(nvarchar(20),OrdDt,101) as OrdDt1,Name,Town,OrdAmt, case when cacr=1 then 'credit' when cacr=2 then 'cash' end as cacr ,ltincl,sysno,OrdId,discper,cacr as cacr1,tin,licno,addr1,addr2,fn_sysid,slm_id from OrderMast where OrdDt >= '" + dt1 + "' and OrdDt <='" + dt2 + "'  and (sysno is null or sysno='') and brnid='" + GlobalClass.GlobalBrID + "' and vctype=5 order by OrdId desc";
                dtSrvInv = GlobalClass.FindDataServerF(qry, GlobalClass.fldsD, QblDs.Tables["OrderFind"], 1);
            }


            qry = "select ordid,LocIde,OrdNo,convert(nvarchar(10),OrdDt,103) as OrdDt,convert(nvarchar(10),OrdDt,102) as OrdDt1,Name,Town,round(OrdAmt,2) as OrdAmt, case when cacr=1 then 'credit' when cacr=2 then 'cash' end as cacr,ltincl,sysno,discper,cacr as cacr1,tin,licno,addr1,addr2,fn_sysid,slm_id from OrderMast where OrdDt >= '" + date1 + "' and OrdDt <='" + date2 + "' and (sysno is null or sysno='')  and brnid='" + GlobalClass.GlobalBrID + "' and vctype=5 order by OrdId desc";
            SqlDataAdapter da = new SqlDataAdapter();
            da = new SqlDataAdapter(qry, GlobalClassSqlSev.Sqlcon);
            dtLocalInv.Rows.Clear();
            // One adapter fills two tables with the same rows. dtLocalInv keeps a copy, and
            // OrderFind backs the filtered view.
            da.Fill(dtLocalInv);

            QblDs.Tables["OrderFind"].Rows.Clear();
            da.Fill(QblDs.Tables["OrderFind"]);

            DataView dv = new DataView(QblDs.Tables["OrderFind"]);
            // The search text is escaped for the DataView filter syntax, and a null becomes empty.
            // An empty search turns each pattern into a bare wildcard.
            string findText = GlobalClass.EscapeFilterValue(find ?? "");
            // Bill number, name, town and sale type match by prefix, while the amount matches
            // anywhere in its text form. For example, "12" matches bill 1203 and amount 512.
            dv.RowFilter = "OrdNo like '" + findText + "%'" + " or " + "name like '" + findText + "%'" + " or " + "Town like '" + findText + "%'" + " or " + "cacr like '" + findText + "%'" + " or " + "Convert([OrdAmt],System.String) like '%" + findText + "%'";
            DGV_PurOrdF.DataSource = dv;

            if (dv.Count > 0)
            {
                returnFlag = true;
            }

            return returnFlag;
        }

        /// <summary>
        /// Reloads one saved order, given its Ordid, into the entry form. The header query fills
        /// the party, date, sale type, total and note. The detail query fills the print table and
        /// rebuilds the grid rows in slno order. flag is 1 while loading and is reset together with
        /// flg at the end.
        /// </summary>
        public void disp_Purchase(string Sysno, Boolean Yes)
        {

            flag = 1;

            DataTable dt = new DataTable();
            string qry = "";
            qry = "select OrdNo,name,town,round(OrdAmt,2) as OrdAmt,cacr,Convert(nvarchar(10),OrdDt,103) as OrdDt,ltincl,discper,tin,licno,fn_sysid,slm_id,doc,vctype,addr1,addr2 from OrderMast where brnid='" + SqlText(GlobalClass.GlobalBrID) + "' and Ordid='" + SqlText(Sysno) + "' and vctype=5 order by OrdNo desc";


            string[] fldD = new string[16] { "OrdNo", "name", "town", "OrdAmt", "cacr", "OrdDt", "ltincl", "discper", "tin", "licno", "fn_sysid", "slm_id", "doc", "vctype", "addr1", "addr2" };
            GlobalClass.GlobalQry = qry;
            dt = GlobalClass.FindDataServerF(qry, fldD, dt, 0);
            if (dt.Rows.Count > 0)
            {
                txtBillNo.Text = dt.Rows[0]["OrdNo"].ToString();
                Fn_sysid = Convert.ToInt32(dt.Rows[0]["fn_sysid"].ToString());
                txtBillDt.Value = DateTime.ParseExact(dt.Rows[0]["OrdDt"].ToString(), GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
                txtReceDt.Value = DateTime.ParseExact(dt.Rows[0]["OrdDt"].ToString(), GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
                // The stored cacr code is 1-based, so credit (1) selects index 0 and cash (2)
                // selects index 1.
                cmbcrd.SelectedIndex = Convert.ToInt32(dt.Rows[0]["cacr"].ToString()) - 1;
                // The saved order amount is set here, but rebuilding the grid below can raise
                // CellValueChanged and replace it with the sum of the reloaded rows.
                txttot.Value = Convert.ToDouble(dt.Rows[0]["OrdAmt"].ToString());
                txtPartyName.Text = dt.Rows[0]["name"].ToString();
                txtNote.Text = dt.Rows[0]["doc"].ToString();
                txtAddress.Text = dt.Rows[0]["addr1"].ToString() + "/" + dt.Rows[0]["addr2"].ToString();
                // Town, TIN and licence are padded with slashes so the fields keep the same
                // slash-separated layout as on party selection. The PAN part between the two
                // slashes stays empty.
                txtTownCity.Text = dt.Rows[0]["town"].ToString() + "/";
                txtTinPanLi.Text = dt.Rows[0]["tin"].ToString() + "//" + dt.Rows[0]["licno"].ToString();
            }
            DataTable dtt = new DataTable();

            // Company mobile, name and town are embedded as quoted literal columns, so every print
            // row carries them. SqlText escapes each value.
            qry = "select ordermast.fn_sysid,ordermast.name,ordermast.town,ordermast.addr1,ordermast.addr2,ordermast.mobile CustMobile,ordermast.ordno,ordermast.orddt,OrderTran.sysrec,OrderTran.slno,OrderTran.OrdId,stockinfo.sysprd,stockinfo.prdname,stockinfo.prdpack,OrderTran.unitid,OrderTran.mrp,OrderTran.retrate,OrderTran.qty,OrderTran.free,OrderTran.remarks,OrderTran.POSysrec,'" + SqlText(GlobalClass.CompMobNo) + "' CompMobile,'" + SqlText(GlobalClass.CompanyName) + "' compname,'" + SqlText(GlobalClass.CompanyTown) + "'  comptown from OrderMast,OrderTran,stockinfo,stkgroup where  OrderTran.OrdId=OrderMast.Ordid and stockinfo.sysprd = OrderTran.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid and OrderTran.OrdId='" + SqlText(Sysno) + "' and OrderTran.brnid='" + SqlText(GlobalClass.GlobalBrID) + "' order by OrderTran.slno ";

            string[] fldDD = new string[24] { "fn_sysid", "name", "town", "addr1", "addr2", "CustMobile", "ordno", "orddt", "sysrec", "slno", "ordid", "sysprd", "prdname", "prdpack", "unitid", "mrp", "retrate", "qty", "free", "remarks", "posysrec", "CompMobile", "compname", "comptown" };
            GlobalClass.GlobalQry = qry;
            // The print table is cleared before the fill, so earlier orders don't stay in dvPrint.
            purord.Tables["PurOrdPrint"].Rows.Clear();
            dtt = GlobalClass.FindDataServerF(qry, fldDD, purord.Tables["PurOrdPrint"], 0);
            dvPrint = new DataView(dtt);
            DGV_PurOrd.Rows.Clear();
            for (int k = 0; k < dtt.Rows.Count; k++)
            {
                // Rows are added one at a time, and each is filled by index k. This relies on the
                // grid being empty after Rows.Clear and on no new-row placeholder sitting before
                // them.
                DGV_PurOrd.Rows.Add(1);
                index = k;
                DGV_PurOrd.Rows[k].Cells["ColPOSysrec"].Value = dtt.Rows[k]["POSysrec"].ToString();

                DGV_PurOrd.Rows[k].Cells["ColumnSysprd"].Value = dtt.Rows[k]["sysprd"].ToString();
                DGV_PurOrd.Rows[k].Cells["ColumnSlNo"].Value = dtt.Rows[k]["slno"].ToString();
                DGV_PurOrd.Rows[k].Cells["ColumnPrdName"].Value = dtt.Rows[k]["prdname"].ToString();
                DGV_PurOrd.Rows[k].Cells["ColumnMRP"].Value = Convert.ToDouble(dtt.Rows[k]["mrp"].ToString());
                DGV_PurOrd.Rows[k].Cells["ColumnReRate"].Value = Convert.ToDouble(dtt.Rows[k]["retrate"].ToString());
                DGV_PurOrd.Rows[k].Cells["ColumnQnty"].Value = Convert.ToDouble(dtt.Rows[k]["qty"].ToString());
                DGV_PurOrd.Rows[k].Cells["ColumnFree"].Value = Convert.ToDouble(dtt.Rows[k]["free"].ToString());
                DGV_PurOrd.Rows[k].Cells["ColOrdId"].Value = dtt.Rows[k]["OrdId"].ToString();
                DGV_PurOrd.Rows[k].Cells["ColumnId"].Value = dtt.Rows[k]["sysrec"].ToString();
                DGV_PurOrd.Rows[k].Cells["ColUnitId"].Value = dtt.Rows[k]["UnitId"].ToString();
                DGV_PurOrd.Rows[k].Cells["ColPrdPack"].Value = dtt.Rows[k]["PrdPack"].ToString();
            }
            // Turning off the new-row line keeps the reloaded order from gaining an empty trailing
            // row.
            DGV_PurOrd.AllowUserToAddRows = false;
            flg = 0;
            flag = 0;
        }
        /// <summary>
        /// Doubles each single quote so a value can sit inside a quoted SQL literal. For example,
        /// O'Neil becomes O''Neil. A null value gives an empty string.
        /// </summary>
        private static string SqlText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }
        /// <summary>
        /// After confirmation, entry rows are discarded without saving and the form is reset
        /// through Clear.
        /// </summary>
        private void Btn_Cancel_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(" Do You Want to cancel ?", "message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {

                DGV_PurOrd.AllowUserToAddRows = false;
                dtPurOrd.Rows.Clear();
                Clear();
            }
        }
        /// <summary>
        /// The caption acts as the mode. "&amp;New Party" opens a blank party entry panel and
        /// disables edit. "Save&amp;Exit" saves the party and closes the panel. The &amp; marks the
        /// keyboard access letter, so the comparisons must include it.
        /// </summary>
        private void btnNewParty_Click(object sender, EventArgs e)
        {
            if (btnNewParty.Text == "&New Party")
            {
                PanelPart.Visible = true;
                PanelParty.Visible = true;
                DgvParty.Visible = false;
                PanelPart.Dock = DockStyle.Fill;
                PanelPart.BringToFront();
                btnNewParty.Text = "Save&Exit";
                ClearParty();
                btnEditParty.Enabled = false;
                txtSuplName.Focus();
            }
            else
            {
                // If the save fails, the method returns with the panel still open and the caption
                // unchanged, so the user can correct the data and try again.
                SaveParty(0);
                if (!partySaveSucceeded)
                {
                    return;
                }
                btnNewParty.Text = "&New Party";
                FlgParty = 0;
                PanelPart.Visible = false;
                PanelParty.Visible = false;
                DgvParty.Visible = false;
                btnEditParty.Enabled = true;
            }
        }

    }

}
