/*
 * Handles party entry, party-list reload, a date-range find over sales invoices or orders,
 * pre-save checks with a CSV backup of the sale grid, and cell events that recalculate tax and
 * write a text backup. btnsave_Click runs callBfrSave, which only shows messages and returns
 * nothing, so btnsave_Click repeats the same checks before it calls GridToRestoreFile and then
 * SaveOrderMastOrdTran. btnFind_Click and Display share dtfind, dvFind and dgvsale: each clears
 * dtfind, refills it from its own query and binds a new view. DGVSaleInv_CellClick and
 * SaleInvGridFocus set rowindx, and DGVSaleInv_CellLeave reads it to decide whether to recalculate
 * the row.
 */
namespace Fenlevio.Entry
{
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using DevComponents.Editors.DateTimeAdv;
    using Fenlevio;
    using Fenlevio.Datasets;
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    public partial class DoctPres : Form
    {
        private void btnNewParty_Click(object sender, EventArgs e)
        {
            // The button caption doubles as the mode flag: "&New Party" opens an empty entry
            // panel, and any other caption (set to "&Save" below) saves. The comparison includes
            // the ampersand, so changing the caption elsewhere changes which branch runs.
            if (this.btnNewParty.Text == "&New Party")
            {
                this.PanelPart.Visible = true;
                this.PanelParty.Visible = true;
                this.PanelParty.BringToFront();
                // PanelPart is docked and brought to the front after PanelParty, so the entry
                // panel covers the party list.
                this.PanelPart.Dock = DockStyle.Fill;
                this.PanelPart.BringToFront();
                this.btnNewParty.Text = "&Save";
                this.ClearParty();
                // Edit stays disabled while a new party is being entered and is enabled again
                // after the save branch runs.
                this.btnEditParty.Enabled = false;
            }
            else
            {
                // Saves with argument 0, then restores the caption, clears FlgParty and hides both
                // panels before returning focus to the party name box.
                this.SaveParty(0);
                this.btnNewParty.Text = "&New Party";
                this.FlgParty = 0;
                this.PanelPart.Visible = false;
                this.PanelParty.Visible = false;
                this.btnEditParty.Enabled = true;
                this.txtPartyName.Focus();
            }
        }

        private void btnPCancel_Click(object sender, EventArgs e)
        {
            // A fresh table is used so that Fill builds its columns from this query alone, with no
            // rows or columns left from an earlier load.
            this.FMastersale = new DataTable();
            // Rows come from fmaster joined to fmtran for the current accounting year and to
            // groupinfo for the current branch, limited to actype 7 and group ids 14 and 18, with
            // text fields right-trimmed.
            SqlDataAdapter partyAdapter = new SqlDataAdapter("select  fmaster.fn_sysid,rtrim(fmaster.fname) as 'Name',rtrim(fmaster.town) as 'Town',rtrim(fmaster.add1) as 'Address1',rtrim(fmaster.add2) as 'Address2',fmaster.pan as 'Pan',fmaster.lic1 as 'Lic',fmaster.tin as 'Tin',fmaster.mobile as 'Mobile',fmaster.Srin,fmaster.telno,fmaster.email from fmaster,groupinfo,fmtran where fmaster.fn_sysid = fmtran.fn_sysid and fmtran.acyear = @acyear and fmaster.BrnId=groupinfo.brnid and fmaster.Brnid=@brnid and fmaster.grpid=groupinfo.grpid and groupinfo.actype=7 and groupinfo.grpid in (14,18)", GlobalClassSqlSev.Sqlcon);
            partyAdapter.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear.ToString());
            partyAdapter.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
            partyAdapter.Fill(this.FMastersale);
            // The view sorts by the Name alias from the query, so the list is alphabetical by
            // party name.
            DataView dataView = new DataView(this.FMastersale) {
                Sort = "Name"
            };
            this.DgvParty.DataSource = dataView;
            // Styling runs after binding because the grid creates its columns only when DataSource
            // is set.
            this.DgvPartyStyle();
            this.PanelPart.Visible = false;
            this.PanelParty.Visible = true;
            this.PanelParty.BringToFront();
            this.DgvParty.Visible = true;
            this.btnNewParty.Text = "&New Party";
            this.btnEditParty.Text = "&Edit";
            this.btnNewParty.Enabled = true;
            this.btnEditParty.Enabled = true;
            this.ClearParty();
            this.HideFindDgv();
        }

