/*
 * Loads the SearchPrd form's product-search grids, chat trees and invoice, order, handheld and SMS
 * lists from SQL Server. CreateToTable splits the search results held in dtSrchPrd into three
 * grids by their favid value, then GrdStyleAllPrd formats them. Each change of tab goes through
 * TabChangeData, which picks a loader by tab name. The invoice and handheld loaders run on STA
 * worker threads and must hand grid binding, styling and closing of the progress form back to the
 * UI thread through Invoke. Loaded tables are kept in form fields, and dtInv and dtPdaInv are
 * queried only while they are still empty.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Threading;
using Excel = Microsoft.Office.Interop.Excel;


namespace Fenlevio.Entry
{
    public partial class SearchPrd : Form
    {
        /// <summary>
        /// Copies dtSrchPrd into three separate tables through one DataView whose RowFilter is
        /// changed before each ToTable call. Rows with favid 5 or more go to dgvFav, favid 1 to
        /// dgvLocal and favid 0 to dgvAll. A row with favid 2, 3 or 4 appears in none of the grids.
        /// </summary>
        void CreateToTable()
        {
            DataTable fav = new DataTable();
            DataView dv = new DataView(dtSrchPrd);
            // ToTable copies the rows the filter currently passes into a new table, so changing
            // RowFilter afterwards does not change the table already bound to dgvFav.
            dv.RowFilter = "favid >= 5"; ;
            fav = dv.ToTable();
            dgvFav.DataSource = fav;

            //Local
            DataTable local = new DataTable();
            dv.RowFilter = "favid = 1";
            local = dv.ToTable();
            // Setting DataSource to null first clears the columns generated for the previous
            // binding before the new table is attached.
            dgvLocal.DataSource = null; 
            dgvLocal.DataSource = local;

            //All
            DataTable all = new DataTable();
            dv.RowFilter = "favid = 0";
            all = dv.ToTable();
            dgvAll.DataSource = null;
            if (all.Rows.Count > 0)
            {
                // The date conversion runs only when the table has rows. An empty result is bound
                // without it.
                GlobalClass.DmyToMdyFldInDt("Date", all);
            }
            // dgvAll is bound through the dvPrdAll view rather than directly to the table, so
            // other code can filter the All grid by changing that view.
            dvPrdAll = new DataView(all);
            dgvAll.DataSource = dvPrdAll;

            // Both branches show panelSrch2 and fill the form with it. Column styling runs only
            // when the search returned rows, because GrdStyleAllPrd indexes columns by name.
            if (dtSrchPrd.Rows.Count > 0)
            {
                panelSrch2.Visible = true;
                panelSrch2.Dock = DockStyle.Fill;
                GrdStyleAllPrd();
            }
            else
            {
                panelSrch2.Visible = true;
                panelSrch2.Dock = DockStyle.Fill;
            }
             
            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter("select compid from company where drgbzrid like '%' + @drgbzrid + '%'", GlobalClassSqlSev.SqlconTalsano);
            da.SelectCommand.Parameters.AddWithValue("@drgbzrid", GlobalClass.GlobalDrgbzrid ?? "");
            da.Fill(dt);
        }

        /// <summary>
        /// Applies the same layout to each of the three product grids that has rows: it hides the
        /// id and status columns, sets fixed widths and lets Mobile fill the remaining width. It
        /// then colours the grids and opens the first tab that has rows.
        /// </summary>
        void GrdStyleAllPrd()
        {
            if (dgvFav.Rows.Count > 0)
            {
                dgvFav.Columns["compid"].Visible = false;
                dgvFav.Columns["Status"].Visible = false;
                dgvFav.Columns["favid"].Visible = false;     

                dgvFav.Columns["Name"].Width = 160;
                dgvFav.Columns["Pack"].Width = 50;
                dgvFav.Columns["Company"].Width = 100;
                dgvFav.Columns["Date"].Width = 70;
                dgvFav.Columns["Supplier"].Width = 200;
                dgvFav.Columns["Mobile"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                dgvFav.Columns["Town"].Width = 150;
                // This width is set on a column that the lines above have already hidden.
                dgvFav.Columns["favid"].Width = 30;
                Font font = new Font("Arial Narrow", 8, FontStyle.Regular);
                dgvFav.DefaultCellStyle.Font = font;
            }

            if (dgvLocal.Rows.Count > 0)
            {
                dgvLocal.Columns["compid"].Visible = false;
                dgvLocal.Columns["Status"].Visible = false;
                dgvLocal.Columns["favid"].Visible = false;     

                dgvLocal.Columns["Name"].Width = 160;
                dgvLocal.Columns["Pack"].Width = 50;
                dgvLocal.Columns["Company"].Width = 100;
                dgvLocal.Columns["Date"].Width = 70;
                dgvLocal.Columns["Supplier"].Width = 200;
                dgvLocal.Columns["Mobile"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                dgvLocal.Columns["Town"].Width = 150;
                dgvLocal.Columns["favid"].Width = 30;
                Font font = new Font("Arial Narrow", 8, FontStyle.Regular);
                dgvLocal.DefaultCellStyle.Font = font;
            }

            if (dgvAll.Rows.Count > 0)
            {
                dgvAll.Columns["compid"].Visible = false;
                dgvAll.Columns["Status"].Visible = false;
                dgvAll.Columns["favid"].Visible = false;
                dgvAll.Columns["BillDtMDY"].Visible = false;     

                dgvAll.Columns["Name"].Width = 160;
                dgvAll.Columns["Pack"].Width = 50;
                dgvAll.Columns["Company"].Width = 100;
                dgvAll.Columns["Date"].Width = 70;
                dgvAll.Columns["Supplier"].Width = 200;
                dgvAll.Columns["Mobile"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                dgvAll.Columns["Town"].Width = 150;
                dgvAll.Columns["favid"].Width = 30;
                Font font = new Font("Arial Narrow", 8, FontStyle.Regular);
                dgvAll.DefaultCellStyle.Font = font;
            }

            // Colouring runs after the layout for all three grids is set.
            SrchGridColor();

            // Checks the grids in the order Fav, Local, All and selects the tab of the first one
            // with rows. For example, with Fav empty and Local holding 3 rows, tab 1 is selected.
            // If all three are empty, the current tab is left as it is.
            if (dgvFav.Rows.Count > 0)
            {
                tabControl3.SelectedTabIndex = 0;
            }
            else if (dgvLocal.Rows.Count > 0)
            {
                tabControl3.SelectedTabIndex = 1;
            }
            else if (dgvAll.Rows.Count > 0)
            {
                tabControl3.SelectedTabIndex = 2;
            }
        }

        /// <summary>
        /// Toggles the ColSelectPrd check cell of dgvSprd, storing the string "1" for checked and
        /// "0" for unchecked.
        /// </summary>
        private void dgvSprd_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is the header row. A header click hands the whole column to
            // GlobalClass.AllCheck instead of toggling a single row.
            if (e.RowIndex == -1)
            {
                GlobalClass.AllCheck(dgvSprd, "ColSelectPrd");
            }
            else if (dgvSprd.CurrentCell == dgvSprd.Rows[e.RowIndex].Cells["ColSelectPrd"])
            {
                // A null value counts as unchecked and becomes "1". A value of "0" also becomes
                // "1", and any other value, such as "1", becomes "0".
                if (dgvSprd.Rows[e.RowIndex].Cells["ColSelectPrd"].Value == null)
                {
                    dgvSprd.Rows[e.RowIndex].Cells["ColSelectPrd"].Value = 1.ToString();
                }
                else if (dgvSprd.Rows[e.RowIndex].Cells["ColSelectPrd"].Value.ToString() == 0.ToString())
                {
                    dgvSprd.Rows[e.RowIndex].Cells["ColSelectPrd"].Value = 1.ToString();
                }
                else
                {
                    dgvSprd.Rows[e.RowIndex].Cells["ColSelectPrd"].Value = 0.ToString();
                }
            }
        }
        /// <summary>
        /// Ends the message loop of the thread that is closing the form, then disposes DispBobl.
        /// </summary>
        private void SearchPrd_FormClosing(object sender, FormClosingEventArgs e)
        {
            Application.ExitThread();
            DispBobl.Dispose();
        }

        #region Chat
        /// <summary>
        /// Fills two tree views with the same town and company hierarchy. tv1 shows company names
        /// and keeps the company id in each node's ImageKey. tvOnline shows the name with the id,
        /// mobile and IP, and keeps the IP in ImageKey.
        /// </summary>
        private void LoadChatRoom()
        {
            // An open shared connection is closed and reopened to reset it. A closed connection is
            // left closed, because SqlDataAdapter.Fill opens and closes a closed connection by
            // itself.
            if (GlobalClassSqlSev.SqlconTalsano.State.ToString() == "Open")
            {
                GlobalClassSqlSev.SqlconTalsano.Close();
                GlobalClassSqlSev.SqlconTalsano.Open();
            }

            String Selectqry;
            SqlDataAdapter da;
            dtChtRoom = new DataTable();
            // Produces one row per distinct CompTown. A NULL town becomes a node with empty text,
            // and companies whose town is NULL also read as an empty string, so they are listed
            // under that node.
            Selectqry = "select CompTown from Company  group by CompTown order by CompTown";
            da = new SqlDataAdapter(Selectqry, GlobalClassSqlSev.SqlconTalsano);
            da.Fill(dtChtRoom);

            // An empty UseIp is reported as '0'. The left join on drgbzrid = toid counts
            // undownloaded (dwnld=0) minvmst rows per company. When a company has no such rows,
            // InvCount is NULL, the CASE condition is not true and TotalInv becomes 0. Style 103
            // formats udt as dd/mm/yyyy.
            Selectqry = "select case when company.UseIp='' then '0' else company.UseIp  end as IP,Company.Compid,Company.CompName,Company.CompTown," +
            "Mobile,Company.drgbzrid,Company.amcyr,company.noofusr,'30' as DifTime," +
            "case when x.InvCount > 0  then x.InvCount else 0 end as TotalInv,company.smsbal,company.smsstus,company.DwnFile," +
            "convert(nvarchar(10),Company.udt,103) Date from Company left join " +
            "(select toid,COUNT(*) as  InvCount from minvmst where dwnld=0 group by toid) " +
            "x on company.drgbzrid=x.toid";

            da = new SqlDataAdapter(Selectqry, GlobalClassSqlSev.SqlconTalsano);
            dtNames = new DataTable();
            da.Fill(dtNames);

            tv1.Nodes.Clear();
            tvOnline.Nodes.Clear();

            // dvDbzIds is a view over the full company list and is kept as a form field.
            dvDbzIds = new DataView(dtNames);

            if (dtChtRoom.Rows.Count > 0)
            {

                // The trees were cleared above, so town i is always at Nodes[i] and the ForeColor
                // line reaches the node just added.
                for (int i = 0; i < dtChtRoom.Rows.Count; i++)
                {
                    tv1.Nodes.Add(dtChtRoom.Rows[i]["CompTown"].ToString());
                    tv1.Nodes[i].ForeColor = Color.Blue;
                }


                // Nested scan over towns and companies: each company row is compared with every
                // town node, and on a match it becomes a child of that town.
                for (int j = 0; j < tv1.Nodes.Count; j++)
                {
                    for (int i = 0; i < dtNames.Rows.Count; i++)
                    {
                        if (tv1.Nodes[j].Text == dtNames.Rows[i]["CompTown"].ToString())
                        {
                            string nodeText = dtNames.Rows[i]["CompName"].ToString();
                            tv1.Nodes[j].Nodes.Add(nodeText);
                            // The node's ImageKey holds the company id, not an image name, so a
                            // selected node can be mapped back to its company.
                            tv1.Nodes[j].Nodes[tv1.Nodes[j].Nodes.Count - 1].ImageKey = dtNames.Rows[i]["CompId"].ToString();

                            if (dtNames.Rows[i]["DifTime"].ToString() != null && dtNames.Rows[i]["DifTime"].ToString() != "")
                            {
                                // A DifTime below 15 colours the company green, and anything else
                                // colours it black. The query sets DifTime to '30' for every row,
                                // so 30 < 15 is false and each node is black as written.
                                if (Convert.ToInt32(dtNames.Rows[i]["DifTime"].ToString()) < 15)
                                {
                                    tv1.Nodes[j].Nodes[tv1.Nodes[j].Nodes.Count - 1].ForeColor = Color.Green;
                                }
                                else
                                {
                                    tv1.Nodes[j].Nodes[tv1.Nodes[j].Nodes.Count - 1].ForeColor = Color.Black;
                                }
                            }
                            else
                            {
                                tv1.Nodes[j].Nodes[tv1.Nodes[j].Nodes.Count - 1].ForeColor = Color.Black;
                            }
                        }
                    }
                }
            }


            if (dtChtRoom.Rows.Count > 0)
            {

                for (int i = 0; i < dtChtRoom.Rows.Count; i++)
                {
                    tvOnline.Nodes.Add(dtChtRoom.Rows[i]["CompTown"].ToString());
                    tvOnline.Nodes[i].ForeColor = Color.Blue;
                }


                for (int j = 0; j < tvOnline.Nodes.Count; j++)
                {
                    for (int i = 0; i < dtNames.Rows.Count; i++)
                    {
                        if (tvOnline.Nodes[j].Text == dtNames.Rows[i]["CompTown"].ToString())
                        {
                            // Example of the label format: Name  ( id ) (Mob-number ) ( IP-address
                            // ). An empty UseIp shows as IP-0.
                            string nodeText = dtNames.Rows[i]["CompName"].ToString() + "  ( " + dtNames.Rows[i]["drgbzrid"].ToString() + " ) (Mob-" + dtNames.Rows[i]["Mobile"].ToString() + " ) ( IP-" + dtNames.Rows[i]["IP"].ToString() + " )";
                            tvOnline.Nodes[j].Nodes.Add(nodeText);
                            // ImageKey holds the IP here rather than the company id used in tv1.
                            tvOnline.Nodes[j].Nodes[tvOnline.Nodes[j].Nodes.Count - 1].ImageKey = dtNames.Rows[i]["IP"].ToString();

                            if (dtNames.Rows[i]["DifTime"].ToString() != null && dtNames.Rows[i]["DifTime"].ToString() != "")
                            {
                                if (Convert.ToInt32(dtNames.Rows[i]["DifTime"].ToString()) < 15)
                                {
                                    tvOnline.Nodes[j].Nodes[tvOnline.Nodes[j].Nodes.Count - 1].ForeColor = Color.Green;
                                }
                                else
                                {
                                    tvOnline.Nodes[j].Nodes[tvOnline.Nodes[j].Nodes.Count - 1].ForeColor = Color.Black;
                                }
                            }
                            else
                            {
                                tvOnline.Nodes[j].Nodes[tvOnline.Nodes[j].Nodes.Count - 1].ForeColor = Color.Black;
                            }
                        }
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// DefaultLoad runs before the newly selected tab's data is loaded by TabChangeData.
        /// </summary>
        private void tabControl2_SelectedTabChanged(object sender, DevComponents.DotNetBar.TabStripTabChangedEventArgs e)
        {
            DefaultLoad();

            TabChangeData();
        }

        /// <summary>
        /// Selects a loader by the Name of the selected tab in tabItemSentOrd. The Inv and Pda
        /// loaders run on new STA threads, and the others run on the UI thread.
        /// </summary>
        void TabChangeData()
        {
            if (tabItemSentOrd.SelectedTab.Name == "tabItemInv")
            {
                // The grid is unbound before the worker starts, and the worker rebinds it through
                // GrideStyle1 when it finishes.
                Invoke(new MyDelegate(BtnInvDwnEnable));
                dgvInv.DataSource = null;
                Thread thrdDispInvname = new Thread(new ThreadStart(this.DispInvoice));
                // The worker thread is set to STA before Start, because the apartment state can
                // only be set before the thread runs.
                thrdDispInvname.SetApartmentState(ApartmentState.STA);
                thrdDispInvname.Start();

            }
            else if (tabItemSentOrd.SelectedTab.Name == "tabchat" || tabItemSentOrd.SelectedTab.Name == "tabSupports")
            {
                LoadChatRoom();
            }
            else if (tabItemSentOrd.SelectedTab.Name == "tabItemSentInv")
            {
                // Header visibility follows the row count from before the reload. The styling
                // methods set it again after loading.
                if (dgvSentInv.Rows.Count == 0)
                {
                    dgvSentInv.ColumnHeadersVisible = false;
                }
                else
                {
                    dgvSentInv.ColumnHeadersVisible = true;
                }
                // The sent invoice, handheld and SMS tabs reload only when GalnovoPath is set.
                if (GalnovoPath != "")
                {
                    dgvSentInv.DataSource = null;
                    DispSentInvoice();
                }
            }
            else if (tabItemSentOrd.SelectedTab.Name == "tabItemPda")
            {
                if (dgvPda.Rows.Count == 0)
                {
                    dgvPda.ColumnHeadersVisible = false;
                }
                else
                {
                    dgvPda.ColumnHeadersVisible = true;
                }
                if (GalnovoPath != "")
                {
                    dgvPda.DataSource = null;
                    Thread thrdDispInvname = new Thread(new ThreadStart(this.DispPdaInvoice));
                    thrdDispInvname.SetApartmentState(ApartmentState.STA);
                    thrdDispInvname.Start();
                }
            }
            else if (tabItemSentOrd.SelectedTab.Name == "tabItemSmsHist")
            {
                if (dgvSmsHist.Rows.Count == 0)
                {
                    dgvSmsHist.ColumnHeadersVisible = false;
                }
                else
                {
                    dgvSmsHist.ColumnHeadersVisible = true;
                }
                if (GalnovoPath != "")
                {
                    dgvSmsHist.DataSource = null;
                    DispSmsHist();
                }
            }
            else if (tabItemSentOrd.SelectedTab.Name == "tabOnlieSupport")
            {
                DispOnlineMsg();
            }
            else if (tabItemSentOrd.SelectedTab.Name == "tabItemSntOrd")
            {
                OrderGenerate();
            }
        }

        /// <summary>
        /// Lists support chat messages from the last numDays days, newest first, with the sending
        /// company and the user name for each message.
        /// </summary>
        private void DispOnlineMsg()
        {
            if (GlobalClassSqlSev.SqlconTalsano.State.ToString() == "Closed")
            {
                GlobalClassSqlSev.SqlconTalsano.Open();
            }

            // In SQL Server, getdate() minus a number subtracts that many days. With numDays at 7,
            // only messages sent within the last 7 × 24 hours are returned. Messages are matched
            // to companies through sendcompid = compid.
            string strSqlStr = " select company.drgbzrid,company.compid,company.compname,company.comptown,company.Mobile,x.sendtime,x.msg,x.msgstatus,x.usrid,x.UsrName from "+
                " company, (select chatinfo.msgstatus, sendtime,chatinfo.sendcompid,chatinfo.usrid,msg,AmcUsr.UsrName from chatinfo,service,AmcUsr where AmcUsr.AmcUsrId = chatinfo.usrid and chatinfo.servid = service.servid " +
                " and sendtime>=getdate()-" + numDays.Value + "  ) x where x.sendcompid = company.compid order by sendtime desc";

            SqlDataAdapter da = new SqlDataAdapter(strSqlStr, GlobalClassSqlSev.SqlconTalsano);
            DataTable dtOnlieMsg = new DataTable();
            da.Fill(dtOnlieMsg);

            dgvOnlineSupport.DataSource = dtOnlieMsg;
            dgvOnlineSupportStyle();
            // The total is the grid's row count after binding.
            panelOnlieMsg.Text = "Total Row(s) : " + dgvOnlineSupport.Rows.Count.ToString();
        }

        /// <summary>
        /// Hides the id and status columns and renames the headers. It does nothing when there are
        /// no rows.
        /// </summary>
        private void dgvOnlineSupportStyle()
        {
            if (dgvOnlineSupport.Rows.Count > 0)
            {
                dgvOnlineSupport.Columns["drgbzrid"].Visible = false;
                dgvOnlineSupport.Columns["compid"].Visible = false;
                dgvOnlineSupport.Columns["msgstatus"].Visible = false;
                dgvOnlineSupport.Columns["usrid"].Visible = false;
                dgvOnlineSupport.Columns["msg"].HeaderText = "Message";
                dgvOnlineSupport.Columns["compname"].HeaderText = "Name";
                dgvOnlineSupport.Columns["comptown"].HeaderText = "Town";
                dgvOnlineSupport.Columns["sendtime"].HeaderText = "Time";
                dgvOnlineSupport.Columns["Mobile"].Width = 100;
                dgvOnlineSupport.Columns["compname"].Width = 200;
                dgvOnlineSupport.Columns["comptown"].Width = 100;
                dgvOnlineSupport.Columns["msg"].Width = 300;
                dgvOnlineSupport.Columns["sendtime"].Width = 150;
                dgvOnlineSupport.Columns["msg"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            }
        }

        /// <summary>
        /// Runs on a worker thread. It queries the invoices whose toid contains GlobalDrgbzrid, but
        /// only when dtInv is still empty and the id is exactly 12 characters long. Otherwise it
        /// only restyles the cached table.
        /// </summary>
        private void DispInvoice()
        {
            try
            {
                if (dtInv.Rows.Count == 0 && GlobalClass.GlobalDrgbzrid.Length == 12)
                {
                    // Works on a clone of the shared connection, so this thread does not open,
                    // close or read through the connection object the UI thread uses.
                    SqlConnection conInv = (SqlConnection)((ICloneable)GlobalClassSqlSev.SqlconTalsano).Clone();
                    if (conInv.State.ToString() == "Open")
                    {
                        conInv.Close();
                        conInv.Open();
                    }
                    else
                    {
                        conInv.Open();
                    }
                    String Selectqry = "select invno,invdt,invamt,company.compname as compname ,company.comptown as comptown,invid,minvmst.compid as compid ,toid,prtyid,dwnld from minvmst,company " +
                         "  where  company.compid = minvmst.compid and  toid  like '%' + @drgbzrid + '%' order by invno desc";
                    SqlDataAdapter sqlDA = new SqlDataAdapter(Selectqry, conInv);
                    sqlDA.SelectCommand.Parameters.AddWithValue("@drgbzrid", GlobalClass.GlobalDrgbzrid);
                    // CommandTimeout is in seconds, so 6000 allows the query up to 100 minutes.
                    sqlDA.SelectCommand.CommandTimeout = 6000;
                    sqlDA.Fill(dtInv);
                    conInv.Close();

                    if (dtInv.Rows.Count > 0)
                    {
                        GlobalClass.DmyToMdyFldInDt("invdt", dtInv);
                        // dvDwnInv is only created when rows were found. GrideStyle1 binds dtInv
                        // itself, not this view.
                        dvDwnInv = new DataView(dtInv);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            // These Invoke calls are outside the try, so grid styling and closing the progress
            // form run on the UI thread whether the query succeeded or failed.
            Invoke(new MyDelegate(GrideStyle1));

            Invoke(new MyDelegate(ProgFrmClose));
        }

        /// <summary>
        /// Runs on a worker thread. It loads the handheld orders of the current company
        /// (GlobalCompid) once, while dtPdaInv is empty. On later visits it reuses the cached table
        /// and view.
        /// </summary>
        private void DispPdaInvoice()
        {
            if (dtPdaInv.Rows.Count == 0)
            {
                string Selectqry = "select ordid,sysprty,ordno,orddt,ordamt,dwnld,company.compname as compname ,company.comptown as comptown " +
                    " from mpomst,company   where company.compid='" + GlobalClass.GlobalCompid + "' " +
                    "and  company.compid = mpomst.compid  order by ordid desc";

                // The date conversion runs on the returned table even when it has no rows.
                dtPdaInv = GlobalClass.QryToDataTable(Selectqry, "PdaInvLoc.txt", "PdaInvSrv.csv", "PdaInv");
                GlobalClass.DmyToMdyFldInDt("orddt", dtPdaInv);

                dvDwnPdaInv = new DataView(dtPdaInv);
            }
            // Any exception from GridStylePda is swallowed, so ProgFrmClose still runs.
            try
            {
                Invoke(new MyDelegate(GridStylePda));
            }
            catch{}
            Invoke(new MyDelegate(ProgFrmClose));
        }

        /// <summary>
        /// Reads SMS history through GlobalClassSqlSev.Sqlcon rather than the SqlconTalsano
        /// connection. The senddate value is formatted as dd/mm/yyyy before the date conversion.
        /// </summary>
        private void DispSmsHist()
        {
            // A new table is built on every call. Nothing is cached here, unlike the invoice and
            // handheld loaders.
            DataTable dt = new DataTable();
            string Selectqry = "select compid,senddata,convert(varchar(10),senddate,103) as 'senddate' ,sendMobNo from smsdata";

            SqlDataAdapter sqlDA = new SqlDataAdapter(Selectqry, GlobalClassSqlSev.Sqlcon);
            sqlDA.Fill(dt);
            GlobalClass.DmyToMdyFldInDt("senddate", dt);
            dvSmsHist = new DataView(dt);

            dgvSmsHistData();
            GridStyleSmsHist();
        }

        private void dgvSmsHistData()
        {
            dgvSmsHist.DataSource = dvSmsHist;
        }

        /// <summary>
        /// Runs on the UI thread, so the Invoke calls below run synchronously. It loads the
        /// invoices that the current company has sent, joining each invoice's toid to the receiving
        /// company.
        /// </summary>
        private void DispSentInvoice()
        {
            if (GlobalClassSqlSev.SqlconTalsano.State.ToString() == "Open")
            {
                GlobalClassSqlSev.SqlconTalsano.Close();
                GlobalClassSqlSev.SqlconTalsano.Open();
            }
            else
            {
                GlobalClassSqlSev.SqlconTalsano.Open();
            }
            // Characters 7 to 12 of GlobalDrgbzrid are read as the company id. For example, an id
            // ending in "000042" gives compid '42'. The call throws if the id is shorter than 12
            // characters or if those characters are not digits.
            SqlCommand cmd = new SqlCommand("select invno,invdt,invamt,company.compname as compname ,company.comptown as comptown,company.Mobile,invid,minvmst.compid as compid ,toid,prtyid,dwnld from minvmst,company   where  company.drgbzrid = minvmst.toid and  minvmst.compid  = '" + Convert.ToInt32(GlobalClass.GlobalDrgbzrid.Substring(6, 6)) + "' order by invno desc", GlobalClassSqlSev.SqlconTalsano);
            SqlDataReader sdrSentInv = cmd.ExecuteReader();
            // DataTable.Load adds the reader's rows to dtSentInv, which is a form field.
            dtSentInv.Load(sdrSentInv);

            if (dtSentInv.Rows.Count > 0)
            {
                GlobalClass.DmyToMdyFldInDt("invdt", dtSentInv);
            }
            dvSentInv = new DataView(dtSentInv);

            // Styling runs before colouring. ProgFrmClose runs last.
            Invoke(new MyDelegate(DgvSentInvStyle));
            Invoke(new MyDelegate(SentInvoiceColor));

            Invoke(new MyDelegate(ProgFrmClose));
        }

        /// <summary>
        /// The progress form is closed on both branches, so a missing or unreachable GalnovoPath
        /// does not leave it open.
        /// </summary>
        private void DispOrder()
        {
            // The query runs only when GalnovoPath is set and GlobalClass.IsConnected accepts it.
            // Matching orders are those whose toid contains GlobalDrgbzrid, and the result is
            // stored in dtOrd.
            if (GalnovoPath != "" && GlobalClass.IsConnected(GalnovoPath))
            {
                string Selectqry;
                Selectqry = "select orderno, orddt, compname,comptown,ordid from mordmast, company" +
                            " where mordmast.compid=company.compid" +
                            " and toid like '%" + GlobalClass.GlobalDrgbzrid + "%'";

                dtOrd = GlobalClass.QryToDataTable(Selectqry, "OrdDispLoc.txt", "OrdDispSrv.csv", "OrdDisp");
                Invoke(new MyDelegate(ProgFrmClose));
            }
            else
            Invoke(new MyDelegate(ProgFrmClose));
        }

        /// <summary>
        /// Shows panelProg, binds the handheld order view and formats it. When the underlying table
        /// has no rows, only the headers are hidden.
        /// </summary>
        private void GridStylePda()
        {
            panelProg.Visible = true;
            dgvPda.DataSource = dvDwnPdaInv;

            // The check uses the table's row count rather than the view's, so a view filter that
            // hides every row still gets the column styling.
            if (dvDwnPdaInv.Table.Rows.Count > 0)
            {
                dgvPda.ColumnHeadersVisible = true;
                dgvPda.Columns["ordid"].Visible = false;
                dgvPda.Columns["sysprty"].Visible = false;
                dgvPda.Columns["dwnld"].Visible = false;
                // BillDtMDY is not one of the selected columns, so this line relies on the table
                // having gained that column before binding.
                dgvPda.Columns["BillDtMDY"].Visible = false;
                dgvPda.Columns["ordamt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                dgvPda.Columns["ordno"].Width = 70;
                dgvPda.Columns["orddt"].Width = 70;
                dgvPda.Columns["ordamt"].Width = 70;
                dgvPda.Columns["Compname"].Width = 200;
                dgvPda.Columns["CompTown"].Width = 100;
                dgvPda.Columns["CompTown"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

                dgvPda.Columns["ordno"].HeaderText = "OrderNo";
                dgvPda.Columns["orddt"].HeaderText = "Date";
                dgvPda.Columns["ordamt"].HeaderText = "Amount";
                dgvPda.Columns["Compname"].HeaderText = "Name";
                dgvPda.Columns["CompTown"].HeaderText = "Town";
                // The format "0.00" shows two decimals. For example, 1234.5 is shown as 1234.50.
                dgvPda.Columns["ordamt"].DefaultCellStyle.Format = "0.00";

                PdaOrdColor();
            }
            else
            {
                dgvPda.ColumnHeadersVisible = false;
            }
        }

        /// <summary>
        /// Binds dtInv directly, hides its id and flag columns, and formats amounts. InvoiceColor
        /// runs only when there are rows.
        /// </summary>
        private void GrideStyle1()
        {
            panelProg.Visible = true;
            dgvInv.DataSource = dtInv;

            if (dgvInv.Rows.Count > 0)
            {
                dgvInv.ColumnHeadersVisible = true;
                dgvInv.Columns["invid"].Visible = false;
                dgvInv.Columns["compid"].Visible = false;
                dgvInv.Columns["toid"].Visible = false;
                dgvInv.Columns["prtyid"].Visible = false;
                dgvInv.Columns["dwnld"].Visible = false;
                // BillDtMDY is not selected by the invoice query. The date conversion in
                // DispInvoice is the only shown step that touches dtInv between the query and this
                // line.
                dgvInv.Columns["BillDtMDY"].Visible = false;
                dgvInv.Columns["invamt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                dgvInv.Columns["invno"].Width = 70;
                dgvInv.Columns["invdt"].Width = 90;
                dgvInv.Columns["invamt"].Width = 70;
                dgvInv.Columns["Compname"].Width = 200;
                dgvInv.Columns["CompTown"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

                dgvInv.Columns["invno"].HeaderText = "Invoice";
                dgvInv.Columns["invdt"].HeaderText = "Date";
                dgvInv.Columns["invamt"].HeaderText = "Amount";
                dgvInv.Columns["Compname"].HeaderText = "Name";
                dgvInv.Columns["CompTown"].HeaderText = "Town";
                dgvInv.Columns["invamt"].DefaultCellStyle.Format = "0.00";

                InvoiceColor();
            }
            else
            {
                dgvInv.ColumnHeadersVisible = false;
            }
        }

        /// <summary>
        /// Binds the SMS history view again, with the same view that dgvSmsHistData has already
        /// set, then hides compid and BillDtMDY and renames the headers. When there are no rows,
        /// the headers are hidden.
        /// </summary>
        private void GridStyleSmsHist()
        {
            dgvSmsHist.DataSource = dvSmsHist;

            if (dgvSmsHist.Rows.Count > 0)
            {
                dgvSmsHist.ColumnHeadersVisible = true;
                dgvSmsHist.Columns["compid"].Visible = false;
                dgvSmsHist.Columns["BillDtMDY"].Visible = false;

                dgvSmsHist.Columns["Senddate"].Width = 200;
                // The message column takes the width left over after the fixed 200-pixel date
                // column.
                dgvSmsHist.Columns["Senddata"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

                dgvSmsHist.Columns["Senddata"].HeaderText = "Message";
                dgvSmsHist.Columns["Senddate"].HeaderText = "DateTime";
                dgvSmsHist.Columns["SendMobNo"].HeaderText = "MobileNo";
            }
            else
            {
                dgvSmsHist.ColumnHeadersVisible = false;
            }
        }
    }
}
