#region Using directives
using System;
using System.Drawing;
using System.Windows.Forms;
#endregion

namespace Fenlevio.Entry
{
	public partial class DebitNotePur : Form
	{
		/// <summary>
		/// Saves the column picker. Each entry in chklPrdLis is matched by its text to a
		/// DGV_Purchase column. The column's Visible flag is set, and its row in config is updated
		/// for this branch under vctype '21' with active 1 or 0. The widths of the columns that end
		/// up visible are then written back in one batch.
		/// </summary>
		private void clmSettingSave()
		{
			string text = "";
			// Position in CheckedIndices of the next checked entry still to be reached. It only
			// moves forward, because CheckedIndices lists indices in ascending order.
			int num = 0;
			// Index of the next checked entry. The loop compares it with i to tell checked entries
			// from unchecked ones.
			int checkedIndices = 0;
			// Text of the entry being handled. This text selects the switch case, so it must match
			// an item label exactly.
			string text2 = "";
			int width = 0;
			int i = 0;
			// Walks every entry once while num walks the checked ones alongside it, like merging
			// two sorted lists. For example, with 5 entries and 1 and 3 checked, entries 1 and 3
			// take the first branch and 0, 2 and 4 take the second.
			while (i < chklPrdLis.Items.Count)
			{
				if (i == chklPrdLis.Items.Count)
				{
					break;
				}
				// Once num has passed the last checked entry, indexing CheckedIndices throws and
				// the catch swallows it. checkedIndices is then set to -1, which no i matches,
				// so every remaining entry is treated as unchecked. In the 5-entry
				// example, i = 4 throws, checkedIndices becomes -1, and entry 4 is hidden.
				try
				{
					checkedIndices = chklPrdLis.CheckedIndices[num];
					text2 = chklPrdLis.Items[chklPrdLis.CheckedIndices[num]].ToString();
				}
				catch
				{
					checkedIndices = -1;
				}
				// A match means entry i is checked, so its column is shown and its config row is
				// set to active=1.
				if (i == checkedIndices)
				{
					string text3 = text2;
					string[] array;
					switch (text3)
					{
					// Each label is paired with a grid column name and the same ColName in config.
					// Renaming a column in the grid or in config means changing both branches
					// below.
					case "Sl.No":
						DGV_Purchase.Columns["ColumnSlNo"].Visible = true;
						text = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='21' and ColName='ColumnSlNo'";
						GlobalClass.QueryExec(text);
						break;
					case "Product Name":
						DGV_Purchase.Columns["ColumnPrdName"].Visible = true;
						text = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='21' and ColName='ColumnPrdName'";
						GlobalClass.QueryExec(text);
						break;
					case "Pack":
						DGV_Purchase.Columns["ColPrdPack"].Visible = true;
						text = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='21' and ColName='ColPrdPack'";
						GlobalClass.QueryExec(text);
						break;
					case "Unit":
						DGV_Purchase.Columns["ColUnit"].Visible = true;
						text = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='21' and ColName='ColUnit'";
						GlobalClass.QueryExec(text);
						break;
					case "Product Code":
						DGV_Purchase.Columns["ColumnPrdCode"].Visible = true;
						text = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='21' and ColName='ColumnPrdCode'";
						GlobalClass.QueryExec(text);
						break;
					case "BarCode":
						DGV_Purchase.Columns["ColumnBarCode"].Visible = true;
						text = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='21' and ColName='ColumnBarCode'";
						GlobalClass.QueryExec(text);
						break;
					case "Type":
						DGV_Purchase.Columns["ColumnType"].Visible = true;
						text = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='21' and ColName='ColumnType'";
						GlobalClass.QueryExec(text);
						break;
					case "Batch":
						DGV_Purchase.Columns["ColumnType"].Visible = true;
						text = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='21' and ColName='ColumnType'";
						GlobalClass.QueryExec(text);
						break;
					case "Size":
						DGV_Purchase.Columns["ColumnSize"].Visible = true;
						text = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='21' and ColName='ColumnSize'";
						GlobalClass.QueryExec(text);
						break;
					case "Mark":
						DGV_Purchase.Columns["ColumnMark"].Visible = true;
						text = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='21' and ColName='ColumnMark'";
						GlobalClass.QueryExec(text);
						break;
					case "P.Rate":
						DGV_Purchase.Columns["ColumnPRate"].Visible = true;
						text = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='21' and ColName='ColumnPRate'";
						GlobalClass.QueryExec(text);
						break;
					case "MRP":
						DGV_Purchase.Columns["ColumnMRP"].Visible = true;
						text = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='21' and ColName='ColumnMRP'";
						GlobalClass.QueryExec(text);
						break;
					case "S Rate":
						DGV_Purchase.Columns["ColumnReRate"].Visible = true;
						text = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='21' and ColName='ColumnReRate'";
						GlobalClass.QueryExec(text);
						break;
					case "Stock Rate":
						DGV_Purchase.Columns["ColumnStkRate"].Visible = true;
						text = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='21' and ColName='ColumnStkRate'";
						GlobalClass.QueryExec(text);
						break;
					case "Tran Rate":
						DGV_Purchase.Columns["ColumnTrRate"].Visible = true;
						text = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='21' and ColName='ColumnTrRate'";
						GlobalClass.QueryExec(text);
						break;
					case "Rate1":
						DGV_Purchase.Columns["ColumnRate1"].Visible = true;
						text = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='21' and ColName='ColumnRate1'";
						GlobalClass.QueryExec(text);
						break;
					case "Rate2":
						DGV_Purchase.Columns["ColumnRate2"].Visible = true;
						text = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='21' and ColName='ColumnRate2'";
						GlobalClass.QueryExec(text);
						break;
					case "Rate3":
						DGV_Purchase.Columns["ColumnRate3"].Visible = true;
						text = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='21' and ColName='ColumnRate3'";
						GlobalClass.QueryExec(text);
						break;
					case "Qnty":
						DGV_Purchase.Columns["ColumnQnty"].Visible = true;
						text = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='21' and ColName='ColumnQnty'";
						GlobalClass.QueryExec(text);
						break;
					// For Free, Sh.Q and Sh.F, DisName is also set to the item's label, so the
					// stored display name follows the picker text.
					case "Free":
						DGV_Purchase.Columns["ColumnFree"].Visible = true;
						array = new string[5];
						array[0] = "update config set active=1,DisName='";
						array[1] = text2;
						array[2] = "',usrdt=getdate() where brnid='";
						array[3] = GlobalClass.GlobalBrID.ToString();
						array[4] = "' and vctype='21' and ColName='ColumnFree'";
						// Result: update config set active=1, DisName set to the label,
						// usrdt=getdate(), filtered by brnid, vctype '21' and ColName
						// 'ColumnFree'.
						text = string.Concat(array);
						GlobalClass.QueryExec(text);
						break;
					case "Sh.Q":
						DGV_Purchase.Columns["Colshq"].Visible = true;
						array = new string[5];
						array[0] = "update config set active=1,DisName='";
						array[1] = text2;
						array[2] = "', usrdt=getdate() where brnid='";
						array[3] = GlobalClass.GlobalBrID.ToString();
						array[4] = "' and vctype='21' and ColName='colshq'";
						text = string.Concat(array);
						GlobalClass.QueryExec(text);
						break;
					case "Sh.F":
						DGV_Purchase.Columns["Colshf"].Visible = true;
						array = new string[5];
						array[0] = "update config set active=1,DisName='";
						array[1] = text2;
						array[2] = "',usrdt=getdate() where brnid='";
						array[3] = GlobalClass.GlobalBrID.ToString();
						array[4] = "' and vctype='21' and ColName='colshf'";
						text = string.Concat(array);
						GlobalClass.QueryExec(text);
						break;
					case "Disc%":
						DGV_Purchase.Columns["ColumnDiscp"].Visible = true;
						text = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='21' and ColName='ColumnDiscp'";
						GlobalClass.QueryExec(text);
						break;
					case "SqPer%":
						DGV_Purchase.Columns["ColumnSqPer"].Visible = true;
						text = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='21' and ColName='ColumnSqPer'";
						GlobalClass.QueryExec(text);
						break;
					case "SqAmt":
						DGV_Purchase.Columns["ColumnSqAmt"].Visible = true;
						text = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='21' and ColName='ColumnSqAmt'";
						GlobalClass.QueryExec(text);
						break;
					case "Bill.No":
						DGV_Purchase.Columns["ColBillNo"].Visible = true;
						text = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='21' and ColName='ColBillNo'";
						GlobalClass.QueryExec(text);
						break;
					case "Bill.Date":
						DGV_Purchase.Columns["ColBillDate"].Visible = true;
						text = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='21' and ColName='ColBillDate'";
						GlobalClass.QueryExec(text);
						break;
					case "Bar.Disc%":
						DGV_Purchase.Columns["ColumnSDisc"].Visible = true;
						text = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='21' and ColName='ColumnSDisc'";
						GlobalClass.QueryExec(text);
						break;
					case "Disc.Amt":
						DGV_Purchase.Columns["ColumnDiscAmt"].Visible = true;
						text = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='21' and ColName='ColumnDiscAmt'";
						GlobalClass.QueryExec(text);
						break;
					case "Tax Type":
						DGV_Purchase.Columns["ColumnTaxType"].Visible = true;
						text = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='21' and ColName='ColumnTaxType'";
						GlobalClass.QueryExec(text);
						break;
					case "No.BarCd":
						DGV_Purchase.Columns["ColumnNB"].Visible = true;
						text = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='21' and ColName='ColumnNB'";
						GlobalClass.QueryExec(text);
						break;
					case "Total":
						DGV_Purchase.Columns["ColumnTotal"].Visible = true;
						text = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='21' and ColName='ColumnTotal'";
						GlobalClass.QueryExec(text);
						break;
					case "TaxAmt":
						DGV_Purchase.Columns["ColumnTaxAmt"].Visible = true;
						text = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='21' and ColName='ColumnTaxAmt'";
						GlobalClass.QueryExec(text);
						break;
					case "Net.Amt":
						DGV_Purchase.Columns["ColumnNetAmt"].Visible = true;
						text = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='21' and ColName='ColumnNetAmt'";
						GlobalClass.QueryExec(text);
						break;
					case "ExDt":
						DGV_Purchase.Columns["ColumnExDt"].Visible = true;
						text = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='21' and ColName='ColumnExDt'";
						GlobalClass.QueryExec(text);
						break;
					case "CGST":
						DGV_Purchase.Columns["ColumnCgst"].Visible = true;
						text = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='21' and ColName='ColumnCgst'";
						GlobalClass.QueryExec(text);
						break;
					case "SGST":
						DGV_Purchase.Columns["ColumnSgst"].Visible = true;
						text = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='21' and ColName='ColumnSgst'";
						GlobalClass.QueryExec(text);
						break;
					case "IGST":
						DGV_Purchase.Columns["ColumnIgst"].Visible = true;
						text = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='21' and ColName='ColumnIgst'";
						GlobalClass.QueryExec(text);
						break;
					case "CESS":
						DGV_Purchase.Columns["ColumnCess"].Visible = true;
						text = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='21' and ColName='ColumnCess'";
						GlobalClass.QueryExec(text);
						break;
					}
					// Advanced only after a match, so the next pass looks for the following
					// checked index.
					num++;
				}
				else
				{
					// The text is read from Items[i] here, because text2 may still hold the label
					// of the previously checked entry.
					text2 = chklPrdLis.Items[i].ToString();
					string text4 = text2;
					string[] array;
					switch (text4)
					{
					case "Sl.No":
						DGV_Purchase.Columns["ColumnSlNo"].Visible = false;
						text = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='21' and ColName='ColumnSlNo'";
						GlobalClass.QueryExec(text);
						break;
					case "Product Name":
						DGV_Purchase.Columns["ColumnPrdName"].Visible = false;
						text = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='21' and ColName='ColumnPrdName'";
						GlobalClass.QueryExec(text);
						break;
					case "Pack":
						DGV_Purchase.Columns["ColPrdPack"].Visible = false;
						text = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='21' and ColName='ColPrdPack'";
						GlobalClass.QueryExec(text);
						break;
					case "Unit":
						DGV_Purchase.Columns["ColUnit"].Visible = false;
						text = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='21' and ColName='ColUnit'";
						GlobalClass.QueryExec(text);
						break;
					case "Product Code":
						DGV_Purchase.Columns["ColumnPrdCode"].Visible = false;
						text = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='21' and ColName='ColumnPrdCode'";
						GlobalClass.QueryExec(text);
						break;
					case "BarCode":
						DGV_Purchase.Columns["ColumnBarCode"].Visible = false;
						text = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='21' and ColName='ColumnBarCode'";
						GlobalClass.QueryExec(text);
						break;
					case "Type":
						DGV_Purchase.Columns["ColumnType"].Visible = false;
						text = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='21' and ColName='ColumnType'";
						GlobalClass.QueryExec(text);
						break;
					case "Batch":
						DGV_Purchase.Columns["ColumnType"].Visible = false;
						text = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='21' and ColName='ColumnType'";
						GlobalClass.QueryExec(text);
						break;
					case "Size":
						DGV_Purchase.Columns["ColumnSize"].Visible = false;
						text = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='21' and ColName='ColumnSize'";
						GlobalClass.QueryExec(text);
						break;
					case "Mark":
						DGV_Purchase.Columns["ColumnMark"].Visible = false;
						text = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='21' and ColName='ColumnMark'";
						GlobalClass.QueryExec(text);
						break;
					case "P.Rate":
						DGV_Purchase.Columns["ColumnPRate"].Visible = false;
						text = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='21' and ColName='ColumnPRate'";
						GlobalClass.QueryExec(text);
						break;
					case "MRP":
						DGV_Purchase.Columns["ColumnMRP"].Visible = false;
						text = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='21' and ColName='ColumnMRP'";
						GlobalClass.QueryExec(text);
						break;
					case "S Rate":
						DGV_Purchase.Columns["ColumnReRate"].Visible = false;
						text = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='21' and ColName='ColumnReRate'";
						GlobalClass.QueryExec(text);
						break;
					case "Stock Rate":
						DGV_Purchase.Columns["ColumnStkRate"].Visible = false;
						text = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='21' and ColName='ColumnStkRate'";
						GlobalClass.QueryExec(text);
						break;
					case "Tran Rate":
						DGV_Purchase.Columns["ColumnTrRate"].Visible = false;
						text = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='21' and ColName='ColumnTrRate'";
						GlobalClass.QueryExec(text);
						break;
					case "Rate1":
						DGV_Purchase.Columns["ColumnRate1"].Visible = false;
						text = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='21' and ColName='ColumnRate1'";
						GlobalClass.QueryExec(text);
						break;
					case "Rate2":
						DGV_Purchase.Columns["ColumnRate2"].Visible = false;
						text = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='21' and ColName='ColumnRate2'";
						GlobalClass.QueryExec(text);
						break;
					case "Rate3":
						DGV_Purchase.Columns["ColumnRate3"].Visible = false;
						text = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='21' and ColName='ColumnRate3'";
						GlobalClass.QueryExec(text);
						break;
					case "Qnty":
						DGV_Purchase.Columns["ColumnQnty"].Visible = false;
						text = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='21' and ColName='ColumnQnty'";
						GlobalClass.QueryExec(text);
						break;
					case "Free":
						DGV_Purchase.Columns["ColumnFree"].Visible = false;
						text = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='21' and ColName='ColumnFree'";
						GlobalClass.QueryExec(text);
						break;
					// When unchecked, only Sh.Q and Sh.F also rewrite DisName. Free clears only
					// the active flag.
					case "Sh.Q":
						DGV_Purchase.Columns["Colshq"].Visible = false;
						array = new string[5];
						array[0] = "update config set active=0,disname='";
						array[1] = text2;
						array[2] = "',usrdt=getdate() where brnid='";
						array[3] = GlobalClass.GlobalBrID.ToString();
						array[4] = "' and vctype='21' and ColName='colshq'";
						text = string.Concat(array);
						GlobalClass.QueryExec(text);
						break;
					case "Sh.F":
						DGV_Purchase.Columns["Colshf"].Visible = false;
						array = new string[5];
						array[0] = "update config set active=0,disname='";
						array[1] = text2;
						array[2] = "',usrdt=getdate() where brnid='";
						array[3] = GlobalClass.GlobalBrID.ToString();
						array[4] = "' and vctype='21' and ColName='colshf'";
						text = string.Concat(array);
						GlobalClass.QueryExec(text);
						break;
					case "Disc%":
						DGV_Purchase.Columns["ColumnDiscp"].Visible = false;
						text = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='21' and ColName='ColumnDiscp'";
						GlobalClass.QueryExec(text);
						break;
					case "SqPer%":
						DGV_Purchase.Columns["ColumnSqPer"].Visible = false;
						text = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='21' and ColName='ColumnSqPer'";
						GlobalClass.QueryExec(text);
						break;
					case "SqAmt":
						DGV_Purchase.Columns["ColumnSqAmt"].Visible = false;
						text = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='21' and ColName='ColumnSqAmt'";
						GlobalClass.QueryExec(text);
						break;
					case "Bill.No":
						DGV_Purchase.Columns["ColBillNo"].Visible = false;
						text = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='21' and ColName='ColBillNo'";
						GlobalClass.QueryExec(text);
						break;
					case "Bill.Date":
						DGV_Purchase.Columns["ColBillDate"].Visible = false;
						text = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='21' and ColName='ColBillDate'";
						GlobalClass.QueryExec(text);
						break;
					case "Bar.Disc%":
						DGV_Purchase.Columns["ColumnSDisc"].Visible = false;
						text = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='21' and ColName='ColumnSDisc'";
						GlobalClass.QueryExec(text);
						break;
					case "Disc.Amt":
						DGV_Purchase.Columns["ColumnDiscAmt"].Visible = false;
						text = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='21' and ColName='ColumnDiscAmt'";
						GlobalClass.QueryExec(text);
						break;
					case "Tax Type":
						DGV_Purchase.Columns["ColumnTaxType"].Visible = false;
						text = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='21' and ColName='ColumnTaxType'";
						GlobalClass.QueryExec(text);
						break;
					case "No.BarCd":
						DGV_Purchase.Columns["ColumnNB"].Visible = false;
						text = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='21' and ColName='ColumnNB'";
						GlobalClass.QueryExec(text);
						break;
					case "Total":
						DGV_Purchase.Columns["ColumnTotal"].Visible = false;
						text = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='21' and ColName='ColumnTotal'";
						GlobalClass.QueryExec(text);
						break;
					case "TaxAmt":
						DGV_Purchase.Columns["ColumnTaxAmt"].Visible = false;
						text = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='21' and ColName='ColumnTaxAmt'";
						GlobalClass.QueryExec(text);
						break;
					case "Net.Amt":
						DGV_Purchase.Columns["ColumnNetAmt"].Visible = false;
						text = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='21' and ColName='ColumnNetAmt'";
						GlobalClass.QueryExec(text);
						break;
					case "ExDt":
						DGV_Purchase.Columns["ColumnExDt"].Visible = false;
						text = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='21' and ColName='ColumnExDt'";
						GlobalClass.QueryExec(text);
						break;
					case "CGST":
						DGV_Purchase.Columns["ColumnCgst"].Visible = false;
						text = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='21' and ColName='ColumnCgst'";
						GlobalClass.QueryExec(text);
						break;
					case "SGST":
						DGV_Purchase.Columns["ColumnSgst"].Visible = false;
						text = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='21' and ColName='ColumnSgst'";
						GlobalClass.QueryExec(text);
						break;
					case "IGST":
						DGV_Purchase.Columns["ColumnIgst"].Visible = false;
						text = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='21' and ColName='ColumnIgst'";
						GlobalClass.QueryExec(text);
						break;
					case "CESS":
						DGV_Purchase.Columns["ColumnCess"].Visible = false;
						text = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='21' and ColName='ColumnCess'";
						GlobalClass.QueryExec(text);
						break;
					}
				}
				// Both branches end here, so every entry is visited exactly once.
				i++;
			}
			// Collects one UPDATE per visible column, each ending in ';', so all widths go to the
			// server in a single QueryExec call.
			string text5 = "";
			// This runs after the visibility loop, so only the columns just left visible have
			// their width saved. Hidden columns keep the clmSize they already had.
			for (int j = 0; j < DGV_Purchase.Columns.Count; j++)
			{
				if (DGV_Purchase.Columns[j].Visible)
				{
					width = Convert.ToInt32(DGV_Purchase.Columns[j].Width);
					object[] array;
					// The first statement starts the batch and later ones are appended to it. The
					// result reads "update ...;update ...;".
					if (text5 == "")
					{
						array = new object[7];
						array[0] = "update config set clmSize='";
						// The width is stored as text in clmSize.
						array[1] = width;
						array[2] = "',usrdt=getdate() where brnid='";
						array[3] = GlobalClass.GlobalBrID.ToString();
						array[4] = "' and vctype='21' and ColName='";
						array[5] = DGV_Purchase.Columns[j].Name;
						array[6] = "';";
						text5 = string.Concat(array);
					}
					else
					{
						array = new object[8];
						array[0] = text5;
						array[1] = "update config set clmSize='";
						array[2] = width;
						array[3] = "',usrdt=getdate() where brnid='";
						array[4] = GlobalClass.GlobalBrID.ToString();
						array[5] = "' and vctype='21' and ColName='";
						array[6] = DGV_Purchase.Columns[j].Name;
						array[7] = "';";
						text5 = string.Concat(array);
					}
				}
			}
			// If no column is visible, text5 is still empty when it is passed here.
			GlobalClass.QueryExec(text5);
			// Widths are reapplied after they are stored, then the picker panel is hidden.
			SetClmWidth();
			PanelChkLDgv.Visible = false;
		}
	}
}
