/*
 * Holds payment-terminal settings in static fields and reads and writes them from two stores.
 * FnSetApplicationConfig fills most fields from Config.xml under ApplicationPath, so
 * ApplicationPath must be set first. sConnectionString then combines the provider, path and
 * database name for the OLE DB store that logRequestAndResponse writes to. Merchant, terminal,
 * activation code and device values come from the JioMoneySetting table over
 * GlobalClassSqlSev.Sqlcon, which must already be open.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Xml;
using Fenlevio;

namespace Fenlevio.Jio
{
    public static class clsAppSettings
    {
        public static String environmentVariable = String.Empty;
        public static String channel = String.Empty;
        public static String apiVersion = String.Empty;
        public static String printDataFormat = String.Empty;
        public static String ApplicationPath = String.Empty;
        public static String sDatabaseProvider = String.Empty;
        public static String sDatabaseName = String.Empty;
        /// <summary>
        /// Rebuilt on every read. For example, provider P, ApplicationPath C:\App and database name
        /// log.mdb give "Provider=P;Data Source=C:\App\log.mdb".
        /// </summary>
        public static String sConnectionString
        {
            get
            {
                string ConnectionString = "Provider=" + sDatabaseProvider + ";" + "Data Source=" + ApplicationPath + "\\" + sDatabaseName;
                return ConnectionString;
            }
        }
        public static String IP = String.Empty;
        public static String PORT = String.Empty;
        public static String sMID = String.Empty;
        public static String sTID = String.Empty;
        public static String m_sActivationCode = String.Empty;
        /// <summary>
        /// Each get queries the row matching the current sMID and sTID, so the result reflects the
        /// database rather than the cached m_sActivationCode. A missing row or NULL value yields an
        /// empty string through Convert.ToString.
        /// </summary>
        public static String sActivationCode 
        {
            get 
            {
                string sMydb = "select ActivationCode from JioMoneySetting Where MerchantId = @MerchantId and TerminalId = @TerminalId";
                SqlCommand cmd = new SqlCommand(sMydb, GlobalClassSqlSev.Sqlcon);
                cmd.Parameters.AddWithValue("@MerchantId", sMID ?? string.Empty);
                cmd.Parameters.AddWithValue("@TerminalId", sTID ?? string.Empty);
                m_sActivationCode = Convert.ToString(cmd.ExecuteScalar());
                return m_sActivationCode;
            }
            // Setting caches the value and immediately updates every row with the current sMID and
            // sTID, so those must be set before assigning.
            set 
            {
                m_sActivationCode = value;
                string sMydb = "Update JioMoneySetting set ActivationCode = @ActivationCode Where MerchantId = @MerchantId and TerminalId = @TerminalId";
                SqlCommand cmd = new SqlCommand(sMydb, GlobalClassSqlSev.Sqlcon);
                cmd.Parameters.AddWithValue("@ActivationCode", m_sActivationCode ?? string.Empty);
                cmd.Parameters.AddWithValue("@MerchantId", sMID ?? string.Empty);
                cmd.Parameters.AddWithValue("@TerminalId", sTID ?? string.Empty);
                cmd.ExecuteNonQuery();
            }
        }
        public static String sDeviceId = String.Empty;
        public static void FnSetApplicationConfig()
        {
            string sPath = ApplicationPath + "\\Config.xml";
            XmlDocument oXmlDoc = new XmlDocument();
            // A null resolver stops the loader from fetching external DTDs or entities that the
            // file references.
            oXmlDoc.XmlResolver = null;
            oXmlDoc.Load(sPath);
            if (oXmlDoc != null)
            {
                XmlNodeList oxXmlNodeList = oXmlDoc.SelectNodes("configuration/appSettings");
                foreach (XmlNode aNode in oxXmlNodeList)
                {

                    foreach (XmlNode anotherNode in aNode.ChildNodes)
                    {
                        // Each child under appSettings needs a key attribute, or this line throws
                        // NullReferenceException. Keys not listed below are ignored, and a
                        // repeated key keeps its last value.
                        switch (anotherNode.Attributes["key"].Value)
                        {
                            case "Environment":
                                environmentVariable = anotherNode.Attributes["value"].Value;
                                break;
                            case "Channel":
                                channel = anotherNode.Attributes["value"].Value;
                                break;
                            case "APIVersion":
                                apiVersion = anotherNode.Attributes["value"].Value;
                                break;
                            case "PrintDataFormat":
                                printDataFormat = anotherNode.Attributes["value"].Value;
                                break;
                            case "DatabaseProvider":
                                sDatabaseProvider = anotherNode.Attributes["value"].Value;
                                break;
                            case "DatabaseName":
                                sDatabaseName = anotherNode.Attributes["value"].Value;
                                break;
                            case "IP":
                                IP = anotherNode.Attributes["value"].Value;
                                break;
                            case "PORT":
                                PORT = anotherNode.Attributes["value"].Value;
                                break;
                        }
                    }
                }
            }
        }

        public static void FnReadMerchantCredentials()
        {
            string sMydb = "select MerchantId,TerminalId,ActivationCode,DeviceId from JioMoneySetting";
            SqlCommand cmd = new SqlCommand(sMydb, GlobalClassSqlSev.Sqlcon);
            DataTable dt = new DataTable();
            // Only the first row for the current branch is used, with GlobalBrID passed as text.
            // When no row exists, all four fields keep their previous values.
            SqlDataAdapter ad = new SqlDataAdapter("select MerchantId,TerminalId,ActivationCode,DeviceId from JioMoneySetting where brnid=@brnid", GlobalClassSqlSev.Sqlcon);
            ad.SelectCommand.Parameters.AddWithValue("@brnid", "" + GlobalClass.GlobalBrID);
            ad.Fill(dt);
            if (dt.Rows.Count > 0)
            {
                sMID=dt.Rows[0]["MerchantId"].ToString();
                sTID = dt.Rows[0]["TerminalId"].ToString();
                // Assigning through the property setter also writes ActivationCode back to the
                // table, matching on the sMID and sTID set just above, so those two assignments
                // must stay first.
                sActivationCode = dt.Rows[0]["ActivationCode"].ToString();
                sDeviceId = dt.Rows[0]["DeviceId"].ToString();
            }
        }

        /// <summary>
        /// Opens a new OLE DB connection from sConnectionString on each call. The five ?
        /// placeholders are bound by position, so the AddWithValue calls must follow the column
        /// order of the statement. Date and time are stored as short strings in the current
        /// culture.
        /// </summary>
        public static void logRequestAndResponse(string transactionType, string request, string response)
        {
            System.Data.OleDb.OleDbConnection conn = new System.Data.OleDb.OleDbConnection();
            string sMydb = "Update Log set TransactionType = ?,Request = ?, Response = ?, LogDate = ?, LogTime = ?";
            conn.ConnectionString = sConnectionString;
            System.Data.OleDb.OleDbCommand objCmd = new System.Data.OleDb.OleDbCommand(sMydb, conn);
            objCmd.Parameters.AddWithValue("?", transactionType ?? string.Empty);
            objCmd.Parameters.AddWithValue("?", request ?? string.Empty);
            objCmd.Parameters.AddWithValue("?", response ?? string.Empty);
            objCmd.Parameters.AddWithValue("?", DateTime.Now.ToShortDateString());
            objCmd.Parameters.AddWithValue("?", DateTime.Now.ToShortTimeString());
            conn.Open();
            objCmd.ExecuteNonQuery();
            conn.Close();
        }
    }
}
