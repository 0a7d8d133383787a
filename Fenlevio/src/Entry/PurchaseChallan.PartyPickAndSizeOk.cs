/*
 * Lets the purchase challan form pick a supplier party and copy size-wise product lines into the
 * purchase grid. txtPartyName_Enter loads the parties of group 17 or 18 (account type 7) for the
 * current year and branch into DtFMasterPurchase and shows them in DgvParty through a name-sorted
 * view. Double-clicking a party then fills the header text boxes and moves focus to the bill
 * number. The line-type menu items stamp a ColSType code and colour on the current DGV_Purchase
 * row, and btnOk_Click copies the DGV_SizeD rows into DGV_Purchase, with the first row overwriting
 * the current line and the rest added below it.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace Fenlevio.Entry
{
    public partial class PurchaseChallan : System.Windows.Forms.Form
    {
        private void DgvParty_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Any exception raised in this block is swallowed, for example from calling ToString
            // on a null cell. The method then returns, keeping whatever fields were set before the
            // failure.
            try
            {
                // The click only takes effect when the grid's current row is selected. Otherwise
                // nothing changes.
                if (DgvParty.CurrentRow.Selected)
                {
                    int ind = e.RowIndex;

                    // The name and id come from the clicked row e.RowIndex, not from SelRowIndex,
                    // the row the arrow keys moved to.
                    txtPartyName.Text = DgvParty.Rows[ind].Cells["Name"].Value.ToString();
                    // An empty id leaves Fn_sysid at its previous value. The single-party query
                    // below then runs with that earlier id.
                    if (DgvParty.Rows[ind].Cells["fn_sysid"].Value.ToString() != "")
                    {
                        Fn_sysid = Convert.ToInt32(DgvParty.Rows[ind].Cells["fn_sysid"].Value.ToString());
                    }
                    // The party picker and the part panel are hidden first. The header fields are
                    // blanked so that values from an earlier party cannot remain if the query
                    // below finds no row.
                    PanelPart.Visible = false;
                    PanelParty.Visible = false;
                    DgvParty.Visible = false;
                    txtAddress.Text = "";
                    txtTownCity.Text = "";
                    txtTinPanLi.Text = "";

                    // txtPartyName was just set from the grid, so this branch runs whenever the
                    // clicked row has a name. The else branch runs only for a blank name, and then
                    // it reads every field straight from the grid row.
                    if (txtPartyName.Text != "")
                    {
                        // This is the same join and filter as txtPartyName_Enter, narrowed to the
                        // one party id. The result confirms that the party still belongs to a
                        // group of 17 or 18 for this year and branch.
                        SqlDataAdapter da = new SqlDataAdapter("select   fmaster.fn_sysid,rtrim(fmaster.fname) as 'Name',"
                                  + "rtrim(fmaster.town) as 'Town',fmaster.add1 as 'Address1',fmaster.add2 "
                                  + "as 'Address2',fmaster.pan as 'Pan',fmaster.lic1 as 'Lic',fmaster.tin as 'Tin',fmaster.mobile as "
                                  + "'Mobile',fmaster.Srin,fmaster.telno,fmaster.email from fmaster,groupinfo,fmtran where fmaster.fn_sysid = fmtran.fn_sysid " +
                                  " and acyear = @acyear and fmaster.BrnId=groupinfo.brnid and fmaster.Brnid = @brnid and fmaster.grpid=groupinfo.grpid and groupinfo.actype=7 and groupinfo.grpid in (17,18) and fmaster.fn_sysid = @fnsysid", GlobalClassSqlSev.Sqlcon);
                        da.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear) ?? "");
                        da.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID) ?? "");
                        da.SelectCommand.Parameters.AddWithValue("@fnsysid", Fn_sysid.ToString());
                        // The field is replaced with a new table holding only this party. The
                        // DataView bound to DgvParty keeps the table it was built on in
                        // txtPartyName_Enter.
                        DtFMasterPurchase = new DataTable();
                        da.Fill(DtFMasterPurchase);
                        // When no row matches, the address, town and tax boxes stay empty, while
                        // the name keeps the grid's value.
                        if (DtFMasterPurchase.Rows.Count > 0)
                        {
                            Fn_sysid = Convert.ToInt32(DtFMasterPurchase.Rows[0]["fn_sysid"].ToString());
                            mobile = DtFMasterPurchase.Rows[0]["Mobile"].ToString();
                            txtPartyName.Text = DtFMasterPurchase.Rows[0]["Name"].ToString();
                            // Both address lines are joined with a slash, so "A1" and "A2" show as
                            // "A1/A2".
                            txtAddress.Text = DtFMasterPurchase.Rows[0]["Address1"].ToString() + "/" + DtFMasterPurchase.Rows[0]["Address2"].ToString();
                            txtTownCity.Text = DtFMasterPurchase.Rows[0]["Town"].ToString();
                            // The tax fields are joined as Tin/Pan/Lic, here and in the grid fallback below.
                            txtTinPanLi.Text = DtFMasterPurchase.Rows[0]["Tin"].ToString() + "/" + DtFMasterPurchase.Rows[0]["Pan"].ToString() + "/" + DtFMasterPurchase.Rows[0]["Lic"].ToString();
                        }
                    }
                    else
                    {
                        Fn_sysid = Convert.ToInt32(DgvParty.Rows[ind].Cells["fn_sysid"].Value.ToString());
                        mobile = DgvParty.Rows[ind].Cells["Mobile"].Value.ToString();
                        txtPartyName.Text = DgvParty.Rows[ind].Cells["Name"].Value.ToString();
                        txtAddress.Text = DgvParty.Rows[ind].Cells["Address1"].Value.ToString() + "/" + DgvParty.Rows[ind].Cells["Address2"].Value.ToString();
                        txtTownCity.Text = DgvParty.Rows[ind].Cells["Town"].Value.ToString();
                        txtTinPanLi.Text = DgvParty.Rows[ind].Cells["Tin"].Value.ToString() + "/" + DgvParty.Rows[ind].Cells["Pan"].Value.ToString() + "/" + DgvParty.Rows[ind].Cells["Lic"].Value.ToString();
                    }
                    txtPartyName.SelectionStart = 0;
                    txtPartyName.SelectionLength = GlobStr.Length;
                    // Resetting SelRowIndex makes the next opening of the picker start its
                    // keyboard selection at the first row.
                    SelRowIndex = 0;
                    txtBillNo.Focus();
                }
            }
            catch { }
        }

        private void txt_prdName_KeyUp(object sender, KeyEventArgs e)
        {
            PrdInfoShortcut(sender, e);
        }

        private void purchaseReturnToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PurStypeRow();
        }
        /// <summary>
        /// Maps GlobalStypeString onto the current purchase row. "Purchase Return" sets code 4 on a
        /// pink background, "Purchase" sets 6 on white, and "Replacement" sets 9 on light green.
        /// Any other string leaves the row untouched.
        /// </summary>
        private void PurStypeRow()
        {
            // Only the row count is checked, so the method does nothing on an empty grid.
            if (DGV_Purchase.Rows.Count > 0)
            {

                if (GlobalStypeString == "Purchase Return")
                {
                    DGV_Purchase.CurrentRow.Cells["ColSType"].Value = "4";
                    DGV_Purchase.CurrentRow.DefaultCellStyle.BackColor = Color.FromArgb(255, 192, 192);
                    // taxcal is given the row index so that tax figures are recomputed for the
                    // row's new type.
                    taxcal(DGV_Purchase.CurrentRow.Index);
                }
                else if (GlobalStypeString == "Purchase")
                {
                    DGV_Purchase.CurrentRow.Cells["ColSType"].Value = "6";

                    DGV_Purchase.CurrentRow.DefaultCellStyle.BackColor = Color.White;
                    taxcal(DGV_Purchase.CurrentRow.Index);
                }
                else if (GlobalStypeString == "Replacement")
                {
                    DGV_Purchase.CurrentRow.Cells["ColSType"].Value = "9";
                    DGV_Purchase.CurrentRow.DefaultCellStyle.BackColor = Color.LightGreen;
                    taxcal(DGV_Purchase.CurrentRow.Index);
                }
            }
        }

        /// <summary>
        /// Resets the current row to code 6 on a white background, the same as the "Purchase" case
        /// in PurStypeRow, but it does not call taxcal.
        /// </summary>
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            if (DGV_Purchase.Rows.Count > 0)
            {
                DGV_Purchase.CurrentRow.Cells["ColSType"].Value = "6";
                DGV_Purchase.CurrentRow.DefaultCellStyle.BackColor = Color.White;
            }
        }

        private void cmNewPrd_Click(object sender, EventArgs e)
        {
            NewProductInfo();
        }

        /// <summary>
        /// This runs each time the party box gains focus, and each time it reloads the full party
        /// list from the database.
        /// </summary>
        private void txtPartyName_Enter(object sender, EventArgs e)
        {
            // Rows come from joining fmaster with groupinfo and fmtran. They are limited to
            // account type 7, groups 17 and 18, the current accounting year and the current
            // branch. The column aliases Name, Town, Address1, Address2, Pan, Lic, Tin and Mobile
            // are the cell names the double-click handler reads.
            SqlDataAdapter da = new SqlDataAdapter("select fmaster.fn_sysid,rtrim(fmaster.fname) as 'Name',rtrim(fmaster.town) as 'Town',fmaster.add1 as 'Address1',fmaster.add2 "
                          + "as 'Address2',fmaster.pan as 'Pan',fmaster.lic1 as 'Lic',fmaster.tin as 'Tin',fmaster.mobile as 'Mobile',fmaster.Srin,fmaster.telno,fmaster.email from fmaster,groupinfo,fmtran where fmaster.fn_sysid = fmtran.fn_sysid " +
                         " and acyear = @acyear and fmaster.BrnId=groupinfo.brnid and fmaster.Brnid = @brnid and fmaster.grpid=groupinfo.grpid and groupinfo.actype=7 and groupinfo.grpid in (17,18)", GlobalClassSqlSev.Sqlcon);
            da.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear) ?? "");
            da.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID) ?? "");
            DtFMasterPurchase = new DataTable();
            da.Fill(DtFMasterPurchase);

            DataView dv = new DataView(DtFMasterPurchase);
            dv.Sort = "Name";
            if (txtPartyName.Text != "")
            {
                // Single quotes are doubled because the text is placed inside a DataView RowFilter
                // literal. For example, typing A'B gives the filter Name like 'A''B%'.
                gbstr = txtPartyName.Text.Trim().Replace("'", "''");
                // The trailing % makes this a prefix match on the typed text, without case folding
                // beyond what DataView applies.
                dv.RowFilter = "Name like '" + gbstr + "%'";
            }
            else
            {
                // With an empty box no filter is applied, so every loaded party is listed in name
                // order.
                if (dv.Count > 0)
                {
                    dv.Sort = "Name";
                }
            }
            // The grid binds to the view and not to the table, so the sort and filter above decide
            // both the rows shown and their order.
            DgvParty.DataSource = dv;

            DgvParty.Visible = true;
        }

        private void txt_prdName_TextChanged(object sender, EventArgs e)
        {
            // When the product box is blanked while the product panel is open, the shared search
            // string gbstr is cleared. Text is also set to "" to drop any whitespace that was
            // typed.
            if (txt_prdName.Text.Trim() == "" && PanelPrd.Visible == true)
            {
                gbstr = "";
                txt_prdName.Text = "";
            }
        }
        /// <summary>
        /// Shows rack, manufacturer, tax description and closing stock for row
        /// GlobalClass.SetRowIndex of DGV_Prd. That index must be a valid row of DGV_Prd.
        /// </summary>
        private void CallPrdDtsl()
        {
            if (DGV_Prd.Rows.Count > 0)
            {
                DGV_Prd.ColumnHeadersVisible = true;
                lblRack.Text = DGV_Prd.Rows[GlobalClass.SetRowIndex].Cells["Rack"].Value.ToString();
                lblMfg.Text = DGV_Prd.Rows[GlobalClass.SetRowIndex].Cells["mfgname"].Value.ToString();
                lblTaxP.Text = DGV_Prd.Rows[GlobalClass.SetRowIndex].Cells["taxdesc"].Value.ToString();
                lblStock.Text = DGV_Prd.Rows[GlobalClass.SetRowIndex].Cells["clstk"].Value.ToString();
            }
            else
            {
                // An empty product grid hides its column headers instead of filling the labels.
                DGV_Prd.ColumnHeadersVisible = false;
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            string Psys = "";
            string PrdName = "";
            string Packing = "";
            // Each row of DGV_SizeD becomes one purchase line. The first row fills the current
            // line and every later row appends a new line.
            for (int i = 0; i < DGV_SizeD.Rows.Count; i++)
            {
                // The first size row overwrites the current purchase row. If DGV_Purchase is
                // empty, every size row goes to the append branch instead, and Psys, PrdName and
                // Packing stay empty.
                if (i == 0 && DGV_Purchase.Rows.Count > 0)
                {
                    DGV_Purchase.CurrentRow.Cells["ColumnPrdCode"].Value = DGV_SizeD.Rows[i].Cells["ColumnType3"].Value;
                    DGV_Purchase.CurrentRow.Cells["ColumnSize"].Value = DGV_SizeD.Rows[i].Cells["ColumnSize3"].Value;
                    DGV_Purchase.CurrentRow.Cells["ColumnPRate"].Value = DGV_SizeD.Rows[i].Cells["ColumnPRate3"].Value;
                    DGV_Purchase.CurrentRow.Cells["ColumnMRP"].Value = DGV_SizeD.Rows[i].Cells["ColumnMRP3"].Value;
                    DGV_Purchase.CurrentRow.Cells["ColumnReRate"].Value = DGV_SizeD.Rows[i].Cells["ColumnReRate3"].Value;
                    DGV_Purchase.CurrentRow.Cells["ColumnStkRate"].Value = DGV_SizeD.Rows[i].Cells["ColumnStkRate3"].Value;
                    DGV_Purchase.CurrentRow.Cells["ColumnTrRate"].Value = DGV_SizeD.Rows[i].Cells["ColumnTrRate3"].Value;
                    DGV_Purchase.CurrentRow.Cells["ColumnTaxid"].Value = DGV_SizeD.Rows[i].Cells["ColumnTaxid3"].Value;
                    DGV_Purchase.CurrentRow.Cells["ColumnTaxType"].Value = DGV_SizeD.Rows[i].Cells["ColumnTaxType3"].Value;
                    DGV_Purchase.CurrentRow.Cells["ColPSys"].Value = DGV_SizeD.Rows[i].Cells["ColPSys3"].Value;
                    DGV_Purchase.CurrentRow.Cells["ColSType"].Value = DGV_SizeD.Rows[i].Cells["ColSType3"].Value;
                    DGV_Purchase.CurrentRow.Cells["ColumnNB"].Value = DGV_SizeD.Rows[i].Cells["ColumnNB3"].Value;
                    DGV_Purchase.CurrentRow.Cells["ColumnBatchId"].Value = DGV_SizeD.Rows[i].Cells["ColumnBatchId3"].Value;
                    DGV_Purchase.CurrentRow.Cells["ColumnSysno"].Value = DGV_SizeD.Rows[i].Cells["ColumnSysno3"].Value;
                    DGV_Purchase.CurrentRow.Cells["ColumnId"].Value = DGV_SizeD.Rows[i].Cells["ColumnId3"].Value;
                    DGV_Purchase.CurrentRow.Cells["ColumnTaxAmt"].Value = DGV_SizeD.Rows[i].Cells["ColumnTaxAmt3"].Value;
                    DGV_Purchase.CurrentRow.Cells["ColumnMark"].Value = DGV_SizeD.Rows[i].Cells["ColumnMark3"].Value;
                    DGV_Purchase.CurrentRow.Cells["ColumnQnty"].Value = DGV_SizeD.Rows[i].Cells["ColumnQnty3"].Value;
                    DGV_Purchase.CurrentRow.Cells["ColumnFree"].Value = DGV_SizeD.Rows[i].Cells["ColumnFree3"].Value;
                    DGV_Purchase.CurrentRow.Cells["ColumnDiscp"].Value = DGV_SizeD.Rows[i].Cells["ColumnDiscp3"].Value;
                    DGV_Purchase.CurrentRow.Cells["ColumnTotal"].Value = DGV_SizeD.Rows[i].Cells["ColumnTotal3"].Value;
                    DGV_Purchase.CurrentRow.Cells["ColumnDiscAmt"].Value = DGV_SizeD.Rows[i].Cells["ColumnDiscAmt3"].Value;
                    // The product's id, name and packing are taken from the current row here. They
                    // are then reused for every appended size row, so all the new lines share one
                    // product.
                    Psys = DGV_Purchase.CurrentRow.Cells["ColumnSysprd"].Value.ToString();
                    PrdName = DGV_Purchase.CurrentRow.Cells["ColumnPrdName"].Value.ToString();
                    Packing = DGV_Purchase.CurrentRow.Cells["ColPrdPack"].Value.ToString();
                }
                else
                {
                    // One empty row is added at the end. n - 1 is then used as its index for every
                    // write below.
                    DGV_Purchase.Rows.Add(1);
                    int n = DGV_Purchase.Rows.Count;
                    // GetDataFromStockInfo is called for the new row with the product id before
                    // the size values are written. Any of the columns written below that it also
                    // sets end up holding the size row's value.
                    GetDataFromStockInfo(DGV_Purchase, Psys, "", n - 1);

                    DGV_Purchase.Rows[n - 1].Cells["ColumnSysno"].Value = sysnoGlobal;
                    DGV_Purchase.Rows[n - 1].Cells["ColumnPrdCode"].Value = DGV_SizeD.Rows[i].Cells["ColumnType3"].Value;
                    DGV_Purchase.Rows[n - 1].Cells["ColumnSize"].Value = DGV_SizeD.Rows[i].Cells["ColumnSize3"].Value;
                    DGV_Purchase.Rows[n - 1].Cells["ColumnPRate"].Value = DGV_SizeD.Rows[i].Cells["ColumnPRate3"].Value;
                    DGV_Purchase.Rows[n - 1].Cells["ColumnMRP"].Value = DGV_SizeD.Rows[i].Cells["ColumnMRP3"].Value;
                    DGV_Purchase.Rows[n - 1].Cells["ColumnReRate"].Value = DGV_SizeD.Rows[i].Cells["ColumnReRate3"].Value;
                    DGV_Purchase.Rows[n - 1].Cells["ColumnStkRate"].Value = DGV_SizeD.Rows[i].Cells["ColumnStkRate3"].Value;
                    DGV_Purchase.Rows[n - 1].Cells["ColumnTrRate"].Value = DGV_SizeD.Rows[i].Cells["ColumnTrRate3"].Value;
                    DGV_Purchase.Rows[n - 1].Cells["ColumnTaxid"].Value = DGV_SizeD.Rows[i].Cells["ColumnTaxid3"].Value;
                    DGV_Purchase.Rows[n - 1].Cells["ColumnTaxType"].Value = DGV_SizeD.Rows[i].Cells["ColumnTaxType3"].Value;
                    DGV_Purchase.Rows[n - 1].Cells["ColPSys"].Value = DGV_SizeD.Rows[i].Cells["ColPSys3"].Value;
                    DGV_Purchase.Rows[n - 1].Cells["ColSType"].Value = DGV_SizeD.Rows[i].Cells["ColSType3"].Value;
                    DGV_Purchase.Rows[n - 1].Cells["ColumnNB"].Value =  DGV_SizeD.Rows[i].Cells["ColumnNB3"].Value;
                    DGV_Purchase.Rows[n - 1].Cells["ColumnBatchId"].Value = DGV_SizeD.Rows[i].Cells["ColumnBatchId3"].Value;
                    DGV_Purchase.Rows[n - 1].Cells["ColumnSysno"].Value = DGV_SizeD.Rows[i].Cells["ColumnSysno3"].Value;
                    DGV_Purchase.Rows[n - 1].Cells["ColumnId"].Value = DGV_SizeD.Rows[i].Cells["ColumnId3"].Value;
                    DGV_Purchase.Rows[n - 1].Cells["ColumnTaxAmt"].Value = DGV_SizeD.Rows[i].Cells["ColumnTaxAmt3"].Value;
                    DGV_Purchase.Rows[n - 1].Cells["ColumnMark"].Value = DGV_SizeD.Rows[i].Cells["ColumnMark3"].Value;
                    DGV_Purchase.Rows[n - 1].Cells["ColumnQnty"].Value = DGV_SizeD.Rows[i].Cells["ColumnQnty3"].Value;
                    DGV_Purchase.Rows[n - 1].Cells["ColumnFree"].Value = DGV_SizeD.Rows[i].Cells["ColumnFree3"].Value;
                    DGV_Purchase.Rows[n - 1].Cells["ColumnDiscp"].Value = DGV_SizeD.Rows[i].Cells["ColumnDiscp3"].Value;                    
                    DGV_Purchase.Rows[n - 1].Cells["ColumnTotal"].Value = DGV_SizeD.Rows[i].Cells["ColumnTotal3"].Value;
                    DGV_Purchase.Rows[n - 1].Cells["ColumnDiscAmt"].Value = DGV_SizeD.Rows[i].Cells["ColumnDiscAmt3"].Value;

                    // The serial number is the row count after adding, so lines are numbered from
                    // 1. For example, the third line gets 3.
                    DGV_Purchase.Rows[n - 1].Cells["ColumnSlNo"].Value = n;
                    DGV_Purchase.Rows[n - 1].Cells["ColumnSysprd"].Value = Psys;
                    DGV_Purchase.Rows[n - 1].Cells["ColumnPrdName"].Value = PrdName;
                    DGV_Purchase.Rows[n - 1].Cells["ColPrdPack"].Value = Packing;
                   
                }
            }
            PanelSize.Visible = false;
            DGV_Purchase.Focus();

            // The cursor moves to the last line, on ColumnMark if that column is visible and
            // otherwise on ColumnQnty. CIndex and RIndex record the same cell for the form's later
            // navigation.
            if (DGV_Purchase.Rows[DGV_Purchase.Rows.Count - 1].Cells["ColumnMark"].Visible == true)
            {
                DGV_Purchase.CurrentCell = DGV_Purchase.Rows[DGV_Purchase.Rows.Count - 1].Cells["ColumnMark"];
                CIndex = DGV_Purchase.Columns["ColumnMark"].Index;
                RIndex = DGV_Purchase.Rows.Count - 1;
            }
            else
            {
                DGV_Purchase.CurrentCell = DGV_Purchase.Rows[DGV_Purchase.Rows.Count - 1].Cells["ColumnQnty"];
                CIndex = DGV_Purchase.Columns["ColumnQnty"].Index;
                RIndex = DGV_Purchase.Rows.Count - 1;
            }
        }
    }
}
