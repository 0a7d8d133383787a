/*
 * Saves an edited sales order header back to ordermast, keeps invoice line and tax rows numbered
 * and stored, and handles choosing or creating the party (customer account) on the same entry
 * screen. SaveUpdateData first has TaxCalcTot recalculate totals and then reads the form. It
 * checks the party id held in Fn_sysid against fmaster and updates the row keyed by OrdIdGlobal.
 * The party grid handlers and SaveParty set Fn_sysid, txtPartyName and mobile, and SaveUpdateData
 * reads them later. FMastersale is refilled by SaveUpdateData and filtered by the party grid
 * handlers. The flg and OrdIdGlobal fields decide whether instInvTax writes tax rows to the
 * database or only stages them in str1.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Resources;
using System.Windows.Forms;

using System.Data.SqlClient;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Rendering;
using CrystalDecisions;
using CrystalDecisions.Windows.Forms;
using DevComponents.Editors.DateTimeAdv;
using DevComponents.Editors;
using DevComponents.DotNetBar.Controls;

namespace Fenlevio.Entry
{
    public partial class DoctPres : Form
    {
        /// <summary>
        /// Returns without saving when a credit sale has no party. Otherwise it links or unlinks
        /// the party and writes every header column in one parameterised update. It clears the form
        /// afterwards unless PrintSave is set.
        /// </summary>
        private void SaveUpdateData(string Sysno)
        {
            string query1 = "";
            // Runs before txtsubtotal and txttot are read below, so the totals it recalculates are
            // the ones saved.
            TaxCalcTot();
            string ParNam = txtPartyName.Text;
            string pat = txtPatient.Text;
            mobile = txtMobno.Text.ToString(); string twn = txtPatientTown.Text;
            string bilno = txtBillNo.Text.ToString();
            string rem = txtRemark.Text.ToString();
            // recdt simply repeats the invoice date, and invForm is fixed at 1 for the @invform
            // column.
            string invdt = GlobalClass.YYYY_MM_DD(txtInvDt); string curdt = GlobalClass.YYYY_MM_DD(txtCurDt); string recdt = invdt; double dsc = txtdsc.Value; int invForm = 1;
            string Ad1 = txtAddrr1.Text; string Ad2 = txtAddrr2.Text;
            string note = txtRemark.Text.Trim();
            // Combo indexes are zero-based, so adding 1 makes the first item 1. A cacr of 1 needs
            // a party, checked just below, and a cacr of 2 drops the party further down.
            // ltinclGobal and cacr are fields, so the values stay visible to other methods.
            ltinclGobal = cmbsale.SelectedIndex + 1; int vctp = InvType; cacr = cmbcrd.SelectedIndex + 1; int sys = Fn_sysid;
            // A credit sale with no party id stops here: nothing is written and the cursor goes
            // back to the party name.
            if (cacr == 1 && sys == 0)
            {
                MessageBox.Show("Select credit party name", "Message");
                txtPartyName.Text = "";
                txtPartyName.Focus();
            }
            else
            {
                // A blank rate box counts as 0. Any other non-numeric text makes Convert.ToDecimal
                // throw, and the method has no catch.
                decimal sub = Convert.ToDecimal(txtsubtotal.Value); string trnNam = txtDoctorName.Text.ToString().Trim(); decimal trnAmt = txtrt.Text.Trim() == "" ? 0 : Convert.ToDecimal(txtrt.Text.ToString()); decimal ordAmt = Convert.ToDecimal(txttot.Value);
                // pat is what goes into the name column, whichever branch runs. ParNam is only
                // compared against the fmaster name further down.
                if (cmbcrd.SelectedItem.ToString() == "Cash" || cmbcrd.SelectedItem.ToString() == "Card")
                {
                    pat = txtPatient.Text.ToString();
                    twn = txtPatientTown.Text.ToString();
                }
                else
                {
                    ParNam = txtPartyName.Text.ToString();
                }
                twn = txtPatientTown.Text.ToString();

                int AcYr = GlobalClass.GlobalAcYear;
                #region check
                // Tin is written as an empty string. Licno is filled only when the stored party
                // row matches the typed name.
                string Tin = "", Licno = "";

                // Reloads the linked party, limited to the current year, branch, account type 7
                // and groups 14 or 18. The result replaces the FMastersale table that the party
                // grid handlers filter.
                if (Fn_sysid != 0)
                {
                    FMastersale = new DataTable();
                    SqlDataAdapter da3 = new SqlDataAdapter("select  fmaster.fn_sysid,rtrim(fmaster.fname) as 'Name',rtrim(fmaster.town) as 'Town',rtrim(fmaster.add1) as 'Address1',rtrim(fmaster.add2) as 'Address2',fmaster.pan as 'Pan',rtrim(fmaster.Lic1) Lic1,rtrim(fmaster.Lic2) Lic2,rtrim(fmaster.Lic3) Lic3,fmaster.tin as 'Tin',fmaster.mobile as 'Mobile',fmaster.Srin,fmaster.telno,fmaster.email from fmaster,groupinfo,fmtran where fmaster.fn_sysid = fmtran.fn_sysid and fmtran.acyear = '" + GlobalClass.GlobalAcYear + "' and fmaster.BrnId=groupinfo.brnid and fmaster.Brnid='" + GlobalClass.GlobalBrID + "' and fmaster.grpid=groupinfo.grpid and groupinfo.actype=7 and groupinfo.grpid in (14,18)  and fmaster.fn_sysid = '" + Fn_sysid + "'", GlobalClassSqlSev.Sqlcon);
                    da3.Fill(FMastersale);
                    // If the typed name differs from the stored one, the party link is dropped.
                    // For example, id 25 stored as "ABC" with "ABD" typed saves fn_sysid 0. When
                    // no row comes back, Fn_sysid is left as it was.
                    if (FMastersale.Rows.Count > 0 && ParNam != FMastersale.Rows[0]["Name"].ToString())
                    {
                        Fn_sysid = 0;
                        PartyTown = "";
                    }
                    else if (FMastersale.Rows.Count > 0)
                    { Fn_sysid = Convert.ToInt32(FMastersale.Rows[0]["fn_sysid"].ToString()); PartyTown = FMastersale.Rows[0]["Town"].ToString(); Licno = (FMastersale.Rows[0]["lic1"].ToString()) + ", " + (FMastersale.Rows[0]["lic2"].ToString()) + ", " + (FMastersale.Rows[0]["lic3"].ToString()); }
                }
                // A cacr of 2 zeroes both the local copy and the field, so the order is saved with
                // no party.
                if (cacr == 2) { sys = Fn_sysid = 0; }

                #endregion

                string refno = txtRefNo.Text.Trim(); int Crno = GCrNoteId; int Drno = GDrNoteId; double SalRtn = 0;
                SqlCommand cmdsv = new SqlCommand();
                cmdsv.Connection = GlobalClassSqlSev.Sqlcon;
                // usrdt is stamped by the server through getdate(). Only the row whose ordid
                // equals OrdIdGlobal changes, and a missing id updates zero rows without an error.
                query1 = "update ordermast  set ordno=@ordno,addr1=@addr1,addr2=@addr2,mobile=@mobile,tin=@tin,licno=@licno,orddt=@orddt,invform=@invform,ltincl=@ltincl,cacr=@cacr,ordamt=@ordamt,Usrid=@usrid,vctype=@vctype,tranname=@tranname,rem=@rem,name=@name,town=@town,invtype=@invtype,discper=@discper,acyear=@acyear,brnid=@brnid,transamt=@transamt,usrdt=getdate(),fn_sysid=@fn_sysid,slm_id=@slm_id where ordid=@ordid";
                if (query1 != "")
                {
                    cmdsv.CommandText = query1;
                    cmdsv.Parameters.AddWithValue("@ordno", bilno);
                    cmdsv.Parameters.AddWithValue("@addr1", Ad1);
                    cmdsv.Parameters.AddWithValue("@addr2", Ad2);
                    cmdsv.Parameters.AddWithValue("@mobile", mobile ?? "");
                    cmdsv.Parameters.AddWithValue("@tin", Tin);
                    cmdsv.Parameters.AddWithValue("@licno", Licno);
                    cmdsv.Parameters.AddWithValue("@orddt", invdt ?? "");
                    cmdsv.Parameters.AddWithValue("@invform", invForm);
                    cmdsv.Parameters.AddWithValue("@ltincl", ltinclGobal);
                    cmdsv.Parameters.AddWithValue("@cacr", cacr);
                    cmdsv.Parameters.AddWithValue("@ordamt", ordAmt);
                    // Casting to object lets ?? fall back to an empty string when the global is
                    // null.
                    cmdsv.Parameters.AddWithValue("@usrid", (object)GlobalClass.GlobalUserID ?? "");
                    cmdsv.Parameters.AddWithValue("@vctype", (object)OrderTypeV ?? "");
                    cmdsv.Parameters.AddWithValue("@tranname", trnNam);
                    cmdsv.Parameters.AddWithValue("@rem", note);
                    cmdsv.Parameters.AddWithValue("@name", pat);
                    cmdsv.Parameters.AddWithValue("@town", twn);
                    cmdsv.Parameters.AddWithValue("@invtype", InvType);
                    cmdsv.Parameters.AddWithValue("@discper", dsc);
                    cmdsv.Parameters.AddWithValue("@acyear", AcYr);
                    cmdsv.Parameters.AddWithValue("@brnid", (object)GlobalClass.GlobalBrID ?? "");
                    cmdsv.Parameters.AddWithValue("@transamt", trnAmt);
                    cmdsv.Parameters.AddWithValue("@fn_sysid", Fn_sysid);
                    cmdsv.Parameters.AddWithValue("@slm_id", (object)slmidGlobal ?? "");
                    cmdsv.Parameters.AddWithValue("@ordid", (object)OrdIdGlobal ?? "");
                    cmdsv.ExecuteNonQuery();
                }
                // When PrintSave is true the form keeps its values after the update.
                if (PrintSave == false) { Clear(true); }

            }
        }
        /// <summary>
        /// Renumbers the slno column of every invtran line for one sysno as 1..n in LocRec order.
        /// For example, LocRec values 40, 42 and 47 get slno 1, 2 and 3. No rows means no updates.
        /// </summary>
        private void GetSlno(string locide)
        {
            SqlCommand cmdsv = new SqlCommand();
            cmdsv.Connection = GlobalClassSqlSev.Sqlcon;
            string selquery4 = "Select LocRec from invtran where sysno=@sysno order by LocRec";
            SqlDataAdapter da1 = new SqlDataAdapter(selquery4, GlobalClassSqlSev.Sqlcon);
            da1.SelectCommand.Parameters.AddWithValue("@sysno", locide ?? "");
            DataTable dt2 = new DataTable();
            da1.Fill(dt2);
            for (int i = 0; i < dt2.Rows.Count; i++)
            {
                cmdsv.CommandText = "update invtran set slno=@slno where LocRec=@locrec";
                // The single command is reused, so its parameters must be cleared each pass.
                // Otherwise @slno and @locrec would be added twice.
                cmdsv.Parameters.Clear();
                cmdsv.Parameters.AddWithValue("@slno", i + 1);
                cmdsv.Parameters.AddWithValue("@locrec", dt2.Rows[i].ItemArray[dt2.Columns.IndexOf("LocRec")] ?? DBNull.Value);
                cmdsv.ExecuteNonQuery();
            }
        }
        /// <summary>
        /// Copies the DGV_InvTax rows for one sysno and branch. When flg is 0 and an order id is
        /// set, rows are only staged as strings in str1. Otherwise the old invTaxInfo rows are
        /// deleted and each grid row is inserted again, which replaces the set instead of
        /// duplicating it. An empty grid changes nothing, so existing rows stay.
        /// </summary>
        private void instInvTax(int Brnid, string Sysno)
        {
            int TCount = DGV_InvTax.Rows.Count;
            if (DGV_InvTax.Rows.Count > 0)
            {
                int sn = 0;
                // OrdIdGlobal is held as a string and is compared with the text "0".
                if (flg == 0 && OrdIdGlobal != 0.ToString())
                {

                }
                else
                {
                    SqlCommand cmnd = new SqlCommand("delete from invTaxInfo where sysno=@sysno and brnid=@brnid", GlobalClassSqlSev.Sqlcon);
                    cmnd.Connection = GlobalClassSqlSev.Sqlcon;
                    cmnd.Parameters.AddWithValue("@sysno", Sysno ?? "");
                    cmnd.Parameters.AddWithValue("@brnid", Brnid);
                    cmnd.ExecuteNonQuery();
                }

                for (int i = 0; i < DGV_InvTax.Rows.Count; i++)
                {
                    // Null cells default to 0. Non-numeric cell values throw from Convert.
                    int TaxId = 0;
                    decimal PrdVal = 0, TaxVal = 0, MRP = 0, CrNote = 0, DrNote = 0;
                    if (DGV_InvTax.Rows[i].Cells["ColPrdVal"].Value != null) { PrdVal = Convert.ToDecimal(DGV_InvTax.Rows[i].Cells["ColPrdVal"].Value); }
                    if (DGV_InvTax.Rows[i].Cells["ColTaxVal"].Value != null) { TaxVal = Convert.ToDecimal(DGV_InvTax.Rows[i].Cells["ColTaxVal"].Value); }
                    if (DGV_InvTax.Rows[i].Cells["ColMRP1"].Value != null) { MRP = Convert.ToDecimal(DGV_InvTax.Rows[i].Cells["ColMRP1"].Value); }
                    if (DGV_InvTax.Rows[i].Cells["CTaxid"].Value != null) { TaxId = Convert.ToInt32(DGV_InvTax.Rows[i].Cells["CTaxid"].Value); }
                    if (DGV_InvTax.Rows[i].Cells["ColCrNote"].Value != null) { CrNote = Convert.ToDecimal(DGV_InvTax.Rows[i].Cells["ColCrNote"].Value); }
                    if (DGV_InvTax.Rows[i].Cells["ColDrNote"].Value != null) { DrNote = Convert.ToDecimal(DGV_InvTax.Rows[i].Cells["ColDrNote"].Value); }

                    #region sendingdata
                    if (flg == 1)
                    {
                        SqlCommand cmnd = new SqlCommand("insert into invTaxInfo(sysno,taxid,prdvalue,taxamt,mrpamt,drnote,crnote,brnid) values (@sysno,@taxid,@prdvalue,@taxamt,@mrpamt,@drnote,@crnote,@brnid)", GlobalClassSqlSev.Sqlcon);
                        cmnd.Connection = GlobalClassSqlSev.Sqlcon;
                        cmnd.Parameters.AddWithValue("@sysno", Sysno ?? "");
                        cmnd.Parameters.AddWithValue("@taxid", TaxId);
                        cmnd.Parameters.AddWithValue("@prdvalue", PrdVal);
                        cmnd.Parameters.AddWithValue("@taxamt", TaxVal);
                        cmnd.Parameters.AddWithValue("@mrpamt", MRP);
                        cmnd.Parameters.AddWithValue("@drnote", DrNote);
                        cmnd.Parameters.AddWithValue("@crnote", CrNote);
                        cmnd.Parameters.AddWithValue("@brnid", Brnid);
                        cmnd.ExecuteNonQuery();
                    }
                    #endregion

                    #region ReceivingData
                    else if (flg == 0 && OrdIdGlobal != 0.ToString())
                    {
                        // Staged entry layout is column list ~ quoted values ~0~ TaxId ~0~0. For
                        // example, tax id 3, product value 100 and tax 12 start the values part
                        // with '3','100','12'. str1 must have a slot for every grid row, since sn
                        // goes up by one per row.
                        string str = "taxid,prdvalue,taxamt,mrpamt,drnote,crnote,brnid";

                        string values = "'" + TaxId + "','" + PrdVal + "','" + TaxVal + "','" + MRP + "','" + DrNote + "','" + CrNote + "','" + Brnid + "'";
                        str1[sn] = str + "~" + values + "~0~" + TaxId + "~0~0";
                        sn++;
                    }
                    #endregion

                    #region sendingtoserver
                    else
                    {
                        // This is the same insert as the flg 1 branch. ExecuteScalar still inserts
                        // the row; its return value is not used.
                        SqlCommand cmnd = new SqlCommand("insert into invTaxInfo(sysno,taxid,prdvalue,taxamt,mrpamt,drnote,crnote,brnid) values (@sysno,@taxid,@prdvalue,@taxamt,@mrpamt,@drnote,@crnote,@brnid)", GlobalClassSqlSev.Sqlcon);
                        cmnd.Connection = GlobalClassSqlSev.Sqlcon;
                        cmnd.Parameters.AddWithValue("@sysno", Sysno ?? "");
                        cmnd.Parameters.AddWithValue("@taxid", TaxId);
                        cmnd.Parameters.AddWithValue("@prdvalue", PrdVal);
                        cmnd.Parameters.AddWithValue("@taxamt", TaxVal);
                        cmnd.Parameters.AddWithValue("@mrpamt", MRP);
                        cmnd.Parameters.AddWithValue("@drnote", DrNote);
                        cmnd.Parameters.AddWithValue("@crnote", CrNote);
                        cmnd.Parameters.AddWithValue("@brnid", Brnid);
                        cmnd.ExecuteScalar();
                    }
                    #endregion
                }
            }
        }
        /// <summary>
        /// Deletes every invtaxinfo row for the sysno in all branches, unlike instInvTax, whose
        /// delete also filters by brnid.
        /// </summary>
        private void InvTaxInfoData(string CurrentSysNo)
        {
            SqlCommand cmdsv1 = new SqlCommand("delete from invtaxinfo  where  sysno=@sysno", GlobalClassSqlSev.Sqlcon);
            cmdsv1.Parameters.AddWithValue("@sysno", CurrentSysNo ?? "");
            cmdsv1.ExecuteScalar();
            SqlTransaction transaction = GlobalClassSqlSev.Sqlcon.BeginTransaction();
            SqlParameter qty; qty = new SqlParameter(); qty = cmdsv1.CreateParameter();
            qty = cmdsv1.CreateParameter();
            cmdsv1.Parameters.Add(qty);
            transaction.Commit();
        }
        private void UpdateSales(string LocalFile, string ServerRtnFile, string data, int sysno, int VcType, string RcvDt, string InvDt, string CurDt)
        {
            for (int i = 0; i < DGV_InvTax.Rows.Count; i++)
            {
                int TaxId = 0; double PrdVal = 0, TaxVal = 0, MRP = 0, CrNote = 0, DrNote = 0;
                if (DGV_InvTax.Rows[i].Cells["CTaxid"].Value != null) { TaxId = Convert.ToInt32(DGV_InvTax.Rows[i].Cells["CTaxid"].Value.ToString()); }
                if (DGV_InvTax.Rows[i].Cells["ColPrdVal"].Value != null) { PrdVal = Convert.ToDouble(DGV_InvTax.Rows[i].Cells["ColPrdVal"].Value.ToString()); }
                if (DGV_InvTax.Rows[i].Cells["ColTaxVal"].Value != null) { TaxVal = Convert.ToDouble(DGV_InvTax.Rows[i].Cells["ColTaxVal"].Value.ToString()); }
                if (DGV_InvTax.Rows[i].Cells["ColMRP1"].Value != null) { MRP = Convert.ToDouble(DGV_InvTax.Rows[i].Cells["ColMRP1"].Value.ToString()); }
                if (DGV_InvTax.Rows[i].Cells["ColDrNote"].Value != null) { DrNote = Convert.ToDouble(DGV_InvTax.Rows[i].Cells["ColDrNote"].Value.ToString()); }

                string str = "insert into invtaxinfo(sysno,taxid,prdvalue,taxamt,mrpamt,drnote,crnote,brnid)values('" + sysno + "','" + TaxId + "','" + PrdVal + "','" + TaxVal + "','" + MRP + "','" + DrNote + "','" + CrNote + "','" + GlobalClass.GlobalBrID.ToString() + "')";
            }
        }
        /// <summary>
        /// Enter (key code 13) on a selected party row chooses that party. The panels are hidden,
        /// Fn_sysid and the name are set, and focus moves on to the patient box. Any exception,
        /// such as a null CurrentRow or an id missing from FMastersale, shows the message and
        /// leaves focus where it is.
        /// </summary>
        private void DgvParty_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                try
                {
                    if (DgvParty.CurrentRow.Selected)
                    {
                        int rw = DgvParty.CurrentRow.Index;
                        PanelPart.Visible = false; PanelParty.Visible = false;
                        // With text already in the name box, the name and mobile come from
                        // FMastersale. Otherwise they come from the grid cells, and mobile keeps
                        // its old value.
                        if (txtPartyName.Text != "")
                        {
                            DataRow[] filterarray = FMastersale.Select("fn_sysid = '" + DgvParty.Rows[rw].Cells["fn_sysid"].Value + "'");
                            Fn_sysid = Convert.ToInt32(filterarray[0]["fn_sysid"].ToString());
                            txtPartyName.Text = filterarray[0]["Name"].ToString();
                            mobile = filterarray[0]["Mobile"].ToString();
                        }
                        else
                        {
                            Fn_sysid = Convert.ToInt32(DgvParty.Rows[rw].Cells["fn_sysid"].Value.ToString());
                            txtPartyName.Text = DgvParty.Rows[rw].Cells["Name"].Value.ToString();
                        }
                        // Selecting the text for GlobStr.Length characters highlights the search
                        // text typed so far. SelRowIndex goes back to the first row for the next
                        // search.
                        txtPartyName.SelectionStart = 0; txtPartyName.SelectionLength = GlobStr.Length; SelRowIndex = 0;
                        GlobalClass.navi(e, txtPatient);
                    }
                }
                catch (Exception ex) { MessageBox.Show(ex.Message, "Message"); }
            }
        }
        /// <summary>
        /// A header row (index -1) or an unselected current row picks nothing, but gbstr is still
        /// cleared and focus still goes to the bill number. On an exception, focus returns to the
        /// party name and those two steps are skipped.
        /// </summary>
        private void DgvParty_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex >= 0 && DgvParty.CurrentRow.Selected)
                {
                    int rw = e.RowIndex;
                    // The id is written into the name box for a moment. Any non-empty id therefore
                    // makes the check below true, so the FMastersale lookup is the branch normally
                    // taken.
                    txtPartyName.Text = DgvParty.Rows[rw].Cells["fn_sysid"].Value.ToString();
                    if (DgvParty.Rows[rw].Cells["fn_sysid"].Value.ToString() != "")
                    {
                        Fn_sysid = Convert.ToInt32(DgvParty.Rows[rw].Cells["fn_sysid"].Value.ToString());
                    }
                    PanelPart.Visible = false; PanelParty.Visible = false;
                    if (txtPartyName.Text != "")
                    {
                        DataRow[] filterarray = FMastersale.Select("fn_sysid = '" + Fn_sysid.ToString() + "'");
                        Fn_sysid = Convert.ToInt32(filterarray[0]["fn_sysid"].ToString());
                        txtPartyName.Text = filterarray[0]["Name"].ToString();
                        mobile = filterarray[0]["Mobile"].ToString();

                    }
                    else
                    {
                        Fn_sysid = Convert.ToInt32(DgvParty.Rows[rw].Cells["fn_sysid"].Value.ToString());
                        txtPartyName.Text = DgvParty.Rows[rw].Cells["Name"].Value.ToString();

                    }
                    txtPartyName.SelectionStart = 0; txtPartyName.SelectionLength = GlobStr.Length; SelRowIndex = 0;
                }
            }
            catch (Exception ex) { MessageBox.Show(ex.Message, "Message"); txtPartyName.Focus(); return; }
            gbstr = "";
            txtBillNo.Focus();
        }
        /// <summary>
        /// Empties the new-party panel and unlinks the current party. Setting FlgParty to 1 makes
        /// the next SaveParty build an insert-style value list.
        /// </summary>
        private void ClearParty()
        {
            txtAddrr1.Text = ""; txtPartyName.Text = ""; txtAddrr2.Text = ""; txtOtherLic.Text = ""; txtSuplName.Text = ""; txtSrin.Text = ""; txtTin.Text = ""; txtTwnCty.Text = ""; txtPhNo.Text = ""; dblDisc.Value = 0; Fn_sysid = 0; FlgParty = 1; txtSuplName.Focus();
        }
        /// <summary>
        /// Doubles each single quote so the text can sit inside a quoted SQL literal; for example
        /// a'b becomes a''b. Null becomes an empty string.
        /// </summary>
        private static string QuoteLiteral(string value)
        {
            return (value ?? "").Replace("'", "''");
        }
        /// <summary>
        /// Builds either a value list (FlgParty 1) or a set clause (FlgParty 0) and hands it to
        /// NewParty. It turns the string reply into Fn_sysid, then reloads that party into the name
        /// box and mobile. FlgParty is set to 0 at the end, so the next save takes the set-clause
        /// path.
        /// </summary>
        private void SaveParty(int index)
        {
            string Name = GlobalClass.ReplaceText(txtSuplName.Text.ToString());
            // A name that is blank after ReplaceText stops the save before anything is sent.
            if (Name == "") { MessageBox.Show("Suplier Name Should Not Be Blank", "Message"); txtSuplName.Focus(); return; }
            string ad1 = txtAddrr1.Text.Trim();
            string ad2 = txtAddrr2.Text.Trim();
            string lic = txtOtherLic.Text.Trim();
            string tin = txtTin.Text.Trim();
            string srin = txtSrin.Text.Trim();
            string town = txtTwnCty.Text.Trim();
            string pho = txtPhNo.Text.Trim();
            double dis = dblDisc.Value;

            string fields = "";
            string Fie = "";
            string acyrfld = "";
            // Month, day and year are joined with slashes and no zero padding, so single-digit
            // months and days stay one character long.
            string data = (System.DateTime.Now.Month) + "/" + (System.DateTime.Now.Day) + "/" + (System.DateTime.Now.Year);
            if (FlgParty == 1)
            {
                // Values run in the order name, address 1, address 2, town, tin, srin, licence,
                // phone, group 14, user and branch. Fie and acyrfld add the acyear, active and
                // show columns with the current year, '1' and '1'.
                fields = "'" + Name + "','" + QuoteLiteral(ad1) + "','" + QuoteLiteral(ad2) + "','"
                + QuoteLiteral(town) + "','" + QuoteLiteral(tin) + "','" + QuoteLiteral(srin) + "','" + QuoteLiteral(lic) + "','"
                + QuoteLiteral(pho) + "','" + "14" + "','" + GlobalClass.GlobalUserID
                + "','" + GlobalClass.GlobalBrID + "'";

                Fie = "acyear,active,show";
                acyrfld = "'" + GlobalClass.GlobalAcYear + "','1','1'";
            }
            if (FlgParty == 0)
            {
                // Same data as column=value pairs, with the group fixed at 14. acyrfld carries
                // only show='1'.
                fields = "fname='" + Name + "',add1='" + QuoteLiteral(ad1) + "',add2='" + QuoteLiteral(ad2) + "',town='"
                + QuoteLiteral(town) + "',tin='" + QuoteLiteral(tin) + "',srin='" + QuoteLiteral(srin) + "',lic1='"
                + QuoteLiteral(lic) + "',telno='" + QuoteLiteral(pho) + "',grpid='" + "14" + "',usrid='"
                + GlobalClass.GlobalUserID + "',brnid='" + GlobalClass.GlobalBrID + "'";

                Fie = "Fields";
                acyrfld = "show='1'";
            }

            string rs = NewParty(fields, Fie, acyrfld, Name, Fn_sysid, data, town, FlgParty);

            // A duplicate name takes the id from GlobalClass.GId and then clears GId, so GId must
            // hold a number at that point. A server error reply returns without reloading. Any
            // other reply must parse as an integer id, or Convert.ToInt32 throws.
            if (rs == "Party Name Already Exists")
            {
                txtSuplName.Focus(); Fn_sysid = Convert.ToInt32(GlobalClass.GId); GlobalClass.GId = "";
            }
            else if (rs == "Remote Sever Error.")
            {
                return;
            }
            else
            {
                Fn_sysid = Convert.ToInt32(rs);
            }
            DataTable PNList = new DataTable();
            // Uses the same filter as the party check in SaveUpdateData, but the result goes into
            // a local table and leaves FMastersale unchanged. If no row returns, for example a
            // party with no fmtran row for the current year, the name box and FlgParty stay as
            // they were.
            SqlDataAdapter da = new SqlDataAdapter("select  fmaster.fn_sysid,rtrim(fmaster.fname) as 'Name',rtrim(fmaster.town) as 'Town',rtrim(fmaster.add1) as 'Address1',rtrim(fmaster.add2) as 'Address2',fmaster.pan as 'Pan',fmaster.lic1 as 'Lic',fmaster.tin as 'Tin',fmaster.mobile as 'Mobile',fmaster.Srin,fmaster.telno,fmaster.email from fmaster,groupinfo,fmtran where fmaster.fn_sysid = fmtran.fn_sysid and fmtran.acyear = '" + GlobalClass.GlobalAcYear + "' and fmaster.BrnId=groupinfo.brnid and fmaster.Brnid='" + GlobalClass.GlobalBrID + "'and fmaster.grpid=groupinfo.grpid and groupinfo.actype=7 and groupinfo.grpid in (14,18) and fmaster.fn_sysid='" + Fn_sysid + "' ", GlobalClassSqlSev.Sqlcon);
            da.Fill(PNList);
            if (PNList.Rows.Count > 0)
            {
                Fn_sysid = Convert.ToInt32(PNList.Rows[0]["fn_sysid"].ToString());
                txtPartyName.Text = PNList.Rows[0]["Name"].ToString();
                mobile = PNList.Rows[0]["Mobile"].ToString();

                txtPartyName.SelectionStart = 0; txtPartyName.SelectionLength = GlobStr.Length;
                SelRowIndex = 0; txtBillNo.Focus(); FlgParty = 0;
            }

        }

        #region "Product Data Grid"
        /// <summary>
        /// Copies the clicked product row into the product box, labels and panels. There is no try
        /// here, so a null cell throws. prevPrd keeps the typed search text in gbstr, and
        /// SetRowIndex records the row for later lookups.
        /// </summary>
        private void DgvPrd_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            txtProduct.Text = DgvPrd.CurrentRow.Cells["prdname"].Value.ToString();
            SysprdL = DgvPrd.CurrentRow.Cells["sysprd"].Value.ToString();
            lblRack.Text = DgvPrd.CurrentRow.Cells["SRack"].Value.ToString();
            lblMfg.Text = DgvPrd.CurrentRow.Cells["mfgname"].Value.ToString();
            lblTaxP.Text = DgvPrd.CurrentRow.Cells["stkgrpName"].Value.ToString();
            txtPrdRemrk.Text = DgvPrd.CurrentRow.Cells["prdRemark"].Value.ToString();
            lblStock.Text = DgvPrd.CurrentRow.Cells["clstk"].Value.ToString();
            panelTaxPB.Text = DgvPrd.CurrentRow.Cells["stkgrpName"].Value.ToString();
            PanelStockB.Text = DgvPrd.CurrentRow.Cells["clstk"].Value.ToString();
            prevPrd = gbstr;
            txtProduct.Focus();
            GlobalClass.SetRowIndex = DgvPrd.CurrentRow.Index;
        }
        /// <summary>
        /// Picks the product and runs dataclick. If remarks are enabled and dataclick has left both
        /// grids hidden, it opens the remarks panel docked right at 400 by 291.
        /// </summary>
        private void DgvPrd_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            txtProduct.Text = DgvPrd.CurrentRow.Cells["prdname"].Value.ToString();
            SysprdL = DgvPrd.CurrentRow.Cells["sysprd"].Value.ToString();
            GlobalClass.SetRowIndex = DgvPrd.CurrentRow.Index;
            dataclick();
            if (GlobalClass.AllowSaleAddNote == true)
            {
                if (DgvPrd.Visible == false && DgvBatch.Visible == false)
                {
                    PanelRemarks.Visible = true;
                    PanelRemarks.BringToFront();
                    PanelRemarks.Dock = DockStyle.Right;
                    PanelRemarks.Size = new Size(400, 291);
                    txtRemks.Focus();
                    try
                    {
                        // When flg is 0 the remark comes from the current DGVSaleInv row. A
                        // missing row or null cell falls into the catch, which leaves the box
                        // empty.
                        if (flg == 0)
                        {
                            txtRemks.Text = DGVSaleInv.CurrentRow.Cells["ColRemarks"].Value.ToString();
                        }
                        else
                        {
                            txtRemks.Text = "";
                        }
                    }
                    catch
                    {
                        txtRemks.Text = "";
                    }
                }
            }
        }
        #endregion
    }

}
