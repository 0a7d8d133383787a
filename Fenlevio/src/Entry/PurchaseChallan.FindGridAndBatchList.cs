/*
 * Fills the current row of the purchase grid (DGV_Purchase) from a product or batch pick-list,
 * filters the invoice list, and sets up the batch pick-list. A double-click in the product list
 * copies that product's rates, tax and rate-on fields into the current purchase row, closes the
 * product panel and moves focus back to the grid. SBatch loads a product's batches for the current
 * branch and accounting year. With one batch it fills the row directly, with none it resets the
 * row to blanks and zeros, and with several it shows DgvBatch inside PanelPrd for a choice,
 * flagged by BatchFilter and flag. The methods share form state (CIndex, BatchFilter, flag,
 * sysnoGlobal, dtInvFill) and GlobalClass.SetRowIndex.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
namespace Fenlevio.Entry
{
    public partial class PurchaseChallan : Form
    {
        #region Detail View
        /// <summary>
        /// Copies the double-clicked product row into the current purchase row. Any exception
        /// inside is caught and ignored, so a failure partway leaves the cells already written in
        /// place and the panels unchanged.
        /// </summary>
        private void DGV_Prd_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                int r = e.RowIndex;


                // Stores the clicked row index in the shared GlobalClass.SetRowIndex before any
                // field is read, so it is set even if a later step throws.
                GlobalClass.SetRowIndex = r;
                txt_prdName.Text = DGV_Prd.Rows[r].Cells["Product"].Value.ToString();
                // Tests whether DGV_Prd's current row is selected, not row r. When it is not
                // selected, the else branch skips the copy and opens the tax grid.
                if (DGV_Prd.CurrentRow.Selected)
                {
                    DGV_Purchase.CurrentRow.Cells["ColumnSysprd"].Value = DGV_Prd.Rows[r].Cells["sysprd"].Value.ToString();
                    DGV_Purchase.CurrentRow.Cells["ColumnPrdName"].Value = DGV_Prd.Rows[r].Cells["Product"].Value.ToString();
                    DGV_Purchase.CurrentRow.Cells["ColPrdPack"].Value = DGV_Prd.Rows[r].Cells["Packing"].Value.ToString();
                    DGV_Purchase.CurrentRow.Cells["ColumnPrdCode"].Value = DGV_Prd.Rows[r].Cells["PrdCode"].Value.ToString();
                    DGV_Purchase.CurrentRow.Cells["ColumnNB"].Value = 1;
                    // Blank rates become the number 0; other rates are copied as their text. For
                    // example, "" gives 0 and "12.50" gives "12.50". The same rule applies to each
                    // rate column down to Rate3.
                    if (DGV_Prd.Rows[r].Cells["Pur Rate"].Value.ToString() == "")
                    {
                        DGV_Purchase.CurrentRow.Cells["ColumnPRate"].Value = 0;
                    }
                    else
                    {
                        DGV_Purchase.CurrentRow.Cells["ColumnPRate"].Value = DGV_Prd.Rows[r].Cells["Pur Rate"].Value.ToString();
                    }
                    if (DGV_Prd.Rows[r].Cells["M R P"].Value.ToString() == "")
                    {
                        DGV_Purchase.CurrentRow.Cells["ColumnMRP"].Value = 0;
                    }
                    else
                    {
                        DGV_Purchase.CurrentRow.Cells["ColumnMRP"].Value = DGV_Prd.Rows[r].Cells["M R P"].Value.ToString();
                    }
                    if (DGV_Prd.Rows[r].Cells["Sale Rate"].Value.ToString() == "")
                    {
                        DGV_Purchase.CurrentRow.Cells["ColumnReRate"].Value = 0;
                    }
                    else
                    {
                        DGV_Purchase.CurrentRow.Cells["ColumnReRate"].Value = DGV_Prd.Rows[r].Cells["Sale Rate"].Value.ToString();
                    }
                    if (DGV_Prd.Rows[r].Cells["Stock Rate"].Value.ToString() == "")
                    {
                        DGV_Purchase.CurrentRow.Cells["ColumnStkRate"].Value = 0;
                    }
                    else
                    {
                        DGV_Purchase.CurrentRow.Cells["ColumnStkRate"].Value = DGV_Prd.Rows[r].Cells["Stock Rate"].Value.ToString();
                    }
                    if (DGV_Prd.Rows[r].Cells["Transfer Rate"].Value.ToString() == "")
                    {
                        DGV_Purchase.CurrentRow.Cells["ColumnTrRate"].Value = 0;
                    }
                    else
                    {
                        DGV_Purchase.CurrentRow.Cells["ColumnTrRate"].Value = DGV_Prd.Rows[r].Cells["Transfer Rate"].Value.ToString();
                    }
                    if (DGV_Prd.Rows[r].Cells["Rate1"].Value.ToString() == "")
                    {
                        DGV_Purchase.CurrentRow.Cells["ColumnRate1"].Value = 0;
                    }
                    else
                    {
                        DGV_Purchase.CurrentRow.Cells["ColumnRate1"].Value = DGV_Prd.Rows[r].Cells["Rate1"].Value.ToString();
                    }
                    if (DGV_Prd.Rows[r].Cells["Rate2"].Value.ToString() == "")
                    {
                        DGV_Purchase.CurrentRow.Cells["ColumnRate2"].Value = 0;
                    }
                    else
                    {
                        DGV_Purchase.CurrentRow.Cells["ColumnRate2"].Value = DGV_Prd.Rows[r].Cells["Rate2"].Value.ToString();
                    }
                    if (DGV_Prd.Rows[r].Cells["Rate3"].Value.ToString() == "")
                    {
                        DGV_Purchase.CurrentRow.Cells["ColumnRate3"].Value = 0;
                    }
                    else
                    {
                        DGV_Purchase.CurrentRow.Cells["ColumnRate3"].Value = DGV_Prd.Rows[r].Cells["Rate3"].Value.ToString();
                    }
                    // Tax id, tax description, ColPSys and sale discount are copied as text
                    // without the blank-to-zero rule.
                    DGV_Purchase.CurrentRow.Cells["ColumnTaxid"].Value = DGV_Prd.Rows[r].Cells["ptaxid"].Value.ToString();
                    DGV_Purchase.CurrentRow.Cells["ColumnTaxType"].Value = DGV_Prd.Rows[r].Cells["taxdesc"].Value.ToString();
                    DGV_Purchase.CurrentRow.Cells["ColPSys"].Value = DGV_Prd.Rows[r].Cells["psysid"].Value.ToString();
                    DGV_Purchase.CurrentRow.Cells["ColumnSDisc"].Value = DGV_Prd.Rows[r].Cells["Sale Discount"].Value.ToString();
                    // PurStypeRow runs only after the product, rate and tax cells above have been
                    // filled.
                    PurStypeRow();
                    // Re-enables the purchase grid and the surrounding panels and hides the
                    // product panel, undoing the locked state set while the pick-list was open.
                    DGV_Purchase.Enabled = true;
                    PanelPrd.Visible = false;
                    panelGrd.Enabled = true;
                    panelNote.Enabled = true;
                    panelBtn.Enabled = true;
                    // Moves the current cell to the batch column of the last grid row if that
                    // column is visible, otherwise to the purchase rate. CIndex records the chosen
                    // column index. Setting CurrentCell also changes CurrentRow, so the rate-on
                    // writes below go to the last row.
                    if (DGV_Purchase.Rows[DGV_Purchase.Rows.Count - 1].Cells["ColumnType"].Visible == true)
                    {
                        DGV_Purchase.CurrentCell = DGV_Purchase.Rows[DGV_Purchase.Rows.Count - 1].Cells["ColumnType"];
                        CIndex = DGV_Purchase.Columns["ColumnType"].Index;
                    }
                    else
                    {
                        DGV_Purchase.CurrentCell = DGV_Purchase.Rows[DGV_Purchase.Rows.Count - 1].Cells["ColumnPRate"];
                        CIndex = DGV_Purchase.Columns["ColumnPRate"].Index;
                    }
                    // Rate-on and rate settings for sale, stock, transfer and rates 1 to 3 are
                    // copied as text into whatever row is current after the focus move above.
                    DGV_Purchase.CurrentRow.Cells["ColSlRtOn"].Value = DGV_Prd.Rows[r].Cells["SlRtOn"].Value.ToString();
                    DGV_Purchase.CurrentRow.Cells["ColStkRtOn"].Value = DGV_Prd.Rows[r].Cells["StkRtOn"].Value.ToString();
                    DGV_Purchase.CurrentRow.Cells["ColTrnRtOn"].Value = DGV_Prd.Rows[r].Cells["TrnRtOn"].Value.ToString();
                    DGV_Purchase.CurrentRow.Cells["ColRt1RtOn"].Value = DGV_Prd.Rows[r].Cells["Rt1RtOn"].Value.ToString();
                    DGV_Purchase.CurrentRow.Cells["ColRt2RtOn"].Value = DGV_Prd.Rows[r].Cells["Rt2RtOn"].Value.ToString();
                    DGV_Purchase.CurrentRow.Cells["ColRt3RtOn"].Value = DGV_Prd.Rows[r].Cells["Rt3RtOn"].Value.ToString();
                    DGV_Purchase.CurrentRow.Cells["ColSlRt"].Value = DGV_Prd.Rows[r].Cells["SlRt"].Value.ToString();
                    DGV_Purchase.CurrentRow.Cells["ColStkRt"].Value = DGV_Prd.Rows[r].Cells["StkRt"].Value.ToString();
                    DGV_Purchase.CurrentRow.Cells["ColTrnRt"].Value = DGV_Prd.Rows[r].Cells["TrnRt"].Value.ToString();
                    DGV_Purchase.CurrentRow.Cells["ColRt1Rt"].Value = DGV_Prd.Rows[r].Cells["Rt1Rt"].Value.ToString();
                    DGV_Purchase.CurrentRow.Cells["ColRt2Rt"].Value = DGV_Prd.Rows[r].Cells["Rt2Rt"].Value.ToString();
                    DGV_Purchase.CurrentRow.Cells["ColRt3Rt"].Value = DGV_Prd.Rows[r].Cells["Rt3Rt"].Value.ToString();
                    DGV_Purchase.Focus();
                }
                else
                {
                    // Without a selected product row, focus goes to the discount box, the in-tax
                    // grid is shown, and the detail panel and grid are hidden.
                    txtDiscp.Focus();
                    panel_InTaxGrid.Visible = true;
                    panelDetails.Visible = false;
                    DGV_Detail.Visible = false;
                }
            }
            catch { }
        }
        #endregion

        #region FindGridView
        /// <summary>
        /// Closes the find view by hiding PanelFind and panelPur2Sale and showing the top and grid
        /// panels again. VisibleBtn then resets the buttons.
        /// </summary>
        private void ClgFindGrd()
        {
            PanelFind.Visible = false;
            panelTop.Visible = true;
            panelGrd.Visible = true;
            panelPur2Sale.Visible = false;
            VisibleBtn();
        }
        
        #endregion

        #region Event
        /// <summary>
        /// Rebuilds the invoice list filter on every keystroke from dtInvFill, which is left
        /// unchanged. A row matches when any of five columns starts with the typed text.
        /// </summary>
        private void txtFind_TextChanged(object sender, EventArgs e)
        {
            DataView BindingSource = new DataView(dtInvFill);
            // Doubles single quotes so the text stays inside the RowFilter string literal. For
            // example, O'Ne becomes O''Ne and gives Name like 'O''Ne%'.
            string findText = txtFind.Text.Trim().Replace("'", "''");
            BindingSource.RowFilter = "[Bill Date] like '" + findText +
                                      "%' or [System No] like '" + findText +
                                      "%' or BillNo like '" + findText +
                                      "%' or Name like '" + findText +
                                      "%' or Town like '" + findText + "%'";
            // Binds the grid to the new filtered view and then refreshes the button state for the
            // result.
            DGV_Invoice.DataSource = BindingSource;
            BtnVisible();
        }
        #endregion

        #region Shortcut Keys
        /// <summary>
        /// Loads the batches of product SysprdL and fills the current purchase row according to how
        /// many there are.
        /// </summary>
        private void SBatch(string SysprdL)
        {
            DataTable dtbatch = new DataTable();
            // GlobalClass.FetchBatch runs first; its result is not read in this method.
            GlobalClass.FetchBatch(SysprdL);
            // Joins batch, stock group and tax tables so each batch row carries its tax id and
            // description. Rows are limited to the current branch, accounting year and product,
            // with the highest batchid first.
            string Sqstr = @"select  batchinfo.stkgrpid,rtrim(taxmast.taxdesc) taxdesc,taxmast.taxid, Barcode,prdbarcd,batchid,round(prate,2) as PRate,round(mrp,2) as MRP,round(retrate,2) as retrate,round(stkrate,2) as stkrate,round(transrate,2) as transrate,sysprd,batchno,round(rate1,2) as rate1,round(rate2,2) as rate2,rate3,round(ClStk,3) as ClStk,SalDis as SDisc,expmnth,round(opstk,3) as opstk,purdis,cldfstk,round(ClStk,3) as ClStk1,cldfstk as cldfstk1,size,LocBatchid,LocSysprd,bsysno,convert(nvarchar(10), binvdt,103) as binvdt,binvno,bfn_sysid from batchinfo,stkgroup,taxmast  where stkgroup.stkgrpid = batchinfo.stkgrpid and taxmast.taxid = stkgroup.ptaxid and  batchinfo.Brnid=@brnid and acyear=@acyear and sysprd=@sysprd order by batchid desc";
            SqlDataAdapter sda = new SqlDataAdapter(Sqstr, GlobalClassSqlSev.Sqlcon);
            // Branch, year and product are passed as string parameters, built by concatenating
            // with an empty string.
            sda.SelectCommand.Parameters.AddWithValue("@brnid", "" + GlobalClass.GlobalBrID);
            sda.SelectCommand.Parameters.AddWithValue("@acyear", "" + GlobalClass.GlobalAcYear);
            sda.SelectCommand.Parameters.AddWithValue("@sysprd", "" + SysprdL);
            DataTable dtable = new DataTable();
            // SqlDataAdapter.Fill opens the shared connection if it is closed and restores its
            // state afterwards.
            sda.Fill(dtable);
            DataView BindingSource2 = new DataView(dtable);
            DgvBatch.DataSource = BindingSource2;
            if (DgvBatch.Rows.Count > 1)
            {
                // BatchFilter and flag = 50 mark the product panel as showing batches rather than
                // products. The purchase grid is disabled so input goes to the list.
                BatchFilter = true;
                flag = 50;
                DGV_Purchase.Enabled = false;
                txt_prdName.Text = "";
                showPrdTableBatch(DGV_Prd, DgvBatch, PanelPrd);
                SetClmWidthBatch();
                // Clears the search box and sets its watermark so typing filters the batch list.
                txt_prdName.Focus();
                txt_prdName.WatermarkText = "Select Batch No";
            }
            else if (DgvBatch.Rows.Count == 1)
            {
                DGV_Purchase.CurrentRow.Cells["ColumnStkgrpid"].Value = dtable.Rows[0]["stkgrpid"].ToString();
                // The system number comes from the form's sysnoGlobal, not from the batch query.
                DGV_Purchase.CurrentRow.Cells["ColumnSysno"].Value = sysnoGlobal;
                DGV_Purchase.CurrentRow.Cells["ColumnType"].Value = dtable.Rows[0]["batchno"].ToString();
                DGV_Purchase.CurrentRow.Cells["ColumnBatchId"].Value = dtable.Rows[0]["batchid"].ToString();
                DGV_Purchase.CurrentRow.Cells["ColumnPrdCode"].Value = dtable.Rows[0]["prdbarcd"].ToString();
                DGV_Purchase.CurrentRow.Cells["ColumnSize"].Value = dtable.Rows[0]["size"].ToString();
                DGV_Purchase.CurrentRow.Cells["ColumnPRate"].Value = dtable.Rows[0]["prate"].ToString();
                DGV_Purchase.CurrentRow.Cells["ColumnMRP"].Value = dtable.Rows[0]["mrp"].ToString();
                DGV_Purchase.CurrentRow.Cells["ColumnReRate"].Value = dtable.Rows[0]["retrate"].ToString();
                DGV_Purchase.CurrentRow.Cells["ColumnStkRate"].Value = dtable.Rows[0]["stkrate"].ToString();
                DGV_Purchase.CurrentRow.Cells["ColumnTrRate"].Value = dtable.Rows[0]["transrate"].ToString();
                DGV_Purchase.CurrentRow.Cells["ColumnSysprd"].Value = dtable.Rows[0]["sysprd"].ToString();
                DGV_Purchase.CurrentRow.Cells["ColumnRate1"].Value = dtable.Rows[0]["rate1"].ToString();
                DGV_Purchase.CurrentRow.Cells["ColumnRate2"].Value = dtable.Rows[0]["rate2"].ToString();
                DGV_Purchase.CurrentRow.Cells["ColumnRate3"].Value = dtable.Rows[0]["rate3"].ToString();
                DGV_Purchase.CurrentRow.Cells["ColumnExDt"].Value = dtable.Rows[0]["expmnth"].ToString();
            }
            else if (DgvBatch.Rows.Count == 0)
            {
                DGV_Purchase.CurrentRow.Cells["ColumnSysno"].Value = sysnoGlobal;
                DGV_Purchase.CurrentRow.Cells["ColumnType"].Value = "";
                DGV_Purchase.CurrentRow.Cells["ColumnBatchId"].Value = "0";
                DGV_Purchase.CurrentRow.Cells["ColumnPrdCode"].Value = "";
                DGV_Purchase.CurrentRow.Cells["ColumnSize"].Value = "";
                DGV_Purchase.CurrentRow.Cells["ColumnPRate"].Value = "0";
                DGV_Purchase.CurrentRow.Cells["ColumnMRP"].Value = "0";
                DGV_Purchase.CurrentRow.Cells["ColumnReRate"].Value = "0";
                DGV_Purchase.CurrentRow.Cells["ColumnStkRate"].Value = "0";
                DGV_Purchase.CurrentRow.Cells["ColumnTrRate"].Value = "0";
                DGV_Purchase.CurrentRow.Cells["ColumnRate1"].Value = "0";
                DGV_Purchase.CurrentRow.Cells["ColumnRate2"].Value = "0";
                DGV_Purchase.CurrentRow.Cells["ColumnRate3"].Value = "0";
                DGV_Purchase.CurrentRow.Cells["ColumnExDt"].Value = "";
                DGV_Purchase.CurrentRow.Cells["ColumnQnty"].Value = "0";
                DGV_Purchase.CurrentRow.Cells["ColumnFree"].Value = "0";
            }
        }
        /// <summary>
        /// Turns the product panel into a batch picker. The parameters named DgvBatch and PanelPrd
        /// hide the form members of the same names, while DGV_Purchase is read from the form.
        /// </summary>
        private void showPrdTableBatch(DataGridViewX DgvPrd, DataGridViewX DgvBatch, PanelEx PanelPrd)
        {
            DgvBatch.Height = PanelPrd.Height;
            PanelPrd.Visible = true;
            // The product grid is hidden and the batch grid fills the same panel in front of it.
            DgvPrd.Visible = false;
            DgvBatch.Visible = true;
            DgvBatch.BringToFront();
            DgvBatch.Dock = DockStyle.Fill;
            // Ids, secondary rates and bookkeeping columns stay bound but are hidden, so their
            // values can still be read from the chosen row.
            DgvBatch.Columns["stkgrpid"].Visible = false;
            DgvBatch.Columns["prdbarcd"].Visible = false;
            DgvBatch.Columns["batchid"].Visible = false;
            DgvBatch.Columns["prate"].Visible = false;
            DgvBatch.Columns["stkrate"].Visible = false;
            DgvBatch.Columns["transrate"].Visible = false;
            DgvBatch.Columns["sysprd"].Visible = false;
            DgvBatch.Columns["rate1"].Visible = false;
            DgvBatch.Columns["rate2"].Visible = false;
            DgvBatch.Columns["rate3"].Visible = false;
            // Reads the project settings table; a setting counts as on when a row with its sname
            // has active set.
            DataView dView = new DataView(GlobalDataTable.PrjSetDt);
            dView.RowFilter = "sname ='SaleBarcode' and active=1";
            // The barcode column is shown read-only when the SaleBarcode setting is on or when
            // GlobalClass.PurRtnB is true.
            if (dView.Count > 0 || GlobalClass.PurRtnB == true)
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
            // The expiry column is shown, read-only and centered, only when the AllowExpiry
            // setting is on.
            dView.RowFilter = "sname ='AllowExpiry' and active='1'";
            if (dView.Count > 0)
            {
                DgvBatch.Columns["expmnth"].Visible = true;
                DgvBatch.Columns["expmnth"].ReadOnly = true;
                DgvBatch.Columns["expmnth"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            }
            else
            {
                DgvBatch.Columns["expmnth"].Visible = false;
            }
            // Puts batch, MRP and expiry right after the first displayed column, whatever order
            // the query returns.
            DgvBatch.Columns["batchno"].DisplayIndex = 1;
            DgvBatch.Columns["mrp"].DisplayIndex = 2;
            DgvBatch.Columns["expmnth"].DisplayIndex = 3;
            DgvBatch.Columns["purdis"].Visible = false;
            DgvBatch.Columns["cldfstk"].Visible = false;
            DgvBatch.Columns["ClStk1"].Visible = false;
            DgvBatch.Columns["cldfstk1"].Visible = false;
            DgvBatch.Columns["size"].Visible = false;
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
            // Stock format is "#######." followed by GlobalClass.QntyDecPp, so the decimal part of
            // the pattern comes from that setting.
            DgvBatch.Columns["ClStk"].DefaultCellStyle.Format = "#######." + GlobalClass.QntyDecPp;
            DgvBatch.Columns["expmnth"].HeaderText = "Expiry";
            DgvBatch.Columns["mrp"].ReadOnly = true;
            DgvBatch.Columns["retrate"].ReadOnly = true;
            DgvBatch.Columns["batchno"].ReadOnly = true;
            DgvBatch.Columns["ClStk"].ReadOnly = true;
            DgvBatch.Columns["ClStk"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DgvBatch.Columns["mrp"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DgvBatch.Columns["retrate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            // Preselects the batch already stored in the current purchase row. At the first
            // batchid match, it moves the current cell there, records the index in
            // GlobalClass.SetRowIndex and stops. With no match or an empty cell, neither is
            // changed.
            for (int i = 0; i < DgvBatch.Rows.Count; i++)
            {
                if (DGV_Purchase.CurrentRow.Cells["ColumnBatchId"].Value != null)
                {
                    if (DgvBatch.Rows[i].Cells["batchid"].Value.ToString() == DGV_Purchase.CurrentRow.Cells["ColumnBatchId"].Value.ToString())
                    {
                        DgvBatch.CurrentCell = DgvBatch.Rows[i].Cells["batchno"];

                        GlobalClass.SetRowIndex = i;
                        break;
                    }
                }
            }
            DgvBatch.Columns["taxid"].Visible = false;
            DgvBatch.Columns["taxdesc"].HeaderText = "TaxType";
            // taxdesc takes the width the fixed 100-pixel columns leave over.
            DgvBatch.Columns["taxdesc"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            DgvBatch.Columns["taxdesc"].Width = 100;
            DgvBatch.Columns["batchno"].Width = 100;
            DgvBatch.Columns["mrp"].Width = 100;
            DgvBatch.Columns["ClStk"].Width = 100;
            DgvBatch.Columns["retrate"].Width = 100;
            DgvBatch.Columns["expmnth"].Width = 100;
            // A new bold Arial 9 header font is created each time the batch list is shown.
            Font headerFont = new Font("Arial", 9, FontStyle.Bold);
            DgvBatch.ColumnHeadersDefaultCellStyle.Font = headerFont;

        }
        #endregion
        #region Note & Discount(%)
        /// <summary>
        /// Every key goes through GlobalClass.LockCharacter first. Enter then moves to the discount
        /// field through GlobalClass.navi.
        /// </summary>
        private void txtNote_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            if (e.KeyChar == '\r')
            {
                GlobalClass.navi(e, txtDiscp);
            }
        }
        #endregion
    }
}
