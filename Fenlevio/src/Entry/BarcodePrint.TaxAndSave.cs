/*
 * Keeps a per-tax summary of the line items, moves the cursor around the item grid, recomputes
 * line totals when the overall discount changes, and saves the form's entry. Line items live in
 * DGV_Purchase, and addInvTax rolls them up by tax id into DGV_InvTax. GlobalDiscp_ValueChanged
 * rewrites every line's ColumnTotal and updates Globalsubtotal and GlobalDisc. Saving starts in
 * BtnSaveNew_Click, which checks the party name and bill number and then calls SaveData when flg
 * is 1 or SaveUpdateData when flg is 0, followed by Clear. Both save paths build SQL text from the
 * form fields, pass line rows to instD or UpdtD, and turn tax rows into str1 entries through
 * instInvTax. They finish with NewPurchase or UpdatePurchase.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.Editors.DateTimeAdv;
using DevComponents.DotNetBar.Controls;
using System.Data.SqlClient;
using DevComponents.DotNetBar;

using RtnPrice;
namespace Fenlevio.Entry
{
    public partial class BarcodePrint : Form
    {
        #region Gst
        /// <summary>
        /// Rebuilds DGV_InvTax from scratch, one row per distinct tax id, holding that id's summed
        /// net value, tax and MRP value. It runs only for a new entry (flg 1), an empty summary
        /// grid, or when GetInvTx is set; otherwise the existing summary is left as it is.
        /// </summary>
        private void addInvTax()
        {
            if (flg == 1 || DGV_InvTax.Rows.Count == 0 || GetInvTx)
            {
                // Turning off the placeholder new row keeps the loop below from reaching an empty
                // row, whose null tax id would end the method early.
                DGV_Purchase.AllowUserToAddRows = false;
                DGV_InvTax.Rows.Clear();
                int rowindx = -1, taxrowidx = -1;
                decimal prdvalue = 0, taxamt = 0, mrpamt = 0;
                string taxtype = "";
                int taxid = 0;
                // The per-row sums are reset on each pass, so prdvalue, taxamt and mrpamt hold
                // only this row's figures when they are merged into the summary.
                foreach (DataGridViewRow rows in DGV_Purchase.Rows)
                {
                    prdvalue = 0;
                    taxamt = 0;
                    mrpamt = 0;
                    taxtype = "";
                    taxid = 0;
                    if (rows.Cells["ColumnTaxid"].Value != null)
                    {
                        taxid = Convert.ToInt32(rows.Cells["ColumnTaxid"].Value);
                    }
                    else
                    {
                        // A row without a tax id stops the whole rebuild: earlier rows are already
                        // summarised and later rows are not.
                        return;
                    }
                    // This holds only when the cell's text is the plain integer form of the parsed
                    // id. When it fails, the row's figures stay zero, but a summary row for the id
                    // is still found or added below.
                    if (rows.Cells["ColumnTaxid"].Value.ToString().Equals(taxid.ToString()))
                    {
                        decimal tot = 0, taxv = 0, mrp = 0, qnty = 0, free = 0;
                        rowindx = rows.Index;
                        if (DGV_Purchase.Rows[rowindx].Cells["ColumnTaxType"].Value != null)
                        {
                            taxtype = DGV_Purchase.Rows[rowindx].Cells["ColumnTaxType"].Value.ToString();
                        }
                        if (DGV_Purchase.Rows[rowindx].Cells["ColumnTotal"].Value != null)
                        {
                            tot = Convert.ToDecimal(DGV_Purchase.Rows[rowindx].Cells["ColumnTotal"].Value);
                        }
                        if (DGV_Purchase.Rows[rowindx].Cells["ColumnTaxAmt"].Value != null)
                        {
                            taxv = Convert.ToDecimal(DGV_Purchase.Rows[rowindx].Cells["ColumnTaxAmt"].Value);
                        }
                        if (DGV_Purchase.Rows[rowindx].Cells["ColumnQnty"].Value != null)
                        {
                            qnty = Convert.ToDecimal(DGV_Purchase.Rows[rowindx].Cells["ColumnQnty"].Value);
                        }
                        if (DGV_Purchase.Rows[rowindx].Cells["ColumnFree"].Value != null)
                        {
                            free = Convert.ToDecimal(DGV_Purchase.Rows[rowindx].Cells["ColumnFree"].Value);
                        }
                        if (DGV_Purchase.Rows[rowindx].Cells["ColumnMRP"].Value != null)
                        {
                            mrp = Convert.ToDecimal(DGV_Purchase.Rows[rowindx].Cells["ColumnMRP"].Value);
                        }

                        // ColumnTotal includes tax, so subtracting the row's tax leaves the net
                        // value; a total of 110 with tax 10 gives 100.
                        prdvalue = prdvalue + (tot - taxv);
                        taxamt = taxamt + taxv;
                        try
                        {
                            // Looks up the tax definition row. If nothing matches, sR[0] throws
                            // and the empty catch leaves mrpamt at 0.
                            DataRow[] sR = GlobalDataTable.TaxDt.Select("taxid='" + taxid + "'");
                            // Only tax ids whose txonrt is "2" carry an MRP value, counted on paid
                            // plus free units; MRP 10 with quantity 5 and free 1 gives 60.
                            if (sR[0]["txonrt"].ToString() != "2")
                            {
                                mrp = 0;
                            }
                            else
                            {
                                mrpamt = mrpamt + (mrp * (qnty + free));
                            }
                        }
                        catch
                        {
                            // MRP will be '0'
                        }



                    }
                    // flgresult records whether an existing summary row for this tax id was found
                    // and added to.
                    int flgresult = 0;
                    if (DGV_InvTax.Rows.Count > 0)
                    {
                        foreach (DataGridViewRow taxrows in DGV_InvTax.Rows)
                        {
                            taxrowidx = taxrows.Index;
                            // Summary rows hold the tax id as a string, so the match compares text
                            // against taxid.ToString().
                            if (taxrows.Cells["CTaxid"].Value.ToString().Equals(taxid.ToString()))
                            {
                                DGV_InvTax.Rows[taxrowidx].Cells["CTaxid"].Value = taxid.ToString();
                                DGV_InvTax.Rows[taxrowidx].Cells["ColTaxType"].Value = taxtype;
                                // Adds to the running sums. Two item rows with tax id 3, totals
                                // 110 and 220 and tax 10 and 20, end as one summary row with
                                // ColPrdVal 300 and ColTaxVal 30.
                                DGV_InvTax.Rows[taxrowidx].Cells["ColPrdVal"].Value = Convert.ToDecimal(DGV_InvTax.Rows[taxrowidx].Cells["ColPrdVal"].Value) + prdvalue;
                                DGV_InvTax.Rows[taxrowidx].Cells["ColTaxVal"].Value = Convert.ToDecimal(DGV_InvTax.Rows[taxrowidx].Cells["ColTaxVal"].Value) + taxamt;
                                DGV_InvTax.Rows[taxrowidx].Cells["ColMRP"].Value = Convert.ToDecimal(DGV_InvTax.Rows[taxrowidx].Cells["ColMRP"].Value) + mrpamt;
                                flgresult = 1;
                            }
                        }
                        // No summary row had this tax id, so a new one is appended with this row's
                        // figures.
                        if (flgresult == 0)
                        {
                            DGV_InvTax.Rows.Add(1);
                            DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["CTaxid"].Value = taxid.ToString();
                            DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColTaxType"].Value = taxtype;
                            DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColPrdVal"].Value = prdvalue;
                            DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColTaxVal"].Value = taxamt;
                            DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColMRP"].Value = mrpamt;
                        }
                    }
                    else
                    {
                        // The grid was cleared at the start, so the first item row always lands
                        // here and opens the summary.
                        DGV_InvTax.Rows.Add(1);
                        DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["CTaxid"].Value = taxid.ToString();
                        DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColTaxType"].Value = taxtype;
                        DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColPrdVal"].Value = prdvalue;
                        DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColTaxVal"].Value = taxamt;
                        DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColMRP"].Value = mrpamt;
                    }
                }
            }
        }
        #endregion

        #region GridKeyUp
        /// <summary>
        /// Moves the current cell by hand using the form-level rowindx and colindx, which must
        /// already point at the active cell. Escape is ignored, and nothing moves unless the
        /// current row is selected.
        /// </summary>
        private void DGV_Purchase_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
            }
            else if (DGV_Purchase.CurrentRow.Selected == true)
            {
                if (e.KeyCode == Keys.Up)
                {
                    // Up stops at row 0 and Down stops at the last row, so the row index stays
                    // inside the grid.
                    if (rowindx > 0)
                    {
                        rowindx = rowindx - 1;
                    }
                }
                if (e.KeyCode == Keys.Down)
                {
                    if (rowindx < DGV_Purchase.Rows.Count - 1)
                    {
                        rowindx = rowindx + 1;
                    }
                }
                // Left and Right keep stepping past hidden columns, so the cursor lands only on
                // visible cells.
                if (e.KeyCode == Keys.Left)
                {
                    colindx = colindx - 1;

                    while (DGV_Purchase.Rows[rowindx].Cells[colindx].Visible == false)
                    {
                        colindx = colindx - 1;
                    }
                }
                if (e.KeyCode == Keys.Right)
                {
                    colindx = colindx + 1;
                    while (DGV_Purchase.Rows[rowindx].Cells[colindx].Visible == false)
                    {
                        colindx = colindx + 1;
                    }
                }
                // The stored position is applied after any key, not only arrow keys, so the
                // current cell is reset to rowindx and colindx every time.
                DGV_Purchase.CurrentCell = DGV_Purchase.Rows[rowindx].Cells[colindx];
                // Keys.N converts to the character 'N', so this matches Ctrl+N and runs the
                // new-product action.
                if (e.Modifiers == Keys.Control && Convert.ToChar(e.KeyCode) == 'N')
                {
                    cmNewPrd_Click(sender, e);
                }
            }

        }
        #endregion

        #region Grid Mouse Events
        /// <summary>
        /// On a right click, shows cmAddProduct at the mouse position. This happens only when the
        /// grid has rows and the current row's third cell (index 2) is selected.
        /// </summary>
        private void DGV_Purchase_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                if (DGV_Purchase.Rows.Count > 0)
                {
                    if (DGV_Purchase.CurrentRow.Cells[2].Selected == true)
                    {
                        cmAddProduct.Show((Control)DGV_Purchase, new Point(e.X, e.Y));
                    }
                }
            }
        }

        /// <summary>
        /// Renumbers ColumnSlNo as 1, 2, 3 … whenever a row is entered, so serial numbers follow
        /// row order after inserts or deletes. Any error during renumbering is swallowed.
        /// </summary>
        private void DGV_Purchase_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                for (int i = 0; i < DGV_Purchase.Rows.Count; i++)
                {

                    DGV_Purchase.Rows[i].Cells["ColumnSlNo"].Value = i + 1;

                }
            }
            catch
            {
            }
        }
        #endregion      
        #region Disc Charge
        /// <summary>
        /// Hands each key press in the total field to GlobalClass.navi, together with BtnSaveNew.
        /// </summary>
        private void Globaltot_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, BtnSaveNew);
        }
        /// <summary>
        /// Recomputes every line total from rate, quantity, the line discount percent and the
        /// overall discount percent GlobalDiscp. The sum of the new totals goes to Globalsubtotal,
        /// and the amount taken off by the overall discount goes to GlobalDisc.
        /// </summary>
        private void GlobalDiscp_ValueChanged(object sender, EventArgs e)
        {
            decimal sub = Globalsubtotal;
            decimal dis = GlobalDiscp;
            decimal total1 = 0;
            decimal dtaxamt = 0;
            for (int rowindx = 0; rowindx < DGV_Purchase.Rows.Count; rowindx++)
            {
                decimal rate = 1, qty = 0, lessp = 0, taxamt = 0;
                // A zero or empty purchase rate leaves rate at 1, so the line value falls back to
                // the quantity alone.
                if (Convert.ToDouble(DGV_Purchase.Rows[rowindx].Cells["ColumnPRate"].Value) != 0)
                {
                    rate = Convert.ToDecimal(DGV_Purchase.Rows[rowindx].Cells["ColumnPRate"].Value);
                }
                if (DGV_Purchase.Rows[rowindx].Cells["ColumnQnty"].Value != null)
                {
                    qty = Convert.ToDecimal(DGV_Purchase.Rows[rowindx].Cells["ColumnQnty"].Value);
                }
                if (DGV_Purchase.Rows[rowindx].Cells["ColumnDiscp"].Value != null)
                {
                    lessp = Convert.ToDecimal(DGV_Purchase.Rows[rowindx].Cells["ColumnDiscp"].Value);
                }
                if (DGV_Purchase.Rows[rowindx].Cells["ColumnTaxAmt"].Value != null)
                {
                    taxamt = Convert.ToDecimal(DGV_Purchase.Rows[rowindx].Cells["ColumnTaxAmt"].Value);
                }
                // Worked example: rate 50 and quantity 2 give 100, a 10 percent line discount
                // gives 90, and with tax 9 the value before the overall discount is 99.
                decimal value1 = rate * qty;
                decimal discValue = (value1 - (value1 * (lessp / 100)));
                decimal taxablevalue = discValue + taxamt;
                // The overall discount applies to the line-discounted value before tax: 90 less 5
                // percent is 85.5, and adding tax 9 gives a ColumnTotal of 94.5.
                DGV_Purchase.Rows[rowindx].Cells["ColumnTotal"].Value = (discValue - (discValue * (dis / 100)) + taxamt);
                dtaxamt = dtaxamt + taxablevalue;
                total1 = total1 + Convert.ToDecimal(DGV_Purchase.Rows[rowindx].Cells["ColumnTotal"].Value);
            }
            Globalsubtotal = total1;
            // The gap between the pre-overall values and the new totals is the overall discount
            // amount; in the example, 99 − 94.5 = 4.5.
            GlobalDisc = dtaxamt - total1;
        }
        #endregion 
        #region Save Data
        /// <summary>
        /// Checks the party name, then the bill number, focusing the first blank one and saving
        /// nothing. Otherwise it resets FlgDis, saves a new entry when flg is 1 or updates
        /// sysnoGlobal when flg is 0, and then clears the form.
        /// </summary>
        private void BtnSaveNew_Click(object sender, EventArgs e)
        {
            if (txtPartyName.Text == "")
            {
                MessageBox.Show("Party Name Should Not Be Blank", "Message");
                
                txtPartyName.Focus();
            }
            else if (txtBillNo.Text == "")
            {
                MessageBox.Show("Bill No Should Not Be Blank", "Message");
               
                txtBillNo.Focus();
            }
            else
            {
                FlgDis = 0;
                if (flg == 1)
                {
                    SaveData();
                }
                if (flg == 0)
                {
                    SaveUpdateData(sysnoGlobal);
                }
                // Clear runs after either save path, and also when flg is neither 0 nor 1, in
                // which case nothing is saved.
                Clear();
            }
        }
        /// <summary>
        /// Doubles each single quote so the text can sit inside a single-quoted SQL literal; it's
        /// becomes it''s. A null input returns null.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
        /// <summary>
        /// Turns each DGV_InvTax row into one str1 entry, filled from index 0 in row order. str1
        /// must have at least as many slots as the grid has rows.
        /// </summary>
        private void instInvTax(int Brnid)
        {
            int n = 0, flgresult = 0;
            n = DGV_InvTax.Rows.Count;
            int index = 0, taxid = 0;
            decimal prdvalue = 0, taxamt = 0, mrpamt = 0, crnote = 0, drnote = 0;
            if (DGV_InvTax.Rows.Count > 0)
            {
                int j = 0;
                flgresult = 0;
                for (int flagindex = 0; flagindex < DGV_InvTax.Rows.Count; flagindex++)
                {
                    taxid = 0; prdvalue = 0; taxamt = 0; mrpamt = 0; crnote = 0; drnote = 0;
                    // Empty cells in a summary row count as 0 in the saved figures.
                    if (DGV_InvTax.Rows[flagindex].Cells["ColPrdVal"].Value != null)
                    {
                        prdvalue = Convert.ToDecimal(DGV_InvTax.Rows[flagindex].Cells["ColPrdVal"].Value);
                    }
                    if (DGV_InvTax.Rows[flagindex].Cells["ColTaxVal"].Value != null)
                    {
                        taxamt = Convert.ToDecimal(DGV_InvTax.Rows[flagindex].Cells["ColTaxVal"].Value);
                    }
                    if (DGV_InvTax.Rows[flagindex].Cells["ColMRP"].Value != null)
                    {
                        mrpamt = Convert.ToDecimal(DGV_InvTax.Rows[flagindex].Cells["ColMRP"].Value);
                    }
                    if (DGV_InvTax.Rows[flagindex].Cells["CTaxid"].Value != null)
                    {
                        taxid = Convert.ToInt32(DGV_InvTax.Rows[flagindex].Cells["CTaxid"].Value);
                    }
                    if (DGV_InvTax.Rows[flagindex].Cells["ColCrNote"].Value != null)
                    {
                        crnote = Convert.ToDecimal(DGV_InvTax.Rows[flagindex].Cells["ColCrNote"].Value);
                    }
                    if (DGV_InvTax.Rows[flagindex].Cells["ColDrNote"].Value != null)
                    {
                        drnote = Convert.ToDecimal(DGV_InvTax.Rows[flagindex].Cells["ColDrNote"].Value);
                    }
                    // Each entry holds the column list, then the quoted values starting with the
                    // tax id and ending with the branch id, then tilde-separated fields. The tax
                    // id sits fourth among those fields and the rest are 0.
                    string cols = "sysno,taxid,prdvalue,taxamt,mrpamt,drnote,crnote,brnid";

                    string vals = "'" + taxid + "','" + prdvalue + "','" + taxamt + "','" + mrpamt + "','" + drnote + "','" + crnote + "','" + Brnid + "'";
                    str1[j] = cols
                             + "~" + vals + "~" + 0 + "~" + taxid + "~" + 0 + "~" + 0 + "~" + 0 + "~" + 0 + "~" + 0 + "~" + 0;
                    j++;
                }
            }
        }
        /// <summary>
        /// Builds the column list and the matching value text for a new entry from the form fields
        /// and GlobalClass. It prepares line and tax rows, then hands everything to NewPurchase.
        /// </summary>
        private void SaveData()
        {
            string inv_no = txtBillNo.Text.Trim();
            string dt_PODate = null;
            // Dates are written as month/day/year without zero padding. They come from the bill
            // date, the receive date, today's date and the input date.
            dt_PODate = txtBillDt.Value.Month.ToString() + "/" + txtBillDt.Value.Day + "/" + txtBillDt.Value.Year;
            string dt_PoPrdRecDate = null;
            dt_PoPrdRecDate = txtReceDt.Value.Month.ToString() + "/" + txtReceDt.Value.Day + "/" + txtReceDt.Value.Year;
            string unknowndate = null;
            unknowndate = DateTime.Now.Month.ToString() + "/" + DateTime.Now.Day + "/" + DateTime.Now.Year;
            // Combo box indexes are shifted to 1-based ids, so the first item is stored as 1.
            int sI_FormID = cmbSaletype.SelectedIndex + 1;
            int sI_CrID = (cmbcrd.SelectedIndex) + 1;
            string spartyName = txtPartyName.Text.ToString();
            decimal GtoTamt = System.Convert.ToDecimal(Globaltot);
            int GblBrid = GlobalClass.GlobalBrID;
            int GblAcyear = GlobalClass.GlobalAcYear;
            decimal DisPer = System.Convert.ToDecimal(GlobalDiscp);

            string sTaxAmt = "";
            int Sysid = Fn_sysid;
            string smob = mobile;
            string[] addressParts = null;
            // The address, town and tin boxes hold slash-separated text. The address needs at
            // least two parts and the tin box at least three, or the indexing throws; only the
            // first and third tin parts are stored.
            addressParts = txtAddress.Text.Split('/');
            string Addr1 = addressParts[0];
            string Addr2 = addressParts[1];

            string[] townParts = null;
            townParts = txtTownCity.Text.Split('/');
            string Tdwon = townParts[0];

            string[] tinParts = null;
            tinParts = txtTinPanLi.Text.Split('/');
            string itin1 = tinParts[0];
            string itin3 = tinParts[2];

            string sitin2 = "";
            string logname = "";

            string dt_InputDate = null;
            dt_InputDate = Dt_InputC.Value.Month.ToString() + "/" + Dt_InputC.Value.Day + "/" + Dt_InputC.Value.Year;
            int vamt = 0;
            int crid = 0;
            int drid = 0;

            // In this insert, crid and drid are 0, crnote is empty, and cramt and dramt are 0. The
            // user, branch and machine values come from GlobalClass.
            string cols = "sys,invno,invform,cacr,vctype,fn_sysid,name,addr1,addr2,town,mobile,tin,licno,invamt,crid,crnote,cramt,drid,dramt,acyear,discper,pydis,site,Usrid,brnid,macabr";

            string vals = "'" + SqlText(inv_no) + "'," + sI_FormID + "," + sI_CrID + ",'" + VcType + "','" + Sysid + "','" + SqlText(spartyName) + "','"
                         + SqlText(Addr1) + "','" + SqlText(Addr2) + "','" + SqlText(Tdwon) + "','" + SqlText(smob) + "','" + SqlText(itin1) + "','" + SqlText(itin3) + "','" + GtoTamt + "','" + crid
                         + "','" + sTaxAmt + "','0','" + drid + "','0','" + GblAcyear + "','" + DisPer + "',0,0,'" + GlobalClass.GlobalUserID + "','" + GlobalClass.GlobalBrID + "','" + GlobalClass.GlobalMacAbr + "'";

            // Dropping the placeholder row keeps it out of the row count and out of what instD
            // receives.
            DGV_Purchase.AllowUserToAddRows = false;

            // The order is fixed: line rows go through instD, tax rows through instInvTax, and
            // only then is NewPurchase called with the file names, column and value text, dates,
            // bill number and Sysid.
            if (DGV_Purchase.Rows.Count > 0)
            {
                instD(GblBrid, unknowndate, dt_PODate);
            }
            if (DGV_InvTax.Rows.Count > 0)
            {
                instInvTax(GblBrid);
            }
            NewPurchase("NewPurchase.txt", "NewPurchaseSrv.txt", cols, vals, VcType, dt_PoPrdRecDate, dt_PODate, dt_InputDate, inv_no, Sysid.ToString());

        }
        #endregion
        /// <summary>
        /// Reads the same form fields as SaveData and builds column='value' pairs for an update.
        /// The line update and the final call use sysnoGlobal.
        /// </summary>
        private void SaveUpdateData(int sysprd)
        {
            string inv_no = txtBillNo.Text.Trim();
            string dt_PODate = null;
            dt_PODate = txtBillDt.Value.Month.ToString() + "/" + txtBillDt.Value.Day + "/" + txtBillDt.Value.Year;
            string dt_PoPrdRecDate = null;
            dt_PoPrdRecDate = txtReceDt.Value.Month.ToString() + "/" + txtReceDt.Value.Day + "/" + txtReceDt.Value.Year;
            string unknowndate = null;
            unknowndate = DateTime.Now.Month.ToString() + "/" + DateTime.Now.Day + "/" + DateTime.Now.Year;
            int sI_FormID = cmbSaletype.SelectedIndex + 1;
            int sI_CrID = (cmbcrd.SelectedIndex) + 1;
            string spartyName = txtPartyName.Text.ToString();
            decimal GtoTamt = System.Convert.ToDecimal(Globaltot);
            
            int GblBrid = GlobalClass.GlobalBrID;
            int GblAcyear = GlobalClass.GlobalAcYear;
            decimal DisPer = System.Convert.ToDecimal(GlobalDiscp);

            string sTaxAmt = "";
            int Sysid = Fn_sysid;
            string smob = mobile;
            string[] addressParts = null;
            addressParts = txtAddress.Text.Split('/');
            string Addr1 = addressParts[0];
            string Addr2 = addressParts[1];

            string[] townParts = null;
            townParts = txtTownCity.Text.Split('/');
            string Tdwon = townParts[0];

            string[] tinParts = null;
            tinParts = txtTinPanLi.Text.Split('/');
            string itin1 = tinParts[0];
            string itin3 = tinParts[2];

            int crid = 0;
            int drid = 0;
            string query = "";
            // Each pair is quoted and comma-separated in an assignment-list form. Text fields go
            // through SqlText, and the credit and debit amounts are fixed at 0.
            query = "vctype='" + VcType + "',"
                                        + "invno='" + SqlText(inv_no) + "',"
                                        + "invform='" + sI_FormID + "',"
                                        + "cacr='" + sI_CrID + "',"
                                        + "fn_sysid='" + Sysid + "',"
                                        + "name='" + SqlText(spartyName) + "',"
                                        + "addr1='" + SqlText(Addr1) + "',"
                                        + "addr2='" + SqlText(Addr2) + "',"
                                        + "town='" + SqlText(Tdwon) + "',"
                                        + "mobile='" + SqlText(smob) + "',"
                                        + "tin='" + SqlText(itin1) + "',"
                                        + "licno='" + SqlText(itin3) + "',"
                                        + "invamt='" + GtoTamt + "',"
                                        + "crid='" + crid + "',"
                                        + "crnote='" + sTaxAmt + "',"
                                        + "cramt='0',"
                                        + "drid='" + drid + "',"
                                        + "dramt='0',"
                                        + "acyear='" + GblAcyear + "',"
                                        + "discper='" + DisPer + "'";

            DGV_Purchase.AllowUserToAddRows = false;

            if (DGV_Purchase.Rows.Count > 0)
            {
                // Line rows for sysnoGlobal are handled by UpdtD, and tax rows are rebuilt with
                // instInvTax as for a new entry.
                UpdtD(sysnoGlobal, unknowndate, dt_PODate);
            }
            if (DGV_InvTax.Rows.Count > 0)
            {
                instInvTax(GblBrid);
            }
            // UpdatePurchase receives today's date in the position where SaveData passes the input
            // date.
            UpdatePurchase("NewPurchase.txt", "NewPurchaseSrv.txt", query, sysnoGlobal, VcType, dt_PoPrdRecDate, dt_PODate, unknowndate, inv_no, Sysid.ToString());

        }
    }
}
