/*
 * Lets the user pick suppliers and products from two source grids into two selection grids, then
 * builds a purchase query over a date range and opens a report preview of the result. On load,
 * colors are applied, clear() sets the date range and runs the GlobalClass fetches, and the left
 * grids bind to GlobalDataTable tables with only their name and packing-type columns shown. The >>
 * and << buttons copy selected rows into, or delete them from, the form's dtSuplRpt and dtPrdRpt
 * tables, which the right grids display through sorted DataViews. Preview reads ids from those two
 * tables, not from the grids, so table contents alone decide the report's filter.
 */
using System;
using System.Data;
using System.Windows.Forms;
namespace Fenlevio.Reports
{
    public partial  class SuplProducts : Form
    {
        public SuplProducts()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Resets both date pickers to the period held in GlobalClass and runs its two fetch calls;
        /// the load handler calls this before it binds the left grids.
        /// </summary>
        private void clear()
        {
             // ParseExact with the invariant culture requires the stored string to match
             // GlobalClass.Formats exactly; any mismatch throws FormatException and stops the
             // load.
             MskFDt.Value = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, System.Globalization.CultureInfo .InvariantCulture , System.Globalization.DateTimeStyles.AssumeLocal);
             MskTDt.Value = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, System.Globalization.CultureInfo .InvariantCulture , System.Globalization.DateTimeStyles.AssumeLocal);
            // Keeps the end date from lying in the future: if the stored end is later than now,
            // MskTDt shows the current moment instead.
            if (MskTDt.Value > System.DateTime.Now)
            {
                MskTDt.Value = System.DateTime.Now; 
            }
            GlobalClass.fetchfnames();
            GlobalClass.FetchPRD1();
        }

        private void SuplProducts_Load(object sender, EventArgs e)
        {
            // Each color channel goes through Convert.ToInt32, so a non-integer setting throws
            // FormatException, and a channel outside 0–255 makes FromArgb throw ArgumentException.
            Panel_Top.Style.BackColor1.Color = System.Drawing.Color.FromArgb(Convert.ToInt32((GlobalClass.GetSetting("section", "ColorR", "139"))), Convert.ToInt32((GlobalClass.GetSetting("section", "ColorG", "181"))), Convert.ToInt32((GlobalClass.GetSetting("section", "ColorB", "214"))));
            panelEnd.Style.BackColor1.Color = System.Drawing.Color.FromArgb(Convert.ToInt32((GlobalClass.GetSetting("section", "ColorR", "139"))), Convert.ToInt32((GlobalClass.GetSetting("section", "ColorG", "181"))), Convert.ToInt32((GlobalClass.GetSetting("section", "ColorB", "214"))));

            // The four grids get the same background color as the top and bottom panels.
            dgvRitePrd.BackgroundColor = System.Drawing.Color.FromArgb(Convert.ToInt32((GlobalClass.GetSetting("section", "ColorR", "139"))), Convert.ToInt32((GlobalClass.GetSetting("section", "ColorG", "181"))), Convert.ToInt32((GlobalClass.GetSetting("section", "ColorB", "214"))));
            dgvLeftPrd.BackgroundColor = System.Drawing.Color.FromArgb(Convert.ToInt32((GlobalClass.GetSetting("section", "ColorR", "139"))), Convert.ToInt32((GlobalClass.GetSetting("section", "ColorG", "181"))), Convert.ToInt32((GlobalClass.GetSetting("section", "ColorB", "214"))));
            dgvRiteSupl.BackgroundColor = System.Drawing.Color.FromArgb(Convert.ToInt32((GlobalClass.GetSetting("section", "ColorR", "139"))), Convert.ToInt32((GlobalClass.GetSetting("section", "ColorG", "181"))), Convert.ToInt32((GlobalClass.GetSetting("section", "ColorB", "214"))));
            dgvLeftSupl.BackgroundColor = System.Drawing.Color.FromArgb(Convert.ToInt32((GlobalClass.GetSetting("section", "ColorR", "139"))), Convert.ToInt32((GlobalClass.GetSetting("section", "ColorG", "181"))), Convert.ToInt32((GlobalClass.GetSetting("section", "ColorB", "214"))));
         
            clear();

            // Binding happens after clear(), so the GlobalClass fetch calls have already run when
            // the grids read these tables.
            dgvLeftSupl.DataSource = GlobalDataTable.FMasterPurchase;
            dgvLeftPrd.DataSource = GlobalDataTable.ProductPurchase;
            // Column setup is skipped when the source table has no rows.
            if (dgvLeftSupl.Rows.Count > 0)
            {
                // Only Name and Town stay visible: Name is fixed at 250 pixels and Town fills the
                // rest. Every other column, fn_sysid included, is hidden but still present, so
                // SupplierAdd can read its cell.
                for (int j = 0; j < dgvLeftSupl.Columns.Count; j++)
                {
                    if (dgvLeftSupl.Columns[j].Name == "Name" || dgvLeftSupl.Columns[j].Name == "Town")
                    {
                        dgvLeftSupl.Columns[j].Visible = true;
                        if (dgvLeftSupl.Columns[j].Name == "Name")
                        {
                            dgvLeftSupl.Columns[j].Width = 250;
                        }
                        else if (dgvLeftSupl.Columns[j].Name == "Town")
                        {

                            dgvLeftSupl.Columns[j].AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
                        }
                    }
                    else
                    {
                        dgvLeftSupl.Columns[j].Visible = false;
                    }
                }
            }

            if (dgvLeftPrd.Rows.Count > 0)
            {
                for (int i = 0; i < dgvLeftPrd.Columns.Count ; i++)
                {
                    // Same layout for products, showing Product and Packing; the hidden sysprd
                    // column is what ProductAdd and the report filter rely on.
                    if (dgvLeftPrd.Columns[i].Name == "Product" || dgvLeftPrd.Columns[i].Name == "Packing")
                    {
                        dgvLeftPrd.Columns[i].Visible = true;
                        if (dgvLeftPrd.Columns[i].Name == "Product")
                        {
                            dgvLeftPrd.Columns[i].Width = 250;
                        }
                        else if (dgvLeftPrd.Columns[i].Name == "Packing")
                        {
                            dgvLeftPrd.Columns[i].AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
                        }
                    }
                    else
                    {
                        dgvLeftPrd.Columns[i].Visible = false;
                    }
                }
            }
        }
        /// <summary>
        /// Copies the rows selected in the left supplier grid into dtSuplRpt, one row per fn_sysid,
        /// and rebinds the right supplier grid to a sorted view of that table.
        /// </summary>
        private void SupplierAdd()
        {
            // The schema is built on first use only; the DataColumn fields can belong to one table
            // once, and adding them again would throw ArgumentException.
            if (dtSuplRpt.Columns.Count == 0)
            {
                Col1fn_sysid.DataType = System.Type.GetType("System.String");
                Col2fname.DataType = System.Type.GetType("System.String");
                Col3town.DataType = System.Type.GetType("System.String");
                dtSuplRpt.Columns.Add(Col1fn_sysid);
                dtSuplRpt.Columns.Add(Col2fname);
                dtSuplRpt.Columns.Add(Col3town);
            }
            foreach (DataGridViewRow dgv in dgvLeftSupl.SelectedRows)
            {
                // Duplicates are skipped by looking up the id first, so adding a supplier that is
                // already on the right leaves the table unchanged.
                DataRow[] dr = dtSuplRpt.Select("fn_sysid = '" + dgv.Cells["fn_sysid"].Value.ToString() + "'"); if (dr.Length == 0)
                {
                    DataRow drdr = dtSuplRpt.NewRow();
                    drdr[Col1fn_sysid] = dgv.Cells["fn_sysid"].Value.ToString();
                    drdr[Col2fname] = dgv.Cells["Name"].Value.ToString();
                    drdr[Col3town] = dgv.Cells["Town"].Value.ToString();
                    dtSuplRpt.Rows.Add(drdr);
                }
            }

            // A new view is made on every call; setting Sort after binding still reorders the
            // grid, because the grid shows this same view.
            DataView dv = new DataView(dtSuplRpt);
            dgvRiteSupl.DataSource = dv;
            dv.Sort = "Name";
            // With an empty table nothing is laid out; otherwise fn_sysid is hidden, Name gets 250
            // pixels and Town fills the rest.
            if (dgvRiteSupl.Rows.Count > 0)
            {
                dgvRiteSupl.Columns["fn_sysid"].Visible = false;
                dgvRiteSupl.Columns["Name"].Width = 250;
                dgvRiteSupl.Columns["Town"].AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            }
        }
        /// <summary>
        /// Mirrors SupplierAdd for products: keyed on sysprd, copying product and packing, and
        /// sorted by product.
        /// </summary>
        private void ProductAdd()
        {
            if (dtPrdRpt.Columns.Count == 0)
            {
                Col1sysprd.DataType = System.Type.GetType("System.String");
                Col2product.DataType = System.Type.GetType("System.String");
                Col3packing.DataType = System.Type.GetType("System.String");
                dtPrdRpt.Columns.Add(Col1sysprd);
                dtPrdRpt.Columns.Add(Col2product);
                dtPrdRpt.Columns.Add(Col3packing);
            }
            foreach (DataGridViewRow dgv in dgvLeftPrd.SelectedRows)
            {
                DataRow[] dr = dtPrdRpt.Select("sysprd = '" + dgv.Cells["sysprd"].Value.ToString() + "'"); if (dr.Length == 0)
                {
                    DataRow drdr = dtPrdRpt.NewRow();
                    drdr[Col1sysprd] = dgv.Cells["sysprd"].Value.ToString();
                    drdr[Col2product] = dgv.Cells["product"].Value.ToString();
                    drdr[Col3packing] = dgv.Cells["packing"].Value.ToString();
                    dtPrdRpt.Rows.Add(drdr);
                }
            }
            DataView dv = new DataView(dtPrdRpt);
            dgvRitePrd.DataSource = dv;
            dv.Sort = "product";
            if (dgvRitePrd.Rows.Count > 0)
            {
                dgvRitePrd.Columns["sysprd"].Visible = false;
                dgvRitePrd.Columns["product"].Width = 250;
                dgvRitePrd.Columns["packing"].AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            }
        }
        private void btnAddSupl_Click(object sender, EventArgs e)
        {
            SupplierAdd();
        }
        private void btnAddPrd_Click(object sender, EventArgs e)
        {
            ProductAdd();
        }
        private void btnRmvSupl_Click(object sender, EventArgs e)
        {
            SupplierRemove();
        }
        /// <summary>
        /// Deletes the rows selected in the right supplier grid from dtSuplRpt; the grid reflects
        /// the deletion through its DataView.
        /// </summary>
        private void SupplierRemove()
        {
            // Before the first add the table has no fn_sysid column, so the filter could not be
            // evaluated; this check makes removal do nothing then.
            if (dtSuplRpt.Columns.Count > 0)
            {

                foreach (DataGridViewRow dr in dgvRiteSupl.SelectedRows)
                {
                    // Looks the row up by id rather than by grid index, since the grid order comes
                    // from the view's sort and differs from the table order.
                    DataRow[] row = dtSuplRpt.Select("fn_sysid = '" + dr.Cells["fn_sysid"].Value.ToString() + "'");
                    if (row.Length > 0)
                        dtSuplRpt.Rows.Remove(row[0]);
                }
            }
        }
        /// <summary>
        /// Same as SupplierRemove, keyed on sysprd over dtPrdRpt and the right product grid.
        /// </summary>
        private void ProductRemove()
        {
            if (dtPrdRpt.Columns.Count > 0)
            {
                foreach (DataGridViewRow dr in dgvRitePrd.SelectedRows)
                {
                    DataRow[] row = dtPrdRpt.Select("sysprd = '" + dr.Cells["sysprd"].Value.ToString() + "'");
                    if (row.Length > 0)
                        dtPrdRpt.Rows.Remove(row[0]);
                }
            }
        }
        private void btnRmvPrd_Click(object sender, EventArgs e)
        {
            ProductRemove();
        }
        private void txtSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 13 is Enter, so pressing Enter searches just like the box's Search button;
            // both search only the left product grid.
            if (e.KeyChar == 13)
            {
                GlobalClass.search(txtSearch, dgvLeftPrd);
            }
        }
        private void txtSearch_ButtonCustomClick(object sender, EventArgs e)
        {
            GlobalClass.search(txtSearch, dgvLeftPrd);
        }
        /// <summary>
        /// Joins the selected supplier and product ids into comma lists, runs the purchase query
        /// for the chosen dates, and previews one of two report files depending on whether
        /// suppliers were chosen.
        /// </summary>
        private void btn_PrPreview_Click(object sender, EventArgs e)
        {
            // "0" is both the starting value and the marker for nothing chosen: the first id
            // replaces it and later ids are appended, so ids 12 and 40 give "12,40", while an
            // empty table leaves "0".
            string supl = "0";
            string products = "0";
            for (int i = 0; i < dtSuplRpt.Rows.Count; i++)
            {
                if (supl == "0")
                {
                    supl = dtSuplRpt.Rows[i].ItemArray[dtSuplRpt.Columns.IndexOf("fn_sysid")].ToString();
                }
                else
                {
                    supl = supl + "," + dtSuplRpt.Rows[i].ItemArray[dtSuplRpt.Columns.IndexOf("fn_sysid")].ToString();
                }
            }
            // Built the same way; with no products chosen the list stays "0" and the query filter
            // becomes sysprd in (0).
            for (int i = 0; i < dtPrdRpt.Rows.Count; i++)
            {
                if (products == "0")
                {
                    products = dtPrdRpt.Rows[i].ItemArray[dtPrdRpt.Columns.IndexOf("sysprd")].ToString();
                }
                else
                {
                    products = products + "," + dtPrdRpt.Rows[i].ItemArray[dtPrdRpt.Columns.IndexOf("sysprd")].ToString();
                }
            }
            string sqltext = "";
            // With no suppliers chosen the query has no fn_sysid condition and covers every
            // supplier for the branch, year and date range.
            if (supl == "0")
            {
                // Rows are limited to vctype 5. IssueQnty and RecvQnty split qty plus free by
                // stype: stype 3 with qty 10 and free 2 gives IssueQnty 12 and RecvQnty 0, while
                // stype 7 gives the reverse.
                sqltext = "select Invmaster.Sysno, Invmaster.sys,Invmaster.invno, Invmaster.invdt,Invmaster.rcvdt,Invmaster.name,Invmaster.town,stockInfo.prdname,stockInfo.prdpack,Invtran.unitid,Invtran.batchno,Invtran.expmnth, Invtran.mrp, Invtran.prate, Invtran.qty, invtran.free,invtran.amt,case when stype <=5 then Invtran.qty+Invtran.free else 0 end IssueQnty,case when stype >5 then Invtran.qty+Invtran.free else 0 end RecvQnty,Batchinfo.opstk,Invtran.disper,StkGroup.StkGrpName,Invtran.stype from Invmaster,Invtran,Batchinfo,StkGroup,stockInfo where Invmaster.brnid= '" + GlobalClass.GlobalBrID + "'  and Invtran.sysno= Invmaster.Sysno and  batchinfo.acyear= '" + GlobalClass.GlobalAcYear + "' and Batchinfo.batchid=Invtran.batchid and  Batchinfo.sysprd in (" + products + ") and invmaster.invdt>='" + GlobalClass.YYYY_MM_DD(MskFDt) + "' and invmaster.invdt<='" + GlobalClass.YYYY_MM_DD(MskTDt) + "' and invmaster.vctype=5 and stockInfo.sysprd = Batchinfo.sysprd and StkGroup.StkGrpId = Invtran.stkgrpid order by invmaster.rcvdt,Invmaster.sys,invmaster.invno";
            }
            else if (supl != "0")
            {
                // Same query with one more condition, invmaster.fn_sysid in the supplier list.
                sqltext = "select Invmaster.Sysno, Invmaster.sys,Invmaster.invno, Invmaster.invdt,Invmaster.rcvdt,Invmaster.name,Invmaster.town,stockInfo.prdname,stockInfo.prdpack,Invtran.unitid,Invtran.batchno,Invtran.expmnth, Invtran.mrp, Invtran.prate, Invtran.qty, invtran.free,invtran.amt,case when stype <=5 then Invtran.qty+Invtran.free else 0 end IssueQnty,case when stype >5 then Invtran.qty+Invtran.free else 0 end RecvQnty,Batchinfo.opstk,Invtran.disper,StkGroup.StkGrpName,Invtran.stype from Invmaster,Invtran,Batchinfo,StkGroup,stockInfo where Invmaster.brnid= '" + GlobalClass.GlobalBrID + "'  and Invtran.sysno= Invmaster.Sysno and  batchinfo.acyear= '" + GlobalClass.GlobalAcYear + "' and Batchinfo.batchid=Invtran.batchid and  Batchinfo.sysprd in (" + products + ") and invmaster.fn_sysid in (" + supl + ") and invmaster.invdt>='" + GlobalClass.YYYY_MM_DD(MskFDt) + "' and invmaster.invdt<='" + GlobalClass.YYYY_MM_DD(MskTDt) + "' and invmaster.vctype=5 and  stockInfo.sysprd = Batchinfo.sysprd and StkGroup.StkGrpId = Invtran.stkgrpid order by invmaster.rcvdt,Invmaster.sys,invmaster.invno";
            }
            DataTable dt = new DataTable();
            // The target table is emptied before the call, so the view built next shows only what
            // this call puts there.
            QblDs.Tables["SuplPrdDtls"].Rows.Clear();
            dt = GlobalClass.FindDataServerF(sqltext, GlobalClass.fldsD, QblDs.Tables["SuplPrdDtls"], 1);
            DataView dv = new DataView(QblDs.Tables["SuplPrdDtls"]);
            // SuplPrdRpt.rpt is used when suppliers were chosen, and PurPrdRpt.rpt otherwise.
            if (supl != "0")
            {
                GlobalClass.PrintPreview(dv, "SuplPrdRpt.rpt");
            }
            else if (supl == "0")
            {
                GlobalClass.PrintPreview(dv, "PurPrdRpt.rpt");
            }
        }
        private void btn_Print_Click(object sender, EventArgs e)
        {

        }
        private void dgvRitePrd_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }
    }
}
