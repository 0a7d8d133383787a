/*
 * Writes the rows of the purchase grid back to the database, and saves a purchase bill header.
 * UpdtD walks each DGV_Purchase row, reads its cells into locals with fallback values, and
 * refreshes the row's stock rate through CalcStkRate. It then updates the invtran and batchinfo
 * tables according to the row's quantity and free count. SaveData and SaveDataSinglePur both
 * gather header fields from the form controls, then hand the grid to instD; SaveData also calls
 * instInvTax when the tax grid has rows. Every command runs on the shared GlobalClassSqlSev.Sqlcon
 * connection. SaveDataSinglePur inserts the invmaster row and stores its new identity before instD
 * runs.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace Fenlevio.Entry
{
	public partial class Purchase : Form
	{
		/// <summary>
		/// Updates the invtran and batchinfo rows already linked to each grid line. Each line gets
		/// one branch update chosen by quantity, then an unconditional batchinfo update. Sysno and
		/// currDt are not read here; invdt goes into batchinfo.binvdt.
		/// </summary>
		private void UpdtD(int Sysno, string currDt, string invdt)
		{
			int savedCount = 0;
			// An empty grid returns before the shared str buffer is reset and before any SQL runs.
			if (DGV_Purchase.Rows.Count <= 0)
			{
				return;
			}
			// Resets the form-level str buffer with 9999 fresh slots each time this runs.
			str = new string[9999];
			for (int i = 0; i < DGV_Purchase.Rows.Count; i++)
			{
				string currentSize = "";
				string expiryDate = "";
				string currentPrd = "";
				// A null size cell leaves currentSize and expiryDate empty. ColumnExDt, when
				// present, overwrites expiryDate just below.
				if (DGV_Purchase.Rows[i].Cells["ColumnSize"].Value != null)
				{
					currentSize = GlobalClass.ReplaceText(DGV_Purchase.Rows[i].Cells["ColumnSize"].Value.ToString());
					expiryDate = GlobalClass.ReplaceText(DGV_Purchase.Rows[i].Cells["ColumnSize"].Value.ToString());
				}
				if (DGV_Purchase.Rows[i].Cells["ColumnExDt"].Value != null)
				{
					expiryDate = GlobalClass.ReplaceText(DGV_Purchase.Rows[i].Cells["ColumnExDt"].Value.ToString());
				}
				if (DGV_Purchase.Rows[i].Cells["ColumnPrdCode"].Value != null)
				{
					currentPrd = GlobalClass.ReplaceText(DGV_Purchase.Rows[i].Cells["ColumnPrdCode"].Value.ToString());
				}
				int nbValue = 0;
				if (DGV_Purchase.Rows[i].Cells["ColumnNB"].Value != null)
				{
					nbValue = Convert.ToInt32(DGV_Purchase.Rows[i].Cells["ColumnNB"].Value.ToString());
				}
				string noteId = "";
				string xrefbatch = "";
				if (DGV_Purchase.Rows[i].Cells["ColumnMark"].Value != null)
				{
					xrefbatch = GlobalClass.ReplaceText(DGV_Purchase.Rows[i].Cells["ColumnMark"].Value.ToString());
				}
				string remDataPur = "";
				if (DGV_Purchase.Rows[i].Cells["ColumnRemarks"].Value != null)
				{
					remDataPur = GlobalClass.ReplaceText(DGV_Purchase.Rows[i].Cells["ColumnRemarks"].Value.ToString());
				}
				// A ColIsSaleTax value of "1" sets noteId to "saltax". Any other non-null value
				// leaves noteId empty.
				if (DGV_Purchase.Rows[i].Cells["ColIsSaleTax"].Value != null)
				{
					if (DGV_Purchase.Rows[i].Cells["ColIsSaleTax"].Value.ToString() == 1.ToString())
					{
						noteId = "saltax";
					}
				}
				else
				{
					// A missing sale-tax flag is written back into the grid as "0", so this loop
					// changes the visible row as well as reading it.
					DGV_Purchase.Rows[i].Cells["ColIsSaleTax"].Value = 0.ToString();
				}
				string billNoPur = "";
				// billNoPur comes from the header text box, so every row carries the same bill
				// number into batchinfo.binvno.
				if (txtBillNo.Text != "")
				{
					billNoPur = txtBillNo.Text;
				}
				string hSNCode = "";
				if (DGV_Purchase.Rows[i].Cells["ColumnHsnCode"].Value != null)
				{
					hSNCode = DGV_Purchase.Rows[i].Cells["ColumnHsnCode"].Value.ToString();
				}
				string purtype = "";
				if (DGV_Purchase.Rows[i].Cells["ColumnType"].Value != null)
				{
					purtype = DGV_Purchase.Rows[i].Cells["ColumnType"].Value.ToString();
				}
				string currentUnt = "0";
				if (DGV_Purchase.Rows[i].Cells["ColUnit"].Value != null)
				{
					currentUnt = GlobalClass.ReplaceText(DGV_Purchase.Rows[i].Cells["ColUnit"].Value.ToString());
				}
				decimal purrate = new decimal(0);
				if (DGV_Purchase.Rows[i].Cells["ColumnPRate"].Value != null)
				{
					purrate = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnPRate"].Value.ToString());
				}
				decimal mrp = new decimal(0);
				if (DGV_Purchase.Rows[i].Cells["ColumnMRP"].Value != null)
				{
					mrp = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnMRP"].Value.ToString());
				}
				decimal splDis = new decimal(0);
				if (DGV_Purchase.Rows[i].Cells["ColSpldisamt"].Value != null)
				{
					splDis = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColSpldisamt"].Value.ToString());
				}
				// Convert.ToDecimal on a null object gives 0, so a missing ColumnReRate leaves
				// Retailgrosprice at 0. The null-guarded re-read below then parses the cell's
				// string form.
				decimal Retailgrosprice = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnReRate"].Value);
				if (DGV_Purchase.Rows[i].Cells["ColumnReRate"].Value != null)
				{
					Retailgrosprice = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnReRate"].Value.ToString());
				}
				decimal Retailnetprice = new decimal(0);
				// All three branches reduce to this: a non-zero ColumnTrRate wins, otherwise the
				// purchase rate is used. For example, with purrate 40 a transfer rate of 0 gives
				// 40, and 42.5 gives 42.5. A null cell converts to 0 and falls back the same way.
				if (!DGV_Purchase.Rows[i].Cells["ColumnTrRate"].Visible && Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnTrRate"].Value) == 0.0)
				{
					Retailnetprice = purrate;
				}
				else if (Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnTrRate"].Value) != 0.0)
				{
					Retailnetprice = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnTrRate"].Value);
				}
				else
				{
					Retailnetprice = purrate;
				}
				decimal lRate = new decimal(0);
				// Same pattern as the transfer rate, but it falls back to Retailgrosprice. A
				// hidden or visible ColumnRate1 of 0 gives the retail gross price, and any
				// non-zero value is taken as is.
				if (!DGV_Purchase.Rows[i].Cells["ColumnRate1"].Visible && Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnRate1"].Value) == 0.0)
				{
					lRate = Retailgrosprice;
				}
				else if (Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnRate1"].Value) != 0.0)
				{
					lRate = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnRate1"].Value);
				}
				else
				{
					lRate = Retailgrosprice;
				}
				decimal whgrsRate = new decimal(0);
				// ColumnRate2 follows the same rule: a non-zero value is kept, otherwise
				// Retailgrosprice is used.
				if (!DGV_Purchase.Rows[i].Cells["ColumnRate2"].Visible && Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnRate2"].Value) == 0.0)
				{
					whgrsRate = Retailgrosprice;
				}
				else if (Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnRate2"].Value) != 0.0)
				{
					whgrsRate = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnRate2"].Value);
				}
				else
				{
					whgrsRate = Retailgrosprice;
				}
				decimal wholeMRP = new decimal(0);
				if (DGV_Purchase.Rows[i].Cells["ColumnRate3"].Value != null)
				{
					wholeMRP = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnRate3"].Value);
				}
				int sType = 0;
				if (DGV_Purchase.Rows[i].Cells["ColSType"].Value != null)
				{
					sType = Convert.ToInt32(DGV_Purchase.Rows[i].Cells["ColSType"].Value);
				}
				decimal discp = new decimal(0);
				if (DGV_Purchase.Rows[i].Cells["ColumnDiscp"].Value != null)
				{
					discp = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnDiscp"].Value);
				}
				decimal discAmt = new decimal(0);
				if (DGV_Purchase.Rows[i].Cells["ColumnDiscAmt"].Value != null)
				{
					discAmt = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnDiscAmt"].Value);
				}
				decimal quantity = new decimal(0);
				if (DGV_Purchase.Rows[i].Cells["ColumnQnty"].Value != null)
				{
					quantity = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnQnty"].Value);
				}
				decimal purfree = new decimal(0);
				if (DGV_Purchase.Rows[i].Cells["ColumnFree"].Value != null)
				{
					purfree = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnFree"].Value);
				}
				decimal shq = new decimal(0);
				if (DGV_Purchase.Rows[i].Cells["colShq"].Value != null)
				{
					shq = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["colShq"].Value);
				}
				decimal shF = new decimal(0);
				if (DGV_Purchase.Rows[i].Cells["colShF"].Value != null)
				{
					shF = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["colShF"].Value);
				}
				decimal total = new decimal(0);
				if (DGV_Purchase.Rows[i].Cells["ColumnTotal"].Value != null)
				{
					total = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnTotal"].Value);
				}
				decimal CurTOT = new decimal(0);
				// Line value before discounts and tax, for example purrate 40 times quantity 3
				// gives 120.
				CurTOT = purrate * quantity;
				int taxid = 0;
				if (DGV_Purchase.Rows[i].Cells["ColumnTaxid"].Value != null)
				{
					taxid = Convert.ToInt32(DGV_Purchase.Rows[i].Cells["ColumnTaxid"].Value);
				}
				decimal taxAmt = new decimal(0);
				if (DGV_Purchase.Rows[i].Cells["ColumnTaxAmt"].Value != null)
				{
					taxAmt = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnTaxAmt"].Value);
				}
				string ndoId = "";
				if (DGV_Purchase.Rows[i].Cells["ColumnBatchId"].Value != null)
				{
					ndoId = DGV_Purchase.Rows[i].Cells["ColumnBatchId"].Value.ToString();
				}
				string currentGowdId = "0";
				if (DGV_Purchase.Rows[i].Cells["ColGodwnId"].Value != null)
				{
					currentGowdId = DGV_Purchase.Rows[i].Cells["ColGodwnId"].Value.ToString();
				}
				string currentRemSlNo = "0";
				if (DGV_Purchase.Rows[i].Cells["ColumnSysno"].Value != null)
				{
					currentRemSlNo = DGV_Purchase.Rows[i].Cells["ColumnSysno"].Value.ToString();
				}
				int prdSysId = 0;
				if (DGV_Purchase.Rows[i].Cells["ColumnSysprd"].Value != null)
				{
					prdSysId = Convert.ToInt32(DGV_Purchase.Rows[i].Cells["ColumnSysprd"].Value);
				}
				int SysRec = 0;
				if (DGV_Purchase.Rows[i].Cells["ColumnId"].Value != null)
				{
					SysRec = Convert.ToInt32(DGV_Purchase.Rows[i].Cells["ColumnId"].Value);
				}
				int currPsysNo = 0;
				// Checking for an empty string as well as null matters because Convert.ToInt32 on
				// an empty string throws a FormatException; an empty ColPSys therefore stays 0.
				if (DGV_Purchase.Rows[i].Cells["ColPSys"].Value != null && DGV_Purchase.Rows[i].Cells["ColPSys"].Value.ToString() != "")
				{
					currPsysNo = Convert.ToInt32(DGV_Purchase.Rows[i].Cells["ColPSys"].Value);
				}
				int pSlNo = 0;
				if (DGV_Purchase.Rows[i].Cells["ColumnSlNo"].Value != null)
				{
					pSlNo = Convert.ToInt32(DGV_Purchase.Rows[i].Cells["ColumnSlNo"].Value);
				}
				decimal SchDis = new decimal(0);
				if (DGV_Purchase.Rows[i].Cells["ColumnSDisc"].Value != null)
				{
					SchDis = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnSDisc"].Value);
				}
				decimal margin = new decimal(0);
				if (DGV_Purchase.Rows[i].Cells["ColumnMargin"].Value != null)
				{
					margin = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnMargin"].Value);
				}
				decimal stkRate = new decimal(0);
				// CalcStkRate runs for this row before ColumnStkRate is read, so stkRate reflects
				// the row's current values rather than an earlier calculation.
				CalcStkRate(i);
				if (DGV_Purchase.Rows[i].Cells["ColumnStkRate"].Value != null)
				{
					stkRate = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnStkRate"].Value);
				}
				// Lines with a positive quantity plus free count only refresh the stock rate,
				// barcode, cross-reference and remarks. For example, qty 0 with free 2 still takes
				// this branch and increases savedCount.
				if (quantity + purfree > new decimal(0))
				{
					savedCount++;
					SqlCommand sqlCommand = new SqlCommand("update invtran set stkrate=@stkrate,remarks=@xrefbatch where sysrec=@sysrec;update batchinfo set stkrate=@stkrate,prdbarcd=@prdbarcd,descrp=@xrefbatch,remarks=@remarks where batchid=@batchid", GlobalClassSqlSev.Sqlcon);
					sqlCommand.Parameters.AddWithValue("@stkrate", stkRate);
					sqlCommand.Parameters.AddWithValue("@xrefbatch", xrefbatch);
					sqlCommand.Parameters.AddWithValue("@prdbarcd", currentPrd);
					sqlCommand.Parameters.AddWithValue("@remarks", remDataPur);
					sqlCommand.Parameters.AddWithValue("@sysrec", SysRec);
					sqlCommand.Parameters.AddWithValue("@batchid", ndoId);
					sqlCommand.ExecuteNonQuery();
				}
				else if (DGV_Purchase.Rows[i].Cells["ColumnChladjsysid"].Value != null && DGV_Purchase.Rows[i].Cells["ColumnChladjsysid"].Value.ToString() == "0")
				{
					// Reached when qty plus free is not positive and ColumnChladjsysid holds "0".
					// The invtran row is zeroed, detached with sysno 0, and stamped with the
					// current SessnId.
					SqlCommand sqlCommand = new SqlCommand("update invtran set sessnid=@sessnid, qty=0,free=0 where sysrec=@sysrec;update invtran set sessnid=@sessnid, sysno=0 where sysrec=@sysrec", GlobalClassSqlSev.Sqlcon);
					sqlCommand.Parameters.AddWithValue("@sessnid", SessnId + "");
					sqlCommand.Parameters.AddWithValue("@sysrec", SysRec);
					sqlCommand.ExecuteNonQuery();
				}
				else
				{
					// Reached when qty plus free is not positive and ColumnChladjsysid is null or
					// anything but "0". invtran.qty is set from ColumnTotalQnty, defaulting to
					// "0", and free is cleared.
					string totalQty = "0";
					if (DGV_Purchase.Rows[i].Cells["ColumnTotalQnty"].Value != null)
					{
						totalQty = DGV_Purchase.Rows[i].Cells["ColumnTotalQnty"].Value.ToString();
					}
					SqlCommand sqlCommand = new SqlCommand("update invtran set sessnid=@sessnid, qty=@qty,free=0 where sysrec=@sysrec;", GlobalClassSqlSev.Sqlcon);
					sqlCommand.Parameters.AddWithValue("@sessnid", SessnId + "");
					sqlCommand.Parameters.AddWithValue("@qty", totalQty);
					sqlCommand.Parameters.AddWithValue("@sysrec", SysRec);
					sqlCommand.ExecuteNonQuery();
				}
				// Runs for every row whatever branch ran above. It stamps the batch with the bill
				// date, bill number, party Fn_sysid and margin. CommandTimeout is in seconds, so
				// this statement may wait 6000 seconds.
				SqlCommand batchCommand = new SqlCommand("update batchinfo set binvdt=@binvdt,binvno=@binvno,bfn_sysid=@bfnsysid,educes=@educes,descrp=@xrefbatch,remarks=@remarks where batchid=@batchid", GlobalClassSqlSev.Sqlcon)
				{
					CommandTimeout = 6000
				};
				// A null invdt is sent as an empty string instead of leaving the parameter unset.
				batchCommand.Parameters.AddWithValue("@binvdt", invdt ?? "");
				batchCommand.Parameters.AddWithValue("@binvno", billNoPur);
				batchCommand.Parameters.AddWithValue("@bfnsysid", Fn_sysid);
				batchCommand.Parameters.AddWithValue("@educes", margin);
				batchCommand.Parameters.AddWithValue("@xrefbatch", xrefbatch);
				batchCommand.Parameters.AddWithValue("@remarks", remDataPur);
				batchCommand.Parameters.AddWithValue("@batchid", ndoId);
				batchCommand.ExecuteNonQuery();
				DataView dataView = new DataView(GlobalDataTable.PrjSetDt);
				if (GlobalDataTable.PrjSetDt.Rows.Count > 0)
				{
					dataView.RowFilter = "sname ='AllowExpiry' and active='1'";
				}
			}
		}

		/// <summary>
		/// Collects the purchase header from the form, resets note ids when their amounts are zero,
		/// and then writes the grid lines through instD and the tax lines through instInvTax.
		/// Unlike SaveDataSinglePur, it inserts no invmaster row here.
		/// </summary>
		private void SaveData()
		{
			str = new string[9999];
			string billNo = txtBillNo.Text.Trim();
			// Dates are built as month/day/year with no zero padding. For example, month 3 and day
			// 5 give "3/5/" followed by the year.
			string billDate = txtBillDt.Value.Month + "/" + txtBillDt.Value.Day + "/" + txtBillDt.Value.Year;
			string receiveDate = txtReceDt.Value.Month + "/" + txtReceDt.Value.Day + "/" + txtReceDt.Value.Year;
			string inputDate = Dt_InputC.Value.Month + "/" + Dt_InputC.Value.Day + "/" + Dt_InputC.Value.Year;
			// Combo indexes are shifted to one-based codes: the first item gives 1, and no
			// selection (index -1) gives 0.
			int saleType = cmbSaletype.SelectedIndex + 1;
			int creditType = cmbcrd.SelectedIndex + 1;
			string godownId = "0";
			if (cmbGodwn.SelectedValue != null)
			{
				godownId = cmbGodwn.SelectedValue.ToString();
			}
			string partyName = txtPartyName.Text.ToString();
			decimal currentTot = Convert.ToDecimal(txttot.Value);
			int gBranchId = GlobalClass.GlobalBrID;
			int gAcyear = GlobalClass.GlobalAcYear;
			double discp = txtDiscp.Value;
			string notedata = txtNote.Text.Trim();
			int fnSysId = Fn_sysid;
			string textMobileNo = mobile;
			string[] addressParts = null;
			// Address text is split on '/'. For "A/B", address1 is "A" and address2 is "B";
			// without a slash address2 stays empty. The parts are not trimmed here.
			addressParts = txtAddress.Text.Split('/');
			string address1 = addressParts[0];
			string address2 = "";
			if (addressParts.Length > 1)
			{
				address2 = addressParts[1];
			}
			string[] townParts = null;
			townParts = txtTownCity.Text.Split('/');
			string pincode = townParts[0];
			string[] tinParts = null;
			// TIN, PAN and licence share one box separated by '/'. For "T/P/L", tinNo is "T" and
			// licenceNo is "L". With two or fewer parts the licence is empty, and the middle part
			// is not used.
			tinParts = txtTinPanLi.Text.Split('/');
			string tinNo = tinParts[0];
			string licenceNo = "";
			licenceNo = ((tinParts.Length <= 2) ? "" : tinParts[2]);
			string noteId = "";
			int gRNoteId;
			int gDNoteId;
			// A zero debit amount clears the form-level GDrNoteId and its text box, so a stale
			// note id from an earlier bill is not carried into this one. The credit side below is
			// handled the same way.
			if (txtDrAmt.Value == 0.0)
			{
				GDrNoteId = 0;
				txtDrNote.Text = "";
			}
			if (txtCrAmt.Value == 0.0)
			{
				GCrNoteId = 0;
				txtCrNote.Text = "";
			}
			gRNoteId = GCrNoteId;
			gDNoteId = GDrNoteId;
			string transAccId = "0";
			if (cmbTransAc.SelectedValue != null)
			{
				transAccId = cmbTransAc.SelectedValue.ToString();
			}
			string transWaybillno = txtWayBilNo.Text.Trim();
			string transLrno = txtLrNo.Text.Trim();
			string transName = txtTrnsName.Text.Trim();
			int transCase = txtNoCase.Value;
			double transAmt = txtTransAmt.Value;
			string driverName = txtTypeOfGoods.Text.Trim();
			string lrdate = txtLrDt.Value.Month + "/" + txtLrDt.Value.Day + "/" + txtLrDt.Value.Year;
			// The transport account combo is re-enabled and blanked only when it has items; an
			// empty list leaves it disabled.
			if (cmbTransAc.Items.Count > 0)
			{
				cmbTransAc.Enabled = true;
				cmbTransAc.Text = "";
			}
			else
			{
				cmbTransAc.Enabled = false;
			}
			noteId = "'" + billNo + "','" + saleType + "','" + creditType + "','" + VcType + "','" + fnSysId + "','" + partyName + "','" + address1 + "','" + address2 + "','" + pincode + "','" + textMobileNo + "','" + tinNo + "','" + licenceNo + "','" + currentTot + "','" + gRNoteId + "','" + notedata + "','" + txtCrAmt.Value + "','" + gDNoteId + "','" + txtDrAmt.Value + "','" + gAcyear + "','" + discp + "',0,0,'" + GlobalClass.GlobalUserID + "','" + GlobalClass.GlobalBrID + "','" + godownId + "','" + GlobalClass.GlobalMacAbr + "','" + transCase + "','" + transLrno + "','" + transWaybillno + "','" + transAccId + "','" + transName + "','" + transAmt + "','" + driverName + "'";
			// Turning off AllowUserToAddRows removes the grid's blank new-entry row, so Rows.Count
			// and instD see only real lines.
			DGV_Purchase.AllowUserToAddRows = false;
			if (DGV_Purchase.Rows.Count > 0)
			{
				instD(gBranchId, inputDate, billDate);
			}
			// Tax lines are written only when DGV_InvTax has rows, after the item lines.
			if (DGV_InvTax.Rows.Count > 0)
			{
				instInvTax(gBranchId);
			}
		}

		/// <summary>
		/// Inserts a new invmaster header with parameterised values, reads back its identity, and
		/// then writes the grid lines through instD. The credit and debit note ids are taken from
		/// GCrNoteId and GDrNoteId as they stand.
		/// </summary>
		private void SaveDataSinglePur()
		{
			string billNo = txtBillNo.Text.Trim();
			string billDate = txtBillDt.Value.Month + "/" + txtBillDt.Value.Day + "/" + txtBillDt.Value.Year;
			string dueDate = txtDueDt.Value.Month + "/" + txtDueDt.Value.Day + "/" + txtDueDt.Value.Year;
			string receiveDate = txtReceDt.Value.Month + "/" + txtReceDt.Value.Day + "/" + txtReceDt.Value.Year;
			string inputDate = Dt_InputC.Value.Month + "/" + Dt_InputC.Value.Day + "/" + Dt_InputC.Value.Year;
			int saleType = cmbSaletype.SelectedIndex + 1;
			int creditType = cmbcrd.SelectedIndex + 1;
			string partyName = txtPartyName.Text.ToString();
			decimal currentTot = Convert.ToDecimal(txttot.Value);
			int gBranchId = GlobalClass.GlobalBrID;
			int gAcyear = GlobalClass.GlobalAcYear;
			double discp = txtDiscp.Value;
			string notedata = txtNote.Text.Trim();
			int fnSysId = Fn_sysid;
			string textMobileNo = mobile;
			string address1 = "";
			string address2 = "";
			string[] addressParts = null;
			// An address is split only when it contains '/'. Otherwise the whole trimmed text
			// becomes address1 and address2 stays empty.
			if (txtAddress.Text.Contains("/"))
			{
				addressParts = txtAddress.Text.Split('/');
				address1 = addressParts[0].Trim();
				address2 = addressParts[1].Trim();
			}
			else
			{
				address1 = txtAddress.Text.Trim();
			}
			string[] townParts = null;
			townParts = txtTownCity.Text.Split('/');
			string town = townParts[0].Trim();
			string[] tinParts = null;
			tinParts = txtTinPanLi.Text.Split('/');
			string tinNo = tinParts[0].Trim();
			string licenceNo = "";
			// licenceNo is the third '/'-separated part when there is one, trimmed; the second
			// part is skipped.
			if (tinParts.Length > 2)
			{
				licenceNo = tinParts[2].Trim();
			}
			string noteId = "";
			int gCrNoteId = GCrNoteId;
			int gDrNoteId = GDrNoteId;
			string transAccId = "0";
			if (cmbTransAc.SelectedValue != null)
			{
				transAccId = cmbTransAc.SelectedValue.ToString();
			}
			string remNote = txtRemNote.Text.Trim();
			string wayBillNo = txtWayBilNo.Text.Trim();
			string lrNo = txtLrNo.Text.Trim();
			string transName = txtTrnsName.Text.Trim();
			int transCase = txtNoCase.Value;
			double transAmt = txtTransAmt.Value;
			string driverName = txtTypeOfGoods.Text.Trim();
			string lrDate = txtLrDt.Value.Month + "/" + txtLrDt.Value.Day + "/" + txtLrDt.Value.Year;
			if (cmbTransAc.Items.Count > 0)
			{
				cmbTransAc.Enabled = true;
				cmbTransAc.Text = "";
			}
			else
			{
				cmbTransAc.Enabled = false;
			}
			noteId = "@invno,@invform,@cacr,@vctype,@fn_sysid,@name,@addr1,@addr2,@town,@mobile,@tin,@licno,@invamt,@crid,@crnote,@cramt,@drid,@dramt,@acyear,@discper,0,0,@usrid,@brnid,@godwnid,@macabr,@nocase,@lrno,@waybilno,@tranid,@tranname,@transamt,@drvname";
			// GetBillNoPur's result is shown in txtSys and kept in billSysNo for the sys column.
			// It is fetched before the insert, so the displayed number matches what is stored.
			string billSysNo = (txtSys.Text = GlobalClass.GetBillNoPur(VcType, GlobalClass.GlobalBrID, GlobalClass.GlobalAcYear.ToString()));
			// Values are matched to columns by position. The two literal 0s go to pydis and site,
			// getdate() fills duedt, and @chdt carries the due-date picker. usrdt, orderdt and
			// formdt repeat the bill date, drnote is empty and allowtax is '0'. The godown comes
			// from GodownIdGlobal rather than the combo.
			SqlCommand sqlCommand = new SqlCommand
			{
				Connection = GlobalClassSqlSev.Sqlcon,
				CommandText = "insert into invmaster(sys,invno,invform,cacr,vctype,fn_sysid,name,addr1,addr2,town,mobile,tin,licno,invamt,crid,crnote,cramt,drid,dramt,acyear,discper,pydis,site,Usrid,brnid,GodwnId,macabr,nocase,lrno,waybilno,tranid,tranname,transamt,drvname,rcvdt,invdt,duedt,usrdt,chdt,lrdt,drnote,orderdt,formdt,allowtax,Rem) values(@sys," + noteId + ",@rcvdt,@invdt,getdate(),@invdt,@chdt,@lrdt,'',@invdt,@invdt,'0',@rem);select scope_identity()"
			};
			sqlCommand.Parameters.AddWithValue("@sys", billSysNo + "");
			sqlCommand.Parameters.AddWithValue("@invno", billNo);
			sqlCommand.Parameters.AddWithValue("@invform", saleType);
			sqlCommand.Parameters.AddWithValue("@cacr", creditType);
			sqlCommand.Parameters.AddWithValue("@vctype", VcType + "");
			sqlCommand.Parameters.AddWithValue("@fn_sysid", fnSysId);
			sqlCommand.Parameters.AddWithValue("@name", partyName);
			sqlCommand.Parameters.AddWithValue("@addr1", address1);
			sqlCommand.Parameters.AddWithValue("@addr2", address2);
			sqlCommand.Parameters.AddWithValue("@town", town);
			sqlCommand.Parameters.AddWithValue("@mobile", textMobileNo + "");
			sqlCommand.Parameters.AddWithValue("@tin", tinNo);
			sqlCommand.Parameters.AddWithValue("@licno", licenceNo);
			sqlCommand.Parameters.AddWithValue("@invamt", currentTot);
			sqlCommand.Parameters.AddWithValue("@crid", gCrNoteId);
			sqlCommand.Parameters.AddWithValue("@crnote", notedata);
			sqlCommand.Parameters.AddWithValue("@cramt", txtCrAmt.Value);
			sqlCommand.Parameters.AddWithValue("@drid", gDrNoteId);
			sqlCommand.Parameters.AddWithValue("@dramt", txtDrAmt.Value);
			sqlCommand.Parameters.AddWithValue("@acyear", gAcyear);
			sqlCommand.Parameters.AddWithValue("@discper", discp);
			sqlCommand.Parameters.AddWithValue("@usrid", GlobalClass.GlobalUserID + "");
			sqlCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
			sqlCommand.Parameters.AddWithValue("@godwnid", GodownIdGlobal + "");
			sqlCommand.Parameters.AddWithValue("@macabr", GlobalClass.GlobalMacAbr + "");
			sqlCommand.Parameters.AddWithValue("@nocase", transCase);
			sqlCommand.Parameters.AddWithValue("@lrno", lrNo);
			sqlCommand.Parameters.AddWithValue("@waybilno", wayBillNo);
			sqlCommand.Parameters.AddWithValue("@tranid", transAccId);
			sqlCommand.Parameters.AddWithValue("@tranname", transName);
			sqlCommand.Parameters.AddWithValue("@transamt", transAmt);
			sqlCommand.Parameters.AddWithValue("@drvname", driverName);
			sqlCommand.Parameters.AddWithValue("@rcvdt", receiveDate);
			sqlCommand.Parameters.AddWithValue("@invdt", billDate);
			sqlCommand.Parameters.AddWithValue("@chdt", dueDate);
			sqlCommand.Parameters.AddWithValue("@lrdt", lrDate);
			sqlCommand.Parameters.AddWithValue("@rem", remNote);
			// scope_identity() returns the new invmaster identity. It is stored as an int in
			// sysnoGlobal and as text in sysnoGlobal1 before instD runs, so both fields hold the
			// new header's id during the line inserts.
			sysnoGlobal = Convert.ToInt32(sqlCommand.ExecuteScalar().ToString());
			sysnoGlobal1 = sysnoGlobal + "";
			DGV_Purchase.AllowUserToAddRows = false;
			if (DGV_Purchase.Rows.Count > 0)
			{
				instD(gBranchId, inputDate, billDate);
			}
		}
	}
}
