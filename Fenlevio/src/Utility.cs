/*
 * Connects a Windows Forms point-of-sale app to a payment SDK. It sends transactions through the
 * SDK's PlugNPlay class, encrypts and decrypts strings with AES using a token as the key, and
 * turns JSON responses into a two-column key/value DataTable. For request type "1001", transaction
 * waits on the responseData field until the SDK fills it by calling onResponse on this same
 * object. Other request types return the SDK's result directly. A hand-written JSON scanner feeds
 * JsonToTable, while GetToken uses the NetServ parser to read and decrypt a rotated token. Helpers
 * also launch and detect a local socket server process and write trace lines.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Web.Script.Serialization;
using System.Windows.Forms;
using NetServ.Net.Json;

namespace Fenlevio
{
    /// <summary>
    /// Implements the SDK's IMPOS callback interface, so the SDK can be given this instance and can
    /// report asynchronous results through onResponse.
    /// </summary>
    public class Utility :JioMoneyWinSDK.IMPOS
    {
        /// <summary>
        /// responseData is the one slot shared by transaction and the onResponse callback, and it
        /// is how the asynchronous result gets back to the waiting caller.
        /// </summary>
        string responseData=""; string requestData =""; string key = ""; string value = ""; string encryptedData=""; string actCode;
        /// <summary>
        /// One AES instance is shared by EnCrypt and Decrypt. Each call sets block size, padding,
        /// mode and key again, so the order of calls does not matter.
        /// </summary>
        private RijndaelManaged aes = new RijndaelManaged();

        public void logtrace(string RequestName, string Requesttype, string data)
        {
            // The listener opens Trace.log in the current working directory and closes it after
            // one line, so each call costs a file open and leaves no handle held.
            TextWriterTraceListener _writer = new TextWriterTraceListener("Trace.log");
            _writer.WriteLine("Request Name : " + RequestName + " Request Type :" + Requesttype + " Data :" + data + " Datetime :" + DateTime.Now.ToString());
            _writer.Close();
        }

        #region encryption and decryption
        public string EnCrypt(string text, string token)
        {
            // Assigning Key sets the real key size from the token's length, so the token must
            // encode to 16, 24 or 32 UTF-8 bytes, or the assignment throws.
            aes.BlockSize = 128;
            aes.KeySize = 128;
            aes.Padding = PaddingMode.PKCS7;
            aes.Mode = CipherMode.ECB;
            aes.Key = System.Text.Encoding.UTF8.GetBytes(token);
            ICryptoTransform cryptTransform = aes.CreateEncryptor();

            MemoryStream msEncrypt = new MemoryStream();
            CryptoStream csEncrypt = new CryptoStream(msEncrypt, cryptTransform, CryptoStreamMode.Write);
            var data = Encoding.UTF8.GetBytes(text);
            csEncrypt.Write(data, 0, data.Length);
            // FlushFinalBlock writes the PKCS7 padding. Without it the last partial block would be
            // missing from the stream, and ToArray would return short ciphertext.
            csEncrypt.FlushFinalBlock();

            var encrypted = msEncrypt.ToArray();
            Console.WriteLine("byte :" + encrypted[0]);
            // The result is Base64 ciphertext. Its raw length is always a multiple of 16 bytes,
            // for example 20 plaintext bytes become 32 bytes.
            return (Convert.ToBase64String(encrypted));
        }

        public string Decrypt(string cryptText, string token)
        {

            aes.BlockSize = 128;
            aes.KeySize = 128;
            aes.Padding = PaddingMode.PKCS7;
            aes.Mode = CipherMode.ECB;
            aes.Key = System.Text.Encoding.UTF8.GetBytes(token);
            ICryptoTransform cryptTransform = aes.CreateDecryptor();

            byte[] cipheredData = Convert.FromBase64String(cryptText);
            // The buffer is sized to the ciphertext, which is always at least as long as the
            // plaintext. The unused tail stays zero, for example 12 zero bytes after 20 decrypted
            // bytes out of 32.
            byte[] plainText = new byte[cipheredData.Length];
            MemoryStream msDecrypt = new MemoryStream(cipheredData);

            CryptoStream csDecrypt = new CryptoStream(msDecrypt, cryptTransform, CryptoStreamMode.Read);

            csDecrypt.Read(plainText, 0, plainText.Length);
            string plainString = Encoding.UTF8.GetString(plainText);

            char[] p = new char[1];

            // The one-element array holds the default char '\0', so TrimEnd removes the zero
            // characters left by the oversized buffer and returns only the decrypted text.
            return plainString.TrimEnd(p);
        }
        #endregion

        public DataTable JsonToTable(string Response)
        {
            // Each row holds a key in Col1 and its value in Col2. Nesting is flattened, so parent
            // keys that hold arrays or objects add no row of their own.
            DataTable tbl = new DataTable();
            try
            {
                Dictionary<string, object> jsonDictionary = ParseJSON(Response);
                tbl.Columns.Add("Col1");
                tbl.Columns.Add("Col2");
                if (jsonDictionary.Count > 0)
                {
                    // Walks at most four levels: top-level values, objects in top-level arrays,
                    // objects in their arrays, and objects or arrays one level deeper. For example
                    // {"a":"1","b":[{"c":"2"}]} yields rows (a,1) and (c,2).
                    foreach (KeyValuePair<string, object> item in jsonDictionary)
                    {
                        // The container kind is found by checking whether the runtime type name
                        // contains "List" or "Dictionary", which matches the List<object> and
                        // Dictionary<string,object> that ParseJSON builds.
                        if (item.Value.GetType().Name.Contains("List"))
                        {
                            List<object> jsonList = (List<object>)item.Value;
                            foreach (var item1 in jsonList)
                            {
                                Dictionary<string, object> jsonDictionary1 = (Dictionary<string, object>)item1;
                                foreach (KeyValuePair<string, object> item2 in jsonDictionary1)
                                {
                                    if (item2.Value.GetType().Name.Contains("List"))
                                    {
                                        List<object> jsonList1 = (List<object>)item2.Value;
                                        foreach (var item3 in jsonList1)
                                        {
                                            Dictionary<string, object> jsonDictionary2 = (Dictionary<string, object>)item3;
                                            foreach (KeyValuePair<string, object> item4 in jsonDictionary2)
                                            {
                                                if (item4.Value.GetType().Name.Contains("List"))
                                                {
                                                    List<object> jsonList2 = (List<object>)item4.Value;
                                                    foreach (var item5 in jsonList2)
                                                    {
                                                        Dictionary<string, object> jsonDictionary3 = (Dictionary<string, object>)item5;
                                                        foreach (KeyValuePair<string, object> item6 in jsonDictionary3)
                                                        {
                                                            // Arrays at this deepest level produce no rows and
                                                            // are dropped.
                                                            if (item6.Value.GetType().Name.Contains("List"))
                                                            {
                                                            }
                                                            else
                                                            {
                                                                tbl.Rows.Add(new object[] { item6.Key, item6.Value });
                                                            }
                                                        }
                                                    }
                                                }
                                                else if (item4.Value.GetType().Name.Contains("Dictionary"))
                                                {
                                                    Dictionary<string, object> jsonDictionary4 = (Dictionary<string, object>)item4.Value;
                                                    foreach (KeyValuePair<string, object> item7 in jsonDictionary4)
                                                    {
                                                        if (item7.Value.GetType().Name.Contains("List"))
                                                        {
                                                            var strvalues = "";
                                                            List<object> jsonList3 = (List<object>)item7.Value;
                                                            foreach (var item8 in jsonList3)
                                                            {
                                                                // Joins array items with single spaces, for example
                                                                // ["x","y"] becomes "x y" in one row.
                                                                if (strvalues == "")
                                                                    strvalues = item8.ToString();
                                                                else if (strvalues != "")
                                                                    strvalues = strvalues + " " + item8;
                                                            }
                                                            tbl.Rows.Add(new object[] { item7.Key, strvalues });
                                                        }
                                                        else
                                                        {
                                                            tbl.Rows.Add(new object[] { item7.Key, item7.Value });
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    tbl.Rows.Add(new object[] { item4.Key, item4.Value });
                                                }
                                            }
                                        }

                                    }
                                    else
                                    {
                                        tbl.Rows.Add(new object[] { item2.Key, item2.Value });
                                    }
                                }
                            }
                        }
                        else
                        {
                            tbl.Rows.Add(new object[] { item.Key, item.Value });
                        }
                    }
                }

                return tbl;
            }
            catch
            {
                // Any exception, such as a plain string inside an array being cast to a
                // dictionary, returns the rows gathered so far instead of failing.
                return tbl;
            }
        }

        #region Json Parser
        /// <summary>
        /// Parse the string into a value
        /// </summary>
        /// <param name="json"></param>
        /// <returns>A Dictionary&lt;string, object&gt; / List&lt;object&gt;</returns>
        public Dictionary<string, object> ParseJSON(string json)
        {
            int end;
            // Parsing starts at index 0, and the brace there is treated as the object's own
            // opening brace.
            return ParseJSON(json, 0, out end);
        }

        /// <summary>
        /// Parse the string into a value
        /// </summary>
        /// <param name="json"></param>
        /// <param name="start"></param>
        /// <param name="end"></param>
        /// <returns>A Dictionary&lt;string, object&gt; / List&lt;object&gt;</returns>
        private Dictionary<string, object> ParseJSON(string json, int start, out int end)
        {
            Dictionary<string, object> dict = new Dictionary<string, object>();
            // escape marks that the previous character was a backslash. afterEscape lets the
            // character after it be kept and then clears escape, so a quote after a backslash does
            // not end a string.
            bool escape = false;
            bool afterEscape = false;
            bool inQuotes = false;
            string key = null;
            // builder collects the characters of the current key or value. Quote characters
            // themselves are never added, and whitespace outside quotes is dropped.
            StringBuilder builder = new StringBuilder();
            // Only one array is tracked per object level. It stays null outside brackets, and each
            // '[' replaces it with a new list.
            List<object> list = null;
            Regex regex = new Regex(@"\\u([0-9a-z]{4})", RegexOptions.IgnoreCase);
            // Arrays that close with no key pending are stored under generated names: array0,
            // array1, and so on for each object.
            int arrayIndex = 0;
           
            for (int i = start; i < json.Length; i++)
            {
                char ch = json[i];
                if (ch == '\\')
                {
                    escape = !escape;
                }
                if (!escape)
                {
                    if (ch == '"')
                    {
                        inQuotes = !inQuotes;
                        // Quoted array items are added when their closing quote is reached. Quoted
                        // object values wait for ',' or '}' instead.
                        if (!inQuotes && (list != null))
                        {
                            list.Add(DecodeString(regex, builder.ToString()));
                            builder.Length = 0;
                        }
                        continue;
                    }
                    if (!inQuotes)
                    {
                        bool handled = true;
                        switch (ch)
                        {
                            case ',':
                                if ((list == null) && (key != null))
                                {
                                    // Object values are stored as strings with escapes decoded.
                                    // Numbers, true, false and null stay as their raw text.
                                    dict.Add(key, DecodeString(regex, builder.ToString()));
                                    key = null;
                                    builder.Length = 0;
                                }
                                if ((list != null) && (builder.Length > 0))
                                {
                                    // Unquoted array items, such as numbers, are added raw when a
                                    // comma ends them.
                                    list.Add(builder.ToString());
                                    builder.Length = 0;
                                }
                                break;

                            case ':':
                                // The text collected before a colon becomes the key of the next
                                // value.
                                key = DecodeString(regex, builder.ToString());
                                builder.Length = 0;
                                break;

                            case '{':
                                // A brace at start is this object's own opening brace and is
                                // skipped. Any later brace parses a child object by recursion.
                                if (i != start)
                                {
                                    int childEnd;
                                    Dictionary<string, object> child = ParseJSON(json, i, out childEnd);
                                    if (list != null)
                                    {
                                        list.Add(child);
                                    }
                                    else
                                    {
                                        dict.Add(key, child);
                                        key = null;
                                    }
                                    // Jumping to the child's closing brace lets the loop's i++
                                    // resume just after it, so the child's characters are not read
                                    // twice.
                                    i = childEnd;
                                }
                                break;

                            case '}':
                                // end reports the index of this closing brace to a recursive
                                // caller.
                                end = i;
                                // A pending key with no trailing comma is stored here, so the last
                                // value of an object is not lost.
                                if (key != null)
                                {
                                    if (list != null)
                                    {
                                        dict.Add(key, list);
                                    }
                                    else
                                    {
                                        dict.Add(key, DecodeString(regex, builder.ToString()));
                                    }
                                }
                                return dict;

                            case '[':
                                list = new List<object>();
                                break;

                            case ']':
                                if (key == null)
                                {
                                    // For example, a bare array at the start of an object is
                                    // stored as "array0" and the next one as "array1".
                                    key = "array" + arrayIndex.ToString();
                                    arrayIndex++;
                                }
                                if ((list != null) && (builder.Length > 0))
                                {
                                    list.Add(builder.ToString());
                                    builder.Length = 0;
                                }
                                // After an array is stored, both list and key are cleared, so the
                                // comma that follows adds nothing more.
                                dict.Add(key, list);
                                list = null;
                                key = null;
                                break;

                            default:
                                handled = char.IsWhiteSpace(ch);
                                break;
                        }
                        if (handled)
                        {
                            continue;
                        }
                    }
                }
                // Characters that are not structural, whitespace or quotes are kept, including
                // each backslash and the character after it, for DecodeString to unescape later.
                builder.Append(ch);
                if (afterEscape)
                {
                    escape = false;
                }
                if (escape)
                {
                    afterEscape = true;
                    continue;
                }
                afterEscape = false;
            }
            // If no closing brace is found, the whole string counts as consumed and whatever was
            // collected is returned.
            end = json.Length - 1;
            return dict;
        }

        /// <summary>
        /// Unencode unicode characters
        /// </summary>
        /// <param name="regex"></param>
        /// <param name="str"></param>
        /// <returns></returns>
        private string DecodeString(Regex regex, string str)
        {
            return Regex.Unescape(regex.Replace(str, match => Char.ConvertFromUtf32(Int32.Parse(match.Groups[1].Value, System.Globalization.NumberStyles.HexNumber))));
        }
        #endregion


        public string gettoken(string newToken, string activationCode)
        {
          
            string tokenString = "";

            // A null or empty token returns "" without decrypting. Otherwise the activation code
            // is the AES key.
            if (newToken != "" && newToken != null)
                tokenString = Decrypt(newToken, activationCode);

            return tokenString;
        }

        public void startServer(string port)
        {
            int portNumber;
            // int.TryParse allows surrounding whitespace, so " 8080 " becomes 8080 in the script.
            // Text that is not a number returns without writing or launching anything.
            if (!int.TryParse(port, out portNumber))
                return;
            if (File.Exists("StartServer.bat"))
                File.Delete("StartServer.bat");
            // The script quotes the executable's path under the application's startup folder, so
            // folders with spaces work. For port 8080 it ends with /Protocol IPv4 /Port 8080.
            File.WriteAllText("StartServer.bat", "\"" + Application.StartupPath + "\\JioMoneySocket.exe\" /Protocol IPv4 /Port " + portNumber.ToString());
            // Process.Start returns once the batch file is launched and does not wait for the
            // server to start.
            System.Diagnostics.Process.Start("StartServer.bat");
        }

        public bool checkPortStatus(string FullPath)
        {
            string path = Path.GetDirectoryName(FullPath);
            // Despite the method name, this checks processes and not ports. It finds running
            // processes named after the file without its extension.
            string processName = Path.GetFileNameWithoutExtension(FullPath).ToLower();
            bool isProcessRunningFromPath = false;
            Process[] p = Process.GetProcessesByName(processName);
            foreach (Process q in p)
            {
                // A case-insensitive prefix match on the directory, so a process run from a
                // subfolder of that directory also counts.
                if (q.MainModule.FileName.StartsWith(path, StringComparison.InvariantCultureIgnoreCase))
                    isProcessRunningFromPath = true;
            }
            return isProcessRunningFromPath;
        }

        public string transaction(string encryptedData, string mid, string tid, string amount, string Requesttype, string environmentVariable)
        {
            string responseValue;
            if (Requesttype == "1001")
            {
                int counter = 0;
                // Clearing responseData before the call makes the loop below wait for a fresh
                // callback instead of returning an earlier result.
                responseData = "";

                JioMoneyWinSDK.PlugNPlay id = new JioMoneyWinSDK.PlugNPlay();
                id.doTransaction(encryptedData, mid, tid, amount, Requesttype, environmentVariable, null);
                JioMoneyWinSDK.PlugNPlay sdkInstance = JioMoneyWinSDK.PlugNPlay.getInstance();
                // Registers this object with the SDK singleton so that its result arrives through
                // onResponse and fills responseData.
                sdkInstance.onResponse(this);

                // Polls once a second. The counter passes 65 after 66 sleeps, so the wait stops
                // after about 66 seconds and returns "" if no callback came.
                while (responseData == "")
                {
                    System.Threading.Thread.Sleep(1000);
                    counter++;
                    if (counter > 65) { break; }
                }
            }
            else
            {
                JioMoneyWinSDK.PlugNPlay id = new JioMoneyWinSDK.PlugNPlay();
                // Other request types return the SDK's result directly, and that result is stored
                // in responseData as well.
                responseData = id.doTransaction(encryptedData, mid, tid, amount, Requesttype, environmentVariable, null);
            }
            responseValue = responseData;
            return responseValue;
        }

        // Implement of interface Callback function  
        public void onResponse(string response)
        {
            // Called by the SDK, possibly on another thread. Setting this field ends the polling
            // loop in transaction.
            responseData = response;
        }

        public string GetToken(string ResponseString, string OldToken)
        {
            string strBackNewToken = ""; string newToken = null;
            // The text check avoids parsing responses that cannot hold a token. When there is no
            // token, the method returns null, while gettoken returns "" in that case.
            if (ResponseString != "" && ResponseString.Contains("newToken"))
            {
                JsonObject jsonObj;

                using (var reader = new JsonParser(new StringReader(ResponseString), true))
                    jsonObj = reader.ParseObject();

                if (ResponseString.Contains("newToken"))
                {
                    // The new token is sent encrypted, and the previous token is the AES key used
                    // to decrypt it.
                    strBackNewToken = (jsonObj["newToken"]).ToString();
                }

                if (strBackNewToken != "")
                {
                    if (strBackNewToken != null)

                        newToken = Decrypt(strBackNewToken, OldToken);
                  
                }
            }
            return newToken;
        }
    }
}
