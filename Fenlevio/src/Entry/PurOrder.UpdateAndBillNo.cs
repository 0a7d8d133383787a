/*
 * Saves an edited purchase order by sending it to a server as a text file of command lines.
 * SaveUpOdrServer reads the header fields and each grid row, puts one command per row into the
 * shared str array and updates the cached OrderFind row. UpdateOrder then writes a header line,
 * the str lines and two closing lines, zips the file, uploads it, and downloads and unzips the
 * server's reply. OrdIdGlobal names the order through every step. GetBillNoOrder works out the
 * next order number from the sysinfo counter, deletes any existing order that already has that
 * number, and FetchLBillNo calls it when flg is 1.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System.Data.SqlClient;
using System.IO;
using System.Net;

namespace Fenlevio.Entry
{
    public partial class PurOrder : Form
    {
        /// <summary>
        /// Builds the header field list and one command per grid row, then hands both to
        /// UpdateOrder. The rows go through the form-level str array, so the loop must fill it
        /// before UpdateOrder runs.
        /// </summary>
        void SaveUpOdrServer()
        {
            string BillNo = txtBillNo.Text.Trim();
            // InvDt is day/month/year, while Bill and Inidt below put the month first. A bill date
            // with day 5 and month 3 gives InvDt "5/3/…" and Bill "3/5/…".
            string InvDt = txtBillDt.Value.Day.ToString() + "/" + txtBillDt.Value.Month.ToString() + "/" + txtBillDt.Value.Year.ToString();
            string Bill = txtBillDt.Value.Month.ToString() + "/" + txtBillDt.Value.Day.ToString() + "/" + txtBillDt.Value.Year.ToString();
            string InitDate = DateTime.Now.Day.ToString() + "/" + DateTime.Now.Month.ToString() + "/" + DateTime.Now.Year.ToString();
            string Inidt = DateTime.Now.Month.ToString() + "/" + DateTime.Now.Day.ToString() + "/" + DateTime.Now.Year.ToString();

            // A combo index of -1, meaning nothing is selected, gives slno 0. The first entry
            // gives 1.
            int slno = Convert.ToInt32(cmbcrd.SelectedIndex) + 1;
            string pname = txtPartyName.Text.ToString();

            decimal amt = Convert.ToDecimal(txttot.Value);

            int brnid = GlobalClass.GlobalBrID;
            int AcYear = GlobalClass.GlobalAcYear;

            double discper = 0;
            string note = txtNote.Text.Trim();

            int syncid = Fn_sysid;

            // here start

            string mobile1 = mobile;
            // The address box must hold at least one '/', because parts 0 and 1 are read directly.
            String[] address = txtAddress.Text.Split('/');
            string addr1 = address[0];
            string addr2 = address[1];

            String[] town = txtTownCity.Text.Split('/');
            string town1 = town[0];

            // The licence text must split into at least three '/' parts. Only parts 0 and 2 are
            // used.
            String[] Licence = txtTinPanLi.Text.Split('/');
            string TIN1 = Licence[0];
            string LicNo1 = Licence[2];

            // mast is a comma-separated list of field=value pairs. Text values go through
            // GlobalClass.ReplaceText and are quoted, while ltincl is written unquoted. discper is
            // always 0 here.
            string mast = "town='" + GlobalClass.ReplaceText(town1) + "',OrdNo='" + GlobalClass.ReplaceText(BillNo) + "' , Doc='" + GlobalClass.ReplaceText(note.Trim()) + "',addr1='" + GlobalClass.ReplaceText(addr1) + "',addr2='" + GlobalClass.ReplaceText(addr2) + "',mobile='" + GlobalClass.ReplaceText(mobile) + "',tin='" + GlobalClass.ReplaceText(TIN1) + "',licno='" + GlobalClass.ReplaceText(LicNo1) + "'," +
                                 "ltincl=" + ltInclG + ",cacr='" + slno + "',name='" + GlobalClass.ReplaceText(pname) + "',ordamt='" + amt + "',discper='" + discper +
                                 "',fn_sysid='" + syncid + "',slm_id='0'";
            DataRow[] foundRows1;
            // Updates the matching rows of the cached OrderFind table so the search list shows the
            // edited values without a reload. cacr is set to "Credit" whatever slno is.
            foundRows1 = QblDs.Tables["OrderFind"].Select("OrdId = '" + OrdIdGlobal + "'");

            foreach (DataRow updrow in foundRows1)
            {
                updrow["OrdAmt"] = amt.ToString();
                updrow["OrdNo"] = BillNo.ToString();
                updrow["cacr"] = "Credit";
                updrow["Name"] = pname.ToString();
                updrow["Town"] = town1.ToString();
                updrow["fn_sysid"] = syncid.ToString();
                updrow["OrdDt"] = GlobalClass.d2ddDate(InvDt);
            }
            // Removes the empty placeholder row so the loop below reads only real rows.
            DGV_PurOrd.AllowUserToAddRows = false;

            if (DGV_PurOrd.Rows.Count > 0)
            {
                // slnoChange counts only rows whose quantity plus free is above zero. An emptied
                // row takes the current count, so quantities 2, 0, 3 give serials 1, 1, 2.
                int slnoChange = 0;
                for (int i = 0; i < DGV_PurOrd.Rows.Count; i++)
                {
                    String size1 = "";
                    if (DGV_PurOrd.Rows[i].Cells["ColumnSize"].Value != null)
                    {
                        size1 = GlobalClass.ReplaceText((DGV_PurOrd.Rows[i].Cells["ColumnSize"].Value).ToString());
                    }
                    int NB1 = 0;
                    if (DGV_PurOrd.Rows[i].Cells["ColumnNB"].Value != null)
                    {
                        NB1 = Convert.ToInt32(DGV_PurOrd.Rows[i].Cells["ColumnNB"].Value.ToString());
                    }
                    String itmname = "";
                    if (DGV_PurOrd.Rows[i].Cells["ColumnMark"].Value != null)
                    {
                        itmname = GlobalClass.ReplaceText((DGV_PurOrd.Rows[i].Cells["ColumnMark"].Value).ToString());
                    }
                    String cacr1 = "";
                    if (txtBillNo.Text != "")
                    {
                        cacr1 = txtBillNo.Text;
                    }
                    String btchno = "";
                    if (DGV_PurOrd.Rows[i].Cells["ColumnType"].Value != null)
                    {
                        btchno = GlobalClass.ReplaceText((DGV_PurOrd.Rows[i].Cells["ColumnType"].Value).ToString());
                    }
                    int stype = 0;
                    if (DGV_PurOrd.Rows[i].Cells["ColSType"].Value != null)
                    {
                        stype = Convert.ToInt32(DGV_PurOrd.Rows[i].Cells["ColSType"].Value);
                    }
                    decimal prate = 0;
                    if (DGV_PurOrd.Rows[i].Cells["ColumnPRate"].Value != null)
                    {
                        prate = Convert.ToDecimal(DGV_PurOrd.Rows[i].Cells["ColumnPRate"].Value);
                    }
                    decimal mrp = 0;
                    if (DGV_PurOrd.Rows[i].Cells["ColumnMRP"].Value != null)
                    {
                        mrp = Convert.ToDecimal(DGV_PurOrd.Rows[i].Cells["ColumnMRP"].Value);
                    }
                    decimal retrate = 0;
                    if (DGV_PurOrd.Rows[i].Cells["ColumnReRate"].Value != null)
                    {
                        retrate = Convert.ToDecimal(DGV_PurOrd.Rows[i].Cells["ColumnReRate"].Value);
                    }
                    decimal stkRate = 0;
                    decimal DefaultRate = 0;
                    // When there is no stock rate, DefaultRate falls back to the purchase rate and
                    // stkRate stays 0.
                    if (DGV_PurOrd.Rows[i].Cells["ColumnStkRate"].Value != null)
                    {
                        DefaultRate = Convert.ToDecimal(DGV_PurOrd.Rows[i].Cells["ColumnStkRate"].Value);
                        stkRate = DefaultRate;
                    }
                    else
                    {
                        DefaultRate = prate;
                    }
                    decimal Rate1 = 0;
                    // A missing TrRate falls back to prate, and a missing Rate1 or Rate2 falls
                    // back to the retail rate.
                    if (DGV_PurOrd.Rows[i].Cells["ColumnTrRate"].Value != null)
                    {
                        Rate1 = Convert.ToDecimal(DGV_PurOrd.Rows[i].Cells["ColumnTrRate"].Value);
                    }
                    else
                    {
                        Rate1 = prate;
                    }
                    decimal Rate2 = 0;
                    if (DGV_PurOrd.Rows[i].Cells["ColumnRate1"].Value != null)
                    {
                        Rate2 = Convert.ToDecimal(DGV_PurOrd.Rows[i].Cells["ColumnRate1"].Value);
                    }
                    else
                    {
                        Rate2 = retrate;
                    }
                    decimal Rate3 = 0;
                    if (DGV_PurOrd.Rows[i].Cells["ColumnRate2"].Value != null)
                    {
                        Rate3 = Convert.ToDecimal(DGV_PurOrd.Rows[i].Cells["ColumnRate2"].Value);
                    }
                    else
                    {
                        Rate3 = retrate;
                    }
                    string Id = "";

                    if (DGV_PurOrd.Rows[i].Cells["ColumnId"].Value != null)
                    {
                        Id = (DGV_PurOrd.Rows[i].Cells["ColumnId"].Value).ToString();
                    }
                    String POSysrec = "0";
                    if (DGV_PurOrd.Rows[i].Cells["ColPOSysrec"].Value != null)
                    {
                        POSysrec = (DGV_PurOrd.Rows[i].Cells["ColPOSysrec"].Value).ToString();
                    }
                    decimal discp = 0;
                    if (DGV_PurOrd.Rows[i].Cells["ColumnDiscp"].Value != null)
                    {
                        discp = Convert.ToDecimal(DGV_PurOrd.Rows[i].Cells["ColumnDiscp"].Value);
                    }
                    decimal discact = 0;
                    if (DGV_PurOrd.Rows[i].Cells["ColumnDiscAmt"].Value != null)
                    {
                        discact = Convert.ToDecimal(DGV_PurOrd.Rows[i].Cells["ColumnDiscAmt"].Value);
                    }
                    decimal qnty = 0;
                    if (DGV_PurOrd.Rows[i].Cells["ColumnQnty"].Value != null)
                    {
                        qnty = Convert.ToDecimal(DGV_PurOrd.Rows[i].Cells["ColumnQnty"].Value);
                    }
                    decimal free = 0;
                    if (DGV_PurOrd.Rows[i].Cells["ColumnFree"].Value != null)
                    {
                        free = Convert.ToDecimal(DGV_PurOrd.Rows[i].Cells["ColumnFree"].Value);
                    }
                    decimal total = 0;
                    if (DGV_PurOrd.Rows[i].Cells["ColumnTotal"].Value != null)
                    {
                        total = Convert.ToDecimal(DGV_PurOrd.Rows[i].Cells["ColumnTotal"].Value);
                    }
                    decimal rq = 0;
                    // rq is rate times quantity, so a rate of 12.5 and quantity 4 give 50.
                    rq = prate * qnty;
                    int TaxId = 0;
                    if (DGV_PurOrd.Rows[i].Cells["ColumnTaxid"].Value != null)
                    {
                        TaxId = Convert.ToInt32(DGV_PurOrd.Rows[i].Cells["ColumnTaxid"].Value);
                    }
                    decimal TaxAmt = 0;
                    if (DGV_PurOrd.Rows[i].Cells["ColumnTaxAmt"].Value != null)
                    {
                        TaxAmt = Convert.ToDecimal(DGV_PurOrd.Rows[i].Cells["ColumnTaxAmt"].Value);
                    }
                    decimal SplDscAmt = 0;
                    if (DGV_PurOrd.Rows[i].Cells["ColTdAmt"].Value != null)
                    {
                        SplDscAmt = Convert.ToDecimal(DGV_PurOrd.Rows[i].Cells["ColTdAmt"].Value);
                    }
                    int ColPSys = 0;
                    if (DGV_PurOrd.Rows[i].Cells["ColPSys"].Value != null)
                    {
                        ColPSys = Convert.ToInt32(DGV_PurOrd.Rows[i].Cells["ColPSys"].Value);
                    }
                    String MrgID = "";
                    if (DGV_PurOrd.Rows[i].Cells["ColumnBatchId"].Value != null)
                    {
                        MrgID = (DGV_PurOrd.Rows[i].Cells["ColumnBatchId"].Value).ToString();
                    }
                    int batchid = 0;
                    if (DGV_PurOrd.Rows[i].Cells["ColumnSysprd"].Value != null)
                    {
                        batchid = Convert.ToInt32(DGV_PurOrd.Rows[i].Cells["ColumnSysprd"].Value);
                    }
                    decimal SqDct = 0;
                    if (DGV_PurOrd.Rows[i].Cells["ColumnSDisc"].Value != null)
                    {
                        SqDct = Convert.ToDecimal(DGV_PurOrd.Rows[i].Cells["ColumnSDisc"].Value);
                    }
                    int syncrowid = 0;
                    if (DGV_PurOrd.Rows[i].Cells["ColumnSlNo"].Value != null)
                    {
                        syncrowid = Convert.ToInt32(DGV_PurOrd.Rows[i].Cells["ColumnSlNo"].Value);
                    }
                    if ((qnty + free) > 0) { slnoChange = slnoChange + 1; }
                    string ColumnUnitId = "0";
                    if (DGV_PurOrd.Rows[i].Cells["ColUnitId"].Value != null)
                    {
                        ColumnUnitId = (DGV_PurOrd.Rows[i].Cells["ColUnitId"].Value).ToString();
                    }
                    // Three kinds of command are made. A row with an Id and zero quantity plus
                    // free becomes MBU with "0" as its last field. A row with an Id and a quantity
                    // becomes MBU with that quantity. A row with no Id becomes an MBI insert.
                    if (Id != "" && (qnty + free) == 0)
                    {
                        string tran = "UnitId='" + ColumnUnitId + "',Remarks='',slno='" + slnoChange + "',batchno='" + btchno + "',qty=" + qnty + ",retrate=" +
                                        retrate + ",mrp=" + mrp + ",disamnt =" + discact + ",disper=" + discp + ",amt=" + total +
                        " ,batchid=" + batchid + ",taxid='" + TaxId + "',rq='" + rq + "',free='" + free + "',fn_sysid='" + ColPSys + "',spldisamt='" + SplDscAmt + "',othtax='" + TaxAmt + "',slmid='0'";
                        // The entry is stored at the grid row index, so str[i] follows row i.
                        str[i] = "MBU~fields~" + tran + "~" + OrdIdGlobal + "~" + slnoChange + "~" + Id + "~0";
                    }
                    else if (Id != "")
                    {
                        string tran = "UnitId='" + ColumnUnitId + "',Remarks='',slno='" + slnoChange + "',batchno='" + btchno + "',qty=" + qnty + ",retrate=" +
                                        retrate + ",mrp=" + mrp + ",disamnt =" + discact + ",disper=" + discp + ",amt=" + total +
                        " ,batchid=" + batchid + ",taxid='" + TaxId + "',rq='" + rq + "',free='" + free + "',fn_sysid='" + ColPSys + "',spldisamt='" + SplDscAmt + "',othtax='" + TaxAmt + "',slmid='0'";
                        str[i] = "MBU~fields~" + tran + "~" + OrdIdGlobal + "~" + slnoChange + "~" + Id + "~" + qnty + "";
                    }
                    else
                    {
                        // tag1 names 25 columns, and tran below supplies 25 values in the same
                        // order. A column added to one list must be added at the same position in
                        // the other.
                        string tag1 =
                        "UnitId,batchno,qty,retrate,Usrid,mrp,disamnt,amt,taxid,slno,batchid,disper,free,rq,fn_sysid,brnid,sqper,sqamt,spldisamt,othtax,Remarks,slmid,unitid,stype,POSysrec";

                        // Values match tag1 by position. For example, disper receives discper,
                        // unitid receives '1' and stype receives '2', as written in this list.
                        string tran = "'" + ColumnUnitId + "','" + btchno + "','" + qnty + "','" + retrate + "'," + GlobalClass.GlobalUserID + "," +
                                        mrp + "," + discact + "," + total + "," + TaxId + "," + slnoChange + "," + batchid + "," + discper + "," + free + "," + rq + ",'" + ColPSys + "','" + GlobalClass.GlobalBrID + "','0','0','" + SplDscAmt + "','" + TaxAmt
                                        + "','','0','1','2','" + POSysrec + "'";
                        str[i] = "MBI~" + tag1 + "~" + tran + "~" + OrdIdGlobal + "~" + slnoChange + "~1~1";
                    }

                }

            }
            // VcType 1 and InvDt are added to every line UpdateOrder writes.
            UpdateOrder("NewOrder.txt", "NewOrderSrv.txt", mast, Convert.ToInt32(OrdIdGlobal), 1, InvDt);
            
            // The backup file name joins "PurOrder", the branch id and the year id. Branch 2 in
            // year 5 gives "PurOrder25.txt".
            File.Delete(GlobalClass.ActualPathForBackUpFile("PurOrder".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + ".txt".Trim()));
            // here ends
            Clear();
        }
        /// <summary>
        /// Writes the MU header, every str line, then MTUD and MUD lines, each ending with branch,
        /// MAC address, DateStr, VcType and InvDt. It then zips the file, uploads it, fetches the
        /// reply and reads it.
        /// </summary>
        private void UpdateOrder(string LocalFile, string ServerRtnFile, string data, int OrdId, int VcType, string InvDt)
        {
            // Runs on the bare file names, before they are turned into full paths below.
            GlobalClass.DeleteBFW(LocalFile, ServerRtnFile);

            string a = GlobalClass.GetMACAddress();
            Random random = new Random();
            // The random number keeps DateStr different when two saves come from the same machine
            // at the same moment.
            int n = random.Next();

            LocalFile = GlobalClass.ActualPathForCsvFile(LocalFile);
            // The reply file name starts with the branch id and ends with .zip, so branch 3 gives
            // "3NewOrderSrv.txt.zip".
            ServerRtnFile = GlobalClass.ActualPathForCsvFile(GlobalClass.GlobalBrID + ServerRtnFile + ".zip");

            // DateStr names this send. The reply is downloaded as DateStr + ".txt.zip", which ties
            // the reply to the request.
            string DateStr = GlobalClass.GlobalBrID + "" + GlobalClass.GlobalMacAbr + "" + GlobalClass.CurrentDateTime() + "" + n;
            string AfterCompressName = DateStr + ".txt.zip";
            string InStr = "MU~fields~" + data + "~" + OrdId + "~" + "1~1~1~" +
                GlobalClass.GlobalBrID + "~" +
                a + "~" + DateStr + "~" + VcType + "~" + InvDt;
            FileStream fs = new FileStream(LocalFile, FileMode.Create, FileAccess.Write);

            StreamWriter m_streamWriter = new StreamWriter(fs);
            m_streamWriter.WriteLine(InStr);
            int i = 0;
            // Reads str until the first null entry, so str must hold a null after the last command
            // or the index runs past its end.
            while (str[i] != null)
            {
                string Trans = str[i] + "~" + GlobalClass.GlobalBrID + "~" + a + "~" + DateStr + "~" + VcType + "~" + InvDt;
                m_streamWriter.WriteLine(Trans);
                i++;
            }
            string ActualDateStr = OrdId.ToString();
            string IdCol = "OrdId";
            // The MTUD line names OrdId as the key column and passes the order id as its value.
            InStr = "MTUD~" + IdCol + "~" + ActualDateStr + "~" + OrdId + "~1~1~1~" +
                GlobalClass.GlobalBrID.ToString().Trim() + "~" +
                a + "~" + DateStr + "~" + VcType + "~" + InvDt;
            m_streamWriter.WriteLine(InStr);
            InStr = "MUD~fields~" + data + "~" + OrdId + "~" + "1~1~1~" +
                GlobalClass.GlobalBrID + "~" +
                a + "~" + DateStr + "~" + VcType + "~" + InvDt;
            m_streamWriter.WriteLine(InStr);
            // The writer is closed before compressing, so all lines are flushed to disk first.
            m_streamWriter.Close();
            FileInfo toBeCompressed = new FileInfo(LocalFile);
            // The upload below sends LocalFile + ".zip", so the compressed copy is expected at
            // that name.
            GlobalClass.Compress(toBeCompressed);
            WebClient c = new WebClient();
            // WebClient.UploadFile and DownloadFile block until they finish, and a network or HTTP
            // failure throws a WebException out of this method.
            c.UploadFile(GlobalClass.QbillsPath + "/TextFiles/Tax/Order.aspx", LocalFile + ".zip");
            c.DownloadFile(GlobalClass.QbillsPath + "/csv/" + AfterCompressName, ServerRtnFile);
            FileInfo toBeDecompressed = new FileInfo(ServerRtnFile);
            GlobalClass.Decompress(toBeDecompressed);
            string[] strRtnMessages = new string[] { "M", "RtnMessage" };
            // Cutting four characters removes ".zip" and gives the unzipped file. Its "~"-split
            // fields become the M and RtnMessage columns.
            DataTable dtMessages = GlobalClass.ReadFile(ServerRtnFile.Substring(0, ServerRtnFile.Length - 4), "~", strRtnMessages);
            for (int i1 = 0; i1 < dtMessages.Rows.Count; i1++)
            {
                string RtnMessage = dtMessages.Rows[i1].ItemArray[1].ToString();
            }

            // Records the id of the order that was just sent.
            OrdIdGlobal1 = OrdIdGlobal;
            GlobalClass.DeleteAFW(LocalFile, ServerRtnFile, AfterCompressName);


        }
        /// <summary>
        /// A number is generated only when flg is 1. Otherwise, or when generation returns empty, a
        /// message is shown, focus goes to the bill number box and "" is returned.
        /// </summary>
        public string FetchLBillNo()
        {
            string lastBillNo = "";
            if (flg == 1)
            {
                lastBillNo = GetBillNoOrder();
            }
            if (lastBillNo == "")
            {
                MessageBox.Show("Billno Not Generated", "Message");
                txtBillNo.Focus();
                return lastBillNo = "";
            }
            return lastBillNo;
        }
        /// <summary>
        /// Reads the PORORDER counter and prefix for the current branch and year, and forms the
        /// next number. If an OrderMast row already has that number, it deletes that order and its
        /// OrderTran lines.
        /// </summary>
        public string GetBillNoOrder()
        {
            String sql = "";
            String sql2 = "";
            String InvNo = "";
            string Vchprefix = "";
            DataTable dtb = new DataTable();
            int tmpVchCounter = 0;
            sql = "select vchcounter,Vchprefix,MacAbr from sysinfo where  brnid=@brnid and vchname='PORORDER'" +
                          " and acyear=@acyear";

            sql2 = "select * from OrderMast where  brnid=@brnid and OrdNo=";
            SqlDataAdapter dre = new SqlDataAdapter(sql, GlobalClassSqlSev.Sqlcon);
            dre.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
            dre.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear.ToString());
            dre.Fill(dtb);
            if (dtb.Rows.Count > 0)
            {
                // A counter of 0 or empty starts at 1, and a counter of 41 gives 42.
                if ((dtb.Rows[0]["vchcounter"]).ToString() == (0).ToString() || (dtb.Rows[0]["vchcounter"]).ToString() == "")
                {
                    vchcounter = (1).ToString();
                }
                else
                {
                    tmpVchCounter = Convert.ToInt32((dtb.Rows[0]["vchcounter"]).ToString()) + 1;

                    vchcounter = (tmpVchCounter).ToString();
                }
                Vchprefix = (dtb.Rows[0]["Vchprefix"]).ToString();
                // The counter is right-aligned in six places and every space becomes '0'. Prefix
                // "PO" with 42 gives "PO000042", and a counter longer than six digits is not
                // padded.
                InvNo = String.Format(Vchprefix + "{0,6}", vchcounter).Replace(' ', '0');
            }
            sql2 = sql2 + "@OrdNo";
            dtb = new DataTable();
            dre = new SqlDataAdapter(sql2, GlobalClassSqlSev.Sqlcon);
            dre.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
            dre.SelectCommand.Parameters.AddWithValue("@OrdNo", InvNo);
            dre.Fill(dtb);
            if (dtb.Rows.Count > 0)
            {
                // When no row matches, OrdIdGlobal keeps the value it already had, and the delete
                // below uses that value.
                OrdIdGlobal = dtb.Rows[0]["ordid"].ToString();
            }
            if (OrdIdGlobal != "" && OrdIdGlobal != "0")
            {
                // SqlDataAdapter.Fill runs each delete command. The master row is deleted first,
                // then the lines whose sysno equals the order id.
                String sql1 = "delete from OrderMast where brnid=@brnid and ordid=@ordid";
                dre = new SqlDataAdapter(sql1, GlobalClassSqlSev.Sqlcon);
                dre.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
                dre.SelectCommand.Parameters.AddWithValue("@ordid", OrdIdGlobal);
                dre.Fill(dtb);
                String sql3 = "delete from OrderTran where brnid=@brnid and sysno=@sysno";
                dre = new SqlDataAdapter(sql3, GlobalClassSqlSev.Sqlcon);
                dre.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
                dre.SelectCommand.Parameters.AddWithValue("@sysno", OrdIdGlobal);
                dre.Fill(dtb);
            }
            // Without a sysinfo row, InvNo is still "", and FetchLBillNo treats that as a failure.
            return InvNo;
        }
    }

}
