/*
 * Saves a sale invoice's tax summary and party details, and fills product fields from the product
 * list. Rows of DGV_InvTax are either written straight to invTaxInfo or queued in str1 by
 * instInvTax, depending on flg and sysnoGlobal. UpdateSales then writes a header line, the str and
 * str1 entries and the tax rows into one tilde-separated text file, zips and uploads it, and reads
 * back the server's zipped reply. InvTaxInfoData instead rebuilds the summary from stored invtran
 * lines. The party handlers and SaveParty resolve a party id into Fn_sysid and take the name and
 * mobile from GlobalDataTable.FMastersale, with FlgParty choosing insert or update.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Net;
using DevComponents.DotNetBar;
using System.Windows.Forms;
using System.IO;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;

namespace Fenlevio.Entry
{
public partial class GarmentPos : Form
{
        /// <summary>
        /// Gives every invtran line of one sysno a serial number equal to its position when ordered
        /// by LocRec. For example, LocRec values 7, 12 and 15 get slno "1", "2" and "3". Each
        /// update runs on its own, with no transaction around the loop.
        /// </summary>
        private void GetSlno(string locide)
        {
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = GlobalClassSqlSev.Sqlcon;
            String Query;
            Query = "Select LocRec from invtran where sysno=@sysno order by LocRec";

            SqlDataAdapter Da = new SqlDataAdapter(Query, GlobalClassSqlSev.Sqlcon);
            // A null sysno is sent as an empty string, which matches only rows whose sysno is
            // empty.
            Da.SelectCommand.Parameters.AddWithValue("@sysno", locide ?? "");
            DataTable dt = new DataTable();
            Da.Fill(dt);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                cmd.CommandText = "update invtran set slno=@slno where LocRec=@LocRec";
                // The one command is reused for every row, so its parameters are cleared each
                // time; otherwise each pass would add another @slno and @LocRec to the same
                // command.
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@slno", (i + 1).ToString());
                cmd.Parameters.AddWithValue("@LocRec", dt.Rows[i].ItemArray[dt.Columns.IndexOf("LocRec")]);
                cmd.ExecuteNonQuery();
            }
        }
                   
        /// <summary>
        /// Writes DGV_InvTax into invTaxInfo for one sysno and branch, or, when flg is 0 and
        /// sysnoGlobal is not "0", only queues the rows in str1 for UpdateSales to send. The delete
        /// and inserts share one transaction.
        /// </summary>
        private void instInvTax(int Brnid, string Sysno)
        {
            // insert Taxinfo from grid
            int i=DGV_InvTax.Rows.Count;
            // With an empty tax grid nothing is deleted, inserted or queued, so any existing
            // invTaxInfo rows stay as they are.
            if (DGV_InvTax.Rows.Count > 0)
            {
                // The delete and the inserts run in one transaction, so a failure partway
                // rolls back and leaves the old tax rows in place.
                SqlTransaction tran = null;
                try
                {
                int x1 = 0;
                // The empty branch is the queue-only case: no delete is run and tran stays null.
                if (flg == 0 && sysnoGlobal!=0.ToString() )
                {
                }
                else
                {
                    SqlCommand SqlCmd4 = new SqlCommand("delete from invTaxInfo where sysno=@sysno and brnid=@brnid", GlobalClassSqlSev.Sqlcon);

                    SqlCmd4.Connection = GlobalClassSqlSev.Sqlcon;
                    // The transaction starts only on the delete path, and the inserts below join
                    // it through cmd.Transaction.
                    tran = GlobalClassSqlSev.Sqlcon.BeginTransaction();
                    SqlCmd4.Transaction = tran;
                    SqlCmd4.Parameters.AddWithValue("@sysno", Sysno ?? "");
                    SqlCmd4.Parameters.AddWithValue("@brnid", Brnid);
                    SqlCmd4.ExecuteNonQuery();
                }
                for (int jp = 0; jp < DGV_InvTax.Rows.Count; jp++)
                {
                    int Taxid = 0;
                    decimal PrdVal = 0;
                    decimal TaxVal = 0;
                    decimal Mrp1 = 0;
                    decimal Cr = 0;
                    decimal Dr = 0;
                    // Each empty cell counts as 0, so a row with no values still gives a row of
                    // zeros.
                    if (DGV_InvTax.Rows[jp].Cells["ColPrdVal"].Value != null)
                    {
                        PrdVal = Convert.ToDecimal(DGV_InvTax.Rows[jp].Cells["ColPrdVal"].Value);
                    }
                    if (DGV_InvTax.Rows[jp].Cells["ColTaxVal"].Value != null)
                    {
                        TaxVal = Convert.ToDecimal(DGV_InvTax.Rows[jp].Cells["ColTaxVal"].Value);
                    }
                    if (DGV_InvTax.Rows[jp].Cells["ColMRP1"].Value != null)
                    {
                        Mrp1 = Convert.ToDecimal(DGV_InvTax.Rows[jp].Cells["ColMRP1"].Value);
                    }
                    if (DGV_InvTax.Rows[jp].Cells["CTaxid"].Value != null)
                    {
                        Taxid = Convert.ToInt32(DGV_InvTax.Rows[jp].Cells["CTaxid"].Value);
                    }
                    if (DGV_InvTax.Rows[jp].Cells["ColCrNote"].Value != null)
                    {
                        Cr = Convert.ToDecimal(DGV_InvTax.Rows[jp].Cells["ColCrNote"].Value);
                    }
                    if (DGV_InvTax.Rows[jp].Cells["ColDrNote"].Value != null)
                    {
                        Dr = Convert.ToDecimal(DGV_InvTax.Rows[jp].Cells["ColDrNote"].Value);
                    }

                    // The flg == 1 branch and the final else branch run the same insert, so only
                    // the queue-only case behaves differently.
                    if (flg == 1)
                    {
                        SqlCommand cmd = new SqlCommand("insert into invTaxInfo(sysno,taxid,prdvalue,taxamt,mrpamt,drnote,crnote,brnid) values (@sysno,@taxid,@prdvalue,@taxamt,@mrpamt,@drnote,@crnote,@brnid)", GlobalClassSqlSev.Sqlcon);
                        cmd.Connection = GlobalClassSqlSev.Sqlcon;
                        cmd.Transaction = tran;
                        cmd.Parameters.AddWithValue("@sysno", Sysno ?? "");
                        cmd.Parameters.AddWithValue("@taxid", Taxid);
                        cmd.Parameters.AddWithValue("@prdvalue", PrdVal);
                        cmd.Parameters.AddWithValue("@taxamt", TaxVal);
                        cmd.Parameters.AddWithValue("@mrpamt", Mrp1);
                        cmd.Parameters.AddWithValue("@drnote", Dr);
                        cmd.Parameters.AddWithValue("@crnote", Cr);
                        cmd.Parameters.AddWithValue("@brnid", Brnid);
                        cmd.ExecuteNonQuery();
                    }
                    else if (flg == 0 && sysnoGlobal != 0.ToString() )
                    {
                        // Field list for the queued row. Sysno is left out of it, and the queued
                        // string carries no sysno field.
                        string Fs = "taxid,prdvalue,taxamt,mrpamt,drnote,crnote,brnid";
                        string Val = "'" + Taxid + "','" + PrdVal + "','" + TaxVal + "','" + Mrp1 + "','" + Dr + "','" + Cr + "','" + Brnid + "'";
                        // Each entry has six tilde-separated parts: field list, quoted values,
                        // "0", the tax id, "0", "0". For tax id 5 the entry ends in "~0~5~0~0". x1
                        // starts at 0 on each call, so entries are written into str1 from its
                        // first slot.
                        str1[x1++] = Fs + "~" + Val + "~0~" + Taxid + "~0~0";
                        
                    }
                    else
                    {
                        SqlCommand cmd = new SqlCommand("insert into invTaxInfo(sysno,taxid,prdvalue,taxamt,mrpamt,drnote,crnote,brnid) values (@sysno,@taxid,@prdvalue,@taxamt,@mrpamt,@drnote,@crnote,@brnid)", GlobalClassSqlSev.Sqlcon);
                        cmd.Connection = GlobalClassSqlSev.Sqlcon;
                        cmd.Transaction = tran;
                        cmd.Parameters.AddWithValue("@sysno", Sysno ?? "");
                        cmd.Parameters.AddWithValue("@taxid", Taxid);
                        cmd.Parameters.AddWithValue("@prdvalue", PrdVal);
                        cmd.Parameters.AddWithValue("@taxamt", TaxVal);
                        cmd.Parameters.AddWithValue("@mrpamt", Mrp1);
                        cmd.Parameters.AddWithValue("@drnote", Dr);
                        cmd.Parameters.AddWithValue("@crnote", Cr);
                        cmd.Parameters.AddWithValue("@brnid", Brnid);
                        cmd.ExecuteNonQuery();

                    }
                }
                }
                catch
                {
                    // Any failed conversion or statement undoes the delete and every insert
                    // already made, then the error is passed up.
                    if (tran != null) tran.Rollback();
                    throw;
                }
                // Commit runs only after every row has been handled; on the queue-only path tran
                // is null, so nothing is committed.
                if (tran != null) tran.Commit();
            }
        }
       
        /// <summary>
        /// Rebuilds invtaxinfo for one sysno in the current branch from the stored invtran lines,
        /// not from the grid. Delete and insert share one transaction, and any failure rolls both
        /// back and rethrows.
        /// </summary>
        private void InvTaxInfoData(string CurrentSysNo)
        {
            SqlTransaction sqlTransaction = GlobalClassSqlSev.Sqlcon.BeginTransaction();
            try
            {
            SqlParameter sqlParameter = new SqlParameter();
            SqlCommand sqlComm = new SqlCommand();
            sqlComm.Connection = GlobalClassSqlSev.Sqlcon;
            sqlComm.Transaction = sqlTransaction;
            // Both statements below use these two parameters, since only CommandText changes
            // between them.
            sqlComm.Parameters.AddWithValue("@sysno", CurrentSysNo ?? "");
            sqlComm.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);

            sqlParameter = sqlComm.CreateParameter();
            
            // The old rows go first, so the grouped insert does not add a second set for the same
            // sysno.
            sqlComm.CommandText = "delete from invtaxinfo  where  sysno=@sysno and brnid=@brnid";
            
            sqlComm.ExecuteNonQuery();

            sqlParameter = sqlComm.CreateParameter();
            // Groups by tax id. Product value is the amount less the three tax columns; mrpamt
            // scales the pack MRP by the piece count. For example, mrp 500, unitid 10 and a whole
            // qty of 2 give 500 / 10 * 20 = 1000. Debit and credit notes are stored as '0'.
            sqlComm.CommandText = "insert into invtaxinfo (sysno,taxid,brnid,prdvalue,taxamt,mrpamt,drnote,crnote) " +
            "select invtran.sysno, invtran.taxid, invtran.brnid, sum(invtran.amt-(Invtran.saltax+invtran.taxsuf+Invtran.othtax)) prdvalue, sum(Invtran.saltax+invtran.taxsuf+Invtran.othtax) taxamt, sum((Invtran.mrp/invtran.unitid)* round(qty*unitid +  (qty- round(qty))*1000)) mrpamt" +
            ",'0' as drnote,'0' as crnote " +
            "from Invtran, Invmaster " +
            "where invmaster.brnid = @brnid and invmaster.locide=@sysno " +
            " and invmaster.vctype = 1 and invtran.sysno = invmaster.locide " +
            "group by invtran.sysno, invtran.taxid, invtran.brnid ";

            sqlComm.ExecuteNonQuery();
            sqlComm.Parameters.Add(sqlParameter);

            sqlTransaction.Commit();
            }
            catch
            {
                sqlTransaction.Rollback();
                throw;
            }

        }
        /// <summary>
        /// Sends one sale to the server as a zipped text file and fetches its reply. It reads str
        /// and str1, which must hold entries ended by a null slot, and the current DGV_InvTax rows.
        /// </summary>
        private void UpdateSales(string LocalFile, string ServerRtnFile, string data, int sysno, int VcType, string RcvDt, string InvDt, string CurDt)
        {
            GlobalClass.DeleteBFW(LocalFile, ServerRtnFile);
            string mac = GlobalClass.GetMACAddress();
            Random rnd = new Random();
            int pass = rnd.Next();
            LocalFile = GlobalClass.ActualPathForCsvFile(LocalFile);
            ServerRtnFile = GlobalClass.ActualPathForCsvFile(GlobalClass.GlobalBrID + ServerRtnFile + ".zip");
            // Key for this batch: branch id, machine abbreviation, current date-time and a random
            // number. It is sent on every line, and the reply file is named after it.
            string x = GlobalClass.GlobalBrID + GlobalClass.GlobalMacAbr +
                                      GlobalClass.CurrentDateTime() + pass.ToString();
            string tmp = x + ".txt.zip";
            // Header line: after MU come seven fields before the branch id, and every line below
            // is padded to the same count so the shared tail of branch, MAC, key, voucher type and
            // dates sits in the same place.
            string Msg = "MU~fields~" + data + "~" + sysno + "~" + GlobalClass.GlobalMacAbr + "~1~1~" +
                                      GlobalClass.GlobalBrID.ToString() + "~" + mac + "~" + x + "~" + VcType + "~" + RcvDt + "~" +
                                      InvDt + "~" + CurDt;
            FileStream fs = new FileStream(LocalFile, FileMode.Create, FileAccess.Write);
            StreamWriter sw = new StreamWriter(fs);
            // The writer is closed in finally so the file is complete on disk before it is
            // compressed below.
            try
            {
            sw.WriteLine(Msg);
            int x1 = 0;
            // Copies str entries up to the first null slot, each with the shared tail added.
            while (str[x1] != null)
            {
                string Msg2 = str[x1] + "~" +
                                   GlobalClass.GlobalBrID.ToString() + "~" + mac + "~" + x + "~" + VcType + "~" + RcvDt + "~" +
                                      InvDt + "~" + CurDt;
                sw.WriteLine(Msg2);
                x1++;
            }
            string Msg1 = "MUD~fields~" + data + "~" + sysno + "~" + GlobalClass.GlobalMacAbr + "~1~1~" +
                                      GlobalClass.GlobalBrID.ToString() + "~" + mac + "~" + x + "~" + VcType + "~" + RcvDt + "~" +
                                      InvDt + "~" + CurDt;
            sw.WriteLine(Msg1);
            x1 = 0;
            // Each str1 entry from instInvTax has six parts, so "MTU" plus those parts gives seven
            // fields before the branch id.
            while (str1[x1] != null)
            {
                string Msg2 = "MTU~" + str1[x1] + "~" +
                                   GlobalClass.GlobalBrID.ToString() + "~" + mac + "~" + x + "~" + VcType + "~" + RcvDt + "~" +
                                      InvDt + "~" + CurDt;
                sw.WriteLine(Msg2);
                x1++;
            }
            // Server-side query line. "MQryExe", "Fields", the query and four empty fields make
            // seven, matching the header. The delete runs before the inserts that follow it.
            string data1 = "MQryExe~Fields~" + "delete from invtaxinfo where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and sysno='" + sysno + "'" + "~~~~~" +
                                      GlobalClass.GlobalBrID.ToString() + "~" + mac + "~" + x + "~" + VcType + "~" + RcvDt + "~" +
                                      InvDt + "~" + CurDt;
            sw.WriteLine(data1);
            // One insert line per tax grid row. Credit note is always sent as 0, because ColCrNote
            // is not read here.
            for (int i = 0; i < DGV_InvTax.Rows.Count; i++)
            {
                int Taxid = 0;
                double PrdVal = 0;
                double TaxVal = 0;
                double Mrp1 = 0;
                double Dr = 0;
                if (DGV_InvTax.Rows[i].Cells["CTaxid"].Value != null)
                {
                    Taxid = Convert.ToInt32(DGV_InvTax.Rows[i].Cells["CTaxid"].Value.ToString());
                }
                if (DGV_InvTax.Rows[i].Cells["ColPrdVal"].Value != null)
                {
                    PrdVal = Convert.ToDouble(DGV_InvTax.Rows[i].Cells["ColPrdVal"].Value.ToString());
                }
                if (DGV_InvTax.Rows[i].Cells["ColTaxVal"].Value != null)
                {
                    TaxVal = Convert.ToDouble(DGV_InvTax.Rows[i].Cells["ColTaxVal"].Value.ToString());
                }
                if (DGV_InvTax.Rows[i].Cells["ColMRP1"].Value != null)
                {
                    Mrp1 = Convert.ToDouble(DGV_InvTax.Rows[i].Cells["ColMRP1"].Value.ToString());
                }
                if (DGV_InvTax.Rows[i].Cells["ColDrNote"].Value != null)
                {
                    Dr = Convert.ToDouble(DGV_InvTax.Rows[i].Cells["ColDrNote"].Value.ToString());
                }
                string fin = "insert into invtaxinfo(sysno,taxid,prdvalue,taxamt,mrpamt,drnote,crnote,brnid)values('" + sysno + "','" + Taxid + "','" + PrdVal + "','" + TaxVal + "','" + Mrp1 + "','" + Dr + "','" + 0 + "','" + GlobalClass.GlobalBrID.ToString() + "')";
                String data2 = "MQryExe~Fields~" + fin + "~~~~~" + GlobalClass.GlobalBrID.ToString() + "~" + mac + "~" + x + "~" + VcType + "~" + RcvDt + "~" +
                                      InvDt + "~" + CurDt;
                sw.WriteLine(data2);
            }
            }
            finally
            {
                sw.Close();
            }
            // The upload sends LocalFile with ".zip" added, the name used for the compressed copy.
            FileInfo f = new FileInfo(LocalFile);
            GlobalClass.Compress(f);
            WebClient client = new WebClient();
            client.UploadFile(GlobalClass.QbillsPath + "/TextFiles/Tax/Sales.aspx", LocalFile + ".zip");
            // The server's reply is fetched by the batch key name and saved as the branch-prefixed
            // return file.
            client.DownloadFile(GlobalClass.QbillsPath + "/csv/" + tmp, ServerRtnFile);
            FileInfo f1 = new FileInfo(ServerRtnFile);
            GlobalClass.Decompress(f1);
            String[] flname = { "M", "RtnMessage" };
            // The last four characters, ".zip", are cut off to read the decompressed file, split
            // on "~" into columns M and RtnMessage.
            DataTable dt = GlobalClass.ReadFile(ServerRtnFile.Substring(0, ServerRtnFile.Length - 4), "~", flname);
            string rtn = null;

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                rtn = dt.Rows[i].ItemArray[1].ToString();
            }
            // This copy and the file cleanup run only if every step above succeeded; an upload or
            // download error leaves both undone.
            sysnoGlobal1 = sysnoGlobal;
            GlobalClass.DeleteAFW(LocalFile, ServerRtnFile, tmp);
        }
        /// <summary>
        /// On Enter with a selected party row, hides the party panels, fills the party name and id,
        /// and moves to the patient field. Any error is shown in a message box.
        /// </summary>
        private void DgvParty_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                try
                {
                    if (DgvParty.CurrentRow.Selected)
                    {
                        int i = DgvParty.CurrentRow.Index;
                        PanelPart.Visible = false;
                        PanelParty.Visible = false;
                        // If the name box already has text, the party is looked up by the Fn_sysid
                        // already held, not by the highlighted row. A missing match makes dr1[0]
                        // throw, which the catch reports.
                        if (txtPartyName.Text != "")
                        {
                            DataRow[] dr1 = GlobalDataTable.FMastersale.Select
                                                ("fn_sysid = '" + Fn_sysid.ToString() + "'");

                            Fn_sysid = Convert.ToInt32(dr1[0]["fn_sysid"].ToString());
                            txtPartyName.Text = dr1[0]["Name"].ToString();
                            mobile = dr1[0]["Mobile"].ToString();
                        }
                        else
                        {
                            Fn_sysid = Convert.ToInt32(DgvParty.Rows[i].Cells
                                                ["fn_sysid"].Value.ToString());
                            txtPartyName.Text = DgvParty.Rows[i].Cells
                                                    ["Name"].Value.ToString();
                        }

                        // Selects the first GlobStr.Length characters of the name and resets
                        // SelRowIndex for the next search.
                        txtPartyName.SelectionStart = 0;
                        txtPartyName.SelectionLength = GlobStr.Length;
                        SelRowIndex = 0;
                        GlobalClass.navi(e, txtPatient);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Message");
                }
            }
        }
        /// <summary>
        /// Picks the double-clicked party. Any error is ignored, and focus still moves to the bill
        /// number afterwards.
        /// </summary>
        private void DgvParty_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (DgvParty.CurrentRow.Selected)
                {
                    int i = e.RowIndex;
                    // The id is written into the name box first, so whenever the id cell has text
                    // the FMastersale branch below runs and swaps it for the party name and
                    // mobile.
                    txtPartyName.Text = DgvParty.Rows[i].Cells["fn_sysid"].Value.ToString();
                    if (DgvParty.Rows[i].Cells["fn_sysid"].Value.ToString() != "")
                    {
                        Fn_sysid = Convert.ToInt32(DgvParty.Rows[i].Cells["fn_sysid"].Value.ToString());
                    }
                    PanelPart.Visible = false;
                    PanelParty.Visible = false;

                    if (txtPartyName.Text != "")
                    {
                        DataRow[] dr1 = GlobalDataTable.FMastersale.Select
                                            ("fn_sysid = '" + Fn_sysid.ToString() + "'");

                        Fn_sysid = Convert.ToInt32(dr1[0]["fn_sysid"].ToString());
                        txtPartyName.Text = dr1[0]["Name"].ToString();
                        mobile = dr1[0]["Mobile"].ToString();
                    }
                    else
                    {
                        Fn_sysid = Convert.ToInt32(DgvParty.Rows[i].Cells["fn_sysid"].Value.ToString());
                        txtPartyName.Text = DgvParty.Rows[i].Cells["Name"].Value.ToString();
                    }

                    txtPartyName.SelectionStart = 0;
                    txtPartyName.SelectionLength = GlobStr.Length;
                    SelRowIndex = 0;
                }
            }
            catch
            {
            }
            // Runs even after an error, clearing the kept search text before focus moves on.
            gbstr = "";            
            txtBillNo.Focus();
        }
        /// <summary>
        /// Blanks the party entry fields and sets FlgParty to 1, so the next SaveParty inserts a
        /// new party instead of updating Fn_sysid.
        /// </summary>
        private void ClearParty()
        {
            txtAddrr1.Text = "";
            txtPartyName.Text = "";
            txtAddrr2.Text = "";
            txtOtherLic.Text = "";
            txtSuplName.Text = "";
            txtSrin.Text = "";
            txtTin.Text = "";
            txtTwnCty.Text = "";
            txtPhNo.Text = "";
            dblDisc.Value = 0;
            Fn_sysid = 0;
            FlgParty = 1;
            txtSuplName.Focus();
        }
        /// <summary>
        /// Saves the supplier fields as a new party (FlgParty 1) or updates the current one
        /// (FlgParty 0), then loads the saved party's name and mobile from FMastersale.
        /// </summary>
        private void SaveParty(int index)
        {
            String name = GlobalClass.ReplaceText(txtSuplName.Text.ToString());
            // A blank name, after ReplaceText, saves nothing and returns focus to the name box.
            if (name == "")
            {
                MessageBox.Show("Suplier Name Should Not Be Blank", "Message");
                txtSuplName.Focus();
            }
            else
            {
                string add1 = GlobalClass.ReplaceText(txtAddrr1.Text.Trim());
                string add2 = GlobalClass.ReplaceText(txtAddrr2.Text.Trim());
                string lic1 = GlobalClass.ReplaceText(txtOtherLic.Text.Trim());
                string tin = GlobalClass.ReplaceText(txtTin.Text.Trim());
                string srin = GlobalClass.ReplaceText(txtSrin.Text.Trim());
                string town = GlobalClass.ReplaceText(txtTwnCty.Text.Trim());
                string telno = GlobalClass.ReplaceText(txtPhNo.Text.Trim());
                double discnt = dblDisc.Value;
                string val = "";
                // Month, day and year joined with slashes and no zero padding.
                string aDate = System.DateTime.Now.Month.ToString() + "/"
                    + System.DateTime.Now.Day.ToString() + "/" + System.DateTime.Now.Year.ToString();

                string fieldList = "";
                string objValu = "";

                if (FlgParty == 1)
                {
                    // Values in column order: name, two address lines, town, tin, srin, licence,
                    // phone, discount, group 14, user id and branch id.
                    val = "'" + name + "','" + add1 + "','" + add2 + "','" + town + "','" +
                                        tin + "','" + srin + "','" + lic1 + "','" + telno + "','" +
                                        discnt + "','14','" + GlobalClass.GlobalUserID + "','" +
                                        GlobalClass.GlobalBrID + "'";
                    fieldList = "acyear,active,show";
                    objValu = "'" + GlobalClass.GlobalAcYear + "','1','1'";
                }
                if (FlgParty == 0)
                {
                    // The update path sends column='value' pairs instead of a bare value list.
                    val = "fname='" + name + "',add1='" + add1 + "',add2='" + add2 + "',town='" + town + "',tin='" +
                                        tin + "',srin='" + srin + "',lic1='" + lic1 + "',telno='" +
                                        telno + "',discntper='" + discnt + "',grpid='14',usrid='" +
                                        GlobalClass.GlobalUserID + "',brnid='" + GlobalClass.GlobalBrID + "'";
                    fieldList = "Fields";
                    objValu = "show='1'";
                }

                // NewParty returns either the new party id or one of the two messages checked
                // below.
                string pm = GlobalClass.NewParty(val, fieldList, objValu,
                             name, Fn_sysid, aDate, town, FlgParty, discnt);
                // For a duplicate name, the existing party's id is taken from GlobalClass.GId, and
                // GId is then cleared.
                if (pm == "Party Name Already Exists")
                {
                    txtSuplName.Focus();
                    Fn_sysid = Convert.ToInt32(GlobalClass.GId);
                    GlobalClass.GId = "";
                }
                else
                {
                    if (pm == "Remote Sever Error.")
                    {
                        // On a server error the method stops here, so FlgParty and Fn_sysid keep
                        // their old values.
                        return;
                    }
                    Fn_sysid = Convert.ToInt32(pm);
                }
                // The saved id must already be in FMastersale; otherwise dr1[0] throws.
                DataRow[] dr1 = GlobalDataTable.FMastersale.Select("fn_sysid = '" + Fn_sysid.ToString() + "'");
                Fn_sysid = Convert.ToInt32(dr1[0]["fn_sysid"].ToString());
                txtPartyName.Text = dr1[0]["Name"].ToString();
                mobile = dr1[0]["Mobile"].ToString();
                txtPartyName.SelectionStart = 0;
                txtPartyName.SelectionLength = GlobStr.Length;
                SelRowIndex = 0;
                txtBillNo.Focus();
                // After a save, further saves update this party until ClearParty sets FlgParty
                // back to 1.
                FlgParty = 0;
            }
        }
        private void txtdsc_ValueChanged(object sender, EventArgs e)
        {
            // A discount change recalculates the invoice totals straight away.
            TaxCalcTot();
        }
        /// <summary>
        /// Copies the clicked product's name, ids, rack, maker, tax group, remark and stock into
        /// the entry fields.
        /// </summary>
        private void DgvPrd_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            txtProduct.Text = DgvPrd.CurrentRow.Cells["prdname"].Value.ToString();
            SysprdL = DgvPrd.CurrentRow.Cells["sysprd"].Value.ToString();
            LocSysprdL = DgvPrd.CurrentRow.Cells["LocSysprd"].Value.ToString();
            lblRack.Text = DgvPrd.CurrentRow.Cells["SRack"].Value.ToString();
            lblMfg.Text = DgvPrd.CurrentRow.Cells["mfgname"].Value.ToString();
            lblTaxP.Text = DgvPrd.CurrentRow.Cells["stkgrpName"].Value.ToString();
            txtPrdRemrk.Text = DgvPrd.CurrentRow.Cells["prdRemark"].Value.ToString();
            lblStock.Text = DgvPrd.CurrentRow.Cells["clstk"].Value.ToString();
            panelTaxPB.Text = DgvPrd.CurrentRow.Cells["stkgrpName"].Value.ToString();
            PanelStockB.Text = DgvPrd.CurrentRow.Cells["clstk"].Value.ToString();

            prevPrd = gbstr;
            txtProduct.Focus();
            // Storing the clicked row in the shared cursor lets the arrow and page keys in
            // txtProduct_KeyDown carry on from this row.
            GlobalClass.SetRowIndex = DgvPrd.CurrentRow.Index;

        }
        /// <summary>
        /// Takes the double-clicked product, sets the shared cursor, and hands over to dataclick.
        /// </summary>
        private void DgvPrd_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            txtProduct.Text = DgvPrd.CurrentRow.Cells["prdname"].Value.ToString();
            SysprdL = DgvPrd.CurrentRow.Cells["sysprd"].Value.ToString();
            LocSysprdL = DgvPrd.CurrentRow.Cells["LocSysprd"].Value.ToString();
            GlobalClass.SetRowIndex = DgvPrd.CurrentRow.Index;
            dataclick();
            if (GlobalClass.AllowSaleAddNote)
            {
                // The remarks panel opens only when, after dataclick, neither the product nor the
                // batch list is showing.
                if (!DgvPrd.Visible && !DgvBatch.Visible)
                {
                    PanelRemarks.Visible = true;
                    PanelRemarks.BringToFront();
                    PanelRemarks.Dock = DockStyle.Right;
                    PanelRemarks.Size = new Size(400, 291);
                    txtRemks.Focus();
                    try
                    {
                        if (flg == 0)
                        {
                            // With flg 0 the remark is prefilled from the current sale line;
                            // otherwise the box starts empty.
                            txtRemks.Text = DGVSaleInv.CurrentRow.Cells[DGVSaleInv.Columns.IndexOf(ColRemarks)].Value.ToString();
                        }
                        else
                        {
                            txtRemks.Text = "";
                        }
                    }
                    catch
                    {
                        // A missing current row or remark value leaves the box empty instead of
                        // raising an error.
                        txtRemks.Text = "";
                    }
                }
            }
        }


    }
}
