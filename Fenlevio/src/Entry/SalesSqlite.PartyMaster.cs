/*
 * Lets the user choose, create and edit the customer ("party") on a sale form. Pressing Enter on a
 * row of the party grid copies that customer into the sale header. The New Party and Edit buttons
 * each switch between an entry panel and a save step. SaveParty writes the record to SQL Server
 * and, in GarmentOnline mode, copies it into SQLite and reloads the cached customer list
 * GlobalDataTable.FMastersale. The form fields Fn_sysid (the customer id) and FlgParty (1 =
 * insert, 0 = update) link these steps, and ClearParty resets both before a new entry.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using Finisar.SQLite;
namespace Fenlevio.Entry
{
    public partial class SalesSqlite : Form
    {

        #region
        /*                 MANUAL  DataGridView Stylizing                   */
        public static void DgvPartyStyle(DevComponents.DotNetBar.Controls.DataGridViewX DgvParty)
        {
            // Styles the grid only when it has rows and hides the headers when it is empty. The
            // hidden columns are looked up by name, so they must be present in the bound data.
            if (DgvParty.Rows.Count > 0)
            {
                DgvParty.ColumnHeadersVisible = true;
                DgvParty.Columns["name"].Width = 200;
                DgvParty.Columns["Town"].Width = 135;
                DgvParty.Columns["fn_sysid"].Visible = false;
                DgvParty.Columns["Address1"].Visible = false;
                DgvParty.Columns["Address2"].Visible = false;
                DgvParty.Columns["Pan"].Visible = false;
                DgvParty.Columns["Tin"].Visible = false;
                DgvParty.Columns["Mobile"].Visible = false;
                DgvParty.Columns["Srin"].Visible = false;
                DgvParty.Columns["email"].Visible = false;
                DgvParty.AllowUserToAddRows = false;

            }
            else
            {
                DgvParty.ColumnHeadersVisible = false;
            }
        }

        /// <summary>
        /// Handles Enter on the party grid. It fills the sale header (name, address, town,
        /// tax/licence text and discount) from the chosen customer, then passes the key on toward
        /// the salesman field.
        /// </summary>
        private void DgvParty_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 13 is the carriage return that the Enter key sends.
            if (e.KeyChar == (char)13)
            {
                // With no current row (no customer listed) nothing happens. Any failure while
                // filling the header, such as a missing column or an empty discount, is reported
                // in a message box.
                try
                {
                    // A current row that exists but is not selected is ignored, so Enter does
                    // nothing until a row is highlighted.
                    if (DgvParty.CurrentRow != null && DgvParty.CurrentRow.Selected)
                    {
                        int Index = DgvParty.CurrentRow.Index;
                        PanelPart.Visible = false;
                        PanelParty.Visible = false;
                        // Clears the address, town and tax text first so no values from the
                        // previous customer remain if filling stops partway.
                        txtadd.Text = "";
                        txttown.Text = "";
                        txtpan.Text = "";

                        if (Fn_sysid != 0)
                        {
                            // Looks up the cached customer list by Fn_sysid rather than the grid
                            // row, because a customer saved from the party panel keeps its id here
                            // while the grid may show a stale or filtered view. If no cached row
                            // matches, Rs[0] throws and the catch below reports the error.
                            DataRow[] Rs = GlobalDataTable.FMastersale.Select("fn_sysid = '" + Fn_sysid.ToString() + "'");
                            Fn_sysid = Convert.ToInt32(Rs[0]["fn_sysid"].ToString());
                            txtPartyName.Text = Rs[0]["Name"].ToString();
                            // Address is shown as "Address1/Address2", e.g. "12 Main St/Block B".
                            txtadd.Text = Rs[0]["Address1"].ToString() + "/" + Rs[0]["Address2"].ToString();
                            txttown.Text = Rs[0]["Town"].ToString();
                            mobile = Rs[0]["Mobile"].ToString();
                            // Tax text follows the layout Tin/Pan/Lic, e.g. "T1/P1/L1"; an empty
                            // Pan gives "T1//L1".
                            txtpan.Text = Rs[0]["Tin"].ToString() + "/" + Rs[0]["Pan"].ToString() + "/" + Rs[0]["Lic"].ToString();
                            txt_TIN1.Text = Rs[0]["Tin"].ToString();
                            txt_Lic1.Text = Rs[0]["Lic"].ToString();
                            // The discount is parsed from text, so an empty discntper value throws
                            // and is reported by the catch.
                            txtdsc.Value = Convert.ToDouble(Rs[0]["discntper"].ToString());
                        }
                        else
                        {
                            // Used when Fn_sysid is 0, for example after btnPCancel_Click has
                            // called ClearParty. It reads the cells by column name, so a null cell
                            // throws on ToString and ends up in the catch.
                            Fn_sysid = Convert.ToInt32(DgvParty.Rows[Index].Cells["fn_sysid"].Value.ToString());
                            txtPartyName.Text = DgvParty.Rows[Index].Cells["Name"].Value.ToString();
                            txtadd.Text = DgvParty.Rows[Index].Cells["Address1"].Value.ToString() + "/" + DgvParty.Rows[Index].Cells["Address2"].Value.ToString();
                            txttown.Text = DgvParty.Rows[Index].Cells["Town"].Value.ToString();
                            txt_TIN1.Text = DgvParty.Rows[Index].Cells["Tin"].Value.ToString();
                            txt_Lic1.Text = DgvParty.Rows[Index].Cells["Lic"].Value.ToString();
                            txtpan.Text = DgvParty.Rows[Index].Cells["Tin"].Value.ToString() + "/" + DgvParty.Rows[Index].Cells["Pan"].Value.ToString() + "/" + DgvParty.Rows[Index].Cells["Lic"].Value.ToString();
                            txtdsc.Value = Convert.ToDouble(DgvParty.Rows[Index].Cells["discntper"].Value.ToString());

                        }
                        txtPartyName.SelectionStart = 0;
                        // Selects the party name text from the start so that typing replaces it.
                        txtPartyName.SelectionLength = GlobStr.Length;
                        SelRowIndex = 0;
                        // Hands the key event to GlobalClass.navi with txtSalesMan as the target
                        // control.
                        GlobalClass.navi(e, txtSalesMan);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        #region Customer/Material Master Creation

        /// <summary>
        /// Puts the party entry panel into insert mode: it blanks every entry field, sets the
        /// discount to 0, Fn_sysid to 0 and FlgParty to 1, then focuses the name box.
        /// </summary>
        private void ClearParty()
        {
            txtAddrr1.Text = "";
            txtAddrr2.Text = "";
            txtOtherLic.Text = "";
            txtSuplName.Text = "";
            txtSrin.Text = "";
            txtTin.Text = "";
            txtTwnCty.Text = "";
            txtPhNo.Text = "";
            dblDisc.Value = 0;
            // SaveParty checks FlgParty: 1 means insert and 0 means update the record with id
            // Fn_sysid.
            Fn_sysid = 0;
            FlgParty = 1;
            txtSuplName.Focus();
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQLite literal, e.g.
        /// O'Neil becomes O''Neil. Null becomes an empty string.
        /// </summary>
        private static string SqliteText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Binds the eight named parameters that the SQL Server insert and update share. The
        /// discount, group, user and branch are written straight into the SQL text instead.
        /// </summary>
        private static void AddPartyParameters(SqlParameterCollection prm, string name, string add1, string add2, string town, string tin, string srin, string lic, string telNo)
        {
            prm.AddWithValue("@fname", name);
            prm.AddWithValue("@add1", add1);
            prm.AddWithValue("@add2", add2);
            prm.AddWithValue("@town", town);
            prm.AddWithValue("@tin", tin);
            prm.AddWithValue("@srin", srin);
            prm.AddWithValue("@lic1", lic);
            prm.AddWithValue("@telno", telNo);
        }

        /// <summary>
        /// Saves the party panel to SQL Server, inserting or updating according to FlgParty, and
        /// mirrors the change into SQLite in GarmentOnline mode. It then refreshes the sale header
        /// and sets FlgParty back to 0.
        /// </summary>
        private void SaveParty(int index)
        {
            string SupName = txtSuplName.Text.ToString();
            // Only an exactly empty name is refused. The message is shown, nothing is written, and
            // the method returns to its caller normally.
            if (SupName == "")
            {
                MessageBox.Show("Suplier Name Should Not Be Blank.");
                txtSuplName.Focus();
            }
            else
            {
                string add1 = txtAddrr1.Text.Trim();
                string add2 = txtAddrr2.Text.Trim();
                string otherLic = txtOtherLic.Text.Trim();
                string tin = txtTin.Text.Trim();
                string srin = txtSrin.Text.Trim();
                string cty = txtTwnCty.Text.Trim();
                string telNo = txtPhNo.Text.Trim();
                double disc = dblDisc.Value;
                string dat = System.DateTime.Now.Month + "/" + System.DateTime.Now.Day + "/" + System.DateTime.Now.Year;

                // The shared SQL Server connection is opened before any of the commands below use
                // it.
                GlobalClassSqlSev.OpenSqlCon();
                if (FlgParty == 1)
                {
                    // Insert mode refuses a second customer with the same name and town in the
                    // current branch.
                    SqlDataAdapter Dr = new SqlDataAdapter("select fn_sysid from fmaster where brnid='" + GlobalClass.GlobalBrID + "' and fname=@fname and town=@town", GlobalClassSqlSev.Sqlcon);
                    Dr.SelectCommand.Parameters.AddWithValue("@fname", SupName);
                    Dr.SelectCommand.Parameters.AddWithValue("@town", cty);
                    DataTable Ds = new DataTable();
                    Dr.Fill(Ds);
                    if (Ds.Rows.Count == 0)
                    {
                        // The insert is sent with "select scope_identity()" in the same batch, so
                        // ExecuteScalar returns the new fn_sysid of this row.
                        SqlCommand Cmd = new SqlCommand("insert into fmaster(fname,add1,add2,town,tin,srin,lic1,telno,discntper,grpid,usrid,brnid) values(@fname,@add1,@add2,@town,@tin,@srin,@lic1,@telno,'" + disc + "','14','" + GlobalClass.GlobalUserID + "','" + GlobalClass.GlobalBrID + "');select scope_identity()", GlobalClassSqlSev.Sqlcon);
                        AddPartyParameters(Cmd.Parameters, SupName, add1, add2, cty, tin, srin, otherLic, telNo);
                        object Ob = Cmd.ExecuteScalar();
                        // scope_identity comes back as a numeric object, so it goes through
                        // Convert.ToInt32; this id is then reused in the fmtran and SQLite
                        // inserts.
                        string Trnid = Convert.ToInt32(Ob).ToString();
                        Fn_sysid = Convert.ToInt32(Trnid);
                        txtPartyName.Text = SupName;
                        txtadd.Text = add1 + "/" + add2;
                        txttown.Text = cty;
                        mobile = "";
                        // The entry panel has no PAN field, so the middle slot of the Tin/Pan/Lic
                        // layout stays empty, e.g. "T1//L1".
                        txtpan.Text = tin + "//" + otherLic;
                        // Adds the customer's fmtran row for the current account year, marked
                        // active and shown. The reload query below joins on fmtran.acyear, so a
                        // customer without this row would be left out of the list.
                        Cmd = new SqlCommand("insert into fmtran(fn_sysid,acyear,active,show) values('" + Trnid + "','" + GlobalClass.GlobalAcYear + "','1','1')", GlobalClassSqlSev.Sqlcon);
                        Cmd.ExecuteNonQuery();


                        // The SQLite copy and the cache reload happen only when the Comptype
                        // setting (default "Retailer") equals "GarmentOnline".
                        if (GlobalClass.GetSetting("section", "Comptype", "Retailer") == "GarmentOnline")
                        {
                            SQLiteConnection Scon = GlobalClassSqliteCon.SqliteConStr();
                            // Writes the same fn_sysid as SQL Server, so both stores identify the
                            // customer by one id. The text values go through SqliteText because
                            // they are built into the SQL string.
                            SQLiteCommand Scmd = new SQLiteCommand("insert into fmaster(fn_sysid,fname,add1,add2,town,tin,srin,lic1,telno,discntper,grpid,usrid,brnid) values('" + Trnid + "','" + SqliteText(SupName) + "','" + SqliteText(add1) + "','" + SqliteText(add2) + "','" + SqliteText(cty) + "','" + SqliteText(tin) + "','" + SqliteText(srin) + "','" + SqliteText(otherLic) + "','" + SqliteText(telNo) + "','" + disc + "','14','" + GlobalClass.GlobalUserID + "','" + GlobalClass.GlobalBrID + "')", Scon);
                            Scmd.ExecuteNonQuery();
                            Scmd = new SQLiteCommand("insert into fmtran(fn_sysid,acyear,active,show) values('" + Trnid + "','" + GlobalClass.GlobalAcYear + "','1','1')", Scon);
                            Scmd.ExecuteNonQuery();
                            // Clears and refills the shared cache. The column aliases (Name, Town,
                            // Address1, Address2, Pan, Lic, Tin, Mobile) are the names that
                            // DgvParty_KeyPress, btnEditParty_Click and the refresh below read.
                            GlobalDataTable.FMastersale.Rows.Clear();
                            SQLiteDataAdapter Sda1 = new SQLiteDataAdapter("select distinct fmaster.fn_sysid,fmaster.fname as 'Name',fmaster.town as 'Town',fmaster.add1 as 'Address1',fmaster.add2 as 'Address2',fmaster.pan as 'Pan',fmaster.lic1 as 'Lic',fmaster.tin as 'Tin',fmaster.mobile as 'Mobile',fmaster.Srin,fmaster.discntper,fmaster.telno,fmaster.email from fmaster,groupinfo,fmtran where fmaster.fn_sysid = fmtran.fn_sysid and fmtran.acyear = '" + GlobalClass.GlobalAcYear + "' and fmaster.BrnId=groupinfo.brnid and fmaster.Brnid in (" + GlobalClass.Brnids + ") and fmaster.grpid=groupinfo.grpid and groupinfo.actype=7 and groupinfo.grpid in (14,18) order by fmaster.fname  asc", con);
                            Sda1.Fill(GlobalDataTable.FMastersale);
                        }
                    }
                    else
                    {
                        MessageBox.Show("Party Name Already Exist", "Message");
                    }
                }
                // This is a separate if, not an else. The insert branch leaves FlgParty at 1, so
                // at most one branch runs per call.
                if (FlgParty == 0)
                {
                    // Update mode goes ahead only if Fn_sysid exists in the current branch;
                    // otherwise nothing is written.
                    SqlDataAdapter dr = new SqlDataAdapter("select fn_sysid from fmaster where brnid='" + GlobalClass.GlobalBrID + "' and fn_sysid='" + Fn_sysid + "'", GlobalClassSqlSev.Sqlcon);
                    DataTable ds = new DataTable();
                    dr.Fill(ds);
                    if (ds.Rows.Count > 0)
                    {
                        Fn_sysid = Convert.ToInt32(ds.Rows[0]["fn_sysid"]);
                        // Sets group 14 and the current user and branch along with the edited
                        // fields, matching the values used on insert.
                        SqlCommand Cmd = new SqlCommand("update fmaster set fname=@fname,add1=@add1,add2=@add2,town=@town,tin=@tin,srin=@srin,lic1=@lic1,telno=@telno,discntper='" + disc + "',grpid='14',usrid='" + GlobalClass.GlobalUserID + "',brnid='" + GlobalClass.GlobalBrID + "' where fn_sysid='" + ds.Rows[0]["fn_sysid"].ToString() + "'", GlobalClassSqlSev.Sqlcon);
                        AddPartyParameters(Cmd.Parameters, SupName, add1, add2, cty, tin, srin, otherLic, telNo);
                        Cmd.ExecuteNonQuery();

                        if (GlobalClass.GetSetting("section", "Comptype", "Retailer") == "GarmentOnline")
                        {
                            SQLiteConnection Scon = GlobalClassSqliteCon.SqliteConStr();
                            // Applies the same update to the SQLite copy, keyed by the same
                            // fn_sysid.
                            SQLiteCommand Scmd = new SQLiteCommand("update fmaster set fname='" + SqliteText(SupName) + "',add1='" + SqliteText(add1) + "',add2='" + SqliteText(add2) + "',town='" + SqliteText(cty) + "',tin='" + SqliteText(tin) + "',srin='" + SqliteText(srin) + "',lic1='" + SqliteText(otherLic) + "',telno='" + SqliteText(telNo) + "',discntper='" + disc + "',grpid='14',usrid='" + GlobalClass.GlobalUserID + "',brnid='" + GlobalClass.GlobalBrID + "' where fn_sysid='" + ds.Rows[0]["fn_sysid"].ToString() + "'", Scon);
                            Scmd.ExecuteNonQuery();
                            GlobalDataTable.FMastersale.Rows.Clear();
                            SQLiteDataAdapter Sda1 = new SQLiteDataAdapter("select distinct fmaster.fn_sysid,fmaster.fname as 'Name',fmaster.town as 'Town',fmaster.add1 as 'Address1',fmaster.add2 as 'Address2',fmaster.pan as 'Pan',fmaster.lic1 as 'Lic',fmaster.tin as 'Tin',fmaster.mobile as 'Mobile',fmaster.Srin,fmaster.discntper,fmaster.telno,fmaster.email from fmaster,groupinfo,fmtran where fmaster.fn_sysid = fmtran.fn_sysid and fmtran.acyear = '" + GlobalClass.GlobalAcYear + "' and fmaster.BrnId=groupinfo.brnid and fmaster.Brnid in (" + GlobalClass.Brnids + ") and fmaster.grpid=groupinfo.grpid and groupinfo.actype=7 and groupinfo.grpid in (14,18) order by fmaster.fname  asc", con);
                            Sda1.Fill(GlobalDataTable.FMastersale);
                        }
                    }
                }
                // Runs after both the insert and the update branch, so the sale header is refilled
                // from the cached list by Fn_sysid. If the list was not reloaded (any mode other
                // than GarmentOnline) or the name already existed, no row matches and the header
                // keeps the text set by the insert, or its old text otherwise.
                DataRow[] Rs = GlobalDataTable.FMastersale.Select("fn_sysid = '" + Fn_sysid.ToString() + "'");
                if (Rs.Length > 0)
                {
                    Fn_sysid = Convert.ToInt32(Rs[0]["fn_sysid"].ToString());
                    txtPartyName.Text = Rs[0]["Name"].ToString();
                    txtadd.Text = Rs[0]["Address1"].ToString() + "/" + Rs[0]["Address2"].ToString();
                    txttown.Text = Rs[0]["Town"].ToString();
                    mobile = Rs[0]["Mobile"].ToString();
                    txtpan.Text = Rs[0]["Tin"].ToString() + "/" + Rs[0]["Pan"].ToString() + "/" + Rs[0]["Lic"].ToString();
                }
                // Like the grid's Enter handler, this selects the name text and moves on to the
                // salesman field.
                txtPartyName.SelectionStart = 0;
                txtPartyName.SelectionLength = GlobStr.Length;
                SelRowIndex = 0;
                txtSalesMan.Focus();
                // Leaves the form in update mode. ClearParty sets insert mode again before the
                // next new entry.
                FlgParty = 0;
            }


        }
        /// <summary>
        /// A two-state button whose caption shows its state. "&amp;New Party" opens an empty entry
        /// panel; "Save&amp;Exit" saves and closes it.
        /// </summary>
        private void btnNewParty_Click(object sender, EventArgs e)
        {
            if (btnNewParty.Text == "&New Party")
            {
                PanelPart.Visible = true;
                PanelParty.Visible = true;
                PanelParty.BringToFront();
                DgvParty.Visible = false;
                // Docking the entry panel to fill the form covers the party list while the user
                // types.
                PanelPart.Dock = DockStyle.Fill;
                PanelPart.BringToFront();
                btnNewParty.Text = "Save&Exit";
                // ClearParty sets FlgParty to 1, so the save on the second click inserts.
                ClearParty();
                // Disabling Edit during a new entry also makes dblDisc_KeyPress send the user to
                // this button.
                btnEditParty.Enabled = false;
            }
            else
            {
                // The panel closes after this call whether SaveParty saved or only showed the
                // blank-name message.
                SaveParty(0);
                btnNewParty.Text = "&New Party";
                FlgParty = 0;
                PanelPart.Visible = false;
                PanelParty.Visible = false;
                DgvParty.Visible = false;
                btnEditParty.Enabled = true;
                txtPartyName.Focus();
            }
        }
        /// <summary>
        /// A two-state button like btnNewParty_Click, but it loads the highlighted customer and
        /// saves in update mode.
        /// </summary>
        private void btnEditParty_Click(object sender, EventArgs e)
        {
            // With an empty grid there is nothing to edit, so neither state runs.
            if (DgvParty.Rows.Count == 0) return;
            if (btnEditParty.Text == "&Edit")
            {
                // Update mode is set before the row check, so if no row is selected the panel
                // opens with the previous Fn_sysid and field values.
                FlgParty = 0;
                if (DgvParty.CurrentRow.Selected)
                {
                    index1 = DgvParty.CurrentRow.Index;
                    // Takes the id from the first grid column. In the column order of the SQLite
                    // reload query, index 0 is fn_sysid.
                    Fn_sysid = Convert.ToInt32(DgvParty.Rows[index1].Cells[0].Value.ToString());
                    DataRow[] Rs = GlobalDataTable.FMastersale.Select("fn_sysid = '" + Fn_sysid + "'");
                    txtSuplName.Text = Rs[0]["Name"].ToString();
                    txtAddrr1.Text = Rs[0]["Address1"].ToString();
                    txtAddrr2.Text = Rs[0]["Address2"].ToString();
                    txtOtherLic.Text = Rs[0]["Lic"].ToString();
                    txtTin.Text = Rs[0]["Tin"].ToString();
                    txtSrin.Text = Rs[0]["Srin"].ToString();
                    txtTwnCty.Text = Rs[0]["Town"].ToString();
                    txtPhNo.Text = Rs[0]["telno"].ToString();
                    if (DgvParty.Rows[index1].Cells[10].Value.ToString() != "")
                    {
                        dblDisc.Value = Convert.ToDouble(Rs[0]["discntper"].ToString());
                    }
                }
                PanelPart.Visible = true;
                PanelParty.Visible = true;
                PanelParty.BringToFront();
                DgvParty.Visible = false;
                PanelPart.Dock = DockStyle.Fill;
                PanelPart.BringToFront();
                btnEditParty.Text = "Save&Exit";
                btnNewParty.Enabled = false;
            }
            else
            {
                // index1 was stored on the first click and is passed through to SaveParty.
                SaveParty(index1);
                btnEditParty.Text = "&Edit";
                PanelPart.Visible = false;
                PanelParty.Visible = false;
                DgvParty.Visible = false;
                btnNewParty.Enabled = true;
            }
        }
        /// <summary>
        /// Abandons party entry. It rebinds the list to a name-sorted view of the cache, shows the
        /// list again and resets both buttons to their first state.
        /// </summary>
        private void btnPCancel_Click(object sender, EventArgs e)
        {
            DataView dv = new DataView(GlobalDataTable.FMastersale);
            dv.Sort = "Name";
            DgvParty.DataSource = dv;
            GlobalClass.DgvPartyCustom(DgvParty);
            PanelPart.Visible = false;
            PanelParty.Visible = true;
            PanelParty.BringToFront();
            DgvParty.Visible = true;
            btnNewParty.Text = "&New Party";
            btnEditParty.Text = "&Edit";
            btnNewParty.Enabled = true;
            btnEditParty.Enabled = true;
            // ClearParty sets Fn_sysid to 0, so the next Enter on the grid reads the customer from
            // the grid row instead of the cache.
            ClearParty();
            HideFindDgv();
        }

        /// <summary>
        /// Each field's handler calls GlobalClass.LockCharacter and then GlobalClass.navi naming
        /// the next field. The chain runs name, Address1, Address2, town, phone, TIN, SRIN, other
        /// licence, discount.
        /// </summary>
        private void txtSuplName_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, txtAddrr1);
        }
        private void txtAddrr1_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, txtAddrr2);
        }
        private void txtAddrr2_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, txtTwnCty);
        }

        private void txtTwnCty_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, txtPhNo);
        }

        private void txtPhNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, txtTin);
        }

        private void txtTin_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, txtSrin);
        }

        private void txtSrin_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, txtOtherLic);
        }

        private void txtOtherLic_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, dblDisc);
        }

        /// <summary>
        /// Ends the chain at whichever button is enabled. During a new entry Edit is disabled, and
        /// during an edit New Party is disabled, so this is the button now showing "Save&amp;Exit".
        /// </summary>
        private void dblDisc_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (btnNewParty.Enabled)
            {
                GlobalClass.navi(e, btnNewParty);
            }
            else
            {
                GlobalClass.navi(e, btnEditParty);
            }
        }

        /// <summary>
        /// Item entry fields use the same two-call chain: product, pack, then CmbMFName.
        /// </summary>
        private void txtPrd_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, txtPack);
        }

        private void txtPack_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, CmbMFName);
        }

        /// <summary>
        /// The group combo only calls navi, without LockCharacter, and its chain continues barcode,
        /// remark, unit, box, rack, then numPRate.
        /// </summary>
        private void CmbGrpName_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtUBarcode);
        }

        private void txtUBarcode_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, txtRemark);
        }

        private void txtRemark_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, txtUnit);
        }

        private void txtUnit_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, txtBox);
        }

        private void txtBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, txtSRack);
        }

        private void txtSRack_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, numPRate);
        }
        #endregion
        #endregion
    }
}
