/*
 * Part of the PhPos sales form covering three things: a per-row margin figure in DGV_Sale, the
 * floating party panel, and a history grid of invoice lines for one product. Ctrl+E or Ctrl+N in
 * txtParty fills or clears the party fields, sets FlgParty to 0 or 1 and shows PanelParty.
 * btnEditParty then calls SaveParty, which updates or inserts fmaster according to that flag and
 * reports success through partySaved. DisplayDetails queries invoice lines by product id and hands
 * the table to DGVHistoryData, which binds and formats dgvDocts. All database work uses the shared
 * GlobalClassSqlSev.Sqlcon connection, with branch, year and user ids taken from GlobalClass.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Timers;
using System.Drawing;
using System.Management;
using System.Net.NetworkInformation;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;
using System.Xml.Serialization;

namespace Fenlevio.Entry
{
    public partial class PhPos : Form
    {
        /// <summary>
        /// Recomputes the ColMargin cell of one DGV_Sale row from that row's own cells. RwIndex
        /// must be a valid row index. Each cell is read only when it is non-null and non-empty;
        /// cell text that is not numeric makes Convert throw.
        /// </summary>
        private void MarginAmount(int RwIndex)
        {
            // Defaults matter here: the packing divisor starts at 1, so a missing ColUnit divides
            // by one, and the other amounts start at zero.
            Decimal packinF_c256 = new Decimal(1); Decimal packinG_c256 = new Decimal(); Decimal purRate = new Decimal(); Decimal TradePft = new Decimal(); Decimal totaladDisc = new Decimal(); Decimal totalamount = new Decimal(); Decimal totalTaxableRate = new Decimal(); Decimal taxRate = new Decimal();
            // stype defaults to 1, so a row without ColStype is costed like a normal sale line.
            int stype = 1; Decimal actualqty = new Decimal(0);
            if (DGV_Sale.Rows[RwIndex].Cells["ColStkRate"].Value != null && DGV_Sale.Rows[RwIndex].Cells["ColStkRate"].Value.ToString() != "")
            {
                purRate = Convert.ToDecimal(DGV_Sale.Rows[RwIndex].Cells["ColStkRate"].Value);
            }
            if (DGV_Sale.Rows[RwIndex].Cells["ColUnit"].Value != null && DGV_Sale.Rows[RwIndex].Cells["ColUnit"].Value.ToString() != "")
            {
                packinF_c256 = Convert.ToDecimal(DGV_Sale.Rows[RwIndex].Cells["ColUnit"].Value);
            }
            if (DGV_Sale.Rows[RwIndex].Cells["ColTxRt"].Value != null && DGV_Sale.Rows[RwIndex].Cells["ColTxRt"].Value.ToString() != "")
            {
                taxRate = Convert.ToDecimal(DGV_Sale.Rows[RwIndex].Cells["ColTxRt"].Value);
            }
            if (DGV_Sale.Rows[RwIndex].Cells["ColStype"].Value != null && DGV_Sale.Rows[RwIndex].Cells["ColStype"].Value.ToString() != "")
            {
                stype = Convert.ToInt32(DGV_Sale.Rows[RwIndex].Cells["ColStype"].Value);
            }
            if (DGV_Sale.Rows[RwIndex].Cells["ColQnty"].Value != null && DGV_Sale.Rows[RwIndex].Cells["ColQnty"].Value.ToString() != "")
            {
                actualqty = Convert.ToDecimal(DGV_Sale.Rows[RwIndex].Cells["ColQnty"].Value);
            }
            // Cost is purRate per packing unit times quantity. Example: ColStkRate 100, ColUnit 10
            // and ColQnty 3 give 30. A zero packing value skips this step and leaves the cost at
            // 0.
            if (packinF_c256 != 0)
            {
                // Only stype 1 and 8 get a cost. Type 8 makes the cost negative, so it adds to the
                // margin instead of reducing it. Any other stype leaves the cost at 0.
                if (stype == 1)
                {
                    packinG_c256 = purRate / packinF_c256 * actualqty;
                }
                else if (stype == 8)
                {
                    packinG_c256 = -((purRate / packinF_c256) * actualqty);
                }
            }
            if (DGV_Sale.Rows[RwIndex].Cells["ColAmount"].Value != null && DGV_Sale.Rows[RwIndex].Cells["ColAmount"].Value.ToString() != "")
            {
                totalamount = Convert.ToDecimal(DGV_Sale.Rows[RwIndex].Cells["ColAmount"].Value);
            }
            // Only tax rates 5, 12, 18 and 28 are handled. For any other rate totalTaxableRate
            // stays 0, so the full ColAmount is used as the base below.
            if (taxRate == 5)
            {
                totalTaxableRate = totalamount - totalamount * Convert.ToDecimal(0.9523);
            }
            else if (taxRate == 12)
            {
                totalTaxableRate = totalamount - totalamount * Convert.ToDecimal(0.8928);
            }
            else if (taxRate == 18)
            {
                totalTaxableRate = totalamount - totalamount * Convert.ToDecimal(0.8474);
            }
            else if (taxRate == 28)
            {
                totalTaxableRate = totalamount - totalamount * Convert.ToDecimal(0.7812);
            }
            // totaladDisc works out to amount times the listed factor. Example: amount 105 at rate
            // 12 gives 105 - 11.256 = 93.744, and with the cost of 30 above the margin is 63.744.
            totaladDisc = totalamount - totalTaxableRate; TradePft = totaladDisc - packinG_c256;
            // Written as a string using the current culture's decimal format.
            DGV_Sale.Rows[RwIndex].Cells["ColMargin"].Value = TradePft.ToString();
        }

        /// <summary>
        /// When PanelChkLDgv appears, the nmWidth control is reset from the global right-panel
        /// width, and panelPrdSrch takes its width from nmLWidth, which is a different control.
        /// </summary>
        private void PanelChkLDgv_VisibleChanged(object sender, EventArgs e)
        {
            if (this.PanelChkLDgv.Visible)
            {
                this.nmWidth.Value = GlobalClass.PosRightPanelWidth;
                this.panelPrdSrch.Width = Convert.ToInt32(this.nmLWidth.Value);
            }
        }
        /// <summary>
        /// Pressing Enter hides PanelParty. PmtTyp "cd" routes to ShowCardPanel, and every other
        /// value passes this key event to SaveData.
        /// </summary>
        private void txtPaidAmt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                PanelParty.Visible = false;
            }
            if (PmtTyp == "cd")
            {
                ShowCardPanel();
            }
            else
                SaveData(e);
        }

        /// <summary>
        /// Releasing the mouse on the title strip ends the drag started in MouseDown.
        /// </summary>
        private void panelPartyInfoTop_MouseUp(object sender, MouseEventArgs e)
        {
            Dragging = false;
        }

        private void panelPartyInfoTop_MouseDown(object sender, MouseEventArgs e)
        {
            Dragging = true;
            dragposition = Cursor.Position; // starts the dragging process by registering the current mouse position
        }
        /// <summary>
        /// Moves the panel by the cursor's movement since the last event, then stores the new
        /// cursor position so the next step is measured from here. Example: panel at (100,50) with
        /// the cursor moving from (300,200) to (310,195) ends at (110,45).
        /// </summary>
        private void panelPartyInfoTop_MouseMove(object sender, MouseEventArgs e)
        {
            if (Dragging == true)
            {
                this.PanelParty.Location = new Point(
                this.PanelParty.Location.X - dragposition.X + Cursor.Position.X,
                this.PanelParty.Location.Y - dragposition.Y + Cursor.Position.Y);
                dragposition = Cursor.Position;
            }
        }

        /// <summary>
        /// Each time PanelParty becomes visible it is placed again through CtrlSizeLocation, using
        /// the current sizes of panelRT, panelL and panelM, so it follows any layout change.
        /// </summary>
        private void PanelParty_VisibleChanged(object sender, EventArgs e)
        {
            if (PanelParty.Visible)
            {
                GlobalClass.CtrlSizeLocation(PanelParty, GlobalClass.PosRightPanelWidth, panelRT.Height + 5, panelL.Width + panelM.Width, 22);
            }
        }

        /// <summary>
        /// Hides the party panel without saving and returns focus to the party box.
        /// </summary>
        private void btnParyClose_Click(object sender, EventArgs e)
        {
            PanelParty.Visible = false;
            txtParty.Focus();
        }

        /// <summary>
        /// Ctrl+E opens the panel in edit mode (FlgParty 0) for the party selected in Customergrd.
        /// Ctrl+N opens it empty in new mode (FlgParty 1). Other keys do nothing. Keys.E and Keys.N
        /// have the same codes as the letters 'E' and 'N'.
        /// </summary>
        private void txtParty_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Modifiers == Keys.Control && Convert.ToChar(e.KeyCode) == 'E')
            {
                panelEx7.Visible = false;
                panelCl.Visible = false;

                panelPartyDtls.Dock = DockStyle.Fill;
                panelPartyInfoTop.Text = "Edit Party Details";
                panelPartyBalance.Visible = false;
                panelPartyDtls.Visible = true;
                PanelPButton.Visible = true;
                PanelParty.Visible = true;
                FlgParty = 0;

                // Fn_sysid is replaced only when the grid has rows, an fn_sysid column and a value
                // in the current row. Otherwise the id from an earlier selection is kept and
                // loaded.
                if (Customergrd.Rows.Count > 0 && Customergrd.Columns.Contains("fn_sysid") && Customergrd.Rows[Customergrd.CurrentRow.Index].Cells["fn_sysid"].Value != null)
                {
                    Fn_sysid = Convert.ToInt32(Customergrd.Rows[Customergrd.CurrentRow.Index].Cells["fn_sysid"].Value.ToString().Trim());
                }
                DataTable dtGetPrtyDtls = new DataTable();
                // Loads the party only if it has an fmtran row for the current accounting year,
                // belongs to the current branch, and is in a group with actype 7 whose grpid is 14
                // or 18. If nothing matches, the text boxes keep their previous contents.
                SqlDataAdapter sgetPrtyDtls = new SqlDataAdapter("select  fmaster.fn_sysid,rtrim(fmaster.fname) as 'Name',rtrim(fmaster.town) as 'Town',rtrim(fmaster.add1) as 'Address1',rtrim(fmaster.add2) as 'Address2',fmaster.pan as 'Pan',fmaster.lic1,fmaster.lic2,fmaster.lic3 ,fmaster.tin as 'Tin',fmaster.mobile as 'Mobile',fmaster.Srin,fmaster.mobile,fmaster.email from fmaster,groupinfo,fmtran where fmaster.fn_sysid = fmtran.fn_sysid and fmtran.acyear = @acyear and fmaster.BrnId=groupinfo.brnid and fmaster.Brnid = @brnid and fmaster.grpid=groupinfo.grpid and groupinfo.actype=7 and groupinfo.grpid in (14,18) and fmaster.fn_sysid = @fnsysid ", GlobalClassSqlSev.Sqlcon);
                sgetPrtyDtls.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
                sgetPrtyDtls.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                sgetPrtyDtls.SelectCommand.Parameters.AddWithValue("@fnsysid", Fn_sysid);
                sgetPrtyDtls.Fill(dtGetPrtyDtls);
                if (dtGetPrtyDtls.Rows.Count > 0)
                {
                    txtSuplName.Text = dtGetPrtyDtls.Rows[0]["Name"].ToString().Trim();
                    txtAddrr1.Text = dtGetPrtyDtls.Rows[0]["Address1"].ToString().Trim();
                    txtAddrr2.Text = dtGetPrtyDtls.Rows[0]["Address2"].ToString().Trim();
                    txtDrugLic1.Text = dtGetPrtyDtls.Rows[0]["Lic1"].ToString().Trim();
                    txtdrugLic2.Text = dtGetPrtyDtls.Rows[0]["Lic2"].ToString().Trim();
                    txtdrugLic3.Text = dtGetPrtyDtls.Rows[0]["Lic3"].ToString().Trim();
                    txtTin.Text = dtGetPrtyDtls.Rows[0]["Tin"].ToString().Trim();
                    txtEntryPan.Text = dtGetPrtyDtls.Rows[0]["Pan"].ToString().Trim();
                    txtSrin.Text = dtGetPrtyDtls.Rows[0]["Srin"].ToString().Trim();
                    txtTwnCty.Text = dtGetPrtyDtls.Rows[0]["Town"].ToString().Trim();
                    txtPhNo.Text = dtGetPrtyDtls.Rows[0]["mobile"].ToString().Trim();
                    // txtEditFnsysid keeps the loaded id; btnEditParty_Click passes it to
                    // SaveParty as the row to update.
                    txtEditFnsysid.Text = dtGetPrtyDtls.Rows[0]["fn_sysid"].ToString().Trim();
                    btnEditParty.Text = "&Save";
                }
            }
            else if (e.Modifiers == Keys.Control && Convert.ToChar(e.KeyCode) == 'N')
            {
                panelPartyInfoTop.Text = "New Party Details";
                txtSuplName.Text = "";
                txtAddrr1.Text = "";
                txtAddrr2.Text = "";
                txtTin.Text = "";
                txtTwnCty.Text = "";
                txtSrin.Text = "";
                txtPhNo.Text = "";
                txtDrugLic1.Text = ""; txtdrugLic2.Text = ""; txtdrugLic3.Text = "";

                panelEx7.Visible = false;
                panelCl.Visible = false;
                panelPartyDtls.Dock = DockStyle.Fill;

                panelPartyBalance.Visible = false;
                panelPartyDtls.Visible = true;
                panelPartyDtls.BringToFront();
                PanelPButton.Visible = true;
                PanelParty.Visible = true;
                // Marks new mode; SaveParty takes the insert branch only for FlgParty 1.
                FlgParty = 1;
                txtSuplName.Focus();
            }
        }

        /// <summary>
        /// Saves the party panel's fields. FlgParty 1 inserts a new party and FlgParty 0 updates
        /// the row SendFn_Sysid identifies; any other flag value writes nothing. partySaved is
        /// cleared first and set true only after a successful write, so callers can read it
        /// afterwards.
        /// </summary>
        private void SaveParty(string SendFn_Sysid)
        {
            partySaved = false;

            string SuppName = txtSuplName.Text.ToString();
            // Only an exactly empty name is rejected; the name is not trimmed, so a name of spaces
            // passes.
            if (SuppName == "")
            {
                MessageBox.Show("Suplier Name Should Not Be Blank.");
                txtSuplName.Focus();
                return;
            }
            string add1 = txtAddrr1.Text.Trim();
            string add2 = txtAddrr2.Text.Trim();
            string drug1 = txtDrugLic1.Text.Trim();
            string drug2 = txtdrugLic2.Text.Trim();
            string drug3 = txtdrugLic3.Text.Trim();

            string sTin = txtTin.Text.Trim();
            string sPan = txtEntryPan.Text.Trim();
            string sSrin = txtSrin.Text.Trim();
            string sTwnCty = txtTwnCty.Text.Trim();
            string sMob = txtPhNo.Text.Trim();
            double disp = dblDisc.Value;
            string updDate1 = DateTime.Now.Month.ToString() + "/" + DateTime.Now.Day.ToString() + "/" + DateTime.Now.Year.ToString();
            if (FlgParty == 1)
            {

                // A new party counts as a duplicate when name, town and branch all match an
                // existing fmaster row.
                SqlDataAdapter adpCheckdup = new SqlDataAdapter("select fname from fmaster where fname=@fname and town=@town and brnid=@brnid", GlobalClassSqlSev.Sqlcon);
                adpCheckdup.SelectCommand.Parameters.AddWithValue("@fname", SuppName);
                adpCheckdup.SelectCommand.Parameters.AddWithValue("@town", sTwnCty);
                adpCheckdup.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                DataTable ckdup = new DataTable();
                adpCheckdup.Fill(ckdup);
                if (ckdup.Rows.Count > 0)
                {
                    MessageBox.Show("Party Name Already Exists", "Message");

                    GlobalClass.GId = "";
                    txtSuplName.Focus();
                }
                else
                {
                    SqlCommand COM_billfmasterV = new SqlCommand();
                    COM_billfmasterV.Connection = GlobalClassSqlSev.Sqlcon;
                    // The insert and the scope_identity select run as one batch, so ExecuteScalar
                    // returns the id of the row just inserted. Every new party gets grpid 14.
                    COM_billfmasterV.CommandText = "insert into fmaster (fname,add1,add2,town,tin,pan,srin,lic1,lic2,lic3,mobile,grpid,usrid,brnid,updt) values (@fname,@add1,@add2,@town,@tin,@pan,@srin,@lic1,@lic2,@lic3,@mobile,'14',@usrid,@brnid,getdate());select scope_identity()";
                    COM_billfmasterV.Parameters.AddWithValue("@fname", SuppName);
                    COM_billfmasterV.Parameters.AddWithValue("@add1", add1);
                    COM_billfmasterV.Parameters.AddWithValue("@add2", add2);
                    COM_billfmasterV.Parameters.AddWithValue("@town", sTwnCty);
                    COM_billfmasterV.Parameters.AddWithValue("@tin", sTin);
                    COM_billfmasterV.Parameters.AddWithValue("@pan", sPan);
                    COM_billfmasterV.Parameters.AddWithValue("@srin", sSrin);
                    COM_billfmasterV.Parameters.AddWithValue("@lic1", drug1);
                    COM_billfmasterV.Parameters.AddWithValue("@lic2", drug2);
                    COM_billfmasterV.Parameters.AddWithValue("@lic3", drug3);
                    COM_billfmasterV.Parameters.AddWithValue("@mobile", sMob);
                    COM_billfmasterV.Parameters.AddWithValue("@usrid", GlobalClass.GlobalUserID);
                    COM_billfmasterV.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);

                    Object ff = COM_billfmasterV.ExecuteScalar();
                    // The fmtran insert needs this id, so it must run after the fmaster insert.
                    // The command object is reused, and the earlier parameters stay in its
                    // collection.
                    Fn_sysid = Convert.ToInt32(ff.ToString());
                    // Links the new party to the current accounting year as active and shown; the
                    // edit lookup in txtParty_KeyUp needs this row to find the party.
                    COM_billfmasterV.CommandText = "insert into fmtran(Fn_sysId,acyear,active,show,opdate,updt) values (@fnsysid,@acyear,'1','1',getdate(),getdate())";
                    COM_billfmasterV.Parameters.AddWithValue("@fnsysid", Fn_sysid);
                    COM_billfmasterV.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
                    COM_billfmasterV.ExecuteNonQuery();
                    txtSuplName.Visible = true;
                    // The name box is cleared only after a successful insert; on a duplicate the
                    // entered values stay for correction.
                    txtSuplName.Text = "";
                    partySaved = true;
                }
            }
            else if (FlgParty == 0)
            {

                SqlCommand COM_editFmasterV = new SqlCommand();
                COM_editFmasterV.Connection = GlobalClassSqlSev.Sqlcon;
                // The edit is only written once the duplicate check below finds no other party.
                COM_editFmasterV.CommandText = "update fmaster set fname=@fname,add1=@add1,add2=@add2,town=@town,tin=@tin,pan=@pan,srin=@srin,lic1=@lic1,lic2=@lic2,lic3=@lic3,mobile=@mobile,grpid='14',usrid=@usrid,updt=getdate() where Fn_sysId=@fnsysid and brnid=@brnid";
                COM_editFmasterV.Parameters.AddWithValue("@fname", SuppName);
                COM_editFmasterV.Parameters.AddWithValue("@add1", add1);
                COM_editFmasterV.Parameters.AddWithValue("@add2", add2);
                COM_editFmasterV.Parameters.AddWithValue("@town", sTwnCty);
                COM_editFmasterV.Parameters.AddWithValue("@tin", sTin);
                COM_editFmasterV.Parameters.AddWithValue("@pan", sPan);
                COM_editFmasterV.Parameters.AddWithValue("@srin", sSrin);
                COM_editFmasterV.Parameters.AddWithValue("@lic1", drug1);
                COM_editFmasterV.Parameters.AddWithValue("@lic2", drug2);
                COM_editFmasterV.Parameters.AddWithValue("@lic3", drug3);
                COM_editFmasterV.Parameters.AddWithValue("@mobile", sMob);
                COM_editFmasterV.Parameters.AddWithValue("@usrid", GlobalClass.UserID);
                COM_editFmasterV.Parameters.AddWithValue("@fnsysid", SendFn_Sysid);
                COM_editFmasterV.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                DataTable dtFmaster = new DataTable();
                // The ChkDuplPartyU procedure gets the party's own id as well as the name and
                // town. Any row it returns blocks the update.
                SqlDataAdapter adpFmaster = new SqlDataAdapter("exec ChkDuplPartyU @brnid,@fname,@fnsysid,@town", GlobalClassSqlSev.Sqlcon);
                adpFmaster.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                adpFmaster.SelectCommand.Parameters.AddWithValue("@fname", SuppName);
                adpFmaster.SelectCommand.Parameters.AddWithValue("@fnsysid", SendFn_Sysid);
                adpFmaster.SelectCommand.Parameters.AddWithValue("@town", sTwnCty);
                adpFmaster.Fill(dtFmaster);
                if (dtFmaster.Rows.Count > 0)
                {
                    // When a duplicate is found, nothing is written.
                    MessageBox.Show("Party Name Already Exists");
                }
                else
                {
                    // With no duplicate, the values are written to the edited party.
                    COM_editFmasterV.ExecuteNonQuery();
                    partySaved = true;
                }
            }
        }
        /// <summary>
        /// The panel is hidden only when the save succeeded.
        /// </summary>
        private void btnEditParty_Click(object sender, EventArgs e)
        {
            // Saves using the id kept in txtEditFnsysid. The insert branch ignores that id and
            // uses the new identity instead.
            SaveParty(txtEditFnsysid.Text);
            if (partySaved)
                PanelParty.Visible = false;
        }
        /// <summary>
        /// Success flag shared between SaveParty, which sets it, and btnEditParty_Click, which
        /// reads it right after the call.
        /// </summary>
        private bool partySaved;
        private void btnNewParty_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Cancel matches the close button: it hides the panel, keeps the typed values and focuses
        /// txtParty.
        /// </summary>
        private void btnPCancel_Click(object sender, EventArgs e)
        {
            PanelParty.Visible = false;
            txtParty.Focus();
        }

        /// <summary>
        /// Runs after each row is painted, so the total label follows the grid's current row count.
        /// </summary>
        private void DGV_Smen_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            panelSalesManDown.Text = "Total Row(s) : " + DGV_Smen.Rows.Count.ToString();
        }

        /// <summary>
        /// Lists invoice lines (vctype 5) for every batch of product sysprd, newest invoice date
        /// first. Style 103 formats the date as dd/mm/yyyy. A null sysprd is sent as DBNull.
        /// </summary>
        public void DisplayDetails(string sysprd)
        {
            DataTable dt = new DataTable();
            string strSql = "SELECT invno  as 'BillNo',convert(nvarchar(10),invdt,103) as 'Bill Date', Invtran.Batchno, Invtran.expmnth as 'Expiry',Invtran.mrp as 'MRP',Invtran.prate as 'PRate',Invtran.retrate as 'Retrate', Invtran.qty as Qty,Invtran.free as Free, Invtran.disper as 'Disc%', Invtran.stype, Invtran.amt as 'Bill Amount',name as Name,Town, batchinfo.sysprd  FROM INVMASTER, Invtran, Batchinfo  WHERE Batchinfo.sysprd = @sysprd AND Invtran.batchid=Batchinfo.batchid and Invmaster.Sysno = Invtran.sysno and Invmaster.vctype =5 order by Invmaster.invdt desc";
            SqlDataAdapter sad = new SqlDataAdapter(strSql, GlobalClassSqlSev.Sqlcon);
            sad.SelectCommand.Parameters.AddWithValue("@sysprd", (object)sysprd ?? DBNull.Value);
            sad.Fill(dt);
            DGVHistoryData(dt);
        }
        /// <summary>
        /// Shows panelInvFind in place of panelEx2 and binds the table through a new DataView. The
        /// columns are looked up by the names and aliases in DisplayDetails' query, so renaming a
        /// query column would break these lines.
        /// </summary>
        private void DGVHistoryData(DataTable dt)
        {
            panelInvFind.Visible = true;
            panelEx2.Visible = false;
            // Clearing the data source first drops the columns of the previous binding before the
            // new view is bound.
            dgvDocts.DataSource = null;
            DataView dv = new DataView(dt);
            dgvDocts.DataSource = dv;
            // Columns are formatted only when there are rows; an empty result just hides the
            // headers.
            if (dv.Count > 0)
            {
                dgvDocts.Columns["sysprd"].Visible = false;
                dgvDocts.Columns["stype"].Visible = false;
                dgvDocts.Columns["Bill Amount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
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
                // With this custom format, 12.5 shows as "12.50" and 0.5 as ".50", because the #
                // placeholders print no leading zero.
                dgvDocts.Columns["Bill Amount"].DefaultCellStyle.Format = "###########.00";
                dgvDocts.Columns["MRP"].DefaultCellStyle.Format = "###########.00";
                dgvDocts.Columns["PRate"].DefaultCellStyle.Format = "###########.00";
                dgvDocts.Columns["Disc%"].DefaultCellStyle.Format = "###########";
                dgvDocts.Columns["Qty"].DefaultCellStyle.Format = "###########.";
                dgvDocts.Columns["Free"].DefaultCellStyle.Format = "###########.";
                dgvDocts.Columns["Retrate"].DefaultCellStyle.Format = "###########.00";

                // A new bold Arial font is created on every call and used for the header row.
                Font colHDStyle = new Font("Arial", 9, System.Drawing.FontStyle.Bold);
                dgvDocts.ColumnHeadersDefaultCellStyle.Font = colHDStyle;
                dgvDocts.ColumnHeadersVisible = true;
                dgvDocts.Columns["Retrate"].HeaderText = "Rate";
                dgvDocts.Columns["Expiry"].HeaderText = "Exp";

            }
            else
            {
                dgvDocts.ColumnHeadersVisible = false;
            }
        }
        private void panelInvFind_VisibleChanged(object sender, EventArgs e)
        {
            if (panelInvFind.Visible)
            {
                panelInvFind.Dock = DockStyle.Fill;
            }
        }
        /// <summary>
        /// Enter moves focus to the doctor name box if it is visible, otherwise to the contact
        /// number box. If neither is visible, focus stays where it is.
        /// </summary>
        private void txtCustAddr_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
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
        /// Reuses panelBarcodeDwn as a reminder panel, changing its title and button text before it
        /// is sized and placed.
        /// </summary>
        private void customerReminderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            panelBarcodeDwn.Visible = true;
            panelEx3.Text = "Reminder";
            btnDwn.Text = "Save";
            GlobalClass.CtrlSizeLocation(panelBarcodeDwn, 170, 88);
        }

        /// <summary>
        /// Keeps dateRemind at txtInvDt plus the number of days in nmUpDown. A value of 15 sets the
        /// reminder fifteen days after the invoice date, even across a month end.
        /// </summary>
        private void numericUpDown1_ValueChanged(object sender, EventArgs e)
        {
            dateRemind.Value = txtInvDt.Value.AddDays(Convert.ToInt32(nmUpDown.Value));
        }

        /// <summary>
        /// Double-clicking the strip toggles whether txtFileUpld is shown.
        /// </summary>
        private void panelMemberShipBottom_DoubleClick(object sender, EventArgs e)
        {
            if (!txtFileUpld.Visible)
            {
                txtFileUpld.Visible = true;
            }
            else
            {
                txtFileUpld.Visible = false;
            }
        }
    }
}
