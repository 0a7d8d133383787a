/*
 * Validates and saves a point-of-sale invoice, then finishes the bill from the save button.
 * btnsave_Click calls SaveInvoice, which checks the credit party, mobile and salesman rules and
 * sets invoiceNotSaved when a check fails. If no check fails, SaveInvoice prepares the grid
 * through callBfrSave and, when sysnoGlobal is not "0", applies the scheme discount and calls
 * SaveUpdateData. The handler may then copy an image, send an SMS and clear the form. Grid events
 * record the current cell, recalculate tax on the row being left and write dtSales to a backup
 * text file.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using JioMoneyWinSDK;
using MySql.Data.MySqlClient;
using Fenlevio.Properties;
using Fenlevio.Reports;
using System;
using System.Drawing.Printing;
using System.IO;
using System.IO.Ports;
using System.Management;
using System.Windows.Forms;

namespace Fenlevio.Entry
{
    public partial class PharmaPosGoods : Form
    {
        /// <summary>
        /// Reset to false at the start of each SaveInvoice call and set to true on a failed check,
        /// so btnsave_Click stops before the image, SMS and clear steps.
        /// </summary>
        private bool invoiceNotSaved;

        private void SaveInvoice()
        {
            invoiceNotSaved = false;
            // A credit sale needs a selected party, which is shown here by a nonzero Fn_sysid.
            if (cmbcrd.SelectedItem.ToString() == "Credit" && Fn_sysid == 0)
            {
                MessageBox.Show("Party Name Not Selected.", "Message");
                txtPartyName.Focus();
                invoiceNotSaved = true;
            }
            else
            {
                // When the credit-party setting is on, both the txtPatient text and the mobile
                // number must be non-blank after trimming.
                if (cmbcrd.SelectedItem.ToString() == "Credit" && Fn_sysid != 0 && GlobalClass.CompulsoryCreditPartyMobile)
                {
                    if (txtPatient.Text.Trim() == "")
                    {
                        MessageBox.Show("Party Name Not Entered.", "Message");
                        txtRefNo.Focus();
                        invoiceNotSaved = true;
                        return;
                    }
                    if (txtMobno.Text.Trim() == "")
                    {
                        MessageBox.Show("Party Mobile No Not Entered.", "Message");
                        txtMobno.Focus();
                        invoiceNotSaved = true;
                        return;
                    }
                }
                if (GlobalClass.CompulsorySalesManName && txtSalesMan.Text == "")
                {
                    txtSalesMan.Text = "";
                    MessageBox.Show("Salesman Name Not Entered.", "Message");
                    txtSalesMan.Focus();
                    invoiceNotSaved = true;
                    return;
                }
                // When the grid has no rows, callBfrSave already saves and resets the form before
                // the check below.
                callBfrSave();
                if (sysnoGlobal != "0")
                {
                    // The scheme discount is applied before SaveUpdateData so that the stored data
                    // includes it.
                    ApplySchemeDisc();
                    SaveUpdateData(sysnoGlobal);
                }
            }
        }

        /// <summary>
        /// Writes a copy of Comp.jpg named after the bill and replaces any existing file. For
        /// example, bill "15-Y" gives "15-Y.jpg".
        /// </summary>
        private void SaveImageLocaly(string EnterBrnid, string BillnoAndAcyear)
        {
            string text = BillnoAndAcyear + ".jpg";
            if (AddImageFlg && BillnoAndAcyear.ToString() != "")
            {
                if (!File.Exists(GlobalClass.ActualPathForPrdImgs(text)))
                {
                    File.Copy(GlobalClass.ActualPathForPrdImgs("Comp.jpg"), GlobalClass.ActualPathForPrdImgs(text));
                }
                else
                {
                    File.Delete(GlobalClass.ActualPathForPrdImgs(text));
                    File.Copy(GlobalClass.ActualPathForPrdImgs("Comp.jpg"), GlobalClass.ActualPathForPrdImgs(text));
                }
                // The flag is cleared so the copy runs only once for each image added.
                AddImageFlg = false;
            }
        }

        private void btnsave_Click(object sender, EventArgs e)
        {
            SaveInvoice();
            if (invoiceNotSaved)
            {
                return;
            }
            if (GlobalClass.AllowProductPhoto && AddImageFlg)
            {
                SaveImageLocaly(GlobalClass.GlobalBrID.ToString(), InvnoGlobal + "-" + GlobalClass.GlobalAcYear);
            }
            // The SMS and form clear run only while btnAdd is hidden, and a credit sale still
            // needs a party name.
            if (!btnAdd.Visible)
            {
                lblInvDiry.Text = "";
                if (cmbcrd.SelectedItem.ToString() == "Credit")
                {
                    if (txtPartyName.Text == "")
                    {
                        MessageBox.Show("Party Name Should Not Be Blank", "Message");
                        txtPartyName.Focus();
                        return;
                    }
                }
                PosSmsSend();
                Clear(true);
            }
        }

        private void SaleInvGridFocus()
        {
            slmidGlobal = 0;
            DGVSaleInv.AllowUserToAddRows = true;
            DGVSaleInv.Enabled = true;
            PanelStkDtlB.Visible = true;
            DGVSaleInv.Focus();
            // AllowUserToAddRows is true here, so the last row is the blank new row, and the
            // cursor lands on its product-name cell.
            rowindx = DGVSaleInv.Rows.Count - 1;
            colindx = DGVSaleInv.Columns["ColPrdName"].Index;
            DGVSaleInv.CurrentCell = DGVSaleInv.Rows[rowindx].Cells[colindx];
            gbstr = "";
            SelRowIndex = 0;
        }

        private void callBfrSave()
        {
            // Turning off the new row means Rows.Count counts only real lines, so zero rows means
            // an empty invoice.
            DGVSaleInv.AllowUserToAddRows = false;
            FlgDis = 0;
            if (dgvsale.Visible)
            {
                HideFindDgv();
            }
            if (DGVSaleInv.Rows.Count == 0)
            {
                if (sysnoGlobal != "0")
                {
                    SaveUpdateData(sysnoGlobal);
                }
                Clear(true);
                SaleInvGridFocus();
            }
        }

        private void DGVSaleInv_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // The row stored here is the one CellLeave compares against.
            colindx = e.ColumnIndex;
            rowindx = e.RowIndex;
        }

        private void DGVSaleInv_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Recalculation happens only when leaving the recorded row and flag is not 2.
            if (flag != 2 && e.RowIndex == rowindx)
            {
                TaxCalculation(e.RowIndex);
                CheckInvMast(dtSales);
                CheckInvTran(dtSales);
                // The backup name is "Pos2" followed by the branch, year and sale type. For
                // example, branch 3, year 5 and type 1 give "Pos2351.txt".
                GlobalClass.DtToBachUpTxtFile(dtSales, "Pos2".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + SaleTypeV.ToString() + ".txt".Trim());
            }
        }
    }
}
