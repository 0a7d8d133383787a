using DevComponents.DotNetBar.Controls;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Fenlevio.Entry
{
    public partial class PhPos : System.Windows.Forms.Form
    {

        private void UpdTaxQuery()
        {
            SqlCommand upd = new SqlCommand(TaxQryUpd, GlobalClassSqlSev.Sqlcon2) { CommandTimeout = 60000 }; upd.ExecuteNonQuery(); TaxQryUpd = "";

        }
    }
}
