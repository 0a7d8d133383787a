/*
 * Card member records for the point-of-sale form are kept in two stores: a local SQLite database
 * reached through con, and a SQL Server database reached through GlobalClassSqlSev.Sqlcon. Saving
 * a member takes one of three paths, chosen by GlobalCadMembId and GlobalCadLocId, which the card
 * search sets. Downloading first pushes local cards with CadId 0 and CardTran rows with status 0
 * to the server, then replaces the branch's local cardmast rows with the server's rows. Long jobs
 * run on a worker thread while a modal Progress dialog is shown, and every UI step from that
 * thread goes through Invoke. The remaining handlers search bills, open tools and toggle display
 * options.
 */
using System;
using System.Threading;
using System.Data;
using System.Drawing;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Finisar.SQLite;

namespace Fenlevio.Entry
{
    public partial class pos : Form
    {
         /// <summary>
         /// Saves the member shown in the card fields. The branch depends on the ids that
         /// CadMembInfo or txtCardNoSrch_TextChanged left behind. UI work is marshalled with
         /// Invoke, so the method can run off the UI thread.
         /// </summary>
         private void NewCadMembLoc()
         {
             Invoke(new MyDelegate(PrgBarCaption));
             string tgId = GlobalCadMembId;
             // Values spliced into SQLite text literals have each single quote doubled. The SQL
             // Server commands take the raw trimmed text through AddCadMembParams instead.
             string tMembId = GlobalCadMembId.Replace("'", "''");
             string tLocId = GlobalCadLocId.Replace("'", "''");
             string tCard = txtMembCadNo.Text.ToString().Trim().Replace("'", "''");
             string cName = txtCadName.Text.Trim().Replace("'", "''");
             string cAdd = txtCadAdd.Text.Trim().Replace("'", "''");
             string cAdd1 = txtCadAdd1.Text.Trim().Replace("'", "''");
             string cTown = txtCadTown.Text.Trim().Replace("'", "''");
             string cMob = txtCadMob.Text.Trim().Replace("'", "''");
             // Both date pickers are turned into strings once by GlobalClass.YYYY_MM_DD, and the
             // same strings go to both stores.
             string AniDt = GlobalClass.YYYY_MM_DD(txtCadDate);
             string IssuDt = GlobalClass.YYYY_MM_DD(txtCadIssueDate);
             double Amt = Convert.ToDouble(txtCadAmt.Value);
             double Disc = txtDisc.Value;
             double CadDiscAmt = txtCadDiscAmt.Value;
             int Brn =  GlobalClass.GlobalBrID;
             SQLiteCommand cmdpos = new SQLiteCommand();
             cmdpos.Connection = con;

             // A card with CadId "0" but a real LocId exists only locally, because UpdateCadMemb
             // has not uploaded it yet. It is updated in SQLite alone, matched by branch and
             // LocId.
             if (GlobalCadMembId == "0" && GlobalCadLocId != "0")
             {
                 cmdpos.CommandText = "update cardmast set CadNo='" + tCard + "',CadName='" + cName + "',CadAdd1='" + cAdd + "',CadAdd2='" + cAdd1 + "',CadTown='" + cTown + "',CadMob='" + cMob + "',CadMrgAnv='" + AniDt + "',CadIssueDt='" + IssuDt + "',CadAmt='" + Amt + "',CadDisc='" + Disc + "',CadDiscAmt='" + CadDiscAmt + "' where brnid='"+Brn+"' and LocId='"+tLocId+"'";
                 cmdpos.ExecuteNonQuery();
             }
             else if (GlobalCadMembId == "0")
             {

                 // For a brand-new card the server insert runs first, so the trailing select
                 // scope_identity() can return the server key. That key is then written as CadId
                 // into the SQLite copy, so both stores share it.
                 GlobalClassSqlSev.OpenSqlCon();  
                  SqlCommand cmdpos1 = new SqlCommand("insert into Cardmast(BrnId,CadNo,CadName,CadAdd1,CadAdd2,CadTown,CadMob,CadMrgAnv,CadIssueDt,CadAmt,CadDisc,CadDiscAmt) values (@BrnId,@CadNo,@CadName,@CadAdd1,@CadAdd2,@CadTown,@CadMob,@CadMrgAnv,@CadIssueDt,@CadAmt,@CadDisc,@CadDiscAmt);select scope_identity()", GlobalClassSqlSev.Sqlcon);
                 AddCadMembParams(cmdpos1, Brn, AniDt, IssuDt, Amt, Disc, CadDiscAmt);
                 // ExecuteScalar returns the identity from the last statement of the batch. For
                 // example, a new server row with identity 152 gives cardId "152".
                 string cardId = cmdpos1.ExecuteScalar().ToString();

                 SQLiteCommand cmd = new SQLiteCommand("insert into Cardmast(BrnId,CadId,CadNo,CadName,CadAdd1,CadAdd2,CadTown,CadMob,CadMrgAnv,CadIssueDt,CadAmt,CadDisc,CadDiscAmt) values ('" + Brn + "','" + cardId + "','" + tCard + "','" + cName + "','" + cAdd + "','" + cAdd1 + "','" + cTown + "','" + cMob + "','" + AniDt + "','" + IssuDt + "','" + Amt + "','" + Disc + "','" + CadDiscAmt + "')", con);
                 cmd.ExecuteNonQuery();
             }
             else
             {
                 // Reached only for a card that already has a server CadId. The server row is
                 // updated by branch and CadId, which the caller adds on top of the shared
                 // parameters.
                 if (GlobalCadMembId != "0")
                 {
                        string updateSql = "update cardmast set CadNo=@CadNo,CadName=@CadName,CadAdd1=@CadAdd1,CadAdd2=@CadAdd2,CadTown=@CadTown,CadMob=@CadMob,CadMrgAnv=@CadMrgAnv,CadIssueDt=@CadIssueDt,CadAmt=@CadAmt,CadDisc=@CadDisc,CadDiscAmt=@CadDiscAmt where brnid=@BrnId and CadId=@CadId";
                        GlobalClassSqlSev.OpenSqlCon();
                        SqlCommand cmdpos1 = new SqlCommand(updateSql, GlobalClassSqlSev.Sqlcon);
                        AddCadMembParams(cmdpos1, Brn, AniDt, IssuDt, Amt, Disc, CadDiscAmt);
                        cmdpos1.Parameters.AddWithValue("@CadId", GlobalCadMembId);
                        cmdpos1.ExecuteNonQuery();
                        // The local copy is changed only when the Comptype setting reads
                        // "GarmentOnline" (the default passed is "Retailer"). In that case the
                        // SQLite row is rewritten and that card's CardTran rows are deleted.
                        if (GlobalClass.GetSetting("section", "Comptype", "Retailer") == "GarmentOnline")
                        {
                            cmdpos.CommandText = "update cardmast set CadNo='" + tCard + "',CadName='" + cName + "',CadAdd1='" + cAdd + "',CadAdd2='" + cAdd1 + "',CadTown='" + cTown + "',CadMob='" + cMob + "',CadMrgAnv='" + AniDt + "',CadIssueDt='" + IssuDt + "',CadAmt='" + Amt + "',CadDisc='" + Disc + "',CadDiscAmt='" + CadDiscAmt + "' where brnid='" + Brn + "' and CadId='" + tMembId + "'";
                            cmdpos.ExecuteNonQuery();
                            cmdpos.CommandText = "delete from CardTran  where brnid='" + Brn + "' and CadId='" + tMembId + "'";
                            cmdpos.ExecuteNonQuery();
                        }
                        
                 }
             
             }
             // After any branch, the progress form is closed, the fields are cleared and card data
             // is reloaded, in that order, all on the UI thread.
             Invoke(new MyDelegate(ProgFrmClose));
             Invoke(new MyDelegate(ClearMembInfo));
             Invoke(new MyDelegate(FetchCardMembData));
         }

