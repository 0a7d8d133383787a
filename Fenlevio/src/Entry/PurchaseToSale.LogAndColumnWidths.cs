/*
 * Builds an in-memory audit remark for the purchase grid, applies saved column settings to the
 * purchase and batch grids, and resets the product-entry panel. LogReportTran pairs the current
 * MBIU rows of dtPurchase with those of dtLPurchase by position and appends "From … To" text to
 * one dtLog row; it only fills dtLog and writes nothing to a database. SetClmWidth and
 * SetClmWidthSqlite read the same vctype 5 column settings, from SQL Server or SQLite, into
 * configDtGlobal and mirror them into DGV_Purchase and chklPrdLis. SetClmWidthBatch does the same
 * for DgvBatch from vctype 0 settings, first inserting twelve default rows when none exist.
 */
using System;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System.Windows.Forms;
using Finisar.SQLite;
using System.Data.SqlClient;
using System.Data;
using System.Xml.Serialization;
using System.Drawing.Printing;
using System.ServiceProcess;
using System.Linq;
using Excel=Microsoft.Office.Interop.Excel;

namespace Fenlevio.Entry
{
    public partial class PurchaseToSale : System.Windows.Forms.Form
	{
        #region Report Log
        /// <summary>
        /// Builds a log row describing added, deleted and edited lines. If nothing produces remark
        /// text, dtLog ends up empty. The date is day/month/year with no zero padding, so the 5th
        /// of March starts "5/3/".
        /// </summary>
        public void LogReportTran()
        {
            string Adate = "";
            Adate = DateTime.Now.Day.ToString() + "/" + DateTime.Now.Month.ToString() + "/" + DateTime.Now.Year.ToString();
            string machinename = GlobalClass.GetMACAddress();
            // Remarks always go to LogRow[0], the dtLog row whose machid matches this machine's
            // MAC address string.
            DataRow[] LogRow = dtLog.Select("machid = '" + machinename + "'");
            // DelRow and LDelRow hold the MBIU rows of the two tables. Later they are paired by
            // index through Count, so the k-th DelRow row that has a sys value is compared with
            // LDelRow[k]. Both tables must therefore list those rows in the same order.
            DataRow[] DelRow = dtPurchase.Select("M = 'MBIU'");
            DataRow[] LDelRow = dtLPurchase.Select("M = 'MBIU'");
            DataRow[] DelMiRow = dtPurchase.Select("M = 'MBI' and Usrid <> ''  and Usrid <> '0'");
            // A log row is created only when dtLog has no rows at all. LogRmk starts empty so
            // later text can be appended, and LogRow is selected again so LogRow[0] refers to the
            // new row.
            if (dtLog.Rows.Count == 0)
            {
                DataRow dr2 = dtLog.NewRow();
                dr2["brnid"] = GlobalClass.GlobalBrID.ToString();
                dr2["usrid"] = GlobalClass.GlobalUserID.ToString();
                dr2["machid"] = machinename;
                dr2["vctype"] = 1.ToString();
                dr2["frmName"] = this.Text;
                dr2["LogRmk"] = "";
                dr2["SysNo"] = txtBillNo.Text.Trim();
                dr2["LogDt"] = Adate;
                dtLog.Rows.Add(dr2);
                LogRow = dtLog.Select("machid = '" + machinename + "'");
            }
            // MBI rows with a non-empty, non-zero Usrid but an empty or "0" sys are logged as
            // additions, using their brnid, invform and invamt values.
            foreach (DataRow dr in DelMiRow)
            {
                if (dr["sys"].ToString() == "" || dr["sys"].ToString() == "0")
                {
                    LogRow[0]["LogRmk"] = LogRow[0]["LogRmk"] + "Item Added. Item Name :" + dr["brnid"] + ",Qnty :" + dr["invform"] + ",Amount :" + dr["invamt"] + " ^ ";
                }
            }
            // Count is the position in LDelRow for the next paired row. flg records whether the
            // current pair produced any difference.
            int Count = 0;
            int flg = 0;
            // With no rows in dtLPurchase there is nothing to compare, so only the additions above
            // are logged.
            if (dtLPurchase.Rows.Count > 0)
            {
                foreach (DataRow dr in DelRow)
                {
                    if (dr["sys"].ToString() != "" && dr["sys"].ToString() != "0")
                    {
                        flg = 0;
                        // All comparisons are between ToString values, so "5" and "5.00" count as
                        // different. Example: old invform "5" and new "0" appends "Item Deleted. "
                        // followed by the old brnid, ",Qnty :5" and the old amount.
                        if (LDelRow[Count]["invform"].ToString() != dr["invform"].ToString())
                        {
                            if (dr["invform"].ToString() == 0.ToString())
                            {
                                LogRow[0]["LogRmk"] = LogRow[0]["LogRmk"] + "Item Deleted. " + LDelRow[Count]["brnid"] + ",Qnty :" + LDelRow[Count]["invform"] + ",Amount :" + LDelRow[Count]["invamt"] + " ^ ";
                                flg = 1;
                            }
                            else
                            {
                                // A non-zero quantity difference is logged as a quantity change
                                // only when vctype is the same in both rows. When vctype differs,
                                // the block below reports the row as a batch or product change
                                // instead.
                                if (LDelRow[Count]["vctype"].ToString() == dr["vctype"].ToString() && LDelRow[Count]["invform"].ToString() != dr["invform"].ToString())
                                {
                                    LogRow[0]["LogRmk"] = LogRow[0]["LogRmk"] + "Qnty changed. of:" + LDelRow[Count]["brnid"] + ", From Qnty :" + LDelRow[Count]["invform"] + ",Amount :" + LDelRow[Count]["invamt"] + ", To Qnty :" + dr["invform"] + ",Amount :" + dr["invamt"] + " ^ ";
                                    flg = 1;
                                }
                            }
                        }
                        // When vctype differs but Usrid matches, only "Batch changed." is
                        // appended. When Usrid also differs, the remark gives the old and new
                        // brnid, quantity and amount.
                        if (LDelRow[Count]["vctype"].ToString() != dr["vctype"].ToString())
                        {
                            if (LDelRow[Count]["Usrid"].ToString() == dr["Usrid"].ToString())
                            {
                                LogRow[0]["LogRmk"] = LogRow[0]["LogRmk"] + "Batch changed.  ^ ";
                                flg = 1;
                            }
                            else
                            {
                                LogRow[0]["LogRmk"] = LogRow[0]["LogRmk"] + "Product changed.From :" + LDelRow[Count]["brnid"] + ",Qnty :" + LDelRow[Count]["invform"] + ",Amount :" + LDelRow[Count]["invamt"] + " To :" + dr["brnid"] + ",Qnty :" + dr["invform"] + ",Amount :" + dr["invamt"] + " ^ ";
                                flg = 1;
                            }
                        }
                        // Each check from here compares one column of the pair and appends an old
                        // and new value. The remark label, not the column name, tells which field
                        // it is: expmnth is logged as Expiry, name as Purchase Rate, fn_sysid as
                        // Sale Rate and town as MRP.
                        if (LDelRow[Count]["expmnth"].ToString() != dr["expmnth"].ToString())
                        {
                            LogRow[0]["LogRmk"] = LogRow[0]["LogRmk"] + "Expiry changed. of :" + LDelRow[Count]["brnid"] + ", From :" + LDelRow[Count]["expmnth"] + " To :" + dr["brnid"] + "," + dr["expmnth"] + " ^ ";
                            flg = 1;

                        }
                        if (LDelRow[Count]["name"].ToString() != dr["name"].ToString())
                        {
                            LogRow[0]["LogRmk"] = LogRow[0]["LogRmk"] + "Purchase Rate changed. of :" + LDelRow[Count]["brnid"] + ", From :" + LDelRow[Count]["name"] + " To :" + dr["brnid"] + "," + dr["name"] + " ^ ";
                            flg = 1;

                        }
                        if (LDelRow[Count]["fn_sysid"].ToString() != dr["fn_sysid"].ToString())
                        {
                            LogRow[0]["LogRmk"] = LogRow[0]["LogRmk"] + "Sale Rate changed. of :" + LDelRow[Count]["brnid"] + ", From :" + LDelRow[Count]["fn_sysid"] + " To :" + dr["brnid"] + "," + dr["fn_sysid"] + " ^ ";
                            flg = 1;

                        }
                        if (LDelRow[Count]["town"].ToString() != dr["town"].ToString())
                        {
                            LogRow[0]["LogRmk"] = LogRow[0]["LogRmk"] + "MRP changed. of :" + LDelRow[Count]["brnid"] + ", From :" + LDelRow[Count]["town"] + " To :" + dr["brnid"] + "," + dr["town"] + " ^ ";
                            flg = 1;

                        }
                        // invdt and pydis are reported as Rate1 and Rate2, and Rate3 under its own
                        // name.
                        if (LDelRow[Count]["invdt"].ToString() != dr["invdt"].ToString())
                        {
                            LogRow[0]["LogRmk"] = LogRow[0]["LogRmk"] + "Rate1 changed. of :" + LDelRow[Count]["brnid"] + ", From :" + LDelRow[Count]["invdt"] + " To :" + dr["brnid"] + "," + dr["invdt"] + " ^ ";
                            flg = 1;

                        }
                        if (LDelRow[Count]["pydis"].ToString() != dr["pydis"].ToString())
                        {
                            LogRow[0]["LogRmk"] = LogRow[0]["LogRmk"] + "Rate2 changed. of :" + LDelRow[Count]["brnid"] + ", From :" + LDelRow[Count]["pydis"] + " To :" + dr["brnid"] + "," + dr["pydis"] + " ^ ";
                            flg = 1;

                        }
                        if (LDelRow[Count]["Rate3"].ToString() != dr["Rate3"].ToString())
                        {
                            LogRow[0]["LogRmk"] = LogRow[0]["LogRmk"] + "Rate3 changed. of :" + LDelRow[Count]["brnid"] + ", From :" + LDelRow[Count]["Rate3"] + " To :" + dr["brnid"] + "," + dr["Rate3"] + " ^ ";
                            flg = 1;

                        }
                        // mobile is reported as Discount, licno as Discount Amount and Spldisamt
                        // as Special Discount Amount. These remarks start with " of:" and the
                        // brnid.
                        if (LDelRow[Count]["mobile"].ToString() != dr["mobile"].ToString())
                        {
                            LogRow[0]["LogRmk"] = LogRow[0]["LogRmk"] + " of:" + LDelRow[Count]["brnid"] + ", Discount changed.From :" + LDelRow[Count]["mobile"] + " To :" + dr["brnid"] + "," + dr["mobile"] + " ^ ";
                            flg = 1;

                        }
                        if (LDelRow[Count]["licno"].ToString() != dr["licno"].ToString())
                        {
                            LogRow[0]["LogRmk"] = LogRow[0]["LogRmk"] + " of:" + LDelRow[Count]["brnid"] + ", Discount Amount changed.From :" + LDelRow[Count]["licno"] + " To :" + dr["brnid"] + "," + dr["licno"] + " ^ ";
                            flg = 1;

                        }
                        if (LDelRow[Count]["Spldisamt"].ToString() != dr["Spldisamt"].ToString())
                        {
                            LogRow[0]["LogRmk"] = LogRow[0]["LogRmk"] + " of:" + LDelRow[Count]["brnid"] + ", Special Discount Amount changed.From :" + LDelRow[Count]["Spldisamt"] + " To :" + dr["brnid"] + "," + dr["Spldisamt"] + " ^ ";
                            flg = 1;

                        }
                        // A TxOnRt difference marks the pair as changed without adding remark
                        // text. If it is the only difference, the serial is still added to Slnos,
                        // but LogRmk may stay empty and the log is then cleared below.
                        if (LDelRow[Count]["TxOnRt"].ToString() != dr["TxOnRt"].ToString())
                        {
                            flg = 1;
                        }
                        // cacr is reported as Free.
                        if (LDelRow[Count]["cacr"].ToString() != dr["cacr"].ToString())
                        {
                            LogRow[0]["LogRmk"] = LogRow[0]["LogRmk"] + " of:" + LDelRow[Count]["brnid"] + ", Free changed.From :" + LDelRow[Count]["cacr"] + " To :" + dr["brnid"] + "," + dr["cacr"] + " ^ ";
                            flg = 1;

                        }
                        // crid 6 is written as "Purchase" and 4 as "Purchase Return". Any other
                        // value gives an empty label on that side of the remark.
                        if (LDelRow[Count]["crid"].ToString() != dr["crid"].ToString())
                        {
                            string D = "";
                            string E = "";
                            if (LDelRow[Count]["crid"].ToString() == 6.ToString())
                            {
                                D = "Purchase";
                            }
                            else if (LDelRow[Count]["crid"].ToString() == 4.ToString())
                            {
                                D = "Purchase Return";
                            }
                            if (dr["crid"].ToString() == 6.ToString())
                            {
                                E = "Purchase";
                            }
                            else if (dr["crid"].ToString() == 4.ToString())
                            {
                                E = "Purchase Return";
                            }
                            LogRow[0]["LogRmk"] = LogRow[0]["LogRmk"] + "Stype Changed.From :" + D + " To :" + dr["brnid"] + "," + E + " ^ ";
                            flg = 1;

                        }
                        if (LDelRow[Count]["taxdesc"].ToString() != dr["taxdesc"].ToString())
                        {
                            LogRow[0]["LogRmk"] = LogRow[0]["LogRmk"] + "Tax changed.From :" + LDelRow[Count]["taxdesc"] + " To :" + dr["brnid"] + "," + dr["taxdesc"] + " ^ ";
                            flg = 1;

                        }
                        // The changed row's dramt is appended quoted with a trailing comma. dramt
                        // 12 and then 15 gives "'12','15',", and an unset Slnos contributes an
                        // empty string at the front.
                        if (flg == 1)
                        {
                            LogRow[0]["Slnos"] = LogRow[0]["Slnos"] + "'" + dr["dramt"].ToString() + "',";
                        }
                        // Count advances only for rows that took part in a comparison, which keeps
                        // the positional pairing with LDelRow.
                        Count++;
                    }
                }
            }
            // An empty remark means nothing worth logging, so every row of dtLog is removed, not
            // only this machine's row.
            if (LogRow[0]["LogRmk"].ToString() == "")
            {
                dtLog.Rows.Clear();
            }
        }
        #endregion

