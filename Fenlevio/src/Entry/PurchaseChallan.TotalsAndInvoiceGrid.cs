using DevComponents.DotNetBar;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Drawing;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;

namespace Fenlevio.Entry
{
    public partial class PurchaseChallan : Form
    {
        /// <summary>
        /// Recomputes every purchase row from its rate, quantity, per-unit discount and tax rate.
        /// The discount amount is quantity times ColumnDiscp, and the total is the discounted base
        /// plus that base times ColTxRt, so ColTxRt works as a fraction. For example, rate 100,
        /// quantity 2, discount 5 and tax 0.18 give a discount of 10, a base of 190 and a total of
        /// 224.2.
        /// </summary>
        private void TotalColumnsValue()
        {
            #region TOtal Columns
            for (int k = 0; k < DGV_Purchase.Rows.Count; k++)
            {
                double MRP = Convert.ToDouble(DGV_Purchase.Rows[k].Cells["ColumnPRate"].Value);
                double quant = Convert.ToDouble(DGV_Purchase.Rows[k].Cells["ColumnQnty"].Value);
                // The computed discount replaces whatever ColumnDiscAmt held, and the next line
                // reads it back, so the stored amount and the total always agree.
                double schemeDisc = Convert.ToDouble(DGV_Purchase.Rows[k].Cells["ColumnQnty"].Value) * Convert.ToDouble(DGV_Purchase.Rows[k].Cells["ColumnDiscp"].Value);
                DGV_Purchase.Rows[k].Cells["ColumnDiscAmt"].Value = schemeDisc;
                double disc = Convert.ToDouble(DGV_Purchase.Rows[k].Cells["ColumnDiscAmt"].Value);
                double TaxRat = Convert.ToDouble(DGV_Purchase.Rows[k].Cells["ColTxRt"].Value);
                double basetotal = MRP * quant - (disc);
                var grwisetot = basetotal + ((MRP * quant - (disc)) * TaxRat);
                DGV_Purchase.Rows[k].Cells["ColumnTotal"].Value = grwisetot;
            }
            #endregion
        }

        /// <summary>
        /// Loads the double-clicked invoice into the entry panels. It then rebuilds the subtotal
        /// from the row totals and derives the adjustment.
        /// </summary>
        private void DGV_Invoice_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 means the column header was clicked, so there is no invoice row to
            // load.
            if (e.RowIndex == -1)
            { return; };
            // CurRowIndex is kept because UserSecurity reads the RowSlno of this row.
            CurRowIndex = e.RowIndex;
            sysnoGlobal = Convert.ToInt32(DGV_Invoice.Rows[CurRowIndex].Cells["Sysno"].Value);
            DispSinglePurInv(sysnoGlobal);
            // Row totals are recomputed only when scheme discounts are enabled. Otherwise the
            // loaded ColumnTotal values are summed as they are.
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
            decimal subtotalvalue = 0;
            for (int i = 0; i < DGV_Purchase.Rows.Count; i++)
            {
                subtotalvalue = subtotalvalue + Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnTotal"].Value);

            }
            txtsubtotal.Value = Convert.ToDouble(subtotalvalue);
            // The adjustment is the total minus the subtotal minus the debit plus the credit. For
            // example, 1000 − 950 − 20 + 10 gives 40.
            txtAdjustment.Text = (Convert.ToDecimal(txttot.Value) - Convert.ToDecimal(txtsubtotal.Value) - Convert.ToDecimal(txtDrAmt.Value) + Convert.ToDecimal(txtCrAmt.Value)).ToString();
            panel_InTaxGrid.Visible = true;
        }
        /// <summary>
        /// Locks or unlocks editing of the loaded invoice. It checks the invoice's age in days and
        /// its serial in the grid against the user's per-branch NoDays and NoVoch limits for
        /// invoice entry.
        /// </summary>
        private void UserSecurity(DateTime InvoiceDate, DateTime CurrentDate)
        {

            int BillAltwd = 0; int Numdays = 0;

            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter("select SlId,CompId,BrnId,UsrId,MenuParent,MenuTxt,MenuCmnd,Show,keytxt,MachMenu,NoVoch,NoDays from Usrmenu where usrid=@UsrId"
                                                             + " and brnid = @BrnId"
                                                             + " and menutxt ='Invoice Entry'  and menucmnd='PurInvClick' order by SlId ", GlobalClassSqlSev.Sqlcon);
            da.SelectCommand.Parameters.AddWithValue("@UsrId", GlobalClass.GlobalUserID);
            da.SelectCommand.Parameters.AddWithValue("@BrnId", GlobalClass.GlobalBrID);
            da.Fill(dt);
            // If the user has no matching menu row, both limits stay 0. Any invoice older than the
            // current date, or with a serial above 0, is then locked.
            if (dt.Rows.Count > 0)
            {
                BillAltwd = Convert.ToInt32(dt.Rows[0]["NoVoch"].ToString());
                Numdays = Convert.ToInt32(dt.Rows[0]["NoDays"].ToString());
            }

            DateTime BillDate = InvoiceDate;
            DateTime t = CurrentDate;

            TimeSpan ts = t.Subtract(BillDate);

            int CurBill = 0;
            // With an empty invoice grid, CurBill stays 0 and only the age check can lock.
            if (DGV_Invoice.Rows.Count > 0)
            {
                CurBill = Convert.ToInt32(DGV_Invoice.Rows[CurRowIndex].Cells["RowSlno"].Value);
            }
            // For example, with NoDays 3, an invoice dated 5 days earlier is locked even if its
            // serial is within NoVoch.
            if (ts.Days > Numdays || CurBill > BillAltwd)
            {

                panelTop.Enabled = false;
                panelEx1.Enabled = false;

                DGV_Purchase.ReadOnly = true;
                BtnSaveNew.Visible = false;
                AllowModify = false;
                // The red print button marks an invoice that can be viewed and printed but not
                // changed.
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

        /// <summary>
        /// Characters are filtered first and the key is then passed to the shared search helper for
        /// the invoice grid.
        /// </summary>
        private void txtfind_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.Find_TxtBox_Keypress(sender, e, DGV_Invoice);
        }
        private void txtfind_KeyDown(object sender, KeyEventArgs e)
        {
            GlobalClass.Find_TxtBox_KeyDown(sender, e, txtFind, DGV_Invoice);
        }

        /// <summary>
        /// Pressing Enter in the invoice grid opens the current row like a double-click. It takes
        /// the Sysno from CurrentRow rather than from an event row index.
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
        /// The clicked row and column indices are recorded only when the current cell is the row
        /// total.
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
