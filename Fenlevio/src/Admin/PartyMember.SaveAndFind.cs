/*
 * Saves the party on this form into the SQL Server fmaster and fmtran tables and lists saved
 * parties for finding. FlgParty picks the path: 1 inserts a new party, 0 updates the one whose id
 * is in Fn_sysIdGlobal, and any other value saves nothing. When the Comptype setting is
 * GarmentOnline, the same record is also written to a SQLite database. Every save also refreshes
 * the in-memory FnameAll table. The find path fills DGV_Party with group 14 parties for the
 * current branch and accounting year, then rewrites the balances as DB or CR text.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using Finisar.SQLite;
namespace Fenlevio.Admin
{
    public partial class PartyMember : System.Windows.Forms.Form
    {
        /// <summary>
        /// Reads every control into locals first, so both paths write the same values. For the
        /// SQLite copy, the SQL Server write and its FnameAll refresh happen first, because the
        /// SQLite insert reuses the new SQL Server id.
        /// </summary>
        void SaveData()
        {
            // Branch and user ids come from the session-wide GlobalClass values, not from the
            // form, so the record is stamped with the logged-in branch and user.
            int Brnid = GlobalClass.GlobalBrID, Usrid = GlobalClass.GlobalUserID;
            #region variable
            string fnamedel, contact, add1, add2, town, state, districttxt, email, qbillsid, telno, Telno1, Telno2, mobile, mobile1, tin, srin, gst, pan, tds, servicetax, lic1, lic2, lic3, lic4, lic5;
            #endregion

            fnamedel = GlobalClass.ReplaceSingleCode(TxtFname); contact = GlobalClass.ReplaceSingleCode(txtContacts);
            add1 = GlobalClass.ReplaceSingleCode(TxtAdd1); add2 = GlobalClass.ReplaceSingleCode(TxtAdd2); town = GlobalClass.ReplaceSingleCode(TxtTown); state = GlobalClass.ReplaceSingleCode(txtState);
            districttxt = GlobalClass.ReplaceSingleCode(txtDst); email = GlobalClass.ReplaceSingleCode(txtEmail); qbillsid = GlobalClass.ReplaceSingleCode(txtQbillsId); telno = GlobalClass.ReplaceSingleCode(txtTel1);
            Telno1 = GlobalClass.ReplaceSingleCode(txtTel2); Telno2 = GlobalClass.ReplaceSingleCode(txtTel3); mobile = GlobalClass.ReplaceSingleCode(TxtMob1);
            mobile1 = GlobalClass.ReplaceSingleCode(TxtMob2);
            // Convert.ToInt32 turns a null SelectedValue into 0, so an empty group or area combo
            // saves id 0 rather than throwing.
            int grpid = Convert.ToInt32(cmbClsf.SelectedValue);
            int Areaid = Convert.ToInt32(cmbAreaId.SelectedValue);
            // The age is stored in the fn_sysparent column; dispParty later shows that column
            // under the header Age.
            int partyage = txtAge.Value;

            tin = GlobalClass.ReplaceSingleCode(txtTin); srin = GlobalClass.ReplaceSingleCode(txtSrin); gst = GlobalClass.ReplaceSingleCode(txtTin);
            pan = GlobalClass.ReplaceSingleCode(txtPan); tds = GlobalClass.ReplaceSingleCode(txtTds); servicetax = GlobalClass.ReplaceSingleCode(txtStax); lic1 = GlobalClass.ReplaceSingleCode(txtLicNo1);
            lic2 = GlobalClass.ReplaceSingleCode(txtLicNo2); lic3 = GlobalClass.ReplaceSingleCode(txtLicNo3);
            lic4 = GlobalClass.ReplaceSingleCode(txtLicNo4); lic5 = GlobalClass.ReplaceSingleCode(txtLicNo5);
            decimal discntper = Convert.ToDecimal(dblDisc.Value), disc_cnd_per = Convert.ToDecimal(dblCnd.Value),
            freight_per = Convert.ToDecimal(dblFight.Value), freight_case = Convert.ToDecimal(dblFrgtCase.Value);
            // The opening balance is signed by the type combo. With index 0 selected, 500 is saved
            // as -500, and SetDebitCreditColor shows a negative balance as "500 CR" in red. Any
            // other index keeps it positive, which shows as DB.
            double Opbl = 0;
            if (CmbOpType.SelectedIndex == 0)
            {
                Opbl = dblOpBl.Value * -1;
            }
            else
            {
                Opbl = dblOpBl.Value;
            }
            // The gender combo is stored in within_state: index 0 becomes 1, index 1 becomes 2,
            // index 2 becomes 3, and no selection stays 0. dispParty maps 1 to Male and 2 to
            // Female, and shows any other value as blank.
            int within_state = 0;
            if (cmbSex.SelectedIndex == 0)
            {
                within_state = 1;
            }
            else if (cmbSex.SelectedIndex == 1)
            {
                within_state = 2;
            }
            else if (cmbSex.SelectedIndex == 2)
            {
                within_state = 3;
            }
            // Each checkbox becomes a 0/1 flag, because the flags are concatenated into the SQL
            // text as quoted numbers.
            int alw_cr = 0, alw_Auto = 0, alw_show = 0, delflg = 0;
            if (chkAlwCr.Checked)
            {
                alw_cr = 1;
            }
            if (chkAlwInt.Checked)
            {
                alw_Auto = 1;
            }
            if (chkShowDue.Checked)
            {
                alw_show = 1;
            }
            if (chkDeactive.Checked)
            {
                delflg = 1;
            }
            else { delflg = 0; }
            // Builds the date as month/day/year with no zero padding, so a single-digit month or
            // day stays one digit. The same string is used as the fmaster updt value and as the
            // fmtran opdate.
            string OpDtpic = Dtpic1.Value.Month.ToString() + "/" + Dtpic1.Value.Day.ToString() + "/" + Dtpic1.Value.Year.ToString();

            if (FlgParty == 1) //New Party.
            {
                DataTable Chk = new DataTable();
                // ChkDuplParty gets the branch, name and town. If it returns any row, the party
                // counts as already existing, and only that first row is used.
                SqlDataAdapter adt = new SqlDataAdapter("exec.ChkDuplParty " + GlobalClass.GlobalBrID + ",'" + fnamedel + "','" + town + "'", GlobalClassSqlSev.Sqlcon);
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = GlobalClassSqlSev.Sqlcon;
                adt.Fill(Chk);
                // On a duplicate nothing is inserted. The existing party's fmaster and fmtran rows
                // get a fresh updt, every fmtran row for it is set back to active=1, and the user
                // is told the name exists. Fn_sysIdGlobal keeps its previous value.
                if (Chk.Rows.Count > 0)
                {
                    cmd.CommandText = "update fmaster set updt=getdate() where fn_sysid= " + Chk.Rows[0]["fn_sysid"].ToString() + "";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "update fmtran set updt=getdate(),active=1 where fn_sysid= " + Chk.Rows[0]["fn_sysid"].ToString() + "";
                    cmd.ExecuteNonQuery();
                    System.Windows.Forms.MessageBox.Show("Party Name Already Exists");
                }
                else
                {
                    // The batch ends with select scope_identity(), so ExecuteScalar on the next
                    // line returns the id that this insert generated.
                    cmd.CommandText = "insert into fmaster (fn_sysparent,fname,contact,add1,add2,town,state,district,email,qbillsid,telno,Telno1,Telno2,mobile,mobile1,grpid,tin,srin,gst,pan,tds,servicetax,lic1,lic2,lic3,lic4,lic5,within_state,brnId,usrid,areaid,updt,delflg) values ('" + partyage + "', '" + fnamedel + "','" + contact + "','" + add1 + "','" + add2 + "','" + town + "','" + state + "','" + districttxt + "','" + email + "','" + qbillsid + "','" + telno + "','" + Telno1 + "','" + Telno2 + "','" + mobile + "','" + mobile1 + "','" + grpid + "','" + tin + "','" + srin + "','" + gst + "','" + pan + "','" + tds + "','" + servicetax + "','" + lic1 + "','" + lic2 + "','" + lic3 + "','" + lic4 + "','" + lic5 + "','" + within_state + "','" + Brnid + "','" + Usrid + "','" + Areaid + "','" + OpDtpic + "','" + delflg + "');select scope_identity()";
                    object insidout = cmd.ExecuteScalar();
                    // The new id is kept in Fn_sysIdGlobal. The fmtran insert, the FnameAll
                    // refresh and the SQLite copy all key on it, and a later edit or find reuses
                    // it.
                    Fn_sysIdGlobal = Convert.ToInt32(insidout.ToString());
                    // Creates the balance row for the current accounting year only, with active
                    // and show both stored as 0.
                    cmd.CommandText = "insert into fmtran(fn_sysid,Opbal,acyear,areaid,discntper,disc_cnd_per,freight_per,freight_case,alowcr,autoint,showdue,active,show,opdate) values ('" + Fn_sysIdGlobal + "','" + Opbl + "','" + GlobalClass.GlobalAcYear + "','" + Areaid + "','" + discntper + "','" + disc_cnd_per + "','" + freight_per + "','" + freight_case + "','" + alw_cr + "','" + alw_Auto + "','" + alw_show + "','0','0','" + OpDtpic + "')";
                    cmd.ExecuteNonQuery();

                    // Adds the new party to FnameAll, but only if its grpid is found in GroupDt.
                    UpdateFnameAllDt(Fn_sysIdGlobal.ToString(), fnamedel.ToString(), town, Brnid.ToString(), grpid.ToString());
                    // GetSetting is given Retailer as the default, so the SQLite copy is written
                    // only when the setting is present and equals GarmentOnline.
                    if (GlobalClass.GetSetting("section", "Comptype", "Retailer") == "GarmentOnline")
                    {
                        SQLiteConnection sqlcon = GlobalClassSqliteCon.SqliteConStr();
                        // The SQLite fmaster row is given the SQL Server id explicitly, so both
                        // stores share the same fn_sysid. This insert does not write fn_sysparent,
                        // updt or delflg.
                        SQLiteCommand sqlcmd = new SQLiteCommand("insert into fmaster (fn_sysid,fname,contact,add1,add2,town,state,district,email,qbillsid,telno,Telno1,Telno2,mobile,mobile1,grpid,tin,srin,gst,pan,tds,servicetax,lic1,lic2,lic3,lic4,lic5,within_state,brnId,usrid,areaid) values ('" + Fn_sysIdGlobal + "','" + fnamedel + "','" + contact + "','" + add1 + "','" + add2 + "','" + town + "','" + state + "','" + districttxt + "','" + email + "','" + qbillsid + "','" + telno + "','" + Telno1 + "','" + Telno2 + "','" + mobile + "','" + mobile1 + "','" + grpid + "','" + tin + "','" + srin + "','" + gst + "','" + pan + "','" + tds + "','" + servicetax + "','" + lic1 + "','" + lic2 + "','" + lic3 + "','" + lic4 + "','" + lic5 + "','" + within_state + "','" + Brnid + "','" + Usrid + "','" + Areaid + "')", sqlcon);
                        sqlcmd.ExecuteNonQuery();
                        // The SQLite balance row carries only the id, the signed opening balance
                        // and the accounting year.
                        sqlcmd.CommandText = "insert into fmtran(fn_sysid,Opbal,acyear) values ('" + Fn_sysIdGlobal + "','" + Opbl + "','" + GlobalClass.GlobalAcYear + "')";
                        sqlcmd.ExecuteNonQuery();
                        // This second call finds the row the first call added, so it overwrites
                        // that row with the same values and does not add a duplicate.
                        UpdateFnameAllDt(Fn_sysIdGlobal.ToString(), fnamedel.ToString(), town, Brnid.ToString(), grpid.ToString());
                    }
                }
            }
            else if (FlgParty == 0)//Edit Party.
            {
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = GlobalClassSqlSev.Sqlcon;

                // Both calls run before any UPDATE is sent, so the database still holds the values
                // from before the edit when they run.
                CheckParty(dtPartyFmast, dtPartyFmtran);
                GlobalClass.LogReportPrty(dtPartyFmast, dtLPartyFmast, dtPartyFmtran, dtLPartyFmtran, dtLog, this.Text, "");

                // Rewrites every fmaster field of the party in Fn_sysIdGlobal, including the
                // deactivate flag. The statement text is also kept in GlobalClass.GlobalQry.
                cmd.CommandText = "update fmaster set fn_sysparent='" + (partyage) + "',fname='" + fnamedel + "',contact='" + contact + "',add1='" + add1 + "',add2='" + add2 + "',town='" + town + "',state='" + state + "',district='" + districttxt + "',email='" + email + "',qbillsid='" + qbillsid + "',telno='" + telno + "',Telno1='" + Telno1 + "',Telno2='" + Telno2 + "',mobile='" + mobile + "',mobile1='" + mobile1 + "',grpid='" + grpid + "',tin='" + tin + "',srin='" + srin + "',gst='" + gst + "',pan='" + pan + "',tds='" + tds + "',servicetax='" + servicetax + "',lic1='" + lic1 + "',lic2='" + lic2 + "',lic3='" + lic3 + "',lic4='" + lic4 + "',lic5='" + lic5 + "',within_state='" + within_state + "',areaid='" + Areaid + "',delflg='" + delflg + "' where fn_sysid='" + Fn_sysIdGlobal + "'";
                GlobalClass.GlobalQry = cmd.CommandText;
                cmd.ExecuteNonQuery();
                // Only the fmtran row for the current accounting year is changed; balance rows for
                // other years keep their values.
                cmd.CommandText = "update fmtran set opdate='" + OpDtpic + "',  Opbal='" + Opbl + "',areaid='" + Areaid + "',discntper='" + discntper + "',disc_cnd_per='" + disc_cnd_per + "',freight_per='" + freight_per + "',freight_case='" + freight_case + "',alowcr='" + alw_cr + "',autoint='" + alw_Auto + "',showdue='" + alw_show + "',updt=getdate() where Fn_sysId='" + Fn_sysIdGlobal + "' and acyear='" + GlobalClass.GlobalAcYear + "'";
                cmd.ExecuteNonQuery();
                // Renames the FnameAll row of an existing party; its brnid and grpid cells are
                // left as they are. If FnameAll has no row for this id, a new one is added.
                UpdateFnameAllDt(Fn_sysIdGlobal.ToString(), fnamedel.ToString(), town, Brnid.ToString(), grpid.ToString());
                if (GlobalClass.GetSetting("section", "Comptype", "Retailer") == "GarmentOnline")
                {
                    SQLiteConnection sqlcon = GlobalClassSqliteCon.SqliteConStr();
                    // The SQLite update leaves out fn_sysparent and delflg, so the age and
                    // deactivate flag are changed only in SQL Server.
                    SQLiteCommand sqlcmd = new SQLiteCommand("update fmaster set fname='" + fnamedel + "',contact='" + contact + "',add1='" + add1 + "',add2='" + add2 + "',town='" + town + "',state='" + state + "',district='" + districttxt + "',email='" + email + "',qbillsid='" + qbillsid + "',telno='" + telno + "',Telno1='" + Telno1 + "',Telno2='" + Telno2 + "',mobile='" + mobile + "',mobile1='" + mobile1 + "',grpid='" + grpid + "',tin='" + tin + "',srin='" + srin + "',gst='" + gst + "',pan='" + pan + "',tds='" + tds + "',servicetax='" + servicetax + "',lic1='" + lic1 + "',lic2='" + lic2 + "',lic3='" + lic3 + "',lic4='" + lic4 + "',lic5='" + lic5 + "',within_state='" + within_state + "',areaid='" + Areaid + "' where fn_sysid='" + Fn_sysIdGlobal + "'", sqlcon);
                    sqlcmd.ExecuteNonQuery();
                    sqlcmd.CommandText = "update fmtran set opdate='" + OpDtpic + "',  Opbal='" + Opbl + "' where Fn_sysId='" + Fn_sysIdGlobal + "' and acyear='" + GlobalClass.GlobalAcYear + "'";
                    // Runs the fmtran statement through a new command object on the same SQLite
                    // connection.
                    sqlcmd = new SQLiteCommand(sqlcmd.CommandText, sqlcon);
                    sqlcmd.ExecuteNonQuery();
                    UpdateFnameAllDt(Fn_sysIdGlobal.ToString(), fnamedel.ToString(), town, Brnid.ToString(), grpid.ToString());
                }
            }
        }
        /// <summary>
        /// Keeps the FnameAll cache in step without a reload. The group name and account type are
        /// copied from the GroupDt row whose grpid matches. If no group matches, nothing changes,
        /// even for a party already cached. If the party is cached, its name, town and group fields
        /// are overwritten; otherwise a new row is added with its branch and group ids.
        /// </summary>
        void UpdateFnameAllDt(string Fn_sysId, string fname, string Town, string brnid, string grpid)
        {
            // Ids come in as strings and are quoted inside the Select filter expression, for both
            // the group lookup and the party lookup.
            DataRow[] dr1 = GlobalDataTable.GroupDt.Select("grpid = '" + grpid + "'");
            DataRow[] dr = GlobalDataTable.FnameAll.Select("fn_sysid = '" + Fn_sysId + "'");
            if (dr.Length > 0 && dr1.Length > 0)
            {
                dr[0]["fn_sysid"] = Fn_sysId;
                dr[0]["fName"] = fname;
                dr[0]["Town"] = Town;
                dr[0]["groupname"] = dr1[0]["groupname"];
                dr[0]["actype"] = dr1[0]["actype"];
            }
            else if (dr1.Length > 0)
            {
                DataRow dr2 = GlobalDataTable.FnameAll.NewRow();
                dr2["fn_sysid"] = Fn_sysId;
                dr2["fName"] = fname;
                dr2["Town"] = Town;
                dr2["groupname"] = dr1[0]["groupname"];
                dr2["actype"] = dr1[0]["actype"];
                dr2["brnid"] = brnid;
                dr2["grpid"] = grpid;
                GlobalDataTable.FnameAll.Rows.Add(dr2);
            }
        }
        void DwnUpdtRecThread()
        {
        }
        private void BtnFind_Click(object sender, EventArgs e)
        {
            FindParty();
        }
        /// <summary>
        /// Loads the list. Only when at least one party comes back does it switch the form to the
        /// find panel and move to CurRowIndex. The balance text is rewritten either way.
        /// </summary>
        private void FindParty()
        {
            bool CheckParty = dispParty("", Fn_sysIdGlobal);
            if (CheckParty)
            {
                // Hides the entry tabs and shows the panel and grid. BtnVisible must run after
                // PanelFind becomes visible, because it reads that flag to decide which buttons to
                // show.
                PanelFind.Visible = true; tabControl1.Visible = false; PanelButton.Visible = true;
                DGV_Party.Visible = true;
                DGV_Party.Focus(); txtFind.Focus();
                BtnVisible();

                // Dock Fill and BringToFront make the find panel cover the whole form area that
                // the tabs used.
                PanelFind.Dock = DockStyle.Fill; PanelFind.BringToFront();

                txtFind.Focus();
                GridNavigation(DGV_Party, CurRowIndex);
            }
            SetDebitCreditColor();
        }
        /// <summary>
        /// Converts the raw opbal and clbal cells into signed text in ColOpBal and ColClBalance. A
        /// positive value gets DB in green. A negative value is negated and gets CR in red, so
        /// -250.50 becomes "250.50 CR". Zero is shown as "0.00" and keeps its colour.
        /// </summary>
        private void SetDebitCreditColor()
        {
            for (int i = 0; i < DGV_Party.Rows.Count; i++)
            {
                decimal OpBal = Convert.ToDecimal(DGV_Party.Rows[i].Cells["opbal"].Value);
                if (OpBal > 0)
                {
                    DGV_Party.Rows[i].Cells["ColOpBal"].Value = OpBal.ToString() + " DB";
                    DGV_Party.Rows[i].Cells["ColOpBal"].Style.ForeColor = Color.Green;
                }
                else if (OpBal < 0)
                {
                    OpBal = -OpBal;
                    DGV_Party.Rows[i].Cells["ColOpBal"].Value = OpBal.ToString() + " CR";
                    DGV_Party.Rows[i].Cells["ColOpBal"].Style.ForeColor = Color.Red;
                }
                else
                {
                    DGV_Party.Rows[i].Cells["ColOpBal"].Value = "0.00";
                }

                decimal ClBal = Convert.ToDecimal(DGV_Party.Rows[i].Cells["clbal"].Value);
                if (ClBal > 0)
                {
                    DGV_Party.Rows[i].Cells["ColClBalance"].Value = ClBal.ToString() + " DB";
                    DGV_Party.Rows[i].Cells["ColClBalance"].Style.ForeColor = Color.Green;
                }
                else if (ClBal < 0)
                {
                    ClBal = -ClBal;
                    DGV_Party.Rows[i].Cells["ColClBalance"].Value = ClBal.ToString() + " CR";
                    DGV_Party.Rows[i].Cells["ColClBalance"].Style.ForeColor = Color.Red;
                }
                else
                {
                    DGV_Party.Rows[i].Cells["ColClBalance"].Value = "0.00";
                }
            }
            // Fixed display positions 20 and 21 place both balance columns in the same spot on
            // every load.
            DGV_Party.Columns["ColOpBal"].DisplayIndex = 20;
            DGV_Party.Columns["ColClBalance"].DisplayIndex = 21;
        }
        /// <summary>
        /// Toggles between two button sets: the find panel shows only Back, and the entry view
        /// shows Save, Cancel, Find and Delete.
        /// </summary>
        private void BtnVisible()
        {
            if (PanelFind.Visible)
            {
                btnBack.Visible = true; BtnSaveNew.Visible = false;
                Btn_Cancel.Visible = false;
                BtnFind.Visible = false;
                brnDelete.Visible = false;
            }
            else { btnBack.Visible = false; BtnSaveNew.Visible = true; Btn_Cancel.Visible = true; BtnFind.Visible = true; brnDelete.Visible = true; }
        }
        public bool Display(string find)
        {
            return true;
        }
        /// <summary>
        /// Always reloads from the database and replaces the grid's data source with a new DataView
        /// in dvParty. The result is true only when at least one row comes back, and the column
        /// layout is set up only in that case.
        /// </summary>
        public bool dispParty(string find, int FnsysIdGlobal)
        {
            bool tf = false;
            DataTable def2 = new DataTable();
            DGV_Party.DataSource = null;
            // Returns only parties of the logged-in branch in group 14 with an empty sysid, joined
            // to their balance row for the current accounting year. The grid's delflg column is
            // read from fmtran.active, and within_state is turned into gender text.
            string qry = "select  fmaster.fn_sysid,mobile1, rtrim(fname) as 'Name', rtrim(contact) as 'Contact',rtrim(town) as 'Town',rtrim(add1) add1 ,rtrim(add2) add2,state as 'State',fmaster.fn_sysparent,district ,rtrim(email) as 'Email',qbillsid As 'FenlevioId',telno ,Telno1,Telno2,rtrim(mobile) 'Mobile Number',grpid as 'GroupId',fmaster.areaid,rtrim(Tin) Tin,srin,gst,pan,tds,servicetax,lic1,lic2,lic3,lic4,lic5,fmtran.disc_cnd_per,fmtran.freight_per,fmtran.freight_case,case when within_state=1 then 'Male' when within_state=2 then 'Female' else '' end 'within_state',fmtran.alowcr,fmtran.autoint,fmtran.showdue,fmtran.Opbal as 'OpBal',fmtran.Clbal as 'ClBal', convert(nvarchar(10), fmtran.Opdate,103) as OpDate,fmtran.active delflg from fmaster,fmtran where fmaster.brnid='" + GlobalClass.GlobalBrID + "'  and fmtran.acyear='" + GlobalClass.GlobalAcYear + "' and fmaster.grpid=14 and fmaster.sysid=''  and  fmaster.fn_sysid=fmtran.fn_sysid";
            SqlDataAdapter adt2 = new SqlDataAdapter(qry, GlobalClassSqlSev.Sqlcon);
            adt2.Fill(def2);
            dvParty = new DataView(def2);
            DGV_Party.DataSource = dvParty;
            // Column lookups below use names that exist only once the query's columns are bound,
            // so they run only when there are rows.
            if (dvParty.Count > 0)
            {
                DGV_Party.Columns["delflg"].Visible = false;
                DGV_Party.Columns["fn_sysid"].Visible = true;
                DGV_Party.Columns["town"].Visible = false;
                // As this block ends, fn_sysid is hidden; the earlier Visible = true has no
                // lasting effect.
                DGV_Party.Columns["fn_sysid"].Visible = false;
                // Relabels the reused columns: mobile1 shows as FamilyID, fn_sysparent as Age,
                // add2 as Cadre, and within_state as Gender.
                DGV_Party.Columns["Mobile1"].HeaderText = "FamilyID";
                DGV_Party.Columns["fn_sysparent"].HeaderText = "Age";
                DGV_Party.Columns["fn_sysparent"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_Party.Columns["Mobile Number"].Visible = false;
                DGV_Party.Columns["fn_sysid"].Width = 50;
                DGV_Party.Columns["Contact"].Visible = false;
                DGV_Party.Columns["email"].Visible = false;
                DGV_Party.Columns["Telno2"].Visible = false;
                DGV_Party.Columns["add1"].HeaderText = "Address";
                DGV_Party.Columns["add2"].HeaderText = "Cadre";
                DGV_Party.Columns["Pan"].Visible = false;
                DGV_Party.Columns["lic1"].Visible = false;
                DGV_Party.Columns["Srin"].Visible = false;
                DGV_Party.Columns["Tin"].Visible = false;
                DGV_Party.Columns["Tin"].Width = 200;
                DGV_Party.Columns["telno"].Visible = false;
                DGV_Party.Columns["State"].Visible = false;
                DGV_Party.Columns["district"].Visible = false;
                DGV_Party.Columns["FenlevioId"].Visible = false;
                DGV_Party.Columns["Telno1"].Visible = false;
                DGV_Party.Columns["GroupId"].Visible = false;
                DGV_Party.Columns["areaid"].Visible = false;
                DGV_Party.Columns["srin"].Visible = false;
                DGV_Party.Columns["gst"].Visible = false;
                DGV_Party.Columns["pan"].Visible = false;
                DGV_Party.Columns["tds"].Visible = false;
                DGV_Party.Columns["servicetax"].Visible = false;
                DGV_Party.Columns["lic1"].Visible = false;
                DGV_Party.Columns["lic2"].Visible = false;
                DGV_Party.Columns["lic3"].Visible = false;
                DGV_Party.Columns["lic4"].Visible = false;
                DGV_Party.Columns["lic5"].Visible = false;
                DGV_Party.Columns["disc_cnd_per"].Visible = false;
                DGV_Party.Columns["freight_per"].Visible = false;
                DGV_Party.Columns["freight_case"].Visible = false;
                DGV_Party.Columns["within_state"].HeaderText = "Gender";
                DGV_Party.Columns["alowcr"].Visible = false;
                DGV_Party.Columns["autoint"].Visible = false;
                DGV_Party.Columns["showdue"].Visible = false;
                System.Drawing.Font headerFontStyle = new System.Drawing.Font("Arial", 9, System.Drawing.FontStyle.Bold);
                DGV_Party.ColumnHeadersDefaultCellStyle.Font = (headerFontStyle);

                // Name fills the leftover width, so the grid has no empty space at the right.
                DGV_Party.Columns["Name"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                DGV_Party.Columns["Opdate"].Visible = false;
                // The raw balance columns are hidden, but SetDebitCreditColor still reads them to
                // fill the visible text columns.
                DGV_Party.Columns["Opbal"].Visible = false;
                DGV_Party.Columns["Clbal"].Visible = false;

                tf = true;
            }
            return tf;
        }
        /// <summary>
        /// Empties the salesman grid's data source and rows, then clears the inputs and rebuilds
        /// the salesman tab.
        /// </summary>
        private void Btn_Cancel_Click(object sender, EventArgs e)
        {
            dgvsalesman.DataSource = null; dgvsalesman.Rows.Clear();
            ClearText();
            tabsalesman();
        }
        /// <summary>
        /// Runs the normal save handler first. The tab name and SendVcType are set only after that
        /// handler returns.
        /// </summary>
        private void BtnSaveExit_Click(object sender, EventArgs e)
        {
            BtnSaveNew_Click(sender, e);
            GlobalClass.TabPageName = "Party Information";
            GlobalClass.SendVcType = 100;
        }
    }
}
