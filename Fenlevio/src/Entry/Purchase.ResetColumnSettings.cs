/*
 * Totals the invoice grid's bill amounts and colours its Type cells after each data binding, opens
 * and closes the batch column-setting panel from a right-click menu, and rewrites the purchase
 * grid's default column layout. A reset starts from a double-click on the column-setting panel and
 * goes to ReSetPurClmSetting. That method replaces every config row with vctype 5 for the current
 * branch through the shared SQL Server connection. In GarmentOnline mode it then copies that
 * layout down to SQLite before the widths are applied. Which default layout gets written depends
 * on GlobalClass.AlowFarma and the Comptype setting, and both are read again on every call.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using JioMoneyWinSDK;
using Ionic.Zip;
using System.ServiceProcess;
using System.Net.NetworkInformation;
using System;
using System.Data.Common;
using System.Data.SqlClient;

using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Web.Script.Serialization;
using System.Runtime.CompilerServices;

namespace Fenlevio.Entry
{
    public partial class Purchase : Form
    {
		/// <summary>
		/// Runs each time the invoice grid finishes binding. It rebuilds TotAmtSum from scratch
		/// over every row and recolours each row's Type cell, so the total and the colours always
		/// match the rows currently bound.
		/// </summary>
		private void DGV_Invoice_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
		{
			// The total is cleared before anything is checked, so a rebind never adds onto the
			// previous total, and a grid with no rows or no columns leaves it at zero.
			this.TotAmtSum = 0m;
			if (this.DGV_Invoice.Rows.Count > 0 && this.DGV_Invoice.Columns.Count > 0)
			{
				foreach (object obj in this.DGV_Invoice.Rows)
				{
					DataGridViewRow dataGridViewRow = (DataGridViewRow)obj;
					// A null Bill Amount is skipped rather than counted as zero. A DBNull value is
					// skipped in the same way.
					// Example: amounts 100.50, null and 49.50 give a total of 150.00.
					if (dataGridViewRow.Cells["Bill Amount"].Value != null && dataGridViewRow.Cells["Bill Amount"].Value != DBNull.Value)
					{
						this.TotAmtSum += Convert.ToDecimal(dataGridViewRow.Cells["Bill Amount"].Value);
					}
					// The match is exact and case-sensitive. Only the text "Cash" gets Salmon; any
					// other value, including "cash" or "Cash " with a trailing space, falls
					// through to LightSkyBlue.
					if (dataGridViewRow.Cells["Type"].Value.ToString() == "Cash")
					{
						dataGridViewRow.Cells["Type"].Style.BackColor = Color.Salmon;
					}
					else
					{
						dataGridViewRow.Cells["Type"].Style.BackColor = Color.LightSkyBlue;
					}
				}
			}
		}
		/// <summary>
		/// Only a right-button release on the batch grid changes anything. It shows the
		/// column-setting menu item and hides btnAddGodown, and left or middle clicks leave both as
		/// they were.
		/// </summary>
		private void DgvBatch_MouseUp(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right)
			{
				this.columnSettingForBatchToolStripMenuItem.Visible = true;
				this.btnAddGodown.Visible = false;
			}
		}
		/// <summary>
		/// Closes the batch column-setting panel and also hides cMenuSave, undoing what
		/// columnSettingForBatchToolStripMenuItem_Click showed.
		/// </summary>
		private void cancelToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			this.panelClStBatch.Visible = false;
			this.cMenuSave.Visible = false;
		}
		/// <summary>
		/// Shows the batch column-setting panel together with its checklist. BringToFront is needed
		/// because the panel sits over other controls on the form; without it, the panel could be
		/// drawn behind them and stay unseen although Visible is true.
		/// </summary>
		private void columnSettingForBatchToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.panelClStBatch.Visible = true;
			this.chkltBatch.Visible = true;
			this.panelClStBatch.BringToFront();
		}
		/// <summary>
		/// Hides the panel and its checklist. Unlike cancelToolStripMenuItem1_Click, it leaves
		/// cMenuSave as it is.
		/// </summary>
		private void btnCls_Click(object sender, EventArgs e)
		{
			this.panelClStBatch.Visible = false;
			this.chkltBatch.Visible = false;
		}
		/// <summary>
		/// Resets the purchase column layout to its defaults, then applies column widths. The two
		/// checks test the same setting, so exactly one branch runs. In GarmentOnline mode,
		/// ReSetPurClmSetting has already applied widths from SQLite once, and here
		/// GetOnlineAmcAcyear runs before SetClmWidthSqlite applies them again.
		/// </summary>
		private void panelClmSet_DoubleClick(object sender, EventArgs e)
		{
			this.ReSetPurClmSetting();
			if (GlobalClass.GetSetting("section", "Comptype", "Retailer") != "GarmentOnline")
			{
				this.SetClmWidth();
				return;
			}
			if (GlobalClass.GetSetting("section", "Comptype", "Retailer") == "GarmentOnline")
			{
				this.GetOnlineAmcAcyear();
				this.SetClmWidthSqlite();
			}
		}
		/// <summary>
		/// Picks one of two default layouts, builds a single SQL batch that deletes and reinserts
		/// the vctype 5 config rows for the current branch, and runs it. Each row holds the grid
		/// column name, its caption, an active flag, a width (clmsize), a display order (clmord)
		/// and a lock flag (clmlck). Sl.No, Product Name, MRP, Qnty and Total are written with
		/// clmlck 1.
		/// </summary>
		private void ReSetPurClmSetting()
		{
			// These starting values form the layout used when AlowFarma is set and the company
			// type is not GarmentOnline. In that layout the Type column is captioned Batch, ExDt,
			// Unit, Pack and Free are active, and Size, IGST and S Rate are inactive. The flags
			// are strings because they are pasted into the SQL text inside quotes.
			string typeCaption = "Batch";
			string exDtActive = "1";
			string unitActive = "1";
			string sizeActive = "0";
			string igstActive = "0";
			string reRateActive = "0";
			string packActive = "1";
			string freeActive = "1";
			string cmdText;
			// Example: with AlowFarma false, or with Comptype equal to GarmentOnline, every flag
			// below flips. The column caption becomes Type; Size, IGST and S Rate become active;
			// ExDt, Unit, Pack and Free become inactive. With AlowFarma true and Comptype
			// Retailer, the else branch runs and the defaults above are kept.
			if (!GlobalClass.AlowFarma || GlobalClass.GetSetting("section", "Comptype", "Retailer") == "GarmentOnline")
			{
				typeCaption = "Type";
				exDtActive = "0";
				unitActive = "0";
				sizeActive = "1";
				igstActive = "1";
				reRateActive = "1";
				packActive = "0";
				freeActive = "0";
				// The batch starts with a delete, so running the reset again replaces the branch's
				// rows instead of adding duplicates. "@brnid" is joined into the text as a
				// parameter name, not as a value, so one parameter added later fills every place
				// it appears. In this layout P.Rate has order 10 and MRP has order 11, and Margin%
				// is inserted as inactive.
				cmdText = string.Concat(new object[]
				{
					"delete from config where vctype=5 and brnid=",
					"@brnid",
					";INSERT INTO config (Vctype, ColName,DisName,active,BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnSlNo','Sl.No',1,",
					"@brnid",
					",'20',0,1);INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnPrdName','Product Name',1,",
					"@brnid",
					",'200',1,1);INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColPrdPack','Pack','",
					packActive,
					"',",
					"@brnid",
					",'40',2,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColUnit','Unit','",
					unitActive,
					"',",
					"@brnid",
					",'40',3,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnHSNCode','HSN',1,",
					"@brnid",
					",'40',4,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnType','",
					typeCaption,
					"',1,",
					"@brnid",
					",'60',5,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnExDt','ExDt','",
					exDtActive,
					"',",
					"@brnid",
					",'40',6,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnPrdCode','Product Code',0,",
					"@brnid",
					",'40',7,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnSize','Size','",
					sizeActive,
					"',",
					"@brnid",
					",'40',8,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnMark','Mark',0,",
					"@brnid",
					",'40',9,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnPRate','P.Rate',1,",
					"@brnid",
					",'50',10,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnMRP','MRP',1,",
					"@brnid",
					",'50',11,1);INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnMargin','Margin%',0,",
					"@brnid",
					",'63',24,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnReRate','S Rate','",
					reRateActive,
					"',",
					"@brnid",
					",'28.16603',12,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnStkRate','Stock Rate',0,",
					"@brnid",
					",'28.16603',13,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnTrRate','Tran Rate',0,",
					"@brnid",
					",'28.16603',14,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnRate1','Rate1',0,",
					"@brnid",
					",'28.16603',15,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnRate2','Rate2',0,",
					"@brnid",
					",'28.16603',16,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnRate3','Rate3',0,",
					"@brnid",
					",'28.16603',17,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnQnty','Qnty',1,",
					"@brnid",
					",'20',18,1);INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnFree','Free','",
					freeActive,
					"',",
					"@brnid",
					",'20',19,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColShq','Sh.Q',0,",
					"@brnid",
					",'28.16603',20,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColShF','Sh.F',0,",
					"@brnid",
					",'28.16603',21,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnDiscp','Disc%',1,",
					"@brnid",
					",'50',22,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnSDisc','Bar.Disc%',0,",
					"@brnid",
					",'28',23,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnDiscAmt','Disc.Amt',0,",
					"@brnid",
					",'28.16603',24,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnTaxType','P.Tax',1,",
					"@brnid",
					",'60',25,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (5,'ColumnTaxAmt','TaxAmt',0,",
					"@brnid",
					",40,26,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (5,'ColumnNetAmt','Net.Amt',0,",
					"@brnid",
					",40,27,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnNB','No.BarCd',0,",
					"@brnid",
					",'40',28,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnSTax','S.Tax',0,",
					"@brnid",
					",'60',29,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnCgst','CGST',1,",
					"@brnid",
					",'60',30,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnSgst','SGST',1,",
					"@brnid",
					",'60',31,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnIgst','IGST','",
					igstActive,
					"',",
					"@brnid",
					",'60',32,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnCess','CESS',0,",
					"@brnid",
					",'60',33,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnTotal','Total',1,",
					"@brnid",
					",'70',34,1);INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnRack','Rack',0,",
					"@brnid",
					",'70',35,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnPrdCat','PrdCat',0,",
					"@brnid",
					",'70',36,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnRemarks','Remarks',0,",
					"@brnid",
					",'70',37,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColStkDis','StkDis%',0,",
					"@brnid",
					",'60',38,0);"
				});
			}
			else
			{
				// Keeps the farma defaults set at the top of the method. The insert list matches
				// the other branch except in two places: MRP comes before P.Rate (orders 10 and 11
				// swapped), and Margin% is inserted as active.
				typeCaption = "Batch";
				cmdText = string.Concat(new object[]
				{
					"delete from config where vctype=5 and brnid=",
					"@brnid",
					";INSERT INTO config (Vctype, ColName,DisName,active,BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnSlNo','Sl.No',1,",
					"@brnid",
					",'20',0,1);INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnPrdName','Product Name',1,",
					"@brnid",
					",'200',1,1);INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColPrdPack','Pack','",
					packActive,
					"',",
					"@brnid",
					",'40',2,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColUnit','Unit','",
					unitActive,
					"',",
					"@brnid",
					",'40',3,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnHSNCode','HSN',1,",
					"@brnid",
					",'40',4,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnType','",
					typeCaption,
					"',1,",
					"@brnid",
					",'60',5,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnExDt','ExDt','",
					exDtActive,
					"',",
					"@brnid",
					",'40',6,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnPrdCode','Product Code',0,",
					"@brnid",
					",'40',7,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnSize','Size','",
					sizeActive,
					"',",
					"@brnid",
					",'40',8,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnMark','Mark',0,",
					"@brnid",
					",'40',9,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnMRP','MRP',1,",
					"@brnid",
					",'50',10,1);INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnPRate','P.Rate',1,",
					"@brnid",
					",'50',11,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnMargin','Margin%',1,",
					"@brnid",
					",'63',24,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnReRate','S Rate','",
					reRateActive,
					"',",
					"@brnid",
					",'28.16603',12,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnStkRate','Stock Rate',0,",
					"@brnid",
					",'28.16603',13,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnTrRate','Tran Rate',0,",
					"@brnid",
					",'28.16603',14,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnRate1','Rate1',0,",
					"@brnid",
					",'28.16603',15,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnRate2','Rate2',0,",
					"@brnid",
					",'28.16603',16,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnRate3','Rate3',0,",
					"@brnid",
					",'28.16603',17,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnQnty','Qnty',1,",
					"@brnid",
					",'20',18,1);INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnFree','Free','",
					freeActive,
					"',",
					"@brnid",
					",'20',19,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColShq','Sh.Q',0,",
					"@brnid",
					",'28.16603',20,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColShF','Sh.F',0,",
					"@brnid",
					",'28.16603',21,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnDiscp','Disc%',1,",
					"@brnid",
					",'50',22,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnSDisc','Bar.Disc%',0,",
					"@brnid",
					",'28',23,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnDiscAmt','Disc.Amt',0,",
					"@brnid",
					",'28.16603',24,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnTaxType','P.Tax',1,",
					"@brnid",
					",'60',25,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (5,'ColumnTaxAmt','TaxAmt',0,",
					"@brnid",
					",40,26,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (5,'ColumnNetAmt','Net.Amt',0,",
					"@brnid",
					",40,27,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnNB','No.BarCd',0,",
					"@brnid",
					",'40',28,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnSTax','S.Tax',0,",
					"@brnid",
					",'60',29,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnCgst','CGST',1,",
					"@brnid",
					",'60',30,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnSgst','SGST',1,",
					"@brnid",
					",'60',31,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnIgst','IGST','",
					igstActive,
					"',",
					"@brnid",
					",'60',32,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnCess','CESS',0,",
					"@brnid",
					",'60',33,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnTotal','Total',1,",
					"@brnid",
					",'70',34,1);INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnRack','Rack',0,",
					"@brnid",
					",'70',35,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnPrdCat','PrdCat',0,",
					"@brnid",
					",'70',36,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnRemarks','Remarks',0,",
					"@brnid",
					",'70',37,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColStkDis','StkDis%',0,",
					"@brnid",
					",'60',38,0);"
				});
			}
			// The command uses the shared GlobalClassSqlSev.Sqlcon, which must already be open
			// because SqlCommand.ExecuteNonQuery throws on a closed connection. The delete and all
			// inserts go to the server as one batch in a single round trip.
			SqlCommand sqlCommand = new SqlCommand(cmdText, GlobalClassSqlSev.Sqlcon);
			// The branch id is bound once, as a string, and this one value serves every @brnid in
			// the batch, including the one in the delete's WHERE clause.
			sqlCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
			sqlCommand.ExecuteNonQuery();
			// For GarmentOnline the SQL Server rows just written are fetched into SQLite by vctype
			// 5, and the widths are then applied from that local copy. Without this step, the
			// SQLite layout would keep its old values.
			if (GlobalClass.GetSetting("section", "Comptype", "Retailer") == "GarmentOnline")
			{
				GlobalClass.DwnConfigSqliteWithVctype("5");
				this.SetClmWidthSqlite();
			}
		}
		/// <summary>
		/// Sum of the Bill Amount cells across the invoice grid. It is recalculated from zero in
		/// DGV_Invoice_DataBindingComplete on each binding, and null or DBNull amounts add nothing.
		/// </summary>
		private decimal TotAmtSum;
	}
}
