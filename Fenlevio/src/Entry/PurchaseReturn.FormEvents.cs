/*
 * Event handlers for a purchase return form. Key presses in the rate fields pass along a chain of
 * controls, and Enter in the last field recalculates every derived rate from the purchase rate,
 * sale rate and MRP. Escape and F5 close panels, clear the form or update the current row.
 * Double-click or Enter in the invoice list loads a saved document by its Sysno. The shared fields
 * tie the handlers together: sysnoGlobal is read by printing and F5, RIndex and CIndex by the
 * purchase grid's double-click, and CurRowIndex by UserSecurity.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
namespace Fenlevio.Entry
{
    #region Using
    using System;
    using System.Windows.Forms;
    using DevComponents.DotNetBar;
    #endregion Using

    /// <summary>
    /// Purchase Return Entry Module
    /// </summary>
    public partial class PurchaseReturn : Form
    {
        #region Rate Nav... KeyPress
        //Rt Rate...
        private void cmbR1Rt_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Hands the key to GlobalClass.navi along with txtR1Rt, the following field in the
            // chain cmbR1Rt, txtR1Rt, cmbR2Rt, txtR2Rt, cmbMRt that these handlers form.
            GlobalClass.navi(e, txtR1Rt);
        }

        private void txtR1Rt_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, cmbR2Rt);
        }

        private void cmbR2Rt_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtR2Rt);
        }

        private void txtR2Rt_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only Enter does anything here; every other key is dropped without reaching navi.
            // Each derived rate is set only when its percentage is nonzero, so a zero percentage
            // leaves that rate unchanged.
            if (e.KeyChar == '\r')
            {
                double p1 = 0, p2 = 0, p3 = 0;
                // Selector index 0 marks up the purchase rate, e.g. purchase rate 80 with txtSlrt
                // 25 gives a sale rate of 80 + 80 × 0.25 = 100.
                if (numPRate.Value != 0)
                {
                    if (Convert.ToDouble(numPRate.Value) != 0)
                    {
                        p1 = numPRate.Value;
                    }

                    if (cmbSRt.SelectedIndex == 0 && txtSlrt.Value != 0)
                    {
                        numSaleRate.Value = Convert.ToDouble(p1 + (p1 * (txtSlrt.Value / 100)));
                    }

                    if (cmbStkRt.SelectedIndex == 0 && txtStkrt.Value != 0)
                    {
                        numStkRate.Value = Convert.ToDouble(p1 + (p1 * (txtStkrt.Value / 100)));
                    }

                    if (cmbTrRt.SelectedIndex == 0 && txtTrnRt.Value != 0)
                    {
                        numTrRate.Value = Convert.ToDouble(p1 + (p1 * (txtTrnRt.Value / 100)));
                    }

                    if (cmbR1Rt.SelectedIndex == 0 && txtR1Rt.Value != 0)
                    {
                        numRate1.Value = Convert.ToDouble(p1 + (p1 * (txtR1Rt.Value / 100)));
                    }

                    if (cmbR2Rt.SelectedIndex == 0 && txtR2Rt.Value != 0)
                    {
                        numRate2.Value = Convert.ToDouble(p1 + (p1 * (txtR2Rt.Value / 100)));
                    }
                }

                // Index 2 marks up the sale rate. This block runs after the purchase-rate block,
                // so it uses any sale rate just computed there, but not one computed from MRP
                // below.
                if (numSaleRate.Value != 0)
                {
                    if (numSaleRate.Value != 0)
                    {
                        p2 = numSaleRate.Value;
                    }

                    if (cmbStkRt.SelectedIndex == 2 && txtStkrt.Value != 0)
                    {
                        numStkRate.Value = Convert.ToDouble(p2 + (p2 * (txtStkrt.Value / 100)));
                    }

                    if (cmbTrRt.SelectedIndex == 2 && txtTrnRt.Value != 0)
                    {
                        numTrRate.Value = Convert.ToDouble(p2 + (p2 * (txtTrnRt.Value / 100)));
                    }

                    if (cmbR1Rt.SelectedIndex == 2 && txtR1Rt.Value != 0)
                    {
                        numRate1.Value = Convert.ToDouble(p2 + (p2 * (txtR1Rt.Value / 100)));
                    }

                    if (cmbR2Rt.SelectedIndex == 2 && txtR2Rt.Value != 0)
                    {
                        numRate2.Value = Convert.ToDouble(p2 + (p2 * (txtR2Rt.Value / 100)));
                    }
                }

                // Index 1 takes a percentage off MRP, e.g. MRP 120 with txtStkrt 10 gives a stock
                // rate of 120 − 12 = 108. This block runs last, so its results replace any index 0
                // or 2 values for the same field.
                if (numMrp.Value != 0)
                {
                    if (numMrp.Value != 0)
                    {
                        p3 = numMrp.Value;
                    }

                    if (cmbSRt.SelectedIndex == 1 && txtSlrt.Value != 0)
                    {
                        numSaleRate.Value = Convert.ToDouble(p3 - (p3 * (txtSlrt.Value / 100)));
                    }

                    if (cmbStkRt.SelectedIndex == 1 && txtStkrt.Value != 0)
                    {
                        numStkRate.Value = Convert.ToDouble(p3 - (p3 * (txtStkrt.Value / 100)));
                    }

                    if (cmbTrRt.SelectedIndex == 1 && txtTrnRt.Value != 0)
                    {
                        numTrRate.Value = Convert.ToDouble(p3 - (p3 * (txtTrnRt.Value / 100)));
                    }

                    if (cmbR1Rt.SelectedIndex == 1 && txtR1Rt.Value != 0)
                    {
                        numRate1.Value = Convert.ToDouble(p3 - (p3 * (txtR1Rt.Value / 100)));
                    }

                    if (cmbR2Rt.SelectedIndex == 1 && txtR2Rt.Value != 0)
                    {
                        numRate2.Value = Convert.ToDouble(p3 - (p3 * (txtR2Rt.Value / 100)));
                    }
                }

                // Focus moves on to cmbMRt only after all recalculation is finished.
                GlobalClass.navi(e, cmbMRt);
            }
        }
        #endregion Rate Nav... KeyPress

        #region Cell Click Event
        private void DGV_Prd_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // The row index is stored even when it is −1, which is what a click on the column
            // header reports.
            GlobalClass.SetRowIndex = e.RowIndex;
        }

        #endregion Cell Click Event

        #region KeyDown...
        private void PurchaseReturn_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes the topmost open panel in a fixed priority order. Only when no panel
            // is open does it clear the form and return to the find grid.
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
                    // The purchase grid is disabled while PanelPrd is open, so it is re-enabled
                    // before it takes focus again.
                    DGV_Purchase.Enabled = true;
                    DGV_Purchase.Focus();
                }
                else
                {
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
                // F5 flips PurRtnRowsFlg before PurRtnRow runs, so each press alternates the mode
                // that PurRtnRow sees.
                if (PurRtnRowsFlg == false)
                {
                    PurRtnRowsFlg = true;
                }
                else
                {
                    PurRtnRowsFlg = false;
                }
                PurRtnRow();
                string d1, d2;
                // Dates are built as month/day/year with no zero padding, e.g. month 3 and day 7
                // give "3/7/" followed by the year. The Dt_InputC date is passed ahead of the bill
                // date.
                d1 = txtBillDt.Value.Month.ToString() + "/" + txtBillDt.Value.Day.ToString() + "/" + txtBillDt.Value.Year.ToString();
                d2 = Dt_InputC.Value.Month.ToString() + "/" + Dt_InputC.Value.Day.ToString() + "/" + Dt_InputC.Value.Year.ToString();
                // A current row is required here; with none, CurrentRow is null and reading Index
                // throws.
                UpdtSingleD(sysnoGlobal, d2, d1, DGV_Purchase.CurrentRow.Index);
            }
        }

        #endregion KeyDown...

        #region Button Click... Events
        /// <summary>
        /// Print Button Click....
        /// </summary>
        private void btn_Print_Click(object sender, EventArgs e)
        {
            // The table is refilled only when a document is loaded (sysnoGlobal nonzero);
            // otherwise the preview shows whatever salebill already holds.
            if (this.sysnoGlobal != 0)
            {
                // Rows are cleared first so the lines of a previously printed document are not
                // mixed into this one.
                QblDs.Tables["salebill"].Rows.Clear();
                // Joins header, lines, batch, stock, tax, group, manufacturer, company and stock
                // type for one branch and document, ordered by line number. Most dates use style
                // 103 (dd/mm/yyyy), but chldt uses 101 (mm/dd/yyyy).
                string Cmd = "select invno, convert(varchar(10), invdt, 103) as date, invform, invtype, cacr,chlno as challan, convert(varchar(10), chdt, 103) as chdt,name,addr1,addr2, town, tin, licno, case when invamt is null then 0 else invamt end as invamt, rndof,nocase, crnote,cramt, drnote,dramt, orderno,convert(varchar(10), orderdt, 103) as orderdt, freight, transamt, transadv,waybilno, tranname,lrno, convert(varchar(10), lrdt, 103) as lrdt, taxhdr,taxrate, vehno, drvname,drvlicno,discper,site,document,pydis, prdname,prdpack,prdremark,mfgname,box, srack, slno, invtran.batchno, invtran.expmnth,invtran.mrp, invtran.prate,invtran.retrate,invtran.unitid,qty,free,saltax,taxsuf,othtax,rq,invtran.disper,disamnt,sqper,sqamt, spldisamt, amt, chlno, convert(varchar(10), chldt, 101) as chldt, invtran.remarks, batchinfo.barcode,batchinfo.size, brack, rtrim(stkgrpname) StkgrpName, company ,compadd ,compadd1 ,compadd2 ,comptown, comppin ,compstate ,compdist,compemail ,complicno,complicno1 ,complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds,comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax,stkrem, stype,ltincl,'' as srin, stockinfo.barcode as prdcode, unqbarcd, sys,invtran.stkrate,invtran.trnrate,invtran.rate1,invtran.rate2,invmaster.tendcash,invmaster.rem  from invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup,mfgmast,company, stktype where invmaster.brnid = @brnid and invmaster.sysno = @sysno and invtran.sysno = invmaster.sysno and batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid and mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid and stktype = stype and taxmast.taxid = invtran.taxid order by slno";
                SqlDataAdapter adaptr_purDetail = new SqlDataAdapter(Cmd, GlobalClassSqlSev.Sqlcon);
                adaptr_purDetail.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                adaptr_purDetail.SelectCommand.Parameters.AddWithValue("@sysno", this.sysnoGlobal);
                adaptr_purDetail.Fill(QblDs.Tables["salebill"]);
            }
            GlobalClass.PrintPreview(QblDs.Tables["salebill"], PrintFile);
        }

        #endregion Button Toolbar Click... Events

        #region DataGrid Events....
        private void DGV_Purchase_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on the header row is ignored.
            if (e.RowIndex == -1)
            {
                return;
            }

            if (DGV_Purchase.Rows.Count > 0)
            {
                // The Total and Tax Type cells open the tax panel. Any other cell hides it and
                // snaps the selection back to the cell last recorded by DGV_Purchase_CellClick.
                if (DGV_Purchase.CurrentCell == DGV_Purchase.CurrentRow.Cells["ColumnTotal"] || DGV_Purchase.CurrentCell == DGV_Purchase.CurrentRow.Cells["ColumnTaxType"])
                {
                    panelTax.Visible = true;
                }
                else
                {
                    panelTax.Visible = false;
                    DGV_Purchase.CurrentCell = DGV_Purchase.Rows[RIndex].Cells[CIndex];
                }

                // This check sees the current cell after the possible snap-back above. Batch
                // selection resets SelRowIndex and flag, and only runs when the row has a product
                // id.
                if (DGV_Purchase.CurrentCell == DGV_Purchase.CurrentRow.Cells["ColumnType"])
                {
                    if (DGV_Purchase.CurrentRow.Cells["ColumnSysprd"].Value != null)
                    {
                        String sysPrd = DGV_Purchase.CurrentRow.Cells["ColumnSysprd"].Value.ToString();
                        SBatch(sysPrd);
                    }
                    this.SelRowIndex = 0;
                    this.flag = 0;
                }
                // Row tax and formulas are recalculated on every double-click of a data row,
                // whichever cell it was.
                RowTaxAndFormula();
            }
        }

        #endregion DataGrid Events....

        #region BindComboEvents
        private void cmbTax_Enter(object sender, EventArgs e)
        {
            // The tax list is queried again from the database each time the combo gains focus. It
            // holds only tax type 1 entries for the current branch, sorted by description through
            // a DataView.
            DataTable DtblTax = new DataTable();
            SqlDataAdapter adpt_Tax = new SqlDataAdapter("select distinct taxmast.taxid,taxmast.taxdesc,taxmast.taxtype,taxmast.taxrate,taxinfo.txonrt,taxinfo.txonqty,taxinfo.txsysid,taxinfo.txaftdisc,taxmast.brnid from taxmast,taxinfo where taxmast.taxtype=1 and taxmast.taxid=taxinfo.taxid and taxmast.Brnid=@brnid", GlobalClassSqlSev.Sqlcon);
            adpt_Tax.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
            adpt_Tax.Fill(DtblTax);
            DataView view_Tax = new DataView(DtblTax);
            view_Tax.Sort = "taxdesc";
            cmbTax.DataSource = view_Tax;
            cmbTax.ValueMember = "taxid";
            cmbTax.DisplayMember = "taxdesc";
        }
        #endregion BindComboEvents

        #region misc completed
        private void buttonX1_Click(object sender, EventArgs e)
        {
            // Builds a running "header : fill weight" list of the visible columns. A message box
            // appears after each column is added, and a final one shows the full list.
            int L = 0;
            String m = "";
            for (int i = 0; i < DGV_Purchase.Columns.Count; i++)
            {
                if (DGV_Purchase.Columns[i].Visible == true)
                {
                    m = m + "  ,  " + DGV_Purchase.Columns[i].HeaderText + " : " + DGV_Purchase.Columns[i].FillWeight.ToString();
                    MessageBox.Show(m);
                }
            }
            L++;
            MessageBox.Show(m);
        }

        private void TotalColumnsValue()
        {
            // For each row, the discount is the quantity times the per-unit discount, written back
            // to ColumnDiscAmt. The total is (MRP × quantity − discount) × (1 + tax rate), with
            // ColTxRt used as a fraction. Example: MRP 100, quantity 2, discount 5 gives a
            // discount of 10 and a part amount of 190; tax 0.05 then gives 199.5.
            for (int i = 0; i < DGV_Purchase.Rows.Count; ++i)
            {
                double P = Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnPrate"].Value);
                double mrp = Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnMRP"].Value);
                double Qty = Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnQnty"].Value);
                double Dis = Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnQnty"].Value) * Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnDiscp"].Value);
                DGV_Purchase.Rows[i].Cells["ColumnDiscAmt"].Value = Dis;
                double DisAmd = Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnDiscAmt"].Value);
                double Tax = Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColTxRt"].Value);
                double partAmt = (mrp * Qty) - Dis;
                double amt = partAmt + ((mrp * Qty) - Dis) * Tax;

                DGV_Purchase.Rows[i].Cells["ColumnTotal"].Value = amt;
            }
        }

        private void DGV_Invoice_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header double-clicks are ignored. CurRowIndex is kept for UserSecurity, which reads
            // the row's serial number from it.
            if (e.RowIndex != -1)
            {
                CurRowIndex = e.RowIndex;
                sysnoGlobal = Convert.ToInt32(DGV_Invoice.Rows[CurRowIndex].Cells["Sysno"].Value);
                DispSinglePurInv(sysnoGlobal);
                // Totals are recomputed from MRP only when the scheme-discount setting is on;
                // otherwise the loaded ColumnTotal values are kept.
                if (GlobalClass.PurchaseSchemDisc)
                {
                    TotalColumnsValue();
                }
                PanelFind.Visible = false;
                panelTop.Visible = true;
                panelGrd.Visible = true;
                VisibleBtn();
                txtReceDt.Focus();
                this.sysnoGlobal1 = "";
                BtnVisible();
                decimal sum = 0;
                // Convert.ToDecimal turns a null cell into 0, so empty totals add nothing to the
                // sum.
                for (int x = 0; x < DGV_Purchase.Rows.Count; x++)
                {
                    sum += Convert.ToDecimal(DGV_Purchase.Rows[x].Cells["ColumnTotal"].Value);
                }
                txtsubtotal.Value = Convert.ToDouble(sum);
                // The adjustment must be taken before txttot is overwritten with the sum. For
                // example, a loaded total of 1000.50 against a line sum of 1000 gives an
                // adjustment of 0.50.
                txtAdjustment.Text = (Convert.ToDecimal(txttot.Value) - Convert.ToDecimal(txtsubtotal.Value)).ToString();
                txttot.Value = Convert.ToDouble(sum);
                ShowGst();
            }
        }

        private void UserSecurity(System.DateTime InvoiceDate, System.DateTime CurrentDate)
        {
            int NoVoch = 0;
            int NoDays = 0;
            int ThisBillNo = 0;

            DataTable dt_Security = new DataTable();
            // Reads the voucher and day limits from the first matching menu-rights row for this
            // user and branch. If no row matches, both limits stay 0.
            SqlDataAdapter adt_Security = new SqlDataAdapter("select SlId,CompId,BrnId,UsrId,MenuParent,MenuTxt,MenuCmnd,Show,keytxt,MachMenu,NoVoch,NoDays from Usrmenu where usrid=@usrid and brnid = @brnid and menutxt ='Invoice Entry'  and menucmnd='PurInvClick' order by SlId ", GlobalClassSqlSev.Sqlcon);
            adt_Security.SelectCommand.Parameters.AddWithValue("@usrid", GlobalClass.GlobalUserID);
            adt_Security.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
            adt_Security.Fill(dt_Security);
            if (dt_Security.Rows.Count > 0)
            {
                NoVoch = Convert.ToInt32(dt_Security.Rows[0]["NoVoch"].ToString());
                NoDays = Convert.ToInt32(dt_Security.Rows[0]["NoDays"].ToString());
            }

            DateTime d1 = InvoiceDate;
            DateTime d2 = CurrentDate;
            // Days is the whole number of days from the invoice date to the current date, with
            // partial days dropped.
            TimeSpan diff = d2.Subtract(d1);

            if (DGV_Invoice.Rows.Count > 0)
            {
                ThisBillNo = Convert.ToInt32(DGV_Invoice.Rows[this.CurRowIndex].Cells["RowSlno"].Value);
            }
            // Editing is locked when the invoice is older than NoDays or its serial number exceeds
            // NoVoch. For example, with NoDays 7, an invoice 10 days old is locked. With both
            // limits at 0, any invoice at least a day old or with a positive serial is locked.
            if (diff.Days > NoDays || ThisBillNo > NoVoch)
            {
                panelTop.Enabled = false;
                panelEx1.Enabled = false;
                DGV_Purchase.ReadOnly = true;
                BtnSaveNew.Visible = false;
                AllowModify = false;
                // A red print button marks a document that is locked against edits.
                btn_Print.ForeColor = Color.Red;
            }
            else
            {
                panelTop.Enabled = true;
                panelEx1.Enabled = true;
                DGV_Purchase.ReadOnly = false;
                BtnSaveNew.Visible = true;
                AllowModify = true;
                btn_Print.ForeColor = Color.Black;
            }
        }
        #endregion misc completed...

        #region DataGridView KeyPress Events
        private void txtFind_ButtonCustom2Click_1(object sender, EventArgs e)
        {
            ClgFindGrd();
            BtnVisible();
        }

        private void txtfind_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The key goes to LockCharacter first, then to the find-grid helper with DGV_Invoice.
            GlobalClass.LockCharacter(e);
            GlobalClass.Find_TxtBox_Keypress(sender, e, DGV_Invoice);
        }

        private void txtfind_KeyDown(object sender, KeyEventArgs e)
        {
            GlobalClass.Find_TxtBox_KeyDown(sender, e, txtFind, DGV_Invoice);
        }

        private void DGV_Invoice_KeyDown(object sender, KeyEventArgs e)
        {
            // The shared helper sees every key first. Only Return then loads the selected
            // document.
            GlobalClass.Find_GridView_KeyDown(sender, e, txtFind, DGV_Invoice);
            if (e.KeyCode == Keys.Return)
            {
                // This path loads the document like a double-click does, but leaves CurRowIndex
                // unchanged and skips the subtotal, adjustment and GST refresh.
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
                this.sysnoGlobal1 = "";
                BtnVisible();
            }
        }

        private void DGV_Purchase_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (DGV_Purchase.Rows.Count > 0)
            {
                // Only a click on the Total cell records RIndex and CIndex, which the double-click
                // handler uses to restore the selection.
                if (DGV_Purchase.CurrentCell == DGV_Purchase.CurrentRow.Cells["ColumnTotal"])
                {
                    CIndex = e.ColumnIndex;
                    RIndex = e.RowIndex;
                }
            }
        }
        #endregion DataGridView KeyPress Events
    }
}
