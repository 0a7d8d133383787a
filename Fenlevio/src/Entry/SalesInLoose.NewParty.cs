/*
 * Lets the sales entry form create or edit a party in a side panel and then load that party back
 * into the bill's party boxes. A party is a row in fmaster plus a row in fmtran for the current
 * accounting year. The fields FlgParty (1 means insert, 0 means update), Fn_sysid (the current
 * party id) and partySaved are shared between the button handlers and SaveParty. The New Party and
 * Edit buttons each switch between opening the panel and saving it, based on their caption. The
 * KeyPress handlers chain focus from one entry field to the next. The commands run on
 * GlobalClassSqlSev.Sqlcon through ExecuteScalar and ExecuteNonQuery, which need that connection
 * already open.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Fenlevio.Entry
{
    public partial class SalesInLoose : Form
    {
        /// <summary>
        /// Cleared at the start of SaveParty and set only after its last step. It therefore stays
        /// false whenever SaveParty returns early for a blank name or a duplicate.
        /// btnEditParty_Click reads it to decide whether to close the edit panel.
        /// </summary>
        private bool partySaved;

        /// <summary>
        /// Writes the entry-panel fields to fmaster: an insert when FlgParty is 1, an update when
        /// it is 0. It then reloads that party by Fn_sysid into the bill's party boxes, and finally
        /// resets FlgParty and sets partySaved.
        /// </summary>
        private void SaveParty(int index)
        {
            partySaved = false;
            string partyname1 = txtSuplName.Text.ToString();
            // Returning here leaves partySaved false and FlgParty unchanged, and both button
            // handlers treat that as a failed save.
            if (partyname1 == "")
            {
                MessageBox.Show("Suplier Name Should Not Be Blank.");
                txtSuplName.Focus();
                return;
            }
            string addr1 = txtAddrr1.Text.Trim();
            string addr2 = txtAddrr2.Text.Trim();
            string lic1 = txtDrugLic1.Text.Trim();
            string lic2 = txtdrugLic2.Text.Trim();
            string lic3 = txtdrugLic3.Text.Trim();
            string tin = txtTin.Text.Trim();
            string pan = txtEntryPan.Text.Trim();
            string srin = txtSrin.Text.Trim();
            string lcymem = txtTwnCty.Text.Trim();
            string mob = txtPhNo.Text.Trim();

            // Insert path. The duplicate test matches name and town within the current branch
            // exactly as entered, so the same name in a different town is accepted.
            if (FlgParty == 1)
            {
                SqlDataAdapter da = new SqlDataAdapter("select fname from fmaster where fname=@fname and town=@town and brnid='" + GlobalClass.GlobalBrID + "'", GlobalClassSqlSev.Sqlcon);
                da.SelectCommand.Parameters.AddWithValue("@fname", partyname1);
                da.SelectCommand.Parameters.AddWithValue("@town", lcymem);
                DataTable dt = new DataTable();
                da.Fill(dt);
                if (dt.Rows.Count > 0)
                {
                    MessageBox.Show("Party Name Already Exists", "Message");
                    GlobalClass.GId = "";
                    txtSuplName.Focus();
                    return;
                }

                SqlCommand cmd11 = new SqlCommand();
                cmd11.Connection = GlobalClassSqlSev.Sqlcon;
                // The row gets group 14, the logged-in user and the branch. The trailing select
                // scope_identity() makes ExecuteScalar return the identity generated by this
                // insert.
                cmd11.CommandText = "insert into fmaster (fname,add1,add2,town,tin,pan,srin,lic1,lic2,lic3,mobile,grpid,usrid,brnid,updt) values (@fname,@add1,@add2,@town,@tin,@pan,@srin,@lic1,@lic2,@lic3,@mobile,'14','" + GlobalClass.GlobalUserID + "','" + GlobalClass.GlobalBrID + "',getdate());select scope_identity()";
                cmd11.Parameters.AddWithValue("@fname", partyname1);
                cmd11.Parameters.AddWithValue("@add1", addr1);
                cmd11.Parameters.AddWithValue("@add2", addr2);
                cmd11.Parameters.AddWithValue("@town", lcymem);
                cmd11.Parameters.AddWithValue("@tin", tin);
                cmd11.Parameters.AddWithValue("@pan", pan);
                cmd11.Parameters.AddWithValue("@srin", srin);
                cmd11.Parameters.AddWithValue("@lic1", lic1);
                cmd11.Parameters.AddWithValue("@lic2", lic2);
                cmd11.Parameters.AddWithValue("@lic3", lic3);
                cmd11.Parameters.AddWithValue("@mobile", mob);

                object objID = cmd11.ExecuteScalar();
                // Fn_sysid now identifies the new party, and the reload query below filters on it.
                Fn_sysid = Convert.ToInt32(objID.ToString());

                SqlCommand cmd22 = new SqlCommand();
                cmd22.Connection = GlobalClassSqlSev.Sqlcon;
                // Every party also needs an fmtran row for the current accounting year, marked
                // active and shown. The reload and grid queries join on fmtran.acyear, so a party
                // without this row would not be found by them.
                cmd22.CommandText = "insert into fmtran(Fn_sysId,acyear,active,show,opdate,updt) values ('" + Fn_sysid + "','" + GlobalClass.GlobalAcYear + "','1','1',getdate(),getdate())";
                cmd22.ExecuteNonQuery();
            }
            // Update path for the party whose id is in Fn_sysid, as set by btnEditParty_Click. The
            // parameters are attached first so the same command can carry both the duplicate
            // touch-ups and the full update.
            if (FlgParty == 0)
            {
                SqlCommand cmd11 = new SqlCommand();
                cmd11.Connection = GlobalClassSqlSev.Sqlcon;
                cmd11.Parameters.AddWithValue("@fname", partyname1);
                cmd11.Parameters.AddWithValue("@add1", addr1);
                cmd11.Parameters.AddWithValue("@add2", addr2);
                cmd11.Parameters.AddWithValue("@town", lcymem);
                cmd11.Parameters.AddWithValue("@tin", tin);
                cmd11.Parameters.AddWithValue("@pan", pan);
                cmd11.Parameters.AddWithValue("@srin", srin);
                cmd11.Parameters.AddWithValue("@lic1", lic1);
                cmd11.Parameters.AddWithValue("@lic2", lic2);
                cmd11.Parameters.AddWithValue("@lic3", lic3);
                cmd11.Parameters.AddWithValue("@mobile", mob);


                DataTable dtdupl = new DataTable();

                // ChkDuplPartyU receives the branch, name, the party's own id and the town. Any
                // row it returns counts as a clash, and the first column of the first row is used
                // as the clashing party's id.
                SqlDataAdapter daupl = new SqlDataAdapter("exec ChkDuplPartyU " + GlobalClass.GlobalBrID + ",@fname," + Fn_sysid + ",@town", GlobalClassSqlSev.Sqlcon);
                daupl.SelectCommand.Parameters.AddWithValue("@fname", partyname1);
                daupl.SelectCommand.Parameters.AddWithValue("@town", lcymem);
                daupl.Fill(dtdupl);
                if (dtdupl.Rows.Count > 0)
                {
                    // On a clash, only the other party's updt stamps in fmaster and fmtran are
                    // refreshed. The edited party's row is left as it was.
                    cmd11.CommandText = "update fmaster set updt=getdate() where fn_sysid= " + dtdupl.Rows[0].ItemArray[0].ToString();
                    cmd11.ExecuteNonQuery();
                    cmd11.CommandText = "update fmtran set updt=getdate() where fn_sysid= " + dtdupl.Rows[0].ItemArray[0].ToString();
                    cmd11.ExecuteNonQuery();
                    MessageBox.Show("Party Name Already Exists");
                    return;
                }
                // Rewrites every entry field, sets grpid back to 14 and records
                // GlobalClass.UserID. A row changes only if both the id and the current branch
                // match.
                cmd11.CommandText = "update fmaster set fname=@fname,add1=@add1,add2=@add2,town=@town,tin=@tin,pan=@pan,srin=@srin,lic1=@lic1,lic2=@lic2,lic3=@lic3,mobile=@mobile,grpid='14',usrid='" + GlobalClass.UserID + "',updt=getdate() where Fn_sysId='" + Fn_sysid + "' and brnid='" + GlobalClass.GlobalBrID + "'";
                cmd11.ExecuteNonQuery();
                // cmd2 writes the same set of fields again with its own parameters, leaving usrid
                // as it is.
                SqlCommand cmd2 = new SqlCommand();
                cmd2.Connection = GlobalClassSqlSev.Sqlcon;
                cmd2.CommandText = "update fmaster set fname=@fname,add1=@add1,add2=@add2,town=@town,tin=@tin,srin=@srin,pan=@pan,lic1=@lic1,lic2=@lic2,lic3=@lic3,mobile=@mobile,grpid=14,updt=getdate() where Fn_sysId='" + Fn_sysid + "' and brnid='" + GlobalClass.GlobalBrID + "'";
                cmd2.Parameters.AddWithValue("@fname", partyname1);
                cmd2.Parameters.AddWithValue("@add1", addr1);
                cmd2.Parameters.AddWithValue("@add2", addr2);
                cmd2.Parameters.AddWithValue("@town", lcymem);
                cmd2.Parameters.AddWithValue("@tin", tin);
                cmd2.Parameters.AddWithValue("@srin", srin);
                cmd2.Parameters.AddWithValue("@pan", pan);
                cmd2.Parameters.AddWithValue("@lic1", lic1);
                cmd2.Parameters.AddWithValue("@lic2", lic2);
                cmd2.Parameters.AddWithValue("@lic3", lic3);
                cmd2.Parameters.AddWithValue("@mobile", mob);
                cmd2.ExecuteNonQuery();
            }

            // Reloads the saved party with the same joins as the party grid. To be found, it must
            // have an fmtran row for the current year and belong to a group 14 or 18 of account
            // type 7 in this branch.
            DataTable dtf = new DataTable();
            SqlDataAdapter daf = new SqlDataAdapter("select fmaster.fn_sysid,fmaster.fname as 'Name',fmaster.town as 'Town',fmaster.add1 as 'Address1',fmaster.add2 as 'Address2',fmaster.pan as 'Pan',fmaster.lic1,fmaster.lic2,fmaster.lic3,fmaster.tin as 'Tin',fmaster.mobile as 'Mobile',fmaster.Srin,fmaster.mobile,fmaster.email from fmaster,groupinfo,fmtran where fmaster.fn_sysid = fmtran.fn_sysid and fmtran.acyear = '" + GlobalClass.GlobalAcYear + "' and fmaster.BrnId=groupinfo.brnid and fmaster.Brnid='" + GlobalClass.GlobalBrID + "' and fmaster.grpid=groupinfo.grpid and groupinfo.actype=7 and groupinfo.grpid in (14,18) and fmaster.fn_sysid = '" + Fn_sysid + "'", GlobalClassSqlSev.Sqlcon);
            daf.Fill(dtf);

            // If no row matches, the bill's party boxes keep their previous values, but the method
            // still goes on to report success below.
            if (dtf.Rows.Count > 0)
            {
                Fn_sysid = Convert.ToInt32(dtf.Rows[0]["fn_sysid"].ToString().Trim());
                txtPartyName.Text = dtf.Rows[0]["Name"].ToString().Trim();
                // The two address lines are joined with a comma; for example "12 Main Rd" and
                // "East" become "12 Main Rd, East".
                txtadd.Text = dtf.Rows[0]["Address1"].ToString().Trim() + ", " + dtf.Rows[0]["Address2"].ToString().Trim();
                txttown.Text = dtf.Rows[0]["Town"].ToString().Trim();
                mobile = dtf.Rows[0]["Mobile"].ToString().Trim();
                txtpan.Text = dtf.Rows[0]["Pan"].ToString().Trim();
                txtTin.Text = dtf.Rows[0]["tin"].ToString().Trim();
                txtDrugLic1.Text = dtf.Rows[0]["Lic1"].ToString().Trim();
                txtdrugLic2.Text = dtf.Rows[0]["Lic2"].ToString().Trim();
                txtdrugLic3.Text = dtf.Rows[0]["Lic3"].ToString().Trim();
            }
            txtPartyName.SelectionStart = 0;
            txtPartyName.SelectionLength = GlobStr.Length;
            SelRowIndex = 0;
            txtSalesMan.Focus();
            // Resetting FlgParty to 0 here is the signal btnNewParty_Click checks to know the save
            // went through.
            FlgParty = 0;
            partySaved = true;

        }

        /// <summary>
        /// Saves a party from prebuilt SQL fragments instead of the form fields. The FlgParty
        /// parameter hides the field of the same name, so only the caller's value picks the path.
        /// An id obtained on insert is kept only in the local FnSysid.
        /// </summary>
        private void NewParty(string data, string FTranFlds, string FTranData, string partyName, int FnSysid, string Date, string Town, int FlgParty)
        {
            SqlCommand cmd11 = new SqlCommand();
            cmd11.Connection = GlobalClassSqlSev.Sqlcon;

            // Update path. data goes straight after "set", so it must be a comma-separated list of
            // column=value pairs. It is applied before the duplicate check below runs.
            if (FlgParty == 0)
            {
                cmd11.CommandText = "update fmaster set " + data + ",updt=getdate() where Fn_sysId='" + FnSysid + "' and brnid='" + GlobalClass.GlobalBrID + "'";
                cmd11.ExecuteNonQuery();


                DataTable dtdupl = new DataTable();

                SqlDataAdapter daupl = new SqlDataAdapter("exec ChkDuplPartyU " + GlobalClass.GlobalBrID + ",@fname," + FnSysid + ",@town", GlobalClassSqlSev.Sqlcon);
                daupl.SelectCommand.Parameters.AddWithValue("@fname", partyName);
                daupl.SelectCommand.Parameters.AddWithValue("@town", Town);
                daupl.Fill(dtdupl);
                // On a clash, only the other party's updt stamps change and a message is shown.
                // Otherwise the name is written again, this time as a parameter.
                if (dtdupl.Rows.Count > 0)
                {
                    cmd11.CommandText = "update fmaster set updt=getdate() where fn_sysid= " + dtdupl.Rows[0].ItemArray[0].ToString();
                    cmd11.ExecuteNonQuery();

                    cmd11.CommandText = "update fmtran set updt=getdate() where fn_sysid= " + dtdupl.Rows[0].ItemArray[0].ToString();
                    cmd11.ExecuteNonQuery();
                    MessageBox.Show("Party Name Already Exists");
                }
                else
                {
                    cmd11.CommandText = "update fmaster set fname=@fname,updt=getdate() where Fn_sysId='" + FnSysid + "' and brnid='" + GlobalClass.GlobalBrID + "'";
                    cmd11.Parameters.AddWithValue("@fname", partyName);
                    cmd11.ExecuteNonQuery();
                }
            }
            else
            {
                DataTable dtdupl = new DataTable();
                // Insert path. It uses ChkDuplParty, which takes no id because the party has no
                // row yet.
                SqlDataAdapter daupl = new SqlDataAdapter("exec ChkDuplParty " + GlobalClass.GlobalBrID + ",@fname,@town", GlobalClassSqlSev.Sqlcon);
                daupl.SelectCommand.Parameters.AddWithValue("@fname", partyName);
                daupl.SelectCommand.Parameters.AddWithValue("@town", Town);
                daupl.Fill(dtdupl);
                if (dtdupl.Rows.Count > 0)
                {
                    cmd11.CommandText = "update fmaster set updt=getdate() where fn_sysid= " + dtdupl.Rows[0].ItemArray[0].ToString();
                    cmd11.ExecuteNonQuery();
                    cmd11.CommandText = "update fmtran set updt=getdate() where fn_sysid= " + dtdupl.Rows[0].ItemArray[0].ToString();
                    cmd11.ExecuteNonQuery();
                    MessageBox.Show("Party Name Already Exists~Data");
                }
                else
                {
                    // data must supply values for the eleven listed columns, fname through brnid,
                    // in that order; updt is filled by getdate(). scope_identity() returns the new
                    // party's id.
                    cmd11.CommandText = "insert into fmaster (fname,add1,add2,town,tin,srin,lic1,mobile,grpid,usrid,brnid,updt) values (" + data + ",getdate());select scope_identity()";

                    object objID = cmd11.ExecuteScalar();
                    FnSysid = Convert.ToInt32(objID.ToString());
                    // FTranFlds lists fmtran column names and FTranData their values, in the same
                    // order and with the same count. opdate and updt are always set to the current
                    // time.
                    cmd11.CommandText = "insert into fmtran(Fn_sysId," + FTranFlds + ",opdate,updt) values (" + FnSysid + "," + FTranData + ",getdate(),getdate())";
                    cmd11.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// The button works as both New Party and Save, chosen by its caption. In New mode it fills
        /// the form with the entry panel, hides the grid, clears the fields and disables Edit so
        /// that only one mode is active.
        /// </summary>
        private void btnNewParty_Click(object sender, EventArgs e)
        {

            if (btnNewParty.Text == "&New Party")
            {
                PanelPart.Visible = true; PanelParty.Visible = true; PanelParty.BringToFront(); DgvParty.Visible = false;
                PanelPart.Dock = System.Windows.Forms.DockStyle.Fill; PanelPart.BringToFront();
                btnNewParty.Text = "&Save";
                ClearParty();
                btnEditParty.Enabled = false;
            }
            else
            {
                // SaveParty resets FlgParty to 0 only when it completes. A non-zero value
                // therefore means it stopped early, and the panel stays open for correction.
                SaveParty(0);
                if (FlgParty != 0)
                    return;
                btnNewParty.Text = "&New Party";
                FlgParty = 0;
                PanelPart.Visible = false; PanelParty.Visible = false;
                DgvParty.Visible = false;
                btnEditParty.Enabled = true;
                txtPartyName.Focus();
            }
        }

        /// <summary>
        /// Like New Party, this button switches between Edit and Save by its caption. Nothing
        /// happens when the party grid is empty.
        /// </summary>
        private void btnEditParty_Click(object sender, EventArgs e)
        {
            if (DgvParty.Rows.Count == 0)
            { }
            else
            {
                if (btnEditParty.Text == "Ed&it")
                {
                    FlgParty = 0;
                    DgvParty.Focus();
                    if (DgvParty.Rows.Count > 0)
                    {
                        if (DgvParty.CurrentRow != null)
                        {
                            index1 = DgvParty.CurrentRow.Index;
                            // Cell 0 holds fn_sysid, matching the first column of the grid query
                            // in btnPCancel_Click. index1 is kept for the later SaveParty call.
                            Fn_sysid = Convert.ToInt32(DgvParty.Rows[index1].Cells[0].Value.ToString().Trim());
                            DataTable dtc = new DataTable();
                            // The party is fetched again from the database rather than read from
                            // the grid cells, using the same year, branch and group filters.
                            SqlDataAdapter daC = new SqlDataAdapter("select  fmaster.fn_sysid,rtrim(fmaster.fname) as 'Name',rtrim(fmaster.town) as 'Town',rtrim(fmaster.add1) as 'Address1',rtrim(fmaster.add2) as 'Address2',fmaster.pan as 'Pan',fmaster.lic1,fmaster.lic2,fmaster.lic3 ,fmaster.tin as 'Tin',fmaster.mobile as 'Mobile',fmaster.Srin,fmaster.mobile,fmaster.email from fmaster,groupinfo,fmtran where fmaster.fn_sysid = fmtran.fn_sysid and fmtran.acyear = '" + GlobalClass.GlobalAcYear + "' and fmaster.BrnId=groupinfo.brnid and fmaster.Brnid ='" + GlobalClass.GlobalBrID + "' and fmaster.grpid=groupinfo.grpid and groupinfo.actype=7 and groupinfo.grpid in (14,18) and fmaster.fn_sysid = '" + Fn_sysid + "' ", GlobalClassSqlSev.Sqlcon);
                            daC.Fill(dtc);
                            if (dtc.Rows.Count > 0)
                            {
                                txtSuplName.Text = dtc.Rows[0]["Name"].ToString().Trim();
                                txtAddrr1.Text = dtc.Rows[0]["Address1"].ToString().Trim();
                                txtAddrr2.Text = dtc.Rows[0]["Address2"].ToString().Trim();
                                txtDrugLic1.Text = dtc.Rows[0]["Lic1"].ToString().Trim();
                                txtdrugLic2.Text = dtc.Rows[0]["Lic2"].ToString().Trim();
                                txtdrugLic3.Text = dtc.Rows[0]["Lic3"].ToString().Trim();
                                txtTin.Text = dtc.Rows[0]["Tin"].ToString().Trim();
                                txtpan.Text = dtc.Rows[0]["Pan"].ToString().Trim();
                                // Pan goes into both txtpan and txtEntryPan; SaveParty reads
                                // txtEntryPan.
                                txtEntryPan.Text = dtc.Rows[0]["Pan"].ToString().Trim();
                                txtSrin.Text = dtc.Rows[0]["Srin"].ToString().Trim();
                                txtTwnCty.Text = dtc.Rows[0]["Town"].ToString().Trim();
                                txtPhNo.Text = dtc.Rows[0]["mobile"].ToString().Trim();
                            }
                        }
                    }
                    PanelPart.Visible = true; PanelParty.Visible = true; PanelParty.BringToFront(); DgvParty.Visible = false;
                    PanelPart.Dock = System.Windows.Forms.DockStyle.Fill; PanelPart.BringToFront();
                    btnEditParty.Text = "&Save";
                    // Disabling New keeps FlgParty at 0 until this edit is saved or cancelled.
                    btnNewParty.Enabled = false;
                }
                else
                {
                    // A failed save keeps the panel and the Save caption so the user can correct
                    // the fields and try again.
                    SaveParty(index1);
                    if (!partySaved)
                        return;
                    btnEditParty.Text = "Ed&it";
                    PanelPart.Visible = false; PanelParty.Visible = false;
                    DgvParty.Visible = false;
                    btnNewParty.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Leaves new or edit mode. It rebuilds the party grid from every party of the current
        /// branch and year in groups 14 or 18, sorted by Name through a DataView. It then puts both
        /// buttons back to their idle captions and enables them.
        /// </summary>
        private void btnPCancel_Click(object sender, EventArgs e)
        {
            DataTable dtc = new DataTable();
            SqlDataAdapter daC = new SqlDataAdapter("select fmaster.fn_sysid,rtrim(fmaster.fname) as 'Name',rtrim(fmaster.town) as 'Town',rtrim(fmaster.add1) as 'Address1',rtrim(fmaster.add2) as 'Address2',fmaster.pan as 'Pan',fmaster.lic1,fmaster.lic2,fmaster.lic3 ,fmaster.tin as 'Tin',fmaster.mobile as 'Mobile',fmaster.Srin,fmaster.mobile,fmaster.email from fmaster,groupinfo,fmtran where fmaster.fn_sysid = fmtran.fn_sysid and fmtran.acyear = '" + GlobalClass.GlobalAcYear + "' and fmaster.BrnId=groupinfo.brnid and fmaster.Brnid ='" + GlobalClass.GlobalBrID + "' and fmaster.grpid=groupinfo.grpid and groupinfo.actype=7 and groupinfo.grpid in (14,18)", GlobalClassSqlSev.Sqlcon);
            daC.Fill(dtc);
            DataView DV = new DataView(dtc);
            DV.Sort = "Name";
            DgvParty.DataSource = DV;
            DgvPartyStyle(DgvParty);
            PanelPart.Visible = false; PanelParty.Visible = true; PanelParty.BringToFront(); DgvParty.Visible = true;
            btnNewParty.Text = "&New Party";
            btnEditParty.Text = "Ed&it";
            btnNewParty.Enabled = true;
            btnEditParty.Enabled = true;
            ClearParty();
            HideFindDgv();
        }

        /// <summary>
        /// Each of these handlers passes the key to GlobalClass.LockCharacter and then to
        /// GlobalClass.navi along with the next control. This gives the order name, address 1,
        /// address 2, town, phone, TIN, SRIN, drug licence 1.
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
            GlobalClass.navi(e, txtDrugLic1);
        }

        /// <summary>
        /// txtOtherLic leads on to the discount field.
        /// </summary>
        private void txtOtherLic_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, dblDisc);
        }

        /// <summary>
        /// No LockCharacter call here. The target is whichever of New Party or Edit is enabled,
        /// which while a panel is open is the button showing Save, because each mode disables the
        /// other button.
        /// </summary>
        private void dblDisc_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (btnNewParty.Enabled == true)
                GlobalClass.navi(e, btnNewParty);
            else
                GlobalClass.navi(e, btnEditParty);
        }
        /// <summary>
        /// The product fields follow the same pattern: txtPrd, txtPack, then CmbMFName.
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
        /// A separate chain runs from CmbGrpName, which skips LockCharacter, through barcode,
        /// remark, unit, box and rack, ending at numPRate.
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

    }
}
