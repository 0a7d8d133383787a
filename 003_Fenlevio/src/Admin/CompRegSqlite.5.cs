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
    }
}
