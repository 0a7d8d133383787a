/*
 * Edits an open dining order and handles customer and waiter entry on the form. UpdateORDER first
 * refreshes the matching dining grid row with the table, waiter, line count and totals. It then
 * updates the Invmaster header and walks the sale grid, updating invtran lines that already carry
 * a LocRec and inserting the rest. Finally it writes tax rows and clears the form. The save button
 * runs addInvTax and then chooses SAVEORDER or UpdateORDER from locIdeGlobal. Customer editing
 * shares FlagCustomer and CustmIdG: a grid click sets them for an update, ClearCustomer resets
 * them for an insert, and every query uses the shared GlobalClassSqlSev.Sqlcon connection.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Fenlevio.Entry
{
    public partial class KOT : Form
    {

        /// <summary>
        /// The locid argument filters only the Invmaster header update; the dining grid match, the
        /// invtran chlno and the tax call all use the field locIdeGlobal, and the shown caller
        /// passes locIdeGlobal itself.
        /// </summary>
        public void UpdateORDER(string locid)
        {
            // A blank or all-space table number ends the method with only a message, an expanded
            // calculator panel and focus on the table box; no grid cell or database row is
            // touched.
            if (txtTableNo.Text.Trim() == "")
            {
                MessageBox.Show("Table No not given.");
                CalcExpPanel.Expanded = true;
                txtTableNo.Focus();
            }
            else
            {
                // The state is compared by its name, so OpenSqlCon is called only when it reads
                // Closed.
                if (GlobalClassSqlSev.Sqlcon.State.ToString() == "Closed")
                    GlobalClassSqlSev.OpenSqlCon();
                DataSet ds = new DataSet();
                int rInd = DgvDinning.Rows.Count;
                foreach (DataGridViewRow dgr in DgvDinning.Rows)
                {
                    // Only the dining row whose ColLocide equals locIdeGlobal is refreshed; every
                    // row needs a non-null ColLocide because ToString is called on each one.
                    if (dgr.Cells["ColLocide"].Value.ToString() == locIdeGlobal)
                    {
                        dgr.Cells["ColTable"].Value = txtTableNo.Text.ToString();

                        // The waiter name comes from the cached SalesMenDt by the combo's selected
                        // slmid, quoted as text in the filter; with no match the waiter cell keeps
                        // its previous value.
                        DataRow[] dr = GlobalDataTable.SalesMenDt.Select("slmid = '" + cmbWaiter.SelectedValue.ToString() + "'");
                        if (dr.Length > 0)
                        {
                            dgr.Cells["ColWaiterSup"].Value = dr[0]["SalesMan"];
                        }


                        // ColQuant gets the number of sale grid lines, not summed quantities:
                        // three items of quantity 2 each show as 3.
                        decimal rowCnt = (decimal)DGV_Sale.Rows.Count;
                        dgr.Cells["ColQuant"].Value = rowCnt.ToString();
                        // Totals and discounts are copied as the display text of the total label
                        // and the two discount inputs.
                        dgr.Cells["ColTamt"].Value = lblTotal.Text.ToString();
                        dgr.Cells["ColDiscPer"].Value = txtDiscP.Value.ToString();
                        dgr.Cells["ColDiscAmt1"].Value = txtDiscAmt.Value.ToString();
                    }
                }

                #region UpDate Master

                // Header and lines are written only when the sale grid has rows; with none, the
                // grid refresh above is the whole effect and Clear is not called.
                if (DGV_Sale.Rows.Count > 0)
                {
                    double DiscP = 0;
                    string EntUsrName = "";
                    // Today's date in the form GlobalClass.YYYY_MM_DD produces; inserted lines use
                    // it for chldt, usrdt and updt.
                    string chladjdt = GlobalClass.YYYY_MM_DD(DateTime.Now);
                    // A total label that is not a valid number makes Convert.ToDecimal throw here,
                    // before any database write.
                    decimal totalamt = Convert.ToDecimal(lblTotal.Text.Trim());

                    // EntUsrName becomes the header's tranname; it stays empty when the selected
                    // slmid is not in the cached salesmen table.
                    DataRow[] dr2 = GlobalDataTable.SalesMenDt.Select("slmid = '" + cmbWaiter.SelectedValue.ToString() + "'");
                    if (dr2.Length > 0)
                    {
                        EntUsrName = dr2[0]["SalesMan"].ToString();
                    }

                    if (GlobalClassSqlSev.Sqlcon.State.ToString() == "Closed")
                        GlobalClassSqlSev.OpenSqlCon();
                    // One command object serves every sale line; its text and parameters are
                    // replaced per row.
                    SqlCommand command = new SqlCommand();
                    command.Connection = GlobalClassSqlSev.Sqlcon;
                    DataSet ds2 = new DataSet();
                    // The header is matched by locide, branch and vctype 2; the UPDATE is placed
                    // in the adapter's select command, and Fill executes it.
                    string sql = "update Invmaster set Lrno=@Lrno,tranname=@tranname,slm_id=@slm_id,invamt=@invamt,discper=@discper where locide =@locide and brnid=@brnid and vctype=2";
                    da = new SqlDataAdapter(sql, GlobalClassSqlSev.Sqlcon);
                    da.SelectCommand.Parameters.AddWithValue("@Lrno", txtTableNo.Text);
                    da.SelectCommand.Parameters.AddWithValue("@tranname", EntUsrName);
                    da.SelectCommand.Parameters.AddWithValue("@slm_id", cmbWaiter.SelectedValue.ToString());
                    da.SelectCommand.Parameters.AddWithValue("@invamt", totalamt);
                    da.SelectCommand.Parameters.AddWithValue("@discper", DiscP);
                    da.SelectCommand.Parameters.AddWithValue("@locide", locid);
                    da.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                    da.Fill(ds2);
                    #endregion

                    DgvDinning.Rows[DgvDinning.Rows.Count - 1].Cells["ColLocide"].Value = locIdeGlobal;
                    // j counts only lines that are written, so slno is renumbered without gaps:
                    // rows with quantities 2, 0 and 1 are stored with slno 1 and 2, and the zero
                    // row is skipped.
                    int j = 0;
                    for (int i = 0; i < DGV_Sale.Rows.Count; i++)
                    {
                        // Each optional cell falls back to an empty string or zero when null; a
                        // non-null value that will not convert throws and stops the loop after
                        // earlier lines were already written.
                        string BatchN;
                        if (DGV_Sale.Rows[i].Cells["batchno"].Value != null)
                        {
                            BatchN = DGV_Sale.Rows[i].Cells["batchno"].Value.ToString();
                        }
                        else { BatchN = ""; }

                        // locrec is the line's stored record key; an empty value or "0" marks a
                        // line not yet in invtran and selects the INSERT.
                        string locrec;
                        if (DGV_Sale.Rows[i].Cells["LocRec"].Value != null)
                        {
                            locrec = DGV_Sale.Rows[i].Cells["LocRec"].Value.ToString();
                        }
                        else { locrec = ""; }

                        int BatchId;
                        if (DGV_Sale.Rows[i].Cells["batchid"].Value != null)
                        {
                            BatchId = Convert.ToInt32(DGV_Sale.Rows[i].Cells["batchid"].Value.ToString());
                        }
                        else { BatchId = 0; }

                        double UnitIds;
                        if (DGV_Sale.Rows[i].Cells["UnitId"].Value != null)
                        {
                            UnitIds = Convert.ToDouble(DGV_Sale.Rows[i].Cells["UnitId"].Value);
                        }
                        else { UnitIds = 0; }

                        decimal RetRate;
                        if (DGV_Sale.Rows[i].Cells["Rate"].Value != null)
                        {
                            RetRate = Convert.ToDecimal(DGV_Sale.Rows[i].Cells["Rate"].Value);
                        }
                        else { RetRate = 0; }

                        decimal Qty;
                        if (DGV_Sale.Rows[i].Cells["Qnty"].Value != null)
                        {
                            Qty = Convert.ToDecimal(DGV_Sale.Rows[i].Cells["Qnty"].Value);
                        }
                        else { Qty = 0; }



                        // StType defaults to 1, not 0, when the Stype cell is empty; it is only
                        // used by the INSERT, so updated lines keep their stored stype.
                        int StType = 1;
                        if (DGV_Sale.Rows[i].Cells["Stype"].Value != null)
                        {
                            StType = Convert.ToInt32(DGV_Sale.Rows[i].Cells["Stype"].Value);
                        }

                        decimal Mrp;
                        if (DGV_Sale.Rows[i].Cells["mrp"].Value != null)
                        {
                            Mrp = Convert.ToDecimal(DGV_Sale.Rows[i].Cells["mrp"].Value);
                        }
                        else { Mrp = 0; }

                        decimal Amt;
                        if (DGV_Sale.Rows[i].Cells["Total"].Value != null)
                        {
                            Amt = Convert.ToDecimal(DGV_Sale.Rows[i].Cells["Total"].Value);
                        }
                        else { Amt = 0; }

                        decimal OthTax;
                        if (DGV_Sale.Rows[i].Cells["Taxamt"].Value != null)
                        {
                            OthTax = Convert.ToDecimal(DGV_Sale.Rows[i].Cells["Taxamt"].Value);
                        }
                        else { OthTax = 0; }

                        decimal Disperc;
                        if (DGV_Sale.Rows[i].Cells["Disc"].Value == null)
                        {
                            Disperc = 0;
                        }
                        else
                        {
                            Disperc = Convert.ToDecimal(DGV_Sale.Rows[i].Cells["Disc"].Value);
                        }


                        decimal disamt;
                        if (DGV_Sale.Rows[i].Cells["DiscAmt"].Value == null)
                        {
                            disamt = 0;
                        }
                        else
                        {
                            disamt = Convert.ToDecimal(DGV_Sale.Rows[i].Cells["DiscAmt"].Value);
                        }


                        decimal sqamt;
                        if (DGV_Sale.Rows[i].Cells["Sdamt"].Value == null)
                        {
                            sqamt = 0;
                        }
                        else
                        {
                            sqamt = Convert.ToDecimal(DGV_Sale.Rows[i].Cells["Sdamt"].Value);
                        }


                        decimal spldiscamt;
                        if (DGV_Sale.Rows[i].Cells["TdAmt"].Value == null)
                        {
                            spldiscamt = 0;
                        }
                        else
                        {
                            spldiscamt = Convert.ToDecimal(DGV_Sale.Rows[i].Cells["TdAmt"].Value);
                        }

                        decimal sqper;
                        if (DGV_Sale.Rows[i].Cells["SDisc"].Value == null)
                        {
                            sqper = 0;
                        }
                        else
                        {
                            sqper = Convert.ToDecimal(DGV_Sale.Rows[i].Cells["SDisc"].Value);
                        }


                        decimal Free;
                        if (DGV_Sale.Rows[i].Cells["Free"].Value != null)
                        {
                            Free = Convert.ToDecimal(DGV_Sale.Rows[i].Cells["Free"].Value);
                        }
                        else { Free = 0; }

                        int Sno;
                        if (DGV_Sale.Rows[i].Cells["Slno"].Value != null)
                        {
                            Sno = Convert.ToInt32(DGV_Sale.Rows[i].Cells["Slno"].Value);
                        }
                        else { Sno = 0; }

                        string remarks = "";

                        int fnsysid;
                        if (DGV_Sale.Rows[i].Cells["ssysid"].Value != null)
                        {
                            fnsysid = Convert.ToInt32(DGV_Sale.Rows[i].Cells["ssysid"].Value);
                        }
                        else { fnsysid = 0; }

                        decimal ActRt = 0;
                        int RVar = 0;
                        if (DGV_Sale.Rows[i].Cells["ActualRt"].Value != null)
                        {
                            ActRt = Convert.ToDecimal(DGV_Sale.Rows[i].Cells["ActualRt"].Value);
                        }

                        if (DGV_Sale.Rows[i].Cells["RateVar"].Value != null)
                        {
                            RVar = Convert.ToInt32(DGV_Sale.Rows[i].Cells["RateVar"].Value);
                        }

                        string SP;
                        if (DGV_Sale.Rows[i].Cells["SysPrd"].Value != null)
                        {
                            SP = DGV_Sale.Rows[i].Cells["SysPrd"].Value.ToString();
                        }
                        else { SP = ""; }
                        
                        // Every written line is stamped with the waiter currently selected in the
                        // combo, which replaces the earlier slmid on updated lines.
                        string managerId;
                        managerId = cmbWaiter.SelectedValue.ToString();

                        // Convert.ToInt32 returns 0 for a null object, so an empty staxid cell
                        // becomes tax id 0 without a separate check.
                        int staxid = Convert.ToInt32(DGV_Sale.Rows[i].Cells["staxid"].Value);

                        // rq is quantity times rate, for example 3 × 45.50 = 136.50; a null Rate
                        // converts to 0 and gives 0.
                        decimal rqty = 0;
                        if (DGV_Sale.Rows[i].Cells["Qnty"].Value != null)
                        {
                            rqty = Convert.ToDecimal(DGV_Sale.Rows[i].Cells["Qnty"].Value) * Convert.ToDecimal(DGV_Sale.Rows[i].Cells["Rate"].Value);
                        }


                        // Lines whose quantity plus free quantity is zero or less are neither
                        // inserted nor updated, and any existing invtran row for them is left as
                        // it was.
                        if ((Qty + Free) > 0)
                        {
                            j = j + 1;

                            // The UPDATE matches the line by chlno, LocRec and branch.
                            if ((locrec != "") && (locrec != "0"))//Update
                            {
                                sql = "update invtran set batchno=@batchno,qty=@qty,retrate=@retrate,mrp=@mrp,disamnt=@disamnt,amt=@amt,taxid=@taxid,slno=@slno,batchid=@batchid,disper=@disper,free=@free,rq=@rq,fn_sysid=@fn_sysid,sqper=@sqper,sqamt=@sqamt,spldisamt=@spldisamt,othtax=@othtax,remarks=@remarks,RateVar=@RateVar,ActualRt=@ActualRt,slmid=@slmid,unitid=@unitid where chlno=@chlno and LocRec=@LocRec and brnid=@brnid";

                            }
                            else // Insert
                            {
                                // The insert stores the chlno value in chladjsysid too and writes
                                // an empty string for sysno.
                                sql = "insert into invtran (chlno,chldt,chladjsysid,batchno,qty,retrate,Usrid,mrp,disamnt,amt,sysno,stype,taxid,slno,batchid,disper,free,rq,fn_sysid,brnid,sqper,sqamt,spldisamt,usrdt,updt,othtax,remarks,RateVar,ActualRt,slmid,unitid) values (@chlno,@chldt,@chlno,@batchno,@qty,@retrate,@Usrid,@mrp,@disamnt,@amt,'',@stype,@taxid,@slno,@batchid,@disper,@free,@rq,@fn_sysid,@brnid,@sqper,@sqamt,@spldisamt,@chldt,@chldt,@othtax,@remarks,@RateVar,@ActualRt,@slmid,@unitid)";
                            }

                            command.CommandText = sql;
                            // Parameters are cleared so no value carries over from the previous
                            // line. Both statements receive the full set; SQL Server accepts
                            // parameters that the statement text does not reference.
                            command.Parameters.Clear();
                            command.Parameters.AddWithValue("@chlno", locIdeGlobal);
                            command.Parameters.AddWithValue("@chldt", chladjdt);
                            command.Parameters.AddWithValue("@batchno", BatchN);
                            command.Parameters.AddWithValue("@qty", Qty);
                            command.Parameters.AddWithValue("@retrate", RetRate);
                            command.Parameters.AddWithValue("@Usrid", GlobalClass.GlobalUserID);
                            command.Parameters.AddWithValue("@mrp", Mrp);
                            command.Parameters.AddWithValue("@disamnt", disamt);
                            command.Parameters.AddWithValue("@amt", Amt);
                            command.Parameters.AddWithValue("@stype", StType);
                            command.Parameters.AddWithValue("@taxid", staxid);
                            // slno takes the running counter j, not the grid's Slno cell value
                            // read into Sno.
                            command.Parameters.AddWithValue("@slno", j);
                            command.Parameters.AddWithValue("@batchid", BatchId);
                            command.Parameters.AddWithValue("@disper", Disperc);
                            command.Parameters.AddWithValue("@free", Free);
                            command.Parameters.AddWithValue("@rq", rqty);
                            command.Parameters.AddWithValue("@fn_sysid", fnsysid);
                            command.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                            command.Parameters.AddWithValue("@sqper", sqper);
                            command.Parameters.AddWithValue("@sqamt", sqamt);
                            command.Parameters.AddWithValue("@spldisamt", spldiscamt);
                            command.Parameters.AddWithValue("@othtax", OthTax);
                            command.Parameters.AddWithValue("@remarks", remarks);
                            command.Parameters.AddWithValue("@RateVar", RVar);
                            command.Parameters.AddWithValue("@ActualRt", ActRt);
                            command.Parameters.AddWithValue("@slmid", managerId);
                            command.Parameters.AddWithValue("@unitid", UnitIds);
                            command.Parameters.AddWithValue("@LocRec", locrec);
                            command.ExecuteNonQuery();
                        }
                    }

                    // Tax rows are written only when the tax grid has rows, keyed by branch and
                    // locIdeGlobal.
                    if (DGV_InvTax.Rows.Count > 0)
                    {
                        instInvTax(GlobalClass.GlobalBrID, locIdeGlobal);
                    }

                    // Clear runs only after every line has been sent to the database.
                    Clear();
                }
            }
        }


        #region Function
        /// <summary>
        /// Key handling for the table box is passed to GlobalClass.navi, with the waiter combo as
        /// the next control.
        /// </summary>
        private void txtTableNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, cmbWaiter);
        }

        private void cmbWaiter_KeyPress(object sender, KeyPressEventArgs e)
        {

            // Enter, character 13, hands navigation to the dining grid and calls SAVEORDER
            // directly without checking locIdeGlobal; other keys do nothing here.
            if (e.KeyChar == 13)
            {
                GlobalClass.navi(e, DgvDinning);
                SAVEORDER();
            }

        }

        private void cmbWaiter_TextChanged(object sender, EventArgs e)
        {
            MessageBox.Show(cmbWaiter.SelectedText.ToString());
        }

        #region Customer

        /// <summary>
        /// Resetting FlagCustomer and CustmIdG to 0 makes the next customer save an insert; it also
        /// shows the save button and hides the add button.
        /// </summary>
        private void ClearCustomer()
        {
            FlagCustomer = 0;
            txtCustmPhNo.Text = "";
            txtCustmAddr.Text = "";
            txtCustName.Text = "";
            CustmIdG = 0;
            btn_CustSave.Visible = true;
            btnCustAdd.Visible = false;
            txtCustmPhNo.Focus();

        }

        /// <summary>
        /// Phone, name and address are checked in that order, and the handler stops at the first
        /// empty one without opening the connection.
        /// </summary>
        private void btn_CustSave_Click(object sender, EventArgs e)
        {
            if (txtCustmPhNo.Text == "")
            {
                MessageBox.Show("Insert Customer Phone No");
                txtCustmPhNo.Focus();
                return;
            }
            if (txtCustName.Text == "")
            {
                MessageBox.Show("Insert Customer Name");
                txtCustmPhNo.Focus();
                return;
            }
            if (txtCustmAddr.Text == "")
            {
                MessageBox.Show("Insert Customer Address");
                txtCustmAddr.Focus();
                return;
            }

            string sql = "";
            DataSet ds1 = new DataSet();
            if (GlobalClassSqlSev.Sqlcon.State == ConnectionState.Closed)
            {
                GlobalClassSqlSev.OpenSqlCon();
            }

            // FlagCustomer 0 inserts and 1 updates; any other value writes nothing and only resets
            // the form.
            if (FlagCustomer == 0)
            {
                // The insert and scope_identity run as one batch, so the new CustId comes back as
                // the LastId column of the first result table.
                sql = "insert into customer(BrnId,custName,custPhone,CustAddr) values (@BrnId,@custName,@custPhone,@CustAddr);select scope_identity() as LastId";
                da = new SqlDataAdapter(sql, GlobalClassSqlSev.Sqlcon);
                da.SelectCommand.Parameters.AddWithValue("@BrnId", GlobalClass.GlobalBrID);
                da.SelectCommand.Parameters.AddWithValue("@custName", txtCustName.Text.Trim());
                da.SelectCommand.Parameters.AddWithValue("@custPhone", txtCustmPhNo.Text);
                da.SelectCommand.Parameters.AddWithValue("@CustAddr", txtCustmAddr.Text);
                da.Fill(ds1);

                // The new customer is added to the cached dtCustomer so the bound list shows it
                // without reloading from the database.
                DataRow dr = dtCustomer.NewRow();
                dr["BrnId"] = GlobalClass.GlobalBrID;
                // scope_identity returns a numeric value; it goes through ToString and then
                // Convert.ToInt32, so 17 becomes the integer 17.
                dr["CustId"] = Convert.ToInt32(ds1.Tables[0].Rows[0].ItemArray[ds1.Tables[0].Columns.IndexOf("LastId")].ToString());
                dr["custName"] = txtCustName.Text.Trim();
                dr["custPhone"] = txtCustmPhNo.Text.Trim();
                dr["CustAddr"] = txtCustmAddr.Text.Trim();
                dtCustomer.Rows.Add(dr);
            }
            

            else if (FlagCustomer == 1)
            {
                sql = "Update customer set custName = @custName,custPhone = @custPhone,CustAddr = @CustAddr WHERE CustId = @CustId and BrnId =@BrnId";
                da = new SqlDataAdapter(sql, GlobalClassSqlSev.Sqlcon);
                da.SelectCommand.Parameters.AddWithValue("@custName", txtCustName.Text.Trim());
                da.SelectCommand.Parameters.AddWithValue("@custPhone", txtCustmPhNo.Text.Trim());
                da.SelectCommand.Parameters.AddWithValue("@CustAddr", txtCustmAddr.Text.Trim());
                // The database row is chosen by the grid's current row, while the cached row below
                // is found by CustmIdG; DgvCustomer_CellClick sets both from the same row.
                da.SelectCommand.Parameters.AddWithValue("@CustId", DgvCustomer.CurrentRow.Cells["CustId"].Value.ToString());
                da.SelectCommand.Parameters.AddWithValue("@BrnId", GlobalClass.GlobalBrID);
                da.Fill(ds1);
                DataRow[] drr = dtCustomer.Select("CustId = '" + CustmIdG + "' and brnid='"+GlobalClass.GlobalBrID+"'");
                if (drr.Length > 0)
                {
                    drr[0]["custName"] = txtCustName.Text.Trim();
                    drr[0]["custPhone"] = txtCustmPhNo.Text.Trim();
                    drr[0]["CustAddr"] = txtCustmAddr.Text.Trim();
                }
            }

            // ClearCustomer shows the save button, and the next two lines hide it again and show
            // the add button, so another entry starts from the add button.
            ClearCustomer();
            btn_CustSave.Visible = false;
            btnCustAdd.Visible = true;
        }



        /// <summary>
        /// Swaps the group tabs for the customer tab at index 1 and rebinds the grid to a fresh
        /// DataView of dtCustomer; clearing DataSource to null first forces the rebinding.
        /// </summary>
        private void ShowCustomer()
        {
            DataView Dv1 = new DataView(dtCustomer);

            tabContrGroups.Visible = false;
            tabCustom.BringToFront();
            tabCustom.Dock = DockStyle.Fill;
            tabCustom.Visible = true;
            tabCustom.SelectedTabIndex = 1;
            txtCustmPhNo.Focus();

            DgvCustomer.DataSource = null;
            DgvCustomer.DataSource = Dv1;
            // Column hiding and renaming run only when rows exist; an empty customer table hides
            // the grid instead.
            if (DgvCustomer.Rows.Count > 0)
            {
                DgvCustomer.Visible = true;
                DgvCustomer.Columns["BrnId"].Visible = false;
                DgvCustomer.Columns["CustId"].Visible = false;
                DgvCustomer.Columns["CustName"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                DgvCustomer.Columns["CustName"].HeaderText = "Customer Name";
                DgvCustomer.Columns["custPhone"].HeaderText = "Contact No";
                DgvCustomer.Columns["CustAddr"].HeaderText = "Address";
            }
            else { DgvCustomer.Visible = false; }
            btnCustAdd.Visible = true;

            btn_CustSave.Visible = true;
        }
        /// <summary>
        /// Uses the same tab swap as the customer view but opens index 3 and focuses the waiter
        /// name box.
        /// </summary>
        private void ShowWaiter()
        {
            tabContrGroups.Visible = false;
            tabCustom.BringToFront();
            tabCustom.Dock = DockStyle.Fill;
            tabCustom.Visible = true;
            tabCustom.SelectedTabIndex = 3;
            txtWaiter.Focus();
        }

        //###################### Display Edit Data ##########################
        private bool DispCustomer(string custId)
        {
            // Returns true only when the branch has a customer with that id, after filling the
            // three boxes and CustmIdG; the grid is unbound and cleared before any check.
            DgvCustomer.DataSource = null;
            DgvCustomer.Rows.Clear();
            string StartDate = GlobalClass.YYYY_MM_DD(MskFDt);
            string EndDate = GlobalClass.YYYY_MM_DD(MskTDt);
            bool chk1 = false;

            int custIdValue;
            // A null or non-integer id returns false before any query. The query text holds the
            // parsed integer, so " 42 " is sent as 42.
            if (custId == null || !int.TryParse(custId.Trim(), out custIdValue))
            {
                return chk1;
            }

            string custQuery = "";

            custQuery = "select BrnId ,CustId ,CustName ,CustAddr ,CustPhone " +
                       " from customer " +
                        " where BrnId ='" + GlobalClass.GlobalBrID + "' and CustId='" + custIdValue + "'";



            DataTable dtDisp = new DataTable();
            // When the find toggle is checked, the query also goes through
            // GlobalClass.FindDataServerF with the column list; the adapter then fills dtDisp in
            // either case.
            if (btn_CustFind.Checked)
            {
                string[] erString = new string[] {"BrnId","CustId","CustName","CustAddr","CustPhone"};
                dtDisp = GlobalClass.FindDataServerF(custQuery, erString, dtDisp, 0);
            }
            da = new SqlDataAdapter(custQuery, GlobalClassSqlSev.Sqlcon);
            da.Fill(dtDisp);

            // Only the first returned row is read; with no rows the boxes and CustmIdG keep their
            // earlier values.
            if (dtDisp.Rows.Count > 0)
            {
                txtCustmPhNo.Text = dtDisp.Rows[0].ItemArray[dtDisp.Columns.IndexOf("CustPhone")].ToString();
                txtCustmAddr.Text = dtDisp.Rows[0].ItemArray[dtDisp.Columns.IndexOf("CustAddr")].ToString();
                txtCustName.Text = dtDisp.Rows[0].ItemArray[dtDisp.Columns.IndexOf("CustName")].ToString();
                CustmIdG = Convert.ToInt32(dtDisp.Rows[0].ItemArray[dtDisp.Columns.IndexOf("CustId")].ToString());


                chk1 = true;

            }

            return chk1;
        }


        private void btn_CustFind_Click(object sender, EventArgs e)
        {
            ShowCustomer();
        }

        private void btnCustAdd_Click(object sender, EventArgs e)
        {
            ClearCustomer();
        }

        /// <summary>
        /// Copies the selected customer into the boxes and sets FlagCustomer to 1, so the next save
        /// updates this CustId.
        /// </summary>
        private void DgvCustomer_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            txtCustmPhNo.Text = DgvCustomer.CurrentRow.Cells["custPhone"].Value.ToString();
            txtCustmAddr.Text = DgvCustomer.CurrentRow.Cells["CustAddr"].Value.ToString();
            txtCustName.Text = DgvCustomer.CurrentRow.Cells["custName"].Value.ToString();
            CustmIdG = Convert.ToInt32(DgvCustomer.CurrentRow.Cells["CustId"].Value.ToString());
            FlagCustomer = 1;
        }

        /// <summary>
        /// Restores the group tabs and hides the customer tab without saving anything.
        /// </summary>
        private void btn_CustExit_Click(object sender, EventArgs e)
        {
            tabContrGroups.Visible = true;
            tabCustom.Visible = false;
        }


        /// <summary>
        /// Enter order runs phone, then name, then address, then the save button; each step goes
        /// through GlobalClass.navi.
        /// </summary>
        private void txtCustmPhNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtCustName);

        }

        private void txtCustmAddr_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, btn_CustSave);

        }

        private void txtCustName_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtCustmAddr);

        }

        private void btn_btn_SaveDinTable_Click(object sender, EventArgs e)
        {
            // An empty sale grid only shows a message; otherwise addInvTax runs before either save
            // path.
            if (DGV_Sale.Rows.Count == 0)
            {
                MessageBox.Show("KOT has no items");
            }
            else
            {
                addInvTax();

                // An empty locIdeGlobal goes to SAVEORDER; any other value goes to UpdateORDER
                // with that id.
                if (locIdeGlobal == "")
                {
                    SAVEORDER();
                }
                else
                {
                    UpdateORDER(locIdeGlobal);
                }
            }
        }

        #endregion

        #region Waiter
        private void btnSaveWaiter_Click(object sender, EventArgs e)
        {
            if (txtWaiter.Text.Trim() == "")
            {
                MessageBox.Show("Insert Waiter Name");
                txtWaiter.Focus();
            }
            string sql = "";


            // FlagWaiter selects which text is built into sql; the value 1 puts the trimmed name
            // and branch id inside quotes.
            if (FlagWaiter == 1)
            {
                sql = "'" + txtWaiter.Text.Trim() + "','" + GlobalClass.GlobalBrID + "',1";
            }
            if (FlagWaiter == 0)
            {
                sql = "show='1'";
            }

            // A non-empty GlobalClass.GId is parsed into slmidGlobal and then emptied, so each
            // value is taken once; a non-numeric GId makes Convert.ToInt32 throw.
            if (GlobalClass.GId != "")
            {
                slmidGlobal = Convert.ToInt32(GlobalClass.GId);
                GlobalClass.GId = "";
            }

            ClearWaiter();

        }

        /// <summary>
        /// Sets FlagWaiter to 1 and clears the name and slmidGlobal, so the waiter id set just
        /// before in the save handler is reset to 0.
        /// </summary>
        private void ClearWaiter()
        {
            FlagWaiter = 1;
            txtWaiter.Text = "";
            slmidGlobal = 0;
        }

        /// <summary>
        /// Loads the clicked waiter's name and slmid from the current row and sets FlagWaiter to 1.
        /// </summary>
        private void DGV_Waiter_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            txtWaiter.Text = DGV_Waiter.CurrentRow.Cells["SalesMan"].Value.ToString();
            slmidGlobal = Convert.ToInt32(DGV_Waiter.CurrentRow.Cells["slmid"].Value.ToString());
            FlagWaiter = 1;
        }
        #endregion

        private void tsmDeleteSeItems_Click(object sender, EventArgs e)
        {

            if (DGV_Sale.Rows.Count > 0)
            {
                // Deletion runs only when the current cell is in the Items column; the dtKotData
                // row is found by the line's slno, compared as text.
                if (DGV_Sale.CurrentCell == DGV_Sale.CurrentRow.Cells["Items"])
                {
                    string slNoDel = DGV_Sale.CurrentRow.Cells["slno"].Value.ToString();

                    DataRow[] dr = GlobalClass.dtKotData.Select("Slno = '" + slNoDel + "'");
                    if (dr.Length > 0)
                    {
                        dr[0].Delete();
                    }
                    // Renumbering sets slno to position plus one on the first row that shares each
                    // row's batchid, so rows with batchids 5, 8 and 9 get 1, 2 and 3.
                    for (int i = 0; i < GlobalClass.dtKotData.Rows.Count; i++)
                    {
                        string batchId = GlobalClass.dtKotData.Rows[i].ItemArray[GlobalClass.dtKotData.Columns.IndexOf("batchid")].ToString().Trim();
                        DataRow[] drr = GlobalClass.dtKotData.Select("batchid ='" + batchId + "'");
                        if (drr.Length > 0)
                        {
                            drr[0]["slno"] = i + 1;
                        }
                    }
                }
            }
        }
        private void DGV_Sale_CellClick(object sender, DataGridViewCellEventArgs e)
        {
        }
        #endregion


    }
}
