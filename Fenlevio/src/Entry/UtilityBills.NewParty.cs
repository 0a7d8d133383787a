/*
 * Adds and edits party records in fmaster and their yearly fmtran rows from a panel on the billing
 * form, and sets the Enter-key order of the party and product entry fields. btnNewParty_Click and
 * btnEditParty_Click each switch between opening the entry panel and saving it. Saving goes
 * through SaveParty, which inserts when FlgParty is 1 and updates when it is 0. SaveParty reports
 * its result through partySaved, so a failed save leaves the panel open. Both save modes first
 * look for a party with the same name and town, and a successful save reads the stored party back
 * into the main form's party fields. btnPCancel_Click reloads the party list and puts both buttons
 * back in their first state.
 */
using System;
using System.Linq;
using System.Data;
using DevComponents.DotNetBar;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace Fenlevio.Entry
{
    public partial class UtilityBills : Form
    {
        private void AddPartyParameters(SqlCommand command, string name, string add1, string add2, string town, string tin, string pan, string srin, string lic1, string lic2, string lic3, string phone)
        {
            command.Parameters.AddWithValue("@fname", name);
            command.Parameters.AddWithValue("@add1", add1);
            command.Parameters.AddWithValue("@add2", add2);
            command.Parameters.AddWithValue("@town", town);
            command.Parameters.AddWithValue("@tin", tin);
            command.Parameters.AddWithValue("@pan", pan);
            command.Parameters.AddWithValue("@srin", srin);
            command.Parameters.AddWithValue("@lic1", lic1);
            command.Parameters.AddWithValue("@lic2", lic2);
            command.Parameters.AddWithValue("@lic3", lic3);
            command.Parameters.AddWithValue("@mobile", phone);
        }

        /// <summary>
        /// Set to false on entry to SaveParty and to true only at the end of its successful path.
        /// Both save buttons read it to decide whether to close the entry panel.
        /// </summary>
        private bool partySaved;

        /// <summary>
        /// Validates the entry fields, then inserts or updates according to FlgParty. On success it
        /// copies the stored party into the invoice header and moves focus to the salesman field.
        /// </summary>
        private void SaveParty(int index)
        {
            // Any early return below leaves this false, so the caller keeps the panel in its Save
            // state.
            this.partySaved = false;
            string suplName = txtSuplName.Text.ToString();
            // An empty name stops the save here, before any database work.
            if (suplName == "")
            {
                MessageBox.Show("Suplier Name Should Not Be Blank.");
                txtSuplName.Focus();
            }
            else
            {
                string addr1Text = txtAddrr1.Text.Trim();
                string addr2Text = txtAddrr2.Text.Trim();
                string drugLic1 = txtDrugLic1.Text.Trim();
                string drugLic2 = txtdrugLic2.Text.Trim();
                string drugLic3 = txtdrugLic3.Text.Trim();
                string tinText = txtTin.Text.Trim();
                string panText = txtEntryPan.Text.Trim();
                string srinText = txtSrin.Text.Trim();
                string townText = txtTwnCty.Text.Trim();
                string phoneText = txtPhNo.Text.Trim();
                double partyDisc = dblDisc.Value;
                string str11 = DateTime.Now.Month.ToString() + "/" + DateTime.Now.Day.ToString() + "/" + DateTime.Now.Year.ToString();
                // Insert mode first checks for an existing party with the same name and town in
                // the current branch.
                if (this.FlgParty == 1)
                {
                    DataTable dataTable = new DataTable();
                    SqlDataAdapter sqlDataAdapter = new SqlDataAdapter("select fname from fmaster where fname=@fname and town=@town and brnid='" + GlobalClass.GlobalBrID + "'", GlobalClassSqlSev.Sqlcon);
                    sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@fname", suplName);
                    sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@town", townText);
                    // Fill returns the number of rows added, so any match counts as a duplicate.
                    // GlobalClass.GId is cleared and nothing is written.
                    if (sqlDataAdapter.Fill(dataTable) > 0)
                    {
                        MessageBox.Show("Party Name Already Exists", "Message");
                        GlobalClass.GId = "";
                        this.txtSuplName.Focus();
                        return;
                    }
                    SqlCommand sqlCommand1 = new SqlCommand();
                    sqlCommand1.Connection = GlobalClassSqlSev.Sqlcon;
                    this.AddPartyParameters(sqlCommand1, suplName, addr1Text, addr2Text, townText, tinText, panText, srinText, drugLic1, drugLic2, drugLic3, phoneText);
                    SqlCommand sqlCommand2 = sqlCommand1;
                    // grpid is stored as the fixed value 14, and user and branch come from the
                    // globals. scope_identity runs in the same batch, so ExecuteScalar returns the
                    // new party's key and it becomes Fn_sysid.
                    sqlCommand2.CommandText = "insert into fmaster (fname,add1,add2,town,tin,pan,srin,lic1,lic2,lic3,mobile,grpid,usrid,brnid,updt) values (@fname,@add1,@add2,@town,@tin,@pan,@srin,@lic1,@lic2,@lic3,@mobile,'14','" + GlobalClass.GlobalUserID + "','" + GlobalClass.GlobalBrID + "',getdate());select scope_identity()";
                    this.Fn_sysid = Convert.ToInt32(sqlCommand1.ExecuteScalar().ToString());
                    // The same command object is reused for the second insert. Only its text
                    // changes; the parameters added above stay attached.
                    SqlCommand sqlCommand3 = sqlCommand1;
                    object[] objArray1 = new object[5];
                    // Adds the party's fmtran row for the current accounting year, with active and
                    // show set to '1' and both dates set by the server.
                    objArray1[0] = "insert into fmtran(Fn_sysId,acyear,active,show,opdate,updt) values ('";
                    objArray1[1] = this.Fn_sysid;
                    objArray1[2] = "','";
                    objArray1[3] = GlobalClass.GlobalAcYear;
                    objArray1[4] = "','1','1',getdate(),getdate())";
                    sqlCommand3.CommandText = string.Concat(objArray1);
                    sqlCommand1.ExecuteNonQuery();
                }
                // Update mode relies on Fn_sysid already holding the party being edited, as set by
                // btnEditParty_Click.
                if (this.FlgParty == 0)
                {
                    SqlCommand sqlCommand4 = new SqlCommand();
                    sqlCommand4.Connection = GlobalClassSqlSev.Sqlcon;
                    this.AddPartyParameters(sqlCommand4, suplName, addr1Text, addr2Text, townText, tinText, panText, srinText, drugLic1, drugLic2, drugLic3, phoneText);
                    SqlCommand sqlCommand5 = sqlCommand4;
                    // This first update text is prepared here but runs only after the duplicate
                    // check below finds nothing.
                    sqlCommand5.CommandText = string.Concat(new object[] { "update fmaster set fname=@fname,add1=@add1,add2=@add2,town=@town,tin=@tin,pan=@pan,srin=@srin,lic1=@lic1,lic2=@lic2,lic3=@lic3,mobile=@mobile,grpid='14',usrid='", GlobalClass.UserID, "',updt=getdate() where Fn_sysId='", this.Fn_sysid, "' and brnid='", GlobalClass.GlobalBrID, "'" });
                    DataTable dataTable1 = new DataTable();
                    // ChkDuplPartyU receives the branch, the new name, Fn_sysid and the town. Any
                    // row it returns is treated as a clash.
                    SqlDataAdapter sqlDataAdapter1 = new SqlDataAdapter(string.Concat(new object[] { "exec ChkDuplPartyU ", GlobalClass.GlobalBrID, ",@fname,", this.Fn_sysid, ",@town" }), GlobalClassSqlSev.Sqlcon);
                    sqlDataAdapter1.SelectCommand.Parameters.AddWithValue("@fname", suplName);
                    sqlDataAdapter1.SelectCommand.Parameters.AddWithValue("@town", townText);
                    if (sqlDataAdapter1.Fill(dataTable1) > 0)
                    {
                        SqlCommand sqlCommand6 = sqlCommand4;
                        // Column 0 of the returned row is used as the clashing party's fn_sysid.
                        // Only updt is touched on that party in fmaster and fmtran. The edit
                        // itself is not written, and partySaved stays false.
                        str11 = "update fmaster set updt=getdate() where fn_sysid= " + dataTable1.Rows[0].ItemArray[0].ToString();
                        sqlCommand6.CommandText = str11;
                        sqlCommand4.ExecuteNonQuery();
                        sqlCommand4.CommandText = string.Concat("update fmtran set updt=getdate() where fn_sysid= ", dataTable1.Rows[0].ItemArray[0].ToString());
                        sqlCommand4.ExecuteNonQuery();
                        MessageBox.Show("Party Name Already Exists");
                        return;
                    }
                    // Runs the first update, which also records GlobalClass.UserID as usrid.
                    sqlCommand4.ExecuteNonQuery();
                    SqlCommand sqlCommand7 = sqlCommand4;
                    // A second update writes the same fields again with a numeric grpid and leaves
                    // usrid as set just above.
                    sqlCommand7.CommandText = string.Concat(new object[] { "update fmaster set fname=@fname,add1=@add1,add2=@add2,town=@town,tin=@tin,srin=@srin,pan=@pan,lic1=@lic1,lic2=@lic2,lic3=@lic3,mobile=@mobile,grpid=14,updt=getdate() where Fn_sysId='", this.Fn_sysid, "' and brnid='", GlobalClass.GlobalBrID, "'" });
                    sqlCommand4.ExecuteNonQuery();
                }
                // Reads the saved party back, limited to the current accounting year, branch,
                // group 14 or 18 and actype 7. If no row matches, the header fields keep their old
                // values, but the save still counts as done.
                DataTable dataTable2 = new DataTable();
                if (new SqlDataAdapter(string.Concat(new object[] { "select fmaster.fn_sysid,fmaster.fname as 'Name',fmaster.town as 'Town',fmaster.add1 as 'Address1',fmaster.add2 as 'Address2',fmaster.pan as 'Pan',fmaster.lic1,fmaster.lic2,fmaster.lic3,fmaster.tin as 'Tin',fmaster.mobile as 'Mobile',fmaster.Srin,fmaster.mobile,fmaster.email from fmaster,groupinfo,fmtran where fmaster.fn_sysid = fmtran.fn_sysid and fmtran.acyear = '", GlobalClass.GlobalAcYear, "' and fmaster.BrnId=groupinfo.brnid and fmaster.Brnid='", GlobalClass.GlobalBrID, "' and fmaster.grpid=groupinfo.grpid and groupinfo.actype=7 and groupinfo.grpid in (14,18) and fmaster.fn_sysid = '", this.Fn_sysid, "'" }), GlobalClassSqlSev.Sqlcon).Fill(dataTable2) > 0)
                {
                    this.Fn_sysid = Convert.ToInt32(dataTable2.Rows[0]["fn_sysid"].ToString().Trim());
                    this.txtPartyName.Text = dataTable2.Rows[0]["Name"].ToString().Trim();
                    // The two address lines are joined with a comma. For example, "Market Road"
                    // and "Block B" give "Market Road, Block B", and an empty second line gives
                    // "Market Road, ".
                    this.txtadd.Text = string.Concat(dataTable2.Rows[0]["Address1"].ToString().Trim(), ", ", dataTable2.Rows[0]["Address2"].ToString().Trim());
                    this.txttown.Text = dataTable2.Rows[0]["Town"].ToString().Trim();
                    this.mobile = dataTable2.Rows[0]["Mobile"].ToString().Trim();
                    this.txtpan.Text = dataTable2.Rows[0]["Pan"].ToString().Trim();
                    this.txtTin.Text = dataTable2.Rows[0]["tin"].ToString().Trim();
                    this.txtDrugLic1.Text = dataTable2.Rows[0]["Lic1"].ToString().Trim();
                    this.txtdrugLic2.Text = dataTable2.Rows[0]["Lic2"].ToString().Trim();
                    this.txtdrugLic3.Text = dataTable2.Rows[0]["Lic3"].ToString().Trim();
                }
                this.txtPartyName.SelectionStart = 0;
                // The selection length is taken from GlobStr, not from the length of the name just
                // loaded.
                this.txtPartyName.SelectionLength = this.GlobStr.Length;
                this.SelRowIndex = 0;
                this.txtSalesMan.Focus();
                // FlgParty drops back to 0, so a later save is an update unless something sets
                // FlgParty to 1 again.
                this.FlgParty = 0;
                this.partySaved = true;
            }
        }

        /// <summary>
        /// Inserts or updates a party from SQL text built by the caller. In update mode, data is a
        /// set-list such as "add1='X',town='Y'". In insert mode, it is the value list for the
        /// fmaster columns. The FlgParty parameter hides the field of the same name.
        /// </summary>
        private void NewParty(string data, string FTranFlds, string FTranData, string partyName, int FnSysid, string Date, string Town, int FlgParty)
        {
            SqlCommand sqlCommand1 = new SqlCommand();
            sqlCommand1.Connection = GlobalClassSqlSev.Sqlcon;
            string savedFnSysid = "";
            DataTable dataTable;
            // An FlgParty of 0 updates the party FnSysid in the current branch. Any other value
            // inserts a new party.
            if (FlgParty == 0)
            {
                SqlCommand sqlCommand3 = sqlCommand1;
                object[] objArray = new object[7];
                objArray[0] = "update fmaster set ";
                objArray[1] = data;
                objArray[2] = ",updt=getdate() where Fn_sysId='";
                objArray[3] = FnSysid;
                objArray[4] = "' and brnid='";
                objArray[5] = GlobalClass.GlobalBrID;
                objArray[6] = "'";
                sqlCommand3.CommandText = string.Concat(objArray);
                DataTable dataTable1 = new DataTable();
                // The update goes ahead only if ChkDuplPartyU returns no rows for this name, town
                // and FnSysid.
                SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(string.Concat(new object[] { "exec ChkDuplPartyU ", GlobalClass.GlobalBrID, ",@fname,", FnSysid, ",@town" }), GlobalClassSqlSev.Sqlcon);
                sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@fname", partyName);
                sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@town", Town);
                int num = sqlDataAdapter.Fill(dataTable1);
                if (dataTable1.Rows.Count > 0)
                {
                    // On a clash, only updt is touched on the found party in both tables, and the
                    // method returns without writing data.
                    sqlCommand1.CommandText = string.Concat("update fmaster set updt=getdate() where fn_sysid= ", dataTable1.Rows[0].ItemArray[0].ToString());
                    sqlCommand1.ExecuteNonQuery();
                    SqlCommand sqlCommand4 = sqlCommand1;
                    sqlCommand4.CommandText = string.Concat("update fmtran set updt=getdate() where fn_sysid= ", dataTable1.Rows[0].ItemArray[0].ToString());
                    sqlCommand4.ExecuteNonQuery();
                    savedFnSysid = dataTable1.Rows[0].ItemArray[0].ToString();
                    MessageBox.Show("Party Name Already Exists");
                    return;
                }
                else
                {
                    // Runs the update built from data, then sets fname separately from the
                    // partyName parameter.
                    sqlCommand1.ExecuteNonQuery();
                    SqlCommand sqlCommand5 = sqlCommand1;
                    object[] objArray1 = new object[5];
                    objArray1[0] = "update fmaster set fname=@fname,updt=getdate() where Fn_sysId='";
                    objArray1[1] = FnSysid;
                    objArray1[2] = "' and brnid='";
                    objArray1[3] = GlobalClass.GlobalBrID;
                    objArray1[4] = "'";
                    sqlCommand5.CommandText = string.Concat(objArray1);
                    sqlCommand5.Parameters.AddWithValue("@fname", partyName);
                    sqlCommand1.ExecuteNonQuery();
                }
            }
            else
            {
                // Insert mode checks for a clash with ChkDuplParty, using the branch, name and
                // town.
                dataTable = new DataTable();
                SqlDataAdapter sqlDataAdapter1 = new SqlDataAdapter(string.Concat(new object[] { "exec ChkDuplParty ", GlobalClass.GlobalBrID, ",@fname,@town" }), GlobalClassSqlSev.Sqlcon);
                sqlDataAdapter1.SelectCommand.Parameters.AddWithValue("@fname", partyName);
                sqlDataAdapter1.SelectCommand.Parameters.AddWithValue("@town", Town);
                int num2 = sqlDataAdapter1.Fill(dataTable);
                if (dataTable.Rows.Count > 0)
                {
                    sqlCommand1.CommandText = string.Concat("update fmaster set updt=getdate() where fn_sysid= ", dataTable.Rows[0].ItemArray[0].ToString());
                    sqlCommand1.ExecuteNonQuery();
                    sqlCommand1.CommandText = string.Concat("update fmtran set updt=getdate() where fn_sysid= ", dataTable.Rows[0].ItemArray[0].ToString());
                    sqlCommand1.ExecuteNonQuery();
                    // A clash only touches updt on the found party. The insert in the else branch
                    // is skipped.
                    MessageBox.Show("Party Name Already Exists~Data");
                }
                else
                {
                    // data must hold eleven comma-separated SQL values in the order fname, add1,
                    // add2, town, tin, srin, lic1, mobile, grpid, usrid, brnid. updt is then added
                    // as getdate().
                    sqlCommand1.CommandText = string.Concat("insert into fmaster (fname,add1,add2,town,tin,srin,lic1,mobile,grpid,usrid,brnid,updt) values (", data, ",getdate());select scope_identity()");
                    // scope_identity in the same batch returns the new key, which replaces FnSysid
                    // for the fmtran insert.
                    FnSysid = Convert.ToInt32(sqlCommand1.ExecuteScalar().ToString());
                    savedFnSysid = FnSysid.ToString();
                    SqlCommand sqlCommand6 = sqlCommand1;
                    object[] objArray2 = new object[7];
                    // FTranFlds and FTranData are placed between Fn_sysId and opdate. For example,
                    // "acyear,active" with "'A1',1" and key 57 gives "insert into
                    // fmtran(Fn_sysId,acyear,active,opdate,updt) values
                    // (57,'A1',1,getdate(),getdate())".
                    objArray2[0] = "insert into fmtran(Fn_sysId,";
                    objArray2[1] = FTranFlds;
                    objArray2[2] = ",opdate,updt) values (";
                    objArray2[3] = FnSysid;
                    objArray2[4] = ",";
                    objArray2[5] = FTranData;
                    objArray2[6] = ",getdate(),getdate())";
                    sqlCommand6.CommandText = string.Concat(objArray2);
                    sqlCommand1.ExecuteNonQuery();
                }
            }
        }
        /// <summary>
        /// The button text shows the mode: "&amp;New Party" opens an empty entry panel, and
        /// "&amp;Save" saves it.
        /// </summary>
        private void btnNewParty_Click(object sender, EventArgs e)
        {
            if (this.btnNewParty.Text == "&New Party")
            {
                this.PanelPart.Visible = true;
                this.PanelParty.Visible = true;
                this.PanelParty.BringToFront();
                this.DgvParty.Visible = false;
                // The entry panel is docked to fill PanelParty, and the party grid is hidden
                // behind it.
                this.PanelPart.Dock = DockStyle.Fill;
                this.PanelPart.BringToFront();
                this.btnNewParty.Text = "&Save";
                this.ClearParty();
                // Edit is disabled while a new entry is open, so only this button can save it.
                this.btnEditParty.Enabled = false;
            }
            else
            {
                // Insert or update is chosen by the current FlgParty value, which this handler
                // does not change.
                this.SaveParty(0);
                // On a failed save the panel stays open and the button keeps its "&Save" text.
                if (!this.partySaved)
                {
                    return;
                }
                this.btnNewParty.Text = "&New Party";
                this.FlgParty = 0;
                this.PanelPart.Visible = false;
                this.PanelParty.Visible = false;
                this.DgvParty.Visible = false;
                this.btnEditParty.Enabled = true;
                this.txtPartyName.Focus();
            }
        }

        /// <summary>
        /// Works only when the party grid has rows. The first click loads the chosen party into the
        /// entry panel, and the second click saves it.
        /// </summary>
        private void btnEditParty_Click(object sender, EventArgs e)
        {
            if (this.DgvParty.Rows.Count != 0)
            {
                if (this.btnEditParty.Text == "Ed&it")
                {
                    // FlgParty 0 makes the later SaveParty call an update of Fn_sysid.
                    this.FlgParty = 0;
                    this.DgvParty.Focus();
                    // Fields are loaded only when the current grid row is selected. The panel
                    // opens either way.
                    if (this.DgvParty.Rows.Count > 0 && this.DgvParty.CurrentRow.Selected)
                    {
                        this.index1 = this.DgvParty.CurrentRow.Index;
                        // The first grid cell holds fn_sysid, which SaveParty's update uses as its
                        // key.
                        this.Fn_sysid = Convert.ToInt32(this.DgvParty.Rows[this.index1].Cells[0].Value.ToString().Trim());
                        DataTable dataTable = new DataTable();
                        // Uses the same filters as the read-back in SaveParty, so only parties of
                        // this year, branch and groups 14 or 18 load.
                        if (new SqlDataAdapter(string.Concat(new object[] { "select  fmaster.fn_sysid,rtrim(fmaster.fname) as 'Name',rtrim(fmaster.town) as 'Town',rtrim(fmaster.add1) as 'Address1',rtrim(fmaster.add2) as 'Address2',fmaster.pan as 'Pan',fmaster.lic1,fmaster.lic2,fmaster.lic3 ,fmaster.tin as 'Tin',fmaster.mobile as 'Mobile',fmaster.Srin,fmaster.mobile,fmaster.email from fmaster,groupinfo,fmtran where fmaster.fn_sysid = fmtran.fn_sysid and fmtran.acyear = '", GlobalClass.GlobalAcYear, "' and fmaster.BrnId=groupinfo.brnid and fmaster.Brnid ='", GlobalClass.GlobalBrID, "' and fmaster.grpid=groupinfo.grpid and groupinfo.actype=7 and groupinfo.grpid in (14,18) and fmaster.fn_sysid = '", this.Fn_sysid, "' " }), GlobalClassSqlSev.Sqlcon).Fill(dataTable) > 0)
                        {
                            this.txtSuplName.Text = dataTable.Rows[0]["Name"].ToString().Trim();
                            this.txtAddrr1.Text = dataTable.Rows[0]["Address1"].ToString().Trim();
                            this.txtAddrr2.Text = dataTable.Rows[0]["Address2"].ToString().Trim();
                            this.txtDrugLic1.Text = dataTable.Rows[0]["Lic1"].ToString().Trim();
                            this.txtdrugLic2.Text = dataTable.Rows[0]["Lic2"].ToString().Trim();
                            this.txtdrugLic3.Text = dataTable.Rows[0]["Lic3"].ToString().Trim();
                            this.txtTin.Text = dataTable.Rows[0]["Tin"].ToString().Trim();
                            this.txtpan.Text = dataTable.Rows[0]["Pan"].ToString().Trim();
                            // Pan fills both the header PAN field and the entry panel's PAN field.
                            this.txtEntryPan.Text = dataTable.Rows[0]["Pan"].ToString().Trim();
                            this.txtSrin.Text = dataTable.Rows[0]["Srin"].ToString().Trim();
                            this.txtTwnCty.Text = dataTable.Rows[0]["Town"].ToString().Trim();
                            this.txtPhNo.Text = dataTable.Rows[0]["mobile"].ToString().Trim();
                        }
                    }
                    this.PanelPart.Visible = true;
                    this.PanelParty.Visible = true;
                    this.PanelParty.BringToFront();
                    this.DgvParty.Visible = false;
                    this.PanelPart.Dock = DockStyle.Fill;
                    this.PanelPart.BringToFront();
                    this.btnEditParty.Text = "&Save";
                    // New Party is disabled while an edit is open.
                    this.btnNewParty.Enabled = false;
                }
                else
                {
                    // index1 is the grid row chosen on the first click.
                    this.SaveParty(this.index1);
                    if (!this.partySaved)
                    {
                        return;
                    }
                    this.btnEditParty.Text = "Ed&it";
                    this.PanelPart.Visible = false;
                    this.PanelParty.Visible = false;
                    this.DgvParty.Visible = false;
                    this.btnNewParty.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Drops any open entry and shows the full party list for the current year and branch
        /// again.
        /// </summary>
        private void btnPCancel_Click(object sender, EventArgs e)
        {
            DataTable dataTable = new DataTable();
            int num = new SqlDataAdapter(string.Concat(new object[] { "select fmaster.fn_sysid,rtrim(fmaster.fname) as 'Name',rtrim(fmaster.town) as 'Town',rtrim(fmaster.add1) as 'Address1',rtrim(fmaster.add2) as 'Address2',fmaster.pan as 'Pan',fmaster.lic1,fmaster.lic2,fmaster.lic3 ,fmaster.tin as 'Tin',fmaster.mobile as 'Mobile',fmaster.Srin,fmaster.mobile,fmaster.email from fmaster,groupinfo,fmtran where fmaster.fn_sysid = fmtran.fn_sysid and fmtran.acyear = '", GlobalClass.GlobalAcYear, "' and fmaster.BrnId=groupinfo.brnid and fmaster.Brnid ='", GlobalClass.GlobalBrID, "' and fmaster.grpid=groupinfo.grpid and groupinfo.actype=7 and groupinfo.grpid in (14,18)" }), GlobalClassSqlSev.Sqlcon).Fill(dataTable);
            DataView dataView = new DataView(dataTable);
            // The DataView sorts the grid by name without reordering the underlying table.
            dataView.Sort = "Name";
            this.DgvParty.DataSource = dataView;
            DgvPartyStyle(this.DgvParty);
            this.PanelPart.Visible = false;
            this.PanelParty.Visible = true;
            this.PanelParty.BringToFront();
            this.DgvParty.Visible = true;
            // Both buttons go back to their opening text and are enabled, so either can start a
            // new entry.
            this.btnNewParty.Text = "&New Party";
            this.btnEditParty.Text = "Ed&it";
            this.btnNewParty.Enabled = true;
            this.btnEditParty.Enabled = true;
            this.ClearParty();
            this.HideFindDgv();
        }
        /// <summary>
        /// Each entry field passes its key press to LockCharacter, then to navi with the next
        /// field. The order runs name, address lines, town, phone, TIN, SRIN, then the first drug
        /// licence.
        /// </summary>
        private void txtSuplName_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, this.txtAddrr1);
        }

        private void txtAddrr1_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, this.txtAddrr2);
        }

        private void txtAddrr2_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, this.txtTwnCty);
        }

        private void txtTwnCty_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, this.txtPhNo);
        }

        private void txtPhNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, this.txtTin);
        }

        private void txtTin_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, this.txtSrin);
        }

        private void txtSrin_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, this.txtDrugLic1);
        }

        private void txtOtherLic_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, this.dblDisc);
        }

        /// <summary>
        /// During a new entry Edit is disabled, and during an edit New Party is disabled. The
        /// target is therefore the button that is currently in its Save state.
        /// </summary>
        private void dblDisc_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (this.btnNewParty.Enabled)
            {
                GlobalClass.navi(e, this.btnNewParty);
                return;
            }
            GlobalClass.navi(e, this.btnEditParty);
        }

        /// <summary>
        /// The product fields follow the same pattern, in the order name, pack, manufacturer.
        /// </summary>
        private void txtPrd_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, this.txtPack);
        }

        private void txtPack_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, this.CmbMFName);
        }

        /// <summary>
        /// The group combo goes on to the unique barcode, then to remark, unit, box, rack and
        /// purchase rate.
        /// </summary>
        private void CmbGrpName_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, this.txtUBarcode);
        }

        private void txtUBarcode_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, this.txtRemark);
        }

        private void txtRemark_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, this.txtUnit);
        }

        private void txtUnit_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, this.txtBox);
        }

        private void txtBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, this.txtSRack);
        }

        private void txtSRack_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, this.numPRate);
        }
    }
}
