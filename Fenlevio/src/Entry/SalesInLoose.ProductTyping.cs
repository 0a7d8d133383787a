/*
 * Handles keystrokes in the product box of a sales-entry form and turns the typed text into a
 * chosen product, barcode batch or batch row, then moves the cursor into the invoice grid. Typed
 * characters collect in gbstr, not in the TextBox. The box is rewritten with the first match and
 * the untyped tail is selected, so the user sees autocompletion. Names are searched in viewprdlst
 * and filtered in DgvPrd. When no name matches, barcode prefixes are tried in batchinfo, which
 * sets BarSearch and then xBatchflg so that the next Enter resolves the exact barcode. While
 * DgvBatch shows, keystrokes instead narrow the batches of the product in SysprdL.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.AdvTree;
using Excel = Microsoft.Office.Interop.Excel;

namespace Fenlevio.Entry
{
	public partial class SalesInLoose : Form
	{
		private void txtProduct_KeyPress(object sender, KeyPressEventArgs e)
		{
			GlobalClass.LockCharacter(e);
			// Brackets and percent are wildcard or escape characters in both SQL LIKE and DataView
			// RowFilter patterns, which are built from this text, so they are never typed in.
			if (e.KeyChar == '[' || e.KeyChar == ']' || e.KeyChar == '%')
			{
				e.Handled = true;
				return;
			}
			// Enter only acts on the invoice when DGVSaleInv has rows, and every path through this
			// branch returns, so Enter is never added to gbstr.
			if (e.KeyChar == '\r')
			{
				if (DGVSaleInv.Rows.Count > 0)
				{
					// xBatchflg is 1 after the barcode-prefix block below has found rows, so this
					// Enter looks up the typed text as a full barcode.
					if (xBatchflg == 1)
					{
						int found = 0;
						string selectCommandText5 = "select distinct batchinfo.Hsncode,batchinfo.prdbarcd,Barcode,batchid,round(prate,2) as PRate,round(mrp,2) as MRP,round(retrate,2) as retrate,round(stkrate,2) as stkrate,round(transrate,2) as transrate,sysprd,batchno,round(rate1,2) as rate1,round(rate2,2) as rate2,dbo.q2l(ClStk,1," + GlobalClass.QntyDecPp.Length + ") as ClStk,SalDis as SDisc,expmnth,round(opstk," + GlobalClass.QntyDecPp.Length + ") as opstk,purdis,cldfstk,dbo.q2l(ClStk,1," + GlobalClass.QntyDecPp.Length + ") as ClStk1,cldfstk as cldfstk1,size,LocBatchid,LocSysprd,bsysno,convert(nvarchar(10), binvdt,103) as binvdt,binvno,bfn_sysid from batchinfo where  Brnid=@brnid and acyear=@acyear and (prdbarcd like @search + '%' or barcode like @search + '%')";
						daBatch = new SqlDataAdapter(selectCommandText5, GlobalClassSqlSev.Sqlcon);
						daBatch.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
						daBatch.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear.ToString());
						daBatch.SelectCommand.Parameters.AddWithValue("@search", txtProduct.Text.Trim());
						dtBatch = new DataTable();
						daBatch.Fill(dtBatch);
						// The SQL fetches prefix matches and Select keeps only exact matches on
						// either barcode column. For example, typing "890" may fetch rows for
						// "8901" and "890", but only the "890" row passes. If several rows pass,
						// the ids of the last one stay in batchidGlobal and SysprdL.
						DataRow[] rows = dtBatch.Select("barcode = '" + txtProduct.Text.Trim() + "' or prdbarcd = '" + txtProduct.Text.Trim() + "'");
						foreach (DataRow row in rows)
						{
							batchidGlobal = row["batchid"].ToString().Trim();
							SysprdL = row["sysprd"].ToString().Trim();
							found = 1;
							txtProduct.Text = "";
							flgBat = 1;
						}
						// With no exact match the buffer is reset too, so the next keystroke
						// starts a fresh search.
						if (found == 0)
						{
							MessageBox.Show("Barcode Not Found");
							txtProduct.Text = "";
							txtProduct.Focus();
							gbstr = "";
							return;
						}
					}
					else if (txtProduct.Text == "" && DgvPrd.Visible)
					{
						// Enter on an empty box while the product list is open ends item entry.
						// txtrt is added to txttot only when txttot is already nonzero, tax is
						// recomputed and the pickers are hidden. Focus goes to cmbcrd, skipping
						// the cell navigation below.
						DGVSaleInv.AllowUserToAddRows = false;
						if (txttot.Value != 0.0)
						{
							txttot.Value = Convert.ToDouble(txttot.Value + txtrt.Value);
						}
						if (DGVSaleInv.Rows.Count > 0)
						{
							addInvTax();
						}
						PanelPrd.Visible = false;
						DgvPrd.Visible = false;
						DgvBatch.Visible = false;
						DGVSaleInv.Enabled = true;
						PanelStkDtlB.Visible = true;
						cmbcrd.Focus();
						return;
					}
					// A resolved barcode and a highlighted product both reach dataclick. Selecting
					// all the text afterwards lets the next typing replace it.
					dataclick();
					txtProduct.SelectionStart = 0;
					txtProduct.SelectionLength = txtProduct.Text.Length;
					if (!DgvPrd.Visible && !DgvBatch.Visible)
					{
						// Cell navigation runs only once both pickers are closed, and the first
						// matching case wins. A blank type with zero rate goes to ColType when
						// that column is visible, otherwise to ColRate. A zero rate with a type
						// set goes to ColRate. With multi-rate off the cursor lands on ColQnty of
						// row rowindx. Any other row goes to ColRate. colindx records the chosen
						// column.
						if (DGVSaleInv.Rows.Count > 0 && DGVSaleInv.CurrentRow.Cells["ColType"].Value != null && DGVSaleInv.Rows.Count > 0 && Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColRate"].Value.ToString()) == 0.0 && DGVSaleInv.CurrentRow.Cells["ColType"].Value.ToString() == "" && DGVSaleInv.CurrentRow.Cells["ColType"].Visible)
						{
							if (DGVSaleInv.Columns["ColType"].Visible)
							{
								DGVSaleInv.CurrentCell = DGVSaleInv.CurrentRow.Cells["ColType"];
								colindx = DGVSaleInv.Columns["ColType"].Index;
							}
							else if (DGVSaleInv.Columns["ColRate"].Visible)
							{
								DGVSaleInv.CurrentCell = DGVSaleInv.CurrentRow.Cells["ColRate"];
								colindx = DGVSaleInv.Columns["ColRate"].Index;
								if (GlobalClass.AllowProductPhoto)
								{
									DispPrdImg(GlobalClass.GlobalBrID.ToString(), sysprdGlobal.ToString().Trim());
								}
							}
						}
						else if (DGVSaleInv.Rows.Count > 0 && DGVSaleInv.CurrentRow.Cells["ColRate"].Visible && DGVSaleInv.CurrentRow.Cells["ColType"].Value == null && Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColRate"].Value.ToString()) == 0.0 && !DGVSaleInv.CurrentRow.Cells["ColType"].Visible)
						{
							DGVSaleInv.CurrentCell = DGVSaleInv.CurrentRow.Cells["ColRate"];
							colindx = DGVSaleInv.Columns["ColRate"].Index;
							if (GlobalClass.AllowProductPhoto)
							{
								DispPrdImg(GlobalClass.GlobalBrID.ToString(), sysprdGlobal.ToString().Trim());
							}
						}
						else if (DGVSaleInv.Rows.Count > 0 && Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColRate"].Value.ToString()) == 0.0 && DGVSaleInv.CurrentRow.Cells["ColType"].Value != null && DGVSaleInv.CurrentRow.Cells["ColType"].Value.ToString() != "")
						{
							DGVSaleInv.CurrentCell = DGVSaleInv.CurrentRow.Cells["ColRate"];
							colindx = DGVSaleInv.Columns["ColRate"].Index;
							if (GlobalClass.AllowProductPhoto)
							{
								DispPrdImg(GlobalClass.GlobalBrID.ToString(), sysprdGlobal.ToString().Trim());
							}
						}
						else if (DGVSaleInv.Rows.Count > 0 && !GlobalClass.AllowMultiRate)
						{
							DGVSaleInv.CurrentCell = DGVSaleInv.Rows[rowindx].Cells["ColQnty"];
							if (GlobalClass.AllowProductPhoto)
							{
								DispPrdImg(GlobalClass.GlobalBrID.ToString(), sysprdGlobal.ToString().Trim());
							}
							colindx = DGVSaleInv.Columns["ColQnty"].Index;
						}
						else if (DGVSaleInv.Rows.Count > 0)
						{
							DGVSaleInv.CurrentCell = DGVSaleInv.CurrentRow.Cells["ColRate"];
							colindx = DGVSaleInv.Columns["ColRate"].Index;
							if (GlobalClass.AllowProductPhoto)
							{
								DispPrdImg(GlobalClass.GlobalBrID.ToString(), sysprdGlobal.ToString().Trim());
							}
						}
						double enteredQty = 0.0;
						if (DGVSaleInv.Rows.Count > 0 && DGVSaleInv.CurrentRow.Cells["ColQnty"].Value != null)
						{
							enteredQty = Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColQnty"].Value);
						}
						DGVSaleInv.Focus();
					}
					// With notes enabled, the remarks panel docks right at a fixed 400 by 291 and
					// takes focus.
					if (GlobalClass.AllowSaleAddNote && !DgvPrd.Visible && !DgvBatch.Visible)
					{
						PanelRemarks.Visible = true;
						PanelRemarks.BringToFront();
						PanelRemarks.Dock = DockStyle.Right;
						PanelRemarks.Size = new Size(400, 291);
						txtRemks.Focus();
						try
						{
							// When flg is 0 the box loads the row's saved remark, and any other
							// value starts it blank. With no current row or a null cell, ToString
							// throws and the catch leaves the box blank.
							if (flg == 0)
							{
								txtRemks.Text = DGVSaleInv.CurrentRow.Cells["ColRemarks"].Value.ToString().Trim();
							}
							else
							{
								txtRemks.Text = "";
							}
						}
						catch
						{
							txtRemks.Text = "";
						}
					}
				}
				// A nonempty BatchIDGlbOld forwards this same Enter to the invoice grid's key
				// handler. FlgDis is 5 only for that call.
				if (BatchIDGlbOld != "")
				{
					FlgDis = 5;
					DGVSaleInv_KeyPress(sender, e);
					FlgDis = 0;
				}
				return;
			}
			// '*' is a RowFilter wildcard. It is blocked only here, after the Enter branch.
			if (e.KeyChar == '[' || e.KeyChar == ']' || e.KeyChar == '%' || e.KeyChar == '*')
			{
				e.Handled = true;
				return;
			}
			// Backspace on an empty box returns without setting Handled, so the TextBox handles it
			// and gbstr is untouched.
			if (e.KeyChar == '\b' && txtProduct.Text.Trim() == "")
			{
				return;
			}
			// gbstr holds only what was typed, while the box may show more. A backspace is
			// appended and then removed together with the character before it: "PAR" plus
			// backspace is "PAR\b", which is cut to "PA". A lone backspace becomes empty.
			gbstr += e.KeyChar;
			if (e.KeyChar == '\b' && gbstr.Length > 1)
			{
				gbstr = gbstr.Substring(0, gbstr.Length - 2);
			}
			if (gbstr == "\b")
			{
				gbstr = "";
			}
			dtstkPrd = new DataTable();
			DataView dv = new DataView();
			if (gbstr != "")
			{
				// Fetches up to RowFilterRange products of this branch whose name starts with the
				// buffer.
				string selectCommandText = "select top " + GlobalClass.RowFilterRange + " Hsncode,prdname,prdpack,unqbarcd,staxid,mfgname,sysprd ,txbfdis,saldis,Brnid,ssysid,round(mrp,2) as MRP,round(retrate,2) as retrate,round(stkrate,2) as stkrate,round(trnrate,2) as trnrate,round(rate1,2) as rate1,round(rate2,2) as rate2,round(prate,2) as PRate,stkgrpName,Altprd,SRack,prdRemark,clstk,mfgid,box,unitid,stkgrpid,PrdSumry from viewprdlst where brnid=@brnid and prdname like @search + '%'";
				SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(selectCommandText, GlobalClassSqlSev.Sqlcon);
				sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
				sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@search", gbstr);
				sqlDataAdapter.Fill(dtstkPrd);
				dv = new DataView(dtstkPrd);
				if (dtstkPrd.Rows.Count > 0)
				{
					DgvPrd.DataSource = dv;
					DgvPrd.Visible = true;
					// The box shows the first match, and the selection length covers the part
					// beyond what was typed.
					txtProduct.Text = dtstkPrd.Rows[0]["prdname"].ToString().Trim();
					txtProduct.SelectionLength = txtProduct.Text.Length - gbstr.Length;
				}
				else
				{
					// No name matched, so the buffer is tried as a prefix of either barcode column
					// for this branch and accounting year.
					dtBatch = new DataTable();
					string selectCommandText2 = "select distinct Hsncode,prdbarcd,Barcode,batchid,round(prate,2) as PRate,batchno,expmnth,round(mrp,2) as MRP,round(retrate,2) as retrate,round(stkrate,2) as stkrate,round(transrate,2) as transrate,sysprd,round(rate1,2) as rate1,round(rate2,2) as rate2,dbo.q2l(ClStk,1," + GlobalClass.QntyDecPp.Length + ") as ClStk,SalDis as SDisc,round(opstk," + GlobalClass.QntyDecPp.Length + ") as opstk,purdis,cldfstk,dbo.q2l(ClStk,1," + GlobalClass.QntyDecPp.Length + ") as ClStk1,cldfstk as cldfstk1,size,LocBatchid,LocSysprd,bsysno,convert(nvarchar(10), binvdt,103) as binvdt,binvno,bfn_sysid from batchinfo where  Brnid=@brnid  and acyear=@acyear and (barcode like @search + '%' or prdbarcd like @search + '%')";
					sqlDataAdapter = new SqlDataAdapter(selectCommandText2, GlobalClassSqlSev.Sqlcon);
					sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
					sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear.ToString());
					sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@search", gbstr);
					dtBatch = new DataTable();
					sqlDataAdapter.Fill(dtBatch);
					if (dtBatch.Rows.Count > 0)
					{
						// Unbinding DgvPrd and setting BarSearch send this keystroke to the
						// barcode block below instead of the name filter.
						DgvPrd.DataSource = null;
						BarSearch = 1;
					}
					else
					{
						// Nothing matched either way, so the last typed character is dropped from
						// the buffer.
						gbstr = gbstr.Substring(0, gbstr.Length - 1);
						txtProduct.SelectionLength = txtProduct.Text.Length - gbstr.Length;
					}
				}
			}
			else
			{
				txtProduct.Text = "";
			}
			// Name filtering runs only while the product list shows and no barcode search is
			// active. Every filter pins brnid to the current branch. When SaleTypeV is 15, every
			// filter also requires mfgid to equal mfridGlobal.
			if (BarSearch == 0 && DgvPrd.Visible)
			{
				string secondWord = "";
				// A comma splits the input into name and pack. For "PARA 500,10", namePart is "PARA
				// 500" and packPart is "10". Inside namePart, a space splits off a second word: secondWord is
				// " 500", kept with its leading space. The filter then needs prdname to start with
				// "PARA", contain " 500", and prdpack to start with "10".
				if (gbstr.IndexOf(",") != -1)
				{
					int startIndex = 0;
					startIndex = gbstr.IndexOf(",", startIndex);
					string namePart = "";
					string packPart = "";
					namePart = gbstr.Substring(0, startIndex);
					packPart = gbstr.Substring(startIndex, gbstr.Length - startIndex).Replace(",", "");
					if (namePart.IndexOf(" ") != -1)
					{
						int startIndex2 = 0;
						startIndex2 = namePart.IndexOf(" ", startIndex2);
						secondWord = gbstr.Substring(startIndex2, gbstr.IndexOf(",") - startIndex2);
						if (SaleTypeV == 15)
						{
							dv.RowFilter = "prdname like '" + namePart.Substring(0, startIndex2) + "%' and prdname like '%" + secondWord + "%' and prdpack like '" + packPart.Trim() + "%' and mfgid='" + mfridGlobal + "' and brnid='" + GlobalClass.GlobalBrID + "'";
						}
						else
						{
							dv.RowFilter = "prdname like '" + namePart.Substring(0, startIndex2) + "%' and prdname like '%" + secondWord + "%' and prdpack like '" + packPart.Trim() + "%' and brnid='" + GlobalClass.GlobalBrID + "'";
						}
					}
					else if (SaleTypeV == 15)
					{
						dv.RowFilter = "prdname like '" + namePart.Trim() + "%' and prdpack like '%" + packPart.Trim() + "%' and mfgid='" + mfridGlobal + "' and brnid='" + GlobalClass.GlobalBrID + "'";
					}
					else
					{
						dv.RowFilter = "prdname like '" + namePart.Trim() + "%' and prdpack like '%" + packPart.Trim() + "%' and brnid='" + GlobalClass.GlobalBrID + "'";
					}
				}
				else if (gbstr.IndexOf(" ") != -1)
				{
					int startIndex3 = 0;
					startIndex3 = gbstr.IndexOf(" ", startIndex3);
					// With a space but no comma, "PARA 5" requires prdname to start with "PARA"
					// and to contain " 5".
					secondWord = gbstr.Substring(startIndex3, gbstr.Length - startIndex3);
					if (SaleTypeV == 15)
					{
						dv.RowFilter = "prdname like '" + gbstr.Substring(0, startIndex3) + "%' and prdname like '%" + secondWord + "%' and mfgid='" + mfridGlobal + "' and brnid='" + GlobalClass.GlobalBrID + "'";
					}
					else
					{
						dv.RowFilter = "prdname like '" + gbstr.Substring(0, startIndex3) + "%' and prdname like '%" + secondWord + "%' and brnid='" + GlobalClass.GlobalBrID + "'";
					}
				}
				else
				{
					// A single word matches the start of prdname or of unqbarcd.
					if (SaleTypeV == 15)
					{
						dv.RowFilter = "(prdname like '" + gbstr.Trim() + "%'  or unqbarcd like '" + gbstr.Trim() + "%') and mfgid='" + mfridGlobal + "' and brnid='" + GlobalClass.GlobalBrID + "'";
					}
					else
					{
						dv.RowFilter = "(prdname like '" + gbstr.Trim() + "%'  or unqbarcd like '" + gbstr.Trim() + "%')  and brnid='" + GlobalClass.GlobalBrID + "'";
					}
					// With one typed character nothing is selected. Otherwise the selection covers
					// the untyped tail, or is gbstr.Length when the box is not longer than the
					// buffer.
					if (gbstr.Length == 1)
					{
						txtProduct.SelectionLength = 0;
					}
					else if (txtProduct.Text.Length > gbstr.Length)
					{
						txtProduct.SelectionLength = txtProduct.Text.Length - gbstr.Length;
					}
					else
					{
						txtProduct.SelectionLength = gbstr.Length;
					}
				}
				// When the filter leaves no rows, BarSearch is reset and the key is swallowed,
				// leaving the box text as it was.
				if (dv.Count == 0)
				{
					BarSearch = 0;
					e.Handled = true;
					txtProduct.SelectionStart = gbstr.Length;
					if (txtProduct.Text.Length > gbstr.Length)
					{
						txtProduct.SelectionLength = txtProduct.Text.Length - gbstr.Length;
					}
					else
					{
						txtProduct.SelectionLength = gbstr.Length;
					}
				}
				else
				{
					// The first filtered product becomes the current choice. Its name fills the
					// box, and its SRack, mfgname, stkgrpName, prdRemark and clstk fill the
					// labels. Clearing xBatchflg makes Enter take the product path, and SysprdL
					// feeds the batch filter below.
					DgvPrd.DataSource = dv;
					showPrdTableSales(DgvPrd, DgvBatch);
					if (DgvPrd.Rows.Count > 0)
					{
						xBatchflg = 0;
						txtProduct.Text = DgvPrd.Rows[0].Cells["prdname"].Value.ToString().Trim();
						lblRack.Text = DgvPrd.Rows[0].Cells["SRack"].Value.ToString().Trim();
						lblMfg.Text = DgvPrd.Rows[0].Cells["mfgname"].Value.ToString().Trim();
						lblTaxP.Text = DgvPrd.Rows[0].Cells["stkgrpName"].Value.ToString().Trim();
						txtPrdRemrk.Text = DgvPrd.Rows[0].Cells["prdRemark"].Value.ToString().Trim();
						lblStock.Text = DgvPrd.Rows[0].Cells["clstk"].Value.ToString().Trim();
						lblTaxPB.Text = DgvPrd.Rows[0].Cells["stkgrpName"].Value.ToString().Trim();
						lblStockB.Text = DgvPrd.Rows[0].Cells["clstk"].Value.ToString().Trim();
						SysprdL = DgvPrd.Rows[0].Cells["sysprd"].Value.ToString().Trim();
						prevPrd = txtProduct.Text;
					}
					GlobalClass.SetRowIndex = 0;
				}
				// Handled is set here, so the TextBox never inserts the character itself and the
				// visible text is only what this code writes.
				e.Handled = true;
				if (secondWord != "")
				{
					// The selection starts after the first upper-cased occurrence of the second
					// word. For example, with "PARA 500 TAB" and " 500" found at 4, the start is 8
					// and the length is 4.
					txtProduct.SelectionStart = txtProduct.Text.IndexOf(secondWord.ToUpper()) + secondWord.Length;
					txtProduct.SelectionLength = txtProduct.Text.Length - (txtProduct.Text.IndexOf(secondWord.ToUpper()) + secondWord.Length);
				}
				else
				{
					// For example, gbstr "PAR" with box "PARACETAMOL" gives start 3 and length 8,
					// selecting "ACETAMOL".
					txtProduct.SelectionStart = gbstr.Length;
					if (txtProduct.Text.Length >= gbstr.Length)
					{
						txtProduct.SelectionLength = txtProduct.Text.Length - gbstr.Length;
					}
					else
					{
						txtProduct.SelectionLength = txtProduct.Text.Length;
					}
				}
			}
			// The barcode list is built only for buffers of up to three characters. Longer buffers
			// skip it while BarSearch stays set.
			if (BarSearch == 1 && gbstr.Length <= 3)
			{
				dtBatch = new DataTable();
				string selectCommandText3 = "select distinct Prdbarcd,Barcode,Batchid,round(prate,2) as PRate,batchno,expmnth,round(mrp,2) as MRP,round(retrate,2) as retrate,round(stkrate,2) as stkrate,round(transrate,2) as transrate,sysprd,round(rate1,2) as rate1,round(rate2,2) as rate2,dbo.q2l(ClStk,1," + GlobalClass.QntyDecPp.Length + ") as ClStk,SalDis as SDisc,round(opstk," + GlobalClass.QntyDecPp.Length + ") as opstk,purdis,cldfstk,dbo.q2l(ClStk,1," + GlobalClass.QntyDecPp.Length + ") as ClStk1,cldfstk as cldfstk1,size,LocBatchid,LocSysprd,bsysno,convert(nvarchar(10), binvdt,103) as binvdt,binvno,bfn_sysid from batchinfo where  Brnid=@brnid  and acyear=@acyear and (barcode like @search + '%' or prdbarcd like @search + '%')";
				SqlDataAdapter sqlDataAdapter2 = new SqlDataAdapter(selectCommandText3, GlobalClassSqlSev.Sqlcon);
				sqlDataAdapter2.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
				sqlDataAdapter2.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear.ToString());
				sqlDataAdapter2.SelectCommand.Parameters.AddWithValue("@search", gbstr);
				dtBatch = new DataTable();
				sqlDataAdapter2.Fill(dtBatch);
				DataView dataView = new DataView(dtBatch);
				// With no rows, the last character is dropped and BarSearch cleared, provided more
				// than one character remains and the box is at least as long as the buffer.
				if (dataView.Count == 0 && gbstr.Length > 1 && txtProduct.Text.Length >= gbstr.Length)
				{
					gbstr = gbstr.Substring(0, gbstr.Length - 1);
					txtProduct.SelectionLength = txtProduct.Text.Length - gbstr.Length;
					BarSearch = 0;
				}
				else
				{
					// Otherwise the first row's batchid and sysprd are stored and the box shows
					// exactly the buffer. Setting xBatchflg to 1 makes the next Enter do the
					// exact-barcode lookup at the top.
					SelRowIndex = 0;
					DgvBarCD.DataSource = dataView;
					if (DgvBarCD.Rows.Count > 0)
					{
						batchidGlobal = DgvBarCD.Rows[0].Cells["batchid"].Value.ToString().Trim();
						txtProduct.Text = gbstr;
						SysprdL = DgvBarCD.Rows[0].Cells["sysprd"].Value.ToString().Trim();
						xBatchflg = 1;
					}
				}
				e.Handled = true;
				txtProduct.SelectionStart = gbstr.Length;
				if (txtProduct.Text.Length > gbstr.Length)
				{
					txtProduct.SelectionLength = txtProduct.Text.Length - gbstr.Length;
				}
				else
				{
					txtProduct.SelectionLength = gbstr.Length;
				}
			}
			// The rest runs only while DgvBatch shows, narrowing the batches of the chosen
			// product.
			if (!DgvBatch.Visible)
			{
				return;
			}
			dtBatch = new DataTable();
			// ClStk comes from ColUnit of row rowindx and ClStk1 from ColUnit of the current row,
			// so both cells need a value for ToString.
			string selectCommandText4 = "select  Barcode,Batchno,batchid,round(prate,2) as PRate,round(mrp,2) as MRP,round(retrate,2) as retrate,round(stkrate,2) as stkrate,round(transrate,2) as transrate,sysprd,round(rate1,2) as rate1,round(rate2,2) as rate2,dbo.q2l(ClStk," + DGVSaleInv.Rows[rowindx].Cells["ColUnit"].Value.ToString() + ",3) as ClStk,SalDis as SDisc,expmnth,round(opstk," + GlobalClass.QntyDecPp.Length + ") as opstk,purdis,cldfstk,dbo.q2l(ClStk," + DGVSaleInv.CurrentRow.Cells["ColUnit"].Value.ToString() + ",3) as ClStk1,cldfstk as cldfstk1,size,LocBatchid,LocSysprd,bsysno,convert(nvarchar(10), binvdt,103) as binvdt,binvno,bfn_sysid from batchinfo where  Brnid=@brnid  and acyear=@acyear and barcode like @search + '%'";
			SqlDataAdapter sqlDataAdapter3 = new SqlDataAdapter(selectCommandText4, GlobalClassSqlSev.Sqlcon);
			sqlDataAdapter3.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
			sqlDataAdapter3.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear.ToString());
			sqlDataAdapter3.SelectCommand.Parameters.AddWithValue("@search", gbstr);
			sqlDataAdapter3.Fill(dtBatch);
			dv = new DataView(dtBatch);
			if (dtBatch.Rows.Count > 0)
			{
				// Sorting by batchno is only set when rows came back.
				dv.Sort = "batchno";
			}
			if (dv.Count > 0)
			{
				// Keeps rows of the product in SysprdL, which is inserted unquoted, whose MRP or
				// batch number starts with the buffer. When negative stock is disallowed and
				// StypeG is 1, CLSTK must also be above zero, compared as a decimal.
				if (!GlobalClass.AllowNegStk && StypeG == 1)
				{
					dv.RowFilter = "sysprd=" + SysprdL + " and CONVERT(CLSTK, System.Decimal) > 0 and (mrp like '" + gbstr + "%' or batchno like '" + gbstr + "%')";
				}
				else
				{
					dv.RowFilter = "sysprd=" + SysprdL + " and (mrp like '" + gbstr + "%' or batchno like '" + gbstr + "%')";
				}
			}
			if (dv.Count == 0)
			{
				// With no batch match the last typed character is dropped and the box text is left
				// as it was.
				if (gbstr.Length > 0)
				{
					gbstr = gbstr.Substring(0, gbstr.Length - 1);
				}
			}
			else
			{
				// On a match, panelBatch shows, the shared row index resets and the box shows the
				// buffer.
				panelBatch.Visible = true;
				GlobalClass.SetRowIndex = 0;
				DgvBatch.DataSource = dv;
				txtProduct.Text = gbstr;
			}
			e.Handled = true;
			txtProduct.SelectionStart = gbstr.Length;
			// If setting the selection throws, the selection falls back to zero length.
			try
			{
				if (txtProduct.Text.Length > gbstr.Length)
				{
					txtProduct.SelectionLength = txtProduct.Text.Length - gbstr.Length;
				}
				else
				{
					txtProduct.SelectionLength = gbstr.Length;
				}
			}
			catch
			{
				txtProduct.SelectionLength = 0;
			}
		}
	}
}
