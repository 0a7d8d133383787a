/*
 * Event handlers for the SearchPrd form that let a support user log in, update a company's AMC
 * terms, and open or close customer support messages in CustSupp. They also load SMS link
 * settings, delete checked parties from mprtyinf, and choose a supplier, then filter its products
 * into an order grid. Most queries go through the shared GlobalClassSqlSev.SqlconTalsano
 * connection, which is opened on demand wherever a command runs directly. The handlers pass state
 * through form fields. dbzidCustMsg is set by either grid's double-click and read by the save
 * button. DvCustSupp is rebuilt on save and filtered by the message search. OrdCompId is chosen by
 * supplier Enter, and dvCompprdOrd is then filled by a worker thread and filtered as product names
 * are typed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using Finisar.SQLite;
using System.Collections.Concurrent;
using System.Threading;
using JioMoneyWinSDK;

namespace Fenlevio.Entry
{
    public partial class SearchPrd : Form
    {
        /// <summary>
        /// Enter on the password box logs in; any other key falls through to the AMC update branch,
        /// which runs only while the Galnovo ID box has text and btnConnect reads "Update".
        /// </summary>
        private void txtAmcUsrPwd_KeyPress(object sender, KeyPressEventArgs e)
        {

            if (e.KeyChar == 13)
            {
                // The user name and password are both bound as parameters, so a row comes back
                // only when the pair matches in the amcusr table.
                SqlDataAdapter da = new SqlDataAdapter("select usrname,usrpwd from amcusr where usrname=@usrname and usrpwd=@usrpwd", GlobalClassSqlSev.SqlconTalsano);
                da.SelectCommand.Parameters.AddWithValue("@usrname", cmbAmcUsr.Text.Trim());
                da.SelectCommand.Parameters.AddWithValue("@usrpwd", txtAmcUsrPwd.Text.Trim());
                DataTable dt = new DataTable();
                da.Fill(dt);
                if (dt.Rows.Count > 0)
                {
                    // The password is compared again in C#. The == check is an exact,
                    // case-sensitive match, whatever comparison the database used to return the
                    // row.
                    if (dt.Rows[0]["usrpwd"].ToString() == txtAmcUsrPwd.Text.Trim())
                    {
                        // A successful login swaps the login controls for the AMC update controls
                        // and clears the password box and Galnovo ID box.
                        lblUsrName.Visible = false;
                        lblUsrPwd.Visible = false;
                        cmbAmcUsr.Visible = false;
                        txtAmcUsrPwd.Visible = false;
                        txtAmcUsrPwd.Text = "";

                        lblAmcDbzId.Visible = true;
                        lblAmcUsrMsg.Visible = true;
                        txtAmcUsrMsg.Visible = true;
                        lblAmcYear.Visible = true;
                        lblAmcNoOfUsr.Visible = true;
                        txtAmcDbzid.Visible = true;
                        cmbAmcYear.Visible = true;
                        cmbAmcNoOfUsr.Visible = true;
                        lblAmcMsg.Text = "";
                        txtAmcDbzid.Text = "";
                    }
                    else
                    {
                        lblMsg.Text = "Invalid Password";
                        txtAmcUsrPwd.Focus();
                    }
                }
                else
                {
                    lblMsg.Text = "Invalid Password";
                    txtAmcUsrPwd.Focus();
                }
            }
            else if (txtAmcDbzid.Text.Trim() != "" && btnConnect.Text == "Update")
            {
                // The update is allowed only when the typed ID exists as a drgbzrid in company.
                // Otherwise the user sees "Invalid Galnovo ID" and focus returns to that box.
                SqlDataAdapter da = new SqlDataAdapter("select drgbzrid from company where drgbzrid=@drgbzrid", GlobalClassSqlSev.SqlconTalsano);
                da.SelectCommand.Parameters.AddWithValue("@drgbzrid", txtAmcDbzid.Text.Trim());
                DataTable dt = new DataTable();
                da.Fill(dt);
                if (dt.Rows.Count > 0)
                {
                    if (GlobalClassSqlSev.SqlconTalsano.State.ToString() == "Closed") { GlobalClassSqlSev.SqlconTalsano.Open(); }
                    string upd = "";
                    // Two statement texts exist so that an empty message box leaves the stored
                    // amcusrmsg unchanged. A non-empty one overwrites it. Both stamp amcdate with
                    // the server's current time.
                    if (txtAmcUsrMsg.Text.Trim() != "")
                    {
                        upd = "update company set  amcusrid=@amcusrid,amcyr=@amcyr,noofusr=@noofusr,amcusrmsg=@amcusrmsg,amcdate=getdate() where drgbzrid=@drgbzrid";
                    }
                    else
                    {
                        upd = "update company set  amcusrid=@amcusrid,amcyr=@amcyr,noofusr=@noofusr,amcdate=getdate() where drgbzrid=@drgbzrid";
                    }
                    SqlCommand cmdup = new SqlCommand(upd, GlobalClassSqlSev.SqlconTalsano);
                    // The AMC user id comes from the combo's SelectedValue, not its displayed
                    // text, so the combo must be data-bound with a value member.
                    cmdup.Parameters.AddWithValue("@amcusrid", cmbAmcUsr.SelectedValue.ToString());
                    cmdup.Parameters.AddWithValue("@amcyr", cmbAmcYear.Text);
                    cmdup.Parameters.AddWithValue("@noofusr", cmbAmcNoOfUsr.Text);
                    cmdup.Parameters.AddWithValue("@amcusrmsg", txtAmcUsrMsg.Text.Trim());
                    cmdup.Parameters.AddWithValue("@drgbzrid", txtAmcDbzid.Text.Trim());
                    cmdup.ExecuteNonQuery();
                    // After a successful update the form returns to the login view with the
                    // password cleared, so each further update needs a fresh login.
                    lblAmcDbzId.Visible = false;
                    lblAmcUsrMsg.Visible = false;
                    txtAmcUsrMsg.Visible = false;
                    lblAmcYear.Visible = false;
                    lblAmcNoOfUsr.Visible = false;
                    txtAmcDbzid.Visible = false;
                    cmbAmcYear.Visible = false;
                    cmbAmcNoOfUsr.Visible = false;

                    lblUsrName.Visible = true;
                    lblUsrPwd.Visible = true;
                    cmbAmcUsr.Visible = true;
                    txtAmcUsrPwd.Visible = true;
                    txtAmcUsrPwd.Text = "";
                    lblAmcMsg.Text = "Amc Updated Successfully";
                }
                else
                {
                    lblMsg.Text = "Invalid Galnovo ID";
                    txtAmcDbzid.Focus();
                }
            }


        }
        private void txtSrchCustMsg_TextChanged(object sender, EventArgs e)
        {
            // Quotes in the search text are doubled before it goes into the DataView filter
            // expression; a filter wildcard still acts as one. The company name is matched
            // as a prefix, while the ID, town and message are matched anywhere in the text.
            string srch = txtSrchCustMsg.Text.Trim().Replace("'", "''");
            DvCustSupp.RowFilter = "dbzid like '%" + srch + "%' or compname like '" + srch + "%' or comptown like '%" + srch + "%' or suppmsg like '%" + srch + "%'";
            dgvCheckCust.DataSource = DvCustSupp;
        }




        /// <summary>
        /// Opens the message panel for the company in the clicked supplier/customer row. The ID
        /// comes from that grid's drgbzrid column, and the same panel is also opened from
        /// dgvCheckCust.
        /// </summary>
        private void dgvSuppCust_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            panelCustMsg.Visible = true;
            panelCustMsg.BringToFront();
            panelCustNameTown.Text = dgvSuppCust.CurrentRow.Cells["compname"].Value.ToString() + ", " + dgvSuppCust.CurrentRow.Cells["CompTown"].Value.ToString();
            // dbzidCustMsg is the shared key that btnCustMsgSave_Click uses to find or create the
            // CustSupp record.
            dbzidCustMsg = dgvSuppCust.CurrentRow.Cells["drgbzrid"].Value.ToString();
            // custstus=1 marks an open message. When one exists its text is shown and the button
            // reads "Close", otherwise "Save". The caption is only a label: the save handler
            // queries again to decide what to do.
            SqlDataAdapter da = new SqlDataAdapter("select suppmsg,custstus from CustSupp where dbzid=@dbzid and custstus=1", GlobalClassSqlSev.SqlconTalsano);
            da.SelectCommand.Parameters.AddWithValue("@dbzid", dbzidCustMsg);
            DataTable dt = new DataTable();
            da.Fill(dt);
            panelCustOldMsg.Text = "";
            if (dt.Rows.Count > 0)
            {
                panelCustOldMsg.Text = dt.Rows[0]["suppmsg"].ToString();
                btnCustMsgSave.Text = "Close";
            }
            else
            {
                btnCustMsgSave.Text = "Save";
            }
        }
        /// <summary>
        /// Closes the company's open message if there is one, otherwise creates a new open one. It
        /// then reloads the message list for the selected AMC user and hides the panel.
        /// </summary>
        private void btnCustMsgSave_Click(object sender, EventArgs e)
        {


            if (GlobalClassSqlSev.SqlconTalsano.State.ToString() == "Closed") { GlobalClassSqlSev.SqlconTalsano.Open(); }
            string msg = txtCustMsg.Text.Trim();
            // dtche stays empty when dgvSuppCust has no rows. In that case neither branch writes
            // anything and the method only refreshes the list.
            DataTable dtche = new DataTable();
            if (dgvSuppCust.Rows.Count > 0)
            {
                dgvSuppCust.Focus();
                SqlDataAdapter dache = new SqlDataAdapter("select dbzid from CustSupp where dbzid=@dbzid and custstus=1", GlobalClassSqlSev.SqlconTalsano);
                dache.SelectCommand.Parameters.AddWithValue("@dbzid", dbzidCustMsg);
                dache.Fill(dtche);
            }
            if (dtche.Rows.Count > 0)
            {
                // Closing sets outtime, flips custstus to 0 and appends the new text after a
                // caret. For example, stored "no stock" plus typed "resolved" becomes "no
                // stock^resolved".
                string up = "update custsupp set outtime=getdate(),custstus=0,suppmsg=suppmsg+'^'+@msg where dbzid=@dbzid and custstus=1";
                SqlCommand cmdup = new SqlCommand(up, GlobalClassSqlSev.SqlconTalsano);
                cmdup.Parameters.AddWithValue("@msg", msg);
                cmdup.Parameters.AddWithValue("@dbzid", dbzidCustMsg);
                cmdup.ExecuteNonQuery();
                txtCustMsg.Text = "";
            }
            else if (dgvSuppCust.Rows.Count > 0)
            {
                string wusr = cmbAmcUsr.SelectedValue.ToString();
                // A new open record is inserted only when the typed message is non-empty. It
                // records the current AMC user and the server's current time as logtime.
                if (msg != "")
                {
                    string ch = "insert into custsupp ( amcusrid,dbzid,suppmsg,logtime,custstus) values (@amcusrid,@dbzid,@msg,getdate(),1)";
                    SqlCommand cmdch = new SqlCommand(ch, GlobalClassSqlSev.SqlconTalsano);
                    cmdch.Parameters.AddWithValue("@amcusrid", wusr);
                    cmdch.Parameters.AddWithValue("@dbzid", dbzidCustMsg);
                    cmdch.Parameters.AddWithValue("@msg", msg);
                    cmdch.ExecuteNonQuery();
                    txtCustMsg.Text = "";
                    txtCustSrch.Text = "";
                }
            }
            //display

            SqlDataAdapter da = new SqlDataAdapter("select rowsid,DbzId,company.compname,company.comptown,suppmsg,custstus,logtime,outtime from custsupp,company where company.drgbzrid = custsupp.dbzid and custsupp.amcusrid =@amcusrid  order by rowsid desc", GlobalClassSqlSev.SqlconTalsano);
            da.SelectCommand.Parameters.AddWithValue("@amcusrid", cmbAmcUsr.SelectedValue.ToString());
            DataTable dt = new DataTable();
            da.Fill(dt);
            // DvCustSupp is replaced by a new view, so any filter from txtSrchCustMsg is dropped
            // until the search text changes again.
            DvCustSupp = new DataView(dt);
            dgvCheckCust.DataSource = DvCustSupp;

            // Column settings are applied only when rows exist, since the named columns are looked
            // up on the grid and this block is skipped for an empty list.
            if (dgvCheckCust.Rows.Count > 0)
            {
                dgvCheckCust.Columns["rowsid"].Visible = false;
                dgvCheckCust.Columns["custstus"].Visible = false;
                dgvCheckCust.Columns["suppmsg"].HeaderText = "Message";
                dgvCheckCust.Columns["logtime"].Visible = true;
                dgvCheckCust.Columns["logtime"].HeaderText = "Date";
                dgvCheckCust.Columns["outtime"].Visible = false;
            }
            panelCustMsg.Visible = false;
        }
        private void btnCustMsgClose_Click(object sender, EventArgs e)
        {
            panelCustMsg.Visible = false;
        }
        /// <summary>
        /// Together with the move and up handlers, this lets the panel be dragged by its title
        /// area. The cursor's screen position is recorded when the button goes down.
        /// </summary>
        private void panelCustNameTown_MouseDown(object sender, MouseEventArgs e)
        {
            Dragging = true;
            dragposition = Cursor.Position;
        }
        private void panelCustNameTown_MouseMove(object sender, MouseEventArgs e)
        {
            if (Dragging == true)
            {
                // The panel moves by the cursor's change since the last move event. For example,
                // panel at (100,50) with the cursor going from (300,200) to (310,195) ends at
                // (110,45).
                this.panelCustMsg.Location = new System.Drawing.Point(this.panelCustMsg.Location.X - dragposition.X + Cursor.Position.X, this.panelCustMsg.Location.Y - dragposition.Y + Cursor.Position.Y);
                // The reference point is reset on each move so the next step uses only the new
                // change, not the change since the press.
                dragposition = Cursor.Position;
            }
        }
        private void panelCustNameTown_MouseUp(object sender, MouseEventArgs e)
        {
            Dragging = false;
        }

        /// <summary>
        /// Same as the supplier grid's double-click, but the company ID is read from this grid's
        /// dbzid column, matching the list query in btnCustMsgSave_Click.
        /// </summary>
        private void dgvCheckCust_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            panelCustMsg.Visible = true;
            panelCustMsg.BringToFront();
            panelCustNameTown.Text = dgvCheckCust.CurrentRow.Cells["compname"].Value.ToString() + ", " + dgvCheckCust.CurrentRow.Cells["CompTown"].Value.ToString();
            dbzidCustMsg = dgvCheckCust.CurrentRow.Cells["dbzid"].Value.ToString();
            SqlDataAdapter da = new SqlDataAdapter("select suppmsg from CustSupp where dbzid=@dbzid and custstus=1", GlobalClassSqlSev.SqlconTalsano);
            da.SelectCommand.Parameters.AddWithValue("@dbzid", dbzidCustMsg);
            DataTable dt = new DataTable();
            da.Fill(dt);
            panelCustOldMsg.Text = "";
            if (dt.Rows.Count > 0)
            {
                panelCustOldMsg.Text = dt.Rows[0]["suppmsg"].ToString();
                btnCustMsgSave.Text = "Close";
            }
            else
            {
                btnCustMsgSave.Text = "Save";
            }
        }

        /// <summary>
        /// Runs only when the SMS panel becomes visible. It fills the three link boxes from the
        /// first three smsinfo rows in compid order, decrypted with GlobalClass.DecryptString.
        /// </summary>
        private void panelSms_VisibleChanged(object sender, EventArgs e)
        {
            if (panelSms.Visible)
            {
                // When IsOnline is false the settings come from SQL Server through
                // GlobalClassSqlSev.Sqlcon. When it is true they come from the local SQLite
                // connection conSqlite, which is opened here if closed.
                if (GlobalClass.IsOnline == false)
                {
                    string strlink = "select linkpath,senderid from smsinfo order by compid";
                    DataTable dtlink = new DataTable();
                    SqlDataAdapter dalink = new SqlDataAdapter(strlink, GlobalClassSqlSev.Sqlcon);
                    dalink.Fill(dtlink);
                    if (dtlink.Rows.Count > 0)
                    {
                        if (dtlink.Rows[0]["linkpath"].ToString() != "")
                        {
                            txtsmslink1.Text = GlobalClass.DecryptString(dtlink.Rows[0]["linkpath"].ToString());
                            txtsmslink2.Text = GlobalClass.DecryptString(dtlink.Rows[1]["linkpath"].ToString());
                            txtsmslink3.Text = GlobalClass.DecryptString(dtlink.Rows[2]["linkpath"].ToString());
                            // The first row's senderid picks the link choice: "1" selects index 0
                            // and "2" selects index 1. Any other value leaves cmbLink unchanged.
                            if (dtlink.Rows[0]["senderid"].ToString() == "1")
                            {
                                cmbLink.SelectedIndex = 0;
                            }
                            else if (dtlink.Rows[0]["senderid"].ToString() == "2")
                            {
                                cmbLink.SelectedIndex = 1;
                            }
                        }
                    }
                }
                else
                {
                    if (conSqlite.State.ToString() == "Closed") { conSqlite.Open(); }
                    string strlink = "select linkpath,senderid from smsinfo order by compid";
                    DataTable dtlink = new DataTable();
                    SQLiteDataAdapter dalink = new SQLiteDataAdapter(strlink, conSqlite);
                    dalink.Fill(dtlink);
                    if (dtlink.Rows.Count > 0)
                    {
                        if (dtlink.Rows[0]["linkpath"].ToString() != "")
                        {
                            txtsmslink1.Text = GlobalClass.DecryptString(dtlink.Rows[0]["linkpath"].ToString());
                            txtsmslink2.Text = GlobalClass.DecryptString(dtlink.Rows[1]["linkpath"].ToString());
                            txtsmslink3.Text = GlobalClass.DecryptString(dtlink.Rows[2]["linkpath"].ToString());
                            if (dtlink.Rows[0]["senderid"].ToString() == "1")
                            {
                                cmbLink.SelectedIndex = 0;
                            }
                            else if (dtlink.Rows[0]["senderid"].ToString() == "2")
                            {
                                cmbLink.SelectedIndex = 1;
                            }
                        }
                    }
                }
            }
        }
        private void btnOnlineRefresh_Click(object sender, EventArgs e)
        {
            DispOnlineMsg();
        }
        private void dgvOnlineSupport_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Stores the chosen company's ID in GlobalClass.OnlineChatDbzId before showing a
            // non-modal SupportsMsg window titled with its name and town.
            if (dgvOnlineSupport.Rows.Count > 0)
            {
                GlobalClass.OnlineChatDbzId = dgvOnlineSupport.CurrentRow.Cells["drgbzrid"].Value.ToString();
                SupportsMsg frm = new SupportsMsg();
                frm.Text = dgvOnlineSupport.CurrentRow.Cells["CompName"].Value.ToString() + ", " + dgvOnlineSupport.CurrentRow.Cells["CompTown"].Value.ToString();
                frm.Show();
            }
        }
        private void removeFromFevoriteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (GlobalClassSqlSev.SqlconTalsano.State.ToString() == "Closed") { GlobalClassSqlSev.SqlconTalsano.Open(); }
            // Runs only when the global ID has exactly 12 characters. Its last six are parsed as a
            // number, so "ABCDEF000123" gives compid "123", and a non-numeric tail makes
            // Convert.ToInt32 throw.
            if (GlobalClass.GlobalDrgbzrid.Length == 12)
            {
                string wCompid = Convert.ToInt32(GlobalClass.GlobalDrgbzrid.Substring(6, 6)).ToString();
                string strSaveId = "";
                List<SqlParameter> saveParams = new List<SqlParameter>();
                for (int i = 0; i < dgvIds.Rows.Count; i++)
                {
                    if (dgvIds.Rows[i].Cells["ChkOnline"].Value != null)
                    {
                        if (dgvIds.Rows[i].Cells["ChkOnline"].Value.ToString() == "1")
                        {
                            // One batch holds a delete for each row whose ChkOnline cell is "1".
                            // Each delete has its own @prtyid parameter suffixed with the row
                            // index (for example @prtyid0, @prtyid3), while @compid is shared by
                            // all of them.
                            strSaveId = strSaveId + "delete from mprtyinf where compid=@compid and prtyid=@prtyid" + i + ";";
                            saveParams.Add(new SqlParameter("@prtyid" + i, dgvIds.Rows[i].Cells["CompId"].Value.ToString()));
                        }
                    }
                }
                // If no row is checked the batch text stays empty and no command is run.
                if (strSaveId != "")
                {
                    SqlCommand Savecmd = new SqlCommand(strSaveId, GlobalClassSqlSev.SqlconTalsano);
                    Savecmd.Parameters.AddWithValue("@compid", wCompid);
                    Savecmd.Parameters.AddRange(saveParams.ToArray());
                    Savecmd.ExecuteNonQuery();
                }
            }
        }
        private void txtOrdSendSuplName_TextChanged(object sender, EventArgs e)
        {
            if (txtOrdSendSuplName.Text.Length > 0)
            {
                // Shows at most 15 companies with comptype=1 whose name contains the typed text,
                // in name order. With no match the drop-down is left as it was, including any
                // earlier results.
                SqlDataAdapter da = new SqlDataAdapter("select top 15 compid,drgbzrid,compname,comptown from company where comptype=1 and compname like '%' + @compname + '%' order by compname ", GlobalClassSqlSev.SqlconTalsano);
                da.SelectCommand.Parameters.AddWithValue("@compname", txtOrdSendSuplName.Text);
                DataTable dt = new DataTable();
                da.Fill(dt);
                if (dt.Rows.Count > 0)
                {
                    dgvOrdSuplSelect.DataSource = dt;
                    panelOrdSuplName.Visible = true;
                    dgvOrdSuplSelectStyle();
                }
            }
        }
        private void dgvOrdSuplSelectStyle()
        {
            if (dgvOrdSuplSelect.Rows.Count > 0)
            {
                dgvOrdSuplSelect.Columns["compid"].Visible = false;
                dgvOrdSuplSelect.Columns["drgbzrid"].Visible = false;
                dgvOrdSuplSelect.Columns["comptown"].Width = 150;
                dgvOrdSuplSelect.Columns["compname"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                dgvOrdSuplSelect.Columns["comptown"].HeaderText = "Town";
                dgvOrdSuplSelect.Columns["compname"].HeaderText = "Supplier";
            }
        }

        /// <summary>
        /// Up and Down in the supplier name box move the drop-down's current row, so a supplier can
        /// be chosen without leaving the text box.
        /// </summary>
        private void txtOrdSendSuplName_KeyDown(object sender, KeyEventArgs e)
        {
            int i = 0;

            if (e.KeyCode == Keys.Down && dgvOrdSuplSelect.CurrentRow != null)
            {
                // CurrentRow is null when the list has never been filled, so the arrow keys do
                // nothing until a search has returned rows.
                i = dgvOrdSuplSelect.CurrentRow.Index;
                if (i < dgvOrdSuplSelect.Rows.Count - 1)
                {
                    dgvOrdSuplSelect.CurrentCell = dgvOrdSuplSelect.Rows[i + 1].Cells["compname"]; ;
                }
            }
            else if (e.KeyCode == Keys.Up && dgvOrdSuplSelect.CurrentRow != null)
            {
                i = dgvOrdSuplSelect.CurrentRow.Index;
                // At the first row Up simply reselects row 0, so the selection never moves above
                // the list.
                if (i > 0)
                {
                    dgvOrdSuplSelect.CurrentCell = dgvOrdSuplSelect.Rows[i - 1].Cells["compname"];
                }
                else if (i == 0)
                {
                    dgvOrdSuplSelect.CurrentCell = dgvOrdSuplSelect.Rows[0].Cells["compname"];
                }
            }
        }

        /// <summary>
        /// Enter closes the supplier drop-down and, if it has rows, takes the current row as the
        /// order's supplier. It sets OrdCompId and ToOrdDbzId and then loads that supplier's
        /// products in the background.
        /// </summary>
        private void txtOrdSendSuplName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                panelOrdSuplName.Visible = false;
                if (dgvOrdSuplSelect.Rows.Count > 0)
                {
                    panelSendSuplName.Text = dgvOrdSuplSelect.CurrentRow.Cells["Compname"].Value.ToString() + ", " + dgvOrdSuplSelect.CurrentRow.Cells["CompTown"].Value.ToString() + ", " + dgvOrdSuplSelect.CurrentRow.Cells["drgbzrid"].Value.ToString();
                    OrdCompId = Convert.ToInt32(dgvOrdSuplSelect.CurrentRow.Cells["CompId"].Value);
                    ToOrdDbzId = dgvOrdSuplSelect.CurrentRow.Cells["drgbzrid"].Value.ToString();

                    // Finds the party this user's company is registered as under the chosen
                    // supplier, by matching the global GSTIN; a null GSTIN is sent as an empty
                    // string. If no row matches, sysparty keeps its previous value.
                    SqlDataAdapter sysprtydt = new SqlDataAdapter("select prtyid from mprtyinf where compid=@compid and gstin=@gstin", GlobalClassSqlSev.SqlconTalsano);
                    sysprtydt.SelectCommand.Parameters.AddWithValue("@compid", OrdCompId.ToString());
                    sysprtydt.SelectCommand.Parameters.AddWithValue("@gstin", (object)GlobalClass.GlobalCompTin ?? "");
                    DataTable sysprtydtt = new DataTable();
                    sysprtydt.Fill(sysprtydtt);
                    if (sysprtydtt.Rows.Count > 0)
                    {
                        sysparty = sysprtydtt.Rows[0]["prtyid"].ToString();
                    }
                    txtOrdSendSuplName.Text = "";
                    PanelPrd.Visible = true;
                    txt_prdName.Focus();
                    // The load runs on a separate STA thread while the progress form is shown
                    // modally. ShowDialog blocks this handler until the worker closes the form
                    // through ProgBarFrmClose.
                    Thread Thsuplprd = new Thread(OnlineSuplPrd);
                    Thsuplprd.SetApartmentState(ApartmentState.STA);
                    Thsuplprd.Start();
                    // prg1 is assigned before ShowDialog pumps messages. The worker's first Invoke
                    // of DispMsgSuplPrd cannot run on the UI thread until then, so prg1 is already
                    // set when its text is changed.
                    prg1 = new Progress();
                    prg1.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Runs on the worker thread started by supplier selection. Every control access goes
        /// through Invoke so it happens on the UI thread.
        /// </summary>
        private void OnlineSuplPrd()
        {
            this.Invoke(new MyDelegate(DispMsgSuplPrd));
            // With OrdCompId still 0 nothing is loaded and dvCompprdOrd keeps whatever it held.
            // The progress form is closed either way.
            if (OrdCompId != 0)
            {
                // Loads the supplier's products whose name starts with the product box's current
                // text. Date is updated formatted with SQL Server style 103 (dd/mm/yyyy), and the
                // command timeout is 6000 seconds.
                SqlDataAdapter dasuplprd = new SqlDataAdapter("select compid,pname,ppack,sysprd,stkpos,convert(nvarchar(10),updt,103) Date from mprodinf where compid=@compid and pname like @pname + '%'", GlobalClassSqlSev.SqlconTalsano); dtCompPrd = new DataTable();
                dasuplprd.SelectCommand.Parameters.AddWithValue("@compid", OrdCompId.ToString());
                dasuplprd.SelectCommand.Parameters.AddWithValue("@pname", (string)this.Invoke(new Func<string>(() => txt_prdName.Text)));
                dasuplprd.SelectCommand.CommandTimeout = 6000;
                dasuplprd.Fill(dtCompPrd);
                // dvCompprdOrd wraps the fresh table; typing in txt_prdName then filters it in
                // memory instead of querying again.
                dvCompprdOrd = new DataView(dtCompPrd);
            }

            this.Invoke(new MyDelegate(ProgBarFrmClose));
        }
        private void DispMsgSuplPrd()
        {
            prg1.progressBarX1.Text = "Loading Supplier Products....";
        }
        private void txt_prdName_TextChanged(object sender, EventArgs e)
        {
            DGV_PrdStyle();
        }
        /// <summary>
        /// Narrows the loaded supplier products to names starting with the typed text, rebinds the
        /// grid and updates the row count label.
        /// </summary>
        private void DGV_PrdStyle()
        {
            // Quotes in the typed text are doubled before filtering.
            // dvCompprdOrd is null until a supplier has been chosen.
            dvCompprdOrd.RowFilter = "pname like '" + txt_prdName.Text.Replace("'", "''") + "%'";
            DGV_Prd.DataSource = dvCompprdOrd;
            if (DGV_Prd.Rows.Count > 0)
            {
                DGV_Prd.Columns["Date"].Width = 80;
                DGV_Prd.Columns["pname"].HeaderText = "Products";
                DGV_Prd.Columns["ppack"].HeaderText = "Pack";
                DGV_Prd.Columns["pname"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                DGV_Prd.Columns["ppack"].Width = 80;
                DGV_Prd.Columns["compid"].Visible = false;
                DGV_Prd.Columns["sysprd"].Visible = false;
                DGV_Prd.Columns["stkpos"].Visible = false;
            }
            lblMfg.Text = "Total Row(s) : " + DGV_Prd.Rows.Count.ToString();
        }
        /// <summary>
        /// On every cell formatting event the first rows are recoloured, light green where stkpos
        /// is "1" and white otherwise. Because counted is checked after incrementing, rows 0 to 50
        /// (51 rows) are styled before it returns.
        /// </summary>
        private void DGV_Prd_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            int counted = 0;
            for (int i = 0; i < DGV_Prd.Rows.Count; i++)
            {
                if (DGV_Prd.Rows[i].Cells["stkpos"].Value.ToString() == "1")
                {
                    DGV_Prd.Rows[i].DefaultCellStyle.BackColor = Color.LightGreen;
                }
                else
                {
                    DGV_Prd.Rows[i].DefaultCellStyle.BackColor = Color.White;
                }
                counted = counted + 1;
                if (counted > 50) { return; }
            }
        }
        /// <summary>
        /// The grid is selected so its current row changes show, then focus goes back to the text
        /// box. This lets Up and Down move through products while the user keeps typing.
        /// </summary>
        private void txt_prdName_KeyDown(object sender, KeyEventArgs e)
        {
            DGV_Prd.Select();
            int i = 0;
            if (e.KeyCode == Keys.Down && DGV_Prd.CurrentRow != null)
            {
                i = DGV_Prd.CurrentRow.Index;
                if (i < DGV_Prd.Rows.Count - 1)
                {
                    DGV_Prd.CurrentCell = DGV_Prd.Rows[i + 1].Cells["pname"];
                }
            }
            else if (e.KeyCode == Keys.Up && DGV_Prd.CurrentRow != null)
            {
                i = DGV_Prd.CurrentRow.Index;
                if (i > 0)
                {
                    DGV_Prd.CurrentCell = DGV_Prd.Rows[i - 1].Cells["pname"];
                }
                else if (i == 0)
                {
                    DGV_Prd.CurrentCell = DGV_Prd.Rows[0].Cells["pname"];
                }
            }
            txt_prdName.Focus();
        }
        /// <summary>
        /// Enter adds a row to the order grid only when it is empty or its last row already has a
        /// product name. This keeps a blank pending row from being followed by another, and
        /// GetSuplPrdInfo then fills the new row.
        /// </summary>
        private void txt_prdName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                if (DgvSendorders.Rows.Count == 0)
                {
                    DgvSendorders.Rows.Add(1);
                    GetSuplPrdInfo();
                }
                else if (DgvSendorders.Rows.Count > 0 && DgvSendorders.Rows[DgvSendorders.Rows.Count - 1].Cells["Colprdname"].Value != null)
                {
                    DgvSendorders.Rows.Add(1);
                    GetSuplPrdInfo();
                }
            }
            else
            {
                // Any other key moves the product grid's current cell back to the first row.
                // KeyPress runs before TextChanged, so this is the first row of the view before
                // the typed character is applied.
                if (DGV_Prd.Rows.Count > 0)
                {
                    DGV_Prd.CurrentCell = DGV_Prd.Rows[0].Cells["pname"];
                }
            }
        }
    }
}
