/*
 * Handles keyboard flow and derived rates for rate entry on a purchase-return debit note, and
 * loading, locking, totalling and printing of a saved invoice. When Enter is pressed in the last
 * rate box, sale, stock, transfer and two extra rates are derived as percentages of the purchase
 * rate, sale rate or MRP. Choosing an invoice from the find grid loads it through DispSinglePurInv
 * and switches from the find panel to the entry panels. CellClick records a cell position that
 * CellDoubleClick later restores. UserSecurity locks editing by the invoice's age and serial
 * against per-user limits.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System.Data.SqlClient;
using System.Drawing.Imaging;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;


namespace Fenlevio.Entry
{
    public partial class DebitNotePur : System.Windows.Forms.Form
    {
        /// <summary>
        /// Key presses along the rate row are passed to GlobalClass.navi with the next control,
        /// giving the chain cmbR1Rt, txtR1Rt, cmbR2Rt, txtR2Rt and then cmbMRt.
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
            // Rates are derived only on Enter (character 13); other keys do nothing here.
            if (e.KeyChar == 13)
            {
                // Each rate pair is a combo and a percentage: combo index 0 adds the percentage to
                // the purchase rate, 2 adds it to the sale rate and 1 subtracts it from MRP. A
                // zero base or zero percentage leaves that target unchanged.
                double prate = 0, SaleRt = 0, Mrp = 0;
                if (numPRate.Value != 0)
                {
                    if (Convert.ToDouble(numPRate.Value) != 0)
                    {
                        prate = numPRate.Value;
                    }
                    if (cmbSRt.SelectedIndex == 0 && txtSlrt.Value != 0)
                    {
                        // Example: purchase rate 100 with 10 percent gives 100 + 100 * 0.10 = 110.
                        numSaleRate.Value = Convert.ToDouble(prate + (prate * (txtSlrt.Value / 100)));
                    }
                    if (cmbStkRt.SelectedIndex == 0 && txtStkrt.Value != 0)
                    {
                        numStkRate.Value = Convert.ToDouble(prate + (prate * (txtStkrt.Value / 100)));
                    }
                    if (cmbTrRt.SelectedIndex == 0 && txtTrnRt.Value != 0)
                    {
                        numTrRate.Value = Convert.ToDouble(prate + (prate * (txtTrnRt.Value / 100)));
                    }
                    if (cmbR1Rt.SelectedIndex == 0 && txtR1Rt.Value != 0)
                    {
                        numRate1.Value = Convert.ToDouble(prate + (prate * (txtR1Rt.Value / 100)));
                    }
                    if (cmbR2Rt.SelectedIndex == 0 && txtR2Rt.Value != 0)
                    {
                        numRate2.Value = Convert.ToDouble(prate + (prate * (txtR2Rt.Value / 100)));
                    }
                }

                // Sale-rate-based rates run after the purchase-rate block, so they read a sale
                // rate that may have just been derived from the purchase rate.
                if (numSaleRate.Value != 0)
                {
                    if (numSaleRate.Value != 0)
                    {
                        SaleRt = numSaleRate.Value;
                    }
                    if (cmbStkRt.SelectedIndex == 2 && txtStkrt.Value != 0)
                    {
                        numStkRate.Value = Convert.ToDouble(SaleRt + (SaleRt * (txtStkrt.Value / 100)));
                    }
                    if (cmbTrRt.SelectedIndex == 2 && txtTrnRt.Value != 0)
                    {
                        numTrRate.Value = Convert.ToDouble(SaleRt + (SaleRt * (txtTrnRt.Value / 100)));
                    }
                    if (cmbR1Rt.SelectedIndex == 2 && txtR1Rt.Value != 0)
                    {
                        numRate1.Value = Convert.ToDouble(SaleRt + (SaleRt * (txtR1Rt.Value / 100)));
                    }
                    if (cmbR2Rt.SelectedIndex == 2 && txtR2Rt.Value != 0)
                    {
                        numRate2.Value = Convert.ToDouble(SaleRt + (SaleRt * (txtR2Rt.Value / 100)));
                    }
                }
                // MRP-based rates run last and overwrite any earlier result for the same target. A
                // sale rate set here from MRP is not fed back into the sale-rate-based rates above
                // during this key press.
                if (numMrp.Value != 0)
                {
                    if (numMrp.Value != 0)
                    {
                        Mrp = numMrp.Value;
                    }
                    if (cmbSRt.SelectedIndex == 1 && txtSlrt.Value != 0)
                    {
                        // Example: MRP 200 with 5 percent gives 200 - 200 * 0.05 = 190.
                        numSaleRate.Value = Convert.ToDouble(Mrp - (Mrp * (txtSlrt.Value / 100)));
                    }
                    if (cmbStkRt.SelectedIndex == 1 && txtStkrt.Value != 0)
                    {
                        numStkRate.Value = Convert.ToDouble(Mrp - (Mrp * (txtStkrt.Value / 100)));
                    }
                    if (cmbTrRt.SelectedIndex == 1 && txtTrnRt.Value != 0)
                    {
                        numTrRate.Value = Convert.ToDouble(Mrp - (Mrp * (txtTrnRt.Value / 100)));
                    }
                    if (cmbR1Rt.SelectedIndex == 1 && txtR1Rt.Value != 0)
                    {
                        numRate1.Value = Convert.ToDouble(Mrp - (Mrp * (txtR1Rt.Value / 100)));
                    }
                    if (cmbR2Rt.SelectedIndex == 1 && txtR2Rt.Value != 0)
                    {
                        numRate2.Value = Convert.ToDouble(Mrp - (Mrp * (txtR2Rt.Value / 100)));
                    }
                }
                GlobalClass.navi(e, cmbMRt);
            }
        }
        private void DGV_Prd_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Stores the clicked product row in shared GlobalClass state so other code can read
            // the selection.
            GlobalClass.SetRowIndex = e.RowIndex;
        }
        private void PurchaseReturn_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes the topmost open panel in this order: stock info (through
            // btnExit_Click), the checklist grid, then the product panel, which hands focus back
            // to the purchase grid. With none open it clears the form and returns to the find
            // grid.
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
            

            else if(e.KeyCode == Keys.F5)
            {
                // F5 flips PurRtnRowsFlg before PurRtnRow runs, so each press switches the mode
                // PurRtnRow sees.
                if (PurRtnRowsFlg == false)
                {
                    PurRtnRowsFlg = true;
                }
                else
                {
                    PurRtnRowsFlg = false;
                }
                PurRtnRow();
                
                string Invdt, Receivedt;
                // Both dates are built as month/day/year with no leading zeros and passed with the
                // current grid row so UpdtSingleD saves that single row of the loaded invoice.
                // CurrentRow must exist, or the index lookup throws.
                Invdt = txtBillDt.Value.Month + "/" + txtBillDt.Value.Day + "/" + txtBillDt.Value.Year;
                Receivedt = Dt_InputC.Value.Month + "/" + Dt_InputC.Value.Day + "/" + Dt_InputC.Value.Year;
                UpdtSingleD(sysnoGlobal, Receivedt, Invdt, DGV_Purchase.CurrentRow.Index);
              
            }

        }
        private void btn_Print_Click(object sender, EventArgs e)
        {
            // The report table is refilled only when an invoice is loaded. When sysnoGlobal is 0
            // the preview still opens, with whatever rows the table already holds.
            if (sysnoGlobal != 0)
            {
                // Rows are cleared first because Fill appends; without this, printing twice would
                // repeat the invoice lines.
                QblDs.Tables["salebill"].Rows.Clear();
                // The query joins the invoice header and lines to batch, stock, tax, group, maker,
                // company and stock-type data for one branch and invoice, ordered by line number.
                // Only rows that match every join are returned.
                string sq = "select invno, convert(varchar(10), invdt, 103) as date, invform, invtype, cacr,chlno as challan, convert(varchar(10), chdt, 103) as chdt,name,addr1,addr2, town, tin, licno, case when invamt is null then 0 else invamt end as invamt, rndof,nocase, crnote,cramt, drnote,dramt, orderno,convert(varchar(10), orderdt, 103) as orderdt, freight, transamt, transadv,waybilno, tranname,lrno, convert(varchar(10), lrdt, 103) as lrdt, taxhdr,taxrate, vehno, drvname,drvlicno,discper,site,document,pydis, prdname,prdpack,prdremark,mfgname,box, srack, slno, invtran.batchno, invtran.expmnth,invtran.mrp, invtran.prate,invtran.retrate,invtran.unitid,qty,free,saltax,taxsuf,othtax,rq,invtran.disper,disamnt,sqper,sqamt, spldisamt, amt, chlno, convert(varchar(10), chldt, 101) as chldt, remarks, batchinfo.barcode,batchinfo.size, brack, rtrim(stkgrpname) StkgrpName, company ,compadd ,compadd1 ,compadd2 ,comptown, comppin ,compstate ,compdist,compemail ,complicno,complicno1 ,complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds,comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax,stkrem, stype,ltincl,'' as srin, stockinfo.barcode as prdcode, unqbarcd, sys,invtran.stkrate,invtran.trnrate,invtran.rate1,invtran.rate2,invmaster.tendcash,invmaster.rem  from invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup,mfgmast,company, stktype where invmaster.brnid = @brnid and invmaster.sysno = @sysno and invtran.sysno = invmaster.sysno and batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid and mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid and stktype = stype and taxmast.taxid = invtran.taxid order by slno"; 
                SqlDataAdapter da3 = new SqlDataAdapter(sq, GlobalClassSqlSev.Sqlcon);
                da3.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                da3.SelectCommand.Parameters.AddWithValue("@sysno", sysnoGlobal.ToString());
                da3.Fill(QblDs.Tables["salebill"]);
            }
            GlobalClass.PrintPreview(QblDs.Tables["salebill"],PrintFile);
        }
        private void DGV_Purchase_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks (row index -1) are ignored.
            if (e.RowIndex == -1) { }
            else if (DGV_Purchase.Rows.Count>0)
            {
                // Double-clicking the total or tax-type cell opens the tax panel. Any other cell
                // closes it and moves the current cell back to the position DGV_Purchase_CellClick
                // last stored.
                if (DGV_Purchase.CurrentCell == DGV_Purchase.CurrentRow.Cells["ColumnTotal"] || DGV_Purchase.CurrentCell == DGV_Purchase.CurrentRow.Cells["ColumnTaxType"])
                {
                    panelTax.Visible = true;
                }
                else
                {
                    panelTax.Visible = false;
                    DGV_Purchase.CurrentCell = DGV_Purchase.Rows[RIndex].Cells[CIndex];
                }

                // Double-clicking the type cell loads batches for that row's product through
                // SBatch when a product id is present, and resets the batch selection index and
                // flag.
                if (DGV_Purchase.CurrentCell == DGV_Purchase.CurrentRow.Cells["ColumnType"])
                {
                    if (DGV_Purchase.CurrentRow.Cells["ColumnSysprd"].Value != null)
                    {
                        string k = DGV_Purchase.CurrentRow.Cells["ColumnSysprd"].Value.ToString();
                        SBatch(k);
                    }
                    SelRowIndex = 0;
                    flag = 0;
                }
                
                    // Row tax and formula values are recomputed after every double-click on a data
                    // row, whichever branch ran.
                    RowTaxAndFormula();
            }
           
        }

        private void cmbTax_Enter(object sender, EventArgs e)
        {
            // The tax list is queried again each time the combo gets focus, so later tax changes
            // show without reopening the form. Only taxes of type 1 for the current branch are
            // listed, sorted by description, with taxid as the value.
            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter("select distinct taxmast.taxid,taxmast.taxdesc,taxmast.taxtype,taxmast.taxrate,taxinfo.txonrt,taxinfo.txonqty,taxinfo.txsysid,taxinfo.txaftdisc,taxmast.brnid from taxmast,taxinfo where taxmast.taxtype=1 and taxmast.taxid=taxinfo.taxid and taxmast.Brnid=@brnid", GlobalClassSqlSev.Sqlcon);
            da.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
            da.Fill(dt);
            DataView dv = new DataView(dt);
            dv.Sort = "taxdesc";
            cmbTax.DataSource = dv;
            cmbTax.ValueMember = "taxid";
            cmbTax.DisplayMember = "taxdesc";
        }
        private void buttonX1_Click(object sender, EventArgs e)
        {
            int i = 0;
            string qty = "";
            // Each visible column adds ", header : FillWeight" to the text, and the growing text
            // is shown after each addition and once more after the loop.
            for (int j = 0; j < DGV_Purchase.Columns.Count; j++)
            {
                if (DGV_Purchase.Columns[j].Visible)
                {
                    qty = qty + "  ,  " + DGV_Purchase.Columns[j].HeaderText + " : " + DGV_Purchase.Columns[j].FillWeight.ToString();
                    MessageBox.Show(qty);
                }
            }
            i++;
            MessageBox.Show(qty);
           
        }
       
        /// <summary>
        /// Recomputes discount and line total for every purchase row. Empty cells convert to 0.
        /// </summary>
        private void TotalColumnsValue()
        {
            for (int i = 0; i < DGV_Purchase.Rows.Count; i++)
            {
                double prate = Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnPrate"].Value);
                double mrp = Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnMRP"].Value);
                double qty = Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnQnty"].Value);
                // The discount amount is quantity times the ColumnDiscp value and is written back
                // into ColumnDiscAmt.
                double disper = Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnQnty"].Value) * Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnDiscp"].Value);
                DGV_Purchase.Rows[i].Cells["ColumnDiscAmt"].Value = disper;

                double discamt = Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnDiscAmt"].Value);
                double txrt = Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColTxRt"].Value);
                double amt = (mrp * qty) - disper;
                // The total is (MRP * qty - discount) * (1 + tax rate), so the tax cell holds a
                // fraction, not a percentage. Example: MRP 50, qty 2, ColumnDiscp 1, tax 0.05
                // gives discount 2, net 98 and total 102.9.
                double amt1 = amt + (((mrp * qty) - disper) * txrt);

                DGV_Purchase.Rows[i].Cells["ColumnTotal"].Value = amt1;
            }
        }

       
        private void DGV_Invoice_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1) { }
            else
            {
                // CurRowIndex is kept because UserSecurity reads the selected invoice's serial
                // from this row.
                CurRowIndex = e.RowIndex;
                sysnoGlobal = Convert.ToInt32(DGV_Invoice.Rows[CurRowIndex].Cells["Sysno"].Value);
                DispSinglePurInv(sysnoGlobal);
                // Line totals are recomputed only when the scheme-discount setting is on;
                // otherwise the loaded values stay as they are.
                if (GlobalClass.PurchaseSchemDisc)
                {
                    TotalColumnsValue();
                }
                PanelFind.Visible = false;
                panelTop.Visible = true;
                panelGrd.Visible = true;
                VisibleBtn();
                txtReceDt.Focus();
                // sysnoGlobal1 is cleared on every load, and the button layout is refreshed once
                // more after VisibleBtn.
                sysnoGlobal1 = "";
                BtnVisible();
            }
        }

        /// <summary>
        /// Reads the voucher-count and day limits for the purchase invoice menu of the current user
        /// and branch. With no matching row both limits stay 0.
        /// </summary>
        private void UserSecurity(DateTime InvoiceDate, DateTime CurrentDate)
        {
            int NoVouch = 0, Days = 0, SlNo = 0;
            DataTable dt = new DataTable();
            SqlDataAdapter sqda = new SqlDataAdapter("select SlId,CompId,BrnId,UsrId,MenuParent,MenuTxt,MenuCmnd,Show,keytxt,MachMenu,NoVoch,NoDays from Usrmenu where usrid=@usrid and brnid = @brnid and menutxt ='Invoice Entry'  and menucmnd='PurInvClick' order by SlId ", GlobalClassSqlSev.Sqlcon);
            sqda.SelectCommand.Parameters.AddWithValue("@usrid", GlobalClass.GlobalUserID);
            sqda.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
            sqda.Fill(dt);
            if (dt.Rows.Count > 0)
            {
                NoVouch = Convert.ToInt32(dt.Rows[0]["NoVoch"].ToString());
                Days =Convert.ToInt32( dt.Rows[0]["NoDays"].ToString());
            }
            DateTime invDate = InvoiceDate;
            DateTime CurDate = CurrentDate;
            // TimeSpan.Days counts whole days only, so an invoice 30 hours older than the current
            // date counts as 1 day.
            TimeSpan ts = CurDate.Subtract(invDate);
            if (DGV_Invoice.Rows.Count > 0)
            {
                 SlNo = Convert.ToInt32(DGV_Invoice.Rows[CurRowIndex].Cells["RowSlno"].Value);
            }
            // Either limit being passed locks the invoice. Example: a limit of 3 days and an
            // invoice 5 days old disables the panels, makes the grid read-only, hides save, clears
            // AllowModify and turns the print button red. Otherwise every one of these is
            // restored.
            if (ts.Days > Days || SlNo>NoVouch)
            {
                panelTop.Enabled = false;
                panelEx1.Enabled = false;
                DGV_Purchase.ReadOnly = true;
                BtnSaveNew.Visible = false;
                AllowModify = false;
                btn_Print.ForeColor =Color.Red;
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
            // Characters pass through GlobalClass.LockCharacter before the find helper searches
            // DGV_Invoice with them.
            GlobalClass.LockCharacter(e);
            GlobalClass.Find_TxtBox_Keypress(sender, e, DGV_Invoice);
        }

        private void txtfind_KeyDown(object sender, KeyEventArgs e)
        {
            GlobalClass.Find_TxtBox_KeyDown(sender, e, txtFind, DGV_Invoice);
        }

        private void DGV_Invoice_KeyDown(object sender, KeyEventArgs e)
        {
            // Grid navigation goes to the shared find helper first. Enter then loads the current
            // row like a double-click, but does not update CurRowIndex.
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

        private void DGV_Purchase_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (DGV_Purchase.Rows.Count > 0)
            {
                // Only clicks on the total cell are recorded. The stored row and column are where
                // DGV_Purchase_CellDoubleClick returns focus after a double-click outside the
                // total and tax-type cells.
                if (DGV_Purchase.CurrentCell == DGV_Purchase.CurrentRow.Cells["ColumnTotal"])
                {
                    CIndex = e.ColumnIndex;
                    RIndex = e.RowIndex;
                }
            }
        }
    }
}
