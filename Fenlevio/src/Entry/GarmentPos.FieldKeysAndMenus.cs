/*
 * Handles the GarmentPos sales form's search box, context-menu actions and field events. Each
 * keystroke in the find box filters the SalesFind table of QblDs into the sale grid and recomputes
 * the running total. A right-click on the button panel queries invmaster and shows the current
 * date's invoice count and amount for each payment type. Key-press handlers send product and stock
 * fields through GlobalClass.LockCharacter, and leave handlers send remark, patient and reference
 * fields through GlobalClass.RemvCharLeaveEvnt. The copy menu items set flg and CopyBill before
 * calling callBfrSave.
 */
using System;
using System.Data.SqlClient;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using DevComponents.DotNetBar;

namespace Fenlevio.Entry
{
    public partial class GarmentPos : Form
    {
        private void txtfind_TextChanged(object sender, EventArgs e)
        {
            // The total is reset first so that FindGridRowColour counts from zero rather than
            // adding to the previous search's total.
            TotAmtSum = 0;
            // A new view is built on each keystroke, so the new filter replaces the old one
            // instead of adding to it.
            DataView dv2 = new DataView(QblDs.Tables["SalesFind"]);
            // Doubling single quotes keeps the typed text inside the quoted literals of the filter
            // expression; for example, O'Neil becomes O''Neil.
            string find = txtfind.Text.Trim().Replace("'", "''");
            // Sale type 15 leaves invdt out of the search, and every other type includes it. If
            // the table has no rows, no filter is set and the empty view is still bound.
            if (SaleTypeV == 15 && dv2.Count > 0)
            {
                // Text columns match as a prefix (find%), but invamt is converted to a string and
                // matched anywhere (%find%), so typing 50 also matches an amount of 1250.
                dv2.RowFilter = "Sys like '" + find
                     + "%'  or invno like '" + find
                     + "%' or addr1 like '" + find +
                     "%' or orderno like '" + find +
                     "%' or Name like '" + find +
                     "%' or Town like '" + find +
                     "%' or cacr like '" + find +
                     "%' or Convert([invamt],System.String) like '%" + find + "%'";
            }
            else if (dv2.Count > 0)
            {
                // global search
                dv2.RowFilter = "Sys like '" + find
                    + "%' or invno like '" + find
                    + "%' or addr1 like '" + find +
                    "%' or orderno like '" + find +
                    "%' or invdt like '" + find +
                    "%' or Name like '" + find +
                    "%' or Town like '" + find +
                    "%' or cacr like '" + find +
                    "%' or Convert([invamt],System.String) like '%" + find + "%'";
            }
            // The filtered view is bound before showDgvSale arranges the columns for SaleTypeV and
            // InvType. FindGridRowColour then returns the new total.
            dgvsale.DataSource = dv2;
            GlobalClass.showDgvSale(dgvsale, SaleTypeV, InvType);
            TotAmtSum = GlobalClass.FindGridRowColour(dgvsale, TotAmtSum, SaleTypeV);
            BtnVisible();
        }
        private void InvAmountSum(MouseEventArgs e)
        {
            // Only a right-click produces the summary, and other buttons do nothing.
            if (e.Button == MouseButtons.Right)
            {
                string dt = GlobalClass.YYYY_MM_DD(txtCurDt);
                DataTable dtsmry = new DataTable();
                SqlDataAdapter da = new SqlDataAdapter();
                // Counts the vctype 1 invoices for the date, grouped by cacr, where 2 is Cash, 1
                // is Credit and 3 is Card. Any other cacr value gives a null Type.
                string str = " select case when cacr = 2 then 'Cash  ' when cacr = 1 then  'Credit' when cacr = 3 then 'Card  ' end as 'Type'," +
                        "  count(*) as 'Total Invoice',round(sum(invamt),2) as 'Amount' from invmaster where invdt = @invdt and vctype = 1 " +
                        " group by invdt, cacr";
                // The date goes in as a query parameter, not as text joined into the SQL.
                da = new SqlDataAdapter(str, GlobalClassSqlSev.Sqlcon);
                da.SelectCommand.Parameters.AddWithValue("@invdt", dt);
                da.Fill(dtsmry);
                string msgstr = "";
                // Each group adds one line, and only the first line has no leading newline, for
                // example "Cash   : Invoices : 12 Amount : 4500.5".
                for (int i = 0; i < dtsmry.Rows.Count; i++)
                {
                    if (msgstr == "")
                    {
                        msgstr = dtsmry.Rows[i].ItemArray[dtsmry.Columns.IndexOf("Type")].ToString()
                        + " : Invoices : " + dtsmry.Rows[i].ItemArray[dtsmry.Columns.IndexOf("Total Invoice")].ToString()
                        + " Amount : " + dtsmry.Rows[i].ItemArray[dtsmry.Columns.IndexOf("Amount")].ToString();
                    }
                    else
                    {
                        msgstr += "\n" + dtsmry.Rows[i].ItemArray[dtsmry.Columns.IndexOf("Type")].ToString()
                        + " : Invoices : " + dtsmry.Rows[i].ItemArray[dtsmry.Columns.IndexOf("Total Invoice")].ToString()
                        + " Amount : " + dtsmry.Rows[i].ItemArray[dtsmry.Columns.IndexOf("Amount")].ToString();
                    }
                }
                // If no invoices exist for the date, no message box is shown.
                if (msgstr != "")
                {
                    MessageBox.Show(msgstr, "Sale Total");
                }
            }
        }
        private void Panel_StockInfo_VisibleChanged(object sender, EventArgs e)
        {
            // While the stock panel is visible the button panel is disabled and focus moves to
            // txtPrd. Hiding the panel enables the buttons again.
            if (Panel_StockInfo.Visible)
            {
                panelBtn.Enabled = false;
                txtPrd.Focus();
            }
            else{
                panelBtn.Enabled = true;
            }
        }

