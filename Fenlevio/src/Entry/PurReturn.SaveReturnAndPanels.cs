/*
 * Saves a purchase return and runs the form's pop-up panels. The save handler groups the rows of
 * DGV_PurRet by party and, for each party, writes one invmaster header and one invtran row per
 * returned line inside that party's own transaction. The other handlers move the floating check
 * and stock-info panels with the mouse, which share the Dragging flag and dragposition fields.
 * They also switch a few controls on and off, rewrite the default column layout for voucher type
 * 15, force capitals in some purchase-grid cells, and copy a chosen invoice number into the return
 * grid.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Data.SqlClient;
using Excel = Microsoft.Office.Interop.Excel;

namespace Fenlevio.Entry
{
    public partial class PurReturn : Form
    {
        /// <summary>
        /// Puts an empty string in place of null, so each parameter passed through here always
        /// carries a value. Non-null values come back unchanged, including strings, numbers and the
        /// date strings built in the save handler.
        /// </summary>
        private static object SqlValue(object value)
        {
            return value ?? string.Empty;
        }

        /// <summary>
        /// Builds one return invoice per party found in the grid. GetParty fills Fn_sysids, then
        /// each entry gets a header, a counter update and its line rows in one transaction. The
        /// grid is cleared only after every party has been written.
        /// </summary>
        private void btnSavePR_Click(object sender, EventArgs e)
        {
            // With an empty grid nothing is written and the form is not cleared.
            if (DGV_PurRet.Rows.Count > 0)
            {
                // The bill date from txtBillDt goes into invdt and into each line's chldt. The
                // current time goes into rcvdt, and the Dt_InputC date fills both usrdt and chdt.
                string dt = GlobalClass.YYYY_MM_DD(txtBillDt);
                string ct = GlobalClass.YYYY_MM_DD(DateTime.Now);
                string dtInp = GlobalClass.YYYY_MM_DD(Dt_InputC);
                string cmdText = "";
                // GetParty must run before the loop, because the loop reads Fn_sysids and looks
                // each id up in FMasterPurchase.
                GetParty();
                int i = 0;
                // Walks Fn_sysids until the first null entry, so the array's filled part must be
                // followed by a null slot.
                while (Fn_sysids[i] != null)
                {
                    SqlDataAdapter sda;
                    DataSet ds = new DataSet();
                    string[] sArry = null;
                    // Each entry holds '~'-separated parts. Only the first part, the party id, is
                    // used to match the party table and grid rows.
                    sArry = Fn_sysids[i].Split('~');
                    string fnId = sArry[0];
                    // Single quotes in the id are doubled, because DataTable.Select parses the
                    // filter as an expression with a quoted string literal. An id like O'Neil
                    // becomes 'O''Neil'.
                    DataRow[] PartyDetails = FMasterPurchase.Select("fn_sysid = '" + fnId.Replace("'", "''") + "'");
                    // Takes the first matching party row for the header's name, address, mobile,
                    // tin and licence fields. An id with no row in FMasterPurchase fails here,
                    // before any transaction is opened.
                    string Nm = PartyDetails[0]["Name"].ToString();
                    string Ad1 = PartyDetails[0]["Address1"].ToString();
                    string Ad2 = PartyDetails[0]["Address2"].ToString();
                    string Tw = PartyDetails[0]["Town"].ToString();
                    string Mbl = PartyDetails[0]["Mobile"].ToString();
                    string TinNo = PartyDetails[0]["Tin"].ToString();
                    string LicNo = PartyDetails[0]["Lic"].ToString();
                    // A fresh bill number is drawn for each party, so a grid with two parties
                    // produces two return invoices with different numbers.
                    string billno = GlobalClass.GetBillNo(4);
                    string nextbillno = billno;
                    // GlobalClass.GlbCnt is read into urefcnt and then set back to zero. The value
                    // read is later written to sysinfo.vchcounter for PURCHRETURN in this branch
                    // and year.
                    string urefcnt = GlobalClass.GlbCnt.ToString();
                    GlobalClass.GlbCnt = 0;
                    //vctype = 4 for Return Invoice,cacr=1 for cash,2 for credit
                    object retval;
                    // The column list and value list must stay in step position by position. Fixed
                    // literals fill invform, cacr, vctype and the amount, discount and godown
                    // columns, and only party, user, branch, year and date fields are parameters.
                    string insertmaster = "sys,invno,invform,cacr,vctype,fn_sysid,name,addr1,addr2,town,mobile,tin,licno,invamt,crid,crnote,cramt,drid,dramt,acyear,discper,pydis,site,Usrid,brnid,GodwnId,rcvdt,invdt,usrdt,chdt";
                    string insertvalue = "''," + "@invno," + "'1'," + "'1'," + "'4'," + "@fnsysid," + "@name," + "@addr1," + "@addr2," + "@town," + "@mobile," + "@tin," + "@licno," + "'0'," + "'0'," + "''," + "'0'," + "'0'," + "'0'," + "@acyear," + "'0'," + 0 + "," + 0 + "," + "@usrid," + "@brnid," + "'0',@rcvdt,@invdt,@usrdt,@chdt";
                    // SELECT SCOPE_IDENTITY() in the same batch returns the identity value
                    // generated by this insert. ExecuteScalar hands it back as the new header's
                    // system number.
                    cmdText = "Insert into invmaster(" + insertmaster + ") values (" + insertvalue + ");" + "select scope_identity()"; ;
                    // The transaction covers this party's header, counter update and lines. A
                    // failure for one party does not undo parties already committed in earlier
                    // passes of the loop.
                    SqlTransaction tran = GlobalClassSqlSev.Sqlcon.BeginTransaction();
                    try
                    {
                    SqlCommand SCmndIn = new SqlCommand(cmdText, GlobalClassSqlSev.Sqlcon);
                    // Each command on Sqlcon must be given the open transaction. SqlClient refuses
                    // to run a command on a connection with a pending local transaction unless the
                    // command is enlisted in it.
                    SCmndIn.Transaction = tran;
                    SCmndIn.Parameters.AddWithValue("@invno", SqlValue(nextbillno));
                    SCmndIn.Parameters.AddWithValue("@fnsysid", fnId);
                    SCmndIn.Parameters.AddWithValue("@name", Nm);
                    SCmndIn.Parameters.AddWithValue("@addr1", Ad1);
                    SCmndIn.Parameters.AddWithValue("@addr2", Ad2);
                    SCmndIn.Parameters.AddWithValue("@town", Tw);
                    SCmndIn.Parameters.AddWithValue("@mobile", Mbl);
                    SCmndIn.Parameters.AddWithValue("@tin", TinNo);
                    SCmndIn.Parameters.AddWithValue("@licno", LicNo);
                    SCmndIn.Parameters.AddWithValue("@acyear", SqlValue(GlobalClass.GlobalAcYear));
                    SCmndIn.Parameters.AddWithValue("@usrid", SqlValue(GlobalClass.GlobalUserID));
                    SCmndIn.Parameters.AddWithValue("@brnid", SqlValue(GlobalClass.GlobalBrID));
                    SCmndIn.Parameters.AddWithValue("@rcvdt", SqlValue(ct));
                    SCmndIn.Parameters.AddWithValue("@invdt", SqlValue(dt));
                    SCmndIn.Parameters.AddWithValue("@usrdt", SqlValue(dtInp));
                    SCmndIn.Parameters.AddWithValue("@chdt", SqlValue(dtInp));
                    retval = SCmndIn.ExecuteScalar();
                    // sysnoGlobal holds the new header's identity and becomes the sysno foreign
                    // value of every invtran row inserted for this party below.
                    sysnoGlobal = Convert.ToInt32(retval.ToString());
                    // Stores the counter taken from GlbCnt as the PURCHRETURN voucher counter for
                    // the current branch and accounting year. It runs in the same transaction, so
                    // a rollback also undoes this update.
                    cmdText = "update sysinfo set vchcounter=@vchcounter where  brnid=@brnid and vchname='PURCHRETURN' and acyear=@acyear";
                    SCmndIn = new SqlCommand(cmdText, GlobalClassSqlSev.Sqlcon);
                    SCmndIn.Transaction = tran;
                    SCmndIn.Parameters.AddWithValue("@vchcounter", urefcnt);
                    SCmndIn.Parameters.AddWithValue("@brnid", SqlValue(GlobalClass.GlobalBrID));
                    SCmndIn.Parameters.AddWithValue("@acyear", SqlValue(GlobalClass.GlobalAcYear));
                    SCmndIn.ExecuteNonQuery();
                    // cnt numbers the lines of this party's invoice and becomes invtran.slno. It
                    // restarts at zero for each party.
                    int cnt = 0;
                    for (int gg = 0; gg < DGV_PurRet.Rows.Count; gg++)  // DataGridView Count starts from zero
                    {
                        string  fnsysId1 = "";
                        if (DGV_PurRet.Rows[gg].Cells["ColumnFn_sysid1"].Value != null)
                        {
                            fnsysId1 = DGV_PurRet.Rows[gg].Cells["ColumnFn_sysid1"].Value.ToString();
                        }
                        // Only grid rows whose ColumnFn_sysid1 equals the current party id belong
                        // to this invoice. Rows with an empty party cell match no party and are
                        // never saved.
                        if (fnsysId1 == fnId)
                        {
                            string strSize = "";
                            if (DGV_PurRet.Rows[gg].Cells["ColumnSize1"].Value != null)
                            {
                                strSize = GlobalClass.ReplaceText(DGV_PurRet.Rows[gg].Cells["ColumnSize1"].Value.ToString());
                            }
                            int packType = 0;                      
                            if (DGV_PurRet.Rows[gg].Cells["ColumnNB1"].Value != null)
                            {
                                packType = Convert.ToInt32(DGV_PurRet.Rows[gg].Cells["ColumnNB1"].Value.ToString());
                            }
                            string strMark = "";
                            if (DGV_PurRet.Rows[gg].Cells["ColumnMark1"].Value != null)
                            {
                                strMark = GlobalClass.ReplaceText(DGV_PurRet.Rows[gg].Cells["ColumnMark1"].Value.ToString());
                            }
                            string invno1 = "";
                            if (txtBillNo.Text != "")
                            {
                                invno1 = txtBillNo.Text;
                            }
                            string stockType = "";
                            if (DGV_PurRet.Rows[gg].Cells["ColumnType1"].Value != null)
                            {
                                stockType = GlobalClass.ReplaceText(DGV_PurRet.Rows[gg].Cells["ColumnType1"].Value.ToString());
                            }
                            string unit =  "0";
                            if (DGV_PurRet.Rows[gg].Cells["ColUnit1"].Value != null)
                            {
                                unit = GlobalClass.ReplaceText( DGV_PurRet.Rows[gg].Cells["ColUnit1"].Value.ToString());
                            }
                            int stockTypeId = 0;
                            if (DGV_PurRet.Rows[gg].Cells["ColSType1"].Value != null)
                            {
                                stockTypeId = Convert.ToInt32(DGV_PurRet.Rows[gg].Cells["ColSType1"].Value);
                            }
                            Decimal Bill_Rate = 0;
                            if (DGV_PurRet.Rows[gg].Cells["ColumnPRate1"].Value != null)
                            {
                                Bill_Rate = Convert.ToDecimal(DGV_PurRet.Rows[gg].Cells["ColumnPRate1"].Value);
                            }
                            Decimal ColMRP = 0;
                            if (DGV_PurRet.Rows[gg].Cells["ColumnMRP1"].Value != null)
                            {
                                ColMRP = Convert.ToDecimal(DGV_PurRet.Rows[gg].Cells["ColumnMRP1"].Value);
                            }
                            Decimal ColSRate = 0;
                            if (DGV_PurRet.Rows[gg].Cells["ColumnReRate1"].Value != null)
                            {
                                ColSRate = Convert.ToDecimal(DGV_PurRet.Rows[gg].Cells["ColumnReRate1"].Value);
                            }
                            // When ColumnStkRate1 is empty, the stock rate falls back to the
                            // purchase rate. When it holds a value, that value is used as it
                            // stands.
                            Decimal ColStkRate = 0.00M;
                            Decimal cstkrate = 0.00M;
                            if (DGV_PurRet.Rows[gg].Cells["ColumnStkRate1"].Value != null)
                            {
                                cstkrate = Convert.ToDecimal(DGV_PurRet.Rows[gg].Cells["ColumnStkRate1"].Value);
                                ColStkRate = cstkrate;
                            }
                            else
                            {
                                cstkrate = Bill_Rate;
                            }
                            // The transfer rate follows the same rule: with no value in
                            // ColumnTrRate1 it takes Bill_Rate.
                            Decimal coltrnrate = 0;
                            if (DGV_PurRet.Rows[gg].Cells["ColumnTrRate1"].Value != null)
                            {
                                coltrnrate = Convert.ToDecimal(DGV_PurRet.Rows[gg].Cells["ColumnTrRate1"].Value);
                            }
                            else
                            {
                                coltrnrate = Bill_Rate;
                            }
                            // Rate1 and Rate2 fall back to the S Rate from ColumnReRate1 rather
                            // than the purchase rate. With ColumnReRate1 at 80 and ColumnRate11
                            // empty, rate1 is saved as 80.
                            Decimal CrateR1 = 0;
                            if (DGV_PurRet.Rows[gg].Cells["ColumnRate11"].Value != null)
                            {
                                CrateR1 = Convert.ToDecimal(DGV_PurRet.Rows[gg].Cells["ColumnRate11"].Value);
                            }
                            else
                            {
                                CrateR1 = ColSRate;
                            }
                            Decimal CrateR2 = 0;
                            if (DGV_PurRet.Rows[gg].Cells["ColumnRate21"].Value != null)
                            {
                                CrateR2 = Convert.ToDecimal(DGV_PurRet.Rows[gg].Cells["ColumnRate21"].Value);
                            }
                            else
                            {
                                CrateR2 = ColSRate;
                            }
                            Decimal ColumnDiscp = 0;
                            if (DGV_PurRet.Rows[gg].Cells["ColumnDiscp1"].Value != null)
                            {
                                ColumnDiscp = Convert.ToDecimal(DGV_PurRet.Rows[gg].Cells["ColumnDiscp1"].Value);
                            }
                            Decimal ColumnAmnt = 0;
                            if (DGV_PurRet.Rows[gg].Cells["ColumnDiscAmt1"].Value != null)
                            {
                                ColumnAmnt = Convert.ToDecimal(DGV_PurRet.Rows[gg].Cells["ColumnDiscAmt1"].Value);
                            }
                            Decimal ColumnQty = 0;
                            if (DGV_PurRet.Rows[gg].Cells["ColumnQnty1"].Value != null)
                            {
                                ColumnQty = Convert.ToDecimal(DGV_PurRet.Rows[gg].Cells["ColumnQnty1"].Value);
                            }
                            Decimal ColumnFree = 0;
                            if (DGV_PurRet.Rows[gg].Cells["ColumnFree1"].Value != null)
                            {
                                ColumnFree = Convert.ToDecimal(DGV_PurRet.Rows[gg].Cells["ColumnFree1"].Value);
                            }
                            Decimal ColTotalAmnt = 0;
                            if (DGV_PurRet.Rows[gg].Cells["ColumnTotal1"].Value != null)
                            {
                                ColTotalAmnt = Convert.ToDecimal(DGV_PurRet.Rows[gg].Cells["ColumnTotal1"].Value);
                            }
                            Decimal Grssamt = 0;
                            // The gross value saved as rq is computed here, not read from the
                            // grid. For a purchase rate of 12.50 and a quantity of 4 it is 50.00,
                            // and free quantity is not included.
                            Grssamt = Bill_Rate * ColumnQty;
                            int colTaxid = 0;
                            if (DGV_PurRet.Rows[gg].Cells["ColumnTaxid1"].Value != null)
                            {
                                colTaxid = Convert.ToInt32(DGV_PurRet.Rows[gg].Cells["ColumnTaxid1"].Value);
                            }
                            Decimal ColumnTaxAmt = 0;
                            if (DGV_PurRet.Rows[gg].Cells["ColumnTaxAmt1"].Value != null)
                            {
                                ColumnTaxAmt = Convert.ToDecimal(DGV_PurRet.Rows[gg].Cells["ColumnTaxAmt1"].Value);
                            }
                            // ColPSys1 from the grid row fills invtran.fn_sysid, while the
                            // header's fn_sysid takes the party id parsed from Fn_sysids.
                            int colPSys1 = 0;
                            if (DGV_PurRet.Rows[gg].Cells["ColPSys1"].Value != null)
                            {
                                colPSys1 = Convert.ToInt32(DGV_PurRet.Rows[gg].Cells["ColPSys1"].Value);
                            }
                            string colBatchId1 = "";
                            if (DGV_PurRet.Rows[gg].Cells["ColumnBatchId1"].Value != null)
                            {
                                colBatchId1 = DGV_PurRet.Rows[gg].Cells["ColumnBatchId1"].Value.ToString();
                            }
                            int colSysPrd1 = 0;
                            if (DGV_PurRet.Rows[gg].Cells["ColumnSysprd1"].Value != null)
                            {
                                colSysPrd1 = Convert.ToInt32(DGV_PurRet.Rows[gg].Cells["ColumnSysprd1"].Value);
                            }
                            Decimal ColumnBrR = 0;
                            if (DGV_PurRet.Rows[gg].Cells["ColumnSDisc1"].Value != null)
                            {
                                ColumnBrR = Convert.ToDecimal(DGV_PurRet.Rows[gg].Cells["ColumnSDisc1"].Value);
                            }
                            // A row counts toward numbering when quantity plus free is above zero,
                            // but it is inserted only when quantity alone is above zero. For rows
                            // with qty 2, then qty 0 with free 1, then qty 3, the saved slno
                            // values are 1 and 3.
                            if (ColumnQty + ColumnFree > 0)
                            {
                                cnt = cnt + 1;
                            }
                            // Rows with zero quantity are skipped even if they carry free goods,
                            // so free-only lines never reach invtran.
                            if (ColumnQty > 0)
                            {
                                if (cnt > 0)
                                {
                                    insertmaster = "BatchId,batchno,qty,free,retrate,prate,stkrate,trnrate,mrp,disper,rq,disamnt,amt,stype,taxid,fn_sysid,saltax,Usrid,brnid,slno,expmnth,remarks,sqper,rate1,rate2,unitId,chldt,usrdt";
                                    insertvalue = "@batchid,@batchno,@qty,@free,@retrate,@prate,@stkrate,@trnrate,@mrp,@disper,@rq,@disamnt,@amt,@stype,@taxid,@fnsysid,@saltax,@usrid,@brnid,@slno,@expmnth,@remarks,@sqper,@rate1,@rate2,@unitid,@chldt,@usrdt";
                                    // As with the header, the column names and the @-placeholders
                                    // line up one to one, with sysno placed first. Adding a column
                                    // needs a matching entry in both strings and a parameter
                                    // below.
                                    cmdText = "Insert into invtran(sysno," + insertmaster + ") values (@sysno," + insertvalue + ")";
                                    sda = new SqlDataAdapter(cmdText, GlobalClassSqlSev.Sqlcon);
                                    // The adapter's select command carries the insert, so it must
                                    // be enlisted in the same transaction as the header.
                                    sda.SelectCommand.Transaction = tran;
                                    sda.SelectCommand.Parameters.AddWithValue("@sysno", sysnoGlobal);
                                    sda.SelectCommand.Parameters.AddWithValue("@batchid", colBatchId1);
                                    sda.SelectCommand.Parameters.AddWithValue("@batchno", SqlValue(stockType));
                                    sda.SelectCommand.Parameters.AddWithValue("@qty", ColumnQty);
                                    sda.SelectCommand.Parameters.AddWithValue("@free", ColumnFree);
                                    sda.SelectCommand.Parameters.AddWithValue("@retrate", ColSRate);
                                    sda.SelectCommand.Parameters.AddWithValue("@prate", Bill_Rate);
                                    sda.SelectCommand.Parameters.AddWithValue("@stkrate", cstkrate);
                                    sda.SelectCommand.Parameters.AddWithValue("@trnrate", coltrnrate);
                                    sda.SelectCommand.Parameters.AddWithValue("@mrp", ColMRP);
                                    sda.SelectCommand.Parameters.AddWithValue("@disper", ColumnDiscp);
                                    sda.SelectCommand.Parameters.AddWithValue("@rq", Grssamt);
                                    sda.SelectCommand.Parameters.AddWithValue("@disamnt", ColumnAmnt);
                                    sda.SelectCommand.Parameters.AddWithValue("@amt", ColTotalAmnt);
                                    sda.SelectCommand.Parameters.AddWithValue("@stype", stockTypeId);
                                    sda.SelectCommand.Parameters.AddWithValue("@taxid", colTaxid);
                                    sda.SelectCommand.Parameters.AddWithValue("@fnsysid", colPSys1);
                                    sda.SelectCommand.Parameters.AddWithValue("@saltax", ColumnTaxAmt);
                                    sda.SelectCommand.Parameters.AddWithValue("@usrid", SqlValue(GlobalClass.GlobalUserID));
                                    sda.SelectCommand.Parameters.AddWithValue("@brnid", SqlValue(GlobalClass.GlobalBrID));
                                    sda.SelectCommand.Parameters.AddWithValue("@slno", cnt);
                                    sda.SelectCommand.Parameters.AddWithValue("@expmnth", SqlValue(strSize));
                                    sda.SelectCommand.Parameters.AddWithValue("@remarks", SqlValue(strMark));
                                    sda.SelectCommand.Parameters.AddWithValue("@sqper", packType);
                                    sda.SelectCommand.Parameters.AddWithValue("@rate1", CrateR1);
                                    sda.SelectCommand.Parameters.AddWithValue("@rate2", CrateR2);
                                    sda.SelectCommand.Parameters.AddWithValue("@unitid", SqlValue(unit));
                                    sda.SelectCommand.Parameters.AddWithValue("@chldt", SqlValue(dt));
                                    sda.SelectCommand.Parameters.AddWithValue("@usrdt", SqlValue(dtInp));
                                    // Fill executes the insert command. No result set comes back,
                                    // so the DataSet stays empty and only the side effect on
                                    // invtran matters.
                                    sda.Fill(ds);
                                }
                            }
                        }
                    }
                    // Commits this party's header, counter and lines together once all of its grid
                    // rows have been processed.
                    tran.Commit();
                    }
                    catch
                    {
                        // Any failure in this party's block undoes its header, counter update and
                        // inserted lines. The exception is then rethrown, which stops the
                        // remaining parties and skips ClearPR.
                        tran.Rollback();
                        throw;
                    }
                    // Moves to the next party entry. This is reached only after a successful
                    // commit.
                    i = i + 1;
                }
                // Clears the form only after every party has been committed.
                ClearPR();
                
            }
            
        }
     
        /// <summary>
        /// The barcode panel is disabled while the batch-info panel is showing, so the two cannot
        /// be used at the same time.
        /// </summary>
        private void PanelBatchInfo_VisibleChanged(object sender, EventArgs e)
        {
            if (PanelBatchInfo.Visible == true)
            {
                PanelBarcdWPR.Enabled = false;
            }
            else
            {
                PanelBarcdWPR.Enabled = true;
            }
        }

        /// <summary>
        /// Starts a drag of the check panel by recording the screen cursor position. The same
        /// Dragging and dragposition fields serve the stock-info panel too.
        /// </summary>
        private void panelChkTop_MouseDown(object sender, MouseEventArgs e)
        {
            Dragging = true;
            dragposition = Cursor.Position;
        }


        private void btnChkClose_Click(object sender, EventArgs e)
        {
            PanelChkLDgv.Visible = false;
        }

        private void panelChkTop_MouseMove(object sender, MouseEventArgs e)
        {
            if (Dragging == true)
            {
                // Moves the panel by the cursor's change since the last event, then stores the new
                // cursor position so the next move is measured from here. A panel at (100,50) with
                // the cursor going from (300,200) to (310,195) moves to (110,45).
                PanelChkLDgv.Location = new Point(PanelChkLDgv.Location.X - dragposition.X + Cursor.Position.X, PanelChkLDgv.Location.Y - dragposition.Y + Cursor.Position.Y);
                dragposition = Cursor.Position;
            }
        }

        private void panelChkTop_MouseUp(object sender, MouseEventArgs e)
        {
            // Ends the drag, so later mouse moves over the title strip no longer move the panel.
            Dragging = false;
        }

        private void btnPrdClose_Click(object sender, EventArgs e)
        {
            // Closing the product panel goes through PrdinfoCancelClick rather than just hiding
            // Panel_StockInfo.
            PrdinfoCancelClick();
        }

        /// <summary>
        /// Begins dragging the stock-info panel, using the same shared Dragging flag and cursor
        /// field as the check panel.
        /// </summary>
        private void panelPrdTop_MouseDown(object sender, MouseEventArgs e)
        {
            Dragging = true;
            dragposition = Cursor.Position;
        }

        private void panelPrdTop_MouseMove(object sender, MouseEventArgs e)
        {
            if (Dragging == true)
            {
                // Same incremental move as the check panel, applied to Panel_StockInfo. Each event
                // shifts the panel by the cursor delta and then resets the reference point.
                Panel_StockInfo.Location = new Point(Panel_StockInfo.Location.X - dragposition.X + Cursor.Position.X, Panel_StockInfo.Location.Y - dragposition.Y + Cursor.Position.Y);
                dragposition = Cursor.Position;
            }
        }

        private void panelPrdTop_MouseUp(object sender, MouseEventArgs e)
        {
            // Releasing the mouse clears the shared flag, which stops dragging for both panels.
            Dragging = false;
        }

        /// <summary>
        /// A right click flips the button's Checked state. Left clicks leave Checked unchanged
        /// here.
        /// </summary>
        private void buttonfind_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                if (!buttonfind.Checked)
                {
                    buttonfind.Checked = true;
                }
                else
                {
                    buttonfind.Checked = false;
                }
            }
        }

        /// <summary>
        /// txtSys is normally read-only, and a double click unlocks it for editing.
        /// </summary>
        private void txtSys_DoubleClick(object sender, EventArgs e)
        {
            txtSys.ReadOnly = false;
        }

        private void txtSys_Leave(object sender, EventArgs e)
        {
            // Leaving the box locks it again, so each edit needs a fresh double click.
            txtSys.ReadOnly = true;
        }

        private void cmbSaletype_KeyPress(object sender, KeyPressEventArgs e)
        {
           
        }

        private void panelChkTop_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking the check panel's title strip resets the stored column layout for
            // this branch.
            ReSetPurClmSetting();
        }

        /// <summary>
        /// Replaces every config row for voucher type 15 in the current branch with 28 default
        /// rows, ordered by clmord 1 to 28. Each row gives a grid column's internal name, display
        /// caption, active flag, width and lock flag. Sl.No, Product Name, Pur.Rate, Qnty and Total
        /// are the rows with clmlck 1.
        /// </summary>
        private void ReSetPurClmSetting()
        {
            // The delete and all inserts go to the server as one batch sharing the single @brnid
            // parameter. Only the current branch's layout is removed and rebuilt, and other
            // branches' rows for type 15 are untouched.
            string dCmdtxt = "delete from config where vctype=" + 15 + " and brnid=@brnid;" +
                "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) " +
                "VALUES (15,'ColumnSlNo','Sl.No',1,@brnid,'20',1,1);" +
                "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) " +
                "VALUES (15,'ColumnPrdName','Product Name',1,@brnid,'100.0609',2,1);" +
                "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) " +
                "VALUES (15,'ColPrdPack','Pack',1,@brnid,'40',3,0);" +
                "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) " +
                "VALUES (15,'ColumnPrdCode','Product Code',0,@brnid,'40',4,0);" +
                "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) " +
                "VALUES (15,'ColumnType','Type',1,@brnid,'40',5,0);" +
                "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) " +
                "VALUES (15,'ColumnSize','Size',0,@brnid,'40',6,0);" +
                "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) " +
                "VALUES (15,'ColumnMark','Mark',0,@brnid,'40',7,0);" +
                "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) " +
                "VALUES (15,'ColumnPRate','Pur.Rate',1,@brnid,'28.16603',8,1);" +
                "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) " +
                "VALUES (15,'ColumnMRP','MRP',1,@brnid,'28.16603',9,0);" +
                "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) " +
                "VALUES (15,'ColumnReRate','S Rate',0,@brnid,'28.16603',10,0);" +
                "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) " +
                "VALUES (15,'ColumnStkRate','Stock Rate',0,@brnid,'28.16603',11,0);" +
                "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) " +
                "VALUES (15,'ColumnTrRate','Tran Rate',0,@brnid,'28.16603',12,0);" +
                "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) " +
                "VALUES (15,'ColumnRate1','Rate1',0,@brnid,'28.16603',13,0);" +
                "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) " +
                "VALUES (15,'ColumnRate2','Rate2',0,@brnid,'28.16603',14,0);" +
                "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) " +
                "VALUES (15,'ColumnRate3','Rate3',0,@brnid,'28.16603',15,0);" +
                "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) " +
                "VALUES (15,'ColumnQnty','Qnty',1,@brnid,'20',16,1);" +
                "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) " +
                "VALUES (15,'ColumnFree','Free',0,@brnid,'20',17,0);" +
                "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) " +
                "VALUES (15,'ColShq15','Sh.Q',0,@brnid,'28.16603',18,0);" +
                "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) " +
                "VALUES (15,'ColShF15','Sh.F',0,@brnid,'28.16603',19,0);" +
                "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) " +
                "VALUES (15,'ColumnDiscp','Disc%',1,@brnid,'28.16603',20,0);" +
                "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) " +
                "VALUES (15,'ColumnSDisc','Bar.Disc%',0,@brnid,'28',21,0);" +
                "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) " +
                "VALUES (15,'ColumnDiscAmt','Disc.Amt',0,@brnid,'28.16603',22,0);" +
                "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) " +
                "VALUES (15,'ColumnTaxType','Tax Type',1,@brnid,'60',23,0);" +
                "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) " +
                "VALUES (15,'ColumnTaxAmt','TaxAmt',1,@brnid,40,24,0);" +
                "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) " +
                "VALUES (15,'ColumnNetAmt','Net.Amt',0,@brnid,40,25,0);" +
                "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) " +
                "VALUES (15,'ColumnNB','No.BarCd',0,@brnid,'40',26,0);" +
                "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) " +
                "VALUES (15,'ColumnTotal','Total',1,@brnid,'40',27,1);" +
                "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) " +
                "VALUES (15,'ColumnExDt','ExDt',0,@brnid,'40',28,0);";
                SqlCommand cmdDelete = new SqlCommand(dCmdtxt, GlobalClassSqlSev.Sqlcon);
                cmdDelete.Parameters.AddWithValue("@brnid", SqlValue(GlobalClass.GlobalBrID));
                // This runs on the shared connection without a transaction. The grid on screen is
                // not rebuilt here, so the new layout shows only when it is next read from config.
                cmdDelete.ExecuteNonQuery();

        }

        private void panelChkTop_Click(object sender, EventArgs e)
        {

            
        }

        private void DGV_Purchase_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            
            // Product code, type, size and mark cells are edited in capitals. The check compares
            // the current cell's column index with each of those four columns.
            if (DGV_Purchase.CurrentCell.ColumnIndex == DGV_Purchase.Columns["ColumnPrdCode"].Index ||
                DGV_Purchase.CurrentCell.ColumnIndex == DGV_Purchase.Columns["ColumnType"].Index ||
                DGV_Purchase.CurrentCell.ColumnIndex == DGV_Purchase.Columns["ColumnSize"].Index ||
                DGV_Purchase.CurrentCell.ColumnIndex == DGV_Purchase.Columns["ColumnMark"].Index)
            {
                var textBox = e.Control as TextBox;
                // Setting CharacterCasing on the editing TextBox converts typed letters to upper
                // case as they are entered.
                textBox.CharacterCasing = CharacterCasing.Upper;
            }
            
        }

        private void DGV_Prd_KeyUp(object sender, KeyEventArgs e)
        {
        
           
        }
        private static int flag = 0;
        private delegate void MyDelegate();
      
        /// <summary>
        /// Double-clicking a row in the detail grid copies its invoice number into the current
        /// return row.
        /// </summary>
        private void DGV_Detail_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (DGV_Detail.Rows.Count > 0)
            {
                // The target is whichever DGV_PurRet row is current, so that grid must have a
                // current row when the detail grid is double-clicked.
                DGV_PurRet.CurrentRow.Cells["columnsinvno1"].Value=DGV_Detail.CurrentRow.Cells["invno"].Value.ToString();
            }
        }

        private void groupPanel1_DoubleClick(object sender, EventArgs e)
        {
            
        }

        private void txtFind_DoubleClick(object sender, EventArgs e)
        {
           
        }

        private void PanelBarcdWPR_DoubleClick(object sender, EventArgs e)
        {
            
        
        }
        
       
    }

    
   
}
