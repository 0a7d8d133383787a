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
    }
}
