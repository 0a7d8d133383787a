/*
 * Fills the current line of the order grid DGV_PurOrd from a product picked in the lookup grid
 * DGV_Prd, and sends the save button to the right save routine. When Enter is pressed in DGV_Prd,
 * the product's fields, rates and rate bases are copied into the order line, and its tax details
 * are taken from GlobalDataTable.TaxDt. The lookup panel is then hidden, the note and button
 * panels are enabled again, and focus moves to the line's quantity cell. The shared field flag
 * passes control to DGV_Prd_Leave, which stores the picked product id in sysprd1. Saving first
 * checks the bill number, then uses flg and OrdIdGlobal to choose between SaveData and
 * SaveUpdateOrder.
 */
namespace Fenlevio.Entry
{
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using System;
    using System.Data;
    using System.Drawing;
    using System.Resources;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public partial class CustReminder : Form
    {

        /// <summary>
        /// Enter in the product grid copies the selected product's fields into the current order
        /// line. Any exception from a missing cell, a null value or an unmatched tax id is
        /// shown in a message box, and can leave the order line half filled.
        /// </summary>
        private void DGV_Prd_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyPress reports Enter as the carriage-return character, so every other key falls
            // through and does nothing.
            if (e.KeyChar == '\r')
            {
                try
                {
                    // The copy runs when the product name box is empty, or when it has text and
                    // the grid's current row is selected. For example, with "abc" typed and no row
                    // selected, focus moves to txtNote instead. CurrentRow.Selected is read first
                    // in every case, so a grid with no current row throws into the catch.
                    if ((this.DGV_Prd.CurrentRow.Selected && (this.txt_prdName.Text != "")) || (this.txt_prdName.Text == ""))
                    {
                        // All reads below use this lookup row index, while all writes go to
                        // whatever row is current in DGV_PurOrd.
                        int index = this.DGV_Prd.CurrentRow.Index;
                        this.DGV_PurOrd.CurrentRow.Cells["ColumnBatchId"].Value = this.DGV_Prd.Rows[index].Cells["sysprd"].Value.ToString();
                        this.DGV_PurOrd.CurrentRow.Cells["ColumnPrdName"].Value = this.DGV_Prd.Rows[index].Cells["Product"].Value.ToString();
                        this.DGV_PurOrd.CurrentRow.Cells["ColPrdPack"].Value = this.DGV_Prd.Rows[index].Cells["Packing"].Value.ToString();
                        this.DGV_PurOrd.CurrentRow.Cells["ColumnPrdCode"].Value = this.DGV_Prd.Rows[index].Cells["PrdCode"].Value.ToString();
                        // Each picked product starts its line with ColumnNB set to 1.
                        this.DGV_PurOrd.CurrentRow.Cells["ColumnNB"].Value = 1;

                        // A blank rate is stored as the number 0, and any other rate is stored as
                        // its text, so these columns can hold either type. A null cell value
                        // throws on ToString before the comparison is made.
                        if (this.DGV_Prd.Rows[index].Cells["Pur Rate"].Value.ToString() == "")
                        {
                            this.DGV_PurOrd.CurrentRow.Cells["ColumnPRate"].Value = 0;
                        }
                        else
                        {
                            this.DGV_PurOrd.CurrentRow.Cells["ColumnPRate"].Value = this.DGV_Prd.Rows[index].Cells["Pur Rate"].Value.ToString();
                        }
                        if (this.DGV_Prd.Rows[index].Cells["M R P"].Value.ToString() == "")
                        {
                            this.DGV_PurOrd.CurrentRow.Cells["ColumnMRP"].Value = 0;
                        }
                        else
                        {
                            this.DGV_PurOrd.CurrentRow.Cells["ColumnMRP"].Value = this.DGV_Prd.Rows[index].Cells["M R P"].Value.ToString();
                        }
                        if (this.DGV_Prd.Rows[index].Cells["Sale Rate"].Value.ToString() == "")
                        {
                            this.DGV_PurOrd.CurrentRow.Cells["ColumnReRate"].Value = 0;
                        }
                        else
                        {
                            this.DGV_PurOrd.CurrentRow.Cells["ColumnReRate"].Value = this.DGV_Prd.Rows[index].Cells["Sale Rate"].Value.ToString();
                        }
                        if (this.DGV_Prd.Rows[index].Cells["Stock Rate"].Value.ToString() == "")
                        {
                            this.DGV_PurOrd.CurrentRow.Cells["ColumnStkRate"].Value = 0;
                        }
                        else
                        {
                            this.DGV_PurOrd.CurrentRow.Cells["ColumnStkRate"].Value = this.DGV_Prd.Rows[index].Cells["Stock Rate"].Value.ToString();
                        }
                        if (this.DGV_Prd.Rows[index].Cells["Transfer Rate"].Value.ToString() == "")
                        {
                            this.DGV_PurOrd.CurrentRow.Cells["ColumnTrRate"].Value = 0;
                        }
                        else
                        {
                            this.DGV_PurOrd.CurrentRow.Cells["ColumnTrRate"].Value = this.DGV_Prd.Rows[index].Cells["Transfer Rate"].Value.ToString();
                        }
                        if (this.DGV_Prd.Rows[index].Cells["Rate1"].Value.ToString() == "")
                        {
                            this.DGV_PurOrd.CurrentRow.Cells["ColumnRate1"].Value = 0;
                        }
                        else
                        {
                            this.DGV_PurOrd.CurrentRow.Cells["ColumnRate1"].Value = this.DGV_Prd.Rows[index].Cells["Rate1"].Value.ToString();
                        }
                        if (this.DGV_Prd.Rows[index].Cells["Rate2"].Value.ToString() ==  "")
                        {
                            this.DGV_PurOrd.CurrentRow.Cells["ColumnRate2"].Value = 0;
                        }
                        else
                        {
                            this.DGV_PurOrd.CurrentRow.Cells["ColumnRate2"].Value = this.DGV_Prd.Rows[index].Cells["Rate2"].Value.ToString();
                        }
                        // These fields are copied without the blank check, so an empty value stays
                        // empty rather than becoming 0.
                        this.DGV_PurOrd.CurrentRow.Cells["Columnstkgrpid"].Value = this.DGV_Prd.Rows[index].Cells["stkgrpid"].Value.ToString();
                        this.DGV_PurOrd.CurrentRow.Cells["ColumnTaxid"].Value = this.DGV_Prd.Rows[index].Cells["staxid"].Value.ToString();
                        this.DGV_PurOrd.CurrentRow.Cells["ColumnTaxType"].Value = this.DGV_Prd.Rows[index].Cells["taxdesc"].Value.ToString();
                        this.DGV_PurOrd.CurrentRow.Cells["ColPSys"].Value = this.DGV_Prd.Rows[index].Cells["psysid"].Value.ToString();
                        this.DGV_PurOrd.CurrentRow.Cells["ColumnSDisc"].Value = this.DGV_Prd.Rows[index].Cells["Sale Discount"].Value.ToString();
                        this.DGV_PurOrd.CurrentRow.Cells["ColumnDiscp"].Value = this.DGV_Prd.Rows[index].Cells["purdis"].Value.ToString();
                        // Every line filled through this handler gets the fixed ColSType value
                        // "6".
                        this.DGV_PurOrd.CurrentRow.Cells["ColSType"].Value = "6";
                        // The row background is reset to white, which replaces any colour the row
                        // had before.
                        this.DGV_PurOrd.CurrentRow.DefaultCellStyle.BackColor = Color.White;

                        // The tax row is looked up by the tax id just copied into the line, so
                        // this must run after ColumnTaxid is set. An id with no match gives an
                        // empty array, and rowarr[0] then throws into the catch.
                        DataRow[] rowarr = GlobalDataTable.TaxDt.Select("taxid = '" + DGV_PurOrd.CurrentRow.Cells["ColumnTaxid"].Value + "'");

                        this.DGV_PurOrd.CurrentRow.Cells["ColTxRt"].Value = rowarr[0]["taxrt"].ToString();
                        this.DGV_PurOrd.CurrentRow.Cells["ColTxOnQty"].Value = rowarr[0]["txonqty"].ToString();
                        this.DGV_PurOrd.CurrentRow.Cells["ColTxOnRt"].Value = rowarr[0]["txonrt"].ToString();
                        this.DGV_PurOrd.CurrentRow.Cells["ColTxAftDis"].Value = rowarr[0]["txaftdisc"].ToString();
                        this.DGV_PurOrd.CurrentRow.Cells["ColTxAftDis"].Value = rowarr[0]["txaftdisc"].ToString();

                        // flag 2 tells DGV_Prd_Leave that a product was just chosen, so it records
                        // the product id once when the grid is hidden below.
                        flag = 2;
                        // The lookup is hidden only after the tax lookup has succeeded. If that
                        // lookup fails, the catch leaves the panel shown and the note and button
                        // panels in their earlier state.
                        this.PanelPrd.Visible = false;
                        this.DGV_Prd.Visible = false;
                        this.panelNote.Enabled = true;
                        this.panelBtn.Enabled = true;

                        // These rate-basis values are written before the current cell moves, so
                        // they go to the row filled above.
                        this.DGV_PurOrd.CurrentRow.Cells["ColSlRtOn"].Value = this.DGV_Prd.Rows[index].Cells["SlRtOn"].Value.ToString();
                        this.DGV_PurOrd.CurrentRow.Cells["ColStkRtOn"].Value = this.DGV_Prd.Rows[index].Cells["StkRtOn"].Value.ToString();
                        this.DGV_PurOrd.CurrentRow.Cells["ColTrnRtOn"].Value = this.DGV_Prd.Rows[index].Cells["TrnRtOn"].Value.ToString();
                        this.DGV_PurOrd.CurrentRow.Cells["ColRt1RtOn"].Value = this.DGV_Prd.Rows[index].Cells["Rt1RtOn"].Value.ToString();
                        this.DGV_PurOrd.CurrentRow.Cells["ColRt2RtOn"].Value = this.DGV_Prd.Rows[index].Cells["Rt2RtOn"].Value.ToString();
                        this.DGV_PurOrd.CurrentRow.Cells["ColSlRt"].Value = this.DGV_Prd.Rows[index].Cells["SlRt"].Value.ToString();
                        this.DGV_PurOrd.CurrentRow.Cells["ColStkRt"].Value = this.DGV_Prd.Rows[index].Cells["StkRt"].Value.ToString();
                        this.DGV_PurOrd.CurrentRow.Cells["ColTrnRt"].Value = this.DGV_Prd.Rows[index].Cells["TrnRt"].Value.ToString();
                        this.DGV_PurOrd.CurrentRow.Cells["ColRt1Rt"].Value = this.DGV_Prd.Rows[index].Cells["Rt1Rt"].Value.ToString();
                        this.DGV_PurOrd.CurrentRow.Cells["ColRt2Rt"].Value = this.DGV_Prd.Rows[index].Cells["Rt2Rt"].Value.ToString();

                        // Focus moves to the quantity cell of the row just filled.
                        this.DGV_PurOrd.CurrentCell = this.DGV_PurOrd.CurrentRow.Cells["ColumnQnty"];
                        // CIndex is set to the quantity column's index, together with the current
                        // cell.
                        this.CIndex = this.DGV_PurOrd.Columns["ColumnQnty"].Index;

                        this.DGV_PurOrd.Focus();

                        // new decimal(0,0,0,false,0) is zero, so both quantity fields are reset to
                        // zero after each pick.
                        this.qntyG = new decimal(0,0,0,false,0);
                        this.totQntyG = new decimal(0, 0, 0, false, 0);
                    }
                    else
                    {
                        this.txtNote.Focus();
                    }
                }
                catch (Exception ex)
                {
                    // Only the message is shown. The cells already written before the failure keep
                    // their new values, and flag is left unchanged.
                    MessageBox.Show(ex.Message, "Message");
                }
            }
        }

