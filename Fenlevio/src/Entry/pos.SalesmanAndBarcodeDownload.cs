/*
 * Handles salesman selection for a point-of-sale form, along with a few side tools. Keyboard
 * navigation, typed search and double-click on the DGV_Smen grid choose a salesman, and the choice
 * is copied into the current DGV_Sale line before focus returns to barcode entry. A barcode panel
 * updates a remote SQL Server on a worker thread while a modal Progress dialog keeps the click
 * handler waiting. Other handlers filter batches, drag panels and move focus through the
 * membership card fields. The handlers share state through form fields: SelRowIndex, slmidGlobal,
 * SMCode, gbstr, GlobStr, Dragging, dragposition and prg1.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using Finisar.SQLite;





namespace Fenlevio.Entry
{
    public partial class pos : Form
    {
        #region SalesMan & DeliveryBoy
        /// <summary>
        /// Up, Down, PageUp and PageDown move SelRowIndex through DGV_Smen. Each branch then copies
        /// the highlighted row into txtSMan, lblSlMn, slmidGlobal and SMCode, and into the current
        /// sale line when one exists.
        /// </summary>
        private void txtSMan_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up)
            {
                // At the top row, Up stays on row 0 instead of going negative.
                if (SelRowIndex != 0)
                {
                    SelRowIndex--;
                }
                else
                {
                    SelRowIndex = 0;
                }
                DGV_Smen.Rows[SelRowIndex].Cells["salesman"].Selected = true;
                DGV_Smen.CurrentCell = DGV_Smen.Rows[SelRowIndex].Cells["salesman"];
                txtSMan.Text = DGV_Smen.Rows[SelRowIndex].Cells["salesman"].Value.ToString();
                lblSlMn.Text = DGV_Smen.Rows[SelRowIndex].Cells["salesman"].Value.ToString();
                // An empty slmid cell leaves slmidGlobal holding its previous value, and that
                // value is still written to ColSlmnId below.
                if (DGV_Smen.Rows[SelRowIndex].Cells["slmid"].Value.ToString() != "")
                {
                    slmidGlobal = Convert.ToInt32(DGV_Smen.Rows[SelRowIndex].Cells["slmid"].Value.ToString());
                }
                SMCode = DGV_Smen.Rows[SelRowIndex].Cells["SmanCode"].Value.ToString();
                if (DGV_Sale.Rows.Count > 0)
                {
                    DGV_Sale.CurrentRow.Cells["ColSMan"].Value = SMCode;
                    DGV_Sale.CurrentRow.Cells["ColSlmnId"].Value = slmidGlobal.ToString();
                }
                // Clearing GlobStr after navigating means a later selection in DGV_Smen_KeyPress
                // selects no text, because SelectionLength is taken from GlobStr.Length.
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.Down)
            {
                // With no salesman rows there is nothing to move to, so Down does nothing.
                if (DGV_Smen.Rows.Count == 0)
                {
                    return;
                }
                if (SelRowIndex != DGV_Smen.Rows.Count - 1)
                {
                    SelRowIndex++;
                }
                else
                {
                    SelRowIndex = DGV_Smen.Rows.Count - 1;
                }
                DGV_Smen.Rows[SelRowIndex].Cells["salesman"].Selected = true;
                DGV_Smen.CurrentCell = DGV_Smen.Rows[SelRowIndex].Cells["salesman"];
                txtSMan.Text = DGV_Smen.Rows[SelRowIndex].Cells["salesman"].Value.ToString();
                lblSlMn.Text = DGV_Smen.Rows[SelRowIndex].Cells["salesman"].Value.ToString();
                if (DGV_Smen.Rows[SelRowIndex].Cells["slmid"].Value.ToString() != "")
                {
                    slmidGlobal = Convert.ToInt32(DGV_Smen.Rows[SelRowIndex].Cells["slmid"].Value.ToString());
                }
                SMCode = DGV_Smen.Rows[SelRowIndex].Cells["SmanCode"].Value.ToString();
                if (DGV_Sale.Rows.Count > 0)
                {
                    DGV_Sale.CurrentRow.Cells["ColSMan"].Value = SMCode;
                    DGV_Sale.CurrentRow.Cells["ColSlmnId"].Value = slmidGlobal.ToString();
                }
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.PageUp)
            {
                // PageUp jumps ten rows. For example, from row 4 the index becomes -6 and is
                // clamped to 0; from row 15 it becomes 5 and is kept.
                SelRowIndex = SelRowIndex - 10;
                // The empty branch keeps any positive result unchanged; only zero or below is
                // reset to 0.
                if (SelRowIndex > 0)
                {

                }
                else
                {
                    SelRowIndex = 0;
                }
                DGV_Smen.Rows[SelRowIndex].Cells["salesman"].Selected = true;
                DGV_Smen.CurrentCell = DGV_Smen.Rows[SelRowIndex].Cells["salesman"];
                txtSMan.Text = DGV_Smen.Rows[SelRowIndex].Cells["salesman"].Value.ToString();
                lblSlMn.Text = DGV_Smen.Rows[SelRowIndex].Cells["salesman"].Value.ToString();
                if (DGV_Smen.Rows[SelRowIndex].Cells["slmid"].Value.ToString() != "")
                {
                    slmidGlobal = Convert.ToInt32(DGV_Smen.Rows[SelRowIndex].Cells["slmid"].Value.ToString());
                }
                SMCode = DGV_Smen.Rows[SelRowIndex].Cells["SmanCode"].Value.ToString();
                if (DGV_Sale.Rows.Count > 0)
                {
                    DGV_Sale.CurrentRow.Cells["ColSMan"].Value = SMCode;
                    DGV_Sale.CurrentRow.Cells["ColSlmnId"].Value = slmidGlobal.ToString();
                }
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.PageDown)
            {
                // PageDown jumps ten rows and clamps to the last row. With 25 rows, from row 20
                // the index becomes 30 and is clamped to 24.
                SelRowIndex = SelRowIndex + 10;
                if (SelRowIndex >= DGV_Smen.Rows.Count)
                {
                    SelRowIndex = DGV_Smen.Rows.Count - 1;
                }
                DGV_Smen.Rows[SelRowIndex].Cells["salesman"].Selected = true;
                DGV_Smen.CurrentCell = DGV_Smen.Rows[SelRowIndex].Cells["salesman"];
                txtSMan.Text = DGV_Smen.Rows[SelRowIndex].Cells["salesman"].Value.ToString();
                lblSlMn.Text = DGV_Smen.Rows[SelRowIndex].Cells["salesman"].Value.ToString();
                if (DGV_Smen.Rows[SelRowIndex].Cells["slmid"].Value.ToString() != "")
                {
                    slmidGlobal = Convert.ToInt32(DGV_Smen.Rows[SelRowIndex].Cells["slmid"].Value.ToString());
                }
                SMCode = DGV_Smen.Rows[SelRowIndex].Cells["SmanCode"].Value.ToString();
                if (DGV_Sale.Rows.Count > 0)
                {
                    DGV_Sale.CurrentRow.Cells["ColSMan"].Value = SMCode;
                    DGV_Sale.CurrentRow.Cells["ColSlmnId"].Value = slmidGlobal.ToString();
                }
                GlobStr = "";
            }
        }

        /// <summary>
        /// Builds the typed search string gbstr one key at a time and passes it to
        /// GlobalClass.SearchText3, which returns the string to keep. Enter either confirms the
        /// salesman through DGV_Smen_KeyPress or, when the box is empty, resets entry and returns
        /// to barcode input.
        /// </summary>
        private void txtSMan_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != (char)13)
            {
                gbstr = gbstr + e.KeyChar;
                lblSmanCode.Text = gbstr;
                if (e.KeyChar == 8 && gbstr.Length > 1)
                {
                    // Backspace arrives as char 8 and has already been appended, so two characters
                    // are cut: "abc" plus backspace is four characters, and Substring(0, 2) gives
                    // "ab".
                    gbstr = gbstr.Substring(0, gbstr.Length - 2);
                }
                gbstr = GlobalClass.SearchText3
                    (gbstr, GlobalDataTable.SalesMenDt, "salesman", "SmanCode", txtSMan, DGV_Smen, e, "slmid", "SmanCode");
                DataRow[] Rows;
                
                // A non-empty GlobalClass.GId after the search is parsed as a salesman id. The
                // matching SalesMenDt row then supplies the label text and code.
                if (GlobalClass.GId != "")
                {
                    slmidGlobal = Convert.ToInt32(GlobalClass.GId);
                    // The id is quoted inside the filter, so for id 7 the filter reads slmid =
                    // '7'. Rows[0] is read without a count check.
                    Rows = GlobalDataTable.SalesMenDt.Select("slmid = '" + slmidGlobal + "'");
                    lblSlMn.Text = Rows[0]["salesman"].ToString();
                    SMCode = Rows[0]["SmanCode"].ToString();
                    if (DGV_Sale.Rows.Count > 0)
                    {
                        DGV_Sale.CurrentRow.Cells["ColSMan"].Value = SMCode;
                        DGV_Sale.CurrentRow.Cells["ColSlmnId"].Value = slmidGlobal.ToString();
                    }
                }
            }
            if (e.KeyChar == (char)13)
            {
                if (txtSMan.Text != "")
                {
                    // The same event args are passed on, still carrying KeyChar 13, so the Enter
                    // branch of DGV_Smen_KeyPress runs.
                    DGV_Smen_KeyPress(sender, e);
                }
                else
                {
                    focpos = 0;
                    cnt = 0;
                    txtSMan.Text = "";
                    lblSmanCode.Text = "";
                    txtBarcdPrd.Text = "";
                    gbstr = "";
                    SelRowIndex = 0;
                    expandablePanel1.Expanded = true;
                    tabControl1.SelectedTabIndex = 0;
                    txtBarcdPrd.Focus();
                }
                // gbstr is emptied after either Enter path so the next search starts fresh.
                gbstr = "";
            }
        }

        /// <summary>
        /// Emptying the salesman box clears both search strings. Only while expandablePanel1 is
        /// collapsed does it also remove the salesman from the current sale line.
        /// </summary>
        private void txtSMan_TextChanged(object sender, EventArgs e)
        {
            if (txtSMan.Text == "")
            {
                GlobStr = "";
                gbstr = "";
                if (!expandablePanel1.Expanded)
                {
                    SMCode = "";
                    slmidGlobal = 0;
                    if (DGV_Sale.Rows.Count > 0)
                    {
                        DGV_Sale.CurrentRow.Cells["ColSMan"].Value = SMCode;
                        DGV_Sale.CurrentRow.Cells["ColSlmnId"].Value = slmidGlobal.ToString();
                    }
                }
            }
        }

        /// <summary>
        /// Enter confirms a salesman. A non-zero slmidGlobal, set earlier by navigation or search,
        /// is resolved through SalesMenDt; otherwise the grid's current row is read. The choice is
        /// then copied to the sale line and entry resets to the barcode box. Any exception is shown
        /// in a message box.
        /// </summary>
        private void DGV_Smen_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                try
                {
                    // RInd is read before the branch, so a missing current row throws here and
                    // lands in the catch.
                    int RInd = (DGV_Smen.CurrentRow.Index);
                    if (slmidGlobal != 0)
                    {
                        DataRow[] Rows;
                        Rows = GlobalDataTable.SalesMenDt.Select("slmid = '" + slmidGlobal + "'");
                        slmidGlobal = Convert.ToInt32(Rows[0]["slmid"].ToString());
                        txtSMan.Text = Rows[0]["salesman"].ToString();
                        lblSlMn.Text = Rows[0]["salesman"].ToString();
                        SMCode = Rows[0]["SmanCode"].ToString();
                    }
                    else
                    {
                        slmidGlobal = Convert.ToInt32(DGV_Smen.Rows[RInd].Cells["slmid"].Value.ToString());
                        txtSMan.Text = DGV_Smen.Rows[RInd].Cells["salesman"].Value.ToString();
                        lblSlMn.Text = DGV_Smen.Rows[RInd].Cells["salesman"].Value.ToString();
                        SMCode = DGV_Smen.Rows[RInd].Cells["SmanCode"].Value.ToString();
                    }
                    txtSMan.SelectionStart = 0;
                    txtSMan.SelectionLength = GlobStr.Length;
                    // The panel is expanded before txtSMan is emptied further down. That clear
                    // raises txtSMan_TextChanged, which skips its reset branch while the panel is
                    // expanded, so the SMCode written just below stays on the sale line.
                    expandablePanel1.Expanded = true;
                    // With no sale lines there is no current row to write to, so only the
                    // salesman fields change before the reset steps.
                    if (DGV_Sale.Rows.Count > 0)
                    {
                        DGV_Sale.CurrentRow.Cells["ColSMan"].Value = SMCode;
                        DGV_Sale.CurrentRow.Cells["ColSlmnId"].Value = slmidGlobal.ToString();
                    }
                    // This is the same reset sequence as the blank-Enter path in txtSMan_KeyPress,
                    // ending with focus on txtBarcdPrd.
                    focpos = 0;
                    cnt = 0;
                    txtBarcdPrd.Text = "";
                    gbstr = "";
                    SelRowIndex = 0;
                    tabControl1.SelectedTabIndex = 0;
                    txtBarcdPrd.Focus();
                    txtSMan.Text = "";
                    lblSmanCode.Text = "";
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Message");
                }
            }
        }

        /// <summary>
        /// Double-clicking a data row chooses a salesman the same way Enter does, provided the
        /// current row is selected. Header clicks give RowIndex -1 and are ignored. Exceptions are
        /// swallowed silently, and lblSlMn is not updated here.
        /// </summary>
        private void DGV_Smen_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex >= 0 && DGV_Smen.CurrentRow.Selected)
                {
                    int RInd = e.RowIndex;
                    txtSMan.Text = DGV_Smen.Rows[RInd].Cells["salesman"].Value.ToString();
                    if (DGV_Smen.Rows[RInd].Cells["slmid"].Value.ToString() != "")
                    {
                        slmidGlobal = Convert.ToInt32(DGV_Smen.Rows[RInd].Cells["slmid"].Value.ToString());
                    }
                    // txtSMan was just set from the salesman cell, so the SalesMenDt lookup runs
                    // whenever that cell is non-empty. The else branch runs only for a blank name.
                    if (txtSMan.Text != "")
                    {
                        DataRow[] Rows;
                        Rows = GlobalDataTable.SalesMenDt.Select("slmid = '" + slmidGlobal + "'");
                        slmidGlobal = Convert.ToInt32(Rows[0]["slmid"].ToString());
                        txtSMan.Text = Rows[0]["salesman"].ToString();
                        SMCode = Rows[0]["SmanCode"].ToString();
                    }
                    else
                    {
                        slmidGlobal = Convert.ToInt32(DGV_Smen.Rows[RInd].Cells["slmid"].Value.ToString());
                        txtSMan.Text = DGV_Smen.Rows[RInd].Cells["salesman"].Value.ToString();
                        SMCode = DGV_Smen.Rows[RInd].Cells["SmanCode"].Value.ToString();
                    }
                    txtSMan.SelectionStart = 0;
                    txtSMan.SelectionLength = GlobStr.Length;
                    expandablePanel1.Expanded = true;
                    if (DGV_Sale.Rows.Count > 0)
                    {
                        DGV_Sale.CurrentRow.Cells["ColSMan"].Value = SMCode;
                        DGV_Sale.CurrentRow.Cells["ColSlmnId"].Value = slmidGlobal.ToString();
                    }
                    focpos = 0;
                    cnt = 0;
                    txtBarcdPrd.Text = "";
                    gbstr = "";
                    SelRowIndex = 0;
                    tabControl1.SelectedTabIndex = 0;
                    txtBarcdPrd.Focus();
                    txtSMan.Text = "";
                    lblSmanCode.Text = "";
                }
            }
            catch
            {

            }
        }
        #endregion

        private void pos_Resize(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Delete pressed on the ColSMan cell of a sale line removes that line's salesman, writing
        /// an empty code and id "0". It then resets salesman entry and refocuses barcode input.
        /// </summary>
        private void DGV_Sale_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                if (DGV_Sale.CurrentRow != null && DGV_Sale.CurrentCell == (DGV_Sale.CurrentRow.Cells["ColSMan"]))
                {
                    slmidGlobal=0;
                    SMCode = "";
                    DGV_Sale.CurrentRow.Cells["ColSMan"].Value = SMCode;
                    DGV_Sale.CurrentRow.Cells["ColSlmnId"].Value = "0";
                    focpos = 0;
                    cnt = 0;
                    txtBarcdPrd.Text = "";
                    gbstr = "";
                    SelRowIndex = 0;
                    tabControl1.SelectedTabIndex = 0;
                    txtBarcdPrd.Focus();
                    txtSMan.Text = "";
                    lblSmanCode.Text = "";
                }
            }
        }

        /// <summary>
        /// Double-clicking the total-quantity label looks in the local SQLite database for prdpos
        /// products whose sysprd has no stockinfo row. After the user confirms, it inserts them
        /// into stockinfo.
        /// </summary>
        private void lblTotQty_DoubleClick(object sender, EventArgs e)
        {
            DataTable dt;
            dt = new DataTable();
            SQLiteDataAdapter da = new SQLiteDataAdapter("select sysprd,prdname,brnid,mfgid,stkgrpid from prdpos where sysprd not in (select sysprd from stockinfo )", con);
            da.Fill(dt);
            if (dt.Rows.Count > 0)
            {
                if (MessageBox.Show(dt.Rows.Count.ToString() + " Missing Items found do you want update ?", "message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // The insert uses select distinct while the count shown comes from a plain
                    // select, so prdpos rows repeated in all five columns are counted more than
                    // once but inserted once.
                    SQLiteCommand cmd = new SQLiteCommand("insert into stockinfo (sysprd,prdname,brnid,mfgid,stkgrpid)select distinct sysprd,prdname,brnid,mfgid,stkgrpid from prdpos where sysprd not in (select sysprd from stockinfo )", con);
                    cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Runs on both show and hide, recording this form's Name in GlobalClass.CurenPageName each
        /// time.
        /// </summary>
        private void pos_VisibleChanged(object sender, EventArgs e)
        {
            GlobalClass.CurenPageName = this.Name;
        }

        /// <summary>
        /// The menu item toggles the barcode panel and clears the barcode text whether it opens or
        /// closes.
        /// </summary>
        private void downloadBarcodeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (panelBarcodeDwn.Visible == false)
            {
                txtBarcdDwn.Text = "";
                panelBarcodeDwn.Visible = true;
            }
            else
            {
                txtBarcdDwn.Text = "";
                panelBarcodeDwn.Visible = false;
            }
        }

        private void panelEx3_VisibleChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Focus moves to the barcode box on every visibility change, including when the panel is
        /// hidden.
        /// </summary>
        private void panelBarcodeDwn_VisibleChanged(object sender, EventArgs e)
        {
            txtBarcdDwn.Focus();
        }

        private void btnBarClose_Click(object sender, EventArgs e)
        {
            panelBarcodeDwn.Visible = false;
        }

        /// <summary>
        /// An empty barcode is rejected. Otherwise the worker thread starts first, and ShowDialog
        /// then holds this handler until the progress dialog closes.
        /// </summary>
        private void btnDwn_Click(object sender, EventArgs e)
        {
            if (txtBarcdDwn.Text == "")
            {
                MessageBox.Show("Enter barcode no","Message");
                txtBarcdDwn.Focus();
                return;
            }

            Thread t = new Thread(DwnSingleBarcode);
            t.Start();

            // prg1 is a shared field, so the caption helpers below act on whichever Progress
            // instance was created last.
            prg1 = new Progress();
            prg1.ShowDialog();
        }
        /// <summary>
        /// Runs on the worker thread started by btnDwn_Click, so every UI change goes through
        /// Invoke. When GlobalClass.IsConnected accepts the remote path, it stamps matching
        /// batchinfo rows on the SQL Server connection with the server's current time. On success
        /// the panel is hidden; on failure a message is shown.
        /// </summary>
        private void DwnSingleBarcode()
        {
            if (GlobalClass.IsConnected(GlobalClass.FenlevioPath + "/TextFiles/Tax/UpdateQry.aspx") == true)
            {
                // getdate() is evaluated by SQL Server. The barcode is passed as a parameter,
                // while the branch list is spliced in from GlobalClass.AllBrnchIds to form the IN
                // list, for example in(1,2,3).
                string touchBatchSql = "update batchinfo set usrdt=getdate() " + 
                          " where barcode=@barcode and brnid in(" + GlobalClass.AllBrnchIds + ")";
                try
                {
                    System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(touchBatchSql, GlobalClassSqlSev.Sqlcon);
                    cmd.Parameters.AddWithValue("@barcode", txtBarcdDwn.Text.Trim());
                    cmd.ExecuteNonQuery();

                    // The panel is hidden only after ExecuteNonQuery returns without an exception.
                    Invoke(new MyDelegate(DwnPanelVisible));
                }
                catch (Exception ex)
                {
                    Invoke(new MyDelegate(ProgFrmClose));
                    MessageBox.Show(ex.Message, "Message");
                }

                
            }
            else
            {
                Invoke(new MyDelegate(ProgFrmClose));
                MessageBox.Show("Remote Server Error", "Message");
            }

            // This final call comes after both branches, so ProgFrmClose also runs on the success
            // path.
            Invoke(new MyDelegate(ProgFrmClose));
        }

        private void DwnPanelVisible()
        {
            panelBarcodeDwn.Visible = false;
            txtBarcdDwn.Text = "";
        }

        /// <summary>
        /// Starts a drag of the barcode panel from its title strip, recording the cursor's screen
        /// position. Dragging and dragposition are shared with the batch panel's handlers.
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
                // Moves the panel by the cursor's change since the last event. With the panel at
                // (100,50) and the cursor moving from (300,200) to (310,195), the panel goes to
                // (110,45).
                this.panelBarcodeDwn.Location = new Point(this.panelBarcodeDwn.Location.X - dragposition.X + Cursor.Position.X,
                                                          this.panelBarcodeDwn.Location.Y - dragposition.Y + Cursor.Position.Y);

                // Saving the new cursor position makes the next move relative to this one.
                dragposition = Cursor.Position;
            }
        }

        private void panelEx3_MouseUp(object sender, MouseEventArgs e)
        {
            Dragging = false;
        }

        /// <summary>
        /// Filters the batch list on each keystroke. Barcode, product name and batch number must
        /// start with the text, while retrate is converted to a string and may contain it anywhere.
        /// Typing "12" matches barcode "1234" and a rate of 112.5.
        /// </summary>
        private void txtBatch_TextChanged(object sender, EventArgs e)
        {
            // Quote characters in the typed text are doubled before it goes into the filter.
            string srch = txtBatch.Text.Replace("'", "''");
            DvFilterBatchs.RowFilter = "barcode like '" + srch + "%' or " +
                                        " barcode like '" + srch + "%' or " +
                                        " prdname like '" + srch + "%' or " +
                                        " batchno like '" + srch + "%' or "  +
                                        "Convert([retrate],System.String) like '%"+srch.Trim()+"%'";
            // The filtered view is reassigned as the grid's source on every change.
            DGV_Batch.DataSource = DvFilterBatchs;
        }

        /// <summary>
        /// Closing the batch panel hands focus back to barcode entry.
        /// </summary>
        private void btnBatchClose_Click(object sender, EventArgs e)
        {
            panelBat.Visible = false;
            txtBarcdPrd.Focus();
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
                // Uses the same delta arithmetic as the barcode panel drag, applied to panelBat.
                this.panelBat.Location = new Point(this.panelBat.Location.X - dragposition.X + Cursor.Position.X,
                                                          this.panelBat.Location.Y - dragposition.Y + Cursor.Position.Y);

                dragposition = Cursor.Position;
            }
        }

        private void panelBatchTop_MouseUp(object sender, MouseEventArgs e)
        {
            Dragging = false;
        }

        /// <summary>
        /// Enter in the date box triggers FindInvDtData.
        /// </summary>
        private void MskTDt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                FindInvDtData();
            }
        }

        /// <summary>
        /// Prepares the card form for a new member. It sets GlobalCadMembId to "0", blanks the text
        /// fields, sets both dates to now and zeroes the amounts. It then collapses
        /// expandablePanel1 and selects the card number text so typing replaces it.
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

        /// <summary>
        /// Card number and name must be non-blank after trimming. Saving then runs NewCadMembLoc on
        /// a worker thread behind the modal progress dialog. Once the dialog closes, the card
        /// search box is focused and cleared.
        /// </summary>
        private void btnMembSave_Click(object sender, EventArgs e)
        {
            if (txtMembCadNo.Text.Trim() == "")
            {
                MessageBox.Show("Card number should not be blank", "Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtMembCadNo.Focus();
                return;
            }

            if (txtCadName.Text.Trim() == "")
            {
                MessageBox.Show("Card name should not be blank", "Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtCadName.Focus();
                return;
            }
            
            Thread t = new Thread(NewCadMembLoc);
            t.Start();

            prg1 = new Progress();
            prg1.ShowDialog();

            txtCardNoSrch.Focus();
            txtCardNoSrch.Text = "";
        }

        /// <summary>
        /// Sets the progress bar text shown while a membership save runs.
        /// </summary>
        private void PrgBarCaption()
        {
            prg1.progressBarX1.Text = "Saving Membership information....";
        }

        private void PrgUpdMembCaption()
        {
            prg1.progressBarX1.Text = "Updating Membership information....";
        }

        /// <summary>
        /// Clears the card fields like AddCardMember, but it resets GlobalCadLocId rather than
        /// GlobalCadMembId and leaves the panel state and focus unchanged.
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
    }
}
