/*
 * Keeps an order-entry form's per-tax summary grid, DGV_InvTax, and its product lookup in step
 * with the order grid DGVOrdInv. Tax totals are merged by tax id into one summary row each,
 * holding product value, tax value and an MRP-based value, either added from data rows or rebuilt
 * from every grid line. Typing in the order grid's product cell opens a product panel filled from
 * the shared GlobalDataTable.stkprddt and filtered by name prefix. Enter walks the cursor across
 * visible columns and rows through the shared rowindx and colindx. Enter on an empty product cell
 * ends entry, rounds the total and rebuilds the tax summary.
 */
using System;
using System.Data;
using MySql.Data.MySqlClient;
using System.Windows.Forms;
using DevComponents.Editors;

using Fenlevio.Properties;

using Microsoft.Office.Interop.Excel;

using CrystalDecisions.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using System.Linq;



namespace Fenlevio.Entry
{
	public partial class OrderAdv : System.Windows.Forms.Form
	{
        /// <summary>
        /// Adds the tax totals of the given data rows into DGV_InvTax without clearing it first, so
        /// totals already in the grid grow with each call. Each row's amt, othtax, qty, mrp and
        /// free are read as text converted to decimal. The row is then merged into the grid row for
        /// its tax id, or a new grid row is appended.
        /// </summary>
        private void addInvTax1(DataRow[] rows)
        {

            int index = -1;
            decimal invttxval = 0;
            decimal invtxval = 0;
            decimal invtxonrt = 0;
            string TaxType = "";
            int existTaxId;
            int flg_taxidexist = 0;
            foreach (DataRow r in rows)
            {
                // The accumulators are reset per row, so each row's values are merged into the
                // grid on their own and never carried into the next row.
                invttxval = 0;
                invtxval = 0;
                invtxonrt = 0;
                TaxType = "";

                existTaxId = 0;
                // Unlike addInvTax, a null taxid ends the whole loop here, so rows after it are
                // not summed.
                if (r["taxid"] != null)
                    existTaxId = Convert.ToInt32(r["taxid"]);
                else
                    break;
                // This holds when the stored tax id's text matches its integer form, e.g. "5". If
                // it does not, the accumulators stay zero and a zero entry is still merged below.
                if (r["taxid"].ToString().Equals(existTaxId.ToString()))
                {
                    decimal Amount = 0;
                    decimal TaxAmount = 0;
                    decimal QtyInv = 0;
                    decimal FreeInv = 0;
                    decimal MRPInv = 0;
                    decimal TaxonMRP = 0;
                    Amount = Convert.ToDecimal(r["amt"].ToString());
                    TaxAmount = Convert.ToDecimal(r["othtax"].ToString());
                    QtyInv = Convert.ToDecimal(r["qty"].ToString());
                    MRPInv = Convert.ToDecimal(r["mrp"].ToString());
                    FreeInv = Convert.ToDecimal(r["free"].ToString());

                    // amt is treated as tax-inclusive: amt 118 with othtax 18 adds 100 to the
                    // product value and 18 to the tax value.
                    invttxval += (Amount - TaxAmount);
                    invtxval += TaxAmount;
                    try 
                    {
                        // Only a txonrt of 2 in the tax table gives an MRP value, MRP times qty
                        // plus free: mrp 50, qty 10 and free 2 give 600. Any other txonrt leaves
                        // TaxonMRP at 0. If no tax row matches, rtdt[0] throws, the empty catch
                        // swallows it and TaxonMRP also stays 0.
                        DataRow[] rtdt = GlobalDataTable.TaxDt.Select("taxid='" + existTaxId + "'");
                        if (rtdt[0]["txonrt"].ToString() != 2.ToString())
                            FreeInv = 0;
                        else
                            TaxonMRP = (MRPInv * (QtyInv + FreeInv));
                    }
                    catch { }                     
                    invtxonrt += TaxonMRP;                        
                }

                flg_taxidexist = 0;
                // When the grid has rows, every row whose CTaxid equals this tax id gets the
                // amounts added. For example, two lines with tax id 3, of 118/18 and 59/9, end as
                // one row with product value 150 and tax value 27.
                if (DGV_InvTax.Rows.Count > 0)
                {
                    foreach (DataGridViewRow DR in DGV_InvTax.Rows)
                    {
                        index = DR.Index;
                        if (DR.Cells["CTaxid"].Value.ToString().Equals(existTaxId.ToString()))
                        {
                            DGV_InvTax.Rows[index].Cells["CTaxid"].Value = existTaxId.ToString();
                            // TaxType is never set after its reset, so ColTaxType is always
                            // written as an empty string.
                            DGV_InvTax.Rows[index].Cells["ColTaxType"].Value = TaxType;
                            DGV_InvTax.Rows[index].Cells["ColPrdVal"].Value =
                                  (Convert.ToDecimal(DGV_InvTax.Rows[index].Cells["ColPrdVal"].Value) + invttxval);
                            DGV_InvTax.Rows[index].Cells["ColTaxVal"].Value =
                                (Convert.ToDecimal(DGV_InvTax.Rows[index].Cells["ColTaxVal"].Value) + invtxval);
                            DGV_InvTax.Rows[index].Cells["ColMRP1"].Value =
                                (Convert.ToDecimal(DGV_InvTax.Rows[index].Cells["ColMRP1"].Value) + invtxonrt);
                            flg_taxidexist = 1;
                        }
                    }
                    // No grid row had this tax id, so a new row is appended at the end and filled
                    // from this row's values.
                    if (flg_taxidexist == 0)
                    {
                        DGV_InvTax.Rows.Add();
                        DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["CTaxid"].Value = existTaxId.ToString();
                        DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColTaxType"].Value = TaxType;
                        DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColTaxType"].Value = TaxType;
                        DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColPrdVal"].Value = invttxval;
                        DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColTaxVal"].Value = invtxval;
                        DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColMRP1"].Value = invtxonrt;
                    }
                }
                else
                {
                    // An empty grid takes the same path as an unmatched tax id: a new row holds
                    // this row's values.
                    DGV_InvTax.Rows.Add();
                    DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["CTaxid"].Value = existTaxId.ToString();
                    DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColTaxType"].Value = TaxType;
                    DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColPrdVal"].Value = invttxval;
                    DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColTaxVal"].Value = invtxval;
                    DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColMRP1"].Value = invtxonrt;
                }
            }
        }

