/*
 * Validates the expiry of a sale line's batch, chooses a batch for the product being added, and
 * moves keyboard focus between the entry fields and lists. dataclick does one of two things. If a
 * batch is already chosen (flgBat set), it applies that batch and moves the grid cursor to the
 * next cell that needs input. Otherwise it loads the product's batches from batchinfo into a
 * DataView, and then either opens the batch picker through showPrdTableBatch, takes the only batch
 * or the last one, or falls back to stock info, depending on global settings. CheckExpiry runs
 * after a single batch is loaded, and state passes between these methods through form fields such
 * as batchidGlobal, rowindx, colindx, SysprdL, SelRowIndex and GlobStr.
 */
#region

using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

#endregion

namespace Fenlevio.Entry
{
    public partial class SalesInLoose : Form
    {
        #region Methods

        /// <summary>
        /// Returns false to stop the line and true to let it through. It only checks when
        /// GlobalClass.AllowExpiry is on. An empty expiry, a valid date more than three months
        /// ahead, or a short-dated batch (after a warning) returns true. Invalid text or an expired
        /// batch returns false.
        /// </summary>
        private bool CheckExpiry(int indx)
        {
            if (GlobalClass.AllowExpiry)
            {
                String prdExp = "";
                // Only text of four or more characters is parsed. Shorter non-empty text such as
                // "7/5" falls to the else branch and is rejected as invalid.
                if (DGVSaleInv.Rows[indx].Cells["ColExDt"].Value != null && DGVSaleInv.Rows[indx].Cells["ColExDt"].Value.ToString() != "" && DGVSaleInv.Rows[indx].Cells["ColExDt"].Value.ToString().Length > 3)
                {
                    prdExp = DGVSaleInv.Rows[indx].Cells["ColExDt"].Value.ToString().Trim();
                    string[] obdt = null;
                    obdt = prdExp.Split('/');

                    // Builds the first day of the current month as dd/MM/yyyy and parses it as
                    // en-GB. In March 2025 the month "3" is padded to "03", giving "01/03/2025".
                    string invMnth = DateTime.Now.Month.ToString();
                    string invDay = "01";
                    string invYr = DateTime.Now.Year.ToString();
                    CultureInfo engb = new CultureInfo("en-GB");
                    DateTime MnthLastdt = DateTime.Now;
                    if (invMnth.Length == 1)
                    {
                        invMnth = "0" + invMnth;
                    }

                    String currdate = invDay + "/" + invMnth + "/" + invYr;
                    DateTime currdate1 = Convert.ToDateTime(invDay + "/" + invMnth + "/" + invYr, engb);

                    // Expiry text is read as "MM/YY" split on '/': obdt[0] is the month and
                    // obdt[1] the two-digit year, prefixed with the current century. For example
                    // "07/26" in 2025 becomes "01/07/2026". A value with no '/' leaves obdt[1] out
                    // of range, and that throws inside the try block, so it is reported as invalid.
                    String expirydt;
                    try
                    {
                        expirydt = invDay + "/" + obdt[0] + "/" + invYr.Substring(0, 2) + obdt[1];
                        MnthLastdt = Convert.ToDateTime(expirydt, engb);
                    }
                    catch
                    {
                        MessageBox.Show("Invalid Expiry", "Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }

                    // Sets the short-expiry limit at three months after the first of the current
                    // month, so 01/03/2025 becomes 01/06/2025. Rebuilding the string leaves the
                    // date unchanged.
                    DateTime expdt = Convert.ToDateTime("" + currdate1.Day + "/" + currdate1.Month + "/" + currdate1.Year, engb).AddMonths(3);
                    // Both dates are first-of-month, so a batch that expires in the current month
                    // counts as expired. For example "03/25" read in March 2025 gives 01/03/2025
                    // <= 01/03/2025. The product list is shown again and the product box gets
                    // focus, so the user can pick something else.
                    if (MnthLastdt <= currdate1)
                    {
                        MessageBox.Show("Batch alredy Expired", "Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        DgvPrd.Visible = true;
                        txtProduct.Focus();
                        return false;
                    }

                    // A batch that expires within the next three months is only warned about.
                    // "06/25" in March 2025 gives 01/06/2025, which is within the limit, so the
                    // warning shows and the method returns true. "07/25" passes with no message.
                    if (Convert.ToDateTime("" + expdt.Day + "/" + expdt.Month + "/" + expdt.Year, engb) >= MnthLastdt)
                    {
                        MessageBox.Show("Short Expired Batch", "Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return true;
                    }
                }
                else
                {
                    // A null or empty expiry means none was entered, and the line is allowed.
                    // Non-empty text shorter than four characters is reported as invalid and
                    // returns false.
                    if (DGVSaleInv.Rows[indx].Cells["ColExDt"].Value != null && DGVSaleInv.Rows[indx].Cells["ColExDt"].Value.ToString() != "")
                        MessageBox.Show("Invalid Expiry", "Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    else
                    {
                        return true;
                    }
                    return false;
                }
                return true;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Called once a product is chosen on the current sale row. It reads SysprdL, sysprdGlobal,
        /// batchidGlobal and rowindx, and it updates colindx, batchidGlobal and the visibility of
        /// the pickers. The flgBat branch is the second pass, after a batch has been picked from
        /// the list. The else branch is the first pass, which loads the batches.
        /// </summary>
        private void dataclick()
        {
            // On an empty grid, allowing added rows creates the new-row placeholder, so Rows[0]
            // exists before the cursor is put on it.
            if (DGVSaleInv.Rows.Count == 0)
            {
                DGVSaleInv.AllowUserToAddRows = true;
                DGVSaleInv.CurrentCell = DGVSaleInv.Rows[0].Cells["ColPrdName"];
                colindx = DGVSaleInv.Columns["ColPrdName"].Index;
            }

            // Any typed product text reloads stock details for SysprdL before the batch is
            // handled.
            if (txtProduct.Text != "")
            {
                GetDataFromStockInfo(SysprdL);
            }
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
                    DGVSaleInv.CurrentCell = DGVSaleInv.Rows[rowindx].Cells["ColQnty"];
                    colindx = DGVSaleInv.Columns["ColQnty"].Index;
                }
                DGVSaleInv.Focus();
                // Clearing flgBat makes the next call take the batch-loading path again.
                flgBat = 0;
            }
            else
            {
                dtBatch = new DataTable();
                // Fetches the product's batches for the current branch and accounting year. Rates
                // are rounded to two decimals, and opstk is rounded to as many decimals as
                // QntyDecPp has characters ("000" gives 3). The ORDER BY comes from
                // GlobalClass.batchOrderSale, and that order decides which row counts as "last"
                // further down.
                String strSql = "select  prdbarcd,Barcode,batchid,round(prate,2) as PRate,round(mrp,2) as MRP,round(retrate,2) as retrate,round(stkrate,2) as stkrate,round(transrate,2) as transrate,sysprd,batchno,round(rate1,2) as rate1,round(rate2,2) as rate2,ClStk,SalDis as SDisc,expmnth,round(opstk," + GlobalClass.QntyDecPp.Length + ") as opstk,purdis,cldfstk,ClStk as ClStk1,cldfstk as cldfstk1,size,LocBatchid,LocSysprd,bsysno,convert(nvarchar(10), binvdt,103) as binvdt,binvno,bfn_sysid from batchinfo where  Brnid=@brnid and acyear=@acyear and batchinfo.sysprd=@sysprd order by " + GlobalClass.batchOrderSale + "";
                daBatch = new SqlDataAdapter(strSql, GlobalClassSqlSev.Sqlcon);
                daBatch.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                daBatch.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
                daBatch.SelectCommand.Parameters.AddWithValue("@sysprd", sysprdGlobal.ToString());
                daBatch.Fill(dtBatch);

                // The grid binds to this view, so later RowFilter changes narrow the batches
                // without querying again.
                dvBatch = new DataView(dtBatch);

                // With no batches, the user is sent back to the product search and the product
                // list is shown again.
                if (dvBatch.Count == 0)
                {
                    MessageBox.Show("Product has no batches", "Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txtProduct.Focus();
                    String Row11number = DgvPrd.Rows.Count.ToString();
                    DgvPrd.Visible = true;
                }
                else
                {
                    // When negative stock is not allowed and StypeG is 1, only batches with
                    // closing stock above zero are offered. CONVERT makes ClStk compare as a
                    // decimal in the filter expression.
                    if (!GlobalClass.AllowNegStk && StypeG == 1)
                    {
                        dvBatch.RowFilter = "sysprd=" + SysprdL + " and CONVERT(CLSTK, System.Decimal) > 0";
                    }
                    else
                    {
                        if (dvBatch.Count > 0)
                            dvBatch.RowFilter = "sysprd=" + SysprdL + "";
                    }

                    DgvBatch.DataSource = dvBatch;

                    // With onstock set and several batches, the picker opens for the user to
                    // choose. Execution still continues below, and if ShowBatches is off, the last
                    // branch also picks a batch.
                    if (GlobalClass.onstock == 1)
                    {
                        if (DgvBatch.Rows.Count > 1)
                        {
                            panelBatch.Visible = true;
                            txtSrchBatch.Text = "";
                            showPrdTableBatch(DgvPrd, DgvBatch, PanelPrd);
                            txtSrchBatch.Focus();
                        }
                    }


                    // A single batch is taken automatically and its expiry checked. On a failed
                    // check the method returns before the pickers are hidden and before
                    // SetRowIndex is reset.
                    if (DgvBatch.Rows.Count == 1)
                    {
                        batchidGlobal = DgvBatch.Rows[0].Cells["batchid"].Value.ToString().Trim();

                        // batchid is placed in the expression without quotes, so it is matched as
                        // a number against the table column.
                        DataRow[] drBatch = dtBatch.Select("batchid=" + batchidGlobal);

                        if (drBatch.Length > 0)
                        {
                            batchidGlobal = drBatch[0]["batchid"].ToString().Trim();
                            GetDataFromBatchInfo(batchidGlobal);
                           
                            if (!CheckExpiry(DGVSaleInv.Rows[rowindx].Index))
                            {
                                return;
                            }
                        }
                        PanelStkDtlB.Visible = true;
                        DGVSaleInv.Enabled = true;
                        PanelPrd.Visible = false;
                        DgvBatch.Visible = false;
                    }
                    else if (DgvBatch.Rows.Count == 0 && !GlobalClass.AllowNegStk)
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
                        txtProduct.Text = "";
                        gbstr = "";
                        SelRowIndex = 0;
                        GlobStr = "";
                    }
                    else if (DgvBatch.Rows.Count > 0 && !GlobalClass.ShowBatches)
                    {
                        if (DgvBatch.Rows.Count > 0)
                        {
                            batchidGlobal = DgvBatch.Rows[(DgvBatch.Rows.Count - 1)].Cells["batchid"].Value.ToString().Trim();
                        }
                        DataRow[] drBatch = dtBatch.Select("batchid=" + batchidGlobal);
                        batchidGlobal = drBatch[0]["batchid"].ToString().Trim();
                        GetDataFromBatchInfo(batchidGlobal);
                        PanelStkDtlB.Visible = true;
                        DGVSaleInv.Enabled = true;
                        PanelPrd.Visible = false;
                        DgvBatch.Visible = false;
                    }
                    GlobalClass.SetRowIndex = 0;
                }
            }
        }

        /// <summary>
        /// Turns the batch grid into a full-panel picker. It sizes it to the product panel, hides
        /// the product list, docks the batch grid to fill, and sets which batch columns are
        /// visible, their headers, formats and alignment. It then moves the cursor to the batch
        /// chosen last time, if that batch is in the list.
        /// </summary>
        private void showPrdTableBatch(DataGridViewX DgvPrd, DataGridViewX DgvBatch, PanelEx PanelPrd)
        {
            GlobalClass.SetRowIndex = 0;
            DgvBatch.Height = PanelPrd.Height;
            PanelPrd.Visible = false;
            DgvPrd.Visible = false;
            DgvBatch.Visible = true;
            DgvBatch.BringToFront();
            DgvBatch.Dock = DockStyle.Fill;

            DgvBatch.Columns["batchid"].Visible = false;
            DgvBatch.Columns["prate"].Visible = false;

            DgvBatch.Columns["stkrate"].Visible = false;
            DgvBatch.Columns["transrate"].Visible = false;
            DgvBatch.Columns["sysprd"].Visible = false;
            DgvBatch.Columns["rate1"].Visible = false;
            DgvBatch.Columns["rate2"].Visible = false;

            if (ShowPrdBarcode)
            {
                DgvBatch.Columns["prdbarcd"].Visible = true;
            }
            else
            {
                DgvBatch.Columns["prdbarcd"].Visible = false;
            }

            DgvBatch.Columns["prdbarcd"].HeaderText = "PrdBarCode";

            // The barcode column is shown only when an active 'SaleBarcode' row exists in the
            // project settings table, or when GlobalClass.PurRtnB is set.
            DataView dvPrj = new DataView(GlobalDataTable.PrjSetDt);

            dvPrj.RowFilter = "sname ='SaleBarcode' and active=1";

            if (dvPrj.Count > 0 || GlobalClass.PurRtnB)
            {
                DgvBatch.Columns["barcode"].Visible = true;
                DgvBatch.Columns["barcode"].ReadOnly = true;
            }
            else
            {
                DgvBatch.Columns["barcode"].Visible = false;
            }
            DgvBatch.Columns["retrate"].Visible = false;
            DgvBatch.Columns["SDisc"].Visible = false;
            DgvBatch.Columns["opstk"].Visible = false;
            // Expiry mode and size mode are exclusive. With expiry on, expmnth is shown at display
            // position 7 and size is hidden. With expiry off, size is shown at position 10
            // instead.
            if (GlobalClass.AllowExpiry)
            {
                DgvBatch.Columns["expmnth"].DisplayIndex = 7;
                DgvBatch.Columns["expmnth"].Visible = true;
                DgvBatch.Columns["expmnth"].ReadOnly = true;
                DgvBatch.Columns["size"].Visible = false;
                DgvBatch.Columns["expmnth"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            }
            else
            {
                DgvBatch.Columns["expmnth"].Visible = false;
                DgvBatch.Columns["size"].Visible = true;
                DgvBatch.Columns["size"].DisplayIndex = 10;
                DgvBatch.Columns["size"].HeaderText = "Size";
            }
            DgvBatch.Columns["purdis"].Visible = false;
            DgvBatch.Columns["cldfstk"].Visible = false;
            DgvBatch.Columns["ClStk1"].Visible = false;
            DgvBatch.Columns["cldfstk1"].Visible = false;
            DgvBatch.Columns["LocBatchid"].Visible = false;
            DgvBatch.Columns["LocSysprd"].Visible = false;
            DgvBatch.Columns["bsysno"].Visible = false;
            DgvBatch.Columns["binvdt"].Visible = false;
            DgvBatch.Columns["binvno"].Visible = false;
            DgvBatch.Columns["bfn_sysid"].Visible = false;
           
            DgvBatch.Columns["mrp"].HeaderText = "MRP";
            DgvBatch.Columns["retrate"].HeaderText = "Rate";
            DgvBatch.Columns["batchno"].HeaderText = "Batch";
            DgvBatch.Columns["ClStk"].HeaderText = "Stock";
            // QntyDecPp sets the stock decimals: "000" gives the format "#######.000", so a stock
            // of 5 shows as "5.000".
            DgvBatch.Columns["ClStk"].DefaultCellStyle.Format = "#######." + GlobalClass.QntyDecPp;
            DgvBatch.Columns["expmnth"].HeaderText = "Exp";

            DgvBatch.Columns["mrp"].ReadOnly = true;
            DgvBatch.Columns["retrate"].ReadOnly = true;
            DgvBatch.Columns["batchno"].ReadOnly = true;
            DgvBatch.Columns["ClStk"].ReadOnly = true;

            DgvBatch.Columns["ClStk"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DgvBatch.Columns["mrp"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DgvBatch.Columns["retrate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            // Reselects the previous batch by id, and the first matching row wins. An empty
            // BatchIDGlbOld skips the loop's work and leaves the default current cell.
            for (int i = 0; i < DgvBatch.Rows.Count; i++)
            {
               
                if (BatchIDGlbOld != "" && DgvBatch.Rows[i].Cells["batchid"].Value.ToString() == BatchIDGlbOld)
                {
                    DgvBatch.CurrentCell = DgvBatch.Rows[i].Cells["batchno"];
                    break;
                }
            }

            Font xFont = new Font("Arial", 9, System.Drawing.FontStyle.Bold);

            DgvBatch.ColumnHeadersDefaultCellStyle.Font = xFont;
        }

        #endregion Methods

        #region Events

        private void txtadd_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txttown);
        }

        private void txtsubtotal_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtdsc);
        }

        /// <summary>
        /// RemvChar runs on every key press. Enter moves on to txtrt and then runs CheckInvMast and
        /// CheckInvTran on dtSales.
        /// </summary>
        private void txttras_KeyPress(object sender, KeyPressEventArgs e)
        {
           GlobalClass.RemvChar(txttras);
            if (e.KeyChar == (char)13)
            {
                GlobalClass.navi(e, txtrt);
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
        /// With the second payment option selected in cmbcrd, cash entered and no party name,
        /// Fn_sysid is reset to 0 before focus moves to the address.
        /// </summary>
        private void txtcash_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                if (cmbcrd.SelectedIndex == 1 && txtcash.Text != "" && txtPartyName.Text == "")
                {
                    Fn_sysid = 0;
                }
                GlobalClass.navi(e, txtadd);
            }
        }

        /// <summary>
        /// The arrow keys move through the party list one row at a time, and PageUp/PageDown move
        /// ten rows. Each move is clamped to the list bounds, copies the name into the text box,
        /// updates Fn_sysid when the row has one, and clears the typed search buffer. An empty list
        /// is left alone.
        /// </summary>
        private void txtPartyName_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.PageUp || e.KeyCode == Keys.PageDown) && DgvParty.Rows.Count == 0)
                return;
            if (e.KeyCode == Keys.Up)
            {
                if (SelRowIndex != 0)
                {
                    SelRowIndex--;
                }
                else
                {
                    SelRowIndex = 0;
                }
                DgvParty.Rows[SelRowIndex].Cells["Name"].Selected = true;
                DgvParty.CurrentCell = DgvParty.Rows[SelRowIndex].Cells["Name"];
                txtPartyName.Text = DgvParty.Rows[SelRowIndex].Cells["Name"].Value.ToString().Trim();
                // A blank fn_sysid leaves the previous Fn_sysid in place, so the name shown and
                // the id can belong to different rows.
                if (DgvParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString() != "")
                    Fn_sysid = Convert.ToInt32(DgvParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString().Trim());
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.Down)
            {
                if (SelRowIndex != DgvParty.Rows.Count - 1)
                {
                    SelRowIndex++;
                }
                else
                {
                    SelRowIndex = DgvParty.Rows.Count - 1;
                }
                DgvParty.Rows[SelRowIndex].Cells["Name"].Selected = true;
                DgvParty.CurrentCell = DgvParty.Rows[SelRowIndex].Cells["Name"];
                txtPartyName.Text = DgvParty.Rows[SelRowIndex].Cells["Name"].Value.ToString().Trim();
                if (DgvParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString() != "")
                    Fn_sysid = Convert.ToInt32(DgvParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString().Trim());
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.PageUp)
            {
                // Stepping ten rows up from row 7 gives -3, which is clamped to 0.
                SelRowIndex = SelRowIndex - 10;
                if (SelRowIndex > 0)
                {
                }
                else
                {
                    SelRowIndex = 0;
                }
                DgvParty.Rows[SelRowIndex].Cells["Name"].Selected = true;
                DgvParty.CurrentCell = DgvParty.Rows[SelRowIndex].Cells["Name"];
                txtPartyName.Text = DgvParty.Rows[SelRowIndex].Cells["Name"].Value.ToString().Trim();
                if (DgvParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString() != "")
                    Fn_sysid = Convert.ToInt32(DgvParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString().Trim());
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.PageDown)
            {
                // Stepping ten rows down from row 95 of 100 gives 105, which is clamped to 99, the
                // last row.
                SelRowIndex = SelRowIndex + 10;
                if (SelRowIndex >= DgvParty.Rows.Count)
                {
                    SelRowIndex = DgvParty.Rows.Count - 1;
                }
                DgvParty.Rows[SelRowIndex].Cells["Name"].Selected = true;
                DgvParty.CurrentCell = DgvParty.Rows[SelRowIndex].Cells["Name"];
                txtPartyName.Text = DgvParty.Rows[SelRowIndex].Cells["Name"].Value.ToString().Trim();
                if (DgvParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString() != "")
                    Fn_sysid = Convert.ToInt32(DgvParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString().Trim());
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.F4)
            {
                // F4 brings the party list panel to the front.
                PanelParty.Visible = true;
                PanelParty.BringToFront();
            }
        }

        private void cmbMfgName_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Works only while flgMfgmast is 1, so selection changes at other times do nothing.
            if (flgMfgmast == 1)
            {
                // Single quotes are doubled and wildcard and bracket characters bracketed, so the
                // search text stays a valid literal inside the RowFilter expression.
                String invno = GlobalClass.EscapeFilterValue(txtfind.Text.Trim());
                // The manufacturer id is used with '=' rather than LIKE, so doubling its quotes is
                // enough to keep the literal valid.
                String mill = cmbMfgName.SelectedValue.ToString().Replace("'", "''");


                DataView view1 = new DataView(QblDs.Tables["SalesFind"]);

                // The all-manufacturers entry searches every row. Both filters are prefix matches,
                // so typing "12" matches invno "1234" or a Sys starting with "12". An empty view
                // gets no filter.
                if (cmbMfgName.Text.Trim() == "-- All Manufacture --" && view1.Count > 0)
                {
                    view1.RowFilter = "Sys like '" + invno + "%' or invno like '" + invno + "%' or name like '" + invno + "%' or Town like '" + invno + "%' or cacr like '" + invno + "%'";
                }
                else if (view1.Count > 0)
                {
                    // All search fields, including the Sys prefix, match only within the
                    // selected manufacturer.
                    view1.RowFilter = "mfrid='" + mill + "' and (Sys like '" + invno + "%' or invno like '" + invno + "%' or name like '" + invno + "%' or Town like '" + invno + "%' or cacr like '" + invno + "%')";
                }

                dgvsale.DataSource = view1;

                // The sale list is rebuilt only when rows remain after filtering. Otherwise the
                // grid is bound to the empty view as it is.
                if (view1.Count > 0)
                {
                    showDgvSale(dgvsale, SaleTypeV, InvType);
                }
            }
        }

        #endregion Events
    }
}
