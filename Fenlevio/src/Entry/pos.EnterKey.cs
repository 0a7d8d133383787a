/*
 * Handles the keypad and Enter key of the sale screen. Keypad captions are routed by focpos into
 * the search text, a cell of the current bill row, a discount box or the remark box. Enter
 * resolves the typed barcode or product name against dvBatch1 and either adds one DGV_Sale row,
 * adds 1 to the quantity of a row that already holds that batch through ChkBatchId, or opens the
 * batch picker with focpos 1 so that the next Enter goes through Fillgrd. bartf chooses prefix
 * barcode matching (0) or exact name matching (1). Shared fields such as focpos, cnt, flgTax and x
 * carry state between these calls.
 */
namespace Fenlevio.Entry
{
    using System;
    using System.Data;
    using System.Drawing;
    using System.Resources;
    using System.Windows.Forms;
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using DevComponents.Editors;

    public partial class pos
    {
        /// <summary>
        /// Appends one keypad button's caption to whatever field focpos points at. In each numeric
        /// field, a press while cnt is 0 replaces the value and later presses append to it.
        /// </summary>
        private void ValEnt(ButtonX btn)
        {
            if (this.focpos == 0)
            {
                // The caption extends GlobStr, and prdsrch then runs its search.
                this.GlobStr = this.GlobStr + btn.Text;
                this.prdsrch();
                // The caret goes just after the typed characters. When a selection exists, its
                // length is set to cover the rest of the text. For example, text APPLE with
                // GlobStr AP selects PLE and leaves the typed part unselected.
                this.txtBarcdPrd.SelectionStart = this.GlobStr.Length;
                if (this.txtBarcdPrd.SelectionLength > 0)
                {
                    this.txtBarcdPrd.SelectionLength = this.txtBarcdPrd.Text.Length - this.GlobStr.Length;
                }
                this.txtBarcdPrd.Focus();
            }
            if (this.focpos == 3)
            {
                // Grid modes 3 (quantity), 4 (rate) and 2 (discount) need a current bill row and
                // do nothing without one.
                if (this.DGV_Sale.CurrentRow == null) return;
                if (this.cnt == 0)
                {
                    // The first press deselects the cell and replaces its value with the caption.
                    this.DGV_Sale.CurrentRow.Cells["ColQnty"].Selected = false;
                    this.DGV_Sale.CurrentRow.Cells["ColQnty"].Value = btn.Text;
                }
                else
                {
                    // Later presses append to the cell's text, so a quantity of 2 followed by 5
                    // becomes 25.
                    this.DGV_Sale.CurrentRow.Cells["ColQnty"].Value = Convert.ToString(this.DGV_Sale.CurrentRow.Cells["ColQnty"].Value) + btn.Text;
                }
                this.cnt++;
            }
            if (this.focpos == 4)
            {
                if (this.DGV_Sale.CurrentRow == null) return;
                if (this.cnt == 0)
                {
                    this.DGV_Sale.CurrentRow.Cells["ColRate"].Selected = false;
                    this.DGV_Sale.CurrentRow.Cells["ColRate"].Value = btn.Text;
                }
                else
                {
                    this.DGV_Sale.CurrentRow.Cells["ColRate"].Value = Convert.ToString(this.DGV_Sale.CurrentRow.Cells["ColRate"].Value) + btn.Text;
                }
                this.cnt++;
            }
            if (this.focpos == 2)
            {
                if (this.DGV_Sale.CurrentRow == null) return;
                if (this.cnt == 0)
                {
                    this.DGV_Sale.CurrentRow.Cells["ColDisc"].Selected = false;
                    this.DGV_Sale.CurrentRow.Cells["ColDisc"].Value = btn.Text;
                }
                else
                {
                    this.DGV_Sale.CurrentRow.Cells["ColDisc"].Value = Convert.ToString(this.DGV_Sale.CurrentRow.Cells["ColDisc"].Value) + btn.Text;
                }
                this.cnt++;
            }
            if (this.focpos == 5)
            {
                if (this.cnt == 0)
                {
                    this.txtDiscP.Value = Convert.ToDouble(btn.Text);
                }
                else
                {
                    this.txtDiscP.Value = Convert.ToDouble(Convert.ToString(this.txtDiscP.Value) + btn.Text);
                }
                this.cnt++;
            }
            if (this.focpos == 6)
            {
                if (this.cnt == 0)
                {
                    this.txtDiscAmt.Value = Convert.ToDouble(btn.Text);
                }
                else
                {
                    this.txtDiscAmt.Value = Convert.ToDouble(Convert.ToString(this.txtDiscAmt.Value) + btn.Text);
                }
                this.cnt++;
            }
            if (this.focpos == 9)
            {
                if (this.cnt == 0)
                {
                    // The remark box takes the caption as plain text with no parsing.
                    this.txtMrk.Text = Convert.ToString(btn.Text);
                }
                else
                {
                    this.txtMrk.Text = this.txtMrk.Text + Convert.ToString(btn.Text);
                }
                this.cnt++;
            }
        }

