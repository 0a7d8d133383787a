/*
 * Part of the purchase entry form that handles bill numbering, the per-invoice tax rows and
 * marking edited purchase rows. GetBillNo reads the voucher counter and prefix from sysinfo over
 * the shared SQL Server connection and formats the next number from them. UpdateInvTaxInfo and
 * instInvTax both replace the invtaxinfo rows for sysnoGlobal with rows taken from the DGV_InvTax
 * grid: the first as one batched command, the second as one insert per row. NewPurchase writes a
 * local file, compresses and uploads it, downloads and unpacks a reply file, then clears the form.
 * EditCellColor compares the current cell with GlbBefCellVal and flags the row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using System.Data.SqlClient;
using System.Net;
using System.IO;
using Fenlevio;
using Fenlevio.Datasets;
using DevComponents.Editors;
namespace Fenlevio.Entry
{
    public partial class PurchaseAdvSqlite : Form
    {
        #region GetBillNo
        /// <summary>
        /// Returns the next bill number for the voucher type, branch, accounting year and machine
        /// abbreviation, or an empty string when sysinfo has no matching row. It does not write the
        /// counter back; the incremented value is only kept in the vchcounter field. Example:
        /// counter 41, Vchprefix "P" and MacAbr "A" give vchcounter "42" and the result "PA000042".
        /// </summary>
        public string GetBillNo(int VchType, int brnid, String AcYear, String MacAbr)
        {
            GlobalClassSqlSev.OpenSqlCon();
            string GetBillNoRet = "";
            String VchPrefix = "";
            DataTable table = new DataTable();
            int count = 0;
            string sql = "select vchcounter,Vchprefix,MacAbr from sysinfo where  brnid=@brnid and VchType=@VchType and acyear=@AcYear and MacAbr=@MacAbr";
            SqlDataAdapter DA = new SqlDataAdapter(sql, GlobalClassSqlSev.Sqlcon);
            // The int arguments are sent as strings, and a null AcYear or MacAbr is sent as an
            // empty string rather than DBNull.
            DA.SelectCommand.Parameters.AddWithValue("@brnid", brnid.ToString());
            DA.SelectCommand.Parameters.AddWithValue("@VchType", VchType.ToString());
            DA.SelectCommand.Parameters.AddWithValue("@AcYear", AcYear ?? "");
            DA.SelectCommand.Parameters.AddWithValue("@MacAbr", MacAbr ?? "");
            DA.Fill(table);
            if (table.Rows.Count > 0)
            {
                // The test compares text, so only a stored counter of exactly "0" restarts
                // numbering at 1.
                if (table.Rows[0].ItemArray[0].ToString() == 0.ToString())
                {
                    vchcounter = "1";
                }
                else
                {
                    // Any other counter is parsed and incremented, so a non-numeric value throws
                    // FormatException here.
                    count = Convert.ToInt32(table.Rows[0][0].ToString()) + 1;
                    vchcounter = count.ToString();
                }
                // The prefix is the Vchprefix column followed by the MacAbr column of the same
                // row.
                VchPrefix = table.Rows[0].ItemArray[1].ToString() + table.Rows[0].ItemArray[2].ToString();
                // {0,6} right-aligns the counter in six characters, and every space then becomes
                // '0', including any space in the prefix. A counter longer than six digits is kept
                // whole, not cut.
                GetBillNoRet = string.Format(VchPrefix + "{0,6}", vchcounter.ToString()).Replace(' ', '0');
            }
            return GetBillNoRet;
            
        }



        #endregion

        #region UpdateInvtaxInfo
        /// <summary>
        /// Builds one SQL batch that first deletes the invtaxinfo rows for sysnoGlobal and then
        /// inserts one row per DGV_InvTax row. Each insert's parameters carry the row index in
        /// their names so they stay unique within the batch. With an empty grid, the batch only
        /// deletes.
        /// </summary>
        private void UpdateInvTaxInfo()
        {
            string INVTAX = "delete from invtaxinfo where sysno=@sysno;";
            List<SqlParameter> INVTAXParams = new List<SqlParameter>();
            // @sysno is a single parameter shared by the delete and by every insert.
            INVTAXParams.Add(new SqlParameter("@sysno", Convert.ToString(sysnoGlobal) ?? ""));
            for (int j = 0; j < DGV_InvTax.Rows.Count; j++)
            {
                decimal _DrNote = 0;
                // Only the two note columns tolerate a null cell, which becomes 0. The other
                // columns call Value.ToString() directly, so a null there throws before anything
                // is sent.
                if (DGV_InvTax.Rows[j].Cells["ColDrNote"].Value != null)
                {
                    _DrNote = Convert.ToDecimal(DGV_InvTax.Rows[j].Cells["ColDrNote"].Value);
                }
                decimal _CrNote = 0;
                if (DGV_InvTax.Rows[j].Cells["ColCrNote"].Value != null)
                {
                    _CrNote = Convert.ToDecimal(DGV_InvTax.Rows[j].Cells["ColCrNote"].Value);
                }
                // Example for row 2: the insert uses @taxid2, @prdvalue2 and so on. mrpamt is
                // filled from the ColDiscAmt column.
                INVTAX = INVTAX + "insert into Invtaxinfo (sysno,taxid,prdvalue,taxamt,mrpamt,drnote,crnote,brnid,cgst,sgst,igst,cess) values(@sysno,@taxid" + j + ",@prdvalue" + j + ",@taxamt" + j + ",@mrpamt" + j + ",@drnote" + j + ",@crnote" + j + ",@brnid" + j + ",@cgst" + j + ",@sgst" + j + ",@igst" + j + ",@cess" + j + ");";
                INVTAXParams.Add(new SqlParameter("@taxid" + j, DGV_InvTax.Rows[j].Cells["CTaxid"].Value.ToString()));
                INVTAXParams.Add(new SqlParameter("@prdvalue" + j, DGV_InvTax.Rows[j].Cells["ColPrdVal"].Value.ToString()));
                INVTAXParams.Add(new SqlParameter("@taxamt" + j, DGV_InvTax.Rows[j].Cells["ColTaxVal"].Value.ToString()));
                INVTAXParams.Add(new SqlParameter("@mrpamt" + j, DGV_InvTax.Rows[j].Cells["ColDiscAmt"].Value.ToString()));
                INVTAXParams.Add(new SqlParameter("@drnote" + j, _DrNote));
                INVTAXParams.Add(new SqlParameter("@crnote" + j, _CrNote));
                // The branch id comes from GlobalClass.GlobalBrID for every row, not from the
                // grid.
                INVTAXParams.Add(new SqlParameter("@brnid" + j, (object)GlobalClass.GlobalBrID ?? ""));
                INVTAXParams.Add(new SqlParameter("@cgst" + j, DGV_InvTax.Rows[j].Cells["ColCgst"].Value.ToString()));
                INVTAXParams.Add(new SqlParameter("@sgst" + j, DGV_InvTax.Rows[j].Cells["ColSgst"].Value.ToString()));
                INVTAXParams.Add(new SqlParameter("@igst" + j, DGV_InvTax.Rows[j].Cells["ColIgst"].Value.ToString()));
                INVTAXParams.Add(new SqlParameter("@cess" + j, DGV_InvTax.Rows[j].Cells["ColCess"].Value.ToString()));
            }
            if (INVTAX != "")
            {
                GlobalClassSqlSev.OpenSqlCon();
				SqlCommand cmd1 = new SqlCommand(INVTAX, GlobalClassSqlSev.Sqlcon);
				cmd1.Parameters.AddRange(INVTAXParams.ToArray());
				cmd1.ExecuteNonQuery();
            }
        }
        #endregion

        #region NewPurchase
        /// <summary>
        /// Deletes leftover work files, writes the local file, compresses it and uploads the .zip
        /// to the Purchase page. It then downloads the server's reply under a name built from
        /// branch, machine abbreviation, timestamp and a random number, unpacks it, and reads it as
        /// '~'-separated columns M and RtnMessage. Finally it clears the barcode rows, deletes the
        /// work files and resets the form. It returns true on every completed path; file and web
        /// exceptions propagate.
        /// </summary>
        private bool NewPurchase(string LocalFile, string ServerRtnFile)
        {
            GlobalClass.DeleteBFW(LocalFile, ServerRtnFile);
            string _Mac = GlobalClass.GetMACAddress();
            Random R = new Random();
            // The random suffix makes two saves with the same timestamp produce different server
            // file names.
            int _R = R.Next();

            LocalFile = GlobalClass.ActualPathForCsvFile(LocalFile);
            // The local reply path is branch id + ServerRtnFile + ".zip".
            ServerRtnFile = GlobalClass.ActualPathForCsvFile(GlobalClass.GlobalBrID + ServerRtnFile + ".zip");

            String FileName = GlobalClass.GlobalBrID + GlobalClass.GlobalMacAbr + GlobalClass.CurrentDateTime() + _R.ToString();
            String ServerFile = FileName + ".txt.zip";
            String _wrt = "";

            _wrt = "";


            // FileMode.Create overwrites any existing file at this path.
            System.IO.FileStream FS = new System.IO.FileStream(LocalFile, System.IO.FileMode.Create, System.IO.FileAccess.Write);
            System.IO.StreamWriter SWRITE = new System.IO.StreamWriter(FS);
            SWRITE.WriteLine(_wrt);
            SWRITE.Close();

            System.IO.FileInfo fi = new System.IO.FileInfo(LocalFile);
            // The upload below sends LocalFile + ".zip", so it depends on Compress producing that
            // file next to the original.
            GlobalClass.Compress(fi);

            WebClient wc = new WebClient();

            wc.UploadFile(GlobalClass.FenlevioPath + "/Purchase/Purchase.aspx", LocalFile + ".zip");
            // The download must follow the upload, since the reply name uses FileName, which is
            // built locally and is not returned by the server.
            wc.DownloadFile(GlobalClass.FenlevioPath + "/csv/" + ServerFile, ServerRtnFile);

            System.IO.FileInfo fiRtn = new System.IO.FileInfo(ServerRtnFile);
            GlobalClass.Decompress(fiRtn);

            string[] addHeads1 = { "M", "RtnMessage" };

            // Substring drops the 4-character ".zip" so the decompressed file is read.
            DataTable dtMessage = GlobalClass.ReadFile(ServerRtnFile.Substring(0, ServerRtnFile.Length - 4), "~", addHeads1);

            QblDs.Tables["BarcodePrint"].Rows.Clear();
            GlobalClass.DeleteAFW(LocalFile, ServerRtnFile, ServerFile);
            Clear();
            return true;
        }
        #endregion

        #region instInvtax
        /// <summary>
        /// Performs the same replacement as UpdateInvTaxInfo, but with a separate command per row
        /// and Brnid passed in. With an empty grid nothing is deleted. When txttot is 0, existing
        /// rows are deleted and none are inserted. A null or empty cell becomes 0, except
        /// ColPrdVal: Convert.ToDecimal gives 0 for null but throws for an empty string.
        /// </summary>
        private void instInvTax(int Brnid)
        {
            GlobalClassSqlSev.OpenSqlCon();
			int i;
            if (DGV_InvTax.Rows.Count > 0)
            {
                SqlCommand cmd1 = new SqlCommand("delete from invtaxinfo where sysno=@sysno", GlobalClassSqlSev.Sqlcon);
                cmd1.Parameters.AddWithValue("@sysno", Convert.ToString(sysnoGlobal) ?? "");
                cmd1.ExecuteNonQuery();
                if (txttot.Value != 0)
                {
                    for (i = 0; (i <= (DGV_InvTax.Rows.Count - 1)); i++)
                    {
                        int _CTaxid = 0;
                        decimal _PrdValue = 0;
                        decimal _TaxAmt = 0;
                        decimal _DiscAmt = 0;
                        decimal _CrNote = 0;
                        decimal _DrNote = 0;
                        decimal _Cgst = 0;
                        decimal _Sgst = 0;
                        decimal _Igst = 0;
                        decimal _Cess = 0;
                        _PrdValue = Convert.ToDecimal(DGV_InvTax.Rows[i].Cells["ColPrdVal"].Value);
                        if (DGV_InvTax.Rows[i].Cells["ColTaxVal"].Value != null && DGV_InvTax.Rows[i].Cells["ColTaxVal"].Value.ToString() != "")
                        {
                            _TaxAmt = Convert.ToDecimal(DGV_InvTax.Rows[i].Cells["ColTaxVal"].Value);
                        }
                        if (DGV_InvTax.Rows[i].Cells["ColCgst"].Value != null && DGV_InvTax.Rows[i].Cells["ColCgst"].Value.ToString() != "")
                        {
                            _Cgst = Convert.ToDecimal(DGV_InvTax.Rows[i].Cells["ColCgst"].Value);
                        }
                        if (DGV_InvTax.Rows[i].Cells["ColSgst"].Value != null && DGV_InvTax.Rows[i].Cells["ColSgst"].Value.ToString() != "")
                        {
                            _Sgst = Convert.ToDecimal(DGV_InvTax.Rows[i].Cells["ColSgst"].Value);
                        }
                        if (DGV_InvTax.Rows[i].Cells["ColIgst"].Value != null && DGV_InvTax.Rows[i].Cells["ColIgst"].Value.ToString() != "")
                        {
                            _Igst = Convert.ToDecimal(DGV_InvTax.Rows[i].Cells["ColIgst"].Value);
                        }
                        if (DGV_InvTax.Rows[i].Cells["ColCess"].Value != null && DGV_InvTax.Rows[i].Cells["ColCess"].Value.ToString() != "")
                        {
                            _Cess = Convert.ToDecimal(DGV_InvTax.Rows[i].Cells["ColCess"].Value);
                        }
                        if (DGV_InvTax.Rows[i].Cells["ColDiscAmt"].Value != null && DGV_InvTax.Rows[i].Cells["ColDiscAmt"].Value.ToString() != "")
                        {
                            _DiscAmt = Convert.ToDecimal(DGV_InvTax.Rows[i].Cells["ColDiscAmt"].Value);
                        }
                        if (DGV_InvTax.Rows[i].Cells["CTaxid"].Value != null && DGV_InvTax.Rows[i].Cells["CTaxid"].Value.ToString() != "")
                        {
                            _CTaxid = Convert.ToInt32(DGV_InvTax.Rows[i].Cells["CTaxid"].Value);
                        }
                        if (DGV_InvTax.Rows[i].Cells["ColCrNote"].Value != null && DGV_InvTax.Rows[i].Cells["ColCrNote"].Value.ToString() != "")
                        {
                            _CrNote = Convert.ToDecimal(DGV_InvTax.Rows[i].Cells["ColCrNote"].Value);
                        }
                        if (DGV_InvTax.Rows[i].Cells["ColDrNote"].Value != null && DGV_InvTax.Rows[i].Cells["ColDrNote"].Value.ToString() != "")
                        {
                            _DrNote = Convert.ToDecimal(DGV_InvTax.Rows[i].Cells["ColDrNote"].Value);
                        }
                        // Brnid is written into the SQL text as a quoted literal; being an int, it
                        // can only hold digits and a sign.
                        cmd1 = new SqlCommand("insert into invtaxinfo(sysno,taxid,prdvalue,taxamt,cgst,sgst,igst,cess,mrpamt,drnote,crnote,brnid)" + "values(@sysno,@taxid,@prdvalue,@taxamt,@cgst,@sgst,@igst,@cess,@mrpamt,@drnote,@crnote,'" + Brnid + "')", GlobalClassSqlSev.Sqlcon);
                        cmd1.Parameters.AddWithValue("@sysno", Convert.ToString(sysnoGlobal) ?? "");
                        cmd1.Parameters.AddWithValue("@taxid", _CTaxid);
                        cmd1.Parameters.AddWithValue("@prdvalue", _PrdValue);
                        cmd1.Parameters.AddWithValue("@taxamt", _TaxAmt);
                        cmd1.Parameters.AddWithValue("@cgst", _Cgst);
                        cmd1.Parameters.AddWithValue("@sgst", _Sgst);
                        cmd1.Parameters.AddWithValue("@igst", _Igst);
                        cmd1.Parameters.AddWithValue("@cess", _Cess);
                        // As in the batch version, mrpamt is filled from the ColDiscAmt column.
                        cmd1.Parameters.AddWithValue("@mrpamt", _DiscAmt);
                        cmd1.Parameters.AddWithValue("@drnote", _DrNote);
                        cmd1.Parameters.AddWithValue("@crnote", _CrNote);
                        cmd1.ExecuteNonQuery();
                    }
                }
            }
        }
        #endregion  

        #region Edit Color
        /// <summary>
        /// Compares the current cell's text with GlbBefCellVal, treating null as "". A change sets
        /// ColumnEditflag to "T" on pink; otherwise it is set to "F" on white. This needs both
        /// CurrentCell and CurrentRow to be non-null.
        /// </summary>
        private void EditCellColor()
        {
            GlbAftCellVal = "";
            if (DGV_Purchase.CurrentCell.Value != null)
            {
                GlbAftCellVal = DGV_Purchase.CurrentCell.Value.ToString();
            }
            else
            {
                GlbAftCellVal = "";
            }
            if (GlbBefCellVal != GlbAftCellVal)
            {
                DGV_Purchase.CurrentRow.Cells["ColumnEditflag"].Style.BackColor = Color.Pink;
                DGV_Purchase.CurrentRow.Cells["ColumnEditflag"].Value = "T";
            }
            else
            {
                
                DGV_Purchase.CurrentRow.Cells["ColumnEditflag"].Style.BackColor = Color.White;
                DGV_Purchase.CurrentRow.Cells["ColumnEditflag"].Value = "F";
            }
        }
        #endregion
    }
}
