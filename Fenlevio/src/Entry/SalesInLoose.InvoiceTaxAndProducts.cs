/*
 * Covers part of the loose sales entry form: opening a listed sale for editing, renumbering
 * invoice lines, building a per-tax summary from the invoice grid, and loading product search
 * results. A double-click on the sale list puts the row's invoice and system numbers into shared
 * fields and then loads that invoice. SaleTypeV decides two things: whether the loaded invoice's
 * header and footer panels can be edited, and whether product results are limited to one
 * manufacturer. gbstr is the product name prefix used by FetchPRD, and it is cleared when the
 * party name is emptied.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Microsoft.Office.Interop.Excel;
using Fenlevio.Datasets;
using Fenlevio.Login;
using Point = System.Drawing.Point;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;

using DevComponents.Editors.DateTimeAdv;

namespace Fenlevio.Entry
{
    public partial class SalesInLoose : Form
    {
        /// <summary>
        /// A double-click on the header row (RowIndex -1) passes the grid and its ColSelect column
        /// to GlobalClass.AllCheck. A double-click on a data row opens that sale, unless the
        /// current cell is the row's own ColSelect cell.
        /// </summary>
        private void dgvsale_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1)
            {
                GlobalClass.AllCheck(dgvsale,"ColSelect");
            }
            else if (dgvsale.CurrentCell != dgvsale.Rows[e.RowIndex].Cells["ColSelect"])
            {
                // The invoice fields are reset before the row is read, so a failed read does not
                // leave the previous invoice's numbers in place.
                InvnoGlobal = "";
                sysnoGlobal = "0";
                DGVSaleInv.AllowUserToAddRows = false;
                
                CurRowIndex = e.RowIndex;

                InvnoGlobal = dgvsale.Rows[CurRowIndex].Cells["invno"].Value.ToString().Trim();
                sysnoGlobal = dgvsale.Rows[CurRowIndex].Cells["sysno"].Value.ToString().Trim();
                sysnoGlobal1 = sysnoGlobal;
                GlobalClass.GlobalSrvSaleInv = true;

                
                // The invoice is loaded by its system number, not its invoice number. sysnoGlobal1
                // keeps a copy of that key.
                DispSingleSaleInvSrv(sysnoGlobal);
                // For sale type 2, the header and footer panels are disabled. This branch does not
                // set the grid's read-only state or its panel, so those stay as they were.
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

                panelgrid.Visible = true;

                panelend.Visible = true;
                PanelFind.Visible = false;
                paneltop.Visible = true;

                BtnVisible();
            }
            // These steps run after both kinds of double-click, header and row. UserSecurity gets
            // the invoice date and the current date and runs after the panels have been enabled,
            // so its settings come last.
            QblDs.Tables["SaleBill"].Rows.Clear();
            cmbcrd.Focus();
            UserSecurity(txtInvDt.Value, txtCurDt.Value);
            DGVSaleInv.Columns["ColPrdName"].ReadOnly = true;
        }

        private void txtPartyName_TextChanged(object sender, EventArgs e)
        {
            // An empty party name clears both search strings, including gbstr, the prefix that
            // FetchPRD uses for products.
            if (txtPartyName.Text == "")
            {
                GlobStr = "";
                gbstr = "";
                PanelParty.Visible = false;
            }
            // The party grid is restyled on every keystroke, not only when the text becomes empty.
            DgvPartyStyle(DgvParty);
        }

        private void txttot_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, btnsave);
        }

        private void DGVSaleInv_RowEnter(object sender, DataGridViewCellEventArgs e)
        {

            // Every row is renumbered from 1 each time a row is entered, so serial numbers stay in
            // order after rows are added or removed. Three rows become 1, 2, 3.
            for (int i = 0; i < DGVSaleInv.Rows.Count; i++)
            {
                DGVSaleInv.Rows[i].Cells["ColSlno"].Value = i + 1;
            }
        }

        /// <summary>
        /// Rebuilds the tax summary grid from scratch, with one row per tax id found in the invoice
        /// lines. Each line adds its net product value, its tax, and its MRP value (only for some
        /// tax types) to the summary row that has the same tax id.
        /// </summary>
        private void addInvTax()
        {
            // Turning off the blank entry row keeps that row out of the loop below.
            DGVSaleInv.AllowUserToAddRows = false;
            
            // Code to Fill TAx Summary.................................
            {
                DGV_InvTax.Rows.Clear();
                // m holds a row index, first of the invoice line and then of the summary row being
                // updated.
                int m = -1;
                foreach (DataGridViewRow item in DGVSaleInv.Rows)
                {
                    decimal prdval = 0;
                    decimal taxval = 0;
                    decimal netval = 0;

                    string Ttype = "";
                    int taxid = 0;

                    if (item.Cells["Coltaxid"].Value != null)
                    {
                        taxid = Convert.ToInt32(item.Cells["Coltaxid"].Value);
                    }
                    else
                    {
                        // A line with no tax id is skipped, so later lines are still totalled
                        // in the grid.
                        continue;
                       
                    }
                    if (item.Cells["Coltaxid"].Value.ToString().Equals(taxid.ToString()))
                    {
                        decimal amt = 0, taxamt = 0, Qnty = 0, Free = 0, MRP = 0, NMRP = 0;
                        m = item.Index;
                        if (DGVSaleInv.Rows[m].Cells["ColTax"].Value != null)
                        {
                            Ttype = DGVSaleInv.Rows[m].Cells["ColTax"].Value.ToString().Trim();
                        }
                        if (DGVSaleInv.Rows[m].Cells["ColAmount"].Value != null)
                        {
                            amt = Convert.ToDecimal(DGVSaleInv.Rows[m].Cells["ColAmount"].Value);
                        }
                        if (DGVSaleInv.Rows[m].Cells["ColTaxamt"].Value != null)
                        {
                            taxamt = Convert.ToDecimal(DGVSaleInv.Rows[m].Cells["ColTaxamt"].Value);
                        }
                        if (DGVSaleInv.Rows[m].Cells["ColQnty"].Value != null)
                        {
                            Qnty = Convert.ToDecimal(DGVSaleInv.Rows[m].Cells["ColQnty"].Value);
                        }
                        if (DGVSaleInv.Rows[m].Cells["ColFree"].Value != null)
                        {
                            Free = Convert.ToDecimal(DGVSaleInv.Rows[m].Cells["ColFree"].Value);
                        }
                        if (DGVSaleInv.Rows[m].Cells["ColMRP"].Value != null)
                        {
                            MRP = Convert.ToDecimal(DGVSaleInv.Rows[m].Cells["ColMRP"].Value);
                        }

                        // Product value is the amount minus the tax. For example, a line with
                        // amount 118 and tax 18 adds 100 to prdval and 18 to taxval.
                        prdval += (amt - taxamt);
                        taxval += taxamt;
                        // The MRP value counts only when the tax record's txonrt is "2": MRP 20
                        // with quantity 4 and free 1 gives 20 × 5 = 100. If no tax record matches,
                        // the empty catch swallows the error and NMRP stays 0.
                        try
                        {
                            DataRow[] dr = GlobalDataTable.TaxDt.Select("taxid='" + taxid + "'");
                            if (dr[0]["txonrt"].ToString() != "2")
                            {
                                MRP = 0;

                            }
                            else
                            {
                                NMRP = MRP * (Qnty + Free);
                            }
                        }
                        catch
                        {

                        }
                        netval += NMRP;


                    }
                    // The summary row with the same tax id is updated by adding to its totals. Two
                    // lines with tax id 3, one adding 100/18 and the other 50/9, end as 150
                    // product value and 27 tax.
                    int found = 0;
                    if (DGV_InvTax.Rows.Count > 0)
                    {
                        foreach (DataGridViewRow taxRow in DGV_InvTax.Rows)
                        {
                            m = taxRow.Index;
                            if (taxRow.Cells["CTaxid"].Value.ToString().Equals(taxid.ToString()))
                            {
                                DGV_InvTax.Rows[m].Cells["CTaxid"].Value = taxid.ToString();
                                // The tax type label is overwritten by each merged line, so it
                                // shows the type from the last line with that tax id.
                                DGV_InvTax.Rows[m].Cells["ColTaxType"].Value = Ttype;
                                DGV_InvTax.Rows[m].Cells["ColPrdVal"].Value = Convert.ToDecimal(DGV_InvTax.Rows[m].Cells["ColPrdVal"].Value) + prdval;
                                DGV_InvTax.Rows[m].Cells["ColTaxVal"].Value = Convert.ToDecimal(DGV_InvTax.Rows[m].Cells["ColTaxVal"].Value) + taxval;
                                DGV_InvTax.Rows[m].Cells["ColMRP1"].Value = Convert.ToDecimal(DGV_InvTax.Rows[m].Cells["ColMRP1"].Value) + netval;
                                found = 1;
                            }
                        }
                        if (found == 0)
                        {
                            // A new summary row is created only if at least one value is positive.
                            // An all-zero line opens no row, but zeros are still added to a row
                            // that already exists.
                            if (prdval > 0 || taxval > 0 || netval > 0)
                            {
                                DGV_InvTax.Rows.Add(1);
                                DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["CTaxid"].Value = taxid.ToString();
                                DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColTaxType"].Value = Ttype;
                                DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColPrdVal"].Value = prdval;
                                DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColTaxVal"].Value = taxval;
                                DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColMRP1"].Value = netval;
                            }
                        }
                    }
                    else
                    {
                        if(prdval > 0 || taxval >0 || netval>0)
                        {
                            DGV_InvTax.Rows.Add(1);
                            DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["CTaxid"].Value = taxid.ToString();
                            DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColTaxType"].Value = Ttype;
                            DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColPrdVal"].Value = prdval;
                            DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColTaxVal"].Value = taxval;
                            DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColMRP1"].Value = netval;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Clears the product detail labels, then loads products for the current branch whose names
        /// start with gbstr. The result replaces dtstkPrd and is shown in DgvPrd, with the first
        /// match's details filled into the text box and labels.
        /// </summary>
        public void FetchPRD()
        {
            txtRemks.Text = "";
            lblRack.Text = "";
            lblMfg.Text = "";
            lblTaxP.Text = "";
            txtPrdRemrk.Text = "";
            lblStock.Text = "";
            lblTaxPB.Text = "";
            lblStockB.Text = "";
            dtstkPrd = new System.Data.DataTable();
            // Branch and name prefix go in as parameters. The row count comes from
            // GlobalClass.RowFilterRange, and TOP without ORDER BY does not pick the
            // alphabetically first rows.
            SqlDataAdapter SqlDa = new SqlDataAdapter("select top " + GlobalClass.RowFilterRange + " HSNCode,prdname,prdpack,unqbarcd,staxid,mfgname,sysprd ,txbfdis,saldis,Brnid,ssysid,round(mrp,2) as MRP,round(retrate,2) as retrate,round(stkrate,2) as stkrate,round(trnrate,2) as trnrate,round(rate1,2) as rate1,round(rate2,2) as rate2,round(prate,2) as PRate,stkgrpName,Altprd,SRack,prdRemark,clstk,mfgid,box,unitid,stkgrpid,PrdSumry from viewprdlst where brnid=@brnid and prdname like @prdname ", GlobalClassSqlSev.Sqlcon);
            SqlDa.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
            SqlDa.SelectCommand.Parameters.AddWithValue("@prdname", gbstr + "%");
            SqlDa.Fill(dtstkPrd);
            DataView dv1 = new DataView(dtstkPrd);
            // Sale type 15 also limits the already fetched rows to manufacturer mfridGlobal. The
            // RowFilter is built by concatenating strings, not from parameters.
            if (SaleTypeV == 15)
            {
                dv1.RowFilter = "mfgid='" + mfridGlobal + "' and brnid='" + GlobalClass.GlobalBrID + "'";
            }
            else
            {
                dv1.RowFilter = "brnid='" + GlobalClass.GlobalBrID + "'";
            }
            if (dv1.Count > 0)
            {
                // Sorting orders only the rows already fetched.
                dv1.Sort = "prdname";
            }
            DgvPrd.DataSource = dv1;
            txtProduct.Focus();

            // The grid is formatted through showPrdTableSales before the first row is read below.
            showPrdTableSales(DgvPrd, DgvBatch);

            // The first product becomes the selection: its name goes into txtProduct, and its
            // rack, maker, group, remark and stock go into both label sets. With no match, the
            // product grid is hidden.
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
            // The shared row index goes back to 0, matching the first row whose details were just
            // shown.
            GlobalClass.SetRowIndex = 0;
        }


    }
}