        /// <summary>
        /// This handler does something only after an Enter pick has set flag to 2. Setting flag
        /// back to 0 makes later leaves of the grid do nothing until the next pick.
        /// </summary>
        private void DGV_Prd_Leave(object sender, EventArgs e)
        {
            if (flag == 2)
            {
                // The id is read from the first cell of the lookup grid's current row at the
                // moment the grid loses focus. Convert.ToInt32 turns a null value into 0 and
                // throws on text that is not a number.
                this.sysprd1 = Convert.ToInt32(this.DGV_Prd.CurrentRow.Cells[0].Value);
                flag = 0;
            }
        }

        /// <summary>
        /// Enter here checks the selection of DGV_Prd, not the grid that raised the event, and
        /// copies no data. It only closes the lookup and returns focus to the order grid.
        /// </summary>
        private void DGV_Batch_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                try
                {
                    if (this.DGV_Prd.CurrentRow.Selected)
                    {
                        this.PanelPrd.Visible = false;
                        this.DGV_Prd.Visible = false;
                        this.panelNote.Enabled = true;
                        this.panelBtn.Enabled = true;
                        // This uses the last row of DGV_PurOrd, not its current row. With zero
                        // rows the index is -1, which throws, and the empty catch hides the error.
                        this.DGV_PurOrd.CurrentCell = this.DGV_PurOrd.Rows[this.DGV_PurOrd.Rows.Count - 1].Cells["ColumnQnty"];
                        this.CIndex = this.DGV_PurOrd.Columns["ColumnQnty"].Index;
                        this.DGV_PurOrd.Focus();
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// The checks run in a fixed order: the bill number first, then the new-entry flag, then
        /// the existing order id. With a bill number entered, flg not 1 and OrdIdGlobal equal to
        /// "0" or empty, nothing is saved and no message is shown.
        /// </summary>
        private void callBfrSave()
        {
            if (this.txtBillNo.Text == "")
            {
                MessageBox.Show("Bill No Should Not Be Blank", "Message");
            }
            else if (this.flg == 1)
            {
                // When flg is 1, SaveData runs whatever the value of OrdIdGlobal.
                this.SaveData();
            }
            else if ((OrdIdGlobal != 0.ToString()) && (OrdIdGlobal != ""))
            {
                this.SaveUpdateOrder();
            }
        }

        private void BtnSaveNew_Click(object sender, EventArgs e)
        {
            // The button adds nothing of its own. All checks and the choice of save routine happen
            // in callBfrSave.
            this.callBfrSave();
        }
    }
}
