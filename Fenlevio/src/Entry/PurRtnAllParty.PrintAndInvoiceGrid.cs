/*
 * Handles keyboard and click events for a purchase-return form: it derives item rates from
 * percentages, loads invoices, prints, and toggles panels and edit rights. Rate entry ends at
 * txtR2Rt, whose Enter key recomputes sale, stock, transfer and two extra rates from the purchase
 * rate, the sale rate or the MRP. Picking an invoice from DGV_Invoice stores its key in
 * sysnoGlobal. Printing, the F5 row update and the grid totals all read that key. Clicks on
 * DGV_Purchase record the row and column index of the total cell. Double-clicking a different cell
 * later moves the focus back to that recorded cell.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;
using DevComponents.Editors.DateTimeAdv;
using DevComponents.Editors;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using Fenlevio.Datasets;




namespace Fenlevio.Entry
{
    public partial class PurRtnAllParty : Form
    {
        /// <summary>
        /// Together with the next three handlers, this passes each key event to GlobalClass.navi
        /// along with the next control in the chain cmbR1Rt, txtR1Rt, cmbR2Rt, txtR2Rt.
        /// </summary>
        private void cmbR1Rt_KeyPress(object sender, KeyPressEventArgs e)
        {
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
            // Only the Enter key (character 13) triggers the rate calculation; any other key falls
            // through without changing anything.
            if (e.KeyChar == 13)
            {
                double val = 0, val1 = 0, val2 = 0;


                // First pass: each target rate whose selector sits at index 0 becomes the purchase
                // rate plus its percentage. For example, a purchase rate of 100 with txtSlrt at 20
                // gives a sale rate of 120.
                if (!(numPRate.Value == 0))
                {
                    if (!(Convert.ToDouble(numPRate.Value) == 0))
                    {
                        val = numPRate.Value;
                    }
                    else
                    { val = 0; }

                    // A percentage of zero leaves the target rate as it was rather than resetting
                    // it to the base value.
                    if (cmbSRt.SelectedIndex == 0 && txtSlrt.Value != 0)
                    {
                        numSaleRate.Value = Convert.ToDouble(val + val * (txtSlrt.Value / 100));
                    }


                    if (cmbStkRt.SelectedIndex == 0 && txtStkrt.Value != 0)
                    {
                        numStkRate.Value = Convert.ToDouble(val + val * (txtStkrt.Value / 100));
                    }

                    if (cmbTrRt.SelectedIndex == 0 && txtTrnRt.Value != 0)
                    {
                        numTrRate.Value = Convert.ToDouble(val + val * (txtTrnRt.Value / 100));
                    }

                    if (cmbR1Rt.SelectedIndex == 0 && txtR1Rt.Value != 0)
                    {
                        numRate1.Value = Convert.ToDouble(val + val * (txtR1Rt.Value / 100));
                    }


                    if (cmbR2Rt.SelectedIndex == 0 && txtR2Rt.Value != 0)
                    {
                        numRate2.Value = Convert.ToDouble(val + val * (txtR2Rt.Value / 100));
                    }
                

                }

                // Second pass: each rate whose selector is at index 2 is marked up from the sale
                // rate. This must follow the first pass, because that pass may have just written
                // numSaleRate. With the sale rate at 120 and txtStkrt at 10, the stock rate
                // becomes 132.
                if (!(numSaleRate.Value == 0))
                {
                    if (!(numSaleRate.Value == 0))
                    {
                        val1 = numSaleRate.Value;
                    }
                    else
                    { val1 = 0; }

                    // The sale rate itself has no index-2 case here, because it is the base of
                    // this pass.
                    if (cmbStkRt.SelectedIndex == 2 && txtStkrt.Value != 0)
                    {
                        numStkRate.Value = Convert.ToDouble(val1 + val1 * (txtStkrt.Value / 100));
                    }
                

                  
                    if (cmbTrRt.SelectedIndex == 2 && txtTrnRt.Value != 0)
                    {
                        numTrRate.Value = Convert.ToDouble(val1 + val1 * (txtTrnRt.Value / 100));
                    }

                   
                    if (cmbR1Rt.SelectedIndex == 2 && txtR1Rt.Value != 0)
                    {
                        numRate1.Value = Convert.ToDouble(val1 + val1 * (txtR1Rt.Value / 100));
                    }

                 
                    if (cmbR2Rt.SelectedIndex == 2 && txtR2Rt.Value != 0)
                    {
                        numRate2.Value = Convert.ToDouble(val1 + val1 * (txtR2Rt.Value / 100));
                    }
                }

                // Third pass: each rate whose selector is at index 1 is marked down from the MRP.
                // For example, an MRP of 150 with a 10 percent discount gives 135. This pass runs
                // last, so it overrides results from the earlier passes for the same control. A
                // sale rate changed here is not fed back into the second pass.
                if (!(numMrp.Value == 0))
                {
                    if (!(numMrp.Value == 0))
                    {
                        val2 = numMrp.Value;
                    }
                    else
                    { val2 = 0; }

                    if (cmbSRt.SelectedIndex == 1 && txtSlrt.Value != 0)
                    {
                        numSaleRate.Value = Convert.ToDouble(val2 - val2 * (txtSlrt.Value / 100));
                    }

                  
                    if (cmbStkRt.SelectedIndex == 1 && txtStkrt.Value != 0)
                    {
                        numStkRate.Value = Convert.ToDouble(val2 - val2 * (txtStkrt.Value / 100));
                    }

                 
                    if (cmbTrRt.SelectedIndex == 1 && txtTrnRt.Value != 0)
                    {
                        numTrRate.Value = Convert.ToDouble(val2 - val2 * (txtTrnRt.Value / 100));
                    }

                   
                    if (cmbR1Rt.SelectedIndex == 1 && txtR1Rt.Value != 0)
                    {
                        numRate1.Value = Convert.ToDouble(val2 - val2 * (txtR1Rt.Value / 100));
                    }


                    if (cmbR2Rt.SelectedIndex == 1 && txtR2Rt.Value != 0)
                    {
                        numRate2.Value = Convert.ToDouble(val2 - val2 * (txtR2Rt.Value / 100));
                    }
                }

                // Focus moves on only after all three passes have finished, whether or not any
                // rate changed.
                GlobalClass.navi(e, cmbMRt);
            }
        }

        private void DGV_Prd_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Shares the clicked product row through a static on GlobalClass so that code outside
            // this form can read it.
            GlobalClass.SetRowIndex = e.RowIndex;
        }
        private void PurchaseReturn_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes one overlay at a time, in priority order: stock info, supplier, check
            // list, then product panel. Only when none is open does it clear the whole entry and
            // return to the find grid.
            if (e.KeyCode == Keys.Escape)
            {
                if (Panel_StockInfo.Visible == true)
                {
                    btnExit_Click(sender, e);
                }

                else if (panelSupplier.Visible == true)
                {
                    panelSupplier.Visible = false;
                    DGV_Purchase.Focus();
                    // After the supplier panel closes, the cursor returns to the party column of
                    // the current row. This assumes DGV_Purchase has a current row.
                    DGV_Purchase.CurrentCell = DGV_Purchase.CurrentRow.Cells["ColParty"];
                }
                else if (PanelChkLDgv.Visible == true)
                {
                    PanelChkLDgv.Visible = false;
                }
                else if (PanelPrd.Visible == true)
                {
                    PanelPrd.Visible = false;
                    DGV_Purchase.Enabled = true;
                    DGV_Purchase.Focus();
                }
                else
                {
                    if (panelStype.Visible == true)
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
                // F5 flips PurRtnRowsFlg on each press. PurRtnRow then runs with the new value.
                if (PurRtnRowsFlg == false)
                {
                    PurRtnRowsFlg = true;
                }
                else
                {
                    PurRtnRowsFlg = false;
                }

                PurRtnRow();

                string chkDt;
                // Both dates are built as month/day/year with no zero padding and no culture
                // formatting, then passed to UpdtSingleD as strings.
                chkDt = txtBillDt.Value.Month.ToString() + "/" + txtBillDt.Value.Day.ToString() + "/" + txtBillDt.Value.Year.ToString();
                string Invdt;
                Invdt = Dt_InputC.Value.Month.ToString() + "/" + Dt_InputC.Value.Day.ToString() + "/" + Dt_InputC.Value.Year.ToString();
                UpdtSingleD(sysnoGlobal, Invdt, chkDt, DGV_Purchase.CurrentRow.Index);
            }
        }

        private void btn_Print_Click(object sender, EventArgs e)
        {
            // The salebill table is refilled only when an invoice is loaded. With sysnoGlobal at
            // zero, the preview shows whatever rows the table already holds.
            if (sysnoGlobal != 0)
            {
                // Clearing the rows first stops lines from a previously printed invoice from
                // mixing into this one.
                QblDs.Tables["salebill"].Rows.Clear();

                // Joins the invoice header, its lines, batch, stock, tax, group, manufacturer,
                // company and stock-type tables for one branch and invoice, ordered by line
                // number. SQL Server style 103 formats dates as dd/mm/yyyy and style 102 as
                // yyyy.mm.dd.
                string Str1 = "select invno, convert(varchar(10), invdt, 103) as date, invform, invtype, cacr, challan, convert(varchar(10), chdt, 103) as chdt,name,addr1,addr2, town, tin, licno, case when invamt is null then 0 else invamt end as invamt, rndof,nocase, crnote,cramt, drnote,dramt, orderno,convert(varchar(10), orderdt, 103) as orderdt, freight, transamt, transadv,waybilno, tranname,lrno, convert(varchar(10), lrdt, 103) as lrdt, taxhdr,taxrate, vehno, drvname,drvlicno,discper,site,document,pydis, prdname,prdpack,prdremark,mfgname,box, srack, slno, invtran.batchno, invtran.expmnth,invtran.mrp, invtran.prate,invtran.retrate,invtran.unitid,qty,free,saltax,taxsuf,othtax,rq,invtran.disper,disamnt,sqper,sqamt, spldisamt, amt, chlno, convert(varchar(10), chldt, 102) as chldt, remarks, batchinfo.barcode,batchinfo.size, brack, rtrim(stkgrpname) StkgrpName, company ,compadd ,compadd1 ,compadd2 ,comptown, comppin ,compstate ,compdist,compemail ,complicno,complicno1 ,complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds,comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax,stkrem, stype,ltincl,'' as srin, stockinfo.barcode as prdcode, unqbarcd, sys,invtran.stkrate,invtran.trnrate,invtran.rate1,invtran.rate2,invmaster.tendcash,invmaster.rem  from invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup,mfgmast,company, stktype where invmaster.brnid = " + GlobalClass.GlobalBrID + " and invmaster.sysno = '" + sysnoGlobal + "' and invtran.sysno = invmaster.sysno and batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid and mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid and stktype = stype and taxmast.taxid = invtran.taxid order by slno";
                DataTable dt1 = new DataTable();
                dt1 = GlobalClass.FindDataServerF(Str1, GlobalClass.fldsD, QblDs.Tables["salebill"],1);
            }

            DataView view = new DataView(QblDs.Tables["salebill"]);
            // The report file is resolved by name, relative to whatever location
            // GlobalClass.PrintPreview uses.
            GlobalClass.PrintPreview(view, @"PurReturn.rpt");
        }

        private void DGV_Purchase_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A row index of -1 means the header was double-clicked, so it is ignored.
            if (e.RowIndex == -1)
            {
                return;
            }
            else
            {
                if (DGV_Purchase.Rows.Count > 0)
                {

                    // Double-clicking the total cell opens the tax panel. Any other cell hides the
                    // panel and jumps back to the last total cell recorded by
                    // DGV_Purchase_CellClick.
                    if (DGV_Purchase.CurrentCell == DGV_Purchase.CurrentRow.Cells["ColumnTotal"])
                    {
                        panelTax.Visible = true;
                    }
                    else
                    {
                        panelTax.Visible = false;
                        DGV_Purchase.CurrentCell = DGV_Purchase.Rows[RIndex].Cells[CIndex];
                    }


                    // Double-clicking the type cell loads batches for that row's product via its
                    // ColumnSysprd key. It then resets the batch selection index and flag to zero.
                    if (DGV_Purchase.CurrentCell == DGV_Purchase.CurrentRow.Cells["ColumnType"])
                    {
                        string sysprd = DGV_Purchase.CurrentRow.Cells["ColumnSysprd"].Value.ToString();
                        SBatch(sysprd);
                        SelRowIndex = 0;
                        flag = 0;
                    }

                    // Row tax and formula values are recalculated after every double-click on a
                    // data row, whichever cell was clicked.
                    RowTaxAndFormula();

                }
            }
        }

        private void cmbTax_Enter(object sender, EventArgs e)
        {
            // The tax list is re-bound each time the combo gains focus. It keeps only type-1 taxes
            // for the current branch, sorted by description.
            DataView dv = new DataView(GlobalDataTable.TaxDt);
            dv.RowFilter = "taxtype=1 and brnid='" + GlobalClass.GlobalBrID + "'";
            dv.Sort = "taxdesc";
            // DataSource is set before ValueMember and DisplayMember, so the members are looked up
            // on the filtered view.
            cmbTax.DataSource = dv;
            cmbTax.ValueMember = "taxid";
            this.cmbTax.DisplayMember = "taxdesc";
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            int count = 0;

            string Strvalue = "";

            // Collects the header text and fill weight of every visible column of DGV_Purchase
            // into one running string and shows it in message boxes.
            for (int i = 0; i < DGV_Purchase.Columns.Count; i++)
            {
                if (DGV_Purchase.Columns[i].Visible == true)
                {
                    Strvalue = Strvalue + "  ,  " + DGV_Purchase.Columns[i].HeaderText + " : " + DGV_Purchase.Columns[i].FillWeight.ToString();

                    MessageBox.Show(Strvalue);
                }
            }
            count++;
                

            MessageBox.Show(Strvalue);
            
        }
        

        /// <summary>
        /// For each row, the total is (MRP × quantity − quantity × per-unit discount) × (1 + tax
        /// rate). The tax rate is used as a fraction. For example, MRP 100, quantity 2, discount 5
        /// and rate 0.05 give a discount amount of 10 and a total of 199.5.
        /// </summary>
        private void TotalColumnsValue()
        {
            for (int i = 0; i < DGV_Purchase.Rows.Count; i++)
            {
                double Prate = Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnPrate"].Value);
                double MRP = Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnMRP"].Value);
                double Qty = Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnQnty"].Value);

                // The discount amount is stored in ColumnDiscAmt and then overwrites any value
                // that was already there.
                double Discp = Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnQnty"].Value) * Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnDiscp"].Value);
                DGV_Purchase.Rows[i].Cells["ColumnDiscAmt"].Value = Discp;
                double Dis = Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnDiscAmt"].Value);
                double ColTaxRate = Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColTxRt"].Value);

                

                double Cal = ((MRP * Qty) - Discp);
                double Total = Cal + ((MRP * Qty) - Discp) * ColTaxRate;
                DGV_Purchase.Rows[i].Cells["ColumnTotal"].Value = Total;

            }
        }

        private void DGV_Invoice_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1)
            {
                return;
            }
            else
            {
                CurRowIndex = e.RowIndex;
                // The chosen invoice key goes into sysnoGlobal, which btn_Print_Click and the F5
                // update both depend on.
                sysnoGlobal = Convert.ToInt32(DGV_Invoice.Rows[CurRowIndex].Cells["Sysno"].Value);

                DispSinglePurInv(sysnoGlobal);

                // Line totals are recomputed from MRP only when purchase scheme discount is
                // switched on globally; otherwise the loaded totals are kept.
                if (GlobalClass.PurchaseSchemDisc == true)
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

                decimal tot = 0;

                // Sums ColumnTotal in decimal so that the subtotal does not pick up floating-point
                // drift across many rows.
                for (int Gi = 0; Gi < DGV_Purchase.Rows.Count; Gi++)
                {
                    tot = tot + Convert.ToDecimal( DGV_Purchase.Rows[Gi].Cells["ColumnTotal"].Value );
                }

                txtsubtotal.Value = Convert.ToDouble(tot);

                // The adjustment is the stored invoice total minus the new subtotal, so it must be
                // computed before txttot is overwritten. For example, a stored total of 1000 and
                // line totals of 990 give an adjustment of 10.
                txtAdjustment.Text = Convert.ToString(Convert.ToDecimal(txttot.Value) - Convert.ToDecimal(txtsubtotal.Value));

                txttot.Value = Convert.ToDouble(tot);
            }
        }
        private void UserSecurity(DateTime InvoiceDate, DateTime CurrentDate)
        {
            int AlwVochDayWs = 0;
            int AlwDaysWs = 0;
            int CurrentVochRow = 0;
            DataTable Dtab = new DataTable();
            // Reads the voucher and day allowances from the Invoice Entry menu right for the
            // current user and branch. Only the first row by SlId is used.
            SqlDataAdapter Da = new SqlDataAdapter("select SlId,CompId,BrnId,UsrId,MenuParent,MenuTxt,MenuCmnd,Show,keytxt,MachMenu,NoVoch,NoDays from Usrmenu where usrid=@UsrId and brnid = @BrnId and menutxt ='Invoice Entry'  and menucmnd='PurInvClick' order by SlId ", GlobalClassSqlSev.Sqlcon);
            Da.SelectCommand.Parameters.AddWithValue("@UsrId", GlobalClass.GlobalUserID);
            Da.SelectCommand.Parameters.AddWithValue("@BrnId", GlobalClass.GlobalBrID);
            Da.Fill(Dtab);
            // With no matching row, both allowances stay at 0. Any invoice older than zero whole
            // days, or any row serial above zero, then locks editing.
            if (Dtab.Rows.Count > 0)
            {
                AlwVochDayWs = Convert.ToInt32(Dtab.Rows[0]["NoVoch"].ToString());
                AlwDaysWs = Convert.ToInt32(Dtab.Rows[0]["NoDays"].ToString());
            }

            DateTime Old = InvoiceDate;
            DateTime New = CurrentDate;
            // TimeSpan.Days counts whole days only, so a gap of 2.9 days counts as 2.
            TimeSpan DateDiff = New.Subtract(Old);

            if (DGV_Invoice.Rows.Count > 0)
            {
                // CurRowIndex is the invoice row last chosen by double-click. Its RowSlno serial
                // is compared with the voucher allowance.
                CurrentVochRow = Convert.ToInt32(DGV_Invoice.Rows[CurRowIndex].Cells["RowSlno"].Value);
            }

            // Exceeding either limit makes the invoice read-only and hides Save. For example, with
            // NoDays at 3, an invoice 5 days old is locked. The print button turns red to signal
            // the lock.
            if (DateDiff.Days > AlwDaysWs || CurrentVochRow > AlwVochDayWs)
            {
                panelTop.Enabled = false;
                panelEx1.Enabled = false;
                DGV_Purchase.ReadOnly = true;
                BtnSaveNew.Visible = false;
                AllowModify = false;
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
        private void txtFind_ButtonCustom2Click_1(object sender, EventArgs e)
        {
            ClgFindGrd();
            BtnVisible();
        }

        private void txtfind_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Characters are first passed through GlobalClass.LockCharacter and then through the
            // shared find-box handler bound to DGV_Invoice.
            GlobalClass.LockCharacter(e);
            GlobalClass.Find_TxtBox_Keypress(sender, e, DGV_Invoice);
        }

        private void txtfind_KeyDown(object sender, KeyEventArgs e)
        {
            GlobalClass.Find_TxtBox_KeyDown(sender, e, txtFind, DGV_Invoice);
        }

        private void DGV_Invoice_KeyDown(object sender, KeyEventArgs e)
        {
            GlobalClass.Find_GridView_KeyDown(sender, e, txtFind, DGV_Invoice);

            // Enter loads the selected invoice like a double-click does. Unlike the double-click,
            // it neither updates CurRowIndex nor recomputes subtotal and adjustment.
            if (e.KeyCode == Keys.Return)
            {
                sysnoGlobal = Convert.ToInt32(DGV_Invoice.CurrentRow.Cells["Sysno"].Value);

                DispSinglePurInv(sysnoGlobal);

                if (GlobalClass.PurchaseSchemDisc == true)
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

        private void DGV_Purchase_CellClick(object sender, DataGridViewCellEventArgs e)
        {

            if (DGV_Purchase.Rows.Count > 0)
            {
                // Only clicks on the total cell are recorded. DGV_Purchase_CellDoubleClick returns
                // to this position when another cell is double-clicked.
                if (DGV_Purchase.CurrentCell == DGV_Purchase.CurrentRow.Cells["ColumnTotal"])
                {
                    CIndex = e.ColumnIndex;
                    RIndex = e.RowIndex;
                }
            }
        }
    }
}