         private void AddCadMembParams(SqlCommand cmd, int brn, string aniDt, string issuDt, double amt, double disc, double discAmt)
         {
             cmd.Parameters.AddWithValue("@BrnId", brn);
             cmd.Parameters.AddWithValue("@CadNo", txtMembCadNo.Text.ToString().Trim());
             cmd.Parameters.AddWithValue("@CadName", txtCadName.Text.Trim());
             cmd.Parameters.AddWithValue("@CadAdd1", txtCadAdd.Text.Trim());
             cmd.Parameters.AddWithValue("@CadAdd2", txtCadAdd1.Text.Trim());
             cmd.Parameters.AddWithValue("@CadTown", txtCadTown.Text.Trim());
             cmd.Parameters.AddWithValue("@CadMob", txtCadMob.Text.Trim());
             cmd.Parameters.AddWithValue("@CadMrgAnv", aniDt);
             cmd.Parameters.AddWithValue("@CadIssueDt", issuDt);
             cmd.Parameters.AddWithValue("@CadAmt", amt);
             cmd.Parameters.AddWithValue("@CadDisc", disc);
             cmd.Parameters.AddWithValue("@CadDiscAmt", discAmt);
         }

         /// <summary>
         /// Reloads card member data through FetchCardMemb on a new LoginFrm.Login instance. Saves
         /// and downloads invoke it once they finish.
         /// </summary>
         private void FetchCardMembData()
         {
             LoginFrm.Login login = new LoginFrm.Login();
             login.FetchCardMemb();
           
         }

