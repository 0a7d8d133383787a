using DevComponents.DotNetBar;
using System.Data.SqlClient;
using System.ServiceProcess;
using System.Windows.Forms;

namespace Fenlevio.Admin
{
    public partial class CompRegSqlite : System.Windows.Forms.Form
    {
        /// <summary>
        /// Static, so one value is shared by every window instance for the whole run.
        /// </summary>
        public static bool CmpExist= false;
        /// <summary>
        /// Parameterless callback signature for work marshalled onto this form's thread.
        /// </summary>
        private delegate void MyDelegate();
        /// <summary>
        /// The registration the selected tab asks for, sent to the server as a number: a new
        /// company (0), an existing company (1) or a new machine (2), as CompReg numbers them.
        /// </summary>
        private enum OptionSelect
        {
            NewComp = 0,
            ExistingComp = 1,
            MachineReg = 2
        }

        /// <summary>
        /// The rest of a new company's registration on the online server, as CompReg's Create makes it there: the
        /// company row takes its identity as branch id and the registering machine; the machine (Mac) and its
        /// accounting year; the user id and password given become the company's first user, an Admin (as the
        /// SQL Server login adds it); the year's voucher series and the account groups and system accounts; the user's
        /// default menu (MenuSetup's, which also
        /// copies it into Fenlevio.qb). The Download tab then copies the company's rows into Fenlevio.qb.
        /// </summary>
        private void NewCompOnline(int BrnId, string MacAddr)
        {
            SqlCommand cmd = new SqlCommand("update company set brnid=@BrnId,machid=@MachineId where company=@CompName and brnid=0;" +
                "insert into Mac (brnid,machid,Macname,MacAbr) values (@BrnId,@MachineId,@CName,@MacAbr);" +
                "insert into acyear (BrnId,acyr,machid,MacAbr,usrdt) values (@BrnId,@AcYear,@MachineId,@MacAbr,getdate());" +
                "insert into userinfo (userid,username,userData,usrtype,usrpassword,brnid,Udt) select isnull(max(userid),0)+1,@UserName,'',1,@Password,@BrnId,getdate() from userinfo;" +
                "select max(userid) from userinfo where brnid=@BrnId", GlobalClassSqlSev.Sqlcon);
            cmd.Parameters.AddWithValue("@BrnId", BrnId);
            cmd.Parameters.AddWithValue("@MachineId", MacAddr);
            cmd.Parameters.AddWithValue("@CompName", txtComp.Text.Trim());
            cmd.Parameters.AddWithValue("@CName", txtCName.Text.Trim());
            cmd.Parameters.AddWithValue("@MacAbr", txtMacAbr.Text.Trim());
            cmd.Parameters.AddWithValue("@AcYear", txtAcYear.Text.Trim());
            cmd.Parameters.AddWithValue("@UserName", txtUsrId.Text.Trim());
            cmd.Parameters.AddWithValue("@Password", txtPwd.Text.Trim());
            object UsrId = cmd.ExecuteScalar();
            CompReg.NewVchSeries(BrnId.ToString(), txtAcYear.Text.Trim(), txtMacAbr.Text.Trim(), txtCName.Text.Trim(), MacAddr);
            CompReg.NewAccounts(BrnId, txtAcYear.Text.Trim());
            CompReg.NewConfig(BrnId);
            GlobalClass.GlobalBrID = BrnId;
            if (GlobalClassSqliteCon.SqliteConStr().State == System.Data.ConnectionState.Closed)
            {
                GlobalClassSqliteCon.SqliteConStr().Open();
            }
            using (Fenlevio.LoginFrm.MenuSetup setup = new Fenlevio.LoginFrm.MenuSetup())
            {
                setup.AddDefaultMenu(UsrId);
            }
        }
    }
}
