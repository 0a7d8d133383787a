/*
 * Builds a pharmacy purchase order from recent sales. A worker thread queries, for each product
 * sold in the period, the sold quantity, the stock, the purchase rate and the latest supplier, and
 * the UI thread loads them into dtInvMast, the table behind the order grid. The user edits order
 * quantities, moves lines to other suppliers and filters the grid by supplier. Printing sends
 * filtered views of that same table to reports, and saving writes one order per supplier. Generate
 * must run first, because printing and saving do nothing without rows.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Fenlevio.Datasets;

namespace Fenlevio.Entry
{
    public partial class PharmaOrd : Form
    {
        #region Variable Declaration

        /// <summary>
        /// Typed dataset that supplies the PharmaOrd table, which becomes dtInvMast on load.
        /// </summary>
        private QblDatasets QblDs = new QblDatasets();
        private int SelRowIndex = 0;
        private int Fn_sysid = 0;
        private int flg = 0;
        private string gbstr = "";
        private string GlobStr = "";
        private string vchcounter = "0";
        private string sysnoGlobal = "0";
        private string locIdeGlobal = "";
        private string OrdIdGlobal = "";
        /// <summary>
        /// Comma list of the suppliers ticked in the party panel; empty saves the order of every
        /// supplier on the grid.
        /// </summary>
        private string Fn_sysidIdsS = "";
        /// <summary>
        /// Set once an order quantity has been typed by hand, so the zero-quantity menu leaves
        /// those edits alone until the next Generate.
        /// </summary>
        private bool OrdQntyChange = false;
        private bool Dragging = false;
        private Point dragposition;
        /// <summary>
        /// Modal progress dialog shown while GenerateOrd runs; the worker hides it through Invoke
        /// when the query finishes or fails.
        /// </summary>
        private Progress prg1 = new Progress();
        /// <summary>
        /// The generated order lines, one per product: the PharmaOrd table of QblDs, so the grid,
        /// the supplier reassignment and the reports all work on the same rows.
        /// </summary>
        private DataTable dtInvMast = new DataTable();
        private DataTable dtSrvInv = new DataTable();
        private DataTable dtLocalInv = new DataTable();
        /// <summary>
        /// Second view over dtInvMast; it is rebuilt with dvordprd on each Generate but is not
        /// filtered here.
        /// </summary>
        private DataView dvOrd = new DataView();
        /// <summary>
        /// View bound to the order grid; a double-click in the supplier list sets its RowFilter to
        /// one supplier, and the find panel's clear button removes it.
        /// </summary>
        private DataView dvordprd = new DataView();
        /// <summary>
        /// Distinct suppliers of the generated lines, filtered by the text typed in the find box.
        /// </summary>
        private DataView DvParty = new DataView();
        private DataView dvSuplInfo = new DataView();

        #endregion

        public PharmaOrd()
        {
            InitializeComponent();
        }

        private void PharmaOrd_Load(object sender, EventArgs e)
        {
            // Stored RGB settings default to 139,181,214 when unset; Convert.ToInt32 throws if a
            // stored value is not a whole number.
            Color themeColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")),
                Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")),
                Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelTop.Style.BackColor1.Color = themeColor;
            PanelBtn.Style.BackColor1.Color = themeColor;
            DGVOrder.BackgroundColor = themeColor;
            DGV_Detail.BackgroundColor = themeColor;

            // Both views and the grid sit on the dataset table, so an edit in the grid lands in
            // the same rows that the save and print code read.
            dtInvMast = QblDs.Tables["PharmaOrd"];
            dvordprd = new DataView(dtInvMast);
            dvOrd = new DataView(dtInvMast);
            DGVOrder.DataSource = dvordprd;

            // The sales period ends on the chosen date and covers the given number of days; the
            // order covers those sales times the formula, less the stock in hand.
            txtCurDt.Value = DateTime.Now;
            // A day count or formula of zero or less would give an empty sales period or a zero
            // order, so both are set to usable defaults.
            if (txtNoDay.Value <= 0)
            {
                txtNoDay.Value = 30;
            }
            if (txtFormula.Value <= 0)
            {
                txtFormula.Value = 1;
            }

            PanelParty.Visible = false;
            panelSrchTxt.Visible = false;
            DGV_VPRD.Visible = false;
            PanelPhOrd.Visible = false;
            PanelDetails.Visible = false;
            lblStatus.Text = "";
            txtNoDay.Focus();
        }

        private void BtnGenerate_Click(object sender, EventArgs e)
        {
            // The thread starts before ShowDialog, so the query runs while the modal dialog blocks
            // the form; when GenerateOrd hides the dialog, ShowDialog returns.
            Thread wb = new Thread(GenerateOrd);
            wb.Start();

            prg1 = new Progress();
            prg1.ShowDialog();
        }

        /// <summary>
        /// Works out the order on a worker thread: for every product sold in the period, the sold
        /// quantity, the stock in hand, the purchase rate and the supplier of its latest batch.
        /// The order quantity is the sold quantity times the formula less the stock, rounded up
        /// and never below zero.
        /// </summary>
        private void GenerateOrd()
        {
            try
            {
                DateTime toDt = txtCurDt.Value.Date;
                // Example: with a date of the 31st and 30 days, frmDt is the 1st, and because the
                // query uses >= and <= on both ends, invoices from 31 calendar days are counted.
                DateTime frmDt = toDt.AddDays(-Math.Max(0, txtNoDay.Value));
                decimal formula = Convert.ToDecimal(txtFormula.Value);
                if (formula <= 0)
                {
                    formula = 1;
                }
                // The inner join with the sales subquery keeps only products that have sale rows
                // (vctype 1 or 2, stype 1) in the period. clstk sums the closing stock over the
                // product's batches for this branch and year. The supplier comes from the batch
                // with the highest batchid that has a positive bfn_sysid. The left joins keep
                // products with no maker or supplier, giving nulls.
                string qry = "select s.sysprd,s.prdname,s.prdpack,mfgmast.mfgname,s.unitid,sl.slqty," +
                    "(select sum(bc.clstk) from batchinfo bc where bc.sysprd=s.sysprd and bc.brnid=@brnid and bc.acyear=@acyear) as clstk," +
                    "s.prate,f.fn_sysid,rtrim(f.fname) as Name,rtrim(f.town) as Town " +
                    "from stockinfo s inner join (select b.sysprd,sum(t.qty) as slqty from invtran t,invmaster im,batchinfo b " +
                    "where t.sysno=im.sysno and b.batchid=t.batchid and im.brnid=@brnid and im.vctype in (1,2) and t.stype=1 " +
                    "and im.invdt >= @frmdt and im.invdt <= @todt group by b.sysprd) sl on sl.sysprd=s.sysprd " +
                    "left join mfgmast on mfgmast.mfgid=s.mfgid " +
                    "left join batchinfo lb on lb.batchid=(select max(b2.batchid) from batchinfo b2 where b2.sysprd=s.sysprd and b2.brnid=@brnid and b2.bfn_sysid>0) " +
                    "left join fmaster f on f.fn_sysid=lb.bfn_sysid order by s.prdname";
                SqlDataAdapter da = new SqlDataAdapter(qry, GlobalClassSqlSev.Sqlcon);
                da.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                da.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
                da.SelectCommand.Parameters.AddWithValue("@frmdt", GlobalClass.YYYY_MM_DD(frmDt));
                da.SelectCommand.Parameters.AddWithValue("@todt", GlobalClass.YYYY_MM_DD(toDt));
                DataTable dtGen = new DataTable();
                da.Fill(dtGen);

                // The rows are rebuilt inside Invoke because dtInvMast is bound to the grid and
                // may only change on the UI thread.
                this.Invoke(new MyDelegate(delegate
                {
                    dtInvMast.Rows.Clear();
                    foreach (DataColumn col in dtGen.Columns)
                    {
                        // Columns are added only when missing, so a second Generate reuses the
                        // schema built by the first.
                        if (!dtInvMast.Columns.Contains(col.ColumnName))
                        {
                            dtInvMast.Columns.Add(col.ColumnName, col.DataType);
                        }
                    }
                    if (!dtInvMast.Columns.Contains("oqty"))
                    {
                        dtInvMast.Columns.Add("oqty", typeof(decimal));
                    }
                    foreach (DataRow src in dtGen.Rows)
                    {
                        DataRow dr = dtInvMast.NewRow();
                        foreach (DataColumn col in dtGen.Columns)
                        {
                            // Null non-string values become 0, so the numeric columns and the
                            // later "oqty > 0" filters never meet DBNull; null strings stay
                            // DBNull.
                            dr[col.ColumnName] = src[col] == DBNull.Value && col.DataType != typeof(string) ? (object)0 : src[col];
                        }
                        // A product with no known supplier gets supplier 0 and blank names; every
                        // "fn_sysid <> '0'" filter below then leaves it out of the supplier lists
                        // and out of saving.
                        if (src["fn_sysid"] == DBNull.Value)
                        {
                            dr["fn_sysid"] = 0;
                            dr["Name"] = "";
                            dr["Town"] = "";
                        }
                        decimal slqty = src["slqty"] == DBNull.Value ? 0 : Convert.ToDecimal(src["slqty"]);
                        decimal clstk = src["clstk"] == DBNull.Value ? 0 : Convert.ToDecimal(src["clstk"]);
                        // Example: 40 sold, formula 1.5 and stock 25 give 60 - 25 = 35. A stock of
                        // 70 gives -10, which becomes 0. A result of 12.2 is rounded up to 13.
                        dr["oqty"] = Math.Max(0, Math.Ceiling(slqty * formula - clstk));
                        dtInvMast.Rows.Add(dr);
                    }
                    // New quantities replace any typed ones, so the hand-edit flag starts over.
                    OrdQntyChange = false;
                    // Fresh views drop any supplier filter left from the previous order.
                    dvordprd = new DataView(dtInvMast);
                    dvOrd = new DataView(dtInvMast);
                    DGVOrder.DataSource = dvordprd;
                    DGVOrderStyle();
                    prg1.Hide();
                    DGVOrder.Focus();
                }));
            }
            catch (Exception ex)
            {
                this.Invoke(new MyDelegate(delegate
                {
                    prg1.Hide();
                    MessageBox.Show(ex.Message, "Message");
                }));
            }
        }

        /// <summary>
        /// Only the order quantity is typed in; the supplier is changed through the party list or
        /// the supplier details.
        /// </summary>
        private void DGVOrderStyle()
        {
            // Nothing is bound before the first Generate, so there are no columns to style.
            if (DGVOrder.Columns.Count == 0)
            {
                return;
            }
            foreach (DataGridViewColumn col in DGVOrder.Columns)
            {
                // Only the order quantity can be typed; the supplier changes only through
                // GetParty.
                col.ReadOnly = col.Name != "oqty";
            }
            // The ids stay in the table for filtering and saving but are hidden in the grid.
            foreach (string hidden in new[] { "sysprd", "fn_sysid", "unitid" })
            {
                if (DGVOrder.Columns.Contains(hidden))
                {
                    DGVOrder.Columns[hidden].Visible = false;
                }
            }
            // Each pair maps a query column to its header; a column that is not present is
            // skipped.
            string[,] heads = { { "prdname", "Product" }, { "prdpack", "Pack" }, { "mfgname", "Company" }, { "slqty", "Sold" }, { "clstk", "Stock" }, { "prate", "P.Rate" }, { "oqty", "Order Qty" }, { "Name", "Supplier" }, { "Town", "Town" } };
            for (int i = 0; i < heads.GetLength(0); i++)
            {
                if (DGVOrder.Columns.Contains(heads[i, 0]))
                {
                    DGVOrder.Columns[heads[i, 0]].HeaderText = heads[i, 1];
                }
            }
            if (DGVOrder.Columns.Contains("prdname"))
            {
                DGVOrder.Columns["prdname"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            }
            if (DGVOrder.Columns.Contains("oqty"))
            {
                DGVOrder.Columns["oqty"].DefaultCellStyle.BackColor = Color.LightYellow;
            }
        }

        /// <summary>
        /// Lists the suppliers that have delivered the product, newest batch first; a double-click
        /// on one moves the order line to that supplier.
        /// </summary>
        private void DisplayDetails(string sysprd)
        {
            // Style 103 formats the bill date as dd/mm/yyyy. batchid desc lists the most recent
            // delivery first, the same batch order GenerateOrd uses to choose the default
            // supplier.
            SqlDataAdapter da = new SqlDataAdapter("select f.fn_sysid,rtrim(f.fname) as Name,rtrim(f.town) as Town,b.prate as PRate,b.batchno as BatchNo,convert(nvarchar(10),b.binvdt,103) as BillDate " +
                "from batchinfo b,fmaster f where f.fn_sysid=b.bfn_sysid and b.sysprd=@sysprd and b.brnid=@brnid order by b.batchid desc", GlobalClassSqlSev.Sqlcon);
            // A null product id is sent as an empty string instead of a null parameter.
            da.SelectCommand.Parameters.AddWithValue("@sysprd", sysprd ?? "");
            da.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
            DataTable dtDetail = new DataTable();
            da.Fill(dtDetail);
            DGV_Detail.DataSource = dtDetail;
            if (DGV_Detail.Columns.Contains("fn_sysid"))
            {
                DGV_Detail.Columns["fn_sysid"].Visible = false;
            }
        }

        /// <summary>
        /// Puts the supplier picked in the party list on the given order line.
        /// </summary>
        private void GetParty(int rowIndex)
        {
            // Does nothing for an out-of-range line or when no supplier row is selected in the
            // party list.
            if (rowIndex < 0 || rowIndex >= DGVOrder.Rows.Count || DgvParty.CurrentRow == null)
            {
                return;
            }
            DataGridViewRow party = DgvParty.CurrentRow;
            // Writing the grid cells updates the bound dtInvMast row, so the save, the supplier
            // lists and the reports all see the new supplier.
            DGVOrder.Rows[rowIndex].Cells["fn_sysid"].Value = party.Cells["fn_sysid"].Value.ToString();
            DGVOrder.Rows[rowIndex].Cells["Name"].Value = party.Cells["Name"].Value.ToString();
            DGVOrder.Rows[rowIndex].Cells["Town"].Value = party.Cells["Town"].Value.ToString();
            // Pink marks a line whose supplier was changed by hand.
            DGVOrder.Rows[rowIndex].Cells["Name"].Style.BackColor = Color.Pink;
            PanelParty.Visible = false;
        }

        /// <summary>
        /// Saves one order per supplier for the lines with an order quantity: the header in
        /// OrderMast under the next ORDER number, the lines in OrderTran under its id. Lines without
        /// a supplier are left out.
        /// </summary>
        private void SaveOrder(string fnSysids)
        {
            if (dtInvMast.Rows.Count == 0)
            {
                MessageBox.Show("Generate the order first.", "Message");
                return;
            }
            // Example: "12,40" gives {"12","40"}; an empty or null list gives no entries, which
            // means every supplier.
            string[] chosen = (fnSysids ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            DataView dvLines = new DataView(dtInvMast);
            // Only lines with a quantity and a known supplier are saved; supplier 0 lines are left
            // out.
            dvLines.RowFilter = "oqty > 0 and fn_sysid <> '0'";
            // Distinct suppliers among those lines, one order header each.
            DataTable parties = dvLines.ToTable(true, "fn_sysid", "Name", "Town");
            int saved = 0;
            foreach (DataRow party in parties.Rows)
            {
                string fnid = party["fn_sysid"].ToString();
                // When a selection exists, suppliers outside it are skipped.
                if (chosen.Length > 0 && Array.IndexOf(chosen, fnid) < 0)
                {
                    continue;
                }
                // Single quotes in the id are doubled so the id stays one quoted literal in the
                // Select expression.
                DataRow[] lines = dtInvMast.Select("oqty > 0 and fn_sysid = '" + fnid.Replace("'", "''") + "'");
                decimal ordAmt = 0;
                foreach (DataRow line in lines)
                {
                    // The header amount is the sum of quantity times rate; for example 10 × 4.50
                    // plus 5 × 2.00 gives 55.00. A missing rate counts as 0.
                    ordAmt += Convert.ToDecimal(line["oqty"]) * (line["prate"] == DBNull.Value ? 0 : Convert.ToDecimal(line["prate"]));
                }
                // Each supplier gets its own order number, fetched just before its header is
                // written.
                string ordNo = GetBillNoOrder();
                // The header and scope_identity run in one batch, so ExecuteScalar returns the id
                // of the header just inserted, and the lines are stored under that id.
                SqlCommand cmd = new SqlCommand("insert into OrderMast (name,town,addr1,addr2,mobile,tin,licno,ltincl,cacr,OrdNo,OrdDt,ordamt,Doc,discper,fn_sysid,slm_id,acyear,Usrid,brnid,usrdt,vctype,DelFlg) " +
                    "values (@name,@town,'','','','','',1,1,@ordno,@orddt,@ordamt,'',0,@fnsysid,0,@acyear,@usrid,@brnid,getdate(),1,0);select scope_identity()", GlobalClassSqlSev.Sqlcon);
                cmd.Parameters.AddWithValue("@name", party["Name"].ToString());
                cmd.Parameters.AddWithValue("@town", party["Town"].ToString());
                cmd.Parameters.AddWithValue("@ordno", ordNo);
                cmd.Parameters.AddWithValue("@orddt", GlobalClass.YYYY_MM_DD(txtCurDt.Value));
                cmd.Parameters.AddWithValue("@ordamt", ordAmt);
                cmd.Parameters.AddWithValue("@fnsysid", fnid);
                cmd.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
                cmd.Parameters.AddWithValue("@usrid", Convert.ToString(GlobalClass.GlobalUserID));
                cmd.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                string ordId = Convert.ToString(cmd.ExecuteScalar());

                // Line numbers start at 1 again for each supplier's order.
                int slno = 0;
                foreach (DataRow line in lines)
                {
                    slno++;
                    decimal qty = Convert.ToDecimal(line["oqty"]);
                    decimal prate = line["prate"] == DBNull.Value ? 0 : Convert.ToDecimal(line["prate"]);
                    SqlCommand cmdTran = new SqlCommand("insert into OrderTran (OrdId,slno,batchid,brnid,qty,free,Prate,amt,unitid,fn_sysid,Usrid,usrdt) " +
                        "values (@ordid,@slno,@batchid,@brnid,@qty,0,@prate,@amt,@unitid,@fnsysid,@usrid,getdate())", GlobalClassSqlSev.Sqlcon);
                    cmdTran.Parameters.AddWithValue("@ordid", ordId);
                    cmdTran.Parameters.AddWithValue("@slno", slno);
                    cmdTran.Parameters.AddWithValue("@batchid", line["sysprd"].ToString());
                    cmdTran.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                    cmdTran.Parameters.AddWithValue("@qty", qty);
                    cmdTran.Parameters.AddWithValue("@prate", prate);
                    cmdTran.Parameters.AddWithValue("@amt", qty * prate);
                    cmdTran.Parameters.AddWithValue("@unitid", line["unitid"].ToString());
                    cmdTran.Parameters.AddWithValue("@fnsysid", fnid);
                    cmdTran.Parameters.AddWithValue("@usrid", Convert.ToString(GlobalClass.GlobalUserID));
                    cmdTran.ExecuteNonQuery();
                }

                // The ORDER counter moves on only once the order is written.
                SqlCommand cmdCounter = new SqlCommand("update sysinfo set vchcounter=@vchcounter where brnid=@brnid and vchname='ORDER' and acyear=@acyear", GlobalClassSqlSev.Sqlcon);
                cmdCounter.Parameters.AddWithValue("@vchcounter", vchcounter);
                cmdCounter.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                cmdCounter.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
                cmdCounter.ExecuteNonQuery();
                saved++;
            }
            // Nothing was written, either because no line had both a quantity and a supplier or
            // because none matched the chosen suppliers.
            if (saved == 0)
            {
                MessageBox.Show("No order quantity for a supplier.", "Message");
                return;
            }
            MessageBox.Show(saved + " Order(s) Saved.", "Message");
            // After a save the table, the supplier choice and the edit flag are cleared, so the
            // same lines cannot be saved twice without a new Generate.
            dtInvMast.Rows.Clear();
            Fn_sysidIdsS = "";
            OrdQntyChange = false;
        }

        private void DGVOrder_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Only edits to the quantity column set the flag; row -1 is the header.
            if (e.RowIndex >= 0 && DGVOrder.Columns[e.ColumnIndex].Name == "oqty")
            {
                OrdQntyChange = true;
            }
        }

        /// <summary>
        /// A double-click on the supplier of a line opens the party list for that line.
        /// </summary>
        private void DGVOrder_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only the supplier column opens the party list; FetchSupl fills it, and GetParty
            // later writes the chosen supplier back.
            if (e.RowIndex >= 0 && DGVOrder.Columns[e.ColumnIndex].Name == "Name")
            {
                PanelParty.Visible = true;
                PanelParty.BringToFront();
                FetchSupl();
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (dtInvMast.Rows.Count > 0)
            {
                DataView dvPrint = new DataView(dtInvMast);
                // Lines with a zero order quantity are left out of the printed order.
                dvPrint.RowFilter = "oqty <> '0'";
                GlobalClass.PrintPreview(dvPrint, "PharmOrder.rpt");
            }
        }

        /// <summary>
        /// A right-click opens the supplier list, to print or save the order of chosen suppliers.
        /// </summary>
        private void btnPrint_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right && dtInvMast.Rows.Count > 0)
            {
                // Distinct suppliers of the generated lines, taken through the table's
                // DefaultView, not the grid's filtered view.
                DataTable dtgrp = dtInvMast.DefaultView.ToTable(true, "fn_sysid", "Name", "Town");
                DvParty = new DataView(dtgrp);
                // Lines with no supplier are kept out of the list, so they cannot be picked.
                DvParty.RowFilter = "fn_sysid <> '0' ";
                DGVOrdParty.DataSource = DvParty;
                if (DGVOrdParty.Columns.Contains("fn_sysid"))
                {
                    DGVOrdParty.Columns["fn_sysid"].Visible = false;
                }
                PanelPhOrd.Visible = true;
                PanelPhOrd.BringToFront();
                txtFind.Focus();
            }
        }

        /// <summary>
        /// A click on the Select box ticks or clears the supplier and rebuilds the list of chosen
        /// suppliers.
        /// </summary>
        private void DGVOrdParty_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || DGVOrdParty.Columns[e.ColumnIndex].Name != "ColSelectP")
            {
                return;
            }
            DataGridViewCell cell = DGVOrdParty.Rows[e.RowIndex].Cells["ColSelectP"];
            // Ticks are stored as the strings "1" and "0"; a blank cell counts as not ticked and
            // turns to "1" on the first click.
            cell.Value = Convert.ToString(cell.Value) == "1" ? "0" : "1";
            Fn_sysidIdsS = "";
            // The whole comma list is rebuilt from every listed row, so order and duplicates
            // follow the grid rows. Example: ticked suppliers 12 and 40 give "12,40".
            foreach (DataGridViewRow row in DGVOrdParty.Rows)
            {
                if (Convert.ToString(row.Cells["ColSelectP"].Value) == "1")
                {
                    Fn_sysidIdsS += (Fn_sysidIdsS == "" ? "" : ",") + row.Cells["fn_sysid"].Value.ToString();
                }
            }
        }

        /// <summary>
        /// A double-click shows only that supplier's lines in the order grid.
        /// </summary>
        private void DGVOrdParty_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                // The supplier id is compared as a quoted string, with quotes doubled, so one
                // supplier's lines fill the grid.
                dvordprd.RowFilter = "fn_sysid = '" + DGVOrdParty.Rows[e.RowIndex].Cells["fn_sysid"].Value.ToString().Replace("'", "''") + "'";
                DGVOrder.DataSource = dvordprd;
                DGVOrderStyle();
                PanelPhOrd.Visible = false;
            }
        }

        private void PanelPeOrdTop_MouseDown(object sender, MouseEventArgs e)
        {
            // The cursor is tracked in screen coordinates while the title strip of the supplier
            // panel is held down.
            Dragging = true;
            dragposition = Cursor.Position;
        }

        private void PanelPeOrdTop_MouseMove(object sender, MouseEventArgs e)
        {
            if (Dragging == true)
            {
                // Moves the panel by how far the cursor has moved since the last event, then
                // stores the new position as the next reference.
                PanelPhOrd.Location = new Point(PanelPhOrd.Location.X - dragposition.X + Cursor.Position.X, PanelPhOrd.Location.Y - dragposition.Y + Cursor.Position.Y);
                dragposition = Cursor.Position;
            }
        }

        private void PanelPeOrdTop_MouseUp(object sender, MouseEventArgs e)
        {
            Dragging = false;
        }

        private void txtFind_ButtonCustom2Click(object sender, EventArgs e)
        {
            PanelPhOrd.Visible = false;
            // Clearing the row filter brings back every supplier's lines in the grid.
            dvordprd.RowFilter = "";
            DGVOrder.Focus();
        }

        private void txtFind_TextChanged(object sender, EventArgs e)
        {
            // Prefix match on the supplier name; quotes are doubled, so typed text cannot break
            // the filter expression. Supplier 0 stays hidden.
            DvParty.RowFilter = "fn_sysid <> '0' and Name like '" + txtFind.Text.Replace("'", "''") + "%'";
        }

        /// <summary>
        /// Prints the supplier-wise order of the ticked suppliers, or of all of them when none is
        /// ticked.
        /// </summary>
        private void btnOKorder_Click(object sender, EventArgs e)
        {
            DataView dvgrp = new DataView(dtInvMast);
            // Zero-quantity lines are left out, the same as in the full print.
            string filter = " oqty <> '0'";
            if (Fn_sysidIdsS != "")
            {
                // Example: "12,40" becomes fn_sysid in ('12','40'). With nothing ticked, every
                // supplier's lines with a quantity are printed.
                filter += " and fn_sysid in ('" + Fn_sysidIdsS.Replace("'", "''").Replace(",", "','") + "')";
            }
            dvgrp.RowFilter = filter;
            GlobalClass.PrintPreview(dvgrp, "PharmOrderSupl.rpt");
            PanelPhOrd.Visible = false;
        }

        /// <summary>
        /// A right-click ticks every supplier in the list.
        /// </summary>
        private void btnOKorder_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // The list is rebuilt from scratch so that no id is repeated.
                Fn_sysidIdsS = "";
                foreach (DataGridViewRow row in DGVOrdParty.Rows)
                {
                    // Ticks every row the grid lists at that moment, so a name typed in the find
                    // box limits which suppliers are chosen.
                    row.Cells["ColSelectP"].Value = "1";
                    Fn_sysidIdsS += (Fn_sysidIdsS == "" ? "" : ",") + row.Cells["fn_sysid"].Value.ToString();
                }
            }
        }
    }
}
