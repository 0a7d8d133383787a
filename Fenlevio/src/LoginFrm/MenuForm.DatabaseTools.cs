/*
 * Handles the main menu's clicks and runs its database upkeep. Most clicks open a screen, either
 * as a tab through AddTabPage or as a separate non-modal point-of-sale window, and the Comptype
 * setting (default "Retailer") picks between variants. The upkeep routines share the static
 * GlobalClassSqlSev.Sqlcon connection and read branch, year and feature flags from GlobalClass
 * statics. They add sysinfo voucher rows, rebuild indexes, add columns and tables to the SQL
 * Server and SQLite stores, and purge old log rows. IndexDatabase, ConvertDb and ConvertDbSqlite
 * end by invoking ProgFrmClose on the form's thread to close the progress form.
 */
using Microsoft.Win32;
using System;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Fenlevio;
using System.Data.SqlClient;
using Fenlevio.Entry;



namespace Fenlevio.LoginFrm
{
    public partial class MenuForm : Form 
    {
        /// <summary>
        /// The Comptype setting picks one of two paths. GarmentOnline runs BackupDbBeforeUpload on
        /// the UI thread and returns when it finishes. Any other type runs DbBackup on a new thread
        /// while a modal Progress dialog, kept in prg1, blocks the menu.
        /// </summary>
        public void BackupClick(object sender, EventArgs e)
        {
            if (GlobalClass.GetSetting("section", "Comptype", "Retailer") == "GarmentOnline")
            {
                GlobalClass.BackupDbBeforeUpload();
            }
            else
            {
                // The wait message goes into GlobalClass before the worker starts and before the
                // Progress dialog is created.
                GlobalClass.PleaseTimeWait = "Please wait while taking backup.....";
                Thread prg = new Thread(DbBackup);
                prg.Start();
                prg1 = new Progress();
                // ShowDialog does not return until the dialog is closed, while DbBackup keeps
                // running on its own thread in the meantime.
                prg1.ShowDialog();
            }
        }
        /// <summary>
        /// Like the other one-line handlers here, this does nothing beyond passing a title string
        /// to AddTabPage.
        /// </summary>
        private void SchemeClick(object sender, EventArgs e)
        {
            AddTabPage("Scheme");
        }
        /// <summary>
        /// Both branches set SaleType to 1 and show lblPos, and differ only in the form class.
        /// Every company type other than GarmentOnline gets PhPos, and GarmentOnline gets pos. The
        /// setting is read twice, and the else-if test is the exact complement of the first.
        /// </summary>
        private void PosClick(object sender, EventArgs e)
        {
            if (GlobalClass.GetSetting("section", "Comptype", "Retailer") != "GarmentOnline")
            {
                lblPos.Visible = true;
                GlobalClass.SaleType = 1;
                // Show is non-modal and each click creates a new instance, so each click opens
                // another window.
                var Pos = new Fenlevio.Entry.PhPos();
                Pos.Show();
            }
            else if (GlobalClass.GetSetting("section", "Comptype", "Retailer") == "GarmentOnline")
            {
                lblPos.Visible = true;
                GlobalClass.SaleType = 1;
                var Pos = new Fenlevio.Entry.pos();
                Pos.Show();
            }
        }
        /// <summary>
        /// Opens PharmaPos as its own non-modal window, whereas PharmaSingleClick opens the
        /// single-sale screen through AddTabPage; both set SaleType to 1 first.
        /// </summary>
        private void PharmaMultyClick(object sender, EventArgs e)
        {
            GlobalClass.SaleType = 1;
            var Pos = new PharmaPos();
            Pos.Show();
        }
        private void PharmaSingleClick(object sender, EventArgs e)
        {
            GlobalClass.SaleType = 1;
            AddTabPage("Pharma Single Pos");
            lblSingleSale.Visible = true;
        }


        private void RptProductClick(object sender, EventArgs e)
        {
            AddTabPage("Products");
        }



        private void TrialClick(object sender, EventArgs e)
        {
            AddTabPage("Trial Balance");
        }


        private void DailySummaryClick(object sender, EventArgs e)
        {
            AddTabPage("Daily Summary");
        }


