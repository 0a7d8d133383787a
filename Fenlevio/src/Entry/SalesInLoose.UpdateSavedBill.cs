/*
 * Writes the edits to a saved sales bill in two ways. UpdateSales turns the bill into
 * tilde-separated command lines in a local text file, then compresses it and uploads it to the
 * server at GlobalClass.QbillsPath. It then downloads and unzips the reply, which is named from
 * the same generated file name, and loads it into a table. SaveUpdateData writes the form directly
 * to SQL Server. It rewrites the invmaster header, may adjust party bill counters when the party
 * changed, saves the per-line special discounts through UpdateSplDiscAmt, detaches empty lines and
 * runs the GST recalculation procedure. Both methods end by copying sysnoGlobal into sysnoGlobal1.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Net;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;

namespace Fenlevio.Entry
{
    public partial class SalesInLoose : Form
    {
        #region CRUD Operations

        /// <summary>
        /// Every line written here ends with the same tail: branch id, MAC address, generated file
        /// name, voucher type and the receive, invoice and current dates. Each line of the upload
        /// therefore carries the same identifying values. LocalFile and ServerRtnFile arrive as
        /// bare names and become full paths below.
        /// </summary>
        private void UpdateSales(string LocalFile, string ServerRtnFile, string data, int sysno, int VcType, string RcvDt, string InvDt, string CurDt)
        {
            // DeleteBFW gets the names exactly as passed in, before the two reassignments below
            // turn them into paths.
            GlobalClass.DeleteBFW(LocalFile, ServerRtnFile);
            string macAdd = GlobalClass.GetMACAddress();
            Random rn = new Random();
            // The random number is appended to the generated file name. Two uploads from the same
            // branch, machine and timestamp can still differ by it.
            int randomNo = rn.Next();

            LocalFile = GlobalClass.ActualPathForCsvFile(LocalFile);
            // The reply path is branch id + name + ".zip", passed through ActualPathForCsvFile.
            // For example, branch "3" and name "SalRtn" give "3SalRtn.zip".
            ServerRtnFile = GlobalClass.ActualPathForCsvFile(GlobalClass.GlobalBrID + ServerRtnFile + ".zip");

            // strFilName joins branch id, machine abbreviation, current date-time text and the
            // random number. It is written into every line, and the download below asks for
            // strFilName + ".txt.zip", so the reply is looked up under this value.
            string strFilName = GlobalClass.GlobalBrID + Convert.ToString(GlobalClass.GlobalMacAbr) + Convert.ToString(GlobalClass.CurrentDateTime())
                                    + randomNo.ToString();
            string ZipFilName = strFilName + ".txt.zip";
            //Start Creating File
            string txt = "MU~fields~" + data + "~" + sysno + "~" + GlobalClass.GlobalMacAbr + "~1~1~" + GlobalClass.GlobalBrID + "~" + macAdd + "~" + strFilName +
                         "~" + VcType + "~" + RcvDt + "~" + InvDt + "~" + CurDt;
            // FileMode.Create truncates any existing file at LocalFile, so each call starts a
            // fresh command file.
            FileStream F1 = new FileStream(LocalFile, FileMode.Create, FileAccess.Write);
            StreamWriter SW = new StreamWriter(F1);
            SW.WriteLine(txt);
            int j = 0;
            // The form's str array is written one element per line, each followed by the shared
            // tail, until the first null entry. The array needs a null after its last line,
            // because reading past its end throws IndexOutOfRangeException.
            while (str[j] != null)
            {
                txt = Convert.ToString(str[j]) + "~" + GlobalClass.GlobalBrID + "~" + macAdd + "~" +
                      strFilName + "~" + VcType + "~" + RcvDt + "~" + InvDt + "~" + CurDt;
                SW.WriteLine(txt);
                j++;
            }
            // The MQryExe line embeds a delete of this bill's invtaxinfo rows, with the branch id
            // and sysno placed directly into the text.
            string strDel = "delete from invtaxinfo  where brnid = '" + GlobalClass.GlobalBrID + "' and sysno = '" + sysno + "'";
            txt = "MQryExe~DelQry~" + strDel + "~" + sysno + "~1~1~1~" + GlobalClass.GlobalBrID.ToString().Trim() + "~" + macAdd + "~" +
                           strFilName + "~" + VcType + "~" + RcvDt + "~" + InvDt + "~" + CurDt;
            SW.WriteLine(txt);
            string strGain = "sysno";
            // strLoss numbers this bill's invtran rows 1, 2, 3 and so on in sysrec order through
            // ROW_NUMBER. Rows with sysrec 40, 42 and 45 get slno 1, 2 and 3. It travels in the
            // MTUD line, with strGain ("sysno") in the second field.
            string strLoss = "update invtran set slno = slx from invtran,(select sysrec, row_number() over (order by sysrec) as slx "
                                  + "from invtran where brnid = '" + GlobalClass.GlobalBrID + "' and sysno = '" + sysno + "') invx where invtran.sysrec = invx.sysrec";
            txt = "MTUD~" + strGain + "~" + strLoss + "~" + sysno + "~1~1~1~" + GlobalClass.GlobalBrID.ToString().Trim() + "~" + macAdd + "~" +
                           strFilName + "~" + VcType + "~" + RcvDt + "~" + InvDt + "~" + CurDt;
            SW.WriteLine(txt);
            //End of Updating invtran slno   

            //Start For Updation
            txt = "MUD~fields~" + data + "~" + sysno + "~" + GlobalClass.GlobalMacAbr + "~1~1~" + GlobalClass.GlobalBrID + "~" + macAdd + "~" + strFilName +
                        "~" + VcType + "~" + RcvDt + "~" + InvDt + "~" + CurDt;
            // The MUD line repeats the header fields of the opening MU line under a different tag.
            // After it, each str1 entry follows as an MTU line, again stopping at the first null.
            SW.WriteLine(txt);
            j = 0;
            while (str1[j] != null)
            {
                txt = "MTU~" + str1[j] + "~" + GlobalClass.GlobalBrID + "~" + macAdd + "~" +
                      strFilName + "~" + VcType + "~" + RcvDt + "~" + InvDt + "~" + CurDt;
                SW.WriteLine(txt);
                j++;
            }
            //End For Updation

            SW.Close();
            // The writer must be closed before compressing so that all buffered lines reach the
            // disk. The upload below then sends LocalFile + ".zip".
            FileInfo strf = new FileInfo(LocalFile);
            GlobalClass.Compress(strf);

            WebClient webClient = new WebClient();
            // UploadFile and DownloadFile block until they finish and throw WebException on
            // failure. The downloaded name ZipFilName is built from strFilName, so the request
            // matches only a reply made under that name.
            webClient.UploadFile(GlobalClass.QbillsPath + "/TextFiles/Tax/Sales.aspx", LocalFile + ".zip");
            webClient.DownloadFile(GlobalClass.QbillsPath + "/csv/" + ZipFilName, ServerRtnFile);

            FileInfo fileToBeDecompressed = new FileInfo(ServerRtnFile);
            GlobalClass.Decompress(fileToBeDecompressed);

            string[] TB = { "M", "RtnMessage" };
            // ReadFile gets ServerRtnFile without its last four characters (".zip"), which is the
            // name the decompressed reply is read from. Each line is split on "~" into the columns
            // M and RtnMessage.
            DataTable dt = GlobalClass.ReadFile(ServerRtnFile.Substring(0, ServerRtnFile.Length - 4), "~", TB);
            // The bill number is copied into sysnoGlobal1 only after the whole upload and download
            // round trip has run without throwing.
            sysnoGlobal1 = sysnoGlobal;
        }

        /// <summary>
        /// The order of steps matters here. The header update runs before the bill counter check,
        /// because the revert branches rewrite invno on the header row that was just updated.
        /// UpdateSplDiscAmt runs while the grid still allows the new-row line.
        /// </summary>
        private void SaveUpdateData(string Sysno)
        {
            CheckInvMast(dtSales);
            // For sub-type 4, a change of party (fn_sysid1 differs from Fn_sysid) draws a fresh
            // bill number from GetBillNo(4) and sets InvType to 4. That value is one of the
            // conditions for the bill counter block further down.
            if (GlobalClass.GlobalSbType == 4 && fn_sysid1 != Fn_sysid)
            {
                txtbill.Text = GetBillNo(4);
                InvType = 4;
            }

            string sp = "";
            string InvNo = txtbill.Text.ToString().Trim();
            string Desp = txtnote.Text.ToString().Trim();
            string InvDt = GlobalClass.YYYY_MM_DD(txtInvDt).Trim();
            string ChlDt = GlobalClass.YYYY_MM_DD(cdt).Trim();
            string CurDt = GlobalClass.YYYY_MM_DD(txtCurDt).Trim();
            double Dsc = txtdsc.Value;
            int SaleType = cmbstype.SelectedIndex + 1;
            ltinclGobal = cmbsale.SelectedIndex + 1;
            int AdjustInAc = 0;
            // Index 0 maps to 1 and index 1 maps to 2. Any other index, including -1 for no
            // selection, leaves 0, which is saved as invtype.
            if (comAdjustInAc.SelectedIndex == 0)
            {
                AdjustInAc = 1;
            }
            else if (comAdjustInAc.SelectedIndex == 1)
            {
                AdjustInAc = 2;
            }
            cacr = cmbcrd.SelectedIndex + 1;
            string tras;
            if (txttras.Text.Trim().Trim() == "")
            {
                tras = txttras.Text.Trim().Trim();
            }
            else
            {
                tras = txttras.Text.ToString().Trim();
            }
            // An empty transport rate saves 0. Any other text goes through Convert.ToDecimal,
            // which throws FormatException on non-numeric input.
            decimal Trans = txtrt.Text.Trim() == "" ? 0 : Convert.ToDecimal(txtrt.Text.ToString().Trim());
            string PartyName = txtPartyName.Text.ToString().Trim();
            string Town = GlobalClass.ReplaceText(txttown.Text.ToString().Trim());
            decimal Total = Convert.ToDecimal(txttot.Value);
            string CashState = txtcash.Text.ToString().Trim();
            // When the cash name box is visible and filled, its text replaces the party name for
            // this save only.
            if (txtcash.Visible && CashState != "")
            {
                PartyName = CashState;
            }
            string Add1 = "";
            string Add2 = "";

            string TinNo = "";
            string Lic1 = "";
            string Pan = "";
            string Srin = "";
            int CrId = GCrNoteId;
            int DrId = GDrNoteId;
            int Allowtax = 0;
            if (chkWithOutTax.Checked == true)
            {
                Allowtax = 1;
            }
            else
            {
                Allowtax = 0;
            }

            double TotalTax = txtTotalTax.Value;
            // When no state is selected, "0" is saved as stid.
            string StId = "0";
            if (cmState.SelectedValue != null)
            {
                StId = cmState.SelectedValue.ToString();
            }
            // The shared connection GlobalClassSqlSev.Sqlcon is opened only if it is closed. The
            // command cb and every adapter and command below use this same connection.
            if (GlobalClassSqlSev.Sqlcon.State == ConnectionState.Closed)
            { GlobalClassSqlSev.OpenSqlCon(); }
            SqlCommand cb = new SqlCommand();
            cb.Connection = GlobalClassSqlSev.Sqlcon;

            if (Fn_sysid != 0)
            {
                DataTable dtMas = new DataTable();
                // Looks up the party in fmaster for the current account year and branch, limited
                // to groups 14 and 18 with actype 7. A match supplies the tax number, licence,
                // PAN, Srin and both address lines.
                sp = "select fmaster.fn_sysid,fmaster.fname as 'Name',fmaster.town as 'Town',fmaster.add1 as 'Address1',fmaster.add2 as 'Address2',"
                    + "fmaster.pan as 'Pan',fmaster.lic1,fmaster.lic2,fmaster.lic3,fmaster.tin as 'Tin',fmaster.mobile as 'Mobile',fmaster.Srin,fmaster.telno,fmaster.email "
                    + "from fmaster,groupinfo,fmtran where fmaster.fn_sysid = fmtran.fn_sysid and fmtran.acyear = @acyear and fmaster.BrnId=groupinfo.brnid "
                    + "and fmaster.Brnid=@brnid and fmaster.grpid=groupinfo.grpid and groupinfo.actype=7 and groupinfo.grpid in (14,18) and fmaster.fn_sysid = @fn_sysid ";
                SqlDataAdapter adptrFrom = new SqlDataAdapter(sp, GlobalClassSqlSev.Sqlcon);
                adptrFrom.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
                adptrFrom.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                adptrFrom.SelectCommand.Parameters.AddWithValue("@fn_sysid", Fn_sysid);
                adptrFrom.SelectCommand.CommandTimeout = 6000;
                adptrFrom.Fill(dtMas);

                // When no master row comes back, all of these fields stay "" even though Fn_sysid
                // is set.
                if (dtMas.Rows.Count > 0)
                {
                    TinNo = dtMas.Rows[0]["Tin"].ToString().Trim();
                    Lic1 = dtMas.Rows[0]["Lic1"].ToString().Trim();
                    Pan = dtMas.Rows[0]["Pan"].ToString().Trim();
                    Srin = dtMas.Rows[0]["srin"].ToString().Trim();
                    Add1 = dtMas.Rows[0]["Address1"].ToString().Trim();
                    Add2 = dtMas.Rows[0]["Address2"].ToString().Trim();
                    // If the typed party name differs from the master name, the bill is saved
                    // without a linked party. The tax number, PAN, licence and first address come
                    // from the form boxes, while Srin and the second address keep the master
                    // values. Fn_sysid becomes 0, so fn_sysid is saved as 0 and the bill counter
                    // block is skipped.
                    if (PartyName != dtMas.Rows[0]["Name"].ToString().Trim())
                    {
                        TinNo = txt_TIN1.Text.Trim();
                        Pan = txtpan.Text.Trim();
                        Lic1 = txt_Lic1.Text.Trim();
                        Add1 = txtadd.Text.Trim();
                        Fn_sysid = 0;
                    }
                }
            }
            else
            {
                // Without a linked party, every identity field is taken from the form boxes.
                TinNo = txt_TIN1.Text.Trim();
                Pan = txtpan.Text.Trim();
                Srin = txtCustSrin.Text.Trim();
                Lic1 = txtDrugLic1.Text.Trim();
                Add1 = txtadd.Text.Trim();
            }
            // Here Calculate round off
            var dbValue = Math.Round(Math.Round(txtsubtotal.Value) - txtsubtotal.Value, 2);

            // dbValue, computed just above, is the round-off saved as rndof: the subtotal rounded
            // to a whole number, minus the subtotal, kept to two places. For 1234.56 it is 1235 -
            // 1234.56 = 0.44, and for 1234.40 it is -0.40. Math.Round rounds halves to even, so
            // 1234.50 gives -0.50. The four statements below differ only in that types 15 and 3
            // also set mfrid. ltincl is placed in the text as the integer taken from the sale
            // combo.
            if (SaleTypeV == 2)
            {
                sp = "Update invmaster set stid=@stid,invtype =@invtype,pan=@pan,srin=@srin,invno= @invno,invdt=@invdt,"
                    + "rcvdt=@invdt,town=@town , rem=@rem,addr1=@addr1,addr2=@addr2,mobile=@mobile,tin=@tin,"
                    + "licno=@licno,ltincl=" + ltinclGobal + ",cacr=@cacr,tranname=@tranname,transamt=@transamt, name=@name,invamt=@invamt,"
                    + "discper=@discper,invform=@invform,challan=@challan,chdt=@chdt,fn_sysid=@fn_sysid,slm_id=@slm_id,"
                    + "crid=@crid,cramt=@cramt,drid=@drid,dramt=@dramt,saletax=@saletax,drvlicno=@drvlicno,"
                    + "allowtax=@allowtax,rndof=@rndof where sysno=@sysno;";
            }
            else if (SaleTypeV == 15)//----------------------if 15 for Sales --GST_
            {
                sp = "Update invmaster set  stid=@stid,invtype =@invtype,pan=@pan,srin=@srin,invno= @invno,invdt=@invdt,"
                    + "rcvdt=@invdt,town=@town , rem=@rem,addr1=@addr1,addr2=@addr2,mobile=@mobile,tin=@tin,"
                    + "licno=@licno,mfrid=@mfrid,ltincl=" + ltinclGobal + ",cacr=@cacr,tranname=@tranname,transamt=@transamt,name=@name,invamt=@invamt,"
                    + "discper=@discper,invform=@invform,challan=@challan,chdt=@chdt,fn_sysid=@fn_sysid,slm_id=@slm_id,"
                    + "crid=@crid,cramt=@cramt,drid=@drid,dramt=@dramt,saletax=@saletax,drvlicno=@drvlicno,"
                    + "allowtax=@allowtax,rndof=@rndof where sysno=@sysno;";
            }
            else if (SaleTypeV == 3)
            {
                sp = "Update invmaster set  stid=@stid,invtype =@invtype,pan=@pan,srin=@srin,invno= @invno,invdt=@invdt,"
                    + "rcvdt=@invdt,town=@town , rem=@rem,addr1=@addr1,addr2=@addr2,mobile=@mobile,tin=@tin,"
                    + "licno=@licno,mfrid=@mfrid,ltincl=" + ltinclGobal + ",cacr=@cacr,tranname=@tranname,transamt=@transamt,name=@name,invamt=@invamt,"
                    + "discper=@discper,invform=@invform,challan=@challan,chdt=@chdt,fn_sysid=@fn_sysid,slm_id=@slm_id,"
                    + "crid=@crid,cramt=@cramt,drid=@drid,dramt=@dramt,saletax=@saletax,drvlicno=@drvlicno,"
                    + "allowtax=@allowtax,rndof=@rndof where sysno=@sysno;";
            }
            else
            {
                sp = "Update invmaster set  stid=@stid,invtype =@invtype,pan=@pan,srin=@srin, invno= @invno,invdt=@invdt,"
                    + "rcvdt=@invdt,town=@town , rem=@rem,addr1=@addr1,addr2=@addr2,mobile=@mobile,tin=@tin,"
                    + "licno=@licno,ltincl=" + ltinclGobal + ",cacr=@cacr,tranname=@tranname,transamt=@transamt,name=@name,invamt=@invamt,"
                    + "discper=@discper,invform=@invform,challan=@challan,chdt=@chdt,fn_sysid=@fn_sysid,slm_id=@slm_id,"
                    + "crid=@crid,cramt=@cramt,drid=@drid,dramt=@dramt,saletax=@saletax,drvlicno=@drvlicno,"
                    + "allowtax=@allowtax,rndof=@rndof where sysno=@sysno;";
            }
            cb.Parameters.AddWithValue("@stid", StId);
            cb.Parameters.AddWithValue("@invtype", AdjustInAc);
            // @pan, @srin and @licno come straight from the text boxes. @tin and both address
            // parameters use the values resolved above.
            cb.Parameters.AddWithValue("@pan", txtpan.Text.Trim());
            cb.Parameters.AddWithValue("@srin", txtCustSrin.Text.Trim());
            cb.Parameters.AddWithValue("@invno", InvNo);
            cb.Parameters.AddWithValue("@invdt", InvDt);
            cb.Parameters.AddWithValue("@town", Town ?? "");
            cb.Parameters.AddWithValue("@rem", Desp);
            cb.Parameters.AddWithValue("@addr1", Add1);
            cb.Parameters.AddWithValue("@addr2", Add2);
            cb.Parameters.AddWithValue("@mobile", txtCustMobNo.Text.Trim());
            cb.Parameters.AddWithValue("@tin", TinNo);
            cb.Parameters.AddWithValue("@licno", txt_Lic1.Text.Trim());
            // @mfrid is added for every variant, but the statements that do not name it leave that
            // column unchanged.
            cb.Parameters.AddWithValue("@mfrid", mfridGlobal ?? "");
            cb.Parameters.AddWithValue("@cacr", cacr);
            cb.Parameters.AddWithValue("@tranname", tras);
            cb.Parameters.AddWithValue("@transamt", Trans);
            cb.Parameters.AddWithValue("@name", PartyName);
            cb.Parameters.AddWithValue("@invamt", Total);
            cb.Parameters.AddWithValue("@discper", Dsc);
            cb.Parameters.AddWithValue("@invform", SaleType);
            cb.Parameters.AddWithValue("@challan", txtChlnNo.Text.Trim());
            cb.Parameters.AddWithValue("@chdt", ChlDt);
            cb.Parameters.AddWithValue("@fn_sysid", Fn_sysid);
            cb.Parameters.AddWithValue("@slm_id", slmidGlobal);
            cb.Parameters.AddWithValue("@crid", CrId);
            cb.Parameters.AddWithValue("@cramt", txtCrAmt.Value);
            cb.Parameters.AddWithValue("@drid", DrId);
            cb.Parameters.AddWithValue("@dramt", txtDrAmt.Value);
            cb.Parameters.AddWithValue("@saletax", TotalTax);
            cb.Parameters.AddWithValue("@drvlicno", txtSalesMan.Text.Trim());
            cb.Parameters.AddWithValue("@allowtax", Allowtax);
            cb.Parameters.AddWithValue("@rndof", dbValue);
            // The header row is chosen by sysnoGlobal. A null value is sent as an empty string.
            cb.Parameters.AddWithValue("@sysno", sysnoGlobal ?? "");
            // The statement text is also stored in GlobalClass.GlobalQry before it runs.
            GlobalClass.GlobalQry = sp; cb.CommandText = sp; cb.ExecuteNonQuery();
            /*************** Code block to change previous bill No***********************/
            if (InvType == 4 && fn_sysid1 != Fn_sysid && Fn_sysid != 0)
            {
                // This block runs only when the bill has type 4, its party changed and the new
                // party is linked (Fn_sysid is not 0).
                DataTable da3 = new DataTable();

                sp = "select bilcnt from fmTran where fn_sysid=@fn_sysid and acyear=@acyear";
                SqlDataAdapter a33 = new SqlDataAdapter(sp, GlobalClassSqlSev.Sqlcon);
                a33.SelectCommand.Parameters.AddWithValue("@fn_sysid", Fn_sysid);
                a33.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
                a33.SelectCommand.CommandTimeout = 6000;
                a33.Fill(da3);

                // Reads the new party's bilcnt for this account year. Rows[0] throws when fmTran
                // has no row for that party and year.
                int bilcnt = Convert.ToInt32(da3.Rows[0].ItemArray[da3.Columns.IndexOf("bilcnt")].ToString().Trim());
                int InvNoc = 0;
                if (InvNo1.Length > 0)
                {
                    // The numeric part of the previous bill number is whatever follows the machine
                    // abbreviation. With abbreviation "A" and InvNo1 "A17", InvNoc is 17. An empty
                    // InvNo1 leaves 0.
                    InvNoc = Convert.ToInt32(InvNo1.Substring(GlobalClass.GlobalMacAbr.Length, InvNo1.Length - GlobalClass.GlobalMacAbr.Length));
                }

                // When the counter equals that number, the new party's counter is set to
                // vchcounter and the old party's (fn_sysid1) counter drops by one. cb is reused,
                // so its parameters are cleared before each statement to remove the header
                // parameters.
                if (bilcnt == InvNoc)
                {
                    sp = "update fmTran set bilcnt=@bilcnt where fn_sysid=@fn_sysid and acyear=@acyear";
                    cb.Parameters.Clear();
                    cb.Parameters.AddWithValue("@bilcnt", vchcounter ?? "");
                    cb.Parameters.AddWithValue("@fn_sysid", Fn_sysid);
                    cb.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
                    cb.CommandTimeout = 6000; cb.CommandText = sp; cb.ExecuteNonQuery();
                    sp = "update fmTran set bilcnt=bilcnt-1 where fn_sysid=@fn_sysid and acyear=@acyear";
                    cb.Parameters.Clear();
                    cb.Parameters.AddWithValue("@fn_sysid", fn_sysid1);
                    cb.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
                    cb.CommandText = sp; cb.ExecuteNonQuery();
                }
                else
                {
                    // Otherwise the user must confirm, and CheckAdmin must set GlobalClass.ChkAdm
                    // to 1 before the new party's counter is overwritten. ChkAdm is reset to 0
                    // afterward so the same approval is not counted again.
                    if (MessageBox.Show("Previous bill will be changed. Do you want to Continue ?", "message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        CheckAdmin obj = new CheckAdmin();
                        obj.ShowDialog();
                        if (GlobalClass.ChkAdm == 1)
                        {
                            sp = "update fmTran set bilcnt=@bilcnt where fn_sysid=@fn_sysid and acyear=@acyear";
                            cb.Parameters.Clear();
                            cb.Parameters.AddWithValue("@bilcnt", vchcounter ?? "");
                            cb.Parameters.AddWithValue("@fn_sysid", Fn_sysid);
                            cb.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
                            cb.CommandText = sp; cb.ExecuteNonQuery();
                            GlobalClass.ChkAdm = 0;
                        }
                        else
                        {
                            // Without admin approval, the header keeps its old number: invno is
                            // written back to InvNo1 for this sysno and account year.
                            sp = "update invmaster set invno=@invno where sysno=@sysno and acyear=@acyear";
                            cb.Parameters.Clear();
                            cb.Parameters.AddWithValue("@invno", InvNo1);
                            cb.Parameters.AddWithValue("@sysno", sysnoGlobal ?? "");
                            cb.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
                            cb.CommandText = sp; cb.ExecuteNonQuery();
                        }
                    }
                    else
                    {
                        // Answering No to the prompt ends the same way as a refused admin check.
                        sp = "update invmaster set invno=@invno where sysno=@sysno and acyear=@acyear";
                        cb.Parameters.Clear();
                        cb.Parameters.AddWithValue("@invno", InvNo1);
                        cb.Parameters.AddWithValue("@sysno", sysnoGlobal ?? "");
                        cb.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
                        cb.CommandText = sp; cb.ExecuteNonQuery();
                    }
                }
            }
            /*********End of changing bill no************************/
            UpdateSplDiscAmt();
            // UpdateSplDiscAmt has already run by this point; its null checks skip the placeholder
            // new row.
            DGVSaleInv.AllowUserToAddRows = false;
            // Lines with zero quantity and zero free are detached by moving them to sysno 0. Then
            // GstSaleTaxUpdSingle runs with the branch, the length of GlobalClass.QntyDecP as
            // text, and this bill's sysno. Both statements go in one batch.
            sp = "update invtran set sysno=0 where sysno=@sysno and qty=0 and free=0;exec GstSaleTaxUpdSingle @brnid,@qntydecp,@sysno";
            SqlCommand cm0 = new SqlCommand(sp, GlobalClassSqlSev.Sqlcon);
            cm0.Parameters.AddWithValue("@sysno", sysnoGlobal ?? "");
            cm0.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
            cm0.Parameters.AddWithValue("@qntydecp", GlobalClass.QntyDecP.Length.ToString());
            cm0.CommandTimeout = 6000; cm0.ExecuteNonQuery();
            sysnoGlobal1 = sysnoGlobal;
            //This if is added to Print only after saving
            flg = 100; // button clicked second time or multiple when flag = 100
            // The form is cleared only when the save was not started by a print action; after a
            // print-driven save it stays filled.
            if (!Printclick)
            { Clear(true); }
        }

        /********************** Function for saving SpecialDisc amt ***************************/
        private void UpdateSplDiscAmt()
        {
            SqlCommand cm = new SqlCommand();
            // Rows without a sysrec, or with a null or empty special discount, are skipped. Each
            // remaining row updates its own invtran line by sysrec, using a new command on the
            // shared connection.
            for (int i = 0; i < DGVSaleInv.Rows.Count; i++)
            {
                if (DGVSaleInv.Rows[i].Cells["ColSplDisAmt"].Value != null)
                {
                    if (DGVSaleInv.Rows[i].Cells["ColSysrec"].Value != null
                        && DGVSaleInv.Rows[i].Cells["ColSplDisAmt"].Value != null
                        && DGVSaleInv.Rows[i].Cells["ColSplDisAmt"].Value.ToString() != "")
                    {
                        string sysrec = "0";
                        sysrec = DGVSaleInv.Rows[i].Cells["ColSysrec"].Value.ToString();
                        // Convert.ToDecimal throws FormatException on non-numeric cell text, which
                        // stops the loop partway, after earlier rows are already saved.
                        decimal SplDisAmt = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColSplDisAmt"].Value);
                        cm = new SqlCommand("update invtran set spldisamt=@spldisamt where sysrec=@sysrec", GlobalClassSqlSev.Sqlcon);
                        cm.Parameters.AddWithValue("@spldisamt", SplDisAmt);
                        cm.Parameters.AddWithValue("@sysrec", sysrec);
                        cm.ExecuteNonQuery();
                    }
                }
            }
        }
        #endregion CRUD Operations
    }

}
