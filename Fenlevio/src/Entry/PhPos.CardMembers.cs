/*
 * Manages the card members of the current branch in the CardMast table: searching and filling the
 * member panel, saving a member, and syncing through GlobalClass helpers. The search handlers and
 * CadMembInfo load the branch's cards into DtCardMembers and dvCadMemb. They also set
 * GlobalCadMembId and GlobalCadLocId, which NewCadMembLoc reads to choose between update by LocId,
 * insert, or update by CadId. DwnCrdMembSrv does all form work through Invoke, so it can run on a
 * worker thread. It first sends pending rows through UpdateCadMemb, then replaces the branch's
 * local rows in one transaction. KeyUp also holds the form's Ctrl shortcuts and the Alt+S save.
 */
using DevComponents.DotNetBar;
using JioMoneyWinSDK;
using MySql.Data.MySqlClient;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace Fenlevio.Entry
{
    public partial class PhPos : Form
    {
        /// <summary>
        /// Doubles each single quote so a value can sit inside a quoted SQL or DataView filter
        /// literal, so it's becomes it''s; null becomes an empty string.
        /// </summary>
        private static string EscapeQuotes(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        #region UpdateCadMemb
        /// <summary>
        /// Saves the member panel through Sqlcon, choosing the statement from the two ids.
        /// CadMembId "0" with a LocId other than "0" updates the row matched by LocId. Both ids "0"
        /// inserts a new row. Any other CadMembId, null included (?? turns it into an empty id),
        /// sends a text update through QueryExec and also updates the row by CadId directly. The
        /// twelve shared parameters are added up front and used by every path.
        /// </summary>
        private void NewCadMembLoc()
        {
            string CadNo = txtMembCadNo.Text.ToString().Trim();
            string CadName = txtCadName.Text.Trim();
            string CadAdd1 = txtCadAdd.Text.Trim();
            string CadAdd2 = txtCadAdd1.Text.Trim();
            string CadTown = txtCadTown.Text.Trim();
            string CadMob = txtCadMob.Text.Trim();
            // GlobalClass.YYYY_MM_DD returns strings, so both dates are bound as text.
            string CadMrgAnv = GlobalClass.YYYY_MM_DD(txtCadDate);
            string CadIssDt = GlobalClass.YYYY_MM_DD(txtCadIssueDate);
            double CadAmt = txtCadAmt.Value;
            double CadDisc = txtDisc.Value;
            double CadDiscAmt = txtCadDiscAmt.Value;
            int brnid = GlobalClass.GlobalBrID;

            SqlCommand cmd1 = new SqlCommand();
            cmd1.Connection = GlobalClassSqlSev.Sqlcon;
            cmd1.Parameters.AddWithValue("@BrnId", brnid);
            cmd1.Parameters.AddWithValue("@CadNo", CadNo);
            cmd1.Parameters.AddWithValue("@CadName", CadName);
            cmd1.Parameters.AddWithValue("@CadAdd1", CadAdd1);
            cmd1.Parameters.AddWithValue("@CadAdd2", CadAdd2);
            cmd1.Parameters.AddWithValue("@CadTown", CadTown);
            cmd1.Parameters.AddWithValue("@CadMob", CadMob);
            cmd1.Parameters.AddWithValue("@CadMrgAnv", CadMrgAnv);
            cmd1.Parameters.AddWithValue("@CadIssueDt", CadIssDt);
            cmd1.Parameters.AddWithValue("@CadAmt", CadAmt);
            cmd1.Parameters.AddWithValue("@CadDisc", CadDisc);
            cmd1.Parameters.AddWithValue("@CadDiscAmt", CadDiscAmt);
            if (GlobalCadMembId == "0" && GlobalCadLocId != "0")
            {
                cmd1.CommandText = "update cardmast set CadNo=@CadNo,CadName=@CadName,CadAdd1=@CadAdd1,CadAdd2=@CadAdd2,CadTown=@CadTown,CadMob=@CadMob,CadMrgAnv=@CadMrgAnv,CadIssueDt=@CadIssueDt,CadAmt=@CadAmt,CadDisc=@CadDisc,CadDiscAmt=@CadDiscAmt where brnid=@BrnId and LocId=@LocId";
                // @LocId is added only here because only this statement refers to it.
                cmd1.Parameters.AddWithValue("@LocId", GlobalCadLocId ?? "");
                cmd1.ExecuteNonQuery();
            }
            else if (GlobalCadMembId == "0")
            {

                // CadId is not supplied here; UpdateCadMemb treats branch rows whose CadId is 0 as
                // the ones still to be sent.
                cmd1.CommandText = "insert into Cardmast(BrnId,CadNo,CadName,CadAdd1,CadAdd2,CadTown,CadMob,CadMrgAnv,CadIssueDt,CadAmt,CadDisc,CadDiscAmt) values (@BrnId,@CadNo,@CadName,@CadAdd1,@CadAdd2,@CadTown,@CadMob,@CadMrgAnv,@CadIssueDt,@CadAmt,@CadDisc,@CadDiscAmt)";
                cmd1.ExecuteNonQuery();
            
            }
            //Updated cardmembr for server and local also
            else if (GlobalCadMembId != "0")
            {
                // QueryExec takes a query string, so the same values are inlined here, with text
                // quotes doubled and numbers written as they format.
                string upquery = "update cardmast set CadNo='" + EscapeQuotes(CadNo) + "',CadName='" + EscapeQuotes(CadName) + "',CadAdd1='" + EscapeQuotes(CadAdd1) + "',CadAdd2='" + EscapeQuotes(CadAdd2) + "',CadTown='" + EscapeQuotes(CadTown) + "',CadMob='" + EscapeQuotes(CadMob) + "',CadMrgAnv='" + EscapeQuotes(CadMrgAnv) + "',CadIssueDt='" + EscapeQuotes(CadIssDt) + "',CadAmt='" + CadAmt + "',CadDisc='" + CadDisc + "',CadDiscAmt='" + CadDiscAmt + "' where brnid='" + brnid + "' and CadId='" + EscapeQuotes(GlobalCadMembId) + "'";

                // The statement is handed over with two file names, one marked Loc and one Srv.
                // The parameterised command below then applies the same change on Sqlcon.
                GlobalClass.QueryExec(upquery, "CadmastUpdLoc.txt", "CadmastUpdSrv.txt");


                cmd1.CommandText = "update cardmast set CadNo=@CadNo,CadName=@CadName,CadAdd1=@CadAdd1,CadAdd2=@CadAdd2,CadTown=@CadTown,CadMob=@CadMob,CadMrgAnv=@CadMrgAnv,CadIssueDt=@CadIssueDt,CadAmt=@CadAmt,CadDisc=@CadDisc,CadDiscAmt=@CadDiscAmt where brnid=@BrnId and CadId=@CadId";
                cmd1.Parameters.AddWithValue("@CadId", GlobalCadMembId ?? "");
                cmd1.ExecuteNonQuery();
            }
        }

        #endregion
     
        #region FetchCardMembData
        /// <summary>
        /// Invoked on the UI thread at the end of DwnCrdMembSrv to reload the card cache through
        /// GlobalClass.FetchCardMemb.
        /// </summary>
        private void FetchCardMembData()
        {
            GlobalClass.FetchCardMemb();
        }

        /// <summary>
        /// Selecting the whole card number means typing replaces it.
        /// </summary>
        private void FocusCadno()
        {
            txtMembCadNo.SelectAll();
            txtMembCadNo.Focus();
        }

        /// <summary>
        /// Clearing a non-empty search box also raises TextChanged, which resets both member ids.
        /// </summary>
        private void btnMembCancel_Click(object sender, EventArgs e)
        {
            txtCardNoSrch.Text = "";
            ClearMembInfo();
            txtBarcdPrd.Focus();
        }

        /// <summary>
        /// Pending local changes go out first through UpdateCadMemb. The rows returned by QueryToDt
        /// then replace every local CardMast row of the branch. The closing Invoke calls reload the
        /// cache, clear the panel, restyle the member grid and close the progress form.
        /// </summary>
        private void DwnCrdMembSrv()
        {
            this.Invoke(new MyDelegate(PrgUpdMembCaption));
            this.Invoke(new MyDelegate(UpdateCadMemb));

            string dwnquery;
            // Style 102 gives yyyy.mm.dd, and replacing the dots yields yyyy-mm-dd text, which the
            // insert below binds as it is.
            dwnquery = "select BrnId,CadId,CadNo,CadName,CadAdd1,CadAdd2,CadTown,CadMob,REPLACE(CONVERT(nvarchar(10),CadMrgAnv,102),'.','-') as CadMrgAnv,REPLACE(CONVERT(nvarchar(10),CadIssueDt,102),'.','-') as CadIssueDt,CadAmt,CadDisc,CadDiscAmt from cardmast where brnid='" + GlobalClass.GlobalBrID + "'";


            DataTable dt = new DataTable();
            // Columns to copy, in the insert's parameter order; each is bound as a parameter named
            // "@" plus the column name.
            String[] strLstCadMem = { "BrnId", "CadId", "CadNo", "CadName", "CadAdd1", "CadAdd2", "CadTown", "CadMob", "CadMrgAnv", "CadIssueDt", "CadAmt", "CadDisc", "CadDiscAmt" };

            dt = GlobalClass.QueryToDt(dwnquery);
            SqlTransaction Stransact;
            // The delete and every insert share this transaction, so they take effect together on
            // Commit.
            Stransact = GlobalClassSqlSev.Sqlcon.BeginTransaction();

            SqlCommand cmdd = new SqlCommand();
            cmdd.Connection = GlobalClassSqlSev.Sqlcon;
            cmdd.Transaction = Stransact;

            // An empty result rolls back without deleting, so the local rows stay as they were
            // when nothing comes back.
            if (dt.Rows.Count > 0)
            {
                cmdd.CommandText = "delete from cardmast where brnid ='" + GlobalClass.GlobalBrID + "'";
                cmdd.ExecuteNonQuery();

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // The same command is reused, so its parameters are cleared and each row binds
                    // only its own values.
                    cmdd.Parameters.Clear();
                    foreach (string col in strLstCadMem)
                    {
                        // Every value, numbers and dates included, is bound as its string form.
                        // The CadId from the result is kept, unlike the insert in NewCadMembLoc.
                        cmdd.Parameters.AddWithValue("@" + col, dt.Rows[i].ItemArray[dt.Columns.IndexOf(col)].ToString());
                    }
                    cmdd.CommandText = "insert into cardmast (BrnId,CadId,CadNo,CadName,CadAdd1,CadAdd2,CadTown,CadMob,CadMrgAnv,CadIssueDt,CadAmt,CadDisc,CadDiscAmt) values (@BrnId,@CadId,@CadNo,@CadName,@CadAdd1,@CadAdd2,@CadTown,@CadMob,@CadMrgAnv,@CadIssueDt,@CadAmt,@CadDisc,@CadDiscAmt)";
                    cmdd.ExecuteNonQuery();
                }
                Stransact.Commit();
            }
            else
            {
                Stransact.Rollback();
            }
            this.Invoke(new MyDelegate(FetchCardMembData));
            this.Invoke(new MyDelegate(ClearMembInfo));
            this.Invoke(new MyDelegate(dgvMembStyle));
            this.Invoke(new MyDelegate(ProgFrmClose));
        }

        /// <summary>
        /// Builds one batch for QueryExec. It holds an insert for each local branch card whose
        /// CadId is still 0, then an update that adds each unsent CardTran amount and discount onto
        /// the matching card's totals. After the batch runs, every CardTran row that was read gets
        /// status 1. With no such cards and no such transactions the batch is empty, and nothing is
        /// run or marked.
        /// </summary>
        private void UpdateCadMemb()
        {
            string posquery = "", cardquery = "";
            SqlDataAdapter daupload = new SqlDataAdapter();
            
            // Style 101 renders the dates as mm/dd/yyyy text for the insert literals.
            daupload = new SqlDataAdapter("select BrnId,CadId,CadNo,CadName,CadAdd1,CadAdd2,CadTown,CadMob,convert(varchar(10),CadMrgAnv,101)  as CadMrgAnv,convert(varchar(10),CadIssueDt,101) as CadIssueDt,CadAmt,CadDisc,CadDiscAmt from Cardmast where CadId=0 and brnid='"+GlobalClass.GlobalBrID+"'", GlobalClassSqlSev.Sqlcon);
            DataTable dt = new DataTable(); daupload.Fill(dt);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                cardquery = ("Insert into CardMast(BrnId,CadNo,CadName,CadAdd1,CadAdd2,CadTown,CadMob,CadMrgAnv,CadIssueDt,CadAmt,CadDisc,CadDiscAmt)"
                    + "values('" + EscapeQuotes(dt.Rows[i].ItemArray[dt.Columns.IndexOf("Brnid")].ToString()) + "','" + EscapeQuotes(dt.Rows[i].ItemArray[dt.Columns.IndexOf("CadNo")].ToString()) + "',"
                    + "'" + EscapeQuotes(dt.Rows[i].ItemArray[dt.Columns.IndexOf("CadName")].ToString()) + "','" + EscapeQuotes(dt.Rows[i].ItemArray[dt.Columns.IndexOf("CadAdd1")].ToString()) + "',"
                    + "'" + EscapeQuotes(dt.Rows[i].ItemArray[dt.Columns.IndexOf("CadAdd2")].ToString()) + "','" + EscapeQuotes(dt.Rows[i].ItemArray[dt.Columns.IndexOf("CadTown")].ToString()) + "',"
                    + "'" + EscapeQuotes(dt.Rows[i].ItemArray[dt.Columns.IndexOf("CadMob")].ToString()) + "','" + EscapeQuotes(dt.Rows[i].ItemArray[dt.Columns.IndexOf("CadMrgAnv")].ToString()) + "',"
                    + "'" + EscapeQuotes(dt.Rows[i].ItemArray[dt.Columns.IndexOf("CadIssueDt")].ToString()) + "','" + EscapeQuotes(dt.Rows[i].ItemArray[dt.Columns.IndexOf("CadAmt")].ToString()) + "',"
                    + "'" + EscapeQuotes(dt.Rows[i].ItemArray[dt.Columns.IndexOf("CadDisc")].ToString()) + "','" + EscapeQuotes(dt.Rows[i].ItemArray[dt.Columns.IndexOf("CadDiscAmt")].ToString()) + "')");
                // Statements are joined with ';' into one string, so two new cards give "Insert
                // ...;Insert ...;".
                posquery = posquery + cardquery + ";";
            }
            cardquery = posquery;
            // Pending transactions are picked by status 0 alone; each update built from them is
            // scoped to the current branch id.
            daupload = new SqlDataAdapter("select SlId,Brnid,CadId,CadAmt,CadDiscAmt from CardTran where status =0", GlobalClassSqlSev.Sqlcon);
            DataTable dt1 = new DataTable(); daupload.Fill(dt1);
            for (int i = 0; i < dt1.Rows.Count; i++)
            {
                // A row with CadAmt 150, CadDiscAmt 7.5 and CadId 12 yields "update CardMast set
                // cadamt=cadamt+'150',CadDiscAmt=CadDiscAmt + '7.5' where Brnid='<branch>' and
                // CadId ='12'".
                posquery = "update CardMast set cadamt=cadamt+'" + EscapeQuotes(dt1.Rows[i].ItemArray[dt1.Columns.IndexOf("CadAmt")].ToString()) + "',CadDiscAmt=CadDiscAmt + '" + EscapeQuotes(dt1.Rows[i].ItemArray[dt1.Columns.IndexOf("CadDiscAmt")].ToString()) + "' where Brnid='" + GlobalClass.GlobalBrID + "' and CadId ='" + EscapeQuotes(dt1.Rows[i].ItemArray[dt1.Columns.IndexOf("CadId")].ToString()) + "'";
                cardquery = cardquery + posquery + ";";
            }

            if (cardquery != "")
            {
                GlobalClass.QueryExec(cardquery, "CadUpdLoc.txt", "CadUpdSrv.txt");
                SqlCommand cmd = new SqlCommand();
                // The card transactions read above are marked as sent after the batch, so each
                // amount is added to the server totals only once.
                cmd.CommandText = "update CardTran set status = 1 where SlId = @SlId";
                cmd.Connection = GlobalClassSqlSev.Sqlcon;
                for (int i = 0; i < dt1.Rows.Count; i++)
                {
                    // Marking by the SlId values read earlier means CardTran rows added after that
                    // select keep status 0 and are picked up on the next run.
                    cmd.Parameters.Clear(); cmd.Parameters.AddWithValue("@SlId", dt1.Rows[i]["SlId"]); cmd.ExecuteNonQuery();
                }
            }
        }
        #endregion
        #region CadMembInfo


        /// <summary>
        /// Convert.ToChar works on the key code because letter key codes equal their uppercase
        /// character codes, so Keys.Q gives 'Q'. With Ctrl, Q opens QueryExecute, H shows details
        /// of the current sale line, T shows the tax grid and S lists recent sales of the current
        /// product. Alt+S is tested separately and saves the bill.
        /// </summary>
        private void PhPos_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Modifiers == Keys.Control && Convert.ToChar(e.KeyCode) == 'Q')
            {
                QueryExecute QE = new QueryExecute();
                QE.Show();
            }
            else if (e.Modifiers == Keys.Control && Convert.ToChar(e.KeyCode) == 'H')
            {
                // A row count and a non-null product cell are both needed before the current row
                // is read.
                if (DGV_Sale.Rows.Count > 0 && DGV_Sale.CurrentRow.Cells["ColSysPrd"].Value != null)
                {
                    DisplayDetails(DGV_Sale.CurrentRow.Cells["ColSysPrd"].Value.ToString());
                }
            }
            else if (e.Modifiers == Keys.Control && Convert.ToChar(e.KeyCode) == 'T')
            {
                DGV_InvTax.Visible = true;
            }
            else if (e.Modifiers == Keys.Control && Convert.ToChar(e.KeyCode) == 'S')
            {
                // With no usable sale line the lookup runs with product id "0".
                string prdi = "0";
                if (DGV_Sale.Rows.Count > 0 && DGV_Sale.CurrentRow.Cells["ColSysPrd"].Value != null)
                {
                    prdi = DGV_Sale.CurrentRow.Cells["ColSysPrd"].Value.ToString();
                }
                // Returns at most the ten invoices with the highest sysno that have type 1, belong
                // to this branch and contain the product; quantity goes through dbo.q2l.
                SqlDataAdapter dafindinv = new SqlDataAdapter("select top 10 invmaster.invno,convert(nvarchar(10),invmaster.invdt,103) Invdt ,invtran.batchno,invtran.expmnth,invtran.Mrp,invtran.retrate,dbo.q2l(invtran.qty,invtran.unitid,3) qty,Invmaster.Discper,invtran.disper,invtran.amt from invmaster,invtran,batchinfo,stockinfo where invmaster.sysno = invtran.sysno and stockinfo.sysprd = batchinfo.sysprd and invtran.batchid = batchinfo.batchid and invmaster.vctype=1 and invmaster.brnid=@BrnId and stockinfo.sysprd=@SysPrd order by invmaster.sysno desc", GlobalClassSqlSev.Sqlcon);
                dafindinv.SelectCommand.Parameters.AddWithValue("@BrnId", GlobalClass.GlobalBrID);
                dafindinv.SelectCommand.Parameters.AddWithValue("@SysPrd", prdi);
                DataTable dtfindinv = new DataTable(); dafindinv.Fill(dtfindinv);
                // With no rows the panels are left as they are.
                if (dtfindinv.Rows.Count > 0)
                {
                    panelEx2.Visible = false;
                    panelInvFind.Dock = DockStyle.Fill;
                    panelInvFind.Visible = true;
                    dgvfindinv.DataSource = dtfindinv;
                    DgvFindInv(); 
                  
                }
            }

            // KeyData must equal exactly Alt+S, so holding Shift or Ctrl as well does not save.
            if (e.KeyData == (Keys.S | Keys.Alt))
            {
                panelPrdSrch.Visible = false;
                // For a credit bill with a nonzero Fn_sysid, when the setting demands it, both
                // name and mobile must be filled before the save prompt appears.
                if (PmtTyp == "crdt" && Fn_sysid != 0 && GlobalClass.CompulsoryCreditPartyMobile == true)
                {
                    if (txtPosCustName.Text.Trim() == "")
                    {
                        MessageBox.Show("Party Name Not Entered.", "Message");
                        txtPosCustName.Focus();
                        return;
                    }
                    if (txt_ContactNo.Text.Trim() == "")
                    {
                        MessageBox.Show("Party Mobile No Not Entered.", "Message");
                        txt_ContactNo.Focus();
                        return;
                    }
                }
                if (MessageBox.Show("Do you want to save ?", "Message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // The shared connection is opened if closed before the save steps run.
                    if (GlobalClassSqlSev.Sqlcon.State.ToString() == "Closed")
                    {
                        GlobalClassSqlSev.Sqlcon.Open();
                    }
                    // Totals and invoice tax are computed before SavePos, and AutoSavePosSlno runs
                    // after it.
                    DispTotalAmount();
                    addInvTax();
                    SavePos();
                    AutoSavePosSlno();
                    tabControl1.SelectedTabIndex = 1;
                    txtBarcdPrd.Focus();
                }
            }
        }


        /// <summary>
        /// Brings the lookup grid to the front. Only when it has rows does it rename headers, set
        /// two widths and right-align the numeric columns.
        /// </summary>
        private void DgvFindInv()
        {
            dgvfindinv.Visible = true;
            dgvfindinv.BringToFront();
            if (dgvfindinv.Rows.Count > 0)
            {
                dgvfindinv.Columns["Batchno"].Width = 100;
                dgvfindinv.Columns["Expmnth"].Width = 50;
                dgvfindinv.Columns["Batchno"].HeaderText = "BatchNo";
                dgvfindinv.Columns["Expmnth"].HeaderText = "Exp";
                dgvfindinv.Columns["invno"].HeaderText = "BillNo";
                dgvfindinv.Columns["invdt"].HeaderText = "Date";
                dgvfindinv.Columns["retrate"].HeaderText = "Rate";
                dgvfindinv.Columns["DiscPer"].HeaderText = "Disc%";
                dgvfindinv.Columns["Disper"].HeaderText = "Iteam.Disc%";
                dgvfindinv.Columns["qty"].HeaderText = "Qnty";
                dgvfindinv.Columns["qty"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvfindinv.Columns["Amt"].HeaderText = "Amt";
                dgvfindinv.Columns["Mrp"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvfindinv.Columns["Retrate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvfindinv.Columns["Discper"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvfindinv.Columns["Disper"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvfindinv.Columns["Amt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }
        }
        /// <summary>
        /// Finds the search text among the branch's cards and loads the first match into the panel.
        /// It records the match's CadId and its amount and discount before any edit. With empty
        /// text or no match, the panel is reset for a new member: ids set to "0", card number
        /// copied from the search box, fields cleared, date set to now and amounts zero. If the
        /// branch has no cards at all, nothing changes.
        /// </summary>
        private void CadMembInfo()
        {
            DtCardMembers = new DataTable();
            // Dates come as yyyy.mm.dd (style 102), and amounts are rounded to two places.
            SqlDataAdapter daMemb = new SqlDataAdapter("select CadId,CadNo,CadName,CadAdd1,CadAdd2,CadTown,CadMob,convert(varchar(10),CadMrgAnv,102) as CadMrgAnv,convert(varchar(10),CadIssueDt,102) as CadIssueDt,round(CadAmt,2) as CadAmt,round(CadDisc,2) as CadDisc,round(CadDiscAmt,2) as CadDiscAmt from CardMast where Brnid ='" + GlobalClass.GlobalBrID + "' ", GlobalClassSqlSev.Sqlcon);
            daMemb.Fill(DtCardMembers);
            dvCadMemb = new DataView(DtCardMembers);
            // Count is read before RowFilter is set, so it counts all of the branch's cards.
            if (dvCadMemb.Count > 0)
            {
                // Each term is a prefix match, so searching 98 finds card numbers, names or
                // mobiles that start with 98.
                dvCadMemb.RowFilter = "CadNo like '" + EscapeQuotes(txtCardNoSrch.Text.Trim()) + "%' or CadName like '" + EscapeQuotes(txtCardNoSrch.Text.Trim()) + "%' or Cadmob like '" + EscapeQuotes(txtCardNoSrch.Text) + "%' ";
                DataTable dtMemb = new DataTable();
                // With empty search text dtMemb stays empty, so the new-member branch below runs.
                if (txtCardNoSrch.Text != "")
                {
                    dtMemb = dvCadMemb.ToTable();
                }
                if (dtMemb.Rows.Count > 0)
                {
                     // A nonzero CadId here sends the next NewCadMembLoc call down its
                     // update-by-CadId path.
                     GlobalCadMembId = dtMemb.Rows[0]["CadId"].ToString();
                    txtMembCadNo.Text = dtMemb.Rows[0]["CadNo"].ToString();
                    txtCadName.Text = dtMemb.Rows[0]["CadName"].ToString();
                    txtCadAdd.Text = dtMemb.Rows[0]["CadAdd1"].ToString();
                    txtCadAdd1.Text = dtMemb.Rows[0]["CadAdd2"].ToString();
                    txtCadTown.Text = dtMemb.Rows[0]["CadTown"].ToString();
                    txtCadMob.Text = dtMemb.Rows[0]["CadMob"].ToString();
                    txtCadDate.Text = dtMemb.Rows[0]["CadMrgAnv"].ToString();
                    txtCadIssueDate.Text = dtMemb.Rows[0]["CadIssueDt"].ToString();
                    txtCadAmt.Text = dtMemb.Rows[0]["CadAmt"].ToString();
                    txtDisc.Text = dtMemb.Rows[0]["CadDisc"].ToString();
                    txtCadDiscAmt.Text = dtMemb.Rows[0]["CadDiscAmt"].ToString();
                    txtBarcdPrd.Focus();
                    // The values read back from the controls are kept as the amount and discount
                    // before the edit.
                    CadAmtBefUpd = Convert.ToDecimal(txtCadAmt.Value.ToString());
                    CadDiscAmtBefUpd = Convert.ToDecimal(txtCadDiscAmt.Value.ToString());
                }
                else
                {
                    // With both ids "0", the next NewCadMembLoc call inserts.
                    GlobalCadMembId = "0";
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
        #endregion

        /// <summary>
        /// Reloads the branch's cards on every change of the search text and binds the
        /// prefix-filtered view to dgvMemb. Clearing the box resets both ids, so a later save
        /// inserts unless a member is picked again.
        /// </summary>
        private void txtCardNoSrch_TextChanged(object sender, EventArgs e)
        {
            DtCardMembers = new DataTable();
            SqlDataAdapter daMemb = new SqlDataAdapter("select CadId,CadNo,CadName,CadAdd1,CadAdd2,CadTown,CadMob,convert(varchar(10),CadMrgAnv,102) as CadMrgAnv,convert(varchar(10),CadIssueDt,102) as CadIssueDt,round(CadAmt,2) as CadAmt,round(CadDisc,2) as CadDisc,round(CadDiscAmt,2) as CadDiscAmt from CardMast where Brnid ='" + GlobalClass.GlobalBrID + "' ", GlobalClassSqlSev.Sqlcon);
            daMemb.Fill(DtCardMembers);
            dvCadMemb = new DataView(DtCardMembers);
            
            dvCadMemb.RowFilter = "CadNo like '" + EscapeQuotes(txtCardNoSrch.Text) + "%' or CadName like '" + EscapeQuotes(txtCardNoSrch.Text) + "%' or Cadmob like '" + EscapeQuotes(txtCardNoSrch.Text) + "%'";
            dgvMemb.DataSource = dvCadMemb;
            if (txtCardNoSrch.Text == "")
            {
                GlobalCadMembId = "0";
                GlobalCadLocId = "0";
            }
        }

        /// <summary>
        /// After GlobalClass.LockCharacter sees the key, Enter runs the full lookup. When the
        /// filtered view is then empty, the search text becomes the card number and focus moves to
        /// the name.
        /// </summary>
        private void txtCardNoSrch_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            if (e.KeyChar == '\r' )
            {
                CadMembInfo();
                if (dvCadMemb.Count == 0)
                {
                    txtMembCadNo.Text = txtCardNoSrch.Text;
                    txtCadName.Focus();
                }
            }
        }

        /// <summary>
        /// Starts the export query on a worker thread, then blocks in the modal progress form.
        /// PreviewCadMembs closes that form through Invoke, which the dialog's message loop serves.
        /// </summary>
        private void exportCardMembersToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Thread TH = new Thread(new ThreadStart(PreviewCadMembs));
            TH.Start();
            prg1 = new Progress();
            prg1.ShowDialog();
        }
        /// <summary>
        /// Dates are formatted dd/mm/yyyy (style 103). The progress form closes before the preview
        /// opens, and with no rows the preview is skipped.
        /// </summary>
        private void PreviewCadMembs()
        {
            dtAllCadMemb = new DataTable();
            dtAllCadMemb = GlobalClass.QueryToDt("select CadNo,CadName,CadAdd1,CadAdd2,CadTown,CadMob,CONVERT(nvarchar(10),CadMrgAnv,103) as CadMrgAnv,CadAmt,CadDisc,CONVERT(nvarchar(10),CadIssueDt,103) as CadIssueDt,CadDiscAmt from cardmast where brnid='" + GlobalClass.GlobalBrID + "'");
            dvAllCadMemb = new DataView(dtAllCadMemb);
            this.Invoke(new MyDelegate(ProgFrmClose));
            if (dtAllCadMemb.Rows.Count > 0)
            {
                this.Invoke(new MyDelegate(PosCardMembPreview));
            }
        }

        /// <summary>
        /// Runs on the UI thread through Invoke from PreviewCadMembs and passes the whole view to
        /// the PosCardMembs.rpt report.
        /// </summary>
        private void PosCardMembPreview()
        {
            GlobalClass.PrintPreview(dvAllCadMemb, "PosCardMembs.rpt");
        }

        /// <summary>
        /// Double-clicking flips the visibility of chkServer and of chkMergeInv, each on its own.
        /// </summary>
        private void lblInvRows_DoubleClick(object sender, EventArgs e)
        {
            if (chkServer.Visible == false)
            {
                chkServer.Visible = true;
            }
            else
                chkServer.Visible = false;

            if (chkMergeInv.Visible == false)
            {
                chkMergeInv.Visible = true;
            }
            else
                chkMergeInv.Visible = false;
        }
    }
}
