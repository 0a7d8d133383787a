/*
 * Handles the end of a cell edit in the sale-invoice grid. It checks a bill date and insists on a
 * quantity before amount edits or quantity-driven row adding. It recolours the rate cell by rate
 * variant and loads the row's batch record from the batchinfo table to test closing stock. It then
 * chooses which cell gets focus next. The form fields rowindx and colindx carry the focus target
 * through the method until it is applied to CurrentCell. batchidGlobal, BatchInfoDt, addnextbatch,
 * CloseQty, InputQty and sysprdInput are written here as form state. Every path that does not
 * return early ends with RowCalc, UpdateInvtranSingleRow and user row adding switched off.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevComponents.DotNetBar.Controls;
using System.Data.OleDb;
using DevComponents.DotNetBar;
using DevComponents.AdvTree;
using Microsoft.Win32;
using Fenlevio.Entry;
using System.Net.NetworkInformation;

namespace Fenlevio.Entry
{
    public partial class UtilityBills : Form
    {
        private void DGVSaleInv_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // The date check runs only when the edited cell is the bill date. A value
            // GlobalClass.IsDate rejects is blanked after the message, so the cell holds an empty
            // string from then on.
            if (DGVSaleInv.CurrentCell == DGVSaleInv.CurrentRow.Cells["ColBillDate"])
            {
                if (GlobalClass.IsDate(Convert.ToString(DGVSaleInv.CurrentRow.Cells["ColBillDate"].Value)) == false)
                {
                    MessageBox.Show("Invalied Date", "Message");
                    DGVSaleInv.CurrentRow.Cells["ColBillDate"].Value = ""; 
                }
            }
            // Cleared before any of the early returns below, so BeginEdit is false on every exit
            // after the date check.
            BeginEdit = false;
            if (DGVSaleInv.Rows.Count > 0)
            {
                // rowindx and colindx start at the edited cell. Later branches overwrite colindx,
                // and for quantity-driven row adding rowindx too, to pick the next focus cell.
                rowindx = e.RowIndex; colindx = e.ColumnIndex;

                if (DGVSaleInv.Rows.Count > 0 && DGVSaleInv.CurrentCell == DGVSaleInv.Rows[rowindx].Cells["ColExDt"])
                {
                    bool rt = CheckExpiry(DGVSaleInv.Rows[rowindx].Index);
                }
                // When leaving the amount cell, or the quantity cell while Qnty2AddRow is on, a
                // null or zero quantity sends focus back to ColQnty and returns. That return skips
                // the stock check, RowCalc, UpdateInvtranSingleRow and the final
                // AllowUserToAddRows reset.
                if ((DGVSaleInv.Rows.Count > 0 && DGVSaleInv.CurrentCell == DGVSaleInv.Rows[rowindx].Cells["ColAmount"]) || (DGVSaleInv.CurrentCell == DGVSaleInv.Rows[rowindx].Cells["ColQnty"] && GlobalClass.Qnty2AddRow))
                {
                    if (DGVSaleInv.Rows[rowindx].Cells["ColQnty"].Value == null)
                    {
                        DGVSaleInv.CurrentCell = DGVSaleInv.Rows[rowindx].Cells["ColQnty"];
                        colindx = DGVSaleInv.Columns["ColQnty"].Index; return;
                    }
                    if (Convert.ToDouble(DGVSaleInv.Rows[rowindx].Cells["ColQnty"].Value) == 0)
                    { DGVSaleInv.CurrentCell = DGVSaleInv.Rows[rowindx].Cells["ColQnty"]; colindx = DGVSaleInv.Columns["ColQnty"].Index; return; }
                }
                // Leaving the amount cell on a row that has a product name clears the remarks box
                // and aims focus at the product-name column of the same row. No stock or rate work
                // is done in this branch.
                if (DGVSaleInv.CurrentCell == DGVSaleInv.Rows[rowindx].Cells["ColAmount"])
                {
                    if (DGVSaleInv.Rows[rowindx].Cells["ColPrdName"].Value != null)
                    {
                        txtRemks.Text = "";
                        DGVSaleInv.Focus();
                        colindx = DGVSaleInv.Columns["ColPrdName"].Index;
                    }
                }
                else
                {
                    // Quantity is rebuilt by CalcQnty only when the loose or case column is shown
                    // and the edited cell is loose, case or quantity.
                    if (DGVSaleInv.Rows[rowindx].Cells["ColLoose"].Visible ||
                        DGVSaleInv.Rows[rowindx].Cells["ColCase"].Visible)
                    {
                        if (DGVSaleInv.CurrentCell == DGVSaleInv.Rows[rowindx].Cells["ColLoose"] || 
                            DGVSaleInv.CurrentCell == DGVSaleInv.Rows[rowindx].Cells["ColCase"] ||
                            DGVSaleInv.CurrentCell == DGVSaleInv.Rows[rowindx].Cells["ColQnty"])
                        {
                            CalcQnty(rowindx);
                        }
                    }

                    if (DGVSaleInv.CurrentCell == DGVSaleInv.Rows[rowindx].Cells["ColQnty"])
                    {
                        decimal Rate1 = 0, Rate2 = 0; int RateVar = 0;
                        
                        if (Convert.ToDouble(DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value) != 0)
                        {
                            Rate2 = Convert.ToDecimal(DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value);
                        }
                        if (Convert.ToDouble(DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value) != 0)
                        {
                            Rate1 = Convert.ToDecimal(DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value);
                        }
                        if (DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value != null)
                            RateVar = Convert.ToInt32(DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value);
                        // When the two rates match, the colour follows RateVar 1 to 7, and any
                        // other RateVar leaves the cell's colour as it was. A differing rate
                        // always gives LightSteelBlue. Example: rate 12.50, actual 12.50 and
                        // RateVar 3 give LightGoldenrodYellow, while rate 13 against actual 12.50
                        // gives LightSteelBlue whatever RateVar is.
                        if (Rate2 == Rate1)
                        {
                            if (RateVar == 1)
                            {
                                DGVSaleInv.Rows[rowindx].Cells["ColRate"].Style.BackColor = Color.LightCoral;
                            }
                            else if (RateVar == 2)
                            {
                                DGVSaleInv.Rows[rowindx].Cells["ColRate"].Style.BackColor = Color.LightCyan;
                            }
                            else if (RateVar == 3)
                            {
                                DGVSaleInv.Rows[rowindx].Cells["ColRate"].Style.BackColor = Color.LightGoldenrodYellow;
                            }
                            else if (RateVar == 4)
                            {
                                DGVSaleInv.Rows[rowindx].Cells["ColRate"].Style.BackColor = Color.LightGray;
                            }

                            else if (RateVar == 5)
                            {
                                DGVSaleInv.Rows[rowindx].Cells["ColRate"].Style.BackColor = Color.LightGreen;
                            }
                            else if (RateVar == 6)
                            {
                                DGVSaleInv.Rows[rowindx].Cells["ColRate"].Style.BackColor = Color.LightSalmon;
                            }
                            else if (RateVar == 7)
                            {
                                DGVSaleInv.Rows[rowindx].Cells["ColRate"].Style.BackColor = Color.LightSkyBlue;
                            }
                        }
                        else
                        {
                            DGVSaleInv.Rows[rowindx].Cells["ColRate"].Style.BackColor = Color.LightSteelBlue;
                        }
                    }

                    decimal InputQty = 0, fQnty = 0, ClStk = 0, Totqty;
                    decimal QnQty = 1;
                    SlnoSort();
                    if (DGVSaleInv.Rows[e.RowIndex].Cells["ColUnit"].Value != null)
                    {
                        QnQty = Convert.ToDecimal(DGVSaleInv.Rows[e.RowIndex].Cells["ColUnit"].Value);
                    }
                    if (DGVSaleInv.Rows[e.RowIndex].Cells["ColQnty"].Value != null)
                    {
                        InputQty = Convert.ToDecimal(DGVSaleInv.Rows[e.RowIndex].Cells["ColQnty"].Value);
                    }

                    if (DGVSaleInv.Rows[e.RowIndex].Cells["ColFree"].Value != null)
                    {
                        fQnty = Convert.ToDecimal(DGVSaleInv.Rows[e.RowIndex].Cells["ColFree"].Value);
                    }

                    // batchidGlobal becomes "" for a null or empty batch cell; otherwise it takes
                    // the trimmed text, which the query below filters on.
                    if (DGVSaleInv.Rows[e.RowIndex].Cells["ColBatchid"].Value == null)
                    {
                        batchidGlobal = "";
                    }
                    else if (DGVSaleInv.Rows[e.RowIndex].Cells["ColBatchid"].Value.ToString() == "")
                    {
                        batchidGlobal = "";
                    }
                    else
                    {
                        batchidGlobal = DGVSaleInv.Rows[e.RowIndex].Cells["ColBatchid"].Value.ToString().Trim();
                    }

                    // A row without a batch id (null, empty or "0") turns red and its quantity is
                    // set to 0. InputQty was read before this, so Totqty still uses the typed
                    // quantity.
                    if (DGVSaleInv.Rows[e.RowIndex].Cells["ColBatchid"].Value == null ||
                        DGVSaleInv.Rows[e.RowIndex].Cells["ColBatchid"].Value.ToString()=="" ||
                        DGVSaleInv.Rows[e.RowIndex].Cells["ColBatchid"].Value.ToString()=="0")
                    {
                        DGVSaleInv.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.Red;
                        DGVSaleInv.Rows[e.RowIndex].Cells["ColQnty"].Value = Convert.ToDouble(0);
                    }

                    if (DGVSaleInv.Rows[e.RowIndex].Cells["ColClStk"].Value != null)
                    {
                        ClStk = Convert.ToDecimal(DGVSaleInv.Rows[e.RowIndex].Cells["ColClStk"].Value);
                    }

                    // Totqty is sale plus free quantity. Example: quantity 8 and free 2 give 10.
                    Totqty = InputQty + fQnty;

                    // Each column is rounded to two places except ClStk and opstk. Those are
                    // rounded to as many places as GlobalClass.QntyDecPp has characters, so a
                    // three-character value gives round(ClStk,3). binvdt is formatted with SQL
                    // Server style 103, dd/mm/yyyy. The rows are filtered by branch, accounting
                    // year and batch id.
                    SqlDataAdapter adapm = new SqlDataAdapter("select Barcode,batchid,round(prate,2) as PRate,round(mrp,2) as MRP,round(retrate,2) as retrate,round(stkrate,2) as stkrate,round(transrate,2) as transrate,sysprd,batchno,"
                                                         + "round(rate1,2) as rate1,round(rate2,2) as rate2,round(ClStk," + GlobalClass.QntyDecPp.Length + ") as ClStk,SalDis as SDisc,expmnth,"
                                                         + "round(opstk," + GlobalClass.QntyDecPp.Length + ") as opstk,purdis,cldfstk,round(ClStk," + GlobalClass.QntyDecPp.Length + ") as ClStk1,"
                                                         + "cldfstk as cldfstk1,size,LocBatchid,LocSysprd,bsysno,convert(nvarchar(10), binvdt,103) as binvdt,binvno,bfn_sysid from batchinfo where  " 
                                                         + "Brnid=@Brnid and acyear=@AcYear and batchid = @Batchid", GlobalClassSqlSev.Sqlcon);
                    adapm.SelectCommand.Parameters.AddWithValue("@Brnid", Convert.ToString(GlobalClass.GlobalBrID) ?? "");
                    adapm.SelectCommand.Parameters.AddWithValue("@AcYear", Convert.ToString(GlobalClass.GlobalAcYear) ?? "");
                    adapm.SelectCommand.Parameters.AddWithValue("@Batchid", batchidGlobal ?? "");
                    BatchInfoDt = new DataTable();
                    adapm.Fill(BatchInfoDt);

                    if (DGVSaleInv.Rows[e.RowIndex].Cells["ColClStk"].Value != null)
                    {
                        ClStk = Convert.ToDecimal(DGVSaleInv.Rows[e.RowIndex].Cells["ColClStk"].Value);
                    }
                    
                    // The grid's closing stock wins. The batch record's ClStk is used only when
                    // the grid value is zero or missing and the query returned a row.
                    if (ClStk == 0 && BatchInfoDt.Rows.Count > 0)
                    {
                        if (BatchInfoDt.Rows[0]["ClStk"].ToString().Length > 0 && BatchInfoDt.Rows[0]["ClStk"].ToString() != "")
                        {
                            ClStk = Convert.ToDecimal(BatchInfoDt.Rows[0]["ClStk"].ToString());
                        }
                    }

                    // Stock test: Totqty may not exceed totQntyG plus closing stock. Example:
                    // Totqty 10 with ClStk 9 and totQntyG 0 fails and falls to the else branch.
                    // With totQntyG 1 it passes (10 <= 10) and RowCalc runs.
                    if (Totqty <= Convert.ToDecimal(totQntyG + (ClStk)))
                    {
                        RowCalc();
                    }
                    else
                    {
                        // Over-stock handling applies only to rows whose ColStype is "1", when
                        // negative stock is not allowed and the edit is not on a discount column.
                        // In all other cases nothing changes here.
                        if (Convert.ToString(DGVSaleInv.Rows[e.RowIndex].Cells["ColStype"].Value) == "1")
                        {
                            if (GlobalClass.AllowNegStk == false)
                            {
                                if (DGVSaleInv.CurrentCell.ColumnIndex != DGVSaleInv.Rows[e.RowIndex].Cells["ColDisc"].ColumnIndex &&
                                    DGVSaleInv.CurrentCell.ColumnIndex != DGVSaleInv.Rows[e.RowIndex].Cells["ColDiscamt"].ColumnIndex)
                                {
                                    if (DGVSaleInv.CurrentCell == DGVSaleInv.Rows[e.RowIndex].Cells["ColFree"] || 
                                        DGVSaleInv.CurrentCell == DGVSaleInv.Rows[e.RowIndex].Cells["ColQnty"])
                                    {
                                        // Only ColQnty is capped at closing stock; the free
                                        // quantity stays as entered. Example: ClStk 9 sets
                                        // quantity 9 while free 2 remains. addnextbatch is cleared
                                        // when exactly one batch record was found.
                                        DGVSaleInv.Rows[e.RowIndex].Cells["ColQnty"].Value = (ClStk);
                                        if (BatchInfoDt.Rows.Count == 1)
                                        {
                                            addnextbatch = false;
                                        }
                                    }

                                    // The requested total and the product id are stored in form
                                    // fields. The inner test compares Totqty with ClStk alone,
                                    // without totQntyG.
                                    this.InputQty = Totqty;
                                    sysprdInput = DGVSaleInv.Rows[e.RowIndex].Cells["ColPrdid"].Value.ToString();
                                    if (Totqty > ClStk)
                                    {
                                        // Only on the last grid row: CloseQty takes the closing
                                        // stock rounded to an integer by Convert.ToInt32, so 9.4
                                        // gives 9. addnextbatch is set true only when a batch
                                        // record exists.
                                        if (e.RowIndex == DGVSaleInv.Rows.Count - 1)
                                        {
                                            CloseQty = Convert.ToInt32(ClStk);
                                            if (BatchInfoDt.Rows.Count == 0)
                                            {
                                                addnextbatch = false; 
                                            }
                                            else
                                            {
                                                addnextbatch = true;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // Both batch id fields are cleared after each pass, so the next edit does not
                    // start with the previous row's batch.
                    BatchIDGlbOld = "";
                    batchidGlobal = "";
                }
                // With Qnty2AddRow and SetEnter set, leaving quantity moves focus to the product
                // name on the next row. On the last row, user adding is switched on first, so the
                // grid's new-row entry exists at rowindx + 1.
                if (GlobalClass.Qnty2AddRow && SetEnter)
                {
                    if (DGVSaleInv.Columns["ColQnty"].Index == colindx)
                    {
                        if (DGVSaleInv.CurrentCell.RowIndex == DGVSaleInv.Rows.Count - 1)
                        {
                            DGVSaleInv.AllowUserToAddRows = true;
                        }
                        colindx = DGVSaleInv.Columns["ColPrdName"].Index;
                        rowindx = rowindx + 1;
                        DGVSaleInv.CurrentCell = DGVSaleInv.Rows[rowindx].Cells[colindx];
                    }
                }
                else if (DGVSaleInv.Columns["ColAmount"].Index == colindx)
                {
                    // Otherwise, leaving the amount cell aims focus at the product name of the
                    // same row.
                    colindx = DGVSaleInv.Columns["ColPrdName"].Index;
                }
                else if (DGVSaleInv.CurrentCell == DGVSaleInv.Rows[rowindx].Cells["ColDisc"] &&
                         Convert.ToDouble(DGVSaleInv.Rows[rowindx].Cells["ColDisc"].Value) > 0)
                {
                    // After a positive discount percentage, focus goes to ColSDisc when it is
                    // visible and SetEnter is set. When ColSDisc is hidden, focus goes to amount
                    // whether or not SetEnter is set.
                    if (DGVSaleInv.Rows[rowindx].Cells["ColSDisc"].Visible)
                    {
                        if (SetEnter)
                        {
                            colindx = DGVSaleInv.Columns["ColSDisc"].Index;
                        } 
                    }
                    else 
                    {
                        colindx = DGVSaleInv.Columns["ColAmount"].Index;
                    }
                    
                }
                else if (DGVSaleInv.CurrentCell == DGVSaleInv.Rows[rowindx].Cells["ColSDisc"] &&
                         Convert.ToDouble(DGVSaleInv.Rows[rowindx].Cells["ColSDisc"].Value) > 0)
                {
                    // A positive ColSDisc moves on to amount only when SetEnter is set.
                    if (SetEnter)
                    {
                        colindx = DGVSaleInv.Columns["ColAmount"].Index;
                    } 
                    
                }
                else if (DGVSaleInv.CurrentCell == DGVSaleInv.Rows[rowindx].Cells["ColDiscAmt"] ||
                         DGVSaleInv.CurrentCell == DGVSaleInv.Rows[rowindx].Cells["ColSDisc"] ||
                         DGVSaleInv.CurrentCell == DGVSaleInv.Rows[rowindx].Cells["ColSDamt"])
                {
                    // Discount amount, ColSDamt, and a ColSDisc that was not positive all aim at
                    // amount. A positive ColSDisc was already taken by the branch above.
                    colindx = DGVSaleInv.Columns["ColAmount"].Index;
                }
                if (DGVSaleInv.Rows.Count > 0)
                {
                    // The target chosen by the branches above is applied here, always within row
                    // rowindx.
                    DGVSaleInv.CurrentCell = DGVSaleInv.Rows[rowindx].Cells[colindx];
                }
                // On the first Enter-driven edit (FlgEdit 0), CIndex moves past hidden columns to
                // the next visible one, stopping once it reaches the amount column index. Example:
                // edited column 5, with columns 6 and 7 hidden and 8 visible, ends with CIndex 7
                // and target 8. The move is applied only on the last row, and rowindx is then set
                // back to the edited row.
                if (FlgEdit == 0 && SetEnter)
                {
                    FlgEdit = 1;


                    CIndex = e.ColumnIndex; RIndex = e.RowIndex;
                    while (DGVSaleInv.Columns[CIndex + 1].Visible == false)
                    {
                        if (CIndex >= DGVSaleInv.Columns["ColAmount"].Index) break;
                        CIndex = CIndex + 1;
                    }
                    if (RIndex == DGVSaleInv.Rows.Count - 1)
                    {
                        if (DGVSaleInv.Rows.Count > 0)
                        {
                            try
                            {
                                // If setting CurrentCell throws, the exception is dropped, and
                                // colindx is still set to CIndex + 1.
                                DGVSaleInv.CurrentCell = DGVSaleInv.Rows[rowindx].Cells[CIndex + 1];
                            }
                            catch { }
                            colindx = CIndex + 1;
                        }
                    }
                    rowindx = RIndex;
                }
            }
            // For sale type 3, when the current cell's column index is 21 and the row has a
            // product id, GetLatestBatch is called with that id. The type argument is the ColType
            // text, or "" when that cell is null.
            if (SaleTypeV == 3 && DGVSaleInv.CurrentCell.ColumnIndex == 21)
            {
                if (DGVSaleInv.Rows[rowindx].Cells["ColPrdid"].Value != null)
                {
                    string Type = "";
                    if (DGVSaleInv.Rows[rowindx].Cells["ColType"].Value != null)
                    {
                        Type = DGVSaleInv.Rows[rowindx].Cells["ColType"].Value.ToString();
                        GetLatestBatch(DGVSaleInv.Rows[rowindx].Cells["ColPrdid"].Value.ToString(), Type);
                    }
                    else
                    {
                        GetLatestBatch(DGVSaleInv.Rows[rowindx].Cells["ColPrdid"].Value.ToString(), Type);
                    }
                }
            }
            // Runs on every path except the early returns for a missing or zero quantity. Row
            // adding is switched off afterwards, so the enabling above lasts only for the focus
            // move.
            RowCalc();
            UpdateInvtranSingleRow();
            DGVSaleInv.AllowUserToAddRows = false;
        }
    }
}