        private void SummaryChartClick(object sender, EventArgs e)
        {
            AddTabPage("Summary Chart");
        }
        private void BarCodeClick(object sender, EventArgs e)
        {
            AddTabPage("Barcode Print");
            // The barcode-print link is made visible once this screen has been opened from the
            // menu.
            linkBarCodePrint.Visible = true;
        }


        private void StockGroupClick(object sender, EventArgs e)
        {
            AddTabPage("Stock Group");
        }


        /// <summary>
        /// Every panel is recoloured from the stored setting rather than from c.Color, so after
        /// Cancel the colour already saved is applied again. With nothing ever saved, the defaults
        /// 139,181,214 apply.
        /// </summary>
        private void WinColorClick(object sender, EventArgs e)
        {
            ColorDialog c = new ColorDialog();
            // A colour is saved only when the dialog is closed with OK; a cancelled dialog is
            // ignored.
            if (c.ShowDialog() == DialogResult.OK)
            {
                // Each channel is saved as a decimal string. For example, picking RGB(200,150,100)
                // stores "200", "150" and "100", which the lines below parse back with
                // Convert.ToInt32.
                GlobalClass.SaveSetting("section", "ColorR", c.Color.R.ToString());
                GlobalClass.SaveSetting("section", "ColorG", c.Color.G.ToString());
                GlobalClass.SaveSetting("section", "ColorB", c.Color.B.ToString());
            }
            // Convert.ToInt32 throws on a stored value that is not a whole number, and
            // Color.FromArgb throws on one outside 0 to 255. Either exception stops the
            // recolouring at that line.
            panelEx1.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            tabControl1.ColorScheme.TabBackground = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            tabControl1.ColorScheme.TabItemSelectedBackground2 = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            QPanel.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelEntry.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelAdmin.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelRpt.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelUtl.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            QPanel.TitleStyle.BackColor2.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            expandablePanel2.TitleStyle.BackColor2.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            expandablePanel3.TitleStyle.BackColor2.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            expandablePanel4.TitleStyle.BackColor2.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            // tabControl1.BackColor alone has different defaults (142,179,231). These apply only
            // while no colour has been saved; after that it takes the same saved colour as the
            // rest.
            tabControl1.BackColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "142")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "179")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "231")));
            expandablePanel5.TitleStyle.BackColor2.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            itemPanel5.BackgroundStyle.BackColor2 = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
        }
        private void ProdMergeClick(object sender, EventArgs e)
        {
            AddTabPage("Products Merge");
        }
        private void SuplPrdMapingClick(object sender, EventArgs e)
        {
            AddTabPage("Supplier Products Mapping");
        }
        #region Function

        /// <summary>
        /// Ensures the current branch and accounting year have sysinfo rows for RCM RETURNS,
        /// REMINDER and, when AlowFarma is set, DOCTPRESC. It reads the existing names once and
        /// builds one batch with an INSERT for each missing name, running it in a single call. When
        /// nothing is missing, no command is run.
        /// </summary>
        private void AddSysinfoData()
        {
            string qry = "";
            // Fill opens Sqlcon itself if it is closed and closes it again afterwards, which is
            // why the insert step checks the connection state before executing.
            SqlDataAdapter dt = new SqlDataAdapter("select vchname from sysinfo where brnid=@brnid and acyear=@acyear", GlobalClassSqlSev.Sqlcon);
            dt.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID) ?? "");
            dt.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear) ?? "");
            DataTable Dtt = new DataTable();
            dt.Fill(Dtt);
            int result = 0;
            // DataTable.Select compares strings case-insensitively by default, while the == below
            // is exact. A row stored as 'rcm returns' is therefore selected but does not count,
            // and another RCM RETURNS insert is queued.
            DataRow[] CntRow1 = Dtt.Select("vchname ='RCM RETURNS'");
            foreach (DataRow dr in CntRow1)
            {
                if (dr["vchname"].ToString() == "RCM RETURNS")
                {
                    result = 1;
                }
            }
            if (result == 0)
            {
                // RCM RETURNS uses prefix SD- and vchtype 19, RCM Purchase's vctype, under which it asks for the series.
                qry = qry + ";INSERT INTO sysinfo (brnid,vchname,acyear,VchCounter,vchprefix,show,vchtype) VALUES (@brnid,'RCM RETURNS',@acyear,'0','SD-','1','19');";
            }
            // result is reset before each name, so finding one name cannot mark the next as
            // present.
            result = 0;
            CntRow1 = Dtt.Select("vchname ='REMINDER'");
            foreach (DataRow dr in CntRow1)
            {
                if (dr["vchname"].ToString() == "REMINDER")
                {
                    result = 1;
                }
            }
            if (result == 0)
            {
                // For example, if only REMINDER is missing, qry becomes a single INSERT for
                // REMINDER with counter '0', prefix RM-, show '1' and vchtype '0'.
                qry = qry + ";INSERT INTO sysinfo (brnid,vchname,acyear,VchCounter,vchprefix,show,vchtype) VALUES (@brnid,'REMINDER',@acyear,'0','RM-','1','0');";
            }
            // DOCTPRESC (prefix DP-, vchtype '2') is checked and added only when AlowFarma is
            // true; otherwise its absence is left alone.
            if (GlobalClass.AlowFarma == true)
            {
                result = 0;
                CntRow1 = Dtt.Select("vchname ='DOCTPRESC'");
                foreach (DataRow dr in CntRow1)
                {
                    if (dr["vchname"].ToString() == "DOCTPRESC")
                    {
                        result = 1;
                    }
                }
                if (result == 0)
                {
                    qry = qry + ";INSERT INTO sysinfo (brnid,vchname,acyear,VchCounter,vchprefix,show,vchtype) VALUES (@brnid,'DOCTPRESC',@acyear,'0','DP-','1','2');";
                }
            }
            // An empty qry means every checked row already exists, so no connection is opened and
            // nothing is written.
            if (qry != "")
            {
                if (GlobalClassSqlSev.Sqlcon.State == ConnectionState.Closed)
                {
                    GlobalClassSqlSev.OpenSqlCon();
                }
                SqlCommand UpdCmd = new SqlCommand
                {
                    Connection = GlobalClassSqlSev.Sqlcon,
                    CommandText = qry
                };
                // The whole batch shares this one parameter pair, so every queued INSERT gets the
                // same branch and year the SELECT above filtered on.
                UpdCmd.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID) ?? "");
                UpdCmd.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear) ?? "");
                UpdCmd.ExecuteNonQuery();
            }
        }
        /// <summary>
        /// Rebuilds indexes on Invmaster, invtran and batchinfo. Each step either drops an index
        /// and creates it again, or creates it when sysindexes has no row of that name. Any
        /// exception jumps to the catch, which skips every remaining step, reports nothing and only
        /// closes the progress form.
        /// </summary>
        private void IndexDatabase()
        {
            try
            {
                // Only the GarmentOnline type opens the connection here. For other types, the
                // ExecuteNonQuery below needs Sqlcon to be open already, since unlike Fill it does
                // not open a closed connection.
                if (GlobalClass.GetSetting("section", "Comptype", "Retailer") == "GarmentOnline")
                {
                    GlobalClassSqlSev.OpenSqlCon();
                }
                // Drops six Invmaster indexes (fn_sysid, invno, name, orderno, rcvdt, vctype)
                // without checking that they exist, then recreates each on its own column. If any
                // of them is missing, DROP INDEX raises an error and the catch takes over before
                // any later step runs.
                var cmd = new SqlCommand("Drop index invmaster.fn_sysid;CREATE NONCLUSTERED INDEX [fn_sysid] ON [dbo].[Invmaster]  ( [fn_sysid] ASC )WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, SORT_IN_TEMPDB = OFF, IGNORE_DUP_KEY = OFF, DROP_EXISTING = OFF, ONLINE = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY];Drop index invmaster.invno;CREATE NONCLUSTERED INDEX [invno] ON [dbo].[Invmaster]  ( [invno] ASC )WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, SORT_IN_TEMPDB = OFF, IGNORE_DUP_KEY = OFF, DROP_EXISTING = OFF, ONLINE = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY];Drop index invmaster.name;CREATE NONCLUSTERED INDEX [name] ON [dbo].[Invmaster]  ( [name] ASC )WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, SORT_IN_TEMPDB = OFF, IGNORE_DUP_KEY = OFF, DROP_EXISTING = OFF, ONLINE = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY];Drop index invmaster.orderno;CREATE NONCLUSTERED INDEX [orderno] ON [dbo].[Invmaster]  ( [orderno] ASC )WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, SORT_IN_TEMPDB = OFF, IGNORE_DUP_KEY = OFF, DROP_EXISTING = OFF, ONLINE = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY];Drop index invmaster.rcvdt;CREATE NONCLUSTERED INDEX [rcvdt] ON [dbo].[Invmaster]  ( [rcvdt] ASC )WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, SORT_IN_TEMPDB = OFF, IGNORE_DUP_KEY = OFF, DROP_EXISTING = OFF, ONLINE = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY];Drop index invmaster.vctype;CREATE NONCLUSTERED INDEX [vctype] ON [dbo].[Invmaster]  ( [vctype] ASC )WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, SORT_IN_TEMPDB = OFF, IGNORE_DUP_KEY = OFF, DROP_EXISTING = OFF, ONLINE = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY];", GlobalClassSqlSev.Sqlcon)
                {
                    // CommandTimeout is in seconds. This batch gets a larger limit than the single
                    // steps below, which use 6000.
                    CommandTimeout = 60000
                };
                cmd.ExecuteNonQuery();
                // sysindexes is matched by index name only, not by table, so the name alone
                // decides which branch runs.
                SqlDataAdapter Dt = new SqlDataAdapter("SELECT Name FROM sysindexes WHERE Name = 'invdt'", GlobalClassSqlSev.Sqlcon);
                DataTable dtable = new DataTable();
                Dt.Fill(dtable);
                // invdt is only dropped, never recreated, so after a run Invmaster has no index of
                // that name.
                if (dtable.Rows.Count > 0)
                {
                    cmd = new SqlCommand("Drop index invmaster.invdt;", GlobalClassSqlSev.Sqlcon)
                    {
                        CommandTimeout = 6000
                    };
                    // GlobalQry is set to each statement just before it runs. If ExecuteNonQuery
                    // throws, GlobalQry still holds the failing SQL after the catch.
                    GlobalClass.GlobalQry = cmd.CommandText;
                    cmd.ExecuteNonQuery();
                }

                // From here every index follows the same pattern. If it is present, it is dropped
                // and created in one batch; if absent, it is only created. Either way the index
                // exists afterwards.
                Dt = new SqlDataAdapter("SELECT Name FROM sysindexes WHERE Name = 'sysrec_invtran'", GlobalClassSqlSev.Sqlcon);
                dtable = new DataTable();
                Dt.Fill(dtable);
                if (dtable.Rows.Count > 0)
                {
                    cmd = new SqlCommand("Drop index invtran.sysrec_invtran;CREATE NONCLUSTERED INDEX sysrec_invtran ON invtran (sysrec ASC) ;", GlobalClassSqlSev.Sqlcon)
                    {
                        CommandTimeout = 6000
                    };
                    GlobalClass.GlobalQry = cmd.CommandText;
                    cmd.ExecuteNonQuery();
                }
                else
                {
                    cmd = new SqlCommand("CREATE NONCLUSTERED INDEX sysrec_invtran ON invtran (sysrec ASC);", GlobalClassSqlSev.Sqlcon)
                    {
                        CommandTimeout = 6000
                    };
                    GlobalClass.GlobalQry = cmd.CommandText;
                    cmd.ExecuteNonQuery();
                }

                Dt = new SqlDataAdapter("SELECT Name FROM sysindexes WHERE Name = 'batchid_batchinfo'", GlobalClassSqlSev.Sqlcon);
                dtable = new DataTable();
                Dt.Fill(dtable);
                if (dtable.Rows.Count > 0)
                {
                    cmd = new SqlCommand("Drop index batchinfo.batchid_batchinfo;CREATE NONCLUSTERED INDEX batchid_batchinfo ON batchinfo (batchid ASC) ;", GlobalClassSqlSev.Sqlcon)
                    {
                        CommandTimeout = 6000
                    };
                    GlobalClass.GlobalQry = cmd.CommandText;
                    cmd.ExecuteNonQuery();
                }
                else
                {
                    cmd = new SqlCommand("CREATE NONCLUSTERED INDEX batchid_batchinfo ON batchinfo (batchid ASC) ;", GlobalClassSqlSev.Sqlcon)
                    {
                        CommandTimeout = 6000
                    };
                    GlobalClass.GlobalQry = cmd.CommandText;
                    cmd.ExecuteNonQuery();
                }



                Dt = new SqlDataAdapter("SELECT Name FROM sysindexes WHERE Name = 'barcode_batchinfo'", GlobalClassSqlSev.Sqlcon);
                dtable = new DataTable();
                Dt.Fill(dtable);
                if (dtable.Rows.Count > 0)
                {
                    cmd = new SqlCommand("Drop index batchinfo.barcode_batchinfo; CREATE NONCLUSTERED INDEX barcode_batchinfo ON batchinfo (barcode ASC) ;", GlobalClassSqlSev.Sqlcon)
                    {
                        CommandTimeout = 6000
                    };
                    GlobalClass.GlobalQry = cmd.CommandText;
                    cmd.ExecuteNonQuery();
                }
                else
                {
                    cmd = new SqlCommand("CREATE NONCLUSTERED INDEX barcode_batchinfo ON batchinfo (barcode ASC) ;", GlobalClassSqlSev.Sqlcon)
                    {
                        CommandTimeout = 6000
                    };
                    GlobalClass.GlobalQry = cmd.CommandText;
                    cmd.ExecuteNonQuery();
                }

                Dt = new SqlDataAdapter("SELECT Name FROM sysindexes WHERE Name = 'barcode_batchinfo'", GlobalClassSqlSev.Sqlcon);
                dtable = new DataTable();
                Dt.Fill(dtable);
                if (dtable.Rows.Count > 0)
                {
                    cmd = new SqlCommand("Drop index batchinfo.barcode_batchinfo; CREATE NONCLUSTERED INDEX barcode_batchinfo ON batchinfo (barcode ASC) ;", GlobalClassSqlSev.Sqlcon)
                    {
                        CommandTimeout = 6000
                    };
                    GlobalClass.GlobalQry = cmd.CommandText;
                    cmd.ExecuteNonQuery();
                }
                else
                {
                    cmd = new SqlCommand("CREATE NONCLUSTERED INDEX barcode_batchinfo ON batchinfo (barcode ASC) ;", GlobalClassSqlSev.Sqlcon)
                    {
                        CommandTimeout = 6000
                    };
                    GlobalClass.GlobalQry = cmd.CommandText;
                    cmd.ExecuteNonQuery();
                }



                Dt = new SqlDataAdapter("SELECT Name FROM sysindexes WHERE Name = 'prdbarcd_batchinfo'", GlobalClassSqlSev.Sqlcon);
                dtable = new DataTable();
                Dt.Fill(dtable);
                if (dtable.Rows.Count > 0)
                {
                    cmd = new SqlCommand("Drop index batchinfo.prdbarcd_batchinfo;CREATE NONCLUSTERED INDEX prdbarcd_batchinfo ON batchinfo (prdbarcd ASC) ;", GlobalClassSqlSev.Sqlcon)
                    {
                        CommandTimeout = 6000
                    };
                    GlobalClass.GlobalQry = cmd.CommandText;
                    cmd.ExecuteNonQuery();
                }
                else
                {
                    cmd = new SqlCommand("CREATE NONCLUSTERED INDEX prdbarcd_batchinfo ON batchinfo (prdbarcd ASC) ;", GlobalClassSqlSev.Sqlcon)
                    {
                        CommandTimeout = 6000
                    };
                    GlobalClass.GlobalQry = cmd.CommandText;
                    cmd.ExecuteNonQuery();
                }

                Dt = new SqlDataAdapter("SELECT Name FROM sysindexes WHERE Name = 'sysprd_batchinfo'", GlobalClassSqlSev.Sqlcon);
                dtable = new DataTable();
                Dt.Fill(dtable);
                if (dtable.Rows.Count > 0)
                {
                    cmd = new SqlCommand("Drop index batchinfo.sysprd_batchinfo;CREATE NONCLUSTERED INDEX sysprd_batchinfo ON batchinfo (sysprd ASC) ;", GlobalClassSqlSev.Sqlcon)
                    {
                        CommandTimeout = 6000
                    };
                    GlobalClass.GlobalQry = cmd.CommandText;
                    cmd.ExecuteNonQuery();
                }
                else
                {
                    cmd = new SqlCommand("CREATE NONCLUSTERED INDEX sysprd_batchinfo ON batchinfo (sysprd ASC) ;", GlobalClassSqlSev.Sqlcon)
                    {
                        CommandTimeout = 6000
                    };
                    GlobalClass.GlobalQry = cmd.CommandText;
                    cmd.ExecuteNonQuery();
                }

                Dt = new SqlDataAdapter("SELECT Name FROM sysindexes WHERE Name = 'batchid'", GlobalClassSqlSev.Sqlcon);
                dtable = new DataTable();
                Dt.Fill(dtable);
                if (dtable.Rows.Count > 0)
                {
                    cmd = new SqlCommand("Drop index invtran.batchid;CREATE NONCLUSTERED INDEX batchid ON invtran (BATCHID ASC);", GlobalClassSqlSev.Sqlcon)
                    {
                        CommandTimeout = 6000
                    };
                    GlobalClass.GlobalQry = cmd.CommandText;
                    cmd.ExecuteNonQuery();
                }
                else
                {
                    cmd = new SqlCommand("CREATE NONCLUSTERED INDEX batchid ON invtran (BATCHID ASC);", GlobalClassSqlSev.Sqlcon)
                    {
                        CommandTimeout = 6000
                    };
                    GlobalClass.GlobalQry = cmd.CommandText;
                    cmd.ExecuteNonQuery();
                }

                // chladjsysid is both the index name and the invtran column it covers.
                Dt = new SqlDataAdapter("SELECT Name FROM sysindexes WHERE Name = 'chladjsysid'", GlobalClassSqlSev.Sqlcon);
                dtable = new DataTable();
                Dt.Fill(dtable);
                if (dtable.Rows.Count > 0)
                {
                    cmd = new SqlCommand("Drop index invtran.chladjsysid;CREATE NONCLUSTERED INDEX chladjsysid ON invtran (chladjsysid ASC);", GlobalClassSqlSev.Sqlcon)
                    {
                        CommandTimeout = 6000
                    };
                    GlobalClass.GlobalQry = cmd.CommandText;
                    cmd.ExecuteNonQuery();
                }
                else
                {
                    cmd = new SqlCommand("CREATE NONCLUSTERED INDEX chladjsysid ON invtran (chladjsysid ASC);", GlobalClassSqlSev.Sqlcon)
                    {
                        CommandTimeout = 6000
                    };
                    GlobalClass.GlobalQry = cmd.CommandText;
                    cmd.ExecuteNonQuery();
                }
                // Control.Invoke runs ProgFrmClose on the thread that owns the form and waits for
                // it to finish. The same call in the catch closes the progress form after a
                // failure too.
                Invoke(new MyDelegate(ProgFrmClose));
            }
            catch
            {
                Invoke(new MyDelegate(ProgFrmClose));
            }
        }
        /// <summary>
        /// SQL Server counterpart of ConvertDbSqlite: adds the same columns (H1 and Form6 of
        /// StockInfo and PrdPos, CardAmt of InvMaster) and the Smsinfo table where the database
        /// lacks them, so a second run adds nothing. Closes the progress form when the menu shows
        /// one (the unit screen runs it on a menu form it never shows).
        /// </summary>
        public void ConvertDb()
        {
            // Each row is {table, column, SQL type}. For example, { "InvMaster", "CardAmt",
            // "numeric(8,2)" } yields 'alter table InvMaster add CardAmt numeric(8,2) default 0'.
            string[,] columns = { { "StockInfo", "H1", "tinyint" }, { "PrdPos", "h1", "tinyint" }, { "StockInfo", "Form6", "tinyint" }, { "PrdPos", "Form6", "tinyint" }, { "InvMaster", "CardAmt", "numeric(8,2)" } };
            for (int i = 0; i < columns.GetLength(0); i++)
            {
                DataTable dt = new DataTable();
                // 'where 1=0' returns no rows but the full column schema, so only the column names
                // are fetched.
                new SqlDataAdapter("select * from " + columns[i, 0] + " where 1=0", GlobalClassSqlSev.Sqlcon).Fill(dt);
                // DataColumnCollection.Contains ignores case, so PrdPos's lowercase "h1" also
                // finds a column named H1.
                if (!dt.Columns.Contains(columns[i, 1]))
                {
                    // Sqlcon has to be open here, because ExecuteNonQuery does not open it the way
                    // Fill does.
                    var cmd = new SqlCommand("alter table " + columns[i, 0] + " add " + columns[i, 1] + " " + columns[i, 2] + " default 0", GlobalClassSqlSev.Sqlcon);
                    cmd.ExecuteNonQuery();
                    // In SQL Server, a nullable column added with a default leaves existing rows
                    // NULL. This update therefore writes 0 into every existing row, while new rows
                    // get 0 from the default.
                    cmd = new SqlCommand("update " + columns[i, 0] + " set " + columns[i, 1] + "='0'", GlobalClassSqlSev.Sqlcon);
                    cmd.ExecuteNonQuery();
                }
            }
            var Dt2 = new DataTable();
            // sysobjects is searched by name only, so any object called Smsinfo counts as present.
            new SqlDataAdapter("select name from sysobjects where name='Smsinfo'", GlobalClassSqlSev.Sqlcon).Fill(Dt2);
            if (Dt2.Rows.Count == 0)
            {
                // CompId is the primary key, so Smsinfo holds at most one row per CompId value;
                // the other columns default to empty text or 0.
                var cmd = new SqlCommand("CREATE TABLE Smsinfo(CompId int primary key," +
                "LinkPath varchar(400) default '',SenderId varchar(400) default '',SmsBal int default 0,Stus tinyint default 0)", GlobalClassSqlSev.Sqlcon);
                cmd.ExecuteNonQuery();
            }
            // Invoke throws when the control has no window handle, which this check avoids.
            if (IsHandleCreated)
            {
                Invoke(new MyDelegate(ProgFrmClose));
            }
        }
        /// <summary>
        /// Applies the same five columns and the Smsinfo table to the SQLite store. Each check
        /// searches the CREATE statement text kept in sqlite_master.sql with LIKE, and adds and
        /// fills the column only when there is no match.
        /// </summary>
        private void ConvertDbSqlite()//For Updating Sqlite Database
        {
            // The connection to Fenlevio.qb is opened here; the checks below use a separate
            // connection from SqliteConStr.
            var SqlLoc = GlobalClassSqliteCon.SqliteConStrLoc(GlobalClass.ActualPathForApp("Fenlevio.qb"));
            if (SqlLoc.State.ToString() == "Closed")
            {
                SqlLoc.Open();
            }
            var Sqlite = GlobalClassSqliteCon.SqliteConStr();
            // In SQLite, tbl_name compared with = is case-sensitive, so both spellings of
            // StockInfo are listed. LIKE on the sql text ignores ASCII case, so '%H1 tinyint%'
            // also matches 'h1 TINYINT'.
            var DtAd = new Finisar.SQLite.SQLiteDataAdapter("SELECT sql FROM sqlite_master where tbl_name in ('StockInfo','stockinfo') and sql like '%H1 tinyint%'", Sqlite);
            var dt = new System.Data.DataTable();
            DtAd.SelectCommand.CommandTimeout = 6000;
            DtAd.Fill(dt);
            // No row means the CREATE text lacks the column, so it is added and filled. SQLite's
            // ALTER TABLE ADD COLUMN appends the column to that stored text, so a second run finds
            // it and skips.
            if (dt.Rows.Count == 0)
            {
                var cmd = new Finisar.SQLite.SQLiteCommand("alter table StockInfo add H1 tinyint default 0", Sqlite);
                cmd.ExecuteNonQuery();
                cmd = new Finisar.SQLite.SQLiteCommand("update StockInfo set H1='0'", Sqlite);
                cmd.ExecuteNonQuery();
            }
            Sqlite = GlobalClassSqliteCon.SqliteConStr();
            // This test looks for 'h1' anywhere in PrdPos's CREATE text, so any column whose name
            // or type contains h1 counts as present.
            DtAd = new Finisar.SQLite.SQLiteDataAdapter("SELECT sql FROM sqlite_master where tbl_name='PrdPos' and sql like '%h1%'", Sqlite);
            dt = new System.Data.DataTable();
            DtAd.SelectCommand.CommandTimeout = 6000;
            DtAd.Fill(dt);
            if (dt.Rows.Count == 0)
            {
                var cmd = new Finisar.SQLite.SQLiteCommand("alter table prdpos add h1 tinyint default 0", Sqlite);
                cmd.ExecuteNonQuery();
                cmd = new Finisar.SQLite.SQLiteCommand("update prdpos set h1='0'", Sqlite);
                cmd.ExecuteNonQuery();
            }

            Sqlite = GlobalClassSqliteCon.SqliteConStr();
            DtAd = new Finisar.SQLite.SQLiteDataAdapter("SELECT sql FROM sqlite_master where tbl_name in ('StockInfo','stockinfo') and sql like '%Form6%'", Sqlite);
            dt = new System.Data.DataTable();
            DtAd.SelectCommand.CommandTimeout = 6000;
            DtAd.Fill(dt);
            if (dt.Rows.Count == 0)
            {
                var cmd = new Finisar.SQLite.SQLiteCommand("alter table StockInfo add Form6 tinyint default 0", Sqlite);
                cmd.ExecuteNonQuery();
                cmd = new Finisar.SQLite.SQLiteCommand("update StockInfo set Form6='0'", Sqlite);
                cmd.ExecuteNonQuery();
            }

            Sqlite = GlobalClassSqliteCon.SqliteConStr();
            DtAd = new Finisar.SQLite.SQLiteDataAdapter("SELECT sql FROM sqlite_master where tbl_name='PrdPos' and sql like '%Form6%'", Sqlite);
            dt = new System.Data.DataTable();
            DtAd.SelectCommand.CommandTimeout = 6000;
            DtAd.Fill(dt);
            if (dt.Rows.Count == 0)
            {
                var cmd = new Finisar.SQLite.SQLiteCommand("alter table PrdPos add Form6 tinyint default 0", Sqlite);
                cmd.ExecuteNonQuery();
                cmd = new Finisar.SQLite.SQLiteCommand("update PrdPos set Form6='0'", Sqlite);
                cmd.ExecuteNonQuery();
            }
            Sqlite = GlobalClassSqliteCon.SqliteConStr();
            DtAd = new Finisar.SQLite.SQLiteDataAdapter("SELECT sql FROM sqlite_master where tbl_name='Invmaster' and sql like '%CardAmt%'", Sqlite);
            dt = new System.Data.DataTable();
            DtAd.SelectCommand.CommandTimeout = 6000;
            DtAd.Fill(dt);
            if (dt.Rows.Count == 0)
            {
                var cmd = new Finisar.SQLite.SQLiteCommand("alter table InvMaster add CardAmt numeric(8,2) default 0", Sqlite);
                cmd.ExecuteNonQuery();
                cmd = new Finisar.SQLite.SQLiteCommand("update Invmaster set CardAmt='0'", Sqlite);
                cmd.ExecuteNonQuery();
            }
            // This last check reuses the connection from the CardAmt step. type='table' keeps an
            // index or view named Smsinfo from counting.
            DtAd = new Finisar.SQLite.SQLiteDataAdapter("select name from sqlite_master where name='Smsinfo' and type='table'", Sqlite);
            var Dt2 = new DataTable();
            DtAd.Fill(Dt2);
            if (Dt2.Rows.Count == 0)
            {
                var cmd = new Finisar.SQLite.SQLiteCommand("CREATE TABLE Smsinfo(CompId int primary key," +
                "LinkPath varchar(400) default '',SenderId varchar(400) default '',SmsBal int default 0,Stus tinyint default 0)", Sqlite);
                cmd.ExecuteNonQuery();
            }
            // Invoke here needs the form's window handle to exist, or it throws.
            Invoke(new MyDelegate(ProgFrmClose));
        }
        /// <summary>
        /// When DeleteLogReport is on, deletes this branch's logtable rows older than
        /// DeleteLogReportMonth months; otherwise nothing runs.
        /// </summary>
        private void DeleteLogReport()
        {
            if (GlobalClass.DeleteLogReport)
            {
                // The month count is negated so DATEADD steps back in time. With
                // DeleteLogReportMonth = 6, Mon is -6, and rows whose logdt falls before six
                // months ago by the server's GETDATE are deleted. A setting of 0 deletes every row
                // dated before now.
                int Mon = -GlobalClass.DeleteLogReportMonth;
                // Mon is an int, so only a signed number is spliced into the SQL, while the branch
                // goes in as a parameter. Sqlcon must already be open for ExecuteNonQuery.
                var CmdLogRep = new SqlCommand("delete from logtable where logtable.brnid=@brnid and logdt < DATEADD(mm, " + Mon + ", GETDATE());", GlobalClassSqlSev.Sqlcon);
                CmdLogRep.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID) ?? "");
                CmdLogRep.ExecuteNonQuery();
            }
        }
        #endregion
    }
}
