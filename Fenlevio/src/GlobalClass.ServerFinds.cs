/*
 * Helpers shared by the application's forms: moving rows between two grids, turning dd/MM/yyyy
 * text into date columns, checking stock for fractional quantities, restarting a Windows service,
 * listing shortcut names, and running queries. Most query methods hand off to QueryToTxtFile or
 * QueryToDt. QryToDtDbz instead writes the query to a file, zips and uploads it, then downloads,
 * unzips and parses a reply named by a token it built itself. The grid movers copy two text
 * columns per row and leave the source grid without the moved rows. The names shortkeys lists are
 * the Shortcut enum's own spellings, which ChkShortcut in this class turns back into values.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.ServiceProcess;
using System.Net;
using Ionic.Zip;
using System.Xml.Serialization;

namespace Fenlevio
{
    static partial class GlobalClass
    {
        /// <summary>
        /// Moves the selected rows of dgv2 into dgv1, copying cells 0 and 1 as text. It then puts
        /// the current cell on the row after the moved block and deletes the moved rows from dgv2.
        /// </summary>
        public static void rmv1(DataGridView dgv1, DataGridView dgv2)
        {
            if (dgv2.Rows.Count == 0)
            {
                return;
            }
            // Rows already hidden before the call are skipped. Moved rows are only hidden here,
            // not removed, so the indices stay stable while the loop runs.
            for (int a=0; a< dgv2.Rows.Count; a++)
            {
                if (dgv2.Rows[a].Selected==true && dgv2.Rows[a].Visible)
                {
                    dgv1.Rows.Add(1);
                    dgv1.Rows[dgv1.Rows.Count - 1].Cells[0].Value = dgv2.Rows[a].Cells[0].Value.ToString();
                    dgv1.Rows[dgv1.Rows.Count - 1].Cells[1].Value = dgv2.Rows[a].Cells[1].Value.ToString();
                    dgv2.Rows[a].Visible = false;
                }
            }
            // h ends as the highest index of a hidden row, or 0 if none is hidden. Example: with 5
            // rows and rows 1 and 2 moved, h is 2 and the current cell goes to row 3. After the
            // removal below, that row sits at index 1.
            int h = 0;
            for (int l = 0; l < dgv2.Rows.Count; l++)
            {
                if (dgv2.Rows[l].Visible == false)
                {
                    h = l;
                }
            }
            // When the last hidden row is the final row, focus falls back to row 0. The empty
            // catch absorbs a failure to set it, for example when row 0 is itself hidden.
            if (dgv2.Rows[h].Index != dgv2.Rows.Count - 1)
            {
                dgv2.CurrentCell = dgv2.Rows[h + 1].Cells[0];
            }
            else { try { dgv2.CurrentCell = dgv2.Rows[0].Cells[0]; } catch { } }
            // After a Remove, the following rows shift down one index. The y-- makes the loop test
            // the new occupant of that index; without it, a hidden row directly after another
            // would survive.
            for (int y = 0; y < dgv2.Rows.Count; y++)
            {
                if (dgv2.Rows[y].Visible == false)
                {
                    dgv2.Rows.Remove(dgv2.Rows[y]);
                    y--;
                }
            }
            if (dgv2.Rows.Count == 0)
            {
                dgv2.Rows.Clear();
            }
            // Column widths are changed only once dgv1 holds more than eleven rows. Below that,
            // they keep whatever widths they had.
            if (dgv1.Rows.Count > 11)
            {
                if (dgv1.Rows.Count > 11)
                {
                    dgv1.Columns[0].Width = 162;
                    dgv1.Columns[1].Width = 52;
                }
            }
        }

        /// <summary>
        /// Moves every visible row of dgv2 into dgv1, then clears dgv2 completely. Rows that were
        /// hidden before the call are dropped without being copied.
        /// </summary>
        public static void rmv2(DataGridView dgv1, DataGridView dgv2)
        {
            for (int a = 0; a < dgv2.Rows.Count; a++)
            {
                if (dgv2.Rows[a].Visible)
                {
                    dgv1.Rows.Add(1);
                    dgv1.Rows[dgv1.Rows.Count - 1].Cells[0].Value = dgv2.Rows[a].Cells[0].Value.ToString();
                    dgv1.Rows[dgv1.Rows.Count - 1].Cells[1].Value = dgv2.Rows[a].Cells[1].Value.ToString();
                    dgv2.Rows[a].Visible = false;
                }
            }
            dgv2.Rows.Clear();
            if (dgv1.Rows.Count > 11)
            {
                dgv1.Columns[0].Width = 162;
                dgv1.Columns[1].Width = 52;
            }
        }

        /// <summary>
        /// Every column is made not sortable, so clicking a header does not reorder the rows.
        /// </summary>
        public static void DgvClmSortDisable(DataGridView DatagridviewName)
        {
            foreach (DataGridViewColumn column in DatagridviewName.Columns)
            {
                column.SortMode = DataGridViewColumnSortMode.NotSortable;
            }
        }

        /// <summary>
        /// The result comes entirely from QueryToTxtFile, with flg and dtR passed through. The
        /// table created on the next line is replaced by that result.
        /// </summary>
        public static DataTable FindDataServerF(string query, string[] flds, DataTable dtR, int flg)
        {
            DataTable dtResult = new DataTable();
            dtResult = QueryToTxtFile(query, flds, flg, dtR);
            return dtResult;
        }

        /// <summary>
        /// Adds a DateTime column BillDtMDY if it is missing. It fills the column from dd/MM/yyyy
        /// text in DmyFieldName, rearranged to MM/dd/yyyy. Example: "05/03/2024" becomes
        /// "03/05/2024".
        /// </summary>
        public static void DmyToMdyFldInDt(string DmyFieldName, DataTable DatatableName)
        {
            if (!DatatableName.Columns.Contains("BillDtMDY"))
            {
                DatatableName.Columns.Add("BillDtMDY", typeof(DateTime));
            }
            foreach (DataRow r in DatatableName.Rows)
            {
                // Fixed positions are used: day at 0–1, month at 3–4, year at 6–9. Text shorter
                // than ten characters makes Substring throw ArgumentOutOfRangeException.
                string g = r[DmyFieldName].ToString().Substring(0, 2);
                string h = r[DmyFieldName].ToString().Substring(3, 2);
                string i = r[DmyFieldName].ToString().Substring(6, 4);
                string BillDtMDY = h + "/" + g + "/" + i;
                r["BillDtMDY"] = BillDtMDY;
            }
        }

        /// <summary>
        /// Same conversion as DmyToMdyFldInDt, but it writes into a column named by the caller,
        /// creating it as DateTime if absent.
        /// </summary>
        public static void AddDateClm(string DmyFieldName,string AddClmName, DataTable DatatableName)
        {
            if (!DatatableName.Columns.Contains(AddClmName))
            {
                DatatableName.Columns.Add(AddClmName, typeof(DateTime));
            }
            foreach (DataRow r in DatatableName.Rows)
            {
                string g = r[DmyFieldName].ToString().Substring(0, 2);
                string h = r[DmyFieldName].ToString().Substring(3, 2);
                string i = r[DmyFieldName].ToString().Substring(6, 4);
                string BillDtMDY = h + "/" + g + "/" + i;
                r[AddClmName] = BillDtMDY;
            }
        }

        /// <summary>
        /// Returns true when any invtran row for this sysprd, joined through invmaster, batchinfo
        /// and stockinfo, has a qty with a fractional part. count(*) yields a single row, so the
        /// answer rests on whether cnt is above zero.
        /// </summary>
        public static bool UnitChangeLock(string sysprd)
        {
            SqlDataAdapter sda = new SqlDataAdapter(@"select count(*) cnt from invtran,invmaster,batchinfo,stockinfo where invtran.sysno = invmaster.sysno and batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd and stockinfo.sysprd=@sysprd and (qty - convert(int,qty)) > 0", GlobalClassSqlSev.Sqlcon);
            // A null sysprd is sent as an empty string.
            sda.SelectCommand.Parameters.AddWithValue("@sysprd", (object)sysprd ?? string.Empty);
            DataTable dtw = new DataTable();
            // GlobalQry is set before Fill, so it holds this query even if Fill throws.
            GlobalQry = sda.SelectCommand.CommandText;
            sda.Fill(dtw);
            if (dtw.Rows.Count > 0)
            {
                if (Convert.ToInt32(dtw.Rows[0]["cnt"].ToString()) > 0)
                { return true; }
                else { return false; }
            }
            else { return false; }
        }

        public static void DateWiseDvSort(DataGridViewCellMouseEventArgs e,string ClickDgvColumnName, DataView DataViewName,DataGridView DataGridViewName)
        {
        }

        /// <summary>
        /// The result is whatever QueryToDt returns for the query text.
        /// </summary>
        public static DataTable SrvQryToDt(string query)
        {
            DataTable dtResult = new DataTable();
            dtResult = QueryToDt(query);
            return dtResult;
        }

        /// <summary>
        /// Sends QueryText to the server as a zipped file and returns the parsed reply as a table
        /// with columns flds. Local and returned files are deleted before and after the exchange.
        /// </summary>
        public static DataTable QryToDtDbz(string QueryText, string LocalFile, string ServerRtnFile, string[] flds)
        {
            // DeleteBFW receives the names as passed, before they are turned into full paths
            // below.
            DeleteBFW(LocalFile, ServerRtnFile);
            string macadd = GetMACAddress();
            string brID = GlobalBrID.ToString();
            string userID = GlobalUserID.ToString();
            string acyear = GlobalAcYear.ToString();
            Random ram = new Random();
            int a = ram.Next();
            LocalFile = ActualPathForCsvFile(LocalFile);
            ServerRtnFile = ActualPathForCsvFile(GlobalBrID + ServerRtnFile + ".zip");
            // The token joins the branch, GlobalMacAbr, the current time and a random number. Two
            // calls in the same time step therefore still differ.
            string timestmp = GlobalBrID + GlobalMacAbr + CurrentDateTime() + a.ToString();
            string retFile = timestmp + ".txt.zip";
            FileStream fs = new FileStream(LocalFile, FileMode.Create, FileAccess.Write);
            StreamWriter sStreamWriter = new StreamWriter(fs);
            // The request line is "M~" followed by the query, the branch id and the token, all
            // separated by "~".
            string streamline = "M~" + QueryText + "~" + GlobalBrID.ToString() + "~" + timestmp;
            sStreamWriter.WriteLine(streamline);
            sStreamWriter.Close();
            FileInfo fi = new FileInfo(LocalFile);
            Compress(fi);
            WebClient Client = new WebClient();
            // The upload name assumes Compress writes its output beside the original file with
            // ".zip" appended.
            Client.UploadFile(DrugsbazaarPath + "/Aspfiles/Query.aspx", LocalFile + ".zip");
            // retFile is built from the token sent in the request line. This pairs the downloaded
            // reply with this request.
            Client.DownloadFile(DrugsbazaarPath + "/csv/" + retFile, ServerRtnFile);
            FileInfo fid = new FileInfo(ServerRtnFile);
            Decompress(fid);
            DataTable dtResult = new DataTable();
            // Dropping the last four characters removes the ".zip" added above, which gives the
            // unzipped file that Decompress is expected to leave.
            dtResult = ReadFile(ServerRtnFile.Substring(0, ServerRtnFile.Length - 4), "~", flds);
            DeleteAFW(LocalFile, ServerRtnFile, retFile);
            return dtResult;
        }


        /// <summary>
        /// The query must begin after the TOP count. Example: NoRows 50 and query " * from x" give
        /// "select top 50 * from x". Without a leading space the count and the next word run
        /// together.
        /// </summary>
        public static DataTable FindDataServerN(bool IsFindServer, int NoRows, string query, string[] flds, string LocalFile, string ServerRtnFile)
        {
            DataTable dtResult = new DataTable();
            dtResult = QueryToTxtFile("select top " + NoRows + query, flds, 0, dtResult);
            return dtResult;
        }

        /// <summary>
        /// Stops the service unless it is already stopped, then starts it. Each wait allows one
        /// minute, and WaitForStatus throws a TimeoutException if the status is not reached in that
        /// time.
        /// </summary>
        public static void RestartService(string serviceName)
        {
            ServiceController service = new ServiceController(serviceName);
            TimeSpan timeoutStop = TimeSpan.FromMinutes(1);

            if (service.Status != ServiceControllerStatus.Stopped)
            {
                service.Stop();
                service.WaitForStatus(ServiceControllerStatus.Stopped, timeoutStop);
            }

            service.Start();
            service.WaitForStatus(ServiceControllerStatus.Running, timeoutStop);
        }

        /// <summary>
        /// Appends the names of Shortcut values, None included, to the combo box. Calling it twice
        /// lists every name twice, because AddRange appends.
        /// </summary>
        public static void shortkeys(ComboBox Com_Shortcut)
        {
            string[] Short = new string[]{
                Shortcut.AltF1.ToString(),Shortcut.AltF2.ToString(),Shortcut.AltF3.ToString(),Shortcut.AltF4.ToString(),Shortcut.AltF5.ToString(),Shortcut.AltF6.ToString(),Shortcut.AltF7.ToString(),
                Shortcut.AltF8.ToString(),Shortcut.AltF9.ToString(),Shortcut.AltF10.ToString(),Shortcut.AltF11.ToString(),Shortcut.AltF12.ToString(),Shortcut.AltBksp.ToString(), 
                Shortcut.AltDownArrow.ToString(),Shortcut.Alt0.ToString(),Shortcut.Alt1.ToString(),Shortcut.Alt2.ToString(),Shortcut.Alt3.ToString(),Shortcut.Alt4.ToString(),Shortcut.Alt5.ToString(),
                Shortcut.Alt6.ToString(),Shortcut.Alt7.ToString(),Shortcut.Alt8.ToString(),Shortcut.Alt9.ToString(),Shortcut.None.ToString(),Shortcut.F1.ToString(),Shortcut.F2.ToString(),
                Shortcut.F3.ToString(),Shortcut.F4.ToString(),Shortcut.F5.ToString(),Shortcut.F6.ToString(),Shortcut.F7.ToString(),Shortcut.F8.ToString(),Shortcut.F9.ToString(),Shortcut.F10.ToString(),Shortcut.F11.ToString(),Shortcut.F12.ToString(),
                Shortcut.AltLeftArrow.ToString(),Shortcut.AltRightArrow.ToString(),Shortcut.AltUpArrow.ToString(),Shortcut.CtrlIns.ToString(),
                Shortcut.CtrlA.ToString(),Shortcut.CtrlB.ToString(),Shortcut.CtrlC.ToString(),Shortcut.CtrlD.ToString(),Shortcut.CtrlE.ToString(),
                Shortcut.CtrlF.ToString(),Shortcut.CtrlG.ToString(),Shortcut.CtrlH.ToString(),Shortcut.CtrlI.ToString(),Shortcut.CtrlJ.ToString(),
                Shortcut.CtrlK.ToString(),Shortcut.CtrlL.ToString(),Shortcut.CtrlM.ToString(),Shortcut.CtrlN.ToString(),Shortcut.CtrlO.ToString(),
                Shortcut.CtrlP.ToString(),Shortcut.CtrlQ.ToString(),Shortcut.CtrlR.ToString(),Shortcut.CtrlS.ToString(),Shortcut.CtrlT.ToString(),
                Shortcut.CtrlU.ToString(),Shortcut.CtrlV.ToString(),Shortcut.CtrlW.ToString(),Shortcut.CtrlX.ToString(),Shortcut.CtrlY.ToString(),
                Shortcut.CtrlZ.ToString(),Shortcut.CtrlF1.ToString(),Shortcut.CtrlF2.ToString(),Shortcut.CtrlF3.ToString(),Shortcut.CtrlF4.ToString(),
                Shortcut.CtrlF5.ToString(),Shortcut.CtrlF6.ToString(),Shortcut.CtrlF7.ToString(),Shortcut.CtrlF8.ToString(),Shortcut.CtrlF9.ToString(),
                Shortcut.CtrlF10.ToString(),Shortcut.CtrlF11.ToString(),Shortcut.CtrlF12.ToString(),Shortcut.ShiftF1.ToString(),Shortcut.ShiftF2.ToString(),
                Shortcut.ShiftF3.ToString(),Shortcut.ShiftF4.ToString(),Shortcut.ShiftF5.ToString(),Shortcut.ShiftF6.ToString(),Shortcut.ShiftF7.ToString(),
                Shortcut.ShiftF8.ToString(),Shortcut.ShiftF9.ToString(),Shortcut.ShiftF10.ToString(),Shortcut.ShiftF11.ToString(),Shortcut.ShiftF12.ToString(),
                Shortcut.CtrlShift0.ToString(),Shortcut.CtrlShift1.ToString(),Shortcut.CtrlShift2.ToString(),Shortcut.CtrlShift3.ToString(),Shortcut.CtrlShift4.ToString(),
                Shortcut.CtrlShift5.ToString(),Shortcut.CtrlShift6.ToString(),Shortcut.CtrlShift7.ToString(),Shortcut.CtrlShift8.ToString(),Shortcut.CtrlShift9.ToString(),
                Shortcut.CtrlShiftA.ToString(),Shortcut.CtrlShiftB.ToString(),Shortcut.CtrlShiftC.ToString(),Shortcut.CtrlShiftD.ToString(),Shortcut.CtrlShiftE.ToString(),
                Shortcut.CtrlShiftF.ToString(),Shortcut.CtrlShiftG.ToString(),Shortcut.CtrlShiftH.ToString(),Shortcut.CtrlShiftI.ToString(),Shortcut.CtrlShiftJ.ToString(),
                Shortcut.CtrlShiftK.ToString(),Shortcut.CtrlShiftL.ToString(),Shortcut.CtrlShiftM.ToString(),Shortcut.CtrlShiftN.ToString(),Shortcut.CtrlShiftO.ToString(),
                Shortcut.CtrlShiftP.ToString(),Shortcut.CtrlShiftQ.ToString(),Shortcut.CtrlShiftR.ToString(),Shortcut.CtrlShiftS.ToString(),Shortcut.CtrlShiftT.ToString(),
                Shortcut.CtrlShiftU.ToString(),Shortcut.CtrlShiftV.ToString(),Shortcut.CtrlShiftW.ToString(),Shortcut.CtrlShiftX.ToString(),Shortcut.CtrlShiftY.ToString(),
                Shortcut.CtrlShiftZ.ToString()
                };
            Com_Shortcut.Items.AddRange(Short);
        }
    }
}
