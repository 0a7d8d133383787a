/*
 * Handles the utility bill form's sale type panel, batch panel and several settings. It saves the
 * bill print file name and the default state to the config table, and loads one invoice's joined
 * rows into a shared DataTable for the e-way bill. Choosing a sale type (Sales, Sales Return,
 * Defective Returns) tags and colours an invoice grid row. The batch panel is a draggable popup
 * sized to its grid: typing filters the batch view, arrow keys move the shared RowIndex, and Enter
 * loads the chosen batch and returns focus to the invoice grid. Most handlers act on the invoice
 * row at the shared field rowindx, so it must point to a valid row before they run.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Web;
using System.Windows.Forms;
using DevComponents.Editors;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;
using CrystalDecisions.Windows.Forms;
using CrystalDecisions.Shared;

namespace Fenlevio.Entry
{
    public partial class UtilityBills : Form
    {
        /// <summary>
        /// Only runs when the field is left with non-blank text. The trimmed file name is written
        /// to the BillFormatName config row of the current branch and also kept in
        /// CommonSaleBillFormatName. Blank text leaves both unchanged.
        /// </summary>
        private void txtDfltPrintFlile_Leave(object sender, EventArgs e)
        {
            if (txtDfltPrintFlile.Text.Trim() != "")
            {
                // Any SaleTypeV other than 1 or 3 keeps vctype "3". For example, SaleTypeV 3
                // updates the row where vctype is '10'.
                string GlobalVctype = "3";
                if (this.SaleTypeV == 1)  // HERE CHECKING CONDITION BECAUSE IN RETURN WE HAVE SHOWN SAME BILL PRINTING OPTION
                {
                    GlobalVctype = "3";
                }
                else if (this.SaleTypeV == 3)  // HERE CHECKING CONDITION BECAUSE IN RETURN WE HAVE SHOWN SAME BILL PRINTING OPTION
                {
                    GlobalVctype = "10";
                }

                // If no config row matches, ExecuteNonQuery changes nothing, yet
                // CommonSaleBillFormatName is still set below.
                SqlCommand Cmd = new SqlCommand("update config set DisName=@DisName where BrnId=" + GlobalClass.GlobalBrID + " and vctype='" + GlobalVctype + "' and colname='BillFormatName'", GlobalClassSqlSev.Sqlcon);
                Cmd.Parameters.AddWithValue("@DisName", txtDfltPrintFlile.Text.Trim());
                Cmd.ExecuteNonQuery();
                CommonSaleBillFormatName = txtDfltPrintFlile.Text.Trim();
            }
        }

        /// <summary>
        /// Keeps the e-way bill button visible exactly while the find panel is visible.
        /// </summary>
        private void PanelFind_VisibleChanged(object sender, EventArgs e)
        {
            if (PanelFind.Visible == true)
            {
                btnEwayBill.Visible = true;
            }
            else
            {
                btnEwayBill.Visible = false;
            }
        }

        /// <summary>
        /// Loads every item line of the invoice selected in dgvsale into GlobalClass.dtEwaybill,
        /// replacing any earlier table there; the handler does nothing else with the data. With no
        /// rows in dgvsale the shared table is left as it was.
        /// </summary>
        private void btnEwayBill_Click(object sender, EventArgs e)
        {
            if (this.dgvsale.Rows.Count > 0)
            {
                string sysno = this.dgvsale.CurrentRow.Cells["sysno"].Value.ToString();
                // Dates come back as dd/mm/yyyy text (style 103), except chldt, which uses style
                // 102, and a null invamt becomes 0. Because the joins are inner joins, an item
                // line missing its batch, stock, group, manufacturer, tax or stock type row drops
                // out of the result.
                string strsql = "select  invmaster.invno, convert(varchar(10), invdt, 103) as date, invform, invtype, cacr, challan, convert(varchar(10), chdt, 103) as chdt,name,addr1,addr2, town, tin, licno, case when invamt is null then 0 else invamt end as invamt, rndof,nocase, crnote,cramt, drnote,dramt, orderno,convert(varchar(10), orderdt, 103) as orderdt, freight, transamt, transadv,waybilno, tranname,lrno, convert(varchar(10), lrdt, 103) as lrdt, taxhdr,taxrate, vehno, drvname,drvlicno,discper,site,document,pydis, prdname,prdpack,prdremark,mfgname,box, srack, slno,invtran.HsnCode, invtran.batchno, invtran.expmnth,invtran.mrp, invtran.prate,invtran.retrate,invtran.unitid,invtran.qty,invtran.free,saltax,taxsuf,othtax,edcess,rq,invtran.disper,disamnt,sqper,sqamt, spldisamt, amt, chlno, convert(varchar(10), chldt, 102) as chldt, invtran.remarks, batchinfo.barcode,batchinfo.size, brack, stkgrpname, company ,compadd ,compadd1 ,compadd2 ,comptown, comppin ,compstate ,compdist,compemail ,complicno,complicno1 ,complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds,mobile,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax,stkrem, stype,ltincl,'' as srin, stockinfo.barcode as prdcode, unqbarcd, sys,invtran.stkrate,invtran.trnrate,invtran.rate1,invtran.rate2,invmaster.tendcash,invmaster.rem,invmaster.sysno as Id,invtran.rate3,stockinfo.SlRtOn,stockinfo.SlRt,invmaster.mobile from invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup,mfgmast,company, stktype where invmaster.brnid = '" + GlobalClass.GlobalBrID + "' and invmaster.sysno = @sysno and invtran.sysno = invmaster.sysno and batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid and mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid and stktype = stype and taxmast.taxid = invtran.taxid";
                GlobalClass.dtEwaybill = new DataTable();
                SqlDataAdapter da = new SqlDataAdapter(strsql, GlobalClassSqlSev.Sqlcon);
                da.SelectCommand.Parameters.AddWithValue("@sysno", sysno);
                da.Fill(GlobalClass.dtEwaybill);
            }
        }
        
        /// <summary>
        /// Any key pressed in the invoice grid closes the sale type panel if it is open.
        /// </summary>
        private void DGVSaleInv_KeyDown(object sender, KeyEventArgs e)
        {
            if ((this.panelStype.Visible == true))
            {
                this.panelStype.Visible = false;
            }
        }

        /// <summary>
        /// Tags the invoice grid's current row from GlobalStypeString: Sales Return sets code 8 on
        /// light red, Sales sets 1 on white, and Defective Returns sets 11 on pink. Any other
        /// string leaves the row unchanged. Unlike SaleStypeRows, it does not update StypeG.
        /// </summary>
        private void SaleStypeRow()
        {
            if (this.DGVSaleInv.Rows.Count > 0)
            {
                if (GlobalStypeString == "Sales Return")
                {
                    this.DGVSaleInv.CurrentRow.Cells["ColSType"].Value = Convert.ToString(8);
                    this.DGVSaleInv.CurrentRow.DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
                }
                else if (GlobalStypeString == "Sales")
                {
                    this.DGVSaleInv.CurrentRow.Cells["ColSType"].Value = Convert.ToString(1); ;
                    this.DGVSaleInv.CurrentRow.DefaultCellStyle.BackColor = System.Drawing.Color.White;
                }

                else if (GlobalStypeString == "Defective Returns")
                {
                    this.DGVSaleInv.CurrentRow.Cells["ColSType"].Value = Convert.ToString(11);
                    this.DGVSaleInv.CurrentRow.DefaultCellStyle.BackColor = System.Drawing.Color.Pink;
                }
            }
        }

        /// <summary>
        /// Does the same tagging as SaleStypeRow, but on the row at rowindx instead of the current
        /// row, and also stores the code in StypeG. Here Sales Return uses the blue-grey
        /// (147,160,219) that DgvStype_RowPostPaint also paints.
        /// </summary>
        private void SaleStypeRows()
        {
            if (this.DGVSaleInv.Rows.Count > 0)
            {
                if (GlobalStypeString == "Sales Return")
                {
                    this.DGVSaleInv.Rows[rowindx].Cells["ColSType"].Value = Convert.ToString(8);
                    StypeG = 8;
                    this.DGVSaleInv.Rows[rowindx].DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(147,160,219);
                }
                else if (GlobalStypeString == "Sales")
                {
                    this.DGVSaleInv.Rows[rowindx].Cells["ColSType"].Value = Convert.ToString(1); ;
                    StypeG = 1;
                    this.DGVSaleInv.Rows[rowindx].DefaultCellStyle.BackColor = System.Drawing.Color.White;
                }

                else if (GlobalStypeString == "Defective Returns")
                {
                    this.DGVSaleInv.Rows[rowindx].Cells["ColSType"].Value = Convert.ToString(11);
                    StypeG = 11;
                    this.DGVSaleInv.Rows[rowindx].DefaultCellStyle.BackColor = System.Drawing.Color.Pink;
                }
            }
        }
        /// <summary>
        /// Reads the chosen type name from the sale type list, applies it to the row at rowindx,
        /// hides the panel and moves focus. If the row already has a product name, focus goes to
        /// its quantity cell in edit mode; otherwise it goes to the product name cell. Replacement
        /// reaches SaleStypeRows but matches none of its branches, so that row's code and colour
        /// stay as they were.
        /// </summary>
        private void SetStype()
        {
            GlobalStypeString = this.DgvStype.CurrentRow.Cells["Type"].Value.ToString();
            if ((GlobalStypeString == "Sales"))
            {
                SaleStypeRows();
            }
            else if ((GlobalStypeString == "Sales Return"))
            {
                SaleStypeRows();
            }
            else if ((GlobalStypeString == "Replacement"))
            {
                SaleStypeRows();
            }
            else if ((GlobalStypeString == "Defective Returns"))
            {
                SaleStypeRows();
            }
            this.panelStype.Visible = false;
            if (this.DGVSaleInv.Rows[rowindx].Cells["ColPrdName"].Value != null && this.DGVSaleInv.Rows[rowindx].Cells["ColPrdName"].Value.ToString() != "")
            {
                this.DGVSaleInv.CurrentCell = this.DGVSaleInv.Rows[rowindx].Cells["ColQnty"];
                // Edit mode is started on the quantity cell so the amount can be typed at once.
                this.DGVSaleInv.BeginEdit(true);
                this.DGVSaleInv.BeginEdit(false);
            }
            else
            {
                this.DGVSaleInv.CurrentCell = this.DGVSaleInv.Rows[rowindx].Cells["ColPrdName"];
            }
            this.DGVSaleInv.Focus();
        }

        /// <summary>
        /// Enter in the sale type list confirms the highlighted type; a double-click on a cell does
        /// the same through DgvStype_CellContentDoubleClick.
        /// </summary>
        private void DgvStype_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                SetStype();
            }
        }

        #region ::DATAGRID ROW POST PAINTING::
        /// <summary>
        /// After each row paint, the second and third rows of the sale type list get blue-grey and
        /// pink, the colours SaleStypeRows uses. Because indexes 1 and 2 are used directly, the
        /// list must hold at least three rows whenever it has any.
        /// </summary>
        private void DgvStype_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            if (this.DgvStype.Rows.Count > 0)
            {
                this.DgvStype.Rows[1].DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(147,160,219);
                this.DgvStype.Rows[2].DefaultCellStyle.BackColor = System.Drawing.Color.Pink;
            }
        }
        #endregion

        #region ::PANEL BATCH::

        #region Dragging Code::
        /// <summary>
        /// Starts dragging the batch panel by its title bar and remembers the cursor's screen
        /// position.
        /// </summary>
        private void panelBatchTop_MouseDown(System.Object sender, System.Windows.Forms.MouseEventArgs e)
        {
            Dragging = true;
            dragposition = Cursor.Position;
        }

        private void panelBatchTop_MouseMove(System.Object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (Dragging)
            {
                // Shifts the panel by the cursor's movement since the last event, then stores the
                // new cursor position so the next move is measured from there. For example, a
                // cursor going from (400,300) to (410,295) moves the panel 10 right and 5 up.
                panelBatch.Location = new System.Drawing.Point(panelBatch.Location.X - (dragposition.X - Cursor.Position.X), panelBatch.Location.Y - (dragposition.Y - Cursor.Position.Y));
                dragposition = Cursor.Position;
            }
        }

        /// <summary>
        /// Ends the drag; without it, later mouse moves over the title bar would keep moving the
        /// panel.
        /// </summary>
        private void panelBatchTop_MouseUp(System.Object sender, System.Windows.Forms.MouseEventArgs e)
        {
            Dragging = false;
        }
        #endregion

        /// <summary>
        /// Each show or hide resets RowIndex to 0, so arrow-key navigation in UpDown starts at the
        /// first batch. When the panel is shown, it is sized from the batch grid's row count and
        /// focus goes to the batch search box.
        /// </summary>
        private void panelBatch_VisibleChanged(object sender, EventArgs e)
        {
            RowIndex = 0;
            if (this.panelBatch.Visible == true)
            {
                if (this.DgvBatch.Rows.Count > 1 && this.DgvBatch.Rows.Count < 15)
                {
                    this.DgvBatch.CurrentCell = this.DgvBatch.Rows[0].Cells["clstk"];
                    // The height argument is 45 plus 23 per batch row, so 5 rows give 45 + 115 =
                    // 160. The X argument is half the invoice grid's width left over by the panel,
                    // since the !true test always picks that branch. The title shows the current
                    // product's name and pack. With 0 or 1 rows, neither sizing branch runs.
                    GlobalClass.CtrlSizeLocation(this.panelBatch, 500, 45 + (23 * this.DgvBatch.Rows.Count), !true ? 25 : (this.DGVSaleInv.Width - this.panelBatch.Width) / 2, 200);
                    this.panelBatchTop.Text = this.DgvPrd.CurrentRow.Cells["PrdName"].Value.ToString() + ", " + this.DgvPrd.CurrentRow.Cells["PrdPack"].Value.ToString();
                }
                if (this.DgvBatch.Rows.Count >= 15)
                {
                    // Fifteen or more batches cap the height argument at 362, where the per-row
                    // formula would already give 390 at fifteen rows. The title is not refreshed
                    // in this case.
                    GlobalClass.CtrlSizeLocation(this.panelBatch, 500, 362, !true ? 25 : (this.DGVSaleInv.Width - this.panelBatch.Width) / 2, 200);
                }
                this.txtSrchBatch.Focus();
            }
        }

        /// <summary>
        /// Enter while the batch grid is visible takes the highlighted batch and loads it with
        /// GetDataFromBatchInfo, then closes the panel. The invoice grid's current cell then moves
        /// to the type cell in edit mode when SaleTypeV is 3, or to the quantity cell otherwise,
        /// and colindx is kept in step.
        /// </summary>
        private void txtSrchBatch_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                if (this.DgvBatch.Visible == true)
                {
                    this.DgvBatch.Select();
                    this.DgvBatch.Focus();
                    // If the current batch row has no batchid, batchidGlobal keeps whatever value
                    // it held before, and that value is passed on below.
                    if (this.DgvBatch.Rows.Count > 0 && this.DgvBatch.CurrentRow.Cells["batchid"].Value != null && this.DgvBatch.CurrentRow.Cells["batchid"].Value.ToString() != "")
                    {
                        batchidGlobal = this.DgvBatch.CurrentRow.Cells["batchid"].Value.ToString().Trim();
                    }
                    flgBat = 0;
                    GetDataFromBatchInfo(batchidGlobal);
                    this.panelBatch.Visible = false;
                    this.DGVSaleInv.Focus();
                    DGVSaleInv.Enabled = true;
                    this.DGVSaleInv.Focus();
                    if (SaleTypeV == 1)
                    {
                        this.DGVSaleInv.CurrentCell = this.DGVSaleInv.Rows[rowindx].Cells["ColQnty"];
                        colindx = this.DGVSaleInv.Rows[rowindx].Cells["ColQnty"].ColumnIndex;
                    }
                    else if (SaleTypeV == 3)
                    {
                        this.DGVSaleInv.CurrentCell = this.DGVSaleInv.Rows[rowindx].Cells["ColType"];
                        colindx = this.DGVSaleInv.Rows[rowindx].Cells["ColType"].ColumnIndex;
                        this.DGVSaleInv.BeginEdit(true);
                    }
                    else
                    {
                        this.DGVSaleInv.CurrentCell = this.DGVSaleInv.Rows[rowindx].Cells["ColQnty"];
                        colindx = this.DGVSaleInv.Rows[rowindx].Cells["ColQnty"].ColumnIndex;
                    }



                }
            }
        }

        /// <summary>
        /// Arrow keys and Enter in the search box go to UpDown against the batch grid, so the
        /// highlighted batch row moves while the text box keeps focus.
        /// </summary>
        private void txtSrchBatch_KeyDown(object sender, KeyEventArgs e)
        {
            UpDown(DgvBatch, e);
        }

        /// <summary>
        /// Moves the shared RowIndex one row down or up, clamped to Grid's range, then makes that
        /// row of DgvBatch current at its batchno cell. The bound comes from Grid, but the row made
        /// current is always in DgvBatch; the one caller shown passes DgvBatch.
        /// </summary>
        private void UpDown(DevComponents.DotNetBar.Controls.DataGridViewX Grid, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                // At the last row, Down keeps RowIndex there; for example, with 4 rows it stops at
                // 3.
                if (!(RowIndex == Grid.Rows.Count - 1))
                {
                    RowIndex = RowIndex + 1;
                }
                else
                {
                    RowIndex = Grid.Rows.Count - 1;
                }
            }
            else if (e.KeyCode == Keys.Up)
            {
                if (!(RowIndex == 0))
                {
                    RowIndex = RowIndex - 1;
                }
                else
                {
                    RowIndex = 0;
                }
            }

            if (e.KeyCode == Keys.Enter)
            {
                // With an empty search box, Enter clears gbstr and returns focus to the invoice
                // row. It lands on the type cell when VcType is 3 and that column is visible,
                // otherwise on quantity. The return skips the highlight step below, leaving the
                // batch grid's current row as it was.
                if (this.txtSrchBatch.Text == "")
                {
                    gbstr = "";
                    this.DGVSaleInv.Focus();
                    this.DGVSaleInv.Enabled = true;
                    if (this.DGVSaleInv.Rows.Count > 0)
                    {
                        if (this.DGVSaleInv.Rows.Count > 0 && this.VcType == 3 && DGVSaleInv.Rows[rowindx].Cells["ColType"].Visible == true)
                        {
                            this.DGVSaleInv.CurrentCell = this.DGVSaleInv.Rows[rowindx].Cells["ColType"];
                        }
                        else
                        {
                            this.DGVSaleInv.CurrentCell = this.DGVSaleInv.Rows[rowindx].Cells["ColQnty"];
                        }
                    }
                    return;
                }
            }

            // The bound check matters because a filter may have shrunk the grid after RowIndex was
            // set.
            if (this.DgvBatch.Rows.Count > 0 && RowIndex < this.DgvBatch.Rows.Count)
            {
                this.DgvBatch.CurrentCell = this.DgvBatch.Rows[RowIndex].Cells["batchno"];
            }
        }

        /// <summary>
        /// Rebuilds the batch view's filter on every keystroke, matching the text as a prefix of
        /// batch number, expiry or product barcode. A Sales row (code 1) lists only batches with
        /// closing stock above zero, while a Sales Return row (code 8) ignores stock. Any other
        /// code, or an empty type cell, leaves the filter unchanged.
        /// </summary>
        private void txtSrchBatch_TextChanged(object sender, EventArgs e)
        {
            // Brackets, * and % are wrapped in [] so they match literally in the DataView LIKE
            // expression, and single quotes are doubled to stay inside the string literal. For
            // example, typing 5%' gives 5[%]''.
            string srch = string.Concat(this.txtSrchBatch.Text.Select(c => "[]*%".IndexOf(c) >= 0 ? "[" + c + "]" : c.ToString())).Replace("'", "''");
            if (this.DGVSaleInv.Rows[rowindx].Cells["ColStype"].Value != null && this.DGVSaleInv.Rows[rowindx].Cells["ColStype"].Value.ToString() == "1")
            {
                // CONVERT to Decimal makes the comparison with 0 numeric, whatever type the clstk
                // column holds.
                this.dvBatch.RowFilter = "(batchno like '" + srch + "%' or expmnth like '" + srch + "%' or prdbarcd like '" + srch + "%' ) and CONVERT(clstk, System.Decimal) > 0 ";
                this.DgvBatch.DataSource = dvBatch;
            }
            else if (this.DGVSaleInv.Rows[rowindx].Cells["ColStype"].Value != null && this.DGVSaleInv.Rows[rowindx].Cells["ColStype"].Value.ToString() == "8")
            {
                this.dvBatch.RowFilter = "batchno like '" + srch + "%' or expmnth like '" + srch + "%' or prdbarcd like '" + srch + "%'";
                this.DgvBatch.DataSource = dvBatch;
            }
        }

        #endregion 

        #region ::CLMSET::
        /// <summary>
        /// Titles the column settings panel with 3 for SaleTypeV 1 and 10 for SaleTypeV 3, the same
        /// pairs txtDfltPrintFlile_Leave uses. Other values keep the previous title.
        /// </summary>
        private void PanelChkLDgv_VisibleChanged(object sender, EventArgs e)
        {
            if (this.SaleTypeV == 1)
            {
                this.panelClmSet.Text = "Columns Setting - 3";

            }
            else if (this.SaleTypeV == 3)
            {
                this.panelClmSet.Text = "Columns Setting - 10";
            }
        }
        #endregion

        /// <summary>
        /// Fills the invoice row at rowindx from the newest invoice line with vctype 1 or 8 for
        /// this product and batch number within the current Fn_sysid. It sets rate, expiry, MRP,
        /// bill number, bill date and discount. If no such line exists, the numeric cells get 0 and
        /// the text cells are blanked.
        /// </summary>
        private void GetLatestBatch(string sysprd, string Batchno)
        {
            // Disc% adds the two discount percentages, so disper 5 and sqper 2 give 7. Top 1 with
            // invdt descending picks the latest bill; when several share that date, any one of
            // them may come back. A null sysprd or Batchno is sent as an empty string.
            string strpre1 = "SELECT top 1 invno  as 'BillNo',convert(nvarchar(10),invdt,103) as 'Bill Date', Invtran.Batchno, Invtran.expmnth as 'Expiry',Invtran.mrp as 'MRP',Invtran.prate as 'PRate',Invtran.retrate as 'Retrate', Invtran.qty as Qty,Invtran.free as Free, Invtran.disper+invtran.sqper as 'Disc%', Invtran.stype, Invtran.amt as 'Bill Amount',name as Name,Town, batchinfo.sysprd " + " FROM INVMASTER, Invtran, Batchinfo " + " WHERE Batchinfo.sysprd = @sysprd" + " AND Invtran.batchid=Batchinfo.batchid and Invmaster.Sysno = Invtran.sysno" + " and Invmaster.vctype in (1,8) and invmaster.fn_sysid='" + Fn_sysid + "' and invtran.batchno=@Batchno order by invdt desc";
            SqlDataAdapter da5 = new SqlDataAdapter(strpre1, GlobalClassSqlSev.Sqlcon);
            da5.SelectCommand.Parameters.AddWithValue("@sysprd", sysprd ?? "");
            da5.SelectCommand.Parameters.AddWithValue("@Batchno", Batchno ?? "");
            DataTable dt5 = new DataTable();
            da5.Fill(dt5);
            if (dt5.Rows.Count > 0)
            {
                this.DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value = dt5.Rows[0]["Retrate"].ToString().Trim();
                this.DGVSaleInv.Rows[rowindx].Cells["ColExDt"].Value = dt5.Rows[0]["Expiry"].ToString().Trim();
                this.DGVSaleInv.Rows[rowindx].Cells["ColMrp"].Value = dt5.Rows[0]["Mrp"].ToString().Trim();
                this.DGVSaleInv.Rows[rowindx].Cells["ColBillNo"].Value = dt5.Rows[0]["BillNo"].ToString().Trim();
                this.DGVSaleInv.Rows[rowindx].Cells["ColBillDate"].Value = dt5.Rows[0]["Bill Date"].ToString().Trim();
                this.DGVSaleInv.Rows[rowindx].Cells["ColDisc"].Value = dt5.Rows[0]["Disc%"].ToString().Trim();
            }
            else
            {
                this.DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value = "0";
                this.DGVSaleInv.Rows[rowindx].Cells["ColExDt"].Value = "";
                this.DGVSaleInv.Rows[rowindx].Cells["ColMrp"].Value = "0";
                this.DGVSaleInv.Rows[rowindx].Cells["ColBillNo"].Value = "";
                this.DGVSaleInv.Rows[rowindx].Cells["ColBillDate"].Value = "";
                this.DGVSaleInv.Rows[rowindx].Cells["ColDisc"].Value = "0";
            }
        }

        /// <summary>
        /// Enter also returns focus to the invoice grid at rowindx and colindx. This KeyPress runs
        /// after the KeyDown handler, which has already applied the type.
        /// </summary>
        private void DgvStype_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                if (DGVSaleInv.Rows.Count > 0)
                {
                    DGVSaleInv.Focus();
                    DGVSaleInv.CurrentCell = DGVSaleInv.Rows[rowindx].Cells[colindx];
                }
            }
        }

        /// <summary>
        /// Saves the chosen state as the default. If any DfState rows with vctype 3 exist, all of
        /// them are updated; otherwise one is inserted. The state text goes to disname and its
        /// selected value to invids, and the value is kept in DfStateValue.
        /// </summary>
        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {
            SqlDataAdapter da = new SqlDataAdapter("select ColName,DisName,invids from Config where ColName='DfState' and vctype=3", GlobalClassSqlSev.Sqlcon);
            DataTable dt = new DataTable();
            da.Fill(dt);
            if (dt.Rows.Count > 0)
            {
                SqlCommand cmd4 = new SqlCommand("update config set disname=@disname,invids=@invids where ColName='DfState' and vctype=3", GlobalClassSqlSev.Sqlcon);
                cmd4.Parameters.AddWithValue("@disname", cmState.Text);
                cmd4.Parameters.AddWithValue("@invids", Convert.ToString(cmState.SelectedValue));
                cmd4.ExecuteNonQuery();
            }
            else
            {
                SqlCommand cmd4 = new SqlCommand("insert into config(colname,disname,invids,vctype) values('DfState',@disname,@invids,3)", GlobalClassSqlSev.Sqlcon);
                cmd4.Parameters.AddWithValue("@disname", cmState.Text);
                cmd4.Parameters.AddWithValue("@invids", Convert.ToString(cmState.SelectedValue));
                cmd4.ExecuteNonQuery();
            }
            // A null SelectedValue becomes an empty string, both here and in the value written
            // above.
            DfStateValue = Convert.ToString(cmState.SelectedValue);
            cmState.SelectedValue = DfStateValue;
        }

        /// <summary>
        /// Loads the saved default state into DfStateValue and selects it in the state combo. With
        /// no DfState row, both stay as they were.
        /// </summary>
        private void SetAsDefaultLoad()
        {
            // The default state is read from the vctype 3 rows it is saved under, for any branch;
            // when several DfState rows match, the last one wins.
            SqlDataAdapter da = new SqlDataAdapter("select colname,disname,invids from config where vctype=3", GlobalClassSqlSev.Sqlcon);
            DataTable dt = new DataTable();
            da.Fill(dt);
            DataRow[] rows = dt.Select("colname ='DfState'");
            foreach (DataRow row in rows)
            {
                DfStateValue = row["invids"].ToString();
                cmState.SelectedValue = DfStateValue;
                
            }
        }

        private void DgvStype_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            SetStype();
        }

        /// <summary>
        /// Clicking a batch row sends focus back to the search box, so arrow keys and Enter keep
        /// going through its handlers.
        /// </summary>
        private void DgvBatch_CellClick_1(object sender, DataGridViewCellEventArgs e)
        {
            txtSrchBatch.Focus();
        }

        /// <summary>
        /// Toggles loose printing: the menu item turns dark red while it is on and black while it
        /// is off.
        /// </summary>
        private void loosePrintToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (LoosePrint == false)
            {
                LoosePrint = true;
                loosePrintToolStripMenuItem.ForeColor = System.Drawing.Color.DarkRed;
            }
            else
            {
                LoosePrint = false;
                loosePrintToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
            }
        }

        /// <summary>
        /// Hiding the panel fires panelBatch_VisibleChanged, which resets RowIndex to 0; the grid
        /// and search text are kept.
        /// </summary>
        private void btnCloseBatch_Click(object sender, EventArgs e)
        {
            panelBatch.Visible = false;
        }

     
        private void btnClmSetSave_Click(object sender, EventArgs e)
        {
            SaveClmSetting();
        }

        /// <summary>
        /// Sets the height of rows the three grids create from now on, because RowTemplate does not
        /// resize rows already present.
        /// </summary>
        private void nmRWidth_ValueChanged(object sender, EventArgs e)
        {
            int Rheight = Convert.ToInt32(this.nmRWidth.Value);
            this.DGVSaleInv.RowTemplate.Height = Rheight;
            this.DgvPrd.RowTemplate.Height = Rheight;
            this.DgvBatch.RowTemplate.Height = Rheight;
        }

        /// <summary>
        /// Header fonts stay bold Arial 9; only row text follows the chosen size. In the invoice
        /// grid the size goes into the row template, so it reaches rows added later. The product
        /// and batch grids change their default cell style at once.
        /// </summary>
        private void nmRFont_ValueChanged(object sender, EventArgs e)
        {
            RowFont = Convert.ToInt32(this.nmRFont.Value);
            System.Drawing.Font Grdclrheadingfont = new System.Drawing.Font("Arial", 9, System.Drawing.FontStyle.Bold);
            DGVSaleInv.ColumnHeadersDefaultCellStyle.Font = Grdclrheadingfont;
            DgvPrd.ColumnHeadersDefaultCellStyle.Font = Grdclrheadingfont;
            DgvBatch.ColumnHeadersDefaultCellStyle.Font = Grdclrheadingfont;
            txtPrd.Font = Grdclrheadingfont;
            System.Drawing.Font Grdclrrowfont = new System.Drawing.Font("Arial", RowFont, System.Drawing.FontStyle.Regular);
            DGVSaleInv.RowTemplate.DefaultCellStyle.Font = Grdclrrowfont;
            DgvPrd.DefaultCellStyle.Font = Grdclrrowfont;
            DgvBatch.DefaultCellStyle.Font = Grdclrrowfont;
        }

        private void panelClmSet_Click(object sender, EventArgs e)
        {

        }

        private void cdt_Click(object sender, EventArgs e)
        {

        }

        private void txtCustMobNo_TextChanged(object sender, EventArgs e)
        {

        }

        
        #region vvveeerrr
        #region ::PANEL SALESMAN::
        private void BtnSmanClose_Click(object sender, EventArgs e)
        {
            PanelSalesMan.Visible = false;
        }

        private void PanelSMButton_Click(object sender, EventArgs e)
        {

        }

        private void PanelSales_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Calls GlobalClass.DgvSMCustom on the salesman grid each time a row is painted.
        /// </summary>
        private void DgvSalesMan_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            GlobalClass.DgvSMCustom(DgvSalesMan, true);
        }

        /// <summary>
        /// Entering this field stops the invoice grid from showing its blank new row for adding
        /// items.
        /// </summary>
        private void txttras_Enter(object sender, EventArgs e)
        {
            DGVSaleInv.AllowUserToAddRows = false;
        }


        private void DgvSalesMan_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }
        #endregion 
        
        private void txttown_TextChanged(object sender, EventArgs e)
        {

        }
        #endregion
    }
}
