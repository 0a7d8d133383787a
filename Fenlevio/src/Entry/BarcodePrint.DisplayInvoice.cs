/*
 * Loads purchase invoices and barcode label lines from the database into the form's grids, and
 * drives a type-ahead barcode lookup. disp_Purchase fills the header fields and the line and tax
 * grids for one invoice. Display lists the branch's invoices for the current year and narrows them
 * by a text prefix. Display11 appends label rows, for one batch or for every line of an invoice,
 * to DGV_InvDetails and to the shared BarcodePrint table of QblDs, so repeated calls accumulate.
 * The barcode key handler keeps the typed prefix in gbstr and completes it from
 * GlobalDataTable.ProductSale, and switching tabs clears that prefix.
 */
using DevComponents.DotNetBar;
using Ionic.Zip;
using MySql.Data.MySqlClient;
using RtnPrice;
using System;
using System.CodeDom.Compiler;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Web.UI;
using System.Windows.Forms;

namespace Fenlevio.Entry
{
	public partial class BarcodePrint : Form
	{
		/// <summary>
		/// Doubles each single quote so the value can sit inside a quoted literal, in SQL text or
		/// in a DataView RowFilter; for example O'Neil becomes O''Neil. Null comes back as null,
		/// and no other character changes, so LIKE wildcards in the value keep their meaning.
		/// </summary>
		private static string EscapeSqlLiteral(string value)
		{
			return value == null ? null : value.Replace("'", "''");
		}

