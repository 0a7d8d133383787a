/*
 * Drives the tabs of the company registration window and its two online flows. Each tab click sets
 * the heading and shows one action button (create, new branch or download). Focus moves field to
 * field through GlobalClass.navi. Entering a field fills the help labels, and leaving it clears
 * them. The existing-company and new-branch flows build a "~"-separated request line and write it
 * to a local file. They upload it to a server page and download a reply named after a random
 * number, then load it with InstToLocalComp; on success the window hides and a LoginSqlite window
 * opens. The settings tab stores the working path, the POS flag and the barcode flag through
 * GlobalClass.SaveSetting.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.IO;
using System.Data.SQLite;
using Fenlevio.LoginFrm;
using System.Net;
using System.Security.Cryptography;
namespace Fenlevio.Admin
{
    public partial class CompRegSqlite : Form
    {
        /// <summary>
        /// Last field of the existing-company tab: the key event goes to GlobalClass.navi with the
        /// create button as the next target.
        /// </summary>
        void txtExistPwd_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, btncreate);
        }
        /// <summary>
        /// Switches the shared create button to the existing-company step: it is relabelled
        /// "&amp;Next", and the branch and download buttons are hidden so only one action shows.
        /// </summary>
        private void TabExistComp_Click(object sender, EventArgs e)
        {
            btnNewBrnch.Visible = false;
            btncreate.Visible = true;
            btnDwnLoad.Visible = false;
            labelHeading.Text = "Downlod Existing Company Data";
            txtExistComp.Focus();
            btncreate.Text = "&Next";
        }

        /// <summary>
        /// Acts only on the ColDownLoad column of a data row; a header click has RowIndex -1 and is
        /// ignored. Every field of the request is read from the clicked row by column name.
        /// </summary>
        private void dgv1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex == dgv1.Columns["ColDownLoad"].Index)
            {
                // The random id names the file the server writes its reply to, so each request
                // downloads its own reply.
                int rndVal = NextRandomFileId();
                string RndSrvDwnFile = rndVal.ToString() + ".txt";
                string cbBranch = dgv1.Rows[e.RowIndex].Cells["ColBrnId"].Value.ToString();
                string ColMacId = dgv1.Rows[e.RowIndex].Cells["ColMacID"].Value.ToString();
                string ColMacName = dgv1.Rows[e.RowIndex].Cells["ColMacName"].Value.ToString();
                string ColMacAbr = dgv1.Rows[e.RowIndex].Cells["ColMacAbr"].Value.ToString();
                string ColCompName = dgv1.Rows[e.RowIndex].Cells["ColCompName"].Value.ToString();
                string ColTown = dgv1.Rows[e.RowIndex].Cells["ColTown"].Value.ToString();
                string ColUsrId = dgv1.Rows[e.RowIndex].Cells["ColUsrId"].Value.ToString();
                string ColUsrPwd = dgv1.Rows[e.RowIndex].Cells["ColUsrPwd"].Value.ToString();
                string ColAcYr = dgv1.Rows[e.RowIndex].Cells["ColAcYr"].Value.ToString();

                // Fields are separated by "~" in a fixed order after the leading "M": reply file,
                // branch, machine id, machine name, abbreviation, company, town, user id,
                // password, then AcYearG.
                string ReqDataExisting = "M~" + RndSrvDwnFile + "~" + cbBranch + "~" + ColMacId + "~" + ColMacName + "~" + ColMacAbr + "~" + ColCompName + "~" + ColTown + "~" + ColUsrId + "~" + ColUsrPwd + "~" + AcYearG;

                // The reply is saved as SrvDwnExistCompany.txt and then loaded into the local
                // company data. A false result returns early, which leaves this window open.
                ExistCompanyData("LocDwnExistCompany.txt", RndSrvDwnFile, "SrvDwnExistCompany.txt", ReqDataExisting);
                if (!InstToLocalComp("SrvDwnExistCompany.txt"))
                {
                    return;
                }

                // On success this window is only hidden, not closed, and the login window opens
                // without a taskbar entry.
                LoginSqlite fm3 = new LoginSqlite();
                this.Hide();
                fm3.Visible = true;
                fm3.ShowInTaskbar = false;
            }

        }
        /// <summary>
        /// Writes the request as a single line and overwrites LocalFile, which is opened by its
        /// bare name in the working directory. The line is uploaded to DwnExstComp.aspx, then
        /// /csv/RndSrvDwnFile is downloaded to the path that GlobalClass.ActualPathForCsvFile
        /// gives. WebClient calls are synchronous, so the download starts only after the upload has
        /// returned. A failing request surfaces as an exception from WebClient.
        /// </summary>
        void ExistCompanyData(string LocalFile, string RndSrvDwnFile, string SrvCompanyFile, string ReqDataExistComp)
        {

            FileStream f1 = new FileStream(LocalFile, System.IO.FileMode.Create, System.IO.FileAccess.Write);
            StreamWriter m_streamWriter11 = new StreamWriter(f1);
            m_streamWriter11.WriteLine(ReqDataExistComp);
            m_streamWriter11.Close();

            // Only the downloaded file is mapped through ActualPathForCsvFile; the request file
            // keeps its bare name.
            SrvCompanyFile = GlobalClass.ActualPathForCsvFile(SrvCompanyFile);

            WebClient wc = new WebClient();
            wc.UploadFile(GlobalClass.QbillsPath + "/TextFiles/Tax/DwnExstComp.aspx",LocalFile);

            wc.DownloadFile(GlobalClass.QbillsPath+ "/csv/" + RndSrvDwnFile, SrvCompanyFile); 

        }

        /// <summary>
        /// The new-company tab is the only one that labels the shared button "&amp;Create"; the
        /// existing and machine tabs use "&amp;Next".
        /// </summary>
        private void TabNewComp_Click(object sender, EventArgs e)
        {
            btnNewBrnch.Visible = false;
            btncreate.Visible = true;
            btnDwnLoad.Visible = false;
            labelHeading.Text = "New Company Registration";
            btncreate.Text = "&Create";
            txtComp.Focus();
        }

        /// <summary>
        /// The new-machine tab reuses the same create button as the other registration tabs,
        /// labelled "&amp;Next".
        /// </summary>
        private void TabNewMac_Click(object sender, EventArgs e)
        {
            btnNewBrnch.Visible = false;
            btncreate.Visible = true;
            btnDwnLoad.Visible = false;
            labelHeading.Text = "New Machine Registration";

            btncreate.Text = "&Next";
            txtCompM.Focus();
        }

        /// <summary>
        /// New-machine tab chain: company, town, user id, password, machine name, accounting year,
        /// machine abbreviation, then the create button.
        /// </summary>
        private void txtCompM_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtTownM);
        }

        private void txtTownM_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtUsrIdM);
        }

        private void txtUsrIdM_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtPwdM);
        }

        private void txtPwdM_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtCmpNameM);
        }

        private void txtCmpNameM_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtAcyearM);
        }

        private void txtAcyearM_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtMacAbrM);
        }
        private void txtMacAbrM_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, btncreate);
        }

        /// <summary>
        /// New-branch tab chain: parent company, town, user id and password, then branch company,
        /// town, user id, password, retyped password, machine, accounting year and abbreviation.
        /// The chain ends at btnNewBrnch.
        /// </summary>
        private void txtPrntComp_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtPrntTown);
        }

        private void txtPrntTown_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtPrntUsrId);
        }
        private void txtPrntUsrId_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtPrntUsrPwd);
        }

        private void txtPrntUsrPwd_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtBrnchComp);
        }

        private void txtBrnchComp_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtBrnchTown);
        }

        private void txtBrnchTown_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtBrnchUsrId);
        }

        private void txtBrnchUsrId_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtBrnchUsrPwd);
        }

        private void txtBrnchUsrPwd_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtBrnchUsrRePwd);
        }

        private void txtBrnchUsrRePwd_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtBrnchPc);
        }

        private void txtBrnchPc_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtBrnchAcYear);
        }

        private void txtBrnchAcYear_KeyPress(object sender, KeyPressEventArgs e)
        {
            // GlobalClass.NumericTxt sees the key, with this box and the value 4, before navi
            // does.
            GlobalClass.NumericTxt(txtBrnchAcYear, 4, e);
            GlobalClass.navi(e, txtBrnchMacArb);
        }

        private void txtBrnchMacArb_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, btnNewBrnch);
        }

        /// <summary>
        /// Every Leave handler calls ClearHelpLbl so the hints of the field just left never remain
        /// under the next one.
        /// </summary>
        private void txtPrntComp_Leave(object sender, EventArgs e)
        {
            ClearHelpLbl();
        }

        private void txtPrntTown_Leave(object sender, EventArgs e)
        {
            ClearHelpLbl();
        }

        private void txtPrntUsrId_Leave(object sender, EventArgs e)
        {
            ClearHelpLbl();
        }

        private void txtPrntUsrPwd_Leave(object sender, EventArgs e)
        {
            ClearHelpLbl();
        }

        private void txtBrnchComp_Leave(object sender, EventArgs e)
        {
            ClearHelpLbl();
        }

        private void txtBrnchTown_Leave(object sender, EventArgs e)
        {
            ClearHelpLbl();
        }

        private void txtBrnchUsrId_Leave(object sender, EventArgs e)
        {
            ClearHelpLbl();
        }

        private void txtBrnchUsrPwd_Leave(object sender, EventArgs e)
        {
            ClearHelpLbl();
        }

        private void txtBrnchUsrRePwd_Leave(object sender, EventArgs e)
        {
            ClearHelpLbl();
        }

        private void txtBrnchPc_Leave(object sender, EventArgs e)
        {
            ClearHelpLbl();
        }

        private void txtBrnchAcYear_Leave(object sender, EventArgs e)
        {
            ClearHelpLbl();
        }

        private void txtBrnchMacArb_Leave(object sender, EventArgs e)
        {
            ClearHelpLbl();
        }

        private void txtComp_Leave(object sender, EventArgs e)
        {
            ClearHelpLbl();
        }

        private void txtTown_Leave(object sender, EventArgs e)
        {
            ClearHelpLbl();
        }



        private void cmbInvType_Leave(object sender, EventArgs e)
        {
            ClearHelpLbl();
        }

        private void txtUsrId_Leave(object sender, EventArgs e)
        {
            ClearHelpLbl();
        }

        private void txtPwd_Leave(object sender, EventArgs e)
        {
            ClearHelpLbl();
        }

        private void txtRepwd_Leave(object sender, EventArgs e)
        {
            ClearHelpLbl();
        }

        private void txtEmail_Leave(object sender, EventArgs e)
        {
            ClearHelpLbl();
        }

        private void cmbQues_Leave(object sender, EventArgs e)
        {
            ClearHelpLbl();
        }

        private void txtAnswar_Leave(object sender, EventArgs e)
        {
            ClearHelpLbl();
        }

        private void txtCName_Leave(object sender, EventArgs e)
        {
            ClearHelpLbl();
        }

        private void txtAcYear_Leave(object sender, EventArgs e)
        {
            ClearHelpLbl();
        }

        private void txtMacAbr_Leave(object sender, EventArgs e)
        {
            ClearHelpLbl();
        }

        /// <summary>
        /// Clears lblHelp3 too. Only the branch retype-password field sets it, and the other Enter
        /// handlers write just the first two labels.
        /// </summary>
        private void ClearHelpLbl()
        {
            lblHelp1.Text = "";
            lblHelp2.Text = "";
            lblHelp3.Text = "";
        }

        /// <summary>
        /// The length limits shown in these hints are text only; no handler here enforces them.
        /// </summary>
        private void txtPrntComp_Enter(object sender, EventArgs e)
        {
            lblHelp1.Text = " 1. Enter your company name.";
            lblHelp2.Text = " 2. Company name not more than 50 characters.";
        }

        private void txtPrntTown_Enter(object sender, EventArgs e)
        {
            lblHelp1.Text = " 1. Enter company town name.";
            lblHelp2.Text = " 2. Town name not more than 30 characters.";
        }

        private void txtPrntUsrId_Enter(object sender, EventArgs e)
        {
            lblHelp1.Text = " 1. Enter company user Id.";
            lblHelp2.Text = " 2. User Id not more than 15 characters.";
        }

        private void txtPrntUsrPwd_Enter(object sender, EventArgs e)
        {
            lblHelp1.Text = " 1. Enter user password";
            lblHelp2.Text = " 2. Password not more than 15 characters.";
        }

        private void txtBrnchComp_Enter(object sender, EventArgs e)
        {
            lblHelp1.Text = " 1. Enter your branch name.";
            lblHelp2.Text = " 2. Branch name not more than 50 characters.";
        }

        private void txtBrnchTown_Enter(object sender, EventArgs e)
        {
            lblHelp1.Text = " 1. Enter branch town name.";
            lblHelp2.Text = " 2. Branch town name not more than 30 characters.";
        }

        private void txtBrnchUsrId_Enter(object sender, EventArgs e)
        {
            lblHelp1.Text = " 1. Enter branch user Id.";
            lblHelp2.Text = " 2. User Id not more than 15 characters.";
        }

        private void txtBrnchUsrPwd_Enter(object sender, EventArgs e)
        {
            lblHelp1.Text = " 1. Enter branch user password.";
            lblHelp2.Text = " 2. Password not more than 15 characters.";
        }

        private void txtBrnchUsrRePwd_Enter(object sender, EventArgs e)
        {
            lblHelp1.Text = " 1. Enter branch user retype password.";
            lblHelp2.Text = " 2. Password not more than 15 characters.";
            // The only hint with a third line, which is why ClearHelpLbl also resets lblHelp3.
            lblHelp3.Text = " 3. Retype password always match with password.";
        }

        private void txtBrnchPc_Enter(object sender, EventArgs e)
        {
            lblHelp1.Text = " 1. Enter Branch Machine Name.";
            lblHelp2.Text = " 2. Machine Name not more than 20 characters.";
        }

        /// <summary>
        /// Suggests the year the accounting year started in: April through December give the
        /// current year, January through March the year before. For example, entering the field in
        /// February of year Y shows Y-1.
        /// </summary>
        private void txtBrnchAcYear_Enter(object sender, EventArgs e)
        {
            lblHelp1.Text = " 1. Enter 4 degits accounting year.";
            // DateTime.Now is read separately for the month and for the year.
            if (DateTime.Now.Month >= 4 && DateTime.Now.Month <= 12)
            {
                lblHelp2.Text = " 2. Accounting year like ( " + DateTime.Now.Year.ToString() + " )";
            }
            else
            {
                lblHelp2.Text = " 2. Accounting year like ( " + (DateTime.Now.Year - 1).ToString() + " )";
            }
        }

        private void txtBrnchMacArb_Enter(object sender, EventArgs e)
        {
            lblHelp1.Text = " 1. Enter Machine abrivation.";
            lblHelp2.Text = " 2. Machine abrivation not more than 2 characters.";
        }
        private void txtComp_Enter(object sender, EventArgs e)
        {
            lblHelp1.Text = " 1. Enter your company name.";
            lblHelp2.Text = " 2. Company name not more than 50 characters.";
        }

        private void txtTown_Enter(object sender, EventArgs e)
        {
            lblHelp1.Text = " 1. Enter company town name.";
            lblHelp2.Text = " 2. Town name not more than 30 characters.";
        }

        private void txtUsrId_Enter(object sender, EventArgs e)
        {
            lblHelp1.Text = " 1. Enter company user Id.";
            lblHelp2.Text = " 2. User Id not more than 15 characters.";
        }

        private void txtPwd_Enter(object sender, EventArgs e)
        {
            lblHelp1.Text = " 1. Enter user password";
            lblHelp2.Text = " 2. Password not more than 15 characters.";
        }

        private void txtRepwd_Enter(object sender, EventArgs e)
        {
            lblHelp1.Text = " 1. Enter retype password";
            lblHelp2.Text = " 2. Retype password always match with password.";
        }

        private void txtEmail_Enter(object sender, EventArgs e)
        {
            lblHelp1.Text = " 1. Enter company Email address";
            lblHelp2.Text = " 2. Email address not more than 50 characters.";
        }

        /// <summary>
        /// Sending F4 drops down the focused combo box's list, so the question choices open as soon
        /// as the field is entered.
        /// </summary>
        private void ques_Enter(object sender, EventArgs e)
        {
            lblHelp1.Text = " 1. Select secreate question";
            lblHelp2.Text = " 2. Select one from drop down questions.";
            SendKeys.Send("{F4}");
        }

        private void txtAnswar_Enter(object sender, EventArgs e)
        {
            lblHelp1.Text = " 1. Enter answer for your secreate question";
            lblHelp2.Text = " 2. Secreate answer not more than 25 characters.";
        }

        /// <summary>
        /// txtCName holds the machine name, the value NewCompOnline stores as Macname, hence the
        /// machine hints on this field.
        /// </summary>
        private void txtCName_Enter(object sender, EventArgs e)
        {
            lblHelp1.Text = " 1. Enter Branch Machine Name.";
            lblHelp2.Text = " 2. Machine Name not more than 20 characters.";
        }

        private void txtAcYear_Enter(object sender, EventArgs e)
        {
            lblHelp1.Text = " 1. Enter 4 degits accounting year.";
            if (DateTime.Now.Month >= 4 && DateTime.Now.Month <= 12)
            {
                lblHelp2.Text = " 2. Accounting year like ( " + DateTime.Now.Year.ToString() + " )";
            }
            else
            {
                lblHelp2.Text = " 2. Accounting year like ( " + (DateTime.Now.Year - 1).ToString() + " )";
            }
        }

        private void txtMacAbr_Enter(object sender, EventArgs e)
        {
            lblHelp1.Text = " 1. Enter Machine abrivation.";
            lblHelp2.Text = " 2. Machine abrivation not more than 2 characters.";
        }
        /// <summary>
        /// The only tab that shows btnNewBrnch; the shared create button is hidden here.
        /// </summary>
        private void TabNewBranch_Click(object sender, EventArgs e)
        {
            labelHeading.Text = "Create New Branch For Parent Company";
            txtPrntComp.Focus();
            btnNewBrnch.Visible = true;
            btncreate.Visible = false;
            btnDwnLoad.Visible = false;
        }
        private void tabDwn_Click(object sender, EventArgs e)
        {
            TabDwnVisible();
        }
        /// <summary>
        /// Changes the buttons only while the download tab is selected, so a call from any other
        /// state leaves them as they are.
        /// </summary>
        private void TabDwnVisible()
        {
            if (tabDwn.IsSelected)
            {
                btnNewBrnch.Visible = false;
                btncreate.Visible = false;
                labelHeading.Text = "Download";
                btnDwnLoad.Visible = true;
            }
        }
        private void txtCompM_Leave(object sender, EventArgs e)
        {
            ClearHelpLbl();
        }

        private void txtTownM_Leave(object sender, EventArgs e)
        {
            ClearHelpLbl();
        }

        private void txtUsrIdM_Leave(object sender, EventArgs e)
        {
            ClearHelpLbl();
        }

        private void txtPwdM_Leave(object sender, EventArgs e)
        {
            ClearHelpLbl();
        }

        private void txtCmpNameM_Leave(object sender, EventArgs e)
        {
            ClearHelpLbl();
        }

        private void txtAcyearM_Leave(object sender, EventArgs e)
        {
            ClearHelpLbl();
        }
        private void txtMacAbrM_Leave(object sender, EventArgs e)
        {
            ClearHelpLbl();
        }

        private void txtCompM_Enter(object sender, EventArgs e)
        {
            lblHelp1.Text = " 1. Enter your company name.";
            lblHelp2.Text = " 2. Company name not more than 50 characters.";
        }

        private void txtTownM_Enter(object sender, EventArgs e)
        {
            lblHelp1.Text = " 1. Enter company town name.";
            lblHelp2.Text = " 2. Town name not more than 30 characters.";
        }

        private void txtUsrIdM_Enter(object sender, EventArgs e)
        {
            lblHelp1.Text = " 1. Enter company user Id.";
            lblHelp2.Text = " 2. User Id not more than 15 characters.";
        }

        private void txtPwdM_Enter(object sender, EventArgs e)
        {
            lblHelp1.Text = " 1. Enter user password";
            lblHelp2.Text = " 2. Password not more than 15 characters.";
        }

        private void txtCmpNameM_Enter(object sender, EventArgs e)
        {
            lblHelp1.Text = " 1. Enter Branch Machine Name.";
            lblHelp2.Text = " 2. Machine Name not more than 20 characters.";
        }

        private void txtAcyearM_Enter(object sender, EventArgs e)
        {
            lblHelp1.Text = " 1. Enter 4 degits accounting year.";
            if (DateTime.Now.Month >= 4 && DateTime.Now.Month <= 12)
            {
                lblHelp2.Text = " 2. Accounting year like ( " + DateTime.Now.Year.ToString() + " )";
            }
            else
            {
                lblHelp2.Text = " 2. Accounting year like ( " + (DateTime.Now.Year - 1).ToString() + " )";
            }
        }

        private void txtMacAbrM_Enter(object sender, EventArgs e)
        {
            lblHelp1.Text = " 1. Enter Machine abrivation.";
            lblHelp2.Text = " 2. Machine abrivation not more than 2 characters.";
        }
        private void txtExistComp_Enter(object sender, EventArgs e)
        {
            lblHelp1.Text = " 1. Enter your company name.";
            lblHelp2.Text = " 2. Company name not more than 50 characters.";
        }

        private void txtExistTown_Enter(object sender, EventArgs e)
        {
            lblHelp1.Text = " 1. Enter company town name.";
            lblHelp2.Text = " 2. Town name not more than 30 characters.";
        }

        private void txtExistUid_Enter(object sender, EventArgs e)
        {
            lblHelp1.Text = " 1. Enter company user Id.";
            lblHelp2.Text = " 2. User Id not more than 15 characters.";
        }

        private void txtExistPwd_Enter(object sender, EventArgs e)
        {
            lblHelp1.Text = " 1. Enter user password";
            lblHelp2.Text = " 2. Password not more than 15 characters.";
        }

        /// <summary>
        /// ExitThread ends the message loop of the UI thread, which closes its windows, including
        /// any hidden LoginSqlite window.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            Application.ExitThread();
        }
        /// <summary>
        /// Rejects "~" in any of the eleven branch fields, because "~" separates the request fields
        /// and an extra one would shift every later position on the server. The check runs on the
        /// untrimmed text.
        /// </summary>
        private void btnNewBrnch_Click(object sender, EventArgs e)
        {
            if ((txtPrntComp.Text + txtPrntTown.Text + txtPrntUsrId.Text + txtPrntUsrPwd.Text + txtBrnchComp.Text + txtBrnchTown.Text + txtBrnchUsrId.Text + txtBrnchUsrPwd.Text + txtBrnchPc.Text + txtBrnchAcYear.Text + txtBrnchMacArb.Text).Contains("~"))
            {
                MessageBox.Show("The character ~ is not allowed", "Message");
                txtPrntComp.Focus();
                return;
            }
            string abc = GlobalClass.GetMACAddress();

            NewBranchCompany("NewCompany.txt", "RtnCompanyFile.txt");
        }

        /// <summary>
        /// Fills four bytes from the cryptographic generator and reads them as an Int32. Masking
        /// with int.MaxValue clears the sign bit, so the result lies from 0 to 2147483647 and the
        /// file name never starts with "-". For example, bytes that read as -5 (0xFFFFFFFB) become
        /// 0x7FFFFFFB, which is 2147483643.
        /// </summary>
        private static int NextRandomFileId()
        {
            byte[] buf = new byte[4];
            using (RNGCryptoServiceProvider rng = new RNGCryptoServiceProvider())
            {
                rng.GetBytes(buf);
            }
            return BitConverter.ToInt32(buf, 0) & int.MaxValue;
        }

        /// <summary>
        /// Runs the new-branch round trip. It writes the request line, compresses it and uploads
        /// the .zip to NewCompBranch.aspx. It then downloads and decompresses the reply, loads it
        /// with InstToLocalComp and, on success, removes the work files and opens the login window.
        /// </summary>
        private void NewBranchCompany(string LocalFile, string ServerRtnFile)
        {
            // Called with the bare file names, before they are mapped to their full paths below.
            GlobalClass.DeleteBFW(LocalFile, ServerRtnFile);

            string sMacAddress = GlobalClass.GetMACAddress();

            int rndVal = NextRandomFileId();
            LocalFile = GlobalClass.ActualPathForCsvFile(LocalFile);
            // The reply path is the branch id, then the file name, then ".zip". For example, if
            // GlobalBrID is 3, the result is the mapped path of "3RtnCompanyFile.txt.zip".
            ServerRtnFile = GlobalClass.ActualPathForCsvFile(GlobalClass.GlobalBrID + ServerRtnFile+".zip");

            // Built from the same rndVal that is sent as the request's last field, so the download
            // name matches the id the server received.
            string RndSrvDwnFile = rndVal.ToString() + ".txt.zip";
            // Request fields after "M", in order: the parent's company, town, user id and
            // password, then the branch's company, town, user id, password, machine, accounting
            // year and abbreviation. Next comes the invoice type, as the selected index plus one,
            // so index 0 sends "1" and no selection (-1) sends "0". The request ends with the MAC
            // address and the random id.
            string ReqDataNewComp = "M~" + txtPrntComp.Text.Trim() + "~" + txtPrntTown.Text.Trim() + "~" + txtPrntUsrId.Text.Trim() + "~"
                + txtPrntUsrPwd.Text.Trim() + "~" + txtBrnchComp.Text.Trim() + "~" + txtBrnchTown.Text.Trim() + "~" + txtBrnchUsrId.Text.Trim() + "~"
                + txtBrnchUsrPwd.Text.Trim() + "~" + txtBrnchPc.Text.Trim() + "~" + txtBrnchAcYear.Text.Trim() + "~" + txtBrnchMacArb.Text.Trim()
                + "~" + (Convert.ToInt32(cmbBrnchInvType.SelectedIndex) + 1).ToString() + "~" + sMacAddress + "~" + rndVal.ToString();

            FileStream f1 = new FileStream(LocalFile, System.IO.FileMode.Create, System.IO.FileAccess.Write);
            StreamWriter m_streamWriter = new StreamWriter(f1);
            m_streamWriter.WriteLine(ReqDataNewComp);
            m_streamWriter.Close();

            FileInfo f = new FileInfo(LocalFile);
            GlobalClass.Compress(f);

            WebClient wc = new WebClient();

            // The uploaded name is LocalFile plus ".zip", the name this call expects
            // GlobalClass.Compress to have written.
            wc.UploadFile(GlobalClass.QbillsPath + "/TextFiles/Tax/NewCompBranch.aspx", LocalFile + ".zip");

            wc.DownloadFile(GlobalClass.QbillsPath + "/csv/" + RndSrvDwnFile, ServerRtnFile);

            FileInfo f1zip = new FileInfo(ServerRtnFile);
            GlobalClass.Decompress(f1zip);


            // On failure it returns before DeleteAFW, so the request and reply files stay on disk
            // and this window stays visible.
            if (!InstToLocalComp("RtnCompanyFile.txt"))
            {
                return;
            }
            // Cleanup uses the mapped request and reply paths together with the server-side reply
            // name.
            GlobalClass.DeleteAFW(LocalFile, ServerRtnFile, RndSrvDwnFile);
            this.Hide();
            LoginSqlite fm2 = new LoginSqlite();
            fm2.Visible = true;
        }

        /// <summary>
        /// Both radio buttons route to LocalSrvSettng, which reads rdoServer to decide the state.
        /// </summary>
        private void rdoLocal_CheckedChanged(object sender, EventArgs e)
        {
            LocalSrvSettng();
        }

        private void rdoServer_CheckedChanged(object sender, EventArgs e)
        {
            LocalSrvSettng();
        }
        /// <summary>
        /// In server mode the box is editable and shows the saved WorkingPath without its last 10
        /// characters, the length of "\Qbills.qb". For example, "C:\Data\Qbills.qb" shows
        /// "C:\Data". The default "Qbills.qb" has only 9 characters, so it shows an empty box, as
        /// does a value of exactly 10 characters. In local mode the box is read-only and cleared.
        /// </summary>
        private void LocalSrvSettng()
        {

            if (rdoServer.Checked == true)
            {
                txtpath.ReadOnly = false;
                string StrWorkingPath = GlobalClass.GetSetting("CompSet", "WorkingPath", "Qbills.qb");
                if (StrWorkingPath.Length > 10)
                {
                    txtpath.Text = StrWorkingPath.Remove(StrWorkingPath.Length - 10);
                }
                else
                {
                    txtpath.Text = "";
                }
            }
            else
            {
                txtpath.ReadOnly = true;
                txtpath.Text = "";
            }


        }

        /// <summary>
        /// Writes "1" or "0" to the stored setting and sets GlobalClass.AllowPos in the same step,
        /// so the running program and the saved value agree.
        /// </summary>
        private void chkAllowPos_CheckedChanged(object sender, EventArgs e)
        {
            if (chkAllowPos.Checked == true)
            {
                GlobalClass.SaveSetting("CompSet", "AllowPos", "1");
                GlobalClass.AllowPos = true;
            }
            else if (chkAllowPos.Checked == false)
            {
                GlobalClass.SaveSetting("CompSet", "AllowPos", "0");
                GlobalClass.AllowPos = false;
            }
        }

        /// <summary>
        /// Same pattern as the POS flag, but the runtime value GlobalClass.ActiveBarcd is an int, 1
        /// or 0.
        /// </summary>
        private void chkBarcdActive_CheckValueChanged(object sender, EventArgs e)
        {
            if (chkBarcdActive.Checked == true)
            {
                GlobalClass.SaveSetting("CompSet", "AllowBarcdActive", "1");
                GlobalClass.ActiveBarcd = 1;
            }
            else if (chkBarcdActive.Checked == false)
            {
                GlobalClass.SaveSetting("CompSet", "AllowBarcdActive", "0");
                GlobalClass.ActiveBarcd = 0;
            }
        }

        /// <summary>
        /// Only the stored setting changes here; GlobalClass.QbillsPath, which builds the upload
        /// and download URLs, is not assigned in this handler.
        /// </summary>
        private void txtQbillsPath_ButtonCustomClick(object sender, EventArgs e)
        {

            GlobalClass.SaveSetting("CompSet", "QbillsPath", txtQbillsPath.Text.Trim());
        }

        /// <summary>
        /// Local mode saves the bare "Qbills.qb" and turns LanActive off. Server mode refuses a
        /// blank path, turns LanActive on and saves the path plus "\Qbills.qb", the suffix that
        /// LocalSrvSettng strips again. For example, "C:\Data" is saved as "C:\Data\Qbills.qb".
        /// </summary>
        private void txtpath_ButtonCustomClick(object sender, EventArgs e)
        {
            if (rdoLocal.Checked == true)
            {
                GlobalClass.SaveSetting("CompSet", "WorkingPath", "Qbills.qb");
                GlobalClass.LanActive = false;

            }
            else
            {
                if (txtpath.Text.Trim() == "")
                {
                    MessageBox.Show("Working Path Should Not Be Blank.", "Message");
                    txtpath.Focus();
                    return;
                }
                GlobalClass.LanActive = true;

                GlobalClass.SaveSetting("CompSet", "WorkingPath", txtpath.Text.ToString() + "\\Qbills.qb");

            }
            // Reloads the box from the value just saved, so in server mode it shows the path again
            // without the file name.
            LocalSrvSettng();
        }


        /// <summary>
        /// Builds one line per network interface with its type and physical address, then puts the
        /// text on the clipboard.
        /// </summary>
        private void panelBtn_DoubleClick(object sender, EventArgs e)
        {
            string pr = "";
            foreach (System.Net.NetworkInformation.NetworkInterface n in System.Net.NetworkInformation.NetworkInterface.GetAllNetworkInterfaces())
            {
                pr += n.NetworkInterfaceType + " - " + n.GetPhysicalAddress().ToString() + "\n";
            }
            Clipboard.SetText(pr);
        }

        /// <summary>
        /// Only the download button is hidden here; the create and branch buttons keep the state
        /// the previous tab left.
        /// </summary>
        private void TabSet_Click(object sender, EventArgs e)
        {
            btnDwnLoad.Visible = false;
        }
    }
}
