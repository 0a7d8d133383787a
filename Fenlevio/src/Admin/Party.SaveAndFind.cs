/*
 * Saves a party from the form's controls into the SQL Server tables fmaster and fmtran, and lists
 * a branch's parties in a grid for finding. SaveData inserts a new party when FlgParty is 1 and
 * updates the party in Fn_sysIdGlobal when FlgParty is 0. When the Comptype setting equals
 * "GarmentOnline", it repeats a reduced write against a SQLite connection. After each write,
 * UpdateFnameAllDt refreshes the shared GlobalDataTable.FnameAll cache. FindParty binds DGV_Party
 * through dispParty, swaps the edit tabs for PanelFind, and SetDebitCreditColor turns signed
 * balances into DB/CR text. BtnVisible and the Escape handler switch back by reading
 * PanelFind.Visible.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Finisar;
using System.Data.SqlClient;
using System.Security.Permissions;
using Finisar.SQLite;
namespace Fenlevio.Admin
{ 
  public partial  class Party : Form
  {
      /// <summary>
      /// Reads every control into locals first, then branches on FlgParty; any value other than 0
      /// or 1 collects the values and writes nothing. The ExecuteNonQuery and ExecuteScalar calls
      /// need GlobalClassSqlSev.Sqlcon to be open already, because unlike SqlDataAdapter.Fill they
      /// do not open it themselves.
      /// </summary>
      private void SaveData()
      {

          int BrnId = GlobalClass.GlobalBrID;
          int UsrId = GlobalClass.GlobalUserID;
          string fName = GlobalClass.ReplaceSingleCode(TxtFname);
          string Contact = GlobalClass.ReplaceSingleCode(txtContacts);
          string Add1 = GlobalClass.ReplaceSingleCode(TxtAdd1);
          string Add2 = GlobalClass.ReplaceSingleCode(TxtAdd2);
          string Town = GlobalClass.ReplaceSingleCode(TxtTown);
          string State = GlobalClass.ReplaceSingleCode(txtState);
          string District = GlobalClass.ReplaceSingleCode(txtDst);
          string Email = GlobalClass.ReplaceSingleCode(txtEmail);
          string fenlevioId = GlobalClass.ReplaceSingleCode(txtQbillsId);
          string Tel1 = GlobalClass.ReplaceSingleCode(txtTel1);
          string Tel2 = GlobalClass.ReplaceSingleCode(txtTel2);
          string Tel3 = GlobalClass.ReplaceSingleCode(txtTel3);
          string Mob1 = GlobalClass.ReplaceSingleCode(TxtMob1);
          string Mob2 = GlobalClass.ReplaceSingleCode(TxtMob2);
          // Convert.ToInt32 turns a null SelectedValue into 0, so an empty combo saves group 0
          // (and area 0 below) rather than throwing.
          int GrpId = Convert.ToInt32(cmbClsf.SelectedValue);

          int AreaId = Convert.ToInt32(cmbAreaId.SelectedValue);
          string Tin = GlobalClass.ReplaceSingleCode(txtTin);
          string Srin =GlobalClass.ReplaceSingleCode(txtSrin);
          string GSTIN = GlobalClass.ReplaceSingleCode(txtTin);
          string Pan = GlobalClass.ReplaceSingleCode(txtPan);
          string Tds = GlobalClass.ReplaceSingleCode(txtTds);
          string Stax = GlobalClass.ReplaceSingleCode(txtStax);
          string Lic1 = GlobalClass.ReplaceSingleCode(txtLicNo1);
          string Lic2 = GlobalClass.ReplaceSingleCode(txtLicNo2);
          string Lic3 = GlobalClass.ReplaceSingleCode(txtLicNo3);
          string Lic4 = GlobalClass.ReplaceSingleCode(txtLicNo4);
          string Lic5 = GlobalClass.ReplaceSingleCode(txtLicNo5);
          decimal DiscAmt = Convert.ToDecimal(dblDisc.Value);
          decimal CondAmt = Convert.ToDecimal(dblCnd.Value);
          decimal FightAmt = Convert.ToDecimal(dblFight.Value);
          decimal FgtCase = Convert.ToDecimal(dblFrgtCase.Value);
          double OpBl = 0;

          // Index 0 of CmbOpType stores the balance negated; for example, 500 entered with index 0
          // is saved as -500, which SetDebitCreditColor later shows as "500 CR", while any other
          // index keeps +500 and shows "500 DB".
          if (CmbOpType.SelectedIndex == 0)
          {
              OpBl = -dblOpBl.Value;
          }
          else
          {
              OpBl = dblOpBl.Value;
          }
          // Each checkbox becomes a 0/1 integer, which is then written as a quoted string into the
          // SQL text.
          int WSt = 0;
          if (chkWithinState.Checked)
          {
              WSt = 1;
          }

          int Altrdb = 0;

          if (chkAlwCr.Checked)
          {
              Altrdb = 1;
          }

          int AltrInt = 0;

          if (chkAlwInt.Checked)
          {
              AltrInt = 1;
          }



          int ShowDue = 0;
          if (chkShowDue.Checked)
          {
              ShowDue = 1;
          }

          // A checked chkDeactive gives 1, which goes to fmaster.delflg on both insert and update.
          int nActive = 0;
          if (chkDeactive.Checked)
          {
              nActive = 1;
          }
          else
          {
              nActive = 0;
          }

          string OpDate;
          // Built as month/day/year with no zero padding, so day 5 of month 3 becomes "3/5/"
          // followed by the four-digit year; the same text is written to fmaster.updt on insert
          // and to fmtran.opdate.
          OpDate = Dtpic1.Value.Month.ToString() + "/" + Dtpic1.Value.Day.ToString() + "/" + Dtpic1.Value.Year.ToString();
          // New-party path: the stored procedure is given the branch, name and town, and any row
          // it returns counts as a duplicate.
          if (FlgParty == 1)
          {
             DataTable dtPtty = new DataTable();


             SqlDataAdapter daPtty1 = new SqlDataAdapter("exec.ChkDuplParty "+GlobalClass.GlobalBrID + ",'" + fName + "','" + Town + "'", GlobalClassSqlSev.Sqlcon);
             SqlCommand cmdp = new SqlCommand();
             cmdp.Connection = GlobalClassSqlSev.Sqlcon;
             daPtty1.Fill(dtPtty);

             // For a duplicate, both tables get a fresh updt and every fmtran row of that id is
             // set to active=1, with no acyear filter. Nothing is inserted and Fn_sysIdGlobal is
             // left unchanged.
             if (dtPtty.Rows.Count > 0)
             {
                 cmdp.CommandText = "update fmaster set updt=getdate() where fn_sysid= " + dtPtty.Rows[0]["fn_sysid"].ToString();

                 cmdp.ExecuteNonQuery();

                 cmdp.CommandText = "update fmtran set updt=getdate(),active=1 where fn_sysid= " + dtPtty.Rows[0]["fn_sysid"].ToString();

                 cmdp.ExecuteNonQuery();


                 MessageBox.Show("Party Name Already Exists");
             }
             else
             {
                 
                double rnd = Convert.ToDouble(dblOpBl.Value);

                 // The trailing "select scope_identity()" runs in the same batch, so the identity
                 // it returns is the one generated by this fmaster insert.
                 cmdp.CommandText = "insert into fmaster (fname,contact,add1,add2,town,state,district,email,qbillsid,telno,Telno1,Telno2,mobile,mobile1,grpid,tin,srin,gst,pan,tds,servicetax,lic1,lic2,lic3,lic4,lic5,within_state,brnId,usrid,areaid,updt,delflg) values ( '" + fName + "','" + Contact + "','" + Add1 + "','" + Add2 + "','" + Town + "','" + State + "','" + District + "','" + Email + "','" + fenlevioId + "','" + Tel1 + "','" + Tel2 + "','" + Tel3 + "','" + Mob1 + "','" + Mob2 + "','" + GrpId
                    + "','" + Tin + "','" + Srin + "','" +GSTIN+"','"+ Pan + "','" + Tds + "','" + Stax + "','" + Lic1 + "','" + Lic2 + "','" + Lic3 + "','" + Lic4 + "','" + Lic5 + "','" + WSt + "','" + BrnId + "','" + UsrId + "','" + AreaId + "','"+OpDate+"','"+nActive+"');select scope_identity()";

                 // ExecuteScalar returns the identity as an object, which is converted through its
                 // string form (for example "42" becomes 42). Storing it in the field makes a
                 // later FlgParty 0 save update this same party.
                 object O1 = cmdp.ExecuteScalar();
                 Fn_sysIdGlobal = Convert.ToInt32(O1.ToString());
                // Creates the party's fmtran row for the current GlobalAcYear only, with active
                // and show written as '0'.
                cmdp.CommandText="insert into fmtran(fn_sysid,Opbal,acyear,areaid,discntper,disc_cnd_per,freight_per,freight_case,alowcr,autoint,showdue,active,show,opdate) values ('" + Fn_sysIdGlobal + "','" + OpBl + "','" + GlobalClass.GlobalAcYear +"','"+AreaId+ "','" + DiscAmt + "','" + CondAmt + "','" + FightAmt + "','" + FgtCase + "','" + Altrdb + "','" + AltrInt + "','" + ShowDue + "','0','0','"+OpDate+"')";
            
                 cmdp.ExecuteNonQuery();
                 UpdateFnameAllDt(Fn_sysIdGlobal.ToString(), fName.ToString(), Town, BrnId.ToString(), GrpId.ToString());

                 // Only the "GarmentOnline" company type gets the SQLite copy. The other types
                 // write only to SQL Server.
                 if (GlobalClass.GetSetting("section", "Comptype", "Retailer") == "GarmentOnline")
                 {
                     SQLiteConnection con;

                     con = GlobalClassSqliteCon.SqliteConStr();

                     // The SQLite row reuses the SQL Server identity as fn_sysid so both stores
                     // share the key. It omits updt and delflg, and its fmtran row carries only
                     // fn_sysid, Opbal and acyear.
                     SQLiteCommand cmdsql = new SQLiteCommand("insert into fmaster (fn_sysid,fname,contact,add1,add2,town,state,district,email,qbillsid,telno,Telno1,Telno2,mobile,mobile1,grpid,tin,srin,gst,pan,tds,servicetax,lic1,lic2,lic3,lic4,lic5,within_state,brnId,usrid,areaid) values ('" + Fn_sysIdGlobal + "','" + fName + "','" + Contact + "','" + Add1 + "','" + Add2 + "','" + Town + "','" + State + "','" + District + "','" + Email + "','" + fenlevioId + "','" + Tel1 + "','" + Tel2 + "','" + Tel3 + "','" + Mob1 + "','" + Mob2 + "','" + GrpId
                    + "','" + Tin + "','" + Srin + "','" + GSTIN + "','" + Pan + "','" + Tds + "','" + Stax + "','" + Lic1 + "','" + Lic2 + "','" + Lic3 + "','" + Lic4 + "','" + Lic5 + "','" + WSt + "','" + BrnId + "','" + UsrId + "','" + AreaId + "')", con);
                  cmdsql.ExecuteNonQuery();

                  cmdsql.CommandText = "insert into fmtran(fn_sysid,Opbal,acyear) values ('" + Fn_sysIdGlobal + "','" + OpBl + "','" + GlobalClass.GlobalAcYear + "')";
                  cmdsql.ExecuteNonQuery();



                     // By now the cache row for this id exists, so this call takes the update
                     // branch of UpdateFnameAllDt.
                     UpdateFnameAllDt(Fn_sysIdGlobal.ToString(), fName.ToString(), Town, BrnId.ToString(), GrpId.ToString());
                 }
             }

          }
          else if (FlgParty == 0)
          {

              // Edit path: every statement below is keyed on Fn_sysIdGlobal, which must already
              // hold the id of the party being edited.
              SqlCommand cmdp = new SqlCommand();
              cmdp.Connection = GlobalClassSqlSev.Sqlcon;
     
              // Both calls run before either UPDATE is executed, so they see the database as it
              // was before this save.
              CheckParty(dtPartyFmast, dtPartyFmtran);
              GlobalClass.LogReportPrty(dtPartyFmast, dtLPartyFmast, dtPartyFmtran, dtLPartyFmtran, dtLog, this.Text, "");


             double rnd = Convert.ToDouble(dblOpBl.Value);

              cmdp.CommandText = "update fmaster set fname='" + fName + "',contact='" + Contact + "',add1='" + Add1 + "',add2='" + Add2 + "',town='" + Town + "',state='" + State + "',district='" + District + "',email='" + Email + "',qbillsid='" + fenlevioId + "',telno='" + Tel1 + "',Telno1='" + Tel2 + "',Telno2='" + Tel3 + "',mobile='" + Mob1 + "',mobile1='" + Mob2 + "',grpid='" + GrpId + "',tin='" + Tin + "',srin='" + Srin + "',gst='" + GSTIN + "',pan='" + Pan + "',tds='" + Tds + "',servicetax='" + Stax + "',lic1='" + Lic1 + "',lic2='" + Lic2 + "',lic3='" + Lic3 + "',lic4='" + Lic4 + "',lic5='" + Lic5 + "',within_state='" + WSt + "',areaid='" + AreaId + "',delflg='"+ nActive + "' where fn_sysid='" + Fn_sysIdGlobal + "'";
              // The fmaster UPDATE text is copied into GlobalClass.GlobalQry before it runs, so
              // the global holds it even if execution throws.
              GlobalClass.GlobalQry = cmdp.CommandText;
              cmdp.ExecuteNonQuery();
              // The acyear filter limits the change to the current accounting year's row. If that
              // year has no row, nothing is updated, and the affected-row count is not checked.
              cmdp.CommandText = "update fmtran set opdate='" + OpDate + "',  Opbal='" + OpBl + "',areaid='" + AreaId + "',discntper='" + DiscAmt + "',disc_cnd_per='" + CondAmt + "',freight_per='" + FightAmt + "',freight_case='" + FgtCase + "',alowcr='" + Altrdb + "',autoint='" + AltrInt + "',showdue='" + ShowDue + "',updt=getdate() where Fn_sysId='" + Fn_sysIdGlobal + "' and acyear='" + GlobalClass.GlobalAcYear + "'";

              cmdp.ExecuteNonQuery();
              UpdateFnameAllDt(Fn_sysIdGlobal.ToString(), fName.ToString(), Town, BrnId.ToString(), GrpId.ToString());
              if (GlobalClass.GetSetting("section", "Comptype", "Retailer") == "GarmentOnline")
              {
                  SQLiteConnection con;

                  con = GlobalClassSqliteCon.SqliteConStr();


                  // The SQLite update leaves delflg out, and its fmtran update changes only opdate
                  // and Opbal for the current year.
                  SQLiteCommand cmdsql = new SQLiteCommand("update fmaster set fname='" + fName + "',contact='" + Contact + "',add1='" + Add1 + "',add2='" + Add2 + "',town='" + Town + "',state='" + State + "',district='" + District + "',email='" + Email + "',qbillsid='" + fenlevioId + "',telno='" + Tel1 + "',Telno1='" + Tel2 + "',Telno2='" + Tel3 + "',mobile='" + Mob1 + "',mobile1='" + Mob2 + "',grpid='" + GrpId + "',tin='" + Tin + "',srin='" + Srin + "',gst='" + GSTIN + "',pan='" + Pan + "',tds='" + Tds + "',servicetax='" + Stax + "',lic1='" + Lic1 + "',lic2='" + Lic2 + "',lic3='" + Lic3 + "',lic4='" + Lic4 + "',lic5='" + Lic5 + "',within_state='" + WSt + "',areaid='" + AreaId + "' where fn_sysid='" + Fn_sysIdGlobal + "'", con);
                  cmdsql.ExecuteNonQuery();
                  cmdsql.CommandText = "update fmtran set opdate='" + OpDate + "',  Opbal='" + OpBl + "' where Fn_sysId='" + Fn_sysIdGlobal + "' and acyear='" + GlobalClass.GlobalAcYear + "'";

                  cmdsql.ExecuteNonQuery();

                  UpdateFnameAllDt(Fn_sysIdGlobal.ToString(), fName.ToString(), Town, BrnId.ToString(), GrpId.ToString());
              }
          }
      }

      /// <summary>
      /// Keeps GlobalDataTable.FnameAll in step with a saved party, using GroupDt to copy groupname
      /// and actype. If grpid matches no group, it does nothing, even for a new party. An existing
      /// row gets fName, Town, groupname and actype rewritten but keeps its brnid and grpid, while
      /// a new row gets all seven columns. Only the first match of each Select is used.
      /// </summary>
      private void UpdateFnameAllDt(string Fn_sysId, string fname, string Town, string brnid, string grpid)
      {
          DataRow[] dr = GlobalDataTable.GroupDt.Select("grpid = '" + grpid + "'");
          DataRow[] fr = GlobalDataTable.FnameAll.Select("fn_sysid = '" + Fn_sysId + "'");

          if (fr.Length > 0 && dr.Length > 0)
          {
              fr[0]["fn_sysid"] = Fn_sysId;
              fr[0]["fName"] = fname;
              fr[0]["Town"] = Town;
              fr[0]["groupname"] = dr[0]["groupname"];
              fr[0]["actype"] = dr[0]["actype"];
          }
          else if (dr.Length > 0)
          {
              DataRow drNew = GlobalDataTable.FnameAll.NewRow();

              drNew["fn_sysid"] = Fn_sysId;
              drNew["fName"] = fname;
              drNew["Town"] = Town;
              drNew["groupname"] = dr[0]["groupname"];
              drNew["actype"] = dr[0]["actype"];
              drNew["brnid"] = brnid;
              drNew["grpid"] = grpid;
              GlobalDataTable.FnameAll.Rows.Add(drNew);
          }

      }

      /// <summary>
      /// Has an empty body, so calling it has no effect.
      /// </summary>
      private void DwnUpdtRecThread()
      {
      }

      private void BtnFind_Click(object sender, EventArgs e)
      {

         
              FindParty();
       
      }
      /// <summary>
      /// Switches to the find panel only when dispParty loaded at least one row.
      /// SetDebitCreditColor runs in either case, and with an empty grid its loop simply does
      /// nothing.
      /// </summary>
      private void FindParty()
      {
          bool found = dispParty("", Fn_sysIdGlobal);

          if (found == true)
          {
              PanelFind.Visible = true;
              tabControl1.Visible = false;
              PanelButton.Visible = true;
              DGV_Party.Visible = true;
              DGV_Party.Focus();
              txtFind.Focus();
              // PanelFind.Visible is already true here, so BtnVisible shows only btnBack.
              BtnVisible();
              PanelFind.Dock = DockStyle.Fill;
              PanelFind.BringToFront();
              txtFind.Focus();

              GridNavigation(DGV_Party, CurRowIndex);

          }
          SetDebitCreditColor();
         
      }
      /// <summary>
      /// For each grid row it reads the bound opbal and clbal cells and writes display text into
      /// the ColOpBal and ColClBalance columns. A positive value gets " DB" in green, a negative
      /// one is negated and gets " CR" in red (-250.50 becomes "250.50 CR"), and zero becomes
      /// "0.00". Every row needs non-null balances, because Convert.ToDecimal throws on DBNull.
      /// Lower-case names such as "opbal" still find the "OpBal" column, since the grid's column
      /// lookup by name ignores case.
      /// </summary>
      private void SetDebitCreditColor()
      {
          for (int i = 0; i < DGV_Party.Rows.Count; i++)
          {
              decimal opbal = Convert.ToDecimal(DGV_Party.Rows[i].Cells["opbal"].Value);
              if (opbal > 0)
              {
                  DGV_Party.Rows[i].Cells["ColOpBal"].Value = opbal.ToString() + " DB";
                  DGV_Party.Rows[i].Cells["ColOpBal"].Style.ForeColor = Color.Green;
              }
              else if (opbal < 0)
              {
                  opbal = -opbal;
                  DGV_Party.Rows[i].Cells["ColOpBal"].Value = opbal.ToString() + " CR";
                  DGV_Party.Rows[i].Cells["ColOpBal"].Style.ForeColor = Color.Red;
              }
              else
              {
                  DGV_Party.Rows[i].Cells["ColOpBal"].Value ="0.00";
              }

              decimal clbal = Convert.ToDecimal(DGV_Party.Rows[i].Cells["clbal"].Value);
              if (clbal > 0)
              {
                  DGV_Party.Rows[i].Cells["ColClBalance"].Value = clbal.ToString() + " DB";
                  DGV_Party.Rows[i].Cells["ColClBalance"].Style.ForeColor = Color.Green;
              }
              else if (clbal < 0)
              {
                  clbal = -clbal;
                  DGV_Party.Rows[i].Cells["ColClBalance"].Value = clbal.ToString() + " CR";
                  DGV_Party.Rows[i].Cells["ColClBalance"].Style.ForeColor = Color.Red;
              }
              else
              {
                  DGV_Party.Rows[i].Cells["ColClBalance"].Value = "0.00";
              }
          }

          // These two columns are indexed even when there are no rows, so they must exist in the
          // grid; setting DisplayIndex moves them to positions 20 and 21 and shifts the other
          // columns.
          DGV_Party.Columns["ColOpBal"].DisplayIndex = 20;
          DGV_Party.Columns["ColClBalance"].DisplayIndex = 21;
      }
      /// <summary>
      /// Derives the button set from PanelFind.Visible, so callers must change that property before
      /// calling it. The find panel shows only btnBack, and the edit view shows the four others.
      /// </summary>
      private void BtnVisible()
      {
          if (PanelFind.Visible)
          {
              btnBack.Visible = true;
              BtnSaveNew.Visible = false;           
              Btn_Cancel.Visible = false;
              BtnFind.Visible = false;
              brnDelete.Visible = false;
          }
          else {
              btnBack.Visible = false;
              BtnSaveNew.Visible = true;             
              Btn_Cancel.Visible = true;
              BtnFind.Visible = true;
              brnDelete.Visible = true;
          }
            
      }

      /// <summary>
      /// Returns true whatever find contains.
      /// </summary>
      public bool Display(string find)
      {

          bool found = false;

          found = true;
          return found;
      }
      /// <summary>
      /// Loads the current branch's parties for GlobalClass.GlobalAcYear by joining fmaster to
      /// fmtran. It keeps only rows with an empty sysid and a group whose groupinfo actype is 7. It
      /// returns true only when at least one row came back.
      /// </summary>
      public bool dispParty(string find, int FnsysIdGlobal)
      {

          bool found = false;
          DataTable dtParty = new DataTable();
          // Unbinding first clears the old grid columns before the new view is attached.
          DGV_Party.DataSource = null;
          string strQry = "";
          // Style 103 in CONVERT formats OpDate as dd/mm/yyyy, and fmtran.active is exposed under
          // the name delflg.
          strQry = "select fmaster.fn_sysid, rtrim(fname) as 'Name', rtrim(contact) as 'Contact',add1 ,add2 ,rtrim(town) as 'Town',state as 'State',district ,rtrim(email) as 'Email',qbillsid As 'FenlevioId',telno ,Telno1,Telno2,rtrim(mobile) 'Mobile Number',mobile1,grpid as 'GroupId',fmaster.areaid,rtrim(Tin) Tin,srin,gst,pan,tds,servicetax,lic1,lic2,lic3,lic4,lic5,fmtran.disc_cnd_per,fmtran.freight_per,fmtran.freight_case,within_state,fmtran.alowcr,fmtran.autoint,fmtran.showdue,fmtran.Opbal as 'OpBal',fmtran.Clbal as 'ClBal', convert(nvarchar(10), fmtran.Opdate,103) as OpDate,fmtran.active delflg from fmaster,fmtran where fmaster.brnid='" + GlobalClass.GlobalBrID + "' and fmaster.fn_sysid=fmtran.fn_sysid and fmtran.acyear='" + GlobalClass.GlobalAcYear + "' and fmaster.sysid='' and fmaster.grpid in ( select grpid from groupinfo where actype=7 and brnid='" + GlobalClass.GlobalBrID + "')";
          SqlDataAdapter da = new SqlDataAdapter(strQry, GlobalClassSqlSev.Sqlcon);
          da.Fill(dtParty);

          // Each call replaces the dvParty field with a view over the newly loaded table.
          dvParty = new DataView(dtParty);

          DGV_Party.DataSource = dvParty;
          // With no rows, the columns are left unconfigured and found stays false.
          if (dvParty.Count > 0)
          {
              DGV_Party.Columns["delflg"].Visible = false;
              DGV_Party.Columns["fn_sysid"].Visible = true;
              DGV_Party.Columns["fn_sysid"].HeaderText = "P.Code";
              DGV_Party.Columns["fn_sysid"].Width = 50;
              DGV_Party.Columns["Contact"].Visible = false;
              DGV_Party.Columns["email"].Visible = false;
              DGV_Party.Columns["Telno2"].Visible = false;
              DGV_Party.Columns["Mobile1"].Visible = false;
              DGV_Party.Columns["add1"].Visible = false;
              DGV_Party.Columns["add2"].Visible = false;
              DGV_Party.Columns["Pan"].Visible = false;
              DGV_Party.Columns["lic1"].Visible = false;
              DGV_Party.Columns["Srin"].Visible = false;
              DGV_Party.Columns["Tin"].HeaderText = "Gstin";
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
              DGV_Party.Columns["within_state"].Visible = false;
              DGV_Party.Columns["alowcr"].Visible = false;
              DGV_Party.Columns["autoint"].Visible = false;
              DGV_Party.Columns["showdue"].Visible = false;
              System.Drawing.Font headerFont = new System.Drawing.Font("Arial", 9, FontStyle.Bold);

              DGV_Party.ColumnHeadersDefaultCellStyle.Font = headerFont;
              DGV_Party.Columns["Opbal"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
              DGV_Party.Columns["Clbal"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
              DGV_Party.Columns["Name"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
              DGV_Party.Columns["Opdate"].Visible = false;
              found = true;
              // Opbal and Clbal are only hidden, so SetDebitCreditColor can still read their
              // values from the cells.
              DGV_Party.Columns["Opbal"].Visible = false;
              DGV_Party.Columns["Clbal"].Visible = false;
          }
          
          return found;
      }

      private void Btn_Cancel_Click(object sender, EventArgs e)
      {
          // DataSource is cleared before Rows.Clear because clearing the rows of a data-bound
          // DataGridView throws.
          dgvsalesman.DataSource = null;
          dgvsalesman.Rows.Clear();
          ClearText();
          tabsalesman();
      }


      private void BtnSaveExit_Click(object sender, EventArgs e)
      {
          // The globals are set only after the save handler returns, so they stay unchanged if
          // that handler throws.
          BtnSaveNew_Click(sender, e);
          GlobalClass.TabPageName = "Party Information";
          GlobalClass.SendVcType = 100;
      }

   
      /// <summary>
      /// F3 jumps to the find box. Escape acts only while the find panel is shown and does nothing
      /// in the edit view.
      /// </summary>
      private void Party_KeyDown(object sender, KeyEventArgs e)
      {
          if (e.KeyCode == Keys.F3)
          {
              txtFind.Focus();
          }
          else if (e.KeyCode == Keys.Escape)
          {
              if (PanelFind.Visible)
              {
                  PanelFind.Dock = DockStyle.Fill;
                  // PanelFind is hidden before BtnVisible runs, so that method takes its edit-view
                  // branch and restores the save, cancel, find and delete buttons.
                  PanelFind.Visible = false;
                  BtnVisible();
                  TxtFname.Focus();
                 tabControl1.Visible = true;
              }
             

          }
          
      }
     
  }
}
