/*
 * Handles several PurchaseToSale form events: Enter-key navigation from a rate combo, totalling
 * bill amounts and colouring the Type cell when the invoice grid finishes binding, showing and
 * hiding the batch column-settings panel, and restoring the default purchase grid column layout.
 * Double-clicking the column-setting panel calls ReSetPurClmSetting, which deletes and re-inserts
 * the vctype 5 config rows for the current branch on the shared SQL Server connection in
 * GlobalClassSqlSev.Sqlcon. The widths are then reapplied from SQL Server, or for the
 * GarmentOnline company type from SQLite. The company type comes from GlobalClass.GetSetting with
 * "Retailer" as its default, and it decides both which layout is written and which path applies
 * the widths.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Fenlevio.Entry
{
	public partial class PurchaseToSale : System.Windows.Forms.Form
	{
		/// <summary>
		/// Only the Enter key (character 13) is handled. It hands the event to GlobalClass.navi
		/// with txtMrp as the target. Every other key passes through to the combo unchanged.
		/// </summary>
		private void cmbMRt_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (e.KeyChar == 13) {
				GlobalClass.navi(e, this.txtMrp);
			}
		}
		/// <summary>
		/// Runs after every data binding of DGV_Invoice. It rebuilds TotAmtSum from the "Bill
		/// Amount" column and tints each row's "Type" cell. Both column names must exist in the
		/// bound source.
		/// </summary>
		void DGV_Invoice_DataBindingComplete(object sender, System.Windows.Forms.DataGridViewBindingCompleteEventArgs e)
		{
			// The total is zeroed first so that repeated bindings replace it instead of adding to
			// it. An empty grid therefore leaves it at 0.
			this.TotAmtSum = 0;
			if (DGV_Invoice.Rows.Count > 0 && DGV_Invoice.Columns.Count > 0)
			{
				foreach (DataGridViewRow dr in DGV_Invoice.Rows)
				{
					// Null cells are skipped. For example, rows with 100, 250.50 and null give a
					// TotAmtSum of 350.50.
					if (dr.Cells["Bill Amount"].Value != null)
						TotAmtSum +=Convert.ToDecimal(dr.Cells["Bill Amount"].Value);
					// This is an exact, case-sensitive comparison with "Cash". Any other text,
					// such as "cash" or "Credit", gets the light blue colour.
					if (dr.Cells["Type"].Value.ToString() == "Cash") {
						dr.Cells["Type"].Style.BackColor = System.Drawing.Color.Salmon;
					} else {
						dr.Cells["Type"].Style.BackColor = System.Drawing.Color.LightSkyBlue;
					}
				}
			}
		}
		
		/// <summary>
		/// Shows the batch column-settings panel and its checklist. BringToFront keeps the panel
		/// from being hidden behind overlapping controls on the form.
		/// </summary>
		void columnSettingForBatchToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.panelClStBatch.Visible = true;
			this.chkltBatch.Visible = true;
			this.panelClStBatch.BringToFront();
		}

		/// <summary>
		/// Only hides the panel and checklist. It does not read or save the checklist's state.
		/// </summary>
		void btnCls_Click(object sender, EventArgs e)
		{
			this.panelClStBatch.Visible = false;
			this.chkltBatch.Visible = false;
		}
		
		/// <summary>
		/// Restores the default column configuration first, so the width routines that follow read
		/// the freshly written rows.
		/// </summary>
		void panelClmSet_DoubleClick(object sender, EventArgs e)
		{
			ReSetPurClmSetting();

			
			// The company type setting is read again in each condition. Any value other than
			// "GarmentOnline", including the "Retailer" default, takes the SQL Server width path.
			if (GlobalClass.GetSetting("section", "Comptype", "Retailer") != "GarmentOnline") {
				this.SetClmWidth();
			}
			else if (GlobalClass.GetSetting("section", "Comptype", "Retailer") == "GarmentOnline")
			{
				// GetOnlineAmcAcyear is called before the SQLite widths are applied, so anything
				// it sets up is in place before SetClmWidthSqlite runs.
				GetOnlineAmcAcyear();
				this.SetClmWidthSqlite();
			}
		}
		
		
		
			
		/// <summary>
		/// Rebuilds the vctype 5 column configuration for the current branch from a fixed script.
		/// The active flags and the Type column header depend on the company type. The whole script
		/// is run in one command on GlobalClassSqlSev.Sqlcon.
		/// </summary>
		void ReSetPurClmSetting()
		{
			// These are the layout defaults. Each flag is a string, "1" or "0", that is spliced
			// between quotes into the active value of a single insert.
			string BType="Batch";
			string ExdC="1";
			string PrdPC="1";
			string Sizec="0";
			string Markc="0";
			string Stratec="0";
			string packc="1";
			string Freec="1";
			string SrtQnty = "";
			// For GarmentOnline the flags flip. Pack, Unit, ExDt and Free are hidden, while Size,
			// Mark, IGST and S Rate become active, and the Type column is titled "Type".
			if (GlobalClass.GetSetting("section", "Comptype", "Retailer") == "GarmentOnline")
			{
				BType="Type";
				ExdC="0";
				PrdPC="0";
				Sizec="1";
				Markc="1";
				Stratec="1";
				packc="0";
				Freec="0";
				
		 	// The script begins with a delete, so running the reset again replaces the branch's
		 	// rows instead of duplicating them. clmord sets display order from 0 to 34, and clmlck
		 	// is 1 only for Sl.No, Product Name, MRP, Qnty and Total. Margin% and Disc.Amt both
		 	// use clmord 24. S Rate's active flag is taken from Sizec, so it follows the Size
		 	// column.
		 	SrtQnty="delete from config where vctype=5 and brnid=@BrnId;"
                 +"INSERT INTO config (Vctype, ColName,DisName,active,BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnSlNo','Sl.No',1,@BrnId,'20',0,1);"  
                 +"INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnPrdName','Product Name',1,@BrnId,'200',1,1);"  
                 +"INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColPrdPack','Pack','"+packc+"',@BrnId,'40',2,0);"  
                 +"INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColUnit','Unit','"+PrdPC+"',@BrnId,'40',3,0);"  
                 +"INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnHSNCode','HSN',1,@BrnId,'40',4,0);"  
                 +"INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnType','" + BType + "',1,@BrnId,'60',5,0);"  
                 +"INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnExDt','ExDt','" + ExdC + "',@BrnId,'40',6,0);"  
                 +"INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnPrdCode','Product Code',0,@BrnId,'40',7,0);"  
                 +"INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnSize','Size','"+Sizec+"',@BrnId,'40',8,0);"  
                 +"INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnMark','Mark','"+Markc+"',@BrnId,'40',9,0);"  
                 +"INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnPRate','P.Rate',1,@BrnId,'50',10,0);"  
                 +"INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnMRP','MRP',1,@BrnId,'50',11,1);"  
                 +"INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnMargin','Margin%',0,@BrnId,'63',24,0);" 
                 +"INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnReRate','S Rate','" +Sizec+"',@BrnId,'28.16603',12,0);"  
                 +"INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnStkRate','Stock Rate',0,@BrnId,'28.16603',13,0);" 
                 +"INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnTrRate','Tran Rate',0,@BrnId,'28.16603',14,0);"
                 +"INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnRate1','Rate1',0,@BrnId,'28.16603',15,0);"
                 +"INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnRate2','Rate2',0,@BrnId,'28.16603',16,0);"
                 +"INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnRate3','Rate3',0,@BrnId,'28.16603',17,0);"
                 +"INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnQnty','Qnty',1,@BrnId,'20',18,1);"                       
                 +"INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnFree','Free','"+Freec+"',@BrnId,'20',19,0);"
	             +"INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColShq','Sh.Q',0,@BrnId,'28.16603',20,0);"
	    		 +"INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColShF','Sh.F',0,@BrnId,'28.16603',21,0);"
	             +"INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnDiscp','Disc%',1,@BrnId,'50',22,0);"
                 +"INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnSDisc','Bar.Disc%',0,@BrnId,'28',23,0);"
                 +"INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnDiscAmt','Disc.Amt',0,@BrnId,'28.16603',24,0);"
                 +"INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnTaxType','P.Tax',1,@BrnId,'60',25,0);"
                 +"INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (5,'ColumnTaxAmt','TaxAmt',0,@BrnId,40,26,0);"
                 +"INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (5,'ColumnNetAmt','Net.Amt',0,@BrnId,40,27,0);"
                 +"INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnNB','No.BarCd',0,@BrnId,'40',28,0);"
                 +"INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnSTax','S.Tax',0,@BrnId,'60',29,0);"
                 +"INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnCgst','CGST',1,@BrnId,'60',30,0);"
                 +"INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnSgst','SGST',1,@BrnId,'60',31,0);"
                 +"INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnIgst','IGST','"+Stratec+"',@BrnId,'60',32,0);"
                 +"INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnCess','CESS',0,@BrnId,'60',33,0);"                       
                 +"INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnTotal','Total',1,@BrnId,'70',34,1);";
			}
			else
			{
				// Here every flag keeps its default. Pack, Unit, ExDt and Free are active, and
				// Size, IGST and S Rate are inactive. Unlike the GarmentOnline script, Mark is
				// always 0, Margin% is active, and MRP (order 10) comes before P.Rate (order 11).
				BType="Batch";
				SrtQnty="delete from config where vctype=5 and brnid=@BrnId;"
                 +"INSERT INTO config (Vctype, ColName,DisName,active,BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnSlNo','Sl.No',1,@BrnId,'20',0,1);"  
                 +"INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnPrdName','Product Name',1,@BrnId,'200',1,1);"  
                 +"INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColPrdPack','Pack','"+packc+"',@BrnId,'40',2,0);"  
                 +"INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColUnit','Unit','"+PrdPC+"',@BrnId,'40',3,0);"  
                 +"INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnHSNCode','HSN',1,@BrnId,'40',4,0);"  
                 +"INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnType','" + BType + "',1,@BrnId,'60',5,0);"  
                 +"INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnExDt','ExDt','" + ExdC + "',@BrnId,'40',6,0);"  
                 +"INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnPrdCode','Product Code',0,@BrnId,'40',7,0);"  
                 +"INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnSize','Size','"+Sizec+"',@BrnId,'40',8,0);"  
                 +"INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnMark','Mark',0,@BrnId,'40',9,0);"  
                 +"INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnMRP','MRP',1,@BrnId,'50',10,1);"  
                 +"INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnPRate','P.Rate',1,@BrnId,'50',11,0);"  
                 +"INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnMargin','Margin%',1,@BrnId,'63',24,0);" 
                 +"INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnReRate','S Rate','" +Sizec+"',@BrnId,'28.16603',12,0);"  
                 +"INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnStkRate','Stock Rate',0,@BrnId,'28.16603',13,0);" 
                 +"INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnTrRate','Tran Rate',0,@BrnId,'28.16603',14,0);"
                 +"INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnRate1','Rate1',0,@BrnId,'28.16603',15,0);"
                 +"INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnRate2','Rate2',0,@BrnId,'28.16603',16,0);"
                 +"INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnRate3','Rate3',0,@BrnId,'28.16603',17,0);"
                 +"INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnQnty','Qnty',1,@BrnId,'20',18,1);"                       
                 +"INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnFree','Free','"+Freec+"',@BrnId,'20',19,0);"
	             +"INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColShq','Sh.Q',0,@BrnId,'28.16603',20,0);"
	    		 +"INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColShF','Sh.F',0,@BrnId,'28.16603',21,0);"
	             +"INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnDiscp','Disc%',1,@BrnId,'50',22,0);"
                 +"INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnSDisc','Bar.Disc%',0,@BrnId,'28',23,0);"
                 +"INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnDiscAmt','Disc.Amt',0,@BrnId,'28.16603',24,0);"
                 +"INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnTaxType','P.Tax',1,@BrnId,'60',25,0);"
                 +"INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (5,'ColumnTaxAmt','TaxAmt',0,@BrnId,40,26,0);"
                 +"INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (5,'ColumnNetAmt','Net.Amt',0,@BrnId,40,27,0);"
                 +"INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnNB','No.BarCd',0,@BrnId,'40',28,0);"
                 +"INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnSTax','S.Tax',0,@BrnId,'60',29,0);"
                 +"INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnCgst','CGST',1,@BrnId,'60',30,0);"
                 +"INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnSgst','SGST',1,@BrnId,'60',31,0);"
                 +"INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnIgst','IGST','"+Stratec+"',@BrnId,'60',32,0);"
                 +"INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnCess','CESS',0,@BrnId,'60',33,0);"                       
                 +"INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (5,'ColumnTotal','Total',1,@BrnId,'70',34,1);";
			}
			// The command is given the connection without opening it, so Sqlcon must already be
			// open. All the delete and insert statements run as a single batch in one
			// ExecuteNonQuery call.
			using (SqlCommand cmd = new SqlCommand(SrtQnty, GlobalClassSqlSev.Sqlcon))
			{
				// One @BrnId parameter serves every statement in the batch. The branch id is
				// converted to a string before it is bound.
				cmd.Parameters.AddWithValue("@BrnId", Convert.ToString(GlobalClass.GlobalBrID));
				cmd.ExecuteNonQuery();
			}
			// Only for GarmentOnline, the vctype 5 rows just written are downloaded into SQLite,
			// and the widths are then applied from that SQLite copy. This keeps SQLite in step
			// with the reset.
			if (GlobalClass.GetSetting("section", "Comptype", "Retailer") == "GarmentOnline") {
				GlobalClass.DwnConfigSqliteWithVctype("5");
				this.SetClmWidthSqlite();
			}
		}
		
	}
}
