/*
 * Holds shared static state: two flags, an OLE DB connection for reading CSV files, and a SQL
 * Server connection.
 */
using System.Data.SqlClient;
using System.Data.OleDb;
namespace Fenlevio
{
	class GlobalClassOledbCon
	{
        public GlobalClassOledbCon() { }
        public static bool PdaOrd = false;
        public static bool OwnSmsLink = false;
        /// <summary>
        /// The Jet text driver treats the folder from ActualPathForCsvFile as the database, each
        /// comma-delimited file as a table, and the first row as column names.
        /// </summary>
        public static OleDbConnection Olecon = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + GlobalClass.ActualPathForCsvFile("") + ";Extended Properties=\"Text;HDR=Yes;FMT=Delimited(,)\"");
        /// <summary>
        /// The connection string is decrypted when the class is first initialized.
        /// </summary>
        public static SqlConnection SqlconLoc = new SqlConnection(GlobalClass.DecryptString("nC/u3zEw8dtqLux1JqNAMX2IyiHAuzJHYtlksFvtzSaEUM94zi72cog5nilRxeISFETdpX+lA3N27x/+3VpbW3UmMRbaYfaQYEqezW+XS2c="));
	}
}
