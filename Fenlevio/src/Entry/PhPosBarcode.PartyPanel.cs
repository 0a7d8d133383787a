/*
 * Holds part of the PhPosBarcode point-of-sale form: it works out a margin for each sale-grid row,
 * runs a movable party panel that adds or edits a party in fmaster/fmtran, and lists a product's
 * invoice history in dgvDocts. SaveParty reads FlgParty to choose between insert and update, and
 * reports success through the shared partySaved flag, which btnEditParty_Click checks after the
 * call. All SQL runs on GlobalClassSqlSev.Sqlcon, filtered by the branch and year held in
 * GlobalClass. The remaining handlers do small jobs: they move between entry boxes, resize panels,
 * compute a reminder date, store the grid colour, show a modal input box for a previous-year
 * barcode and track which discount box was last focused.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevComponents.DotNetBar;
using System.Data;
using Fenlevio;
using System.Drawing;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors.DateTimeAdv;


namespace Fenlevio.Entry
{
    public partial class PhPosBarcode : Form
    {
        #region "Functions"

        private delegate void MyDelegate();

        /// <summary>
        /// Writes a margin into ColMargin for one DGV_Sale row: a cost made from the stock rate,
        /// unit and quantity is subtracted from the row amount after that amount is reduced by a
        /// factor chosen from ColTxRt. Worked case: stock rate 50, unit 10, quantity 3, type 1,
        /// amount 105, rate 5 gives cost 15, reduced amount 99.9915 and margin 84.9915.
        /// </summary>
        void MarginAmount(int RwIndex)
        {

            // unit and stype start at 1, so a row with empty unit and type cells takes the stock
            // rate as the cost of one piece.
            decimal PRATE = 0, retrate = 0, DisAmt = 0, NtAmt = 0, marAmt = 0, stkRate = 0, unit = 1, QNTY = 0;
            int stype = 1;

            // A cell is read only when it is non-null and its text is not empty; text that is not
            // a number makes Convert throw a FormatException instead of falling back to the
            // default.
            if (DGV_Sale.Rows[RwIndex].Cells["ColStkRate"].Value != null && DGV_Sale.Rows[RwIndex].Cells["ColStkRate"].Value.ToString() != "")
            {
                stkRate = Convert.ToDecimal(DGV_Sale.Rows[RwIndex].Cells["ColStkRate"].Value);
            }
            if (DGV_Sale.Rows[RwIndex].Cells["ColUnit"].Value != null && DGV_Sale.Rows[RwIndex].Cells["ColUnit"].Value.ToString() != "")
            {
                unit = Convert.ToDecimal(DGV_Sale.Rows[RwIndex].Cells["ColUnit"].Value);
            }
            if (DGV_Sale.Rows[RwIndex].Cells["ColTxRt"].Value != null && DGV_Sale.Rows[RwIndex].Cells["ColTxRt"].Value.ToString() != "")
            {
                retrate = Convert.ToDecimal(DGV_Sale.Rows[RwIndex].Cells["ColTxRt"].Value);
            }
            if (DGV_Sale.Rows[RwIndex].Cells["ColStype"].Value != null && DGV_Sale.Rows[RwIndex].Cells["ColStype"].Value.ToString() != "")
            {
                stype = Convert.ToInt32(DGV_Sale.Rows[RwIndex].Cells["ColStype"].Value);
            }
            if (DGV_Sale.Rows[RwIndex].Cells["ColQnty"].Value != null && DGV_Sale.Rows[RwIndex].Cells["ColQnty"].Value.ToString() != "")
            {
                QNTY = Convert.ToDecimal(DGV_Sale.Rows[RwIndex].Cells["ColQnty"].Value);
            }
            // A zero unit skips the division and leaves the cost at 0. Only types 1 and 8 set a
            // cost; type 8 makes it negative, so 50/10*3 becomes -15 and that amount is added to
            // the margin instead of subtracted.
            if (unit != 0)
            {
                if (stype == 1)
                {
                    PRATE = (stkRate / unit) * QNTY;
                }
                else if (stype == 8)
                {
                    PRATE = -(stkRate / unit) * QNTY;
                }
            }
            if (DGV_Sale.Rows[RwIndex].Cells["ColAmount"].Value != null && DGV_Sale.Rows[RwIndex].Cells["ColAmount"].Value.ToString() != "")
            {
                NtAmt = Convert.ToDecimal(DGV_Sale.Rows[RwIndex].Cells["ColAmount"].Value);
            }
            // The rate must equal 5, 12, 18 or 28 exactly; any other value, including 0 or 5.5,
            // leaves DisAmt at 0, so the full amount counts toward the margin.
            if (retrate == 5)
            {
                DisAmt = NtAmt - (NtAmt * Convert.ToDecimal(.9523));
            }
            else if (retrate == 12)
            {
                DisAmt = NtAmt - (NtAmt * Convert.ToDecimal(.8928));
            }
            else if (retrate == 18)
            {
                DisAmt = NtAmt - (NtAmt * Convert.ToDecimal(.8474));
            }
            else if (retrate == 28)
            {
                DisAmt = NtAmt - (NtAmt * Convert.ToDecimal(.7812));
            }

            // rem is NtAmt times the chosen factor: 105 at rate 5 gives 105 - 5.0085 = 99.9915.
            decimal rem = NtAmt - DisAmt;
            marAmt = rem - PRATE;
            // The margin is stored as text, not as a decimal.
            DGV_Sale.Rows[RwIndex].Cells["ColMargin"].Value = marAmt.ToString();
        }
        
        #endregion

        #region "Events"
        /// <summary>
        /// Fires both when the panel is shown and when it is hidden; widths are applied only when
        /// it becomes visible.
        /// </summary>
        private void PanelChkLDgv_VisibleChanged(object sender, EventArgs e)
        {
            if (PanelChkLDgv.Visible)
            {
                nmWidth.Value = GlobalClass.PosRightPanelWidth;
                panelPrdSrch.Width = Convert.ToInt32(nmLWidth.Value);
            }
        }

        /// <summary>
        /// Enter hides the party panel, and then every key press, Enter or not, is passed on to
        /// SaveData.
        /// </summary>
        private void txtPaidAmt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return)
            {
                PanelParty.Visible = false;
            }
            SaveData(e);
        }

        private void panelPartyInfoTop_MouseUp(object sender, MouseEventArgs e)
        {
            Dragging = false;
        }

        /// <summary>
        /// Starts a drag by storing the cursor position in screen coordinates. MouseMove uses that
        /// position, and MouseUp ends the drag.
        /// </summary>
        private void panelPartyInfoTop_MouseDown(object sender, MouseEventArgs e)
        {
            Dragging = true;
            dragposition = Cursor.Position;
        }

        private void panelPartyInfoTop_MouseMove(object sender, MouseEventArgs e)
        {
            if (Dragging == true)
            {
                // Shifts the panel by the cursor movement since the last event: a panel at
                // (100,50) dragged from (400,300) to (410,295) moves to (110,45).
                PanelParty.Location = new Point(PanelParty.Location.X - dragposition.X + Cursor.Position.X, PanelParty.Location.Y - dragposition.Y + Cursor.Position.Y);

                // Resetting the reference point makes each move apply only the newest change, so
                // movement is not added twice.
                dragposition = Cursor.Position;
            }
        }

        private void btnParyClose_Click(object sender, EventArgs e)
        {
            PanelParty.Visible = false;
        }

        /// <summary>
        /// Saves the party panel's fields as a new party when FlgParty is 1, or updates the party
        /// whose id is SendFn_Sysid when FlgParty is 0; any other value writes nothing. Both paths
        /// refuse a name that already exists in the same town and branch.
        /// </summary>
        private void SaveParty(string SendFn_Sysid)
        {
            // Cleared first so that a blank name, a duplicate, an unhandled FlgParty value or an
            // exception all leave the flag false for the caller.
            partySaved = false;
            string pname = txtSuplName.Text.ToString();
            // The name is compared without trimming, so only a box that is fully empty is rejected
            // here.
            if (pname == "")
            {
                MessageBox.Show("Suplier Name Should Not Be Blank.");
                txtSuplName.Focus();
            }
            else
            {
                string add1, add2, reffBy, drugLic1, DrugLic2, DrugLic3, TIN, PAN, SRIN, TC, twn, mobile;
                double crdayz = Convert.ToDouble(dblDisc.Value);
                add1 = txtAddrr1.Text.Trim();
                add2 = txtAddrr2.Text.Trim();
                drugLic1 = txtDrugLic1.Text.Trim();
                DrugLic2 = txtdrugLic2.Text.Trim();
                DrugLic3 = txtdrugLic3.Text.Trim();
                TIN = txtTin.Text.Trim();
                PAN = txtEntryPan.Text.Trim();
                SRIN = txtSrin.Text.Trim();
                twn = txtTwnCty.Text.Trim();
                mobile = txtPhNo.Text.Trim();

                string ExpDt = DateTime.Now.Month.ToString() + "/" + DateTime.Now.Day.ToString() + "/" + DateTime.Now.Year.ToString();
                #region "New Party"
                if (FlgParty == 1)
                {
                    // The duplicate test for a new party matches name, town and branch together,
                    // so one name is allowed in different towns.
                    SqlDataAdapter dadpname = new SqlDataAdapter("select fname from fmaster where fname=@fname and town=@town and brnid=@brnid", GlobalClassSqlSev.Sqlcon);
                    dadpname.SelectCommand.Parameters.AddWithValue("@fname", pname);
                    dadpname.SelectCommand.Parameters.AddWithValue("@town", twn);
                    dadpname.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                    DataTable dtpname = new DataTable();
                    dadpname.Fill(dtpname);
                    if (dtpname.Rows.Count > 0)
                    {
                        MessageBox.Show("Party Name Already Exists", "Message");
                        GlobalClass.GId = "";
                        txtSuplName.Focus();
                    }
                    else
                    {
                        SqlCommand cmdNewGroupID = new SqlCommand();
                        cmdNewGroupID.Connection = GlobalClassSqlSev.Sqlcon;
                        // The group id is fixed at '14'. The trailing select scope_identity()
                        // returns the identity created by this insert, and ExecuteScalar reads it;
                        // ExecuteScalar needs Sqlcon to be open already, whereas the adapter Fill
                        // calls open and close the connection themselves.
                        cmdNewGroupID.CommandText = "insert into fmaster (fname,add1,add2,town,tin,pan,srin,lic1,lic2,lic3,mobile,grpid,usrid,brnid,updt) values (@fname,@add1,@add2,@town,@tin,@pan,@srin,@lic1,@lic2,@lic3,@mobile,'14',@usrid,@brnid,getdate());select scope_identity()";
                        cmdNewGroupID.Parameters.AddWithValue("@fname", pname);
                        cmdNewGroupID.Parameters.AddWithValue("@add1", add1);
                        cmdNewGroupID.Parameters.AddWithValue("@add2", add2);
                        cmdNewGroupID.Parameters.AddWithValue("@town", twn);
                        cmdNewGroupID.Parameters.AddWithValue("@tin", TIN);
                        cmdNewGroupID.Parameters.AddWithValue("@pan", PAN);
                        cmdNewGroupID.Parameters.AddWithValue("@srin", SRIN);
                        cmdNewGroupID.Parameters.AddWithValue("@lic1", drugLic1);
                        cmdNewGroupID.Parameters.AddWithValue("@lic2", DrugLic2);
                        cmdNewGroupID.Parameters.AddWithValue("@lic3", DrugLic3);
                        cmdNewGroupID.Parameters.AddWithValue("@mobile", mobile);
                        cmdNewGroupID.Parameters.AddWithValue("@usrid", Convert.ToString(GlobalClass.GlobalUserID));
                        cmdNewGroupID.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                        object FN_SYSID = cmdNewGroupID.ExecuteScalar();
                        
                        // The new id is kept in Fn_sysid and also becomes the key of the fmtran
                        // row added next.
                        Fn_sysid = Convert.ToInt32(FN_SYSID.ToString());
                        // The same command is reused, so the old parameters are cleared before the
                        // second statement gets its own.
                        cmdNewGroupID.Parameters.Clear();
                        // Opens the new party in the current accounting year with active and show
                        // set to '1'. Each insert commits separately, so if this one throws, the
                        // fmaster row stays and partySaved remains false.
                        cmdNewGroupID.CommandText = "insert into fmtran(Fn_sysId,acyear,active,show,opdate,updt) values (@fnsysid,@acyear,'1','1',getdate(),getdate())";
                        cmdNewGroupID.Parameters.AddWithValue("@fnsysid", Fn_sysid);
                        cmdNewGroupID.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
                        cmdNewGroupID.ExecuteNonQuery();
                        // The name box is cleared only after both inserts succeed.
                        txtSuplName.Visible = true;
                        txtSuplName.Text = "";
                        partySaved = true;
                    }
                }
                #endregion "New Party End"
                #region "Edit Party"
                else if (FlgParty == 0)
                {
                    // Parameters are added before the command text is set. Both are needed only
                    // when ExecuteNonQuery runs, after the duplicate check.
                    SqlCommand cmdNewGroupID = new SqlCommand();
                    cmdNewGroupID.Connection = GlobalClassSqlSev.Sqlcon;
                    cmdNewGroupID.Parameters.AddWithValue("@fname", pname);
                    cmdNewGroupID.Parameters.AddWithValue("@add1", add1);
                    cmdNewGroupID.Parameters.AddWithValue("@add2", add2);
                    cmdNewGroupID.Parameters.AddWithValue("@town", twn);
                    cmdNewGroupID.Parameters.AddWithValue("@tin", TIN);
                    cmdNewGroupID.Parameters.AddWithValue("@pan", PAN);
                    cmdNewGroupID.Parameters.AddWithValue("@srin", SRIN);
                    cmdNewGroupID.Parameters.AddWithValue("@lic1", drugLic1);
                    cmdNewGroupID.Parameters.AddWithValue("@lic2", DrugLic2);
                    cmdNewGroupID.Parameters.AddWithValue("@lic3", DrugLic3);
                    cmdNewGroupID.Parameters.AddWithValue("@mobile", mobile);
                    cmdNewGroupID.Parameters.AddWithValue("@usrid", Convert.ToString(GlobalClass.UserID));
                    // A null id is sent as an empty string, so the command always gets a value for
                    // @fnsysid.
                    cmdNewGroupID.Parameters.AddWithValue("@fnsysid", SendFn_Sysid ?? "");
                    cmdNewGroupID.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                    // The update is only run once the duplicate check below finds no other party.
                    cmdNewGroupID.CommandText = "update fmaster set fname=@fname,add1=@add1,add2=@add2,town=@town,tin=@tin,pan=@pan,srin=@srin,lic1=@lic1,lic2=@lic2,lic3=@lic3,mobile=@mobile,grpid='14',usrid=@usrid,updt=getdate() where Fn_sysId=@fnsysid and brnid=@brnid";

                    DataTable dtUpdt = new DataTable();
                    // ChkDuplPartyU receives the branch, name, id of the edited party and town;
                    // any returned row counts as a duplicate.
                    SqlDataAdapter dad = new SqlDataAdapter("exec ChkDuplPartyU @brnid,@fname,@fnsysid,@town", GlobalClassSqlSev.Sqlcon);
                    dad.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                    dad.SelectCommand.Parameters.AddWithValue("@fname", pname);
                    dad.SelectCommand.Parameters.AddWithValue("@fnsysid", SendFn_Sysid ?? "");
                    dad.SelectCommand.Parameters.AddWithValue("@town", twn);
                    dad.Fill(dtUpdt);
                    if (dtUpdt.Rows.Count > 0)
                    {
                        // When a duplicate is found, nothing is written.
                        MessageBox.Show("Party Name Already Exists");
                    }
                    else
                    {
                        // With no duplicate, the values are written to the edited party.
                        cmdNewGroupID.ExecuteNonQuery();
                        // Set only after the update statement has run without throwing.
                        partySaved = true;
                    }
                }
                #endregion "Edit Party End"

            }
              

        }

        /// <summary>
        /// The panel is hidden only when the save succeeded.
        /// </summary>
        private void btnEditParty_Click(object sender, EventArgs e)
        {
            SaveParty(txtEditFnsysid.Text);
            if (partySaved)
                PanelParty.Visible = false;
        }
        /// <summary>
        /// Shared result of the last SaveParty call. It is reset to false at the start of every
        /// call and set to true only after a write completes.
        /// </summary>
        private bool partySaved;

        private void btnNewParty_Click(object sender, EventArgs e)
        {

        }

        private void btnPCancel_Click(object sender, EventArgs e)
        {
            PanelParty.Visible = false;
        }

        /// <summary>
        /// Loads the invoice lines of every batch of product sysprd, limited to invoices with
        /// vctype 5, newest invoice date first, and hands them to DGVHistoryData. A null id becomes
        /// an empty string.
        /// </summary>
        public void DisplayDetails(string sysprd)
        {
            DataTable t1 = new DataTable();
            // The column aliases here ('Bill Amount', 'Disc%', 'Retrate' and the rest) are the
            // names DGVHistoryData looks up, so renaming one requires the same change there. Style
            // 103 formats the date as dd/mm/yyyy.
            string sql = "SELECT invno  as 'BillNo',convert(nvarchar(10),invdt,103) as 'Bill Date', Invtran.Batchno, Invtran.expmnth as 'Expiry',Invtran.mrp as 'MRP',Invtran.prate as 'PRate',Invtran.retrate as 'Retrate', Invtran.qty as Qty,Invtran.free as Free, Invtran.disper as 'Disc%', Invtran.stype, Invtran.amt as 'Bill Amount',name as Name,Town, batchinfo.sysprd " +
                " FROM INVMASTER, Invtran, Batchinfo " +
                " WHERE Batchinfo.sysprd = @sysprd AND Invtran.batchid=Batchinfo.batchid and Invmaster.Sysno = Invtran.sysno and Invmaster.vctype =5 order by Invmaster.invdt desc";
            SqlDataAdapter dadr = new SqlDataAdapter(sql, GlobalClassSqlSev.Sqlcon);
            dadr.SelectCommand.Parameters.AddWithValue("@sysprd", sysprd ?? "");
            dadr.Fill(t1);
            DGVHistoryData(t1);
        }

        /// <summary>
        /// Switches from panelEx2 to panelInvFind and binds the table to dgvDocts through a new
        /// DataView.
        /// </summary>
        private void DGVHistoryData(DataTable dt)
        {
            panelInvFind.Visible = true;
            panelEx2.Visible = false;

            // Clearing the source before assigning the new view makes the grid rebuild its columns
            // from the new table.
            dgvDocts.DataSource = null;
            DataView dv = new DataView(dt);
            dgvDocts.DataSource = dv;
            // Columns are looked up by name only when rows exist; an empty result hides the
            // headers instead.
            if (dv.Count > 0)
            {
                dgvDocts.Columns["sysprd"].Visible = false;
                dgvDocts.Columns["stype"].Visible = false;
                dgvDocts.Columns["Bill Amount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                // HeaderText changes only the caption; the column keeps the name "Bill Amount",
                // and later lookups by that name still work.
                dgvDocts.Columns["Bill Amount"].HeaderText = "Bill.Amt";
                dgvDocts.Columns["MRP"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvDocts.Columns["PRate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvDocts.Columns["Retrate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvDocts.Columns["Disc%"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvDocts.Columns["Qty"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvDocts.Columns["Free"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvDocts.Columns["Batchno"].Width = 100;
                dgvDocts.Columns["MRP"].Width = 55;
                dgvDocts.Columns["PRate"].Width = 55;
                dgvDocts.Columns["Retrate"].Width = 55;
                dgvDocts.Columns["Qty"].Width = 55;
                dgvDocts.Columns["Free"].Width = 45;
                dgvDocts.Columns["Disc%"].Width = 55;
                dgvDocts.Columns["BillNo"].Width = 100;
                dgvDocts.Columns["Bill Date"].Width = 100;
                dgvDocts.Columns["Bill Amount"].Width = 78;
                dgvDocts.Columns["Expiry"].Width = 50;
                dgvDocts.Columns["Town"].Width = 150;
                dgvDocts.Columns["Name"].Width = 200;
                dgvDocts.Columns["Name"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                // With "#" placeholders a leading zero is dropped and ".00" forces two decimals,
                // so 0.5 shows as ".50" and 0 shows as ".00".
                dgvDocts.Columns["Bill Amount"].DefaultCellStyle.Format = "###########.00";
                dgvDocts.Columns["MRP"].DefaultCellStyle.Format = "###########.00";
                dgvDocts.Columns["PRate"].DefaultCellStyle.Format = "###########.00";
                // A format made only of "#" rounds to a whole number and shows 0 as an empty cell.
                dgvDocts.Columns["Disc%"].DefaultCellStyle.Format = "###########"; 
                dgvDocts.Columns["Qty"].DefaultCellStyle.Format = "###########.";
                dgvDocts.Columns["Free"].DefaultCellStyle.Format = "###########.";
                dgvDocts.Columns["Retrate"].DefaultCellStyle.Format = "###########.00";
                System.Drawing.Font objFont = new System.Drawing.Font("Arial", 9, System.Drawing.FontStyle.Bold);
                dgvDocts.ColumnHeadersDefaultCellStyle.Font = objFont;
                dgvDocts.ColumnHeadersVisible = true;
                dgvDocts.Columns["Retrate"].HeaderText = "Rate";
                dgvDocts.Columns["Expiry"].HeaderText = "Exp";
            }
            else
            {
                // An empty result leaves the bound grid empty with no header row.
                dgvDocts.ColumnHeadersVisible = false;
            }
        }

        /// <summary>
        /// Docking fills the parent when the panel is shown; hiding it does not reset Dock.
        /// </summary>
        private void panelInvFind_VisibleChanged(object sender, EventArgs e)
        {
            if (panelInvFind.Visible == true)
            {
                panelInvFind.Dock = DockStyle.Fill;
            }
        }
        #endregion "Events"

        /// <summary>
        /// Enter moves focus to the doctor name box if it is visible, otherwise to the contact
        /// number box if that is visible; if neither is visible, focus stays where it is.
        /// </summary>
        private void txtCustAddr_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return)
            {
                if (txtDoctorName.Visible)
                {
                    txtDoctorName.Focus();
                }
                else if (txt_ContactNo.Visible)
                {
                    txt_ContactNo.Focus();
                }
            }
        }

        /// <summary>
        /// Shows the barcode panel, labels its button "Save" and passes it to CtrlSizeLocation with
        /// 170 and 88.
        /// </summary>
        private void customerReminderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            panelBarcodeDwn.Visible = true;
            btnDwn.Text = "Save";
            GlobalClass.CtrlSizeLocation(panelBarcodeDwn, 170, 88);
        }

        private void numericUpDown1_ValueChanged(object sender, EventArgs e)
        {
            // The reminder date is the invoice date plus the spinner's days: an invoice date plus
            // 7 gives the date seven days later. Convert.ToInt32 rounds a fractional value half to
            // even, so 2.5 days becomes 2.
            dateRemind.Value = txtInvDt.Value.AddDays(Convert.ToInt32(nmUpDown.Value));
        }

        /// <summary>
        /// The party entry boxes are chained through GlobalClass.navi in the order name, address 1,
        /// address 2, town, phone, TIN.
        /// </summary>
        private void txtSuplName_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtAddrr1);
        }

        private void txtAddrr1_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtAddrr2);
        }

        private void txtAddrr2_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtTwnCty);
        }

        private void txtTwnCty_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtPhNo);
        }

        private void txtPhNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtTin);
        }

        private void txtTin_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The TIN box passes itself as the target, which ends the chain there.
            GlobalClass.navi(e, txtTin);
        }

        /// <summary>
        /// Runs on any cell click, including header cells, where the row index is -1.
        /// </summary>
        private void DGV_Find_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            DispTotalAmount();
        }

        /// <summary>
        /// Convert.ToInt32 rounds the spinner's decimal value half to even before it is used as a
        /// width.
        /// </summary>
        private void nmLWidth_ValueChanged(object sender, EventArgs e)
        {
            panelPrdSrch.Width = Convert.ToInt32(nmLWidth.Value);
        }

        private void itemgrd_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Asks for a colour, stores its red, green and blue values in the "section" settings and
        /// repaints itemgrd's cell background from the stored values.
        /// </summary>
        private void label5_Click(object sender, EventArgs e)
        {
            ColorDialog oDlg = new ColorDialog();
            // The colour is saved only when the dialog is closed with OK; a cancelled dialog is
            // ignored.
            if (oDlg.ShowDialog() == DialogResult.OK)
            {
                // Each channel comes from Color.R, G or B, so every stored value lies between 0
                // and 255, which is the range Color.FromArgb accepts.
                GlobalClass.SaveSetting("section", "PosColorR", oDlg.Color.R.ToString());
                GlobalClass.SaveSetting("section", "PosColorG", oDlg.Color.G.ToString());
                GlobalClass.SaveSetting("section", "PosColorB", oDlg.Color.B.ToString());
                string StartMode, UsrMod, ProdLic;
                // These three strings receive the stored red, green and blue values; 175, 238 and
                // 238 are used only if a setting is missing.
                StartMode = GlobalClass.GetSetting("section", "PosColorR", "175");
                UsrMod = GlobalClass.GetSetting("section", "PosColorG", "238");
                ProdLic = GlobalClass.GetSetting("section", "PosColorB", "238");
                // Each channel is read a second time with the first read as its default, so the
                // colour applied is the one just saved.
                itemgrd.DefaultCellStyle.BackColor = Color.FromArgb(
                   Convert.ToInt32(GlobalClass.GetSetting("section", "PosColorR", StartMode)),
                   Convert.ToInt32(GlobalClass.GetSetting("section", "PosColorG", UsrMod)),
                   Convert.ToInt32(GlobalClass.GetSetting("section", "PosColorB", ProdLic)));
            }
        }

        /// <summary>
        /// Shows a modal prompt with a single text box and returns the button that closed it. value
        /// sets the starting text and receives the final text through ref.
        /// </summary>
        public static DialogResult InputBox(string title, string promptText, ref string value)
        {
            Form form = new Form();
            System.Windows.Forms.Label label = new System.Windows.Forms.Label();
            TextBox textBox = new TextBox();
            Button buttonOk = new Button();
            Button buttonCancel = new Button();

            form.Text = title;
            label.Text = promptText;
            textBox.Text = value;

            buttonOk.Text = "OK";
            buttonCancel.Text = "Cancel";
            buttonOk.DialogResult = DialogResult.OK;
            buttonCancel.DialogResult = DialogResult.Cancel;

            label.SetBounds(9, 20, 372, 13);
            textBox.SetBounds(12, 41, 372, 20);
            buttonOk.SetBounds(228, 72, 75, 23);
            buttonCancel.SetBounds(309, 72, 75, 23);

            label.AutoSize = true;
            textBox.Anchor = textBox.Anchor | AnchorStyles.Right;
            buttonOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            buttonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;

            // The width is set to 396 before the controls are added, so the right-anchored
            // controls keep their distance from that edge when the next line narrows the form.
            form.ClientSize = new Size(396, 107);
            form.Controls.AddRange(new System.Windows.Forms.Control[] { label, textBox, buttonOk, buttonCancel });
            // The width is at least 300, or the auto-sized label's right edge plus 10. Going from
            // 396 to 300 shrinks the text box by 96 pixels and moves OK to x 132 and Cancel to x
            // 213.
            form.ClientSize = new Size(Math.Max(300, label.Right + 10), form.ClientSize.Height);
            form.FormBorderStyle = FormBorderStyle.FixedDialog;
            form.StartPosition = FormStartPosition.CenterScreen;
            form.MinimizeBox = false;
            form.MaximizeBox = false;
            // Enter triggers OK and Escape triggers Cancel.
            form.AcceptButton = buttonOk;
            form.CancelButton = buttonCancel;
            DialogResult dialogResult = form.ShowDialog();
            // The text is copied back even after Cancel, so callers must check the returned result
            // before using value.
            value = textBox.Text;
            form.Dispose();
            return dialogResult;
        }

        /// <summary>
        /// Asks for a barcode and hands it to PrevYearReturnBarcode only when OK is pressed.
        /// </summary>
        private void returnBarcodeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string txtbox = "";
            if (InputBox("Add Barcode From Previous Year.", "Enter Barcode", ref txtbox) == DialogResult.OK)
            {
                // Only an empty string is skipped; text made only of spaces is still passed on.
                if (txtbox != "")
                {
                    PrevYearReturnBarcode(txtbox.ToString());
                   
                }
            }
        }

        /// <summary>
        /// Marks the discount-percent box as the most recently entered of the four inputs these
        /// flags track, and clears the other three flags.
        /// </summary>
        private void txtDiscP_Enter(object sender, EventArgs e)
        {
            LstFocusDisP = true;
            LstFocusAmt = false;
            LstFocusMob = false;
            LstFocusDisAmt = false;
        }

        /// <summary>
        /// Runs when the mouse leaves the box, not when focus leaves it. An empty box is set to
        /// "0", and GlbDisPerAll is set to the string "0".
        /// </summary>
        private void txtDiscP_MouseLeave(object sender, EventArgs e)
        {
            if (txtDiscP.Text == "")
            {
                GlbDisPerAll = "0";
                txtDiscP.Text = "0";
            }
        }

        private void btnChangeRate_CheckedChanged(object sender, EventArgs e)
        {

        }
    }
}
