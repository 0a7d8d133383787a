/*
 * Handles product and batch selection on the utility bill entry grid: it checks the expiry of a
 * grid row, finds and binds the batches of the chosen product, and sets up the batch picker's
 * columns. It also moves the keyboard between header fields and the party list, and filters the
 * sales find list by manufacturer. dataclick and showPrdTableBatch share dtBatch, dvBatch and
 * DgvBatch, and both end by resetting GlobalClass.SetRowIndex to 0. dataclick uses flgBat to
 * choose its path: when flgBat is 1 it loads batchidGlobal as already chosen and then clears the
 * flag. The party key handlers share SelRowIndex, Fn_sysid and GlobStr with the rest of the form.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using Fenlevio.Datasets;
using CrystalDecisions.CrystalReports.Engine;

namespace Fenlevio.Entry
{
    public partial class UtilityBills : Form
    {
        /// <summary>
        /// Checks the ColExDt text of grid row indx, read as month/two-digit-year. It returns false
        /// and shows an error when the text can't be read or the batch has expired. It returns
        /// true, with a warning, when expiry falls within three months. It also returns true when
        /// the cell is empty or expiry checking is turned off.
        /// </summary>
        private bool CheckExpiry(int indx)
        {
            if (GlobalClass.AllowExpiry)
            {
                string exDt = "";
                // Text of four or more characters is parsed; null or empty text passes below, and
                // one to three characters is rejected as invalid.
                if (DGVSaleInv.Rows[indx].Cells["ColExDt"].Value != null && DGVSaleInv.Rows[indx].Cells["ColExDt"].Value.ToString() != "" && DGVSaleInv.Rows[indx].Cells["ColExDt"].Value.ToString().Length > 3)
                {
                    exDt = DGVSaleInv.Rows[indx].Cells["ColExDt"].Value.ToString().Trim();
                    string[] splitdt = null;
                    splitdt = exDt.Split('/');

                    // The reference date is the first day of the current month, not today, so a
                    // batch expiring this month counts as expired even on the 1st.
                    string Mn = DateTime.Now.Month.ToString(), day = "01", yr = DateTime.Now.Year.ToString();
                    string dformat = "en-GB";
                    CultureInfo enus = new CultureInfo(dformat);
                    DateTime expdt = DateTime.Now;
                    if (Mn.Length == 1)
                    {
                        Mn = "0" + Mn;
                    }
                    string invDt = day + "/" + Mn + "/" + yr;
                    // The en-GB culture makes the dd/MM/yyyy strings built here and below parse
                    // with the day first.
                    DateTime invDt1 = Convert.ToDateTime(day + "/" + Mn + "/" + yr, enus);
                    string expDt = "";
                    try
                    {
                        // The century comes from the current year. For example "06/27" in 2024
                        // gives "01/06/2027". A value with no slash fails on splitdt[1], and
                        // "6/2027" gives a year of 202027; both are caught and reported as invalid
                        // expiry.
                        expDt = day + "/" + splitdt[0] + "/" + yr.Substring(0, 2) + splitdt[1];
                        expdt = Convert.ToDateTime(expDt, enus);
                    }
                    catch
                    {
                        MessageBox.Show("Invalid Expiry", "Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                    // The short-expiry limit is three months after the reference date, e.g.
                    // 01/03/2024 becomes 01/06/2024.
                    DateTime expDt1 = Convert.ToDateTime(invDt1.Day + "/" + invDt1.Month + "/" + invDt1.Year, enus).AddMonths(3);
                    // Traced with a reference of 01/03/2024: "03/24" gives 01/03/2024, which is
                    // not after the reference, so the row is rejected as expired.
                    if (expdt <= invDt1)
                    {
                        MessageBox.Show("Batch alredy Expired", "Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                    // With the same reference, "05/24" gives 01/05/2024, which is on or before
                    // 01/06/2024, so it warns but still accepts the row; "07/24" passes silently.
                    if (Convert.ToDateTime(expDt1.Day + "/" + expDt1.Month + "/" + expDt1.Year, enus) >= expdt)
                    {
                        MessageBox.Show("Short Expired Batch", "Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return true;
                    }
                }
                else if (DGVSaleInv.Rows[indx].Cells["ColExDt"].Value == null || DGVSaleInv.Rows[indx].Cells["ColExDt"].Value.ToString() == "")
                {
                    return true;
                }
                else
                {
                    MessageBox.Show("Invalid Expiry", "Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                return true;
            }
            else
            {
                return true;
            }
        }

        #region Product or batch Data Updation on DataGridView

        /// <summary>
        /// Fills the current sale row from the chosen product or batch. If flgBat is 1, it loads
        /// batchidGlobal straight away and moves the cursor to the next field to fill. Otherwise it
        /// loads the product's batches into dtBatch and dvBatch. It then either opens the batch
        /// picker, auto-selects a batch, or stops with a message.
        /// </summary>
        private void dataclick()
        {
            // With no rows, allowing new rows gives the grid its blank new-row line, so row 0
            // exists and the cursor can be placed in its product name cell.
            if (DGVSaleInv.Rows.Count == 0)
            {
                DGVSaleInv.AllowUserToAddRows = true;
                DGVSaleInv.CurrentCell = DGVSaleInv.Rows[0].Cells["ColPrdName"];
                colindx = DGVSaleInv.Columns["ColPrdName"].Index;
            }
            if (this.txtProduct.Text != "")
                GetDataFromStockInfo(SysprdL);
            // A batch has already been chosen, so no batch query is run on this path.
            if (flgBat == 1)
            {
                if (xBatchflg == 1)
                {
                    GetDataFromStockInfo(SysprdL);
                }
                GetDataFromBatchInfo(batchidGlobal);
                PanelStkDtlB.Visible = true;
                DGVSaleInv.Enabled = true;
                PanelPrd.Visible = false;
                DgvBatch.Visible = false;
                // A zero rate with no type sends the cursor to Type when that column is shown,
                // else to Rate when it is shown. If neither column is shown, the cursor stays
                // where it is.
                if (Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColRate"].Value.ToString()) == 0 && DGVSaleInv.CurrentRow.Cells["ColType"].Value.ToString() == "")
                {
                    if (DGVSaleInv.Columns["ColType"].Visible)
                    {
                        DGVSaleInv.CurrentCell = DGVSaleInv.CurrentRow.Cells["ColType"];
                        colindx = DGVSaleInv.Columns["ColType"].Index;
                    }
                    else if (DGVSaleInv.Columns["ColRate"].Visible)
                    {
                        DGVSaleInv.CurrentCell = DGVSaleInv.CurrentRow.Cells["ColRate"];
                        colindx = DGVSaleInv.Columns["ColRate"].Index;
                    }
                }
                else if (Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColRate"].Value.ToString()) == 0 && DGVSaleInv.CurrentRow.Cells["ColType"].Value.ToString() != "")
                {
                    DGVSaleInv.CurrentCell = DGVSaleInv.CurrentRow.Cells["ColRate"];
                    colindx = DGVSaleInv.Columns["ColRate"].Index;
                }
                else
                {
                    // With a rate present, the cursor jumps to quantity on rowindx, which may
                    // differ from the current row.
                    DGVSaleInv.CurrentCell = DGVSaleInv.Rows[rowindx].Cells["ColQnty"];
                    colindx = DGVSaleInv.Columns["ColQnty"].Index;
                }
                DGVSaleInv.Focus();
                // Clearing the flag makes the next call query batches again instead of reusing
                // batchidGlobal.
                flgBat = 0;
            }
            else
            {
                dtBatch = new DataTable();
                // Closing stock appears twice, as ClStk and ClStk1, and cldfstk likewise; the
                // copies are hidden in the picker. opstk is rounded to as many decimals as
                // GlobalClass.QntyDecPp has characters.
                string squl = "select  prdbarcd,Barcode,batchid,round(prate,2) as PRate,round(mrp,2) as MRP,round(retrate,2) as retrate,round(stkrate,2) as stkrate,round(transrate,2) as transrate,sysprd,batchno,round(rate1,2) as rate1,round(rate2,2) as rate2,ClStk,SalDis as SDisc,expmnth,round(opstk," + GlobalClass.QntyDecPp.Length + ") as opstk,purdis,cldfstk,ClStk as ClStk1,cldfstk as cldfstk1,size,LocBatchid,LocSysprd,bsysno,convert(nvarchar(10), binvdt,103) as binvdt,binvno,bfn_sysid from batchinfo where  Brnid=@brnid and acyear=@acyear and batchinfo.sysprd=@sysprd ";
                daBatch = new SqlDataAdapter(squl, GlobalClassSqlSev.Sqlcon);
                daBatch.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                daBatch.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
                daBatch.SelectCommand.Parameters.AddWithValue("@sysprd", sysprdGlobal.ToString());
                daBatch.Fill(dtBatch);
                dvBatch = new DataView(dtBatch);

                // Sorting by batchid descending puts the newest batch first in the picker.
                if (dvBatch.Count > 0)
                {
                    dvBatch.Sort = "batchid desc";
                }
                else
                {
                    // A product with no batch rows in this branch and year is dropped: the product
                    // text is cleared and the product list is shown again.
                    MessageBox.Show("Product has no batches", "Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    gbstr = "";
                    this.txtProduct.Text = "";
                    this.txtProduct.Focus();
                    string prdte = DgvPrd.Rows.Count.ToString();
                    this.DgvPrd.Visible = true;
                    return;
                }
                // The query is filtered by sysprdGlobal, while this view filter narrows by
                // SysprdL. When negative stock is disallowed and StypeG is 1, only batches with
                // positive closing stock remain.
                if (GlobalClass.AllowNegStk == false && StypeG == 1)
                {
                    dvBatch.RowFilter = "sysprd=" + SysprdL + " and CONVERT(CLSTK, System.Decimal) > 0";
                    dvBatch.Sort = "batchid desc";
                }
                else
                {
                    if (dvBatch.Count > 0)
                    {
                        dvBatch.RowFilter = "sysprd=" + SysprdL;
                        dvBatch.Sort = "batchid desc";
                    }
                }
                DgvBatch.DataSource = dvBatch;
                // The picker opens only when onstock is 1, more than one batch remains and
                // ShowBatches is set. The branches below then leave the choice to the user.
                if (GlobalClass.onstock == 1)
                {
                    if (DgvBatch.Rows.Count > 1 && GlobalClass.ShowBatches)
                    {
                        panelBatch.Visible = true;
                        txtSrchBatch.Text = "";
                        showPrdTableBatch(DgvPrd, DgvBatch, PanelPrd);
                        txtSrchBatch.Focus();
                    }
                }
                // A single batch is taken at once, without showing the picker.
                if (DgvBatch.Rows.Count == 1)
                {
                    batchidGlobal = DgvBatch.Rows[0].Cells["batchid"].Value.ToString().Trim();
                    DataRow[] dr = dtBatch.Select("batchid=" + batchidGlobal); //BatchID
                    if (dr.Length > 0)
                    {
                        batchidGlobal = dr[0]["batchid"].ToString().Trim();
                        GetDataFromBatchInfo(batchidGlobal);
                    }
                    PanelStkDtlB.Visible = true;
                    DGVSaleInv.Enabled = true;
                    PanelPrd.Visible = false;
                    DgvBatch.Visible = false;
                }
                else
                {
                    // If the stock filter removed every batch and negative stock is not allowed,
                    // the row can't be filled.
                    if (DgvBatch.Rows.Count == 0 && GlobalClass.AllowNegStk == false)
                    {
                        MessageBox.Show("Stocks not found", "Message", MessageBoxButtons.OK, MessageBoxIcon.Question);
                        return;
                    }
                    else if (DgvBatch.Rows.Count == 0 && GlobalClass.AllowNegStk && GlobalClass.ShowBatches)
                    {
                        GetDataFromStockInfo(SysprdL);
                        PanelStkDtlB.Visible = true;
                        DGVSaleInv.Enabled = true;
                        PanelPrd.Visible = false;
                        DgvBatch.Visible = false;
                        this.txtProduct.Text = "";
                        gbstr = "";
                        SelRowIndex = 0;
                        GlobStr = "";
                    }
                    else if (DgvBatch.Rows.Count > 0 && !GlobalClass.ShowBatches)
                    {
                        if (DgvBatch.Rows.Count > 0)
                        {
                            batchidGlobal = DgvBatch.Rows[DgvBatch.Rows.Count - 1].Cells["batchid"].Value.ToString().Trim();
                        }
                        DataRow[] dr = dtBatch.Select("batchid=" + batchidGlobal); //BatchID
                        batchidGlobal = dr[0]["batchid"].ToString().Trim();
                        GetDataFromBatchInfo(batchidGlobal);
                        PanelStkDtlB.Visible = true;
                        DGVSaleInv.Enabled = true;
                        PanelPrd.Visible = false;
                        DgvBatch.Visible = false;
                    }
                }
                // Resets the shared row pointer so the next list starts at its first row.
                GlobalClass.SetRowIndex = 0;
            }
        }
        #endregion

        /// <summary>
        /// Turns the batch grid into the visible picker in place of the product list. It hides
        /// internal rate, id and link columns and shows either expiry or size, depending on
        /// AllowExpiry. It then reselects the batch in BatchIDGlbOld if that batch is in the list.
        /// </summary>
        private void showPrdTableBatch(DataGridViewX DgvPrd, DataGridViewX DgvBatch, PanelEx PanelPrd)
        {
            GlobalClass.SetRowIndex = 0;
            // The height is copied from PanelPrd before that panel is hidden.
            DgvBatch.Height = PanelPrd.Height;
            PanelPrd.Visible = false;
            DgvPrd.Visible = false;
            DgvBatch.Visible = true;
            DgvBatch.BringToFront();
            DgvBatch.Dock = DockStyle.Fill;
            this.DgvBatch.Columns["batchid"].Visible = false;
            this.DgvBatch.Columns["prate"].Visible = false;
            this.DgvBatch.Columns["stkrate"].Visible = false;
            this.DgvBatch.Columns["transrate"].Visible = false;
            this.DgvBatch.Columns["sysprd"].Visible = false;
            this.DgvBatch.Columns["rate1"].Visible = false;
            this.DgvBatch.Columns["rate2"].Visible = false;
            // ShowPrdBarcode controls the product barcode column, while the batch barcode column
            // depends on the SaleBarcode project setting or PurRtnB.
            if (ShowPrdBarcode)
            {
                this.DgvBatch.Columns["prdbarcd"].Visible = true;
            }
            else
            {
                this.DgvBatch.Columns["prdbarcd"].Visible = false;
            }
            this.DgvBatch.Columns["prdbarcd"].HeaderText = "PrdBarCode";
            // A filtered view over the project settings table counts active SaleBarcode rows; one
            // match is enough to show the barcode column.
            DataView Dv = new DataView(GlobalDataTable.PrjSetDt);
            Dv.RowFilter = "sname ='SaleBarcode' and active=1";
            if (Dv.Count > 0 || GlobalClass.PurRtnB)
            {
                this.DgvBatch.Columns["barcode"].Visible = true;
                this.DgvBatch.Columns["barcode"].ReadOnly = true;
            }
            else
            {
                this.DgvBatch.Columns["barcode"].Visible = false;
            }
            this.DgvBatch.Columns["retrate"].Visible = false;
            this.DgvBatch.Columns["SDisc"].Visible = false;
            this.DgvBatch.Columns["opstk"].Visible = false;
            if (GlobalClass.AllowExpiry)
            {
                this.DgvBatch.Columns["expmnth"].DisplayIndex = 7;
                this.DgvBatch.Columns["expmnth"].Visible = true;
                this.DgvBatch.Columns["expmnth"].ReadOnly = true;
                this.DgvBatch.Columns["size"].Visible = false;
                this.DgvBatch.Columns["expmnth"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            }
            else
            {
                this.DgvBatch.Columns["expmnth"].Visible = false;
                this.DgvBatch.Columns["size"].Visible = true;
                this.DgvBatch.Columns["size"].DisplayIndex = 10;
                this.DgvBatch.Columns["size"].HeaderText = "Size";
            }
            this.DgvBatch.Columns["purdis"].Visible = false;
            this.DgvBatch.Columns["cldfstk"].Visible = false;
            this.DgvBatch.Columns["ClStk1"].Visible = false;
            this.DgvBatch.Columns["cldfstk1"].Visible = false;
            this.DgvBatch.Columns["LocBatchid"].Visible = false;
            this.DgvBatch.Columns["LocSysprd"].Visible = false;
            this.DgvBatch.Columns["bsysno"].Visible = false;
            this.DgvBatch.Columns["binvdt"].Visible = false;
            this.DgvBatch.Columns["binvno"].Visible = false;
            this.DgvBatch.Columns["bfn_sysid"].Visible = false;
            this.DgvBatch.Columns["mrp"].HeaderText = "MRP";
            this.DgvBatch.Columns["retrate"].HeaderText = "Rate";
            this.DgvBatch.Columns["batchno"].HeaderText = "Batch";
            this.DgvBatch.Columns["ClStk"].HeaderText = "Stock";
            // QntyDecPp is appended after the decimal point, so if it holds "000" the format is
            // "#######.000", matching the three-decimal rounding used in the batch query.
            this.DgvBatch.Columns["ClStk"].DefaultCellStyle.Format = "#######." + GlobalClass.QntyDecPp;
            this.DgvBatch.Columns["expmnth"].HeaderText = "Exp";
            this.DgvBatch.Columns["mrp"].ReadOnly = true;
            this.DgvBatch.Columns["retrate"].ReadOnly = true;
            this.DgvBatch.Columns["batchno"].ReadOnly = true;
            this.DgvBatch.Columns["ClStk"].ReadOnly = true;
            this.DgvBatch.Columns["ClStk"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.DgvBatch.Columns["mrp"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.DgvBatch.Columns["retrate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            // Only a row whose batchid equals BatchIDGlbOld becomes current; with no match or an
            // empty BatchIDGlbOld, the grid keeps its default current cell.
            for (int row = 0; row < DgvBatch.Rows.Count; row++)
            {
                if (BatchIDGlbOld != "")
                    if (DgvBatch.Rows[row].Cells["batchid"].Value.ToString() == BatchIDGlbOld)
                    {
                        DgvBatch.CurrentCell = DgvBatch.Rows[row].Cells["batchno"];
                        break;
                    }
            }
            System.Drawing.Font NumFont = new System.Drawing.Font("Arial", 9, System.Drawing.FontStyle.Bold);
            this.DgvBatch.ColumnHeadersDefaultCellStyle.Font = NumFont;
        }

        /// <summary>
        /// Each of these handlers passes the key event to GlobalClass.navi with the next field in
        /// the entry order.
        /// </summary>
        private void txtadd_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txttown);
        }

        private void txtsubtotal_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtdsc);
        }

        private void txttras_KeyPress(object sender, KeyPressEventArgs e)
        {
            // RemvChar runs on every key before the Enter check, not only when Enter is pressed.
            GlobalClass.RemvChar(txttras);
            if (e.KeyChar == (char)13)
            {
                GlobalClass.navi(e, txtrt);
                // On Enter, CheckInvMast and CheckInvTran run on dtSales after navigation to
                // txtrt.
                CheckInvMast(dtSales);
                CheckInvTran(dtSales);
            }
        }


        private void txtrt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                GlobalClass.navi(e, txtDrNote);
            }
        }


        private void txtCrAmt_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, btnsave);
        }

        private void txtDrAmt_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtCrNote);
        }

        /// <summary>
        /// Enter leads either to the address field or, with QuickPartySelect on, straight to the
        /// sale grid through SaleInvGridFocus.
        /// </summary>
        private void txtcash_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13 && !GlobalClass.QuickPartySelect)
            {
                // When the second entry of cmbcrd is selected, cash text is present and no party
                // name is given, Fn_sysid is reset to 0 so no earlier party id stays linked.
                if (cmbcrd.SelectedIndex == 1 && txtcash.Text != "" && this.txtPartyName.Text == "")
                    Fn_sysid = 0;
                GlobalClass.navi(e, txtadd);
            }
            else if (e.KeyChar == 13 && GlobalClass.QuickPartySelect)
            {
                SaleInvGridFocus();
            }
        }


        /// <summary>
        /// Moves the party list selection with the arrow and page keys and copies the row's Name
        /// into the text box. It copies a non-empty fn_sysid into Fn_sysid; an empty one leaves the
        /// earlier Fn_sysid in place. Every move clears GlobStr.
        /// </summary>
        private void txtPartyName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up)
            {
                // Up stops at row 0 and Down stops at the last row.
                if (SelRowIndex != 0)
                    SelRowIndex--;
                else
                    SelRowIndex = 0;
                DgvParty.Rows[SelRowIndex].Cells["Name"].Selected = true;
                DgvParty.CurrentCell = this.DgvParty.Rows[SelRowIndex].Cells["Name"];
                txtPartyName.Text = DgvParty.Rows[SelRowIndex].Cells["Name"].Value.ToString().Trim();

                if (this.DgvParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString() != "")
                {
                    Fn_sysid = Convert.ToInt32(this.DgvParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString().Trim());
                }
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.Down)
            {
                if (SelRowIndex != this.DgvParty.Rows.Count - 1)
                    SelRowIndex++;
                else
                    SelRowIndex = this.DgvParty.Rows.Count - 1;
                DgvParty.Rows[SelRowIndex].Cells["Name"].Selected = true;
                DgvParty.CurrentCell = this.DgvParty.Rows[SelRowIndex].Cells["Name"];
                txtPartyName.Text = DgvParty.Rows[SelRowIndex].Cells["Name"].Value.ToString().Trim();

                if (this.DgvParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString() != "")
                {
                    Fn_sysid = Convert.ToInt32(this.DgvParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString().Trim());

                }
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.Prior)
            {
                // Page Up moves ten rows, stopping at 0: from row 4, 4 − 10 = −6, which is set to
                // 0.
                SelRowIndex = SelRowIndex - 10;
                if (SelRowIndex > 0)
                    SelRowIndex = SelRowIndex;
                else
                    SelRowIndex = 0;
                DgvParty.Rows[SelRowIndex].Cells["Name"].Selected = true;
                DgvParty.CurrentCell = this.DgvParty.Rows[SelRowIndex].Cells["Name"];
                txtPartyName.Text = DgvParty.Rows[SelRowIndex].Cells["Name"].Value.ToString().Trim();

                if (this.DgvParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString() != "")
                {
                    Fn_sysid = Convert.ToInt32(this.DgvParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString().Trim());
                }
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.Next)
            {
                // Page Down moves ten rows, stopping at the last row: with 25 rows, row 20 + 10 =
                // 30, which is set to 24.
                SelRowIndex = SelRowIndex + 10;
                if (SelRowIndex >= this.DgvParty.Rows.Count)
                    SelRowIndex = this.DgvParty.Rows.Count - 1;
                else
                    SelRowIndex = SelRowIndex;
                DgvParty.Rows[SelRowIndex].Cells["Name"].Selected = true;
                DgvParty.CurrentCell = this.DgvParty.Rows[SelRowIndex].Cells["Name"];
                txtPartyName.Text = DgvParty.Rows[SelRowIndex].Cells["Name"].Value.ToString().Trim();

                if (this.DgvParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString() != "")
                {
                    Fn_sysid = Convert.ToInt32(this.DgvParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString().Trim());
                }
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.F4)
            {
                this.PanelParty.Visible = true;
                this.PanelParty.BringToFront();
            }
        }

        /// <summary>
        /// While flgMfgmast is 1, filters the SalesFind table by manufacturer and by a prefix match
        /// of the find text on Sys, invno, name, Town or cacr, then rebinds dgvsale.
        /// </summary>
        private void cmbMfgName_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (flgMfgmast == 1)
            {
                // Single quotes are doubled so that text containing an apostrophe does not break
                // the RowFilter string literals.
                string fndText = txtfind.Text.Trim().Replace("'", "''");
                string ManfVal = cmbMfgName.SelectedValue.ToString().Replace("'", "''");
                DataView DVF = new DataView(QblDs.Tables["SalesFind"]);
                // The "-- All Manufacture --" entry drops the mfrid condition and keeps only the
                // text match. Filters are set only when the table has rows to begin with.
                if (cmbMfgName.Text.Trim() == "-- All Manufacture --" && DVF.Count > 0)
                    DVF.RowFilter = "Sys like '" + fndText + "%' or invno like '" + fndText + "%' or name like '" + fndText + "%' or Town like '" + fndText + "%' or cacr like '" + fndText + "%'";
                else if (DVF.Count > 0)
                    DVF.RowFilter = "mfrid='" + ManfVal + "' and (Sys like '" + fndText + "%' or invno like '" + fndText + "%' or name like '" + fndText + "%' or Town like '" + fndText + "%' or cacr like '" + fndText + "%')";
                this.dgvsale.DataSource = DVF;
                // Column setup through showDgvSale runs only when the filter leaves at least one
                // row.
                if (DVF.Count > 0)
                    showDgvSale(dgvsale, SaleTypeV, InvType);
            }
        }
    }
}
