/*
 * Takes a product picked in the lookup grid DGV_Prd into the current line of the purchase order
 * grid DGV_PurOrd, and checks the header before the order is saved. Pressing Enter on a lookup row
 * copies its identity, rates, tax settings and rate-on values into the order line, closes the
 * lookup panel and puts the cursor on the line's quantity cell. The pick sets flag to 2, so a
 * later Leave of DGV_Prd records the picked row's first cell in sysprd1 and clears flag again.
 * Saving goes through callBfrSave, which checks party name and bill number, then chooses between
 * SaveData and SaveUpdateOrder from flg and OrdIdGlobal.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Data.SQLite;
using DevComponents.DotNetBar.Controls;
using System.Drawing.Printing;
using Excel = Microsoft.Office.Interop.Excel;
using System.Media;
using System.Data.OleDb;
namespace Fenlevio.Entry
{
    public partial class PurOrder : Form
    {
        /// <summary>
        /// On Enter, when the lookup's current row is selected, closes the lookup and sends the
        /// cursor to the quantity cell of the order grid's last row, with nothing copied across;
        /// any exception, such as DGV_Prd having no current row, is swallowed so the key simply
        /// does nothing.
        /// </summary>
        private void DGV_Batch_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                try
                {
                    if (DGV_Prd.CurrentRow.Selected)
                    {
                        DGV_PurOrd.Enabled = true;
                        PanelPrd.Visible = false;
                        DGV_Prd.Visible = false;
                        panelNote.Enabled = true;
                        panelBtn.Enabled = true;
                        DGV_PurOrd.CurrentCell = DGV_PurOrd.Rows[DGV_PurOrd.Rows.Count - 1].Cells["ColumnQnty"];
                        CIndex = DGV_PurOrd.Columns["ColumnQnty"].Index;
                        DGV_PurOrd.Focus();
                    }
                }
                catch { }
            }
        }

        /// <summary>
        /// Runs only while flag is 2, which only a completed pick in DGV_Prd_KeyPress sets;
        /// resetting it to 0 makes the capture happen once per pick.
        /// </summary>
        private void DGV_Prd_Leave(object sender, EventArgs e)
        {
            if (flag == 2)
            {
                sysprd1 = Convert.ToInt32(DGV_Prd.CurrentRow.Cells[0].Value);
                flag = 0;
            }
        }

        private void DGV_Prd_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                try
                {
                    // Because && binds tighter than ||, this reads (row selected and search text
                    // entered) or search text empty: with an empty search box the current lookup
                    // row is taken even if not selected, while typed text with no selected row
                    // falls through to the note field.
                    if (DGV_Prd.CurrentRow.Selected && txt_prdName.Text != "" || txt_prdName.Text == "")
                    {
                        // The lookup row index is kept before the order grid changes, so every
                        // copy below reads the same product.
                        int i = DGV_Prd.CurrentRow.Index;
                        // Mono keeps no value written to the grid's new-row placeholder: the line is made a row of its own first.
                        if (DGV_PurOrd.CurrentRow.IsNewRow)
                        {
                            DGV_PurOrd.CurrentCell = null;
                            DGV_PurOrd.AllowUserToAddRows = false;
                            // Rows.Add returns the index of the new row, so the current cell and
                            // CurrentRow now point at that real row; AllowUserToAddRows stays
                            // false afterward.
                            DGV_PurOrd.CurrentCell = DGV_PurOrd.Rows[DGV_PurOrd.Rows.Add()].Cells["ColumnPrdName"];
                        }
                        DGV_PurOrd.CurrentRow.Cells["ColumnSysprd"].Value = DGV_Prd.Rows[i].Cells["sysprd"].Value.ToString();
                        DGV_PurOrd.CurrentRow.Cells["ColumnPrdName"].Value = DGV_Prd.Rows[i].Cells["Product"].Value.ToString();
                        DGV_PurOrd.CurrentRow.Cells["ColPrdPack"].Value = DGV_Prd.Rows[i].Cells["Packing"].Value.ToString();
                        DGV_PurOrd.CurrentRow.Cells["ColumnPrdCode"].Value = DGV_Prd.Rows[i].Cells["PrdCode"].Value.ToString();
                        DGV_PurOrd.CurrentRow.Cells["ColumnNB"].Value = 1;
                        // Each rate follows the same pattern: an empty cell, including a database
                        // null since DBNull.ToString gives an empty string, is stored as the
                        // number 0; anything else is copied as its text, so "12.5" stays the
                        // string "12.5".
                        if (DGV_Prd.Rows[i].Cells["Pur Rate"].Value.ToString() == "")
                            {
                                DGV_PurOrd.CurrentRow.Cells["ColumnPRate"].Value = 0;
                            }
                            else
                            {
                                DGV_PurOrd.CurrentRow.Cells["ColumnPRate"].Value = DGV_Prd.Rows[i].Cells["Pur Rate"].Value.ToString();
                            }
                            if (DGV_Prd.Rows[i].Cells["M R P"].Value.ToString() == "")
                            {
                                DGV_PurOrd.CurrentRow.Cells["ColumnMRP"].Value = 0;
                            }
                            else
                            {
                                DGV_PurOrd.CurrentRow.Cells["ColumnMRP"].Value = DGV_Prd.Rows[i].Cells["M R P"].Value.ToString();
                            }
                            if (DGV_Prd.Rows[i].Cells["Sale Rate"].Value.ToString() == "")
                            {
                                DGV_PurOrd.CurrentRow.Cells["ColumnReRate"].Value = 0;
                            }
                            else
                            {
                                DGV_PurOrd.CurrentRow.Cells["ColumnReRate"].Value = DGV_Prd.Rows[i].Cells["Sale Rate"].Value.ToString();
                            }
                            if (DGV_Prd.Rows[i].Cells["Stock Rate"].Value.ToString() == "")
                            {
                                DGV_PurOrd.CurrentRow.Cells["ColumnStkRate"].Value = 0;
                            }
                            else
                            {
                                DGV_PurOrd.CurrentRow.Cells["ColumnStkRate"].Value = DGV_Prd.Rows[i].Cells["Stock Rate"].Value.ToString();
                            }
                            if (DGV_Prd.Rows[i].Cells["Transfer Rate"].Value.ToString() == "")
                            {
                                DGV_PurOrd.CurrentRow.Cells["ColumnTrRate"].Value = 0;
                            }
                            else
                            {
                                DGV_PurOrd.CurrentRow.Cells["ColumnTrRate"].Value = DGV_Prd.Rows[i].Cells["Transfer Rate"].Value.ToString();
                            }
                            if (DGV_Prd.Rows[i].Cells["Rate1"].Value.ToString() == "")
                            {
                                DGV_PurOrd.CurrentRow.Cells["ColumnRate1"].Value = 0;
                            }
                            else
                            {
                                DGV_PurOrd.CurrentRow.Cells["ColumnRate1"].Value = DGV_Prd.Rows[i].Cells["Rate1"].Value.ToString();
                            }
                            if (DGV_Prd.Rows[i].Cells["Rate2"].Value.ToString() == "")
                            {
                                DGV_PurOrd.CurrentRow.Cells["ColumnRate2"].Value =0;
                            }
                            else
                            {
                                DGV_PurOrd.CurrentRow.Cells["ColumnRate2"].Value = DGV_Prd.Rows[i].Cells["Rate2"].Value.ToString();
                            }
                         // These values are copied as text with no empty-to-zero step, and a null
                         // cell value throws here, which the catch swallows, leaving the line half
                         // filled and the lookup still open.
                         DGV_PurOrd.CurrentRow.Cells["ColumnTaxid"].Value = DGV_Prd.Rows[i].Cells["ptaxid"].Value.ToString();
                        DGV_PurOrd.CurrentRow.Cells["ColumnTaxType"].Value = DGV_Prd.Rows[i].Cells["taxdesc"].Value.ToString();
                        DGV_PurOrd.CurrentRow.Cells["ColPSys"].Value = DGV_Prd.Rows[i].Cells["psysid"].Value.ToString();
                        DGV_PurOrd.CurrentRow.Cells["ColumnSDisc"].Value = DGV_Prd.Rows[i].Cells["Sale Discount"].Value.ToString();
                        DGV_PurOrd.CurrentRow.Cells["ColumnDiscp"].Value = DGV_Prd.Rows[i].Cells["purdis"].Value.ToString();    
                        DGV_PurOrd.CurrentRow.Cells["ColSType"].Value = 6.ToString();
                        DGV_PurOrd.CurrentRow.DefaultCellStyle.BackColor = System.Drawing.Color.White;
                        // Looks up the product's tax settings in the shared tax table by taxid;
                        // with no matching row rows[0] throws, the catch swallows it, and the line
                        // keeps the values copied so far without tax rate or tax flags.
                        DataRow[] rows = GlobalDataTable.TaxDt.Select("taxid = '" + DGV_PurOrd.CurrentRow.Cells["ColumnTaxid"].Value + "'");
                        DGV_PurOrd.CurrentRow.Cells["ColTxRt"].Value = rows[0]["taxrt"].ToString();
                        DGV_PurOrd.CurrentRow.Cells["ColTxOnQty"].Value = rows[0]["txonqty"].ToString();
                        DGV_PurOrd.CurrentRow.Cells["ColTxOnRt"].Value = rows[0]["txonrt"].ToString();
                        DGV_PurOrd.CurrentRow.Cells["ColTxAftDis"].Value = rows[0]["txaftdisc"].ToString();

                        DGV_PurOrd.CurrentRow.Cells["ColTxAftDis"].Value = rows[0]["txaftdisc"].ToString();
                        // Order entry is re-enabled and the lookup hidden only after every copy
                        // above succeeded; an exception earlier leaves the lookup panel on screen.
                        DGV_PurOrd.Enabled = true;
                        PanelPrd.Visible = false;
                        DGV_Prd.Visible = false;
                        panelNote.Enabled = true;
                        panelBtn.Enabled = true;
                  
                        // The current cell moves to the quantity column of the row just filled, so
                        // the rate-on and rate columns below, written to CurrentRow, reach the row
                        // picked from the lookup wherever it stands in the grid.
                        DGV_PurOrd.CurrentCell = DGV_PurOrd.CurrentRow.Cells["ColumnQnty"];
                        // CIndex holds the index of the quantity column, set the same way by
                        // DGV_Batch_KeyPress.
                        CIndex = DGV_PurOrd.Columns["ColumnQnty"].Index;

                        // These reads still use the saved index i, so they come from the picked
                        // lookup row even though the lookup grid is now hidden.
                        DGV_PurOrd.CurrentRow.Cells["ColSlRtOn"].Value = DGV_Prd.Rows[i].Cells["SlRtOn"].Value.ToString();

                        DGV_PurOrd.CurrentRow.Cells["ColStkRtOn"].Value = DGV_Prd.Rows[i].Cells["StkRtOn"].Value.ToString();
                        DGV_PurOrd.CurrentRow.Cells["ColTrnRtOn"].Value = DGV_Prd.Rows[i].Cells["TrnRtOn"].Value.ToString();
                        DGV_PurOrd.CurrentRow.Cells["ColRt1RtOn"].Value = DGV_Prd.Rows[i].Cells["Rt1RtOn"].Value.ToString();
                        DGV_PurOrd.CurrentRow.Cells["ColRt2RtOn"].Value = DGV_Prd.Rows[i].Cells["Rt2RtOn"].Value.ToString();

                        DGV_PurOrd.CurrentRow.Cells["ColSlRt"].Value = DGV_Prd.Rows[i].Cells["SlRt"].Value.ToString();
                        DGV_PurOrd.CurrentRow.Cells["ColStkRt"].Value = DGV_Prd.Rows[i].Cells["StkRt"].Value.ToString();
                        DGV_PurOrd.CurrentRow.Cells["ColTrnRt"].Value = DGV_Prd.Rows[i].Cells["TrnRt"].Value.ToString();
                        DGV_PurOrd.CurrentRow.Cells["ColRt1Rt"].Value = DGV_Prd.Rows[i].Cells["Rt1Rt"].Value.ToString();
                        DGV_PurOrd.CurrentRow.Cells["ColRt2Rt"].Value = DGV_Prd.Rows[i].Cells["Rt2Rt"].Value.ToString();
                        DGV_PurOrd.Focus();
                        // The quantity counters start at 0 for the new line, and flag 2 arms
                        // DGV_Prd_Leave to record this product's first-cell value in sysprd1.
                        qntyG = 0;
                        totQntyG = 0;
                        flag = 2;
                    }
                    else
                    {
                        // Reached when search text is entered but no lookup row is selected, so
                        // Enter moves on to the note field instead of taking a product.
                        txtNote.Focus();
                     }
                }
                catch { }
            }
        }

        /// <summary>
        /// Stops at the first failed check with a message: a blank party name also returns focus to
        /// that box, a blank bill number only shows the message.
        /// </summary>
        private void callBfrSave()
        {
            if (txtPartyName.Text == "")
            {
                MessageBox.Show("Party Name Should Not Be Blank", "Message");
                txtPartyName.Focus();
                return;
            }

            if (txtBillNo.Text == "")
            {
                MessageBox.Show("Bill No Should Not Be Blank", "Message");
                return;
            }

            // flg equal to 1 sends the order to SaveData; otherwise SaveUpdateOrder runs only when
            // OrdIdGlobal is neither empty nor "0", and in any other case nothing is saved and no
            // message is shown.
            if (flg == 1)
            {
                SaveData();
            }
            else if (OrdIdGlobal != 0.ToString() && OrdIdGlobal != "")
            {
                SaveUpdateOrder();
            }
        }
       
        /// <summary>
        /// The save-new button has no checks of its own; all validation and the choice of save path
        /// are in callBfrSave.
        /// </summary>
        private void BtnSaveNew_Click(object sender, EventArgs e)
        {
            callBfrSave();
        }
    }
}