         /// <summary>
         /// Selecting all the text first lets the next keystrokes replace the card number.
         /// </summary>
         private void FocusCadno()
         {
             txtMembCadNo.SelectAll();
             txtMembCadNo.Focus();
         }

         /// <summary>
         /// Clears the search box and the member fields, then sends focus back to the product
         /// barcode box.
         /// </summary>
         private void btnMembCancel_Click(object sender, EventArgs e)
         {
             txtCardNoSrch.Text = "";
             ClearMembInfo();
             txtBarcdPrd.Focus();
         }

         private void toolStripMenuItem2_Click(object sender, EventArgs e)
         {
             // The download runs on its own thread. The ShowDialog call below blocks this handler
             // until the worker invokes ProgFrmClose, and only then does focus return to the card
             // number box.
             Thread thread = new Thread(new ThreadStart(this.DwnCrdMembSrv));
             thread.Start();	
             prg1 = new Progress();
             prg1.ShowDialog();
             txtMembCadNo.Focus();
         }

         /// <summary>
         /// Uploads pending local changes and then mirrors the server's cards for this branch into
         /// SQLite. UpdateCadMemb runs through Invoke, which waits for it to finish. That ordering
         /// means cards uploaded just now come back in the select with their server CadId.
         /// </summary>
         private void DwnCrdMembSrv()
         {     GlobalClassSqlSev.OpenSqlCon();
               Invoke(new MyDelegate(PrgUpdMembCaption));
               Invoke(new MyDelegate(UpdateCadMemb));
               // Style 102 yields yyyy.mm.dd, and the REPLACE turns the dots into dashes, giving
               // yyyy-mm-dd text for the local table.
               string sql = "select BrnId,CadId,CadNo,CadName,CadAdd1,CadAdd2,CadTown,CadMob,REPLACE(CONVERT(nvarchar(10),CadMrgAnv,102),'.','-') as CadMrgAnv,REPLACE(CONVERT(nvarchar(10),CadIssueDt,102),'.','-') as CadIssueDt,CadAmt,CadDisc,CadDiscAmt from cardmast where brnid='" + GlobalClass.GlobalBrID + "'";
               DataTable dt = new DataTable();
               string [] cols = { "BrnId", "CadId","CadNo", "CadName", "CadAdd1", "CadAdd2", "CadTown","CadMob","CadMrgAnv","CadIssueDt","CadAmt","CadDisc","CadDiscAmt"};
               SqlDataAdapter adp = new SqlDataAdapter(sql, GlobalClassSqlSev.Sqlcon);
               adp.Fill(dt);
               // The delete and all the reinserts share one transaction. Commit is reached only
               // when every statement succeeds; if an exception occurs, the finally block disposes
               // the transaction without committing.
               SQLiteTransaction transaction = con.BeginTransaction();
               try
               {
               SQLiteParameter p = new SQLiteParameter();
               SQLiteCommand cmd = new SQLiteCommand();
               cmd.Connection = con;
               // When the server returns no rows for the branch, the local rows are left as they
               // are rather than wiped.
               if (dt.Rows.Count > 0)
               {
                   // Removes every local card of the branch, including CadId 0 rows. Those were
                   // uploaded moments earlier and are about to return from the server with real
                   // ids.
                   cmd.CommandText = "delete from cardmast where brnid ='" + GlobalClass.GlobalBrID + "'";
                   p = cmd.CreateParameter();
                   cmd.Parameters.Add(p);
                   cmd.ExecuteNonQuery(); 
                   string sqlQuery = "";
                   for (int i = 0; i < dt.Rows.Count; i++)
                   {
                       // Builds the value list for one row, locating each column by name. Text
                       // columns get their quotes doubled. Ids, dates and amounts are inserted as
                       // their ToString text.
                       sqlQuery = "'" + dt.Rows[i].ItemArray[dt.Columns.IndexOf("BrnId")].ToString() + "','" + dt.Rows[i].ItemArray[dt.Columns.IndexOf("CadId")].ToString() + "','" + dt.Rows[i].ItemArray[dt.Columns.IndexOf("CadNo")].ToString().Replace("'", "''") + "','" + dt.Rows[i].ItemArray[dt.Columns.IndexOf("CadName")].ToString().Replace("'", "''") + "','" + dt.Rows[i].ItemArray[dt.Columns.IndexOf("CadAdd1")].ToString().Replace("'", "''") + "','" + dt.Rows[i].ItemArray[dt.Columns.IndexOf("CadAdd2")].ToString().Replace("'", "''") + "','" + dt.Rows[i].ItemArray[dt.Columns.IndexOf("CadTown")].ToString().Replace("'", "''") + "','" + dt.Rows[i].ItemArray[dt.Columns.IndexOf("CadMob")].ToString().Replace("'", "''") + "','" + dt.Rows[i].ItemArray[dt.Columns.IndexOf("CadMrgAnv")].ToString() + "','" + dt.Rows[i].ItemArray[dt.Columns.IndexOf("CadIssueDt")].ToString() + "','" + dt.Rows[i].ItemArray[dt.Columns.IndexOf("CadAmt")].ToString() + "','" + dt.Rows[i].ItemArray[dt.Columns.IndexOf("CadDisc")].ToString() + "','" + dt.Rows[i].ItemArray[dt.Columns.IndexOf("CadDiscAmt")].ToString() + "'";
                       cmd.CommandText = "insert into cardmast (BrnId,CadId,CadNo,CadName,CadAdd1,CadAdd2,CadTown,CadMob,CadMrgAnv,CadIssueDt,CadAmt,CadDisc,CadDiscAmt) values (" + sqlQuery + ")";
                       p = cmd.CreateParameter();
                       cmd.Parameters.Add(p);
                       cmd.ExecuteNonQuery();
                   }
               }
               transaction.Commit();
               }
               finally
               {
                   transaction.Dispose();
               }

               // Closing the progress form comes last. It releases ShowDialog in the menu handler
               // after the grid has been reloaded and restyled.
               Invoke(new MyDelegate(FetchCardMembData));
               Invoke(new MyDelegate(ClearMembInfo));
               Invoke(new MyDelegate(dgvMembStyle));
               Invoke(new MyDelegate(ProgFrmClose));
           
         }