        private void DgvPartyStyle()
        {
            // Styling is skipped when the grid has no rows, so widths and hidden columns are then
            // left as the grid created them.
            if (this.DgvParty.Rows.Count > 0)
            {
                ((DataGridView) this.DgvParty).Columns["Name"].Width = 200;
                ((DataGridView) this.DgvParty).Columns["Town"].Width = 100;
                ((DataGridView) this.DgvParty).Columns["fn_sysid"].Visible = false;
                ((DataGridView) this.DgvParty).Columns["Address1"].Visible = false;
                ((DataGridView) this.DgvParty).Columns["Address2"].Visible = false;
                ((DataGridView) this.DgvParty).Columns["Pan"].Visible = false;
                // The Lic columns are guarded with Contains because the query returns only "Lic";
                // the name indexer returns null for a missing column, so setting Visible would
                // throw. The unguarded names must all stay in the query. Name, Town and email
                // remain visible.
                if (((DataGridView) this.DgvParty).Columns.Contains("Lic")) ((DataGridView) this.DgvParty).Columns["Lic"].Visible = false;
                if (((DataGridView) this.DgvParty).Columns.Contains("Lic1")) ((DataGridView) this.DgvParty).Columns["Lic1"].Visible = false;
                if (((DataGridView) this.DgvParty).Columns.Contains("Lic2")) ((DataGridView) this.DgvParty).Columns["Lic2"].Visible = false;
                if (((DataGridView) this.DgvParty).Columns.Contains("Lic3")) ((DataGridView) this.DgvParty).Columns["Lic3"].Visible = false;
                ((DataGridView) this.DgvParty).Columns["Tin"].Visible = false;
                ((DataGridView) this.DgvParty).Columns["Mobile"].Visible = false;
                ((DataGridView) this.DgvParty).Columns["Srin"].Visible = false;
                ((DataGridView) this.DgvParty).Columns["telno"].Visible = false;
                this.DgvParty.AllowUserToAddRows = false;
            }
        }

