/*
 * Handles key presses in the sales-invoice product box and turns each typed character into a live
 * search. Characters build up in the shared field gbstr. Depending on BarSearch and which grid is
 * visible, a key re-queries one of three things: products by name and pack, batches by barcode
 * prefix, or batches of the chosen product by MRP or batch number. The box is then filled from the
 * first match with the untyped tail selected. Enter commits the highlighted batch or an exact
 * barcode, or closes the product panel when the box is empty, then moves to the right invoice cell
 * and may open the remarks panel.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;
using DevComponents.Editors;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using ProgramData = System.Environment;

namespace Fenlevio.Entry
{
	public partial class UtilityInv : Form
	{
		#region WhenTextsIsChanged
		/// <summary>
		/// Keeps gbstr in step with what the user has typed. Setting e.Handled stops the TextBox
		/// from inserting the key itself, because this handler writes Text and the selection on its
		/// own.
		/// </summary>
		private void txtProduct_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Every key other than Enter is treated as search input; Enter is handled in the block
			// further down.
			if (e.KeyChar != '\r')
			{
				// '[', ']' and '%' are pattern characters in a SQL Server LIKE, and gbstr ends up
				// inside LIKE patterns below, so these keys are swallowed instead of changing what
				// the pattern matches.
				if (e.KeyChar == '[' || e.KeyChar == ']' || e.KeyChar == '%')
				{
					e.Handled = true;
					return;
				}
				// Backspace on an empty box has nothing to remove, so gbstr is left unchanged.
				if ((((int)e.KeyChar) == 8) && (txtProduct.Text.Trim() == "")) return;
				// Backspace is appended first and then cut off together with the character before
				// it: "PAR" becomes "PAR\b" and then "PA". Math.Max keeps a backspace on an empty
				// gbstr from giving a negative length.
				gbstr += e.KeyChar.ToString();
				if ((int)e.KeyChar == 8)
				{
					gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 2, 0));
				}
				// BarSearch 0 is name search. It becomes 1 below when a comma search finds
				// nothing, which switches this same keystroke into barcode lookup.
				if (BarSearch == 0)
				{
					if (DgvPrd.Visible == true)
					{
						string Str = "";
						// A comma splits the input into name and pack: for "PARA 500,10", Str1 is
						// "PARA 500" and Str2 is "10".
						if (gbstr.IndexOf(",") != -1)
						{
							int k = 0;
							k = gbstr.IndexOf(",", k);
							string Str1 = "", Str2 = "";
							Str1 = gbstr.Substring(0, k);
							Str2 = gbstr.Substring(k, gbstr.Length - k).Replace(",", "");
							// With a space in the name part, the text before the first space must
							// start the name and the rest, up to the comma, must appear somewhere
							// in it. For the example, Prd1 is "PARA", Prd2 is " 500" with its
							// leading space, and the pack must start with "10".
							if (Str1.IndexOf(" ") != -1)
							{
								int j = 0;
								j = Str1.IndexOf(" ", j);
								Str = gbstr.Substring(j, gbstr.IndexOf(",") - j);
								dtFtlrPrd = new DataTable();
								// Results are capped at 100 rows, limited to the current branch
								// and sorted by name and pack, so row 0 is the first alphabetical
								// match used for autocompletion.
								daFltrPrd = new SqlDataAdapter("select top 100 prdname,prdpack,unqbarcd,staxid,mfgname,sysprd ,txbfdis,saldis,Brnid,ssysid,round(mrp,2) as MRP,round(retrate,2) as retrate,round(stkrate,2) as stkrate,round(trnrate,2) as trnrate,round(rate1,2) as rate1,round(rate2,2) as rate2,round(prate,2) as PRate,stkgrpName,Altprd,SRack,prdRemark,clstk,mfgid,box,unitid,stkgrpid from viewprdlst where Brnid =@Brnid and prdname like @Prd1 + '%' and prdname like '%' + @Prd2 + '%' and prdpack like @Pack + '%' order by prdname,prdpack", GlobalClassSqlSev.Sqlcon);
								daFltrPrd.SelectCommand.Parameters.AddWithValue("@Brnid", Convert.ToString(GlobalClass.GlobalBrID));
								daFltrPrd.SelectCommand.Parameters.AddWithValue("@Prd1", Str1.Substring(0, j));
								daFltrPrd.SelectCommand.Parameters.AddWithValue("@Prd2", Str);
								daFltrPrd.SelectCommand.Parameters.AddWithValue("@Pack", Str2.Trim());
								daFltrPrd.Fill(dtFtlrPrd);
							}
							else
							{
								dtFtlrPrd = new DataTable();
								// Without a space the whole name part is a prefix, and here the
								// pack only has to contain Str2, not start with it.
								daFltrPrd = new SqlDataAdapter("select top 100 prdname,prdpack,unqbarcd,staxid,mfgname,sysprd ,txbfdis,saldis,Brnid,ssysid,round(mrp,2) as MRP,round(retrate,2) as retrate,round(stkrate,2) as stkrate,round(trnrate,2) as trnrate,round(rate1,2) as rate1,round(rate2,2) as rate2,round(prate,2) as PRate,stkgrpName,Altprd,SRack,prdRemark,clstk,mfgid,box,unitid,stkgrpid from viewprdlst where Brnid =@Brnid and prdname like @Prd1 + '%' and prdpack like '%' + @Pack + '%' order by prdname,prdpack", GlobalClassSqlSev.Sqlcon);
								daFltrPrd.SelectCommand.Parameters.AddWithValue("@Brnid", Convert.ToString(GlobalClass.GlobalBrID));
								daFltrPrd.SelectCommand.Parameters.AddWithValue("@Prd1", Str1.Trim());
								daFltrPrd.SelectCommand.Parameters.AddWithValue("@Pack", Str2.Trim());
								daFltrPrd.Fill(dtFtlrPrd);
							}
						}
						else
						{
							// No comma: the input is split at the first space, so "PARA 5"
							// searches names starting with "PARA" and containing " 5".
							if (gbstr.IndexOf(" ") != -1)
							{
								int j = 0;
								j = gbstr.IndexOf(" ", j);
								Str = gbstr.Substring(j, gbstr.Length - j);
								dtFtlrPrd = new DataTable();
								daFltrPrd = new SqlDataAdapter("select top 100 prdname,prdpack,unqbarcd,staxid,mfgname,sysprd ,txbfdis,saldis,Brnid,ssysid,round(mrp,2) as MRP,round(retrate,2) as retrate,round(stkrate,2) as stkrate,round(trnrate,2) as trnrate,round(rate1,2) as rate1,round(rate2,2) as rate2,round(prate,2) as PRate,stkgrpName,Altprd,SRack,prdRemark,clstk,mfgid,box,unitid,stkgrpid from viewprdlst where Brnid =@Brnid and prdname like @Prd1 + '%' and prdname like '%' + @Prd2 + '%' order by prdname,prdpack", GlobalClassSqlSev.Sqlcon);
								daFltrPrd.SelectCommand.Parameters.AddWithValue("@Brnid", Convert.ToString(GlobalClass.GlobalBrID));
								daFltrPrd.SelectCommand.Parameters.AddWithValue("@Prd1", gbstr.Substring(0, j));
								daFltrPrd.SelectCommand.Parameters.AddWithValue("@Prd2", Str);
								daFltrPrd.Fill(dtFtlrPrd);
								// A keystroke that leaves no match is rejected: it is dropped from
								// gbstr and marked handled, so the box keeps its previous text and
								// grid.
								if (dtFtlrPrd.Rows.Count == 0)
								{
									e.Handled = true;
									gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 1, 0));
									return;
								}
							}
							else
							{
								dtFtlrPrd = new DataTable();
								// An empty gbstr runs no query, which leaves dtFtlrPrd empty so
								// the no-match branch below runs.
								if (gbstr != "")
								{
									daFltrPrd = new SqlDataAdapter("select top 100 prdname,prdpack,unqbarcd,staxid,mfgname,sysprd ,txbfdis,saldis,Brnid,ssysid,round(mrp,2) as MRP,round(retrate,2) as retrate,round(stkrate,2) as stkrate,round(trnrate,2) as trnrate,round(rate1,2) as rate1,round(rate2,2) as rate2,round(prate,2) as PRate,stkgrpName,Altprd,SRack,prdRemark,clstk,mfgid,box,unitid,stkgrpid from viewprdlst where Brnid =@Brnid and prdname like @Prd1 + '%' order by prdname,prdpack", GlobalClassSqlSev.Sqlcon);
									daFltrPrd.SelectCommand.Parameters.AddWithValue("@Brnid", Convert.ToString(GlobalClass.GlobalBrID));
									daFltrPrd.SelectCommand.Parameters.AddWithValue("@Prd1", gbstr.Trim());
									daFltrPrd.Fill(dtFtlrPrd);
								}
								// On no match the last character is removed and the query rerun
								// with the shorter prefix, so dtFtlrPrd again holds the rows for
								// the accepted text; the grid is not rebound on this path.
								if (dtFtlrPrd.Rows.Count == 0)
								{
									e.Handled = true;
									if (gbstr != "")
									{
										gbstr = gbstr.Substring(0, gbstr.Length - 1);
										dtFtlrPrd = new DataTable();
										daFltrPrd = new SqlDataAdapter("select top 100 prdname,prdpack,unqbarcd,staxid,mfgname,sysprd ,txbfdis,saldis,Brnid,ssysid,round(mrp,2) as MRP,round(retrate,2) as retrate,round(stkrate,2) as stkrate,round(trnrate,2) as trnrate,round(rate1,2) as rate1,round(rate2,2) as rate2,round(prate,2) as PRate,stkgrpName,Altprd,SRack,prdRemark,clstk,mfgid,box,unitid,stkgrpid from viewprdlst where Brnid =@Brnid and prdname like @Prd1 + '%' order by prdname,prdpack", GlobalClassSqlSev.Sqlcon);
										daFltrPrd.SelectCommand.Parameters.AddWithValue("@Brnid", Convert.ToString(GlobalClass.GlobalBrID));
										daFltrPrd.SelectCommand.Parameters.AddWithValue("@Prd1", gbstr.Trim());
										daFltrPrd.Fill(dtFtlrPrd);
									}
									// Keeps the part of the box beyond the accepted prefix
									// selected, so the next key overwrites it.
									if (txtProduct.Text.Length > 0) txtProduct.SelectionLength = txtProduct.Text.Length - gbstr.Length;
									return;
								}
								// These selection lengths are overwritten by the selection code
								// that runs after the grid is bound.
								if (gbstr.Length == 1)
								{
									txtProduct.SelectionLength = 0;
								}
								else
								{
									if (txtProduct.Text.Length > gbstr.Length) txtProduct.SelectionLength = txtProduct.Text.Length - gbstr.Length;
									else txtProduct.SelectionLength = gbstr.Length;
								}
							}
						}
						// Zero rows can only reach this point from the comma branches, since the
						// others return on no match; the input is then tried as a barcode.
						if (dtFtlrPrd.Rows.Count == 0)
						{
							BarSearch = 1;
							e.Handled = true;
							txtProduct.SelectionStart = gbstr.Length;
							if (txtProduct.Text.Length > gbstr.Length) txtProduct.SelectionLength = txtProduct.Text.Length - gbstr.Length;
							else txtProduct.SelectionLength = gbstr.Length;
						}
						else
						{
							// Binding the grid and copying row 0 into the box and labels gives
							// autocomplete: typing "PA" fills the box with the first product whose
							// name starts with PA.
							DgvPrd.DataSource = dtFtlrPrd;
							showPrdTableSales(DgvPrd, DgvBatch);
							if (DgvPrd.Rows.Count > 0)
							{
								// xBatchflg 0 marks that the current pick came from name search,
								// not from a barcode, which the Enter branch checks.
								xBatchflg = 0;
								txtProduct.Text = DgvPrd.Rows[0].Cells["prdname"].Value.ToString();
								lblRack.Text = DgvPrd.Rows[0].Cells["SRack"].Value.ToString();
								lblMfg.Text = DgvPrd.Rows[0].Cells["mfgname"].Value.ToString();
								lblTaxP.Text = DgvPrd.Rows[0].Cells["stkgrpName"].Value.ToString();
								txtPrdRemrk.Text = DgvPrd.Rows[0].Cells["prdRemark"].Value.ToString();
								lblStock.Text = DgvPrd.Rows[0].Cells["clstk"].Value.ToString();
								panelTaxPB.Text = DgvPrd.Rows[0].Cells["stkgrpName"].Value.ToString();
								PanelStockB.Text = DgvPrd.Rows[0].Cells["clstk"].Value.ToString();
								// SysprdL carries the chosen product into the batch filter and the
								// Enter handling.
								SysprdL = DgvPrd.Rows[0].Cells["sysprd"].Value.ToString();
								prevPrd = txtProduct.Text;
							}
							GlobalClass.SetRowIndex = 0;
						}
						e.Handled = true;
						if (Str != "")
						{
							// With a second search term, selection starts just after where that
							// term appears in the filled name, so only the remaining tail is
							// highlighted. The term is upper-cased because IndexOf compares
							// case-sensitively.
							txtProduct.SelectionStart = txtProduct.Text.IndexOf(Str.ToUpper()) + Str.Length;
							txtProduct.SelectionLength = txtProduct.Text.Length - (txtProduct.Text.IndexOf(Str.ToUpper()) + Str.Length);
						}
						else
						{
							// Otherwise everything after the typed prefix is selected: with gbstr
							// "PA" and text "PARACETAMOL", selection starts at 2 and runs 9
							// characters.
							txtProduct.SelectionStart = gbstr.Length;
							if (txtProduct.Text.Length >= gbstr.Length)
								txtProduct.SelectionLength = txtProduct.Text.Length - gbstr.Length;
							else
								txtProduct.SelectionLength = txtProduct.Text.Length;
						}
					}
				}
				// Barcode mode only runs while at most three characters are typed. It matches
				// batches of this branch and accounting year whose barcode starts with gbstr.
				if (BarSearch == 1 && gbstr.Length <= 3)
				{
					// ClStk and opstk are rounded to as many decimals as GlobalClass.QntyDecPp has
					// characters.
					SqlDataAdapter da = new SqlDataAdapter("select Barcode,batchid,round(prate,2) as PRate,round(mrp,2) as MRP,round(retrate,2) as retrate,round(stkrate,2) as stkrate,round(transrate,2) as transrate,sysprd,batchno,round(rate1,2) as rate1,round(rate2,2) as rate2,round(ClStk," + GlobalClass.QntyDecPp.Length + ") as ClStk,SalDis as SDisc,expmnth,round(opstk," + GlobalClass.QntyDecPp.Length + ") as opstk,purdis,cldfstk,round(ClStk," + GlobalClass.QntyDecPp.Length + ") as ClStk1,cldfstk as cldfstk1,size,LocBatchid,LocSysprd,bsysno,convert(nvarchar(10), binvdt,103) as binvdt,binvno,bfn_sysid from batchinfo where  Brnid=@Brnid and acyear=@AcYear and barcode like @Bar + '%'", GlobalClassSqlSev.Sqlcon);
					da.SelectCommand.Parameters.AddWithValue("@Brnid", Convert.ToString(GlobalClass.GlobalBrID));
					da.SelectCommand.Parameters.AddWithValue("@AcYear", Convert.ToString(GlobalClass.GlobalAcYear));
					da.SelectCommand.Parameters.AddWithValue("@Bar", gbstr);
					BatchInfoDt = new DataTable();
					da.Fill(BatchInfoDt);
					// No barcode match drops the last character and returns to name search for the
					// next key.
					if (BatchInfoDt.Rows.Count == 0)
					{
						gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 1, 0));
						BarSearch = 0;
					}
					else
					{
						SelRowIndex = 0;
						DgvBarCD.DataSource = BatchInfoDt;
						// The first matching batch becomes current, and xBatchflg 1 tells the
						// Enter branch to resolve the box text as an exact barcode.
						batchidGlobal = BatchInfoDt.Rows[0]["batchid"].ToString();
						txtProduct.Text = gbstr;
						SysprdL = DgvBarCD.Rows[0].Cells["sysprd"].Value.ToString();
						xBatchflg = 1;
					}
					e.Handled = true;
					txtProduct.SelectionStart = gbstr.Length;
					if (txtProduct.Text.Length > gbstr.Length) txtProduct.SelectionLength = txtProduct.Text.Length - gbstr.Length;
					else txtProduct.SelectionLength = gbstr.Length;
				}
				// While the batch grid is open, keys filter the batches of product SysprdL whose
				// MRP or batch number starts with gbstr; a null SysprdL is sent as DBNull.
				if (DgvBatch.Visible == true)
				{
					// Escape leaves batch selection and returns to the product grid, after taking
					// off the Escape character appended to gbstr above.
					if (e.KeyChar == 27)
					{
						if (gbstr.EndsWith(((char)27).ToString())) gbstr = gbstr.Substring(0, gbstr.Length - 1);
						DgvBatch.Visible = false;
						DgvPrd.Visible = true;
						txtPrd.Focus();
						return;
					}
					SqlDataAdapter da = new SqlDataAdapter("select Barcode,batchno,expmnth,batchid,round(prate,2) as PRate,round(mrp,2) as MRP,round(retrate,2) as retrate,round(stkrate,2) as stkrate,round(transrate,2) as transrate,sysprd,round(rate1,2) as rate1,round(rate2,2) as rate2,round(ClStk," + GlobalClass.QntyDecPp.Length + ") as ClStk,SalDis as SDisc,round(opstk," + GlobalClass.QntyDecPp.Length + ") as opstk,purdis,cldfstk,round(ClStk," + GlobalClass.QntyDecPp.Length + ") as ClStk1,cldfstk as cldfstk1,size,LocBatchid,LocSysprd,bsysno,convert(nvarchar(10), binvdt,103) as binvdt,binvno,bfn_sysid from batchinfo where  Brnid=@Brnid and acyear=@AcYear and sysprd=@Sysprd  and (mrp like @Srch + '%' or batchno like @Srch + '%')", GlobalClassSqlSev.Sqlcon);
					da.SelectCommand.Parameters.AddWithValue("@Brnid", Convert.ToString(GlobalClass.GlobalBrID));
					da.SelectCommand.Parameters.AddWithValue("@AcYear", Convert.ToString(GlobalClass.GlobalAcYear));
					da.SelectCommand.Parameters.AddWithValue("@Sysprd", (object)SysprdL ?? DBNull.Value);
					da.SelectCommand.Parameters.AddWithValue("@Srch", gbstr);
					BatchInfoDt = new DataTable();
					da.Fill(BatchInfoDt);
					// A key that matches no batch is dropped from gbstr, and the grid keeps its
					// previous rows.
					if (BatchInfoDt.Rows.Count == 0)
					{
						gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 1, 0));
					}
					else
					{
						GlobalClass.SetRowIndex = 0;
						DgvBatch.DataSource = BatchInfoDt;
						txtProduct.Text = gbstr;
					}
					e.Handled = true;
					txtProduct.SelectionStart = gbstr.Length;
					if (txtProduct.Text.Length > gbstr.Length) txtProduct.SelectionLength = txtProduct.Text.Length - gbstr.Length;
					else txtProduct.SelectionLength = gbstr.Length;
				}
			}
			// Enter only acts when the invoice grid has rows. The batch grid is checked first,
			// then a barcode pick, then an empty box that ends item entry.
			if (e.KeyChar == '\r')
			{
				if (DGVSaleInv.Rows.Count > 0)
				{
					if (DgvBatch.Visible == true)
					{
						if (DgvBatch.Rows.Count > 0)
						{
							// When the product panel is open, the batch grid's current row becomes
							// the chosen batch, and flgBat 1 flags that a batch was picked.
							DgvBatch.Focus();
							if (DgvBatch.Rows.Count > 0)
								if (DgvBatch.CurrentRow.Cells["batchid"].Value != null)
									if (DgvBatch.Visible == true && PanelPrd.Visible == true)
									{
										batchidGlobal = DgvBatch.CurrentRow.Cells["batchid"].Value.ToString();
										flgBat = 1;
									}
						}
					}
					else if (xBatchflg == 1)
					{
						int flg = 0;
						// Exact barcode match on the full box text. If several batches share it,
						// the loop leaves the last row's batch and product in place.
						SqlDataAdapter da = new SqlDataAdapter("select Barcode,batchid,round(prate,2) as PRate,round(mrp,2) as MRP,round(retrate,2) as retrate,round(stkrate,2) as stkrate,round(transrate,2) as transrate,sysprd,batchno,round(rate1,2) as rate1,round(rate2,2) as rate2,round(ClStk," + GlobalClass.QntyDecPp.Length + ") as ClStk,SalDis as SDisc,expmnth,round(opstk," + GlobalClass.QntyDecPp.Length + ") as opstk,purdis,cldfstk,round(ClStk," + GlobalClass.QntyDecPp.Length + ") as ClStk1,cldfstk as cldfstk1,size,LocBatchid,LocSysprd,bsysno,convert(nvarchar(10), binvdt,103) as binvdt,binvno,bfn_sysid from batchinfo where  Brnid=@Brnid and acyear=@AcYear and barcode = @Bar", GlobalClassSqlSev.Sqlcon);
						da.SelectCommand.Parameters.AddWithValue("@Brnid", Convert.ToString(GlobalClass.GlobalBrID));
						da.SelectCommand.Parameters.AddWithValue("@AcYear", Convert.ToString(GlobalClass.GlobalAcYear));
						da.SelectCommand.Parameters.AddWithValue("@Bar", txtProduct.Text);
						BatchInfoDt = new DataTable();
						da.Fill(BatchInfoDt);
						foreach (DataRow dr in BatchInfoDt.Rows)
						{
							batchidGlobal = dr["batchid"].ToString();
							SysprdL = dr["sysprd"].ToString();
							flg = 1;
							txtProduct.Text = "";
							flgBat = 1;
						}

						// A barcode with no batch shows a message, clears the box and gbstr, and
						// stops before dataclick runs.
						if (flg == 0)
						{
							MessageBox.Show("Barcode Not Found", "Message");
							txtProduct.Text = "";
							txtProduct.Focus();
							gbstr = "";
							return;
						}
					}
					else if (txtProduct.Text == "")
						if (DgvPrd.Visible == true)
						{
							// An empty box with the product grid showing ends item entry. The
							// blank new row is removed, taxes are added, the panels are hidden and
							// focus moves to cmbcrd.
							DGVSaleInv.AllowUserToAddRows = false;

							// txttot is increased by txtrt only when it is already nonzero.
							if (txttot.Value != 0)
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
					// Every Enter path that did not return above reaches dataclick.
					dataclick();

					// The whole box text is selected so the next keystroke replaces it.
					txtProduct.SelectionStart = 0;
					txtProduct.SelectionLength = txtProduct.Text.Length;
					// With both lookup grids closed, the cursor moves to the first invoice cell
					// that still needs input. That is type when rate is 0 and type is blank and
					// visible; rate when type is hidden; rate, or else MRP, when type is filled
					// but rate is 0. Otherwise it is quantity, or rate when multi-rate is allowed.
					if (DgvPrd.Visible == false && DgvBatch.Visible == false)
					{
						if (Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColRate"].Value.ToString()) == 0
							&& DGVSaleInv.CurrentRow.Cells["ColType"].Value.ToString() == "" && DGVSaleInv.CurrentRow.Cells["ColType"].Visible == true)
						{
							if (DGVSaleInv.Columns["ColType"].Visible == true)
							{
								DGVSaleInv.CurrentCell = DGVSaleInv.CurrentRow.Cells["ColType"];
								colindx = DGVSaleInv.Columns["ColType"].Index;
							}
							else if (DGVSaleInv.Columns["ColRate"].Visible == true)
							{
								DGVSaleInv.CurrentCell = DGVSaleInv.CurrentRow.Cells["ColRate"];
								colindx = DGVSaleInv.Columns["ColRate"].Index;
							}
						}
						else
						{
							if (DGVSaleInv.CurrentRow.Cells["ColRate"].Visible == true && Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColRate"].Value.ToString()) == 0
							&& DGVSaleInv.CurrentRow.Cells["ColType"].Value.ToString() == "" && DGVSaleInv.CurrentRow.Cells["ColType"].Visible == false)
							{
								DGVSaleInv.CurrentCell = DGVSaleInv.CurrentRow.Cells["ColRate"];
								colindx = DGVSaleInv.Columns["ColRate"].Index;
							}
							else if (Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColRate"].Value.ToString()) == 0
								&& DGVSaleInv.CurrentRow.Cells["ColType"].Value.ToString() != "")
							{
								if (DGVSaleInv.CurrentRow.Cells["ColRate"].Visible == true)
								{
									DGVSaleInv.CurrentCell = DGVSaleInv.CurrentRow.Cells["ColRate"];
									colindx = DGVSaleInv.Columns["ColRate"].Index;
								}
								else
								{
									DGVSaleInv.CurrentCell = DGVSaleInv.CurrentRow.Cells["ColMrp"];
									colindx = DGVSaleInv.Columns["ColMrp"].Index;
								}

							}
							else
							if (GlobalClass.AllowMultiRate == false)
							{
								DGVSaleInv.CurrentCell = DGVSaleInv.CurrentRow.Cells["Colqnty"];
								colindx = DGVSaleInv.Columns["ColQnty"].Index;
							}
							else
							{
								DGVSaleInv.CurrentCell = DGVSaleInv.CurrentRow.Cells["ColRate"];
								colindx = DGVSaleInv.Columns["ColRate"].Index;
							}
						}

						double s = 0;
						if (DGVSaleInv.CurrentRow.Cells["Colqnty"].Value != null)
						{
							s = Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["Colqnty"].Value);
						}

						DGVSaleInv.Focus();
					}
					// With sale notes enabled and both grids closed, a 400-by-291 remarks panel
					// docks on the right. It shows the row's saved remark, or a blank one when the
					// flg member is nonzero.
					if (GlobalClass.AllowSaleAddNote == true)
					{
						if (DgvPrd.Visible == false && DgvBatch.Visible == false)
						{
							PanelRemarks.Visible = true;
							PanelRemarks.BringToFront();
							PanelRemarks.Dock = DockStyle.Right;
							PanelRemarks.Size = new Size(400, 291);
							txtRemks.Focus();
							try
							{
								if (flg == 0)
								{
									txtRemks.Text = DGVSaleInv.CurrentRow.Cells["ColRemarks"].Value.ToString();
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
				}
				// When BatchIDGlbOld is set, the Enter is forwarded to DGVSaleInv_KeyPress with
				// FlgDis set to 5 for that call only, then reset to 0. This runs even when the
				// invoice grid has no rows.
				if (BatchIDGlbOld != "")
				{
					FlgDis = 5;
					DGVSaleInv_KeyPress(sender, e);
					FlgDis = 0;
				}
			}
		}
		#endregion
	}
}
