/*
 * Part of the CustReminder form that handles product and batch lookup, checks batch expiry,
 * recalculates order lines and searches saved reminders. Arrow and page keys in txt_prdName move
 * GlobalClass.SetRowIndex over whichever lookup grid is visible, and the batch grid also records
 * batchidGlobal and SysprdL for the row it lands on. GetDataFromBatchInfo copies that batch's
 * values into the current DGV_PurOrd row and resets the shared index to 0. Line edits refresh each
 * row's totals and the grand total in txttot. The Find button queries OrderMast, filters the rows
 * by the search text and switches the form into the find layout.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using Fenlevio.Entry;

namespace Fenlevio.Entry
{
    public partial class CustReminder : System.Windows.Forms.Form
    {
        #region "Methods"
        /// <summary>
        /// Shows the product grid's column headers only while it has rows, so an empty lookup shows
        /// no bare header strip.
        /// </summary>
        private void CallPrdDtsl()
        {
            if (DGV_Prd.Rows.Count > 0)
            {
                DGV_Prd.ColumnHeadersVisible = true;
            }
            else
            {
                DGV_Prd.ColumnHeadersVisible = false;
            }
        }

       /// <summary>
       /// Checks the expiry text in row indx of DGV_PurOrd, written as month/two-digit year, and
       /// returns true when it is empty or at least three months ahead. A rejected value shows a
       /// message. Unparsable and already-expired values also blank ColumnExDt in the current row.
       /// A short expiry keeps the value but still returns false.
       /// </summary>
       private bool CheckExpiry(int indx)
        {
            string Expiry1 = "";
            // Only values longer than four characters are parsed, so "07/26" is parsed but "7/26"
            // falls to the else branch and is rejected. A null cell also takes the else branch.
            if (DGV_PurOrd.Rows[indx].Cells["ColumnExDt"].Value != null &&  DGV_PurOrd.Rows[indx].Cells["ColumnExDt"].Value.ToString().Length > 4)
            {
                Expiry1 = DGV_PurOrd.Rows[indx].Cells["ColumnExDt"].Value.ToString();

                string[] daytf = null;
                daytf = Expiry1.Split('/');

               

                // CurrentDate is the first day of the current month, built through the en-GB
                // culture so that the text reads as day/month/year.
                string mm = DateTime.Now.Month.ToString();
                string day = "01";
                string year = DateTime.Now.Year.ToString();
                string sr = "en-GB";
                System.Globalization.CultureInfo MyCI = new System.Globalization.CultureInfo(sr);
                DateTime dcurr = System.DateTime.Now;

                if (mm.Length == 1)
                {
                    mm = "0" + mm;
                }

                string CurrDate = day + "/" + mm + "/" + year;
                DateTime CurrentDate = System.Convert.ToDateTime(day + "/" + mm + "/" + year, MyCI);

                // The expiry becomes the first of its month, with the century taken from the
                // current year. For example, "07/26" read in 2025 gives "01/07/2026". A value
                // without a '/' leaves daytf with a single element, so daytf[1] throws inside
                // the try block and is reported as an invalid expiry.
                DateTime date1 = System.DateTime.Now;

                try
                {
                    string date = day + "/" + daytf[0] + "/" + year.Substring(0,2) + daytf[1];
                    date1 = System.Convert.ToDateTime(date, MyCI);
                }
                catch
                {
                    MessageBox.Show("Invalid Expiry", "Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    DGV_PurOrd.CurrentRow.Cells["ColumnExDt"].Value = "";
                    return false;
                }

                // dt2 is three months after the first of the current month. For example, in March
                // it is the first of June.
                DateTime dt2 = System.Convert.ToDateTime(CurrentDate.Day + "/" + CurrentDate.Month + "/" + CurrentDate.Year, MyCI).AddMonths(3);

                // The expiry is also pinned to the first of its month, so an expiry in the current
                // month equals CurrentDate and counts as expired.
                if (date1 <= CurrentDate)
                {
                    MessageBox.Show("Batch alredy Expired", "Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    DGV_PurOrd.CurrentRow.Cells["ColumnExDt"].Value = "";
                    return false;
                }

                // A batch is short-dated when its month is no later than dt2. In March, expiries
                // in April, May and June fail here, and July passes.
                if (System.Convert.ToDateTime(dt2.Day + "/" + dt2.Month + "/" + dt2.Year, MyCI) >= date1)
                {
                    MessageBox.Show("Short Expired Batch", "Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }
            else
            {
                // An empty string is the only input in this branch that is accepted. It means no
                // expiry was entered, so the method returns true.
                if (DGV_PurOrd.Rows[indx].Cells["ColumnExDt"].Value != null && DGV_PurOrd.Rows[indx].Cells["ColumnExDt"].Value.ToString() == "")
                {
                    DGV_PurOrd.CurrentRow.Cells["ColumnExDt"].Value = "";
                    return true;
                }
                MessageBox.Show("Invalid Expiry", "Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                DGV_PurOrd.CurrentRow.Cells["ColumnExDt"].Value = "";
                return false;
            }
            return true;
        }

        /// <summary>
        /// Formats the product lookup grid when it has rows: bold headers, fixed widths and Product
        /// filling the remaining space. Rate, tax and id columns are hidden and closing stock is
        /// shown as "Stock". Every column except stkgrpid is addressed without a check, so the
        /// grid's source must supply them all.
        /// </summary>
        private void showPrdTablePur()
        {
            if (DGV_Prd.Rows.Count > 0)
            {
                System.Drawing.Font redFont = new System.Drawing.Font("Arial", 9, FontStyle.Bold);
                DGV_Prd.ColumnHeadersDefaultCellStyle.Font = redFont;

                DGV_Prd.Visible = true;
                DGV_Prd.BringToFront();

                DGV_Prd.Columns["Packing"].Width = 55;
                DGV_Prd.Columns["PrdCode"].Width = 50;
                DGV_Prd.Columns["Product"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                DGV_Prd.Columns["sysprd"].Visible = false;
                DGV_Prd.Columns["brnid"].Visible = false;
                DGV_Prd.Columns["Pur Rate"].Visible = false;
                DGV_Prd.Columns["Sale Rate"].Visible = false;
                DGV_Prd.Columns["M R P"].Visible = false;
                DGV_Prd.Columns["Stock Rate"].Visible = false;
                DGV_Prd.Columns["Transfer Rate"].Visible = false;
                DGV_Prd.Columns["staxid"].Visible = false;
                DGV_Prd.Columns["taxdesc"].Visible = false;
                DGV_Prd.Columns["psysid"].Visible = false;
                DGV_Prd.Columns["Sale Discount"].Visible = false;
                DGV_Prd.Columns["SlRtOn"].Visible = false;
                DGV_Prd.Columns["StkRtOn"].Visible = false;
                DGV_Prd.Columns["TrnRtOn"].Visible = false;
                DGV_Prd.Columns["Rt1RtOn"].Visible = false;
                DGV_Prd.Columns["Rt2RtOn"].Visible = false;



                // stkgrpid is the one column tested with Contains, because the product table may
                // come without it.
                if (DGV_Prd.Columns.Contains("stkgrpid"))
                {
                    DGV_Prd.Columns["stkgrpid"].Visible = false;
                }

                DGV_Prd.Columns["SlRt"].Visible = false;
                DGV_Prd.Columns["StkRt"].Visible = false;
                DGV_Prd.Columns["TrnRt"].Visible = false;
                DGV_Prd.Columns["Rt1Rt"].Visible = false;
                DGV_Prd.Columns["Rt2Rt"].Visible = false;
                DGV_Prd.Columns["Rate1"].Visible = false;
                DGV_Prd.Columns["Rate2"].Visible = false;
                DGV_Prd.Columns["purdis"].Visible = false;
                DGV_Prd.Columns["opstk"].Visible = false;
                DGV_Prd.Columns["clstk"].Visible = true;
                // The number of decimal places in the stock format comes from
                // GlobalClass.QntyDecPp.
                DGV_Prd.Columns["clstk"].DefaultCellStyle.Format = "########." + GlobalClass.QntyDecPp;
                DGV_Prd.Columns["clstk"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_Prd.Columns["clstk"].Width = 70;
                DGV_Prd.Columns["clstk"].HeaderText = "Stock";
                DGV_Prd.Columns["mfgname"].Visible = false;
                DGV_Prd.Columns["Rack"].Visible = false;
                DGV_Prd.Columns["Clfrstk"].Visible = false;

                // With AlowFarma set, the unit column takes the place of the product code.
                // Otherwise the code is shown and the unit is hidden.
                if (GlobalClass.AlowFarma)
                {
                    DGV_Prd.Columns["unitid"].Visible = true;
                    DGV_Prd.Columns["PrdCode"].Visible = false;
                    DGV_Prd.Columns["unitid"].HeaderText = "Unit";
                    DGV_Prd.Columns["unitid"].Width = 35;
                }
                else
                {
                    DGV_Prd.Columns["unitid"].Visible = false;
                    DGV_Prd.Columns["PrdCode"].Visible = true;
                    DGV_Prd.Columns["PrdCode"].Width = 50;
                }



            }
        }

        /// <summary>
        /// Fills the current order row from the batch whose id is batchidGlobal, looked up in
        /// GlobalDataTable.BatchInfoDt. It then closes the lookup panels and puts the cursor on the
        /// quantity cell. If the highlighted batch row is not selected, focus goes to the note box
        /// instead.
        /// </summary>
        private void GetDataFromBatchInfo(string batchidGlobal)
        {


            if (DgvBatch.CurrentRow.Selected)
            {
                // The id is joined into the Select expression as it stands, so it must be a
                // numeric batch id. Only the first matching row is read.
                DataRow[] R = GlobalDataTable.BatchInfoDt.Select("batchid =" + batchidGlobal);

                DGV_PurOrd.CurrentRow.Cells["ColumnStkRate"].Value = R[0]["stkrate"].ToString();
                DGV_PurOrd.CurrentRow.Cells["ColumnTrRate"].Value = R[0]["transrate"].ToString();
                DGV_PurOrd.CurrentRow.Cells["ColumnPRate"].Value = R[0]["prate"].ToString();
                DGV_PurOrd.CurrentRow.Cells["ColumnRate1"].Value = R[0]["rate1"].ToString();
                DGV_PurOrd.CurrentRow.Cells["ColumnRate2"].Value = R[0]["rate2"].ToString();

                DGV_PurOrd.CurrentRow.Cells["ColumnType"].Value = R[0]["batchno"].ToString();
                DGV_PurOrd.CurrentRow.Cells["ColumnMRP"].Value = R[0]["mrp"].ToString();
                DGV_PurOrd.CurrentRow.Cells["ColumnDiscp"].Value = R[0]["purdis"].ToString();
                DGV_PurOrd.CurrentRow.Cells["ColumnReRate"].Value = R[0]["Sale Rate"].ToString();
                DGV_PurOrd.CurrentRow.Cells["ColumnBatchId"].Value = R[0]["batchid"].ToString();
                DGV_PurOrd.CurrentRow.Cells["ColumnSDisc"].Value = R[0]["SDisc"].ToString();
                // Every line filled from a batch gets the sales type "6".
                DGV_PurOrd.CurrentRow.Cells["ColSType"].Value = (6).ToString();
                DGV_PurOrd.CurrentRow.DefaultCellStyle.BackColor = Color.White;
                PanelPrd.Visible = false;
                DgvBatch.Visible = false;
                // The note and button panels are enabled again because they stay disabled while a
                // lookup is open.
                panelNote.Enabled = true;
                panelBtn.Enabled = true;

                // Moving the current cell to ColumnQnty leaves the user ready to type a quantity.
                // CIndex records the purchase-rate column index for the form's other handlers.
                DGV_PurOrd.CurrentCell = DGV_PurOrd.CurrentRow.Cells["ColumnQnty"];
                CIndex = DGV_PurOrd.Columns["ColumnPRate"].Index;

                DGV_PurOrd.Focus();


            }
            else
            {
                txtNote.Focus();
            }
            // The shared lookup index is reset on both paths, so the next lookup starts at its
            // first row.
            GlobalClass.SetRowIndex = 0;
        }
        #endregion

        #region "Events"
        /// <summary>
        /// Keyboard navigation for the lookup grids while focus stays in txt_prdName. Both grids
        /// share GlobalClass.SetRowIndex, and the product grid is handled first if both are
        /// visible. After the index moves, the row at that index is selected and its text is copied
        /// into txt_prdName.
        /// </summary>
        private void txt_prdName_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (DGV_Prd.Visible)
            {
                if (e.KeyCode == Keys.Up)
                {

                    // Up stops at row 0 and Down stops at the last row. PageUp moves 10 rows and
                    // clamps at 0. The product grid has no PageDown case.
                    if (GlobalClass.SetRowIndex != 0)
                    {
                        GlobalClass.SetRowIndex -= 1;
                    }
                    else
                    {
                        GlobalClass.SetRowIndex = 0;
                    }
                }
                else if (e.KeyCode == Keys.Down)
                {

                    if (GlobalClass.SetRowIndex != DGV_Prd.Rows.Count - 1)
                    {
                        GlobalClass.SetRowIndex += 1;
                    }
                    else
                    {
                        GlobalClass.SetRowIndex = DGV_Prd.Rows.Count - 1;
                    }
                }
                else if (e.KeyCode == Keys.Prior)
                {

                    GlobalClass.SetRowIndex -= 10;
                    if (GlobalClass.SetRowIndex > 0)
                    {
                    }
                    else
                    {
                        GlobalClass.SetRowIndex = 0;
                    }
                }
                if (DGV_Prd.Rows.Count > 0)
                {
                    // The selection is applied only when the index lies inside the grid, so an
                    // index left from a longer list does not touch any row.
                    if (GlobalClass.SetRowIndex < DGV_Prd.Rows.Count)
                    {
                        DGV_Prd.Rows[GlobalClass.SetRowIndex].Cells["Product"].Selected = true;
                        DGV_Prd.CurrentCell = DGV_Prd.Rows[GlobalClass.SetRowIndex].Cells["Product"];

                        txt_prdName.Text = DGV_Prd.Rows[GlobalClass.SetRowIndex].Cells["Product"].Value.ToString();
                    }
                    else
                    { }

                }
            }

            if (DgvBatch.Visible)
            {
                if (e.KeyCode == Keys.Up)
                {
                    // Any navigation key clears gbstr before the index moves.
                    gbstr = "";
                    if (GlobalClass.SetRowIndex != 0)
                    {
                        GlobalClass.SetRowIndex -= 1;
                    }
                    else
                    {
                        GlobalClass.SetRowIndex = 0;
                    }
                }
                else if (e.KeyCode == Keys.Down)
                {
                    gbstr = "";
                    if (GlobalClass.SetRowIndex != DgvBatch.Rows.Count - 1)
                    {
                        GlobalClass.SetRowIndex += 1;
                    }
                    else
                    {
                        GlobalClass.SetRowIndex = DgvBatch.Rows.Count - 1;
                    }
                }
                else if (e.KeyCode == Keys.Prior)
                {
                    gbstr = "";
                    GlobalClass.SetRowIndex -= 10;
                    if (GlobalClass.SetRowIndex > 0)
                    {
                    }
                    else
                    {
                        GlobalClass.SetRowIndex = 0;
                    }
                }
                else if (e.KeyCode == Keys.Next)
                {
                    gbstr = "";
                    // PageDown moves 10 rows and clamps to the last row. For example, with 25 rows
                    // and the index at 20, it gives 30, which becomes 24.
                    GlobalClass.SetRowIndex += 10;
                    if (GlobalClass.SetRowIndex >= DgvBatch.Rows.Count)
                    {
                        GlobalClass.SetRowIndex = DgvBatch.Rows.Count - 1;
                    }
                }

                // Enter with a blank text box leaves without selecting a batch or changing
                // batchidGlobal.
                if (e.KeyCode == Keys.Return)
                {
                    if (this.txt_prdName.Text.Trim() == "")
                    {
                        return;
                    }

                }
                if (DgvBatch.Rows.Count > 0)
                {
                    DgvBatch.Rows[GlobalClass.SetRowIndex].Cells["mrp"].Selected = true;
                    DgvBatch.CurrentCell = DgvBatch.Rows[GlobalClass.SetRowIndex].Cells["mrp"];

                    txt_prdName.Text = DgvBatch.Rows[GlobalClass.SetRowIndex].Cells["batchno"].Value.ToString();
                    // batchidGlobal and SysprdL keep the highlighted batch's id and product id for
                    // GetDataFromBatchInfo and later steps.
                    batchidGlobal = DgvBatch.Rows[GlobalClass.SetRowIndex].Cells["batchid"].Value.ToString();

                    SysprdL = DgvBatch.Rows[GlobalClass.SetRowIndex].Cells["sysprd"].Value.ToString();
                }
                else
                {
                }


            }
        }



        /// <summary>
        /// Remembers the index of the party-grid row being left, so later code can tell which party
        /// was last highlighted.
        /// </summary>
        private void DgvParty_RowLeave(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            rowindexPartyGrd = e.RowIndex;
        }



        /// <summary>
        /// Any cell edit in the order grid recomputes the grand total by summing ColumnTotal over
        /// all rows. An empty total cell converts to 0 and adds nothing.
        /// </summary>
        private void DGV_PurOrd_CellValueChanged(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {

            if (DGV_PurOrd.Rows.Count > 0)
            {

                decimal sumrate = 0;
                for (int rowcnt = 0; rowcnt < DGV_PurOrd.Rows.Count; rowcnt++)
                {
                    sumrate = sumrate + Convert.ToDecimal(DGV_PurOrd.Rows[rowcnt].Cells["ColumnTotal"].Value);
                }

                txttot.Value = Convert.ToDouble(sumrate);

            }
        }

        /// <summary>
        /// Enter in the discount box moves on to BtnSaveNew and runs CheckInvMast and CheckInvTran.
        /// It then writes dtPurOrd to a backup file named from the branch and accounting year, such
        /// as PurOrder35.txt for branch 3 and year 5.
        /// </summary>
        private void txtDiscp_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                GlobalClass.navi(e, this.BtnSaveNew);
                CheckInvMast();
                CheckInvTran();
                GlobalClass.DtToBachUpTxtFile(dtPurOrd, ("PurOrder").Trim()+GlobalClass.GlobalBrID.ToString().Trim()+GlobalClass.GlobalAcYear.ToString().Trim()+(".txt").Trim());
            }
        }

        /// <summary>
        /// Enter in the total box does the same as Enter in the discount box: it moves on, runs
        /// both checks and writes the same backup file.
        /// </summary>
        private void txttot_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                GlobalClass.navi(e, this.BtnSaveNew);
                CheckInvMast();
                CheckInvTran();
                GlobalClass.DtToBachUpTxtFile(dtPurOrd, ("PurOrder").Trim()+GlobalClass.GlobalBrID.ToString().Trim()+GlobalClass.GlobalAcYear.ToString().Trim()+(".txt").Trim());
            }
        }

        /// <summary>
        /// Recalculates every line. The value from ColumnPRate goes into qtynty and stays 0
        /// when it is zero, and the value from ColumnQnty goes into rate. Because dctot is always 0
        /// here, the extra discount amount is 0, and the total is the discounted amount plus tax.
        /// For example, 10 × 5 = 50, less 10% is 45, plus tax 2 gives 47.
        /// </summary>
        private void txtDiscp_ValueChanged(object sender, System.EventArgs e)
        {
            // dctot stays 0, so ColTdAmt is always written as 0 and the total equals the
            // discounted amount plus tax.
            decimal dctot = 0;
            decimal qtynty = 1; decimal rate = 0; decimal disp = 0; decimal dcNeamt = 0; decimal dtax = 0;
            for (int i = 0; i < DGV_PurOrd.Rows.Count; i++)
            {

                // All per-line values are reset at the start of each row, so a blank cell reads as
                // 0 rather than carrying over the previous row's value.
                qtynty = 0; rate = 0; disp = 0; dcNeamt = 0; dtax = 0;

                // A null in ColumnPRate converts to 0, so the line total is then zero.
                if (Convert.ToDouble(DGV_PurOrd.Rows[i].Cells["ColumnPRate"].Value) != 0)
                {
                    qtynty = Convert.ToDecimal(DGV_PurOrd.Rows[i].Cells["ColumnPRate"].Value);
                }

                // A null quantity leaves rate at 0, which makes the line's amounts zero apart from
                // the tax.
                if (DGV_PurOrd.Rows[i].Cells["ColumnQnty"].Value != null)
                {
                    rate = Convert.ToDecimal(DGV_PurOrd.Rows[i].Cells["ColumnQnty"].Value);
                }

                if (DGV_PurOrd.Rows[i].Cells["ColumnDiscp"].Value != null)
                {
                    disp = Convert.ToDecimal(DGV_PurOrd.Rows[i].Cells["ColumnDiscp"].Value);
                }

                if (DGV_PurOrd.Rows[i].Cells["ColumnTaxAmt"].Value != null)
                {
                    dtax = Convert.ToDecimal(DGV_PurOrd.Rows[i].Cells["ColumnTaxAmt"].Value);
                }

                dcNeamt = qtynty * rate;

                decimal dcDiscF = dcNeamt - (dcNeamt * (disp / 100));

                decimal newdc = dcDiscF + dtax;
                decimal dcTotalF = dcDiscF - (dcDiscF * (dctot / 100)) + dtax;


                DGV_PurOrd.Rows[i].Cells["ColumnTotal"].Value = dcTotalF;
                DGV_PurOrd.Rows[i].Cells["ColTdAmt"].Value = dcDiscF * (dctot / 100);
                // ColumnNetAmt receives the same value as dcDiscF, which is the amount after the
                // line discount and before tax.
                DGV_PurOrd.Rows[i].Cells["ColumnNetAmt"].Value = dcNeamt - (dcNeamt * (disp / 100));

            }
        }

        private void BtnFind_Click(object sender, System.EventArgs e)
        {
            LoadFindData();
        }
        #endregion

        #region "Methods"
         /// <summary>
         /// Runs the search with the trimmed find text. When at least one reminder matches, it
         /// hides the entry panels and shows the find panel filling the form. Row colouring and the
         /// summary label are refreshed even when nothing matches.
         /// </summary>
         private void LoadFindData()
        {

            bool isval = false;
            isval = Display(txtFind.Text.Trim());
            if (isval)
            {
                PanelPendingOrd.Visible = false;
                panelTop.Visible = false;

                panelNote.Visible = false;
                PanelFind.Dock = DockStyle.Fill;
                PanelFind.Visible = true;
                // VisibleBtn and BtnVisible both read PanelFind.Visible, so they must run after it
                // is set to take the find-mode branch.
                VisibleBtn();
                showDGV_PurOrdF();
            }
            
            FindGridRowColour();
            BtnVisible();
        }

        /// <summary>
        /// Formats the search results grid: bold headers, user-facing titles for order number,
        /// amount and date, and fixed widths with Name taking the remaining space. Internal,
        /// address and id columns are hidden. Mobile and Remarks are not touched here.
        /// </summary>
        private void showDGV_PurOrdF()
        {
            System.Drawing.Font redFont = new System.Drawing.Font("Arial", 9, FontStyle.Bold);
            DGV_PurOrdF.ColumnHeadersDefaultCellStyle.Font = redFont;

            DGV_PurOrdF.Columns["OrdAmt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DGV_PurOrdF.Columns["OrdAmt"].HeaderText = "Amount";

            DGV_PurOrdF.Columns["OrdNo"].HeaderText = "Reminder";
            DGV_PurOrdF.Columns["cacr"].HeaderText = "Sale Type";
            DGV_PurOrdF.Columns["OrdDt"].HeaderText = "Date";

            DGV_PurOrdF.Columns["cacr"].Width = 75;
            DGV_PurOrdF.Columns["OrdDt"].Width = 75;
            DGV_PurOrdF.Columns["OrdNo"].Width = 90;
            DGV_PurOrdF.Columns["OrdAmt"].Width = 75;
            DGV_PurOrdF.Columns["Town"].Width = 150;
            DGV_PurOrdF.Columns["Name"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

            DGV_PurOrdF.Columns["cacr"].Visible = false;
            DGV_PurOrdF.Columns["LocIde"].Visible = false;
            DGV_PurOrdF.Columns["Invform"].Visible = false;
            DGV_PurOrdF.Columns["OrdId"].Visible = false;
            DGV_PurOrdF.Columns["ltincl"].Visible = false;
            DGV_PurOrdF.Columns["sysno"].Visible = false;
            DGV_PurOrdF.Columns["discper"].Visible = false;
            DGV_PurOrdF.Columns["OrdDt1"].Visible = false;
            DGV_PurOrdF.Columns["cacr1"].Visible = false;
            DGV_PurOrdF.Columns["tin"].Visible = false;
            DGV_PurOrdF.Columns["licno"].Visible = false;
            DGV_PurOrdF.Columns["addr1"].Visible = false;
            DGV_PurOrdF.Columns["addr2"].Visible = false;
            DGV_PurOrdF.Columns["fn_sysid"].Visible = false;
            DGV_PurOrdF.Columns["slm_id"].Visible = false;
        }

        /// <summary>
        /// In find mode the status label shows the result row count and TotAmtSum. In any other
        /// mode it is cleared.
        /// </summary>
        private void BtnVisible()
        {
            if (PanelFind.Visible)
            {
                lblMsg.Text = "Total Row(s) : " + DGV_PurOrdF.Rows.Count + ", Total Amount : " + TotAmtSum;
            }
            else
            {
                lblMsg.Text = "";
            }
        }

        /// <summary>
        /// Find mode hides Save and shows Email. Entry mode shows Save and hides Email. Print stays
        /// visible in both modes.
        /// </summary>
        private void VisibleBtn()
        {
            if (PanelFind.Visible)
            {
                BtnSaveNew.Visible = false;
                btn_Print.Visible = true;
                btn_SendEmail.Visible = true;
            }
            else
            {

                BtnSaveNew.Visible = true;
                btn_Print.Visible = true;
                btn_SendEmail.Visible = false;
            }
        }

        /// <summary>
        /// Switches to the find layout without running a query, and unlike LoadFindData it leaves
        /// PanelPendingOrd as it is.
        /// </summary>
        public void disFind()
        {

            panelTop.Visible = false;

            panelNote.Visible = false;
            PanelFind.Dock = DockStyle.Fill;
            PanelFind.Visible = true;
            VisibleBtn();

        }

        /// <summary>
        /// Applies the shared decimal formatting to the quantity and free-quantity columns.
        /// </summary>
        private void ShowDecimalPlaces()
        {
            GlobalClass.GridCellDecimal(ColumnQnty);
            GlobalClass.GridCellDecimal(ColumnFree);

        }

        /// <summary>
        /// Loads all reminder rows for the current branch and accounting year, with vctype 6,
        /// newest first. It filters them by the search text and returns true only if any row
        /// remains in the view.
        /// </summary>
        private bool Display(string find)
        {
            string sDate = GlobalClass.YYYY_MM_DD(MskFDt);
            string eDate = GlobalClass.YYYY_MM_DD(MskTDt);
            eDate = eDate + " 11:59 PM";

            bool isval = false;

            string sSql = "";
            // OrdDt uses style 103 (dd/mm/yyyy) for display and OrdDt1 uses style 102
            // (yyyy.mm.dd). cacr becomes 'credit' for 1 and 'cash' for 2, and any other value
            // gives null. The raw value is kept in cacr1.
            sSql = "select ordid,OrdNo,convert(nvarchar(10),OrdDt,103) as OrdDt,convert(nvarchar(10),OrdDt,102) as OrdDt1,Name,Town,round(OrdAmt,2) as OrdAmt, case when cacr=1 then 'credit' when cacr=2 then 'cash' end as cacr,ltincl,sysno,discper,cacr as cacr1,tin,licno,addr1,addr2,fn_sysid,slm_id,Mobile,doc Remarks from OrderMast where  brnid=@brnid and vctype=6 and ordermast.acyear=@acyear order by OrdId desc";

            SqlDataAdapter sda = new SqlDataAdapter();
            sda = new SqlDataAdapter(sSql, GlobalClassSqlSev.Sqlcon);
            sda.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
            sda.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
            // Both tables are cleared before each fill because Fill appends to existing rows, so
            // repeated searches would otherwise duplicate the results.
            dtLocalInv.Rows.Clear();
            sda.Fill(dtLocalInv);

            QblDs.Tables["OrderFind"].Rows.Clear();
            sda.Fill(QblDs.Tables["OrderFind"]);

            DataView dv = new DataView(QblDs.Tables["OrderFind"]);

            // Wildcard and bracket characters are bracketed so they match literally, and single
            // quotes are doubled so the search text cannot end the quoted literals in the
            // RowFilter string.
            string findEsc = EscapeLikeValue(find).Replace("'", "''");
            // The first four fields match when they start with the search text, and the amount
            // matches the text anywhere in its string form. For example, "45" finds an amount of
            // 1450.25. An empty search turns every pattern into '%', so every row with any
            // non-null field is shown.
            dv.RowFilter = "OrdNo like '" + findEsc + "%' or name like '" + findEsc + "%' or Town like '" + findEsc + "%' or cacr like '" + findEsc + "%' or Convert([OrdAmt],System.String) like '%" + findEsc + "%'";
            DGV_PurOrdF.DataSource = dv;
            if (dv.Count > 0)
            {
                isval = true;
            }
            return isval;
        }
        #endregion
    }
}
