/*
 * Keyboard and mouse handlers for a partial form class that edits stored purchase invoices. The
 * rate fields form a key-driven entry chain, and the last field's Enter derives the stock,
 * transfer and two extra rates from the purchase rate, sale rate or MRP. A row in the DGV_Invoice
 * list loads one invoice by its system number into DGV_Purchase and swaps the find panel for the
 * edit panels. The current invoice number is held in sysnoGlobal, which the F5 update and the
 * print query both read. Column and row positions recorded on a single click are what the
 * double-click handler later returns the current cell to.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using Fenlevio.Datasets;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports;
using CrystalDecisions.Windows.Forms;
namespace Fenlevio.Entry
{
    public partial class PurchaseRtn : System.Windows.Forms.Form
    {
        /// <summary>
        /// Each rate field and combo hands its key press to GlobalClass.navi together with the next
        /// control in the chain: txtStkrt, cmbTrRt, txtTrnRt, cmbR1Rt, txtR1Rt, cmbR2Rt, txtR2Rt,
        /// then cmbMRt.
        /// </summary>
        private void txtStkrt_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            GlobalClass.navi(e, cmbTrRt);
        }

        private void cmbTrRt_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtTrnRt);
        }

        private void txtTrnRt_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            GlobalClass.navi(e, cmbR1Rt);
        }

        private void cmbR1Rt_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtR1Rt);
        }

        private void txtR1Rt_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            GlobalClass.navi(e, cmbR2Rt);
        }

        private void cmbR2Rt_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtR2Rt);
        }

        /// <summary>
        /// On Enter, derives rates in three passes before passing focus on. Each rate's combo index
        /// picks its base: 0 is a percent markup on purchase rate, 2 a markup on sale rate, 1 a
        /// percent markdown from MRP. A zero percent leaves that rate unchanged. Example: purchase
        /// rate 100, sale percent 20 with index 0 gives sale rate 120; stock percent 10 with index
        /// 2 then gives 132.
        /// </summary>
        private void txtR2Rt_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // Bases start at 0 and are filled only from non-zero form values.
                double @cost = 0, @bill = 0, @mrp = 0;
                #region PurchP
                // The cost pass runs first because it can set numSaleRate, which the sale-rate
                // pass below uses as its base.
                if (this.numPRate.Value != 0)
                {
                    if (Convert.ToDouble(this.numPRate.Value) != 0)
                    {
                        cost = this.numPRate.Value;
                    }
                    if (cmbSRt.SelectedIndex == 0 && txtSlrt.Value != 0)
                    {
                        this.numSaleRate.Value = Convert.ToDouble(cost + (cost * (txtSlrt.Value / 100)));
                    }
                    if (cmbStkRt.SelectedIndex == 0 && txtStkrt.Value != 0)
                    {
                        this.numStkRate.Value = Convert.ToDouble(cost + (cost * (txtStkrt.Value / 100)));
                    }
                    if (cmbTrRt.SelectedIndex == 0 && txtTrnRt.Value != 0)
                    {
                        this.numTrRate.Value = Convert.ToDouble(cost + (cost * (txtTrnRt.Value / 100)));
                    }
                    if (cmbR1Rt.SelectedIndex == 0 && txtR1Rt.Value != 0)
                    {
                        this.numRate1.Value = Convert.ToDouble(cost + (cost * (txtR1Rt.Value / 100)));
                    }
                    if (cmbR2Rt.SelectedIndex == 0 && txtR2Rt.Value != 0)
                    {
                        this.numRate2.Value = Convert.ToDouble(cost + (cost * (txtR2Rt.Value / 100)));
                    }
                }
                #endregion
                #region saleP
                // Rates whose combo index is 2 use the sale rate as it stands after the cost pass.
                if (this.numSaleRate.Value != 0)
                {
                    if (this.numSaleRate.Value != 0)
                    {
                        bill = this.numSaleRate.Value;
                    }
                    if (cmbStkRt.SelectedIndex == 2 && txtStkrt.Value != 0)
                    {
                        this.numStkRate.Value = Convert.ToDouble(bill + (bill * (txtStkrt.Value / 100)));
                    }
                    if (cmbTrRt.SelectedIndex == 2 && txtTrnRt.Value != 0)
                    {
                        this.numTrRate.Value = Convert.ToDouble(bill + (bill * (txtTrnRt.Value / 100)));
                    }
                    if (cmbR1Rt.SelectedIndex == 2 && txtR1Rt.Value != 0)
                    {
                        this.numRate1.Value = Convert.ToDouble(bill + (bill * (txtR1Rt.Value / 100)));
                    }
                    if (cmbR2Rt.SelectedIndex == 2 && txtR2Rt.Value != 0)
                    {
                        this.numRate2.Value = Convert.ToDouble(bill + (bill * (txtR2Rt.Value / 100)));
                    }
                }
                #endregion
                #region MRP
                // Runs last and subtracts the percent, so MRP 200 with 15 percent and index 1
                // gives 170. Because this pass follows the sale-rate pass, a sale rate set here is
                // not the base for index-2 rates in the same key press.
                if (this.numMrp.Value != 0)
                {
                    if (this.numMrp.Value != 0)
                    {
                        mrp = this.numMrp.Value;
                    }
                    if (cmbSRt.SelectedIndex == 1 && txtSlrt.Value != 0)
                    {
                        this.numSaleRate.Value = Convert.ToDouble(mrp - (mrp * (txtSlrt.Value / 100)));
                    }
                    if (cmbStkRt.SelectedIndex == 1 && txtStkrt.Value != 0)
                    {
                        this.numStkRate.Value = Convert.ToDouble(mrp - (mrp * (txtStkrt.Value / 100)));
                    }
                    if (cmbTrRt.SelectedIndex == 1 && txtTrnRt.Value != 0)
                    {
                        this.numTrRate.Value = Convert.ToDouble(mrp - (mrp * (txtTrnRt.Value / 100)));
                    }
                    if (cmbR1Rt.SelectedIndex == 1 && txtR1Rt.Value != 0)
                    {
                        this.numRate1.Value = Convert.ToDouble(mrp - (mrp * (txtR1Rt.Value / 100)));
                    }
                    if (cmbR2Rt.SelectedIndex == 1 && txtR2Rt.Value != 0)
                    {
                        this.numRate2.Value = Convert.ToDouble(mrp - (mrp * (txtR2Rt.Value / 100)));
                    }
                }
                #endregion
                // Navigation happens only on Enter, after all three passes, since the whole body
                // sits inside the Enter check.
                GlobalClass.navi(e, cmbMRt);
            }
        }

        /// <summary>
        /// Publishes the clicked product-grid row through GlobalClass.SetRowIndex for code that
        /// reads it there.
        /// </summary>
        private void DGV_Prd_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            GlobalClass.SetRowIndex = e.RowIndex;
        }

        /// <summary>
        /// Escape closes the first visible overlay in a fixed priority order: stock info, check
        /// list, product list, sale type, taxes-on. Only when none is open does it reset the form
        /// back to the invoice list.
        /// </summary>
        private void Purchase_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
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
                    // The purchase grid is re-enabled and focused so that editing resumes where
                    // the product list was opened.
                    PanelPrd.Visible = false;
                    DGV_Purchase.Enabled = true;
                    DGV_Purchase.Focus();

                }
                else if (panelStype.Visible)
                {
                    panelStype.Visible = false;
                }
                else if (panelTaxesOn.Visible)
                {
                    panelTaxesOn.Visible = false;
                }
                else
                {
                    Clear();
                    ClgFindGrd();
                    BtnVisible();
                    DGV_Purchase.Enabled = true;
                }

            }
            else if (e.KeyCode == Keys.F5)
            {
                // F5 flips PurStypeRowsFlg, so successive presses alternate the mode that
                // PurStypeRow applies.
                if (!PurStypeRowsFlg)
                {
                    PurStypeRowsFlg = true;
                }
                else
                {
                    PurStypeRowsFlg = false;
                }
                PurStypeRow();
                string todate, fromdate;
                // Dates are built as month/day/year with no leading zeros. The bill date is passed
                // as the end date and Dt_InputC as the start date.
                todate = this.txtBillDt.Value.Month.ToString() + "/" + this.txtBillDt.Value.Day.ToString() + "/" + this.txtBillDt.Value.Year.ToString();
                fromdate = this.Dt_InputC.Value.Month.ToString() + "/" + this.Dt_InputC.Value.Day.ToString() + "/" + this.Dt_InputC.Value.Year.ToString();
                // Needs a current grid row, because CurrentRow.Index is read without a null check.
                this.UpdtSingleD(sysnoGlobal, fromdate, todate, DGV_Purchase.CurrentRow.Index);
            }
        }

        /// <summary>
        /// Saves first, as a new invoice when flg is 1 or as an update of sysnoGlobal when flg is
        /// 0, then prints the bill and clears the form.
        /// </summary>
        private void btn_Print_Click(object sender, System.EventArgs e)
        {

            if (flg == 1)
            {
                SaveData();
            }
            else if (flg == 0)
            {
                SaveUpdateData(sysnoGlobal);
            }

            // sysnoGlobal1 is the value tested here, while the query below selects by sysnoGlobal.
            if (sysnoGlobal1 != 0.ToString() || sysnoGlobal1 != "")
            {
                // The salebill table is emptied so that the report shows only the rows of this
                // invoice.
                QblDs.Tables["salebill"].Rows.Clear();
                // Joins the invoice header and lines with batch, stock, tax, group, manufacturer,
                // company and stock type for the current branch and invoice. Rows are ordered by
                // slno, and a null invamt is returned as 0.
                string SaleQ = "select invno, convert(varchar(10), invdt, 103) as date, invform, invtype, cacr, challan, convert(varchar(10), chdt, 103) as chdt,name,addr1,addr2, town, tin, licno, case when invamt is null then 0 else invamt end as invamt, rndof,nocase, crnote,cramt, drnote,dramt, orderno,convert(varchar(10), orderdt, 103) as orderdt, freight, transamt, transadv,waybilno, tranname,lrno, convert(varchar(10), lrdt, 103) as lrdt, taxhdr,taxrate, vehno, drvname,drvlicno,discper,site,document,pydis, prdname,prdpack,prdremark,mfgname,box, srack, slno, invtran.batchno, invtran.expmnth,invtran.mrp, invtran.prate,invtran.retrate,invtran.unitid,qty,free,saltax,taxsuf,othtax,rq,invtran.disper,disamnt,sqper,sqamt, spldisamt, amt, chlno, convert(varchar(10), chldt, 101) as chldt, remarks, batchinfo.barcode,batchinfo.size, brack,rtrim(stkgroup.StkGrpName) StkGrpName, company ,compadd ,compadd1 ,compadd2 ,comptown, comppin ,compstate ,compdist,compemail ,complicno,complicno1 ,complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds,comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax,stkrem, stype,ltincl,'' as srin, stockinfo.barcode as prdcode, unqbarcd, sys,invtran.stkrate,invtran.trnrate,invtran.rate1,invtran.rate2,invmaster.tendcash,invmaster.rem  from invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup,mfgmast,company, stktype where invmaster.brnid = " + GlobalClass.GlobalBrID
                    + " and invmaster.sysno = '" + sysnoGlobal
                    + "' and invtran.sysno = invmaster.sysno and batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid and mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid and stktype = stype and taxmast.taxid = invtran.taxid order by slno";

                // The query text is also stored in GlobalClass.GlobalQry, where other GlobalClass
                // code can read it.
                GlobalClass.GlobalQry = SaleQ;

                DataTable dtblsale = new DataTable();
                // The fill targets QblDs.Tables["salebill"], which the DataView below reads. The
                // returned table is held in dtblsale.
                dtblsale = GlobalClass.FindDataServerF(SaleQ, GlobalClass.fldsD, QblDs.Tables["salebill"], 1);
            }
            DataView dvnew = new DataView(QblDs.Tables["salebill"]);

            // The view over salebill is handed to GlobalClass.PrintPreview with the PurBill.rpt
            // report. Clear follows, so the form is reset after printing.
            GlobalClass.PrintPreview(dvnew, "PurBill.rpt");
            Clear();
        }

        /// <summary>
        /// Header double-clicks (row -1) are ignored. The tax panel opens only from the Total or
        /// TaxType cell. Any other cell hides it and moves the current cell back to the position
        /// last recorded by DGV_Purchase_CellClick.
        /// </summary>
        private void DGV_Purchase_CellDoubleClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1)
            {
                return;
            }
            else if (DGV_Purchase.Rows.Count > 0)
            {
                if (DGV_Purchase.CurrentCell == DGV_Purchase.CurrentRow.Cells[ColumnTotal.Index] || DGV_Purchase.CurrentCell == DGV_Purchase.CurrentRow.Cells[ColumnTaxType.Index])
                {
                    panelTax.Visible = true;
                }
                else
                {
                    panelTax.Visible = false;
                    // RIndex and CIndex are only set when the Total cell is clicked, so this can
                    // point to a cell left over from an earlier click.
                    DGV_Purchase.CurrentCell = DGV_Purchase.Rows[RIndex].Cells[CIndex];
                }
                // A double-click on the Type cell loads the batches of that row's product through
                // SBatch. It then resets SelRowIndex and flag for the batch selection.
                if (DGV_Purchase.CurrentCell == DGV_Purchase.CurrentRow.Cells[ColumnType.Index])
                {
                    if (DGV_Purchase.CurrentRow.Cells[ColumnSysprd.Index].Value != null)
                    {
                        string @sysprd = DGV_Purchase.CurrentRow.Cells[ColumnSysprd.Index].Value.ToString();
                        SBatch(@sysprd);
                    }

                    SelRowIndex = 0;
                    flag = 0;
                }
                // The row's tax and formula values are recomputed after every double-click on a
                // data row, whichever branch ran.
                RowTaxAndFormula();
            }

        }

        /// <summary>
        /// Reloads the tax list each time the combo gains focus, so tax changes made elsewhere show
        /// up. Only taxes of type 1 for the current branch are listed, sorted by description, with
        /// taxid as the selected value.
        /// </summary>
        private void cmbTax_Enter(object sender, System.EventArgs e)
        {
            DataTable dtTax = new DataTable();


            SqlDataAdapter m_Adapter = new SqlDataAdapter("select distinct taxmast.taxid,taxmast.taxdesc,taxmast.taxtype,taxmast.taxrate,taxinfo.txonrt,taxinfo.txonqty,taxinfo.txsysid,taxinfo.txaftdisc,taxmast.brnid from taxmast,taxinfo where taxmast.taxtype=1 and taxmast.taxid=taxinfo.taxid and taxmast.Brnid=@brnid", GlobalClassSqlSev.Sqlcon);
            m_Adapter.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
            m_Adapter.Fill(dtTax);
            DataView dvTax = new DataView(dtTax);
            dvTax.Sort = "taxdesc";
            cmbTax.DataSource = dvTax;
            cmbTax.ValueMember = "taxid";

            cmbTax.DisplayMember = "taxdesc";

        }

        /// <summary>
        /// Builds a running list of visible column headers and their fill weights. It shows the
        /// list once after each visible column is added and once more at the end.
        /// </summary>
        private void buttonX1_Click(object sender, System.EventArgs e)
        {
            int i = 0;
            string s = "";
            for (int j = 0; j < DGV_Purchase.Columns.Count; j++)
            {
                if (DGV_Purchase.Columns[j].Visible)
                {
                    s = s + "  ,  " + DGV_Purchase.Columns[j].HeaderText + " : " + DGV_Purchase.Columns[j].FillWeight.ToString();
                    MessageBox.Show(s);
                }
            }
            i++;
            MessageBox.Show(s);
        }

        /// <summary>
        /// Recomputes the Total cell of every purchase row. The discount amount is quantity times
        /// the per-unit discount, and the tax rate is applied to the net as a fraction. Example:
        /// rate 10, quantity 5, discount 1 gives discount 5 and net 45; a tax value of 0.05 then
        /// gives total 47.25. Empty cells convert to 0.
        /// </summary>
        private void TotalColumnsValue()
        {
            for (int i = 0; i < DGV_Purchase.Rows.Count; i++)
            {
                double @cost = Convert.ToDouble(DGV_Purchase.Rows[i].Cells[ColumnPRate.Index].Value);
                double @qty = Convert.ToDouble(DGV_Purchase.Rows[i].Cells[ColumnQnty.Index].Value);
                double @dis = Convert.ToDouble(DGV_Purchase.Rows[i].Cells[ColumnQnty.Index].Value) * Convert.ToDouble(DGV_Purchase.Rows[i].Cells[ColumnDiscp.Index].Value);

                // The discount amount is written back to its cell, and the next line reads it
                // again from the grid.
                DGV_Purchase.Rows[i].Cells[ColumnDiscAmt.Index].Value = dis;

                double @disamt = Convert.ToDouble(DGV_Purchase.Rows[i].Cells[ColumnDiscAmt.Index].Value);

                double @taxper = Convert.ToDouble(DGV_Purchase.Rows[i].Cells[ColTxRt.Index].Value);
                double @RowTotal = @cost * @qty - (@dis);
                double @tax = (@RowTotal) + ((@cost * @qty - (@dis)) * @taxper);

                DGV_Purchase.Rows[i].Cells[ColumnTotal.Index].Value = @tax;
            }
        }

        /// <summary>
        /// Opens the double-clicked invoice. It loads the invoice by its Sysno cell, recomputes row
        /// totals when scheme discounts are on, and switches from the find panel to the edit
        /// panels. It then derives the subtotal, the replacement value and the adjustment.
        /// </summary>
        private void DGV_Invoice_CellDoubleClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1)
            {
                return;
            }
            else
            {
                // CurRowIndex is kept for UserSecurity, which reads the RowSlno of this row.
                CurRowIndex = e.RowIndex;
                sysnoGlobal = Convert.ToInt32(DGV_Invoice.Rows[CurRowIndex].Cells["Sysno"].Value);
                DispSinglePurInv(sysnoGlobal);

                if (GlobalClass.PurchaseSchemDisc)
                {
                    TotalColumnsValue();
                }
                this.PanelFind.Visible = false;
                this.panelTop.Visible = true;
                this.panelGrd.Visible = true;

                VisibleBtn();
                txtReceDt.Focus();
                // sysnoGlobal1 is cleared for an opened invoice, while sysnoGlobal keeps its
                // number.
                sysnoGlobal1 = "";
                BtnVisible();
                decimal subtotal = 0;
                double ReplaceValue = 0;
                for (int i = 0; i < DGV_Purchase.Rows.Count; i++)
                {
                    // The subtotal is the sum of all row totals. Rows whose sale type is "9" also
                    // add MRP times quantity to the replacement value.
                    subtotal += Convert.ToDecimal(DGV_Purchase.Rows[i].Cells[ColumnTotal.Index].Value);
                    if (DGV_Purchase.Rows[i].Cells[ColSType.Index].Value != null)
                    {
                        if (DGV_Purchase.Rows[i].Cells[ColSType.Index].Value.ToString() == "9")
                        {
                            ReplaceValue += Convert.ToDouble(DGV_Purchase.Rows[i].Cells[ColumnMRP.Index].Value) * Convert.ToDouble(DGV_Purchase.Rows[i].Cells[ColumnQnty.Index].Value);
                        }
                    }
                }
                txtReplmntVal.Value = ReplaceValue;


                txtsubtotal.Value = Convert.ToDouble(subtotal);
                // The adjustment is the invoice total minus the subtotal, minus debit and plus
                // credit. Example: 1000 - 980 - 10 + 5 gives 15.
                this.txtAdjustment.Text = (Convert.ToDecimal(this.txttot.Value) - Convert.ToDecimal(txtsubtotal.Value) - Convert.ToDecimal(this.txtDrAmt.Value) + Convert.ToDecimal(this.txtCrAmt.Value)).ToString();
                panel_InTaxGrid.Visible = true;
            }
        }

        /// <summary>
        /// Locks the form when the invoice is older than the user's NoDays or when the row's
        /// RowSlno exceeds NoVoch. Both limits come from the user's Usrmenu entry for this menu
        /// command. With no entry both limits stay 0, so any invoice with a past date or a RowSlno
        /// above 0 is read-only.
        /// </summary>
        private void UserSecurity(DateTime InvoiceDate, DateTime CurrentDate)
        {
            int i = 0, j = 0, AllowEditRow = 0;
            DataTable dt = new DataTable();
            SqlDataAdapter m_Adapter = new SqlDataAdapter("select SlId,CompId,BrnId,UsrId,MenuParent,MenuTxt,MenuCmnd,Show,keytxt,MachMenu,NoVoch,NoDays from Usrmenu where usrid=@usrid and brnid = @brnid and menutxt ='Invoice Entry'  and menucmnd='PurInvClick' order by SlId ", GlobalClassSqlSev.Sqlcon);
            m_Adapter.SelectCommand.Parameters.AddWithValue("@usrid", GlobalClass.GlobalUserID);
            m_Adapter.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
            m_Adapter.Fill(dt);
            if (dt.Rows.Count > 0)
            {
                i = Convert.ToInt32(dt.Rows[0]["NoVoch"].ToString());
                j = Convert.ToInt32(dt.Rows[0]["NoDays"].ToString());
            }
            DateTime d1 = InvoiceDate;
            DateTime d2 = CurrentDate;
            TimeSpan t2 = d2.Subtract(d1);
            if (DGV_Invoice.Rows.Count > 0)
            {
                AllowEditRow = Convert.ToInt32(DGV_Invoice.Rows[CurRowIndex].Cells["RowSlno"].Value);
            }
            // Example: with NoDays 3, an invoice dated 5 days before CurrentDate is locked. The
            // same happens when RowSlno exceeds NoVoch.
            if (t2.Days > j || AllowEditRow > i)
            {
                this.panelTop.Enabled = false;
                this.panelEx1.Enabled = false;
                DGV_Purchase.ReadOnly = true;
                BtnSaveNew.Visible = false;

                // AllowModify records the outcome, and a red print button marks a locked invoice.
                AllowModify = false;
                btn_Print.ForeColor = Color.Red;
                
            }
            else
            {
                this.panelTop.Enabled = true;
                this.panelEx1.Enabled = true;
                DGV_Purchase.ReadOnly = false;

                BtnSaveNew.Visible = true;
                AllowModify = true;
                btn_Print.ForeColor = Color.Black;
                
                
            }
        }

        /// <summary>
        /// Leaves an opened invoice and shows the invoice find grid again with the matching
        /// buttons.
        /// </summary>
        private void txtFind_ButtonCustom2Click_1(object sender, System.EventArgs e)
        {
            ClgFindGrd();
            BtnVisible();
        }

        /// <summary>
        /// The key is first passed through GlobalClass.LockCharacter, then used to search
        /// DGV_Invoice.
        /// </summary>
        private void txtfind_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.Find_TxtBox_Keypress(sender, e, DGV_Invoice);
        }

        private void txtfind_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            GlobalClass.Find_TxtBox_KeyDown(sender, e, txtFind, DGV_Invoice);
        }

        /// <summary>
        /// Enter opens the highlighted invoice along the same path as a double-click, but uses
        /// CurrentRow. It leaves CurRowIndex and the subtotal, replacement and adjustment fields as
        /// they were.
        /// </summary>
        private void DGV_Invoice_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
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
                this.PanelFind.Visible = false;
                this.panelTop.Visible = true;
                this.panelGrd.Visible = true;

                VisibleBtn();
                txtReceDt.Focus();
                sysnoGlobal1 = "";
                BtnVisible();
            }
        }

        /// <summary>
        /// Records the cell position only when the Total cell is clicked.
        /// DGV_Purchase_CellDoubleClick moves the current cell back to this position.
        /// </summary>
        private void DGV_Purchase_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            if (DGV_Purchase.Rows.Count > 0)
            {
                if (DGV_Purchase.CurrentCell == DGV_Purchase.CurrentRow.Cells[ColumnTotal.Index])
                {
                    CIndex = e.ColumnIndex;
                    RIndex = e.RowIndex;
                }
            }
        }
    }
}