        private void btnFind_Click(object sender, EventArgs e)
        {
            // Each find starts with FindInv false and dtSrvInv emptied.
            this.FindInv = false;
            this.dtSrvInv.Rows.Clear();
            this.PanelFind.BringToFront();
            this.PanelFind.Visible = true;
            // When btnFind is not checked, FindSalesData does the work; when checked, the invoice
            // query below runs here.
            if (!this.btnFind.Checked)
            {
                this.FindSalesData();
            }
            else
            {
                this.dgvsale.DataSource = null;
                this.dgvsale.Rows.Clear();
                // Both bounds come from the masked date boxes through GlobalClass.YYYY_MM_DD and
                // are passed as strings for the invdt comparisons.
                string fromDate = GlobalClass.YYYY_MM_DD(this.MskFDt);
                string toDate = GlobalClass.YYYY_MM_DD(this.MskTDt);
                // RowSlno numbers rows by sysno descending, so the newest invoice gets 1. Style
                // 103 gives dates as dd/mm/yyyy, and the last 7 characters of style 100,
                // left-trimmed, give the time, e.g. "10:05AM". cacr 3, 1 and 2 become Card, Credit
                // and Cash, and other values give null. The left join adds Fname for the branch,
                // or null when no party matches.
                string str = "select * from (select invmaster.gstchkd,row_number() over (order by sysno desc) as RowSlno, invmaster.Sys, invno as BillNo,Prntype,convert(nvarchar(10), invdt,103) as invdt,LTRIM(RIGHT(CONVERT(VARCHAR(20), Invmaster.usrdt, 100), 7)) as Time,convert(nvarchar(10),chdt,103) as invdt1,Name,addr1,Town,Mobile,tranname as 'Doctor',orderno,round(invamt,2) as invamt,case when cacr=3 then 'Card' when cacr=1 then 'Credit' when cacr=2 then 'Cash' end as cacr,invform,ltincl,sysno,drnote,discper,cacr as cacr1,tin,licno,addr2,transamt,tranname,fn_sysid,slm_id,mfrid,crid,cramt,drid,dramt,lrno,formno,Document,invmaster.Rem from  invmaster where brnid=@brnid and acyear=@acyear and invdt >= @fromdt and invdt <=@todt and vctype=2 and waybilno <> 'SALES') x   left join  (select fn_sysid,rtrim(fname) Fname from fmaster where brnid=@brnid) y on y.fn_sysid =  x.fn_sysid order by x.sysno desc ";
                SqlDataAdapter adapter = new SqlDataAdapter();
                if (str != "")
                {
                    adapter = new SqlDataAdapter(str, GlobalClassSqlSev.Sqlcon);
                    adapter.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
                    adapter.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear.ToString());
                    adapter.SelectCommand.Parameters.AddWithValue("@fromdt", fromDate);
                    adapter.SelectCommand.Parameters.AddWithValue("@todt", toDate);
                    // Both tables are cleared first because Fill appends to existing rows.
                    this.QblDs.Tables["SalesFind"].Rows.Clear();
                    this.dtfind.Rows.Clear();
                    adapter.Fill(this.dtfind);
                }
                this.dvFind = new DataView(this.dtfind);
                this.dgvsale.DataSource = this.dvFind;
                // The conversion runs after binding, so its changes to the invdt column show
                // through the view.
                GlobalClass.DmyToMdyFldInDt("invdt", this.dtfind);
                if (this.dvFind.Count > 0)
                {
                    this.showDgvSaleInv(this.dgvsale, 2, this.InvType);
                }
                this.BtnVisible();
            }
            this.MskFDt.Focus();
            // The previous selection is restored only when CurRowIndex is still inside the
            // refreshed grid; otherwise the current cell is left as the grid set it.
            if ((this.dgvsale.Rows.Count > 0) && (this.CurRowIndex < this.dgvsale.Rows.Count))
            {
                this.dgvsale.CurrentCell = this.dgvsale.Rows[this.CurRowIndex].Cells["Billno"];
            }
        }

        /// <summary>
        /// Fills the find grid with orders (vctype 2) from ordermast for the same branch, year and
        /// date range, and returns true only when at least one order is found. Constant '0' columns
        /// stand in for Prntype and mfrid, and ordid is aliased as sysno, so the rows match the
        /// invoice find columns.
        /// </summary>
        private bool Display(string find)
        {
            this.dgvsale.DataSource = null;
            this.dgvsale.Rows.Clear();
            string fromDate = GlobalClass.YYYY_MM_DD(this.MskFDt);
            string toDate = GlobalClass.YYYY_MM_DD(this.MskTDt);
            bool ordersFound = false;
            string selectCommandText = "";
            selectCommandText = "select row_number() over (order by ordid desc) as RowSlno,ordno as BillNo,'0' Prntype,convert(nvarchar(10), OrdDt,103) as invdt,convert(nvarchar(10),orddt,103) as invdt1,Name,addr1,Town,Mobile,tranname as 'Doctor',ordno,round(ordamt,2) as invamt,case when cacr=3 then 'Card' when cacr=1 then 'Credit' when cacr=2 then 'Cash' end as cacr,invform,ltincl,ordid as sysno,discper,cacr as cacr1,tin,licno,addr2,transamt,tranname,fn_sysid,slm_id,'0' mfrid from  ordermast where brnid=@brnid and acyear=@acyear and orddt >= @fromdt and orddt <=@todt and vctype=2  order by ordid desc";
            SqlDataAdapter adapter = new SqlDataAdapter();
            adapter = new SqlDataAdapter(selectCommandText, GlobalClassSqlSev.Sqlcon);
            adapter.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
            adapter.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear.ToString());
            adapter.SelectCommand.Parameters.AddWithValue("@fromdt", fromDate);
            adapter.SelectCommand.Parameters.AddWithValue("@todt", toDate);
            this.QblDs.Tables["SalesFind"].Rows.Clear();
            this.dtfind.Rows.Clear();
            adapter.Fill(this.dtfind);
            this.dvFind = new DataView(this.dtfind);
            this.dgvsale.DataSource = this.dvFind;
            GlobalClass.DmyToMdyFldInDt("invdt", this.dtfind);
            if (this.dvFind.Count > 0)
            {
                // Orders are formatted with OrderTypeV, while the invoice path passes the fixed
                // value 2 to showDgvSaleInv.
                this.showDgvSale(this.dgvsale, this.OrderTypeV, this.InvType);
                ordersFound = true;
            }
            this.BtnVisible();
            return ordersFound;
        }

        /// <summary>
        /// PrintSave is cleared before the checks, so this path saves without printing it.
        /// </summary>
        private void btnsave_Click(object sender, EventArgs e)
        {
            this.PrintSave = false;
            this.callBfrSave();
            if (((this.cmbcrd.SelectedItem.ToString() == "Credit") && (this.txtPartyName.Text == "")) || (this.txtBillNo.Text.Trim() == ""))
            {
                return;
            }
            // The CSV backup is written before SaveOrderMastOrdTran, so the grid contents are
            // already on disk if the save then fails.
            this.GridToRestoreFile();
            this.SaveOrderMastOrdTran();
        }

        private void GridToRestoreFile()
        {
            // The file name is the trimmed bill number, an underscore and the invoice date with
            // slashes replaced by hyphens, since slashes cannot appear in a file name.
            string fileName = this.txtBillNo.Text.Trim() + "_" + this.txtInvDt.Text.Trim().Replace("/", "-").Trim();
            DataTable dt = new DataTable();
            dt = GlobalClass.DgvToDt(this.DGVSaleInv);
            GlobalClass.DtToTxtFileWithHeader(dt, GlobalClass.ActualPathForCsvFile(fileName + ".csv"), ",");
        }

        private void SaleInvGridFocus()
        {
            // Resets slmidGlobal, gbstr and SelRowIndex, then puts the cursor on the product name
            // cell of the last row.
            this.slmidGlobal = 0;
            this.DGVSaleInv.AllowUserToAddRows = true;
            this.DGVSaleInv.Enabled = true;
            this.PanelStkDtlB.Visible = true;
            this.DGVSaleInv.Focus();
            // AllowUserToAddRows is set earlier so the grid shows its blank new row, and
            // Rows.Count - 1 then points at that row for the next entry.
            this.rowindx = this.DGVSaleInv.Rows.Count - 1;
            this.colindx = ((DataGridView) this.DGVSaleInv).Columns["ColPrdName"].Index;
            this.DGVSaleInv.CurrentCell = this.DGVSaleInv.Rows[this.rowindx].Cells[this.colindx];
            this.gbstr = "";
            this.SelRowIndex = 0;
        }

        private void callBfrSave()
        {
            // The grid no longer holds its blank new row when GridToRestoreFile copies it next,
            // and FlgDis is reset to 0.
            this.DGVSaleInv.AllowUserToAddRows = false;
            this.FlgDis = 0;
            if (this.dgvsale.Visible)
            {
                this.HideFindDgv();
            }
            // Only credit sales need a party name, and returning here skips the bill number check
            // below. btnsave_Click does not back up or save when this check fails.
            if (this.cmbcrd.SelectedItem.ToString() == "Credit")
            {
                if (this.txtPartyName.Text == "")
                {
                    MessageBox.Show("Party Name Should Not Be Blank", "Message");
                    this.txtPartyName.Focus();
                    return;
                }
            }
            // A blank bill number shows a message and btnsave_Click does not save.
            if (this.txtBillNo.Text.Trim() == "")
            {
                MessageBox.Show("Bill number not generated", "Message");
            }
        }

        private void DGVSaleInv_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks report RowIndex -1 and are ignored.
            if (e.RowIndex != -1)
            {
                // Totals are recalculated before the clicked position is stored, and
                // DGVSaleInv_CellLeave compares that stored row with the row being left.
                this.TaxCalcTot();
                this.colindx = e.ColumnIndex;
                this.rowindx = e.RowIndex;
            }
        }

        private void DGVSaleInv_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Nothing is recalculated or backed up while flag is 2.
            if (this.flag != 2)
            {
                // Only leaving the row recorded in rowindx triggers the tax calculation, the
                // invmaster and invtran checks, and the backup.
                if (e.RowIndex == this.rowindx)
                {
                    this.TaxCalculation(e.RowIndex);
                    this.CheckInvMast(this.dtSales);
                    this.CheckInvTran(this.dtSales);
                    // The backup is rewritten on each such cell leave. Its name joins "Pos2", the
                    // trimmed branch id, the accounting year and OrderTypeV, e.g. branch 1, year 5
                    // and type 0 give "Pos2150.txt".
                    GlobalClass.DtToBachUpTxtFile(this.dtSales, ("Pos2" + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + this.OrderTypeV.ToString() + ".txt"));
                }
            }
        }
    }
}
