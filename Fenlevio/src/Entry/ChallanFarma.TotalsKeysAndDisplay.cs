/*
 * Covers a challan entry form's batch selection, totals keys, party search and invoice list.
 * dataclick takes the product on the current sale grid row, either applies a batch already chosen
 * (flgBat is 1) or lists that product's batches from the shared BatchInfoDt, then places the
 * cursor on the next cell to edit. The key handlers chain focus through the totals boxes. The
 * party name box runs an incremental search over DgvParty and keeps SelRowIndex, gbstr and
 * Fn_sysid in step with the highlighted row. Display rebuilds the shared SalesFind table from two
 * invoice master queries and filters it by a search prefix, and cmbMfgName_SelectedIndexChanged
 * refilters that same table by manufacturer.
 */
namespace Fenlevio.Entry
{
    public partial class ChallanFarma
    {
        /// <summary>
        /// Takes one of two paths. When flgBat is 1, the chosen batch is applied to the current row
        /// and flgBat is cleared. Otherwise the product's batches are listed: a single batch is
        /// applied at once, and several may open the product and batch picker. Both paths depend on
        /// SysprdL, batchidGlobal and LocBatchidGlobal being set for the current product.
        /// </summary>
        private void dataclick()
        {
            // On an empty grid, setting AllowUserToAddRows creates the new-row placeholder, so
            // Rows[0] exists when the product name cell is selected.
            if (DGVSaleInv.Rows.Count == 0)
            {
                DGVSaleInv.AllowUserToAddRows = true;
                DGVSaleInv.CurrentCell = DGVSaleInv.Rows[0].Cells["ColPrdName"];
                this.colindx = DGVSaleInv.Columns["ColPrdName"].Index;
            }
            // A non-empty product box means a product was picked, so stock values for SysprdL are
            // loaded into the current row before any batch handling.
            if (this.txtProduct.Text != "")
            {
                GetDataFromStockInfo(SysprdL, LocSysprdL, DGVSaleInv.CurrentRow.Index);
            }
            if (flgBat == 1)
            {
                // When xBatchflg is also 1, stock data is reloaded here. Batch data for the chosen
                // batch then goes into the same row, and the picker panels are swapped for the
                // batch detail panel.
                if (xBatchflg == 1)
                {
                    GetDataFromStockInfo(SysprdL, LocSysprdL, DGVSaleInv.CurrentRow.Index);
                }
                GetDataFromBatchInfo(batchidGlobal, LocBatchidGlobal, DGVSaleInv.CurrentRow.Index);
                PanelStkDtlB.Visible = true;
                DGVSaleInv.Enabled = true;
                PanelPrd.Visible = false;
                DgvBatch.Visible = false;
                if (System.Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColRate"].Value.ToString()) == 0 && DGVSaleInv.CurrentRow.Cells["ColType"].Value.ToString() == "")
                {
                    if (DGVSaleInv.Columns["ColType"].Visible)
                    {
                        DGVSaleInv.CurrentCell = DGVSaleInv.CurrentRow.Cells["ColType"];
                        this.colindx = DGVSaleInv.Columns["ColType"].Index;
                    }
                    else if (DGVSaleInv.Columns["ColRate"].Visible)
                    {
                        DGVSaleInv.CurrentCell = DGVSaleInv.CurrentRow.Cells["ColRate"];
                        this.colindx = DGVSaleInv.Columns["ColRate"].Index;
                    }
                }
                else if (System.Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColRate"].Value.ToString()) == 0 && DGVSaleInv.CurrentRow.Cells["ColType"].Value.ToString() != "")
                {
                    DGVSaleInv.CurrentCell = DGVSaleInv.CurrentRow.Cells["ColRate"];
                    this.colindx = DGVSaleInv.Columns["ColRate"].Index;
                }
                else
                {
                    DGVSaleInv.CurrentCell = DGVSaleInv.CurrentRow.Cells["ColQnty"];
                    this.colindx = DGVSaleInv.Columns["ColQnty"].Index;
                }
                DGVSaleInv.Focus();
                // Clearing the flag makes the next call take the batch lookup path.
                flgBat = 0;
            }
            else
            {
                // The view wraps the shared BatchInfoDt. The batchno,batchid sort is replaced by
                // the batchid sort in either branch below.
                System.Data.DataView dvBatch = new System.Data.DataView(Fenlevio.GlobalDataTable.BatchInfoDt);
                if (dvBatch.Count > 0) dvBatch.Sort = "batchno,batchid";
                // When negative stock is not allowed and StypeG is 1, only batches whose ClStk
                // converts to a positive decimal are listed. For SysprdL 42 the filter is
                // "sysprd=42 and CONVERT(ClStk, System.Decimal) > 0". In the other case the filter
                // is set only when the view has rows.
                if (!Fenlevio.GlobalClass.AllowNegStk && this.StypeG == 1)
                {
                    dvBatch.RowFilter = "sysprd=" + SysprdL + " and CONVERT(ClStk, System.Decimal) > 0";
                    dvBatch.Sort = "batchid";
                }
                else
                {
                    if (dvBatch.Count > 0)
                    {
                        dvBatch.RowFilter = "sysprd=" + SysprdL;
                        dvBatch.Sort = "batchid";
                    }
                }
                DgvBatch.DataSource = dvBatch; 
                // With onstock set and more than one batch, the product box is cleared and the
                // batch picker is shown so the user chooses a batch.
                if (Fenlevio.GlobalClass.onstock == 1)
                {
                    if (this.DgvBatch.Rows.Count > 1)
                    {
                        this.txtProduct.Text = "";
                        Fenlevio.GlobalClass.showPrdTableBatch(this.DgvPrd, this.DgvBatch, this.PanelPrd);
                    }
                }
                // A single batch is applied without asking: its ids are stored, its data is copied
                // into the current row, and the cursor moves on through move2nextline.
                if (DgvBatch.Rows.Count == 1)
                {
                    batchidGlobal = this.DgvBatch.Rows[0].Cells["batchid"].Value.ToString();
                    LocBatchidGlobal = this.DgvBatch.Rows[0].Cells["LocBatchid"].Value.ToString();
                    // The batchid goes into the Select expression unquoted, so it must be numeric
                    // text. batchidGlobal is then reread from the first matching row.
                    System.Data.DataRow[] dr = Fenlevio.GlobalDataTable.BatchInfoDt.Select("batchid=" + batchidGlobal);
                    if (dr.Length > 0)
                    {
                        batchidGlobal = dr[0]["batchid"].ToString();
                    }
                    GetDataFromBatchInfo(batchidGlobal, LocBatchidGlobal, DGVSaleInv.CurrentRow.Index);
                    PanelStkDtlB.Visible = true;
                    DGVSaleInv.Enabled = true;
                    PanelPrd.Visible = false;
                    DgvBatch.Visible = false;
                    move2nextline();
                }
                else if (DgvBatch.Rows.Count == 0 && Fenlevio.GlobalClass.AllowNegStk == false)
                {
                    System.Windows.Forms.MessageBox.Show("Stocks not found", "Message", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Question);
                    return;
                }
                Fenlevio.GlobalClass.SetRowIndex = 0;
            }
        }
        /// <summary>
        /// Most totals boxes pass every key to GlobalClass.navi along with the next control:
        /// subtotal to txtdsc, debit amount to txtCrNote, credit amount to btnsave, and cash to
        /// txtadd.
        /// </summary>
        private void txtsubtotal_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            Fenlevio.GlobalClass.navi(e, this.txtdsc);
        }

        /// <summary>
        /// On Enter, after navi targets txtrt, dtChlPharma is passed to CheckInvMast and
        /// CheckInvTran and then written to a backup text file. The file name joins
        /// "ChallanPharma", the branch id, the account year, SaleTypeV and ".txt". Branch 3, year 7
        /// and sale type 2 give "ChallanPharma372.txt".
        /// </summary>
        private void txttras_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            Fenlevio.GlobalClass.LockCharacter(e);
            if (e.KeyChar == System.Convert.ToChar(13))
            {
                Fenlevio.GlobalClass.navi(e, this.txtrt);
                CheckInvMast(dtChlPharma);
                CheckInvTran(dtChlPharma);
                Fenlevio.GlobalClass.DtToBachUpTxtFile(dtChlPharma, "ChallanPharma".Trim() + Fenlevio.GlobalClass.GlobalBrID.ToString().Trim() + Fenlevio.GlobalClass.GlobalAcYear.ToString().Trim() + SaleTypeV.ToString() + ".txt".Trim());
            }
        }

