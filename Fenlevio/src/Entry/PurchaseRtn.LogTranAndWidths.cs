/*
 * Builds an audit remark for the current bill, applies saved column settings to the purchase and
 * batch grids, and resets the product entry fields. LogReportTran keeps at most one log row per
 * machine in dtLog: it appends a " ^ "-separated remark to LogRmk for new lines and for each field
 * that differs between the current rows (dtPurchase) and the earlier rows (dtLPurchase), and it
 * drops the row again if no remark was written. SetClmWidth reads vctype 5 settings straight from
 * the config table. SetClmWidthBatch reads vctype 0 settings from GlobalDataTable.Config and first
 * writes default rows when there are none. Both replace or read the shared configDtGlobal field.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using Fenlevio;

namespace Fenlevio.Entry;

public partial class PurchaseRtn : Form
{













































	public void LogReportTran()
	{
		// The date is built without zero padding, so day 5 of month 3 gives "5/3/" followed by the
		// year.
		string tDate = DateTime.Now.Day + "/" + DateTime.Now.Month + "/" + DateTime.Now.Year;
		string macAddress = GlobalClass.GetMACAddress();
		// When dtLog already has rows, one of them must carry this machine's id, because drMach[0]
		// is read below without a length check.
		DataRow[] drMach = dtLog.Select("machid = '" + macAddress + "'");
		// dr0 and dr1 are compared by position further down, so both selects must return the lines
		// in the same order.
		DataRow[] dr0 = dtPurchase.Select("M = 'MBIU'");
		DataRow[] dr1 = dtLPurchase.Select("M = 'MBIU'");
		DataRow[] dr2 = dtPurchase.Select("M = 'MBI' and Usrid <> ''  and Usrid <> '0'");
		// A log row is created only when dtLog is empty. The select is then rerun so that
		// drMach[0] points at the new row.
		if (dtLog.Rows.Count == 0)
		{
			DataRow logRow = dtLog.NewRow();
			logRow["brnid"] = GlobalClass.GlobalBrID.ToString();
			logRow["usrid"] = GlobalClass.GlobalUserID.ToString();
			logRow["machid"] = macAddress;
			logRow["vctype"] = 1.ToString();
			logRow["frmName"] = Text;
			logRow["LogRmk"] = "";
			logRow["SysNo"] = txtBillNo.Text.Trim();
			logRow["LogDt"] = tDate;
			dtLog.Rows.Add(logRow);
			drMach = dtLog.Select("machid = '" + macAddress + "'");
		}
		DataRow[] rows = dr2;
		// dr2 rows with an empty or "0" sys are reported as added lines. Rows that already have a
		// sys value are handled by the comparison loop instead.
		foreach (DataRow row in rows)
		{
			if (row["sys"].ToString() == "" || row["sys"].ToString() == "0")
			{
				drMach[0]["LogRmk"] = drMach[0]["LogRmk"] + "Item Added. Item Name :" + row["brnid"] + ",Qnty :" + row["invform"] + ",Amount :" + row["invamt"] + " ^ ";
			}
		}
		// oldIndex pairs the nth dr0 row that has a sys value with dr1[n]. For example, dr0 rows
		// with sys "", "12" and "15" are compared with dr1[0] and dr1[1]. dr1 therefore needs at
		// least that many rows.
		int oldIndex = 0;
		int changed = 0;
		if (dtLPurchase.Rows.Count > 0)
		{
			rows = dr0;
			foreach (DataRow row in rows)
			{
				// Rows without a sys value are skipped here and do not advance oldIndex.
				if (row["sys"].ToString() != "" && row["sys"].ToString() != "0")
				{
					// changed is reset for each row, so only rows with at least one difference add
					// their dramt to Slnos.
					changed = 0;
					if (dr1[oldIndex]["invform"].ToString() != row["invform"].ToString())
					{
						// A quantity that becomes "0" is logged as a deletion. A quantity change
						// is logged only when vctype is unchanged, because a vctype change is
						// reported by the block below.
						if (row["invform"].ToString() == 0.ToString())
						{
							drMach[0]["LogRmk"] = drMach[0]["LogRmk"] + "Item Deleted. " + dr1[oldIndex]["brnid"] + ",Qnty :" + dr1[oldIndex]["invform"] + ",Amount :" + dr1[oldIndex]["invamt"] + " ^ ";
							changed = 1;
						}
						else if (dr1[oldIndex]["vctype"].ToString() == row["vctype"].ToString() && dr1[oldIndex]["invform"].ToString() != row["invform"].ToString())
						{
							drMach[0]["LogRmk"] = drMach[0]["LogRmk"] + "Qnty changed. of:" + dr1[oldIndex]["brnid"] + ", From Qnty :" + dr1[oldIndex]["invform"] + ",Amount :" + dr1[oldIndex]["invamt"] + ", To Qnty :" + row["invform"] + ",Amount :" + row["invamt"] + " ^ ";
							changed = 1;
						}
					}
					// When vctype differs but Usrid is the same, it is logged as a batch change.
					// When Usrid also differs, it is logged as a product change that shows both
					// the old and the new values.
					if (dr1[oldIndex]["vctype"].ToString() != row["vctype"].ToString())
					{
						if (dr1[oldIndex]["Usrid"].ToString() == row["Usrid"].ToString())
						{
							drMach[0]["LogRmk"] = drMach[0]["LogRmk"] + "Batch changed.  ^ ";
							changed = 1;
						}
						else
						{
							drMach[0]["LogRmk"] = drMach[0]["LogRmk"] + "Product changed.From :" + dr1[oldIndex]["brnid"] + ",Qnty :" + dr1[oldIndex]["invform"] + ",Amount :" + dr1[oldIndex]["invamt"] + " To :" + row["brnid"] + ",Qnty :" + row["invform"] + ",Amount :" + row["invamt"] + " ^ ";
							changed = 1;
						}
					}
					if (dr1[oldIndex]["expmnth"].ToString() != row["expmnth"].ToString())
					{
						drMach[0]["LogRmk"] = drMach[0]["LogRmk"] + "Expiry changed. of :" + dr1[oldIndex]["brnid"] + ", From :" + dr1[oldIndex]["expmnth"] + " To :" + row["brnid"] + "," + row["expmnth"] + " ^ ";
						changed = 1;
					}
					if (dr1[oldIndex]["name"].ToString() != row["name"].ToString())
					{
						drMach[0]["LogRmk"] = drMach[0]["LogRmk"] + "Purchase Rate changed. of :" + dr1[oldIndex]["brnid"] + ", From :" + dr1[oldIndex]["name"] + " To :" + row["brnid"] + "," + row["name"] + " ^ ";
						changed = 1;
					}
					if (dr1[oldIndex]["fn_sysid"].ToString() != row["fn_sysid"].ToString())
					{
						drMach[0]["LogRmk"] = drMach[0]["LogRmk"] + "Sale Rate changed. of :" + dr1[oldIndex]["brnid"] + ", From :" + dr1[oldIndex]["fn_sysid"] + " To :" + row["brnid"] + "," + row["fn_sysid"] + " ^ ";
						changed = 1;
					}
					if (dr1[oldIndex]["town"].ToString() != row["town"].ToString())
					{
						drMach[0]["LogRmk"] = drMach[0]["LogRmk"] + "MRP changed. of :" + dr1[oldIndex]["brnid"] + ", From :" + dr1[oldIndex]["town"] + " To :" + row["brnid"] + "," + row["town"] + " ^ ";
						changed = 1;
					}
					if (dr1[oldIndex]["invdt"].ToString() != row["invdt"].ToString())
					{
						drMach[0]["LogRmk"] = drMach[0]["LogRmk"] + "Rate1 changed. of :" + dr1[oldIndex]["brnid"] + ", From :" + dr1[oldIndex]["invdt"] + " To :" + row["brnid"] + "," + row["invdt"] + " ^ ";
						changed = 1;
					}
					if (dr1[oldIndex]["pydis"].ToString() != row["pydis"].ToString())
					{
						drMach[0]["LogRmk"] = drMach[0]["LogRmk"] + "Rate2 changed. of :" + dr1[oldIndex]["brnid"] + ", From :" + dr1[oldIndex]["pydis"] + " To :" + row["brnid"] + "," + row["pydis"] + " ^ ";
						changed = 1;
					}
					if (dr1[oldIndex]["Rate3"].ToString() != row["Rate3"].ToString())
					{
						drMach[0]["LogRmk"] = drMach[0]["LogRmk"] + "Rate3 changed. of :" + dr1[oldIndex]["brnid"] + ", From :" + dr1[oldIndex]["Rate3"] + " To :" + row["brnid"] + "," + row["Rate3"] + " ^ ";
						changed = 1;
					}
					if (dr1[oldIndex]["mobile"].ToString() != row["mobile"].ToString())
					{
						drMach[0]["LogRmk"] = drMach[0]["LogRmk"] + " of:" + dr1[oldIndex]["brnid"] + ", Discount changed.From :" + dr1[oldIndex]["mobile"] + " To :" + row["brnid"] + "," + row["mobile"] + " ^ ";
						changed = 1;
					}
					if (dr1[oldIndex]["licno"].ToString() != row["licno"].ToString())
					{
						drMach[0]["LogRmk"] = drMach[0]["LogRmk"] + " of:" + dr1[oldIndex]["brnid"] + ", Discount Amount changed.From :" + dr1[oldIndex]["licno"] + " To :" + row["brnid"] + "," + row["licno"] + " ^ ";
						changed = 1;
					}
					if (dr1[oldIndex]["Spldisamt"].ToString() != row["Spldisamt"].ToString())
					{
						drMach[0]["LogRmk"] = drMach[0]["LogRmk"] + " of:" + dr1[oldIndex]["brnid"] + ", Special Discount Amount changed.From :" + dr1[oldIndex]["Spldisamt"] + " To :" + row["brnid"] + "," + row["Spldisamt"] + " ^ ";
						changed = 1;
					}
					// A TxOnRt difference adds no text. It still marks the row, so its dramt goes
					// into Slnos even though LogRmk may stay empty.
					if (dr1[oldIndex]["TxOnRt"].ToString() != row["TxOnRt"].ToString())
					{
						changed = 1;
					}
					if (dr1[oldIndex]["cacr"].ToString() != row["cacr"].ToString())
					{
						drMach[0]["LogRmk"] = drMach[0]["LogRmk"] + " of:" + dr1[oldIndex]["brnid"] + ", Free changed.From :" + dr1[oldIndex]["cacr"] + " To :" + row["brnid"] + "," + row["cacr"] + " ^ ";
						changed = 1;
					}
					if (dr1[oldIndex]["crid"].ToString() != row["crid"].ToString())
					{
						// The crid values 6 and 4 are shown as "Purchase" and "Purchase Return".
						// Any other value is shown as an empty string.
						string oldType = "";
						string newType = "";
						if (dr1[oldIndex]["crid"].ToString() == 6.ToString())
						{
							oldType = "Purchase";
						}
						else if (dr1[oldIndex]["crid"].ToString() == 4.ToString())
						{
							oldType = "Purchase Return";
						}
						if (row["crid"].ToString() == 6.ToString())
						{
							newType = "Purchase";
						}
						else if (row["crid"].ToString() == 4.ToString())
						{
							newType = "Purchase Return";
						}
						drMach[0]["LogRmk"] = drMach[0]["LogRmk"] + "Stype Changed.From :" + oldType + " To :" + row["brnid"] + "," + newType + " ^ ";
						changed = 1;
					}
					if (dr1[oldIndex]["taxdesc"].ToString() != row["taxdesc"].ToString())
					{
						drMach[0]["LogRmk"] = drMach[0]["LogRmk"] + "Tax changed.From :" + dr1[oldIndex]["taxdesc"] + " To :" + row["brnid"] + "," + row["taxdesc"] + " ^ ";
						changed = 1;
					}
					if (changed == 1)
					{
						// Slnos collects quoted values followed by commas. For example, rows with
						// dramt 3 and 7 give "'3','7',".
						drMach[0]["Slnos"] = drMach[0]["Slnos"] + "'" + row["dramt"] + "',";
					}
					oldIndex++;
				}
			}
		}
		// An empty remark removes all rows from dtLog. This also drops any Slnos gathered from
		// changes that wrote no text, such as TxOnRt.
		if (drMach[0]["LogRmk"].ToString() == "")
		{
			dtLog.Rows.Clear();
		}
	}

	/// <summary>
	/// Applies the vctype 5 settings for this branch to DGV_Purchase and rebuilds chklPrdLis in
	/// clmord order.
	/// </summary>
	private void SetClmWidth()
	{
		configDtGlobal = new DataTable();
		chklPrdLis.Items.Clear();
		// Each returned ColName must name a column of DGV_Purchase, because the column indexer
		// results below are used without a check.
		new SqlDataAdapter("select Vctype, ColName,DisName,active,clmSize,clmord,clmlck from config where BrnId=" + GlobalClass.GlobalBrID + " and vctype='5' order by clmord", GlobalClassSqlSev.Sqlcon).Fill(configDtGlobal);
		for (int i = 0; i < configDtGlobal.Rows.Count; i++)
		{
			if (configDtGlobal.Rows[i]["active"].ToString() == 1.ToString())
			{
				DGV_Purchase.Columns[configDtGlobal.Rows[i]["ColName"].ToString()].Visible = true;
			}
			else
			{
				DGV_Purchase.Columns[configDtGlobal.Rows[i]["ColName"].ToString()].Visible = false;
			}
			// Only rows with clmlck "0" appear in the checklist, checked when active is "1".
			// Locked rows still get their visibility, width and header set.
			if (configDtGlobal.Rows[i]["active"].ToString() == 1.ToString() && configDtGlobal.Rows[i]["clmlck"].ToString() == 0.ToString())
			{
				chklPrdLis.Items.Add(configDtGlobal.Rows[i]["DisName"].ToString(), isChecked: true);
			}
			else if (configDtGlobal.Rows[i]["active"].ToString() == 0.ToString() && configDtGlobal.Rows[i]["clmlck"].ToString() == 0.ToString())
			{
				chklPrdLis.Items.Add(configDtGlobal.Rows[i]["DisName"].ToString(), isChecked: false);
			}
			// clmSize is converted with Convert.ToInt32, which rounds fractional sizes to the
			// nearest whole pixel width.
			DGV_Purchase.Columns[configDtGlobal.Rows[i]["ColName"].ToString()].Width = Convert.ToInt32(configDtGlobal.Rows[i]["clmSize"]);
			DGV_Purchase.Columns[configDtGlobal.Rows[i]["ColName"].ToString()].HeaderText = configDtGlobal.Rows[i]["DisName"].ToString();
		}
	}

	/// <summary>
	/// Applies the vctype 0 settings to DgvBatch and rebuilds chkltBatch. Unlike SetClmWidth, this
	/// method lists locked rows in the checklist as well.
	/// </summary>
	private void SetClmWidthBatch()
	{
		chkltBatch.Items.Clear();
		// FetchConfig is called before the select so that GlobalDataTable.Config is read fresh.
		GlobalClass.FetchConfig();
		DataRow[] configRows = GlobalDataTable.Config.Select("vctype = '0'");
		DataRow[] rows;
		// When no vctype 0 rows exist, twelve default rows are inserted for this branch and the
		// config is fetched again. Of these defaults, only BatchNo, MRP and Clstk (shown as
		// "Stock") start active, and all are locked.
		if (configRows.Length == 0)
		{
			configDtGlobal = new DataTable();
			// Fill is used here only to run the INSERT batch. configDtGlobal stays empty
			// afterwards.
			new SqlDataAdapter("INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck,InvIds) VALUES (0,'BatchNo','BatchNo',1," + GlobalClass.GlobalBrID + ",22.28007,1,1,'BatchInfo');INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck,InvIds) VALUES (0,'Expiry','Expiry',0," + GlobalClass.GlobalBrID + ",22.28007,2,1,'BatchInfo');INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck,InvIds) VALUES (0,'MRP','MRP',1," + GlobalClass.GlobalBrID + ",22.28007,3,1,'BatchInfo');INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck,InvIds) VALUES (0,'PRate','PRate',0," + GlobalClass.GlobalBrID + ",22.28007,4,1,'BatchInfo');INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck,InvIds) VALUES (0,'Sale Rate','Sale Rate',0," + GlobalClass.GlobalBrID + ",22.28007,5,1,'BatchInfo');INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck,InvIds) VALUES (0,'StkRate','StkRate',0," + GlobalClass.GlobalBrID + ",22.28007,6,1,'BatchInfo');INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck,InvIds) VALUES (0,'TransRate','TransRate',0," + GlobalClass.GlobalBrID + ",22.28007,7,1,'BatchInfo');INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck,InvIds) VALUES (0,'Rate1','Rate1',0," + GlobalClass.GlobalBrID + ",22.28007,8,1,'BatchInfo');INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck,InvIds) VALUES (0,'Rate2','Rate2',0," + GlobalClass.GlobalBrID + ",22.28007,9,1,'BatchInfo');INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck,InvIds) VALUES (0,'SchQty','SchQty',0," + GlobalClass.GlobalBrID + ",22.28007,10,1,'BatchInfo');INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck,InvIds) VALUES (0,'SchFree','SchFree',0," + GlobalClass.GlobalBrID + ",22.28007,11,1,'BatchInfo');INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck,InvIds) VALUES (0,'Clstk','Stock',1," + GlobalClass.GlobalBrID + ",22.28007,12,1,'BatchInfo')", GlobalClassSqlSev.Sqlcon).Fill(configDtGlobal);
			GlobalClass.FetchConfig();
			configRows = GlobalDataTable.Config.Select("vctype = '0'");
		}
		rows = configRows;
		foreach (DataRow configRow in rows)
		{
			// Any exception for a row is swallowed, so a ColName missing from DgvBatch skips the
			// remaining steps for that row only.
			try
			{
				if (configRow["active"].ToString() == 1.ToString())
				{
					DgvBatch.Columns[configRow["ColName"].ToString()].Visible = true;
				}
				else
				{
					DgvBatch.Columns[configRow["ColName"].ToString()].Visible = false;
				}
				// Rows whose active value is neither "1" nor "0" get no checklist entry. Their
				// column is still hidden by the branch above.
				if (configRow["active"].ToString() == 1.ToString())
				{
					chkltBatch.Items.Add(configRow["DisName"].ToString(), isChecked: true);
				}
				else if (configRow["active"].ToString() == 0.ToString())
				{
					chkltBatch.Items.Add(configRow["DisName"].ToString(), isChecked: false);
				}
				// Here clmSize sets FillWeight, not Width, so the sizes are relative shares of the
				// grid width. They are rounded to whole numbers first.
				DgvBatch.Columns[configRow["ColName"].ToString()].FillWeight = Convert.ToInt32(configRow["clmSize"]);
				DgvBatch.Columns[configRow["ColName"].ToString()].HeaderText = configRow["DisName"].ToString();
			}
			catch
			{
			}
		}
	}

	/// <summary>
	/// Resets every product entry field to its starting value, collapses the formula panel and
	/// moves focus to txtPrd before setting flgPrd to 1.
	/// </summary>
	public void ClearStockInfo()
	{
		txt_prdName.Text = "";
		txtUBarcode.Text = "";
		txtPack.Text = "";
		txtPrd.Text = "";
		txtRemark.Text = "";
		txtSRack.Text = "";
		txtUnit.Value = 0;
		txtBox.Value = 0;
		txtMrp.Value = 0d;
		chkAlwDisc.Checked = true;
		chkKeepStk.Checked = false;
		chkTaxBDisc.Checked = true;
		// cmbStkRt, cmbTrRt, cmbR1Rt and cmbR2Rt go back to index 2, and the other rate combos go
		// back to index 0. Each combo must therefore hold at least that many items.
		cmbSRt.SelectedIndex = 0;
		cmbGripSaleChoose.SelectedIndex = 0;
		cmbStkRt.SelectedIndex = 2;
		cmbTrRt.SelectedIndex = 2;
		cmbR1Rt.SelectedIndex = 2;
		cmbR2Rt.SelectedIndex = 2;
		cmbMRt.SelectedIndex = 0;
		txtSlrt.Value = 0d;
		txtStkrt.Value = 0d;
		txtTrnRt.Value = 0d;
		txtR1Rt.Value = 0d;
		txtR2Rt.Value = 0d;
		numMrp.Value = 0d;
		numOpStk.Value = 0d;
		numPRate.Value = 0d;
		numSaleRate.Value = 0d;
		numStkRate.Value = 0d;
		numTrRate.Value = 0d;
		numRate1.Value = 0d;
		numRate2.Value = 0d;
		numTrRate.Value = 0d;
		exPanFormula.Expanded = false;
		txtSRack.Text = "";
		txtBox.Value = 0;
		txtUnit.Value = 0;
		txtPrd.Focus();
		flgPrd = 1;
	}

	/// <summary>
	/// Puts the caret in the party name box when the form is shown.
	/// </summary>
	private void Purchase_Shown(object sender, EventArgs e)
	{
		txtPartyName.Focus();
	}
}
