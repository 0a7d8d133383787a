/*
 * Event handlers and helpers for the utility-bill form that open a saved sale invoice from the
 * list grid for viewing or editing, keep invoice line numbers in sequence, rebuild a per-tax
 * summary from the invoice lines and load the product lookup list. Opening an invoice sets shared
 * form fields (InvnoGlobal, sysnoGlobal, CurRowIndex) and switches the panels from the find view
 * to the entry view. addInvTax reads only DGVSaleInv and GlobalDataTable.TaxDt and writes only
 * DGV_InvTax. FetchPRD queries the product view by the name prefix held in gbstr, filters it by
 * branch, binds DgvPrd and copies the first match into the product fields.
 */
using System;
using System.Data;
using System.Windows.Forms;

using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

using Fenlevio.Properties;
using DevComponents.DotNetBar.Rendering;
using System.Data.SqlClient;

namespace Fenlevio.Entry
{
    public partial class UtilityBills : Form
    {
        /// <summary>
        /// Double-clicking the header row passes the grid and its select column to
        /// GlobalClass.AllCheck. Double-clicking any cell of a data row other than its ColSelect
        /// cell opens that row's invoice.
        /// </summary>
        private void dgvsale_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1)
            {
                GlobalClass.AllCheck(dgvsale, "ColSelect");
            }
            else if (dgvsale.CurrentCell != dgvsale.Rows[e.RowIndex].Cells["ColSelect"])
            {
                InvnoGlobal = ""; sysnoGlobal = Convert.ToInt32(0).ToString();
                DGVSaleInv.AllowUserToAddRows = false;
                CurRowIndex = e.RowIndex;

                // The invoice number and system number are read from the clicked row, and
                // sysnoGlobal is the key handed to DispSingleSaleInvSrv to load the invoice.
                InvnoGlobal = dgvsale.Rows[CurRowIndex].Cells["invno"].Value.ToString().Trim();
                sysnoGlobal = dgvsale.Rows[CurRowIndex].Cells["sysno"].Value.ToString().Trim();
                sysnoGlobal1 = sysnoGlobal;

                // The flag is set before DispSingleSaleInvSrv, so it is already true while the
                // invoice loads.
                GlobalClass.GlobalSrvSaleInv = true;
                DispSingleSaleInvSrv(sysnoGlobal);

                // Sale type 2 leaves the header and footer panels disabled. Every other type makes
                // the line grid editable and enables the grid, header and footer panels.
                if (SaleTypeV == 2)
                {
                    paneltop.Enabled = false;
                    panelend.Enabled = false;
                }
                else
                {
                    DGVSaleInv.ReadOnly = false;
                    panelgrid.Enabled = true;
                    paneltop.Enabled = true;
                    panelend.Enabled = true;
                }

                // Switches from the search view to the entry view: the grid, header and footer
                // panels are shown and PanelFind is hidden.
                panelgrid.Visible = true;
                panelend.Visible = true;
                PanelFind.Visible = false;
                paneltop.Visible = true;
                BtnVisible();
            }

