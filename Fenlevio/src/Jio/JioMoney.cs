using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Net.Sockets;
using System.Text;
using System.Web.Script.Serialization;
using JioMoneyWinSDK;

namespace Fenlevio.Jio
{
    /// <summary>
    /// The program's side of the JioMoney payment service. A request goes out by the channel the
    /// settings name (clsAppSettings.channel): DLL calls the payment SDK in this process, SOCKET
    /// sends it to the JioMoney socket service (JioMoneySocket) at clsAppSettings.IP and PORT,
    /// URL calls the SDK with the service's environment. Replies are JSON; JsonToTable and
    /// GetToken read them.
    /// </summary>
    public class JioMoney
    {
        // How long the socket channel waits for the service's reply (a card sale waits for the card).
        private const int SocketReplyTimeout = 120000;

        private static string RequestData(string header, string activationCode)
        {
            return header + "&activationCode=" + (activationCode ?? "");
        }

        /// <summary>
        /// Sends the request through the payment SDK. A card sale (1001) answers later through the
        /// IMPOS registered with PlugNPlay.onResponse and returns "" here.
        /// </summary>
        public string DLLTransaction(string header, string activationCode, string mid, string tid, string amount, string requestType, string requestId, string environment)
        {
            return PlugNPlay.getInstance().doTransaction(RequestData(header, activationCode), mid, tid, amount, requestType, environment, null);
        }

        /// <summary>
        /// Sends "data|mid|tid|amount|requestType|environment|url" to the socket service and returns
        /// its reply, as JioMoneySocket reads and answers it.
        /// </summary>
        public string SocketTransaction(string header, string activationCode, string mid, string tid, string amount, string requestType, string requestId, string environment)
        {
            string host = clsAppSettings.IP == "" ? "127.0.0.1" : clsAppSettings.IP;
            int port = Convert.ToInt32(clsAppSettings.PORT);
            using (TcpClient client = new TcpClient(host, port))
            {
                NetworkStream stream = client.GetStream();
                string request = RequestData(header, activationCode) + "|" + mid + "|" + tid + "|" + amount + "|" + requestType + "|" + environment + "|" + (requestId ?? "");
                byte[] bytes = Encoding.UTF8.GetBytes(request);
                stream.Write(bytes, 0, bytes.Length);
                stream.ReadTimeout = SocketReplyTimeout;
                byte[] buffer = new byte[4096];
                int read = stream.Read(buffer, 0, buffer.Length);
                return Encoding.ASCII.GetString(buffer, 0, read).Trim('\0');
            }
        }

        /// <summary>
        /// Sends the request through the payment SDK with the environment from the settings.
        /// </summary>
        public string URLTransaction(string header, string activationCode, string mid, string tid, string amount, string requestType, string requestId)
        {
            return PlugNPlay.getInstance().doTransaction(RequestData(header, activationCode), mid, tid, amount, requestType, clsAppSettings.environmentVariable, requestId);
        }

        /// <summary>
        /// Sends a request by the channel the settings name, with the merchant's credentials, and
        /// keeps the new activation code the reply carries. A card sale by DLL or URL answers later
        /// through the registered IMPOS and returns "".
        /// </summary>
        public string Transaction(string header, string amount, string requestType)
        {
            string response = null;
            if (clsAppSettings.channel == "SOCKET")
            {
                response = SocketTransaction(header, clsAppSettings.sActivationCode, clsAppSettings.sMID, clsAppSettings.sTID, amount, requestType, null, clsAppSettings.environmentVariable);
            }
            else if (clsAppSettings.channel == "URL")
            {
                response = URLTransaction(header, clsAppSettings.sActivationCode, clsAppSettings.sMID, clsAppSettings.sTID, amount, requestType, null);
            }
            else
            {
                response = DLLTransaction(header, clsAppSettings.sActivationCode, clsAppSettings.sMID, clsAppSettings.sTID, amount, requestType, null, clsAppSettings.environmentVariable);
            }
            KeepToken(response);
            return response;
        }

        /// <summary>
        /// Stores the new activation code a reply carries, as the profile and receipt screens do.
        /// </summary>
        public void KeepToken(string response)
        {
            string newToken = GetToken(response, clsAppSettings.sActivationCode);
            if (newToken != "")
            {
                clsAppSettings.sActivationCode = newToken.TrimEnd('\0');
            }
        }

        /// <summary>
        /// The value of a field of the reply, or "".
        /// </summary>
        public string Field(string response, string name)
        {
            foreach (DataRow row in JsonToTable(response).Rows)
            {
                if (row[0].ToString() == name)
                {
                    return row[1].ToString();
                }
            }
            return "";
        }

        /// <summary>
        /// The new activation code a reply carries (its "newToken"), or "" when it carries none.
        /// </summary>
        public string GetToken(string response, string activationCode)
        {
            DataTable dt = JsonToTable(response);
            foreach (DataRow row in dt.Rows)
            {
                if (row[0].ToString() == "newToken")
                {
                    return row[1].ToString();
                }
            }
            return "";
        }

        /// <summary>
        /// The reply's fields as rows of name (Col1) and value (Col2); nested objects and lists are
        /// flattened into their fields. A reply that is empty or not JSON gives no rows.
        /// </summary>
        public DataTable JsonToTable(string response)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("Col1");
            dt.Columns.Add("Col2");
            if (string.IsNullOrEmpty(response))
            {
                return dt;
            }
            object data;
            try
            {
                data = new JavaScriptSerializer().DeserializeObject(response.Trim('\0', ' ', '\r', '\n'));
            }
            catch (ArgumentException)
            {
                return dt;
            }
            AddFields(dt, "", data);
            return dt;
        }

        private static void AddFields(DataTable dt, string name, object value)
        {
            if (value is IDictionary<string, object> fields)
            {
                foreach (KeyValuePair<string, object> field in fields)
                {
                    AddFields(dt, field.Key, field.Value);
                }
            }
            else if (value is IEnumerable && !(value is string))
            {
                foreach (object item in (IEnumerable)value)
                {
                    AddFields(dt, name, item);
                }
            }
            else if (name != "")
            {
                dt.Rows.Add(name, Convert.ToString(value));
            }
        }
    }
}
