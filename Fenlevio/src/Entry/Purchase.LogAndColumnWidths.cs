/*
 * Keeps a purchase entry form's audit log and grid layouts. LogReportTran builds one log row in
 * dtLog for this machine. It notes unsaved lines from dtPurchase as added, then compares each
 * saved line with the copy loaded into dtLPurchase and appends text for each field that changed.
 * SetClmWidth and SetClmWidthSqlite read the vctype '5' config rows from SQL Server or SQLite into
 * configDtGlobal, replacing whatever that field held before, and apply them to DGV_Purchase and
 * chklPrdLis. SetClmWidthBatch does the same for DgvBatch and chkltBatch, inserting twelve default
 * rows first when none exist. ClearStockInfo resets the product panel, and Purchase_Shown puts the
 * cursor on the party name.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;
using DevComponents.Editors;
using System.Linq;
using Fenlevio;
using Finisar.SQLite;

namespace Fenlevio.Entry
{
    public partial class Purchase : Form
    {
        /// <summary>
        /// Every remark goes into the LogRmk column of the first dtLog row whose machid matches
        /// this machine. Each remark ends with " ^ " as a separator. If that text is still empty at
        /// the end, dtLog is emptied, so a caller finds a row only when something was recorded.
        /// </summary>
        public void LogReportTran()
        {
            // Built from the day, month and year without zero padding, so day 5 of month 3 gives
            // "5/3/" followed by the year, not "05/03/".
            string InvDate = DateTime.Now.Day.ToString() + "/" + DateTime.Now.Month.ToString() + "/"
                        + DateTime.Now.Year.ToString(); 
            // The MAC address serves as the machid key, so each workstation looks up its own log
            // row.
            string str = GlobalClass.GetMACAddress();

            DataRow[] pr = dtLog.Select("machid = '" + str + "'");
            // Rows marked 'MBIU' are the saved item lines. newRow comes from the current grid
            // table and oldRow from the copy taken when the bill was loaded, and the two are later
            // paired by position.
            DataRow[] newRow = dtPurchase.Select("M = 'MBIU'");
            DataRow[] oldRow = dtLPurchase.Select("M = 'MBIU'");
            DataRow[] newRowOpenPur = dtPurchase.Select("M = 'MBI' and Usrid <> ''  and Usrid <> '0'");


            // A log row is created only when dtLog has no rows at all, and it starts with an empty
            // LogRmk so the appends below can simply concatenate.
            if (dtLog.Rows.Count == 0)
            {
                DataRow rows = dtLog.NewRow();
                rows["brnid"] = GlobalClass.GlobalBrID.ToString();
                rows["usrid"] = GlobalClass.GlobalUserID.ToString();
                rows["machid"] = str;
                rows["vctype"] = 1.ToString();
                rows["frmName"] = this.Text;
                rows["LogRmk"] = "";
                rows["SysNo"] = txtBillNo.Text.Trim();
                rows["LogDt"] = InvDate;
                dtLog.Rows.Add(rows);

                // Selected again because the earlier Select ran before this row existed and
                // returned nothing.
                pr = dtLog.Select("machid = '" + str + "'");
            }
                        
                // For example, a new line with brnid X, invform 2 and invamt 100 appends "Item
                // Added. Item Name :X,Qnty :2,Amount :100 ^ ".
                foreach (DataRow  rnewRow in newRowOpenPur)
                {
                    if (rnewRow["sys"].ToString() == "" || rnewRow["sys"].ToString() == "0")
                    {
                        pr[0]["LogRmk"] = pr[0]["LogRmk"] + "Item Added. Item Name :" + rnewRow["brnid"] + ",Qnty :" + rnewRow["invform"] + ",Amount :" + rnewRow["invamt"] + " ^ "; ;
                    }
                }
            
            // ks walks oldRow and advances only for saved lines, so the i-th saved new line is
            // compared with the i-th old 'MBIU' line. oldRow must hold at least that many rows in
            // the same order. loop is reset for each line and records whether that line changed.
            int ks = 0;
            int loop = 0;
            if (dtLPurchase.Rows.Count > 0)
            {
                foreach (DataRow rnewRow in newRow)
                {

                    // Only lines that already have a sys value are compared. Blank or "0" lines
                    // are new and were handled by the loop above.
                    if (rnewRow["sys"].ToString() != "" && rnewRow["sys"].ToString() != "0")
                    {

                        loop = 0;
                        // All comparisons are textual via ToString, so values that are numerically
                        // equal but formatted differently count as a change.
                        if (oldRow[ks]["invform"].ToString() != rnewRow["invform"].ToString())
                        {

                            // A new quantity whose text is exactly "0" is logged as a deletion,
                            // showing the old brnid, quantity and amount.
                            if (rnewRow["invform"].ToString() == 0.ToString())
                            {
                                pr[0]["LogRmk"] = pr[0]["LogRmk"] + "Item Deleted. " + oldRow[ks]["brnid"] + ",Qnty :" + oldRow[ks]["invform"] + ",Amount :" + oldRow[ks]["invamt"] + " ^ ";

                                loop = 1;
                            }
                            else
                            {
                                if (oldRow[ks]["vctype"].ToString() == rnewRow["vctype"].ToString())
                                    if (oldRow[ks]["invform"].ToString() != rnewRow["invform"].ToString())
                                    {
                                        pr[0]["LogRmk"] = pr[0]["LogRmk"] + "Qnty changed. of:" + oldRow[ks]["brnid"] + ", From Qnty :" + oldRow[ks]["invform"] + ",Amount :" + oldRow[ks]["invamt"] + ", To Qnty :" + rnewRow["invform"] + ",Amount :" + rnewRow["invamt"] + " ^ "; ;
                                        loop = 1;
                                    }
                            }
                        }
                        if (oldRow[ks]["vctype"].ToString() != rnewRow["vctype"].ToString())
                        {
                            // When vctype differs but Usrid matches, the line is logged as a batch
                            // change, adding a quantity note if the quantity also moved to a
                            // non-zero value. When Usrid differs too, one "Product changed."
                            // remark gives both the old and new brnid, quantity and amount.
                            if (oldRow[ks]["Usrid"].ToString() == rnewRow["Usrid"].ToString())
                            {
                                pr[0]["LogRmk"] = pr[0]["LogRmk"] + "Batch changed.  ^ "; ;
                                if (oldRow[ks]["invform"].ToString() != rnewRow["invform"].ToString() && rnewRow["invform"].ToString() != 0.ToString())
                                {
                                    pr[0]["LogRmk"] = pr[0]["LogRmk"] + "Qnty changed. of:" + oldRow[ks]["brnid"] + ", From Qnty :" + oldRow[ks]["invform"] + ",Amount :" + oldRow[ks]["invamt"] + ", To Qnty :" + rnewRow["invform"] + ",Amount :" + rnewRow["invamt"] + " ^ ";
                                }
                                loop = 1;
                            }
                            else
                            {
                                pr[0]["LogRmk"] = pr[0]["LogRmk"] + "Product changed." + "From :" + oldRow[ks]["brnid"] + ",Qnty :" + oldRow[ks]["invform"] + ",Amount :" + oldRow[ks]["invamt"] + " To :" + rnewRow["brnid"] + ",Qnty :" + rnewRow["invform"] + ",Amount :" + rnewRow["invamt"] + " ^ ";
                                loop = 1;
                            }
                        }
                        // Each of the following checks is independent, so one line can append
                        // several remarks. Each uses the column's own name as the value shown, for
                        // example the "name" column is reported as the purchase rate.
                        if (oldRow[ks]["expmnth"].ToString() != rnewRow["expmnth"].ToString())
                        {
                            pr[0]["LogRmk"] = pr[0]["LogRmk"] + "Expiry changed. of :" + oldRow[ks]["brnid"] + ", From :" + oldRow[ks]["expmnth"] + " To :" + rnewRow["brnid"] + "," + rnewRow["expmnth"] + " ^ ";
                            loop = 1;
                        }
                        if (oldRow[ks]["name"].ToString() != rnewRow["name"].ToString())
                        {
                            pr[0]["LogRmk"] = pr[0]["LogRmk"] + "Purchase Rate changed. of :" + oldRow[ks]["brnid"] + ", From :" + oldRow[ks]["name"] + " To :" + rnewRow["brnid"] + "," + rnewRow["name"] + " ^ ";
                            loop = 1;
                        }
                        if (oldRow[ks]["fn_sysid"].ToString() != rnewRow["fn_sysid"].ToString())
                        {
                            pr[0]["LogRmk"] = pr[0]["LogRmk"] + "Sale Rate changed. of :" + oldRow[ks]["brnid"] + ", From :" + oldRow[ks]["fn_sysid"] + " To :" + rnewRow["brnid"] + "," + rnewRow["fn_sysid"] + " ^ ";
                            loop = 1;
                        }
                        if (oldRow[ks]["town"].ToString() != rnewRow["town"].ToString())
                        {
                            pr[0]["LogRmk"] = pr[0]["LogRmk"] + "MRP changed. of :" + oldRow[ks]["brnid"] + ", From :" + oldRow[ks]["town"] + " To :" + rnewRow["brnid"] + "," + rnewRow["town"] + " ^ ";
                            loop = 1;
                        }
                        if (oldRow[ks]["invdt"].ToString() != rnewRow["invdt"].ToString())
                        {
                            pr[0]["LogRmk"] = pr[0]["LogRmk"] + "Rate1 changed. of :" + oldRow[ks]["brnid"] + ", From :" + oldRow[ks]["invdt"] + " To :" + rnewRow["brnid"] + "," + rnewRow["invdt"] + " ^ ";
                            loop = 1;
                        }
                        if (oldRow[ks]["pydis"].ToString() != rnewRow["pydis"].ToString())
                        {
                            pr[0]["LogRmk"] = pr[0]["LogRmk"] + "Rate2 changed. of :" + oldRow[ks]["brnid"] + ", From :" + oldRow[ks]["pydis"] + " To :" + rnewRow["brnid"] + "," + rnewRow["pydis"] + " ^ ";
                            loop = 1;
                        }
                        if (oldRow[ks]["Rate3"].ToString() != rnewRow["Rate3"].ToString())
                        {
                            pr[0]["LogRmk"] = pr[0]["LogRmk"] + "Rate3 changed. of :" + oldRow[ks]["brnid"] + ", From :" + oldRow[ks]["Rate3"] + " To :" + rnewRow["brnid"] + "," + rnewRow["Rate3"] + " ^ ";
                            loop = 1;
                        }

                        if (oldRow[ks]["mobile"].ToString() != rnewRow["mobile"].ToString())
                        {
                            // The discount remarks put " of:" and brnid before the change text,
                            // unlike the remarks above.
                            pr[0]["LogRmk"] = pr[0]["LogRmk"] + " of:" + oldRow[ks]["brnid"] + ", Discount changed." + "From :" + oldRow[ks]["mobile"] + " To :" + rnewRow["brnid"] + "," + rnewRow["mobile"] + " ^ ";
                            loop = 1;
                        }
                        if (oldRow[ks]["licno"].ToString() != rnewRow["licno"].ToString())
                        {
                            pr[0]["LogRmk"] = pr[0]["LogRmk"] + " of:" + oldRow[ks]["brnid"] + ", Discount Amount changed." + "From :" + oldRow[ks]["licno"] + " To :" + rnewRow["brnid"] + "," + rnewRow["licno"] + " ^ ";
                            loop = 1;
                        }

                        if (oldRow[ks]["Spldisamt"].ToString() != rnewRow["Spldisamt"].ToString())
                        {
                            pr[0]["LogRmk"] = pr[0]["LogRmk"] + " of:" + oldRow[ks]["brnid"] + ", Special Discount Amount changed." + "From :" + oldRow[ks]["Spldisamt"] + " To :" + rnewRow["brnid"] + "," + rnewRow["Spldisamt"] + " ^ ";
                            loop = 1;
                        }
                        // A difference in TxOnRt marks the line as changed for Slnos but appends
                        // no remark text.
                        if (oldRow[ks]["TxOnRt"].ToString() != rnewRow["TxOnRt"].ToString())
                        {
                            loop = 1;
                        }

                        if (oldRow[ks]["cacr"].ToString() != rnewRow["cacr"].ToString())
                        {
                            pr[0]["LogRmk"] = pr[0]["LogRmk"] + " of:" + oldRow[ks]["brnid"] + ", Free changed." + "From :" + oldRow[ks]["cacr"] + " To :" + rnewRow["brnid"] + "," + rnewRow["cacr"] + " ^ ";
                            loop = 1;
                        }
                        // crid text "6" is shown as "Purchase" and "4" as "Purchase Return". Any
                        // other value is shown as an empty label.
                        if (oldRow[ks]["crid"].ToString() != rnewRow["crid"].ToString())
                        {
                            string typStrOld = "";
                            string typStrnew = "";
                            if (oldRow[ks]["crid"].ToString() == 6.ToString())
                            {
                                typStrOld = "Purchase";
                            }
                            else if (oldRow[ks]["crid"].ToString() == 4.ToString())
                            {
                                typStrOld = "Purchase Return";
                            }


                            if (rnewRow["crid"].ToString() == 6.ToString())
                            {
                                typStrnew = "Purchase";
                            }
                            else if (rnewRow["crid"].ToString() == 4.ToString())
                            {
                                typStrnew = "Purchase Return";
                            }

                          

                            pr[0]["LogRmk"] = pr[0]["LogRmk"] + "Stype Changed." + "From :" + typStrOld + " To :" + rnewRow["brnid"] + "," + typStrnew + " ^ ";
                            loop = 1;
                        }
                        if (oldRow[ks]["taxdesc"].ToString() != rnewRow["taxdesc"].ToString())
                        {

                            pr[0]["LogRmk"] = pr[0]["LogRmk"] + "Tax changed." + "From :" + oldRow[ks]["taxdesc"] + " To :" + rnewRow["brnid"] + "," + rnewRow["taxdesc"] + " ^ ";
                            loop = 1;
                        }

                        // Each changed line adds its dramt in quotes with a trailing comma. For
                        // example, changes on lines with dramt 7 and 9 leave "'7','9',".
                        if (loop == 1)
                        {
                            pr[0]["Slnos"] = pr[0]["Slnos"] + "'" + rnewRow["dramt"].ToString() + "',";
                        }

                        ks = ks + 1;
                    }
                }

            }
            // Lines that only changed TxOnRt add to Slnos but leave LogRmk empty, so on their own
            // they still lead to this clear.
            if (pr[0]["LogRmk"].ToString() == "")
            {
                dtLog.Rows.Clear();
            }
        }
        /// <summary>
        /// Applies the stored purchase grid layout from SQL Server: which columns show, their
        /// display order, width and header. It also rebuilds chklPrdLis with one entry per config
        /// row whose active value is "1" or "0".
        /// </summary>
        private void SetClmWidth()
        {

            configDtGlobal = new DataTable();
            chklPrdLis.Items.Clear();
            // Only rows for the current branch, with vctype '5' and a non-zero clmord, are read.
            // They are sorted by clmord, so the checklist entries follow display order.
            SqlDataAdapter adbranch = new SqlDataAdapter("select Vctype, ColName,DisName,active,clmSize,clmord,clmlck from config where BrnId=@BrnId and vctype='5' and clmord <> 0 order by clmord", GlobalClassSqlSev.Sqlcon);
            adbranch.SelectCommand.Parameters.AddWithValue("@BrnId", GlobalClass.GlobalBrID);
            adbranch.SelectCommand.CommandTimeout = 6000;
            adbranch.Fill(configDtGlobal);

            // Columns are looked up by ColName with the string indexer, so every ColName returned
            // must name a column of DGV_Purchase. Each active clmord must also be a valid
            // DisplayIndex for the grid's column count.
            for (int i = 0; i < configDtGlobal.Rows.Count; i++)
            {
                // An active value of "1" shows the column and moves it to clmord. Any other value
                // hides it and leaves its position alone.
                if (configDtGlobal.Rows[i]["active"].ToString() == 1.ToString())
                {
                    DGV_Purchase.Columns[configDtGlobal.Rows[i]["ColName"].ToString()].DisplayIndex = Convert.ToInt32(configDtGlobal.Rows[i]["clmord"].ToString());

                    DGV_Purchase.Columns[configDtGlobal.Rows[i]["ColName"].ToString()].Visible = true;
                }
                else
                {
                    DGV_Purchase.Columns[configDtGlobal.Rows[i]["ColName"].ToString()].Visible = false;
                }

                // Rows whose active value is neither "1" nor "0" hide their column but get no
                // checklist entry.
                if (configDtGlobal.Rows[i]["active"].ToString() == 1.ToString())
                {

                    chklPrdLis.Items.Add(configDtGlobal.Rows[i]["DisName"].ToString(), true);

                }
                else if (configDtGlobal.Rows[i]["active"].ToString() == 0.ToString())
                {
                    chklPrdLis.Items.Add(configDtGlobal.Rows[i]["DisName"].ToString(), false);
                }
                // Convert.ToInt32 rounds a fractional size, so a clmSize of 22.28007 gives a width
                // of 22 pixels.
                DGV_Purchase.Columns[configDtGlobal.Rows[i]["ColName"].ToString()].Width = Convert.ToInt32(configDtGlobal.Rows[i]["clmSize"]);

                DGV_Purchase.Columns[configDtGlobal.Rows[i]["ColName"].ToString()].HeaderText = configDtGlobal.Rows[i]["DisName"].ToString();

            }

        }
        /// <summary>
        /// Does the same as SetClmWidth using the SQLite config table. It makes a column visible
        /// before setting its DisplayIndex and sets no command timeout.
        /// </summary>
        private void SetClmWidthSqlite()
        {
            SQLiteConnection cnn = GlobalClassSqliteCon.SqliteConStr();
            configDtGlobal = new DataTable();
            chklPrdLis.Items.Clear();
            // The branch id is concatenated into the SQL text rather than passed as a parameter.
            // The filter and sort order otherwise match the SQL Server query.
            SQLiteDataAdapter adbranch = new SQLiteDataAdapter("select Vctype, ColName,DisName,active,clmSize,clmord,clmlck from config where BrnId=" + GlobalClass.GlobalBrID + " and vctype='5' and clmord <> 0 order by clmord", cnn);


            adbranch.Fill(configDtGlobal);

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
        /// Applies batch grid settings from the cached config rows with vctype '0'. If there are
        /// none, it first writes a default set to SQL Server.
        /// </summary>
        private void SetClmWidthBatch()
        {
            chkltBatch.Items.Clear();

            // Called before the Select so that GlobalDataTable.Config is queried after the refresh
            // this method performs.
            GlobalClass.FetchConfig();
            DataRow[] dr1 = GlobalDataTable.Config.Select("vctype = '0'");
            if (dr1.Length == 0)
            {
                configDtGlobal = new DataTable();
                // Twelve default rows, clmord 1 to 12, each with size 22.28007, clmlck 1 and
                // InvIds 'BatchInfo'. Only BatchNo, MRP and Clstk (shown as "Stock") start active.
                SqlDataAdapter adbranch = new SqlDataAdapter("INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck,InvIds) VALUES (0,'BatchNo','BatchNo',1,@BrnId,22.28007,1,1,'BatchInfo');INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck,InvIds) VALUES (0,'Expiry','Expiry',0,@BrnId,22.28007,2,1,'BatchInfo');INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck,InvIds) VALUES (0,'MRP','MRP',1,@BrnId,22.28007,3,1,'BatchInfo');INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck,InvIds) VALUES (0,'PRate','PRate',0,@BrnId,22.28007,4,1,'BatchInfo');INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck,InvIds) VALUES (0,'Sale Rate','Sale Rate',0,@BrnId,22.28007,5,1,'BatchInfo');INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck,InvIds) VALUES (0,'StkRate','StkRate',0,@BrnId,22.28007,6,1,'BatchInfo');INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck,InvIds) VALUES (0,'TransRate','TransRate',0,@BrnId,22.28007,7,1,'BatchInfo');INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck,InvIds) VALUES (0,'Rate1','Rate1',0,@BrnId,22.28007,8,1,'BatchInfo');INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck,InvIds) VALUES (0,'Rate2','Rate2',0,@BrnId,22.28007,9,1,'BatchInfo');INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck,InvIds) VALUES (0,'SchQty','SchQty',0,@BrnId,22.28007,10,1,'BatchInfo');INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck,InvIds) VALUES (0,'SchFree','SchFree',0,@BrnId,22.28007,11,1,'BatchInfo');INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck,InvIds) VALUES (0,'Clstk','Stock',1,@BrnId,22.28007,12,1,'BatchInfo')", GlobalClassSqlSev.Sqlcon);
                adbranch.SelectCommand.Parameters.AddWithValue("@BrnId", GlobalClass.GlobalBrID);

                // Fill runs the INSERT batch as its select command and opens the connection if it
                // is closed. The rows are written as a side effect and configDtGlobal stays empty.
                adbranch.Fill(configDtGlobal);
                // The cache is refreshed and the rows selected again so the loop below sees the
                // rows just inserted.
                GlobalClass.FetchConfig();
                dr1 = GlobalDataTable.Config.Select("vctype = '0'");

            }
            foreach (DataRow rr1 in dr1)
            {
                // Unlike SetClmWidth, this skips config rows whose ColName has no matching grid
                // column instead of failing on them.
                if (DgvBatch.Columns.Contains(rr1["ColName"].ToString()))
                {
                    if (rr1["active"].ToString() == 1.ToString())
                    {

                        DgvBatch.Columns[rr1["ColName"].ToString()].Visible = true;
                    }
                    else
                    {
                        DgvBatch.Columns[rr1["ColName"].ToString()].Visible = false;
                    }

                    if (rr1["active"].ToString() == 1.ToString())
                    {

                        chkltBatch.Items.Add(rr1["DisName"].ToString(), true);

                    }
                    else if (rr1["active"].ToString() == 0.ToString())
                    {
                        chkltBatch.Items.Add(rr1["DisName"].ToString(), false);
                    }
                    // FillWeight is a relative share, not a pixel width, when the grid sizes
                    // columns by fill. A clmSize of 22.28007 rounds to 22, so the defaults give
                    // every column an equal share.
                    DgvBatch.Columns[rr1["ColName"].ToString()].FillWeight = Convert.ToInt32(rr1["clmSize"]);

                    DgvBatch.Columns[rr1["ColName"].ToString()].HeaderText = rr1["DisName"].ToString();
                }
            }

        }
        /// <summary>
        /// Resets the product and stock entry controls to their defaults. Text and numeric fields
        /// go blank or zero; allow-discount and tax-before-discount are checked, while keep-stock
        /// and hide-product are cleared.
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
            txtMrp.Value = 0;
            chkAlwDisc.Checked = true;
            chkKeepStk.Checked = false;
            chkHidePrd.Checked = false;
            chkTaxBDisc.Checked = true;
            // Some combos return to index 0 and others to index 2, so cmbStkRt, cmbTrRt, cmbR1Rt
            // and cmbR2Rt must each hold at least three items.
            cmbSRt.SelectedIndex = 0;
            cmbGripSaleChoose.SelectedIndex = 0;
            cmbStkRt.SelectedIndex = 2;
            cmbTrRt.SelectedIndex = 2;

            cmbR1Rt.SelectedIndex = 2;
            cmbR2Rt.SelectedIndex = 2;

            cmbMRt.SelectedIndex = 0;

            txtSlrt.Value = 0;
            txtStkrt.Value = 0;
            txtTrnRt.Value = 0;
            txtR1Rt.Value = 0;
            txtR2Rt.Value = 0;
            numMrp.Value = 0;
            numOpStk.Value = 0;
            numPRate.Value = 0;
            numSaleRate.Value = 0;
            numStkRate.Value = 0;
            numTrRate.Value = 0;
            numRate1.Value = 0;
            numRate2.Value = 0;
            numTrRate.Value = 0;
            // The formula panel is collapsed so the next product starts with it closed.
            exPanFormula.Expanded = false;
            txtSRack.Text = "";
            txtBox.Value = 0;
            txtUnit.Value = 0;

            txtPrd.Focus();
            // flgPrd is set to 1 only after focus has moved to txtPrd.
            flgPrd = 1;
        }
        /// <summary>
        /// The Shown event fires when the form is first displayed, so entry starts in the party
        /// name field.
        /// </summary>
        private void Purchase_Shown(object sender, EventArgs e)
        {
            txtPartyName.Focus();
        }

    }
}
