/*
 * Handles the party side panels, the find grids for past invoices and orders, saving, and the
 * sales-entry grid's cell events. The New Party button switches into entry mode, and the same
 * button then saves. Cancel reloads the party list for the current branch and year and resets both
 * buttons. btnFind_Click and Display each fill the shared dtfind table with a parameterized
 * adapter, wrap it in dvFind and bind it to dgvsale. Save validates through callBfrSave, which
 * sets BfrSaveOk, then writes the order and dumps the entry grid to a CSV file.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System.Data.SqlClient;
using Fenlevio.Datasets;

namespace Fenlevio.Entry
{
    public partial class UtilityInv : Form
    {

        /// <summary>
        /// The button caption is the mode flag: "&amp;New Party" means entry is closed, and any
        /// other caption means entry is open so the next click saves. Changing the caption text
        /// elsewhere changes which branch runs.
        /// </summary>
        private void btnNewParty_Click(object sender, EventArgs e)
        {
            if (btnNewParty.Text == "&New Party")
            {

                PanelPart.Visible = true;
                PanelParty.Visible = true;
                PanelParty.BringToFront();
                // PanelPart is filled and brought to front after PanelParty, so it ends up on top
                // of it.
                PanelPart.Dock = DockStyle.Fill;
                PanelPart.BringToFront();
                btnNewParty.Text = "&Save";
                ClearParty();
                // Edit stays disabled while a new party is being typed so the two modes cannot
                // overlap.
                btnEditParty.Enabled = false;
            }
            else
            {
                // The new party is saved before the button is reset and the panels are hidden; a save
                // refused (FlgParty still 1) leaves the panel open. The argument 0 is passed as
                // SaveParty expects for a new entry.
                SaveParty(0);
                if (FlgParty != 0)
                    return;
                btnNewParty.Text = "&New Party";
                FlgParty = 0;
                PanelPart.Visible = false;
                PanelParty.Visible = false;
                btnEditParty.Enabled = true;
                txtPartyName.Focus();

            }

        }

        /// <summary>
        /// Cancel rebuilds the party list instead of only hiding the panel, so a party saved
        /// meanwhile appears. The join to fmtran keeps only parties with a record for the current
        /// acyear, and the join to groupinfo keeps actype 7 in groups 14 and 18 of the same branch.
        /// </summary>
        private void btnPCancel_Click(object sender, EventArgs e)
        {
            FMastersale = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter("select  fmaster.fn_sysid,rtrim(fmaster.fname) as 'Name',rtrim(fmaster.town) as 'Town'," +
            "rtrim(fmaster.add1) as 'Address1',rtrim(fmaster.add2) as 'Address2',fmaster.pan as 'Pan',fmaster.lic1 as 'Lic',fmaster.tin as 'Tin'," +
            "fmaster.mobile as 'Mobile',fmaster.Srin,fmaster.telno,fmaster.email from fmaster,groupinfo,fmtran where fmaster.fn_sysid = fmtran.fn_sysid and fmtran.acyear = @AcYear " + 
            "and fmaster.BrnId=groupinfo.brnid and fmaster.Brnid=@BrnId and fmaster.grpid=groupinfo.grpid and groupinfo.actype=7 and groupinfo.grpid in (14,18)",GlobalClassSqlSev.Sqlcon); 
            da.SelectCommand.Parameters.AddWithValue("@AcYear", GlobalClass.GlobalAcYear.ToString());
            da.SelectCommand.Parameters.AddWithValue("@BrnId", GlobalClass.GlobalBrID.ToString());
            da.Fill(FMastersale); 
            // Sorting on the Name alias lists parties alphabetically, whatever order the query
            // returns.
            DataView dc = new DataView(FMastersale);
            dc.Sort = "Name";
            DgvParty.DataSource = dc;
            // Styling has to follow the DataSource assignment because it finds columns by the
            // aliases produced by the query.
            DgvPartyStyle();
            PanelPart.Visible = false;
            PanelParty.Visible = true;
            PanelParty.BringToFront();
            DgvParty.Visible = true;
            btnNewParty.Text = "&New Party";
            btnEditParty.Text = "&Edit";
            btnNewParty.Enabled = true;
            btnEditParty.Enabled = true;
            ClearParty();
            HideFindDgv();

        }

        /// <summary>
        /// Does nothing when the grid is empty, leaving default widths and visible columns. Named
        /// columns are looked up without checks, so each must exist in the bound source. Lic1–Lic3
        /// are guarded with Contains because this query yields only "Lic". The email column stays
        /// visible.
        /// </summary>
        private void DgvPartyStyle()
        {
            if (DgvParty.Rows.Count > 0)
            {
                DgvParty.Columns["Name"].Width = 200;
                DgvParty.Columns["Town"].Width = 100;
                DgvParty.Columns["fn_sysid"].Visible = false;
                DgvParty.Columns["Address1"].Visible = false;
                DgvParty.Columns["Address2"].Visible = false;
                DgvParty.Columns["Pan"].Visible = false;
                if (DgvParty.Columns.Contains("Lic")) DgvParty.Columns["Lic"].Visible = false;
                if (DgvParty.Columns.Contains("Lic1")) DgvParty.Columns["Lic1"].Visible = false;
                if (DgvParty.Columns.Contains("Lic2")) DgvParty.Columns["Lic2"].Visible = false;
                if (DgvParty.Columns.Contains("Lic3")) DgvParty.Columns["Lic3"].Visible = false;
                DgvParty.Columns["Tin"].Visible = false;
                DgvParty.Columns["Mobile"].Visible = false;
                DgvParty.Columns["Srin"].Visible = false;
                DgvParty.Columns["telno"].Visible = false;
                DgvParty.AllowUserToAddRows = false;
            }
        }

     
        /// <summary>
        /// Clears FindInv and dtSrvInv, then shows the find panel. When btnFind is unchecked,
        /// loading is left to FindSalesData; when checked, invoices are read from invmaster for the
        /// date range.
        /// </summary>
        private void btnFind_Click(object sender, EventArgs e)
        {
            FindInv = false;
            dtSrvInv.Rows.Clear();
            PanelFind.BringToFront();
            PanelFind.Visible = true;
            if (btnFind.Checked == false)
            {
                FindSalesData();
               
            }
            else
            {
                dgvsale.DataSource = null;
                dgvsale.Rows.Clear();
                // The masked date boxes are turned into yyyy-MM-dd strings; a null result is sent
                // as "" through the ?? below.
                string fd = GlobalClass.YYYY_MM_DD(MskFDt);
                string td = GlobalClass.YYYY_MM_DD(MskTDt);

                // chk fixes vctype at 1 in the concatenated filter and is also passed to
                // showDgvSaleInv for formatting.
                int chk = 1;
                
                // RowSlno numbers rows by sysno descending, so 1 is the newest invoice. cacr 1, 2
                // and 3 become Credit, Cash and Card, and any other value gives null. Rows whose
                // waybilno is 'SALES' are left out. The left join adds the party's Fname while
                // keeping invoices with no matching party.
                string qry = "select * from (select invmaster.gstchkd,row_number() over (order by sysno desc) as RowSlno, invmaster.Sys, invno as BillNo,Prntype,convert(nvarchar(10), invdt,103) as invdt,LTRIM(RIGHT(CONVERT(VARCHAR(20), Invmaster.usrdt, 100), 7)) as Time,convert(nvarchar(10),chdt,103) as invdt1,Name,addr1,Town,Mobile,tranname as 'Doctor',orderno,round(invamt,2) as invamt," +
                "case when cacr=3 then 'Card' when cacr=1 then 'Credit' when cacr=2 then 'Cash' end as cacr,invform,ltincl,sysno,drnote,discper,cacr as cacr1,tin,licno,addr2,transamt,tranname,fn_sysid,slm_id,mfrid,crid,cramt,drid,dramt,lrno,formno,Document,invmaster.Rem from " +
                " invmaster where brnid=@BrnId and acyear=@AcYear and invdt >= @FromDt and invdt <=@ToDt and vctype=" + chk + " and waybilno <> 'SALES') x " +
                 "  left join " +
                " (select fn_sysid,rtrim(fname) Fname from fmaster where brnid=@BrnId) y on y.fn_sysid =  x.fn_sysid order by x.sysno desc ";
                SqlDataAdapter da = new SqlDataAdapter();

                if (qry != "")
                {
                    da = new SqlDataAdapter(qry,GlobalClassSqlSev.Sqlcon);
                    da.SelectCommand.Parameters.AddWithValue("@BrnId", GlobalClass.GlobalBrID.ToString());
                    da.SelectCommand.Parameters.AddWithValue("@AcYear", GlobalClass.GlobalAcYear.ToString());
                    da.SelectCommand.Parameters.AddWithValue("@FromDt", fd ?? "");
                    da.SelectCommand.Parameters.AddWithValue("@ToDt", td ?? "");
                    // Both SalesFind and dtfind are emptied because Fill appends to existing rows.
                    QblDs.Tables["SalesFind"].Rows.Clear();
                    dtfind.Rows.Clear();
                    da.Fill(dtfind);
                }
                dvFind = new DataView(dtfind);
                dgvsale.DataSource = dvFind;
                GlobalClass.DmyToMdyFldInDt("invdt", dtfind);
                if (dvFind.Count > 0)
                {
                    showDgvSaleInv(dgvsale, chk, InvType);
                }
                 
                
                BtnVisible();
                

            }
            MskFDt.Focus();
            // Reselects the BillNo cell at CurRowIndex only if that row still exists. For example,
            // CurRowIndex 5 with 3 rows leaves the default selection.
            if (dgvsale.Rows.Count > 0 && CurRowIndex<dgvsale.Rows.Count )
            { dgvsale.CurrentCell = dgvsale.Rows[CurRowIndex].Cells["Billno"]; }
        }

        /// <summary>
        /// Loads orders from ordermast for OrderTypeV 1 or 2; the two query texts differ only
        /// through the vctype value. ordno and ordid are aliased as BillNo and sysno, and Prntype
        /// and mfrid are constant '0', so order rows bind to the same grid columns as invoices.
        /// Returns true only when at least one row is found.
        /// </summary>
        private bool Display(string find)
        {
            dgvsale.DataSource = null;
            dgvsale.Rows.Clear();
            string fd = GlobalClass.YYYY_MM_DD(MskFDt);
            string td = GlobalClass.YYYY_MM_DD(MskTDt);
            bool FlgFnd=false;

            string qry = "";
            if (OrderTypeV == 1)
            {
                qry = "select row_number() over (order by ordid desc) as RowSlno," +
                "ordno as BillNo,'0' Prntype,convert(nvarchar(10), OrdDt,103) as invdt,convert(nvarchar(10),orddt,103) as invdt1,Name,addr1,Town,Mobile,tranname as 'Doctor',ordno,round(ordamt,2) as invamt," +
                "case when cacr=3 then 'Card' when cacr=1 then 'Credit' when cacr=2 then 'Cash' end as cacr,invform,ltincl,ordid as sysno,discper,cacr as cacr1,tin,licno,addr2,transamt,tranname,fn_sysid,slm_id,'0' mfrid from " +
                " ordermast where brnid=@BrnId and acyear=@AcYear and orddt >= @FromDt and orddt <=@ToDt and vctype=" + OrderTypeV +
                 "  order by ordid desc";
            }
            else if (OrderTypeV == 2)
            {
                qry = "select row_number() over (order by ordid desc) as RowSlno," +
                "ordno as BillNo,'0' Prntype,convert(nvarchar(10), OrdDt,103) as invdt,convert(nvarchar(10),orddt,103) as invdt1,Name,addr1,Town,Mobile,tranname as 'Doctor',ordno,round(ordamt,2) as invamt," +
                "case when cacr=3 then 'Card' when cacr=1 then 'Credit' when cacr=2 then 'Cash' end as cacr,invform,ltincl,ordid as sysno,discper,cacr as cacr1,tin,licno,addr2,transamt,tranname,fn_sysid,slm_id,'0' mfrid from " +
                " ordermast where brnid=@BrnId and acyear=@AcYear and orddt >= @FromDt and orddt <=@ToDt and vctype=" + OrderTypeV +
                 "  order by ordid desc";
            }
            SqlDataAdapter da = new SqlDataAdapter();

            da = new SqlDataAdapter(qry, GlobalClassSqlSev.Sqlcon);
            da.SelectCommand.Parameters.AddWithValue("@BrnId", GlobalClass.GlobalBrID.ToString());
            da.SelectCommand.Parameters.AddWithValue("@AcYear", GlobalClass.GlobalAcYear.ToString());
            da.SelectCommand.Parameters.AddWithValue("@FromDt", fd ?? "");
            da.SelectCommand.Parameters.AddWithValue("@ToDt", td ?? "");
            QblDs.Tables["SalesFind"].Rows.Clear();
            dtfind.Rows.Clear();
            da.Fill(dtfind);
            
            
            dvFind = new DataView(dtfind);
            dgvsale.DataSource = dvFind;

            GlobalClass.DmyToMdyFldInDt("invdt", dtfind);
            if (dvFind.Count > 0)
            {
                // showDgvSale formats the grid and runs only when rows exist, unlike BtnVisible,
                // which always runs.
                showDgvSale(dgvsale,OrderTypeV, InvType);
                FlgFnd = true;
            }
           
            BtnVisible();
            return FlgFnd;
        }

        /// <summary>
        /// Set by callBfrSave and read by btnsave_Click right after, so it only reflects the latest
        /// validation.
        /// </summary>
        private bool BfrSaveOk;

        /// <summary>
        /// Validation, then the save, then the CSV copy; the copy is made only when validation
        /// passed, after SaveOrderMastOrdTran returns.
        /// </summary>
        private void btnsave_Click(object sender, EventArgs e)
        {
            PrintSave = false;
            callBfrSave();
            if (!BfrSaveOk) return;
            SaveOrderMastOrdTran();
            GridToRestoreFile();
        }
        /// <summary>
        /// The file name joins the bill number and date text with slashes replaced, so bill "125"
        /// with date "dd/mm/yyyy" becomes "125_dd-mm-yyyy.csv".
        /// </summary>
        private void GridToRestoreFile()
        {
            string sFileNm = txtBillNo.Text.Trim() + "_" + txtInvDt.Text.Trim().Replace("/", "-").Trim();

            DataTable dt = new DataTable();
            dt = GlobalClass.DgvToDt(DGVSaleInv);
            GlobalClass.DtToTxtFileWithHeader(dt, GlobalClass.ActualPathForCsvFile(sFileNm + ".csv"), ",");
        }
        /// <summary>
        /// Turns the new-row placeholder back on and puts the cursor on the product-name cell of
        /// the last row, which is that placeholder. The placeholder guarantees at least one row.
        /// slmidGlobal, gbstr and SelRowIndex restart from empty values.
        /// </summary>
        private void SaleInvGridFocus()
        {
            slmidGlobal = 0;
            DGVSaleInv.AllowUserToAddRows = true;
            DGVSaleInv.Enabled = true;
            PanelStkDtlB.Visible = true;
            DGVSaleInv.Focus();

            rowindx = DGVSaleInv.Rows.Count - 1;
            colindx = DGVSaleInv.Columns["ColPrdName"].Index;
            DGVSaleInv.CurrentCell = DGVSaleInv.Rows[rowindx].Cells[colindx];
            gbstr = "";
            SelRowIndex = 0;
        }

        private void callBfrSave()
        {            
            BfrSaveOk = false;
            // Switching off AllowUserToAddRows removes the blank placeholder row from Rows, so
            // later code reading the grid sees only real lines.
            DGVSaleInv.AllowUserToAddRows = false;
            FlgDis = 0;
            if (dgvsale.Visible == true)
            { HideFindDgv(); }
            // A party name is required only for Credit bills; Cash and Card may be saved without
            // one.
            if (cmbcrd.SelectedItem.ToString() == "Credit")
            {
                if (txtPartyName.Text == "")
                { MessageBox.Show("Party Name Should Not Be Blank", "Message"); txtPartyName.Focus(); return; }
            }

            // Either failed check returns before this point, leaving BfrSaveOk false so
            // btnsave_Click stops.
            if (txtBillNo.Text.Trim() == "")
            { MessageBox.Show("Bill number not generated", "Message"); return; }
            BfrSaveOk = true;
        }

       
        /// <summary>
        /// Header clicks have RowIndex -1 and are ignored. Totals are recalculated, and the clicked
        /// position is stored in rowindx and colindx, which CellLeave compares against.
        /// </summary>
        private void DGVSaleInv_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1)
            {
                return;
            }
            TaxCalcTot();
            colindx = e.ColumnIndex;
            rowindx = e.RowIndex;
        }

        /// <summary>
        /// When flag is not 2 and the cell left is on the recorded row, that row's tax is
        /// recalculated and dtSales is checked and written to a backup text file. The name is
        /// "Pos2" + branch + year + order type + ".txt", so branch 3, year 24 and type 1 give
        /// "Pos23241.txt". The file is rewritten on every such cell leave.
        /// </summary>
        private void DGVSaleInv_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (flag != 2)
            {
                if (e.RowIndex == rowindx)
                {
                    TaxCalculation(e.RowIndex);
                    CheckInvMast(dtSales);
                    CheckInvTran(dtSales);
                    GlobalClass.DtToBachUpTxtFile(dtSales, "Pos2".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + OrderTypeV.ToString() + ".txt".Trim());
                }
            }
            
        }
       

    }
}