        #region LockingwithALphabet

        /// <summary>
        /// These handlers pass the key event to GlobalClass.LockCharacter, so that method decides
        /// which characters the field accepts.
        /// </summary>
        private void txtPrd_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
        }
        private void CmbMFName_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
        }
        private void txtUBarcode_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
        }
        private void textBoxX1_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
        }
        #endregion
        /// <summary>
        /// The same character rule is applied to the pack, company and rack fields.
        /// </summary>
        private void txtPack_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
        }
        private void txtCompany_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
        }
        private void txtSRack_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
        }
        private void dgvsale_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Sorting on a header click is handed to DateWiseDvSort, with invdt named as the date
            // column.
            GlobalClass.DateWiseDvSort(e, "invdt", dv, dgvsale);
        }
        private void panelBtn_MouseDown(object sender, MouseEventArgs e)
        {
            // The mouse-down is passed on, and InvAmountSum acts only on the right button.
            InvAmountSum(e);
        }
        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {
            TransferToSalesRtn();
        }
        private void toolStripMenuItem12_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Do you want to copy" + "\n" + "Invoice no - " + txtBillNo.Text.ToString(), "Message",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // flg and CopyBill are set before callBfrSave so that the call sees them.
                flg = 1;
                CopyBill = true;
                callBfrSave();
            }
        }
        private void toolStripMenuItem13_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Do you want to copy" + "\n" + "Invoice no - " + txtBillNo.Text.ToString(), "Message",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                flg = 1;
                CopyBill = true;
                // This also sets CopyToSaleReturn, and TaxCalcTot runs after the copy to recompute
                // the totals.
                CopyToSaleReturn = true;
                callBfrSave();
                TaxCalcTot();
            }
        }
        private void panelBtn_DoubleClick(object sender, EventArgs e)
        {
            // A double-click on the button panel restores the default bill layout.
            DefaultBillModel();
        }
        private void txtRemark_Leave(object sender, EventArgs e)
        {
            // On leave, each text box is passed to RemvCharLeaveEvnt.
            GlobalClass.RemvCharLeaveEvnt(txtRemark);
        }
        private void txtPatientTown_Leave(object sender, EventArgs e)
        {
            GlobalClass.RemvCharLeaveEvnt(txtPatientTown);
        }
        private void txtRefNo_Leave(object sender, EventArgs e)
        {
            GlobalClass.RemvCharLeaveEvnt(txtRefNo);
        }
        private void txtPatient_Leave(object sender, EventArgs e)
        {
            GlobalClass.RemvCharLeaveEvnt(txtPatient);
        }
        private void toolStripMenuItem14_Click(object sender, EventArgs e)
        {
            // Clearing first makes the reload replace the cached product list instead of adding to
            // the rows of an earlier load.
            GlobalDataTable.stkprddt.Rows.Clear();
            // GlobalBrID is joined directly into an IN list, so it must hold comma-separated
            // branch ids; the price columns are rounded to two decimals.
            SqlDataAdapter da = new SqlDataAdapter("select prdname,prdpack,unqbarcd,staxid,mfgname,sysprd " +
                ",txbfdis,saldis,Brnid,ssysid,round(mrp,2) as MRP,round(retrate,2) as retrate,round(stkrate,2) as stkrate" +
                ",round(trnrate,2) as trnrate,round(rate1,2) as rate1,round(rate2,2) as rate2,round(prate,2) as PRate" +
                ",stkgrpName,Altprd,SRack,prdRemark,clstk,mfgid,box,unitid,stkgrpid,LocSysprd,PrdSumry" +
                " from viewprdlst where Brnid in ("+GlobalClass.GlobalBrID+") ", GlobalClassSqlSev.Sqlcon);
            da.Fill(GlobalDataTable.stkprddt);
        }
        private void DGVSaleInv_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }
    }
}
