/*
 * Fetches the merchant profile when the form loads and shows it as a two-column name and
 * description grid. On load it builds a query-style request from the merchant and terminal IDs in
 * clsAppSettings, sends it through JioMoney over the channel the settings name, logs the exchange
 * and keeps both strings in public fields. The responseCode in the reply decides between filling
 * the grid and showing the code in an error box, and any returned token then replaces the stored
 * activation code. The grid is filled by a hand-written JSON scanner (ParseJSON with
 * DecodeString), whose nested dictionaries JsonToTable flattens into key and value rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using System.Globalization;
using System.Net.Mail;
using System.Net.NetworkInformation;
using System.Text.RegularExpressions;

namespace Fenlevio.Jio
{
    public partial class MerchantProfileForm : Form
    {
        string path = Application.StartupPath;
        OleDbConnection conn = new OleDbConnection();
        /// <summary>
        /// Scratch fields written by the load loop for each flattened row; DisplayInGride declares
        /// its own locals with the same names and does not touch these.
        /// </summary>
        string key;
        string value;
        /// <summary>
        /// Set by the Load handler to the raw reply and to the request header it sent, so callers
        /// can read them after the form has loaded.
        /// </summary>
        public string ResponseJson;
        public string RequestJson;
        public MerchantProfileForm()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Flattens the response with this form's JsonToTable and copies every row except the
        /// status fields responseCode, responseMessage and newToken into a fresh Name and
        /// Description table bound to the grid.
        /// </summary>
        public void DisplayInGride(String Response)
        {
            DataTable dt = JsonToTable(Response);
            String key = null;
            String value = null;

            DataTable Dt = new DataTable();
            Dt.Columns.Add("Name");
            Dt.Columns.Add("Description");
            // l is the next free row in Dt and only advances for kept rows; for flattened keys
            // responseCode, name, city, newToken the loop ends with l = 2 and two grid rows.
            int l = 0;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                key = dt.Rows[i][0].ToString();
                value = dt.Rows[i][1].ToString();
                if (key != "responseCode" && key != "responseMessage" && key != "newToken")
                {
                    Dt.Rows.Add();
                    Dt.Rows[l]["Name"] = key;
                    Dt.Rows[l]["Description"] = value;
                    l++;
                }

            }
            // The grid builds its columns from the bound table, so Columns[0] and Columns[1] exist
            // only after this assignment and the widths must be set afterwards.
            GvData.DataSource = Dt;
            GvData.Columns[0].Width = 340;
            GvData.Columns[1].Width = 580;
        }
        /// <summary>
        /// Turns a JSON reply into a two-column table of key and value rows by walking the parsed
        /// dictionaries a few levels deep; names of nested objects and arrays are dropped and only
        /// their leaf keys are kept, so duplicate leaf keys give duplicate rows.
        /// </summary>
        public DataTable JsonToTable(string Response)
        {
            DataTable dt = new DataTable();
            try{
                Dictionary<string, object> data;
                data = ParseJSON(Response);
                dt.Columns.Add("Col1");
                dt.Columns.Add("Col2");
                // An empty or unparsable reply still returns the table with its two columns and no
                // rows.
                if (data.Count > 0)
                {
                    foreach (KeyValuePair<string, object> pair in data)
                    {

                        // Values are told apart by runtime type name: List`1 contains "List",
                        // Dictionary`2 contains "Dictionary", and parsed scalars are strings that
                        // fall through to the last branch.
                        if (pair.Value.GetType().Name.Contains("List"))
                        {
                            List<Object> list = (List<Object>)pair.Value;
                            foreach (var data1 in list)
                            {
                                // Each element of an array at this level is cast to a dictionary,
                                // so an array holding plain strings makes the cast throw and the
                                // exception reaches the caller.
                                Dictionary<string, object> data1temp = (Dictionary<string, object>)data1;
                                foreach (KeyValuePair<string, object> pair1 in data1temp)
                                {
                                    if (pair1.Value.GetType().Name.Contains("List"))
                                    {
                                        List<Object> list1 = (List<Object>)pair1.Value;
                                        foreach (var data12 in list1)
                                        {

                                            Dictionary<string, object> data2temp = (Dictionary<string, object>)data12;
                                            foreach (KeyValuePair<string, object> pair2 in data2temp)
                                            {
                                                if (pair2.Value.GetType().Name.Contains("List"))
                                                {
                                                    List<Object> list2 = (List<Object>)pair2.Value;
                                                    foreach (var data3 in list2)
                                                    {
                                                        Dictionary<string, object> data3temp = (Dictionary<string, object>)data3;
                                                        foreach (KeyValuePair<string, object> pair3 in data3temp)
                                                        {

                                                            // Arrays nested this deep add no rows; only their
                                                            // scalar siblings are kept.
                                                            if (pair3.Value.GetType().Name.Contains("List"))
                                                            {
                                                            }
                                                            else
                                                            {
                                                                dt.Rows.Add(new object[] { pair3.Key, pair3.Value });
                                                            }
                                                        }

                                                    }
                                                }
                                                else if (pair2.Value.GetType().Name.Contains("Dictionary"))
                                                {
                                                    Dictionary<string, object> data4temp = (Dictionary<string, object>)pair2.Value;

                                                    foreach (KeyValuePair<string, object> pair4 in data4temp)
                                                    {
                                                        if (pair4.Value.GetType().Name.Contains("List"))
                                                        {
                                                            // Array values inside this object are joined with
                                                            // single spaces, so ["a","b","c"] becomes the one
                                                            // row value "a b c".
                                                            string TempData = "";
                                                            List<Object> list3 = (List<Object>)pair4.Value;
                                                            foreach (var data6 in list3)
                                                            {
                                                                if (TempData == "")
                                                                    TempData = data6.ToString();
                                                                else if (TempData != "")
                                                                    TempData += " " + data6;
                                                            }
                                                            dt.Rows.Add(new object[] { pair4.Key, TempData });
                                                        }
                                                        else
                                                        {
                                                            dt.Rows.Add(new object[] { pair4.Key, pair4.Value });
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    dt.Rows.Add(new object[] { pair2.Key, pair2.Value });
                                                }
                                            }
                                        }
                                    }
                                    else if (pair1.Value.GetType().Name.Contains("Dictionary"))
                                    {
                                        foreach (KeyValuePair<string, object> pair5 in (Dictionary<string, object>)pair1.Value)
                                            dt.Rows.Add(new object[] { pair5.Key, pair5.Value });
                                    }
                                    else
                                    {
                                        dt.Rows.Add(new object[] { pair1.Key, pair1.Value });
                                    }
                                }
                            }
                        }
                        else if (pair.Value.GetType().Name.Contains("Dictionary"))
                        {
                            foreach (KeyValuePair<string, object> pair6 in (Dictionary<string, object>)pair.Value)
                                dt.Rows.Add(new object[] { pair6.Key, pair6.Value });
                        }
                        else
                        {
                            dt.Rows.Add(new object[] { pair.Key, pair.Value });
                        }
                    }
                }
                return dt;
            }
            catch { throw; }
        }
        /// <summary>
        /// Parses a whole JSON text from index 0 into nested dictionaries; the end index of the
        /// outer object is not needed here and is discarded.
        /// </summary>
        public Dictionary<string, object> ParseJSON(string json)
        {
            int end;
            return ParseJSON(json, 0, out end); // start at the beginning (0)
        }
        /// <summary>
        /// Scans characters from start, the index of this object's opening brace, and returns when
        /// its closing brace is reached, reporting that brace's index through end. Every scalar is
        /// kept as text, so 12.5, true and null arrive as the strings "12.5", "true" and "null".
        /// Objects become dictionaries, arrays become List&lt;Object&gt; of strings or
        /// dictionaries, and dict.Add throws ArgumentException if a key repeats within one object.
        /// </summary>
        private Dictionary<string, object> ParseJSON(string json, int start, out int end)
        {
            var dict = new Dictionary<string, object>();
            // escbegin marks that the previous character was a backslash, escend lets that escape
            // cover exactly one following character, and inquotes tracks whether the scan is
            // inside a string literal.
            bool escbegin = false;
            bool escend = false;
            bool inquotes = false;
            string tempName = null;
            int cend;
            StringBuilder tempstr = new StringBuilder();
            Dictionary<string, object> child = null;
            List<Object> childarray = null;
            // Regular Expression for Unicode escape sequences
            Regex unicodeRegex = new Regex(@"\\u([0-9a-z]{4})", RegexOptions.IgnoreCase);
            // Numbers the synthetic names array0, array1 and so on given to arrays that have no
            // key.
            Int32 childCount = 0;
            for (int i = start; i < json.Length; i++)
            {
                char c = json[i];
                // A backslash flips escbegin, so in \" the quote skips all structural handling and
                // is appended as text; a second backslash in \\ flips it back, and both
                // backslashes stay in tempstr for DecodeString to collapse.
                if (c == '\\') escbegin = !escbegin;
                if (!escbegin)
                {
                    if (c == '"')
                    {
                        inquotes = !inquotes;
                        // Quoted array items are pushed when their closing quote is seen, which
                        // leaves tempstr empty for the following comma or bracket.
                        if (!inquotes && childarray != null)
                        {
                            childarray.Add(DecodeString(unicodeRegex, tempstr.ToString()));
                            tempstr.Length = 0;
                        }
                        continue;
                    }
                    if (!inquotes) switch (c)
                        {
                            case '{':
                                // The brace at start opens the object being parsed here and is
                                // skipped; any later brace opens a nested object that is parsed
                                // recursively.
                                if (i != start)
                                {
                                    child = ParseJSON(json, i, out cend);
                                    if (childarray != null) childarray.Add(child);
                                    else
                                    {
                                        dict.Add(tempName, child);
                                        tempName = null;
                                    }
                                    // Resuming at the child's closing brace makes the loop's i++
                                    // continue just after the nested object.
                                    i = cend;
                                }
                                continue;
                            case '}':
                                // A key still waiting at the closing brace gets its value here,
                                // since the last member of an object has no trailing comma.
                                end = i;
                                if (tempName != null)
                                    if (childarray != null)
                                        dict.Add(tempName, childarray);
                                    else
                                        dict.Add(tempName, DecodeString(unicodeRegex, tempstr.ToString()));
                                return dict;
                            case '[':
                                // Opening bracket starts a fresh list, which a nested array would
                                // replace.
                                childarray = new List<Object>();
                                continue;
                            case ']':
                                // An array with no pending key gets a synthetic name, for example
                                // the first unnamed one is stored as array0.
                                if (tempName == null)
                                {
                                    tempName = "array" + childCount.ToString();
                                    childCount++;
                                }
                                // Unquoted items such as numbers are only flushed at a comma or
                                // the closing bracket and are added without decoding.
                                if (childarray != null && (tempstr.Length > 0))
                                {
                                    childarray.Add(tempstr.ToString());

                                    tempstr.Length = 0;
                                }
                                dict.Add(tempName, childarray);
                                childarray = null;
                                tempName = null;
                                continue;


                            case ',':
                                // Outside an array a comma completes the pending key and value
                                // pair; inside an array it flushes an unquoted item.
                                if (childarray == null && tempName != null)
                                {
                                    dict.Add(tempName, DecodeString(unicodeRegex, tempstr.ToString()));
                                    tempName = null;
                                    tempstr.Length = 0;
                                }
                                if (childarray != null && (tempstr.Length > 0))
                                {
                                    childarray.Add(tempstr.ToString());
                                    tempstr.Length = 0;
                                }
                                continue;
                            case ':':
                                // Text gathered before a colon is the member name, so quoted and
                                // unquoted names are both accepted.
                                tempName = DecodeString(unicodeRegex, tempstr.ToString());
                                tempstr.Length = 0;
                                continue;
                            default:
                                // Whitespace outside strings is dropped; inside quotes the switch
                                // is bypassed and every character is kept.
                                if (char.IsWhiteSpace(c)) continue;
                                break;
                        }

                }
                // Reached for ordinary and escaped characters; quotes and structural characters
                // have already continued past this point.
                tempstr.Append(c);
                // Ends an escape one character after its backslash: escend is set on the backslash
                // and clears escbegin on the next character.
                if (escend) escbegin = false;
                if (escbegin) escend = true;
                else escend = false;
            }
            // Input that ends without a closing brace returns whatever members were completed,
            // with end at the last index.
            end = json.Length - 1;
            return dict; // theoretically shouldn't ever get here
        }
        private string DecodeString(Regex regex, string str)
        {
            return Regex.Unescape(regex.Replace(str, match => char.ConvertFromUtf32(Int32.Parse(match.Groups[1].Value, NumberStyles.HexNumber))));
        }
        private void MerchantProfileForm_Load(object sender, EventArgs e)
        {
            String request = "1006";
            String mid = clsAppSettings.sMID;
            String tid = clsAppSettings.sTID;
            String channel = clsAppSettings.channel;
            String environmentVariable = clsAppSettings.environmentVariable;
            String activationcode = clsAppSettings.sActivationCode;
            string amount = "0.00";
            string requestId = null;
            try
            {
                // With MID M1 and TID T1 this builds requestType=1006&mid=M1&tid=T1.
                string header = "requestType=" + request + "&mid=" + mid + "&tid=" + tid;
                RequestJson = header;
                JioMoney jio = new JioMoney();
                string ResponseString=null;
                // The channel name picks the transport; the URL path takes no environment value,
                // and an unrecognised name leaves ResponseString null.
                if (channel == "DLL")
                {
                    ResponseString = jio.DLLTransaction(header, activationcode, mid, tid, amount, request, requestId, environmentVariable);
                }
                else if (channel == "SOCKET")
                {
                    ResponseString = jio.SocketTransaction(header, activationcode, mid, tid, amount, request, requestId, environmentVariable);
                }
                else if (channel == "URL")
                {
                    ResponseString = jio.URLTransaction(header, activationcode, mid, tid, amount, request, requestId);
                }
                clsAppSettings.logRequestAndResponse("Merchant Profile", header, ResponseString);
                ResponseJson = ResponseString;
                // The token is read before the response code is checked, so a returned token is
                // stored even when the code is not 0000.
                String newToken = jio.GetToken(ResponseString, activationcode);
                string responsecode = "";
                // Response code lookup uses JioMoney's own JsonToTable, while the grid below uses
                // this form's.
                DataTable dt = jio.JsonToTable(ResponseString);
                for (int i = 0; i < dt.Rows.Count; i++)
                {

                    key = dt.Rows[i][0].ToString();
                    value = dt.Rows[i][1].ToString();

                    switch (key)
                    {
                        case "responseCode":
                            responsecode = value;
                            break;

                    }
                }

                // Only a responseCode of exactly "0000" fills the grid; any other value, including
                // an empty one when the key is missing, is shown as the message text.
                if (responsecode == "0000")
                {
                    DisplayInGride(ResponseString);
                }
                else{
                    MessageBox.Show(responsecode, "Message", (MessageBoxButtons.OK), MessageBoxIcon.Hand);
                }


                if (newToken != "" && newToken != null)
                {
                    // Trailing NUL characters are stripped before the token replaces the
                    // activation code used by later requests.
                    clsAppSettings.sActivationCode = newToken.TrimEnd('\0');
                }
            }
            catch (Exception ex)
            {
                // Any failure in sending, parsing or display ends here and is shown in a message
                // box, leaving the grid empty.
                conn.Close();
                MessageBox.Show("Error : " + ex.Message.ToString(), this.Text, (MessageBoxButtons.OK), MessageBoxIcon.Hand);
            }
        }
    }
}