        #region Grid Clm Width
        /// <summary>
        /// Loads the branch's vctype 5 settings from SQL Server, skipping rows with clmord 0, in
        /// clmord order. configDtGlobal and chklPrdLis are rebuilt from scratch on each call.
        /// </summary>
        private void SetClmWidth()
        {
            configDtGlobal = new DataTable();
            chklPrdLis.Items.Clear();
            SqlDataAdapter SqlAdap = new SqlDataAdapter("select Vctype, ColName,DisName,active,clmSize,clmord,clmlck from config where BrnId=@BrnId and vctype='5' and clmord <> 0 order by clmord", GlobalClassSqlSev.Sqlcon);
            SqlAdap.SelectCommand.Parameters.AddWithValue("@BrnId", GlobalClass.GlobalBrID);
            // CommandTimeout is in seconds, so the query may run up to 6000 seconds before
            // failing.
            SqlAdap.SelectCommand.CommandTimeout = 6000;
            SqlAdap.Fill(configDtGlobal);
            for (int i = 0; i < configDtGlobal.Rows.Count; i++)
            {
                if (configDtGlobal.Rows[i]["active"].ToString() == 1.ToString())
                {
                    // Rows arrive sorted by clmord, so display indexes are assigned from the
                    // lowest order upward. Only active columns get a DisplayIndex; inactive ones
                    // keep their current position and are just hidden.
                    DGV_Purchase.Columns[configDtGlobal.Rows[i]["ColName"].ToString()].DisplayIndex = Convert.ToInt32(configDtGlobal.Rows[i]["clmord"].ToString());
                    DGV_Purchase.Columns[configDtGlobal.Rows[i]["ColName"].ToString()].Visible = true;
                }
                else
                {
                    DGV_Purchase.Columns[configDtGlobal.Rows[i]["ColName"].ToString()].Visible = false;
                }
                // The checklist entry mirrors active: "1" adds a checked entry and "0" an
                // unchecked one. Any other value adds no entry, so chklPrdLis can hold fewer items
                // than configDtGlobal has rows.
                if (configDtGlobal.Rows[i]["active"].ToString() == 1.ToString())
                {
                    chklPrdLis.Items.Add(configDtGlobal.Rows[i]["DisName"].ToString(), true);
                }
                else if (configDtGlobal.Rows[i]["active"].ToString() == 0.ToString())
                {
                    chklPrdLis.Items.Add(configDtGlobal.Rows[i]["DisName"].ToString(), false);
                }
                // Convert.ToInt32 rounds a fractional clmSize to the nearest whole pixel, for
                // example 22.28 to 22.
                DGV_Purchase.Columns[configDtGlobal.Rows[i]["ColName"].ToString()].Width = Convert.ToInt32(configDtGlobal.Rows[i]["clmSize"]);
                DGV_Purchase.Columns[configDtGlobal.Rows[i]["ColName"].ToString()].HeaderText = configDtGlobal.Rows[i]["DisName"].ToString();
            }
        }
        /// <summary>
        /// Same settings and same loop as SetClmWidth, read from the local SQLite config table. The
        /// branch id is placed directly in the query text, and Visible is set before DisplayIndex
        /// here.
        /// </summary>
        private void SetClmWidthSqlite()
        {
            SQLiteConnection sqlConnection = GlobalClassSqliteCon.SqliteConStr();
            configDtGlobal = new DataTable();
            chklPrdLis.Items.Clear();
            SQLiteDataAdapter SqlAdap = new SQLiteDataAdapter("select Vctype, ColName,DisName,active,clmSize,clmord,clmlck from config where BrnId=" + GlobalClass.GlobalBrID + " and vctype='5' and clmord <> 0 order by clmord", sqlConnection);
            SqlAdap.Fill(configDtGlobal);
            for (int i = 0; i < configDtGlobal.Rows.Count; i++)
            {
                if (configDtGlobal.Rows[i]["active"].ToString() == 1.ToString())
                {
                    DGV_Purchase.Columns[configDtGlobal.Rows[i]["ColName"].ToString()].Visible = true;
                    DGV_Purchase.Columns[configDtGlobal.Rows[i]["ColName"].ToString()].DisplayIndex = Convert.ToInt32(configDtGlobal.Rows[i]["clmord"].ToString());
                }
                else
                {
                    DGV_Purchase.Columns[configDtGlobal.Rows[i]["ColName"].ToString()].Visible = false;
                }
                if (configDtGlobal.Rows[i]["active"].ToString() == 1.ToString())
                {
                    chklPrdLis.Items.Add(configDtGlobal.Rows[i]["DisName"].ToString(), true);
                }
                else if (configDtGlobal.Rows[i]["active"].ToString() == 0.ToString())
                {
                    chklPrdLis.Items.Add(configDtGlobal.Rows[i]["DisName"].ToString(), false);
                }
                DGV_Purchase.Columns[configDtGlobal.Rows[i]["ColName"].ToString()].Width = Convert.ToInt32(configDtGlobal.Rows[i]["clmSize"]);
                DGV_Purchase.Columns[configDtGlobal.Rows[i]["ColName"].ToString()].HeaderText = configDtGlobal.Rows[i]["DisName"].ToString();
            }
        }
        /// <summary>
        /// Refreshes GlobalDataTable.Config, then applies its vctype 0 rows to DgvBatch and
        /// chkltBatch. Nothing is sorted by clmord here, so the batch grid's column order is left
        /// unchanged.
        /// </summary>
        private void SetClmWidthBatch()
        {
            chkltBatch.Items.Clear();
            GlobalClass.FetchConfig();
            DataRow[] rowsBatch = GlobalDataTable.Config.Select("vctype = '0'");
            // When the branch has no batch settings, twelve defaults are inserted, numbered 1 to
            // 12 in clmord. BatchNo, MRP and Clstk (shown as "Stock") are active and the rest
            // hidden, all with size 22.28007.
            if(rowsBatch.Length == 0)
            {
                configDtGlobal = new DataTable();
                SqlDataAdapter SqlAdap = new SqlDataAdapter("INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck,InvIds) VALUES (0,'BatchNo','BatchNo',1,@BrnId,22.28007,1,1,'BatchInfo');" +
                    "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck,InvIds) VALUES (0,'Expiry','Expiry',0,@BrnId,22.28007,2,1,'BatchInfo');" +
                    "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck,InvIds) VALUES (0,'MRP','MRP',1,@BrnId,22.28007,3,1,'BatchInfo');" +
                    "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck,InvIds) VALUES (0,'PRate','PRate',0,@BrnId,22.28007,4,1,'BatchInfo');" +
                    "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck,InvIds) VALUES (0,'Sale Rate','Sale Rate',0,@BrnId,22.28007,5,1,'BatchInfo');" +
                    "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck,InvIds) VALUES (0,'StkRate','StkRate',0,@BrnId,22.28007,6,1,'BatchInfo');" +
                    "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck,InvIds) VALUES (0,'TransRate','TransRate',0,@BrnId,22.28007,7,1,'BatchInfo');" +
                    "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck,InvIds) VALUES (0,'Rate1','Rate1',0,@BrnId,22.28007,8,1,'BatchInfo');" +
                    "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck,InvIds) VALUES (0,'Rate2','Rate2',0,@BrnId,22.28007,9,1,'BatchInfo');" +
                    "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck,InvIds) VALUES (0,'SchQty','SchQty',0,@BrnId,22.28007,10,1,'BatchInfo');" +
                    "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck,InvIds) VALUES (0,'SchFree','SchFree',0,@BrnId,22.28007,11,1,'BatchInfo');" +
                    "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck,InvIds) VALUES (0,'Clstk','Stock',1,@BrnId,22.28007,12,1,'BatchInfo')", GlobalClassSqlSev.Sqlcon);
                SqlAdap.SelectCommand.Parameters.AddWithValue("@BrnId", GlobalClass.GlobalBrID);
                // Fill is used only to run the INSERT batch and returns no rows, so configDtGlobal
                // is left as an empty table. Config is then fetched again so the new rows are
                // picked up.
                SqlAdap.Fill(configDtGlobal);
                GlobalClass.FetchConfig();
                rowsBatch = GlobalDataTable.Config.Select("vctype = '0'");
            }
            foreach (DataRow dr in rowsBatch)
            {
                // Errors are swallowed per row. A setting whose ColName has no column in DgvBatch
                // stops only that row's remaining steps, possibly after its checklist entry was
                // already added.
                try
                {
                    if (dr["active"].ToString() == 1.ToString())
                    {
                        DgvBatch.Columns[dr["ColName"].ToString()].Visible = true;
                    }
                    else
                    {
                        DgvBatch.Columns[dr["ColName"].ToString()].Visible = false;
                    }

                    if (dr["active"].ToString() == 1.ToString())
                    {
                        chkltBatch.Items.Add(dr["DisName"].ToString(), true);
                    }
                    else if (dr["active"].ToString() == 0.ToString())
                    {
                        chkltBatch.Items.Add(dr["DisName"].ToString(), false);
                    }
                    // clmSize is used as FillWeight, so it sets the column's share of width
                    // relative to the other columns rather than a pixel size. 22.28007 becomes 22.
                    DgvBatch.Columns[dr["ColName"].ToString()].FillWeight = Convert.ToInt32(dr["clmSize"]);
                    DgvBatch.Columns[dr["ColName"].ToString()].HeaderText = dr["DisName"].ToString();
                }
                catch { }
            }
        }
        #endregion

