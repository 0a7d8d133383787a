/*
 * Saves a party from this form and then resets it. The save button picks a path by the selected
 * tab's Name, checks the party name, calls SaveData, and writes one slmtran row per salesman grid
 * row, using insert or update. CheckParty copies the form fields into in-memory master and
 * transaction tables, under a row whose M column is "MU". The fields Fn_sysIdGlobal and FlgParty
 * are shared state: ClearText sets them to 0 and 1. Those values decide whether CheckParty writes
 * anything and whether tabIDiscount is shown.
 */
namespace Fenlevio.Admin
{
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using DevComponents.Editors;
    using DevComponents.Editors.DateTimeAdv;
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Globalization;
    using System.Linq;
    using System.Resources;
    using System.Web.Script.Serialization;
    using System.Windows.Forms;

    public partial class Party : Form
    {
        /// <summary>
        /// Each key-press handler passes the event and the next field to GlobalClass.navi. This
        /// forms two chains: txtLicNo1 to txtLicNo5, and dblDisc to dblCnd to dblFight to
        /// dblFrgtCase. Inserting a field into a chain means changing the target of the handler
        /// before it.
        /// </summary>
        private void txtLicNo1_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, this.txtLicNo2);
        }

        private void txtLicNo2_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, this.txtLicNo3);
        }

        private void txtLicNo3_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, this.txtLicNo4);
        }

        private void txtLicNo4_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, this.txtLicNo5);
        }

        private void dblDisc_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, this.dblCnd);
        }

        private void dblCnd_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, this.dblFight);
        }

        private void dblFight_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, this.dblFrgtCase);
        }

        private void txtFright_KeyPress(object sender, KeyPressEventArgs e)
        {
            
        }

        /// <summary>
        /// On tabIDiscount, SaveDataDistran runs first. Because that tab's name is not tabSaleman,
        /// the validation and SaveData path then runs as well. On tabSaleman nothing is saved and
        /// the form is only cleared.
        /// </summary>
        private void BtnSaveNew_Click(object sender, EventArgs e)
        {
            // Tabs are matched by their Name string, so renaming a tab in the designer changes
            // which path runs, with no compile error.
            if (tabControl1.SelectedTab.Name == "tabIDiscount")
            {
                SaveDataDistran();
            }

            // Empty branch: on tabSaleman no data is written, and only ClearText below runs.
            if (tabControl1.SelectedTab.Name == "tabSaleman")
            {
            }
            else
            {
                if (ValidData())
                {
                    // SaveData runs before the salesman rows are written. savaDataSalmtrn keys
                    // both its insert and its update on whatever Fn_sysIdGlobal holds at this
                    // point.
                    SaveData();
                    savaDataSalmtrn();
                }
                else
                {
                    return;
                }
            }
            // Runs on every path except a failed ValidData, so the entered fields stay for
            // correction in that case.
            ClearText();
        }

        /// <summary>
        /// Walks every row of dgvsalesman and writes one slmtran row per salesman for the current
        /// year and branch. The Colisdata cell decides between insert and update. Most numeric
        /// cells are read twice: as text, which is bound as the parameter, and converted to a
        /// number for the all-zero test.
        /// </summary>
        private void savaDataSalmtrn()
        {
            if (dgvsalesman.Rows.Count > 0)
            {
                for (int i = 0; i < dgvsalesman.Rows.Count; i++)
                {
                    // A row with an empty cell (null Value) is skipped, since the reads below need
                    // every value.
                    if (HasEmptyCell(dgvsalesman.Rows[i]))
                    {
                        continue;
                    }
                    string slmid = dgvsalesman.Rows[i].Cells["Colslmid"].Value.ToString();

                    // The line comes from the combo cell's FormattedValue, the displayed text, and
                    // is turned back into an id through dtSMan. An empty display leaves areaid at
                    // 0.
                    string lingname = Convert.ToString(((DataGridViewComboBoxCell)dgvsalesman.Rows[i].Cells["Colline"]).FormattedValue.ToString());
                    int areaid = 0;
                    if (lingname != "")
                    {
                        // The name is spliced into a DataTable filter expression, so single quotes
                        // are doubled. For example, A'B becomes linename like 'A''B'. With no
                        // wildcard, like has to match the whole name.
                        DataRow[] drJoin = dtSMan.Select("linename like '" + lingname.Replace("'", "''") + "'");
                        // Only the first matching row's lineid is used. With no match, drJoin[0]
                        // throws IndexOutOfRangeException and the loop stops, and rows already
                        // written stay written.
                        areaid = Convert.ToInt32(drJoin[0]["lineid"].ToString());
                    }

                    // The trimmed Colcrlimit text is what gets sent as @crlimit. Its double value
                    // only feeds the zero test below.
                    string opbalance = dgvsalesman.Rows[i].Cells["Colcrlimit"].Value.ToString().Trim();
                    double opbal = Convert.ToDouble(dgvsalesman.Rows[i].Cells["Colcrlimit"].Value);
                    string crsite = dgvsalesman.Rows[i].Cells["Colcrsite"].Value.ToString();
                    // Convert.ToInt32 on text throws FormatException for anything but a whole
                    // number, such as "2.5". These cells must therefore hold integers.
                    int crsitebal = Convert.ToInt32(dgvsalesman.Rows[i].Cells["Colcrsite"].Value.ToString());
                    string nobill = dgvsalesman.Rows[i].Cells["Colnobill"].Value.ToString();
                    int nobillbal = Convert.ToInt32(dgvsalesman.Rows[i].Cells["Colnobill"].Value);
                    string lockbal = dgvsalesman.Rows[i].Cells["Collock"].Value.ToString().Trim();
                    int lockamt = Convert.ToInt32(dgvsalesman.Rows[i].Cells["Collock"].Value.ToString().Trim());
                    string opbale = dgvsalesman.Rows[i].Cells["Colopbalance"].Value.ToString().Trim();
                    double opbalne = Convert.ToDouble(dgvsalesman.Rows[i].Cells["Colopbalance"].Value.ToString().Trim());
                    string closeamt = dgvsalesman.Rows[i].Cells["colclbal"].Value.ToString();
                    double closeamtnew = Convert.ToDouble(dgvsalesman.Rows[i].Cells["colclbal"].Value);
                    string showm = dgvsalesman.Rows[i].Cells["Coldisactive"].Value.ToString();
                    int ShwID = Convert.ToInt32(dgvsalesman.Rows[i].Cells["Coldisactive"].Value.ToString());

                    string ins1 = dgvsalesman.Rows[i].Cells["Colisdata"].Value.ToString();

                    // Only the exact lowercase text "false" selects the insert. Any other
                    // Colisdata value, including "False", goes to the update.
                    if (ins1 == "false")
                    {
                        // A new row is inserted only if at least one value is non-zero. For
                        // example, a row with no line chosen and every amount 0 writes nothing, so
                        // blank grid rows create no slmtran rows.
                        if (areaid != 0 || nobillbal != 0 || opbal != 0 || crsitebal != 0 || nobillbal != 0 || lockamt != 0 || opbalne != 0 || closeamtnew != 0 || ShwID != 0)
                        {
                            // The command uses the shared GlobalClassSqlSev.Sqlcon and sets no
                            // transaction. If a later row fails, earlier rows are already stored.
                            SqlCommand cmdTemp = new SqlCommand("insert into slmtran(slmid,fn_sysid,acyear,areaid,brnid,show,crLimit,crsite,nobils,lockfor,opbal,clbal)values(@slmid,@fn_sysid,@acyear,@areaid,@brnid,@show,@crlimit,@crsite,@nobils,@lockfor,@opbal,@clbal)", GlobalClassSqlSev.Sqlcon);
                            cmdTemp.Parameters.AddWithValue("@slmid", slmid);
                            cmdTemp.Parameters.AddWithValue("@fn_sysid", Fn_sysIdGlobal);
                            cmdTemp.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
                            cmdTemp.Parameters.AddWithValue("@areaid", areaid);
                            cmdTemp.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                            cmdTemp.Parameters.AddWithValue("@show", showm);
                            cmdTemp.Parameters.AddWithValue("@crlimit", opbalance);
                            cmdTemp.Parameters.AddWithValue("@crsite", crsite);
                            cmdTemp.Parameters.AddWithValue("@nobils", nobill);
                            cmdTemp.Parameters.AddWithValue("@lockfor", lockbal);
                            cmdTemp.Parameters.AddWithValue("@opbal", opbale);
                            cmdTemp.Parameters.AddWithValue("@clbal", closeamt);
                            cmdTemp.ExecuteNonQuery();
                        }
                    }
                    else
                    {
                        SqlCommand cmdTemp1 = new SqlCommand();
                        cmdTemp1.Connection = GlobalClassSqlSev.Sqlcon;
                        // The update is keyed on fn_sysid, slmid, acyear and brnid, so only the row
                        // of the current year and branch changes.
                        cmdTemp1.CommandText = "update slmtran set  areaid = @areaid, show =@show,crlimit=@crlimit,crsite=@crsite,nobils=@nobils,lockfor=@lockfor,opbal=@opbal,clbal=@clbal where fn_sysid=@fn_sysid and slmid=@slmid and acyear=@acyear and brnid=@brnid";
                        cmdTemp1.Parameters.AddWithValue("@areaid", areaid);
                        cmdTemp1.Parameters.AddWithValue("@show", showm);
                        cmdTemp1.Parameters.AddWithValue("@crlimit", opbalance);
                        cmdTemp1.Parameters.AddWithValue("@crsite", crsite);
                        cmdTemp1.Parameters.AddWithValue("@nobils", nobill);
                        cmdTemp1.Parameters.AddWithValue("@lockfor", lockbal);
                        cmdTemp1.Parameters.AddWithValue("@opbal", opbale);
                        cmdTemp1.Parameters.AddWithValue("@clbal", closeamt);
                        cmdTemp1.Parameters.AddWithValue("@fn_sysid", Fn_sysIdGlobal);
                        cmdTemp1.Parameters.AddWithValue("@slmid", slmid);
                        cmdTemp1.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
                        cmdTemp1.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                        cmdTemp1.ExecuteNonQuery();
                    }
                }
            }
        }

        /// <summary>
        /// Checks the nine columns that savaDataSalmtrn reads through Value, and returns true at
        /// the first null or DBNull. Colline is not listed because it is read through
        /// FormattedValue, the combo's display text.
        /// </summary>
        private bool HasEmptyCell(DataGridViewRow row)
        {
            foreach (string col in new[] { "Colslmid", "Colcrlimit", "Colcrsite", "Colnobill", "Collock", "Colopbalance", "colclbal", "Coldisactive", "Colisdata" })
            {
                object v = row.Cells[col].Value;
                if (v == null || v == DBNull.Value)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Only the party name is required. Empty or whitespace-only text shows a message, moves
        /// focus to TxtFname and returns false, which makes BtnSaveNew_Click return before saving
        /// or clearing.
        /// </summary>
        private bool ValidData()
        {
            if (TxtFname.Text.Trim() == "")
            {
                MessageBox.Show("Party Name should not be blank", "Message");
                TxtFname.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Resets the form for a new party entry: rebuilds the working tables, empties every text
        /// and number field, returns to the first tab and re-bounds the date picker.
        /// </summary>
        private void ClearText()
        {
            // New DataTable instances replace the old ones, and each is handed to a GlobalClass
            // helper: BackUpFmtran, BackUpFmaster or LogTable. CheckParty later fills dtFmast and
            // dtFint, which receive tables such as these, so nothing from the previous party
            // carries over.
            dtPartyFmast = new DataTable();
            dtLPartyFmast = new DataTable();
            dtPartyFmtran = new DataTable();
            dtLPartyFmtran = new DataTable();
            GlobalClass.BackUpFmtran(dtPartyFmtran);
            GlobalClass.BackUpFmtran(dtLPartyFmtran);
            GlobalClass.BackUpFmaster(dtPartyFmast);
            GlobalClass.BackUpFmaster(dtLPartyFmast);
            dtLog = new DataTable();
            GlobalClass.LogTable(dtLog);
            TxtFname.Text = "";
            txtContacts.Text = "";
            TxtAdd1.Text = "";
            TxtAdd2.Text = "";
            TxtTown.Text = "";
            txtState.Text = "";
            txtDst.Text = "";
            txtEmail.Text = "";
            dblOpBl.Value = 0.0;
            txtQbillsId.Text = "";
            txtTel1.Text = "";
            txtTel2.Text = "";
            txtTel3.Text = "";
            TxtMob1.Text = "";
            TxtMob2.Text = "";
            txtTin.Text = "";
            txtSrin.Text = "";
            txtGst.Text = "";
            txtPan.Text = "";
            txtTds.Text = "";
            txtStax.Text = "";
            txtLicNo1.Text = "";
            txtLicNo2.Text = "";
            txtLicNo3.Text = "";
            txtLicNo4.Text = "";
            txtLicNo5.Text = "";
            dblDisc.Value = 0.0;
            dblCnd.Value = 0.0;
            dblFight.Value = 0.0;
            dblFrgtCase.Value = 0.0;
            // Selecting tab index 0 and focusing TxtFname puts the user back at the party name,
            // the one field ValidData requires.
            tabControl1.SelectedTabIndex = 0;
            TxtFname.Focus();
            // Zeroing Fn_sysIdGlobal and setting FlgParty to 1 mark the form as holding no
            // existing party. CheckParty writes nothing while FlgParty is anything but 0.
            Fn_sysIdGlobal = 0;
            FlgParty = 1;

            // Fn_sysIdGlobal was just set to 0, so this hides tabIDiscount on every clear.
            if (Fn_sysIdGlobal == 0)
            {
                tabIDiscount.Visible = false;
            }
            else
            {
                tabIDiscount.Visible = true;
            }

            // The picker's range comes from GlobalFrmDt and GlobalToDt, parsed with
            // GlobalClass.Formats in the invariant culture. Text that does not match that format
            // throws FormatException.
            Dtpic1.MinDate = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            Dtpic1.MaxDate = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            // When the working accounting year is the current one, the date defaults to today.
            // Otherwise it defaults to GlobalToDt, the end of the range.
            if (GlobalClass.GlobalAcYear == GlobalClass.GlobalAcYearNow)
            {
                Dtpic1.Value = DateTime.Now;
            }
            else
            {
                Dtpic1.Value = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            }
        }

        /// <summary>
        /// Copies the form fields into dtFmast and the signed opening balance into dtFint, each
        /// into the single row whose M column is "MU". That row is updated if it exists and added
        /// otherwise. Nothing happens unless FlgParty is 0.
        /// </summary>
        private void CheckParty(DataTable dtFmast, DataTable dtFint)
        {
            int GlobalBrID = GlobalClass.GlobalBrID;
            int GlobalUserID = GlobalClass.GlobalUserID;
            string fname = TxtFname.Text.Trim();
            string contact = txtContacts.Text.Trim();
            string add1 = TxtAdd1.Text.Trim();
            string add2 = TxtAdd2.Text.Trim();
            string town = TxtTown.Text.Trim();
            string state = txtState.Text.Trim();
            string district = txtDst.Text.Trim();
            string email = txtEmail.Text.Trim();
            string qbillsid = txtQbillsId.Text.Trim();
            string telno = txtTel1.Text.Trim();
            string telno1 = txtTel2.Text.Trim();
            string telno2 = txtTel3.Text.Trim();
            string mobile = TxtMob1.Text.Trim();
            string mobile1 = TxtMob2.Text.Trim();
            // SelectedValue is passed to Convert.ToInt32, so no selection (null) gives 0 rather
            // than an exception.
            int grpid = Convert.ToInt32(cmbClsf.SelectedValue);
            int areaid = Convert.ToInt32(cmbAreaId.SelectedValue);
            string tin = txtTin.Text.Trim();
            string srin = txtSrin.Text.Trim();
            string gst = txtGst.Text.Trim();
            string pan = txtPan.Text.Trim();
            string tds = txtTds.Text.Trim();
            string stax = txtStax.Text.Trim();
            string lic1 = txtLicNo1.Text.Trim();
            string lic2 = txtLicNo2.Text.Trim();
            string lic3 = txtLicNo3.Text.Trim();
            string lic4 = txtLicNo4.Text.Trim();
            string lic5 = txtLicNo5.Text.Trim();
            // The numeric inputs become decimal here, while the opening balance below stays a
            // double.
            decimal discper = Convert.ToDecimal(dblDisc.Value);
            decimal invper = Convert.ToDecimal(dblCnd.Value);
            decimal fright_per = Convert.ToDecimal(dblFight.Value);
            decimal fright_case = Convert.ToDecimal(dblFrgtCase.Value);
            double opbal = 0;

            // CmbOpType sets the sign: index 0 negates the amount, and any other index keeps it.
            // For example, 500 with index 0 is stored as -500.
            if (CmbOpType.SelectedIndex == 0)
            {
                opbal = (0 - dblOpBl.Value);
            }
            else
            {
                opbal = (dblOpBl.Value);
            }
            // Each checkbox becomes 1 when checked and 0 otherwise.
            int state1 = 0;
            if (chkWithinState.Checked)
            {
                state1 = 1;
            }
            int alwcr = 0;
            if (chkAlwCr.Checked)
            {
                alwcr = 1;
            }
            int alwint = 0;
            if (chkAlwInt.Checked)
            {
                alwint = 1;
            }
            int showdue = 0;
            if (chkShowDue.Checked)
            {
                showdue = 1;
            }

            if (FlgParty == 0)
            {
                DataRow[] dr;
                try
                {
                    // If no row has M = 'MU', Select returns an empty array and dr[0] throws
                    // IndexOutOfRangeException. The catch below then adds the row. Any other
                    // exception inside this block also lands in that catch.
                    dr = dtFmast.Select("M = 'MU'");
                    // fn_sysid is set only when non-zero, so a new party leaves that column at its
                    // default.
                    if (Fn_sysIdGlobal != 0)
                    {
                        dr[0]["fn_sysid"] = Fn_sysIdGlobal;
                    }
                    dr[0]["fname"] = fname;
                    dr[0]["contact"] = contact;
                    dr[0]["add1"] = add1;
                    dr[0]["add2"] = add2;
                    dr[0]["town"] = town;
                    dr[0]["state"] = state;
                    dr[0]["district"] = district;
                    dr[0]["email"] = email;
                    dr[0]["qbillsid"] = qbillsid;
                    dr[0]["telno"] = telno;
                    dr[0]["Telno1"] = telno1;
                    dr[0]["Telno2"] = telno2;
                    dr[0]["mobile"] = mobile;
                    dr[0]["mobile1"] = mobile1;
                    dr[0]["grpid"] = grpid;
                    dr[0]["areaid"] = areaid;
                    dr[0]["tin"] = tin;
                    dr[0]["srin"] = srin;
                    dr[0]["gst"] = gst;
                    dr[0]["pan"] = pan;
                    dr[0]["tds"] = tds;
                    dr[0]["servicetax"] = stax;
                    dr[0]["lic1"] = lic1;
                    dr[0]["lic2"] = lic2;
                    dr[0]["lic3"] = lic3;
                    dr[0]["lic4"] = lic4;
                    dr[0]["lic5"] = lic5;
                    dr[0]["discntper"] = discper;
                    dr[0]["disc_cnd_per"] = invper;
                    dr[0]["freight_per"] = fright_per;
                    dr[0]["freight_case"] = fright_case;
                    dr[0]["within_state"] = state1;
                    dr[0]["alowcr"] = alwcr;
                    dr[0]["autoint"] = alwint;
                    dr[0]["showdue"] = showdue;
                    dr[0]["servicetax"] = stax;
                    dr[0]["brnid"] = GlobalBrID;
                    dr[0]["usrid"] = GlobalUserID;
                }
                catch
                {
                    // Fills the same fields as above on a new row tagged "MU", so the next call
                    // finds and updates it instead of adding a second row.
                    DataRow dr1 = dtFmast.NewRow();
                    dr1["M"] = "MU".Trim();
                    if (Fn_sysIdGlobal != 0)
                    {
                        dr1["fn_sysid"] = Fn_sysIdGlobal;
                    }
                    dr1["fname"] = fname;
                    dr1["contact"] = contact;
                    dr1["add1"] = add1;
                    dr1["add2"] = add2;
                    dr1["town"] = town;
                    dr1["state"] = state; ;
                    dr1["district"] = district;
                    dr1["email"] = email;
                    dr1["qbillsid"] = qbillsid;
                    dr1["telno"] = telno;
                    dr1["Telno1"] = telno1;
                    dr1["Telno2"] = telno2;
                    dr1["mobile"] = mobile;
                    dr1["mobile1"] = mobile1;
                    dr1["grpid"] = grpid;
                    dr1["areaid"] = areaid;
                    dr1["tin"] = tin;
                    dr1["srin"] = srin;
                    dr1["gst"] = gst;
                    dr1["pan"] = pan;
                    dr1["tds"] = tds;
                    dr1["servicetax"] = stax;
                    dr1["lic1"] = lic1;
                    dr1["lic2"] = lic2;
                    dr1["lic3"] = lic3;
                    dr1["lic4"] = lic4;
                    dr1["lic5"] = lic5;
                    dr1["discntper"] = discper;
                    dr1["disc_cnd_per"] = invper;
                    dr1["freight_per"] = fright_per;
                    dr1["freight_case"] = fright_case;
                    dr1["within_state"] = state1;
                    dr1["alowcr"] = alwcr;
                    dr1["autoint"] = alwint;
                    dr1["showdue"] = showdue;
                    dr1["servicetax"] = stax;
                    dr1["brnid"] = GlobalBrID;
                    dr1["usrid"] = GlobalUserID;
                    dtFmast.Rows.Add(dr1);
                }
                try
                {
                    // The same find-or-add pattern is used for dtFint, which receives only
                    // fn_sysid and the signed Opbal.
                    dr = dtFint.Select("M = 'MU'");
                    if (Fn_sysIdGlobal != 0)
                    {
                        dr[0]["fn_sysid"] = Fn_sysIdGlobal;
                    }
                    dr[0]["Opbal"] = opbal;
                }
                catch
                {
                    DataRow dr1 = dtFint.NewRow();
                    dr1["M"] = "MU".Trim();
                    if (Fn_sysIdGlobal != 0)
                    {
                        dr1["fn_sysid"] = Fn_sysIdGlobal;
                    }
                    dr1["Opbal"] = opbal;
                    dtFint.Rows.Add(dr1);
                }
            }
        }
    }
}
