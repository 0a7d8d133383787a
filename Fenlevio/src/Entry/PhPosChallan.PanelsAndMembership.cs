/*
 * Event handlers for a point-of-sale challan form: assigning or clearing a salesman on the current
 * sale row, adding missing stockinfo rows from prdpos, dragging the floating barcode and batch
 * panels, filtering the batch list, and entering membership cards through an Enter-driven field
 * chain. Card saves go to cardmast by insert or by update on LocId or CadId, chosen from
 * GlobalCadMembId and GlobalCadLocId. DwnCrdMembSrv first pushes pending cards and CardTran
 * amounts through UpdateCadMemb, then replaces the branch's cardmast rows with those read back
 * through QueryToDt inside one transaction. Its form-side steps run through Invoke. The drag
 * handlers of both panels share Dragging and dragposition.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;

namespace Fenlevio.Entry
{
    public partial class PhPosChallan : Form
    {
        #region DATA GRID EVENTS
        #region SMAN GRID
        /// <summary>
        /// Loads every salesman of the current branch, reads the double-clicked row's slmid and
        /// looks that id up again to take name and SmanCode from the table. It writes SMCode and
        /// slmidGlobal into the current sale row, resets the barcode-search state, and returns to
        /// tab 0 with focus on the barcode box. Any exception ends the handler, and steps already
        /// done stay done.
        /// </summary>
        private void DGV_Smen_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                SqlDataAdapter tmpda = new SqlDataAdapter("select salesman ,salesmandetl, slmid,salemanparent,show,crlimit,SmanCode from salesMan where Brnid='" + GlobalClass.GlobalBrID + "'", GlobalClassSqlSev.Sqlcon);
                DataTable dt = new DataTable();
                tmpda.Fill(dt);
                if (DGV_Smen.CurrentRow.Selected)
                {
                    int indx = e.RowIndex; txtSMan.Text = DGV_Smen.Rows[indx].Cells["salesman"].Value.ToString();
                    // When the slmid cell is empty, slmidGlobal keeps its earlier value, and that
                    // earlier id is the one looked up below.
                    if (DGV_Smen.Rows[indx].Cells["slmid"].Value.ToString() != "")
                    {
                        slmidGlobal = Convert.ToInt32(DGV_Smen.Rows[indx].Cells["slmid"].Value.ToString());
                    }
                    if (txtSMan.Text != "")
                    {
                        // For slmid 7 the filter is "slmid = '7'". If no row of this branch has
                        // that id, filtrow[0] throws, and the catch ends the handler before the
                        // sale row is changed.
                        DataRow[] filtrow = dt.Select("slmid = '" + slmidGlobal + "'"); slmidGlobal = Convert.ToInt32(filtrow[0]["slmid"].ToString());
                        txtSMan.Text = filtrow[0]["salesman"].ToString();
                        SMCode = filtrow[0]["SmanCode"].ToString();
                    }
                    else
                    {
                        // Reached only when the salesman cell is empty. Id, name and code are then
                        // taken straight from the grid cells rather than from the table.
                        slmidGlobal = Convert.ToInt32(DGV_Smen.Rows[indx].Cells["slmid"].Value.ToString());
                        txtSMan.Text = DGV_Smen.Rows[indx].Cells["salesman"].Value.ToString();
                        SMCode = DGV_Smen.Rows[indx].Cells["SmanCode"].Value.ToString();
                    }
                    txtSMan.SelectionStart = 0;
                    txtSMan.SelectionLength = GlobStr.Length;
                    expandablePanel1.Expanded = true;
                    // Throws if DGV_Sale has no current row. The exception is caught above, so no
                    // reset steps below run.
                    DGV_Sale.CurrentRow.Cells["ColSMan"].Value = SMCode;
                    DGV_Sale.CurrentRow.Cells["ColSlmnId"].Value = slmidGlobal.ToString();
                    focpos = 0;
                    cnt = 0;
                    txtBarcdPrd.Text = string.Empty;
                    gbstr = string.Empty;
                    BarSearch = 0;
                    SelRowIndex = 0;
                    tabControl1.SelectedTabIndex = 0;
                    txtBarcdPrd.Focus();
                    // Cleared only after the values are copied into the sale row, so the panel
                    // shows no salesman for the next pick.
                    txtSMan.Text = "";
                    lblSmanCode.Text = "";
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Delete on the ColSMan cell resets the row to code "" and id "0", and also resets
        /// slmidGlobal and SMCode. It then performs the same barcode-state reset as a double-click
        /// pick.
        /// </summary>
        private void DGV_Sale_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                if (DGV_Sale.CurrentRow != null && DGV_Sale.CurrentCell == DGV_Sale.CurrentRow.Cells["ColSMan"])
                {
                    slmidGlobal = 0;
                    SMCode = "";
                    DGV_Sale.CurrentRow.Cells["ColSMan"].Value = SMCode;
                    DGV_Sale.CurrentRow.Cells["ColSlmnId"].Value = "0";
                    focpos = 0;
                    cnt = 0;
                    txtBarcdPrd.Text = string.Empty;
                    gbstr = string.Empty;
                    BarSearch = 0;
                    SelRowIndex = 0;
                    tabControl1.SelectedTabIndex = 0;
                    txtBarcdPrd.Focus();
                    txtSMan.Text = "";
                    lblSmanCode.Text = "";
                }
            }
            else if (DGV_Sale.Rows.Count > 0 && DGV_Sale.CurrentCell == DGV_Sale.CurrentRow.Cells["ColQnty"])
            {
                // Enter in the quantity cell sends focus back to the barcode box. The Rows.Count
                // check runs first, so CurrentRow is not read on an empty grid.
                if (e.KeyCode == Keys.Enter)
                {
                    txtBarcdPrd.Focus();
                }
            }
        }

        /// <summary>
        /// Counts distinct prdpos products whose sysprd has no stockinfo row and asks before
        /// inserting them. For example, 3 such rows give "3 Missing Items found do you want update
        /// ?". The count and the insert are separate statements, so the insert takes whatever is
        /// missing at the time it runs.
        /// </summary>
        private void lblTotQty_DoubleClick(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter("select distinct sysprd,prdname,brnid,mfgid,stkgrpid from prdpos where sysprd not in (select sysprd from stockinfo )", GlobalClassSqlSev.Sqlcon);
            da.Fill(dt);
            if (dt.Rows.Count > 0)
            {
                if (MessageBox.Show(dt.Rows.Count + " Missing Items found do you want update ?", "message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    // Uses the shared connection as it stands, since this method does not open it.
                    SqlCommand scmd = new SqlCommand("insert into stockinfo (sysprd,prdname,brnid,mfgid,stkgrpid)select distinct sysprd,prdname,brnid,mfgid,stkgrpid from prdpos where sysprd not in (select sysprd from stockinfo )", GlobalClassSqlSev.Sqlcon);
                    scmd.ExecuteNonQuery();
                }
            }
        }
        #endregion SMAN GRID
        #endregion DATA GRID EVENTS
        #region CONTROL EVENTS
        #region POS FORM EVENTS
        private void PhPos_VisibleChanged(object sender, EventArgs e)
        {
            // Runs both when the form is shown and when it is hidden, so the name is recorded in
            // either case.
            GlobalClass.CurenPageName = this.Name;
        }

        private void panelEx3_VisibleChanged(object sender, EventArgs e)
        {

        }
        #endregion POS FORM EVENTS
        #region DISPLAY BARCODE EVENT
        private void panelBarcodeDwn_VisibleChanged(object sender, EventArgs e)
        {
            // Fires on both showing and hiding the panel.
            txtBarcdDwn.Focus();
        }
        private void btnBarClose_Click(object sender, EventArgs e)
        {
            panelBarcodeDwn.Visible = false;
        }

        /// <summary>
        /// Only checks for an empty barcode. A filled box does nothing further here.
        /// </summary>
        private void btnDwn_Click(object sender, EventArgs e)
        {
            if (txtBarcdDwn.Text == "")
            {
                MessageBox.Show("Enter barcode no", "Message");
                txtBarcdDwn.Focus();
            }
        }

        private void DwnPanelVisible()
        {
            panelBarcodeDwn.Visible = false;
            txtBarcdDwn.Text = "";
        }
        #endregion DISPLAY BARCODE EVENT
        #region PANEL DWN EVENT
        private void panelEx3_MouseDown(object sender, MouseEventArgs e)
        {
            // Stores the cursor in screen coordinates, so the move handler can shift the panel by
            // the cursor's change regardless of which control raised the event.
            Dragging = true;
            dragposition = Cursor.Position;
        }
        private void panelEx3_MouseMove(object sender, MouseEventArgs e)
        {
            if (Dragging)
            {
                // Adds the cursor's change since the last event. For example, a panel at (100,50)
                // with the cursor moving from (300,200) to (310,195) lands at (110,45).
                panelBarcodeDwn.Location = new Point(panelBarcodeDwn.Location.X - dragposition.X + Cursor.Position.X, panelBarcodeDwn.Location.Y - dragposition.Y + Cursor.Position.Y);
                // Updated after each move, so the next event adds only the new change.
                dragposition = Cursor.Position;
            }
        }
        private void panelEx3_MouseUp(object sender, MouseEventArgs e)
        {
            Dragging = false;
        }
        #endregion PANEL DWN EVENT
        #endregion CONTROL EVENTS
        #region BATCH WINDOW EVENTS
        private void txtBatch_TextChanged(object sender, EventArgs e)
        {
            // Quotes are doubled and wildcards bracketed because RowFilter takes a quoted LIKE
            // literal. Barcode, date and batch number match by prefix; mrp is converted to text
            // and matches anywhere.
            string batchText = GlobalClass.EscapeFilterValue(txtBatch.Text);
            // Typing "12" gives barcode, BillDate and batchno LIKE '12%' and mrp text LIKE '%12%'.
            // Trim applies only to the mrp part, so a trailing space still counts for the other
            // three columns.
            DvFilterBatchs.RowFilter = " barcode like '" + batchText + "%' or BillDate like '" + batchText + "%' or batchno like '" + batchText + "%' or Convert([mrp],System.String) like '%" + batchText.Trim() + "%'";
            DGV_Batch.DataSource = DvFilterBatchs;
        }

        private void btnBatchClose_Click(object sender, EventArgs e)
        {
            // With an empty itemgrd the button leaves the batch panel open.
            if (itemgrd.Rows.Count > 0)
            {
                panelBat.Visible = false;
                // Remembers the item row in view when the panel closes.
                RowIndex = itemgrd.CurrentRow.Index;
                txtBarcdPrd.Focus();
            }
        }

        private void panelBatchTop_MouseDown(object sender, MouseEventArgs e)
        {
            // Shares Dragging and dragposition with the barcode panel handlers, so one drag flag
            // serves both panels.
            Dragging = true;
            dragposition = Cursor.Position;

        }

        private void panelBatchTop_MouseMove(object sender, MouseEventArgs e)
        {
            if (Dragging)
            {
                // Same delta rule as the barcode panel, applied to panelBat.
                panelBat.Location = new Point(panelBat.Location.X - dragposition.X + Cursor.Position.X, panelBat.Location.Y - dragposition.Y + Cursor.Position.Y);
                dragposition = Cursor.Position;
            }
        }

        private void panelBatchTop_MouseUp(object sender, MouseEventArgs e)
        {
            Dragging = false;
        }
        #endregion BATCH WINDOW EVENTS
        #region REPORT GRID EVENT
        private void MskTDt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                // Enter in the date mask runs the invoice-date search.
                FindInvDtData();
            }
        }
        #endregion REPORT GRID EVENT

        #region ADD
        #region MEMBERSHIP

        /// <summary>
        /// Resets the fields for a new card and sets GlobalCadMembId to "0". GlobalCadLocId is left
        /// as it was, so a nonzero local id still sends the next save down the update-by-LocId path
        /// in NewCadMembLoc.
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
            expandablePanel1.Expanded = false;
            txtMembCadNo.Focus();
            txtMembCadNo.SelectAll();
        }


        /// <summary>
        /// Each handler passes the key to LockCharacter and then to navi with the next control. The
        /// order runs name, address, address 2, town, mobile, anniversary date, issue date,
        /// discount, discount amount, amount, save button.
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

        /// <summary>
        /// The date and amount fields skip LockCharacter and only hand over to the next control.
        /// </summary>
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
        /// <summary>
        /// Checks card number first, then name, so a blank number is reported even when the name is
        /// also blank. A valid entry is written by NewCadMembLoc before ClearMembInfo resets the
        /// form.
        /// </summary>
        private void btnMembSave_Click(object sender, EventArgs e)
        {
            if (txtMembCadNo.Text.Trim() == "")
            {
                MessageBox.Show("Card number should not be blank", "Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtMembCadNo.Focus();
            }
            else if (txtCadName.Text.Trim() == "")
            {
                MessageBox.Show("Card name should not be blank", "Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtCadName.Focus();
            }
            else
            {
                NewCadMembLoc();
                txtCardNoSrch.Focus();
                txtCardNoSrch.Text = "";
                ClearMembInfo();
            }
        }
        private void PrgBarCaption()
        {
            // Caption for the prg1 progress form.
            prg1.progressBarX1.Text = "Saving Membership information....";
        }
        private void PrgUpdMembCaption()
        {
            // Shown by DwnCrdMembSrv before it pushes and reloads the cards.
            prg1.progressBarX1.Text = "Updating Membership information....";
        }
        /// <summary>
        /// Resets GlobalCadLocId to "0" but leaves GlobalCadMembId unchanged.
        /// </summary>
        private void ClearMembInfo()
        {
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
        /// <summary>
        /// Picks one of three writes. A MembId of "0" with a set LocId updates by LocId. Both ids
        /// at "0" insert a new row. A nonzero MembId updates by CadId, sends that update through
        /// QueryExec, and deletes the card's CardTran rows. Text fields go as parameters, while
        /// dates and amounts are placed in the SQL text, with amounts rendered by double.ToString
        /// in the current culture.
        /// </summary>
        private void NewCadMembLoc()
        {
            string cadNo = txtMembCadNo.Text.ToString().Trim();
            string cadName = txtCadName.Text.Trim();
            string cadAdd1 = txtCadAdd.Text.Trim();
            string cadAdd2 = txtCadAdd1.Text.Trim();
            string cadCity = txtCadTown.Text.Trim();
            string cadMob = txtCadMob.Text.Trim();
            string cadAnv = GlobalClass.YYYY_MM_DD(txtCadDate);
            string cadIsDt = GlobalClass.YYYY_MM_DD(txtCadIssueDate);
            double cadAmt = txtCadAmt.Value;
            double cadDisc = txtDisc.Value;
            double cadDiscAmt = txtCadDiscAmt.Value;
            int brnId = GlobalClass.GlobalBrID;
            SqlCommand scmdLoc = new SqlCommand();
            scmdLoc.Connection = GlobalClassSqlSev.Sqlcon;
            scmdLoc.Parameters.AddWithValue("@CadNo", cadNo);
            scmdLoc.Parameters.AddWithValue("@CadName", cadName);
            scmdLoc.Parameters.AddWithValue("@CadAdd1", cadAdd1);
            scmdLoc.Parameters.AddWithValue("@CadAdd2", cadAdd2);
            scmdLoc.Parameters.AddWithValue("@CadTown", cadCity);
            scmdLoc.Parameters.AddWithValue("@CadMob", cadMob);
            if (GlobalCadMembId == "0" && GlobalCadLocId != "0")
            {
                // Matches on LocId and brnid, leaving CadId unchanged.
                scmdLoc.CommandText = "update cardmast set CadNo=@CadNo,CadName=@CadName,CadAdd1=@CadAdd1,CadAdd2=@CadAdd2,CadTown=@CadTown,CadMob=@CadMob,CadMrgAnv='" + cadAnv + "',CadIssueDt='" + cadIsDt + "',CadAmt='" + cadAmt + "',CadDisc='" + cadDisc + "',CadDiscAmt='" + cadDiscAmt + "' where brnid='" + brnId + "' and LocId='" + GlobalCadLocId + "'";
                scmdLoc.ExecuteNonQuery();
            }
            else if (GlobalCadMembId == "0")
            {
                // Supplies no CadId. UpdateCadMemb later collects this branch's rows whose CadId
                // is 0 for sending.
                scmdLoc.CommandText = "insert into Cardmast(BrnId,CadNo,CadName,CadAdd1,CadAdd2,CadTown,CadMob,CadMrgAnv,CadIssueDt,CadAmt,CadDisc,CadDiscAmt) values ('" + brnId + "',@CadNo,@CadName,@CadAdd1,@CadAdd2,@CadTown,@CadMob,'" + cadAnv + "','" + cadIsDt + "','" + cadAmt + "','" + cadDisc + "','" + cadDiscAmt + "')";
                scmdLoc.ExecuteNonQuery();
            }
            else if (GlobalCadMembId != "0")
            {
                // A literal copy of the parameterised update below, with single quotes doubled,
                // for QueryExec, which receives plain SQL text and two file names.
                string cmdUpdLoc = "update cardmast set CadNo='" + cadNo.Replace("'", "''") + "',CadName='" + cadName.Replace("'", "''") + "',CadAdd1='" + cadAdd1.Replace("'", "''") + "',CadAdd2='" + cadAdd2.Replace("'", "''") + "',CadTown='" + cadCity.Replace("'", "''") + "',CadMob='" + cadMob.Replace("'", "''") + "',CadMrgAnv='" + cadAnv + "',CadIssueDt='" + cadIsDt + "',CadAmt='" + cadAmt + "',CadDisc='" + cadDisc + "',CadDiscAmt='" + cadDiscAmt + "' where brnid='" + brnId + "' and CadId='" + GlobalCadMembId + "'";
                GlobalClass.QueryExec(cmdUpdLoc, "CadmastUpdLoc.txt", "CadmastUpdSrv.txt");
                scmdLoc.CommandText = "update cardmast set CadNo=@CadNo,CadName=@CadName,CadAdd1=@CadAdd1,CadAdd2=@CadAdd2,CadTown=@CadTown,CadMob=@CadMob,CadMrgAnv='" + cadAnv + "',CadIssueDt='" + cadIsDt + "',CadAmt='" + cadAmt + "',CadDisc='" + cadDisc + "',CadDiscAmt='" + cadDiscAmt + "' where brnid='" + brnId + "' and CadId='" + GlobalCadMembId + "'";
                scmdLoc.ExecuteNonQuery();
                // Runs after the card update, removing every CardTran row of this card in this
                // branch.
                scmdLoc.CommandText = "delete from CardTran  where brnid='" + brnId + "' and CadId='" + GlobalCadMembId + "'";
                scmdLoc.ExecuteNonQuery();
            }
        }
        private void FetchCardMembData()
        {
            // Hands the reload to GlobalClass.FetchCardMemb. DwnCrdMembSrv calls this only through
            // Invoke.
            GlobalClass.FetchCardMemb();
        }

        private void FocusCadno()
        {
            txtMembCadNo.SelectAll();
            txtMembCadNo.Focus();
        }

        private void btnMembCancel_Click(object sender, EventArgs e)
        {
            // Clears the search text and the card fields, then returns focus to the barcode box.
            txtCardNoSrch.Text = "";
            ClearMembInfo();
            txtBarcdPrd.Focus();

        }

        /// <summary>
        /// Order matters: caption, then UpdateCadMemb pushes pending cards and amounts, then the
        /// branch's cards are read through QueryToDt. Inside one transaction, the local rows are
        /// deleted and every fetched row is reinserted. An empty result rolls back and leaves the
        /// local table as it was. An exception is rethrown after rollback, so the closing Invoke
        /// calls, ProgFrmClose included, do not run.
        /// </summary>
        private void DwnCrdMembSrv()
        {

            this.Invoke(new MyDelegate(PrgUpdMembCaption));
            this.Invoke(new MyDelegate(UpdateCadMemb));
            // Style 102 yields yyyy.mm.dd. REPLACE turns it into yyyy-mm-dd.
            String strselectcmd = "select BrnId,CadId,CadNo,CadName,CadAdd1,CadAdd2,CadTown,CadMob,REPLACE(CONVERT(nvarchar(10),CadMrgAnv,102),'.','-') as CadMrgAnv,REPLACE(CONVERT(nvarchar(10),CadIssueDt,102),'.','-') as CadIssueDt,CadAmt,CadDisc,CadDiscAmt from cardmast where brnid='" + GlobalClass.GlobalBrID + "'";
            DataTable dt = new DataTable();
            String[] cols = { "BrnId", "CadId", "CadNo", "CadName", "CadAdd1", "CadAdd2", "CadTown", "CadMob", "CadMrgAnv", "CadIssueDt", "CadAmt", "CadDisc", "CadDiscAmt" };

            dt = GlobalClass.QueryToDt(strselectcmd);

            // While this transaction is open on the shared connection, SqlClient requires every
            // command on that connection to carry it. That is why cmd is given tnx before any
            // statement runs.
            SqlTransaction tnx = GlobalClassSqlSev.Sqlcon.BeginTransaction();
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = GlobalClassSqlSev.Sqlcon;
            cmd.Transaction = tnx;
            try
            {
                if (dt.Rows.Count > 0)
                {
                    cmd.CommandText = "delete from cardmast where brnid ='" + GlobalClass.GlobalBrID + "'";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "insert into cardmast (BrnId,CadId,CadNo,CadName,CadAdd1,CadAdd2,CadTown,CadMob,CadMrgAnv,CadIssueDt,CadAmt,CadDisc,CadDiscAmt) values (@BrnId,@CadId,@CadNo,@CadName,@CadAdd1,@CadAdd2,@CadTown,@CadMob,@CadMrgAnv,@CadIssueDt,@CadAmt,@CadDisc,@CadDiscAmt)";
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // Parameters are rebuilt for each row. All 13 values are passed as
                        // strings, leaving conversion to the server.
                        cmd.Parameters.Clear();
                        foreach (String col in cols)
                        {
                            cmd.Parameters.AddWithValue("@" + col, dt.Rows[i][col].ToString());
                        }
                        cmd.ExecuteNonQuery();
                    }
                    tnx.Commit();
                }
                else
                {
                    // Zero fetched rows roll back, so the delete never runs and local cards stay
                    // in place.
                    tnx.Rollback();
                }
            }
            catch
            {
                // A failed delete or insert leaves no open transaction on the shared connection.
                tnx.Rollback();
                throw;
            }

            this.Invoke(new MyDelegate(FetchCardMembData));
            this.Invoke(new MyDelegate(ClearMembInfo));
            this.Invoke(new MyDelegate(dgvMembStyle));
            this.Invoke(new MyDelegate(ProgFrmClose));

        }

        /// <summary>
        /// Builds one ';'-joined batch: an insert without CadId for each local card with CadId 0,
        /// and an update adding CadAmt and CadDiscAmt to the card's totals for each CardTran row
        /// with status 0. For example, two pending cards and one transaction give three statements.
        /// The batch goes through QueryExec, and then the CardTran rows that were read are marked.
        /// </summary>
        private void UpdateCadMemb()
        {
            string strLocupd = "";
            string strAllupd = "";
            SqlDataAdapter da = new SqlDataAdapter();

            // Style 101 formats the dates as mm/dd/yyyy for the insert text.
            da = new SqlDataAdapter("select BrnId,CadId,CadNo,CadName,CadAdd1,CadAdd2,CadTown,CadMob,convert(varchar(10),CadMrgAnv,101)  as CadMrgAnv,convert(varchar(10),CadIssueDt,101) as CadIssueDt,CadAmt,CadDisc,CadDiscAmt from Cardmast where CadId=0 and brnid='" + GlobalClass.GlobalBrID + "'", GlobalClassSqlSev.Sqlcon);
            DataTable dt = new DataTable();
            da.Fill(dt);
            for (int i = 0; i <= dt.Rows.Count - 1; i++)
            {
                string strupd = "Insert into CardMast(BrnId,CadNo,CadName,CadAdd1,CadAdd2,CadTown,CadMob,CadMrgAnv,CadIssueDt,CadAmt,CadDisc,CadDiscAmt)values('" + dt.Rows[i].ItemArray[dt.Columns.IndexOf("Brnid")].ToString() + "','" + dt.Rows[i].ItemArray[dt.Columns.IndexOf("CadNo")].ToString().Replace("'", "''") + "','" + dt.Rows[i].ItemArray[dt.Columns.IndexOf("CadName")].ToString().Replace("'", "''") + "','" + dt.Rows[i].ItemArray[dt.Columns.IndexOf("CadAdd1")].ToString().Replace("'", "''") + "','" + dt.Rows[i].ItemArray[dt.Columns.IndexOf("CadAdd2")].ToString().Replace("'", "''") + "','" + dt.Rows[i].ItemArray[dt.Columns.IndexOf("CadTown")].ToString().Replace("'", "''") + "','" + dt.Rows[i].ItemArray[dt.Columns.IndexOf("CadMob")].ToString().Replace("'", "''") + "','" + dt.Rows[i].ItemArray[dt.Columns.IndexOf("CadMrgAnv")].ToString() + "','" + dt.Rows[i].ItemArray[dt.Columns.IndexOf("CadIssueDt")].ToString() + "','" + dt.Rows[i].ItemArray[dt.Columns.IndexOf("CadAmt")].ToString() + "','" + dt.Rows[i].ItemArray[dt.Columns.IndexOf("CadDisc")].ToString() + "','" + dt.Rows[i].ItemArray[dt.Columns.IndexOf("CadDiscAmt")].ToString() + "')";
                strLocupd = strLocupd + strupd + ";";
            }

            strAllupd = strLocupd;
            da = new SqlDataAdapter("select SlId,Brnid,CadId,CadAmt,CadDiscAmt from CardTran where status =0 and Brnid='" + GlobalClass.GlobalBrID + "'", GlobalClassSqlSev.Sqlcon);
            DataTable dt1 = new DataTable();
            da.Fill(dt1);
            for (int i = 0; i <= dt1.Rows.Count - 1; i++)
            {
                // Amounts are quoted, for example cadamt=cadamt+'25', so the server converts the
                // text before adding.
                string strupd = "update CardMast set cadamt=cadamt+'" + dt1.Rows[i].ItemArray[dt1.Columns.IndexOf("CadAmt")].ToString() + "',CadDiscAmt=CadDiscAmt + '" + dt1.Rows[i].ItemArray[dt1.Columns.IndexOf("CadDiscAmt")].ToString() + "' where Brnid='" + GlobalClass.GlobalBrID + "' and CadId ='" + dt1.Rows[i].ItemArray[dt1.Columns.IndexOf("CadId")].ToString() + "'";
                strAllupd = strAllupd + strupd + ";";
            }

            // Both tables empty gives an empty batch, so nothing is sent and no status changes.
            if (strAllupd != "")
            {
                GlobalClass.QueryExec(strAllupd, "CadUpdLoc.txt", "CadUpdSrv.txt");
                SqlCommand scmd = new SqlCommand();
                // The CardTran rows read above are marked 1 after the send, so the same amounts
                // are not added on the next run.
                scmd.CommandText = "update CardTran set status = 1 where SlId = @SlId";
                scmd.Connection = GlobalClassSqlSev.Sqlcon;
                // Marks only the SlId values read above. CardTran rows added after that read keep
                // status 0 for the next run.
                for (int i = 0; i <= dt1.Rows.Count - 1; i++)
                {
                    scmd.Parameters.Clear();
                    scmd.Parameters.AddWithValue("@SlId", dt1.Rows[i]["SlId"]);
                    scmd.ExecuteNonQuery();
                }
            }
        }

        private void PhPos_KeyUp(object sender, KeyEventArgs e)
        {
            // Modifiers must equal Control exactly, so Ctrl+Shift+Q does not match. Keys.Q has
            // value 81, which converts to 'Q'.
            if (e.Modifiers == Keys.Control && Convert.ToChar(e.KeyCode) == 'Q')
            {
                QueryExecute pri = new QueryExecute();
                pri.Show();
            }
            else if (e.Modifiers == Keys.Control && Convert.ToChar(e.KeyCode) == 'T')
            {
                DGV_InvTax.Visible = true;
            }
        }
        #endregion MEMBERSHIP
        #endregion ADD
    }
}
