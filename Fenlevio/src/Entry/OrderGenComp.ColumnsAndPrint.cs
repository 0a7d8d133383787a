/*
 * Keeps a per-branch layout for the order grid DgvOrd in config rows with vctype 16, and applies
 * that layout to the grid's columns. It also drives a draggable checklist panel for those columns,
 * prints the current order through a report, loads a manufacturer list and shows a product
 * analysis panel. SetClmWidth fills the shared configDtGlobal table and binds it to dgvClmSetting.
 * ShowClmSetting calls SetClmWidth first and then reads that table by row index, so the two must
 * run in that order. The fields Dragging and dragposition carry state from a mouse-down on the
 * panel's top strip to later mouse-move and mouse-up events. Printing saves the order first, then
 * reads it back from the database by OrdIdGlobal.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Fenlevio.Entry
{
    public partial class OrderGenComp : Form
    {
        /// <summary>
        /// Resets this branch's column layout to defaults: one batch deletes every vctype 16 row
        /// for the branch, then inserts rows with clmord 1 through 58. Only chlSelOrdPrd, ClmName,
        /// ClmPack, ClmBox, ClmRf, ClmIq and Clmclosing start active, and only the first three have
        /// clmlck 1. The grid does not change here; the new rows take effect the next time
        /// SetClmWidth runs.
        /// </summary>
        private void panelChkTop_DoubleClick(object sender, EventArgs e)
        {
            // The delete comes first so a repeated reset replaces the rows rather than duplicating
            // them. clmsize is stored as text such as '50' and is turned into a number later with
            // Convert.ToInt32. Each ColName must match a column name in DgvOrd, or SetClmWidth
            // will fail on that row.
            string Qry = "delete from config where vctype=16 and brnid = @BrnId;"
                + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (16,'chlSelOrdPrd','Select',1,@BrnId,'50',1,1);"
                + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (16,'ClmName','ProductName',1,@BrnId,'50',2,1);"
                + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (16,'ClmPack','Packing',1,@BrnId,'39',3,1);"
                + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (16,'ClmBox','Box',1,@BrnId,'40',4,0);"
                + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (16,'ClmOpen','Opening',0,@BrnId,'50',5,0);"
                + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (16,'ClmRQ','R.Qty',0,@BrnId,'50',6,0);"
                + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (16,'ClmRf','R.free',1,@BrnId,'50',7,0);"
                + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (16,'ClmIq','I.Qty',1,@BrnId,'50',8,0);"
                + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (16,'ClmIf','I.Free',0,@BrnId,'50',9,0);"
                + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (16,'Clmclosing','Closing',1,@BrnId,'50',10,0);"
                + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (16,'ClmClosAmt','Clamt',0,@BrnId,'50',11,0);"
                + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (16,'ClmShQ','Sh.Q',0,@BrnId,'50',12,0);"
                + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (16,'ClmShf','Sh.F',0,@BrnId,'50',13,0);"
                + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (16,'ClmSale','SaleAmt',0,@BrnId,'50',14,0);"
                + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (16,'ClmRate','Rate',0,@BrnId,'50',15,0);"
                + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (16,'ClmOq','O.Qty',0,@BrnId,'50',16,0);"
                + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (16,'ClmOf','O.Free',0,@BrnId,'50',17,0);"
                + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (16,'ClmLiq','LiqDays',0,@BrnId,'50',18,0);"
                + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (16,'Clmq1','q1',0,@BrnId,'50',19,0);"
                + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (16,'Clmq2','q2',0,@BrnId,'50',20,0);"
                + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (16,'Clmq3','q3',0,@BrnId,'50',21,0);"
                + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (16,'Clmq4','q4',0,@BrnId,'50',22,0);"
                + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (16,'Clmq5','q5',0,@BrnId,'50',23,0);"
                + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (16,'Clmq6','q6',0,@BrnId,'50',24,0);"
                + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (16,'Clmq7','q7',0,@BrnId,'50',25,0);"
                + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (16,'Clmq8','q8',0,@BrnId,'50',26,0);"
                + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (16,'Clmq9','q9',0,@BrnId,'50',27,0);"
                + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (16,'Clmq10','q10',0,@BrnId,'50',28,0);"
                + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (16,'Clmq11','q11',0,@BrnId,'50',29,0);"
                + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (16,'Clmq12','q12',0,@BrnId,'50',30,0);"
                + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (16,'Clmn1','n1',0,@BrnId,'50',31,0);"
                + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (16,'Clmn2','n2',0,@BrnId,'50',32,0);"
                + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (16,'Clmn3','n3',0,@BrnId,'50',33,0);"
                + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (16,'Clmn4','n4',0,@BrnId,'50',34,0);"
                + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (16,'Clmn5','n5',0,@BrnId,'50',35,0);"
                + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (16,'Clmn6','n6',0,@BrnId,'50',36,0);"
                + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (16,'Clmn7','n7',0,@BrnId,'50',37,0);"
                + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (16,'Clmn8','n8',0,@BrnId,'50',38,0);"
                + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (16,'Clmn9','n9',0,@BrnId,'50',39,0);"
                + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (16,'Clmn10','n10',0,@BrnId,'50',40,0);"
                + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (16,'Clmn11','n11',0,@BrnId,'50',41,0);"
                + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (16,'Clmn12','n12',0,@BrnId,'50',42,0);"
                + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (16,'ClmMh1','mh1',0,@BrnId,'50',43,0);"
                + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (16,'ClmMh2','mh2',0,@BrnId,'50',44,0);"
                + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (16,'ClmMh3','mh3',0,@BrnId,'50',45,0);"
                + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (16,'ClmMh4','mh4',0,@BrnId,'50',46,0);"
                + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (16,'ClmMh5','mh5',0,@BrnId,'50',47,0);"
                + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (16,'ClmMh6','mh6',0,@BrnId,'50',48,0);"
                + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (16,'ClmMh7','mh7',0,@BrnId,'50',49,0);"
                + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (16,'ClmMh8','mh8',0,@BrnId,'50',50,0);"
                + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (16,'ClmMh9','mh9',0,@BrnId,'50',51,0);"
                + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (16,'ClmMh10','mh10',0,@BrnId,'50',52,0);"
                + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (16,'ClmMh11','mh11',0,@BrnId,'50',53,0);"
                + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (16,'ClmMh12','mh12',0,@BrnId,'50',54,0);"
                + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (16,'ClmAvgsal','AvgSal',0,@BrnId,'50',55,0);"
                + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (16,'ClmTotRq','TotReq',0,@BrnId,'50',56,0);"
                + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (16,'ClmNm','Name',0,@BrnId,'50',57,0);"
                + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (16,'ClmTwn','Town',0,@BrnId,'50',58,0);;";

            // Uses the shared connection without opening it, so that connection must already be
            // open; ExecuteNonQuery throws if it is not.
            SqlCommand cmd = new SqlCommand(Qry, GlobalClassSqlSev.Sqlcon);
            // The one @BrnId parameter serves the delete and every insert in the batch, so all of
            // them target the same branch.
            cmd.Parameters.AddWithValue("@BrnId", GlobalClass.GlobalBrID);
            cmd.ExecuteNonQuery();
        }

        private void CustClmSetting_DoubleClick(object sender, EventArgs e)
        {
            ShowClmSetting();
        }

        /// <summary>
        /// Reloads the branch's vctype 16 rows in clmord order and binds them to dgvClmSetting. It
        /// then walks the same rows to show, size, label and order the matching DgvOrd columns, or
        /// to hide them.
        /// </summary>
        private void SetClmWidth()
        {
            // A new table replaces the shared one on every call. ShowClmSetting depends on row i
            // of this table being row i of dgvClmSetting.
            configDtGlobal = new DataTable();
            SqlDataAdapter configAda = new SqlDataAdapter("select Vctype, ColName,DisName,active,clmSize,clmord,clmlck " +
                "from config where BrnId=@BrnId" + 
                " and vctype='16' order by clmord",GlobalClassSqlSev.Sqlcon);
            configAda.SelectCommand.Parameters.AddWithValue("@BrnId", GlobalClass.GlobalBrID);
            configAda.Fill(configDtGlobal);
            dgvClmSetting.DataSource = configDtGlobal;
            // Only DisName stays visible in the checklist grid, filling its width and read-only.
            // The other fields stay in the bound table for the loop below.
            if (dgvClmSetting.Rows.Count > 0)
            {
                dgvClmSetting.Columns["vctype"].Visible = false;
                dgvClmSetting.Columns["ColName"].Visible = false;
                dgvClmSetting.Columns["active"].Visible = false;
                dgvClmSetting.Columns["clmSize"].Visible = false;
                dgvClmSetting.Columns["clmord"].Visible = false;
                dgvClmSetting.Columns["clmlck"].Visible = false;
                dgvClmSetting.Columns["DisName"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                dgvClmSetting.Columns["DisName"].ReadOnly = true;
            }
            // Each ColName is used as a DgvOrd column name. The collection's string indexer
            // returns null for an unknown name, so an unmatched config row throws
            // NullReferenceException here.
            for (int i = 0; i < configDtGlobal.Rows.Count; i++)
            {
                // A row counts as active only when its active value converts to the text "1". Any
                // other value, including DBNull, sends the column to the hide branch.
                if (configDtGlobal.Rows[i]["active"].ToString() == 1.ToString())
                {
                    DgvOrd.Columns[configDtGlobal.Rows[i]["ColName"].ToString()].Visible = true;
                    DgvOrd.Columns[configDtGlobal.Rows[i]["ColName"].ToString()].Width = Convert.ToInt32(configDtGlobal.Rows[i]["clmSize"]);
                    DgvOrd.Columns[configDtGlobal.Rows[i]["ColName"].ToString()].HeaderText = configDtGlobal.Rows[i]["DisName"].ToString();
                    // clmord becomes the on-screen position; the default ClmName row (clmord 2)
                    // goes to DisplayIndex 2. A DisplayIndex at or beyond the number of DgvOrd
                    // columns throws ArgumentOutOfRangeException.
                    DgvOrd.Columns[configDtGlobal.Rows[i]["ColName"].ToString()].DisplayIndex = Convert.ToInt32(configDtGlobal.Rows[i]["clmord"]);
                }
                else
                {
                    // A hidden column keeps its earlier width, header and position; they only
                    // change when it is active again.
                    DgvOrd.Columns[configDtGlobal.Rows[i]["ColName"].ToString()].Visible = false;
                }
            }
        }
        /// <summary>
        /// Toggles the column checklist panel and ticks each checklist row from its active value.
        /// The config is reloaded on both the show and the hide path, so DgvOrd columns are
        /// refreshed from the database each time.
        /// </summary>
        private void ShowClmSetting()
        {
            SetClmWidth();
            if (PanelChkLDgv.Visible == false)
            {
                PanelChkLDgv.Visible = true;
                // Places the panel from the grid's size. For a 900 by 400 DgvOrd the panel's
                // top-left goes to (700, 200).
                PanelChkLDgv.Location = new System.Drawing.Point((DgvOrd.Width + 500) / 2, DgvOrd.Height / 2);
            }
            else
            {
                PanelChkLDgv.Visible = false;
            }
            // ClmCheckRow is not a column returned by the config query, so its value is set here
            // by row index rather than through the binding. Rows line up only because
            // dgvClmSetting is bound straight to configDtGlobal in the same order.
            int ActCheck = 0;
            for (int i = 0; i < configDtGlobal.Rows.Count; i++)
            {
                // Same rule as in SetClmWidth: only the text "1" ticks the box, and anything else
                // clears it to 0.
                if (configDtGlobal.Rows[i]["active"].ToString() == "1")
                {
                    ActCheck = 1;
                    dgvClmSetting.Rows[i].Cells["ClmCheckRow"].Value = ActCheck;
                }
                else
                {
                    ActCheck = 0;
                    dgvClmSetting.Rows[i].Cells["ClmCheckRow"].Value = ActCheck;
                }
            }
        }

        private void CustClmSetting_Click(object sender, EventArgs e)
        {
            ShowClmSetting();
        }

        /// <summary>
        /// Ends a drag that began in panelChkTop_MouseDown; further mouse moves leave the panel
        /// where it is.
        /// </summary>
        private void panelChkTop_MouseUp(object sender, MouseEventArgs e)
        {
            Dragging = false;
        }

        /// <summary>
        /// Moves the panel by the cursor's change since the last event, then stores the new cursor
        /// position. Both values are screen coordinates, so the difference is a true offset. For a
        /// panel at (100, 50) and a cursor moving from (300, 200) to (310, 195), the panel goes to
        /// (110, 45).
        /// </summary>
        private void panelChkTop_MouseMove(object sender, MouseEventArgs e)
        {
            if (Dragging)
            {
                PanelChkLDgv.Location = new System.Drawing.Point(PanelChkLDgv.Location.X - dragposition.X + Cursor.Position.X, PanelChkLDgv.Location.Y - dragposition.Y + Cursor.Position.Y);
                dragposition = Cursor.Position;
            }
        }

        /// <summary>
        /// Records where the cursor is, on screen, when the drag starts. panelChkTop_MouseMove
        /// measures every step from this point.
        /// </summary>
        private void panelChkTop_MouseDown(object sender, MouseEventArgs e)
        {
            Dragging = true;
            dragposition = Cursor.Position;
        }

        private void btnChkClose_Click(object sender, EventArgs e)
        {
            PanelChkLDgv.Visible = false;
        }

        private void DgvOrd_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        #region OrderEntryPrint

        /// <summary>
        /// The order is saved before printing because PrintCurrentOrder reads its lines back from
        /// the database, not from the grid.
        /// </summary>
        private void btn_Print_Click(object sender, EventArgs e)
        {
            SaveOrderData();
            PrintCurrentOrder();
        }
        /// <summary>
        /// Builds one row per order line, joined with customer, product and company fields. The
        /// rows go into the PurOrdPrint table of purord, and a view over the result is passed to
        /// the purchorder.rpt preview.
        /// </summary>
        private void PrintCurrentOrder()
        {
            DataTable Qdt = new DataTable();
            string Strqry;

            // Company mobile, name and town are added as constant columns through SqlText, as are
            // the order id and branch id in the filter. The inner join to stkgroup selects no
            // columns, but it drops any line whose product's stkgrpid has no stkgroup row. Lines
            // print in slno order.
            Strqry = "select ordermast.fn_sysid,ordermast.name,ordermast.town,ordermast.addr1,ordermast.addr2,ordermast.mobile CustMobile,ordermast.ordno,ordermast.orddt,OrderTran.sysrec,OrderTran.slno,OrderTran.OrdId,stockinfo.sysprd,stockinfo.prdname,stockinfo.prdpack,OrderTran.unitid,OrderTran.mrp,OrderTran.retrate,OrderTran.qty,OrderTran.free,OrderTran.remarks,OrderTran.POSysrec,'" + SqlText(GlobalClass.CompMobNo) + "' CompMobile,'" + SqlText(GlobalClass.CompanyName) + "' compname,'" + SqlText(GlobalClass.CompanyTown) + "'  comptown from OrderMast,OrderTran,stockinfo,stkgroup where  OrderTran.OrdId=OrderMast.Ordid and stockinfo.sysprd = OrderTran.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid and OrderTran.OrdId='" + SqlText(OrdIdGlobal) + "' and OrderTran.brnid='" + SqlText(GlobalClass.GlobalBrID) + "'" +" order by OrderTran.slno ";
            // These names follow the same order as the query's output columns, with CustMobile,
            // CompMobile, compname and comptown matching the aliases used there.
            string[] Str =
                    {
                        "fn_sysid",
                        "name",
                        "town",
                        "addr1",
                        "addr2",
                        "CustMobile",
                        "ordno",
                        "orddt",
                        "sysrec",
                        "slno",
                        "ordid",
                        "sysprd",
                        "prdname",
                        "prdpack",
                        "unitid",
                        "mrp",
                        "retrate",
                        "qty",
                        "free",
                        "remarks",
                        "posysrec",
                        "CompMobile",
                        "compname",
                        "comptown"
                        
                    };
            GlobalClass.GlobalQry = Strqry;
            // The print table is emptied before it is passed on, so no rows from an earlier print
            // stay in it.
            purord.Tables["PurOrdPrint"].Rows.Clear();
            Qdt = GlobalClass.FindDataServerF(Strqry, Str, purord.Tables["PurOrdPrint"], 0);
            // dvPrint is a field, so the view given to the preview stays reachable after this
            // method returns.
            dvPrint = new DataView(Qdt);


            GlobalClass.PrintPreview(dvPrint, "purchorder.rpt");
        }

        /// <summary>
        /// Doubles each single quote so a value can sit inside a quoted SQL literal; ABC's becomes
        /// ABC''s. A null value becomes an empty string through Convert.ToString.
        /// </summary>
        private static string SqlText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        #endregion


        /// <summary>
        /// Runs the mfglst procedure with the selected CmbFName value, passing DBNull when nothing
        /// is selected. It binds the result through the dvmfg view and sets up the columns before
        /// calling AllCompany.
        /// </summary>
        private void dgvMfg_DoubleClick(object sender, EventArgs e)
        {
            DataTable Dt = new DataTable();
            SqlDataAdapter DtAda = new SqlDataAdapter("exec mfglst @fname",GlobalClassSqlSev.Sqlcon); 
            DtAda.SelectCommand.Parameters.AddWithValue("@fname", CmbFName.SelectedValue ?? DBNull.Value);
            DtAda.Fill(Dt);
            // Columns.Add with only a name adds a string column, so ChkFlg starts as DBNull in
            // every loaded row.
            Dt.Columns.Add("ChkFlg");
            dvmfg = new DataView(Dt);
            dgvMfg.DataSource = dvmfg;
            // The named columns are only looked up when rows exist. With no rows the headers are
            // hidden and the columns are not touched.
            if (dgvMfg.Rows.Count > 0)
            {
                dgvMfg.ColumnHeadersVisible = true;
                dgvMfg.Columns["mfgid"].Visible = false;
                dgvMfg.Columns["mark"].Visible = false;
                dgvMfg.Columns["orddt"].HeaderText = "Date";
                dgvMfg.Columns["orddt"].Width = 40;
                dgvMfg.Columns["mfgname"].HeaderText = "Company";
                dgvMfg.Columns["ColChk"].Width = 40;
                dgvMfg.Columns["mfgname"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                dgvMfg.Columns["mfgname"].ReadOnly = true;
                dgvMfg.Columns["orddt"].ReadOnly = true;
                dgvMfg.Columns["orddt"].DefaultCellStyle.BackColor = Color.LightSalmon;
            }
            else
            {
                dgvMfg.ColumnHeadersVisible = false;
            }
            AllCompany();
        }

        private void DgvOrd_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            ShowPrdDtls();
        }

        /// <summary>
        /// Runs the PrdAnlys procedure for the current DgvOrd row's product between the MskFDt and
        /// MskTDt dates. The panel appears only when the result has rows; an empty result leaves
        /// the screen as it was.
        /// </summary>
        private void ShowPrdDtls()
        {
            // A non-zero row count is the only guard. CurrentRow and its Clmsysprd cell value must
            // also be non-null, or ToString throws.
            if (DgvOrd.Rows.Count > 0)
            {
                DataTable Dt = new DataTable();
                SqlDataAdapter DtAda = new SqlDataAdapter("exec PrdAnlys @sysprd,@fromdt,@todt", GlobalClassSqlSev.Sqlcon);
                DtAda.SelectCommand.Parameters.AddWithValue("@sysprd", DgvOrd.CurrentRow.Cells["Clmsysprd"].Value.ToString());
                DtAda.SelectCommand.Parameters.AddWithValue("@fromdt", GlobalClass.YYYY_MM_DD(MskFDt));
                DtAda.SelectCommand.Parameters.AddWithValue("@todt", GlobalClass.YYYY_MM_DD(MskTDt));
                DtAda.Fill(Dt);

                if (Dt.Rows.Count > 0)
                {
                    panelPrdAnalysis.BringToFront();
                    panelPrdAnalysis.Visible = true;
                    // The panel title joins product name and packing with a comma, such as a name
                    // followed by ", 10x10".
                    panelPrdanalysisTop.Text = DgvOrd.CurrentRow.Cells["ClmName"].Value.ToString() + ", " + DgvOrd.CurrentRow.Cells["ClmPack"].Value.ToString();
                    dgvprdDtls.DataSource = Dt;
                    GlobalClass.DgvClmSortDisable(dgvprdDtls);
                    // Styling runs after the bind because it looks up columns by name, and those
                    // exist only once DataSource is set.
                    GridPrdDtlsStyle();
                }
            }
        }

        /// <summary>
        /// Lays out the analysis grid after PrdAnlys results are bound. The first ten columns get a
        /// fixed order, helper columns are hidden, and quantity columns are right-aligned and
        /// formatted.
        /// </summary>
        private void GridPrdDtlsStyle()
        {
            if (dgvprdDtls.Rows.Count > 0)
            {
                dgvprdDtls.Columns["ColSelect"].Visible = false;
                // DisplayIndex values 0 through 9 put date, voucher, batch, MRP, receipt and issue
                // quantities, closing stock and type first. Every other column keeps a position
                // after these.
                dgvprdDtls.Columns["rcvdt"].DisplayIndex = 0;
                dgvprdDtls.Columns["invno"].DisplayIndex = 1;
                dgvprdDtls.Columns["batchno"].DisplayIndex = 2;
                dgvprdDtls.Columns["mrp"].DisplayIndex = 3;
                dgvprdDtls.Columns["rqty"].DisplayIndex = 4;
                dgvprdDtls.Columns["rfree"].DisplayIndex = 5;
                dgvprdDtls.Columns["iqty"].DisplayIndex = 6;
                dgvprdDtls.Columns["iFree"].DisplayIndex = 7;
                dgvprdDtls.Columns["clbal"].DisplayIndex = 8; 
                dgvprdDtls.Columns["stkrem"].DisplayIndex = 9; 

                dgvprdDtls.Columns["rno"].Visible = false;

                dgvprdDtls.Columns["invno"].HeaderText = "VoucherNo";
                dgvprdDtls.Columns["invno"].Width = 80;
                dgvprdDtls.Columns["rcvdt"].Width = 80;
                dgvprdDtls.Columns["rcvdt"].HeaderText = "Date";
                dgvprdDtls.Columns["name"].HeaderText = "Name";
                dgvprdDtls.Columns["name"].Width = 150;
                dgvprdDtls.Columns["town"].HeaderText = "Town";
                dgvprdDtls.Columns["town"].Width = 100;
                dgvprdDtls.Columns["town"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                dgvprdDtls.Columns["sysrec"].Visible = false;
                dgvprdDtls.Columns["batchno"].HeaderText = "Batch";
                dgvprdDtls.Columns["batchno"].Width = 60;
                dgvprdDtls.Columns["expmnth"].HeaderText = "Exp";
                dgvprdDtls.Columns["expmnth"].Width = 50;
                dgvprdDtls.Columns["expmnth"].Visible = false;
                dgvprdDtls.Columns["mrp"].HeaderText = "Mrp";
                dgvprdDtls.Columns["mrp"].Width = 60;
                dgvprdDtls.Columns["mrp"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvprdDtls.Columns["rqty"].HeaderText = "R.Qty";
                dgvprdDtls.Columns["rqty"].Width = 50;
                // The "##########." format shows no fractional digits, so 12.6 is rounded to 13.
                // Because it uses only # placeholders, a value of 0 shows as an empty cell.
                dgvprdDtls.Columns["rqty"].DefaultCellStyle.Format = "##########.";
                dgvprdDtls.Columns["rqty"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvprdDtls.Columns["rfree"].HeaderText = "R.Free";
                dgvprdDtls.Columns["rfree"].Width = 50;
                dgvprdDtls.Columns["rfree"].DefaultCellStyle.Format = "##########.";
                dgvprdDtls.Columns["rfree"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvprdDtls.Columns["iqty"].HeaderText = "I.Qty";
                dgvprdDtls.Columns["iqty"].Width = 50;
                dgvprdDtls.Columns["iqty"].DefaultCellStyle.Format = "##########.";
                dgvprdDtls.Columns["iqty"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvprdDtls.Columns["ifree"].HeaderText = "I.Free";
                dgvprdDtls.Columns["ifree"].Width = 50;
                dgvprdDtls.Columns["ifree"].DefaultCellStyle.Format = "##########.";
                dgvprdDtls.Columns["ifree"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvprdDtls.Columns["amt"].Visible = false;
                dgvprdDtls.Columns["stkrem"].HeaderText = "Type";
                dgvprdDtls.Columns["stkrem"].Width = 80;
                dgvprdDtls.Columns["sysno"].Visible = false;
                dgvprdDtls.Columns["tqty"].Visible = false;
                dgvprdDtls.Columns["clbal"].HeaderText = "Cl.Stock";
                dgvprdDtls.Columns["clbal"].DefaultCellStyle.Format = "##########.";
                dgvprdDtls.Columns["clbal"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }
        }

        /// <summary>
        /// Only hides the panel. The analysis table stays bound until the next ShowPrdDtls call
        /// replaces it.
        /// </summary>
        private void btnPrdAnlysisClose_Click(object sender, EventArgs e)
        {
            panelPrdAnalysis.Visible = false;
        }
        
    }
}
