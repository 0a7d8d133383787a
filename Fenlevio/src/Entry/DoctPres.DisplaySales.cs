/*
 * Loads a saved bill into the form for display. It reads the ordermast header for OrdIdGlobal in
 * the current branch and year, looks up the party in fmaster and the salesman in salesMan, and
 * copies their values into the header controls and shared fields. It then clears and refills
 * DGVSaleInv with one row per ordertran line of locIde, colouring rows and rate cells and adding
 * tax settings from dtTaxMst. Last, it clears and refills DGV_InvTax from invtaxinfo for
 * locIdeGlobal. The header is filled only when ordermast returns a row, but both grids are rebuilt
 * either way.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Fenlevio.Entry
{
	public partial class DoctPres : Form
	{
		/// <summary>
		/// Header values come from OrdIdGlobal and the tax grid from locIdeGlobal, while the line
		/// grid uses the locIde argument; a null id is sent as an empty string.
		/// </summary>
		private void disp_Sales(string locIde)
		{
			flag = 1;
			DataTable orderMastDt = new DataTable();
			// The select renames and pads columns so later code can read them by fixed names.
			// ordno appears twice, as ref and invno, and a null ordamt becomes 0 as invamt. Style
			// 103 turns orddt into dd/mm/yyyy text. mfrid, crid, cramt, drid, dramt and sys are
			// constants rather than stored values.
			SqlDataAdapter sqlDataAdapter = new SqlDataAdapter("select addr1,addr2,ordno as ref,ordno invno,name,town,case when ordamt is null then 0 else ordamt end as invamt,cacr,Convert(nvarchar(10),orddt,103) as invdt,invform,ltincl,discper,tin,licno,transamt,tranname,fn_sysid,slm_id,'0' mfrid,'0' crid,'0' cramt,'0' drid,'0' dramt,rem,'' sys,invtype,vctype,mobile from ordermast where ordid=@ordid and brnid=@brnid and acyear=@acyear", GlobalClassSqlSev.Sqlcon);
			sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@ordid", OrdIdGlobal ?? "");
			sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
			sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
			sqlDataAdapter.Fill(orderMastDt);
			// With no header row the controls keep whatever they showed before, but the line and
			// tax grids below are still rebuilt.
			if (orderMastDt.Rows.Count > 0)
			{
				// vctype 1 turns the switch on and 2 turns it off; any other value leaves it as it
				// was.
				if (orderMastDt.Rows[0]["vctype"].ToString() == "1")
				{
					BtnSwitchInv.Value = true;
				}
				else if (orderMastDt.Rows[0]["vctype"].ToString() == "2")
				{
					BtnSwitchInv.Value = false;
				}
				txtPatient.Text = orderMastDt.Rows[0]["addr1"].ToString();
				txtPatientTown.Text = orderMastDt.Rows[0]["addr2"].ToString();
				// The party must be a ledger of the current branch whose group has actype 7 and
				// grpid 14 or 18, and it must have an fmtran row for the current year; the
				// implicit joins drop any other fn_sysid.
				string selectCommandText = "select  fmaster.fn_sysid,fmaster.fname as 'Name',fmaster.town as 'Town',fmaster.add1 as 'Address1',fmaster.add2 as 'Address2',fmaster.pan as 'Pan',fmaster.Lic1,fmaster.Lic2,fmaster.Lic3,fmaster.tin as 'Tin',fmaster.mobile as 'Mobile',fmaster.Srin,fmaster.telno,fmaster.email from fmaster,groupinfo,fmtran where fmaster.fn_sysid = fmtran.fn_sysid and fmtran.acyear = @acyear and fmaster.BrnId=groupinfo.brnid and fmaster.Brnid=@brnid and fmaster.grpid=groupinfo.grpid and groupinfo.actype=7 and groupinfo.grpid in (14,18) and fmaster.fn_sysid = @fnsysid";
				SqlDataAdapter sqlDataAdapter2 = new SqlDataAdapter(selectCommandText, GlobalClassSqlSev.Sqlcon);
				sqlDataAdapter2.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
				sqlDataAdapter2.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
				sqlDataAdapter2.SelectCommand.Parameters.AddWithValue("@fnsysid", orderMastDt.Rows[0]["fn_sysid"].ToString());
				// FMastersale is replaced on each call. When the party query finds nothing,
				// Fn_sysid, fn_sysid1, the party name, PartyTown and mobile keep their earlier
				// values.
				FMastersale = new DataTable();
				sqlDataAdapter2.Fill(FMastersale);
				if (FMastersale.Rows.Count > 0)
				{
					Fn_sysid = (fn_sysid1 = Convert.ToInt32(FMastersale.Rows[0]["fn_sysid"].ToString()));
					txtPartyName.Text = FMastersale.Rows[0]["Name"].ToString();
					PartyTown = FMastersale.Rows[0]["Town"].ToString();
					mobile = FMastersale.Rows[0]["Mobile"].ToString();
				}
				// slm_id must hold integer text; a NULL reads as an empty string and makes
				// Convert.ToInt32 throw FormatException.
				slmidGlobal = Convert.ToInt32(orderMastDt.Rows[0]["slm_id"].ToString());
				string selectCommandText2 = "select salesman ,salesmandetl, slmid,salemanparent,show,crlimit,SmanCode from salesMan where Brnid=@brnid and slmid = @slmid";
				sqlDataAdapter2 = new SqlDataAdapter(selectCommandText2, GlobalClassSqlSev.Sqlcon);
				sqlDataAdapter2.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
				sqlDataAdapter2.SelectCommand.Parameters.AddWithValue("@slmid", slmidGlobal);
				// SalesMenDt is cleared first, so Rows[0] belongs to this bill's salesman;
				// slmidGlobal drops to 0 only when the table is empty.
				SalesMenDt.Clear();
				sqlDataAdapter2.Fill(SalesMenDt);
				if (SalesMenDt.Rows.Count > 0)
				{
					slmidGlobal = Convert.ToInt32(SalesMenDt.Rows[0]["slmid"].ToString());
				}
				else
				{
					slmidGlobal = 0;
				}
				// mfrid is the constant '0' in the header select, so mfridGlobal is set to "0" for
				// every loaded bill.
				mfridGlobal = orderMastDt.Rows[0]["mfrid"].ToString();
				if (Convert.ToDouble(orderMastDt.Rows[0]["transamt"].ToString()) == 0.0)
				{
					txtrt.Value = 0.0;
				}
				else
				{
					txtrt.Value = Convert.ToDouble(orderMastDt.Rows[0]["transamt"].ToString());
				}
				string orderInvType = orderMastDt.Rows[0]["invtype"].ToString();
				// For invtype 4 the label is shown with the Sys column, which the select fills
				// with an empty string, so the label appears blank.
				if (orderInvType == "4")
				{
					lbl_Sysno.Visible = true;
					lbl_Sysno.Text = orderMastDt.Rows[0]["Sys"].ToString();
				}
				// invform 1 to 3 map to cmbGender indexes 0 to 2; other values leave the selection
				// unchanged.
				if (orderMastDt.Rows[0]["invform"].ToString() == "1")
				{
					cmbGender.SelectedIndex = 0;
				}
				else if (orderMastDt.Rows[0]["invform"].ToString() == "2")
				{
					cmbGender.SelectedIndex = 1;
				}
				else if (orderMastDt.Rows[0]["invform"].ToString() == "3")
				{
					cmbGender.SelectedIndex = 2;
				}
				// discper feeds both dblAge as text and txtdsc as a number below.
				dblAge.Text = orderMastDt.Rows[0]["discper"].ToString();
				txtRemark.Text = orderMastDt.Rows[0]["rem"].ToString();
				// invdt is the dd/mm/yyyy text produced by the select; GlobalClass.Formats must
				// accept it or ParseExact throws FormatException.
				txtInvDt.Value = DateTime.ParseExact(orderMastDt.Rows[0]["invdt"].ToString(), GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
				InvNo1 = (txtBillNo.Text = orderMastDt.Rows[0]["invno"].ToString());
				// cacr and ltincl are stored 1-based while the combo indexes are 0-based, so cacr
				// 1 selects index 0 and cacr 2 selects index 1.
				cmbcrd.SelectedIndex = Convert.ToInt32(orderMastDt.Rows[0]["cacr"].ToString()) - 1;
				cmbsale.SelectedIndex = Convert.ToInt32(orderMastDt.Rows[0]["ltincl"].ToString()) - 1;
				txtDoctorName.Text = orderMastDt.Rows[0]["tranname"].ToString();
				txtRefNo.Text = orderMastDt.Rows[0]["ref"].ToString();
				txtPatient.Text = orderMastDt.Rows[0]["addr1"].ToString();
				txtMobno.Text = orderMastDt.Rows[0]["mobile"].ToString();
				txtdsc.Value = Convert.ToDouble(orderMastDt.Rows[0]["discper"].ToString());
				// cramt is the constant '0' in the select, so the discount amount box is set to 0
				// on every load.
				txtDisAmt.Value = Convert.ToDouble(orderMastDt.Rows[0]["cramt"].ToString());
				// invamt cannot be null here because the select replaces a null ordamt with 0.
				txttot.Value = Convert.ToDouble(orderMastDt.Rows[0]["invamt"].ToString());
				DateTime dt = Convert.ToDateTime(GlobalClass.DMY_To_YMD(orderMastDt.Rows[0]["invdt"].ToString()));
			}
			DataTable orderTranDt = new DataTable();
			// qty and free pass through dbo.q2l with the line's unitid before they reach the grid.
			// The three-way join keeps only lines whose batch exists in stockinfo and whose taxid
			// matches the stock group's Staxid. Rows are ordered by slno so the grid follows the
			// bill's line order.
			string selectCommandText3 = "select ordertran.slno,ordertran.sysno,ordertran.size,ordertran.batchno,ordertran.hsncode,ordertran.batchid,ordertran.rq,dbo.q2l(ordertran.qty,ordertran.unitid,3) qty,dbo.q2l(ordertran.free,ordertran.unitid,3) free ,ordertran.retrate,ordertran.mrp,ordertran.disper,ordertran.disamnt,ordertran.amt,ordertran.taxid,stockinfo.prdname,ordertran.sysrec,stockinfo.prdpack,stockinfo.unqbarcd,stockinfo.sysprd,ordertran.fn_sysid,ordertran.stype,ordertran.taxsuf,ordertran.saltax,ordertran.othtax,ordertran.remarks,ordertran.RateVar,ordertran.ActualRt,ordertran.stkgrpid,stkgrpName,ordertran.sqper,ordertran.sqamt,ordertran.spldisamt,ordertran.unitid as unitid,stockinfo.box,ordertran.expmnth from ordertran,stockinfo,stkgroup where ordertran.brnid=@brnid and Ordertran.sysno=@sysno and  stockinfo.sysprd=ordertran.batchid and StkGroup.Staxid=Ordertran.taxid and stockinfo.stkgrpid = stkgroup.stkgrpid   order by Ordertran.slno";
			SqlDataAdapter sqlDataAdapter3 = new SqlDataAdapter(selectCommandText3, GlobalClassSqlSev.Sqlcon);
			sqlDataAdapter3.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
			sqlDataAdapter3.SelectCommand.Parameters.AddWithValue("@sysno", locIde ?? "");
			orderTranDt = new DataTable();
			sqlDataAdapter3.Fill(orderTranDt);
			// The grid is cleared first so that row index i always equals the index of the
			// ordertran row being copied.
			DGVSaleInv.Rows.Clear();
			for (int i = 0; i < orderTranDt.Rows.Count; i++)
			{
				// Add(1) appends one empty row, which becomes row i.
				DGVSaleInv.Rows.Add(1);
				DGVSaleInv.Rows[i].Cells["ColSlno"].Value = orderTranDt.Rows[i]["slno"].ToString();
				DGVSaleInv.Rows[i].Cells["ColSlNo1"].Value = orderTranDt.Rows[i]["slno"].ToString();
				DGVSaleInv.Rows[i].Cells["ColSysno"].Value = orderTranDt.Rows[i]["sysno"].ToString();
				DGVSaleInv.Rows[i].Cells["ColType"].Value = orderTranDt.Rows[i]["batchno"].ToString();
				DGVSaleInv.Rows[i].Cells["ColHsn"].Value = orderTranDt.Rows[i]["hsncode"].ToString();
				DGVSaleInv.Rows[i].Cells["ColSize"].Value = orderTranDt.Rows[i]["size"].ToString();
				DGVSaleInv.Rows[i].Cells["ColSysprd"].Value = orderTranDt.Rows[i]["sysprd"].ToString();
				DGVSaleInv.Rows[i].Cells["ColBatchid"].Value = orderTranDt.Rows[i]["batchid"].ToString();
				DGVSaleInv.Rows[i].Cells["ColBatchid1"].Value = orderTranDt.Rows[i]["batchid"].ToString();
				DGVSaleInv.Rows[i].Cells["ColUnit"].Value = orderTranDt.Rows[i]["unitid"].ToString();
				DGVSaleInv.Rows[i].Cells["ColExDt"].Value = orderTranDt.Rows[i]["expmnth"].ToString();
				DGVSaleInv.Rows[i].Cells["ColQnty"].Value = orderTranDt.Rows[i]["qty"].ToString();
				// Case is the whole part of qty, and loose is the fractional part scaled by
				// GlobalClass.DecDvdr; qty 2.5 gives case 2 and loose 0.5 times DecDvdr.
				DGVSaleInv.Rows[i].Cells["ColCase"].Value = decimal.Truncate(Convert.ToDecimal(orderTranDt.Rows[i]["qty"].ToString()));
				DGVSaleInv.Rows[i].Cells["ColLoose"].Value = (Convert.ToDecimal(orderTranDt.Rows[i]["qty"].ToString()) - decimal.Truncate(Convert.ToDecimal(orderTranDt.Rows[i]["qty"].ToString()))) * GlobalClass.DecDvdr;
				// ColQntyClone holds the billed plus the free quantity; for example, qty 10 and
				// free 2 give 12.
				DGVSaleInv.Rows[i].Cells["ColQntyClone"].Value = Convert.ToDouble(orderTranDt.Rows[i]["qty"].ToString()) + Convert.ToDouble(orderTranDt.Rows[i]["free"].ToString());
				DGVSaleInv.Rows[i].Cells["ColFree"].Value = orderTranDt.Rows[i]["free"].ToString();
				DGVSaleInv.Rows[i].Cells["ColRate"].Value = orderTranDt.Rows[i]["retrate"].ToString();
				DGVSaleInv.Rows[i].Cells["ColMRP"].Value = orderTranDt.Rows[i]["mrp"].ToString();
				DGVSaleInv.Rows[i].Cells["ColDisc"].Value = orderTranDt.Rows[i]["disper"].ToString();
				DGVSaleInv.Rows[i].Cells["ColDiscAmt"].Value = orderTranDt.Rows[i]["disamnt"].ToString();
				DGVSaleInv.Rows[i].Cells["ColAmount"].Value = orderTranDt.Rows[i]["amt"].ToString();
				DGVSaleInv.Rows[i].Cells["Coltaxid"].Value = orderTranDt.Rows[i]["taxid"].ToString();
				DGVSaleInv.Rows[i].Cells["ColRQ"].Value = orderTranDt.Rows[i]["rq"].ToString();
				double value = Convert.ToDouble(orderTranDt.Rows[i]["disamnt"].ToString()) + Convert.ToDouble(orderTranDt.Rows[i]["sqamt"].ToString()) + Convert.ToDouble(orderTranDt.Rows[i]["spldisamt"].ToString());
				DGVSaleInv.Rows[i].Cells["ColNetAmt"].Value = Convert.ToDouble(orderTranDt.Rows[i]["rq"].ToString()) - value;
				DGVSaleInv.Rows[i].Cells["ColPrdName"].Value = orderTranDt.Rows[i]["prdname"].ToString();
				DGVSaleInv.Rows[i].Cells["ColSysrec"].Value = orderTranDt.Rows[i]["sysrec"].ToString();
				DGVSaleInv.Rows[i].Cells["ColPacking"].Value = orderTranDt.Rows[i]["PrdPack"].ToString();
				DGVSaleInv.Rows[i].Cells["ColPrdid"].Value = orderTranDt.Rows[i]["sysprd"].ToString();
				DGVSaleInv.Rows[i].Cells["colSsysid"].Value = orderTranDt.Rows[i]["fn_sysid"].ToString();
				DGVSaleInv.Rows[i].Cells["ColStype"].Value = orderTranDt.Rows[i]["stype"].ToString();
				DGVSaleInv.Rows[i].Cells["ColStkgrpid"].Value = orderTranDt.Rows[i]["stkgrpid"].ToString();
				DGVSaleInv.Rows[i].Cells["ColCgst"].Value = orderTranDt.Rows[i]["taxsuf"].ToString();
				DGVSaleInv.Rows[i].Cells["ColSgst"].Value = orderTranDt.Rows[i]["saltax"].ToString();
				DGVSaleInv.Rows[i].Cells["ColTaxamt"].Value = orderTranDt.Rows[i]["othtax"].ToString();
				DGVSaleInv.Rows[i].Cells["ColSDisc"].Value = orderTranDt.Rows[i]["sqper"].ToString();
				DGVSaleInv.Rows[i].Cells["ColSdamt"].Value = orderTranDt.Rows[i]["sqamt"].ToString();
				DGVSaleInv.Rows[i].Cells["ColTdAmt"].Value = orderTranDt.Rows[i]["spldisamt"].ToString();
				DGVSaleInv.Rows[i].Cells["ColBox"].Value = orderTranDt.Rows[i]["box"].ToString();
				// The comparison is by text, so only the row whose sysprd equals
				// GlobalClass.SendSysprd gets a green quantity cell.
				if (orderTranDt.Rows[i]["sysprd"].ToString() == GlobalClass.SendSysprd.ToString())
				{
					DGVSaleInv.Rows[i].Cells["ColQnty"].Style.BackColor = Color.LightGreen;
				}
				// stype 8 colours the whole row pink and 11 colours it light goldenrod; every
				// other stype sets white explicitly.
				if (orderTranDt.Rows[i]["stype"].ToString() == 8.ToString())
				{
					DGVSaleInv.Rows[i].DefaultCellStyle.BackColor = Color.Pink;
				}
				else if (orderTranDt.Rows[i]["stype"].ToString() == 11.ToString())
				{
					DGVSaleInv.Rows[i].DefaultCellStyle.BackColor = Color.LightGoldenrodYellow;
				}
				else
				{
					DGVSaleInv.Rows[i].DefaultCellStyle.BackColor = Color.White;
				}
				DGVSaleInv.Rows[i].Cells["ColRateVar"].Value = orderTranDt.Rows[i]["RateVar"].ToString();
				DGVSaleInv.Rows[i].Cells["ColActualRt"].Value = orderTranDt.Rows[i]["ActualRt"].ToString();
				DGVSaleInv.Rows[i].Cells["ColTax"].Value = orderTranDt.Rows[i]["stkgrpName"].ToString();
				// The rates start at zero and are parsed only when non-zero, and an empty RateVar
				// stays 0, so a line whose retrate and ActualRt are both zero counts as equal.
				decimal lineActualRate = default(decimal);
				decimal lineRetRate = default(decimal);
				int lineRateVar = 0;
				if (!(Convert.ToDouble(orderTranDt.Rows[i]["retrate"].ToString()) == 0.0))
				{
					lineRetRate = Convert.ToDecimal(orderTranDt.Rows[i]["retrate"].ToString());
				}
				if (!(Convert.ToDouble(orderTranDt.Rows[i]["ActualRt"].ToString()) == 0.0))
				{
					lineActualRate = Convert.ToDecimal(orderTranDt.Rows[i]["ActualRt"].ToString());
				}
				if (orderTranDt.Rows[i]["RateVar"].ToString() != "")
				{
					lineRateVar = Convert.ToInt32(orderTranDt.Rows[i]["RateVar"].ToString());
				}
				// When the billed rate equals the actual rate, RateVar 1 to 7 picks one of seven
				// colours and any other RateVar leaves the cell style alone. Any difference in
				// rate overrides RateVar with LightSteelBlue. For example, retrate 10, ActualRt 10
				// and RateVar 2 give LightCyan, while retrate 10 and ActualRt 12 give
				// LightSteelBlue.
				if (lineRetRate == lineActualRate)
				{
					if (lineRateVar == 1)
					{
						DGVSaleInv.Rows[i].Cells["ColRate"].Style.BackColor = Color.LightCoral;
					}
					else if (lineRateVar == 2)
					{
						DGVSaleInv.Rows[i].Cells["ColRate"].Style.BackColor = Color.LightCyan;
					}
					else if (lineRateVar == 3)
					{
						DGVSaleInv.Rows[i].Cells["ColRate"].Style.BackColor = Color.LightGoldenrodYellow;
					}
					else if (lineRateVar == 4)
					{
						DGVSaleInv.Rows[i].Cells["ColRate"].Style.BackColor = Color.LightGray;
					}
					else if (lineRateVar == 5)
					{
						DGVSaleInv.Rows[i].Cells["ColRate"].Style.BackColor = Color.LightGreen;
					}
					else if (lineRateVar == 6)
					{
						DGVSaleInv.Rows[i].Cells["ColRate"].Style.BackColor = Color.LightSalmon;
					}
					else if (lineRateVar == 7)
					{
						DGVSaleInv.Rows[i].Cells["ColRate"].Style.BackColor = Color.LightSkyBlue;
					}
				}
				else
				{
					DGVSaleInv.Rows[i].Cells["ColRate"].Style.BackColor = Color.LightSteelBlue;
				}
				// The filter compares taxid as quoted text against dtTaxMst, which must already be
				// loaded. Only the first match is used, and with no match the five tax cells below
				// stay empty.
				DataRow[] taxMastRows = dtTaxMst.Select("taxid = '" + DGVSaleInv.Rows[i].Cells["Coltaxid"].Value + "'");
				if (taxMastRows.Length > 0)
				{
					DGVSaleInv.Rows[i].Cells["ColTxRt"].Value = taxMastRows[0]["taxrt"].ToString();
					DGVSaleInv.Rows[i].Cells["ColTxOnQty"].Value = taxMastRows[0]["txonqty"].ToString();
					DGVSaleInv.Rows[i].Cells["ColTxOnRt"].Value = taxMastRows[0]["txonrt"].ToString();
					DGVSaleInv.Rows[i].Cells["ColTxAftDis"].Value = taxMastRows[0]["txaftdisc"].ToString();
					// ColTxBfDis is the inverse flag of txaftdisc: "1" gives "0", and any other
					// value gives "1".
					if (taxMastRows[0]["txaftdisc"].ToString() == 1.ToString())
					{
						DGVSaleInv.Rows[i].Cells["ColTxBfDis"].Value = 0.ToString();
					}
					else
					{
						DGVSaleInv.Rows[i].Cells["ColTxBfDis"].Value = 1.ToString();
					}
				}
				DGVSaleInv.Rows[i].Cells["ColRemarks"].Value = orderTranDt.Rows[i]["remarks"].ToString();
			}
			// Resetting SendSysprd here means a later call compares sysprd against "0" instead of
			// the value used for this load.
			GlobalClass.SendSysprd = "0";
			DataTable orderTaxDt = new DataTable();
			string selectCommandText4 = "select  invtaxinfo.taxid,invtaxinfo.prdvalue,invtaxinfo.taxamt,invtaxinfo.mrpamt,invtaxinfo.drnote,invtaxinfo.crnote,taxmast.taxdesc as TaxType from invtaxinfo,taxmast where invtaxinfo.taxid=taxmast.taxid and  invtaxinfo.sysno=@sysno and invtaxinfo.brnid=@brnid";
			sqlDataAdapter = new SqlDataAdapter(selectCommandText4, GlobalClassSqlSev.Sqlcon);
			// The tax summary is keyed by locIdeGlobal rather than the locIde argument used for
			// the lines.
			sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@sysno", locIdeGlobal ?? "");
			sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
			sqlDataAdapter.Fill(orderTaxDt);
			// The grid is cleared first so row j matches orderTaxDt row j. Each invtaxinfo row
			// joins to taxmast for its description, and rows whose taxid has no taxmast entry are
			// left out.
			DGV_InvTax.Rows.Clear();
			for (int j = 0; j < orderTaxDt.Rows.Count; j++)
			{
				DGV_InvTax.Rows.Add(1);
				DGV_InvTax.Rows[j].Cells["CTaxid"].Value = orderTaxDt.Rows[j]["taxid"].ToString();
				DGV_InvTax.Rows[j].Cells["ColTaxType"].Value = orderTaxDt.Rows[j]["TaxType"].ToString();
				DGV_InvTax.Rows[j].Cells["ColPrdVal"].Value = orderTaxDt.Rows[j]["prdvalue"].ToString();
				DGV_InvTax.Rows[j].Cells["ColTaxVal"].Value = orderTaxDt.Rows[j]["taxamt"].ToString();
				DGV_InvTax.Rows[j].Cells["ColMRP1"].Value = orderTaxDt.Rows[j]["mrpamt"].ToString();
				DGV_InvTax.Rows[j].Cells["ColDrNote"].Value = orderTaxDt.Rows[j]["drnote"].ToString();
				DGV_InvTax.Rows[j].Cells["ColCrNote"].Value = orderTaxDt.Rows[j]["crnote"].ToString();
			}
		}
	}
}