         /// <summary>
         /// Collects two kinds of pending local work: cards still at CadId 0, which have never
         /// reached the server, and CardTran rows at status 0, whose amounts are not yet added on
         /// the server. The dates are read back as %m/%d/%Y text for the server insert.
         /// </summary>
         private void UpdateCadMemb()
         {
             SQLiteDataAdapter da = new SQLiteDataAdapter();
             da = new SQLiteDataAdapter("select BrnId,CadId,CadNo,CadName,CadAdd1,CadAdd2,CadTown,CadMob,strftime('%m/%d/%Y',CadMrgAnv)  as CadMrgAnv,strftime('%m/%d/%Y',CadIssueDt) as CadIssueDt,CadAmt,CadDisc,CadDiscAmt from Cardmast where CadId=0 and brnid='" + GlobalClass.GlobalBrID + "'", con);
             DataTable dt = new DataTable();
             da.Fill(dt);
             da = new SQLiteDataAdapter("select SlId,Brnid,CadId,CadAmt,CadDiscAmt from CardTran where status =0 and Brnid='" + GlobalClass.GlobalBrID + "'", con);
             System.Data.DataTable dt1 = new DataTable();
             da.Fill(dt1);

             // The server connection is opened only when at least one of the two tables has rows.
             if (dt.Rows.Count > 0 || dt1.Rows.Count > 0)
             {
                 GlobalClassSqlSev.OpenSqlCon();
                 for (int i = 0; i < dt.Rows.Count; i++)
                 {
                     // The server assigns CadId, so it is not sent. The local row keeps CadId 0
                     // until DwnCrdMembSrv replaces the local table.
                     SqlCommand cmdMemb = new SqlCommand("Insert into CardMast(BrnId,CadNo,CadName,CadAdd1,CadAdd2,CadTown,CadMob,CadMrgAnv,CadIssueDt,CadAmt,CadDisc,CadDiscAmt)values(@BrnId,@CadNo,@CadName,@CadAdd1,@CadAdd2,@CadTown,@CadMob,@CadMrgAnv,@CadIssueDt,@CadAmt,@CadDisc,@CadDiscAmt)", GlobalClassSqlSev.Sqlcon);
                     cmdMemb.Parameters.AddWithValue("@BrnId", dt.Rows[i].ItemArray[dt.Columns.IndexOf("Brnid")].ToString());
                     cmdMemb.Parameters.AddWithValue("@CadNo", dt.Rows[i].ItemArray[dt.Columns.IndexOf("CadNo")].ToString());
                     cmdMemb.Parameters.AddWithValue("@CadName", dt.Rows[i].ItemArray[dt.Columns.IndexOf("CadName")].ToString());
                     cmdMemb.Parameters.AddWithValue("@CadAdd1", dt.Rows[i].ItemArray[dt.Columns.IndexOf("CadAdd1")].ToString());
                     cmdMemb.Parameters.AddWithValue("@CadAdd2", dt.Rows[i].ItemArray[dt.Columns.IndexOf("CadAdd2")].ToString());
                     cmdMemb.Parameters.AddWithValue("@CadTown", dt.Rows[i].ItemArray[dt.Columns.IndexOf("CadTown")].ToString());
                     cmdMemb.Parameters.AddWithValue("@CadMob", dt.Rows[i].ItemArray[dt.Columns.IndexOf("CadMob")].ToString());
                     cmdMemb.Parameters.AddWithValue("@CadMrgAnv", dt.Rows[i].ItemArray[dt.Columns.IndexOf("CadMrgAnv")].ToString());
                     cmdMemb.Parameters.AddWithValue("@CadIssueDt", dt.Rows[i].ItemArray[dt.Columns.IndexOf("CadIssueDt")].ToString());
                     cmdMemb.Parameters.AddWithValue("@CadAmt", dt.Rows[i].ItemArray[dt.Columns.IndexOf("CadAmt")].ToString());
                     cmdMemb.Parameters.AddWithValue("@CadDisc", dt.Rows[i].ItemArray[dt.Columns.IndexOf("CadDisc")].ToString());
                     cmdMemb.Parameters.AddWithValue("@CadDiscAmt", dt.Rows[i].ItemArray[dt.Columns.IndexOf("CadDiscAmt")].ToString());
                     cmdMemb.ExecuteNonQuery();
                 }
                 for (int i = 0; i < dt1.Rows.Count; i++)
                 {
                     // Adds each pending transaction to the running totals of its card. For
                     // example, a card at CadAmt 500 with a pending row of 120 ends at 620, and
                     // CadDiscAmt grows the same way.
                     SqlCommand cmdUpd1 = new SqlCommand("update CardMast set cadamt=cadamt+@CadAmt,CadDiscAmt=CadDiscAmt + @CadDiscAmt where Brnid=@BrnId and CadId =@CadId", GlobalClassSqlSev.Sqlcon);
                     cmdUpd1.Parameters.AddWithValue("@CadAmt", dt1.Rows[i]["CadAmt"].ToString());
                     cmdUpd1.Parameters.AddWithValue("@CadDiscAmt", dt1.Rows[i]["CadDiscAmt"].ToString());
                     cmdUpd1.Parameters.AddWithValue("@BrnId", GlobalClass.GlobalBrID);
                     cmdUpd1.Parameters.AddWithValue("@CadId", dt1.Rows[i]["CadId"].ToString());
                     cmdUpd1.ExecuteNonQuery();
                 }
                 // Status is set to 1 through a separate SQLite connection from
                 // GlobalClassSqliteCon. This happens only after the server loop above has run for
                 // every row, so those rows drop out of the status = 0 query next time.
                 SQLiteConnection conupd = GlobalClassSqliteCon.SqliteConStr();
                 SQLiteCommand cmdUpd = new SQLiteCommand();
                 cmdUpd.CommandText = "update CardTran set status = 1 where SlId = @SlId";
                 cmdUpd.Connection = conupd;
                 for (int i = 0; i < dt1.Rows.Count; i++)
                 {
                     // Clearing the parameters each time leaves exactly one @SlId on the reused
                     // command.
                     cmdUpd.Parameters.Clear();
                     cmdUpd.Parameters.AddWithValue("@SlId", dt1.Rows[i]["SlId"]);
                     cmdUpd.ExecuteNonQuery();
                 }
                 conupd.Close();
             }
         }
        