		/// <summary>
		/// Runs three queries in turn: the invoice header for the given branch and Sysno, then its
		/// lines in slno order, then its tax summary. Both grids are cleared before they are
		/// refilled, so the call replaces whatever an earlier invoice showed. When no header row
		/// exists, the header fields keep their previous values but the grids are still rebuilt.
		/// </summary>
		public void disp_Purchase(int brnid, int Sysno)
		{
			// Both dates come back as dd/mm/yyyy text (style 103) and a missing invamt comes back
			// as 0, which the parsing below relies on.
			string invoiceQuery = "select sys,convert(nvarchar(10),rcvdt,103) as rcvdt,invno,convert(nvarchar(10),invdt,103) as invdt,invform,cacr,vctype,fn_sysid,name,addr1,addr2,town,mobile,tin,licno,case when invamt is null then 0 else invamt end as invamt,crid,crnote,cramt,drid,drnote,dramt,acyear,discper from invmaster where brnid='" + brnid + "' and sysno='" + Sysno + "'";
			// The reads below find columns by these names, so renaming or dropping an entry makes
			// IndexOf return -1, and ItemArray[-1] throws.
			string[] strArrays = new string[] { "sys", "rcvdt", "invno", "invdt", "invform", "cacr", "vctype", "fn_sysid", "name", "addr1", "addr2", "town", "mobile", "tin", "licno", "invamt", "crid", "crnote", "cramt", "drid", "drnote", "dramt", "acr", "discper" };
			string[] strArrays1 = strArrays;
			DataTable headerTable = new DataTable();
			headerTable = GlobalClass.FindDataServerF(invoiceQuery, strArrays1, headerTable, 0);
			if (headerTable.Rows.Count > 0)
			{
				this.txtBillNo.Text = headerTable.Rows[0].ItemArray[headerTable.Columns.IndexOf("invno")].ToString();
				// ParseExact throws FormatException when the text matches none of
				// GlobalClass.Formats, for instance when the stored date is NULL and the cell
				// reads as an empty string.
				this.txtBillDt.Value = DateTime.ParseExact(headerTable.Rows[0].ItemArray[headerTable.Columns.IndexOf("invdt")].ToString(), GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
				this.txtReceDt.Value = DateTime.ParseExact(headerTable.Rows[0].ItemArray[headerTable.Columns.IndexOf("rcvdt")].ToString(), GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
				// invform and cacr are stored counting from 1, while combo indexes count from 0,
				// so a stored 2 selects index 1. A stored 0 gives -1, which clears the selection.
				this.cmbSaletype.SelectedIndex = Convert.ToInt32(headerTable.Rows[0].ItemArray[headerTable.Columns.IndexOf("invform")].ToString()) - 1;
				this.cmbcrd.SelectedIndex = Convert.ToInt32(headerTable.Rows[0].ItemArray[headerTable.Columns.IndexOf("cacr")].ToString()) - 1;
				this.Globaltot = Convert.ToDecimal(headerTable.Rows[0].ItemArray[headerTable.Columns.IndexOf("invamt")].ToString());
				this.txtPartyName.Text = headerTable.Rows[0].ItemArray[headerTable.Columns.IndexOf("name")].ToString();
				this.lblSysno.Text = headerTable.Rows[0].ItemArray[headerTable.Columns.IndexOf("sys")].ToString();
				// Parts are joined with / (and tin with licno by //), so an empty part still
				// leaves its separator: addr1 Main St with an empty addr2 shows as Main St/.
				this.txtAddress.Text = string.Concat(headerTable.Rows[0].ItemArray[headerTable.Columns.IndexOf("addr1")].ToString(), "/", headerTable.Rows[0].ItemArray[headerTable.Columns.IndexOf("addr2")].ToString());
				this.txtTownCity.Text = string.Concat(headerTable.Rows[0].ItemArray[headerTable.Columns.IndexOf("town")].ToString(), "/");
				this.txtTinPanLi.Text = string.Concat(headerTable.Rows[0].ItemArray[headerTable.Columns.IndexOf("tin")].ToString(), "//", headerTable.Rows[0].ItemArray[headerTable.Columns.IndexOf("licno")].ToString());
			}
			// These names follow select-list position, not the query's own column names: TaxType
			// sits where taxmast.taxdesc is selected, and the loop reads it back as TaxType.
			strArrays = new string[] { "sysrec", "sysno", "batchid", "batchno", "qty", "free", "retrate", "prate", "stkrate", "trnrate", "mrp", "disper", "disamnt", "amt", "taxid", "prdname", "unqbarcd", "sysprd", "TaxType", "fn_sysid", "othtax", "slno", "stype", "prdpack", "expmnth", "remarks", "sqper" };
			string[] strArrays2 = strArrays;
			// This is an inner join over invtran, batchinfo, stockinfo and taxmast, so a line
			// whose batch, product or tax id has no master row does not appear in the grid.
			string lineQuery = string.Concat("select invtran.sysrec,invtran.sysno,invtran.batchid,invtran.batchno,invtran.qty,invtran.free,invtran.retrate,invtran.prate,invtran.stkrate,invtran.trnrate,invtran.mrp,invtran.disper,invtran.disamnt,invtran.amt,invtran.taxid,stockinfo.prdname,stockinfo.unqbarcd,stockinfo.sysprd,taxmast.taxdesc,invtran.fn_sysid,invtran.othtax,invtran.slno,invtran.stype,stockinfo.prdpack,invtran.expmnth,invtran.remarks,CAST(invtran.sqper AS INTEGER) as sqper from invtran, batchinfo,stockinfo,taxmast where invtran.taxid=taxmast.taxid and  batchinfo.batchid=invtran.batchid and stockinfo.sysprd=batchinfo.sysprd and invtran.sysno='", Sysno, "' order by invtran.slno");
			DataTable lineTable = new DataTable();
			lineTable = GlobalClass.FindDataServerF(lineQuery, strArrays2, lineTable, 0);
			// Rows are cleared and then added one per result row, so grid row i matches result row
			// i and the loop can index both with the same i.
			this.DGV_Purchase.Rows.Clear();
			for (int i = 0; i < lineTable.Rows.Count; i++)
			{
				this.DGV_Purchase.Rows.Add(1);
				// index is a form field that Display11 also writes; after this loop it holds the
				// position of the last invoice line.
				this.index = i;
				this.DGV_Purchase.Rows[i].Cells["ColumnSysprd"].Value = lineTable.Rows[i].ItemArray[lineTable.Columns.IndexOf("sysprd")].ToString();
				this.DGV_Purchase.Rows[i].Cells["ColumnSlNo"].Value = lineTable.Rows[i].ItemArray[lineTable.Columns.IndexOf("slno")].ToString();
				this.DGV_Purchase.Rows[i].Cells["ColumnPrdName"].Value = lineTable.Rows[i].ItemArray[lineTable.Columns.IndexOf("prdname")].ToString();
				this.DGV_Purchase.Rows[i].Cells["ColumnPrdCode"].Value = lineTable.Rows[i].ItemArray[lineTable.Columns.IndexOf("unqbarcd")].ToString();
				this.DGV_Purchase.Rows[i].Cells["ColumnType"].Value = GlobalClass.RetriveText(lineTable.Rows[i].ItemArray[lineTable.Columns.IndexOf("batchno")].ToString());
				this.DGV_Purchase.Rows[i].Cells["ColumnPRate"].Value = Convert.ToDouble(lineTable.Rows[i].ItemArray[lineTable.Columns.IndexOf("prate")].ToString());
				this.DGV_Purchase.Rows[i].Cells["ColumnMRP"].Value = Convert.ToDouble(lineTable.Rows[i].ItemArray[lineTable.Columns.IndexOf("mrp")].ToString());
				this.DGV_Purchase.Rows[i].Cells["ColumnReRate"].Value = Convert.ToDouble(lineTable.Rows[i].ItemArray[lineTable.Columns.IndexOf("retrate")].ToString());
				this.DGV_Purchase.Rows[i].Cells["ColumnStkRate"].Value = Convert.ToDouble(lineTable.Rows[i].ItemArray[lineTable.Columns.IndexOf("stkrate")].ToString());
				this.DGV_Purchase.Rows[i].Cells["ColumnTrRate"].Value = Convert.ToDouble(lineTable.Rows[i].ItemArray[lineTable.Columns.IndexOf("trnrate")].ToString());
				this.DGV_Purchase.Rows[i].Cells["ColumnTaxid"].Value = lineTable.Rows[i].ItemArray[lineTable.Columns.IndexOf("taxid")].ToString();
				this.DGV_Purchase.Rows[i].Cells["ColumnQnty"].Value = Convert.ToDouble(lineTable.Rows[i].ItemArray[lineTable.Columns.IndexOf("qty")].ToString());
				this.DGV_Purchase.Rows[i].Cells["ColumnFree"].Value = Convert.ToDouble(lineTable.Rows[i].ItemArray[lineTable.Columns.IndexOf("free")].ToString());
				this.DGV_Purchase.Rows[i].Cells["ColumnDiscp"].Value = Convert.ToDouble(lineTable.Rows[i].ItemArray[lineTable.Columns.IndexOf("disper")].ToString());
				this.DGV_Purchase.Rows[i].Cells["ColumnDiscAmt"].Value = Convert.ToDouble(lineTable.Rows[i].ItemArray[lineTable.Columns.IndexOf("disamnt")].ToString());
				this.DGV_Purchase.Rows[i].Cells["ColumnTotal"].Value = Convert.ToDouble(lineTable.Rows[i].ItemArray[lineTable.Columns.IndexOf("amt")].ToString());
				this.DGV_Purchase.Rows[i].Cells["ColumnBatchId"].Value = lineTable.Rows[i].ItemArray[lineTable.Columns.IndexOf("batchid")].ToString();
				this.DGV_Purchase.Rows[i].Cells["ColumnTaxType"].Value = lineTable.Rows[i].ItemArray[lineTable.Columns.IndexOf("TaxType")].ToString();
				this.DGV_Purchase.Rows[i].Cells["ColumnSysno"].Value = lineTable.Rows[i].ItemArray[lineTable.Columns.IndexOf("sysrec")].ToString();
				this.DGV_Purchase.Rows[i].Cells["ColumnId"].Value = lineTable.Rows[i].ItemArray[lineTable.Columns.IndexOf("sysrec")].ToString();
				this.DGV_Purchase.Rows[i].Cells["ColPSys"].Value = lineTable.Rows[i].ItemArray[lineTable.Columns.IndexOf("fn_sysid")].ToString();
				this.DGV_Purchase.Rows[i].Cells["ColumnTaxAmt"].Value = Convert.ToDouble(lineTable.Rows[i].ItemArray[lineTable.Columns.IndexOf("othtax")].ToString());
				this.DGV_Purchase.Rows[i].Cells["ColSType"].Value = lineTable.Rows[i].ItemArray[lineTable.Columns.IndexOf("stype")].ToString();
				this.DGV_Purchase.Rows[i].Cells["ColPrdPack"].Value = lineTable.Rows[i].ItemArray[lineTable.Columns.IndexOf("prdpack")].ToString();
				// expmnth feeds ColumnSize and remarks feeds ColumnMark; Display11 reads the same
				// remarks column back under the name mark.
				this.DGV_Purchase.Rows[i].Cells["ColumnSize"].Value = lineTable.Rows[i].ItemArray[lineTable.Columns.IndexOf("expmnth")].ToString();
				this.DGV_Purchase.Rows[i].Cells["ColumnMark"].Value = lineTable.Rows[i].ItemArray[lineTable.Columns.IndexOf("remarks")].ToString();
				// sqper is cast to integer in the query, so the text parses as a whole number
				// here.
				this.DGV_Purchase.Rows[i].Cells["ColumnNB"].Value = Convert.ToInt32(lineTable.Rows[i].ItemArray[lineTable.Columns.IndexOf("sqper")].ToString());
				// Rows whose stype is 4 are painted yellow and all others white; Display11 applies
				// the same test to its grid.
				if (lineTable.Rows[i].ItemArray[lineTable.Columns.IndexOf("stype")].ToString() != 4.ToString())
				{
					this.DGV_Purchase.Rows[i].DefaultCellStyle.BackColor = Color.White;
				}
				else
				{
					this.DGV_Purchase.Rows[i].DefaultCellStyle.BackColor = Color.Yellow;
				}
			}
			// Turned off after filling, so from here on the grid has no blank entry row at its
			// end.
			this.DGV_Purchase.AllowUserToAddRows = false;
			// GlobalDiscp changes only when a header was found; otherwise it keeps its earlier
			// value.
			if (headerTable.Rows.Count > 0)
			{
				this.GlobalDiscp = Convert.ToDecimal(headerTable.Rows[0].ItemArray[headerTable.Columns.IndexOf("discper")].ToString());
			}
			DataTable taxTable = new DataTable();
			// This query is keyed by the sysnoGlobal field and GlobalClass.GlobalBrID, not by the
			// brnid and Sysno arguments, so the tax rows follow whichever invoice sysnoGlobal
			// holds.
			object[] taxQueryParts = new object[] { "select  invtaxinfo.taxid,invtaxinfo.prdvalue,invtaxinfo.taxamt,invtaxinfo.mrpamt,invtaxinfo.drnote,invtaxinfo.crnote,taxmast.taxdesc as TaxType from invtaxinfo,taxmast where invtaxinfo.taxid=taxmast.taxid and  invtaxinfo.sysno='", this.sysnoGlobal, "' and invtaxinfo.brnid='", GlobalClass.GlobalBrID, "'" };
			invoiceQuery = string.Concat(taxQueryParts);
			strArrays = new string[] { "taxid", "prdvalue", "taxamt", "mrpamt", "drnote", "crnote", "TaxType" };
			strArrays2 = strArrays;
			taxTable = GlobalClass.FindDataServerF(invoiceQuery, strArrays2, taxTable, 0);
			this.DGV_InvTax.Rows.Clear();
			for (int i = 0; i < taxTable.Rows.Count; i++)
			{
				this.DGV_InvTax.Rows.Add(1);
				// Tax values stay as text, unlike the line grid's doubles, so a NULL here shows as
				// an empty cell instead of throwing.
				this.DGV_InvTax.Rows[i].Cells["CTaxid"].Value = taxTable.Rows[i].ItemArray[taxTable.Columns.IndexOf("taxid")].ToString();
				this.DGV_InvTax.Rows[i].Cells["ColTaxType"].Value = taxTable.Rows[i].ItemArray[taxTable.Columns.IndexOf("TaxType")].ToString();
				this.DGV_InvTax.Rows[i].Cells["ColPrdVal"].Value = taxTable.Rows[i].ItemArray[taxTable.Columns.IndexOf("prdvalue")].ToString();
				this.DGV_InvTax.Rows[i].Cells["ColTaxVal"].Value = taxTable.Rows[i].ItemArray[taxTable.Columns.IndexOf("taxamt")].ToString();
				this.DGV_InvTax.Rows[i].Cells["ColMRP"].Value = taxTable.Rows[i].ItemArray[taxTable.Columns.IndexOf("mrpamt")].ToString();
				this.DGV_InvTax.Rows[i].Cells["ColDrNote"].Value = taxTable.Rows[i].ItemArray[taxTable.Columns.IndexOf("drnote")].ToString();
				this.DGV_InvTax.Rows[i].Cells["ColCrNote"].Value = taxTable.Rows[i].ItemArray[taxTable.Columns.IndexOf("crnote")].ToString();
			}
			// flg and GetInvTx are reset only after both grids are rebuilt; an exception above
			// leaves them unchanged.
			this.flg = 0;
			this.GetInvTx = false;
		}

		/// <summary>
		/// Reloads into dtInv the vctype 5 invoices of the current branch and accounting year,
		/// highest sysno first, and binds them to DGV_Invoice through a view filtered by find.
		/// Returns true when any such invoice exists, even if the filter then matches none. With no
		/// invoices the grid stays unbound and the result is false.
		/// </summary>
		public bool Display(string find)
		{
			bool invoiceFound = false;
			// The filter below refers to BillNo, Name and Town, and the grid hides Sysno, all by
			// these names.
			string[] strArrays = new string[] { "Sysno", "Sys", "BillNo", "Bill Dt", "Rcv Dt", "Name", "Town", "Bill Amount" };
			string[] strArrays1 = strArrays;
			this.dtInv = new DataTable();
			string listQuery = string.Concat(new object[] { "select Sysno,sys ,invno as 'BillNo',CONVERT(nvarchar(10), invdt,103) as 'Bill Dt',CONVERT(nvarchar(10), rcvdt,103) as 'Rcv Dt',name ,town as 'Town',invamt as 'Bill Amount' from invmaster where brnid='", GlobalClass.GlobalBrID, "' and vctype=5 and acyear='", GlobalClass.GlobalAcYear, "' order by sysno desc " });
			this.dtInv = GlobalClass.FindDataServerF(listQuery, strArrays1, this.dtInv, 0);
			// Unbinding first means an empty result leaves the grid blank instead of showing the
			// previous list.
			this.DGV_Invoice.DataSource = null;
			DataView dataView = new DataView(this.dtInv);
			if (dataView.Count > 0)
			{
				DataView dataView1 = dataView;
				string findText = BarcodePrint.EscapeSqlLiteral(find);
				// Each field is matched by prefix: find AB gives BillNo like 'AB%' or Name like
				// 'AB%' or Town like 'AB%'. An empty find gives like '%', which matches any value.
				strArrays = new string[] { "BillNo like '", findText, "%' or Name like '", findText, "%' or Town like '", findText, "%'" };
				dataView1.RowFilter = string.Concat(strArrays);
				this.DGV_Invoice.DataSource = dataView;
				// Sysno stays bound but hidden, so its value is still in each row's cells while
				// only the bill details show.
				this.DGV_Invoice.Columns["Sysno"].Visible = false;
				invoiceFound = true;
			}
			return invoiceFound;
		}

		/// <summary>
		/// Each time the combo gains focus, it is rebound to a fresh view of dtSys limited to the
		/// current branch, showing sys with sysno as its value, so a branch change takes effect on
		/// the next entry.
		/// </summary>
		private void cmb_PurSys_Enter(object sender, EventArgs e)
		{
			DataView dataView = new DataView(this.dtSys)
			{
				RowFilter = string.Concat("brnid='", GlobalClass.GlobalBrID, "'")
			};
			this.cmb_PurSys.DataSource = dataView;
			this.cmb_PurSys.ValueMember = "sysno";
			this.cmb_PurSys.DisplayMember = "sys";
		}

		/// <summary>
		/// Appends label rows to DGV_InvDetails without clearing it. A non-empty batchID selects
		/// batch mode, with one row for that batch. Otherwise, a sysno that is neither empty nor 0
		/// selects invoice mode, with one row per invoice line. With neither, no query runs and the
		/// result is false; it is true once at least one row is added.
		/// </summary>
		public bool Display11(string sysno, string batchID)
		{
			// Turned off before adding, so the row that Rows.Add creates is the last one and
			// Rows.Count - 1 below points at it rather than at a blank entry row.
			this.DGV_InvDetails.AllowUserToAddRows = false;
			bool rowsAdded = false;
			string labelQuery = "";
			DataTable labelTable = new DataTable();
			if (batchID != "")
			{
				// The Comptype setting picks the store: GarmentOnline reads the SQLite database
				// and any other value reads SQL Server. Both branches run the same query text.
				if (GlobalClass.GetSetting("section", "Comptype", "Retailer") != "GarmentOnline")
				{
					// Batch mode fills fixed placeholders: slno 0, qty 0, NB 1, stype 0, and empty
					// sys, sysno and sysrec, since the row belongs to no invoice line. mrpdis is
					// how far retrate lies below mrp, as a rounded int, and is 0 if either is
					// zero; with decimal prices, mrp 200 and retrate 150 give (100/200)*(200-150)
					// = 25.
					object[] serverQueryParts = new object[] { "select '0' as slno,batchinfo.barcode,batchinfo.saldis, mfgname,batchinfo.mrp,prdname,batchinfo.sysprd, stockinfo.mfgid, batchinfo.retrate,batchinfo.batchno, '' as sys, batchinfo.saldis as discount, batchinfo.size,case when batchinfo.mrp <> 0 and batchinfo.retrate <> 0 then cast(round((100/Batchinfo.mrp)*(Batchinfo.mrp-Batchinfo.retrate),2) as int) else 0 end mrpdis, '", GlobalClass.CompanyName, "' Company, stockinfo.prdpack,'0' as qty,batchinfo.batchid,stockinfo.unqbarcd,batchinfo.prate,'' as sysno,'' as sysrec,'' as mark,'1' as NB,'0' as stype,batchinfo.bfn_sysid as bfn_sysid,batchinfo.Remarks from batchinfo, stockinfo, mfgmast where  batchinfo.batchid='", BarcodePrint.EscapeSqlLiteral(batchID), "' and batchinfo.brnid in (", GlobalClass.Brnids, ") and batchinfo.acyear='", GlobalClass.GlobalAcYear, "' and stockinfo.sysprd = batchinfo.sysprd and mfgmast.mfgid = stockinfo.mfgid " };
					labelQuery = string.Concat(serverQueryParts);
					SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(labelQuery, GlobalClassSqlSev.Sqlcon);
					// Fill appends, so the shared BarcodePrint table keeps rows from earlier
					// calls, while labelTable starts empty and holds only this call's rows.
					sqlDataAdapter.Fill(this.QblDs.Tables["BarcodePrint"]);
					sqlDataAdapter.Fill(labelTable);
				}
				else if (GlobalClass.GetSetting("section", "Comptype", "Retailer") == "GarmentOnline")
				{
					Finisar.SQLite.SQLiteConnection sQLiteConnection = GlobalClassSqliteCon.SqliteConStr();
					object[] localQueryParts = new object[] { "select '0' as slno,batchinfo.barcode,batchinfo.saldis, mfgname,batchinfo.mrp,prdname,batchinfo.sysprd, stockinfo.mfgid, batchinfo.retrate,batchinfo.batchno, '' as sys, batchinfo.saldis as discount, batchinfo.size,case when batchinfo.mrp <> 0 and batchinfo.retrate <> 0 then cast(round((100/Batchinfo.mrp)*(Batchinfo.mrp-Batchinfo.retrate),2) as int) else 0 end mrpdis, '", GlobalClass.CompanyName, "' Company, stockinfo.prdpack,'0' as qty,batchinfo.batchid,stockinfo.unqbarcd,batchinfo.prate,'' as sysno,'' as sysrec,'' as mark,'1' as NB,'0' as stype,batchinfo.bfn_sysid as bfn_sysid,batchinfo.Remarks from batchinfo, stockinfo, mfgmast where  batchinfo.batchid='", BarcodePrint.EscapeSqlLiteral(batchID), "' and batchinfo.brnid in (", GlobalClass.Brnids, ") and batchinfo.acyear='", GlobalClass.GlobalAcYear, "' and stockinfo.sysprd = batchinfo.sysprd and mfgmast.mfgid = stockinfo.mfgid " };
					labelQuery = string.Concat(localQueryParts);
					Finisar.SQLite.SQLiteDataAdapter sQLiteDataAdapter = new Finisar.SQLite.SQLiteDataAdapter(labelQuery, sQLiteConnection);
					sQLiteDataAdapter.Fill(this.QblDs.Tables["BarcodePrint"]);
					sQLiteDataAdapter.Fill(labelTable);
				}
			}
			else if (sysno != "" && sysno != "0")
			{
				// Invoice mode: the label quantity is qty plus free, and remarks and sqper, where
				// the save keeps the mark and label count, are renamed to mark and NB.
				object[] invoiceQueryParts = new object[] { "select invtran.slno,batchinfo.barcode,batchinfo.saldis,mfgname,batchinfo.mrp,prdname,batchinfo.sysprd, stockinfo.mfgid, batchinfo.retrate,invtran.batchno, invmaster.sys, invtran.disper as discount, batchinfo.size,case when batchinfo.mrp <> 0 and batchinfo.retrate <> 0 then cast(round((100/Batchinfo.mrp)*(Batchinfo.mrp-Batchinfo.retrate),2) as int) else 0 end mrpdis, '", GlobalClass.CompanyName, "' Company, stockinfo.prdpack,invtran.qty + invtran.free as qty,batchinfo.batchid,stockinfo.unqbarcd,batchinfo.prate,invtran.sysno,invtran.sysrec,invtran.remarks as mark,invtran.sqper as NB,invtran.stype,batchinfo.bfn_sysid as bfn_sysid,batchinfo.Remarks from batchinfo, stockinfo, invmaster, invtran, mfgmast where invmaster.sysno = '", BarcodePrint.EscapeSqlLiteral(sysno), "' and batchinfo.brnid = '", GlobalClass.GlobalBrID, "' and batchinfo.acyear='", GlobalClass.GlobalAcYear, "' and invtran.sysno = invmaster.sysno and batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd and mfgmast.mfgid = stockinfo.mfgid  order by invtran.slno" };
				labelQuery = string.Concat(invoiceQueryParts);
				// As in batch mode, the shared print table takes the lines and a local copy drives
				// the grid loop, so lines an earlier call added are not added again.
				GlobalClass.FindDataServerF(labelQuery, GlobalClass.fldsD, this.QblDs.Tables["BarcodePrint"], 1);
				labelTable = GlobalClass.FindDataServerF(labelQuery, GlobalClass.fldsD, labelTable, 1);
			}
			for (int i = 0; i < labelTable.Rows.Count; i++)
			{
				this.DGV_InvDetails.Rows.Add(1);
				this.index = this.DGV_InvDetails.Rows.Count - 1;
				// ColSlno numbers grid rows from 1 across all calls, so the third appended row
				// shows 3 whatever slno the query returned.
				this.DGV_InvDetails.Rows[this.index].Cells["ColSlno"].Value = Convert.ToInt32(this.DGV_InvDetails.Rows[this.index].Index + 1).ToString();
				this.DGV_InvDetails.Rows[this.index].Cells["ColumnSysprd1"].Value = labelTable.Rows[i]["sysprd"].ToString();
				this.DGV_InvDetails.Rows[this.index].Cells["ColumnPrdName1"].Value = labelTable.Rows[i]["prdname"].ToString();
				this.DGV_InvDetails.Rows[this.index].Cells["ColumnPrdCode1"].Value = labelTable.Rows[i]["unqbarcd"].ToString();
				// The stored batchno goes through RetriveText before display, as disp_Purchase
				// does for ColumnType.
				this.DGV_InvDetails.Rows[this.index].Cells["ColumnType1"].Value = GlobalClass.RetriveText(labelTable.Rows[i]["batchno"].ToString());
				this.DGV_InvDetails.Rows[this.index].Cells["ColumnMRP1"].Value = Convert.ToDouble(labelTable.Rows[i]["mrp"].ToString());
				this.DGV_InvDetails.Rows[this.index].Cells["ColumnReRate1"].Value = Convert.ToDouble(labelTable.Rows[i]["retrate"].ToString());
				this.DGV_InvDetails.Rows[this.index].Cells["ColumnSalDis"].Value = Convert.ToDouble(labelTable.Rows[i]["saldis"].ToString());
				// qty fills both ColumnQnty1 and ColumnReQnty1; it is qty plus free in invoice
				// mode and 0 in batch mode.
				this.DGV_InvDetails.Rows[this.index].Cells["ColumnQnty1"].Value = Convert.ToDouble(labelTable.Rows[i]["qty"].ToString());
				this.DGV_InvDetails.Rows[this.index].Cells["ColumnReQnty1"].Value = Convert.ToDouble(labelTable.Rows[i]["qty"].ToString());
				this.DGV_InvDetails.Rows[this.index].Cells["ColumnDiscp1"].Value = Convert.ToDouble(labelTable.Rows[i]["discount"].ToString());
				this.DGV_InvDetails.Rows[this.index].Cells["ColumnBatchId1"].Value = labelTable.Rows[i]["batchid"].ToString();
				this.DGV_InvDetails.Rows[this.index].Cells["ColumnSysno1"].Value = labelTable.Rows[i]["sysno"].ToString();
				this.DGV_InvDetails.Rows[this.index].Cells["ColumnId1"].Value = labelTable.Rows[i]["sysrec"].ToString();
				this.DGV_InvDetails.Rows[this.index].Cells["ColPrdPack1"].Value = labelTable.Rows[i]["prdpack"].ToString();
				this.DGV_InvDetails.Rows[this.index].Cells["ColumnSize1"].Value = labelTable.Rows[i]["size"].ToString();
				// mark holds the invoice line's remarks in invoice mode and is empty in batch
				// mode, while ColRemarks takes batchinfo.Remarks in both modes.
				this.DGV_InvDetails.Rows[this.index].Cells["ColumnMark1"].Value = labelTable.Rows[i]["mark"].ToString();
				this.DGV_InvDetails.Rows[this.index].Cells["ColRemarks"].Value = labelTable.Rows[i]["Remarks"].ToString();
				this.DGV_InvDetails.Columns["ColSlno"].Width = 30;
				// ColumnNB1 starts at 1 for every added row, whatever NB value the query returned.
				this.DGV_InvDetails.Rows[this.index].Cells["ColumnNB1"].Value = 1.ToString();
				this.DGV_InvDetails.Rows[this.index].Cells["ColumnBarcode1"].Value = labelTable.Rows[i]["barcode"].ToString();
				if (labelTable.Rows[i]["stype"].ToString() != 4.ToString())
				{
					this.DGV_InvDetails.Rows[this.index].DefaultCellStyle.BackColor = Color.White;
				}
				else
				{
					this.DGV_InvDetails.Rows[this.index].DefaultCellStyle.BackColor = Color.Yellow;
				}
				rowsAdded = true;
			}
			this.DGV_InvDetails.AllowUserToAddRows = false;
			return rowsAdded;
		}

		/// <summary>
		/// Entering the transfer or details tab restarts barcode entry: the typed prefix, both
		/// barcode boxes and the str and str1 buffers of 9999 slots are all reset, and the return
		/// skips the adjustment check. The adjustment tab only moves focus to its product name box.
		/// </summary>
		private void tabControl1_SelectedTabChanged(object sender, TabStripTabChangedEventArgs e)
		{
			if (this.tabControl1.SelectedTab.Name == "tabTransfer" || this.tabControl1.SelectedTab.Name == "tabIDetails")
			{
				this.gbstr = "";
				this.txtBarCD.Text = "";
				this.txtBarCodeFind.Text = "";
				this.str = new string[9999];
				this.str1 = new string[9999];
				return;
			}
			if (this.tabControl1.SelectedTab.Name == "tabAdjustment")
			{
				this.txtPrdNameAdj.Focus();
			}
		}

		/// <summary>
		/// Clearing the box also clears GlobStr; any other text change leaves GlobStr alone.
		/// </summary>
		private void txtBarCD_TextChanged(object sender, EventArgs e)
		{
			if (this.txtBarCD.Text == "")
			{
				this.GlobStr = "";
			}
		}

		/// <summary>
		/// Type-ahead for barcodes: the code takes over every key but Enter, keeps the typed prefix
		/// in gbstr, and shows the first matching barcode with its untyped tail selected. Enter
		/// passes to DgvBarCD_KeyPress with the same sender and arguments, and gbstr stays as it
		/// was.
		/// </summary>
		private void txtBarCD_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar != '\r')
			{
				this.gbstr = string.Concat(this.gbstr, e.KeyChar.ToString());
				if (e.KeyChar == '\b')
				{
					// Backspace was already appended to gbstr, so two characters are cut: the '\b'
					// itself and the character before it. With only the '\b' present (length 1)
					// gbstr becomes empty.
					this.gbstr = this.gbstr.Substring(0, Math.Max(checked(this.gbstr.Length - 2), 0));
				}
				// Matches ProductSale rows whose barcode starts with gbstr, within the current
				// branch.
				DataView dataView = new DataView(GlobalDataTable.ProductSale)
				{
					RowFilter = string.Concat(new object[] { "Barcode like '", GlobalClass.EscapeFilterValue(this.gbstr), "%'  and brnid='", GlobalClass.GlobalBrID, "'" })
				};
				// No match rejects the key by dropping the last character again: typing 8 after
				// 89, with no barcode starting 898, leaves gbstr at 89. The grid and the box keep
				// their earlier contents.
				if (dataView.Count == 0)
				{
					this.gbstr = this.gbstr.Substring(0, Math.Max(checked(this.gbstr.Length - 1), 0));
				}
				else
				{
					// SelRowIndex goes back to 0 because the grid has just been rebound and row 0
					// holds the barcode copied into the box.
					this.SelRowIndex = 0;
					this.DgvBarCD.DataSource = dataView;
					this.txtBarCD.Text = this.DgvBarCD.Rows[0].Cells["barcode"].Value.ToString();
				}
				// Handled stops the TextBox from inserting the key itself, so the box shows only
				// the text the code set.
				e.Handled = true;
				// The caret sits after the typed prefix and the completed tail is selected: gbstr
				// 89 with 8901234 shown gives SelectionStart 2 and SelectionLength 5.
				this.txtBarCD.SelectionStart = this.gbstr.Length;
				if (this.txtBarCD.Text.Length > this.gbstr.Length)
				{
					this.txtBarCD.SelectionLength = checked(this.txtBarCD.Text.Length - this.gbstr.Length);
				}
				else
				{
					// Reached when the box is no longer than the prefix, for example when an
					// earlier mismatch left shorter text; the selection length then equals the
					// prefix length.
					this.txtBarCD.SelectionLength = this.gbstr.Length;
				}
			}
			if (e.KeyChar == '\r')
			{
				this.DgvBarCD_KeyPress(sender, e);
			}
		}
	}
}
