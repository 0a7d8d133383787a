/*
 * Wires the registration form's tabs, text boxes and option controls. Key-press handlers pass each
 * key with the next control in order to GlobalClass.navi, and some also call
 * GlobalClass.LockCharacter first. Enter handlers write hint text into three help labels, and
 * Leave handlers clear them. Tab clicks switch which action button is visible and set the heading.
 * Two flows write a tilde-separated request to a file, upload it to a server page under the
 * configured base path, and download a reply named by a random number, then move to the login
 * form. The remaining handlers store the working path, point-of-sale and barcode options through
 * GlobalClass.SaveSetting, and copy the adapter list to the clipboard.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SQLite;
using System.Net;
using System.Net.NetworkInformation;
using System.IO;
using System.Security.Cryptography;
namespace Fenlevio.Admin
{
    public partial class CompReg : System.Windows.Forms.Form
    {

        #region All Events From Here

        /// <summary>
        /// Password key press: GlobalClass.LockCharacter sees the key first, then GlobalClass.navi
        /// gets the retype box as the next stop.
        /// </summary>
        private void pwd_KeyPress(object sender, global::System.Windows.Forms.KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, this.txtRepwd);
        }

        /// <summary>
        /// Same pattern with the e-mail box as the next stop after the retyped password.
        /// </summary>
        private void repwd_KeyPress(object sender, global::System.Windows.Forms.KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, this.txtEmail);
        }

        /// <summary>
        /// The secret-question combo is the next stop after the e-mail box.
        /// </summary>
        private void email_KeyPress(object sender, global::System.Windows.Forms.KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, cmbQues);
        }

        /// <summary>
        /// The question combo skips LockCharacter and only passes the key to navi, with the answer
        /// box as the next stop.
        /// </summary>
        private void ques_KeyPress(object sender, global::System.Windows.Forms.KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtAnswar);
        }

        /// <summary>
        /// The answer box leads to the branch machine name box.
        /// </summary>
        private void ans_KeyPress(object sender, global::System.Windows.Forms.KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, this.txtCName);
        }

        /// <summary>
        /// The branch machine name box leads to the accounting-year box.
        /// </summary>
        private void txtCName_KeyPress(object sender, global::System.Windows.Forms.KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, this.txtAcYear);
        }

        /// <summary>
        /// The accounting-year box has no LockCharacter call and leads to the machine abbreviation
        /// box.
        /// </summary>
        private void txtAcYear_KeyPress(object sender, global::System.Windows.Forms.KeyPressEventArgs e)
        {
            GlobalClass.navi(e, this.txtMacAbr);
        }

        /// <summary>
        /// The last box of the new-company tab passes the create button to navi, so the chain ends
        /// on the button.
        /// </summary>
        private void txtMacAbr_KeyPress(object sender, global::System.Windows.Forms.KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, this.btncreate);
        }

        /// <summary>
        /// Sending F4 to the focused combo box opens its drop-down list as soon as it gets focus.
        /// </summary>
        private void cmbInvType_Enter(object sender, EventArgs e)
        {
            global::System.Windows.Forms.SendKeys.Send("{F4}");
            this.lblHelp1.Text = " 1. Choose your sale invoice type.";
            this.lblHelp2.Text = " 2. Bill generate according to you invoice type.";
        }

        /// <summary>
        /// Focus goes to the new-company name box once the form is first shown.
        /// </summary>
        private void CompReg_Shown(object sender, EventArgs e)
        {
            this.txtComp.Focus();
        }

        /// <summary>
        /// The existing-company boxes chain name, town, user id, password, and then the create
        /// button.
        /// </summary>
        private void txtExistComp_KeyPress(object sender, global::System.Windows.Forms.KeyPressEventArgs e)
        {
            GlobalClass.navi(e, this.txtExistTown);
        }

        private void txtExistTown_KeyPress(object sender, global::System.Windows.Forms.KeyPressEventArgs e)
        {
            GlobalClass.navi(e, this.txtExistUid);
        }

        private void txtExistUid_KeyPress(object sender, global::System.Windows.Forms.KeyPressEventArgs e)
        {
            GlobalClass.navi(e, this.txtExistPwd);
        }

        private void txtExistPwd_KeyPress(object sender, global::System.Windows.Forms.KeyPressEventArgs e)
        {
            GlobalClass.navi(e, this.btncreate);
        }

        /// <summary>
        /// Shows only the create button, labelled Next, for the download-existing-company tab.
        /// </summary>
        private void TabExistComp_Click(object sender, EventArgs e)
        {
            this.btnNewBrnch.Visible = false;
            this.btncreate.Visible = true;
            this.btnDwnLoad.Visible = false;
            this.labelHeading.Text = "Downlod Existing Company Data";
            this.txtExistComp.Focus();
            this.btncreate.Text = "&Next";
        }

        /// <summary>
        /// Only clicks in the ColDownLoad column act. Clicks on any other cell content are ignored.
        /// </summary>
        private void dgv1_CellContentClick(object sender, global::System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == this.dgv1.Columns["ColDownLoad"].Index)
            {
                // The random number names both the local request and the reply file that is
                // fetched back, so each click pairs its own request with its reply.
                int b = NextRandomNumber();
                string LocalRndFile = b.ToString() + ".txt";
                string BrnchId = this.dgv1.Rows[e.RowIndex].Cells["ColBrnId"].Value.ToString();
                string MacId = this.dgv1.Rows[e.RowIndex].Cells["ColMacID"].Value.ToString();
                string MacName = this.dgv1.Rows[e.RowIndex].Cells["ColMacName"].Value.ToString();
                string MacAbr = this.dgv1.Rows[e.RowIndex].Cells["ColMacAbr"].Value.ToString();
                string CompName = this.dgv1.Rows[e.RowIndex].Cells["ColCompName"].Value.ToString();
                string Town = this.dgv1.Rows[e.RowIndex].Cells["ColTown"].Value.ToString();
                string UsrId = this.dgv1.Rows[e.RowIndex].Cells["ColUsrId"].Value.ToString();
                string UsrPwd = this.dgv1.Rows[e.RowIndex].Cells["ColUsrPwd"].Value.ToString();
                string Acyear = this.dgv1.Rows[e.RowIndex].Cells["ColAcYr"].Value.ToString();
                // Fields are joined with "~" in a fixed order after a leading "M". A "~" inside a
                // grid value would shift every later field, because this path does not check for
                // it.
                string FinalStr = "M~" + LocalRndFile + "~" + BrnchId + "~" + MacId + "~" + MacName + "~" + MacAbr + "~" + CompName + "~" + Town + "~" + UsrId + "~" + UsrPwd + "~" + AcYearG;
                // The request goes into LocDwnExistCompany.txt, and the reply is saved to the CSV
                // location that GlobalClass resolves for SrvDwnExistCompany.txt.
                ExistCompanyData("LocDwnExistCompany.txt", LocalRndFile, "SrvDwnExistCompany.txt", FinalStr);
                // After the exchange the form hides and a new Login form is shown without a
                // taskbar entry.
                Fenlevio.LoginFrm.Login vLgn = new Fenlevio.LoginFrm.Login();
                this.Hide();
                vLgn.Visible = true;
                vLgn.ShowInTaskbar = false;
            }
        }

        /// <summary>
        /// Writes the request text as one line, uploads the file to the server page, then downloads
        /// the reply named RndSrvDwnFile from the csv folder. Any file or network error propagates
        /// to the caller.
        /// </summary>
        private void ExistCompanyData(string LocalFile, string RndSrvDwnFile, string SrvCompanyFile, string ReqDataExistComp)
        {
            // FileMode.Create replaces any earlier request file, so only the current request is
            // uploaded.
            using (FileStream F = new FileStream(LocalFile, FileMode.Create, FileAccess.Write))
            using (StreamWriter W = new StreamWriter(F))
            {
                W.WriteLine(ReqDataExistComp); W.Close();
            }
            // The reply name is mapped to its full local path before the download; the request
            // file keeps its relative name.
            SrvCompanyFile = GlobalClass.ActualPathForCsvFile(SrvCompanyFile);
            using (WebClient client1 = new WebClient())
            {
                // UploadFile blocks until the server page responds, so the download below starts
                // only after the upload has been processed.
                client1.UploadFile(GlobalClass.QbillsPath + "/TextFiles/Tax/DwnExstComp.aspx", LocalFile);
                client1.DownloadFile(GlobalClass.QbillsPath + "/csv/" + RndSrvDwnFile, SrvCompanyFile);
            }
        }

        /// <summary>
        /// Draws four bytes from the cryptographic generator and turns them into a non-negative int
        /// for use in file names.
        /// </summary>
        private static int NextRandomNumber()
        {
            byte[] buffer = new byte[4];
            using (RNGCryptoServiceProvider rng = new RNGCryptoServiceProvider())
            {
                rng.GetBytes(buffer);
            }
            // Masking clears the sign bit, so the result ranges from 0 to int.MaxValue and the
            // name has no minus sign. Bytes that read as -1 (0xFFFFFFFF) give 0x7FFFFFFF, which is
            // 2147483647.
            return BitConverter.ToInt32(buffer, 0) & 0x7FFFFFFF;
        }

        /// <summary>
        /// Shows only the create button, labelled Create, for the new-company tab.
        /// </summary>
        private void TabNewComp_Click(object sender, EventArgs e)
        {
            this.btnNewBrnch.Visible = false;
            this.btncreate.Visible = true;
            this.btnDwnLoad.Visible = false;
            this.labelHeading.Text = "New Company Registration";
            this.btncreate.Text = "&Create";
            this.txtComp.Focus();
        }

        /// <summary>
        /// Shows only the create button, labelled Next, for the new-machine tab.
        /// </summary>
        private void TabNewMac_Click(object sender, EventArgs e)
        {
            this.btnNewBrnch.Visible = false;
            this.btncreate.Visible = true;
            this.btnDwnLoad.Visible = false;
            this.labelHeading.Text = "New Machine Registration";
            this.btncreate.Text = "&Next";
            this.txtCompM.Focus();
        }

        /// <summary>
        /// The new-machine boxes chain company, town, user id, password, machine name, year,
        /// abbreviation, and then the create button.
        /// </summary>
        private void txtCompM_KeyPress(object sender, global::System.Windows.Forms.KeyPressEventArgs e)
        {
            GlobalClass.navi(e, this.txtTownM);
        }

        private void txtTownM_KeyPress(object sender, global::System.Windows.Forms.KeyPressEventArgs e)
        {
            GlobalClass.navi(e, this.txtUsrIdM);
        }

        private void txtUsrIdM_KeyPress(object sender, global::System.Windows.Forms.KeyPressEventArgs e)
        {
            GlobalClass.navi(e, this.txtPwdM);
        }

        private void txtPwdM_KeyPress(object sender, global::System.Windows.Forms.KeyPressEventArgs e)
        {
            GlobalClass.navi(e, this.txtCmpNameM);
        }

        private void txtCmpNameM_KeyPress(object sender, global::System.Windows.Forms.KeyPressEventArgs e)
        {
            GlobalClass.navi(e, this.txtAcyearM);
        }

        private void txtAcyearM_KeyPress(object sender, global::System.Windows.Forms.KeyPressEventArgs e)
        {
            GlobalClass.navi(e, this.txtMacAbrM);
        }

        private void txtMacAbrM_KeyPress(object sender, global::System.Windows.Forms.KeyPressEventArgs e)
        {
            GlobalClass.navi(e, this.btncreate);
        }

        /// <summary>
        /// The new-branch boxes chain the four parent-company fields into the branch fields, then
        /// year and abbreviation, ending on btnNewBrnch.
        /// </summary>
        private void txtPrntComp_KeyPress(object sender, global::System.Windows.Forms.KeyPressEventArgs e)
        {
            GlobalClass.navi(e, this.txtPrntTown);
        }

        private void txtPrntTown_KeyPress(object sender, global::System.Windows.Forms.KeyPressEventArgs e)
        {
            GlobalClass.navi(e, this.txtPrntUsrId);
        }

        private void txtPrntUsrId_KeyPress(object sender, global::System.Windows.Forms.KeyPressEventArgs e)
        {
            GlobalClass.navi(e, this.txtPrntUsrPwd);
        }

        private void txtPrntUsrPwd_KeyPress(object sender, global::System.Windows.Forms.KeyPressEventArgs e)
        {
            // The parent password box leads into the first branch box, joining the two groups into
            // one chain.
            GlobalClass.navi(e, this.txtBrnchComp);
        }

        private void txtBrnchComp_KeyPress(object sender, global::System.Windows.Forms.KeyPressEventArgs e)
        {
            GlobalClass.navi(e, this.txtBrnchTown);
        }

        private void txtBrnchTown_KeyPress(object sender, global::System.Windows.Forms.KeyPressEventArgs e)
        {
            GlobalClass.navi(e, this.txtBrnchUsrId);
        }

        private void txtBrnchUsrId_KeyPress(object sender, global::System.Windows.Forms.KeyPressEventArgs e)
        {
            GlobalClass.navi(e, this.txtBrnchUsrPwd);
        }

        private void txtBrnchUsrPwd_KeyPress(object sender, global::System.Windows.Forms.KeyPressEventArgs e)
        {
            GlobalClass.navi(e, this.txtBrnchUsrRePwd);
        }

        private void txtBrnchUsrRePwd_KeyPress(object sender, global::System.Windows.Forms.KeyPressEventArgs e)
        {
            GlobalClass.navi(e, this.txtBrnchPc);
        }

        private void txtBrnchPc_KeyPress(object sender, global::System.Windows.Forms.KeyPressEventArgs e)
        {
            GlobalClass.navi(e, this.txtBrnchAcYear);
        }

        /// <summary>
        /// The branch year box calls NumericTxt with a limit of 4 before navigation, so the key is
        /// screened before navi acts on it.
        /// </summary>
        private void txtBrnchAcYear_KeyPress(object sender, global::System.Windows.Forms.KeyPressEventArgs e)
        {
            GlobalClass.NumericTxt(this.txtBrnchAcYear, 4, e);
            GlobalClass.navi(e, this.txtBrnchMacArb);
        }

        private void txtBrnchMacArb_KeyPress(object sender, global::System.Windows.Forms.KeyPressEventArgs e)
        {
            GlobalClass.navi(e, this.btnNewBrnch);
        }

        /// <summary>
        /// Every Leave handler below calls ClearHelpLbl, so hints from the previous box never
        /// linger.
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
        /// Clears all three help labels. lblHelp3 is set only by the branch retype-password box, so
        /// it has to be reset here too.
        /// </summary>
        private void ClearHelpLbl()
        {
            this.lblHelp1.Text = "";
            this.lblHelp2.Text = "";
            this.lblHelp3.Text = "";
        }

        /// <summary>
        /// Enter handlers write a numbered hint into lblHelp1 and lblHelp2. The length limits in
        /// these texts are only shown, not checked by these handlers.
        /// </summary>
        private void txtPrntComp_Enter(object sender, EventArgs e)
        {
            this.lblHelp1.Text = " 1. Enter your company name.";
            this.lblHelp2.Text = " 2. Company name not more than 50 characters.";
        }

        private void txtPrntTown_Enter(object sender, EventArgs e)
        {
            this.lblHelp1.Text = " 1. Enter company town name.";
            this.lblHelp2.Text = " 2. Town name not more than 30 characters.";
        }

        private void txtPrntUsrId_Enter(object sender, EventArgs e)
        {
            this.lblHelp1.Text = " 1. Enter company user Id.";
            this.lblHelp2.Text = " 2. User Id not more than 15 characters.";
        }

        private void txtPrntUsrPwd_Enter(object sender, EventArgs e)
        {
            this.lblHelp1.Text = " 1. Enter user password";
            this.lblHelp2.Text = " 2. Password not more than 15 characters.";
        }

        private void txtBrnchComp_Enter(object sender, EventArgs e)
        {
            this.lblHelp1.Text = " 1. Enter your branch name.";
            this.lblHelp2.Text = " 2. Branch name not more than 50 characters.";
        }

        private void txtBrnchTown_Enter(object sender, EventArgs e)
        {
            this.lblHelp1.Text = " 1. Enter branch town name.";
            this.lblHelp2.Text = " 2. Branch town name not more than 30 characters.";
        }

        private void txtBrnchUsrId_Enter(object sender, EventArgs e)
        {
            this.lblHelp1.Text = " 1. Enter branch user Id.";
            this.lblHelp2.Text = " 2. User Id not more than 15 characters.";
        }

        private void txtBrnchUsrPwd_Enter(object sender, EventArgs e)
        {
            this.lblHelp1.Text = " 1. Enter branch user password.";
            this.lblHelp2.Text = " 2. Password not more than 15 characters.";
        }

        /// <summary>
        /// This is the only hint that uses a third line.
        /// </summary>
        private void txtBrnchUsrRePwd_Enter(object sender, EventArgs e)
        {
            this.lblHelp1.Text = " 1. Enter branch user retype password.";
            this.lblHelp2.Text = " 2. Password not more than 15 characters.";
            this.lblHelp3.Text = " 3. Retype password always match with password.";
        }

        private void txtBrnchPc_Enter(object sender, EventArgs e)
        {
            this.lblHelp1.Text = " 1. Enter Branch Machine Name.";
            this.lblHelp2.Text = " 2. Machine Name not more than 20 characters.";
        }

        /// <summary>
        /// The example year depends on the month. From April to December it is the current year,
        /// and from January to March it is the previous year, so in February of year Y the hint
        /// shows Y-1.
        /// </summary>
        private void txtBrnchAcYear_Enter(object sender, EventArgs e)
        {
            this.lblHelp1.Text = " 1. Enter 4 degits accounting year.";
            if (System.DateTime.Now.Month >= 4 && System.DateTime.Now.Month <= 12)
            {
                this.lblHelp2.Text = " 2. Accounting year like ( " + ((int)System.DateTime.Now.Year).ToString() + " )";
            }
            else
            {
                this.lblHelp2.Text = " 2. Accounting year like ( " + ((int)System.DateTime.Now.Year - 1).ToString() + " )";
            }
        }

        private void txtBrnchMacArb_Enter(object sender, EventArgs e)
        {
            this.lblHelp1.Text = " 1. Enter Machine abrivation.";
            this.lblHelp2.Text = " 2. Machine abrivation not more than 2 characters.";
        }

        private void txtComp_Enter(object sender, EventArgs e)
        {
            this.lblHelp1.Text = " 1. Enter your company name.";
            this.lblHelp2.Text = " 2. Company name not more than 50 characters.";
        }

        private void txtTown_Enter(object sender, EventArgs e)
        {
            this.lblHelp1.Text = " 1. Enter company town name.";
            this.lblHelp2.Text = " 2. Town name not more than 30 characters.";
        }

        private void txtUsrId_Enter(object sender, EventArgs e)
        {
            this.lblHelp1.Text = " 1. Enter company user Id.";
            this.lblHelp2.Text = " 2. User Id not more than 15 characters.";
        }

        private void txtPwd_Enter(object sender, EventArgs e)
        {
            this.lblHelp1.Text = " 1. Enter user password";
            this.lblHelp2.Text = " 2. Password not more than 15 characters.";
        }

        private void txtRepwd_Enter(object sender, EventArgs e)
        {
            this.lblHelp1.Text = " 1. Enter retype password";
            this.lblHelp2.Text = " 2. Retype password always match with password.";
        }

        private void txtEmail_Enter(object sender, EventArgs e)
        {
            this.lblHelp1.Text = " 1. Enter company Email address";
            this.lblHelp2.Text = " 2. Email address not more than 50 characters.";
        }

        /// <summary>
        /// Sets the hints, then sends F4 to open the question list as soon as the combo gets focus.
        /// </summary>
        private void ques_Enter(object sender, EventArgs e)
        {
            this.lblHelp1.Text = " 1. Select secreate question";
            this.lblHelp2.Text = " 2. Select one from drop down questions.";
            global::System.Windows.Forms.SendKeys.Send("{F4}");
        }

        private void txtAnswar_Enter(object sender, EventArgs e)
        {
            this.lblHelp1.Text = " 1. Enter answer for your secreate question";
            this.lblHelp2.Text = " 2. Secreate answer not more than 25 characters.";
        }

        /// <summary>
        /// The new-company machine name box shows the same hints as the branch machine name box.
        /// </summary>
        private void txtCName_Enter(object sender, EventArgs e)
        {
            this.lblHelp1.Text = " 1. Enter Branch Machine Name.";
            this.lblHelp2.Text = " 2. Machine Name not more than 20 characters.";
        }

        /// <summary>
        /// Same April-based year example as the branch year box.
        /// </summary>
        private void txtAcYear_Enter(object sender, EventArgs e)
        {
            this.lblHelp1.Text = " 1. Enter 4 degits accounting year.";
            if (System.DateTime.Now.Month >= 4 && System.DateTime.Now.Month <= 12)
            {
                this.lblHelp2.Text = " 2. Accounting year like ( " + ((int)System.DateTime.Now.Year).ToString() + " )";
            }
            else
            {
                this.lblHelp2.Text = " 2. Accounting year like ( " + ((int)System.DateTime.Now.Year - 1).ToString() + " )";
            }
        }

        private void txtMacAbr_Enter(object sender, EventArgs e)
        {
            this.lblHelp1.Text = " 1. Enter Machine abrivation.";
            this.lblHelp2.Text = " 2. Machine abrivation not more than 2 characters.";
        }

        /// <summary>
        /// The new-branch tab shows btnNewBrnch and hides the create and download buttons, and
        /// focus starts at the parent company name.
        /// </summary>
        private void TabNewBranch_Click(object sender, EventArgs e)
        {
            this.labelHeading.Text = "Create New Branch For Parent Company";
            this.txtPrntComp.Focus();
            this.btnNewBrnch.Visible = true;
            this.btncreate.Visible = false;
            this.btnDwnLoad.Visible = false;
        }

        /// <summary>
        /// A click on the download tab reuses TabDwnVisible.
        /// </summary>
        private void tabDwn_Click(object sender, EventArgs e)
        {
            TabDwnVisible();
        }

        /// <summary>
        /// Acts only while tabDwn is the selected tab: it shows just the download button and sets
        /// the heading. In any other state it changes nothing.
        /// </summary>
        private void TabDwnVisible()
        {
            if (this.tabDwn.IsSelected == true)
            {
                this.btnNewBrnch.Visible = false;
                this.btncreate.Visible = false;
                this.labelHeading.Text = "Download";
                this.btnDwnLoad.Visible = true;
            }
        }

        /// <summary>
        /// Leave handlers for the new-machine boxes clear the hints in the same way.
        /// </summary>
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

        /// <summary>
        /// Enter handlers for the new-machine boxes reuse the hint texts of the new-company boxes.
        /// </summary>
        private void txtCompM_Enter(object sender, EventArgs e)
        {
            this.lblHelp1.Text = " 1. Enter your company name.";
            this.lblHelp2.Text = " 2. Company name not more than 50 characters.";
        }

        private void txtTownM_Enter(object sender, EventArgs e)
        {
            this.lblHelp1.Text = " 1. Enter company town name.";
            this.lblHelp2.Text = " 2. Town name not more than 30 characters.";
        }

        private void txtUsrIdM_Enter(object sender, EventArgs e)
        {
            this.lblHelp1.Text = " 1. Enter company user Id.";
            this.lblHelp2.Text = " 2. User Id not more than 15 characters.";
        }

        private void txtPwdM_Enter(object sender, EventArgs e)
        {
            this.lblHelp1.Text = " 1. Enter user password";
            this.lblHelp2.Text = " 2. Password not more than 15 characters.";
        }

        private void txtCmpNameM_Enter(object sender, EventArgs e)
        {
            this.lblHelp1.Text = " 1. Enter Branch Machine Name.";
            this.lblHelp2.Text = " 2. Machine Name not more than 20 characters.";
        }

        /// <summary>
        /// Same April-based year example for the new-machine year box.
        /// </summary>
        private void txtAcyearM_Enter(object sender, EventArgs e)
        {
            this.lblHelp1.Text = " 1. Enter 4 degits accounting year.";
            if (System.DateTime.Now.Month >= 4 && System.DateTime.Now.Month <= 12)
            {
                this.lblHelp2.Text = " 2. Accounting year like ( " + ((int)System.DateTime.Now.Year).ToString() + " )";
            }
            else
            {
                this.lblHelp2.Text = " 2. Accounting year like ( " + ((int)System.DateTime.Now.Year - 1).ToString() + " )";
            }
        }

        private void txtMacAbrM_Enter(object sender, EventArgs e)
        {
            this.lblHelp1.Text = " 1. Enter Machine abrivation.";
            this.lblHelp2.Text = " 2. Machine abrivation not more than 2 characters.";
        }

        /// <summary>
        /// Enter handlers for the existing-company boxes reuse the same company, town, user and
        /// password hints.
        /// </summary>
        private void txtExistComp_Enter(object sender, EventArgs e)
        {
            this.lblHelp1.Text = " 1. Enter your company name.";
            this.lblHelp2.Text = " 2. Company name not more than 50 characters.";
        }

        private void txtExistTown_Enter(object sender, EventArgs e)
        {
            this.lblHelp1.Text = " 1. Enter company town name.";
            this.lblHelp2.Text = " 2. Town name not more than 30 characters.";
        }

        private void txtExistUid_Enter(object sender, EventArgs e)
        {
            this.lblHelp1.Text = " 1. Enter company user Id.";
            this.lblHelp2.Text = " 2. User Id not more than 15 characters.";
        }

        private void txtExistPwd_Enter(object sender, EventArgs e)
        {
            this.lblHelp1.Text = " 1. Enter user password";
            this.lblHelp2.Text = " 2. Password not more than 15 characters.";
        }

        /// <summary>
        /// Ends the current UI thread's message loop, not just this form.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            Application.ExitThread();
        }

        /// <summary>
        /// Checks the branch inputs and then sends the new-branch request.
        /// </summary>
        private void btnNewBrnch_Click(object sender, EventArgs e)
        {

            // All eleven inputs are joined and searched once, because "~" is the field separator
            // in the request that NewBranchCompany builds.
            if ((txtPrntComp.Text + txtPrntTown.Text + txtPrntUsrId.Text + txtPrntUsrPwd.Text + txtBrnchComp.Text + txtBrnchTown.Text + txtBrnchUsrId.Text + txtBrnchUsrPwd.Text + txtBrnchPc.Text + txtBrnchAcYear.Text + txtBrnchMacArb.Text).Contains("~"))
            {
                MessageBox.Show("The character ~ is not allowed", "Message");
                // On rejection, focus returns to the first box and nothing is written or sent.
                txtPrntComp.Focus();
                return;
            }
            string mac = GlobalClass.GetMACAddress();
            NewBranchCompany("NewCompany.txt", "RtnCompanyFile.txt");
        }

        /// <summary>
        /// Builds the new-branch request and writes it to a local file, compresses it, uploads it
        /// to the server page, and downloads the zipped reply. It then switches to the login form.
        /// </summary>
        private void NewBranchCompany(string LocalFile, string ServerRtnFile)
        {
            // GlobalClass.DeleteBFW gets both bare file names before they are mapped to full paths
            // below.
            GlobalClass.DeleteBFW(LocalFile, ServerRtnFile);
            string mac = GlobalClass.GetMACAddress();
            int rndno = NextRandomNumber();
            LocalFile = GlobalClass.ActualPathForCsvFile(LocalFile);
            // The local reply path is the current branch id plus the reply name plus ".zip". For a
            // branch id B it becomes BRtnCompanyFile.txt.zip under the CSV location.
            ServerRtnFile = GlobalClass.ActualPathForCsvFile(GlobalClass.GlobalBrID + ServerRtnFile + ".zip");
            // The server-side reply is named after the random number, which is also the last
            // request field, so the reply can be fetched by that name.
            string LocRndRtnFile = rndno.ToString() + ".txt.zip";
            // The fields go in this order: "M", the four parent fields, the four branch user
            // fields, machine name, year, abbreviation, invoice type, MAC address and random
            // number. The invoice type is the zero-based combo index plus one, so the first entry
            // sends "1", and no selection (-1) sends "0".
            string FinalStr = "M~" + txtPrntComp.Text.Trim() + "~" + txtPrntTown.Text.Trim() + "~" + txtPrntUsrId.Text.Trim() + "~" + txtPrntUsrPwd.Text.Trim() + "~" + txtBrnchComp.Text.Trim() + "~" + txtBrnchTown.Text.Trim() + "~" + txtBrnchUsrId.Text.Trim() + "~" + txtBrnchUsrPwd.Text.Trim() + "~" + txtBrnchPc.Text.Trim() + "~" + txtBrnchAcYear.Text.Trim() + "~" + txtBrnchMacArb.Text.Trim() + "~" + Convert.ToInt32(cmbBrnchInvType.SelectedIndex + 1).ToString() + "~" + mac + "~" + rndno.ToString();
            using (FileStream F = new FileStream(LocalFile, FileMode.Create, FileAccess.Write))
            using (StreamWriter W = new StreamWriter(F))
            {
                // FileMode.Create replaces any earlier request file before the single line is
                // written.
                W.WriteLine(FinalStr); W.Close();
            }
            FileInfo fi = new FileInfo(LocalFile);
            GlobalClass.Compress(fi);
            using (WebClient client1 = new WebClient())
            {
                // The upload sends LocalFile with ".zip" appended, which is the file
                // GlobalClass.Compress is relied on to produce next to the original.
                client1.UploadFile(GlobalClass.QbillsPath + "/TextFiles/Tax/NewCompBranch.aspx", (LocalFile + ".zip"));
                // UploadFile returns only after the server responds, so the reply is requested
                // after the request has been processed. A failure in either call throws out of
                // this method before the form changes.
                client1.DownloadFile(GlobalClass.QbillsPath + "/csv/" + LocRndRtnFile, ServerRtnFile);
            }
            FileInfo fi1 = new FileInfo(ServerRtnFile);
            // The login form is shown only after both transfers succeed.
            this.Hide();
            Fenlevio.LoginFrm.Login vLogin = new Fenlevio.LoginFrm.Login();
            vLogin.Visible = true;
        }

        private void rdoLocal_CheckedChanged(object sender, EventArgs e)
        {
            LocalSrvSettng();
        }

        private void rdoServer_CheckedChanged(object sender, EventArgs e)
        {
            LocalSrvSettng();
        }

        /// <summary>
        /// Keeps the path box in step with the radio buttons. Server mode makes the box editable
        /// and fills it from the saved working path. Local mode locks the box and empties it.
        /// </summary>
        private void LocalSrvSettng()
        {
            if (rdoServer.Checked == true)
            {
                txtpath.ReadOnly = false;
                // If WorkingPath has never been saved, the bare local file name is used as the
                // default.
                string filePathSet = GlobalClass.GetSetting("CompSet", "WorkingPath", "Qbills.qb");

                // The saved server value is a folder plus a backslash and the 9-character file
                // name, 10 characters in all, appended by txtpath_ButtonCustomClick. Removing the
                // last 10 characters recovers the folder. A value of 10 characters or fewer, such
                // as the local default, shows as blank.
                if (filePathSet.Length > 10)
                {
                    txtpath.Text = filePathSet.Remove(filePathSet.Length - 10);
                }
                else
                    txtpath.Text = "";
            }
            else
            {
                txtpath.ReadOnly = true;
                txtpath.Text = "";
            }
        }

        /// <summary>
        /// Stores "1" or "0" under CompSet/AllowPos and mirrors it in GlobalClass.AllowPos, so the
        /// setting and the in-memory flag agree.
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
        /// Stores "1" or "0" under CompSet/AllowBarcdActive and mirrors it as 1 or 0 in
        /// GlobalClass.ActiveBarcd.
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
        /// Saves the trimmed base path that the upload, download and update calls put in front of
        /// their server page and file names.
        /// </summary>
        private void txtQbillsPath_ButtonCustomClick(object sender, EventArgs e)
        {
            GlobalClass.SaveSetting("CompSet", "QbillsPath", txtQbillsPath.Text.Trim());
        }
        /// <summary>
        /// Local mode saves the bare file name and clears GlobalClass.LanActive. Server mode saves
        /// the typed folder plus a backslash and the file name, and sets LanActive.
        /// </summary>
        private void txtpath_ButtonCustomClick(object sender, global::System.EventArgs e)
        {
            if (rdoLocal.Checked)
            {
                GlobalClass.SaveSetting("CompSet", "WorkingPath", "Qbills.qb");
                GlobalClass.LanActive = false;
            }
            else
            {
                // A blank folder in server mode is rejected before anything is saved, and focus
                // returns to the box.
                if (txtpath.Text.Trim() == "")
                {
                    global::System.Windows.Forms.MessageBox.Show("Working Path Should Not Be Blank.", "Message");
                    txtpath.Focus();
                    return;
                }
                GlobalClass.LanActive = true;
                GlobalClass.SaveSetting("CompSet", "WorkingPath", txtpath.Text.ToString() + @"\Qbills.qb");
            }
            // Refreshing afterwards shows the stored folder again, without the file-name suffix,
            // or clears the box in local mode.
            LocalSrvSettng();
        }

        /// <summary>
        /// Lists every network adapter as its interface type, a dash and its physical address, one
        /// per line, and puts the list on the clipboard.
        /// </summary>
        private void panelBtn_DoubleClick(object sender, global::System.EventArgs e)
        {
            string mac = "";

            NetworkInterface[] adapters = NetworkInterface.GetAllNetworkInterfaces();

            for (int i = 0; i < adapters.Length; i++)
            {

                NetworkInterface adapter = adapters[i];

                // PhysicalAddress.ToString gives the address as uppercase hex digits with no
                // separators.
                mac = mac + adapter.NetworkInterfaceType + " - " + adapter.GetPhysicalAddress().ToString() + "\n";

            }
            Clipboard.SetText(mac);
        }

        /// <summary>
        /// The settings tab hides the download button.
        /// </summary>
        private void TabSet_Click(object sender, global::System.EventArgs e)
        {
            this.btnDwnLoad.Visible = false;

        }

        #endregion
    }
}
