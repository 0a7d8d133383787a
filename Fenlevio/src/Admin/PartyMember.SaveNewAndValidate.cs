/*
 * Saves a party from this form and moves focus between its fields. Enter-key handlers pass each
 * field's KeyPress to GlobalClass.navi, along with the control that should come next. On the save
 * button, the discount tab first runs SaveDataDistran. Any tab not named tabSaleman then checks
 * the party name, calls SaveData, and writes the salesman grid to slmtran through savaDataSalmtrn,
 * keyed by Fn_sysIdGlobal, the accounting year and the branch. ClearText then empties the form and
 * its staging tables. CheckParty copies the form fields into one row tagged M = 'MU' in each of
 * two given tables, but only while FlgParty is 0, a flag ClearText sets to 1.
 */
namespace Fenlevio.Admin {
    public partial class PartyMember : System.Windows.Forms.Form {
        /// <summary>
        /// Each handler here gives its KeyPress event and the next control to GlobalClass.navi. The
        /// SRIN field hands on to the GST field, and the TDS field leads through service tax and
        /// then licence numbers 1 to 5.
        /// </summary>
        private void txtSrin_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) {
            GlobalClass.navi(e, txtGst);
        }
        private void txtTds_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) {
            GlobalClass.navi(e, txtStax);
        }
        private void txtStax_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) {
            GlobalClass.navi(e, txtLicNo1);
        }
        /// <summary>
        /// The licence number handlers each hand on to the next number, ending at txtLicNo5.
        /// </summary>
        private void txtLicNo1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) {
            GlobalClass.navi(e, txtLicNo2);
        }
        private void txtLicNo2_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) {
            GlobalClass.navi(e, txtLicNo3);
        }
        private void txtLicNo3_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) {
            GlobalClass.navi(e, txtLicNo4);
        }
        private void txtLicNo4_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) {
            GlobalClass.navi(e, txtLicNo5);
        }
        /// <summary>
        /// The discount inputs chain in this order: discount, CND discount, freight percent, then
        /// freight per case.
        /// </summary>
        private void dblDisc_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) {
            GlobalClass.navi(e, dblCnd);
        }
        private void dblCnd_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) {
            GlobalClass.navi(e, dblFight);
        }
        private void dblFight_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) {
            GlobalClass.navi(e, dblFrgtCase);
        }
        /// <summary>
        /// Has an empty body, so nothing from this field reaches GlobalClass.navi.
        /// </summary>
        private void txtFright_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) {
        }
        /// <summary>
        /// The selected tab decides what the click writes. SaveDataDistran runs before ValidData,
        /// so on the discount tab the discount data is written even when the later name check
        /// fails.
        /// </summary>
        private void BtnSaveNew_Click(object sender, System.EventArgs e) {
            // The discount tab is not the salesman tab, so after SaveDataDistran the party and
            // salesman rows are also validated and saved.
            if (tabControl1.SelectedTab.Name == "tabIDiscount") {
                SaveDataDistran();
            }

            // On the salesman tab the click saves nothing and only clears the form.
            if (tabControl1.SelectedTab.Name == "tabSaleman") {
            } else {
                // ValidData shows its own message and moves focus, so the failure path here only
                // has to return.
                if (ValidData()) {
                    SaveData();
                    // This must run after SaveData and before ClearText. ClearText resets
                    // Fn_sysIdGlobal to 0, and that field is the party id written here.
                    savaDataSalmtrn();
                } else {
                    return;
                }
            }

            // This runs on every click except a failed validation, so the entered fields stay for
            // correction in that case.
            ClearText();
        }
        /// <summary>
        /// Saves each salesman grid row for the current party, year and branch. Rows with a null
        /// checked cell are skipped, the line combo's shown name is looked up in dtSMan for its
        /// lineid, and the Colisdata text picks insert or update. Each command runs as soon as its
        /// row is read, so an exception on one row leaves the rows before it written and the rows
        /// after it untouched.
        /// </summary>
        private void savaDataSalmtrn() {
            // If the grid shows a new-row placeholder, its cells are null, so HasEmptyCell drops
            // it below.
            if (((System.Windows.Forms.DataGridView)dgvsalesman).Rows.Count > 0) {
                for (int rowIndex = 0; rowIndex < ((System.Windows.Forms.DataGridView)dgvsalesman).Rows.Count; rowIndex++) {
                    // A row with an empty cell (null Value) is skipped, since the reads below need
                    // every value.
                    if (HasEmptyCell(((System.Windows.Forms.DataGridView)dgvsalesman).Rows[rowIndex])) {
                        continue;
                    }
                    string slmId = ((System.Windows.Forms.DataGridView)dgvsalesman).Rows[rowIndex].Cells["Colslmid"].Value.ToString();
                    // FormattedValue is the text the combo shows, so the match below goes by line
                    // name. Colline is not among the columns HasEmptyCell checks, and an empty
                    // shown name leaves lineId at 0.
                    string lineName = System.Convert.ToString(((object)((System.Windows.Forms.DataGridView)dgvsalesman).Rows[rowIndex].Cells["Colline"] as System.Windows.Forms.DataGridViewComboBoxCell).FormattedValue.ToString());
                    int lineId = 0;
                    System.Data.DataRow[] lineRows;
                    if (lineName != "") {
                        // Quotes are doubled so the name stays one string literal in the filter.
                        // With no wildcard characters, LIKE compares the whole name.
                        lineRows = dtSMan.Select("linename like '" + lineName.Replace("'", "''") + "'");
                        // A non-empty line name must exist in dtSMan. If nothing matches,
                        // lineRows[0] throws and the rows after it are not saved.
                        lineId = System.Convert.ToInt32(lineRows[0]["lineid"].ToString());
                    }
                    // Each value is read twice: as text for the SQL parameters, and as a number
                    // for the all-zero test below. When a cell holds text, Convert parses it with
                    // the current culture and throws FormatException on anything that is not a
                    // number, an empty string included.
                    string crLimitText = ((System.Windows.Forms.DataGridView)dgvsalesman).Rows[rowIndex].Cells["Colcrlimit"].Value.ToString().Trim();
                    double crLimit = System.Convert.ToDouble(((System.Windows.Forms.DataGridView)dgvsalesman).Rows[rowIndex].Cells["Colcrlimit"].Value);
                    string crSiteText = ((System.Windows.Forms.DataGridView)dgvsalesman).Rows[rowIndex].Cells["Colcrsite"].Value.ToString();
                    // Convert.ToInt32 on a string accepts only whole numbers, so text such as 2.5
                    // throws FormatException here instead of rounding.
                    int crSite = System.Convert.ToInt32(((System.Windows.Forms.DataGridView)dgvsalesman).Rows[rowIndex].Cells["Colcrsite"].Value.ToString());
                    string noBillsText = ((System.Windows.Forms.DataGridView)dgvsalesman).Rows[rowIndex].Cells["Colnobill"].Value.ToString();
                    int noBills = System.Convert.ToInt32(((System.Windows.Forms.DataGridView)dgvsalesman).Rows[rowIndex].Cells["Colnobill"].Value);
                    string lockForText = ((System.Windows.Forms.DataGridView)dgvsalesman).Rows[rowIndex].Cells["Collock"].Value.ToString().Trim();
                    int lockFor = System.Convert.ToInt32(((System.Windows.Forms.DataGridView)dgvsalesman).Rows[rowIndex].Cells["Collock"].Value.ToString().Trim());
                    string opBalText = ((System.Windows.Forms.DataGridView)dgvsalesman).Rows[rowIndex].Cells["Colopbalance"].Value.ToString().Trim();
                    double opBal = System.Convert.ToDouble(((System.Windows.Forms.DataGridView)dgvsalesman).Rows[rowIndex].Cells["Colopbalance"].Value.ToString().Trim());
                    string clBalText = ((System.Windows.Forms.DataGridView)dgvsalesman).Rows[rowIndex].Cells["colclbal"].Value.ToString();
                    double clBal = System.Convert.ToDouble(((System.Windows.Forms.DataGridView)dgvsalesman).Rows[rowIndex].Cells["colclbal"].Value);
                    string showText = ((System.Windows.Forms.DataGridView)dgvsalesman).Rows[rowIndex].Cells["Coldisactive"].Value.ToString();
                    // Coldisactive is a check-box column, yet its value is parsed as integer text.
                    // 0 and 1 pass, while any other text throws FormatException.
                    int show = System.Convert.ToInt32(((System.Windows.Forms.DataGridView)dgvsalesman).Rows[rowIndex].Cells["Coldisactive"].Value.ToString());
                    // The rows loaded by tabsalesman carry the text false here, so they take the
                    // insert path.
                    string isData = ((System.Windows.Forms.DataGridView)dgvsalesman).Rows[rowIndex].Cells["Colisdata"].Value.ToString();
                    System.Data.SqlClient.SqlCommand command;
                    // Only the exact lowercase text "false" sends a row down the insert path. Any
                    // other value, including "False" or an empty string, runs the update instead.
                    if (isData == "false") {
                        // A new row whose line, numbers and show flag are all zero is skipped, so
                        // a blank grid row never reaches slmtran. The update path has no such
                        // check.
                        if (lineId != 0 || noBills != 0 || crLimit != 0d || crSite != 0 || noBills != 0 || lockFor != 0 || opBal != 0d || clBal != 0d || show != 0) {
                            command = new System.Data.SqlClient.SqlCommand("insert into slmtran(slmid,fn_sysid,acyear,areaid,brnid,show,crLimit,crsite,nobils,lockfor,opbal,clbal)values(@slmid,@fn_sysid,@acyear,@areaid,@brnid,@show,@crlimit,@crsite,@nobils,@lockfor,@opbal,@clbal)", GlobalClassSqlSev.Sqlcon);
                            command.Parameters.AddWithValue("@slmid", slmId);
                            command.Parameters.AddWithValue("@fn_sysid", Fn_sysIdGlobal);
                            command.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
                            // The line id found in dtSMan is stored in the areaid column, so 0
                            // means no line name was shown.
                            command.Parameters.AddWithValue("@areaid", lineId);
                            command.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                            // Parameters take the trimmed or raw cell text, not the converted
                            // numbers. The numeric copies only decide whether to insert, and the
                            // server converts the text.
                            command.Parameters.AddWithValue("@show", showText);
                            command.Parameters.AddWithValue("@crlimit", crLimitText);
                            command.Parameters.AddWithValue("@crsite", crSiteText);
                            command.Parameters.AddWithValue("@nobils", noBillsText);
                            command.Parameters.AddWithValue("@lockfor", lockForText);
                            command.Parameters.AddWithValue("@opbal", opBalText);
                            command.Parameters.AddWithValue("@clbal", clBalText);
                            // GlobalClassSqlSev.Sqlcon must already be open, because SqlCommand
                            // does not open it.
                            command.ExecuteNonQuery();
                        }
                    } else {
                        // command and updateCommand refer to the same SqlCommand, so the
                        // parameters added through updateCommand are the ones
                        // command.ExecuteNonQuery sends.
                        command = new System.Data.SqlClient.SqlCommand();
                        command.Connection = GlobalClassSqlSev.Sqlcon;
                        System.Data.SqlClient.SqlCommand updateCommand = command;
                        // The update matches on party, salesman, year and branch, the same keys
                        // the insert stores.
                        updateCommand.CommandText = "update slmtran set  areaid = @areaid, show =@show,crlimit=@crlimit,crsite=@crsite,nobils=@nobils,lockfor=@lockfor,opbal=@opbal,clbal=@clbal where fn_sysid=@fn_sysid and slmid=@slmid and acyear=@acyear and brnid=@brnid";
                        updateCommand.Parameters.AddWithValue("@areaid", lineId);
                        updateCommand.Parameters.AddWithValue("@show", showText);
                        updateCommand.Parameters.AddWithValue("@crlimit", crLimitText);
                        updateCommand.Parameters.AddWithValue("@crsite", crSiteText);
                        updateCommand.Parameters.AddWithValue("@nobils", noBillsText);
                        updateCommand.Parameters.AddWithValue("@lockfor", lockForText);
                        updateCommand.Parameters.AddWithValue("@opbal", opBalText);
                        updateCommand.Parameters.AddWithValue("@clbal", clBalText);
                        updateCommand.Parameters.AddWithValue("@fn_sysid", Fn_sysIdGlobal);
                        updateCommand.Parameters.AddWithValue("@slmid", slmId);
                        updateCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
                        updateCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                        // An update that matches no slmtran row changes nothing and raises no
                        // error. A row whose Colisdata is not false, but which has no slmtran row
                        // for these four keys, is therefore not written.
                        command.ExecuteNonQuery();
                    }
                }
            }
        }
        /// <summary>
        /// Returns true when any of the nine listed columns holds null or DBNull. An empty string
        /// counts as filled, so such a row is kept, and the numeric conversions in savaDataSalmtrn
        /// then decide whether it fails. Colline, Colsalesman, ColLineId and Colfn_sysid are not
        /// checked.
        /// </summary>
        private bool HasEmptyCell(System.Windows.Forms.DataGridViewRow row) {
            foreach (string col in new[] { "Colslmid", "Colcrlimit", "Colcrsite", "Colnobill", "Collock", "Colopbalance", "colclbal", "Coldisactive", "Colisdata" }) {
                object v = row.Cells[col].Value;
                if (v == null || v == System.DBNull.Value) {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Only the party name is required. Every other field may be blank.
        /// </summary>
        private bool ValidData() {
            // Trim makes a name of only spaces count as blank.
            if (((System.Windows.Forms.Control)TxtFname).Text.Trim() == "") {
                System.Windows.Forms.MessageBox.Show("Party Name should not be blank", "Message");
                ((System.Windows.Forms.Control)TxtFname).Focus();
                return false;
            }

            return true;
        }
        /// <summary>
        /// Starts a fresh entry. It renews the four party staging tables and the log table and
        /// passes them to the GlobalClass helpers, blanks the text fields and zeroes the numeric
        /// inputs, returns to the first tab, resets Fn_sysIdGlobal and FlgParty, and clamps the
        /// date picker to the period again. The classification and area combos, the opening-balance
        /// type, the check boxes, the age and sex fields and the salesman grid are not reset here.
        /// </summary>
        private void ClearText() {
            // New tables replace the old ones, so nothing staged for the previous party carries
            // over into the next save.
            dtPartyFmast = new System.Data.DataTable();
            dtLPartyFmast = new System.Data.DataTable();
            dtPartyFmtran = new System.Data.DataTable();
            dtLPartyFmtran = new System.Data.DataTable();
            // The two fmtran tables go to BackUpFmtran and the two fmaster tables to
            // BackUpFmaster, each as the new instance just created.
            GlobalClass.BackUpFmtran(dtPartyFmtran);
            GlobalClass.BackUpFmtran(dtLPartyFmtran);
            GlobalClass.BackUpFmaster(dtPartyFmast);
            GlobalClass.BackUpFmaster(dtLPartyFmast);
            dtLog = new System.Data.DataTable();
            // dtLog is replaced the same way and handed to GlobalClass.LogTable.
            GlobalClass.LogTable(dtLog);
            ((System.Windows.Forms.Control)TxtFname).Text = "";
            ((System.Windows.Forms.Control)txtContacts).Text = "";
            ((System.Windows.Forms.Control)TxtAdd1).Text = "";
            ((System.Windows.Forms.Control)TxtAdd2).Text = "";
            ((System.Windows.Forms.Control)TxtTown).Text = "";
            ((System.Windows.Forms.Control)txtState).Text = "";
            ((System.Windows.Forms.Control)txtDst).Text = "";
            ((System.Windows.Forms.Control)txtEmail).Text = "";
            // The opening balance amount is zeroed, but CmbOpType keeps its selected type, so the
            // sign CheckParty applies carries over.
            dblOpBl.Value = 0.0;
            ((System.Windows.Forms.Control)txtQbillsId).Text = "";
            ((System.Windows.Forms.Control)txtTel1).Text = "";
            ((System.Windows.Forms.Control)txtTel2).Text = "";
            ((System.Windows.Forms.Control)txtTel3).Text = "";
            ((System.Windows.Forms.Control)TxtMob1).Text = "";
            ((System.Windows.Forms.Control)TxtMob2).Text = "";
            ((System.Windows.Forms.Control)txtTin).Text = "";
            ((System.Windows.Forms.Control)txtSrin).Text = "";
            ((System.Windows.Forms.Control)txtGst).Text = "";
            ((System.Windows.Forms.Control)txtPan).Text = "";
            ((System.Windows.Forms.Control)txtTds).Text = "";
            ((System.Windows.Forms.Control)txtStax).Text = "";
            ((System.Windows.Forms.Control)txtLicNo1).Text = "";
            ((System.Windows.Forms.Control)txtLicNo2).Text = "";
            ((System.Windows.Forms.Control)txtLicNo3).Text = "";
            ((System.Windows.Forms.Control)txtLicNo4).Text = "";
            ((System.Windows.Forms.Control)txtLicNo5).Text = "";
            // All four discount and freight inputs return to 0, and these are the values
            // CheckParty would stage next.
            dblDisc.Value = 0.0;
            dblCnd.Value = 0.0;
            dblFight.Value = 0.0;
            dblFrgtCase.Value = 0.0;
            // Switches back to the first tab before the focus call that follows.
            tabControl1.SelectedTabIndex = 0;
            ((System.Windows.Forms.Control)TxtMob2).Focus();
            // While this is 0, CheckParty leaves fn_sysid unset and a salesman insert would record
            // party 0.
            Fn_sysIdGlobal = 0;
            FlgParty = 1;
            // Fn_sysIdGlobal was just set to 0, so this branch always hides the discount tab.
            if (Fn_sysIdGlobal == 0) {
                tabIDiscount.Visible = false;
            } else {
                tabIDiscount.Visible = true;
            }

            // The year bounds are text in GlobalClass.Formats. Text that does not match makes
            // ParseExact throw.
            Dtpic1.MinDate = System.DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal);
            // MinDate and MaxDate are both set before Value, so the Value chosen next is checked
            // against the new period rather than the earlier one.
            Dtpic1.MaxDate = System.DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal);
            if (GlobalClass.GlobalAcYear == GlobalClass.GlobalAcYearNow) {
                // Today's date must lie inside the year's range, or setting Value throws. For any
                // other year the picker starts on that year's last day.
                Dtpic1.Value = System.DateTime.Now;
            } else {
                Dtpic1.Value = System.DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal);
            }
        }
        /// <summary>
        /// Copies the form into staging rows tagged M = 'MU': party fields go into dtFmast, and the
        /// signed opening balance goes into dtFint. It reads every control first, then writes only
        /// when FlgParty is 0. Each table is searched for an existing 'MU' row; the try block
        /// updates it, and the catch adds a new one when none exists. Both tables must already have
        /// M and the other named columns.
        /// </summary>
        private void CheckParty(System.Data.DataTable dtFmast, System.Data.DataTable dtFint) {
            // The branch and user ids are stamped on the master row as brnid and usrid.
            int branchId = GlobalClass.GlobalBrID;
            int userId = GlobalClass.GlobalUserID;
            // Text fields are trimmed before staging, so leading and trailing spaces are not
            // staged.
            string partyName = ((System.Windows.Forms.Control)TxtFname).Text.Trim();
            string contact = ((System.Windows.Forms.Control)txtContacts).Text.Trim();
            string address1 = ((System.Windows.Forms.Control)TxtAdd1).Text.Trim();
            string address2 = ((System.Windows.Forms.Control)TxtAdd2).Text.Trim();
            string town = ((System.Windows.Forms.Control)TxtTown).Text.Trim();
            string state = ((System.Windows.Forms.Control)txtState).Text.Trim();
            string district = ((System.Windows.Forms.Control)txtDst).Text.Trim();
            string email = ((System.Windows.Forms.Control)txtEmail).Text.Trim();
            string fenlevioId = ((System.Windows.Forms.Control)txtQbillsId).Text.Trim();
            string telNo = ((System.Windows.Forms.Control)txtTel1).Text.Trim();
            string telNo1 = ((System.Windows.Forms.Control)txtTel2).Text.Trim();
            string telNo2 = ((System.Windows.Forms.Control)txtTel3).Text.Trim();
            string mobile = ((System.Windows.Forms.Control)TxtMob1).Text.Trim();
            string mobile1 = ((System.Windows.Forms.Control)TxtMob2).Text.Trim();
            // With no selection, SelectedValue is null and Convert.ToInt32 gives 0.
            int groupId = System.Convert.ToInt32(((System.Windows.Forms.ListControl)cmbClsf).SelectedValue);
            // If the area combo's selected value is neither null nor convertible to a number,
            // Convert.ToInt32 throws.
            int areaId = System.Convert.ToInt32(cmbAreaId.SelectedValue);
            string tin = ((System.Windows.Forms.Control)txtTin).Text.Trim();
            string srin = ((System.Windows.Forms.Control)txtSrin).Text.Trim();
            string gst = ((System.Windows.Forms.Control)txtGst).Text.Trim();
            string pan = ((System.Windows.Forms.Control)txtPan).Text.Trim();
            string tds = ((System.Windows.Forms.Control)txtTds).Text.Trim();
            string serviceTax = ((System.Windows.Forms.Control)txtStax).Text.Trim();
            string lic1 = ((System.Windows.Forms.Control)txtLicNo1).Text.Trim();
            string lic2 = ((System.Windows.Forms.Control)txtLicNo2).Text.Trim();
            string lic3 = ((System.Windows.Forms.Control)txtLicNo3).Text.Trim();
            string lic4 = ((System.Windows.Forms.Control)txtLicNo4).Text.Trim();
            string lic5 = ((System.Windows.Forms.Control)txtLicNo5).Text.Trim();
            // The double inputs become decimals for the discntper, disc_cnd_per, freight_per and
            // freight_case columns.
            decimal discountPer = System.Convert.ToDecimal(dblDisc.Value);
            decimal cndDiscountPer = System.Convert.ToDecimal(dblCnd.Value);
            decimal freightPer = System.Convert.ToDecimal(dblFight.Value);
            decimal freightCase = System.Convert.ToDecimal(dblFrgtCase.Value);
            double openingBalance = 0.0;
            if (CmbOpType.SelectedIndex == 0) {
                // Index 0 stores the balance as negative. For example, 500 with index 0 is saved
                // as -500, and 500 with any other index is saved as 500.
                openingBalance = 0.0 - dblOpBl.Value;
            } else {
                openingBalance = dblOpBl.Value;
            }

            // Check boxes are stored as 0 or 1 in the matching columns.
            int withinState = 0;
            if (chkWithinState.Checked) {
                withinState = 1;
            }

            int allowCredit = 0;
            if (chkAlwCr.Checked) {
                allowCredit = 1;
            }

            int autoInterest = 0;
            if (chkAlwInt.Checked) {
                autoInterest = 1;
            }

            int showDue = 0;
            if (chkShowDue.Checked) {
                showDue = 1;
            }

            // Nothing is staged unless FlgParty is 0. ClearText sets it to 1, so calls after a
            // clear do nothing until it is set back.
            if (FlgParty == 0) {
                // rows and row are reused by both the master block and the opening-balance block
                // below.
                System.Data.DataRow[] rows;
                System.Data.DataRow row;
                try {
                    // An existing 'MU' row is updated in place. When Select finds none, rows[0]
                    // throws and the catch adds a fresh row, so each save keeps a single 'MU' row.
                    rows = dtFmast.Select("M = 'MU'");
                    // With a zero Fn_sysIdGlobal, an existing row keeps whatever fn_sysid it
                    // already had.
                    if (Fn_sysIdGlobal != 0) {
                        rows[0]["fn_sysid"] = Fn_sysIdGlobal;
                    }

                    // This path sets the same columns as the catch block, so a column added to one
                    // must also be added to the other.
                    rows[0]["fname"] = partyName;
                    rows[0]["contact"] = contact;
                    rows[0]["add1"] = address1;
                    rows[0]["add2"] = address2;
                    rows[0]["town"] = town;
                    rows[0]["state"] = state;
                    rows[0]["district"] = district;
                    rows[0]["email"] = email;
                    rows[0]["qbillsid"] = fenlevioId;
                    rows[0]["telno"] = telNo;
                    rows[0]["Telno1"] = telNo1;
                    rows[0]["Telno2"] = telNo2;
                    rows[0]["mobile"] = mobile;
                    rows[0]["mobile1"] = mobile1;
                    rows[0]["grpid"] = groupId;
                    rows[0]["areaid"] = areaId;
                    rows[0]["tin"] = tin;
                    rows[0]["srin"] = srin;
                    rows[0]["gst"] = gst;
                    rows[0]["pan"] = pan;
                    rows[0]["tds"] = tds;
                    rows[0]["servicetax"] = serviceTax;
                    rows[0]["lic1"] = lic1;
                    rows[0]["lic2"] = lic2;
                    rows[0]["lic3"] = lic3;
                    rows[0]["lic4"] = lic4;
                    rows[0]["lic5"] = lic5;
                    rows[0]["discntper"] = discountPer;
                    rows[0]["disc_cnd_per"] = cndDiscountPer;
                    rows[0]["freight_per"] = freightPer;
                    rows[0]["freight_case"] = freightCase;
                    rows[0]["within_state"] = withinState;
                    rows[0]["alowcr"] = allowCredit;
                    rows[0]["autoint"] = autoInterest;
                    rows[0]["showdue"] = showDue;
                    rows[0]["servicetax"] = serviceTax;
                    rows[0]["brnid"] = branchId;
                    rows[0]["usrid"] = userId;
                } catch {
                    // The catch takes any exception from the block above, not only the case where
                    // Select finds nothing.
                    row = dtFmast.NewRow();
                    // This M tag is what the Select above finds on the next call, so a repeated
                    // save updates this row.
                    row["M"] = "MU".Trim();
                    // For a new party Fn_sysIdGlobal is 0, so fn_sysid is left at the column
                    // default.
                    if (Fn_sysIdGlobal != 0) {
                        row["fn_sysid"] = Fn_sysIdGlobal;
                    }

                    row["fname"] = partyName;
                    row["contact"] = contact;
                    row["add1"] = address1;
                    row["add2"] = address2;
                    row["town"] = town;
                    row["state"] = state;
                    row["district"] = district;
                    row["email"] = email;
                    row["qbillsid"] = fenlevioId;
                    row["telno"] = telNo;
                    row["Telno1"] = telNo1;
                    row["Telno2"] = telNo2;
                    row["mobile"] = mobile;
                    row["mobile1"] = mobile1;
                    row["grpid"] = groupId;
                    row["areaid"] = areaId;
                    row["tin"] = tin;
                    row["srin"] = srin;
                    row["gst"] = gst;
                    row["pan"] = pan;
                    row["tds"] = tds;
                    row["servicetax"] = serviceTax;
                    row["lic1"] = lic1;
                    row["lic2"] = lic2;
                    row["lic3"] = lic3;
                    row["lic4"] = lic4;
                    row["lic5"] = lic5;
                    row["discntper"] = discountPer;
                    row["disc_cnd_per"] = cndDiscountPer;
                    row["freight_per"] = freightPer;
                    row["freight_case"] = freightCase;
                    row["within_state"] = withinState;
                    row["alowcr"] = allowCredit;
                    row["autoint"] = autoInterest;
                    row["showdue"] = showDue;
                    row["servicetax"] = serviceTax;
                    row["brnid"] = branchId;
                    row["usrid"] = userId;
                    // The new row joins dtFmast only after all its columns are set.
                    dtFmast.Rows.Add(row);
                }

                // The same find-or-add pattern stages the opening balance in dtFint, writing only
                // fn_sysid and Opbal.
                try {
                    rows = dtFint.Select("M = 'MU'");
                    if (Fn_sysIdGlobal != 0) {
                        rows[0]["fn_sysid"] = Fn_sysIdGlobal;
                    }

                    rows[0]["Opbal"] = openingBalance;
                } catch {
                    row = dtFint.NewRow();
                    row["M"] = "MU".Trim();
                    if (Fn_sysIdGlobal != 0) {
                        row["fn_sysid"] = Fn_sysIdGlobal;
                    }

                    row["Opbal"] = openingBalance;
                    dtFint.Rows.Add(row);
                }
            }
        }
    }
}
