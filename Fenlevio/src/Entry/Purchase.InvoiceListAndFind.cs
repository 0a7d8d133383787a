/*
 * Lists purchase invoices, lets the user find one and opens it for viewing or editing. Typing in
 * the find box or pressing keys in it drives searching of the invoice grid. Double-clicking a row
 * or pressing Enter loads that invoice by its Sysno into the entry panels. When the
 * scheme-discount setting is on, line totals are recomputed after loading. UserSecurity decides
 * from per-user day and voucher limits whether the loaded invoice is locked, using the row stored
 * in CurRowIndex.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Fenlevio.Reports;
using RtnPrice;
using DevComponents.DotNetBar;
using DevComponents.Editors;
using System.Drawing.Printing;

namespace Fenlevio.Entry
{
    public partial class Purchase : Form
    {
        #region buttons

        /// <summary>
        /// Builds a running list of each visible purchase-grid column's header and fill weight,
        /// showing the growing list once per visible column and then once more at the end.
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            int i = 0;
            string s = "";
            for (int k = 0; k < DGV_Purchase.Columns.Count; k++)
            {
                if (DGV_Purchase.Columns[k].Visible)
                {
                    s = s + "  ,  " + DGV_Purchase.Columns[k].HeaderText + " : " + DGV_Purchase.Columns[k].FillWeight.ToString();
                    MessageBox.Show(s);
                }
            }
            i++;
            MessageBox.Show(s);
        }
        #endregion buttons

        #region methods
        void TotalColumnsValue()
        {
            for (int i = 0; i < DGV_Purchase.Rows.Count; i++)
            {
                double prrt = Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnPRate"].Value);
                double qty = Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnQnty"].Value);
                // ColumnDiscp is treated as a discount per unit, so the row discount is quantity
                // times that value.
                double discamt = Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnQnty"].Value) * Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnDiscp"].Value);
                DGV_Purchase.Rows[i].Cells["ColumnDiscAmt"].Value = discamt;
                double discval = Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnDiscAmt"].Value);
                double txrt = Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColTxRt"].Value);

                double DiscValue = (prrt * qty) - discamt;
                // The tax rate is applied as a fraction: rate 10, quantity 5, per-unit discount 1
                // gives 50 - 5 = 45, and with a tax rate of 0.05 the total is 45 + 2.25 = 47.25.
                double TtVal = (DiscValue) + (((prrt * qty) - (discamt)) * txrt);

                DGV_Purchase.Rows[i].Cells["ColumnTotal"].Value = TtVal;


            }

        }

        #endregion methods
        private void DGV_Invoice_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 is the header row, so there is no invoice to open.
            if (e.RowIndex == -1)
            {
                return;
            }
            else
            {
                // CurRowIndex is kept because UserSecurity reads the RowSlno of this row later.
                CurRowIndex = e.RowIndex;
                sysnoGlobal = Convert.ToInt32(DGV_Invoice.Rows[CurRowIndex].Cells["Sysno"].Value);
                DispSinglePurInv(sysnoGlobal);
                if (GlobalClass.PurchaseSchemDisc)
                {
                    // Runs before the subtotal loop so that the sum uses the recomputed
                    // ColumnTotal values.
                    TotalColumnsValue();
                }
                PanelFind.Visible = false;
                panelTop.Visible = true;
                panelGrd.Visible = true;
                VisibleBtn();
                txtReceDt.Focus();
                sysnoGlobal1 = "";
                BtnVisible();
                decimal SubTot = 0;
                for (int i = 0; i < DGV_Purchase.Rows.Count; i++)
                {
                    SubTot += Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnTotal"].Value);
                }
                txtsubtotal.Value = Convert.ToDouble(SubTot);
                // The adjustment is whatever the stored total leaves after the line subtotal and
                // the debit and credit amounts: total 1000, subtotal 990, debit 5 and credit 0
                // give 5.
                txtAdjustment.Text = (Convert.ToDecimal(txttot.Value) - Convert.ToDecimal(txtsubtotal.Value) - Convert.ToDecimal(txtDrAmt.Value) + Convert.ToDecimal(txtCrAmt.Value)).ToString();
                panel_InTaxGrid.Visible = true;
            }
        }
        /// <summary>
        /// Locks or unlocks editing of the loaded invoice from the user's limits for the Invoice
        /// Entry menu in the current branch.
        /// </summary>
        void UserSecurity(DateTime InvoiceDate, DateTime CurrentDate)
        {
            int NoVoch = 0;
            int NoDays = 0;
            int RowSlno = 0;
            DataTable dt = new DataTable();
            SqlDataAdapter sda = new SqlDataAdapter("select SlId,CompId,BrnId,UsrId,MenuParent,MenuTxt,MenuCmnd,Show,keytxt,MachMenu,NoVoch,NoDays " +
                       " from Usrmenu where usrid=@UsrId and brnid = @BrnId and menutxt ='Invoice Entry'  and menucmnd='PurInvClick' order by SlId ", GlobalClassSqlSev.Sqlcon);
            sda.SelectCommand.Parameters.AddWithValue("@UsrId", GlobalClass.GlobalUserID);
            sda.SelectCommand.Parameters.AddWithValue("@BrnId", GlobalClass.GlobalBrID);
            sda.SelectCommand.CommandTimeout = 6000;
            sda.Fill(dt);
            // With no matching menu row both limits stay 0, so any invoice older than zero days or
            // with a RowSlno above zero is locked.
            if (dt.Rows.Count > 0)
            {
                NoVoch = Convert.ToInt32(dt.Rows[0]["NoVoch"].ToString());
                NoDays = Convert.ToInt32(dt.Rows[0]["NoDays"].ToString());
            }
            DateTime EarlierDate = InvoiceDate;
            DateTime LatestDate = CurrentDate;
            // Days counts only whole days, so a difference of 3 days and 20 hours counts as 3.
            TimeSpan dif = LatestDate.Subtract(EarlierDate);
            if (DGV_Invoice.Rows.Count > 0)
            {
                RowSlno = Convert.ToInt32(DGV_Invoice.Rows[CurRowIndex].Cells["RowSlno"].Value);
            }
            // Either limit alone locks the invoice: with NoDays 3, an invoice dated 5 days before
            // CurrentDate is locked whatever its RowSlno.
            if ((dif.Days > NoDays) || (RowSlno > NoVoch))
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

        /// <summary>
        /// Clears the find grid and then refreshes which buttons are shown.
        /// </summary>
        private void txtFind_ButtonCustom2Click_1(object sender, EventArgs e)
        {
            ClgFindGrd();
            BtnVisible();
        }

        private void txtfind_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character filtering runs first, before the key is handed to the shared grid search.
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
            // Enter opens the highlighted row like a double-click. It does not run the subtotal,
            // adjustment or tax-grid steps, and it does not update CurRowIndex.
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
                // Only a click on the total cell records its column and row indices in CIndex and
                // RIndex.
                if (DGV_Purchase.CurrentCell == DGV_Purchase.CurrentRow.Cells["ColumnTotal"])
                {
                    CIndex = e.ColumnIndex;
                    RIndex = e.RowIndex;                    
                }
            }
        }


    }
}
