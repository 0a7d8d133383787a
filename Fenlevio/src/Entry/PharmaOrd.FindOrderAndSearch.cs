/*
 * Handles the order-lookup and product-search side of the pharmacy order form. Double-clicking a
 * found order copies that row's identifiers into shared form fields and calls datafetchOrder,
 * which fills the party, town and order-number boxes from the order header and fills the order
 * detail grid from its lines, before the handler switches panels to show them. Other handlers
 * filter and search the product order grid, zero its order quantities, drag and close the search
 * panel, and start order generation on a background thread behind a modal progress dialog. Others
 * preview reports from the order data or reassign a party to matching rows of the in-memory
 * invoice table.
 */
using System;
using System.Linq;
using System.Threading;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;


namespace Fenlevio.Entry
{
    public partial class PharmaOrd : Form
    {

       #region initialise

        /// <summary>
        /// A double-click on the header row (RowIndex -1) toggles the ColSelect column for every
        /// row through GlobalClass.AllCheck. A double-click on a data row loads that order, unless
        /// the current cell is that row's select checkbox. Any exception is caught and discarded,
        /// so a failure part-way leaves whatever fields and panels were already changed.
        /// </summary>
        private void DgvOrdFind_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex == -1)
                {
                    GlobalClass.AllCheck(DgvOrdFind, "ColSelect");
                }
                else
                {
                    if (DgvOrdFind.CurrentCell != DgvOrdFind.Rows[e.RowIndex].Cells["ColSelect"])
                    {
                        sysnoGlobal = "0";
                        // Turns off the grid's blank entry row before the order lines are loaded
                        // into it.
                        DGVOrdInv.AllowUserToAddRows = false;
                        sysnoGlobal = DgvOrdFind.Rows[e.RowIndex].Cells["sysno"].Value.ToString();
                        locIdeGlobal = DgvOrdFind.Rows[e.RowIndex].Cells["LocIde"].Value.ToString();
                       
                        // A non-empty OrdId loads the order by its order id; an empty one falls
                        // back to LocIde, which datafetchOrder then matches against the locIde
                        // columns instead.
                        OrdIdGlobal = DgvOrdFind.Rows[e.RowIndex].Cells["OrdId"].Value.ToString();
                        if (OrdIdGlobal != "")
                        {
                            datafetchOrder(OrdIdGlobal, true);
                        }
                        else
                        {
                            datafetchOrder(locIdeGlobal, false);
                        }

                        // Hides the entry panels, docks the details panel to fill the form and
                        // brings the order panel to the front.
                        PanelParty.Visible = false;
                        panelTop.Visible = false;
                        PanelMiddle.Visible = false;

                        PanelDetails.Visible = true;
                        PanelDetails.Dock = DockStyle.Fill;

                        panelORD.Visible = true;
                        panelORD.BringToFront();
                    }
                }
            }
            catch
            {
                
            }
        }
       
         /// <summary>
         /// Loads one order into the form. When y is true, locIde holds an order id matched against
         /// Ordid; when false, it holds a location identifier matched against locIde. The header
         /// query is run first and fills the text boxes, then the lines query fills DGVOrdInv in
         /// slno order, and flg is reset to 0 at the end.
         /// </summary>
         void datafetchOrder(string locIde, bool y) 
        {
            string qry = "";
            // Doubles single quotes so the id can sit inside the quoted literals of the order-id
            // queries; the location branch passes the raw value as parameters instead.
            string ordIdLiteral = (locIde ?? "").Replace("'", "''");
            
            DataTable dt = new DataTable();
            if (y == true)
            {
                // Picks vctype 1 headers for the current branch, newest OrdNo first, with OrdAmt
                // rounded to two places and OrdDt turned into dd/mm/yyyy text by style 103. The
                // field list names the selected columns in query order and is passed with the
                // empty table to GlobalClass.FindDataServerF.
                qry = "select OrdNo,name,town,round(OrdAmt,2) as OrdAmt,cacr,Convert(nvarchar(10),OrdDt,103) as OrdDt,invform,ltincl,discper,tin,licno,fn_sysid,slm_id,doc,vctype from OrderMast where brnid='" + GlobalClass.GlobalBrID + "' and Ordid='" + ordIdLiteral + "' and vctype=1 order by OrdNo desc";
                String[] eFields = { "OrdNo", "name", "town", "OrdAmt", "cacr", "OrdDt", "invform", "ltincl", "discper", "tin", "licno", "fn_sysid", "slm_id", "doc","vctype" };

                dt = GlobalClass.FindDataServerF(qry, eFields, dt, 0);
            }
            else
            {
                qry = "select OrdNo,name,town,round(OrdAmt,2) as OrdAmt,cacr,Convert(nvarchar(10),OrdDt,103) as OrdDt,invform,ltincl,discper,tin,licno,fn_sysid,slm_id,doc,vctype from OrderMast where brnid=@brnid and locIde=@locIde  and vctype=1 order by OrdNo desc";

                // The location branch fills the table through a SqlDataAdapter on the shared
                // connection. Fill opens and closes that connection itself if it is closed. A null
                // branch id or locIde is sent as an empty string.
                SqlDataAdapter da = new SqlDataAdapter(qry, GlobalClassSqlSev.Sqlcon);
                da.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID) ?? "");
                da.SelectCommand.Parameters.AddWithValue("@locIde", locIde ?? "");
                da.Fill(dt);
            }

            // Only the first header row is used. When no header is found, the text boxes keep
            // whatever the previous order left in them, but the lines are still reloaded below.
            if (dt.Rows.Count > 0)
            {
                // An fn_sysid of "0" or empty takes name and town straight from the order header.
                // Any other value is looked up in GlobalDataTable.FMasterPurchase and also stored
                // in Fn_sysid. For example, fn_sysid "17" selects the master row with fn_sysid
                // '17' and shows its Name and Town.
                if (dt.Rows[0].ItemArray[dt.Columns.IndexOf("fn_sysid")].ToString() == "0" || dt.Rows[0].ItemArray[dt.Columns.IndexOf("fn_sysid")].ToString()=="")
                {
                    txtOrdPrty.Text =dt.Rows[0].ItemArray[dt.Columns.IndexOf("name")].ToString();
                    txtOrdTwn.Text = dt.Rows[0].ItemArray[dt.Columns.IndexOf("town")].ToString();
                   
                }
                else
                {
                    DataRow[] drow = GlobalDataTable.FMasterPurchase.Select("fn_sysid = '" + dt.Rows[0].ItemArray[dt.Columns.IndexOf("fn_sysid")].ToString() + "'");
                    Fn_sysid = Convert.ToInt32(drow[0]["fn_sysid"].ToString());
                    txtOrdPrty.Text = drow[0]["Name"].ToString();
                    txtOrdTwn.Text = drow[0]["Town"].ToString();
                }

                txtOrdNo.Text = dt.Rows[0].ItemArray[dt.Columns.IndexOf("OrdNo")].ToString(); 
            }
            DataTable dt1 = new DataTable();
            // Clearing the grid first makes it show only this order's lines, and leaves it empty
            // when the query returns none.
            DGVOrdInv.Rows.Clear();
            if (y == true)
            {
            // Joins each line to stockinfo through batchid = sysprd and to OrderMast through the
            // order id. The rows are sorted by slno so the grid keeps the line order.
            qry = "select OrderTran.sysrec,OrderTran.slno,OrderTran.OrdId,OrderTran.batchno,OrderTran.rq,OrderTran.qty,OrderTran.mrp,OrderTran.retrate,OrderTran.disper,OrderTran.batchid,OrderTran.taxid,OrderTran.disamnt,OrderTran.amt,stockinfo.prdname,stockinfo.prdpack,stockinfo.unqbarcd as 'ProdCode',stockinfo.sysprd,OrderTran.fn_sysid,OrderTran.free,OrderTran.othtax,OrderTran.remarks,RateVar,ActualRt,OrderTran.sqper,'' as stkgrpName,OrderTran.sqamt,OrderTran.spldisamt,OrderTran.unitid,stockinfo.box,OrderTran.stype,OrderTran.Prate,OrderTran.stkrate,OrderTran.trnrate,stockinfo.LocSysPrd,'' as LocBatchid from OrderTran,stockinfo,OrderMast where OrderMast.Ordid=OrderTran.OrdId and  stockinfo.sysprd=OrderTran.batchid and OrderTran.OrdId='" + ordIdLiteral + "' and OrderTran.brnid='" + GlobalClass.GlobalBrID + "' order by OrderTran.slno ";
                String[] rfields = { "sysrec", "slno", "OrdId", "batchno", "rq", "qty", "mrp", "retrate", "disper", "batchid", "taxid", "disamnt", "amt", "prdname", "PrdPack", "ProdCode", "sysprd", "fn_sysid", "free", "othtax", "remarks", "RateVar", "ActualRt", "sqper", "stkgrpName", "sqamt", "spldisamt", "unitid", "box", "stype", "Prate", "stkrate", "trnrate", "LocSysPrd", "LocBatchid" };

                dt1 = GlobalClass.FindDataServerF(qry, rfields, dt1, 0);
            }
            else
            {
                // In the location branch, OrderMast.locide is joined to OrderTran.OrdId, so there
                // the lines' OrdId holds the location identifier. sysrec comes back blank.
                qry = "select  '' as sysrec,OrderTran.slno,OrderTran.OrdId,OrderTran.batchno,OrderTran.rq,OrderTran.qty,OrderTran.mrp,OrderTran.retrate,OrderTran.disper,OrderTran.batchid,OrderTran.taxid,OrderTran.disamnt,OrderTran.amt,stockinfo.prdname,stockinfo.prdpack,stockinfo.unqbarcd as 'ProdCode',stockinfo.sysprd,OrderTran.fn_sysid,OrderTran.free,OrderTran.othtax,OrderTran.remarks,RateVar,ActualRt,OrderTran.sqper,'' as stkgrpName,OrderTran.sqamt,OrderTran.spldisamt,OrderTran.unitid,stockinfo.box,OrderTran.stype,OrderTran.Prate,OrderTran.stkrate,OrderTran.trnrate,stockinfo.LocSysPrd,'' as LocBatchid from OrderTran, stockinfo,OrderMast where OrderMast.locide=OrderTran.OrdId and  stockinfo.sysprd=OrderTran.batchid and OrderTran.OrdId=@locIde and OrderTran.brnid=@brnid order by OrderTran.slno ";
                SqlDataAdapter da1 = new SqlDataAdapter(qry, GlobalClassSqlSev.Sqlcon);
                da1.SelectCommand.Parameters.AddWithValue("@locIde", locIde ?? "");
                da1.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID) ?? "");
                da1.Fill(dt1);
            }
            // Adds one grid row per result row and fills it by the same index i. This relies on
            // the grid having been cleared above, so that grid row i matches table row i. slno is
            // written to both serial-number columns, and only nine of the selected columns are
            // shown.
            for (int i = 0; i < dt1.Rows.Count; i++)
            {
                DGVOrdInv.Rows.Add(1);

                DGVOrdInv.Rows[i].Cells["ColSlno"].Value = dt1.Rows[i].ItemArray[dt1.Columns.IndexOf("slno")].ToString();
                DGVOrdInv.Rows[i].Cells["ColSlNo1"].Value = dt1.Rows[i].ItemArray[dt1.Columns.IndexOf("slno")].ToString();
                DGVOrdInv.Rows[i].Cells["ColBatchid"].Value = dt1.Rows[i].ItemArray[dt1.Columns.IndexOf("batchid")].ToString();
                DGVOrdInv.Rows[i].Cells["ColQnty"].Value = dt1.Rows[i].ItemArray[dt1.Columns.IndexOf("qty")].ToString();

                DGVOrdInv.Rows[i].Cells["ColPrdName"].Value = dt1.Rows[i].ItemArray[dt1.Columns.IndexOf("prdname")].ToString();
                DGVOrdInv.Rows[i].Cells["ColOrdId"].Value = dt1.Rows[i].ItemArray[dt1.Columns.IndexOf("OrdId")].ToString();
                DGVOrdInv.Rows[i].Cells["ColPacking"].Value = dt1.Rows[i].ItemArray[dt1.Columns.IndexOf("PrdPack")].ToString();
                DGVOrdInv.Rows[i].Cells["ColPrdid"].Value = dt1.Rows[i].ItemArray[dt1.Columns.IndexOf("sysprd")].ToString();
                DGVOrdInv.Rows[i].Cells["ColUnit"].Value = dt1.Rows[i].ItemArray[dt1.Columns.IndexOf("unitid")].ToString();

            }
           
            flg = 0;
        }
        /// <summary>
        /// Opens the find panel on top of the form and puts the cursor in the first find box.
        /// </summary>
        private void txtOrdNo_ButtonCustomClick(object sender, EventArgs e)
        {
            PanelFind.Visible = true;
            PanelFind.BringToFront();
            txtFind1.Focus();
        }
       
        #endregion

        #region Menu

        /// <summary>
        /// Sorts the shared dvOrd view by sold quantity, highest first, before previewing the
        /// fast-moving report. The sort stays on the view afterwards, and nothing is printed when
        /// the view is empty.
        /// </summary>
        private void fastMovingProductsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dvOrd.Count > 0)
            {
                dvOrd.Sort = "slqty desc";
                GlobalClass.PrintPreview(dvOrd, "FastMovePrds.rpt");
            }
        }
        #endregion

        #region Search product

        /// <summary>
        /// The Enter key runs the same GlobalClass.search on DGVOrder as the search button.
        /// </summary>
        private void txtSrch_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                GlobalClass.search(txtSrch,DGVOrder);
            }
        }

        private void btnSrch_Click(object sender, EventArgs e)
        {
            GlobalClass.search(txtSrch, DGVOrder);
        }

        private void searchProductsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            txtSrch.Focus();
            panelSrchTxt.BringToFront();
            panelSrchTxt.Visible = true;
        }

        private void btnSClose_Click(object sender, EventArgs e)
        {
            panelSrchTxt.Visible = false;
        }

        /// <summary>
        /// A drag starts by recording the cursor's screen position.
        /// </summary>
        private void panelSrchTop_MouseDown(object sender, MouseEventArgs e)
        {
            Dragging = true;
            dragposition = Cursor.Position;
        }

        /// <summary>
        /// Each move shifts the panel by the cursor's movement since the last event, then stores
        /// the new position. For example, a panel at (100,50) with the cursor going from (300,200)
        /// to (310,195) moves to (110,45).
        /// </summary>
        private void panelSrchTop_MouseMove(object sender, MouseEventArgs e)
        {
            if (Dragging == true)
            {
                panelSrchTxt.Location = new Point(panelSrchTxt.Location.X - dragposition.X + Cursor.Position.X, panelSrchTxt.Location.Y - dragposition.Y + Cursor.Position.Y);
                dragposition = Cursor.Position;
            }
        }

        private void panelSrchTop_MouseUp(object sender, MouseEventArgs e)
        {
            Dragging = false;
        }

        private void btnSCloseTop_Click(object sender, EventArgs e)
        {
            panelSrchTxt.Visible = false;
        }

        /// <summary>
        /// Hiding the panel, by either close button, clears the search text so the next opening
        /// starts empty. Showing it puts focus in the search box.
        /// </summary>
        private void panelSrchTxt_VisibleChanged(object sender, EventArgs e)
        {
            if (panelSrchTxt.Visible == false)
            {
                txtSrch.Text = "";
            }
            else
            {
                txtSrch.Focus();
            }
        }
        #endregion
       
        /// <summary>
        /// Each keystroke refilters dvordprd by prefix on product name, party name, town and
        /// manufacturer. Typing st gives prdname like 'st%' or name like 'st%' and so on, and
        /// doubled quotes keep a typed apostrophe inside the literal. The grid is then rebound and
        /// restyled by DGVOrderStyle through Invoke.
        /// </summary>
        private void textsearch_TextChanged(object sender, EventArgs e)
        {
            string searchText = txtsearch.Text.Replace("'", "''");
            dvordprd.RowFilter = "prdname like '" + searchText + "%' or name like '" + searchText + "%' or town like '" + searchText + "%' or mfgname like '" + searchText + "%'";
            DGVOrder.DataSource = dvordprd;
            this.Invoke(new MyDelegate(DGVOrderStyle));
        }

        #region OrderFunction
        
        /// <summary>
        /// Runs on every row paint, so the count label follows filtering and rebinding.
        /// </summary>
        private void DGVOrder_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            lblStatus.Text = "Total Row(s) : " + DGVOrder.Rows.Count.ToString();

           
        }

        private void PanelBtn_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            ZeroOrdQnty();
        }
        /// <summary>
        /// Writes the text "0" into the oqty cell of every DGVOrder row; an empty grid is left
        /// alone.
        /// </summary>
        void ZeroOrdQnty()
        {
            if (DGVOrder.Rows.Count > 0)
            {
                for (int i = 0; i < DGVOrder.Rows.Count; i++)
                {
                    DGVOrder.Rows[i].Cells["oqty"].Value = "0";
                }
            }
        }

        private void txtPartyName_KeyDown_1(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Starts GenerateOrd on a new thread and then shows the progress dialog modally. The
        /// handler returns only when that dialog closes, while the order generation runs alongside
        /// it.
        /// </summary>
        private void txtCurDt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                Thread wb = new Thread(GenerateOrd);
                wb.Start();

                prg1 = new Progress();
                prg1.ShowDialog();
            }
        }

        /// <summary>
        /// The check uses the column index of oqty in DGV_VPRD, but the zeroing is applied to the
        /// rows of DGVOrder.
        /// </summary>
        private void DGV_VPRD_ColumnHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex == DGV_VPRD.Columns["oqty"].Index)
            {
                ZeroOrdQnty();
            }
        }
        #endregion
        
        #region Events

        private void DGV_VPRD_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
           
        }

        /// <summary>
        /// Entering any cell shows the details of the product in the current row, keyed by its
        /// sysprd value.
        /// </summary>
        private void DGVOrder_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            DisplayDetails(DGVOrder.CurrentRow.Cells["sysprd"].Value.ToString());
        }
        
        #endregion

        #region KeyUp
        /// <summary>
        /// Zeroes every order quantity only while OrdQntyChange is false; otherwise the menu item
        /// does nothing.
        /// </summary>
        private void zeroOrderQntyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (OrdQntyChange == false)
            {
                for (int i = 0; i < DGVOrder.Rows.Count; i++)
                {
                    DGVOrder.Rows[i].Cells["oqty"].Value = "0";
                }
            }
        }

        #endregion
       
        /// <summary>
        /// Runs only when the PharmaOrd table has rows. It builds a distinct list of fn_sysid, Name
        /// and Town from dtInvMast, drops parties with fn_sysid '0', and binds it to the party
        /// grid. It then previews only the PharmaOrd rows with a non-zero oqty, through a new view
        /// so the table's default view keeps no filter.
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            DataView dvgrp = new DataView();
            if(QblDs.Tables["PharmaOrd"].Rows.Count>0)
            {
                DataTable dtgrp = dtInvMast.DefaultView.ToTable(true, "fn_sysid", "Name", "Town");
                DvParty = new DataView(dtgrp);
                DvParty.RowFilter = "fn_sysid <> '0' ";

                DGVOrdParty.DataSource = DvParty;
            dvgrp = new DataView(QblDs.Tables["PharmaOrd"]);
            dvgrp.RowFilter = " oqty <> '0'";
           
            GlobalClass.PrintPreview(dvgrp, "PharmOrderSupl.rpt");
            }
           
        }
       
        /// <summary>
        /// Assigns the party selected in DGV_Detail to the current product row of DGVOrder. Each
        /// cell of that row is read into a local, and a null cell stays 0 or an empty string, so it
        /// matches only rows holding that value.
        /// </summary>
        private void DGV_Detail_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            decimal prate = 0, slqty = 0, clstk = 0, OQty = 0;
            string sysprd = "", mfgname = "",
             prdname = "", prdpack = "",
             Unit = "", Name = "",
             Town = "", fn_sysid = "";
            
            if (DGVOrder.CurrentRow.Cells["prate"].Value != null)
            {
                prate = Convert.ToDecimal(DGVOrder.CurrentRow.Cells["prate"].Value);
            }

            if (DGVOrder.CurrentRow.Cells["slqty"].Value != null)
            {
                slqty = Convert.ToDecimal(DGVOrder.CurrentRow.Cells["slqty"].Value);
            }
            
            if (DGVOrder.CurrentRow.Cells["clstk"].Value != null)
            {
                clstk = Convert.ToDecimal(DGVOrder.CurrentRow.Cells["clstk"].Value);
            }
            
            if (DGVOrder.CurrentRow.Cells["oqty"].Value != null)
            {
                OQty = Convert.ToDecimal(DGVOrder.CurrentRow.Cells["oqty"].Value);
            }

            if (DGVOrder.CurrentRow.Cells["sysprd"].Value != null)
            {
                sysprd = DGVOrder.CurrentRow.Cells["sysprd"].Value.ToString();
            }
            
            if (DGVOrder.CurrentRow.Cells["mfgname"].Value != null)
            {
                mfgname = DGVOrder.CurrentRow.Cells["mfgname"].Value.ToString();
            }

            if (DGVOrder.CurrentRow.Cells["prdname"].Value != null)
            {
                prdname = DGVOrder.CurrentRow.Cells["prdname"].Value.ToString();
            }

            if (DGVOrder.CurrentRow.Cells["prdpack"].Value != null)
            {
                prdpack = DGVOrder.CurrentRow.Cells["prdpack"].Value.ToString();
            }

            if (DGVOrder.CurrentRow.Cells["unitid"].Value != null)
            {
                Unit = DGVOrder.CurrentRow.Cells["unitid"].Value.ToString();
            }

            if (DGVOrder.CurrentRow.Cells["Name"].Value != null)
            {
                Name = DGVOrder.CurrentRow.Cells["Name"].Value.ToString();
            }

            if (DGVOrder.CurrentRow.Cells["Town"].Value != null)
            {
                Town = DGVOrder.CurrentRow.Cells["Town"].Value.ToString();
            }

            if (DGVOrder.CurrentRow.Cells["fn_sysid"].Value != null)
            {
                fn_sysid = DGVOrder.CurrentRow.Cells["fn_sysid"].Value.ToString();
            }

            // Finds every dtInvMast row whose fields all equal the current row's values. Text
            // values have quotes doubled, and the numeric columns are converted to strings and
            // compared as text. A stock of 5 therefore matches the string "5".
            DataRow[] drow1 = dtInvMast.Select("fn_sysid ='"+fn_sysid.Replace("'", "''")+"' and Town ='"+Town.Replace("'", "''")+"' and Name ='"+Name.Replace("'", "''")+"' and unitid ='"+Unit.Replace("'", "''")+"' and prdpack ='"+prdpack.Replace("'", "''")+"' and prdname ='"+prdname.Replace("'", "''")+"' and mfgname ='"+mfgname.Replace("'", "''")+"' and sysprd ='"+sysprd.Replace("'", "''")+"' and  Convert([clstk],System.String) ='"+clstk+"' and  Convert([slqty],System.String) ='"+slqty+"' and  Convert([prate],System.String) ='"+prate+"' and  Convert([oqty],System.String) ='"+OQty+"'");
            // Every matching row, not just the first, takes the Name, Town and fn_sysid of the row
            // selected in DGV_Detail.
            foreach (DataRow dr in drow1)
            {
                dr["Name"] = DGV_Detail.CurrentRow.Cells["Name"].Value.ToString();
                dr["Town"] = DGV_Detail.CurrentRow.Cells["Town"].Value.ToString();
                dr["fn_sysid"] = DGV_Detail.CurrentRow.Cells["fn_sysid"].Value.ToString();
                
            }
            // Colours the current cell pink to mark the reassigned row, then returns focus to the
            // order grid.
            DGVOrder.CurrentCell.Style.BackColor = Color.Pink;
            DGVOrder.Focus();
        }
    }
}
