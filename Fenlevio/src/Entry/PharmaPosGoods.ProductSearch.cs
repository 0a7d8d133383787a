/*
 * Drives the product box of a sales invoice form. Each key press adds to the typed buffer gbstr,
 * runs a LIKE search on products, barcodes or batches, fills the box with the first match and
 * selects the part not typed yet. Enter moves the chosen product or batch into DGVSaleInv through
 * dataclick, or closes item entry when the box is empty. State shared across presses: gbstr,
 * BarSearch (0 searches names, 1 searches barcodes), xBatchflg (1 when a barcode was matched),
 * dtFtlrPrd, SysprdL and batchidGlobal. The two fill helpers bind @brnid, and @acyear for batches,
 * plus the values @p0, @p1 and so on in order.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace Fenlevio.Entry
{
	public partial class PharmaPosGoods : Form
	{
		/// <summary>
		/// Returns at most 100 rows for the current branch. Callers append further " and ..."
		/// conditions, and FillFilteredProducts adds the ordering.
		/// </summary>
		private const string PrdListQuery = "select top 100 prdname,prdpack,unqbarcd,staxid,mfgname,sysprd ,txbfdis,saldis,Brnid,ssysid,round(mrp,2) as MRP,round(retrate,2) as retrate,round(stkrate,2) as stkrate,round(trnrate,2) as trnrate,round(rate1,2) as rate1,round(rate2,2) as rate2,round(prate,2) as PRate,stkgrpName,Altprd,SRack,prdRemark,clstk,ordqty,mfgid,box,unitid,stkgrpid,h1 from viewprdlst where Brnid =@brnid";

		#region UI Logics
		private void txtProduct_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar != '\r')
			{
				// These characters have special meaning in a LIKE pattern, so the key is swallowed
				// and never reaches the buffer.
				if (e.KeyChar == '[' || e.KeyChar == ']' || e.KeyChar == '%')
				{
					e.Handled = true;
					return;
				}
				// A backspace in an empty box leaves gbstr alone and lets the box handle the key
				// itself.
				if (e.KeyChar == '\b' && txtProduct.Text.Trim() == "")
					return;

				// A backspace is appended first and then removed together with the character
				// before it. For "abc\b" (length 4), Substring(0,2) gives "ab", and Math.Max keeps
				// a one-character buffer at 0.
				gbstr += e.KeyChar.ToString();
				if (e.KeyChar == '\b')
					gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 2, 0));

				if (BarSearch == 0 && DgvPrd.Visible)
				{
					var searchValue = "";
					// A comma splits name from pack. For "para 5,tab": namePart is "para 5",
					// spacePos is 4, searchValue is Substring(4,2) = " 5", giving patterns
					// "para%", "% 5%" and "tab%".
					if (gbstr.IndexOf(",") != -1)
					{
						int commaPos = gbstr.IndexOf(",");
						string namePart = gbstr.Substring(0, commaPos);
						string packPart = gbstr.Substring(commaPos).Replace(",", "");
						if (namePart.IndexOf(" ") != -1)
						{
							int spacePos = namePart.IndexOf(" ");
							searchValue = gbstr.Substring(spacePos, commaPos - spacePos);
							FillFilteredProducts(" and prdname like @p0 and prdname like @p1 and prdpack like @p2",
								namePart.Substring(0, spacePos) + "%", "%" + searchValue + "%", packPart.Trim() + "%");
						}
						else
						{
							FillFilteredProducts(" and prdname like @p0 and prdpack like @p1",
								namePart.Trim() + "%", "%" + packPart.Trim() + "%");
						}
					}
					else if (gbstr.IndexOf(" ") != -1)
					{
						// Without a comma, the first word is a prefix and the rest is a contains
						// match. For "amox 500": "amox%" and "% 500%". With no match, the key is
						// swallowed and its character dropped, so the buffer never grows past a
						// matching text.
						int spacePos = gbstr.IndexOf(" ");
						searchValue = gbstr.Substring(spacePos);
						FillFilteredProducts(" and prdname like @p0 and prdname like @p1",
							gbstr.Substring(0, spacePos) + "%", "%" + searchValue + "%");
						if (dtFtlrPrd.Rows.Count == 0)
						{
							e.Handled = true;
							gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 1, 0));
							return;
						}
					}
					else
					{
						// An empty buffer gives an empty table instead of a query.
						if (gbstr != "")
							FillFilteredProducts(" and prdname like @p0", gbstr.Trim() + "%");
						else
							dtFtlrPrd = new DataTable();

						// With no match, the key is swallowed and the last character removed, and
						// the shorter prefix is queried again. This keeps dtFtlrPrd holding the
						// rows that last matched.
						if (dtFtlrPrd.Rows.Count == 0)
						{
							e.Handled = true;
							if (gbstr != "")
							{
								gbstr = gbstr.Substring(0, gbstr.Length - 1);
								FillFilteredProducts(" and prdname like @p0", gbstr.Trim() + "%");
							}
							if (txtProduct.Text.Length > 0)
								txtProduct.SelectionLength = txtProduct.Text.Length - gbstr.Length;
							return;
						}

						if (gbstr.Length == 1)
							txtProduct.SelectionLength = 0;
						else if (txtProduct.Text.Length > gbstr.Length)
							txtProduct.SelectionLength = txtProduct.Text.Length - gbstr.Length;
						else
							txtProduct.SelectionLength = gbstr.Length;
					}

					// Only the comma branch can reach this with no rows; the other branches
					// returned already. It then switches to barcode mode, which the block below
					// runs at once.
					if (dtFtlrPrd.Rows.Count == 0)
					{
						BarSearch = 1;
						e.Handled = true;
						SelectAfterTyped();
					}
					else
					{
						// The first row fills the box and the info labels. xBatchflg 0 marks a
						// name match rather than a barcode, so Enter does not look up a barcode.
						DgvPrd.DataSource = dtFtlrPrd;
						showPrdTableSales(DgvPrd, DgvBatch);

						if (DgvPrd.Rows.Count > 0)
						{
							xBatchflg = 0;

							txtProduct.Text = DgvPrd.Rows[0].Cells["prdname"].Value.ToString();
							lblRack.Text = DgvPrd.Rows[0].Cells["SRack"].Value.ToString();
							lblMfg.Text = DgvPrd.Rows[0].Cells["mfgname"].Value.ToString();
							lblTaxP.Text = DgvPrd.Rows[0].Cells["stkgrpName"].Value.ToString();
							txtPrdRemrk.Text = DgvPrd.Rows[0].Cells["prdRemark"].Value.ToString();

							// Formats the closing stock with three decimals and group separators.
							lblStock.Text = string.Format("{0:n3}", DgvPrd.Rows[0].Cells["clstk"].Value).ToString();

							panelTaxPB.Text = DgvPrd.Rows[0].Cells["stkgrpName"].Value.ToString();
							PanelStockB.Text = DgvPrd.Rows[0].Cells["clstk"].Value.ToString();

							SysprdL = DgvPrd.Rows[0].Cells["sysprd"].Value.ToString();

							prevPrd = txtProduct.Text;
						}
						GlobalClass.SetRowIndex = 0;
					}

					e.Handled = true;
					if (searchValue != "")
					{
						// The search text, in any case, is used to find where the typed word ends in
						// the shown name, and the rest of the name stays selected.
						txtProduct.SelectionStart = txtProduct.Text.IndexOf(searchValue, StringComparison.OrdinalIgnoreCase) + searchValue.Length;
						txtProduct.SelectionLength = txtProduct.Text.Length - (txtProduct.Text.IndexOf(searchValue, StringComparison.OrdinalIgnoreCase) + searchValue.Length);
					}
					else
					{
						// Selects from the end of the buffer to the end of the shown name.
						txtProduct.SelectionStart = gbstr.Length;
						if (txtProduct.Text.Length < gbstr.Length)
							txtProduct.SelectionLength = txtProduct.Text.Length;
						else
							txtProduct.SelectionLength = txtProduct.Text.Length - gbstr.Length;
					}
				}

				// Barcode prefixes are tried only while the buffer has at most 3 characters. A
				// miss drops the character and returns to name search. A hit stores the first
				// batch and sets xBatchflg so Enter does an exact lookup.
				if (BarSearch == 1 && gbstr.Length <= 3)
				{
					BatchInfoDt = FillBatchInfo(BarcodeBatchQuery() + " and barcode like @p0", gbstr + "%");
					if (BatchInfoDt.Rows.Count == 0)
					{
						gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 1, 0));
						BarSearch = 0;
					}
					else
					{
						SelRowIndex = 0;
						DgvBarCD.DataSource = BatchInfoDt;
						batchidGlobal = BatchInfoDt.Rows[0]["batchid"].ToString();
						txtProduct.Text = gbstr;
						SysprdL = DgvBarCD.Rows[0].Cells["sysprd"].Value.ToString();
						xBatchflg = 1;
					}
					e.Handled = true;
					SelectAfterTyped();
				}

				if (DgvBatch.Visible)
				{
					// Escape (27) leaves the batch list and goes back to the product list.
					if (e.KeyChar == (char)27)
					{
						DgvBatch.Visible = false;
						DgvPrd.Visible = true;
						txtPrd.Focus();
						return;
					}

					// When negative stock is off and StypeG is 1, only batches with positive stock
					// that expire after the invoice date or are dated 1900-01-01 are listed. The
					// buffer is matched as a prefix of the MRP or the batch number.
					if (!GlobalClass.AllowNegStk && StypeG == 1)
						BatchInfoDt = FillBatchInfo(BatchListQuery() + " and sysprd=@p0 and (expdt>@p1 or expdt='1900-01-01')  and clstk > 0 and (mrp like @p2 or batchno like @p2)",
							SysprdL, GlobalClass.YYYY_MM_DD(txtInvDt), gbstr + "%");
					else
						BatchInfoDt = FillBatchInfo(BatchListQuery() + " and sysprd=@p0  and (mrp like @p1 or batchno like @p1)",
							SysprdL, gbstr + "%");

					if (BatchInfoDt.Rows.Count == 0)
					{
						if (gbstr != "")
							gbstr = gbstr.Substring(0, gbstr.Length - 1);
					}
					else
					{
						GlobalClass.SetRowIndex = 0;
						DgvBatch.DataSource = BatchInfoDt;
						txtProduct.Text = gbstr;
					}
					e.Handled = true;
					SelectAfterTyped();
				}
			}

			// Enter is acted on only while the invoice grid has rows.
			if (e.KeyChar == '\r')
			{
				if (DGVSaleInv.Rows.Count > 0)
				{
					if (DgvBatch.Visible)
					{
						// In the batch list, the current row's batch id becomes batchidGlobal and
						// flgBat marks a batch as chosen.
						if (DgvBatch.Rows.Count > 0)
						{
							DgvBatch.Focus();
							if (DgvBatch.Rows.Count > 0 && DgvBatch.CurrentRow.Cells["batchid"].Value != null && DgvBatch.Visible && PanelPrd.Visible)
							{
								batchidGlobal = DgvBatch.CurrentRow.Cells["batchid"].Value.ToString();
								flgBat = 1;
							}
						}
					}
					else if (xBatchflg == 1)
					{
						// Exact barcode lookup on the box text. If several rows match, the last
						// one wins. With none, the box and buffer are cleared.
						bool barcodeFound = false;
						BatchInfoDt = FillBatchInfo(BarcodeBatchQuery() + " and barcode = @p0", txtProduct.Text);
						foreach (DataRow row in BatchInfoDt.Rows)
						{
							batchidGlobal = row["batchid"].ToString();
							SysprdL = row["sysprd"].ToString();
							barcodeFound = true;
							txtProduct.Text = "";
							flgBat = 1;
						}
						if (!barcodeFound)
						{
							MessageBox.Show("Barcode Not Found", "Message");
							txtProduct.Text = "";
							txtProduct.Focus();
							gbstr = "";
							return;
						}
					}
					else if (txtProduct.Text == "" && DgvPrd.Visible)
					{
						DGVSaleInv.AllowUserToAddRows = false;
						if (txttot.Value != 0d)
							txttot.Value = txttot.Value + txtrt.Value;
						if (DGVSaleInv.Rows.Count > 0)
							addInvTax();
						PanelPrd.Visible = false;
						DgvPrd.Visible = false;
						DgvBatch.Visible = false;
						DGVSaleInv.Enabled = true;
						PanelStkDtlB.Visible = true;
						cmbcrd.Focus();
						return;
					}

					// dataclick moves the current selection into the invoice, and then the whole
					// box text is selected.
					dataclick();
					txtProduct.SelectionStart = 0;
					txtProduct.SelectionLength = txtProduct.Text.Length;

					// Once both lists are hidden, the next cell is chosen. A zero rate with
					// ColType visible rejects the row. Any other zero rate goes to ColRate.
					// Otherwise it goes to ColQnty, or to ColRate when multiple rates are allowed.
					if (!DgvPrd.Visible && !DgvBatch.Visible)
					{
						var currentRow = DGVSaleInv.CurrentRow;
						double rate = Convert.ToDouble(currentRow.Cells["ColRate"].Value.ToString());
						if (rate == 0d && currentRow.Cells["ColType"].Visible)
						{
							MessageBox.Show("Product having no batches", "Message", MessageBoxButtons.OK, MessageBoxIcon.Hand);
							DGVSaleInv.AllowUserToAddRows = false;
							// Steps back to the previous row's amount. With no earlier row, adding
							// rows is re-enabled and focus goes to the first row's product name.
							rowindx--;
							if (DGVSaleInv.Rows.Count > 0 && rowindx >= 0)
							{
								DGVSaleInv.CurrentCell = DGVSaleInv.Rows[rowindx].Cells["ColAmount"];
								colindx = DGVSaleInv.Rows[rowindx].Cells["ColAmount"].ColumnIndex;
								DGVSaleInv.Focus();
							}
							else
							{
								DGVSaleInv.AllowUserToAddRows = true;
								rowindx = 0;
								DGVSaleInv.CurrentCell = DGVSaleInv.Rows[rowindx].Cells["ColPrdName"];
								DGVSaleInv.Focus();
							}
						}
						else if (currentRow.Cells["ColRate"].Visible && rate == 0d && currentRow.Cells["ColType"].Value.ToString() == "" && !currentRow.Cells["ColType"].Visible)
						{
							DGVSaleInv.CurrentCell = currentRow.Cells["ColRate"];
							colindx = DGVSaleInv.Columns["ColRate"].Index;
						}
						else if (rate == 0d && currentRow.Cells["ColType"].Value.ToString() != "" && currentRow.Cells["ColRate"].Visible)
						{
							DGVSaleInv.CurrentCell = currentRow.Cells["ColRate"];
							colindx = DGVSaleInv.Columns["ColRate"].Index;
						}
						else if (!GlobalClass.AllowMultiRate)
						{
							DGVSaleInv.CurrentCell = currentRow.Cells["ColQnty"];
							colindx = DGVSaleInv.Columns["ColQnty"].Index;
						}
						else
						{
							DGVSaleInv.CurrentCell = currentRow.Cells["ColRate"];
							colindx = DGVSaleInv.Columns["ColRate"].Index;
						}
						DGVSaleInv.Focus();
					}

					if (GlobalClass.AllowSaleAddNote && !DgvPrd.Visible && !DgvBatch.Visible)
					{
						PanelRemarks.Visible = true;
						PanelRemarks.BringToFront();
						PanelRemarks.Dock = DockStyle.Right;
						PanelRemarks.Size = new Size(400, 291);
						txtRemks.Focus();
						try
						{
							// flg 0 loads the row's existing remark. A null cell value throws on
							// ToString and is caught as an empty remark.
							if (flg == 0)
								txtRemks.Text = DGVSaleInv.CurrentRow.Cells["ColRemarks"].Value.ToString();
							else
								txtRemks.Text = "";
						}
						catch
						{
							txtRemks.Text = "";
						}
					}
				}

				// While BatchIDGlbOld is set, the Enter is passed to the grid's key handler with
				// FlgDis 5, which is reset to 0 afterwards.
				if (BatchIDGlbOld != "")
				{
					FlgDis = 5;
					DGVSaleInv_KeyPress(sender, e);
					FlgDis = 0;
				}
			}
		}

		/// <summary>
		/// Puts the caret after the typed buffer and selects what follows. When the text is no
		/// longer than the buffer, the length is set to the buffer length.
		/// </summary>
		private void SelectAfterTyped()
		{
			txtProduct.SelectionStart = gbstr.Length;
			if (txtProduct.Text.Length > gbstr.Length)
				txtProduct.SelectionLength = txtProduct.Text.Length - gbstr.Length;
			else
				txtProduct.SelectionLength = gbstr.Length;
		}

		private void FillFilteredProducts(string condition, params object[] values)
		{
			dtFtlrPrd = new DataTable();
			daFltrPrd = new SqlDataAdapter(PrdListQuery + condition + " order by prdname,prdpack", GlobalClassSqlSev.Sqlcon);
			daFltrPrd.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
			for (int n = 0; n < values.Length; n++)
				daFltrPrd.SelectCommand.Parameters.AddWithValue("@p" + n, values[n] ?? "");
			daFltrPrd.Fill(dtFtlrPrd);
		}

		private DataTable FillBatchInfo(string query, params object[] values)
		{
			var adapter = new SqlDataAdapter(query, GlobalClassSqlSev.Sqlcon);
			adapter.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
			adapter.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
			for (int n = 0; n < values.Length; n++)
				adapter.SelectCommand.Parameters.AddWithValue("@p" + n, values[n] ?? "");
			var table = new DataTable();
			adapter.Fill(table);
			return table;
		}

		private string BarcodeBatchQuery()
		{
			// The number of quantity decimals is the length of QntyDecPp: a three-character value
			// gives round(ClStk,3). Style 103 turns binvdt into dd/mm/yyyy text.
			string dec = GlobalClass.QntyDecPp.Length.ToString();
			return "select Barcode,batchid,round(prate,2) as PRate,round(mrp,2) as MRP,round(retrate,2) as retrate,round(stkrate,2) as stkrate,round(transrate,2) as transrate,sysprd,batchno,round(rate1,2) as rate1,round(rate2,2) as rate2,round(ClStk," + dec
				+ ") as ClStk,SalDis as SDisc,expmnth,round(opstk," + dec
				+ ") as opstk,purdis,cldfstk,round(ClStk," + dec
				+ ") as ClStk1,cldfstk as cldfstk1,size,LocBatchid,LocSysprd,bsysno,convert(nvarchar(10), binvdt,103) as binvdt,binvno,bfn_sysid from batchinfo where  Brnid=@brnid and acyear=@acyear";
		}

		private string BatchListQuery()
		{
			// Has the same columns and filters as BarcodeBatchQuery in a different order, with
			// batchno near the front for the batch list.
			string dec = GlobalClass.QntyDecPp.Length.ToString();
			return "select Barcode,batchno,expmnth,batchid,round(prate,2) as PRate,round(mrp,2) as MRP,round(retrate,2) as retrate,round(stkrate,2) as stkrate,round(transrate,2) as transrate,sysprd,round(rate1,2) as rate1,round(rate2,2) as rate2,round(ClStk," + dec
				+ ") as ClStk,SalDis as SDisc,round(opstk," + dec
				+ ") as opstk,purdis,cldfstk,round(ClStk," + dec
				+ ") as ClStk1,cldfstk as cldfstk1,Size,LocBatchid,LocSysprd,bsysno,convert(nvarchar(10), binvdt,103) as binvdt,binvno,bfn_sysid from batchinfo where  Brnid=@brnid and acyear=@acyear";
		}
		#endregion

	}
}
