/*
 * Turns key presses in a product-name box of a purchase-entry form into live product searches,
 * batch filtering and line-item selection. In name mode, typed characters build up in the shared
 * field gbstr. gbstr drives one of several SQL searches over stock, stock-group, tax and
 * manufacturer tables, and the results go into dtFilterPrd, dvPrdInfo and the DGV_Prd grid. While
 * the batch grid is shown instead, gbstr filters the cached batch table in memory. When the global
 * code-search flag is set, Enter looks the text up as a batch barcode and fills the current
 * DGV_Purchase row from that batch, or opens new-product entry if no batch matches.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Fenlevio.Entry
{
	public partial class PurchaseRtn
	{
		/// <summary>
		/// Branches first on GlobalClass.PurchasePrdCodeSearch: when false the box is an
		/// incremental name or batch search, and when true only Enter is acted on, as a code
		/// lookup. In the search paths e.Handled is set, so the typed character never reaches the
		/// text box directly; the visible text is rewritten from gbstr or from the first grid match
		/// instead.
		/// </summary>
		private void txt_prdName_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (GlobalClass.PurchasePrdCodeSearch == false)
			{
				// The shared character filter runs before the local checks, so anything it marks
				// as handled still passes through the steps below.
				GlobalClass.LockCharacter(e);
				// '[', ']' and '%' are swallowed because gbstr is spliced into SQL LIKE patterns
				// and DataView RowFilter strings, where these characters have pattern meaning.
				if (e.KeyChar == '[' || e.KeyChar == ']' || e.KeyChar == '%')
				{
					e.Handled = true;
				}
				else
				{
					// Backspace in a box that is already blank does nothing, so gbstr is not
					// shortened further and no search runs.
					if (e.KeyChar == (char)8 && txt_prdName.Text.Trim() == "") //back
					{
						return;
					}
					// Enter (13) skips the incremental search and is dealt with at the end of this
					// branch; BatchFilter being true suppresses all searching but still lets Enter
					// through.
					if(e.KeyChar != 13 && BatchFilter == false)
					{
						// da is reassigned by every query branch below, and each adapter uses the
						// shared connection GlobalClassSqlSev.Sqlcon; SqlDataAdapter.Fill opens
						// and closes that connection itself when it is closed.
						System.Data.SqlClient.SqlDataAdapter da;

						// The name search is live only while the product panel is open; gbstr, not
						// the text box, is the search string, because the box holds an
						// autocompleted name whose untyped tail is selected.
						if (PanelPrd.Visible == true)
						{
							// The key is appended even when it is backspace, so the backspace step
							// below must drop two characters: the control character and the last
							// real one. Example: "para" plus backspace becomes "para\b" (5 chars),
							// and Substring(0, 3) gives "par".
							gbstr = gbstr + e.KeyChar.ToString();
							if (e.KeyChar == 8)
							{
								// Math.Max keeps the length at zero when gbstr held only the
								// backspace, so Substring never receives a negative length.
								gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 2, 0));
							}

							// First, broad query: active stock of this branch whose name starts
							// with gbstr or whose code equals it, capped at RowFilterRange rows.
							// It is joined to stock group, tax and manufacturer, left-joined to
							// this year's batches and grouped so each product appears once. A key
							// with character code 14 skips it.
							if (gbstr.Length > 0 && e.KeyChar != 14)
							{
								// A new table is created so that no rows from the previous
								// keystroke survive into this search.
								dtFilterPrd = new DataTable();
								{
									// RowFilterRange is concatenated into the TOP clause rather
									// than bound as a parameter, so it must hold a plain integer
									// for the statement to parse.
									da = new System.Data.SqlClient.SqlDataAdapter("select vstdtl.HSNCode,vstdtl.stkgrpid,vStDtl.sysprd,prdname as 'Product', prdpack as 'Packing', unqbarcd as 'PrdCode',round(vStDtl.prate,2) as 'Pur Rate',round(vStDtl.retrate,2) as 'Sale Rate',round(vStDtl.mrp,2) as 'M R P',round(vStDtl.stkrate,2) as 'Stock Rate',round(vStDtl.trnrate,2) as 'Transfer Rate',"
										+ "ptaxid,rtrim(taxdesc) taxdesc,psysid,round(vStDtl.saldis,2) as 'Sale Discount',SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1 as 'Rate1',vStDtl.rate2 as 'Rate2',round(vStDtl.purdis,2) as PurDis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,vStDtl.clstk "
										+ " from ( select stk.*, ptaxid, rtrim(taxdesc) taxdesc, psysid, mfgname from (select top " + GlobalClass.RowFilterRange + " sysprd,prdname, prdpack, unqbarcd, prate, retrate, mrp, stkrate, trnrate, saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt, Rt2Rt,rate1,rate2,round(purdis,2) as PurDis,stockinfo.brnid, SRack as Rack,opstk,clstk,clfrstk, unitid,LocSysprd, stkgrpid,mfgid,HSNCode from stockinfo where brnid = @brnid and active=0 and (prdname like @prd + '%' or unqbarcd=@prd)) stk, stkgroup,taxmast,mfgmast where mfgmast.mfgid = stk.mfgid and stkgroup.stkgrpid = stk.stkgrpid and taxmast.taxid= stkgroup.ptaxid) vstdtl left join batchinfo on batchinfo.acyear = @acyear and batchinfo.sysprd = vStDtl.sysprd group by vStDtl.stkgrpid,vStDtl.sysprd,vStDtl.prdname, vStDtl.prdpack, vStDtl.unqbarcd, vStDtl.prate, vStDtl.retrate, vStDtl.mrp, vStDtl.stkrate,vStDtl.trnrate, ptaxid, taxdesc, psysid,vStDtl.saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1,vStDtl.rate2,vStDtl.purdis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,vstdtl.clstk,vStDtl.opstk,vStDtl.clstk,vstdtl.HSNCode", GlobalClassSqlSev.Sqlcon);
									// Prefixing with "" turns the branch and year values into
									// strings before they are bound.
									da.SelectCommand.Parameters.AddWithValue("@brnid", "" + GlobalClass.GlobalBrID);
									// @prd is used twice in the query: as a name prefix through +
									// '%', and as an exact match on unqbarcd.
									da.SelectCommand.Parameters.AddWithValue("@prd", gbstr);
									da.SelectCommand.Parameters.AddWithValue("@acyear", "" + GlobalClass.GlobalAcYear);
									da.Fill(dtFilterPrd);

									// The grid is rebound and shown only when something matched.
									// An empty result leaves DGV_Prd showing its older rows,
									// although dtFilterPrd is already the new empty table.
									if (dtFilterPrd.Rows.Count > 0)
									{
										// dvPrdInfo is rebuilt over each new result, and its Count
										// decides at the fallback step below whether a further
										// query runs.
										dvPrdInfo = new DataView(dtFilterPrd);
										DGV_Prd.DataSource = dtFilterPrd;
										showPrdTablePur();
										DGV_Prd.Visible = true;
									}
								}
							}

							// A one-character search string marks a fresh search, so the shared
							// row pointer GlobalClass.SetRowIndex goes back to the top.
							if (gbstr.Length == 1)
							{
								GlobalClass.SetRowIndex = 0;
							}

							// strb holds the second word of the search, from the first space
							// onward. At the end of the handler it tells the selection code where
							// the typed part of the shown name ends; when it is empty, gbstr's
							// length is used instead.
							string strb = "";
							// A comma splits the input into name text before it (str0) and packing
							// text after it (str1). Example: "para 500,tab" gives it = 8, str0
							// "para 500" and str1 "tab", with the comma removed.
							if (gbstr.IndexOf(",") != -1)
							{
								int it = 0;
								it = gbstr.IndexOf(',', it);
								string str0 = "";
								string str1 = "";
								str0 = gbstr.Substring(0, it);
								str1 = gbstr.Substring(it, gbstr.Length - it).Replace(",", "");
								if (str0.IndexOf(" ") != -1)
								{
									int i = 0;
									i = str0.IndexOf(' ', i);
									// With a space in the name part, strb runs from that space up
									// to the comma. In the example i is 4 and strb is " 500",
									// including its leading space.
									strb = gbstr.Substring(i, gbstr.IndexOf(",") - i);

									// Both branches apply the same filter; the SaleTypeV 15 query
									// leaves stkgrpid out of its output columns.
									if (SaleTypeV == 15)
									{
										dtFilterPrd = new DataTable();

										// The name must start with the first word and contain
										// strb, or the packing must equal @pack. AND binds tighter
										// than OR inside the parentheses, so a packing match alone
										// is enough.
										da = new System.Data.SqlClient.SqlDataAdapter("select "
										+ " vStDtl.HsnCode,vStDtl.sysprd,prdname as 'Product', prdpack as 'Packing', "
										+ "unqbarcd as 'PrdCode',round(vStDtl.prate,2) as 'Pur Rate',round(vStDtl.retrate,2) "
										+ "as 'Sale Rate',round(vStDtl.mrp,2) as 'M R P',round(vStDtl.stkrate,2) as "
										+ "'Stock Rate',round(vStDtl.trnrate,2) as 'Transfer Rate',ptaxid,rtrim(taxdesc) "
										+ "taxdesc,psysid,round(vStDtl.saldis,2) as 'Sale Discount',SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,"
										+ "Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1 as "
										+ "'Rate1',vStDtl.rate2 as 'Rate2',round(vStDtl.purdis,2) as PurDis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, "
										+ "unitid,vStDtl.opstk,vStDtl.clstk  from ( select stk.*, ptaxid, rtrim(taxdesc) "
										+ "taxdesc, psysid, mfgname from (select top " + GlobalClass.RowFilterRange + " sysprd,"
										+ "prdname, prdpack, unqbarcd, prate, retrate, mrp, stkrate, trnrate, "
										+ "saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt, Rt2Rt,rate1,rate2,round(purdis,2) "
										+ "as PurDis,stockinfo.brnid, SRack as Rack,clfrstk,opstk,clstk,"
										+ "unitid,LocSysprd, stkgrpid,mfgid,hsncode  from stockinfo where brnid = @brnid"
										+ " and (prdname like @prd "
										+ "and prdname like @word or prdpack=@pack)) "
										+ "stk, stkgroup,taxmast,mfgmast where mfgmast.mfgid = stk.mfgid and stkgroup.stkgrpid = "
										+ "stk.stkgrpid and taxmast.taxid= stkgroup.ptaxid) vstdtl left join batchinfo "
										+ "on batchinfo.acyear = @acyear and batchinfo.sysprd = "
										+ "vStDtl.sysprd group by vStDtl.stkgrpid,vStDtl.sysprd,vStDtl.prdname, vStDtl.prdpack, "
										+ "vStDtl.unqbarcd, vStDtl.prate, vStDtl.retrate, vStDtl.mrp, vStDtl.stkrate,"
										+ "vStDtl.trnrate, ptaxid, taxdesc, psysid,vStDtl.saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1,"
										+ "vStDtl.rate2,vStDtl.purdis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, "
										+ "unitid,vStDtl.opstk,vstdtl.clstk,vstdtl.hsncode", GlobalClassSqlSev.Sqlcon);
										da.SelectCommand.Parameters.AddWithValue("@brnid", "" + GlobalClass.GlobalBrID);
										// Example for "para 500,tab": @prd is "para%", @word is "%
										// 500%" and @pack is "tab%".
										da.SelectCommand.Parameters.AddWithValue("@prd", str0.Substring(0, i) + "%");
										da.SelectCommand.Parameters.AddWithValue("@word", "%" + strb + "%");
										da.SelectCommand.Parameters.AddWithValue("@pack", str1 + "%");
										da.SelectCommand.Parameters.AddWithValue("@acyear", "" + GlobalClass.GlobalAcYear);
										da.Fill(dtFilterPrd);
										dvPrdInfo = new DataView(dtFilterPrd);
										DGV_Prd.DataSource = dtFilterPrd;
									}
									else
									{
										// Same query and parameters as the SaleTypeV 15 branch
										// above, with stkgrpid included in the output.
										dtFilterPrd = new DataTable();
										da = new System.Data.SqlClient.SqlDataAdapter("select  "
									+ "vStDtl.HsnCode,vStDtl.stkgrpid,vStDtl.sysprd,prdname as 'Product', prdpack as 'Packing', "
									+ "unqbarcd as 'PrdCode',round(vStDtl.prate,2) as 'Pur Rate',round(vStDtl.retrate,2) "
									+ "as 'Sale Rate',round(vStDtl.mrp,2) as 'M R P',round(vStDtl.stkrate,2) as "
									+ "'Stock Rate',round(vStDtl.trnrate,2) as 'Transfer Rate',ptaxid,rtrim(taxdesc) "
									+ "taxdesc,psysid,round(vStDtl.saldis,2) as 'Sale Discount',SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,"
									+ "Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1 as "
									+ "'Rate1',vStDtl.rate2 as 'Rate2',round(vStDtl.purdis,2) as PurDis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, "
									+ "unitid,vStDtl.opstk,vStDtl.clstk  from ( select stk.*, ptaxid, rtrim(taxdesc) "
									+ "taxdesc, psysid, mfgname from (select top " + GlobalClass.RowFilterRange + " sysprd,"
									+ "prdname, prdpack, unqbarcd, prate, retrate, mrp, stkrate, trnrate, "
									+ "saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt, Rt2Rt,rate1,rate2,round(purdis,2) "
									+ "as PurDis,stockinfo.brnid, SRack as Rack,clfrstk,opstk,clstk,"
									+ "unitid,LocSysprd, stkgrpid,mfgid,HsnCode  from stockinfo where brnid = @brnid"
									+ " and (prdname like @prd "
									+ "and prdname like @word or prdpack=@pack)) "
									+ "stk, stkgroup,taxmast,mfgmast where mfgmast.mfgid = stk.mfgid and stkgroup.stkgrpid = "
									+ "stk.stkgrpid and taxmast.taxid= stkgroup.ptaxid) vstdtl left join batchinfo "
									+ "on batchinfo.acyear = @acyear and batchinfo.sysprd = "
									+ "vStDtl.sysprd group by vStDtl.stkgrpid,vStDtl.sysprd,vStDtl.prdname, vStDtl.prdpack, "
									+ "vStDtl.unqbarcd, vStDtl.prate, vStDtl.retrate, vStDtl.mrp, vStDtl.stkrate,"
									+ "vStDtl.trnrate, ptaxid, taxdesc, psysid,vStDtl.saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1,"
									+ "vStDtl.rate2,vStDtl.purdis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, "
									+ "unitid,vStDtl.opstk,vstdtl.clstk,vstdtl.HsnCode", GlobalClassSqlSev.Sqlcon);
										da.SelectCommand.Parameters.AddWithValue("@brnid", "" + GlobalClass.GlobalBrID);
										da.SelectCommand.Parameters.AddWithValue("@prd", str0.Substring(0, i) + "%");
										da.SelectCommand.Parameters.AddWithValue("@word", "%" + strb + "%");
										da.SelectCommand.Parameters.AddWithValue("@pack", str1 + "%");
										da.SelectCommand.Parameters.AddWithValue("@acyear", "" + GlobalClass.GlobalAcYear);
										da.Fill(dtFilterPrd);
										dvPrdInfo = new DataView(dtFilterPrd);
										DGV_Prd.DataSource = dtFilterPrd;
									}
								}
								else
								{
									// With no space in the name part, strb stays empty, so @word
									// becomes "%%" and matches every name; only the name prefix
									// and the packing text then narrow the result.
									if (SaleTypeV == 15)
									{
										dtFilterPrd = new DataTable();
										// This variant also limits the search to the manufacturer
										// held in mfgidG. Here @pack is wrapped in % on both
										// sides, so any packing that contains str1 qualifies.
										da = new System.Data.SqlClient.SqlDataAdapter("select "
										+ " vStDtl.HsnCode,vStDtl.stkgrpid,vStDtl.sysprd,prdname as 'Product', prdpack as 'Packing', "
										+ "unqbarcd as 'PrdCode',round(vStDtl.prate,2) as 'Pur Rate',round(vStDtl.retrate,2) "
										+ "as 'Sale Rate',round(vStDtl.mrp,2) as 'M R P',round(vStDtl.stkrate,2) as "
										+ "'Stock Rate',round(vStDtl.trnrate,2) as 'Transfer Rate',ptaxid,rtrim(taxdesc) "
										+ "taxdesc,psysid,round(vStDtl.saldis,2) as 'Sale Discount',SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,"
										+ "Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1 as "
										+ "'Rate1',vStDtl.rate2 as 'Rate2',round(vStDtl.purdis,2) as PurDis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, "
										+ "unitid,vStDtl.opstk,vStDtl.clstk  from ( select stk.*, ptaxid, rtrim(taxdesc) "
										+ "taxdesc, psysid, mfgname from (select top " + GlobalClass.RowFilterRange + " sysprd,"
										+ "prdname, prdpack, unqbarcd, prate, retrate, mrp, stkrate, trnrate, "
										+ "saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt, Rt2Rt,rate1,rate2,round(purdis,2) "
										+ "as PurDis,stockinfo.brnid, SRack as Rack,clfrstk,opstk,clstk,"
										+ "unitid,LocSysprd, stkgrpid,mfgid,HsnCode  from stockinfo where brnid = @brnid"
										+ " and (prdname like @prd "
										+ "and prdname like @word or prdpack=@pack) "
										+ "and mfgid=@mfgid) "
										+ "stk, stkgroup,taxmast,mfgmast where mfgmast.mfgid = stk.mfgid and stkgroup.stkgrpid = "
										+ "stk.stkgrpid and taxmast.taxid= stkgroup.ptaxid) vstdtl left join batchinfo "
										+ "on batchinfo.acyear = @acyear and batchinfo.sysprd = "
										+ "vStDtl.sysprd group by vStDtl.stkgrpid,vStDtl.sysprd,vStDtl.prdname, vStDtl.prdpack, "
										+ "vStDtl.unqbarcd, vStDtl.prate, vStDtl.retrate, vStDtl.mrp, vStDtl.stkrate,"
										+ "vStDtl.trnrate, ptaxid, taxdesc, psysid,vStDtl.saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1,"
										+ "vStDtl.rate2,vStDtl.purdis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk,"
										+ "unitid,vStDtl.opstk,vstdtl.clstk,vstdtl.HsnCode", GlobalClassSqlSev.Sqlcon);
										da.SelectCommand.Parameters.AddWithValue("@brnid", "" + GlobalClass.GlobalBrID);
										// Example: "para,tab" gives @prd "para%", @word "%%" and
										// @pack "%tab%".
										da.SelectCommand.Parameters.AddWithValue("@prd", str0 + "%");
										da.SelectCommand.Parameters.AddWithValue("@word", "%" + strb + "%");
										da.SelectCommand.Parameters.AddWithValue("@pack", "%" + str1 + "%");
										// mfgidG is bound as a string, like the branch and year
										// values.
										da.SelectCommand.Parameters.AddWithValue("@mfgid", "" + mfgidG);
										da.SelectCommand.Parameters.AddWithValue("@acyear", "" + GlobalClass.GlobalAcYear);
										da.Fill(dtFilterPrd);
										dvPrdInfo = new DataView(dtFilterPrd);
										DGV_Prd.DataSource = dtFilterPrd;
									}
									else
									{
										dtFilterPrd = new DataTable();
										// Same filter as the branch above, but without the
										// manufacturer restriction.
										da = new System.Data.SqlClient.SqlDataAdapter("select "
									+ " vStDtl.HsnCode,vStDtl.stkgrpid,vStDtl.sysprd,prdname as 'Product', prdpack as 'Packing', "
									+ "unqbarcd as 'PrdCode',round(vStDtl.prate,2) as 'Pur Rate',round(vStDtl.retrate,2) "
									+ "as 'Sale Rate',round(vStDtl.mrp,2) as 'M R P',round(vStDtl.stkrate,2) as "
									+ "'Stock Rate',round(vStDtl.trnrate,2) as 'Transfer Rate',ptaxid,rtrim(taxdesc) "
									+ "taxdesc,psysid,round(vStDtl.saldis,2) as 'Sale Discount',SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,"
									+ "Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1 as "
									+ "'Rate1',vStDtl.rate2 as 'Rate2',round(vStDtl.purdis,2) as PurDis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, "
									+ "unitid,vStDtl.opstk,vStDtl.clstk  from ( select stk.*, ptaxid, rtrim(taxdesc) "
									+ "taxdesc, psysid, mfgname from (select top " + GlobalClass.RowFilterRange + " sysprd,"
									+ "prdname, prdpack, unqbarcd, prate, retrate, mrp, stkrate, trnrate, "
									+ "saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt, Rt2Rt,rate1,rate2,round(purdis,2) "
									+ "as PurDis,stockinfo.brnid, SRack as Rack,clfrstk,opstk,clstk,"
									+ "unitid,LocSysprd, stkgrpid,mfgid,HsnCode  from stockinfo where brnid = @brnid"
									+ " and (prdname like @prd "
									+ "and prdname like @word or prdpack=@pack)) "
									+ "stk, stkgroup,taxmast,mfgmast where mfgmast.mfgid = stk.mfgid and stkgroup.stkgrpid = "
									+ "stk.stkgrpid and taxmast.taxid= stkgroup.ptaxid) vstdtl left join batchinfo "
									+ "on batchinfo.acyear = @acyear and batchinfo.sysprd = "
									+ "vStDtl.sysprd group by vStDtl.stkgrpid,vStDtl.sysprd,vStDtl.prdname, vStDtl.prdpack, "
									+ "vStDtl.unqbarcd, vStDtl.prate, vStDtl.retrate, vStDtl.mrp, vStDtl.stkrate,"
									+ "vStDtl.trnrate, ptaxid, taxdesc, psysid,vStDtl.saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1,"
									+ "vStDtl.rate2,vStDtl.purdis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk,"
									+ "unitid,vStDtl.opstk,vstdtl.clstk,vstdtl.HsnCode", GlobalClassSqlSev.Sqlcon);
										da.SelectCommand.Parameters.AddWithValue("@brnid", "" + GlobalClass.GlobalBrID);
										da.SelectCommand.Parameters.AddWithValue("@prd", str0 + "%");
										da.SelectCommand.Parameters.AddWithValue("@word", "%" + strb + "%");
										da.SelectCommand.Parameters.AddWithValue("@pack", "%" + str1 + "%");
										da.SelectCommand.Parameters.AddWithValue("@acyear", "" + GlobalClass.GlobalAcYear);
										da.Fill(dtFilterPrd);
										dvPrdInfo = new DataView(dtFilterPrd);
										DGV_Prd.DataSource = dtFilterPrd;
									}
								}
							}
							else
							{
								// No comma: a space splits the text so that strb is everything
								// from the first space to the end. Example: "para 5" gives i = 4
								// and strb = " 5".
								if (gbstr.IndexOf(" ") != -1)
								{
									int i = 0;
									i = gbstr.IndexOf(' ', i);
									strb = gbstr.Substring(i, gbstr.Length - i);

									if (SaleTypeV == 15)
									{
										dtFilterPrd = new DataTable();
										// Requires the name to start with the whole search string
										// and to contain strb, limited to manufacturer mfgidG.
										da = new System.Data.SqlClient.SqlDataAdapter("select  "
										+ "vStDtl.HsnCode,vStDtl.stkgrpid,vStDtl.sysprd,prdname as 'Product', prdpack as 'Packing', "
										+ "unqbarcd as 'PrdCode',round(vStDtl.prate,2) as 'Pur Rate',round(vStDtl.retrate,2) "
										+ "as 'Sale Rate',round(vStDtl.mrp,2) as 'M R P',round(vStDtl.stkrate,2) as "
										+ "'Stock Rate',round(vStDtl.trnrate,2) as 'Transfer Rate',ptaxid,"
										+ "taxdesc,psysid,round(vStDtl.saldis,2) as 'Sale Discount',SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,"
										+ "Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1 as "
										+ "'Rate1',vStDtl.rate2 as 'Rate2',round(vStDtl.purdis,2) as PurDis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, "
										+ "unitid,vStDtl.opstk,vStDtl.clstk  from ( select stk.*, ptaxid, rtrim(taxdesc) "
										+ "taxdesc, psysid, mfgname from (select top " + GlobalClass.RowFilterRange + " sysprd,"
										+ "prdname, prdpack, unqbarcd, prate, retrate, mrp, stkrate, trnrate, "
										+ "saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt, Rt2Rt,rate1,rate2,round(purdis,2) "
										+ "as PurDis,stockinfo.brnid, SRack as Rack,clfrstk,opstk,clstk,"
										+ "unitid,LocSysprd, stkgrpid,mfgid,HsnCode  from stockinfo where brnid = @brnid"
										+ " and  prdname like @prd "
										+ "and prdname like @word and mfgid=@mfgid) "
										+ "stk, stkgroup,taxmast,mfgmast where mfgmast.mfgid = stk.mfgid and stkgroup.stkgrpid = "
										+ "stk.stkgrpid and taxmast.taxid= stkgroup.ptaxid) vstdtl left join batchinfo "
										+ "on batchinfo.acyear = @acyear and batchinfo.sysprd = "
										+ "vStDtl.sysprd group by vStDtl.stkgrpid,vStDtl.sysprd,vStDtl.prdname, vStDtl.prdpack, "
										+ "vStDtl.unqbarcd, vStDtl.prate, vStDtl.retrate, vStDtl.mrp, vStDtl.stkrate,"
										+ "vStDtl.trnrate, ptaxid, taxdesc, psysid,vStDtl.saldis,SlRtOn,StkRtOn,TrnRtOn,"
										+ "Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1,"
										+ "vStDtl.rate2,vStDtl.purdis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, "
										+ "unitid,vStDtl.opstk,vstdtl.clstk,vstdtl.HsnCode", GlobalClassSqlSev.Sqlcon);
										da.SelectCommand.Parameters.AddWithValue("@brnid", "" + GlobalClass.GlobalBrID);
										// Example for "para 5": @prd is "para 5%" and @word is "%
										// 5%".
										da.SelectCommand.Parameters.AddWithValue("@prd", gbstr + "%");
										da.SelectCommand.Parameters.AddWithValue("@word", "%" + strb + "%");
										da.SelectCommand.Parameters.AddWithValue("@mfgid", "" + mfgidG);
										da.SelectCommand.Parameters.AddWithValue("@acyear", "" + GlobalClass.GlobalAcYear);
										da.Fill(dtFilterPrd);
										dvPrdInfo = new DataView(dtFilterPrd);
										DGV_Prd.DataSource = dtFilterPrd;
									}
									else if (DGV_Purchase.CurrentRow.Cells["ColumnPrdName"].Value != null && gbstr == " ")
									{
										dtFilterPrd = new DataTable();
										da = new System.Data.SqlClient.SqlDataAdapter("select  vStDtl.HsnCode,vStDtl.stkgrpid,vStDtl.sysprd,prdname as 'Product', prdpack as 'Packing', "
										+ "unqbarcd as 'PrdCode',round(vStDtl.prate,2) as 'Pur Rate',round(vStDtl.retrate,2) "
										+ "as 'Sale Rate',round(vStDtl.mrp,2) as 'M R P',round(vStDtl.stkrate,2) as "
										+ "'Stock Rate',round(vStDtl.trnrate,2) as 'Transfer Rate',ptaxid,rtrim(taxdesc) "
										+ "taxdesc,psysid,round(vStDtl.saldis,2) as 'Sale Discount',SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,"
										+ "Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1 as "
										+ "'Rate1',vStDtl.rate2 as 'Rate2',round(vStDtl.purdis,2) as PurDis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, "
										+ "unitid,vStDtl.opstk,vStDtl.clstk  from ( select stk.*, ptaxid, rtrim(taxdesc) "
										+ "taxdesc, psysid, mfgname from (select top " + GlobalClass.RowFilterRange + " sysprd,"
										+ "prdname, prdpack, unqbarcd, prate, retrate, mrp, stkrate, trnrate, "
										+ "saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt, Rt2Rt,rate1,rate2,round(purdis,2) "
										+ "as PurDis,stockinfo.brnid, SRack as Rack,clfrstk,opstk,clstk,"
										+ "unitid,LocSysprd, stkgrpid,mfgid,HsnCode  from stockinfo where brnid = @brnid"
										+ " and prdname=@prdname "
										+ "and prdpack=@pack) "
										+ "stk, stkgroup,taxmast,mfgmast where mfgmast.mfgid = stk.mfgid and stkgroup.stkgrpid = "
										+ "stk.stkgrpid and taxmast.taxid= stkgroup.ptaxid) vstdtl left join batchinfo "
										+ "on batchinfo.acyear = @acyear and batchinfo.sysprd = "
										+ "vStDtl.sysprd group by vStDtl.stkgrpid,vStDtl.sysprd,vStDtl.prdname, vStDtl.prdpack, "
										+ "vStDtl.unqbarcd, vStDtl.prate, vStDtl.retrate, vStDtl.mrp, vStDtl.stkrate,"
										+ "vStDtl.trnrate, ptaxid, taxdesc, psysid,vStDtl.saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1,"
										+ "vStDtl.rate2,vStDtl.purdis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk,"
										+ "unitid,vStDtl.opstk,vstdtl.clstk,vstdtl.HsnCode", GlobalClassSqlSev.Sqlcon);
										da.SelectCommand.Parameters.AddWithValue("@brnid", "" + GlobalClass.GlobalBrID);
										// Both cells are read with ToString, so this path needs
										// the packing cell filled as well as the name cell.
										da.SelectCommand.Parameters.AddWithValue("@prdname", ((DataGridView)DGV_Purchase).CurrentRow.Cells["ColumnPrdName"].Value.ToString());
										da.SelectCommand.Parameters.AddWithValue("@pack", ((DataGridView)DGV_Purchase).CurrentRow.Cells["ColPrdPack"].Value.ToString());
										da.SelectCommand.Parameters.AddWithValue("@acyear", "" + GlobalClass.GlobalAcYear);
										da.Fill(dtFilterPrd);
										dvPrdInfo = new DataView(dtFilterPrd);
										DGV_Prd.DataSource = dtFilterPrd;

										// gbstr becomes the row's product name with single quotes
										// doubled, and the caret moves to the end of that text.
										gbstr = ((DataGridView)DGV_Purchase).CurrentRow.Cells["ColumnPrdName"].Value.ToString().Replace("'", "''");
										txt_prdName.SelectionStart = gbstr.Length;
									}
								}
								else
								{
									// No comma and no space: only SaleTypeV 15 queries here, by
									// name prefix. For other values nothing is queried, and
									// dtFilterPrd keeps the result of the first broad query.
									if (SaleTypeV == 15)
									{
										dtFilterPrd = new DataTable();
										da = new System.Data.SqlClient.SqlDataAdapter("select  vStDtl.HsnCode,vStDtl.stkgrpid,vStDtl.sysprd,prdname as 'Product', prdpack as 'Packing', "
										+ "unqbarcd as 'PrdCode',round(vStDtl.prate,2) as 'Pur Rate',round(vStDtl.retrate,2) "
										+ "as 'Sale Rate',round(vStDtl.mrp,2) as 'M R P',round(vStDtl.stkrate,2) as "
										+ "'Stock Rate',round(vStDtl.trnrate,2) as 'Transfer Rate',ptaxid,rtrim(taxdesc) "
										+ "taxdesc,psysid,round(vStDtl.saldis,2) as 'Sale Discount',SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,"
										+ "Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1 as "
										+ "'Rate1',vStDtl.rate2 as 'Rate2',round(vStDtl.purdis,2) as PurDis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, "
										+ "unitid,vStDtl.opstk,vStDtl.clstk  from ( select stk.*, ptaxid, rtrim(taxdesc) "
										+ "taxdesc, psysid, mfgname from (select top " + GlobalClass.RowFilterRange + " sysprd,"
										+ "prdname, prdpack, unqbarcd, prate, retrate, mrp, stkrate, trnrate, "
										+ "saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt, Rt2Rt,rate1,rate2,round(purdis,2) "
										+ "as PurDis,stockinfo.brnid, SRack as Rack,clfrstk,opstk,clstk,"
										+ "unitid,LocSysprd, stkgrpid,mfgid,HsnCode  from stockinfo where brnid = @brnid"
										+ " and prdname like @prd) "
										+ "stk, stkgroup,taxmast,mfgmast where mfgmast.mfgid = stk.mfgid and stkgroup.stkgrpid = "
										+ "stk.stkgrpid and taxmast.taxid= stkgroup.ptaxid) vstdtl left join batchinfo "
										+ "on batchinfo.acyear = @acyear and batchinfo.sysprd = "
										+ "vStDtl.sysprd group by vStDtl.stkgrpid,vStDtl.sysprd,vStDtl.prdname, vStDtl.prdpack, "
										+ "vStDtl.unqbarcd, vStDtl.prate, vStDtl.retrate, vStDtl.mrp, vStDtl.stkrate,"
										+ "vStDtl.trnrate, ptaxid, taxdesc, psysid,vStDtl.saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1,"
										+ "vStDtl.rate2,vStDtl.purdis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk,"
										+ "unitid,vStDtl.opstk,vstdtl.clstk,vstdtl.HsnCode", GlobalClassSqlSev.Sqlcon);
										da.SelectCommand.Parameters.AddWithValue("@brnid", "" + GlobalClass.GlobalBrID);
										da.SelectCommand.Parameters.AddWithValue("@prd", gbstr + "%");
										da.SelectCommand.Parameters.AddWithValue("@acyear", "" + GlobalClass.GlobalAcYear);
										da.Fill(dtFilterPrd);
										dvPrdInfo = new DataView(dtFilterPrd);
										DGV_Prd.DataSource = dtFilterPrd;
									}

									// A single typed character leaves nothing selected.
									if (gbstr.Length == 1)
									{
										txt_prdName.SelectionLength = 0;
									}
									else
									{
										// If the box shows more text than gbstr (an autocompleted
										// name) and the latest query found nothing, the last typed
										// character is dropped again. A key that matches no
										// product is rejected this way. Example: gbstr "parx" with
										// no rows goes back to "par".
										if (txt_prdName.Text.Length > gbstr.Length)
										{
											if (dtFilterPrd.Rows.Count == 0 && gbstr.Length > 0)
											{
												gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 1, 0));
											}
										}
										else
										{
											// Otherwise the selection length becomes gbstr's
											// length; the selection start is set again at the end
											// of the handler.
											txt_prdName.SelectionLength = gbstr.Length;
										}
									}
								}
							}

							// Fallback when the current view is empty: if the product grid also
							// has no rows and the key was not character code 14, a plain
							// name-prefix search over active stock is run.
							if (dvPrdInfo.Count == 0 && gbstr.Length > 0)
							{
								if (gbstr != "")
								{
									if (DGV_Prd.Rows.Count == 0 && e.KeyChar != 14)
									{
										dtFilterPrd = new DataTable();
										da = new System.Data.SqlClient.SqlDataAdapter("select "
										+ "vStDtl.HsnCode,vStDtl.stkgrpid,vStDtl.sysprd,prdname as 'Product', prdpack as 'Packing', "
										+ "unqbarcd as 'PrdCode',round(vStDtl.prate,2) as 'Pur Rate',round(vStDtl.retrate,2) "
										+ "as 'Sale Rate',round(vStDtl.mrp,2) as 'M R P',round(vStDtl.stkrate,2) as "
										+ "'Stock Rate',round(vStDtl.trnrate,2) as 'Transfer Rate',ptaxid,rtrim(taxdesc) "
										+ "taxdesc,psysid,round(vStDtl.saldis,2) as 'Sale Discount',SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,"
										+ "Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1 as "
										+ "'Rate1',vStDtl.rate2 as 'Rate2',round(vStDtl.purdis,2) as PurDis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, "
										+ "unitid,vStDtl.opstk,vStDtl.clstk  from ( select stk.*, ptaxid, rtrim(taxdesc) "
										+ "taxdesc, psysid, mfgname from (select top " + GlobalClass.RowFilterRange + " sysprd,"
										+ "prdname, prdpack, unqbarcd, prate, retrate, mrp, stkrate, trnrate, "
										+ "saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt, Rt2Rt,rate1,rate2,round(purdis,2) "
										+ "as PurDis,stockinfo.brnid, SRack as Rack,clfrstk,opstk,clstk,"
										+ "unitid,LocSysprd, stkgrpid,mfgid,HsnCode  from"
										+ " stockinfo where brnid = @brnid and prdname like "
										+ "@prd and active=0) stk, stkgroup,taxmast,mfgmast "
										+ "where mfgmast.mfgid = stk.mfgid and stkgroup.stkgrpid = "
										+ "stk.stkgrpid and taxmast.taxid= stkgroup.ptaxid) vstdtl left join batchinfo "
										+ "on batchinfo.acyear = @acyear and batchinfo.sysprd = "
										+ "vStDtl.sysprd group by vStDtl.stkgrpid,vStDtl.sysprd,vStDtl.prdname, vStDtl.prdpack, "
										+ "vStDtl.unqbarcd, vStDtl.prate, vStDtl.retrate, vStDtl.mrp, vStDtl.stkrate,"
										+ "vStDtl.trnrate, ptaxid, taxdesc, psysid,vStDtl.saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1,"
										+ "vStDtl.rate2,vStDtl.purdis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk,"
										+ "unitid,vStDtl.opstk,vstdtl.clstk,vstdtl.HsnCode", GlobalClassSqlSev.Sqlcon);
										da.SelectCommand.Parameters.AddWithValue("@brnid", "" + GlobalClass.GlobalBrID);
										// The prefix is gbstr as it stands after any trimming
										// above, so a rejected character is not searched for
										// again.
										da.SelectCommand.Parameters.AddWithValue("@prd", gbstr + "%");
										da.SelectCommand.Parameters.AddWithValue("@acyear", "" + GlobalClass.GlobalAcYear);

										da.Fill(dtFilterPrd);

										dvPrdInfo = new DataView(dtFilterPrd);
										DGV_Prd.DataSource = dtFilterPrd;
									}
								}
							}
							else
							{
								// Matches exist, so SelRowIndex is reset and the view is rebuilt
								// over the results.
								SelRowIndex = 0;
								dvPrdInfo = new DataView(dtFilterPrd);

								if (dtFilterPrd.Rows.Count > 0)
								{
									// dvPrdInfo is sorted by Product, but DGV_Prd is bound to
									// dtFilterPrd, so the grid's first row keeps query order.
									dvPrdInfo.Sort = "Product";

									if (DGV_Prd.Rows.Count > 0)
									{
										// The box takes the product name from the grid's first
										// row; the selection code below then highlights the part
										// beyond what was typed.
										txt_prdName.Text = DGV_Prd.Rows[0].Cells["Product"].Value.ToString();
									}
								}

								CallPrdDtsl();

								// prevPrd records the search string that last produced visible
								// grid rows.
								if (DGV_Prd.Rows.Count > 0)
								{
									prevPrd = gbstr;
								}
							}

							// The key is consumed here, so the visible text comes only from the
							// assignments above and the selection below.
							e.Handled = true;

							if (strb != "")
							{
								if (dtFilterPrd.Rows.Count > 0)
								{
									// With a second word, the caret goes just past the first
									// case-insensitive occurrence of strb in the shown name, and
									// the rest is selected. Example: text "PARA 500 TAB", strb "
									// 500": IndexOf gives 4, start 8, length 12 − 8 = 4.
									txt_prdName.SelectionStart = txt_prdName.Text.IndexOf(strb, StringComparison.OrdinalIgnoreCase) + strb.Length;
									txt_prdName.SelectionLength = txt_prdName.Text.Length - (txt_prdName.Text.IndexOf(strb, StringComparison.OrdinalIgnoreCase) + strb.Length);
								}
							}
							else
							{
								// Otherwise the typed prefix stays unselected and the
								// autocompleted remainder is selected. Example: gbstr "par" and
								// text "PARACETAMOL" (11 chars) give start 3 and length 8.
								txt_prdName.SelectionStart = gbstr.Length;
								if (txt_prdName.Text.Length >= gbstr.Length)
								{
									txt_prdName.SelectionLength = txt_prdName.Text.Length - gbstr.Length;
								}
							}
						}

						#region BatchGrid Selection
						// Batch mode: gbstr filters the cached GlobalDataTable.BatchInfoDt in
						// memory. Single quotes are doubled because gbstr goes straight into a
						// RowFilter string literal.
						if (DgvBatch.Visible == true)
						{
							gbstr = gbstr + e.KeyChar.ToString().Replace("'", "''");
							// Backspace undoes the escaping, drops the backspace and the previous
							// character, then escapes again, so a doubled quote counts as one
							// character. Example: "a''" plus backspace unescapes to "a'\b" (3
							// chars), and Substring(0, 1) leaves "a".
							if (e.KeyChar == (char)8) gbstr = gbstr.Replace("''", "'").Substring(0, Math.Max(gbstr.Replace("''", "'").Length - 2, 0)).Replace("'", "''");
							DataView dv = new DataView(GlobalDataTable.BatchInfoDt);

							// Rows must belong to product SysprdL and have an MRP or batch number
							// starting with gbstr. SysprdL is spliced in without quotes, so it
							// must read as a number in the filter expression.
							dv.RowFilter = "sysprd=" + SysprdL + " and (mrp like '" + gbstr + "%' or batchno like '" + gbstr + "%')";

							if (dv.Count == 0)
							{
								// No batch matches, so the character just added is removed again;
								// the filter text only grows while it still matches a batch.
								gbstr = gbstr.Replace("''", "'").Substring(0, gbstr.Replace("''", "'").Length - 1).Replace("'", "''");
							}
							else
							{
								// On a match, the batch grid is rebound to the filtered view and
								// the box shows gbstr.
								SelRowIndex = 0;
								DgvBatch.DataSource = dv;
								showPrdTableBatch(DGV_Prd, DgvBatch, PanelPrd);
								SetClmWidthBatch();
								txt_prdName.Text = gbstr;
							}
							e.Handled = true;
							txt_prdName.SelectionLength = gbstr.Length;

							// The shared row pointer is reset after every batch keystroke, matched
							// or not.
							GlobalClass.SetRowIndex = 0;
							dv.RowFilter = "Product like '" + gbstr + "%' or PrdCode like '" + gbstr + "%'";
						}
						#endregion
					}

					if (e.KeyChar == (char)13)
					{
						// On Enter, gbstr is reset to the trimmed, quote-doubled text of the box
						// before the choice is committed.
						gbstr = txt_prdName.Text.Trim().Replace("'", "''");

						// With the batch grid showing and the product grid hidden, the batch in
						// batchidGlobal is loaded into the row and both lookups close, returning
						// focus to the purchase grid. Otherwise, if the product panel is open,
						// Enter is passed to the product grid's own key handler.
						if (DGV_Prd.Visible == false && DgvBatch.Visible == true)
						{
							GetDataFromBatchInfo(batchidGlobal);
							DGV_Purchase.Enabled = true;
							PanelPrd.Visible = false;
							DgvBatch.Visible = false;
							DGV_Purchase.Focus();
						}
						else
						{
							if (PanelPrd.Visible == true)
							{
								DGV_Prd_KeyPress(sender, e);
							}
						}
					}
				}
			}
			else
			{
				// Code-search mode reacts only to Enter; every other key is left to the text box
				// unchanged.
				if (e.KeyChar == (char)13)
				{
					System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter();
					DataTable dt = new DataTable();

					// Looks up one batch whose product barcode or barcode equals the typed text,
					// joined to stockinfo for name, packing and unit.
					da = new System.Data.SqlClient.SqlDataAdapter("select top 1 prdname,prdpack,stockinfo.unitid,batchinfo.sysprd,batchid,batchinfo.prdbarcd,stockinfo.stkgrpid "
		                    + " from Batchinfo,stockinfo where stockinfo.sysprd = batchinfo.sysprd and batchinfo.brnid=@brnid"
		                    + " and acyear=@acyear and batchinfo.prdbarcd=@code or "
		                    + "batchinfo.barcode=@code", GlobalClassSqlSev.Sqlcon);
					da.SelectCommand.Parameters.AddWithValue("@brnid", "" + GlobalClass.GlobalBrID);
					da.SelectCommand.Parameters.AddWithValue("@acyear", "" + GlobalClass.GlobalAcYear);
					da.SelectCommand.Parameters.AddWithValue("@code", txt_prdName.Text.Trim());

					da.Fill(dt);

					if (dt.Rows.Count > 0)
					{
						// batchidGlobal and SysprdL are shared with the batch-grid path above, so
						// later batch filtering and Enter handling work on this batch and product.
						batchidGlobal = dt.Rows[0]["batchid"].ToString();
						// sgrpid first carries the stock group id and is then overwritten with
						// that group's tax id. If the group row is missing, the stock group id
						// itself ends up in ColumnTaxid.
						string sgrpid = "1";
						sgrpid = dt.Rows[0]["stkgrpid"].ToString();

						SysprdL = dt.Rows[0]["sysprd"].ToString();
						SBatch(SysprdL);

						((DataGridView)DGV_Purchase).CurrentRow.Cells["ColumnPrdName"].Value = dt.Rows[0]["prdname"].ToString();
						((DataGridView)DGV_Purchase).CurrentRow.Cells["ColPrdPack"].Value = dt.Rows[0]["prdpack"].ToString();
						((DataGridView)DGV_Purchase).CurrentRow.Cells["ColUnit"].Value = dt.Rows[0]["unitid"].ToString();

						da = new System.Data.SqlClient.SqlDataAdapter("Select ptaxid from stkgroup where stkgrpid=@stkgrpid", GlobalClassSqlSev.Sqlcon);
						da.SelectCommand.Parameters.AddWithValue("@stkgrpid", sgrpid);
						DataTable grpDt = new DataTable();
						da.Fill(grpDt);
						if (grpDt.Rows.Count > 0)
						{
							sgrpid = grpDt.Rows[0]["ptaxid"].ToString();
						}
						((DataGridView)DGV_Purchase).CurrentRow.Cells["ColumnTaxid"].Value = sgrpid;

						// ClStk and opstk are rounded to as many decimals as GlobalClass.QntyDecPp
						// has characters; for a three-character value that is round(ClStk,3).
						// binvdt is formatted with SQL Server style 103, dd/mm/yyyy.
						string str = "select Barcode,prdbarcd,batchid,round(prate,2) as PRate,round(mrp,2) as MRP,round(retrate,2) as retrate,"
						+ "round(stkrate,2) as stkrate,round(transrate,2) as transrate,"
						+ "sysprd,batchno,round(rate1,2) as rate1,round(rate2,2) as rate2,"
						+ "round(ClStk," + GlobalClass.QntyDecPp.Length + ") as ClStk,SalDis as SDisc,expmnth,size,"
						+ "round(opstk," + GlobalClass.QntyDecPp.Length + ") as opstk,purdis,cldfstk,round(ClStk," + GlobalClass.QntyDecPp.Length + ") as ClStk1,"
						+ "cldfstk as cldfstk1,size,LocBatchid,LocSysprd,bsysno,convert(nvarchar(10), binvdt,103) as binvdt,binvno,bfn_sysid from batchinfo where "
						+ "Brnid=@brnid and "
						+ "acyear=@acyear and batchid =@batchid";

						da = new System.Data.SqlClient.SqlDataAdapter(str, GlobalClassSqlSev.Sqlcon);
						da.SelectCommand.Parameters.AddWithValue("@brnid", "" + GlobalClass.GlobalBrID);
						da.SelectCommand.Parameters.AddWithValue("@acyear", "" + GlobalClass.GlobalAcYear);
						// The batch is read again by its id, limited to this branch and year, to
						// get its rates and stock figures.
						da.SelectCommand.Parameters.AddWithValue("@batchid", batchidGlobal);
						DataTable dts = new DataTable();
						da.Fill(dts);

						// If that batch is not found for this branch and year, the rate cells are
						// left untouched, but the name, packing, unit and tax cells are already
						// filled.
						if (dts.Rows.Count > 0)
						{
							((DataGridView)DGV_Purchase).CurrentRow.Cells["ColumnStkRate"].Value = dts.Rows[0]["stkrate"].ToString();
							((DataGridView)DGV_Purchase).CurrentRow.Cells["ColumnTrRate"].Value = dts.Rows[0]["transrate"].ToString();
							((DataGridView)DGV_Purchase).CurrentRow.Cells["ColumnPRate"].Value = dts.Rows[0]["prate"].ToString();
							((DataGridView)DGV_Purchase).CurrentRow.Cells["ColumnRate1"].Value = dts.Rows[0]["rate1"].ToString();
							((DataGridView)DGV_Purchase).CurrentRow.Cells["ColumnRate2"].Value = dts.Rows[0]["rate2"].ToString();

							((DataGridView)DGV_Purchase).CurrentRow.Cells["ColumnType"].Value = dts.Rows[0]["batchno"].ToString();
							((DataGridView)DGV_Purchase).CurrentRow.Cells["ColumnMRP"].Value = dts.Rows[0]["mrp"].ToString();
							// The discount is taken from the batch only when the cell is empty or
							// is exactly "0", so a discount already entered on the row is kept; a
							// value such as "0.00" also counts as entered.
							if (((DataGridView)DGV_Purchase).CurrentRow.Cells["ColumnDiscp"].Value == null
								|| ((DataGridView)DGV_Purchase).CurrentRow.Cells["ColumnDiscp"].Value.ToString() == "0")
							{
								((DataGridView)DGV_Purchase).CurrentRow.Cells["ColumnDiscp"].Value = dts.Rows[0]["purdis"].ToString();
							}
							((DataGridView)DGV_Purchase).CurrentRow.Cells["ColumnReRate"].Value = dts.Rows[0]["retrate"].ToString();
							((DataGridView)DGV_Purchase).CurrentRow.Cells["ColumnBatchId"].Value = dts.Rows[0]["batchid"].ToString();
							((DataGridView)DGV_Purchase).CurrentRow.Cells["ColumnSDisc"].Value = dts.Rows[0]["SDisc"].ToString();
							((DataGridView)DGV_Purchase).CurrentRow.Cells["ColumnExDt"].Value = dts.Rows[0]["expmnth"].ToString();

							((DataGridView)DGV_Purchase).CurrentRow.Cells["ColumnSize"].Value = dts.Rows[0]["size"].ToString();
							((DataGridView)DGV_Purchase).CurrentRow.Cells["ColumnPrdCode"].Value = dts.Rows[0]["prdbarcd"].ToString();

							// The row's type code and back colour follow GlobalStypeString; any
							// other value leaves ColSType and the colour as they were.
							if (GlobalStypeString == "Purchase")
							{
								((DataGridView)DGV_Purchase).CurrentRow.Cells["ColSType"].Value = "6";
								((DataGridView)DGV_Purchase).CurrentRow.DefaultCellStyle.BackColor = Color.White;
							}
							else if (GlobalStypeString == "Purchase Return")
							{
								((DataGridView)DGV_Purchase).CurrentRow.Cells["ColSType"].Value = "4";
								((DataGridView)DGV_Purchase).CurrentRow.DefaultCellStyle.BackColor = Color.FromArgb(255, 192, 192);
							}
							else if (GlobalStypeString == "Replacement")
							{
								((DataGridView)DGV_Purchase).CurrentRow.Cells["ColSType"].Value = "9";
								((DataGridView)DGV_Purchase).CurrentRow.DefaultCellStyle.BackColor = Color.LightGreen;
							}

						}

						// Closes the lookup panels and moves the cursor to the quantity cell of
						// the same row.
						DGV_Purchase.Enabled = true;
						PanelPrd.Visible = false;
						DgvBatch.Visible = false;
						DGV_Purchase.Focus();
						((DataGridView)DGV_Purchase).CurrentCell = ((DataGridView)DGV_Purchase).CurrentRow.Cells["ColumnQnty"];
					}
					else
					{
						// No batch matched: the scanned code is kept in NewScanPrdcode and
						// new-product entry is opened.
						NewScanPrdcode = txt_prdName.Text.Trim();

						NewProductInfo();

						// The code is copied into txtUBarcode only if NewScanPrdcode is still
						// non-empty after NewProductInfo has run.
						if (NewScanPrdcode != "")
						{
							txtUBarcode.Text = NewScanPrdcode;
						}
						txtPrd.Focus();
					}
				}
			}
		}
	}
}
