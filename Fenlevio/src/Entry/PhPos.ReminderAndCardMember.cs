/*
 * Saves a reminder as one order header plus one line per sale-grid row, all inside a single SQL
 * transaction. It also runs the form's movable barcode and batch panels, the batch search filter
 * and card-member entry. SaveReminder writes the OrderMast header first, takes its new identity
 * and stamps it on every ordertran row, so the header must succeed before any line is written. The
 * drag handlers of both panels share the Dragging flag and dragposition: MouseDown sets them,
 * MouseMove reads and advances them, and MouseUp clears the flag. Card-member entry passes focus
 * field by field to the save button, which validates, saves and then clears the form.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System.Data.SqlClient;
namespace Fenlevio.Entry
{
    public partial class PhPos : Form
    {
        #region -----------------------Save Reminder      12/01/2021-----------------------
        /// <summary>
        /// Stores the current sale grid as a reminder: one OrderMast header and one ordertran line
        /// per grid row whose quantity plus free quantity is positive. All writes share one
        /// transaction, so a failure on any line also rolls back the header, and the exception
        /// reaches the caller.
        /// </summary>
        private void SaveReminder()
        {
            // The voucher number comes from the REMINDER series, and the header batch below writes
            // vchcounter back for that series, branch and year.
            string vNo = GenerateBillno("REMINDER");
            // Both dates become year-month-day strings: the reminder date is stored as the order
            // date, and the invoice date as the user date.
            string r_Dt = GlobalClass.YYYY_MM_DD(dateRemind);
            string InvDtPrt = GlobalClass.YYYY_MM_DD(txtInvDt);
            string sldt = GlobalClass.YYYY_MM_DD(txtInvDt);
            // vctype 2 is stored in the cacr column, while the vctype column itself gets the
            // literal '6' in the insert.
            int vctype = 2;
            string cName = txtPosCustName.Text.Trim();
            decimal cAmt = Convert.ToDecimal(txtReceiveAmt.Value);
            int cAcYear     = GlobalClass.GlobalAcYear;
            double discper = 0;
            string ExpMnth = "";
            int FnSysid = Fn_sysid;
            string cMob = txt_ContactNo.Text.Trim();
            // These header fields have no input on this path and are inserted as empty strings, so
            // only name, mobile, amount and dates carry user data.
            string cTin = "";
            string cLincNo = "";
            string cAdd = "";
            string cAdd1 = "";
            string cTown = "";
            string ss = "";
            // cmsql is reused for every line insert and has its parameters cleared each time; it
            // joins the same transaction as the header command.
            SqlCommand cmsql = new SqlCommand();

            cmsql.Connection = GlobalClassSqlSev.Sqlcon;
            DataSet ds = new DataSet();

            // One batch inserts the header, selects its new identity, then updates the counter.
            // ExecuteScalar returns the first column of the first result set, which is the
            // identity and not the update's row count.
            SqlCommand cmdMast = new SqlCommand("insert into OrderMast (name,town,addr1,addr2,mobile,tin,licno,ltincl,cacr,OrdNo,OrdDt,ordamt,Doc,discper,fn_sysid,slm_id,acyear,Usrid,brnid,usrdt,vctype,ordtype,toid) " +
        "values (@name,@town,@addr1,@addr2,@mobile,@tin,@licno,@ltincl,@cacr,@ordno,@orddt,@ordamt,@doc,@discper,@fnsysid,'0',@acyear,@usrid,@brnid,@usrdt,'6','5','0');" +
        "select scope_identity();update sysinfo set vchcounter=@vchcounter where  brnid=@brnid and vchname='REMINDER'  and acyear=@acyear;",
         GlobalClassSqlSev.Sqlcon);
            cmdMast.Parameters.AddWithValue("@name", cName.Trim());
            cmdMast.Parameters.AddWithValue("@town", cAdd1.Trim());
            cmdMast.Parameters.AddWithValue("@addr1", cAdd.Trim());
            cmdMast.Parameters.AddWithValue("@addr2", cTown.Trim());
            cmdMast.Parameters.AddWithValue("@mobile", cMob);
            cmdMast.Parameters.AddWithValue("@tin", cTin.Trim());
            cmdMast.Parameters.AddWithValue("@licno", cLincNo.Trim());
            cmdMast.Parameters.AddWithValue("@ltincl", ltInclG);
            cmdMast.Parameters.AddWithValue("@cacr", vctype);
            cmdMast.Parameters.AddWithValue("@ordno", vNo);
            cmdMast.Parameters.AddWithValue("@orddt", r_Dt);
            cmdMast.Parameters.AddWithValue("@ordamt", cAmt);
            cmdMast.Parameters.AddWithValue("@doc", ExpMnth);
            cmdMast.Parameters.AddWithValue("@discper", discper);
            cmdMast.Parameters.AddWithValue("@fnsysid", Fn_sysid);
            cmdMast.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
            cmdMast.Parameters.AddWithValue("@usrid", GlobalClass.GlobalUserID);
            cmdMast.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
            cmdMast.Parameters.AddWithValue("@usrdt", InvDtPrt);
            // A null vchcounter is sent as an empty string rather than as a missing parameter.
            cmdMast.Parameters.AddWithValue("@vchcounter", vchcounter ?? "");
            // BeginTransaction needs the shared connection to be open already. Both commands must
            // carry this transaction, because SqlClient refuses to run a command on a connection
            // that has a pending local transaction unless the command is given it.
            SqlTransaction trnRem = GlobalClassSqlSev.Sqlcon.BeginTransaction();
            cmdMast.Transaction = trnRem;
            cmsql.Transaction = trnRem;
            try
            {
            object o = cmdMast.ExecuteScalar();

            // KmId is the header's identity, passed as sysno on every line so the lines link back
            // to this header.
            string KmId = o.ToString();

            if (DGV_Sale.Rows.Count > 0)
            {
                // slNo counts only the rows that are saved, so skipped rows leave no gaps: rows
                // with quantities 2, 0 (no free) and 1 get serials 1 and 2.
                int slNo = 0;
                for (int j = 0; j < DGV_Sale.Rows.Count; j++)
                {
                    string size = "";
                    if (DGV_Sale.Rows[j].Cells["ColSize"].Value != null)
                        size = GlobalClass.ReplaceText(DGV_Sale.Rows[j].Cells["ColSize"].Value.ToString());

                    string mark = "";
                    if (DGV_Sale.Rows[j].Cells["ColMark"].Value != null)
                        mark = GlobalClass.ReplaceText(DGV_Sale.Rows[j].Cells["ColMark"].Value.ToString());

                    string vcNo = "";
                    if (panelBillNo.Text != "") vcNo = panelBillNo.Text;
                    
                    string type = "";
                    if (DGV_Sale.Rows[j].Cells["ColType"].Value != null)
                        type = GlobalClass.ReplaceText(DGV_Sale.Rows[j].Cells["ColType"].Value.ToString());

                    int stype = 0;
                    if (DGV_Sale.Rows[j].Cells["ColSType"].Value != null)
                        stype = Convert.ToInt32(DGV_Sale.Rows[j].Cells["ColSType"].Value);

                    decimal prate = 0;
                    if (DGV_Sale.Rows[j].Cells["ColPrate"].Value != null)
                        prate = Convert.ToDecimal(DGV_Sale.Rows[j].Cells["ColPrate"].Value);

                    decimal mrp = 0;
                    if (DGV_Sale.Rows[j].Cells["ColMRP"].Value != null)
                        mrp = Convert.ToDecimal(DGV_Sale.Rows[j].Cells["ColMRP"].Value);

                    decimal rate = 0;
                    if (DGV_Sale.Rows[j].Cells["ColRate"].Value != null)
                        rate = Convert.ToDecimal(DGV_Sale.Rows[j].Cells["ColRate"].Value);

                    // When the stock-rate cell is empty, stockrate falls back to prate while
                    // uprate stays 0.
                    decimal uprate = 0;
                    decimal stockrate = 0;
                    if (DGV_Sale.Rows[j].Cells["ColStkRate"].Value != null)
                    {
                        stockrate = Convert.ToDecimal(DGV_Sale.Rows[j].Cells["ColStkRate"].Value);
                        uprate = stockrate;
                    }
                    else
                    {
                        stockrate = prate;
                    }
                    // When their cells are empty, trnrate falls back to prate, and rate1 and rate2
                    // fall back to rate.
                    decimal trnrate = 0; if (DGV_Sale.Rows[j].Cells["ColTrnRate"].Value != null)
                        trnrate = Convert.ToDecimal(DGV_Sale.Rows[j].Cells["ColTrnRate"].Value);
                    else
                    {
                        trnrate = prate;
                    }
                    decimal rate1 = 0;
                    if (DGV_Sale.Rows[j].Cells["ColRate1"].Value != null)
                        rate1 = Convert.ToDecimal(DGV_Sale.Rows[j].Cells["ColRate1"].Value);
                    else
                    {
                        rate1 = rate;
                    }
                    decimal rate2 = 0;
                    if (DGV_Sale.Rows[j].Cells["ColRate2"].Value != null)
                        rate2 = Convert.ToDecimal(DGV_Sale.Rows[j].Cells["ColRate2"].Value);
                    else
                    {
                        rate2 = rate;
                    }
                    decimal dis = 0;
                    if (DGV_Sale.Rows[j].Cells["ColDisc"].Value != null)
                        dis = Convert.ToDecimal(DGV_Sale.Rows[j].Cells["ColDisc"].Value);

                    decimal disAmt = 0;
                    if (DGV_Sale.Rows[j].Cells["ColDiscAmt"].Value != null)
                        disAmt = Convert.ToDecimal(DGV_Sale.Rows[j].Cells["ColDiscAmt"].Value);

                    decimal qty = 0;
                    if (DGV_Sale.Rows[j].Cells["ColQnty"].Value != null)
                        qty = Convert.ToDecimal(DGV_Sale.Rows[j].Cells["ColQnty"].Value);


                    decimal Fqty = 0;
                    if (DGV_Sale.Rows[j].Cells["ColFree"].Value != null)
                        Fqty = Convert.ToDecimal(DGV_Sale.Rows[j].Cells["ColFree"].Value);
                    decimal amount = 0;
                    if (DGV_Sale.Rows[j].Cells["ColAmount"].Value != null)
                        amount = Convert.ToDecimal(DGV_Sale.Rows[j].Cells["ColAmount"].Value);

                    decimal Pamt = 0;
                    // Pamt starts as prate times qty and may be replaced further down before it is
                    // stored as rq.
                    Pamt = prate * qty;

                    int taxper = 0;
                    if (DGV_Sale.Rows[j].Cells["ColTaxid"].Value != null)
                        taxper = Convert.ToInt32(DGV_Sale.Rows[j].Cells["ColTaxid"].Value);
                    decimal taxamt = 0;
                    if (DGV_Sale.Rows[j].Cells["ColTaxamt"].Value != null)
                        taxamt = Convert.ToDecimal(DGV_Sale.Rows[j].Cells["ColTaxamt"].Value);

                    decimal TDPer = 0;
                    if (DGV_Sale.Rows[j].Cells["ColTdAmt"].Value != null)
                        TDPer = Convert.ToDecimal(DGV_Sale.Rows[j].Cells["ColTdAmt"].Value);

                    string BatchId = "";
                    if (DGV_Sale.Rows[j].Cells["ColBatchID"].Value != null)
                        BatchId = DGV_Sale.Rows[j].Cells["ColBatchID"].Value.ToString();

                    int PrdSysID = 0;
                    if (DGV_Sale.Rows[j].Cells["ColSysPrd"].Value != null)
                        PrdSysID = Convert.ToInt32(DGV_Sale.Rows[j].Cells["ColSysPrd"].Value);


                    decimal SDiscShow = 0;
                    if (DGV_Sale.Rows[j].Cells["ColSDisc"].Value != null) SDiscShow = Convert.ToDecimal(DGV_Sale.Rows[j].Cells["ColSDisc"].Value);

                    // Empty text cells default to "0", or "1" for the unit, instead of an empty
                    // string.
                    string ChkLocRec = "0";
                    if (DGV_Sale.Rows[j].Cells["ColLocRec"].Value != null) ChkLocRec = DGV_Sale.Rows[j].Cells["ColLocRec"].Value.ToString();

                    string UnitId = "1";
                    if (DGV_Sale.Rows[j].Cells["ColUnit"].Value != null) UnitId = DGV_Sale.Rows[j].Cells["ColUnit"].Value.ToString();

                    string stkgrpid = "0";
                    if (DGV_Sale.Rows[j].Cells["ColStkGrpId"].Value != null) stkgrpid = DGV_Sale.Rows[j].Cells["ColStkGrpId"].Value.ToString();

                    string hsncode = "0";
                    if (DGV_Sale.Rows[j].Cells["Colhsncode"].Value != null)
                        hsncode = DGV_Sale.Rows[j].Cells["Colhsncode"].Value.ToString();

                    // otax reads the lower-case Coltaxid cell and also treats an empty string as
                    // missing, while taxper above checks only for null.
                    string otax = "0";
                    if (DGV_Sale.Rows[j].Cells["Coltaxid"].Value != null && DGV_Sale.Rows[j].Cells["Coltaxid"].Value.ToString() != "") otax = DGV_Sale.Rows[j].Cells["Coltaxid"].Value.ToString();

                    int schsysid = 0;
                    if (DGV_Sale.Rows[j].Cells["colSsysid"].Value != null && DGV_Sale.Rows[j].Cells["colSsysid"].Value.ToString() != "") schsysid = Convert.ToInt32(DGV_Sale.Rows[j].Cells["colSsysid"].Value);

                    // schRSsh reads the same ColSDisc cell as SDiscShow, and it is the value sent
                    // as sqper.
                    decimal schRSsh = new decimal(0);
                    if (DGV_Sale.Rows[j].Cells["ColSDisc"].Value == null) schRSsh = 0; else schRSsh = Convert.ToDecimal(DGV_Sale.Rows[j].Cells["ColSDisc"].Value);

                    decimal schRS = new decimal(0);
                    if (DGV_Sale.Rows[j].Cells["ColSchDAmt"].Value == null) schRS = 0; else schRS = Convert.ToDecimal(DGV_Sale.Rows[j].Cells["ColSchDAmt"].Value);


                    string Rmark = "";
                    // Line remarks are kept only when the sale-note setting is on; otherwise an
                    // empty string is stored.
                    if (GlobalClass.AllowSaleAddNote)
                    {
                        if (DGV_Sale.Rows[j].Cells["ColRemarks"].Value != null) Rmark = DGV_Sale.Rows[j].Cells["ColRemarks"].Value.ToString();
                    }

                    decimal ActualRt = 0;
                    int RateVary = 0;
                    if (DGV_Sale.Rows[j].Cells["ColActualRt"].Value != null) ActualRt = Convert.ToDecimal(DGV_Sale.Rows[j].Cells["ColActualRt"].Value);
                    if (DGV_Sale.Rows[j].Cells["ColRateVar"].Value != null) RateVary = Convert.ToInt32(DGV_Sale.Rows[j].Cells["ColRateVar"].Value);

                    // UnitVal parses the ColUnit cell as a number and defaults to 1. It is passed
                    // both to the l2q conversion and as unitid.
                    decimal UnitVal = 1;
                    if (DGV_Sale.Rows[j].Cells["ColUnit"].Value != null) UnitVal = Convert.ToDecimal(DGV_Sale.Rows[j].Cells["ColUnit"].Value);

                    string rtcode = "";
                    if (DGV_Sale.Rows[j].Cells["ColType"].Value != null) rtcode = DGV_Sale.Rows[j].Cells["ColType"].Value.ToString();

                    string ExDt = "";
                    if (DGV_Sale.Rows[j].Cells["ColExDt"].Value != null) ExDt = DGV_Sale.Rows[j].Cells["ColExDt"].Value.ToString();

                    // These values are fixed for reminders: the strings below go in as "0" or
                    // empty, and the settlement values as decimal zero.
                    string FMrp = "0";
                    string Othamt = "0";
                    string mcesscess = "0";
                    string atexcess = "0";
                    string varybarcd = "";
                    if (DGV_Sale.Rows[j].Cells["ColPrdCode"].Value != null) varybarcd = DGV_Sale.Rows[j].Cells["ColPrdCode"].Value.ToString();

                    decimal settlementamount = 0;
                    decimal settlementqty = 0;
                    // Rows whose quantity plus free quantity is not above zero, such as qty 0 with
                    // free 0, are skipped entirely and get no serial number.
                    if ((qty + Fqty) > 0)
                    {
                        slNo += 1;
                        // Example: prate 80, rate 100 and qty 2 give a Pamt of 200 here, not 160.
                        // The earlier prate times qty stands only when prate and qty are both at
                        // most zero.
                        if (prate > 0 || qty > 0)
                        {
                            Pamt = rate * qty;
                        }
                        #region ----------------------Save Sales-----------------
                        // The quantity is passed through the database function dbo.l2q together
                        // with the unit value. The usrdt, chldt and moddt columns take the
                        // server's getdate(), not a client date.
                        string slmtr =
                             "insert into ordertran (stkgrpid,batchno,hsncode,qty,retrate,Usrid,mrp,disamnt,amt,sysno,stype,taxid,slno,batchid,disper,free,rq,fn_sysid,brnid,sqper,sqamt,spldisamt,usrdt,othtax,remarks,RateVar,ActualRt,slmid,unitid,expmnth,chldt,chladjsysid" +
                                           ",prdbarcd,moddt,macaddr" +
                                           ",stkdis,shq,shf,taxsuf,saltax  ) values (@stkgrpid,@batchno,@hsncode,dbo.l2q(@qty,@qtyunit,3),@retrate,@usrid" +
                                                                                     ",@mrp,@disamnt,@amt,@sysno,@stype,@taxid,@slno,@batchid,@disper,@free,@rq" +
                                                                                     ",@fnsysid,@brnid,@sqper,@sqamt,@spldisamt,getdate(),@othtax,@remarks,@ratevar" +
                                                                                     ",@actualrt,@slmid,@unitid,@expmnth,getdate(),@chladjsysid,@prdbarcd,getdate(),@macaddr" +
                                                                                     ",@stkdis,@shq,@shf,@taxsuf,@saltax);select SCOPE_IDENTITY() as astId";
                        cmsql.CommandText = slmtr;
                        // Clearing is needed because cmsql is reused for each row; otherwise the
                        // previous row's parameters would stay in the collection.
                        cmsql.Parameters.Clear();
                        cmsql.Parameters.AddWithValue("@stkgrpid", stkgrpid);
                        cmsql.Parameters.AddWithValue("@batchno", type);
                        cmsql.Parameters.AddWithValue("@hsncode", hsncode);
                        cmsql.Parameters.AddWithValue("@qty", qty);
                        cmsql.Parameters.AddWithValue("@qtyunit", UnitVal);
                        cmsql.Parameters.AddWithValue("@retrate", rate);
                        cmsql.Parameters.AddWithValue("@usrid", GlobalClass.GlobalUserID);
                        cmsql.Parameters.AddWithValue("@mrp", mrp);
                        cmsql.Parameters.AddWithValue("@disamnt", disAmt);
                        cmsql.Parameters.AddWithValue("@amt", amount);
                        cmsql.Parameters.AddWithValue("@sysno", KmId);
                        cmsql.Parameters.AddWithValue("@stype", stype);
                        cmsql.Parameters.AddWithValue("@taxid", otax);
                        cmsql.Parameters.AddWithValue("@slno", slNo);
                        cmsql.Parameters.AddWithValue("@batchid", PrdSysID);
                        cmsql.Parameters.AddWithValue("@disper", dis);
                        cmsql.Parameters.AddWithValue("@free", Fqty);
                        cmsql.Parameters.AddWithValue("@rq", Pamt);
                        // The line's fnsysid column gets the row's scheme id, not the form's
                        // Fn_sysid used on the header.
                        cmsql.Parameters.AddWithValue("@fnsysid", schsysid);
                        cmsql.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                        cmsql.Parameters.AddWithValue("@sqper", schRSsh);
                        cmsql.Parameters.AddWithValue("@sqamt", schRS);
                        cmsql.Parameters.AddWithValue("@spldisamt", TDPer);
                        cmsql.Parameters.AddWithValue("@othtax", taxamt);
                        cmsql.Parameters.AddWithValue("@remarks", Rmark);
                        cmsql.Parameters.AddWithValue("@ratevar", RateVary);
                        cmsql.Parameters.AddWithValue("@actualrt", ActualRt);
                        cmsql.Parameters.AddWithValue("@slmid", slmidGlobal);
                        cmsql.Parameters.AddWithValue("@unitid", UnitVal);
                        cmsql.Parameters.AddWithValue("@expmnth", ExDt);
                        cmsql.Parameters.AddWithValue("@chladjsysid", atexcess);
                        cmsql.Parameters.AddWithValue("@prdbarcd", varybarcd);
                        // Concatenating with "" turns a null MAC address into an empty string.
                        cmsql.Parameters.AddWithValue("@macaddr", "" + GlobalClass.MacAddrLocal);
                        cmsql.Parameters.AddWithValue("@stkdis", FMrp);
                        cmsql.Parameters.AddWithValue("@shq", Othamt);
                        cmsql.Parameters.AddWithValue("@shf", mcesscess);
                        cmsql.Parameters.AddWithValue("@taxsuf", settlementqty);
                        cmsql.Parameters.AddWithValue("@saltax", settlementamount);
                        cmsql.ExecuteNonQuery();
                    #endregion
                    }
                }
            }
                // The commit runs only after every qualifying line has been inserted without an
                // exception.
                trnRem.Commit();
            }
            catch
            {
                // The rollback undoes the header, the counter update and any lines already
                // written, then rethrows the original exception, so the panel-hiding line below is
                // skipped.
                trnRem.Rollback();
                throw;
            }
            // The barcode panel is hidden only after a successful commit.
            panelBarcodeDwn.Visible = false;
        }
        #endregion

        /// <summary>
        /// Hides the barcode panel and empties its barcode text box.
        /// </summary>
        private void DwnPanelVisible()
        {
            panelBarcodeDwn.Visible = false;
            txtBarcdDwn.Text = "";
        }
        #region -----------Draging Move Panel Dwn----------
        /// <summary>
        /// Records the cursor's screen position as the starting point. The Dragging flag is shared
        /// with the batch panel's handlers.
        /// </summary>
        private void panelEx3_MouseDown(object sender, MouseEventArgs e)
        {
            Dragging = true;
            dragposition = Cursor.Position;
        }

        private void panelEx3_MouseMove(object sender, MouseEventArgs e)
        {
            if (Dragging == true)
            {
                // Moves the panel by how far the cursor has moved since the last event: a panel at
                // (100,50) with the cursor going from (400,300) to (410,295) ends up at (110,45).
                // Updating dragposition afterwards keeps the next move relative to this one.
                panelBarcodeDwn.Location = new Point((panelBarcodeDwn.Location.X - dragposition.X) + Cursor.Position.X, (panelBarcodeDwn.Location.Y - dragposition.Y) + Cursor.Position.Y);
                dragposition = Cursor.Position;
            }
        }

        private void panelEx3_MouseUp(object sender, MouseEventArgs e)
        {
            // Clearing the flag ends the drag; without it, any later mouse movement over the
            // header would keep shifting the panel.
            Dragging = false;
        }
        #endregion
        private void txtBatch_TextChanged(object sender, EventArgs e)
        {
            // Single quotes are doubled so the typed text stays a single string literal inside the
            // DataView filter expression.
            string flt = txtBatch.Text.Replace("'", "''");
            // Matches by prefix on barcode, bill date and batch number, and by substring on the
            // MRP converted to text: typing "12" matches a barcode 1234 or an MRP of 112.50.
            DvFilterBatchs.RowFilter = " barcode like '" + flt + "%' or BillDate like '" + flt + "%' or batchno like '" + flt + "%' or Convert([mrp],System.String) like '%" + flt.Trim() + "%'";
            // The filtered view is assigned to the batch grid again on every keystroke.
            DGV_Batch.DataSource = DvFilterBatchs;
        }

        private void btnBatchClose_Click(object sender, EventArgs e)
        {
            // Does nothing when the item grid is empty. Otherwise it hides the batch panel, saves
            // the current item row index in RowIndex and returns focus to the barcode box.
            if (itemgrd.Rows.Count > 0)
            {
                panelBat.Visible = false;
                RowIndex = itemgrd.CurrentRow.Index;
               
                txtBarcdPrd.Focus();
            }
        }

        private void panelBatchTop_MouseDown(object sender, MouseEventArgs e)
        {
            Dragging = true;
            dragposition = Cursor.Position;
        }

        private void panelBatchTop_MouseMove(object sender, MouseEventArgs e)
        {
            if (Dragging == true)
            {
                // Moves the batch panel with the same cursor-difference calculation used for the
                // barcode panel.
                panelBat.Location = new Point((panelBat.Location.X - dragposition.X) + Cursor.Position.X, (panelBat.Location.Y - dragposition.Y) + Cursor.Position.Y);
                dragposition = Cursor.Position;
            }
        }

        private void panelBatchTop_MouseUp(object sender, MouseEventArgs e)
        {
            Dragging = false;
        }

        private void MskTDt_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Key character 13 is Enter; every other key is ignored.
            if (e.KeyChar == 13)
            {

                FindInvDtData();
            }
        }

        #region ---------------Card Member Add 09/02/2018--------------
        /// <summary>
        /// Resets GlobalCadMembId to "0", clears every card field, sets both dates to now and the
        /// amounts to zero, then puts the cursor in the card number box with its text selected.
        /// </summary>
        private void AddCardMember()
        {
            GlobalCadMembId = "0";
            txtMembCadNo.Text = "";
            txtCadName.Text = "";
            txtCadAdd.Text = "";
            txtCadAdd1.Text = "";
            txtCadTown.Text = "";
            txtCadMob.Text = "";
            txtCadDate.Value = DateTime.Now;
            txtCadIssueDate.Value = DateTime.Now;
            txtCadAmt.Value = 0;
            txtDisc.Value = 0;
            txtCadDiscAmt.Value = 0;
            txtMembCadNo.Focus();
            txtMembCadNo.SelectAll();
        }
        #region -----------------Key Down Enter-----------------------
        /// <summary>
        /// Focus moves in this order: name, address, address 1, town, mobile, card date, issue
        /// date, discount, discount amount, amount, then the save button. Each handler passes the
        /// next control to GlobalClass.navi. Text fields first go through LockCharacter; the date
        /// and amount fields do not.
        /// </summary>
        private void txtCadName_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, txtCadAdd);
        }

        private void txtCadAdd_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, txtCadAdd1);
        }

        private void txtCadAdd1_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, txtCadTown);
        }

        private void txtCadTown_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, txtCadMob);
        }

        private void txtCadMob_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, txtCadDate);
        }

        private void txtCadDate_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtCadIssueDate);
        }

        private void txtCadIssueDate_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtDisc);
        }

        private void txtCadDiscAmt_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtCadAmt);
        }

        private void txtCadAmt_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, btnMembSave);
        }

        private void txtDisc_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtCadDiscAmt);
        }
        #endregion

        private void btnMembSave_Click(object sender, EventArgs e)
        {
            // The card number is checked before the name, so only the first blank field is
            // reported and focused, and nothing is saved in either case.
            if (txtMembCadNo.Text.Trim() == "")
            {
                MessageBox.Show("Card number should not be blank", "Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txtMembCadNo.Focus();
            }
            else if (txtCadName.Text.Trim() == "")
            {
                MessageBox.Show("Card name should not be blank", "Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txtCadName.Focus();
            }
            else
            {
                // After NewCadMembLoc returns, the search box is focused and emptied, and
                // ClearMembInfo resets the entry fields.
                NewCadMembLoc();

                txtCardNoSrch.Focus();
                txtCardNoSrch.Text = "";
                ClearMembInfo();
            }
        }

        #region ---------------ProgressBar Dissply--------------
        /// <summary>
        /// Sets the caption on prg1's progress bar; the next method does the same for updates.
        /// </summary>
        private void PrgBarCaption()
        {
            prg1.progressBarX1.Text = "Saving Membership information....";
        }

        private void PrgUpdMembCaption()
        {
            prg1.progressBarX1.Text = "Updating Membership information....";
        }

        #endregion

        private void ClearMembInfo()
        {
            // Resets GlobalCadLocId, whereas AddCardMember resets GlobalCadMembId. Unlike
            // AddCardMember, it does not move focus back to the card number box.
            GlobalCadLocId = "0";
            txtMembCadNo.Text = "";
            txtCadName.Text = "";
            txtCadAdd.Text = "";
            txtCadAdd1.Text = "";
            txtCadTown.Text = "";
            txtCadMob.Text = "";
            txtCadAmt.Value = 0;
            txtDisc.Value = 0;
            txtCadDiscAmt.Value = 0;
            txtCadDate.Value = DateTime.Now;
            txtCadIssueDate.Value = DateTime.Now;

        }
        #endregion
    }
}
