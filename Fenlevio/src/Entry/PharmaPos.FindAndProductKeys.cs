/*
 * Searches, browses and summarises sales invoices, and handles keyboard flow on the product stock
 * panel of the pharmacy sales form. Typing in the find box filters the shared DataView dvFind and
 * rebinds dgvsale. The Next and Previous buttons load data through FindSalesData when nothing is
 * loaded yet, then step the shared CurRowIndex and show the invoice at that row with disp_Sales.
 * Right-clicking the button panel runs a SQL query that totals the day's invoices by payment type.
 * Leaving the reference-number box looks up a customer by mobile number and fills the party and
 * patient fields.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
namespace Fenlevio.Entry
{
    public partial class PharmaPos : Form
    {
        #region Event Method
        /// <summary>
        /// Rebuilds the filter on every keystroke. TotAmtSum is reset first so the running total is
        /// computed again from the rows that now pass the filter.
        /// </summary>
        private void txtfind_TextChanged(object sender, EventArgs e)
        {
            TotAmtSum = 0;
            // The trimmed text is escaped before it goes into the RowFilter expression, and the
            // same value is matched as a substring in every column.
            string findText = GlobalClass.EscapeFilterValue(txtfind.Text.Trim());
            // invamt is converted to text so that an amount can be found by typing part of it. For
            // example, typing 25 matches an amount of 1250.
            dvFind.RowFilter = "Mobile like '%" + findText + "%' or Billno like '%" + findText + "%' or addr1 like '%" + findText + "%' or orderno like '%" + findText + "%' or invdt like '%" + findText + "%' or Name like '%" + findText + "%' or Town like '%" + findText + "%' or cacr like '%" + findText + "%' or Convert([invamt],System.String) like '%" + findText + "%'";
            dgvsale.DataSource = dvFind;

            // GlobalClass.FindGridRowColour takes the cleared total and the sale type, and its
            // return value becomes the new total for the filtered grid.
            TotAmtSum = GlobalClass.FindGridRowColour(dgvsale, TotAmtSum, SaleTypeV);
            BtnVisible();
            // The count comes from dgvsale, which now holds only the filtered rows.
            panelBtn.Text = "Total Row(s) : " + dgvsale.Rows.Count.ToString();
        }

        /// <summary>
        /// Total Sale Amount DisPlay
        /// </summary>
        private void InvAmountSum(MouseEventArgs e)
        {
            string fd = GlobalClass.YYYY_MM_DD(txtCurDt); DataTable dt3 = new DataTable();
            SqlDataAdapter sda3 = new SqlDataAdapter();
            // Only a right click shows the summary. Any other mouse button does nothing.
            if (e.Button == MouseButtons.Right)
            {
                // Counts and sums the invoices for the selected date, one row per cacr value. Cash
                // and Card are padded with spaces to the width of Credit so the lines in the
                // message line up. A cacr value other than 1, 2 or 3 gives a null Type, which
                // prints as empty text.
                string sql3 = "select case when cacr = 2 then 'Cash  ' when cacr = 1 then  'Credit' when cacr = 3 then 'Card  ' end as 'Type'," +
                    "  count(*) as 'Total Invoice',round(sum(invamt),2) as 'Amount' from invmaster where invdt = @invdt and vctype = 1 and status=0 group by invdt, cacr";

                sda3 = new SqlDataAdapter(sql3, GlobalClassSqlSev.Sqlcon);
                sda3.SelectCommand.Parameters.AddWithValue("@invdt", fd);
                sda3.Fill(dt3);
                string str = "";
                for (int i = 0; i < dt3.Rows.Count; i++)
                {
                    if (str == "")
                    {
                        // Produces lines such as "Cash   : Invoices : 5 Amount : 1200.5". Every
                        // later row is added after a newline.
                        str = dt3.Rows[i].ItemArray[dt3.Columns.IndexOf("Type")].ToString() + " : Invoices : " + dt3.Rows[i].ItemArray[dt3.Columns.IndexOf("Total Invoice")].ToString() + " Amount : " + dt3.Rows[i].ItemArray[dt3.Columns.IndexOf("Amount")].ToString() + "";
                    }
                    else
                    {
                        str = str + "\n" + dt3.Rows[i].ItemArray[dt3.Columns.IndexOf("Type")].ToString() + " : Invoices : " + dt3.Rows[i].ItemArray[dt3.Columns.IndexOf("Total Invoice")].ToString() + " Amount : " + dt3.Rows[i].ItemArray[dt3.Columns.IndexOf("Amount")].ToString() + "";
                    }
                }
                // When there are no matching invoices for the day the string stays empty, and no
                // message box is shown.
                if (str != "")
                {
                    MessageBox.Show(str, "Sale Total");
                }
            }
        }
        /// <summary>
        /// While the stock panel is shown, panelBtn is disabled, and it is enabled again once the
        /// panel is hidden.
        /// </summary>
        private void Panel_StockInfo_VisibleChanged(object sender, EventArgs e)
        {
            if (Panel_StockInfo.Visible)
            {
                // txtUnit can be edited only when GlobalClass.UnitChangeLock returns false for the
                // current product sysprdGlobal.
                if (GlobalClass.UnitChangeLock( sysprdGlobal.ToString()))
                {

                    txtUnit.Enabled = false;
                }
                else
                {
                    txtUnit.Enabled = true;
                }

                panelBtn.Enabled = false;
                txtPrd.Focus();
            }
            else
            {
                panelBtn.Enabled = true;
            }
        }
        /// <summary>
        /// Each handler below applies GlobalClass.LockCharacter to the key and then passes focus on
        /// with GlobalClass.navi. The chain is txtPrd, txtPack, CmbMFName, CmbGrpName, txtUBarcode,
        /// textBoxX1, txtUnit.
        /// </summary>
        private void txtPrd_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, txtPack);
        }
        private void CmbMFName_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, CmbGrpName);
        }
        private void CmbGrpName_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, txtUBarcode);
        }
        private void txtUBarcode_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, textBoxX1);
        }
        private void textBoxX1_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, txtUnit);
        }
        private void txtPack_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, CmbMFName);
        }
        /// <summary>
        /// Unlike the other handlers, this one only filters characters and passes focus to no next
        /// control.
        /// </summary>
        private void txtCompany_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
        }
        private void txtSRack_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, numPRate);
        }
        private void dgvsale_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Sorting is done on dvFind, so the sort applies to the same view the find filter
            // uses. invdt is passed as the date column.
            GlobalClass.DateWiseDvSort(e, "invdt", dvFind, dgvsale);
        }
        private void panelBtn_MouseDown(object sender, MouseEventArgs e)
        {
            // Passes every mouse-down to InvAmountSum, which acts only on a right click.
            InvAmountSum(e);
        }
        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {
            TransferToSalesRtn();
        }
        private void txtRemark_Leave(object sender, EventArgs e)
        {
            GlobalClass.RemvCharLeaveEvnt(txtRemark);
        }
        private void txtPatientTown_Leave(object sender, EventArgs e)
        {
            GlobalClass.RemvCharLeaveEvnt(txtPatientTown);
        }
        private void txtRefNo_Leave(object sender, EventArgs e)
        {
            // RemvCharLeaveEvnt runs before DispMobDetails, which reads txtRefNo.Text for its
            // lookup.
            GlobalClass.RemvCharLeaveEvnt(txtRefNo); DispMobDetails();
        }
        private void DispMobDetails()
        {
            // Matches customers of the current branch and accounting year in groups 14 or 18 of
            // account type 7. A customer matches when the reference number equals either mobile
            // column, or when the mobile box equals the main mobile.
            SqlDataAdapter sda = new SqlDataAdapter("select  fmaster.fn_sysid,rtrim(fmaster.fname) as 'Name',rtrim(fmaster.town) as 'Town',rtrim(fmaster.add1) as 'Address1',rtrim(fmaster.add2) as 'Address2'," +
                                                    "fmaster.pan as 'Pan',rtrim(fmaster.Lic1) Lic1,rtrim(fmaster.Lic2) Lic2,rtrim(fmaster.Lic3) Lic3,fmaster.tin as 'Tin',rtrim(fmaster.Mobile) Mobile," +
                                                    "fmaster.Srin,fmaster.telno,fmaster.email,fmtran.discntper from" +
                                                    " fmaster,groupinfo,fmtran where " +
                                                    " fmaster.fn_sysid = fmtran.fn_sysid and fmtran.acyear = @acyear" +
                                                    " and fmaster.BrnId=groupinfo.brnid and fmaster.Brnid=@brnid and fmaster.grpid=groupinfo.grpid and groupinfo.actype=7 and groupinfo.grpid in (14,18) and ( fmaster.mobile=@refno or fmaster.mobile1=@refno or fmaster.mobile=@mobno);",
                                                    GlobalClassSqlSev.Sqlcon);
            sda.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
            sda.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
            sda.SelectCommand.Parameters.AddWithValue("@refno", txtRefNo.Text.Trim());
            sda.SelectCommand.Parameters.AddWithValue("@mobno", txtMobno.Text.Trim());
            // FMastersale is replaced with a new table on each lookup.
            FMastersale = new DataTable();
            sda.Fill(FMastersale); DataView dvFind7 = new DataView(FMastersale);
            // The fields are filled only when the reference box is not blank. A match found
            // through the mobile box alone goes to the else branch.
            if (FMastersale.Rows.Count > 0 && txtRefNo.Text.Trim().Length > 0)
            {
                // When several customers match, only the first row is used.
                txtPartyName.Text = FMastersale.Rows[0]["Name"].ToString().Trim();
                txtMobno.Text = FMastersale.Rows[0]["Mobile"].ToString().Trim();
                Fn_sysid = Convert.ToInt32(FMastersale.Rows[0]["fn_sysid"].ToString());
                txtTwnCty.Text = FMastersale.Rows[0]["Town"].ToString().Trim();
                txtPatient.Text = FMastersale.Rows[0]["Name"].ToString().Trim();
                txtPatientTown.Text = FMastersale.Rows[0]["Town"].ToString().Trim();
            }
            else
            {
                // With no match, the customer id is cleared to 0 along with the party name and
                // town. The mobile and patient fields keep their values.
                Fn_sysid = 0;
                txtPartyName.Text = ""; txtTwnCty.Text = "";
            }
        }
        private void txtPatient_Leave(object sender, EventArgs e)
        {
            GlobalClass.RemvCharLeaveEvnt(txtPatient);
        }
      
        /// <summary>
        /// Grid Row Navigation
        /// </summary>
        private void GridNavigation(DataGridView GridViewName, int RowIndex)
        {
            // A negative index does nothing.
            if (RowIndex >= 0)
            {
                if (dgvsale.Visible == true)
                {
                    if (GridViewName.Rows.Count > 0)
                    {
                        // In this branch the grid only moves its current cell, and the index is
                        // not checked against the upper row count.
                        GridViewName.CurrentCell = GridViewName.Rows[RowIndex].Cells["Billno"];
                        GridViewName.Focus();
                    }
                }
                else
                {
                    if (dgvsale.Rows.Count > 0 && RowIndex < dgvsale.Rows.Count)
                    {
                        dgvsale.CurrentCell = dgvsale.Rows[RowIndex].Cells["Billno"];
                        // The sysno is read from CurRowIndex rather than RowIndex. RowNavigation
                        // passes CurRowIndex as RowIndex, so for those calls both refer to the
                        // same row.
                        sysnoGlobal = dgvsale.Rows[CurRowIndex].Cells["sysno"].Value.ToString();
                        disp_Sales(sysnoGlobal); GridViewName.Focus();
                    }
                }
            }
        }
        /// <summary>
        /// Find Grid , Find DataView DecOrInc and Button Click     
        /// </summary>
        private void RowNavigation(DataView dataviewname, string ButtonName)
        {

            // Next moves toward row 0, and Prev moves toward the last row.
            if (ButtonName == "Next")
            {
                if (dataviewname.Count > 0)
                {
                    if (dvFind.Count > 0)
                    {
                        if (CurRowIndex > 0)
                        {
                            // The index is decreased before the row is shown. For example, from 3
                            // the grid moves to row 2, and at 0 nothing happens.
                            CurRowIndex--;
                            GridNavigation(dgvsale, CurRowIndex);
                        }
                    }
                }
            }
            else if (ButtonName == "Prev")
            {
                if (dataviewname.Count > 0)
                {
                    if (dvFind.Count > 0)
                    {
                        // The upper bound is checked against the filtered rows in the view, not
                        // all rows of the table.
                        if (CurRowIndex < dvFind.Count - 1)
                        {
                            // Here the row at the current index is shown first, and the index is
                            // increased after. For example, with 5 rows and CurRowIndex 2, row 2
                            // is shown and the index becomes 3. The index never goes past Count -
                            // 1.
                            if (CurRowIndex == 0)
                            {
                                GridNavigation(dgvsale, CurRowIndex);
                                CurRowIndex++;
                            }
                            else
                            {
                                GridNavigation(dgvsale, CurRowIndex);
                                CurRowIndex++;
                            }
                        }
                    }
                   
                }
            }
        }        
        private void btnNext_Click(object sender, EventArgs e)
        {
            // Sales data is loaded only when the view is empty, so a filtered but non-empty view
            // is kept as it is.
            if (dvFind.Count == 0)
            {
                FindSalesData();
            }
            RowNavigation(dvFind, "Next");
        }
        private void btnPrevious_Click(object sender, EventArgs e)
        {
            // When the grid is empty, the sales data is loaded and the form switches from the find
            // panel to the invoice view before the step is taken.
            if (dgvsale.Rows.Count == 0)
            {
                FindSalesData();
                PanelFind.Visible = false;
                panelTop.Visible = true;
                panelInvMast.Visible = true;
                PanelDoctor.Visible = false;
                // A type 2 sale that already has an invoice number opens read-only, with its grid
                // and header panels disabled. Otherwise they can be edited.
                if (SaleTypeV == 2 && InvnoGlobal != "")
                {
                    DGVSaleInv.ReadOnly = true;
                    DGVSaleInv.Enabled = false;
                    panelTop.Enabled = false;
                    panelInvMast.Enabled = false;
                }
                else
                {
                    DGVSaleInv.ReadOnly = false;
                    DGVSaleInv.Enabled = true;
                    panelTop.Enabled = true;
                    panelInvMast.Enabled = true;
                }

                BtnVisible();
                DGVSaleInv.AllowUserToAddRows = false;
                DGVSaleInv.Focus();
            }
            // Runs whether or not the data was loaded just now. It is the step that shows the next
            // row and advances CurRowIndex.
            RowNavigation(dvFind, "Prev");
        }
        #endregion
    }
}
