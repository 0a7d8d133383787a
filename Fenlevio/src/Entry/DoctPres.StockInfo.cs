/*
 * Looks up one product in the current branch and fills one row of the sale grid DGVSaleInv with
 * its details, stock, rate, tax settings and discounts. The product's first matching record is
 * stored in the shared fields stkprddt and dvFind, and every later step reads from that row. The
 * rate is picked by GlobalClass.SALEON, falling back through other rate columns when a value is
 * zero. Tax settings come from dtTaxMst, and the discount comes from the manufacturer, the product
 * and the party rules for Fn_sysid. The last purchase for the party is shown in lblInvDiry, and
 * flgTax is set at the end.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace Fenlevio.Entry
{
	public partial class DoctPres : Form
	{
		/// <summary>
		/// Fills row RwIndx of DGVSaleInv for product sysprd. RwIndx must be a valid row index in
		/// the grid. If the query returns nothing, the method stops early and leaves the row, the
		/// label and flgTax unchanged. On success, every column set here is overwritten, so values
		/// from a product entered earlier in the same row do not carry over.
		/// </summary>
		private void GetDataFromStockInfo(string sysprd, int RwIndx)
		{
			// The SQL rounds the rates to two decimals. Rows are ordered by prdname and prdpack,
			// and only Rows[0] is used below, so when several rows share the branch and sysprd,
			// the first one in that order wins.
			SqlDataAdapter sqlDataAdapter = new SqlDataAdapter("select top 100 prdname,prdpack,hsncode,unqbarcd,staxid,mfgname,sysprd,txbfdis,saldis,Brnid,ssysid," + "round(mrp,2) as MRP,round(retrate,2) as retrate,round(stkrate,2) as stkrate,round(trnrate,2) as trnrate,round(rate1,2) as rate1,round(rate2,2) as rate2,round(prate,2) as PRate," + "stkgrpName,Altprd,SRack,prdRemark,clstk,mfgid,box,unitid,stkgrpid " + "from viewprdlst where Brnid = @brnid and sysprd = @sysprd order by prdname,prdpack", GlobalClassSqlSev.Sqlcon);
			// A null branch id becomes an empty string here. The value goes in as a parameter and
			// is never spliced into the SQL text.
			sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@brnid", ((object)GlobalClass.GlobalBrID ?? "").ToString());
			sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@sysprd", sysprd ?? "");
			// A new table is built on each call, so stkprddt and dvFind always hold the result of
			// the most recent lookup.
			stkprddt = new DataTable();
			sqlDataAdapter.Fill(stkprddt);
			dvFind = new DataView(stkprddt);
			// With no matching product the method returns before touching the grid. This guard
			// also means every later use of stkprddt.Rows[0] has a row to read.
			if (dvFind.Count == 0)
			{
				return;
			}
			if (stkprddt.Rows.Count > 0)
			{
				// ColRate starts at "0". If SALEON matches none of the six modes below, ColRate
				// stays "0" and ColRateVar and ColActualRt are not assigned.
				DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = 0.ToString();
				// DataRow lookups by column name ignore case here, so "Hsncode" and "Sysprd" find
				// the hsncode and sysprd columns of the query.
				DGVSaleInv.Rows[RwIndx].Cells["ColHsn"].Value = stkprddt.Rows[0]["Hsncode"].ToString();
				DGVSaleInv.Rows[RwIndx].Cells["ColSysprd"].Value = stkprddt.Rows[0]["Sysprd"].ToString();
				DGVSaleInv.Rows[RwIndx].Cells["ColPrdName"].Value = stkprddt.Rows[0]["prdname"].ToString();
				// ColPrdid gets the same sysprd value as ColSysprd.
				DGVSaleInv.Rows[RwIndx].Cells["ColPrdid"].Value = stkprddt.Rows[0]["sysprd"].ToString();
				// Convert.ToInt32 throws a FormatException if sysprd is not integer text.
				sysprdGlobal = Convert.ToInt32(stkprddt.Rows[0]["sysprd"].ToString());
				DGVSaleInv.Rows[RwIndx].Cells["ColPacking"].Value = stkprddt.Rows[0]["prdpack"].ToString();
				DGVSaleInv.Rows[RwIndx].Cells["ColUnit"].Value = stkprddt.Rows[0]["unitid"].ToString();
				DGVSaleInv.Rows[RwIndx].Cells["ColBox"].Value = stkprddt.Rows[0]["box"].ToString();
				DGVSaleInv.Rows[RwIndx].Cells["colSsysid"].Value = stkprddt.Rows[0]["ssysid"].ToString();
				DGVSaleInv.Rows[RwIndx].Cells["Coltaxid"].Value = stkprddt.Rows[0]["staxid"].ToString();
				DGVSaleInv.Rows[RwIndx].Cells["ColTax"].Value = stkprddt.Rows[0]["stkgrpName"].ToString();
				DGVSaleInv.Rows[RwIndx].Cells["ColStkRate"].Value = stkprddt.Rows[0]["stkrate"].ToString();
				DGVSaleInv.Rows[RwIndx].Cells["ColTrnRate"].Value = stkprddt.Rows[0]["trnrate"].ToString();
				DGVSaleInv.Rows[RwIndx].Cells["ColPrate"].Value = stkprddt.Rows[0]["prate"].ToString();
				DGVSaleInv.Rows[RwIndx].Cells["ColRate1"].Value = stkprddt.Rows[0]["rate1"].ToString();
				DGVSaleInv.Rows[RwIndx].Cells["ColRate2"].Value = stkprddt.Rows[0]["rate2"].ToString();
				DGVSaleInv.Rows[RwIndx].Cells["ColStkgrpid"].Value = stkprddt.Rows[0]["stkgrpid"].ToString();
				// A NULL clstk reads as DBNull, whose ToString() is "", so the closing stock shows
				// as "0" instead of blank.
				if (stkprddt.Rows[0]["clstk"].ToString() == "")
				{
					DGVSaleInv.Rows[RwIndx].Cells["ColClStk"].Value = 0.ToString();
				}
				else
				{
					DGVSaleInv.Rows[RwIndx].Cells["ColClStk"].Value = stkprddt.Rows[0]["clstk"].ToString();
				}
				DGVSaleInv.Rows[RwIndx].Cells["ColMRP"].Value = stkprddt.Rows[0]["mrp"].ToString();
				// ColType is cleared for the new product.
				DGVSaleInv.Rows[RwIndx].Cells["ColType"].Value = "";
				// Each SALEON mode tries its own rate first, then walks a fixed fallback list
				// while the current value is zero. ColRateVar records which column was used: 1
				// prate, 2 retrate, 3 mrp, 4 stkrate, 5 trnrate, 6 rate1, 7 rate2. ColActualRt
				// always ends equal to ColRate. prate is the last choice in every mode and is
				// taken even if it is zero.
				if (GlobalClass.SALEON == "MRP")
				{
					DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["mrp"].ToString();
					DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 3.ToString();
					DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["mrp"].ToString();
					// Zero is detected by text, matching either "0" or "0.00". In MRP mode the
					// order is mrp, retrate, stkrate, trnrate, rate1, rate2, prate. Example: mrp
					// "0.00" and retrate "45.50" give ColRate 45.50 and ColRateVar 2.
					if (stkprddt.Rows[0]["mrp"].ToString() == 0.ToString() || stkprddt.Rows[0]["mrp"].ToString() == "0.00")
					{
						DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["retrate"].ToString();
						DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 2.ToString();
						DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["retrate"].ToString();
						if (stkprddt.Rows[0]["retrate"].ToString() == 0.ToString() || stkprddt.Rows[0]["retrate"].ToString() == "0.00")
						{
							DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["stkrate"].ToString();
							DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 4.ToString();
							DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["stkrate"].ToString();
							if (stkprddt.Rows[0]["stkrate"].ToString() == 0.ToString() || stkprddt.Rows[0]["stkrate"].ToString() == "0.00")
							{
								DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["trnrate"].ToString();
								DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 5.ToString();
								DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["trnrate"].ToString();
								if (stkprddt.Rows[0]["trnrate"].ToString() == 0.ToString() || stkprddt.Rows[0]["trnrate"].ToString() == "0.00")
								{
									DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["rate1"].ToString();
									DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 6.ToString();
									DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["rate1"].ToString();
									if (stkprddt.Rows[0]["rate1"].ToString() == 0.ToString() || stkprddt.Rows[0]["rate1"].ToString() == "0.00")
									{
										DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["rate2"].ToString();
										DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 7.ToString();
										DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["rate2"].ToString();
										if (stkprddt.Rows[0]["rate2"].ToString() == 0.ToString() || stkprddt.Rows[0]["rate2"].ToString() == "0.00")
										{
											DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["prate"].ToString();
											DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 1.ToString();
											DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["prate"].ToString();
										}
									}
								}
							}
						}
					}
				}
				else if (GlobalClass.SALEON == "Retail Rate")
				{
					DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["retrate"].ToString();
					DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 2.ToString();
					DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["retrate"].ToString();
					if (stkprddt.Rows[0]["retrate"].ToString() == 0.ToString() || stkprddt.Rows[0]["retrate"].ToString() == "0.00")
					{
						DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["mrp"].ToString();
						DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 3.ToString();
						DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["mrp"].ToString();
						if (stkprddt.Rows[0]["mrp"].ToString() == 0.ToString() || stkprddt.Rows[0]["mrp"].ToString() == "0.00")
						{
							DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["stkrate"].ToString();
							DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 4.ToString();
							DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["stkrate"].ToString();
							if (stkprddt.Rows[0]["stkrate"].ToString() == 0.ToString() || stkprddt.Rows[0]["stkrate"].ToString() == "0.00")
							{
								DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["trnrate"].ToString();
								DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 5.ToString();
								DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["trnrate"].ToString();
								if (stkprddt.Rows[0]["trnrate"].ToString() == 0.ToString() || stkprddt.Rows[0]["trnrate"].ToString() == "0.00")
								{
									DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["rate1"].ToString();
									DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 6.ToString();
									DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["rate1"].ToString();
									if (stkprddt.Rows[0]["rate1"].ToString() == 0.ToString() || stkprddt.Rows[0]["rate1"].ToString() == "0.00")
									{
										DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["rate2"].ToString();
										DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 7.ToString();
										DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["rate2"].ToString();
										if (stkprddt.Rows[0]["rate2"].ToString() == 0.ToString() || stkprddt.Rows[0]["rate2"].ToString() == "0.00")
										{
											DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["prate"].ToString();
											DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 1.ToString();
											DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["prate"].ToString();
										}
									}
								}
							}
						}
					}
				}
				else if (GlobalClass.SALEON == "Transfer Rate")
				{
					DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["trnrate"].ToString();
					DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 5.ToString();
					DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["trnrate"].ToString();
					if (stkprddt.Rows[0]["trnrate"].ToString() == 0.ToString() || stkprddt.Rows[0]["trnrate"].ToString() == "0.00")
					{
						DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["retrate"].ToString();
						DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 2.ToString();
						DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["retrate"].ToString();
						if (stkprddt.Rows[0]["retrate"].ToString() == 0.ToString() || stkprddt.Rows[0]["retrate"].ToString() == "0.00")
						{
							DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["mrp"].ToString();
							DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 3.ToString();
							DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["mrp"].ToString();
							if (stkprddt.Rows[0]["mrp"].ToString() == 0.ToString() || stkprddt.Rows[0]["mrp"].ToString() == "0.00")
							{
								DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["stkrate"].ToString();
								DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 4.ToString();
								DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["stkrate"].ToString();
								if (stkprddt.Rows[0]["stkrate"].ToString() == 0.ToString() || stkprddt.Rows[0]["stkrate"].ToString() == "0.00")
								{
									DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["rate1"].ToString();
									DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 6.ToString();
									DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["rate1"].ToString();
									if (stkprddt.Rows[0]["rate1"].ToString() == 0.ToString() || stkprddt.Rows[0]["rate1"].ToString() == "0.00")
									{
										DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["rate2"].ToString();
										DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 7.ToString();
										DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["rate2"].ToString();
										if (stkprddt.Rows[0]["rate2"].ToString() == 0.ToString() || stkprddt.Rows[0]["rate2"].ToString() == "0.00")
										{
											DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["prate"].ToString();
											DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 1.ToString();
											DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["prate"].ToString();
										}
									}
								}
							}
						}
					}
				}
				else if (GlobalClass.SALEON == "Stock Rate")
				{
					DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["stkrate"].ToString();
					DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 4.ToString();
					DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["stkrate"].ToString();
					if (stkprddt.Rows[0]["stkrate"].ToString() == 0.ToString() || stkprddt.Rows[0]["stkrate"].ToString() == "0.00")
					{
						DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["retrate"].ToString();
						DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 2.ToString();
						DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["retrate"].ToString();
						if (stkprddt.Rows[0]["retrate"].ToString() == 0.ToString() || stkprddt.Rows[0]["retrate"].ToString() == "0.00")
						{
							DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["mrp"].ToString();
							DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 3.ToString();
							DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["mrp"].ToString();
							if (stkprddt.Rows[0]["mrp"].ToString() == 0.ToString() || stkprddt.Rows[0]["mrp"].ToString() == "0.00")
							{
								DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["trnrate"].ToString();
								DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 5.ToString();
								DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["trnrate"].ToString();
								if (stkprddt.Rows[0]["trnrate"].ToString() == 0.ToString() || stkprddt.Rows[0]["trnrate"].ToString() == "0.00")
								{
									DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["rate1"].ToString();
									DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 6.ToString();
									DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["rate1"].ToString();
									if (stkprddt.Rows[0]["rate1"].ToString() == 0.ToString() || stkprddt.Rows[0]["rate1"].ToString() == "0.00")
									{
										DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["rate2"].ToString();
										DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 7.ToString();
										DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["rate2"].ToString();
										if (stkprddt.Rows[0]["rate2"].ToString() == 0.ToString() || stkprddt.Rows[0]["rate2"].ToString() == "0.00")
										{
											DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["prate"].ToString();
											DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 1.ToString();
											DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["prate"].ToString();
										}
									}
								}
							}
						}
					}
				}
				else if (GlobalClass.SALEON == "Rate 1")
				{
					DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["rate1"].ToString();
					DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 6.ToString();
					DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["rate1"].ToString();
					if (stkprddt.Rows[0]["rate1"].ToString() == 0.ToString() || stkprddt.Rows[0]["rate1"].ToString() == "0.00")
					{
						DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["retrate"].ToString();
						DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 2.ToString();
						DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["retrate"].ToString();
						if (stkprddt.Rows[0]["retrate"].ToString() == 0.ToString() || stkprddt.Rows[0]["retrate"].ToString() == "0.00")
						{
							DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["mrp"].ToString();
							DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 3.ToString();
							DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["mrp"].ToString();
							if (stkprddt.Rows[0]["mrp"].ToString() == 0.ToString() || stkprddt.Rows[0]["mrp"].ToString() == "0.00")
							{
								DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["trnrate"].ToString();
								DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 5.ToString();
								DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["trnrate"].ToString();
								if (stkprddt.Rows[0]["trnrate"].ToString() == 0.ToString() || stkprddt.Rows[0]["trnrate"].ToString() == "0.00")
								{
									DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["stkrate"].ToString();
									DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 4.ToString();
									DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["stkrate"].ToString();
									if (stkprddt.Rows[0]["stkrate"].ToString() == 0.ToString() || stkprddt.Rows[0]["stkrate"].ToString() == "0.00")
									{
										DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["rate2"].ToString();
										DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 7.ToString();
										DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["rate2"].ToString();
										if (stkprddt.Rows[0]["rate2"].ToString() == 0.ToString() || stkprddt.Rows[0]["rate2"].ToString() == "0.00")
										{
											DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["prate"].ToString();
											DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 1.ToString();
											DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["prate"].ToString();
										}
									}
								}
							}
						}
					}
				}
				else if (GlobalClass.SALEON == "Rate 2")
				{
					DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["rate2"].ToString();
					DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 7.ToString();
					DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["rate2"].ToString();
					if (stkprddt.Rows[0]["rate2"].ToString() == 0.ToString() || stkprddt.Rows[0]["rate2"].ToString() == "0.00")
					{
						DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["retrate"].ToString();
						DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 2.ToString();
						DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["retrate"].ToString();
						if (stkprddt.Rows[0]["retrate"].ToString() == 0.ToString() || stkprddt.Rows[0]["retrate"].ToString() == "0.00")
						{
							DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["mrp"].ToString();
							DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 3.ToString();
							DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["mrp"].ToString();
							if (stkprddt.Rows[0]["mrp"].ToString() == 0.ToString() || stkprddt.Rows[0]["mrp"].ToString() == "0.00")
							{
								DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["trnrate"].ToString();
								DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 5.ToString();
								DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["trnrate"].ToString();
								if (stkprddt.Rows[0]["trnrate"].ToString() == 0.ToString() || stkprddt.Rows[0]["trnrate"].ToString() == "0.00")
								{
									DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["stkrate"].ToString();
									DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 4.ToString();
									DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["stkrate"].ToString();
									if (stkprddt.Rows[0]["stkrate"].ToString() == 0.ToString() || stkprddt.Rows[0]["stkrate"].ToString() == "0.00")
									{
										DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["rate1"].ToString();
										DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 6.ToString();
										DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["rate1"].ToString();
										if (stkprddt.Rows[0]["rate1"].ToString() == 0.ToString() || stkprddt.Rows[0]["rate1"].ToString() == "0.00")
										{
											DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = stkprddt.Rows[0]["prate"].ToString();
											DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 1.ToString();
											DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = stkprddt.Rows[0]["prate"].ToString();
										}
									}
								}
							}
						}
					}
				}
			}
			// StypeG is a form-level value shared by all lines. It is copied into the row here and
			// also sets the row colour below.
			DGVSaleInv.Rows[RwIndx].Cells["ColStype"].Value = StypeG.ToString();
			// The tax master row is found by the staxid just written to Coltaxid. If no row
			// matches, ColTxRt, ColTxOnQty, ColTxOnRt and ColTxAftDis keep whatever the row held
			// before.
			DataRow[] lineTaxRows = dtTaxMst.Select("taxid = '" + DGVSaleInv.Rows[RwIndx].Cells["Coltaxid"].Value + "'");
			if (lineTaxRows.Length > 0)
			{
				// The stored tax rate is halved, so a taxrate of 18 puts 9 in ColTxRt.
				// Convert.ToDecimal throws if taxrate is empty or not numeric.
				DGVSaleInv.Rows[RwIndx].Cells["ColTxRt"].Value = Convert.ToDecimal(lineTaxRows[0]["taxrate"].ToString()) / 2m;
				DGVSaleInv.Rows[RwIndx].Cells["ColTxOnQty"].Value = lineTaxRows[0]["txonqty"].ToString();
				DGVSaleInv.Rows[RwIndx].Cells["ColTxOnRt"].Value = lineTaxRows[0]["txonrt"].ToString();
				DGVSaleInv.Rows[RwIndx].Cells["ColTxAftDis"].Value = lineTaxRows[0]["txaftdisc"].ToString();
			}
			// ColTxBfDis is the opposite of txaftdisc. A txaftdisc of "1" gives "0". Any other
			// value, or no tax row at all, gives "1".
			if (lineTaxRows.Length > 0 && lineTaxRows[0]["txaftdisc"].ToString() == 1.ToString())
			{
				DGVSaleInv.Rows[RwIndx].Cells["ColTxBfDis"].Value = 0.ToString();
			}
			else
			{
				DGVSaleInv.Rows[RwIndx].Cells["ColTxBfDis"].Value = 1.ToString();
			}
			// Only StypeG values 1, 8 and 11 recolour the row, to white, pink and light goldenrod
			// yellow. Any other value leaves the row's existing back colour.
			if (StypeG == 1)
			{
				DGVSaleInv.Rows[RwIndx].DefaultCellStyle.BackColor = Color.White;
			}
			if (StypeG == 8)
			{
				DGVSaleInv.Rows[RwIndx].DefaultCellStyle.BackColor = Color.Pink;
			}
			if (StypeG == 11)
			{
				DGVSaleInv.Rows[RwIndx].DefaultCellStyle.BackColor = Color.LightGoldenrodYellow;
			}
			// Discount, quantity, tax and amount cells are zeroed before the discount rules run,
			// so figures from a previous product in this row do not remain.
			DGVSaleInv.Rows[RwIndx].Cells["ColDisc"].Value = 0;
			DGVSaleInv.Rows[RwIndx].Cells["ColSDisc"].Value = 0;
			DGVSaleInv.Rows[RwIndx].Cells["ColDiscAmt"].Value = 0;
			DGVSaleInv.Rows[RwIndx].Cells["ColSdamt"].Value = 0;
			DGVSaleInv.Rows[RwIndx].Cells["ColTdAmt"].Value = 0;
			DGVSaleInv.Rows[RwIndx].Cells["ColRQ"].Value = 0;
			DGVSaleInv.Rows[RwIndx].Cells["ColTaxamt"].Value = 0;
			DGVSaleInv.Rows[RwIndx].Cells["ColAmount"].Value = 0;
			// The discount rules run in order and each later match overwrites ColDisc: first the
			// manufacturer's disper, then a nonzero product saldis, then a party rule. Example:
			// manufacturer 5, saldis 0 and a party product rule of 8 and 2 give ColDisc 8 and
			// ColSDisc 2. With no party rule and saldis 3, ColDisc ends at 3.
			DataRow[] mfgMastRows = GlobalDataTable.Manufacture.Select("mfgid = '" + stkprddt.Rows[0]["mfgid"].ToString() + "'");
			if (mfgMastRows.Length > 0)
			{
				// Without a manufacturer match, ColDisc stays at the 0 set above.
				DGVSaleInv.Rows[RwIndx].Cells["ColDisc"].Value = Convert.ToDouble(mfgMastRows[0]["disper"].ToString());
			}
			if (stkprddt.Rows[0]["saldis"].ToString() != "" && Convert.ToDouble(stkprddt.Rows[0]["saldis"].ToString()) != 0.0)
			{
				DGVSaleInv.Rows[RwIndx].Cells["ColDisc"].Value = stkprddt.Rows[0]["saldis"].ToString();
			}
			// Only the party rules set ColSDisc. It is reset above, so without a party match
			// it stays 0.
			DataRow[] partyPrdDiscRows = GlobalDataTable.DistranDt.Select("fn_sysid = '" + Fn_sysid + "' and disid = '" + stkprddt.Rows[0]["sysprd"].ToString() + "' and distyp = '2'");
			// A product-level party rule (distyp 2, disid equal to the product's sysprd) takes
			// priority over a manufacturer-level one.
			if (partyPrdDiscRows.Length > 0)
			{
				DGVSaleInv.Rows[RwIndx].Cells["ColDisc"].Value = Convert.ToDouble(partyPrdDiscRows[0]["disper"].ToString());
				DGVSaleInv.Rows[RwIndx].Cells["ColSDisc"].Value = Convert.ToDouble(partyPrdDiscRows[0]["sqdisper"].ToString());
			}
			else
			{
				// A manufacturer-level party rule (distyp 1, disid equal to mfgid) is checked only
				// when no product-level rule matched. It sets both percentages the same way.
				DataRow[] partyMfgDiscRows = GlobalDataTable.DistranDt.Select("fn_sysid = '" + Fn_sysid + "' and disid = '" + stkprddt.Rows[0]["mfgid"].ToString() + "' and distyp = '1'");
				if (partyMfgDiscRows.Length > 0)
				{
					DGVSaleInv.Rows[RwIndx].Cells["ColDisc"].Value = Convert.ToDouble(partyMfgDiscRows[0]["disper"].ToString());
					DGVSaleInv.Rows[RwIndx].Cells["ColSDisc"].Value = Convert.ToDouble(partyMfgDiscRows[0]["sqdisper"].ToString());
				}
			}
			// Last purchase details for this party and product come from the first matching
			// InvrecDt row. When there is no match, the label is cleared.
			DataRow[] partyLastBillRows = GlobalDataTable.InvrecDt.Select("fn_sysid = '" + Fn_sysid + "' and sysprd = '" + sysprd + "'");
			if (partyLastBillRows.Length > 0)
			{
				// The label text is built from the matching row's invoice number, date, rate,
				// quantity, free quantity and the three discount fields, each in its default
				// ToString form.
				lblInvDiry.Text = "Bill No :- " + partyLastBillRows[0]["invno"].ToString() + ", Date :- " + partyLastBillRows[0]["invdt"].ToString() + ", Rate :- " + partyLastBillRows[0]["rate"].ToString() + ", Qnty :- " + partyLastBillRows[0]["qty"].ToString() + ", Free :- " + partyLastBillRows[0]["free"].ToString() + ", Disc% :- " + partyLastBillRows[0]["disper"].ToString() + ", SDisc% :- " + partyLastBillRows[0]["sqper"].ToString() + ", DiscAmt. :- " + partyLastBillRows[0]["disamt"].ToString() + ", BDisc% :- " + partyLastBillRows[0]["bdisper"].ToString();
			}
			else
			{
				lblInvDiry.Text = "";
			}
			// flgTax is set only on this path. The early return for an unknown product leaves it
			// unchanged.
			flgTax = 1;
		}
	}
}
