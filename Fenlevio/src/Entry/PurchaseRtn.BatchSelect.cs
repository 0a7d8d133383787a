using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;

namespace Fenlevio.Entry
{
    public partial class PurchaseRtn : Form
    {
        /// <summary>
        /// Loads the batches of product SysprdL for the current branch and accounting year, newest
        /// batchid first, and acts on how many came back. More than one row opens the batch picker
        /// over the entry grid. Exactly one row is copied straight into the current purchase row.
        /// None resets that row's batch and rate cells. The row count read is the bound grid's, so
        /// it must be checked after DataSource is set.
        /// </summary>
        private void SBatch(string SysprdL)
        {
            DataTable DtBatch = new DataTable();
            GlobalClass.FetchBatch(SysprdL);

            string Qrybatch = "";

            // Joins batchinfo to stkgroup and then to taxmast through the group's ptaxid to get
            // the purchase tax description per batch. Money columns are rounded to 2 places and
            // stock to 3. binvdt becomes text in SQL Server style 103 (dd/mm/yyyy). ClStk and
            // cldfstk are each selected twice under a second alias. The aliases become the grid's
            // column names, which showPrdTableBatch looks up by name, so renaming one here means
            // that method no longer finds its column.
            Qrybatch = "select  " +
                       "batchinfo.stkgrpid,rtrim(taxmast.taxdesc) taxdesc,taxmast.taxid, " +
                       "Barcode,prdbarcd,batchid,round(prate,2) as PRate,round(mrp,2) as MRP, " +
                       "round(retrate,2) as retrate,round(stkrate,2) as stkrate, " +
                       "round(transrate,2) as transrate,sysprd,batchno,round(rate1,2) as rate1, " +
                       "round(rate2,2) as rate2,rate3,round(ClStk,3) as ClStk,SalDis as SDisc, " +
                       "expmnth,round(opstk,3) as opstk,purdis,cldfstk,round(ClStk,3) as ClStk1,cldfstk as cldfstk1, " +
                       "size,LocBatchid,LocSysprd,bsysno,convert(nvarchar(10), binvdt,103) as binvdt, " +
                       "binvno,bfn_sysid " +
                       "from batchinfo,stkgroup,taxmast " +
                       "where stkgroup.stkgrpid = batchinfo.stkgrpid and taxmast.taxid = stkgroup.ptaxid and " +
                       "batchinfo.Brnid=@brnid and acyear=@acyear and sysprd=@sysprd " +
                       "order by batchid desc";

            // The query text is kept in the shared GlobalClass.GlobalQry as well as being run
            // here.
            GlobalClass.GlobalQry = Qrybatch;

            SqlDataAdapter DaBatch = new SqlDataAdapter(Qrybatch, GlobalClassSqlSev.Sqlcon);
            // All three filters are bound as string parameters, so the branch and year come from
            // the form-wide globals and not from the batch row.
            DaBatch.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
            DaBatch.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
            DaBatch.SelectCommand.Parameters.AddWithValue("@sysprd", Convert.ToString(SysprdL));

            DaBatch.Fill(DtBatch);

            // The table is wrapped in a DataView so the grid is bound to a view whose sort and
            // filter can be changed without refilling from the database.
            DataView DvBatch = new DataView(DtBatch);

            DgvBatch.DataSource = DvBatch;

            // Order matters in this branch: PanelPrd is sized before showPrdTableBatch, because
            // that method copies PanelPrd.Height into the batch grid. SetRowIndex starts at 0 and
            // is moved only if a batch matching the current row's batch id is found. DGV_Purchase
            // is disabled while picking, and the product text box is cleared and refocused with a
            // batch prompt.
            if (DgvBatch.Rows.Count > 1)
            {
                GlobalClass.SetRowIndex = 0;
                BatchFilter = true;
                flag = 50;
                PanelPrd.Width = 455;
                PanelPrd.Height = DGV_Purchase.Height;
                DGV_Purchase.Enabled = false;
                txt_prdName.Text = "";
                showPrdTableBatch(DGV_Prd, DgvBatch, PanelPrd);
                SetClmWidthBatch();
                txt_prdName.Focus();
                txt_prdName.WatermarkText = "Select Batch No";
            }
            else if (DgvBatch.Rows.Count == 1)
            {
                // The values are read from DtBatch and not from the grid. Names such as "prate"
                // find the "PRate" alias because DataTable column lookup ignores case when there
                // is no exact match. ColumnType receives the batch number. ColSType is set to "4"
                // and the row turns pink, the same type code the purchase-return menu item writes.
                // Quantity and free cells are left as they were.
                DGV_Purchase.CurrentRow.Cells["ColumnStkgrpid"].Value = DtBatch.Rows[0]["stkgrpid"].ToString();
                DGV_Purchase.CurrentRow.Cells["ColumnSysno"].Value = sysnoGlobal;
                DGV_Purchase.CurrentRow.Cells["ColumnType"].Value = DtBatch.Rows[0]["batchno"].ToString();
                DGV_Purchase.CurrentRow.Cells["ColumnBatchId"].Value = DtBatch.Rows[0]["batchid"].ToString();
                DGV_Purchase.CurrentRow.Cells["ColumnPrdCode"].Value = DtBatch.Rows[0]["prdbarcd"].ToString();
                DGV_Purchase.CurrentRow.Cells["ColumnSize"].Value = DtBatch.Rows[0]["size"].ToString();
                DGV_Purchase.CurrentRow.Cells["ColumnPRate"].Value = DtBatch.Rows[0]["prate"].ToString();
                DGV_Purchase.CurrentRow.Cells["ColumnMRP"].Value = DtBatch.Rows[0]["mrp"].ToString();
                DGV_Purchase.CurrentRow.Cells["ColumnReRate"].Value = DtBatch.Rows[0]["retrate"].ToString();
                DGV_Purchase.CurrentRow.Cells["ColumnStkRate"].Value = DtBatch.Rows[0]["stkrate"].ToString();
                DGV_Purchase.CurrentRow.Cells["ColumnTrRate"].Value = DtBatch.Rows[0]["transrate"].ToString();
                DGV_Purchase.CurrentRow.Cells["ColumnSysprd"].Value = DtBatch.Rows[0]["sysprd"].ToString();
                DGV_Purchase.CurrentRow.Cells["ColumnRate1"].Value = DtBatch.Rows[0]["rate1"].ToString();
                DGV_Purchase.CurrentRow.Cells["ColumnRate2"].Value = DtBatch.Rows[0]["rate2"].ToString();
                DGV_Purchase.CurrentRow.Cells["ColumnRate3"].Value = DtBatch.Rows[0]["rate3"].ToString();
                DGV_Purchase.CurrentRow.Cells["ColumnExDt"].Value = DtBatch.Rows[0]["expmnth"].ToString();
                DGV_Purchase.CurrentRow.Cells["ColSType"].Value = 4.ToString();
                DGV_Purchase.CurrentRow.DefaultCellStyle.BackColor = Color.Pink;
            }
            else if (DgvBatch.Rows.Count == 0)
            {
                // With no batch, the id and every rate are reset to "0" and the text cells to "".
                // The quantity and free cells are zeroed as well. ColumnStkgrpid, ColumnSysprd and
                // ColSType are not touched, so they keep whatever the row held before.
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

        #region PrdTableShowBatch

        /// <summary>
        /// Configures the batch grid bound by SBatch: it is shown filling the panel, internal
        /// columns are hidden, and the row matching the entry row's current batch id is
        /// preselected. The DgvBatch parameter hides the field of the same name. DGV_Purchase is
        /// still read directly, so the method depends on the purchase grid having a current row.
        /// </summary>
        private void showPrdTableBatch(DataGridViewX DgvPrd, DataGridViewX DgvBatch, PanelEx PanelPrd)
        {
            DgvBatch.Height = PanelPrd.Height;
            PanelPrd.Visible = true;
            DgvPrd.Visible = false;
            DgvBatch.Visible = true;
            DgvBatch.BringToFront();
            DgvBatch.Dock = DockStyle.Fill;

            // Ids and the rate columns not meant for display are hidden. Only columns named in the
            // SBatch query exist here.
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

            // The barcode column is shown read-only when the project setting SaleBarcode is active
            // or when GlobalClass.PurRtnB is set. Otherwise it is hidden.
            DataView DvPrjset = new DataView(GlobalDataTable.PrjSetDt);
            DvPrjset.RowFilter = "sname ='SaleBarcode' and active=1";

            if (DvPrjset.Count > 0 || GlobalClass.PurRtnB)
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
            DataView DvPrjset1 = new DataView(GlobalDataTable.PrjSetDt);
            // Expiry is shown read-only only when the AllowExpiry setting is active. Its display
            // position is set below either way.
            DvPrjset1.RowFilter = "sname ='AllowExpiry' and active='1'";
            if (DvPrjset1.Count > 0)
            {
                DgvBatch.Columns["expmnth"].Visible = true;
                DgvBatch.Columns["expmnth"].ReadOnly = true;
            }
            else
            {
                DgvBatch.Columns["expmnth"].Visible = false;
            }

            // DisplayIndex puts batch, MRP and expiry right after whatever column holds display
            // position 0, whatever their order in the query.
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
            // The stock format is "#######." followed by the value of GlobalClass.QntyDecPp, so
            // that value supplies the digits after the point. For example, "000" would give
            // "#######.000" and show 12.5 as 12.500.
            DgvBatch.Columns["ClStk"].DefaultCellStyle.Format = "#######." + GlobalClass.QntyDecPp;
            DgvBatch.Columns["expmnth"].HeaderText = "Expiry";

            DgvBatch.Columns["mrp"].ReadOnly = true;
            DgvBatch.Columns["retrate"].ReadOnly = true;
            DgvBatch.Columns["batchno"].ReadOnly = true;
            DgvBatch.Columns["ClStk"].ReadOnly = true;

            DgvBatch.Columns["ClStk"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DgvBatch.Columns["mrp"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DgvBatch.Columns["retrate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            // Preselects the first batch whose batchid matches the entry row's ColumnBatchId,
            // compared as text. The null check stops ToString being called on an empty cell. If
            // nothing matches, SetRowIndex keeps the 0 set by SBatch and the grid's own current
            // cell is unchanged.
            for (int i = 0; i < DgvBatch.Rows.Count; i++)
            {
                if (DGV_Purchase.CurrentRow.Cells["ColumnBatchId"].Value != null && DgvBatch.Rows[i].Cells["batchid"].Value.ToString() == DGV_Purchase.CurrentRow.Cells["ColumnBatchId"].Value.ToString())
                {
                    DgvBatch.CurrentCell = DgvBatch.Rows[i].Cells["batchno"];
                    GlobalClass.SetRowIndex = i;
                    break;
                }
            }
            DgvBatch.Columns["taxid"].Visible = false;
            DgvBatch.Columns["taxdesc"].HeaderText = "TaxType";
            DgvBatch.Columns["taxdesc"].Width = 100;
            // Fill mode lets the tax description take the width left after the fixed 90-pixel
            // columns below.
            DgvBatch.Columns["taxdesc"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

            DgvBatch.Columns["batchno"].Width = 90;
            DgvBatch.Columns["mrp"].Width = 90;
            DgvBatch.Columns["ClStk"].Width = 90;
            DgvBatch.Columns["retrate"].Width = 90;
            DgvBatch.Columns["expmnth"].Width = 90;

            // A new header font is built on each call.
            Font HeadingFont = new Font("Arial", 9, FontStyle.Bold);

            DgvBatch.ColumnHeadersDefaultCellStyle.Font = HeadingFont;
        }

        #endregion
        #region characters
        private void txtNote_KeyPress(object sender, KeyPressEventArgs e)
        {
            // LockCharacter is applied to every key first. Enter, char 13, then moves focus to
            // txtDiscp through GlobalClass.navi.
            GlobalClass.LockCharacter(e);
            if (e.KeyChar == (char)13)
            {
                GlobalClass.navi(e, txtDiscp);
            }
        }
        #endregion
        #region callPartyList
        private void txtPartyName_Enter(object sender, EventArgs e)
        {
            // Runs on each entry into the party box and rebuilds the supplier list from fmaster
            // joined to fmtran for the current year and to groupinfo for the same branch. It is
            // limited to actype 7 and groups 17 and 18. The result replaces DtFMasterPurchase,
            // which the double-click handler replaces again.
            SqlDataAdapter DaXX = new SqlDataAdapter("select fmaster.fn_sysid,rtrim(fmaster.fname) as 'Name',rtrim(fmaster.town) as 'Town',fmaster.add1 as 'Address1',fmaster.add2 as 'Address2',fmaster.pan as 'Pan',fmaster.lic1 as 'Lic',fmaster.tin as 'Tin',fmaster.mobile as 'Mobile',fmaster.Srin,fmaster.telno,fmaster.email from fmaster,groupinfo,fmtran where fmaster.fn_sysid = fmtran.fn_sysid and acyear = @acyear and fmaster.BrnId=groupinfo.brnid and fmaster.Brnid = @brnid and fmaster.grpid=groupinfo.grpid and groupinfo.actype=7 and groupinfo.grpid in (17,18)", GlobalClassSqlSev.Sqlcon);
            DaXX.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
            DaXX.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
            DtFMasterPurchase = new DataTable();
            DaXX.Fill(DtFMasterPurchase);
            DataView DvXX = new DataView(DtFMasterPurchase);
            DvXX.Sort = "Name";

            if (txtPartyName.Text != "")
            {
                // Typed text becomes a prefix filter on Name. Single quotes are doubled so a name
                // containing an apostrophe stays inside the filter's string literal. The escaped
                // text is also kept in the shared gbstr.
                gbstr = txtPartyName.Text.Trim().Replace("'", "''");
                DvXX.RowFilter = "Name like '" + gbstr + "%'";
            }
            else
            {
                if (DvXX.Count > 0)
                {
                    DvXX.Sort = "Name";
                }
            }
            DgvParty.DataSource = DvXX;
            DgvParty.Visible = true;
        }
        /// <summary>
        /// Takes the chosen supplier from the list. It then re-reads that supplier's record by
        /// fn_sysid and fills name, address, town and the Tin/Pan/Lic line. Any error is reported
        /// and the party fields are cleared, so the supplier has to be picked again.
        /// </summary>
        private void DgvParty_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Nothing happens unless the grid's current row is selected. The data itself comes
                // from e.RowIndex.
                if (DgvParty.CurrentRow.Selected)
                {
                    int i = e.RowIndex;
                    // The row is read from the clicked row in e.RowIndex.
                    txtPartyName.Text = DgvParty.Rows[i].Cells["Name"].Value.ToString();
                    // An empty fn_sysid cell leaves Fn_sysid at its previous value, and that value
                    // then drives the reload below.
                    if (DgvParty.Rows[i].Cells["fn_sysid"].Value.ToString() != "")
                    {
                        Fn_sysid = Convert.ToInt32(DgvParty.Rows[i].Cells["fn_sysid"].Value.ToString());
                    }
                    PanelPart.Visible = false;
                    PanelParty.Visible = false;
                    DgvParty.Visible = false;
                    txtAddress.Text = "";
                    txtTownCity.Text = "";
                    txtTinPanLi.Text = "";

                    // The text is always non-empty here after a successful name copy, so the
                    // database reload is the normal path. The else branch reads the clicked row
                    // instead; both join the Tax field as Tin/Pan/Lic.
                    if (txtPartyName.Text != "")
                    {
                        // The reload keeps the list query's branch, year and group conditions and
                        // adds the fn_sysid filter. If the party no longer matches, no row returns
                        // and address, town and Tin/Pan/Lic stay empty from the clearing above,
                        // while the name keeps the grid's value.
                        SqlDataAdapter DaXX = new SqlDataAdapter("select   fmaster.fn_sysid,rtrim(fmaster.fname) as 'Name',rtrim(fmaster.town) as 'Town',fmaster.add1 as 'Address1',fmaster.add2 as 'Address2',fmaster.pan as 'Pan',fmaster.lic1 as 'Lic',fmaster.tin as 'Tin',fmaster.mobile as 'Mobile',fmaster.Srin,fmaster.telno,fmaster.email from fmaster,groupinfo,fmtran where fmaster.fn_sysid = fmtran.fn_sysid and acyear = @acyear and fmaster.BrnId=groupinfo.brnid and fmaster.Brnid = @brnid and fmaster.grpid=groupinfo.grpid and groupinfo.actype=7 and groupinfo.grpid in (17,18) and fmaster.fn_sysid = @fnsysid", GlobalClassSqlSev.Sqlcon);
                        DaXX.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
                        DaXX.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                        DaXX.SelectCommand.Parameters.AddWithValue("@fnsysid", Fn_sysid.ToString());
                        DtFMasterPurchase = new DataTable();
                        DaXX.Fill(DtFMasterPurchase);
                        if (DtFMasterPurchase.Rows.Count > 0)
                        {
                            Fn_sysid = Convert.ToInt32(DtFMasterPurchase.Rows[0]["fn_sysid"].ToString());
                            mobile = DtFMasterPurchase.Rows[0]["Mobile"].ToString();

                            txtPartyName.Text = DtFMasterPurchase.Rows[0]["Name"].ToString();
                            // Parts are joined with "/" even when empty. Address1 "12 Main Rd"
                            // with an empty Address2 gives "12 Main Rd/", and empty Tin, Pan and
                            // Lic give "//".
                            txtAddress.Text = DtFMasterPurchase.Rows[0]["Address1"].ToString() + "/" + DtFMasterPurchase.Rows[0]["Address2"].ToString();
                            txtTownCity.Text = DtFMasterPurchase.Rows[0]["Town"].ToString();
                            txtTinPanLi.Text = DtFMasterPurchase.Rows[0]["Tin"].ToString() + "/" + DtFMasterPurchase.Rows[0]["Pan"].ToString() + "/" + DtFMasterPurchase.Rows[0]["Lic"].ToString();
                        }
                    }
                    else
                    {
                        Fn_sysid = Convert.ToInt32(DgvParty.Rows[i].Cells["fn_sysid"].Value.ToString());
                        mobile = DgvParty.Rows[i].Cells["Mobile"].Value.ToString();
                        txtPartyName.Text = DgvParty.Rows[i].Cells["Name"].Value.ToString();
                        txtAddress.Text = DgvParty.Rows[i].Cells["Address1"].Value.ToString() + "/" + DgvParty.Rows[i].Cells["Address2"].Value.ToString();
                        txtTownCity.Text = DgvParty.Rows[i].Cells["Town"].Value.ToString();
                        txtTinPanLi.Text = DgvParty.Rows[i].Cells["Tin"].Value.ToString() + "/" + DgvParty.Rows[i].Cells["Pan"].Value.ToString() + "/" + DgvParty.Rows[i].Cells["Lic"].Value.ToString();
                    }
                    txtPartyName.SelectionStart = 0;
                    // The selection length is taken from GlobStr, not from the name just written
                    // into the box.
                    txtPartyName.SelectionLength = (GlobStr).Length;
                    // SelRowIndex is reset to 0 and focus moves on to the bill number field.
                    SelRowIndex = 0;
                    txtBillNo.Focus();
                }
            }

            catch (Exception ex)
            {
                // Fn_sysid and mobile are not reset here, so they keep whatever was assigned
                // before the failure.
                txtPartyName.Text = "";
                txtAddress.Text = "";
                txtTownCity.Text = "";
                txtTinPanLi.Text = "";
                MessageBox.Show(ex.Message);
            }
        }
        #endregion

        private void txt_prdName_KeyUp(object sender, KeyEventArgs e)
        {
            // Key-up in the product box is passed unchanged to PrdInfoShortcut.
            PrdInfoShortcut(sender, e);
        }

        private void purchaseReturnToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Marks the current row as type "4" with a light red background, then unlocks its
            // quantity cell and starts editing there. BeginEdit(true) selects the cell's text.
            // ReplValue runs even when the grid has no rows.
            if (DGV_Purchase.Rows.Count > 0)
            {
                DGV_Purchase.CurrentRow.Cells["ColSType"].Value = "4";
                DGV_Purchase.CurrentRow.DefaultCellStyle.BackColor = Color.FromArgb(255, 192, 192);
                DGV_Purchase.CurrentCell = DGV_Purchase.CurrentRow.Cells["ColumnQnty"];
                DGV_Purchase.CurrentRow.Cells["ColumnQnty"].ReadOnly = false;
                DGV_Purchase.BeginEdit(true);
            }
            ReplValue();
        }

        /// <summary>
        /// Applies the row type named by GlobalStypeString to the current row. "Purchase Return"
        /// gives "4" on light red, "Purchase" gives "6" on white, and "Replacement" gives "9" on
        /// light green. Any other string leaves the row unchanged. The menu handlers write the same
        /// codes directly without reading GlobalStypeString.
        /// </summary>
        private void PurStypeRow()
        {
            if (DGV_Purchase.Rows.Count > 0)
            {
                if (GlobalStypeString == "Purchase Return")
                {
                    DGV_Purchase.CurrentRow.Cells["ColSType"].Value = "4";
                    DGV_Purchase.CurrentRow.DefaultCellStyle.BackColor = Color.FromArgb(255, 192, 192);
                }
                else if (GlobalStypeString == "Purchase")
                {
                    DGV_Purchase.CurrentRow.Cells["ColSType"].Value = "6";
                    DGV_Purchase.CurrentRow.DefaultCellStyle.BackColor = Color.White;
                }
                else if (GlobalStypeString == "Replacement")
                {
                    DGV_Purchase.CurrentRow.Cells["ColSType"].Value = "9";
                    DGV_Purchase.CurrentRow.DefaultCellStyle.BackColor = Color.LightGreen;
                }
            }
        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            // Same steps as the purchase-return item, but the type is "6" on a white background.
            // Quantity editing starts the same way, and ReplValue is again called outside the row
            // check.
            if (DGV_Purchase.Rows.Count > 0)
            {
                DGV_Purchase.CurrentRow.Cells["ColSType"].Value = "6";
                DGV_Purchase.CurrentRow.DefaultCellStyle.BackColor = Color.White;
                DGV_Purchase.CurrentCell = DGV_Purchase.CurrentRow.Cells["ColumnQnty"];
                DGV_Purchase.CurrentRow.Cells["ColumnQnty"].ReadOnly = false;
                DGV_Purchase.BeginEdit(true);
            }
            ReplValue();
        }

        private void cmNewPrd_Click(object sender, EventArgs e)
        {
            // The menu action only calls NewProductInfo.
            NewProductInfo();
        }

        private void txt_prdName_TextChanged(object sender, EventArgs e)
        {
            // The text is cleared only while the product panel is open. A whitespace-only entry
            // then becomes an empty box, and the shared gbstr is reset.
            if (txt_prdName.Text.Trim() == "" && PanelPrd.Visible)
            {
                gbstr = "";
                txt_prdName.Text = "";
            }
        }

        /// <summary>
        /// Fills the rack, manufacturer, tax and stock labels from the DGV_Prd row at
        /// GlobalClass.SetRowIndex. That index must lie within DGV_Prd's rows or the row lookup
        /// throws. An empty grid only hides the column headers and leaves the labels as they were.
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
                DGV_Prd.ColumnHeadersVisible = false;
            }
        }
    }
}