        /// <summary>
        /// Handles form-level shortcuts: Ctrl+Q opens QueryExecute, Alt+S saves the sale after
        /// confirmation, and F3 toggles a flag on the current sale row.
        /// </summary>
        private void pos_KeyUp(object sender, KeyEventArgs e)
        {
            // Keys.Q has the value 81, which Convert.ToChar turns into 'Q'. The check also needs
            // Control to be the only modifier held.
            if (e.Modifiers == Keys.Control && Convert.ToChar(e.KeyCode) == 'Q')
            {
                QueryExecute fq = new QueryExecute();
                fq.Show();
            }
            // KeyData must equal exactly Alt+S, so a combination with extra modifiers does not
            // match.
            if (e.KeyData == (Keys.S | Keys.Alt))
            {
                if (MessageBox.Show("Do you want to save ?", "Message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // After Yes, the card amount, then invoice tax, then the sale itself are
                    // saved, in this order.
                    SaveCardMembAmt();
                    addInvTax();
                    SavePos();
                    
                }
            }
            else if (e.KeyCode == Keys.F3)
            {
                if (DGV_Sale.Rows.Count > 0)
                {
                    // Colh1 holds "0" or "1". Any value other than "0" is switched to "0".
                    if (DGV_Sale.CurrentRow.Cells["Colh1"].Value.ToString() == "0")
                    {
                        DGV_Sale.CurrentRow.Cells["Colh1"].Value = "1";
                    }
                    else
                    {
                        DGV_Sale.CurrentRow.Cells["Colh1"].Value = "0";
                    }
                    DGV_Sale.Refresh();
                }
            }

        }
       
        /// <summary>
        /// Looks up the search text in the cached GlobalDataTable.CardMembers, matching a prefix of
        /// the card number, name or mobile. The first match fills the card fields; with no match,
        /// or an empty search, the fields are reset for a new card. Nothing happens at all when the
        /// cache is empty.
        /// </summary>
        private void CadMembInfo()
        {
              dvCadMemb = new DataView(GlobalDataTable.CardMembers);
              if (dvCadMemb.Count > 0)
              {
                  // With the search text "98", for example, the filter keeps rows whose CadNo,
                  // CadName or Cadmob starts with "98". The Cadmob clause uses the untrimmed text.
                  dvCadMemb.RowFilter = "CadNo like '" + txtCardNoSrch.Text.Trim().Replace("'", "''") + "%' or CadName like '" + txtCardNoSrch.Text.Trim().Replace("'", "''") + "%' or Cadmob like '" + txtCardNoSrch.Text.Replace("'", "''") + "%' ";
                  DataTable dt1 = new DataTable();
                  // With an empty search box dt1 stays an empty table, so the else branch below
                  // treats the entry as a new card.
                  if (txtCardNoSrch.Text != "")
                  {
                      dt1 = dvCadMemb.ToTable();
                  }

                  if (dt1.Rows.Count > 0)
                  {
                      // These two ids decide which save path NewCadMembLoc takes for this member.
                      GlobalCadMembId = dt1.Rows[0].ItemArray[dt1.Columns.IndexOf("CadId")].ToString();
                      GlobalCadLocId = dt1.Rows[0].ItemArray[dt1.Columns.IndexOf("LocId")].ToString();

                      txtMembCadNo.Text = dt1.Rows[0].ItemArray[dt1.Columns.IndexOf("CadNo")].ToString();
                      GlobalCardNo = dt1.Rows[0]["CadNo"].ToString();
                      txtCadName.Text = dt1.Rows[0].ItemArray[dt1.Columns.IndexOf("CadName")].ToString();
                      txtCadAdd.Text = dt1.Rows[0].ItemArray[dt1.Columns.IndexOf("CadAdd1")].ToString();
                      txtCadAdd1.Text = dt1.Rows[0].ItemArray[dt1.Columns.IndexOf("CadAdd2")].ToString();
                      txtCadTown.Text = dt1.Rows[0].ItemArray[dt1.Columns.IndexOf("CadTown")].ToString();
                      txtCadMob.Text = dt1.Rows[0].ItemArray[dt1.Columns.IndexOf("CadMob")].ToString();
                      txt_ContactNo.Text = dt1.Rows[0].ItemArray[dt1.Columns.IndexOf("CadMob")].ToString();
                      txtCadDate.Text = dt1.Rows[0].ItemArray[dt1.Columns.IndexOf("CadMrgAnv")].ToString();
                      txtCadIssueDate.Text = dt1.Rows[0].ItemArray[dt1.Columns.IndexOf("CadIssueDt")].ToString();
                      txtCadAmt.Text = dt1.Rows[0].ItemArray[dt1.Columns.IndexOf("CadAmt")].ToString();
                      txtDisc.Text = dt1.Rows[0].ItemArray[dt1.Columns.IndexOf("CadDisc")].ToString();
                      txtCadDiscAmt.Text = dt1.Rows[0].ItemArray[dt1.Columns.IndexOf("CadDiscAmt")].ToString();
                      txtBarcdPrd.Focus();
                      // The amounts as loaded are kept as decimals in CadAmtBefUpd and
                      // CadDiscAmtBefUpd. A new card sets both to 0.
                      CadAmtBefUpd = Convert.ToDecimal(txtCadAmt.Value.ToString());
                      CadDiscAmtBefUpd = Convert.ToDecimal(txtCadDiscAmt.Value.ToString());
                  }
                  else
                  {
                      // With both ids at "0", the next save takes the SQL Server insert path of
                      // NewCadMembLoc, and the typed search text becomes the card number.
                      GlobalCadMembId = "0";
                      GlobalCardNo = "";
                      GlobalCadLocId = "0";
                      txtMembCadNo.Text = txtCardNoSrch.Text;
                      txtCadName.Focus();
                      txtCadName.Text = "";
                      txtCadAdd.Text = "";
                      txtCadAdd1.Text = "";
                      txtCadTown.Text = "";
                      txtCadMob.Text = "";
                      txtCadDate.Value = DateTime.Now;
                      txtCadAmt.Value = 0.00;
                      txtDisc.Value = 0.00;
                      txtCadDiscAmt.Value = 0.00;
                      txtCadName.Focus();
                      CadAmtBefUpd = 0;
                      CadDiscAmtBefUpd = 0;
                  }
              
              }
        }

        /// <summary>
        /// Refilters the member grid on each keystroke, using the dvCadMemb view that CadMembInfo
        /// creates. Emptying the box resets both ids, so a later save inserts a new card.
        /// </summary>
        private void txtCardNoSrch_TextChanged(object sender, EventArgs e)
        {
            if (dvCadMemb.Table.Rows.Count > 0)
            {
                dvCadMemb.RowFilter = "CadNo like '" + txtCardNoSrch.Text.Replace("'", "''") + "%' or CadName like '" + txtCardNoSrch.Text.Replace("'", "''") + "%' or Cadmob like '" + txtCardNoSrch.Text.Replace("'", "''") + "%'";
                dgvMemb.DataSource = dvCadMemb;
            }
            if (txtCardNoSrch.Text == "")
            {
                GlobalCadMembId = "0";
                GlobalCadLocId = "0";
            }
        }

        /// <summary>
        /// GlobalClass.LockCharacter handles the key first. Enter then runs the lookup.
        /// </summary>
        private void txtCardNoSrch_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            if (e.KeyChar == '\r')
            {
                CadMembInfo();
               
                // An empty filtered view means no member matched. The search text is copied into
                // the card number field and focus moves to the name for entry.
                if (dvCadMemb.Count == 0)
                {
                    txtMembCadNo.Text = txtCardNoSrch.Text;
                    txtCadName.Focus();
                }
            }
        }

