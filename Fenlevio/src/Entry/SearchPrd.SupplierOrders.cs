/*
 * Builds, saves and reloads supplier orders in the DgvSendorders grid, and also uploads invoice
 * CSV files and looks up account details. A product picked in DGV_Prd is copied into the last grid
 * row, OrderGenerate proposes the next order number from the sysinfo counter, and
 * btnSaveOrder_Click writes the header and lines through GlobalClassSqlSev.SqlconTalsano. The
 * field ordid decides how a save runs: "0" inserts a new order, while any other value, set when an
 * order is double-clicked in dgvMyOrdMst, updates, deletes or inserts lines of that order. A save
 * or a clear sets ordid back to "0", so the next save starts a new order. The fields OrdAmt and
 * ToOrdDbzId and the 12-character GlobalClass.GlobalDrgbzrid are shared with the rest of the form.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Windows.Forms;

namespace Fenlevio.Entry
{
    public partial class SearchPrd : Form
    {
        /// <summary>
        /// Copies the product in DGV_Prd's current row into the last row of DgvSendorders. It then
        /// opens the quantity cell for editing with a default of 1. DgvSendorders needs at least
        /// one row and DGV_Prd needs a current row, or the indexing throws.
        /// </summary>
        private void GetSuplPrdInfo()
        {
            // ColToid takes the product's compid, so each line records which supplier it is
            // ordered from.
            DgvSendorders.Rows[DgvSendorders.Rows.Count - 1].Cells["ColDbzrId"].Value = GlobalClass.GlobalDrgbzrid;
            DgvSendorders.Rows[DgvSendorders.Rows.Count - 1].Cells["colsysprd"].Value = DGV_Prd.CurrentRow.Cells["sysprd"].Value.ToString();
            DgvSendorders.Rows[DgvSendorders.Rows.Count - 1].Cells["colprdname"].Value = DGV_Prd.CurrentRow.Cells["pname"].Value.ToString();
            DgvSendorders.Rows[DgvSendorders.Rows.Count - 1].Cells["colprdpack"].Value = DGV_Prd.CurrentRow.Cells["ppack"].Value.ToString();
            DgvSendorders.Rows[DgvSendorders.Rows.Count - 1].Cells["ColToid"].Value = DGV_Prd.CurrentRow.Cells["compid"].Value.ToString();
            DgvSendorders.Focus();
            // CurrentCell is set and the value filled before BeginEdit(true), so the edit starts
            // on quantity with its text selected, and typing replaces the 1.
            DgvSendorders.CurrentCell = DgvSendorders.Rows[DgvSendorders.Rows.Count - 1].Cells["colqty"];
            DgvSendorders.Rows[DgvSendorders.Rows.Count - 1].Cells["colqty"].Value = 1;
            DgvSendorders.BeginEdit(true);
        }

        /// <summary>
        /// Proposes the next order number as the stored counter plus one. For example, a vchcounter
        /// of 41 shows "42", and no sysinfo row shows "1". When the global id is not 12 characters
        /// long, txtorderdisp is left as it was.
        /// </summary>
        private void OrderGenerate()
        {
            var DCode = "0";
            if (GlobalClass.GlobalDrgbzrid.Length == 12)
            {
                DCode = Convert.ToInt32(GlobalClass.GlobalDrgbzrid.Substring(6, 6)).ToString();
                var Adpt1 =
                    new SqlDataAdapter("select vchcounter from sysinfo where vchname='ORDER' and brnid=@brnid", GlobalClassSqlSev.Sqlcon);
                Adpt1.SelectCommand.Parameters.AddWithValue("@brnid", "" + GlobalClass.GlobalBrID);
                var Dt1 = new DataTable();
                Adpt1.Fill(Dt1);
                if (Dt1.Rows.Count > 0)
                {
                    // A counter that is not a whole number, including DBNull, which becomes "",
                    // makes Convert.ToInt32 throw.
                    var OrdDispNo = Convert.ToInt32(Dt1.Rows[0]["vchcounter"].ToString());
                    txtorderdisp.Text = Convert.ToString(OrdDispNo + 1);
                }
                else
                {
                    txtorderdisp.Text = "1";
                }
            }
        }


        /// <summary>
        /// Numbers the last row with the row count, so the third row added gets "3". The code
        /// writes to the last row rather than e.RowIndex.
        /// </summary>
        private void dgvOrdPrd_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            DgvSendorders.Rows[DgvSendorders.Rows.Count - 1].Cells["colslno"].Value = DgvSendorders.Rows.Count.ToString();
        }

        /// <summary>
        /// Saves the grid as an order. With ordid "0" it inserts a new header and every row.
        /// Otherwise it updates, deletes or inserts lines of the loaded order. In both cases it
        /// then resets the screen for a new order.
        /// </summary>
        private void btnSaveOrder_Click(object sender, EventArgs e)
        {
            var sqlComm = new SqlCommand();
            var CompID = "0";
            string Ordid = "0";
            string CDate = GlobalClass.DD_MM_YYYY(DateTime.Now);

            // The company id is the last six characters read as an integer. For example, a tail of
            // "000045" gives "45". A non-numeric tail throws FormatException.
            if (GlobalClass.GlobalDrgbzrid.Length == 12) 
                CompID = Convert.ToInt32(GlobalClass.GlobalDrgbzrid.Substring(6, 6)).ToString();
            else
            {
                MessageBox.Show("Invalid Galnovo ID.", "Message");
                return;
            }

            if (ordid == "0")
            {
                // scope_identity() returns the new header's identity, and ExecuteScalar hands it
                // back as Ordid for the line inserts below.
                sqlComm =
                    new SqlCommand(
                        "insert into mordmast (orderno,orddt,compid,toid) values(@orderno,@orddt,@compid,@toid);select scope_identity();", GlobalClassSqlSev.SqlconTalsano);
                sqlComm.Parameters.AddWithValue("@orderno", "" + txtorderdisp.Text);
                sqlComm.Parameters.AddWithValue("@orddt", "" + CDate);
                sqlComm.Parameters.AddWithValue("@compid", CompID);
                sqlComm.Parameters.AddWithValue("@toid", "" + ToOrdDbzId);
                Ordid = sqlComm.ExecuteScalar().ToString();
                // The counter is raised only after a new header is stored, so the OrderGenerate
                // call at the end proposes the following number.
                var sqlComm2 =
                   new SqlCommand(
                        "update sysinfo set vchcounter=vchcounter+1 where vchname='Order' and brnid=@brnid", GlobalClassSqlSev.Sqlcon);
                sqlComm2.Parameters.AddWithValue("@brnid", "" + GlobalClass.GlobalBrID);
                sqlComm2.ExecuteNonQuery();
            }
            for (var i = 0; i < DgvSendorders.Rows.Count; i++)
            {
                Decimal Qty = 0;
                Decimal Free = 0;
                Decimal PRate = 0;
                string OrdRec = "0";
                // Quantity treats both null and "" as 0. Free and rate treat only null as 0, so an
                // empty string in those cells reaches Convert.ToDecimal.
                if (DgvSendorders.Rows[i].Cells["colqty"].Value != null && DgvSendorders.Rows[i].Cells["colqty"].Value.ToString() != "")
                {
                    Qty = Convert.ToDecimal(DgvSendorders.Rows[i].Cells["colqty"].Value);
                }
                if (DgvSendorders.Rows[i].Cells["colfree"].Value != null)
                {
                    Free = Convert.ToDecimal(DgvSendorders.Rows[i].Cells["colfree"].Value);
                }
                if (DgvSendorders.Rows[i].Cells["colrate"].Value != null)
                {
                    PRate = Convert.ToDecimal(DgvSendorders.Rows[i].Cells["colrate"].Value);
                }
                if (DgvSendorders.Rows[i].Cells["colide"].Value != null && DgvSendorders.Rows[i].Cells["colide"].Value.ToString() !="")
                {
                    OrdRec = DgvSendorders.Rows[i].Cells["colide"].Value.ToString();
                }
                // New order: every grid row is inserted, including rows whose quantity is 0.
                if (ordid == "0")
                {
                     sqlComm = new SqlCommand("insert into mordtran (ordid,sysprd,qty,free) values(@ordid,@sysprd,@qty,@free)", GlobalClassSqlSev.SqlconTalsano);
                    sqlComm.Parameters.AddWithValue("@ordid", Ordid);
                    sqlComm.Parameters.AddWithValue("@sysprd", Convert.ToString(DgvSendorders.Rows[i].Cells["colsysprd"].Value));
                    sqlComm.Parameters.AddWithValue("@qty", Qty);
                    sqlComm.Parameters.AddWithValue("@free", Free);
                    sqlComm.ExecuteNonQuery();
                }
                else
                {
                    // A row with a colide value already exists in mordtran. A non-zero quantity
                    // updates it, and a null, empty or "0" quantity deletes it. The zero test
                    // compares text, so it matches the "0" produced by the int conversion in the
                    // load query.
                    if (DgvSendorders.Rows[i].Cells["colide"].Value!=null && DgvSendorders.Rows[i].Cells["colide"].Value.ToString() != "")
                    {
                        if(DgvSendorders.Rows[i].Cells["colqty"].Value!=null && DgvSendorders.Rows[i].Cells["colqty"].Value.ToString() != "" && DgvSendorders.Rows[i].Cells["colqty"].Value.ToString() !="0")
                        {
                            sqlComm =
                            new SqlCommand("update mordtran set qty=@qty,free=@free where ordid=@ordid and ordrec=@ordrec", GlobalClassSqlSev.SqlconTalsano);
                            sqlComm.Parameters.AddWithValue("@qty", Qty);
                            sqlComm.Parameters.AddWithValue("@free", Free);
                            sqlComm.Parameters.AddWithValue("@ordid", "" + ordid);
                            sqlComm.Parameters.AddWithValue("@ordrec", OrdRec);
                          sqlComm.ExecuteNonQuery();
                        }else if(DgvSendorders.Rows[i].Cells["colqty"].Value == null || DgvSendorders.Rows[i].Cells["colqty"].Value.ToString() == "" ||  DgvSendorders.Rows[i].Cells["colqty"].Value.ToString() == "0")
                        {
                              sqlComm =
                            new SqlCommand("delete from mordtran  where ordid=@ordid and ordrec=@ordrec", GlobalClassSqlSev.SqlconTalsano);
                              sqlComm.Parameters.AddWithValue("@ordid", "" + ordid);
                              sqlComm.Parameters.AddWithValue("@ordrec", OrdRec);
                          sqlComm.ExecuteNonQuery();
                        }
                    }else
                    {
                        // A row added to a loaded order has no colide yet. It is inserted only
                        // when its quantity is non-zero, and the new identity is written back into
                        // colide.
                        if (DgvSendorders.Rows[i].Cells["colqty"].Value != null && DgvSendorders.Rows[i].Cells["colqty"].Value.ToString() != "" && DgvSendorders.Rows[i].Cells["colqty"].Value.ToString() != "0")
                        {
                            sqlComm = new SqlCommand("insert into mordtran (ordid,sysprd,qty,free) values(@ordid,@sysprd,@qty,@free);select scope_identity();", GlobalClassSqlSev.SqlconTalsano);
                            sqlComm.Parameters.AddWithValue("@ordid", "" + ordid);
                            sqlComm.Parameters.AddWithValue("@sysprd", Convert.ToString(DgvSendorders.Rows[i].Cells["colsysprd"].Value));
                            sqlComm.Parameters.AddWithValue("@qty", Qty);
                            sqlComm.Parameters.AddWithValue("@free", Free);
                           OrdRec =   sqlComm.ExecuteScalar().ToString();
                           DgvSendorders.Rows[i].Cells["colide"].Value = OrdRec;
                        }
                    }
                }
            }
            
            // The grid and panels are cleared first. OrderGenerate then reads the counter raised
            // above, and ordid returns to "0" so the next save creates a new order instead of
            // changing this one.
            DgvSendorders.Rows.Clear();
            PanelPrd.Visible = false;
            panelSuplPrds.Visible = false;
            panelOrdSuplName.Visible = false;
            OrderGenerate();
            ordid = "0";
        }

        private void dgvOrdSuplSelect_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Recomputes the order total over all rows each time any row paints. For example, qty 3 at
        /// rate 12.5 plus qty 2 at rate 10 gives 57.5. Rows with an empty quantity or a null rate
        /// are skipped.
        /// </summary>
        private void DgvSendorders_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            OrdAmt = 0;
            for (var i = 0; i < DgvSendorders.Rows.Count; i++)
            {
                if(DgvSendorders.Rows[i].Cells["colqty"].Value!=null && DgvSendorders.Rows[i].Cells["colqty"].Value.ToString() != "" && DgvSendorders.Rows[i].Cells["colrate"].Value!=null)
                OrdAmt += Convert.ToDecimal( DgvSendorders.Rows[i].Cells["colqty"].Value) * Convert.ToDecimal(DgvSendorders.Rows[i].Cells["colrate"].Value);
            }
            lblOrdAmt.Text = "Order Amount :" + OrdAmt.ToString();
            btnsendordersave.Text = "Total Row(s) : " + DgvSendorders.Rows.Count.ToString();
        }


        /// <summary>
        /// After a quantity edit, an Up key is queued when the row is not the last one, which
        /// brings the caret back to the edited row. A Right key is then queued to move to the free
        /// column. After the free column, focus returns to the product search box.
        /// </summary>
        private void DgvSendorders_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (DgvSendorders.CurrentCell.ColumnIndex == DgvSendorders.Columns["ColQty"].Index)
            {
                if (DgvSendorders.Rows.Count > 0 && DgvSendorders.CurrentCell.RowIndex < DgvSendorders.RowCount - 1)
                    SendKeys.Send("{up}");
                SendKeys.Send("{right}");
            }
            else if (DgvSendorders.CurrentCell.ColumnIndex == DgvSendorders.Columns["ColFree"].Index)
            {
                txt_prdName.Focus();
                txt_prdName.Text = "";

            }
        }

        private void DgvSendorders_KeyUp(object sender, KeyEventArgs e)
        {
           
        }

        /// <summary>
        /// Enter in the free column returns focus to the cleared product search box. CellEndEdit
        /// does the same after an edit is committed.
        /// </summary>
        private void DgvSendorders_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == Convert.ToChar(Keys.Enter) && DgvSendorders.CurrentCell.ColumnIndex == DgvSendorders.Columns["Colfree"].Index)
            {
                txt_prdName.Focus();
                txt_prdName.Text = "";
            }
        }

        private void txt_prdName_Enter(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Lets the user pick a CSV file and bulk-copies its rows into syncInv. When rows exist, it
        /// runs syncBILLS for the dbzrid of the first row. It then refreshes the invoice grid on a
        /// separate thread. Any failure in the block, including a database error, ends in the same
        /// message box.
        /// </summary>
        private void txtInvUpload_ButtonCustomClick(object sender, EventArgs e)
        {
            var ofd = new OpenFileDialog();
            ofd.InitialDirectory = "c:\\";
            ofd.Filter = "All files (*.*)|*.*|Zip files (*.csv)|*.csv";
            ofd.FilterIndex = 2;
            ofd.RestoreDirectory = true;
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    var FileName = Path.GetFileName(ofd.FileName);
                    var FileDir = Path.GetDirectoryName(ofd.FileName);
                    // The path is rebuilt from the directory and the trimmed file name, so
                    // trailing spaces in the name are dropped.
                    txtZipFilePath.Text = FileDir.ToString() + "\\" + FileName.ToString().Trim();
                    if (File.Exists(txtZipFilePath.Text))
                    {
                        DataTable Dt;
                        Dt = new DataTable();
                        Dt = GlobalClass.CSVFileToDt(txtZipFilePath.Text);
                        using (var BulkCopy =
                            new SqlBulkCopy(GlobalClass.DecryptString(""), SqlBulkCopyOptions.KeepIdentity))
                        {
                            // Each CSV column maps to the table column with the same name, so the
                            // file's header names must match syncInv's columns. KeepIdentity keeps
                            // identity values that come from the file.
                            foreach (DataColumn Col in Dt.Columns)
                            {
                                BulkCopy.ColumnMappings.Add(Col.ColumnName, Col.ColumnName);
                            }
                            // BulkCopyTimeout and CommandTimeout are counted in seconds.
                            BulkCopy.BulkCopyTimeout = 60000;
                            BulkCopy.DestinationTableName = "syncInv";
                            BulkCopy.WriteToServer(Dt);
                            if (Dt.Rows.Count > 0)
                            {
                                var Comm = new SqlCommand("exec syncBILLS @dbzrid", GlobalClassSqlSev.SqlconTalsano);
                                Comm.Parameters.AddWithValue("@dbzrid", Dt.Rows[0]["dbzrid"].ToString());
                                Comm.CommandTimeout = 60000;
                                Comm.ExecuteNonQuery();
                                // The file deleted here is the one given by
                                // ActualPathForCsvFile("invoice.csv"), not necessarily the file
                                // that was picked.
                                File.Delete(GlobalClass.ActualPathForCsvFile("invoice.csv"));
                            }
                            else if (Dt.Rows.Count == 0)
                            {
                                File.Delete(GlobalClass.ActualPathForCsvFile("invoice.csv"));
                            }
                        }
                    }
                    Invoke(new MyDelegate(BtnInvDwnEnable));
                    dgvInv.DataSource = null;

                    // DispInvoice runs on a new single-threaded apartment thread, so this handler
                    // returns without waiting for the invoice display.
                    var ws = new System.Threading.Thread(DispInvoice);
                    ws.SetApartmentState(System.Threading.ApartmentState.STA);
                    ws.Start();

                }
                catch (Exception ex)
                {
                    MessageBox.Show("Error: Could not read file from disk. Original error: " + ex.Message);
                }
            }
        }

        /// <summary>
        /// Lists the 50 newest orders of this company, highest ordid first, joined to the supplier
        /// through toid = drgbzrid. When the global id is not 12 characters long, company id "0" is
        /// used. When nothing is found, the grids stay as they are, but the row count still shows
        /// dgvMyOrdMst's current rows.
        /// </summary>
        private void btnFindOrder_Click(object sender, EventArgs e)
        {
            var CompID = "0";
            if (GlobalClass.GlobalDrgbzrid.Length == 12)
            {
                CompID = Convert.ToInt32(GlobalClass.GlobalDrgbzrid.Substring(6, 6)).ToString();
            }
            PanelPrd.Visible = false;
            var AdptOrd = new SqlDataAdapter("select top 50 mordmast.ordid,mordmast.orderno,mordmast.orddt,company.compname,company.comptown,mordmast.dwnld from mordmast,company where  mordmast.toid=company.drgbzrid and  mordmast.compid=@compid  order by mordmast.ordid desc", GlobalClassSqlSev.SqlconTalsano);
            AdptOrd.SelectCommand.Parameters.AddWithValue("@compid", CompID);
            var DtOrd = new DataTable();
            AdptOrd.Fill(DtOrd);
            if (DtOrd.Rows.Count > 0)
            {
                DgvSendorders.Visible = false;
                dgvMyOrdMst.DataSource = DtOrd;
                dgvMyOrdMst.Visible = true;
                // ordid and dwnld are hidden but kept, because the double-click load and the row
                // colouring read them.
                dgvMyOrdMst.Columns["ordid"].Visible = false;
                dgvMyOrdMst.Columns["compname"].HeaderText = "Supplier Name";
                dgvMyOrdMst.Columns["compname"].Width = 200;
                dgvMyOrdMst.Columns["compTown"].HeaderText = "Town";
                dgvMyOrdMst.Columns["compTown"].Width = 150;
                dgvMyOrdMst.Columns["orddt"].HeaderText = "Date";
                dgvMyOrdMst.Columns["orderno"].HeaderText = "Ord.No";
                dgvMyOrdMst.Columns["dwnld"].Visible = false;
            }
            btnsendordersave.Text = "Total Row(s) : " + dgvMyOrdMst.Rows.Count.ToString();
        }

        /// <summary>
        /// Colours orders whose dwnld is "1" light pink. All rows are checked on every row paint.
        /// </summary>
        private void dgvMyOrdMst_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            for (var i = 0; i < dgvMyOrdMst.Rows.Count; i++)
            {
                if (dgvMyOrdMst.Rows[i].Cells["dwnld"].Value != null && dgvMyOrdMst.Rows[i].Cells["dwnld"].Value.ToString() == "1")
                    dgvMyOrdMst.Rows[i].DefaultCellStyle.BackColor = Color.LightPink;
            }
        }

        /// <summary>
        /// Escape closes one layer at a time in this order: the supplier panel, then the order
        /// list, then the product panel.
        /// </summary>
        private void SearchPrd_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                if (panelOrdSuplName.Visible)
                {
                    panelOrdSuplName.Visible = false;
                }
                else if (dgvMyOrdMst.Visible)
                {
                    dgvMyOrdMst.Visible = false;
                }
                else if (PanelPrd.Visible)
                {
                    PanelPrd.Visible = false;
                }
            }
        }

        /// <summary>
        /// Exactly one of the two grids is shown. Hiding the order list brings back the order entry
        /// grid.
        /// </summary>
        private void dgvMyOrdMst_VisibleChanged(object sender, EventArgs e)
        {
            if (dgvMyOrdMst.Visible == false)
            {
                DgvSendorders.Visible = true;
            }
            else
            {
                DgvSendorders.Visible = false;
            }
        }

        /// <summary>
        /// Loads the double-clicked order into DgvSendorders for editing. The product join takes
        /// the supplier's company id from characters 7 to 12 of toid, because SQL substring counts
        /// from 1, which matches Substring(6, 6) in C#. qty and free are cast to int, so a zero
        /// quantity reads as "0" in the save checks.
        /// </summary>
        private void dgvMyOrdMst_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            panelOrdTop.Text = dgvMyOrdMst.CurrentRow.Cells["compname"].Value.ToString() + ", " + dgvMyOrdMst.CurrentRow.Cells["compTown"].Value.ToString();
            var Adpt123 = new SqlDataAdapter("select  mordmast.ordid,mordtran.ordrec,mordmast.orderno,mordtran.sysprd,mprodinf.pname,mprodinf.ppack,convert(int, mordtran.qty) qty,convert(int,mordtran.free) free,mprodinf.stkpos from mordmast,mordtran,mprodinf where mordmast.ordid = mordtran.ordid and mordtran.sysprd=mprodinf.sysprd and mprodinf.compid= convert(int,substring(convert(varchar(12),mordmast.toid ), 7, 6)) and mordmast.ordid=@ordid", GlobalClassSqlSev.SqlconTalsano);
            Adpt123.SelectCommand.Parameters.AddWithValue("@ordid", dgvMyOrdMst.CurrentRow.Cells["ordid"].Value.ToString());
            var Dt = new DataTable();
            Adpt123.SelectCommand.CommandTimeout = 6000;
            Adpt123.Fill(Dt);
            // Rows are cleared first, so row i of the grid matches row i of Dt. Hiding dgvMyOrdMst
            // shows the order grid through VisibleChanged.
            DgvSendorders.Rows.Clear();
            dgvMyOrdMst.Visible = false;
            if (Dt.Rows.Count > 0)
            {
                // Setting ordid switches the next save into update mode for this order. When the
                // order has no lines, ordid keeps its previous value.
                ordid = Dt.Rows[0]["ordid"].ToString();
                for (var i = 0; i < Dt.Rows.Count; i++)
                {
                    DgvSendorders.Rows.Add(1);
                    DgvSendorders.Rows[i].Cells["colslno"].Value = i + 1;
                    DgvSendorders.Rows[i].Cells["ColSysprd"].Value = Dt.Rows[i]["sysprd"].ToString();
                    DgvSendorders.Rows[i].Cells["colPrdname"].Value = Dt.Rows[i]["pname"].ToString();
                    DgvSendorders.Rows[i].Cells["colPrdPack"].Value = Dt.Rows[i]["PPack"].ToString();
                    DgvSendorders.Rows[i].Cells["colQty"].Value = Dt.Rows[i]["qty"].ToString();
                    DgvSendorders.Rows[i].Cells["colfree"].Value = Dt.Rows[i]["free"].ToString();
                    DgvSendorders.Rows[i].Cells["colStkPos"].Value = Dt.Rows[i]["stkpos"].ToString();
                    DgvSendorders.Rows[i].Cells["ColIde"].Value = Dt.Rows[i]["ordrec"].ToString();
                    // A stkpos of "0" colours the row pink, a stkpos of "1" colours it light
                    // green, and any other value leaves the default colour.
                    if(Dt.Rows[i]["stkpos"].ToString() == "0")
                            DgvSendorders.Rows[i].DefaultCellStyle.BackColor = Color.Pink;
                    else if(Dt.Rows[i]["stkpos"].ToString() == "1")
                            DgvSendorders.Rows[i].DefaultCellStyle.BackColor = Color.LightGreen;
                       }
            }
            btnsendordersave.Text = "Total Row(s) : " + DgvSendorders.Rows.Count.ToString();
        }

        /// <summary>
        /// Drops the loaded order so the next save inserts a new one. The proposed order number is
        /// not recalculated here.
        /// </summary>
        private void btnOrdClear_Click(object sender, EventArgs e)
        {
            ordid = "0";
            DgvSendorders.Rows.Clear();
            panelSuplPrds.Visible = false;
            panelOrdSuplName.Visible = false;
        }

        /// <summary>
        /// Flips GlobalClassSqlSev.AzurCon, reopens the connection with the new setting, and
        /// reloads the data through TabChangeData.
        /// </summary>
        private void connectSecondToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (GlobalClassSqlSev.AzurCon == false)
                GlobalClassSqlSev.AzurCon = true;
            else
                GlobalClassSqlSev.AzurCon = false;
            GlobalClassSqlSev.OpenSqlCon();
            TabChangeData();
        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            PanelPrd.Visible = true;
            txt_prdName.Focus();
        }

        /// <summary>
        /// Shows the user name and message linked to the id typed in txtAmcDbzid. When no row
        /// matches, the label keeps its old text.
        /// </summary>
        private void LblCheck_Click(object sender, EventArgs e)
        {
            var Adpt = new SqlDataAdapter("select AmcUsr.UsrName,compId,compname,comptown,AmcUsrMsg,Amcyr,NOofUsr,mobile from company,AmcUSR where company.amcusrid = amcusr.AmcUsrId and  drgbzrid=@drgbzrid", GlobalClassSqlSev.SqlconTalsano);
            Adpt.SelectCommand.Parameters.AddWithValue("@drgbzrid", txtAmcDbzid.Text.Trim());
            var Dt = new DataTable();
            Adpt.Fill(Dt);
            if (Dt.Rows.Count > 0)
                lblChkMsg.Text = Dt.Rows[0]["UsrName"].ToString() + " - " + Dt.Rows[0]["AmcUsrMsg"].ToString();

        }

        private void LblCheck_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            
        }

        private void dgvAmcFind_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {


        }

        /// <summary>
        /// Moving the current cell off the ChkOnline checkbox ends its edit, so the toggled value
        /// is committed straight away instead of when the user leaves the row.
        /// </summary>
        private void dgvIds_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvIds.Rows.Count > 0)
            {
                if (dgvIds.CurrentCell == dgvIds.CurrentRow.Cells["ChkOnline"])
                {
                    dgvIds.CurrentCell = dgvIds.CurrentRow.Cells["CompName"];
                }
            }
        }

        /// <summary>
        /// When disposing is true, the form releases the components container before the base Form
        /// cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