        /// <summary>
        /// Rebuilds DGV_InvTax from every line of DGVOrdInv, grouping by Coltaxid. The per-tax
        /// merge is the same as in addInvTax1, but values are read from grid cells and an empty
        /// cell counts as 0.
        /// </summary>
        private void addInvTax()
        {
            // Turning off user row adding removes the grid's blank new-row placeholder, so the
            // loop below visits only real order lines.
            DGVOrdInv.AllowUserToAddRows = false;
            // Clearing first makes each call a full rebuild rather than adding on top of earlier
            // totals.
            DGV_InvTax.Rows.Clear();
            int index = -1;
            decimal invttxval = 0;
            decimal invtxval = 0;
            decimal invtxonrt = 0;
            string TaxType = "";
            int existTaxId;
            int flg_taxidexist = 0;
            foreach (DataGridViewRow R in DGVOrdInv.Rows)
            {
                invttxval = 0;
                invtxval = 0;
                invtxonrt = 0;
                TaxType = "";

                existTaxId = 0;
                // A row without a tax id is skipped, so rows after it are still counted.
                if (R.Cells["Coltaxid"].Value != null)
                    existTaxId = Convert.ToInt32(R.Cells["Coltaxid"].Value);
                else
                    continue;
                if (R.Cells["Coltaxid"].Value.ToString().Equals(existTaxId.ToString()))
                {
                    decimal Amount = 0;
                    decimal TaxAmount = 0;
                    decimal QtyInv = 0;
                    decimal FreeInv = 0;
                    decimal MRPInv = 0;
                    decimal TaxonMRP = 0;
                    // index is reused later by the summary loop; here it points back at this same
                    // order line.
                    index = R.Index;
                    if (DGVOrdInv.Rows[index].Cells["ColAmount"].Value != null)
                        Amount = Convert.ToDecimal(DGVOrdInv.Rows[index].Cells["ColAmount"].Value);
                    if (DGVOrdInv.Rows[index].Cells["ColTaxamt"].Value != null)
                        TaxAmount = Convert.ToDecimal(DGVOrdInv.Rows[index].Cells["ColTaxamt"].Value);
                    if (DGVOrdInv.Rows[index].Cells["ColQnty"].Value != null)
                        QtyInv = Convert.ToDecimal(DGVOrdInv.Rows[index].Cells["ColQnty"].Value);
                    if (DGVOrdInv.Rows[index].Cells["ColFree"].Value != null)
                        FreeInv = Convert.ToDecimal(DGVOrdInv.Rows[index].Cells["ColFree"].Value);
                    if (DGVOrdInv.Rows[index].Cells["ColMRP"].Value != null)
                        MRPInv = Convert.ToDecimal(DGVOrdInv.Rows[index].Cells["ColMRP"].Value);

                    invttxval += (Amount - TaxAmount);
                    invtxval += TaxAmount;
                    try 
                    {
                        // Same rule as in addInvTax1: only txonrt 2 yields MRP × (qty + free),
                        // e.g. 40 × (5 + 1) = 240, and a missing tax row leaves the value at 0.
                        DataRow[] rtdt = GlobalDataTable.TaxDt.Select("taxid='" + existTaxId + "'");
                        if (rtdt[0]["txonrt"].ToString() != 2.ToString())
                            MRPInv = 0;
                        else
                            TaxonMRP = (MRPInv * (QtyInv + FreeInv));
                    }
                    catch { }                     
                    invtxonrt += TaxonMRP;                        
                }

                flg_taxidexist = 0;
                // Since the grid was cleared above, the first line of each tax id appends its
                // summary row and later lines with that id add to it.
                if (DGV_InvTax.Rows.Count > 0)
                {
                    foreach (DataGridViewRow DR in DGV_InvTax.Rows)
                    {
                        index = DR.Index;
                        if (DR.Cells["CTaxid"].Value.ToString().Equals(existTaxId.ToString()))
                        {
                            DGV_InvTax.Rows[index].Cells["CTaxid"].Value = existTaxId.ToString();
                            DGV_InvTax.Rows[index].Cells["ColTaxType"].Value = TaxType;
                            DGV_InvTax.Rows[index].Cells["ColPrdVal"].Value =
                                  (Convert.ToDecimal(DGV_InvTax.Rows[index].Cells["ColPrdVal"].Value) + invttxval);
                            DGV_InvTax.Rows[index].Cells["ColTaxVal"].Value =
                                (Convert.ToDecimal(DGV_InvTax.Rows[index].Cells["ColTaxVal"].Value) + invtxval);
                            DGV_InvTax.Rows[index].Cells["ColMRP1"].Value =
                                (Convert.ToDecimal(DGV_InvTax.Rows[index].Cells["ColMRP1"].Value) + invtxonrt);
                            flg_taxidexist = 1;
                        }
                    }
                    if (flg_taxidexist == 0)
                    {
                        DGV_InvTax.Rows.Add();
                        DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["CTaxid"].Value = existTaxId.ToString();
                        DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColTaxType"].Value = TaxType;
                        DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColTaxType"].Value = TaxType;
                        DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColPrdVal"].Value = invttxval;
                        DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColTaxVal"].Value = invtxval;
                        DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColMRP1"].Value = invtxonrt;
                    }
                }
                else
                {
                    DGV_InvTax.Rows.Add();
                    DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["CTaxid"].Value = existTaxId.ToString();
                    DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColTaxType"].Value = TaxType;
                    DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColPrdVal"].Value = invttxval;
                    DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColTaxVal"].Value = invtxval;
                    DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColMRP1"].Value = invtxonrt;
                }
            }
        }
        /// <summary>
        /// Resets the product detail labels and reloads the product table when the company type
        /// calls for it. It then binds the current branch's products to DgvPrd, sorted by name, and
        /// shows the first product's details, or hides DgvPrd when there are none.
        /// </summary>
        public void FetchPRD()
        {
            txtRemks.Text = ""; lblRack.Text = ""; lblMfg.Text = ""; lblTaxP.Text = ""; txtPrdRemrk.Text = "";
            lblStock.Text = ""; lblTaxPB.Text = ""; lblStockB.Text = "";
            // Only the SQLite login fills the product list; on SQL Server it is read here from the same view.
            if (GlobalClass.GetSetting("section", "Comptype", "Retailer") != "GarmentOnline")
            {
                GlobalDataTable.stkprddt.Rows.Clear();
                System.Data.SqlClient.SqlDataAdapter prdAdp = new System.Data.SqlClient.SqlDataAdapter("select prdname,prdpack,unqbarcd,staxid,mfgname,sysprd,txbfdis,saldis,Brnid,ssysid,MRP,retrate,stkrate,trnrate,rate1,rate2,PRate,stkgrpName,Altprd,SRack,prdRemark,clstk,mfgid,box,unitid,stkgrpid,LocSysprd,PrdSumry from viewprdlst where Brnid = @brnid", GlobalClassSqlSev.Sqlcon);
                prdAdp.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                prdAdp.Fill(GlobalDataTable.stkprddt);
            }
            DataView DataDV = new DataView(GlobalDataTable.stkprddt);
            // The branch filter is applied again on the view, so a table filled elsewhere still
            // shows only the current branch.
            DataDV.RowFilter = "brnid='" + GlobalClass.GlobalBrID + "'";
            // Sorting is set only when the view has rows.
            if (DataDV.Count > 0) DataDV.Sort = "prdname";
            DgvPrd.DataSource = DataDV;
            txtProduct.Focus();           
            GlobalClass.showPrdTableSales(DgvPrd, DgvBatch);
           
            // The first listed product is preselected. Its name goes into txtProduct, its ids into
            // SysprdL and LocSysprdL, and the rack, manufacturer, group, remark and closing stock
            // labels are filled from it.
            if (DgvPrd.Rows.Count > 0)
            {
                txtProduct.Text = DgvPrd.Rows[0].Cells["prdname"].Value.ToString();
                SysprdL = DgvPrd.Rows[0].Cells["sysprd"].Value.ToString();
                LocSysprdL = DgvPrd.Rows[0].Cells["Locsysprd"].Value.ToString();
                lblRack.Text = DgvPrd.Rows[0].Cells["SRack"].Value.ToString();
                lblMfg.Text = DgvPrd.Rows[0].Cells["mfgname"].Value.ToString();
                lblTaxP.Text = DgvPrd.Rows[0].Cells["stkgrpName"].Value.ToString();
                txtPrdRemrk.Text = DgvPrd.Rows[0].Cells["prdRemark"].Value.ToString();
                lblStock.Text = DgvPrd.Rows[0].Cells["clstk"].Value.ToString();
                lblTaxPB.Text = DgvPrd.Rows[0].Cells["stkgrpName"].Value.ToString();
                lblStockB.Text = DgvPrd.Rows[0].Cells["clstk"].Value.ToString();
            }
            else DgvPrd.Visible = false;

            // GlobalClass.SetRowIndex is reset to 0, matching the first row just shown.
            GlobalClass.SetRowIndex = 0;
        }        

      

