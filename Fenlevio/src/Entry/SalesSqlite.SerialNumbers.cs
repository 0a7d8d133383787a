/*
 * Renumbers the slno column of the invtran rows sharing one sysno as 1, 2, 3 and so on in LocRec
 * order, inside one transaction so a failure leaves the numbers unchanged.
 */
namespace Fenlevio.Entry
{
    using Finisar.SQLite;
    using System;
    using System.Data;
    using System.Windows.Forms;

    public partial class SalesSqlite : Form
    {
        private void GetSlno(string locide)
        {
            // Updates on this connection are kept only if the loop finishes and Commit runs.
            SQLiteTransaction transaction = this.con.BeginTransaction();
            try
            {
            SQLiteParameter parameter = new SQLiteParameter();
            SQLiteCommand command = new SQLiteCommand();
            command.Connection = this.con;
            // Ordering by LocRec decides which row gets which number.
            string query = "Select LocRec from invtran where sysno=@sysno order by LocRec";
            SQLiteCommand selectCommand = new SQLiteCommand();
            selectCommand.Connection = this.con;
            selectCommand.CommandText = query;
            SQLiteParameter sysnoParameter = selectCommand.CreateParameter();
            sysnoParameter.ParameterName = "@sysno";
            sysnoParameter.Value = locide;
            selectCommand.Parameters.Add(sysnoParameter);
            SQLiteDataAdapter adapter = new SQLiteDataAdapter(selectCommand);
            DataTable dataTable = new DataTable();
            adapter.Fill(dataTable);
            // With no rows, nothing is updated and the transaction still commits; rows with LocRec
            // 7, 9 and 12 get slno 1, 2 and 3.
            for (int i = 0; i < dataTable.Rows.Count; i++)
            {
                command.CommandText = "update invtran set slno=@slno where LocRec=@locrec";
                command.Parameters.Clear();
                parameter = command.CreateParameter();
                parameter.ParameterName = "@slno";
                // The number is passed as text.
                parameter.Value = (i + 1).ToString();
                command.Parameters.Add(parameter);
                parameter = command.CreateParameter();
                parameter.ParameterName = "@locrec";
                parameter.Value = dataTable.Rows[i].ItemArray[dataTable.Columns.IndexOf("LocRec")];
                command.Parameters.Add(parameter);
                command.ExecuteNonQuery();
            }
            transaction.Commit();
            }
            catch
            {
                // Rollback undoes any rows already renumbered, and throw passes the original error
                // on.
                transaction.Rollback();
                throw;
            }
            finally
            {
                transaction.Dispose();
            }
        }
    }
}