        /// <summary>
        /// Unlike the other totals handlers, only Enter is passed to navi here.
        /// </summary>
        private void txtrt_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == System.Convert.ToChar(13))
            {
                Fenlevio.GlobalClass.navi(e, this.txtDrNote);
            }
        }

        private void txtCrAmt_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            Fenlevio.GlobalClass.navi(e, this.btnsave);
        }

        private void txtDrAmt_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            Fenlevio.GlobalClass.navi(e, this.txtCrNote);
        }

        private void txtcash_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            Fenlevio.GlobalClass.navi(e, this.txtadd);
        }

        /// <summary>
        /// Up and Down move SelRowIndex by one row, and PageUp and PageDown move it by ten. Each
        /// move is clamped to the range 0 to Rows.Count - 1. After each move the row's Name is
        /// copied into the box and GlobStr is cleared. Every branch indexes DgvParty.Rows, so the
        /// grid must hold at least one row.
        /// </summary>
        private void txtPartyName_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Up)
            {
                if (SelRowIndex != 0)
                {
                    SelRowIndex = SelRowIndex - 1;
                }
                else
                {
                    SelRowIndex = 0;
                }
                DgvParty.Rows[SelRowIndex].Cells["Name"].Selected = true;
                DgvParty.CurrentCell = DgvParty.Rows[SelRowIndex].Cells["Name"];
                txtPartyName.Text = DgvParty.Rows[SelRowIndex].Cells["Name"].Value.ToString();
                // A blank fn_sysid leaves the previous Fn_sysid in place, so the id can belong to
                // an earlier row.
                if (DgvParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString() != "")
                {
                    Fn_sysid = System.Convert.ToInt32(DgvParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString());
                }
                GlobStr = "";
            }
            else if (e.KeyCode == System.Windows.Forms.Keys.Down)
            {
                if (SelRowIndex != this.DgvParty.Rows.Count - 1)
                {
                    SelRowIndex = SelRowIndex + 1;
                }
                else
                {
                    this.SelRowIndex = this.DgvParty.Rows.Count - 1;
                }
                DgvParty.Rows[SelRowIndex].Cells["Name"].Selected = true;
                DgvParty.CurrentCell = DgvParty.Rows[SelRowIndex].Cells["Name"];
                txtPartyName.Text = DgvParty.Rows[SelRowIndex].Cells["Name"].Value.ToString();
                if (DgvParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString() != "")
                {
                    Fn_sysid = System.Convert.ToInt32(DgvParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString());
                }
                GlobStr = "";
            }
            else if (e.KeyCode == System.Windows.Forms.Keys.PageUp)
            {
                // Example: from index 4, PageUp gives -6, which is clamped to 0.
                SelRowIndex = SelRowIndex - 10;
                if (SelRowIndex > 0)
                {
                }
                else
                {
                    this.SelRowIndex = 0;
                }
                DgvParty.Rows[SelRowIndex].Cells["Name"].Selected = true;
                DgvParty.CurrentCell = DgvParty.Rows[SelRowIndex].Cells["Name"];
                txtPartyName.Text = DgvParty.Rows[SelRowIndex].Cells["Name"].Value.ToString();
                if (DgvParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString() != "")
                {
                    Fn_sysid = System.Convert.ToInt32(DgvParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString());
                }
                GlobStr = "";
            }
            else if (e.KeyCode == System.Windows.Forms.Keys.PageDown)
            {
                // Example: with 25 rows, PageDown from 20 gives 30, which is clamped to 24.
                SelRowIndex = SelRowIndex + 10;
                if (SelRowIndex >= this.DgvParty.Rows.Count)
                {
                    this.SelRowIndex = this.DgvParty.Rows.Count - 1;
                }

                DgvParty.Rows[SelRowIndex].Cells["Name"].Selected = true;
                DgvParty.CurrentCell = DgvParty.Rows[SelRowIndex].Cells["Name"];
                txtPartyName.Text = DgvParty.Rows[SelRowIndex].Cells["Name"].Value.ToString();
                if (DgvParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString() != "")
                {
                    Fn_sysid = System.Convert.ToInt32(DgvParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString());
                }
                GlobStr = "";
            }
            else if (e.KeyCode == System.Windows.Forms.Keys.F4)
            {
                PanelParty.Visible = true;
                PanelParty.BringToFront();
            }
        }

        /// <summary>
        /// Runs only while flgMfgmast is 1. Single quotes in the search text are doubled so they
        /// stay inside the RowFilter string literals. The filter is set only when SalesFind has
        /// rows, and unlike Display it does not match on invamt.
        /// </summary>
        private void cmbMfgName_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (this.flgMfgmast == 1)
            {
                string find = this.txtfind.Text.Trim().Replace("'", "''");
                string id = this.cmbMfgName.SelectedValue.ToString();
                System.Data.DataView dv = new System.Data.DataView(this.QblDs.Tables["SalesFind"]);
                // The "-- All Manufacture --" entry means no manufacturer restriction, so only the
                // text prefix is matched.
                if (this.cmbMfgName.Text.Trim() == "-- All Manufacture --")
                {
                    if (dv.Count > 0)
                        dv.RowFilter = "Sys like '" + find + "%' or invno like '" + find + "%' or name like '" + find + "%' or Town like '" + find + "%' or cacr like '" + find + "%'";
                }
                else
                {
                    // The manufacturer must match, and the text may match any of the listed
                    // columns.
                    if (dv.Count > 0)
                        dv.RowFilter = "mfrid='" + id + "' and (Sys like '" + find + "%' or invno like '" + find + "%' or name like '" + find + "%' or Town like '" + find + "%' or cacr like '" + find + "%')";
                }
                this.dgvsale.DataSource = dv;
                // FindGridRowColour returns the new TotAmtSum, which replaces the stored total.
                this.TotAmtSum = Fenlevio.GlobalClass.FindGridRowColour(this.dgvsale, this.TotAmtSum, this.SaleTypeV);
                if (dv.Count > 0) Fenlevio.GlobalClass.showDgvSale(this.dgvsale, this.SaleTypeV, this.InvType);

            }
        }

        /// <summary>
        /// Every key loads the party names through fetchfname, applies LockCharacter and shows the
        /// party panel, before any check on the key.
        /// </summary>
        private void txtPartyName_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            Fenlevio.GlobalClass.fetchfname();
            Fenlevio.GlobalClass.LockCharacter(e); //To lock special character in textbox
            PanelParty.Visible = true;
            PanelParty.BringToFront();


            // '[', ']' and '%' are swallowed because they carry meaning in DataView LIKE patterns.
            if (e.KeyChar == '[' || e.KeyChar == ']' || e.KeyChar == '%')
            {
                e.Handled = true;
                return;
            }
            // A backspace is first appended and then removed together with the character before
            // it. For example, "ab" becomes "ab\b", and Substring(0, 1) leaves "a". On an empty
            // string, Math.Max keeps the length at 0.
            if (e.KeyChar != System.Convert.ToChar(13))
            {
                this.gbstr = this.gbstr + e.KeyChar.ToString();
                if (e.KeyChar == System.Convert.ToChar(8))
                    this.gbstr = this.gbstr.Substring(0, System.Math.Max(this.gbstr.Length - 2, 0));

                // SearchText2 returns the search text to keep. A non-empty GlobalClass.GId becomes
                // the selected party id.
                gbstr = Fenlevio.GlobalClass.SearchText2(gbstr, Fenlevio.GlobalDataTable.FMastersale,
                   "Name", "town", txtPartyName, DgvParty, e, "fn_sysid");
                if (Fenlevio.GlobalClass.GId != "")
                    Fn_sysid = System.Convert.ToInt32(Fenlevio.GlobalClass.GId);
            }

            // Enter commits the party through DgvParty_KeyPress and resets the search text. Focus
            // then goes to the salesman box when salesman info is enabled. Otherwise it goes to
            // the address box, once a bill number is filled in when flg is 1 and the category list
            // is hidden.
            if (e.KeyChar == (int)System.Windows.Forms.Keys.Enter)
            {
                DgvParty_KeyPress(sender, e);
                gbstr = "";
                if (Fenlevio.GlobalClass.AllowSmanInfo)
                {
                    Fenlevio.GlobalClass.navi(e, this.txtSalesMan);
                }
                else
                {
                    if (flg == 1 && !cmbCatagory.Visible)
                    {
                        // When FetchLBillNo returns empty text, txtbill is marked Salmon and keeps
                        // focus. The return leaves the party panel open.
                        if (FetchLBillNo() != "")
                        {
                            this.txtbill.Text = FetchLBillNo();
                        }
                        else
                        {
                            this.txtbill.Focus();
                            this.txtbill.BackColor = System.Drawing.Color.Salmon;
                            return;
                        }
                    }
                    PanelParty.Visible = false;
                    this.txtadd.Focus();
                }
            }
        }

        /// <summary>
        /// Leaves salesman entry and puts the cursor in the product name cell of the grid's last
        /// row, which is the new-row placeholder once AllowUserToAddRows is true. It also clears
        /// slmidGlobal, gbstr and SelRowIndex, and selects GlobStr's length of text in the salesman
        /// box.
        /// </summary>
        private void SaleInvGridFocus()
        {
            slmidGlobal = 0; txtSalesMan.SelectionStart = 0; txtSalesMan.SelectionLength = GlobStr.Length;
            PanelSalesMan.Visible = false; DGVSaleInv.AllowUserToAddRows = true;
            DGVSaleInv.Enabled = true; PanelStkDtlB.Visible = true; DGVSaleInv.Focus();
            rowindx = DGVSaleInv.Rows.Count - 1;
            colindx = DGVSaleInv.Columns["ColPrdName"].Index;
            DGVSaleInv.CurrentCell = DGVSaleInv.Rows[rowindx].Cells[colindx];
            gbstr = ""; SelRowIndex = 0;
        }

        /// <summary>
        /// Returns true when the filtered view has any row. SalesFind keeps only its LocIde '0'
        /// rows between calls. Rows from the parameterised query are deleted and loaded again each
        /// time, while the LocIde '0' rows are fetched only while dtSrvInv is empty.
        /// </summary>
        private bool Display(string find)
        {
            this.dgvsale.DataSource = null; this.dgvsale.Rows.Clear();
            string fdt, tdt;
            fdt = GlobalClass.YYYY_MM_DD(MskFDt);
            tdt = GlobalClass.YYYY_MM_DD(MskTDt);
            bool found = false;
            string localsql = "";

            // Delete marks these rows as deleted, and a DataView hides deleted rows by default, so
            // they drop out of the grid.
            System.Data.DataRow[] drSales = QblDs.Tables["SalesFind"].Select("LocIde <> '0'");
            foreach (System.Data.DataRow drow in drSales)
            {
                drow.Delete();
            }

            // The first query tags every row with LocIde '0' so the delete above keeps it. Its
            // dates are built as month/day/year, with the end bound set to the day after the
            // to-date. It runs only while btnFind is checked and dtSrvInv is empty.
            if (btnFind.Checked && dtSrvInv.Rows.Count == 0)
            {
                string tmpedt, tmpfdt;
                tmpfdt = MskFDt.Value.Month + "/" + MskFDt.Value.Day + "/" + MskFDt.Value.Year;
                tmpedt = (MskTDt.Value.AddDays(1)).Month + "/" + (MskTDt.Value.AddDays(1)).Day + "/" + (MskTDt.Value.AddDays(1)).Year;
                // Sale type 2 is dated by chdt and every other type by invdt. Style 103 gives
                // dd/mm/yyyy for display and style 101 gives mm/dd/yyyy in invdt1.
                if (this.SaleTypeV == 2)
                {
                    localsql = "select '0' as LocIde,invmaster.Sys,challan as ChlNo, invno,convert(nvarchar(20),chdt,103) as invdt,convert(nvarchar(20),chdt,101) as invdt1,Name,Town,case when " +
                    "invamt is null then 0 else invamt end as invamt, " +
                    "case when cacr=3 then 'Card' when cacr=1 then 'Credit' when cacr=2 then 'Cash' end as cacr ,invform,ltincl,sysno,drnote,discper,cacr as cacr1,tin,licno,addr1,addr2,transadv,tranname,fn_sysid,slm_id,mfrid,crid,cramt,drid,dramt, left(sys,1) as mac from invmaster " +
            "where chdt >= '" + tmpfdt + "' and chdt <='" + tmpedt + "' and brnid='" + GlobalClass.GlobalBrID + "' and vctype=" + SaleTypeV + " order by mac, sys desc";
                }
                else
                {
                    localsql = "select '0' as LocIde,invmaster.Sys,challan as ChlNo, invno,convert(nvarchar(20),invdt,103) as invdt,convert(nvarchar(20),invdt,101) as invdt1,Name,Town,case when " +
            "invamt is null then 0 else invamt end as invamt, " +
            "case when cacr=3 then 'Card' when cacr=1 then 'Credit' when cacr=2 then 'Cash' end as cacr ,invform,ltincl,sysno,drnote,discper,cacr as cacr1,tin,licno,addr1,addr2,transadv,tranname,fn_sysid,slm_id,mfrid,crid,cramt,drid,dramt, left(sys,1) as mac from invmaster " +
            "where invdt >= '" + tmpfdt + "' and invdt <='" + tmpedt + "' and brnid='" + GlobalClass.GlobalBrID + "' and vctype=" + SaleTypeV + " order by mac, sys desc";
                }
                this.dtSrvInv = GlobalClass.FindDataServerF(localsql, Fenlevio.GlobalClass.fldsD, this.QblDs.Tables["SalesFind"], 1);
            }

            // The second query takes its dates as parameters in the form produced by YYYY_MM_DD
            // and keeps the table's own LocIde. Its invdt1 uses style 102, which is yyyy.mm.dd.
            if (this.SaleTypeV == 2)
            {
                localsql = "select LocIde,invmaster.Sys,challan as ChlNo, invno,convert(nvarchar(10),chdt,103) as invdt,convert(nvarchar(10), " +
            "chdt,102) as invdt1,Name,Town,round(invamt,2) as invamt,case when cacr=3 then 'Card' when cacr=1 " +
            "then 'Credit' when cacr=2 then 'Cash' end as cacr,invform,ltincl,sysno,drnote,discper,cacr as cacr1," +
            "tin,licno,addr1,addr2,transadv,tranname,fn_sysid,slm_id,mfrid,crid,cramt,drid,dramt, left(sys,1) as mac from invmaster where chdt >= @fdt and chdt <=@tdt and vctype=@vctype and brnid=@brnid order by mac, sys desc";
            }
            else
            {
                localsql = "select LocIde,invmaster.Sys,challan as ChlNo,invno,convert(nvarchar(10),invdt,103) as invdt,convert(nvarchar(10),invdt,102) as invdt1,Name,Town,round(invamt,2) as invamt, case when cacr=3 then 'Card' " +
            "when cacr=1 then 'Credit' when cacr=2 then 'Cash' end as cacr,invform,ltincl,sysno,drnote,discper,cacr as cacr1,tin,licno,addr1,addr2,transadv,tranname,fn_sysid,slm_id,mfrid,crid,cramt,drid,dramt, left(sys,1) as mac from invmaster where invdt >= @fdt and invdt <=@tdt and vctype=@vctype  and brnid=@brnid order by mac, sys desc";
            }
            System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter();
            da = new System.Data.SqlClient.SqlDataAdapter(localsql, GlobalClassSqlSev.Sqlcon);
            da.SelectCommand.Parameters.AddWithValue("@fdt", fdt);
            da.SelectCommand.Parameters.AddWithValue("@tdt", tdt);
            da.SelectCommand.Parameters.AddWithValue("@vctype", SaleTypeV);
            da.SelectCommand.Parameters.AddWithValue("@brnid", System.Convert.ToString(GlobalClass.GlobalBrID));
            // The same rows fill a freshly cleared dtLocalInv and are also added to SalesFind next
            // to the kept LocIde '0' rows.
            this.dtLocalInv.Rows.Clear();
            da.Fill(this.dtLocalInv);
            da.Fill(this.QblDs.Tables["SalesFind"]);
            System.Data.DataView dv = new System.Data.DataView();
            dv = new System.Data.DataView(QblDs.Tables["SalesFind"]);


            // Only sale type 15 shows the manufacturer list and adds its mfrid restriction. The
            // text columns match on prefix, but invamt matches anywhere in its text, so "12" finds
            // both invno "12A" and an amount of 4120.5.
            if (this.SaleTypeV == 15)
            {
                this.cmbMfgName.Visible = true;
                string id = this.cmbMfgName.SelectedValue.ToString();
                if ((cmbMfgName.Text.Trim() == "-- All Manufacture --"))
                    dv.RowFilter = "Sys like '" + find + "%' or invno like '" + find +
                       "%' or name like '" + find + "%' or Town like '" + find + "%' or cacr like '" + find +
                       "%' or Convert([invamt],System.String) like '%" + find + "%'";
                else
                {
                    dv.RowFilter = "mfrid='" + id + "' and (Sys like '" + find + "%' or invno like '" + find +
                       "%' or name like '" + find + "%' or Town like '" + find + "%' or cacr like '" + find +
                       "%' or Convert([invamt],System.String) like '%" + find + "%')";
                }
            }
            else
            {

                dv.RowFilter = "Sys like '" + find + "%' or invno like '" + find +
                    "%' or name like '" + find + "%' or Town like '" + find + "%' or cacr like '" + find +
                    "%' or Convert([invamt],System.String) like '%" + find + "%'";
                this.cmbMfgName.Visible = false;
            }
            // The sort repeats the queries' order: rows are grouped by mac, the first character of
            // Sys, and then Sys runs descending.
            dv.Sort = "mac,Sys desc";
            dgvsale.DataSource = dv;

            // BtnVisible runs whether or not any row matched.
            if (dv.Count > 0)
            {
                GlobalClass.showDgvSale(dgvsale, this.SaleTypeV, this.InvType);
                found = true;
            }
            BtnVisible();
            return found;

        }
    }
}
