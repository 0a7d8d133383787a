/*
 * Runs part of a point-of-sale form: the settings panel, the grid and tab handlers, the total
 * refresh and the bill save. The settings panel writes one active flag per option to the config
 * table for the branch and shows or hides the matching buttons and sale-grid columns. Clicks in
 * the item, batch and scheme grids feed the barcode, batch and find boxes. Entering an editable
 * sale cell copies that row's values into form fields for later work. Refresh1 rebuilds the totals
 * grid from TaxCalculation for every row. Pressing Enter in the receive box confirms the save,
 * starts the card-balance update on a second thread, runs addInvTax, then has SavePos save the
 * bill and, for an update, print it.
 */
using System;
using System.Data;
using System.Linq;
using System.IO;
using System.ServiceProcess;
using System.Windows.Forms;
using System.Net.Mail;
using System.Net.Sockets;
using System.Threading;
using System.Drawing.Printing;
using CrystalDecisions.CrystalReports.Engine;
using System.Data.SQLite;
using System.Drawing.Design;
using CrystalDecisions.Windows.Forms;
using CrystalDecisions.Shared;
using System.Data.SqlClient;
using RtnPrice;
namespace Fenlevio.Entry
{
    public partial class Resturant : Form
    {
        #region Control Setting Func
        private void btnCntrlSave_Click(object sender, EventArgs e)
        {
            // The first option assigns strQuery and every later one appends with +=, so the
            // statements join into one batch separated by their trailing semicolons.
            string strQuery = "";
            // Each if / else-if pair on Checked true and false covers both states of the checkbox,
            // so exactly one statement per option is added.
            if (ChkSlman.Checked == true)
            {
                strQuery = "update config set active=1,usrdt=getdate() where brnid=@brnid and vctype='1' and ColName='PosSman';";
                this.DGV_Sale.Columns["ColSMan"].Visible = true;
            }
            else if (ChkSlman.Checked == false)
            {
                strQuery = "update config set active=0,usrdt=getdate() where brnid=@brnid and vctype='1' and ColName='PosSman';";
                this.DGV_Sale.Columns["ColSMan"].Visible = false;
            }
            if (chkMark.Checked == true)
            {
                this.txtMrk.Visible = true;
                strQuery += "update config set active=1,usrdt=getdate() where brnid=@brnid and vctype='1' and ColName='PosMark';";
                this.DGV_Sale.Columns["ColMark"].Visible = true;
            }
            else if (chkMark.Checked == false)
            {
                this.txtMrk.Visible = false;
                strQuery += "update config set active=0,usrdt=getdate() where brnid=@brnid and vctype='1' and ColName='PosMark';";
                this.DGV_Sale.Columns["ColMark"].Visible = false;
            }
            if (chkCsh2Crd.Checked == true)
            {
                this.BtnCs2Crd.Visible = true;
                strQuery += "update config set active=1,usrdt=getdate() where brnid=@brnid and vctype='1' and ColName='PosC2cd';";
            }
            else if (chkCsh2Crd.Checked == false)
            {
                this.BtnCs2Crd.Visible = false;
                strQuery += "update config set active=0,usrdt=getdate() where brnid=@brnid and vctype='1' and ColName='PosC2cd';";
            }
            if (chkCrdt.Checked == true)
            {
                // With ActiveMultiCompany set to "1" the credit button stays hidden even when the
                // option is checked, but the config row is still saved as active=1.
                if (GlobalClass.GetSetting("CompSet", "ActiveMultiCompany", "0") == "1")
                {
                    this.BtnCrdt.Visible = false;
                }
                else
                {
                    this.BtnCrdt.Visible = true;
                }
                strQuery += "update config set active=1,usrdt=getdate() where brnid=@brnid and vctype='1' and ColName='PosCredit';";
            }
            else if (chkCrdt.Checked == false)
            {
                this.BtnCrdt.Visible = false;
                strQuery += "update config set active=0,usrdt=getdate() where brnid=@brnid and vctype='1' and ColName='PosCredit';";
            }
            if (chkPament.Checked == true)
            {
                strQuery += "update config set active=1,usrdt=getdate() where brnid=@brnid and vctype='1' and ColName='PosPament';";
            }
            else if (chkPament.Checked == false)
            {
                strQuery += "update config set active=0,usrdt=getdate() where brnid=@brnid and vctype='1' and ColName='PosPament';";
            }
            if (chkContact.Checked == true)
            {
                // showContact mirrors the checkbox as 1 or 0 in a form field. The only visible
                // change this option makes is to that field and its config row.
                showContact = 1;
                strQuery += "update config set active=1,usrdt=getdate() where brnid=@brnid and vctype='1' and ColName='PosContact';";
            }
            else
            {
                showContact = 0;
                strQuery += "update config set active=0,usrdt=getdate() where brnid=@brnid and vctype='1' and ColName='PosContact';";
            }
            if (chkScheme.Checked == true)
            {
                this.btnScheme.Visible = true;
                strQuery += "update config set active=1,usrdt=getdate() where brnid=@brnid and vctype='1' and ColName='PosScheme';";
            }
            else if (chkScheme.Checked == false)
            {
                this.btnScheme.Visible = false;
                strQuery += "update config set active=0,usrdt=getdate() where brnid=@brnid and vctype='1' and ColName='PosScheme';";
            }
            if (chkItemDisc.Checked == true)
            {
                this.btnItmDisc.Visible = true;
                strQuery += "update config set active=1,usrdt=getdate() where brnid=@brnid and vctype='1' and ColName='PosItemDisc';";
            }
            else if (chkItemDisc.Checked == false)
            {
                this.btnItmDisc.Visible = false;
                strQuery += "update config set active=0,usrdt=getdate() where brnid=@brnid and vctype='1' and ColName='PosItemDisc';";
            }
            if (chkChangeRate.Checked == true)
            {
                this.btnChangeRate.Visible = true;
                strQuery += "update config set active=1,usrdt=getdate() where brnid=@brnid and vctype='1' and ColName='PosChangeRate';";
            }
            else if (chkChangeRate.Checked == false)
            {
                this.btnChangeRate.Visible = false;
                strQuery += "update config set active=0,usrdt=getdate() where brnid=@brnid and vctype='1' and ColName='PosChangeRate';";
            }
            if (chkF6Disc.Checked == true)
            {
                this.btnDisc.Visible = true;
                strQuery += "update config set active=1,usrdt=getdate() where brnid=@brnid and vctype='1' and ColName='PosF6Disc';";
            }
            else
            {
                this.btnDisc.Visible = false;
                strQuery += "update config set active=0,usrdt=getdate() where brnid=@brnid and vctype='1' and ColName='PosF6Disc';";
            }
            // ExecuteNonQuery needs the shared connection to be open. If the batch throws, the
            // lines below never run, so the panel stays visible and flgcnt keeps its value.
            SqlCommand cmd = new SqlCommand(strQuery, GlobalClassSqlSev.Sqlcon);
            // BrnidG is sent as a string, and every statement in the batch matches its branch row
            // through this one parameter.
            cmd.Parameters.AddWithValue("@brnid", BrnidG.ToString());
            cmd.ExecuteNonQuery();
            panelCntrl.Visible = false;
            txtBarcdPrd.Focus();
            // flgcnt goes back to 0 here, as it does when the panel is cancelled.
            flgcnt = 0;
        }
        #endregion
        #region Grid
        /// <summary>
        /// Copies the clicked item into the barcode box. It uses the product name when the grid's
        /// first column is prdname and the barcode otherwise, and returns at once when no row is
        /// current.
        /// </summary>
        private void itemgrd_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (itemgrd.CurrentRow == null)
            {
                return;
            }
            if (itemgrd.Columns[0].Name == "prdname")
            {
                itemgrd.CurrentRow.Cells["prdname"].Selected = true;
                txtBarcdPrd.Text = itemgrd.CurrentRow.Cells["prdname"].Value.ToString();
            }
            else
            {
                itemgrd.CurrentRow.Cells["barcode"].Selected = true;
                txtBarcdPrd.Text = itemgrd.CurrentRow.Cells["barcode"].Value.ToString();
            }
            txtBarcdPrd.Focus();
        }
        #endregion
        #region BATCH GRID CELL CLICK / CONTROL PANEL
        /// <summary>
        /// Loads the clicked batch row's product name and batch number into the entry boxes, then
        /// moves focus to the batch box so entry can carry on there.
        /// </summary>
        private void DGV_Batch_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            txtBarcdPrd.Text = DGV_Batch.CurrentRow.Cells["prdname"].Value.ToString();
            txtBatch.Text = DGV_Batch.CurrentRow.Cells["batchno"].Value.ToString();
            txtBatch.Focus();
        }
        /// <summary>
        /// Hides the settings panel without writing anything to config and resets flgcnt, as the
        /// save handler does.
        /// </summary>
        private void BtnCntrlCncl_Click(object sender, EventArgs e)
        {
            panelCntrl.Visible = false;
            flgcnt = 0;
        }
        #endregion
        #region Find SchemeWiseDisc
        /// <summary>
        /// Rebuilds the scheme grid's view on every keystroke. It matches the find text as a prefix
        /// against three columns of dtScheme. Only entries 2, 3 and 4 of Str1 are used, and "Scheme
        /// On" is bracketed because it holds a space. Typing ab gives SchName like 'ab%' or SON
        /// like 'ab%' or [Scheme On] like 'ab%'.
        /// </summary>
        private void txtFind_TextChanged(object sender, EventArgs e)
        {
            string[] Str1 = { "SchId", "prdmkid", "SchName", "SON", "Scheme On", "FDate", "TDate", "Sale Rate", "Schper", "Schamt", "Schqty", "QtyFrm", "QtyTo" };
            DataView dv = new DataView(dtScheme);
            // Quotes are doubled and wildcards bracketed so the text stays a valid filter literal.
            // For example, Joe's becomes Joe''s.
            string findText = GlobalClass.EscapeFilterValue(txtFind.Text.Trim());
            dv.RowFilter = (Str1[2]) + " like '" + findText + "%' or " + (Str1[3]) + " like '" + findText + "%' or [" + (Str1[4]) + "] like '" + findText + "%'";
            // A fresh DataView over dtScheme is bound each time, so an empty find text (like '%')
            // shows every scheme row.
            DGV_scheme.DataSource = dv;
        }
        /// <summary>
        /// The key handlers for the find box and the scheme grid pass straight to the shared
        /// GlobalClass helpers, together with the box and grid they work on.
        /// </summary>
        private void txtfind_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.Find_TxtBox_Keypress(sender, e, DGV_scheme);
        }
        private void txtfind_KeyDown(object sender, KeyEventArgs e)
        {
            GlobalClass.Find_TxtBox_KeyDown(sender, e, txtFind, DGV_scheme);
        }
        private void DGV_scheme_KeyDown(object sender, KeyEventArgs e)
        {
            GlobalClass.Find_GridView_KeyDown(sender, e, txtFind, DGV_scheme);
        }
        #endregion
        #region Grid Enter
        /// <summary>
        /// Runs only when the entered cell is one of nine editable columns (rate, disc, MRP, qty,
        /// special disc, free, disc amount, amount, tax). It copies that row's values into
        /// form-level fields for the code that edits the line.
        /// </summary>
        private void DGV_Sale_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (DGV_Sale.CurrentCell == DGV_Sale.Rows[e.RowIndex].Cells["ColRate"] || DGV_Sale.CurrentCell == DGV_Sale.Rows[e.RowIndex].Cells["ColDisc"] || DGV_Sale.CurrentCell == DGV_Sale.Rows[e.RowIndex].Cells["ColMRP"] || DGV_Sale.CurrentCell == DGV_Sale.Rows[e.RowIndex].Cells["ColQnty"] || DGV_Sale.CurrentCell == DGV_Sale.Rows[e.RowIndex].Cells["ColSDisc"] || DGV_Sale.CurrentCell == DGV_Sale.Rows[e.RowIndex].Cells["ColFree"] || DGV_Sale.CurrentCell == DGV_Sale.Rows[e.RowIndex].Cells["ColDiscAmt"] || DGV_Sale.CurrentCell == DGV_Sale.Rows[e.RowIndex].Cells["ColAmount"] || DGV_Sale.CurrentCell == DGV_Sale.Rows[e.RowIndex].Cells["ColTax"])
            {
                // Each field is read only when its cell is not null. A null cell leaves the field
                // at its earlier value, which may come from another row.
                if (DGV_Sale.Rows[e.RowIndex].Cells["ColQnty"].Value != null)
                {
                    qntyG = Convert.ToDecimal(DGV_Sale.Rows[e.RowIndex].Cells["ColQnty"].Value);
                }
                if (DGV_Sale.Rows[e.RowIndex].Cells["ColFree"].Value != null)
                {
                    freeG = Convert.ToDecimal(DGV_Sale.Rows[e.RowIndex].Cells["ColFree"].Value);
                }
                // Total quantity is paid plus free, for example qty 5 and free 1 give totQntyG 6.
                totQntyG = qntyG + freeG;
                if (DGV_Sale.Rows[e.RowIndex].Cells["ColDisc"].Value != null)
                {
                    PdiscG = Convert.ToDecimal(DGV_Sale.Rows[e.RowIndex].Cells["ColDisc"].Value);
                }
                if (DGV_Sale.Rows[e.RowIndex].Cells["ColSDisc"].Value != null)
                {
                    SdiscG = Convert.ToDecimal(DGV_Sale.Rows[e.RowIndex].Cells["ColSDisc"].Value);
                }
                if (DGV_Sale.Rows[e.RowIndex].Cells["ColRate"].Value != null)
                {
                    rateG = Convert.ToDecimal(DGV_Sale.Rows[e.RowIndex].Cells["ColRate"].Value);
                }
                if (DGV_Sale.Rows[e.RowIndex].Cells["ColMRP"].Value != null)
                {
                    MRPG = Convert.ToDecimal(DGV_Sale.Rows[e.RowIndex].Cells["ColMRP"].Value);
                }
                if (DGV_Sale.Rows[e.RowIndex].Cells["ColDiscAmt"].Value != null)
                {
                    DiscAmtG = Convert.ToDecimal(DGV_Sale.Rows[e.RowIndex].Cells["ColDiscAmt"].Value);
                }
                if (DGV_Sale.Rows[e.RowIndex].Cells["ColStype"].Value != null)
                {
                    stypeG = Convert.ToInt32(DGV_Sale.Rows[e.RowIndex].Cells["ColStype"].Value);
                }
                if (DGV_Sale.Rows[e.RowIndex].Cells["ColTxBfDis"].Value != null)
                {
                    TxBfDisG = Convert.ToInt32(DGV_Sale.Rows[e.RowIndex].Cells["ColTxBfDis"].Value);
                }
                if (DGV_Sale.Rows[e.RowIndex].Cells["ColTxOnRt"].Value != null)
                {
                    TxORtG = Convert.ToInt32(DGV_Sale.Rows[e.RowIndex].Cells["ColTxOnRt"].Value);
                }
                if (DGV_Sale.Rows[e.RowIndex].Cells["ColTxOnQty"].Value != null)
                {
                    TxOQtyG = Convert.ToInt32(DGV_Sale.Rows[e.RowIndex].Cells["ColTxOnQty"].Value);
                }
                if (DGV_Sale.Rows[e.RowIndex].Cells["ColTxRt"].Value != null)
                {
                    TxRtG = Convert.ToDecimal(DGV_Sale.Rows[e.RowIndex].Cells["ColTxRt"].Value);
                }
                // Reads CurrentRow rather than e.RowIndex. The purchase rate is shown as the text
                // of panelPrate.
                if (DGV_Sale.CurrentRow.Cells["ColPrate"].Value != null)
                {
                    panelPrate.Text = DGV_Sale.CurrentRow.Cells["ColPrate"].Value.ToString();
                }
                // ltInclG is set back to 1 and BdiscG to 0 on every qualifying cell enter,
                // whatever the row holds.
                ltInclG = 1;
                BdiscG = 0;
            }
        }
        #endregion
        #region Find Tab
        #region FIND INVOICE

        /// <summary>
        /// Both the find tab and the from-date box's custom button go through FindInvDtData, so
        /// they load the same date range.
        /// </summary>
        private void Findtab_Click(object sender, EventArgs e)
        {
            FindInvDtData();
        }
        /// <summary>
        /// Reads both date boxes in two formats, YYYY_MM_DD and MM_DD_YYYY, and passes all four
        /// strings to Display_Sale. A false result expands the filter panel, hides the find grid
        /// and clears the row count. A true result collapses the panel and shows, for example,
        /// "Total Row(s) : 12".
        /// </summary>
        private void FindInvDtData()
        {
            string FrmDat = GlobalClass.YYYY_MM_DD(MskFDt);
            string ToDat = GlobalClass.YYYY_MM_DD(MskTDt);
            string FrmDt1 = GlobalClass.MM_DD_YYYY(MskFDt);
            string ToDt1 = GlobalClass.MM_DD_YYYY(MskTDt);
            bool res = Display_Sale(FrmDat, ToDat, FrmDt1, ToDt1);
            if (res == false)
            {
                expandablePanel1.Expanded = true;
                DGV_Find.Visible = false;
                lblInvRows.Text = "";
            }
            else
            {
                expandablePanel1.Expanded = false;
                DGV_Find.Visible = true;
                lblInvRows.Text = ("Total Row(s) : " + DGV_Find.Rows.Count).ToString();
            }
        }
        #endregion //Find
        #region ItemTab
        /// <summary>
        /// The item, customer and salesman tabs only collapse the find panel and load nothing.
        /// </summary>
        private void itemtab_Click(object sender, EventArgs e)
        {
            expandablePanel1.Expanded = false;
        }
        #endregion
        #region customertab
        private void customertab_Click(object sender, EventArgs e)
        {
            expandablePanel1.Expanded = false;
        }
        #endregion
        #region Salsmantab
        private void Salsmantab_Click(object sender, EventArgs e)
        {
            expandablePanel1.Expanded = false;
        }
        #endregion
        #endregion
        #region From Date
        private void MskFDt_ButtonCustomClick(object sender, EventArgs e)
        {
            Findtab_Click(sender, e);
        }
        #endregion
        #region Grid Amt & Total Amt
        /// <summary>
        /// Recomputes the bill totals. st0 to st3 are zeroed before the loop and read after it, so
        /// TaxCalculation(n), called for each row with flgTax set to 1, must be what fills them.
        /// The first three go to rows 0 to 2 of GrdTot.
        /// </summary>
        private void Refresh1()
        {
            st0 = 0;
            st1 = 0;
            st2 = 0;
            st3 = 0;
            for (int n = 0; n < DGV_Sale.Rows.Count; n++)
            {
                flgTax = 1;
                TaxCalculation(n);
            }
            GrdTot.Rows[0].Cells["ColAmt"].Value = st0;
            GrdTot.Rows[1].Cells["ColAmt"].Value = st1;
            GrdTot.Rows[2].Cells["ColAmt"].Value = st2;
            decimal amt = 0;
            // The net is st3 minus the bill discount, rounded to a whole number for txtTotAmt. Row
            // 3 of GrdTot holds the rounding difference. For example, st3 1052.60 with discount 10
            // gives 1042.60, the total becomes 1043 and row 3 shows 0.40.
            amt = st3 - Convert.ToDecimal(txtDiscAmt.Value);
            // Math.Round with no mode uses banker's rounding, so 1042.5 rounds to 1042 and 1043.5
            // to 1044.
            txtTotAmt.Text = Math.Round(amt, 0).ToString();
            GrdTot.Rows[3].Cells["ColAmt"].Value = Convert.ToDecimal(txtTotAmt.Text) - amt;
            // The received amount is reset to the new total every time, so any amount typed
            // earlier is replaced.
            txtReceiveAmt.Value = Convert.ToDouble(txtTotAmt.Text);
            BtnRtnPrice();
        }
        /// <summary>
        /// Enables each of the seven denomination buttons only when its caption is not empty. A
        /// button with a blank caption stays disabled.
        /// </summary>
        private void BtnRtnPrice()
        {
            if (Btn1000.Text == "")
            {
                Btn1000.Enabled = false;
            }
            else
            {
                Btn1000.Enabled = true;
            }
            if (Btn500.Text == "")
            {
                Btn500.Enabled = false;
            }
            else
            {
                Btn500.Enabled = true;
            }
            if (Btn100.Text == "")
            {
                Btn100.Enabled = false;
            }
            else
            {
                Btn100.Enabled = true;
            }
            if (Btn50.Text == "")
            {
                Btn50.Enabled = false;
            }
            else
            {
                Btn50.Enabled = true;
            }
            if (Btn20.Text == "")
            {
                Btn20.Enabled = false;
            }
            else
            {
                Btn20.Enabled = true;
            }
            if (Btn10.Text == "")
            {
                Btn10.Enabled = false;
            }
            else
            {
                Btn10.Enabled = true;
            }
            if (Btn5.Text == "")
            {
                Btn5.Enabled = false;
            }
            else
            {
                Btn5.Enabled = true;
            }
        }
        #endregion
        /// <summary>
        /// Any change to the discount percent reruns the full total refresh.
        /// </summary>
        private void txtDiscP_ValueChanged(object sender, EventArgs e)
        {
            Refresh1();
        }
        /// <summary>
        /// WriteLine adds its own line ending after the appended '\n', so each message is followed
        /// by an empty line.
        /// </summary>
        private void WriteLogFile(StreamWriter sw, string Msg)
        {
            sw.WriteLine(Msg + '\n');
        }
        #region Save Method
        /// <summary>
        /// Saves the current bill. It clears SendBillNo and the SaleBill print table first. For any
        /// payment type other than "crdt", it refuses to save when the received amount is below the
        /// total.
        /// </summary>
        private void SavePos()
        {
            SendBillNo = "";
            QblDs.Tables["SaleBill"].Rows.Clear();
            if (PmtTyp != "crdt")
            {
                // For example, total 500 with 450 received moves focus back to the receive box and
                // returns with nothing saved.
                if (txtReceiveAmt.Value < Convert.ToDouble(txtTotAmt.Text))
                {
                    txtReceiveAmt.Focus();
                    return;
                }
            }
            // The due label shows received minus total, so 600 received on 500 shows 100. For a
            // credit bill it can be negative.
            lblDue.Text = (Convert.ToDouble(txtReceiveAmt.Value - Convert.ToDouble(txtTotAmt.Text))).ToString();
            ContNo = txt_ContactNo.Text.Trim();
            // With no sale rows nothing is saved and focus returns to the barcode box.
            if (DGV_Sale.Rows.Count > 0)
            {
                // flg 1 with sysnoGlobal "0" goes through SaveDataWithMultiComp. flg 1 with any
                // other sysnoGlobal does nothing here.
                if (flg == 1)
                {
                    if (sysnoGlobal == "0")
                    {
                        SaveDataWithMultiComp();
                        string Mobno = mobileG;
                        Mobno = GlbMobNo;
                        // A credit bill with no receipt amount was refused unsaved, so it stays on
                        // screen.
                        if (PmtTyp != "crdt" || Convert.ToDecimal(txtReceiveAmt.Value) != 0)
                            Clear();
                    }
                }
                else if (flg == 0)
                {
                    // With flg 0 the bill is saved through SaveUpdateData under sysnoGlobal and
                    // the form is cleared. The reprint check below reads sysnoGlobal after Clear()
                    // has run.
                    SaveUpdateData(sysnoGlobal);
                    Clear();
                    if (sysnoGlobal != "0" && sysnoGlobal != "")
                    {
                        string strfld1 = "";
                        QblDs.Tables["SaleBill"].Rows.Clear();
                        // With merge checked, the print query takes every invoice in the branches
                        // listed in GlobalClass.AllBrnchIds whose vehno equals that of the saved
                        // invoice. Without it, the query takes only the saved invoice in this
                        // branch. Both join nine tables and add company name, address and town
                        // from GlobalClass as literal columns.
                        if (chkMergeInv.Checked == true)
                        {
                            // Dates come back as dd/mm/yyyy through SQL Server convert style 103.
                            strfld1 = "select invmaster.invno, convert(varchar(10), invmaster.invdt, 103) as date, invform, invtype, cacr,challan, convert(varchar(10), chdt, 103) as chdt,name,addr1,addr2, town, tin, licno, case when invamt is null then 0 else invamt end as invamt, rndof,nocase, crnote,cramt, drnote,dramt, orderno,convert(varchar(10), orderdt, 103) as orderdt, freight, transamt, transadv,waybilno, tranname,lrno, convert(varchar(10), lrdt, 103) as lrdt, taxhdr,taxrate, vehno, drvname,drvlicno,discper,site,document,pydis, prdname,prdpack,prdremark,mfgname,box as Box, srack, slno, invtran.batchno, invtran.expmnth,invtran.mrp, invtran.prate,invtran.retrate,invtran.unitid,dbo.q2l(qty,invtran.unitid,3) qty,free,saltax,taxsuf,othtax,rq,invtran.disper,disamnt,sqper,sqamt, spldisamt, amt, chlno, convert(varchar(10), chldt, 103) as chldt, invtran.remarks, batchinfo.barcode,batchinfo.size, brack, stkgrpname," +
                            "'" + GlobalClass.CompanyName + "' as company ," + "'" + GlobalClass.CompPrintAddr + "' as compadd ,compadd1 ,compadd2 ," + "'" + GlobalClass.CompanyTown + "' as comptown, comppin ,compstate ,compdist,compemail ,complicno,complicno1 ,complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds,comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax,stkrem, stype,ltincl,'' as srin, stockinfo.barcode as prdcode, unqbarcd, sys,invtran.stkrate,invtran.trnrate,invtran.rate1,invtran.rate2,invmaster.tendcash,invmaster.rem,invmaster.sysno as Id,invtran.rate3,stockinfo.SlRtOn,stockinfo.SlRt from invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup,mfgmast,company, stktype " +
                            "where invmaster.brnid in (" + GlobalClass.AllBrnchIds + ") and invmaster.vehno = (select vehno from Invmaster where sysno='" + sysnoGlobal + "') and invtran.sysno = invmaster.sysno and batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid and mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid and stktype = stype and taxmast.taxid = invtran.taxid ";
                        }
                        else if (chkMergeInv.Checked == false)
                        {
                            strfld1 = "select invmaster.invno, convert(varchar(10), invmaster.invdt, 103) as date, invform, invtype, cacr,challan, convert(varchar(10), chdt, 103) as chdt,name,addr1,addr2, town, tin, licno, case when invamt is null then 0 else invamt end as invamt, rndof,nocase, crnote,cramt, drnote,dramt, orderno,convert(varchar(10), orderdt, 103) as orderdt, freight, transamt, transadv,waybilno, tranname,lrno, convert(varchar(10), lrdt, 103) as lrdt, taxhdr,taxrate, vehno, drvname,drvlicno,discper,site,document,pydis, prdname,prdpack,prdremark,mfgname,box as Box, srack, slno, invtran.batchno, invtran.expmnth,invtran.mrp, invtran.prate,invtran.retrate,invtran.unitid,dbo.q2l(qty,invtran.unitid,3) qty,free,saltax,taxsuf,othtax,rq,invtran.disper,disamnt,sqper,sqamt, spldisamt, amt, chlno, convert(varchar(10), chldt, 103) as chldt, invtran.remarks, batchinfo.barcode,batchinfo.size, brack, stkgrpname," +
                            "'" + GlobalClass.CompanyName + "' as company ," + "'" + GlobalClass.CompPrintAddr + "' as compadd ,compadd1 ,compadd2 ," + "'" + GlobalClass.CompanyTown + "' as comptown, comppin ,compstate ,compdist,compemail ,complicno,complicno1 ,complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds,comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax,stkrem, stype,ltincl,'' as srin, stockinfo.barcode as prdcode, unqbarcd, sys,invtran.stkrate,invtran.trnrate,invtran.rate1,invtran.rate2,invmaster.tendcash,invmaster.rem,invmaster.sysno as Id,invtran.rate3,stockinfo.SlRtOn,stockinfo.SlRt from invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup,mfgmast,company, stktype " +
                            "where invmaster.brnid ='" + BrnidG + "' and invmaster.sysno ='" + sysnoGlobal + "' and invtran.sysno = invmaster.sysno and batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid and mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid and stktype = stype and taxmast.taxid = invtran.taxid ";
                        }
                        System.Data.DataTable dtable = new System.Data.DataTable();
                        // FindDataServerF fills the cleared SaleBill table using the
                        // GlobalClass.fldsD field list. The result is wrapped in DvPrint and
                        // printed with SalesPOS.rpt after flEx is set to 1.
                        dtable = GlobalClass.FindDataServerF(strfld1, GlobalClass.fldsD, QblDs.Tables["SaleBill"], 1);
                        DvPrint = new DataView(dtable);
                        flEx = 1;
                        PrintF(DvPrint, "SalesPOS.rpt");
                    }
                }
            }
            else
            {
                txtBarcdPrd.Focus();
            }
        }
        /// <summary>
        /// When the payment type is "cd", any key in the receive box opens the card panel instead
        /// of saving. For other types, the key goes to SaveData.
        /// </summary>
        private void txtReceiveAmt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (PmtTyp == "cd")
            {
                ShowCardPanel();
            }
            else
            {
                SaveData(e);
            }
        }
        /// <summary>
        /// Only the Enter key (char 13) starts a save, and only after the Yes/No prompt. Answering
        /// No just returns focus to the receive box.
        /// </summary>
        private void SaveData(KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                if (MessageBox.Show(" Do You Want to Save ?", "message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // The card update starts on its own thread before SavePos. addInvTax runs
                    // first on this thread, as the Enter button has it: it fills strBrnids, the
                    // branches SaveDataWithMultiComp saves a bill for.
                    Thread myThread = new Thread(SaveCardMembAmt);
                    myThread.Start();
                    addInvTax();
                    SavePos();
                }
                else
                {
                    txtReceiveAmt.Focus();
                }
            }
        }
        /// <summary>
        /// Adds the bill to a loyalty card balance in the database and in the cached CardMembers
        /// table. It runs on its own thread and reads txtTotAmt and txtDiscAmt directly.
        /// </summary>
        private void SaveCardMembAmt()
        {
            SqlCommand cmd1 = new SqlCommand();
            cmd1.Connection = GlobalClassSqlSev.Sqlcon;
            decimal Amount = Convert.ToDecimal(txtTotAmt.Text);
            decimal DiscAmount = Convert.ToDecimal(txtDiscAmt.Text);
            // A member id takes precedence: its CadAmt grows by the bill total for this branch.
            // When only a location id is set, that location's CadAmt grows by the total and
            // CadDiscAmt is set to the discount.
            if (GlobalCadMembId != "0")
            {
                cmd1.CommandText = "Update Cardmast set CadAmt = Cadamt+@amt where CadId=@cadid and brnid=@brnid";
                cmd1.Parameters.AddWithValue("@amt", Amount);
                cmd1.Parameters.AddWithValue("@cadid", GlobalCadMembId);
                cmd1.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                cmd1.ExecuteNonQuery();
            }
            else if (GlobalCadMembId == "0" && GlobalCadLocId != "0")
            {
                cmd1.CommandText = "update CardMast set CadAmt=CadAmt + @amt,CadDiscAmt=@discamt  where brnid=@brnid and LocId=@locid";
                cmd1.Parameters.AddWithValue("@amt", Amount);
                cmd1.Parameters.AddWithValue("@discamt", DiscAmount);
                cmd1.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                cmd1.Parameters.AddWithValue("@locid", GlobalCadLocId);
                cmd1.ExecuteNonQuery();
            }
            // The cached table is updated only when one of the two ids is set. Both ids are reset
            // to "0" afterwards in every case, so the next bill starts with no card.
            if (GlobalCadMembId != "0" || GlobalCadLocId != "0")
            {
                UpdateCardMembDt(GlobalCadMembId, GlobalCadLocId, Amount, DiscAmount);
            }
            GlobalCadMembId = "0";
            GlobalCadLocId = "0";
        }
        /// <summary>
        /// Mirrors the database change in GlobalDataTable.CardMembers. CardId wins over LocId, and
        /// only the first matching row gets both the amount and the discount added. For example,
        /// CadAmt 200 plus a 150 bill gives 350. If no row matches, the cache is left as is.
        /// </summary>
        private void UpdateCardMembDt(string CardId, string LocId, decimal Amount, decimal DiscAmount)
        {
            if (CardId != "0")
            {
                DataRow[] foundRows = GlobalDataTable.CardMembers.Select("CadId = '" + CardId + "'");
                if (foundRows.Length > 0)
                {
                    foundRows[0]["CadAmt"] = (Convert.ToDecimal(foundRows[0]["CadAmt"].ToString()) + Amount);
                    foundRows[0]["CadDiscAmt"] = (Convert.ToDecimal(foundRows[0]["CadDiscAmt"].ToString()) + DiscAmount);
                }
            }
            else if (LocId != "0")
            {
                DataRow[] foundRows = GlobalDataTable.CardMembers.Select("LocId = '" + LocId + "'");
                if (foundRows.Length > 0)
                {
                    foundRows[0]["CadAmt"] = (Convert.ToDecimal(foundRows[0]["CadAmt"].ToString()) + Amount);
                    foundRows[0]["CadDiscAmt"] = (Convert.ToDecimal(foundRows[0]["CadDiscAmt"].ToString()) + DiscAmount);
                }
            }
        }
        #endregion
        #region ReceiveAmt/ContactNo Setting

        /// <summary>
        /// A received amount of zero resets GlbBillAmt to "0". The due label is then recomputed the
        /// same way SavePos does, so 0 received on a 500 total shows -500.
        /// </summary>
        private void txtReceiveAmt_ValueChanged(object sender, EventArgs e)
        {
            if (txtReceiveAmt.Value == 0)
            {
                GlbBillAmt = "0";
            }
            lblDue.Text = (Convert.ToDouble(txtReceiveAmt.Value - Convert.ToDouble(txtTotAmt.Text))).ToString();
        }
        #endregion
        #region party click
        private void txtParty_ButtonCustom2Click(object sender, EventArgs e)
        {
        }
        #endregion
        /// <summary>
        /// Prints the daily POS report with DailyPos.rpt over the same from and to dates as the
        /// find tab, read in both formats and passed with IsServer.
        /// </summary>
        private void txtSaleFind_ButtonCustomClick(object sender, EventArgs e)  //Daily Print...
        {
            string QryF = GlobalClass.YYYY_MM_DD(MskFDt);
            string QryT = GlobalClass.YYYY_MM_DD(MskTDt);
            string QryF1 = GlobalClass.MM_DD_YYYY(MskFDt);
            string QryT1 = GlobalClass.MM_DD_YYYY(MskTDt);
            DailyPosPrint("DailyPos.rpt", IsServer, QryF, QryT, QryF1, QryT1);
        }
    }
}
