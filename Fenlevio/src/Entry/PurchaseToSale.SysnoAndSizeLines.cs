/*
 * Handles the purchase-to-sale form's invoice header and its size-detail lines. GenerateSysno
 * gathers the header fields from the form's controls and, only while sysnoGlobal is 0, inserts one
 * invmaster row, storing the new identity in sysnoGlobal and sysnoGlobal1. btnOk_Click copies each
 * row of DGV_SizeD into DGV_Purchase. The first size row overwrites the current purchase row, and
 * every later one is appended with the product fields carried over and is saved through
 * UpdtSingleD under sysnoGlobal. It then hides PanelSize and records in CIndex and RIndex the cell
 * it moves to on the last row.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Fenlevio.Entry
{
	public partial class PurchaseToSale : System.Windows.Forms.Form
	{
		private void GenerateSysno()
		{
			string purBillNo = txtBillNo.Text.Trim();
			// Dates are built as month/day/year without zero padding, so March 5 becomes "3/5/"
			// followed by the year, and they are passed to SQL as strings.
			string purBillDate = txtBillDt.Value.Month.ToString() + "/" + txtBillDt.Value.Day.ToString() + "/" + txtBillDt.Value.Year.ToString();
			string purReceiveDate = txtReceDt.Value.Month.ToString() + "/" + txtReceDt.Value.Day.ToString() + "/" + txtReceDt.Value.Year.ToString();
			string purInputDate = Dt_InputC.Value.Month.ToString() + "/" + Dt_InputC.Value.Day.ToString() + "/" + Dt_InputC.Value.Year.ToString();
			// SelectedIndex is 0-based, so the stored codes start at 1, and no selection (-1)
			// gives 0.
			int invForm = cmbSaletype.SelectedIndex + 1;
			int cashCredit = cmbcrd.SelectedIndex + 1;
			string godownIdText = "0";
			// The godown id stays "0" when the combo has no items.
			if (cmbGodwn.Items.Count > 0)
			{
				godownIdText = cmbGodwn.SelectedValue.ToString();
			}
			string partyNameText = txtPartyName.Text.ToString();
			decimal invAmount = Convert.ToDecimal(txttot.Value);
			int acYear = GlobalClass.GlobalAcYear;
			double discPer = txtDiscp.Value;
			string noteText = txtNote.Text.Trim();
			int fn_sysid = Fn_sysid;
			string mobileText = mobile;
			string addrLine1 = "";
			string addrLine2 = "";
			string[] addressParts = null;
			// The address is split only when it holds a slash: "12 Main St / Area" gives addr1 "12
			// Main St" and addr2 "Area". Any parts after the second are ignored, and without a
			// slash both lines stay empty.
			if (txtAddress.Text.Contains("/"))
			{
				string addressText = txtAddress.Text;
				char[] separator = new char[1]
				{
					'/'
				};
				addressParts = addressText.Split(separator);
				addrLine1 = addressParts[0].Trim();
				addrLine2 = addressParts[1].Trim();
			}
			string[] townParts = null;
			string townText = txtTownCity.Text;
			char[] separator2 = new char[1]
			{
				'/'
			};
			// The town is the text before the first slash, or the whole text when there is none.
			townParts = townText.Split(separator2);
			string townName = townParts[0];
			string[] taxParts = null;
			string taxText = txtTinPanLi.Text;
			char[] separator3 = new char[1]
			{
				'/'
			};
			// The tax field is read as slash-separated parts: "T1/P1/L1" gives tin "T1" and licno
			// "L1", and the second part is not stored here. The licence number stays empty when
			// there are fewer than three parts.
			taxParts = taxText.Split(separator3);
			string tinNo = taxParts[0];
			string licNoText = "";
			if (taxParts.Length > 2)
			{
				licNoText = taxParts[2];
			}
			int gCrNoteId = GCrNoteId;
			int gDrNoteId = GDrNoteId;
			string transportAcId = "0";
			// The transport account id is read here, before the combo text is cleared below, so
			// the current selection is the one saved.
			if (cmbTransAc.SelectedValue != null)
			{
				transportAcId = cmbTransAc.SelectedValue.ToString();
			}
			string wayBillText = txtWayBilNo.Text.Trim();
			string lrNoText = txtLrNo.Text.Trim();
			string transportName = txtTrnsName.Text.Trim();
			int caseCount = txtNoCase.Value;
			double transportAmt = txtTransAmt.Value;
			string goodsType = txtTypeOfGoods.Text.Trim();
			string lrDateText = txtLrDt.Value.Month.ToString() + "/" + txtLrDt.Value.Day.ToString() + "/" + txtLrDt.Value.Year.ToString();
			// The transport combo is enabled only when it has entries, and its text is cleared
			// when it is enabled.
			if (cmbTransAc.Items.Count > 0)
			{
				cmbTransAc.Enabled = true;
				cmbTransAc.Text = "";
			}
			else
			{
				cmbTransAc.Enabled = false;
			}
			// This is the shared part of the VALUES list, and its two literal zeros fill the pydis
			// and site columns.
			string insertValues = "@invno,@invform,@cacr,@vctype,@fnsysid,@name,@addr1,@addr2,@town,@mobile,@tin,@licno,@invamt,@crid,@crnote,@cramt,@drid,@dramt,@acyear,@discper,0,0,@usrid,@brnid,@godwnid,@macabr,@nocase,@lrno,@waybilno,@tranid,@tranname,@transamt,@drvname";
			// The header is inserted only once. After sysnoGlobal holds an id, later calls read
			// the controls but write nothing.
			if (sysnoGlobal == 0)
			{
				// The bill number from GetBillNoPur is shown in txtSys and stored in the sys
				// column.
				string billNoPur = GlobalClass.GetBillNoPur(VcType, GlobalClass.GlobalBrID, GlobalClass.GlobalAcYear.ToString());
				txtSys.Text = billNoPur;
				SqlCommand sqlCommand = new SqlCommand();
				// ExecuteScalar needs Sqlcon to be open already, and this method does not open it.
				sqlCommand.Connection = GlobalClassSqlSev.Sqlcon;
				// The bill date fills invdt, chdt and orderdt, and usrdt takes the server's
				// getdate(). The batch ends with scope_identity(), so ExecuteScalar returns the
				// identity of the row just inserted.
				sqlCommand.CommandText = "insert into invmaster(sys,invno,invform,cacr,vctype,fn_sysid,name,addr1,addr2,town,mobile,tin,licno,invamt,crid,crnote,cramt,drid,dramt,acyear,discper,pydis,site,Usrid,brnid,GodwnId,macabr,nocase,lrno,waybilno,tranid,tranname,transamt,drvname,rcvdt,invdt,usrdt,chdt,lrdt,drnote,orderdt) values(@sys," + insertValues + ",@rcvdt,@invdt,getdate(),@invdt,@lrdt,'',@invdt);select scope_identity()";
				sqlCommand.Parameters.AddWithValue("@sys", (object)billNoPur ?? "");
				sqlCommand.Parameters.AddWithValue("@invno", purBillNo);
				sqlCommand.Parameters.AddWithValue("@invform", invForm);
				sqlCommand.Parameters.AddWithValue("@cacr", cashCredit);
				sqlCommand.Parameters.AddWithValue("@vctype", VcType);
				sqlCommand.Parameters.AddWithValue("@fnsysid", fn_sysid);
				sqlCommand.Parameters.AddWithValue("@name", partyNameText);
				sqlCommand.Parameters.AddWithValue("@addr1", addrLine1);
				sqlCommand.Parameters.AddWithValue("@addr2", addrLine2);
				sqlCommand.Parameters.AddWithValue("@town", townName);
				sqlCommand.Parameters.AddWithValue("@mobile", (object)mobileText ?? "");
				sqlCommand.Parameters.AddWithValue("@tin", tinNo);
				sqlCommand.Parameters.AddWithValue("@licno", licNoText);
				sqlCommand.Parameters.AddWithValue("@invamt", invAmount);
				sqlCommand.Parameters.AddWithValue("@crid", gCrNoteId);
				sqlCommand.Parameters.AddWithValue("@crnote", noteText);
				sqlCommand.Parameters.AddWithValue("@cramt", txtCrAmt.Value);
				sqlCommand.Parameters.AddWithValue("@drid", gDrNoteId);
				sqlCommand.Parameters.AddWithValue("@dramt", txtDrAmt.Value);
				sqlCommand.Parameters.AddWithValue("@acyear", acYear);
				sqlCommand.Parameters.AddWithValue("@discper", discPer);
				sqlCommand.Parameters.AddWithValue("@usrid", (object)GlobalClass.GlobalUserID ?? "");
				sqlCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
				sqlCommand.Parameters.AddWithValue("@godwnid", godownIdText);
				sqlCommand.Parameters.AddWithValue("@macabr", (object)GlobalClass.GlobalMacAbr ?? "");
				sqlCommand.Parameters.AddWithValue("@nocase", caseCount);
				sqlCommand.Parameters.AddWithValue("@lrno", lrNoText);
				sqlCommand.Parameters.AddWithValue("@waybilno", wayBillText);
				sqlCommand.Parameters.AddWithValue("@tranid", transportAcId);
				sqlCommand.Parameters.AddWithValue("@tranname", transportName);
				sqlCommand.Parameters.AddWithValue("@transamt", transportAmt);
				sqlCommand.Parameters.AddWithValue("@drvname", goodsType);
				sqlCommand.Parameters.AddWithValue("@rcvdt", purReceiveDate);
				sqlCommand.Parameters.AddWithValue("@invdt", purBillDate);
				sqlCommand.Parameters.AddWithValue("@lrdt", lrDateText);
				object newId = sqlCommand.ExecuteScalar();
				// The id is kept both as an int and as a string copy.
				sysnoGlobal = Convert.ToInt32(newId.ToString());
				sysnoGlobal1 = sysnoGlobal.ToString();
				// With the new-row placeholder removed, Rows.Count counts only real rows, which
				// the num - 1 indexing in btnOk_Click depends on.
				DGV_Purchase.AllowUserToAddRows = false;
			}
		}

		private void btnOk_Click(object sender, EventArgs e)
		{
			// Opens the shared connection before any line is saved by UpdtSingleD.
			GlobalClassSqlSev.OpenSqlCon();
			// arg, arg2 and arg3 hold the product id, name and pack taken from the current row at
			// the first pass, and they are reused for every appended row.
			string arg = "";
			string arg2 = "";
			string arg3 = "";
			for (int i = 0; i < DGV_SizeD.Rows.Count; i++)
			{
				// When DGV_Purchase has no rows, even the first size row takes the append branch,
				// with arg, arg2 and arg3 still empty.
				if (i == 0 && DGV_Purchase.Rows.Count > 0)
				{
					// Each purchase column is filled from the DGV_SizeD column of the same name
					// with a trailing "3".
					DGV_Purchase.CurrentRow.Cells["ColumnType"].Value = DGV_SizeD.Rows[i].Cells["ColumnType3"].Value;
					DGV_Purchase.CurrentRow.Cells["ColumnSize"].Value = DGV_SizeD.Rows[i].Cells["ColumnSize3"].Value;
					DGV_Purchase.CurrentRow.Cells["ColumnPRate"].Value = DGV_SizeD.Rows[i].Cells["ColumnPRate3"].Value;
					DGV_Purchase.CurrentRow.Cells["ColumnMRP"].Value = DGV_SizeD.Rows[i].Cells["ColumnMRP3"].Value;
					DGV_Purchase.CurrentRow.Cells["ColumnReRate"].Value = DGV_SizeD.Rows[i].Cells["ColumnReRate3"].Value;
					DGV_Purchase.CurrentRow.Cells["ColumnStkRate"].Value = DGV_SizeD.Rows[i].Cells["ColumnStkRate3"].Value;
					DGV_Purchase.CurrentRow.Cells["ColumnTrRate"].Value = DGV_SizeD.Rows[i].Cells["ColumnTrRate3"].Value;
					DGV_Purchase.CurrentRow.Cells["ColumnTaxid"].Value = DGV_SizeD.Rows[i].Cells["ColumnTaxid3"].Value;
					DGV_Purchase.CurrentRow.Cells["ColumnTaxType"].Value = DGV_SizeD.Rows[i].Cells["ColumnTaxType3"].Value.ToString().Trim();
					DGV_Purchase.CurrentRow.Cells["ColPSys"].Value = DGV_SizeD.Rows[i].Cells["ColPSys3"].Value;
					DGV_Purchase.CurrentRow.Cells["ColSType"].Value = DGV_SizeD.Rows[i].Cells["ColSType3"].Value;
					DGV_Purchase.CurrentRow.Cells["ColumnNB"].Value = DGV_SizeD.Rows[i].Cells["ColumnNB3"].Value;
					DGV_Purchase.CurrentRow.Cells["ColumnBatchId"].Value = DGV_SizeD.Rows[i].Cells["ColumnBatchId3"].Value;
					DGV_Purchase.CurrentRow.Cells["ColumnSysno"].Value = DGV_SizeD.Rows[i].Cells["ColumnSysno3"].Value;
					DGV_Purchase.CurrentRow.Cells["ColumnId"].Value = DGV_SizeD.Rows[i].Cells["ColumnId3"].Value;
					DGV_Purchase.CurrentRow.Cells["ColumnTaxAmt"].Value = DGV_SizeD.Rows[i].Cells["ColumnTaxAmt3"].Value;
					DGV_Purchase.CurrentRow.Cells["ColumnMark"].Value = DGV_SizeD.Rows[i].Cells["ColumnMark3"].Value;
					DGV_Purchase.CurrentRow.Cells["ColumnQnty"].Value = DGV_SizeD.Rows[i].Cells["ColumnQnty3"].Value;
					// Editing of the quantity cell starts before Free, Discp, Total and DiscAmt
					// are written.
					DGV_Purchase.CurrentCell = DGV_Purchase.CurrentRow.Cells["ColumnQnty"];
					DGV_Purchase.BeginEdit(selectAll: true);
					DGV_Purchase.CurrentRow.Cells["ColumnFree"].Value = DGV_SizeD.Rows[i].Cells["ColumnFree3"].Value;
					DGV_Purchase.CurrentRow.Cells["ColumnDiscp"].Value = DGV_SizeD.Rows[i].Cells["ColumnDiscp3"].Value;
					DGV_Purchase.CurrentRow.Cells["ColumnTotal"].Value = DGV_SizeD.Rows[i].Cells["ColumnTotal3"].Value;
					DGV_Purchase.CurrentRow.Cells["ColumnDiscAmt"].Value = DGV_SizeD.Rows[i].Cells["ColumnDiscAmt3"].Value;
					// The product fields are read from the purchase row itself, not from
					// DGV_SizeD, so they come from whatever product the current row already held.
					arg = DGV_Purchase.CurrentRow.Cells["ColumnSysprd"].Value.ToString();
					arg2 = DGV_Purchase.CurrentRow.Cells["ColumnPrdName"].Value.ToString();
					arg3 = DGV_Purchase.CurrentRow.Cells["ColPrdPack"].Value.ToString();
				}
				else
				{
					// Adds a single row, which is then found at index num - 1.
					DGV_Purchase.Rows.Add(1);
					int num = DGV_Purchase.Rows.Count;
					// GetDataFromStockInfo fills the new row from the product id first, so the
					// size-row values written after it replace anything it set in the same
					// columns.
					GetDataFromStockInfo(DGV_Purchase, arg, "", num - 1);
					DGV_Purchase.Rows[num - 1].Cells["ColumnSysno"].Value = sysnoGlobal;
					DGV_Purchase.Rows[num - 1].Cells["ColumnType"].Value = DGV_SizeD.Rows[i].Cells["ColumnType3"].Value;
					DGV_Purchase.Rows[num - 1].Cells["ColumnSize"].Value = DGV_SizeD.Rows[i].Cells["ColumnSize3"].Value;
					DGV_Purchase.Rows[num - 1].Cells["ColumnPRate"].Value = DGV_SizeD.Rows[i].Cells["ColumnPRate3"].Value;
					DGV_Purchase.Rows[num - 1].Cells["ColumnMRP"].Value = DGV_SizeD.Rows[i].Cells["ColumnMRP3"].Value;
					DGV_Purchase.Rows[num - 1].Cells["ColumnReRate"].Value = DGV_SizeD.Rows[i].Cells["ColumnReRate3"].Value;
					DGV_Purchase.Rows[num - 1].Cells["ColumnStkRate"].Value = DGV_SizeD.Rows[i].Cells["ColumnStkRate3"].Value;
					DGV_Purchase.Rows[num - 1].Cells["ColumnTrRate"].Value = DGV_SizeD.Rows[i].Cells["ColumnTrRate3"].Value;
					DGV_Purchase.Rows[num - 1].Cells["ColumnTaxid"].Value = DGV_SizeD.Rows[i].Cells["ColumnTaxid3"].Value;
					DGV_Purchase.Rows[num - 1].Cells["ColumnTaxType"].Value = DGV_SizeD.Rows[i].Cells["ColumnTaxType3"].Value.ToString().Trim();
					DGV_Purchase.Rows[num - 1].Cells["ColPSys"].Value = DGV_SizeD.Rows[i].Cells["ColPSys3"].Value;
					DGV_Purchase.Rows[num - 1].Cells["ColSType"].Value = DGV_SizeD.Rows[i].Cells["ColSType3"].Value;
					DGV_Purchase.Rows[num - 1].Cells["ColumnNB"].Value = DGV_SizeD.Rows[i].Cells["ColumnNB3"].Value;
					DGV_Purchase.Rows[num - 1].Cells["ColumnBatchId"].Value = DGV_SizeD.Rows[i].Cells["ColumnBatchId3"].Value;
					DGV_Purchase.Rows[num - 1].Cells["ColumnSysno"].Value = DGV_SizeD.Rows[i].Cells["ColumnSysno3"].Value;
					DGV_Purchase.Rows[num - 1].Cells["ColumnId"].Value = DGV_SizeD.Rows[i].Cells["ColumnId3"].Value;
					DGV_Purchase.Rows[num - 1].Cells["ColumnTaxAmt"].Value = DGV_SizeD.Rows[i].Cells["ColumnTaxAmt3"].Value;
					DGV_Purchase.Rows[num - 1].Cells["ColumnMark"].Value = DGV_SizeD.Rows[i].Cells["ColumnMark3"].Value;
					DGV_Purchase.Rows[num - 1].Cells["ColumnQnty"].Value = DGV_SizeD.Rows[i].Cells["ColumnQnty3"].Value;
					DGV_Purchase.Rows[num - 1].Cells["ColumnFree"].Value = DGV_SizeD.Rows[i].Cells["ColumnFree3"].Value;
					DGV_Purchase.Rows[num - 1].Cells["ColumnDiscp"].Value = DGV_SizeD.Rows[i].Cells["ColumnDiscp3"].Value;
					DGV_Purchase.Rows[num - 1].Cells["ColumnTotal"].Value = DGV_SizeD.Rows[i].Cells["ColumnTotal3"].Value;
					DGV_Purchase.Rows[num - 1].Cells["ColumnDiscAmt"].Value = DGV_SizeD.Rows[i].Cells["ColumnDiscAmt3"].Value;
					// The serial number is the row's 1-based position, so the third row gets 3.
					DGV_Purchase.Rows[num - 1].Cells["ColumnSlNo"].Value = num;
					DGV_Purchase.Rows[num - 1].Cells["ColumnSysprd"].Value = arg;
					DGV_Purchase.Rows[num - 1].Cells["ColumnPrdName"].Value = arg2;
					DGV_Purchase.Rows[num - 1].Cells["ColPrdPack"].Value = arg3;
					string updateDt = txtBillDt.Value.Month.ToString() + "/" + txtBillDt.Value.Day.ToString() + "/" + txtBillDt.Value.Year.ToString();
					string text = Dt_InputC.Value.Month.ToString() + "/" + Dt_InputC.Value.Day.ToString() + "/" + Dt_InputC.Value.Year.ToString();
					// Saves the line under header sysnoGlobal, passing the input date before the
					// bill date and the index of DGV_Purchase.CurrentRow.
					UpdtSingleD(sysnoGlobal, text, updateDt, DGV_Purchase.CurrentRow.Index);
					DGV_Purchase.CurrentCell = DGV_Purchase.CurrentRow.Cells["ColumnQnty"];
					DGV_Purchase.BeginEdit(selectAll: true);
				}
			}
			// Closes the size panel and returns focus to the purchase grid.
			PanelSize.Visible = false;
			DGV_Purchase.Focus();
			// The cursor goes to the last row's Mark cell when that column is shown, otherwise to
			// its quantity cell. CIndex and RIndex keep that position, and the grid must have at
			// least one row for this lookup.
			if (DGV_Purchase.Rows[DGV_Purchase.Rows.Count - 1].Cells["ColumnMark"].Visible)
			{
				DGV_Purchase.CurrentCell = DGV_Purchase.Rows[DGV_Purchase.Rows.Count - 1].Cells["ColumnMark"];
				CIndex = DGV_Purchase.Columns["ColumnMark"].Index;
				RIndex = DGV_Purchase.Rows.Count - 1;
			}
			else
			{
				DGV_Purchase.CurrentCell = DGV_Purchase.Rows[DGV_Purchase.Rows.Count - 1].Cells["ColumnQnty"];
				CIndex = DGV_Purchase.Columns["ColumnQnty"].Index;
				RIndex = DGV_Purchase.Rows.Count - 1;
			}
		}
	}

}
