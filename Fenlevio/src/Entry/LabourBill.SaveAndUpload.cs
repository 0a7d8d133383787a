/*
 * Saves a labour bill from the form's entry fields and grid. New bills are inserted directly into
 * invmaster and invtran on the shared SQL connection. A bill with a non-zero sysnoGlobal is
 * instead sent as a tilde-separated change file to a web endpoint. btnsave_Click checks the party
 * name and bill number, then chooses SaveData, SaveUpDataSe or SaveUpdateData from flg and
 * sysnoGlobal. SaveUpDataSe fills str with one record per grid row, and UpdateSales writes those
 * records between a header line and a trailer line, uploads the file and downloads the reply.
 */
#region

using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Net;
using System.IO;
using DevComponents.DotNetBar.Controls;
using DevComponents.AdvTree;

#endregion

namespace Fenlevio.Entry
{
    public partial class LabourBill : Form
    {
        /// <summary>
        /// Inserts one invmaster header, writes the LBRBILL counter back to sysinfo, then inserts
        /// one invtran row per grid line with a positive quantity. The statements run one after
        /// another with no transaction. An exception after the header insert leaves the header
        /// stored without its lines.
        /// </summary>
        private void SaveData()
        {
            // The bill number is fetched again here and shown in txtbill, so the saved invno is
            // whatever GetBillNo returns at save time.
            txtbill.Text = GetBillNo("LBRBILL");
            string invno;
            invno = txtbill.Text.ToString();

            string remarks;
            remarks = txtnote.Text.ToString();

            string srdt;
            // Dates are built as month/day/year without zero padding, then converted by
            // GlobalClass.MDY_To_YMD. Month 3, day 5 gives "3/5/" followed by the four-digit year.
            srdt = txtJobDt.Value.Month + "/" + txtJobDt.Value.Day + "/" + txtJobDt.Value.Year;
            srdt = GlobalClass.MDY_To_YMD(srdt);
            string invdt;
            invdt = txtInvDate.Value.Month + "/" + txtInvDate.Value.Day + "/" + txtInvDate.Value.Year;
            invdt = GlobalClass.MDY_To_YMD(invdt);

            string currdt;
            currdt = DateTime.Now.Month + "/" + DateTime.Now.Day + "/" + DateTime.Now.Year;
            currdt = GlobalClass.MDY_To_YMD(currdt);
            string duedt;
            // The due date is always the invoice date.
            duedt = invdt;
            double disc;
            disc = this.txtdsc.Value;

            int CrDrNo;
            // Both values turn the combo position into the stored code: index 0 gives 1 and index
            // 1 gives 2.
            CrDrNo = cmbcrd.SelectedIndex + 1;

            int cacr;
            cacr = (cmbcrd.SelectedIndex + 1);

            int slsid;
            slsid = Fn_sysid;

            decimal invamt;
            // The subtotal text must parse as a decimal, or Convert throws before any row is
            // written.
            invamt = System.Convert.ToDecimal(txtsubtotal.Text.ToString());

            string transname;
            transname = txttras.Text.ToString();
            decimal rtgrate;
            // A blank rate box counts as 0. Any other text must parse as a decimal.
            rtgrate = txtrt.Text.Trim() == "" ? 0 : System.Convert.ToDecimal(txtrt.Text);
            string partyname;

            partyname = txtPartyName.Text.ToString();
            string town;
            town = txttown.Text.ToString();
            decimal transamt;
            transamt = System.Convert.ToDecimal(this.txttot.Value);
            string Name1;
            Name1 = txtcash.Text.ToString();
            int Acyear;
            Acyear = GlobalClass.GlobalAcYear;
            string[] strpan;
            string tin = "";
            string addr1 = "";
            string licNo = "";
            string panNo = "";
            string Particulars = "";
            // For index 0, the PAN and address boxes each hold several values joined by '/'.
            if (cmbcrd.SelectedIndex == 0)
            {
                if ((txtpan.Text) != "")
                {
                    strpan = null;
                    strpan = (txtpan.Text).Split('/');
                    panNo = strpan[0];
                    // A non-empty PAN box needs at least two '/' separators, or index 2 throws.
                    // "A/B/C" gives panNo "A", Particulars "B" and licNo "C".
                    licNo = strpan[2];
                    Particulars = strpan[1];

                }

                if (txtadd.Text != "")
                {
                    // A non-empty address box needs at least one '/'. "X/Y" gives tin "X" and
                    // addr1 "Y".
                    strpan = (txtadd.Text).Split('/');
                    tin = strpan[0];
                    addr1 = strpan[1];


                }
            }
            else if (cmbcrd.SelectedIndex == 1)
            {
                // For index 1, the values come from separate boxes, and addr1 stays empty.
                panNo = txt_TIN1.Text.Trim();
                licNo = txt_Lic1.Text.Trim();
                tin = txtadd.Text.Trim();
            }
            if (cmbcrd.SelectedIndex == 0)
            {
                // The index 0 insert takes the party name from txtPartyName and also stores
                // fn_sysid. vctype is always 23.
                SqlCommand cmd1 = new SqlCommand("insert into invmaster (duedt,invno,invdt,cacr,invamt,Usrid,vctype,tranname,drnote,name,town,invtype,discper,acyear,brnid,transamt,rcvdt,chdt,usrdt,fn_sysid,tin,licno,addr1,addr2) values (@duedt,@invno,@invdt,@cacr,@invamt,@usrid,23,@tranname,@drnote,@name,@town,@invtype,@discper,@acyear,@brnid,@transamt,@rcvdt,@chdt,@usrdt,@fn_sysid,@tin,@licno,@addr1,@addr2)", GlobalClassSqlSev.Sqlcon);
                // The local names do not match the column names. Column tin gets panNo, addr1 gets
                // the first address part held in tin, and addr2 gets the second part held in
                // addr1.
                cmd1.Parameters.AddWithValue("@tin", panNo);
                cmd1.Parameters.AddWithValue("@licno", licNo);
                cmd1.Parameters.AddWithValue("@addr1", tin);
                cmd1.Parameters.AddWithValue("@addr2", addr1);
                cmd1.Parameters.AddWithValue("@duedt", duedt);
                cmd1.Parameters.AddWithValue("@invno", invno);
                cmd1.Parameters.AddWithValue("@invdt", invdt);
                cmd1.Parameters.AddWithValue("@cacr", cacr);
                // invamt is stored from the total box txttot, not from the subtotal text.
                cmd1.Parameters.AddWithValue("@invamt", transamt);
                cmd1.Parameters.AddWithValue("@usrid", GlobalClass.GlobalUserID);
                cmd1.Parameters.AddWithValue("@tranname", transname);
                cmd1.Parameters.AddWithValue("@drnote", remarks);
                cmd1.Parameters.AddWithValue("@name", partyname);
                cmd1.Parameters.AddWithValue("@town", town);
                cmd1.Parameters.AddWithValue("@invtype", CrDrNo);
                cmd1.Parameters.AddWithValue("@discper", disc);
                cmd1.Parameters.AddWithValue("@acyear", Acyear);
                cmd1.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                // The transamt column receives the rate box value rtgrate.
                cmd1.Parameters.AddWithValue("@transamt", rtgrate);
                cmd1.Parameters.AddWithValue("@rcvdt", invdt);
                // chdt holds the job date here.
                cmd1.Parameters.AddWithValue("@chdt", srdt);
                cmd1.Parameters.AddWithValue("@usrdt", currdt);
                cmd1.Parameters.AddWithValue("@fn_sysid", Fn_sysid);
                cmd1.Connection = GlobalClassSqlSev.Sqlcon;
                cmd1.ExecuteNonQuery();
            }
            if (cmbcrd.SelectedIndex == 1)
            {
                // The index 1 insert omits fn_sysid, so that column gets the table default.
                SqlCommand cmd1 = new SqlCommand("insert into invmaster (duedt,invno,invdt,cacr,invamt,Usrid,vctype,tranname,drnote,name,invtype,acyear,brnid,town,discper,transamt,rcvdt,chdt,usrdt,tin,licno,addr1,addr2) values (@duedt,@invno,@invdt,@cacr,@invamt,@usrid,23,@tranname,@drnote,@name,@invtype,@acyear,@brnid,@town,@discper,@transamt,@rcvdt,@chdt,@usrdt,@tin,@licno,@addr1,@addr2)", GlobalClassSqlSev.Sqlcon);
                cmd1.Parameters.AddWithValue("@tin", panNo);
                cmd1.Parameters.AddWithValue("@licno", licNo);
                cmd1.Parameters.AddWithValue("@addr1", tin);
                cmd1.Parameters.AddWithValue("@addr2", addr1);
                cmd1.Parameters.AddWithValue("@duedt", duedt);
                cmd1.Parameters.AddWithValue("@invno", invno);
                cmd1.Parameters.AddWithValue("@invdt", invdt);
                cmd1.Parameters.AddWithValue("@cacr", cacr);
                cmd1.Parameters.AddWithValue("@invamt", transamt);
                cmd1.Parameters.AddWithValue("@usrid", GlobalClass.GlobalUserID);
                cmd1.Parameters.AddWithValue("@tranname", transname);
                cmd1.Parameters.AddWithValue("@drnote", remarks);
                // The name comes from the cash box txtcash, not from txtPartyName.
                cmd1.Parameters.AddWithValue("@name", Name1);
                cmd1.Parameters.AddWithValue("@invtype", CrDrNo);
                cmd1.Parameters.AddWithValue("@acyear", Acyear);
                cmd1.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                cmd1.Parameters.AddWithValue("@town", town);
                cmd1.Parameters.AddWithValue("@discper", disc);
                cmd1.Parameters.AddWithValue("@transamt", rtgrate);
                cmd1.Parameters.AddWithValue("@rcvdt", invdt);
                // chdt holds the invoice date in this branch, not the job date.
                cmd1.Parameters.AddWithValue("@chdt", invdt);
                cmd1.Parameters.AddWithValue("@usrdt", currdt);
                cmd1.Connection = GlobalClassSqlSev.Sqlcon;
                cmd1.ExecuteNonQuery();
            }
            // This writes the form's vchcounter field back for this branch, accounting year and
            // the LBRBILL voucher.
            SqlCommand cmd3 = new SqlCommand("update sysinfo set vchcounter=@vchcounter where  brnid=@brnid and vchname='LBRBILL' and acyear=@acyear ", GlobalClassSqlSev.Sqlcon);
            // A null vchcounter is sent as DBNull.Value, because AddWithValue cannot take a null
            // value.
            cmd3.Parameters.AddWithValue("@vchcounter", (object)vchcounter ?? DBNull.Value);
            cmd3.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
            cmd3.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
            cmd3.Connection = GlobalClassSqlSev.Sqlcon;
            cmd3.ExecuteNonQuery();

            if (dgvLabour.Rows.Count > 0)
            {
                int SlNo = 0;
                for (int i = 0; i < dgvLabour.Rows.Count; i++)
                {
                    decimal retRate = 0;
                    // An empty cell counts as 0, or as an empty string for particulars. The grid's
                    // blank new row, if shown, therefore has quantity 0 and is skipped.
                    if (dgvLabour.Rows[i].Cells["ColRate"].Value != null)
                    {
                        retRate = Convert.ToDecimal(dgvLabour.Rows[i].Cells["ColRate"].Value);
                    }

                    decimal qty = 0;
                    if (dgvLabour.Rows[i].Cells["ColQnty"].Value != null)
                    {
                        qty = Convert.ToDecimal(dgvLabour.Rows[i].Cells["ColQnty"].Value);
                    }

                    decimal amnt = 0;
                    if (dgvLabour.Rows[i].Cells["ColAmount"].Value != null)
                    {
                        amnt = Convert.ToDecimal(dgvLabour.Rows[i].Cells["ColAmount"].Value);
                    }

                    string Remarks = "";
                    if (dgvLabour.Rows[i].Cells["ColParticulars"].Value != null)
                    {
                        Remarks = dgvLabour.Rows[i].Cells["ColParticulars"].Value.ToString();
                    }

                    // rq is quantity × rate, independent of the amount cell. Qty 4 at rate 2.5
                    // gives rq 10.
                    decimal rq = (retRate) * (qty);

                    // SlNo counts only rows with a positive quantity, so saved serials are
                    // contiguous. Quantities 2, 0 and 1 are stored as slno 1 and 2.
                    if (qty > 0)
                    {
                        SlNo = SlNo + 1;
                    }

                    if (SlNo > 0)
                    {
                        if (qty > 0)
                        {
                            // Lines are linked to the header by storing the bill's invno in
                            // invtran.sysno, with stype '23'.
                            SqlCommand cmd5 = new SqlCommand("insert into invtran (qty,retrate,Usrid,amt,sysno,slno,rq,brnid,chldt,usrdt,updt,remarks,stype) values (@qty,@retrate,@usrid,@amt,@sysno,@slno,@rq,@brnid,@chldt,@usrdt,@updt,@remarks,'23')", GlobalClassSqlSev.Sqlcon);
                            cmd5.Parameters.AddWithValue("@qty", qty);
                            cmd5.Parameters.AddWithValue("@retrate", retRate);
                            cmd5.Parameters.AddWithValue("@usrid", GlobalClass.GlobalUserID);
                            cmd5.Parameters.AddWithValue("@amt", amnt);
                            cmd5.Parameters.AddWithValue("@sysno", invno);
                            cmd5.Parameters.AddWithValue("@slno", SlNo);
                            cmd5.Parameters.AddWithValue("@rq", rq);
                            cmd5.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                            cmd5.Parameters.AddWithValue("@chldt", currdt);
                            cmd5.Parameters.AddWithValue("@usrdt", currdt);
                            cmd5.Parameters.AddWithValue("@updt", currdt);
                            cmd5.Parameters.AddWithValue("@remarks", Remarks);
                            cmd5.Connection = GlobalClassSqlSev.Sqlcon;
                            cmd5.ExecuteNonQuery();
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Validates the entry, then routes to one of three save methods and clears the form
        /// afterwards.
        /// </summary>
        private void btnsave_Click(object sender, EventArgs e)
        {
            // A blank party name is allowed when the cash box has text. Focus moves to the name
            // only when the combo text is "Credit".
            if (txtPartyName.Text == "" && txtcash.Text.Trim() == "")
            {
                MessageBox.Show("Party Name Should Not Be Blank");
                if (cmbcrd.Text.Trim() == "Credit")
                {
                    txtPartyName.Focus();
                }
            }
            else if (txtbill.Text.Trim() == "")
            {
                MessageBox.Show("Bill number not generated");
            }
            else
            {

                // With flg 1, only a bill whose sysnoGlobal is "0" is inserted. With flg 0, a
                // non-zero sysno goes to SaveUpDataSe and otherwise to SaveUpdateData.
                if (flg == 1)
                {
                    if (sysnoGlobal != 0.ToString())
                    {
                        // The handler returns here without a message, and the form is not cleared.
                        return;
                    }
                    SaveData();
                    Clear();
                }
                if (flg == 0)
                {


                    if (sysnoGlobal != 0.ToString())
                    {
                        SaveUpDataSe(Convert.ToInt32(sysnoGlobal));


                        Clear();
                    }
                    else
                    {
                        SaveUpdateData(InvnoGlobal);
                        Clear();
                    }





                }


            }
        }




        /// <summary>
        /// Sends the edited header and lines through UpdateSales instead of updating the database
        /// directly. It reads sysnoGlobal rather than its sysno argument. The reply file is loaded
        /// into dtbk and the local copy is deleted.
        /// </summary>
        private void SaveUpDataSe(int sysno)
        {
            string remarks;
            remarks = txtnote.Text.ToString();
            string invdt;
            // The invoice and job dates are taken as the pickers' display text, with no MDY_To_YMD
            // conversion.
            invdt = txtInvDate.Text.ToString();
            string srdt;
            srdt = txtJobDt.Text.ToString();
            string invdt1;
            invdt1 = invdt;
            double disc;
            disc = this.txtdsc.Value;
            int CrDrNo;
            CrDrNo = cmbcrd.SelectedIndex + 1;
            int cacr;
            cacr = (cmbcrd.SelectedIndex + 1);
            int slsid;
            slsid = Fn_sysid;
            decimal invamt;
            invamt = System.Convert.ToDecimal(txtsubtotal.Text.ToString());
            string transname;
            transname = txttras.Text.ToString();
            string partyname;
            partyname = txtPartyName.Text.ToString();
            string town;
            town = txttown.Text.ToString();
            decimal transamt;
            transamt = System.Convert.ToDecimal(this.txttot.Value);
            string Name1;
            Name1 = txtcash.Text.ToString();
            int Acyear;
            Acyear = GlobalClass.GlobalAcYear;
            string[] strpan = null;
            string tin = "";
            string addr1 = "";
            string addr2 = "";
            string licNo = "";
            string[] panNo;
            string Particulars = "";
            // The current date here is built as day/month/year.
            string udt = DateTime.Now.Day + "/" + DateTime.Now.Month + "/" + DateTime.Now.Year;
            if (cmbcrd.SelectedIndex == 0)
            {
                if ((txtpan.Text) != "")
                {
                    panNo = null;
                    // For index 0, part 0 of the PAN box goes to tin and part 2 goes to licno. A
                    // non-empty value needs at least two '/' separators.
                    panNo = (txtpan.Text).Split('/');
                    tin = panNo[0];
                    licNo = panNo[2];
                    Particulars = panNo[1];

                }

                if (txtadd.Text != "")
                {
                    strpan = (txtadd.Text).Split('/');
                    addr1 = strpan[0];
                    addr2 = strpan[1];


                }
            }
            else if (cmbcrd.SelectedIndex == 1)
            {
                tin = txt_TIN1.Text.Trim();
                licNo = txt_Lic1.Text.Trim();
                addr1 = txtadd.Text.Trim();
            }
            // Query_Par1 is a ready SET clause for invmaster. Text values pass through
            // SqlLiteralText because they are concatenated into the SQL string.
            string Query_Par1 = "";
            if (cmbcrd.SelectedIndex == 0)
            {

                // Only the index 0 clause sets fn_sysid. In both clauses invamt is written without
                // quotes and takes its text from transamt's ToString.
                Query_Par1 = "cacr='" + cacr + "'" +
                                        ",invamt=" + transamt + "" +
                                        ",discper='" + disc + "'" +
                                        ",tranname='" + SqlLiteralText(transname) + "'" +
                                        ",name='" + SqlLiteralText(partyname) + "'" +
                                        ",tin='" + SqlLiteralText(tin) + "'" +
                                        ",licno='" + SqlLiteralText(licNo) + "'" +
                                        ",addr1='" + SqlLiteralText(addr1) + "'" +
                                        ",addr2='" + SqlLiteralText(addr2) + "'" +
                                        ",fn_sysid='" + Fn_sysid + "'";

            }
            if (cmbcrd.SelectedIndex == 1)
            {
                Query_Par1 = "cacr='" + cacr + "'" +
                                        ",invamt=" + transamt + "" +
                                        ",discper='" + disc + "'" +
                                        ",tranname='" + SqlLiteralText(transname) + "'" +
                                        ",name='" + SqlLiteralText(partyname) + "'" +
                                        ",tin='" + SqlLiteralText(tin) + "'" +
                                        ",licno='" + SqlLiteralText(licNo) + "'" +
                                        ",addr1='" + SqlLiteralText(addr1) + "'" +
                                        ",addr2='" + SqlLiteralText(addr2) + "'";
            }









            string Query_Par2 = "";
            string Parameters = "";
            string Parameters1 = "";
            // This removes the grid's blank new-row placeholder, so every row counted below gets
            // an entry in str.
            dgvLabour.AllowUserToAddRows = false;
            if (dgvLabour.Rows.Count > 0)
            {
                int SlNo = 0;
                for (int i = 0; i < dgvLabour.Rows.Count; i++)
                {
                    decimal retRate = 0;
                    if (dgvLabour.Rows[i].Cells["ColRate"].Value != null)
                    {
                        retRate = Convert.ToDecimal(dgvLabour.Rows[i].Cells["ColRate"].Value);
                    }

                    decimal qty = 0;
                    if (dgvLabour.Rows[i].Cells["ColQnty"].Value != null)
                    {
                        qty = Convert.ToDecimal(dgvLabour.Rows[i].Cells["ColQnty"].Value);
                    }

                    // A non-zero ColSysrec value marks a line already stored. Zero or an empty
                    // cell means a new line.
                    int Updid = 0;
                    if (dgvLabour.Rows[i].Cells["ColSysrec"].Value != null)
                    {
                        Updid = Convert.ToInt32(dgvLabour.Rows[i].Cells["ColSysrec"].Value);
                    }
                    decimal amnt = 0;
                    if (dgvLabour.Rows[i].Cells["ColAmount"].Value != null)
                    {
                        amnt = Convert.ToDecimal(dgvLabour.Rows[i].Cells["ColAmount"].Value);
                    }
                    decimal rq = (retRate) * (qty);
                    string Remarks1 = "";
                    if (dgvLabour.Rows[i].Cells["ColParticulars"].Value != null)
                    {
                        Remarks1 = dgvLabour.Rows[i].Cells["ColParticulars"].Value.ToString();
                    }
                    if (qty > 0)
                    {
                        SlNo = SlNo + 1;
                    }
                    // Rows with quantity 0 still produce a record here, with the SlNo reached so
                    // far.
                    if (Updid != 0)//Edited Existing Product
                    {
                        Query_Par2 = "Remarks='" + SqlLiteralText(Remarks1) + "'" +
                            ",slno='" + SlNo + "'" +
                            ",qty=" + qty + "" +
                            ",retrate=" + retRate + "" +
                            ",amt='" + amnt + "'" +
                            ",rq='" + rq + "'";
                        // The update record reads MBU~fields~SET clause~sysno~SlNo~Updid~qty.
                        // UpdateSales appends the branch, machine and transaction fields to it.
                        str[i] = "MBU~fields~" + Query_Par2 + "~" + (string)sysnoGlobal + "~" + SlNo + "~" + Updid + "~" + qty;
                    }
                    else
                    {
                        // The insert record lists the columns and then a matching comma-separated
                        // value list, so both strings must keep the same order.
                        Parameters1 = "qty,retrate,Usrid,amt,slno,rq,brnid,Remarks,stype";
                        Parameters = "'" + qty + "','" + retRate + "'," + GlobalClass.GlobalUserID + "," + amnt + "," + SlNo + "," + rq + ",'" + GlobalClass.GlobalBrID + "','" + SqlLiteralText(Remarks1) + "','23'";
                        // The last two fields are fixed at 1. A new row with quantity 0 is still
                        // sent, with the current SlNo.
                        str[i] = "MBI~" + Parameters1 + "~" + Parameters + "~" + (string)sysnoGlobal + "~" + SlNo + "~1~1";
                    }
                }
            }
            // str must already hold a record for every grid row before this call, because
            // UpdateSales reads str[i] for each row.
            UpdateSales("NewSales.txt", "NewSalesSrv.txt", Query_Par1, Convert.ToInt32(sysnoGlobal), 23, srdt, invdt, udt);
            DataTable dtbk = new DataTable();
            string[] Cols = { "M", "RtnMessage" };
            // The downloaded reply is read with '~' as the separator into columns M and
            // RtnMessage. The local reply file is then deleted.
            dtbk = GlobalClass.ReadFile(GlobalClass.ActualPathForCsvFile("NewSalesSrv.txt"), "~", Cols);
            File.Delete(GlobalClass.ActualPathForCsvFile("NewSalesSrv.txt"));
        }

        /// <summary>
        /// Doubles each single quote so the text can sit inside a quoted SQL literal. "a'b" becomes
        /// "a''b", and null becomes an empty string.
        /// </summary>
        private static string SqlLiteralText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Writes an MU header, one line per grid row from str, and an MTUD trailer to LocalFile.
        /// It then uploads the file and downloads the server's reply into ServerRtnFile.
        /// </summary>
        private void UpdateSales(String LocalFile, String ServerRtnFile, String data, int sysno, int VcType, String RcvDt,
            String InvDt, String CurDt)
        {

            // CmpName is the value from GlobalClass.GetMACAddress. It is added to every line as a
            // machine field.
            String CmpName = GlobalClass.GetMACAddress();
            Random rndm = new Random();
            int rand_num = rndm.Next();

            LocalFile = GlobalClass.ActualPathForCsvFile(LocalFile);
            ServerRtnFile = GlobalClass.ActualPathForCsvFile(ServerRtnFile);
            // TransactionTime is branch id + GlobalMacAbr + current date-time text + a random
            // integer. The reply file is fetched under that name with ".txt.zip" added.
            String TransactionTime = GlobalClass.GlobalBrID + GlobalClass.GlobalMacAbr + GlobalClass.CurrentDateTime() + rand_num;
            String RtnFileName = TransactionTime + ".txt.zip";
            // The header record carries the SET clause, the sysno, three fixed 1s, the branch, the
            // machine value, the transaction id, the voucher type and the three dates.
            String RecordString = "MU~fields~"
                                  + data + "~"
                                  + sysno + "~1~1~1~"
                                  + GlobalClass.GlobalBrID+"~"
                                  + CmpName + "~"
                                  + TransactionTime + "~"
                                  + VcType + "~"
                                  + RcvDt + "~" + InvDt + "~" + CurDt;

            // FileMode.Create overwrites any file left from a previous save.
            FileStream fs = new FileStream(LocalFile, FileMode.Create, FileAccess.Write);
            StreamWriter sw = new StreamWriter(fs);
            sw.WriteLine(RecordString);

            // The loop runs over the grid's current row count, so the grid must not change between
            // SaveUpDataSe filling str and this call.
            for (int i = 0; i < dgvLabour.Rows.Count; i++)
            {
                string RecordString1 = "";
                RecordString1 = str[i] +"~"+ GlobalClass.GlobalBrID + "~" + CmpName + "~" + TransactionTime + "~" + VcType + "~" + RcvDt + "~" + InvDt + "~" + CurDt;
                sw.WriteLine(RecordString1);
            }



            string fld = "sysno";
            string srcsysno = sysno + "";
            // The trailer names the sysno field and repeats the sysno twice, followed by the same
            // branch, machine, transaction and date fields.
            string Record_String = "MTUD~" + fld + "~" + srcsysno + "~" + sysno + "~1~1~1~" + GlobalClass.GlobalBrID.ToString().Trim() + "~" + CmpName + "~" + TransactionTime + "~" + VcType + "~" + RcvDt + "~" + InvDt + "~"
                                   + CurDt;
            sw.WriteLine(Record_String);
            // The writer is closed before upload so all buffered lines reach the file.
            sw.Close();

            WebClient wb = new WebClient();

            // The upload must finish before the download, since the reply file is named by
            // TransactionTime. A failed request throws, and nothing later runs.
            wb.UploadFile(GlobalClass.QbillsPath + "/TextFiles/Tax/Sales.aspx", (string)LocalFile);
            wb.DownloadFile(GlobalClass.QbillsPath + "/csv/" + RtnFileName, (string)ServerRtnFile);
            // After the download, a request to DeleteRndFile.aspx with the reply file name as its
            // query string is passed to GlobalClass.DeleteSevRndFile.
            GlobalClass.DeleteSevRndFile(GlobalClass.QbillsPath + "/TextFiles/Tax/DeleteRndFile.aspx?" + RtnFileName);
        }
    }
}
