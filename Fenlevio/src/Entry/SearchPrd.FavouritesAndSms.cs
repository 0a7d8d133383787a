/*
 * Event handlers on the SearchPrd form that read and write SQL Server through the shared
 * GlobalClassSqlSev connections (SqlconTalsano and Sqlcon), with one local SQLite connection, and
 * show or hide admin panels. The favourites handler builds one parameterised batch of inserts and
 * then runs the syncsup procedure. The SMS settings handler replaces the smsinfo rows, either on
 * SQL Server alone or on SQLite plus SQL Server, depending on the stored Comptype setting. The amc
 * panel is a two-step flow: btnConnect's caption, which txtAmcDbzid_VisibleChanged flips between
 * "Connect" and "Update", decides whether a click checks credentials or writes the company update.
 * The support panel caches company rows in dtNames, filters them through DataViews, and colours
 * dgvCheckCust rows by hours elapsed.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using Finisar.SQLite;
using Ionic.Zip;
using MySql.Data.MySqlClient;
using System.Data.SqlClient;
using CrystalDecisions.CrystalReports.Engine;
using DevComponents.DotNetBar;


namespace Fenlevio.Entry
{
  public partial class SearchPrd : System.Windows.Forms.Form
  {
    private void addToFevoriteToolStripMenuItem_Click(System.Object sender, EventArgs e)
    {
      // The shared connection is opened here only if it is closed, and it is left open afterwards.
      if (GlobalClassSqlSev.SqlconTalsano.State.ToString() == "Closed")
        GlobalClassSqlSev.SqlconTalsano.Open();

        string strInsert = "";
        var cmd = new SqlCommand("", GlobalClassSqlSev.SqlconTalsano);
        // @dbzrid is added once, before the loop, because every generated insert refers to it.
        cmd.Parameters.AddWithValue("@dbzrid", Convert.ToString(GlobalClass.GlobalDrgbzrid));
        for (int i = 0; i < dgvIds.Rows.Count; i++)
        {
          if (dgvIds.Rows[i].Cells["ChkOnline"].Value != null && dgvIds.Rows[i].Cells["ChkOnline"].Value.ToString() == "1")
          {
            strInsert += "insert into syncprty(dbzrid,prtyid,name,town,prtydbzr) values (@dbzrid,@prtyid" + i + ",@name" + i + ",@town" + i + ",@prtydbzr" + i + ");";
            // These ToString calls need CompId, CompName, CompTown and drgbzrid to be filled on
            // every checked row.
            cmd.Parameters.AddWithValue("@prtyid" + i, dgvIds.Rows[i].Cells["CompId"].Value.ToString());
            cmd.Parameters.AddWithValue("@name" + i, dgvIds.Rows[i].Cells["CompName"].Value.ToString());
            cmd.Parameters.AddWithValue("@town" + i, dgvIds.Rows[i].Cells["CompTown"].Value.ToString());
            cmd.Parameters.AddWithValue("@prtydbzr" + i, dgvIds.Rows[i].Cells["drgbzrid"].Value.ToString());
          }
        }
        // With no checked rows the batch stays empty, and neither the inserts nor syncsup run.
        if (strInsert!="")
        {
            cmd.CommandText = strInsert;
            cmd.ExecuteNonQuery();
            // The per-row parameters are cleared, so only @dbzrid is bound for the stored
            // procedure call.
            cmd.Parameters.Clear();
            cmd.Parameters.AddWithValue("@dbzrid", Convert.ToString(GlobalClass.GlobalDrgbzrid));
            cmd.CommandText = "exec syncsup @dbzrid";
            cmd.ExecuteNonQuery();
        }
    }

    /// <summary>
    /// Writes noofusr and finsrefid to the company row matching txtdbzid through
    /// GlobalClass.QueryUpdate, which takes a file name as its second argument. An empty id skips
    /// the update.
    /// </summary>
    private void btnSaveAmc_Click(System.Object sender, EventArgs e)
    { 
      if (txtdbzid.Text.Trim() != "")
      {
        GlobalClass.QueryUpdate("update company set noofusr='" + intNousr.Value + "',finsrefid ='" + txtAmcRefId.Text.Trim() + "' where drgbzrid ='" + txtdbzid.Text.Trim() + "'", "UpdAmcRedId.txt");

      }
    }

    /// <summary>
    /// Sets panelAmc and panelDelInv to the same state, so the pair is shown or hidden together.
    /// </summary>
    private void tabControlPanel12_MouseDoubleClick(System.Object sender, MouseEventArgs e)
    {
      if (!panelAmc.Visible)
      {
        panelAmc.Visible = true;
        panelDelInv.Visible = true;
      }
      else
      {
        panelAmc.Visible = false;
        panelDelInv.Visible = false;
      }
    }

    private void btnDelSentInv_Click(System.Object sender, EventArgs e)
    {
      // One batch removes minvmst rows whose udt is more than 15 days old (GETDATE()-15 subtracts
      // days) and empties the sync and search tables. The command is not opened here, so
      // SqlconTalsano must already be open. CommandTimeout is in seconds.
      var cmd = new SqlCommand("delete from minvmst where udt < GETDATE()-15;delete from SyncComp;delete from SYNCPRTY;delete from syncInv;delete from syncPdOrd;delete from srchdata;" ,GlobalClassSqlSev.SqlconTalsano);
      cmd.CommandTimeout = 6000;
      cmd.ExecuteNonQuery();
    }

    private void dgvSmsHist_RowPostPaint(System.Object sender, DataGridViewRowPostPaintEventArgs e)
    {
      // The label is refreshed on every row paint, so it follows the row count after
      // txtSmsHistSrch filters the view.
      if (dgvSmsHist.Rows.Count > 0)
        lblSmsHist.Text = ("Total row(s) : " + dgvSmsHist.Rows.Count.ToString());
      else
        lblSmsHist.Text = "";
    }

    private void txtSmsHistSrch_TextChanged(System.Object sender, EventArgs e)
    {
      // Single quotes are doubled so the typed text stays a valid literal inside the DataView
      // filter expression.
      string strSrch = txtSmsHistSrch.Text.Trim().Replace("'", "''");
      // SendData matches anywhere in the text, while SendDate and SendMobNo match only as a
      // prefix. For example, "98" matches mobile numbers that start with 98.
      dvSmsHist.RowFilter = "SendData like '%" + strSrch + "%' or SendDate like '" + strSrch + "%' or SendMobNo like '" + strSrch + "%'";
      dgvSmsHist.DataSource = dvSmsHist;
    }

    /// <summary>
    /// The three link texts are stored encrypted, with stus fixed at "0". senderid is
    /// cmbLink.SelectedIndex + 1, so the first item gives 1 and no selection (index -1) gives 0.
    /// </summary>
    private void btnSmsSave_Click(System.Object sender, EventArgs e)
    {
      string strLinkpath1 = GlobalClass.EncryptString(txtsmslink1.Text.Trim());
      string strLinkpath2 = GlobalClass.EncryptString(txtsmslink2.Text.Trim());
      string strLinkpath3 = GlobalClass.EncryptString(txtsmslink3.Text.Trim());
      string stus = "0";

      // GetSetting falls back to "Retailer", so a missing setting takes this SQL Server-only
      // branch.
      if (GlobalClass.GetSetting("section", "Comptype", "Retailer") != "GarmentOnline")
      {
        SqlCommand cmd = new SqlCommand();
        // Deletes every smsinfo row, inserts compid 1, 2 and 3, and marks OwnSmsLink active, all
        // in one batch on Sqlcon.
        cmd = new SqlCommand("delete from smsinfo;" + "insert into smsinfo(compid,linkpath,stus,senderid)values('1','" + strLinkpath1 + "','" + stus + "','" + Convert.ToInt32(cmbLink.SelectedIndex + 1) + "');" + "insert into smsinfo(compid,linkpath,stus,senderid)values('2','" + strLinkpath2 + "','" + stus + "','" + Convert.ToInt32(cmbLink.SelectedIndex + 1) + "');" + "insert into smsinfo(compid,linkpath,stus,senderid)values('3','" + strLinkpath3 + "','" + stus + "','" + Convert.ToInt32(cmbLink.SelectedIndex + 1) + "');update prjset set active=1 where sname='OwnSmsLink'", GlobalClassSqlSev.Sqlcon);
        cmd.ExecuteNonQuery();
      }
      else if (GlobalClass.GetSetting("section", "Comptype", "Retailer") == "GarmentOnline")
      {
        SQLiteConnection cnn = GlobalClassSqliteCon.SqliteConStr();
        SQLiteCommand sqlcmd = new SQLiteCommand();
        // The SQLite copy has no senderid column in its inserts but otherwise mirrors the SQL
        // Server batch.
        sqlcmd = new SQLiteCommand("delete from smsinfo;" + "insert into smsinfo(compid,linkpath,stus)values('1','" + strLinkpath1 + "','" + stus + "');" + "insert into smsinfo(compid,linkpath,stus)values('2','" + strLinkpath2 + "','" + stus + "');" + "insert into smsinfo(compid,linkpath,stus)values('3','" + strLinkpath3 + "','" + stus + "');update prjset set active=1 where sname='OwnSmsLink'", cnn);
        sqlcmd.ExecuteNonQuery();

        // On SQL Server, smsinfo rows are kept per branch: only the rows for GlobalBrID are
        // deleted and replaced, and other branches are left as they are.
        var da = new SqlCommand("delete from smsinfo where brnid='" + GlobalClass.GlobalBrID + "';" + "insert into smsinfo(brnid,compid,linkpath,stus,senderid)values('" + GlobalClass.GlobalBrID + "','1','" + strLinkpath1 + "','" + stus + "','" + Convert.ToInt32(cmbLink.SelectedIndex + 1) + "');" + "insert into smsinfo(brnid,compid,linkpath,stus,senderid)values('" + GlobalClass.GlobalBrID + "','2','" + strLinkpath2 + "','" + stus + "','" + Convert.ToInt32(cmbLink.SelectedIndex + 1) + "');" + "insert into smsinfo(brnid,compid,linkpath,stus,senderid)values('" + GlobalClass.GlobalBrID + "','3','" + strLinkpath3 + "','" + stus + "','" + Convert.ToInt32(cmbLink.SelectedIndex + 1) + "');update prjset set active=1 where sname='OwnSmsLink'", GlobalClassSqlSev.Sqlcon);
        da.ExecuteNonQuery();
      }
    }

    private void dgvInv_CellClick(System.Object sender, DataGridViewCellEventArgs e)
    {
      // A click on the header row (RowIndex -1) passes the checkbox column name to
      // GlobalClass.AllCheck. Clicks on data rows do nothing here.
      if (e.RowIndex == -1)
        GlobalClass.AllCheck(dgvInv, "clmIchk");
    }

    private void dgvSentInv_CellClick(System.Object sender, DataGridViewCellEventArgs e)
    {
      // Same header-click rule as dgvInv, applied to the ClmChkSms column.
      if (e.RowIndex == -1)
        GlobalClass.AllCheck(dgvSentInv, "ClmChkSms");
    }

    private void dgvSmsHist_CellClick(System.Object sender, DataGridViewCellEventArgs e)
    {
      // Same header-click rule, applied to this grid's checkbox column.
      if (e.RowIndex == -1)
        GlobalClass.AllCheck(dgvSmsHist, "dataGridViewCheckBoxColumn1");
    }

    private void btnSmsSend_Click(System.Object sender, EventArgs e)
    {
      // Sending happens only when GlobalClass.OwnSmsLink is true. Otherwise the click does
      // nothing.
      if (GlobalClass.OwnSmsLink == true)
      {

        // Text without a comma is sent as a single number, and no confirmation box is shown.
        if (txtSmsNo.Text.Trim().Contains(",") == false)
        {
          GlobalClass.SendOwnlinkSms(txtSmsNo.Text.Trim(), txtSms.Text.Trim());
          txtSmsNo.Text = "";
        }
        else
        {
          // Each part is sent as split, without trimming, so "111, 222" sends to "111" and to "
          // 222".
          string[] multiplenos = txtSmsNo.Text.Trim().Split(',');
          if (multiplenos.Length > 0)
          {
            for (int i = 0; i <= multiplenos.Length - 1; i++)
              GlobalClass.SendOwnlinkSms(multiplenos[i].ToString(), txtSms.Text.Trim());
            MessageBox.Show("Message Send To ALl", "Message");
            txtSmsNo.Text = "";
          }
        }
      }
    }

    private void tabControl2_MouseDoubleClick(System.Object sender, MouseEventArgs e)
    {

    }

    private void lblCompName_MouseDoubleClick(System.Object sender, MouseEventArgs e)
    {
      // tabAdmin's visibility decides the toggle. On show, both amc combos reset to their first
      // item, so each needs at least one item, and the amcusr list is reloaded into cmbAmcUsr with
      // amcusrid as its value.
      if (!tabAdmin.Visible)
      {
        tabOnlieSupport.Visible = true;
        tabAdmin.Visible = true;
        cmbAmcNoOfUsr.SelectedIndex = 0;
        cmbAmcYear.SelectedIndex = 0;
        SqlDataAdapter dAda = new SqlDataAdapter("select amcusrid,usrname,usrpwd from amcusr", GlobalClassSqlSev.SqlconTalsano);
        dAda.SelectCommand.CommandTimeout = 6000;
        DataTable dtb = new DataTable();
        dAda.Fill(dtb);
        cmbAmcUsr.DataSource = dtb;
        cmbAmcUsr.DisplayMember = "Usrname";
        cmbAmcUsr.ValueMember = "amcusrId";
      }
      else
      {
        tabAdmin.Visible = false;
        tabOnlieSupport.Visible = false;
      }
    }

    private void btnConnect_Click(System.Object sender, EventArgs e)
    {
      // The button caption picks the step: "Connect" checks the credentials, and "Update" writes
      // the amc fields for a company.
      if (btnConnect.Text == "Connect")
      {
        SqlDataAdapter dAda = new SqlDataAdapter("select usrname,usrpwd from amcusr where usrname=@usrname and usrpwd=@usrpwd", GlobalClassSqlSev.SqlconTalsano);
        dAda.SelectCommand.Parameters.AddWithValue("@usrname", cmbAmcUsr.Text.Trim());
        dAda.SelectCommand.Parameters.AddWithValue("@usrpwd", txtAmcUsrPwd.Text.Trim());
        DataTable dtb = new DataTable();
        dAda.Fill(dtb);
        if (dtb.Rows.Count > 0)
        {
          // The password is compared again in C# as an exact string match, on top of the SQL
          // comparison, which may be case-insensitive depending on collation.
          if (dtb.Rows[0]["usrpwd"].ToString() == txtAmcUsrPwd.Text.Trim())
          {
            // Making txtAmcDbzid visible fires its VisibleChanged handler, which changes this
            // button's caption to "Update" for the next click.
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
          // An unknown user name gives the same message as a wrong password.
          lblMsg.Text = "Invalid Password";
          txtAmcUsrPwd.Focus();
        }
      }
      else if (txtAmcDbzid.Text.Trim() != "" & btnConnect.Text == "Update")
      {

        // The update runs only if a company with this drgbzrid exists. Otherwise the "Invalid"
        // message is shown.
        SqlDataAdapter dAda = new SqlDataAdapter("select drgbzrid from company where drgbzrid=@drgbzrid", GlobalClassSqlSev.SqlconTalsano);
        dAda.SelectCommand.Parameters.AddWithValue("@drgbzrid", txtAmcDbzid.Text.Trim());
        DataTable dtb = new DataTable();
        dAda.Fill(dtb);
        if (dtb.Rows.Count > 0)
        {
          if (GlobalClassSqlSev.SqlconTalsano.State.ToString() == "Closed")
            GlobalClassSqlSev.SqlconTalsano.Open();

          string strCmd = "";
          // amcusrmsg is overwritten only when a message is typed. @amcusrmsg is still bound
          // below, even when the shorter statement does not use it.
          if (txtAmcUsrMsg.Text.Trim() != "")
          {
            strCmd = "update company set  amcusrid=@amcusrid,amcyr=@amcyr,noofusr=@noofusr,amcusrmsg=@amcusrmsg,amcdate=getdate() where drgbzrid=@drgbzrid";
          }
          else
          {
            strCmd = "update company set  amcusrid=@amcusrid,amcyr=@amcyr,noofusr=@noofusr,amcdate=getdate() where drgbzrid=@drgbzrid";
          }

          SqlCommand Scmd = new SqlCommand(strCmd, GlobalClassSqlSev.SqlconTalsano);
          // A user must be selected in cmbAmcUsr, because SelectedValue is converted to a string
          // here.
          Scmd.Parameters.AddWithValue("@amcusrid", cmbAmcUsr.SelectedValue.ToString());
          Scmd.Parameters.AddWithValue("@amcyr", cmbAmcYear.Text);
          Scmd.Parameters.AddWithValue("@noofusr", cmbAmcNoOfUsr.Text);
          Scmd.Parameters.AddWithValue("@amcusrmsg", txtAmcUsrMsg.Text.Trim());
          Scmd.Parameters.AddWithValue("@drgbzrid", txtAmcDbzid.Text.Trim());
          Scmd.ExecuteNonQuery();
          // Hiding txtAmcDbzid returns the caption to "Connect", so each further update needs the
          // password again.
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

    /// <summary>
    /// Keeps btnConnect's caption, which btnConnect_Click reads to choose its branch, in step with
    /// the update fields, and shows logout and LblCheck only during the update step.
    /// </summary>
    private void txtAmcDbzid_VisibleChanged(System.Object sender, EventArgs e)
    {
      if (txtAmcDbzid.Visible)
      {
        btnConnect.Text = "Update";
        btnAmcLogout.Visible = true;
        LblCheck.Visible = true;
      }
      else
      {
        btnConnect.Text = "Connect";
        btnAmcLogout.Visible = false;
        LblCheck.Visible = false;
      }
    }

    /// <summary>
    /// Resets the controls the same way a successful update does, but writes nothing. Hiding
    /// txtAmcDbzid sets the caption back to "Connect".
    /// </summary>
    private void btnAmcLogout_Click(System.Object sender, EventArgs e)
    {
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
    }

    private void panelAmcBottom_DoubleClick(System.Object sender, EventArgs e)
    {
      // Toggling btnAmcFind fires btnAmcFind_VisibleChanged, which shows or hides PanelAmcFind
      // with it. On show, both date pickers are set to today.
      if (!btnAmcFind.Visible)
      {
        PanelAmcFind.Dock = DockStyle.Fill;
        MskTDtAmc.Value = DateTime.Now;
        MskFDtAmc.Value = DateTime.Now;
        btnAmcFind.Visible = true;
        btnChkAll.Visible = true;
      }
      else
      {
        btnAmcFind.Visible = false;
        btnChkAll.Visible = false;
      }
    }

    private void btnAmcFind_Click(System.Object sender, EventArgs e)
    {
      AmcUpdateStus();
    }

    private void AmcUpdateStus()
    {
      // The query runs only when GlobalClass.IsConnected(GalnovoPath) returns true. Otherwise the
      // grid keeps its old rows.
      if (GlobalClass.IsConnected(GalnovoPath))
      {
        // The date texts are converted by DMY_To_YMD before being placed in the query. Style 103
        // renders amcdate as dd/mm/yyyy. The inner join leaves out companies whose amcusrid has no
        // amcusr row.
        SqlDataAdapter dAda = new SqlDataAdapter("select compname as Company,comptown as Town,drgbzrid as ID,amcusr.usrname as Name,CONVERT(nvarchar(10),company.amcdate,103) AmcDate from company,amcusr where amcusr.amcusrid = company.amcusrid and company.amcdate >='" + GlobalClass.DMY_To_YMD(MskFDtAmc.Text) + "' and company.amcdate <='" + GlobalClass.DMY_To_YMD(MskTDtAmc.Text) + "'", GlobalClassSqlSev.SqlconTalsano);
        DataTable dtb = new DataTable();
        dAda.Fill(dtb);
        dgvAmcFind.DataSource = dtb;
      }
    }

    private void btnAmcFind_VisibleChanged(System.Object sender, EventArgs e)
    {
      if (!btnAmcFind.Visible)
      {
        PanelAmcFind.Visible = false;
      }
      else
      {
        PanelAmcFind.Visible = true;
      }
    }

    private void panelAdmin_Click(System.Object sender, EventArgs e)
    {

    }

    private void btnCustSupp_Click(System.Object sender, EventArgs e)
    {
      // Showing the panel first fires panelCustSupp_VisibleChanged, which fills dtNames if it is
      // empty. Then the custsupp rows for the selected amc user are listed, newest rowsid first.
      if (!panelCustSupp.Visible)
      {
        panelCustSupp.Visible = true;
      }

      SqlDataAdapter dAda = new SqlDataAdapter("select rowsid,DbzId,company.compname,company.comptown,suppmsg,custstus,logtime,outtime from custsupp,company where company.drgbzrid = custsupp.dbzid and custsupp.amcusrid =@amcusrid  order by rowsid desc", GlobalClassSqlSev.SqlconTalsano);
      dAda.SelectCommand.Parameters.AddWithValue("@amcusrid", cmbAmcUsr.SelectedValue.ToString());
      DataTable dtb = new DataTable();
      dAda.Fill(dtb);
      DvCustSupp = new DataView(dtb);
      dgvCheckCust.DataSource = DvCustSupp;
      // The columns are styled only when at least one row came back.
      if (dgvCheckCust.Rows.Count > 0)
      {
        dgvCheckCust.Columns["rowsid"].Visible = false;
        dgvCheckCust.Columns["custstus"].Visible = false;
        dgvCheckCust.Columns["suppmsg"].HeaderText = "Message";
        dgvCheckCust.Columns["logtime"].Visible = true;
        dgvCheckCust.Columns["logtime"].HeaderText = "Date";
        dgvCheckCust.Columns["outtime"].Visible = false;
      }
    }

    private void panelCustSupp_VisibleChanged(System.Object sender, EventArgs e)
    {
      // dtNames is loaded only while it is empty, so later toggles reuse the cached rows. tv1 and
      // tvOnline are cleared whenever it loads.
      if (dtNames.Rows.Count == 0)
      {
        if (GlobalClassSqlSev.SqlconTalsano.State.ToString() == "Closed")
          GlobalClassSqlSev.SqlconTalsano.Open();

        // An empty UseIp becomes '0'. TotalInv counts minvmst rows with dwnld=0 for each toid, and
        // the left join with the CASE gives 0 to companies with none. DifTime is the constant
        // '30'.
        string qry1 = "select case when company.UseIp='' then '0' else company.UseIp  end as IP,Company.Compid,Company.CompName,Company.CompTown,Mobile,Company.drgbzrid,Company.amcyr,company.noofusr,'30' as DifTime,case when x.InvCount > 0  then x.InvCount else 0 end as TotalInv,company.smsbal,company.smsstus from Company left join (select toid,COUNT(*) as  InvCount from minvmst where dwnld=0 group by toid) x on company.drgbzrid=x.toid";

        SqlDataAdapter dAda = new SqlDataAdapter(qry1, GlobalClassSqlSev.SqlconTalsano);
        dAda.Fill(dtNames);
        tv1.Nodes.Clear();
        tvOnline.Nodes.Clear();

        dvDbzIds = new DataView(dtNames);
      }
      // The caption reads "Check" while the panel is open and "Support" while it is closed.
      if (panelCustSupp.Visible)
      {
        dgvSuppCust.DataSource = dvDbzIds;
        btnCustSupp.Text = "Check";
        dgvSuppCustStyle();
      }
      else
      {
        btnCustSupp.Text = "Support";
      }
    }

    private void txtCustSrch_TextChanged(System.Object sender, EventArgs e)
    {
      string strSrch = txtCustSrch.Text.Trim().Replace("'", "''");
      // This is a prefix match on id, name and town, with quotes doubled as in the SMS history
      // search.
      dvDbzIds.RowFilter = "drgbzrid like '" + strSrch + "%' or compname like '" + strSrch + "%' or comptown like '" + strSrch + "%'";
      dgvSuppCust.DataSource = dvDbzIds;
    }

    private void dgvSuppCustStyle()
    {
      if (dgvSuppCust.Rows.Count > 0)
      {
        dgvSuppCust.Columns["CompName"].HeaderText = "Name";
        dgvSuppCust.Columns["CompTown"].HeaderText = "Town";
        dgvSuppCust.Columns["ip"].Visible = false;
        dgvSuppCust.Columns["compid"].Visible = false;
        dgvSuppCust.Columns["mobile"].Visible = false;
        dgvSuppCust.Columns["amcyr"].Visible = false;
        dgvSuppCust.Columns["noofusr"].Visible = false;
        dgvSuppCust.Columns["diftime"].Visible = false;
        dgvSuppCust.Columns["totalinv"].Visible = false;
        dgvSuppCust.Columns["smsbal"].Visible = false;
        dgvSuppCust.Columns["smsstus"].Visible = false;
      }
    }

    /// <summary>
    /// CellFormatting fires once per cell, yet this handler recolours every row each time. Hours
    /// are truncated: a row logged 90 minutes ago gives min1 = 1 (LightPink if open). Open rows at
    /// 0 or 2 hours keep their colour, as do cleared rows whose min2 is 2.
    /// </summary>
    private void dgvCheckCust_CellFormatting(System.Object sender, DataGridViewCellFormattingEventArgs e)
    {
      int y = 0;
      for (int i = 0; i < dgvCheckCust.Rows.Count; i++)
      {
        DateTime satrtdate = Convert.ToDateTime(dgvCheckCust.Rows[i].Cells["logtime"].Value);
        int min2 = 0;
        if ((dgvCheckCust.Rows.Count > 0) && dgvCheckCust.Rows[i].Cells["outtime"].Value != null && dgvCheckCust.Rows[i].Cells["outtime"].Value != DBNull.Value)
        {
          DateTime enddate = Convert.ToDateTime(dgvCheckCust.Rows[i].Cells["outtime"].Value.ToString());
          // min2 stays 0 when outtime is null, so such a cleared row is coloured LightGreen.
          min2 = (int)(enddate - satrtdate).TotalHours;
        }
        var time = DateTime.Now - satrtdate;
        int min1 = (int)time.TotalHours;
        // custstus "1" rows are coloured by hours since logtime. custstus "0" rows are coloured by
        // hours between logtime and outtime.
        if ((min1 > 2) & dgvCheckCust.Rows[i].Cells["custstus"].Value.ToString() == "1")
        {
          dgvCheckCust.Rows[i].DefaultCellStyle.BackColor = Color.DeepPink;
        }
        else if ((min1 == 1) & dgvCheckCust.Rows[i].Cells["custstus"].Value.ToString() == "1")
        {
          dgvCheckCust.Rows[i].DefaultCellStyle.BackColor = Color.LightPink;
        }
        else if ((min2 == 0) & dgvCheckCust.Rows[i].Cells["custstus"].Value.ToString() == "0")
        {
          dgvCheckCust.Rows[i].DefaultCellStyle.BackColor = Color.LightGreen;
        }
        else if ((min2 == 1) & dgvCheckCust.Rows[i].Cells["custstus"].Value.ToString() == "0")
        {
          dgvCheckCust.Rows[i].DefaultCellStyle.BackColor = Color.ForestGreen;
        }
        else if ((min2 > 2) & dgvCheckCust.Rows[i].Cells["custstus"].Value.ToString() == "0")
        {
          dgvCheckCust.Rows[i].DefaultCellStyle.BackColor = Color.GreenYellow;
        }
        // y counts custstus "0" rows, which the label reports as cleared.
        if (dgvCheckCust.Rows[i].Cells["custstus"].Value.ToString() == "0")
        {
          y++;
        }
      }
      lblSuptMsg.Text = ("Total Complain Booked : " + dgvCheckCust.Rows.Count.ToString() + " Cleared : " + y.ToString());
    }

    private void btnSuppCustClose_Click(System.Object sender, EventArgs e)
    {
      panelCustSupp.Visible = false;
    }

    private void panelEx11_DoubleClick(System.Object sender, EventArgs e)
    {
      if (!panelSms.Visible)
      {
        panelSms.Visible = true;
      }
      else
      {
        panelSms.Visible = false;
      }
    }

    /// <summary>
    /// Sends company.csv to compReg.aspx under GalnovoPath using WebClient.UploadFile, which uses
    /// POST by default for HTTP.
    /// </summary>
    private void panelChkOnline_DoubleClick(System.Object sender, EventArgs e)
    {
      WebClient wc = new WebClient();
      wc.UploadFile(GalnovoPath + "/compReg.aspx", GlobalClass.ActualPathForDownload("company.csv"));
    }

    private void btnChkAll_Click(System.Object sender, EventArgs e)
    {
      if (GlobalClassSqlSev.SqlconTalsano.State.ToString() == "Closed")
        GlobalClassSqlSev.SqlconTalsano.Open();

      // Unlike btnCustSupp_Click, this loads support rows for every amc user and adds the user
      // name and a Date text in style 103.
      SqlDataAdapter dAda = new SqlDataAdapter("select rowsid,DbzId,company.compname,company.comptown,suppmsg,custstus,custsupp.amcusrid,amcusr.UsrName,convert(varchar(10),logtime,103) Date,logtime,outtime from custsupp,company,AmcUsr where company.drgbzrid = custsupp.dbzid and amcusr.AmcUsrId = custsupp.amcusrid  order by rowsid desc", GlobalClassSqlSev.SqlconTalsano);
      DataTable dtb = new DataTable();
      dAda.Fill(dtb);
      DvCustSupp = new DataView(dtb);
      dgvCheckCust.DataSource = DvCustSupp;
      if (dgvCheckCust.Rows.Count > 0)
      {
        dgvCheckCust.Visible = true;
        dgvCheckCust.Columns["rowsid"].Visible = false;
        dgvCheckCust.Columns["custstus"].Visible = false;
        dgvCheckCust.Columns["suppmsg"].HeaderText = "Message";
        // logtime is hidden but still bound, so dgvCheckCust_CellFormatting can read its value for
        // colouring.
        dgvCheckCust.Columns["logtime"].Visible = false;
        dgvCheckCust.Columns["Date"].Visible = true;
        dgvCheckCust.Columns["outtime"].Visible = false;
      }
    }
  }
}
