/*
 * The form's event handlers drive loose-sale entry in the DGVSaleInv grid, two pop-up pickers, and
 * a few reads and writes against SQL Server. The sale-type picker (DgvStype) passes the chosen
 * type through SetStype to SaleStypeRows, which writes a type code into invoice row rowindx and
 * then sends focus back to the grid. The batch picker (panelBatch) is filtered from txtSrchBatch,
 * browsed with arrow keys through UpDown, and closed on Enter; Enter loads the chosen batch and
 * moves to the quantity or type cell. Shared fields such as rowindx, colindx, RowIndex,
 * batchidGlobal and flg carry state between handlers, and instInvTax saves the per-tax totals from
 * DGV_InvTax.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace Fenlevio.Entry
{
    // Handlers the loose-sale designer wires and the tax-summary save it calls, as the utility
    // bill screen beside it has them (same grids, panels and SQL Server tables).
    public partial class SalesInLoose : Form
    {
        /// <summary>
        /// Any key pressed in the invoice grid closes an open sale-type picker, so the picker does
        /// not stay over the grid once typing resumes there.
        /// </summary>
        private void DGVSaleInv_KeyDown(object sender, KeyEventArgs e)
        {
            if ((this.panelStype.Visible == true))
            {
                this.panelStype.Visible = false;
            }
        }

        /// <summary>
        /// Focus goes back to the search box, so arrow keys and Enter keep going through
        /// txtSrchBatch_KeyDown and KeyPress and not through the grid's own key handling.
        /// </summary>
        private void DgvBatch_CellClick_1(object sender, DataGridViewCellEventArgs e)
        {
            txtSrchBatch.Focus();
        }

        /// <summary>
        /// A double-click and Enter in the picker both apply the highlighted type through the same
        /// SetStype path.
        /// </summary>
        private void DgvStype_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            SetStype();
        }

        private void DgvStype_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                SetStype();
            }
        }

        /// <summary>
        /// KeyPress char 13 is Enter. For one press, KeyDown fires first, so SetStype has already
        /// run. This then moves the current cell to the remembered rowindx/colindx position, which
        /// can differ from the cell SetStype picked.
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

        private void DgvStype_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            if (this.DgvStype.Rows.Count > 0)
            {
                // These are the same colours SaleStypeRows gives invoice rows for Sales Return
                // (147,160,219) and Defective Returns (pink), so the picker list matches the
                // grid's row colouring.
                this.DgvStype.Rows[1].DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(147,160,219);
                this.DgvStype.Rows[2].DefaultCellStyle.BackColor = System.Drawing.Color.Pink;
            }
        }

        private void PanelChkLDgv_VisibleChanged(object sender, EventArgs e)
        {
            // The title shows the config vctype the settings apply to, using the same mapping as
            // SetAsDefaultLoad: SaleTypeV 1 gives 3 and SaleTypeV 3 gives 10. Any other SaleTypeV
            // leaves the title unchanged.
            if (this.SaleTypeV == 1)
            {
                this.panelClmSet.Text = "Columns Setting - 3";

            }
            else if (this.SaleTypeV == 3)
            {
                this.panelClmSet.Text = "Columns Setting - 10";
            }
        }

        private void PanelSales_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Reads the stored default state for the current sale type from config rows with brnid 0,
        /// then selects it in cmState and keeps a copy in DfStateValue.
        /// </summary>
        private void SetAsDefaultLoad()
        {
            // The value starts at "3", so any SaleTypeV other than 1 or 3 reads the same config
            // rows as SaleTypeV 1.
            string GlobalVctype = "3";
            if (this.SaleTypeV == 1)  // HERE CHECKING CONDITION BECAUSE IN RETURN WE HAVE SHOWN SAME BILL PRINTING OPTION
            {
                GlobalVctype = "3";
            }
            else if (this.SaleTypeV == 3)  // HERE CHECKING CONDITION BECAUSE IN RETURN WE HAVE SHOWN SAME BILL PRINTING OPTION
            {
                GlobalVctype = "10";
            }
            // The query fetches every config row for the vctype, and the DfState row is then
            // picked out in memory with DataTable.Select.
            SqlDataAdapter da = new SqlDataAdapter("select colname,disname,invids from config where vctype='" + GlobalVctype + "' and brnid=0", GlobalClassSqlSev.Sqlcon);
            DataTable dt = new DataTable();
            da.Fill(dt);
            // With no DfState row, DfStateValue and cmState keep their earlier values. With
            // several rows, the last one read wins.
            DataRow[] rows = dt.Select("colname ='DfState'");
            foreach (DataRow row in rows)
            {
                DfStateValue = row["invids"].ToString();
                cmState.SelectedValue = DfStateValue;
                
            }
        }

        /// <summary>
        /// Saves the state shown in cmState as the default under vctype 3, whatever SaleTypeV is.
        /// It updates the existing DfState row or inserts one.
        /// </summary>
        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {
            SqlDataAdapter da = new SqlDataAdapter("select ColName,DisName,invids from Config where ColName='DfState' and vctype=3", GlobalClassSqlSev.Sqlcon);
            DataTable dt = new DataTable();
            da.Fill(dt);
            // The select serves only as an existence check that chooses between update and insert.
            if (dt.Rows.Count > 0)
            {
                SqlCommand cmd4 = new SqlCommand("update config set disname=@disname,invids=@invids where ColName='DfState' and vctype=3", GlobalClassSqlSev.Sqlcon);
                // disname keeps the visible text, and invids keeps the selected value;
                // SetAsDefaultLoad later feeds invids back into cmState.SelectedValue.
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
            // Keeps the in-memory default in step with the value just written, so later reads of
            // DfStateValue match the database.
            DfStateValue = cmState.SelectedValue.ToString();
            cmState.SelectedValue = DfStateValue;
        }

        private void btnClmSetSave_Click(object sender, EventArgs e)
        {
            SaveColSetting();
        }

        private void btnCloseBatch_Click(object sender, EventArgs e)
        {
            panelBatch.Visible = false;
        }

        private void btnEwayBill_Click(object sender, EventArgs e)
        {
            // Nothing happens when dgvsale has no rows. Otherwise the invoice is taken from the
            // current row's sysno and the branch from GlobalClass.GlobalBrID.
            if (this.dgvsale.Rows.Count > 0)
            {
                string sysno = this.dgvsale.CurrentRow.Cells["sysno"].Value.ToString();
                // The joins cover master, lines, batch, stock, tax, group, manufacturer, company
                // and type tables, so a line without a partner in any one of them is left out.
                // Dates use CONVERT style 103 (dd/mm/yyyy), except chldt, which uses 102
                // (yyyy.mm.dd).
                string strsql = "select  invmaster.invno, convert(varchar(10), invdt, 103) as date, invform, invtype, cacr, challan, convert(varchar(10), chdt, 103) as chdt,name,addr1,addr2, town, tin, licno, case when invamt is null then 0 else invamt end as invamt, rndof,nocase, crnote,cramt, drnote,dramt, orderno,convert(varchar(10), orderdt, 103) as orderdt, freight, transamt, transadv,waybilno, tranname,lrno, convert(varchar(10), lrdt, 103) as lrdt, taxhdr,taxrate, vehno, drvname,drvlicno,discper,site,document,pydis, prdname,prdpack,prdremark,mfgname,box, srack, slno,invtran.HsnCode, invtran.batchno, invtran.expmnth,invtran.mrp, invtran.prate,invtran.retrate,invtran.unitid,invtran.qty,invtran.free,saltax,taxsuf,othtax,edcess,rq,invtran.disper,disamnt,sqper,sqamt, spldisamt, amt, chlno, convert(varchar(10), chldt, 102) as chldt, invtran.remarks, batchinfo.barcode,batchinfo.size, brack, stkgrpname, company ,compadd ,compadd1 ,compadd2 ,comptown, comppin ,compstate ,compdist,compemail ,complicno,complicno1 ,complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds,mobile,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax,stkrem, stype,ltincl,'' as srin, stockinfo.barcode as prdcode, unqbarcd, sys,invtran.stkrate,invtran.trnrate,invtran.rate1,invtran.rate2,invmaster.tendcash,invmaster.rem,invmaster.sysno as Id,invtran.rate3,stockinfo.SlRtOn,stockinfo.SlRt,invmaster.mobile from invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup,mfgmast,company, stktype where invmaster.brnid = '" + GlobalClass.GlobalBrID + "' and invmaster.sysno = @sysno and invtran.sysno = invmaster.sysno and batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid and mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid and stktype = stype and taxmast.taxid = invtran.taxid";
                // A new table replaces the shared GlobalClass.dtEwaybill each time, so rows from a
                // previously selected invoice do not carry over. This method only fills it and
                // does not display it.
                GlobalClass.dtEwaybill = new DataTable();
                SqlDataAdapter da = new SqlDataAdapter(strsql, GlobalClassSqlSev.Sqlcon);
                da.SelectCommand.Parameters.AddWithValue("@sysno", sysno);
                da.Fill(GlobalClass.dtEwaybill);
            }
        }

        private void loosePrintToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The menu item's text colour shows the LoosePrint state: dark red when on, black when
            // off.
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

        private void panelBatchTop_MouseDown(System.Object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Dragging by the title strip starts here. The screen cursor position is recorded so
            // each mouse move can shift the panel by the distance moved.
            Dragging = true;
            dragposition = Cursor.Position;
        }

        private void panelBatchTop_MouseMove(System.Object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (Dragging)
            {
                // The panel moves by the cursor delta, and dragposition is then reset so each move
                // adds only its own increment. Example: panel at (100,200), cursor from (400,300)
                // to (410,295), panel goes to (110,195).
                panelBatch.Location = new System.Drawing.Point(panelBatch.Location.X - (dragposition.X - Cursor.Position.X), panelBatch.Location.Y - (dragposition.Y - Cursor.Position.Y));
                dragposition = Cursor.Position;
            }
        }

        private void panelBatchTop_MouseUp(System.Object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Releasing the button ends the drag, so later moves over the strip no longer shift
            // the panel.
            Dragging = false;
        }

        private void panelBatch_VisibleChanged(object sender, EventArgs e)
        {
            // Each show and each hide resets RowIndex, so UpDown always starts from the first
            // batch row.
            RowIndex = 0;
            if (this.panelBatch.Visible == true)
            {
                // The size is recalculated only for 2 to 14 rows. The third argument is 45 plus 23
                // per row, so 5 rows give 160. A single-row list keeps its previous size and
                // title.
                if (this.DgvBatch.Rows.Count > 1 && this.DgvBatch.Rows.Count < 15)
                {
                    this.DgvBatch.CurrentCell = this.DgvBatch.Rows[0].Cells["clstk"];
                    // Since !true is false, the conditional always takes the centring expression,
                    // half the width difference between DGVSaleInv and the panel.
                    GlobalClass.CtrlSizeLocation(this.panelBatch, 500, 45 + (23 * this.DgvBatch.Rows.Count), !true ? 25 : (this.DGVSaleInv.Width - this.panelBatch.Width) / 2, 200);
                    this.panelBatchTop.Text = this.DgvPrd.CurrentRow.Cells["PrdName"].Value.ToString() + ", " + this.DgvPrd.CurrentRow.Cells["PrdPack"].Value.ToString();
                }
                // At 15 rows or more the third argument is fixed at 362, and the title text is not
                // refreshed.
                if (this.DgvBatch.Rows.Count >= 15)
                {
                    GlobalClass.CtrlSizeLocation(this.panelBatch, 500, 362, !true ? 25 : (this.DGVSaleInv.Width - this.panelBatch.Width) / 2, 200);
                }
                this.txtSrchBatch.Focus();
            }
        }

        private void txtSrchBatch_KeyDown(object sender, KeyEventArgs e)
        {
            UpDown(DgvBatch, e);
        }

        /// <summary>
        /// Enter in the search box confirms the highlighted batch, provided the batch grid is
        /// showing.
        /// </summary>
        private void txtSrchBatch_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                if (this.DgvBatch.Visible == true)
                {
                    this.DgvBatch.Select();
                    this.DgvBatch.Focus();
                    // batchidGlobal changes only when the current row has a non-empty batchid.
                    // Otherwise the batch from the previous pick is loaded again.
                    if (this.DgvBatch.Rows.Count > 0 && this.DgvBatch.CurrentRow.Cells["batchid"].Value != null && this.DgvBatch.CurrentRow.Cells["batchid"].Value.ToString() != "")
                    {
                        batchidGlobal = this.DgvBatch.CurrentRow.Cells["batchid"].Value.ToString().Trim();
                    }
                    flgBat = 0;
                    GetDataFromBatchInfo(batchidGlobal);
                    // Hiding the panel triggers panelBatch_VisibleChanged, which resets RowIndex
                    // for the next time the picker opens.
                    this.panelBatch.Visible = false;
                    this.DGVSaleInv.Focus();
                    DGVSaleInv.Enabled = true;
                    this.DGVSaleInv.Focus();
                    // With SaleTypeV 3, focus moves to ColType and its editor opens with the text
                    // selected. Every other sale type moves to ColQnty. colindx is updated in each
                    // case so later handlers return to the same column.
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

        private void txtSrchBatch_TextChanged(object sender, EventArgs e)
        {
            // Single quotes are doubled because the text is placed inside quoted literals in a
            // DataView filter expression.
            string srch = this.txtSrchBatch.Text.Replace("'", "''");
            // Rows of type "1" list only matching batches whose clstk, converted to decimal, is
            // above zero. Type "8" lists matching batches regardless of stock. Any other type
            // leaves the previous filter. Example: typing "A1" on a type-1 row shows in-stock
            // batches whose batchno, expmnth or prdbarcd starts with "A1".
            if (this.DGVSaleInv.Rows[rowindx].Cells["ColStype"].Value != null && this.DGVSaleInv.Rows[rowindx].Cells["ColStype"].Value.ToString() == "1")
            {
                this.dvBatch.RowFilter = "(batchno like '" + srch + "%' or expmnth like '" + srch + "%' or prdbarcd like '" + srch + "%' ) and CONVERT(clstk, System.Decimal) > 0 ";
                this.DgvBatch.DataSource = dvBatch;
            }
            else if (this.DGVSaleInv.Rows[rowindx].Cells["ColStype"].Value != null && this.DGVSaleInv.Rows[rowindx].Cells["ColStype"].Value.ToString() == "8")
            {
                this.dvBatch.RowFilter = "batchno like '" + srch + "%' or expmnth like '" + srch + "%' or prdbarcd like '" + srch + "%'";
                this.DgvBatch.DataSource = dvBatch;
            }
        }

        private void txttown_TextChanged(object sender, EventArgs e)
        {

        }

        private void tolstripSalesOnRetRate_Click(object sender, EventArgs e)
        {
            RetRateChange();
        }

        /// <summary>
        /// Saves the DGV_InvTax rows for invoice locIde in branch Brnid, opening the shared
        /// connection first if it is closed. The flg and sysnoGlobal fields decide whether rows are
        /// written now or queued.
        /// </summary>
        private void instInvTax(int Brnid, string locIde)
        {
            if (GlobalClassSqlSev.Sqlcon.State == ConnectionState.Closed)
            {
                GlobalClassSqlSev.OpenSqlCon();
            }
            SqlCommand Sqlcmd1 = new SqlCommand();
            Sqlcmd1.Connection = GlobalClassSqlSev.Sqlcon;
            if (this.DGV_InvTax.Rows.Count > 0)
            {
                // When flg is nonzero or sysnoGlobal is "0", the invoice's existing tax rows are
                // deleted first, so a repeated save replaces them and does not add to them.
                if (flg != 0 || sysnoGlobal == "0")
                {
                    Sqlcmd1.CommandText = "delete from invTaxInfo where sysno=@sysno and brnid=@brnid";
                    Sqlcmd1.Parameters.Clear();
                    Sqlcmd1.Parameters.AddWithValue("@sysno", locIde ?? String.Empty);
                    Sqlcmd1.Parameters.AddWithValue("@brnid", Brnid);
                    Sqlcmd1.ExecuteNonQuery();
                }
                // Each grid row yields one record. An empty cell counts as zero, for example a row
                // with no ColCrNote value saves crnote 0.
                for (int i = 0; i < this.DGV_InvTax.Rows.Count; i++)
                {
                    int tax = 0;
                    decimal prdamt = 0, taxamt = 0, mrpamt = 0, crnote = 0, drnote = 0;
                    if (this.DGV_InvTax.Rows[i].Cells["ColPrdVal"].Value != null)
                    {
                        prdamt = Convert.ToDecimal(this.DGV_InvTax.Rows[i].Cells["ColPrdVal"].Value);
                    }
                    if (this.DGV_InvTax.Rows[i].Cells["ColTaxVal"].Value != null)
                    {
                        taxamt = Convert.ToDecimal(this.DGV_InvTax.Rows[i].Cells["ColTaxVal"].Value);
                    }
                    if (this.DGV_InvTax.Rows[i].Cells["ColMRP1"].Value != null)
                    {
                        mrpamt = Convert.ToDecimal(this.DGV_InvTax.Rows[i].Cells["ColMRP1"].Value);
                    }
                    if (this.DGV_InvTax.Rows[i].Cells["CTaxid"].Value != null)
                    {
                        tax = Convert.ToInt32(this.DGV_InvTax.Rows[i].Cells["CTaxid"].Value);
                    }
                    if (this.DGV_InvTax.Rows[i].Cells["ColCrNote"].Value != null)
                    {
                        crnote = Convert.ToDecimal(this.DGV_InvTax.Rows[i].Cells["ColCrNote"].Value);
                    }
                    if (this.DGV_InvTax.Rows[i].Cells["ColDrNote"].Value != null)
                    {
                        drnote = Convert.ToDecimal(this.DGV_InvTax.Rows[i].Cells["ColDrNote"].Value);
                    }
                    // flg 1 inserts at once. flg 0 with a real sysnoGlobal only builds a queued
                    // string. Every other combination, such as flg 0 with sysnoGlobal "0", or flg
                    // 2, inserts the same way flg 1 does.
                    if (flg == 1)
                    {
                        Sqlcmd1.CommandText = "insert into invTaxInfo(sysno,taxid,prdvalue,taxamt,mrpamt,drnote,crnote,brnid) values (@sysno,@taxid,@prdvalue,@taxamt,@mrpamt,@drnote,@crnote,@brnid)";
                        // The command object is reused for every row, so the old parameters are
                        // cleared before each row's values are added.
                        Sqlcmd1.Parameters.Clear();
                        Sqlcmd1.Parameters.AddWithValue("@sysno", locIde ?? String.Empty);
                        Sqlcmd1.Parameters.AddWithValue("@taxid", tax);
                        Sqlcmd1.Parameters.AddWithValue("@prdvalue", prdamt);
                        Sqlcmd1.Parameters.AddWithValue("@taxamt", taxamt);
                        Sqlcmd1.Parameters.AddWithValue("@mrpamt", mrpamt);
                        Sqlcmd1.Parameters.AddWithValue("@drnote", drnote);
                        Sqlcmd1.Parameters.AddWithValue("@crnote", crnote);
                        Sqlcmd1.Parameters.AddWithValue("@brnid", Brnid);
                        Sqlcmd1.ExecuteNonQuery();
                    }
                    else if (flg == 0 && sysnoGlobal != "0")
                    {
                        string Attribute = "taxid,prdvalue,taxamt,mrpamt,drnote,crnote,brnid";
                        string Att_val = "'" + tax + "','" + prdamt + "','" + taxamt + "','" + mrpamt + "','" + drnote + "','" + crnote + "','" + Brnid + "'";
                        // Queued format: column list, quoted values, then 0, the tax id, 0, 0, all
                        // joined by "~". Example: tax 5, values 100, 18, 120, 0, 0, branch 2 give
                        // "taxid,...,brnid~'5','100','18','120','0','0','2'~0~5~0~0".
                        str1[i] = Attribute + "~" + Att_val + "~0~" + tax + "~0~0";//--To Be Insert Data---//
                    }
                    else
                    {
                        Sqlcmd1.CommandText = "insert into invTaxInfo(sysno,taxid,prdvalue,taxamt,mrpamt,drnote,crnote,brnid) values (@sysno,@taxid,@prdvalue,@taxamt,@mrpamt,@drnote,@crnote,@brnid)";
                        Sqlcmd1.Parameters.Clear();
                        Sqlcmd1.Parameters.AddWithValue("@sysno", locIde ?? String.Empty);
                        Sqlcmd1.Parameters.AddWithValue("@taxid", tax);
                        Sqlcmd1.Parameters.AddWithValue("@prdvalue", prdamt);
                        Sqlcmd1.Parameters.AddWithValue("@taxamt", taxamt);
                        Sqlcmd1.Parameters.AddWithValue("@mrpamt", mrpamt);
                        Sqlcmd1.Parameters.AddWithValue("@drnote", drnote);
                        Sqlcmd1.Parameters.AddWithValue("@crnote", crnote);
                        Sqlcmd1.Parameters.AddWithValue("@brnid", Brnid);
                        Sqlcmd1.ExecuteNonQuery();
                    }
                }
            }
        }

        /// <summary>
        /// Writes the picked sale type code into row rowindx ("8" Sales Return, "1" Sales, "11"
        /// Defective Returns), records it in StypeG and colours the row by type.
        /// </summary>
        private void SaleStypeRows()
        {
            if (this.DGVSaleInv.Rows.Count > 0)
            {
                // Any other string, "Replacement" included, leaves the cell, StypeG and the row
                // colour unchanged.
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

        private void SetStype()
        {
            // The choice is stored in GlobalStypeString because SaleStypeRows reads it from there,
            // not from a parameter.
            GlobalStypeString = this.DgvStype.CurrentRow.Cells["Type"].Value.ToString();
            // Listed types go through SaleStypeRows. Any type still closes the picker and moves
            // focus below.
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
            // A row that already has a product moves on to ColQnty for editing. An empty row is
            // sent to ColPrdName, so the product is chosen before the quantity.
            if (this.DGVSaleInv.Rows[rowindx].Cells["ColPrdName"].Value != null && this.DGVSaleInv.Rows[rowindx].Cells["ColPrdName"].Value.ToString() != "")
            {
                this.DGVSaleInv.CurrentCell = this.DGVSaleInv.Rows[rowindx].Cells["ColQnty"];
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
        /// Down and Up move RowIndex and keep it between 0 and the last row. Example: with 4 rows
        /// and RowIndex 3, Down leaves it at 3, and with RowIndex 0, Up leaves it at 0.
        /// </summary>
        private void UpDown(DevComponents.DotNetBar.Controls.DataGridViewX Grid, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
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

            // Enter with an empty search box leaves batch picking and returns to the invoice grid
            // without loading a batch. With search text present, Enter falls through here and only
            // re-highlights the row.
            if (e.KeyCode == Keys.Enter)
            {
                if (this.txtSrchBatch.Text == "")
                {
                    gbstr = "";
                    this.DGVSaleInv.Focus();
                    this.DGVSaleInv.Enabled = true;
                    if (this.DGVSaleInv.Rows.Count > 0)
                    {
                        // The type column is chosen only when VcType is 3 and ColType is visible
                        // in that row. Otherwise quantity entry follows.
                        if (this.DGVSaleInv.Rows.Count > 0 && this.VcType == 3 && DGVSaleInv.Rows[rowindx].Cells["ColType"].Visible == true)
                        {
                            this.DGVSaleInv.CurrentCell = this.DGVSaleInv.Rows[rowindx].Cells["ColType"];
                        }
                        else
                        {
                            this.DGVSaleInv.CurrentCell = this.DGVSaleInv.Rows[rowindx].Cells["ColQnty"];
                        }
                    }
                    // The early return leaves the batch grid's current cell untouched.
                    return;
                }
            }

            // The guard skips highlighting when RowIndex is past the end, which can happen after
            // the filter shrinks the list.
            if (this.DgvBatch.Rows.Count > 0 && RowIndex < this.DgvBatch.Rows.Count)
            {
                this.DgvBatch.CurrentCell = this.DgvBatch.Rows[RowIndex].Cells["batchno"];
            }
        }

        private void RetRateChange()
        {
            // The mode is held in GlobalClass, not on the form. Any value other than "MRP"
            // switches back to "MRP".
            if (GlobalClass.POSON == "MRP")
            {
                GlobalClass.POSON = "Retail Rate";
                tolstripSalesOnRetRate.Text = "Sales On " + GlobalClass.POSON.ToString();
                // Orange on the menu item and on the ColAmount column marks retail-rate mode, and
                // black and white mark MRP mode.
                tolstripSalesOnRetRate.ForeColor = Color.Orange;
                DGVSaleInv.Columns["ColAmount"].DefaultCellStyle.BackColor = Color.Orange;
            }
            else
            {
                GlobalClass.POSON = "MRP";
                tolstripSalesOnRetRate.Text = "Sales On " + GlobalClass.POSON.ToString();
                tolstripSalesOnRetRate.ForeColor = Color.Black;
                DGVSaleInv.Columns["ColAmount"].DefaultCellStyle.BackColor = Color.White;
            }
        }

        private void txtpan_TextChanged(object sender, EventArgs e)
        {

        }

        private void txt_TIN1_TextChanged(object sender, EventArgs e)
        {

        }

        private void txt_Lic1_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtSuplName_TextChanged(object sender, EventArgs e)
        {

        }

        private void panelSubTot_Click(object sender, EventArgs e)
        {

        }

        private void panelEx12_VisibleChanged(object sender, EventArgs e)
        {

        }

        private void chklPrdLis_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void txtHsnCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Key handling for the HSN box is passed to GlobalClass.navi, along with the key event
            // and txtSRack.
            GlobalClass.navi(e, txtSRack);
        }
    }
}
