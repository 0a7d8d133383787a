/*
 * Fills the current line of the sales grid from a chosen product and its batch, and saves the
 * whole entry as an order header plus one detail row per grid line. dataclick either uses a batch
 * that is already picked or loads the product's batches from batchinfo into DgvBatch. From there
 * it fills the line at once when there is one batch, falls back to product-level stock data when
 * there are none, or opens the picker laid out by showPrdTableBatch. SaveOrderMastOrdTran
 * recalculates the totals, inserts or updates an ordermast row keyed by OrdIdGlobal, then passes
 * every grid row to insertToOrdtran. Form fields such as SysprdL, batchidGlobal, flgBat and
 * OrdIdGlobal carry state between these calls and the event handlers.
 */
using System;
using Microsoft.Win32;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Data.SqlClient;
using System.Data;
using DevComponents.DotNetBar.Controls;
using System.Timers;
using System.Web.Script.Serialization;
using System.Linq;
using RtnPrice;
using DevComponents.Editors;
using DevComponents.Editors.DateTimeAdv;
using CrystalDecisions.CrystalReports.Engine;
using DevComponents.DotNetBar.Rendering;

namespace Fenlevio.Entry
{
    public partial class UtilityInv : System.Windows.Forms.Form
    {
        #region Function
        /// <summary>
        /// Runs once a product, and maybe a batch, has been chosen; it works on DGVSaleInv's
        /// current row, so SysprdL, batchidGlobal, flgBat and xBatchflg must already be set.
        /// </summary>
        private void dataclick()
        {
            // An empty grid has no current row, so turning on user-added rows creates the new-row
            // slot and the cursor is put on it before CurrentRow is read below.
            if (DGVSaleInv.Rows.Count == 0)
            {
                DGVSaleInv.AllowUserToAddRows = true;
                DGVSaleInv.CurrentCell = DGVSaleInv.Rows[0].Cells["ColPrdName"];
                colindx = DGVSaleInv.Columns["ColPrdName"].Index;
            }
            // Mono keeps no values in the grid's new-row slot, so the line gets a row of its own.
            if (DGVSaleInv.CurrentRow.IsNewRow)
            {
                int row = DGVSaleInv.CurrentRow.Index;
                // Inserting at the slot's own index puts the blank row above it, so the slot stays
                // last and the cursor is moved onto the inserted row.
                DGVSaleInv.Rows.Insert(row, 1);
                DGVSaleInv.CurrentCell = DGVSaleInv.Rows[row].Cells["ColPrdName"];
            }
            // With text still in the product search box, product-level data is written first;
            // batch data applied below may then overwrite the same cells.
            if (txtProduct.Text != "")
            {
                GetDataFromStockInfo(SysprdL, DGVSaleInv.CurrentRow.Index);
            }
            // flgBat 1 means a batch is already picked, so the batch list is not reloaded here;
            // xBatchflg 1 also loads the product data first so the row gets both.
            if (flgBat == 1)
            {
                if (xBatchflg == 1)
                {
                    GetDataFromStockInfo(SysprdL, DGVSaleInv.CurrentRow.Index);
                }
                GetDataFromBatchInfo(batchidGlobal, DGVSaleInv.CurrentRow.Index);
                PanelStkDtlB.Visible = true;
                DGVSaleInv.Enabled = true;
                PanelPrd.Visible = false;
                DgvBatch.Visible = false;
                if (System.Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColRate"].Value.ToString()) == 0.0 && DGVSaleInv.CurrentRow.Cells["ColType"].Value.ToString() == "")
                {
                    if (DGVSaleInv.Columns["ColType"].Visible == true)
                    {
                        DGVSaleInv.CurrentCell = DGVSaleInv.CurrentRow.Cells["ColType"];
                        colindx = DGVSaleInv.Columns["ColType"].Index;
                    }
                    else if (DGVSaleInv.Columns["ColRate"].Visible == true)
                    {
                        DGVSaleInv.CurrentCell = DGVSaleInv.CurrentRow.Cells["ColRate"];
                        colindx = DGVSaleInv.Columns["ColRate"].Index;
                    }
                }
                else if (System.Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColRate"].Value.ToString()) == 0.0 && DGVSaleInv.CurrentRow.Cells["ColType"].Value.ToString() != "")
                {
                    if (DGVSaleInv.CurrentRow.Cells["ColRate"].Visible == true)
                    {
                        DGVSaleInv.CurrentCell = DGVSaleInv.CurrentRow.Cells["ColRate"];
                        colindx = DGVSaleInv.Columns["ColRate"].Index;
                    }
                    else
                    {
                        DGVSaleInv.CurrentCell = DGVSaleInv.CurrentRow.Cells["ColMrp"];
                        colindx = DGVSaleInv.Columns["ColMrp"].Index;
                    }
                }
                else
                {
                    DGVSaleInv.CurrentCell = DGVSaleInv.CurrentRow.Cells["ColQnty"];
                    colindx = DGVSaleInv.Columns["ColQnty"].Index;
                }

                DGVSaleInv.Focus();
                // Cleared so the next selection goes through the batch lookup again.
                flgBat = 0;
            }
            else
            {
                // When negative stock is not allowed and StypeG is 1, only batches with closing
                // stock above zero are listed; otherwise every batch of the product in this branch
                // and year is listed. The two queries differ only in that condition.
                if (!GlobalClass.AllowNegStk && StypeG == 1)
                {
                    // Stock columns are rounded to as many decimals as QntyDecPp has characters,
                    // e.g. "000" gives round(ClStk,3); ClStk and cldfstk are also returned again
                    // as ClStk1 and cldfstk1.
                    SqlDataAdapter adpt1 = new SqlDataAdapter("select Barcode,batchid,round(prate,2) as PRate,round(mrp,2) as MRP,round(retrate,2) as retrate,round(stkrate,2) as stkrate,round(transrate,2) as transrate,sysprd,batchno,round(rate1,2) as rate1,round(rate2,2) as rate2,round(ClStk," + GlobalClass.QntyDecPp.Length + ") as ClStk,SalDis as SDisc,expmnth,round(opstk," + GlobalClass.QntyDecPp.Length + ") as opstk,purdis,cldfstk,round(ClStk," + GlobalClass.QntyDecPp.Length + ") as ClStk1,cldfstk as cldfstk1,size,LocBatchid,LocSysprd,bsysno,convert(nvarchar(10), binvdt,103) as binvdt,binvno,bfn_sysid from batchinfo where  Brnid=@brnid and acyear=@acyear and sysprd=@sysprd and clstk > 0", GlobalClassSqlSev.Sqlcon);
                    adpt1.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                    adpt1.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear.ToString());
                    // A null SysprdL is sent as empty text so the parameter always carries a
                    // value.
                    adpt1.SelectCommand.Parameters.AddWithValue("@sysprd", SysprdL ?? "");
                    BatchInfoDt = new DataTable();
                    adpt1.Fill(BatchInfoDt);
                }
                else
                {
                    SqlDataAdapter adpt1 = new SqlDataAdapter("select Barcode,batchid,round(prate,2) as PRate,round(mrp,2) as MRP,round(retrate,2) as retrate,round(stkrate,2) as stkrate,round(transrate,2) as transrate,sysprd,batchno,round(rate1,2) as rate1,round(rate2,2) as rate2,round(ClStk," + GlobalClass.QntyDecPp.Length + ") as ClStk,SalDis as SDisc,expmnth,round(opstk," + GlobalClass.QntyDecPp.Length + ") as opstk,purdis,cldfstk,round(ClStk," + GlobalClass.QntyDecPp.Length + ") as ClStk1,cldfstk as cldfstk1,size,LocBatchid,LocSysprd,bsysno,convert(nvarchar(10), binvdt,103) as binvdt,binvno,bfn_sysid from batchinfo where  Brnid=@brnid and acyear=@acyear and sysprd=@sysprd", GlobalClassSqlSev.Sqlcon);
                    adpt1.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                    adpt1.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear.ToString());
                    adpt1.SelectCommand.Parameters.AddWithValue("@sysprd", SysprdL ?? "");
                    BatchInfoDt = new DataTable();
                    adpt1.Fill(BatchInfoDt);
                }
                DgvBatch.DataSource = BatchInfoDt;
                // With onstock 1 and more than one batch row, the search text is cleared and the
                // picker opens; the sales row is not filled here in that case.
                if (GlobalClass.onstock == 1)
                {
                    if (DgvBatch.Rows.Count > 1)
                    {
                        txtProduct.Text = "";
                        showPrdTableBatch(DgvPrd, DgvBatch, PanelPrd);
                        txtProduct.Focus();
                    }
                }
                // A single batch is taken without asking: its batchid becomes batchidGlobal and
                // fills the current row.
                if (DgvBatch.Rows.Count == 1)
                {
                    batchidGlobal = DgvBatch.Rows[0].Cells["batchid"].Value.ToString();
                    GetDataFromBatchInfo(batchidGlobal, DGVSaleInv.CurrentRow.Index);
                    PanelStkDtlB.Visible = true;
                    DGVSaleInv.Enabled = true;
                    PanelPrd.Visible = false;
                    DgvBatch.Visible = false;
                }
                else if (DgvBatch.Rows.Count == 0)
                {
                    GetDataFromStockInfo(SysprdL, DGVSaleInv.CurrentRow.Index);
                    PanelStkDtlB.Visible = true;
                    DGVSaleInv.Enabled = true;
                    PanelPrd.Visible = false;
                    DgvBatch.Visible = false;
                    txtProduct.Text = "";
                    gbstr = "";
                    SelRowIndex = 0;
                    GlobStr = "";
                }
                GlobalClass.SetRowIndex = 0;
            }
        }
        /// <summary>
        /// Turns the product panel into a batch picker. The batch grid fills the panel in place of
        /// the product grid and shows batch, expiry, MRP and stock in that order. The batch whose
        /// id equals BatchIDGlbOld is preselected.
        /// </summary>
        private void showPrdTableBatch(DataGridViewX DgvPrd, DataGridViewX DgvBatch, PanelEx PanelPrd)
        {
            GlobalClass.SetRowIndex = 0;
            DgvBatch.Height = PanelPrd.Height;
            PanelPrd.Visible = true;
            DgvPrd.Visible = false;
            DgvBatch.Visible = true;
            DgvBatch.BringToFront();
            DgvBatch.Dock = DockStyle.Fill;
            DgvBatch.Columns["batchid"].Visible = false;
            DgvBatch.Columns["prate"].Visible = false;
            DgvBatch.Columns["stkrate"].Visible = false;
            DgvBatch.Columns["transrate"].Visible = false;
            DgvBatch.Columns["sysprd"].Visible = false;
            DgvBatch.Columns["rate1"].Visible = false;
            DgvBatch.Columns["rate2"].Visible = false;
            // The barcode column is shown read-only only when the project settings hold an active
            // SaleBarcode row or GlobalClass.PurRtnB is set.
            DataView dv = new DataView(GlobalDataTable.PrjSetDt);
            dv.RowFilter = "sname ='SaleBarcode' and active=1";
            if (dv.Count > 0 || GlobalClass.PurRtnB)
            {
                DgvBatch.Columns["barcode"].Visible = true;
                DgvBatch.Columns["barcode"].ReadOnly = true;
            }
            else
            {
                DgvBatch.Columns["barcode"].Visible = false;
            }
            DgvBatch.Columns["retrate"].Visible = false;
            DgvBatch.Columns["SDisc"].Visible = false;
            DgvBatch.Columns["opstk"].Visible = false;
            DataView dv1 = new DataView(GlobalDataTable.PrjSetDt);
            // The expiry column is shown only when an active AllowExpiry setting exists.
            dv1.RowFilter = "sname ='AllowExpiry' and active='1'";
            if (dv1.Count > 0)
            {
                DgvBatch.Columns["expmnth"].Visible = true;
                DgvBatch.Columns["expmnth"].ReadOnly = true;
            }
            else
            {
                DgvBatch.Columns["expmnth"].Visible = false;
            }
            DgvBatch.Columns["purdis"].Visible = false;
            DgvBatch.Columns["cldfstk"].Visible = false;
            DgvBatch.Columns["ClStk1"].Visible = false;
            DgvBatch.Columns["cldfstk1"].Visible = false;
            DgvBatch.Columns["size"].Visible = false;
            DgvBatch.Columns["LocBatchid"].Visible = false;
            DgvBatch.Columns["LocSysprd"].Visible = false;
            DgvBatch.Columns["bsysno"].Visible = false;
            DgvBatch.Columns["binvdt"].Visible = false;
            DgvBatch.Columns["binvno"].Visible = false;
            DgvBatch.Columns["bfn_sysid"].Visible = false;
            DgvBatch.Columns["mrp"].HeaderText = "MRP";
            DgvBatch.Columns["retrate"].HeaderText = "Rate";
            DgvBatch.Columns["batchno"].HeaderText = "Batch";
            DgvBatch.Columns["ClStk"].HeaderText = "Stock";
            DgvBatch.Columns["expmnth"].HeaderText = "Exp";
            // QntyDecPp is the decimal part of the pattern, matching the rounding in dataclick's
            // query; e.g. "00" shows 12.5 as 12.50.
            DgvBatch.Columns["ClStk"].DefaultCellStyle.Format = "#######." + GlobalClass.QntyDecPp;
            DgvBatch.Columns["batchno"].DisplayIndex = 1;
            DgvBatch.Columns["expmnth"].DisplayIndex = 2;
            DgvBatch.Columns["mrp"].DisplayIndex = 3;
            DgvBatch.Columns["ClStk"].DisplayIndex = 4;
            DgvBatch.Columns["mrp"].ReadOnly = true;
            DgvBatch.Columns["retrate"].ReadOnly = true;
            DgvBatch.Columns["batchno"].ReadOnly = true;
            DgvBatch.Columns["ClStk"].ReadOnly = true;
            DgvBatch.Columns["mrp"].Width = 70;
            DgvBatch.Columns["ClStk"].Width = 80;
            DgvBatch.Columns["retrate"].Width = 70;
            DgvBatch.Columns["expmnth"].Width = 100;
            DgvBatch.Columns["batchno"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            DgvBatch.Columns["ClStk"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DgvBatch.Columns["mrp"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DgvBatch.Columns["retrate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            // Reselects the previously used batch; return stops at the first match, and with no
            // match the grid's current cell is left as it is.
            for (int i = 0; i < DgvBatch.Rows.Count; i++)
            {
                if (DgvBatch.Rows[i].Cells["batchid"].Value.ToString() == BatchIDGlbOld)
                {
                    DgvBatch.CurrentCell = DgvBatch.Rows[i].Cells["batchno"];
                    return;
                }
            }
        }
        #endregion

        /// <summary>
        /// Emptying the search box while the product list is shown resets the typed prefix and the
        /// picker row index. With gbstr empty the selection becomes start 0, length 0.
        /// </summary>
        private void txtProduct_TextChanged(object sender, EventArgs e)
        {
            if (txtProduct.Text == "" && DgvPrd.Visible)
            {
                gbstr = "";
                GlobalClass.SetRowIndex = 0;
                txtProduct.SelectionStart = gbstr.Length;
                txtProduct.SelectionLength = txtProduct.Text.Length - gbstr.Length;
            }
        }
        /// <summary>
        /// When the form appears, the cursor goes to the product cell of the grid's last row so
        /// entry continues at the end.
        /// </summary>
        private void Pos2_Shown(object sender, EventArgs e)
        {
            DGVSaleInv.Enabled = true;
            this.MaximizeBox = true;
            if (DGVSaleInv.Rows.Count > 0)
            {
                DGVSaleInv.CurrentCell = DGVSaleInv.Rows[DGVSaleInv.Rows.Count - 1].Cells["ColPrdName"];
                DGVSaleInv.Focus();
            }
        }
        private void CompDefSetting()
        {
        }
        /// <summary>
        /// Stores the cash/credit and tax-mode choices as 1-based numbers, e.g. the first item of
        /// cmbcrd saves "1" and no selection (-1) saves "0".
        /// </summary>
        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GlobalClass.SaveSetting("CompSet", "SaleCashCreditPos", Convert.ToInt32(cmbcrd.SelectedIndex + 1).ToString());
            GlobalClass.SaveSetting("CompSet", "SaleCmbTaxPos", Convert.ToInt32(cmbsale.SelectedIndex + 1).ToString());
        }
        /// <summary>
        /// Closes the search results grid. It restores the entry panels and the sales grid, unbinds
        /// the results and returns focus to cmbcrd.
        /// </summary>
        private void HideFindDgv()
        {
            dgvsale.Visible = false;
            panelInvMast.Visible = true;
            panelTop.Visible = true;
            panelBtn.Visible = true;
            DGVSaleInv.Visible = true;
            DGVSaleInv.Enabled = true;
            PanelPrd.Visible = false;
            PanelParty.Visible = false;
            dgvsale.DataSource = null;
            cmbcrd.Focus();
        }

        /// <summary>
        /// Saves the entry as an order. GlobalClassSqlSev.Sqlcon must already be open, since
        /// SqlCommand's ExecuteScalar and ExecuteNonQuery do not open it, unlike
        /// SqlDataAdapter.Fill.
        /// </summary>
        private void SaveOrderMastOrdTran()
        {
            // Totals are recomputed first so txttot, txtrt and txtTotalTax hold current figures
            // when they are read below.
            TaxCalcTot();
            string et = txtBillNo.Text.ToString();
            string rm = txtRemark.Text.ToString();
            string fc = GlobalClass.YYYY_MM_DD(txtInvDt);
            string topt = GlobalClass.YYYY_MM_DD(txtCurDt);
            string pt = txtPatient.Text.Trim();
            string pa = txtPatientTown.Text.Trim();
            string sg = "1";
            string dla = "";
            string ndt = fc;
            // A copied bill is dated today: the order date and the other date values all become
            // the current date.
            if (CopyBill)
            {
                fc = GlobalClass.YYYY_MM_DD(DateTime.Now);
                topt = fc;
                ndt = fc;
            }
            double da = txtdsc.Value;
            // With no items in cmbsale, ltinclGobal keeps its earlier value; otherwise it is the
            // 1-based tax-mode index.
            if (cmbsale.Items.Count > 0)
            {
                ltinclGobal = cmbsale.SelectedIndex + 1;
            }
            int pdv = InvType;

            cacr = cmbcrd.SelectedIndex + 1;
            int dr = Fn_sysid;
            decimal gpd = Convert.ToDecimal(txtsubtotal.Value);
            string dt = txtDoctorName.Text.Trim();
            decimal hfc = Convert.ToDecimal(txtrt.Value);
            decimal fci;
            // Copying to a sale return stores the order amount negated, e.g. a total of 250.00 is
            // saved as -250.00.
            if (CopyToSaleReturn == false)
            {
                fci = Convert.ToDecimal(txttot.Value);
            }
            else if (CopyToSaleReturn == true)
            {
                fci = 0- Convert.ToDecimal(txttot.Value);
            }
            else { fci = 0; }
            string ff = txtPartyName.Text.ToString();
            string ci = txtPatient.Text.ToString();
            mobile = txtMobno.Text.ToString();
            string ie = txtPatientTown.Text.ToString();
            int ei = GlobalClass.GlobalAcYear;
            string inow = "";
            string cede = "";

            // The chosen party is read again from the ledger. Only parties in groups 14 or 18 with
            // actype 7 that have an fmtran row for this year match. If txtPartyName no longer
            // equals the stored name, the link is dropped (Fn_sysid 0). Otherwise the town is kept
            // and the three licence numbers are joined as "A, B, C, ". With no matching row,
            // Fn_sysid is left unchanged.
            if (Fn_sysid != 0)
            {
                FMastersale = new DataTable();
                SqlDataAdapter FAdapt = new SqlDataAdapter("select  fmaster.fn_sysid,rtrim(fmaster.fname) as 'Name',rtrim(fmaster.town) as 'Town',rtrim(fmaster.add1) as 'Address1',rtrim(fmaster.add2) as 'Address2',fmaster.pan as 'Pan',rtrim(fmaster.Lic1) Lic1,rtrim(fmaster.Lic2) Lic2,rtrim(fmaster.Lic3) Lic3,fmaster.tin as 'Tin',fmaster.mobile as 'Mobile',fmaster.Srin,fmaster.telno,fmaster.email from fmaster,groupinfo,fmtran where fmaster.fn_sysid = fmtran.fn_sysid and fmtran.acyear = @acyear and fmaster.BrnId=groupinfo.brnid and fmaster.Brnid=@brnid and fmaster.grpid=groupinfo.grpid and groupinfo.actype=7 and groupinfo.grpid in (14,18)  and fmaster.fn_sysid = @fn_sysid", GlobalClassSqlSev.Sqlcon);
                FAdapt.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear.ToString());
                FAdapt.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                FAdapt.SelectCommand.Parameters.AddWithValue("@fn_sysid", Fn_sysid);
                FAdapt.Fill(FMastersale);
                if (FMastersale.Rows.Count > 0)
                {
                    if (ff != FMastersale.Rows[0]["Name"].ToString())
                    {
                        Fn_sysid = 0;
                        PartyTown = "";
                    }
                    else
                    {
                        Fn_sysid = Convert.ToInt32(FMastersale.Rows[0]["fn_sysid"].ToString());
                        PartyTown = FMastersale.Rows[0]["Town"].ToString();
                        cede = FMastersale.Rows[0]["lic1"].ToString() + ", " + FMastersale.Rows[0]["lic2"].ToString() + ", " + FMastersale.Rows[0]["lic3"].ToString() + ", ";
                    }
                }
            }

            // Only mode 1 of cmbcrd keeps a party link; any other mode saves fn_sysid 0.
            if (cacr != 1) { dr = Fn_sysid = 0; }
            int pv = Convert.ToInt32(GCrNoteId);
            int fb = Convert.ToInt32(GDrNoteId);
            string rf = txtRefNo.Text.Trim();
            string ce = @"";
            decimal iei = Convert.ToDecimal(txtTotalTax.Value);

            DataTable led = new DataTable();

            // One command carries the parameters shared by the insert and the update; @tin is
            // always empty text and @invform is always "1".
            SqlCommand Rcmd = new SqlCommand();
            Rcmd.Parameters.AddWithValue("@addr1", pt);
            Rcmd.Parameters.AddWithValue("@addr2", pa);
            Rcmd.Parameters.AddWithValue("@mobile", mobile);
            Rcmd.Parameters.AddWithValue("@tin", inow);
            Rcmd.Parameters.AddWithValue("@licno", cede);
            Rcmd.Parameters.AddWithValue("@orddt", fc);
            Rcmd.Parameters.AddWithValue("@invform", sg);
            Rcmd.Parameters.AddWithValue("@ltincl", ltinclGobal);
            Rcmd.Parameters.AddWithValue("@cacr", cacr);
            Rcmd.Parameters.AddWithValue("@ordamt", fci);
            Rcmd.Parameters.AddWithValue("@usrid", GlobalClass.GlobalUserID);
            Rcmd.Parameters.AddWithValue("@vctype", OrderTypeV);
            Rcmd.Parameters.AddWithValue("@tranname", dt);
            Rcmd.Parameters.AddWithValue("@rem", rm);
            Rcmd.Parameters.AddWithValue("@name", ci);
            Rcmd.Parameters.AddWithValue("@town", ie);
            Rcmd.Parameters.AddWithValue("@invtype", InvType);
            Rcmd.Parameters.AddWithValue("@discper", da);
            Rcmd.Parameters.AddWithValue("@acyear", ei.ToString());
            Rcmd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
            Rcmd.Parameters.AddWithValue("@transamt", hfc);
            Rcmd.Parameters.AddWithValue("@fn_sysid", Fn_sysid);
            Rcmd.Parameters.AddWithValue("@slm_id", slmidGlobal);
            // OrdIdGlobal "0" marks an unsaved order. A header is inserted only if the first grid
            // row has a ColSysprd value, and it takes a fresh number from GetBillNo(1).
            // SCOPE_IDENTITY returns the new ordid, which is kept in OrdIdGlobal so a later save
            // updates that row instead of inserting again.
            if (OrdIdGlobal == "0")
            {
                if (DGVSaleInv.Rows.Count > 0 && DGVSaleInv.Rows[0].Cells["ColSysprd"].Value != null)
                {
                    et = GetBillNo(1);
                    Rcmd.Parameters.AddWithValue("@ordno", et);
                    ce = "insert into ordermast (ordno,addr1,addr2,mobile,tin,licno,orddt,invform,ltincl,cacr,ordamt,Usrid,vctype,tranname,rem,name,town,invtype,discper,acyear,brnid,transamt,usrdt,fn_sysid,slm_id) values (@ordno,@addr1,@addr2,@mobile,@tin,@licno,@orddt,@invform,@ltincl,@cacr,@ordamt,@usrid,@vctype,@tranname,@rem,@name,@town,@invtype,@discper,@acyear,@brnid,@transamt,getdate(),@fn_sysid,@slm_id);select SCOPE_IDENTITY() as lastId";
                    Rcmd.CommandText = ce;
                    Rcmd.Connection = GlobalClassSqlSev.Sqlcon;
                    OrdIdGlobal = Rcmd.ExecuteScalar().ToString();
                    UpdateBillCounter();
                }
            }
            else
            {
                // An existing order is updated in place by ordid and keeps the number currently in
                // txtBillNo.
                Rcmd.Parameters.AddWithValue("@ordno", et);
                Rcmd.Parameters.AddWithValue("@ordid", OrdIdGlobal);
                ce = "update ordermast set ordno=@ordno,addr1=@addr1,addr2=@addr2,mobile=@mobile,tin=@tin,licno=@licno,orddt=@orddt,invform=@invform,ltincl=@ltincl,cacr=@cacr,ordamt=@ordamt,Usrid=@usrid,vctype=@vctype,tranname=@tranname,rem=@rem,name=@name,town=@town,invtype=@invtype,discper=@discper,acyear=@acyear,brnid=@brnid,transamt=@transamt,usrdt=getdate(),fn_sysid=@fn_sysid,slm_id=@slm_id where ordid=@ordid";
                Rcmd.CommandText = ce;
                Rcmd.Connection = GlobalClassSqlSev.Sqlcon;
                Rcmd.ExecuteNonQuery();
            }
            // Every grid row is stamped with the order id in Colsysno and passed to
            // insertToOrdtran. The loop also runs when no header was inserted, and then the id
            // written is "0".
            for (int o = 0; o < DGVSaleInv.Rows.Count; o++)
            {
                DGVSaleInv.Rows[o].Cells["Colsysno"].Value = OrdIdGlobal.ToString();
                insertToOrdtran(o);
            }
        }
    }
}
