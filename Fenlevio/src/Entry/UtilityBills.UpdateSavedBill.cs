/*
 * Two paths write an edited bill back to storage. UpdateSales writes a tilde-delimited command
 * file, compresses it, uploads it to a server page, then downloads and unpacks a reply file and
 * reads it as a table. Every line in that file carries the same generated FileName, which is also
 * how the reply is found. SaveUpdateData writes straight to SQL Server over the shared
 * GlobalClassSqlSev.Sqlcon connection: it rewrites the invmaster row for sysnoGlobal, may move
 * bill counters in fmTran when the party changed, then detaches empty item rows and runs a tax
 * procedure. Both methods read and set form-level state such as sysnoGlobal, sysnoGlobal1,
 * Fn_sysid, fn_sysid1 and InvType.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using Fenlevio;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.Rendering;
using DevComponents.Editors;
using MySql.Data.MySqlClient;
using System.Net;
using System.IO;

namespace Fenlevio.Entry
{
    public partial class UtilityBills : System.Windows.Forms.Form
    {
        /// <summary>
        /// Each line written below ends with the same trailer: branch id, MAC address, FileName,
        /// VcType and the three date strings. The server-side page gets its context from these
        /// fields, so their order must stay fixed.
        /// </summary>
        private void UpdateSales(string LocalFile, string ServerRtnFile, string data, int sysno, int VcType, string RcvDt, string InvDt, string CurDt)
        {
            // This runs on the raw names passed in, before either name is turned into a full path
            // below.
            GlobalClass.DeleteBFW(LocalFile, ServerRtnFile);
            string macAddress = GlobalClass.GetMACAddress();
            Random rnd = new Random();
            // The random number is appended to the file name, so two calls from the same branch,
            // machine and timestamp still produce different names.
            int Vkey = rnd.Next();
            LocalFile = GlobalClass.ActualPathForCsvFile(LocalFile);
            // The return path gets the branch id as a prefix and a ".zip" suffix; the Substring
            // near the end relies on that suffix being exactly four characters.
            ServerRtnFile = GlobalClass.ActualPathForCsvFile(GlobalClass.GlobalBrID + ServerRtnFile + ".zip");

            // FileName joins branch id, machine abbreviation, current date-time and the random
            // key. The download below asks for FileName plus ".txt.zip", so this value ties the
            // uploaded request to its reply.
            string FileName = GlobalClass.GlobalBrID + GlobalClass.GlobalMacAbr + GlobalClass.CurrentDateTime() + Vkey.ToString();
            string FileName1 = FileName + ".txt.zip";
            // The header line is tagged MU and holds, in order, the literal "fields", the data
            // string, sysno, machine abbreviation, two literal 1s, and then the common trailer.
            string Mdata = "MU~fields~" + data + "~" + sysno + "~" + GlobalClass.GlobalMacAbr + "~1~1~" + GlobalClass.GlobalBrID.ToString() + "~" + macAddress + "~" + FileName + "~" + VcType + "~" + RcvDt + "~" + InvDt + "~" + CurDt;
            // FileMode.Create overwrites any earlier file at this path, so each call starts with
            // an empty command file.
            System.IO.FileStream objStream = new System.IO.FileStream(LocalFile, System.IO.FileMode.Create, System.IO.FileAccess.Write);
            System.IO.StreamWriter objParamWriter = new System.IO.StreamWriter(objStream);

            //To Write Query to the server
            objParamWriter.WriteLine(Mdata);
            // The loop stops at the first null entry of the str array, so the array must hold a
            // null after its last row. Each row is written untagged, followed by the trailer.
            for (int i1 = 0; str[i1] != null; i1++)
            {
                string data1 = str[i1] + "~" + GlobalClass.GlobalBrID.ToString() + "~" + macAddress + "~" + FileName + "~" + VcType + "~" + RcvDt + "~" + InvDt + "~" + CurDt;
                objParamWriter.WriteLine(data1);
            }
            // The values are joined straight into the text. The whole statement then travels as
            // one tilde-separated field, so it must contain no tilde.
            string DeleteQry = "delete from invtaxinfo  where brnid = '" + GlobalClass.GlobalBrID + "' and sysno = '" + sysno.ToString() + "'";

            // The MQryExe line carries the invtaxinfo delete under the DelQry label; unlike the
            // header, the branch id here is trimmed.
            string query = "MQryExe~DelQry~" + DeleteQry + "~" + sysno + "~1~1~1~" + GlobalClass.GlobalBrID.ToString().Trim() + "~" + macAddress + "~" + FileName + "~" + VcType + "~" + RcvDt + "~" + InvDt + "~" + CurDt;
            objParamWriter.WriteLine(@query);


            string fields = "sysno";
            // row_number ordered by sysrec renumbers slno from 1 within this branch and sysno. For
            // example, rows with sysrec 40, 42 and 45 get slno 1, 2 and 3.
            string data2 = "update invtran set slno = slx from invtran,(select sysrec, row_number() over (order by sysrec) as slx from invtran where brnid = '" + GlobalClass.GlobalBrID + "' and sysno = '" + sysno.ToString() + "') invx where invtran.sysrec = invx.sysrec";

            string MQuery = "MTUD~" + fields + "~" + data2 + "~" + sysno + "~1~1~1~" + GlobalClass.GlobalBrID.ToString().Trim() + "~" + macAddress + "~" + FileName + "~" + VcType + "~" + RcvDt + "~" + InvDt + "~" + CurDt;
            objParamWriter.WriteLine(MQuery);
            // A second header with the MUD tag repeats the MU layout. It is written after the
            // delete and the renumbering lines.
            Mdata = "MUD~fields~" + data + "~" + sysno + "~" + GlobalClass.GlobalMacAbr + "~1~1~" + GlobalClass.GlobalBrID.ToString() + "~" + macAddress + "~" + FileName + "~" + VcType + "~" + RcvDt + "~" + InvDt + "~" + CurDt;
            objParamWriter.WriteLine(Mdata);

            // Same null-terminated rule as the first loop, but over str1, and each row is prefixed
            // with the MTU tag.
            for (int i1 = 0; str1[i1] != null; i1++)
            {
                string data1 = "MTU~" + str1[i1] + "~" + GlobalClass.GlobalBrID.ToString() + "~" + macAddress + "~" + FileName + "~" + VcType + "~" + RcvDt + "~" + InvDt + "~" + CurDt;
                objParamWriter.WriteLine(data1);
            }
            // Closing the writer flushes the text and releases the file, which must happen before
            // it is compressed and uploaded.
            objParamWriter.Close();

            //To Make a Text file zip file 
            System.IO.FileInfo zipfile = new System.IO.FileInfo(LocalFile);
            // The upload below sends LocalFile with ".zip" appended, so that name must match what
            // this compression step writes.
            GlobalClass.Compress(zipfile);

            // To upload zip file 
            WebClient Upload = new WebClient();
            // UploadFile blocks until the page responds, and it throws on an HTTP or network
            // failure, so nothing below runs then.
            Upload.UploadFile(GlobalClass.FenlevioPath + "/TextFiles/Tax/Sales.aspx", LocalFile + ".zip");

            // Download zip file from upload folder 
            Upload.DownloadFile(GlobalClass.FenlevioPath + "/csv/" + FileName1, ServerRtnFile);

            // Decompress Downloaded Zip file
            System.IO.FileInfo Zfile = new System.IO.FileInfo(ServerRtnFile);
            // The reply is decompressed in place, next to the downloaded zip.
            GlobalClass.Decompress(Zfile);

            //To get Message from Downloaded file

            string[] fields1 = new string[] { "M", "RtnMessage" };
            // Dropping the last four characters removes the ".zip" added when the return path was
            // built, leaving the decompressed file name. Each line is split on "~" into the
            // columns M and RtnMessage.
            System.Data.DataTable dtMessage = GlobalClass.ReadFile(ServerRtnFile.Substring(0, ServerRtnFile.Length - 4), "~", fields1);

            // The current sysno is copied to sysnoGlobal1 once the round trip has finished without
            // an exception.
            sysnoGlobal1 = sysnoGlobal;

        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, for example
        /// O'Neil becomes O''Neil. A null becomes an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// The Sysno argument is not read; every statement below targets sysnoGlobal instead.
        /// </summary>
        private void SaveUpdateData(string Sysno)
        {
            CheckInvMast(dtSales);
            // With an empty item grid, the invoice total is forced to zero before it is read into
            // invAmt.
            if (DGVSaleInv.Rows.Count == 0)
            { txttot.Value = 0; }
            if (GlobalClass.GlobalSbType == 4)
            {
                // Under sub type 4, a change of party (fn_sysid1 differs from Fn_sysid) draws a
                // new bill number. It also sets InvType to 4, which enables the bill-counter block
                // after the main update.
                if (fn_sysid1 != Fn_sysid)
                {
                    txtbill.Text = GetBillNo(4);//Getting the bill number

                    InvType = 4;
                }
            }
            string str, add1 = "", add2 = "", tin = "", lic = "", lic1 = "", lic2 = "", pan = "";
            str = txtbill.Text.ToString().Trim();
            string rem = txtnote.Text.ToString().Trim();

            string dt = GlobalClass.YYYY_MM_DD(txtInvDt).Trim();
            string chDT = GlobalClass.YYYY_MM_DD(cdt).Trim();
            string Cur = GlobalClass.YYYY_MM_DD(txtCurDt).Trim();
            string dt3 = dt;
            double discper = txtdsc.Value;
            // Combo indexes are shifted by one so stored codes start at 1; with no selection
            // (index -1) the code becomes 0.
            int form = cmbstype.SelectedIndex + 1;

            ltinclGobal = cmbsale.SelectedIndex + 1;
            int ninvAdj = 0;
            // Index 0 maps to 1, index 1 maps to 2, and anything else, including no selection,
            // leaves 0.
            if (comAdjustInAc.SelectedIndex == 0)
            {
                ninvAdj = 1;
            }
            else if (comAdjustInAc.SelectedIndex == 1)
            {
                ninvAdj = 2;
            }
            cacr = cmbcrd.SelectedIndex + 1;
            decimal stotamt = System.Convert.ToDecimal(txtsubtotal.Value);
            string tranName = txttras.Text.Trim();
            if (txttras.Text.Trim().Trim() == "")
            {
                tranName = txttras.Text.Trim().Trim();
            }
            else
            {
                tranName = txttras.Text.ToString().Trim();
            }
            // Empty text gives 0. Any other text must parse as a decimal, or Convert.ToDecimal
            // throws before anything is written.
            decimal transAmt = txtrt.Text.Trim() == "" ? 0 : System.Convert.ToDecimal(txtrt.Text.ToString().Trim());
            string bname = txtPartyName.Text.ToString().Trim();
            // Town is escaped here, so the statements below insert it without another SqlText
            // call.
            string town = SqlText(GlobalClass.ReplaceText(txttown.Text.ToString().Trim()));
            decimal invAmt = System.Convert.ToDecimal(txttot.Value);
            string bname1 = txtcash.Text.ToString().Trim();
            // A visible, non-empty cash name replaces the party name that is saved.
            if ((txtcash.Visible) && bname1 != "")
                bname = bname1;
            int acyear = GlobalClass.GlobalAcYear;
            string srin = "";
            int crid = GCrNoteId;
            int drid = GDrNoteId;
            int NwithoutTax = 0;
            if (chkWithOutTax.Checked) { NwithoutTax = 1; }
            else { NwithoutTax = 0; }


            double trim = txtTotalTax.Value;
            // With no state selected, the state id is saved as "0".
            string mstatecode = "0";
            if (cmState.SelectedValue != null)
            {
                mstatecode = cmState.SelectedValue.ToString();
            }

            // Only a Closed connection is reopened; a connection in any other state is used as it
            // is.
            if (GlobalClassSqlSev.Sqlcon.State == ConnectionState.Closed)
            {
                GlobalClassSqlSev.OpenSqlCon();
            }

            SqlCommand pcmd = new SqlCommand();
            pcmd.Connection = GlobalClassSqlSev.Sqlcon;

            // A linked party is re-read from fmaster, limited to this branch and accounting year,
            // groupinfo actype 7 and group 14 or 18. If no row matches, tin, licences, pan, srin
            // and addresses all stay empty.
            if (Fn_sysid != 0)
            {
                DataTable Dt = new DataTable();
                SqlDataAdapter da = new SqlDataAdapter("select fmaster.fn_sysid,fmaster.fname as 'Name',fmaster.town as 'Town',fmaster.add1 as 'Address1',fmaster.add2 as 'Address2',fmaster.pan as 'Pan',fmaster.lic1,fmaster.lic2,fmaster.lic3,fmaster.tin as 'Tin',fmaster.mobile as 'Mobile',fmaster.Srin,fmaster.telno,fmaster.email from fmaster,groupinfo,fmtran where fmaster.fn_sysid = fmtran.fn_sysid and fmtran.acyear = '" + GlobalClass.GlobalAcYear + "' and fmaster.BrnId=groupinfo.brnid and fmaster.Brnid='" + GlobalClass.GlobalBrID + "' and fmaster.grpid=groupinfo.grpid and groupinfo.actype=7 and groupinfo.grpid in (14,18) and fmaster.fn_sysid = '" + Fn_sysid.ToString() + "' ", GlobalClassSqlSev.Sqlcon);
                da.SelectCommand.CommandTimeout = 6000;
                da.Fill(Dt);
                if (Dt.Rows.Count > 0)
                {
                    tin = Dt.Rows[0]["Tin"].ToString().Trim();
                    lic = Dt.Rows[0]["Lic1"].ToString().Trim();
                    lic1 = Dt.Rows[0]["Lic2"].ToString().Trim();
                    lic2 = Dt.Rows[0]["Lic3"].ToString().Trim();
                    pan = Dt.Rows[0]["Pan"].ToString().Trim();
                    srin = Dt.Rows[0]["srin"].ToString().Trim();
                    add1 = Dt.Rows[0]["Address1"].ToString().Trim();
                    add2 = Dt.Rows[0]["Address2"].ToString().Trim();
                    // If the typed name no longer matches the stored one, tin, pan, licence and
                    // address 1 come from the form, and Fn_sysid is set to 0 so the invoice is
                    // saved without the party link. srin, add2 and the extra licences keep their
                    // stored values.
                    if (bname != Dt.Rows[0]["Name"].ToString().Trim())
                    {
                        tin = txt_TIN1.Text.Trim();
                        pan = txtpan.Text.Trim();
                        lic = txt_Lic1.Text.Trim();
                        add1 = txtadd.Text.Trim();
                        Fn_sysid = 0;
                    }
                }
            }
            else
            {

                // Without a linked party, the details come only from the form; add2 stays empty.
                tin = txt_TIN1.Text.Trim();
                pan = txtpan.Text.Trim();
                srin = txtCustSrin.Text.Trim();
                lic = txtDrugLic1.Text.Trim();
                add1 = txtadd.Text.Trim();

            }

            // This is the round-off stored as rndof. A subtotal of 1234.56 rounds to 1235, giving
            // 0.44. A subtotal of 1234.40 gives -0.4. Math.Round rounds halves to even, so 1234.5
            // gives -0.5 but 1235.5 gives 0.5.
            double trim1 = System.Math.Round(System.Math.Round(txtsubtotal.Value)-txtsubtotal.Value, 2);

            // The four statements set the same columns, except that types 15 and 3 also write
            // mfrid. pan, srin and licno are always taken from the form text, not from the party
            // lookup above.
            if (SaleTypeV == 2)
            {
                str = "Update invmaster set stid='" + mstatecode + "',invtype ='" + ninvAdj + "',pan='" + SqlText(txtpan.Text.Trim()) + "',srin='" + SqlText(txtCustSrin.Text.Trim()) + "',invno= '" + SqlText(str) + "',invdt='" + dt + "',rcvdt='" + dt + "',town='" + town + "' , rem='" + SqlText(rem) + "',addr1='" + SqlText(add1) + "',addr2='" + SqlText(add2) + "',mobile='" + SqlText(txtCustMobNo.Text.Trim()) + "',tin='" + SqlText(tin) + "',licno='" + SqlText(txt_Lic1.Text.Trim()) + "',ltincl=" + ltinclGobal + ",cacr='" + cacr + "',tranname='" + SqlText(tranName) + "',transamt='" + transAmt + "', name='" + SqlText(bname) + "',invamt='" + invAmt + "',discper='" + discper + "',invform='" + form + "',challan='" + SqlText(txtChlnNo.Text.Trim()) + "',chdt='" + chDT + "',fn_sysid='" + Fn_sysid + "',slm_id='" + slmidGlobal + "',crid='" + crid + "',cramt='" + txtCrAmt.Value + "',drid='" + drid + "',dramt='" + txtDrAmt.Value + "',saletax='" + txtTotalTax.Value + "',drvlicno='" + SqlText(txtSalesMan.Text.Trim()) + "',allowtax='" + NwithoutTax + "',rndof='" + trim1 + "' where sysno='" + sysnoGlobal + "';";

            }
            else if (SaleTypeV == 15)
            {

                str = "Update invmaster set  stid='" + mstatecode + "',invtype ='" + ninvAdj + "',pan='" + SqlText(txtpan.Text.Trim()) + "',srin='" + SqlText(txtCustSrin.Text.Trim()) + "',invno= '" + SqlText(str) + "',invdt='" + dt + "',rcvdt='" + dt + "',town='" + town + "' , rem='" + SqlText(rem) + "',addr1='" + SqlText(add1) + "',addr2='" + SqlText(add2) + "',mobile='" + SqlText(txtCustMobNo.Text.Trim()) + "',tin='" + SqlText(tin) + "',licno='" + SqlText(txt_Lic1.Text.Trim()) + "',mfrid='" + mfridGlobal + "',ltincl=" + ltinclGobal + ",cacr='" + cacr + "',tranname='" + SqlText(tranName) + "',transamt='" + transAmt + "',name='" + SqlText(bname) + "',invamt='" + invAmt + "',discper='" + discper + "',invform='" + form + "',challan='" + SqlText(txtChlnNo.Text.Trim()) + "',chdt='" + chDT + "',fn_sysid='" + Fn_sysid + "',slm_id='" + slmidGlobal + "',crid='" + crid + "',cramt='" + txtCrAmt.Value + "',drid='" + drid + "',dramt='" + txtDrAmt.Value + "',saletax='" + txtTotalTax.Value + "',drvlicno='" + SqlText(txtSalesMan.Text.Trim()) + "',allowtax='" + NwithoutTax + "',rndof='" + trim1 + "' where sysno='" + sysnoGlobal + "';";

            }
            else if (SaleTypeV == 3)
            {
                str = "Update invmaster set  stid='" + mstatecode + "',invtype ='" + ninvAdj + "',pan='" + SqlText(txtpan.Text.Trim()) + "',srin='" + SqlText(txtCustSrin.Text.Trim()) + "',invno= '" + SqlText(str) + "',invdt='" + dt + "',rcvdt='" + dt + "',town='" + town + "' , rem='" + SqlText(rem) + "',addr1='" + SqlText(add1) + "',addr2='" + SqlText(add2) + "',mobile='" + SqlText(txtCustMobNo.Text.Trim()) + "',tin='" + SqlText(tin) + "',licno='" + SqlText(txt_Lic1.Text.Trim()) + "',mfrid='" + mfridGlobal + "',ltincl=" + ltinclGobal + ",cacr='" + cacr + "',tranname='" + SqlText(tranName) + "',transamt='" + transAmt + "',name='" + SqlText(bname) + "',invamt='" + invAmt + "',discper='" + discper + "',invform='" + form + "',challan='" + SqlText(txtChlnNo.Text.Trim()) + "',chdt='" + chDT + "',fn_sysid='" + Fn_sysid + "',slm_id='" + slmidGlobal + "',crid='" + crid + "',cramt='" + txtCrAmt.Value + "',drid='" + drid + "',dramt='" + txtDrAmt.Value + "',saletax='" + txtTotalTax.Value + "',drvlicno='" + SqlText(txtSalesMan.Text.Trim()) + "',allowtax='" + NwithoutTax + "',rndof='" + trim1 + "' where sysno='" + sysnoGlobal + "';";
            }
            else
            {

                str = "Update invmaster set  stid='" + mstatecode + "',invtype ='" + ninvAdj + "',pan='" + SqlText(txtpan.Text.Trim()) + "',srin='" + SqlText(txtCustSrin.Text.Trim()) + "', invno= '" + SqlText(str) + "',invdt='" + dt + "',rcvdt='" + dt + "',town='" + town + "' , rem='" + SqlText(rem) + "',addr1='" + SqlText(add1) + "',addr2='" + SqlText(add2) + "',mobile='" + SqlText(txtCustMobNo.Text.Trim()) + "',tin='" + SqlText(tin) + "',licno='" + SqlText(txt_Lic1.Text.Trim()) + "',ltincl=" + ltinclGobal + ",cacr='" + cacr + "',tranname='" + SqlText(tranName) + "',transamt='" + transAmt + "',name='" + SqlText(bname) + "',invamt='" + invAmt + "',discper='" + discper + "',invform='" + form + "',challan='" + SqlText(txtChlnNo.Text.Trim()) + "',chdt='" + chDT + "',fn_sysid='" + Fn_sysid + "',slm_id='" + slmidGlobal + "',crid='" + crid + "',cramt='" + txtCrAmt.Value + "',drid='" + drid + "',dramt='" + txtDrAmt.Value + "',saletax='" + txtTotalTax.Value + "',drvlicno='" + SqlText(txtSalesMan.Text.Trim()) + "',allowtax='" + NwithoutTax + "',rndof='" + trim1 + "' where sysno='" + sysnoGlobal + "';";
            }

            // The final invmaster statement text is kept in GlobalClass.GlobalQry.
            GlobalClass.GlobalQry = str;
            pcmd.CommandText = str;
            pcmd.ExecuteNonQuery();
            if (InvType == 4)
            {
                if (fn_sysid1 != Fn_sysid)
                {
                    DataTable dtYear = new DataTable();
                    // This reads the bill counter of the party now on the invoice for the current
                    // accounting year. If no row is found, the whole counter block is skipped.
                    str = "select bilcnt from fmTran where fn_sysid='" + Fn_sysid + "' and acyear='" + GlobalClass.GlobalAcYear + "'";
                    SqlDataAdapter adp = new SqlDataAdapter(str, GlobalClassSqlSev.Sqlcon);
                    adp.SelectCommand.CommandTimeout = 6000;
                    adp.Fill(dtYear);

                    if (dtYear.Rows.Count > 0)
                    {
                    int BilCount = Convert.ToInt32(dtYear.Rows[0].ItemArray[dtYear.Columns.IndexOf("bilcnt")].ToString().Trim());
                    int vno = 0;
                    if (InvNo1.Length > 0)
                    {
                        // The machine-abbreviation prefix is stripped from the previous invoice
                        // number. With an abbreviation of "AB", "AB0042" gives 42. A shorter
                        // number makes Substring throw, and a non-numeric remainder makes
                        // Convert.ToInt32 throw.
                        vno = Convert.ToInt32(InvNo1.Substring(GlobalClass.GlobalMacAbr.Length, InvNo1.Length - GlobalClass.GlobalMacAbr.Length));
                    }

                    // When the counter equals that number, the new party's counter is set to
                    // vchcounter and the previous party's counter is reduced by one.
                    if (BilCount == vno)
                    {
                        str = "update fmTran set bilcnt='" + vchcounter + "' where fn_sysid='" + Fn_sysid + "' and acyear='" + GlobalClass.GlobalAcYear + "'";
                        pcmd.CommandTimeout = 6000;
                        pcmd.CommandText = str;
                        pcmd.ExecuteNonQuery();

                        str = "update fmTran set bilcnt=bilcnt-1 where fn_sysid='" + fn_sysid1 + "' and acyear='" + GlobalClass.GlobalAcYear + "'";
                        pcmd.CommandText = str;
                        pcmd.ExecuteNonQuery();
                    }
                    else
                    {
                        // Otherwise, moving the counter needs both a Yes answer and an
                        // administrator check.
                        if (MessageBox.Show("Previous bill will be changed. Do you want to Continue ?", "message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            CheckAdmin cad = new CheckAdmin();
                            cad.ShowDialog();
                            if (GlobalClass.ChkAdm == 1)
                            {
                                str = "update fmTran set bilcnt='" + vchcounter + "' where fn_sysid='" + Fn_sysid + "' and acyear='" + GlobalClass.GlobalAcYear + "'";
                                pcmd.CommandText = str;
                                pcmd.ExecuteNonQuery();
                                // ChkAdm is reset after use, so the next change needs a fresh
                                // administrator check.
                                GlobalClass.ChkAdm = 0;
                            }
                            else
                            {

                                // Without approval, invno is put back to InvNo1, undoing the bill
                                // number written by the main update.
                                str = "update invmaster set invno='" + InvNo1 + "' where sysno='" + sysnoGlobal + "' and acyear='" + GlobalClass.GlobalAcYear + "'";
                                pcmd.CommandText = str;
                                pcmd.ExecuteNonQuery();


                            }
                        }
                        else
                        {
                            // Answering No also restores InvNo1 as the invoice number.
                            str = "update invmaster set invno='" + InvNo1 + "' where sysno='" + sysnoGlobal + "' and acyear='" + GlobalClass.GlobalAcYear + "'";
                            pcmd.CommandText = str;
                            pcmd.ExecuteNonQuery();
                        }



                    }
                    }

                }

            }

            DGVSaleInv.AllowUserToAddRows = false;

            // Item rows of this invoice with zero quantity and zero free quantity are detached by
            // setting their sysno to 0. The same batch then runs GstSaleTaxUpdSingle with the
            // branch id, the length of the QntyDecP string and the sysno, in that order.
            SqlCommand cmd2 = new SqlCommand("update invtran set sysno=0 where sysno='" + sysnoGlobal + "' and qty=0 and free=0;exec GstSaleTaxUpdSingle '" + GlobalClass.GlobalBrID + "','" + GlobalClass.QntyDecP.Length + "','" + sysnoGlobal + "'", GlobalClassSqlSev.Sqlcon);
            cmd2.CommandTimeout = 6000;
            cmd2.ExecuteNonQuery();


            sysnoGlobal1 = sysnoGlobal;
            flg = 100;


            // When Printclick is set, Clear(true) is skipped and the form keeps its current
            // values.
            if (!Printclick)
                Clear(true);
        }
    }
}
