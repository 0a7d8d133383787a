/*
 * Handles the sales invoice form's keyboard, button and discount-field events, and saves one grid
 * row to the ordertran table. Escape closes the topmost open panel, F5 goes to sales return, and
 * Alt+T opens the product lookup. BtnSwitchInv sets OrderTypeV, which picks the bill number series
 * and the name of the backup text file. UpdateOrderTranSingleRow reads row CurRowIndex of
 * DGVSaleInv and, if no order exists yet, creates the order master first. It then inserts the row
 * and keeps the returned identity in ColSysrec so the same row is not inserted twice. Discount
 * fields recompute totals through TaxCalcTot, and each key press in them checks dtSales and writes
 * it to the backup file.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.IO;
using System.IO.Compression;

using Ionic.Zip;
using Excel = Microsoft.Office.Interop.Excel;
using DateTime = System.DateTime;
using Path = System.IO.Path;
namespace Fenlevio.Entry
{
    public partial class UtilityInv : Form
    {
        #region Voiding Sales
        /// <summary>
        /// Starts a fresh entry with Clear(true) straight away; btnClear_Click makes the same call
        /// but asks the user first.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            Clear(true);
        }
        #endregion

        #region Set Grid Column
        /// <summary>
        /// Double-clicking the panel puts the sales grid layout for this branch back to its
        /// defaults. Any custom widths, order or visibility saved under vctype 13 for GlobalBrID
        /// are removed.
        /// </summary>
        private void panelClmnSet_DoubleClick(object sender, EventArgs e)
        {

            // One batch deletes the branch's vctype 13 rows and inserts 23 fresh ones: CLMSIZE is
            // the width and clmord runs 1 to 23. The active flag is 1 for 11 of the columns and
            // clmlck is 1 for 4 of them (serial number, product name, quantity and amount).
            string Sql = "delete from config where vctype=13 and brnid = '" + GlobalClass.GlobalBrID + "';"
                          + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (13,'ColSlno','SL.No',1,'" + GlobalClass.GlobalBrID + "',22.28007,1,1);"
                          + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (13,'ColPrdName','Product Name',1,'" + GlobalClass.GlobalBrID + "',124.2327,2,1);"
                          + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (13,'ColPacking','Pack',1,'" + GlobalClass.GlobalBrID + "',70,3,0);"
                          + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (13,'ColPrdCode','Product Code',0,'" + GlobalClass.GlobalBrID + "',72.41022,4,0);"
                          + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (13,'ColType','Batch',1,'" + GlobalClass.GlobalBrID + "',66.8402,5,0);"
                          + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (13,'ColMRP','M.R.P',1,'" + GlobalClass.GlobalBrID + "',38.99012,6,0);"
                          + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (13,'ColRate','Rate',0,'" + GlobalClass.GlobalBrID + "',38.99012,7,0);"
                          + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (13,'ColQnty','Qnty',1,'" + GlobalClass.GlobalBrID + "',33.4201,8,1);"
                          + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (13,'ColFree','Free',0,'" + GlobalClass.GlobalBrID + "',33,9,0);"
                          + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (13,'ColDisc','Disc%',1,'" + GlobalClass.GlobalBrID + "',40,10,0);"
                          + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (13,'ColSDisc','S.Disc',0,'" + GlobalClass.GlobalBrID + "',40,11,0);"
                          + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (13,'ColDiscAmt','Disc.Amt',1,'" + GlobalClass.GlobalBrID + "',38.99012,12,0);"
                          + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (13,'ColTax','Tax Desc.',1,'" + GlobalClass.GlobalBrID + "',60,13,0);"
                          + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (13,'ColTaxamt','TaxAmt',0,'" + GlobalClass.GlobalBrID + "',40,14,0);"
                          + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (13,'ColNetAmt','Net.Amt',0,'" + GlobalClass.GlobalBrID + "',40,15,0);"
                          + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (13,'ColAmount','Amount',1,'" + GlobalClass.GlobalBrID + "',70,16,1);"
                          + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (13,'ColUnit','Unit',0,'" + GlobalClass.GlobalBrID + "',38.99012,17,0);"
                          + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (13,'ColBox','Box',0,'" + GlobalClass.GlobalBrID + "',38,18,0);"
                          + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (13,'ColCase','Case',0,'" + GlobalClass.GlobalBrID + "',38,19,0);"
                          + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (13,'ColLoose','Loose',0,'" + GlobalClass.GlobalBrID + "',38,20,0);"
                          + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (13,'ColSize','Size',0,'" + GlobalClass.GlobalBrID + "',38,21,0);"
                          + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (13,'ColExDt','ExDt',1,'" + GlobalClass.GlobalBrID + "',50,22,0);"
            + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (13,'ColHsn','HSN',0,'" + GlobalClass.GlobalBrID + "',60,23,0);";

            // Runs on the shared connection GlobalClassSqlSev.Sqlcon, which must already be open,
            // since ExecuteNonQuery throws on a closed connection.
            SqlCommand Cmd = new SqlCommand(Sql, GlobalClassSqlSev.Sqlcon);
            Cmd.ExecuteNonQuery();
        }
        #endregion

        #region Ctl Settings Part

        #region Form Key Down
        /// <summary>
        /// Form-level key handler. F5 switches to sales return, Escape closes one panel per press,
        /// and Alt+T reopens the product lookup.
        /// </summary>
        private void PharmaPos_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                SalesReturn();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                // Escape checks the panels in a fixed order: stock info first, then the find
                // panel, then the product list. Only the first one found visible is closed on each
                // press.
                if (Panel_StockInfo.Visible == true)
                {
                    PanelPrdClose();
                }
                else if (PanelFind.Visible == true)
                {
                    PanelFind.Visible = false;
                    // Closing the find panel also resets the whole form through Clear(true), not
                    // just the panel.
                    Clear(true);
                }
                else if (DgvPrd.Visible == true)
                {
                    DgvPrd.Visible = false;
                    PanelPrd.Visible = false;
                    // Focus goes back to the product name cell of row rowindx, so rowindx must
                    // still be a valid grid row when Escape is pressed.
                    DGVSaleInv.CurrentCell = DGVSaleInv.Rows[rowindx].Cells["ColPrdName"];
                    DGVSaleInv.Enabled = true;
                    DGVSaleInv.Focus();
                }
            }
            else if (e.KeyCode == Keys.T && e.Alt)
            {
                // The lookup only opens for a row that already has a product name, and focus goes
                // to txtProduct so typing starts a search.
                if (DGVSaleInv.CurrentRow.Cells["ColPrdName"].Value != null)
                {
                    DgvPrd.Visible = true; PanelPrd.Visible = true;
                    DgvPrd.BringToFront();
                    txtProduct.Focus();
                }
            }
        }
        #endregion

        private void txtMobno_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, txtDoctorName);
        }

        #region For Clear Button
        private void btnClear_Click(object sender, EventArgs e)
        {
            // Clearing discards every item in the grid, so the user must confirm with Yes; No
            // leaves the form unchanged.
            if (MessageBox.Show("Do you want to clear all items ?", "Message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                Clear(true);
            }
        }
        #endregion

        #endregion

        /// <summary>
        /// Toggles the switch by hand and sets OrderTypeV to match: turning it off gives type 2,
        /// turning it on gives type 1.
        /// </summary>
        private void BtnSwitchInv_Click(object sender, EventArgs e)
        {
            if (BtnSwitchInv.Value == true)
            {
                BtnSwitchInv.Value = false;
                OrderTypeV = 2;
                // The bill number is fetched again only for an order not yet saved (OrdIdGlobal
                // "0"), so a saved order keeps its number when the type changes.
                if (OrdIdGlobal == "0")
                {
                    txtBillNo.Text = FetchLBillNo();
                }
            }
            else
            {
                BtnSwitchInv.Value = true;
                OrderTypeV = 1;
                if (OrdIdGlobal == "0")
                {
                    txtBillNo.Text = FetchLBillNo();
                }
            }
        }

        /// <summary>
        /// A right click flips btnsave.Checked on or off; a left click leaves Checked unchanged
        /// here.
        /// </summary>
        private void btnsave_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                if (btnsave.Checked == false)
                {
                    btnsave.Checked = true;
                }
                else
                {
                    btnsave.Checked = false;
                }
            }
        }

        #region Update Order Tran For Single Row
        /// <summary>
        /// Saves row CurRowIndex of DGVSaleInv as one ordertran insert. Null cells become 0 or an
        /// empty string. When CopyToSaleReturn is set, the amount, tax and discount figures are
        /// negated and stype is forced to 8.
        /// </summary>
        private void UpdateOrderTranSingleRow()
        {
            int slno = 0;

            // A unit of null or 0 becomes 1, so the unit factor passed to dbo.l2q and stored as
            // unitid is never 0. For example, an empty ColUnit cell is saved with unit 1.
            decimal ColumnUnitV = 0;
            if (DGVSaleInv.Rows[CurRowIndex].Cells["ColUnit"].Value != null)
            {
                ColumnUnitV = Convert.ToDecimal(DGVSaleInv.Rows[CurRowIndex].Cells["ColUnit"].Value);
            }
            if (ColumnUnitV == 0)
            {
                ColumnUnitV = 1;
            }
            int ColBatch = 0;
            // Only a batch cell holding 0 stops the save. A null batch cell leaves ColBatch at 0
            // and the row still goes on to the insert.
            if (DGVSaleInv.Rows[CurRowIndex].Cells["ColBatchid"].Value != null)
            {
                ColBatch = Convert.ToInt32(DGVSaleInv.Rows[CurRowIndex].Cells["ColBatchid"].Value.ToString());
                if (ColBatch == 0)
                {
                    // The row number is shown 1-based: a CurRowIndex of 4 is reported as row 5.
                    // The early return skips the insert entirely.
                    MessageBox.Show("Blank Batch Should Not Allowed." + "Check Row " + (CurRowIndex + 1));
                    return;
                }
            }
            string ColHsn = "";
            if (DGVSaleInv.Rows[CurRowIndex].Cells["ColHsn"].Value != null)
            {
                ColHsn = DGVSaleInv.Rows[CurRowIndex].Cells["ColHsn"].Value.ToString();
            }
            string ColType = "";
            if (DGVSaleInv.Rows[CurRowIndex].Cells["ColType"].Value != null)
            {
                ColType = DGVSaleInv.Rows[CurRowIndex].Cells["ColType"].Value.ToString();
            }
            string ColExDt = "";
            if (DGVSaleInv.Rows[CurRowIndex].Cells["ColExDt"].Value != null)
            {
                ColExDt = DGVSaleInv.Rows[CurRowIndex].Cells["ColExDt"].Value.ToString();
            }
            decimal ColRate = 0;
            if (DGVSaleInv.Rows[CurRowIndex].Cells["ColRate"].Value != null)
            {
                ColRate = Convert.ToDecimal(DGVSaleInv.Rows[CurRowIndex].Cells["ColRate"].Value);
            }
            decimal ColQnty = 0;
            if (DGVSaleInv.Rows[CurRowIndex].Cells["ColQnty"].Value != null)
            {
                ColQnty = Convert.ToDecimal(DGVSaleInv.Rows[CurRowIndex].Cells["ColQnty"].Value);
            }
            // In return mode stype becomes 8 whatever the cell holds, but only if the cell is not
            // null. A null ColStype leaves 0, which matches neither the 1 nor the 8 branch below,
            // so nothing is inserted.
            int ColStype = 0;
            if (DGVSaleInv.Rows[CurRowIndex].Cells["ColStype"].Value != null)
            {
                if (CopyToSaleReturn == false)
                {
                    ColStype = Convert.ToInt32(DGVSaleInv.Rows[CurRowIndex].Cells["ColStype"].Value);
                }
                else if (CopyToSaleReturn == true)
                {
                    ColStype = 8;
                }
                
            }
            decimal ColMRP = 0;
            if (DGVSaleInv.Rows[CurRowIndex].Cells["ColMRP"].Value != null)
            {
                ColMRP = Convert.ToDecimal(DGVSaleInv.Rows[CurRowIndex].Cells["ColMRP"].Value);
            }
            decimal ColAmount = 0;
            if (DGVSaleInv.Rows[CurRowIndex].Cells["ColAmount"].Value != null)
            {
                // In normal mode TaxCalculation runs on the row first, so ColAmount and ColTaxamt
                // are read after it has recomputed them. In return mode there is no recalculation
                // and the stored figure is negated, for example 150 becomes -150.
                if (CopyToSaleReturn == false)
                {
                    TaxCalculation(CurRowIndex);
                    ColAmount = Convert.ToDecimal(DGVSaleInv.Rows[CurRowIndex].Cells["ColAmount"].Value);
                }
                else if (CopyToSaleReturn == true)
                {
                    ColAmount = 0 - Convert.ToDecimal(DGVSaleInv.Rows[CurRowIndex].Cells["ColAmount"].Value);
                }
            }
            decimal ColTaxamt = 0;
            if (DGVSaleInv.Rows[CurRowIndex].Cells["ColTaxamt"].Value != null)
            {
                if (CopyToSaleReturn == false)
                {
                    ColTaxamt = Convert.ToDecimal(DGVSaleInv.Rows[CurRowIndex].Cells["ColTaxamt"].Value);
                }
                else if (CopyToSaleReturn == true)
                {
                    ColTaxamt = 0 - Convert.ToDecimal(DGVSaleInv.Rows[CurRowIndex].Cells["ColTaxamt"].Value);
                }
            }
            // The discount figures, ColSdamt, ColTdAmt, ColSDisc and ColRQ follow the same rule:
            // negated in return mode, stored as-is otherwise. Rate, MRP, quantity and free are
            // never negated.
            decimal ColDisc = 0;
            if (DGVSaleInv.Rows[CurRowIndex].Cells["ColDisc"].Value == null)
            {
                ColDisc = 0;
            }
            else
            {
                if (CopyToSaleReturn == false)
                {
                    ColDisc = Convert.ToDecimal(DGVSaleInv.Rows[CurRowIndex].Cells["ColDisc"].Value);
                }
                else if (CopyToSaleReturn == true)
                {
                    ColDisc = 0 - Convert.ToDecimal(DGVSaleInv.Rows[CurRowIndex].Cells["ColDisc"].Value);
                }
            }

            decimal ColDiscAmt = 0;
            if (DGVSaleInv.Rows[CurRowIndex].Cells["ColDiscAmt"].Value == null)
            {
                ColDiscAmt = 0;
            }
            else
            {
                if (CopyToSaleReturn == false)
                {
                    ColDiscAmt = Convert.ToDecimal(DGVSaleInv.Rows[CurRowIndex].Cells["ColDiscAmt"].Value);
                }
                else if (CopyToSaleReturn == true)
                {
                    ColDiscAmt = 0 - Convert.ToDecimal(DGVSaleInv.Rows[CurRowIndex].Cells["ColDiscAmt"].Value);
                }
            }

            decimal ColSdamt = 0;
            if (DGVSaleInv.Rows[CurRowIndex].Cells["ColSdamt"].Value == null)
            {
                ColSdamt = 0;
            }
            else
            {
                if (CopyToSaleReturn == false)
                {
                    ColSdamt = Convert.ToDecimal(DGVSaleInv.Rows[CurRowIndex].Cells["ColSdamt"].Value);
                }
                else if (CopyToSaleReturn == true)
                {
                    ColSdamt = 0 - Convert.ToDecimal(DGVSaleInv.Rows[CurRowIndex].Cells["ColSdamt"].Value);
                }
            }

            decimal ColTdAmt = 0;
            if (DGVSaleInv.Rows[CurRowIndex].Cells["ColTdAmt"].Value == null)
            {
                ColTdAmt = 0;
            }
            else
            {
                if (CopyToSaleReturn == false)
                {
                    ColTdAmt = Convert.ToDecimal(DGVSaleInv.Rows[CurRowIndex].Cells["ColTdAmt"].Value);
                }
                else if (CopyToSaleReturn == true)
                {
                    ColTdAmt = 0 - Convert.ToDecimal(DGVSaleInv.Rows[CurRowIndex].Cells["ColTdAmt"].Value);
                }
            }

            decimal ColSDisc = 0;
            if (DGVSaleInv.Rows[CurRowIndex].Cells["ColSDisc"].Value == null)
            {
                ColSDisc = 0;
            }
            else
            {
                if (CopyToSaleReturn == false)
                {
                    ColSDisc = Convert.ToDecimal(DGVSaleInv.Rows[CurRowIndex].Cells["ColSDisc"].Value);
                }
                else if (CopyToSaleReturn == true)
                {
                    ColSDisc = 0 - Convert.ToDecimal(DGVSaleInv.Rows[CurRowIndex].Cells["ColSDisc"].Value);
                }
            }
            decimal ColFree = 0;
            if (DGVSaleInv.Rows[CurRowIndex].Cells["ColFree"].Value != null)
            {
                ColFree = Convert.ToDecimal(DGVSaleInv.Rows[CurRowIndex].Cells["ColFree"].Value);
            }
            int ColslnoP = 0;
            if (DGVSaleInv.Rows[CurRowIndex].Cells["ColSlno"].Value != null)
            {
                ColslnoP = Convert.ToInt32(DGVSaleInv.Rows[CurRowIndex].Cells["ColSlno"].Value);
            }

            string ColRemarks = "";
            // Remarks are saved only when GlobalClass.AllowSaleAddNote is on; otherwise an empty
            // string is stored even if the cell has text.
            if (GlobalClass.AllowSaleAddNote == true)
            {
                if (DGVSaleInv.Rows[CurRowIndex].Cells["ColRemarks"].Value != null)
                {
                    ColRemarks = DGVSaleInv.Rows[CurRowIndex].Cells["ColRemarks"].Value.ToString();
                }
            }
            int colSsysid = 0;
            if (DGVSaleInv.Rows[CurRowIndex].Cells["colSsysid"].Value != null)
            {
                colSsysid = Convert.ToInt32(DGVSaleInv.Rows[CurRowIndex].Cells["colSsysid"].Value);
            }
            decimal ColActualRt = 0;
            int ColRateVar = 0;
            if (DGVSaleInv.Rows[CurRowIndex].Cells["ColActualRt"].Value != null)
            {
                ColActualRt = Convert.ToDecimal(DGVSaleInv.Rows[CurRowIndex].Cells["ColActualRt"].Value);
            }
            if (DGVSaleInv.Rows[CurRowIndex].Cells["ColRateVar"].Value != null)
            {
                ColRateVar = Convert.ToInt32(DGVSaleInv.Rows[CurRowIndex].Cells["ColRateVar"].Value);
            }
            // Convert.ToInt32 turns a null tax id cell into 0, so a row without a tax id is saved
            // with taxid 0 rather than failing.
            int Coltaxid = Convert.ToInt32(DGVSaleInv.Rows[CurRowIndex].Cells["Coltaxid"].Value);

            decimal ColRQ = 0;
            if (DGVSaleInv.Rows[CurRowIndex].Cells["ColRQ"].Value != null)
            {
                if (CopyToSaleReturn == false)
                {
                    ColRQ = Convert.ToDecimal(DGVSaleInv.Rows[CurRowIndex].Cells["ColRQ"].Value);
                }
                else if (CopyToSaleReturn == true)
                {
                    ColRQ = 0 - Convert.ToDecimal(DGVSaleInv.Rows[CurRowIndex].Cells["ColRQ"].Value);
                }
            }

            // The insert runs only while the grid's current row has no ColSysrec value. After a
            // successful insert, ColSysrec holds the new identity.
            if ((DGVSaleInv.Rows[DGVSaleInv.CurrentRow.Index].Cells["ColSysrec"].Value == null) || (DGVSaleInv.Rows[DGVSaleInv.CurrentRow.Index].Cells["ColSysrec"].Value.ToString() == ""))
            {
                // The invoice date from txtInvDt is formatted by GlobalClass.MM_DD_YYYY and bound
                // as @chldt.
                string SqlInvDate = GlobalClass.MM_DD_YYYY(txtInvDt);
                // Sale rows (stype 1) are inserted only when quantity plus free is above zero.
                // Quantity 0 with free 2 is saved, while quantity 0 with free 0 is skipped without
                // a message.
                if (ColStype == 1)
                {
                    if ((ColQnty + ColFree) > 0)
                    {
                        // The stored slno is the 1-based row position, so row index 0 gets slno 1.
                        slno = CurRowIndex + 1;
                        // With no order yet (OrdIdGlobal "0"), SaveOrderMastOrdTran runs first.
                        // @sysno is bound to OrdIdGlobal as it stands after that call.
                        if (OrdIdGlobal == "0")
                        {
                            SaveOrderMastOrdTran();
                        }
                        // Quantity is passed through dbo.l2q with the unit and 3. Numeric values
                        // are written straight into the SQL text, some of them quoted so SQL
                        // Server converts them. Text values go in as parameters, usrdt is set by
                        // getdate(), and the trailing SELECT SCOPE_IDENTITY() returns the new
                        // row's identity.
                        string sSql = "insert into ordertran (batchno,hsncode,qty,retrate,Usrid,mrp,disamnt,amt,sysno,stype,taxid,slno,batchid,disper,free,rq,fn_sysid,brnid,sqper,sqamt,spldisamt,usrdt,othtax,remarks,RateVar,ActualRt,slmid,unitid,expmnth,chldt) "
                                + " values (@batchno,@hsncode," + "dbo.l2q(" + ColQnty + "," + ColumnUnitV + ",3)" + ",'" + ColRate + "'," + GlobalClass.GlobalUserID + "," + ColMRP + "," + ColDiscAmt
                                + "," + ColAmount + ",@sysno,'" + ColStype + "'," + Coltaxid + "," + slno + "," + ColBatch + "," + ColDisc + "," + ColFree + ",'" + ColRQ + "','" + colSsysid + "'," + GlobalClass.GlobalBrID + ",'" + ColSDisc + "','" + ColSdamt
                                + "','" + ColTdAmt + "',getdate(),'" + ColTaxamt + "',@remarks,'" + ColRateVar + "','" + ColActualRt + "',@slmid,'" + ColumnUnitV + "',@expmnth,@chldt);select SCOPE_IDENTITY() as astId";

                        SqlCommand Cmadil = new SqlCommand(sSql, GlobalClassSqlSev.Sqlcon);
                        Cmadil.Parameters.AddWithValue("@batchno", ColType);
                        Cmadil.Parameters.AddWithValue("@hsncode", ColHsn);
                        Cmadil.Parameters.AddWithValue("@sysno", OrdIdGlobal ?? "");
                        Cmadil.Parameters.AddWithValue("@remarks", ColRemarks);
                        Cmadil.Parameters.AddWithValue("@expmnth", ColExDt);
                        Cmadil.Parameters.AddWithValue("@slmid", "" + slmidGlobal);
                        Cmadil.Parameters.AddWithValue("@chldt", SqlInvDate ?? "");
                        // The returned identity is kept in ColSysrec, which marks the row as saved
                        // so a later call does not insert it again.
                        DGVSaleInv.Rows[CurRowIndex].Cells["ColSysrec"].Value = Cmadil.ExecuteScalar().ToString();
                    }
                }
                else if (ColStype == 8)
                {
                    // Return rows (stype 8) run the same insert with no quantity check, so a
                    // return row with zero quantity is still saved.
                    slno = CurRowIndex + 1;
                    if (OrdIdGlobal == "0")
                    {
                        SaveOrderMastOrdTran();
                    }
                    string sSql = "insert into ordertran (batchno,hsncode,qty,retrate,Usrid,mrp,disamnt,amt,sysno,stype,taxid,slno,batchid,disper,free,rq,fn_sysid,brnid,sqper,sqamt,spldisamt,usrdt,othtax,remarks,RateVar,ActualRt,slmid,unitid,expmnth,chldt) "
                                + " values (@batchno,@hsncode," + "dbo.l2q(" + ColQnty + "," + ColumnUnitV + ",3)" + ",'" + ColRate + "'," + GlobalClass.GlobalUserID + "," + ColMRP + "," + ColDiscAmt
                                + "," + ColAmount + ",@sysno,'" + ColStype + "'," + Coltaxid + "," + slno + "," + ColBatch + "," + ColDisc + "," + ColFree + ",'" + ColRQ + "','" + colSsysid + "'," + GlobalClass.GlobalBrID + ",'" + ColSDisc + "','" + ColSdamt
                                + "','" + ColTdAmt + "',getdate(),'" + ColTaxamt + "',@remarks,'" + ColRateVar + "','" + ColActualRt + "',@slmid,'" + ColumnUnitV + "',@expmnth,@chldt);select SCOPE_IDENTITY() as astId";

                    SqlCommand Cmadil = new SqlCommand(sSql, GlobalClassSqlSev.Sqlcon);
                    Cmadil.Parameters.AddWithValue("@batchno", ColType);
                    Cmadil.Parameters.AddWithValue("@hsncode", ColHsn);
                    Cmadil.Parameters.AddWithValue("@sysno", OrdIdGlobal ?? "");
                    Cmadil.Parameters.AddWithValue("@remarks", ColRemarks);
                    Cmadil.Parameters.AddWithValue("@expmnth", ColExDt);
                    Cmadil.Parameters.AddWithValue("@slmid", "" + slmidGlobal);
                    Cmadil.Parameters.AddWithValue("@chldt", SqlInvDate ?? "");
                    // As in the sale branch, the new identity stored in ColSysrec marks this
                    // return row as saved.
                    DGVSaleInv.Rows[CurRowIndex].Cells["ColSysrec"].Value = Cmadil.ExecuteScalar().ToString();
                }
            }
        }
        #endregion

        #region Tax Calcution Of DG
        /// <summary>
        /// A change to the discount percentage first resets the discount amount to 0, so a leftover
        /// amount is not kept with the new percentage before the totals are recomputed.
        /// </summary>
        private void txtdsc_ValueChanged(object sender, EventArgs e)
        {
            txtDisAmt.Value = 0;
            TaxCalcTot();
        }

        /// <summary>
        /// Editing the discount amount directly only recomputes the totals; the percentage field is
        /// left as it is.
        /// </summary>
        private void txtDisAmt_ValueChanged(object sender, EventArgs e)
        {
            TaxCalcTot();
        }

        #endregion
        /// <summary>
        /// Each key press moves focus to txtDisAmt through GlobalClass.navi, then runs CheckInvMast
        /// and CheckInvTran on dtSales. It then writes dtSales to a backup file named from "Pos2",
        /// branch, accounting year, OrderTypeV and ".txt". For example, branch 3, year 7 and type 1
        /// give Pos2371.txt.
        /// </summary>
        private void txtdsc_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtDisAmt);

            CheckInvMast(dtSales);
            CheckInvTran(dtSales);
            GlobalClass.DtToBachUpTxtFile(dtSales, "Pos2".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + OrderTypeV.ToString() + ".txt".Trim());
        }

        /// <summary>
        /// Same backup step as txtdsc_KeyPress, but focus moves on to btnsave. Because OrderTypeV
        /// is part of the file name, switching invoice type writes to a different backup file.
        /// </summary>
        private void txtDisAmt_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, btnsave);

            CheckInvMast(dtSales);
            CheckInvTran(dtSales);
            GlobalClass.DtToBachUpTxtFile(dtSales, "Pos2".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + OrderTypeV.ToString() + ".txt".Trim());
        }


    }
}
