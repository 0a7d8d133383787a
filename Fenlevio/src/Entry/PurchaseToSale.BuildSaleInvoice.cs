/*
 * Turns the rows of the purchase grid into one sale invoice by inserting an invmaster header and
 * then one invtran line per row with enough batch stock. TransferSysno is the shared state: while
 * it is "0", the first row whose batch closing stock covers its quantity plus free creates the
 * header, and the header's identity is stored there. Every later row skips header creation and
 * adds lines to that header. Rows short of stock are tinted beige and, if some stock remains, are
 * stored with the closing stock as quantity. After the loop, the header total, each line's rq and
 * the tax rows are rebuilt from the stored lines, so those steps depend on TransferSysno already
 * holding the new header number.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.AdvTree;
using DevComponents.DotNetBar;

namespace Fenlevio.Entry;

public partial class PurchaseToSale : Form
{
	/// <summary>
	/// Reads the party, remark and date from the form controls and reads each line from
	/// DGV_Purchase, running every statement directly on GlobalClassSqlSev.Sqlcon with no local
	/// transaction. A failure partway through leaves any header and lines already inserted in
	/// place.
	/// </summary>
	private void InvMastSysnoGenerate()
	{
		// The bill number from GetBillNo(1) is bound as @invno on the header insert.
		string invno = GetBillNo(1);
		string remark = ((Control)(object)txtRemark).Text.ToString();
		// The single formatted date from txtDueDt is reused below as the invoice, due, challan and
		// form date.
		string InvDate = GlobalClass.MM_DD_YYYY(txtDueDt);
		string ChalnaDt = InvDate;
		string formdt = InvDate;
		string fn_sysid3 = InvDate;
		double fn_sysid2 = 0.0;
		int slmid = 1;
		int crid = 1;
		int invtype = 2;
		int fnSysid = Fn_sysid;
		decimal invmast_totamt = Convert.ToDecimal(txtsubtotal.Value);
		string ltincl = "";
		decimal cramt = new decimal(0);
		decimal amtj = new decimal(0);
		amtj = Convert.ToDecimal(txttot.Value);
		string partyname = ((Control)(object)txtPartyName).Text.ToString();
		string town = "";
		int yearCode = GlobalClass.GlobalAcYear;
		string mobile = "";
		string tin = "";
		// invtype is fixed at 2 just above, so this branch always runs and zeroes both the local
		// copy and the Fn_sysid field before the header insert writes Fn_sysid.
		if (invtype != 1)
		{
			fnSysid = Fn_sysid = 0;
		}
		int dramt = 1;
		// The GCrNoteId and GDrNoteId field values are concatenated into the header insert text.
		int chdt = GCrNoteId;
		int saltax = GDrNoteId;
		string retid = "";
		double allowtax = 0.0;
		DataTable dt_cust = new DataTable();
		int salesmanId = 0;
		int allowTaxFlag = 0;
		int jtype = 0;
		// Setting SaleTypeV to 1 selects the RETAILINVCE counter branch and the vctype written on
		// the header, and the final rounding update only touches vctype 1 headers.
		SaleTypeV = 1;
		// nII counts rows with a positive quantity plus free and is written as each line's slno,
		// so a zero row reuses the previous serial.
		int nII = 0;
		string II = "0";
		SqlCommand cmd = new SqlCommand();
		cmd.Connection = GlobalClassSqlSev.Sqlcon;
		int rowIndex = 0;
		// Each grid row is handled in order, and the first row that qualifies decides when the
		// header is created.
		while (rowIndex < ((DataGridView)DGV_Purchase).Rows.Count)
		{
			string Batid = "";
			string expdt = "";
			string expmth = "";
			// The ColumnSize text, cleaned by ReplaceText, is what gets stored in the size column
			// through @size.
			if (((DataGridView)DGV_Purchase).Rows[rowIndex].Cells["ColumnSize"].Value != null && ((DataGridView)DGV_Purchase).Rows[rowIndex].Cells["ColumnSize"].Value.ToString() != "")
			{
				Batid = GlobalClass.ReplaceText(((DataGridView)DGV_Purchase).Rows[rowIndex].Cells["ColumnSize"].Value.ToString());
			}
			string HSNCode = "";
			if (((DataGridView)DGV_Purchase).Rows[rowIndex].Cells["ColumnHSNCode"].Value != null)
			{
				HSNCode = ((DataGridView)DGV_Purchase).Rows[rowIndex].Cells["ColumnHSNCode"].Value.ToString();
			}
			string stkgrpid = "";
			if (((DataGridView)DGV_Purchase).Rows[rowIndex].Cells["ColumnStkgrpid"].Value != null)
			{
				stkgrpid = ((DataGridView)DGV_Purchase).Rows[rowIndex].Cells["ColumnStkgrpid"].Value.ToString();
			}
			if (((DataGridView)DGV_Purchase).Rows[rowIndex].Cells["ColumnExDt"].Value != null)
			{
				expdt = GlobalClass.ReplaceText(((DataGridView)DGV_Purchase).Rows[rowIndex].Cells["ColumnExDt"].Value.ToString());
			}
			expmth = GlobalClass.ExpMonthToExpDate(expdt);
			string prdcode = "";
			if (((DataGridView)DGV_Purchase).Rows[rowIndex].Cells["ColumnPrdCode"].Value != null)
			{
				prdcode = GlobalClass.ReplaceText(((DataGridView)DGV_Purchase).Rows[rowIndex].Cells["ColumnPrdCode"].Value.ToString());
			}
			int nb = 0;
			if (((DataGridView)DGV_Purchase).Rows[rowIndex].Cells["ColumnNB"].Value != null)
			{
				// Convert.ToInt32 on the cell text throws if ColumnNB holds a non-integer string.
				nb = Convert.ToInt32(((DataGridView)DGV_Purchase).Rows[rowIndex].Cells["ColumnNB"].Value.ToString());
			}
			string mark = "";
			if (((DataGridView)DGV_Purchase).Rows[rowIndex].Cells["ColumnMark"].Value != null)
			{
				mark = GlobalClass.ReplaceText(((DataGridView)DGV_Purchase).Rows[rowIndex].Cells["ColumnMark"].Value.ToString());
			}
			string RetID = "";
			if (((Control)(object)txtBillNo).Text != "")
			{
				RetID = ((Control)(object)txtBillNo).Text;
			}
			string btype = "";
			if (((DataGridView)DGV_Purchase).Rows[rowIndex].Cells["ColumnType"].Value != null)
			{
				btype = ((DataGridView)DGV_Purchase).Rows[rowIndex].Cells["ColumnType"].Value.ToString();
			}
			// The unit defaults to "1" when the cell is null and is stored as unitId, which the rq
			// recalculation after the loop divides by.
			string unit = "1";
			if (((DataGridView)DGV_Purchase).Rows[rowIndex].Cells["ColUnit"].Value != null)
			{
				unit = GlobalClass.ReplaceText(((DataGridView)DGV_Purchase).Rows[rowIndex].Cells["ColUnit"].Value.ToString());
			}
			decimal prate2 = new decimal(0);
			if (((DataGridView)DGV_Purchase).Rows[rowIndex].Cells["ColumnPRate"].Value != null)
			{
				prate2 = Convert.ToDecimal(((DataGridView)DGV_Purchase).Rows[rowIndex].Cells["ColumnPRate"].Value.ToString());
			}
			decimal mrp2 = new decimal(0);
			if (((DataGridView)DGV_Purchase).Rows[rowIndex].Cells["ColumnMRP"].Value != null)
			{
				mrp2 = Convert.ToDecimal(((DataGridView)DGV_Purchase).Rows[rowIndex].Cells["ColumnMRP"].Value.ToString());
			}
			decimal margin = new decimal(0);
			if (((DataGridView)DGV_Purchase).Rows[rowIndex].Cells["ColumnMargin"].Value != null)
			{
				margin = Convert.ToDecimal(((DataGridView)DGV_Purchase).Rows[rowIndex].Cells["ColumnMargin"].Value.ToString());
			}
			decimal spldisamt = new decimal(0);
			if (((DataGridView)DGV_Purchase).Rows[rowIndex].Cells["ColSpldisamt"].Value != null)
			{
				spldisamt = Convert.ToDecimal(((DataGridView)DGV_Purchase).Rows[rowIndex].Cells["ColSpldisamt"].Value.ToString());
			}
			// Convert.ToDecimal(null) yields 0, so srate is 0 when ColumnReRate is null and
			// otherwise takes the ColumnMRP value; for example, ReRate 40 and MRP 50 give srate
			// 50.
			decimal srate = Convert.ToDecimal(((DataGridView)DGV_Purchase).Rows[rowIndex].Cells["ColumnReRate"].Value);
			if (((DataGridView)DGV_Purchase).Rows[rowIndex].Cells["ColumnReRate"].Value != null)
			{
				srate = Convert.ToDecimal(((DataGridView)DGV_Purchase).Rows[rowIndex].Cells["ColumnMRP"].Value.ToString());
			}
			decimal trnrate = new decimal(0);
			decimal prate = new decimal(0);
			if (!((DataGridView)DGV_Purchase).Rows[rowIndex].Cells["ColumnStkRate"].Visible && Convert.ToDouble(((DataGridView)DGV_Purchase).Rows[rowIndex].Cells["ColumnStkRate"].Value) == 0.0)
			{
				prate = prate2;
				trnrate = new decimal(0);
			}
			else if (Convert.ToDouble(((DataGridView)DGV_Purchase).Rows[rowIndex].Cells["ColumnStkRate"].Value) != 0.0)
			{
				prate = Convert.ToDecimal(((DataGridView)DGV_Purchase).Rows[rowIndex].Cells["ColumnStkRate"].Value);
				trnrate = Convert.ToDecimal(((DataGridView)DGV_Purchase).Rows[rowIndex].Cells["ColumnStkRate"].Value);
			}
			else
			{
				prate = prate2;
				trnrate = new decimal(0);
			}
			decimal retrate = new decimal(0);
			// This uses the same fallback pattern: a non-zero ColumnTrRate is taken as is, and
			// otherwise the purchase rate prate2 is used.
			if (!((DataGridView)DGV_Purchase).Rows[rowIndex].Cells["ColumnTrRate"].Visible && Convert.ToDouble(((DataGridView)DGV_Purchase).Rows[rowIndex].Cells["ColumnTrRate"].Value) == 0.0)
			{
				retrate = prate2;
			}
			else if (Convert.ToDouble(((DataGridView)DGV_Purchase).Rows[rowIndex].Cells["ColumnTrRate"].Value) != 0.0)
			{
				retrate = Convert.ToDecimal(((DataGridView)DGV_Purchase).Rows[rowIndex].Cells["ColumnTrRate"].Value);
			}
			else
			{
				retrate = prate2;
			}
			decimal rate = new decimal(0);
			// Rate1 and Rate2 fall back to srate whenever their cell is empty or zero, whether the
			// column is visible or hidden.
			if (!((DataGridView)DGV_Purchase).Rows[rowIndex].Cells["ColumnRate1"].Visible && Convert.ToDouble(((DataGridView)DGV_Purchase).Rows[rowIndex].Cells["ColumnRate1"].Value) == 0.0)
			{
				rate = srate;
			}
			else if (Convert.ToDouble(((DataGridView)DGV_Purchase).Rows[rowIndex].Cells["ColumnRate1"].Value) != 0.0)
			{
				rate = Convert.ToDecimal(((DataGridView)DGV_Purchase).Rows[rowIndex].Cells["ColumnRate1"].Value);
			}
			else
			{
				rate = srate;
			}
			decimal rate2 = new decimal(0);
			if (!((DataGridView)DGV_Purchase).Rows[rowIndex].Cells["ColumnRate2"].Visible && Convert.ToDouble(((DataGridView)DGV_Purchase).Rows[rowIndex].Cells["ColumnRate2"].Value) == 0.0)
			{
				rate2 = srate;
			}
			else if (Convert.ToDouble(((DataGridView)DGV_Purchase).Rows[rowIndex].Cells["ColumnRate2"].Value) != 0.0)
			{
				rate2 = Convert.ToDecimal(((DataGridView)DGV_Purchase).Rows[rowIndex].Cells["ColumnRate2"].Value);
			}
			else
			{
				rate2 = srate;
			}
			decimal rate3 = new decimal(0);
			if (((DataGridView)DGV_Purchase).Rows[rowIndex].Cells["ColumnRate3"].Value != null)
			{
				rate3 = Convert.ToDecimal(((DataGridView)DGV_Purchase).Rows[rowIndex].Cells["ColumnRate3"].Value);
			}
			int nst = 1;
			decimal discount2 = new decimal(0);
			if (((DataGridView)DGV_Purchase).Rows[rowIndex].Cells["ColumnDiscp"].Value != null)
			{
				discount2 = Convert.ToDecimal(((DataGridView)DGV_Purchase).Rows[rowIndex].Cells["ColumnDiscp"].Value);
			}
			decimal ramt = new decimal(0);
			if (((DataGridView)DGV_Purchase).Rows[rowIndex].Cells["ColumnDiscAmt"].Value != null)
			{
				ramt = Convert.ToDecimal(((DataGridView)DGV_Purchase).Rows[rowIndex].Cells["ColumnDiscAmt"].Value);
			}
			decimal qnt = new decimal(0);
			if (((DataGridView)DGV_Purchase).Rows[rowIndex].Cells["ColumnQnty"].Value != null)
			{
				qnt = Convert.ToDecimal(((DataGridView)DGV_Purchase).Rows[rowIndex].Cells["ColumnQnty"].Value);
			}
			decimal free2 = new decimal(0);
			if (((DataGridView)DGV_Purchase).Rows[rowIndex].Cells["ColumnFree"].Value != null)
			{
				free2 = Convert.ToDecimal(((DataGridView)DGV_Purchase).Rows[rowIndex].Cells["ColumnFree"].Value);
			}
			int Shq = 0;
			if (((DataGridView)DGV_Purchase).Rows[rowIndex].Cells["colShq"].Value != null)
			{
				Shq = Convert.ToInt32(((DataGridView)DGV_Purchase).Rows[rowIndex].Cells["colShq"].Value);
			}
			int shfree = 0;
			if (((DataGridView)DGV_Purchase).Rows[rowIndex].Cells["colShF"].Value != null)
			{
				shfree = Convert.ToInt32(((DataGridView)DGV_Purchase).Rows[rowIndex].Cells["colShF"].Value);
			}
			decimal invmasTotAmt = new decimal(0);
			// The line amount prices only the sold quantity, not free units; srate 50 with
			// quantity 3 gives 150, which fills both the rq and amt values of the line.
			invmasTotAmt = srate * qnt;
			decimal amt = invmasTotAmt;
			int ninvtranid = 0;
			// The grid holds a purchase tax id, which is mapped through stkgroup.ptaxid to the
			// matching staxid; when no stkgroup row matches, the purchase id itself is stored.
			if (((DataGridView)DGV_Purchase).Rows[rowIndex].Cells["ColumnTaxid"].Value != null)
			{
				ninvtranid = Convert.ToInt32(((DataGridView)DGV_Purchase).Rows[rowIndex].Cells["ColumnTaxid"].Value);
				SqlDataAdapter da = new SqlDataAdapter("select staxid from stkgroup where ptaxid='" + ninvtranid + "'", GlobalClassSqlSev.Sqlcon);
				DataTable Dt = new DataTable();
				da.Fill(Dt);
				if (Dt.Rows.Count > 0)
				{
					ninvtranid = Convert.ToInt32(Dt.Rows[0]["staxid"].ToString());
				}
			}
			decimal taxamt = new decimal(0);
			if (((DataGridView)DGV_Purchase).Rows[rowIndex].Cells["ColumnTaxAmt"].Value != null)
			{
				taxamt = Convert.ToDecimal(((DataGridView)DGV_Purchase).Rows[rowIndex].Cells["ColumnTaxAmt"].Value);
			}
			string batchid = "";
			if (((DataGridView)DGV_Purchase).Rows[rowIndex].Cells["ColumnBatchId"].Value != null)
			{
				batchid = ((DataGridView)DGV_Purchase).Rows[rowIndex].Cells["ColumnBatchId"].Value.ToString();
			}
			string nrackno = "0";
			if (((DataGridView)DGV_Purchase).Rows[rowIndex].Cells["ColGodwnId"].Value != null)
			{
				nrackno = ((DataGridView)DGV_Purchase).Rows[rowIndex].Cells["ColGodwnId"].Value.ToString();
			}
			string Rfsysno = "0";
			if (((DataGridView)DGV_Purchase).Rows[rowIndex].Cells["ColumnSysno"].Value != null)
			{
				Rfsysno = ((DataGridView)DGV_Purchase).Rows[rowIndex].Cells["ColumnSysno"].Value.ToString();
			}
			int prdsys = 0;
			if (((DataGridView)DGV_Purchase).Rows[rowIndex].Cells["ColumnSysprd"].Value != null)
			{
				prdsys = Convert.ToInt32(((DataGridView)DGV_Purchase).Rows[rowIndex].Cells["ColumnSysprd"].Value);
			}
			int psysrec = 0;
			if (((DataGridView)DGV_Purchase).Rows[rowIndex].Cells["ColumnId"].Value != null)
			{
				psysrec = Convert.ToInt32(((DataGridView)DGV_Purchase).Rows[rowIndex].Cells["ColumnId"].Value);
			}
			int psys = 0;
			if (((DataGridView)DGV_Purchase).Rows[rowIndex].Cells["ColPSys"].Value != null)
			{
				psys = Convert.ToInt32(((DataGridView)DGV_Purchase).Rows[rowIndex].Cells["ColPSys"].Value);
			}
			decimal sdiscount = new decimal(0);
			if (((DataGridView)DGV_Purchase).Rows[rowIndex].Cells["ColumnSDisc"].Value != null)
			{
				sdiscount = Convert.ToDecimal(((DataGridView)DGV_Purchase).Rows[rowIndex].Cells["ColumnSDisc"].Value);
			}
			// Only rows with stock moving advance the serial number; ColumnId is read with
			// ToString here, so a null ColumnId on such a row throws.
			if (qnt + free2 > new decimal(0))
			{
				nII++;
				if (II == "0")
				{
					II = ((DataGridView)DGV_Purchase).Rows[rowIndex].Cells["ColumnId"].Value.ToString();
				}
				else
				{
					II = II + "," + ((DataGridView)DGV_Purchase).Rows[rowIndex].Cells["ColumnId"].Value.ToString();
				}
			}
			SqlCommand cmd2 = new SqlCommand();
			cmd2.Connection = GlobalClassSqlSev.Sqlcon;
			decimal clstk = new decimal(0);
			// The header is created at most once per call; once TransferSysno holds an identity,
			// this block is skipped for every remaining row.
			if (TransferSysno == "0")
			{
				SqlDataAdapter da2 = new SqlDataAdapter("select clstk from batchinfo where batchid=@batchid and acyear='" + GlobalClass.GlobalAcYear + "' and brnid='" + GlobalClass.GlobalBrID + "'", GlobalClassSqlSev.Sqlcon);
				da2.SelectCommand.Parameters.AddWithValue("@batchid", batchid);
				DataTable Dt2 = new DataTable();
				da2.Fill(Dt2);
				if (Dt2.Rows.Count > 0)
				{
					// A header is created only when the batch's closing stock for this branch and
					// year covers quantity plus free and is also positive. Otherwise the row is
					// tinted beige, and the next row gets the chance to create the header.
					if (Convert.ToDecimal(Dt2.Rows[0]["clstk"].ToString()) >= qnt + free2)
					{
						clstk = Convert.ToDecimal(Dt2.Rows[0]["clstk"].ToString());
						if (clstk > new decimal(0))
						{
							// The insert and a SCOPE_IDENTITY select are sent as one batch, so the
							// first result set is the new header's identity; the counter increment
							// is appended to the same batch below.
							retid = "insert into invmaster (sys,mobile,tin,licno,duedt,invno,invdt,invform,ltincl,cacr,Usrid,vctype,tranname,rem,name,town,invtype,discper,acyear,brnid,transamt,rcvdt,usrdt,fn_sysid,slm_id,crid,cramt,drid,dramt,saletax,chdt,challan,drvlicno,crnote,drnote,orderdt,formdt,delflg,pan,srin,stid,allowtax) values ('" + sysG + "','','" + mobile + "','" + tin + "',@duedt,@invno,@invdt,'" + slmid + "','" + dramt + "','" + invtype + "'," + GlobalClass.GlobalUserID + "," + SaleTypeV + ",'" + ltincl + "',@rem,@name,'" + town + "'," + crid + ",'" + fn_sysid2 + "','" + yearCode + "'," + GlobalClass.GlobalBrID + ",'" + cramt + "',@invdt,getdate(),'" + Fn_sysid + "','" + salesmanId + "','" + chdt + "','0','" + saltax + "','0','" + allowtax + "',@challandt,'','',@crnote,@drnote,getdate(),@invdt,'1','','','" + jtype + "','" + allowTaxFlag + "');select SCOPE_IDENTITY() as lastId;";
							// With SaleTypeV fixed at 1 above, only the RETAILINVCE counter for
							// this branch and year is incremented.
							if (SaleTypeV == 1)
							{
								retid = retid + "update sysinfo set vchcounter=vchcounter+1 where  brnid='" + GlobalClass.GlobalBrID + "' and vchname='RETAILINVCE' and vchtype=1 and acyear='" + GlobalClass.GlobalAcYear + "';";
							}
							else if (SaleTypeV == 16)
							{
								retid = retid + "update sysinfo set vchcounter=vchcounter+1 where  brnid='" + GlobalClass.GlobalBrID + "' and vchname='LC_TAX_INVOICE' and vchtype=16 and acyear='" + GlobalClass.GlobalAcYear + "';";
							}
							else if (SaleTypeV == 3)
							{
								retid = retid + "update sysinfo set vchcounter=vchcounter+1 where  brnid='" + GlobalClass.GlobalBrID + "' and vchname='SALESRETURN' and vchtype=3 and acyear='" + GlobalClass.GlobalAcYear + "';";
							}
							cmd2 = new SqlCommand(retid, GlobalClassSqlSev.Sqlcon);
							cmd2.Parameters.AddWithValue("@rem", remark);
							cmd2.Parameters.AddWithValue("@name", partyname);
							cmd2.Parameters.AddWithValue("@crnote", ((Control)(object)txtCrNote).Text.Trim());
							cmd2.Parameters.AddWithValue("@drnote", ((Control)(object)txtDrNote).Text.Trim());
							cmd2.Parameters.AddWithValue("@duedt", fn_sysid3);
							cmd2.Parameters.AddWithValue("@invno", invno);
							cmd2.Parameters.AddWithValue("@invdt", InvDate);
							cmd2.Parameters.AddWithValue("@challandt", ChalnaDt);
							cmd2.CommandTimeout = 6000;
							// ExecuteScalar returns the identity from the first select, and
							// storing it here switches the rest of the loop and all post-loop
							// updates to this header.
							TransferSysno = cmd2.ExecuteScalar().ToString();
						}
					}
					else
					{
						((DataGridView)DGV_Purchase).Rows[rowIndex].DefaultCellStyle.BackColor = Color.Beige;
					}
				}
			}
			// This is a separate if rather than an else, so the row that just created the header
			// also gets its own line inserted in the same pass.
			if (TransferSysno != "0")
			{
				SqlDataAdapter da3 = new SqlDataAdapter("select clstk from batchinfo where batchid=@batchid and acyear='" + GlobalClass.GlobalAcYear + "' and brnid='" + GlobalClass.GlobalBrID + "'", GlobalClassSqlSev.Sqlcon);
				da3.SelectCommand.Parameters.AddWithValue("@batchid", batchid);
				DataTable Dt3 = new DataTable();
				da3.Fill(Dt3);
				if (Dt3.Rows.Count > 0)
				{
					if (Convert.ToDecimal(Dt3.Rows[0]["clstk"].ToString()) >= qnt + free2)
					{
						cmd2 = new SqlCommand();
						cmd2.Connection = GlobalClassSqlSev.Sqlcon;
						SqlCommand insertCmd = cmd2;
						// Values are positional: srate fills retrate, prate2 fills prate, prate
						// fills stkrate, retrate fills trnrate, psys fills fn_sysid, taxamt fills
						// saltax and nII fills slno. The line is inserted with stype 1 (nst),
						// which the rq recalculation later selects on.
						insertCmd.CommandText = "insert into invtran(HSNCode,stkgrpid,sysno,Batchid,prdbarcd,batchno,size,qty,free,shq,shf,retrate,prate,stkrate,trnrate,mrp,rq,amt,stype,taxid,fn_sysid,saltax,Usrid,brnid,slno,expmnth,remarks,rate1,rate2,rate3,unitId,Spldisamt,chldt,usrdt,moddt,macaddr) values(@hsn,@stkgrp,@sysno,@batchid,@prdcode,@btype,@size,'" + qnt + "','" + free2 + "','" + Shq + "','" + shfree + "','" + srate + "','" + prate2 + "','" + prate + "','" + retrate + "','" + mrp2 + "','" + invmasTotAmt + "','" + amt + "','" + nst + "','" + ninvtranid + "','" + psys + "','" + taxamt + "','" + GlobalClass.GlobalUserID + "','" + GlobalClass.GlobalBrID + "','" + nII + "',@expdt,'','" + rate + "','" + rate2 + "','" + rate3 + "',@unit,'" + spldisamt + "',@invdt,getdate(),getdate(),@macaddr);select scope_identity()";
						cmd2.Parameters.AddWithValue("@hsn", HSNCode);
						cmd2.Parameters.AddWithValue("@stkgrp", stkgrpid);
						cmd2.Parameters.AddWithValue("@sysno", TransferSysno);
						cmd2.Parameters.AddWithValue("@batchid", batchid);
						cmd2.Parameters.AddWithValue("@prdcode", prdcode);
						cmd2.Parameters.AddWithValue("@btype", btype);
						cmd2.Parameters.AddWithValue("@size", Batid);
						cmd2.Parameters.AddWithValue("@expdt", expdt);
						cmd2.Parameters.AddWithValue("@unit", unit);
						cmd2.Parameters.AddWithValue("@invdt", InvDate);
						cmd2.Parameters.AddWithValue("@macaddr", GlobalClass.MacAddrLocal);
						// The command text is copied to GlobalClass.GlobalQry before execution, so
						// it remains available if the insert throws.
						GlobalClass.GlobalQry = cmd2.CommandText;
						cmd2.ExecuteNonQuery();
					}
					else
					{
						// When stock is short but positive, the line is stored with the closing
						// stock as its quantity and the original free count; for example, quantity
						// 10 with clstk 7 is stored as quantity 7, and the row is tinted beige
						// either way.
						clstk = Convert.ToDecimal(Dt3.Rows[0]["clstk"].ToString());
						if (clstk > new decimal(0))
						{
							cmd2 = new SqlCommand();
							cmd2.Connection = GlobalClassSqlSev.Sqlcon;
							SqlCommand insertCmd2 = cmd2;
							insertCmd2.CommandText = "insert into invtran(HSNCode,stkgrpid,sysno,Batchid,prdbarcd,batchno,size,qty,free,shq,shf,retrate,prate,stkrate,trnrate,mrp,rq,amt,stype,taxid,fn_sysid,saltax,Usrid,brnid,slno,expmnth,remarks,rate1,rate2,rate3,unitId,Spldisamt,chldt,usrdt,moddt,macaddr) values(@hsn,@stkgrp,@sysno,@batchid,@prdcode,@btype,@size,'" + clstk + "','" + free2 + "','" + Shq + "','" + shfree + "','" + srate + "','" + prate2 + "','" + prate + "','" + retrate + "','" + mrp2 + "','" + invmasTotAmt + "','" + amt + "','" + nst + "','" + ninvtranid + "','" + psys + "','" + taxamt + "','" + GlobalClass.GlobalUserID + "','" + GlobalClass.GlobalBrID + "','" + nII + "',@expdt,'','" + rate + "','" + rate2 + "','" + rate3 + "',@unit,'" + spldisamt + "',@invdt,getdate(),getdate(),@macaddr);select scope_identity()";
							cmd2.Parameters.AddWithValue("@hsn", HSNCode);
							cmd2.Parameters.AddWithValue("@stkgrp", stkgrpid);
							cmd2.Parameters.AddWithValue("@sysno", TransferSysno);
							cmd2.Parameters.AddWithValue("@batchid", batchid);
							cmd2.Parameters.AddWithValue("@prdcode", prdcode);
							cmd2.Parameters.AddWithValue("@btype", btype);
							cmd2.Parameters.AddWithValue("@size", Batid);
							cmd2.Parameters.AddWithValue("@expdt", expdt);
							cmd2.Parameters.AddWithValue("@unit", unit);
							cmd2.Parameters.AddWithValue("@invdt", InvDate);
							cmd2.Parameters.AddWithValue("@macaddr", GlobalClass.MacAddrLocal);
							GlobalClass.GlobalQry = cmd2.CommandText;
							cmd2.ExecuteNonQuery();
						}
						((DataGridView)DGV_Purchase).Rows[rowIndex].DefaultCellStyle.BackColor = Color.Beige;
					}
				}
			}
			rowIndex++;
		}
		// The header total starts as the plain sum of line amounts; SUM over no rows still returns
		// one row with a null amount.
		SqlDataAdapter da4 = new SqlDataAdapter("select sum(amt) amt from invtran where sysno=@sysno", GlobalClassSqlSev.Sqlcon);
		da4.SelectCommand.Parameters.AddWithValue("@sysno", TransferSysno);
		DataTable dtT = new DataTable();
		da4.Fill(dtT);
		if (dtT.Rows.Count > 0)
		{
			cmd = new SqlCommand("update invmaster set invamt='" + dtT.Rows[0]["amt"].ToString() + "' where sysno=@sysno", GlobalClassSqlSev.Sqlcon);
			cmd.Parameters.AddWithValue("@sysno", TransferSysno);
			cmd.ExecuteNonQuery();
		}
		// Lines with zero quantity and zero free are detached from the invoice by moving them to
		// sysno 0; this runs before the totals below, so they are excluded.
		SqlCommand cmd3 = new SqlCommand("update invtran set sysno=0 where sysno=@sysno and qty=0 and free=0;", GlobalClassSqlSev.Sqlcon);
		cmd3.Parameters.AddWithValue("@sysno", TransferSysno);
		cmd3.CommandTimeout = 6000;
		cmd3.ExecuteNonQuery();
		// rq is recomputed for stype 1 or 8 lines as the stored retrate column divided by unitId,
		// multiplied by dbo.q2l of the quantity; with unitId 1 this is retrate times whatever q2l
		// returns for that quantity.
		cmd3 = new SqlCommand("update invtran set rq=x.amt1 from (select sysrec,retrate,qty,free,(retrate/unitid)*dbo.q2l(invtran.qty,unitid,3) amt1,amt from invtran where sysno=@sysno ) x where x.sysrec = invtran.sysrec and invtran.stype in(1,8)", GlobalClassSqlSev.Sqlcon);
		cmd3.Parameters.AddWithValue("@sysno", TransferSysno);
		cmd3.CommandTimeout = 6000;
		cmd3.ExecuteNonQuery();
		// For vctype 1 headers this overwrites the total written earlier with the line sum rounded
		// to whole units; for example, 149.6 becomes 150.
		cmd3 = new SqlCommand("update invmaster set invamt=x.iamt from (select invmaster.sysno, round (sum(invtran.amt),0) iamt from invtran,invmaster where invmaster.sysno=invtran.sysno and invmaster.sysno=@sysno and invmaster.vctype=1 group by invmaster.sysno) x where x.Sysno = invmaster.Sysno", GlobalClassSqlSev.Sqlcon);
		cmd3.Parameters.AddWithValue("@sysno", TransferSysno);
		cmd3.CommandTimeout = 6000;
		cmd3.ExecuteNonQuery();
		// Existing tax rows for the invoice are cleared first, so the stored procedure below
		// rebuilds them without duplicates.
		cmd3 = new SqlCommand("delete from invtaxinfo where sysno=@sysno", GlobalClassSqlSev.Sqlcon);
		cmd3.Parameters.AddWithValue("@sysno", TransferSysno);
		cmd3.CommandTimeout = 6000;
		cmd3.ExecuteNonQuery();
		// The GST tax rows are regenerated by GstSaleTaxUpdSingle for this branch, with the fixed
		// argument 3 and the new header number.
		cmd3 = new SqlCommand("exec GstSaleTaxUpdSingle '" + GlobalClass.GlobalBrID + "',3,@sysno", GlobalClassSqlSev.Sqlcon);
		cmd3.Parameters.AddWithValue("@sysno", TransferSysno);
		cmd3.CommandTimeout = 6000;
		cmd3.ExecuteNonQuery();
	}
}