        #region Clear Middle Panel
        /// <summary>
        /// Returns the product-entry panel to its starting state: texts blank, numbers zero,
        /// discount-related checkboxes on and stock and hide checkboxes off. The rate combos are
        /// set to fixed indexes 0 or 2, so each combo must hold enough items. Ends by focusing
        /// txtPrd and setting flgPrd to 1.
        /// </summary>
        public void ClearStockInfo()
        {
            txt_prdName.Text = "";
            txtUBarcode.Text = "";
            txtPack.Text = "";
            txtPrd.Text = "";
            txtRemark.Text = "";
            txtSRack.Text = "";
            txtUnit.Value = 0;
            txtBox.Value = 0;
            txtMrp.Value = Convert.ToDouble(0);
            chkAlwDisc.Checked = true;
            chkKeepStk.Checked = false;
            chkHidePrd.Checked = false;
            chkTaxBDisc.Checked = true;
            cmbSRt.SelectedIndex = 0;
            cmbGripSaleChoose.SelectedIndex = 0;
            // The stock, transfer, Rate1 and Rate2 combos start at index 2, while the sale and MRP
            // combos start at index 0.
            cmbStkRt.SelectedIndex = 2;
            cmbTrRt.SelectedIndex = 2;
            cmbR1Rt.SelectedIndex = 2;
            cmbR2Rt.SelectedIndex = 2;
            cmbMRt.SelectedIndex = 0;
            txtSlrt.Value = Convert.ToDouble(0);
            txtStkrt.Value = Convert.ToDouble(0);
            txtTrnRt.Value = Convert.ToDouble(0);
            txtR1Rt.Value = Convert.ToDouble(0);
            txtR2Rt.Value = Convert.ToDouble(0);
            numMrp.Value = Convert.ToDouble(0);
            numOpStk.Value = Convert.ToDouble(0);
            numPRate.Value = Convert.ToDouble(0);
            numSaleRate.Value = Convert.ToDouble(0);
            numStkRate.Value = Convert.ToDouble(0);
            numTrRate.Value = Convert.ToDouble(0);
            numRate1.Value = Convert.ToDouble(0);
            numRate2.Value = Convert.ToDouble(0);
            numTrRate.Value = Convert.ToDouble(0);
            exPanFormula.Expanded = false;
            txtSRack.Text = "";
            txtBox.Value = 0;
            txtUnit.Value = 0;
            txtPrd.Focus();
            flgPrd = 1;
        }
        #endregion

        /// <summary>
        /// Shown is raised only the first time the form is displayed, so entry starts at the party
        /// name field.
        /// </summary>
        private void Purchase_Shown(object sender, EventArgs e)
        {
            txtPartyName.Focus();
        }
    }
}