        /// <summary>
        /// The Enter button works in two presses. The first press only sets LstFocusAmt. The second
        /// opens the card panel for the cd payment type or otherwise asks to save. ShowRecAmt runs
        /// on every press.
        /// </summary>
        private void buttonEntr_Click(object sender, EventArgs e)
        {
            this.ShowRecAmt();
            if (this.LstFocusAmt)
            {
                if (this.PmtTyp == "cd")
                {
                    this.ShowCardPanel();
                }
                else
                {
                    // The flag is cleared before the prompt, so after either answer the next press
                    // arms it again instead of saving.
                    this.LstFocusAmt = false;
                    if (MessageBox.Show("Do you want to save ?", "message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // SaveCardMembAmt is started on its own thread and not waited for, so it
                        // runs alongside addInvTax and SavePos.
                        new System.Threading.Thread(new System.Threading.ThreadStart(this.SaveCardMembAmt)).Start();
                        this.addInvTax();
                        this.SavePos();
                    }
                    else
                    {
                        // Declining hides the received amount and returns the cashier to the
                        // barcode box.
                        this.txtReceiveAmt.Visible = false;
                        this.txtBarcdPrd.Focus();
                    }
                }
            }
            else
            {
                this.LstFocusAmt = true;
            }
        }

        /// <summary>
        /// Commits the text in txtBarcdPrd. With focpos 0 it looks the text up in dvBatch1. With
        /// focpos 1 the batch picker is open, and the highlighted batch is added through Fillgrd.
        /// sysprd only narrows name matches.
        /// </summary>
        private void Enterfnc(string sysprd)
        {
            // An empty box just clears gbstr and refocuses, and nothing is added.
            if (this.txtBarcdPrd.Text == "")
            {
                this.gbstr = "";
                this.txtBarcdPrd.Focus();
            }
            else
            {
                this.RowIndex = 0;
                if (this.focpos == 0)
                {
                    DataRowView current;
                    bool flag;
                    if (this.bartf == 0)
                    {
                        // Barcode mode matches the text as a prefix of either barcode column, with
                        // quotes doubled for the filter syntax.
                        this.dvBatch1.RowFilter = "barcode like '" + this.txtBarcdPrd.Text.Trim().Replace("'", "''") + "%' or prdbarcd like '" + this.txtBarcdPrd.Text.Trim().Replace("'", "''") + "%'";
                        // More than one matching batch opens the picker and sets focpos to 1, so
                        // the next Enter takes the picker branch below.
                        if (this.dvBatch1.Count > 1)
                        {
                            this.DGV_Batch.DataSource = this.dvBatch1;
                            this.batchshow();
                            this.focpos = 1;
                            this.txtBatch.Focus();
                            return;
                        }
                        else
                        {
                            // Zero or one batch remains. With zero, the loop does nothing and the
                            // code falls through to clearing the box.
                            foreach (object obj2 in this.dvBatch1)
                            {
                                current = (DataRowView)obj2;
                                // ChkBatchId returns true when a row with this batch is already on
                                // the bill, after adding 1 to its quantity. A new row is appended
                                // only when it returns false.
                                flag = this.ChkBatchId(current["batchid"].ToString());
                                if (!flag)
                                {
                                    this.DGV_Sale.Rows.Add(1);
                                    // The new last row becomes current at ColSlNo, and x holds its
                                    // index for GetDataFromBatchInfo.
                                    this.DGV_Sale.CurrentCell = this.DGV_Sale.Rows[this.DGV_Sale.Rows.Count - 1].Cells["ColSlNo"];
                                    this.x = this.DGV_Sale.Rows.Count - 1;
                                    this.GetDataFromBatchInfo(current["batchid"].ToString(), this.x);
                                    // Setting flgTax to 1 forces TaxCalculation to compute the row
                                    // even though the current cell is ColSlNo.
                                    this.flgTax = 1;
                                    this.TaxCalculation(this.x);
                                    this.Refresh1();
                                    this.flgTax = 0;
                                    this.x++;
                                }
                                this.focus();
                            }
                        }
                    }
                    else if (this.bartf == 1)
                    {
                        // Name mode needs an exact match. In a DataView filter AND binds tighter
                        // than OR, so this matches when name and sysprd both match, or when
                        // prdbarcd matches. Without a prdbarcd column, the previous filter stays
                        // in place.
                        if (this.dvBatch1.Table.Columns.Contains("prdbarcd"))
                        {
                            this.dvBatch1.RowFilter = "prdname = '" + this.txtBarcdPrd.Text.Trim().Replace("'", "''") + "' and sysprd='" + (sysprd ?? "").Replace("'", "''") + "' or prdbarcd = '" + this.txtBarcdPrd.Text.Trim().Replace("'", "''") + "'";
                        }
                        if (this.dvBatch1.Count == 0)
                        {
                            MessageBox.Show("No batches found");
                            this.txtBarcdPrd.Text = "";
                            return;
                        }
                        else if (this.dvBatch1.Count > 1)
                        {
                            // ToTable copies the matches into a new table, so the picker's rows
                            // stay fixed when dvBatch1's filter changes later.
                            this.DtFilterBatchs = this.dvBatch1.ToTable();
                            this.DvFilterBatchs = new DataView(this.DtFilterBatchs);
                            this.DGV_Batch.DataSource = this.DvFilterBatchs;
                            this.batchshow();
                            this.focpos = 1;
                            this.txtBatch.Focus();
                            return;
                        }
                        else
                        {
                            foreach (object obj3 in this.dvBatch1)
                            {
                                current = (DataRowView)obj3;
                                // Errors while adding the match are swallowed, and focus handling
                                // is skipped for that row.
                                try
                                {
                                    flag = this.ChkBatchId(current["batchid"].ToString());
                                    if (!flag)
                                    {
                                        this.DGV_Sale.Rows.Add(1);
                                        this.DGV_Sale.CurrentCell = this.DGV_Sale.Rows[this.DGV_Sale.Rows.Count - 1].Cells["ColSlNo"];
                                        this.x = this.DGV_Sale.Rows.Count - 1;
                                        this.GetDataFromBatchInfo(current["batchid"].ToString(), this.x);
                                        this.flgTax = 1;
                                        this.Refresh1();
                                        this.flgTax = 0;
                                        this.x++;
                                    }
                                    this.focus();
                                }
                                catch
                                {
                                }
                            }
                        }
                    }
                }
                else if (this.focpos == 1)
                {
                    // Picker mode hides the batch panel, adds the highlighted batch and returns to
                    // barcode mode.
                    this.panelBat.Visible = false;
                    this.Fillgrd();
                    this.focus();
                    this.expandablePanel1.Expanded = true;
                    this.focpos = 0;
                }
                // A visible remark box takes focus next. Otherwise the search text and box are
                // cleared for the next item.
                if (this.txtMrk.Visible)
                {
                    this.txtMrk.Focus();
                }
                else
                {
                    this.gbstr = "";
                    this.txtBarcdPrd.Text = "";
                    this.txtBarcdPrd.Focus();
                }
                this.RowIndex = 0;
                try
                {
                    // Highlights the first item row by its barcode column. If that throws, for
                    // example when the bound list has no barcode column or no rows, prdname is
                    // tried instead, and a second failure is ignored.
                    this.itemgrd.Rows[this.RowIndex].Cells["barcode"].Selected = true;
                    this.itemgrd.CurrentCell = this.itemgrd.Rows[this.RowIndex].Cells["barcode"];
                }
                catch
                {
                    try
                    {
                        this.itemgrd.Rows[this.RowIndex].Cells["prdname"].Selected = true;
                        this.itemgrd.CurrentCell = this.itemgrd.Rows[this.RowIndex].Cells["prdname"];
                    }
                    catch
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Finds every bill row that holds Batchid with ColSType "1" and adds 1 to its quantity, so
        /// a row of 2 becomes 3. Returns true if at least one row matched, and false for an empty
        /// grid.
        /// </summary>
        public bool ChkBatchId(string Batchid)
        {
            bool flag = false;
            int i = 0;
            int index = 0;
            if (this.DGV_Sale.Rows.Count > 0)
            {
                foreach (DataGridViewRow row in this.DGV_Sale.Rows)
                {
                    index = row.Index;
                    if (row.Cells["ColBatchID"].Value.ToString().Equals(Batchid) && (row.Cells["ColSType"].Value.ToString() == "1"))
                    {
                        // TaxCalculation clears flgTax after computing, so the flag is set again
                        // for each matching row to force the recalculation.
                        this.DGV_Sale.Rows[index].Cells["ColQnty"].Value = Convert.ToDecimal(this.DGV_Sale.Rows[index].Cells["ColQnty"].Value) + 1;
                        this.flgTax = 1;
                        this.TaxCalculation(index);
                        i = 1;
                        flag = true;
                    }
                }
                if (i == 0)
                {
                    flag = false;
                }
            }
            else
            {
                flag = false;
            }
            return flag;
        }

        /// <summary>
        /// Colours the flag cells of one row. A ColH1 of "1" greys the product cell, and a ColForm6
        /// of "1" shades the discount cell. Colours are only set, never cleared, so a row keeps an
        /// earlier colour if its flag changes.
        /// </summary>
        private void PrdAndDiscCellBackColor(int RwIndx)
        {
            if ((this.DGV_Sale.Rows[RwIndx].Cells["ColH1"].Value != null) && (this.DGV_Sale.Rows[RwIndx].Cells["ColH1"].Value.ToString() == "1"))
            {
                this.DGV_Sale.Rows[RwIndx].Cells["ColPrd"].Style.BackColor = Color.LightGray;
            }
            if ((this.DGV_Sale.Rows[RwIndx].Cells["ColForm6"].Value != null) && (this.DGV_Sale.Rows[RwIndx].Cells["ColForm6"].Value.ToString() == "1"))
            {
                this.DGV_Sale.Rows[RwIndx].Cells["ColDisc"].Style.BackColor = Color.LightSalmon;
            }
        }
    }
}