        /// <summary>
        /// Esc, '[' and ']' are swallowed. Enter moves through the order grid or ends entry. Any
        /// other key starts a product search in the product panel.
        /// </summary>
        private void DGVOrdInv_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == (char)(27) || e.KeyChar == '[' || e.KeyChar == ']')
				e.Handled  = true;
			else if (e.KeyChar != (char)('\r'))
			{
				// Typing in the selected product-name cell of the active row opens the product
				// panel. The order grid is disabled, the batch panel hidden, DgvPrd shown and
				// docked, and FetchPRD loads the list before the filter below.
				if (DGVOrdInv.CurrentCell == DGVOrdInv.Rows[rowindx].Cells["ColPrdName"] && DGVOrdInv.CurrentRow.Cells["ColPrdName"].Selected)
				{
					DGVOrdInv.Enabled = false;
					PanelStkDtlB.Visible = false;                    
					PanelPrd.Visible = true;
					txtProduct.Text = "";

					DgvPrd.Visible = true;
					DgvPrd.Dock = DockStyle.Fill;
                    FetchPRD();

					DGVOrdInv.CurrentCell = DGVOrdInv.CurrentRow.Cells["ColPrdName"];
					colindx = DGVOrdInv.Columns["ColPrdName"].Index;
					GlobalClass.SetRowIndex = 0;
				}

				// gbstr is rebuilt from this one key only, so the filter below uses a
				// one-character prefix. A space with a remembered product swaps in prevPrd, the
				// top match of the last search, so that product can be picked again.
				gbstr = "";
				gbstr += e.KeyChar;
				if (gbstr == " " && prevPrd != "")
					gbstr = prevPrd;
				else if (e.KeyChar == 8)
				{
					if (gbstr.Length > 1)
						gbstr = gbstr.Substring(0, gbstr.Length - 2);
				}
				// Single quotes are doubled so a name such as o'neil stays valid in the RowFilter
				// LIKE prefix. The filter is skipped when stkprddt is empty.
				DataView DataDV = new DataView(GlobalDataTable.stkprddt);
				if (DataDV.Count > 0)
					DataDV.RowFilter = "prdname like '" + gbstr.Replace("'", "''") + "%' and brnid='" + GlobalClass.GlobalBrID + "'";

				// With no match the last character is dropped, so a one-character prefix becomes
				// empty and txtProduct keeps its earlier text.
				if (DataDV.Count == 0)
					gbstr = gbstr.Substring(0, gbstr.Length - 1);
				else
				{
					DgvPrd.DataSource = DataDV;
					GlobalClass.showPrdTableSales(DgvPrd, DgvBatch);
					if (DgvPrd.Rows.Count > 0)
					{
						lblRack.Text = DgvPrd.Rows[0].Cells["SRack"].Value.ToString();
						lblMfg.Text = DgvPrd.Rows[0].Cells["mfgname"].Value.ToString();
						lblTaxP.Text = DgvPrd.Rows[0].Cells["stkgrpName"].Value.ToString();
						txtPrdRemrk.Text = DgvPrd.Rows[0].Cells["prdRemark"].Value.ToString();
						lblStock.Text = DgvPrd.Rows[0].Cells["clstk"].Value.ToString();                            
						lblTaxPB.Text = DgvPrd.Rows[0].Cells["stkgrpName"].Value.ToString();
						lblStockB.Text = DgvPrd.Rows[0].Cells["clstk"].Value.ToString();
						// prevPrd keeps the top match's name for the space shortcut.
						prevPrd = DgvPrd.Rows[0].Cells["prdname"].Value.ToString();
					}
					else
					{                            
						DgvPrd.Visible = false;
					}
					txtProduct.Text = gbstr;
				}
				// The caret goes after the prefix and any text beyond it is selected. After a
				// failed match txtProduct still holds its old text, so with "Aspirin" and an empty
				// prefix the whole word is selected.
				txtProduct.SelectionStart = gbstr.Length;
				txtProduct.SelectionLength = txtProduct.Text.Length - gbstr.Length;
				txtProduct.Focus();                    
			}
			else
			{
				try
				{

					// Enter in an empty product cell ends line entry. The cursor moves to the last
					// row's quantity, or to its rate when AllowMultiRate is set, and the note box
					// gets focus. The subtotal is rounded to a whole number into txttot and the
					// tax summary is rebuilt. Decimal.Round with no mode uses banker's rounding,
					// so 12.5 becomes 12 and 13.5 becomes 14.
					if (DGVOrdInv.CurrentCell == DGVOrdInv.Rows[rowindx].Cells["ColPrdName"] && DGVOrdInv.Rows[rowindx].Cells["ColPrdName"].Value == null)
					{
						if (!GlobalClass.AllowMultiRate)
						{
							DGVOrdInv.CurrentCell = DGVOrdInv.Rows[DGVOrdInv.Rows.Count - 1].Cells["Colqnty"];
							colindx = DGVOrdInv.Columns["ColQnty"].Index;
						}
						else
						{
							DGVOrdInv.CurrentCell = DGVOrdInv.Rows[DGVOrdInv.Rows.Count - 1].Cells["ColRate"];
							colindx = DGVOrdInv.Columns["ColRate"].Index;
						}
						DGVOrdInv.AllowUserToAddRows = false;
						txtnote.Focus();
						txtnote.SelectionStart = txtnote.Text.Length;
						decimal dc = Convert.ToDecimal(txtsubtotal.Value);
						txttot.Value = Convert.ToDouble(Decimal.Round(dc, 0));
						addInvTax();
						return;
					}
					else
						if (DGVOrdInv.CurrentCell == DGVOrdInv.CurrentRow.Cells["ColQnty"] && BatchIDGlbOld != "" && BatchIDGlbOld != batchidGlobal)
					{
						StockCalc();
						BatchIDGlbOld = "";
						batchidGlobal = "";
						LocBatchidGlobal = "";
					}

					// A FlgDis of 5 makes this Enter do nothing else; the flag is reset so only
					// one Enter is skipped.
					if (FlgDis == 5) 
					{
						FlgDis = 0;
						return;
					}
											
					// Enter in Amount, or in quantity when Qnty2AddRow is on, finishes the line. A
					// missing or zero quantity sends the cursor back to quantity. Otherwise, with
					// a product present, the cursor goes to the next row's product cell; on the
					// last row, user row adding is turned on first so that next row exists.
					if (DGVOrdInv.CurrentCell == DGVOrdInv.Rows[rowindx].Cells["ColAmount"] ||
						(DGVOrdInv.CurrentCell == DGVOrdInv.Rows[rowindx].Cells["ColQnty"] && GlobalClass.Qnty2AddRow))
					{
						if (DGVOrdInv.Rows[rowindx].Cells["ColQnty"].Value == null || Convert.ToDouble(DGVOrdInv.Rows[rowindx].Cells["ColQnty"].Value) == 0)
						{
							DGVOrdInv.CurrentCell = DGVOrdInv.Rows[rowindx].Cells["ColQnty"];
							colindx = DGVOrdInv.Columns["ColQnty"].Index;
							return;
						}
						if (DGVOrdInv.Rows[rowindx].Cells["ColQnty"].Value != null)
						{
							if (DGVOrdInv.Rows[rowindx].Cells["ColPrdName"].Value != null)
							{
								if (DGVOrdInv.CurrentCell.RowIndex == DGVOrdInv.Rows.Count - 1)
								{
									DGVOrdInv.AllowUserToAddRows = true;
								}
								rowindx = rowindx + 1;
								DGVOrdInv.CurrentCell = DGVOrdInv.Rows[rowindx].Cells["ColPrdName"];
								colindx = DGVOrdInv.Columns["ColPrdName"].Index;
								txtRemks.Text = (DGVOrdInv.Rows[rowindx].Cells["ColPrdName"].Value).ToString();
								DGVOrdInv.Focus();
								return;
							}
						}

					}
					// Reached when the line was not finished above, so the tracked colindx decides
					// the move. With Qnty2AddRow on and colindx at quantity, the cursor jumps
					// straight to the next row's product cell; from Amount, that cell is set at
					// the end.
					if (GlobalClass.Qnty2AddRow && DGVOrdInv.Columns["ColQnty"].Index == colindx)
					{
						rowindx = rowindx + 1;
						colindx = DGVOrdInv.Columns["ColPrdName"].Index;
						DGVOrdInv.CurrentCell = DGVOrdInv.Rows[rowindx].Cells[colindx];
						return;
					}
					else if (DGVOrdInv.Columns["ColAmount"].Index == colindx)
					{
						rowindx = rowindx + 1;
						colindx = DGVOrdInv.Columns["ColPrdName"].Index;
					}
					else
					{
						// Otherwise Enter moves right. A positive discount jumps to ColSDisc if
						// that column is visible, else to Amount; Tax jumps to Amount; any other
						// cell goes to the next column. Hidden columns are then skipped, e.g. from
						// column 4 with column 5 hidden the cursor lands on 6.
						if (DGVOrdInv.CurrentCell == DGVOrdInv.Rows[rowindx].Cells["ColDisc"]
							&& DGVOrdInv.Rows[rowindx].Cells["ColDisc"].Value != null && DGVOrdInv.Rows[rowindx].Cells["ColDisc"].Value.ToString() != "" && Convert.ToDouble(DGVOrdInv.Rows[rowindx].Cells["ColDisc"].Value) > 0)
						{
							if (DGVOrdInv.Rows[rowindx].Cells["ColSDisc"].Visible)
								colindx = DGVOrdInv.Columns["ColSDisc"].Index;
							else
								colindx = DGVOrdInv.Columns["ColAmount"].Index;
						}
						else if (DGVOrdInv.CurrentCell == DGVOrdInv.Rows[rowindx].Cells["ColTax"])
							colindx = DGVOrdInv.Columns["ColAmount"].Index;
						else
							colindx = colindx + 1;
						while (!DGVOrdInv.Rows[rowindx].Cells[colindx].Visible)//To skip hidden columns
							colindx = colindx + 1;
					}
					                        
					DGVOrdInv.CurrentCell = DGVOrdInv.Rows[rowindx].Cells[colindx];

				}
				catch {
					/* if moving on fails, go back to the product column of the current row */
					this.DGVOrdInv.AllowUserToAddRows = true;
					this.colindx = this.DGVOrdInv.Columns["ColPrdName"].Index;
					this.DGVOrdInv.CurrentCell = this.DGVOrdInv.Rows[this.rowindx].Cells[this.colindx];                        
                }
			}
		}
	}
}