        private void exportCardMembersToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same pattern as the download menu: the worker runs the query while the modal
            // Progress form waits for ProgFrmClose.
            Thread thread = new Thread(new ThreadStart(this.PreviewCadMembs));
            thread.Start();
            prg1 = new Progress();
            prg1.ShowDialog();
        }

        /// <summary>
        /// Loads the branch's cards from SQL Server into dtAllCadMemb, with dates as dd/mm/yyyy
        /// (style 103). The view is stored in dvAllCadMemb, and the progress form is closed before
        /// the preview opens. The preview runs only when at least one row came back.
        /// </summary>
        private void PreviewCadMembs()
        {
            GlobalClassSqlSev.OpenSqlCon();
            dtAllCadMemb = new DataTable();
            string[] cols = {"CadNo", "CadName", "CadAdd1", "CadAdd2", "CadTown", "CadMob", "CadMrgAnv", "CadAmt", "CadDisc", "CadIssueDt", "CadDiscAmt" };
            SqlDataAdapter adp = new SqlDataAdapter("select CadNo,CadName,CadAdd1,CadAdd2,CadTown,CadMob,CONVERT(nvarchar(10),CadMrgAnv,103) as CadMrgAnv,CadAmt,CadDisc,CONVERT(nvarchar(10),CadIssueDt,103) as CadIssueDt,CadDiscAmt from cardmast where brnid='" + GlobalClass.GlobalBrID + "'", GlobalClassSqlSev.Sqlcon);
            adp.Fill(dtAllCadMemb);
            dvAllCadMemb = new DataView(dtAllCadMemb);
            Invoke(new MyDelegate(ProgFrmClose));
            if (dtAllCadMemb.Rows.Count > 0)
            {
                Invoke(new MyDelegate(PosCardMembPreview));
            }
        }

