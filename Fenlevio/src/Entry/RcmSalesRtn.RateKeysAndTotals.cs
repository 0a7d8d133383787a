/*
 * Event handlers for a return-entry form that works on an invoice line grid (DGV_Purchase) and an
 * invoice search grid (DGV_Invoice). Pressing Enter in a rate box derives five rate fields from
 * the purchase rate, sale rate or MRP by a percentage. Opening an invoice from the search grid
 * sets sysnoGlobal, which printing then uses to load one invoice for the report. A click on the
 * total cell stores RIndex and CIndex, and a later double-click moves the cursor back to that
 * cell. Escape closes the open panels one per keypress, and the user-lock check sets AllowModify
 * from per-user limits on age and count.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using Fenlevio.Datasets;
using JioMoneyWinSDK;


namespace Fenlevio.Entry
{
    public partial class RcmSalesRtn : Form
    {
        /// <summary>
        /// Each target rate picks its base through its combo index: 0 adds a percentage to the
        /// purchase rate, 2 adds one to the sale rate, and 1 takes one off the MRP. For example,
        /// purchase rate 100 with txtSlrt 10 at index 0 gives sale rate 110. The three passes run
        /// in that order, so the index-2 pass reads the sale rate the purchase pass just set,
        /// before the MRP pass runs.
        /// </summary>
        private void txtR2Rt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // Each base stays 0 when its source control is 0, and the whole pass for that base
                // is then skipped.
                double x = 0, xx = 0, xxx = 0;
                if (numPRate.Value != 0)
                {
                    if (Convert.ToDouble(numPRate.Value) != 0)
                        x = numPRate.Value;

                    // A percentage of 0 skips the assignment, so the target keeps its old value
                    // instead of being reset to the base.
                    if (cmbSRt.SelectedIndex == 0 && txtSlrt.Value != 0)
                    {
                        numSaleRate.Value = Convert.ToDouble(x + x * (txtSlrt.Value / 100));
                    }
                    if (cmbStkRt.SelectedIndex == 0 && txtStkrt.Value != 0)
                    {
                        numStkRate.Value = Convert.ToDouble(x + x * (txtStkrt.Value / 100));
                    }
                    if (cmbTrRt.SelectedIndex == 0 && txtTrnRt.Value != 0)
                    {
                        numTrRate.Value = Convert.ToDouble(x + x * (txtTrnRt.Value / 100));
                    }
                    if (cmbR1Rt.SelectedIndex == 0 && txtR1Rt.Value != 0)
                    {
                        numRate1.Value = Convert.ToDouble(x + x * (txtR1Rt.Value / 100));
                    }
                    if (cmbR2Rt.SelectedIndex == 0 && txtR2Rt.Value != 0)
                    {
                        numRate2.Value = Convert.ToDouble(x + x * (txtR2Rt.Value / 100));
                    }
                }
                // This is a markup on the sale rate. For example, sale rate 110 with txtStkrt 5 at
                // index 2 gives a stock rate of 110 + 5.5 = 115.5.
                if (numSaleRate.Value != 0)
                {
                    if (numSaleRate.Value != 0)
                        xx = numSaleRate.Value;
                    if (cmbStkRt.SelectedIndex == 2 && txtStkrt.Value != 0)
                    {
                        numStkRate.Value = Convert.ToDouble(xx + xx * (txtStkrt.Value / 100));
                    }
                    if (cmbTrRt.SelectedIndex == 2 && txtTrnRt.Value != 0)
                    {
                        numTrRate.Value = Convert.ToDouble(xx + xx * (txtTrnRt.Value / 100));
                    }
                    if (cmbR1Rt.SelectedIndex == 2 && txtR1Rt.Value != 0)
                    {
                        numRate1.Value = Convert.ToDouble(xx + xx * (txtR1Rt.Value / 100));
                    }
                    if (cmbR2Rt.SelectedIndex == 2 && txtR2Rt.Value != 0)
                    {
                        numRate2.Value = Convert.ToDouble(xx + xx * (txtR2Rt.Value / 100));
                    }
                }
                // This is a discount below MRP. For example, MRP 200 with txtR1Rt 10 at index 1
                // gives rate1 = 200 - 20 = 180.
                if (numMrp.Value != 0)
                {
                    if (numMrp.Value != 0)
                        xxx = numMrp.Value;
                    if (cmbSRt.SelectedIndex == 1 && txtSlrt.Value != 0)
                    {
                        numSaleRate.Value = Convert.ToDouble(xxx - xxx * (txtSlrt.Value / 100));
                    }
                    if (cmbStkRt.SelectedIndex == 1 && txtStkrt.Value != 0)
                    {
                        numStkRate.Value = Convert.ToDouble(xxx - xxx * (txtStkrt.Value / 100));
                    }
                    if (cmbTrRt.SelectedIndex == 1 && txtTrnRt.Value != 0)
                    {
                        numTrRate.Value = Convert.ToDouble(xxx - xxx * (txtTrnRt.Value / 100));
                    }
                    if (cmbR1Rt.SelectedIndex == 1 && txtR1Rt.Value != 0)
                    {
                        numRate1.Value = Convert.ToDouble(xxx - xxx * (txtR1Rt.Value / 100));
                    }
                    if (cmbR2Rt.SelectedIndex == 1 && txtR2Rt.Value != 0)
                    {
                        numRate2.Value = Convert.ToDouble(xxx - xxx * (txtR2Rt.Value / 100));
                    }
                }
                // Focus moves on through GlobalClass.navi only after every pass has written its
                // values.
                GlobalClass.navi(e, cmbMRt);
            }
        }
        private void DGV_Prd_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Row index of the click, shared through GlobalClass; a header click stores -1.
            GlobalClass.SetRowIndex = e.RowIndex;
        }

        /// <summary>
        /// Escape closes one layer per press in a fixed priority: stock info (through the exit
        /// handler), then the check-list grid, product panel and invoice filter. The form is
        /// cleared only when none of these is visible.
        /// </summary>
        private void PurchaseReturn_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                if (Panel_StockInfo.Visible)
                {
                    btnExit_Click(sender, e);
                }
                else if (PanelChkLDgv.Visible)
                {
                    PanelChkLDgv.Visible = false;
                }
                else if (PanelPrd.Visible)
                {
                    PanelPrd.Visible = false;
                    DGV_Purchase.Enabled = true;
                    DGV_Purchase.Focus();
                }                
                else if (panelFilterInv.Visible)
                {
                    panelFilterInv.Visible = false;
                    DGV_Purchase.Enabled = true;
                    DGV_Purchase.Focus();
                    // Puts the cursor back on the product-name cell of the current row; this needs
                    // DGV_Purchase to have a current row.
                    DGV_Purchase.CurrentCell = DGV_Purchase.CurrentRow.Cells["ColumnPrdname"];
                }
                else
                {
                    // Fallback when no panel is open: hides the sale-type panel if shown, then
                    // clears the entry, resets the find grid and the buttons.
                    if (panelStype.Visible)
                    {
                        panelStype.Visible = false;
                    }
                    Clear();
                    ClgFindGrd();
                    BtnVisible();
                    DGV_Purchase.Enabled = true;
                }
            }
            else if (e.KeyCode == Keys.F5)
            {
                // F5 flips PurRtnRowsFlg before PurRtnRow runs, so each press switches between the
                // two modes.
                if (!PurRtnRowsFlg)
                {
                    PurRtnRowsFlg = true;
                }
                else
                {
                    PurRtnRowsFlg = false;
                }
                PurRtnRow();
                string b, c;
                // Dates are built as month/day/year with no zero padding, so month 3 and day 5
                // give "3/5/" followed by the year.
                b = txtBillDt.Value.Month.ToString() + "/" + txtBillDt.Value.Day.ToString() + "/" + txtBillDt.Value.Year.ToString();
                c = Dt_InputC.Value.Month.ToString() + "/" + Dt_InputC.Value.Day.ToString() + "/" + Dt_InputC.Value.Year.ToString();
                // The input date goes in before the bill date, along with the current line's
                // index.
                UpdtSingleD(sysnoGlobal, c, b, DGV_Purchase.CurrentRow.Index);
            }
        }

        private void btn_Print_Click(object sender, EventArgs e)
        {
            // The report table is refilled only when an invoice is loaded; with sysnoGlobal 0 the
            // preview shows whatever rows the table already holds.
            if (sysnoGlobal != 0)
            {
                // Clearing first stops Fill from adding this invoice's rows to rows left over from
                // the previous print.
                QblDs.Tables["salebill"].Rows.Clear();
                // Joins the invoice header, lines, batch, stock, tax, group, maker, company and
                // stock type for one invoice of the current branch. Every join is an inner join in
                // the WHERE clause, so a line missing any linked record is left out. Style 103
                // gives day/month/year, while chldt uses 101 (month/day/year); a null invamt reads
                // as 0; rows are sorted by slno.
                string qu = "select invno, convert(varchar(10), invdt, 103) as date, invform, invtype, cacr," +
                  "chlno as challan, convert(varchar(10), chdt, 103) as chdt," +
                  "name,addr1,addr2, town, tin, licno, " +
                  "case when invamt is null then 0 else invamt end as invamt, rndof,nocase, crnote," +
                  "cramt, drnote,dramt, orderno," +
                  "convert(varchar(10), orderdt, 103) as orderdt, freight, transamt, transadv," +
                  "waybilno, tranname,lrno, convert(varchar(10), lrdt, 103) as lrdt, taxhdr," +
                  "taxrate, vehno, drvname,drvlicno,discper,site,document,pydis, " +
                  "prdname,prdpack,prdremark,mfgname,box, srack, slno, " +
                  "invtran.batchno, invtran.expmnth,invtran.mrp, invtran.prate," +
                  "invtran.retrate,invtran.unitid,qty,free,saltax,taxsuf,othtax,rq," +
                  "invtran.disper,disamnt,sqper,sqamt, spldisamt, amt, chlno, convert(varchar(10), chldt, 101) as chldt, invtran.remarks, batchinfo.barcode," +
                  "batchinfo.size, brack, rtrim(stkgrpname) StkgrpName, " +
                  "company ,compadd ,compadd1 ,compadd2 ,comptown, comppin ,compstate ,compdist," +
                  "compemail ,complicno,complicno1 ,complicno2 ,complicno3,complicno4,complicno5,"+
                  "comptin,comppan,comptds,comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2," +
                  "compfax,stkrem, stype,ltincl,'' as srin, stockinfo.barcode as prdcode, unqbarcd, sys,"+
                  "invtran.stkrate,invtran.trnrate,invtran.rate1,invtran.rate2,invmaster.tendcash,invmaster.rem "+
                  " from invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup,mfgmast,company, stktype where " +
                  "invmaster.brnid = @brnid and invmaster.sysno = @sysno and " +
                  "invtran.sysno = invmaster.sysno and batchinfo.batchid = invtran.batchid and " +
                  "stockinfo.sysprd = batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid and " +
                  "mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid and stktype = stype and " +
                  "taxmast.taxid = invtran.taxid order by slno";
                SqlDataAdapter ad = new SqlDataAdapter(qu, GlobalClassSqlSev.Sqlcon);
                ad.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                ad.SelectCommand.Parameters.AddWithValue("@sysno", sysnoGlobal);
                ad.Fill(QblDs.Tables["salebill"]);
            }

            GlobalClass.PrintPreview(QblDs.Tables["salebill"], PrintFile);
        }

        private void DGV_Purchase_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-clicks on the header row (index -1) do nothing.
            if (e.RowIndex == -1)
            {

            }
            else
            {
                if (DGV_Purchase.Rows.Count > 0)
                {
                    // The total or tax-type cell opens the tax panel. Any other cell hides it and
                    // sends the cursor back to the cell stored by the last click on a total cell.
                    if (DGV_Purchase.CurrentCell == DGV_Purchase.CurrentRow.Cells["ColumnTotal"] || DGV_Purchase.CurrentCell == DGV_Purchase.CurrentRow.Cells["ColumnTaxType"])
                    {
                        panelTax.Visible = true;
                    }
                    else
                    {
                        panelTax.Visible = false;
                        // CurrentCell changes here, before the ColumnType test below, so that test
                        // checks the restored cell and not the one double-clicked.
                        DGV_Purchase.CurrentCell = DGV_Purchase.Rows[RIndex].Cells[CIndex];
                    }
                    if (DGV_Purchase.CurrentCell == DGV_Purchase.CurrentRow.Cells["ColumnType"])
                    {
                        if (DGV_Purchase.CurrentRow.Cells["ColumnSysprd"].Value != null)
                        {
                            string SyStock = DGV_Purchase.CurrentRow.Cells["ColumnSysprd"].Value.ToString();
                            // Loads the batches for the line's product id; skipped while the line
                            // has no product.
                            SBatch(SyStock);
                        }
                        // Resets the batch-selection state so the batch list starts at its first
                        // row.
                        SelRowIndex = 0;
                        flag = 0;
                    }

                    // Runs on every double-click of a data row, whichever branch was taken.
                    RowTaxAndFormula();
                }
            }
        }

        /// <summary>
        /// Rebinds the list each time the box gains focus, with type-1 taxes of the current branch
        /// joined to their taxinfo rows. DISTINCT drops duplicate joined rows, entries are sorted
        /// by description, and taxid is the selected value.
        /// </summary>
        private void cmbTax_Enter(object sender, EventArgs e)
        {
            DataTable taxtabl = new DataTable();
            SqlDataAdapter Dataadapt = new SqlDataAdapter("select distinct taxmast.taxid,taxmast.taxdesc,taxmast.taxtype,taxmast.taxrate,taxinfo.txonrt,taxinfo.txonqty,taxinfo.txsysid,taxinfo.txaftdisc,taxmast.brnid from taxmast,taxinfo where taxmast.taxtype=1 and taxmast.taxid=taxinfo.taxid and taxmast.Brnid=@brnid", GlobalClassSqlSev.Sqlcon);
            Dataadapt.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
            Dataadapt.Fill(taxtabl);
            DataView DataView = new DataView(taxtabl);
            DataView.Sort = "taxdesc";
            cmbTax.DataSource = DataView;
            cmbTax.ValueMember = "taxid";
            cmbTax.DisplayMember = "taxdesc";
        }

        /// <summary>
        /// Builds a running text of the visible columns' headers and fill weights and shows it
        /// after each column. Each message repeats all earlier columns, so the last one inside the
        /// loop and the final one match.
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            int i = 0;
            string coloumvalue = "";
            for (int j = 0; j < DGV_Purchase.Columns.Count; j++)
            {
                if (DGV_Purchase.Columns[j].Visible == true)
                {
                    coloumvalue = coloumvalue + "  ,  " + DGV_Purchase.Columns[j].HeaderText + " : " + DGV_Purchase.Columns[j].FillWeight.ToString();
                    MessageBox.Show(coloumvalue);
                }
            }
            i = i + 1;
            MessageBox.Show(coloumvalue);
        }
        /// <summary>
        /// For each line, the discount amount is qty × discount value, and the total is (MRP × qty
        /// − discount) × (1 + tax), so ColTxRt acts as a fraction. For example, MRP 50, qty 2,
        /// discount 5 and tax 0.12 give discount 10, 90 after discount and total 100.8.
        /// </summary>
        private void TotalColumnsValue()
        {
            for (int counter = 0; counter < DGV_Purchase.Rows.Count; counter++)
            {
                double Rate = Convert.ToDouble(DGV_Purchase.Rows[counter].Cells["ColumnPrate"].Value);
                double MRP = Convert.ToDouble(DGV_Purchase.Rows[counter].Cells["ColumnMRP"].Value);
                double Qty = Convert.ToDouble(DGV_Purchase.Rows[counter].Cells["ColumnQnty"].Value);
                double Discount = (Convert.ToDouble(DGV_Purchase.Rows[counter].Cells["ColumnQnty"].Value)) * (Convert.ToDouble(DGV_Purchase.Rows[counter].Cells["ColumnDiscp"].Value));
                // The discount is written to its cell before being read back, so the cell shows
                // the recomputed amount.
                DGV_Purchase.Rows[counter].Cells["ColumnDiscAmt"].Value = Discount;
                double dclamt = Convert.ToDouble(DGV_Purchase.Rows[counter].Cells["ColumnDiscAmt"].Value);
                double Tax = Convert.ToDouble(DGV_Purchase.Rows[counter].Cells["ColTxRt"].Value);
                double AmtAftrDis = (MRP * Qty) - Discount;
                double Amt = AmtAftrDis + ((MRP * Qty) - Discount) * (Tax);
                DGV_Purchase.Rows[counter].Cells["ColumnTotal"].Value = Amt;
            }
        }

        private void DGV_Invoice_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1)
            {

            }
            else
            {
                // CurRowIndex is kept so UserSecurity can later read this row's RowSlno.
                CurRowIndex = e.RowIndex;
                sysnoGlobal = Convert.ToInt32(DGV_Invoice.Rows[CurRowIndex].Cells["Sysno"].Value);
                DispSinglePurInv(sysnoGlobal);
                if (GlobalClass.PurchaseSchemDisc)
                {
                    // The scheme recompute runs only when PurchaseSchemDisc is set; otherwise the
                    // loaded totals stand.
                    TotalColumnsValue();
                }
                
                PanelFind.Visible = false;
                panelTop.Visible = true;
                panelGrd.Visible = true;
                VisibleBtn();
                txtReceDt.Focus();
                sysnoGlobal1 = "";
                BtnVisible();
                // Totals are summed as decimal. The adjustment is the old txttot minus the new
                // subtotal, taken before txttot is overwritten: txttot 1000 and a summed total of
                // 990 give an adjustment of 10.
                decimal tot = new decimal();
                for (int counter = 0; counter < DGV_Purchase.Rows.Count; counter++)
                {
                    tot += Convert.ToDecimal(DGV_Purchase.Rows[counter].Cells["ColumnTotal"].Value);
                }
                txtsubtotal.Value = Convert.ToDouble(tot);
                txtAdjustment.Text = (Convert.ToDecimal(txttot.Value) - Convert.ToDecimal(txtsubtotal.Value)).ToString();
                txttot.Value = Convert.ToDouble(tot);
                // GST is shown only after the totals are set.
                ShowGst();
            }
        }
        /// <summary>
        /// Locks the entry when the invoice is older, in whole days, than NoDays, or its row serial
        /// is above NoVoch. Both limits come from the first matching Usrmenu row. With no such row
        /// both limits stay 0, so any invoice from an earlier day, or with a serial above 0, is
        /// locked.
        /// </summary>
        private void UserSecurity(DateTime InvoiceDate, DateTime CurrentDate)
        {
            //Security by User
            int AllowNoVoch = 0;
            int AllowNoDays = 0;
            int sl = 0;
            DataTable dtUSecurity = new DataTable();
            SqlDataAdapter daUsecurity = new SqlDataAdapter("select SlId,CompId,BrnId,UsrId,MenuParent,MenuTxt,MenuCmnd,Show,keytxt,MachMenu,NoVoch,NoDays from Usrmenu where usrid=@usrid and brnid = @brnid and menutxt ='Invoice Entry'  and menucmnd='PurInvClick' order by SlId ", GlobalClassSqlSev.Sqlcon);
            daUsecurity.SelectCommand.Parameters.AddWithValue("@usrid", GlobalClass.GlobalUserID);
            daUsecurity.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
            daUsecurity.Fill(dtUSecurity);
            if (dtUSecurity.Rows.Count > 0)
            {
                AllowNoVoch = Convert.ToInt32(dtUSecurity.Rows[0]["NoVoch"].ToString());
                AllowNoDays = Convert.ToInt32(dtUSecurity.Rows[0]["NoDays"].ToString());
            }
            DateTime Date1 = (DateTime)InvoiceDate;
            DateTime Date2 = (DateTime)CurrentDate;
            // diff.Days counts only whole days, so an invoice dated earlier the same day gives 0.
            TimeSpan diff = Date2.Subtract(Date1);
            if (DGV_Invoice.Rows.Count > 0)
            {
                // The serial is read from the search-grid row at CurRowIndex, the row last opened
                // by double-click.
                sl = Convert.ToInt32(DGV_Invoice.Rows[CurRowIndex].Cells["RowSlno"].Value);
            }
            
            if (diff.Days > AllowNoDays || sl > AllowNoVoch)
            {
                // Locked state: both panels are disabled, the grid is read-only, save is hidden
                // and AllowModify is cleared. The print button turns red to mark the lock.
                panelTop.Enabled = false;
                panelEx1.Enabled = false;
                DGV_Purchase.ReadOnly = true;
                BtnSaveNew.Visible = false;
                AllowModify = false;
                btn_Print.ForeColor = System.Drawing.Color.Red;
            }
            else
            {
                panelTop.Enabled = true;
                panelEx1.Enabled = true;
                DGV_Purchase.ReadOnly = false;
                BtnSaveNew.Visible = true;
                AllowModify = true;
                btn_Print.ForeColor = System.Drawing.Color.Black;
            }
        }

        private void txtFind_ButtonCustom2Click_1(object sender, EventArgs e)
        {
            // Resets the search grid and the button set.
            ClgFindGrd();
            BtnVisible();
        }

        private void txtfind_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Filters the typed character first, then passes the key to the invoice search.
            GlobalClass.LockCharacter(e);
            GlobalClass.Find_TxtBox_Keypress(sender, e, DGV_Invoice);
        }

        private void txtfind_KeyDown(object sender, KeyEventArgs e)
        {
            GlobalClass.Find_TxtBox_KeyDown(sender, e, txtFind, DGV_Invoice);
        }

        /// <summary>
        /// Return opens the current search row the same way a double-click does, but it does not
        /// recompute the subtotal or adjustment and does not call ShowGst.
        /// </summary>
        private void DGV_Invoice_KeyDown(object sender, KeyEventArgs e)
        {
            GlobalClass.Find_GridView_KeyDown(sender, e, txtFind, DGV_Invoice);
            if (e.KeyCode == Keys.Return)
            {
                sysnoGlobal = Convert.ToInt32(DGV_Invoice.CurrentRow.Cells["Sysno"].Value);
                DispSinglePurInv(sysnoGlobal);
                if (GlobalClass.PurchaseSchemDisc)
                {
                    TotalColumnsValue();
                }
                
                PanelFind.Visible = false;
                panelTop.Visible = true;
                panelGrd.Visible = true;
                VisibleBtn();
                txtReceDt.Focus();
                sysnoGlobal1 = "";
                BtnVisible();
            }

        }
        /// <summary>
        /// Stores the row and column only when the total cell is clicked; the double-click handler
        /// uses them to move the cursor back.
        /// </summary>
        private void DGV_Purchase_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (DGV_Purchase.Rows.Count > 0)
            {
                if (DGV_Purchase.CurrentCell == DGV_Purchase.CurrentRow.Cells["ColumnTotal"])
                {
                    CIndex = e.ColumnIndex;
                    RIndex = e.RowIndex;
                }
            }
        }
    }
}