            // These steps sit after the branch, so the SaleBill table is emptied and UserSecurity
            // is called on every double-click. This includes a header click or a select-cell click
            // that loads nothing.
            QblDs.Tables["SaleBill"].Rows.Clear();
            cmbcrd.Focus();
            UserSecurity(txtInvDt.Value, txtCurDt.Value);
            // The product name column is set read-only last, so it stays read-only even when the
            // grid was made editable above.
            DGVSaleInv.Columns["ColPrdName"].ReadOnly = true;
        }
        private void txtPartyName_TextChanged(object sender, EventArgs e)
        {
            // Clearing the party name also clears both search strings and hides the party list.
            // DgvPartyStyle is applied on every change, whether the text is empty or not.
            if (txtPartyName.Text == "")
            {
                GlobStr = "";
                gbstr = "";
                PanelParty.Visible = false;
            }
            DgvPartyStyle(DgvParty);
        }
        private void txttot_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Hands the key event and the save button to GlobalClass.navi.
            GlobalClass.navi(e, btnsave);
        }
        private void DGVSaleInv_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Renumbers every line from 1 to n each time a row is entered, so serial numbers stay
            // consecutive after lines are added or removed. With three lines they read 1, 2, 3.
            for (int i = 0; i < DGVSaleInv.Rows.Count; i++)
            {
                DGVSaleInv.Rows[i].Cells["ColSlno"].Value = i + 1;
            }
        }
        /// <summary>
        /// Rebuilds the per-tax summary grid from the invoice lines: each tax id gets one row
        /// holding the summed product value (amount minus tax), tax value and MRP value. A line
        /// with no tax id is skipped, so the lines after it are still totalled.
        /// </summary>
        private void addInvTax()
        {
            // Turning off user row-adding drops the grid's blank new row, so it is not read as an
            // invoice line.
            DGVSaleInv.AllowUserToAddRows = false;
            // The summary is rebuilt from scratch, so calling this again does not double the
            // totals.
            DGV_InvTax.Rows.Clear();
            int index = -1; decimal grsvl; decimal txval, grsval;
            string type;
            int taxid;
            decimal amt, taxamt, invqty, freeqty, mrp,p;
            DataRow[] drow;
            foreach (DataGridViewRow row in DGVSaleInv.Rows)
            {
                // Per-line values are reset here, so each line adds only its own amounts to the
                // summary row it merges into.
                grsvl = 0; txval = 0; grsval = 0; type = "";
                taxid = 0;
                if (row.Cells["Coltaxid"].Value != null)
                {
                    taxid = Convert.ToInt32(row.Cells["Coltaxid"].Value);
                }
                else
                {
                    continue;
                }
                // The line is totalled only when the cell text equals the parsed integer written
                // back as text, for example a cell holding 5.
                if (row.Cells["Coltaxid"].Value.ToString().Equals(taxid.ToString()))
                {
                    amt = 0; taxamt = 0; invqty = 0; freeqty = 0; mrp = 0;p = 0;
                    index = row.Index;
                    if (DGVSaleInv.Rows[index].Cells["ColTax"].Value != null)
                    {
                        type = DGVSaleInv.Rows[index].Cells["ColTax"].Value.ToString().Trim();
                    }
                    if (DGVSaleInv.Rows[index].Cells["ColAmount"].Value != null)
                    {
                        amt = Convert.ToDecimal(DGVSaleInv.Rows[index].Cells["ColAmount"].Value);
                    }
                    if (DGVSaleInv.Rows[index].Cells["ColTaxamt"].Value != null)
                    {
                        taxamt = Convert.ToDecimal(DGVSaleInv.Rows[index].Cells["ColTaxamt"].Value);
                    }
                    if (DGVSaleInv.Rows[index].Cells["ColQnty"].Value != null)
                    {
                        invqty = Convert.ToDecimal(DGVSaleInv.Rows[index].Cells["ColQnty"].Value);
                    }
                    if (DGVSaleInv.Rows[index].Cells["ColFree"].Value != null)
                    {
                        freeqty = Convert.ToDecimal(DGVSaleInv.Rows[index].Cells["ColFree"].Value);
                    }
                    if (DGVSaleInv.Rows[index].Cells["ColMRP"].Value != null)
                    {
                        mrp = Convert.ToDecimal(DGVSaleInv.Rows[index].Cells["ColMRP"].Value);
                    }

                    // Product value is the line amount less its tax. An amount of 118 with tax 18
                    // gives a product value of 100 and a tax value of 18.
                    grsvl = grsvl + (amt - taxamt);
                    txval = txval + taxamt;

                    try
                    {
                        // MRP value is kept only for tax ids whose TaxDt row has txonrt 2; for any
                        // other tax id mrp is zeroed. With MRP 10, quantity 5 and free 1, p = 10 ×
                        // 6 = 60. If no TaxDt row matches, the exception is caught and p stays 0.
                        drow = GlobalDataTable.TaxDt.Select("taxid='" + taxid + "'");
                        if (drow[0]["txonrt"].ToString() != Convert.ToInt32(2).ToString())
                        {
                            mrp = 0;
                        }
                        p = mrp * (invqty + freeqty);
                    }
                    catch { }
                    grsval = grsval + p;
                }

                int exst = 0;

                // A line whose tax id is already in the summary adds its values to that row, even
                // when they are zero. A new summary row is added only when at least one of the
                // three values is positive, so a line whose values are all zero or negative never
                // starts a row. The two branches add new rows in the same way.
                if (DGV_InvTax.Rows.Count > 0)
                {

                    foreach (DataGridViewRow rowIndex in DGV_InvTax.Rows)
                    {
                        index = rowIndex.Index;
                        if (rowIndex.Cells["CTaxid"].Value.ToString().Equals(taxid.ToString()))
                        {
                            DGV_InvTax.Rows[index].Cells["CTaxid"].Value = taxid.ToString();
                            DGV_InvTax.Rows[index].Cells["ColTaxType"].Value = type;
                            DGV_InvTax.Rows[index].Cells["ColPrdVal"].Value = Convert.ToDecimal(DGV_InvTax.Rows[index].Cells["ColPrdVal"].Value) + grsvl;
                            DGV_InvTax.Rows[index].Cells["ColTaxVal"].Value = Convert.ToDecimal(DGV_InvTax.Rows[index].Cells["ColTaxVal"].Value) + txval;
                            DGV_InvTax.Rows[index].Cells["ColMRP1"].Value = Convert.ToDecimal(DGV_InvTax.Rows[index].Cells["ColMRP1"].Value) + grsval;
                            exst = 1;
                        }
                    }
                    if (exst == 0)
                    {
                        if ((grsvl > 0) || txval > 0 || grsval > 0)
                        {
                            DGV_InvTax.Rows.Add(1);
                            DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["CTaxid"].Value = taxid.ToString();
                            DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColTaxType"].Value = type;
                            DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColPrdVal"].Value = (grsvl);
                            DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColTaxVal"].Value = (txval);
                            DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColMRP1"].Value = (grsval);
                        }
                    }
                }
                else
                {
                    if ((grsvl > 0) || txval > 0 || grsval > 0)
                    {
                        DGV_InvTax.Rows.Add(1);
                        DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["CTaxid"].Value = taxid.ToString();
                        DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColTaxType"].Value = type;
                        DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColPrdVal"].Value = (grsvl);
                        DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColTaxVal"].Value = (txval);
                        DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColMRP1"].Value = (grsval);
                    }
                }
            }
        }
        /// <summary>
        /// Fills DgvPrd with products from viewprdlst whose names start with gbstr, limited to
        /// GlobalClass.RowFilterRange rows for the current branch, and loads the first match into
        /// the product fields.
        /// </summary>
        public void FetchPRD()
        {

            // The product detail fields are blanked first, so they show nothing when no product
            // matches.
            txtRemks.Text = "";
            lblRack.Text = ""; lblMfg.Text = ""; lblTaxP.Text = "";
            txtPrdRemrk.Text = ""; lblStock.Text = "";
            lblTaxPB.Text = ""; lblStockB.Text = "";

            dtstkPrd = new DataTable();
            SqlDataAdapter mySqlDataAdapter = new SqlDataAdapter("select top " + GlobalClass.RowFilterRange + " HSNCode,prdname,prdpack,unqbarcd,staxid,mfgname,sysprd "
                      + ",txbfdis,saldis,Brnid,ssysid,round(mrp,2) as MRP,round(retrate,2) as retrate,round(stkrate,2) as stkrate,round(trnrate,2) as trnrate,round(rate1,2) as rate1,round(rate2,2) as rate2,round(prate,2) as PRate,stkgrpName,Altprd,SRack,prdRemark,clstk,mfgid,box,unitid,stkgrpid,PrdSumry from viewprdlst "
                      + " where brnid='" + GlobalClass.GlobalBrID + "' and prdname like @prdname ", GlobalClassSqlSev.Sqlcon);
            // The name is passed as a parameter with a trailing wildcard, so a gbstr of "par"
            // matches every name beginning with "par".
            mySqlDataAdapter.SelectCommand.Parameters.AddWithValue("@prdname", gbstr + "%");
            mySqlDataAdapter.Fill(dtstkPrd);
            DataView objbindview = new DataView(dtstkPrd);
            // Sale type 15 also limits the list to the manufacturer in mfridGlobal. The query
            // applies its row limit before this filter and the sort, so both work only on the rows
            // already fetched.
            if (SaleTypeV == 15)
            {
                objbindview.RowFilter = "mfgid='" + mfridGlobal + "' and brnid='" + GlobalClass.GlobalBrID + "'";
            }
            else
            {
                objbindview.RowFilter = "brnid='" + GlobalClass.GlobalBrID + "'";
            }
            if (objbindview.Count > 0)
            {
                objbindview.Sort = "prdname";
            }
            DgvPrd.DataSource = objbindview;
            txtProduct.Focus();
            showPrdTableSales(DgvPrd, DgvBatch);
            // The first row after sorting supplies the product name, SysprdL and the rack,
            // manufacturer, group, remark and stock labels. The group name and closing stock fill
            // both the plain and the B label sets. With no rows the grid is hidden instead.
            if (DgvPrd.Rows.Count > 0)
            {
                txtProduct.Text = DgvPrd.Rows[0].Cells["prdname"].Value.ToString().Trim();
                SysprdL = DgvPrd.Rows[0].Cells["sysprd"].Value.ToString().Trim();
                lblRack.Text = DgvPrd.Rows[0].Cells["SRack"].Value.ToString().Trim();
                lblMfg.Text = DgvPrd.Rows[0].Cells["mfgname"].Value.ToString().Trim();
                lblTaxP.Text = DgvPrd.Rows[0].Cells["stkgrpName"].Value.ToString().Trim();
                txtPrdRemrk.Text = DgvPrd.Rows[0].Cells["prdRemark"].Value.ToString().Trim();
                lblStock.Text = DgvPrd.Rows[0].Cells["clstk"].Value.ToString().Trim();
                lblTaxPB.Text = DgvPrd.Rows[0].Cells["stkgrpName"].Value.ToString().Trim();
                lblStockB.Text = DgvPrd.Rows[0].Cells["clstk"].Value.ToString().Trim();
            }
            else
            {
                DgvPrd.Visible = false;
            }
            // GlobalClass.SetRowIndex is reset to 0 after every fetch, whether or not any rows
            // were found.
            GlobalClass.SetRowIndex = 0;
        }
    }
}
