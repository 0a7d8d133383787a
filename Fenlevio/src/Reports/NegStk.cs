/*
 * Lists stock batches whose closing stock is below zero and lets the user tick rows and post
 * adjusting entries for them. There are two ways to load the list: NegStkChk runs the NegtvStocks
 * procedure over the picked date range, and NegStkBatch queries every negative batch of the branch
 * and year directly. On Load, in the non-AlowFarma case, on the Update Negative button and in
 * NegativeUpdate, a worker thread does the database work while a modal progress dialog holds the
 * UI, and the worker then goes back through Invoke to bind the grid and close the dialog. Both
 * loaders replace the shared DvNegStk view, which the search box filters and Preview prints.
 * SaveGridData posts invtran entries under a single invmaster header kept in invmstid, updates or
 * inserts batchinfo rows, and then runs updstk for the branch and year.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Globalization;
using System.Threading;
using System.Data.SqlClient;
namespace Fenlevio.Reports
{
    public partial class NegStk : Form
    {
        /// <summary>
        /// Progress dialog shown modally while a worker thread runs. A new instance is made before
        /// each ShowDialog, and ProgFrmClose closes whichever instance this field holds at that
        /// moment.
        /// </summary>
        Progress prg1 = new Progress();
        /// <summary>
        /// Typed dataset whose NegStksDt table NegStkChk clears and refills. The date-range view
        /// wraps that table.
        /// </summary>
        Fenlevio.Datasets.DataSetReport ReportDs = new Fenlevio.Datasets.DataSetReport();
        /// <summary>
        /// View the main grid is bound to. Each loader replaces it with a new view that has an
        /// empty RowFilter, so text already typed in the search box is not applied to the reloaded
        /// list until it changes again.
        /// </summary>
        private DataView DvNegStk = new DataView();
        string invmstid = "0";
        /// <summary>
        /// True between MouseDown and MouseUp on the batch panel's title bar. While it is set,
        /// MouseMove drags panelBatch.
        /// </summary>
        private bool Dragging = false;
        /// <summary>
        /// Last cursor position seen during a drag, in screen coordinates because it comes from
        /// Cursor.Position.
        /// </summary>
        private Point dragposition;
        public NegStk()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Sets colours and the date limits, picks default dates, then loads the list in one of two
        /// modes depending on GlobalClass.AlowFarma.
        /// </summary>
        private void NegStk_Load(object sender, EventArgs e)
        {
            // The same RGB colour, read from the settings keys ColorR, ColorG and ColorB with
            // defaults 139, 181 and 214, is applied to both panels and to the grid background.
            // Convert.ToInt32 throws on a non-numeric setting, and Color.FromArgb throws on a part
            // outside 0 to 255.
            panelTop.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelDown.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            dgvNegStk.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));

            // Both pickers are limited to the accounting year's bounds. The bounds are parsed with
            // GlobalClass.Formats in the invariant culture, and ParseExact throws if the stored
            // strings do not match that format.
            MskFDt.MinDate = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            MskFDt.MaxDate = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            MskTDt.MinDate = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            MskTDt.MaxDate = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            // When the open accounting year is the current one, both dates default to today.
            // Otherwise both default to GlobalToDt, the same value used as MaxDate, so the default
            // stays inside the allowed range.
            if (GlobalClass.GlobalAcYear == GlobalClass.GlobalAcYearNow)
            {
                MskFDt.Value = DateTime.Now;
                MskTDt.Value = DateTime.Now;
            }
            else
            {
                MskFDt.Value = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
                MskTDt.Value = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            }
            // Without AlowFarma, the date-range report loads on a worker thread. The worker's
            // Invoke calls can only run once the UI thread pumps messages, which happens inside
            // ShowDialog, so the close reaches the dialog created just before it is shown.
            if (!GlobalClass.AlowFarma)
            {
                Thread t = new Thread(NegStkChk);
                t.Start();
                prg1 = new Progress();
                prg1.ShowDialog();
            }
            else
            {
                // Invoke called from the UI thread runs NegStkBatch right away. Checking the box
                // afterwards raises CheckedChanged, which calls NegStkBatch and queries the list a
                // second time.
                this.Invoke(new MyDelegate(NegStkBatch));
                chkAllBatch.Checked = true;
            }
        }
        /// <summary>
        /// Parameterless delegate used with Invoke to run grid binding and dialog closing on the UI
        /// thread.
        /// </summary>
        protected delegate void MyDelegate();
        /// <summary>
        /// Must run on the UI thread, so worker code reaches it only through Invoke. When called
        /// from the UI thread after no dialog was shown, it targets the last instance created.
        /// </summary>
        private void ProgFrmClose()
        {
            prg1.Close();
        }
        /// <summary>
        /// Every parameter is passed as a string, so the server converts it to the column type. A
        /// double such as 12.5 goes over as "12.5" in the invariant culture's format.
        /// </summary>
        private static void AddParam(SqlCommand cmd, string name, object value)
        {
            // AddWithValue infers the SQL type from the .NET string, so every parameter goes out
            // as text. A null value becomes an empty string here, not DBNull, because
            // Convert.ToString of a null object returns String.Empty.
            cmd.Parameters.AddWithValue(name, Convert.ToString(value, CultureInfo.InvariantCulture));
        }
        private void AddBatchParams(SqlCommand cmd, string sHsncode, string sBatchNo, string sSize, string sExpmnth, double dMrp, double dRetRate, double dPrate, double dStkRate, string sStkgrp, string sBrcd1)
        {
            AddParam(cmd, "@hsncode", sHsncode);
            AddParam(cmd, "@batchno", sBatchNo);
            AddParam(cmd, "@size", sSize);
            AddParam(cmd, "@expmnth", sExpmnth);
            AddParam(cmd, "@mrp", dMrp);
            AddParam(cmd, "@retrate", dRetRate);
            AddParam(cmd, "@prate", dPrate);
            AddParam(cmd, "@stkrate", dStkRate);
            AddParam(cmd, "@stkgrpid", sStkgrp);
            AddParam(cmd, "@prdbarcd", sBrcd1);
            AddParam(cmd, "@usrid", GlobalClass.GlobalUserID);
            AddParam(cmd, "@brnid", GlobalClass.GlobalBrID);
            AddParam(cmd, "@acyear", GlobalClass.GlobalAcYear);
            AddParam(cmd, "@sysno", invmstid);
        }
        /// <summary>
        /// For each ticked row it reads the row's values and then takes one of three paths. With a
        /// batchid it posts offsetting entries and rewrites that batch. Without one it looks for a
        /// matching batch with a stored procedure: on a match it posts to that batch, otherwise it
        /// inserts a new batch and posts to it. updstk runs once after the loop, even when no row
        /// was ticked.
        /// </summary>
        private void SaveGridData(DataGridView DgvName)
        {
            // Opens the shared connection only when it is closed, and leaves it open afterwards.
            if (GlobalClassSqlSev.Sqlcon.State.ToString() == "Closed")
            {
                GlobalClassSqlSev.Sqlcon.Open();
            }
            // Unit id used for entries on existing or newly inserted batches. The
            // matched-duplicate path reads the row's own Unitid cell instead.
            decimal dUnitid = 1;
            for (int i = 0; i < DgvName.Rows.Count; i++)
            {
                // A row counts only when its check cell holds the string "1", the TrueValue of
                // ClmChk. Column names are matched without regard to case, so "clmchk" finds
                // ClmChk. Every column named below must exist in the grid, or the indexer throws.
                if (DgvName.Rows[i].Cells["clmchk"].Value != null && DgvName.Rows[i].Cells["clmchk"].Value.ToString() == "1")
                {
                    string sHsncode = "";
                    string sBrcd1 = "";
                    string sStkgrp = "0";
                    string sBatchNo = "";
                    string sSize = "";
                    string sBarcode = "";
                    string sExpmnth = "";
                    string sBatchid = "";
                    string sSysPrd = "";
                    double dPrate = 0;
                    double dRetRate = 0;
                    double dMrp = 0;
                    double dStkRate = 0;
                    double dTrnRate = 0;
                    double dRate1 = 0;
                    double dRate2 = 0;
                    decimal dClstk = 0;
                    decimal dCldfstk = 0;
                    decimal dMclstk = 0;
                    decimal dMcldfstk = 0;

                    // Text fields fall back to "" when the cell is null, and stkgrpid falls back
                    // to "0". A DBNull cell is not null, and its ToString gives "".
                    if (DgvName.Rows[i].Cells["HSNCode"].Value != null)
                    {
                        sHsncode = DgvName.Rows[i].Cells["HSNCode"].Value.ToString();
                    }

                    if (DgvName.Rows[i].Cells["prdbarcd"].Value != null)
                    {
                        sBrcd1 = DgvName.Rows[i].Cells["prdbarcd"].Value.ToString();
                    }

                    if (DgvName.Rows[i].Cells["stkgrpid"].Value != null)
                    {
                        sStkgrp = DgvName.Rows[i].Cells["stkgrpid"].Value.ToString();

                    }

                    if (DgvName.Rows[i].Cells["batchid"].Value != null)
                    {
                        sBatchid = DgvName.Rows[i].Cells["batchid"].Value.ToString();

                    }
                    if (DgvName.Rows[i].Cells["Sysprd"].Value != null)
                    {
                        sSysPrd = DgvName.Rows[i].Cells["Sysprd"].Value.ToString();

                    }
                    if (DgvName.Rows[i].Cells["Batchno"].Value != null)
                    {
                        sBatchNo = DgvName.Rows[i].Cells["Batchno"].Value.ToString();

                    }
                    if (DgvName.Rows[i].Cells["Size"].Value != null)
                    {
                        sSize = DgvName.Rows[i].Cells["Size"].Value.ToString();

                    }
                    if (DgvName.Rows[i].Cells["Barcode"].Value != null)
                    {
                        sBarcode = DgvName.Rows[i].Cells["Barcode"].Value.ToString();

                    }
                    if (DgvName.Rows[i].Cells["Expmnth"].Value != null)
                    {
                        sExpmnth = DgvName.Rows[i].Cells["Expmnth"].Value.ToString();

                    }
                    if (DgvName.Rows[i].Cells["PRate"].Value != null && DgvName.Rows[i].Cells["PRate"].Value.ToString() != "")
                    {
                        dPrate = Convert.ToDouble(DgvName.Rows[i].Cells["PRate"].Value);

                    }
                    else
                    {
                        dPrate = 0;
                    }
                    if (DgvName.Rows[i].Cells["Retrate"].Value != null && DgvName.Rows[i].Cells["Retrate"].Value.ToString() != "")
                    {
                        dRetRate = Convert.ToDouble(DgvName.Rows[i].Cells["Retrate"].Value);

                    }
                    else
                    {
                        dRetRate = 0;
                    }
                    if (DgvName.Rows[i].Cells["mrp"].Value != null && DgvName.Rows[i].Cells["mrp"].Value.ToString() != "")
                    {
                        dMrp = Convert.ToDouble(DgvName.Rows[i].Cells["mrp"].Value);

                    }
                    else
                    {
                        dMrp = 0;
                    }
                    if (DgvName.Rows[i].Cells["StkRate"].Value != null && DgvName.Rows[i].Cells["StkRate"].Value.ToString() != "")
                    {
                        dStkRate = Convert.ToDouble(DgvName.Rows[i].Cells["StkRate"].Value);

                    }
                    else
                    {
                        dStkRate = 0;
                    }
                    if (DgvName.Rows[i].Cells["TransRate"].Value != null && DgvName.Rows[i].Cells["TransRate"].Value.ToString() != "")
                    {
                        dTrnRate = Convert.ToDouble(DgvName.Rows[i].Cells["TransRate"].Value);

                    }
                    else
                    {
                        dTrnRate = 0;
                    }
                    if (DgvName.Rows[i].Cells["Rate1"].Value != null && DgvName.Rows[i].Cells["Rate1"].Value.ToString() != "")
                    {
                        dRate1 = Convert.ToDouble(DgvName.Rows[i].Cells["Rate1"].Value);

                    }
                    else
                    {
                        dRate1 = 0;
                    }
                    if (DgvName.Rows[i].Cells["Rate2"].Value != null && DgvName.Rows[i].Cells["Rate2"].Value.ToString() != "")
                    {
                        dRate2 = Convert.ToDouble(DgvName.Rows[i].Cells["Rate2"].Value);

                    }
                    else
                    {
                        dRate2 = 0;
                    }

                    // Stock quantities use decimal, so that negating them below gives exact
                    // values.
                    if (DgvName.Rows[i].Cells["Clstk"].Value != null && DgvName.Rows[i].Cells["Clstk"].Value.ToString() != "")
                    {
                        dClstk = Convert.ToDecimal(DgvName.Rows[i].Cells["Clstk"].Value);

                    }
                    else
                    {
                        dClstk = 0;
                    }
                    if (DgvName.Rows[i].Cells["Cldfstk"].Value != null && DgvName.Rows[i].Cells["Cldfstk"].Value.ToString() != "")
                    {
                        dCldfstk = Convert.ToDecimal(DgvName.Rows[i].Cells["Cldfstk"].Value);

                    }
                    else
                    {
                        dCldfstk = 0;
                    }
                    if (DgvName.Rows[i].Cells["Clstk1"].Value != null && DgvName.Rows[i].Cells["Clstk1"].Value.ToString() != "")
                    {
                        dMclstk = Convert.ToDecimal(DgvName.Rows[i].Cells["Clstk1"].Value);

                    }
                    else
                    {
                        dMclstk = 0;
                    }
                    if (DgvName.Rows[i].Cells["Cldfstk1"].Value != null && DgvName.Rows[i].Cells["Cldfstk1"].Value.ToString() != "")
                    {
                        dMcldfstk = Convert.ToDecimal(DgvName.Rows[i].Cells["Cldfstk1"].Value);

                    }
                    else
                    {
                        dMcldfstk = 0;
                    }

                    // The header is created lazily on the first ticked row. All of its date
                    // columns get today's date formatted by YYYY_MM_DD, and usrdt gets server
                    // time. scope_identity returns the new id, which every later entry uses as
                    // @sysno.
                    if (invmstid == "0")
                    {
                        string savdt = GlobalClass.YYYY_MM_DD(DateTime.Now);
                        SqlCommand master = new SqlCommand("insert into invmaster (vctype,acyear,Usrid,brnid,invdt,rcvdt,duedt,usrdt,chdt,orderdt,lrdt,formdt,crnote,drnote) values ('13',@acyear,@usrid,@brnid,@savdt,@savdt,@savdt,getdate(),@savdt,@savdt,@savdt,@savdt,'','');select scope_identity()", GlobalClassSqlSev.Sqlcon);
                        AddParam(master, "@acyear", GlobalClass.GlobalAcYear);
                        AddParam(master, "@usrid", GlobalClass.GlobalUserID);
                        AddParam(master, "@brnid", GlobalClass.GlobalBrID);
                        AddParam(master, "@savdt", savdt);
                        object lastid = master.ExecuteScalar();
                        invmstid = lastid.ToString();
                    }
                    // Existing batch: each non-zero stock is posted negated. For example, Clstk -5
                    // and Cldfstk -2 give one stype '10' entry of 5 and one stype '14' entry of 2.
                    // A zero quantity posts no entry.
                    if (DgvName.Rows[i].Cells["batchid"].Value != null && DgvName.Rows[i].Cells["batchid"].Value.ToString() != "")
                    {
                        decimal dSaleQty = -dClstk;
                        decimal dPurQty = -dCldfstk;

                        // Builds zero, one or two insert statements into one batch. Both quantity
                        // parameters are added regardless, and when both quantities are zero
                        // nothing is sent.
                        string invs = "";
                        if (dSaleQty != 0)
                            invs += "insert into invtran (hsncode,batchno,mrp,expmnth,retrate,prate,qty,stype,Usrid,brnid,unitid,batchid, sysno,usrdt,stkgrpid,prdbarcd) values (@hsncode,@batchno,@mrp,@expmnth,@retrate,@prate,@saleqty,'10',@usrid,@brnid,@unitid,@batchid,@sysno,getdate(),@stkgrpid,@prdbarcd);";
                        if (dPurQty != 0)
                            invs += "insert into invtran (hsncode,batchno,mrp,expmnth,retrate,prate,qty,stype,Usrid,brnid,unitid,batchid, sysno,usrdt,stkgrpid,prdbarcd) values (@hsncode,@batchno,@mrp,@expmnth,@retrate,@prate,@purqty,'14',@usrid,@brnid,@unitid,@batchid,@sysno,getdate(),@stkgrpid,@prdbarcd);";
                        if (invs != "")
                        {
                            SqlCommand bstk = new SqlCommand(invs, GlobalClassSqlSev.Sqlcon);
                            AddBatchParams(bstk, sHsncode, sBatchNo, sSize, sExpmnth, dMrp, dRetRate, dPrate, dStkRate, sStkgrp, sBrcd1);
                            AddParam(bstk, "@saleqty", dSaleQty);
                            AddParam(bstk, "@purqty", dPurQty);
                            AddParam(bstk, "@unitid", dUnitid);
                            AddParam(bstk, "@batchid", sBatchid);
                            bstk.ExecuteNonQuery();
                        }
                        // Writes the grid's attribute values back to the batch, with clstk and
                        // cldfstk exactly as the grid holds them. This runs even when no invtran
                        // entry was posted.
                        SqlCommand stk = new SqlCommand("update batchinfo set hsncode=@hsncode, clstk = @clstk,Cldfstk = @cldfstk,batchno = @batchno,size=@size,mrp = @mrp,expmnth = @expmnth,retrate =@retrate,prate =@prate,stkrate=@stkrate,stkgrpid=@stkgrpid,prdbarcd=@prdbarcd,usrdt=getdate() where batchid = @batchid", GlobalClassSqlSev.Sqlcon);
                        AddBatchParams(stk, sHsncode, sBatchNo, sSize, sExpmnth, dMrp, dRetRate, dPrate, dStkRate, sStkgrp, sBrcd1);
                        AddParam(stk, "@clstk", dClstk);
                        AddParam(stk, "@cldfstk", dCldfstk);
                        AddParam(stk, "@batchid", sBatchid);
                        stk.ExecuteNonQuery();
                    }
                    else
                    {
                        // No batchid: looks for an existing batch with matching attributes. The
                        // non-AlowFarma procedure receives prices, size, expiry and barcode. The
                        // AlowFarma one receives batch number, expiry, mrp and stock group. Only
                        // the first returned row's batchid is used.
                        DataTable chk = new DataTable();

                        if (GlobalClass.AlowFarma == false)
                        {
                            SqlDataAdapter sda = new SqlDataAdapter("exec ChkDuplBatchNo @brnid,@batchno,@prate,@retrate,@mrp,@stkrate,@sysprd,@size,@expmnth,@acyear,@prdbarcd", GlobalClassSqlSev.Sqlcon);
                            AddBatchParams(sda.SelectCommand, sHsncode, sBatchNo, sSize, sExpmnth, dMrp, dRetRate, dPrate, dStkRate, sStkgrp, sBrcd1);
                            AddParam(sda.SelectCommand, "@sysprd", sSysPrd);
                            sda.Fill(chk);
                        }
                        else
                        {
                            SqlDataAdapter sda = new SqlDataAdapter("exec ChkDuplBatchNoMrp @brnid,@batchno,@expmnth,@mrp,@sysprd,@acyear,@stkgrpid", GlobalClassSqlSev.Sqlcon);
                            AddBatchParams(sda.SelectCommand, sHsncode, sBatchNo, sSize, sExpmnth, dMrp, dRetRate, dPrate, dStkRate, sStkgrp, sBrcd1);
                            AddParam(sda.SelectCommand, "@sysprd", sSysPrd);
                            sda.Fill(chk);
                        }
                        // On a match, a positive Clstk takes priority over Cldfstk. If neither is
                        // positive, nothing is written for the row. Unitid comes from the row, and
                        // its ToString throws if that cell is null.
                        if (chk.Rows.Count > 0)
                        {
                            // Example: Clstk 4 with Cldfstk 1 posts an stype '10' entry of 4 and
                            // sets the batch to clstk 4 and cldfstk -1.
                            if (DgvName.Rows[i].Cells["Clstk"].Value != null && DgvName.Rows[i].Cells["Clstk"].Value.ToString().Trim() != "" && Convert.ToDouble(DgvName.Rows[i].Cells["Clstk"].Value) > 0)
                            {
                                decimal dSaleQty = -dClstk;
                                decimal dPurQty = -dCldfstk;

                                SqlCommand btran = new SqlCommand("insert into invtran (hsncode,batchno,mrp,expmnth,retrate,prate,qty,stype,Usrid,brnid,unitid,batchid, sysno,usrdt,stkgrpid) values (@hsncode,@batchno,@mrp,@expmnth,@retrate,@prate,@qty,'10',@usrid,@brnid,@unitid,@batchid,@sysno,getdate(),@stkgrpid)", GlobalClassSqlSev.Sqlcon);
                                AddBatchParams(btran, sHsncode, sBatchNo, sSize, sExpmnth, dMrp, dRetRate, dPrate, dStkRate, sStkgrp, sBrcd1);
                                AddParam(btran, "@qty", dClstk);
                                AddParam(btran, "@unitid", DgvName.Rows[i].Cells["Unitid"].Value.ToString());
                                AddParam(btran, "@batchid", chk.Rows[0]["batchid"].ToString());
                                btran.ExecuteNonQuery();

                                SqlCommand batch = new SqlCommand("update batchinfo set hsncode=@hsncode,batchno=@batchno,expmnth=@expmnth,mrp=@mrp,retrate=@retrate,prate =@prate,stkrate=@stkrate, clstk =@clstk,Cldfstk =@cldfstk,stkgrpid=@stkgrpid,prdbarcd=@prdbarcd,usrdt=getdate() where batchid = @batchid", GlobalClassSqlSev.Sqlcon);
                                AddBatchParams(batch, sHsncode, sBatchNo, sSize, sExpmnth, dMrp, dRetRate, dPrate, dStkRate, sStkgrp, sBrcd1);
                                AddParam(batch, "@clstk", dClstk);
                                AddParam(batch, "@cldfstk", dPurQty);
                                AddParam(batch, "@batchid", chk.Rows[0]["batchid"].ToString());
                                batch.ExecuteNonQuery();
                            }
                            else if (DgvName.Rows[i].Cells["Cldfstk"].Value != null && DgvName.Rows[i].Cells["Cldfstk"].Value.ToString().Trim() != "" && Convert.ToDouble(DgvName.Rows[i].Cells["Cldfstk"].Value) > 0)
                            {
                                decimal dSaleQty = -dClstk;
                                decimal dPurQty = -dCldfstk;

                                SqlCommand btran1 = new SqlCommand("insert into invtran (hsncode,batchno,mrp,expmnth,retrate,prate,qty,stype,Usrid,brnid,unitid,batchid, sysno,usrdt,stkgrpid) values (@hsncode,@batchno,@mrp,@expmnth,@retrate,@prate,@qty,'14',@usrid,@brnid,@unitid,@batchid,@sysno,getdate(),@stkgrpid)", GlobalClassSqlSev.Sqlcon);
                                AddBatchParams(btran1, sHsncode, sBatchNo, sSize, sExpmnth, dMrp, dRetRate, dPrate, dStkRate, sStkgrp, sBrcd1);
                                AddParam(btran1, "@qty", dCldfstk);
                                AddParam(btran1, "@unitid", DgvName.Rows[i].Cells["Unitid"].Value.ToString());
                                AddParam(btran1, "@batchid", chk.Rows[0]["batchid"].ToString());
                                btran1.ExecuteNonQuery();

                                SqlCommand batch1 = new SqlCommand("update batchinfo set  hsncode=@hsncode,batchno = @batchno,size=@size,mrp = @mrp,expmnth = @expmnth,retrate =@retrate,prate =@prate,stkrate=@stkrate, clstk =@clstk,Cldfstk =@cldfstk,usrdt=getdate() where batchid = @batchid", GlobalClassSqlSev.Sqlcon);
                                AddBatchParams(batch1, sHsncode, sBatchNo, sSize, sExpmnth, dMrp, dRetRate, dPrate, dStkRate, sStkgrp, sBrcd1);
                                AddParam(batch1, "@clstk", dSaleQty);
                                AddParam(batch1, "@cldfstk", dCldfstk);
                                AddParam(batch1, "@batchid", chk.Rows[0]["batchid"].ToString());
                                batch1.ExecuteNonQuery();
                            }


                        }
                        else
                        {
                            // No match: inserts a new batch, then posts against the identity that
                            // scope_identity returns. The batch number stored comes from the
                            // ColBatchno cell, not Batchno. The same sign handling as above
                            // applies.
                            if (DgvName.Rows[i].Cells["Clstk"].Value != null && DgvName.Rows[i].Cells["Clstk"].Value.ToString().Trim() != "" && Convert.ToDouble(DgvName.Rows[i].Cells["Clstk"].Value) > 0)
                            {
                                decimal dSaleQty = -dClstk;
                                decimal dPurQty = -dCldfstk;

                                SqlCommand batch = new SqlCommand("insert into batchinfo(hsncode,sysprd,brnid,acyear,batchno,size,expmnth,clstk,cldfstk,prate,stkrate,transrate,mrp,retrate,usrdt,stkgrpid,prdbarcd) values(@hsncode ,@sysprd,@brnid,@acyear,@colbatchno,@size,@expmnth,@clstk,@cldfstk,@prate,@stkrate,@transrate,@mrp,@retrate,getdate(),@stkgrpid,@prdbarcd);select scope_identity()", GlobalClassSqlSev.Sqlcon);
                                AddBatchParams(batch, sHsncode, sBatchNo, sSize, sExpmnth, dMrp, dRetRate, dPrate, dStkRate, sStkgrp, sBrcd1);
                                AddParam(batch, "@sysprd", sSysPrd);
                                // The raw cell value goes through AddParam, so a null cell becomes
                                // an empty batch number.
                                AddParam(batch, "@colbatchno", DgvName.Rows[i].Cells["ColBatchno"].Value);
                                AddParam(batch, "@clstk", dClstk);
                                AddParam(batch, "@cldfstk", dPurQty);
                                AddParam(batch, "@transrate", dTrnRate);
                                object lastid = batch.ExecuteScalar();
                                string batchid = (lastid.ToString());

                                SqlCommand btran = new SqlCommand("insert into invtran (hsncode,batchno,mrp,expmnth,retrate,prate,qty,stype,Usrid,brnid,unitid,batchid,sysno,usrdt,stkgrpid,prdbarcd) values (@hsncode,@batchno,@mrp,@expmnth,@retrate,@prate,@qty,'10',@usrid,@brnid,@unitid,@batchid,@sysno,getdate(),@stkgrpid,@prdbarcd)", GlobalClassSqlSev.Sqlcon);
                                AddBatchParams(btran, sHsncode, sBatchNo, sSize, sExpmnth, dMrp, dRetRate, dPrate, dStkRate, sStkgrp, sBrcd1);
                                AddParam(btran, "@qty", dClstk);
                                AddParam(btran, "@unitid", dUnitid);
                                AddParam(btran, "@batchid", batchid);
                                btran.ExecuteNonQuery();
                            }
                            else if (DgvName.Rows[i].Cells["Cldfstk"].Value != null && DgvName.Rows[i].Cells["Cldfstk"].Value.ToString().Trim() != "" && Convert.ToDouble(DgvName.Rows[i].Cells["Cldfstk"].Value) > 0)
                            {
                                decimal dSaleQty = -dClstk;
                                decimal dPurQty = -dCldfstk;

                                SqlCommand batch = new SqlCommand("insert into batchinfo(hsncode,sysprd,brnid,acyear,batchno,size,expmnth,clstk,cldfstk,prate,stkrate,transrate,mrp,retrate,usrdt,stkgrpid,prdbarcd) values(@hsncode,@sysprd,@brnid,@acyear,@colbatchno,@size,@expmnth,@clstk,@cldfstk,@prate,@stkrate,@transrate,@mrp,@retrate,getdate(),@stkgrpid,@prdbarcd);select scope_identity()", GlobalClassSqlSev.Sqlcon);
                                AddBatchParams(batch, sHsncode, sBatchNo, sSize, sExpmnth, dMrp, dRetRate, dPrate, dStkRate, sStkgrp, sBrcd1);
                                AddParam(batch, "@sysprd", sSysPrd);
                                AddParam(batch, "@colbatchno", DgvName.Rows[i].Cells["ColBatchno"].Value);
                                AddParam(batch, "@clstk", dSaleQty);
                                AddParam(batch, "@cldfstk", dCldfstk);
                                AddParam(batch, "@transrate", dTrnRate);
                                object lastid = batch.ExecuteScalar();
                                string batchid = (lastid.ToString());

                                SqlCommand btran = new SqlCommand("insert into invtran (hsncode,batchno,mrp,expmnth,retrate,prate,qty,stype,Usrid,brnid,unitid,batchid,sysno,usrdt,stkgrpid,prdbarcd) values (@hsncode,@batchno,@mrp,@expmnth,@retrate,@prate,@qty,'14',@usrid,@brnid,@unitid,@batchid,@sysno,getdate(),@stkgrpid,@prdbarcd)", GlobalClassSqlSev.Sqlcon);
                                AddBatchParams(btran, sHsncode, sBatchNo, sSize, sExpmnth, dMrp, dRetRate, dPrate, dStkRate, sStkgrp, sBrcd1);
                                AddParam(btran, "@qty", dCldfstk);
                                AddParam(btran, "@unitid", dUnitid);
                                AddParam(btran, "@batchid", batchid);
                                btran.ExecuteNonQuery();
                            }

                        }
                    }

                }
            }
            // Runs after all rows for the whole branch and year, and is not scoped to the rows
            // just posted.
            SqlCommand update = new SqlCommand("exec updstk @brnid,@acyear;", GlobalClassSqlSev.Sqlcon);
            AddParam(update, "@brnid", GlobalClass.GlobalBrID);
            AddParam(update, "@acyear", GlobalClass.GlobalAcYear);
            update.ExecuteNonQuery();
        }

        /// <summary>
        /// Loads every batch of the current main-grid product for the branch and year into
        /// DgvBatch. The panel is shown only if at least one batch exists; with none, the empty
        /// table is still bound and the panel stays hidden.
        /// </summary>
        private void ShowAdjustPanel()
        {
            DataTable dtBatch = new DataTable();
            // Quantity columns are rounded to as many places as QntyDecPp has characters; for
            // example "000" gives round(ClStk,3). ClStk and CldfStk are each selected twice, as
            // ClStk1 and CldfStk1.
            string query =
                "select Barcode,BatchNo,batchid,round(prate,2) as PRate,round(mrp,2) as MRP,round(retrate,2) as Retrate,round(stkrate,2) as stkrate,round(transrate,2) as transrate,sysprd,round(rate1,2) as rate1,round(rate2,2) as rate2,ExpMnth Exp,round(ClStk," + GlobalClass.QntyDecPp.Length + ") as ClStk,round(ClStk," + GlobalClass.QntyDecPp.Length + ") as ClStk1,SalDis as SDisc,round(opstk," + GlobalClass.QntyDecPp.Length + ") as opstk,purdis,CldfStk,Size,cldfstk as CldfStk1 from batchinfo where  Brnid=@brnid and acyear=@acyear and sysprd=@sysprd";
            SqlDataAdapter UpdBatch = new SqlDataAdapter(query, GlobalClassSqlSev.Sqlcon);
            AddParam(UpdBatch.SelectCommand, "@brnid", GlobalClass.GlobalBrID);
            AddParam(UpdBatch.SelectCommand, "@acyear", GlobalClass.GlobalAcYear);
            // Needs a current row in the main grid with a sysprd column.
            AddParam(UpdBatch.SelectCommand, "@sysprd", dgvNegStk.CurrentRow.Cells["sysprd"].Value.ToString());
            UpdBatch.Fill(dtBatch);
            DgvBatch.DataSource = dtBatch;
            if (dtBatch.Rows.Count > 0)
            {
                // The caption shows the product name and pack of the main grid's current row.
                panelAdjTop.Text = dgvNegStk.CurrentRow.Cells["Prdname"].Value.ToString() + ", " + dgvNegStk.CurrentRow.Cells["PrdPack"].Value.ToString();
                panelBatch.Visible = true;
                DgvBatchStyle();
            }

        }
        /// <summary>
        /// Hides the helper columns and leaves batch number, mrp, sale rate, expiry and CldfStk
        /// visible. With no rows, nothing is styled.
        /// </summary>
        private void DgvBatchStyle()
        {
            if (DgvBatch.Rows.Count > 0)
            {
                DgvBatch.Columns["Barcode"].Visible = false;
                DgvBatch.Columns["batchid"].Visible = false;
                DgvBatch.Columns["PRate"].Visible = false;
                DgvBatch.Columns["stkrate"].Visible = false;
                DgvBatch.Columns["transrate"].Visible = false;
                DgvBatch.Columns["sysprd"].Visible = false;
                DgvBatch.Columns["rate1"].Visible = false;
                DgvBatch.Columns["rate2"].Visible = false;
                DgvBatch.Columns["SDisc"].Visible = false;
                DgvBatch.Columns["opstk"].Visible = false;
                DgvBatch.Columns["purdis"].Visible = false;
                DgvBatch.Columns["Size"].Visible = false;
                DgvBatch.Columns["Clstk"].Visible = false;
                DgvBatch.Columns["Clstk1"].Visible = false;
                DgvBatch.Columns["Cldfstk1"].Visible = false;

                DgvBatch.Columns["Cldfstk"].Visible = true;



                DgvBatch.Columns["MRP"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DgvBatch.Columns["PRate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DgvBatch.Columns["MRP"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DgvBatch.Columns["RetRate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DgvBatch.Columns["Clstk"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DgvBatch.Columns["Cldfstk"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                // With QntyDecPp "00" the format is "#######.00": 12.5 shows as 12.50 and 0.5 as
                // .50, because # suppresses the leading zero.
                DgvBatch.Columns["Clstk"].DefaultCellStyle.Format = "#######." + GlobalClass.QntyDecPp;
                DgvBatch.Columns["Cldfstk"].DefaultCellStyle.Format = "#######." + GlobalClass.QntyDecPp;

            }
        }
        /// <summary>
        /// Lists every batch of the branch and year with clstk below zero. Batches with bfn_sysid 0
        /// get blank name and town. Batches linked to fmaster through bfn_sysid carry that record's
        /// trimmed name and town.
        /// </summary>
        private void NegStkBatch()
        {
            string str = "";
            str = "select '' fname,'' town, stockInfo.sysprd,prdname,prdpack,Batchinfo.batchno,Batchinfo.batchid,Batchinfo.expmnth,Batchinfo.clstk,Batchinfo.mrp,Batchinfo.retrate,Batchinfo.bfn_sysid,batchinfo.stkgrpid,batchinfo.hsncode,batchinfo.cldfstk,prdbarcd,batchinfo.size,batchinfo.barcode,batchinfo.prate,batchinfo.transrate,batchinfo.rate1,batchinfo.rate2,Batchinfo.stkrate,batchinfo.clstk as clstk1,batchinfo.cldfstk as cldfstk1  from batchinfo,stockInfo where Batchinfo.sysprd = stockInfo.sysprd "
               + " and acyear=@acyear and batchinfo.brnid=@brnid and batchinfo.clstk < 0 and bfn_sysid=0 "
               + " union all "
                + "select rtrim(fmaster.fname) fname,rtrim(fmaster.town) town, stockInfo.sysprd,prdname,prdpack,Batchinfo.batchno,Batchinfo.batchid,Batchinfo.expmnth,Batchinfo.clstk,Batchinfo.mrp,Batchinfo.retrate,Batchinfo.bfn_sysid,batchinfo.stkgrpid,batchinfo.hsncode,batchinfo.cldfstk,prdbarcd,batchinfo.size,batchinfo.barcode,batchinfo.prate,batchinfo.transrate,batchinfo.rate1,batchinfo.rate2,Batchinfo.stkrate,batchinfo.clstk as clstk1,batchinfo.cldfstk as cldfstk1 "
               + "from batchinfo,stockInfo,fmaster where  acyear=@acyear and batchinfo.brnid=@brnid and batchinfo.clstk < 0 and Batchinfo.sysprd = stockInfo.sysprd and Batchinfo.bfn_sysid=fmaster.Fn_sysId";

            SqlDataAdapter data = new SqlDataAdapter(str, GlobalClassSqlSev.Sqlcon);
            AddParam(data.SelectCommand, "@acyear", GlobalClass.GlobalAcYear);
            AddParam(data.SelectCommand, "@brnid", GlobalClass.GlobalBrID);
            DataTable dt = new DataTable();
            data.Fill(dt);
            // A fresh table and view are made each time, so any earlier filter is gone.
            DvNegStk = new DataView(dt);

            dgvNegStk.DataSource = null;
            dgvNegStk.DataSource = DvNegStk;
            // Column setup runs only when rows exist. With none, only the headers are hidden.
            // Besides the check column, this leaves name, town, product, pack, batch, expiry,
            // stock, mrp, sale rate and size visible.
            if (dgvNegStk.Rows.Count > 0)
            {
                dgvNegStk.ColumnHeadersVisible = true;
                dgvNegStk.Columns["sysprd"].Visible = false;
                dgvNegStk.Columns["batchid"].Visible = false;
                dgvNegStk.Columns["bfn_sysid"].Visible = false;
                dgvNegStk.Columns["prdbarcd"].Visible = false;
                dgvNegStk.Columns["barcode"].Visible = false;
                dgvNegStk.Columns["transrate"].Visible = false;
                dgvNegStk.Columns["rate1"].Visible = false;
                dgvNegStk.Columns["rate2"].Visible = false;
                dgvNegStk.Columns["clstk1"].Visible = false;
                dgvNegStk.Columns["cldfstk1"].Visible = false;
                dgvNegStk.Columns["stkgrpid"].Visible = false;
                dgvNegStk.Columns["hsncode"].Visible = false;
                dgvNegStk.Columns["cldfstk"].Visible = false;
                dgvNegStk.Columns["prate"].Visible = false;
                dgvNegStk.Columns["stkrate"].Visible = false;

                dgvNegStk.Columns["fname"].HeaderText = "Name";
                dgvNegStk.Columns["town"].HeaderText = "Town";
                dgvNegStk.Columns["prdname"].HeaderText = "Prd.Name";
                dgvNegStk.Columns["prdpack"].HeaderText = "Pack";
                dgvNegStk.Columns["batchno"].HeaderText = "Batch";
                dgvNegStk.Columns["expmnth"].HeaderText = "Exp";
                dgvNegStk.Columns["Clstk"].HeaderText = "Stock";
                dgvNegStk.Columns["Mrp"].HeaderText = "Mrp";
                dgvNegStk.Columns["retrate"].HeaderText = "S.Rate";



                dgvNegStk.Columns["Clstk"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvNegStk.Columns["Mrp"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvNegStk.Columns["retrate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;



                // This listing formats stock with GlobalClass.QntyDecP, while the batch panel and
                // the date-range listing use "#######." plus QntyDecPp.
                dgvNegStk.Columns["Clstk"].DefaultCellStyle.Format = GlobalClass.QntyDecP;
                lblMsg.Text = "Total Row(s) : " + dgvNegStk.Rows.Count.ToString();
                // The light-yellow background marks the all-batches listing. dgvNegStkDataSource
                // sets white for the date-range report.
                dgvNegStk.DefaultCellStyle.BackColor = Color.LightYellow;
            }
            else
            {
                dgvNegStk.ColumnHeadersVisible = false;
            }

        }
        /// <summary>
        /// Binds the view that NegStkChk filled and styles the procedure's columns: slqty, clstk,
        /// prdname, prdpack, unitid, Frmdt, ToDate and Todt. Unlike NegStkBatch, it does not clear
        /// the source first. Worker code reaches it through Invoke.
        /// </summary>
        void dgvNegStkDataSource()
        {
            dgvNegStk.DataSource = DvNegStk;
            if (dgvNegStk.Rows.Count > 0)
            {
                dgvNegStk.ColumnHeadersVisible = true;
                dgvNegStk.Columns["slqty"].DefaultCellStyle.Format = "#######." + GlobalClass.QntyDecPp;
                dgvNegStk.Columns["clstk"].DefaultCellStyle.Format = "#######." + GlobalClass.QntyDecPp;
                dgvNegStk.Columns["slqty"].HeaderText = "SaleQty";
                dgvNegStk.Columns["clstk"].HeaderText = "Stock";
                dgvNegStk.Columns["prdname"].HeaderText = "Name";
                dgvNegStk.Columns["prdpack"].HeaderText = "Pack";
                dgvNegStk.Columns["unitid"].HeaderText = "Unit";
                dgvNegStk.Columns["slqty"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvNegStk.Columns["clstk"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvNegStk.Columns["Frmdt"].Visible = false;
                dgvNegStk.Columns["ToDate"].Visible = false;
                dgvNegStk.Columns["Todt"].Visible = false;

                lblMsg.Text = "Total Row(s) : " + dgvNegStk.Rows.Count.ToString();
                dgvNegStk.DefaultCellStyle.BackColor = Color.White;

            }
            else
            {
                dgvNegStk.ColumnHeadersVisible = false;
            }
        }
        /// <summary>
        /// Runs NegtvStocks for the branch, the decimal-place setting and the two picker dates. The
        /// command timeout is 6000 seconds. From Load and BtnUpdBatchid it runs on a worker thread;
        /// from the date buttons and the checkbox it runs directly on the UI thread, and then no
        /// dialog is shown by this path.
        /// </summary>
        private void NegStkChk()
        {
            GlobalClass.PleaseTimeWait = "Loading Negative Stock Please Wait....";
            string strs1 = "exec NegtvStocks @brnid,@decimalplace,@frmdt,@todt";

            // Rows are cleared before Fill, so each run replaces the previous result instead of
            // appending to it.
            ReportDs.Tables["NegStksDt"].Rows.Clear();
            SqlDataAdapter sda = new SqlDataAdapter(strs1, GlobalClassSqlSev.Sqlcon);
            sda.SelectCommand.CommandTimeout = 6000;
            AddParam(sda.SelectCommand, "@brnid", GlobalClass.GlobalBrID);
            AddParam(sda.SelectCommand, "@decimalplace", GlobalClass.DecimalPlace);
            AddParam(sda.SelectCommand, "@frmdt", GlobalClass.YYYY_MM_DD(MskFDt));
            AddParam(sda.SelectCommand, "@todt", GlobalClass.YYYY_MM_DD(MskTDt));
            sda.Fill(ReportDs.Tables["NegStksDt"]);
            DvNegStk = new DataView(ReportDs.Tables["NegStksDt"]);

            // Binds first, then closes the dialog, both on the UI thread and in that order.
            this.Invoke(new MyDelegate(dgvNegStkDataSource));
            this.Invoke(new MyDelegate(ProgFrmClose));
        }

        /// <summary>
        /// Preview works only in date-range mode. It passes the view itself, together with whatever
        /// RowFilter is set on it.
        /// </summary>
        private void btnPreview_Click(object sender, EventArgs e)
        {
            if (!chkAllBatch.Checked)
            {
                GlobalClass.PrintPreview(DvNegStk, "NegStksRpt.rpt");
            }
        }

        private void txtfind_TextChanged(object sender, EventArgs e)
        {
            // Quotes are doubled and wildcards bracketed so that the typed text stays inside the RowFilter string
            // literal. The filter is a prefix match on name or pack.
            string sFind = GlobalClass.EscapeFilterValue(txtfind.Text.Trim());
            // Typing "PARA" (upper-cased by the box) gives prdname like 'PARA%' or prdpack like
            // 'PARA%'. Empty text gives like '%', which matches every non-null value.
            DvNegStk.RowFilter = "prdname like '" + sFind + "%' or prdpack like '" + sFind + "%' ";
        }

        /// <summary>
        /// The custom button reloads the date-range report synchronously on the UI thread.
        /// </summary>
        private void MskFDt_ButtonCustomClick(object sender, EventArgs e)
        {
            NegStkChk();
        }
        /// <summary>
        /// Same reload as the From picker's button, for the To date.
        /// </summary>
        private void MskTDt_ButtonCustomClick(object sender, EventArgs e)
        {
            NegStkChk();
        }

        /// <summary>
        /// Checked shows every negative batch; unchecked returns to the date-range report.
        /// </summary>
        private void chkAllBatch_CheckedChanged(object sender, EventArgs e)
        {
            if (chkAllBatch.Checked)
            {
                NegStkBatch();
            }
            else
            {
                NegStkChk();
            }
        }

        /// <summary>
        /// KeyPreview is set, so Escape reaches the form from any control. Unchecking returns to
        /// the date-range report, and only when the box was checked does the change event fire.
        /// </summary>
        private void NegStk_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                chkAllBatch.Checked = false;
            }
        }

        /// <summary>
        /// The grid and ClmChk are read-only, so ticks are toggled here in code. A header click
        /// (row -1) hands the toggle for all rows to GlobalClass.AllCheck. A null cell becomes "1".
        /// </summary>
        private void dgvNegStk_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1)
            {
                GlobalClass.AllCheck(dgvNegStk, "ClmChk");
                return;
            }
            if (dgvNegStk.CurrentCell.ColumnIndex == dgvNegStk.Columns["ClmChk"].Index)
            {
                if (dgvNegStk.CurrentRow.Cells["ClmChk"].Value != null && dgvNegStk.CurrentRow.Cells["ClmChk"].Value.ToString() == "1")
                {
                    dgvNegStk.CurrentRow.Cells["ClmChk"].Value = "0";
                }
                else
                {
                    dgvNegStk.CurrentRow.Cells["ClmChk"].Value = "1";
                }
            }
        }

        /// <summary>
        /// After confirmation it saves the ticked main-grid rows, then reloads with NegStkBatch
        /// whatever the checkbox state is.
        /// </summary>
        private void btnStockAdjust_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(" Do you want to stock adjustment ?", "message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                SaveGridData(dgvNegStk);
                NegStkBatch();
            }
        }

        /// <summary>
        /// Both buttons start hidden in the designer. Double-clicking the bottom panel shows or
        /// hides them together.
        /// </summary>
        private void panelDown_DoubleClick(object sender, EventArgs e)
        {
            if (!btnStockAdjust.Visible)
            {
                btnStockAdjust.Visible = true;
                BtnUpdBatchid.Visible = true;
            }
            else
            {
                btnStockAdjust.Visible = false;
                BtnUpdBatchid.Visible = false;
            }
        }

        private void dgvNegStk_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Starts a drag from the panel's title bar and records where the cursor was.
        /// </summary>
        private void panelAdjTop_MouseDown(object sender, MouseEventArgs e)
        {
            Dragging = true;
            dragposition = Cursor.Position;
        }

        /// <summary>
        /// Moves the panel by the cursor's movement since the last event. For example, the panel at
        /// (220,80) with the cursor going from (500,300) to (510,295) moves to (230,75).
        /// </summary>
        private void panelAdjTop_MouseMove(object sender, MouseEventArgs e)
        {
            if (Dragging)
            {
                panelBatch.Location =new Point((panelBatch.Location.X  - dragposition.X  + Cursor.Position.X  ),(panelBatch.Location.Y  - dragposition.Y + Cursor.Position.Y  ));
                // Resetting the anchor each move keeps every step relative, so movements are not
                // counted twice.
                dragposition = Cursor.Position;
            }
        }

        /// <summary>
        /// Ends the drag; further moves no longer shift the panel.
        /// </summary>
        private void panelAdjTop_MouseUp(object sender, MouseEventArgs e)
        {
            Dragging = false;
        }

        /// <summary>
        /// Runs the same save routine on the batch panel's grid.
        /// </summary>
        private void btnAdjSave_Click(object sender, EventArgs e)
        {
            SaveGridData(DgvBatch);
        }

        /// <summary>
        /// Enter in the From date moves focus to the To date.
        /// </summary>
        private void MskFDt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar=='\r')
            {
                MskTDt.Focus();
            }
        }

        /// <summary>
        /// Focus is set once the form is shown, because a control cannot take focus before its form
        /// is visible.
        /// </summary>
        private void NegStk_Shown(object sender, EventArgs e)
        {
            MskFDt.Focus();
        }

        private void panelDown_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Uses the same worker-plus-modal-dialog pattern as Load, here for NegativeUpdate.
        /// </summary>
        private void BtnUpdBatchid_Click(object sender, EventArgs e)
        {

            Thread t = new Thread(NegativeUpdate);
            t.Start();
            prg1 = new Progress();
            prg1.ShowDialog();
        }
        /// <summary>
        /// Moves invtran entries from each negative batch to a positive batch of the same product,
        /// batch number, expiry and mrp in the branch and year. It then rebuilds stock with updstk
        /// and reloads the all-batches listing. If a negative batch matches several positive ones,
        /// SQL Server's UPDATE FROM uses one of them without a defined choice.
        /// </summary>
        private void NegativeUpdate()
        {
            GlobalClass.PleaseTimeWait = "Updating Negative Stock Please Wait.....";
            SqlCommand btran = new SqlCommand("update invtran set batchid=z.xb from (select y.batchid yb,x.batchid xb,x.batchno,x.expmnth,x.mrp,x.sysprd from (select sysprd,batchid,batchno,expmnth,mrp,clstk from batchinfo where brnid=@brnid and acyear=@acyear and clstk> 0 ) x,(select sysprd,batchid,batchno,expmnth,mrp,clstk from batchinfo where brnid=@brnid and acyear=@acyear and clstk < 0 ) y "
                + "where x.batchno = y.batchno and x.expmnth=y.expmnth and x.mrp = y.mrp and x.sysprd = y.sysprd ) z where invtran.batchid=z.yb and invtran.brnid=@brnid", GlobalClassSqlSev.Sqlcon);
            AddParam(btran, "@brnid", GlobalClass.GlobalBrID);
            AddParam(btran, "@acyear", GlobalClass.GlobalAcYear);
            // Long timeouts are set: 6000 seconds for the re-pointing update and 60000 seconds for
            // updstk.
            btran.CommandTimeout = 6000;
            btran.ExecuteNonQuery();

             btran = new SqlCommand("exec updstk @brnid,@acyear", GlobalClassSqlSev.Sqlcon);
             AddParam(btran, "@brnid", GlobalClass.GlobalBrID);
             AddParam(btran, "@acyear", GlobalClass.GlobalAcYear);
             btran.CommandTimeout = 60000;
                btran.ExecuteNonQuery();

            // Reloads the all-batches listing whatever the checkbox state is, then closes the
            // dialog, both on the UI thread.
            this.Invoke(new MyDelegate(NegStkBatch));
            this.Invoke(new MyDelegate(ProgFrmClose));
        }
    }
}