        private void PosCardMembPreview()
        {
            // Runs on the UI thread through Invoke and passes the stored view and the report file
            // name to GlobalClass.PrintPreview.
            GlobalClass.PrintPreview(dvAllCadMemb, "PosCardMembs.rpt");
        }

        /// <summary>
        /// Each double-click flips the visibility of chkServer and chkMergeInv, each on its own.
        /// </summary>
        private void lblInvRows_DoubleClick(object sender, EventArgs e)
        {
            if (chkServer.Visible != true)
            {
                chkServer.Visible = true;
            }
            else 
            {
                chkServer.Visible = false;
            }
            if (chkMergeInv.Visible != true)
            {
                chkMergeInv.Visible = true;
            }
            else
            {
                chkMergeInv.Visible = false;  
            }
        }

        private void DGV_Find_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (DGV_Find.Rows.Count > 0)
            {
                InvnoGlobal = DGV_Find.CurrentRow.Cells["BillNo"].Value.ToString();
                sysnoGlobal = DGV_Find.CurrentRow.Cells["sysno"].Value.ToString();
            }
            InvnoGlobal = "";
            sysnoGlobal = 0.ToString();
            // Turns off the new-row placeholder so the sales grid shows only the loaded bill's
            // rows.
            DGV_Sale.AllowUserToAddRows = false;
            // The entered row supplies sysno, LocIde and brnid. A LocIde of "0" loads the bill
            // through disp_Sales by branch and sysno; any other value loads it through datafetch
            // by that local id.
            sysnoGlobal = DGV_Find.Rows[e.RowIndex].Cells["sysno"].Value.ToString();
            locIdeGlobal = DGV_Find.Rows[e.RowIndex].Cells["LocIde"].Value.ToString();
            BrnidG = Convert.ToInt32(DGV_Find.Rows[e.RowIndex].Cells["brnid"].Value.ToString());
            if (locIdeGlobal == "0")
            {
                this.disp_Sales(BrnidG, sysnoGlobal);
            }
            else
            {
                this.datafetch(locIdeGlobal);
            }
        }

        private void txtSaleFind_TextChanged(object sender, EventArgs e)
        {
            // The view is built from the PosBillFind table each time, and the grid is rebound to
            // it even when the table is empty.
            DataView dv = new DataView(this.QblDs.Tables["PosBillFind"]);
            if (dv.Count > 0)
            {
                string sFind = this.txtSaleFind.Text.Trim().Replace("'", "''");
                // Mobile and bill number match on a prefix, while the amount is converted to text
                // and matched anywhere. So "25", for example, finds an amount of 1250.
                dv.RowFilter = ("Mobile like '" + sFind + "%' or Billno like '" + sFind + "%'  or Convert([amount],System.String) like '%" + sFind + "%'");
            }
            this.DGV_Find.DataSource = dv;
        }

        private void txt_ContactNo_Leave(object sender, EventArgs e)
        {
            // Stores the trimmed contact number in mobileG whenever the box loses focus.
            mobileG = txt_ContactNo.Text.Trim();
        }

        private void panelMBT_MouseDown(object sender, MouseEventArgs e)
        {
            // A right-click switches the panel's second back colour between LightPink and RGB
            // (0,192,192). The caption "Only Save F4" is set only when switching to pink.
            if (e.Button == MouseButtons.Right)
            {
                if (panelMBT.Style.BackColor2.Color == Color.LightPink)
                {

                    panelMBT.Style.BackColor2.Color = Color.FromArgb(0, 192, 192);

                }
                else
                {
                    panelMBT.Style.BackColor2.Color = Color.LightPink;
                    panelMBT.Text = "Only Save F4";
                }
            }
        }

        private void billPreviewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Flips GlobalClass.POSBillPreview, and the menu caption shows the new state.
            if (!GlobalClass.POSBillPreview)
            {
                GlobalClass.POSBillPreview = true;
                billPreviewToolStripMenuItem.Text = "Bill Preview On";
            }
            else
            {
                GlobalClass.POSBillPreview = false;
                billPreviewToolStripMenuItem.Text = "Bill Preview Off";
            }
        }

        private void chkMergeInv_CheckedChanged(object sender, EventArgs e)
        {
            // Re-runs FindInvDtData whenever the merge checkbox changes.
            this.FindInvDtData();
        }

        private void DGV_Sale_MouseDown(object sender, MouseEventArgs e)
        {
            // On a right-click the menu caption is refreshed from GlobalClass.POSBillPreview, so
            // it matches the flag even if the flag was changed elsewhere.
            if (e.Button == MouseButtons.Right)
            {
                if (GlobalClass.POSBillPreview)
                {
                    billPreviewToolStripMenuItem.Text = "Bill Preview On";
                }
                else
                {
                    billPreviewToolStripMenuItem.Text = "Bill Preview Off";
                }
            }
        }

        private void panelInvFind_VisibleChanged(object sender, EventArgs e)
        {
            // When the invoice find panel hides, the total quantity label is cleared and docked
            // right, and focus goes to the contact number.
            if (!panelInvFind.Visible)
            {
                lblTotQty.Text = "";
                lblTotQty.Dock = DockStyle.Right;
                txt_ContactNo.Focus();
            }
        }

        private void MskFDtInvMob_ButtonCustomClick(object sender, EventArgs e)
        {
            // Both custom buttons call MobileNoInv with the same trimmed contact number.
            MobileNoInv(txt_ContactNo.Text.Trim());
        }

        private void MskTDtInvMob_ButtonCustomClick(object sender, EventArgs e)
        {
            MobileNoInv(txt_ContactNo.Text.Trim());
        }
    }
}
