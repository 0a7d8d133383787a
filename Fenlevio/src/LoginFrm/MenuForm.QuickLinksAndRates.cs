/*
 * Quick-link and report helpers for the main menu form. The report routines query SQL Server into
 * DataTables, close the progress form by sending ProgFrmClose through Invoke, and hand a DataView
 * to GlobalClass.PrintPreview with a named .rpt layout. QuickShow and ShowLinkLable share the
 * usrmenu table as state: QuickShow reveals the shortcut label matching each stored
 * menuparent/menubar pair with menukey above zero, and ShowLinkLable writes menukey=1 and that
 * menubar text back for the visible labels it covers. The remaining handlers open entry windows or
 * tab pages, reset the change-rate panel when it is hidden, and prefix-filter the selection grid
 * as the search text changes.
 */
using System;
using System.Windows.Forms;
using System.Data;
using Fenlevio;
using Fenlevio.Entry;
using System.Data.SqlClient;
using Fenlevio.Reports;
using Ionic.Zip;
using System.Text.RegularExpressions;
using JioMoneyWinSDK;
using Finisar.SQLite;
using System.Timers;
using System.Web.Script.Serialization;

namespace Fenlevio.LoginFrm
{
    public partial class MenuForm : Form
    {
        #region "ProgressFormThreadClosingStk"
        /// <summary>
        /// Builds a batch-level closing-stock query that joins stockinfo, batchinfo, fmaster and
        /// stkgroup for the current branch and accounting year, loads it into the PartyWiseStk
        /// table of PrtyClStkDs and previews PartyWiseClstk.rpt. Once the query is decided, both
        /// the early return and the normal path run ProgFrmClose through Invoke, so the progress
        /// form is closed on the form's own thread.
        /// </summary>
        private void PartyWiseClosingStk()
        {
            string query = "";
            // If neither radio button is checked, or "select supplier" is checked with no supplier
            // ticked, query stays empty. The progress form is then closed and no report is run.
            if (radioAllSupplier.Checked)
            {
                // All suppliers: every batch in the branch and year, with the supplier name and
                // town taken from fmaster. The length of GlobalClass.QntyDecPp is spliced into the
                // dbo.q2l call as its third argument, and that call produces the lqty column.
                query = "select batchinfo.batchid,batchinfo.batchno,stkgroup.stkgrpname,stockinfo.prdname,stockinfo.prdpack,stockinfo.unitid, batchinfo.prate,batchinfo.mrp,batchinfo.retrate," +
                    "  batchinfo.sysprd,batchinfo.binvdt,batchinfo.clstk,dbo.q2l(batchinfo.clstk,stockinfo.unitid,"+GlobalClass.QntyDecPp.Length+") lqty ,bfn_sysid,fmaster.fname,fmaster.town "+
                    "from  stockinfo,batchinfo,fmaster,stkgroup where stkgroup.stkgrpid = stockinfo.stkgrpid and " +
                    "batchinfo.brnid=@brnid and stockinfo.sysprd = batchinfo.sysprd and batchinfo.bfn_sysid = fmaster.fn_sysid and acyear=@acyear";
            }
            // This is tested on its own, not as an else. When a supplier list exists, its query
            // replaces any query set earlier. When CheckedIds returns an empty string, query keeps
            // its previous value.
            if (radioSelectSupplier.Checked)
            {
                string suppliers = CheckedIds();
                if (suppliers != "")
                {
                    // Same select as the all-supplier query, narrowed by fmaster.fn_sysid to the
                    // comma-joined ids from CheckedIds, which are spliced into the IN list.
                    query = "select batchinfo.batchid,batchinfo.batchno,stkgroup.stkgrpname,stockinfo.prdname,stockinfo.prdpack,stockinfo.unitid, batchinfo.prate,batchinfo.mrp,batchinfo.retrate," +
                    "  batchinfo.sysprd,batchinfo.binvdt,batchinfo.clstk,dbo.q2l(batchinfo.clstk,stockinfo.unitid,"+GlobalClass.QntyDecPp.Length+") lqty ,bfn_sysid,fmaster.fname,fmaster.town "+
                    "from  stockinfo,batchinfo,fmaster,stkgroup where stkgroup.stkgrpid = stockinfo.stkgrpid and " +
                    "batchinfo.brnid=@brnid and stockinfo.sysprd = batchinfo.sysprd and batchinfo.bfn_sysid = fmaster.fn_sysid and fmaster.fn_sysid in (" + suppliers + ") and acyear=@acyear";
                }
            }
            // MessageBox.Show blocks until it is dismissed, so the progress form stays up until
            // the user acknowledges the message.
            if (query == "") { MessageBox.Show("Select one", "Message"); this.Invoke(new MyDelegate(ProgFrmClose)); return; }
            // DataAdapter.Fill opens a closed connection itself and closes it again afterwards, so
            // no explicit open is made before this query.
            SqlDataAdapter PartyClStkDA = new SqlDataAdapter(query, GlobalClassSqlSev.Sqlcon);
            PartyClStkDA.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
            PartyClStkDA.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
            // Fill adds rows to the table it is given, so clearing first keeps batches from an
            // earlier run out of this preview.
            PrtyClStkDs.Tables["PartyWiseStk"].Rows.Clear();
            PartyClStkDA.Fill(PrtyClStkDs.Tables["PartyWiseStk"]);
            // The progress form closes only after the rows are loaded and before the preview
            // opens.
            this.Invoke(new MyDelegate(ProgFrmClose));
            DataView dvPartyClstk = new DataView(PrtyClStkDs.Tables["PartyWiseStk"]);
            GlobalClass.PrintPreview(dvPartyClstk, "PartyWiseClstk.rpt");
        }
        #endregion
        #region futures
        /// <summary>
        /// Previews per-user sales (UsrSaleCashCard.rpt) for the users ticked in the grid, over the
        /// range from MskFDt to MskTDt. The report part runs only when the top panel reads "User
        /// Wise Sales" and chkSaleManIndv is unchecked. In any other state, nothing is queried or
        /// shown after the selection check.
        /// </summary>
        private void UserWiseSales()
        {
            // An empty selection shows a message and closes the progress form through Invoke
            // before returning.
            if (CheckedIds() == "") { MessageBox.Show("Select one", "Message"); this.Invoke(new MyDelegate(ProgFrmClose)); return; }
            if (panelTop.Text == "User Wise Sales" && chkSaleManIndv.Checked == false)
            {
                string _dt1 = GlobalClass.m2mmDate(MskFDt.Value.ToShortDateString());
                string _dt2 = GlobalClass.m2mmDate(MskTDt.Value.ToShortDateString());
                // Selects sales of vctype 1 or 16 in the branch between the two dates, both ends
                // inclusive, ordered by Sysno. cacr maps to sltype: 1 gives Credit, 2 gives Cash,
                // and any other value gives Card. name is kept only for credit sales, so a cash
                // row shows an empty name. locide is a constant '0' column.
                string query = "select '0' as locide, invno, convert(nvarchar(10),invdt,101) as invdt, invamt,case when cacr =1 then 'Credit' when cacr =2 then 'Cash' else 'Card' end "+
                    " sltype, case when cacr = 1 then name else '' end name,addr1,orderno, username,userid from invmaster, userinfo where invmaster.brnid = '" + GlobalClass.GlobalBrID +
                    "' and invmaster.vctype in (1,16) and invmaster.invdt >= '"+ _dt1 +
                    "' and invmaster.usrid=userinfo.userid and invmaster.invdt <= '" + _dt2 + "'and userid in (" + CheckedIds() + ")  order by Sysno";
                // Column list handed to FindDataServerF together with the SaleDetails table;
                // locide is not in it.
                string[] s = { "invno", "invdt", "invamt", "sltype", "name", "addr1", "orderno", "username", "userid" };
                ReportDs.Tables["SaleDetails"].Rows.Clear();
                DtSaleDtl = new DataTable();
                DtSaleDtl = GlobalClass.FindDataServerF(query, s, ReportDs.Tables["SaleDetails"],1);
                // DataColumnCollection.Add throws on a duplicate name, so the Contains check lets
                // a table that already has the header columns pass through unchanged. Columns are
                // added only when rows came back. With no rows, the loop below does nothing and no
                // preview opens.
                if (DtSaleDtl.Rows.Count > 0 && !DtSaleDtl.Columns.Contains("CompName"))
                {
                    DtSaleDtl.Columns.Add("CompName", typeof(System.String));
                    DtSaleDtl.Columns.Add("CompTown", typeof(System.String));
                    DtSaleDtl.Columns.Add("FromDate", typeof(System.String));
                    DtSaleDtl.Columns.Add("ToDate", typeof(System.String));
                }
                // Every row carries the company name, the town and the two date boxes' text as
                // header values for the report. These dates are the boxes' Text, while the query
                // used their Value.
                foreach (DataRow dr in DtSaleDtl.Rows)
                {
                    dr["CompName"] = GlobalClass.CompanyName;
                    dr["CompTown"] = GlobalClass.CompanyTown;
                    dr["FromDate"] = MskFDt.Text;
                    dr["ToDate"] = MskTDt.Text;
                }
                dvSaleDtl = new DataView(DtSaleDtl);
                if (DtSaleDtl.Rows.Count > 0)
                {
                    GlobalClass.PrintPreview(dvSaleDtl, "UsrSaleCashCard.rpt");
                }
            }
        }
        #endregion
        /// <summary>
        /// Runs the StockAdj stored procedure and previews StkAdjRpt.rpt. It passes the company
        /// name and town as parameters along with the branch and the date range.
        /// </summary>
        private void StockAdjReport()
        {
            // Both dates come from GlobalClass.MM_DD_YYYY and are sent to the procedure as
            // strings.
            string _freDt = GlobalClass.MM_DD_YYYY(MskFDt); string _todt = GlobalClass.MM_DD_YYYY(MskTDt);
            String query = "exec StockAdj @brnid, @frdt, @todt, @compname, @comptown";
            DataTable dt= new DataTable();
            // Opens the shared connection only when its state is Closed. Fill then finds it open
            // and leaves it open after filling.
            if (GlobalClassSqlSev.Sqlcon.State == ConnectionState.Closed) GlobalClassSqlSev.OpenSqlCon();
            SqlDataAdapter stkAdjDA = new SqlDataAdapter(query, GlobalClassSqlSev.Sqlcon);
            stkAdjDA.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
            stkAdjDA.SelectCommand.Parameters.AddWithValue("@frdt", Convert.ToString(_freDt));
            stkAdjDA.SelectCommand.Parameters.AddWithValue("@todt", Convert.ToString(_todt));
            stkAdjDA.SelectCommand.Parameters.AddWithValue("@compname", Convert.ToString(GlobalClass.CompanyName));
            stkAdjDA.SelectCommand.Parameters.AddWithValue("@comptown", Convert.ToString(GlobalClass.CompanyTown));
            stkAdjDA.Fill(dt);
            DataView Dv = new DataView(dt);
            // The progress form closes once the procedure's rows are in dt and before the preview
            // is shown.
            this.Invoke(new MyDelegate(ProgFrmClose));
            GlobalClass.PrintPreview(Dv, "StkAdjRpt.rpt");
        }
        /// <summary>
        /// Hands the key event to GlobalClass.navi together with MskTDt, the next field in the
        /// date-entry chain that ends at btnPreview.
        /// </summary>
        private void MskFDt_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, MskTDt);
        }

        /// <summary>
        /// Last step of the date-entry chain, handing the key event to GlobalClass.navi with
        /// btnPreview as the target.
        /// </summary>
        private void MskTDt_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, btnPreview);
        }

        /// <summary>
        /// Each click creates and shows a new, non-modal support message window.
        /// </summary>
        private void supportsRequestToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Fenlevio.Entry.SupportsMsg SupMsg = new Entry.SupportsMsg();
            SupMsg.Show();
        }
        #region "ChangeRate"
        private void btnSaveRate_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The close and cancel buttons only hide the panel; the field reset happens in
        /// panelChangeRate_VisibleChanged.
        /// </summary>
        private void btnRateClose_Click(object sender, EventArgs e)
        {
            panelChangeRate.Visible = false;
        }

        private void btnCancelRate_Click(object sender, EventArgs e)
        {
            panelChangeRate.Visible = false;
        }

        /// <summary>
        /// Runs on every visibility change, but clears the barcode text and both rate values only
        /// when the panel becomes hidden. The panel therefore opens empty next time, whichever
        /// button hid it.
        /// </summary>
        private void panelChangeRate_VisibleChanged(object sender, EventArgs e)
        {
            if (panelChangeRate.Visible == false)
            {
                txtChngBarcdRate.Text = "";
                dblNewRate.Value = 0;
                dblOldRate.Value = 0;
            }
        }
        #endregion

        /// <summary>
        /// Opens one of three sale screens: the restaurant screen when GlobalClass.ShowKot is set,
        /// otherwise PhPos when AlowFarma is set, otherwise pos. ShowKot wins when both flags are
        /// true, and each click shows a new window.
        /// </summary>
        private void linkKOT_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Each screen bills in the sale series (vctype 1), as the menu's other POS openers set it.
            GlobalClass.SaleType = 1;
            if (GlobalClass.ShowKot)
            {
                Fenlevio.Entry.Resturant rt = new Fenlevio.Entry.Resturant();
                rt.Show();
            }
            else if(GlobalClass.AlowFarma)
            {
                PhPos PP = new PhPos();
                PP.Show();
            }
            else
            {
                pos ps = new Fenlevio.Entry.pos();
                ps.Show();
            }
        }

        /// <summary>
        /// Opens the Orders tab through AddTabPage.
        /// </summary>
        private void lblOrderEntry_Click(object sender, EventArgs e)
        {
            AddTabPage("Orders");
        }

        /// <summary>
        /// Reveals the quick-link labels recorded in usrmenu for the current branch and user. Rows
        /// come from SQL Server unless the Comptype setting (default Retailer) is GarmentOnline. In
        /// that case the same table is read from the SQLite store, whose flag column is shw instead
        /// of show. Labels are only made visible here, never hidden, so any label already visible
        /// stays visible.
        /// </summary>
        public void QuickShow()
        {
            System.Data.DataTable quickmenuDt = new System.Data.DataTable();
            // The else-if tests the opposite comparison, so for a given setting value exactly one
            // of the two reads runs.
            if(GlobalClass.GetSetting("section", "Comptype", "Retailer")!="GarmentOnline")
            {
                // Opened here when closed; Fill then leaves the connection open.
                if (GlobalClassSqlSev.Sqlcon.State == ConnectionState.Closed) GlobalClassSqlSev.OpenSqlCon();
                SqlDataAdapter menutabDt = new SqlDataAdapter("select menuparent,menukey,menubar from usrmenu where brnid=@brnid and usrid= @usrid and show='1' and menukey > 0 order by menukey desc ", GlobalClassSqlSev.Sqlcon);
                menutabDt.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                menutabDt.SelectCommand.Parameters.AddWithValue("@usrid", Convert.ToString(GlobalClass.GlobalUserID));
                menutabDt.Fill(quickmenuDt);
            }
            else if(GlobalClass.GetSetting("section", "Comptype", "Retailer") == "GarmentOnline")
            {
                
                Finisar.SQLite.SQLiteConnection SqliteCon= GlobalClassSqliteCon.SqliteConStr();
                // Same columns, filters and order as the SQL Server query, read through the
                // connection that GlobalClassSqliteCon.SqliteConStr returns.
                Finisar.SQLite.SQLiteDataAdapter menutabDt = new Finisar.SQLite.SQLiteDataAdapter("select menuparent,menukey,menubar from usrmenu where brnid='" + GlobalClass.GlobalBrID + "' and usrid= '" + GlobalClass.GlobalUserID + "' and shw='1' and menukey > 0 order by menukey desc ", SqliteCon);
                // quickmenuDt is replaced with a fresh table before filling.
                quickmenuDt = new DataTable();
                menutabDt.Fill(quickmenuDt);
            }
           
            // Each row is matched on both menuparent and menubar, because the same menubar text
            // occurs under different parents: "Invoice Entry" under 2001 reveals lblSale, and
            // under 2003 it reveals lblPur. Rows with no matching pair are skipped. BringToFront
            // puts a label on top of the z-order. Rows are ordered by menukey descending, so the
            // row with the smallest menukey is handled last and ends up on top.
            for (int x = 0; x < quickmenuDt.Rows.Count; x++)
            {
                #region "parent2001"
                if (quickmenuDt.Rows[x]["menuparent"].ToString() == "2001" && quickmenuDt.Rows[x]["menubar"].ToString() == "Invoice Entry")
                {
                    lblSale.Visible = true; lblSale.BringToFront();
                }
                else if (quickmenuDt.Rows[x]["menuparent"].ToString() == "2001" && quickmenuDt.Rows[x]["menubar"].ToString() == "Local Sale Invoice")
                {
                    lblLocalSales.Visible = true; lblLocalSales.BringToFront();
                }
                #endregion
                #region "parent2003"
                else if (quickmenuDt.Rows[x]["menuparent"].ToString() == "2003" && quickmenuDt.Rows[x]["menubar"].ToString() == "Invoice Entry")
                {
                    lblPur.Visible = true; lblPur.BringToFront();
                }
                else if (quickmenuDt.Rows[x]["menuparent"].ToString() == "2003" && quickmenuDt.Rows[x]["menubar"].ToString() == "Challan Entry")
                {
                    lblPurChalan.Visible = true; lblPurChalan.BringToFront();
                }
                else if (quickmenuDt.Rows[x]["menuparent"].ToString() == "2003" && quickmenuDt.Rows[x]["menubar"].ToString() == "Order Entry")
                {
                    lblPurOrderEntry.Visible = true; lblPurOrderEntry.BringToFront();
                }
                else if (quickmenuDt.Rows[x]["menuparent"].ToString() == "2003" && quickmenuDt.Rows[x]["menubar"].ToString() == "Returns Entry")
                {
                    lblPurReturn.Visible = true; lblPurReturn.BringToFront();
                }
                else if (quickmenuDt.Rows[x]["menuparent"].ToString() == "2003" && quickmenuDt.Rows[x]["menubar"].ToString() == "Purchase Return All Party")
                {
                    lblPurRtnAllPrty.Visible = true; lblPurRtnAllPrty.BringToFront();
                }
                #endregion
                #region "parent 2"
                else if (quickmenuDt.Rows[x]["menuparent"].ToString() == "2" && quickmenuDt.Rows[x]["menubar"].ToString() == "Bank Entry")
                {
                    LblBank.Visible = true; LblBank.BringToFront();
                }
                else if (quickmenuDt.Rows[x]["menuparent"].ToString() == "2" && quickmenuDt.Rows[x]["menubar"].ToString() == "Cash Entry")
                {
                    lblCashBook.Visible = true; lblCashBook.BringToFront();
                }
                else if (quickmenuDt.Rows[x]["menuparent"].ToString() == "2" && quickmenuDt.Rows[x]["menubar"].ToString() == "Journal Entry")
                {
                    lblJournalEntry.Visible = true; lblJournalEntry.BringToFront();
                }
                else if (quickmenuDt.Rows[x]["menuparent"].ToString() == "2" && quickmenuDt.Rows[x]["menubar"].ToString() == "Stock Adjustment")
                {
                    lblStockAdj.Visible = true; lblStockAdj.BringToFront();
                }

                else if (quickmenuDt.Rows[x]["menuparent"].ToString() == "2" && quickmenuDt.Rows[x]["menubar"].ToString() == "Issue Products")
                {
                    linkGoodsIssueF.Visible = true; linkGoodsIssueF.BringToFront();
                }
                else if (quickmenuDt.Rows[x]["menuparent"].ToString() == "2" && quickmenuDt.Rows[x]["menubar"].ToString() == "Receipt Entry")
                {
                    lblReceipt.Visible = true; lblReceipt.BringToFront();
                }
                else if (quickmenuDt.Rows[x]["menuparent"].ToString() == "2" && quickmenuDt.Rows[x]["menubar"].ToString() == "Payment Entry")
                {
                    lblPayment.Visible = true; lblPayment.BringToFront();
                }
                else if (quickmenuDt.Rows[x]["menuparent"].ToString() == "2" && quickmenuDt.Rows[x]["menubar"].ToString() == "Barcode Print")
                {
                    linkBarCodePrint.Visible = true; linkBarCodePrint.BringToFront();
                }
                #endregion
                #region "parent 2001"
                else if (quickmenuDt.Rows[x]["menuparent"].ToString() == "2001" && quickmenuDt.Rows[x]["menubar"].ToString() == "POS")
                {
                    lblPos.Visible = true; lblPos.BringToFront();
                }
                else if (quickmenuDt.Rows[x]["menuparent"].ToString() == "2001" && quickmenuDt.Rows[x]["menubar"].ToString() == "Pharma Single Pos")
                {
                    lblSingleSale.Visible = true; lblSingleSale.BringToFront();
                }
                #endregion
                #region "parent 3"
                else if (quickmenuDt.Rows[x]["menuparent"].ToString() == "3" && quickmenuDt.Rows[x]["menubar"].ToString() == "Change Password")
                {
                    lblChngPwd.Visible = true; lblChngPwd.BringToFront();
                }
                else if (quickmenuDt.Rows[x]["menuparent"].ToString() == "3" && quickmenuDt.Rows[x]["menubar"].ToString() == "Financial Information")
                {
                    lblFMast.Visible = true; lblFMast.BringToFront();
                }
                else if (quickmenuDt.Rows[x]["menuparent"].ToString() == "3" && quickmenuDt.Rows[x]["menubar"].ToString() == "Party Information")
                {
                    lblPtyMast.Visible = true; lblPtyMast.BringToFront();
                }
                else if (quickmenuDt.Rows[x]["menuparent"].ToString() == "3" && quickmenuDt.Rows[x]["menubar"].ToString() == "Product Information")
                {
                    lblPrdMast.Visible = true; lblPrdMast.BringToFront();
                }
                else if (quickmenuDt.Rows[x]["menuparent"].ToString() == "3" && quickmenuDt.Rows[x]["menubar"].ToString() == "Tax Information")
                {
                    lblTaxInfo.Visible = true; lblTaxInfo.BringToFront();
                }
                else if (quickmenuDt.Rows[x]["menuparent"].ToString() == "3" && quickmenuDt.Rows[x]["menubar"].ToString() == "Stock Group Information")
                {
                    lblStkGroup.Visible = true; lblStkGroup.BringToFront();
                }
                #endregion
                #region "parent 4"
                else if (quickmenuDt.Rows[x]["menuparent"].ToString() == "4" && quickmenuDt.Rows[x]["menubar"].ToString() == "General Ledger")
                {
                    lblGenLeg.Visible = true; lblGenLeg.BringToFront();
                }
                else if (quickmenuDt.Rows[x]["menuparent"].ToString() == "4011" && quickmenuDt.Rows[x]["menubar"].ToString() == "Stock Statement")
                {
                    lblStkStmt.Visible = true; lblStkStmt.BringToFront();
                }
                else if (quickmenuDt.Rows[x]["menuparent"].ToString() == "4007" && quickmenuDt.Rows[x]["menubar"].ToString() == "Bill to Bill Statement")
                {
                    lblBillToBill.Visible = true; lblBillToBill.BringToFront();
                }
                else if (quickmenuDt.Rows[x]["menuparent"].ToString() == "4011" && quickmenuDt.Rows[x]["menubar"].ToString() == "Short Expiry")
                {
                    lnkShortExp.Visible = true; lnkShortExp.BringToFront();
                }
                else if (quickmenuDt.Rows[x]["menuparent"].ToString() == "4007" && quickmenuDt.Rows[x]["menubar"].ToString() == "Ledger")
                {
                    lblPtyLeg.Visible = true; lblPtyLeg.BringToFront();
                }
                else if (quickmenuDt.Rows[x]["menuparent"].ToString() == "4011" && quickmenuDt.Rows[x]["menubar"].ToString() == "Product Analysis")
                {
                    lblPrdAnalysis.Visible = true; lblPrdAnalysis.BringToFront();
                }



                #endregion
            }
        }

        /// <summary>
        /// Writes the visible quick links back to usrmenu. Each visible label adds one UPDATE,
        /// keyed on its MenuCmnd, that sets menukey to 1 and menubar to the text QuickShow compares
        /// against, so the row passes QuickShow's menukey &gt; 0 filter. Hidden labels add nothing,
        /// and their rows are not touched. lblChngPwd, lblFMast, lblTaxInfo, lblStkGroup and
        /// lblStkStmt have no statement here.
        /// </summary>
        private void ShowLinkLable()
        {
            string query = "";
            if (lblSale.Visible == true)
            {
                // Plain assignment is enough for the first statement because query starts empty.
                // Every later statement appends, and each ends with a semicolon so the whole batch
                // runs as one command.
                query = "Update usrmenu set menukey=1,menubar='Invoice Entry' where brnid=@brnid and usrid=@usrid and MenuCmnd='SaleInvClick';";
            }
            if (lblLocalSales.Visible == true)
            {
                query += "Update usrmenu set menukey=1,menubar='Local Sale Invoice' where brnid=@brnid and usrid=@usrid and MenuCmnd='LocSaleInvClick';";
            }
            if (lblPur.Visible == true)
            {
                query += "Update usrmenu set menukey=1,menubar='Invoice Entry' where brnid=@brnid and usrid=@usrid and MenuCmnd='PurInvClick';";
            }
            // lblPur and lblPurChalan both target MenuCmnd 'PurInvClick'. When both are visible,
            // the Challan Entry update runs second, so every row matching that command ends with
            // menubar 'Challan Entry'.
            if (lblPurChalan.Visible == true)
            {
                query += "Update usrmenu set menukey=1,menubar='Challan Entry' where brnid=@brnid and usrid=@usrid and MenuCmnd='PurInvClick';";
            }
            if (lblPurOrderEntry.Visible == true)
            {
                query += "Update usrmenu set menukey=1,menubar='Order Entry' where brnid=@brnid and usrid=@usrid and MenuCmnd='PurOrderEntryClick';";
            }
            if (lblPurReturn.Visible == true)
            {
                query += "Update usrmenu set menukey=1,menubar='Returns Entry' where brnid=@brnid and usrid=@usrid and MenuCmnd='PurRtnClick';";
            }
            if (lblPurRtnAllPrty.Visible == true)
            {
                // This statement, and the Pharma Single Pos and Issue Products ones, also filter
                // on menuparent, which limits the update to rows under that parent.
                query += "Update usrmenu set menukey=1,menubar='Purchase Return All Party' where brnid=@brnid and usrid=@usrid and menuparent=2003 and MenuCmnd='PurRtnAllPartyClick';";
            }
            if (LblBank.Visible == true)
            {
                query += "Update usrmenu set menukey=1,menubar='Bank Entry' where brnid=@brnid and usrid=@usrid and MenuCmnd='BankEntryClick';";
            }
            if (lblCashBook.Visible == true)
            {
                query += "Update usrmenu set menukey=1,menubar='Cash Entry' where brnid=@brnid and usrid=@usrid and MenuCmnd='CashEntryClick';";
            }
            if (lblJournalEntry.Visible == true)
            {
                query += "Update usrmenu set menukey=1,menubar='Journal Entry' where brnid=@brnid and usrid=@usrid and MenuCmnd='JournalEntryClick';";
            }
            if (lblStockAdj.Visible == true)
            {
                query += "Update usrmenu set menukey=1,menubar='Stock Adjustment' where brnid=@brnid and usrid=@usrid and MenuCmnd='StockAdjuctmentClick';";
            }
            if (lblReceipt.Visible == true)
            {
                query += "Update usrmenu set menukey=1,menubar='Receipt Entry' where brnid=@brnid and usrid=@usrid  and MenuCmnd='ReceiptEntryClick';";
            }
            if (lblPayment.Visible == true)
            {
                query += "Update usrmenu set menukey=1,menubar='Payment Entry' where brnid=@brnid and usrid=@usrid  and MenuCmnd='PaymentEntryClick';";
            }
            if (linkBarCodePrint.Visible == true)
            {
                query += "Update usrmenu set menukey=1,menubar='Barcode Print' where brnid=@brnid and usrid=@usrid  and MenuCmnd='BarCodeClick';";
            }
            if (lblPos.Visible == true)
            {
                query += "Update usrmenu set menukey=1,menubar='POS' where brnid=@brnid and usrid=@usrid  and MenuCmnd='PosClick';";
            }
            if (lblSingleSale.Visible == true)
            {
                query += "Update usrmenu set menukey=1,menubar='Pharma Single Pos' where brnid=@brnid and usrid=@usrid and menuparent=2001 and MenuCmnd='PharmaSingleClick';";
            }
            if (linkGoodsIssueF.Visible == true)
            {
                query += "Update usrmenu set menukey=1,menubar='Issue Products' where brnid=@brnid and usrid=@usrid and menuparent=2 and MenuCmnd='IssueProductsClick';";
            }
            if (lblPrdMast.Visible == true)
            {
                query += "Update usrmenu set menukey=1,menubar='Product Information' where brnid=@brnid and usrid=@usrid  and MenuCmnd='ProductClick';";
            }
            if (lblPtyMast.Visible == true)
            {
                query += "Update usrmenu set menukey=1,menubar='Party Information' where brnid=@brnid and usrid=@usrid  and MenuCmnd='PartyMemberClick';";
            }
            if (lnkShortExp.Visible == true)
            {
                query += "Update usrmenu set menukey=1,menubar='Short Expiry' where brnid=@brnid and usrid=@usrid and  MenuCmnd='ShortExpiryClick';";
            }
            if (lblPrdAnalysis.Visible == true)
            {
                query += "Update usrmenu set menukey=1,menubar='Product Analysis' where brnid=@brnid and usrid=@usrid and  MenuCmnd='PrdAnalysisClick';";
            }
            if (lblPtyLeg.Visible == true)
            {
                query += "Update usrmenu set menukey=1,menubar='Ledger' where brnid=@brnid and usrid=@usrid and  MenuCmnd='LedgerClick';";
            }
            if (lblGenLeg.Visible == true)
            {
                query += "Update usrmenu set menukey=1,menubar='General Ledger' where brnid=@brnid and usrid=@usrid and  MenuCmnd='GeneralLegerClick';";
            }
            if (lblBillToBill.Visible == true)
            {
                query += "Update usrmenu set menukey=1,menubar='Bill to Bill Statement' where brnid=@brnid and usrid=@usrid and  MenuCmnd='BToBClick';";
            }

            // With no visible label, nothing is sent. @brnid and @usrid are declared once and
            // shared by every statement in the batch. SqlCommand.ExecuteNonQuery does not open the
            // connection, so Sqlcon must already be open when this runs.
            if (query != "")
            {
                SqlCommand cmd = new SqlCommand(query, GlobalClassSqlSev.Sqlcon);
                cmd.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                cmd.Parameters.AddWithValue("@usrid", Convert.ToString(GlobalClass.GlobalUserID));
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Opens the Barcode Print tab through AddTabPage; the sibling link handlers below do the
        /// same with their own tab titles.
        /// </summary>
        private void linkBarCodePrint_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            AddTabPage("Barcode Print");
        }

        private void lblSale_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }

        /// <summary>
        /// Forwards to PosClick, passing the link's sender and event args unchanged.
        /// </summary>
        private void lblPos_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            PosClick(sender, e);
        }

        private void lblStkGroup_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            AddTabPage("Stock Group");
        }

        private void lblTaxInfo_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            AddTabPage("Tax Information");
        }

        /// <summary>
        /// Prefix-filters the selection grid as text is typed into txtDgvSrch. Single quotes are
        /// doubled so the text stays inside the filter's quoted literal. For example, Baby's
        /// becomes Baby''s, and the product filter reads prdname like 'Baby''s%'.
        /// </summary>
        private void txtFind_TextChanged(object sender, EventArgs e)
        {
            string find = txtDgvSrch.Text.Replace("'", "''");
            // Product mode filters the shared dvprd view. All other modes build a new view over
            // BrnUsrDt, filtered on the column that mode lists. The panel title checks come before
            // the IssueRtp and SupplierPur flags, so a matching title decides the column. When
            // nothing matches, the grid keeps its current source.
            if (PrdPur || PrdSale)
            {
                dvprd.RowFilter = "prdname like '" + find + "%'";
                DGVusr.DataSource = dvprd;
            }
            else
            {
                if (panelTop.Text == "User Wise Sales")
                {
                    DataView bdv = new DataView(BrnUsrDt);
                    bdv.RowFilter = "usrname like '" + find + "%'";
                    DGVusr.DataSource = bdv;
                }
                else if (panelTop.Text == "Company Wise Sales")
                {
                    DataView bdv = new DataView(BrnUsrDt);
                    bdv.RowFilter = "mfgname like '" + find + "%'";
                    DGVusr.DataSource = bdv;
                }
                else if (panelTop.Text == "Company Wise Purchase")
                {
                    DataView bdv = new DataView(BrnUsrDt);
                    bdv.RowFilter = "mfgname like '" + find + "%'";
                    DGVusr.DataSource = bdv;
                }
                else if (IssueRtp)
                {
                    DataView bdv = new DataView(BrnUsrDt);
                    // Issue mode matches a prefix of either the name or the mobile number.
                    bdv.RowFilter = "fname like '" + find + "%' or mobile1 like '" + find + "%'";
                    DGVusr.DataSource = bdv;
                }
                else if (SupplierPur)
                {
                    DataView bdv = new DataView(BrnUsrDt);
                    bdv.RowFilter = "Name like '" + find + "%'";
                    DGVusr.DataSource = bdv;
                    // After rebinding, the Name column is set to fill the grid's remaining width.
                    DGVusr.Columns["Name"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                }
            }
        }

        /// <summary>
        /// Only a click on the ColSelectP header calls GlobalClass.AllCheck with the grid and that
        /// column name. Other headers are ignored here. The grid must contain a ColSelectP column
        /// for the index lookup to succeed.
        /// </summary>
        private void DGVusr_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex == DGVusr.Columns["ColSelectP"].Index)
            {
                GlobalClass.AllCheck(DGVusr,"ColSelectP");
            }
        }

        private void lblJournalEntry_Click(object sender, EventArgs e)
        {
            AddTabPage("Journal Entry");
        }

        private void lblStockAdj_Click(object sender, EventArgs e)
        {
            AddTabPage("Stock Adjustment");
        }

        private void lblSingleSale_Click(object sender, EventArgs e)
        {
            AddTabPage("Pharma Single Pos");
        }

        private void lblPurRtnAllPrty_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            AddTabPage("Purchase Returns All Party"); 
        }

        

    }
}
