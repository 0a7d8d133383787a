/*
 * Applies a column-visibility choice from the chklPrdLis checked list to the DGV_Purchase grid and
 * stores it, then stores the widths of the grid columns that end up visible. A single pass over
 * the list's entries decides, for each entry, whether it is checked by stepping through
 * CheckedIndices in step with the entry index. Each known label then shows or hides one grid
 * column and runs an update on the matching config row through GlobalClass.QueryExec. After the
 * visibility pass, every visible column's width is written in one batched statement, SetClmWidth
 * is called, and PanelChkLDgv is hidden.
 */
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
		/// Takes no arguments and returns nothing; its inputs are the current check states in
		/// chklPrdLis and the current widths in DGV_Purchase. Every config update is limited to
		/// rows whose brnid equals GlobalClass.GlobalBrID and whose vctype is '21', so each call
		/// touches only that set of rows. The visibility pass has to finish before the width pass,
		/// because the width pass decides which columns to save by reading each column's Visible
		/// flag.
		/// </summary>
		private void clmSettingSave()
		{
			// Holds the SQL text built for the current entry; it is rebuilt in each matched case
			// before it is run.
			string configQuery = "";
			// Position inside CheckedIndices, not an item index. It moves forward only after a
			// checked entry is handled, so it always points at the next checked entry that has not
			// yet been reached.
			int checkedPos = 0;
			// Item index of the checked entry at checkedPos, or -1 once no checked entries remain;
			// it is compared with i to decide which branch runs.
			int checkedIndices = 0;
			// Label of the entry being handled; both switches compare against it exactly and
			// case-sensitively, so a label that matches no case changes neither the grid nor the
			// config table.
			string itemText = "";
			// Pixel width of the visible column currently being saved in the width loop.
			int width = 0;
			// Item index into chklPrdLis.Items, advanced once per pass at the bottom of the loop.
			int i = 0;
			// Walks every entry once while checkedPos walks the checked ones alongside it, like merging
			// two sorted lists. For example, with 5 entries and 1 and 3 checked, entries 1 and 3
			// take the first branch and 0, 2 and 4 take the second.
			while (i < chklPrdLis.Items.Count)
			{
				if (i == chklPrdLis.Items.Count)
				{
					break;
				}
				// Once checkedPos has passed the last checked entry, indexing CheckedIndices throws and
				// the catch swallows it. checkedIndices is then set to -1, which no i matches,
				// so every remaining entry is treated as unchecked. In the 5-entry
				// example, i = 4 throws, checkedIndices becomes -1, and entry 4 is hidden.
				try
				{
					// CheckedIndices lists checked entries in ascending order, so this is the
					// smallest checked index not yet handled; it equals i only when entry i itself
					// is checked.
					checkedIndices = chklPrdLis.CheckedIndices[checkedPos];
					// The label is taken through the same checked index, so when the branch below
					// runs it is the text of entry i.
					itemText = chklPrdLis.Items[chklPrdLis.CheckedIndices[checkedPos]].ToString();
				}
				catch
				{
					checkedIndices = -1;
				}
				// A match means entry i is checked, so its column is shown and its config row is
				// marked active.
				if (i == checkedIndices)
				{
					string[] array;
					// Each case names the grid column tied to one label and runs one update that
					// sets active=1 and stamps usrdt with the database time, so showing a column
					// and saving that it is shown happen together for each label.
					switch (itemText)
					{
					case "Sl.No":
						DGV_Purchase.Columns["ColumnSlNo"].Visible = true;
						// With a GlobalBrID of 3, for example, this runs: update config set
						// active=1,usrdt=getdate() where brnid='3' and vctype='21' and
						// ColName='ColumnSlNo'.
						configQuery = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='21' and ColName='ColumnSlNo'";
						GlobalClass.QueryExec(configQuery);
						break;
					case "Product Name":
						DGV_Purchase.Columns["ColumnPrdName"].Visible = true;
						configQuery = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='21' and ColName='ColumnPrdName'";
						GlobalClass.QueryExec(configQuery);
						break;
					case "Pack":
						DGV_Purchase.Columns["ColPrdPack"].Visible = true;
						configQuery = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='21' and ColName='ColPrdPack'";
						GlobalClass.QueryExec(configQuery);
						break;
					case "Unit":
						DGV_Purchase.Columns["ColUnit"].Visible = true;
						configQuery = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='21' and ColName='ColUnit'";
						GlobalClass.QueryExec(configQuery);
						break;
					case "Product Code":
						DGV_Purchase.Columns["ColumnPrdCode"].Visible = true;
						configQuery = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='21' and ColName='ColumnPrdCode'";
						GlobalClass.QueryExec(configQuery);
						break;
					case "BarCode":
						DGV_Purchase.Columns["ColumnBarCode"].Visible = true;
						configQuery = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='21' and ColName='ColumnBarCode'";
						GlobalClass.QueryExec(configQuery);
						break;
					case "Type":
						DGV_Purchase.Columns["ColumnType"].Visible = true;
						configQuery = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='21' and ColName='ColumnType'";
						GlobalClass.QueryExec(configQuery);
						break;
					case "Batch":
						DGV_Purchase.Columns["ColumnType"].Visible = true;
						configQuery = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='21' and ColName='ColumnType'";
						GlobalClass.QueryExec(configQuery);
						break;
					case "Size":
						DGV_Purchase.Columns["ColumnSize"].Visible = true;
						configQuery = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='21' and ColName='ColumnSize'";
						GlobalClass.QueryExec(configQuery);
						break;
					case "Mark":
						DGV_Purchase.Columns["ColumnMark"].Visible = true;
						configQuery = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='21' and ColName='ColumnMark'";
						GlobalClass.QueryExec(configQuery);
						break;
					case "P.Rate":
						DGV_Purchase.Columns["ColumnPRate"].Visible = true;
						configQuery = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='21' and ColName='ColumnPRate'";
						GlobalClass.QueryExec(configQuery);
						break;
					case "MRP":
						DGV_Purchase.Columns["ColumnMRP"].Visible = true;
						configQuery = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='21' and ColName='ColumnMRP'";
						GlobalClass.QueryExec(configQuery);
						break;
					case "S Rate":
						DGV_Purchase.Columns["ColumnReRate"].Visible = true;
						configQuery = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='21' and ColName='ColumnReRate'";
						GlobalClass.QueryExec(configQuery);
						break;
					case "Stock Rate":
						DGV_Purchase.Columns["ColumnStkRate"].Visible = true;
						configQuery = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='21' and ColName='ColumnStkRate'";
						GlobalClass.QueryExec(configQuery);
						break;
					case "Tran Rate":
						DGV_Purchase.Columns["ColumnTrRate"].Visible = true;
						configQuery = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='21' and ColName='ColumnTrRate'";
						GlobalClass.QueryExec(configQuery);
						break;
					case "Rate1":
						DGV_Purchase.Columns["ColumnRate1"].Visible = true;
						configQuery = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='21' and ColName='ColumnRate1'";
						GlobalClass.QueryExec(configQuery);
						break;
					case "Rate2":
						DGV_Purchase.Columns["ColumnRate2"].Visible = true;
						configQuery = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='21' and ColName='ColumnRate2'";
						GlobalClass.QueryExec(configQuery);
						break;
					case "Rate3":
						DGV_Purchase.Columns["ColumnRate3"].Visible = true;
						configQuery = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='21' and ColName='ColumnRate3'";
						GlobalClass.QueryExec(configQuery);
						break;
					case "Qnty":
						DGV_Purchase.Columns["ColumnQnty"].Visible = true;
						configQuery = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='21' and ColName='ColumnQnty'";
						GlobalClass.QueryExec(configQuery);
						break;
					// Unlike most cases, this update also writes DisName, set to the item's label
					// (here "Free"). The statement is built from a five-part array and joined with
					// string.Concat, which gives the same result as joining with +.
					case "Free":
						DGV_Purchase.Columns["ColumnFree"].Visible = true;
						array = new string[5];
						array[0] = "update config set active=1,DisName='";
						array[1] = itemText;
						array[2] = "',usrdt=getdate() where brnid='";
						array[3] = GlobalClass.GlobalBrID.ToString();
						array[4] = "' and vctype='21' and ColName='ColumnFree'";
						configQuery = string.Concat(array);
						GlobalClass.QueryExec(configQuery);
						break;
					// Shows the Colshq column; the update matches ColName 'colshq' and also writes
					// the label "Sh.Q" into DisName.
					case "Sh.Q":
						DGV_Purchase.Columns["Colshq"].Visible = true;
						array = new string[5];
						array[0] = "update config set active=1,DisName='";
						array[1] = itemText;
						array[2] = "', usrdt=getdate() where brnid='";
						array[3] = GlobalClass.GlobalBrID.ToString();
						array[4] = "' and vctype='21' and ColName='colshq'";
						configQuery = string.Concat(array);
						GlobalClass.QueryExec(configQuery);
						break;
					// Shows the Colshf column; like Sh.Q, the update matches ColName 'colshf' and
					// sets DisName to the label.
					case "Sh.F":
						DGV_Purchase.Columns["Colshf"].Visible = true;
						array = new string[5];
						array[0] = "update config set active=1,DisName='";
						array[1] = itemText;
						array[2] = "',usrdt=getdate() where brnid='";
						array[3] = GlobalClass.GlobalBrID.ToString();
						array[4] = "' and vctype='21' and ColName='colshf'";
						configQuery = string.Concat(array);
						GlobalClass.QueryExec(configQuery);
						break;
					case "Disc%":
						DGV_Purchase.Columns["ColumnDiscp"].Visible = true;
						configQuery = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='21' and ColName='ColumnDiscp'";
						GlobalClass.QueryExec(configQuery);
						break;
					case "SqPer%":
						DGV_Purchase.Columns["ColumnSqPer"].Visible = true;
						configQuery = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='21' and ColName='ColumnSqPer'";
						GlobalClass.QueryExec(configQuery);
						break;
					case "SqAmt":
						DGV_Purchase.Columns["ColumnSqAmt"].Visible = true;
						configQuery = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='21' and ColName='ColumnSqAmt'";
						GlobalClass.QueryExec(configQuery);
						break;
					case "Bill.No":
						DGV_Purchase.Columns["ColBillNo"].Visible = true;
						configQuery = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='21' and ColName='ColBillNo'";
						GlobalClass.QueryExec(configQuery);
						break;
					case "Bill.Date":
						DGV_Purchase.Columns["ColBillDate"].Visible = true;
						configQuery = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='21' and ColName='ColBillDate'";
						GlobalClass.QueryExec(configQuery);
						break;
					case "Bar.Disc%":
						DGV_Purchase.Columns["ColumnSDisc"].Visible = true;
						configQuery = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='21' and ColName='ColumnSDisc'";
						GlobalClass.QueryExec(configQuery);
						break;
					case "Disc.Amt":
						DGV_Purchase.Columns["ColumnDiscAmt"].Visible = true;
						configQuery = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='21' and ColName='ColumnDiscAmt'";
						GlobalClass.QueryExec(configQuery);
						break;
					case "Tax Type":
						DGV_Purchase.Columns["ColumnTaxType"].Visible = true;
						configQuery = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='21' and ColName='ColumnTaxType'";
						GlobalClass.QueryExec(configQuery);
						break;
					case "No.BarCd":
						DGV_Purchase.Columns["ColumnNB"].Visible = true;
						configQuery = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='21' and ColName='ColumnNB'";
						GlobalClass.QueryExec(configQuery);
						break;
					case "Total":
						DGV_Purchase.Columns["ColumnTotal"].Visible = true;
						configQuery = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='21' and ColName='ColumnTotal'";
						GlobalClass.QueryExec(configQuery);
						break;
					case "TaxAmt":
						DGV_Purchase.Columns["ColumnTaxAmt"].Visible = true;
						configQuery = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='21' and ColName='ColumnTaxAmt'";
						GlobalClass.QueryExec(configQuery);
						break;
					case "Net.Amt":
						DGV_Purchase.Columns["ColumnNetAmt"].Visible = true;
						configQuery = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='21' and ColName='ColumnNetAmt'";
						GlobalClass.QueryExec(configQuery);
						break;
					case "ExDt":
						DGV_Purchase.Columns["ColumnExDt"].Visible = true;
						configQuery = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='21' and ColName='ColumnExDt'";
						GlobalClass.QueryExec(configQuery);
						break;
					case "CGST":
						DGV_Purchase.Columns["ColumnCgst"].Visible = true;
						configQuery = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='21' and ColName='ColumnCgst'";
						GlobalClass.QueryExec(configQuery);
						break;
					case "SGST":
						DGV_Purchase.Columns["ColumnSgst"].Visible = true;
						configQuery = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='21' and ColName='ColumnSgst'";
						GlobalClass.QueryExec(configQuery);
						break;
					case "IGST":
						DGV_Purchase.Columns["ColumnIgst"].Visible = true;
						configQuery = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='21' and ColName='ColumnIgst'";
						GlobalClass.QueryExec(configQuery);
						break;
					case "CESS":
						DGV_Purchase.Columns["ColumnCess"].Visible = true;
						configQuery = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='21' and ColName='ColumnCess'";
						GlobalClass.QueryExec(configQuery);
						break;
					}
					// This runs even when the label matched no case. Without it, checkedPos would
					// stay on an entry that has already been passed, no later i would match it,
					// and every checked entry after it would be treated as unchecked.
					checkedPos++;
				}
				else
				{
					// The text is read from Items[i] here, because itemText may still hold the label
					// of the previously checked entry.
					itemText = chklPrdLis.Items[i].ToString();
					string[] array;
					// Mirror of the checked switch: each case hides the same column and sets
					// active=0 on the same config row, so a later run can restore both the grid
					// and the stored state from a single flag.
					switch (itemText)
					{
					case "Sl.No":
						DGV_Purchase.Columns["ColumnSlNo"].Visible = false;
						// With a GlobalBrID of 3, for example, this runs: update config set
						// active=0,usrdt=getdate() where brnid='3' and vctype='21' and
						// ColName='ColumnSlNo'.
						configQuery = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='21' and ColName='ColumnSlNo'";
						GlobalClass.QueryExec(configQuery);
						break;
					case "Product Name":
						DGV_Purchase.Columns["ColumnPrdName"].Visible = false;
						configQuery = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='21' and ColName='ColumnPrdName'";
						GlobalClass.QueryExec(configQuery);
						break;
					case "Pack":
						DGV_Purchase.Columns["ColPrdPack"].Visible = false;
						configQuery = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='21' and ColName='ColPrdPack'";
						GlobalClass.QueryExec(configQuery);
						break;
					case "Unit":
						DGV_Purchase.Columns["ColUnit"].Visible = false;
						configQuery = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='21' and ColName='ColUnit'";
						GlobalClass.QueryExec(configQuery);
						break;
					case "Product Code":
						DGV_Purchase.Columns["ColumnPrdCode"].Visible = false;
						configQuery = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='21' and ColName='ColumnPrdCode'";
						GlobalClass.QueryExec(configQuery);
						break;
					case "BarCode":
						DGV_Purchase.Columns["ColumnBarCode"].Visible = false;
						configQuery = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='21' and ColName='ColumnBarCode'";
						GlobalClass.QueryExec(configQuery);
						break;
					case "Type":
						DGV_Purchase.Columns["ColumnType"].Visible = false;
						configQuery = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='21' and ColName='ColumnType'";
						GlobalClass.QueryExec(configQuery);
						break;
					case "Batch":
						DGV_Purchase.Columns["ColumnType"].Visible = false;
						configQuery = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='21' and ColName='ColumnType'";
						GlobalClass.QueryExec(configQuery);
						break;
					case "Size":
						DGV_Purchase.Columns["ColumnSize"].Visible = false;
						configQuery = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='21' and ColName='ColumnSize'";
						GlobalClass.QueryExec(configQuery);
						break;
					case "Mark":
						DGV_Purchase.Columns["ColumnMark"].Visible = false;
						configQuery = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='21' and ColName='ColumnMark'";
						GlobalClass.QueryExec(configQuery);
						break;
					case "P.Rate":
						DGV_Purchase.Columns["ColumnPRate"].Visible = false;
						configQuery = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='21' and ColName='ColumnPRate'";
						GlobalClass.QueryExec(configQuery);
						break;
					case "MRP":
						DGV_Purchase.Columns["ColumnMRP"].Visible = false;
						configQuery = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='21' and ColName='ColumnMRP'";
						GlobalClass.QueryExec(configQuery);
						break;
					case "S Rate":
						DGV_Purchase.Columns["ColumnReRate"].Visible = false;
						configQuery = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='21' and ColName='ColumnReRate'";
						GlobalClass.QueryExec(configQuery);
						break;
					case "Stock Rate":
						DGV_Purchase.Columns["ColumnStkRate"].Visible = false;
						configQuery = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='21' and ColName='ColumnStkRate'";
						GlobalClass.QueryExec(configQuery);
						break;
					case "Tran Rate":
						DGV_Purchase.Columns["ColumnTrRate"].Visible = false;
						configQuery = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='21' and ColName='ColumnTrRate'";
						GlobalClass.QueryExec(configQuery);
						break;
					case "Rate1":
						DGV_Purchase.Columns["ColumnRate1"].Visible = false;
						configQuery = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='21' and ColName='ColumnRate1'";
						GlobalClass.QueryExec(configQuery);
						break;
					case "Rate2":
						DGV_Purchase.Columns["ColumnRate2"].Visible = false;
						configQuery = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='21' and ColName='ColumnRate2'";
						GlobalClass.QueryExec(configQuery);
						break;
					case "Rate3":
						DGV_Purchase.Columns["ColumnRate3"].Visible = false;
						configQuery = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='21' and ColName='ColumnRate3'";
						GlobalClass.QueryExec(configQuery);
						break;
					case "Qnty":
						DGV_Purchase.Columns["ColumnQnty"].Visible = false;
						configQuery = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='21' and ColName='ColumnQnty'";
						GlobalClass.QueryExec(configQuery);
						break;
					// When hiding, this case writes only active and usrdt and leaves DisName
					// unchanged, unlike the checked "Free" case.
					case "Free":
						DGV_Purchase.Columns["ColumnFree"].Visible = false;
						configQuery = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='21' and ColName='ColumnFree'";
						GlobalClass.QueryExec(configQuery);
						break;
					// Hiding Sh.Q still writes DisName (lowercase disname in this statement)
					// together with active=0, the same as when it is shown.
					case "Sh.Q":
						DGV_Purchase.Columns["Colshq"].Visible = false;
						array = new string[5];
						array[0] = "update config set active=0,disname='";
						array[1] = itemText;
						array[2] = "',usrdt=getdate() where brnid='";
						array[3] = GlobalClass.GlobalBrID.ToString();
						array[4] = "' and vctype='21' and ColName='colshq'";
						configQuery = string.Concat(array);
						GlobalClass.QueryExec(configQuery);
						break;
					// Hiding Sh.F likewise writes disname with the label, so the stored display
					// name is the same whether the column is shown or hidden.
					case "Sh.F":
						DGV_Purchase.Columns["Colshf"].Visible = false;
						array = new string[5];
						array[0] = "update config set active=0,disname='";
						array[1] = itemText;
						array[2] = "',usrdt=getdate() where brnid='";
						array[3] = GlobalClass.GlobalBrID.ToString();
						array[4] = "' and vctype='21' and ColName='colshf'";
						configQuery = string.Concat(array);
						GlobalClass.QueryExec(configQuery);
						break;
					case "Disc%":
						DGV_Purchase.Columns["ColumnDiscp"].Visible = false;
						configQuery = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='21' and ColName='ColumnDiscp'";
						GlobalClass.QueryExec(configQuery);
						break;
					case "SqPer%":
						DGV_Purchase.Columns["ColumnSqPer"].Visible = false;
						configQuery = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='21' and ColName='ColumnSqPer'";
						GlobalClass.QueryExec(configQuery);
						break;
					case "SqAmt":
						DGV_Purchase.Columns["ColumnSqAmt"].Visible = false;
						configQuery = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='21' and ColName='ColumnSqAmt'";
						GlobalClass.QueryExec(configQuery);
						break;
					case "Bill.No":
						DGV_Purchase.Columns["ColBillNo"].Visible = false;
						configQuery = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='21' and ColName='ColBillNo'";
						GlobalClass.QueryExec(configQuery);
						break;
					case "Bill.Date":
						DGV_Purchase.Columns["ColBillDate"].Visible = false;
						configQuery = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='21' and ColName='ColBillDate'";
						GlobalClass.QueryExec(configQuery);
						break;
					case "Bar.Disc%":
						DGV_Purchase.Columns["ColumnSDisc"].Visible = false;
						configQuery = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='21' and ColName='ColumnSDisc'";
						GlobalClass.QueryExec(configQuery);
						break;
					case "Disc.Amt":
						DGV_Purchase.Columns["ColumnDiscAmt"].Visible = false;
						configQuery = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='21' and ColName='ColumnDiscAmt'";
						GlobalClass.QueryExec(configQuery);
						break;
					case "Tax Type":
						DGV_Purchase.Columns["ColumnTaxType"].Visible = false;
						configQuery = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='21' and ColName='ColumnTaxType'";
						GlobalClass.QueryExec(configQuery);
						break;
					case "No.BarCd":
						DGV_Purchase.Columns["ColumnNB"].Visible = false;
						configQuery = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='21' and ColName='ColumnNB'";
						GlobalClass.QueryExec(configQuery);
						break;
					case "Total":
						DGV_Purchase.Columns["ColumnTotal"].Visible = false;
						configQuery = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='21' and ColName='ColumnTotal'";
						GlobalClass.QueryExec(configQuery);
						break;
					case "TaxAmt":
						DGV_Purchase.Columns["ColumnTaxAmt"].Visible = false;
						configQuery = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='21' and ColName='ColumnTaxAmt'";
						GlobalClass.QueryExec(configQuery);
						break;
					case "Net.Amt":
						DGV_Purchase.Columns["ColumnNetAmt"].Visible = false;
						configQuery = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='21' and ColName='ColumnNetAmt'";
						GlobalClass.QueryExec(configQuery);
						break;
					case "ExDt":
						DGV_Purchase.Columns["ColumnExDt"].Visible = false;
						configQuery = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='21' and ColName='ColumnExDt'";
						GlobalClass.QueryExec(configQuery);
						break;
					case "CGST":
						DGV_Purchase.Columns["ColumnCgst"].Visible = false;
						configQuery = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='21' and ColName='ColumnCgst'";
						GlobalClass.QueryExec(configQuery);
						break;
					case "SGST":
						DGV_Purchase.Columns["ColumnSgst"].Visible = false;
						configQuery = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='21' and ColName='ColumnSgst'";
						GlobalClass.QueryExec(configQuery);
						break;
					case "IGST":
						DGV_Purchase.Columns["ColumnIgst"].Visible = false;
						configQuery = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='21' and ColName='ColumnIgst'";
						GlobalClass.QueryExec(configQuery);
						break;
					case "CESS":
						DGV_Purchase.Columns["ColumnCess"].Visible = false;
						configQuery = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='21' and ColName='ColumnCess'";
						GlobalClass.QueryExec(configQuery);
						break;
					}
				}
				// i is advanced on both branches, so the loop runs exactly Items.Count times no
				// matter how many entries are checked.
				i++;
			}
			// Collects one update per visible column into a single string so that all widths are
			// sent in one QueryExec call instead of one call per column.
			string widthQueries = "";
			// Goes through the grid's columns in collection order. Hidden columns are skipped, so
			// their stored clmSize keeps whatever value it had before this call.
			for (int j = 0; j < DGV_Purchase.Columns.Count; j++)
			{
				if (DGV_Purchase.Columns[j].Visible)
				{
					// Reads each visible column's current width, so any resizing the user did in
					// the grid before saving is what gets stored.
					width = Convert.ToInt32(DGV_Purchase.Columns[j].Width);
					object[] array;
					// The first visible column starts the batch and each later one is appended to
					// it. Every statement ends with a semicolon, so the appended text forms a
					// sequence of separate updates.
					if (widthQueries == "")
					{
						// For a first visible column ColumnSlNo that is 60 pixels wide with
						// GlobalBrID 3, this builds: update config set
						// clmSize='60',usrdt=getdate() where brnid='3' and vctype='21' and
						// ColName='ColumnSlNo'; and width is written inside quotes as text.
						array = new object[7];
						array[0] = "update config set clmSize='";
						array[1] = width;
						array[2] = "',usrdt=getdate() where brnid='";
						array[3] = GlobalClass.GlobalBrID.ToString();
						array[4] = "' and vctype='21' and ColName='";
						array[5] = DGV_Purchase.Columns[j].Name;
						array[6] = "';";
						widthQueries = string.Concat(array);
					}
					else
					{
						// Places the text built so far in slot 0, then the next statement after
						// it. With a second visible column ColumnPrdName 120 wide, the result is
						// the first statement followed directly by update config set
						// clmSize='120',... ColName='ColumnPrdName';.
						array = new object[8];
						array[0] = widthQueries;
						array[1] = "update config set clmSize='";
						array[2] = width;
						array[3] = "',usrdt=getdate() where brnid='";
						array[4] = GlobalClass.GlobalBrID.ToString();
						array[5] = "' and vctype='21' and ColName='";
						array[6] = DGV_Purchase.Columns[j].Name;
						array[7] = "';";
						widthQueries = string.Concat(array);
					}
				}
			}
			// If no column is visible, widthQueries is still empty when it is passed here.
			GlobalClass.QueryExec(widthQueries);
			// Called only after both the visibility updates and the width batch have been run, so
			// it works with config rows that already hold this call's values.
			SetClmWidth();
			// Hides the panel only after every update has been issued.
			PanelChkLDgv.Visible = false;
		}
	}
}
