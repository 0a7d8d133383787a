/*
 * Saves and loads the settings edited on the menu setup form. It writes project-setting rows from
 * the bill-setup grid and changed voucher counters and prefixes from the voucher grid, and it
 * loads sysinfo and user-menu data into the controls. The "Comptype" setting picks the store:
 * "GarmentOnline" sends reads and writes to a SQLite connection, and any other value sends them to
 * SQL Server. The field flgBillCnt records which panel is open, and the Save handler branches on
 * it: 2 saves project settings and 1 saves voucher rows. After a project-setting save, the rows
 * are reloaded into GlobalDataTable.PrjSetDt, read back into GlobalClass flags and written out to
 * a text file.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using Finisar.SQLite;

namespace Fenlevio.LoginFrm
{
    public partial class MenuSetup : Form
    {
        #region DgvButtOnClk EVENTS

        /// <summary>
        /// Doubles every single quote so the value can sit inside a single-quoted SQL literal, and
        /// turns null into an empty string. For example, a'b becomes a''b, which SQL reads back as
        /// a'b.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Leaves without writing anything. It sets the mode back to 0 and shows the main panel
        /// again.
        /// </summary>
        private void btnSBCancel_Click(object sender, EventArgs e)
        {
            flgBillCnt = 0;
            panelMS2.Visible = true;
            PanelBillSetup.Visible = false;
        }

        /// <summary>
        /// Branches on flgBillCnt: 2 saves the bill-setup grid and 1 saves the voucher grid. Any
        /// other value, such as 3 from the CSV button, skips both branches and runs only the shared
        /// tail at the end.
        /// </summary>
        private void btnSBSave_Click(object sender, EventArgs e)
        {
            #region ProjectSetup
            #region Flag For ProjectSetup
            // Project-setup mode: each grid row is inserted or updated in PrjSet, then the setting
            // flags are rebuilt from a fresh load of the table.
            if (flgBillCnt == 2)
            {
                // Collects the slid of each active row, joined with "?", and is stored as the
                // ActiveBillIds setting after the loop.
                var GlobalActivBillIds = "";

                // Turning this off removes the grid's blank new-row placeholder, so the loop below
                // only sees real rows.
                DGVSaleBillD.AllowUserToAddRows = false;

                // One DataSet serves every row. Each insert's Fill appends its LastId row to the
                // same table, which is why the code reads the last row to get the newest id.
                DataSet Dss = new DataSet();

                #region settingsswitch
                // Every flag below is reset to false before the save. The checks after the loop
                // turn some of them back on from PrjSetDt; the rest stay false as far as this
                // method goes.
                GlobalClass.AllowMultiRate = false;
                GlobalClass.ShowLblBill = false;
                GlobalClass.AllowSaleAddNote = false;
                GlobalClass.AllowPurchase2Sale = false;
                GlobalClass.PurchaseSchemDisc = false;
                GlobalClass.AllowSmanInfo = false;
                GlobalClass.AllowNegStk = false;
                GlobalClass.AllowPosMembership = false;
                GlobalClass.ShowBatches = false;
                GlobalClass.Qnty2AddRow = false;
                GlobalClass.AllowSrvWithMaster = false;
                GlobalClass.LockStockAdjust = false;
                GlobalClass.AutoShortExpDisplay = false;
                GlobalClass.UniquePurchaseBatch = false;
                GlobalClass.SaleOrderByClstk = false;
                GlobalClass.ShowSizeInPos = false;
                GlobalClass.LockPreviousDateBill = false;
                GlobalClass.SecondSaleBillPrint = false;
                GlobalClass.DisplayScheameName = false;
                GlobalClass.MultiSaleBillPrint = false;
                GlobalClass.SaleOrderByExpDateAsc = false;
                GlobalClass.ShowH1ProductsColor = false;
                GlobalClass.OwnSmsLink = false;
                GlobalClass.CompulsoryCreditPartyMobile = false;

                #endregion

                // With an empty grid nothing is written and no flag is re-read, but GenPrjSetFile
                // still runs and the shared tail still swaps the panels.
                if (DGVSaleBillD.Rows.Count > 0)
                {
                    for (int intRow = 0; intRow < DGVSaleBillD.Rows.Count; intRow++)
                    {
                        // Per-row defaults: a row with an empty active cell is saved as "0"
                        // (inactive), and an empty value cell gives 0.
                        string GlobalSname = "";
                        String GlobalPaths = "";
                        String GlobalActive = "0";
                        string GlobalSlid = "";
                        decimal GlobalVal = 0;
                        string GlobalSlno = "";

                        if (DGVSaleBillD.Rows[intRow].Cells["Colsname"].Value != null)
                        {
                            GlobalSname = DGVSaleBillD.Rows[intRow].Cells["Colsname"].Value.ToString();
                        }
                        if (DGVSaleBillD.Rows[intRow].Cells["Colpaths"].Value != null)
                        {
                            GlobalPaths = DGVSaleBillD.Rows[intRow].Cells["Colpaths"].Value.ToString();
                        }
                        if (DGVSaleBillD.Rows[intRow].Cells["ColActive"].Value != null)
                        {
                            GlobalActive = DGVSaleBillD.Rows[intRow].Cells["ColActive"].Value.ToString();
                        }
                        if (DGVSaleBillD.Rows[intRow].Cells["Colslid"].Value != null)
                        {
                            GlobalSlid = DGVSaleBillD.Rows[intRow].Cells["Colslid"].Value.ToString();
                        }

                        if (DGVSaleBillD.Rows[intRow].Cells["Colval"].Value != null)
                        {
                            // Convert.ToDecimal throws on text that is not a number, which stops
                            // the save partway through the grid.
                            GlobalVal = Convert.ToDecimal(DGVSaleBillD.Rows[intRow].Cells["Colval"].Value);
                        }
                        if (DGVSaleBillD.Rows[intRow].Cells["ColType"].Value != null)
                        {
                            GlobalSlno = DGVSaleBillD.Rows[intRow].Cells["ColType"].Value.ToString();
                        }
                        string prjsetsql = "";

                        // GetSetting falls back to "Retailer", so any Comptype other than
                        // "GarmentOnline" uses SQL Server.
                        if (GlobalClass.GetSetting("section", "Comptype", "Retailer") != "GarmentOnline")
                        {
                            // An empty slid means the row is not in PrjSet yet, so it is inserted
                            // and its new id is read back. The insert writes brnid, sname, paths,
                            // active and slno; only the update branch writes val.
                            if (GlobalSlid == "")
                            {
                                // The batch ends with scope_identity() so the id generated by this
                                // insert comes back as a one-row result named LastId.
                                prjsetsql = "insert into PrjSet(brnid,sname,paths,active,slno)values('" + GlobalClass.GlobalBrID + "','" + SqlText(GlobalSname) + "','" + SqlText(GlobalPaths) + "','" + SqlText(GlobalActive) + "','" + SqlText(GlobalSlno) + "');select scope_identity() as LastId";

                                SqlDataAdapter MnuPrjSqlAdp = new SqlDataAdapter(prjsetsql, GlobalClassSqlSev.Sqlcon);

                                MnuPrjSqlAdp.Fill(Dss);

                                // Example: if two earlier inserts already left LastId rows in Dss,
                                // this insert adds a third, and Count - 1 = 2 picks it.
                                SlidGlobal = Dss.Tables[0].Rows[Dss.Tables[0].Rows.Count - 1].ItemArray[Dss.Tables[0].Columns.IndexOf("LastId")].ToString();
                            }
                            else if (GlobalSlid != "")
                            {
                                // An existing row is matched by both its slid and the current
                                // branch id. SlidGlobal keeps the grid's slid, because an update
                                // returns no new id.
                                prjsetsql = "update PrjSet set slno='" + SqlText(GlobalSlno) + "',sname='" + SqlText(GlobalSname) + "',paths='" + GlobalPaths.Replace("'", "''") + "',val='" + GlobalVal + "',active='" + SqlText(GlobalActive) + "' where slid='" + SqlText(GlobalSlid) + "' and brnid= '" + GlobalClass.GlobalBrID + "'";

                                SqlDataAdapter MnuPrjSqlAdp = new SqlDataAdapter(prjsetsql, GlobalClassSqlSev.Sqlcon);

                                MnuPrjSqlAdp.Fill(Dss);
                                SlidGlobal = GlobalSlid;
                            }
                        }
                        else if (GlobalClass.GetSetting("section", "Comptype", "Retailer") == "GarmentOnline")
                        {
                            // Same insert or update logic as the SQL Server branch, run through
                            // the SQLite connection returned by SqliteConStr.
                            SQLiteConnection SQlSeLitecon = GlobalClassSqliteCon.SqliteConStr();

                            if (GlobalSlid == "")
                            {
                                // SQLite reports the generated key through last_insert_rowid(),
                                // read back under the same LastId name.
                                prjsetsql = "insert into PrjSet(brnid,sname,paths,active,slno)values('" + GlobalClass.GlobalBrID + "','" + SqlText(GlobalSname) + "','" + SqlText(GlobalPaths) + "','" + SqlText(GlobalActive) + "','" + SqlText(GlobalSlno) + "');select last_insert_rowid() as LastId";

                                SQLiteDataAdapter MnuPrjLiteAdp = new SQLiteDataAdapter(prjsetsql, SQlSeLitecon);

                                MnuPrjLiteAdp.Fill(Dss);

                                SlidGlobal = Dss.Tables[0].Rows[Dss.Tables[0].Rows.Count - 1].ItemArray[Dss.Tables[0].Columns.IndexOf("LastId")].ToString();
                            }
                            else if (GlobalSlid != "")
                            {
                                prjsetsql = "update PrjSet set slno='" + SqlText(GlobalSlno) + "',sname='" + SqlText(GlobalSname) + "',paths='" + GlobalPaths.Replace("'", "''") + "',val='" + GlobalVal + "',active='" + SqlText(GlobalActive) + "' where slid='" + SqlText(GlobalSlid) + "' and brnid= '" + GlobalClass.GlobalBrID + "'";

                                SQLiteDataAdapter MnuPrjLiteAdp = new SQLiteDataAdapter(prjsetsql, SQlSeLitecon);

                                MnuPrjLiteAdp.Fill(Dss);
                                SlidGlobal = GlobalSlid;
                            }
                        }

                        // Only the exact text "1" counts as active. Example: rows with slid 4
                        // (active), 7 (inactive) and 9 (active) give "4?9".
                        if (GlobalActive == 1.ToString())
                        {
                            if (GlobalActivBillIds == "")
                            {
                                GlobalActivBillIds = SlidGlobal;
                            }
                            else
                            {
                                GlobalActivBillIds = GlobalActivBillIds + "?" + SlidGlobal;
                            }
                        }
                    }

                    // The joined list goes both to the saved setting and to the in-memory
                    // GlobalClass value, so both match this save.
                    GlobalClass.SaveSetting("CompSet", "ActiveBillIds", GlobalActivBillIds);
                    GlobalClass.ActiveBillIds = GlobalActivBillIds;

                    // Reloads PrjSetDt from the store so that the Select calls below see the rows
                    // just written, including newly assigned slids.
                    PrjSetData();

                    // SendVcType is set before PrjSettingCall runs.
                    GlobalClass.SendVcType = 102;
                    GlobalClass.PrjSettingCall();

                    // Each check that follows matches on the setting name and active='1'. The flag
                    // is set to true if any row matches and false otherwise.
                    DataRow[] PrjSetDR = GlobalDataTable.PrjSetDt.Select("sname ='RightClickPosSaleAmt' and active='1'");

                    if (PrjSetDR.Length > 0)
                    {
                        GlobalClass.RightClickPosSaleAmt = true;
                    }
                    else
                    {
                        GlobalClass.RightClickPosSaleAmt = false;
                    }

                    DataRow[] PjrSetDRGST = GlobalDataTable.PrjSetDt.Select("sname ='AllowGST' and active='1'");

                    if (PjrSetDRGST.Length > 0)
                    {
                        GlobalClass.AllowGST = true;
                    }
                    else
                    {
                        GlobalClass.AllowGST = false;
                    }

                    DataRow[] PjrSetDrSize = GlobalDataTable.PrjSetDt.Select("sname ='ShowSizeInPos' and active='1'");

                    if (PjrSetDrSize.Length > 0)
                    {
                        GlobalClass.ShowSizeInPos = true;
                    }
                    else
                    {
                        GlobalClass.ShowSizeInPos = false;
                    }

                    DataRow[] PjrSetDrSyinf = GlobalDataTable.PrjSetDt.Select("sname ='AllowPosSyncData' and active='1'");

                    if (PjrSetDrSyinf.Length > 0)
                    {
                        GlobalClass.AllowPosSyncData = true;
                    }
                    else
                    {
                        GlobalClass.AllowPosSyncData = false;
                    }

                    DataRow[] PjrSetDrDisp = GlobalDataTable.PrjSetDt.Select("sname ='DisplayScheameName' and active='1'");

                    if (PjrSetDrDisp.Length > 0)
                    {
                        GlobalClass.DisplayScheameName = true;
                    }
                    else
                    {
                        GlobalClass.DisplayScheameName = false;
                    }

                    DataRow[] PjrSetDrRoundOff = GlobalDataTable.PrjSetDt.Select("sname ='FormulaSaleRateRoundOff' and active='1'");

                    if (PjrSetDrRoundOff.Length > 0)
                    {
                        GlobalClass.FormulaSaleRateRoundOff = true;
                    }
                    else
                    {
                        GlobalClass.FormulaSaleRateRoundOff = false;
                    }

                    DataRow[] PjrSetDrPosCh = GlobalDataTable.PrjSetDt.Select("sname ='ShowChalanInPos' and active='1'");

                    if (PjrSetDrPosCh.Length > 0)
                    {
                        GlobalClass.ShowChalanInPos = true;
                    }
                    else
                    {
                        GlobalClass.ShowChalanInPos = false;
                    }

                    // The decimal count is read from the paths column. If several rows match, the
                    // last one wins. If none match, the current value is left unchanged.
                    // Non-numeric paths text makes Convert.ToInt32 throw.
                    DataRow[] PjrSetQntyDec = GlobalDataTable.PrjSetDt.Select("sname ='SalesQntyDecial' and active='1'");
                    foreach (DataRow item in PjrSetQntyDec)
                    {
                        GlobalClass.SalesQntyDecial = Convert.ToInt32(item["paths"].ToString());
                    }

                    // Unlike the other checks, this one ignores the active column. Only rows with
                    // non-empty paths count, and the last such row wins.
                    DataRow[] PjrSetFormat = GlobalDataTable.PrjSetDt.Select("sname ='PosBillFormatName'");
                    foreach (DataRow item in PjrSetFormat)
                    {
                        if (item["paths"].ToString() != "")
                        {
                            GlobalClass.PosBillFormatName = item["paths"].ToString();
                        }
                    }

                    // The flag needs both an active row and non-empty paths. Otherwise it keeps
                    // the false set at the start of the save.
                    DataRow[] PjrSetMulBillPrint = GlobalDataTable.PrjSetDt.Select("sname ='MultiSaleBillPrint' and active='1'");
                    foreach (DataRow item in PjrSetMulBillPrint)
                    {
                        if (item["paths"].ToString() != "")
                        {
                            GlobalClass.MultiSaleBillPrint = true;
                        }
                    }

                    DataRow[] PjrSetSOEDA = GlobalDataTable.PrjSetDt.Select("sname ='SaleOrderByExpDateAsc' and active='1'");

                    if (PjrSetSOEDA.Length > 0)
                    {
                        GlobalClass.SaleOrderByExpDateAsc = true;
                    }
                    else
                    {
                        GlobalClass.SaleOrderByExpDateAsc = false;
                    }

                    DataRow[] PjrSetDrMultab = GlobalDataTable.PrjSetDt.Select("sname ='MultiTab' and active='1'");

                    if (PjrSetDrMultab.Length > 0)
                    {
                        GlobalClass.MultiTab = true;
                    }
                    else
                    {
                        GlobalClass.MultiTab = false;
                    }

                    DataRow[] PjrSetLockStkAdj = GlobalDataTable.PrjSetDt.Select("sname ='LockStockAdjust' and active='1'");

                    if (PjrSetLockStkAdj.Length > 0)
                    {
                        GlobalClass.LockStockAdjust = true;
                    }
                    else
                    {
                        GlobalClass.LockStockAdjust = false;
                    }

                    DataRow[] PjrSetDrUniqPchSrlBatch = GlobalDataTable.PrjSetDt.Select("sname ='UniquePurchaseBatch' and active='1'");

                    if (PjrSetDrUniqPchSrlBatch.Length > 0)
                    {
                        GlobalClass.UniquePurchaseBatch = true;
                    }
                    else
                    {
                        GlobalClass.UniquePurchaseBatch = false;
                    }

                    DataRow[] PjrSetDrSaleOrdById = GlobalDataTable.PrjSetDt.Select("sname ='SaleOrderByClstk' and active='1'");

                    if (PjrSetDrSaleOrdById.Length > 0)
                    {
                        GlobalClass.SaleOrderByClstk = true;
                    }
                    else
                    {
                        GlobalClass.SaleOrderByClstk = false;
                    }

                    DataRow[] PjrSetLockPreDateBill = GlobalDataTable.PrjSetDt.Select("sname ='LockPreviousDateBill' and active='1'");

                    if (PjrSetLockPreDateBill.Length > 0)
                    {
                        GlobalClass.LockPreviousDateBill = true;
                    }
                    else
                    {
                        GlobalClass.LockPreviousDateBill = false;
                    }

                    DataRow[] PjrSetDrSecPrint = GlobalDataTable.PrjSetDt.Select("sname ='SecondSaleBillPrint' and active='1'");
                    if (PjrSetDrSecPrint.Length > 0)
                    {
                        GlobalClass.SecondSaleBillPrint = true;
                    }
                    else
                    {
                        GlobalClass.SecondSaleBillPrint = false;
                    }

                    DataRow[] PjrSetDrSecH1Color = GlobalDataTable.PrjSetDt.Select("sname ='ShowH1ProductsColor' and active='1'");
                    if (PjrSetDrSecH1Color.Length > 0)
                    {
                        GlobalClass.ShowH1ProductsColor = true;
                    }
                    else
                    {
                        GlobalClass.ShowH1ProductsColor = false;
                    }

                    DataRow[] PjrSetDrSecOwnSms = GlobalDataTable.PrjSetDt.Select("sname ='OwnSmsLink' and active='1'");
                    if (PjrSetDrSecOwnSms.Length > 0)
                    {
                        GlobalClass.OwnSmsLink = true;
                    }
                    else
                    {
                        GlobalClass.OwnSmsLink = false;
                    }

                    DataRow[] PjrCompMob = GlobalDataTable.PrjSetDt.Select("sname ='CompulsoryCreditPartyMobile' and active='1'");
                    if (PjrCompMob.Length > 0)
                    {
                        GlobalClass.CompulsoryCreditPartyMobile = true;
                    }
                    else
                    {
                        GlobalClass.CompulsoryCreditPartyMobile = false;
                    }

                    // Swaps the panels back here. The shared tail below does the same again for
                    // every mode.
                    flgBillCnt = 0;
                    panelMS2.Visible = true;
                    PanelBillSetup.Visible = false;
                }
                // Rewrites PrjSet.txt after every project-setup save, even when the grid had no
                // rows.
                GenPrjSetFile();
            }
            #endregion
            #endregion ProjectSetup
            #region sysinfo
            else if (flgBillCnt == 1)
            {
                // Voucher mode: only rows whose cells were marked changed are written to sysinfo.
                var GlobalVchsql = "";
                // Removes the blank new-row placeholder so it is not read as a voucher row.
                Dgv_Vouch.AllowUserToAddRows = false;

                SqlCommand SqlCmdNo = new SqlCommand();

                SqlCmdNo.Connection = GlobalClassSqlSev.Sqlcon;

                string QryPrjC = "";
                // Opens the shared SQL Server connection if it is closed, then sets the command's
                // connection again so it uses whatever Sqlcon holds after the open call.
                if (GlobalClassSqlSev.Sqlcon.State == ConnectionState.Closed)
                {
                    GlobalClassSqlSev.OpenSqlCon();
                }
                SqlCmdNo.Connection = GlobalClassSqlSev.Sqlcon;

                for (int intRow = 0; intRow < Dgv_Vouch.Rows.Count; intRow++)
                {
                    // EditCellColor paints an edited cell pink. A pink Prefix or Counter cell is
                    // what marks a row as changed, so rows left unedited are skipped.
                    if (Dgv_Vouch.Rows[intRow].Cells["Prefix"].Style.BackColor == Color.Pink || Dgv_Vouch.Rows[intRow].Cells["Counter"].Style.BackColor == Color.Pink)
                    {
                        string GlobalNext = "";
                        if (Dgv_Vouch.Rows[intRow].Cells["Counter"].Value != null)
                        {
                            GlobalNext = Dgv_Vouch.Rows[intRow].Cells["Counter"].Value.ToString();
                        }

                        string GlobalPrefix = "";
                        if (Dgv_Vouch.Rows[intRow].Cells["Prefix"].Value != null)
                        {
                            GlobalPrefix = Dgv_Vouch.Rows[intRow].Cells["Prefix"].Value.ToString();
                        }

                        string GlobalOrgval = "";
                        if (Dgv_Vouch.Rows[intRow].Cells["vchcounter1"].Value != null)
                        {
                            GlobalOrgval = Dgv_Vouch.Rows[intRow].Cells["vchcounter1"].Value.ToString();
                        }

                        String GlobalBrnid = "";
                        if (Dgv_Vouch.Rows[intRow].Cells["brnid"].Value != null)
                        {
                            GlobalBrnid = Dgv_Vouch.Rows[intRow].Cells["brnid"].Value.ToString();
                        }

                        string GlobalName = "";
                        if (Dgv_Vouch.Rows[intRow].Cells["Name"].Value != null)
                        {
                            GlobalName = Dgv_Vouch.Rows[intRow].Cells["Name"].Value.ToString();
                        }

                        string GlobalMacabr = "";
                        if (Dgv_Vouch.Rows[intRow].Cells["Macabr"].Value != null)
                        {
                            GlobalMacabr = Dgv_Vouch.Rows[intRow].Cells["Macabr"].Value.ToString();
                        }

                        string GlobalAcyear = "";
                        if (Dgv_Vouch.Rows[intRow].Cells["Acyear"].Value != null)
                        {
                            GlobalAcyear = Dgv_Vouch.Rows[intRow].Cells["Acyear"].Value.ToString();
                        }

                        // Updates one sysinfo row, matched by brnid, acyear, macabr and vchname
                        // all taken from the grid row, and sets its counter and prefix.
                        QryPrjC = "update sysinfo set vchcounter='" + SqlText(GlobalNext) + "',vchprefix='" + SqlText(GlobalPrefix) + "' where brnid='" + SqlText(GlobalBrnid) + "' and acyear='" + SqlText(GlobalAcyear) + "' and macabr='" + SqlText(GlobalMacabr) + "' and vchname='" + SqlText(GlobalName) + "';";

                        if (GlobalVchsql == "")
                        {
                            GlobalVchsql = QryPrjC;
                        }
                        else
                        {
                            GlobalVchsql = GlobalVchsql + ";" + QryPrjC;
                        }

                        // The statement always runs on SQL Server. In GarmentOnline mode the same
                        // text is run again on the SQLite connection, so both stores get the
                        // change.
                        if (QryPrjC != "")
                        {
                            SqlCmdNo.CommandText = QryPrjC;
                            SqlCmdNo.ExecuteNonQuery();

                            if (GlobalClass.GetSetting("section", "Comptype", "Retailer") == "GarmentOnline")
                            {
                                SQLiteConnection SQlSeLitecon = GlobalClassSqliteCon.SqliteConStr();
                                SQLiteCommand CommandD = new SQLiteCommand(QryPrjC, SQlSeLitecon);
                                CommandD.ExecuteNonQuery();
                            }
                        }

                    }
                }
            }
            #endregion sysinfo

            // Shared tail for every mode: it calls PrjSettingCall, clears the mode and returns to
            // the main panel.
            GlobalClass.PrjSettingCall();
            flgBillCnt = 0;
            panelMS2.Visible = true;
            PanelBillSetup.Visible = false;
        }
        #endregion DgvButtOnClk EVENTS

        #region Datagridview keyup and mouseup scrollleft Events
        #region function for datagridview keyup and mouseup scrollleft
        /// <summary>
        /// Marks an edited voucher cell pink when its value changed. GlbBefCellVal, Rowindx and
        /// Clmindx must already hold the value and position from before the edit, and CurrentCell
        /// must not be null. The Save handler only writes rows that carry this pink mark.
        /// </summary>
        private void EditCellColor()
        {
            GlbAftCellVal = "";

            if (Dgv_Vouch.CurrentCell.Value != null)
            {
                GlbAftCellVal = Dgv_Vouch.CurrentCell.Value.ToString();
            }
            else
            {
                GlbAftCellVal = "";
            }

            // The comparison is on text, so a null cell compares as an empty string. Clearing a
            // cell that held a value counts as a change.
            if (GlbBefCellVal != GlbAftCellVal)
            {
                Dgv_Vouch.Rows[Rowindx].Cells[Clmindx].Style.BackColor = Color.Pink;
            }

        }
        #endregion function for datagridview keyup and mouseup scrollleft

        #endregion Datagridview keyup and mouseup scrollleft Events

        #region GenPrjSetFile

        /// <summary>
        /// Reads every prjset row, with no branch filter, from the store picked by Comptype. It
        /// then writes them through DtToTxtFile to PrjSet.txt under the path from
        /// ActualPathForImages, using "','" as the separator.
        /// </summary>
        private void GenPrjSetFile()
        {
            System.Data.DataTable dt = new System.Data.DataTable();

            if (GlobalClass.GetSetting("section", "Comptype", "Retailer") != "GarmentOnline")
            {
                SqlDataAdapter Dtap = new SqlDataAdapter("select slno,brnid,sname,paths,active from prjset", GlobalClassSqlSev.Sqlcon);
                Dtap.Fill(dt);
            }
            else if (GlobalClass.GetSetting("section", "Comptype", "Retailer") == "GarmentOnline")
            {
                SQLiteConnection SQlSeLitecon = GlobalClassSqliteCon.SqliteConStr();

                SQLiteDataAdapter Dtap1 = new SQLiteDataAdapter("select slno,brnid,sname,paths,active from prjset", SQlSeLitecon);
                Dtap1.Fill(dt);
            }

            GlobalClass.DtToTxtFile(dt, GlobalClass.ActualPathForImages("PrjSet.txt"), "','");
        }

        #endregion GenPrjSetFile

        #region PrjSetData
        /// <summary>
        /// Clears PrjSetDt and refills it from the store picked by Comptype. It keeps rows whose
        /// Brnid is either the current branch id or the company id. Both ids are placed in the IN
        /// list without quotes, so they must be numeric text.
        /// </summary>
        private void PrjSetData()
        {
            if (GlobalClass.GetSetting("section", "Comptype", "Retailer") != "GarmentOnline")
            {
                // The rows are cleared first so that Fill does not stack a second copy of the
                // table's rows on top of the old ones.
                GlobalDataTable.PrjSetDt.Rows.Clear();
                SqlDataAdapter PrjSetAp = new SqlDataAdapter("select slid,brnid,sname,paths,active,slno from PrjSet where PrjSet.Brnid in (" + GlobalClass.GlobalBrID + "," + GlobalClass.GlobalCompID + ")", GlobalClassSqlSev.Sqlcon);
                PrjSetAp.Fill(GlobalDataTable.PrjSetDt);
            }
            else if (GlobalClass.GetSetting("section", "Comptype", "Retailer") == "GarmentOnline")
            {
                SQLiteConnection SQlSeLitecon = GlobalClassSqliteCon.SqliteConStr();
                GlobalDataTable.PrjSetDt.Rows.Clear();
                SQLiteDataAdapter PrjSetAp = new SQLiteDataAdapter("select slid,brnid,sname,paths,active,slno from PrjSet where PrjSet.Brnid in (" + GlobalClass.GlobalBrID + "," + GlobalClass.GlobalCompID + ")",SQlSeLitecon);
                PrjSetAp.Fill(GlobalDataTable.PrjSetDt);
            }
        }

        #endregion PrjSetData

        #region Data Grid View Bill Setup KeyPress
        
        /// <summary>
        /// Stops the three listed key characters from reaching the bill-setup grid by marking them
        /// handled.
        /// </summary>
        private void DGVSaleBillD_KeyPress(object sender, KeyPressEventArgs e)
        {

            if (e.KeyChar == 27 || e.KeyChar == 91 || e.KeyChar == 93)
            {
                e.Handled = true;
            }
        }
        #endregion Data Grid View Bill Setup KeyPress

        #region MenuSetupdeleteRows

        /// <summary>
        /// Adds one row when the grid is empty. Otherwise a row is added only if the last row's
        /// Colpaths cell has a value, and the cursor then moves to the new row's Colsname cell. If
        /// that cell is empty, nothing happens.
        /// </summary>
        private void addRowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (DGVSaleBillD.Rows.Count == 0)
            {
                DGVSaleBillD.Rows.Add(1);
            }
            else if (DGVSaleBillD.Rows[DGVSaleBillD.Rows.Count - 1].Cells["Colpaths"].Value != null)
            {
                DGVSaleBillD.Rows.Add(1);
                DGVSaleBillD.CurrentCell = DGVSaleBillD.Rows[DGVSaleBillD.Rows.Count - 1].Cells["Colsname"];
            }

        }

        /// <summary>
        /// Only rows with a slid, which are rows already saved, can be deleted. A row never saved
        /// has no slid, so this handler leaves it in the grid.
        /// </summary>
        private void deleteRowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (DGVSaleBillD.CurrentRow.Cells["Colslid"].Value != null)
            {
                string DeleteSlid = DGVSaleBillD.CurrentRow.Cells["Colslid"].Value.ToString();
                // The delete uses only the slid and not the branch, and it needs the SQL Server
                // connection to be open already. It goes to the same store that Save writes to.
                if (GlobalClass.GetSetting("section", "Comptype", "Retailer") != "GarmentOnline")
                {
                    var DeleteCmd = new SqlCommand("delete from prjset where slid=@slid", GlobalClassSqlSev.Sqlcon);
                    DeleteCmd.Parameters.AddWithValue("@slid", DeleteSlid);
                    DeleteCmd.ExecuteNonQuery();
                }
                else
                {
                    SQLiteConnection SQlSeLitecon = GlobalClassSqliteCon.SqliteConStr();
                    // SQLite connection is opened here if it is closed, unlike the SQL Server path
                    // above.
                    if (SQlSeLitecon.State.ToString() == "Closed") { SQlSeLitecon.Open(); }
                    SQLiteCommand DeleteLiteCmd = new SQLiteCommand("delete from prjset where slid=@slid", SQlSeLitecon);
                    DeleteLiteCmd.Parameters.AddWithValue("@slid", DeleteSlid);
                    DeleteLiteCmd.ExecuteNonQuery();
                }

                // After the store delete, the matching row in PrjSetDt is marked deleted and the
                // grid row is removed, so all three stay in step. The row must be present in
                // PrjSetDt, because index 0 is read without a check.
                DataRow[] PrjSetDr = GlobalDataTable.PrjSetDt.Select("slid='" + SqlText(DeleteSlid) + "'");
                PrjSetDr[0].Delete();

                DGVSaleBillD.Rows.Remove(DGVSaleBillD.CurrentRow);
            }
        }
        #endregion MenuSetupdeleteRows

        #region UserPrivilegeCall
        /// <summary>
        /// Loads the user-menu settings for the selected tree node. The slid comes from the node's
        /// StateImageKey and the user from ChangeUsrid. When no row matches, the shortcut, voucher
        /// and day controls keep their previous values.
        /// </summary>
        private void tv1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // The query below uses parameters, so branch, user and slid are passed as values and
            // not joined into the text.
            GlobalClassSqlSev.OpenSqlCon();
            DataTable GetButtonAckeyDt = new DataTable();
            SqlDataAdapter ButtonAckeyAda = new SqlDataAdapter("select keytxt,NoVoch,NoDays from usrmenu where brnid=@brnid and usrid=@usrid and slid=@slid", GlobalClassSqlSev.Sqlcon);
            ButtonAckeyAda.SelectCommand.Parameters.AddWithValue("@brnid", "" + GlobalClass.GlobalBrID);
            ButtonAckeyAda.SelectCommand.Parameters.AddWithValue("@usrid", "" + ChangeUsrid);
            ButtonAckeyAda.SelectCommand.Parameters.AddWithValue("@slid", tv1.SelectedNode.StateImageKey.ToString());
            ButtonAckeyAda.Fill(GetButtonAckeyDt);

            if (GetButtonAckeyDt.Rows.Count > 0)
            {
                // The saved key is added to the list so that setting Text can select it. It is
                // added only when the list does not already hold it.
                if (!Com_Shortcut.Items.Contains(GetButtonAckeyDt.Rows[0].ItemArray[GetButtonAckeyDt.Columns.IndexOf("keytxt")].ToString()))
                    Com_Shortcut.Items.Add(GetButtonAckeyDt.Rows[0].ItemArray[GetButtonAckeyDt.Columns.IndexOf("keytxt")].ToString());
                Com_Shortcut.Text = GetButtonAckeyDt.Rows[0].ItemArray[GetButtonAckeyDt.Columns.IndexOf("keytxt")].ToString();
                // A null NoVoch or NoDays becomes empty text, which makes Convert.ToInt32 throw a
                // FormatException.
                txtVochs.Value = Convert.ToInt32(GetButtonAckeyDt.Rows[0].ItemArray[GetButtonAckeyDt.Columns.IndexOf("NoVoch")].ToString());
                txtDays.Value = Convert.ToInt32(GetButtonAckeyDt.Rows[0].ItemArray[GetButtonAckeyDt.Columns.IndexOf("NoDays")].ToString());
            }

        }

        #endregion UserPrivilegeCall

        #region Sys info loading

        /// <summary>
        /// Opens the voucher-counter editor with mode 1. It loads the sysinfo rows for the current
        /// branch and accounting year into Dgv_Vouch from the store picked by Comptype.
        /// </summary>
        private void Btnvchcounter_Click(object sender, EventArgs e)
        {
            #region CompSetLoad
            if (GlobalClass.GetSetting("section", "Comptype", "Retailer") != "GarmentOnline")
            {
                GlobalClassSqlSev.OpenSqlCon();
                flgBillCnt = 1;
                PanelBillSetup.BringToFront();
                panelMS2.Visible = false;
                PanelBillSetup.Visible = true;

                DataTable GetCashData = new DataTable();
                // vchcounter is selected twice. The copy named vchcounter1 keeps the loaded value
                // in a hidden column, while Counter is the editable one.
                SqlDataAdapter CaDa = new SqlDataAdapter("select vchname as Name,vchcounter as Counter,vchprefix as Prefix,Acyear,Macabr,brnid,vchcounter as vchcounter1 from sysinfo where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and acyear='" + GlobalClass.GlobalAcYear.ToString() + "'", GlobalClassSqlSev.Sqlcon);
                CaDa.Fill(GetCashData);
                // When no sysinfo rows match, the panel still opens but the grid is not rebound,
                // so it keeps whatever it showed before.
                if (GetCashData.Rows.Count > 0)
                {
                    Dgv_Vouch.BringToFront();
                    Dgv_Vouch.Visible = true;
                    Dgv_Vouch.DataSource = GetCashData;

                    // The column names used below come from the aliases in the query, so a change
                    // to the query aliases breaks these lookups.
                    Dgv_Vouch.Columns["Counter"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                    Dgv_Vouch.Columns["vchcounter1"].Visible = false;
                    Dgv_Vouch.Columns["brnid"].Visible = false;
                    Dgv_Vouch.Columns["Acyear"].Visible = false;

                    // Name and Macabr are read-only because the save uses them, with brnid and
                    // Acyear, to find the sysinfo row. Only Counter and Prefix are meant to
                    // change.
                    Dgv_Vouch.Columns["Name"].ReadOnly = true;
                    Dgv_Vouch.Columns["Prefix"].ReadOnly = false;
                    Dgv_Vouch.Columns["Macabr"].ReadOnly = true;
                    Dgv_Vouch.Columns["Acyear"].ReadOnly = true;

                    Dgv_Vouch.Columns["Name"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                    Font dgFont = new Font("Arial", 9, FontStyle.Bold);
                    Dgv_Vouch.ColumnHeadersDefaultCellStyle.Font = dgFont;
                }
            }
            else if (GlobalClass.GetSetting("section", "Comptype", "Retailer") == "GarmentOnline")
            {
                // Same load as the SQL Server branch, but read from SQLite. OpenSqlCon is not
                // called here.
                Finisar.SQLite.SQLiteConnection SQlSeLitecon = GlobalClassSqliteCon.SqliteConStr();

                flgBillCnt = 1;
                PanelBillSetup.BringToFront();
                panelMS2.Visible = false;
                PanelBillSetup.Visible = true;

                DataTable GetCashData = new DataTable();
                Finisar.SQLite.SQLiteDataAdapter CaDa = new Finisar.SQLite.SQLiteDataAdapter("select vchname as Name,vchcounter as Counter,vchprefix as Prefix,Acyear,Macabr,brnid,vchcounter as vchcounter1 from sysinfo where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and acyear='" + GlobalClass.GlobalAcYear.ToString() + "'", SQlSeLitecon);
                CaDa.Fill(GetCashData);
                if (GetCashData.Rows.Count > 0)
                {
                    Dgv_Vouch.BringToFront();
                    Dgv_Vouch.Visible = true;
                    Dgv_Vouch.DataSource = GetCashData;

                    Dgv_Vouch.Columns["Counter"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                    Dgv_Vouch.Columns["vchcounter1"].Visible = false;
                    Dgv_Vouch.Columns["brnid"].Visible = false;
                    Dgv_Vouch.Columns["Acyear"].Visible = false;

                    Dgv_Vouch.Columns["Name"].ReadOnly = true;
                    Dgv_Vouch.Columns["Prefix"].ReadOnly = false;
                    Dgv_Vouch.Columns["Macabr"].ReadOnly = true;
                    Dgv_Vouch.Columns["Acyear"].ReadOnly = true;

                    Dgv_Vouch.Columns["Name"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                    Font dgFont = new Font("Arial", 9, FontStyle.Bold);
                    Dgv_Vouch.ColumnHeadersDefaultCellStyle.Font = dgFont;
                }
            }
            #endregion CompSetLoad

        }

        #endregion Sys info loading

        #region Import CSV

        /// <summary>
        /// Shows the CSV upload panel and sets mode 3. In mode 3, Save skips both write branches
        /// and runs only the shared tail.
        /// </summary>
        private void btnUpldCsv_Click(object sender, EventArgs e)
        {
            flgBillCnt = 3;
            PanelBillSetup.Visible = true;
            panelCsvUpld.Visible = true;
            panelMS2.Visible = false;

            panelCsvUpld.BringToFront();

        }
        #endregion Import CSV

        /// <summary>
        /// Hides the CSV panel and shows the main panel. flgBillCnt stays 3 and PanelBillSetup is
        /// not hidden here.
        /// </summary>
        private void btnCsvCancel_Click(object sender, EventArgs e)
        {
            panelCsvUpld.Visible = false;
            panelMS2.Visible = true;

        }
      
    }
}
