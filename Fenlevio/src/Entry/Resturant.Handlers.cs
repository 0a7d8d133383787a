/*
 * Runs the restaurant bill's payment-mode buttons, the product-entry keystrokes, the lookup and
 * application of discount schemes, and a tax summary built from the sale grid. Each payment button
 * writes a short code into PmtTyp and turns only its own caption red. Keystrokes in txtBarcdPrd
 * build up gbstr, which drives prdsrch, and Enter hands the entry to Enterfnc. btnScheme_Click
 * gathers comma-joined ids from DGV_Sale into SysPrds, MfgIds and StkgrpIds, and Display turns
 * them into query parameters that fill DGV_scheme; btnApply_Click then rebuilds the GrdTot totals
 * row by row through SchOnProduct, so it relies on Display having run first. addInvTax groups
 * DGV_Sale rows by tax id and branch into DGV_InvTax.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace Fenlevio.Entry
{
    // Payment-mode buttons, barcode entry, scheme and tax-summary members the restaurant bill's
    // designer and save name, as the counter POS screen beside it has them (same grids and panels).
    public partial class Resturant : Form
    {
        private void BtnCancel_Click(object sender, System.EventArgs e)
        {
            Clear();
        }

        /// <summary>
        /// Switches the bill to credit. Clears gbstr, rebinds Customergrd to a fresh DataView over
        /// GlobalDataTable.FMastersale, collapses expandablePanel1, and moves to tab index 1 with
        /// focus in txtParty so a party can be picked.
        /// </summary>
        private void BtnCrdt_Click(object sender, EventArgs e)
        {

            gbstr = "";
            DVParty = new DataView(GlobalDataTable.FMastersale);


            PmtTyp = "";
            // The other buttons in this file use "ca" for cash, "cd" for card and "cacd" for the
            // cash-and-card button. Only the button that was clicked last decides the value.
            PmtTyp = "crdt";
            BtnCash.ForeColor = Color.Black;
            BtnCard.ForeColor = Color.Black;
            BtnCs2Crd.ForeColor = Color.Black;
            BtnCrdt.ForeColor = Color.Red;
            // Setting the DataSource to null first makes the grid drop its old columns before it
            // binds the new view.
            Customergrd.DataSource = null;

            Customergrd.DataSource = DVParty;

            expandablePanel1.Expanded = false;
            // The detail columns are hidden only when FMastersale has rows. An empty table leaves
            // the grid's columns as they are.
            if (GlobalDataTable.FMastersale.Rows.Count > 0)
            {
                Customergrd.Columns["fn_sysid"].Visible = false;
                Customergrd.Columns["Address1"].Visible = false;
                Customergrd.Columns["Address2"].Visible = false;
                Customergrd.Columns["Pan"].Visible = false;
                Customergrd.Columns["Lic"].Visible = false;
                Customergrd.Columns["Tin"].Visible = false;
                Customergrd.Columns["Mobile"].Visible = false;
                Customergrd.Columns["Srin"].Visible = false;
                Customergrd.Columns["discntper"].Visible = false;
                Customergrd.Columns["telno"].Visible = false;
            }

            tabControl1.SelectedTabIndex = 1;
            txtParty.Focus();

        }

        /// <summary>
        /// Marks the cash-and-card mode by setting PmtTyp to "cacd" and turning only this button
        /// red. Nothing else on the form changes.
        /// </summary>
        private void BtnCs2Crd_Click(object sender, EventArgs e)
        {
            BtnCash.ForeColor = Color.Black;
            BtnCard.ForeColor = Color.Black;
            BtnCrdt.ForeColor = Color.Black;
            BtnCs2Crd.ForeColor = Color.Red;

            PmtTyp = "";
            PmtTyp = "cacd";
        }

        private void BtnCard_Click(object sender, EventArgs e)
        {
            BtnCard.ForeColor = Color.Red;
            BtnCash.ForeColor = Color.Black;
            BtnCrdt.ForeColor = Color.Black;
            BtnCs2Crd.ForeColor = Color.Black;

            PmtTyp = "";
            PmtTyp = "cd";
        }

        private void BtnCash_Click(object sender, EventArgs e)
        {
            BtnCard.ForeColor = Color.Black;
            BtnCash.ForeColor = Color.Red;
            BtnCs2Crd.ForeColor = Color.Black;
            BtnCrdt.ForeColor = Color.Black;

            PmtTyp = "";
            PmtTyp = "ca";
        }

        /// <summary>
        /// After the user finishes editing quantity, rate or discount, raises flgTax, makes that
        /// cell read-only so it can't be edited again from the grid, and sends focus back to the
        /// entry box. Edits to any other column leave all three untouched.
        /// </summary>
        private void DGV_Sale_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {

            if (DGV_Sale.CurrentCell == DGV_Sale.CurrentRow.Cells["ColQnty"])
            {
                flgTax = 1;
                DGV_Sale.CurrentRow.Cells["ColQnty"].ReadOnly = true;
                txtBarcdPrd.Focus();
            }
            if (DGV_Sale.CurrentCell == DGV_Sale.CurrentRow.Cells["ColRate"])
            {
                flgTax = 1;
                DGV_Sale.CurrentRow.Cells["ColRate"].ReadOnly = true;
                txtBarcdPrd.Focus();
            }

            if (DGV_Sale.CurrentCell == DGV_Sale.CurrentRow.Cells["ColDisc"])
            {
                flgTax = 1;
                DGV_Sale.CurrentRow.Cells["ColDisc"].ReadOnly = true;
                txtBarcdPrd.Focus();
            }

        }

        /// <summary>
        /// Passes each KeyDown in the entry box to UpDown together with itemgrd.
        /// </summary>
        private void txtBarcdPrd_KeyDown(object sender, KeyEventArgs e)
        {
            UpDown(itemgrd, e);
        }

        /// <summary>
        /// Builds the search text in gbstr one key at a time instead of letting the TextBox insert
        /// characters itself. Enter is handled separately and commits the entry.
        /// </summary>
        private void txtBarcdPrd_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Runs before any of the branches below, so whatever LockCharacter does to e applies
            // to every key, including Enter.
            GlobalClass.LockCharacter(e);


            if (e.KeyChar != '\r')
            {
                // An empty box means a new search is starting, so both the typed text and
                // BarSearch go back to zero.
                if (txtBarcdPrd.Text.Trim() == "")
                {
                    gbstr = "";
                    BarSearch = 0;

                }

                // A Backspace when at most one character has been typed clears the box and returns
                // early. e.Handled stays false in this case, so the TextBox still gets the key.
                if (e.KeyChar == (char)Keys.Back && gbstr == "" || e.KeyChar == (char)Keys.Back && gbstr.Length == 1)
                {
                    txtBarcdPrd.Text = "";
                    gbstr = "";

                    return;

                }


                // Escape asks for confirmation and calls Clear on Yes. The method then carries on
                // and appends the key like any other character.
                if (e.KeyChar == (char)Keys.Escape)
                {
                    if (MessageBox.Show(" Do You Want to cancel ?", "message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        Clear();
                    }
                }

                panelBat.Visible = false;
                focpos = 0;
                // The key is appended first, even when it is Backspace. The Backspace branch below
                // then removes both the Backspace and the character before it. For example, "abc"
                // plus Backspace becomes "abc\b" with length 4, and Substring(0, 2) leaves "ab".
                gbstr += e.KeyChar.ToString();

                if (e.KeyChar == (char)Keys.Back)
                {
                    gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 2, 0));

                }
                prdsrch();

                // Marking the key handled stops the TextBox from inserting it, so the box shows
                // only what prdsrch and the rest of the form put there.
                e.Handled = true;



                // Places the caret after the typed part and selects any text beyond it. For
                // example, with the text "abcdef" and gbstr "ab", characters 2 through 5 are
                // selected, so the next key press replaces the suggested tail.
                if (txtBarcdPrd.Text.Length > 0)
                {
                    txtBarcdPrd.SelectionStart = gbstr.Length;
                    if (txtBarcdPrd.Text.Length > gbstr.Length)
                    {
                        txtBarcdPrd.SelectionLength = txtBarcdPrd.Text.Length - gbstr.Length;
                    }
                }
            }
            if (e.KeyChar == '\r')
            {
                // Enterfnc looks the product or scanned code up among the batches itself, as the
                // POS screens do; with no match it says so and adds nothing.
                Enterfnc(SysprdGlobal);
                // Rows.Count is tested before CurrentRow is used. A row that Enterfnc left with a
                // rate of exactly 0 triggers SaleRateChage, while an empty rate cell is skipped.
                if (DGV_Sale.Rows.Count > 0 && DGV_Sale.Rows[DGV_Sale.CurrentRow.Index].Cells["ColRate"].Value != null && Convert.ToDecimal(DGV_Sale.Rows[DGV_Sale.CurrentRow.Index].Cells["ColRate"].Value) == 0)
                {
                    SaleRateChage();
                }
                expandablePanel1.Expanded = true;
            }

        }

        /// <summary>
        /// Collects the product, manufacturer and stock-group ids of every sale row and asks
        /// Display for the schemes that match any of them. PanelScheme opens only when Display
        /// finds at least one scheme.
        /// </summary>
        private void btnScheme_Click(object sender, EventArgs e)
        {
            expandablePanel1.Expanded = true;
            SysPrds = "";
            MfgIds = "";
            StkgrpIds = "";
            // Null cells are skipped and repeated ids are kept. For example, two rows from
            // manufacturer 7 give MfgIds "7,7", which only adds a second parameter with the same
            // value.
            for (int i = 0; i < DGV_Sale.Rows.Count; i++)
            {
                if (DGV_Sale.Rows[i].Cells["ColSysPrd"].Value != null)
                {
                    if (SysPrds == "")
                    {
                        SysPrds = DGV_Sale.Rows[i].Cells["ColSysPrd"].Value.ToString();
                    }
                    else
                    {
                        SysPrds = SysPrds + "," + DGV_Sale.Rows[i].Cells["ColSysPrd"].Value.ToString();
                    }

                }
                if (DGV_Sale.Rows[i].Cells["ColMfgID"].Value != null)
                {
                    if (MfgIds == "")
                    {
                        MfgIds = DGV_Sale.Rows[i].Cells["ColMfgID"].Value.ToString();
                    }
                    else
                    {
                        MfgIds = MfgIds + "," + DGV_Sale.Rows[i].Cells["ColMfgID"].Value.ToString();
                    }

                }
                if (DGV_Sale.Rows[i].Cells["ColStkGrpId"].Value != null)
                {
                    if (StkgrpIds == "")
                    {
                        StkgrpIds = DGV_Sale.Rows[i].Cells["ColStkGrpId"].Value.ToString();
                    }
                    else
                    {
                        StkgrpIds = StkgrpIds + "," + DGV_Sale.Rows[i].Cells["ColStkGrpId"].Value.ToString();
                    }

                }
            }




            // An empty find string places no name filter on the schemes returned by the query.
            bool abc = Display("");
            if (abc == true)
            {
                PanelScheme.Visible = true;
                panelBat.Visible = false;
            }
        }

        /// <summary>
        /// Rebuilds the bill total from scratch. All four GrdTot amounts are reset to 0, then every
        /// sale row is added back through SchOnProduct, with or without a scheme.
        /// </summary>
        private void btnApply_Click(object sender, System.EventArgs e)
        {
            GrdTot.Rows[0].Cells["ColAmt"].Value = 0.ToString();
            GrdTot.Rows[1].Cells["ColAmt"].Value = 0.ToString();
            GrdTot.Rows[2].Cells["ColAmt"].Value = 0.ToString();
            GrdTot.Rows[3].Cells["ColAmt"].Value = 0.ToString();
            // cur tracks the scheme match for one sale row: 0 means no scheme rows were checked, 1
            // means rows were checked and none matched, and 2 means at least one matched. Once cur
            // is 2 it stays 2 for the rest of that row.
            var cur = 0;
            for (var sal = 0; sal < DGV_Sale.Rows.Count; sal++)
            {
                cur = 0;
                var rvrw = -1;
                var rate = 0.0;
                var disc = 0.0;
                var sqty = 0.0;
                var ssysprd = "";
                var ssysmfg = "";
                var ssysgrp = "";
                if (DGV_Sale.Rows[sal].Cells["ColSysPrd"].Value != null)
                {
                    ssysprd = DGV_Sale.Rows[sal].Cells["ColSysPrd"].Value.ToString();
                }
                if (DGV_Sale.Rows[sal].Cells["ColMfgID"].Value != null)
                {
                    ssysmfg = DGV_Sale.Rows[sal].Cells["ColMfgID"].Value.ToString();
                }
                if (DGV_Sale.Rows[sal].Cells["ColStkGrpId"].Value != null)
                {
                    ssysgrp = DGV_Sale.Rows[sal].Cells["ColStkGrpId"].Value.ToString();
                }
                if (DGV_Sale.Rows[sal].Cells["ColRate"].Value != null)
                    rate = Convert.ToDouble(DGV_Sale.Rows[sal].Cells["ColRate"].Value.ToString());
                if (DGV_Sale.Rows[sal].Cells["ColDisc"].Value != null)
                    disc = Convert.ToDouble(DGV_Sale.Rows[sal].Cells["ColDisc"].Value.ToString());
                if (DGV_Sale.Rows[sal].Cells["ColQnty"].Value != null)
                    sqty = Convert.ToDouble(DGV_Sale.Rows[sal].Cells["ColQnty"].Value.ToString());

                // The first pass looks for manufacturer schemes, where SON is 3 and prdmkid holds
                // the manufacturer id.
                foreach (DataGridViewRow rvrws in DGV_scheme.Rows)
                {
                    rvrw = rvrws.Index;
                    if (rvrws.Cells["prdmkid"].Value.ToString().Equals(ssysmfg) && rvrws.Cells["SON"].Value.ToString() == 3.ToString())
                    {
                        double amt = 0;
                        double per = 0;
                        amt = Convert.ToDouble(rvrws.Cells["Schamt"].Value.ToString());
                        per = Convert.ToDouble(rvrws.Cells["Schper"].Value.ToString());
                        // SchOnProduct adds the discounted row amount to GrdTot row 0 every time
                        // it is called. A sale row that matches several scheme rows across the
                        // three passes is therefore added once for each match.
                        SchOnProduct(sqty, rate, disc, amt, per);
                        cur = 2;
                    }
                    else
                    {
                        if (!(cur == 2))
                        {
                            cur = 1;

                        }
                    }

                }
                // The second pass looks for stock-group schemes, where SON is 2.
                foreach (DataGridViewRow rvrws in DGV_scheme.Rows)
                {
                    rvrw = rvrws.Index;
                    if (rvrws.Cells["prdmkid"].Value.ToString().Equals(ssysgrp) && rvrws.Cells["SON"].Value.ToString() == 2.ToString())
                    {
                        double amt = 0;
                        double per = 0;
                        amt = Convert.ToDouble(rvrws.Cells["Schamt"].Value.ToString());
                        per = Convert.ToDouble(rvrws.Cells["Schper"].Value.ToString());
                        SchOnProduct(sqty, rate, disc, amt, per);
                        cur = 2;
                    }
                    else
                    {
                        if (!(cur == 2))
                        {
                            cur = 1;

                        }
                    }

                }
                // The third pass looks for product schemes, where SON is 1 and prdmkid holds the
                // product id.
                foreach (DataGridViewRow rvrws in DGV_scheme.Rows)
                {
                    rvrw = rvrws.Index;
                    if (rvrws.Cells["prdmkid"].Value.ToString().Equals(ssysprd) && rvrws.Cells["SON"].Value.ToString() == 1.ToString())
                    {
                        double amt = 0;
                        double per = 0;
                        amt = Convert.ToDouble(rvrws.Cells["Schamt"].Value.ToString());
                        per = Convert.ToDouble(rvrws.Cells["Schper"].Value.ToString());
                        SchOnProduct(sqty, rate, disc, amt, per);
                        cur = 2;
                    }
                    else
                    {
                        if (!(cur == 2))
                        {
                            cur = 1;

                        }
                    }

                }
                // When scheme rows exist but none matched, the sale row is still added with only
                // its own percentage discount. When DGV_scheme is empty, cur stays 0 and the row
                // adds nothing to the total.
                if (cur == 1)
                {
                    double amt = 0.0;
                    double per = 0.0;
                    SchOnProduct(sqty, rate, disc, amt, per);
                    cur = 0;
                }


            }
            PanelScheme.Visible = false;
            panelBat.Visible = false;
        }

        /// <summary>
        /// Rebuilds DGV_InvTax with one row per tax id and branch pair. Each row holds the summed
        /// taxable value, the summed tax, and an MRP-based value for taxes whose txonrt is "2".
        /// </summary>
        private void addInvTax()
        {
            int ct = 0;
            // Turning off the new-row placeholder keeps the foreach from visiting the blank last
            // row of the grid.
            DGV_Sale.AllowUserToAddRows = false;
            DGV_InvTax.Rows.Clear();
            int rowid = -1;
            foreach (DataGridViewRow dgr in DGV_Sale.Rows)
            {
                int t = 0;
                int yf = 0;




                decimal PV = 0;
                decimal Tv = 0;
                decimal Mr = 0;


                string TaxType = "";


                int TaxId = 0;
                int BrnId = 0;
                if (dgr.Cells["Coltaxid"].Value != null)
                {
                    TaxId = Convert.ToInt32(dgr.Cells["Coltaxid"].Value);
                    BrnId = Convert.ToInt32(dgr.Cells["ColBrnId"].Value);

                    // Scans strBrnids up to the first null slot to see whether this branch is
                    // already listed. Branches not yet listed are written from slot ct onward, and
                    // ct starts at 0 on every call.
                    for (; ; t++)
                    {
                        if (strBrnids[t] == null)
                        {
                            break;

                        }

                        if (strBrnids[t] == BrnId.ToString())
                        {
                            yf = 1;
                        }
                    }

                    if (yf == 0)
                    {
                        strBrnids[ct] = BrnId.ToString();
                        ct++;
                    }


                }
                else
                {
                    // A sale row without a tax id ends the whole summary. The rows after it are
                    // not added to DGV_InvTax.
                    return;
                }
                if (dgr.Cells["Coltaxid"].Value.ToString().Equals(TaxId.ToString()) && dgr.Cells["ColBrnId"].Value.ToString().Equals(BrnId.ToString()))
                {
                    decimal Amt = 0;
                    decimal Tamt = 0;
                    decimal Mrp = 0;
                    decimal Qty = 0;
                    decimal Free = 0;
                    decimal Prd = 0;
                    rowid = dgr.Index;
                    if (DGV_Sale.Rows[rowid].Cells["ColAmount"].Value != null)
                    {
                        Amt = Convert.ToDecimal(DGV_Sale.Rows[rowid].Cells["ColAmount"].Value);
                    }
                    if (DGV_Sale.Rows[rowid].Cells["ColTaxAmt"].Value != null)
                    {
                        Tamt = Convert.ToDecimal(DGV_Sale.Rows[rowid].Cells["ColTaxAmt"].Value);
                    }
                    if (DGV_Sale.Rows[rowid].Cells["ColQnty"].Value != null)
                    {
                        Qty = Convert.ToDecimal(DGV_Sale.Rows[rowid].Cells["ColQnty"].Value);
                    }
                    if (DGV_Sale.Rows[rowid].Cells["ColFree"].Value != null)
                    {
                        Free = Convert.ToDecimal(DGV_Sale.Rows[rowid].Cells["ColFree"].Value);
                    }
                    if (DGV_Sale.Rows[rowid].Cells["ColMRP"].Value != null)
                    {
                        Mrp = Convert.ToDecimal(DGV_Sale.Rows[rowid].Cells["ColMRP"].Value);
                    }
                    // PV, Tv and Mr are reset for each sale row, so each pass carries only that
                    // row's values into the grouping below. The taxable value is the amount minus
                    // its tax; for example, an amount of 105 with tax 5 gives 100.
                    PV += Amt - Tamt;
                    Tv += Tamt;
                    DataRow[] foundRows;
                    try
                    {
                        // The MRP value counts only when the tax's txonrt is "2". For example, an
                        // MRP of 50 with quantity 2 and 1 free gives 150. If the tax id isn't
                        // found in TaxDt, indexing foundRows throws, the catch swallows it, and
                        // Prd stays 0.
                        foundRows = GlobalDataTable.TaxDt.Select("taxid='" + TaxId + "'");
                        if (foundRows[0]["txonrt"].ToString() != "2")
                        {
                            Mrp = 0;
                        }
                        else
                        {
                            Prd = Mrp * (Qty + Free);
                        }
                    }
                    catch
                    {
                    }
                    Mr += Prd;
                }
                int dd = 0;
                if (DGV_InvTax.Rows.Count > 0)
                {
                    foreach (DataGridViewRow dgr1 in DGV_InvTax.Rows)
                    {
                        rowid = dgr1.Index;

                        // A row with the same tax id and branch adds its values to the existing
                        // summary row. For example, rows with tax 5 and 10 on amounts 105 and 210,
                        // both under one tax id and branch, leave one summary row with product
                        // value 300 and tax 15.
                        if (dgr1.Cells["CTaxid"].Value.ToString().Equals(TaxId.ToString()) && dgr1.Cells["ColBrnid1"].Value.ToString().Equals(BrnId.ToString()))
                        {

                            DGV_InvTax.Rows[rowid].Cells["CTaxid"].Value = TaxId.ToString();
                            DGV_InvTax.Rows[rowid].Cells["ColTaxType"].Value = TaxType;
                            DGV_InvTax.Rows[rowid].Cells["ColPrdVal"].Value = Convert.ToDecimal(DGV_InvTax.Rows[rowid].Cells["ColPrdVal"].Value) + PV;
                            DGV_InvTax.Rows[rowid].Cells["ColTaxVal"].Value = Convert.ToDecimal(DGV_InvTax.Rows[rowid].Cells["ColTaxVal"].Value) + Tv;
                            DGV_InvTax.Rows[rowid].Cells["ColMRP1"].Value = Convert.ToDecimal(DGV_InvTax.Rows[rowid].Cells["ColMRP1"].Value) + Mr;
                            DGV_InvTax.Rows[rowid].Cells["ColBrnid1"].Value = BrnId.ToString();
                            dd = 1;
                        }
                    }
                    // No matching summary row was found, so a new one is appended. TaxType is
                    // still empty at this point.
                    if (dd == 0)
                    {
                        DGV_InvTax.Rows.Add(1);
                        DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["CTaxid"].Value = TaxId.ToString();
                        DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColTaxType"].Value = TaxType;
                        DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColTaxType"].Value = TaxType;
                        DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColPrdVal"].Value = PV;
                        DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColTaxVal"].Value = Tv;
                        DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColMRP1"].Value = Mr;
                        DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColBrnid1"].Value = BrnId.ToString();
                    }
                }
                else
                {
                    DGV_InvTax.Rows.Add(1);
                    DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["CTaxid"].Value = TaxId.ToString();
                    DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColTaxType"].Value = TaxType;
                    DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColPrdVal"].Value = PV;
                    DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColTaxVal"].Value = Tv;
                    DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColMRP1"].Value = Mr;
                    DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColBrnid1"].Value = BrnId.ToString();
                }
            }
        }

        /// <summary>
        /// Sets the InvType field to 2 before asking GetBillNo for the next number. The field keeps
        /// the value 2 after this method returns.
        /// </summary>
        public string FetchLBillNo()
        {
            InvType = 2;
            string vchno = GetBillNo(InvType);
            return vchno;
        }

        private string InList(string prefix, string ids, List<SqlParameter> prms)
        {
            if (string.IsNullOrEmpty(ids))
            {
                return "NULL";
            }
            string[] parts = ids.Split(',');
            string[] names = new string[parts.Length];
            for (int i = 0; i < parts.Length; i++)
            {
                names[i] = prefix + i;
                prms.Add(new SqlParameter(names[i], parts[i]));
            }
            return string.Join(",", names);
        }

        /// <summary>
        /// Loads the active schemes of branch BrnidG whose date range includes today and whose
        /// prdmkid is in any of the three id lists. It shows them in DGV_scheme and returns true
        /// only when the query returned rows. When it returns false, DGV_scheme is left with no
        /// DataSource.
        /// </summary>
        public bool Display(string find)
        {
            bool ret = false;
            string[] strArr = { "SchId", "prdmkid", "SchName", "SON", "Scheme On", "FDate", "TDate", "Sale Rate", "Schper", "Schamt", "Schqty", "QtyFrm", "QtyTo" };
            dtScheme = new DataTable();
            List<SqlParameter> prms = new List<SqlParameter>();
            // The three lists use different prefixes, so their parameter names never collide.
            // Dates are compared as style-112 yyyymmdd strings, which sort in date order, and are
            // shown in style 103. Name1 comes from stockinfo when schon is 1, from mfgmast when
            // schon is 3, and is NULL otherwise.
            string str = "select Schmast.SchId,Schtran.prdmkid,Schmast.SchName,Schtran.schon as SON,"
                        + "Case When Schtran.schon=1 Then (select prdname from stockinfo where sysprd=Schtran.prdmkid) "
                        + "When Schtran.schon=3 Then (select mfgname from mfgmast where mfgid=Schtran.prdmkid) End as Name1,"
                        + "CONVERT(nvarchar(10),Schmast.FDate,103) as 'FDate',CONVERT(nvarchar(10),Schmast.TDate,103) as 'TDate',"
                        + "Schtran.retrate as 'Sale Rate',Schtran.Schper,Schtran.Schamt,Schtran.Schqty,Schtran.QtyFrm,Schtran.QtyTo from Schmast,Schtran where Schtran.Schid=Schmast.SchId and Schmast.Brnid=@brnid and Schmast.active='1' "
                         + " and (Schtran.prdmkid in(" + InList("@sp", SysPrds, prms) + ") or Schtran.prdmkid in(" + InList("@mf", MfgIds, prms) + ") or Schtran.prdmkid in(" + InList("@sg", StkgrpIds, prms) + ")) "
                        + "and convert(nvarchar(50),getdate(),112)>=convert(nvarchar(50),Schmast.FDate,112) and convert(nvarchar(50),getdate(),112)<=convert(nvarchar(50),Schmast.TDate,112) order by Schmast.SchId desc ";
            prms.Add(new SqlParameter("@brnid", BrnidG.ToString()));
            SqlDataAdapter sda = new SqlDataAdapter(str, GlobalClassSqlSev.Sqlcon);
            sda.SelectCommand.Parameters.AddRange(prms.ToArray());
            sda.Fill(dtScheme);
            // Only strArr[4] is used: it renames the Name1 column to "Scheme On", which the row
            // filter below refers to.
            dtScheme.Columns["Name1"].ColumnName = strArr[4];
            DGV_scheme.DataSource = null;

            DataView Dv = new DataView(dtScheme);
            // The return value depends on the row count before filtering. A find text that hides
            // every row still returns true.
            if (Dv.Count > 0)
            {
                Dv.RowFilter = "SchName like '" + find + "%' or SON like '" + find + "%' or [Scheme On] like '" + find + "%'";
                DGV_scheme.DataSource = Dv;

                DGV_scheme.Columns["SchId"].Visible = false;
                DGV_scheme.Columns["prdmkid"].Visible = false;
                DGV_scheme.Columns["SchName"].Visible = true;
                DGV_scheme.Columns["SON"].Visible = false;
                ret = true;
            }
            return ret;
        }

        /// <summary>
        /// Works out one sale row's net amount and adds it to the bill totals. A flat scheme amount
        /// takes priority, and a scheme percentage is applied only when the flat amount is 0 or
        /// less. For example, rate 100 × qty 2 = 200; a line discount of 5% gives 10 and a 10%
        /// scheme gives 20, so the net is 170.
        /// </summary>
        double SchOnProduct(double qty, double rate, double disc, double SchDisRt, double SchPer)
        {
            double amt = 0;
            decimal tot = 0;
            amt = rate * qty;

            if (SchDisRt > 0)
            {
            }
            else if (SchPer > 0)
            {
                // The scheme percentage is taken on the gross amount, before the line discount is
                // subtracted.
                SchDisRt = amt * (SchPer) / 100;

            }
            amt = amt - (amt * disc / 100 + SchDisRt);

            GrdTot.Rows[0].Cells["ColAmt"].Value = Convert.ToDouble(GrdTot.Rows[0].Cells["ColAmt"].Value) + amt;

            // The bill total is GrdTot rows 0 to 2. It is rounded to a whole number for txtTotAmt,
            // and row 3 stores the round-off. For example, 170.40 shows as 170 and row 3 holds
            // -0.40. Math.Round on a decimal rounds half to even, so 170.5 gives 170.
            tot = Convert.ToDecimal(GrdTot.Rows[0].Cells["ColAmt"].Value) + (Convert.ToDecimal(GrdTot.Rows[1].Cells["ColAmt"].Value) + Convert.ToDecimal(GrdTot.Rows[2].Cells["ColAmt"].Value));
            txtTotAmt.Text = System.Math.Round(tot, 0).ToString();
            GrdTot.Rows[3].Cells["ColAmt"].Value = Convert.ToDecimal(txtTotAmt.Text) - tot;

            // The rounded total, read back from the text box, is passed to MoneyReceive.
            int[] intc = RtnPrice.Money.MoneyReceive(Convert.ToInt32(txtTotAmt.Text));

            btnfunct();
            try
            {

                // The last seven entries of the returned array become the captions of the seven
                // note buttons. If the array has fewer than seven entries, the
                // IndexOutOfRangeException is swallowed and some captions stay as they were.
                Btn1000.Text = intc[intc.Length - 1].ToString();
                Btn500.Text = intc[intc.Length - 2].ToString();
                Btn100.Text = intc[intc.Length - 3].ToString();
                Btn50.Text = intc[intc.Length - 4].ToString();
                Btn20.Text = intc[intc.Length - 5].ToString();
                Btn10.Text = intc[intc.Length - 6].ToString();
                Btn5.Text = intc[intc.Length - 7].ToString();

            }
            catch
            {

            }
            // Returns the net row amount after both discounts.
            return amt;

        }
    }
}
