/*
 * Belongs to the purchase/return entry form and does two jobs: producing the next bill number, and
 * handling the keyboard and mouse on the form's grids and panels. GetBillNo reads a voucher
 * counter from the sysinfo or fmTran tables, or from the in-memory BillCnterDt table, and formats
 * it as a prefix plus a six-digit zero-padded number. It then looks for an open invmaster row with
 * that number and keeps its locide in locIdeGlobal. If one is found, it removes that invoice's
 * master and tax rows and unlinks its transaction rows. The grid handlers switch between the
 * details panel and the tax panel, and the new-product and edit-product paths share the product
 * info panel.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace Fenlevio.Entry
{
    public partial class PurchaseRtn
    {
        /// <summary>
        /// Returns the formatted bill number, or an empty string when no counter row is found or no
        /// branch matches InvType and SaleTypeV. It also resets and sets the form fields vchcounter
        /// and sysCnt, and it can set sysG and locIdeGlobal.
        /// </summary>
        public string GetBillNo(int InvType)
        {
            sysCnt = 0;
            vchcounter = 0.ToString();
            string curDate = GlobalClass.YYYY_MM_DD(txtCurDt);
            string branchId = GlobalClass.GlobalBrID + "";
            string acYear = GlobalClass.GlobalAcYear + "";
            string billNo = "";
            string prefix;
            string vchName = "";
            int vchType = 0;
            DataTable table = new DataTable();
            SqlDataAdapter adapter;

            // SaleTypeV 2 is checked first, so it selects SALECHALLAN whatever InvType is. With
            // SaleTypeV 2 and InvType 4 or 5, the sysinfo branch below runs instead of the InvType
            // 4 or 5 branch.
            if (SaleTypeV == 2)
            {
                vchName = "SALECHALLAN";
                vchType = 2;
            }
            else if (InvType == 2)
            {
                if (SaleTypeV == 1)
                {
                    vchName = "RETAILINVCE";
                    vchType = 1;
                }
                else if (SaleTypeV == 16)
                {
                    vchName = "LC_RETAILINVCE";
                    vchType = 16;
                }
            }
            else if (InvType == 1)
            {
                if (SaleTypeV == 1)
                {
                    vchName = "TAX_INVOICE";
                    vchType = 1;
                }
                else if (SaleTypeV == 16)
                {
                    vchName = "LC_TAX_INVOICE";
                    vchType = 16;
                }
            }
            else if (InvType == 3)
            {
                if (SaleTypeV == 3)
                {
                    vchName = "SALESRETURN";
                    vchType = 3;
                }
            }

            // Stores the text of the same sysinfo lookup in the shared GlobalClass.GlobalQry, or
            // an empty string when no voucher name was chosen. The query that actually runs is the
            // parameterised one below.
            if (SaleTypeV == 2 || InvType == 1 || InvType == 2 || InvType == 3)
            {
                GlobalClass.GlobalQry = vchName == ""
                    ? ""
                    : "select vchcounter,Vchprefix,MacAbr from sysinfo where  brnid='" + GlobalClass.GlobalBrID +
                      "' and vchname='" + vchName + "' and vchtype=" + vchType + "  and acyear='" +
                      GlobalClass.GlobalAcYear + "' ";
            }

            if (vchName != "")
            {
                adapter = new SqlDataAdapter(
                    "select vchcounter,Vchprefix,MacAbr from sysinfo where brnid=@brnid and vchname=@vchname and vchtype=@vchtype and acyear=@acyear",
                    GlobalClassSqlSev.Sqlcon);
                adapter.SelectCommand.Parameters.AddWithValue("@brnid", branchId);
                adapter.SelectCommand.Parameters.AddWithValue("@vchname", vchName);
                adapter.SelectCommand.Parameters.AddWithValue("@vchtype", vchType);
                adapter.SelectCommand.Parameters.AddWithValue("@acyear", acYear);
                adapter.Fill(table);
                if (table.Rows.Count > 0)
                {
                    // A stored counter of 0 gives 1. Otherwise the next number is the stored
                    // counter plus one, so a stored 41 gives 42. The stored counter is not written
                    // back here.
                    if (table.Rows[0]["vchcounter"].ToString() == 0.ToString())
                    {
                        vchcounter = 1.ToString();
                    }
                    else
                    {
                        vchcounter = (Convert.ToInt32(table.Rows[0]["vchcounter"].ToString()) + 1).ToString();
                    }
                    prefix = table.Rows[0]["Vchprefix"].ToString() + table.Rows[0]["MacAbr"].ToString();
                    // The counter is right-aligned in a six-character field and every space is
                    // then turned into 0. For example, prefix "AB" with MacAbr "X" and counter 42
                    // gives "ABX    42" and then "ABX000042". A space inside the prefix also
                    // becomes 0, and a counter longer than six digits is not padded.
                    billNo = string.Format(prefix + "{0,6}", vchcounter).Replace(' ', '0');
                }
                // If no sysinfo row was found, billNo is still empty here and the invmaster lookup
                // runs with an empty invno.
                table = new DataTable();
                adapter = new SqlDataAdapter(
                    "select * from invmaster where brnid=@brnid and status=0 and invno=@invno",
                    GlobalClassSqlSev.Sqlcon);
                adapter.SelectCommand.Parameters.AddWithValue("@brnid", branchId);
                adapter.SelectCommand.Parameters.AddWithValue("@invno", billNo);
                adapter.Fill(table);
                if (table.Rows.Count > 0)
                {
                    locIdeGlobal = table.Rows[0]["locide"].ToString();
                }
            }
            else if (InvType == 4)
            {
                // InvType 4 takes its counter from fmTran.bilcnt for the current Fn_sysid. The
                // query itself supplies the machine abbreviation as MacAbr and an empty Vchprefix,
                // so the formatting code can stay the same as in the sysinfo branch.
                adapter = new SqlDataAdapter(
                    "select bilcnt as vchcounter,@macabr as MacAbr,'' as Vchprefix from fmTran where fn_sysid=@fnsysid and acyear=@acyear",
                    GlobalClassSqlSev.Sqlcon);
                adapter.SelectCommand.Parameters.AddWithValue("@macabr", GlobalClass.GlobalMacAbr ?? "");
                adapter.SelectCommand.Parameters.AddWithValue("@fnsysid", Fn_sysid);
                adapter.SelectCommand.Parameters.AddWithValue("@acyear", acYear);
                adapter.Fill(table);
                if (table.Rows.Count > 0)
                {
                    if (table.Rows[0]["vchcounter"].ToString() == 0.ToString())
                    {
                        vchcounter = 1.ToString();
                    }
                    else
                    {
                        vchcounter = (Convert.ToInt32(table.Rows[0]["vchcounter"].ToString()) + 1).ToString();
                    }
                    prefix = table.Rows[0]["Vchprefix"].ToString() + table.Rows[0]["MacAbr"].ToString();
                    billNo = string.Format(prefix + "{0,6}", vchcounter).Replace(' ', '0');

                    table = new DataTable();
                    // This lookup also filters on fn_sysid, so only an invoice tied to the same
                    // fmTran record is matched.
                    adapter = new SqlDataAdapter(
                        "select invno,locide from invmaster where brnid=@brnid and status=0 and fn_sysid=@fnsysid and invno=@invno",
                        GlobalClassSqlSev.Sqlcon);
                    adapter.SelectCommand.Parameters.AddWithValue("@brnid", branchId);
                    adapter.SelectCommand.Parameters.AddWithValue("@fnsysid", Fn_sysid);
                    adapter.SelectCommand.Parameters.AddWithValue("@invno", billNo);
                    adapter.Fill(table);
                    if (table.Rows.Count > 0)
                    {
                        locIdeGlobal = table.Rows[0]["locide"].ToString();
                    }

                    table = new DataTable();
                    // Besides the bill number, InvType 4 computes a second number, sysG, from the
                    // RETAILINVCE counter. That number has no Vchprefix, only MacAbr, and uses the
                    // same plus-one and six-digit padding rules into sysCnt. This query does not
                    // filter on vchtype.
                    adapter = new SqlDataAdapter(
                        "select vchcounter,Vchprefix,MacAbr from sysinfo where brnid=@brnid and vchname='RETAILINVCE' and acyear=@acyear",
                        GlobalClassSqlSev.Sqlcon);
                    adapter.SelectCommand.Parameters.AddWithValue("@brnid", branchId);
                    adapter.SelectCommand.Parameters.AddWithValue("@acyear", acYear);
                    adapter.Fill(table);
                    if (table.Rows.Count > 0)
                    {
                        if (table.Rows[0]["vchcounter"].ToString() == 0.ToString())
                        {
                            sysCnt = 1;
                        }
                        else
                        {
                            sysCnt = Convert.ToInt32(table.Rows[0]["vchcounter"].ToString()) + 1;
                        }
                        prefix = table.Rows[0]["MacAbr"].ToString();
                        sysG = string.Format(prefix + "{0,6}", sysCnt).Replace(' ', '0');
                    }
                }
            }
            else if (InvType == 5)
            {
                try
                {
                    // InvType 5 counts per day and per SaleTypeV using the in-memory counter
                    // table. The catch gives 1 when no row matches (indexing an empty array
                    // throws) or when Counter cannot be converted.
                    DataRow[] counterRows = GlobalDataTable.BillCnterDt.Select(
                        " date ='" + curDate + "' and vctype=" + SaleTypeV);
                    vchcounter = (Convert.ToInt32(counterRows[0]["Counter"].ToString()) + 1).ToString();
                }
                catch
                {
                    vchcounter = 1.ToString();
                }
                // This branch uses only the machine abbreviation as the prefix. The duplicate
                // lookup below matches on vctype and on the invoice date as well as the number,
                // because these counters restart per date.
                prefix = GlobalClass.GlobalMacAbr;
                billNo = string.Format(prefix + "{0,6}", vchcounter).Replace(' ', '0');
                table = new DataTable();
                adapter = new SqlDataAdapter(
                    "select * from invmaster where brnid=@brnid and status=0 and vctype=@vctype and invdt=@invdt and invno=@invno",
                    GlobalClassSqlSev.Sqlcon);
                adapter.SelectCommand.Parameters.AddWithValue("@brnid", branchId);
                adapter.SelectCommand.Parameters.AddWithValue("@vctype", SaleTypeV);
                adapter.SelectCommand.Parameters.AddWithValue("@invdt", curDate ?? "");
                adapter.SelectCommand.Parameters.AddWithValue("@invno", billNo);
                adapter.Fill(table);
                if (table.Rows.Count > 0)
                {
                    locIdeGlobal = table.Rows[0]["locide"].ToString();
                }
            }

            // When an open invoice already carries the generated number, its data is removed so
            // the number can be reused. InvType 4 is excluded, so there the matched locide is only
            // recorded. Every statement is keyed by branch and locide.
            if (locIdeGlobal != "" && locIdeGlobal != "0" && InvType != 4)
            {
                // Fill is used only to execute each statement through the adapter's SelectCommand.
                // The delete and update return no rows, so table gains nothing.
                adapter = new SqlDataAdapter("delete from invmaster where brnid=@brnid and locIde=@locide",
                    GlobalClassSqlSev.Sqlcon);
                adapter.SelectCommand.Parameters.AddWithValue("@brnid", branchId);
                adapter.SelectCommand.Parameters.AddWithValue("@locide", locIdeGlobal ?? "");
                adapter.Fill(table);
                // The invtran rows are kept but detached by setting sysno to 0, whereas the master
                // row and the tax rows are deleted.
                adapter = new SqlDataAdapter("update invtran set sysno=0 where brnid=@brnid and sysno=@locide",
                    GlobalClassSqlSev.Sqlcon);
                adapter.SelectCommand.Parameters.AddWithValue("@brnid", branchId);
                adapter.SelectCommand.Parameters.AddWithValue("@locide", locIdeGlobal ?? "");
                adapter.Fill(table);
                adapter = new SqlDataAdapter("delete from invtaxinfo where brnid=@brnid and sysno=@locide",
                    GlobalClassSqlSev.Sqlcon);
                adapter.SelectCommand.Parameters.AddWithValue("@brnid", branchId);
                adapter.SelectCommand.Parameters.AddWithValue("@locide", locIdeGlobal ?? "");
                adapter.Fill(table);
            }
            return billNo;
        }

        private void btnCP2S_Click(object sender, EventArgs e)
        {
        }

        private void Purchase_Resize(object sender, EventArgs e)
        {
            // Centres the pur-to-sale panel as if it were 300 by 300 pixels. For example, a form
            // 1000 wide and 700 high puts it at (350, 200).
            panelPur2Sale.Location = new Point((Width - 300) / 2, (Height - 300) / 2);
        }

        private void dblP2SDisc_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, btnCP2S);
        }

        private void cmbRateOn_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, dblP2SDisc);
        }

        /// <summary>
        /// Escape stops the grid from offering a new row. The rest decides where Enter moves focus
        /// and which side panel is shown for the current column.
        /// </summary>
        private void DGV_Purchase_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                DGV_Purchase.AllowUserToAddRows = false;
            }
            // Enter on a row with no product name ends item entry: it shows the tax panel,
            // rebuilds the tax grid through addInvTax, and moves to the discount box. The early
            // return skips the panel toggling at the end.
            if (DGV_Purchase.Rows.Count > 0 && DGV_Purchase.CurrentRow.Cells["ColumnPrdName"].Value == null)
            {
                if (e.KeyCode == Keys.Return)
                {
                    panel_InTaxGrid.Visible = true;
                    panelDetails.Visible = false;
                    DGV_Detail.Visible = false;
                    addInvTax();
                    DGV_Purchase.AllowUserToAddRows = false;
                    txtDiscp.Focus();
                    return;
                }
            }
            else
            {
                if (
                    DGV_Purchase.Rows.Count > 0 &&
                    (DGV_Purchase.CurrentCell.OwningColumn == DGV_Purchase.Columns["ColumnTaxAmt"] ||
                     DGV_Purchase.CurrentCell.OwningColumn == DGV_Purchase.Columns["ColumnTotal"]))
                {
                    if (e.KeyCode == Keys.Return)
                    {
                        // A new line is opened only from the last row, and only when that row has
                        // a non-zero quantity or free quantity. Otherwise Enter sends the cursor
                        // back to the quantity cell of the same row.
                        if (DGV_Purchase.CurrentCell.RowIndex == DGV_Purchase.RowCount - 1 &&
                            (
                                Convert.ToDecimal(DGV_Purchase.CurrentRow.Cells["ColumnQnty"].Value) != 0M ||
                                Convert.ToDecimal(DGV_Purchase.CurrentRow.Cells["ColumnFree"].Value) != 0M))
                        {
                            // Once row adding is turned on, the grid's last row is the fresh entry
                            // row. It is marked with a ColSType code and a colour by entry mode: 4
                            // with pink for Purchase Return, 6 with white for Purchase, and 9 with
                            // light green for Replacement.
                            DGV_Purchase.AllowUserToAddRows = true;
                            DGV_Purchase.CurrentCell = DGV_Purchase.CurrentRow.Cells["ColumnPrdName"];
                            notlastColumn = true;
                            if (GlobalStypeString == "Purchase Return")
                            {
                                DGV_Purchase.Rows[DGV_Purchase.Rows.Count - 1].Cells["ColSType"].Value = 4.ToString();
                                DGV_Purchase.Rows[DGV_Purchase.Rows.Count - 1].DefaultCellStyle.BackColor = Color.FromArgb(
                                                                                                                 byte.MaxValue,
                                                                                                                 192,
                                                                                                                 192);
                            }
                            else if (GlobalStypeString == "Purchase")
                            {
                                DGV_Purchase.Rows[DGV_Purchase.Rows.Count - 1].Cells["ColSType"].Value = 6.ToString();
                                DGV_Purchase.Rows[DGV_Purchase.Rows.Count - 1].DefaultCellStyle.BackColor = Color.White;
                            }
                            else if (GlobalStypeString == "Replacement")
                            {
                                DGV_Purchase.Rows[DGV_Purchase.Rows.Count - 1].Cells["ColSType"].Value = 9.ToString();
                                DGV_Purchase.Rows[DGV_Purchase.Rows.Count - 1].DefaultCellStyle.BackColor = Color.LightGreen;
                            }
                        }
                        else
                        {
                            DGV_Purchase.CurrentCell = DGV_Purchase.CurrentRow.Cells["ColumnQnty"];
                            notlastColumn = true;
                        }
                    }
                }
                else if (DGV_Purchase.Rows.Count > 0 &&
                         DGV_Purchase.CurrentCell.OwningColumn != DGV_Purchase.Columns["ColumnTaxAmt"] && hunx &&
                         DGV_Purchase.CurrentRow.Cells["ColumnPrdName"] != null && e.KeyCode == Keys.Return)
                {
                    // With hunx set, Enter should move right rather than down. Below the last row
                    // the grid has already moved down on Enter, so an up key is sent first to undo
                    // that. On the last row no downward move happens, so only the right key is
                    // sent.
                    if (DGV_Purchase.CurrentCell.RowIndex < DGV_Purchase.RowCount - 1)
                    {
                        SendKeys.Send("{up}");
                    }
                    SendKeys.Send("{right}");
                }
            }
            // In the columns up to and including ColumnFree, the details panel is shown when
            // DGV_Detail has rows, and the tax panel otherwise. Further right, the tax panel is
            // always shown. The early returns skip work when the wanted panel is already showing.
            if (DGV_Purchase.Rows.Count > 0 && DGV_Purchase.CurrentCell.ColumnIndex <= DGV_Purchase.Columns["ColumnFree"].Index)
            {
                if (DGV_Detail.RowCount != 0)
                {
                    if (panelDetails.Visible)
                    {
                        return;
                    }
                    panel_InTaxGrid.Visible = false;
                    DGV_Detail.Visible = true;
                    panelDetails.Visible = true;
                }
                else
                {
                    if (!panelDetails.Visible)
                    {
                        return;
                    }
                    panel_InTaxGrid.Visible = true;
                    DGV_Detail.Visible = false;
                    panelDetails.Visible = false;
                }
            }
            else
            {
                if (!panelDetails.Visible)
                {
                    return;
                }
                panel_InTaxGrid.Visible = true;
                panelDetails.Visible = false;
            }
        }

        private void DGV_InvTax_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Acts only on a double-click on the header row (RowIndex -1) of a non-empty tax grid.
            // Double-clicks on data cells are ignored.
            if (e.RowIndex != -1 || DGV_InvTax.Rows.Count <= 0)
            {
                return;
            }
            // Makes the tax grid add up to the bill total by putting the whole gap into the first
            // row's product value. For example, a total of 1000 against a grid sum of 998.50 adds
            // 1.50 to row 0's ColPrdVal.
            double difference = txttot.Value;
            double taxGridTotal = 0.0;
            for (int rowIndex = 0; rowIndex < DGV_InvTax.Rows.Count; rowIndex++)
            {
                taxGridTotal = taxGridTotal + Convert.ToDouble(DGV_InvTax.Rows[rowIndex].Cells["ColTaxVal"].Value) +
                               Convert.ToDouble(DGV_InvTax.Rows[rowIndex].Cells["ColPrdVal"].Value);
            }
            difference -= taxGridTotal;
            DGV_InvTax.Rows[0].Cells["ColPrdVal"].Value =
                Convert.ToDouble(DGV_InvTax.Rows[0].Cells["ColPrdVal"].Value) + difference;
        }

        private void btnClmClose_Click(object sender, EventArgs e)
        {
            PanelChkLDgv.Visible = false;
        }

        private void panelClmSet_MouseDown(object sender, MouseEventArgs e)
        {
            // Screen coordinates are recorded, so the drag does not depend on which control
            // reports the mouse.
            Dragging = true;
            dragposition = Cursor.Position;
        }

        private void panelClmSet_MouseMove(object sender, MouseEventArgs e)
        {
            if (!Dragging)
            {
                return;
            }
            // Moves the panel by the cursor's movement since the last event, then stores the new
            // cursor position. A cursor move of (+5, -3) shifts the panel by (+5, -3).
            PanelChkLDgv.Location = new Point(
                PanelChkLDgv.Location.X - dragposition.X + Cursor.Position.X,
                PanelChkLDgv.Location.Y - dragposition.Y + Cursor.Position.Y);
            dragposition = Cursor.Position;
        }

        private void panelClmSet_MouseUp(object sender, MouseEventArgs e)
        {
            Dragging = false;
        }

        private void DGV_Prd_KeyUp(object sender, KeyEventArgs e)
        {
            PrdInfoShortcut(sender, e);
        }

        /// <summary>
        /// Opens the product info panel for a new product. Where the purchase grid's row RIndex is
        /// linked through ColMatch, its pack, name, manufacturer and group are used as starting
        /// values. The group list is loaded and bound only when the purchase grid has rows.
        /// </summary>
        private void NewProductInfo()
        {
            ClearStockInfo();
            SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(
                "select StkGrpId,rtrim(StkGrpName) StkGrpName,ptaxid,staxid,psysid,ssysid,brnid from stkgroup where Brnid=@brnid",
                GlobalClassSqlSev.Sqlcon);
            sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID + "");
            DataTable dataTable = new DataTable();
            sqlDataAdapter.Fill(dataTable);
            dvGrp = new DataView(dataTable);
            if (DGV_Purchase.Rows.Count > 0)
            {
                dvGrp.Sort = "StkGrpName";
                try
                {
                    // Manufacturer and group are found by prefix matching (LIKE 'text%') within
                    // the current branch, with single quotes doubled so the filter text stays
                    // valid. A null cell or a bad RIndex throws, and the catch falls back to every
                    // group of the branch.
                    if (DGV_Purchase.Rows.Count > 0 && DGV_Purchase.Rows[RIndex].Cells["ColMatch"].Value != null &&
                        DGV_Purchase.Rows[RIndex].Cells["ColMatch"].Value.ToString() != "")
                    {
                        txtPack.Text = DGV_Purchase.Rows[RIndex].Cells["ColPrdPack"].Value.ToString();
                        txtPrd.Text = DGV_Purchase.Rows[RIndex].Cells["ColumnPrdName"].Value.ToString();
                        DataRow[] mfgRows = dtLoginCompMfg.Select("MfgName like '" +
                                                                  DGV_Purchase.Rows[RIndex].Cells["ColMfg"].Value.ToString().Replace("'", "''") +
                                                                  "%' and brnid='" + GlobalClass.GlobalBrID + "'");
                        if (mfgRows.Length > 0)
                        {
                            mfgid = Convert.ToInt32(mfgRows[0]["mfgid"].ToString());
                            txtMfgName.Text = mfgRows[0]["mfgname"].ToString();
                        }
                        else
                        {
                            txtMfgName.Text = "";
                            mfgid = 0;
                        }
                        dvGrp.RowFilter = "StkGrpName like '" +
                                          DGV_Purchase.Rows[RIndex].Cells["ColVat"].Value.ToString().Replace("'", "''") +
                                          "%' and brnid='" + GlobalClass.GlobalBrID + "'";
                    }
                    else
                    {
                        dvGrp.RowFilter = "brnid='" + GlobalClass.GlobalBrID + "'";
                    }
                }
                catch
                {
                    dvGrp.RowFilter = "brnid='" + GlobalClass.GlobalBrID + "'";
                }
                // A prefix that matches no group would leave the combo empty, so the filter widens
                // to all groups of the branch.
                if (dvGrp.Count == 0)
                {
                    dvGrp.RowFilter = "brnid='" + GlobalClass.GlobalBrID + "'";
                }
                CmbGrpName.DataSource = dvGrp;
                CmbGrpName.ValueMember = "StkGrpId";
                CmbGrpName.DisplayMember = "StkGrpName";
            }
            DisplayProductInfoPanel();
            // The other panels are disabled while Panel_StockInfo is open, so the bill cannot be
            // edited at the same time.
            panelTop.Enabled = false;
            panelGrd.Enabled = false;
            panelNote.Enabled = false;
            panelBtn.Enabled = false;
            Panel_StockInfo.Visible = true;
            txtPrd.Focus();
            // These saved settings are applied after the row-based values, so they replace the
            // chosen group. The fixed manufacturer lookup below always overwrites txtMfgName and
            // mfgid, clearing them when the saved id matches no row.
            CmbGrpName.SelectedValue = Convert.ToInt32(GlobalClass.GetSetting("section", "PrdFixGrpName", "0"));
            txtSlrt.Text = GlobalClass.GetSetting("section", "FixSalePercntFormula", "0");
            cmbSRt.SelectedIndex = Convert.ToInt32(GlobalClass.GetSetting("section", "FixSaleOnFormula", "0"));
            txtMrp.Text = GlobalClass.GetSetting("section", "FixMrpPercntFormula", "0");
            cmbMRt.SelectedIndex = Convert.ToInt32(GlobalClass.GetSetting("section", "FixMrpOnFormula", "0"));
            DataRow[] fixedMfgRows = dtLoginCompMfg.Select("mfgid = '" + GlobalClass.GetSetting("section", "PrdFixMfgName", "0") +
                                                           "'");
            if (fixedMfgRows.Length > 0)
            {
                mfgid = Convert.ToInt32(fixedMfgRows[0]["mfgid"].ToString());
                txtMfgName.Text = fixedMfgRows[0]["mfgname"].ToString();
            }
            else
            {
                txtMfgName.Text = "";
                mfgid = 0;
            }
        }

        private void EditProductInfo()
        {
            DisplayProductInfoPanel();
            // sysprdGlobal is updated only when the selected DGV_Prd row has a non-empty sysprd.
            // Otherwise PrdEditData runs with the value left from before.
            if (DGV_Prd.Rows.Count > 0 && DGV_Prd.Rows[GlobalClass.SetRowIndex].Cells["sysprd"].Value != null &&
                DGV_Prd.Rows[GlobalClass.SetRowIndex].Cells["sysprd"].Value.ToString() != "")
            {
                sysprdGlobal = Convert.ToInt32(DGV_Prd.Rows[GlobalClass.SetRowIndex].Cells["sysprd"].Value.ToString());
            }
            PrdEditData();
        }

        private void PrdInfoShortcut(object sender, KeyEventArgs e)
        {
            // Modifiers must equal Control exactly, so adding Shift or Alt matches neither
            // shortcut. The key code of the N and E keys converts to the characters 'N' and 'E'.
            if (e.Modifiers == Keys.Control && Convert.ToChar(e.KeyCode) == 'N')
            {
                NewProductInfo();
            }
            else if (e.Modifiers == Keys.Control && Convert.ToChar(e.KeyCode) == 'E')
            {
                EditProductInfo();
            }
        }

        private void CmbMFName_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, CmbGrpName);
        }
    }
}
