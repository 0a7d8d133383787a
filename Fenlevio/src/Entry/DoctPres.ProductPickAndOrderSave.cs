/*
 * Moves a chosen product onto the prescription grid, lets the user pick one of its stock batches,
 * and saves the order header and its lines. dataclick makes sure the current grid row is a real
 * row and fills it from stock or batch data. If a product has several batches, it loads them into
 * DgvBatch and showPrdTableBatch sets that grid up for picking. SaveOrderMastOrdTran recalculates
 * totals, gathers the header fields, inserts or updates ordermast depending on OrdIdGlobal, and
 * then hands each grid row to insertToOrdtran. Form fields such as SysprdL, batchidGlobal, flgBat,
 * colindx and OrdIdGlobal carry state between these methods and the rest of the form.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Fenlevio.Entry
{
    public partial class DoctPres : Form
    {
        #region Function
        /// <summary>
        /// Fills the current grid row for the product in SysprdL and moves the cursor to the next
        /// cell that needs input. When flgBat is 1, a batch is already chosen in batchidGlobal and
        /// is applied directly. Otherwise the product's batches are read from the database, and the
        /// count decides between auto-pick, a pick list, or a plain stock fill.
        /// </summary>
        private void dataclick()
        {
            // With no rows at all, turning on AllowUserToAddRows creates the new-row slot, so
            // Rows[0] exists for the current cell.
            if (DGVSaleInv.Rows.Count == 0)
            {
                DGVSaleInv.AllowUserToAddRows = true;
                DGVSaleInv.CurrentCell = DGVSaleInv.Rows[0].Cells["ColPrdName"]; colindx = DGVSaleInv.Columns["ColPrdName"].Index;
            }
            // Mono keeps no values in the grid's new-row slot, so the line gets a row of its own.
            if (DGVSaleInv.CurrentRow.IsNewRow)
            {
                // Inserting at the slot's index pushes the slot down one place, and the current
                // cell is moved onto the inserted row.
                int row = DGVSaleInv.CurrentRow.Index;
                DGVSaleInv.Rows.Insert(row, 1);
                DGVSaleInv.CurrentCell = DGVSaleInv.Rows[row].Cells["ColPrdName"];
            }
            // Stock data is applied first, so batch data written afterwards overrides it for the
            // same row.
            if (txtProduct.Text != "")
                GetDataFromStockInfo(SysprdL, DGVSaleInv.CurrentRow.Index);
            // Batch already picked: when xBatchflg is 1 the stock data is reloaded before the
            // batch data is laid over it.
            if (flgBat == 1)
            {
                if (xBatchflg == 1)
                    GetDataFromStockInfo(SysprdL, DGVSaleInv.CurrentRow.Index);
                GetDataFromBatchInfo(batchidGlobal, DGVSaleInv.CurrentRow.Index);
                PanelStkDtlB.Visible = true; DGVSaleInv.Enabled = true; PanelPrd.Visible = false; DgvBatch.Visible = false;
                // ColRate and ColType values must be non-null, and the rate must be numeric text.
                // For example, a rate of "0" and an empty type with ColType hidden and ColRate
                // visible sends the cursor to ColRate. A non-zero rate goes straight to ColQnty.
                if (Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColRate"].Value.ToString()) == 0 && DGVSaleInv.CurrentRow.Cells["ColType"].Value.ToString() == "")
                {
                    if (DGVSaleInv.Columns["ColType"].Visible)
                    {
                        DGVSaleInv.CurrentCell = DGVSaleInv.CurrentRow.Cells["ColType"]; colindx = DGVSaleInv.Columns["ColType"].Index;
                    }
                    else if (DGVSaleInv.Columns["ColRate"].Visible)
                    {
                        DGVSaleInv.CurrentCell = DGVSaleInv.CurrentRow.Cells["ColRate"]; colindx = DGVSaleInv.Columns["ColRate"].Index;
                    }
                }
                else if (Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColRate"].Value.ToString()) == 0 && DGVSaleInv.CurrentRow.Cells["ColType"].Value.ToString() != "")
                {
                    if (DGVSaleInv.CurrentRow.Cells["ColRate"].Visible)
                    {
                        DGVSaleInv.CurrentCell = DGVSaleInv.CurrentRow.Cells["ColRate"]; colindx = DGVSaleInv.Columns["ColRate"].Index;
                    }
                    else
                    {
                        DGVSaleInv.CurrentCell = DGVSaleInv.CurrentRow.Cells["ColMrp"]; colindx = DGVSaleInv.Columns["ColMrp"].Index;
                    }
                }
                else
                {
                    DGVSaleInv.CurrentCell = DGVSaleInv.CurrentRow.Cells["ColQnty"]; colindx = DGVSaleInv.Columns["ColQnty"].Index;
                }
                // Clearing flgBat sends the next call down the database lookup path.
                DGVSaleInv.Focus(); flgBat = 0;
            }
            else
            {
                // When negative stock is not allowed and StypeG is 1, only batches with closing
                // stock above zero are listed; otherwise every batch of the product for this
                // branch and year is listed. Stock columns are rounded to as many places as
                // QntyDecPp has characters, so "000" gives round(ClStk,3). Style 103 renders
                // binvdt as dd/mm/yyyy.
                if (!GlobalClass.AllowNegStk && StypeG == 1)
                {
                    SqlDataAdapter adpt = new SqlDataAdapter("select Barcode,batchid,round(prate,2) as PRate,round(mrp,2) as MRP,round(retrate,2) as retrate,round(stkrate,2) as stkrate,round(transrate,2) as transrate,sysprd,batchno,round(rate1,2) as rate1,round(rate2,2) as rate2," +
                        "round(ClStk," + GlobalClass.QntyDecPp.Length + ") as ClStk,SalDis as SDisc,expmnth,round(opstk," + GlobalClass.QntyDecPp.Length + ") as opstk,purdis,cldfstk,round(ClStk," + GlobalClass.QntyDecPp.Length + ") as ClStk1,cldfstk as cldfstk1,size,LocBatchid,LocSysprd,bsysno,convert(nvarchar(10), binvdt,103) as binvdt,binvno,bfn_sysid " +
                        "from batchinfo where  Brnid='" + GlobalClass.GlobalBrID + "'and acyear='" + GlobalClass.GlobalAcYear + "' and sysprd=@sysprd and clstk > 0", GlobalClassSqlSev.Sqlcon);
                    // A null product id is sent as an empty string.
                    adpt.SelectCommand.Parameters.AddWithValue("@sysprd", SysprdL ?? "");
                    BatchInfoDt = new DataTable();
                    adpt.Fill(BatchInfoDt);
                }
                else
                {
                    SqlDataAdapter adpt = new SqlDataAdapter("select Barcode,batchid,round(prate,2) as PRate,round(mrp,2) as MRP,round(retrate,2) as retrate,round(stkrate,2) as stkrate,round(transrate,2) as transrate,sysprd,batchno,round(rate1,2) as rate1,round(rate2,2) as rate2," +
                       "round(ClStk," + GlobalClass.QntyDecPp.Length + ") as ClStk,SalDis as SDisc,expmnth,round(opstk," + GlobalClass.QntyDecPp.Length + ") as opstk,purdis,cldfstk,round(ClStk," + GlobalClass.QntyDecPp.Length + ") as ClStk1,cldfstk as cldfstk1,size,LocBatchid,LocSysprd,bsysno,convert(nvarchar(10), binvdt,103) as binvdt,binvno,bfn_sysid " +
                       "from batchinfo where  Brnid='" + GlobalClass.GlobalBrID + "'and acyear='" + GlobalClass.GlobalAcYear + "' and sysprd=@sysprd", GlobalClassSqlSev.Sqlcon);
                    adpt.SelectCommand.Parameters.AddWithValue("@sysprd", SysprdL ?? "");
                    BatchInfoDt = new DataTable();
                    adpt.Fill(BatchInfoDt);
                }

                DgvBatch.DataSource = BatchInfoDt;
                // With onstock set and more than one batch row, the product text is cleared and
                // the batch list is shown for the user to pick from.
                if (GlobalClass.onstock == 1)
                {
                    if (DgvBatch.Rows.Count > 1)
                    {
                        txtProduct.Text = ""; showPrdTableBatch(DgvPrd, DgvBatch, PanelPrd);
                        txtProduct.Focus();
                    }
                }
                // A single batch is applied without asking.
                if (DgvBatch.Rows.Count == 1)
                {
                    batchidGlobal = DgvBatch.Rows[0].Cells["batchid"].Value.ToString();
                    GetDataFromBatchInfo(batchidGlobal, DGVSaleInv.CurrentRow.Index);
                    PanelStkDtlB.Visible = true; DGVSaleInv.Enabled = true; PanelPrd.Visible = false; DgvBatch.Visible = false;
                }
                else if (DgvBatch.Rows.Count == 0)
                {
                    // With no batch rows, the row is filled from stock info alone and the search
                    // state in txtProduct, gbstr, SelRowIndex and GlobStr is reset.
                    GetDataFromStockInfo(SysprdL, DGVSaleInv.CurrentRow.Index);

                    PanelStkDtlB.Visible = true; DGVSaleInv.Enabled = true; PanelPrd.Visible = false; DgvBatch.Visible = false;
                    txtProduct.Text = ""; gbstr = ""; SelRowIndex = 0; GlobStr = "";
                }
                // Reached on every lookup-path call, whatever the batch count was.
                GlobalClass.SetRowIndex = 0;
            }
        }
        /// <summary>
        /// Turns the product panel into a batch pick list. It hides internal columns and shows
        /// barcode and expiry according to the project settings in PrjSetDt. It then labels,
        /// orders, sizes and aligns the visible columns, and finally puts the cursor on the batch
        /// chosen before, if it is listed.
        /// </summary>
        private void showPrdTableBatch(DevComponents.DotNetBar.Controls.DataGridViewX DgvPrd, DevComponents.DotNetBar.Controls.DataGridViewX DgvBatch, DevComponents.DotNetBar.PanelEx PanelPrd)
        {
            GlobalClass.SetRowIndex = 0;
            DgvBatch.Height = PanelPrd.Height;
            PanelPrd.Visible = true; DgvPrd.Visible = false; DgvBatch.Visible = true;

            DgvBatch.BringToFront();
            DgvBatch.Dock = DockStyle.Fill;

            DgvBatch.Columns["batchid"].Visible = false;
            DgvBatch.Columns["prate"].Visible = false;
            DgvBatch.Columns["stkrate"].Visible = false;
            DgvBatch.Columns["transrate"].Visible = false;
            DgvBatch.Columns["sysprd"].Visible = false;
            DgvBatch.Columns["rate1"].Visible = false;
            DgvBatch.Columns["rate2"].Visible = false;
            // Barcode is shown when the SaleBarcode setting is active or PurRtnB is set.
            DataView PrjView1 = new DataView(GlobalDataTable.PrjSetDt);
            PrjView1.RowFilter = "sname ='SaleBarcode' and active=1";
            if (PrjView1.Count > 0 || GlobalClass.PurRtnB)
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
            DataView PrjView1_1 = new DataView(GlobalDataTable.PrjSetDt);
            // Expiry is shown only when the AllowExpiry setting is active.
            PrjView1_1.RowFilter = "sname ='AllowExpiry' and active='1'";
            if (PrjView1_1.Count > 0)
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
            // With QntyDecPp "00" the format is "#######.00", so a stock of 12.5 shows as 12.50.
            DgvBatch.Columns["ClStk"].DefaultCellStyle.Format = "#######." + GlobalClass.QntyDecPp;
            // Batch, expiry, MRP and stock are placed in that order from display position 1
            // onward.
            DgvBatch.Columns["batchno"].DisplayIndex = 1;
            DgvBatch.Columns["expmnth"].DisplayIndex = 2;
            DgvBatch.Columns["mrp"].DisplayIndex = 3;
            DgvBatch.Columns["ClStk"].DisplayIndex = 4;
            DgvBatch.Columns["mrp"].ReadOnly = true; DgvBatch.Columns["retrate"].ReadOnly = true; DgvBatch.Columns["batchno"].ReadOnly = true;
            DgvBatch.Columns["ClStk"].ReadOnly = true;
            DgvBatch.Columns["mrp"].Width = 70; DgvBatch.Columns["ClStk"].Width = 80; DgvBatch.Columns["retrate"].Width = 70; DgvBatch.Columns["expmnth"].Width = 100;
            DgvBatch.Columns["batchno"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            DgvBatch.Columns["ClStk"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DgvBatch.Columns["mrp"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DgvBatch.Columns["retrate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            // Finds the row whose batchid equals BatchIDGlbOld, selects its batch number cell and
            // stops. If no row matches, the current cell stays where the grid put it.
            for (int l = 0; l < DgvBatch.Rows.Count; l++)
            {
                if (DgvBatch.Rows[l].Cells["batchid"].Value.ToString() == BatchIDGlbOld)
                {
                    DgvBatch.CurrentCell = DgvBatch.Rows[l].Cells["batchno"]; return;
                }
            }
        }

        /// <summary>
        /// Resets the search prefix and row index when the product box is emptied while the product
        /// list is showing.
        /// </summary>
        private void txtProduct_TextChanged(object sender, EventArgs e)
        {
            if (txtProduct.Text == "" && DgvPrd.Visible)
            {
                gbstr = "";
                GlobalClass.SetRowIndex = 0;
                // With gbstr and the text both empty, the selection becomes start 0, length 0.
                txtProduct.SelectionStart = gbstr.Length;
                txtProduct.SelectionLength = txtProduct.Text.Length - gbstr.Length;
            }
        }
        #endregion

        #region Events

        /// <summary>
        /// Puts the cursor on the product name cell of the last row, which dataclick turns into a
        /// real row if it is the new-row slot.
        /// </summary>
        private void Pos2_Shown(object sender, EventArgs e)
        {
            DGVSaleInv.Enabled = true;
            this.MaximizeBox = true;
            if (DGVSaleInv.Rows.Count > 0)
            {
                DGVSaleInv.CurrentCell = DGVSaleInv.Rows[DGVSaleInv.Rows.Count-1].Cells["ColPrdName"]; DGVSaleInv.Focus();
            }
        }


        #region CompDefSetting
        /// <summary>
        /// The stored position is 1-based and defaults to "1", so a stored "2" selects index 1.
        /// </summary>
        private void CompDefSetting()
        {
            cmbsale.SelectedIndex = Convert.ToInt32(GlobalClass.GetSetting("CompSet", "SaleCmbTaxPos", "1")) - 1;
        }
        #endregion


        #region Ctrl + S--CompDefSetting

        /// <summary>
        /// Stores both combo positions as 1-based numbers, the inverse of the conversion in
        /// CompDefSetting.
        /// </summary>
        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GlobalClass.SaveSetting("CompSet", "SaleCashCreditPos", Convert.ToInt32(cmbcrd.SelectedIndex + 1).ToString());
            GlobalClass.SaveSetting("CompSet", "SaleCmbTaxPos", Convert.ToInt32(cmbsale.SelectedIndex + 1).ToString());
        }
        #endregion



        /// <summary>
        /// Closes the find grid, brings back the entry panels and the sale grid, unbinds the find
        /// grid's data, and focuses the cash/credit combo.
        /// </summary>
        private void HideFindDgv()
        {
            dgvsale.Visible = false; panelInvMast.Visible = true; panelTop.Visible = true; panelBtn.Visible = true;
            DGVSaleInv.Visible = true; DGVSaleInv.Enabled = true; PanelPrd.Visible = false; PanelParty.Visible = false;
            dgvsale.DataSource = null;
            cmbcrd.Focus();
        }

        /// <summary>
        /// Saves the order header, then its lines. TaxCalcTot runs first so that the totals read
        /// from txtsubtotal and txttot are current. The header is inserted when OrdIdGlobal is "0"
        /// and updated otherwise. Each grid row is then passed to insertToOrdtran.
        /// </summary>
        private void SaveOrderMastOrdTran()
        {
            TaxCalcTot();
            string invno = txtBillNo.Text.ToString();
            string rem = txtRemark.Text.ToString();
            string ordDt = GlobalClass.YYYY_MM_DD(txtInvDt);
            string CurDt = GlobalClass.YYYY_MM_DD(txtCurDt);
            string add1 = txtPatient.Text.Trim();
            string add2 = txtPatientTown.Text.Trim();
            string invfrm = "1";
            // Gender index 0, 1 or 2 becomes invform "1", "2" or "3"; any other index keeps "1".
            if (cmbGender.SelectedIndex == 0)
                invfrm = "1";
            else if (cmbGender.SelectedIndex == 1)
                invfrm = "2";
            else if (cmbGender.SelectedIndex == 2)
                invfrm = "3";
            string by = "";
            string ordDt11 = ordDt;
            // A copied bill takes today's date for the order date and the current date.
            if (CopyBill)
            {
                ordDt = GlobalClass.YYYY_MM_DD(System.DateTime.Now); CurDt = ordDt; ordDt11 = ordDt;
            }
            double discper = dblAge.Value;
            ltinclGobal = cmbsale.SelectedIndex + 1;
            int invtype = InvType;
            cacr = cmbcrd.SelectedIndex + 1;
            int pssid = Fn_sysid;
            decimal gtot = Convert.ToDecimal(txtsubtotal.Value);
            string tranname = txtDoctorName.Text.Trim();
            decimal TransAmt = Convert.ToDecimal(txtrt.Value);
            decimal cashamt = 0;
            // A copy to sale return stores the amount negated, so a total of 250 is saved as -250.
            if (!CopyToSaleReturn)
                cashamt = Convert.ToDecimal(txttot.Value);
            else if (CopyToSaleReturn)
                cashamt = 0 - Convert.ToDecimal(txttot.Value);

            string name = txtPartyName.Text.ToString();
            string address = txtPatient.Text.ToString();
            mobile = txtMobno.Text.ToString();
            string place = txtPatientTown.Text.ToString();

            int AcYear = GlobalClass.GlobalAcYear;
            string tin = "";
            string licno = "";
            SqlDataAdapter FmasterSaleAdpt;

            // Reloads the linked party from fmaster for this year and branch, limited to groups 14
            // and 18 with account type 7. If the stored name differs from the name in the box, the
            // link is dropped. On a match, the id, town and a license string are kept, built like
            // "A, B, C, ". If no row is found, Fn_sysid is left unchanged.
            if (Fn_sysid != 0)
            {
                FMastersale = new DataTable();
                FmasterSaleAdpt = new SqlDataAdapter("select  fmaster.fn_sysid,rtrim(fmaster.fname) as 'Name',rtrim(fmaster.town) as 'Town',rtrim(fmaster.add1) as 'Address1',rtrim(fmaster.add2) as 'Address2',fmaster.pan as 'Pan',rtrim(fmaster.Lic1) Lic1,rtrim(fmaster.Lic2) Lic2,rtrim(fmaster.Lic3) Lic3,fmaster.tin as 'Tin',fmaster.mobile as 'Mobile',fmaster.Srin,fmaster.telno,fmaster.email from fmaster,groupinfo,fmtran where fmaster.fn_sysid = fmtran.fn_sysid" +
                     " and fmtran.acyear = '" + GlobalClass.GlobalAcYear + "' and fmaster.BrnId=groupinfo.brnid and fmaster.Brnid='" + GlobalClass.GlobalBrID + "'" +
                     " and fmaster.grpid=groupinfo.grpid and groupinfo.actype=7 and groupinfo.grpid in (14,18)  and fmaster.fn_sysid = '" + Fn_sysid + "'", GlobalClassSqlSev.Sqlcon);
                FmasterSaleAdpt.Fill(FMastersale);
                if (FMastersale.Rows.Count > 0)
                {
                    if (name != FMastersale.Rows[0]["Name"].ToString())
                    {
                        Fn_sysid = 0;
                        PartyTown = "";
                    }
                    else
                    {
                        Fn_sysid = Convert.ToInt32(FMastersale.Rows[0]["fn_sysid"].ToString());
                        PartyTown = FMastersale.Rows[0]["Town"].ToString();
                        licno = FMastersale.Rows[0]["lic1"].ToString() + ", " + FMastersale.Rows[0]["lic2"].ToString() + ", " + FMastersale.Rows[0]["lic3"].ToString() + ", ";
                    }
                }

            }
            // pssid was read before the party check, so this is the only place it changes. Any
            // entry other than the first in cmbcrd clears both ids.
            if (cacr != 1)
                pssid = Fn_sysid = 0;

            int CrNtId = GCrNoteId;
            int DrNtId = GDrNoteId;
            string ordref = txtRefNo.Text.Trim();
            string sQuery = "";
            DataTable band = new DataTable();
            SqlCommand cmd = new SqlCommand();

            // A new order takes a fresh bill number from GetBillNo(2). ExecuteScalar returns the
            // first column of the first result set, which is SCOPE_IDENTITY, so OrdIdGlobal
            // becomes the new ordid. The DOCTPRESC type 2 counter for this branch and year is
            // incremented in the same batch.
            if (OrdIdGlobal == "0")
            {
                invno = GetBillNo(2);
                sQuery = "insert into ordermast (ordno,addr1,addr2,mobile,tin,licno,orddt,invform,ltincl,cacr,ordamt,Usrid,vctype,tranname,rem,name,town,invtype,discper,acyear,brnid,transamt,usrdt,fn_sysid,slm_id) values" +
                         " (@ordno,@addr1,@addr2,@mobile,@tin,@licno,@orddt,'" + invfrm + "','" + ltinclGobal + "','" + cacr + "','" + cashamt + "','" + GlobalClass.GlobalUserID + "','2',@tranname,@rem,@name,@town,'" + invtype + "','" + discper + "','" + AcYear + "','" + GlobalClass.GlobalBrID + "'," + TransAmt + ",getdate(),'" + Fn_sysid + "','" + slmidGlobal + "');select SCOPE_IDENTITY() as lastId;update sysinfo set vchcounter=vchcounter+1 where vchname='DOCTPRESC' and vchtype=2 and brnid='" + GlobalClass.GlobalBrID + "' and acyear='" + GlobalClass.GlobalAcYear + "'";
                cmd = new SqlCommand(sQuery, GlobalClassSqlSev.Sqlcon);
                AddOrderMastParameters(cmd, invno, add1, add2, tin, licno, ordDt, tranname, rem, address, place);
                OrdIdGlobal = cmd.ExecuteScalar().ToString();
            }
            else
            {
                // An existing order is updated by ordid and keeps the bill number shown in
                // txtBillNo.
                sQuery = "update ordermast set ordno=@ordno,addr1=@addr1,addr2=@addr2,mobile=@mobile,tin=@tin,licno=@licno,orddt=@orddt,invform='" + invfrm + "',ltincl='" + ltinclGobal + "',cacr='" + cacr + "',ordamt='" + cashamt + "',Usrid='" + GlobalClass.GlobalUserID + "',vctype='2',tranname=@tranname,rem=@rem,name=@name,town=@town,invtype='" + invtype + "',discper='" + discper + "',acyear='" + AcYear + "',brnid='" + GlobalClass.GlobalBrID + "',transamt=" + TransAmt + ",usrdt=getdate(),fn_sysid='" + Fn_sysid + "',slm_id='" + slmidGlobal + "' where ordid=@ordid";
                cmd = new SqlCommand(sQuery, GlobalClassSqlSev.Sqlcon);
                AddOrderMastParameters(cmd, invno, add1, add2, tin, licno, ordDt, tranname, rem, address, place);
                cmd.Parameters.AddWithValue("@ordid", OrdIdGlobal ?? "");
                cmd.ExecuteNonQuery();
            }
            // The order id is written into each row's Colsysno before that row is saved.
            for (int h = 0; h < DGVSaleInv.Rows.Count; h++)
            {
                DGVSaleInv.Rows[h].Cells["Colsysno"].Value = OrdIdGlobal.ToString();
                insertToOrdtran(h);
            }
        }

        private void AddOrderMastParameters(SqlCommand cmd, string invno, string add1, string add2, string tin, string licno, string ordDt, string tranname, string rem, string name, string place)
        {
            cmd.Parameters.AddWithValue("@ordno", invno ?? "");
            cmd.Parameters.AddWithValue("@addr1", add1 ?? "");
            cmd.Parameters.AddWithValue("@addr2", add2 ?? "");
            cmd.Parameters.AddWithValue("@mobile", mobile ?? "");
            cmd.Parameters.AddWithValue("@tin", tin ?? "");
            cmd.Parameters.AddWithValue("@licno", licno ?? "");
            cmd.Parameters.AddWithValue("@orddt", ordDt ?? "");
            cmd.Parameters.AddWithValue("@tranname", tranname ?? "");
            cmd.Parameters.AddWithValue("@rem", rem ?? "");
            cmd.Parameters.AddWithValue("@name", name ?? "");
            cmd.Parameters.AddWithValue("@town", place ?? "");
        }
        #endregion
    }
}
